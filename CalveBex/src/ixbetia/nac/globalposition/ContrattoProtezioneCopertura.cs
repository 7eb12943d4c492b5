namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class ContrattoProtezioneCopertura {
        
        private string codiceContrattoField;
        
        private string nomeCognomeField;
        
        private string tipoAssicuratoField;
        
        private decimal capitaleAssicuratoField;
        
        private string tipoCoperturaField;
        
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
            }
        }
        
        public string nomeCognome {
            get {
                return this.nomeCognomeField;
            }
            set {
                this.nomeCognomeField = value;
            }
        }
        
        public string tipoAssicurato {
            get {
                return this.tipoAssicuratoField;
            }
            set {
                this.tipoAssicuratoField = value;
            }
        }
        
        public decimal capitaleAssicurato {
            get {
                return this.capitaleAssicuratoField;
            }
            set {
                this.capitaleAssicuratoField = value;
            }
        }
        
        public string tipoCopertura {
            get {
                return this.tipoCoperturaField;
            }
            set {
                this.tipoCoperturaField = value;
            }
        }
    }
}
