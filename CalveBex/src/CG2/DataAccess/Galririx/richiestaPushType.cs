namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class richiestaPushType {
        
        private richiestaPTFModelloType portafoglioModelloField;
        
        private portafoglioType portafoglioField;
        
        private parametriPushType parametriPushField;
        
        public richiestaPTFModelloType portafoglioModello {
            get {
                return this.portafoglioModelloField;
            }
            set {
                this.portafoglioModelloField = value;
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
        
        public parametriPushType parametriPush {
            get {
                return this.parametriPushField;
            }
            set {
                this.parametriPushField = value;
            }
        }
    }
}
