/*
 * Builds a portfolio risk request from order rows and maps credit-risk figures to risk-class
 * labels and codes. The request builder reads settings from the application configuration, and
 * client identifiers from the request table's extended properties, into static fields of Galririx.
 * Later steps of the same method pass those fields to DettagliAssicurativi and GlobalPositionWS.
 * Each qualifying row becomes a child portfolio, with balances taken from those services or from
 * the row's own amounts, and the children are aggregated under a TOTALE parent before it is added
 * to the request. The risk-class methods load range tables through stored procedures, with the
 * issuer table first looked up in the RiskClassEmit web cache entry, and pick rows whose inclusive
 * MINVAL..MAXVAL range holds the credit-risk value. They fall back to "n.c." for zero coverage and
 * "n.a." for inactive cases.
 */
using System;
using System.Data;
using System.Collections.Generic;

using CookComputing.XmlRpc;


using System.Configuration;

using System.Linq;
using System.Data.SqlClient;
using DataAccessLayer;

namespace CalveBex
{
    public partial class Galririx
    {
        /// <summary>
        /// Builds the portfolio risk request: one child portfolio per order row, named by its ID,
        /// with one or more balances each, all grouped under a parent portfolio described as
        /// "TOTALE". Any failure is rethrown as a plain Exception carrying the original message and
        /// the original inner exception (a service's error code), or else the original exception.
        /// </summary>
        private static messaggioType CreaRichiestaVaRPortafoglioSezione73(System.Data.DataTable    dtRichiesta,
                                                                          System.Data.DataTable dtContrattiSintesiPerCliente
            )
        {
            messaggioType messaggioType = new messaggioType();
            headerMessaggioType header;
            bodyMessaggioType body;
            richiestaType richiestaType;
            richiestaVaRPortafoglioType richiestaVaRNAC;
            saldoType saldo = null;
            ProdottiKeyType chiaveProdotto;
            // Declared outside the row loop, but it is set and tested only inside the manual-save
            // branch, where it serves as a greater-than-zero test on the
            // contributions-or-divestments amount.
            double qtaUsufruita = 0;
            try
            {
                messaggioType = new messaggioType();
                header = new headerMessaggioType();
                body = new bodyMessaggioType();
                richiestaType = new richiestaType();
                body.Item = richiestaType;

                messaggioType.headerMessaggio = header;
                messaggioType.bodyMessaggio = body;

                richiestaVaRNAC = new richiestaVaRPortafoglioType();
                richiestaType.Item = richiestaVaRNAC;

                // AppSettings returns null for a missing key, so calling ToString on it throws a
                // NullReferenceException. The catch at the end rewraps it like any other failure.
                header.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
                header.ip = ConfigurationManager.AppSettings["IP"].ToString();

                richiestaVaRNAC.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
                richiestaVaRNAC.alphaSpecified = true;
                richiestaVaRNAC.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
                richiestaVaRNAC.hpSpecified = true;

                string tipoProdotto = "";
                // These static fields are shared by every call on Galririx and are cleared first,
                // so a key absent from this table's extended properties leaves an empty value
                // rather than one left over from an earlier call.
                Galririx.codiceAgente = "";
                Galririx.codiceRete = "";
                Galririx.codiceFiscale = "";
                Galririx.codiceApplicazione = "";
                Galririx.versioneDBSimpb = 0;

                double val = 0;

                double totalctv = 0;

                // Both configured product types are trimmed and upper-cased. Equals at the two
                // comparisons below is ordinal and case-sensitive, and tipoProdotto is not
                // normalised, so a row's product type must already be upper-case without padding
                // to match.
                string tipoprodottoAsu = System.Configuration.ConfigurationManager.AppSettings["TIPOPRODOTTOASUL"].ToString().Trim().ToUpper();
                string tipoprodottoAsu2 = System.Configuration.ConfigurationManager.AppSettings["TIPOPRODOTTOASU2"].ToString().Trim().ToUpper();

                if (dtRichiesta.ExtendedProperties.Contains("CODICEAGENTE")) Galririx.codiceAgente = dtRichiesta.ExtendedProperties["CODICEAGENTE"].ToString();
                if (dtRichiesta.ExtendedProperties.Contains("CODICERETE")) Galririx.codiceRete = dtRichiesta.ExtendedProperties["CODICERETE"].ToString();
                if (dtRichiesta.ExtendedProperties.Contains("CODICEFISCALE")) Galririx.codiceFiscale = dtRichiesta.ExtendedProperties["CODICEFISCALE"].ToString();
                if (dtRichiesta.ExtendedProperties.Contains("CODICEAPPLICAZIONE")) Galririx.codiceApplicazione = dtRichiesta.ExtendedProperties["CODICEAPPLICAZIONE"].ToString();
                // int.Parse throws FormatException when the property is not an integer, and the
                // catch at the end rewraps that exception.
                if (dtRichiesta.ExtendedProperties.Contains("VERSIONEDATABASESIMPB")) Galririx.versioneDBSimpb = int.Parse(dtRichiesta.ExtendedProperties["VERSIONEDATABASESIMPB"].ToString());
                if (dtRichiesta.ExtendedProperties.Contains("CHIAVECLIENTEPB")) Galririx.chiaveclientepb = int.Parse(dtRichiesta.ExtendedProperties["CHIAVECLIENTEPB"].ToString());

                string needAreaInv = ConfigurationManager.AppSettings["NEEDAREAINV"].ToString();

                // aggiungo la colonna del contratto sintesi se ho dei dati
                AggiungiColonnaTipoProdottoContrattoSintesi(ref dtRichiesta, dtContrattiSintesiPerCliente);

                // Every child portfolio built in the loop is attached to this parent, which is
                // aggregated and added to the request only after all rows have been processed.
                ptfType ptfTotale = new ptfType();
                ptfTotale.descrizione = "TOTALE";

                ptfType ptfOrdine;
                double valoreElementoCaricato = 0;
                string codicecontratto = "";
                bool isforzatura = false;
                DataRow[] datarowsintesi;
                bool isnuovocontratto;
                double controvalore_proposta, controvalore_attuale, rapporto, investinominale, disinvestinominale, investi, disinvesti,valoresintesi, ctvsintesi, apportiodisinvestimenti;
                bool flag_salvataggio_manuale;
                string codiceinternojoin;

                // A row is kept only if it has a matching synthesis contract, is flagged as a new
                // position, or no synthesis table was supplied at all. Rows that meet none of
                // these add nothing to the request.
                foreach (DataRow drorder in dtRichiesta.Rows)
                {
                    codicecontratto = drorder["CONTRATTO"].ToString().Trim();
                    // Reset on every row so that matches and the forcing flag from the previous
                    // row cannot carry over.
                    datarowsintesi = new DataRow[0];
                    isforzatura = false;
                    // A null synthesis table skips the lookup and sets isforzatura, which lets
                    // every row through. Single quotes are doubled so that a code such as O'BRIEN
                    // becomes the literal 'O''BRIEN' in the Select filter expression.
                    if (dtContrattiSintesiPerCliente != null)
                        datarowsintesi = dtContrattiSintesiPerCliente.Select("codiceContratto='" + codicecontratto.Replace("'", "''") + "'");
                    else
                        isforzatura = true;
                    // Convert.ToBoolean on a DBNull value throws InvalidCastException, so
                    // isanewposition must be filled on every row.
                    isnuovocontratto = System.Convert.ToBoolean(drorder["isanewposition"]);

                    if (datarowsintesi.Length > 0 || isnuovocontratto || isforzatura)
                    {
                        // The synthesis product type wins when present and non-empty. The (string)
                        // cast requires that column to hold strings, and DBNull is checked first
                        // so the cast never sees it.
                        if (drorder["TIPOPRODOTTOSINTESI"] == System.DBNull.Value || (string)drorder["TIPOPRODOTTOSINTESI"] == "")
                            tipoProdotto = drorder["TIPOPRODOTTO"].ToString();
                        else
                            tipoProdotto = drorder["TIPOPRODOTTOSINTESI"].ToString();

                        // The child portfolio is identified only by the row's ID, which is how the
                        // balances of each order can be told apart in the aggregated result.
                        ptfOrdine = new ptfType();
                        ptfOrdine.descrizione = drorder["ID"].ToString();

                        // controvalore investimento
                        controvalore_proposta = Convert.ToDouble(drorder["controvalore_proposta"]);
                        // controvalore attuali
                        controvalore_attuale = Convert.ToDouble(drorder["controvalore_attuale"]); ;
                        rapporto = Convert.ToDouble(drorder["rapporto"]);
                        investinominale = 0;
                        disinvestinominale = 0;
                        investi = 0;
                        disinvesti = 0;
                        if (drorder["investi_nominale"] != System.DBNull.Value)
                            investinominale = System.Convert.ToDouble(drorder["investi_nominale"]);
                        if (drorder["disinvesti_nominale"] != System.DBNull.Value)
                            disinvestinominale = System.Convert.ToDouble(drorder["disinvesti_nominale"]);
                        if (drorder["investi"] != System.DBNull.Value)
                            investi = System.Convert.ToDouble(drorder["investi"]);
                        if (drorder["disinvesti"] != System.DBNull.Value)
                            disinvesti = System.Convert.ToDouble(drorder["disinvesti"]);

                        // Only magnitudes are used: the direction comes from which column holds
                        // the amount. A stored investi_nominale of -500 becomes 500, and later
                        // branches add investments and subtract divestments themselves.
                        investinominale = Math.Abs(investinominale);
                        disinvestinominale = Math.Abs(disinvestinominale);
                        investi = Math.Abs(investi);
                        disinvesti = Math.Abs(disinvesti);

                        if (drorder["apporti_o_disinvestimenti"] != System.DBNull.Value)
                            apportiodisinvestimenti = System.Convert.ToDouble(drorder["apporti_o_disinvestimenti"]);
                        else
                            apportiodisinvestimenti = 0;

                        // totalctv is reset per row so that the sum from the previous row's
                        // unit-linked table cannot skew this row's split.
                        totalctv = 0;
                        flag_salvataggio_manuale = false;
                        if (drorder["flag_salvataggio_manuale"] != System.DBNull.Value)
                            flag_salvataggio_manuale = System.Convert.ToBoolean(drorder["flag_salvataggio_manuale"]);
                        valoresintesi = 0;
                        ctvsintesi = 0;
                        if (drorder["VALORESINTESI"] != System.DBNull.Value)
                            valoresintesi = System.Convert.ToDouble(drorder["VALORESINTESI"]);
                        if (drorder["CTVSINTESI"] != System.DBNull.Value)
                            ctvsintesi = System.Convert.ToDouble(drorder["CTVSINTESI"]);
                        // In the two service branches this object is replaced by one balance per
                        // returned row and never added. In the other branches it becomes the row's
                        // single balance.
                        saldo = new saldoType();
                        if (!isnuovocontratto)
                        {
                            // For existing positions, only the first configured product type takes
                            // its balances from external services. Every other type builds one
                            // balance from the row's synthesis values.
                            if (tipoprodottoAsu.Equals(tipoProdotto))
                            {
                                codiceinternojoin = String.Empty;
                                if (drorder["CODICEINTERNO"] != System.DBNull.Value)
                                    codiceinternojoin = drorder["CODICEINTERNO"].ToString().Trim();
                                // The detail path is taken only when there is a non-zero
                                // investment or divestment and IsFAOFAP accepts the internal code.
                                // Every other case, including a missing internal code (passed as
                                // an empty string), uses the unit-linked balance of the global
                                // position.
                                if (
                                    (investi>0 || disinvesti>0) &&
                                     IsFAOFAP(codiceinternojoin)
                                   )
                                {
                                    // The client key for this service carries an empty
                                    // codiceMandato. The agent and tax code come from the static
                                    // fields filled at the start of the method.
                                    ixbetia.nac.posizionecliente.ChiaveCliente chiaveClientePdC = new ixbetia.nac.posizionecliente.ChiaveCliente();
                                    chiaveClientePdC.codiceAgente = Galririx.codiceAgente;
                                    chiaveClientePdC.codiceFiscale = Galririx.codiceFiscale;
                                    chiaveClientePdC.codiceMandato = String.Empty;
                                    ixbetia.nac.posizionecliente.InfoClient infoClientePdC = new ixbetia.nac.posizionecliente.InfoClient();

                                    infoClientePdC.CodiceApplicazione = codiceApplicazione;
                                    infoClientePdC.CodiceRete = Galririx.codiceRete;
                                    infoClientePdC.VersioneDatabaseSIMPB = Galririx.versioneDBSimpb;


                                    
                                    // Each row of the returned table becomes one balance. An empty
                                    // table leaves this child portfolio without balances, although
                                    // it is still aggregated and attached.
                                    DataTable dtassicurativi = DettagliAssicurativi(drorder,
                                                                                    chiaveClientePdC,
                                                                                    codicecontratto,
                                                                                    codiceinternojoin,
                                                                                    infoClientePdC,
                                                                                    Galririx.chiaveclientepb);


                                    
                                    foreach (DataRow dr2 in dtassicurativi.Rows)
                                    {
                                        saldo = new saldoType();
                                        // The (double) unboxing casts require IMPORTOINIZIALE and
                                        // DELTA to hold doubles, so a null or a value of another
                                        // numeric type throws InvalidCastException. For example,
                                        // 10000 + 250 gives 10250, used for both value and
                                        // counter-value.
                                        saldo.valore = (double)dr2["IMPORTOINIZIALE"] + (double)dr2["DELTA"];
                                        saldo.valoreCtv = (double)dr2["IMPORTOINIZIALE"] + (double)dr2["DELTA"];
                                        saldo.valoreCtvSpecified = true;
                                        chiaveProdotto = new ProdottiKeyType();
                                        // Both the adequacy code and the subproduct code are taken
                                        // from the ISINFITTIZIO column, with an empty string when
                                        // it is null.
                                        if (dr2["ISINFITTIZIO"] != System.DBNull.Value)
                                            chiaveProdotto.codiceAdeguatezza = dr2["ISINFITTIZIO"].ToString();
                                        else
                                            chiaveProdotto.codiceAdeguatezza = "";
                                        if (dr2["ISINFITTIZIO"] != System.DBNull.Value)
                                            chiaveProdotto.codiceSottoprodotto = dr2["ISINFITTIZIO"].ToString();
                                        else
                                            chiaveProdotto.codiceSottoprodotto = "";
                                        saldo.chiave = chiaveProdotto;
                                        ptfOrdine.AddSaldo(saldo);
                                    }
                                }
                                else
                                {
                                

                                    // This key flags the client as a potential client and, unlike
                                    // the detail path, carries the network code as well.
                                    ixbetia.nac.globalposition.ChiaveCliente chiaveClient = new ixbetia.nac.globalposition.ChiaveCliente();
                                    chiaveClient.codiceAgente = Galririx.codiceAgente;
                                    chiaveClient.codicefiscale = Galririx.codiceFiscale;
                                    chiaveClient.codiceRete = Galririx.codiceRete;
                                    chiaveClient.potenzialeClienteNAC = true;
                                    ixbetia.nac.globalposition.InfoClient infoClient = new ixbetia.nac.globalposition.InfoClient();
                                    infoClient.codiceApplicazione = codiceApplicazione;
                                    infoClient.codiceRete = Galririx.codiceRete;
                                    infoClient.versioneDatabaseSIMPB = Galririx.versioneDBSimpb;

                                    GlobalPositionWS gp = new GlobalPositionWS();
                                    // prendo il contratto unitlinked

                                    DataTable dtsaldo = gp.GetContrattoUnitLinkedSaldo(chiaveClient,
                                                            codicecontratto,
                                                            infoClient,
                                                            Galririx.chiaveclientepb);


                                    // Compute returns DBNull when the table is empty or every
                                    // CONTROVALORE is null. In that case totalctv stays at the 0
                                    // set for this row, which selects the equal-share split below.
                                    object sumObject = dtsaldo.Compute("Sum(CONTROVALORE)", "");
                                    if (sumObject != null && sumObject != System.DBNull.Value)
                                        totalctv = System.Convert.ToDouble(sumObject);

                                    // ripartizione is an equal share per row when the total is
                                    // zero, and a scale factor applied to each row's counter-value
                                    // otherwise.
                                    double ripartizione = 0;
                                    if (totalctv == 0)
                                    {
                                        // With a proposed counter-value of 9000 and three rows
                                        // whose total is zero, each balance gets 3000. With no
                                        // rows the quotient is not a finite number, but the loop
                                        // below then adds no balance.
                                        ripartizione = controvalore_proposta / dtsaldo.Rows.Count;
                                    }
                                    else
                                    {
                                        // Scaling keeps each row's weight, and the scaled balances
                                        // add up to the proposed counter-value. For example, 12000
                                        // / 8000 gives a factor of 1.5, so a row worth 2000
                                        // becomes 3000.
                                        ripartizione = controvalore_proposta / totalctv;
                                    }

                                    foreach (DataRow dr2 in dtsaldo.Rows)
                                    {
                                        saldo = new saldoType();


                                        if (totalctv == 0)
                                        {
                                            saldo.valore = ripartizione;
                                            saldo.valoreCtv = ripartizione;
                                        }
                                        else
                                        {
                                            // When the total is non-zero, a row with a null
                                            // CONTROVALORE still adds a balance, but its value and
                                            // counter-value are not set here.
                                            if (dr2["CONTROVALORE"] != System.DBNull.Value)
                                            {
                                                valoreElementoCaricato = Convert.ToDouble(dr2["CONTROVALORE"].ToString());
                                                val = valoreElementoCaricato * ripartizione;
                                                saldo.valore = val;
                                                saldo.valoreCtv = val;
                                            }
                                        }
                                        saldo.valoreCtvSpecified = true;

                                        // Same key rule as in the detail path: ISINFITTIZIO fills
                                        // both codes, with an empty string when it is null.
                                        chiaveProdotto = new ProdottiKeyType();
                                        if (dr2["ISINFITTIZIO"] != System.DBNull.Value)
                                            chiaveProdotto.codiceAdeguatezza = dr2["ISINFITTIZIO"].ToString();
                                        else
                                            chiaveProdotto.codiceAdeguatezza = "";
                                        if (dr2["ISINFITTIZIO"] != System.DBNull.Value)
                                            chiaveProdotto.codiceSottoprodotto = dr2["ISINFITTIZIO"].ToString();
                                        else
                                            chiaveProdotto.codiceSottoprodotto = "";
                                        saldo.chiave = chiaveProdotto;
                                        ptfOrdine.AddSaldo(saldo);

                                    }


                                }

                            }
                            else
                            {
                                // The synthesis counter-value is the default quantity for a
                                // non-service existing position. The manual-save adjustments below
                                // can replace it.
                                saldo.valore = ctvsintesi;
                                // Adjustments apply only when the row was saved manually and has a
                                // non-zero contribution or divestment.
                                if (flag_salvataggio_manuale)
                                {
                                    qtaUsufruita = Math.Abs(apportiodisinvestimenti);
                                    if (qtaUsufruita > 0)
                                    {
                                        // The exact double comparison means that any difference,
                                        // however small, triggers rescaling. The synthesis value
                                        // is scaled by proposed over current counter-value: 1200 ×
                                        // 50 / 1000 = 60.00.
                                        if (!(controvalore_proposta == ctvsintesi))
                                        {
                                            // A zero current counter-value would make the ratio
                                            // undefined, so the value falls to 0 instead.
                                            if (controvalore_attuale != 0)
                                            {
                                                saldo.valore = controvalore_proposta * valoresintesi / controvalore_attuale;
                                                // Rounds to two decimals with ties to even, so an
                                                // exactly representable 0.125 becomes 0.12, not
                                                // 0.13.
                                                saldo.valore = Math.Round(saldo.valore, 2, MidpointRounding.ToEven);
                                            }
                                            else
                                                saldo.valore = 0;
                                        }
                                        // Runs after the rescale and overrides it whenever a
                                        // nominal amount exists. For example, a synthesis value of
                                        // 100 with 30 invested and 10 divested gives 120.
                                        if (investinominale > 0 || disinvestinominale > 0)
                                        {
                                            saldo.valore = valoresintesi + (investinominale) - disinvestinominale;
                                        }
                                    }
                                }
                                // Whatever the quantity became above, the counter-value in this
                                // branch is always the proposed counter-value.
                                saldo.valoreCtv = controvalore_proposta;
                                saldo.valoreCtvSpecified = true;
                                chiaveProdotto = new ProdottiKeyType();
                                // For the second configured product type, ISIN_ASU2 fills both the
                                // adequacy code and the subproduct code and no other codes are
                                // set. Other types take all five codes from the row.
                                if (tipoProdotto.Equals(tipoprodottoAsu2))
                                {
                                    if (drorder["ISIN_ASU2"] != System.DBNull.Value)
                                        chiaveProdotto.codiceAdeguatezza = drorder["ISIN_ASU2"].ToString();
                                    else
                                        chiaveProdotto.codiceAdeguatezza = "";
                                    if (drorder["ISIN_ASU2"] != System.DBNull.Value)
                                        chiaveProdotto.codiceSottoprodotto = drorder["ISIN_ASU2"].ToString();
                                    else
                                        chiaveProdotto.codiceSottoprodotto = "";
                                }
                                else
                                {
                                    if (drorder["CODICEADEGUATEZZA"] != System.DBNull.Value)
                                        chiaveProdotto.codiceAdeguatezza = drorder["CODICEADEGUATEZZA"].ToString();
                                    else
                                        chiaveProdotto.codiceAdeguatezza = "";
                                    if (drorder["CODICEISIN"] != System.DBNull.Value)
                                        chiaveProdotto.codiceIsin = drorder["CODICEISIN"].ToString();
                                    else
                                        chiaveProdotto.codiceIsin = "";
                                    if (drorder["CODICEMAF"] != System.DBNull.Value)
                                        chiaveProdotto.codiceMaf = drorder["CODICEMAF"].ToString();
                                    else
                                        chiaveProdotto.codiceMaf = "";
                                    if (drorder["CODICESOTTOPRODOTTO"] != System.DBNull.Value)
                                        chiaveProdotto.codiceSottoprodotto = drorder["CODICESOTTOPRODOTTO"].ToString();
                                    else
                                        chiaveProdotto.codiceSottoprodotto = "";
                                    if (drorder["CODICEINTERNO"] != System.DBNull.Value)
                                        chiaveProdotto.codiceInterno = drorder["CODICEINTERNO"].ToString();
                                    else
                                        chiaveProdotto.codiceInterno = "";

                                }
                                // This row contributes exactly one balance to its child portfolio.
                                saldo.chiave = chiaveProdotto;
                                ptfOrdine.AddSaldo(saldo);



                            }



                        }
                        else // in caso di nuovo contratto non serve forzare !!
                        {
                            // A new contract has no synthesis base, so the quantity is either the
                            // proposed counter-value or the net nominal amount alone. For example,
                            // 1000 invested and 0 divested gives 1000, with nothing added as in
                            // the manual-save case.
                            saldo.valore = controvalore_proposta;
                            if (investinominale > 0 || disinvestinominale > 0)
                            {
                                saldo.valore = investinominale - disinvestinominale;
                            }
                            saldo.valoreCtv = controvalore_proposta;
                            saldo.valoreCtvSpecified = true;
                            // Same five-code key as the non-ASU2 case of existing positions, each
                            // defaulting to an empty string when its column is null.
                            chiaveProdotto = new ProdottiKeyType();
                            if (drorder["CODICEADEGUATEZZA"] != System.DBNull.Value)
                                chiaveProdotto.codiceAdeguatezza = drorder["CODICEADEGUATEZZA"].ToString();
                            else
                                chiaveProdotto.codiceAdeguatezza = "";
                            if (drorder["CODICEISIN"] != System.DBNull.Value)
                                chiaveProdotto.codiceIsin = drorder["CODICEISIN"].ToString();
                            else
                                chiaveProdotto.codiceIsin = "";
                            if (drorder["CODICEMAF"] != System.DBNull.Value)
                                chiaveProdotto.codiceMaf = drorder["CODICEMAF"].ToString();
                            else
                                chiaveProdotto.codiceMaf = "";
                            if (drorder["CODICESOTTOPRODOTTO"] != System.DBNull.Value)
                                chiaveProdotto.codiceSottoprodotto = drorder["CODICESOTTOPRODOTTO"].ToString();
                            else
                                chiaveProdotto.codiceSottoprodotto = "";
                            if (drorder["CODICEINTERNO"] != System.DBNull.Value)
                                chiaveProdotto.codiceInterno = drorder["CODICEINTERNO"].ToString();
                            else
                                chiaveProdotto.codiceInterno = "";
                            saldo.chiave = chiaveProdotto;
                            ptfOrdine.AddSaldo(saldo);
                        }

                        // Called only after all of this row's balances have been added, and before
                        // the child is attached to the parent.
                        ptfOrdine.AddChildSaldoToAggregate();
                        ptfTotale.AddAggregato(ptfOrdine);
                    }
                }
                // The order is bottom-up: the parent is aggregated after every child is attached,
                // it is then added to the request, and the request is aggregated last.
                ptfTotale.AddChildToAggregate();
                richiestaVaRNAC.Add(ptfTotale);

                richiestaVaRNAC.AddChildToAggregate();

            }
            catch (Exception err)
            {
                // The message gains the class and method names. The inner exception is the caught
                // exception's own inner exception when it has one, or else the caught exception
                // itself.
                throw new Exception(err.Message + "; Classe: Galririx; Metodo: CreaRichiestaVaRPortafoglioSezione73",
                     err.InnerException ?? err);
            }

            return messaggioType;


        }

