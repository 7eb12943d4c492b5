/*
 * Builds value-at-risk portfolio requests for two report sections from a holdings DataTable,
 * rewrites zero-coverage results in a VaR response, and asks the client-position service for
 * insurance operation details. Both builders read the header and the ALPHA and HP parameters from
 * AppSettings and the client identifiers from the table's extended properties. They then group the
 * rows by intermediary into a three-level ptf tree under a root named PRODOTTI. Rows of the
 * configured product type are expanded through a GlobalPositionWS call into one saldo per returned
 * row, and every other row gives one saldo from its own columns. Both builders write the client
 * key into the class-level chiaveclientepb, and that value is what each GlobalPositionWS call
 * receives. SetVarpConCoperturaZero and FunzioneRicorsivaPtf walk a response tree level by level
 * and set the risk figure to -1000 wherever coverage is exactly zero.
 */
using System;
using System.Linq;
using System.Configuration;
using System.Xml.Serialization;
using System.Data;
using CookComputing.XmlRpc;
using System.Security.Cryptography.X509Certificates;
using DataAccessLayer;
using CalveBex.ixbetia.nac.posizionecliente;
using CalveBex.ixbetia.nac.globalposition;
using System.Security.Principal;

namespace CalveBex
{
public partial class Galririx
{
    /// <summary>
    /// Builds the value-at-risk request from the holdings table, one aggregate per distinct
    /// intermediary under a single root named "PRODOTTI". The client-key values are read from the
    /// table's extended properties; any that are missing keep their empty or zero default. Any
    /// failure is rethrown with this method's name added to the message; the original
    /// exception's inner exception (a service's error code) is passed on, or else the original
    /// exception itself.
    /// </summary>
    private static messaggioType CreaRichiestaVaRPortafoglioSezioneS102(DataTable dtRichiesta)
    {
        //binding della richiesta

        messaggioType richiestAux102 = new messaggioType();

        // These objects are created again inside the try block, so the instances made here are
        // replaced before any of them is filled in.
        headerMessaggioType header102 = new headerMessaggioType();
        bodyMessaggioType body102 = new bodyMessaggioType();
        richiestaType richiesta102 = new richiestaType();
        richiestaVaRPortafoglioType richiestaVarP102 = new richiestaVaRPortafoglioType();
        // The group, saldo and key holders are reassigned for every intermediary, detail row and
        // returned row in the loops below.
        ptfType ptfAux102 = null;
        saldoType saldoAux102 = null;
        ProdottiKeyType prodType102 = null;


        // The try block also covers the configuration reads, so a missing AppSettings key, which
        // fails on ToString, is rethrown with this method's name like any other failure.
        try
        {

            string codiceAgenteLoc = "";
            string codiceReteLoc = "";
            string codicefiscaleLoc = "";
            string codiceApplicazioneLoc = "";
            int versioneDatabaseSIMPBLoc = 0;
            decimal chiaveclientepbLoc = 0;

            //definizione dei parametri per la connessione al servizio
            richiestAux102 = new messaggioType();
            header102 = new headerMessaggioType();
            body102 = new bodyMessaggioType();
            richiesta102 = new richiestaType();

            // This wires the envelope: the message holds the header and the body, the body's Item
            // is the generic request, and that request's Item is the VaR portfolio request that
            // the tree is attached to.
            body102.Item = richiesta102;
            richiestAux102.headerMessaggio = header102;
            richiestAux102.bodyMessaggio = body102;
            richiestaVarP102 = new richiestaVaRPortafoglioType();
            richiesta102.Item = richiestaVarP102;

            // Both values are copied unchanged into the header of every request this method
            // builds.
            header102.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            header102.ip = ConfigurationManager.AppSettings["IP"].ToString();

            richiestaVarP102.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            // XmlSerializer writes alpha and hp only when their Specified flags are true, so both
            // are always sent.
            richiestaVarP102.alphaSpecified = true;

            richiestaVarP102.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            richiestaVarP102.hpSpecified = true;

            // The setting is trimmed and upper-cased, but the row's TipoProdotto is compared as it
            // is, so a row matches only when its value is already upper-case with no extra spaces.
            string tipoProdottoAsul = ConfigurationManager.AppSettings["TIPOPRODOTTOASUL"].ToString().Trim().ToUpper();

            //LEGGI DALL'INFO CLIENT            

            if (dtRichiesta.ExtendedProperties.Contains("CODICEAGENTE"))
                codiceAgenteLoc = dtRichiesta.ExtendedProperties["CODICEAGENTE"].ToString();

            // Each key is optional, and a missing key leaves its local at the empty or zero value
            // set above.
            if (dtRichiesta.ExtendedProperties.Contains("CODICERETE"))
                codiceReteLoc = dtRichiesta.ExtendedProperties["CODICERETE"].ToString();

            if (dtRichiesta.ExtendedProperties.Contains("CODICEFISCALE"))
                codicefiscaleLoc = dtRichiesta.ExtendedProperties["CODICEFISCALE"].ToString();

            if (dtRichiesta.ExtendedProperties.Contains("CODICEAPPLICAZIONE"))
                codiceApplicazioneLoc = dtRichiesta.ExtendedProperties["CODICEAPPLICAZIONE"].ToString();

            // int.Parse throws FormatException on a non-integer value, and the catch block below
            // rethrows it with the method name.
            if (dtRichiesta.ExtendedProperties.Contains("VERSIONEDATABASESIMPB"))
                versioneDatabaseSIMPBLoc = int.Parse(dtRichiesta.ExtendedProperties["VERSIONEDATABASESIMPB"].ToString());

            // The parsed key is stored in the class-level chiaveclientepb, not in the local
            // chiaveclientepbLoc, and chiaveclientepb is the value passed to
            // GetContrattoUnitLinkedSaldo.
            if (dtRichiesta.ExtendedProperties.Contains("CHIAVECLIENTEPB"))
                chiaveclientepb = int.Parse(dtRichiesta.ExtendedProperties["CHIAVECLIENTEPB"].ToString());


            // The single root that every intermediary group is attached to. It is added to the
            // request only after all groups are built.
            ptfType ptfProdotti = new ptfType();
            ptfProdotti.descrizione = "PRODOTTI";

            // ToTable with distinct set to true returns one row per distinct intermediario value.
            // Because it reads DefaultView, any filter already set on that view limits which
            // intermediaries get a group.
            DataTable interm = dtRichiesta.DefaultView.ToTable(true, new string[] { "intermediario" });
            foreach (DataRow drInterm in interm.Rows)
            {
                ptfAux102 = new ptfType();
                // A value that is empty or only spaces gets the label BF. A DBNull intermediary
                // also lands here, because its ToString returns an empty string.
                ptfAux102.descrizione = drInterm["intermediario"].ToString().Trim().Replace("'", "''").Length == 0 ? "BF" : drInterm["intermediario"].ToString();

                // A fresh DataView has no filter of its own, so the rows of each group are taken
                // from the whole table and not from DefaultView.
                DataView dv = new DataView(dtRichiesta);
                // An empty intermediary takes the rows with no intermediary. Single quotes are
                // doubled so the value stays a valid RowFilter literal.
                dv.RowFilter = drInterm["intermediario"].ToString().Length > 0 ? "intermediario='" + drInterm["intermediario"].ToString().Replace("'", "''") + "'" : "isnull(intermediario, '') = ''";
                // ToTable copies the matching rows, so the loop below works on a snapshot of this
                // group.
                DataTable prodottixIntermediario = dv.ToTable();

                // Each holding row becomes one detail portfolio holding one or more saldi.
                foreach (DataRow drProdotto in prodottixIntermediario.Rows)
                {

                    // The code locals start as empty strings, so a code the row does not supply is
                    // sent as an empty string and never as null.
                    ptfType ptfAux102infi = new ptfType();
                    string codiceAdeguatezza102infi = string.Empty;
                    string codiceIsin102infi = string.Empty;
                    string codiceMaf102infi = string.Empty;
                    string codiceSottoprodotto102infi = string.Empty;
                    string codiceInterno102infi = string.Empty;
                    string contratto = string.Empty;

                    // The contract branch applies only to rows of the configured product type
                    // whose intermediary is blank after trimming. All other rows take the else
                    // branch.
                    if (tipoProdottoAsul.Equals(drProdotto["TipoProdotto"].ToString()) && drInterm["intermediario"].ToString().Trim().Length == 0)
                    {
                        // When the contract is empty, descrizione stays null at this point, and
                        // the += below turns it into a lone "|".
                        if (drProdotto["CONTRATTO"].ToString() != "")
                        {
                            contratto = drProdotto["CONTRATTO"].ToString();
                            ptfAux102infi.descrizione = contratto;
                        }

                        // The separator is added even without a contract, so the description
                        // always has the form contract|code.
                        ptfAux102infi.descrizione += "|";

                        // Only the first non-empty code is appended, in the order ISIN, then
                        // adequacy code, then MAF code. For example, contract C1 with ISIN IT00
                        // and adequacy code A5 gives "C1|IT00".
                        if (drProdotto["CODICE_ISIN"].ToString() != "")
                            ptfAux102infi.descrizione += drProdotto["CODICE_ISIN"].ToString();
                        else if (drProdotto["COD_ADEGUATEZZA"].ToString() != "")
                            ptfAux102infi.descrizione += drProdotto["COD_ADEGUATEZZA"].ToString();
                        else if (drProdotto["CODICE_MAF"].ToString() != "")
                            ptfAux102infi.descrizione += drProdotto["CODICE_MAF"].ToString();

                        // The lookup key is built from the table's extended properties and always
                        // marks the client as a potential client.
                        CalveBex.ixbetia.nac.globalposition.ChiaveCliente chiave102 = new CalveBex.ixbetia.nac.globalposition.ChiaveCliente();
                        chiave102.codiceAgente = codiceAgenteLoc;
                        chiave102.codicefiscale = codicefiscaleLoc;
                        chiave102.codiceRete = codiceReteLoc;
                        chiave102.potenzialeClienteNAC = true;

                        CalveBex.ixbetia.nac.globalposition.InfoClient info102 = new CalveBex.ixbetia.nac.globalposition.InfoClient();
                        info102.codiceApplicazione = codiceApplicazioneLoc;
                        info102.codiceRete = codiceReteLoc;
                        info102.versioneDatabaseSIMPB = versioneDatabaseSIMPBLoc;

                        // A new service proxy is created for each matching row, so every such row
                        // makes its own remote call.
                        GlobalPositionWS WsGlobalPosition = new GlobalPositionWS();

                        // Each row that comes back becomes a separate saldo in this row's detail
                        // portfolio. An empty result gives a detail with no saldi.
                        DataTable dtUnitLinked = WsGlobalPosition.GetContrattoUnitLinkedSaldo(chiave102, contratto, info102, chiaveclientepb);
                        foreach (DataRow rigaUnitLinked in dtUnitLinked.Rows)
                        {
                            saldoAux102 = new saldoType();
                            // When CONTROVALORE is DBNull the amounts are not set, but
                            // valoreCtvSpecified is still set to true, so the element is sent with
                            // the amount the saldo already holds.
                            if (rigaUnitLinked["CONTROVALORE"] != System.DBNull.Value)
                            {
                                saldoAux102.valore = Convert.ToDouble(rigaUnitLinked["CONTROVALORE"].ToString());
                                saldoAux102.valoreCtv = Convert.ToDouble(rigaUnitLinked["CONTROVALORE"].ToString());
                            }

                            saldoAux102.valoreCtvSpecified = true;

                            prodType102 = new ProdottiKeyType();

                            // The same ISINFITTIZIO value is written both as the adequacy code and
                            // as the subproduct code. ISIN, MAF and internal codes are not set for
                            // these saldi.
                            if (rigaUnitLinked["ISINFITTIZIO"] != System.DBNull.Value)
                                prodType102.codiceAdeguatezza = rigaUnitLinked["ISINFITTIZIO"].ToString();
                            else
                                prodType102.codiceAdeguatezza = "";

                            if (rigaUnitLinked["ISINFITTIZIO"] != System.DBNull.Value)
                                prodType102.codiceSottoprodotto = rigaUnitLinked["ISINFITTIZIO"].ToString();
                            else
                                prodType102.codiceSottoprodotto = "";

                            saldoAux102.chiave = prodType102;

                            //Aggiunge il saldo al ptf d'appoggio
                            ptfAux102infi.AddSaldo(saldoAux102);
                        }
                    }
                    else
                    {

                        // descrizione starts as null, so the result is the position id followed by
                        // "|". For example, POSITIONID 123 gives "123|".
                        ptfAux102infi.descrizione = ptfAux102infi.descrizione + drProdotto["POSITIONID"].ToString() + "|";

                        // Columns that are DBNull leave their code as an empty string.
                        if (drProdotto["COD_ADEGUATEZZA"] != System.DBNull.Value)
                            codiceAdeguatezza102infi = drProdotto["COD_ADEGUATEZZA"].ToString();
                        if (drProdotto["CODICE_ISIN"] != System.DBNull.Value)
                            codiceIsin102infi = drProdotto["CODICE_ISIN"].ToString();
                        if (drProdotto["CODICE_MAF"] != System.DBNull.Value)
                            codiceMaf102infi = drProdotto["CODICE_MAF"].ToString();
                        if (drProdotto["CODICE_SOTTOPRODOTTO"] != System.DBNull.Value)
                            codiceSottoprodotto102infi = drProdotto["CODICE_SOTTOPRODOTTO"].ToString();
                        if (drProdotto["CODICE_INTERNO"] != System.DBNull.Value)
                            codiceInterno102infi = drProdotto["CODICE_INTERNO"].ToString();

                        saldoAux102 = new saldoType();
                        saldoAux102.valore = Convert.ToDouble(drProdotto["CONTROVALORE_PRODOTTO"]);
                        saldoAux102.valoreCtv = Convert.ToDouble(drProdotto["CONTROVALORE_PRODOTTO"]);
                        saldoAux102.valoreCtvSpecified = true;

                        prodType102 = new ProdottiKeyType();

                        // Both branches of each pair leave a non-null string, so every code on the
                        // key is sent, empty when the row lacks it.
                        if (codiceAdeguatezza102infi != "")
                            prodType102.codiceAdeguatezza = codiceAdeguatezza102infi;
                        else
                            prodType102.codiceAdeguatezza = "";

                        if (codiceIsin102infi != "")
                            prodType102.codiceIsin = codiceIsin102infi;
                        else
                            prodType102.codiceIsin = "";

                        if (codiceMaf102infi != "")
                            prodType102.codiceMaf = codiceMaf102infi;
                        else
                            prodType102.codiceMaf = "";

                        if (codiceSottoprodotto102infi != "")
                            prodType102.codiceSottoprodotto = codiceSottoprodotto102infi;
                        else
                            prodType102.codiceSottoprodotto = "";

                        if (codiceInterno102infi != "")
                            prodType102.codiceInterno = codiceInterno102infi;
                        else
                            prodType102.codiceInterno = "";

                        saldoAux102.chiave = prodType102;

                        //Aggiunge il saldo al ptf d'appoggio
                        ptfAux102infi.AddSaldo(saldoAux102);

                    }

                    // Only a detail with a description is attached. Its saldi are aggregated
                    // before it joins the intermediary group.
                    if (ptfAux102infi.descrizione != "" && ptfAux102infi.descrizione != null)
                    {
                        ptfAux102infi.AddChildSaldoToAggregate();
                        //Aggiunge il portafoglio dettaglio al gruppo
                        ptfAux102.AddAggregato(ptfAux102infi);
                    }


                }

                // This runs after every detail of the group has been added, then the group joins
                // the root. The root and the request are aggregated in the same bottom-up order
                // after the loop.
                ptfAux102.AddChildToAggregate();
                ptfProdotti.AddAggregato(ptfAux102);
            }

            ptfProdotti.AddChildToAggregate();
            richiestaVarP102.Add(ptfProdotti);
            // The request's own aggregation runs last, once PRODOTTI holds every group.
            richiestaVarP102.AddChildToAggregate();
        }
        catch (Exception exc)
        {
            throw new Exception(exc.Message + "; Metodo: CreaRichiestaVaRPortafoglioSezioneS102", exc.InnerException ?? exc);
        }
        // The message is returned only when the whole tree was built, and any failure above ends
        // in the rethrow instead.
        return richiestAux102;
    }

