namespace CalveBex.ixbetia.nac.profilazione {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProfilazioneSoap", Namespace="http://ixbetia.it/WSNAC/Profilazione")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalvaQuestionarioRes))]
    public class Profilazione : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getStreamQuestionarioMiFIDOperationCompleted;

        private System.Threading.SendOrPostCallback getPDFQuestionarioMiFIDOperationCompleted;

        private System.Threading.SendOrPostCallback getPDFInformativaMiFIDOperationCompleted;

        private System.Threading.SendOrPostCallback getQuestionariClienteOperationCompleted;

        private System.Threading.SendOrPostCallback setQuestionarioOperationCompleted;

        private System.Threading.SendOrPostCallback getPDFQuestionarioOperationCompleted;

        private System.Threading.SendOrPostCallback getPDFInformativaOperationCompleted;

        private System.Threading.SendOrPostCallback getProfiliOperationCompleted;

        private System.Threading.SendOrPostCallback getDatiMiFIDOperationCompleted;

        private System.Threading.SendOrPostCallback getRiepilogoClienteOperationCompleted;

        private System.Threading.SendOrPostCallback getDettagliQuestionarioOperationCompleted;

        private System.Threading.SendOrPostCallback controllaIncongruenzeOperationCompleted;

        private System.Threading.SendOrPostCallback salvaQuestionario_PGOperationCompleted;

        private System.Threading.SendOrPostCallback salvaQuestionario_PFOperationCompleted;

        private System.Threading.SendOrPostCallback attivaQuestionarioFiduciariaOperationCompleted;

        private System.Threading.SendOrPostCallback attivaQuestionarioOperationCompleted;

        private System.Threading.SendOrPostCallback getProfessioniOperationCompleted;

        private System.Threading.SendOrPostCallback getProfiliQP19OperationCompleted;

        private System.Threading.SendOrPostCallback getHoldingPeriodOperationCompleted;

        private System.Threading.SendOrPostCallback calcolaProfiloMiFIDOperationCompleted;

        private System.Threading.SendOrPostCallback getQuestionariClienteMiFIDOperationCompleted;

        private System.Threading.SendOrPostCallback rinnovaQuestionarioMiFIDOperationCompleted;

