namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContrattoFCertaBeneficiario {
        
        private string codiceContrattoField;
        
        private string nomeCognomeField;
        
        private string codiceFiscaleField;
        
        private decimal percField;
        
        private string tipoBeneficairioField;
        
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
        public string nomeCognome {
            get {
                return this.nomeCognomeField;
            }
            set {
                this.nomeCognomeField = value;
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
        public decimal perc {
            get {
                return this.percField;
            }
            set {
                this.percField = value;
            }
        }
        
        /// <remarks/>
        public string tipoBeneficairio {
            get {
                return this.tipoBeneficairioField;
            }
            set {
                this.tipoBeneficairioField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContrattoFCertaBeneficiarioRes {
        
        private ContrattoFCertaBeneficiario[] tuttiContrattiFCertaBeneficiariField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoFCertaBeneficiario[] tuttiContrattiFCertaBeneficiari {
            get {
                return this.tuttiContrattiFCertaBeneficiariField;
            }
            set {
                this.tuttiContrattiFCertaBeneficiariField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContrattoFCertaIntestatario {
        
        private string codiceContrattoField;
        
        private string nomeCognomeField;
        
        private string dataNascitaField;
        
        private string sessoField;
        
        private string codiceFiscaleField;
        
        private string comuneDiNascitaField;
        
        private string tipoIntestatarioField;
        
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
        public string nomeCognome {
            get {
                return this.nomeCognomeField;
            }
            set {
                this.nomeCognomeField = value;
            }
        }
        
        /// <remarks/>
        public string dataNascita {
            get {
                return this.dataNascitaField;
            }
            set {
                this.dataNascitaField = value;
            }
        }
        
        /// <remarks/>
        public string sesso {
            get {
                return this.sessoField;
            }
            set {
                this.sessoField = value;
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
        public string comuneDiNascita {
            get {
                return this.comuneDiNascitaField;
            }
            set {
                this.comuneDiNascitaField = value;
            }
        }
        
        /// <remarks/>
        public string tipoIntestatario {
            get {
                return this.tipoIntestatarioField;
            }
            set {
                this.tipoIntestatarioField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContrattoFCertaIntestatarioRes {
        
        private ContrattoFCertaIntestatario[] tuttiContrattiFCertaIntestatariField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoFCertaIntestatario[] tuttiContrattiFCertaIntestatari {
            get {
                return this.tuttiContrattiFCertaIntestatariField;
            }
            set {
                this.tuttiContrattiFCertaIntestatariField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContrattoFCertaCaratteristiche {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string dataSottoscrizioneField;
        
        private string esenzioneSpeseField;
        
        private string descrizioneStatoField;
        
        private string bloccoField;
        
        private string dataUltimaRiasseField;
        
        private string numeroPolizzaField;
        
        private string dataScadenzaField;
        
        private string dataDecorrenzaField;
        
        private int differimentoField;
        
        private string classePAFField;
        
        private string codicefrazPremioField;
        
        private string frazionamentoPremioField;
        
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
        public string dataSottoscrizione {
            get {
                return this.dataSottoscrizioneField;
            }
            set {
                this.dataSottoscrizioneField = value;
            }
        }
        
        /// <remarks/>
        public string esenzioneSpese {
            get {
                return this.esenzioneSpeseField;
            }
            set {
                this.esenzioneSpeseField = value;
            }
        }
        
        /// <remarks/>
        public string descrizioneStato {
            get {
                return this.descrizioneStatoField;
            }
            set {
                this.descrizioneStatoField = value;
            }
        }
        
        /// <remarks/>
        public string Blocco {
            get {
                return this.bloccoField;
            }
            set {
                this.bloccoField = value;
            }
        }
        
        /// <remarks/>
        public string dataUltimaRiasse {
            get {
                return this.dataUltimaRiasseField;
            }
            set {
                this.dataUltimaRiasseField = value;
            }
        }
        
        /// <remarks/>
        public string numeroPolizza {
            get {
                return this.numeroPolizzaField;
            }
            set {
                this.numeroPolizzaField = value;
            }
        }
        
        /// <remarks/>
        public string dataScadenza {
            get {
                return this.dataScadenzaField;
            }
            set {
                this.dataScadenzaField = value;
            }
        }
        
        /// <remarks/>
        public string dataDecorrenza {
            get {
                return this.dataDecorrenzaField;
            }
            set {
                this.dataDecorrenzaField = value;
            }
        }
        
        /// <remarks/>
        public int differimento {
            get {
                return this.differimentoField;
            }
            set {
                this.differimentoField = value;
            }
        }
        
        /// <remarks/>
        public string classePAF {
            get {
                return this.classePAFField;
            }
            set {
                this.classePAFField = value;
            }
        }
        
        /// <remarks/>
        public string codicefrazPremio {
            get {
                return this.codicefrazPremioField;
            }
            set {
                this.codicefrazPremioField = value;
            }
        }
        
        /// <remarks/>
        public string frazionamentoPremio {
            get {
                return this.frazionamentoPremioField;
            }
            set {
                this.frazionamentoPremioField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContrattoFCertaCaratteristicheRes {
        
        private ContrattoFCertaCaratteristiche contrattoFCertaCaratteristicheField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoFCertaCaratteristiche contrattoFCertaCaratteristiche {
            get {
                return this.contrattoFCertaCaratteristicheField;
            }
            set {
                this.contrattoFCertaCaratteristicheField = value;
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
}
