namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContrattoPPFPrestazione {
        
        private string codiceContrattoField;
        
        private string dataUltimaRivalutazioneGarField;
        
        private decimal premioAnnuoGarField;
        
        private decimal premioUnicoGarField;
        
        private decimal affrancriduzGarField;
        
        private decimal bonusRenditaGarField;
        
        private decimal renditaTotaleAnnuaGarField;
        
        private decimal renditaAggiuntiva1Field;
        
        private decimal renditaAggiuntiva2Field;
        
        private decimal renditaAggiuntiva3Field;
        
        private string dataUltimaRivalutazioneMorteField;
        
        private decimal premioAnnuoMorteField;
        
        private decimal premioUnicoMorteField;
        
        private decimal affrancriduzMorteField;
        
        private decimal bonusRenditaMorteField;
        
        private decimal sommaAssicurataMorteField;
        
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
        public string dataUltimaRivalutazioneGar {
            get {
                return this.dataUltimaRivalutazioneGarField;
            }
            set {
                this.dataUltimaRivalutazioneGarField = value;
            }
        }
        
        /// <remarks/>
        public decimal premioAnnuoGar {
            get {
                return this.premioAnnuoGarField;
            }
            set {
                this.premioAnnuoGarField = value;
            }
        }
        
        /// <remarks/>
        public decimal premioUnicoGar {
            get {
                return this.premioUnicoGarField;
            }
            set {
                this.premioUnicoGarField = value;
            }
        }
        
        /// <remarks/>
        public decimal affrancriduzGar {
            get {
                return this.affrancriduzGarField;
            }
            set {
                this.affrancriduzGarField = value;
            }
        }
        
        /// <remarks/>
        public decimal bonusRenditaGar {
            get {
                return this.bonusRenditaGarField;
            }
            set {
                this.bonusRenditaGarField = value;
            }
        }
        
        /// <remarks/>
        public decimal renditaTotaleAnnuaGar {
            get {
                return this.renditaTotaleAnnuaGarField;
            }
            set {
                this.renditaTotaleAnnuaGarField = value;
            }
        }
        
        /// <remarks/>
        public decimal renditaAggiuntiva1 {
            get {
                return this.renditaAggiuntiva1Field;
            }
            set {
                this.renditaAggiuntiva1Field = value;
            }
        }
        
        /// <remarks/>
        public decimal renditaAggiuntiva2 {
            get {
                return this.renditaAggiuntiva2Field;
            }
            set {
                this.renditaAggiuntiva2Field = value;
            }
        }
        
        /// <remarks/>
        public decimal renditaAggiuntiva3 {
            get {
                return this.renditaAggiuntiva3Field;
            }
            set {
                this.renditaAggiuntiva3Field = value;
            }
        }
        
        /// <remarks/>
        public string dataUltimaRivalutazioneMorte {
            get {
                return this.dataUltimaRivalutazioneMorteField;
            }
            set {
                this.dataUltimaRivalutazioneMorteField = value;
            }
        }
        
        /// <remarks/>
        public decimal premioAnnuoMorte {
            get {
                return this.premioAnnuoMorteField;
            }
            set {
                this.premioAnnuoMorteField = value;
            }
        }
        
        /// <remarks/>
        public decimal premioUnicoMorte {
            get {
                return this.premioUnicoMorteField;
            }
            set {
                this.premioUnicoMorteField = value;
            }
        }
        
        /// <remarks/>
        public decimal affrancriduzMorte {
            get {
                return this.affrancriduzMorteField;
            }
            set {
                this.affrancriduzMorteField = value;
            }
        }
        
        /// <remarks/>
        public decimal bonusRenditaMorte {
            get {
                return this.bonusRenditaMorteField;
            }
            set {
                this.bonusRenditaMorteField = value;
            }
        }
        
        /// <remarks/>
        public decimal sommaAssicurataMorte {
            get {
                return this.sommaAssicurataMorteField;
            }
            set {
                this.sommaAssicurataMorteField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContrattoPPFPrestazioneRes {
        
        private ContrattoPPFPrestazione contrattoPPFPrestazioneField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoPPFPrestazione contrattoPPFPrestazione {
            get {
                return this.contrattoPPFPrestazioneField;
            }
            set {
                this.contrattoPPFPrestazioneField = value;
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
    public class ContrattoPPFMovimento {
        
        private string codiceContrattoField;
        
        private string dataScadenzaField;
        
        private string statoField;
        
        private string dataIncassoField;
        
        private decimal rataLordaField;
        
        private string tipoPremioField;
        
        private string numeroPolizzaField;
        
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
        public string dataScadenza {
            get {
                return this.dataScadenzaField;
            }
            set {
                this.dataScadenzaField = value;
            }
        }
        
        /// <remarks/>
        public string stato {
            get {
                return this.statoField;
            }
            set {
                this.statoField = value;
            }
        }
        
        /// <remarks/>
        public string dataIncasso {
            get {
                return this.dataIncassoField;
            }
            set {
                this.dataIncassoField = value;
            }
        }
        
        /// <remarks/>
        public decimal rataLorda {
            get {
                return this.rataLordaField;
            }
            set {
                this.rataLordaField = value;
            }
        }
        
        /// <remarks/>
        public string tipoPremio {
            get {
                return this.tipoPremioField;
            }
            set {
                this.tipoPremioField = value;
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
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContrattoPPFMovimentoRes {
        
        private ContrattoPPFMovimento[] tuttiContrattiPPFMovimentoField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoPPFMovimento[] tuttiContrattiPPFMovimento {
            get {
                return this.tuttiContrattiPPFMovimentoField;
            }
            set {
                this.tuttiContrattiPPFMovimentoField = value;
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
    public class ContrattoPPFPremi {
        
        private string codiceContrattoField;
        
        private decimal importoAttesaIncassoField;
        
        private decimal premioPagatoField;
        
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
        public decimal importoAttesaIncasso {
            get {
                return this.importoAttesaIncassoField;
            }
            set {
                this.importoAttesaIncassoField = value;
            }
        }
        
        /// <remarks/>
        public decimal premioPagato {
            get {
                return this.premioPagatoField;
            }
            set {
                this.premioPagatoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContrattoPPFPremiRes {
        
        private ContrattoPPFPremi contrattoPPFPremiField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoPPFPremi contrattoPPFPremi {
            get {
                return this.contrattoPPFPremiField;
            }
            set {
                this.contrattoPPFPremiField = value;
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
    public class IntestatarioPPF {
        
        private string codiceContrattoField;
        
        private string nomeCognomeField;
        
        private string dataNascitaField;
        
        private string sessoField;
        
        private string codiceFiscaleField;
        
        private string comuneDiNascitaField;
        
        private string tipoIntestatarioField;
        
        private string ordineAssicuratoField;
        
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
        
        /// <remarks/>
        public string ordineAssicurato {
            get {
                return this.ordineAssicuratoField;
            }
            set {
                this.ordineAssicuratoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IntestatarioPPFRes {
        
        private IntestatarioPPF[] tuttiIntestatariPPFField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public IntestatarioPPF[] tuttiIntestatariPPF {
            get {
                return this.tuttiIntestatariPPFField;
            }
            set {
                this.tuttiIntestatariPPFField = value;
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
    public class ContrattoPPFCaratteristiche {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string tariffaDescrizioneField;
        
        private string numeroPolizzaField;
        
        private string statoPolizzaField;
        
        private string dataScadenzaField;
        
        private string codicefrazPremioField;
        
        private string frazionamentoPremioField;
        
        private string dataDecorrenzaField;
        
        private string dataTermineDifferimentoField;
        
        private string dataTerminePagamentoField;
        
        private string dataPrimaRataEsiField;
        
        private string casoVitaField;
        
        private string casoMorteAssicurato1Field;
        
        private string casoMorteAssicurato2Field;
        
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
        public string tariffaDescrizione {
            get {
                return this.tariffaDescrizioneField;
            }
            set {
                this.tariffaDescrizioneField = value;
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
        public string statoPolizza {
            get {
                return this.statoPolizzaField;
            }
            set {
                this.statoPolizzaField = value;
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
        public string dataTermineDifferimento {
            get {
                return this.dataTermineDifferimentoField;
            }
            set {
                this.dataTermineDifferimentoField = value;
            }
        }
        
        /// <remarks/>
        public string dataTerminePagamento {
            get {
                return this.dataTerminePagamentoField;
            }
            set {
                this.dataTerminePagamentoField = value;
            }
        }
        
        /// <remarks/>
        public string dataPrimaRataEsi {
            get {
                return this.dataPrimaRataEsiField;
            }
            set {
                this.dataPrimaRataEsiField = value;
            }
        }
        
        /// <remarks/>
        public string casoVita {
            get {
                return this.casoVitaField;
            }
            set {
                this.casoVitaField = value;
            }
        }
        
        /// <remarks/>
        public string casoMorteAssicurato1 {
            get {
                return this.casoMorteAssicurato1Field;
            }
            set {
                this.casoMorteAssicurato1Field = value;
            }
        }
        
        /// <remarks/>
        public string casoMorteAssicurato2 {
            get {
                return this.casoMorteAssicurato2Field;
            }
            set {
                this.casoMorteAssicurato2Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContrattoPPFCaratteristicheRes {
        
        private ContrattoPPFCaratteristiche contrattoPPFCaratteristicheField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoPPFCaratteristiche contrattoPPFCaratteristiche {
            get {
                return this.contrattoPPFCaratteristicheField;
            }
            set {
                this.contrattoPPFCaratteristicheField = value;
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
    public class ContrattoIndexLinkedPrestazione {
        
        private string codiceContrattoField;
        
        private string dataRivalutazioneField;
        
        private decimal capitaleRivalutatoField;
        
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
        public string dataRivalutazione {
            get {
                return this.dataRivalutazioneField;
            }
            set {
                this.dataRivalutazioneField = value;
            }
        }
        
        /// <remarks/>
        public decimal capitaleRivalutato {
            get {
                return this.capitaleRivalutatoField;
            }
            set {
                this.capitaleRivalutatoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContrattoIndexLinkedPrestazioneRes {
        
        private ContrattoIndexLinkedPrestazione contrattoIndexLinkedPrestazioneField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoIndexLinkedPrestazione contrattoIndexLinkedPrestazione {
            get {
                return this.contrattoIndexLinkedPrestazioneField;
            }
            set {
                this.contrattoIndexLinkedPrestazioneField = value;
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
    public class ContrattoIndexLinkedMovimento {
        
        private string codiceContrattoField;
        
        private string dataScadenzaField;
        
        private string statoField;
        
        private string dataIncassoField;
        
        private decimal rataLordaField;
        
        private string tipoPremioField;
        
        private string numeroPolizzaField;
        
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
        public string dataScadenza {
            get {
                return this.dataScadenzaField;
            }
            set {
                this.dataScadenzaField = value;
            }
        }
        
        /// <remarks/>
        public string stato {
            get {
                return this.statoField;
            }
            set {
                this.statoField = value;
            }
        }
        
        /// <remarks/>
        public string dataIncasso {
            get {
                return this.dataIncassoField;
            }
            set {
                this.dataIncassoField = value;
            }
        }
        
        /// <remarks/>
        public decimal rataLorda {
            get {
                return this.rataLordaField;
            }
            set {
                this.rataLordaField = value;
            }
        }
        
        /// <remarks/>
        public string tipoPremio {
            get {
                return this.tipoPremioField;
            }
            set {
                this.tipoPremioField = value;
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
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContrattoIndexLinkedMovimentoRes {
        
        private ContrattoIndexLinkedMovimento[] tuttiContrattiIndexLinkedMovimentoField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoIndexLinkedMovimento[] tuttiContrattiIndexLinkedMovimento {
            get {
                return this.tuttiContrattiIndexLinkedMovimentoField;
            }
            set {
                this.tuttiContrattiIndexLinkedMovimentoField = value;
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
    public class ContrattoIndexLinkedPremi {
        
        private string codiceContrattoField;
        
        private decimal importoAttesaIncassoField;
        
        private decimal premioPagatoField;
        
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
        public decimal importoAttesaIncasso {
            get {
                return this.importoAttesaIncassoField;
            }
            set {
                this.importoAttesaIncassoField = value;
            }
        }
        
        /// <remarks/>
        public decimal premioPagato {
            get {
                return this.premioPagatoField;
            }
            set {
                this.premioPagatoField = value;
            }
        }
    }
}
