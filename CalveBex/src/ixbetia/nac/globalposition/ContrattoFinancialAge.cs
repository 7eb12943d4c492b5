namespace CalveBex.ixbetia.nac.globalposition {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoGestioneCaratteristiche {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string dataSottoscrizioneField;
        
        private string descrizioneStatoField;
        
        private string bloccoField;
        
        private string indirizzoGestioneField;
        
        private string emissioneField;
        
        private double capitaleSoggettoProtezioneField;
        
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
        
        public string indirizzoGestione {
            get {
                return this.indirizzoGestioneField;
            }
            set {
                this.indirizzoGestioneField = value;
            }
        }
        
        public string emissione {
            get {
                return this.emissioneField;
            }
            set {
                this.emissioneField = value;
            }
        }
        
        public double capitaleSoggettoProtezione {
            get {
                return this.capitaleSoggettoProtezioneField;
            }
            set {
                this.capitaleSoggettoProtezioneField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoGestioneCaratteristicheRes {
        
        private ContrattoGestioneCaratteristiche contrattoGestioneCaratteristicheField;
        
        private InfoServer infoField;
        
        public ContrattoGestioneCaratteristiche contrattoGestioneCaratteristiche {
            get {
                return this.contrattoGestioneCaratteristicheField;
            }
            set {
                this.contrattoGestioneCaratteristicheField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntestatarioFinancialAge {
        
        private string codiceContrattoField;
        
        private string nomeCognomeField;
        
        private string dataNascitaField;
        
        private string sessoField;
        
        private string codiceFiscaleField;
        
        private string comuneDiNascitaField;
        
        private string tipoIntestatarioField;
        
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
        
        public string dataNascita {
            get {
                return this.dataNascitaField;
            }
            set {
                this.dataNascitaField = value;
            }
        }
        
        public string sesso {
            get {
                return this.sessoField;
            }
            set {
                this.sessoField = value;
            }
        }
        
        public string codiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
        
        public string comuneDiNascita {
            get {
                return this.comuneDiNascitaField;
            }
            set {
                this.comuneDiNascitaField = value;
            }
        }
        
        public string tipoIntestatario {
            get {
                return this.tipoIntestatarioField;
            }
            set {
                this.tipoIntestatarioField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntestatarioFinancialAgeRes {
        
        private IntestatarioFinancialAge[] tuttiIntestatariFinancialAgeField;
        
        private InfoServer infoField;
        
        public IntestatarioFinancialAge[] tuttiIntestatariFinancialAge {
            get {
                return this.tuttiIntestatariFinancialAgeField;
            }
            set {
                this.tuttiIntestatariFinancialAgeField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoFinancialAgeSaldo {
        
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
        
        private string descrizioneSottoprodottoField;
        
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
        
        public string descrizioneSottoprodotto {
            get {
                return this.descrizioneSottoprodottoField;
            }
            set {
                this.descrizioneSottoprodottoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoFinancialAgeSaldoRes {
        
        private ContrattoFinancialAgeSaldo[] tuttiContrattiFinancialAgeSaldoField;
        
        private InfoServer infoField;
        
        public ContrattoFinancialAgeSaldo[] tuttiContrattiFinancialAgeSaldo {
            get {
                return this.tuttiContrattiFinancialAgeSaldoField;
            }
            set {
                this.tuttiContrattiFinancialAgeSaldoField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoFinancialAgeCaratteristiche {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string dataSottoscrizioneField;
        
        private string descrizioneStatoField;
        
        private string bloccoField;
        
        private string numeroPolizzaField;
        
        private string dataDecorrenzaField;
        
        private string dataScadenzaField;
        
        private int differimentoField;
        
        private double importoPremioAnnuoField;
        
        private string codicefrazPremioField;
        
        private string frazionamentoPremioField;
        
        private double importoRataField;
        
        private string tipoContrattoField;
        
        private string codicetipoPremioField;
        
        private double percAnnualeCrescitaField;
        
        private double valoreVersamentiProgrammatiField;
        
        private double caricamentiField;
        
        private double tasseField;
        
        private double totaleCVNField;
        
        private int etaScadenzaAssicuratoField;
        
        private double renditaMinimaGarantitaField;
        
        private string codicelineaInvestimentoField;
        
        private string casoVitaField;
        
        private string casoMorteField;
        
        private string frequenzaSwitchField;
        
        private string durataProgrammaField;
        
        private string classeField;
        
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
        
        public string numeroPolizza {
            get {
                return this.numeroPolizzaField;
            }
            set {
                this.numeroPolizzaField = value;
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
        
        public string dataScadenza {
            get {
                return this.dataScadenzaField;
            }
            set {
                this.dataScadenzaField = value;
            }
        }
        
        public int differimento {
            get {
                return this.differimentoField;
            }
            set {
                this.differimentoField = value;
            }
        }
        
        public double importoPremioAnnuo {
            get {
                return this.importoPremioAnnuoField;
            }
            set {
                this.importoPremioAnnuoField = value;
            }
        }
        
        public string codicefrazPremio {
            get {
                return this.codicefrazPremioField;
            }
            set {
                this.codicefrazPremioField = value;
            }
        }
        
        public string frazionamentoPremio {
            get {
                return this.frazionamentoPremioField;
            }
            set {
                this.frazionamentoPremioField = value;
            }
        }
        
        public double importoRata {
            get {
                return this.importoRataField;
            }
            set {
                this.importoRataField = value;
            }
        }
        
        public string tipoContratto {
            get {
                return this.tipoContrattoField;
            }
            set {
                this.tipoContrattoField = value;
            }
        }
        
        public string codicetipoPremio {
            get {
                return this.codicetipoPremioField;
            }
            set {
                this.codicetipoPremioField = value;
            }
        }
        
        public double percAnnualeCrescita {
            get {
                return this.percAnnualeCrescitaField;
            }
            set {
                this.percAnnualeCrescitaField = value;
            }
        }
        
        public double valoreVersamentiProgrammati {
            get {
                return this.valoreVersamentiProgrammatiField;
            }
            set {
                this.valoreVersamentiProgrammatiField = value;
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
        
        public double tasse {
            get {
                return this.tasseField;
            }
            set {
                this.tasseField = value;
            }
        }
        
        public double totaleCVN {
            get {
                return this.totaleCVNField;
            }
            set {
                this.totaleCVNField = value;
            }
        }
        
        public int etaScadenzaAssicurato {
            get {
                return this.etaScadenzaAssicuratoField;
            }
            set {
                this.etaScadenzaAssicuratoField = value;
            }
        }
        
        public double renditaMinimaGarantita {
            get {
                return this.renditaMinimaGarantitaField;
            }
            set {
                this.renditaMinimaGarantitaField = value;
            }
        }
        
        public string codicelineaInvestimento {
            get {
                return this.codicelineaInvestimentoField;
            }
            set {
                this.codicelineaInvestimentoField = value;
            }
        }
        
        public string casoVita {
            get {
                return this.casoVitaField;
            }
            set {
                this.casoVitaField = value;
            }
        }
        
        public string casoMorte {
            get {
                return this.casoMorteField;
            }
            set {
                this.casoMorteField = value;
            }
        }
        
        public string FrequenzaSwitch {
            get {
                return this.frequenzaSwitchField;
            }
            set {
                this.frequenzaSwitchField = value;
            }
        }
        
        public string DurataProgramma {
            get {
                return this.durataProgrammaField;
            }
            set {
                this.durataProgrammaField = value;
            }
        }
        
        public string Classe {
            get {
                return this.classeField;
            }
            set {
                this.classeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoFinancialAgeCaratteristicheRes {
        
        private ContrattoFinancialAgeCaratteristiche contrattoFinancialAgeCaratteristicheField;
        
        private InfoServer infoField;
        
        public ContrattoFinancialAgeCaratteristiche contrattoFinancialAgeCaratteristiche {
            get {
                return this.contrattoFinancialAgeCaratteristicheField;
            }
            set {
                this.contrattoFinancialAgeCaratteristicheField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoContoCorrenteServizi {
        
        private string codiceContrattoField;
        
        private string contoField;
        
        private string servizioField;
        
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
            }
        }
        
        public string conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
            }
        }
        
        public string servizio {
            get {
                return this.servizioField;
            }
            set {
                this.servizioField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoContoCorrenteServiziRes {
        
        private ContrattoContoCorrenteServizi contrattoContoCorrenteServiziField;
        
        private InfoServer infoField;
        
        public ContrattoContoCorrenteServizi contrattoContoCorrenteServizi {
            get {
                return this.contrattoContoCorrenteServiziField;
            }
            set {
                this.contrattoContoCorrenteServiziField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoContoCorrenteMovimento {
        
        private string codiceContrattoField;
        
        private string contoField;
        
        private string dataContabileField;
        
        private string dataValutaField;
        
        private string descrizioneOperazioneField;
        
        private double dareField;
        
        private double avereField;
        
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
            }
        }
        
        public string conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
            }
        }
        
        public string dataContabile {
            get {
                return this.dataContabileField;
            }
            set {
                this.dataContabileField = value;
            }
        }
        
        public string dataValuta {
            get {
                return this.dataValutaField;
            }
            set {
                this.dataValutaField = value;
            }
        }
        
        public string descrizioneOperazione {
            get {
                return this.descrizioneOperazioneField;
            }
            set {
                this.descrizioneOperazioneField = value;
            }
        }
        
        public double dare {
            get {
                return this.dareField;
            }
            set {
                this.dareField = value;
            }
        }
        
        public double avere {
            get {
                return this.avereField;
            }
            set {
                this.avereField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoContoCorrenteMovimentoRes {
        
        private ContrattoContoCorrenteMovimento[] tuttiContrattiContoCorrenteMovimentoField;
        
        private InfoServer infoField;
        
        public ContrattoContoCorrenteMovimento[] tuttiContrattiContoCorrenteMovimento {
            get {
                return this.tuttiContrattiContoCorrenteMovimentoField;
            }
            set {
                this.tuttiContrattiContoCorrenteMovimentoField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoContoCorrenteSaldo {
        
        private string codiceContrattoField;
        
        private string contoField;
        
        private double saldoLiquidoField;
        
        private double importoBloccatoField;
        
        private string bloccoMandatoField;
        
        private double fidoDeliberatoField;
        
        private double saldoContabileField;
        
        private double importoInvestimentiField;
        
        private double importoDisinvestimentiField;
        
        private double saldoDisponibileField;
        
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
            }
        }
        
        public string conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
            }
        }
        
        public double saldoLiquido {
            get {
                return this.saldoLiquidoField;
            }
            set {
                this.saldoLiquidoField = value;
            }
        }
        
        public double importoBloccato {
            get {
                return this.importoBloccatoField;
            }
            set {
                this.importoBloccatoField = value;
            }
        }
        
        public string bloccoMandato {
            get {
                return this.bloccoMandatoField;
            }
            set {
                this.bloccoMandatoField = value;
            }
        }
        
        public double fidoDeliberato {
            get {
                return this.fidoDeliberatoField;
            }
            set {
                this.fidoDeliberatoField = value;
            }
        }
        
        public double saldoContabile {
            get {
                return this.saldoContabileField;
            }
            set {
                this.saldoContabileField = value;
            }
        }
        
        public double importoInvestimenti {
            get {
                return this.importoInvestimentiField;
            }
            set {
                this.importoInvestimentiField = value;
            }
        }
        
        public double importoDisinvestimenti {
            get {
                return this.importoDisinvestimentiField;
            }
            set {
                this.importoDisinvestimentiField = value;
            }
        }
        
        public double saldoDisponibile {
            get {
                return this.saldoDisponibileField;
            }
            set {
                this.saldoDisponibileField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoContoCorrenteSaldoRes {
        
        private ContrattoContoCorrenteSaldo contrattoContoCorrenteSaldoField;
        
        private InfoServer infoField;
        
        public ContrattoContoCorrenteSaldo contrattoContoCorrenteSaldo {
            get {
                return this.contrattoContoCorrenteSaldoField;
            }
            set {
                this.contrattoContoCorrenteSaldoField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoContoCorrenteCaratteristiche {
        
        private string codiceContrattoField;
        
        private string contoField;
        
        private string cinField;
        
        private string aBIField;
        
        private string cABField;
        
        private string coordinateIBANField;
        
        private string dataAperturaField;
        
        private string dataChiusuraField;
        
        private string descrizioneStatoField;
        
        private string categoriaField;
        
        private string fasciaField;
        
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
            }
        }
        
        public string conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
            }
        }
        
        public string cin {
            get {
                return this.cinField;
            }
            set {
                this.cinField = value;
            }
        }
        
        public string ABI {
            get {
                return this.aBIField;
            }
            set {
                this.aBIField = value;
            }
        }
        
        public string CAB {
            get {
                return this.cABField;
            }
            set {
                this.cABField = value;
            }
        }
        
        public string coordinateIBAN {
            get {
                return this.coordinateIBANField;
            }
            set {
                this.coordinateIBANField = value;
            }
        }
        
        public string dataApertura {
            get {
                return this.dataAperturaField;
            }
            set {
                this.dataAperturaField = value;
            }
        }
        
        public string dataChiusura {
            get {
                return this.dataChiusuraField;
            }
            set {
                this.dataChiusuraField = value;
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
        
        public string categoria {
            get {
                return this.categoriaField;
            }
            set {
                this.categoriaField = value;
            }
        }
        
        public string fascia {
            get {
                return this.fasciaField;
            }
            set {
                this.fasciaField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoContoCorrenteCaratteristicheRes {
        
        private ContrattoContoCorrenteCaratteristiche contrattoContoCorrenteCaratteristicheField;
        
        private InfoServer infoField;
        
        public ContrattoContoCorrenteCaratteristiche contrattoContoCorrenteCaratteristiche {
            get {
                return this.contrattoContoCorrenteCaratteristicheField;
            }
            set {
                this.contrattoContoCorrenteCaratteristicheField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoDossierTitoliMovimento {
        
        private string codiceContrattoField;
        
        private string contoField;
        
        private string rubricatoField;
        
        private string custodiaGaranziaField;
        
        private string codiceInternoField;
        
        private string dataContabileField;
        
        private string dataValutaField;
        
        private string onLineField;
        
        private string descrizioneOperazioneField;
        
        private double quoteField;
        
        private double prezzoField;
        
        private double rateoField;
        
        private double speseField;
        
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
            }
        }
        
        public string conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
            }
        }
        
        public string Rubricato {
            get {
                return this.rubricatoField;
            }
            set {
                this.rubricatoField = value;
            }
        }
        
        public string custodiaGaranzia {
            get {
                return this.custodiaGaranziaField;
            }
            set {
                this.custodiaGaranziaField = value;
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
        
        public string dataContabile {
            get {
                return this.dataContabileField;
            }
            set {
                this.dataContabileField = value;
            }
        }
        
        public string dataValuta {
            get {
                return this.dataValutaField;
            }
            set {
                this.dataValutaField = value;
            }
        }
        
        public string onLine {
            get {
                return this.onLineField;
            }
            set {
                this.onLineField = value;
            }
        }
        
        public string descrizioneOperazione {
            get {
                return this.descrizioneOperazioneField;
            }
            set {
                this.descrizioneOperazioneField = value;
            }
        }
        
        public double quote {
            get {
                return this.quoteField;
            }
            set {
                this.quoteField = value;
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
        
        public double rateo {
            get {
                return this.rateoField;
            }
            set {
                this.rateoField = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoDossierTitoliMovimentoRes {
        
        private ContrattoDossierTitoliMovimento[] tuttiContrattiDossierTitoliMovimentoField;
        
        private InfoServer infoField;
        
        public ContrattoDossierTitoliMovimento[] tuttiContrattiDossierTitoliMovimento {
            get {
                return this.tuttiContrattiDossierTitoliMovimentoField;
            }
            set {
                this.tuttiContrattiDossierTitoliMovimentoField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoDossierTitoliSaldo {
        
        private string codiceContrattoField;
        
        private string contoField;
        
        private string rubricatoField;
        
        private string custodiaGaranziaField;
        
        private string codiceInternoField;
        
        private string flagPCTField;
        
        private string descrizionePCTField;
        
        private double ctvField;
        
        private double quoteField;
        
        private double prezzoField;
        
        private double rateoField;
        
        private double cambioField;
        
        private double importoCedolaField;
        
        private string dataScadenzaField;
        
        private string intestazioneRubricatoField;
        
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
            }
        }
        
        public string conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
            }
        }
        
        public string rubricato {
            get {
                return this.rubricatoField;
            }
            set {
                this.rubricatoField = value;
            }
        }
        
        public string custodiaGaranzia {
            get {
                return this.custodiaGaranziaField;
            }
            set {
                this.custodiaGaranziaField = value;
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
        
        public string flagPCT {
            get {
                return this.flagPCTField;
            }
            set {
                this.flagPCTField = value;
            }
        }
        
        public string descrizionePCT {
            get {
                return this.descrizionePCTField;
            }
            set {
                this.descrizionePCTField = value;
            }
        }
        
        public double ctv {
            get {
                return this.ctvField;
            }
            set {
                this.ctvField = value;
            }
        }
        
        public double quote {
            get {
                return this.quoteField;
            }
            set {
                this.quoteField = value;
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
        
        public double rateo {
            get {
                return this.rateoField;
            }
            set {
                this.rateoField = value;
            }
        }
        
        public double cambio {
            get {
                return this.cambioField;
            }
            set {
                this.cambioField = value;
            }
        }
        
        public double importoCedola {
            get {
                return this.importoCedolaField;
            }
            set {
                this.importoCedolaField = value;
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
        
        public string intestazioneRubricato {
            get {
                return this.intestazioneRubricatoField;
            }
            set {
                this.intestazioneRubricatoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContrattoDossierTitoliSaldoRes {
        
        private ContrattoDossierTitoliSaldo[] tuttiContrattiDossierTitoliSaldoField;
        
        private InfoServer infoField;
        
        public ContrattoDossierTitoliSaldo[] tuttiContrattiDossierTitoliSaldo {
            get {
                return this.tuttiContrattiDossierTitoliSaldoField;
            }
            set {
                this.tuttiContrattiDossierTitoliSaldoField = value;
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
