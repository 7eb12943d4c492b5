// Example of CalveBex (004). For the client whose key in REP_CLIENTE is the first argument (default 1001)
// prints its key, contract summary, unit-linked and current-account balances, holders, insurance details
// and in-transit items, through the GlobalPosition and PosizioneCliente services (stand-ins in
// stubs/SoapServices, URLs in App.config). An unknown client prints the service's error.
using System;
using System.Data;
using System.Linq;
using CalveBex;
using gp = CalveBex.ixbetia.nac.globalposition;
using pc = CalveBex.ixbetia.nac.posizionecliente;

static class Program
{
    static void Main(string[] args)
    {
        int chiaveClientePB = args.Length > 0 ? int.Parse(args[0]) : 1001;
        try
        {
            Posizioni(chiaveClientePB);
            Rischio.Run();
        }
        catch (Exception ex)
        {
            Console.WriteLine("Errore: " + ex.Message + (ex.InnerException != null && ex.InnerException.Data.Contains("CodiceErrore") ? " (codice " + ex.InnerException.Data["CodiceErrore"] + ")" : ""));
        }
    }

    static void Posizioni(int chiaveClientePB)
    {
        gp.ChiaveCliente chiave = new gp.ChiaveCliente();
        GestioneCliente.ImpostaCodiceFiscaleMandato(chiaveClientePB, ref chiave);
        Console.WriteLine("Cliente {0}: agente {1}, codice fiscale {2}, rete {3}, mandato {4}", chiaveClientePB, chiave.codiceAgente, chiave.codicefiscale, chiave.codiceRete, chiave.codiceMandato);
        gp.InfoClient info = new gp.InfoClient { codiceApplicazione = "CALVEBEX", codiceRete = chiave.codiceRete };

        DataTable sintesi = Galririx.GetContrattoSintesiPerCliente(chiave, info, chiaveClientePB);
        Stampa(sintesi, "codiceContratto", "tipoProdotto", "codiceInterno", "isin", "quote", "prezzo", "ctv");
        Console.WriteLine("Caricamento ASUL: {0} contratti", Galririx.GetContrattoSintesiPerClienteCaricamentoAsul(chiave, info, chiaveClientePB).Rows.Count);
        foreach (DataRow contratto in sintesi.Rows)
        {
            string codice = contratto["codiceContratto"].ToString(), tipo = contratto["tipoProdotto"].ToString();
            Console.WriteLine("Intestatari di {0}: {1}", codice, string.Join(", ", Galririx.GetIntestatari(chiave, codice, info, chiaveClientePB)));
            if (tipo == "UL")
                Stampa(Galririx.GetContrattoUnitLinkedSaldo(chiave, codice, info, chiaveClientePB));
            if (tipo == "CC")
                Stampa(Galririx.GetContrattoContoCorrenteSaldo(chiave, contratto["conto"].ToString(), info));
            if (tipo == "FAO" || tipo == "FAP")
            {
                pc.DettaglioOperazione versamento = new pc.DettaglioOperazione { aggiuntivoLiquidazione = true, importo = 1000, codicesottoProdotto = "", isinFittizio = "" };
                pc.InfoClient infoPC = new pc.InfoClient { CodiceApplicazione = "CALVEBEX", CodiceRete = chiave.codiceRete };
                Stampa(new PosizioneClienteWS().GetDettaglioAssicurativi(new pc.ChiaveCliente(), codice, contratto["codiceInterno"].ToString(), new[] { versamento }, infoPC, chiaveClientePB));
            }
        }
        GlobalPositionWS ws = new GlobalPositionWS();
        Stampa(ws.GetPartiteViaggiantiInv(chiave, info, chiaveClientePB));
        Stampa(ws.GetPartiteViaggiantiDisInv(chiave, info, chiaveClientePB));
        Stampa(ws.GetPartiteViaggianti(chiave, info, chiaveClientePB));
    }

    // the table's name and rows, each as column=value (only the given columns, if any)
    static void Stampa(DataTable tabella, params string[] colonne)
    {
        Console.WriteLine("{0} ({1} righe)", tabella.TableName, tabella.Rows.Count);
        foreach (DataRow riga in tabella.Rows)
            Console.WriteLine("  " + string.Join("; ", tabella.Columns.Cast<DataColumn>().Where(c => colonne.Length == 0 || colonne.Contains(c.ColumnName))
                .Select(c => c.ColumnName + "=" + riga[c])));
    }
}
