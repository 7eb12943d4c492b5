namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class richiestaPullType {
        
        private int areaBisognoField;
        
        private int orizzonteTemporaleField;
        
        private int tolleranzaRischioField;
        
        private portafoglioType portafoglioField;
        
        private parametriPullType parametriPullField;
        
        public int areaBisogno {
            get {
                return this.areaBisognoField;
            }
            set {
                this.areaBisognoField = value;
            }
        }
        
        public int orizzonteTemporale {
            get {
                return this.orizzonteTemporaleField;
            }
            set {
                this.orizzonteTemporaleField = value;
            }
        }
        
        public int tolleranzaRischio {
            get {
                return this.tolleranzaRischioField;
            }
            set {
                this.tolleranzaRischioField = value;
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
        
        public parametriPullType parametriPull {
            get {
                return this.parametriPullField;
            }
            set {
                this.parametriPullField = value;
            }
        }
    }
}
