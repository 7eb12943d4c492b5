namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class ContrattoVitazzurraCCCaratteristiche {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string tariffaDescrizioneField;
        
        private string numeroPolizzaCollettivaField;
        
        private string posizioneIndividualeField;
        
        private string statoPolizzaField;
        
        private string dataScadenzaField;
        
        private string dataDecorrenzaField;
        
        private string durataField;
        
        private string dataUltimoPagamentoField;

        private string contoAddebitoField;
        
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
        
        public string tariffaDescrizione {
            get {
                return this.tariffaDescrizioneField;
            }
            set {
                this.tariffaDescrizioneField = value;
            }
        }
        
        public string numeroPolizzaCollettiva {
            get {
                return this.numeroPolizzaCollettivaField;
            }
            set {
                this.numeroPolizzaCollettivaField = value;
            }
        }
        
        public string posizioneIndividuale {
            get {
                return this.posizioneIndividualeField;
            }
            set {
                this.posizioneIndividualeField = value;
            }
        }
        
        public string statoPolizza {
            get {
                return this.statoPolizzaField;
            }
            set {
                this.statoPolizzaField = value;
            }
        }
        
        public string dataScadenza {
            get {
                return this.dataScadenzaField;
            }
            set {
                this.dataScadenzaField = value;
            }
        }
        
        public string dataDecorrenza {
            get {
                return this.dataDecorrenzaField;
            }
            set {
                this.dataDecorrenzaField = value;
            }
        }
        
        public string durata {
            get {
                return this.durataField;
            }
            set {
                this.durataField = value;
            }
        }
        
        public string dataUltimoPagamento {
            get {
                return this.dataUltimoPagamentoField;
            }
            set {
                this.dataUltimoPagamentoField = value;
            }
        }

        public string contoAddebito {
            get {
                return this.contoAddebitoField;
            }
            set {
                this.contoAddebitoField = value;
            }
        }
    }
}
