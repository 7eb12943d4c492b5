namespace CalveBex.ixbetia.nac.globalposition {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class GlobalPosition : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute supplies the SOAPAction value sent with the request and selects literal,
        /// bare document style. Each argument is written as its own child of the SOAP body, in the
        /// namespace set on its parameter, with no wrapper element named after the operation. The
        /// return attribute gives the namespace the reply element is read from, so the service must
        /// answer in that namespace for the response to be matched.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoIndexLinkedPrestazione", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoIndexLinkedPrestazioneRes getContrattoIndexLinkedPrestazione([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Invoke blocks the calling thread until the reply arrives. It finds this method's
            // SOAP metadata through the name string, so renaming the method without changing the
            // string breaks the call. The array is matched to the parameters by position, and
            // reordering it puts values into the wrong elements. A SOAP fault is thrown to the
            // caller as a SoapException, and an HTTP or network failure as a WebException.
            object[] results = this.Invoke("getContrattoIndexLinkedPrestazione", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // With the bare style the single reply element is the only entry of the result array,
            // so index 0 holds the deserialized response. A null entry passes through the cast as
            // null instead of throwing.
            return ((ContrattoIndexLinkedPrestazioneRes)(results[0]));
        }
        
        /// <summary>
        /// Overload for callers that need no token to tell replies apart; it forwards a null user
        /// state to the full overload.
        /// </summary>
        public void getContrattoIndexLinkedPrestazioneAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoIndexLinkedPrestazioneAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is started. The reply, error or cancellation reaches the
        /// caller only through the getContrattoIndexLinkedPrestazioneCompleted event, so a handler
        /// must be attached before the reply is processed. userState comes back unchanged in the
        /// event args and is also the key that CancelAsync takes. The base class rejects a user
        /// state that is still attached to a pending call.
        /// </summary>
        public void getContrattoIndexLinkedPrestazioneAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            // The delegate is created on the first Async call and kept in the field, so later
            // calls on the same instance reuse one callback instead of allocating a new one each
            // time.
            if ((this.getContrattoIndexLinkedPrestazioneOperationCompleted == null)) {
                this.getContrattoIndexLinkedPrestazioneOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoIndexLinkedPrestazioneOperationCompleted);
            }
            // The name and argument-order rules of the blocking call apply here as well. The base
            // class posts the callback through the synchronization context captured when the call
            // starts, so in a UI application the completion handler runs on the thread that
            // started the request.
            this.InvokeAsync("getContrattoIndexLinkedPrestazione", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoIndexLinkedPrestazioneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class finishes the getContrattoIndexLinkedPrestazione request,
        /// whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OngetContrattoIndexLinkedPrestazioneOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded, including any exception, and no other
            // path records it.
            if ((this.getContrattoIndexLinkedPrestazioneCompleted != null)) {
                // The base class hands this callback an InvokeCompletedEventArgs that carries the
                // result array and the completion status.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged into the typed
                // args. A handler should check Error and Cancelled before reading the reply
                // object.
                this.getContrattoIndexLinkedPrestazioneCompleted(this, new getContrattoIndexLinkedPrestazioneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same literal, bare layout as the operations above. The action string and the namespaces
        /// must stay in step with the service description, or the server will not recognise the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoPPFCaratteristiche", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoPPFCaratteristicheRes getContrattoPPFCaratteristiche([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Three values in parameter order: customer key, contract code, client info. Nothing
            // here checks them for null before they are serialized.
            object[] results = this.Invoke("getContrattoPPFCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Invoke returns the reply as object; the cast gives callers the declared
            // ContrattoPPFCaratteristicheRes type.
            return ((ContrattoPPFCaratteristicheRes)(results[0]));
        }
        
        /// <summary>
        /// Starts the request with no user state; completion comes through
        /// getContrattoPPFCaratteristicheCompleted.
        /// </summary>
        public void getContrattoPPFCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoPPFCaratteristicheAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Each operation keeps its own callback field and event, so completions of different
        /// operations never share a handler.
        /// </summary>
        public void getContrattoPPFCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            // Created once per instance and reused by every later Async call to this operation.
            if ((this.getContrattoPPFCaratteristicheOperationCompleted == null)) {
                this.getContrattoPPFCaratteristicheOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoPPFCaratteristicheOperationCompleted);
            }
            // The user state travels with the request and is returned in the completion args so
            // the caller can match the reply to its request.
            this.InvokeAsync("getContrattoPPFCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoPPFCaratteristicheOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion notice into a
        /// getContrattoPPFCaratteristicheCompletedEventArgs and raises the event.
        /// </summary>
        private void OngetContrattoPPFCaratteristicheOperationCompleted(object arg) {
            // No subscriber means the result or error of this request is dropped.
            if ((this.getContrattoPPFCaratteristicheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to handlers is this client instance, so one handler can serve
                // several clients and tell them apart.
                this.getContrattoPPFCaratteristicheCompleted(this, new getContrattoPPFCaratteristicheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Request for the holder data of a contract, with the same three inputs and the same bare
        /// document layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getIntestatarioPPF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public IntestatarioPPFRes getIntestatarioPPF([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Positional array; the name string must match getIntestatarioPPF for the metadata
            // lookup to succeed.
            object[] results = this.Invoke("getIntestatarioPPF", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // The reply element becomes IntestatarioPPFRes; any fault was already thrown inside
            // Invoke, so reaching this line means a reply body was read.
            return ((IntestatarioPPFRes)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state; two such calls left pending at once cannot be told apart in
        /// their completion args.
        /// </summary>
        public void getIntestatarioPPFAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getIntestatarioPPFAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Non-blocking form of getIntestatarioPPF; the outcome arrives only through
        /// getIntestatarioPPFCompleted.
        /// </summary>
        public void getIntestatarioPPFAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            // The field stays null until the first Async call on this instance.
            if ((this.getIntestatarioPPFOperationCompleted == null)) {
                this.getIntestatarioPPFOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIntestatarioPPFOperationCompleted);
            }
            // The base class keeps the user state while the call is pending and releases it when
            // the callback has run.
            this.InvokeAsync("getIntestatarioPPF", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getIntestatarioPPFOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion entry point that the base class calls for getIntestatarioPPF.
        /// </summary>
        private void OngetIntestatarioPPFOperationCompleted(object arg) {
            if ((this.getIntestatarioPPFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the four completion values in the operation's typed args before raising
                // the event.
                this.getIntestatarioPPFCompleted(this, new getIntestatarioPPFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Premium data of a contract, with the same inputs and bare document layout as the
        /// neighbouring operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoPPFPremi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoPPFPremiRes getContrattoPPFPremi([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Argument order must match the getContrattoPPFPremi parameters.
            object[] results = this.Invoke("getContrattoPPFPremi", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Casts the single reply entry to ContrattoPPFPremiRes.
            return ((ContrattoPPFPremiRes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void getContrattoPPFPremiAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoPPFPremiAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Starts getContrattoPPFPremi without blocking; subscribe to getContrattoPPFPremiCompleted
        /// to receive the reply.
        /// </summary>
        public void getContrattoPPFPremiAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoPPFPremiOperationCompleted == null)) {
                // Built once per instance and reused for every later call to this operation.
                this.getContrattoPPFPremiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoPPFPremiOperationCompleted);
            }
            this.InvokeAsync("getContrattoPPFPremi", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoPPFPremiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getContrattoPPFPremiCompleted only when a handler is attached.
        /// </summary>
        private void OngetContrattoPPFPremiOperationCompleted(object arg) {
            if ((this.getContrattoPPFPremiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on as received, so the handler is where a failed
                // request becomes visible.
                this.getContrattoPPFPremiCompleted(this, new getContrattoPPFPremiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here with five inputs. DataDal and DataAl are plain strings that are
        /// neither parsed nor formatted on this side, so callers must send text in whatever form
        /// the service accepts. A null date is left out of the message rather than sent as an empty
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoPPFMovimento", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoPPFMovimentoRes getContrattoPPFMovimento([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataDal, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataAl, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // The order must be customer key, contract code, DataDal, DataAl, client info.
            // Swapping the two dates compiles and sends without complaint, because both are
            // strings.
            object[] results = this.Invoke("getContrattoPPFMovimento", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        DataDal,
                        DataAl,
                        infoClient});
            // Casts the reply to ContrattoPPFMovimentoRes.
            return ((ContrattoPPFMovimentoRes)(results[0]));
        }
        
        /// <summary>
        /// Forwards all five inputs with a null user state.
        /// </summary>
        public void getContrattoPPFMovimentoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string DataDal, string DataAl, InfoClient infoClient) {
            this.getContrattoPPFMovimentoAsync(chiaveCliente, codiceContratto, DataDal, DataAl, infoClient, null);
        }
        
        /// <summary>
        /// Non-blocking form of the movement query, taking the same two date strings before the
        /// client info.
        /// </summary>
        public void getContrattoPPFMovimentoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string DataDal, string DataAl, InfoClient infoClient, object userState) {
            if ((this.getContrattoPPFMovimentoOperationCompleted == null)) {
                // Lazily creates the callback that routes the completion to
                // OngetContrattoPPFMovimentoOperationCompleted.
                this.getContrattoPPFMovimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoPPFMovimentoOperationCompleted);
            }
            // The five-entry array must follow the same order as the blocking
            // getContrattoPPFMovimento call.
            this.InvokeAsync("getContrattoPPFMovimento", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        DataDal,
                        DataAl,
                        infoClient}, this.getContrattoPPFMovimentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion entry point for the movement query.
        /// </summary>
        private void OngetContrattoPPFMovimentoOperationCompleted(object arg) {
            if ((this.getContrattoPPFMovimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds getContrattoPPFMovimentoCompletedEventArgs from the base class's results,
                // error, cancel flag and user state.
                this.getContrattoPPFMovimentoCompleted(this, new getContrattoPPFMovimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Benefit data of a contract, with the standard three inputs and bare literal layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoPPFPrestazione", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoPPFPrestazioneRes getContrattoPPFPrestazione([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // The name string and argument order must match getContrattoPPFPrestazione.
            object[] results = this.Invoke("getContrattoPPFPrestazione", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Casts the single reply entry to ContrattoPPFPrestazioneRes.
            return ((ContrattoPPFPrestazioneRes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no user state.
        /// </summary>
        public void getContrattoPPFPrestazioneAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoPPFPrestazioneAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Starts getContrattoPPFPrestazione without blocking; the reply comes through
        /// getContrattoPPFPrestazioneCompleted.
        /// </summary>
        public void getContrattoPPFPrestazioneAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoPPFPrestazioneOperationCompleted == null)) {
                // Reused for every later call on this instance once created.
                this.getContrattoPPFPrestazioneOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoPPFPrestazioneOperationCompleted);
            }
            this.InvokeAsync("getContrattoPPFPrestazione", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoPPFPrestazioneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event for getContrattoPPFPrestazione.
        /// </summary>
        private void OngetContrattoPPFPrestazioneOperationCompleted(object arg) {
            if ((this.getContrattoPPFPrestazioneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion values on unchanged.
                this.getContrattoPPFPrestazioneCompleted(this, new getContrattoPPFPrestazioneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Characteristics request for the FCerta contract family; same inputs and layout as the
        /// PPF characteristics call, but a different action and response type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFCertaCaratteristiche", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFCertaCaratteristicheRes getContrattoFCertaCaratteristiche([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Positional array; a wrong name string fails at the metadata lookup before anything
            // is sent.
            object[] results = this.Invoke("getContrattoFCertaCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Casts to ContrattoFCertaCaratteristicheRes.
            return ((ContrattoFCertaCaratteristicheRes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void getContrattoFCertaCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoFCertaCaratteristicheAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Non-blocking form; completion arrives through
        /// getContrattoFCertaCaratteristicheCompleted.
        /// </summary>
        public void getContrattoFCertaCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoFCertaCaratteristicheOperationCompleted == null)) {
                // The callback field for this operation is filled on first use.
                this.getContrattoFCertaCaratteristicheOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFCertaCaratteristicheOperationCompleted);
            }
            this.InvokeAsync("getContrattoFCertaCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoFCertaCaratteristicheOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion entry point for getContrattoFCertaCaratteristiche.
        /// </summary>
        private void OngetContrattoFCertaCaratteristicheOperationCompleted(object arg) {
            if ((this.getContrattoFCertaCaratteristicheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in getContrattoFCertaCaratteristicheCompletedEventArgs for
                // subscribers.
                this.getContrattoFCertaCaratteristicheCompleted(this, new getContrattoFCertaCaratteristicheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Holder data for an FCerta contract, with the same three inputs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFCertaIntestatario", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFCertaIntestatarioRes getContrattoFCertaIntestatario([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Name and positional order must match getContrattoFCertaIntestatario.
            object[] results = this.Invoke("getContrattoFCertaIntestatario", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Casts to ContrattoFCertaIntestatarioRes.
            return ((ContrattoFCertaIntestatarioRes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no user state.
        /// </summary>
        public void getContrattoFCertaIntestatarioAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoFCertaIntestatarioAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Starts the holder request for FCerta and returns at once.
        /// </summary>
        public void getContrattoFCertaIntestatarioAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoFCertaIntestatarioOperationCompleted == null)) {
                // Created once and reused by later calls on this instance.
                this.getContrattoFCertaIntestatarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFCertaIntestatarioOperationCompleted);
            }
            this.InvokeAsync("getContrattoFCertaIntestatario", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoFCertaIntestatarioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getContrattoFCertaIntestatarioCompleted only when a handler is attached.
        /// </summary>
        private void OngetContrattoFCertaIntestatarioOperationCompleted(object arg) {
            if ((this.getContrattoFCertaIntestatarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values are copied into the typed args.
                this.getContrattoFCertaIntestatarioCompleted(this, new getContrattoFCertaIntestatarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Beneficiary data of an FCerta contract, same inputs and layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFCertaBeneficiario", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFCertaBeneficiarioRes getContrattoFCertaBeneficiario([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Name and positional order must match getContrattoFCertaBeneficiario.
            object[] results = this.Invoke("getContrattoFCertaBeneficiario", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Casts to ContrattoFCertaBeneficiarioRes.
            return ((ContrattoFCertaBeneficiarioRes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void getContrattoFCertaBeneficiarioAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoFCertaBeneficiarioAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Non-blocking form; the result reaches getContrattoFCertaBeneficiarioCompleted
        /// subscribers.
        /// </summary>
        public void getContrattoFCertaBeneficiarioAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoFCertaBeneficiarioOperationCompleted == null)) {
                // The callback is built on first use and kept for the lifetime of the instance.
                this.getContrattoFCertaBeneficiarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFCertaBeneficiarioOperationCompleted);
            }
            this.InvokeAsync("getContrattoFCertaBeneficiario", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoFCertaBeneficiarioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion entry point for getContrattoFCertaBeneficiario.
        /// </summary>
        private void OngetContrattoFCertaBeneficiarioOperationCompleted(object arg) {
            if ((this.getContrattoFCertaBeneficiarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the reply, any exception, the cancel flag and the caller's
                // token.
                this.getContrattoFCertaBeneficiarioCompleted(this, new getContrattoFCertaBeneficiarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Benefit data of an FCerta contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFCertaPrestazione", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFCertaPrestazioneRes getContrattoFCertaPrestazione([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Name and positional order must match getContrattoFCertaPrestazione.
            object[] results = this.Invoke("getContrattoFCertaPrestazione", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Casts to ContrattoFCertaPrestazioneRes.
            return ((ContrattoFCertaPrestazioneRes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no user state.
        /// </summary>
        public void getContrattoFCertaPrestazioneAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoFCertaPrestazioneAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Starts the FCerta benefit request without blocking.
        /// </summary>
        public void getContrattoFCertaPrestazioneAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoFCertaPrestazioneOperationCompleted == null)) {
                // Lazily creates the routing callback for this operation.
                this.getContrattoFCertaPrestazioneOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFCertaPrestazioneOperationCompleted);
            }
            this.InvokeAsync("getContrattoFCertaPrestazione", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoFCertaPrestazioneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event when a handler exists; otherwise the outcome is dropped.
        /// </summary>
        private void OngetContrattoFCertaPrestazioneOperationCompleted(object arg) {
            if ((this.getContrattoFCertaPrestazioneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion values unchanged.
                this.getContrattoFCertaPrestazioneCompleted(this, new getContrattoFCertaPrestazioneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Characteristics request for the Vitazzurra contract family, with the standard three
        /// inputs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoVitazzurraCaratteristiche", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoVitazzurraCaratteristicheRes getContrattoVitazzurraCaratteristiche([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Name and positional order must match getContrattoVitazzurraCaratteristiche.
            object[] results = this.Invoke("getContrattoVitazzurraCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Casts to ContrattoVitazzurraCaratteristicheRes.
            return ((ContrattoVitazzurraCaratteristicheRes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void getContrattoVitazzurraCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoVitazzurraCaratteristicheAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Non-blocking form; completion comes through
        /// getContrattoVitazzurraCaratteristicheCompleted.
        /// </summary>
        public void getContrattoVitazzurraCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoVitazzurraCaratteristicheOperationCompleted == null)) {
                // Filled once per instance, then reused.
                this.getContrattoVitazzurraCaratteristicheOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoVitazzurraCaratteristicheOperationCompleted);
            }
            this.InvokeAsync("getContrattoVitazzurraCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoVitazzurraCaratteristicheOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion entry point for getContrattoVitazzurraCaratteristiche.
        /// </summary>
        private void OngetContrattoVitazzurraCaratteristicheOperationCompleted(object arg) {
            if ((this.getContrattoVitazzurraCaratteristicheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the base class's completion data.
                this.getContrattoVitazzurraCaratteristicheCompleted(this, new getContrattoVitazzurraCaratteristicheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Holder data for a Vitazzurra contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoVitazzurraIntestatario", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoVitazzurraIntestatarioRes getContrattoVitazzurraIntestatario([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Name and positional order must match getContrattoVitazzurraIntestatario.
            object[] results = this.Invoke("getContrattoVitazzurraIntestatario", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Casts to ContrattoVitazzurraIntestatarioRes.
            return ((ContrattoVitazzurraIntestatarioRes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no user state.
        /// </summary>
        public void getContrattoVitazzurraIntestatarioAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoVitazzurraIntestatarioAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <summary>
        /// Starts the Vitazzurra holder request and returns at once.
        /// </summary>
        public void getContrattoVitazzurraIntestatarioAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoVitazzurraIntestatarioOperationCompleted == null)) {
                // The callback is created on first use for this operation.
                this.getContrattoVitazzurraIntestatarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoVitazzurraIntestatarioOperationCompleted);
            }
            this.InvokeAsync("getContrattoVitazzurraIntestatario", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoVitazzurraIntestatarioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getContrattoVitazzurraIntestatarioCompleted only when subscribed.
        /// </summary>
        private void OngetContrattoVitazzurraIntestatarioOperationCompleted(object arg) {
            if ((this.getContrattoVitazzurraIntestatarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancel flag and user state to the handler.
                this.getContrattoVitazzurraIntestatarioCompleted(this, new getContrattoVitazzurraIntestatarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Premium data of a Vitazzurra contract, with the same inputs and bare literal layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoVitazzurraPremi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoVitazzurraPremiRes getContrattoVitazzurraPremi([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Name and positional order must match getContrattoVitazzurraPremi.
            object[] results = this.Invoke("getContrattoVitazzurraPremi", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Casts the single reply entry to ContrattoVitazzurraPremiRes.
            return ((ContrattoVitazzurraPremiRes)(results[0]));
        }
        
        /// <summary>
        /// Overload without a user state; the request is started by the overload that also takes
        /// one.
        /// </summary>
        public void getContrattoVitazzurraPremiAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            // Passes null as the user state, so the completion args carry no token to match this
            // request.
            this.getContrattoVitazzurraPremiAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
    }
}
