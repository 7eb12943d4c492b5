namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class rispostaConfrontoType {
        
        private richiestaConfrontoType richiestaConfrontoField;
        
        private assetAllocationType assetAllocation1Field;
        
        private assetAllocationType assetAllocation2Field;
        
        private statisticheType statistiche1Field;
        
        private statisticheType statistiche2Field;
        
        private confrontoPortafoglioType confrontoPortafoglioField;
        
        private double aderenzaConSensField;
        
        private bool aderenzaConSensFieldSpecified;
        
        private double aderenzaSenzaSensField;
        
        private bool aderenzaSenzaSensFieldSpecified;
        
        public richiestaConfrontoType richiestaConfronto {
            get {
                return this.richiestaConfrontoField;
            }
            set {
                this.richiestaConfrontoField = value;
            }
        }
        
        public assetAllocationType assetAllocation1 {
            get {
                return this.assetAllocation1Field;
            }
            set {
                this.assetAllocation1Field = value;
            }
        }
        
        public assetAllocationType assetAllocation2 {
            get {
                return this.assetAllocation2Field;
            }
            set {
                this.assetAllocation2Field = value;
            }
        }
        
        public statisticheType statistiche1 {
            get {
                return this.statistiche1Field;
            }
            set {
                this.statistiche1Field = value;
            }
        }
        
        public statisticheType statistiche2 {
            get {
                return this.statistiche2Field;
            }
            set {
                this.statistiche2Field = value;
            }
        }
        
        public confrontoPortafoglioType confrontoPortafoglio {
            get {
                return this.confrontoPortafoglioField;
            }
            set {
                this.confrontoPortafoglioField = value;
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
