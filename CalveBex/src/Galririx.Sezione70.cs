/*
 * Builds the VaR portfolio request for section 70 from a table of request rows, as a tree rooted
 * at a "TOTALE" node. The root has one child per need area, a project level under areas named INV
 * in any case, and one node per table row carrying its balances. Settings come from the
 * application configuration, and client identifiers come from the table's extended properties into
 * class-level fields that the service lookups read. Each row's balances come from the synthesis
 * columns, from DettagliAssicurativi or from the GlobalPosition service, chosen by whether the
 * position is new, its product type and its invest amounts. Any failure is rethrown with the class
 * and method appended to its message.
 */
using System;
using System.Data;
using System.Configuration;
using System.Xml.Serialization;
using System.Xml.XPath;

using CalveBex.ixbetia.nac.globalposition;
using CalveBex.ixbetia.nac.posizionecliente;

using CalveBex;

/// <summary>
/// Classe per creare i messaggi per galririx
/// </summary>
namespace CalveBex
{
public partial class Galririx
{
    #region 70 Calcolo Indici VaR

    private static messaggioType CreaRichiestaVaRPortafoglioSezione70(DataTable dtRichiesta, DataTable dtContrattiSintesiPerCliente)
    {
        // Every exception raised while building the message is caught below and rethrown with the
        // method name. This covers missing settings, unparsable numbers and service failures.
        try
        {
            // The message is wired from the top down before any data is read. The body holds the
            // generic request, whose Item is the VaR request filled in later, so the remaining
            // steps write only to header and richiestaVar.
            messaggioType messaggio = new messaggioType();
            headerMessaggioType header = new headerMessaggioType();
            bodyMessaggioType body = new bodyMessaggioType();
            richiestaType richiesta = new richiestaType();
            body.Item = richiesta;
            messaggio.headerMessaggio = header;
            messaggio.bodyMessaggio = body;
            richiestaVaRPortafoglioType richiestaVar = new richiestaVaRPortafoglioType();
            richiesta.Item = richiestaVar;

            // These are declared at method level, so a value computed for one GlobalPosition row
            // stays here until the next non-null CONTROVALORE overwrites it. The code reads it
            // only right after setting it.
            double impInizialeContratto = 0.0;
            double impInizialeContrattoSDelta = 0.0;
            DataTable Area;
            DataTable Progetti;

            // Area gets one row per distinct value of the column named by the DISTINCTCOLUMN
            // setting. The loop below reads rowArea["needarea"], so the setting must name the
            // needarea column, or the DataRow indexer throws.
            String[] columnsArea = { ConfigurationManager.AppSettings["DISTINCTCOLUMN"].ToString() };
            Area = dtRichiesta.DefaultView.ToTable(true, columnsArea);

            // Progetti holds one row per distinct needarea and nome_progetto pair and is used only
            // for INV areas. For example, rows (INV, P1), (INV, P1), (INV, P2) give two project
            // nodes, P1 and P2.
            String[] columnsPrj = { "needarea", "nome_progetto" };
            Progetti = dtRichiesta.DefaultView.ToTable(true, columnsPrj);

            // A missing key makes AppSettings return null, so ToString throws
            // NullReferenceException, which the catch rethrows. The same holds for every setting
            // read in this method.
            header.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            header.ip = ConfigurationManager.AppSettings["IP"].ToString();

            // ALPHA is parsed with the current culture, so its decimal separator must match the
            // server's culture. The Specified flags make the XML serializer emit alpha and hp,
            // which it would otherwise omit.
            richiestaVar.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            richiestaVar.alphaSpecified = true;

            // HP must be an integer string, or Convert.ToInt32 throws FormatException.
            richiestaVar.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            richiestaVar.hpSpecified = true;

            // This is overwritten for every request row before use, from TIPOPRODOTTOSINTESI or
            // TIPOPRODOTTO.
            String tipoProdotto = "";

            // These class-level fields are reset on each call, so identifiers from an earlier
            // request are not sent when the table lacks the property. chiaveclientepb is not reset
            // here, so when CHIAVECLIENTEPB is absent it keeps the value it held before this call.
            codiceAgente = "";
            codiceRete = "";
            codiceFiscale = "";
            codiceApplicazione = "";
            versioneDBSimpb = 0;

            // Both settings are trimmed and upper-cased, but the row's product type is not. The
            // Equals checks below therefore match only when the row value is already upper case
            // with no surrounding spaces.
            String tipoProdottoASUL = ConfigurationManager.AppSettings["TIPOPRODOTTOASUL"].ToString().Trim().ToUpper();
            String tipoProdottoASU2 = ConfigurationManager.AppSettings["TIPOPRODOTTOASU2"].ToString().Trim().ToUpper();
            // Client identifiers travel as extended properties of the request table. Each is
            // optional, and a missing one stays empty or 0.
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAGENTE"))
                codiceAgente = dtRichiesta.ExtendedProperties["CODICEAGENTE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICERETE"))
                codiceRete = dtRichiesta.ExtendedProperties["CODICERETE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEFISCALE"))
                codiceFiscale = dtRichiesta.ExtendedProperties["CODICEFISCALE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAPPLICAZIONE"))
                codiceApplicazione = dtRichiesta.ExtendedProperties["CODICEAPPLICAZIONE"].ToString();
            // The two numeric properties are parsed with Int32.Parse, which throws FormatException
            // on non-numeric text and ends the whole build through the catch.
            if (dtRichiesta.ExtendedProperties.Contains("VERSIONEDATABASESIMPB"))
                versioneDBSimpb = Int32.Parse(dtRichiesta.ExtendedProperties["VERSIONEDATABASESIMPB"].ToString());
            if (dtRichiesta.ExtendedProperties.Contains("CHIAVECLIENTEPB"))
                chiaveclientepb = Int32.Parse(dtRichiesta.ExtendedProperties["CHIAVECLIENTEPB"].ToString());


