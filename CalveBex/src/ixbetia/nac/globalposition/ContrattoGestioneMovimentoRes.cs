namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class ContrattoGestioneMovimentoRes {
        
        private ContrattoGestioneMovimento[] tuttiContrattiGestioneMovimentoField;
        
        private InfoServer infoField;
        
        public ContrattoGestioneMovimento[] tuttiContrattiGestioneMovimento {
            get {
                return this.tuttiContrattiGestioneMovimentoField;
            }
            set {
                this.tuttiContrattiGestioneMovimentoField = value;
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
