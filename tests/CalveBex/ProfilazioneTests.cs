/*
 * Saves a five-answer questionnaire through the Profilazione client, reads it back by the code the
 * save returns, and checks that it is listed in the client's summary. The constructor applies the
 * test configuration and then sets the client's URL itself from the applicationSettings section,
 * before any call is made.
 */
using System.Configuration;
using System.Linq;
using Xunit;
using pr = global::CalveBex.ixbetia.nac.profilazione;

namespace BackEnd.Tests.CalveBex
{
    // The Profilazione client against its stand-in (stubs/SoapServices/Profilazione.asmx), client 1001.
    public class ProfilazioneTests
    {
        private readonly pr.Profilazione ws;
        /// <summary>
        /// Sent unchanged with each of the three calls.
        /// </summary>
        private readonly pr.InfoClient info = new pr.InfoClient { codiceApplicazione = "TEST" };

        public ProfilazioneTests()
        {
            Configurazione.DelTest();
            // the test host has no entry assembly, so the settings provider does not read the test's .config
            ws = new pr.Profilazione();
            ClientSettingsSection impostazioni = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/CalveBex.Properties.Settings");
            // ValueXml holds the setting as an XML element, and its InnerText is the URL; Get
            // returns null for a name that is not there.
            ws.Url = impostazioni.Settings.Get("CalveBex_ixbetia_nac_profilazione_Profilazione").Value.ValueXml.InnerText;
        }

        [Fact]
        public void SavedQuestionnaireIsReadBackWithItsProfile()
        {
            pr.SalvaQuestionarioIn questionario = new pr.SalvaQuestionarioIn {
                dettagliDomande = new[] { "D", "C", "D", "E", "C" }.Select((r, i) => new pr.Domanda { codiceDomanda = "D0" + (i + 1), codiceRisposta = r }).ToArray(),
                datiControllo = new pr.DatiAggiuntiviControllo { codiceFiscale = "RSSMRA70A01H501U", codiceMandatoFiduciante = "" },
                datiSalvataggio = new pr.DatiAggiuntiviSalvataggio { codiceAgente = "PB0042", codiceProfiloAssegnato = 3 } };

            pr.SalvaQuestionarioPFRes salvato = ws.salvaQuestionario_PF(questionario, info);
            pr.GetDettagliQuestionarioRes letto = ws.getDettagliQuestionario(new pr.DettagliQuestionarioIn { codiceQuestionario = salvato.codiceQuestionario }, info);
            pr.GetRiepilogoClienteRes riepilogo = ws.getRiepilogoCliente(new pr.ChiaveCliente { codiceAgente = "PB0042", codicefiscale = "RSSMRA70A01H501U" }, info);

            // Every response reports success as error code 0 in its first errors entry.
            Assert.Equal(new[] { 0, 0, 0 }, new[] { salvato.info, letto.info, riepilogo.info }.Select(i => i.errors[0].codiceErrore));
            // The calculated profile 4 comes back alongside the assigned 3 that was sent in, so
            // the two values are kept apart.
            Assert.Equal(new byte[] { 4, 3 }, new[] { salvato.codiceProfiloCalcolato, salvato.codiceProfiloAssegnato });
            Assert.Equal("D01=D D02=C D03=D D04=E D05=C", string.Join(" ", letto.dettagliDomande.Select(d => d.codiceDomanda + "=" + d.codiceRisposta)));
            // Contains is used rather than Equal, so the client may have other questionnaires
            // listed as well.
            Assert.Contains(salvato.codiceQuestionario, riepilogo.listaQuestionariCliente.Select(q => q.codiceQuestionario));
        }
    }
}
