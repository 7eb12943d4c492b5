namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class portafoglioType {
        
        private string codicePortafoglioField;
        
        private strumentoType[] strumentoField;
        
        public string codicePortafoglio {
            get {
                return this.codicePortafoglioField;
            }
            set {
                this.codicePortafoglioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("strumento")]
        public strumentoType[] strumento {
            get {
                return this.strumentoField;
            }
            set {
                this.strumentoField = value;
            }
        }
    }
}
