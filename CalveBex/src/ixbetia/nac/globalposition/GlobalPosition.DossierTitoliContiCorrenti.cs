/*
 * Client-side proxy calls for a SOAP web service that returns per-contract data (characteristics,
 * balance, movements, services, holders) keyed by a ChiaveCliente and an InfoClient. Each
 * operation has up to three entry points: a blocking method that calls Invoke and casts the first
 * result, a pair of Async overloads that call InvokeAsync with a lazily created
 * SendOrPostCallback, and a private completion handler that turns the framework's
 * InvokeCompletedEventArgs into a typed event. The blocking and async paths share only the
 * per-operation callback field and the public Completed event, both held on the GlobalPosition
 * instance. All calls use document/literal SOAP with bare parameters, so each argument travels as
 * its own element in the GlobalPosition namespace.
 */
namespace CalveBex.ixbetia.nac.globalposition {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class GlobalPosition : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload with no userState; it forwards null, so a completion raised from
        /// this call carries a null UserState and subscribers cannot tell it apart from other calls
        /// made without state.
        /// </summary>
        public void getContrattoFondoMovimentoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string DataDal, string DataAl, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            // Delegates to the full overload so the callback setup and the argument order live in
            // one place.
            this.getContrattoFondoMovimentoAsync(chiaveCliente, codiceContratto, DataDal, DataAl, infoClient, null);
        }
        
        /// <summary>
        /// Starts getContrattoFondoMovimento without blocking; the five arguments go out in the
        /// same order as the operation's parameters, and the result arrives later through
        /// OngetContrattoFondoMovimentoOperationCompleted and the
        /// getContrattoFondoMovimentoCompleted event.
        /// </summary>
        public void getContrattoFondoMovimentoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string DataDal, string DataAl, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient, object userState) {
            // The callback delegate is built only on the first async call for this instance and
            // reused afterwards, so repeated calls do not allocate a new delegate each time.
            if ((this.getContrattoFondoMovimentoOperationCompleted == null)) {
                this.getContrattoFondoMovimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFondoMovimentoOperationCompleted);
            }
            // The operation name string must match the name of the proxy method carrying the SOAP
            // attributes, because Invoke and InvokeAsync look up the serialization metadata by
            // that name; renaming one without the other breaks the call at run time.
            this.InvokeAsync("getContrattoFondoMovimento", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        DataDal,
                        DataAl,
                        infoClient}, this.getContrattoFondoMovimentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the framework finishes an InvokeAsync started for getContrattoFondoMovimento;
        /// arg is the framework's completion object, passed as object because SendOrPostCallback
        /// has a single object parameter.
        /// </summary>
        private void OngetContrattoFondoMovimentoOperationCompleted(object arg) {
            // With no subscriber the outcome, including any Error, is not surfaced anywhere;
            // callers who need the result or the failure must attach to the event before starting
            // the call.
            if ((this.getContrattoFondoMovimentoCompleted != null)) {
                // The cast is valid because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the raw results array, error, cancel flag and user state into the
                // operation-specific args type, so subscribers read a typed result instead of
                // indexing object[] themselves.
                this.getContrattoFondoMovimentoCompleted(this, new getContrattoFondoMovimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Synchronous call to getContrattoDossierTitoliCaratteristiche. The attribute sets the
        /// SOAPAction header to the concatenated URI and selects literal, bare encoding, so
        /// chiaveCliente, conto, custodiaGaranzia and infoClient are each serialized as a top-level
        /// body element in the GlobalPosition namespace, and the response body element is read back
        /// as the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoDossierTitoliCaratte" +
            "ristiche", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoDossierTitoliCaratteristicheRes getContrattoDossierTitoliCaratteristiche([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string conto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string custodiaGaranzia, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            // Invoke blocks the calling thread until the HTTP response is read; a SOAP fault or
            // transport failure surfaces as an exception thrown from here rather than as a null
            // result.
            object[] results = this.Invoke("getContrattoDossierTitoliCaratteristiche", new object[] {
                        chiaveCliente,
                        conto,
                        custodiaGaranzia,
                        infoClient});
            // With a bare response the single return element is the first entry of results; if the
            // service sends no content for it, the cast yields null instead of throwing, so
            // callers should expect a null response object.
            return ((ContrattoDossierTitoliCaratteristicheRes)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; passes null through so completions from it carry no caller
        /// state.
        /// </summary>
        public void getContrattoDossierTitoliCaratteristicheAsync(ChiaveCliente chiaveCliente, string conto, string custodiaGaranzia, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            // Forwards to the full overload, which owns the callback setup.
            this.getContrattoDossierTitoliCaratteristicheAsync(chiaveCliente, conto, custodiaGaranzia, infoClient, null);
        }
        
        /// <summary>
        /// Non-blocking form of getContrattoDossierTitoliCaratteristiche; the argument array
        /// mirrors the synchronous method exactly, and the userState value is handed back unchanged
        /// in the completion args so a caller issuing several requests can match each completion to
        /// its request.
        /// </summary>
        public void getContrattoDossierTitoliCaratteristicheAsync(ChiaveCliente chiaveCliente, string conto, string custodiaGaranzia, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient, object userState) {
            // Lazy, per-instance creation of the completion delegate; every later async call for
            // this operation reuses the same delegate.
            if ((this.getContrattoDossierTitoliCaratteristicheOperationCompleted == null)) {
                this.getContrattoDossierTitoliCaratteristicheOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoDossierTitoliCaratteristicheOperationCompleted);
            }
            // The callback delegate and userState are handed to the framework, which later invokes
            // the callback with the outcome of this request.
            this.InvokeAsync("getContrattoDossierTitoliCaratteristiche", new object[] {
                        chiaveCliente,
                        conto,
                        custodiaGaranzia,
                        infoClient}, this.getContrattoDossierTitoliCaratteristicheOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getContrattoDossierTitoliCaratteristiche; it only forwards the
        /// outcome, so any error is reported through the args' Error rather than thrown.
        /// </summary>
        private void OngetContrattoDossierTitoliCaratteristicheOperationCompleted(object arg) {
            // Skips all work when no handler is attached, so an unobserved call completes without
            // any notification or exception on the caller side.
            if ((this.getContrattoDossierTitoliCaratteristicheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoDossierTitoliCaratteristicheCompleted(this, new getContrattoDossierTitoliCaratteristicheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call returning the balance data of a securities dossier identified by conto and
        /// custodiaGaranzia; same literal, bare binding as the other operations, with its own
        /// SOAPAction URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoDossierTitoliSaldo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoDossierTitoliSaldoRes getContrattoDossierTitoliSaldo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string conto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string custodiaGaranzia, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            // The array order must stay chiaveCliente, conto, custodiaGaranzia, infoClient because
            // the framework pairs array entries with method parameters by position.
            object[] results = this.Invoke("getContrattoDossierTitoliSaldo", new object[] {
                        chiaveCliente,
                        conto,
                        custodiaGaranzia,
                        infoClient});
            // results[0] is the deserialized ContrattoDossierTitoliSaldoRes element; a missing
            // element gives null rather than an exception.
            return ((ContrattoDossierTitoliSaldoRes)(results[0]));
        }
        
        /// <summary>
        /// Short overload for callers that do not need to correlate completions; userState becomes
        /// null.
        /// </summary>
        public void getContrattoDossierTitoliSaldoAsync(ChiaveCliente chiaveCliente, string conto, string custodiaGaranzia, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            this.getContrattoDossierTitoliSaldoAsync(chiaveCliente, conto, custodiaGaranzia, infoClient, null);
        }
        
        /// <summary>
        /// Async version of getContrattoDossierTitoliSaldo; the outcome comes back only through
        /// getContrattoDossierTitoliSaldoCompleted, never as a return value.
        /// </summary>
        public void getContrattoDossierTitoliSaldoAsync(ChiaveCliente chiaveCliente, string conto, string custodiaGaranzia, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient, object userState) {
            if ((this.getContrattoDossierTitoliSaldoOperationCompleted == null)) {
                this.getContrattoDossierTitoliSaldoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoDossierTitoliSaldoOperationCompleted);
            }
            // The callback stored in the field above is what routes the completion into
            // OngetContrattoDossierTitoliSaldoOperationCompleted.
            this.InvokeAsync("getContrattoDossierTitoliSaldo", new object[] {
                        chiaveCliente,
                        conto,
                        custodiaGaranzia,
                        infoClient}, this.getContrattoDossierTitoliSaldoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the framework's completion for getContrattoDossierTitoliSaldo into the typed
        /// event; Results, Error, Cancelled and UserState are passed through unchanged.
        /// </summary>
        private void OngetContrattoDossierTitoliSaldoOperationCompleted(object arg) {
            if ((this.getContrattoDossierTitoliSaldoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoDossierTitoliSaldoCompleted(this, new getContrattoDossierTitoliSaldoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for the movements of a securities dossier; DataDal and DataAl are sent as
        /// plain strings, and no parsing, format or range check happens on this side, so a DataDal
        /// later than DataAl reaches the service unchanged and any rejection comes back as a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoDossierTitoliMovimen" +
            "to", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoDossierTitoliMovimentoRes getContrattoDossierTitoliMovimento([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string conto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string custodiaGaranzia, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataDal, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataAl, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            // Six arguments in declaration order; inserting or reordering a parameter requires the
            // same change here, in both async overloads and in the async argument array.
            object[] results = this.Invoke("getContrattoDossierTitoliMovimento", new object[] {
                        chiaveCliente,
                        conto,
                        custodiaGaranzia,
                        DataDal,
                        DataAl,
                        infoClient});
            // Returns the single bare response element cast to ContrattoDossierTitoliMovimentoRes,
            // or null when none was returned.
            return ((ContrattoDossierTitoliMovimentoRes)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; forwards null.
        /// </summary>
        public void getContrattoDossierTitoliMovimentoAsync(ChiaveCliente chiaveCliente, string conto, string custodiaGaranzia, string DataDal, string DataAl, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            this.getContrattoDossierTitoliMovimentoAsync(chiaveCliente, conto, custodiaGaranzia, DataDal, DataAl, infoClient, null);
        }
        
        /// <summary>
        /// Non-blocking movements request for a dossier; the date strings are passed through
        /// exactly as given, like the synchronous path.
        /// </summary>
        public void getContrattoDossierTitoliMovimentoAsync(ChiaveCliente chiaveCliente, string conto, string custodiaGaranzia, string DataDal, string DataAl, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient, object userState) {
            if ((this.getContrattoDossierTitoliMovimentoOperationCompleted == null)) {
                this.getContrattoDossierTitoliMovimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoDossierTitoliMovimentoOperationCompleted);
            }
            // Same six-entry array as the synchronous method, followed by the reusable completion
            // callback and the caller's state object.
            this.InvokeAsync("getContrattoDossierTitoliMovimento", new object[] {
                        chiaveCliente,
                        conto,
                        custodiaGaranzia,
                        DataDal,
                        DataAl,
                        infoClient}, this.getContrattoDossierTitoliMovimentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for dossier movements; raises
        /// getContrattoDossierTitoliMovimentoCompleted only when a subscriber exists.
        /// </summary>
        private void OngetContrattoDossierTitoliMovimentoOperationCompleted(object arg) {
            if ((this.getContrattoDossierTitoliMovimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoDossierTitoliMovimentoCompleted(this, new getContrattoDossierTitoliMovimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for the characteristics of a current account identified only by conto, so
        /// unlike the dossier operations there is no custodiaGaranzia element in the request body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoContoCorrenteCaratt" +
            "eristiche", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoContoCorrenteCaratteristicheRes getContrattoContoCorrenteCaratteristiche([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string conto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            // Three-entry argument array: client key, account code and client info, in parameter
            // order.
            object[] results = this.Invoke("getContrattoContoCorrenteCaratteristiche", new object[] {
                        chiaveCliente,
                        conto,
                        infoClient});
            // The first result is the response body element; a cast failure here would mean the
            // metadata and the declared return type disagree.
            return ((ContrattoContoCorrenteCaratteristicheRes)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; completions from it carry a null UserState.
        /// </summary>
        public void getContrattoContoCorrenteCaratteristicheAsync(ChiaveCliente chiaveCliente, string conto, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            this.getContrattoContoCorrenteCaratteristicheAsync(chiaveCliente, conto, infoClient, null);
        }
        
        /// <summary>
        /// Starts the characteristics request for a current account; the caller keeps running and
        /// receives the result through getContrattoContoCorrenteCaratteristicheCompleted.
        /// </summary>
        public void getContrattoContoCorrenteCaratteristicheAsync(ChiaveCliente chiaveCliente, string conto, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient, object userState) {
            if ((this.getContrattoContoCorrenteCaratteristicheOperationCompleted == null)) {
                this.getContrattoContoCorrenteCaratteristicheOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoContoCorrenteCaratteristicheOperationCompleted);
            }
            // Passes the shared callback so every outstanding request of this operation completes
            // through the same handler, distinguished only by userState.
            this.InvokeAsync("getContrattoContoCorrenteCaratteristiche", new object[] {
                        chiaveCliente,
                        conto,
                        infoClient}, this.getContrattoContoCorrenteCaratteristicheOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into the typed event args for current-account characteristics.
        /// </summary>
        private void OngetContrattoContoCorrenteCaratteristicheOperationCompleted(object arg) {
            if ((this.getContrattoContoCorrenteCaratteristicheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoContoCorrenteCaratteristicheCompleted(this, new getContrattoContoCorrenteCaratteristicheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for the balance of a current account; request shape is the same three
        /// elements as the characteristics call, but with a different SOAPAction and response type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoContoCorrenteSaldo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoContoCorrenteSaldoRes getContrattoContoCorrenteSaldo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string conto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            // Client key, account code and client info, in that order, mapped positionally onto
            // the method's parameters.
            object[] results = this.Invoke("getContrattoContoCorrenteSaldo", new object[] {
                        chiaveCliente,
                        conto,
                        infoClient});
            // Returns the deserialized balance element, or null if the response carried none.
            return ((ContrattoContoCorrenteSaldoRes)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; simply supplies null.
        /// </summary>
        public void getContrattoContoCorrenteSaldoAsync(ChiaveCliente chiaveCliente, string conto, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            this.getContrattoContoCorrenteSaldoAsync(chiaveCliente, conto, infoClient, null);
        }
        
        /// <summary>
        /// Non-blocking balance request for a current account; failures are not thrown here but
        /// delivered as Error in the completion event.
        /// </summary>
        public void getContrattoContoCorrenteSaldoAsync(ChiaveCliente chiaveCliente, string conto, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient, object userState) {
            if ((this.getContrattoContoCorrenteSaldoOperationCompleted == null)) {
                this.getContrattoContoCorrenteSaldoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoContoCorrenteSaldoOperationCompleted);
            }
            // Hands the request, the lazily created callback and the user state to the framework.
            this.InvokeAsync("getContrattoContoCorrenteSaldo", new object[] {
                        chiaveCliente,
                        conto,
                        infoClient}, this.getContrattoContoCorrenteSaldoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getContrattoContoCorrenteSaldoCompleted with the outcome; without a subscriber
        /// the result is discarded.
        /// </summary>
        private void OngetContrattoContoCorrenteSaldoOperationCompleted(object arg) {
            if ((this.getContrattoContoCorrenteSaldoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoContoCorrenteSaldoCompleted(this, new getContrattoContoCorrenteSaldoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for current-account movements in the DataDal to DataAl window; the dates
        /// are opaque strings to this proxy and are serialized as text elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoContoCorrenteMovime" +
            "nto", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoContoCorrenteMovimentoRes getContrattoContoCorrenteMovimento([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string conto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataDal, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataAl, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            // Five arguments in parameter order; the date pair sits between the account code and
            // infoClient.
            object[] results = this.Invoke("getContrattoContoCorrenteMovimento", new object[] {
                        chiaveCliente,
                        conto,
                        DataDal,
                        DataAl,
                        infoClient});
            // Returns the single response element as ContrattoContoCorrenteMovimentoRes; null when
            // the service sends none.
            return ((ContrattoContoCorrenteMovimentoRes)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState.
        /// </summary>
        public void getContrattoContoCorrenteMovimentoAsync(ChiaveCliente chiaveCliente, string conto, string DataDal, string DataAl, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            this.getContrattoContoCorrenteMovimentoAsync(chiaveCliente, conto, DataDal, DataAl, infoClient, null);
        }
        
        /// <summary>
        /// Asynchronous movements request for a current account; the argument layout matches the
        /// blocking method so both paths send identical XML.
        /// </summary>
        public void getContrattoContoCorrenteMovimentoAsync(ChiaveCliente chiaveCliente, string conto, string DataDal, string DataAl, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient, object userState) {
            if ((this.getContrattoContoCorrenteMovimentoOperationCompleted == null)) {
                this.getContrattoContoCorrenteMovimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoContoCorrenteMovimentoOperationCompleted);
            }
            // The array must keep the same order as the synchronous call for the serializer to
            // place each value in the right element.
            this.InvokeAsync("getContrattoContoCorrenteMovimento", new object[] {
                        chiaveCliente,
                        conto,
                        DataDal,
                        DataAl,
                        infoClient}, this.getContrattoContoCorrenteMovimentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for current-account movements; forwards the framework's results
        /// array, error, cancel flag and user state.
        /// </summary>
        private void OngetContrattoContoCorrenteMovimentoOperationCompleted(object arg) {
            if ((this.getContrattoContoCorrenteMovimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoContoCorrenteMovimentoCompleted(this, new getContrattoContoCorrenteMovimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for the services attached to a current account; request carries
        /// chiaveCliente, conto and infoClient as bare literal elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoContoCorrenteServiz" +
            "i", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoContoCorrenteServiziRes getContrattoContoCorrenteServizi([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string conto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            // Positional argument array matching the method signature.
            object[] results = this.Invoke("getContrattoContoCorrenteServizi", new object[] {
                        chiaveCliente,
                        conto,
                        infoClient});
            // Casts the response element to ContrattoContoCorrenteServiziRes; an absent element
            // yields null.
            return ((ContrattoContoCorrenteServiziRes)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; forwards null to the full overload.
        /// </summary>
        public void getContrattoContoCorrenteServiziAsync(ChiaveCliente chiaveCliente, string conto, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            this.getContrattoContoCorrenteServiziAsync(chiaveCliente, conto, infoClient, null);
        }
        
        /// <summary>
        /// Starts the services request without blocking; the result is available only through
        /// getContrattoContoCorrenteServiziCompleted.
        /// </summary>
        public void getContrattoContoCorrenteServiziAsync(ChiaveCliente chiaveCliente, string conto, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient, object userState) {
            if ((this.getContrattoContoCorrenteServiziOperationCompleted == null)) {
                this.getContrattoContoCorrenteServiziOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoContoCorrenteServiziOperationCompleted);
            }
            // Reuses the per-instance callback delegate, so concurrent requests for this operation
            // share one completion path.
            this.InvokeAsync("getContrattoContoCorrenteServizi", new object[] {
                        chiaveCliente,
                        conto,
                        infoClient}, this.getContrattoContoCorrenteServiziOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the services completion event when someone is subscribed; otherwise nothing is
        /// reported.
        /// </summary>
        private void OngetContrattoContoCorrenteServiziOperationCompleted(object arg) {
            if ((this.getContrattoContoCorrenteServiziCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoContoCorrenteServiziCompleted(this, new getContrattoContoCorrenteServiziCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for contract characteristics identified by codiceContratto instead of an
        /// account code; the SOAPAction URI is the concatenation of the two string literals.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFinancialAgeCa" +
            "ratteristiche", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFinancialAgeCaratteristicheRes getContrattoFinancialAgeCaratteristiche([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            // Client key, contract code and client info, mapped by position onto the method
            // parameters.
            object[] results = this.Invoke("getContrattoFinancialAgeCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // First result cast to ContrattoFinancialAgeCaratteristicheRes, null if the response
            // element is missing.
            return ((ContrattoFinancialAgeCaratteristicheRes)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; completions from it carry null state.
        /// </summary>
        public void getContrattoFinancialAgeCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            this.getContrattoFinancialAgeCaratteristicheAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Non-blocking form of the characteristics request by contract code; outcome delivered via
        /// getContrattoFinancialAgeCaratteristicheCompleted.
        /// </summary>
        public void getContrattoFinancialAgeCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient, object userState) {
            if ((this.getContrattoFinancialAgeCaratteristicheOperationCompleted == null)) {
                this.getContrattoFinancialAgeCaratteristicheOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFinancialAgeCaratteristicheOperationCompleted);
            }
            // Submits the request with the shared callback and the caller's state.
            this.InvokeAsync("getContrattoFinancialAgeCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoFinancialAgeCaratteristicheOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the framework's completion into the typed event for this operation.
        /// </summary>
        private void OngetContrattoFinancialAgeCaratteristicheOperationCompleted(object arg) {
            if ((this.getContrattoFinancialAgeCaratteristicheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoFinancialAgeCaratteristicheCompleted(this, new getContrattoFinancialAgeCaratteristicheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking balance request by contract code with an extra attivo flag; being a
        /// non-nullable bool, it is always serialized, so the service receives an explicit true or
        /// false rather than an absent element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFinancialAgeSald" +
            "o", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFinancialAgeSaldoRes getContrattoFinancialAgeSaldo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] bool attivo, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            // attivo is boxed into the object array; the order client key, contract code, flag,
            // client info must match the parameter list.
            object[] results = this.Invoke("getContrattoFinancialAgeSaldo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        attivo,
                        infoClient});
            // Returns the deserialized ContrattoFinancialAgeSaldoRes, or null when no element came
            // back.
            return ((ContrattoFinancialAgeSaldoRes)(results[0]));
        }
        
        /// <summary>
        /// Short overload; passes attivo through and supplies a null userState.
        /// </summary>
        public void getContrattoFinancialAgeSaldoAsync(ChiaveCliente chiaveCliente, string codiceContratto, bool attivo, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            this.getContrattoFinancialAgeSaldoAsync(chiaveCliente, codiceContratto, attivo, infoClient, null);
        }
        
        /// <summary>
        /// Async balance request by contract code; the attivo flag travels in the same position as
        /// in the blocking call.
        /// </summary>
        public void getContrattoFinancialAgeSaldoAsync(ChiaveCliente chiaveCliente, string codiceContratto, bool attivo, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient, object userState) {
            if ((this.getContrattoFinancialAgeSaldoOperationCompleted == null)) {
                this.getContrattoFinancialAgeSaldoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFinancialAgeSaldoOperationCompleted);
            }
            // Four-entry argument array identical in order to the synchronous method, plus the
            // callback and user state.
            this.InvokeAsync("getContrattoFinancialAgeSaldo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        attivo,
                        infoClient}, this.getContrattoFinancialAgeSaldoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the balance-by-contract request; raises
        /// getContrattoFinancialAgeSaldoCompleted only if attached.
        /// </summary>
        private void OngetContrattoFinancialAgeSaldoOperationCompleted(object arg) {
            if ((this.getContrattoFinancialAgeSaldoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoFinancialAgeSaldoCompleted(this, new getContrattoFinancialAgeSaldoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call returning the holders of a contract identified by codiceContratto; the
        /// method and SOAP operation are named in the plural while the response type is
        /// IntestatarioFinancialAgeRes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getIntestatariFinancialAge", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public IntestatarioFinancialAgeRes getIntestatariFinancialAge([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            // Three positional arguments: client key, contract code, client info.
            object[] results = this.Invoke("getIntestatariFinancialAge", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Casts the single response element; null when absent.
            return ((IntestatarioFinancialAgeRes)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; forwards null.
        /// </summary>
        public void getIntestatariFinancialAgeAsync(ChiaveCliente chiaveCliente, string codiceContratto, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            this.getIntestatariFinancialAgeAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Non-blocking holders request; the outcome arrives through
        /// getIntestatariFinancialAgeCompleted.
        /// </summary>
        public void getIntestatariFinancialAgeAsync(ChiaveCliente chiaveCliente, string codiceContratto, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient, object userState) {
            if ((this.getIntestatariFinancialAgeOperationCompleted == null)) {
                this.getIntestatariFinancialAgeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIntestatariFinancialAgeOperationCompleted);
            }
            // Uses the lazily created callback so completion is routed to
            // OngetIntestatariFinancialAgeOperationCompleted.
            this.InvokeAsync("getIntestatariFinancialAge", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getIntestatariFinancialAgeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the holders request outcome to subscribers; nothing happens when none are
        /// attached.
        /// </summary>
        private void OngetIntestatariFinancialAgeOperationCompleted(object arg) {
            if ((this.getIntestatariFinancialAgeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIntestatariFinancialAgeCompleted(this, new getIntestatariFinancialAgeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for the characteristics of a contract looked up by codiceContratto,
        /// returning ContrattoGestioneCaratteristicheRes; binding is document literal with bare
        /// parameters like the rest.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoGestioneCaratteris" +
            "tiche", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoGestioneCaratteristicheRes getContrattoGestioneCaratteristiche([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            // Argument array in parameter order: client key, contract code, client info.
            object[] results = this.Invoke("getContrattoGestioneCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // First result cast to the declared response type; null if the service returned no
            // element.
            return ((ContrattoGestioneCaratteristicheRes)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; forwards null.
        /// </summary>
        public void getContrattoGestioneCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            this.getContrattoGestioneCaratteristicheAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Async characteristics request by contract code; results come back only through
        /// getContrattoGestioneCaratteristicheCompleted.
        /// </summary>
        public void getContrattoGestioneCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, CalveBex.ixbetia.nac.globalposition.InfoClient infoClient, object userState) {
            if ((this.getContrattoGestioneCaratteristicheOperationCompleted == null)) {
                this.getContrattoGestioneCaratteristicheOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoGestioneCaratteristicheOperationCompleted);
            }
            // Submits the request with the reusable callback and the caller's state object.
            this.InvokeAsync("getContrattoGestioneCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoGestioneCaratteristicheOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that raises the typed event for this request when a subscriber is
        /// present.
        /// </summary>
        private void OngetContrattoGestioneCaratteristicheOperationCompleted(object arg) {
            if ((this.getContrattoGestioneCaratteristicheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoGestioneCaratteristicheCompleted(this, new getContrattoGestioneCaratteristicheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking balance request by contract code returning ContrattoGestioneSaldoRes, with the
        /// same three-element request body as the characteristics call but its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoGestioneSaldo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoGestioneSaldoRes getContrattoGestioneSaldo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] CalveBex.ixbetia.nac.globalposition.InfoClient infoClient) {
            // Invoke blocks until the response is parsed; faults and transport errors are thrown
            // from here.
            object[] results = this.Invoke("getContrattoGestioneSaldo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Returns the single bare response element, or null when the response body holds none.
            return ((ContrattoGestioneSaldoRes)(results[0]));
        }
    }
}
