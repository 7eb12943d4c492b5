/*
 * Calls the three correlation operations of the ISelect web service, for products, assets and
 * currencies, each with the same encrypted token. Main sets an optional proxy from configuration,
 * fills the request arrays, then builds the token and makes the calls inside one try, printing any
 * failure and not using the results. Encryption encrypts a timestamp plus a fixed user code with
 * Rijndael in CBC mode, using a key from configuration, and hands the stream work to
 * EncryptStringToBytes.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using ISelect_frame2.ISelect;

namespace ISelect_frame2
{
    class Program
    {
        static void Main(string[] args)
        {
            // preparazione parametri di input
            ISelect.Correlations ws = new Correlations();

            // This runs outside the try, so an unhandled exception ends the program if
            // proxyISelect is not a boolean, or if it is true and the proxy address, user,
            // password or domain is missing.
            checkAndSetProxy(ws);

            ws.PreAuthenticate = true;
            ISelect.Product pd = new Product();
            pd.productCode = "LU0353647653";
            pd.productTypes = ISelect.Product_Types.FONDI;
            pd.currency = "EUR";
            // The Specified flag makes the XML serializer send productTypes; without it the enum
            // field is left out of the request. The same holds for the three products below.
            pd.productTypesSpecified = true;


            ISelect.Product pd4 = new Product();
            pd4.productCode = "LU0353647737";
            pd4.productTypes = ISelect.Product_Types.FONDI;
            pd4.currency = "EUR";
            pd4.productTypesSpecified = true;


            ISelect.Product pd2 = new Product();
            pd2.productCode = "00013";
            pd2.productTypes = ISelect.Product_Types.GP;
            pd2.currency = "EUR";
            pd2.productTypesSpecified = true;


            ISelect.Product pd3 = new Product();
            pd3.productCode = "00018";
            pd3.productTypes = ISelect.Product_Types.GP;
            pd3.currency = "EUR";
            pd3.productTypesSpecified = true;



            // Array order sets the order the products are sent: the two GP products first, then
            // the two FONDI ones.
            ISelect.Product[] p = new ISelect.Product[4];
            p[0] = pd2;
            p[1] = pd3;
            p[2] = pd;
            p[3] = pd4;


            ISelect.Asset a1 = new ISelect.Asset();
            a1.assetCode = "AZEM_97028";

            ISelect.Asset a2 = new ISelect.Asset();
            a2.assetCode = "AZJP_96948";


            Asset[] a = new ISelect.Asset[2];
            a[0] = a1;
            a[1] = a2;

            ISelect.Currency c1 = new ISelect.Currency();
            c1.currency = "USD";

            ISelect.Currency c2 = new ISelect.Currency();
            c2.currency = "EUR";


            ISelect.Currency c3 = new ISelect.Currency();
            c3.currency = "GBP";



            ISelect.Currency[] c = new ISelect.Currency[3];
            c[0] = c1;
            c[1] = c2;
            c[2] = c3;


            try
            {
                // The token is built once and passed to all three calls.
                string encyrpt = Encryption();
                ISelect.ProductsCorrelationOutput corr = ws.getProductsCorrelation(encyrpt, p, ISelect.TimeHorizon._3Y, true);

                ISelect.AssetsCorrelationOutput corrAsset = ws.getAssetsCorrelation(encyrpt, a, ISelect.TimeHorizon._6M, true);

                ISelect.CurrenciesCorrelationOutput corrCurrency = ws.getCurrenciesCorrelation(encyrpt, c, ISelect.TimeHorizon._3Y, true);

            }
            catch (Exception web)
            {
                // Prints the inner exception's full text when one is set, otherwise the caught
                // exception's.
                Console.WriteLine((web.InnerException ?? web).ToString());
            }

        }

        /// <summary>
        /// Sets a proxy on ws only when proxyISelect converts to true. Convert.ToBoolean treats a
        /// missing setting as false and accepts True or False in any case, while other text throws
        /// FormatException.
        /// </summary>
        private static void checkAndSetProxy(ISelect.Correlations ws)
        {

            // verifica della presenza delle impostazioni del proxy
            bool proxyPresente = Convert.ToBoolean(ConfigurationManager.AppSettings["proxyISelect"]);

            // nel caso in cui il proxy sia presente e configurato imposto l'utilizzo del proxy sulla classe di invocazione del web service
            if (proxyPresente)
            {
                // prelevo l'indirizzo del proxy da configurazione
                string indirizzoProxy = ConfigurationManager.AppSettings["proxyAddress"].ToString();
                // prelevo la porta del proxy da configurazione
                int portaProxy = Convert.ToInt32(ConfigurationManager.AppSettings["proxyPort"]);

                // prelevo la password del proxy
                string passProxy = ConfigurationManager.AppSettings["proxyPassword"].ToString();
                // prelevo l'username del proxy
                string userProxy = ConfigurationManager.AppSettings["proxyUserName"].ToString();
                // prelevo il dominio del proxy
                string domProxy = ConfigurationManager.AppSettings["proxyDomain"].ToString();

                WebProxy proxy = new WebProxy(indirizzoProxy, portaProxy);

                // The user, password and domain all come from configuration and go to the proxy
                // only, not to the service calls.
                proxy.Credentials = new NetworkCredential(userProxy, passProxy, domProxy);

                ws.Proxy = proxy;

            }

        }

        /// <summary>
        /// Builds the token: local time as 14 digits, an underscore and the 7-character user code,
        /// 22 characters in all, then encrypted and Base64-encoded. Any failure, such as a key of
        /// the wrong length, prints the message and returns null.
        /// </summary>
        static string Encryption()
        {
            try
            {

                string timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");

                string user = "R000001";

                string input = timestamp + "_" + user;

                #region Encyrpt
                using (Rijndael rijndaelAlg = Rijndael.Create())
                {
                    byte[] key;

                    byte[] IV;

                    rijndaelAlg.BlockSize = 128;
                    // Assigning Key below resets KeySize to the key's own length. The ASCII key
                    // must come to 16, 24 or 32 bytes or the Key setter throws, which the catch
                    // turns into a null return.
                    rijndaelAlg.KeySize = 256;
                    rijndaelAlg.Padding = PaddingMode.PKCS7;
                    key = Encoding.ASCII.GetBytes(ConfigurationManager.AppSettings["chiaveISelect"]);
                    // This gives 16 ASCII bytes, one 128-bit block, which is the IV length CBC
                    // needs here.
                    IV = Encoding.ASCII.GetBytes("FFFFFFFFFFFFFFFF");
                    rijndaelAlg.Key = key;

                    //Set the initialization vector (IV).
                    rijndaelAlg.IV = IV;

                    rijndaelAlg.Mode = CipherMode.CBC;

                    byte[] encrypted = EncryptStringToBytes(rijndaelAlg, input);

                    // Worked example: the 22-byte input is padded by PKCS7 to 32 bytes, two
                    // blocks, which Base64 writes as 44 characters.
                    return Convert.ToBase64String(encrypted);
                }
                #endregion


            }
            catch (Exception exc)
            {
                Console.WriteLine("Error: {0}", exc.Message);
                return null;
            }
        }



        /// <summary>
        /// Encrypts plainText as UTF-8, the StreamWriter default, through a CryptoStream into
        /// memory, using the key and IV already set on rijAlg.
        /// </summary>
        private static byte[] EncryptStringToBytes(Rijndael rijAlg, string plainText)
        {
            // Check arguments.
            if (plainText == null || plainText.Length <= 0)
                throw new ArgumentNullException("plainText");
            if (rijAlg.Key == null || rijAlg.Key.Length <= 0)
                throw new ArgumentNullException("Key");
            if (rijAlg.IV == null || rijAlg.IV.Length <= 0)
                throw new ArgumentNullException("Key");
            byte[] encrypted;

            // Create an encryptor to perform the stream transform.
            ICryptoTransform encryptor = rijAlg.CreateEncryptor(rijAlg.Key, rijAlg.IV);

            // Create the streams used for encryption.
            using (System.IO.MemoryStream msEncrypt = new System.IO.MemoryStream())
            {
                using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                {
                    using (System.IO.StreamWriter swEncrypt = new System.IO.StreamWriter(csEncrypt))
                    {
                        swEncrypt.Write(plainText);
                    }
                    // This is read only after the writer's using block has closed. Disposing the
                    // writer closes the CryptoStream, which writes the final padded block, so
                    // reading earlier would miss it.
                    encrypted = msEncrypt.ToArray();
                }
            }
            // Return the encrypted bytes from the memory stream.
            return encrypted;
        }



    }
}
