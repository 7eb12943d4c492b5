namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class ContrattoVitazzurraCCPrestazione {
        
        private string codiceContrattoField;
        
        private decimal capitaleAssicuratoCasoMorteField;
        
        private decimal capitaleAssicuratoxmorteinfortuniostradaleField;
        
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
            }
        }
        
        public decimal capitaleAssicuratoCasoMorte {
            get {
                return this.capitaleAssicuratoCasoMorteField;
            }
            set {
                this.capitaleAssicuratoCasoMorteField = value;
            }
        }
        
        public decimal capitaleAssicuratoxmorteinfortuniostradale {
            get {
                return this.capitaleAssicuratoxmorteinfortuniostradaleField;
            }
            set {
                this.capitaleAssicuratoxmorteinfortuniostradaleField = value;
            }
        }
    }
}
