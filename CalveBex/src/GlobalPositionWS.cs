/*
 * Calls the GlobalPosition SOAP service and turns each response into a DataTable, or a list of
 * display strings, for the caller. Most methods first pass the client key through
 * GestioneCliente.ImpostaCodiceFiscaleMandato. They then look in the current HTTP session for a
 * table stored under a fixed key and return it at once if one is found. On a miss they read the
 * endpoint, credentials and optional proxy from appSettings, build a new client, install
 * VerifyServerCertificate as the process-wide certificate callback, call the service and check the
 * first error entry of the response. A success code fills the table, code 50 and any other code
 * throw, and only a successfully built table is written back to the session.
 */
using System;
using System.Data;

namespace CalveBex {
    using System.Web.Services;
    using System.Xml.Serialization;

    /// <summary>
    /// Holds no fields, so each call builds its own service client; the only state the methods
    /// share is the ASP.NET session entries and the static ServicePointManager callback they all
    /// assign.
    /// </summary>
    public class GlobalPositionWS
    {

        /// <summary>
        /// Returns the unit-linked balance rows of one contract as DTCONTRATTOUNITLINKEDSALDO,
        /// cached per session and per contract code; chiaveclientepb controls how chiave is
        /// adjusted before it is sent.
        /// </summary>
        public System.Data.DataTable GetContrattoUnitLinkedSaldo(ixbetia.nac.globalposition.ChiaveCliente chiave, string codiceContratto, ixbetia.nac.globalposition.InfoClient infoCliente, int chiaveclientepb)
        {

            // Runs before the cache lookup, so it runs even on a cache hit; the ref argument lets
            // it replace the key object that later goes to getContrattoUnitLinkedSaldo.
            GestioneCliente.ImpostaCodiceFiscaleMandato(chiaveclientepb, ref chiave);

            // The contract code is appended so each contract gets its own session slot: code "A1"
            // gives key "GlobalPositionWS_GetContrattoUnitLinkedSaldoA1", while a null code
            // concatenates as empty and uses the bare key. Nothing from chiave or infoCliente is
            // part of the key.
            string nomeFunctionWS = "GlobalPositionWS_GetContrattoUnitLinkedSaldo" + codiceContratto;
            System.Web.HttpContext sessionContext = System.Web.HttpContext.Current;
            System.Data.DataTable result = null;
            // Outside a web request HttpContext.Current is null, and on handlers without session
            // state Session is null; in both cases the cache is skipped and the service is always
            // called.
            if ((sessionContext != null) && (sessionContext.Session != null))
                result = (System.Data.DataTable)sessionContext.Session[nomeFunctionWS];

            // Any non-null cached table, including one with zero rows, ends the method here
            // without a service call.
            if (result != null)
                return result;



            // These reads sit outside the try block, so a missing WSGLOBALPOSITION, NOMEUTENTENAC
            // or PASSWORDNAC key makes ToString throw NullReferenceException straight to the
            // caller, without the "Web Service" suffix the catch adds.
            string url = System.Configuration.ConfigurationManager.AppSettings["WSGLOBALPOSITION"].ToString();
            string nomeUtente = System.Configuration.ConfigurationManager.AppSettings["NOMEUTENTENAC"].ToString();
            string password = System.Configuration.ConfigurationManager.AppSettings["PASSWORDNAC"].ToString();

            string proxy;
            // PROXY is the only optional setting; when absent it becomes an empty string, which
            // the check before the proxy assignment treats as no explicit proxy.
            if (System.Configuration.ConfigurationManager.AppSettings["PROXY"] != null)
                proxy = System.Configuration.ConfigurationManager.AppSettings["PROXY"].ToString();
            else
                proxy = "";

            try
            {

                // A new client per call means URL, credentials and proxy always reflect the
                // configuration read just above.
                ixbetia.nac.globalposition.GlobalPosition ws = new ixbetia.nac.globalposition.GlobalPosition();
                ws.PreAuthenticate = true;
                ws.Url = url;
                // The user name and password from configuration are attached to the client for the
                // service's authentication.
                System.Net.NetworkCredential authenticationCredentials = new System.Net.NetworkCredential(nomeUtente, password);
                ws.Credentials = authenticationCredentials;
                // Because of Trim, a value made only of spaces also counts as empty and leaves the
                // client's default proxy in place.
                if (proxy.Trim() != "")
                    ws.Proxy = new System.Net.WebProxy(proxy);
                // ServerCertificateValidationCallback is static on ServicePointManager, so this
                // replaces the callback for every HTTPS request in the process, not only for this
                // client; it must be set before the service call on the next line.
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(VerifyServerCertificate);

                // A synchronous call: the request thread waits for the answer, and transport or
                // SOAP failures thrown here are caught by the catch below and wrapped like service
                // errors.
                ixbetia.nac.globalposition.ContrattoUnitLinkedSaldoRes tuttiContrattiUnitLinkedSaldo = ws.getContrattoUnitLinkedSaldo(chiave, codiceContratto, infoCliente);

                // Table and schema are built before the error check; on an error they are dropped
                // by the throw and never cached.
                result = new System.Data.DataTable("DTCONTRATTOUNITLINKEDSALDO");
                result.Columns.Add("CODICECONTRATTO", typeof(string));
                result.Columns.Add("CODICEINTERNO", typeof(string));
                result.Columns.Add("CODICESOTTOPRODOTTO", typeof(string));
                result.Columns.Add("CONTROVALORE", typeof(double));
                result.Columns.Add("DATADIRIFERIMENTO", typeof(string));
                result.Columns.Add("ISINFITTIZIO", typeof(string));
                result.Columns.Add("COD_ISIN_SOTTOSTANTE", typeof(string));
                result.Columns.Add("COD_MAF_SOTTOSTANTE", typeof(string));

                // Only the first entry of info.errors is examined, and only code 0 counts as
                // success here; a null info, a null errors array or an empty one throws inside the
                // try and so is wrapped by the catch.
                if (tuttiContrattiUnitLinkedSaldo.info.errors[0].codiceErrore == 0)
                {

                    // A null tuttiContrattiUnitLinkedSaldo collection with code 0 also throws here
                    // and is reported through the catch.
                    foreach (ixbetia.nac.globalposition.ContrattoUnitLinkedSaldo cus in tuttiContrattiUnitLinkedSaldo.tuttiContrattiUnitLinkedSaldo)
                    {
                        // NewRow gives a detached row shaped like the table, with every column at
                        // DBNull.Value until assigned; it joins the table only when Rows.Add runs.
                        System.Data.DataRow Row = result.NewRow();
                        Row["CODICECONTRATTO"] = cus.codiceContratto;
                        Row["CODICEINTERNO"] = cus.codiceInterno;
                        Row["CODICESOTTOPRODOTTO"] = cus.codicesottoProdotto;
                        Row["CONTROVALORE"] = cus.controvalore;
                        Row["DATADIRIFERIMENTO"] = cus.datadiRiferimento;
                        Row["COD_ISIN_SOTTOSTANTE"] = cus.codiceISINsottostante;
                        Row["COD_MAF_SOTTOSTANTE"] = cus.codiceMAFsottostante;
                        // When no fictitious ISIN comes back (null or ""), the underlying ISIN
                        // fills ISINFITTIZIO, so this column is always assigned: isinFittizio ""
                        // with codiceISINsottostante "X" stores "X".
                        if ((cus.isinFittizio != null)&&(cus.isinFittizio != ""))
                            Row["ISINFITTIZIO"] = cus.isinFittizio;
                        else
                            Row["ISINFITTIZIO"] = cus.codiceISINsottostante;
                        result.Rows.Add(Row);
                    }
                }
                else
                {
                    // Code 50 is flagged separately: an inner exception carries
                    // Data["CodiceErrore"] = 50, so callers can tell it from other service errors
                    // even after the catch wraps it.
                    if (tuttiContrattiUnitLinkedSaldo.info.errors[0].codiceErrore == 50)
                    {
                        Exception myCustomException = new Exception();
                        myCustomException.Data.Add("CodiceErrore", 50);
                        throw new Exception(tuttiContrattiUnitLinkedSaldo.info.errors[0].messaggioPerUtenteFinale, myCustomException);
                    }
                    else
                        throw new Exception(tuttiContrattiUnitLinkedSaldo.info.errors[0].messaggioPerUtenteFinale);
                }
            }
            catch (Exception ex)
            {
                // The wrap keeps the code-50 flag reachable: for code 50, ex.InnerException is the
                // flag exception and becomes the new inner; for other errors without an inner
                // exception, ex itself becomes the inner. Service message "M" with code 50
                // surfaces as "M; Web Service: GlobalPosition; Web Method:
                // GetContrattoUnitLinkedSaldo" with InnerException.Data["CodiceErrore"] equal to
                // 50. An exception that already had an inner one is replaced in the chain by that
                // inner exception.
                throw new Exception(ex.Message + "; Web Service: GlobalPosition; Web Method: GetContrattoUnitLinkedSaldo", ex.InnerException ?? ex);
            }
            // Reached only on success, so the session only ever holds complete tables; after a
            // throw the slot stays empty and the next call tries the service again.
            if ((sessionContext != null) && (sessionContext.Session != null))
                sessionContext.Session[nomeFunctionWS] = result;
            return result;
        }

