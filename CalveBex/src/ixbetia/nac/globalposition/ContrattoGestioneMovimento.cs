namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class ContrattoGestioneMovimento {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string codicesottoProdottoField;
        
        private string codiceMAFField;
        
        private string dataNAVField;
        
        private string codiceTipoOperazioneField;
        
        private string desrizioneTipoOperazioneField;
        
        private double importoField;
        
        private double conversioneField;
        
        private double liquidatoField;
        
        private double speseField;
        
        private double prezzoField;
        
        private double azioniField;
        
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
        
        public string dataNAV {
            get {
                return this.dataNAVField;
            }
            set {
                this.dataNAVField = value;
            }
        }
        
        public string codiceTipoOperazione {
            get {
                return this.codiceTipoOperazioneField;
            }
            set {
                this.codiceTipoOperazioneField = value;
            }
        }
        
        public string desrizioneTipoOperazione {
            get {
                return this.desrizioneTipoOperazioneField;
            }
            set {
                this.desrizioneTipoOperazioneField = value;
            }
        }
        
        public double importo {
            get {
                return this.importoField;
            }
            set {
                this.importoField = value;
            }
        }
        
        public double conversione {
            get {
                return this.conversioneField;
            }
            set {
                this.conversioneField = value;
            }
        }
        
        public double liquidato {
            get {
                return this.liquidatoField;
            }
            set {
                this.liquidatoField = value;
            }
        }
        
        public double spese {
            get {
                return this.speseField;
            }
            set {
                this.speseField = value;
            }
        }
        
        public double prezzo {
            get {
                return this.prezzoField;
            }
            set {
                this.prezzoField = value;
            }
        }
        
        public double azioni {
            get {
                return this.azioniField;
            }
            set {
                this.azioniField = value;
            }
        }
    }
}
