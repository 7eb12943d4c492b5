using System.Xml.Serialization;

namespace CalveBex.ixbetia.nac.globalposition {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoFPPensioneCaratteristiche {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string dataSottoscrizioneField;
        
        private string esenzioneSpeseField;
        
        private string descrizioneStatoField;
        
        private string bloccoField;
        
        private string dataUltimoMovimentoField;
        
        private string dataUltimaRiasseField;
        
        private string adesioneGarAccessoriaField;
        
        private string dataSottosGarAccessoriaField;
        
        private string formaGestioneField;
        
        private string numeroPolizzaField;
        
        private string dataScadenzaField;
        
        private string dataDecorrenzaField;
        
        private int differimentoField;
        
        private double importoPremioAnnuoField;
        
        private string codicefrazPremioField;
        
        private string frazionamentoPremioField;
        
        private double importoRataField;
        
        private double valoreVersamentiProgrammatiField;
        
        private double caricamentiField;
        
        private double tasseField;
        
        private double valoreVersamentiStraField;
        
        private double totaleCVNField;
        
        private string cPPField;
        
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
            }
        }
        
        public string codiceInterno {
            get {
                return this.codiceInternoField;
            }
            set {
                this.codiceInternoField = value;
            }
        }
        
        public string dataSottoscrizione {
            get {
                return this.dataSottoscrizioneField;
            }
            set {
                this.dataSottoscrizioneField = value;
            }
        }
        
        public string esenzioneSpese {
            get {
                return this.esenzioneSpeseField;
            }
            set {
                this.esenzioneSpeseField = value;
            }
        }
        
        public string descrizioneStato {
            get {
                return this.descrizioneStatoField;
            }
            set {
                this.descrizioneStatoField = value;
            }
        }
        
        public string Blocco {
            get {
                return this.bloccoField;
            }
            set {
                this.bloccoField = value;
            }
        }
        
        public string dataUltimoMovimento {
            get {
                return this.dataUltimoMovimentoField;
            }
            set {
                this.dataUltimoMovimentoField = value;
            }
        }
        
        public string dataUltimaRiasse {
            get {
                return this.dataUltimaRiasseField;
            }
            set {
                this.dataUltimaRiasseField = value;
            }
        }
        
        public string adesioneGarAccessoria {
            get {
                return this.adesioneGarAccessoriaField;
            }
            set {
                this.adesioneGarAccessoriaField = value;
            }
        }
        
        public string dataSottosGarAccessoria {
            get {
                return this.dataSottosGarAccessoriaField;
            }
            set {
                this.dataSottosGarAccessoriaField = value;
            }
        }
        
        public string formaGestione {
            get {
                return this.formaGestioneField;
            }
            set {
                this.formaGestioneField = value;
            }
        }
        
        public string numeroPolizza {
            get {
                return this.numeroPolizzaField;
            }
            set {
                this.numeroPolizzaField = value;
            }
        }
        
        public string dataScadenza {
            get {
                return this.dataScadenzaField;
            }
            set {
                this.dataScadenzaField = value;
            }
        }
        
        public string dataDecorrenza {
            get {
                return this.dataDecorrenzaField;
            }
            set {
                this.dataDecorrenzaField = value;
            }
        }
        
        public int differimento {
            get {
                return this.differimentoField;
            }
            set {
                this.differimentoField = value;
            }
        }
        
        public double importoPremioAnnuo {
            get {
                return this.importoPremioAnnuoField;
            }
            set {
                this.importoPremioAnnuoField = value;
            }
        }
        
        public string codicefrazPremio {
            get {
                return this.codicefrazPremioField;
            }
            set {
                this.codicefrazPremioField = value;
            }
        }
        
        public string frazionamentoPremio {
            get {
                return this.frazionamentoPremioField;
            }
            set {
                this.frazionamentoPremioField = value;
            }
        }
        
        public double importoRata {
            get {
                return this.importoRataField;
            }
            set {
                this.importoRataField = value;
            }
        }
        
        public double valoreVersamentiProgrammati {
            get {
                return this.valoreVersamentiProgrammatiField;
            }
            set {
                this.valoreVersamentiProgrammatiField = value;
            }
        }
        
        public double caricamenti {
            get {
                return this.caricamentiField;
            }
            set {
                this.caricamentiField = value;
            }
        }
        
        public double tasse {
            get {
                return this.tasseField;
            }
            set {
                this.tasseField = value;
            }
        }
        
        public double valoreVersamentiStra {
            get {
                return this.valoreVersamentiStraField;
            }
            set {
                this.valoreVersamentiStraField = value;
            }
        }
        
        public double totaleCVN {
            get {
                return this.totaleCVNField;
            }
            set {
                this.totaleCVNField = value;
            }
        }
        
        public string CPP {
            get {
                return this.cPPField;
            }
            set {
                this.cPPField = value;
            }
        }
    }
}