        /// <summary>
        /// Builds a map from macro-asset code to the asset classes under it, using one stored
        /// procedure result that holds every mapping row.
        /// </summary>
        private static Dictionary<string, List<AssetClass>> initializeTabellaAsset()
        {
            Dictionary<string, List<AssetClass>> result = new Dictionary<string, List<AssetClass>>();
            List<AssetClass> assetClassList = new List<AssetClass>();
            DataTable dt = DataAccess.ExecuteDataTableStoredProcedure(DBProvider.SqlServer, "REP_MacroAsset_Asset", null);
            // ToTable with distinct set to true yields one row per distinct Codice_MacroAsset
            // value, which provides the keys of the map.
            DataTable distinctMacroAsset = dt.DefaultView.ToTable(true, new string[] { "Codice_MacroAsset" });

            foreach (DataRow dr in dt.Rows)
            {
                // Only Adeguatezza is checked for DBNull. The other columns rely on
                // DBNull.ToString, which returns an empty string.
                assetClassList.Add(new AssetClass()
                {
                    Descrizione = dr["AssetClassName_Report"].ToString(),
                    ISIN = dr["Codice_Isin"].ToString(),
                    MAF = dr["Codice_Maf"].ToString(),
                    Adeguatezza = dr["Codice_Adeguatezza"] == DBNull.Value ? string.Empty : dr["Codice_Adeguatezza"].ToString(),
                    MacroAsset = dr["Codice_MacroAsset"].ToString()
                });
            }


            foreach (DataRow macro in distinctMacroAsset.Rows)
            {
                // Each key gets every record whose MacroAsset equals it, found by a full scan of
                // the list, so the work grows with keys times rows.
                result.Add(macro["Codice_MacroAsset"].ToString(), assetClassList.FindAll(delegate(AssetClass record) { return record.MacroAsset == macro["Codice_MacroAsset"].ToString(); }));
            }

            return result;
        }




