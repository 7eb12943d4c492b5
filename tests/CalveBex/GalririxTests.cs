/*
 * Tests of Galririx. Each test builds DataTables with the helpers below and passes them to
 * Galririx.CreaRichiesta with a request kind and a section code. Risposta digs the ptf array out
 * of the reply, and Albero flattens each tree into a string such as TOTALE[INV[1]], so one
 * assertion checks a whole shape; values, totals, coverage and risk measures are then read
 * straight from the nodes. Some tests first build a request for another client, on the same thread
 * or another one, so that a later request is seen not to reuse its keys. The last tests call the
 * risk-class helpers directly on nodes made by Nodo, the issuer ones inside InRichiestaWeb, which
 * fills the HttpRuntime cache and sets HttpContext.Current only for the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using global::CalveBex;
using DataAccessLayer;
using Xunit;

namespace BackEnd.Tests.CalveBex
{
    // Risk-engine requests of Galririx, sent to the engine stand-in (stubs/SoapServices/Galririx.ashx,
    // XMLRPCURL), and the credit-risk classes of CalveBex/sql/Galririx.sql.
    public class GalririxTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Configurazione.DelTest runs before every
        /// one of them.
        /// </summary>
        public GalririxTests()
        {
            Configurazione.DelTest();
        }

        /// <summary>
        /// Builds a table named TABLENAME with the comma-separated text columns first and the
        /// double columns after them, so each row must list its values in that order; an empty list
        /// adds no column. For example, Tabella with "A", "N" and the row { "x", 5 } gives a string
        /// column A and a double column N holding 5.0.
        /// </summary>
        private static DataTable Tabella(string testi, string numeri, params object[][] righe)
        {
            DataTable dt = new DataTable("TABLENAME");
            foreach (string c in testi.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) dt.Columns.Add(c, typeof(string));
            foreach (string c in numeri.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) dt.Columns.Add(c, typeof(double));
            foreach (object[] riga in righe) dt.Rows.Add(riga);
            return dt;
        }

        /// <summary>
        /// Each row has ten text values and then VALORE and CONTROVALORE, so in { ..., 10000, 10250
        /// } the value is 10000 and the countervalue is 10250.
        /// </summary>
        private static DataTable Posizioni(params object[][] righe)
        {
            return Tabella("NEEDAREA,TIPOPRODOTTO,CONTRATTO,CHIAVEPOSIZIONE,NOME_PROGETTO,CODICEADEGUATEZZA,CODICEINTERNO,CODICEISIN,CODICEMAF,CODICESOTTOPRODOTTO",
                "VALORE,CONTROVALORE", righe);
        }

        /// <summary>
        /// One summary row for contract 100200 and ISIN IT0003128367, the same as the first
        /// position of most tests, with VALORE and CTV 10300; the tests that pass it expect 10300
        /// where the position itself says 10000.
        /// </summary>
        private static DataTable Sintesi()
        {
            return Tabella("codiceContratto,TIPOPRODOTTO,codiceInterno,codicesottoProdotto,ISIN,DataDiSottoscrizione", "VALORE,CTV,RendimentoDaInizioAnno,RendimentoDaSottoscrizione",
                new object[] { "100200", "FI", "FA", "", "IT0003128367", "15/01/2024", 10300, 10300, 2.1, 3.0 });
        }

        // a proposal: a position kept, a new one with its movements, a new one outside the investment area
        private static DataTable Proposta()
        {
            // Rows list the ten text columns, then the eight amounts, then the two flags: P1 has
            // contract 100200 with 12000 proposed against 10250 now, P2 has 3000 in and 500 out in
            // both the nominal and the plain columns, and P3 has 7800 in RIS.
            DataTable proposta = Tabella("needarea,nome_progetto,ID,TIPOPRODOTTO,CONTRATTO,CODICEADEGUATEZZA,CODICEINTERNO,CODICEISIN,CODICEMAF,CODICESOTTOPRODOTTO",
                "controvalore_proposta,controvalore_attuale,rapporto,investi_nominale,disinvesti_nominale,investi,disinvesti,apporti_o_disinvestimenti");
            proposta.Columns.Add("isanewposition", typeof(bool));
            proposta.Columns.Add("flag_salvataggio_manuale", typeof(bool));
            proposta.Rows.Add("INV", "Casa al mare", "P1", "FI", "100200", "", "FA", "IT0003128367", "", "", 12000, 10250, 1, 0, 0, 0, 0, 0, false, false);
            proposta.Rows.Add("INV", "Casa al mare", "P2", "FI", "", "", "FA", "IE00B4L5Y983", "", "", 3000, 0, 1, 3000, 500, 3000, 500, 0, true, false);
            proposta.Rows.Add("RIS", "", "P3", "FI", "100202", "", "FA", "LU0119620416", "", "", 7800, 7800, 1, 0, 0, 0, 0, 0, true, false);
            return proposta;
        }

        // current accounts: flag 1 the bank's own, 0 another institution's
        private static DataTable ContiCorrenti()
        {
            // The bank's 7000 is what the S56 test adds to the 10250 position, while the 3000 of
            // Banca Beta counts in the other institutions' total instead.
            return Tabella("flagcasa,IDIntermediario", "SALDO", new object[] { "0", "Banca Beta", 3000 }, new object[] { "1", "", 7000 });
        }

        // the trees of the engine's reply to a section's request
        private static string Alberi(string sezione, params object[] tabelle)
        {
            // Sends a RICHIESTAVARPORTAFOGLIO request for the section with the tables as the
            // remaining arguments (a null is kept as an argument) and joins the tree of each top
            // node with ';', so a reply with one root gives one bracket string.
            return string.Join(";", Risposta(Galririx.CreaRichiesta(new object[] { "RICHIESTAVARPORTAFOGLIO", sezione }.Concat(tabelle).ToArray())).Select(Albero));
        }

        /// <summary>
        /// The reply's body is cast down to its ptf array; a body of another type makes the test
        /// fail here with InvalidCastException.
        /// </summary>
        private static ptfType[] Risposta(messaggioType risposta)
        {
            return ((rispostaVaRPortafoglioType)((rispostaType)risposta.bodyMessaggio.Item).Item).ptf;
        }

        /// <summary>
        /// Writes the node's description and then, when it has children, their trees in brackets in
        /// the reply's order: a TOTALE root with one INV child holding leaf 1 gives TOTALE[INV[1]].
        /// </summary>
        private static string Albero(ptfType ptf)
        {
            return ptf.descrizione + (ptf.aggregato == null || ptf.aggregato.Length == 0 ? "" : "[" + string.Join(",", ptf.aggregato.Select(Albero)) + "]");
        }

        private static T InRichiestaWeb<T>(Func<T> chiamata)
        {
            HttpRuntime.Cache.Insert("RiskClassEmit", DataAccess.ExecuteDataTableStoredProcedure(DBProvider.SqlServer, "REP_CLASSIRISCHIOCREDITOPEREMITTENTI", null));
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(TextWriter.Null));
            try { return chiamata(); }
            finally { HttpContext.Current = null; }
        }

        /// <summary>
        /// A node carrying only the credit-risk measure, its active flag and the coverage; every
        /// other member keeps its default.
        /// </summary>
        private static ptfType Nodo(double rischioCredito, int isAttivoRC, double copertura)
        {
            return new ptfType { misureRischio = new misureType { rischioCredito = rischioCredito, isAttivoRC = isAttivoRC }, stat = new statType { copertura = copertura } };
        }

        [Fact]
        public void S56NestsTheNeedAreasUnderOneTotalWithTheEngineMeasures()
        {
            DataTable posizioni = Posizioni(new object[] { "INV", "FI", "100200", "1", "", "", "FA", "IT0003128367", "", "", 10000, 10250 },
                new object[] { "INV", "GE", "100201", "2", "", "", "GE", "FR0010315770", "", "", 5000, 5000 },
                new object[] { "LIQ", "CC", "100204", "5", "", "", "CC", "ZZ0000000002", "", "", 5000, 5000 });

            ptfType[] ptf = Risposta(Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S56", posizioni, Sintesi()));

            Assert.Equal("TOTALEPATRIMONIOBF[INV,LIQ]", Albero(ptf.Single()));
            ptfType inv = ptf[0].aggregato[0], liq = ptf[0].aggregato[1];
            // the summary's value replaces the position's; the countervalue stays
            Assert.Equal(new[] { 10300.0, 5000 }, inv.saldo.Select(s => s.valore));
            Assert.Equal(new[] { 10250.0, 5000 }, inv.saldo.Select(s => s.valoreCtv));
            // 15300 is 10300 + 5000, the summary value plus the second position's value; the
            // countervalues would have given 15250.
            Assert.Equal(15300, inv.stat.totale);
            Assert.Equal(100, inv.stat.copertura);
            Assert.True(inv.misureRischio.var > 0 && inv.misureRischio.varp > 0);
            // an area whose instruments the engine does not know: no coverage, VaR% marked -1000
            Assert.Equal(new[] { 0.0, -1000 }, new[] { liq.stat.copertura, liq.misureRischio.varp });
        }

        [Fact]
        public void S21DropsSmallCurrentAccountsAndEuroCashAndNestsInvestmentProjects()
        {
            DataTable posizioni = Posizioni(new object[] { "INV", "FI", "100200", "1", "Casa al mare", "", "FA", "IT0003128367", "", "", 10000, 10250 },
                new object[] { "RIS", "FI", "100202", "3", "", "", "FA", "LU0119620416", "", "", 8000, 7800 },
                new object[] { "RIS", "CC", "100203", "4", "", "", "CC", "ZZ0000000001", "", "", 20000, 20000 },
                new object[] { "LIQ", "CC", "100204", "5", "", "", "CC", "ZZ0000000002", "", "", 9999.99, 9999.99 },
                new object[] { "CASH", "FI", "100205", "6", "", "", "EU", "EURO00000009", "", "", 500, 500 });

            ptfType[] ptf = Risposta(Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S21", posizioni, null));

            // The 9999.99 LIQ account and the EURO cash position are gone while the 20000 RIS
            // account stays, so the cut for current accounts lies between those two amounts; the
            // INV position sits under its project.
            Assert.Equal("TOTALE[INV[Casa al mare[1]],RIS[3,4]]", Albero(ptf.Single()));
        }

        [Fact]
        public void S21AsksTheUnitLinkedBalancesForTheClientOfItsTable()
        {
            // an earlier request for another client
            DataTable altro = Posizioni(new object[] { "INV", "FI", "100200", "1", "", "", "FA", "IT0003128367", "", "", 10000, 10250 });
            altro.ExtendedProperties["CHIAVECLIENTEPB"] = "9999";
            // The reply to this first request is thrown away; only its effect on the next request
            // matters.
            Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S56", altro, null);
            DataTable posizioni = Posizioni(new object[] { "RIS", "ASUL", "200001", "4", "", "", "ULMX", "", "", "", 18000, 18450.3 });
            posizioni.ExtendedProperties["CHIAVECLIENTEPB"] = "1001";

            ptfType[] ptf = Risposta(Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S21", posizioni, null));

            // One unit-linked position without an ISIN comes back as two balances, those of client
            // 1001 rather than 9999.
            Assert.Equal(new[] { "XF0000000011", "LU0000000022" }, ptf[0].aggregato[0].aggregato[0].saldo.Select(s => s.chiave.codiceAdeguatezza));
        }

        [Fact]
        public void ARequestWithoutClientOrHouseholdKeyAsksForTheClientOfItsCodesNotThePreviousOne()
        {
            // an earlier request for a household of another client (the trust mandate 1002)
            DataTable altro = Posizioni(new object[] { "INV", "FI", "100200", "1", "", "", "FA", "IT0003128367", "", "", 10000, 10250 });
            altro.ExtendedProperties["CHIAVECLIENTEPB"] = "1002";
            altro.ExtendedProperties["CHIAVENUCLEO"] = "7";
            Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S56", altro, null, ContiCorrenti().Clone());
            DataTable posizioni = Posizioni(new object[] { "RIS", "ASUL", "200001", "4", "", "", "ULMX", "", "", "", 18000, 18450.3 });
            posizioni.ExtendedProperties["CODICEAGENTE"] = "PB0042";
            posizioni.ExtendedProperties["CODICEFISCALE"] = "RSSMRA70A01H501U";

            // ContiCorrenti().Clone() copies only the columns, so the accounts table passed is
            // empty; the balances still sit one level deeper than in the next test, which passes
            // no accounts table.
            ptfType[] ptf = Risposta(Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S56", posizioni, null, ContiCorrenti().Clone()));

            // These are the same two codes as for client 1001 in the previous test, reached here
            // from the agent and tax codes alone.
            Assert.Equal(new[] { "XF0000000011", "LU0000000022" }, ptf[0].aggregato[0].aggregato[0].saldo.Select(s => s.chiave.codiceAdeguatezza));
        }

        [Fact]
        public void TwoRequestsBuiltAtTheSameTimeKeepTheirOwnClient()
        {
            DataTable altro = Posizioni(new object[] { "INV", "FI", "100200", "1", "", "", "FA", "IT0003128367", "", "", 10000, 10250 });
            altro.ExtendedProperties["CHIAVECLIENTEPB"] = "1002";
            DataTable posizioni = Posizioni(new object[] { "RIS", "ASUL", "200001", "4", "", "", "ULMX", "", "", "", 18000, 18450.3 });
            posizioni.ExtendedProperties["CHIAVECLIENTEPB"] = "1001";
            // another client's request is built on another thread while this one is half done
            posizioni.Columns.CollectionChanged += (o, e) =>
            {
                if (((DataColumn)e.Element).ColumnName != "TIPOPRODOTTOSINTESI") return;
                Thread t = new Thread(() => Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S56", altro, null));
                t.Start();
                t.Join();
            };

            ptfType[] ptf = Risposta(Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S56", posizioni, null));

            Assert.Equal(new[] { "XF0000000011", "LU0000000022" }, ptf[0].aggregato[0].saldo.Select(s => s.chiave.codiceAdeguatezza));
        }

        [Fact]
        public void APositionWithNeitherSummaryValueNorCountervalueIsSentAsZero()
        {
            // Both amounts are DBNull, so there is neither a value nor a countervalue to fall back
            // on.
            object[] riga = { "RIS", "FI", "100209", "9", "", "", "FA", "IT0003128367", "", "", DBNull.Value, DBNull.Value };

            // Posizioni(riga) is called once per request because building a request adds columns
            // to its table, as the test above relies on.
            ptfType s56 = Risposta(Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S56", Posizioni(riga), null)).Single();
            ptfType s21 = Risposta(Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S21", Posizioni(riga), null)).Single();

            // S56 puts the positions directly under the area while S21 adds a level per position,
            // so the saldo is read one level deeper for S21.
            Assert.Equal("TOTALEPATRIMONIOBF[RIS];TOTALE[RIS[9]]", Albero(s56) + ";" + Albero(s21));
            Assert.Equal(new[] { 0.0, 0 }, new[] { s56.aggregato[0].saldo.Single().valore, s21.aggregato[0].aggregato[0].saldo.Single().valore });
        }

        [Fact]
        public void S21PutsTheInvestmentsWithoutAProjectUnderTheirLabel()
        {
            DataTable posizioni = Posizioni(new object[] { "INV", "FI", "100200", "1", "", "", "FA", "IT0003128367", "", "", 10000, 10250 });

            // An INV position with an empty NOME_PROGETTO goes under the label Progetto
            // Investimento.
            Assert.Equal("TOTALE[INV[Progetto Investimento[1]]]", Alberi("S21", posizioni, null));
        }

        [Fact]
        public void ASummaryRowOfAnotherProductFamilyLeavesTheOthersTheirSummaryValue()
        {
            DataTable sintesi = Sintesi();
            // A summary row of contract 200001 in the UL family, matching no position, is added
            // after the FI row.
            sintesi.Rows.Add("200001", "UL", "ULMX", "ULMX", "", "02/07/2021", 18450.3, 18450.3, 0, 0);
            DataTable posizioni = Posizioni(new object[] { "INV", "FI", "100200", "1", "", "", "FA", "IT0003128367", "", "", 10000, 10250 });

            ptfType ptf = Risposta(Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S56", posizioni, sintesi)).Single();

            // The FI position still takes the 10300 of its own summary row.
            Assert.Equal(10300, ptf.aggregato[0].saldo.Single().valore);
        }

        [Fact]
        public void S44GroupsSubgroupsThatDifferOnlyByCaseOrSpacesOnce()
        {
            DataTable titoli = Tabella("SOTTOGRUPPO,TIPOPRODOTTO,ID,CONTRATTO,CODICEADEGUATEZZA,CODICEISIN,CODICEMAF,CODICESOTTOPRODOTTO,CODICEINTERNO", "CONTROVALORE",
                new object[] { "Azioni", "TI", "T1", "500001", "", "IT0003128367", "", "", "", 5000 }, new object[] { "AZIONI ", "TI", "T2", "500002", "", "FR0010315770", "", "", "", 3000 });

            // The single group keeps the spelling of its first row, Azioni.
            Assert.Equal("TOTALETITOLI[Azioni[T1,T2]]", Alberi("S44", titoli, null));
        }

        [Fact]
        public void S56BuildsANeedAreaOnceWhateverItsCaseOrSpaces()
        {
            DataTable posizioni = Posizioni(new object[] { "INV", "FI", "100200", "1", "", "", "FA", "IT0003128367", "", "", 10000, 10250 },
                new object[] { "inv ", "GE", "100201", "2", "", "", "GE", "FR0010315770", "", "", 5000, 5000 });

            // The second row's lowercase inv with a trailing space joins INV, and the node keeps
            // the first row's INV.
            Assert.Equal("TOTALEPATRIMONIOBF[INV]", Alberi("S56", posizioni, Sintesi()));
        }

        [Fact]
        public void S70TakesKeptPositionsFromTheSummaryNewOnesFromTheProposalWithProjectsOnlyForInvestment()
        {
            ptfType[] ptf = Risposta(Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S70", Proposta(), Sintesi()));

            Assert.Equal("TOTALE[INV[Casa al mare[P1,P2]],RIS[P3]]", Albero(ptf.Single()));
            ptfType[] contratti = ptf[0].aggregato[0].aggregato[0].aggregato;
            // P1 is kept, so its value is the summary's 10300; P2 is new, so 3000 in and 500 out
            // give 2500; the countervalues 12000 and 3000 are the proposal's
            // controvalore_proposta.
            Assert.Equal(new[] { 10300.0, 2500 }, contratti.Select(c => c.saldo.Single().valore));
            Assert.Equal(new[] { 12000.0, 3000 }, contratti.Select(c => c.saldo.Single().valoreCtv));
            // P3 is new and outside INV, so it sits under RIS with its 7800 and no project level.
            Assert.Equal(7800, ptf[0].aggregato[1].aggregato[0].saldo.Single().valore);
        }

        [Fact]
        public void S70SendsANetInvestmentOfAnInsuranceContractAsAPremium()
        {
            DataTable proposta = Proposta();
            proposta.Rows.Clear();
            proposta.Rows.Add("INV", "Casa al mare", "P1", "ASUL", "400002", "", "PR", "", "", "", 10000, 10000, 1, 0, 0, 1000, 300, 0, false, false);
            proposta.ExtendedProperties["CODICEAGENTE"] = "PB0042";
            proposta.ExtendedProperties["CODICEFISCALE"] = "RSSMRA70A01H501U";

            ptfType[] ptf = Risposta(Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S70", proposta, Sintesi()));

            // 10000 plus 1000 in minus 300 out gives the 10700 asserted, read four levels down:
            // TOTALE, INV, project, contract.
            Assert.Equal(10700, ptf[0].aggregato[0].aggregato[0].aggregato[0].saldo.Single().valore);
        }

        [Fact]
        public void SectionsOfTheBankSendTheirTreesAndGetTheEngineMeasures()
        {
            DataTable asset = Tabella("codiceisin,codicemaf,codiceadeguatezza,assetname", "peso",
                new object[] { "IT0003128367", "", "", "Azioni Italia", 60 }, new object[] { "LU0119620416", "", "", "Azioni globali", 40 }, new object[] { "", "MNEU", "JPEC6ML", "Monetario", 10 });
            DataTable posizioni = Posizioni(new object[] { "INV", "FI", "100200", "1", "Casa al mare", "", "FA", "IT0003128367", "", "", 10000, 10250 },
                new object[] { "RIS", "ASUL", "200001", "4", "", "", "ULMX", "", "", "", 18000, 18450.3 });
            posizioni.ExtendedProperties["CHIAVECLIENTEPB"] = "1001";
            DataTable titoli = Tabella("SOTTOGRUPPO,TIPOPRODOTTO,ID,CONTRATTO,CODICEADEGUATEZZA,CODICEISIN,CODICEMAF,CODICESOTTOPRODOTTO,CODICEINTERNO", "CONTROVALORE",
                new object[] { "Azioni", "TI", "T1", "500001", "", "IT0003128367", "", "", "", 5000 }, new object[] { "Obbligazioni", "TI", "T2", "500002", "", "IT0005083057", "", "", "", 8000 },
                new object[] { "Obbligazioni", "TI", "T3", "500003", "", "EURO00000009", "", "", "", 100 });
            DataTable fondiPensione = Tabella("ID,TIPOPRODOTTO,CODICEADEGUATEZZA,CODICEISIN,CODICEMAF,CODICESOTTOPRODOTTO,CODICEINTERNO", "CONTROVALORE",
                new object[] { "F1", "FP", "", "FR0010315770", "", "", "", 12000 }, new object[] { "F2", "FP", "", "XX0000000000", "", "", "", 3000 });
            // the bank's own current account (flag 1) joins as the Liq area
            DataTable patrimonio = Tabella("NEEDAREA,TIPOPRODOTTO,CONTRATTO,CODICEADEGUATEZZA,CODICEINTERNO,CODICEISIN,CODICEMAF", "VALORE,CONTROVALORE",
                new object[] { "INV", "FI", "100200", "", "FA", "IT0003128367", "", 10000, 10250 });
            patrimonio.Columns.Add("CODICESOTTOPRODOTTO");

            // Distinct leaves one string only when S19 and S19BIS give the same tree; the
            // Monetario row, which has no ISIN, is not in it.
            Assert.Equal(new[] { "RISCHIOPATRIMONIOFINANZIARIO[Azioni Italia,Azioni globali]" }, new[] { "S19", "S19BIS" }.Select(s => Alberi(s, asset)).Distinct());
            // S63 gives these positions the same shape as S21: INV under its project, the
            // unit-linked position 4 under RIS.
            Assert.Equal("TOTALE[INV[Casa al mare[1]],RIS[4]]", Alberi("S63", posizioni, null));
            // T3, with the EURO code, is dropped, and its Obbligazioni group keeps only T2.
            Assert.Equal("TOTALETITOLI[Azioni[T1],Obbligazioni[T2]]", Alberi("S44", titoli, null));
            Assert.Equal("TOTALEFONDIPENSIONE[F1,F2]", Alberi("S46", fondiPensione, null));
            // a kept position not in the summary is left out
            DataTable proposta = Proposta();
            proposta.Rows[2]["isanewposition"] = false;
            // S73 has no area or project level, and P3, now a kept position whose contract 100202
            // is not in the summary, is left out.
            Assert.Equal("TOTALE[P1,P2]", Alberi("S73", proposta, Sintesi()));
            ptfType bf = Risposta(Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S56", patrimonio, null, ContiCorrenti())).Single();
            Assert.Equal("TOTALEPATRIMONIOBF[TOTALERISORSEFINANZARIE[INV,Liq]]", Albero(bf));
            // With no summary table the position counts with its CONTROVALORE 10250, not its
            // VALORE 10000, plus only the bank's own 7000 account.
            Assert.Equal(10250 + 7000, bf.stat.totale);
        }

        [Fact]
        public void SectionsOfOtherInstitutionsGroupByIntermediaryAndJoinTheBankInTheWholeWealth()
        {
            DataTable altri = Tabella("needArea,CODICEADEGUATEZZA,CODICEISIN,CODICEMAF,CODICESOTTOPRODOTTO,CODICEINTERNO", "VALORE,CONTROVALORE",
                new object[] { "Banca Alfa", "", "IT0005083057", "", "", "", 4000, 4100 }, new object[] { "Banca Beta", "", "LU0119620416", "", "", "", 2000, 2000 });
            DataTable prodotti = Tabella("DESCR_GRUPPO,NOMEBANCATERZA,NOMEPRODOTTO,ASSETID,ID,CODICEADEGUATEZZA,CODICEISIN,CODICEMAF,CODICESOTTOPRODOTTO,CODICEINTERNO", "CONTROVALORE",
                new object[] { "Fondi", "Banca Alfa", "Fondo A", "A1", "1", "", "LU0119620416", "", "", "", 1000 }, new object[] { "Fondi", "Banca Alfa", "Fondo A", "A1", "2", "", "LU0119620416", "", "", "", 500 },
                new object[] { "Titoli", "Banca Beta", "BTP", "B1", "3", "SBWGEUE", "IT0005083057", "", "", "", 2000 });
            prodotti.Columns.Add("Prod_non_in_catalogo", typeof(bool));
            foreach (DataRow r in prodotti.Rows) r["Prod_non_in_catalogo"] = false;
            DataTable fondiPensione = Tabella("intermediario,ord_per_join_pr,CODICEADEGUATEZZA,CODICEISIN,CODICEMAF,CODICESOTTOPRODOTTO,CODICEINTERNO", "CONTROVALORE",
                new object[] { "Fondo Pensione Alfa", "1", "", "FR0010315770", "", "", "", 12000 }, new object[] { "Fondo Pensione Alfa", "2", "", "IE00B4L5Y983", "", "", "", 3000 });
            // the bank's products have no intermediary; its unit-linked contract takes its balances from the service
            DataTable perIntermediario = Tabella("intermediario,TipoProdotto,CONTRATTO,POSITIONID,EMITTENTE,CODICE_ISIN,COD_ADEGUATEZZA,CODICE_MAF,CODICE_SOTTOPRODOTTO,CODICE_INTERNO", "CONTROVALORE_PRODOTTO",
                new object[] { "", "FI", "100200", "11", "Emittente A", "IT0003128367", "", "", "", "FA", 10000 }, new object[] { "", "ASUL", "200001", "12", "Emittente B", "", "", "", "", "ULMX", 18000 },
                new object[] { "Banca Beta", "TI", "", "13", "Tesoro", "IT0005083057", "", "", "", "", 4000 });
            perIntermediario.ExtendedProperties["CHIAVECLIENTEPB"] = "1001";
            DataTable emittenti = perIntermediario.Copy();
            emittenti.Rows[0]["intermediario"] = emittenti.Rows[1]["intermediario"] = "BF";
            DataTable patrimonio = Tabella("NEEDAREA,TIPOPRODOTTO,CONTRATTO,CODICEADEGUATEZZA,CODICEINTERNO,CODICEISIN,CODICEMAF", "VALORE,CONTROVALORE",
                new object[] { "INV", "FI", "100200", "", "FA", "IT0003128367", "", 10000, 10250 });
            patrimonio.Columns.Add("CODICESOTTOPRODOTTO");

            // one total, the current account of another institution (flag 0) under it
            Assert.Equal("TOTALEALTRIISTITUTI[Banca Alfa,Banca Beta]", Alberi("S23", altri, ContiCorrenti()));
            // Passing the accounts as the fifth argument instead of the third gives the same tree,
            // and no node is added for the account's Banca Beta.
            Assert.Equal("TOTALEALTRIISTITUTI[Banca Alfa,Banca Beta]", Alberi("S23", altri, null, null, ContiCorrenti()));
            // Leaves print their ID followed by a bar, and the two Fondo A rows stay as two
            // leaves.
            Assert.Equal("TOTALEPRODOTTIALTRIISTITUTI[Fondi[1|2|],Titoli[3|]]", Alberi("S48PERTIPOPRODOTTO", prodotti));
            // Grouped first by NOMEBANCATERZA, then by DESCR_GRUPPO written in capitals.
            Assert.Equal("TOTALEINTERMEDIARIALTRIISTITUTI[Banca Alfa[FONDI[1|2|]],Banca Beta[TITOLI[3|]]]", Alberi("S48PERINTERMEDIARIO", prodotti));
            Assert.Equal("TOTALEFONDIPENSIONE[Fondo Pensione Alfa[1,2]]", Alberi("S50", fondiPensione));
            // Rows with an empty intermediary form the BF group; the unit-linked row shows its
            // contract 200001 instead of its POSITIONID 12.
            Assert.Equal("PRODOTTI[BF[11|,200001|],Banca Beta[13|]]", Alberi("S102", perIntermediario));
            // The copy names its intermediary BF explicitly, and its leaves are the issuers.
            Assert.Equal("PRODOTTI[BF[Emittente A,Emittente B],Banca Beta[Tesoro]]", Alberi("S120", emittenti));
            ptfType tutto = Risposta(Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "PATRIMONIOCOMPLESSIVO", patrimonio, altri, null, ContiCorrenti())).Single();
            Assert.Equal("TOTALEPATRIMONIOCOMPLESSIVO[TOTALEPATRIMONIOBF[TOTALERISORSEFINANZARIE[INV,Liq]],TOTALEALTRIISTITUTI[Banca Alfa,Banca Beta]]", Albero(tutto));
            // 26250 adds 10250 and 7000 from the bank to 4000 and 2000, the VALORE of the other
            // institutions' rows, and to the 3000 account of Banca Beta.
            Assert.Equal(17250 + 9000, tutto.stat.totale);
        }

        [Fact]
        public void ModelPortfolioAllocationIsSentBackAsAVaRRequest()
        {
            DataTable modello = new DataTable("TABLENAME");
            foreach (string c in new[] { "NEEDAREA", "ORIZZONTE_TEMPORALE", "PROFILO_RISCHIO" }) modello.Columns.Add(c, typeof(int));
            modello.Rows.Add(3, 5, 3);

            // The model row goes as the fourth argument, a DataRow, with null for the section and
            // the tables.
            ptfType ptf = Risposta(Galririx.CreaRichiesta("RICHIESTAPORTAFOGLIOMODELLO", null, null, modello.Rows[0])).Single();

            Assert.Equal("INV", ptf.descrizione);
            Assert.Equal(new[] { "JPEC6ML", "SBWGEUE", "MSACWF$" }, ptf.aggregato.Select(a => a.saldo.Single().chiave.codiceAdeguatezza));
            // stat.totale must equal 100 to six decimal places.
            Assert.Equal(100, ptf.stat.totale, 6);
        }

        [Fact]
        public void BenchmarksTakeTheAssetsOfTheMacroAssetTable()
        {
            ptfType mercati = Risposta(Galririx.CreaRichiesta("RICHIESTAVARMERCATI")).Single();
            ptfType macro = Risposta(Galririx.CreaRichiesta("RICHIESTAVARMACROASSET")).Single();

            // Each leaf is written as its asset code, a bar and its name.
            Assert.Equal("VAR_ASSET[MACRO_AZIONARIO[AZEM|Azionario Paesi Emergenti,AZEU|Azionario Europa,AZJP|Azionario Giappone,AZPCEXJP|Azionario Pacifico ex Giappone,AZUS|Azionario Nord America],"
                + "MACRO_OBBLIGAZIONARIO[OBCPEU|Obbligazionario Corporate Euro,OBGVEUBR|Obbligazionario Governativo Euro Breve,OBGVEUML|Obbligazionario Governativo Euro Medio Lungo,"
                + "OBGVIN|Obbligazionario Governativo Internazionale,OBPSEM|Obbligazionario Paesi Emergenti]]", Albero(mercati));
            // AZEU, the second leaf of MACRO_AZIONARIO, carries MSEROP$ as its code.
            Assert.Equal("MSEROP$", mercati.aggregato[0].aggregato[1].saldo.Single().chiave.codiceAdeguatezza);
            Assert.Equal("VAR_ASSET[MACRO_AZIONARIO[MSACWF$|AZIONARIO],MACRO_OBBLIGAZIONARIO[SBWGEUE|OBBLIGAZIONARIO]]", Albero(macro));
            Assert.Equal(100, macro.stat.copertura);
        }

        [Fact]
        public void AssetPortfolioGroupsByMacroAssetAndSplitsFlexibleClassesIntoProducts()
        {
            DataTable portafoglio = Tabella("ASSET", "CONTROVALORE", new object[] { "AZEU", 20000 }, new object[] { "FLLR", 0 }, new object[] { "OBGVIN", 30000 }, new object[] { "OBXX", 1000 });
            DataTable flessibili = Tabella("Tipologia_Flessibili,NOME_PRODOTTO,Cod_Adeguatezza,Cod_Interno,Cod_Maf,Cod_SottoProdotto", "FLESSIBILI",
                new object[] { "FLLR", "Flessibile Prudente", "JNEU1R3", "FX", "", "", 4000 });

            ptfType ptf = Risposta(Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIOASSET", portafoglio, flessibili)).Single();

            // Each group is named here by its assets' first two letters, and the flexible class
            // FLLR is split into the products of the second table.
            Assert.Equal("VAR_ASSET[AZ[AZEU],FL[FLLR[Flessibile Prudente]],OB[OBGVIN,OBXX]]", Albero(ptf));
            // OBXX gets an empty code, while AZEU and OBGVIN get theirs.
            Assert.Equal(new[] { "MSEROP$", "SBNMEUE", "" }, new[] { ptf.aggregato[0].aggregato[0], ptf.aggregato[2].aggregato[0], ptf.aggregato[2].aggregato[1] }.Select(p => p.saldo.Single().chiave.codiceAdeguatezza));
            // The FL group totals 4000, the FLESSIBILI amount of its one product, although FLLR
            // itself has 0.
            Assert.Equal(4000, ptf.aggregato[1].stat.totale);
        }

        [Fact]
        public void SerializeMessageWritesTheRequestInWindows1252()
        {
            messaggioType messaggio = new messaggioType { headerMessaggio = new headerMessaggioType { cliente = "Società" } };

            string xml = Galririx.SerializeMessage(messaggio);

            // The declaration names Windows-1252, and à is written as it is rather than as a
            // character reference.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"Windows-1252\"?>", xml);
            Assert.Contains("<cliente>Società</cliente>", xml);
        }

        [Fact]
        public void ZeroCoverageMarksVarpAndTheCoverageOfTopPortfoliosOnly()
        {
            DataTable posizioni = Posizioni(new object[] { "INV", "FI", "100200", "1", "", "", "FA", "IT0003128367", "", "", 10000, 10250 },
                new object[] { "LIQ", "CC", "100204", "5", "", "", "CC", "ZZ0000000002", "", "", 5000, 5000 });

            // TESTGALRIRIX returns the areas themselves as top nodes, with no total above them.
            ptfType[] ptf = Risposta(Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "TESTGALRIRIX", posizioni));

            Assert.Equal(new[] { "INV", "LIQ" }, ptf.Select(p => p.descrizione));
            // As a top node the LIQ area has its coverage replaced by -1000 too, whereas nested
            // under a total in the S56 test it stayed 0.
            Assert.Equal(new[] { 100.0, -1000 }, ptf.Select(p => p.stat.copertura));
            Assert.Equal(-1000, ptf[1].misureRischio.varp);
            Assert.NotEqual(-1000, ptf[0].misureRischio.varp);
        }

        [Fact]
        public void UnknownSectionSendsAnEmptyMessageAndFails()
        {
            // With a single, empty position table the message built carries no request, and
            // CreaRichiesta throws a plain Exception.
            Exception e = Assert.Throws<Exception>(() => Galririx.CreaRichiesta("RICHIESTAVARPORTAFOGLIO", "S99", Posizioni()));
            Assert.Contains("messaggio senza richiesta", e.Message);
        }

        [Fact]
        public void ARangeBoundaryGivesTheFirstClassForMeasuresAndTheLastForValues()
        {
            ptfType nodo = Nodo(0.05, 1, 100);

            // The same 0.05 gives class 1 through the node overload and class 2 through the
            // decimal one, which also takes the product type and the active flag.
            Assert.Equal("Rischio 1/10", Galririx.getClasseRischio(nodo.misureRischio, nodo.stat));
            Assert.Equal("Rischio 2/10", Galririx.getClasseRischio(0.05m, 100m, "FI", 1));
            // 0.1 does the same for the issuer classes: class 1 by node, checked here as both
            // label and code, and class 2 by value.
            Assert.Equal("Emittente 1/10", InRichiestaWeb(() => Galririx.getClasseRischioEmit(Nodo(0.1, 1, 100).misureRischio, nodo.stat)));
            Assert.Equal(1, InRichiestaWeb(() => Galririx.getCodiceClasseRischioEmit(Nodo(0.1, 1, 100).misureRischio, nodo.stat)));
            Assert.Equal("Emittente 2/10", Galririx.getClasseRischioEmit(0.1m, 100m, "FI", 1));
        }

        [Fact]
        public void NoCoverageIsNotCalculatedAndInactiveCreditRiskNotApplicable()
        {
            ptfType nc = Nodo(0.3, 1, 0), na = Nodo(0.3, 0, 100);

            // Coverage 0 and a missing stat both give n.c.; an inactive credit risk gives n.a.
            // even with full coverage.
            Assert.Equal(new[] { "n.c.", "n.c.", "n.a." }, new[] { Galririx.getClasseRischio(nc.misureRischio, null), Galririx.getClasseRischio(nc.misureRischio, nc.stat), Galririx.getClasseRischio(na.misureRischio, na.stat) });
            // By value, coverage 0 gives n.a. for product type Cc but n.c. for FI.
            Assert.Equal(new[] { "n.a.", "n.c.", "n.a." }, new[] { Galririx.getClasseRischio(0.3m, 0m, "Cc", 1), Galririx.getClasseRischio(0.3m, 0m, "FI", 1), Galririx.getClasseRischioEmit(0.3m, 100m, "FI", 0) });
            // The issuer codes of those markers are -1 for n.c. and 0 for n.a.
            Assert.Equal(new[] { -1, 0 }, InRichiestaWeb(() => new[] { Galririx.getCodiceClasseRischioEmit(nc.misureRischio, nc.stat), Galririx.getCodiceClasseRischioEmit(na.misureRischio, na.stat) }));
        }

        [Fact]
        public void IssuerClassesOfSeveralNodesListEveryClassOrElseTheMarkers()
        {
            List<ptfType> classi = new List<ptfType> { Nodo(0.3, 1, 100), Nodo(0.15, 1, 100), Nodo(0.3, 0, 100), Nodo(0.5, 1, 0) };
            List<ptfType> marcatori = new List<ptfType> { Nodo(0.5, 1, 0), Nodo(0.3, 0, 100) };

            // Of the four nodes only 0.3 and 0.15 have a class, 3 and 2; the markers of the other
            // two are dropped, and the classes are listed in ascending order under the Rischio
            // label.
            Assert.Equal("Rischio 2-3/10", InRichiestaWeb(() => Galririx.getClassiRischioEmit(classi)));
            Assert.Equal(new[] { 2m, 3 }, InRichiestaWeb(() => Galririx.getCodiciClassiRischioEmit(classi)));
            // A single node keeps the Emittente label of getClasseRischioEmit.
            Assert.Equal("Emittente 3/10", InRichiestaWeb(() => Galririx.getClassiRischioEmit(classi.GetRange(0, 1))));
            Assert.Equal("n.c.-n.a.", InRichiestaWeb(() => Galririx.getClassiRischioEmit(marcatori)));
            // With markers only, the codes are -1 for n.c. and -2 for n.a., unlike the 0 that
            // getCodiceClasseRischioEmit gives for n.a.
            Assert.Equal(new[] { -1m, -2 }, InRichiestaWeb(() => Galririx.getCodiciClassiRischioEmit(marcatori)));
        }

        [Fact]
        public void DecodeClasseRischioGoesBothWays()
        {
            // The text is matched whatever its case, and only the Rischio label decodes, so
            // Emittente 3/10 gives -1.
            Assert.Equal(new[] { 3, -1 }, new[] { Galririx.DecodeClasseRischio("rischio 3/10"), Galririx.DecodeClasseRischio("Emittente 3/10") });
            // Class 99 gives n.a. rather than Rischio 99/10.
            Assert.Equal(new[] { "Rischio 6/10", "n.a." }, new[] { Galririx.DecodeClasseRischio(6), Galririx.DecodeClasseRischio(99) });
        }
    }
}
