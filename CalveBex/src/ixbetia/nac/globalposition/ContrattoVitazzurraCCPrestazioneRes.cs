namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class ContrattoVitazzurraCCPrestazioneRes {
        
        private ContrattoVitazzurraCCPrestazione contrattoVitazzurraCCPrestazioneField;
        
        private InfoServer infoField;
        
        public ContrattoVitazzurraCCPrestazione contrattoVitazzurraCCPrestazione {
            get {
                return this.contrattoVitazzurraCCPrestazioneField;
            }
            set {
                this.contrattoVitazzurraCCPrestazioneField = value;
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
