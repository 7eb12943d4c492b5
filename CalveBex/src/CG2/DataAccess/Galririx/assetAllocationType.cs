namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class assetAllocationType {
        
        private string codiceField;
        
        private double capitaleTotaleField;
        
        private bool capitaleTotaleFieldSpecified;
        
        private assetAllocationItemType[] assetAllocationItemField;
        
        public string codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        public double capitaleTotale {
            get {
                return this.capitaleTotaleField;
            }
            set {
                this.capitaleTotaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool capitaleTotaleSpecified {
            get {
                return this.capitaleTotaleFieldSpecified;
            }
            set {
                this.capitaleTotaleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("assetAllocationItem")]
        public assetAllocationItemType[] assetAllocationItem {
            get {
                return this.assetAllocationItemField;
            }
            set {
                this.assetAllocationItemField = value;
            }
        }
    }
}
