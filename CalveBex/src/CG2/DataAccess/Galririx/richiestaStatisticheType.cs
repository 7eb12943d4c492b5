namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class richiestaStatisticheType {
        
        private portafoglioType portafoglioField;
        
        private int orizzonteTemporaleField;
        
        private int areaBisognoField;
        
        public portafoglioType portafoglio {
            get {
                return this.portafoglioField;
            }
            set {
                this.portafoglioField = value;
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
        
        public int areaBisogno {
            get {
                return this.areaBisognoField;
            }
            set {
                this.areaBisognoField = value;
            }
        }
    }
}
