using System.Xml.Serialization;

namespace CalveBex.ixbetia.nac.globalposition {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoFGPatrimoniSaldo {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string codicesottoProdottoField;
        
        private string numeroPolizzaField;
        
        private decimal totaleVersatoField;
        
        private decimal valoreUnitarioField;
        
        private decimal quoteField;
        
        private decimal controvaloreAttualeField;
        
        private string dataNavAlField;
        
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
            }
        }
        
        public string codiceInterno {
            get {
                return this.codiceInternoField;
            }
            set {
                this.codiceInternoField = value;
            }
        }
        
        public string codicesottoProdotto {
            get {
                return this.codicesottoProdottoField;
            }
            set {
                this.codicesottoProdottoField = value;
            }
        }
        
        public string numeroPolizza {
            get {
                return this.numeroPolizzaField;
            }
            set {
                this.numeroPolizzaField = value;
            }
        }
        
        public decimal totaleVersato {
            get {
                return this.totaleVersatoField;
            }
            set {
                this.totaleVersatoField = value;
            }
        }
        
        public decimal valoreUnitario {
            get {
                return this.valoreUnitarioField;
            }
            set {
                this.valoreUnitarioField = value;
            }
        }
        
        public decimal quote {
            get {
                return this.quoteField;
            }
            set {
                this.quoteField = value;
            }
        }
        
        public decimal controvaloreAttuale {
            get {
                return this.controvaloreAttualeField;
            }
            set {
                this.controvaloreAttualeField = value;
            }
        }
        
        public string dataNavAl {
            get {
                return this.dataNavAlField;
            }
            set {
                this.dataNavAlField = value;
            }
        }
    }
}