        /// <summary>
        /// Returns the summary of all of the client's contracts as DTCONTRATTOSINTESIPERCLIENTE,
        /// including the CVN column, cached in the session under one fixed key.
        /// </summary>
        public System.Data.DataTable GetContrattoSintesiPerCliente(ixbetia.nac.globalposition.ChiaveCliente chiave, ixbetia.nac.globalposition.InfoClient infoCliente, int chiaveclientepb)
        {

            GestioneCliente.ImpostaCodiceFiscaleMandato(chiaveclientepb, ref chiave);

            // No argument is part of this key, so within one session every later call returns the
            // first cached table, whatever chiave or infoCliente it passes.
            string nomeFunctionWS = "GlobalPositionWS_GetContrattoSintesiPerCliente";
            System.Web.HttpContext sessionContext = System.Web.HttpContext.Current;
            System.Data.DataTable result = null;
            // Same session guard as the other cached methods: without a request or session state
            // the lookup and the store are both skipped.
            if ((sessionContext != null) && (sessionContext.Session != null))
                result = (System.Data.DataTable)sessionContext.Session[nomeFunctionWS];

            if (result != null)
                return result;

            // Read outside the try, so missing settings fail with NullReferenceException and are
            // not wrapped.
            string url = System.Configuration.ConfigurationManager.AppSettings["WSGLOBALPOSITION"].ToString();
            string nomeUtente = System.Configuration.ConfigurationManager.AppSettings["NOMEUTENTENAC"].ToString();
            string password = System.Configuration.ConfigurationManager.AppSettings["PASSWORDNAC"].ToString();

            string proxy;
            if (System.Configuration.ConfigurationManager.AppSettings["PROXY"] != null)
                proxy = System.Configuration.ConfigurationManager.AppSettings["PROXY"].ToString();
            else
                proxy = "";
            try
            {
                ixbetia.nac.globalposition.GlobalPosition ws = new ixbetia.nac.globalposition.GlobalPosition();
                ws.PreAuthenticate = true;
                ws.Url = url;
                System.Net.NetworkCredential authenticationCredentials = new System.Net.NetworkCredential(nomeUtente, password);
                ws.Credentials = authenticationCredentials;
                if (proxy.Trim() != "")
                    ws.Proxy = new System.Net.WebProxy(proxy);
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(VerifyServerCertificate);

                ixbetia.nac.globalposition.ContrattoSintesiperClienteRes tuttiContrattiSintesi = ws.getContrattoSintesiperCliente(chiave, infoCliente);

                // Column names here are mixed case; the row writes below such as
                // Row["CODICECONTRATTO"] still resolve, because DataColumnCollection matches a
                // name case-insensitively when only one column fits.
                result = new System.Data.DataTable("DTCONTRATTOSINTESIPERCLIENTE");
                result.Columns.Add("codiceContratto", typeof(string));
                result.Columns.Add("numeroPolizza", typeof(string));
                result.Columns.Add("Rubricato", typeof(string));
                result.Columns.Add("CustodiaGaranzia", typeof(string));
                result.Columns.Add("tipoProdotto", typeof(string));
                result.Columns.Add("codiceInterno", typeof(string));
                result.Columns.Add("isin", typeof(string));
                result.Columns.Add("conto", typeof(string));
                result.Columns.Add("codicesottoProdotto", typeof(string));
                result.Columns.Add("codiceMAF", typeof(string));

                result.Columns.Add("pctKey", typeof(string));
                result.Columns.Add("pctTitoloCollegato", typeof(string));
                result.Columns.Add("pctDescrizionteTitoloCollegato", typeof(string));

                // quote, prezzo and ctv, the rendimento columns, valore and CVN are typed double,
                // while the dates stay strings exactly as the service sends them.
                result.Columns.Add("quote", typeof(double));
                result.Columns.Add("prezzo", typeof(double));
                result.Columns.Add("ctv", typeof(double));

                result.Columns.Add("partvia", typeof(string));
                result.Columns.Add("partviaal", typeof(string));
                result.Columns.Add("datadiRiferimento", typeof(string));
                result.Columns.Add("datadiSottoscrizione", typeof(string));
                result.Columns.Add("dataValNavAl", typeof(string));
                result.Columns.Add("codiceStato", typeof(string));

                result.Columns.Add("dataInizioRendimento", typeof(string));
                result.Columns.Add("dataTrimestreRendimento", typeof(string));

                result.Columns.Add("rendimentoDaSottoscrizione", typeof(double));
                result.Columns.Add("rendimentoDaInizioTrimestre", typeof(double));

                result.Columns.Add("dataAnnoRendimento", typeof(string));

                result.Columns.Add("rendimentoDaInizioAnno", typeof(double));
                result.Columns.Add("valore", typeof(double));
                result.Columns.Add("CVN", typeof(double));

                // Only code 0 is success here, unlike the partite viaggianti and intestatari
                // calls, which also accept 20.
                if (tuttiContrattiSintesi.info.errors[0].codiceErrore == 0)
                {
                    foreach (ixbetia.nac.globalposition.ContrattoSintesiperCliente cus in tuttiContrattiSintesi.tuttiContrattiSintesi)
                    {
                        System.Data.DataRow Row = result.NewRow();
                        Row["CODICECONTRATTO"] = cus.codiceContratto;
                        Row["numeroPolizza"] = cus.numeroPolizza;
                        Row["Rubricato"] = cus.Rubricato;
                        // A null or empty CustodiaGaranzia leaves the column unassigned, so it
                        // keeps DBNull.Value from NewRow instead of holding "".
                        if ((cus.CustodiaGaranzia != null) && (cus.CustodiaGaranzia != ""))
                            Row["CustodiaGaranzia"] = cus.CustodiaGaranzia;
                        Row["tipoProdotto"] = cus.tipoProdotto;
                        Row["codiceInterno"] = cus.codiceInterno;
                        Row["conto"] = cus.Conto;
                        Row["codicesottoProdotto"] = cus.codicesottoProdotto;
                        Row["codiceMAF"] = cus.codiceMAF;

                        Row["pctKey"] = cus.pctKey;
                        Row["pctTitoloCollegato"] = cus.pctTitoloCollegato;
                        Row["pctDescrizionteTitoloCollegato"] = cus.pctDescrizionteTitoloCollegato;

                        // The same applies to isin: an empty value stays DBNull.Value.
                        if ((cus.isin != null) && (cus.isin != ""))
                            Row["isin"] = cus.isin;
                        Row["quote"] = cus.quote;
                        Row["prezzo"] = cus.prezzo;
                        Row["ctv"] = cus.ctv;
                        Row["partvia"] = cus.partvia;
                        Row["partviaal"] = cus.partviaal;
                        Row["datadiRiferimento"] = cus.datadiRiferimento;
                        // For product types DT, FI, GE, GES or GP, compared after Trim and ToUpper
                        // so " gp " qualifies, the subscription column takes dataInizioRendimento
                        // when that is non-empty and otherwise falls back to datadiSottoscrizione.
                        // Every other type, and a null or empty tipoProdotto, always gets
                        // datadiSottoscrizione. With tipoProdotto "GE" and dataInizioRendimento
                        // "", the fallback applies.
                        if ((cus.tipoProdotto != null) && (cus.tipoProdotto != "") && ((cus.tipoProdotto.Trim().ToUpper() == "DT") ||
                            cus.tipoProdotto.Trim().ToUpper() == "FI" ||
                            cus.tipoProdotto.Trim().ToUpper() == "GE" ||
                            cus.tipoProdotto.Trim().ToUpper() == "GES" ||
                            cus.tipoProdotto.Trim().ToUpper() == "GP")
                            )
                        {
                            if ((cus.dataInizioRendimento != null) && (cus.dataInizioRendimento != ""))
                                Row["datadiSottoscrizione"] = cus.dataInizioRendimento;
                            else
                                Row["datadiSottoscrizione"] = cus.datadiSottoscrizione;

                        }
                        else
                            Row["datadiSottoscrizione"] = cus.datadiSottoscrizione;
                        Row["dataValNavAl"] = cus.dataValNavAl;
                        Row["codiceStato"] = cus.codiceStato;
                        // dataInizioRendimento is still written to its own column, so for the five
                        // types above the same value can appear in both columns.
                        Row["dataInizioRendimento"] = cus.dataInizioRendimento;
                        Row["dataTrimestreRendimento"] = cus.dataTrimestreRendimento;
                        Row["rendimentoDaSottoscrizione"] = cus.rendimentoDaSottoscrizione;
                        Row["rendimentoDaInizioTrimestre"] = cus.rendimentoDaInizioTrimestre;
                        Row["dataAnnoRendimento"] = cus.dataAnnoRendimento;
                        Row["rendimentoDaInizioAnno"] = cus.rendimentoDaInizioAnno;
                        Row["valore"] = cus.valore;
                        Row["CVN"] = cus.CVN;
                        
                        result.Rows.Add(Row);
                    }
                }
                else
                {
                    // Both branches end in a throw, so an error never reaches the session store
                    // after the try.
                    if (tuttiContrattiSintesi.info.errors[0].codiceErrore == 50)
                    {
                        Exception myCustomException = new Exception();
                        myCustomException.Data.Add("CodiceErrore", 50);
                        throw new Exception(tuttiContrattiSintesi.info.errors[0].messaggioPerUtenteFinale, myCustomException);
                    }
                    else
                        throw new Exception(tuttiContrattiSintesi.info.errors[0].messaggioPerUtenteFinale);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "; Web Service: GlobalPosition; Web Method: GetContrattoSintesiPerCliente", ex.InnerException ?? ex);
            }
            // Written only after a full successful fill; an exception skips this store.
            if ((sessionContext != null) && (sessionContext.Session != null))
                sessionContext.Session[nomeFunctionWS] = result;
            return result;
        }

