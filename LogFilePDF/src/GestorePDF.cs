/*
 * Holds the identifying data of a PDF and of its user, writes a log event through
 * GestoreLogPDF_DAO.scrivi and reads rows back through GestoreLogPDF_DAO.leggi, turning each row
 * into a TabellaLog. Every constructor chains to the parameterless one, so the application name is
 * always loaded from the "applicativo" setting first. Writing uses only Applicativo, the event and
 * IdentificativoPdf. Reading filters on Rete, IdentificativoPdf and Cf, so those must be set
 * before leggiLog is called.
 */
using System;
using System.Data;
using System.Configuration;

namespace LogFilePDF
{
    /// <summary>
    /// One log row already formatted for display; leggiLog builds these, so every field is a
    /// string.
    /// </summary>
    public struct TabellaLog
    {
        private string evento;
        private string data;
        private string ora;
        private string utente;

        public string Evento
        {
            get { return evento; }
            set { evento = value; }
        }

        public string Data
        {
            get { return data; }
            set { data = value; }
        }

        public string Ora
        {
            get { return ora; }
            set { ora = value; }
        }

        public string Utente
        {
            get { return utente; }
            set { utente = value; }
        }
    }

    //tipi di eventi standard del log
    public enum EventLog
    {
        /// <summary>
        /// Numbering starts at 0, and scrivi stores (int)ev in "Tipo", so inserting or reordering
        /// members changes the codes written for later members.
        /// </summary>
        RM_GenerazioneReportdapartePB = 0,
        C6_GenerazioneAutomaticaDiagnosiIniziale,
        C6_GenerazioneAutomaticaReportPeriodico,
        SELECTA_RistampaReport,
        C6_LetteraAccompagnamento,
        CambioStato_VerificareLocked,
        CambioStato_UnlockedLocked,
    }

    public class GestoreLogPDF
    {
        #region Data Member

        private string nome;
        private string cognome;
        private string applicativo;
        private string rete;
        private string pb;
        private string cf;
        private int identificativoPdf;

        #endregion 

        #region	Constructors

        //Costruttore che legge il nome dell'applicativo in "web.config", per leggere i valori contenuti nella tabella log va passato l'id del PDF
        public GestoreLogPDF()
        {
            // A missing key leaves applicativo null without an error, unlike
            // UtilityManager.getAppSetting, which throws.
            applicativo = ConfigurationManager.AppSettings["applicativo"];                
        }

        //Costruttore che legge il nome dell'applicativo in "web.config", passando l'id del PDF
        public GestoreLogPDF(int idPdf) :this()
        {
            identificativoPdf = idPdf;
        }

        //Costruttore che legge il nome dell'applicativo in "web.config", passando l'id del PDF e altri parametri
        public GestoreLogPDF(string nome, string cognome, string rete, string PB, string cf, int idPdf) : this()
        {
            this.nome = nome;
            this.cognome = cognome;
            this.rete = rete;
            this.pb = PB;
            this.cf = cf;
            // When idPdf is 0 or negative, scrivi sends DBNull for IDImage instead of the number.
            this.identificativoPdf = idPdf;            
        }

        //Costruttore che NON passa l'Id del PDF al DB
        public GestoreLogPDF(string nome, string cognome, string rete, string PB, string cf) : this(nome, cognome, rete, PB, cf, 0)
        { } 
        #endregion


        #region Methods

        //Metodo per leggere i dati dal log
        public TabellaLog[] leggiLog()
        {
            DataTable dataTable = GestoreLogPDF_DAO.leggi(this);
            TabellaLog rigaLog;
            // The array is sized to the row count, and i advances once per row, so every slot gets
            // filled.
            TabellaLog[] arrRighe = new TabellaLog[dataTable.Rows.Count];
            int i = 0;

            foreach (DataRow dr in dataTable.Rows)
            {
                rigaLog = new TabellaLog();
                rigaLog.Evento = dr["Evento"].ToString();
                // Nome "A" and Cognome "B" give "A B"; a DBNull part becomes an empty string,
                // which leaves a stray space.
                rigaLog.Utente = dr["Nome"].ToString() + " " + dr["Cognome"].ToString();
                // The cast throws if Data_Inserimento is DBNull; date and time are formatted with
                // the current culture.
                rigaLog.Data = ((DateTime)dr["Data_Inserimento"]).ToShortDateString();
                rigaLog.Ora = ((DateTime)dr["Data_Inserimento"]).ToShortTimeString();

                arrRighe[i++] = rigaLog;
            }

            return arrRighe;            
        }

        public void scriviLog(EventLog tipo)
        {            
            // The whole object is passed, but scrivi reads only Applicativo and IdentificativoPdf
            // from it.
            GestoreLogPDF_DAO.scrivi(this, tipo);
        }
        #endregion


        #region Properties

        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }
        
        public string Cognome
        {
            get { return cognome; }
            set { cognome = value; }
        }
        
        public string Applicativo
        {
            get { return applicativo; }
            set { applicativo = value; }
        }

        public string Rete
        {
            get { return rete; }
            set { rete = value; }
        }
        
        public string Pb
        {
            get { return pb; }
            set { pb = value; }
        }

        public string Cf
        {
            get { return cf; }
            set { cf = value; }
        }
        
        /// <summary>
        /// On write, only a value above 0 is stored and anything else becomes DBNull; on read it is
        /// passed unchanged.
        /// </summary>
        public int IdentificativoPdf
        {
            get { return identificativoPdf; }
            set { identificativoPdf = value; }
        }
        #endregion
    }
}
