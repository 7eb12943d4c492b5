namespace CalveBex.ixbetia.nac.posizionecliente {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosizioneClienteSoap", Namespace="http://ixbetia.it/WSSEI/PosizioneCliente")]
    public partial class PosizioneCliente : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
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
