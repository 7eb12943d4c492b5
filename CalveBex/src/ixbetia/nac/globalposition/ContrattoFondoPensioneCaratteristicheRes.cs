namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class ContrattoFondoPensioneCaratteristicheRes {
        
        private ContrattoFondoPensioneCaratteristiche contrattoFondoPensioneCaratteristicheField;
        
        private InfoServer infoField;
        
        public ContrattoFondoPensioneCaratteristiche contrattoFondoPensioneCaratteristiche {
            get {
                return this.contrattoFondoPensioneCaratteristicheField;
            }
            set {
                this.contrattoFondoPensioneCaratteristicheField = value;
            }
        }
        
        public InfoServer info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
}
