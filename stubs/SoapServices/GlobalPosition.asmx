<%@ WebService Language="C#" Class="GlobalPositionStandIn" %>
// Stands in for the GlobalPosition SOAP service that CalveBex calls through its proxy
// CalveBex.ixbetia.nac.globalposition.GlobalPosition (namespace, SOAP actions and types of the proxy, from
// bin/CalveBex.dll): only the operations CalveBex.GlobalPositionWS calls. The client is looked up in
// App_Data/GlobalPosition.xml by agent, tax code and mandate of the request's key, the contract by its
// code; the answer's info.errors carries one entry, code 0 when all went well, 20 when there is nothing
// to list, 30 for an unknown contract or account, 50 for an unknown client. Values are the file's,
// countervalues are units times price, the available balance is the book balance less the blocked amount.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using CalveBex.ixbetia.nac.globalposition;

[WebService(Namespace = GlobalPositionStandIn.NS)]
[WebServiceBinding(Name = "GlobalPositionSoap", Namespace = GlobalPositionStandIn.NS)]
[SoapDocumentService(Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
public class GlobalPositionStandIn : WebService
{
    public const string NS = "http://ixbetia.it/WSNAC/GlobalPosition";

    [WebMethod]
    [return: XmlElement(Namespace = NS)]
    public ContrattoSintesiperClienteRes getContrattoSintesiperCliente([XmlElement(Namespace = NS)] ChiaveCliente chiaveCliente, [XmlElement(Namespace = NS)] InfoClient infoClient)
    {
        ContrattoSintesiperClienteRes res = new ContrattoSintesiperClienteRes();
        XmlElement cliente = Cliente(chiaveCliente, out InfoServer info);
        if (cliente != null)
        {
            res.tuttiContrattiSintesi = Elenco<ContrattoSintesiperCliente>(cliente, "contratto", null, ref info);
            foreach (ContrattoSintesiperCliente c in res.tuttiContrattiSintesi.Where(c => c.quote != 0))
                c.valore = c.ctv = Math.Round(c.quote * c.prezzo, 2);
        }
        res.info = info;
        return res;
    }

    [WebMethod]
    [return: XmlElement(Namespace = NS)]
    public ContrattoUnitLinkedSaldoRes getContrattoUnitLinkedSaldo([XmlElement(Namespace = NS)] ChiaveCliente chiaveCliente, [XmlElement(Namespace = NS)] string codiceContratto, [XmlElement(Namespace = NS)] InfoClient infoClient)
    {
        ContrattoUnitLinkedSaldoRes res = new ContrattoUnitLinkedSaldoRes();
        XmlElement cliente = Cliente(chiaveCliente, out InfoServer info);
        if (cliente != null)
        {
            res.tuttiContrattiUnitLinkedSaldo = Elenco<ContrattoUnitLinkedSaldo>(cliente, "unitLinked", codiceContratto, ref info, (e, c) =>
                c.controvalore = Math.Round(double.Parse(e.GetAttribute("quote"), CultureInfo.InvariantCulture) * double.Parse(e.GetAttribute("prezzo"), CultureInfo.InvariantCulture), 2));
        }
        res.info = info;
        return res;
    }

    [WebMethod]
    [return: XmlElement(Namespace = NS)]
    public ContrattoContoCorrenteSaldoRes getContrattoContoCorrenteSaldo([XmlElement(Namespace = NS)] ChiaveCliente chiaveCliente, [XmlElement(Namespace = NS)] string conto, [XmlElement(Namespace = NS)] InfoClient infoClient)
    {
        ContrattoContoCorrenteSaldoRes res = new ContrattoContoCorrenteSaldoRes();
        XmlElement cliente = Cliente(chiaveCliente, out InfoServer info);
        XmlElement saldo = cliente == null ? null : cliente.SelectNodes("contoCorrente").Cast<XmlElement>().FirstOrDefault(e => e.GetAttribute("conto") == conto);
        if (saldo != null)
        {
            res.contrattoContoCorrenteSaldo = Riempi<ContrattoContoCorrenteSaldo>(saldo);
            res.contrattoContoCorrenteSaldo.saldoDisponibile = res.contrattoContoCorrenteSaldo.saldoContabile - res.contrattoContoCorrenteSaldo.importoBloccato;
        }
        else if (cliente != null)
            info = Info(30, "Conto " + conto + " non trovato");
        res.info = info;
        return res;
    }

    [WebMethod]
    [return: XmlElement(Namespace = NS)]
    public PartiteViaggiantiInvRes getPartiteViaggiantiInv([XmlElement(Namespace = NS)] ChiaveCliente chiaveCliente, [XmlElement(Namespace = NS)] InfoClient infoClient)
    {
        XmlElement cliente = Cliente(chiaveCliente, out InfoServer info);
        PartiteViaggiantiInv[] partite = cliente == null ? null : Elenco<PartiteViaggiantiInv>(cliente, "partitaInv", null, ref info);
        return new PartiteViaggiantiInvRes { PartiteViaggiantiInv = partite, info = info };
    }

    [WebMethod]
    [return: XmlElement(Namespace = NS)]
    public PartiteViaggiantiDisInvRes getPartiteViaggiantiDisInv([XmlElement(Namespace = NS)] ChiaveCliente chiaveCliente, [XmlElement(Namespace = NS)] InfoClient infoClient)
    {
        XmlElement cliente = Cliente(chiaveCliente, out InfoServer info);
        PartiteViaggiantiDisInv[] partite = cliente == null ? null : Elenco<PartiteViaggiantiDisInv>(cliente, "partitaDisInv", null, ref info);
        return new PartiteViaggiantiDisInvRes { PartiteViaggiantiDisInv = partite, info = info };
    }

    [WebMethod]
    [return: XmlElement(Namespace = NS)]
    public PartiteViaggiantiRes getPartiteViaggianti([XmlElement(Namespace = NS)] ChiaveCliente chiaveCliente, [XmlElement(Namespace = NS)] InfoClient infoClient)
    {
        XmlElement cliente = Cliente(chiaveCliente, out InfoServer info);
        PartiteViaggianti[] partite = cliente == null ? null : Elenco<PartiteViaggianti>(cliente, "partita", null, ref info);
        return new PartiteViaggiantiRes { PartiteViaggianti = partite, info = info };
    }

    [WebMethod]
    [return: XmlElement(Namespace = NS)]
    public IntestatariRes getIntestatari([XmlElement(Namespace = NS)] ChiaveCliente chiaveCliente, [XmlElement(Namespace = NS)] string codiceContratto, [XmlElement(Namespace = NS)] InfoClient infoClient)
    {
        XmlElement cliente = Cliente(chiaveCliente, out InfoServer info);
        Intestatario[] intestatari = cliente == null ? null : Elenco<Intestatario>(cliente, "intestatario", codiceContratto, ref info);
        return new IntestatariRes { tuttiIntestatari = intestatari, info = info };
    }

    // the client of the key (agent, tax code, mandate), or null with error 50
    private XmlElement Cliente(ChiaveCliente chiave, out InfoServer info)
    {
        XmlDocument dati = new XmlDocument();
        dati.Load(Server.MapPath("~/App_Data/GlobalPosition.xml"));
        XmlElement cliente = dati.DocumentElement.SelectNodes("cliente").Cast<XmlElement>().FirstOrDefault(e =>
            e.GetAttribute("codiceAgente") == (chiave.codiceAgente ?? "") && e.GetAttribute("codiceFiscale") == (chiave.codicefiscale ?? "")
            && e.GetAttribute("codiceMandato") == (chiave.codiceMandato ?? ""));
        info = cliente != null ? Info(0, "") : Info(50, "Cliente non censito: agente '" + chiave.codiceAgente + "', codice fiscale '" + chiave.codicefiscale + "'");
        return cliente;
    }

    // the client's items of one kind (of one contract when given): an unknown contract is error 30, no
    // item code 20
    private T[] Elenco<T>(XmlElement cliente, string nome, string codiceContratto, ref InfoServer info, Action<XmlElement, T> calcola = null) where T : new()
    {
        T[] elenco = cliente.SelectNodes(nome).Cast<XmlElement>()
            .Where(e => codiceContratto == null || e.GetAttribute("codiceContratto") == codiceContratto)
            .Select(e => { T o = Riempi<T>(e); if (calcola != null) calcola(e, o); return o; }).ToArray();
        if (elenco.Length == 0 && codiceContratto != null && cliente.SelectNodes("contratto").Cast<XmlElement>().All(e => e.GetAttribute("codiceContratto") != codiceContratto))
            info = Info(30, "Contratto " + codiceContratto + " non trovato");
        else if (elenco.Length == 0)
            info = Info(20, "Nessun dato");
        return elenco;
    }

    // an object whose properties take the element's attributes of the same name
    private static T Riempi<T>(XmlElement e) where T : new()
    {
        T o = new T();
        foreach (XmlAttribute a in e.Attributes)
        {
            System.Reflection.PropertyInfo p = typeof(T).GetProperty(a.Name);
            if (p != null)
                p.SetValue(o, Convert.ChangeType(a.Value, p.PropertyType, CultureInfo.InvariantCulture), null);
        }
        return o;
    }

    private static InfoServer Info(int codice, string messaggio)
    {
        return new InfoServer { errors = new[] { new Errore { codiceErrore = codice, messaggioPerUtenteFinale = messaggio } } };
    }
}
