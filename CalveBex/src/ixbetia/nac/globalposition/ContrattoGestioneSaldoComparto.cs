namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class ContrattoGestioneSaldoComparto {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string codicesottoProdottoField;
        
        private string codiceMAFField;
        
        private string codiceISINField;
        
        private string descrizioneStatoField;
        
        private double azioniDisponibiliField;
        
        private double controvaloreAttualeField;
        
        private double percentualeField;
        
        private string datadiRiferimentoField;
        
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
        
        public string codiceMAF {
            get {
                return this.codiceMAFField;
            }
            set {
                this.codiceMAFField = value;
            }
        }
        
        public string codiceISIN {
            get {
                return this.codiceISINField;
            }
            set {
                this.codiceISINField = value;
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
        
        public double azioniDisponibili {
            get {
                return this.azioniDisponibiliField;
            }
            set {
                this.azioniDisponibiliField = value;
            }
        }
        
        public double controvaloreAttuale {
            get {
                return this.controvaloreAttualeField;
            }
            set {
                this.controvaloreAttualeField = value;
            }
        }
        
        public double percentuale {
            get {
                return this.percentualeField;
            }
            set {
                this.percentualeField = value;
            }
        }
        
        public string datadiRiferimento {
            get {
                return this.datadiRiferimentoField;
            }
            set {
                this.datadiRiferimentoField = value;
            }
        }
    }
}
