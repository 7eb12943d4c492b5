/*
 * Tests GestoreLogPDF writing and reading PDF events under each Periodico setting. ConPeriodico
 * rewrites the application configuration with the given value, saves it beside the binaries, runs
 * the test body in a new domain using that file, and always unloads the domain. Esegui is the
 * callback that runs inside that domain: it takes the body from the domain data and turns any
 * failure into a plain Exception. The empty-array test runs directly in the current domain.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using LogFilePDF;
using Xunit;

namespace BackEnd.Tests.LogFilePDF
{
    public class GestoreLogPDFTests
    {
        // Mono reads the configuration once per domain, so each "Periodico" value (null: no key)
        // runs the test in a domain of its own; a failure there comes back as its text.
        private static void ConPeriodico(string periodico, CrossAppDomainDelegate prova)
        {
            XDocument config = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            XElement appSettings = config.Root.Element("appSettings");
            // Every existing Periodico entry is removed first, so the saved file holds at most the
            // one key added below.
            appSettings.Elements("add").Where(a => (string)a.Attribute("key") == "Periodico").Remove();
            if (periodico != null)
                appSettings.Add(new XElement("add", new XAttribute("key", "Periodico"), new XAttribute("value", periodico)));
            // The value is part of the file name, so "0", "1" and null (no key) each get their own
            // file.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogFilePDF.Periodico" + periodico + ".config");
            config.Save(file);
            AppDomain dominio = AppDomain.CreateDomain("LogFilePDF", null, new AppDomainSetup
                { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = file });
            try
            {
                dominio.SetData("prova", prova);
                dominio.DoCallBack(Esegui);
            }
            finally
            {
                // Unloading in finally means a failing test body does not leave the domain behind.
                AppDomain.Unload(dominio);
            }
        }

        private static void Esegui()
        {
            try
            {
                ((CrossAppDomainDelegate)AppDomain.CurrentDomain.GetData("prova"))();
            }
            catch (Exception ex)
            {
                // Only the full text of the failure is kept, which is how it reaches the calling
                // domain.
                throw new Exception(ex.ToString());
            }
        }

        [Theory]
        [InlineData("0")]
        [InlineData("1")]
        public void ScriveELeggeIlLogDelPdf(string periodico)
        {
            ConPeriodico(periodico, () =>
            {
                GestoreLogPDF lettura = new GestoreLogPDF { Rete = "t", Cf = "TSTLOG", IdentificativoPdf = 9001 };
                // Reading and writing use separate instances that share Rete, Cf and the PDF id
                // 9001.
                int prima = lettura.leggiLog().Length;

                new GestoreLogPDF("Mario", "Rossi", "t", "pb", "TSTLOG", 9001).scriviLog(EventLog.C6_LetteraAccompagnamento);

                TabellaLog[] righe = lettura.leggiLog();
                Assert.Equal(prima + 1, righe.Length);
                // Evento holds the enum member's name, and Utente joins first and last name with a
                // space.
                Assert.Equal("C6_LetteraAccompagnamento", righe[righe.Length - 1].Evento);
                Assert.Equal("Mario Rossi", righe[righe.Length - 1].Utente);
            });
        }

        [Theory]
        [InlineData("0")]
        [InlineData("1")]
        public void SenzaIdPdfScriveNull(string periodico)
        {
            ConPeriodico(periodico, () =>
            {
                new GestoreLogPDF("Mario", "Rossi", "t", "pb", "TSTLOG").scriviLog(EventLog.CambioStato_UnlockedLocked);

                // The row with the highest ID is taken as the one just written.
                DataRow ultima = DataAccess.ExecuteDataTable(DBProvider.SqlServer, CommandType.Text,
                    "SELECT Applicativo, Tipo, IDImage FROM dbo.LogPDF ORDER BY ID DESC LIMIT 1").Rows[0];
                Assert.Equal("BackEnd.Tests", ultima["Applicativo"]);
                // Tipo 6 is expected for CambioStato_UnlockedLocked, and IDImage is DBNull because
                // this constructor gets no PDF id.
                Assert.Equal(6, Convert.ToInt32(ultima["Tipo"]));
                Assert.Equal(DBNull.Value, ultima["IDImage"]);
            });
        }

        [Fact]
        public void PdfSenzaEventiDaArrayVuoto()
        {
            // A PDF id with no events yields an empty array, not null.
            Assert.Empty(new GestoreLogPDF { Rete = "t", Cf = "TSTLOG", IdentificativoPdf = 9002 }.leggiLog());
        }

        [Fact]
        public void SenzaPeriodicoScriviLogFallisce()
        {
            ConPeriodico(null, () =>
            {
                // With no Periodico key, scriviLog throws a plain Exception whose message names
                // the key.
                Exception ex = Assert.Throws<Exception>(() => new GestoreLogPDF(9001).scriviLog(EventLog.SELECTA_RistampaReport));
                Assert.Equal("Nel file di configurazione non è presente la chiave: Periodico", ex.Message);
            });
        }
    }
}