        /// <summary>
        /// Returns null when the code's first two characters are not a key of DettaglioAsset, or
        /// when no record in that group has an ISIN equal to the full code.
        /// </summary>
        private static AssetClass findAssetClass(string codeAsset)
        {
            List<AssetClass> ls = null;
            try
            {
                // Only KeyNotFoundException is caught. A null code, or one shorter than two
                // characters, makes Substring throw out of this method. For example, IT0001 is
                // looked up under IT.
                ls = DettaglioAsset[codeAsset.Substring(0, 2)];               
            }
            catch(KeyNotFoundException)
            {
            }

            AssetClass assetClass = null;
            // The scan does not stop at the first hit, so if several records share the ISIN, the
            // last one in the list is returned.
            if (ls != null )
                foreach (AssetClass ac in ls)
                    if (ac.ISIN == codeAsset)
                        assetClass = ac;

            return assetClass;
        }
        
        /// <summary>
        /// Both loaders query the database on every call. Neither stores its result anywhere,
        /// including the web cache.
        /// </summary>
        private static DataTable LoadTabellaRischioCreditoEmit()
        {
            return DataAccess.ExecuteDataTableStoredProcedure(DBProvider.SqlServer, "REP_CLASSIRISCHIOCREDITOPEREMITTENTI", null);
        }
        private static DataTable LoadTabellaRischioCredito()
        {
            return DataAccess.ExecuteDataTableStoredProcedure(DBProvider.SqlServer, "REP_CLASSIRISCHIOCREDITO", null);
        }

     
        /// <summary>
        /// Decodifica Classe di Rischio ( EMITTENTE )
        /// </summary>


