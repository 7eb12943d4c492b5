using System.Xml.Serialization;

namespace CalveBex.ixbetia.nac.globalposition {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoVitazzurraMovimento {
        
        private string codiceContrattoField;
        
        private string dataScadenzaField;
        
        private string statoField;
        
        private string dataIncassoField;
        
        private decimal rataLordaField;
        
        private string tipoPremioField;
        
        private string numeroPolizzaField;
        
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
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
        
        public string stato {
            get {
                return this.statoField;
            }
            set {
                this.statoField = value;
            }
        }
        
        public string dataIncasso {
            get {
                return this.dataIncassoField;
            }
            set {
                this.dataIncassoField = value;
            }
        }
        
        public decimal rataLorda {
            get {
                return this.rataLordaField;
            }
            set {
                this.rataLordaField = value;
            }
        }
        
        public string tipoPremio {
            get {
                return this.tipoPremioField;
            }
            set {
                this.tipoPremioField = value;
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
    }
}
