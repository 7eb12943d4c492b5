/*
 * Fetches insurance detail rows for one contract from the PosizioneCliente SOAP service and
 * returns them as a DataTable, caching the table in the ASP.NET session. A session hit returns at
 * once without a network call. On a miss, the service is called with the configured URL,
 * credentials and optional proxy. The reply is turned into fixed columns with amounts rounded to
 * two decimals. Service-reported errors are thrown as exceptions. Only a successful result is
 * stored back in the session.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Security.Cryptography.X509Certificates;
using System.Configuration;
using DataAccessLayer;
using CalveBex.ixbetia.nac.posizionecliente;
using System.Web;

public class PosizioneClienteWS
{
    public DataTable GetDettaglioAssicurativi(ChiaveCliente chiave, string codiceContratto, string codiceInterno, DettaglioOperazione[] dettaglioOperazioni, CalveBex.ixbetia.nac.posizionecliente.InfoClient infoCliente, int chiaveclientepb)
    {
        // chiave is passed by reference, so the service call below uses whatever value this leaves
        // in it.
        CalveBex.GestioneCliente.ImpostaCodiceFiscaleMandato(chiaveclientepb, ref chiave);
        // The cache key uses only the contract and internal codes, so two calls with the same pair
        // share one cached table.
        string NameChiave = "PosizioneClienteWS_GetDettaglioAssicurativi" + codiceContratto + "_" + codiceInterno;

        HttpContext sessionContext = HttpContext.Current;

        object oSessionValue = null;

        if ((sessionContext != null) && (sessionContext.Session != null))
        {
            oSessionValue = sessionContext.Session[NameChiave];
        }

        // A cached table is returned as the same object, so a caller that changes it also changes
        // later cached results.
        if (oSessionValue != null)
        {
            return (DataTable)oSessionValue;
        }

        // These keys are read outside the try block: a missing key makes ToString throw
        // NullReferenceException, without the web-service message suffix.
        string url = ConfigurationManager.AppSettings["WSPOSIZIONECLIENTE"].ToString();
        string user = ConfigurationManager.AppSettings["NOMEUTENTENAC"].ToString();
        string password = ConfigurationManager.AppSettings["PASSWORDNAC"].ToString();
        DataTable oRisultato;

        string sProxyServer;
        // PROXY is optional; blank or missing means the client keeps its default proxy.
        if (ConfigurationManager.AppSettings["PROXY"] != null)
            sProxyServer = ConfigurationManager.AppSettings["PROXY"].ToString();
        else
            sProxyServer = "";

        try
        {
            CalveBex.ixbetia.nac.posizionecliente.PosizioneCliente oPosizioneCliente = new CalveBex.ixbetia.nac.posizionecliente.PosizioneCliente();
            oPosizioneCliente.PreAuthenticate = true;
            oPosizioneCliente.Url = url;
            NetworkCredential myCred = new NetworkCredential(user, password);
            oPosizioneCliente.Credentials = myCred;

            if (sProxyServer.Trim() != "")
                oPosizioneCliente.Proxy = new System.Net.WebProxy(sProxyServer);
            // ServicePointManager is process-wide, so this callback applies to every later HTTPS
            // connection in the application, not just this client. It accepts a server certificate
            // only when there are no SSL policy errors.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(VerifyServerCertificate);

            DettaglioAssicurativiRes oDett = oPosizioneCliente.getDettaglioAssicurativi(chiave, codiceContratto, codiceInterno, dettaglioOperazioni, infoCliente);

            oRisultato = new DataTable("DTDETTAGLIOASSICURATIVI");
            oRisultato.Columns.Add("CODICECONTRATTO", typeof(System.String));
            oRisultato.Columns.Add("CODICEINTERNO", typeof(System.String));
            oRisultato.Columns.Add("CODICESOTTOPRODOTTO", typeof(System.String));
            oRisultato.Columns.Add("DELTA", typeof(System.Double));
            oRisultato.Columns.Add("IMPORTOFINALE", typeof(System.Double));
            oRisultato.Columns.Add("IMPORTOINIZIALE", typeof(System.Double));
            oRisultato.Columns.Add("ISINFITTIZIO", typeof(System.String));

            Exception exInner;
            // A reply with no errors may still have zero detail rows, which gives an empty but
            // fully shaped table.
            if (oDett.info.Errors.Length == 0)
            {
                DataRow newRow;
                DettaglioAssicurativi rigaDett;
                for (int i = 0; i < oDett.dettagliAssicurativi.Length; i++)
                {
                    rigaDett = oDett.dettagliAssicurativi[i];
                    newRow = oRisultato.NewRow();
                    newRow["CODICECONTRATTO"] = rigaDett.codiceContratto;
                    newRow["CODICEINTERNO"] = rigaDett.codiceInterno;
                    newRow["CODICESOTTOPRODOTTO"] = rigaDett.codicesottoProdotto;
                    // Banker's rounding: for example 2.125 becomes 2.12, not 2.13.
                    newRow["DELTA"] = Math.Round(rigaDett.delta, 2, MidpointRounding.ToEven);
                    newRow["IMPORTOFINALE"] = Math.Round(rigaDett.importoFinale, 2, MidpointRounding.ToEven);
                    newRow["IMPORTOINIZIALE"] = Math.Round(rigaDett.importoIniziale, 2, MidpointRounding.ToEven);
                    newRow["ISINFITTIZIO"] = rigaDett.isinFittizio;
                    oRisultato.Rows.Add(newRow);
                }
            }
            else
            {
                // Only the first error is used. Code 50 is carried as Data["CodiceErrore"] on an
                // inner exception so that callers can tell it apart.
                if (oDett.info.Errors[0].CodiceErrore == 50)
                {
                    exInner = new Exception();
                    exInner.Data.Add("CodiceErrore", 50);
                    throw new Exception(oDett.info.Errors[0].MessaggioPerUtenteFinale, exInner);
                }
                else
                {
                    throw new Exception(oDett.info.Errors[0].MessaggioPerUtenteFinale);
                }
            }
        }
        catch (Exception ex)
        {
            // Keeping ex.InnerException when it exists preserves the code-50 marker through this
            // rewrap. Any other exception, including table-building failures, becomes the inner
            // exception itself.
            throw new Exception(ex.Message
                            + "; Web Service: PosizioneCliente; Web Method: GetDettaglioAssicurativi", ex.InnerException ?? ex);
        }

        // This is reached only on success, so failures are never cached and the next call retries
        // the service.
        if ((sessionContext != null) && (sessionContext.Session != null))
        {
            sessionContext.Session[NameChiave] = oRisultato;
        }

        return oRisultato;
    }

    private bool VerifyServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
    {
        // Returns true only when the chain and name checks reported no problem.
        return sslPolicyErrors == SslPolicyErrors.None;
    }
}
