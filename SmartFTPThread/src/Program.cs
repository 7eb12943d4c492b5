/*
 * Sends report batches as zip archives and then uploads a host text file over FTP. Main reads the
 * reports to send from a stored procedure and groups the rows into batches by fiscal code. For
 * each batch it registers a zip record, creates a folder, lets SmartFTP fill it, zips the folder's
 * PDFs together with an accompanying flow file, and then uploads the zip or copies it locally. It
 * then uploads the host flow file and keeps a dated backup. StartTng runs an external program to
 * report start, success or error, and the default web proxy is cleared for the run and restored at
 * the end.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Configuration;
using System.Data;
using System.Net;
using System.Text;
using System.Diagnostics;
using DataAccessLayer;
using System.Data.SqlClient;
using System.Data.Common;
using ICSharpCode.SharpZipLib.Zip;

namespace SmartFTPThread
{
    /// <summary>
    /// Holds only static members; every path and name comes from AppSettings, and TIPO_INVIO "G"
    /// selects one group of settings while any other value selects the periodic ones.
    /// </summary>
    public class Program
    {

        /// <summary>
        /// Builds the daily host file from the rows of [C6Mart].[GESTIONE_SELECT_HOST_GIORNALIERO],
        /// uploads it to FTPServerHost, logs the FTP response and writes a dated local backup; when
        /// the query returns no rows, nothing is uploaded or written.
        /// </summary>
        public static void GestioneFlussoGiornaliero()
        {
            // The system proxy is kept and WebRequest.DefaultWebProxy is cleared, so the FTP
            // request below connects without a proxy; the saved value is put back at the end of
            // the method.
            var proxy = WebRequest.GetSystemWebProxy();
            WebRequest.DefaultWebProxy = null;
            DateTime dtStart = DateTime.Now;

            string estensioneFile = "." + ConfigurationManager.AppSettings["EstensioneFileHost"];
            string nomefile = ConfigurationManager.AppSettings["NomeFileHostGiornaliero"];



            string nomeFileHostCompleto = nomefile + estensioneFile;            

            // The backup name inserts the current date as _yyyyMMdd between the base name and the
            // extension, so a second run on the same day targets the same backup path.
            string nomeFileBackupHost = nomefile + DateTime.Now.ToString("_yyyyMMdd") + estensioneFile;
            string pathBackupFileHost = ConfigurationManager.AppSettings["PathFileHostGiornalieroBackup"];
            // The backup folder setting may be given with or without a trailing backslash; one is
            // added so the file name is joined as a path segment.
            if (!pathBackupFileHost.EndsWith("\\"))
                pathBackupFileHost += "\\";
            pathBackupFileHost += nomeFileBackupHost;

            // The cast to DbDataReader gives access to HasRows, which IDataReader lacks.
            DbDataReader righeHost = (DbDataReader)DataAccess.ExecuteDataReaderStoredProcedure(DBProvider.SqlServer, "[C6Mart].[GESTIONE_SELECT_HOST_GIORNALIERO]", null);

            if (righeHost.HasRows)
            {
                StringBuilder sbFile = new StringBuilder();

                while (righeHost.Read())
                    sbFile.Append(righeHost["riga"].ToString() + "\r\n");

                // The text is encoded as ASCII, so any character outside ASCII is written as '?'
                // in both the upload and the backup.
                byte[] fileBytes = StrToByteArray(sbFile.ToString());

                var request = (FtpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["FTPServerHost"] + nomeFileHostCompleto);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                // ContentLength is set to the exact byte count before the request stream is
                // opened.
                request.ContentLength = fileBytes.Length;
                request.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["FTPUserHost"], ConfigurationManager.AppSettings["FTPPasswordHost"]);

                var buffer = new byte[4096];
                using (var requestStream = request.GetRequestStream())
                using (var uploadStream = new MemoryStream(fileBytes))
                {
                    int readbytes = 0;
                    int totalwritten = 0;

                    // Copies the in-memory bytes to the FTP stream in chunks of up to 4096 bytes
                    // until Read returns 0.
                    do
                    {
                        readbytes = uploadStream.Read(buffer, 0, buffer.Length);

                        if (readbytes > 0)
                        {
                            requestStream.Write(buffer, 0, readbytes);
                            totalwritten += readbytes;
                        }

                    } while (readbytes > 0);
                }

                // GetResponse completes the upload and returns the server's reply; an FTP error
                // surfaces here as a WebException, before anything is logged or backed up.
                var response = (FtpWebResponse)request.GetResponse();

                // LogFTP reads the response's messages, so it runs before response.Close.
                LogFTP(response);
                response.Close();

                // The backup is written only after the upload has returned a response;
                // File.WriteAllBytes replaces a file of the same name.
                File.WriteAllBytes(pathBackupFileHost, fileBytes);
            }
            righeHost.Close();

            WebRequest.DefaultWebProxy = proxy;
        }

        /// <summary>
        /// Records five fields of an FTP response, all sent as AnsiString, through [dbo].[LogFTP];
        /// ResponseURI stores only the path part of the URI, not the host.
        /// </summary>
        private static void LogFTP(FtpWebResponse response)
        {
            List<Parametro> lista = new List<Parametro>();
            Parametro parametro = new Parametro();
            parametro.DbType = System.Data.DbType.AnsiString;
            parametro.ParameterName = "WelcomeMessage";
            parametro.Value = response.WelcomeMessage;
            lista.Add(parametro);

            parametro = new Parametro();
            parametro.DbType = System.Data.DbType.AnsiString;
            parametro.ParameterName = "BannerMessage";
            parametro.Value = response.BannerMessage;
            lista.Add(parametro);

            parametro = new Parametro();
            parametro.DbType = System.Data.DbType.AnsiString;
            parametro.ParameterName = "ResponseURI";
            parametro.Value = response.ResponseUri.AbsolutePath;
            lista.Add(parametro);

            parametro = new Parametro();
            parametro.DbType = System.Data.DbType.AnsiString;
            parametro.ParameterName = "StatusDescription";
            parametro.Value = response.StatusDescription;
            lista.Add(parametro);

            parametro = new Parametro();
            parametro.DbType = System.Data.DbType.AnsiString;
            parametro.ParameterName = "StatusCode";
            // The FtpStatusCode enum is stored by its name, not by its number.
            parametro.Value = response.StatusCode.ToString();
            lista.Add(parametro);

            DataAccess.ExecuteNonQueryStoredProcedure(DBProvider.SqlServer, "[dbo].[LogFTP]", lista);

        }

        /// <summary>
        /// Needs at least three arguments (IdMaster, user name, workspace); they are read before
        /// the try, so fewer arguments throw without any StartTng message. Returns 0 when
        /// everything succeeds and 1 when an exception is caught.
        /// </summary>
        static int Main(string[] args)
        {
            String szAmbiente = ConfigurationManager.AppSettings["ambiente"];
            String szPathAmbiente = ConfigurationManager.AppSettings["cawTo_Bin"];
            String IdMaster = args[0];
            String userName = args[1];
            String nomeWorkspace = args[2];
            String szFunzione = "GESTORE FTP";

            String szMsg_S = ConfigurationManager.AppSettings["fac_I_100"];
            String szMsg_E = ConfigurationManager.AppSettings["fac_T_100"];
            String szMsg_X = ConfigurationManager.AppSettings["fac_E_100"];

            String szCodeMessage = "-n " + IdMaster + " " + szMsg_S +
            " " + userName + " - " + nomeWorkspace +
            " - Funzione " + szFunzione + " INIZIATA";
            String szCodeMessage_End = "-n " + IdMaster + " " + szMsg_E +
            " " + userName + " - " + nomeWorkspace +
            " - Funzione " + szFunzione + " terminata con SUCCESSO";
            // The error message is left unfinished here; the catch blocks append szFunzione and
            // the error suffix, so the message names the step that was running.
            String szCodeMessage_ERROR = "-n " + IdMaster + " " + szMsg_X +
            " " + userName + " - " + nomeWorkspace +
            " - Funzione ";

            var proxy = WebRequest.GetSystemWebProxy();
            WebRequest.DefaultWebProxy = null;

            try
            {
                // Number of distinct fiscal codes that close a batch; see the grouping loop below.
                int maxFile = 3;
                // Reports the start before any database work; if the external program cannot be
                // run, the exception goes to the general catch and the run ends with code 1.
                StartTng(szAmbiente, szPathAmbiente, szCodeMessage);

                IDataReader righe = DataAccess.ExecuteDataReaderStoredProcedure(DBProvider.SqlServer,
                    ConfigurationManager.AppSettings["SP_GESTIONE_SELECT_FTP_DA_INVIARE"], null);

                var listaReport = new List<List<ReportDaProcessare>>();
                var singolaLetteraVettureInviare = new List<ReportDaProcessare>();
                int cont = 0;
                var codiceFiscaleLettera = string.Empty;
                while (righe.Read())
                {
                    // The row is added to the current batch before the fiscal-code check, so the
                    // row that closes a batch belongs to that batch.
                    singolaLetteraVettureInviare.Add(new ReportDaProcessare((int)righe["IdReport"], righe["NomeFile"].ToString(), righe["TipoReport"].ToString()));
                    // cont counts the fiscal codes of the batch: it moves on only when the row's code
                    // differs from the previous row's.
                    if (codiceFiscaleLettera != righe["CodiceFiscale"].ToString())
                    {
                        codiceFiscaleLettera = righe["CodiceFiscale"].ToString();
                        // Equivalent to one increment.
                        cont = ++cont;
                    };
                    // Each batch closes at the row of its maxFile-th fiscal code; later rows of that
                    // code go to the next batch.
                    if (cont == maxFile)
                    {
                        listaReport.Add(singolaLetteraVettureInviare);
                        singolaLetteraVettureInviare = new List<ReportDaProcessare>();
                        cont = 0;
                    }
                }
                righe.Close();
                // Flushes the last partial batch; when the query returns no rows, no batch is added
                // and no zip is created.
                if (singolaLetteraVettureInviare.Count > 0)
                    listaReport.Add(singolaLetteraVettureInviare);

                // A missing TIPO_INVIO makes ToUpper throw, which ends the run through the general
                // catch.
                string tipoInvio = ConfigurationManager.AppSettings["TIPO_INVIO"];

                foreach (var listaArrivoReport in listaReport)
                {
                    // Each batch gets its own zip record and id from getInfoZip, and the folder
                    // and file names end in that id, so batches processed on the same day do not
                    // collide.
                    QueryGestioneInsertZip InfoZip = getInfoZip(getZipName(), tipoInvio.ToUpper() == "G" ? ConfigurationManager.AppSettings["pathZIP"] : ConfigurationManager.AppSettings["pathZIP_PERIODICO"]);

                    CreateDir(InfoZip.nomeCartella);

                    // SmartFTP receives the batch, the batch folder, the TNG settings and the
                    // unfinished error message; Start is called with the zip id just registered.
                    var smartFtp = new SmartFTP(listaArrivoReport, InfoZip.nomeCartella, szAmbiente, szPathAmbiente, szCodeMessage_ERROR);
                    smartFtp.Start(InfoZip.IdZip);

                    // The order matters: ZipIt reads the folder that SmartFTP filled, and SendFTP
                    // deletes that folder once the zip has been sent or copied.
                    ZipIt(InfoZip.nomeCartella, InfoZip.nomeFile);
                    SendFTP(InfoZip.nomeCartella, InfoZip.nomeFile, InfoZip.IdZip);
                }

                // The host flow is sent once, after all batches, and only if none of them threw.
                inviaFlussoHostFTP();

                // The success message is sent only when every step above has completed.
                StartTng(szAmbiente, szPathAmbiente, szCodeMessage_End);
                return 0;
            }
            catch (DataBaseException err)
            {
                // If writing the error to the database fails, szFunzione stays "ScriviErroreNelDB"
                // and the TNG message names that step; otherwise it is reset to "GESTORE FTP".
                try
                {
                    szFunzione = "ScriviErroreNelDB";
                    // The same fixed value is passed as both the error code and the locale id.
                    ScriviErroreNelDB(-292929, "Errore nel Gestore FTP: " + getDataBaseException(err), -292929, "Gestore FTP", "Gestore FTP");
                    szFunzione = "GESTORE FTP";
                }
                catch { }
                szCodeMessage_ERROR += szFunzione + " terminata con ERRORE";
                StartTng(szAmbiente, szPathAmbiente, szCodeMessage_ERROR);
                return 1;
            }
            catch (System.Exception err)
            {
                try
                {
                    szFunzione = "ScriviErroreNelDB";
                    ScriviErroreNelDB(-292929, "Errore nel Gestore FTP: " + getException(err), -292929, "Gestore FTP", "Gestore FTP");
                    szFunzione = "GESTORE FTP";
                }
                catch { }
                szCodeMessage_ERROR += szFunzione + " terminata con ERRORE";
                StartTng(szAmbiente, szPathAmbiente, szCodeMessage_ERROR);
                return 1;
            }
            finally
            {
                // Runs on every path, returns included, so the default proxy is restored whether
                // the run succeeded or failed.
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        /// <summary>
        /// Creates the batch folder, including missing parent folders, if it does not exist yet.
        /// </summary>
        private static void CreateDir(string pathDir)
        {
            if (!Directory.Exists(pathDir))
                Directory.CreateDirectory(pathDir);
        }


        /// <summary>
        /// The FTP setting "1" selects the upload; any other number selects the local copy. A
        /// missing setting converts to 0 and a non-numeric one throws FormatException.
        /// </summary>
        private static void SendFTP(string nomeCartella, string nomeFile, int id)
        {
            short ftp = Convert.ToInt16(ConfigurationManager.AppSettings["FTP"]);
            if (ftp == 1)
                SendZipToSelecta(nomeCartella, nomeFile, id);
            else
                CopiaInLocale(id, nomeCartella, nomeFile);
        }

        /// <summary>
        /// Copies the batch zip from the zip folder to the output folder, marks the zip record
        /// through SP_GESTIONE_UPDATE_ZIP and deletes the batch folder. The zip itself stays in the
        /// zip folder because it is written there, not inside the batch folder.
        /// </summary>
        private static void CopiaInLocale(int idZip, string nomeCartella, string fileName)
        {

            var tipoInvio = ConfigurationManager.AppSettings["TIPO_INVIO"];
            var pathZip = tipoInvio.ToUpper() == "G" ? ConfigurationManager.AppSettings["pathZIP"] : ConfigurationManager.AppSettings["pathZIP_PERIODICO"];
            var pathOutputZip = tipoInvio.ToUpper() == "G" ? ConfigurationManager.AppSettings["path_OUTPUT_ZIP"] : ConfigurationManager.AppSettings["path_OUTPUT_ZIP_PERIODICO"];
            var pathCompletoScritturaFile = string.Empty;
            if (!Directory.Exists(pathOutputZip))
                Directory.CreateDirectory(pathOutputZip);

            // The check ignores case and accepts ".zip" anywhere in the name; names from
            // getInfoZip carry no extension and get ".zip" appended.
            if (!fileName.ToLower().Contains(".zip"))
                fileName += ".zip";

            // The name holds no wildcard, so it matches at most the one zip file of this batch.
            string[] files = Directory.GetFiles(pathZip, fileName);

            foreach (var file in files)
            {
                // Replace swaps every occurrence of the zip-folder text in the full path for the
                // output folder.
                pathCompletoScritturaFile = file.Replace(pathZip, pathOutputZip);
                // With overwrite set to false, a zip already present in the output folder makes
                // File.Copy throw, and the record is then not updated.
                File.Copy(file, pathCompletoScritturaFile, false);
            }

            List<Parametro> lista = new List<Parametro>();
            Parametro parametro = new Parametro();
            parametro.ParameterName = "id";
            parametro.DbType = DbType.Int32;
            parametro.Value = idZip;
            lista.Add(parametro);
            DataAccess.ExecuteScalarStoredProcedure(DBProvider.SqlServer, ConfigurationManager.AppSettings["SP_GESTIONE_UPDATE_ZIP"], lista);

            Directory.Delete(nomeCartella, true);

        }

        /// <summary>
        /// Joins prefissoZIP, the current date as _yyyyMMdd and a suffix chosen by TIPO_INVIO:
        /// suffissoZIP_T1 for "G", suffissoZIP_T2 otherwise.
        /// </summary>
        private static string getZipName()
        {
            // Like the other TIPO_INVIO checks, this one ignores case.
            string suffisso = ConfigurationManager.AppSettings["TIPO_INVIO"].ToUpper() == "G" ? ConfigurationManager.AppSettings["suffissoZIP_T1"] : ConfigurationManager.AppSettings["suffissoZIP_T2"];

            return ConfigurationManager.AppSettings["prefissoZIP"] + DateTime.Now.ToString("_yyyyMMdd") + suffisso;
        }

        /// <summary>
        /// Inserts a zip record, passing the same name as both NomeFile and NomeCartella, and reads
        /// the first returned row. The procedure must return a row with IdZip, NomeCartella and
        /// NomeFile. For example, with folder name N, file name F and IdZip 42, the result is _path
        /// + N + "_42" and F + "_42". _path is concatenated directly, so it must end with a
        /// separator.
        /// </summary>
        private static QueryGestioneInsertZip getInfoZip(string _nomeFile, string _path)
        {
            List<Parametro> lista = new List<Parametro>(3);
            Parametro parametro = new Parametro();
            parametro.Value = _nomeFile;
            parametro.DbType = DbType.String;
            parametro.ParameterName = "NomeFile";
            lista.Add(parametro);
            Parametro parametro2 = new Parametro();
            parametro2.Value = _nomeFile;
            parametro2.DbType = DbType.String;
            parametro2.ParameterName = "NomeCartella";
            lista.Add(parametro2);
            IDataReader reader = DataAccess.ExecuteDataReaderStoredProcedure(DBProvider.SqlServer, ConfigurationManager.AppSettings["SP_GESTIONE_INSERT_ZIP"], lista);
            reader.Read();
            QueryGestioneInsertZip queryGestioneInsertZip;
            queryGestioneInsertZip = new QueryGestioneInsertZip();
            queryGestioneInsertZip.IdZip = Convert.ToInt32(reader["IdZip"]);
            queryGestioneInsertZip.nomeCartella = _path + reader["NomeCartella"].ToString() + "_" + queryGestioneInsertZip.IdZip.ToString();
            queryGestioneInsertZip.nomeFile = reader["NomeFile"].ToString() + "_" + queryGestioneInsertZip.IdZip.ToString();
            reader.Close();

            return queryGestioneInsertZip;
        }

        /// <summary>
        /// Uploads the batch zip to FTPServer under the same file name with ".zip". fileName
        /// arrives without an extension, and the local file is read from the zip folder chosen by
        /// TIPO_INVIO.
        /// </summary>
        private static void SendZipToSelecta(string path, string fileName, int idZip)
        {
            var tipoInvio = ConfigurationManager.AppSettings["TIPO_INVIO"];
            var pathZip = tipoInvio.ToUpper() == "G" ? ConfigurationManager.AppSettings["pathZIP"] : ConfigurationManager.AppSettings["pathZIP_PERIODICO"];

            // The whole zip is loaded into memory before the upload.
            byte[] fileBytes = File.ReadAllBytes(pathZip + fileName + ".zip");
            var request = (FtpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["FTPServer"] + fileName + ".zip");
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.ContentLength = fileBytes.Length;
            request.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["FTPUser"], ConfigurationManager.AppSettings["FTPPassword"]);

            var buffer = new byte[4096];
            using (var requestStream = request.GetRequestStream())
            using (var uploadStream = new MemoryStream(fileBytes))
            {
                int readbytes = 0;
                int totalwritten = 0;

                do
                {
                    readbytes = uploadStream.Read(buffer, 0, buffer.Length);

                    if (readbytes > 0)
                    {
                        requestStream.Write(buffer, 0, readbytes);
                        totalwritten += readbytes;
                    }

                } while (readbytes > 0);
            }

            var response = (FtpWebResponse)request.GetResponse();
            response.Close();

            // The database row is marked as sent and the batch folder is deleted only once
            // GetResponse has confirmed the upload.
            List<Parametro> lista = new List<Parametro>();
            Parametro parametro = new Parametro();
            parametro.ParameterName = "id";
            parametro.DbType = DbType.Int32;
            parametro.Value = idZip;
            lista.Add(parametro);
            DataAccess.ExecuteScalarStoredProcedure(DBProvider.SqlServer, ConfigurationManager.AppSettings["SP_GESTIONE_UPDATE_ZIP"], lista);

            Directory.Delete(path, true);
        }

        /// <summary>
        /// Writes the accompanying flow file into the batch folder so that ZipIt packs it with the
        /// PDFs. The name is PrefissoFile, the date as yyyyMMdd (formatted with the invariant
        /// culture), "_01" and EstensioneFile. Each row of SP_GESTIONE_SELECT_FTP_INVIATI becomes
        /// one CRLF-terminated line, and no rows means no file.
        /// </summary>
        private static void creaFileFlussoDiAccompagnamentoFTP(string path)
        {
            DateTime today = DateTime.Now;
            string nomeFile = ConfigurationManager.AppSettings["PrefissoFile"] + "_" + today.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "_01." + ConfigurationManager.AppSettings["EstensioneFile"];

            DbDataReader righe = (DbDataReader)DataAccess.ExecuteDataReaderStoredProcedure(DBProvider.SqlServer, ConfigurationManager.AppSettings["SP_GESTIONE_SELECT_FTP_INVIATI"], null);
            if (righe.HasRows)
            {
                StringBuilder sbFile = new StringBuilder();
                while (righe.Read())
                    sbFile.Append(righe["riga"].ToString() + "\r\n");
                File.WriteAllText(path + "\\" + nomeFile, sbFile.ToString());
            }
            righe.Close();
        }

        /// <summary>
        /// Follows the same steps as GestioneFlussoGiornaliero, but uses the weekly host name and
        /// backup folder when TIPO_INVIO is "G" and the quarterly ones otherwise, and reads
        /// SP_GESTIONE_SELECT_HOST. It does not change the proxy itself; when called from Main, the
        /// proxy has already been cleared.
        /// </summary>
        public static void inviaFlussoHostFTP()
        {
            DateTime today = DateTime.Now;
            string tipoInvio = ConfigurationManager.AppSettings["TIPO_INVIO"];
            string estensioneFile = "." + ConfigurationManager.AppSettings["EstensioneFileHost"];
            string nomefile = tipoInvio.ToUpper() == "G" ? ConfigurationManager.AppSettings["NomeFileHostSettimanale"] : ConfigurationManager.AppSettings["NomeFileHostTrimestrale"];



            string nomeFileHostCompleto = nomefile + estensioneFile;            

            string nomeFileBackupHost = nomefile + DateTime.Now.ToString("_yyyyMMdd") + estensioneFile;
            string pathBackupFileHost = tipoInvio.ToUpper() == "G" ? ConfigurationManager.AppSettings["PathFileHostSettimanaleBackup"] : ConfigurationManager.AppSettings["PathFileHostTrimestraleBackup"];
            if (!pathBackupFileHost.EndsWith("\\"))
                pathBackupFileHost += "\\";
            pathBackupFileHost += nomeFileBackupHost;

            // With no rows, nothing is uploaded and no backup is written.
            DbDataReader righeHost = (DbDataReader)DataAccess.ExecuteDataReaderStoredProcedure(DBProvider.SqlServer, ConfigurationManager.AppSettings["SP_GESTIONE_SELECT_HOST"], null);

            if (righeHost.HasRows)
            {
                StringBuilder sbFile = new StringBuilder();

                while (righeHost.Read())
                    sbFile.Append(righeHost["riga"].ToString() + "\r\n");

                byte[] fileBytes = StrToByteArray(sbFile.ToString());

                var request = (FtpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["FTPServerHost"] + nomeFileHostCompleto);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.ContentLength = fileBytes.Length;
                request.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["FTPUserHost"], ConfigurationManager.AppSettings["FTPPasswordHost"]);

                var buffer = new byte[4096];
                using (var requestStream = request.GetRequestStream())
                using (var uploadStream = new MemoryStream(fileBytes))
                {
                    int readbytes = 0;
                    int totalwritten = 0;

                    do
                    {
                        readbytes = uploadStream.Read(buffer, 0, buffer.Length);

                        if (readbytes > 0)
                        {
                            requestStream.Write(buffer, 0, readbytes);
                            totalwritten += readbytes;
                        }

                    } while (readbytes > 0);
                }

                var response = (FtpWebResponse)request.GetResponse();
                // Unlike the daily flow, the FTP response is closed without being logged.
                response.Close();

                File.WriteAllBytes(pathBackupFileHost, fileBytes);
            }
            righeHost.Close();
        }

        /// <summary>
        /// Calls SP_GESTIONE_UPDATE_EMAIL_HOST with the given id as Email_Id; a null id skips the
        /// call.
        /// </summary>
        private static void updateDataComunicazioneHost(Object idEmail)
        {
            try
            {

                if (idEmail != null)
                {
                    List<Parametro> lista = new List<Parametro>();
                    Parametro par1 = new Parametro();
                    par1.DbType = DbType.Int32;
                    par1.ParameterName = "Email_Id";
                    par1.Value = idEmail;
                    lista.Add(par1);

                    DataAccess.ExecuteNonQueryStoredProcedure(DBProvider.SqlServer, ConfigurationManager.AppSettings["SP_GESTIONE_UPDATE_EMAIL_HOST"], lista);
                }
            }
            catch (System.Exception err)
            {
                DataBaseException err1 = (DataBaseException)err;
                Console.WriteLine(err1.Message);
            }
        }
        
        /// <summary>
        /// ASCIIEncoding replaces every character above 0x7F with '?'.
        /// </summary>
        private static byte[] StrToByteArray(String str)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetBytes(str);
        }

        /// <summary>
        /// Builds the error text stored for a DataBaseException: the SQL file name, the connection
        /// string without credentials, each parameter's name, size, direction, type and value, then
        /// the inner exception's message and source and the formatted stack trace. Entries are
        /// separated by the literal marker "#/n#", not by real newlines.
        /// </summary>
        private static string getDataBaseException(DataBaseException ecc)
        {
            String sTmp = "";

            sTmp += "#/n#";
            sTmp += "  Informazioni Comando SQL:#/n#";
            sTmp += "    sql file name: " + ecc.SqlFileName + "#/n#";
            sTmp += "    connection string: " + ecc.ConnectionStringWithoutCredentials + "#/n#";
            if (ecc.Parameters != null)
            {
                foreach (Parametro par in ecc.Parameters)
                {
                    sTmp += "#/n#";
                    sTmp += "     parametro: " + par.ParameterName + "#/n#";
                    sTmp += "     dimensione: " + par.Size + "#/n#";
                    sTmp += "     direzione: " + par.Direction.ToString() + "#/n#";
                    sTmp += "     tipo: " + par.DbType.ToString() + "#/n#";
                    // A null parameter value is written as the text "null".
                    if (par.Value == null)
                        sTmp += "     valore: null#/n#";
                    else
                    {
                        String valoreTmp = "";
                        // Only a value longer than 500 characters is cut.
                        if (par.Value.ToString().Length > 500)
                        {
                            // Substring keeps the first 500 characters of the value's text.
                            valoreTmp = "     valore: null(sono visualizzati solo i primi 500 bytes): " + par.Value.ToString().Substring(0, 500);
                        }
                        else
                        {
                            valoreTmp = "     valore: " + par.Value.ToString();
                        }
                        sTmp += valoreTmp + "#/n#";

                    }

                }

            }
            sTmp += "#/n#";

            sTmp += "    tipo: DataBaseException#/n#";
            sTmp += "    descrizione: " + ecc.Eccezione.Message + "#/n#";
            sTmp += "    sorgente: " + ecc.Eccezione.Source + "#/n#";
            // The trace used is the DataBaseException's own stack trace, not that of the wrapped
            // exception.
            sTmp += "    traccia: " + FormattaErrore(ecc.StackTrace) + "#/n#";
            return sTmp;

        }

        /// <summary>
        /// Builds the error text for any other exception: type, message, source, then the inner
        /// exception's message and source (one level only) and the formatted trace.
        /// </summary>
        private static string getException(System.Exception ecc)
        {
            String sTmp = "";
            sTmp += "#/n#";

            sTmp += "    tipo: " + ecc.GetType().ToString() + "#/n#";
            sTmp += "    descrizione: " + ecc.Message + "#/n#";
            sTmp += "    sorgente: " + ecc.Source + "#/n#";
            if (ecc.InnerException != null)
            {
                sTmp += "    descrizione Inner: " + ecc.InnerException.Message + "#/n#";
                sTmp += "    sorgente Inner: " + ecc.InnerException.Source + "#/n#";
            }
            sTmp += "    traccia: " + FormattaErrore(ecc.StackTrace) + "#/n#";
            return sTmp;

        }

        private static string FormattaErrore(String errore)
        {
            String szAt = " at ";
            String szIn = " in ";
            String szLinea = ":line ";
            // " at " is first turned into '@' so a single-character Split can be used.
            String szAppo = errore.Replace(szAt, "@");
            String szRet = "#/n#";
            String[] sAppo = szAppo.Split('@');
            foreach (String nome in sAppo)
            {
                String szNome = nome.Trim();
                if (szNome != "")
                {
                    szNome = szNome.Replace(szIn, "@");
                    String[] sMetPer = szNome.Split('@');
                    // Only a frame with exactly one " in " is split into path and line; frames
                    // without source information print only the method.
                    if (sMetPer.GetUpperBound(0) == 1)
                    {

                        szRet += "      metodo: " + sMetPer[0] + "#/n#";
                        String sAppoLer = sMetPer[1].Replace(szLinea, "@");
                        String[] sFileLin = sAppoLer.Split('@');
                        szRet += "      percorsoFile: " + sFileLin[0] + "#/n#";
                        // Mono writes "file:N" with no ":line ": then the whole location stands as
                        // the line.
                        szRet += "      linea: " + sFileLin[sFileLin.Length - 1] + "#/n#";
                        szRet += "#/n#";
                    }
                    else
                    {
                        szRet += "      metodo: " + sMetPer[0] + "#/n#";
                    }
                }

            }
            return szRet;
        }

        /// <summary>
        /// Writes an error row through [C6Mart].[UT_INSERT_ERROR] only when the scriviErroreNelDB
        /// setting parses to 1; a missing or non-numeric setting makes int.Parse throw.
        /// </summary>
        private static void ScriviErroreNelDB(int codiceErrore, String descrizioErrore, int localeId, String nomePackage, String descrizionePackage)
        {
            int scriviErrore = int.Parse(ConfigurationManager.AppSettings["scriviErroreNelDB"]);
            if (scriviErrore == 1)
            {
                List<Parametro> lista = new List<Parametro>();
                Parametro parametro = new Parametro();
                parametro.DbType = System.Data.DbType.Int32;
                parametro.ParameterName = "codiceErrore";
                parametro.Value = codiceErrore;
                lista.Add(parametro);

                parametro = new Parametro();
                parametro.DbType = System.Data.DbType.String;
                parametro.ParameterName = "descrizioErrore";
                parametro.Value = descrizioErrore;
                lista.Add(parametro);

                parametro = new Parametro();
                parametro.DbType = System.Data.DbType.DateTime;
                parametro.ParameterName = "dataTime";
                parametro.Value = DateTime.Now;
                lista.Add(parametro);

                parametro = new Parametro();
                parametro.DbType = System.Data.DbType.String;
                parametro.ParameterName = "localeID";
                // A locale id of 0 is stored as database NULL.
                if (localeId == 0)
                    parametro.Value = DBNull.Value;
                else
                    parametro.Value = localeId;
                lista.Add(parametro);

                parametro = new Parametro();
                parametro.DbType = System.Data.DbType.String;
                parametro.ParameterName = "descrizionePackage";
                parametro.Value = descrizionePackage;
                lista.Add(parametro);

                parametro = new Parametro();
                parametro.DbType = System.Data.DbType.String;
                parametro.ParameterName = "nomePackage";
                parametro.Value = nomePackage;
                lista.Add(parametro);

                DataAccess.ExecuteNonQueryStoredProcedure(DBProvider.SqlServer, "[C6Mart].[UT_INSERT_ERROR]", lista);
            }
        }

        /// <summary>
        /// Runs the cawTo_Bin program with the message as its arguments and waits for it to exit.
        /// Nothing is run when ambiente is exactly "SVILUPPO" (a case-sensitive comparison).
        /// </summary>
        private static void StartTng(String ambiente, String cawTo_Bin, String argomentiCaw)
        {
            Process process;

            //Non esegue dettaglio audit se esegue da VS(ambiente = SVILUPPO)            
            if (ambiente.Equals("SVILUPPO") == false)
            {
                // A Process is created first so that the finally block has an object to close,
                // even when Start throws.
                process = new Process();
                try
                {
                    process = Process.Start(cawTo_Bin, argomentiCaw);
                    // Polls HasExited in a loop without sleeping, blocking until the external
                    // program ends.
                    do { } while (process.HasExited == false);

                }
                catch (System.Exception err)
                {
                    // The new exception keeps only the original message, prefixed with the program
                    // path and the machine name.
                    throw new System.Exception("cawTo_Bin: Non riesco ad eseguire " + cawTo_Bin + " sulla macchina " + System.Environment.MachineName + ":" + err.Message);
                }
                finally
                {
                    process.Close();
                    process.Dispose();
                }

            }

        }
        /// <summary>
        /// Writes the batch zip into the zip folder: first it creates the accompanying file, then
        /// it adds every PDF of the batch folder and then every file with the EstensioneFile
        /// extension.
        /// </summary>
        private static void ZipIt(string path, string zipName)
        {
            // The comparison is case-sensitive against ".ZIP", so only an upper-case extension is
            // kept as it is; any other name gets ".zip" appended.
            if (!zipName.EndsWith(".zip".ToUpper()))
                zipName += ".zip";
            // Must run before the file listing below, or the accompanying file would be missing
            // from the archive.
            creaFileFlussoDiAccompagnamentoFTP(path);

            try
            {
                string[] filenames = Directory.GetFiles(path, "*.pdf");
                var tipoInvio = ConfigurationManager.AppSettings["TIPO_INVIO"];
                var pathZip = tipoInvio.ToUpper() == "G" ? ConfigurationManager.AppSettings["pathZIP"] : ConfigurationManager.AppSettings["pathZIP_PERIODICO"];

                using (ZipOutputStream zipStream = new ZipOutputStream(File.Create(pathZip + zipName)))
                {
                    // Zip64 is turned off, so the archive uses only the classic zip size limits;
                    // SetLevel(9) selects the highest compression.
                    zipStream.UseZip64 = UseZip64.Off;
                    zipStream.SetLevel(9);
                    byte[] buffer = new byte[4096];

                    foreach (string file in filenames)
                    {
                        // Entries use only the file name, so the archive is flat, with no folder
                        // structure.
                        ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                        entry.DateTime = DateTime.Now;
                        zipStream.PutNextEntry(entry);

                        using (FileStream fs = File.OpenRead(file))
                        {
                            int sourceBytes;
                            do
                            {
                                sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                // The final read of 0 bytes also reaches Write, which then writes
                                // nothing.
                                zipStream.Write(buffer, 0, sourceBytes);
                            } while (sourceBytes > 0);
                        }
                    }
                    var pathFileAccompagnamento = string.Format("*.{0}", ConfigurationManager.AppSettings["EstensioneFile"]);
                    filenames = Directory.GetFiles(path, pathFileAccompagnamento);
                    foreach (string file in filenames)
                    {
                        ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                        entry.DateTime = DateTime.Now;
                        zipStream.PutNextEntry(entry);

                        using (FileStream fs = File.OpenRead(file))
                        {
                            int sourceBytes;
                            do
                            {
                                sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                zipStream.Write(buffer, 0, sourceBytes);
                            } while (sourceBytes > 0);
                        }
                    }

                    // Finish writes the zip's central directory; without it the archive would not
                    // be readable.
                    zipStream.Finish();
                    zipStream.Close();
                }
            }
            catch (Exception err)
            {
                // Only the message is carried over; the original exception type and stack trace
                // are not kept.
                throw new Exception(err.Message);
            }

        }
    }
}
