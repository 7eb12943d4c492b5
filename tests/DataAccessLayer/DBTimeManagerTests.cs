/*
 * Checks that timing a database call appends one semicolon-separated line to the file named by
 * PATH_FILE_ORACLE_TIME_LOG while LOG_TIME_DB is on, and adds nothing when it is "0". Cronometra
 * copies the configured LOG_TIME_DB value into the current domain's data and then calls
 * DBTimeManager.setTimeEnd with a start one second in the past. Righe counts the file's lines
 * before and after each call. Both tests run inside dominio.Esegui.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Xunit;

namespace BackEnd.Tests.DataAccessLayer
{
    [Collection("DataAccessLayer")]
    public class DBTimeManagerTests
    {
        private readonly DominioDataAccessLayer dominio;

        public DBTimeManagerTests(DominioDataAccessLayer dominio)
        {
            this.dominio = dominio;
        }

        static string Log
        {
            get { return WebConfigParameter.getParameter("PATH_FILE_ORACLE_TIME_LOG"); }
        }

        /// <summary>
        /// A missing file counts as zero lines, so the very first logged call still satisfies the
        /// prima + 1 check.
        /// </summary>
        static int Righe()
        {
            return File.Exists(Log) ? File.ReadAllLines(Log).Length : 0;
        }

        static void Cronometra()
        {
            AppDomain.CurrentDomain.SetData("LOG_TIME_DB", WebConfigParameter.getParameter("LOG_TIME_DB"));
            // A start one second back makes the elapsed value in field 6 at least 1000, which the
            // first test asserts.
            DBTimeManager.setTimeEnd("query.sql", "Lettura", DateTime.Now.AddSeconds(-1), "RETE", "PB", "CF");
        }

        [Fact]
        public void LogTimeDb1AppendsOneLine()
        {
            dominio.Esegui(() =>
            {
                int prima = Righe();
                Cronometra();
                string[] righe = File.ReadAllLines(Log);
                Assert.Equal(prima + 1, righe.Length);
                // Field 0 is skipped. Fields 1 to 5 must be the three trailing arguments followed
                // by the query file and operation, in that order.
                string[] campi = righe[righe.Length - 1].Split(';');
                Assert.Equal(new[] { "RETE", "PB", "CF", "query.sql", "Lettura" }, campi.Skip(1).Take(5));
                Assert.True(double.Parse(campi[6]) >= 1000);
            });
        }

        [Fact]
        public void LogTimeDb0WritesNothing()
        {
            dominio.Esegui(() =>
            {
                // A changed setting is read by a new application domain, as a changed web.config restarts the site.
                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(
                    new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
                config.AppSettings.Settings["LOG_TIME_DB"].Value = "0";
                // The changed copy is saved in the temp folder, so the test's own configuration
                // file stays untouched.
                string file = Path.Combine(Path.GetTempPath(), "BackEnd.Tests.LOG_TIME_DB-0.config");
                config.SaveAs(file, ConfigurationSaveMode.Full);
                AppDomain zero = AppDomain.CreateDomain("LOG_TIME_DB=0", null,
                    new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = file });

                int prima = Righe();
                zero.DoCallBack(Cronometra);
                // Reading "0" back from the new domain shows that Cronometra ran there with the
                // changed setting; without this check, an unchanged line count would prove
                // nothing.
                Assert.Equal("0", zero.GetData("LOG_TIME_DB"));
                // The domain is unloaded before the lines are counted again.
                AppDomain.Unload(zero);
                Assert.Equal(prima, Righe());
            });
        }
    }
}