        public static string getClassiRischioEmit(List<ptfType> ptfList)
        {
            // Combines the credit-risk classes of several portfolios into one label. Real classes
            // are collected in sdictclas by code, and the no-coverage and inactive states are
            // collected separately in classif.
            string classeRischio = string.Empty;
            Dictionary<int, string> classif = new Dictionary<int, string>();
            SortedDictionary<int, string> sdictclas = new SortedDictionary<int, string>();
            double maxval, minval;
            // HttpContext.Current must exist, so this needs a web request. On a cache miss the
            // table is reloaded from the database but not put back in the cache.
            DataTable classi = (DataTable)System.Web.HttpContext.Current.Cache["RiskClassEmit"];
            if (classi == null)
                classi = LoadTabellaRischioCreditoEmit();
            foreach (ptfType ptf in ptfList)
            {
                // The coverage test is an exact comparison with zero. Any non-zero coverage,
                // however small, goes on to the active check and the range lookup.
                if (ptf.stat.copertura == 0.0f) //non calcolo
                {
                    if (!classif.ContainsKey(-1))
                        classif.Add(-1, "n.c.");
                }
                else
                {
                    if (ptf.misureRischio.isAttivoRC == 0) //non attivo
                    {
                        if (!classif.ContainsKey(-2))
                            classif.Add(-2, "n.a.");
                    }
                    else
                    {
                        // Ranges are inclusive at both ends and every row is checked, so a value
                        // on a boundary shared by two rows adds both classes.
                        foreach (DataRow dr in classi.Rows)
                        {
                            // Double.Parse uses the current culture and throws if MAXVAL or MINVAL
                            // is null or not a number.
                            maxval = Double.Parse(dr["MAXVAL"].ToString());
                            minval = Double.Parse(dr["MINVAL"].ToString());

                            if (ptf.misureRischio.rischioCredito >= minval && ptf.misureRischio.rischioCredito <= maxval)
                            {
                                // A class matched by several portfolios is kept once. The
                                // SortedDictionary keeps codes in ascending order for the label
                                // below.
                                if (!sdictclas.ContainsKey(Convert.ToInt32(dr["CODICE"])))
                                    sdictclas.Add(Convert.ToInt32(dr["CODICE"]), dr["DESCR"].ToString());
                            }
                        }
                    }
                }

            }
            // Several classes produce a range label such as "Rischio 2-3-5/10" built from their
            // codes. A single class produces its description instead.
            if (sdictclas.Count > 0)
            {
                if (sdictclas.Count > 1)
                {
                    classeRischio = "Rischio ";

                    foreach (KeyValuePair<int, string> kvp in sdictclas)
                        classeRischio = classeRischio + kvp.Key + "-";

                    if (classeRischio.EndsWith("-"))
                        classeRischio = classeRischio.Substring(0, classeRischio.Length - 1);

                    classeRischio = classeRischio + "/10";
                }
                else
                {
                    foreach (KeyValuePair<int, string> kvp in sdictclas)
                        classeRischio = kvp.Value;
                }
            }

            // The sentinel labels appear only when no portfolio matched a real class, joined with
            // dashes when both were seen. An empty list, or active portfolios with no matching
            // range, give an empty string.
            if (classif.Count > 0)
                if (sdictclas.Count == 0)
                {
                    foreach (KeyValuePair<int, string> kvp in classif)
                        classeRischio = classeRischio + kvp.Value + "-";
                    if (classeRischio.EndsWith("-"))
                        classeRischio = classeRischio.Substring(0, classeRischio.Length - 1);
                }
            return classeRischio;
        }
        /// <summary>
        /// Same classification as getClassiRischioEmit, but it returns codes: the matched codes in
        /// ascending order, or else the sentinel keys -1 for no coverage and -2 for inactive. An
        /// empty result means nothing was classified.
        /// </summary>
        public static List<decimal> getCodiciClassiRischioEmit(List<ptfType> ptfList)
        {
            List<decimal> retval = new List<decimal>();
            Dictionary<int, string> classif = new Dictionary<int, string>();
            SortedDictionary<int, string> sdictclas = new SortedDictionary<int, string>();
            double maxval, minval;
            DataTable classi = (DataTable)System.Web.HttpContext.Current.Cache["RiskClassEmit"];
            if (classi == null)
                classi = LoadTabellaRischioCreditoEmit();
            foreach (ptfType ptf in ptfList)
            {
                if (ptf.stat.copertura == 0.0f) //non calcolo
                {
                    if (!classif.ContainsKey(-1))
                        classif.Add(-1, "n.c.");
                }
                else
                {
                    if (ptf.misureRischio.isAttivoRC == 0) //non attivo
                    {
                        if (!classif.ContainsKey(-2))
                            classif.Add(-2, "n.a.");
                    }
                    else
                    {
                        foreach (DataRow dr in classi.Rows)
                        {
                            maxval = Double.Parse(dr["MAXVAL"].ToString());
                            minval = Double.Parse(dr["MINVAL"].ToString());

                            if (ptf.misureRischio.rischioCredito >= minval && ptf.misureRischio.rischioCredito <= maxval)
                            {
                                if (!sdictclas.ContainsKey(Convert.ToInt32(dr["CODICE"])))
                                    sdictclas.Add(Convert.ToInt32(dr["CODICE"]), dr["DESCR"].ToString());
                            }
                        }
                    }
                }
            }
            if (sdictclas.Count > 0)
            {
                foreach (KeyValuePair<int, string> kvp in sdictclas)
                    retval.Add(kvp.Key);
            }
            // The sentinels are returned only when no real class matched, so real codes and the
            // values -1 or -2 never appear together.
            if (sdictclas.Count == 0)
            {
                if (classif.Count > 0)
                {
                    foreach (KeyValuePair<int, string> kvp in classif)
                        retval.Add(kvp.Key);
                }
            }
           
            return retval;
        }
        /// <summary>
        /// Classifies one aggregate. A null or zero coverage gives "n.c." and an inactive aggregate
        /// gives "n.a.". Otherwise the description of the first range that holds the value is
        /// returned, and "n.a." is returned when no range does.
        /// </summary>
        public static string getClasseRischioEmit(misureType aggregato, statType statCopertura)
        {
            try
            {
                string classeRischio = "n.a.";
                //if = 0 la copertura della classe è 0% 
                double maxval, minval;
                // Same cache rule as above: a miss reloads from the database without storing the
                // table back in the cache.
                DataTable classi = (DataTable)System.Web.HttpContext.Current.Cache["RiskClassEmit"];
                if (classi == null)
                {
                    classi = LoadTabellaRischioCreditoEmit();
                }
                if (statCopertura == null)
                {
                    classeRischio = "n.c.";
                }
                else
                {
                    if (statCopertura.copertura == 0.0f)
                    {
                        classeRischio = "n.c.";
                    }
                    else
                    {
                        if (aggregato.isAttivoRC == 0)
                        {
                            classeRischio = "n.a.";
                        }
                        else
                        {
                            foreach (DataRow dr in classi.Rows)
                            {
                                maxval = Double.Parse(dr["MAXVAL"].ToString());
                                minval = Double.Parse(dr["MINVAL"].ToString());
                                // Returns on the first match, so with overlapping ranges the row
                                // order of the table decides the class. The decimal overloads
                                // below keep the last match instead.
                                if (aggregato.rischioCredito >= minval && aggregato.rischioCredito <= maxval)
                                {
                                    return dr["DESCR"].ToString();
                                }
                            }
                        }
                    }
                }
                return classeRischio;
            }
            catch (Exception err)
            {
                // Same rewrapping as the request builder: the inner exception is the original's
                // inner exception if it has one, or else the original.
                throw new Exception(err.Message + "; Classe: Galririx; Metodo: getClasseRischioEmit ",
                    err.InnerException ?? err);
            }
        }

