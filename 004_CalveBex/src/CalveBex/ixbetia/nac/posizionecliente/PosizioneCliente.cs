namespace CalveBex.ixbetia.nac.posizionecliente {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosizioneClienteSoap", Namespace="http://ixbetia.it/WSSEI/PosizioneCliente")]
    public partial class PosizioneCliente : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getDettaglioAssicurativiOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public PosizioneCliente() {
            this.Url = global::CalveBex.Properties.Settings.Default.CalveBex_ixbetia_nac_posizionecliente_PosizioneCliente;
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
        
        /// <remarks/>
        public event getDettaglioAssicurativiCompletedEventHandler getDettaglioAssicurativiCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSSEI/PosizioneCliente/getDettaglioAssicurativi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSSEI/PosizioneCliente")]
        public DettaglioAssicurativiRes getDettaglioAssicurativi([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSSEI/PosizioneCliente")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSSEI/PosizioneCliente")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSSEI/PosizioneCliente")] string codiceInterno, [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://ixbetia.it/WSSEI/PosizioneCliente")] DettaglioOperazione[] dettaglioOperazioni, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSSEI/PosizioneCliente")] InfoClient infoClient) {
            object[] results = this.Invoke("getDettaglioAssicurativi", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        codiceInterno,
                        dettaglioOperazioni,
                        infoClient});
            return ((DettaglioAssicurativiRes)(results[0]));
        }
        
        /// <remarks/>
        public void getDettaglioAssicurativiAsync(ChiaveCliente chiaveCliente, string codiceContratto, string codiceInterno, DettaglioOperazione[] dettaglioOperazioni, InfoClient infoClient) {
            this.getDettaglioAssicurativiAsync(chiaveCliente, codiceContratto, codiceInterno, dettaglioOperazioni, infoClient, null);
        }
        
        /// <remarks/>
        public void getDettaglioAssicurativiAsync(ChiaveCliente chiaveCliente, string codiceContratto, string codiceInterno, DettaglioOperazione[] dettaglioOperazioni, InfoClient infoClient, object userState) {
            if ((this.getDettaglioAssicurativiOperationCompleted == null)) {
                this.getDettaglioAssicurativiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDettaglioAssicurativiOperationCompleted);
            }
            this.InvokeAsync("getDettaglioAssicurativi", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        codiceInterno,
                        dettaglioOperazioni,
                        infoClient}, this.getDettaglioAssicurativiOperationCompleted, userState);
        }
        
        private void OngetDettaglioAssicurativiOperationCompleted(object arg) {
            if ((this.getDettaglioAssicurativiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDettaglioAssicurativiCompleted(this, new getDettaglioAssicurativiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void getDettaglioAssicurativiCompletedEventHandler(object sender, getDettaglioAssicurativiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDettaglioAssicurativiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getDettaglioAssicurativiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DettaglioAssicurativiRes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DettaglioAssicurativiRes)(this.results[0]));
            }
        }
    }
}
