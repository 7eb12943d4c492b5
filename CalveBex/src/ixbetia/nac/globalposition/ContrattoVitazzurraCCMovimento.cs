namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class ContrattoVitazzurraCCMovimento {
        
        private string codiceContrattoField;
        
        private string dataScadenzaField;
        
        private string dataIncassoField;
        
        private decimal importoField;
        
        private string tipoPremioField;
        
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
        
        public string dataIncasso {
            get {
                return this.dataIncassoField;
            }
            set {
                this.dataIncassoField = value;
            }
        }
        
        public decimal importo {
            get {
                return this.importoField;
            }
            set {
                this.importoField = value;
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
    }
}
