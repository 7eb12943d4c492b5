namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class ContrattoVitazzurraCCPremi {
        
        private string codiceContrattoField;
        
        private decimal importoAttesaPerfezionamentoField;
        
        private decimal premioPerfezionatoField;
        
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
            }
        }
        
        public decimal importoAttesaPerfezionamento {
            get {
                return this.importoAttesaPerfezionamentoField;
            }
            set {
                this.importoAttesaPerfezionamentoField = value;
            }
        }
        
        public decimal premioPerfezionato {
            get {
                return this.premioPerfezionatoField;
            }
            set {
                this.premioPerfezionatoField = value;
            }
        }
    }
}
