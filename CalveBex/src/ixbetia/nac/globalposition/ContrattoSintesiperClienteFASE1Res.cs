using System.Xml.Serialization;

namespace CalveBex.ixbetia.nac.globalposition {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoSintesiperClienteFASE1Res {
        
        private ContrattoSintesiperClienteFASE1[] tuttiContrattiSintesiFASE1Field;
        
        private InfoServer infoField;
        
        public ContrattoSintesiperClienteFASE1[] tuttiContrattiSintesiFASE1 {
            get {
                return this.tuttiContrattiSintesiFASE1Field;
            }
            set {
                this.tuttiContrattiSintesiFASE1Field = value;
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
