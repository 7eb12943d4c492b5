/*
 * Builds the VaR portfolio request messages for three report sections from client DataTables. Each
 * builder creates the same envelope: a header with client and IP from app settings, and a
 * richiestaVaRPortafoglio body with alpha and hp. It then groups input rows into ptfType nodes,
 * adds one saldoType per position with its product codes, and nests the nodes under one top node
 * that is added to the request. Section 56 groups by need area and calls GlobalPositionWS for
 * unit-linked contracts; section 21 groups by need area and, for the investment area, by project;
 * section 23 groups by institution. Client codes and keys come from the request table's extended
 * properties, partly into the thread-static fields at the end, and any failure is rethrown tagged
 * with the method name.
 */
using System;
using System.Data;
using System.Configuration;

using System.Collections.Generic;

using DataAccessLayer;
using System.Linq;
using CalveBex.ixbetia.nac.globalposition;

namespace CalveBex
{
public partial class Galririx
{

    /// <summary>
    /// Builds the section 56 request: one ptfType per distinct need area, each holding a saldo per
    /// matching row of dtRichiesta, nested under TOTALERISORSEFINANZARIE and then
    /// TOTALEPATRIMONIOBF. Before grouping it may add a current-account row taken from dtCC and it
    /// drops two ISIN codes. Both changes are made in the table dtRichiesta refers to. dtCC must
    /// not be null, since its row count is read without a check.
    /// </summary>
    private static messaggioType CreaRichiestaVaRPortafoglioSezione56_BisCC(DataTable dtRichiesta, DataTable dtContrattiSintesi, DataTable dtCC)
    {
        messaggioType messaggio = new messaggioType();
        DataTable tbNeedArea;
        try
        {
            headerMessaggioType obj_HeaderOut;
            bodyMessaggioType obj_Body;
            richiestaType obj_Richiesta;

            ptfType Livello1;
            saldoType SezioneAUM = new saldoType();
            ProdottiKeyType Codici = new ProdottiKeyType();

            Aggregato AggregatoCC = new Aggregato();

            ptfType patrimonio = new ptfType();
            ptfType risorse = new ptfType();
            ptfType fiducia = new ptfType();
            saldoType saldoPatrimonio = new saldoType();
            ProdottiKeyType CodiciPatrimonio = new ProdottiKeyType();

            // The tree sent in the request is patrimonio, then risorse under it, then one node per
            // need area under risorse.
            patrimonio.descrizione = "TOTALEPATRIMONIOBF";
            risorse.descrizione = "TOTALERISORSEFINANZARIE";
            fiducia.descrizione = "CONTOCORRENTEBF";

            messaggio = new messaggioType();
            obj_HeaderOut = new headerMessaggioType();
            obj_Body = new bodyMessaggioType();
            obj_Richiesta = new richiestaType();
            obj_Body.Item = obj_Richiesta;

            messaggio.headerMessaggio = obj_HeaderOut;
            messaggio.bodyMessaggio = obj_Body;

            richiestaVaRPortafoglioType richiestaVaRPortafoglio = new richiestaVaRPortafoglioType();
            obj_Richiesta.Item = richiestaVaRPortafoglio;

            // AppSettings returns null for a missing key, so ToString throws here and the catch
            // below rewraps the error with this method's name. ALPHA and HP are parsed with the
            // current culture, so a decimal ALPHA must use that culture's separator.
            obj_HeaderOut.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            obj_HeaderOut.ip = ConfigurationManager.AppSettings["IP"].ToString();
            richiestaVaRPortafoglio.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            richiestaVaRPortafoglio.alphaSpecified = true;
            richiestaVaRPortafoglio.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            richiestaVaRPortafoglio.hpSpecified = true;

            string needArea = "";
            string needAreaDettaglio = "";
            string TipoProdotto = "";
            string _codiceAgente = "";
            string _codiceRete = "";
            string _codiceFiscale = "";
            string _codiceApplicazione = "";
            int VersioneSimpb = 0;
            // Both configured types are trimmed and upper-cased, but the row's product type below
            // is not, so a row matches only if its stored value already has exactly that form.
            string tipoProdottoASUL = ConfigurationManager.AppSettings["TIPOPRODOTTOASUL"].ToString().Trim().ToUpper();
            string tipoProdottoASU2 = ConfigurationManager.AppSettings["TIPOPRODOTTOASU2"].ToString().Trim().ToUpper();
            // Each code stays empty when its extended property is absent; these values go only
            // into the ChiaveCliente and InfoClient sent to the unit-linked service.
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAGENTE"))
                _codiceAgente = dtRichiesta.ExtendedProperties["CODICEAGENTE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICERETE"))
                _codiceRete = dtRichiesta.ExtendedProperties["CODICERETE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEFISCALE"))
                _codiceFiscale = dtRichiesta.ExtendedProperties["CODICEFISCALE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAPPLICAZIONE"))
                _codiceApplicazione = dtRichiesta.ExtendedProperties["CODICEAPPLICAZIONE"].ToString();
            // Int32.Parse throws FormatException on a non-numeric value, which aborts the whole
            // build through the catch.
            if (dtRichiesta.ExtendedProperties.Contains("VERSIONEDATABASESIMPB"))
                VersioneSimpb = Int32.Parse(dtRichiesta.ExtendedProperties["VERSIONEDATABASESIMPB"].ToString());
            // These assign the class-level static fields, not locals; when a property is absent
            // they keep what CreaRichiesta set for this request (0, no household).
            if (dtRichiesta.ExtendedProperties.Contains("CHIAVECLIENTEPB"))
                chiaveclientepb = Int32.Parse(dtRichiesta.ExtendedProperties["CHIAVECLIENTEPB"].ToString());
            if (dtRichiesta.ExtendedProperties.Contains("CHIAVENUCLEO"))
                chiavenucleo = Int32.Parse(dtRichiesta.ExtendedProperties["CHIAVENUCLEO"].ToString());

