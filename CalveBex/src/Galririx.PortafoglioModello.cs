/*
 * Builds the XML-RPC request messages for a risk service and prepares the data they need. The
 * model-portfolio request is sent to the service, and the asset allocation it returns is turned
 * into a VaR request; two other builders produce a combined total-wealth request and a VaR request
 * from weighted instrument rows. The remaining methods forward contract and balance lookups to
 * GlobalPositionWS, build a DataTable.Select filter that matches a contract row against a client
 * summary table, split a request table into one view per need area, and add per-position child
 * portfolios to a parent. Every message is a messaggioType whose header carries cliente and ip
 * from appSettings and whose body holds a richiestaType wrapping the specific request. Leaf
 * portfolios are built with one fixed sequence of AddSaldo, Aggregato and AddChild calls, repeated
 * in each builder, and the message builders rethrow any exception with the method name appended.
 */
using System;
using System.Data;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Text;
using CookComputing.XmlRpc;
using System.IO;
using System.Net;
using CG2.DataAccess.Galririx;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using CalveBex.ixbetia.nac.globalposition;

namespace CalveBex
{
public partial class Galririx
{

    /// <summary>
    /// Sends a model-portfolio request for the need area, time horizon and risk profile in
    /// drDatiPortModello, then reuses the same message object. Once the reply arrives,
    /// richiesta.Item is replaced with a VaR request built from the returned asset allocation, so
    /// the message this method returns carries that VaR request under the original header.
    /// </summary>
    private static messaggioType CreaRichiestaPortafoglioModello(DataTable dtQuestionario, DataTable dtPosizioniCliente, DataRow drDatiPortModello)
    {
        messaggioType messaggio = new messaggioType();
        try
        {
            messaggio = new messaggioType();
            headerMessaggioType headerMessaggio = new headerMessaggioType();
            bodyMessaggioType bodyMessaggio = new bodyMessaggioType();
            richiestaType richiesta = new richiestaType();
            bodyMessaggio.Item = richiesta;
            messaggio.headerMessaggio = headerMessaggio;
            messaggio.bodyMessaggio = bodyMessaggio;
            richiestaPTFModelloType richiestaPtfModelloType = new richiestaPTFModelloType();
            richiesta.Item = richiestaPtfModelloType;
            parametriPTFModelloType parametriPTFModelloType;
            String descrizioneQuestionarioAreaBisogno = "";

            // The AppSettings indexer returns null for a missing key, so a missing CLIENTE or IP
            // setting throws NullReferenceException here, and the catch below rewraps it.
            headerMessaggio.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            headerMessaggio.ip = ConfigurationManager.AppSettings["IP"].ToString();

            // The unboxing cast requires NEEDAREA to hold exactly an Int32; a DBNull or any other
            // numeric type throws InvalidCastException.
            richiestaPtfModelloType.areaBisogno = (int)drDatiPortModello["NEEDAREA"];

            // Only areas 3 and 1 get a description, and it later becomes the descrizione of the
            // resulting portfolio. For example, NEEDAREA 3 gives "INV", while NEEDAREA 2 leaves
            // the description empty.
            if (richiestaPtfModelloType.areaBisogno == 3)
                descrizioneQuestionarioAreaBisogno = "INV";
            else if (richiestaPtfModelloType.areaBisogno == 1)
                descrizioneQuestionarioAreaBisogno = "RIS";
            parametriPTFModelloType = new parametriPTFModelloType();
            // Like NEEDAREA, both columns must hold Int32 values for these casts to succeed.
            parametriPTFModelloType.orizzonteTemporale = (int)drDatiPortModello["ORIZZONTE_TEMPORALE"];
            parametriPTFModelloType.tolleranzaRischio = (int)drDatiPortModello["PROFILO_RISCHIO"];
            richiestaPtfModelloType.parametriPTFModello = parametriPTFModelloType;
            messaggioType risposta = null;
            // The message is serialized while richiesta.Item still holds the model-portfolio
            // request, so this must happen before the item is swapped at the end of the method.
            string messaggioStringa = SerializeMessage(messaggio);
            // Each call creates a new proxy, and its URL comes from XMLRPCURL, which must be
            // present.
            IGalririx proxy = XmlRpcProxyGen.Create<IGalririx>();
            proxy.Url = ConfigurationManager.AppSettings["XMLRPCURL"].ToString();
            string proxyXmlRpc;
            // PROXYXMLRPC is optional; a missing or blank value sends the call directly, without a
            // web proxy.
            if (ConfigurationManager.AppSettings["PROXYXMLRPC"] != null)
                proxyXmlRpc = ConfigurationManager.AppSettings["PROXYXMLRPC"].ToString();
            else
                proxyXmlRpc = "";

            if (proxyXmlRpc.Trim() != "")
            {
                List<string> listBypassaddress = new List<string>();
                listBypassaddress.Add("localhost");
                listBypassaddress.Add("127.0.0.1");
                listBypassaddress.Add("203.0.113.10");
                
                // BypassList entries are regular expressions matched against the target URI, so
                // calls to these local hosts skip the proxy.
                WebProxy proxyRouter = new WebProxy(proxyXmlRpc);
                proxyRouter.BypassList = listBypassaddress.ToArray();
                proxy.Proxy = proxyRouter;
            }
            // TrimStart(null) and TrimEnd(null) strip leading and trailing white space from the
            // serialized XML before it is sent.
            string risposteStringa = proxy.AnalizzaRichiesta(messaggioStringa.TrimStart(null).TrimEnd(null));

            risposta = DeserializeMessage(risposteStringa);
            bodyMessaggioType bodyMessaggioRisposta = risposta.bodyMessaggio;
            // These casts assume the reply body is a rispostaType wrapping a
            // rispostaPTFModelloType; any other reply shape throws InvalidCastException, which is
            // rewrapped below.
            rispostaType rispostaTypeTmp = (rispostaType)bodyMessaggioRisposta.Item;
            rispostaPTFModelloType rispostaPTFModelloType = (rispostaPTFModelloType)rispostaTypeTmp.Item;
            soluzioniType soluzioniType = rispostaPTFModelloType.soluzioni;
            strumentoType strumento;
            List<strumentoType> colStrumenti = new List<strumentoType>();
            ProdottiKeyType prodottiKeyType;
            // Each allocation item becomes one instrument whose key is chosen by an exact,
            // case-sensitive match on codice. codiceIsin and codiceMaf repeat the code itself, and
            // only codiceAdeguatezza varies. For example, "AZUS" gives isin and maf "AZUS" and
            // codiceAdeguatezza "MSNAMR$". A null codice throws NullReferenceException.
            foreach (assetAllocationItemType a in soluzioniType.assetAllocation.assetAllocationItem)
            {
                strumento = new strumentoType();
                prodottiKeyType = new ProdottiKeyType();
                if (a.codice.Equals("MNEU"))
                {
                    prodottiKeyType.codiceIsin = "MNEU";
                    prodottiKeyType.codiceMaf = "MNEU";
                    prodottiKeyType.codiceAdeguatezza = "JPEC6ML";
                }
                else if (a.codice.Equals("OBGVEUBR"))
                {
                    prodottiKeyType.codiceIsin = "OBGVEUBR";
                    prodottiKeyType.codiceMaf = "OBGVEUBR";
                    prodottiKeyType.codiceAdeguatezza = "JNEU1R3";
                }
                else if (a.codice.Equals("OBGVEUML"))
                {
                    prodottiKeyType.codiceIsin = "OBGVEUML";
                    prodottiKeyType.codiceMaf = "OBGVEUML";
                    prodottiKeyType.codiceAdeguatezza = "JAGOV3E";
                }
                else if (a.codice.Equals("OBGVIN"))
                {
                    prodottiKeyType.codiceIsin = "OBGVIN";
                    prodottiKeyType.codiceMaf = "OBGVIN";
                    prodottiKeyType.codiceAdeguatezza = "SBNMEUE";
                }
                else if (a.codice.Equals("OBGLINLK"))
                {
                    prodottiKeyType.codiceIsin = "OBGLINLK";
                    prodottiKeyType.codiceMaf = "OBGLINLK";
                    prodottiKeyType.codiceAdeguatezza = "MLGGILE";
                }
                else if (a.codice.Equals("OBCPEU"))
                {
                    prodottiKeyType.codiceIsin = "OBCPEU";
                    prodottiKeyType.codiceMaf = "OBCPEU";
                    prodottiKeyType.codiceAdeguatezza = "IBCRPAL";
                }
                else if (a.codice.Equals("OBCPNOEU"))
                {
                    prodottiKeyType.codiceIsin = "OBCPNOEU";
                    prodottiKeyType.codiceMaf = "OBCPNOEU";
                    prodottiKeyType.codiceAdeguatezza = "MLGCORE";
                }
                else if (a.codice.Equals("OBPSEM"))
                {
                    prodottiKeyType.codiceIsin = "OBPSEM";
                    prodottiKeyType.codiceMaf = "OBPSEM";
                    prodottiKeyType.codiceAdeguatezza = "JPMGCOC_USD";
                }
                else if (a.codice.Equals("OBGLHGYD"))
                {
                    prodottiKeyType.codiceIsin = "OBGLHGYD";
                    prodottiKeyType.codiceMaf = "OBGLHGYD";
                    prodottiKeyType.codiceAdeguatezza = "MLHGBCU";
                }
                else if (a.codice.Equals("AZEU"))
                {
                    prodottiKeyType.codiceIsin = "AZEU";
                    prodottiKeyType.codiceMaf = "AZEU";
                    prodottiKeyType.codiceAdeguatezza = "MSEROP$";
                }
                else if (a.codice.Equals("AZUS"))
                {
                    prodottiKeyType.codiceIsin = "AZUS";
                    prodottiKeyType.codiceMaf = "AZUS";
                    prodottiKeyType.codiceAdeguatezza = "MSNAMR$";
                }
                else if (a.codice.Equals("AZJP"))
                {
                    prodottiKeyType.codiceIsin = "AZJP";
                    prodottiKeyType.codiceMaf = "AZJP";
                    prodottiKeyType.codiceAdeguatezza = "MSJPAN$";
                }
                else if (a.codice.Equals("AZPCEXJP"))
                {
                    prodottiKeyType.codiceIsin = "AZPCEXJP";
                    prodottiKeyType.codiceMaf = "AZPCEXJP";
                    prodottiKeyType.codiceAdeguatezza = "MSPXJF$";
                }
                else if (a.codice.Equals("AZEM"))
                {
                    prodottiKeyType.codiceIsin = "AZEM";
                    prodottiKeyType.codiceMaf = "AZEM";
                    prodottiKeyType.codiceAdeguatezza = "MSEMKF$";
                }
                else if (a.codice.Equals("AZ"))
                {
                    prodottiKeyType.codiceIsin = "AZ";
                    prodottiKeyType.codiceMaf = "AZ";
                    prodottiKeyType.codiceAdeguatezza = "MSACWF$";
                }
                else if (a.codice.Equals("OB"))
                {
                    prodottiKeyType.codiceIsin = "OB";
                    prodottiKeyType.codiceMaf = "OB";
                    prodottiKeyType.codiceAdeguatezza = "SBWGEUE";
                }
                else if (a.codice.Equals("MN"))
                {
                    // "MN" gets the same codiceAdeguatezza as "MNEU".
                    prodottiKeyType.codiceIsin = "MN";
                    prodottiKeyType.codiceMaf = "MN";
                    prodottiKeyType.codiceAdeguatezza = "JPEC6ML";
                }
                else
                {
                    // Any code not listed above is keyed as "AL" with an empty codiceAdeguatezza,
                    // while nome still keeps the code that was received.
                    prodottiKeyType.codiceIsin = "AL";
                    prodottiKeyType.codiceMaf = "AL";
                    prodottiKeyType.codiceAdeguatezza = "";
                }
                strumento.risparmioAnnuo = 0;
                strumento.nome = a.codice;
                // The weight from the reply serves as both capitale and valore, so the balance
                // built below has valoreCtv and valore equal to it; a peso of 0.25 gives 0.25 for
                // both.
                strumento.capitale = a.peso;
                strumento.valore = a.peso;
                strumento.chiave = prodottiKeyType;
                if (strumento.chiave.codiceIsin.Trim() != "")
                {
                    colStrumenti.Add(strumento);
                }
            }
            Aggregato aggregato;
            ptfType ptf;
            // The parent portfolio is named after the need-area description chosen above, which
            // may be empty.
            ptfType ptfProduct = new ptfType();
            ptfProduct.descrizione = descrizioneQuestionarioAreaBisogno;
            saldoType saldo;
            // Each instrument becomes its own child portfolio holding one balance. Unlike the
            // section 19 builder, the child gets no descrizione here.
            foreach (strumentoType s in colStrumenti)
            {
                aggregato = new Aggregato();
                ptf = new ptfType();
                saldo = new saldoType();
                saldo.chiave = s.chiave;
                saldo.valoreCtv = s.capitale;
                saldo.valoreCtvSpecified = true;
                saldo.valore = s.valore;
                ptf.AddSaldo(saldo);
                ptf.AddChildSaldoToAggregate();
                aggregato.Add(ptf);
                aggregato.AddCollectionAggregateToAggregate();
                ptf.AddChildToAggregate();
                ptfProduct.AddAggregato(ptf);
                ptfProduct.AddChildToAggregate();
            }
            // Replacing richiesta.Item drops the model-portfolio request from the message, while
            // headerMessaggio keeps the cliente and ip set above.
            richiestaVaRPortafoglioType richiestaVaRPortafoglioType = new richiestaVaRPortafoglioType();
            richiesta.Item = richiestaVaRPortafoglioType;
            richiestaVaRPortafoglioType.Add(ptfProduct);
            richiestaVaRPortafoglioType.AddChildToAggregate();
        }
        catch (Exception ex)
        {
            // The message and the inner exception of ex are kept, or ex itself when it has no inner
            // exception.
            throw new Exception(ex.Message + "; Classe: Galririx; Metodo: CreaRichiestaPortafoglioModello", ex.InnerException ?? ex);
        }

        // The caller gets the rebuilt request message, not the service reply.
        return messaggio;
    }

