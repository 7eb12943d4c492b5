/*
 * Writes two log events, one for PDF id 2 and one with no id, which is stored as null, then reads
 * back the rows that match network "f", id 2 and the given cf. It prints each row and waits for
 * input before exiting.
 */
using System;

namespace LogFilePDF
{
    class Program
    {
        static void Main(string[] args)
        {
            GestoreLogPDF gl = new GestoreLogPDF("anna","bianchi","f","pb", "jgrijrggrw", 2);
            GestoreLogPDF glTest = new GestoreLogPDF("anna","bianchi","f","pb","jgrijrggrw");

            gl.scriviLog(LogFilePDF.EventLog.C6_GenerazioneAutomaticaDiagnosiIniziale);
            glTest.scriviLog(LogFilePDF.EventLog.SELECTA_RistampaReport);
            
            // Nome and Cognome stay null here; reading needs only Rete, IdentificativoPdf and Cf.
            GestoreLogPDF logPdf = new GestoreLogPDF();
            logPdf.IdentificativoPdf = 2;
            logPdf.Rete = "f";
            logPdf.Cf = "jgrijrggrw";

            foreach (TabellaLog u in logPdf.leggiLog())
            {
                Console.WriteLine("(Evento: {0},Data: {1},Ora: {2},Utente: {3})", u.Evento, u.Data, u.Ora, u.Utente);
            }
            Console.Read();
        }
    }
}
