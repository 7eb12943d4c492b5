namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class rispostaPullType {
        
        private richiestaPullType richiestaPullField;
        
        private descrizioneStrumentoType[] descrizioneStrumentoField;
        
        private double aderenzaConSensField;
        
        private bool aderenzaConSensFieldSpecified;
        
        private double aderenzaSenzaSensField;
        
        private bool aderenzaSenzaSensFieldSpecified;
        
        public richiestaPullType richiestaPull {
            get {
                return this.richiestaPullField;
            }
            set {
                this.richiestaPullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("descrizioneStrumento")]
        public descrizioneStrumentoType[] descrizioneStrumento {
            get {
                return this.descrizioneStrumentoField;
            }
            set {
                this.descrizioneStrumentoField = value;
            }
        }
        
        public double aderenzaConSens {
            get {
                return this.aderenzaConSensField;
            }
            set {
                this.aderenzaConSensField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aderenzaConSensSpecified {
            get {
                return this.aderenzaConSensFieldSpecified;
            }
            set {
                this.aderenzaConSensFieldSpecified = value;
            }
        }
        
        public double aderenzaSenzaSens {
            get {
                return this.aderenzaSenzaSensField;
            }
            set {
                this.aderenzaSenzaSensField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aderenzaSenzaSensSpecified {
            get {
                return this.aderenzaSenzaSensFieldSpecified;
            }
            set {
                this.aderenzaSenzaSensFieldSpecified = value;
            }
        }
    }
}