        /// <summary>
        /// Code form of getClasseRischioEmit: -1 for null or zero coverage, the CODICE of the first
        /// matching range, and otherwise 0.
        /// </summary>
        public static int getCodiceClasseRischioEmit(misureType aggregato, statType statCopertura)
        {
            try
            {
                int classeRischio = 0;
                //if = 0 la copertura della classe è 0% 
                double maxval, minval;
                DataTable classi = (DataTable)System.Web.HttpContext.Current.Cache["RiskClassEmit"];
                if (classi == null)
                {
                    classi = LoadTabellaRischioCreditoEmit();
                }
                if (statCopertura == null)
                {
                    classeRischio = -1;
                }
                else
                {
                    if (statCopertura.copertura == 0.0f)
                    {
                        classeRischio = -1;
                    }
                    else
                    { 
                        if (aggregato.isAttivoRC == 0)
                        {
                            // 0 is also the result when no range holds the value, so a caller
                            // cannot tell an inactive aggregate from an unmatched one by the code
                            // alone.
                            classeRischio = 0;
                        }
                        else
                        {
                            foreach (DataRow dr in classi.Rows)
                            {
                                maxval = Double.Parse(dr["MAXVAL"].ToString());
                                minval = Double.Parse(dr["MINVAL"].ToString());
                                if (aggregato.rischioCredito >= minval && aggregato.rischioCredito <= maxval)
                                {
                                    return Convert.ToInt32(dr["CODICE"]);
                                }
                            }
                        }
                    }
                }
                return classeRischio;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message + "; Classe: Galririx; Metodo: getCodiceClasseRischioEmit ",
                    err.InnerException ?? err);
            }
        }

