namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class parametriPushType {
        
        private double capitaleInizialeField;
        
        private double flussoRisparmioField;
        
        private bool flussoRisparmioFieldSpecified;
        
        private double frequenzaRisparmioField;
        
        private bool frequenzaRisparmioFieldSpecified;
        
        private double tolleranzaField;
        
        private int orizzonteTemporaleField;
        
        private int areaBisognoField;
        
        private int reteField;
        
        private bool reteFieldSpecified;
        
        private string strategiaField;
        
        private int sceltaField;
        
        private int pacField;
        
        private bool pacFieldSpecified;
        
        private int rischioCambioField;
        
        private bool rischioCambioFieldSpecified;
        
        private string qualificaPBField;
        
        private string societaGestField;
        
        private string segmentoCliField;
        
        public double capitaleIniziale {
            get {
                return this.capitaleInizialeField;
            }
            set {
                this.capitaleInizialeField = value;
            }
        }
        
        public double flussoRisparmio {
            get {
                return this.flussoRisparmioField;
            }
            set {
                this.flussoRisparmioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flussoRisparmioSpecified {
            get {
                return this.flussoRisparmioFieldSpecified;
            }
            set {
                this.flussoRisparmioFieldSpecified = value;
            }
        }
        
        public double frequenzaRisparmio {
            get {
                return this.frequenzaRisparmioField;
            }
            set {
                this.frequenzaRisparmioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool frequenzaRisparmioSpecified {
            get {
                return this.frequenzaRisparmioFieldSpecified;
            }
            set {
                this.frequenzaRisparmioFieldSpecified = value;
            }
        }
        
        public double tolleranza {
            get {
                return this.tolleranzaField;
            }
            set {
                this.tolleranzaField = value;
            }
        }
        
        public int orizzonteTemporale {
            get {
                return this.orizzonteTemporaleField;
            }
            set {
                this.orizzonteTemporaleField = value;
            }
        }
        
        public int areaBisogno {
            get {
                return this.areaBisognoField;
            }
            set {
                this.areaBisognoField = value;
            }
        }
        
        public int rete {
            get {
                return this.reteField;
            }
            set {
                this.reteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reteSpecified {
            get {
                return this.reteFieldSpecified;
            }
            set {
                this.reteFieldSpecified = value;
            }
        }
        
        public string strategia {
            get {
                return this.strategiaField;
            }
            set {
                this.strategiaField = value;
            }
        }
        
        public int scelta {
            get {
                return this.sceltaField;
            }
            set {
                this.sceltaField = value;
            }
        }
        
        public int pac {
            get {
                return this.pacField;
            }
            set {
                this.pacField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pacSpecified {
            get {
                return this.pacFieldSpecified;
            }
            set {
                this.pacFieldSpecified = value;
            }
        }
        
        public int rischioCambio {
            get {
                return this.rischioCambioField;
            }
            set {
                this.rischioCambioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rischioCambioSpecified {
            get {
                return this.rischioCambioFieldSpecified;
            }
            set {
                this.rischioCambioFieldSpecified = value;
            }
        }
        
        public string qualificaPB {
            get {
                return this.qualificaPBField;
            }
            set {
                this.qualificaPBField = value;
            }
        }
        
        public string societaGest {
            get {
                return this.societaGestField;
            }
            set {
                this.societaGestField = value;
            }
        }
        
        public string segmentoCli {
            get {
                return this.segmentoCliField;
            }
            set {
                this.segmentoCliField = value;
            }
        }
    }
}
