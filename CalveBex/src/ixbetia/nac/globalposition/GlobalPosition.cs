namespace CalveBex.ixbetia.nac.globalposition {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GlobalPositionSoap", Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
    public partial class GlobalPosition : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getSiaRIDOperationCompleted;

        private System.Threading.SendOrPostCallback getIntestatariOperationCompleted;

        private System.Threading.SendOrPostCallback getIndirizzoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoSintesiperClienteOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoSintesiConTmdOperationCompleted;

        private System.Threading.SendOrPostCallback getListaContrattiperClienteOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFondoCaratteristicheOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFondoSaldoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFondoMovimentoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoDossierTitoliCaratteristicheOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoDossierTitoliSaldoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoDossierTitoliMovimentoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoContoCorrenteCaratteristicheOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoContoCorrenteSaldoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoContoCorrenteMovimentoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoContoCorrenteServiziOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFinancialAgeCaratteristicheOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFinancialAgeSaldoOperationCompleted;

        private System.Threading.SendOrPostCallback getIntestatariFinancialAgeOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoGestioneCaratteristicheOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoGestioneSaldoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoGestioneSaldoCompartoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoGestioneMovimentoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoVitazzurraCCCaratteristicheOperationCompleted;

        private System.Threading.SendOrPostCallback getIntestatarioVitazzurraCCOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoVitazzurraCCPremiOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoVitazzurraCCMovimentoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoVitazzurraCCPrestazioneOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoProtezioneCaratteristicheOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoProtezioneCoperturaOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFondoPensioneCaratteristicheOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFondoPensioneSaldoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFondoPensioneVersAnnoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFondoPensioneMovxCompartoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFondoPensioneMovxAnnoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoPolizzaVivaCaratteristicheOperationCompleted;

        private System.Threading.SendOrPostCallback getIntestatarioPolizzaVivaOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoPolizzaVivaPremiOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoPolizzaVivaMovimentoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoPolizzaVivaPrestazioneOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoIndexLinkedCaratteristicheOperationCompleted;

        private System.Threading.SendOrPostCallback getIntestatarioIndexLinkedOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoIndexLinkedPremiOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoIndexLinkedMovimentoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoIndexLinkedPrestazioneOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoPPFCaratteristicheOperationCompleted;

        private System.Threading.SendOrPostCallback getIntestatarioPPFOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoPPFPremiOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoPPFMovimentoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoPPFPrestazioneOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFCertaCaratteristicheOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFCertaIntestatarioOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFCertaBeneficiarioOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFCertaPrestazioneOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoVitazzurraCaratteristicheOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoVitazzurraIntestatarioOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoVitazzurraPremiOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoVitazzurraMovimentoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoVitazzurraPrestazioneOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFGPatrimoniSaldoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFPPensioneCaratteristicheOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoFPPensioneSaldoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoSintesiperClienteFASE1OperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoUnitLinkedSaldoOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoGestioneCaratteristicheContenitoreOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoGestioneSaldoContenitoreOperationCompleted;

        private System.Threading.SendOrPostCallback getContrattoGestioneSaldoCompartoContenitoreOperationCompleted;

        private System.Threading.SendOrPostCallback getPartiteViaggiantiInvOperationCompleted;

        private System.Threading.SendOrPostCallback getPartiteViaggiantiDisInvOperationCompleted;

        private System.Threading.SendOrPostCallback getPartiteViaggiantiOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;

        public GlobalPosition() {
            this.Url = global::CalveBex.Properties.Settings.Default.CalveBex_ixbetia_nac_globalposition_GlobalPosition;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event getSiaRIDCompletedEventHandler getSiaRIDCompleted;
        
        public event getIntestatariCompletedEventHandler getIntestatariCompleted;
        
        public event getIndirizzoCompletedEventHandler getIndirizzoCompleted;
        
        public event getContrattoSintesiperClienteCompletedEventHandler getContrattoSintesiperClienteCompleted;
        
        public event getContrattoSintesiConTmdCompletedEventHandler getContrattoSintesiConTmdCompleted;
        
        public event getListaContrattiperClienteCompletedEventHandler getListaContrattiperClienteCompleted;
        
        public event getContrattoFondoCaratteristicheCompletedEventHandler getContrattoFondoCaratteristicheCompleted;
        
        public event getContrattoFondoSaldoCompletedEventHandler getContrattoFondoSaldoCompleted;
        
        public event getContrattoFondoMovimentoCompletedEventHandler getContrattoFondoMovimentoCompleted;
        
        public event getContrattoDossierTitoliCaratteristicheCompletedEventHandler getContrattoDossierTitoliCaratteristicheCompleted;
        
        public event getContrattoDossierTitoliSaldoCompletedEventHandler getContrattoDossierTitoliSaldoCompleted;
        
        public event getContrattoDossierTitoliMovimentoCompletedEventHandler getContrattoDossierTitoliMovimentoCompleted;
        
        public event getContrattoContoCorrenteCaratteristicheCompletedEventHandler getContrattoContoCorrenteCaratteristicheCompleted;
        
        public event getContrattoContoCorrenteSaldoCompletedEventHandler getContrattoContoCorrenteSaldoCompleted;
    }
}
