namespace CalveBex.ixbetia.nac.globalposition {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class ContrattoUnitLinkedSaldo {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private string codicesottoProdottoField;
        
        private double controvaloreField;
        
        private string datadiRiferimentoField;
        
        private string isinFittizioField;
        
        private string codiceISINsottostanteField;
        
        private string codiceMAFsottostanteField;
        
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
        public double controvalore {
            get {
                return this.controvaloreField;
            }
            set {
                this.controvaloreField = value;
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
        public string isinFittizio {
            get {
                return this.isinFittizioField;
            }
            set {
                this.isinFittizioField = value;
            }
        }
        
        /// <remarks/>
        public string codiceISINsottostante {
            get {
                return this.codiceISINsottostanteField;
            }
            set {
                this.codiceISINsottostanteField = value;
            }
        }
        
        /// <remarks/>
        public string codiceMAFsottostante {
            get {
                return this.codiceMAFsottostanteField;
            }
            set {
                this.codiceMAFsottostanteField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class ContrattoUnitLinkedSaldoRes {
        
        private ContrattoUnitLinkedSaldo[] tuttiContrattiUnitLinkedSaldoField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoUnitLinkedSaldo[] tuttiContrattiUnitLinkedSaldo {
            get {
                return this.tuttiContrattiUnitLinkedSaldoField;
            }
            set {
                this.tuttiContrattiUnitLinkedSaldoField = value;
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