    /// <summary>
    /// Combines two section requests into one total-wealth VaR request. The "TOTALEPATRIMONIOBF"
    /// portfolio from the 56-bis section is always included. The "TOTALEALTRIISTITUTI" portfolio
    /// from section 23 is included only when dtGalririx23 or dtCC has rows, although both section
    /// messages are always built.
    /// </summary>
    private static messaggioType CreaRichiestaPatrimonioComplessivo(DataTable dtGalririx56, DataTable dtGalririx23, DataTable dtContrattoSintesiPerCliente, DataTable dtCC)
    {
        messaggioType messaggio56_BIS = null;
        messaggioType messaggio23 = null;
        ptfType ptfProduct = null;
        ptfType ptfOthers = null;
        messaggioType messaggioPtf = new messaggioType();

        try {
        
            messaggio56_BIS = CreaRichiestaVaRPortafoglioSezione56_BisCC(dtGalririx56, dtContrattoSintesiPerCliente, dtCC);
            messaggio23 = CreaRichiestaVaRPortafoglioSezione23(dtGalririx23, dtCC);
            // The casts walk from the body through richiestaType to the section's
            // richiestaVaRPortafoglioType, and FindPtf looks the portfolio up by its descrizione.
            ptfProduct = ((richiestaVaRPortafoglioType)((richiestaType)messaggio56_BIS.bodyMessaggio.Item).Item).FindPtf("TOTALEPATRIMONIOBF");
            // When neither table has rows, ptfOthers stays null and only the 56-bis portfolio goes
            // into the total.
            if (dtGalririx23.Rows.Count > 0 || dtCC.Rows.Count > 0)
                ptfOthers = ((richiestaVaRPortafoglioType)((richiestaType)messaggio23.bodyMessaggio.Item).Item).FindPtf("TOTALEALTRIISTITUTI");

            headerMessaggioType headerMessaggio = new headerMessaggioType();
            bodyMessaggioType bodyMessaggio = new bodyMessaggioType();
            richiestaType richiesta = new richiestaType();
            bodyMessaggio.Item = richiesta;
            messaggioPtf.headerMessaggio = headerMessaggio;
            messaggioPtf.bodyMessaggio = bodyMessaggio;
            richiestaVaRPortafoglioType richiestaVaRPortafoglioType = new richiestaVaRPortafoglioType();
            richiesta.Item = richiestaVaRPortafoglioType;

            headerMessaggio.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            headerMessaggio.ip = ConfigurationManager.AppSettings["IP"].ToString();
            richiestaVaRPortafoglioType.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            richiestaVaRPortafoglioType.alphaSpecified = true;
            richiestaVaRPortafoglioType.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            richiestaVaRPortafoglioType.hpSpecified = true;
            Aggregato aggregato;
            ptfType ptfPatrimonio = new ptfType();
            ptfPatrimonio.descrizione = "TOTALEPATRIMONIOCOMPLESSIVO";
            aggregato = new Aggregato();
            aggregato.Add(ptfProduct);
            if (ptfOthers != null)
                aggregato.Add(ptfOthers);
            aggregato.AddCollectionAggregateToAggregate();
            // The Aggregato's ArrayPtf is assigned directly to the parent here, instead of going
            // through AddAggregato and AddChildToAggregate as the leaf builders do.
            ptfPatrimonio.aggregato = aggregato.ArrayPtf;
            richiestaVaRPortafoglioType.Add(ptfPatrimonio);
            richiestaVaRPortafoglioType.AddChildToAggregate();
        }
        catch (Exception ex)
        {
            // Unlike the other builders, this message names only the method, not the class.
            throw new Exception(ex.Message + "; Metodo: CreaRichiestaPatrimonioComplessivo", ex.InnerException ?? ex);
        }
        return messaggioPtf;
    }

