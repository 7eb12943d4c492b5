namespace CalveBex.ixbetia.nac.globalposition {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoDossierTitoliCaratteristiche {
        private string codiceContrattoField;
        
        private string contoField;
        
        private string custodiaGaranziaField;
        
        private string intestazioneField;
        
        private double ctvField;
        
        private string descrizioneStatoField;
        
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
        public string conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
            }
        }
        
        /// <remarks/>
        public string custodiaGaranzia {
            get {
                return this.custodiaGaranziaField;
            }
            set {
                this.custodiaGaranziaField = value;
            }
        }
        
        /// <remarks/>
        public string intestazione {
            get {
                return this.intestazioneField;
            }
            set {
                this.intestazioneField = value;
            }
        }
        
        /// <remarks/>
        public double ctv {
            get {
                return this.ctvField;
            }
            set {
                this.ctvField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoDossierTitoliCaratteristicheRes {
        private ContrattoDossierTitoliCaratteristiche contrattoDossierTitoliCaratteristicheField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoDossierTitoliCaratteristiche contrattoDossierTitoliCaratteristiche {
            get {
                return this.contrattoDossierTitoliCaratteristicheField;
            }
            set {
                this.contrattoDossierTitoliCaratteristicheField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoFondoMovimento {
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string codicesottoProdottoField;
        
        private string dataField;
        
        private string codiceTipoOperazioneField;
        
        private string desrizioneTipoOperazioneField;
        
        private double percRIPField;
        
        private double importoField;
        
        private double ricevutoField;
        
        private double speseSottoscrizioneField;
        
        private double speseAmministrativeField;
        
        private double percSpeseField;
        
        private double investitoField;
        
        private double liquidatoField;
        
        private double valoreQuotaField;
        
        private double nquoteField;
        
        private string onLineField;
        
        private double cVNField;
        
        private double totaleQuoteField;
        
        private double perAgevField;
        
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
        public string Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        public string CodiceTipoOperazione {
            get {
                return this.codiceTipoOperazioneField;
            }
            set {
                this.codiceTipoOperazioneField = value;
            }
        }
        
        /// <remarks/>
        public string DesrizioneTipoOperazione {
            get {
                return this.desrizioneTipoOperazioneField;
            }
            set {
                this.desrizioneTipoOperazioneField = value;
            }
        }
        
        /// <remarks/>
        public double PercRIP {
            get {
                return this.percRIPField;
            }
            set {
                this.percRIPField = value;
            }
        }
        
        /// <remarks/>
        public double Importo {
            get {
                return this.importoField;
            }
            set {
                this.importoField = value;
            }
        }
        
        /// <remarks/>
        public double Ricevuto {
            get {
                return this.ricevutoField;
            }
            set {
                this.ricevutoField = value;
            }
        }
        
        /// <remarks/>
        public double SpeseSottoscrizione {
            get {
                return this.speseSottoscrizioneField;
            }
            set {
                this.speseSottoscrizioneField = value;
            }
        }
        
        /// <remarks/>
        public double SpeseAmministrative {
            get {
                return this.speseAmministrativeField;
            }
            set {
                this.speseAmministrativeField = value;
            }
        }
        
        /// <remarks/>
        public double PercSpese {
            get {
                return this.percSpeseField;
            }
            set {
                this.percSpeseField = value;
            }
        }
        
        /// <remarks/>
        public double Investito {
            get {
                return this.investitoField;
            }
            set {
                this.investitoField = value;
            }
        }
        
        /// <remarks/>
        public double Liquidato {
            get {
                return this.liquidatoField;
            }
            set {
                this.liquidatoField = value;
            }
        }
        
        /// <remarks/>
        public double ValoreQuota {
            get {
                return this.valoreQuotaField;
            }
            set {
                this.valoreQuotaField = value;
            }
        }
        
        /// <remarks/>
        public double Nquote {
            get {
                return this.nquoteField;
            }
            set {
                this.nquoteField = value;
            }
        }
        
        /// <remarks/>
        public string OnLine {
            get {
                return this.onLineField;
            }
            set {
                this.onLineField = value;
            }
        }
        
        /// <remarks/>
        public double CVN {
            get {
                return this.cVNField;
            }
            set {
                this.cVNField = value;
            }
        }
        
        /// <remarks/>
        public double TotaleQuote {
            get {
                return this.totaleQuoteField;
            }
            set {
                this.totaleQuoteField = value;
            }
        }
        
        /// <remarks/>
        public double PerAgev {
            get {
                return this.perAgevField;
            }
            set {
                this.perAgevField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoFondoMovimentoRes {
        private ContrattoFondoMovimento[] tuttiContrattiFondoMovimentoField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoFondoMovimento[] tuttiContrattiFondoMovimento {
            get {
                return this.tuttiContrattiFondoMovimentoField;
            }
            set {
                this.tuttiContrattiFondoMovimentoField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoFondoSaldo {
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string codicesottoProdottoField;
        
        private string descrizioneStatoField;
        
        private double quoteDisponibiliField;
        
        private double quoteVincolateField;
        
        private double controvaloreDisponibileField;
        
        private double controvaloreVincolatoField;
        
        private double totaleRicevutoField;
        
        private double quoteCertificateField;
        
        private string datadiRiferimentoField;
        
        private double partviaField;
        
        private string partviaalField;
        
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
        public string descrizioneStato {
            get {
                return this.descrizioneStatoField;
            }
            set {
                this.descrizioneStatoField = value;
            }
        }
        
        /// <remarks/>
        public double quoteDisponibili {
            get {
                return this.quoteDisponibiliField;
            }
            set {
                this.quoteDisponibiliField = value;
            }
        }
        
        /// <remarks/>
        public double quoteVincolate {
            get {
                return this.quoteVincolateField;
            }
            set {
                this.quoteVincolateField = value;
            }
        }
        
        /// <remarks/>
        public double controvaloreDisponibile {
            get {
                return this.controvaloreDisponibileField;
            }
            set {
                this.controvaloreDisponibileField = value;
            }
        }
        
        /// <remarks/>
        public double controvaloreVincolato {
            get {
                return this.controvaloreVincolatoField;
            }
            set {
                this.controvaloreVincolatoField = value;
            }
        }
        
        /// <remarks/>
        public double totaleRicevuto {
            get {
                return this.totaleRicevutoField;
            }
            set {
                this.totaleRicevutoField = value;
            }
        }
        
        /// <remarks/>
        public double quoteCertificate {
            get {
                return this.quoteCertificateField;
            }
            set {
                this.quoteCertificateField = value;
            }
        }
        
        /// <remarks/>
        public string datadiRiferimento {
            get {
                return this.datadiRiferimentoField;
            }
            set {
                this.datadiRiferimentoField = value;
            }
        }
        
        /// <remarks/>
        public double partvia {
            get {
                return this.partviaField;
            }
            set {
                this.partviaField = value;
            }
        }
        
        /// <remarks/>
        public string partviaal {
            get {
                return this.partviaalField;
            }
            set {
                this.partviaalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoFondoSaldoRes {
        private ContrattoFondoSaldo[] tuttiContrattiFondoSaldoField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoFondoSaldo[] tuttiContrattiFondoSaldo {
            get {
                return this.tuttiContrattiFondoSaldoField;
            }
            set {
                this.tuttiContrattiFondoSaldoField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoFondoCaratteristiche {
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string descrizioneStatoField;
        
        private string bloccoField;
        
        private string dataSottoscrizioneField;
        
        private string dataUltimoMovimentoField;
        
        private string tipologiaContrattoField;
        
        private double valorePluriField;
        
        private double valorePluriUtilizzatoField;
        
        private double importoRataField;
        
        private int numeroRatePagateField;
        
        private double valoreNominaleField;
        
        private double dividendoField;
        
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
        public string dataSottoscrizione {
            get {
                return this.dataSottoscrizioneField;
            }
            set {
                this.dataSottoscrizioneField = value;
            }
        }
        
        /// <remarks/>
        public string dataUltimoMovimento {
            get {
                return this.dataUltimoMovimentoField;
            }
            set {
                this.dataUltimoMovimentoField = value;
            }
        }
        
        /// <remarks/>
        public string tipologiaContratto {
            get {
                return this.tipologiaContrattoField;
            }
            set {
                this.tipologiaContrattoField = value;
            }
        }
        
        /// <remarks/>
        public double valorePluri {
            get {
                return this.valorePluriField;
            }
            set {
                this.valorePluriField = value;
            }
        }
        
        /// <remarks/>
        public double valorePluriUtilizzato {
            get {
                return this.valorePluriUtilizzatoField;
            }
            set {
                this.valorePluriUtilizzatoField = value;
            }
        }
        
        /// <remarks/>
        public double importoRata {
            get {
                return this.importoRataField;
            }
            set {
                this.importoRataField = value;
            }
        }
        
        /// <remarks/>
        public int numeroRatePagate {
            get {
                return this.numeroRatePagateField;
            }
            set {
                this.numeroRatePagateField = value;
            }
        }
        
        /// <remarks/>
        public double valoreNominale {
            get {
                return this.valoreNominaleField;
            }
            set {
                this.valoreNominaleField = value;
            }
        }
        
        /// <remarks/>
        public double Dividendo {
            get {
                return this.dividendoField;
            }
            set {
                this.dividendoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoFondoCaratteristicheRes {
        private ContrattoFondoCaratteristiche contrattoFondoCaratteristicheField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoFondoCaratteristiche contrattoFondoCaratteristiche {
            get {
                return this.contrattoFondoCaratteristicheField;
            }
            set {
                this.contrattoFondoCaratteristicheField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ListaContrattiperCliente {
        private string codiceContrattoField;
        
        private string numeroPolizzaField;
        
        private string contoField;
        
        private string custodiaGaranziaField;
        
        private string codiceInternoField;
        
        private string codicesottoProdottoField;
        
        private string descrizioneStatoField;
        
        private double ctvField;
        
        private string flagpartviaField;
        
        private double percptfField;
        
        private string datadiSottoscrizioneField;
        
        private string dataInizioRendimentoField;
        
        private double rendimentoDaSottoscrizioneField;
        
        private string dataTrimestreRendimentoField;
        
        private double rendimentoDaInizioTrimestreField;
        
        private string dataAnnoRendimentoField;
        
        private double rendimentoDaInizioAnnoField;
        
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
        public string numeroPolizza {
            get {
                return this.numeroPolizzaField;
            }
            set {
                this.numeroPolizzaField = value;
            }
        }
        
        /// <remarks/>
        public string Conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
            }
        }
        
        /// <remarks/>
        public string CustodiaGaranzia {
            get {
                return this.custodiaGaranziaField;
            }
            set {
                this.custodiaGaranziaField = value;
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
        public string descrizioneStato {
            get {
                return this.descrizioneStatoField;
            }
            set {
                this.descrizioneStatoField = value;
            }
        }
        
        /// <remarks/>
        public double ctv {
            get {
                return this.ctvField;
            }
            set {
                this.ctvField = value;
            }
        }
        
        /// <remarks/>
        public string flagpartvia {
            get {
                return this.flagpartviaField;
            }
            set {
                this.flagpartviaField = value;
            }
        }
        
        /// <remarks/>
        public double percptf {
            get {
                return this.percptfField;
            }
            set {
                this.percptfField = value;
            }
        }
        
        /// <remarks/>
        public string datadiSottoscrizione {
            get {
                return this.datadiSottoscrizioneField;
            }
            set {
                this.datadiSottoscrizioneField = value;
            }
        }
        
        /// <remarks/>
        public string dataInizioRendimento {
            get {
                return this.dataInizioRendimentoField;
            }
            set {
                this.dataInizioRendimentoField = value;
            }
        }
        
        /// <remarks/>
        public double rendimentoDaSottoscrizione {
            get {
                return this.rendimentoDaSottoscrizioneField;
            }
            set {
                this.rendimentoDaSottoscrizioneField = value;
            }
        }
        
        /// <remarks/>
        public string dataTrimestreRendimento {
            get {
                return this.dataTrimestreRendimentoField;
            }
            set {
                this.dataTrimestreRendimentoField = value;
            }
        }
        
        /// <remarks/>
        public double rendimentoDaInizioTrimestre {
            get {
                return this.rendimentoDaInizioTrimestreField;
            }
            set {
                this.rendimentoDaInizioTrimestreField = value;
            }
        }
        
        /// <remarks/>
        public string dataAnnoRendimento {
            get {
                return this.dataAnnoRendimentoField;
            }
            set {
                this.dataAnnoRendimentoField = value;
            }
        }
        
        /// <remarks/>
        public double rendimentoDaInizioAnno {
            get {
                return this.rendimentoDaInizioAnnoField;
            }
            set {
                this.rendimentoDaInizioAnnoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ListaContrattiperClienteRes {
        private ListaContrattiperCliente[] tuttiListaContrattiField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ListaContrattiperCliente[] tuttiListaContratti {
            get {
                return this.tuttiListaContrattiField;
            }
            set {
                this.tuttiListaContrattiField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoSintesiConTmd {
        private string codiceContrattoField;
        
        private string numeroPolizzaField;
        
        private string contoField;
        
        private string rubricatoField;
        
        private string custodiaGaranziaField;
        
        private string tipoProdottoField;
        
        private string codiceInternoField;
        
        private string codicesottoProdottoField;
        
        private string codiceMAFField;
        
        private string pctKeyField;
        
        private string pctTitoloCollegatoField;
        
        private string isinField;
        
        private string tmdField;
        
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
        public string numeroPolizza {
            get {
                return this.numeroPolizzaField;
            }
            set {
                this.numeroPolizzaField = value;
            }
        }
        
        /// <remarks/>
        public string Conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
            }
        }
        
        /// <remarks/>
        public string Rubricato {
            get {
                return this.rubricatoField;
            }
            set {
                this.rubricatoField = value;
            }
        }
        
        /// <remarks/>
        public string CustodiaGaranzia {
            get {
                return this.custodiaGaranziaField;
            }
            set {
                this.custodiaGaranziaField = value;
            }
        }
        
        /// <remarks/>
        public string tipoProdotto {
            get {
                return this.tipoProdottoField;
            }
            set {
                this.tipoProdottoField = value;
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
        public string codiceMAF {
            get {
                return this.codiceMAFField;
            }
            set {
                this.codiceMAFField = value;
            }
        }
        
        /// <remarks/>
        public string pctKey {
            get {
                return this.pctKeyField;
            }
            set {
                this.pctKeyField = value;
            }
        }
        
        /// <remarks/>
        public string pctTitoloCollegato {
            get {
                return this.pctTitoloCollegatoField;
            }
            set {
                this.pctTitoloCollegatoField = value;
            }
        }
        
        /// <remarks/>
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
            }
        }
        
        /// <remarks/>
        public string tmd {
            get {
                return this.tmdField;
            }
            set {
                this.tmdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoSintesiConTmdRes {
        private ContrattoSintesiConTmd[] tuttiContrattiSintesiField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoSintesiConTmd[] tuttiContrattiSintesi {
            get {
                return this.tuttiContrattiSintesiField;
            }
            set {
                this.tuttiContrattiSintesiField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoSintesiperCliente {
        private string codiceContrattoField;
        
        private string numeroPolizzaField;
        
        private string contoField;
        
        private string rubricatoField;
        
        private string custodiaGaranziaField;
        
        private string tipoProdottoField;
        
        private string codiceInternoField;
        
        private string codicesottoProdottoField;
        
        private string codiceMAFField;
        
        private string pctKeyField;
        
        private string pctTitoloCollegatoField;
        
        private string pctDescrizionteTitoloCollegatoField;
        
        private double quoteField;
        
        private double prezzoField;
        
        private double ctvField;
        
        private string partviaField;
        
        private string partviaalField;
        
        private string datadiRiferimentoField;
        
        private string datadiSottoscrizioneField;
        
        private string dataValNavAlField;
        
        private string codiceStatoField;
        
        private string dataInizioRendimentoField;
        
        private double rendimentoDaSottoscrizioneField;
        
        private string dataTrimestreRendimentoField;
        
        private double rendimentoDaInizioTrimestreField;
        
        private string dataAnnoRendimentoField;
        
        private double rendimentoDaInizioAnnoField;
        
        private double valoreField;
        
        private double cVNField;
        
        private string isinField;
        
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
        public string numeroPolizza {
            get {
                return this.numeroPolizzaField;
            }
            set {
                this.numeroPolizzaField = value;
            }
        }
        
        /// <remarks/>
        public string Conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
            }
        }
        
        /// <remarks/>
        public string Rubricato {
            get {
                return this.rubricatoField;
            }
            set {
                this.rubricatoField = value;
            }
        }
        
        /// <remarks/>
        public string CustodiaGaranzia {
            get {
                return this.custodiaGaranziaField;
            }
            set {
                this.custodiaGaranziaField = value;
            }
        }
        
        /// <remarks/>
        public string tipoProdotto {
            get {
                return this.tipoProdottoField;
            }
            set {
                this.tipoProdottoField = value;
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
        public string codiceMAF {
            get {
                return this.codiceMAFField;
            }
            set {
                this.codiceMAFField = value;
            }
        }
        
        /// <remarks/>
        public string pctKey {
            get {
                return this.pctKeyField;
            }
            set {
                this.pctKeyField = value;
            }
        }
        
        /// <remarks/>
        public string pctTitoloCollegato {
            get {
                return this.pctTitoloCollegatoField;
            }
            set {
                this.pctTitoloCollegatoField = value;
            }
        }
        
        /// <remarks/>
        public string pctDescrizionteTitoloCollegato {
            get {
                return this.pctDescrizionteTitoloCollegatoField;
            }
            set {
                this.pctDescrizionteTitoloCollegatoField = value;
            }
        }
        
        /// <remarks/>
        public double quote {
            get {
                return this.quoteField;
            }
            set {
                this.quoteField = value;
            }
        }
        
        /// <remarks/>
        public double prezzo {
            get {
                return this.prezzoField;
            }
            set {
                this.prezzoField = value;
            }
        }
        
        /// <remarks/>
        public double ctv {
            get {
                return this.ctvField;
            }
            set {
                this.ctvField = value;
            }
        }
        
        /// <remarks/>
        public string partvia {
            get {
                return this.partviaField;
            }
            set {
                this.partviaField = value;
            }
        }
        
        /// <remarks/>
        public string partviaal {
            get {
                return this.partviaalField;
            }
            set {
                this.partviaalField = value;
            }
        }
        
        /// <remarks/>
        public string datadiRiferimento {
            get {
                return this.datadiRiferimentoField;
            }
            set {
                this.datadiRiferimentoField = value;
            }
        }
        
        /// <remarks/>
        public string datadiSottoscrizione {
            get {
                return this.datadiSottoscrizioneField;
            }
            set {
                this.datadiSottoscrizioneField = value;
            }
        }
        
        /// <remarks/>
        public string dataValNavAl {
            get {
                return this.dataValNavAlField;
            }
            set {
                this.dataValNavAlField = value;
            }
        }
        
        /// <remarks/>
        public string codiceStato {
            get {
                return this.codiceStatoField;
            }
            set {
                this.codiceStatoField = value;
            }
        }
        
        /// <remarks/>
        public string dataInizioRendimento {
            get {
                return this.dataInizioRendimentoField;
            }
            set {
                this.dataInizioRendimentoField = value;
            }
        }
        
        /// <remarks/>
        public double rendimentoDaSottoscrizione {
            get {
                return this.rendimentoDaSottoscrizioneField;
            }
            set {
                this.rendimentoDaSottoscrizioneField = value;
            }
        }
        
        /// <remarks/>
        public string dataTrimestreRendimento {
            get {
                return this.dataTrimestreRendimentoField;
            }
            set {
                this.dataTrimestreRendimentoField = value;
            }
        }
        
        /// <remarks/>
        public double rendimentoDaInizioTrimestre {
            get {
                return this.rendimentoDaInizioTrimestreField;
            }
            set {
                this.rendimentoDaInizioTrimestreField = value;
            }
        }
        
        /// <remarks/>
        public string dataAnnoRendimento {
            get {
                return this.dataAnnoRendimentoField;
            }
            set {
                this.dataAnnoRendimentoField = value;
            }
        }
        
        /// <remarks/>
        public double rendimentoDaInizioAnno {
            get {
                return this.rendimentoDaInizioAnnoField;
            }
            set {
                this.rendimentoDaInizioAnnoField = value;
            }
        }
        
        /// <remarks/>
        public double valore {
            get {
                return this.valoreField;
            }
            set {
                this.valoreField = value;
            }
        }
        
        /// <remarks/>
        public double CVN {
            get {
                return this.cVNField;
            }
            set {
                this.cVNField = value;
            }
        }
        
        /// <remarks/>
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoSintesiperClienteRes {
        private ContrattoSintesiperCliente[] tuttiContrattiSintesiField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoSintesiperCliente[] tuttiContrattiSintesi {
            get {
                return this.tuttiContrattiSintesiField;
            }
            set {
                this.tuttiContrattiSintesiField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class Indirizzo {
        private string codiceContrattoField;
        
        private string indirizzoField;
        
        private string capField;
        
        private string cittaField;
        
        private string nazioneField;
        
        private string pressoField;
        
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
        public string indirizzo {
            get {
                return this.indirizzoField;
            }
            set {
                this.indirizzoField = value;
            }
        }
        
        /// <remarks/>
        public string cap {
            get {
                return this.capField;
            }
            set {
                this.capField = value;
            }
        }
        
        /// <remarks/>
        public string citta {
            get {
                return this.cittaField;
            }
            set {
                this.cittaField = value;
            }
        }
        
        /// <remarks/>
        public string nazione {
            get {
                return this.nazioneField;
            }
            set {
                this.nazioneField = value;
            }
        }
        
        /// <remarks/>
        public string presso {
            get {
                return this.pressoField;
            }
            set {
                this.pressoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class IndirizzoRes {
        private Indirizzo indirizzoField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public Indirizzo indirizzo {
            get {
                return this.indirizzoField;
            }
            set {
                this.indirizzoField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class Intestatario {
        private string codiceContrattoField;
        
        private string posizioneField;
        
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
        public string posizione {
            get {
                return this.posizioneField;
            }
            set {
                this.posizioneField = value;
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
}