        /// <summary>
        /// Calls the same getContrattoSintesiperCliente operation and names the table the same way
        /// as GetContrattoSintesiPerCliente. It has no CVN column, never writes isin and never
        /// swaps the subscription date. A separate session slot lets both shapes be cached side by
        /// side.
        /// </summary>
        public System.Data.DataTable GetContrattoSintesiPerClienteCaricamentoAsul(ixbetia.nac.globalposition.ChiaveCliente chiave, ixbetia.nac.globalposition.InfoClient infoCliente, int chiaveclientepb)
        {

            GestioneCliente.ImpostaCodiceFiscaleMandato(chiaveclientepb, ref chiave);

            // Differs from the key in GetContrattoSintesiPerCliente, so the two variants never
            // return each other's table.
            string nomeFunctionWS = "GlobalPositionWS_GetContrattoSintesiPerClienteCaricamentoAsul";
            System.Web.HttpContext sessionContext = System.Web.HttpContext.Current;
            System.Data.DataTable result = null;
            if ((sessionContext != null) && (sessionContext.Session != null))
                result = (System.Data.DataTable)sessionContext.Session[nomeFunctionWS];

            if (result != null)
                return result;

            string url = System.Configuration.ConfigurationManager.AppSettings["WSGLOBALPOSITION"].ToString();
            string nomeUtente = System.Configuration.ConfigurationManager.AppSettings["NOMEUTENTENAC"].ToString();
            string password = System.Configuration.ConfigurationManager.AppSettings["PASSWORDNAC"].ToString();

            string proxy;
            if (System.Configuration.ConfigurationManager.AppSettings["PROXY"] != null)
                proxy = System.Configuration.ConfigurationManager.AppSettings["PROXY"].ToString();
            else
                proxy = "";
            try
            {
                ixbetia.nac.globalposition.GlobalPosition ws = new ixbetia.nac.globalposition.GlobalPosition();
                ws.PreAuthenticate = true;
                ws.Url = url;
                System.Net.NetworkCredential authenticationCredentials = new System.Net.NetworkCredential(nomeUtente, password);
                ws.Credentials = authenticationCredentials;
                if (proxy.Trim() != "")
                    ws.Proxy = new System.Net.WebProxy(proxy);
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(VerifyServerCertificate);

                ixbetia.nac.globalposition.ContrattoSintesiperClienteRes tuttiContrattiSintesi = ws.getContrattoSintesiperCliente(chiave, infoCliente);

                // Shares the DTCONTRATTOSINTESIPERCLIENTE name with the other variant, so code
                // that must tell the two apart has to inspect the columns, such as whether CVN
                // exists.
                result = new System.Data.DataTable("DTCONTRATTOSINTESIPERCLIENTE");
                result.Columns.Add("codiceContratto", typeof(string));
                result.Columns.Add("numeroPolizza", typeof(string));
                result.Columns.Add("Rubricato", typeof(string));
                result.Columns.Add("CustodiaGaranzia", typeof(string));
                result.Columns.Add("tipoProdotto", typeof(string));
                result.Columns.Add("codiceInterno", typeof(string));
                // Declared, but no row assignment below targets it, so isin is DBNull.Value in
                // every row of this table.
                result.Columns.Add("isin", typeof(string));
                result.Columns.Add("conto", typeof(string));
                result.Columns.Add("codicesottoProdotto", typeof(string));
                result.Columns.Add("codiceMAF", typeof(string));

                result.Columns.Add("pctKey", typeof(string));
                result.Columns.Add("pctTitoloCollegato", typeof(string));
                result.Columns.Add("pctDescrizionteTitoloCollegato", typeof(string));

                result.Columns.Add("quote", typeof(double));
                result.Columns.Add("prezzo", typeof(double));
                result.Columns.Add("ctv", typeof(double));

                result.Columns.Add("partvia", typeof(string));
                result.Columns.Add("partviaal", typeof(string));
                result.Columns.Add("datadiRiferimento", typeof(string));
                result.Columns.Add("datadiSottoscrizione", typeof(string));
                result.Columns.Add("dataValNavAl", typeof(string));
                result.Columns.Add("codiceStato", typeof(string));

                result.Columns.Add("dataInizioRendimento", typeof(string));
                result.Columns.Add("dataTrimestreRendimento", typeof(string));

                result.Columns.Add("rendimentoDaSottoscrizione", typeof(double));
                result.Columns.Add("rendimentoDaInizioTrimestre", typeof(double));

                result.Columns.Add("dataAnnoRendimento", typeof(string));

                result.Columns.Add("rendimentoDaInizioAnno", typeof(double));
                result.Columns.Add("valore", typeof(double));

                // Only code 0 fills the table; codes 50 and others throw as in the other summary
                // method.
                if (tuttiContrattiSintesi.info.errors[0].codiceErrore == 0)
                {
                    foreach (ixbetia.nac.globalposition.ContrattoSintesiperCliente cus in tuttiContrattiSintesi.tuttiContrattiSintesi)
                    {
                        System.Data.DataRow Row = result.NewRow();
                        Row["CODICECONTRATTO"] = cus.codiceContratto;
                        Row["numeroPolizza"] = cus.numeroPolizza;
                        Row["Rubricato"] = cus.Rubricato;
                        if ((cus.CustodiaGaranzia != null) && (cus.CustodiaGaranzia != ""))
                            Row["CustodiaGaranzia"] = cus.CustodiaGaranzia;
                        Row["tipoProdotto"] = cus.tipoProdotto;
                        Row["codiceInterno"] = cus.codiceInterno;
                        Row["conto"] = cus.Conto;
                        Row["codicesottoProdotto"] = cus.codicesottoProdotto;
                        Row["codiceMAF"] = cus.codiceMAF;

                        Row["pctKey"] = cus.pctKey;
                        Row["pctTitoloCollegato"] = cus.pctTitoloCollegato;
                        Row["pctDescrizionteTitoloCollegato"] = cus.pctDescrizionteTitoloCollegato;

                        Row["quote"] = cus.quote;
                        Row["prezzo"] = cus.prezzo;
                        Row["ctv"] = cus.ctv;
                        Row["partvia"] = cus.partvia;
                        Row["partviaal"] = cus.partviaal;
                        Row["datadiRiferimento"] = cus.datadiRiferimento;
                        // Always the raw subscription date here, whatever tipoProdotto is.
                        Row["datadiSottoscrizione"] = cus.datadiSottoscrizione;
                        Row["dataValNavAl"] = cus.dataValNavAl;
                        Row["codiceStato"] = cus.codiceStato;
                        Row["dataInizioRendimento"] = cus.dataInizioRendimento;
                        Row["dataTrimestreRendimento"] = cus.dataTrimestreRendimento;
                        Row["rendimentoDaSottoscrizione"] = cus.rendimentoDaSottoscrizione;
                        Row["rendimentoDaInizioTrimestre"] = cus.rendimentoDaInizioTrimestre;
                        Row["dataAnnoRendimento"] = cus.dataAnnoRendimento;
                        Row["rendimentoDaInizioAnno"] = cus.rendimentoDaInizioAnno;
                        Row["valore"] = cus.valore;
                        result.Rows.Add(Row);
                    }
                }
                else
                {
                    if (tuttiContrattiSintesi.info.errors[0].codiceErrore == 50)
                    {
                        Exception myCustomException = new Exception();
                        myCustomException.Data.Add("CodiceErrore", 50);
                        throw new Exception(tuttiContrattiSintesi.info.errors[0].messaggioPerUtenteFinale, myCustomException);
                    }
                    else
                        throw new Exception(tuttiContrattiSintesi.info.errors[0].messaggioPerUtenteFinale);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "; Web Service: GlobalPosition; Web Method: GetContrattoSintesiPerCliente", ex.InnerException ?? ex);
            }
            // Stored under this variant's own key, leaving the other summary slot untouched.
            if ((sessionContext != null) && (sessionContext.Session != null))
                sessionContext.Session[nomeFunctionWS] = result;
            return result;
        }