    /// <summary>
    /// Each lookup creates a new GlobalPositionWS and returns its result unchanged; nothing is
    /// cached between calls.
    /// </summary>
    public static DataTable GetContrattoSintesiPerCliente(ChiaveCliente chiave, InfoClient info, int chiaveclientepb)
    {
        GlobalPositionWS gp = new GlobalPositionWS();
        return gp.GetContrattoSintesiPerCliente(chiave, info, chiaveclientepb);
    }


    public static DataTable GetContrattoContoCorrenteSaldo(ChiaveCliente chiave, String conto, InfoClient info)
    {
        GlobalPositionWS gp = new GlobalPositionWS();
        return gp.GetContrattoContoCorrenteSaldo(chiave, conto, info);
    }

    public static DataTable GetContrattoSintesiPerClienteCaricamentoAsul(ChiaveCliente chiave, InfoClient info, int chiaveclientepb)
    {
        GlobalPositionWS gp = new GlobalPositionWS();
        return gp.GetContrattoSintesiPerClienteCaricamentoAsul(chiave, info, chiaveclientepb);
    }

    public static DataTable GetContrattoUnitLinkedSaldo(ChiaveCliente chiave, String codiceContratto, InfoClient info, int chiaveclientepb)
    {
        GlobalPositionWS gp = new GlobalPositionWS();
        return gp.GetContrattoUnitLinkedSaldo(chiave, codiceContratto, info, chiaveclientepb);
    }

