<%@ WebService Language="C#" Class="PosizioneClienteStandIn" %>
// Stands in for the PosizioneCliente SOAP service that CalveBex calls through its proxy
// CalveBex.ixbetia.nac.posizionecliente.PosizioneCliente (namespace, SOAP action and types of the proxy, from
// bin/CalveBex.dll): getDettaglioAssicurativi only. The client is looked up in App_Data/PosizioneCliente.xml
// by agent, tax code and mandate, the contract by its code and internal code. Each sub-product of the
// contract starts from its amount in the file; each requested operation adds its amount (an additional
// premium, aggiuntivoLiquidazione true) or takes it away (a liquidation) on its sub-product, or, with no
// sub-product named, spreads it on all of them in proportion to their amounts. info.Errors is empty
// when all went well, else one entry: 50 for an unknown client, 30 for an unknown contract.
using System;
using System.Globalization;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using CalveBex.ixbetia.nac.posizionecliente;

[WebService(Namespace = PosizioneClienteStandIn.NS)]
[WebServiceBinding(Name = "PosizioneClienteSoap", Namespace = PosizioneClienteStandIn.NS)]
[SoapDocumentService(Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
public class PosizioneClienteStandIn : WebService
{
    public const string NS = "http://ixbetia.it/WSSEI/PosizioneCliente";

    [WebMethod]
    [return: XmlElement(Namespace = NS)]
    public DettaglioAssicurativiRes getDettaglioAssicurativi([XmlElement(Namespace = NS)] ChiaveCliente chiaveCliente, [XmlElement(Namespace = NS)] string codiceContratto, [XmlElement(Namespace = NS)] string codiceInterno, [XmlArray(Namespace = NS)] DettaglioOperazione[] dettaglioOperazioni, [XmlElement(Namespace = NS)] InfoClient infoClient)
    {
        XmlDocument dati = new XmlDocument();
        dati.Load(Server.MapPath("~/App_Data/PosizioneCliente.xml"));
        XmlElement cliente = dati.DocumentElement.SelectNodes("cliente").Cast<XmlElement>().FirstOrDefault(e =>
            e.GetAttribute("codiceAgente") == (chiaveCliente.codiceAgente ?? "") && e.GetAttribute("codiceFiscale") == (chiaveCliente.codiceFiscale ?? "")
            && e.GetAttribute("codiceMandato") == (chiaveCliente.codiceMandato ?? ""));
        if (cliente == null)
            return Errore(50, "Cliente non censito: agente '" + chiaveCliente.codiceAgente + "', codice fiscale '" + chiaveCliente.codiceFiscale + "'");
        XmlElement contratto = cliente.SelectNodes("contratto").Cast<XmlElement>().FirstOrDefault(e =>
            e.GetAttribute("codiceContratto") == codiceContratto && e.GetAttribute("codiceInterno") == codiceInterno);
        if (contratto == null)
            return Errore(30, "Contratto " + codiceContratto + " (" + codiceInterno + ") non trovato");

        DettaglioAssicurativi[] dettagli = contratto.SelectNodes("sottoProdotto").Cast<XmlElement>().Select(e => new DettaglioAssicurativi {
            codiceContratto = codiceContratto, codiceInterno = codiceInterno, codicesottoProdotto = e.GetAttribute("codicesottoProdotto"),
            isinFittizio = e.GetAttribute("isinFittizio"), importoIniziale = double.Parse(e.GetAttribute("importo"), CultureInfo.InvariantCulture) }).ToArray();
        foreach (DettaglioOperazione operazione in dettaglioOperazioni ?? new DettaglioOperazione[0])
        {
            double segno = operazione.aggiuntivoLiquidazione ? 1 : -1;
            DettaglioAssicurativi[] interessati = dettagli.Where(d => string.IsNullOrEmpty(operazione.codicesottoProdotto) || d.codicesottoProdotto == operazione.codicesottoProdotto).ToArray();
            double totale = interessati.Sum(d => d.importoIniziale);
            foreach (DettaglioAssicurativi d in interessati)
                d.delta += segno * operazione.importo * (totale == 0 ? 1.0 / interessati.Length : d.importoIniziale / totale);
        }
        foreach (DettaglioAssicurativi d in dettagli)
            d.importoFinale = d.importoIniziale + d.delta;
        return new DettaglioAssicurativiRes { dettagliAssicurativi = dettagli, info = new InfoServer { Errors = new Errore[0] } };
    }

    private static DettaglioAssicurativiRes Errore(int codice, string messaggio)
    {
        return new DettaglioAssicurativiRes { dettagliAssicurativi = new DettaglioAssicurativi[0],
            info = new InfoServer { Errors = new[] { new Errore { CodiceErrore = codice, MessaggioPerUtenteFinale = messaggio } } } };
    }
}
