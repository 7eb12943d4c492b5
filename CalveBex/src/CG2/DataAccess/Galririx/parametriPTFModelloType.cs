namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class parametriPTFModelloType {
        
        private double capitaleInizialeField;
        
        private bool capitaleInizialeFieldSpecified;
        
        private double flussoRisparmioField;
        
        private bool flussoRisparmioFieldSpecified;
        
        private int frequenzaRisparmioField;
        
        private bool frequenzaRisparmioFieldSpecified;
        
        private int orizzonteTemporaleField;
        
        private int tolleranzaRischioField;
        
        public double capitaleIniziale {
            get {
                return this.capitaleInizialeField;
            }
            set {
                this.capitaleInizialeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool capitaleInizialeSpecified {
            get {
                return this.capitaleInizialeFieldSpecified;
            }
            set {
                this.capitaleInizialeFieldSpecified = value;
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
        
        public int frequenzaRisparmio {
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
        
        public int orizzonteTemporale {
            get {
                return this.orizzonteTemporaleField;
            }
            set {
                this.orizzonteTemporaleField = value;
            }
        }
        
        public int tolleranzaRischio {
            get {
                return this.tolleranzaRischioField;
            }
            set {
                this.tolleranzaRischioField = value;
            }
        }
    }
}