    public static List<String> GetIntestatari(ChiaveCliente chiave, String codiceContratto, InfoClient info, int chiaveclientepb)
    {
        GlobalPositionWS gp = new GlobalPositionWS();
        return gp.GetIntestatari(chiave, codiceContratto, info, chiaveclientepb);
    }

    /// <summary>
    /// Returns the rows of dtContrattoSintesiPerCliente whose identifying fields match those of
    /// rwContrattiDb, using a DataTable.Select filter. Each field becomes a clause "(column like
    /// 'value' ...)", and the clauses are joined with AND. When the row's value is null or empty,
    /// an "OR column is null" branch is added, so the clause accepts either an empty string or a
    /// null cell. Every column read here must exist in rwContrattiDb's table, or the indexer throws
    /// ArgumentException.
    /// </summary>
    private static DataRow[] FindContrattoSintesiPerCliente(DataRow rwContrattiDb, DataTable dtContrattoSintesiPerCliente)
    {
        String contrattoDb = "";
        String tipoProdottoDb = "";
        double controvaloreDb = 0;
        String codiceIsin = "";
        String codiceMaf = "";
        String codiceInterno = "";
        String codiceSottoProdotto = "";

        String contoAsuldb = "";
        String rubricatoAsuldb = "";
        String custodiagaranziaASuldb = "";
        String numeroPolizzaAsuldb = "";
        String pctkey_termidAsul = "";
        int pctkey_annoAsul = 0;
        String pctkey_progAsul = "";
        String pctKeyAsul = "";

        // The direct string cast requires CONTRATTO and TIPOPRODOTTO to be string columns. The
        // contract is trimmed and upper-cased, while the other fields are used exactly as read.
        if (rwContrattiDb["CONTRATTO"] != DBNull.Value)
            contrattoDb = ((String)rwContrattiDb["CONTRATTO"]).ToUpper().Trim();
        if (rwContrattiDb["TIPOPRODOTTO"] != DBNull.Value)
            tipoProdottoDb = ((String)rwContrattiDb["TIPOPRODOTTO"]).ToUpper().Trim();
        if (rwContrattiDb["Controvalore"] != DBNull.Value)
            controvaloreDb = Convert.ToDouble(rwContrattiDb["Controvalore"]);

        if (rwContrattiDb["codiceisin"] != DBNull.Value)
            codiceIsin = rwContrattiDb["codiceisin"].ToString();
        if (rwContrattiDb["codicemaf"] != DBNull.Value)
            codiceMaf = rwContrattiDb["codicemaf"].ToString();
        if (rwContrattiDb["codiceinterno"] != DBNull.Value)
            codiceInterno = rwContrattiDb["codiceinterno"].ToString();
        if (rwContrattiDb["codicesottoprodotto"] != DBNull.Value)
            codiceSottoProdotto = rwContrattiDb["codicesottoprodotto"].ToString();


        if (rwContrattiDb["conto"] != DBNull.Value)
            contoAsuldb = rwContrattiDb["conto"].ToString();
        if (rwContrattiDb["rubricato"] != DBNull.Value)
            rubricatoAsuldb = rwContrattiDb["rubricato"].ToString();
        if (rwContrattiDb["custodia_garanzia"] != DBNull.Value)
            custodiagaranziaASuldb = rwContrattiDb["custodia_garanzia"].ToString();
        if (rwContrattiDb["numero_polizza"] != DBNull.Value)
            numeroPolizzaAsuldb = rwContrattiDb["numero_polizza"].ToString();
        if (rwContrattiDb["pctkey_termid"] != DBNull.Value)
            pctkey_termidAsul = rwContrattiDb["pctkey_termid"].ToString();
        if (rwContrattiDb["pctkey_anno"] != DBNull.Value)
            pctkey_annoAsul = Convert.ToInt32(rwContrattiDb["pctkey_anno"]);
        if (rwContrattiDb["pctkey_prog"] != DBNull.Value)
            pctkey_progAsul = rwContrattiDb["pctkey_prog"].ToString();



        // The pct key is composed only when all three parts are present: termid "T1", anno 5 and
        // prog "12" give "T1/5/12". If any part is missing, or anno is 0, the key stays empty and
        // the filter then accepts an empty or null pctKey.
        if (pctkey_termidAsul != "" && pctkey_annoAsul != 0 && pctkey_progAsul != "")
            pctKeyAsul = pctkey_termidAsul + "/" + pctkey_annoAsul.ToString() + "/" + pctkey_progAsul;
        else
            pctKeyAsul = "";


        StringBuilder sb = new StringBuilder();
        sb.Append("(codiceMAF like '");
        // Single quotes are doubled so each value forms a valid string literal in the filter
        // expression; the same escaping is applied to every field below.
        sb.Append(codiceMaf.Replace("'", "''"));
        sb.Append("' ");
        // For an empty codiceMaf, the clause matches rows whose codiceMAF is an empty string or
        // null.
        if (codiceMaf == "")
            sb.Append(" OR codiceMAF is null ");
        sb.Append(") AND ");

        sb.Append("(codiceinterno like '");
        sb.Append(codiceInterno.Replace("'", "''"));
        sb.Append("' ");
        if (codiceInterno == "")
            sb.Append(" OR codiceinterno is null ");
        sb.Append(") AND ");



        sb.Append("(codicesottoProdotto like '");
        sb.Append(codiceSottoProdotto.Replace("'", "''"));
        sb.Append("' ");
        if (codiceSottoProdotto == "")
            sb.Append(" OR codicesottoProdotto is null ");
        sb.Append(") AND ");

        sb.Append("(codiceContratto like '");
        sb.Append(contrattoDb.Replace("'", "''"));
        sb.Append("' ");
        if (contrattoDb == "")
            sb.Append(" OR codiceContratto is null ");
        sb.Append(") AND ");

        sb.Append("(conto like '");
        sb.Append(contoAsuldb.Replace("'", "''"));
        sb.Append("' ");
        if (contoAsuldb == "")
            sb.Append(" OR conto is null ");
        sb.Append(") AND ");


        sb.Append("(Rubricato like '");
        sb.Append(rubricatoAsuldb.Replace("'", "''"));
        sb.Append("' ");
        if (rubricatoAsuldb == "")
            sb.Append(" OR Rubricato is null ");
        sb.Append(") AND ");

        sb.Append("(CustodiaGaranzia like '");
        sb.Append(custodiagaranziaASuldb.Replace("'", "''"));
        sb.Append("' ");
        if (custodiagaranziaASuldb == "")
            sb.Append(" OR CustodiaGaranzia is null ");
        sb.Append(") AND ");

        sb.Append("(numeroPolizza like '");
        sb.Append(numeroPolizzaAsuldb.Replace("'", "''"));
        sb.Append("' ");
        if (numeroPolizzaAsuldb == "")
            sb.Append(" OR numeroPolizza is null ");
        sb.Append(") AND ");

        sb.Append("(pctKey like '");
        sb.Append(pctKeyAsul.Replace("'", "''"));
        sb.Append("' ");
        if (pctKeyAsul == "")
            sb.Append(" OR pctKey is null ");
        // The last clause ends without AND, so the expression is complete.
        sb.Append(")  ");

        // Select returns an empty array when no row matches and may return several rows when more
        // than one matches.
        return dtContrattoSintesiPerCliente.Select(sb.ToString());
    }

