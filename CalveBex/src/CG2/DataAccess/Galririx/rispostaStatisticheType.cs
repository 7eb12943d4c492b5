namespace CG2.DataAccess.Galririx {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galririx.it/xml-rpc")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class rispostaStatisticheType {
        
        private richiestaStatisticheType richiestaStatisticheField;
        
        private assetAllocationType assetAllocationField;
        
        private statisticheType statisticheField;
        
        public richiestaStatisticheType richiestaStatistiche {
            get {
                return this.richiestaStatisticheField;
            }
            set {
                this.richiestaStatisticheField = value;
            }
        }
        
        public assetAllocationType assetAllocation {
            get {
                return this.assetAllocationField;
            }
            set {
                this.assetAllocationField = value;
            }
        }
        
        public statisticheType statistiche {
            get {
                return this.statisticheField;
            }
            set {
                this.statisticheField = value;
            }
        }
    }
}
