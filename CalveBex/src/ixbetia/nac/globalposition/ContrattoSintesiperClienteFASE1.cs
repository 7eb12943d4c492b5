using System.Xml.Serialization;

namespace CalveBex.ixbetia.nac.globalposition {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public class ContrattoSintesiperClienteFASE1 {
        
        private string codiceContrattoField;
        
        private string numeroPolizzaField;
        
        private string contoField;
        
        private string rubricatoField;
        
        private string custodiaGaranziaField;
        
        private string tipoProdottoField;
        
        private string codiceInternoField;
        
        private string codicesottoProdottoField;
        
        private string codiceMAFField;
        
        private string pctKeyField;
        
        private string pctTitoloCollegatoField;
        
        private string pctDescrizionteTitoloCollegatoField;
        
        private double quoteField;
        
        private double prezzoField;
        
        private double ctvField;
        
        private string partviaField;
        
        private string partviaalField;
        
        private string datadiRiferimentoField;
        
        private string datadiSottoscrizioneField;
        
        private string dataValNavAlField;
        
        private string codiceStatoField;
        
        public string codiceContratto {
            get {
                return this.codiceContrattoField;
            }
            set {
                this.codiceContrattoField = value;
            }
        }
        
        public string numeroPolizza {
            get {
                return this.numeroPolizzaField;
            }
            set {
                this.numeroPolizzaField = value;
            }
        }
        
        public string Conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
            }
        }
        
        public string Rubricato {
            get {
                return this.rubricatoField;
            }
            set {
                this.rubricatoField = value;
            }
        }
        
        public string CustodiaGaranzia {
            get {
                return this.custodiaGaranziaField;
            }
            set {
                this.custodiaGaranziaField = value;
            }
        }
        
        public string tipoProdotto {
            get {
                return this.tipoProdottoField;
            }
            set {
                this.tipoProdottoField = value;
            }
        }
        
        public string codiceInterno {
            get {
                return this.codiceInternoField;
            }
            set {
                this.codiceInternoField = value;
            }
        }
        
        public string codicesottoProdotto {
            get {
                return this.codicesottoProdottoField;
            }
            set {
                this.codicesottoProdottoField = value;
            }
        }
        
        public string codiceMAF {
            get {
                return this.codiceMAFField;
            }
            set {
                this.codiceMAFField = value;
            }
        }
        
        public string pctKey {
            get {
                return this.pctKeyField;
            }
            set {
                this.pctKeyField = value;
            }
        }
        
        public string pctTitoloCollegato {
            get {
                return this.pctTitoloCollegatoField;
            }
            set {
                this.pctTitoloCollegatoField = value;
            }
        }
        
        public string pctDescrizionteTitoloCollegato {
            get {
                return this.pctDescrizionteTitoloCollegatoField;
            }
            set {
                this.pctDescrizionteTitoloCollegatoField = value;
            }
        }
        
        public double quote {
            get {
                return this.quoteField;
            }
            set {
                this.quoteField = value;
            }
        }
        
        public double prezzo {
            get {
                return this.prezzoField;
            }
            set {
                this.prezzoField = value;
            }
        }
        
        public double ctv {
            get {
                return this.ctvField;
            }
            set {
                this.ctvField = value;
            }
        }
        
        public string partvia {
            get {
                return this.partviaField;
            }
            set {
                this.partviaField = value;
            }
        }
        
        public string partviaal {
            get {
                return this.partviaalField;
            }
            set {
                this.partviaalField = value;
            }
        }
        
        public string datadiRiferimento {
            get {
                return this.datadiRiferimentoField;
            }
            set {
                this.datadiRiferimentoField = value;
            }
        }
        
        public string datadiSottoscrizione {
            get {
                return this.datadiSottoscrizioneField;
            }
            set {
                this.datadiSottoscrizioneField = value;
            }
        }
        
        public string dataValNavAl {
            get {
                return this.dataValNavAlField;
            }
            set {
                this.dataValNavAlField = value;
            }
        }
        
        public string codiceStato {
            get {
                return this.codiceStatoField;
            }
            set {
                this.codiceStatoField = value;
            }
        }
    }
}
