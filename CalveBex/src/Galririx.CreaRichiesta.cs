/*
 * Builds XML request messages for a remote risk-analysis service from DataTables, sends them over
 * XML-RPC and turns the reply back into a messaggioType. CreaRichiesta resets the static
 * per-request state, picks a builder from its first two arguments, serializes the built message
 * with code page 1252, posts it through an IGalririx proxy configured from app settings, then
 * deserializes the reply and hands it to SetVarpConCoperturaZero. The builders read the header,
 * alpha and hp from configuration and group the rows of the request table by area. Unit-linked
 * rows are expanded through GlobalPositionWS into the balances of their underlying contract. The
 * static fields are set per call and belong to the class rather than to one request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.Text;
using CookComputing.XmlRpc;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Web;


namespace CalveBex
{
public partial class Galririx
{
    /// <summary>
    /// Reassigned by initializeTabellaAsset at the start of every CreaRichiesta call, so it holds
    /// the table built for the latest request.
    /// </summary>
    private static Dictionary<string, List<AssetClass>> DettaglioAsset;

    /// <summary>
    /// Decodes with code page 1252, matching the encoding the serializer writes;
    /// both directions must use the same code page or accented characters will not survive the
    /// round trip.
    /// </summary>
    private static string Windows1252ByteArrayToString(byte[] characters)
    {

        Encoding encoding = Encoding.GetEncoding(1252);
        return encoding.GetString(characters);
    }


    /// <summary>
    /// Inverse of Windows1252ByteArrayToString. Characters that code page 1252 lacks cannot be kept
    /// as they are when encoded.
    /// </summary>
    private static byte[] StringToWindows1252ByteArray(string pXmlString)
    {
        Encoding encoding = Encoding.GetEncoding(1252);
        return encoding.GetBytes(pXmlString);
    }


    /// <summary>
    /// Effettua la deserializzazione della stringa di input in un oggetto della classe messaggio
    /// </summary>
    private static messaggioType DeserializeMessage(string msgString)
    {
        

        // A new serializer for messaggioType is created on every call.
        XmlSerializer xSer = new XmlSerializer(typeof(messaggioType));

        // The reply string is turned back into 1252 bytes so that the reader, which decodes from
        // the byte stream, sees bytes that match a declaration naming windows-1252.
        MemoryStream memoryStream = new MemoryStream(StringToWindows1252ByteArray(msgString));
        XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream,
        Encoding.GetEncoding(1252));

        // With DtdProcessing.Ignore, a DOCTYPE in the reply is skipped instead of making the
        // reader throw. With a null resolver, no external resource is loaded while reading.
        XmlReaderSettings readerSettings = new XmlReaderSettings();
        readerSettings.DtdProcessing = DtdProcessing.Ignore;
        readerSettings.XmlResolver = null;

        // If the XML does not fit messaggioType, Deserialize throws InvalidOperationException.
        // CreaRichiesta's catch wraps it like any other failure.
        return (messaggioType)xSer.Deserialize(XmlReader.Create(memoryStream, readerSettings));

    }

    /// <summary>
    /// Effettua la serializzazione di un oggetto dato in input in una stringa
    /// </summary>
    public static string SerializeMessage(messaggioType pObject)
    {
        // The writer gets the 1252 encoding, so the XML declaration it emits names that encoding
        // and matches the bytes decoded on the way back.
        MemoryStream memoryStream = new MemoryStream();
        XmlSerializer xs = new XmlSerializer(typeof(messaggioType));
        XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream,
        Encoding.GetEncoding(1252));


        xs.Serialize(xmlTextWriter, pObject);
        // BaseStream is the same MemoryStream created above. ToArray copies its whole content
        // whatever the current Position is.
        memoryStream = (MemoryStream)xmlTextWriter.BaseStream;
        // The bytes are decoded with the same code page they were written in, so accented
        // characters reach the returned string unchanged.
        return Windows1252ByteArrayToString(memoryStream.ToArray());
    }

    /// <summary>
    /// Metodo pledisposto alla creazione del messaggio di richiesta
    /// </summary>
    public static messaggioType CreaRichiesta(params object[] list)
    {
        // Any exception below is rethrown, so the method returns only the deserialized reply.
        messaggioType messaggioRisposta = null;

        try
        {
            messaggioType oMessaggio = new messaggioType();
            DataTable dtArea = new DataTable();
            // The asset table is rebuilt on every request before any builder runs.
            DettaglioAsset = initializeTabellaAsset();
            // The builders set the client and household keys only when the request's table
            // carries them, so a request without them must not keep the previous request's.
            chiaveclientepb = 0;
            chiavenucleo = null;
            // list[0] selects the kind of request. For RICHIESTAVARPORTAFOGLIO, list[1] selects
            // the section, and the remaining elements are cast positionally to DataTable. A wrong
            // type throws InvalidCastException and a short array throws IndexOutOfRangeException;
            // both reach the catch below. An unknown kind or section leaves oMessaggio as an empty
            // messaggioType, which is still serialized and sent.
            switch (list[0].ToString())
            {
                // S23 and S56 are told apart by argument count. With fewer than five elements both
                // take list[2] and list[3]. Otherwise S23 reads list[5], and S56 goes to the
                // _BisCC builder with list[2], list[3] and list[4]. S63 shares the Sezione21
                // builder, and S19 and S19BIS share one builder.
                case "RICHIESTAVARPORTAFOGLIO":
                    if(list[1].ToString()=="S21")  // parametro compresa la chiamata con tipo ponderazione
                        oMessaggio = CreaRichiestaVaRPortafoglioSezione21((DataTable)list[2],(DataTable)list[3]);
                    else if (list[1].ToString() == "S23" && list.Length < 5) // parametro compresa la chiamata con tipo ponderazione
                        oMessaggio = CreaRichiestaVaRPortafoglioSezione23((DataTable)list[2], (DataTable)list[3]);
                    else if (list[1].ToString() == "S23" )
                        oMessaggio = CreaRichiestaVaRPortafoglioSezione23((DataTable)list[2], (DataTable)list[5]);
                    else if (list[1].ToString() == "S56" && list.Length < 5)
                        oMessaggio = CreaRichiestaVaRPortafoglioSezione56((DataTable)list[2], (DataTable)list[3]);
                    else if (list[1].ToString() == "S56")
                        oMessaggio = CreaRichiestaVaRPortafoglioSezione56_BisCC((DataTable)list[2], (DataTable)list[3], (DataTable)list[4]);
                    else if (list[1].ToString() == "TESTGALRIRIX")
                        oMessaggio = CreaRichiestaVaRPortafoglio((DataTable)list[2]);
                    else if (list[1].ToString() == "PATRIMONIOCOMPLESSIVO")
                        oMessaggio = CreaRichiestaPatrimonioComplessivo((DataTable)list[2], (DataTable)list[3], (DataTable)list[4], (DataTable)list[5]);
                    else if (list[1].ToString() == "S19" || list[1].ToString() == "S19BIS")
                        oMessaggio = CreaRichiestaVaRPortafoglioSezione19((DataTable)list[2]);
                    else if (list[1].ToString() == "S48PERTIPOPRODOTTO")
                        oMessaggio = CreaRichiestaVaRPortafoglioSezioneS48PerTipoProdotto((DataTable)list[2]);
                    else if (list[1].ToString() == "S48PERINTERMEDIARIO")
                        oMessaggio = CreaRichiestaVaRPortafoglioSezioneS48PerIntermediario((DataTable)list[2]);
                    else if (list[1].ToString() == "S63")
                        oMessaggio = CreaRichiestaVaRPortafoglioSezione21((DataTable)list[2], (DataTable)list[3]);  // stessa costruzione della 21
                    else if (list[1].ToString() == "S44")
                        oMessaggio = CreaRichiestaVaRPortafoglioSezioneS44((DataTable)list[2], (DataTable)list[3]);  
                    else if (list[1].ToString() == "S46")
                        oMessaggio = CreaRichiestaVaRPortafoglioSezioneS46((DataTable)list[2], (DataTable)list[3]);
                    else if (list[1].ToString() == "S50")
                        oMessaggio = CreaRichiestaVaRPortafoglioSezioneS50((DataTable)list[2]);
                    else if (list[1].ToString() == "S70")
                        oMessaggio = CreaRichiestaVaRPortafoglioSezione70((DataTable)list[2],(DataTable) list[3]);
                    else if (list[1].ToString() == "S73")
                        oMessaggio = CreaRichiestaVaRPortafoglioSezione73((DataTable)list[2], (DataTable)list[3]);
                    else if (list[1].ToString() == "S102")
                        oMessaggio = CreaRichiestaVaRPortafoglioSezioneS102((DataTable)list[2]);
                    else if (list[1].ToString() == "S120")
                        oMessaggio = CreaRichiestaVaRPortafoglioSezioneS120((DataTable)list[2]);
                    break;
                // The positions shift by one here because there is no section argument. list[3]
                // must be a DataRow, not a DataTable.
                case "RICHIESTAPORTAFOGLIOMODELLO":
                        oMessaggio = CreaRichiestaPortafoglioModello((DataTable)list[1], (DataTable)list[2], (DataRow) list[3]);
                    break;
                case "RICHIESTAVARMERCATI":
                    // Both the market and macro-asset requests are built without any table from
                    // the caller.
                    oMessaggio = CreaRichiestaVaRMercatiFinanziari();
                    break;
                case "RICHIESTAVARMACROASSET":
                    oMessaggio = CreaRichiestaVaRMacroAsset();
                    break;
                case "RICHIESTAVARPORTAFOGLIOASSET":
                        oMessaggio = CreaRichiestaVaRPortafoglioAsset((DataTable)list[1],(DataTable)list[2]);
                    break;
                default:
                    break;
            }
            // The message is serialized to a 1252-decoded string, matching the XmlEncoding set on
            // the client below.
            string richiestaStringa = CalveBex.Galririx.SerializeMessage(oMessaggio);

            // Create an XML-RPC client using the dynamic proxy
            IGalririx client = XmlRpcProxyGen.Create<IGalririx>();
            // XMLRPCURL is required. If the key is missing, the indexer returns null and ToString
            // throws.
            client.Url = ConfigurationManager.AppSettings["XMLRPCURL"].ToString();


            string URLProxy;
            // PROXYXMLRPC is optional. When it is absent, empty or only whitespace, no proxy is
            // assigned and the client keeps its default.
            if (ConfigurationManager.AppSettings["PROXYXMLRPC"] != null)
                URLProxy = ConfigurationManager.AppSettings["PROXYXMLRPC"].ToString();
            else
                URLProxy = "";

            if (URLProxy.Trim() != "")
            {
                // WebProxy treats each BypassList entry as a regular expression matched against
                // the request host. A host that matches is contacted directly, without the proxy.
                List<string> pBypassList = new List<string>();
                pBypassList.Add("localhost");
                pBypassList.Add("127.0.0.1");
                pBypassList.Add("203.0.113.10"); // IP server WAS

                System.Net.WebProxy webProxy = new System.Net.WebProxy(URLProxy);
                webProxy.BypassList = pBypassList.ToArray();
                client.Proxy = webProxy;
            }

            // The client encodes the XML-RPC call with code page 1252, the same code page used to
            // produce richiestaStringa.
            client.XmlEncoding = Encoding.GetEncoding(1252);
            // TrimStart and TrimEnd with an empty char array trim white space. For example,
            // "\r\n<messaggio…>\r\n" is sent as "<messaggio…>".
            string replyString = client.AnalizzaRichiesta(richiestaStringa.TrimStart(new char[0]).TrimEnd(new char[0]));

            // The reply string goes through the same 1252 round trip as the request.
            messaggioRisposta = CalveBex.Galririx.DeserializeMessage(replyString);
            // The reply object is passed to SetVarpConCoperturaZero before it is returned, so any
            // change made there is part of what the caller receives.
            SetVarpConCoperturaZero(messaggioRisposta);

        }
        catch (Exception e)
        {
            // The message and source are kept in the new exception; the inner exception passed on
            // is the original's inner one, or the original itself when it has none.
            throw new Exception(e.Message + ". Source: " + e.Source, e.InnerException ?? e);
        }

        return messaggioRisposta;
    }

    /// <summary>
    /// Richiesta creata ad hoc per il test ufficiale
    /// </summary>
    private static messaggioType CreaRichiestaVaRPortafoglio(DataTable dtRichiesta)
    {
        // Builds one VaR request for the whole table. The request holds one ptf per distinct area,
        // each filled with one saldo per matching row, or with one saldo per underlying position
        // for unit-linked rows.
        DataTable dtArea;
        messaggioType oMessaggio = new messaggioType();

        try
        {
            oMessaggio = new messaggioType();
            // The object graph is messaggio → header plus body, body.Item → richiesta,
            // richiesta.Item → the VaR portfolio request. The choice-typed Item properties decide
            // which element the serializer writes.
            headerMessaggioType oHeaderMessaggioType = new headerMessaggioType();
            bodyMessaggioType oBodyMessaggioType = new bodyMessaggioType();
            richiestaType oRichiestaType = new richiestaType();
            oBodyMessaggioType.Item = oRichiestaType;
            oMessaggio.headerMessaggio = oHeaderMessaggioType;
            oMessaggio.bodyMessaggio = oBodyMessaggioType;
            richiestaVaRPortafoglioType oRichiestaVaRPortafoglioType = new richiestaVaRPortafoglioType();
            oRichiestaType.Item = oRichiestaVaRPortafoglioType;


            ptfType oPtfType;
            saldoType oSaldoType;
            ProdottiKeyType oProdottiKeyType;
            // The distinct table is built from the column named by DISTINCTCOLUMN, but the loop
            // reads key["NEEDAREA"]. The setting must therefore yield a NEEDAREA column, or the
            // indexer throws ArgumentException.
            dtArea = dtRichiesta.DefaultView.ToTable(true, new string[] { ConfigurationManager.AppSettings["DISTINCTCOLUMN"].ToString() });

            oHeaderMessaggioType.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            oHeaderMessaggioType.ip = ConfigurationManager.AppSettings["IP"].ToString();

            oRichiestaVaRPortafoglioType.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            oRichiestaVaRPortafoglioType.alphaSpecified = true;
            oRichiestaVaRPortafoglioType.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            oRichiestaVaRPortafoglioType.hpSpecified = true;

            string needArea = "";
            string needAreaDettaglio = "";
            string tipoProdotto = "";

            string codiceAgente = "";
            string codiceRete = "";
            string codiceFiscale = "";
            string codiceApplicazione = "";
            int versioneDBSimpb=0;
            // Both product types are trimmed and upper-cased so they can be compared with each
            // row's TIPOPRODOTTO, which is normalized the same way.
            string tipoProdottoASUl = ConfigurationManager.AppSettings["TIPOPRODOTTOASUL"].ToString().Trim().ToUpper();
            string tipoprodottoASU2 = ConfigurationManager.AppSettings["TIPOPRODOTTOASU2"].ToString().Trim().ToUpper();

            // recupero i parametri necessari  per il recupero delle informazioni dalla vista 
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAGENTE"))
                codiceAgente = dtRichiesta.ExtendedProperties["CODICEAGENTE"].ToString();
            // Each property is optional. A missing one leaves "" or 0, which is passed to the web
            // service as it is. A non-numeric VERSIONEDATABASESIMPB makes Int32.Parse throw
            // FormatException.
            if (dtRichiesta.ExtendedProperties.Contains("CODICERETE"))
                codiceRete = dtRichiesta.ExtendedProperties["CODICERETE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEFISCALE"))
                codiceFiscale = dtRichiesta.ExtendedProperties["CODICEFISCALE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("CODICEAPPLICAZIONE"))
                codiceApplicazione = dtRichiesta.ExtendedProperties["CODICEAPPLICAZIONE"].ToString();
            if (dtRichiesta.ExtendedProperties.Contains("VERSIONEDATABASESIMPB"))
                versioneDBSimpb = Int32.Parse(dtRichiesta.ExtendedProperties["VERSIONEDATABASESIMPB"].ToString());
            // chiaveclientepb is the static field, not a local; when the property is absent it
            // keeps the 0 that CreaRichiesta set for this request.
            if (dtRichiesta.ExtendedProperties.Contains("CHIAVECLIENTEPB"))
                chiaveclientepb = Int32.Parse(dtRichiesta.ExtendedProperties["CHIAVECLIENTEPB"].ToString());

            
            // Outer loop over distinct areas, inner loop over all rows: every row is compared once
            // per area. For example, 3 areas and 40 rows make 120 comparisons. The distinct areas
            // differ also by case and spaces; each area is built once, under its first value.
            HashSet<string> areeFatte = new HashSet<string>();
            foreach (DataRow key in dtArea.Rows)
            {
                // HashSet.Add returns false for a key already present, so a later duplicate of the
                // area is skipped.
                if (!areeFatte.Add(key["NEEDAREA"].ToString().Trim().ToUpper()))
                    continue;
                oPtfType = new ptfType();
                // The description keeps the first spelling of the area exactly as it is in the
                // table, not the normalized key.
                oPtfType.descrizione = key["NEEDAREA"].ToString();
                foreach (DataRow dr in dtRichiesta.Rows)
                {
                    // needArea is the same for every row of this area. Only the row's side of the
                    // comparison changes.
                    needArea = key["NEEDAREA"].ToString().Trim().ToUpper();
                    needAreaDettaglio = dr["NEEDAREA"].ToString().Trim().ToUpper();
                    tipoProdotto = dr["TIPOPRODOTTO"].ToString().Trim().ToUpper();
                    if (needArea.Equals(needAreaDettaglio))
                    {
                        // A unit-linked row contributes none of its own values. Its contract
                        // number is sent to the web service, and each returned row becomes a
                        // separate saldo in this area.
                        if (tipoProdottoASUl.Equals(tipoProdotto))
                        {
                            ixbetia.nac.globalposition.ChiaveCliente oChiaveCliente = new ixbetia.nac.globalposition.ChiaveCliente();
                            oChiaveCliente.codiceAgente = codiceAgente;
                            oChiaveCliente.codicefiscale = codiceFiscale;
                            oChiaveCliente.codiceRete = codiceRete;
                            oChiaveCliente.potenzialeClienteNAC = true;

                            ixbetia.nac.globalposition.InfoClient oInfoClient = new ixbetia.nac.globalposition.InfoClient();
                            oInfoClient.codiceApplicazione = codiceApplicazione;
                            oInfoClient.codiceRete = codiceRete;
                            oInfoClient.versioneDatabaseSIMPB = versioneDBSimpb;
                            string numeroContratto = dr["CONTRATTO"].ToString().Trim();

                            // A new service client and one remote call are made for every matching
                            // unit-linked row. For example, three such rows in one area make three
                            // calls.
                            GlobalPositionWS wsUL = new GlobalPositionWS();
                            DataTable oDataTable = wsUL.GetContrattoUnitLinkedSaldo(oChiaveCliente, numeroContratto, oInfoClient, chiaveclientepb);

                            foreach (DataRow row in oDataTable.Rows)
                            {
                                oSaldoType = new saldoType();
                                // CONTROVALORE fills both valore and valoreCtv. When it is null,
                                // both keep their default, yet valoreCtvSpecified is still set, so
                                // valoreCtv is written anyway.
                                if (row["CONTROVALORE"] != DBNull.Value)
                                    oSaldoType.valore = Convert.ToDouble(row["CONTROVALORE"].ToString());
                                if (row["CONTROVALORE"] != DBNull.Value)
                                    oSaldoType.valoreCtv = Convert.ToDouble(row["CONTROVALORE"].ToString());
                                oSaldoType.valoreCtvSpecified = true;

                                oProdottiKeyType = new ProdottiKeyType();

                                // ISINFITTIZIO serves as both codiceAdeguatezza and
                                // codiceSottoprodotto. A null becomes "" in both.
                                if (row["ISINFITTIZIO"] != DBNull.Value)
                               oProdottiKeyType.codiceAdeguatezza = row["ISINFITTIZIO"].ToString();
                                else
                                    oProdottiKeyType.codiceAdeguatezza = "";

                                if (row["ISINFITTIZIO"] != DBNull.Value)
                                oProdottiKeyType.codiceSottoprodotto = row["ISINFITTIZIO"].ToString();
                                else
                                    oProdottiKeyType.codiceSottoprodotto = "";

                                oSaldoType.chiave = oProdottiKeyType;
                               oPtfType.AddSaldo(oSaldoType);
                           }
                        }
                        else
                        {
                            // Every other matching row becomes exactly one saldo taken from its
                            // own VALORE and CONTROVALORE columns.
                            oSaldoType = new saldoType();

                            if (dr["VALORE"] != DBNull.Value)
                                oSaldoType.valore = Convert.ToDouble(dr["VALORE"].ToString());
                            if (dr["CONTROVALORE"] != DBNull.Value)
                                oSaldoType.valoreCtv = Convert.ToDouble(dr["CONTROVALORE"].ToString());
                            oSaldoType.valoreCtvSpecified = true;

                            oProdottiKeyType = new ProdottiKeyType();

                            // For the ASU2 type, only the two codes from ISIN_ASU2 are set.
                            // Interno, ISIN and MAF are left unset on the key. Other types fill
                            // four codes, each with "" for a null column.
                            if (tipoProdotto.Equals(tipoprodottoASU2))
                            {
                                if (dr["ISIN_ASU2"] != DBNull.Value)
                                oProdottiKeyType.codiceAdeguatezza = dr["ISIN_ASU2"].ToString();
                                else
                                    oProdottiKeyType.codiceAdeguatezza = "";

                                if (dr["ISIN_ASU2"] != DBNull.Value)
                                oProdottiKeyType.codiceSottoprodotto = dr["ISIN_ASU2"].ToString();
                                else
                                    oProdottiKeyType.codiceSottoprodotto = "";
                            }
                            else
                            {

                                if (dr["CODICEADEGUATEZZA"] != DBNull.Value)
                                    oProdottiKeyType.codiceAdeguatezza = dr["CODICEADEGUATEZZA"].ToString();
                                else
                                    oProdottiKeyType.codiceAdeguatezza = "";
                                if (dr["CODICEINTERNO"] != DBNull.Value)
                                    oProdottiKeyType.codiceInterno = dr["CODICEINTERNO"].ToString();
                                else
                                    oProdottiKeyType.codiceInterno = "";
                                if (dr["CODICEISIN"] != DBNull.Value)
                                    oProdottiKeyType.codiceIsin = dr["CODICEISIN"].ToString();
                                else
                                    oProdottiKeyType.codiceIsin = "";
                                if (dr["CODICEMAF"] != DBNull.Value)
                                    oProdottiKeyType.codiceMaf = dr["CODICEMAF"].ToString();
                                else
                                    oProdottiKeyType.codiceMaf = "";
                            }

                            oSaldoType.chiave = oProdottiKeyType;
                            oPtfType.AddSaldo(oSaldoType);
                        }
                    }
                }
                // Called only after every saldo of the area has been added, so whatever it gathers
                // from them sees the full area before the ptf joins the request.
                oPtfType.AddChildSaldoToAggregate();
                oRichiestaVaRPortafoglioType.Add(oPtfType);
            }
            // Runs once, after every area has been added to the request.
            oRichiestaVaRPortafoglioType.AddChildToAggregate();
        }
        catch (Exception ex)
        {
            // The message gets the method name appended. CreaRichiesta's catch then adds ".
            // Source: " and the Source, so a failure here reads "<message>; Metodo:
            // CreaRichiestaVaRPortafoglio. Source: …".
            throw new Exception(ex.Message + "; Metodo: CreaRichiestaVaRPortafoglio", ex.InnerException ?? ex);
        }
        return oMessaggio;
    }

    /// <summary>
    /// Same area grouping as CreaRichiestaVaRPortafoglio, with two differences. Product type and
    /// value prefer the summary columns joined from dtContrattiSintesiPerCliente. All area ptfs are
    /// nested under a single TOTALEPATRIMONIOBF ptf, which is the only one added to the request.
    /// </summary>
    private static messaggioType CreaRichiestaVaRPortafoglioSezione56(DataTable dtRichiesta, DataTable dtContrattiSintesiPerCliente)
    {
        DataTable dtArea;
        messaggioType oMessaggio = new messaggioType();

        try
        {
            oMessaggio = new messaggioType();
            headerMessaggioType oHeaderMessaggioType = new headerMessaggioType();
            bodyMessaggioType oBodyMessaggioType = new bodyMessaggioType();
            richiestaType oRichiestaType = new richiestaType();
            oBodyMessaggioType.Item = oRichiestaType;
            oMessaggio.headerMessaggio = oHeaderMessaggioType;
            oMessaggio.bodyMessaggio = oBodyMessaggioType;
            richiestaVaRPortafoglioType oRichiestaVaRPortafoglioType = new richiestaVaRPortafoglioType();
            oRichiestaType.Item = oRichiestaVaRPortafoglioType;

            ptfType oPtfType;
            saldoType oSaldoType;
            ProdottiKeyType oProdottiKeyType;
            Aggregato oAggregato;
            dtArea = dtRichiesta.DefaultView.ToTable(true, new string[] { ConfigurationManager.AppSettings["DISTINCTCOLUMN"].ToString() });

            oHeaderMessaggioType.cliente = ConfigurationManager.AppSettings["CLIENTE"].ToString();
            oHeaderMessaggioType.ip = ConfigurationManager.AppSettings["IP"].ToString();

            oRichiestaVaRPortafoglioType.alpha = Convert.ToDouble(ConfigurationManager.AppSettings["ALPHA"].ToString());
            oRichiestaVaRPortafoglioType.alphaSpecified = true;
            oRichiestaVaRPortafoglioType.hp = Convert.ToInt32(ConfigurationManager.AppSettings["HP"].ToString());
            oRichiestaVaRPortafoglioType.hpSpecified = true;

            
            string needArea = "";
            
            string needAreaDettaglio = "";

            string codiceAgente = "";
            string codiceRete = "";
            string codiceFiscale = "";
            string codiceApplicazione = "";
            int versioneDBSimpb = 0;
            string tipoProdottoASUl = ConfigurationManager.AppSettings["TIPOPRODOTTOASUL"].ToString().Trim().ToUpper();
            string tipoprodottoASU2 = ConfigurationManager.AppSettings["TIPOPRODOTTOASU2"].ToString().Trim().ToUpper();

            // recupero i parametri necessari  per il recupero delle informazioni dalla vista 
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
            // As in the base method, this sets the static client key, which stays 0 for this
            // request when the property is missing.
            if (dtRichiesta.ExtendedProperties.Contains("CHIAVECLIENTEPB"))
                chiaveclientepb = Int32.Parse(dtRichiesta.ExtendedProperties["CHIAVECLIENTEPB"].ToString());


            // This total ptf receives every area through AddAggregato. The request therefore
            // carries one top-level ptf instead of one per area.
            ptfType oPtfTypeTotale = new ptfType();
            oPtfTypeTotale.descrizione = "TOTALEPATRIMONIOBF";
                // The loop below reads TIPOPRODOTTOSINTESI and VALORESINTESI from dtRichiesta, so
                // those columns must exist once this call returns. dtRichiesta is passed by ref,
                // so the call may replace the table the loop walks. dtArea was taken earlier and
                // does not depend on it.
                AggiungiColonnaTipoProdottoContrattoSintesi(ref dtRichiesta, dtContrattiSintesiPerCliente);

            string tipoProdottoSintesi = "";

            // The distinct areas differ also by case and spaces; each area is built once.
            HashSet<string> areeFatte = new HashSet<string>();
            foreach (DataRow key in dtArea.Rows)
            {
                if (!areeFatte.Add(key["NEEDAREA"].ToString().Trim().ToUpper()))
                    continue;
                // A fresh Aggregato is made per area and fed only that area's ptf.
                oAggregato = new Aggregato();
                oPtfType = new ptfType();
                oPtfType.descrizione = key["NEEDAREA"].ToString();
                foreach (DataRow dr in dtRichiesta.Rows)
                {
                    needArea = key["NEEDAREA"].ToString().Trim().ToUpper();
                    needAreaDettaglio = dr["NEEDAREA"].ToString().Trim().ToUpper();

                    // The (string) cast requires TIPOPRODOTTOSINTESI to be a string column. A null
                    // or "" falls back to TIPOPRODOTTO. Unlike the base builder, the value is
                    // neither trimmed nor upper-cased, so a type in lower case or with spaces does
                    // not match the normalized ASUL or ASU2 settings.
                    if (dr["TIPOPRODOTTOSINTESI"] == DBNull.Value || (string)dr["TIPOPRODOTTOSINTESI"] == "")
                        tipoProdottoSintesi = dr["TIPOPRODOTTO"].ToString();
                    else
                        tipoProdottoSintesi = dr["TIPOPRODOTTOSINTESI"].ToString();

                    if (needArea.Equals(needAreaDettaglio))
                    {
                        // The unit-linked branch works as in the base builder, but the choice of
                        // branch uses the summary type.
                        if (tipoProdottoASUl.Equals(tipoProdottoSintesi))
                        {
                            ixbetia.nac.globalposition.ChiaveCliente oChiaveCliente = new ixbetia.nac.globalposition.ChiaveCliente();
                            oChiaveCliente.codiceAgente = codiceAgente;
                            oChiaveCliente.codicefiscale = codiceFiscale;
                            oChiaveCliente.codiceRete = codiceRete;
                            oChiaveCliente.potenzialeClienteNAC = true;

                            ixbetia.nac.globalposition.InfoClient oInfoClient = new ixbetia.nac.globalposition.InfoClient();
                            oInfoClient.codiceApplicazione = codiceApplicazione;
                            oInfoClient.codiceRete = codiceRete;
                            oInfoClient.versioneDatabaseSIMPB = versioneDBSimpb;
                            string numeroContratto = dr["CONTRATTO"].ToString().Trim();

                            GlobalPositionWS wsUL = new GlobalPositionWS();
                            DataTable oDataTable = wsUL.GetContrattoUnitLinkedSaldo(oChiaveCliente, numeroContratto, oInfoClient, chiaveclientepb);

                            foreach (DataRow row in oDataTable.Rows)
                            {
                                oSaldoType = new saldoType();
                                // A null CONTROVALORE leaves both values at their default, while
                                // valoreCtvSpecified is still set.
                                if (row["CONTROVALORE"] != DBNull.Value)
                                {
                                    oSaldoType.valore = Convert.ToDouble(row["CONTROVALORE"].ToString());
                                    oSaldoType.valoreCtv = Convert.ToDouble(row["CONTROVALORE"].ToString());
                                }
                                oSaldoType.valoreCtvSpecified = true;

                                oProdottiKeyType = new ProdottiKeyType();

                                if (row["ISINFITTIZIO"] != DBNull.Value)
                                    oProdottiKeyType.codiceAdeguatezza = row["ISINFITTIZIO"].ToString();
                                else
                                    oProdottiKeyType.codiceAdeguatezza = "";

                                if (row["ISINFITTIZIO"] != DBNull.Value)
                                    oProdottiKeyType.codiceSottoprodotto = row["ISINFITTIZIO"].ToString();
                                else
                                    oProdottiKeyType.codiceSottoprodotto = "";

                                oSaldoType.chiave = oProdottiKeyType;
                                oPtfType.AddSaldo(oSaldoType);
                            }
                        }
                        else
                        {
                            // The (double) cast requires VALORESINTESI to be a double column. A
                            // null or 0 falls back to CONTROVALORE. For example, VALORESINTESI 0
                            // and CONTROVALORE 1500 give valore 1500, while VALORESINTESI 1200
                            // gives 1200. valoreCtv always comes from CONTROVALORE.
                            oSaldoType = new saldoType();

                            /* si prende il valore della sintesi se presente, altrimenti il controvalore */

                            if (dr["VALORESINTESI"] == DBNull.Value || (double)dr["VALORESINTESI"]==0)
                            {
                                if (dr["CONTROVALORE"] != DBNull.Value)
                                    oSaldoType.valore = Convert.ToDouble(dr["CONTROVALORE"].ToString());
                            }
                            else
                                oSaldoType.valore = Convert.ToDouble(dr["VALORESINTESI"].ToString());

                            if (dr["CONTROVALORE"] != DBNull.Value)
                                oSaldoType.valoreCtv = Convert.ToDouble(dr["CONTROVALORE"].ToString());
                            oSaldoType.valoreCtvSpecified = true;

                            oProdottiKeyType = new ProdottiKeyType();

                            // The ASU2 test also uses the summary type, so a row whose summary
                            // type differs from its own type takes the other code path.
                            if (tipoProdottoSintesi.Equals(tipoprodottoASU2))
                            {
                                if (dr["ISIN_ASU2"] != DBNull.Value)
                                    oProdottiKeyType.codiceAdeguatezza = dr["ISIN_ASU2"].ToString();
                                else
                                    oProdottiKeyType.codiceAdeguatezza = "";

                                if (dr["ISIN_ASU2"] != DBNull.Value)
                                    oProdottiKeyType.codiceSottoprodotto = dr["ISIN_ASU2"].ToString();
                                else
                                    oProdottiKeyType.codiceSottoprodotto = "";
                            }
                            else
                            {

                                if (dr["CODICEADEGUATEZZA"] != DBNull.Value)
                                    oProdottiKeyType.codiceAdeguatezza = dr["CODICEADEGUATEZZA"].ToString();
                                else
                                    oProdottiKeyType.codiceAdeguatezza = "";
                                if (dr["CODICEINTERNO"] != DBNull.Value)
                                    oProdottiKeyType.codiceInterno = dr["CODICEINTERNO"].ToString();
                                else
                                    oProdottiKeyType.codiceInterno = "";
                                if (dr["CODICEISIN"] != DBNull.Value)
                                    oProdottiKeyType.codiceIsin = dr["CODICEISIN"].ToString();
                                else
                                    oProdottiKeyType.codiceIsin = "";
                                if (dr["CODICEMAF"] != DBNull.Value)
                                    oProdottiKeyType.codiceMaf = dr["CODICEMAF"].ToString();
                                else
                                    oProdottiKeyType.codiceMaf = "";
                            }

                            oSaldoType.chiave = oProdottiKeyType;
                            oPtfType.AddSaldo(oSaldoType);
                        }
                    }
                }
                // The order per area is: aggregate the saldi into the ptf, add the ptf to its
                // Aggregato and aggregate that, then attach the ptf to the total. The total's
                // AddChildToAggregate runs after every area, so it is called once per area.
                oPtfType.AddChildSaldoToAggregate();
                oAggregato.Add(oPtfType);
                oAggregato.AddCollectionAggregateToAggregate();
                oPtfType.AddChildToAggregate();
                oPtfTypeTotale.AddAggregato(oPtfType);
                oPtfTypeTotale.AddChildToAggregate();
            }
            // The total is added only after the loop, once every area is nested in it.
            oRichiestaVaRPortafoglioType.Add(oPtfTypeTotale);
            oRichiestaVaRPortafoglioType.AddChildToAggregate();
        }
        catch (Exception ex)
        {
            // Same wrapping as the base builder, with the class name added to the appended text.
            throw new Exception(ex.Message + "; Classe: Galririx; Metodo: CreaRichiestaVaRPortafoglioSezione56", ex.InnerException ?? ex);
        }
        return oMessaggio;
    }
}
}
