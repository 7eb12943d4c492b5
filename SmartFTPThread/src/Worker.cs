/*
 * Pipeline task that saves a list of reports' PDF bytes from the database as files in one folder.
 * It marks each report through the configured update procedure with its id, tipoReport and idZip.
 * The constructor registers a PipelineContext named after a static counter, then Elaborate
 * processes the reports in order, ignoring its input and returning null; a report with no stored
 * bytes is skipped without an update.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using Amib.Threading;
using System.Data;

using PipelineLib;

namespace SmartFTPThread
{
    public class Worker: PipelineLib.Task
    {
         /// <summary>
         /// Shared by all Worker instances: the first one created gets context name "0", the next
         /// "1", and so on.
         /// </summary>
         static int contatore = 0;
         /// <summary>
         /// This empty list is replaced by the constructor argument.
         /// </summary>
         List<ReportDaProcessare> reports = new List<ReportDaProcessare>();
         string path;
         int idZip;

         public Worker(List<ReportDaProcessare> reports, string path, int idZip)
        {
            this.reports = reports;
            this.path = path;
            this.idZip = idZip;
            this.taskData = new PipelineContext(contatore.ToString(), this);
            contatore++;
    }

        
    /// <summary>
    /// Each report goes through read, write and update before the next one starts; an exception
    /// while writing or updating ends the loop, and earlier reports stay written and marked.
    /// </summary>
    public override object Elaborate(Dictionary<string, Object> input)
    {
                 

            for (int i = 0; i < reports.Count; i++)
            {
                ReportDaProcessare r = reports[i];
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

                // File.Create overwrites any file of the same name; the file is closed even when
                // the write throws.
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
                // par still holds "id", so the procedure receives id, tipoReport and idZip, in
                // that order.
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
                String SP = ConfigurationManager.AppSettings["SP_GESTIONE_UPDATE_FTP"];

                // The report is marked only after the file has been written and closed.
                int s = DataAccess.ExecuteNonQueryStoredProcedure(DBProvider.SqlServer, SP, par);
            }
            return null;
       
    }
    }
    
}
