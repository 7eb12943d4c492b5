/*
 * Prepares data for a portfolio value-at-risk request. One static helper adds summary values from
 * a second table of contracts to a position table. It matches rows through DataTable.Select filter
 * strings whose keys depend on the product family. Two builders turn a request table into a
 * messaggioType whose body holds a richiestaVaRPortafoglio, with alpha and hp taken from
 * application settings. They nest the positions in ptfType nodes, grouped either by DESCR_GRUPPO
 * then product, or by NOMEBANCATERZA then DESCR_GRUPPO then product, and each node's children are
 * all added before the node is closed and attached to its parent.
 */
using System;
using System.Data;
using System.Text;
using System.Configuration;
using System.Data.SqlClient;
using System.Web.Security;
using System.Security.Cryptography;
using System.Resources;

using System.Xml.Schema;

using System.Xml.Serialization;

using CookComputing.XmlRpc;

using System.Net.Security;

namespace CalveBex
{
public partial class Galririx
{
    /// <summary>
    /// Widens dt with seven summary columns. Then, for each row of dtContrattoSintesi, it selects
    /// the rows of dt whose contratto starts with that row's codiceContratto and whose product keys
    /// match, and copies the summary values onto every selected row. A dt row matched by several
    /// summary rows keeps the values of the last one. With a null dtContrattoSintesi only the
    /// columns are added. A missing ISIN for ASU2, ASU3 or GP throws out of this method unwrapped.
    /// </summary>
    private static void AggiungiColonnaTipoProdottoContrattoSintesi(ref DataTable dt, DataTable dtContrattoSintesi)
    {
        // Only TIPOPRODOTTOSINTESI is checked, so the seven columns are added together or not at
        // all; a table that already has it skips the whole block.
        if (!dt.Columns.Contains("TIPOPRODOTTOSINTESI"))
        {
            DataColumn colonnaSintesi = new DataColumn("TIPOPRODOTTOSINTESI", System.Type.GetType("System.String")); 
            dt.Columns.Add(colonnaSintesi);

            colonnaSintesi = new DataColumn("VALORESINTESI", System.Type.GetType("System.Double")); 
            dt.Columns.Add(colonnaSintesi);

            colonnaSintesi = new DataColumn("CTVSINTESI", System.Type.GetType("System.Double")); 
            dt.Columns.Add(colonnaSintesi);

            colonnaSintesi = new DataColumn("DATASOTTOSCRIZIONESINTESI", System.Type.GetType("System.String")); 
            dt.Columns.Add(colonnaSintesi);

            colonnaSintesi = new DataColumn("PERFORMANCEYTDSINTESI", System.Type.GetType("System.Double")); 
            dt.Columns.Add(colonnaSintesi);
            
            colonnaSintesi = new DataColumn("PERFORMANCEDSSINTESI", System.Type.GetType("System.Double")); 
            dt.Columns.Add(colonnaSintesi);

            colonnaSintesi = new DataColumn("ISIN_ASU2", System.Type.GetType("System.String")); 
            dt.Columns.Add(colonnaSintesi);
        }        

        StringBuilder strSelect = new StringBuilder();

        if (dtContrattoSintesi != null)
        {
            foreach (DataRow dr in dtContrattoSintesi.Rows)
            {
                // The contract key is a prefix match: codiceContratto 123 yields (contratto like
                // '123%'), which also selects contratto 1234. The trailing 'and' leaves the
                // expression open, so the switch below must always append a clause.
                strSelect.Append("(contratto like '");
                strSelect.Append(dr["codiceContratto"].ToString());
                strSelect.Append("%') and ");

                // Each product family matches on a different set of keys. A family not listed
                // below has no keys to match on, so it fills no position.
                switch (dr["TIPOPRODOTTO"].ToString())
                {
                    case "FI":
                    case "GE":
                    case "GP":
                    case "ASUL":
                    case "ASU1":
                    case "ASU2":
                    case "ASU3":
                    case "ASVI":
                    case "ASCM":
                    case "CC":
                        // CodiceInterno and codicesottoprodotto get no wildcard, so each like
                        // compares the whole value, and an empty key also admits null. Example for
                        // codiceInterno A1 and an empty codicesottoProdotto: (CodiceInterno like
                        // 'A1' ) AND (codicesottoprodotto like ''  OR codicesottoprodotto is null
                        // ).
                        strSelect.Append("(CodiceInterno like '");
                        strSelect.Append(dr["codiceInterno"].ToString());
                        strSelect.Append("' ");
                        if (dr["codiceInterno"].ToString() == "") strSelect.Append(" OR CodiceInterno is null ");
                        strSelect.Append(") AND ");
                        strSelect.Append("(codicesottoprodotto like '");
                        strSelect.Append(dr["codicesottoProdotto"].ToString());
                        strSelect.Append("' ");
                        if (dr["codicesottoProdotto"].ToString() == "") strSelect.Append(" OR codicesottoprodotto is null ) "); else strSelect.Append(" ) ");
                        // These three families also need an exact codiceisin match. A null or
                        // whitespace-only ISIN builds no filter and stops the whole update with an
                        // exception that carries the row's codes and CTV.
                        if (dr["TIPOPRODOTTO"].ToString() == "ASU2" || dr["TIPOPRODOTTO"].ToString() == "ASU3" || dr["TIPOPRODOTTO"].ToString() == "GP")
                        {
                            if (dr["ISIN"] == DBNull.Value || dr["ISIN"].ToString().Trim() ==  "")
                            {
                                string strErr = "Errore da GlobalPosition : ISIN non valorizzato per prodotto skandia, impossibile eseguire il match con le info del DB.\n Info da WS : \n CodInterno=" + dr["codiceInterno"].ToString() + "\n CodSottoprodotto=" + dr["codicesottoProdotto"].ToString() + "\n CTV=" + dr["CTV"].ToString();
                                throw new Exception(strErr);
                            }
                            strSelect.Append(" AND codiceisin = '").Append(dr["ISIN"].ToString()).Append("'");
                        }
                        break;
                    case "DT":
                        // Unlike the families above, DT matches CodiceInterno, conto and rubricato
                        // by prefix, each with a trailing %, and each empty key also accepts null.
                        strSelect.Append("(CodiceInterno like '");
                        strSelect.Append(dr["codiceInterno"].ToString());
                        strSelect.Append("%' ");
                        if (dr["codiceInterno"].ToString() == "") strSelect.Append(" OR CodiceInterno is null ");
                        strSelect.Append(") AND ");

                        strSelect.Append("(conto like '");
                        strSelect.Append(dr["conto"].ToString());
                        strSelect.Append("%' ");
                        if (dr["conto"].ToString() == "") strSelect.Append(" OR conto is null ");
                        strSelect.Append(") AND ");

                        strSelect.Append("(rubricato like '");
                        strSelect.Append(dr["rubricato"].ToString());
                        strSelect.Append("%' ");
                        if (dr["rubricato"].ToString() == "") strSelect.Append(" OR rubricato is null ");
                        strSelect.Append(")");
                        break;

                    case "ASD":
                        // ASD matches on CodiceInterno alone, as a whole value, with null accepted
                        // when the key is empty.
                        strSelect.Append("(CodiceInterno like '");
                        strSelect.Append(dr["codiceInterno"].ToString());
                        strSelect.Append("' ");
                        if (dr["codiceInterno"].ToString() == "")
                            strSelect.Append(" OR CodiceInterno is null) ");
                        else
                            strSelect.Append(" ) ");
                        break;

                    case "GES":
                        // GES matches codicemaf and CodiceInterno as whole values, each admitting
                        // null when its key is empty.
                        strSelect.Append("(codicemaf like '");
                        strSelect.Append(dr["codiceMaf"].ToString());
                        strSelect.Append("' ");
                        if (dr["codiceMaf"].ToString() == "") strSelect.Append(" OR codicemaf is null ");
                        strSelect.Append(") AND ");

                        strSelect.Append("(CodiceInterno like '");
                        strSelect.Append(dr["codiceInterno"].ToString());
                        strSelect.Append("' ");
                        if (dr["codiceInterno"].ToString() == "") strSelect.Append(" OR CodiceInterno is null ) "); else strSelect.Append(" ) ");
                        break;

                    default:
                        // Appending false completes the expression left open by the trailing
                        // 'and'. Select then returns an empty array and the copy below is skipped.
                        strSelect.Append("false");
                        break;
                }

                DataRow[] drs = dt.Select(strSelect.ToString());
                if (drs.Length > 0)
                {
                    // Every selected row receives the same seven values, and DBNull values from
                    // the summary row are stored as DBNull.
                    foreach (DataRow drUpdated in drs)
                    {
                        // Values are stored unconverted. VALORE, CTV and the two returns must be
                        // convertible to Double for the typed columns, and DataDiSottoscrizione
                        // goes into a String column.
                        drUpdated["TIPOPRODOTTOSINTESI"] = dr["TIPOPRODOTTO"];
                        drUpdated["VALORESINTESI"] = dr["VALORE"];
                        drUpdated["CTVSINTESI"] = dr["CTV"];
                        drUpdated["DATASOTTOSCRIZIONESINTESI"] = dr["DataDiSottoscrizione"];
                        drUpdated["PERFORMANCEYTDSINTESI"] = dr["RendimentoDaInizioAnno"];
                        drUpdated["PERFORMANCEDSSINTESI"] = dr["RendimentoDaSottoscrizione"];
                        drUpdated["ISIN_ASU2"] = dr["ISIN"];
                    }
                }
                // Empties the builder so the next summary row starts a fresh filter; without it
                // each filter would carry all earlier clauses.
                strSelect.Length = 0;
            }
        }        
    }
    
