/*
 * Wraps the ISelect correlation service client: it translates caller codes, attaches an encrypted
 * token to each call and caches the last answer for each of three query kinds. The constructor
 * reads the endpoint, pre-authentication and proxy settings from the application configuration and
 * takes the shared forward code tables. Each get…Correlation method builds a text key from the
 * horizon and the inputs. It returns the cached result when the key matches and the result is
 * under ten minutes old, and otherwise calls the service and replaces the cache.
 */
using ISelect_frame2.ISelect;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace ISelect_frame2
{
    public class CorrelationWS
    {
        /// <summary>
        /// Cache lifetime in minutes, compared against local DateTime.Now. A result 9.9 minutes old
        /// is reused; one 10 minutes old is fetched again.
        /// </summary>
        private static int TIMEOUT_TIMESTAMP = 10;

        private string codicePB;
        private string retePB;


        private DateTime timeStampAsset;
        private DateTime timeStampValute;
        private DateTime timeStampProdotti;

        // richiesta (input e orizzonte) di ciascun risultato in cache
        private string chiaveAsset;
        private string chiaveValute;
        private string chiaveProdotti;

        /// <summary>
        /// There is one slot for each kind, so a request with a new key overwrites the previous
        /// entry instead of adding to it.
        /// </summary>
        private ISelect.AssetsCorrelationOutput assetCorrelation;
        private ISelect.CurrenciesCorrelationOutput currenciesCorrelation;
        private ISelect.ProductsCorrelationOutput productsCorrelation;

        private ISelect.Correlations ws;

        private Dictionary<string, string> tabellaCodiciAsset;
        private Dictionary<string, string> tabellaCodiciValuta;

        public CorrelationWS(string codicePB, string retePB)
        {
            this.codicePB = codicePB;
            this.retePB = retePB;

            // A missing preAuthenticate setting reads as false through Convert.ToBoolean. A
            // missing WSISELECT setting makes ToString throw NullReferenceException.
            this.ws = new Correlations();

            // recupero il flag di preauthenticate
            bool preAuthenticate = Convert.ToBoolean(ConfigurationManager.AppSettings["preAuthenticate"]);
            // setto il flag per la preathentication
            this.ws.PreAuthenticate = preAuthenticate;

            // setto l'URL del web service per l'invocazione
            this.ws.Url = ConfigurationManager.AppSettings["WSISELECT"].ToString();

            tabellaCodiciAsset = CodiciAssetISelect.getTabellaCodici();
            tabellaCodiciValuta = CodiciValuteISelect.getTabellaCodici();

            checkAndSetProxy();
        }

        /// <summary>
        /// Must run after ws exists, because it sets ws.Proxy. A missing or false proxyISelect
        /// leaves ws.Proxy untouched. When it is true, the address and credential settings must all
        /// be present or ToString throws, and a missing proxyPort becomes port 0.
        /// </summary>
        private void checkAndSetProxy()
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

                proxy.Credentials = new NetworkCredential(userProxy, passProxy, domProxy);

                ws.Proxy = proxy;

            }

        }

        /// <summary>
        /// Restituisce una mappa codice-nome degli Asset
        /// </summary>

        public Dictionary<string, string> getReverseCodiciAsset()
        {
            return CodiciAssetISelect.getReverseTabellaCodici();

        }

        /// <summary>
        /// Restituisce una mappa codice-nome delle valute
        /// </summary>

        public Dictionary<string, string> getReverseCodiciValute()
        {
            return CodiciValuteISelect.getReverseTabellaCodici();
        }

        public ISelect.AssetsCorrelationOutput getAssetCorrelation(AssetInput[] input, ISelect.TimeHorizon timeHorizon)
        {

            ISelect.AssetsCorrelationOutput result = null;

            // The key uses the untranslated codes in input order: horizon H with AZUS and MNEU
            // gives "H;AZUS;MNEU". The same codes in another order make a different key and a new
            // call.
            string chiave = timeHorizon + ";" + String.Join(";", input.Select(asi => asi.CodeAsset));

            // Because of the null check, a null result is never reused and is requested again.
            if (assetCorrelation != null && chiave == chiaveAsset && DateTime.Now.Subtract(timeStampAsset).TotalMinutes < TIMEOUT_TIMESTAMP)
                return assetCorrelation;

            ISelect.Asset[] asset = new ISelect.Asset[input.Length];

            int i = 0;

            foreach (AssetInput asi in input)
            {
                Asset a = new Asset();
                // An unknown code throws KeyNotFoundException before any service call, leaving the
                // cache unchanged.
                a.assetCode = tabellaCodiciAsset[asi.CodeAsset];

                asset[i++] = a;
            }

            result = ws.getAssetsCorrelation(Encryption(), asset, timeHorizon, true);

            // The cache is written only after the call returns, so an exception from the service
            // keeps the previous entry.
            this.assetCorrelation = result;
            this.chiaveAsset = chiave;
            this.timeStampAsset = DateTime.Now;

            return result;
        }

        public ISelect.CurrenciesCorrelationOutput getCurrenciesCorrelation(ISelect.Currency[] input, ISelect.TimeHorizon timeHorizon)
        {

            ISelect.CurrenciesCorrelationOutput result = null;

            string chiave = timeHorizon + ";" + String.Join(";", input.Select(cur => cur.currency));

            if (currenciesCorrelation != null && chiave == chiaveValute && DateTime.Now.Subtract(timeStampValute).TotalMinutes < TIMEOUT_TIMESTAMP)
                return currenciesCorrelation;

            ISelect.Currency[] valute = new ISelect.Currency[input.Length];

            int i = 0;

            foreach(Currency cur in input)
            {
                Currency c = new Currency();
                // The input carries a name such as "USA", which becomes "USD". New objects are
                // built so the caller's array keeps its names.
                c.currency = tabellaCodiciValuta[cur.currency];

                valute[i++] = c;
            }

            result = ws.getCurrenciesCorrelation(Encryption(), valute, timeHorizon, true);

            this.currenciesCorrelation = result;
            this.chiaveValute = chiave;
            this.timeStampValute = DateTime.Now;

            return result;
        }

        public ISelect.ProductsCorrelationOutput getProductsCorrelation(ISelect.Product[] input, ISelect.TimeHorizon timeHorizon)
        {

            ISelect.ProductsCorrelationOutput result = null;

            // Code, type and currency are joined with '|'. The type is left blank when
            // productTypesSpecified is false, so an unspecified type keys differently from a
            // specified one.
            string chiave = timeHorizon + ";" + String.Join(";", input.Select(p => p.productCode + "|" + (p.productTypesSpecified ? p.productTypes.ToString() : "") + "|" + p.currency));

            if (productsCorrelation != null && chiave == chiaveProdotti && DateTime.Now.Subtract(timeStampProdotti).TotalMinutes < TIMEOUT_TIMESTAMP)
                return productsCorrelation;

            result = ws.getProductsCorrelation(Encryption(), input, timeHorizon, true);

            this.productsCorrelation = result;
            this.chiaveProdotti = chiave;
            this.timeStampProdotti = DateTime.Now;

            return result;
        }

        private string Encryption()
        {
            // Fourteen digits down to the second, so tokens from different seconds differ.
            string timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");

            // retePB "F" gives prefix R, and any other value, null included, gives P. With
            // codicePB "123" the text becomes the timestamp followed by "_R123", 19 characters in
            // all.
            string user = this.retePB == "F" ? "R" : "P";

            user += this.codicePB;

            string input = timestamp + "_" + user;

            using (Rijndael rijndaelAlg = Rijndael.Create())
            {
                byte[] key;

                byte[] IV;

                rijndaelAlg.BlockSize = 128;
                rijndaelAlg.KeySize = 256;
                rijndaelAlg.Padding = PaddingMode.PKCS7;
                // Assigning Key resets the key size to its byte count, so chiaveISelect must be
                // 16, 24 or 32 ASCII characters or the setter throws.
                key = Encoding.ASCII.GetBytes(ConfigurationManager.AppSettings["chiaveISelect"]);
                // Sixteen bytes, matching the 128-bit block size that CBC needs for the IV.
                IV = Encoding.ASCII.GetBytes("FFFFFFFFFFFFFFFF");
                rijndaelAlg.Key = key;

                //Set the initialization vector (IV).
                rijndaelAlg.IV = IV;

                rijndaelAlg.Mode = CipherMode.CBC;

                byte[] encrypted = EncryptStringToBytes(rijndaelAlg, input);

                // The 19-character example pads under PKCS7 to 32 bytes, which gives a
                // 44-character Base64 token.
                return Convert.ToBase64String(encrypted);
            }

        }

        /// <summary>
        /// Writes plainText as UTF-8 through a CryptoStream into memory. Empty text, key or IV
        /// throws ArgumentNullException first.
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
                    // This read happens only after the writer is disposed. Disposing it closes the
                    // CryptoStream, which writes the final padded block; reading earlier would
                    // lose that block.
                    encrypted = msEncrypt.ToArray();
                }
            }
            // Return the encrypted bytes from the memory stream.
            return encrypted;
        }

    }
}
