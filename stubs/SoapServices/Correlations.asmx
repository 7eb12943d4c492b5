<%@ WebService Language="C#" Class="Correlations" %>
// Stands in for the ISelect "Correlations" SOAP 1.2 service that ISelect_frame2 calls through its
// proxy ISelect_frame2.ISelect.Correlations: getProductsCorrelation, getAssetsCorrelation and
// getCurrenciesCorrelation compute the correlation of the monthly returns of each pair of requested
// codes over the requested horizon, from the price series in App_Data/Correlations.csv. A pair with a
// code the file lacks has no correlation. fullMatrix: every ordered pair (diagonal too), else each pair once.
// The token is not checked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

[WebService(Namespace = Correlations.NS)]
public class Correlations : WebService
{
    public const string NS = "http://www.fundselector.example/iSelectSvc/Correlations";

    [WebMethod]
    [SoapDocumentMethod("urn:getProductsCorrelation", RequestNamespace = NS, ResponseNamespace = NS)]
    [return: XmlElement("return")]
    public ProductsCorrelationOutput getProductsCorrelation(string token, [XmlElement("products")] Product[] products, TimeHorizon timeHorizon, bool fullMatrix)
    {
        return new ProductsCorrelationOutput { correlations = Correla(products.Select(p => p.productCode), timeHorizon, fullMatrix) };
    }

    [WebMethod]
    [SoapDocumentMethod("urn:getAssetsCorrelation", RequestNamespace = NS, ResponseNamespace = NS)]
    [return: XmlElement("return")]
    public AssetsCorrelationOutput getAssetsCorrelation(string token, [XmlElement("assets")] Asset[] assets, TimeHorizon timeHorizon, bool fullMatrix)
    {
        return new AssetsCorrelationOutput { correlations = Correla(assets.Select(a => a.assetCode), timeHorizon, fullMatrix) };
    }

    [WebMethod]
    [SoapDocumentMethod("urn:getCurrenciesCorrelation", RequestNamespace = NS, ResponseNamespace = NS)]
    [return: XmlElement("return")]
    public CurrenciesCorrelationOutput getCurrenciesCorrelation(string token, [XmlElement("currencies")] Currency[] currencies, TimeHorizon timeHorizon, bool fullMatrix)
    {
        return new CurrenciesCorrelationOutput { correlations = Correla(currencies.Select(c => c.currency), timeHorizon, fullMatrix) };
    }

    // correlation of the last months' returns (6M: 6, 3Y: 36) of each pair of codes
    private CorrelationPair[] Correla(IEnumerable<string> codici, TimeHorizon orizzonte, bool fullMatrix)
    {
        string o = orizzonte.ToString().TrimStart('_');
        int mesi = int.Parse(o.Substring(0, o.Length - 1)) * (o.EndsWith("Y") ? 12 : 1);
        string[] righe = File.ReadAllLines(Server.MapPath("~/App_Data/Correlations.csv")).Where(riga => !riga.StartsWith("#")).ToArray();
        List<string> colonne = righe[0].Split(';').ToList();
        string[][] prezzi = righe.Skip(1).Skip(Math.Max(0, righe.Length - 2 - mesi)).Select(riga => riga.Split(';')).ToArray();
        Func<string, double[]> rendimenti = codice =>
        {
            int k = colonne.IndexOf(codice);
            if (k < 1) return null;
            double[] p = prezzi.Select(riga => double.Parse(riga[k], System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            return p.Skip(1).Select((v, t) => v / p[t] - 1).ToArray();
        };
        string[] c = codici.ToArray();
        double[][] r = c.Select(rendimenti).ToArray();
        List<CorrelationPair> risultato = new List<CorrelationPair>();
        for (int i = 0; i < c.Length; i++)
            for (int j = fullMatrix ? 0 : i + 1; j < c.Length; j++)
            {
                CorrelationPair cp = new CorrelationPair { firstCode = c[i], secondCode = c[j] };
                if (r[i] != null && r[j] != null)
                {
                    cp.correlation = Pearson(r[i], r[j]);
                    cp.correlationSpecified = true;
                }
                risultato.Add(cp);
            }
        return risultato.ToArray();
    }

    private static double Pearson(double[] x, double[] y)
    {
        double mx = x.Average(), my = y.Average();
        double sxy = x.Zip(y, (a, b) => (a - mx) * (b - my)).Sum();
        return sxy / Math.Sqrt(x.Sum(a => (a - mx) * (a - mx)) * y.Sum(b => (b - my) * (b - my)));
    }
}

[XmlType(Namespace = Correlations.NS)]
public class Product { public string productCode; }

[XmlType(Namespace = Correlations.NS)]
public class Asset { public string assetCode; }

[XmlType(Namespace = Correlations.NS)]
public class Currency { public string currency; }

[XmlType(Namespace = Correlations.NS)]
public enum TimeHorizon { [XmlEnum("6M")] _6M, [XmlEnum("3Y")] _3Y }

[XmlType(Namespace = Correlations.NS)]
public class CorrelationPair
{
    public string firstCode;
    public string secondCode;
    public double correlation;
    [XmlIgnore] public bool correlationSpecified;
}

[XmlType(Namespace = Correlations.NS)]
public class ProductsCorrelationOutput { [XmlElement("correlations")] public CorrelationPair[] correlations; }

[XmlType(Namespace = Correlations.NS)]
public class AssetsCorrelationOutput { [XmlElement("correlations")] public CorrelationPair[] correlations; }

[XmlType(Namespace = Correlations.NS)]
public class CurrenciesCorrelationOutput { [XmlElement("correlations")] public CorrelationPair[] correlations; }
