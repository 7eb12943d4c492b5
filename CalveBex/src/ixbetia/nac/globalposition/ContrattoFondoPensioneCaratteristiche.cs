namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class ContrattoFondoPensioneCaratteristiche {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string dataSottoscrizioneField;
        
        private string descrizioneStatoField;
        
        private string bloccoField;
        
        private string dataUltimoMovimentoField;

        private string fondoProvenienzaField;

        private string adesioneGarAccessoriaField;

        private string dataSottosGarAccessoriaField;

        private string dataSottosPrimoFPField;
        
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
        
        public string dataSottoscrizione {
            get {
                return this.dataSottoscrizioneField;
            }
            set {
                this.dataSottoscrizioneField = value;
            }
        }
        
        public string descrizioneStato {
            get {
                return this.descrizioneStatoField;
            }
            set {
                this.descrizioneStatoField = value;
            }
        }
        
        public string Blocco {
            get {
                return this.bloccoField;
            }
            set {
                this.bloccoField = value;
            }
        }
        
        public string dataUltimoMovimento {
            get {
                return this.dataUltimoMovimentoField;
            }
            set {
                this.dataUltimoMovimentoField = value;
            }
        }

        public string fondoProvenienza {
            get {
                return this.fondoProvenienzaField;
            }
            set {
                this.fondoProvenienzaField = value;
            }
        }

        public string adesioneGarAccessoria {
            get {
                return this.adesioneGarAccessoriaField;
            }
            set {
                this.adesioneGarAccessoriaField = value;
            }
        }

        public string dataSottosGarAccessoria {
            get {
                return this.dataSottosGarAccessoriaField;
            }
            set {
                this.dataSottosGarAccessoriaField = value;
            }
        }

        public string dataSottosPrimoFP {
            get {
                return this.dataSottosPrimoFPField;
            }
            set {
                this.dataSottosPrimoFPField = value;
            }
        }
    }
}
