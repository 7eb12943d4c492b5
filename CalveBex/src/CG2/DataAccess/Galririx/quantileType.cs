namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class quantileType {
        
        private int numeroQuantileField;
        
        private double valoreField;
        
        public int numeroQuantile {
            get {
                return this.numeroQuantileField;
            }
            set {
                this.numeroQuantileField = value;
            }
        }
        
        public double valore {
            get {
                return this.valoreField;
            }
            set {
                this.valoreField = value;
            }
        }
    }
}
