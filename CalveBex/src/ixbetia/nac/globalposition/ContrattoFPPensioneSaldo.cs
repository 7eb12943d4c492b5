using System.Xml.Serialization;

namespace CalveBex.ixbetia.nac.globalposition {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoFPPensioneSaldo {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string codicesottoProdottoField;
        
        private string descrizioneStatoField;
        
        private double versatoField;
        
        private double caricamentiField;
        
        private double investitoField;
        
        private double riscattoField;
        
        private double quoteDisponibiliField;
        
        private double controvaloreField;
        
        private double percsuTotaleRicevutaField;
        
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
        
        public string descrizioneStato {
            get {
                return this.descrizioneStatoField;
            }
            set {
                this.descrizioneStatoField = value;
            }
        }
        
        public double Versato {
            get {
                return this.versatoField;
            }
            set {
                this.versatoField = value;
            }
        }
        
        public double caricamenti {
            get {
                return this.caricamentiField;
            }
            set {
                this.caricamentiField = value;
            }
        }
        
        public double investito {
            get {
                return this.investitoField;
            }
            set {
                this.investitoField = value;
            }
        }
        
        public double riscatto {
            get {
                return this.riscattoField;
            }
            set {
                this.riscattoField = value;
            }
        }
        
        public double quoteDisponibili {
            get {
                return this.quoteDisponibiliField;
            }
            set {
                this.quoteDisponibiliField = value;
            }
        }
        
        public double controvalore {
            get {
                return this.controvaloreField;
            }
            set {
                this.controvaloreField = value;
            }
        }
        
        public double percsuTotaleRicevuta {
            get {
                return this.percsuTotaleRicevutaField;
            }
            set {
                this.percsuTotaleRicevutaField = value;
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
