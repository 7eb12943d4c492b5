/*
 * Calls the GlobalPosition service's contract operations, each in a blocking form and in an
 * event-based asynchronous form, through a SoapHttpClientProtocol client. A blocking method packs
 * its arguments into an object array in signature order, hands it to Invoke under its own method
 * name and casts the first result to the response type. An Async method creates the operation's
 * SendOrPostCallback field on first use and starts InvokeAsync with the same name. When the call
 * ends, the matching On...Completed method raises that operation's Completed event. Both forms
 * rely on that name string, so the blocking method and its SOAP attributes must exist for the
 * Async form to work.
 */
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

namespace CalveBex.ixbetia.nac.globalposition
{
    /// <remarks/>


    public partial class GlobalPosition : System.Web.Services.Protocols.SoapHttpClientProtocol {
        

        /// <remarks/>
        public void getContrattoGestioneSaldoAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            // Forwards a null userState to the four-argument overload, so the completion arrives
            // with UserState null and cannot be matched to this call among several pending ones.
            this.getContrattoGestioneSaldoAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoGestioneSaldoAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            // The delegate is built once per client and reused for every later
            // getContrattoGestioneSaldo call. It targets the private handler, not the event, so
            // the event is read only when a call finishes and subscribers added after the start
            // still get the result.
            if ((this.getContrattoGestioneSaldoOperationCompleted == null)) {
                // SendOrPostCallback is the delegate shape through which the asynchronous
                // machinery posts completions; it takes a single object argument.
                this.getContrattoGestioneSaldoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoGestioneSaldoOperationCompleted);
            }
            // InvokeAsync returns at once. The request runs in the background, and any failure, a
            // SOAP fault included, comes back later in the completion's Error instead of being
            // thrown here. The name string must equal the client method that carries the SOAP
            // attributes, because the action and message shape are read from that method.
            this.InvokeAsync("getContrattoGestioneSaldo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoGestioneSaldoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the SynchronizationContext captured when InvokeAsync started, so in a UI
        /// application it executes on the thread that began the call.
        /// </summary>
        private void OngetContrattoGestioneSaldoOperationCompleted(object arg) {
            // With no subscriber the finished call is dropped silently, errors included.
            if ((this.getContrattoGestioneSaldoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and the caller's userState are passed on unchanged in
                // the operation's own event-args type, with this client as sender.
                this.getContrattoGestioneSaldoCompleted(this, new getContrattoGestioneSaldoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoGestioneSaldoComparto", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoGestioneSaldoCompartoRes getContrattoGestioneSaldoComparto([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] bool attivo, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Blocks until the reply arrives or the client's Timeout elapses, and throws
            // SoapException when the service answers with a fault. The array order chiaveCliente,
            // codiceContratto, attivo, infoClient must follow the signature, because Invoke
            // matches values to this method's parameters by position. In the Bare style each value
            // becomes its own element in the GlobalPosition namespace, directly under the SOAP
            // body.
            object[] results = this.Invoke("getContrattoGestioneSaldoComparto", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        attivo,
                        infoClient});
            // A Bare reply with no out parameters yields a one-element array, so the response
            // object is results[0].
            return ((ContrattoGestioneSaldoCompartoRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoGestioneSaldoCompartoAsync(ChiaveCliente chiaveCliente, string codiceContratto, bool attivo, InfoClient infoClient) {
            // attivo is a bool, so it is always serialized as true or false and cannot be left out
            // of the request.
            this.getContrattoGestioneSaldoCompartoAsync(chiaveCliente, codiceContratto, attivo, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoGestioneSaldoCompartoAsync(ChiaveCliente chiaveCliente, string codiceContratto, bool attivo, InfoClient infoClient, object userState) {
            // Same lazy set-up as above, but with the Comparto field and handler; each operation
            // keeps its own pair, so calls to different operations can be pending on one client at
            // the same time.
            if ((this.getContrattoGestioneSaldoCompartoOperationCompleted == null)) {
                this.getContrattoGestioneSaldoCompartoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoGestioneSaldoCompartoOperationCompleted);
            }
            // The four values keep the blocking method's order, since InvokeAsync serializes them
            // against the same getContrattoGestioneSaldoComparto parameters.
            this.InvokeAsync("getContrattoGestioneSaldoComparto", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        attivo,
                        infoClient}, this.getContrattoGestioneSaldoCompartoOperationCompleted, userState);
        }
        
        private void OngetContrattoGestioneSaldoCompartoOperationCompleted(object arg) {
            // A failed or cancelled call still raises the event, so a subscriber checks Error and
            // Cancelled before using Results.
            if ((this.getContrattoGestioneSaldoCompartoCompleted != null)) {
                // The cast holds because InvokeAsync posts an InvokeCompletedEventArgs to the
                // callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoGestioneSaldoCompartoCompleted(this, new getContrattoGestioneSaldoCompartoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoGestioneMovimento", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoGestioneMovimentoRes getContrattoGestioneMovimento([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataDal, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataAl, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // DataDal and DataAl go through as plain strings, neither parsed nor formatted here,
            // so the caller must supply the form the service expects; both are strings, so
            // swapping them compiles without complaint.
            object[] results = this.Invoke("getContrattoGestioneMovimento", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        DataDal,
                        DataAl,
                        infoClient});
            return ((ContrattoGestioneMovimentoRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoGestioneMovimentoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string DataDal, string DataAl, InfoClient infoClient) {
            // Passes all five arguments plus a null userState to the six-parameter overload.
            this.getContrattoGestioneMovimentoAsync(chiaveCliente, codiceContratto, DataDal, DataAl, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoGestioneMovimentoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string DataDal, string DataAl, InfoClient infoClient, object userState) {
            // Runs before every asynchronous movement call, but only the first call finds the
            // field null.
            if ((this.getContrattoGestioneMovimentoOperationCompleted == null)) {
                // A client that makes only blocking calls never allocates this delegate.
                this.getContrattoGestioneMovimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoGestioneMovimentoOperationCompleted);
            }
            // Five values in the same order as getContrattoGestioneMovimento: chiaveCliente,
            // codiceContratto, DataDal, DataAl, infoClient.
            this.InvokeAsync("getContrattoGestioneMovimento", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        DataDal,
                        DataAl,
                        infoClient}, this.getContrattoGestioneMovimentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives what InvokeAsync posts, which is an InvokeCompletedEventArgs, hence the cast
        /// without a type check.
        /// </summary>
        private void OngetContrattoGestioneMovimentoOperationCompleted(object arg) {
            if ((this.getContrattoGestioneMovimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only for getContrattoGestioneMovimento; a handler on another operation's
                // event never sees these results.
                this.getContrattoGestioneMovimentoCompleted(this, new getContrattoGestioneMovimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoVitazzurraCCCaratteristiche", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoVitazzurraCCCaratteristicheRes getContrattoVitazzurraCCCaratteristiche([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Invoke posts to the client's Url, so every operation in this class reaches whatever
            // endpoint was set before the call. Most operations from here on send the same three
            // values in the same order: the ChiaveCliente, the contract code and the InfoClient.
            object[] results = this.Invoke("getContrattoVitazzurraCCCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Returns the deserialized reply as ContrattoVitazzurraCCCaratteristicheRes; nothing
            // in this client inspects its content.
            return ((ContrattoVitazzurraCCCaratteristicheRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoVitazzurraCCCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoVitazzurraCCCaratteristicheAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoVitazzurraCCCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            // Test-then-create runs without a lock, but the field only ever holds a delegate to
            // the same handler, so whichever assignment is kept behaves the same.
            if ((this.getContrattoVitazzurraCCCaratteristicheOperationCompleted == null)) {
                this.getContrattoVitazzurraCCCaratteristicheOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoVitazzurraCCCaratteristicheOperationCompleted);
            }
            this.InvokeAsync("getContrattoVitazzurraCCCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoVitazzurraCCCaratteristicheOperationCompleted, userState);
        }
        
        private void OngetContrattoVitazzurraCCCaratteristicheOperationCompleted(object arg) {
            if ((this.getContrattoVitazzurraCCCaratteristicheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoVitazzurraCCCaratteristicheCompleted(this, new getContrattoVitazzurraCCCaratteristicheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getIntestatarioVitazzurraCC", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public IntestatarioVitazzurraCCRes getIntestatarioVitazzurraCC([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // ChiaveCliente's potenzialeClienteNAC is a bool and InfoClient's
            // versioneDatabaseSIMPB an int, so both are always sent, as false and 0 when the
            // caller never sets them; the string members of both can be null.
            object[] results = this.Invoke("getIntestatarioVitazzurraCC", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Response types such as ContrattoUnitLinkedSaldoRes carry an InfoServer whose errors
            // hold Errore entries with codiceErrore and messaggioPerUtenteFinale. Invoke does not
            // look inside the payload, so such errors reach the caller as data, not as exceptions.
            return ((IntestatarioVitazzurraCCRes)(results[0]));
        }
        
        /// <remarks/>
        public void getIntestatarioVitazzurraCCAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            // Null userState again: two pending Intestatario calls started this way cannot be told
            // apart in their completions.
            this.getIntestatarioVitazzurraCCAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getIntestatarioVitazzurraCCAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            // This delegate field belongs to this operation only: a pending Intestatario call and
            // a pending Premi call use different delegates and different events.
            if ((this.getIntestatarioVitazzurraCCOperationCompleted == null)) {
                this.getIntestatarioVitazzurraCCOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIntestatarioVitazzurraCCOperationCompleted);
            }
            // Same three values, in the same order, as the blocking getIntestatarioVitazzurraCC.
            this.InvokeAsync("getIntestatarioVitazzurraCC", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getIntestatarioVitazzurraCCOperationCompleted, userState);
        }
        
        private void OngetIntestatarioVitazzurraCCOperationCompleted(object arg) {
            if ((this.getIntestatarioVitazzurraCCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIntestatarioVitazzurraCCCompleted(this, new getIntestatarioVitazzurraCCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoVitazzurraCCPremi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoVitazzurraCCPremiRes getContrattoVitazzurraCCPremi([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // The values go in the ChiaveCliente, codiceContratto, InfoClient order; the SOAP
            // action sent with them comes from this method's SoapDocumentMethod attribute, which
            // ends in getContrattoVitazzurraCCPremi.
            object[] results = this.Invoke("getContrattoVitazzurraCCPremi", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            return ((ContrattoVitazzurraCCPremiRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoVitazzurraCCPremiAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoVitazzurraCCPremiAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoVitazzurraCCPremiAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoVitazzurraCCPremiOperationCompleted == null)) {
                this.getContrattoVitazzurraCCPremiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoVitazzurraCCPremiOperationCompleted);
            }
            this.InvokeAsync("getContrattoVitazzurraCCPremi", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoVitazzurraCCPremiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Cancelled is true when the call was stopped with CancelAsync for this call's userState,
        /// which is passed back here so handlers can tell which call ended.
        /// </summary>
        private void OngetContrattoVitazzurraCCPremiOperationCompleted(object arg) {
            if ((this.getContrattoVitazzurraCCPremiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoVitazzurraCCPremiCompleted(this, new getContrattoVitazzurraCCPremiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoVitazzurraCCMovimento", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoVitazzurraCCMovimentoRes getContrattoVitazzurraCCMovimento([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataDal, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataAl, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // The movement query for this contract type also takes DataDal and DataAl as unchanged
            // strings, placed between the contract code and the InfoClient.
            object[] results = this.Invoke("getContrattoVitazzurraCCMovimento", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        DataDal,
                        DataAl,
                        infoClient});
            return ((ContrattoVitazzurraCCMovimentoRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoVitazzurraCCMovimentoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string DataDal, string DataAl, InfoClient infoClient) {
            this.getContrattoVitazzurraCCMovimentoAsync(chiaveCliente, codiceContratto, DataDal, DataAl, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoVitazzurraCCMovimentoAsync(ChiaveCliente chiaveCliente, string codiceContratto, string DataDal, string DataAl, InfoClient infoClient, object userState) {
            // A second asynchronous call of this operation made while one is pending shares the
            // delegate; the userState is what keeps their completions apart.
            if ((this.getContrattoVitazzurraCCMovimentoOperationCompleted == null)) {
                this.getContrattoVitazzurraCCMovimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoVitazzurraCCMovimentoOperationCompleted);
            }
            // DataDal and DataAl are both strings, so a swapped pair here would still serialize
            // and would just send the wrong range.
            this.InvokeAsync("getContrattoVitazzurraCCMovimento", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        DataDal,
                        DataAl,
                        infoClient}, this.getContrattoVitazzurraCCMovimentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// When the call succeeded, Results holds the deserialized
        /// ContrattoVitazzurraCCMovimentoRes at index 0.
        /// </summary>
        private void OngetContrattoVitazzurraCCMovimentoOperationCompleted(object arg) {
            if ((this.getContrattoVitazzurraCCMovimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoVitazzurraCCMovimentoCompleted(this, new getContrattoVitazzurraCCMovimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoVitazzurraCCPrestazione", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoVitazzurraCCPrestazioneRes getContrattoVitazzurraCCPrestazione([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Blocking call limited by the client's Timeout; running out of time surfaces as a
            // WebException rather than a SOAP fault.
            object[] results = this.Invoke("getContrattoVitazzurraCCPrestazione", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            return ((ContrattoVitazzurraCCPrestazioneRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoVitazzurraCCPrestazioneAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoVitazzurraCCPrestazioneAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoVitazzurraCCPrestazioneAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            // The first asynchronous Prestazione call builds the delegate; later calls, on any
            // thread, reuse it.
            if ((this.getContrattoVitazzurraCCPrestazioneOperationCompleted == null)) {
                this.getContrattoVitazzurraCCPrestazioneOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoVitazzurraCCPrestazioneOperationCompleted);
            }
            this.InvokeAsync("getContrattoVitazzurraCCPrestazione", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoVitazzurraCCPrestazioneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getContrattoVitazzurraCCPrestazioneCompleted with the same four pieces of state
        /// as every other handler in this class.
        /// </summary>
        private void OngetContrattoVitazzurraCCPrestazioneOperationCompleted(object arg) {
            if ((this.getContrattoVitazzurraCCPrestazioneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoVitazzurraCCPrestazioneCompleted(this, new getContrattoVitazzurraCCPrestazioneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoProtezioneCaratteristiche", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoProtezioneCaratteristicheRes getContrattoProtezioneCaratteristiche([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // The Protezione operations send the same client key, contract code and InfoClient
            // trio; only the name string and the cast type change.
            object[] results = this.Invoke("getContrattoProtezioneCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            return ((ContrattoProtezioneCaratteristicheRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoProtezioneCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoProtezioneCaratteristicheAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoProtezioneCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            // Each Protezione operation has its own delegate field, so subscribers to one never
            // receive the other's completions.
            if ((this.getContrattoProtezioneCaratteristicheOperationCompleted == null)) {
                this.getContrattoProtezioneCaratteristicheOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoProtezioneCaratteristicheOperationCompleted);
            }
            this.InvokeAsync("getContrattoProtezioneCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoProtezioneCaratteristicheOperationCompleted, userState);
        }
        
        /// <summary>
        /// An exception thrown by a subscriber of this event propagates on the thread that runs the
        /// handler, not back to the caller of the Async method, which has already returned.
        /// </summary>
        private void OngetContrattoProtezioneCaratteristicheOperationCompleted(object arg) {
            if ((this.getContrattoProtezioneCaratteristicheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoProtezioneCaratteristicheCompleted(this, new getContrattoProtezioneCaratteristicheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoProtezioneCopertura", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoProtezioneCoperturaRes getContrattoProtezioneCopertura([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Invoke's name argument must equal this method's name exactly; renaming
            // getContrattoProtezioneCopertura without changing the string makes the call fail at
            // run time.
            object[] results = this.Invoke("getContrattoProtezioneCopertura", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            return ((ContrattoProtezioneCoperturaRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoProtezioneCoperturaAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoProtezioneCoperturaAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoProtezioneCoperturaAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoProtezioneCoperturaOperationCompleted == null)) {
                this.getContrattoProtezioneCoperturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoProtezioneCoperturaOperationCompleted);
            }
            // The Copertura delegate is passed as InvokeAsync's callback, so completion lands in
            // OngetContrattoProtezioneCoperturaOperationCompleted.
            this.InvokeAsync("getContrattoProtezioneCopertura", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoProtezioneCoperturaOperationCompleted, userState);
        }
        
        private void OngetContrattoProtezioneCoperturaOperationCompleted(object arg) {
            if ((this.getContrattoProtezioneCoperturaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoProtezioneCoperturaCompleted(this, new getContrattoProtezioneCoperturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFondoPensioneCaratteristiche", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFondoPensioneCaratteristicheRes getContrattoFondoPensioneCaratteristiche([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // The FondoPensione operations keep the same three-value request; each response is
            // read from the element named by this method's return attribute, in the GlobalPosition
            // namespace.
            object[] results = this.Invoke("getContrattoFondoPensioneCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            return ((ContrattoFondoPensioneCaratteristicheRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoFondoPensioneCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            this.getContrattoFondoPensioneCaratteristicheAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoFondoPensioneCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            // The delegate here targets
            // OngetContrattoFondoPensioneCaratteristicheOperationCompleted, so this operation
            // never shares completion routing with the Saldo operation below.
            if ((this.getContrattoFondoPensioneCaratteristicheOperationCompleted == null)) {
                this.getContrattoFondoPensioneCaratteristicheOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFondoPensioneCaratteristicheOperationCompleted);
            }
            this.InvokeAsync("getContrattoFondoPensioneCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoFondoPensioneCaratteristicheOperationCompleted, userState);
        }
        
        private void OngetContrattoFondoPensioneCaratteristicheOperationCompleted(object arg) {
            if ((this.getContrattoFondoPensioneCaratteristicheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoFondoPensioneCaratteristicheCompleted(this, new getContrattoFondoPensioneCaratteristicheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFondoPensioneSaldo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFondoPensioneSaldoRes getContrattoFondoPensioneSaldo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Called the same way as getContrattoFondoPensioneCaratteristiche; only the operation
            // name, the SOAP action and the response type cast below differ.
            object[] results = this.Invoke("getContrattoFondoPensioneSaldo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            return ((ContrattoFondoPensioneSaldoRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoFondoPensioneSaldoAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            // Null userState, like the other short overloads.
            this.getContrattoFondoPensioneSaldoAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoFondoPensioneSaldoAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            if ((this.getContrattoFondoPensioneSaldoOperationCompleted == null)) {
                this.getContrattoFondoPensioneSaldoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFondoPensioneSaldoOperationCompleted);
            }
            // The same three values, in the same order, that the blocking
            // getContrattoFondoPensioneSaldo sends.
            this.InvokeAsync("getContrattoFondoPensioneSaldo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoFondoPensioneSaldoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Saldo completions for the FondoPensione contract; a handler checks Error first, because
        /// a failed call still arrives here.
        /// </summary>
        private void OngetContrattoFondoPensioneSaldoOperationCompleted(object arg) {
            if ((this.getContrattoFondoPensioneSaldoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContrattoFondoPensioneSaldoCompleted(this, new getContrattoFondoPensioneSaldoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFondoPensioneVersAnno", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFondoPensioneVersAnnoRes getContrattoFondoPensioneVersAnno([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Blocking form of getContrattoFondoPensioneVersAnno; its argument order and its
            // one-element result follow the same rules as the other three-value operations.
            object[] results = this.Invoke("getContrattoFondoPensioneVersAnno", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            return ((ContrattoFondoPensioneVersAnnoRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoFondoPensioneVersAnnoAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            // Starts the asynchronous getContrattoFondoPensioneVersAnno call with a null
            // userState; its completion is reported through that operation's Completed event.
            this.getContrattoFondoPensioneVersAnnoAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
    }
}