    /// <summary>
    /// Crea una vista filtrata per ciascuna area di bisogno
    /// </summary>
    /// <returns>lista delle DataView</returns>
    private static List<DataViewSezione21> MakeDataSetSezione21(DataTable dtDistinctNeedArea, DataTable dtRichiesta)
    {
        // The result holds one view per row of dtDistinctNeedArea, in that table's order, so
        // repeated areas there give repeated views.
        List<DataViewSezione21> listDataTablePtf = new List<DataViewSezione21>();
        DataViewSezione21 dataViewSezione21;
        foreach (DataRow rwNeedArea in dtDistinctNeedArea.Rows)
        {
            dataViewSezione21 = new DataViewSezione21();
            // Each view gets its own copy of dtRichiesta, schema and rows, so the views share no
            // rows and later changes to dtRichiesta do not reach them.
            dataViewSezione21.Table = dtRichiesta.Copy();
            // The area value is trimmed, upper-cased and quote-escaped, while the stored NEEDAREA
            // values are compared as they are; whether case matters follows the copied table's
            // CaseSensitive setting.
            dataViewSezione21.RowFilter = "NEEDAREA like '" + rwNeedArea["NEEDAREA"].ToString().Trim().ToUpper().Replace("'", "''") + "'";
            // Descrizione keeps the same trimmed, upper-cased value without quote doubling.
            dataViewSezione21.Descrizione = rwNeedArea["NEEDAREA"].ToString().Trim().ToUpper();
            listDataTablePtf.Add(dataViewSezione21);

        }

        return listDataTablePtf;
    }

