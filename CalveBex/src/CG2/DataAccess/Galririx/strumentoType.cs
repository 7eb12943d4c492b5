namespace CG2.DataAccess.Galririx {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class strumentoType {
        
        private ProdottiKeyType chiaveField;
        
        private string nomeField;
        
        private double capitaleField;
        
        private double valoreField;
        
        private double risparmioAnnuoField;
        
        private bool risparmioAnnuoFieldSpecified;
        
        public ProdottiKeyType chiave {
            get {
                return this.chiaveField;
            }
            set {
                this.chiaveField = value;
            }
        }
        
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public double capitale {
            get {
                return this.capitaleField;
            }
            set {
                this.capitaleField = value;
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
        
        public double risparmioAnnuo {
            get {
                return this.risparmioAnnuoField;
            }
            set {
                this.risparmioAnnuoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool risparmioAnnuoSpecified {
            get {
                return this.risparmioAnnuoFieldSpecified;
            }
            set {
                this.risparmioAnnuoFieldSpecified = value;
            }
        }
    }
}
