#pragma warning disable 1591

namespace CalveBex.ixbetia.nac.profilazione {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class Sezione {
        
        private string descSezioneField;
        
        private string valoreSezioneField;
        
        /// <remarks/>
        public string DescSezione {
            get {
                return this.descSezioneField;
            }
            set {
                this.descSezioneField = value;
            }
        }
        
        /// <remarks/>
        public string ValoreSezione {
            get {
                return this.valoreSezioneField;
            }
            set {
                this.valoreSezioneField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class Ambito {
        
        private string descAmbitoField;
        
        private string valoreAmbitoField;
        
        /// <remarks/>
        public string descAmbito {
            get {
                return this.descAmbitoField;
            }
            set {
                this.descAmbitoField = value;
            }
        }
        
        /// <remarks/>
        public string ValoreAmbito {
            get {
                return this.valoreAmbitoField;
            }
            set {
                this.valoreAmbitoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalvaQuestionarioPFRes))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalvaQuestionarioPGRes))]
    public partial class SalvaQuestionarioRes {
        
        private string codiceQuestionarioField;
        
        private byte codiceProfiloCalcolatoField;
        
        private byte codiceProfiloAssegnatoField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public string codiceQuestionario {
            get {
                return this.codiceQuestionarioField;
            }
            set {
                this.codiceQuestionarioField = value;
            }
        }
        
        /// <remarks/>
        public byte codiceProfiloCalcolato {
            get {
                return this.codiceProfiloCalcolatoField;
            }
            set {
                this.codiceProfiloCalcolatoField = value;
            }
        }
        