            // Runs before any row is read, and the loop below reads TIPOPRODOTTOSINTESI as a
            // column; because the table is passed by ref, dtRichiesta may refer to a different
            // table after the call.
            AggiungiColonnaTipoProdottoContrattoSintesi(ref dtRichiesta, dtContrattiSintesi);

            Decimal CorporateLiquidita;

            // When dtCC has a flagcasa=1 row, its third column supplies a Liq/CC liquidity row,
            // unless dtRichiesta already has one. For example, a flagcasa=1 row with 25000 and no
            // Liq/CC row adds a row carrying 25000 as its eighth and ninth values. Only the first
            // flagcasa=1 row is read.
            if (dtCC.Rows.Count > 0)
            {
                if (dtCC.Select("flagcasa=1").Length > 0)
                {
                    CorporateLiquidita = Convert.ToDecimal(dtCC.Select("flagcasa=1")[0][2]);

                    if (dtRichiesta.Select("needarea='Liq' and tipoprodotto='CC'").Length == 0)
                        dtRichiesta.Rows.Add("Liq", "CC", "", "EUR", "EUR", "EUR", "EUR", CorporateLiquidita, CorporateLiquidita, "EUR");
                }
            }

            // The two listed codes are removed before the distinct areas are taken, so they yield
            // neither an area nor a saldo. Select returns an array, so removing rows inside the
            // loop does not disturb the enumeration.
            System.Data.DataRow[] EuroDRArray = dtRichiesta.Select(" CODICEISIN  IN ('EURO00000009','EURO10000007')");

            foreach (DataRow Drow in EuroDRArray)
            {
                dtRichiesta.Rows.Remove(Drow);
            }