    /// <summary>
    /// Builds the same envelope and PRODOTTI-to-intermediary-to-detail tree as the S102 builder,
    /// with different rules for the contract branch and for descriptions. A detail's description
    /// starts from EMITTENTE instead of the position id. Contract rows also need a non-empty
    /// PositionId and CONTRATTO and an intermediary of exactly BF or TOTALE. Failures are rethrown
    /// with this method's name, passing on the inner exception when there is one.
    /// </summary>
    private static messaggioType CreaRichiestaVaRPortafoglioSezioneS120(DataTable dtRichiesta)
    {
        //binding della richiesta

        messaggioType richiestAux120 = new messaggioType();

        headerMessaggioType header120 = new headerMessaggioType();
        bodyMessaggioType body120 = new bodyMessaggioType();
        richiestaType richiesta120 = new richiestaType();
        richiestaVaRPortafoglioType richiestaVarP120 = new richiestaVaRPortafoglioType();
        ptfType ptfAux120 = null;
        saldoType saldoAux120 = null;
        ProdottiKeyType prodType120 = null;

        try
        {
            //definizione dei parametri per la connessione al servizio
            richiestAux120 = new messaggioType();
            header120 = new headerMessaggioType();
            body120 = new bodyMessaggioType();
            richiesta120 = new richiestaType();

            body120.Item = richiesta120;
            richiestAux120.headerMessaggio = header120;
            richiestAux120.bodyMessaggio = body120;
            richiestaVarP120 = new richiestaVaRPortafoglioType();
            richiesta120.Item = richiestaVarP120;

            header120.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            header120.ip = ConfigurationManager.AppSettings["IP"].ToString();

            richiestaVarP120.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            richiestaVarP120.alphaSpecified = true;

            richiestaVarP120.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            richiestaVarP120.hpSpecified = true;

            // These client-key locals have the same optional, default-keeping rules as in the S102
            // builder.
            string codiceAgenteLoc = "";
            string codiceReteLoc = "";
            string codicefiscaleLoc = "";
            string codiceApplicazioneLoc = "";
            int versioneDatabaseSIMPBLoc = 0;

            string tipoProdottoAsul = ConfigurationManager.AppSettings["TIPOPRODOTTOASUL"].ToString().Trim().ToUpper();

            //LEGGI DALL'INFO CLIENT            

            if (dtRichiesta.ExtendedProperties.Contains("CODICEAGENTE"))
                codiceAgenteLoc = dtRichiesta.ExtendedProperties["CODICEAGENTE"].ToString();

            if (dtRichiesta.ExtendedProperties.Contains("CODICERETE"))
                codiceReteLoc = dtRichiesta.ExtendedProperties["CODICERETE"].ToString();

            if (dtRichiesta.ExtendedProperties.Contains("CODICEFISCALE"))
                codicefiscaleLoc = dtRichiesta.ExtendedProperties["CODICEFISCALE"].ToString();

            if (dtRichiesta.ExtendedProperties.Contains("CODICEAPPLICAZIONE"))
                codiceApplicazioneLoc = dtRichiesta.ExtendedProperties["CODICEAPPLICAZIONE"].ToString();

            if (dtRichiesta.ExtendedProperties.Contains("VERSIONEDATABASESIMPB"))
                versioneDatabaseSIMPBLoc = int.Parse(dtRichiesta.ExtendedProperties["VERSIONEDATABASESIMPB"].ToString());

            // This overwrites the same class-level chiaveclientepb that the S102 builder writes.
            if (dtRichiesta.ExtendedProperties.Contains("CHIAVECLIENTEPB"))
                chiaveclientepb = int.Parse(dtRichiesta.ExtendedProperties["CHIAVECLIENTEPB"].ToString());

            ptfType ptfProdotti = new ptfType();
            ptfProdotti.descrizione = "PRODOTTI";

            DataTable interm = dtRichiesta.DefaultView.ToTable(true, new string[] { "intermediario" });
            foreach (DataRow drInterm in interm.Rows)
            {
                ptfAux120 = new ptfType();
                // A blank intermediary is labelled BF here, but the contract test below compares
                // the raw value, so rows with a blank intermediary never take the contract branch.
                ptfAux120.descrizione = drInterm["intermediario"].ToString().Trim().Replace("'", "''").Length == 0 ? "BF" : drInterm["intermediario"].ToString();

                DataView dv = new DataView(dtRichiesta);
                dv.RowFilter = drInterm["intermediario"].ToString().Length > 0 ? "intermediario='" + drInterm["intermediario"].ToString().Replace("'", "''") + "'" : "isnull(intermediario, '') = ''";
                DataTable prodottixIntermediario = dv.ToTable();

                foreach (DataRow drProdotto in prodottixIntermediario.Rows)
                {
                    ptfType ptfAux120inf = new ptfType();
                    string codiceAdeguatezza120inf = string.Empty;
                    string codiceIsin120inf = string.Empty;
                    string codiceMaf120inf = string.Empty;
                    string codiceSottoprodotto120inf = string.Empty;
                    string codiceInterno120inf = string.Empty;
                    string contratto = string.Empty;

                    // The intermediary test is exact and case-sensitive, and an empty CONTRATTO
                    // ToString is enough to send the row to the else branch.
                    if (tipoProdottoAsul.Equals(drProdotto["TipoProdotto"].ToString()) && !string.IsNullOrEmpty(drProdotto["PositionId"].ToString()) && (drInterm["intermediario"].ToString().Equals("BF") || drInterm["intermediario"].ToString().Equals("TOTALE")) && drProdotto["CONTRATTO"] != null && drProdotto["CONTRATTO"].ToString() != "")
                    {
                        if (drProdotto["CONTRATTO"].ToString() != "")
                        {
                            contratto = drProdotto["CONTRATTO"].ToString();
                            ptfAux120inf.descrizione = contratto;
                        }

                        // EMITTENTE replaces the contract just set as the description, but
                        // contratto is still passed to the service. The first non-empty code
                        // follows with no separator, so issuer ABC with ISIN IT1 gives "ABCIT1".
                        ptfAux120inf.descrizione = drProdotto["EMITTENTE"].ToString();

                        if (drProdotto["CODICE_ISIN"].ToString() != "")
                            ptfAux120inf.descrizione += drProdotto["CODICE_ISIN"].ToString();
                        else if (drProdotto["COD_ADEGUATEZZA"].ToString() != "")
                            ptfAux120inf.descrizione += drProdotto["COD_ADEGUATEZZA"].ToString();
                        else if (drProdotto["CODICE_MAF"].ToString() != "")
                            ptfAux120inf.descrizione += drProdotto["CODICE_MAF"].ToString();

                        CalveBex.ixbetia.nac.globalposition.ChiaveCliente chiave120 = new CalveBex.ixbetia.nac.globalposition.ChiaveCliente();
                        chiave120.codiceAgente = codiceAgenteLoc;
                        chiave120.codicefiscale = codicefiscaleLoc;
                        chiave120.codiceRete = codiceReteLoc;
                        chiave120.potenzialeClienteNAC = true;

                        CalveBex.ixbetia.nac.globalposition.InfoClient info120 = new CalveBex.ixbetia.nac.globalposition.InfoClient();
                        info120.codiceApplicazione = codiceApplicazioneLoc;
                        info120.codiceRete = codiceReteLoc;
                        info120.versioneDatabaseSIMPB = versioneDatabaseSIMPBLoc;

                        GlobalPositionWS WsGlobalPosition = new GlobalPositionWS();

                        // Each returned row becomes a saldo exactly as in the S102 builder,
                        // including the shared ISINFITTIZIO value and the unset amount when
                        // CONTROVALORE is DBNull.
                        DataTable dtUnitLinked = WsGlobalPosition.GetContrattoUnitLinkedSaldo(chiave120, contratto, info120, chiaveclientepb);
                        foreach (DataRow rigaUnitLinked in dtUnitLinked.Rows)
                        {
                            saldoAux120 = new saldoType();
                            if (rigaUnitLinked["CONTROVALORE"] != System.DBNull.Value)
                            {
                                saldoAux120.valore = Convert.ToDouble(rigaUnitLinked["CONTROVALORE"].ToString());
                                saldoAux120.valoreCtv = Convert.ToDouble(rigaUnitLinked["CONTROVALORE"].ToString());
                            }

                            saldoAux120.valoreCtvSpecified = true;

                            prodType120 = new ProdottiKeyType();

                            if (rigaUnitLinked["ISINFITTIZIO"] != System.DBNull.Value)
                                prodType120.codiceAdeguatezza = rigaUnitLinked["ISINFITTIZIO"].ToString();
                            else
                                prodType120.codiceAdeguatezza = "";

                            if (rigaUnitLinked["ISINFITTIZIO"] != System.DBNull.Value)
                                prodType120.codiceSottoprodotto = rigaUnitLinked["ISINFITTIZIO"].ToString();
                            else
                                prodType120.codiceSottoprodotto = "";

                            saldoAux120.chiave = prodType120;

                            //Aggiunge il saldo al ptf d'appoggio
                            ptfAux120inf.AddSaldo(saldoAux120);
                        }
                    }
                    else
                    {
                        // Outside the contract branch the description is EMITTENTE alone, with no
                        // code or position id.
                        ptfAux120inf.descrizione = drProdotto["EMITTENTE"].ToString();

                        if (drProdotto["COD_ADEGUATEZZA"] != System.DBNull.Value)
                            codiceAdeguatezza120inf = drProdotto["COD_ADEGUATEZZA"].ToString();
                        if (drProdotto["CODICE_ISIN"] != System.DBNull.Value)
                            codiceIsin120inf = drProdotto["CODICE_ISIN"].ToString();
                        if (drProdotto["CODICE_MAF"] != System.DBNull.Value)
                            codiceMaf120inf = drProdotto["CODICE_MAF"].ToString();
                        if (drProdotto["CODICE_SOTTOPRODOTTO"] != System.DBNull.Value)
                            codiceSottoprodotto120inf = drProdotto["CODICE_SOTTOPRODOTTO"].ToString();
                        if (drProdotto["CODICE_INTERNO"] != System.DBNull.Value)
                            codiceInterno120inf = drProdotto["CODICE_INTERNO"].ToString();


                        saldoAux120 = new saldoType();
                        // A DBNull amount throws InvalidCastException here, which ends the whole
                        // request through the catch block.
                        saldoAux120.valore = Convert.ToDouble(drProdotto["CONTROVALORE_PRODOTTO"]);
                        saldoAux120.valoreCtv = Convert.ToDouble(drProdotto["CONTROVALORE_PRODOTTO"]);

                        saldoAux120.valoreCtvSpecified = true;

                        prodType120 = new ProdottiKeyType();

                        if (codiceAdeguatezza120inf != "")
                            prodType120.codiceAdeguatezza = codiceAdeguatezza120inf;
                        else
                            prodType120.codiceAdeguatezza = "";

                        if (codiceIsin120inf != "")
                            prodType120.codiceIsin = codiceIsin120inf;
                        else
                            prodType120.codiceIsin = "";

                        if (codiceMaf120inf != "")
                            prodType120.codiceMaf = codiceMaf120inf;
                        else
                            prodType120.codiceMaf = "";

                        if (codiceSottoprodotto120inf != "")
                            prodType120.codiceSottoprodotto = codiceSottoprodotto120inf;
                        else
                            prodType120.codiceSottoprodotto = "";

                        if (codiceInterno120inf != "")
                            prodType120.codiceInterno = codiceInterno120inf;
                        else
                            prodType120.codiceInterno = "";

                        saldoAux120.chiave = prodType120;

                        //Aggiunge il saldo al ptf d'appoggio
                        ptfAux120inf.AddSaldo(saldoAux120);

                    }

                    // An empty EMITTENTE, with nothing appended in the else branch, leaves the
                    // description empty. That detail and its saldo are then left out of the group.
                    if (ptfAux120inf.descrizione != "" && ptfAux120inf.descrizione != null)
                    {
                        ptfAux120inf.AddChildSaldoToAggregate();
                        //Aggiunge il portafoglio dettaglio al gruppo
                        ptfAux120.AddAggregato(ptfAux120inf);
                    }
                }

                ptfAux120.AddChildToAggregate();
                ptfProdotti.AddAggregato(ptfAux120);
            }

            ptfProdotti.AddChildToAggregate();
            richiestaVarP120.Add(ptfProdotti);
            richiestaVarP120.AddChildToAggregate();
        }
        catch (Exception exc)
        {
            throw new Exception(exc.Message + "; Metodo: CreaRichiestaVaRPortafoglioSezioneS120", exc.InnerException ?? exc);
        }
        return richiestAux120;
    }