        /// <summary>
        /// Returns the accounting and available balance of one current account as a single-row
        /// table. Unlike the other methods it neither passes chiave through GestioneCliente nor
        /// uses the session, so every call reaches the service.
        /// </summary>
        public System.Data.DataTable GetContrattoContoCorrenteSaldo(ixbetia.nac.globalposition.ChiaveCliente chiave, string conto, ixbetia.nac.globalposition.InfoClient infoCliente)
        {

            string url = System.Configuration.ConfigurationManager.AppSettings["WSGLOBALPOSITION"].ToString();
            string nomeUtente = System.Configuration.ConfigurationManager.AppSettings["NOMEUTENTENAC"].ToString();
            string password = System.Configuration.ConfigurationManager.AppSettings["PASSWORDNAC"].ToString();

            string proxy;
            if (System.Configuration.ConfigurationManager.AppSettings["PROXY"] != null)
                proxy = System.Configuration.ConfigurationManager.AppSettings["PROXY"].ToString();
            else
                proxy = "";
            // Every path through the try either assigns result or throws, so it is definitely
            // assigned at the return.
            System.Data.DataTable result;
            try
            {
                ixbetia.nac.globalposition.GlobalPosition ws = new ixbetia.nac.globalposition.GlobalPosition();
                ws.PreAuthenticate = true;
                ws.Url = url;
                System.Net.NetworkCredential authenticationCredentials = new System.Net.NetworkCredential(nomeUtente, password);
                ws.Credentials = authenticationCredentials;
                if (proxy.Trim() != "")
                    ws.Proxy = new System.Net.WebProxy(proxy);
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(VerifyServerCertificate);

                ixbetia.nac.globalposition.ContrattoContoCorrenteSaldoRes tuttiContrattiContoCorrentiSaldo = ws.getContrattoContoCorrenteSaldo(chiave, conto, infoCliente);

                result = new System.Data.DataTable("DTCONTRATTOCONTOCORRENTESALDO");
                // Balances use decimal columns, unlike the double columns of the contract tables.
                result.Columns.Add("SaldoContabile", typeof(decimal));
                result.Columns.Add("SaldoDisponibile", typeof(decimal));

                if (tuttiContrattiContoCorrentiSaldo.info.errors[0].codiceErrore == 0)
                {
                    // Success yields exactly one row in column order SaldoContabile,
                    // SaldoDisponibile; Convert.ToDecimal turns a null into 0, and a value it
                    // cannot convert throws inside the try and is wrapped by the catch.
                    result.Rows.Add(new object[] {
                                                Convert.ToDecimal(tuttiContrattiContoCorrentiSaldo.contrattoContoCorrenteSaldo.saldoContabile),
                                                Convert.ToDecimal(tuttiContrattiContoCorrentiSaldo.contrattoContoCorrenteSaldo.saldoDisponibile) });

                }
                else
                {
                    // The code-50 flag is built the same way as in the cached methods, so callers
                    // can check it uniformly.
                    if (tuttiContrattiContoCorrentiSaldo.info.errors[0].codiceErrore == 50)
                    {
                        Exception myCustomException = new Exception();
                        myCustomException.Data.Add("CodiceErrore", 50);
                        throw new Exception(tuttiContrattiContoCorrentiSaldo.info.errors[0].messaggioPerUtenteFinale, myCustomException);
                    }
                    else
                        throw new Exception(tuttiContrattiContoCorrentiSaldo.info.errors[0].messaggioPerUtenteFinale);
                    
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "; Web Service: GlobalPosition; Web Method: getContrattoContoCorrenteSaldo", ex.InnerException ?? ex);
            }
            return result;
        }