            // The column list named by DISTINCTCOLUMN must include NEEDAREA, which is read from
            // each distinct row below.
            tbNeedArea = dtRichiesta.DefaultView.ToTable(true, ConfigurationManager.AppSettings["DISTINCTCOLUMN"].ToString());
            // The distinct areas differ also by case and spaces; each area is built once.
            HashSet<string> areeFatte = new HashSet<string>();
            foreach (DataRow drNeed in tbNeedArea.Rows)
            {
                if (!areeFatte.Add(drNeed["NEEDAREA"].ToString().Trim().ToUpper()))
                    continue;
                AggregatoCC = new Aggregato();
                Livello1 = new ptfType();
                // The node keeps the untrimmed name of the first variant seen, while row matching
                // uses the trimmed, upper-cased form.
                Livello1.descrizione = drNeed["NEEDAREA"].ToString();

                #region sezione

                // Every row is scanned for every area, so the work grows with areas times rows. A
                // row joins an area when both names are equal after trimming and upper-casing; for
                // example, ' liq' joins 'LIQ'.
                foreach (DataRow dr in dtRichiesta.Rows)
                {

                    needArea = drNeed["NEEDAREA"].ToString().Trim().ToUpper();
                    needAreaDettaglio = dr["NEEDAREA"].ToString().Trim().ToUpper();

                    // The synthesis type wins when present. The (string) cast requires the column
                    // to be typed string, and a null or empty value falls back to TIPOPRODOTTO.
                    if (dr["TIPOPRODOTTOSINTESI"] == DBNull.Value || (string)dr["TIPOPRODOTTOSINTESI"] == "")
                        TipoProdotto = dr["TIPOPRODOTTO"].ToString();
                    else
                        TipoProdotto = dr["TIPOPRODOTTOSINTESI"].ToString();


                    if (needArea.Equals(needAreaDettaglio)) // confronto la colonna by normale
                    {
                        // For the ASUL type the row itself gives no saldo: the contract's
                        // positions are fetched from the unit-linked service, and each returned
                        // row becomes a saldo.
                        if (tipoProdottoASUL.Equals(TipoProdotto))
                        {
                            string numeroContratto = dr["CONTRATTO"].ToString().Trim();

                            // With a household key set, the client key comes from this row's
                            // CHIAVECLIENTEPB, which must then be non-null because converting
                            // DBNull to an int throws. Without a household key, the static
                            // chiaveclientepb is sent instead.
                            int? chiaveClientePB = chiavenucleo == null ? (int?)null : Convert.ToInt32(dr["CHIAVECLIENTEPB"]);

                            ChiaveCliente chiave = new ChiaveCliente();

                            chiave.codiceAgente = _codiceAgente;
                            chiave.codicefiscale = _codiceFiscale;
                            chiave.codiceRete = _codiceRete;
                            chiave.potenzialeClienteNAC = true;

                            InfoClient info = new InfoClient();
                            info.codiceApplicazione = _codiceApplicazione;
                            info.codiceRete = _codiceRete;
                            info.versioneDatabaseSIMPB = VersioneSimpb;

                            // A new service client is created for each ASUL row, so each contract
                            // costs one remote call; a failed call reaches the catch and aborts
                            // the whole request.
                            GlobalPositionWS wsUL = new GlobalPositionWS();
                            DataTable dtSaldoUL;
                            if (chiavenucleo != null)
                            {
                                dtSaldoUL = wsUL.GetContrattoUnitLinkedSaldo(chiave, numeroContratto, info, chiaveClientePB.Value);
                            }
                            else
                            {
                                dtSaldoUL = wsUL.GetContrattoUnitLinkedSaldo(chiave, numeroContratto, info, chiaveclientepb);
                            }


                            // One saldo per returned row, so an empty result adds nothing for the
                            // contract. A null CONTROVALORE leaves both values at 0 while
                            // valoreCtvSpecified is still set, so a zero market value is sent.
                            foreach (DataRow r in dtSaldoUL.Rows)
                            {
                                SezioneAUM = new saldoType();
                                if (r["CONTROVALORE"] != DBNull.Value)
                                {
                                    SezioneAUM.valore = Convert.ToDouble(r["CONTROVALORE"].ToString());
                                    SezioneAUM.valoreCtv = Convert.ToDouble(r["CONTROVALORE"].ToString());
                                }
                                SezioneAUM.valoreCtvSpecified = true;
                                Codici = new ProdottiKeyType();

                                // ISINFITTIZIO fills both the suitability code and the sub-product
                                // code; the ISIN, MAF and internal codes are not set for these
                                // saldi.
                                if (r["ISINFITTIZIO"] != DBNull.Value)
                                    Codici.codiceAdeguatezza = r["ISINFITTIZIO"].ToString();
                                else
                                    Codici.codiceAdeguatezza = "";

                                if (r["ISINFITTIZIO"] != DBNull.Value)
                                    Codici.codiceSottoprodotto = r["ISINFITTIZIO"].ToString();
                                else
                                    Codici.codiceSottoprodotto = "";

                                SezioneAUM.chiave = Codici;
                                Livello1.AddSaldo(SezioneAUM);
                            }
                        }
                        else
                        {
                            SezioneAUM = new saldoType();
                            // A null or zero synthesis value falls back to the market value. For
                            // example, VALORESINTESI 0 and CONTROVALORE 1500 give valore 1500 and
                            // valoreCtv 1500. The cast requires VALORESINTESI to be typed double.
                            // If both values are null, valore stays 0.
                            if (dr["VALORESINTESI"] == DBNull.Value || (double)dr["VALORESINTESI"] == 0)
                            {
                                if (dr["CONTROVALORE"] != DBNull.Value)
                                    SezioneAUM.valore = Convert.ToDouble(dr["CONTROVALORE"].ToString());
                            }
                            else
                                SezioneAUM.valore = Convert.ToDouble(dr["VALORESINTESI"].ToString());

                            // valoreCtv comes from CONTROVALORE alone, even when valore was taken
                            // from the synthesis value.
                            if (dr["CONTROVALORE"] != DBNull.Value)
                                SezioneAUM.valoreCtv = Convert.ToDouble(dr["CONTROVALORE"].ToString());

                            SezioneAUM.valoreCtvSpecified = true;
                            Codici = new ProdottiKeyType();

                            // The ASU2 type is keyed by ISIN_ASU2 as both suitability and
                            // sub-product code. Other types send suitability, internal, ISIN and
                            // MAF codes but no sub-product code.
                            if (TipoProdotto.Equals(tipoProdottoASU2))
                            {
                                if (dr["ISIN_ASU2"] != DBNull.Value)
                                    Codici.codiceAdeguatezza = dr["ISIN_ASU2"].ToString();
                                else
                                    Codici.codiceAdeguatezza = "";

                                if (dr["ISIN_ASU2"] != DBNull.Value)
                                    Codici.codiceSottoprodotto = dr["ISIN_ASU2"].ToString();
                                else
                                    Codici.codiceSottoprodotto = "";

                            }
                            else
                            {
                                if (dr["CODICEADEGUATEZZA"] != DBNull.Value)
                                    Codici.codiceAdeguatezza = dr["CODICEADEGUATEZZA"].ToString();
                                else
                                    Codici.codiceAdeguatezza = "";

                                if (dr["CODICEINTERNO"] != DBNull.Value)
                                    Codici.codiceInterno = dr["CODICEINTERNO"].ToString();
                                else
                                    Codici.codiceInterno = "";

                                if (dr["CODICEISIN"] != DBNull.Value)
                                    Codici.codiceIsin = dr["CODICEISIN"].ToString();
                                else
                                    Codici.codiceIsin = "";

                                if (dr["CODICEMAF"] != DBNull.Value)
                                    Codici.codiceMaf = dr["CODICEMAF"].ToString();
                                else
                                    Codici.codiceMaf = "";
                            }
                            SezioneAUM.chiave = Codici;
                            Livello1.AddSaldo(SezioneAUM);
                        }
                    }
                }

                #endregion

                // Roll-up order for one area: its saldi into Livello1, Livello1 into the area's
                // Aggregato, then Livello1 attached under risorse. risorse.AddChildToAggregate
                // runs once after each area is attached.
                Livello1.AddChildSaldoToAggregate();
                AggregatoCC.Add(Livello1);
                AggregatoCC.AddCollectionAggregateToAggregate();
                Livello1.AddChildToAggregate();
                risorse.AddAggregato(Livello1);
                risorse.AddChildToAggregate();
            }
            // No saldo is added to patrimonio itself; it is attached as the single top node only
            // after every area has been added to risorse.
            patrimonio.AddChildSaldoToAggregate();
            patrimonio.AddAggregato(risorse);
            patrimonio.AddChildToAggregate();

