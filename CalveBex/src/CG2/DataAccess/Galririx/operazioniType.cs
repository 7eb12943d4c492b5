namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class operazioniType {
        
        private ProdottiKeyType chiaveField;
        
        private operazioniTypeOperazione operazioneField;
        
        private double capitaleField;
        
        public ProdottiKeyType chiave {
            get {
                return this.chiaveField;
            }
            set {
                this.chiaveField = value;
            }
        }
        
        public operazioniTypeOperazione operazione {
            get {
                return this.operazioneField;
            }
            set {
                this.operazioneField = value;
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
    }
}