            String needareainv = ConfigurationManager.AppSettings["NEEDAREAINV"].ToString();
            #region sintesi
            // The table is passed by ref, so dtRichiesta may refer to another table after this
            // call. Area and Progetti were taken before it, while the row loops below read
            // dtRichiesta as it is afterwards, including TIPOPRODOTTOSINTESI, VALORESINTESI and
            // CTVSINTESI.
            AggiungiColonnaTipoProdottoContrattoSintesi(ref dtRichiesta, dtContrattiSintesiPerCliente);

            #endregion
            // This is the root node; every area node, INV or not, is added under it.
            ptfType areaTotale = new ptfType();
            areaTotale.descrizione = "TOTALE";
            // Each area triggers a full rescan of the request table to pick its rows. The cost
            // therefore grows with areas times rows, and also with projects in the INV case.
            foreach (DataRow rowArea in Area.Rows)
            {
                ptfType area = new ptfType();
                area.descrizione = rowArea["needarea"].ToString();
                // The INV test ignores case, so "inv" and "Inv" also take the project path.
                if (rowArea["needarea"].ToString().ToUpper() == "INV")
                {
                    foreach (DataRow rowProgetto in Progetti.Rows)
                    {
                        // Projects are matched to the area ignoring case, while request rows are
                        // matched below with exact, case-sensitive comparisons.
                        if (rowArea["needarea"].ToString().ToUpper() == rowProgetto["needarea"].ToString().ToUpper())
                        {
                            // Each project node is named after the project and holds one child per
                            // matching request row.
                            ptfType progetti = new ptfType();
                            progetti.descrizione = rowProgetto["nome_progetto"].ToString();
                            foreach (DataRow row in dtRichiesta.Rows)
                            {
                                // Rows are matched on needarea and nome_progetto with exact
                                // ordinal comparison. A row whose values differ only in case from
                                // the area or project lands under no project.
                                if (rowArea["needarea"].ToString() == row["needarea"].ToString() && rowProgetto["nome_progetto"].ToString() == row["nome_progetto"].ToString())
                                {
                                    // A non-empty synthesis product type takes priority over the
                                    // row's own TIPOPRODOTTO, and the result decides the ASUL and
                                    // ASU2 branches below.
                                    if (row["TIPOPRODOTTOSINTESI"] == DBNull.Value || (String)row["TIPOPRODOTTOSINTESI"] == "")
                                        tipoProdotto = row["TIPOPRODOTTO"].ToString();
                                    else
                                        tipoProdotto = row["TIPOPRODOTTOSINTESI"].ToString();

                                    #region sintesi
                                    // Padre is the node for one request row, named after its ID.
                                    // Its balances are added below, and then it is aggregated and
                                    // attached to its project.
                                    ptfType Padre = new ptfType();
                                    Padre.descrizione = row["ID"].ToString();
                                    double vpNonAde;
                                    double vPAde;
                                    double rapporto;
                                    double investiNominale = 0.0;
                                    double disinvestiNominale = 0.0;
                                    double investi = 0.0;
                                    double disinvesti = 0.0;
                                    double apportiDisinvest = 0.0;
                                    double vpNonAdeOriginal;
                                    double vPAdeOriginal;
                                    Boolean isNew;
                                    Boolean salvataggioManuale = false;
                                    double valore_sintesi = 0.0;
                                    double ctv_sintesi = 0.0;

                                    // controvalore_proposta becomes the valoreCtv of every
                                    // synthesis-based balance below. controvalore_attuale is the
                                    // divisor of the rescaling step, and rapporto scales the
                                    // GlobalPosition values.
                                    vpNonAde = Convert.ToDouble(row["controvalore_proposta"]);
                                    vPAde = Convert.ToDouble(row["controvalore_attuale"]);
                                    rapporto = Convert.ToDouble(row["rapporto"]);
                                    // Nullable amounts default to 0 when the row has DBNull.
                                    if (row["investi_nominale"] != DBNull.Value)
                                        investiNominale = Convert.ToDouble(row["investi_nominale"]);
                                    if (row["disinvesti_nominale"] != DBNull.Value)
                                        disinvestiNominale = Convert.ToDouble(row["disinvesti_nominale"]);
                                    if (row["investi"] != DBNull.Value)
                                        investi = Convert.ToDouble(row["investi"]);
                                    if (row["disinvesti"] != DBNull.Value)
                                        disinvesti = Convert.ToDouble(row["disinvesti"]);
                                    // The INV path keeps only magnitudes, so investi_nominale -300
                                    // is treated as 300 and the "> 0" tests below fire for any
                                    // non-zero amount. The non-INV path does not take absolute
                                    // values.
                                    investiNominale = Math.Abs(investiNominale);
                                    disinvestiNominale = Math.Abs(disinvestiNominale);
                                    investi = Math.Abs(investi);
                                    disinvesti = Math.Abs(disinvesti);

                                    if (row["apporti_o_disinvestimenti"] != DBNull.Value)
                                        apportiDisinvest = Convert.ToDouble(row["apporti_o_disinvestimenti"]);
                                    vPAdeOriginal = vPAde;
                                    vpNonAdeOriginal = vpNonAde;
                                    // The new-position flag picks the path: existing positions use
                                    // the service or rescaled synthesis values, and new positions
                                    // use controvalore_proposta or nominal amounts.
                                    isNew = Convert.ToBoolean(row["isanewposition"]);
                                    // The manual-save flag defaults to false and is read only in
                                    // this INV path. It gates the rescaling of the synthesis value
                                    // below.
                                    if (row["flag_salvataggio_manuale"] != DBNull.Value)
                                        salvataggioManuale = Convert.ToBoolean(row["flag_salvataggio_manuale"]);

                                    // The synthesis value and synthesis counter-value default to 0
                                    // when the row has none.
                                    if (row["VALORESINTESI"] != DBNull.Value)
                                        valore_sintesi = Convert.ToDouble(row["VALORESINTESI"]);

                                    if (row["CTVSINTESI"] != DBNull.Value)
                                        ctv_sintesi = Convert.ToDouble(row["CTVSINTESI"]);

                                    if (!isNew)
                                    {
                                        // For existing positions, ASUL products get their balances
                                        // from external services, and every other product type
                                        // gets them from the synthesis columns.
                                        if (tipoProdottoASUL.Equals(tipoProdotto))
                                        {
                                            #region Recupero saldo da GlobalPosition
                                            // The internal code is trimmed and left empty when
                                            // DBNull. It feeds IsFAOFAP and DettagliAssicurativi.
                                            String codiceInterno = string.Empty;
                                            if (row["CODICEINTERNO"] != DBNull.Value)
                                                codiceInterno = row["CODICEINTERNO"].ToString().Trim();
                                            // In the INV path, the insurance-detail lookup runs
                                            // only when investi or disinvesti is non-zero and
                                            // IsFAOFAP accepts the internal code. Otherwise the
                                            // GlobalPosition service is called. The non-INV path
                                            // tests the nominal amounts instead.
                                            if ((investi > 0 || disinvesti > 0) && IsFAOFAP(codiceInterno))
                                            {
                                                // The client key for the posizionecliente lookup is
                                                // built from the class-level identifiers read from
                                                // the extended properties. The mandate code is
                                                // always sent empty.
                                                CalveBex.ixbetia.nac.posizionecliente.ChiaveCliente chiaveCliente = new CalveBex.ixbetia.nac.posizionecliente.ChiaveCliente();
                                                chiaveCliente.codiceAgente = codiceAgente;
                                                chiaveCliente.codiceFiscale = codiceFiscale;
                                                chiaveCliente.codiceMandato = string.Empty;

                                                CalveBex.ixbetia.nac.posizionecliente.InfoClient infoClient = new CalveBex.ixbetia.nac.posizionecliente.InfoClient();
                                                infoClient.CodiceApplicazione = codiceApplicazione;
                                                infoClient.CodiceRete = codiceRete;
                                                infoClient.VersioneDatabaseSIMPB = versioneDBSimpb;

                                                // The contract number is taken trimmed from
                                                // CONTRATTO, and the same trimming is applied before
                                                // the GlobalPosition call.
                                                string numContratto = row["CONTRATTO"].ToString().Trim();

                                                // IMPORTOINIZIALE and DELTA in the returned rows are
                                                // unboxed with (Double), so each must hold a
                                                // non-null double, or InvalidCastException is
                                                // thrown.
                                                DataTable tbl_saldo = DettagliAssicurativi(row, chiaveCliente, numContratto, codiceInterno, infoClient, chiaveclientepb);

                                                foreach (DataRow rowSaldo in tbl_saldo.Rows)
                                                {
                                                    saldoType saldo = new saldoType();
                                                    // The value and counter-value are the same sum. For
                                                    // example, IMPORTOINIZIALE 1000 and DELTA -25 give
                                                    // 975 for both.
                                                    saldo.valore = (Double)rowSaldo["IMPORTOINIZIALE"] + (Double)rowSaldo["DELTA"];
                                                    saldo.valoreCtv = (Double)rowSaldo["IMPORTOINIZIALE"] + (Double)rowSaldo["DELTA"];
                                                    saldo.valoreCtvSpecified = true;
                                                    ProdottiKeyType saldoKey = new ProdottiKeyType();
                                                    // ISINFITTIZIO from the service row fills both the
                                                    // adequacy code and the sub-product code, and is
                                                    // empty when DBNull. ISIN, MAF and internal code are
                                                    // left unset in this key.
                                                    if (rowSaldo["ISINFITTIZIO"] != DBNull.Value)
                                                        saldoKey.codiceAdeguatezza = rowSaldo["ISINFITTIZIO"].ToString();
                                                    else
                                                        saldoKey.codiceAdeguatezza = "";
                                                    if (rowSaldo["ISINFITTIZIO"] != DBNull.Value)
                                                        saldoKey.codiceSottoprodotto = rowSaldo["ISINFITTIZIO"].ToString();
                                                    else
                                                        saldoKey.codiceSottoprodotto = "";
                                                    saldo.chiave = saldoKey;
                                                    // Each service row becomes a separate balance of the
                                                    // same row node.
                                                    Padre.AddSaldo(saldo);
                                                }

                                            }
                                            else
                                            {
                                                // The client key for the GlobalPosition service uses
                                                // the same class-level identifiers, with
                                                // potenzialeClienteNAC always set to true.
                                                CalveBex.ixbetia.nac.globalposition.ChiaveCliente globalChiaveCliente = new CalveBex.ixbetia.nac.globalposition.ChiaveCliente();
                                                globalChiaveCliente.codiceAgente = codiceAgente;
                                                globalChiaveCliente.codicefiscale = codiceFiscale;
                                                globalChiaveCliente.codiceRete = codiceRete;
                                                globalChiaveCliente.potenzialeClienteNAC = true;

                                                CalveBex.ixbetia.nac.globalposition.InfoClient globalInfoClient = new CalveBex.ixbetia.nac.globalposition.InfoClient();
                                                globalInfoClient.codiceApplicazione = codiceApplicazione;
                                                globalInfoClient.codiceRete = codiceRete;
                                                globalInfoClient.versioneDatabaseSIMPB = versioneDBSimpb;

                                                string numContratto = row["CONTRATTO"].ToString().Trim();

                                                GlobalPositionWS globalBPF = new GlobalPositionWS();
                                                // The service is asked for the saldo table of the
                                                // contract, using the trimmed CONTRATTO value and
                                                // chiaveclientepb.
                                                DataTable dtSaldo = globalBPF.GetContrattoUnitLinkedSaldo(globalChiaveCliente, numContratto, globalInfoClient, chiaveclientepb);
                                                foreach (DataRow rowSaldo in dtSaldo.Rows)
                                                {
                                                    saldoType saldo = new saldoType();
                                                    if (rowSaldo["CONTROVALORE"] != DBNull.Value)
                                                    {
                                                        // The value is the service's CONTROVALORE scaled by
                                                        // the row's rapporto and rounded to cents with
                                                        // banker's rounding. For example, 1000 times
                                                        // 0.123456 gives 123.456, stored as 123.46. When
                                                        // CONTROVALORE is DBNull the values are left unset,
                                                        // but valoreCtvSpecified is still true.
                                                        impInizialeContratto = Convert.ToDouble(rowSaldo["CONTROVALORE"].ToString());
                                                        impInizialeContrattoSDelta = impInizialeContratto * rapporto;
                                                        impInizialeContrattoSDelta = Math.Round(impInizialeContrattoSDelta, 2, MidpointRounding.ToEven);
                                                        saldo.valore = impInizialeContrattoSDelta;
                                                        saldo.valoreCtv = impInizialeContrattoSDelta;
                                                    }
                                                    saldo.valoreCtvSpecified = true;
                                                    ProdottiKeyType saldoKey = new ProdottiKeyType();
                                                    if (rowSaldo["ISINFITTIZIO"] != DBNull.Value)
                                                        saldoKey.codiceAdeguatezza = rowSaldo["ISINFITTIZIO"].ToString();
                                                    else
                                                        saldoKey.codiceAdeguatezza = "";
                                                    if (rowSaldo["ISINFITTIZIO"] != DBNull.Value)
                                                        saldoKey.codiceSottoprodotto = rowSaldo["ISINFITTIZIO"].ToString();
                                                    else
                                                        saldoKey.codiceSottoprodotto = "";
                                                    saldo.chiave = saldoKey;
                                                    Padre.AddSaldo(saldo);
                                                }
                                            }
                                            #endregion
                                        }
                                        else
                                        {
                                            #region popolo da sintesi
                                            // The balance starts from the synthesis value. It is
                                            // replaced only for manually saved rows that have a
                                            // non-zero apporti_o_disinvestimenti.
                                            saldoType saldo = new saldoType();
                                            saldo.valore = valore_sintesi;
                                            if (salvataggioManuale)
                                            {
                                                // Only the magnitude counts, so negative
                                                // contributions also trigger the recalculation.
                                                apportiDisinvest = Math.Abs(apportiDisinvest);
                                                if (apportiDisinvest > 0)
                                                {
                                                    // When controvalore_proposta differs from the
                                                    // synthesis counter-value, the synthesis value is
                                                    // scaled by proposta over attuale. For example,
                                                    // valore 100, proposta 1200 and attuale 1000 give
                                                    // 120.00. When attuale is 0 the value becomes 0
                                                    // instead of dividing by zero.
                                                    if (vpNonAde != ctv_sintesi)
                                                    {
                                                        if (vPAdeOriginal != 0)
                                                        {
                                                            saldo.valore = (vpNonAde * valore_sintesi) / vPAdeOriginal;
                                                            saldo.valore = Math.Round(saldo.valore, 2, MidpointRounding.ToEven);
                                                        }
                                                        else
                                                            saldo.valore = 0;
                                                    }
                                                    // Nominal amounts, when present, override the scaled
                                                    // value. For example, valore 100 plus
                                                    // investiNominale 50 minus disinvestiNominale 20
                                                    // gives 130, whatever the ratio step produced.
                                                    if (investiNominale > 0 || disinvestiNominale > 0)
                                                    {
                                                        saldo.valore = valore_sintesi + investiNominale - disinvestiNominale;
                                                    }
                                                }
                                            }
                                            // valoreCtv is always controvalore_proposta, whatever
                                            // valore became.
                                            saldo.valoreCtv = vpNonAde;
                                            saldo.valoreCtvSpecified = true;
                                            ProdottiKeyType saldoKey = new ProdottiKeyType();
                                            // ASU2 products use ISIN_ASU2 for both the adequacy
                                            // and sub-product codes and leave ISIN, MAF and
                                            // internal code unset. Other products copy all five
                                            // code columns, each empty when DBNull.
                                            if (tipoProdotto.Equals(tipoProdottoASU2))
                                            {
                                                if (row["ISIN_ASU2"] != DBNull.Value)
                                                    saldoKey.codiceAdeguatezza = row["ISIN_ASU2"].ToString();
                                                else
                                                    saldoKey.codiceAdeguatezza = "";

                                                if (row["ISIN_ASU2"] != DBNull.Value)
                                                    saldoKey.codiceSottoprodotto = row["ISIN_ASU2"].ToString();
                                                else
                                                    saldoKey.codiceSottoprodotto = "";
                                            }
                                            else
                                            {
                                                if (row["CODICEADEGUATEZZA"] != DBNull.Value)
                                                    saldoKey.codiceAdeguatezza = row["CODICEADEGUATEZZA"].ToString();
                                                else
                                                    saldoKey.codiceAdeguatezza = "";
                                                if (row["CODICEISIN"] != DBNull.Value)
                                                    saldoKey.codiceIsin = row["CODICEISIN"].ToString();
                                                else
                                                    saldoKey.codiceIsin = "";
                                                if (row["CODICEMAF"] != DBNull.Value)
                                                    saldoKey.codiceMaf = row["CODICEMAF"].ToString();
                                                else
                                                    saldoKey.codiceMaf = "";
                                                if (row["CODICESOTTOPRODOTTO"] != DBNull.Value)
                                                    saldoKey.codiceSottoprodotto = row["CODICESOTTOPRODOTTO"].ToString();
                                                else
                                                    saldoKey.codiceSottoprodotto = "";
                                                if (row["CODICEINTERNO"] != DBNull.Value)
                                                    saldoKey.codiceInterno = row["CODICEINTERNO"].ToString();
                                                else
                                                    saldoKey.codiceInterno = "";
                                            }
                                            saldo.chiave = saldoKey;
                                            Padre.AddSaldo(saldo);
                                            #endregion
                                        }
                                    }
                                    else
                                    {
                                        #region popolo da sintesi
                                        // For a new position the value is controvalore_proposta,
                                        // unless a nominal amount is set. In that case it is their
                                        // difference: 300 invested and 100 disinvested give 200.
                                        // valoreCtv stays controvalore_proposta.
                                        saldoType saldo = new saldoType();
                                        saldo.valore = vpNonAde;
                                        if (investiNominale > 0 || disinvestiNominale > 0)
                                        {
                                            saldo.valore = investiNominale - disinvestiNominale;
                                        }
                                        saldo.valoreCtv = vpNonAde;
                                        saldo.valoreCtvSpecified = true;
                                        ProdottiKeyType saldoKey = new ProdottiKeyType();
                                        // New positions always take the key from the five code
                                        // columns, with no ASU2 case.
                                        if (row["CODICEADEGUATEZZA"] != DBNull.Value)
                                            saldoKey.codiceAdeguatezza = row["CODICEADEGUATEZZA"].ToString();
                                        else
                                            saldoKey.codiceAdeguatezza = "";
                                        if (row["CODICEISIN"] != DBNull.Value)
                                            saldoKey.codiceIsin = row["CODICEISIN"].ToString();
                                        else
                                            saldoKey.codiceIsin = "";
                                        if (row["CODICEMAF"] != DBNull.Value)
                                            saldoKey.codiceMaf = row["CODICEMAF"].ToString();
                                        else
                                            saldoKey.codiceMaf = "";
                                        if (row["CODICESOTTOPRODOTTO"] != DBNull.Value)
                                            saldoKey.codiceSottoprodotto = row["CODICESOTTOPRODOTTO"].ToString();
                                        else
                                            saldoKey.codiceSottoprodotto = "";
                                        if (row["CODICEINTERNO"] != DBNull.Value)
                                            saldoKey.codiceInterno = row["CODICEINTERNO"].ToString();
                                        else
                                            saldoKey.codiceInterno = "";
                                        saldo.chiave = saldoKey;
                                        Padre.AddSaldo(saldo);
                                        #endregion
                                    }
                                    // This runs after every balance of the row node has been added
                                    // and before the node is attached to its project, so balances
                                    // must not be added after this point.
                                    Padre.AddChildSaldoToAggregate();
                                    progetti.AddAggregato(Padre);
                                    #endregion
                                }
                            }
                            // This runs after the last matching row has been attached. A project
                            // with no matching rows still becomes a node, with no children.
                            progetti.AddChildToAggregate();
                            area.AddAggregato(progetti);
                        }
                    }
                    // This runs after every project of the area has been attached; then the area
                    // joins the root.
                    area.AddChildToAggregate();
                    areaTotale.AddAggregato(area);
                }
                else
                {
                    // Non-INV areas have no project level. Each row whose needarea equals the area
                    // value exactly becomes a direct child of the area.
                    foreach (DataRow row in dtRichiesta.Rows)
                    {
                        if (rowArea["needarea"].ToString() == row["needarea"].ToString())
                        {
                            if (row["TIPOPRODOTTOSINTESI"] == DBNull.Value || (String)row["TIPOPRODOTTOSINTESI"] == "")
                                tipoProdotto = row["TIPOPRODOTTO"].ToString();
                            else
                                tipoProdotto = row["TIPOPRODOTTOSINTESI"].ToString();

                            ptfType Padre = new ptfType();
                            Padre.descrizione = row["ID"].ToString();
                            double vpNonAde;
                            double vPAde;
                            double rapporto;
                            double investiNominale = 0.0;
                            double disinvestiNominale = 0.0;
                            double apportiDisinvest = 0.0;
                            double vpNonAdeOriginal;
                            double vPAdeOriginal;
                            Boolean isNew;
                            double valore_sintesi = 0.0;
                            double ctv_sintesi = 0.0;

                            vpNonAde = Convert.ToDouble(row["controvalore_proposta"]);
                            vPAde = Convert.ToDouble(row["controvalore_attuale"]);
                            rapporto = Convert.ToDouble(row["rapporto"]);
                            // Unlike the INV path, the nominal amounts keep their sign here.
                            // investi, disinvesti and flag_salvataggio_manuale are not read at
                            // all.
                            if (row["investi_nominale"] != DBNull.Value)
                                investiNominale = Convert.ToDouble(row["investi_nominale"]);
                            if (row["disinvesti_nominale"] != DBNull.Value)
                                disinvestiNominale = Convert.ToDouble(row["disinvesti_nominale"]);
                            if (row["apporti_o_disinvestimenti"] != DBNull.Value)
                                apportiDisinvest = Convert.ToDouble(row["apporti_o_disinvestimenti"]);

                            vPAdeOriginal = vPAde;
                            vpNonAdeOriginal = vpNonAde;

                            isNew = Convert.ToBoolean(row["isanewposition"]);
                            if (row["VALORESINTESI"] != DBNull.Value)
                                valore_sintesi = Convert.ToDouble(row["VALORESINTESI"]);

                            if (row["CTVSINTESI"] != DBNull.Value)
                                ctv_sintesi = Convert.ToDouble(row["CTVSINTESI"]);

                            if (!isNew)
                            {
                                if (tipoProdottoASUL.Equals(tipoProdotto))
                                {
                                    #region Recupero saldo da GlobalPosition
                                    String codiceInterno = string.Empty;
                                    if (row["CODICEINTERNO"] != DBNull.Value)
                                        codiceInterno = row["CODICEINTERNO"].ToString().Trim();
                                    // The gate here uses the nominal amounts and accepts any
                                    // non-zero value. For example, investiNominale -50 takes the
                                    // DettagliAssicurativi path if IsFAOFAP accepts the code.
                                    if ((investiNominale != 0 || disinvestiNominale != 0) && IsFAOFAP(codiceInterno))
                                    {
                                        CalveBex.ixbetia.nac.posizionecliente.ChiaveCliente chiaveCliente = new CalveBex.ixbetia.nac.posizionecliente.ChiaveCliente();
                                        chiaveCliente.codiceAgente = codiceAgente;
                                        chiaveCliente.codiceFiscale = codiceFiscale;
                                        chiaveCliente.codiceMandato = string.Empty;

                                        CalveBex.ixbetia.nac.posizionecliente.InfoClient infoClient = new CalveBex.ixbetia.nac.posizionecliente.InfoClient();
                                        infoClient.CodiceApplicazione = codiceApplicazione;
                                        infoClient.CodiceRete = codiceRete;
                                        infoClient.VersioneDatabaseSIMPB = versioneDBSimpb;

                                        string numContratto = row["CONTRATTO"].ToString().Trim();

                                        // The rows returned here go through the same
                                        // IMPORTOINIZIALE plus DELTA sum and ISINFITTIZIO key as
                                        // in the INV path. Both columns must hold non-null
                                        // doubles.
                                        DataTable tbl_saldo = DettagliAssicurativi(row, chiaveCliente, numContratto, codiceInterno, infoClient, chiaveclientepb);

                                        foreach (DataRow rowSaldo in tbl_saldo.Rows)
                                        {
                                            saldoType saldo = new saldoType();
                                            saldo.valore = (Double)rowSaldo["IMPORTOINIZIALE"] + (Double)rowSaldo["DELTA"];
                                            saldo.valoreCtv = (Double)rowSaldo["IMPORTOINIZIALE"] + (Double)rowSaldo["DELTA"];
                                            saldo.valoreCtvSpecified = true;
                                            ProdottiKeyType saldoKey = new ProdottiKeyType();
                                            if (rowSaldo["ISINFITTIZIO"] != DBNull.Value)
                                                saldoKey.codiceAdeguatezza = rowSaldo["ISINFITTIZIO"].ToString();
                                            else
                                                saldoKey.codiceAdeguatezza = "";
                                            if (rowSaldo["ISINFITTIZIO"] != DBNull.Value)
                                                saldoKey.codiceSottoprodotto = rowSaldo["ISINFITTIZIO"].ToString();
                                            else
                                                saldoKey.codiceSottoprodotto = "";
                                            saldo.chiave = saldoKey;
                                            Padre.AddSaldo(saldo);
                                        }

                                    }
                                    else
                                    {


                                        // Unlike its INV counterpart, this branch spreads
                                        // controvalore_proposta over the service rows instead of
                                        // scaling each CONTROVALORE by rapporto.
                                        CalveBex.ixbetia.nac.globalposition.ChiaveCliente globalChiaveCliente = new CalveBex.ixbetia.nac.globalposition.ChiaveCliente();
                                        globalChiaveCliente.codiceAgente = codiceAgente;
                                        globalChiaveCliente.codicefiscale = codiceFiscale;
                                        globalChiaveCliente.codiceRete = codiceRete;
                                        globalChiaveCliente.potenzialeClienteNAC = true;

                                        CalveBex.ixbetia.nac.globalposition.InfoClient globalInfoClient = new CalveBex.ixbetia.nac.globalposition.InfoClient();
                                        globalInfoClient.codiceApplicazione = codiceApplicazione;
                                        globalInfoClient.codiceRete = codiceRete;
                                        globalInfoClient.versioneDatabaseSIMPB = versioneDBSimpb;

                                        string numContratto = row["CONTRATTO"].ToString().Trim();

                                        GlobalPositionWS globalBPF = new GlobalPositionWS();
                                        DataTable dtSaldo = globalBPF.GetContrattoUnitLinkedSaldo(globalChiaveCliente, numContratto, globalInfoClient, chiaveclientepb);
                                        double somma = 0;
                                        // DataTable.Compute returns DBNull when there are no rows
                                        // or every CONTROVALORE is null, which leaves somma at 0.
                                        object sumObject = dtSaldo.Compute("Sum(CONTROVALORE)", "");
                                        if (sumObject != null && sumObject != DBNull.Value)
                                            somma = Convert.ToDouble(sumObject);
                                        // somma attuale = 0 => parziale sottoprodotto pari a zero, lo eseguo ugulamente
                                        double ripartizione = 0;
                                        // With a zero total, the proposed value is split evenly:
                                        // 900 over 3 rows gives 300 each. With no rows, the double
                                        // division yields infinity or NaN without throwing, and
                                        // the loop adds no balance.
                                        if (somma == 0)
                                            ripartizione = vpNonAde / dtSaldo.Rows.Count;
                                        else
                                            ripartizione = vpNonAde / somma;
                                        foreach (DataRow rowSaldo in dtSaldo.Rows)
                                        {
                                            saldoType saldo = new saldoType();
                                            if (somma == 0)
                                            {
                                                saldo.valore = ripartizione;
                                                saldo.valoreCtv = ripartizione;
                                            }
                                            else
                                            {
                                                // Otherwise ripartizione is a factor. Proposta 900
                                                // with CONTROVALORE 100 and 200 gives a factor of 3
                                                // and balances of 300 and 600. Values are not
                                                // rounded, and a DBNull CONTROVALORE row gets no
                                                // value.
                                                if (rowSaldo["CONTROVALORE"] != DBNull.Value)
                                                {
                                                    double controvalore = Convert.ToDouble(rowSaldo["CONTROVALORE"].ToString());
                                                    double controvaloreDaDistribuire = (controvalore * ripartizione);
                                                    saldo.valore = controvaloreDaDistribuire;
                                                    saldo.valoreCtv = controvaloreDaDistribuire;
                                                }
                                            }
                                            saldo.valoreCtvSpecified = true;
                                            ProdottiKeyType saldoKey = new ProdottiKeyType();
                                            // As in the other service branches, ISINFITTIZIO fills
                                            // both the adequacy and sub-product codes.
                                            if (rowSaldo["ISINFITTIZIO"] != DBNull.Value)
                                                saldoKey.codiceAdeguatezza = rowSaldo["ISINFITTIZIO"].ToString();
                                            else
                                                saldoKey.codiceAdeguatezza = "";
                                            if (rowSaldo["ISINFITTIZIO"] != DBNull.Value)
                                                saldoKey.codiceSottoprodotto = rowSaldo["ISINFITTIZIO"].ToString();
                                            else
                                                saldoKey.codiceSottoprodotto = "";
                                            saldo.chiave = saldoKey;
                                            Padre.AddSaldo(saldo);
                                        }
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region popolo da sintesi
                                    // This follows the INV synthesis rule but without the
                                    // manual-save check, so any non-zero apporti_o_disinvestimenti
                                    // triggers the rescaling.
                                    saldoType saldo = new saldoType();
                                    saldo.valore = valore_sintesi;
                                    apportiDisinvest = Math.Abs(apportiDisinvest);
                                    if (apportiDisinvest > 0)
                                    {
                                        if (vpNonAde != ctv_sintesi)
                                        {
                                            if (vPAdeOriginal != 0)
                                            {
                                                saldo.valore = (vpNonAde * valore_sintesi) / vPAdeOriginal;
                                                saldo.valore = Math.Round(saldo.valore, 2, MidpointRounding.ToEven);
                                            }
                                            else
                                                saldo.valore = 0;
                                        }
                                        // Here the nominal amounts are signed, so a negative
                                        // disinvesti_nominale alone does not trigger the override.
                                        if (investiNominale > 0 || disinvestiNominale > 0)
                                        {
                                            saldo.valore = valore_sintesi + investiNominale - disinvestiNominale;
                                        }
                                    }
                                    saldo.valoreCtv = vpNonAde;
                                    saldo.valoreCtvSpecified = true;
                                    ProdottiKeyType saldoKey = new ProdottiKeyType();
                                    // The key rules match the INV path: ISIN_ASU2 for ASU2
                                    // products, and the five code columns otherwise.
                                    if (tipoProdotto.Equals(tipoProdottoASU2))
                                    {
                                        if (row["ISIN_ASU2"] != DBNull.Value)
                                            saldoKey.codiceAdeguatezza = row["ISIN_ASU2"].ToString();
                                        else
                                            saldoKey.codiceAdeguatezza = "";

                                        if (row["ISIN_ASU2"] != DBNull.Value)
                                            saldoKey.codiceSottoprodotto = row["ISIN_ASU2"].ToString();
                                        else
                                            saldoKey.codiceSottoprodotto = "";
                                    }
                                    else
                                    {
                                        if (row["CODICEADEGUATEZZA"] != DBNull.Value)
                                            saldoKey.codiceAdeguatezza = row["CODICEADEGUATEZZA"].ToString();
                                        else
                                            saldoKey.codiceAdeguatezza = "";
                                        if (row["CODICEISIN"] != DBNull.Value)
                                            saldoKey.codiceIsin = row["CODICEISIN"].ToString();
                                        else
                                            saldoKey.codiceIsin = "";
                                        if (row["CODICEMAF"] != DBNull.Value)
                                            saldoKey.codiceMaf = row["CODICEMAF"].ToString();
                                        else
                                            saldoKey.codiceMaf = "";
                                        if (row["CODICESOTTOPRODOTTO"] != DBNull.Value)
                                            saldoKey.codiceSottoprodotto = row["CODICESOTTOPRODOTTO"].ToString();
                                        else
                                            saldoKey.codiceSottoprodotto = "";
                                        if (row["CODICEINTERNO"] != DBNull.Value)
                                            saldoKey.codiceInterno = row["CODICEINTERNO"].ToString();
                                        else
                                            saldoKey.codiceInterno = "";
                                    }
                                    saldo.chiave = saldoKey;
                                    Padre.AddSaldo(saldo);
                                    #endregion
                                }
                            }
                            else
                            {
                                #region popolo da sintesi
                                // This is the same rule as for INV new positions, but with signed
                                // amounts. investiNominale 300 and disinvestiNominale -100 give
                                // 400 here, where the INV path would give 200.
                                saldoType saldo = new saldoType();
                                saldo.valore = vpNonAde;
                                if (investiNominale > 0 || disinvestiNominale > 0)
                                {
                                    saldo.valore = investiNominale - disinvestiNominale;
                                }
                                saldo.valoreCtv = vpNonAde;
                                saldo.valoreCtvSpecified = true;
                                ProdottiKeyType saldoKey = new ProdottiKeyType();
                                if (row["CODICEADEGUATEZZA"] != DBNull.Value)
                                    saldoKey.codiceAdeguatezza = row["CODICEADEGUATEZZA"].ToString();
                                else
                                    saldoKey.codiceAdeguatezza = "";
                                if (row["CODICEISIN"] != DBNull.Value)
                                    saldoKey.codiceIsin = row["CODICEISIN"].ToString();
                                else
                                    saldoKey.codiceIsin = "";
                                if (row["CODICEMAF"] != DBNull.Value)
                                    saldoKey.codiceMaf = row["CODICEMAF"].ToString();
                                else
                                    saldoKey.codiceMaf = "";
                                if (row["CODICESOTTOPRODOTTO"] != DBNull.Value)
                                    saldoKey.codiceSottoprodotto = row["CODICESOTTOPRODOTTO"].ToString();
                                else
                                    saldoKey.codiceSottoprodotto = "";
                                if (row["CODICEINTERNO"] != DBNull.Value)
                                    saldoKey.codiceInterno = row["CODICEINTERNO"].ToString();
                                else
                                    saldoKey.codiceInterno = "";
                                saldo.chiave = saldoKey;
                                Padre.AddSaldo(saldo);
                                #endregion
                            }
                            // The aggregation order matches the INV path, but the row node is
                            // attached directly to the area.
                            Padre.AddChildSaldoToAggregate();
                            area.AddAggregato(Padre);
                        }
                    }
                    // This runs after every row of this area has been attached; then the area
                    // joins the root.
                    area.AddChildToAggregate();
                    areaTotale.AddAggregato(area);
                }
                // This call sits inside the area loop, so it runs once after each area is attached
                // and never runs when the request table is empty.
                areaTotale.AddChildToAggregate();
            }

            // The TOTALE root is the only node added directly to the VaR request, and the
            // request-level aggregation runs after it.
            richiestaVar.Add(areaTotale);
            richiestaVar.AddChildToAggregate();

            // The returned message already has its header and the VaR request in place, built up
            // as the steps above ran.
            return messaggio;
        }
        catch (Exception ex)
        {
            // Appends class and method to the message. The new exception's inner exception is the
            // original's inner exception (a service's error code), or else the original itself.
            throw new Exception(ex.Message + "; Classe: Galririx; Metodo: CreaRichiestaVaRPortafoglioSezione70", ex.InnerException ?? ex);
        }
    }
    #endregion
}
}
