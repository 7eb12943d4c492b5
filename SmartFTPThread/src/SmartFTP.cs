/*
 * Reads each report's PDF bytes from a database stored procedure by report id. It then writes the
 * bytes to a file in a folder, or uploads them over FTP, and afterward runs a configured update
 * procedure for that report. The SmartFTP constructor cuts the report list into slices of
 * recordsPerThread entries and queues one LocalCopy item per slice on a SmartThreadPool;
 * StartAndWait then runs those items and blocks until they finish. Start is a separate sequential
 * path on the caller's thread that also passes tipoReport and idZip to the update procedure. The
 * static helpers run an external program, insert an error row, and format an exception into text.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using Amib.Threading;
using System.Diagnostics;
using Amib.Threading.Internal;
using System.Data;

namespace SmartFTPThread
{
    /// <summary>
    /// Holds one report to export: the id used both to read its PDF bytes and to mark it afterward,
    /// the target file name, and the type that Start and Worker pass to the update procedure.
    /// </summary>
    public class ReportDaProcessare
    {
        public int IdReport;
        public string NomeFile;
        public string TipoReport;

        public ReportDaProcessare(int idReport, string nomeFile, string tipoReport)
        {
            IdReport = idReport;
            // The check is case-sensitive, so "a.pdf" stays as is, while "a" becomes "a.pdf" and
            // "a.PDF" becomes "a.PDF.pdf"; a null name throws here.
            if (!nomeFile.EndsWith(".pdf"))
                nomeFile += ".pdf";
            NomeFile = nomeFile;
            TipoReport = tipoReport;
        }
    }

    public class SmartFTP
    {
        private List<ReportDaProcessare> reports;
        private SmartThreadPool smartThreadPool;
        private int maxActiveThreads;
        /// <summary>
        /// Slice size: the constructor cuts reports into consecutive runs of this many entries, one
        /// run per work item.
        /// </summary>
        private int recordsPerThread;
        private int totalThreads;
        private string path;
        private string ambiente;
        private string cawTo_bin;
        private string cawToErrore;

        public SmartFTP(List<ReportDaProcessare> reportsDaProcessare, string path, string ambiente, string cawTo_Bin, string argomentiCawToErrore)
        {
            reports = reportsDaProcessare;
            // Convert.ToInt32 turns a missing key (null) into 0 for both of these settings.
            maxActiveThreads = Convert.ToInt32(ConfigurationManager.AppSettings["maxActiveThreads"]);
            recordsPerThread = Convert.ToInt32(ConfigurationManager.AppSettings["recordsPerThread"]);
            // Ceiling counts a final partial slice: 25 reports with recordsPerThread 10 give 2.5,
            // rounded up to 3 work items; an empty list gives 0 items.
            totalThreads = (int)Math.Ceiling((double)reports.Count / recordsPerThread);
            this.path = path;
            this.ambiente = ambiente;
            this.cawTo_bin = cawTo_Bin;
            this.cawToErrore = argomentiCawToErrore;
            // The pool waits for StartAndWait; each of its items copies one slice of reports.
            smartThreadPool = new SmartThreadPool(maxActiveThreads, true);
            // The group runs at most maxActiveThreads of its items at the same time.
            IWorkItemsGroup gruppo = smartThreadPool.CreateWorkItemsGroup(maxActiveThreads);
            // Slice t starts at t*recordsPerThread and takes whatever remains if fewer are left:
            // with 25 reports and 10 per slice, t = 2 gives GetRange(20, 5). GetRange builds a new
            // list holding the same report objects, and that list reaches LocalCopy as its state
            // argument.
            for (int t = 0; t < totalThreads; t++)
                gruppo.QueueWorkItem(LocalCopy, reports.GetRange(t * recordsPerThread, Math.Min(recordsPerThread, reports.Count - t * recordsPerThread)), null);
        }

        /// <summary>
        /// Processes every report in order on the calling thread, without the pool: it reads the
        /// PDF, writes it under path, then runs the update procedure with id, tipoReport and idZip.
        /// A report with no stored bytes throws and stops the loop, and reports handled before it
        /// stay written and updated.
        /// </summary>
        public void Start(int idZip)
        {
            foreach (ReportDaProcessare r in reports)
            {
                byte[] b = null;

                List<Parametro> par = new List<Parametro>();
                Parametro par1 = new Parametro();
                par1.ParameterName = "id";
                par1.DbType = DbType.Int32;
                par1.Value = r.IdReport;
                par.Add(par1);
                // The scalar result of C6_S_readPDF is cast to byte[]; null means nothing was
                // returned, and a value of any other type would fail the cast.
                var re = DataAccess.ExecuteScalarStoredProcedure(DBProvider.SqlServerStampeC6, "[dbo].[C6_S_readPDF]", par);
                if (re != null)
                    b = (byte[])re;
                else
                    throw new Exception("Errore nel file: " + r.NomeFile + ", File non letto dal DB");

                FileStream fs = null;
               
                BinaryWriter bw = null;
               
                // The folder and name are joined with a backslash, so path is expected without a
                // trailing separator; File.Create overwrites an existing file of the same name.
                fs = File.Create(path + "\\" + r.NomeFile);               
                bw = new BinaryWriter(fs);
                try
                {
                    bw.Write(b);
                }
                finally
                {
                    if (fs != null)
                        fs.Close();

                    if (bw != null)
                        bw.Close();
                }

                // par still holds the "id" parameter, so the update procedure receives id,
                // tipoReport and idZip, in that order.
                par1 = new Parametro();
                par1.ParameterName = "tipoReport";
                par1.DbType = DbType.AnsiStringFixedLength;
                par1.Value = r.TipoReport;
                par.Add(par1);
                par1 = new Parametro();
                par1.ParameterName = "idZip";
                par1.DbType = DbType.Int32;
                par1.Value = idZip;
                par.Add(par1);
                // ToString on the setting throws NullReferenceException when
                // SP_GESTIONE_UPDATE_FTP is missing from the configuration.
                String SP = ConfigurationManager.AppSettings["SP_GESTIONE_UPDATE_FTP"].ToString();

                // The report is marked as handled only after the file has been written and closed.
                int s = DataAccess.ExecuteNonQueryStoredProcedure(DBProvider.SqlServer, SP, par);
            }
            
            
                        
        }

        
        /// <summary>
        /// Runs an external program with the given arguments and blocks until it exits, unless
        /// ambiente is exactly "SVILUPPO" (case-sensitive), in which case nothing runs. Any failure
        /// is rethrown as an Exception that names the program, the machine and the original
        /// message.
        /// </summary>
        private static void StartTng(String ambiente,String cawTo_Bin, String argomentiCaw)
        {
            if (!ambiente.Equals("SVILUPPO"))
            {
                // p starts as an empty Process so the finally block has an object to close if
                // Process.Start throws.
                Process p = new Process();
                try
                {
                    p = Process.Start(cawTo_Bin, argomentiCaw);
                    while (!p.HasExited);
                }
                catch (Exception ex)
                {
                    throw new Exception("cawTo_Bin: Non riesco ad eseguire " + cawTo_Bin + " sulla macchina " + System.Environment.MachineName + ":" + ex.Message);
                }
                finally
                {
                    p.Close();
                    p.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Inserts one error row through UT_INSERT_ERROR only when the scriviErroreNelDB setting
        /// parses to 1; any other number does nothing, and a missing or non-numeric value makes
        /// int.Parse throw.
        /// </summary>
        private static void ScriviErroreNelDB(int codiceErrore, string descrizioErrore, int localeId, string nomePackage, string descrizionePackage)
        {
            int scriviErroreNelDB = int.Parse(ConfigurationManager.AppSettings["scriviErroreNelDB"]);
            if (scriviErroreNelDB == 1)
            {
                List<Parametro> param = new List<Parametro>();
                Parametro par = new Parametro();
                par.DbType = DbType.Int32;
                par.ParameterName = "codiceErrore";
                par.Value = codiceErrore;
                param.Add(par);
                par = new Parametro();
                par.DbType = DbType.String;
                par.ParameterName = "descrizioErrore";
                par.Value = descrizioErrore;
                param.Add(par);
                par = new Parametro();
                par.DbType = DbType.DateTime;
                par.ParameterName = "dataTime";
                // The timestamp is the local clock of this machine at the time of the call.
                par.Value = DateTime.Now;
                param.Add(par);
                par = new Parametro();
                par.DbType = DbType.String;
                par.ParameterName = "localeID";
                // 0 stands for no locale and is stored as NULL; any other id is passed as given.
                if (localeId == 0)
                    par.Value = DBNull.Value;
                else
                    par.Value = localeId;
                param.Add(par);
                par = new Parametro();
                par.DbType = DbType.String;
                par.ParameterName = "descrizionePackage";
                par.Value = descrizionePackage;
                param.Add(par);
                par = new Parametro();
                par.DbType = DbType.String;
                par.ParameterName = "nomePackage";
                par.Value = nomePackage;
                param.Add(par);
                DataAccess.ExecuteNonQueryStoredProcedure(DBProvider.SqlServer, "[C6Mart].[UT_INSERT_ERROR]", param);


            }
        }

        /// <summary>
        /// Builds a readable dump of an exception, using "#/n#" as a line marker. It includes the
        /// type, message and source, the message and source of the first inner exception only, and
        /// the stack trace split by FormattaErrore.
        /// </summary>
        private static string getException(System.Exception ecc)
        {
            string testo = "";
            testo += "#/n#";
            testo = testo + "    tipo: " + ecc.GetType().ToString() + "#/n#";
            testo = testo + "    descrizione: " + ecc.Message + "#/n#";
            testo = testo + "    sorgente: " + ecc.Source + "#/n#";
            if (ecc.InnerException != null)
            {
                testo = testo + "    descrizione Inner: " + ecc.InnerException.Message + "#/n#";
                testo = testo + "    sorgente Inner: " + ecc.InnerException.Source + "#/n#";
            }
            testo = testo + "    traccia: " + FormattaErrore(ecc.StackTrace) + "#/n#";
            return testo;
        }

        private static string FormattaErrore(string errore)
        {
            string atS, inS;
            string []spl, split; 

            atS = " at ";
            inS = " in ";
            //:line
            char s = ':';
            string colS = s + "line ";

            // Each " at " becomes '@' so that Split yields one piece per frame; the empty piece
            // before the first frame is dropped by the empty check below.
            string traccia = errore.Replace(atS, "@");
            string result = "#/n#";

            foreach (string val in traccia.Split('@'))
            {
                string TRIMvalue = val.Trim();
                if (TRIMvalue != "")
                {
                        TRIMvalue = TRIMvalue.Replace(inS, "@");
                        spl = TRIMvalue.Split('@');
                        // An upper bound of 1 means exactly one " in ", so the frame carries file
                        // info; a frame with none, or with more than one " in ", prints only its
                        // method part.
                        if (spl.GetUpperBound(0) == 1)
                        {
                            result = result + "      metodo: " + spl[0] + "#/n#";
                            // Replacing ":line " leaves split[0] as the file path and split[1] as
                            // the line number; the colon after a drive letter is kept because
                            // "line " does not follow it.
                            string posizione = spl[1].Replace(colS, "@");
                            split = posizione.Split('@');
                            result = result + "      percorsoFile: " + split[0] + "#/n#";
                            result = result + "      linea: " + split[1] + "#/n#";
                            result += "#/n#";
                        }
                        else
                            result = result + "      metodo: " + spl[0] + "#/n#";
                }


            }
             return result;
        }

       
        /// <summary>
        /// Starts the pool so the items queued in the constructor begin to run, blocks until none
        /// is running or queued, then shuts the pool down.
        /// </summary>
        public void StartAndWait()
        {
            smartThreadPool.Start();
            smartThreadPool.WaitForIdle();
            smartThreadPool.Shutdown();
        }

        /// <summary>
        /// Work item for one slice: writes each report's PDF under path and then runs the update
        /// procedure with the id only. A report with no stored bytes is skipped without an update.
        /// Several items run this at once against the same folder, so reports sharing a NomeFile
        /// target the same file.
        /// </summary>
        private object LocalCopy(object t)
        {
            List<ReportDaProcessare> reportsDelThread = (List<ReportDaProcessare>)t;

            for (int i = 0; i < reportsDelThread.Count; i++)
            {
                ReportDaProcessare r = reportsDelThread[i];
                byte[] b = null;               

                List<Parametro> par = new List<Parametro>();
                Parametro par1 = new Parametro();
                par1.ParameterName = "id";
                par1.DbType = DbType.Int32;
                par1.Value = r.IdReport;
                par.Add(par1);
                var re = DataAccess.ExecuteScalarStoredProcedure(DBProvider.SqlServerStampeC6, "[dbo].[C6_S_readPDF]", par);
                if (re != null)
                    b = (byte[])re;
                else
                    continue;
                
                FileStream fs = null;                
                BinaryWriter bw = null;
              
                
                try
                {
                                       
                    fs = File.Create(path + "\\" + r.NomeFile);                    
                    bw = new BinaryWriter(fs);
                    bw.Write(b);     
                }
                catch (Exception ex)
                {
                    // Any creation or write error leaves the loop here after the finally block
                    // closes the streams, so this report is not updated and the rest of the slice
                    // is not processed.
                    throw ex;
                }
                finally
                {
                    if (fs != null)
                        fs.Close();

                    if (bw != null)
                        bw.Close();
                }

                String SP = ConfigurationManager.AppSettings["SP_GESTIONE_UPDATE_FTP"];
                // Here the update procedure gets only the "id" parameter, without tipoReport
                // or idZip; it runs once the file is closed.
                int s = DataAccess.ExecuteNonQueryStoredProcedure(DBProvider.SqlServer, SP, par);
            }
            return null;
        }
        
        /// <summary>
        /// Uploads each report of a slice over FTP instead of writing a local file, then runs the
        /// update procedure with the id only; its signature matches LocalCopy's. A report with no
        /// stored bytes is skipped. Every exception is printed to the console and rethrown, which
        /// ends the slice.
        /// </summary>
        private object DoWork(object t)
        {
            List<ReportDaProcessare> reportsDelThread = (List<ReportDaProcessare>)t;

            try
            {
                for (int i = 0; i < reportsDelThread.Count; i++)
                {
                    ReportDaProcessare r = reportsDelThread[i];
                    byte[] b = null;

                    List<Parametro> par = new List<Parametro>();
                    Parametro par1 = new Parametro();
                    par1.ParameterName = "id";
                    par1.DbType = DbType.Int32;
                    par1.Value = r.IdReport;
                    par.Add(par1);
                    var re = DataAccess.ExecuteScalarStoredProcedure(DBProvider.SqlServerStampeC6, "[dbo].[C6_S_readPDF]", par);
                    if (re != null)
                        b = (byte[])re;
                    else
                        continue;

                    // The URL is the FTPServer setting followed directly by the file name, so the
                    // setting must end with its own '/'.
                    FtpWebRequest ftpRequest = (FtpWebRequest)FtpWebRequest.Create(ConfigurationManager.AppSettings["FTPServer"] + r.NomeFile);
                    ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;
                    // ContentLength is the full blob size, which is known before streaming starts.
                    ftpRequest.ContentLength = b.Length;
                    ftpRequest.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["FTPUser"], ConfigurationManager.AppSettings["FTPPassword"]);

                    byte[] buffer = new byte[4096];

                    using (Stream requestStream = ftpRequest.GetRequestStream())
                    {
                        using (System.IO.MemoryStream fileStream = new System.IO.MemoryStream(b))
                        {
                            int bytesRead = 0;
                            int totalBytes = 0;

                            // Copies the data in 4096-byte chunks until Read returns 0: a
                            // 10000-byte PDF is sent as 4096, 4096 and 1808 bytes, and totalBytes
                            // ends at 10000.
                            do
                            {
                                bytesRead = fileStream.Read(buffer, 0, buffer.Length);
                                if (bytesRead > 0)
                                {
                                    requestStream.Write(buffer, 0, bytesRead);
                                    totalBytes += bytesRead;
                                }
                            } while (bytesRead > 0);

                            Console.WriteLine("Trasferiti {0} bytes per idReport {1} con nome file {2}", totalBytes, r.IdReport, r.NomeFile);
                        }
                    }

                    // The FTP status is only checked here. A server rejection surfaces as a
                    // WebException before the database update runs.
                    FtpWebResponse ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                    ftpResponse.Close();

                    String SP = ConfigurationManager.AppSettings["SP_GESTIONE_UPDATE_FTP"];
                    // The report is marked as handled only once GetResponse has confirmed the upload.
                    int s = DataAccess.ExecuteNonQueryStoredProcedure(DBProvider.SqlServer, SP, par);

                }
            }
            catch (WebException ex)
            {
                // The FTP server's status text is printed only when a response came back; a
                // connection failure has no response to print.
                if (ex.Response != null)
                    Console.WriteLine(((FtpWebResponse)ex.Response).StatusDescription);
                Console.WriteLine(ex.Message);
                throw ex;
            }
            catch (DataBaseException ex)
            {
                Console.WriteLine(ex.Message);
                if (ex.InnerException != null)
                    Console.WriteLine(ex.InnerException.Message);
                throw ex;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                if (ex.InnerException != null)
                    Console.WriteLine(ex.InnerException.Message);
                throw ex;
            }
            return null;            
        }
        
    }
}
