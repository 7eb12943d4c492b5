/*
 * Calls a set of remote SOAP operations from the client side and hands their answers back either
 * directly or through events. Each operation follows one pattern. A blocking method serializes its
 * arguments through Invoke and casts the first result. A pair of Async methods starts the same
 * request through InvokeAsync. A private handler turns the framework's InvokeCompletedEventArgs
 * into the operation's own event args and raises its Completed event. The async path keeps one
 * SendOrPostCallback field per operation, built on first use and reused for later calls on the
 * same client instance. The string passed to Invoke or InvokeAsync must name a method of this
 * class that carries the SOAP attributes, because the SOAPAction, Bare parameter style and element
 * namespaces are read from that method.
 */
namespace CalveBex.ixbetia.nac.globalposition {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class GlobalPosition : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void getContrattoFondoPensioneVersAnnoAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            // The callback field is empty only before the first asynchronous call of this
            // operation on this instance. After that, every call reuses the same delegate bound to
            // OngetContrattoFondoPensioneVersAnnoOperationCompleted.
            if ((this.getContrattoFondoPensioneVersAnnoOperationCompleted == null)) {
                this.getContrattoFondoPensioneVersAnnoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFondoPensioneVersAnnoOperationCompleted);
            }
            // InvokeAsync looks up the method named getContrattoFondoPensioneVersAnno on this
            // class and takes its SOAP settings from there, so the string must match that name
            // exactly. The three values are matched to that method's parameters by position.
            // userState comes back untouched as UserState in the completed event, which is how a
            // handler tells concurrent calls apart; null is accepted.
            this.InvokeAsync("getContrattoFondoPensioneVersAnno", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoFondoPensioneVersAnnoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request finishes. It is posted through the synchronization context that
        /// was current when InvokeAsync was called, so a call started on a UI thread is completed
        /// on that thread rather than on a network thread.
        /// </summary>
        private void OngetContrattoFondoPensioneVersAnnoOperationCompleted(object arg) {
            // When getContrattoFondoPensioneVersAnnoCompleted is null, nothing is raised: the results, any error and the cancelled flag of
            // this call are dropped, and no exception reaches the caller.
            if ((this.getContrattoFondoPensioneVersAnnoCompleted != null)) {
                // The cast holds because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs; any other argument would throw InvalidCastException
                // here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values are passed on as they are, with the client itself as sender. A
                // failed call does not throw at this point: its exception travels inside the args
                // as Error.
                this.getContrattoFondoPensioneVersAnnoCompleted(this, new getContrattoFondoPensioneVersAnnoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFondoPensioneMovxComparto", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFondoPensioneMovimentoRes getContrattoFondoPensioneMovxComparto([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codicesottoProdotto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataDal, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataAl, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Blocks until the response arrives or the client's Timeout runs out. The six values
            // are serialized in this order and paired by position with the parameters of
            // getContrattoFondoPensioneMovxComparto, each as its own body element in the
            // GlobalPosition namespace. A SOAP fault is raised to the caller as SoapException, and
            // an HTTP or network failure as WebException.
            object[] results = this.Invoke("getContrattoFondoPensioneMovxComparto", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        codicesottoProdotto,
                        DataDal,
                        DataAl,
                        infoClient});
            // With the Bare style the response body carries a single return element, so results[0]
            // is the whole answer. If results[0] is null, the cast still succeeds and null is
            // returned to the caller.
            return ((ContrattoFondoPensioneMovimentoRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoFondoPensioneMovxCompartoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string codicesottoProdotto, string DataDal, string DataAl, InfoClient infoClient) {
            // Forwards with a null userState, so calls started through this overload cannot be
            // told apart by UserState in getContrattoFondoPensioneMovxCompartoCompleted.
            this.getContrattoFondoPensioneMovxCompartoAsync(chiaveCliente, codiceContratto, codicesottoProdotto, DataDal, DataAl, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoFondoPensioneMovxCompartoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string codicesottoProdotto, string DataDal, string DataAl, InfoClient infoClient, object userState) {
            // The delegate is built once per instance and bound to this operation's own handler,
            // so completions of this operation never reach another operation's event.
            if ((this.getContrattoFondoPensioneMovxCompartoOperationCompleted == null)) {
                this.getContrattoFondoPensioneMovxCompartoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFondoPensioneMovxCompartoOperationCompleted);
            }
            // The array must keep the order chiaveCliente, codiceContratto, codicesottoProdotto,
            // DataDal, DataAl, infoClient, because values are paired with the parameters of
            // getContrattoFondoPensioneMovxComparto by position. For example, swapping DataDal and
            // DataAl here would send each date under the other's element name, with no error
            // raised on this side.
            this.InvokeAsync("getContrattoFondoPensioneMovxComparto", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        codicesottoProdotto,
                        DataDal,
                        DataAl,
                        infoClient}, this.getContrattoFondoPensioneMovxCompartoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached only through the callback cached in
        /// getContrattoFondoPensioneMovxCompartoOperationCompleted; none of the public methods call
        /// it directly.
        /// </summary>
        private void OngetContrattoFondoPensioneMovxCompartoOperationCompleted(object arg) {
            // When getContrattoFondoPensioneMovxCompartoCompleted is null, the completed call's result and any error are dropped without a
            // trace.
            if ((this.getContrattoFondoPensioneMovxCompartoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on as received, and reading the response out of
                // it is left to getContrattoFondoPensioneMovxCompartoCompletedEventArgs.
                this.getContrattoFondoPensioneMovxCompartoCompleted(this, new getContrattoFondoPensioneMovxCompartoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFondoPensioneMovxAnno", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFondoPensioneMovimentoRes getContrattoFondoPensioneMovxAnno([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string anno, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataDal, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataAl, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Same shape as the comparto query, except that the third value is anno instead of
            // codicesottoProdotto. anno, DataDal and DataAl are sent exactly as given: this side
            // does no parsing or format check, so the caller decides their text.
            object[] results = this.Invoke("getContrattoFondoPensioneMovxAnno", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        anno,
                        DataDal,
                        DataAl,
                        infoClient});
            // Both this and the comparto query cast to ContrattoFondoPensioneMovimentoRes, so one
            // response type serves the two operations; changing one cast means checking the other.
            return ((ContrattoFondoPensioneMovimentoRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoFondoPensioneMovxAnnoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string anno, string DataDal, string DataAl, InfoClient infoClient) {
            // Null userState, as in the other short overloads.
            this.getContrattoFondoPensioneMovxAnnoAsync(chiaveCliente, codiceContratto, anno, DataDal, DataAl, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoFondoPensioneMovxAnnoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string anno, string DataDal, string DataAl, InfoClient infoClient, object userState) {
            if ((this.getContrattoFondoPensioneMovxAnnoOperationCompleted == null)) {
                this.getContrattoFondoPensioneMovxAnnoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFondoPensioneMovxAnnoOperationCompleted);
            }
            // The string here is getContrattoFondoPensioneMovxAnno and not the comparto name.
            // Since both operations take six values, a wrong string would still serialize, but it
            // would send the other SOAPAction and element names.
            this.InvokeAsync("getContrattoFondoPensioneMovxAnno", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        anno,
                        DataDal,
                        DataAl,
                        infoClient}, this.getContrattoFondoPensioneMovxAnnoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does no work beyond repackaging the completion and raising the event. Any exception
        /// thrown by a subscriber leaves this handler on the posting context.
        /// </summary>
        private void OngetContrattoFondoPensioneMovxAnnoOperationCompleted(object arg) {
            // If getContrattoFondoPensioneMovxAnnoCompleted is null, the completion of this call is discarded, including any error it
            // carries.
            if ((this.getContrattoFondoPensioneMovxAnnoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is set when CancelAsync was called with this call's userState before
                // the response arrived; the flag is copied through unchanged.
                this.getContrattoFondoPensioneMovxAnnoCompleted(this, new getContrattoFondoPensioneMovxAnnoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoPolizzaVivaCaratteristiche", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoPolizzaVivaCaratteristicheRes getContrattoPolizzaVivaCaratteristiche([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Only three values go on the wire: the client key, the contract code and infoClient,
            // in that order. Each becomes its own body element, with the namespace set by the
            // XmlElementAttribute on its parameter.
            object[] results = this.Invoke("getContrattoPolizzaVivaCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Invoke builds its deserializer from this method's declared return type, so this cast
            // and the return type in the signature must change together.
            return ((ContrattoPolizzaVivaCaratteristicheRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoPolizzaVivaCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            // Passes null as userState.
            this.getContrattoPolizzaVivaCaratteristicheAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoPolizzaVivaCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoPolizzaVivaCaratteristicheOperationCompleted == null)) {
                // Created lazily like the other callbacks and kept in a field of its own. Each
                // operation needs its own field because each delegate is bound to a different
                // completion handler.
                this.getContrattoPolizzaVivaCaratteristicheOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoPolizzaVivaCaratteristicheOperationCompleted);
            }
            // The userState given here is the same object later returned as UserState, and
            // CancelAsync uses it as the key for cancelling this call.
            this.InvokeAsync("getContrattoPolizzaVivaCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoPolizzaVivaCaratteristicheOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getContrattoPolizzaVivaCaratteristicheCompleted on the context captured when
        /// InvokeAsync was called.
        /// </summary>
        private void OngetContrattoPolizzaVivaCaratteristicheOperationCompleted(object arg) {
            // With getContrattoPolizzaVivaCaratteristicheCompleted null, the result and any error of the call are silently dropped.
            if ((this.getContrattoPolizzaVivaCaratteristicheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoPolizzaVivaCaratteristicheCompleted(this, new getContrattoPolizzaVivaCaratteristicheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getIntestatarioPolizzaViva", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public IntestatarioPolizzaVivaRes getIntestatarioPolizzaViva([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Sends the same three values as the other single-contract lookups. Only the method
            // name string differs, and with it the SOAPAction and the expected response type.
            object[] results = this.Invoke("getIntestatarioPolizzaViva", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // The response element is deserialized as IntestatarioPolizzaVivaRes, as declared by
            // this method's return type.
            return ((IntestatarioPolizzaVivaRes)(results[0]));
        }
        
        /// <remarks/>
        public void getIntestatarioPolizzaVivaAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            // Convenience overload with no userState.
            this.getIntestatarioPolizzaVivaAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getIntestatarioPolizzaVivaAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getIntestatarioPolizzaVivaOperationCompleted == null)) {
                this.getIntestatarioPolizzaVivaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIntestatarioPolizzaVivaOperationCompleted);
            }
            // Sends the same argument order as the blocking getIntestatarioPolizzaViva, whose
            // attributes also govern this asynchronous request.
            this.InvokeAsync("getIntestatarioPolizzaViva", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getIntestatarioPolizzaVivaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in getIntestatarioPolizzaVivaCompletedEventArgs and raises the
        /// event for it.
        /// </summary>
        private void OngetIntestatarioPolizzaVivaOperationCompleted(object arg) {
            // A null getIntestatarioPolizzaVivaCompleted means the completion, and any error it carries, is discarded.
            if ((this.getIntestatarioPolizzaVivaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIntestatarioPolizzaVivaCompleted(this, new getIntestatarioPolizzaVivaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoPolizzaVivaPremi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoPolizzaVivaPremiRes getContrattoPolizzaVivaPremi([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Blocking call with a SOAPAction ending in getContrattoPolizzaVivaPremi; the client
            // key, contract code and infoClient are its only inputs.
            object[] results = this.Invoke("getContrattoPolizzaVivaPremi", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // The first element of the Bare response is the premium result, returned as
            // ContrattoPolizzaVivaPremiRes.
            return ((ContrattoPolizzaVivaPremiRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoPolizzaVivaPremiAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoPolizzaVivaPremiAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoPolizzaVivaPremiAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoPolizzaVivaPremiOperationCompleted == null)) {
                // Bound to OngetContrattoPolizzaVivaPremiOperationCompleted on the first
                // asynchronous call only.
                this.getContrattoPolizzaVivaPremiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoPolizzaVivaPremiOperationCompleted);
            }
            // Errors are not thrown here: any failure of this request is delivered later as Error
            // in getContrattoPolizzaVivaPremiCompleted.
            this.InvokeAsync("getContrattoPolizzaVivaPremi", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoPolizzaVivaPremiOperationCompleted, userState);
        }
        
        private void OngetContrattoPolizzaVivaPremiOperationCompleted(object arg) {
            // When getContrattoPolizzaVivaPremiCompleted is null, the completion is dropped without any report.
            if ((this.getContrattoPolizzaVivaPremiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState passes through unchanged, so a handler can match this completion to
                // the call that started it.
                this.getContrattoPolizzaVivaPremiCompleted(this, new getContrattoPolizzaVivaPremiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoPolizzaVivaMovimento", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoPolizzaVivaMovimentoRes getContrattoPolizzaVivaMovimento([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataDal, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataAl, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Takes a date range as two strings, DataDal then DataAl, between codiceContratto and
            // infoClient. Nothing here checks that the range is ordered or non-empty; whatever the
            // caller passes is sent, and a rejection can only come back from the service as a
            // SoapException.
            object[] results = this.Invoke("getContrattoPolizzaVivaMovimento", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        DataDal,
                        DataAl,
                        infoClient});
            // Cast to ContrattoPolizzaVivaMovimentoRes; a null first element is returned as null.
            return ((ContrattoPolizzaVivaMovimentoRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoPolizzaVivaMovimentoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string DataDal, string DataAl, InfoClient infoClient) {
            // Forwards the date range untouched, with a null userState.
            this.getContrattoPolizzaVivaMovimentoAsync(chiaveCliente, codiceContratto, DataDal, DataAl, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoPolizzaVivaMovimentoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string DataDal, string DataAl, InfoClient infoClient, object userState) {
            if ((this.getContrattoPolizzaVivaMovimentoOperationCompleted == null)) {
                this.getContrattoPolizzaVivaMovimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoPolizzaVivaMovimentoOperationCompleted);
            }
            // Five values, in the same order as the blocking getContrattoPolizzaVivaMovimento,
            // because InvokeAsync pairs them with that method's parameters by position.
            this.InvokeAsync("getContrattoPolizzaVivaMovimento", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        DataDal,
                        DataAl,
                        infoClient}, this.getContrattoPolizzaVivaMovimentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the captured synchronization context once the movement request ends, whether
        /// it succeeded, failed or was cancelled.
        /// </summary>
        private void OngetContrattoPolizzaVivaMovimentoOperationCompleted(object arg) {
            // If getContrattoPolizzaVivaMovimentoCompleted is null, the outcome of the call, error included, is lost.
            if ((this.getContrattoPolizzaVivaMovimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoPolizzaVivaMovimentoCompleted(this, new getContrattoPolizzaVivaMovimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoPolizzaVivaPrestazione", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoPolizzaVivaPrestazioneRes getContrattoPolizzaVivaPrestazione([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Another three-argument lookup, keyed by client key and contract code, with
            // infoClient as the final element.
            object[] results = this.Invoke("getContrattoPolizzaVivaPrestazione", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Returns the single Bare response element as ContrattoPolizzaVivaPrestazioneRes.
            return ((ContrattoPolizzaVivaPrestazioneRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoPolizzaVivaPrestazioneAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoPolizzaVivaPrestazioneAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoPolizzaVivaPrestazioneAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoPolizzaVivaPrestazioneOperationCompleted == null)) {
                // Created on the first asynchronous call and reused afterwards, as for every
                // operation in this class.
                this.getContrattoPolizzaVivaPrestazioneOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoPolizzaVivaPrestazioneOperationCompleted);
            }
            // The request runs in the background; this method returns as soon as it has been
            // started.
            this.InvokeAsync("getContrattoPolizzaVivaPrestazione", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoPolizzaVivaPrestazioneOperationCompleted, userState);
        }
        
        private void OngetContrattoPolizzaVivaPrestazioneOperationCompleted(object arg) {
            // With getContrattoPolizzaVivaPrestazioneCompleted null, the completion and any error are discarded.
            if ((this.getContrattoPolizzaVivaPrestazioneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array, Error, Cancelled flag and UserState are handed to
                // getContrattoPolizzaVivaPrestazioneCompletedEventArgs without inspection.
                this.getContrattoPolizzaVivaPrestazioneCompleted(this, new getContrattoPolizzaVivaPrestazioneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoIndexLinkedCaratteristiche", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoIndexLinkedCaratteristicheRes getContrattoIndexLinkedCaratteristiche([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Same three inputs as the policy characteristics query, but the SOAPAction and
            // response type are those of getContrattoIndexLinkedCaratteristiche.
            object[] results = this.Invoke("getContrattoIndexLinkedCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Cast to ContrattoIndexLinkedCaratteristicheRes, matching the declared return type
            // that Invoke used to read the response.
            return ((ContrattoIndexLinkedCaratteristicheRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoIndexLinkedCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoIndexLinkedCaratteristicheAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoIndexLinkedCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoIndexLinkedCaratteristicheOperationCompleted == null)) {
                this.getContrattoIndexLinkedCaratteristicheOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoIndexLinkedCaratteristicheOperationCompleted);
            }
            // The operation name string must stay equal to the blocking method's name, or
            // InvokeAsync cannot find the SOAP settings for this call.
            this.InvokeAsync("getContrattoIndexLinkedCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoIndexLinkedCaratteristicheOperationCompleted, userState);
        }
        
        private void OngetContrattoIndexLinkedCaratteristicheOperationCompleted(object arg) {
            // A null getContrattoIndexLinkedCaratteristicheCompleted drops the completed call and its error.
            if ((this.getContrattoIndexLinkedCaratteristicheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getContrattoIndexLinkedCaratteristicheCompleted with the client as
                // sender.
                this.getContrattoIndexLinkedCaratteristicheCompleted(this, new getContrattoIndexLinkedCaratteristicheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getIntestatarioIndexLinked", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public IntestatarioIndexLinkedRes getIntestatarioIndexLinked([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Blocking lookup whose result is read as IntestatarioIndexLinkedRes. Faults surface
            // as SoapException, just as for the policy holder query.
            object[] results = this.Invoke("getIntestatarioIndexLinked", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            return ((IntestatarioIndexLinkedRes)(results[0]));
        }
        
        /// <remarks/>
        public void getIntestatarioIndexLinkedAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            // Null userState overload for getIntestatarioIndexLinkedAsync.
            this.getIntestatarioIndexLinkedAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getIntestatarioIndexLinkedAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getIntestatarioIndexLinkedOperationCompleted == null)) {
                this.getIntestatarioIndexLinkedOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIntestatarioIndexLinkedOperationCompleted);
            }
            // Sends client key, contract code and infoClient in that order; userState comes back
            // with the completion.
            this.InvokeAsync("getIntestatarioIndexLinked", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getIntestatarioIndexLinkedOperationCompleted, userState);
        }
        
        private void OngetIntestatarioIndexLinkedOperationCompleted(object arg) {
            // With getIntestatarioIndexLinkedCompleted null, nothing reports this call's outcome.
            if ((this.getIntestatarioIndexLinkedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the framework's completion into
                // getIntestatarioIndexLinkedCompletedEventArgs.
                this.getIntestatarioIndexLinkedCompleted(this, new getIntestatarioIndexLinkedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoIndexLinkedPremi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoIndexLinkedPremiRes getContrattoIndexLinkedPremi([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Blocking request for getContrattoIndexLinkedPremi; it waits up to the client's
            // Timeout for the response.
            object[] results = this.Invoke("getContrattoIndexLinkedPremi", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // The Bare response holds one element, which is returned as
            // ContrattoIndexLinkedPremiRes.
            return ((ContrattoIndexLinkedPremiRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoIndexLinkedPremiAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoIndexLinkedPremiAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoIndexLinkedPremiAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoIndexLinkedPremiOperationCompleted == null)) {
                this.getContrattoIndexLinkedPremiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoIndexLinkedPremiOperationCompleted);
            }
            // Background request; its result, error or cancellation arrives through
            // OngetContrattoIndexLinkedPremiOperationCompleted.
            this.InvokeAsync("getContrattoIndexLinkedPremi", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoIndexLinkedPremiOperationCompleted, userState);
        }
        
        private void OngetContrattoIndexLinkedPremiOperationCompleted(object arg) {
            // A null getContrattoIndexLinkedPremiCompleted discards the completion and any error.
            if ((this.getContrattoIndexLinkedPremiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion on to subscribers of getContrattoIndexLinkedPremiCompleted
                // unchanged.
                this.getContrattoIndexLinkedPremiCompleted(this, new getContrattoIndexLinkedPremiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoIndexLinkedMovimento", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoIndexLinkedMovimentoRes getContrattoIndexLinkedMovimento([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataDal, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataAl, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Like the policy movement query, this takes DataDal and DataAl as plain strings
            // between codiceContratto and infoClient, in that order, and sends them without
            // checking them.
            object[] results = this.Invoke("getContrattoIndexLinkedMovimento", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        DataDal,
                        DataAl,
                        infoClient});
            // Returns the single response element as ContrattoIndexLinkedMovimentoRes; a null
            // element gives null.
            return ((ContrattoIndexLinkedMovimentoRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoIndexLinkedMovimentoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string DataDal, string DataAl, InfoClient infoClient) {
            // Forwards the date range untouched, with userState set to null.
            this.getContrattoIndexLinkedMovimentoAsync(chiaveCliente, codiceContratto, DataDal, DataAl, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoIndexLinkedMovimentoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string DataDal, string DataAl, InfoClient infoClient, object userState) {
            if ((this.getContrattoIndexLinkedMovimentoOperationCompleted == null)) {
                // Bound to OngetContrattoIndexLinkedMovimentoOperationCompleted the first time
                // this operation is started asynchronously on this instance.
                this.getContrattoIndexLinkedMovimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoIndexLinkedMovimentoOperationCompleted);
            }
            // The five values must follow the parameter order of the blocking
            // getContrattoIndexLinkedMovimento, because they are paired with its parameters by
            // position.
            this.InvokeAsync("getContrattoIndexLinkedMovimento", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        DataDal,
                        DataAl,
                        infoClient}, this.getContrattoIndexLinkedMovimentoOperationCompleted, userState);
        }
        
        private void OngetContrattoIndexLinkedMovimentoOperationCompleted(object arg) {
            // With getContrattoIndexLinkedMovimentoCompleted null, the result and any error are dropped.
            if ((this.getContrattoIndexLinkedMovimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getContrattoIndexLinkedMovimentoCompleted on the captured context. Any
                // error travels inside the args rather than being thrown.
                this.getContrattoIndexLinkedMovimentoCompleted(this, new getContrattoIndexLinkedMovimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