        /// <summary>
        /// Returns the PartiteViaggiantiInv entries as DTPARTITEVIAGGIANTIINV, cached per session
        /// under a fixed key that holds nothing from the arguments.
        /// </summary>
        public System.Data.DataTable GetPartiteViaggiantiInv(ixbetia.nac.globalposition.ChiaveCliente chiave, ixbetia.nac.globalposition.InfoClient infoCliente, int chiaveclientepb)
        {

            // Adjusts chiave before the cache check, as the other cached methods do.
            GestioneCliente.ImpostaCodiceFiscaleMandato(chiaveclientepb, ref chiave);

            string nomeFunctionWS = "GlobalPositionWS_GetPartiteViaggiantiInv";
            System.Web.HttpContext sessionContext = System.Web.HttpContext.Current;
            System.Data.DataTable result = null;
            if ((sessionContext != null) && (sessionContext.Session != null))
                result = (System.Data.DataTable)sessionContext.Session[nomeFunctionWS];

            if (result != null)
                return result;



            string url = System.Configuration.ConfigurationManager.AppSettings["WSGLOBALPOSITION"].ToString();
            string nomeUtente = System.Configuration.ConfigurationManager.AppSettings["NOMEUTENTENAC"].ToString();
            string password = System.Configuration.ConfigurationManager.AppSettings["PASSWORDNAC"].ToString();

            string proxy;
            if (System.Configuration.ConfigurationManager.AppSettings["PROXY"] != null)
                proxy = System.Configuration.ConfigurationManager.AppSettings["PROXY"].ToString();
            else
                proxy = "";

            try
            {
                ixbetia.nac.globalposition.GlobalPosition ws = new ixbetia.nac.globalposition.GlobalPosition();
                ws.PreAuthenticate = true;
                ws.Url = url;
                System.Net.NetworkCredential authenticationCredentials = new System.Net.NetworkCredential(nomeUtente, password);
                ws.Credentials = authenticationCredentials;
                if (proxy.Trim() != "")
                    ws.Proxy = new System.Net.WebProxy(proxy);
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(VerifyServerCertificate);

                ixbetia.nac.globalposition.PartiteViaggiantiInvRes tuttiPartiteViaggianti = ws.getPartiteViaggiantiInv(chiave, infoCliente);

                // Schema and column names match DTPARTITEVIAGGIANTIDISINV, so callers can handle
                // both tables the same way.
                result = new System.Data.DataTable("DTPARTITEVIAGGIANTIINV");
                result.Columns.Add("codiceConferimento", typeof(string));
                result.Columns.Add("descrizioneProdotto", typeof(string));
                result.Columns.Add("importoVersato", typeof(decimal));
                result.Columns.Add("dataDiAcquisizione", typeof(string));
                result.Columns.Add("dataDiIncasso", typeof(string));
                result.Columns.Add("dataValutaFondi", typeof(string));
                result.Columns.Add("nota", typeof(string));

                // Code 20 is accepted alongside 0, and the loop runs for both codes, so with 20
                // the PartiteViaggiantiInv collection must still be non-null or the loop throws
                // and the catch wraps it; a non-null but empty collection gives a table with no
                // rows that is still cached.
                if (tuttiPartiteViaggianti.info.errors[0].codiceErrore == 0 || tuttiPartiteViaggianti.info.errors[0].codiceErrore == 20)
                {
                    foreach (ixbetia.nac.globalposition.PartiteViaggiantiInv pv in tuttiPartiteViaggianti.PartiteViaggiantiInv)
                    {
                        System.Data.DataRow Row = result.NewRow();
                        Row["codiceConferimento"] = pv.codiceConferimento;
                        // Service fields and column names differ: descrProdotto fills
                        // descrizioneProdotto, dataAcquisizione fills dataDiAcquisizione,
                        // dataIncasso fills dataDiIncasso and dataValutaFondo fills
                        // dataValutaFondi.
                        Row["descrizioneProdotto"] = pv.descrProdotto;
                        Row["importoVersato"] = pv.importoVersato;
                        Row["dataDiAcquisizione"] = pv.dataAcquisizione;
                        Row["dataDiIncasso"] = pv.dataIncasso;
                        Row["dataValutaFondi"] = pv.dataValutaFondo;
                        Row["nota"] = pv.nota;
                        result.Rows.Add(Row);
                    }
                }
                else
                {
                    if (tuttiPartiteViaggianti.info.errors[0].codiceErrore == 50)
                    {
                        Exception myCustomException = new Exception();
                        myCustomException.Data.Add("CodiceErrore", 50);
                        throw new Exception(tuttiPartiteViaggianti.info.errors[0].messaggioPerUtenteFinale, myCustomException);
                    }
                    else
                        throw new Exception(tuttiPartiteViaggianti.info.errors[0].messaggioPerUtenteFinale);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "; Web Service: GlobalPosition; Web Method: GetPartiteViaggiantiInv", ex.InnerException ?? ex);
            }

            // Reached only without an exception, so the session never holds a partial table.
            if ((sessionContext != null) && (sessionContext.Session != null))
                sessionContext.Session[nomeFunctionWS] = result;
            return result;
        }


