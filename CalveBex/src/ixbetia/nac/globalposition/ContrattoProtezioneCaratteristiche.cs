namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class ContrattoProtezioneCaratteristiche {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string numeroPolizzaField;
        
        private string numeroRamoField;
        
        private decimal premioField;
        
        private string premioIndicizzatoField;
        
        private string dataScadenzaField;
        
        private string dataDecorrenzaField;
        
        private string tipoPolizzaField;
        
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
        
        public string numeroPolizza {
            get {
                return this.numeroPolizzaField;
            }
            set {
                this.numeroPolizzaField = value;
            }
        }
        
        public string numeroRamo {
            get {
                return this.numeroRamoField;
            }
            set {
                this.numeroRamoField = value;
            }
        }
        
        public decimal premio {
            get {
                return this.premioField;
            }
            set {
                this.premioField = value;
            }
        }
        
        public string premioIndicizzato {
            get {
                return this.premioIndicizzatoField;
            }
            set {
                this.premioIndicizzatoField = value;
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
        
        public string tipoPolizza {
            get {
                return this.tipoPolizzaField;
            }
            set {
                this.tipoPolizzaField = value;
            }
        }
    }
}
