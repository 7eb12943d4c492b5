using System.Xml.Serialization;

namespace CalveBex.ixbetia.nac.globalposition {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoFPPensioneCaratteristicheRes {
        
        private ContrattoFPPensioneCaratteristiche contrattoFPPensioneCaratteristicheField;
        
        private InfoServer infoField;
        
        public ContrattoFPPensioneCaratteristiche contrattoFPPensioneCaratteristiche {
            get {
                return this.contrattoFPPensioneCaratteristicheField;
            }
            set {
                this.contrattoFPPensioneCaratteristicheField = value;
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