        /// <summary>
        /// Same flow as GetPartiteViaggiantiInv, using the getPartiteViaggiantiDisInv call, its row
        /// type and the DTPARTITEVIAGGIANTIDISINV table name, with its own session slot.
        /// </summary>
        public System.Data.DataTable GetPartiteViaggiantiDisInv(ixbetia.nac.globalposition.ChiaveCliente chiave, ixbetia.nac.globalposition.InfoClient infoCliente, int chiaveclientepb)
        {

            GestioneCliente.ImpostaCodiceFiscaleMandato(chiaveclientepb, ref chiave);

            // Separate from the Inv key, so both lists can be cached in the same session.
            string nomeFunctionWS = "GlobalPositionWS_GetPartiteViaggiantiDisInv";
            System.Web.HttpContext sessionContext = System.Web.HttpContext.Current;
            System.Data.DataTable result = null;
            if ((sessionContext != null) && (sessionContext.Session != null))
                result = (System.Data.DataTable)sessionContext.Session[nomeFunctionWS];

            if (result != null)
                return result;

            string url = System.Configuration.ConfigurationManager.AppSettings["WSGLOBALPOSITION"].ToString();
            string nomeUtente = System.Configuration.ConfigurationManager.AppSettings["NOMEUTENTENAC"].ToString();
            string password = System.Configuration.ConfigurationManager.AppSettings["PASSWORDNAC"].ToString();

            string proxy;
            if (System.Configuration.ConfigurationManager.AppSettings["PROXY"] != null)
                proxy = System.Configuration.ConfigurationManager.AppSettings["PROXY"].ToString();
            else
                proxy = "";

            try
            {
                ixbetia.nac.globalposition.GlobalPosition ws = new ixbetia.nac.globalposition.GlobalPosition();
                ws.PreAuthenticate = true;
                ws.Url = url;
                System.Net.NetworkCredential authenticationCredentials = new System.Net.NetworkCredential(nomeUtente, password);
                ws.Credentials = authenticationCredentials;
                if (proxy.Trim() != "")
                    ws.Proxy = new System.Net.WebProxy(proxy);
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(VerifyServerCertificate);

                ixbetia.nac.globalposition.PartiteViaggiantiDisInvRes tuttiPartiteViaggiantiDisInv = ws.getPartiteViaggiantiDisInv(chiave, infoCliente);

                result = new System.Data.DataTable("DTPARTITEVIAGGIANTIDISINV");

                result.Columns.Add("codiceConferimento", typeof(string));
                result.Columns.Add("descrizioneProdotto", typeof(string));
                result.Columns.Add("importoVersato", typeof(decimal));
                result.Columns.Add("dataDiAcquisizione", typeof(string));
                result.Columns.Add("dataDiIncasso", typeof(string));
                result.Columns.Add("dataValutaFondi", typeof(string));
                result.Columns.Add("nota", typeof(string));

                // As in the Inv method, code 20 counts as success and the rows are still read from
                // the response.
                if (tuttiPartiteViaggiantiDisInv.info.errors[0].codiceErrore == 0 || tuttiPartiteViaggiantiDisInv.info.errors[0].codiceErrore == 20)
                {
                    foreach (ixbetia.nac.globalposition.PartiteViaggiantiDisInv pv in tuttiPartiteViaggiantiDisInv.PartiteViaggiantiDisInv)
                    {
                        System.Data.DataRow Row = result.NewRow();
                        // Field-to-column mapping is the same as in the Inv method; keep the two
                        // in step if the schema changes.
                        Row["codiceConferimento"] = pv.codiceConferimento;
                        Row["descrizioneProdotto"] = pv.descrProdotto;
                        Row["importoVersato"] = pv.importoVersato;
                        Row["dataDiAcquisizione"] = pv.dataAcquisizione;
                        Row["dataDiIncasso"] = pv.dataIncasso;
                        Row["dataValutaFondi"] = pv.dataValutaFondo;
                        Row["nota"] = pv.nota;
                        result.Rows.Add(Row);
                    }
                }
                else
                {
                    if (tuttiPartiteViaggiantiDisInv.info.errors[0].codiceErrore == 50)
                    {
                        Exception myCustomException = new Exception();
                        myCustomException.Data.Add("CodiceErrore", 50);
                        throw new Exception(tuttiPartiteViaggiantiDisInv.info.errors[0].messaggioPerUtenteFinale, myCustomException);
                    }
                    else
                        throw new Exception(tuttiPartiteViaggiantiDisInv.info.errors[0].messaggioPerUtenteFinale);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "; Web Service: GlobalPosition; Web Method: GetPartiteViaggiantiDisInv", ex.InnerException ?? ex);
            }
            // Stores the table only on success.
            if ((sessionContext != null) && (sessionContext.Session != null))
                sessionContext.Session[nomeFunctionWS] = result;
            return result;

        }

