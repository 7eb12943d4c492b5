// Example of CalveBex (004). For the client whose key in REP_CLIENTE is the first argument (default 1001)
// prints its key, contract summary, unit-linked and current-account balances, holders, insurance details
// and in-transit items, through the GlobalPosition and PosizioneCliente services; then its MiFID profile and
// questionnaires, saves a questionnaire and reads it back, through the Profilazione service (stand-ins in
// stubs/SoapServices, URLs in App.config). An unknown client prints the services' errors.
using System;
using System.Data;
using System.Linq;
using CalveBex;
using gp = CalveBex.ixbetia.nac.globalposition;
using pc = CalveBex.ixbetia.nac.posizionecliente;
using pr = CalveBex.ixbetia.nac.profilazione;

/// <summary>
/// Runs two parts for one client key. The positions part and Rischio.Run sit inside a try that
/// turns any exception into one error line. The profiling part runs after it and reports service
/// errors by checking each response's InfoServer rather than by catching exceptions. Both parts
/// fill the client's agent, fiscal code, network and mandate through
/// GestioneCliente.ImpostaCodiceFiscaleMandato, and each request's InfoClient uses that network.
/// </summary>
static class Program
{
    static void Main(string[] args)
    {
        // A first argument that is not an integer makes int.Parse throw here, before the try, so
        // neither part runs.
        int chiaveClientePB = args.Length > 0 ? int.Parse(args[0]) : 1001;
        try
        {
            // If Posizioni throws, Rischio.Run is skipped, but Profilazione below still runs
            // because it is outside the try.
            Posizioni(chiaveClientePB);
            Rischio.Run();
        }
        catch (Exception ex)
        {
            // The code is appended only when the inner exception's Data holds a CodiceErrore
            // entry, giving "Errore: message (codice N)".
            Console.WriteLine("Errore: " + ex.Message + (ex.InnerException != null && ex.InnerException.Data.Contains("CodiceErrore") ? " (codice " + ex.InnerException.Data["CodiceErrore"] + ")" : ""));
        }
        Profilazione(chiaveClientePB);
    }

    static void Profilazione(int chiaveClientePB)
    {
        gp.ChiaveCliente chiaveGP = new gp.ChiaveCliente();
        GestioneCliente.ImpostaCodiceFiscaleMandato(chiaveClientePB, ref chiaveGP);
        // The profiling service uses its own key type, so the four fields filled for the
        // GlobalPosition key are copied across one by one.
        pr.ChiaveCliente chiave = new pr.ChiaveCliente { codiceAgente = chiaveGP.codiceAgente, codicefiscale = chiaveGP.codicefiscale, codiceRete = chiaveGP.codiceRete, codiceMandato = chiaveGP.codiceMandato };
        pr.InfoClient info = new pr.InfoClient { codiceApplicazione = "CALVEBEX", codiceRete = chiave.codiceRete };
        pr.Profilazione ws = new pr.Profilazione();

        pr.GetRiepilogoClienteRes riepilogo = ws.getRiepilogoCliente(chiave, info);
        // Each response is checked before its content is used, and any error ends the method, so
        // no save is attempted without a summary.
        if (Errore(riepilogo.info))
            return;
        Console.WriteLine("Profilo di {0} {1}: {2} {3} (questionario {4})", riepilogo.riepilogoCliente.nome, riepilogo.riepilogoCliente.cognome,
            riepilogo.riepilogoCliente.codiceProfilo, riepilogo.riepilogoCliente.descrizioneProfilo, riepilogo.riepilogoCliente.codiceQuestionario);
        foreach (pr.DatiQuestionario q in riepilogo.listaQuestionariCliente)
            Console.WriteLine("  questionario {0}: tipo {1}, stato {2}, profilo {3}", q.codiceQuestionario, q.tipoQuestionario, q.statoQuestionario, q.codiceProfilo);

        string[] risposte = { "B", "C", "C", "D", "B" };
        // Question codes come from each answer's position: index 0 gives D01 with answer B, and
        // index 4 gives D05 with answer B; the name and surname come from the summary read above.
        pr.SalvaQuestionarioIn questionario = new pr.SalvaQuestionarioIn {
            dettagliDomande = risposte.Select((r, i) => new pr.Domanda { codiceDomanda = "D0" + (i + 1), codiceRisposta = r }).ToArray(),
            datiControllo = new pr.DatiAggiuntiviControllo { codiceFiscale = chiave.codicefiscale, codiceMandatoFiduciante = chiave.codiceMandato },
            datiSalvataggio = new pr.DatiAggiuntiviSalvataggio { codiceAgente = chiave.codiceAgente, nome = riepilogo.riepilogoCliente.nome, cognome = riepilogo.riepilogoCliente.cognome, accettaCompilazione = true } };
        pr.SalvaQuestionarioPFRes salvato = ws.salvaQuestionario_PF(questionario, info);
        if (Errore(salvato.info))
            return;
        Console.WriteLine("Salvato il questionario {0}: profilo calcolato {1}, assegnato {2}", salvato.codiceQuestionario, salvato.codiceProfiloCalcolato, salvato.codiceProfiloAssegnato);
        // The read-back uses the questionnaire code returned by the save, so it happens only after
        // a save without errors.
        pr.GetDettagliQuestionarioRes dettagli = ws.getDettagliQuestionario(new pr.DettagliQuestionarioIn { codiceQuestionario = salvato.codiceQuestionario }, info);
        if (!Errore(dettagli.info))
            Console.WriteLine("Risposte lette: " + string.Join(", ", dettagli.dettagliDomande.Select(d => d.codiceDomanda + "=" + d.codiceRisposta)));
    }

