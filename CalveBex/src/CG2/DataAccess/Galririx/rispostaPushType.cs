namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class rispostaPushType {
        
        private richiestaPushType richiestaPushField;
        
        private portafoglioType portafoglioField;
        
        private assetAllocationType assetAllocationField;
        
        private operazioniType[] operazioniField;
        
        private double aderenzaConSensField;
        
        private bool aderenzaConSensFieldSpecified;
        
        private double aderenzaSenzaSensField;
        
        private bool aderenzaSenzaSensFieldSpecified;
        
        public richiestaPushType richiestaPush {
            get {
                return this.richiestaPushField;
            }
            set {
                this.richiestaPushField = value;
            }
        }

        public portafoglioType portafoglio {
            get {
                return this.portafoglioField;
            }
            set {
                this.portafoglioField = value;
            }
        }

        public assetAllocationType assetAllocation {
            get {
                return this.assetAllocationField;
            }
            set {
                this.assetAllocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("operazioni")]
        public operazioniType[] operazioni {
            get {
                return this.operazioniField;
            }
            set {
                this.operazioniField = value;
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
