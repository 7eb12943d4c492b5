using System.Xml.Serialization;

namespace CalveBex.ixbetia.nac.globalposition {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoVitazzurraPremi {
        
        private string codiceContrattoField;
        
        private decimal importoAttesaIncassoField;
        
        private decimal premioPagatoField;
        
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
            }
        }
        
        public decimal importoAttesaIncasso {
            get {
                return this.importoAttesaIncassoField;
            }
            set {
                this.importoAttesaIncassoField = value;
            }
        }
        
        public decimal premioPagato {
            get {
                return this.premioPagatoField;
            }
            set {
                this.premioPagatoField = value;
            }
        }
    }
}
