namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class richiestaConfrontoType {
        
        private portafoglioType portafoglio1Field;
        
        private portafoglioType portafoglio2Field;
        
        private int orizzonteTemporaleField;
        
        private int areaBisognoField;
        
        public portafoglioType portafoglio1 {
            get {
                return this.portafoglio1Field;
            }
            set {
                this.portafoglio1Field = value;
            }
        }
        
        public portafoglioType portafoglio2 {
            get {
                return this.portafoglio2Field;
            }
            set {
                this.portafoglio2Field = value;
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