    // prints the service's error, if any
    static bool Errore(pr.InfoServer info)
    {
        // Only the first entry of errors is read, so the array must have at least one entry;
        // codiceErrore 0 there means no error.
        if (info.errors[0].codiceErrore == 0)
            return false;
        Console.WriteLine("Errore Profilazione {0}: {1}", info.errors[0].codiceErrore, info.errors[0].messaggioPerUtenteFinale);
        return true;
    }

    static void Posizioni(int chiaveClientePB)
    {
        gp.ChiaveCliente chiave = new gp.ChiaveCliente();
        GestioneCliente.ImpostaCodiceFiscaleMandato(chiaveClientePB, ref chiave);
        Console.WriteLine("Cliente {0}: agente {1}, codice fiscale {2}, rete {3}, mandato {4}", chiaveClientePB, chiave.codiceAgente, chiave.codicefiscale, chiave.codiceRete, chiave.codiceMandato);
        gp.InfoClient info = new gp.InfoClient { codiceApplicazione = "CALVEBEX", codiceRete = chiave.codiceRete };

        // The summary table drives the loop below; Stampa shows only seven of its columns, but the
        // loop also reads conto from each row.
        DataTable sintesi = Galririx.GetContrattoSintesiPerCliente(chiave, info, chiaveClientePB);
        Stampa(sintesi, "codiceContratto", "tipoProdotto", "codiceInterno", "isin", "quote", "prezzo", "ctv");
        Console.WriteLine("Caricamento ASUL: {0} contratti", Galririx.GetContrattoSintesiPerClienteCaricamentoAsul(chiave, info, chiaveClientePB).Rows.Count);
        foreach (DataRow contratto in sintesi.Rows)
        {
            string codice = contratto["codiceContratto"].ToString(), tipo = contratto["tipoProdotto"].ToString();
            Console.WriteLine("Intestatari di {0}: {1}", codice, string.Join(", ", Galririx.GetIntestatari(chiave, codice, info, chiaveClientePB)));
            // The product type picks the extra call. UL and CC each print a balance table, FAO and
            // FAP print an insurance detail, and any other type prints only its holders.
            if (tipo == "UL")
                Stampa(Galririx.GetContrattoUnitLinkedSaldo(chiave, codice, info, chiaveClientePB));
            if (tipo == "CC")
                Stampa(Galririx.GetContrattoContoCorrenteSaldo(chiave, contratto["conto"].ToString(), info));
            if (tipo == "FAO" || tipo == "FAP")
            {
                // One operation with amount 1000 is built for each FAO or FAP contract and sent as
                // a one-element array together with the row's codiceInterno.
                pc.DettaglioOperazione versamento = new pc.DettaglioOperazione { aggiuntivoLiquidazione = true, importo = 1000, codicesottoProdotto = "", isinFittizio = "" };
                pc.InfoClient infoPC = new pc.InfoClient { CodiceApplicazione = "CALVEBEX", CodiceRete = chiave.codiceRete };
                Stampa(new PosizioneClienteWS().GetDettaglioAssicurativi(new pc.ChiaveCliente(), codice, contratto["codiceInterno"].ToString(), new[] { versamento }, infoPC, chiaveClientePB));
            }
        }
        GlobalPositionWS ws = new GlobalPositionWS();
        // All three in-transit tables come from the same GlobalPositionWS instance and are printed
        // in this order.
        Stampa(ws.GetPartiteViaggiantiInv(chiave, info, chiaveClientePB));
        Stampa(ws.GetPartiteViaggiantiDisInv(chiave, info, chiaveClientePB));
        Stampa(ws.GetPartiteViaggianti(chiave, info, chiaveClientePB));
    }

    // the table's name and rows, each as column=value (only the given columns, if any)
    static void Stampa(DataTable tabella, params string[] colonne)
    {
        Console.WriteLine("{0} ({1} righe)", tabella.TableName, tabella.Rows.Count);
        // Columns follow the table's order, not the order of colonne. Names in colonne that the
        // table lacks are skipped, and an empty colonne prints every column.
        foreach (DataRow riga in tabella.Rows)
            Console.WriteLine("  " + string.Join("; ", tabella.Columns.Cast<DataColumn>().Where(c => colonne.Length == 0 || colonne.Contains(c.ColumnName))
                .Select(c => c.ColumnName + "=" + riga[c])));
    }
}
