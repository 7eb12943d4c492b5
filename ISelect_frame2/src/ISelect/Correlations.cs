namespace ISelect_frame2.ISelect {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CorrelationsSoap12Binding", Namespace="http://www.fundselector.example/iSelectSvc/Correlations")]
    public partial class Correlations : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Correlations() {
            this.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            this.Url = global::ISelect_frame2.Properties.Settings.Default.ISelect_frame2_ISelect_Correlations;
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getProductsCorrelation", RequestNamespace="http://www.fundselector.example/iSelectSvc/Correlations", ResponseNamespace="http://www.fundselector.example/iSelectSvc/Correlations", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public ProductsCorrelationOutput getProductsCorrelation(string token, [System.Xml.Serialization.XmlElementAttribute("products")] Product[] products, TimeHorizon timeHorizon, bool fullMatrix) {
            object[] results = this.Invoke("getProductsCorrelation", new object[] {
                        token,
                        products,
                        timeHorizon,
                        fullMatrix});
            return ((ProductsCorrelationOutput)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getAssetsCorrelation", RequestNamespace="http://www.fundselector.example/iSelectSvc/Correlations", ResponseNamespace="http://www.fundselector.example/iSelectSvc/Correlations", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public AssetsCorrelationOutput getAssetsCorrelation(string token, [System.Xml.Serialization.XmlElementAttribute("assets")] Asset[] assets, TimeHorizon timeHorizon, bool fullMatrix) {
            object[] results = this.Invoke("getAssetsCorrelation", new object[] {
                        token,
                        assets,
                        timeHorizon,
                        fullMatrix});
            return ((AssetsCorrelationOutput)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getCurrenciesCorrelation", RequestNamespace="http://www.fundselector.example/iSelectSvc/Correlations", ResponseNamespace="http://www.fundselector.example/iSelectSvc/Correlations", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public CurrenciesCorrelationOutput getCurrenciesCorrelation(string token, [System.Xml.Serialization.XmlElementAttribute("currencies")] Currency[] currencies, TimeHorizon timeHorizon, bool fullMatrix) {
            object[] results = this.Invoke("getCurrenciesCorrelation", new object[] {
                        token,
                        currencies,
                        timeHorizon,
                        fullMatrix});
            return ((CurrenciesCorrelationOutput)(results[0]));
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