    /// <summary>
    /// Builds the request with positions grouped by DESCR_GRUPPO, under one root ptf named
    /// TOTALEPRODOTTIALTRIISTITUTI. Each distinct group becomes a profile node. Each distinct
    /// product within it (NOMEPRODOTTO, ASSETID and the catalog flag) becomes a product node
    /// holding one or more saldo entries, and its descrizione collects the ID of every row it
    /// covers, each followed by a pipe.
    /// </summary>
    private static messaggioType CreaRichiestaVaRPortafoglioSezioneS48PerTipoProdotto(DataTable dtRichiesta)
    {
        messaggioType richiesta = new messaggioType();

        DataTable dtRaggruppato_1 = null;
        DataTable dtRaggruppato_2 = null;
        try
        {
            string strChiave_1_Corrente = "";            

            string idAgente = "";
            string strCodiceRete = "";

            string strCodFis = "";
            string strCodApplicazione = "";
            int intVersioneDBSimpb = 0;

            decimal decControValoreTotASUL = 0;

            // A missing TIPOPRODOTTOASUL setting makes AppSettings return null and ToString throw,
            // which fails the build before any node exists.
            string CostanteASUL = ConfigurationManager.AppSettings["TIPOPRODOTTOASUL"].ToString().Trim().ToUpper();

            // ToTable(true, ...) returns the distinct combinations of the named columns from the
            // default view: first the list of profiles, then the list of products with their
            // group. Example: rows (G1, P1, A1, false) twice and (G1, P2, A2, true) give one
            // profile G1 and two products.
            dtRaggruppato_1 = dtRichiesta.DefaultView.ToTable(true, "DESCR_GRUPPO");
            dtRaggruppato_2 = dtRichiesta.DefaultView.ToTable(true, "DESCR_GRUPPO", "NOMEPRODOTTO", "ASSETID", "Prod_non_in_catalogo");

            richiesta = new messaggioType();            
            headerMessaggioType headerM = new headerMessaggioType();			
			bodyMessaggioType bodyM = new bodyMessaggioType();			           			         
            richiestaType richiestaT = new richiestaType();
			
            // Header and body are attached to the message first, and the body's item is the
            // richiesta whose item becomes the VaR request, so later assignments fill objects
            // already in the tree.
            bodyM.Item = richiestaT;
            richiesta.headerMessaggio = headerM;
            richiesta.bodyMessaggio = bodyM;
            
            // headerMessaggio
            headerM.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();			
			headerM.ip = ConfigurationManager.AppSettings["IP"].ToString();
						
            // richiestaVarPortafoglio
            richiestaVaRPortafoglioType varPortafoglio = new richiestaVaRPortafoglioType();
            richiestaT.Item = varPortafoglio;
            varPortafoglio.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            varPortafoglio.alphaSpecified = true;
            varPortafoglio. hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            varPortafoglio.hpSpecified = true;  

            // Each extended property is read only when present and otherwise keeps its default. A
            // VERSIONEDATABASESIMPB value that is not an integer makes int.Parse throw.
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAGENTE")) idAgente = dtRichiesta.ExtendedProperties["CODICEAGENTE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICERETE")) strCodiceRete = dtRichiesta.ExtendedProperties["CODICERETE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEFISCALE")) strCodFis = dtRichiesta.ExtendedProperties["CODICEFISCALE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAPPLICAZIONE")) strCodApplicazione = dtRichiesta.ExtendedProperties["CODICEAPPLICAZIONE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("VERSIONEDATABASESIMPB")) intVersioneDBSimpb = int.Parse(dtRichiesta.ExtendedProperties["VERSIONEDATABASESIMPB"].ToString());

            // ptf VARPORTAFOGLIO
            ptfType VarPtf = new ptfType();
            VarPtf.descrizione = "TOTALEPRODOTTIALTRIISTITUTI"; 

            // The profile keeps DESCR_GRUPPO exactly as read, while the matching key is trimmed
            // and upper-cased, so products attach by group equality that ignores case and outer
            // spaces.
            foreach (DataRow drPROFILO in dtRaggruppato_1.Rows)	// PROFILO - CONTO
            {
                ptfType Profilo = new ptfType();
                Profilo.descrizione = drPROFILO["DESCR_GRUPPO"].ToString();
                strChiave_1_Corrente = drPROFILO["DESCR_GRUPPO"].ToString().Trim().ToUpper();

                foreach (DataRow dr_ProdottoCorrente in dtRaggruppato_2.Rows)
                {					
					string strDESCR_GRUPPO = dr_ProdottoCorrente["DESCR_GRUPPO"].ToString().Trim().ToUpper();
					// A DBNull catalog flag makes Convert.ToBoolean throw, so every request row
					// needs Prod_non_in_catalogo set.
					bool blnProd_non_in_catalogo = System.Convert.ToBoolean(dr_ProdottoCorrente["Prod_non_in_catalogo"]);
                    
					if (strChiave_1_Corrente.Equals(strDESCR_GRUPPO))
                    {
                        ptfType AggrProd = new ptfType();

                        // Catalog products may be collapsed into a single saldo; products outside
                        // the catalog go to the last branch, which emits one saldo per row.
                        if (!blnProd_non_in_catalogo)
						{
							string strWhere = "";
							// Single quotes are doubled so the values stay literals inside the
							// Compute and Select expression.
							strWhere += " ASSETID = '" + dr_ProdottoCorrente["ASSETID"].ToString().Replace("'", "''") + "'";
							strWhere += " and NOMEPRODOTTO = '" + dr_ProdottoCorrente["NOMEPRODOTTO"].ToString().Replace("'", "''") + "'";
							strWhere += " and DESCR_GRUPPO = '" + dr_ProdottoCorrente["DESCR_GRUPPO"].ToString().Replace("'", "''") + "'";

							// Sum over an empty or all-null selection yields DBNull, handled below
							// as zero. Example: CONTROVALORE 100 and 250.5 on two matching rows
							// give 350.5.
							object objSommaControValoreTot = dtRichiesta.Compute("Sum(CONTROVALORE)", strWhere);
							DataRow[] drProdCorrenti = dtRichiesta.Select(strWhere);

							string strCodiceAdeguatezza = "";
							// Only the first matching row's CODICEADEGUATEZZA decides the path. A
							// non-empty code collapses all rows into one saldo, while an empty or
							// null one keeps one saldo per row.
							if (drProdCorrenti != null && drProdCorrenti.Length > 0 && drProdCorrenti[0]["CODICEADEGUATEZZA"] != DBNull.Value)
								strCodiceAdeguatezza = drProdCorrenti[0]["CODICEADEGUATEZZA"].ToString();

							if (strCodiceAdeguatezza != "")
							{
								string strCODICEISIN = "";
								string strCODICEMAF = "";
								string strCODICESOTTOPRODOTTO = "";
								string strCODICEINTERNO = "";
								
								// Each code ends up with the value from the last row where it is
								// not null, so when rows differ the single saldo's key can mix
								// values from different rows.
								foreach (DataRow dr in drProdCorrenti)    // PRODOTTO
								{
									// IDs of all selected rows accumulate in order, e.g. IDs 7 and
									// 9 give 7|9|.
									AggrProd.descrizione += dr["ID"].ToString() + "|";

								if (dr["CODICEADEGUATEZZA"] != DBNull.Value)
									strCodiceAdeguatezza = dr["CODICEADEGUATEZZA"].ToString();

								if (dr["CODICEISIN"] != DBNull.Value)
									strCODICEISIN = dr["CODICEISIN"].ToString();

								if (dr["CODICEMAF"] != DBNull.Value)
									strCODICEMAF = dr["CODICEMAF"].ToString();

								if (dr["CODICESOTTOPRODOTTO"] != DBNull.Value)
									strCODICESOTTOPRODOTTO = dr["CODICESOTTOPRODOTTO"].ToString();

                                if (dr["CODICEINTERNO"] != DBNull.Value)
                                    strCODICEINTERNO = dr["CODICEINTERNO"].ToString();
								}

								saldoType Saldo = new saldoType();

								// valore and valoreCtv both carry the same summed amount.
								if (objSommaControValoreTot == DBNull.Value)
								{
									Saldo.valore = 0;
									Saldo.valoreCtv = 0;
								}
								else
								{
									Saldo.valore = Convert.ToDouble(objSommaControValoreTot);
									Saldo.valoreCtv = Convert.ToDouble(objSommaControValoreTot);
								}
            		
								Saldo.valoreCtvSpecified = true;

								ProdottiKeyType prodotto = new ProdottiKeyType();
                				// Every key field is set to a string, empty when no selected row
                				// had a value.
                				if (strCodiceAdeguatezza != "") prodotto.codiceAdeguatezza = strCodiceAdeguatezza; else prodotto.codiceAdeguatezza = "";
                				if (strCODICEISIN != "") prodotto.codiceIsin = strCODICEISIN; else prodotto.codiceIsin = "";
            				    if (strCODICEMAF != "") prodotto.codiceMaf = strCODICEMAF; else prodotto.codiceMaf = "";
            				    if (strCODICESOTTOPRODOTTO != "") prodotto.codiceSottoprodotto = strCODICESOTTOPRODOTTO; else prodotto.codiceSottoprodotto = "";
                                if (strCODICEINTERNO != "") prodotto.codiceInterno = strCODICEINTERNO; else prodotto.codiceInterno = "";

								Saldo.chiave = prodotto;

								AggrProd.AddSaldo(Saldo);
							}
							else
							{
								// Rows are matched by plain string equality on group, product name
								// and asset id, compared as read without trimming or upper-casing,
								// so a row differing only in case or spaces does not match.
								foreach (DataRow drProdotto in dtRichiesta.Rows) // PRODOTTO
								{
									if (dr_ProdottoCorrente["DESCR_GRUPPO"].ToString() == drProdotto["DESCR_GRUPPO"].ToString() &&
										dr_ProdottoCorrente["NOMEPRODOTTO"].ToString() == drProdotto["NOMEPRODOTTO"].ToString() &&
										dr_ProdottoCorrente["ASSETID"].ToString() == drProdotto["ASSETID"].ToString())
									{
										AggrProd.descrizione += drProdotto["ID"].ToString() + "|";
                        
										saldoType Saldo = new saldoType();

										// With a null CONTROVALORE, valore and valoreCtv stay at
										// saldoType's defaults, yet valoreCtvSpecified is still
										// set to true. Converting through ToString parses the text
										// with the current culture.
										if (drProdotto["CONTROVALORE"] != DBNull.Value)
										{
											Saldo.valore = Convert.ToDouble(drProdotto["CONTROVALORE"].ToString());
										}
										if (drProdotto["CONTROVALORE"] != DBNull.Value)
										{
											Saldo.valoreCtv = Convert.ToDouble(drProdotto["CONTROVALORE"].ToString());
										}
										Saldo.valoreCtvSpecified = true;

										ProdottiKeyType prodotto = new ProdottiKeyType();

										if (drProdotto["CODICEADEGUATEZZA"] != DBNull.Value)
											prodotto.codiceAdeguatezza = drProdotto["CODICEADEGUATEZZA"].ToString();
										else
											prodotto.codiceAdeguatezza ="";

										if (drProdotto["CODICEISIN"] != DBNull.Value)
											prodotto.codiceIsin = drProdotto["CODICEISIN"].ToString();
										else
											prodotto.codiceIsin = "";

										if (drProdotto["CODICEMAF"] != DBNull.Value)
											prodotto.codiceMaf = drProdotto["CODICEMAF"].ToString();
										else
											prodotto.codiceMaf = "";

										if (drProdotto["CODICESOTTOPRODOTTO"] != DBNull.Value)
											prodotto.codiceSottoprodotto = drProdotto["CODICESOTTOPRODOTTO"].ToString();
										else
											prodotto.codiceSottoprodotto = "";

										if (drProdotto["CODICEINTERNO"] != DBNull.Value)
											prodotto.codiceInterno = drProdotto["CODICEINTERNO"].ToString();
										else
											prodotto.codiceInterno = "";

										Saldo.chiave = prodotto;

										AggrProd.AddSaldo(Saldo);
									}		
								}
							}
						}
						else
						{
							// Products outside the catalog always take the per-row path, with the
							// same matching and null rules as the fallback above.
							foreach (DataRow drProdotto in dtRichiesta.Rows) // PRODOTTO
							{
								if (dr_ProdottoCorrente["DESCR_GRUPPO"].ToString() == drProdotto["DESCR_GRUPPO"].ToString() &&
									dr_ProdottoCorrente["NOMEPRODOTTO"].ToString() == drProdotto["NOMEPRODOTTO"].ToString() &&
									dr_ProdottoCorrente["ASSETID"].ToString() == drProdotto["ASSETID"].ToString())
								{
									AggrProd.descrizione += drProdotto["ID"].ToString() + "|";

									saldoType Saldo = new saldoType();

									if (drProdotto["CONTROVALORE"] != DBNull.Value)
									{
										Saldo.valore = Convert.ToDouble(drProdotto["CONTROVALORE"].ToString());
									}
									if (drProdotto["CONTROVALORE"] != DBNull.Value)
									{
										Saldo.valoreCtv = Convert.ToDouble(drProdotto["CONTROVALORE"].ToString());
									}
									Saldo.valoreCtvSpecified = true;

									ProdottiKeyType prodotto = new ProdottiKeyType();

									if (drProdotto["CODICEADEGUATEZZA"] != DBNull.Value)
										prodotto.codiceAdeguatezza = drProdotto["CODICEADEGUATEZZA"].ToString();
									else
										prodotto.codiceAdeguatezza ="";

									if (drProdotto["CODICEISIN"] != DBNull.Value)
										prodotto.codiceIsin = drProdotto["CODICEISIN"].ToString();
									else
										prodotto.codiceIsin = "";

									if (drProdotto["CODICEMAF"] != DBNull.Value)
										prodotto.codiceMaf = drProdotto["CODICEMAF"].ToString();
									else
										prodotto.codiceMaf = "";

									if (drProdotto["CODICESOTTOPRODOTTO"] != DBNull.Value)
										prodotto.codiceSottoprodotto = drProdotto["CODICESOTTOPRODOTTO"].ToString();
									else
										prodotto.codiceSottoprodotto = "";

									if (drProdotto["CODICEINTERNO"] != DBNull.Value)
										prodotto.codiceInterno = drProdotto["CODICEINTERNO"].ToString();
									else
										prodotto.codiceInterno = "";

									Saldo.chiave = prodotto;

									AggrProd.AddSaldo(Saldo);
								}		
							}
						}
             
						// A product node is attached only when at least one row matched and added
						// its ID, so an empty node is dropped. AddChildSaldoToAggregate runs
						// before the node joins the profile.
						if(AggrProd.descrizione != "" && AggrProd.descrizione != null)
						{
							AggrProd.AddChildSaldoToAggregate();
							Profilo.AddAggregato(AggrProd);
						}
                    }
                }	// AggrProd
                
				// Runs only after the inner loop has attached every product of this group, and
				// before the profile joins the root.
				Profilo.AddChildToAggregate(); //CHIUDO PROFILO
                VarPtf.AddAggregato(Profilo);
            }

           
            // The root is closed and added once, after all profiles. A request table with no rows
            // still yields a root with no profiles.
            VarPtf.AddChildToAggregate(); //CHIUDO VARPORTAFOGLIO
            varPortafoglio.Add(VarPtf);

			varPortafoglio.AddChildToAggregate(); //CHIUDO RICHIESTAVARPORTAFOGLIO
        }
        catch (Exception ex)
        {            
            // The inner exception is kept as the cause, or ex itself when it has none.
            throw new Exception(ex.Message + "; Metodo: CreaRichiestaVaRPortafoglioSezioneS48PerTipoProdotto", ex.InnerException ?? ex);
        }  
        // Reached only when the build completes; any failure leaves through the catch instead.
        return richiesta;
    }

