/*
 * Builds sample input tables, passes each to Galririx.CreaRichiesta and prints the portfolio tree
 * in the reply, with each node's credit-risk classes. Run fills the web cache with the issuer
 * classes first. It then issues portfolio VaR requests for the current positions, a proposal, a
 * model portfolio, the market benchmarks and an asset-class portfolio. Tabella shapes every table.
 * Stampa walks each reply recursively and runs the issuer-class lookups inside InRichiestaWeb so
 * they have a web context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using CalveBex;
using DataAccessLayer;

// The risk-engine requests of CalveBex.Galririx (XMLRPCURL, the engine stand-in) and the credit-risk
// classes of their replies.
static class Rischio
{
    public static void Run()
    {
        // The web host keeps the issuer classes in its cache, read by the ...Emit calls.
        HttpRuntime.Cache.Insert("RiskClassEmit", DataAccess.ExecuteDataTableStoredProcedure(DBProvider.SqlServer, "REP_CLASSIRISCHIOCREDITOPEREMITTENTI", null));

        // The client's positions (client 1001 of REP_CLIENTE: its unit-linked contract's balances come
        // from the GlobalPosition service) and the contract summary the service gives for them.
        DataTable posizioni = Tabella("NEEDAREA,TIPOPRODOTTO,CONTRATTO,CHIAVEPOSIZIONE,NOME_PROGETTO,CODICEADEGUATEZZA,CODICEINTERNO,CODICEISIN,CODICEMAF,CODICESOTTOPRODOTTO",
            "VALORE,CONTROVALORE");
        // The client key travels as a table-level extended property rather than a column, so the
        // rows carry only position data.
        posizioni.ExtendedProperties["CHIAVECLIENTEPB"] = "1001";
        // Values follow Tabella's column order: the ten text columns first, then VALORE 10000 and
        // CONTROVALORE 10250.
        posizioni.Rows.Add("INV", "FI", "100200", "1", "Casa al mare", "", "FA", "IT0003128367", "", "", 10000, 10250);
        posizioni.Rows.Add("INV", "GE", "100201", "2", "Casa al mare", "", "GE", "FR0010315770", "", "", 5000, 5000);
        posizioni.Rows.Add("RIS", "FI", "100202", "3", "", "", "FA", "LU0119620416", "", "", 8000, 7800);
        posizioni.Rows.Add("RIS", "ASUL", "200001", "4", "", "", "ULMX", "", "", "", 18000, 18450.3);
        posizioni.Rows.Add("LIQ", "CC", "100204", "5", "", "", "CC", "ZZ0000000002", "", "", 5000, 5000);
        DataTable sintesi = Tabella("codiceContratto,TIPOPRODOTTO,codiceInterno,codicesottoProdotto,ISIN,DataDiSottoscrizione",
            "VALORE,CTV,RendimentoDaInizioAnno,RendimentoDaSottoscrizione");
        sintesi.Rows.Add("100200", "FI", "FA", "", "IT0003128367", "15/01/2024", 10300, 10300, 2.1, 3.0);
        sintesi.Rows.Add("100202", "FI", "FA", "", "LU0119620416", "03/06/2023", 7900, 7900, 1.2, 1.3);
        // Each request gets its own Copy of the positions, rows included, so whatever one request
        // does to its table cannot reach the next; the summary table is shared by both calls.
        Stampa("S56", Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S56", posizioni.Copy(), sintesi));
        Stampa("S21", Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S21", posizioni.Copy(), sintesi));

        // A proposal: positions kept (their value from the summary), a new one, and their projects.
        DataTable proposta = Tabella("needarea,nome_progetto,ID,TIPOPRODOTTO,CONTRATTO,CODICEADEGUATEZZA,CODICEINTERNO,CODICEISIN,CODICEMAF,CODICESOTTOPRODOTTO",
            "controvalore_proposta,controvalore_attuale,rapporto,investi_nominale,disinvesti_nominale,investi,disinvesti,apporti_o_disinvestimenti");
        // Added after Tabella, the two bool columns follow the eight numeric ones, so every row
        // below ends with isanewposition and flag_salvataggio_manuale.
        proposta.Columns.Add("isanewposition", typeof(bool));
        proposta.Columns.Add("flag_salvataggio_manuale", typeof(bool));
        proposta.Rows.Add("INV", "Casa al mare", "P1", "FI", "100200", "", "FA", "IT0003128367", "", "", 12000, 10250, 1, 0, 0, 0, 0, 0, false, false);
        // P2 has no contract and a current value of 0, and investi_nominale and investi are both
        // 3000, matching its proposed value.
        proposta.Rows.Add("INV", "Casa al mare", "P2", "FI", "", "", "FA", "IE00B4L5Y983", "", "", 3000, 0, 1, 3000, 0, 3000, 0, 0, true, false);
        proposta.Rows.Add("RIS", "", "P3", "FI", "100202", "", "FA", "LU0119620416", "", "", 7800, 7800, 1, 0, 0, 0, 0, 0, false, false);
        Stampa("S70", Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S70", proposta, sintesi));

        DataTable modello = Tabella("", "NEEDAREA,ORIZZONTE_TEMPORALE,PROFILO_RISCHIO");
        // The column types can change to int only because the table has no rows yet; the row 3, 5,
        // 3 then fills NEEDAREA, ORIZZONTE_TEMPORALE and PROFILO_RISCHIO in that order.
        foreach (DataColumn c in modello.Columns) c.DataType = typeof(int);
        modello.Rows.Add(3, 5, 3);
        Stampa("Portafoglio modello (INV, 5 anni, profilo 3)", Galririx.CreaRichiesta("RICHIESTAPORTAFOGLIOMODELLO", null, null, modello.Rows[0]));

        Stampa("Mercati finanziari (benchmark)", Galririx.CreaRichiesta("RICHIESTAVARMERCATI"));

        DataTable asset = Tabella("ASSET", "CONTROVALORE");
        asset.Rows.Add("AZEU", 20000);
        asset.Rows.Add("AZUS", 10000);
        asset.Rows.Add("OBGVIN", 30000);
        // The three asset rows total 60000; the Tipologia_Flessibili table has one text column and
        // no rows, because the empty numeric list adds nothing.
        Stampa("Portafoglio per asset class", Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIOASSET", asset, Tabella("Tipologia_Flessibili", "")));

        Console.WriteLine("Classe di rischio 'Rischio 3/10' = codice " + Galririx.DecodeClasseRischio("Rischio 3/10")
            + ", codice 6 = " + Galririx.DecodeClasseRischio(6));
    }

    // Runs a call inside a web request, as the host does (on Mono a process with an HttpContext reads
    // its configuration as a web application, so the context is there only for the call).
    private static T InRichiestaWeb<T>(Func<T> chiamata)
    {
        // The request has an empty file path and query and points at the loopback address, and its
        // response writes to TextWriter.Null, so nothing is output; the finally clears the context
        // even when the call throws.
        HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(TextWriter.Null));
        try { return chiamata(); }
        finally { HttpContext.Current = null; }
    }

    private static DataTable Tabella(string testi, string numeri)
    {
        DataTable dt = new DataTable("TABLENAME");
        // RemoveEmptyEntries makes an empty list add no columns, as in Tabella("", ...) for the
        // model table; text columns always come before numeric ones.
        foreach (string c in testi.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) dt.Columns.Add(c, typeof(string));
        foreach (string c in numeri.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) dt.Columns.Add(c, typeof(double));
        return dt;
    }

    private static void Stampa(string titolo, messaggioType risposta)
    {
        Console.WriteLine("== " + titolo);
        // Every reply printed must hold a risposta whose item is a rispostaVaRPortafoglioType,
        // otherwise these casts throw InvalidCastException.
        rispostaVaRPortafoglioType var = (rispostaVaRPortafoglioType)((rispostaType)risposta.bodyMessaggio.Item).Item;
        foreach (ptfType ptf in var.ptf)
        {
            Stampa(ptf, 1);
            // A node with no aggregato passes an empty list, not null, to both issuer-class
            // lookups.
            List<ptfType> figli = new List<ptfType>(ptf.aggregato ?? new ptfType[0]);
            Console.WriteLine("   classi emittenti dei nodi: " + InRichiestaWeb(() => Galririx.getClassiRischioEmit(figli))
                + " (codici " + string.Join(",", InRichiestaWeb(() => Galririx.getCodiciClassiRischioEmit(figli))) + ")");
        }
    }

    private static void Stampa(ptfType ptf, int livello)
    {
        // Indentation is two spaces per level, so top nodes get two spaces and their children
        // four; the N2 fields show two decimals with the current culture's separators.
        Console.WriteLine("{0}{1}: totale {2:N2}, copertura {3}%, VaR {4:N2} ({5}%), CVaR {6:N2}, rischio credito {7} -> {8} / emittente {9} ({10})",
            new string(' ', 2 * livello), ptf.descrizione, ptf.stat.totale, ptf.stat.copertura, ptf.misureRischio.var, ptf.misureRischio.varp,
            ptf.misureRischio.cvar, ptf.misureRischio.rischioCredito, Galririx.getClasseRischio(ptf.misureRischio, ptf.stat),
            InRichiestaWeb(() => Galririx.getClasseRischioEmit(ptf.misureRischio, ptf.stat)),
            InRichiestaWeb(() => Galririx.getCodiceClasseRischioEmit(ptf.misureRischio, ptf.stat)));
        // Children print depth-first right after their parent's line, and the recursion stops at
        // nodes whose aggregato is null.
        foreach (ptfType figlio in ptf.aggregato ?? new ptfType[0])
            Stampa(figlio, livello + 1);
    }
}
