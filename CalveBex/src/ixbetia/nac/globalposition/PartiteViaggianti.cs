namespace CalveBex.ixbetia.nac.globalposition {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class PartiteViaggiantiInv {
        
        private string codiceConferimentoField;
        
        private string descrProdottoField;
        
        private decimal importoVersatoField;
        
        private string dataAcquisizioneField;
        
        private string dataIncassoField;
        
        private string dataValutaFondoField;
        
        private string notaField;
        
        /// <remarks/>
        public string codiceConferimento {
            get {
                return this.codiceConferimentoField;
            }
            set {
                this.codiceConferimentoField = value;
            }
        }
        
        /// <remarks/>
        public string descrProdotto {
            get {
                return this.descrProdottoField;
            }
            set {
                this.descrProdottoField = value;
            }
        }
        
        /// <remarks/>
        public decimal importoVersato {
            get {
                return this.importoVersatoField;
            }
            set {
                this.importoVersatoField = value;
            }
        }
        
        /// <remarks/>
        public string dataAcquisizione {
            get {
                return this.dataAcquisizioneField;
            }
            set {
                this.dataAcquisizioneField = value;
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
        public string dataValutaFondo {
            get {
                return this.dataValutaFondoField;
            }
            set {
                this.dataValutaFondoField = value;
            }
        }
        
        /// <remarks/>
        public string nota {
            get {
                return this.notaField;
            }
            set {
                this.notaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class PartiteViaggiantiInvRes {
        
        private PartiteViaggiantiInv[] partiteViaggiantiInvField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public PartiteViaggiantiInv[] PartiteViaggiantiInv {
            get {
                return this.partiteViaggiantiInvField;
            }
            set {
                this.partiteViaggiantiInvField = value;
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
    public partial class PartiteViaggiantiDisInv {
        
        private string codiceConferimentoField;
        
        private string descrProdottoField;
        
        private decimal importoVersatoField;
        
        private string dataAcquisizioneField;
        
        private string dataIncassoField;
        
        private string dataValutaFondoField;
        
        private string notaField;
        
        /// <remarks/>
        public string codiceConferimento {
            get {
                return this.codiceConferimentoField;
            }
            set {
                this.codiceConferimentoField = value;
            }
        }
        
        /// <remarks/>
        public string descrProdotto {
            get {
                return this.descrProdottoField;
            }
            set {
                this.descrProdottoField = value;
            }
        }
        
        /// <remarks/>
        public decimal importoVersato {
            get {
                return this.importoVersatoField;
            }
            set {
                this.importoVersatoField = value;
            }
        }
        
        /// <remarks/>
        public string dataAcquisizione {
            get {
                return this.dataAcquisizioneField;
            }
            set {
                this.dataAcquisizioneField = value;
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
        public string dataValutaFondo {
            get {
                return this.dataValutaFondoField;
            }
            set {
                this.dataValutaFondoField = value;
            }
        }
        
        /// <remarks/>
        public string nota {
            get {
                return this.notaField;
            }
            set {
                this.notaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class PartiteViaggiantiDisInvRes {
        
        private PartiteViaggiantiDisInv[] partiteViaggiantiDisInvField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public PartiteViaggiantiDisInv[] PartiteViaggiantiDisInv {
            get {
                return this.partiteViaggiantiDisInvField;
            }
            set {
                this.partiteViaggiantiDisInvField = value;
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
    public partial class PartiteViaggianti {
        
        private string codAnaField;
        
        private string codConfField;
        
        private string codFisField;
        
        private string codManField;
        
        private string codProdField;
        
        private string dtIncField;
        
        private string dtValidField;
        
        private string dtValutaFondoField;
        
        private double impVersField;
        
        private string progMovField;
        
        private string tipoOperField;
        
        private string tipoOpesField;
        
        /// <remarks/>
        public string codAna {
            get {
                return this.codAnaField;
            }
            set {
                this.codAnaField = value;
            }
        }
        
        /// <remarks/>
        public string codConf {
            get {
                return this.codConfField;
            }
            set {
                this.codConfField = value;
            }
        }
        
        /// <remarks/>
        public string codFis {
            get {
                return this.codFisField;
            }
            set {
                this.codFisField = value;
            }
        }
        
        /// <remarks/>
        public string codMan {
            get {
                return this.codManField;
            }
            set {
                this.codManField = value;
            }
        }
        
        /// <remarks/>
        public string codProd {
            get {
                return this.codProdField;
            }
            set {
                this.codProdField = value;
            }
        }
        
        /// <remarks/>
        public string dtInc {
            get {
                return this.dtIncField;
            }
            set {
                this.dtIncField = value;
            }
        }
        
        /// <remarks/>
        public string dtValid {
            get {
                return this.dtValidField;
            }
            set {
                this.dtValidField = value;
            }
        }
        
        /// <remarks/>
        public string dtValutaFondo {
            get {
                return this.dtValutaFondoField;
            }
            set {
                this.dtValutaFondoField = value;
            }
        }
        
        /// <remarks/>
        public double impVers {
            get {
                return this.impVersField;
            }
            set {
                this.impVersField = value;
            }
        }
        
        /// <remarks/>
        public string progMov {
            get {
                return this.progMovField;
            }
            set {
                this.progMovField = value;
            }
        }
        
        /// <remarks/>
        public string tipoOper {
            get {
                return this.tipoOperField;
            }
            set {
                this.tipoOperField = value;
            }
        }
        
        /// <remarks/>
        public string tipoOpes {
            get {
                return this.tipoOpesField;
            }
            set {
                this.tipoOpesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class PartiteViaggiantiRes {
        
        private PartiteViaggianti[] partiteViaggiantiField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public PartiteViaggianti[] PartiteViaggianti {
            get {
                return this.partiteViaggiantiField;
            }
            set {
                this.partiteViaggiantiField = value;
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