            richiestaVaRPortafoglio.Add(patrimonio);
            richiestaVaRPortafoglio.AddChildToAggregate();
        }
        catch (Exception e)
        {
            // The method and class names are appended to the message, so callers can tell which
            // builder failed. The inner exception carries a service's error code on to the caller;
            // without one, the exception itself is passed on.
            throw new Exception(e.Message + "; Classe: Galririx; Metodo: CreaRichiestaVaRPortafoglioSezione56_BisCC", e.InnerException ?? e);
        }

        // messaggio is returned only on success; on any exception the method throws instead.
        return messaggio;
    }

    /// <summary>
    /// Builds the section 21 request. MakeDataSetSezione21 groups the rows by need area under a
    /// TOTALE node, and the area named by NEEDAREAINV is split further into one child node per
    /// project name. CreaAggregatoSezione21 turns each row into saldi. The method works on a
    /// filtered copy of dtRichiesta, so the caller's table keeps its rows.
    /// </summary>
    private static messaggioType CreaRichiestaVaRPortafoglioSezione21(DataTable dtRichiesta, DataTable dtContrattiSintesiPerCliente)
    {

        DataTable tbNeedArea; DataTable tbNeedArea2;
        messaggioType messaggio = new messaggioType();

        #region view filter - Escludo le liquidità minori di 10.000 euro dalla needarea = CC

        // The properties are saved before dtRichiesta is reassigned, because the filtered copy is
        // a new table.
        PropertyCollection proprieta = dtRichiesta.ExtendedProperties;
        // Current-account rows below 10000 are dropped, and other product types are kept at any
        // value. For example, CC at 9500 is dropped, while CC at 12000 and a fund at 500 are kept.
        dtRichiesta = new DataView(dtRichiesta)
        {
            RowFilter = " not (Tipoprodotto = 'CC' and controvalore < 10000) "
        }.ToTable();
        // ToTable leaves out the client's extended properties, read below: carry them over.
        foreach (object chiave in proprieta.Keys) dtRichiesta.ExtendedProperties[chiave] = proprieta[chiave];

        #endregion

        // The same two codes as in section 56 are removed, here from the copy. This step and the
        // filter above run before the try, so their errors reach the caller without the
        // method-name tag.
        System.Data.DataRow[] EuroDRArray = dtRichiesta.Select(" CODICEISIN  IN ('EURO00000009','EURO10000007')");

        foreach (DataRow Drow in EuroDRArray)
        {
            dtRichiesta.Rows.Remove(Drow);
        }



        try
        {

            #region inizializzazioni e mapping set N_livello/descrizione - N_livello/Codice
            messaggio = new messaggioType();
            headerMessaggioType obj_HeaderOut = new headerMessaggioType();
            bodyMessaggioType obj_Body = new bodyMessaggioType();
            richiestaType obj_Richiesta = new richiestaType();
            obj_Body.Item = obj_Richiesta;

            messaggio.headerMessaggio = obj_HeaderOut;
            messaggio.bodyMessaggio = obj_Body;

            richiestaVaRPortafoglioType richiestaVaRPortafoglio = new richiestaVaRPortafoglioType();
            obj_Richiesta.Item = richiestaVaRPortafoglio;


            #region distinct choss-segment

            // Distinct need areas are taken after the filter and the removal, so an area whose
            // rows were all dropped gets no node.
            tbNeedArea = dtRichiesta.DefaultView.ToTable(true, ConfigurationManager.AppSettings["DISTINCTCOLUMN"].ToString());

            #endregion

            obj_HeaderOut.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();

            obj_HeaderOut.ip = ConfigurationManager.AppSettings["IP"].ToString();
            richiestaVaRPortafoglio.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            richiestaVaRPortafoglio.alphaSpecified = true;
            richiestaVaRPortafoglio.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            richiestaVaRPortafoglio.hpSpecified = true;

            #endregion

            #region inizializzazioni per sezione set N_livello/descrizione - N_livello/Codice
            // The thread-static codes are reset before being read. chiaveclientepb is not reset
            // here, so it keeps its current value when the property is absent.
            string TipoProdotto = "";
            codiceAgente = "";
            codiceRete = "";
            codiceFiscale = "";
            codiceApplicazione = "";
            versioneDBSimpb = 0;
            string tipoProdottoASUL = ConfigurationManager.AppSettings["TIPOPRODOTTOASUL"].ToString().Trim().ToUpper();
            string tipoProdottoASU2 = ConfigurationManager.AppSettings["TIPOPRODOTTOASU2"].ToString().Trim().ToUpper();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAGENTE"))
                codiceAgente = dtRichiesta.ExtendedProperties["CODICEAGENTE"].ToString();

            if (dtRichiesta.ExtendedProperties.Contains("CODICERETE"))
                codiceRete = dtRichiesta.ExtendedProperties["CODICERETE"].ToString();

            if (dtRichiesta.ExtendedProperties.Contains("CODICEFISCALE"))
                codiceFiscale = dtRichiesta.ExtendedProperties["CODICEFISCALE"].ToString();

            if (dtRichiesta.ExtendedProperties.Contains("CODICEAPPLICAZIONE"))
                codiceApplicazione = dtRichiesta.ExtendedProperties["CODICEAPPLICAZIONE"].ToString();

            if (dtRichiesta.ExtendedProperties.Contains("VERSIONEDATABASESIMPB"))
                versioneDBSimpb = Int32.Parse(dtRichiesta.ExtendedProperties["VERSIONEDATABASESIMPB"].ToString());

            if (dtRichiesta.ExtendedProperties.Contains("CHIAVECLIENTEPB"))
                chiaveclientepb = Int32.Parse(dtRichiesta.ExtendedProperties["CHIAVECLIENTEPB"].ToString());

            // NEEDAREAINV names the need area that is split by project; the match below ignores
            // case and surrounding spaces.
            string needareaInv = ConfigurationManager.AppSettings["NEEDAREAINV"].ToString();
            #endregion

            // Runs after tbNeedArea was taken, so the distinct areas do not depend on this call.
            // It runs before MakeDataSetSezione21, which receives the table as it stands after the
            // call.
            AggiungiColonnaTipoProdottoContrattoSintesi(ref dtRichiesta, dtContrattiSintesiPerCliente);

            // Each element stands for one need area and enumerates that area's rows; nodes are
            // emitted in the list's order.
            List<DataViewSezione21> dataSet = MakeDataSetSezione21(tbNeedArea, dtRichiesta);


            ptfType Totale = new ptfType();
            Totale.descrizione = "TOTALE";
            ptfType needAreaProgetto = null;
            Aggregato AggregatoNeed;

            foreach (DataViewSezione21 dvw in dataSet)
            {

                AggregatoNeed = new Aggregato();
                needAreaProgetto = new ptfType();
                needAreaProgetto.descrizione = dvw.Descrizione;

                //needArea:inv
                if (dvw.Descrizione.ToUpper().Trim() == needareaInv.ToUpper().Trim())
                {
                    // The column list named by DISTINCTCOLUMNNNOMEPROGETTO must include
                    // NOME_PROGETTO, which is read from each distinct row.
                    tbNeedArea2 = dvw.ToTable(true, ConfigurationManager.AppSettings["DISTINCTCOLUMNNNOMEPROGETTO"].ToString());

                    foreach (DataRow dr in tbNeedArea2.Rows)
                    {
                        ptfType childPtf = new ptfType();
                        Aggregato AggregatoPtf = new Aggregato();


                        // A blank project name is labelled "Progetto Investimento"; rows are
                        // matched against the project name itself, so the blank one too.
                        if (dr["NOME_PROGETTO"].ToString() != "")
                            childPtf.descrizione = dr["NOME_PROGETTO"].ToString();
                        else
                            childPtf.descrizione = "Progetto Investimento";

                        foreach (DataRowView dr2 in dvw)
                        {
                            // A row belongs to this project when the names match after trimming
                            // and upper-casing; a blank project matches only rows whose name is
                            // empty or all spaces.
                            if (dr["NOME_PROGETTO"].ToString().ToUpper().Trim() == dr2["NOME_PROGETTO"].ToString().ToUpper().Trim())
                            {
                                // Here the product type is trimmed and upper-cased before it is
                                // compared with the configured ASUL type.
                                if (dr2["TIPOPRODOTTOSINTESI"] == DBNull.Value || (string)dr2["TIPOPRODOTTOSINTESI"] == "")
                                    TipoProdotto = dr2["TIPOPRODOTTO"].ToString().Trim().ToUpper();
                                else
                                    TipoProdotto = dr2["TIPOPRODOTTOSINTESI"].ToString().Trim().ToUpper();

                                // The saldi go into childPtf, not into the need-area node, and
                                // AggregatoPtf.Add runs once for each matching row.
                                CreaAggregatoSezione21(childPtf, TipoProdotto, tipoProdottoASUL, dr2, chiaveclientepb);

                                AggregatoPtf.Add(childPtf);
                            }
                        }
                        // Roll-up order: the project's aggregate first, then the project node
                        // attached under the need area, whose AddChildToAggregate runs once per
                        // project.
                        AggregatoPtf.AddCollectionAggregateToAggregate();
                        childPtf.AddChildToAggregate();
                        needAreaProgetto.AddAggregato(childPtf);
                        needAreaProgetto.AddChildToAggregate();
                    }
                }
                else
                {
                    // Areas other than the investment one get their rows' saldi directly, with no
                    // project level.
                    foreach (DataRowView dr3 in dvw)
                    {
                        if (dr3["TIPOPRODOTTOSINTESI"] == DBNull.Value || (string)dr3["TIPOPRODOTTOSINTESI"] == "")
                            TipoProdotto = dr3["TIPOPRODOTTO"].ToString().Trim().ToUpper();
                        else
                            TipoProdotto = dr3["TIPOPRODOTTOSINTESI"].ToString().Trim().ToUpper();

                        CreaAggregatoSezione21(needAreaProgetto, TipoProdotto, tipoProdottoASUL, dr3, chiaveclientepb);
                    }
                }
                // Each need area is attached under TOTALE, which is added to the request as the
                // single top node once every area is done.
                AggregatoNeed.Add(needAreaProgetto);
                AggregatoNeed.AddCollectionAggregateToAggregate();
                needAreaProgetto.AddChildToAggregate();
                Totale.AddAggregato(needAreaProgetto);
                Totale.AddChildToAggregate();
            }

            richiestaVaRPortafoglio.Add(Totale);
            richiestaVaRPortafoglio.AddChildToAggregate();
        }
        catch (Exception e)
        {
            throw new Exception(e.Message + "; Classe: Galririx; Metodo: CreaRichiestaVaRPortafoglioSezione21", e.InnerException ?? e);
        }

        return messaggio;
    }

    /// <summary>
    /// Builds the section 23 request: one portfolio per institution under TOTALEALTRIISTITUTI.
    /// Institution names come from dtRichiesta's need-area values merged with dtCC's
    /// IDIntermediario values. Each portfolio gets a CCNettoFranchigia saldo for each dtCC row that
    /// names it and has a zero first column, plus a saldo for each dtRichiesta row whose need area
    /// equals the name. When dtCC is null, only need areas are used.
    /// </summary>
    private static messaggioType CreaRichiestaVaRPortafoglioSezione23(DataTable dtRichiesta, DataTable dtCC)
    {
        // Both tables use the column name Intermediario so that Merge puts their values into one
        // column; tbIntermediario stays empty when dtCC is null, and the merge then adds nothing.
        DataTable tbNeedArea = new DataTable();
        tbNeedArea.Columns.Add("Intermediario", typeof(string));
        DataTable tbIntermediario = new DataTable();
        tbIntermediario.Columns.Add("Intermediario", typeof(string));

        messaggioType messaggio = new messaggioType();
        try
        {

            messaggio = new messaggioType();
            headerMessaggioType obj_HeaderOut = new headerMessaggioType();
            bodyMessaggioType obj_Body = new bodyMessaggioType();
            richiestaType obj_Richiesta = new richiestaType();
            obj_Body.Item = obj_Richiesta;

            messaggio.headerMessaggio = obj_HeaderOut;
            messaggio.bodyMessaggio = obj_Body;

            richiestaVaRPortafoglioType richiestaVaRPortafoglio = new richiestaVaRPortafoglioType();
            obj_Richiesta.Item = richiestaVaRPortafoglio;

            // Estraggo le needArea presenti
            DataView view = (dtRichiesta).DefaultView;

            tbNeedArea = view.ToTable(true, "needArea");
            tbNeedArea.Columns[0].ColumnName = "Intermediario";


            if (dtCC != null)
            {
                DataView viewF = (dtCC).DefaultView;

                tbIntermediario = viewF.ToTable(true, "IDIntermediario");
                tbIntermediario.Columns[0].ColumnName = "Intermediario";
            }

            obj_HeaderOut.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            obj_HeaderOut.ip = ConfigurationManager.AppSettings["IP"].ToString();
            richiestaVaRPortafoglio.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            richiestaVaRPortafoglio.alphaSpecified = true;
            richiestaVaRPortafoglio.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            richiestaVaRPortafoglio.hpSpecified = true;

            string intermediario = "";
            string intermediarioDettaglio = "";
            string _codiceAgente = "";
            string _codiceRete = "";
            string _codiceFiscale = "";
            string _codiceApplicazione = "";
            int VersioneSimpb = 0;
            string tipoProdottoASUL = ConfigurationManager.AppSettings["TIPOPRODOTTOASUL"].ToString().Trim().ToUpper();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAGENTE"))
                _codiceAgente = dtRichiesta.ExtendedProperties["CODICEAGENTE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICERETE"))
                _codiceRete = dtRichiesta.ExtendedProperties["CODICERETE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEFISCALE"))
                _codiceFiscale = dtRichiesta.ExtendedProperties["CODICEFISCALE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAPPLICAZIONE"))
                _codiceApplicazione = dtRichiesta.ExtendedProperties["CODICEAPPLICAZIONE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("VERSIONEDATABASESIMPB"))
                VersioneSimpb = Int32.Parse(dtRichiesta.ExtendedProperties["VERSIONEDATABASESIMPB"].ToString());

            ptfType Totale = new ptfType();
            Totale.descrizione = "TOTALEALTRIISTITUTI";

            // Merge matches columns by name. The distinct view that follows removes exact
            // duplicates: 'X1' from both sources collapses to one row, while 'X1 ' and 'x1' stay
            // as separate rows.
            tbNeedArea.Merge(tbIntermediario);

            DataView viewA = (tbNeedArea).DefaultView;
            tbNeedArea = viewA.ToTable(true, "Intermediario");

            // The distinct names differ also by case and spaces; each institution is built once.
            HashSet<string> istitutiFatti = new HashSet<string>();
            foreach (DataRow drNeed in tbNeedArea.Rows)
            {
                // The name is recorded before the blank check, so blank entries are always skipped
                // and never produce a portfolio.
                if (!istitutiFatti.Add(drNeed["Intermediario"].ToString().Trim().ToUpper()))
                    continue;
                if (drNeed["Intermediario"].ToString().Length > 0)
                {
                    Aggregato AggregatoNeed = new Aggregato();
                    ptfType needAreaProgetto = new ptfType();
                    needAreaProgetto.descrizione = drNeed["Intermediario"].ToString();

                    if (dtCC != null)
                    {
                        foreach (DataRow drF in dtCC.Rows)
                        {
                            intermediario = drNeed["Intermediario"].ToString().Trim().ToUpper();
                            // dtCC is read by position: column 0 is a flag that must parse as an
                            // integer, column 1 the institution and column 2 the amount. With &
                            // both sides are evaluated, so the flag is parsed on every row, even
                            // when the institution differs, and a non-numeric flag aborts the
                            // build.
                            intermediarioDettaglio = drF[1].ToString().Trim().ToUpper();
                            if (intermediario.Equals(intermediarioDettaglio) & int.Parse(drF[0].ToString()) == 0)
                            {
                                #region sezione
                                saldoType Sezione = new saldoType();
                                Sezione.nome = "CCNettoFranchigia";
                                ProdottiKeyType Codici = new ProdottiKeyType();

                                // All five codes are fixed to EUR, so these saldi carry no
                                // product-specific key.
                                Codici.codiceAdeguatezza = "EUR";
                                Codici.codiceInterno = "EUR";
                                Codici.codiceIsin = "EUR";
                                Codici.codiceMaf = "EUR";
                                Codici.codiceSottoprodotto = "EUR";
                                Sezione.chiave = Codici;

                                // valoreCtvSpecified is set only when an amount is present; with a
                                // null amount the saldo is still added, with zero values.
                                if (drF[2] != DBNull.Value)
                                {
                                    Sezione.valore = Convert.ToDouble(drF[2].ToString());
                                    Sezione.valoreCtv = Convert.ToDouble(drF[2].ToString());
                                    Sezione.valoreCtvSpecified = true;
                                }

                                needAreaProgetto.AddSaldo(Sezione);
                                #endregion
                            }
                        }
                    }

                    foreach (DataRow dr in dtRichiesta.Rows)
                    {
                        intermediario = drNeed["Intermediario"].ToString().Trim().ToUpper();
                        intermediarioDettaglio = dr["NeedArea"].ToString().Trim().ToUpper();
                        if (intermediario.Equals(intermediarioDettaglio))
                        {
                            #region sezione
                            saldoType Sezione = new saldoType();
                            // VALORE and CONTROVALORE are copied as they are, with no
                            // synthesis-value fallback as in section 56; a null leaves that value
                            // at 0.
                            if (dr["VALORE"] != DBNull.Value)
                                Sezione.valore = Convert.ToDouble(dr["VALORE"].ToString());
                            if (dr["CONTROVALORE"] != DBNull.Value)
                                Sezione.valoreCtv = Convert.ToDouble(dr["CONTROVALORE"].ToString());

                            Sezione.valoreCtvSpecified = true;
                            ProdottiKeyType Codici = new ProdottiKeyType();
                            // All five product codes come from the row, and a null becomes an
                            // empty string.
                            if (dr["CODICEADEGUATEZZA"] != DBNull.Value)
                                Codici.codiceAdeguatezza = dr["CODICEADEGUATEZZA"].ToString();
                            else
                                Codici.codiceAdeguatezza = "";
                            if (dr["CODICEISIN"] != DBNull.Value)
                                Codici.codiceIsin = dr["CODICEISIN"].ToString();
                            else
                                Codici.codiceIsin = "";
                            if (dr["CODICEMAF"] != DBNull.Value)
                                Codici.codiceMaf = dr["CODICEMAF"].ToString();
                            else
                                Codici.codiceMaf = "";
                            if (dr["CODICESOTTOPRODOTTO"] != DBNull.Value)
                                Codici.codiceSottoprodotto = dr["CODICESOTTOPRODOTTO"].ToString();
                            else
                                Codici.codiceSottoprodotto = "";
                            if (dr["CODICEINTERNO"] != DBNull.Value)
                                Codici.codiceInterno = dr["CODICEINTERNO"].ToString();
                            else
                                Codici.codiceInterno = "";


                            Sezione.chiave = Codici;
                            needAreaProgetto.AddSaldo(Sezione);
                            #endregion
                        }
                    }
                    // Same roll-up order as in the other sections: saldi into the node, the node
                    // into its aggregate, then the node under TOTALEALTRIISTITUTI, which is added
                    // to the request once every institution is done.
                    needAreaProgetto.AddChildSaldoToAggregate();
                    AggregatoNeed.Add(needAreaProgetto);
                    AggregatoNeed.AddCollectionAggregateToAggregate();
                    needAreaProgetto.AddChildToAggregate();
                    Totale.AddAggregato(needAreaProgetto);
                    Totale.AddChildToAggregate();
                }
            }
            richiestaVaRPortafoglio.Add(Totale);
            richiestaVaRPortafoglio.AddChildToAggregate();
        }
        catch (Exception e)
        {
            throw new Exception(e.Message + "; Metodo: CreaRichiestaVaRPortafoglioSezione23", e.InnerException ?? e);
        }

        return messaggio;
    }

    /// <summary>
    /// These static fields are shared by every call on the same thread, and each thread has its
    /// own, so requests built at the same time do not see each other's. CreaRichiesta clears the
    /// client and household keys and the builders that use the codes clear them, so a request
    /// never takes a value of the previous one.
    /// </summary>
    [ThreadStatic] private static string codiceAgente;
    [ThreadStatic] private static string codiceRete;
    [ThreadStatic] private static string codiceFiscale;
    [ThreadStatic] private static string codiceApplicazione;
    [ThreadStatic] private static int versioneDBSimpb;
    /// <summary>
    /// Used as the client key for unit-linked lookups in section 56 and passed to
    /// CreaAggregatoSezione21 in section 21. Being an int, it is 0 when never set on a thread.
    /// </summary>
    [ThreadStatic] private static int chiaveclientepb;
    /// <summary>
    /// A null value means no household key was read; section 56 then sends chiaveclientepb for
    /// every unit-linked contract instead of each row's own client key.
    /// </summary>
    [ThreadStatic] private static int? chiavenucleo;
}
}