        /// <summary>
        /// Decodifica Classe di Rischio
        /// </summary>
        public static string getClasseRischio(misureType aggregato, statType statCopertura)
        {
            try
            {
                // Same rules as getClasseRischioEmit, but it uses the general credit-risk table,
                // read from the database on every call with no cache lookup.
                string classeRischio = "n.a.";
                //if = 0 la copertura della classe è 0% 
                double maxval, minval;
                DataTable classi = LoadTabellaRischioCredito();

                if (statCopertura == null)
                {
                    classeRischio = "n.c.";
                }
                else
                {
                    if (statCopertura.copertura == 0.0f)
                    {
                        classeRischio = "n.c.";
                    }
                    else
                    {
                        if (aggregato.isAttivoRC == 0)
                        {
                            classeRischio = "n.a.";
                        }
                        else
                        {
                            foreach (DataRow dr in classi.Rows)
                            {
                                maxval = Double.Parse(dr["MAXVAL"].ToString());
                                minval = Double.Parse(dr["MINVAL"].ToString());
                                if (aggregato.rischioCredito >= minval && aggregato.rischioCredito <= maxval)
                                {
                                    return dr["DESCR"].ToString();
                                }
                            }
                        }
                    }
                }
                return classeRischio;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message + "; Classe: Galririx; Metodo: getClasseRischio ",
                    err.InnerException ?? err);
                
            }
        }

        /// <summary>
        /// The checks run in order: product type "cc" in any case gives "n.a." even when coverage
        /// is zero, then zero coverage gives "n.c.", then inactive gives "n.a.". A null product
        /// type throws before any check.
        /// </summary>
        public static string getClasseRischio(decimal rischiodicredito, decimal copertura
                                                , string tipoprodotto, int isattivorc)
        {
            string result = "n.a.";
            //if = 0 la copertura della classe è 0% 
            if (tipoprodotto.ToLower() == "cc")
                return "n.a.";

            // Decimal equality compares values, so 0.00 counts as zero coverage just like 0.
            if (copertura.Equals(new decimal(0)))
                return "n.c.";

            if (isattivorc.Equals(0))
                return "n.a.";

            decimal maxval = new decimal(0);
            decimal minval = new decimal(0);

            DataTable classi = LoadTabellaRischioCredito();

            foreach (DataRow dr in classi.Rows)
            {
                // Convert.ToDecimal throws on a DBNull range bound, and the comparison is exact
                // decimal, with no floating-point rounding.
                maxval = Convert.ToDecimal(dr["MAXVAL"]);
                minval = Convert.ToDecimal(dr["MINVAL"]);
                if (rischiodicredito >= minval && rischiodicredito <= maxval)
                {
                    // There is no break, so when ranges overlap the last matching row in table
                    // order wins. The misureType overloads take the first.
                    result = dr["DESCR"].ToString(); ;

                }

            }
            return result;
        }
        /// <summary>
        /// Same rules and last-match behaviour as the decimal getClasseRischio, but it reads the
        /// issuer table straight from the database, without trying the web cache.
        /// </summary>
        public static string getClasseRischioEmit(decimal rischiodicredito, decimal copertura
                                                , string tipoprodotto, int isattivorc)
        {
            string result = "n.a.";
            //if = 0 la copertura della classe è 0% 
            if (tipoprodotto.ToLower() == "cc")
                return "n.a.";

            if (copertura.Equals(new decimal(0)))
                return "n.c.";

            if (isattivorc.Equals(0))
                return "n.a.";

            decimal maxval = new decimal(0);
            decimal minval = new decimal(0);

            DataTable classi = LoadTabellaRischioCreditoEmit();

            foreach (DataRow dr in classi.Rows)
            {

                maxval = Convert.ToDecimal(dr["MAXVAL"]);
                minval = Convert.ToDecimal(dr["MINVAL"]);
                if (rischiodicredito >= minval && rischiodicredito <= maxval)
                {
                    result = dr["DESCR"].ToString(); ;
                }
            }
            return result;
        }

        /// <summary>
        /// Reverse lookup from a description to its COD value, comparing lower-cased text. It stops
        /// at the first match and returns -1 when none matches. A null description throws.
        /// </summary>
        public static int DecodeClasseRischio(string classe)
        {
            int result = -1;
            DataTable classi = LoadTabellaRischioCredito();
            foreach (DataRow dr in classi.Rows)
            {
                if (dr["DESCR"].ToString().ToLower().Equals(classe.ToLower()))
                {
                    result = Convert.ToInt32(dr["COD"]);
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the description of the first row whose COD equals the given code, or "n.a." when
        /// none does. A null COD value makes Convert.ToInt32 return 0, so such a row matches a
        /// request for code 0.
        /// </summary>
        public static string DecodeClasseRischio(int codiceclasse)
        {
            string result = "n.a.";
            DataTable classi = LoadTabellaRischioCredito();
            foreach (DataRow dr in classi.Rows)
            {
                if (Convert.ToInt32(dr["COD"]).Equals(codiceclasse))
                {
                    result = dr["DESCR"].ToString();
                    break;
                }
            }
            return result;
        }
    }
}
