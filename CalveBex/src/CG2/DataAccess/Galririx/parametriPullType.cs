namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class parametriPullType {
        
        private int reteField;
        
        private bool reteFieldSpecified;
        
        private int qualificaPBField;
        
        private bool qualificaPBFieldSpecified;
        
        private string societaGestioneField;
        
        private int segmentoClientelaField;
        
        private bool segmentoClientelaFieldSpecified;
        
        private int rischioCambioField;
        
        private bool rischioCambioFieldSpecified;
        
        private int presenzaPACField;
        
        private bool presenzaPACFieldSpecified;
        
        public int rete {
            get {
                return this.reteField;
            }
            set {
                this.reteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reteSpecified {
            get {
                return this.reteFieldSpecified;
            }
            set {
                this.reteFieldSpecified = value;
            }
        }
        
        public int qualificaPB {
            get {
                return this.qualificaPBField;
            }
            set {
                this.qualificaPBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qualificaPBSpecified {
            get {
                return this.qualificaPBFieldSpecified;
            }
            set {
                this.qualificaPBFieldSpecified = value;
            }
        }
        
        public string societaGestione {
            get {
                return this.societaGestioneField;
            }
            set {
                this.societaGestioneField = value;
            }
        }
        
        public int segmentoClientela {
            get {
                return this.segmentoClientelaField;
            }
            set {
                this.segmentoClientelaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool segmentoClientelaSpecified {
            get {
                return this.segmentoClientelaFieldSpecified;
            }
            set {
                this.segmentoClientelaFieldSpecified = value;
            }
        }
        
        public int rischioCambio {
            get {
                return this.rischioCambioField;
            }
            set {
                this.rischioCambioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rischioCambioSpecified {
            get {
                return this.rischioCambioFieldSpecified;
            }
            set {
                this.rischioCambioFieldSpecified = value;
            }
        }
        
        public int presenzaPAC {
            get {
                return this.presenzaPACField;
            }
            set {
                this.presenzaPACField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool presenzaPACSpecified {
            get {
                return this.presenzaPACFieldSpecified;
            }
            set {
                this.presenzaPACFieldSpecified = value;
            }
        }
    }
}