    /// <summary>
    /// A null message is ignored. Otherwise the body's Item is cast to rispostaType, which throws
    /// InvalidCastException when the body holds a request.
    /// </summary>
    private static void SetVarpConCoperturaZero(messaggioType MessageObj)
    {
        if (MessageObj != null)
        {
            rispostaType risposta = (rispostaType)MessageObj.bodyMessaggio.Item;

            // Only a VaR portfolio response is changed, and any other response passes through
            // untouched.
            if (risposta.Item is rispostaVaRPortafoglioType)
            {
                rispostaVaRPortafoglioType ptfRisposta = (rispostaVaRPortafoglioType)risposta.Item;
                // The foreach needs ptf to be non-null when the response is a VaR portfolio.
                foreach (ptfType ptf in ptfRisposta.ptf)
                {
                    // The test is an exact comparison with zero. A top-level portfolio gets -1000
                    // in both its varp and its coverage.
                    if (ptf.stat.copertura == 0.00)
                    {
                        //setto il VARP a -1000 perché è come se mi arrivasse dal WS, non uso più null.
                        ptf.misureRischio.varp = -1000;
                        ptf.stat.copertura = -1000;//Attenzione DataTable Sezione 1 (Riallineo un dataTable a un oggetto)

                    }

                    // Recursion runs for every top-level portfolio, whatever its coverage, because
                    // only the children's coverage is tested below.
                    FunzioneRicorsivaPtf(ptf);

                }

            }

        }

    }

