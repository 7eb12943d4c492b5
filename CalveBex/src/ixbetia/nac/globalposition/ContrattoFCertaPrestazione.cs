namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContrattoFCertaPrestazione {
        
        private string codiceContrattoField;
        
        private string codiceInternoField;
        
        private decimal capitaleAssicuratoIniField;
        
        private decimal capitaleAssicuratoField;
        
        private string dataUltimaRivalField;
        
        private decimal percUltimaRivalField;
        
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
        public decimal capitaleAssicuratoIni {
            get {
                return this.capitaleAssicuratoIniField;
            }
            set {
                this.capitaleAssicuratoIniField = value;
            }
        }
        
        /// <remarks/>
        public decimal capitaleAssicurato {
            get {
                return this.capitaleAssicuratoField;
            }
            set {
                this.capitaleAssicuratoField = value;
            }
        }
        
        /// <remarks/>
        public string dataUltimaRival {
            get {
                return this.dataUltimaRivalField;
            }
            set {
                this.dataUltimaRivalField = value;
            }
        }
        
        /// <remarks/>
        public decimal percUltimaRival {
            get {
                return this.percUltimaRivalField;
            }
            set {
                this.percUltimaRivalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ixbetia.it/WSNAC/GlobalPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContrattoFCertaPrestazioneRes {
        
        private ContrattoFCertaPrestazione contrattoFCertaPrestazioneField;
        
        private InfoServer infoField;
        
        /// <remarks/>
        public ContrattoFCertaPrestazione contrattoFCertaPrestazione {
            get {
                return this.contrattoFCertaPrestazioneField;
            }
            set {
                this.contrattoFCertaPrestazioneField = value;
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
