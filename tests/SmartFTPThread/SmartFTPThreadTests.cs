/*
 * Integration tests for SmartFTPThread. Esegui recreates the working folder, writes a copy of the
 * current configuration with the FTP setting replaced, and runs the test body through Corpo in a
 * fresh application domain. Report inserts a pending FTP_REPORT row, with its PDF bytes in C6_PDF
 * when given. Sql and Colonna read results back, Main runs the program's entry point and returns
 * its exit code, and Voci lists a zip's entries. The tests cover whole runs of Main, SmartFTP's
 * Start and StartAndWait, Worker tasks in a Pipeline, and the daily host file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Amib.Threading;
using ICSharpCode.SharpZipLib.Zip;
using PipelineLib;
using SmartFTPThread;
using Xunit;

namespace BackEnd.Tests.SmartFTPThread
{
    // Runs on the database and the FTP server of stubs/start. Each test runs in an application domain
    // of its own with the tests' settings (once System.Web has run in a domain, Mono reads its settings
    // no more), starts with no report pending and leaves none of its own (ids 9001-9099) pending.
    public class SmartFTPThreadTests
    {
        /// <summary>
        /// Ftp is the folder where the tests look for the files the program sends.
        /// </summary>
        const string Ftp = "/var/tmp/backend/ftp/";
        /// <summary>
        /// Base is deleted and rebuilt by every test; the config, backup and output folders and
        /// each test's subfolders live here.
        /// </summary>
        const string Base = "/var/tmp/backend/007test/";
        /// <summary>
        /// This is the date suffix that the program's zip, index and backup names are expected to
        /// carry.
        /// </summary>
        static readonly string Oggi = DateTime.Now.ToString("_yyyyMMdd");

        /// <summary>
        /// The FTP value is changed only where the configuration holds that element written exactly
        /// as shown; otherwise the copy keeps the original value.
        /// </summary>
        static void Esegui(CrossAppDomainDelegate prova, string ftp = "1")
        {
            if (Directory.Exists(Base))
                Directory.Delete(Base, true);
            Directory.CreateDirectory(Base + "backup");
            string config = Base + "SmartFTPThread.config";
            File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                .Replace("<add key=\"FTP\" value=\"1\" />", "<add key=\"FTP\" value=\"" + ftp + "\" />"));
            // The new domain shares the base directory but reads the rewritten config. The body
            // travels through SetData, and Unload in finally discards the domain even when the
            // body fails.
            AppDomain dominio = AppDomain.CreateDomain("SmartFTPThread", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                dominio.SetData("prova", prova);
                dominio.DoCallBack(Corpo);
            }
            finally
            {
                AppDomain.Unload(dominio);
            }
        }

        // A failure comes back as its text.
        static void Corpo()
        {
            try
            {
                // Every report already pending is marked as saved, so the program sees only the
                // rows this test inserts.
                Sql("UPDATE C6Mart.FTP_REPORT SET DataSalvataggio = NOW() WHERE DataSalvataggio IS NULL");
                ((CrossAppDomainDelegate)AppDomain.CurrentDomain.GetData("prova"))();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                // This runs in finally, so the test's own ids are cleared even when an assertion
                // fails.
                Sql("UPDATE C6Mart.FTP_REPORT SET DataSalvataggio = NOW() WHERE IdReport BETWEEN 9001 AND 9099 AND DataSalvataggio IS NULL");
            }
        }

        static object Sql(string testo, params object[] valori)
        {
            // The values become parameters p0, p1 and so on, in order. For example, Report's first
            // call binds id, "R"+id and the code to @p0, @p1 and @p2.
            List<Parametro> par = valori.Select((v, i) => new Parametro { ParameterName = "p" + i, Value = v }).ToList();
            return DataAccess.ExecuteScalarSqlStatement(DBProvider.SqlServer, testo, par);
        }

        // A pending report; with pdf null it has no stored PDF.
        static ReportDaProcessare Report(int id, string codiceFiscale, string pdf)
        {
            // REPLACE INTO resets a row left over from an earlier run with the same id. The file
            // name is always "R" plus the id.
            Sql("REPLACE INTO C6Mart.FTP_REPORT (IdReport, NomeFile, TipoReport, CodiceFiscale) VALUES (@p0, @p1, 'S', @p2)", id, "R" + id, codiceFiscale);
            // Any old PDF is removed first, so a null pdf leaves no row at all; the program then
            // reports "File non letto dal DB".
            Sql("DELETE FROM dbo.C6_PDF WHERE Id = @p0", id);
            if (pdf != null)
                Sql("INSERT INTO dbo.C6_PDF (Id, PDF) VALUES (@p0, @p1)", id, System.Text.Encoding.ASCII.GetBytes(pdf));
            return new ReportDaProcessare(id, "R" + id, "S");
        }

        static object Colonna(string colonna, int idReport)
        {
            return Sql("SELECT " + colonna + " FROM C6Mart.FTP_REPORT WHERE IdReport = @p0", idReport);
        }

        static int Main()
        {
            // The program's assembly runs inside the current test domain with fixed arguments, and
            // its exit code is returned.
            return AppDomain.CurrentDomain.ExecuteAssembly(typeof(Program).Assembly.Location, new[] { "1", "user", "ws" });
        }

        static string[] Voci(string zip)
        {
            // The names are sorted so the assertions can compare arrays in a fixed order.
            using (ZipFile z = new ZipFile(zip))
                return z.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void MainZipsThePendingReportsInBatchesOfThreeAndSendsThemWithTheHostFile()
        {
            Esegui(() =>
            {
                // With four distinct codes, 9001–9003 share one IdZip and 9004 gets another. Each
                // zip holds the _01 index file plus the PDFs named after NomeFile.
                for (int id = 9001; id <= 9004; id++)
                    Report(id, "CF" + id, "%PDF " + id);
                // The host file is deleted so its presence afterwards proves this run sent it.
                File.Delete(Ftp + "TEST_HOST_SETTIMANALE.txt");

                Assert.Equal(0, Main());

                int primo = Convert.ToInt32(Colonna("IdZip", 9001)), ultimo = Convert.ToInt32(Colonna("IdZip", 9004));
                Assert.Equal(primo, Convert.ToInt32(Colonna("IdZip", 9003)));
                Assert.Equal(new[] { "INDICE" + Oggi + "_01.txt", "R9001.pdf", "R9002.pdf", "R9003.pdf" }, Voci(Ftp + "TEST_C6" + Oggi + "_T1_" + primo + ".zip"));
                Assert.Equal(new[] { "INDICE" + Oggi + "_01.txt", "R9004.pdf" }, Voci(Ftp + "TEST_C6" + Oggi + "_T1_" + ultimo + ".zip"));
                Assert.NotNull(Sql("SELECT DataInvio FROM C6Mart.FTP_ZIP WHERE IdZip = @p0", ultimo));
                // The expected host lines come from rows this test does not insert.
                Assert.Equal("RSSMRA70A01H501U;S;INVIATO\r\nBNCLGU65B02F205Z;S;INVIATO\r\n", File.ReadAllText(Ftp + "TEST_HOST_SETTIMANALE.txt"));
                Assert.True(File.Exists(Base + "backup/TEST_HOST_SETTIMANALE" + Oggi + ".txt"));
            });
        }

        [Fact]
        public void MainBatchesByFiscalCodeThreeCodesAZip()
        {
            Esegui(() =>
            {
                // 9061 and 9062 share one code, 9063 has its own, and 9064 and 9065 share another.
                // The first zip is expected to hold 9061–9064, three codes, while 9065 goes to a
                // second zip even though its code matches 9064's.
                foreach (int id in new[] { 9061, 9062, 9063, 9064, 9065 })
                    Report(id, "CF" + (id == 9062 ? 9061 : id == 9065 ? 9064 : id), "%PDF " + id);

                Assert.Equal(0, Main());

                int primo = Convert.ToInt32(Colonna("IdZip", 9061)), ultimo = Convert.ToInt32(Colonna("IdZip", 9065));
                Assert.Equal(new[] { "INDICE" + Oggi + "_01.txt", "R9061.pdf", "R9062.pdf", "R9063.pdf", "R9064.pdf" }, Voci(Ftp + "TEST_C6" + Oggi + "_T1_" + primo + ".zip"));
                Assert.Equal(new[] { "INDICE" + Oggi + "_01.txt", "R9065.pdf" }, Voci(Ftp + "TEST_C6" + Oggi + "_T1_" + ultimo + ".zip"));
            });
        }

        [Fact]
        public void WithNoPendingReportsNoZipIsMadeButTheHostFileIsSent()
        {
            Esegui(() =>
            {
                // The highest IdZip is noted before the run to prove the run adds no zip row.
                object zip = Sql("SELECT MAX(IdZip) FROM C6Mart.FTP_ZIP");
                File.Delete(Ftp + "TEST_HOST_SETTIMANALE.txt");

                Assert.Equal(0, Main());

                Assert.Equal(zip, Sql("SELECT MAX(IdZip) FROM C6Mart.FTP_ZIP"));
                Assert.True(File.Exists(Ftp + "TEST_HOST_SETTIMANALE.txt"));
            });
        }

        [Fact]
        public void WithFtpZeroTheZipIsCopiedToTheOutputFolder()
        {
            // With FTP set to "0", the zip lands in Base/output rather than the FTP folder, yet
            // DataInvio is still set.
            Esegui(() =>
            {
                Report(9011, "CF9011", "%PDF 9011");
                Assert.Equal(0, Main());

                int idZip = Convert.ToInt32(Colonna("IdZip", 9011));
                Assert.Equal(new[] { "INDICE" + Oggi + "_01.txt", "R9011.pdf" }, Voci(Base + "output/TEST_C6" + Oggi + "_T1_" + idZip + ".zip"));
                Assert.False(File.Exists(Ftp + "TEST_C6" + Oggi + "_T1_" + idZip + ".zip"));
                Assert.NotNull(Sql("SELECT DataInvio FROM C6Mart.FTP_ZIP WHERE IdZip = @p0", idZip));
            }, "0");
        }

        [Fact]
        public void AnErrorExitsWithOneAndIsStored()
        {
            Esegui(() =>
            {
                // 9021 has no PDF, so Main should return 1 and add exactly one UT_ERROR row.
                Report(9021, "CF9021", null);
                object errori = Sql("SELECT COUNT(*) FROM C6Mart.UT_ERROR");

                Assert.Equal(1, Main());

                Assert.Equal(Convert.ToInt32(errori) + 1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM C6Mart.UT_ERROR")));
                Assert.Contains("Errore nel file: R9021.pdf, File non letto dal DB", (string)Sql("SELECT descrizioErrore FROM C6Mart.UT_ERROR ORDER BY Id DESC LIMIT 1"));
            });
        }

        [Fact]
        public void StartStopsAtTheFirstReportWithNoPdf()
        {
            Esegui(() =>
            {
                // Start copies the reports in order and throws at 9032, which has no PDF. 9031 is
                // written and tagged with IdZip 77, while 9033 is left pending with
                // DataSalvataggio null.
                List<ReportDaProcessare> reports = new List<ReportDaProcessare> { Report(9031, "CF", "%PDF 9031"), Report(9032, "CF", null), Report(9033, "CF", "%PDF 9033") };
                Directory.CreateDirectory(Base + "start");

                Exception ex = Assert.Throws<Exception>(() => new SmartFTP(reports, Base + "start", "SVILUPPO", "", "").Start(77));

                Assert.Equal("Errore nel file: R9032.pdf, File non letto dal DB", ex.Message);
                Assert.Equal("%PDF 9031", File.ReadAllText(Base + "start/R9031.pdf"));
                Assert.Equal(77, Convert.ToInt32(Colonna("IdZip", 9031)));
                Assert.Equal(DBNull.Value, Colonna("DataSalvataggio", 9033));
            });
        }

        [Fact]
        public void StartAndWaitCopiesEveryReportOnThePoolSkippingThoseWithNoPdf()
        {
            Esegui(() =>
            {
                List<ReportDaProcessare> reports = new List<ReportDaProcessare>();
                // 9042 has no PDF. StartAndWait is expected to skip it without throwing, write and
                // mark the others, and leave 9042 pending.
                for (int id = 9041; id <= 9045; id++)
                    reports.Add(Report(id, "CF", id == 9042 ? null : "%PDF " + id));
                Directory.CreateDirectory(Base + "pool");

                new SmartFTP(reports, Base + "pool", "SVILUPPO", "", "").StartAndWait();

                Assert.Equal(new[] { "R9041.pdf", "R9043.pdf", "R9044.pdf", "R9045.pdf" }, Directory.GetFiles(Base + "pool").Select(Path.GetFileName).OrderBy(n => n));
                Assert.NotEqual(DBNull.Value, Colonna("DataSalvataggio", 9045));
                Assert.Equal(DBNull.Value, Colonna("DataSalvataggio", 9042));
            });
        }

        [Fact]
        public void WorkersInAPipelineWriteAndMarkTheirSlices()
        {
            Esegui(() =>
            {
                Directory.CreateDirectory(Base + "worker");
                // Both workers tag their reports with zip id 88. 9052's missing PDF should be
                // skipped without putting the pipeline in exception.
                Worker primo = new Worker(new List<ReportDaProcessare> { Report(9051, "CF", "%PDF 9051"), Report(9052, "CF", null) }, Base + "worker", 88);
                Worker secondo = new Worker(new List<ReportDaProcessare> { Report(9053, "CF", "%PDF 9053") }, Base + "worker", 88);
                SmartThreadPool pool = new SmartThreadPool(2, false);
                Pipeline pipeline = new Pipeline(pool, 2) { LogLevel = LOGLEVEL.NONE };
                pipeline.AddTask(primo);
                pipeline.AddTask(secondo);
                pipeline.execute();
                pool.Shutdown();

                Assert.False(pipeline.inException);
                Assert.Equal(new[] { "R9051.pdf", "R9053.pdf" }, Directory.GetFiles(Base + "worker").Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(88, Convert.ToInt32(Colonna("IdZip", 9053)));
                Assert.Equal(DBNull.Value, Colonna("DataSalvataggio", 9052));
            });
        }

        [Fact]
        public void TheDailyHostFileIsSentLoggedAndBackedUp()
        {
            Esegui(() =>
            {
                File.Delete(Ftp + "TEST_HOST_GIORNALIERO.txt");
                // The highest log id is noted first, so the ResponseURI check reads only the row
                // added by this run; an empty table gives DBNull, which is replaced by 0.
                object log = Sql("SELECT MAX(Id) FROM dbo.LogFTP");

                Program.GestioneFlussoGiornaliero();

                Assert.Equal("VRDGNN80C03L219K;G;INVIATO\r\n", File.ReadAllText(Ftp + "TEST_HOST_GIORNALIERO.txt"));
                Assert.True(File.Exists(Base + "backup/TEST_HOST_GIORNALIERO" + Oggi + ".txt"));
                Assert.Equal("/TEST_HOST_GIORNALIERO.txt", Sql("SELECT ResponseURI FROM dbo.LogFTP WHERE Id > @p0", log is DBNull ? 0 : log));
            });
        }
    }
}
