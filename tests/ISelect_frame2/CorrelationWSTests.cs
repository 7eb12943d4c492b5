/*
 * Tests CorrelationWS against the Correlations SOAP service. Short asset and currency names go in,
 * and results come back under codes such as AZEM_97028 or USD, which the reverse maps translate
 * back. xUnit builds a new instance for each test, so the ws field and its cache start empty every
 * time. The cache test moves the private timeStampAsset back by reflection to force a new request.
 * The token test decrypts the private Encryption output with the chiaveISelect key and checks the
 * user suffix.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using ISelect_frame2;
using ISelect_frame2.ISelect;
using Xunit;

namespace BackEnd.Tests.ISelect_frame2
{
    // CorrelationWS against the Correlations stand-in (stubs/SoapServices/Correlations.asmx); the expected
    // correlations are those of the monthly returns in stubs/SoapServices/App_Data/Correlations.csv.
    public class CorrelationWSTests
    {
        private readonly CorrelationWS ws = new CorrelationWS("000001", "F");

        /// <summary>
        /// Single fails if the ordered pair is missing or duplicated. correlationSpecified must be
        /// true, or the correlation value was never sent.
        /// </summary>
        private static double Correlazione(CorrelationPair[] coppie, string primo, string secondo)
        {
            CorrelationPair cp = coppie.Single(c => c.firstCode == primo && c.secondCode == secondo);
            Assert.True(cp.correlationSpecified);
            return cp.correlation;
        }

        [Fact]
        public void AssetCorrelationAsksByISelectCodeOverTheHorizon()
        {
            AssetsCorrelationOutput res = ws.getAssetCorrelation(new[] { new AssetInput { CodeAsset = "AZEM" }, new AssetInput { CodeAsset = "AZEU" } }, TimeHorizon._6M);

            // Two assets give four pairs: every ordered combination, each asset with itself
            // included.
            Assert.Equal(4, res.correlations.Length);
            // An asset correlates 1.0 with itself, checked to 9 decimal places.
            Assert.Equal(1.0, Correlazione(res.correlations, "AZEM_97028", "AZEM_97028"), 9);
            Assert.Equal(0.5077, Correlazione(res.correlations, "AZEM_97028", "AZEU_97036"), 4);
        }

        [Fact]
        public void CurrenciesCorrelationAsksByCurrencyCode()
        {
            // Currency names USA and EUROPA go in, and the pairs come back keyed USD and EUR.
            CurrenciesCorrelationOutput res = ws.getCurrenciesCorrelation(new[] { new Currency { currency = "USA" }, new Currency { currency = "EUROPA" } }, TimeHorizon._3Y);

            Assert.Equal(-0.6277, Correlazione(res.correlations, "USD", "EUR"), 4);
        }

        [Fact]
        public void ProductsCorrelation()
        {
            // productTypesSpecified must be set or the product type is left out of the request.
            Product gp = new Product { productCode = "00013", productTypes = Product_Types.GP, productTypesSpecified = true, currency = "EUR" };
            Product fondo = new Product { productCode = "LU0353647653", productTypes = Product_Types.FONDI, productTypesSpecified = true, currency = "EUR" };

            ProductsCorrelationOutput res = ws.getProductsCorrelation(new[] { gp, fondo }, TimeHorizon._3Y);

            Assert.Equal(0.3636, Correlazione(res.correlations, "00013", "LU0353647653"), 4);
        }

        [Fact]
        public void ReverseMapsGiveNamesByCode()
        {
            Assert.Equal("AZEM", ws.getReverseCodiciAsset()["AZEM_97028"]);
            Assert.Equal("USA", ws.getReverseCodiciValute()["USD"]);
        }

        [Fact]
        public void RepeatWithinTenMinutesIsServedFromCacheThenAskedAgain()
        {
            AssetsCorrelationOutput prima = ws.getAssetCorrelation(new[] { new AssetInput { CodeAsset = "AZUS" } }, TimeHorizon._3Y);
            Assert.Same(prima, ws.getAssetCorrelation(new[] { new AssetInput { CodeAsset = "AZUS" } }, TimeHorizon._3Y));

            // Eleven minutes back is past the ten-minute window, so the next identical call goes
            // to the service again.
            typeof(CorrelationWS).GetField("timeStampAsset", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ws, DateTime.Now.AddMinutes(-11));
            AssetsCorrelationOutput dopo = ws.getAssetCorrelation(new[] { new AssetInput { CodeAsset = "AZUS" } }, TimeHorizon._3Y);

            Assert.NotSame(prima, dopo);
            // AZUS is sent as AZUS_96895.
            Assert.Equal("AZUS_96895", dopo.correlations.Single().firstCode);
        }

        [Fact]
        public void AnotherRequestWithinTenMinutesIsAskedToTheService()
        {
            ws.getAssetCorrelation(new[] { new AssetInput { CodeAsset = "AZEM" } }, TimeHorizon._6M);

            // A different request within the window is not answered from the cache of the earlier
            // one.
            AssetsCorrelationOutput altra = ws.getAssetCorrelation(new[] { new AssetInput { CodeAsset = "AZUS" } }, TimeHorizon._3Y);

            Assert.Equal("AZUS_96895", altra.correlations.Single().firstCode);
        }

        [Fact]
        public void TheTokenCarriesTheBankersUser()
        {
            // Encryption is private and takes no arguments, so it is invoked by reflection on an
            // instance built with 000042.
            string token = (string)typeof(CorrelationWS).GetMethod("Encryption", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new CorrelationWS("000042", "F"), null);

            using (Rijndael aes = Rijndael.Create())
            {
                byte[] cifrato = Convert.FromBase64String(token);
                ICryptoTransform decifra = aes.CreateDecryptor(Encoding.ASCII.GetBytes(ConfigurationManager.AppSettings["chiaveISelect"]), Encoding.ASCII.GetBytes("FFFFFFFFFFFFFFFF"));
                // The decrypted token must end with "_R" followed by the code given to the
                // constructor.
                Assert.EndsWith("_R000042", Encoding.UTF8.GetString(decifra.TransformFinalBlock(cifrato, 0, cifrato.Length)));
            }
        }

        [Fact]
        public void UnknownShortAssetNameThrows()
        {
            // AZJP has no entry in the name-to-code map, so the lookup throws
            // KeyNotFoundException.
            Assert.Throws<KeyNotFoundException>(() => ws.getAssetCorrelation(new[] { new AssetInput { CodeAsset = "AZJP" } }, TimeHorizon._6M));
        }
    }
}