        /// <summary>
        /// Returns the PartiteViaggianti entries as DTPARTITEVIAGGIANTI, with their own
        /// twelve-column schema, cached per session.
        /// </summary>
        public System.Data.DataTable GetPartiteViaggianti(ixbetia.nac.globalposition.ChiaveCliente chiave, ixbetia.nac.globalposition.InfoClient infoCliente, int chiaveclientepb)
        {

            GestioneCliente.ImpostaCodiceFiscaleMandato(chiaveclientepb, ref chiave);
            
            string nomeFunctionWS = "GlobalPositionWS_GetPartiteViaggianti";
            System.Web.HttpContext sessionContext = System.Web.HttpContext.Current;
            System.Data.DataTable result = null;
            if ((sessionContext != null) && (sessionContext.Session != null))
                result = (System.Data.DataTable)sessionContext.Session[nomeFunctionWS];

            if (result != null)
                return result;


            // Created before the try, unlike the other methods, but its columns are added only
            // after the service answers; any exception still leaves before the session store, so
            // this table is never cached without its schema.
            result = new System.Data.DataTable("DTPARTITEVIAGGIANTI");
            string url = System.Configuration.ConfigurationManager.AppSettings["WSGLOBALPOSITION"].ToString();
            string nomeUtente = System.Configuration.ConfigurationManager.AppSettings["NOMEUTENTENAC"].ToString();
            string password = System.Configuration.ConfigurationManager.AppSettings["PASSWORDNAC"].ToString();

            string proxy;
            if (System.Configuration.ConfigurationManager.AppSettings["PROXY"] != null)
                proxy = System.Configuration.ConfigurationManager.AppSettings["PROXY"].ToString();
            else
                proxy = "";

            try
            {
                ixbetia.nac.globalposition.GlobalPosition ws = new ixbetia.nac.globalposition.GlobalPosition();
                ws.PreAuthenticate = true;
                ws.Url = url;
                System.Net.NetworkCredential authenticationCredentials = new System.Net.NetworkCredential(nomeUtente, password);
                ws.Credentials = authenticationCredentials;
                if (proxy.Trim() != "")
                    ws.Proxy = new System.Net.WebProxy(proxy);
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(VerifyServerCertificate);

                ixbetia.nac.globalposition.PartiteViaggiantiRes tuttiPartiteViaggianti = ws.getPartiteViaggianti(chiave, infoCliente);

                result.Columns.Add("codiceAnagrafico", typeof(string));
                result.Columns.Add("codiceContratto", typeof(string));
                result.Columns.Add("codiceFiscale", typeof(string));
                result.Columns.Add("codiceMandato", typeof(string));
                result.Columns.Add("codiceProdotto", typeof(string));
                result.Columns.Add("dataIncasso", typeof(string));
                result.Columns.Add("dataValidita", typeof(string));
                result.Columns.Add("dataValutaFondo", typeof(string));
                result.Columns.Add("importoVersato", typeof(double));
                result.Columns.Add("progressivoMovimento", typeof(string));
                result.Columns.Add("tipoOperazione", typeof(string));
                result.Columns.Add("sottoTipoOperazione", typeof(string));

                // Codes 0 and 20 both fill the table; 50 and the rest throw.
                if (tuttiPartiteViaggianti.info.errors[0].codiceErrore == 0 || tuttiPartiteViaggianti.info.errors[0].codiceErrore == 20)
                {
                    foreach (ixbetia.nac.globalposition.PartiteViaggianti pv in tuttiPartiteViaggianti.PartiteViaggianti)
                    {
                        System.Data.DataRow Row = result.NewRow();
                        // codConf fills codiceContratto and tipoOpes fills sottoTipoOperazione;
                        // the other fields go to the columns built from the same stem.
                        Row["codiceAnagrafico"] = pv.codAna;
                        Row["codiceContratto"] = pv.codConf;
                        Row["codiceFiscale"] = pv.codFis;
                        Row["codiceMandato"] = pv.codMan;
                        Row["codiceProdotto"] = pv.codProd;
                        Row["dataIncasso"] = pv.dtInc;
                        Row["dataValidita"] = pv.dtValid;
                        Row["dataValutaFondo"] = pv.dtValutaFondo;
                        Row["importoVersato"] = pv.impVers;
                        Row["progressivoMovimento"] = pv.progMov;
                        Row["tipoOperazione"] = pv.tipoOper;
                        Row["sottoTipoOperazione"] = pv.tipoOpes;
                        result.Rows.Add(Row);

                    }
                }
                else
                {
                    if (tuttiPartiteViaggianti.info.errors[0].codiceErrore == 50)
                    {
                        Exception myCustomException = new Exception();
                        myCustomException.Data.Add("CodiceErrore", 50);
                        throw new Exception(tuttiPartiteViaggianti.info.errors[0].messaggioPerUtenteFinale, myCustomException);
                    }
                    else
                        throw new Exception(tuttiPartiteViaggianti.info.errors[0].messaggioPerUtenteFinale);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "; Web Service: GlobalPosition; Web Method: GetPartiteViaggianti", ex.InnerException ?? ex);
            }
            // Only a successfully filled table is stored.
            if ((sessionContext != null) && (sessionContext.Session != null))
                sessionContext.Session[nomeFunctionWS] = result;
            return result;
        }

