namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class richiestaPTFModelloType {
        
        private int areaBisognoField;
        
        private parametriPTFModelloType parametriPTFModelloField;
        
        public int areaBisogno {
            get {
                return this.areaBisognoField;
            }
            set {
                this.areaBisognoField = value;
            }
        }
        
        public parametriPTFModelloType parametriPTFModello {
            get {
                return this.parametriPTFModelloField;
            }
            set {
                this.parametriPTFModelloField = value;
            }
        }
    }
}