    /// <summary>
    /// Visits every aggregate below the given portfolio, depth first, and stops at any node whose
    /// aggregato is null. Nested portfolios with zero coverage get varp -1000 but keep a coverage
    /// of 0, unlike the top level.
    /// </summary>
    private static void FunzioneRicorsivaPtf(ptfType ptf)
    {
        if (ptf.aggregato != null)
        {
            foreach (ptfType ptfAggregato in ptf.aggregato)
            {
                if (ptfAggregato.stat.copertura == 0.00)
                    ptfAggregato.misureRischio.varp = -1000;//Attenzione DataTable Sezione 1

                FunzioneRicorsivaPtf(ptfAggregato);

            }

        }

    }


    /// <summary>
    /// Returns true only for the seven exact codes listed. The comparison is case-sensitive, and
    /// null or any other value gives false.
    /// </summary>
    private static bool IsFAOFAP(string codiceInterno)
    {

        switch (codiceInterno)
        {
            case "48":
            case "49":
            case "60":
            case "18":
            case "35":
            case "PR":
            case "PX":
                {
                    return true;
                }

            default:
                {
                    return false;
                }
        }
    }

    /// <summary>
    /// Sends the row's net investi and disinvesti flow as a single operation to PosizioneClienteWS
    /// and returns its result table unchanged. Only the investi and disinvesti columns of the row
    /// are read.
    /// </summary>
    private static DataTable DettagliAssicurativi(DataRow drProdotto, CalveBex.ixbetia.nac.posizionecliente.ChiaveCliente chiave, string codiceContratto, string codiceInterno, CalveBex.ixbetia.nac.posizionecliente.InfoClient info, int chiaveclientepb)
    {
        Double investiAux, disinvestiAux;

        // The service takes an array, and here it always holds exactly one operation.
        CalveBex.ixbetia.nac.posizionecliente.DettaglioOperazione[] dettaglioOperazioni = new CalveBex.ixbetia.nac.posizionecliente.DettaglioOperazione[1];
        CalveBex.ixbetia.nac.posizionecliente.DettaglioOperazione dettaglioOperazione = new CalveBex.ixbetia.nac.posizionecliente.DettaglioOperazione();


        // A DBNull column counts as zero, so a row with neither column set sends an amount of 0.
        investiAux = 0;
        disinvestiAux = 0;


        //se ci sono più eventi di sottoscrizione/disinvestimento vengono aggregati
        if (!(drProdotto["investi"] == DBNull.Value))
            investiAux = Convert.ToDouble(drProdotto["investi"]);

        if (!(drProdotto["disinvesti"] == DBNull.Value))
            disinvestiAux = Convert.ToDouble(drProdotto["disinvesti"]);

        // When both are positive, the larger one gives the direction, so the flag follows the
        // net amount.
        if (investiAux > 0)
            dettaglioOperazione.aggiuntivoLiquidazione = true;

        if (disinvestiAux > investiAux)
            dettaglioOperazione.aggiuntivoLiquidazione = false;

        dettaglioOperazione.codicesottoProdotto = string.Empty;
        // Only the size of the net amount is sent, and its direction is carried by the flag. For
        // example, investi 1000 and disinvesti 300 give an amount of 700 with the flag true. When
        // both are zero, the amount is 0 and the flag keeps its default.
        dettaglioOperazione.importo = Math.Abs(investiAux - disinvestiAux);
        // The subproduct code and the fictitious ISIN are sent as empty strings, so the service
        // gets only the contract, the internal code and the net amount to identify the operation.
        dettaglioOperazione.isinFittizio = string.Empty;

        dettaglioOperazioni[0] = dettaglioOperazione;

        PosizioneClienteWS wsPosizioneCliente = new PosizioneClienteWS();
        return wsPosizioneCliente.GetDettaglioAssicurativi(chiave, codiceContratto, codiceInterno, dettaglioOperazioni, info, chiaveclientepb);
    }
}

/// <summary>
/// A DataView that also carries a free-text description, with no behaviour added beyond storing it.
/// </summary>
public class DataViewSezione21 : DataView
{
    private string _descrizione;

    public string Descrizione
    {
        get { return _descrizione; }
        set { _descrizione = value; }
    }
}
}
