namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class confrontoPortafoglioType {
        
        private double betaField;
        
        private double tevField;
        
        private double extraRendField;
        
        public double beta {
            get {
                return this.betaField;
            }
            set {
                this.betaField = value;
            }
        }
        
        public double tev {
            get {
                return this.tevField;
            }
            set {
                this.tevField = value;
            }
        }
        
        public double extraRend {
            get {
                return this.extraRendField;
            }
            set {
                this.extraRendField = value;
            }
        }
    }
}
