namespace CalveBex.ixbetia.nac.posizionecliente {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSSEI/PosizioneCliente")]
    public partial class ChiaveCliente {
        
        private string codiceAgenteField;
        
        private string codiceFiscaleField;
        
        private string codiceMandatoField;
        
        /// <remarks/>
        public string codiceAgente {
            get {
                return this.codiceAgenteField;
            }
            set {
                this.codiceAgenteField = value;
            }
        }
        
        /// <remarks/>
        public string codiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
        
        /// <remarks/>
        public string codiceMandato {
            get {
                return this.codiceMandatoField;
            }
            set {
                this.codiceMandatoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSSEI/PosizioneCliente")]
    public partial class InfoClient {
        
        private string codiceApplicazioneField;
        
        private string codiceReteField;
        
        private int versioneDatabaseSIMPBField;
        
        /// <remarks/>
        public string CodiceApplicazione {
            get {
                return this.codiceApplicazioneField;
            }
            set {
                this.codiceApplicazioneField = value;
            }
        }
        
        /// <remarks/>
        public string CodiceRete {
            get {
                return this.codiceReteField;
            }
            set {
                this.codiceReteField = value;
            }
        }
        
        /// <remarks/>
        public int VersioneDatabaseSIMPB {
            get {
                return this.versioneDatabaseSIMPBField;
            }
            set {
                this.versioneDatabaseSIMPBField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSSEI/PosizioneCliente")]
    public partial class DettaglioOperazione {
        
        private bool aggiuntivoLiquidazioneField;
        
        private string codicesottoProdottoField;
        
        private double importoField;
        
        private string isinFittizioField;
        
        /// <remarks/>
        public bool aggiuntivoLiquidazione {
            get {
                return this.aggiuntivoLiquidazioneField;
            }
            set {
                this.aggiuntivoLiquidazioneField = value;
            }
        }
        
        /// <remarks/>
        public string codicesottoProdotto {
            get {
                return this.codicesottoProdottoField;
            }
            set {
                this.codicesottoProdottoField = value;
            }
        }
        
        /// <remarks/>
        public double importo {
            get {
                return this.importoField;
            }
            set {
                this.importoField = value;
            }
        }
        
        /// <remarks/>
        public string isinFittizio {
            get {
                return this.isinFittizioField;
            }
            set {
                this.isinFittizioField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSSEI/PosizioneCliente")]
    public partial class DettaglioAssicurativi {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string codicesottoProdottoField;
        
        private double deltaField;
        
        private double importoFinaleField;
        
        private double importoInizialeField;
        
        private string isinFittizioField;
        
        /// <remarks/>
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
            }
        }
        
        /// <remarks/>
        public string codiceInterno {
            get {
                return this.codiceInternoField;
            }
            set {
                this.codiceInternoField = value;
            }
        }
        
        /// <remarks/>
        public string codicesottoProdotto {
            get {
                return this.codicesottoProdottoField;
            }
            set {
                this.codicesottoProdottoField = value;
            }
        }
        
        /// <remarks/>
        public double delta {
            get {
                return this.deltaField;
            }
            set {
                this.deltaField = value;
            }
        }
        
        /// <remarks/>
        public double importoFinale {
            get {
                return this.importoFinaleField;
            }
            set {
                this.importoFinaleField = value;
            }
        }
        
        /// <remarks/>
        public double importoIniziale {
            get {
                return this.importoInizialeField;
            }
            set {
                this.importoInizialeField = value;
            }
        }
        
        /// <remarks/>
        public string isinFittizio {
            get {
                return this.isinFittizioField;
            }
            set {
                this.isinFittizioField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSSEI/PosizioneCliente")]
    public partial class DettaglioAssicurativiRes {
        
        private DettaglioAssicurativi[] dettagliAssicurativiField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public DettaglioAssicurativi[] dettagliAssicurativi {
            get {
                return this.dettagliAssicurativiField;
            }
            set {
                this.dettagliAssicurativiField = value;
            }
        }
        
        /// <remarks/>
        public InfoServer info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSSEI/PosizioneCliente")]
    public partial class InfoServer {
        
        private Errore[] errorsField;
        
        /// <remarks/>
        public Errore[] Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSSEI/PosizioneCliente")]
    public partial class Errore {
        
        private int codiceErroreField;
        
        private string messaggioPerUtenteFinaleField;
        
        /// <remarks/>
        public int CodiceErrore {
            get {
                return this.codiceErroreField;
            }
            set {
                this.codiceErroreField = value;
            }
        }
        
        /// <remarks/>
        public string MessaggioPerUtenteFinale {
            get {
                return this.messaggioPerUtenteFinaleField;
            }
            set {
                this.messaggioPerUtenteFinaleField = value;
            }
        }
    }
}
