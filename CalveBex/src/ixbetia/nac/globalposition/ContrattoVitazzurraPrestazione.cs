using System.Xml.Serialization;

namespace CalveBex.ixbetia.nac.globalposition {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoVitazzurraPrestazione {
        
        private string codiceContrattoField;
        
        private string dataFineCoperturaField;
        
        private decimal capitaleAssicuratoCasoMorteField;
        
        private decimal capitaleAssicuratoxinfortunio1Field;
        
        private decimal capitaleAssicuratoxincidentestradale1Field;
        
        private decimal capitaleAssicuratoxmalattivagrave1Field;
        
        private decimal capitaleAssicuratoxdecesso2Field;
        
        private decimal massimalexinfortunio1Field;
        
        private decimal massimalexmalattia1Field;
        
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
            }
        }
        
        public string dataFineCopertura {
            get {
                return this.dataFineCoperturaField;
            }
            set {
                this.dataFineCoperturaField = value;
            }
        }
        
        public decimal capitaleAssicuratoCasoMorte {
            get {
                return this.capitaleAssicuratoCasoMorteField;
            }
            set {
                this.capitaleAssicuratoCasoMorteField = value;
            }
        }
        
        public decimal capitaleAssicuratoxinfortunio1 {
            get {
                return this.capitaleAssicuratoxinfortunio1Field;
            }
            set {
                this.capitaleAssicuratoxinfortunio1Field = value;
            }
        }
        
        public decimal capitaleAssicuratoxincidentestradale1 {
            get {
                return this.capitaleAssicuratoxincidentestradale1Field;
            }
            set {
                this.capitaleAssicuratoxincidentestradale1Field = value;
            }
        }
        
        public decimal capitaleAssicuratoxmalattivagrave1 {
            get {
                return this.capitaleAssicuratoxmalattivagrave1Field;
            }
            set {
                this.capitaleAssicuratoxmalattivagrave1Field = value;
            }
        }
        
        public decimal capitaleAssicuratoxdecesso2 {
            get {
                return this.capitaleAssicuratoxdecesso2Field;
            }
            set {
                this.capitaleAssicuratoxdecesso2Field = value;
            }
        }
        
        public decimal massimalexinfortunio1 {
            get {
                return this.massimalexinfortunio1Field;
            }
            set {
                this.massimalexinfortunio1Field = value;
            }
        }
        
        public decimal massimalexmalattia1 {
            get {
                return this.massimalexmalattia1Field;
            }
            set {
                this.massimalexmalattia1Field = value;
            }
        }
    }
}