        /// <remarks/>
        public byte codiceProfiloAssegnato {
            get {
                return this.codiceProfiloAssegnatoField;
            }
            set {
                this.codiceProfiloAssegnatoField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class SalvaQuestionarioPFRes : SalvaQuestionarioRes {
        
        private InfoProfilazionePF infoProfilazioneField;
        
        /// <remarks/>
        public InfoProfilazionePF infoProfilazione {
            get {
                return this.infoProfilazioneField;
            }
            set {
                this.infoProfilazioneField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class SalvaQuestionarioPGRes : SalvaQuestionarioRes {
        
        private InfoProfilazionePG infoProfilazioneField;
        
        /// <remarks/>
        public InfoProfilazionePG infoProfilazione {
            get {
                return this.infoProfilazioneField;
            }
            set {
                this.infoProfilazioneField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class InfoProfilazionePF {
        
        private decimal punteggioECField;
        
        private short codiceProfiloECField;
        
        private short propensioneRischioField;
        
        private decimal punteggioHPMedioField;
        
        private short classeHPMedioNCField;
        
        private short classeHPMedioField;
        
        private short profiloRischioField;
        
        private decimal punteggioSituazioneFinanziariaField;
        
        private short profiloSituazioneFinanziariaField;
        
        private short preProfiloField;
        
        private decimal rfaBFField;
        
        private decimal rfaAltriField;
        
        private decimal impOperazioniAltriField;
        
        private decimal impOperazioniBFField;
        
        private int numeroOperazioniAltriField;
        
        private int numeroOperazioniBFField;
        
        private short codiceProfiloField;
        
        private Sezione[] sezioniField;
        
        private Domanda[] domandaRisposteForzateField;
        
        /// <remarks/>
        public decimal PunteggioEC {
            get {
                return this.punteggioECField;
            }
            set {
                this.punteggioECField = value;
            }
        }
        
        /// <remarks/>
        public short CodiceProfiloEC {
            get {
                return this.codiceProfiloECField;
            }
            set {
                this.codiceProfiloECField = value;
            }
        }
        
        /// <remarks/>
        public short PropensioneRischio {
            get {
                return this.propensioneRischioField;
            }
            set {
                this.propensioneRischioField = value;
            }
        }
        
        /// <remarks/>
        public decimal PunteggioHPMedio {
            get {
                return this.punteggioHPMedioField;
            }
            set {
                this.punteggioHPMedioField = value;
            }
        }
        
        /// <remarks/>
        public short ClasseHPMedioNC {
            get {
                return this.classeHPMedioNCField;
            }
            set {
                this.classeHPMedioNCField = value;
            }
        }
        
        /// <remarks/>
        public short ClasseHPMedio {
            get {
                return this.classeHPMedioField;
            }
            set {
                this.classeHPMedioField = value;
            }
        }
        
        /// <remarks/>
        public short ProfiloRischio {
            get {
                return this.profiloRischioField;
            }
            set {
                this.profiloRischioField = value;
            }
        }
        
        /// <remarks/>
        public decimal PunteggioSituazioneFinanziaria {
            get {
                return this.punteggioSituazioneFinanziariaField;
            }
            set {
                this.punteggioSituazioneFinanziariaField = value;
            }
        }
        
        /// <remarks/>
        public short ProfiloSituazioneFinanziaria {
            get {
                return this.profiloSituazioneFinanziariaField;
            }
            set {
                this.profiloSituazioneFinanziariaField = value;
            }
        }
        
        /// <remarks/>
        public short PreProfilo {
            get {
                return this.preProfiloField;
            }
            set {
                this.preProfiloField = value;
            }
        }
        
        /// <remarks/>
        public decimal RfaBF {
            get {
                return this.rfaBFField;
            }
            set {
                this.rfaBFField = value;
            }
        }
        
        /// <remarks/>
        public decimal RfaAltri {
            get {
                return this.rfaAltriField;
            }
            set {
                this.rfaAltriField = value;
            }
        }
        
        /// <remarks/>
        public decimal ImpOperazioniAltri {
            get {
                return this.impOperazioniAltriField;
            }
            set {
                this.impOperazioniAltriField = value;
            }
        }
        
        /// <remarks/>
        public decimal ImpOperazioniBF {
            get {
                return this.impOperazioniBFField;
            }
            set {
                this.impOperazioniBFField = value;
            }
        }
        
        /// <remarks/>
        public int NumeroOperazioniAltri {
            get {
                return this.numeroOperazioniAltriField;
            }
            set {
                this.numeroOperazioniAltriField = value;
            }
        }
        
        /// <remarks/>
        public int NumeroOperazioniBF {
            get {
                return this.numeroOperazioniBFField;
            }
            set {
                this.numeroOperazioniBFField = value;
            }
        }
        
        /// <remarks/>
        public short CodiceProfilo {
            get {
                return this.codiceProfiloField;
            }
            set {
                this.codiceProfiloField = value;
            }
        }
        
        /// <remarks/>
        public Sezione[] Sezioni {
            get {
                return this.sezioniField;
            }
            set {
                this.sezioniField = value;
            }
        }
        
        /// <remarks/>
        public Domanda[] DomandaRisposteForzate {
            get {
                return this.domandaRisposteForzateField;
            }
            set {
                this.domandaRisposteForzateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class InfoProfilazionePG {
        
        private short codiceProfiloCalcolatoField;
        
        private short codiceProfiloECField;
        
        private decimal valoreRischioField;
        
        private decimal valoreECField;
        
        private string classPRField;
        
        private string classPRCalcolatoField;
        
        private string classPRLimiteField;
        
        private Sezione[] sezioniField;
        
        private Ambito[] ambitiField;
        
        private Sezione[] sezioniECField;
        
        private Ambito[] ambitiECField;
        
        /// <remarks/>
        public short CodiceProfiloCalcolato {
            get {
                return this.codiceProfiloCalcolatoField;
            }
            set {
                this.codiceProfiloCalcolatoField = value;
            }
        }
        
        /// <remarks/>
        public short CodiceProfiloEC {
            get {
                return this.codiceProfiloECField;
            }
            set {
                this.codiceProfiloECField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValoreRischio {
            get {
                return this.valoreRischioField;
            }
            set {
                this.valoreRischioField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValoreEC {
            get {
                return this.valoreECField;
            }
            set {
                this.valoreECField = value;
            }
        }
        
        /// <remarks/>
        public string ClassPR {
            get {
                return this.classPRField;
            }
            set {
                this.classPRField = value;
            }
        }
        
        /// <remarks/>
        public string ClassPRCalcolato {
            get {
                return this.classPRCalcolatoField;
            }
            set {
                this.classPRCalcolatoField = value;
            }
        }
        
        /// <remarks/>
        public string ClassPRLimite {
            get {
                return this.classPRLimiteField;
            }
            set {
                this.classPRLimiteField = value;
            }
        }
        
        /// <remarks/>
        public Sezione[] Sezioni {
            get {
                return this.sezioniField;
            }
            set {
                this.sezioniField = value;
            }
        }
        
        /// <remarks/>
        public Ambito[] Ambiti {
            get {
                return this.ambitiField;
            }
            set {
                this.ambitiField = value;
            }
        }
        
        /// <remarks/>
        public Sezione[] SezioniEC {
            get {
                return this.sezioniECField;
            }
            set {
                this.sezioniECField = value;
            }
        }
        
        /// <remarks/>
        public Ambito[] AmbitiEC {
            get {
                return this.ambitiECField;
            }
            set {
                this.ambitiECField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class SalvaQuestionarioIn {
        
        private Domanda[] dettagliDomandeField;
        
        private DatiAggiuntiviControllo datiControlloField;
        
        private DatiAggiuntiviSalvataggio datiSalvataggioField;
        
        /// <remarks/>
        public Domanda[] dettagliDomande {
            get {
                return this.dettagliDomandeField;
            }
            set {
                this.dettagliDomandeField = value;
            }
        }
        
        /// <remarks/>
        public DatiAggiuntiviControllo datiControllo {
            get {
                return this.datiControlloField;
            }
            set {
                this.datiControlloField = value;
            }
        }
        
        /// <remarks/>
        public DatiAggiuntiviSalvataggio datiSalvataggio {
            get {
                return this.datiSalvataggioField;
            }
            set {
                this.datiSalvataggioField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class DatiAggiuntiviControllo {
        
        private bool clientePotenzialeField;
        
        private string codiceFiscaleField;
        
        private string codiceMandatoFiducianteField;
        
        private byte codiceProfessioneField;
        
        private byte codiceTranscodificaField;
        
        private byte etaField;
        
        /// <remarks/>
        public bool clientePotenziale {
            get {
                return this.clientePotenzialeField;
            }
            set {
                this.clientePotenzialeField = value;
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
        public string codiceMandatoFiduciante {
            get {
                return this.codiceMandatoFiducianteField;
            }
            set {
                this.codiceMandatoFiducianteField = value;
            }
        }
        
        /// <remarks/>
        public byte codiceProfessione {
            get {
                return this.codiceProfessioneField;
            }
            set {
                this.codiceProfessioneField = value;
            }
        }
        
        /// <remarks/>
        public byte codiceTranscodifica {
            get {
                return this.codiceTranscodificaField;
            }
            set {
                this.codiceTranscodificaField = value;
            }
        }
        
        /// <remarks/>
        public byte eta {
            get {
                return this.etaField;
            }
            set {
                this.etaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class DatiAggiuntiviSalvataggio {
        
        private bool personaGiuridicaField;
        
        private byte codiceProfiloAssegnatoField;
        
        private bool accettaCompilazioneField;
        
        private string codiceAgenteRealeField;
        
        private string codiceAgenteField;
        
        private string nomeField;
        
        private string cognomeField;
        
        private bool isQuestionarioOfflineField;
        
        private bool isQuestionarioAttivabileField;
        
        /// <remarks/>
        public bool personaGiuridica {
            get {
                return this.personaGiuridicaField;
            }
            set {
                this.personaGiuridicaField = value;
            }
        }
        
        /// <remarks/>
        public byte codiceProfiloAssegnato {
            get {
                return this.codiceProfiloAssegnatoField;
            }
            set {
                this.codiceProfiloAssegnatoField = value;
            }
        }
        
        /// <remarks/>
        public bool accettaCompilazione {
            get {
                return this.accettaCompilazioneField;
            }
            set {
                this.accettaCompilazioneField = value;
            }
        }
        
        /// <remarks/>
        public string codiceAgenteReale {
            get {
                return this.codiceAgenteRealeField;
            }
            set {
                this.codiceAgenteRealeField = value;
            }
        }
        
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
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public string cognome {
            get {
                return this.cognomeField;
            }
            set {
                this.cognomeField = value;
            }
        }
        
        /// <remarks/>
        public bool isQuestionarioOffline {
            get {
                return this.isQuestionarioOfflineField;
            }
            set {
                this.isQuestionarioOfflineField = value;
            }
        }
        
        /// <remarks/>
        public bool isQuestionarioAttivabile {
            get {
                return this.isQuestionarioAttivabileField;
            }
            set {
                this.isQuestionarioAttivabileField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class Incongruenza {
        
        private string domandaIncongruenteField;
        
        private string domandaControlloField;
        
        /// <remarks/>
        public string domandaIncongruente {
            get {
                return this.domandaIncongruenteField;
            }
            set {
                this.domandaIncongruenteField = value;
            }
        }
        
        /// <remarks/>
        public string domandaControllo {
            get {
                return this.domandaControlloField;
            }
            set {
                this.domandaControlloField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class ControllaIncongruenzeRes {
        
        private Incongruenza[] incongruenzeField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public Incongruenza[] incongruenze {
            get {
                return this.incongruenzeField;
            }
            set {
                this.incongruenzeField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class ControllaIncongruenzeIn {
        
        private Domanda[] dettagliDomandeField;
        
        private DatiAggiuntiviControllo datiControlloField;
        
        /// <remarks/>
        public Domanda[] dettagliDomande {
            get {
                return this.dettagliDomandeField;
            }
            set {
                this.dettagliDomandeField = value;
            }
        }
        
        /// <remarks/>
        public DatiAggiuntiviControllo datiControllo {
            get {
                return this.datiControlloField;
            }
            set {
                this.datiControlloField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class GetDettagliQuestionarioRes {
        
        private Domanda[] dettagliDomandeField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public Domanda[] dettagliDomande {
            get {
                return this.dettagliDomandeField;
            }
            set {
                this.dettagliDomandeField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class DettagliQuestionarioIn {
        
        private string codiceQuestionarioField;
        
        private byte statoQuestionarioField;
        
        private bool isQuestionarioPGField;
        
        private bool isQuestionarioPF_newField;
        
        /// <remarks/>
        public string codiceQuestionario {
            get {
                return this.codiceQuestionarioField;
            }
            set {
                this.codiceQuestionarioField = value;
            }
        }
        
        /// <remarks/>
        public byte statoQuestionario {
            get {
                return this.statoQuestionarioField;
            }
            set {
                this.statoQuestionarioField = value;
            }
        }
        
        /// <remarks/>
        public bool isQuestionarioPG {
            get {
                return this.isQuestionarioPGField;
            }
            set {
                this.isQuestionarioPGField = value;
            }
        }
        
        /// <remarks/>
        public bool isQuestionarioPF_new {
            get {
                return this.isQuestionarioPF_newField;
            }
            set {
                this.isQuestionarioPF_newField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class DatiQuestionario {
        
        private string codiceAgenteField;
        
        private string codiceAgenteResponsabileField;
        
        private string codiceAgenteRealeField;
        
        private string codiceQuestionarioField;
        
        private byte codiceProfiloField;
        
        private byte codiceProfiloCalcolatoField;
        
        private byte codiceProfiloECField;
        
        private byte statoQuestionarioField;
        
        private int dataAttivazioneField;
        
        private int oraAttivazioneField;
        
        private int dataFineValiditaField;
        
        private int oraFineValiditaField;
        
        private string tipoQuestionarioField;
        
        private string codiceApplicazioneField;
        
        private bool isQuestionarioPGField;
        
        private bool isQuestionarioPF_newField;
        
        private bool isQuestionarioModificabileField;
        
        private bool accettaCompilazioneField;
        
        private bool isQuestionarioAttivabileField;
        
        private bool isPdfQuestionarioPresenteField;
        
        private string urlPDFField;
        
        private bool isQuestionarioOfflineField;
        
        private byte etaField;
        
        private byte codiceTranscodificaField;
        
        private byte codiceProfessioneField;
        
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
        public string codiceAgenteResponsabile {
            get {
                return this.codiceAgenteResponsabileField;
            }
            set {
                this.codiceAgenteResponsabileField = value;
            }
        }
        
        /// <remarks/>
        public string codiceAgenteReale {
            get {
                return this.codiceAgenteRealeField;
            }
            set {
                this.codiceAgenteRealeField = value;
            }
        }
        
        /// <remarks/>
        public string codiceQuestionario {
            get {
                return this.codiceQuestionarioField;
            }
            set {
                this.codiceQuestionarioField = value;
            }
        }
        
        /// <remarks/>
        public byte codiceProfilo {
            get {
                return this.codiceProfiloField;
            }
            set {
                this.codiceProfiloField = value;
            }
        }
        
        /// <remarks/>
        public byte codiceProfiloCalcolato {
            get {
                return this.codiceProfiloCalcolatoField;
            }
            set {
                this.codiceProfiloCalcolatoField = value;
            }
        }
        
        /// <remarks/>
        public byte codiceProfiloEC {
            get {
                return this.codiceProfiloECField;
            }
            set {
                this.codiceProfiloECField = value;
            }
        }
        
        /// <remarks/>
        public byte statoQuestionario {
            get {
                return this.statoQuestionarioField;
            }
            set {
                this.statoQuestionarioField = value;
            }
        }
        
        /// <remarks/>
        public int dataAttivazione {
            get {
                return this.dataAttivazioneField;
            }
            set {
                this.dataAttivazioneField = value;
            }
        }
        
        /// <remarks/>
        public int oraAttivazione {
            get {
                return this.oraAttivazioneField;
            }
            set {
                this.oraAttivazioneField = value;
            }
        }
        
        /// <remarks/>
        public int dataFineValidita {
            get {
                return this.dataFineValiditaField;
            }
            set {
                this.dataFineValiditaField = value;
            }
        }
        
        /// <remarks/>
        public int oraFineValidita {
            get {
                return this.oraFineValiditaField;
            }
            set {
                this.oraFineValiditaField = value;
            }
        }
        
        /// <remarks/>
        public string tipoQuestionario {
            get {
                return this.tipoQuestionarioField;
            }
            set {
                this.tipoQuestionarioField = value;
            }
        }
        
        /// <remarks/>
        public string codiceApplicazione {
            get {
                return this.codiceApplicazioneField;
            }
            set {
                this.codiceApplicazioneField = value;
            }
        }
        
        /// <remarks/>
        public bool isQuestionarioPG {
            get {
                return this.isQuestionarioPGField;
            }
            set {
                this.isQuestionarioPGField = value;
            }
        }
        
        /// <remarks/>
        public bool isQuestionarioPF_new {
            get {
                return this.isQuestionarioPF_newField;
            }
            set {
                this.isQuestionarioPF_newField = value;
            }
        }
        
        /// <remarks/>
        public bool isQuestionarioModificabile {
            get {
                return this.isQuestionarioModificabileField;
            }
            set {
                this.isQuestionarioModificabileField = value;
            }
        }
        
        /// <remarks/>
        public bool accettaCompilazione {
            get {
                return this.accettaCompilazioneField;
            }
            set {
                this.accettaCompilazioneField = value;
            }
        }
        
        /// <remarks/>
        public bool isQuestionarioAttivabile {
            get {
                return this.isQuestionarioAttivabileField;
            }
            set {
                this.isQuestionarioAttivabileField = value;
            }
        }
        
        /// <remarks/>
        public bool isPdfQuestionarioPresente {
            get {
                return this.isPdfQuestionarioPresenteField;
            }
            set {
                this.isPdfQuestionarioPresenteField = value;
            }
        }
        
        /// <remarks/>
        public string urlPDF {
            get {
                return this.urlPDFField;
            }
            set {
                this.urlPDFField = value;
            }
        }
        
        /// <remarks/>
        public bool isQuestionarioOffline {
            get {
                return this.isQuestionarioOfflineField;
            }
            set {
                this.isQuestionarioOfflineField = value;
            }
        }
        
        /// <remarks/>
        public byte eta {
            get {
                return this.etaField;
            }
            set {
                this.etaField = value;
            }
        }
        
        /// <remarks/>
        public byte codiceTranscodifica {
            get {
                return this.codiceTranscodificaField;
            }
            set {
                this.codiceTranscodificaField = value;
            }
        }
        
        /// <remarks/>
        public byte codiceProfessione {
            get {
                return this.codiceProfessioneField;
            }
            set {
                this.codiceProfessioneField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class DatiCliente {
        
        private string codiceFiscaleField;
        
        private string nomeField;
        
        private string cognomeField;
        
        private string codiceMandatoField;
        
        private string codiceFiducianteField;
        
        private int dataNascitaField;
        
        private byte codiceProfiloField;
        
        private string desridProfiloField;
        
        private string descrizioneProfiloField;
        
        private string limiteRischioCreditoField;
        
        private string profiloECField;
        
        private double limiteVaRField;
        
        private int limiteOperazioniField;
        
        private byte codiceProfessioneField;
        
        private byte codiceTranscodificaField;
        
        private string personaGiuridicaField;
        
        private bool clienteProfilatoField;
        
        private bool clientePotenzialeField;
        
        private bool censisciPotenzialeField;
        
        private bool contrConsFirmatoField;
        
        private int dataFirmaCtrConsField;
        
        private int dataAttivazioneProfiloField;
        
        private string codiceQuestionarioField;
        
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
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public string cognome {
            get {
                return this.cognomeField;
            }
            set {
                this.cognomeField = value;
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
        
        /// <remarks/>
        public string codiceFiduciante {
            get {
                return this.codiceFiducianteField;
            }
            set {
                this.codiceFiducianteField = value;
            }
        }
        
        /// <remarks/>
        public int dataNascita {
            get {
                return this.dataNascitaField;
            }
            set {
                this.dataNascitaField = value;
            }
        }
        
        /// <remarks/>
        public byte codiceProfilo {
            get {
                return this.codiceProfiloField;
            }
            set {
                this.codiceProfiloField = value;
            }
        }
        
        /// <remarks/>
        public string desridProfilo {
            get {
                return this.desridProfiloField;
            }
            set {
                this.desridProfiloField = value;
            }
        }
        
        /// <remarks/>
        public string descrizioneProfilo {
            get {
                return this.descrizioneProfiloField;
            }
            set {
                this.descrizioneProfiloField = value;
            }
        }
        
        /// <remarks/>
        public string limiteRischioCredito {
            get {
                return this.limiteRischioCreditoField;
            }
            set {
                this.limiteRischioCreditoField = value;
            }
        }
        
        /// <remarks/>
        public string profiloEC {
            get {
                return this.profiloECField;
            }
            set {
                this.profiloECField = value;
            }
        }
        
        /// <remarks/>
        public double limiteVaR {
            get {
                return this.limiteVaRField;
            }
            set {
                this.limiteVaRField = value;
            }
        }
        
        /// <remarks/>
        public int limiteOperazioni {
            get {
                return this.limiteOperazioniField;
            }
            set {
                this.limiteOperazioniField = value;
            }
        }
        
        /// <remarks/>
        public byte codiceProfessione {
            get {
                return this.codiceProfessioneField;
            }
            set {
                this.codiceProfessioneField = value;
            }
        }
        
        /// <remarks/>
        public byte codiceTranscodifica {
            get {
                return this.codiceTranscodificaField;
            }
            set {
                this.codiceTranscodificaField = value;
            }
        }
        
        /// <remarks/>
        public string personaGiuridica {
            get {
                return this.personaGiuridicaField;
            }
            set {
                this.personaGiuridicaField = value;
            }
        }
        
        /// <remarks/>
        public bool clienteProfilato {
            get {
                return this.clienteProfilatoField;
            }
            set {
                this.clienteProfilatoField = value;
            }
        }
        
        /// <remarks/>
        public bool clientePotenziale {
            get {
                return this.clientePotenzialeField;
            }
            set {
                this.clientePotenzialeField = value;
            }
        }
        
        /// <remarks/>
        public bool censisciPotenziale {
            get {
                return this.censisciPotenzialeField;
            }
            set {
                this.censisciPotenzialeField = value;
            }
        }
        
        /// <remarks/>
        public bool contrConsFirmato {
            get {
                return this.contrConsFirmatoField;
            }
            set {
                this.contrConsFirmatoField = value;
            }
        }
        
        /// <remarks/>
        public int dataFirmaCtrCons {
            get {
                return this.dataFirmaCtrConsField;
            }
            set {
                this.dataFirmaCtrConsField = value;
            }
        }
        
        /// <remarks/>
        public int dataAttivazioneProfilo {
            get {
                return this.dataAttivazioneProfiloField;
            }
            set {
                this.dataAttivazioneProfiloField = value;
            }
        }
        
        /// <remarks/>
        public string codiceQuestionario {
            get {
                return this.codiceQuestionarioField;
            }
            set {
                this.codiceQuestionarioField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class GetRiepilogoClienteRes {
        
        private DatiCliente riepilogoClienteField;
        
        private DatiQuestionario[] listaQuestionariClienteField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public DatiCliente riepilogoCliente {
            get {
                return this.riepilogoClienteField;
            }
            set {
                this.riepilogoClienteField = value;
            }
        }
        
        /// <remarks/>
        public DatiQuestionario[] listaQuestionariCliente {
            get {
                return this.listaQuestionariClienteField;
            }
            set {
                this.listaQuestionariClienteField = value;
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

#pragma warning restore 1591
