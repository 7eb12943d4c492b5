namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class assetAllocationItemType {
        
        private string codiceField;
        
        private string descrizioneField;
        
        private double pesoField;
        
        public string codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        public string descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        public double peso {
            get {
                return this.pesoField;
            }
            set {
                this.pesoField = value;
            }
        }
    }
}
