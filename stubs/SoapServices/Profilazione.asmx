<%@ WebService Language="C#" Class="ProfilazioneStandIn" %>
// Stands in for the Profilazione (MiFID profiling) SOAP service of the proxy
// CalveBex.ixbetia.nac.profilazione.Profilazione of CalveBex (namespace, SOAP actions and types of the
// proxy, from bin/CalveBex.dll): getRiepilogoCliente, getDettagliQuestionario, controllaIncongruenze,
// salvaQuestionario_PF and salvaQuestionario_PG. Clients, their questionnaires, the incongruent answer pairs
// and the profiles are in App_Data/Profilazione.xml; a client is found by agent, tax code and mandate.
// A questionnaire's profile is the mean of its answers' scores (A = 1, B = 2, ...), rounded, from 1 to 5;
// the profile assigned may only be lower. Saved questionnaires are kept in memory (state 1, saved) and
// listed with the file's. info.errors holds one entry, as GlobalPosition.asmx gives it: code 0 when all
// went well, 50 for an unknown client, 30 an unknown questionnaire, 40 incongruent answers (nothing saved).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using CalveBex.ixbetia.nac.profilazione;

[WebService(Namespace = ProfilazioneStandIn.NS)]
[WebServiceBinding(Name = "ProfilazioneSoap", Namespace = ProfilazioneStandIn.NS)]
[SoapDocumentService(Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
public class ProfilazioneStandIn : WebService
{
    public const string NS = "http://ixbetia.it/WSNAC/Profilazione";

    // questionnaires saved since the start: code -> (client's key, questionnaire)
    private static readonly Dictionary<string, KeyValuePair<string, DatiQuestionario>> salvati = new Dictionary<string, KeyValuePair<string, DatiQuestionario>>();
    private static readonly Dictionary<string, Domanda[]> risposte = new Dictionary<string, Domanda[]>();

    [WebMethod]
    [return: XmlElement(Namespace = NS)]
    public GetRiepilogoClienteRes getRiepilogoCliente([XmlElement(Namespace = NS)] ChiaveCliente cliente, [XmlElement(Namespace = NS)] InfoClient infoClient)
    {
        XmlDocument dati = Dati();
        XmlElement c = Cliente(dati, cliente.codiceAgente, cliente.codicefiscale, cliente.codiceMandato);
        if (c == null)
            return new GetRiepilogoClienteRes { info = Errore(50, cliente.codiceAgente, cliente.codicefiscale) };
        List<DatiQuestionario> questionari = c.SelectNodes("questionario").Cast<XmlElement>().Select(Riempi<DatiQuestionario>).ToList();
        lock (salvati)
            questionari.AddRange(salvati.Values.Where(s => s.Key == Chiave(c)).Select(s => s.Value));
        DatiCliente riepilogo = Riempi<DatiCliente>(c);
        DatiQuestionario attivo = questionari.Where(q => q.statoQuestionario == 2).OrderBy(q => q.dataAttivazione).LastOrDefault();
        if (attivo != null)
        {
            riepilogo.clienteProfilato = true;
            riepilogo.codiceQuestionario = attivo.codiceQuestionario;
            riepilogo.codiceProfilo = attivo.codiceProfilo;
            riepilogo.dataAttivazioneProfilo = attivo.dataAttivazione;
            riepilogo.descrizioneProfilo = ((XmlElement)dati.SelectSingleNode("//profilo[@codice='" + attivo.codiceProfilo + "']")).GetAttribute("descrizione");
        }
        return new GetRiepilogoClienteRes { riepilogoCliente = riepilogo, listaQuestionariCliente = questionari.ToArray(), info = Ok() };
    }

    [WebMethod]
    [return: XmlElement(Namespace = NS)]
    public GetDettagliQuestionarioRes getDettagliQuestionario([XmlElement(Namespace = NS)] DettagliQuestionarioIn dettagliQuestionarioIn, [XmlElement(Namespace = NS)] InfoClient infoClient)
    {
        string codice = dettagliQuestionarioIn.codiceQuestionario;
        XmlElement q = (XmlElement)Dati().SelectSingleNode("//questionario[@codiceQuestionario='" + codice + "']");
        Domanda[] domande = q != null ? q.SelectNodes("domanda").Cast<XmlElement>().Select(Riempi<Domanda>).ToArray() : null;
        lock (salvati)
            if (domande == null && risposte.ContainsKey(codice))
                domande = risposte[codice];
        if (domande == null)
            return new GetDettagliQuestionarioRes { info = Info(30, "Questionario " + codice + " non trovato") };
        return new GetDettagliQuestionarioRes { dettagliDomande = domande, info = Ok() };
    }

    [WebMethod]
    [return: XmlElement(Namespace = NS)]
    public ControllaIncongruenzeRes controllaIncongruenze([XmlElement(Namespace = NS)] ControllaIncongruenzeIn controllaIncongruenzeIn, [XmlElement(Namespace = NS)] InfoClient infoClient)
    {
        return new ControllaIncongruenzeRes { incongruenze = Incongruenze(Dati(), controllaIncongruenzeIn.dettagliDomande), info = Ok() };
    }

    [WebMethod]
    [return: XmlElement(Namespace = NS)]
    public SalvaQuestionarioPFRes salvaQuestionario_PF([XmlElement(Namespace = NS)] SalvaQuestionarioIn salvaQuestionarioIn, [XmlElement(Namespace = NS)] InfoClient infoClient)
    {
        SalvaQuestionarioPFRes res = new SalvaQuestionarioPFRes();
        Salva(salvaQuestionarioIn, infoClient, res);
        if (res.codiceQuestionario != null)
            res.infoProfilazione = new InfoProfilazionePF { CodiceProfilo = res.codiceProfiloAssegnato, ProfiloRischio = res.codiceProfiloCalcolato, PunteggioEC = Punteggio(salvaQuestionarioIn.dettagliDomande) };
        return res;
    }

    [WebMethod]
    [return: XmlElement(Namespace = NS)]
    public SalvaQuestionarioPGRes salvaQuestionario_PG([XmlElement(Namespace = NS)] SalvaQuestionarioIn salvaQuestionarioIn, [XmlElement(Namespace = NS)] InfoClient infoClient)
    {
        SalvaQuestionarioPGRes res = new SalvaQuestionarioPGRes();
        Salva(salvaQuestionarioIn, infoClient, res);
        if (res.codiceQuestionario != null)
            res.infoProfilazione = new InfoProfilazionePG { CodiceProfiloCalcolato = res.codiceProfiloCalcolato, ValoreRischio = Punteggio(salvaQuestionarioIn.dettagliDomande) };
        return res;
    }

    // checks and stores the questionnaire, giving its code and profiles in res
    private void Salva(SalvaQuestionarioIn q, InfoClient infoClient, SalvaQuestionarioRes res)
    {
        XmlDocument dati = Dati();
        XmlElement c = Cliente(dati, q.datiSalvataggio.codiceAgente, q.datiControllo.codiceFiscale, q.datiControllo.codiceMandatoFiduciante);
        if (c == null)
        {
            res.info = Errore(50, q.datiSalvataggio.codiceAgente, q.datiControllo.codiceFiscale);
            return;
        }
        Incongruenza[] incongruenze = Incongruenze(dati, q.dettagliDomande);
        if (incongruenze.Length > 0)
        {
            res.info = Info(40, "Risposte incongruenti: " + string.Join(", ", incongruenze.Select(i => i.domandaIncongruente + "/" + i.domandaControllo)));
            return;
        }
        decimal media = q.dettagliDomande.Length == 0 ? 1 : Punteggio(q.dettagliDomande) / q.dettagliDomande.Length;
        res.codiceProfiloCalcolato = (byte)Math.Min(5, Math.Max(1, Math.Round(media, MidpointRounding.AwayFromZero)));
        res.codiceProfiloAssegnato = q.datiSalvataggio.codiceProfiloAssegnato != 0 ? Math.Min(q.datiSalvataggio.codiceProfiloAssegnato, res.codiceProfiloCalcolato) : res.codiceProfiloCalcolato;
        lock (salvati)
        {
            res.codiceQuestionario = "Q-" + q.datiControllo.codiceFiscale + "-" + (salvati.Count + 1);
            salvati[res.codiceQuestionario] = new KeyValuePair<string, DatiQuestionario>(Chiave(c), new DatiQuestionario {
                codiceQuestionario = res.codiceQuestionario, codiceAgente = q.datiSalvataggio.codiceAgente, codiceAgenteReale = q.datiSalvataggio.codiceAgenteReale,
                codiceProfilo = res.codiceProfiloAssegnato, codiceProfiloCalcolato = res.codiceProfiloCalcolato, statoQuestionario = 1,
                tipoQuestionario = q.datiSalvataggio.personaGiuridica ? "PG" : "PF", isQuestionarioPG = q.datiSalvataggio.personaGiuridica,
                codiceApplicazione = infoClient.codiceApplicazione, accettaCompilazione = q.datiSalvataggio.accettaCompilazione,
                isQuestionarioOffline = q.datiSalvataggio.isQuestionarioOffline, isQuestionarioAttivabile = q.datiSalvataggio.isQuestionarioAttivabile,
                isQuestionarioModificabile = true, eta = q.datiControllo.eta, codiceProfessione = q.datiControllo.codiceProfessione,
                codiceTranscodifica = q.datiControllo.codiceTranscodifica });
            risposte[res.codiceQuestionario] = q.dettagliDomande;
        }
        res.info = Ok();
    }

    // the pairs of answers the data file marks as incongruent
    private static Incongruenza[] Incongruenze(XmlDocument dati, Domanda[] domande)
    {
        Func<string, string> risposta = d => domande.Where(x => x.codiceDomanda == d).Select(x => x.codiceRisposta).FirstOrDefault();
        return dati.SelectNodes("//incongruenza").Cast<XmlElement>()
            .Where(r => risposta(r.GetAttribute("domanda")) == r.GetAttribute("risposta") && risposta(r.GetAttribute("controllo")) == r.GetAttribute("rispostaControllo"))
            .Select(r => new Incongruenza { domandaIncongruente = r.GetAttribute("domanda"), domandaControllo = r.GetAttribute("controllo") }).ToArray();
    }

    // sum of the answers' scores: A = 1, B = 2, ...
    private static decimal Punteggio(Domanda[] domande)
    {
        return domande.Sum(d => string.IsNullOrEmpty(d.codiceRisposta) ? 0 : char.ToUpperInvariant(d.codiceRisposta[0]) - 'A' + 1);
    }

    private XmlDocument Dati()
    {
        XmlDocument dati = new XmlDocument();
        dati.Load(Server.MapPath("~/App_Data/Profilazione.xml"));
        return dati;
    }

    private static XmlElement Cliente(XmlDocument dati, string agente, string codiceFiscale, string mandato)
    {
        return dati.DocumentElement.SelectNodes("cliente").Cast<XmlElement>().FirstOrDefault(e => e.GetAttribute("codiceAgente") == (agente ?? "")
            && e.GetAttribute("codiceFiscale") == (codiceFiscale ?? "") && e.GetAttribute("codiceMandato") == (mandato ?? ""));
    }

    private static string Chiave(XmlElement cliente)
    {
        return cliente.GetAttribute("codiceAgente") + "|" + cliente.GetAttribute("codiceFiscale") + "|" + cliente.GetAttribute("codiceMandato");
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

    private static InfoServer Ok()
    {
        return Info(0, "");
    }

    private static InfoServer Errore(int codice, string agente, string codiceFiscale)
    {
        return Info(codice, "Cliente non censito: agente '" + agente + "', codice fiscale '" + codiceFiscale + "'");
    }

    private static InfoServer Info(int codice, string messaggio)
    {
        return new InfoServer { errors = new[] { new Errore { codiceErrore = codice, messaggioPerUtenteFinale = messaggio } } };
    }
}
