namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class ContrattoGestioneSaldo {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string dataValCompartiField;
        
        private double liquiditaCCField;
        
        private string dataValPatrimonioField;
        
        private double ctvCompartiIFUField;
        
        private double ctvCompartiFondiTerziField;
        
        private double ctvCompartiTitoliField;
        
        private double ctvCompartiFOIField;
        
        private double partviaField;
        
        private string partviaalField;
        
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
        
        public string dataValComparti {
            get {
                return this.dataValCompartiField;
            }
            set {
                this.dataValCompartiField = value;
            }
        }
        
        public double liquiditaCC {
            get {
                return this.liquiditaCCField;
            }
            set {
                this.liquiditaCCField = value;
            }
        }
        
        public string dataValPatrimonio {
            get {
                return this.dataValPatrimonioField;
            }
            set {
                this.dataValPatrimonioField = value;
            }
        }
        
        public double ctvCompartiIFU {
            get {
                return this.ctvCompartiIFUField;
            }
            set {
                this.ctvCompartiIFUField = value;
            }
        }
        
        public double ctvCompartiFondiTerzi {
            get {
                return this.ctvCompartiFondiTerziField;
            }
            set {
                this.ctvCompartiFondiTerziField = value;
            }
        }
        
        public double ctvCompartiTitoli {
            get {
                return this.ctvCompartiTitoliField;
            }
            set {
                this.ctvCompartiTitoliField = value;
            }
        }
        
        public double ctvCompartiFOI {
            get {
                return this.ctvCompartiFOIField;
            }
            set {
                this.ctvCompartiFOIField = value;
            }
        }
        
        public double partvia {
            get {
                return this.partviaField;
            }
            set {
                this.partviaField = value;
            }
        }
        
        public string partviaal {
            get {
                return this.partviaalField;
            }
            set {
                this.partviaalField = value;
            }
        }
    }
}
