/*
 * Builds the messaggioType requests for a VaR portfolio calculation, either from client data
 * tables or from fixed asset lists. Each of the six private static builders links a header, body,
 * richiesta and richiestaVaRPortafoglio, fills the header from the CLIENTE and IP settings and the
 * request from ALPHA and HP, then hangs a tree of ptfType nodes under the request. The leaves are
 * saldoType balances keyed by a ProdottiKeyType that holds the product codes. Each node is closed
 * with AddChildSaldoToAggregate when it holds balances, or AddChildToAggregate when it holds
 * sub-portfolios, after its last child and before it is attached to its parent; the request itself
 * is closed last. The S44 builder may also set the class member chiaveclientepb and calls
 * GlobalPositionWS, and each builder rethrows any failure as a new Exception tagged with a method
 * label.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections.Generic;

namespace CalveBex
{
public partial class Galririx
{
    #region Metodi private

    /// <summary>
    /// Metodo CreaRichiestaVaR
    /// </summary>
    /// <param name="dtRichiesta"></param>
    /// <returns></returns>
    private static messaggioType CreaRichiestaVaRPortafoglioSezioneS44(System.Data.DataTable dtRichiesta, System.Data.DataTable dtContrattiSintesiPerCliente)
    {
        // Builds a tree TOTALETITOLI, then one node per subgroup, then one node per request row
        // (described by its ID), then that row's balances. The method changes its input: it
        // removes the two euro ISIN rows from the table that dtRichiesta points to after the
        // helper call. Unless that helper swapped the reference, this is the caller's own table.
        messaggioType objVar = new messaggioType();
        DataTable distSottogruppo;

        try
        {
            // istanziamo tutti gli oggetti necessari
            objVar = new messaggioType();
            headerMessaggioType objHeader = new headerMessaggioType();
            bodyMessaggioType objBody = new bodyMessaggioType();
            richiestaType objRichiesta = new richiestaType();
            richiestaVaRPortafoglioType objRichiestaVaR = new richiestaVaRPortafoglioType();

            // li colleghiamo
            objBody.Item = objRichiesta;
            objRichiesta.Item = objRichiestaVaR;
            objVar.headerMessaggio = objHeader;
            objVar.bodyMessaggio = objBody;

            ptfType objProdotto;
            ptfType objPtf = new ptfType();
            saldoType objSaldo;
            ProdottiKeyType objAsset;

            // The distinct subgroups are taken before the helper call and before the euro rows are
            // removed. A subgroup whose only rows carry those two ISINs therefore still gets a
            // portfolio node, but with no products.
            distSottogruppo = dtRichiesta.DefaultView.ToTable(true, "SOTTOGRUPPO");

            // If a key is missing from appSettings, the indexer yields null and ToString throws a
            // NullReferenceException, which the catch below wraps like any other error.
            objHeader.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            objHeader.ip = ConfigurationManager.AppSettings["IP"].ToString();

            objRichiestaVaR.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            objRichiestaVaR.alphaSpecified = true;
            // HP must be an integer string; a decimal such as "10.5" makes Convert.ToInt32 throw a
            // FormatException.
            objRichiestaVaR.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            objRichiestaVaR.hpSpecified = true;
            
            string codicesottogr = "";
            string Titolo = "";
            string _codiceAgente = "";
            string _codiceRete = "";
            string _codiceFiscale = "";
            string _codiceApplicazione = "";
            string _tipoproSintesi = "";
            int verDB = 0;
            // Both settings are trimmed and upper-cased, but the row's product type is compared as
            // read. A row value like " asul " therefore matches neither setting and takes the
            // generic code path.
            string _prodottoAsul = ConfigurationManager.AppSettings["TIPOPRODOTTOASUL"].ToString().Trim().ToUpper();
            string _prodottoAsu2 = ConfigurationManager.AppSettings["TIPOPRODOTTOASU2"].ToString().Trim().ToUpper();
            


            // Each missing extended property leaves the empty or zero default. A present but
            // non-numeric VERSIONEDATABASESIMPB or CHIAVECLIENTEPB makes int.Parse throw.
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAGENTE"))
                _codiceAgente = dtRichiesta.ExtendedProperties["CODICEAGENTE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICERETE"))
                _codiceRete = dtRichiesta.ExtendedProperties["CODICERETE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEFISCALE"))
                _codiceFiscale = dtRichiesta.ExtendedProperties["CODICEFISCALE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAPPLICAZIONE"))
                _codiceApplicazione = dtRichiesta.ExtendedProperties["CODICEAPPLICAZIONE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("VERSIONEDATABASESIMPB"))
                verDB = int.Parse(dtRichiesta.ExtendedProperties["VERSIONEDATABASESIMPB"].ToString());
            // chiaveclientepb is not a local, so it is a static member of the class. When this
            // property is absent, the previous value stays and is sent to the unit-linked service
            // below.
            if (dtRichiesta.ExtendedProperties.Contains("CHIAVECLIENTEPB"))
                chiaveclientepb = int.Parse(dtRichiesta.ExtendedProperties["CHIAVECLIENTEPB"].ToString());
         

            // patrimonio
            ptfType objPatrimonio = new ptfType();
            objPatrimonio.descrizione = "TOTALETITOLI";

            // The helper receives dtRichiesta by ref and may replace it. The loop below reads a
            // TIPOPRODOTTOSINTESI column on every row, so that column must exist once this call
            // returns.
            AggiungiColonnaTipoProdottoContrattoSintesi(ref dtRichiesta, dtContrattiSintesiPerCliente);
            
            // The Select filter matches CODICEISIN exactly against the two listed values, so a
            // padded or differently cased code is kept.
            DataRow [] drEuro = dtRichiesta.Select(" CODICEISIN  IN ('EURO00000009','EURO10000007')");

            // The loop walks the array returned by Select, not the Rows collection, so removing
            // rows does not disturb the enumeration.
            foreach (DataRow dr in drEuro)
            {
                dtRichiesta.Rows.Remove(dr);
            }
			
            // The distinct values above differ also by case and spaces; each subgroup is built
            // once, under its first value.
            HashSet<string> sottogruppiFatti = new HashSet<string>();
            foreach (DataRow dr1 in distSottogruppo.Rows)
            {
                objPtf = new ptfType();
                objPtf.descrizione = dr1["SOTTOGRUPPO"].ToString();
                // The key is trimmed and upper-cased so that, for example, "Azioni " and "AZIONI"
                // both select the same rows below.
                codicesottogr = dr1["SOTTOGRUPPO"].ToString().Trim().ToUpper();
                if (!sottogruppiFatti.Add(codicesottogr))
                    continue;

                // Every subgroup rescans all request rows, so the cost grows as subgroups times
                // rows. A row joins when its trimmed, upper-cased SOTTOGRUPPO equals the key.
                foreach (DataRow dr2 in dtRichiesta.Rows)
                {
                    if (codicesottogr == dr2["SOTTOGRUPPO"].ToString().Trim().ToUpper())
                    {
                        // An empty or null synthesis type falls back to TIPOPRODOTTO. For example,
                        // TIPOPRODOTTOSINTESI "" with TIPOPRODOTTO "X" gives "X". The string cast
                        // throws if the column holds a non-string value.
                        if (dr2["TIPOPRODOTTOSINTESI"] == DBNull.Value || (string)dr2["TIPOPRODOTTOSINTESI"] == "") _tipoproSintesi = dr2["TIPOPRODOTTO"].ToString();
                        else _tipoproSintesi = dr2["TIPOPRODOTTOSINTESI"].ToString();

                        objProdotto = new ptfType();
                        // A product node is created for every matching row, so two rows with the
                        // same ID give two sibling nodes.
                        objProdotto.descrizione = dr2["ID"].ToString();

                        // string.Equals is ordinal and case-sensitive, so the row value must
                        // already match the setting's trimmed, upper-case form.
                        if (_prodottoAsul.Equals(_tipoproSintesi))
                        {
                            // The client key always flags the client as a potential NAC client;
                            // agent, network and fiscal code come from the extended properties
                            // read above and may be empty.
                            CalveBex.ixbetia.nac.globalposition.ChiaveCliente chiaveCliente = new CalveBex.ixbetia.nac.globalposition.ChiaveCliente();
                            chiaveCliente.codiceAgente = _codiceAgente;
                            chiaveCliente.codicefiscale = _codiceFiscale; 
                            chiaveCliente.codiceRete = _codiceRete; 
                            chiaveCliente.potenzialeClienteNAC = true; 

                            CalveBex.ixbetia.nac.globalposition.InfoClient infoCliente = new CalveBex.ixbetia.nac.globalposition.InfoClient();
                            infoCliente.codiceApplicazione = _codiceApplicazione; 
                            infoCliente.codiceRete = _codiceRete;
                            infoCliente.versioneDatabaseSIMPB = verDB;

                            // Only the trimmed contract is sent; the row's own CONTROVALORE and
                            // code columns are not used on this path.
                            string contratto = dr2["CONTRATTO"].ToString().Trim(); 

                            // A new service proxy and a separate remote call are made for each
                            // matching row. If the call returns no rows, the product node ends up
                            // with no balances.
                            GlobalPositionWS glob = new GlobalPositionWS();
                            DataTable dtUnitLinked = glob.GetContrattoUnitLinkedSaldo(chiaveCliente, contratto, infoCliente, chiaveclientepb);

                            foreach (DataRow drProd in dtUnitLinked.Rows)
                            {
                                objSaldo = new saldoType();
                                // When CONTROVALORE is null, valore and valoreCtv are left unset,
                                // yet valoreCtvSpecified is still set to true.
                                if (drProd["CONTROVALORE"] != DBNull.Value)
                                {
                                    objSaldo.valore = Convert.ToDouble(drProd["CONTROVALORE"].ToString());
                                    objSaldo.valoreCtv = Convert.ToDouble(drProd["CONTROVALORE"].ToString());
                                }
                                objSaldo.valoreCtvSpecified = true;

                                objAsset = new ProdottiKeyType();
                                // The ISINFITTIZIO value goes into both the suitability code and
                                // the subproduct code; the ISIN, MAF and internal codes are not
                                // set on this path.
                                if (drProd["ISINFITTIZIO"] != DBNull.Value) objAsset.codiceAdeguatezza = drProd["ISINFITTIZIO"].ToString(); else  objAsset.codiceAdeguatezza = "";
                                if (drProd["ISINFITTIZIO"] != DBNull.Value) objAsset.codiceSottoprodotto = drProd["ISINFITTIZIO"].ToString(); else  objAsset.codiceSottoprodotto = "";
                                
                                objSaldo.chiave = objAsset;


                                objProdotto.AddSaldo(objSaldo);
                            }
                        }
                        else
                        {
                            // Rows that are not of the first configured type yield exactly one
                            // balance, taken from the row itself.
                            objSaldo = new saldoType();

                            if (dr2["CONTROVALORE"] != DBNull.Value)
                            {
                                objSaldo.valore = Convert.ToDouble(dr2["CONTROVALORE"].ToString());
                                objSaldo.valoreCtv = Convert.ToDouble(dr2["CONTROVALORE"].ToString());
                            }
                            objSaldo.valoreCtvSpecified = true;

                            objAsset = new ProdottiKeyType();

                            // Like the first type, this match is ordinal on the raw row value
                            // against the trimmed, upper-cased setting.
                            if (_tipoproSintesi.Equals(_prodottoAsu2))
                            {
                                // Only the suitability and subproduct codes are filled, both from
                                // ISIN_ASU2; the ISIN, MAF and internal codes stay unset.
                                if (dr2["ISIN_ASU2"] != DBNull.Value) objAsset.codiceAdeguatezza = dr2["ISIN_ASU2"].ToString(); else objAsset.codiceAdeguatezza = "";
                                if (dr2["ISIN_ASU2"] != DBNull.Value) objAsset.codiceSottoprodotto = dr2["ISIN_ASU2"].ToString(); else objAsset.codiceSottoprodotto = "";
                            }
                            else
                            {
                                // Any other type copies the five code columns one to one, turning
                                // a null into an empty string.
                                if (dr2["CODICEADEGUATEZZA"] != DBNull.Value)   objAsset.codiceAdeguatezza = dr2["CODICEADEGUATEZZA"].ToString(); else objAsset.codiceAdeguatezza = "";
                                if (dr2["CODICEISIN"] != DBNull.Value)          objAsset.codiceIsin = dr2["CODICEISIN"].ToString(); else objAsset.codiceIsin = "";
                                if (dr2["CODICEMAF"] != DBNull.Value)           objAsset.codiceMaf = dr2["CODICEMAF"].ToString(); else objAsset.codiceMaf = "";
                                if (dr2["CODICESOTTOPRODOTTO"] != DBNull.Value) objAsset.codiceSottoprodotto = dr2["CODICESOTTOPRODOTTO"].ToString(); else objAsset.codiceSottoprodotto = "";
                                if (dr2["CODICEINTERNO"] != DBNull.Value)       objAsset.codiceInterno = dr2["CODICEINTERNO"].ToString(); else objAsset.codiceInterno = "";
                            }


                            objSaldo.chiave = objAsset;

                            objProdotto.AddSaldo(objSaldo);
                        }

                        // The product is closed after its last balance and before it joins the
                        // subgroup node, following the order kept throughout the tree.
                        objProdotto.AddChildSaldoToAggregate();
                        objPtf.AddAggregato(objProdotto);
                    }
                }

                // The subgroup is closed only after its full scan, so it holds every matching
                // product.
                objPtf.AddChildToAggregate();
                objPatrimonio.AddAggregato(objPtf);
            }

            // The root is closed and added to the request, which is closed last, after its only
            // child.
            objPatrimonio.AddChildToAggregate();
            objRichiestaVaR.Add(objPatrimonio);
            objRichiestaVaR.AddChildToAggregate();
        }
        catch (Exception err)
        {
            // The message and inner exception of the caught error (or the error itself when it has
            // no inner one) are carried into the new exception, together with the method name.
            throw new Exception(err.Message + "; " + "Metodo: CreaRichiestaVaRPortafoglioSezioneS44", err.InnerException ?? err);
        }
        // If the try block throws, the catch rethrows, so this return is reached only by a fully
        // built message.
        return objVar;
    }

    /// <summary>
    /// Metodo CreaRichiestaVaRPortafoglioSezioneS46
    /// </summary>
    /// <param name="dtRichiesta"></param>
    /// <returns>messaggioType</returns>
    private static messaggioType CreaRichiestaVaRPortafoglioSezioneS46(System.Data.DataTable dtRichiesta, System.Data.DataTable dtContrattiSintesiPerCliente)
    {
        // Builds a flat tree: TOTALEFONDIPENSIONE, then one node per row (described by its ID)
        // with exactly one balance. Unlike the S44 builder it removes no euro rows, groups nothing
        // and calls no service. Rows matching the first configured product type are handled like
        // any other row.
        messaggioType objVar = new messaggioType();

        try
        {
            // istanziamo tutti gli oggetti necessari
            objVar = new messaggioType();
            headerMessaggioType objHeader = new headerMessaggioType();
            bodyMessaggioType objBody = new bodyMessaggioType();
            richiestaType objRichiesta = new richiestaType();
            richiestaVaRPortafoglioType objRichiestaVaR = new richiestaVaRPortafoglioType();

            // li colleghiamo
            objBody.Item = objRichiesta;
            objRichiesta.Item = objRichiestaVaR;

            objVar.headerMessaggio = objHeader;
            objVar.bodyMessaggio = objBody;

            // Missing settings throw on ToString and non-numeric values throw on conversion; both
            // end in the wrapped exception below.
            objHeader.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            objHeader.ip = ConfigurationManager.AppSettings["IP"].ToString();

            objRichiestaVaR.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            objRichiestaVaR.alphaSpecified = true;
            objRichiestaVaR.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            objRichiestaVaR.hpSpecified = true;

            ptfType objProdotto;
            ptfType objPtf = new ptfType();
            saldoType objSaldo;
            ProdottiKeyType objAsset;



            string _codiceAgente = "";
            string _codiceRete = "";
            string _codiceFiscale = "";
            string _codiceApplicazione = "";
            string _tipoproSintesi = "";
            // Only the second product type is compared in this method, with the same trimmed,
            // upper-cased form as in S44.
            string _prodottoAsu2 = ConfigurationManager.AppSettings["TIPOPRODOTTOASU2"].ToString().Trim().ToUpper();

            int verDB = 0;

            if (dtRichiesta.ExtendedProperties.Contains("CODICEAGENTE"))
                _codiceAgente = dtRichiesta.ExtendedProperties["CODICEAGENTE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICERETE"))
                _codiceRete = dtRichiesta.ExtendedProperties["CODICERETE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEFISCALE"))
                _codiceFiscale = dtRichiesta.ExtendedProperties["CODICEFISCALE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAPPLICAZIONE"))
                _codiceApplicazione = dtRichiesta.ExtendedProperties["CODICEAPPLICAZIONE"].ToString();
            // A non-numeric VERSIONEDATABASESIMPB makes int.Parse throw here, and that aborts the
            // whole request.
            if (dtRichiesta.ExtendedProperties.Contains("VERSIONEDATABASESIMPB"))
                verDB = int.Parse(dtRichiesta.ExtendedProperties["VERSIONEDATABASESIMPB"].ToString());
            

            // patrimonio
            objProdotto = new ptfType();
            objProdotto.descrizione = "TOTALEFONDIPENSIONE";

            // Passed by ref, as in S44. The TIPOPRODOTTOSINTESI read below needs the column this
            // call leaves in place.
            AggiungiColonnaTipoProdottoContrattoSintesi(ref dtRichiesta, dtContrattiSintesiPerCliente);
			
            // Nodes follow the table's row order. Duplicate IDs give duplicate sibling nodes, and
            // an empty table gives a root with no children.
            foreach (DataRow dr in dtRichiesta.Rows)
            {
                objPtf = new ptfType();
                objPtf.descrizione = dr["ID"].ToString();

                objSaldo = new saldoType();

                // A null CONTROVALORE leaves the amounts unset while still marking valoreCtv as
                // specified.
                if (dr["CONTROVALORE"] != DBNull.Value)
                {
                    objSaldo.valore = Convert.ToDouble(dr["CONTROVALORE"].ToString());
                    objSaldo.valoreCtv = Convert.ToDouble(dr["CONTROVALORE"].ToString());
                }
                objSaldo.valoreCtvSpecified = true;
                // The same fallback as in S44 applies: an empty or null synthesis type uses
                // TIPOPRODOTTO.
                if (dr["TIPOPRODOTTOSINTESI"] == DBNull.Value || (string)dr["TIPOPRODOTTOSINTESI"] == "") _tipoproSintesi = dr["TIPOPRODOTTO"].ToString();
                else _tipoproSintesi = dr["TIPOPRODOTTOSINTESI"].ToString();

                objAsset = new ProdottiKeyType();

                // The match is case-sensitive. For example, "asu2" in the row does not match a
                // setting of "ASU2", so such a row takes the generic branch.
                if (_tipoproSintesi.Equals(_prodottoAsu2))
                {
                    if (dr["ISIN_ASU2"] != DBNull.Value) objAsset.codiceAdeguatezza = dr["ISIN_ASU2"].ToString(); else objAsset.codiceAdeguatezza = "";
                    if (dr["ISIN_ASU2"] != DBNull.Value) objAsset.codiceSottoprodotto = dr["ISIN_ASU2"].ToString(); else objAsset.codiceSottoprodotto = "";
                }
                else
                {
                    if (dr["CODICEADEGUATEZZA"] != DBNull.Value)   objAsset.codiceAdeguatezza = dr["CODICEADEGUATEZZA"].ToString();   else objAsset.codiceAdeguatezza = "";
                    if (dr["CODICEISIN"] != DBNull.Value)          objAsset.codiceIsin = dr["CODICEISIN"].ToString();                else objAsset.codiceIsin = "";
                    if (dr["CODICEMAF"] != DBNull.Value)           objAsset.codiceMaf = dr["CODICEMAF"].ToString();                  else objAsset.codiceMaf = "";
                    if (dr["CODICESOTTOPRODOTTO"] != DBNull.Value) objAsset.codiceSottoprodotto = dr["CODICESOTTOPRODOTTO"].ToString(); else objAsset.codiceSottoprodotto = "";
                    if (dr["CODICEINTERNO"] != DBNull.Value)       objAsset.codiceInterno = dr["CODICEINTERNO"].ToString();           else objAsset.codiceInterno = "";
                }

                objSaldo.chiave = objAsset;
                objPtf.AddSaldo(objSaldo);

                // Each row node is closed right after its single balance and before it is attached
                // to the root.
                objPtf.AddChildSaldoToAggregate();
                objProdotto.AddAggregato(objPtf);
            }

            // The root is closed after all rows, then added to the request, which is closed last.
            objProdotto.AddChildToAggregate();
            objRichiestaVaR.Add(objProdotto);
            objRichiestaVaR.AddChildToAggregate();
            

            
        }
        catch (Exception err)
        {
            // When err has an inner exception, that inner exception becomes the new one's inner,
            // so err's own stack trace is not carried on; only its message is.
            throw new Exception(err.Message + "; " + "Metodo: CreaRichiestaVaRPortafoglioSezioneS46", err.InnerException ?? err);
        }
        return objVar;
    }

    /// <summary>
    /// Metodo CreaRichiestaVaRPortafoglioSezioneS50
    /// </summary>
    /// <param name="dtRichiesta"></param>
    /// <returns>messaggioType</returns>
    private static messaggioType CreaRichiestaVaRPortafoglioSezioneS50(System.Data.DataTable dtRichiesta)
    {
        // Builds a three-level tree: TOTALEFONDIPENSIONE, then one node per intermediario, then
        // one node per ord_per_join_pr within it, then the balances of every row sharing both
        // values. No synthesis table or helper call is used, so only the five generic code columns
        // drive the keys.
        messaggioType objVar = new messaggioType();
        DataTable distIntermediario;
        DataTable disOrdInter;

        try
        {
            // istanziamo tutti gli oggetti necessari
            objVar = new messaggioType();
            headerMessaggioType objHeader = new headerMessaggioType();
            bodyMessaggioType objBody = new bodyMessaggioType();
            richiestaType objRichiesta = new richiestaType();
            richiestaVaRPortafoglioType objRichiestaVaR = new richiestaVaRPortafoglioType();

            // li colleghiamo
            objBody.Item = objRichiesta;
            objRichiesta.Item = objRichiestaVaR;

            objVar.headerMessaggio = objHeader;
            objVar.bodyMessaggio = objBody;


            ptfType objProdotto;
            ptfType objPtf = new ptfType();
            ptfType objPtfOrdine;
            saldoType objSaldo;
            ProdottiKeyType objAsset;


            // The distinct tables are built from DefaultView, so a RowFilter set there limits the
            // values found. The inner scan at the deepest level still walks every row in Rows.
            distIntermediario = dtRichiesta.DefaultView.ToTable(true, "intermediario");
            // Each distinct pair becomes one second-level node. For example, rows (A,1), (A,2) and
            // (A,1) give node A with children 1 and 2.
            disOrdInter = dtRichiesta.DefaultView.ToTable(true, "intermediario", "ord_per_join_pr");

            objHeader.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            objHeader.ip = ConfigurationManager.AppSettings["IP"].ToString();

            objRichiestaVaR.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            objRichiestaVaR.alphaSpecified = true;
            objRichiestaVaR.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            objRichiestaVaR.hpSpecified = true;

            // These extended properties are read, and a bad version string makes int.Parse throw,
            // as in the other section builders.
            string _codiceAgente = "";
            string _codiceRete = "";
            string _codiceFiscale = "";
            string _codiceApplicazione = "";
            int verDB = 0;

            if (dtRichiesta.ExtendedProperties.Contains("CODICEAGENTE"))
                _codiceAgente = dtRichiesta.ExtendedProperties["CODICEAGENTE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICERETE"))
                _codiceRete = dtRichiesta.ExtendedProperties["CODICERETE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEFISCALE"))
                _codiceFiscale = dtRichiesta.ExtendedProperties["CODICEFISCALE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAPPLICAZIONE"))
                _codiceApplicazione = dtRichiesta.ExtendedProperties["CODICEAPPLICAZIONE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("VERSIONEDATABASESIMPB"))
                verDB = int.Parse(dtRichiesta.ExtendedProperties["VERSIONEDATABASESIMPB"].ToString());


            // patrimonio
            objProdotto = new ptfType();
            objProdotto.descrizione = "TOTALEFONDIPENSIONE";

            // Each distinct intermediario gives one first-level node, described by the raw value.
            foreach (DataRow dr in distIntermediario.Rows)
            {
                
                // creiamo il patrimonio
                objPtf = new ptfType();
                objPtf.descrizione = dr["intermediario"].ToString();

                // All pairs are scanned for each intermediario. Matching uses exact ToString
                // equality, with no trim or case folding, so "A" and "A " are different
                // intermediari.
                foreach (DataRow dr1 in disOrdInter.Rows)
                {
                    if (dr1["intermediario"].ToString() == dr["intermediario"].ToString())
                    {
                        objPtfOrdine = new ptfType();
                        objPtfOrdine.descrizione = dr1["ord_per_join_pr"].ToString();

                        // Each pair rescans the whole table, so the cost is pairs times rows. A
                        // row joins only if both of its values equal the pair's values.
                        foreach (DataRow dr2 in dtRichiesta.Rows)
                        {
                            if (dr1["intermediario"].ToString() == dr2["intermediario"].ToString() && dr1["ord_per_join_pr"].ToString() == dr2["ord_per_join_pr"].ToString())
                            {
                                objSaldo = new saldoType();

                                // A null CONTROVALORE leaves the amounts unset, but valoreCtv is
                                // still marked as specified.
                                if (dr2["CONTROVALORE"] != DBNull.Value)
                                {
                                    objSaldo.valore = Convert.ToDouble(dr2["CONTROVALORE"].ToString());
                                    objSaldo.valoreCtv = Convert.ToDouble(dr2["CONTROVALORE"].ToString());
                                }
                                objSaldo.valoreCtvSpecified = true;

                                objAsset = new ProdottiKeyType();

                                // The five code columns are copied one to one, with null turned
                                // into an empty string.
                                if (dr2["CODICEADEGUATEZZA"] != DBNull.Value)   objAsset.codiceAdeguatezza = dr2["CODICEADEGUATEZZA"].ToString(); else objAsset.codiceAdeguatezza = "";
                                if (dr2["CODICEISIN"] != DBNull.Value)          objAsset.codiceIsin = dr2["CODICEISIN"].ToString(); else objAsset.codiceIsin = "";
                                if (dr2["CODICEMAF"] != DBNull.Value)           objAsset.codiceMaf = dr2["CODICEMAF"].ToString(); else objAsset.codiceMaf = "";
                                if (dr2["CODICESOTTOPRODOTTO"] != DBNull.Value) objAsset.codiceSottoprodotto = dr2["CODICESOTTOPRODOTTO"].ToString(); else objAsset.codiceSottoprodotto = "";
                                if (dr2["CODICEINTERNO"] != DBNull.Value)       objAsset.codiceInterno = dr2["CODICEINTERNO"].ToString(); else objAsset.codiceInterno = "";

                                objSaldo.chiave = objAsset;
                                objPtfOrdine.AddSaldo(objSaldo);
                            }
                        }

                        // Each pair node is closed after its balances and before it joins its
                        // intermediario node.
                        objPtfOrdine.AddChildSaldoToAggregate();
                        objPtf.AddAggregato(objPtfOrdine);
                    }
                }

                // An intermediario node is closed once all of its pair nodes are attached.
                objPtf.AddChildToAggregate();
                objProdotto.AddAggregato(objPtf);
            }

            objProdotto.AddChildToAggregate();
            objRichiestaVaR.Add(objProdotto);
            objRichiestaVaR.AddChildToAggregate();
        }
        catch (Exception err)
        {
            // The label names S50, so a wrapped message shows which section builder failed.
            throw new Exception(err.Message + "; " + "Metodo: CreaRichiestaVaRPortafoglioSezioneS50", err.InnerException ?? err);
        }

        return objVar;
    }

    /// <summary>
    /// Metodo CreaRichiestaVaRMercatiFinanziari
    /// </summary>
    /// <returns>messaggioType</returns>
    private static messaggioType CreaRichiestaVaRMercatiFinanziari()
    {
        // Takes no input. It builds a two-branch tree, VAR_ASSET with MACRO_AZIONARIO and
        // MACRO_OBBLIGAZIONARIO, from the asset lists returned by initializeTabellaAsset, with one
        // leaf node and one balance per listed asset.
        messaggioType objVar = new messaggioType();
        headerMessaggioType objHeader;
		bodyMessaggioType objBody;
        richiestaType objRichiesta;
        richiestaVaRPortafoglioType objRichiestaVaR;
        ptfType objProdotto;
		ptfType objPtf, objPtfSecondLevel;
        ptfType objPtfSuisseInvest = null;
        saldoType objSaldo = null;
        ProdottiKeyType objAsset = null;
        try
        {
            // istanziamo tutti gli oggetti necessari
            objVar = new messaggioType();
            objHeader = new headerMessaggioType();
			objBody = new bodyMessaggioType();
            objRichiesta = new richiestaType();
            objRichiestaVaR = new richiestaVaRPortafoglioType();

            // li colleghiamo
            objBody.Item = objRichiesta;
            objRichiesta.Item = objRichiestaVaR;
			
            objVar.headerMessaggio = objHeader;
            objVar.bodyMessaggio = objBody;

            // The header and the ALPHA and HP parameters come from the same settings as in the
            // section builders, with the same parsing rules.
            objHeader.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            objHeader.ip = ConfigurationManager.AppSettings["IP"].ToString();

            objRichiestaVaR.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            objRichiestaVaR.alphaSpecified = true;
            objRichiestaVaR.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            objRichiestaVaR.hpSpecified = true;

            // patrimonio
			objProdotto = new ptfType();
			objProdotto.descrizione = "VAR_ASSET";

            objPtf = new ptfType();
            objPtf.descrizione = "MACRO_AZIONARIO";

            
            objPtfSecondLevel = new ptfType();
            objPtfSecondLevel.descrizione = "MACRO_OBBLIGAZIONARIO";

           // The lists are read by key, so a table without "AZ" or "OB" makes the Dictionary
           // indexer throw a KeyNotFoundException, which is wrapped below.
           Dictionary<string,List<AssetClass>> tabellaAsset = initializeTabellaAsset();

           List<AssetClass> listAzionario = tabellaAsset["AZ"];
           List<AssetClass> listObbligazionario = tabellaAsset["OB"];

           // Each equity asset gets its own node under MACRO_AZIONARIO, in list order.
           foreach (AssetClass asset in listAzionario)
           {

               objPtfSuisseInvest = new ptfType();
               // The node description joins the ISIN and the description with a pipe. For example,
               // ISIN "X" and description "Y" give "X|Y".
               objPtfSuisseInvest.descrizione = asset.ISIN + "|" + asset.Descrizione;

               objSaldo = new saldoType();


               // Every asset gets the same fixed amount whatever the list size. With three equity
               // and two bond assets, the request holds five balances of 50 each.
               objSaldo.valore = 50;
               objSaldo.valoreCtv = 50;
               objSaldo.valoreCtvSpecified = true;


               objAsset = new ProdottiKeyType();
               // Only the suitability, ISIN and MAF codes come from the asset; the internal and
               // subproduct codes are set to empty strings.
               objAsset.codiceAdeguatezza = asset.Adeguatezza;
               objAsset.codiceInterno = string.Empty;
               objAsset.codiceIsin = asset.ISIN;
               objAsset.codiceMaf = asset.MAF;
               objAsset.codiceSottoprodotto = string.Empty;

               objSaldo.chiave = objAsset;
               objPtfSuisseInvest.AddSaldo(objSaldo);
               objPtfSuisseInvest.AddChildSaldoToAggregate();
               objPtf.AddAggregato(objPtfSuisseInvest);
           }

            

			// The equity branch is closed before the bond loop starts, since nothing is added to
			// it afterwards.
			objPtf.AddChildToAggregate();

            // The bond loop mirrors the equity loop but attaches its nodes to
            // MACRO_OBBLIGAZIONARIO.
            foreach (AssetClass asset in listObbligazionario)
            {

                objPtfSuisseInvest = new ptfType();
                objPtfSuisseInvest.descrizione = asset.ISIN + "|" + asset.Descrizione;

                objSaldo = new saldoType();


                objSaldo.valore = 50;
                objSaldo.valoreCtv = 50;
                objSaldo.valoreCtvSpecified = true;


                objAsset = new ProdottiKeyType();
                objAsset.codiceAdeguatezza = asset.Adeguatezza;
                objAsset.codiceInterno = string.Empty;
                objAsset.codiceIsin = asset.ISIN;
                objAsset.codiceMaf = asset.MAF;
                objAsset.codiceSottoprodotto = string.Empty;

                objSaldo.chiave = objAsset;
                objPtfSuisseInvest.AddSaldo(objSaldo);
                objPtfSuisseInvest.AddChildSaldoToAggregate();
                objPtfSecondLevel.AddAggregato(objPtfSuisseInvest);
            }
            objPtfSecondLevel.AddChildToAggregate();
			
			// The equity branch is added before the bond branch, so it is the first child of
			// VAR_ASSET.
			objProdotto.AddAggregato(objPtf);
            objProdotto.AddAggregato(objPtfSecondLevel);
            objProdotto.AddChildToAggregate();
			
            objRichiestaVaR.Add(objProdotto);
                
            objRichiestaVaR.AddChildToAggregate();
            
        }
        catch (Exception err)
        {
            // This label is shared with CreaRichiestaVaRMacroAsset, so the wrapped message alone
            // does not tell which of the two methods failed.
            throw new Exception(err.Message + "; " + "Metodo: Mercati obbligazionari e azionari", err.InnerException ?? err);
        }
        return objVar;
    }

    private static messaggioType CreaRichiestaVaRMacroAsset()
    {
        // Takes no input. It builds the same VAR_ASSET, MACRO_AZIONARIO and MACRO_OBBLIGAZIONARIO
        // shape as CreaRichiestaVaRMercatiFinanziari, but with exactly one hard-coded leaf in each
        // branch, each weighted 50.
        messaggioType objVar = new messaggioType();
        headerMessaggioType objHeader;
        bodyMessaggioType objBody;
        richiestaType objRichiesta;
        richiestaVaRPortafoglioType objRichiestaVaR;
        ptfType objProdotto;
        ptfType objPtf, objPtfSecondLevel;
        ptfType objPtfSuisseInvest = null;
        saldoType objSaldo = null;
        ProdottiKeyType objAsset = null;
        try
        {
            // istanziamo tutti gli oggetti necessari
            objVar = new messaggioType();
            objHeader = new headerMessaggioType();
            objBody = new bodyMessaggioType();
            objRichiesta = new richiestaType();
            objRichiestaVaR = new richiestaVaRPortafoglioType();

            // li colleghiamo
            objBody.Item = objRichiesta;
            objRichiesta.Item = objRichiestaVaR;

            objVar.headerMessaggio = objHeader;
            objVar.bodyMessaggio = objBody;

            objHeader.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            objHeader.ip = ConfigurationManager.AppSettings["IP"].ToString();

            objRichiestaVaR.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            objRichiestaVaR.alphaSpecified = true;
            objRichiestaVaR.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            objRichiestaVaR.hpSpecified = true;

            // patrimonio
            objProdotto = new ptfType();
            objProdotto.descrizione = "VAR_ASSET";

            objPtf = new ptfType();
            objPtf.descrizione = "MACRO_AZIONARIO";


            objPtfSecondLevel = new ptfType();
            objPtfSecondLevel.descrizione = "MACRO_OBBLIGAZIONARIO";

            objPtfSuisseInvest = new ptfType();
            // The description follows the same "code|label" form used for listed assets.
            objPtfSuisseInvest.descrizione = "MSACWF$|AZIONARIO";

            objSaldo = new saldoType();


            // This balance and the bond one carry equal fixed amounts of 50.
            objSaldo.valore = 50;
            objSaldo.valoreCtv = 50;
            objSaldo.valoreCtvSpecified = true;


            objAsset = new ProdottiKeyType();
            // The same fixed code is written into the suitability, ISIN and MAF fields; the
            // internal and subproduct codes stay empty.
            objAsset.codiceAdeguatezza = "MSACWF$";
            objAsset.codiceInterno = string.Empty;
            objAsset.codiceIsin = "MSACWF$";
            objAsset.codiceMaf = "MSACWF$";
            objAsset.codiceSottoprodotto = string.Empty;

            objSaldo.chiave = objAsset;
            objPtfSuisseInvest.AddSaldo(objSaldo);
            objPtfSuisseInvest.AddChildSaldoToAggregate();
            objPtf.AddAggregato(objPtfSuisseInvest);

            // The equity branch is closed before the variable is reused for the bond leaf.
            objPtf.AddChildToAggregate();

            // Assigning a new object to the variable does not change the node already attached to
            // the equity branch, since only the reference is replaced.
            objPtfSuisseInvest = new ptfType();
            objPtfSuisseInvest.descrizione = "SBWGEUE|OBBLIGAZIONARIO";

            objSaldo = new saldoType();


            objSaldo.valore = 50;
            objSaldo.valoreCtv = 50;
            objSaldo.valoreCtvSpecified = true;


            objAsset = new ProdottiKeyType();
            // As for the equity leaf, one fixed code fills the three key fields.
            objAsset.codiceAdeguatezza = "SBWGEUE";
            objAsset.codiceInterno = string.Empty;
            objAsset.codiceIsin = "SBWGEUE";
            objAsset.codiceMaf = "SBWGEUE";
            objAsset.codiceSottoprodotto = string.Empty;

            objSaldo.chiave = objAsset;
            objPtfSuisseInvest.AddSaldo(objSaldo);
            objPtfSuisseInvest.AddChildSaldoToAggregate();
            objPtfSecondLevel.AddAggregato(objPtfSuisseInvest);

            objPtfSecondLevel.AddChildToAggregate();

            // The equity branch is added first, then the bond branch, before VAR_ASSET is closed.
            objProdotto.AddAggregato(objPtf);
            objProdotto.AddAggregato(objPtfSecondLevel);
            objProdotto.AddChildToAggregate();

            objRichiestaVaR.Add(objProdotto);

            objRichiestaVaR.AddChildToAggregate();

        }
        catch (Exception err)
        {
            // The label matches the one in CreaRichiestaVaRMercatiFinanziari.
            throw new Exception(err.Message + "; " + "Metodo: Mercati obbligazionari e azionari", err.InnerException ?? err);
        }
        return objVar;
    }

    private static messaggioType CreaRichiestaVaRPortafoglioAsset(DataTable portafoglio,DataTable dettPtf)
    {
        // Builds VAR_ASSET, then one block node per run of consecutive portafoglio rows sharing
        // the first two characters of ASSET, then one node per row. The three flexible asset codes
        // expand into child nodes read from dettPtf, while every other row becomes a single
        // balance from CONTROVALORE.
        messaggioType objVar = new messaggioType();
        headerMessaggioType objHeader;
        bodyMessaggioType objBody;
        richiestaType objRichiesta;
        richiestaVaRPortafoglioType objRichiestaVaR;
        ptfType objProdotto=null;
        saldoType objSaldo = null;
        ProdottiKeyType objAsset = null;
        try
        {
            // istanziamo tutti gli oggetti necessari
            objVar = new messaggioType();
            objHeader = new headerMessaggioType();
            objBody = new bodyMessaggioType();
            objRichiesta = new richiestaType();
            objRichiestaVaR = new richiestaVaRPortafoglioType();

            // li colleghiamo
            objBody.Item = objRichiesta;
            objRichiesta.Item = objRichiestaVaR;

            objVar.headerMessaggio = objHeader;
            objVar.bodyMessaggio = objBody;

            objHeader.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            objHeader.ip = ConfigurationManager.AppSettings["IP"].ToString();

            objRichiestaVaR.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            objRichiestaVaR.alphaSpecified = true;
            objRichiestaVaR.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            objRichiestaVaR.hpSpecified = true;
            
            // patrimonio
            ptfType objBlocco = new ptfType();
            objBlocco.descrizione = "VAR_ASSET";

            // blocco holds the current block prefix and objPrimo the open block node; both stay
            // null until the first row.
            string blocco = null;
            ptfType objPrimo = null;
            foreach (DataRow dr in portafoglio.Rows)
            {

                // Grouping depends on row order. ASSET values "AZEU", "AZUS", "OBEU" give blocks
                // AZ and OB, while "AZEU", "OBEU", "AZUS" give three blocks: AZ, OB and AZ again.
                // An ASSET shorter than two characters makes Substring throw.
                string codiceBlocco = dr["ASSET"].ToString().Substring(0, 2);
                string codiceAsset = dr["ASSET"].ToString();

                // findAssetClass may return null; the generic branch below then uses empty codes.
                AssetClass Asset = findAssetClass(dr["ASSET"].ToString());

                // blocco principale
                if (codiceBlocco != blocco)
                {
                    // The previous block is closed and attached only when one exists, that is, on
                    // every prefix change except the first row.
                    if (blocco!=null)
                    {
                        objPrimo.AddChildToAggregate();
                        objBlocco.AddAggregato(objPrimo);
                    }
                    objPrimo = new ptfType();
                    objPrimo.descrizione = codiceBlocco;
                    blocco = codiceBlocco;
                }
                // Only these three exact codes take the flexible path; any other code, including a
                // lower-case form, is treated as a plain asset.
                if (codiceAsset == "FLLR" || codiceAsset == "FLMR" || codiceAsset == "FLHR")
                {
                    DataView dv = new DataView(dettPtf);
                    // The filter is built by string concatenation, but only the three literal
                    // codes above ever reach it.
                    dv.RowFilter = "Tipologia_Flessibili='" + codiceAsset + "'";
                    DataTable FlessibiliAggregati = dv.ToTable();
                    objProdotto = new ptfType();
                    objProdotto.descrizione = dr["ASSET"].ToString();
                    // Each matching dettPtf row becomes one child with its own balance from
                    // FLESSIBILI; the portafoglio row's CONTROVALORE is not used. If no rows
                    // match, the asset node has no children.
                    foreach (DataRow drFlessibili in FlessibiliAggregati.Rows)
                    {
                        ptfType objFlessibili = new ptfType();
                        objFlessibili.descrizione = drFlessibili["NOME_PRODOTTO"].ToString();
                        objSaldo = new saldoType();

                        objSaldo.valore = Convert.ToDouble(drFlessibili["FLESSIBILI"]);
                        objSaldo.valoreCtv = Convert.ToDouble(drFlessibili["FLESSIBILI"]);
                        objSaldo.valoreCtvSpecified = true;

                        objAsset = new ProdottiKeyType();
                        // DBNull.ToString returns an empty string, so null code columns give empty
                        // codes. The ISIN is always empty on this path.
                        objAsset.codiceAdeguatezza = drFlessibili["Cod_Adeguatezza"].ToString();
                        objAsset.codiceInterno = drFlessibili["Cod_Interno"].ToString();
                        objAsset.codiceIsin = string.Empty;
                        objAsset.codiceMaf = drFlessibili["Cod_Maf"].ToString();
                        objAsset.codiceSottoprodotto = drFlessibili["Cod_SottoProdotto"].ToString();

                        objSaldo.chiave = objAsset;
                        objFlessibili.AddSaldo(objSaldo);
                        objFlessibili.AddChildSaldoToAggregate();
                        objProdotto.AddAggregato(objFlessibili);

                    }
                    objProdotto.AddChildToAggregate();

                }
                else
                {
                    // A plain asset gets one balance, taken directly from the row.
                    objProdotto = new ptfType();
                    objProdotto.descrizione = dr["ASSET"].ToString();
                    objSaldo = new saldoType();

                    objSaldo.valore = Convert.ToDouble(dr["CONTROVALORE"]);
                    objSaldo.valoreCtv = Convert.ToDouble(dr["CONTROVALORE"]);
                    objSaldo.valoreCtvSpecified = true;

                    objAsset = new ProdottiKeyType();
                    // When no asset class is found, the suitability, ISIN and MAF codes fall back
                    // to empty strings.
                    objAsset.codiceAdeguatezza = Asset==null?string.Empty:Asset.Adeguatezza;
                    objAsset.codiceInterno = string.Empty;
                    objAsset.codiceIsin = Asset == null ? string.Empty : Asset.ISIN;
                    objAsset.codiceMaf = Asset == null ? string.Empty : Asset.MAF;
                    objAsset.codiceSottoprodotto = string.Empty;

                    objSaldo.chiave = objAsset;
                    objProdotto.AddSaldo(objSaldo);
                    objProdotto.AddChildSaldoToAggregate();

                }
                // The asset node joins the block that is currently open, whichever branch built
                // it.
                objPrimo.AddAggregato(objProdotto);

            }

            // The last block is closed after the loop. With an empty portafoglio, objPrimo is
            // still null here, so the call throws a NullReferenceException, which the catch wraps.
            objPrimo.AddChildToAggregate();

            objBlocco.AddAggregato(objPrimo);
            objBlocco.AddChildToAggregate();

           
            // The single VAR_ASSET root is added, and the request is closed last.
            objRichiestaVaR.Add(objBlocco);
            objRichiestaVaR.AddChildToAggregate();

        }
        catch (Exception err)
        {
            // The label describes the portfolio split by asset class, which distinguishes this
            // method from the other builders in wrapped messages.
            throw new Exception(err.Message + "; " + "Metodo: Portafoglio suddiviso per assetClass", err.InnerException ?? err);
        }
        return objVar;
    }
	
	#endregion

   
}
}