        private System.Threading.SendOrPostCallback setQuestionarioMiFIDOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        public Profilazione() {
            this.Url = global::CalveBex.Properties.Settings.Default.CalveBex_ixbetia_nac_profilazione_Profilazione;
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
        
        public event getStreamQuestionarioMiFIDCompletedEventHandler getStreamQuestionarioMiFIDCompleted;
        
        public event getPDFQuestionarioMiFIDCompletedEventHandler getPDFQuestionarioMiFIDCompleted;
        
        public event getPDFInformativaMiFIDCompletedEventHandler getPDFInformativaMiFIDCompleted;
        
        public event getQuestionariClienteCompletedEventHandler getQuestionariClienteCompleted;
        
        public event setQuestionarioCompletedEventHandler setQuestionarioCompleted;
        
        public event getPDFQuestionarioCompletedEventHandler getPDFQuestionarioCompleted;
        
        public event getPDFInformativaCompletedEventHandler getPDFInformativaCompleted;
        
        public event getProfiliCompletedEventHandler getProfiliCompleted;
        
        public event getDatiMiFIDCompletedEventHandler getDatiMiFIDCompleted;
        
        public event getRiepilogoClienteCompletedEventHandler getRiepilogoClienteCompleted;
        
        public event getDettagliQuestionarioCompletedEventHandler getDettagliQuestionarioCompleted;
        
        public event controllaIncongruenzeCompletedEventHandler controllaIncongruenzeCompleted;
        
        public event salvaQuestionario_PGCompletedEventHandler salvaQuestionario_PGCompleted;
        
        public event salvaQuestionario_PFCompletedEventHandler salvaQuestionario_PFCompleted;
        
        public event attivaQuestionarioFiduciariaCompletedEventHandler attivaQuestionarioFiduciariaCompleted;
        
        public event attivaQuestionarioCompletedEventHandler attivaQuestionarioCompleted;
        
        public event getProfessioniCompletedEventHandler getProfessioniCompleted;
        
        public event getProfiliQP19CompletedEventHandler getProfiliQP19Completed;
        
        public event getHoldingPeriodCompletedEventHandler getHoldingPeriodCompleted;
        
        public event calcolaProfiloMiFIDCompletedEventHandler calcolaProfiloMiFIDCompleted;
        
        public event getQuestionariClienteMiFIDCompletedEventHandler getQuestionariClienteMiFIDCompleted;
        
        public event rinnovaQuestionarioMiFIDCompletedEventHandler rinnovaQuestionarioMiFIDCompleted;
        
        public event setQuestionarioMiFIDCompletedEventHandler setQuestionarioMiFIDCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/getStreamQuestionarioMiFID", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public StreamMiFIDRes getStreamQuestionarioMiFID([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] string codiceQuestionario, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("getStreamQuestionarioMiFID", new object[] {
                        codiceQuestionario,
                        infoClient});
            return ((StreamMiFIDRes)(results [0]));
        }
        
        public void getStreamQuestionarioMiFIDAsync(string codiceQuestionario, InfoClient infoClient) {
            this.getStreamQuestionarioMiFIDAsync(codiceQuestionario, infoClient, null);
        }
        
        public void getStreamQuestionarioMiFIDAsync(string codiceQuestionario, InfoClient infoClient, object userState) {
            if ((this.getStreamQuestionarioMiFIDOperationCompleted == null)) {
                this.getStreamQuestionarioMiFIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStreamQuestionarioMiFIDOperationCompleted);
            }
            this.InvokeAsync("getStreamQuestionarioMiFID", new object[] {
                        codiceQuestionario,
                        infoClient}, this.getStreamQuestionarioMiFIDOperationCompleted, userState);
        }
        
        private void OngetStreamQuestionarioMiFIDOperationCompleted(object arg) {
            if ((this.getStreamQuestionarioMiFIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStreamQuestionarioMiFIDCompleted(this, new getStreamQuestionarioMiFIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/getPDFQuestionarioMiFID", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public PDFMiFIDRes getPDFQuestionarioMiFID([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] string codiceQuestionario, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("getPDFQuestionarioMiFID", new object[] {
                        codiceQuestionario,
                        infoClient});
            return ((PDFMiFIDRes)(results [0]));
        }
        
        public void getPDFQuestionarioMiFIDAsync(string codiceQuestionario, InfoClient infoClient) {
            this.getPDFQuestionarioMiFIDAsync(codiceQuestionario, infoClient, null);
        }
        
        public void getPDFQuestionarioMiFIDAsync(string codiceQuestionario, InfoClient infoClient, object userState) {
            if ((this.getPDFQuestionarioMiFIDOperationCompleted == null)) {
                this.getPDFQuestionarioMiFIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPDFQuestionarioMiFIDOperationCompleted);
            }
            this.InvokeAsync("getPDFQuestionarioMiFID", new object[] {
                        codiceQuestionario,
                        infoClient}, this.getPDFQuestionarioMiFIDOperationCompleted, userState);
        }
        
        private void OngetPDFQuestionarioMiFIDOperationCompleted(object arg) {
            if ((this.getPDFQuestionarioMiFIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPDFQuestionarioMiFIDCompleted(this, new getPDFQuestionarioMiFIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/getPDFInformativaMiFID", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public PDFMiFIDRes getPDFInformativaMiFID([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] string codiceQuestionario, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("getPDFInformativaMiFID", new object[] {
                        codiceQuestionario,
                        infoClient});
            return ((PDFMiFIDRes)(results [0]));
        }
        
        public void getPDFInformativaMiFIDAsync(string codiceQuestionario, InfoClient infoClient) {
            this.getPDFInformativaMiFIDAsync(codiceQuestionario, infoClient, null);
        }
        
        public void getPDFInformativaMiFIDAsync(string codiceQuestionario, InfoClient infoClient, object userState) {
            if ((this.getPDFInformativaMiFIDOperationCompleted == null)) {
                this.getPDFInformativaMiFIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPDFInformativaMiFIDOperationCompleted);
            }
            this.InvokeAsync("getPDFInformativaMiFID", new object[] {
                        codiceQuestionario,
                        infoClient}, this.getPDFInformativaMiFIDOperationCompleted, userState);
        }
        
        private void OngetPDFInformativaMiFIDOperationCompleted(object arg) {
            if ((this.getPDFInformativaMiFIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPDFInformativaMiFIDCompleted(this, new getPDFInformativaMiFIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/getQuestionariCliente", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public QuestionariRes getQuestionariCliente([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("getQuestionariCliente", new object[] {
                        chiaveCliente,
                        infoClient});
            return ((QuestionariRes)(results [0]));
        }
        
        public void getQuestionariClienteAsync(ChiaveCliente chiaveCliente, InfoClient infoClient) {
            this.getQuestionariClienteAsync(chiaveCliente, infoClient, null);
        }
        
        public void getQuestionariClienteAsync(ChiaveCliente chiaveCliente, InfoClient infoClient, object userState) {
            if ((this.getQuestionariClienteOperationCompleted == null)) {
                this.getQuestionariClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQuestionariClienteOperationCompleted);
            }
            this.InvokeAsync("getQuestionariCliente", new object[] {
                        chiaveCliente,
                        infoClient}, this.getQuestionariClienteOperationCompleted, userState);
        }
        
        private void OngetQuestionariClienteOperationCompleted(object arg) {
            if ((this.getQuestionariClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQuestionariClienteCompleted(this, new getQuestionariClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/setQuestionario", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public QuestionarioRes setQuestionario([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] Questionario questionario, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("setQuestionario", new object[] {
                        chiaveCliente,
                        questionario,
                        infoClient});
            return ((QuestionarioRes)(results [0]));
        }
        
        public void setQuestionarioAsync(ChiaveCliente chiaveCliente, Questionario questionario, InfoClient infoClient) {
            this.setQuestionarioAsync(chiaveCliente, questionario, infoClient, null);
        }
        
        public void setQuestionarioAsync(ChiaveCliente chiaveCliente, Questionario questionario, InfoClient infoClient, object userState) {
            if ((this.setQuestionarioOperationCompleted == null)) {
                this.setQuestionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetQuestionarioOperationCompleted);
            }
            this.InvokeAsync("setQuestionario", new object[] {
                        chiaveCliente,
                        questionario,
                        infoClient}, this.setQuestionarioOperationCompleted, userState);
        }
        
        private void OnsetQuestionarioOperationCompleted(object arg) {
            if ((this.setQuestionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setQuestionarioCompleted(this, new setQuestionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/getPDFQuestionario", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public QuestionarioPDFRes getPDFQuestionario([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] string codiceQuestionario, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] DatiAggiuntiviStampa datiAggiuntivi, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("getPDFQuestionario", new object[] {
                        codiceQuestionario,
                        datiAggiuntivi,
                        infoClient});
            return ((QuestionarioPDFRes)(results [0]));
        }
        
        public void getPDFQuestionarioAsync(string codiceQuestionario, DatiAggiuntiviStampa datiAggiuntivi, InfoClient infoClient) {
            this.getPDFQuestionarioAsync(codiceQuestionario, datiAggiuntivi, infoClient, null);
        }
        
        public void getPDFQuestionarioAsync(string codiceQuestionario, DatiAggiuntiviStampa datiAggiuntivi, InfoClient infoClient, object userState) {
            if ((this.getPDFQuestionarioOperationCompleted == null)) {
                this.getPDFQuestionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPDFQuestionarioOperationCompleted);
            }
            this.InvokeAsync("getPDFQuestionario", new object[] {
                        codiceQuestionario,
                        datiAggiuntivi,
                        infoClient}, this.getPDFQuestionarioOperationCompleted, userState);
        }
        
        private void OngetPDFQuestionarioOperationCompleted(object arg) {
            if ((this.getPDFQuestionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPDFQuestionarioCompleted(this, new getPDFQuestionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/getPDFInformativa", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public InformativaPDFRes getPDFInformativa([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] string codiceQuestionario, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] DatiAggiuntiviStampa datiAggiuntivi, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("getPDFInformativa", new object[] {
                        codiceQuestionario,
                        datiAggiuntivi,
                        infoClient});
            return ((InformativaPDFRes)(results [0]));
        }
        
        public void getPDFInformativaAsync(string codiceQuestionario, DatiAggiuntiviStampa datiAggiuntivi, InfoClient infoClient) {
            this.getPDFInformativaAsync(codiceQuestionario, datiAggiuntivi, infoClient, null);
        }
        
        public void getPDFInformativaAsync(string codiceQuestionario, DatiAggiuntiviStampa datiAggiuntivi, InfoClient infoClient, object userState) {
            if ((this.getPDFInformativaOperationCompleted == null)) {
                this.getPDFInformativaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPDFInformativaOperationCompleted);
            }
            this.InvokeAsync("getPDFInformativa", new object[] {
                        codiceQuestionario,
                        datiAggiuntivi,
                        infoClient}, this.getPDFInformativaOperationCompleted, userState);
        }
        
        private void OngetPDFInformativaOperationCompleted(object arg) {
            if ((this.getPDFInformativaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPDFInformativaCompleted(this, new getPDFInformativaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/getProfili", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public ProfiliDiRischioRes getProfili([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("getProfili", new object[] {
                        infoClient});
            return ((ProfiliDiRischioRes)(results [0]));
        }
        
        public void getProfiliAsync(InfoClient infoClient) {
            this.getProfiliAsync(infoClient, null);
        }
        
        public void getProfiliAsync(InfoClient infoClient, object userState) {
            if ((this.getProfiliOperationCompleted == null)) {
                this.getProfiliOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProfiliOperationCompleted);
            }
            this.InvokeAsync("getProfili", new object[] {
                        infoClient}, this.getProfiliOperationCompleted, userState);
        }
        
        private void OngetProfiliOperationCompleted(object arg) {
            if ((this.getProfiliCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProfiliCompleted(this, new getProfiliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/getDatiMiFID", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public GetDatiMiFIDRes getDatiMiFID([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] ChiaveCliente cliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("getDatiMiFID", new object[] {
                        cliente,
                        infoClient});
            return ((GetDatiMiFIDRes)(results [0]));
        }
        
        public void getDatiMiFIDAsync(ChiaveCliente cliente, InfoClient infoClient) {
            this.getDatiMiFIDAsync(cliente, infoClient, null);
        }
        
        public void getDatiMiFIDAsync(ChiaveCliente cliente, InfoClient infoClient, object userState) {
            if ((this.getDatiMiFIDOperationCompleted == null)) {
                this.getDatiMiFIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDatiMiFIDOperationCompleted);
            }
            this.InvokeAsync("getDatiMiFID", new object[] {
                        cliente,
                        infoClient}, this.getDatiMiFIDOperationCompleted, userState);
        }
        
        private void OngetDatiMiFIDOperationCompleted(object arg) {
            if ((this.getDatiMiFIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDatiMiFIDCompleted(this, new getDatiMiFIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/getRiepilogoCliente", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public GetRiepilogoClienteRes getRiepilogoCliente([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] ChiaveCliente cliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("getRiepilogoCliente", new object[] {
                        cliente,
                        infoClient});
            return ((GetRiepilogoClienteRes)(results [0]));
        }
        
        public void getRiepilogoClienteAsync(ChiaveCliente cliente, InfoClient infoClient) {
            this.getRiepilogoClienteAsync(cliente, infoClient, null);
        }
        
        public void getRiepilogoClienteAsync(ChiaveCliente cliente, InfoClient infoClient, object userState) {
            if ((this.getRiepilogoClienteOperationCompleted == null)) {
                this.getRiepilogoClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRiepilogoClienteOperationCompleted);
            }
            this.InvokeAsync("getRiepilogoCliente", new object[] {
                        cliente,
                        infoClient}, this.getRiepilogoClienteOperationCompleted, userState);
        }
        
        private void OngetRiepilogoClienteOperationCompleted(object arg) {
            if ((this.getRiepilogoClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRiepilogoClienteCompleted(this, new getRiepilogoClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/getDettagliQuestionario", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public GetDettagliQuestionarioRes getDettagliQuestionario([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] DettagliQuestionarioIn dettagliQuestionarioIn, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("getDettagliQuestionario", new object[] {
                        dettagliQuestionarioIn,
                        infoClient});
            return ((GetDettagliQuestionarioRes)(results [0]));
        }
        
        public void getDettagliQuestionarioAsync(DettagliQuestionarioIn dettagliQuestionarioIn, InfoClient infoClient) {
            this.getDettagliQuestionarioAsync(dettagliQuestionarioIn, infoClient, null);
        }
        
        public void getDettagliQuestionarioAsync(DettagliQuestionarioIn dettagliQuestionarioIn, InfoClient infoClient, object userState) {
            if ((this.getDettagliQuestionarioOperationCompleted == null)) {
                this.getDettagliQuestionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDettagliQuestionarioOperationCompleted);
            }
            this.InvokeAsync("getDettagliQuestionario", new object[] {
                        dettagliQuestionarioIn,
                        infoClient}, this.getDettagliQuestionarioOperationCompleted, userState);
        }
        
        private void OngetDettagliQuestionarioOperationCompleted(object arg) {
            if ((this.getDettagliQuestionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDettagliQuestionarioCompleted(this, new getDettagliQuestionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/controllaIncongruenze", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public ControllaIncongruenzeRes controllaIncongruenze([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] ControllaIncongruenzeIn controllaIncongruenzeIn, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("controllaIncongruenze", new object[] {
                        controllaIncongruenzeIn,
                        infoClient});
            return ((ControllaIncongruenzeRes)(results [0]));
        }
        
        public void controllaIncongruenzeAsync(ControllaIncongruenzeIn controllaIncongruenzeIn, InfoClient infoClient) {
            this.controllaIncongruenzeAsync(controllaIncongruenzeIn, infoClient, null);
        }
        
        public void controllaIncongruenzeAsync(ControllaIncongruenzeIn controllaIncongruenzeIn, InfoClient infoClient, object userState) {
            if ((this.controllaIncongruenzeOperationCompleted == null)) {
                this.controllaIncongruenzeOperationCompleted = new System.Threading.SendOrPostCallback(this.OncontrollaIncongruenzeOperationCompleted);
            }
            this.InvokeAsync("controllaIncongruenze", new object[] {
                        controllaIncongruenzeIn,
                        infoClient}, this.controllaIncongruenzeOperationCompleted, userState);
        }
        
        private void OncontrollaIncongruenzeOperationCompleted(object arg) {
            if ((this.controllaIncongruenzeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.controllaIncongruenzeCompleted(this, new controllaIncongruenzeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/salvaQuestionario_PG", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public SalvaQuestionarioPGRes salvaQuestionario_PG([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] SalvaQuestionarioIn salvaQuestionarioIn, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("salvaQuestionario_PG", new object[] {
                        salvaQuestionarioIn,
                        infoClient});
            return ((SalvaQuestionarioPGRes)(results [0]));
        }
        
        public void salvaQuestionario_PGAsync(SalvaQuestionarioIn salvaQuestionarioIn, InfoClient infoClient) {
            this.salvaQuestionario_PGAsync(salvaQuestionarioIn, infoClient, null);
        }
        
        public void salvaQuestionario_PGAsync(SalvaQuestionarioIn salvaQuestionarioIn, InfoClient infoClient, object userState) {
            if ((this.salvaQuestionario_PGOperationCompleted == null)) {
                this.salvaQuestionario_PGOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalvaQuestionario_PGOperationCompleted);
            }
            this.InvokeAsync("salvaQuestionario_PG", new object[] {
                        salvaQuestionarioIn,
                        infoClient}, this.salvaQuestionario_PGOperationCompleted, userState);
        }
        
        private void OnsalvaQuestionario_PGOperationCompleted(object arg) {
            if ((this.salvaQuestionario_PGCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.salvaQuestionario_PGCompleted(this, new salvaQuestionario_PGCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/salvaQuestionario_PF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public SalvaQuestionarioPFRes salvaQuestionario_PF([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] SalvaQuestionarioIn salvaQuestionarioIn, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("salvaQuestionario_PF", new object[] {
                        salvaQuestionarioIn,
                        infoClient});
            return ((SalvaQuestionarioPFRes)(results [0]));
        }
        
        public void salvaQuestionario_PFAsync(SalvaQuestionarioIn salvaQuestionarioIn, InfoClient infoClient) {
            this.salvaQuestionario_PFAsync(salvaQuestionarioIn, infoClient, null);
        }
        
        public void salvaQuestionario_PFAsync(SalvaQuestionarioIn salvaQuestionarioIn, InfoClient infoClient, object userState) {
            if ((this.salvaQuestionario_PFOperationCompleted == null)) {
                this.salvaQuestionario_PFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalvaQuestionario_PFOperationCompleted);
            }
            this.InvokeAsync("salvaQuestionario_PF", new object[] {
                        salvaQuestionarioIn,
                        infoClient}, this.salvaQuestionario_PFOperationCompleted, userState);
        }
        
        private void OnsalvaQuestionario_PFOperationCompleted(object arg) {
            if ((this.salvaQuestionario_PFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.salvaQuestionario_PFCompleted(this, new salvaQuestionario_PFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/attivaQuestionarioFiduciaria", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public AttivaQuestionarioFiduciariaRes attivaQuestionarioFiduciaria([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] AttivaQuestionarioFiduciariaIn attivaQuestionarioFiduciariaIn, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("attivaQuestionarioFiduciaria", new object[] {
                        attivaQuestionarioFiduciariaIn,
                        infoClient});
            return ((AttivaQuestionarioFiduciariaRes)(results [0]));
        }
        
        public void attivaQuestionarioFiduciariaAsync(AttivaQuestionarioFiduciariaIn attivaQuestionarioFiduciariaIn, InfoClient infoClient) {
            this.attivaQuestionarioFiduciariaAsync(attivaQuestionarioFiduciariaIn, infoClient, null);
        }
        
        public void attivaQuestionarioFiduciariaAsync(AttivaQuestionarioFiduciariaIn attivaQuestionarioFiduciariaIn, InfoClient infoClient, object userState) {
            if ((this.attivaQuestionarioFiduciariaOperationCompleted == null)) {
                this.attivaQuestionarioFiduciariaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnattivaQuestionarioFiduciariaOperationCompleted);
            }
            this.InvokeAsync("attivaQuestionarioFiduciaria", new object[] {
                        attivaQuestionarioFiduciariaIn,
                        infoClient}, this.attivaQuestionarioFiduciariaOperationCompleted, userState);
        }
        
        private void OnattivaQuestionarioFiduciariaOperationCompleted(object arg) {
            if ((this.attivaQuestionarioFiduciariaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.attivaQuestionarioFiduciariaCompleted(this, new attivaQuestionarioFiduciariaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/attivaQuestionario", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public AttivaQuestionarioRes attivaQuestionario([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] AttivaQuestionarioIn attivaQuestionarioIn, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("attivaQuestionario", new object[] {
                        attivaQuestionarioIn,
                        infoClient});
            return ((AttivaQuestionarioRes)(results [0]));
        }
        
        public void attivaQuestionarioAsync(AttivaQuestionarioIn attivaQuestionarioIn, InfoClient infoClient) {
            this.attivaQuestionarioAsync(attivaQuestionarioIn, infoClient, null);
        }
        
        public void attivaQuestionarioAsync(AttivaQuestionarioIn attivaQuestionarioIn, InfoClient infoClient, object userState) {
            if ((this.attivaQuestionarioOperationCompleted == null)) {
                this.attivaQuestionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnattivaQuestionarioOperationCompleted);
            }
            this.InvokeAsync("attivaQuestionario", new object[] {
                        attivaQuestionarioIn,
                        infoClient}, this.attivaQuestionarioOperationCompleted, userState);
        }
        
        private void OnattivaQuestionarioOperationCompleted(object arg) {
            if ((this.attivaQuestionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.attivaQuestionarioCompleted(this, new attivaQuestionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/getProfessioni", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public GetProfessioniRes getProfessioni([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("getProfessioni", new object[] {
                        infoClient});
            return ((GetProfessioniRes)(results [0]));
        }
        
        public void getProfessioniAsync(InfoClient infoClient) {
            this.getProfessioniAsync(infoClient, null);
        }
        
        public void getProfessioniAsync(InfoClient infoClient, object userState) {
            if ((this.getProfessioniOperationCompleted == null)) {
                this.getProfessioniOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProfessioniOperationCompleted);
            }
            this.InvokeAsync("getProfessioni", new object[] {
                        infoClient}, this.getProfessioniOperationCompleted, userState);
        }
        
        private void OngetProfessioniOperationCompleted(object arg) {
            if ((this.getProfessioniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProfessioniCompleted(this, new getProfessioniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/getProfiliQP19", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public ProfiliDiRischioQP19Res getProfiliQP19([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("getProfiliQP19", new object[] {
                        infoClient});
            return ((ProfiliDiRischioQP19Res)(results [0]));
        }
        
        public void getProfiliQP19Async(InfoClient infoClient) {
            this.getProfiliQP19Async(infoClient, null);
        }
        
        public void getProfiliQP19Async(InfoClient infoClient, object userState) {
            if ((this.getProfiliQP19OperationCompleted == null)) {
                this.getProfiliQP19OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProfiliQP19OperationCompleted);
            }
            this.InvokeAsync("getProfiliQP19", new object[] {
                        infoClient}, this.getProfiliQP19OperationCompleted, userState);
        }
        
        private void OngetProfiliQP19OperationCompleted(object arg) {
            if ((this.getProfiliQP19Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProfiliQP19Completed(this, new getProfiliQP19CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/getHoldingPeriod", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public GetHoldingPeriodRes getHoldingPeriod([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] ChiaveCliente cliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("getHoldingPeriod", new object[] {
                        cliente,
                        infoClient});
            return ((GetHoldingPeriodRes)(results [0]));
        }
        
        public void getHoldingPeriodAsync(ChiaveCliente cliente, InfoClient infoClient) {
            this.getHoldingPeriodAsync(cliente, infoClient, null);
        }
        
        public void getHoldingPeriodAsync(ChiaveCliente cliente, InfoClient infoClient, object userState) {
            if ((this.getHoldingPeriodOperationCompleted == null)) {
                this.getHoldingPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHoldingPeriodOperationCompleted);
            }
            this.InvokeAsync("getHoldingPeriod", new object[] {
                        cliente,
                        infoClient}, this.getHoldingPeriodOperationCompleted, userState);
        }
        
        private void OngetHoldingPeriodOperationCompleted(object arg) {
            if ((this.getHoldingPeriodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHoldingPeriodCompleted(this, new getHoldingPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/calcolaProfiloMiFID", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public ProfiloMiFIDRes calcolaProfiloMiFID([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] string codiceQuestionario, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("calcolaProfiloMiFID", new object[] {
                        codiceQuestionario,
                        infoClient});
            return ((ProfiloMiFIDRes)(results [0]));
        }
        
        public void calcolaProfiloMiFIDAsync(string codiceQuestionario, InfoClient infoClient) {
            this.calcolaProfiloMiFIDAsync(codiceQuestionario, infoClient, null);
        }
        
        public void calcolaProfiloMiFIDAsync(string codiceQuestionario, InfoClient infoClient, object userState) {
            if ((this.calcolaProfiloMiFIDOperationCompleted == null)) {
                this.calcolaProfiloMiFIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalcolaProfiloMiFIDOperationCompleted);
            }
            this.InvokeAsync("calcolaProfiloMiFID", new object[] {
                        codiceQuestionario,
                        infoClient}, this.calcolaProfiloMiFIDOperationCompleted, userState);
        }
        
        private void OncalcolaProfiloMiFIDOperationCompleted(object arg) {
            if ((this.calcolaProfiloMiFIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calcolaProfiloMiFIDCompleted(this, new calcolaProfiloMiFIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/getQuestionariClienteMiFID", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public QuestionariMiFIDRes getQuestionariClienteMiFID([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("getQuestionariClienteMiFID", new object[] {
                        chiaveCliente,
                        infoClient});
            return ((QuestionariMiFIDRes)(results [0]));
        }
        
        public void getQuestionariClienteMiFIDAsync(ChiaveCliente chiaveCliente, InfoClient infoClient) {
            this.getQuestionariClienteMiFIDAsync(chiaveCliente, infoClient, null);
        }
        
        public void getQuestionariClienteMiFIDAsync(ChiaveCliente chiaveCliente, InfoClient infoClient, object userState) {
            if ((this.getQuestionariClienteMiFIDOperationCompleted == null)) {
                this.getQuestionariClienteMiFIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQuestionariClienteMiFIDOperationCompleted);
            }
            this.InvokeAsync("getQuestionariClienteMiFID", new object[] {
                        chiaveCliente,
                        infoClient}, this.getQuestionariClienteMiFIDOperationCompleted, userState);
        }
        
        private void OngetQuestionariClienteMiFIDOperationCompleted(object arg) {
            if ((this.getQuestionariClienteMiFIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQuestionariClienteMiFIDCompleted(this, new getQuestionariClienteMiFIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/rinnovaQuestionarioMiFID", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public QuestionarioMiFIDRes rinnovaQuestionarioMiFID([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] string codiceQuestionario, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("rinnovaQuestionarioMiFID", new object[] {
                        codiceQuestionario,
                        infoClient});
            return ((QuestionarioMiFIDRes)(results [0]));
        }
        
        public void rinnovaQuestionarioMiFIDAsync(string codiceQuestionario, InfoClient infoClient) {
            this.rinnovaQuestionarioMiFIDAsync(codiceQuestionario, infoClient, null);
        }
        
        public void rinnovaQuestionarioMiFIDAsync(string codiceQuestionario, InfoClient infoClient, object userState) {
            if ((this.rinnovaQuestionarioMiFIDOperationCompleted == null)) {
                this.rinnovaQuestionarioMiFIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrinnovaQuestionarioMiFIDOperationCompleted);
            }
            this.InvokeAsync("rinnovaQuestionarioMiFID", new object[] {
                        codiceQuestionario,
                        infoClient}, this.rinnovaQuestionarioMiFIDOperationCompleted, userState);
        }
        
        private void OnrinnovaQuestionarioMiFIDOperationCompleted(object arg) {
            if ((this.rinnovaQuestionarioMiFIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rinnovaQuestionarioMiFIDCompleted(this, new rinnovaQuestionarioMiFIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/Profilazione/setQuestionarioMiFID", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")]
        public QuestionarioMiFIDRes setQuestionarioMiFID([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] QuestionarioMiFID questionarioMiFID, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] DatiAggiuntiviStampa datiAggiuntivi, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/Profilazione")] InfoClient infoClient) {
            object[] results = this.Invoke("setQuestionarioMiFID", new object[] {
                        chiaveCliente,
                        questionarioMiFID,
                        datiAggiuntivi,
                        infoClient});
            return ((QuestionarioMiFIDRes)(results [0]));
        }
        
        public void setQuestionarioMiFIDAsync(ChiaveCliente chiaveCliente, QuestionarioMiFID questionarioMiFID, DatiAggiuntiviStampa datiAggiuntivi, InfoClient infoClient) {
            this.setQuestionarioMiFIDAsync(chiaveCliente, questionarioMiFID, datiAggiuntivi, infoClient, null);
        }
        
        public void setQuestionarioMiFIDAsync(ChiaveCliente chiaveCliente, QuestionarioMiFID questionarioMiFID, DatiAggiuntiviStampa datiAggiuntivi, InfoClient infoClient, object userState) {
            if ((this.setQuestionarioMiFIDOperationCompleted == null)) {
                this.setQuestionarioMiFIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetQuestionarioMiFIDOperationCompleted);
            }
            this.InvokeAsync("setQuestionarioMiFID", new object[] {
                        chiaveCliente,
                        questionarioMiFID,
                        datiAggiuntivi,
                        infoClient}, this.setQuestionarioMiFIDOperationCompleted, userState);
        }
        
        private void OnsetQuestionarioMiFIDOperationCompleted(object arg) {
            if ((this.setQuestionarioMiFIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setQuestionarioMiFIDCompleted(this, new setQuestionarioMiFIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