    /// <summary>
    /// Adds one child portfolio for the position in rw to ptf. When tipoProdotto equals
    /// tipoProdottoAsul (an exact, case-sensitive comparison), the child's balances come from a
    /// web-service lookup of the contract's unit-linked balances, one balance per returned row.
    /// Otherwise the child gets a single balance built from rw's own columns. Exceptions are not
    /// caught here and reach the caller.
    /// </summary>
    private static void CreaAggregatoSezione21(ptfType ptf, String tipoProdotto, String tipoProdottoAsul, DataRowView rw, int chiaveclientepb)
    {
        Aggregato aggregato;
        ptfType ptfProdotto;
        saldoType saldo;
        ProdottiKeyType pkt;
        Aggregato aggregatoRiga;
        ptfType ptfProdottoRiga;

        if (tipoProdotto.Equals(tipoProdottoAsul))
        {
            aggregato = new Aggregato();
            ptfProdotto = new ptfType();
            // A null CHIAVEPOSIZIONE is described as "0" in both branches.
            ptfProdotto.descrizione = rw["CHIAVEPOSIZIONE"] == DBNull.Value ? "0" : rw["CHIAVEPOSIZIONE"].ToString();

            // The lookup uses the static client fields. These must be set before this runs; each
            // thread has its own, so requests built at the same time do not share them.
            ChiaveCliente chiavePost = new ChiaveCliente();
            chiavePost.codiceAgente = codiceAgente;
            chiavePost.codicefiscale = codiceFiscale;
            chiavePost.codiceRete = codiceRete;
            chiavePost.potenzialeClienteNAC = true;

            InfoClient infoClient = new InfoClient();
            infoClient.codiceApplicazione = codiceApplicazione;
            infoClient.codiceRete = codiceRete;
            infoClient.versioneDatabaseSIMPB = versioneDBSimpb;


            // CONTRATTO is trimmed, and a DBNull becomes an empty string through ToString.
            String numeroContrattoFitt = rw["CONTRATTO"].ToString().Trim();
            GlobalPositionWS gp = new GlobalPositionWS();
            DataTable dt = gp.GetContrattoUnitLinkedSaldo(chiavePost, numeroContrattoFitt, infoClient, chiaveclientepb);
            // If the lookup returns no rows, the child portfolio is still added, with no balances.
            foreach (DataRow rwContratto in dt.Rows)
            {
                saldo = new saldoType();
                // When CONTROVALORE is null, valore and valoreCtv keep their defaults, yet
                // valoreCtvSpecified is still set to true.
                if (rwContratto["CONTROVALORE"] != DBNull.Value)
                {
                    saldo.valore = Convert.ToDouble(rwContratto["CONTROVALORE"].ToString());
                    saldo.valoreCtv = Convert.ToDouble(rwContratto["CONTROVALORE"].ToString());
                }
                saldo.valoreCtvSpecified = true;
                pkt = new ProdottiKeyType();
                // ISINFITTIZIO fills both codiceAdeguatezza and codiceSottoprodotto; this branch
                // sets no ISIN, MAF or internal code.
                if (rwContratto["ISINFITTIZIO"] != DBNull.Value)
                    pkt.codiceAdeguatezza = rwContratto["ISINFITTIZIO"].ToString();
                else
                    pkt.codiceAdeguatezza = "";
                if (rwContratto["ISINFITTIZIO"] != DBNull.Value)
                    pkt.codiceSottoprodotto = rwContratto["ISINFITTIZIO"].ToString();
                else
                    pkt.codiceSottoprodotto = "";
                saldo.chiave = pkt;
                ptfProdotto.AddSaldo(saldo);
            }
            ptfProdotto.AddChildSaldoToAggregate();
            aggregato.Add(ptfProdotto);
            aggregato.AddCollectionAggregateToAggregate();
            ptfProdotto.AddChildToAggregate();
            ptf.AddAggregato(ptfProdotto);
            ptf.AddChildToAggregate();
        }
        else
        {
            aggregatoRiga = new Aggregato();
            ptfProdottoRiga = new ptfType();
            ptfProdottoRiga.descrizione = rw["CHIAVEPOSIZIONE"] == DBNull.Value ? "0" : rw["CHIAVEPOSIZIONE"].ToString();
            saldo = new saldoType();
            // valore comes from VALORESINTESI unless it is null or zero, in which case it falls
            // back to CONTROVALORE; valoreCtv always comes from CONTROVALORE. For example,
            // VALORESINTESI 0 with CONTROVALORE 1500 gives both 1500, while VALORESINTESI 1200
            // gives valore 1200 and valoreCtv 1500. The unboxing cast requires VALORESINTESI to be
            // a double column.
            if (rw["VALORESINTESI"] == DBNull.Value || (double)rw["VALORESINTESI"] == 0)
            {
                if (rw["CONTROVALORE"] != DBNull.Value)
                    saldo.valore = Convert.ToDouble(rw["CONTROVALORE"].ToString());
            }
            else
                saldo.valore = Convert.ToDouble(rw["VALORESINTESI"].ToString());
            if (rw["CONTROVALORE"] != DBNull.Value)
                saldo.valoreCtv = Convert.ToDouble(rw["CONTROVALORE"].ToString());
            saldo.valoreCtvSpecified = true;
            pkt = new ProdottiKeyType();
            // Null key columns become empty strings, so every key field is set.
            if (rw["CODICEADEGUATEZZA"] != DBNull.Value)
                pkt.codiceAdeguatezza = rw["CODICEADEGUATEZZA"].ToString();
            else
                pkt.codiceAdeguatezza = "";
            if (rw["CODICEINTERNO"] != DBNull.Value)
                pkt.codiceInterno = rw["CODICEINTERNO"].ToString();
            else
                pkt.codiceInterno = "";
            if (rw["CODICEISIN"] != DBNull.Value)
                pkt.codiceIsin = rw["CODICEISIN"].ToString();
            else
                pkt.codiceIsin = "";
            if (rw["CODICEMAF"] != DBNull.Value)
                pkt.codiceMaf = rw["CODICEMAF"].ToString();
            else
                pkt.codiceMaf = "";

            saldo.chiave = pkt;
            ptfProdottoRiga.AddSaldo(saldo);
            ptfProdottoRiga.AddChildSaldoToAggregate();
            aggregatoRiga.Add(ptfProdottoRiga);
            aggregatoRiga.AddCollectionAggregateToAggregate();
            ptfProdottoRiga.AddChildToAggregate();
            ptf.AddAggregato(ptfProdottoRiga);
            ptf.AddChildToAggregate();
        }
    }


