namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class statisticheType {
        
        private double varField;
        
        private int minTimeField;
        
        private int minTimeRealField;
        
        private double maxLossField;
        
        private statisticheitemType[] statisticheItemField;
        
        public double var {
            get {
                return this.varField;
            }
            set {
                this.varField = value;
            }
        }
        
        public int minTime {
            get {
                return this.minTimeField;
            }
            set {
                this.minTimeField = value;
            }
        }
        
        public int minTimeReal {
            get {
                return this.minTimeRealField;
            }
            set {
                this.minTimeRealField = value;
            }
        }
        
        public double maxLoss {
            get {
                return this.maxLossField;
            }
            set {
                this.maxLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("statisticheItem")]
        public statisticheitemType[] statisticheItem {
            get {
                return this.statisticheItemField;
            }
            set {
                this.statisticheItemField = value;
            }
        }
    }
}