        /// <summary>
        /// Returns the holders of one contract as display strings in the order the service lists
        /// them. There is no session cache, so every call reaches the service.
        /// </summary>
        public System.Collections.Generic.List<string> GetIntestatari(ixbetia.nac.globalposition.ChiaveCliente chiave, string codiceContratto, ixbetia.nac.globalposition.InfoClient infoCliente, int chiaveclientepb)
        {

            GestioneCliente.ImpostaCodiceFiscaleMandato(chiaveclientepb, ref chiave);

            // Starts empty, so on code 0 or 20 with no usable holders the caller gets an empty
            // list, never null.
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();

            string url = System.Configuration.ConfigurationManager.AppSettings["WSGLOBALPOSITION"].ToString();
            string nomeUtente = System.Configuration.ConfigurationManager.AppSettings["NOMEUTENTENAC"].ToString();
            string password = System.Configuration.ConfigurationManager.AppSettings["PASSWORDNAC"].ToString();

            string proxy;
            if (System.Configuration.ConfigurationManager.AppSettings["PROXY"] != null)
                proxy = System.Configuration.ConfigurationManager.AppSettings["PROXY"].ToString();
            else
                proxy = "";

            try
            {

                ixbetia.nac.globalposition.GlobalPosition ws = new ixbetia.nac.globalposition.GlobalPosition();
                ws.PreAuthenticate = true;
                ws.Url = url;
                System.Net.NetworkCredential authenticationCredentials = new System.Net.NetworkCredential(nomeUtente, password);
                ws.Credentials = authenticationCredentials;
                if (proxy.Trim() != "")
                    ws.Proxy = new System.Net.WebProxy(proxy);
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(VerifyServerCertificate);

                ixbetia.nac.globalposition.IntestatariRes intestazioneContratto = ws.getIntestatari(chiave, codiceContratto, infoCliente);
                
                // Code 20 is accepted here too; a null tuttiIntestatari with an accepted code
                // throws in the loop.
                if (intestazioneContratto.info.errors[0].codiceErrore == 0 || intestazioneContratto.info.errors[0].codiceErrore == 20)
                {
                    foreach (ixbetia.nac.globalposition.Intestatario intestatario in intestazioneContratto.tuttiIntestatari)
                    {
                        // Holders missing either posizione or nomeCognome are skipped without
                        // error.
                        if (!string.IsNullOrEmpty(intestatario.posizione) && !string.IsNullOrEmpty(intestatario.nomeCognome))
                        {
                            // posizione is parsed as an int and printed without padding, so "02"
                            // with "NAME" becomes "2° NAME"; a non-numeric posizione makes
                            // Convert.ToInt32 throw FormatException.
                            result.Add(string.Format("{0}° {1}", Convert.ToInt32(intestatario.posizione).ToString("D") , intestatario.nomeCognome));
                        }
                    }
                }
                else
                {
                    if (intestazioneContratto.info.errors[0].codiceErrore == 50)
                    {
                        Exception myCustomException = new Exception();
                        myCustomException.Data.Add("CodiceErrore", 50);
                        throw new Exception(intestazioneContratto.info.errors[0].messaggioPerUtenteFinale, myCustomException);
                    }
                    else
                        throw new Exception(intestazioneContratto.info.errors[0].messaggioPerUtenteFinale);
                }
            }
            catch (Exception) { throw; }

            return result;
        }


        /// <summary>
        /// Installed by every service method as the TLS certificate callback; it returns true only
        /// when the platform's own checks reported SslPolicyErrors.None, so a name mismatch, chain
        /// error or missing certificate rejects the connection. sender, certificate and chain are
        /// not examined.
        /// </summary>
        private bool VerifyServerCertificate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
    }
    
}