    /// <summary>
    /// Builds, without sending it, a VaR request whose parent portfolio
    /// "RISCHIOPATRIMONIOFINANZIARIO" holds one child per kept row of dt, named after assetname,
    /// each with one balance weighted by peso.
    /// </summary>
    private static messaggioType CreaRichiestaVaRPortafoglioSezione19(DataTable dt)
    {
        messaggioType messaggio = new messaggioType();
        try
        {
            List<strumentoType> colStrumenti = new List<strumentoType>();
            strumentoType strumento;
            ProdottiKeyType prodottiKeyType;
            foreach (DataRow rw in dt.Rows)
            {
                strumento = new strumentoType();
                prodottiKeyType = new ProdottiKeyType();
                // ToString turns a DBNull into an empty string, so a null ISIN leads to the row
                // being skipped below.
                prodottiKeyType.codiceIsin = rw["codiceisin"].ToString();
                prodottiKeyType.codiceMaf = rw["codicemaf"].ToString();
                prodottiKeyType.codiceAdeguatezza = rw["codiceadeguatezza"].ToString();
                strumento.risparmioAnnuo = 0;
                strumento.nome = rw["assetname"].ToString();
                strumento.capitale = Convert.ToDouble(rw["peso"]);
                strumento.valore = Convert.ToDouble(rw["peso"]);
                strumento.chiave = prodottiKeyType;
                // Rows whose codiceisin is blank or white space are dropped; if every row is
                // dropped, the request carries an empty parent portfolio.
                if (strumento.chiave.codiceIsin.Trim() != "")
                {
                    colStrumenti.Add(strumento);
                }
            }
            messaggio = new messaggioType();
            headerMessaggioType headerMessaggio = new headerMessaggioType();
            bodyMessaggioType bodyMessaggio = new bodyMessaggioType();
            headerMessaggio.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            headerMessaggio.ip = ConfigurationManager.AppSettings["IP"].ToString();
            richiestaType richiesta = new richiestaType();
            bodyMessaggio.Item = richiesta;
            messaggio.headerMessaggio = headerMessaggio;
            messaggio.bodyMessaggio = bodyMessaggio;
            richiestaVaRPortafoglioType richiestaVaRPortafoglioType = new richiestaVaRPortafoglioType();
            richiesta.Item = richiestaVaRPortafoglioType;
            // alpha and hp come from the same ALPHA and HP settings as the total-wealth request,
            // parsed with the current culture.
            richiestaVaRPortafoglioType.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            richiestaVaRPortafoglioType.alphaSpecified = true;
            richiestaVaRPortafoglioType.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            richiestaVaRPortafoglioType.hpSpecified = true;
            Aggregato aggregato;
            ptfType ptf;
            ptfType ptfProduct = new ptfType();
            ptfProduct.descrizione = "RISCHIOPATRIMONIOFINANZIARIO";
            saldoType saldo;
            foreach (strumentoType s in colStrumenti)
            {
                aggregato = new Aggregato();
                ptf = new ptfType();
                // Each child portfolio is labelled with the instrument's assetname.
                ptf.descrizione = s.nome;
                saldo = new saldoType();
                saldo.chiave = s.chiave;
                saldo.valoreCtv = s.capitale;
                saldo.valoreCtvSpecified = true;
                saldo.valore = s.valore;
                ptf.AddSaldo(saldo);
                ptf.AddChildSaldoToAggregate();
                aggregato.Add(ptf);
                aggregato.AddCollectionAggregateToAggregate();
                ptf.AddChildToAggregate();
                ptfProduct.AddAggregato(ptf);
                ptfProduct.AddChildToAggregate();
            }

            richiestaVaRPortafoglioType.Add(ptfProduct);
            richiestaVaRPortafoglioType.AddChildToAggregate();
        }
        catch (Exception ex)
        {
            // The wrapped exception keeps the original message and inner exception, with the class
            // and method names appended.
            throw new Exception(ex.Message + "; Classe: Galririx; Metodo: CreaRichiestaVaRPortafoglioSezione19", ex.InnerException ?? ex);
        }
        return messaggio;
    }
}
}
