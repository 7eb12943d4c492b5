/*
 * Checks the client-position calls of Galririx, GlobalPositionWS and PosizioneClienteWS against
 * fixed expected tables, and the searches in a portfolio tree built in memory. Each test starts
 * from the configuration applied by Configurazione.DelTest in the constructor, so every call
 * reaches the same services and client data. Result tables are compared column by column through
 * Colonna, and portfolio trees are built bottom-up by Ptf, which links each node's children before
 * returning it. Only the session test sets HttpContext.Current, and it clears it again in finally
 * so that later tests do not see that session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using global::CalveBex;
using Xunit;
using gp = global::CalveBex.ixbetia.nac.globalposition;
using pc = global::CalveBex.ixbetia.nac.posizionecliente;

namespace BackEnd.Tests.CalveBex
{
    // Client positions through GlobalPositionWS / PosizioneClienteWS, on the stand-ins of stubs/SoapServices
    // and the clients of CalveBex/example/Clienti.sql (1001 person, 1002 trust, 1003 company); searches in a
    // portfolio tree (ptfType, rispostaVaRPortafoglioType).
    public class PosizioniTests
    {
        /// <summary>
        /// Shared by every call that takes a gp.InfoClient; only codiceApplicazione is filled in
        /// and the other fields keep their defaults.
        /// </summary>
        private static readonly gp.InfoClient Info = new gp.InfoClient { codiceApplicazione = "TEST" };

        public PosizioniTests()
        {
            // Runs before every test, because xUnit creates a new instance of the class for each
            // test.
            Configurazione.DelTest();
        }

        [Fact]
        public void KeyOfAPersonTakesAgentTaxCodeAndNetwork()
        {
            gp.ChiaveCliente chiave = new gp.ChiaveCliente();
            // The key is passed by ref and filled in place; for client 1001 the test expects
            // agent, tax code and network to be set, and no mandate.
            GestioneCliente.ImpostaCodiceFiscaleMandato(1001, ref chiave);
            Assert.Equal(new[] { "PB0042", "RSSMRA70A01H501U", "01", null }, new[] { chiave.codiceAgente, chiave.codicefiscale, chiave.codiceRete, chiave.codiceMandato });
            Assert.True(chiave.potenzialeClienteNAC);
        }

        [Fact]
        public void KeyOfATrustTakesItsVatNumberAndMandateOfACompanyItsVatNumber()
        {
            gp.ChiaveCliente fiduciaria = new gp.ChiaveCliente();
            GestioneCliente.ImpostaCodiceFiscaleMandato(1002, ref fiduciaria);
            // The same method is called with a gp.ChiaveCliente and with a pc.ChiaveCliente, whose
            // tax code fields differ in case (codicefiscale, codiceFiscale).
            pc.ChiaveCliente societa = new pc.ChiaveCliente();
            GestioneCliente.ImpostaCodiceFiscaleMandato(1003, ref societa);
            // For the trust the tax code field holds a VAT number and the mandate is filled; for
            // the company the mandate stays null.
            Assert.Equal(new[] { "01234567890", "MF-7781" }, new[] { fiduciaria.codicefiscale, fiduciaria.codiceMandato });
            Assert.Equal(new[] { "PB0077", "09876543210", null }, new[] { societa.codiceAgente, societa.codiceFiscale, societa.codiceMandato });
        }

        [Fact]
        public void KeyOfAnUnknownClientStaysAsItWas()
        {
            // Fields are set beforehand so the test can show that an unknown client (9999) leaves
            // them untouched rather than clearing them.
            gp.ChiaveCliente chiave = new gp.ChiaveCliente { codiceAgente = "PB0001", codicefiscale = "X" };
            GestioneCliente.ImpostaCodiceFiscaleMandato(9999, ref chiave);
            Assert.Equal(new[] { "PB0001", "X" }, new[] { chiave.codiceAgente, chiave.codicefiscale });
        }

        [Fact]
        public void SummaryListsTheClientsContracts()
        {
            // An empty key and the numeric client id are enough for this call; the contracts are
            // expected in this order.
            DataTable sintesi = Galririx.GetContrattoSintesiPerCliente(new gp.ChiaveCliente(), Info, 1001);
            Assert.Equal("DTCONTRATTOSINTESIPERCLIENTE", sintesi.TableName);
            Assert.Equal(new object[] { "100001", "200001", "300001", "400001" }, Colonna(sintesi, "codiceContratto"));
            // The expected value is a double, so the boxed ctv value must also be a double: a
            // decimal would not be equal.
            Assert.Equal(12305.12, sintesi.Rows[0]["ctv"]);
            // The Asul loading variant is expected to return the same four rows.
            Assert.Equal(4, Galririx.GetContrattoSintesiPerClienteCaricamentoAsul(new gp.ChiaveCliente(), Info, 1001).Rows.Count);
        }

        [Fact]
        public void UnitLinkedLineWithoutFictitiousIsinTakesTheUnderlyingOne()
        {
            DataTable saldo = Galririx.GetContrattoUnitLinkedSaldo(new gp.ChiaveCliente(), "200001", Info, 1001);
            // The second line has no fictitious ISIN of its own, so the column carries its
            // underlying ISIN instead.
            Assert.Equal(new object[] { "XF0000000011", "LU0000000022" }, Colonna(saldo, "ISINFITTIZIO"));
            // These amounts are doubles, while the current account and in-transit amounts below
            // are decimals; the boxed types must match exactly.
            Assert.Equal(new object[] { 8635.02, 9816.0 }, Colonna(saldo, "CONTROVALORE"));
        }

        [Fact]
        public void CurrentAccountBalance()
        {
            // This call takes no client id, so the key itself must carry the agent and the tax
            // code.
            gp.ChiaveCliente chiave = new gp.ChiaveCliente { codiceAgente = "PB0042", codicefiscale = "RSSMRA70A01H501U", codiceMandato = "" };
            DataTable saldo = Galririx.GetContrattoContoCorrenteSaldo(chiave, "CC-300001", Info);
            // The whole row is compared, so the table must have exactly these two decimal columns,
            // in this order.
            Assert.Equal(new object[] { 5230.4m, 4980.4m }, saldo.Rows[0].ItemArray);
        }

        [Fact]
        public void InTransitItems()
        {
            GlobalPositionWS ws = new GlobalPositionWS();
            // Investments, disinvestments and the combined list are three separate web methods,
            // each checked on one column.
            Assert.Equal(new object[] { "PV-9001" }, Colonna(ws.GetPartiteViaggiantiInv(new gp.ChiaveCliente(), Info, 1001), "codiceConferimento"));
            Assert.Equal(new object[] { 1200m }, Colonna(ws.GetPartiteViaggiantiDisInv(new gp.ChiaveCliente(), Info, 1001), "importoVersato"));
            Assert.Equal(new object[] { "100001", "200001" }, Colonna(ws.GetPartiteViaggianti(new gp.ChiaveCliente(), Info, 1001), "codiceContratto"));
        }

        [Fact]
        public void NoInTransitItemsIsAnEmptyTable()
        {
            // Client 1002 has no items in transit; the call returns a table with no rows rather
            // than null or an exception.
            Assert.Equal(0, new GlobalPositionWS().GetPartiteViaggianti(new gp.ChiaveCliente(), Info, 1002).Rows.Count);
        }

        [Fact]
        public void WithASessionResultsAreCachedPerClientCall()
        {
            // An HttpContext is built by hand because no web host runs under the test.
            System.Web.HttpContext contesto = new System.Web.HttpContext(new System.Web.HttpRequest("", "http://127.0.0.1/", ""), new System.Web.HttpResponse(new System.IO.StringWriter()));
            // The session is in-process, with a 20-minute timeout, and is not read-only, so the
            // service can store results in it.
            System.Web.SessionState.SessionStateUtility.AddHttpSessionStateToContext(contesto, new System.Web.SessionState.HttpSessionStateContainer("test",
                new System.Web.SessionState.SessionStateItemCollection(), null, 20, true, System.Web.HttpCookieMode.UseCookies, System.Web.SessionState.SessionStateMode.InProc, false));
            System.Web.HttpContext.Current = contesto;
            try
            {
                DataTable prima = new GlobalPositionWS().GetPartiteViaggiantiInv(new gp.ChiaveCliente(), Info, 1001);
                // A second, new service instance returns the very same object, so the cache lives
                // in the session and not in the instance.
                Assert.Same(prima, new GlobalPositionWS().GetPartiteViaggiantiInv(new gp.ChiaveCliente(), Info, 1001));
                // The session key holds only the class name and the method name, joined by an
                // underscore.
                Assert.Same(prima, contesto.Session["GlobalPositionWS_GetPartiteViaggiantiInv"]);
            }
            finally
            {
                // Cleared in finally so that a failed assertion does not leave the session behind
                // for later tests on the same thread.
                System.Web.HttpContext.Current = null;
            }
        }

        [Fact]
        public void HoldersInPositionOrder()
        {
            // Each holder comes back as text prefixed with its position number, in position order.
            List<string> intestatari = Galririx.GetIntestatari(new gp.ChiaveCliente(), "100001", Info, 1001);
            Assert.Equal(new[] { "1° Mario Rossi", "2° Anna Rossi" }, intestatari);
        }

        [Fact]
        public void ServiceErrorCode50IsKeptInTheInnerException()
        {
            // Client 9999 makes the service fail; the call throws a plain Exception whose message
            // starts with the service text and ends with the web method name.
            Exception ex = Assert.Throws<Exception>(() => Galririx.GetContrattoUnitLinkedSaldo(new gp.ChiaveCliente(), "200001", Info, 9999));
            Assert.StartsWith("Cliente non censito", ex.Message);
            Assert.EndsWith("Web Method: GetContrattoUnitLinkedSaldo", ex.Message);
            // The error code is kept as the int 50 under CodiceErrore in the inner exception's
            // Data.
            Assert.Equal(50, ex.InnerException.Data["CodiceErrore"]);
        }

        [Fact]
        public void OtherServiceErrorsCarryNoErrorCode()
        {
            Exception ex = Assert.Throws<Exception>(() => Galririx.GetContrattoUnitLinkedSaldo(new gp.ChiaveCliente(), "999999", Info, 1001));
            Assert.StartsWith("Contratto 999999 non trovato", ex.Message);
            // A different service error leaves no CodiceErrore entry at all, so callers must check
            // Contains before reading it.
            Assert.False(ex.InnerException.Data.Contains("CodiceErrore"));
        }

        [Fact]
        public void InsuranceDetailsAreRoundedToCents()
        {
            // One additional payment of 1000 is passed for contract 400001, product FAO1.
            pc.DettaglioOperazione versamento = new pc.DettaglioOperazione { aggiuntivoLiquidazione = true, importo = 1000 };
            DataTable dettagli = new PosizioneClienteWS().GetDettaglioAssicurativi(new pc.ChiaveCliente(), "400001", "FAO1", new[] { versamento }, new pc.InfoClient(), 1001);
            Assert.Equal("DTDETTAGLIOASSICURATIVI", dettagli.TableName);
            // The 1000 is split over the two lines as 666.67 and 333.33, each rounded to cents,
            // and the two parts still add up to 1000.
            Assert.Equal(new object[] { 666.67, 333.33 }, Colonna(dettagli, "DELTA"));
            // Each final amount is the earlier amount plus its share: 10000 + 666.67 = 10666.67
            // and 5000 + 333.33 = 5333.33.
            Assert.Equal(new object[] { 10666.67, 5333.33 }, Colonna(dettagli, "IMPORTOFINALE"));
        }

        [Fact]
        public void InsuranceDetailsOfAnUnknownContractThrow()
        {
            Exception ex = Assert.Throws<Exception>(() => new PosizioneClienteWS().GetDettaglioAssicurativi(new pc.ChiaveCliente(), "400001", "XXX", new pc.DettaglioOperazione[0], new pc.InfoClient(), 1001));
            // The full message shows the format: the service text, then the Web Service name, then
            // the Web Method name, separated by semicolons.
            Assert.Equal("Contratto 400001 (XXX) non trovato; Web Service: PosizioneCliente; Web Method: GetDettaglioAssicurativi", ex.Message);
        }

        [Fact]
        public void FindSaldoOnAnotherPortfolioDoesNotReturnTheEarlierBalance()
        {
            // Key and balance are separate objects with an equal ISIN, so the match is made on the
            // value of codiceIsin, not on the reference.
            ProdottiKeyType chiave = new ProdottiKeyType { codiceIsin = "IT0004000001" };
            saldoType saldo = new saldoType { chiave = new ProdottiKeyType { codiceIsin = "IT0004000001" } };
            ptfType ricerca = new ptfType();
            // The first search on ricerca finds the balance three levels down.
            Assert.Same(saldo, ricerca.FindSaldo(chiave, Ptf("TOTALE", Ptf("INV", Ptf("100001", saldo)))));
            // The same ricerca is reused on a tree without that ISIN and must return null, not the
            // balance found by the earlier search.
            Assert.Null(ricerca.FindSaldo(chiave, Ptf("TOTALE", Ptf("INV", Ptf("200001", new saldoType { chiave = new ProdottiKeyType { codiceIsin = "LU0000000022" } })))));
        }

        [Fact]
        public void FindAggregatoFindsAFirstLevelContract()
        {
            ptfType contratto = Ptf("100001");
            // The contract sits at the first level, as the root's second child, with no INV or RIS
            // layer above it.
            Assert.Same(contratto, new ptfType().FindAggregato("100001", Ptf("TOTALE", Ptf("200001"), contratto)));
        }

        [Fact]
        public void FindAggregatoOnAnotherPortfolioReturnsItsOwnContract()
        {
            ptfType ricerca = new ptfType();
            // The result is discarded; this search only runs ricerca once before the second search
            // on another tree.
            ricerca.FindAggregato("100001", Ptf("TOTALE", Ptf("INV", Ptf("100001"))));
            ptfType contratto = Ptf("100001");
            // The second search must return the contract of the new tree, not the equally named
            // one found before.
            Assert.Same(contratto, ricerca.FindAggregato("100001", Ptf("TOTALE", Ptf("RIS", contratto))));
        }

        [Fact]
        public void FindSaldoByIsinOfAPortfolioWithOnlyAggregatesIsNull()
        {
            // INV has neither balances nor children, so a search by ISIN finds nothing.
            Assert.Null(Ptf("TOTALE", Ptf("INV")).FindSaldo("IT0004000001"));
        }

        [Fact]
        public void FindPtfIgnoresABlankPortfolioAfterTheMatch()
        {
            rispostaVaRPortafoglioType risposta = new rispostaVaRPortafoglioType { ptf = new[] { Ptf("TOTALEPATRIMONIOBF"), Ptf("") } };
            // The search text differs from the description only in case, and the blank portfolio
            // after the match does not change the result.
            Assert.Same(risposta.ptf[0], risposta.FindPtf("TotalePatrimonioBF"));
        }

        /// <summary>
        /// Balances are added through AddSaldo and every other child through AddAggregato, in
        /// argument order.
        /// </summary>
        private static ptfType Ptf(string descrizione, params ElementoComposito[] figli)
        {
            ptfType ptf = new ptfType { descrizione = descrizione };
            foreach (ElementoComposito figlio in figli)
                if (figlio is saldoType) ptf.AddSaldo(figlio); else ptf.AddAggregato(figlio);
            // Each ToAggregate call runs after all children are added, and only when children of
            // that kind exist.
            if (figli.OfType<ptfType>().Any()) ptf.AddChildToAggregate();
            if (figli.OfType<saldoType>().Any()) ptf.AddChildSaldoToAggregate();
            return ptf;
        }

        /// <summary>
        /// Returns one column's values in row order as boxed objects, so comparisons keep the
        /// stored type (double or decimal).
        /// </summary>
        private static object[] Colonna(DataTable tabella, string colonna)
        {
            List<object> valori = new List<object>();
            foreach (DataRow riga in tabella.Rows)
                valori.Add(riga[colonna]);
            return valori.ToArray();
        }
    }
}
