namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class statisticheitemType {
        
        private int dataField;
        
        private double mediaField;
        
        private double mediaAnnualizzataField;
        
        private double volaField;
        
        private double volaAnnualizzataField;
        
        private double asimmetriaField;
        
        private double curtosiField;
        
        private double minimoField;
        
        private double massimoField;
        
        private double indEffField;
        
        private double expFallField;
        
        private quantileType[] quantileField;
        
        private probSuccessoType[] probSuccessoField;
        
        private probInsuccessoType[] probInsuccessoField;
        
        public int data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public double media {
            get {
                return this.mediaField;
            }
            set {
                this.mediaField = value;
            }
        }
        
        public double mediaAnnualizzata {
            get {
                return this.mediaAnnualizzataField;
            }
            set {
                this.mediaAnnualizzataField = value;
            }
        }
        
        public double vola {
            get {
                return this.volaField;
            }
            set {
                this.volaField = value;
            }
        }
        
        public double volaAnnualizzata {
            get {
                return this.volaAnnualizzataField;
            }
            set {
                this.volaAnnualizzataField = value;
            }
        }
        
        public double asimmetria {
            get {
                return this.asimmetriaField;
            }
            set {
                this.asimmetriaField = value;
            }
        }
        
        public double curtosi {
            get {
                return this.curtosiField;
            }
            set {
                this.curtosiField = value;
            }
        }
        
        public double minimo {
            get {
                return this.minimoField;
            }
            set {
                this.minimoField = value;
            }
        }
        
        public double massimo {
            get {
                return this.massimoField;
            }
            set {
                this.massimoField = value;
            }
        }
        
        public double indEff {
            get {
                return this.indEffField;
            }
            set {
                this.indEffField = value;
            }
        }
        
        public double expFall {
            get {
                return this.expFallField;
            }
            set {
                this.expFallField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("quantile")]
        public quantileType[] quantile {
            get {
                return this.quantileField;
            }
            set {
                this.quantileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("probSuccesso")]
        public probSuccessoType[] probSuccesso {
            get {
                return this.probSuccessoField;
            }
            set {
                this.probSuccessoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("probInsuccesso")]
        public probInsuccessoType[] probInsuccesso {
            get {
                return this.probInsuccessoField;
            }
            set {
                this.probInsuccessoField = value;
            }
        }
    }
}
