/*
 * Exposes operations of the GlobalPosition SOAP web service as methods on a SoapHttpClientProtocol
 * proxy, in a synchronous form and an event-based asynchronous form. A synchronous call hands the
 * operation name and an argument array to Invoke, which serializes the arguments, blocks for the
 * reply and returns the deserialized values; the method then casts the first value to the typed
 * response. An asynchronous call lazily builds and caches a SendOrPostCallback in a per-operation
 * field and passes it to InvokeAsync with an optional userState. When the reply arrives, the
 * private On...OperationCompleted method wraps the library's InvokeCompletedEventArgs in a typed
 * completed-event object and raises the matching delegate if anything is subscribed. A private
 * helper reports whether a URL names localhost on a port of 1024 or above.
 */
namespace CalveBex.ixbetia.nac.globalposition {
    public partial class GlobalPosition : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call without blocking and returns at once; the outcome arrives only through
        /// the completed delegate. The userState object travels with the request and comes back
        /// unchanged in the event args' UserState, so one handler can tell concurrent calls apart.
        /// </summary>
        public void getContrattoVitazzurraPremiAsync(ChiaveCliente chiaveCliente, string codiceContratto, 
                InfoClient infoClient, object userState) {
            // The callback is created on first use and then kept in the field, so every later call
            // for this operation reuses the same delegate instance instead of allocating a new
            // one.
            if ((this.getContrattoVitazzurraPremiOperationCompleted == null)) {
                this.getContrattoVitazzurraPremiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoVitazzurraPremiOperationCompleted);
            }
            // The operation name string must equal the name of a method on this class that carries
            // the SOAP attributes, because the base class reads serialization metadata from that
            // method; the array order must match that method's parameter order.
            this.InvokeAsync("getContrattoVitazzurraPremi", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoVitazzurraPremiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the protocol base class when an asynchronous request for this operation
        /// finishes, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OngetContrattoVitazzurraPremiOperationCompleted(object arg) {
            // With no subscriber the reply, including any error, is dropped without trace; callers
            // must attach a handler before starting the call if they need the result.
            if ((this.getContrattoVitazzurraPremiCompleted != null)) {
                // The base class always passes its own InvokeCompletedEventArgs through the
                // untyped SendOrPostCallback parameter, so this cast restores the concrete type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied as they are into the typed
                // args; when Error is set or Cancelled is true the Results array is not a usable
                // response.
                this.getContrattoVitazzurraPremiCompleted(this, new getContrattoVitazzurraPremiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first attribute argument is sent as the SOAPAction header. Literal use with the Bare
        /// parameter style puts each parameter directly into the SOAP body as its own element in
        /// the given namespace, with no wrapper element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoVitazzurraMovimento", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoVitazzurraMovimentoRes getContrattoVitazzurraMovimento([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataDal, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataAl, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Blocks the calling thread until the response arrives or the proxy's Timeout elapses.
            // A SOAP fault returned by the server surfaces here as a SoapException. DataDal and
            // DataAl go out as plain strings exactly as given, so the caller must already supply
            // whatever date format the service expects.
            object[] results = this.Invoke("getContrattoVitazzurraMovimento", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        DataDal,
                        DataAl,
                        infoClient});
            // With the Bare style the single return element is deserialized into the first slot of
            // the result array; the cast assumes the response type declared on this method.
            return ((ContrattoVitazzurraMovimentoRes)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState; the completed handler then sees a
        /// null UserState and cannot tell concurrent calls of this operation apart through it.
        /// </summary>
        public void getContrattoVitazzurraMovimentoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string DataDal, string DataAl, InfoClient infoClient) {
            this.getContrattoVitazzurraMovimentoAsync(chiaveCliente, codiceContratto, DataDal, DataAl, infoClient, null);
        }
        
        /// <summary>
        /// Same lazy-delegate pattern as the other asynchronous methods, with the two string range
        /// arguments placed between codiceContratto and infoClient.
        /// </summary>
        public void getContrattoVitazzurraMovimentoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string DataDal, string DataAl, InfoClient infoClient, object userState) {
            if ((this.getContrattoVitazzurraMovimentoOperationCompleted == null)) {
                this.getContrattoVitazzurraMovimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoVitazzurraMovimentoOperationCompleted);
            }
            // The five arguments are listed in the same order as the synchronous method's
            // parameters so they line up with the serialization metadata read for that method.
            this.InvokeAsync("getContrattoVitazzurraMovimento", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        DataDal,
                        DataAl,
                        infoClient}, this.getContrattoVitazzurraMovimentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the movement query; the typed event args built here pair with the
        /// ContrattoVitazzurraMovimentoRes response.
        /// </summary>
        private void OngetContrattoVitazzurraMovimentoOperationCompleted(object arg) {
            if ((this.getContrattoVitazzurraMovimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The subscriber receives this proxy as sender, so a handler shared by several
                // proxies can tell which one finished.
                this.getContrattoVitazzurraMovimentoCompleted(this, new getContrattoVitazzurraMovimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bare literal operation taking the client key, a contract code and the client info block
        /// as three sibling body elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoVitazzurraPrestazione", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoVitazzurraPrestazioneRes getContrattoVitazzurraPrestazione([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Synchronous round trip; exceptions from transport or SOAP faults propagate to the
            // caller rather than being caught here.
            object[] results = this.Invoke("getContrattoVitazzurraPrestazione", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // A response element that is absent or deserializes to nothing gives a null reference
            // here rather than an exception, since casting null to a reference type succeeds.
            return ((ContrattoVitazzurraPrestazioneRes)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the userState overload with null so that both entry points share one code
        /// path.
        /// </summary>
        public void getContrattoVitazzurraPrestazioneAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoVitazzurraPrestazioneAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Only the first call sets up the callback field; later calls go straight to InvokeAsync.
        /// </summary>
        public void getContrattoVitazzurraPrestazioneAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoVitazzurraPrestazioneOperationCompleted == null)) {
                this.getContrattoVitazzurraPrestazioneOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoVitazzurraPrestazioneOperationCompleted);
            }
            // Returns immediately after queuing the request; no result or exception comes back
            // from this call itself, only through the completed delegate.
            this.InvokeAsync("getContrattoVitazzurraPrestazione", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoVitazzurraPrestazioneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the Prestazione query, forwarding the reply to
        /// getContrattoVitazzurraPrestazioneCompleted when it is set.
        /// </summary>
        private void OngetContrattoVitazzurraPrestazioneOperationCompleted(object arg) {
            if ((this.getContrattoVitazzurraPrestazioneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoVitazzurraPrestazioneCompleted(this, new getContrattoVitazzurraPrestazioneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction and element namespace follow the same scheme as the other operations; only
        /// the operation name and the response type differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFGPatrimoniSaldo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFGPatrimoniSaldoRes getContrattoFGPatrimoniSaldo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Same three-argument shape as the other contract-code lookups: client key, contract
            // code, client info.
            object[] results = this.Invoke("getContrattoFGPatrimoniSaldo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Casts the single returned element to ContrattoFGPatrimoniSaldoRes.
            return ((ContrattoFGPatrimoniSaldoRes)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of the asynchronous balance request.
        /// </summary>
        public void getContrattoFGPatrimoniSaldoAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoFGPatrimoniSaldoAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Caches the completion callback in getContrattoFGPatrimoniSaldoOperationCompleted on
        /// first use before issuing the request.
        /// </summary>
        public void getContrattoFGPatrimoniSaldoAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoFGPatrimoniSaldoOperationCompleted == null)) {
                this.getContrattoFGPatrimoniSaldoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFGPatrimoniSaldoOperationCompleted);
            }
            this.InvokeAsync("getContrattoFGPatrimoniSaldo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoFGPatrimoniSaldoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped completion into getContrattoFGPatrimoniSaldoCompletedEventArgs and
        /// raises getContrattoFGPatrimoniSaldoCompleted if anything is attached.
        /// </summary>
        private void OngetContrattoFGPatrimoniSaldoOperationCompleted(object arg) {
            if ((this.getContrattoFGPatrimoniSaldoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoFGPatrimoniSaldoCompleted(this, new getContrattoFGPatrimoniSaldoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bare literal operation with three sibling body elements, returning a
        /// ContrattoFPPensioneCaratteristicheRes element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFPPensioneCaratteristiche", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFPPensioneCaratteristicheRes getContrattoFPPensioneCaratteristiche([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Blocking call; the operation name string here also keys the metadata lookup, so
            // renaming the method without changing this string, or the reverse, breaks the call.
            object[] results = this.Invoke("getContrattoFPPensioneCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // The result array holds the one return element; index zero is the typed response.
            return ((ContrattoFPPensioneCaratteristicheRes)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getContrattoFPPensioneCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoFPPensioneCaratteristicheAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Asynchronous form; the completion is raised on the synchronization context captured when
        /// InvokeAsync is called, such as a UI thread, rather than on a pool thread.
        /// </summary>
        public void getContrattoFPPensioneCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoFPPensioneCaratteristicheOperationCompleted == null)) {
                this.getContrattoFPPensioneCaratteristicheOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFPPensioneCaratteristicheOperationCompleted);
            }
            this.InvokeAsync("getContrattoFPPensioneCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoFPPensioneCaratteristicheOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getContrattoFPPensioneCaratteristicheCompleted with typed args when a handler is
        /// attached, otherwise does nothing.
        /// </summary>
        private void OngetContrattoFPPensioneCaratteristicheOperationCompleted(object arg) {
            if ((this.getContrattoFPPensioneCaratteristicheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoFPPensioneCaratteristicheCompleted(this, new getContrattoFPPensioneCaratteristicheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Pension balance operation with the same argument shape as the other contract lookups.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFPPensioneSaldo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFPPensioneSaldoRes getContrattoFPPensioneSaldo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Synchronous request for the pension balance; blocks until the reply or timeout.
            object[] results = this.Invoke("getContrattoFPPensioneSaldo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Casts the returned element to ContrattoFPPensioneSaldoRes.
            return ((ContrattoFPPensioneSaldoRes)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void getContrattoFPPensioneSaldoAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoFPPensioneSaldoAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Lazily creates and stores the completion callback, then queues the asynchronous request.
        /// </summary>
        public void getContrattoFPPensioneSaldoAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoFPPensioneSaldoOperationCompleted == null)) {
                this.getContrattoFPPensioneSaldoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFPPensioneSaldoOperationCompleted);
            }
            this.InvokeAsync("getContrattoFPPensioneSaldo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoFPPensioneSaldoOperationCompleted, userState);
        }
        
        /// <summary>
        /// For this operation the raised delegate is the field
        /// getContrattoFPPensioneSaldoCompletedHandlers; subscribers must attach to that member to
        /// receive the result.
        /// </summary>
        private void OngetContrattoFPPensioneSaldoOperationCompleted(object arg) {
            // A null delegate means nobody is listening, and the completion is ignored.
            if ((this.getContrattoFPPensioneSaldoCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoFPPensioneSaldoCompletedHandlers(this, new getContrattoFPPensioneSaldoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a status string in place of a contract code, so the request covers the client
        /// rather than one contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoSintesiperClienteFASE1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoSintesiperClienteFASE1Res getContrattoSintesiperClienteFASE1([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string status, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // The status value is sent as given, between the client key and the client info, in
            // the order of the method's parameters.
            object[] results = this.Invoke("getContrattoSintesiperClienteFASE1", new object[] {
                        chiaveCliente,
                        status,
                        infoClient});
            // Casts the single return element to ContrattoSintesiperClienteFASE1Res.
            return ((ContrattoSintesiperClienteFASE1Res)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getContrattoSintesiperClienteFASE1Async(ChiaveCliente chiaveCliente, string status, InfoClient infoClient) {
            this.getContrattoSintesiperClienteFASE1Async(chiaveCliente, status, infoClient, null);
        }
        
        /// <summary>
        /// Caches the callback in getContrattoSintesiperClienteFASE1OperationCompleted on first
        /// use, then starts the call with status as the second argument.
        /// </summary>
        public void getContrattoSintesiperClienteFASE1Async(ChiaveCliente chiaveCliente, string status, InfoClient infoClient, object userState) {
            if ((this.getContrattoSintesiperClienteFASE1OperationCompleted == null)) {
                this.getContrattoSintesiperClienteFASE1OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoSintesiperClienteFASE1OperationCompleted);
            }
            this.InvokeAsync("getContrattoSintesiperClienteFASE1", new object[] {
                        chiaveCliente,
                        status,
                        infoClient}, this.getContrattoSintesiperClienteFASE1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getContrattoSintesiperClienteFASE1CompletedHandlers with typed args wrapping the
        /// completion.
        /// </summary>
        private void OngetContrattoSintesiperClienteFASE1OperationCompleted(object arg) {
            if ((this.getContrattoSintesiperClienteFASE1CompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoSintesiperClienteFASE1CompletedHandlers(this, new getContrattoSintesiperClienteFASE1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unit-linked balance operation: client key, contract code and client info as bare literal
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoUnitLinkedSaldo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoUnitLinkedSaldoRes getContrattoUnitLinkedSaldo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Blocking call; a SOAP fault becomes a SoapException thrown here.
            object[] results = this.Invoke("getContrattoUnitLinkedSaldo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Typed cast of the first returned value.
            return ((ContrattoUnitLinkedSaldoRes)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getContrattoUnitLinkedSaldoAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoUnitLinkedSaldoAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Lazy callback setup, then a non-blocking request.
        /// </summary>
        public void getContrattoUnitLinkedSaldoAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoUnitLinkedSaldoOperationCompleted == null)) {
                this.getContrattoUnitLinkedSaldoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoUnitLinkedSaldoOperationCompleted);
            }
            this.InvokeAsync("getContrattoUnitLinkedSaldo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoUnitLinkedSaldoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to getContrattoUnitLinkedSaldoCompletedHandlers when it has
        /// subscribers.
        /// </summary>
        private void OngetContrattoUnitLinkedSaldoOperationCompleted(object arg) {
            if ((this.getContrattoUnitLinkedSaldoCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoUnitLinkedSaldoCompletedHandlers(this, new getContrattoUnitLinkedSaldoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds codiceLinea as a fourth parameter; it is serialized after codiceContratto and
        /// before infoClient.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoGestioneCaratteristicheContenitore", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoGestioneCaratteristicheContenitoreRes getContrattoGestioneCaratteristicheContenitore([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceLinea, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Argument order must stay chiaveCliente, codiceContratto, codiceLinea, infoClient to
            // match the method signature used for serialization.
            object[] results = this.Invoke("getContrattoGestioneCaratteristicheContenitore", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        codiceLinea,
                        infoClient});
            // Casts the returned element to ContrattoGestioneCaratteristicheContenitoreRes.
            return ((ContrattoGestioneCaratteristicheContenitoreRes)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload that keeps the four request arguments in the same order.
        /// </summary>
        public void getContrattoGestioneCaratteristicheContenitoreAsync(ChiaveCliente chiaveCliente, string codiceContratto, string codiceLinea, InfoClient infoClient) {
            this.getContrattoGestioneCaratteristicheContenitoreAsync(chiaveCliente, codiceContratto, codiceLinea, infoClient, null);
        }
        
        /// <summary>
        /// The asynchronous request carries the same four arguments as the synchronous one, plus
        /// the userState token.
        /// </summary>
        public void getContrattoGestioneCaratteristicheContenitoreAsync(ChiaveCliente chiaveCliente, string codiceContratto, string codiceLinea, InfoClient infoClient, object userState) {
            if ((this.getContrattoGestioneCaratteristicheContenitoreOperationCompleted == null)) {
                this.getContrattoGestioneCaratteristicheContenitoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoGestioneCaratteristicheContenitoreOperationCompleted);
            }
            this.InvokeAsync("getContrattoGestioneCaratteristicheContenitore", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        codiceLinea,
                        infoClient}, this.getContrattoGestioneCaratteristicheContenitoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in getContrattoGestioneCaratteristicheContenitoreCompletedEventArgs
        /// and raises the Handlers delegate if it is set.
        /// </summary>
        private void OngetContrattoGestioneCaratteristicheContenitoreOperationCompleted(object arg) {
            if ((this.getContrattoGestioneCaratteristicheContenitoreCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoGestioneCaratteristicheContenitoreCompletedHandlers(this, new getContrattoGestioneCaratteristicheContenitoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same four-parameter shape as the characteristics operation, asking for the container
        /// balance instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoGestioneSaldoContenitore", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoGestioneSaldoContenitoreRes getContrattoGestioneSaldoContenitore([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceLinea, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Blocking request; codiceLinea is passed through unchanged.
            object[] results = this.Invoke("getContrattoGestioneSaldoContenitore", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        codiceLinea,
                        infoClient});
            // Returns the first result cast to ContrattoGestioneSaldoContenitoreRes.
            return ((ContrattoGestioneSaldoContenitoreRes)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getContrattoGestioneSaldoContenitoreAsync(ChiaveCliente chiaveCliente, string codiceContratto, string codiceLinea, InfoClient infoClient) {
            this.getContrattoGestioneSaldoContenitoreAsync(chiaveCliente, codiceContratto, codiceLinea, infoClient, null);
        }
        
        /// <summary>
        /// First call stores the callback; every call then queues the request with the four
        /// arguments.
        /// </summary>
        public void getContrattoGestioneSaldoContenitoreAsync(ChiaveCliente chiaveCliente, string codiceContratto, string codiceLinea, InfoClient infoClient, object userState) {
            if ((this.getContrattoGestioneSaldoContenitoreOperationCompleted == null)) {
                this.getContrattoGestioneSaldoContenitoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoGestioneSaldoContenitoreOperationCompleted);
            }
            this.InvokeAsync("getContrattoGestioneSaldoContenitore", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        codiceLinea,
                        infoClient}, this.getContrattoGestioneSaldoContenitoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getContrattoGestioneSaldoContenitoreCompletedHandlers when present.
        /// </summary>
        private void OngetContrattoGestioneSaldoContenitoreOperationCompleted(object arg) {
            if ((this.getContrattoGestioneSaldoContenitoreCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoGestioneSaldoContenitoreCompletedHandlers(this, new getContrattoGestioneSaldoContenitoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here with a bool parameter; attivo is a value type, so it is always
        /// serialized as true or false and can never be omitted as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoGestioneSaldoCompartoContenitore", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoGestioneSaldoCompartoContenitoreRes getContrattoGestioneSaldoCompartoContenitore([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] bool attivo, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceLinea, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Five arguments in signature order; the boolean is boxed into the object array
            // alongside the strings.
            object[] results = this.Invoke("getContrattoGestioneSaldoCompartoContenitore", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        attivo,
                        codiceLinea,
                        infoClient});
            // Casts the returned element to ContrattoGestioneSaldoCompartoContenitoreRes.
            return ((ContrattoGestioneSaldoCompartoContenitoreRes)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload that forwards all five request arguments.
        /// </summary>
        public void getContrattoGestioneSaldoCompartoContenitoreAsync(ChiaveCliente chiaveCliente, string codiceContratto, bool attivo, string codiceLinea, InfoClient infoClient) {
            this.getContrattoGestioneSaldoCompartoContenitoreAsync(chiaveCliente, codiceContratto, attivo, codiceLinea, infoClient, null);
        }
        
        /// <summary>
        /// Asynchronous form; the boolean travels in the same slot as in the synchronous call.
        /// </summary>
        public void getContrattoGestioneSaldoCompartoContenitoreAsync(ChiaveCliente chiaveCliente, string codiceContratto, bool attivo, string codiceLinea, InfoClient infoClient, object userState) {
            if ((this.getContrattoGestioneSaldoCompartoContenitoreOperationCompleted == null)) {
                this.getContrattoGestioneSaldoCompartoContenitoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoGestioneSaldoCompartoContenitoreOperationCompleted);
            }
            this.InvokeAsync("getContrattoGestioneSaldoCompartoContenitore", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        attivo,
                        codiceLinea,
                        infoClient}, this.getContrattoGestioneSaldoCompartoContenitoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion forwards to getContrattoGestioneSaldoCompartoContenitoreCompletedHandlers
        /// with typed args.
        /// </summary>
        private void OngetContrattoGestioneSaldoCompartoContenitoreOperationCompleted(object arg) {
            if ((this.getContrattoGestioneSaldoCompartoContenitoreCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoGestioneSaldoCompartoContenitoreCompletedHandlers(this, new getContrattoGestioneSaldoCompartoContenitoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Needs only the client key and client info; no contract code is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getPartiteViaggiantiInv", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public PartiteViaggiantiInvRes getPartiteViaggiantiInv([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Two-element argument array matching the two parameters.
            object[] results = this.Invoke("getPartiteViaggiantiInv", new object[] {
                        chiaveCliente,
                        infoClient});
            // Casts the returned element to PartiteViaggiantiInvRes.
            return ((PartiteViaggiantiInvRes)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getPartiteViaggiantiInvAsync(ChiaveCliente chiaveCliente, InfoClient infoClient) {
            this.getPartiteViaggiantiInvAsync(chiaveCliente, infoClient, null);
        }
        
        /// <summary>
        /// Lazy callback setup, then a two-argument asynchronous request.
        /// </summary>
        public void getPartiteViaggiantiInvAsync(ChiaveCliente chiaveCliente, InfoClient infoClient, object userState) {
            if ((this.getPartiteViaggiantiInvOperationCompleted == null)) {
                this.getPartiteViaggiantiInvOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPartiteViaggiantiInvOperationCompleted);
            }
            this.InvokeAsync("getPartiteViaggiantiInv", new object[] {
                        chiaveCliente,
                        infoClient}, this.getPartiteViaggiantiInvOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getPartiteViaggiantiInvCompletedHandlers with typed args when subscribed.
        /// </summary>
        private void OngetPartiteViaggiantiInvOperationCompleted(object arg) {
            if ((this.getPartiteViaggiantiInvCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPartiteViaggiantiInvCompletedHandlers(this, new getPartiteViaggiantiInvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same two-parameter shape as getPartiteViaggiantiInv, under its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getPartiteViaggiantiDisInv", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public PartiteViaggiantiDisInvRes getPartiteViaggiantiDisInv([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Blocking call with client key and client info only.
            object[] results = this.Invoke("getPartiteViaggiantiDisInv", new object[] {
                        chiaveCliente,
                        infoClient});
            // Casts the returned element to PartiteViaggiantiDisInvRes.
            return ((PartiteViaggiantiDisInvRes)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getPartiteViaggiantiDisInvAsync(ChiaveCliente chiaveCliente, InfoClient infoClient) {
            this.getPartiteViaggiantiDisInvAsync(chiaveCliente, infoClient, null);
        }
        
        /// <summary>
        /// Caches the callback and queues the request.
        /// </summary>
        public void getPartiteViaggiantiDisInvAsync(ChiaveCliente chiaveCliente, InfoClient infoClient, object userState) {
            if ((this.getPartiteViaggiantiDisInvOperationCompleted == null)) {
                this.getPartiteViaggiantiDisInvOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPartiteViaggiantiDisInvOperationCompleted);
            }
            this.InvokeAsync("getPartiteViaggiantiDisInv", new object[] {
                        chiaveCliente,
                        infoClient}, this.getPartiteViaggiantiDisInvOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to getPartiteViaggiantiDisInvCompletedHandlers if set.
        /// </summary>
        private void OngetPartiteViaggiantiDisInvOperationCompleted(object arg) {
            if ((this.getPartiteViaggiantiDisInvCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPartiteViaggiantiDisInvCompletedHandlers(this, new getPartiteViaggiantiDisInvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-parameter operation returning a PartiteViaggiantiRes element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getPartiteViaggianti", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public PartiteViaggiantiRes getPartiteViaggianti([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Synchronous request; blocks until the reply or timeout.
            object[] results = this.Invoke("getPartiteViaggianti", new object[] {
                        chiaveCliente,
                        infoClient});
            // Casts the first returned value to PartiteViaggiantiRes.
            return ((PartiteViaggiantiRes)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getPartiteViaggiantiAsync(ChiaveCliente chiaveCliente, InfoClient infoClient) {
            this.getPartiteViaggiantiAsync(chiaveCliente, infoClient, null);
        }
        
        /// <summary>
        /// Lazy callback setup followed by the non-blocking call.
        /// </summary>
        public void getPartiteViaggiantiAsync(ChiaveCliente chiaveCliente, InfoClient infoClient, object userState) {
            if ((this.getPartiteViaggiantiOperationCompleted == null)) {
                this.getPartiteViaggiantiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPartiteViaggiantiOperationCompleted);
            }
            this.InvokeAsync("getPartiteViaggianti", new object[] {
                        chiaveCliente,
                        infoClient}, this.getPartiteViaggiantiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getPartiteViaggiantiCompletedHandlers with the wrapped completion data.
        /// </summary>
        private void OngetPartiteViaggiantiOperationCompleted(object arg) {
            if ((this.getPartiteViaggiantiCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPartiteViaggiantiCompletedHandlers(this, new getPartiteViaggiantiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns true only for an absolute URL whose host is localhost, in any letter case, and
        /// whose port is 1024 or higher. For example, a URL on localhost with port 8080 gives true;
        /// the same URL without a port uses the http default of 80 and gives false.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty input return false before any parsing, so they never reach the Uri
            // constructor.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A non-empty string that is not a well-formed absolute URI makes this constructor
            // throw UriFormatException, which is not caught here and reaches the caller.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
