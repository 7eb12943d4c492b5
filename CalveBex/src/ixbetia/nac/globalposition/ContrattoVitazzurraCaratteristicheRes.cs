using System.Xml.Serialization;

namespace CalveBex.ixbetia.nac.globalposition {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoVitazzurraCaratteristicheRes {
        
        private ContrattoVitazzurraCaratteristiche contrattoVitazzurraCaratteristicheField;
        
        private InfoServer infoField;
        
        public ContrattoVitazzurraCaratteristiche contrattoVitazzurraCaratteristiche {
            get {
                return this.contrattoVitazzurraCaratteristicheField;
            }
            set {
                this.contrattoVitazzurraCaratteristicheField = value;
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
