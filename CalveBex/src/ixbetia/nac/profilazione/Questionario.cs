namespace CalveBex.ixbetia.nac.profilazione {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class Domanda {
        
        private string codiceDomandaField;
        
        private string codiceRispostaField;
        
        /// <remarks/>
        public string codiceDomanda {
            get {
                return this.codiceDomandaField;
            }
            set {
                this.codiceDomandaField = value;
            }
        }
        
        /// <remarks/>
        public string codiceRisposta {
            get {
                return this.codiceRispostaField;
            }
            set {
                this.codiceRispostaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class Questionario {
        
        private string codiceQuestionarioField;
        
        private Domanda[] dettagliDomandeField;
        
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
        public Domanda[] dettagliDomande {
            get {
                return this.dettagliDomandeField;
            }
            set {
                this.dettagliDomandeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class QuestionarioMiFID {
        
        private string codiceQuestionarioField;
        
        private Domanda[] dettagliDomandeField;
        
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
        public Domanda[] dettagliDomande {
            get {
                return this.dettagliDomandeField;
            }
            set {
                this.dettagliDomandeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class DatiAggiuntiviStampa {
        
        private string codiceAgenteField;
        
        private string nomeField;
        
        private string cognomeField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    public partial class AttivaQuestionarioIn {
        
        private string codiceQuestionarioField;
        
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
    public partial class AttivaQuestionarioFiduciariaIn {
        
        private string codiceQuestionarioField;
        
        private string codiceMandatoFiducianteField;
        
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
        public string codiceMandatoFiduciante {
            get {
                return this.codiceMandatoFiducianteField;
            }
            set {
                this.codiceMandatoFiducianteField = value;
            }
        }
    }
}
