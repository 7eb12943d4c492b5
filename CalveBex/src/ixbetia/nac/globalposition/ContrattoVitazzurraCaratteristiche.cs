using System.Xml.Serialization;

namespace CalveBex.ixbetia.nac.globalposition {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoVitazzurraCaratteristiche {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string tariffaDescrizioneField;
        
        private string numeroPolizzaField;
        
        private string statoPolizzaField;
        
        private string dataScadenzaField;
        
        private string codicefrazPremioField;
        
        private string frazionamentoPremioField;
        
        private string dataDecorrenzaField;
        
        private string dataTermineDifferimentoField;
        
        private string dataTerminePagamentoField;
        
        private string casoVitaField;
        
        private string casoMorteAssicurato1Field;
        
        private string casoMorteAssicurato2Field;
        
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
        
        public string tariffaDescrizione {
            get {
                return this.tariffaDescrizioneField;
            }
            set {
                this.tariffaDescrizioneField = value;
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
        
        public string statoPolizza {
            get {
                return this.statoPolizzaField;
            }
            set {
                this.statoPolizzaField = value;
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
        
        public string dataDecorrenza {
            get {
                return this.dataDecorrenzaField;
            }
            set {
                this.dataDecorrenzaField = value;
            }
        }
        
        public string dataTermineDifferimento {
            get {
                return this.dataTermineDifferimentoField;
            }
            set {
                this.dataTermineDifferimentoField = value;
            }
        }
        
        public string dataTerminePagamento {
            get {
                return this.dataTerminePagamentoField;
            }
            set {
                this.dataTerminePagamentoField = value;
            }
        }
        
        public string casoVita {
            get {
                return this.casoVitaField;
            }
            set {
                this.casoVitaField = value;
            }
        }
        
        public string casoMorteAssicurato1 {
            get {
                return this.casoMorteAssicurato1Field;
            }
            set {
                this.casoMorteAssicurato1Field = value;
            }
        }
        
        public string casoMorteAssicurato2 {
            get {
                return this.casoMorteAssicurato2Field;
            }
            set {
                this.casoMorteAssicurato2Field = value;
            }
        }
    }
}
