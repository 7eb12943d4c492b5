<%@ WebHandler Language="C#" Class="GalririxStandIn" %>
// Stand-in for the Galririx risk engine (an XML-RPC server): method AnalizzaRichiesta(string) takes
// the request <messaggio> (the CalveBex message types) and answers the reply of the same kind.
// VaR request: the same portfolio tree, each node and balance with its measures, from the balances'
// values and the per-instrument volatilities and credit-risk measures of App_Data/Galririx-volatilita.txt
// (an instrument missing from the file is left out and lowers the coverage):
//   VaR = z(alpha) * sqrt(hp/250) * sqrt(sum (vol_i * v_i)^2), CVaR = VaR * phi(z)/((1-alpha) z),
//   varp/cvarp = percent of the covered value, credit risk = covered-value-weighted mean,
//   stat: totale = sum of values, copertura = covered value in percent of it,
//   beneficio = diversification benefit (VaR with the sum of vol_i * v_i, less VaR).
// Model-portfolio request: an asset allocation (money market MN, bonds OB, equities AZ) whose equity
// weight grows with the risk tolerance and the horizon.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using CG2.DataAccess.Galririx;

public class GalririxStandIn : IHttpHandler
{
    public bool IsReusable { get { return true; } }

    public void ProcessRequest(HttpContext context)
    {
        string reply;
        try
        {
            XmlDocument call = new XmlDocument();
            call.Load(context.Request.InputStream);
            string method = call.SelectSingleNode("/methodCall/methodName").InnerText.Trim();
            if (method != "AnalizzaRichiesta")
                throw new Exception("metodo sconosciuto: " + method);
            XmlNode param = call.SelectSingleNode("/methodCall/params/param/value");
            messaggioType richiesta = (messaggioType)new XmlSerializer(typeof(messaggioType))
                .Deserialize(new StringReader(param.InnerText));
            reply = "<params><param><value><string>" + SecurityElement.Escape(CalveBex.Galririx.SerializeMessage(Analizza(richiesta, context)))
                + "</string></value></param></params>";
        }
        catch (Exception e)
        {
            reply = "<fault><value><struct><member><name>faultCode</name><value><int>1</int></value></member>"
                + "<member><name>faultString</name><value><string>" + SecurityElement.Escape(e.Message) + "</string></value></member></struct></value></fault>";
        }
        context.Response.ContentType = "text/xml";
        context.Response.ContentEncoding = Encoding.UTF8;
        context.Response.Write("<?xml version=\"1.0\" encoding=\"utf-8\"?><methodResponse>" + reply + "</methodResponse>");
    }

    private static messaggioType Analizza(messaggioType richiesta, HttpContext context)
    {
        richiestaType body = richiesta.bodyMessaggio == null ? null : richiesta.bodyMessaggio.Item as richiestaType;
        if (body == null || body.Item == null)
            throw new Exception("messaggio senza richiesta");
        rispostaType risposta = new rispostaType();
        if (body.Item is richiestaVaRPortafoglioType)
        {
            richiestaVaRPortafoglioType richiestaVaR = (richiestaVaRPortafoglioType)body.Item;
            Dictionary<string, double[]> strumenti = LeggiStrumenti(context.Server.MapPath("~/App_Data/Galririx-volatilita.txt"));
            double alpha = richiestaVaR.alphaSpecified ? richiestaVaR.alpha : 0.99;
            if (alpha < 0.5)
                alpha = 1 - alpha;
            double fattore = Quantile(alpha) * Math.Sqrt((richiestaVaR.hpSpecified ? richiestaVaR.hp : 1) / 250.0);
            double coda = Math.Exp(-Quantile(alpha) * Quantile(alpha) / 2) / Math.Sqrt(2 * Math.PI) / ((1 - alpha) * Quantile(alpha));
            rispostaVaRPortafoglioType ptfRisposta = new rispostaVaRPortafoglioType();
            ptfRisposta.ptf = richiestaVaR.ptf ?? new ptfType[0];
            foreach (ptfType ptf in ptfRisposta.ptf)
                Misura(ptf, strumenti, fattore, coda);
            risposta.Item = ptfRisposta;
        }
        else
        {
            parametriPTFModelloType parametri = ((richiestaPTFModelloType)body.Item).parametriPTFModello;
            double azionario = Math.Min(0.9, 0.1 * parametri.tolleranzaRischio + 0.02 * parametri.orizzonteTemporale);
            double monetario = Math.Max(0, 0.3 - 0.05 * parametri.orizzonteTemporale) * (1 - azionario);
            assetAllocationType allocazione = new assetAllocationType();
            allocazione.codice = "PTF-" + ((richiestaPTFModelloType)body.Item).areaBisogno + "-" + parametri.tolleranzaRischio + "-" + parametri.orizzonteTemporale;
            allocazione.assetAllocationItem = new assetAllocationItemType[] {
                Voce("MN", "Monetario", monetario), Voce("OB", "Obbligazionario", 1 - azionario - monetario), Voce("AZ", "Azionario", azionario) };
            rispostaPTFModelloType modello = new rispostaPTFModelloType();
            modello.soluzioni = new soluzioniType();
            modello.soluzioni.assetAllocation = allocazione;
            risposta.Item = modello;
        }
        messaggioType messaggio = new messaggioType();
        messaggio.headerMessaggio = richiesta.headerMessaggio;
        messaggio.bodyMessaggio = new bodyMessaggioType();
        messaggio.bodyMessaggio.Item = risposta;
        return messaggio;
    }

