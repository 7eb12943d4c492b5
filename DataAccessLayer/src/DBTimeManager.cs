/*
 * Appends one semicolon-separated timing line to a log file when the LOG_TIME_DB setting parses to
 * 1, giving milliseconds elapsed since the caller's start time. Callers record dataInizio before
 * the database work and call setTimeEnd afterwards. Any failure, including a missing or
 * non-numeric setting or an unwritable path, is swallowed, so logging never reaches the caller.
 */
using System;
using System.Text;
using System.IO;
using System.Web;

public class DBTimeManager
{
    public static void setTimeEnd(string fileName, string tipoOperazione, DateTime dataInizio, string codiceRete, string codicePB, string codiceFiscale)
    {
        try
        {
            if (int.Parse(WebConfigParameter.getParameter("LOG_TIME_DB")) == 1)
            {
                //Recupero lo stream
                StreamWriter fw = null;
                // Inside a web request the configured path is resolved against the application
                // root; otherwise it is opened as given.
                if (HttpContext.Current != null)
                {
                    fw = new StreamWriter(HttpContext.Current.Server.MapPath(WebConfigParameter.getParameter("PATH_FILE_ORACLE_TIME_LOG")), true, System.Text.Encoding.Default);
                }
                else
                {
                    fw = new StreamWriter(WebConfigParameter.getParameter("PATH_FILE_ORACLE_TIME_LOG"), true, System.Text.Encoding.Default);                    
                }

                DateTime fine = DateTime.Now;
                TimeSpan ts = fine.Subtract(dataInizio);
                fw.WriteLine(dataInizio.ToString() + ";" + codiceRete + ";" + codicePB + ";" + codiceFiscale +  ";" + fileName + ";" + tipoOperazione + ";" + ts.TotalMilliseconds.ToString());
                fw.Close();
            }
        }
        catch { }
    }
}
