namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class probSuccessoType {
        
        private double valoreField;
        
        private double successoField;
        
        private double expShortFallField;
        
        public double valore {
            get {
                return this.valoreField;
            }
            set {
                this.valoreField = value;
            }
        }
        
        public double successo {
            get {
                return this.successoField;
            }
            set {
                this.successoField = value;
            }
        }
        
        public double expShortFall {
            get {
                return this.expShortFallField;
            }
            set {
                this.expShortFallField = value;
            }
        }
    }
}