    private static assetAllocationItemType Voce(string codice, string descrizione, double peso)
    {
        assetAllocationItemType voce = new assetAllocationItemType();
        voce.codice = codice;
        voce.descrizione = descrizione;
        voce.peso = Math.Round(peso * 100, 2);
        return voce;
    }

    // Sets the measures of the node and of everything under it; returns the sums over its balances of
    // {value, vol * value, covered value, credit risk * covered value, (vol * value)^2} (0 if not covered).
    private static double[] Misura(ptfType ptf, Dictionary<string, double[]> strumenti, double fattore, double coda)
    {
        double[] somma = new double[5];
        foreach (saldoType saldo in ptf.saldo ?? new saldoType[0])
        {
            double[] s = new double[5];
            double[] strumento = Cerca(saldo.chiave, strumenti);
            s[0] = saldo.valore;
            if (strumento != null)
            {
                s[1] = strumento[0] * saldo.valore;
                s[2] = saldo.valore;
                s[3] = strumento[1] * saldo.valore;
                s[4] = s[1] * s[1];
            }
            misureType misure; statType stat;
            Calcola(s, fattore, coda, out misure, out stat);
            saldo.misureRischio = misure;
            saldo.stat = stat;
            for (int i = 0; i < 5; i++) somma[i] += s[i];
        }
        foreach (ptfType figlio in ptf.aggregato ?? new ptfType[0])
        {
            double[] s = Misura(figlio, strumenti, fattore, coda);
            for (int i = 0; i < 5; i++) somma[i] += s[i];
        }
        misureType m; statType st;
        Calcola(somma, fattore, coda, out m, out st);
        ptf.misureRischio = m;
        ptf.stat = st;
        return somma;
    }

    private static void Calcola(double[] s, double fattore, double coda, out misureType misure, out statType stat)
    {
        misure = new misureType();
        stat = new statType();
        double valore = fattore * Math.Sqrt(s[4]);
        misure.var = Math.Round(valore, 2);
        misure.cvar = Math.Round(valore * coda, 2);
        misure.varp = s[2] == 0 ? 0 : Math.Round(100 * valore / s[2], 4);
        misure.cvarp = s[2] == 0 ? 0 : Math.Round(100 * valore * coda / s[2], 4);
        misure.rischioCredito = s[2] == 0 ? 0 : Math.Round(s[3] / s[2], 4);
        misure.isAttivoRC = s[3] > 0 ? 1 : 0;
        misure.varSpecified = misure.varpSpecified = misure.cvarSpecified = misure.cvarpSpecified = true;
        stat.totale = Math.Round(s[0], 2);
        stat.copertura = s[0] == 0 ? 0 : Math.Round(100 * s[2] / s[0], 2);
        stat.beneficio = Math.Round(fattore * Math.Abs(s[1]) - valore, 2);
        stat.totaleSpecified = stat.coperturaSpecified = stat.beneficioSpecified = true;
    }

    private static double[] Cerca(ProdottiKeyType chiave, Dictionary<string, double[]> strumenti)
    {
        if (chiave == null)
            return null;
        foreach (string codice in new string[] { chiave.codiceIsin, chiave.codiceAdeguatezza, chiave.codiceMaf, chiave.codiceSottoprodotto })
            if (!string.IsNullOrEmpty(codice) && strumenti.ContainsKey(codice.Trim().ToUpper()))
                return strumenti[codice.Trim().ToUpper()];
        return null;
    }

    private static Dictionary<string, double[]> LeggiStrumenti(string file)
    {
        Dictionary<string, double[]> strumenti = new Dictionary<string, double[]>();
        foreach (string riga in File.ReadAllLines(file))
        {
            string[] campi = riga.Split(';');
            if (riga.StartsWith("#") || campi.Length < 3)
                continue;
            strumenti[campi[0].Trim().ToUpper()] = new double[] {
                double.Parse(campi[1], CultureInfo.InvariantCulture), double.Parse(campi[2], CultureInfo.InvariantCulture) };
        }
        return strumenti;
    }

    // Standard normal quantile (Abramowitz-Stegun 26.2.23, error below 4.5e-4).
    private static double Quantile(double p)
    {
        double q = p < 0.5 ? p : 1 - p;
        double t = Math.Sqrt(-2 * Math.Log(q));
        double z = t - (2.515517 + 0.802853 * t + 0.010328 * t * t) / (1 + 1.432788 * t + 0.189269 * t * t + 0.001308 * t * t * t);
        return p < 0.5 ? -z : z;
    }
}