    /// <summary>
    /// Builds the same request as the product grouping but with an extra intermediary level. The
    /// root TOTALEINTERMEDIARIALTRIISTITUTI holds one node per distinct NOMEBANCATERZA, each
    /// holding one profile per DESCR_GRUPPO seen with that bank, each holding product nodes. Rows
    /// are also matched on the bank name, so the same product held at two banks gives two separate
    /// product nodes.
    /// </summary>
    private static messaggioType CreaRichiestaVaRPortafoglioSezioneS48PerIntermediario(DataTable dtRichiesta)
    {
        messaggioType richiesta = new messaggioType();
		headerMessaggioType headerM;
		bodyMessaggioType bodyM;
		richiestaType richiestaT;
		richiestaVaRPortafoglioType varPortafoglio;

		// Node, saldo and key variables are declared once and reassigned on each pass, so every
		// iteration creates a fresh instance before filling it.
		ptfType VarPtf = null;
		ptfType aggrInt;
		ptfType Profilo;
		saldoType Saldo;
        ProdottiKeyType prodotto;

        ptfType aggrProd;

        DataTable dtRaggruppato_1 = null;
        DataTable dtRaggruppato_2 = null;
        DataTable dtRaggruppato_3 = null;
        try
        {
            string strChiave_1_Corrente = "";
            string strChiave_2_Corrente = "";

            string idAgente = "";
            string strCodiceRete = "";

            string strCodFis = "";
            string strCodApplicazione = "";
            int intVersioneDBSimpb = 0;

            bool blnProd_non_in_catalogo = false;

            // Three distinct lists drive three nested loops: banks, (group, bank) pairs, and
            // products with their bank, group and catalog flag. Each inner loop scans its whole
            // list and keeps only rows matching the current keys.
            dtRaggruppato_1 = dtRichiesta.DefaultView.ToTable(true, "NOMEBANCATERZA");
            dtRaggruppato_2 = dtRichiesta.DefaultView.ToTable(true, "DESCR_GRUPPO", "NOMEBANCATERZA");
            dtRaggruppato_3 = dtRichiesta.DefaultView.ToTable(true, "NOMEBANCATERZA", "DESCR_GRUPPO", "NOMEPRODOTTO", "ASSETID", "Prod_non_in_catalogo");

            richiesta = new messaggioType();			
			
            headerM = new headerMessaggioType();			
			
            bodyM = new bodyMessaggioType();			
			
            richiestaT = new richiestaType();
			
            bodyM.Item = richiestaT;
            richiesta.headerMessaggio = headerM;
            richiesta.bodyMessaggio = bodyM;

            // headerMessaggio
            headerM.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();			
			headerM.ip = ConfigurationManager.AppSettings["IP"].ToString();			
						
            // richiestaVarPortafoglio
            varPortafoglio = new richiestaVaRPortafoglioType();			

            richiestaT.Item = varPortafoglio;
            varPortafoglio.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            varPortafoglio.alphaSpecified = true;
            varPortafoglio.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            varPortafoglio.hpSpecified = true; 
            
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAGENTE")) idAgente = dtRichiesta.ExtendedProperties["CODICEAGENTE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICERETE")) strCodiceRete = dtRichiesta.ExtendedProperties["CODICERETE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEFISCALE")) strCodFis = dtRichiesta.ExtendedProperties["CODICEFISCALE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAPPLICAZIONE")) strCodApplicazione = dtRichiesta.ExtendedProperties["CODICEAPPLICAZIONE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("VERSIONEDATABASESIMPB")) intVersioneDBSimpb = int.Parse(dtRichiesta.ExtendedProperties["VERSIONEDATABASESIMPB"].ToString());

            // ptf VARPORTAFOGLIO
            VarPtf = new ptfType();
            VarPtf.descrizione = "TOTALEINTERMEDIARIALTRIISTITUTI"; 
            
            foreach (DataRow drINTERMEDIARIO in dtRaggruppato_1.Rows)	// INTERMEDIARIO
            {				
				// AggrInt
                aggrInt = new ptfType();
                aggrInt.descrizione = drINTERMEDIARIO["NOMEBANCATERZA"].ToString();
                strChiave_1_Corrente = drINTERMEDIARIO["NOMEBANCATERZA"].ToString().Trim().ToUpper();
								
				foreach (DataRow drPROFILO in dtRaggruppato_2.Rows)	// PROFILO - CONTO
				{
				    // Bank names are compared trimmed and upper-cased, so a profile is attached
				    // under the bank node whose name matches in that form.
				    if (strChiave_1_Corrente == drPROFILO["NOMEBANCATERZA"].ToString().Trim().ToUpper())
				    {					    
                        strChiave_2_Corrente = drPROFILO["DESCR_GRUPPO"].ToString().Trim().ToUpper();

                        Profilo = new ptfType();
                        // Profilo
                        Profilo.descrizione = drPROFILO["DESCR_GRUPPO"].ToString().Trim().ToUpper();

                        foreach (DataRow drProdotto in dtRaggruppato_3.Rows)	// PRODOTTO
                        {							

							string strDESCR_GRUPPO = drProdotto["DESCR_GRUPPO"].ToString().Trim().ToUpper();
							string strNOMEBANCATERZA = drProdotto["NOMEBANCATERZA"].ToString().Trim().ToUpper();
							string strNOMEPRODOTTO = drProdotto["NOMEPRODOTTO"].ToString().Trim().ToUpper();
							string strASSETID = drProdotto["ASSETID"].ToString().Trim().ToUpper();
							// The four keys are normalized once per product row and reused both
							// for the parent match and for the per-row scans below.
							blnProd_non_in_catalogo = System.Convert.ToBoolean(drProdotto["Prod_non_in_catalogo"]);
                            
						    // A product belongs here only when both its group and its bank equal
						    // the current keys in trimmed, upper-case form.
						    if (strDESCR_GRUPPO == strChiave_2_Corrente && strNOMEBANCATERZA == strChiave_1_Corrente)
						    {
							// AggrProd								
								aggrProd = new ptfType();

								if (!blnProd_non_in_catalogo)
								{
									 string strWhere = "";
									// The filter adds NOMEBANCATERZA to the three keys of the
									// product grouping, so the sum covers only this bank's rows.
									// It compares values as read, while the per-row scans below
									// compare trimmed, upper-cased values.
									strWhere += " NOMEBANCATERZA = '" + drProdotto["NOMEBANCATERZA"].ToString().Replace("'", "''") + "'";
									strWhere += " and ASSETID = '" + drProdotto["ASSETID"].ToString().Replace("'", "''") + "'";
									strWhere += " and NOMEPRODOTTO = '" + drProdotto["NOMEPRODOTTO"].ToString().Replace("'", "''") + "'";
									strWhere += " and DESCR_GRUPPO = '" + drProdotto["DESCR_GRUPPO"].ToString().Replace("'", "''") + "'";

									// Sum yields DBNull when no selected row has a CONTROVALORE,
									// which becomes zero below.
									object objSommaControValoreTot = dtRichiesta.Compute("Sum(CONTROVALORE)", strWhere);
									DataRow[] drProdCorrenti = dtRichiesta.Select(strWhere);

									string strCodiceAdeguatezza = "";
									if (drProdCorrenti != null && drProdCorrenti.Length > 0 && drProdCorrenti[0]["CODICEADEGUATEZZA"] != DBNull.Value)
										strCodiceAdeguatezza = drProdCorrenti[0]["CODICEADEGUATEZZA"].ToString();

									// As in the product grouping, the first selected row's
									// CODICEADEGUATEZZA chooses between one summed saldo and one
									// saldo per row.
									if (strCodiceAdeguatezza !=  "")
									{
										string strCODICEISIN = "";
										string strCODICEMAF = "";
										string strCODICESOTTOPRODOTTO = "";
										string strCODICEINTERNO = "";
										
										// Later rows overwrite each code when not null, so the key
										// holds the last non-null value of each code.
										foreach (DataRow dr in drProdCorrenti)    // PRODOTTO
										{
											aggrProd.descrizione += dr["ID"].ToString() + "|";

											if (dr["CODICEADEGUATEZZA"] != DBNull.Value)
												strCodiceAdeguatezza = dr["CODICEADEGUATEZZA"].ToString();

											if (dr["CODICEISIN"] != DBNull.Value)
												strCODICEISIN = dr["CODICEISIN"].ToString();

											if (dr["CODICEMAF"] != DBNull.Value)
												strCODICEMAF = dr["CODICEMAF"].ToString();

											if (dr["CODICESOTTOPRODOTTO"] != DBNull.Value)
												strCODICESOTTOPRODOTTO = dr["CODICESOTTOPRODOTTO"].ToString();

											if (dr["CODICEINTERNO"] != DBNull.Value)
												strCODICEINTERNO = dr["CODICEINTERNO"].ToString();
										}

										Saldo = new saldoType();            		

										if (objSommaControValoreTot == DBNull.Value)
										{
											Saldo.valore = 0;
											Saldo.valoreCtv = 0;
										}
										else
										{
											Saldo.valore = Convert.ToDouble(objSommaControValoreTot);
											Saldo.valoreCtv = Convert.ToDouble(objSommaControValoreTot);
										}
            		
										Saldo.valoreCtvSpecified = true;

										prodotto = new ProdottiKeyType();
                				        if (strCodiceAdeguatezza != "") prodotto.codiceAdeguatezza = strCodiceAdeguatezza; else prodotto.codiceAdeguatezza = "";
                				        if (strCODICEISIN != "") prodotto.codiceIsin = strCODICEISIN; else prodotto.codiceIsin = "";
            				            if (strCODICEMAF != "") prodotto.codiceMaf = strCODICEMAF; else prodotto.codiceMaf = "";
            				            if (strCODICESOTTOPRODOTTO != "") prodotto.codiceSottoprodotto = strCODICESOTTOPRODOTTO; else prodotto.codiceSottoprodotto = "";
                                        if (strCODICEINTERNO != "") prodotto.codiceInterno = strCODICEINTERNO; else prodotto.codiceInterno = "";

										Saldo.chiave = prodotto;

										aggrProd.AddSaldo(Saldo);
									}
									else
									{
										// Fallback for a catalog product whose first row has no
										// suitability code: one saldo per row, matched on the four
										// normalized keys.
										foreach (DataRow drPRODOTTO in dtRichiesta.Rows) // PRODOTTO
										{
											if (strNOMEBANCATERZA == drPRODOTTO["NOMEBANCATERZA"].ToString().Trim().ToUpper() &&
												strDESCR_GRUPPO == drPRODOTTO["DESCR_GRUPPO"].ToString().Trim().ToUpper() &&
                                                strNOMEPRODOTTO == drPRODOTTO["NOMEPRODOTTO"].ToString().Trim().ToUpper() &&
												strASSETID == drPRODOTTO["ASSETID"].ToString().Trim().ToUpper())
											{
												aggrProd.descrizione += drPRODOTTO["ID"].ToString() + "|";                            
            
												Saldo = new saldoType();

												// A null CONTROVALORE leaves valore and valoreCtv at
												// saldoType's defaults, while valoreCtvSpecified is
												// still set to true.
												if (drPRODOTTO["CONTROVALORE"] != DBNull.Value)
												{
													Saldo.valore = Convert.ToDouble(drPRODOTTO["CONTROVALORE"].ToString());
												}

												if (drPRODOTTO["CONTROVALORE"] != DBNull.Value)
												{
													Saldo.valoreCtv = Convert.ToDouble(drPRODOTTO["CONTROVALORE"].ToString());
												}
												Saldo.valoreCtvSpecified = true;

												prodotto = new ProdottiKeyType();

												if (drPRODOTTO["CODICEADEGUATEZZA"] != DBNull.Value)
													prodotto.codiceAdeguatezza = drPRODOTTO["CODICEADEGUATEZZA"].ToString();
												else
													prodotto.codiceAdeguatezza ="";

												if (drPRODOTTO["CODICEISIN"] != DBNull.Value)
													prodotto.codiceIsin = drPRODOTTO["CODICEISIN"].ToString();
												else
													prodotto.codiceIsin = "";

												if (drPRODOTTO["CODICEMAF"] != DBNull.Value)
													prodotto.codiceMaf = drPRODOTTO["CODICEMAF"].ToString();
												else
													prodotto.codiceMaf = "";

												if (drPRODOTTO["CODICESOTTOPRODOTTO"] != DBNull.Value)
													prodotto.codiceSottoprodotto = drPRODOTTO["CODICESOTTOPRODOTTO"].ToString();
												else
													prodotto.codiceSottoprodotto = "";

												if (drPRODOTTO["CODICEINTERNO"] != DBNull.Value)
													prodotto.codiceInterno = drPRODOTTO["CODICEINTERNO"].ToString();
												else
													prodotto.codiceInterno = "";
												
												Saldo.chiave = prodotto;

												aggrProd.AddSaldo(Saldo);
											}		
										}
									}
								}
								else
								{
									// Products outside the catalog skip the summing and always get
									// one saldo per matching row.
									foreach (DataRow drPRODOTTO in dtRichiesta.Rows) // PRODOTTO NON IN CATALOGO
									{
										if (strNOMEBANCATERZA == drPRODOTTO["NOMEBANCATERZA"].ToString().Trim().ToUpper() &&
											strDESCR_GRUPPO == drPRODOTTO["DESCR_GRUPPO"].ToString().Trim().ToUpper() &&
											strNOMEPRODOTTO == drPRODOTTO["NOMEPRODOTTO"].ToString().Trim().ToUpper() &&
									    	strASSETID == drPRODOTTO["ASSETID"].ToString().Trim().ToUpper())
										{
											aggrProd.descrizione += drPRODOTTO["ID"].ToString() + "|";
			
											Saldo = new saldoType();

											if (drPRODOTTO["CONTROVALORE"] != DBNull.Value)
											{
												Saldo.valore = Convert.ToDouble(drPRODOTTO["CONTROVALORE"].ToString());
											}

											if (drPRODOTTO["CONTROVALORE"] != DBNull.Value)
											{
												Saldo.valoreCtv = Convert.ToDouble(drPRODOTTO["CONTROVALORE"].ToString());
											}      
											Saldo.valoreCtvSpecified = true;

											prodotto = new ProdottiKeyType();

											if (drPRODOTTO["CODICEADEGUATEZZA"] != DBNull.Value)
												prodotto.codiceAdeguatezza = drPRODOTTO["CODICEADEGUATEZZA"].ToString();
											else
												prodotto.codiceAdeguatezza ="";

											if (drPRODOTTO["CODICEISIN"] != DBNull.Value)
												prodotto.codiceIsin = drPRODOTTO["CODICEISIN"].ToString();
											else
												prodotto.codiceIsin = "";

											if (drPRODOTTO["CODICEMAF"] != DBNull.Value)
												prodotto.codiceMaf = drPRODOTTO["CODICEMAF"].ToString();
											else
												prodotto.codiceMaf = "";

											if (drPRODOTTO["CODICESOTTOPRODOTTO"] != DBNull.Value)
												prodotto.codiceSottoprodotto = drPRODOTTO["CODICESOTTOPRODOTTO"].ToString();
											else
												prodotto.codiceSottoprodotto = "";

											if (drPRODOTTO["CODICEINTERNO"] != DBNull.Value)
												prodotto.codiceInterno = drPRODOTTO["CODICEINTERNO"].ToString();
											else
												prodotto.codiceInterno = "";
												
											Saldo.chiave = prodotto;

											aggrProd.AddSaldo(Saldo);
										}
									}
								}
             
								// Dropped when no row matched. Otherwise it is closed with
								// AddChildSaldoToAggregate and added to the current profile.
								if(aggrProd.descrizione != "" && aggrProd.descrizione != null)
								{
									aggrProd.AddChildSaldoToAggregate();
									Profilo.AddAggregato(aggrProd);
								}
							}
                        }

                        // Every matching profile is added to its bank node, even when none of its
                        // products produced a node.
                        Profilo.AddChildToAggregate(); //CHIUDO PROFILO                             
                        aggrInt.AddAggregato(Profilo);
                    }
				}
                // aggrInt             
                aggrInt.AddChildToAggregate(); //CHIUDO INTERMEDIARIO
                VarPtf.AddAggregato(aggrInt);
			}					
            
            // With no bank rows the loops do nothing, and the root is still closed and added.
            VarPtf.AddChildToAggregate(); //CHIUDO VARPORTAFOGLIO
            varPortafoglio.Add(VarPtf);

            varPortafoglio.AddChildToAggregate(); //CHIUDO RICHIESTAVARPORTAFOGLIO
        }
        catch (Exception ex)
        {            
            // The inner exception is kept as the cause, or ex itself when it has none.
            throw new Exception(ex.Message + "; Metodo: CreaRichiestaVaRPortafoglioSezioneS48PerIntermediario", ex.InnerException ?? ex);
        }
        // Reached only when the build completes; failures are rethrown from the catch with the
        // method name appended.
        return richiesta;
    } 

}
}
