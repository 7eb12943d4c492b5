using System.Xml.Serialization;

namespace CalveBex.ixbetia.nac.globalposition {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoFPPensioneSaldoRes {
        
        private ContrattoFPPensioneSaldo[] tuttiContrattiFPPensioneSaldoField;
        
        private InfoServer infoField;
        
        public ContrattoFPPensioneSaldo[] tuttiContrattiFPPensioneSaldo {
            get {
                return this.tuttiContrattiFPPensioneSaldoField;
            }
            set {
                this.tuttiContrattiFPPensioneSaldoField = value;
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
