/*
 * Calls remote SOAP operations for a customer key in two forms for each operation. The blocking
 * form passes the operation name and an argument array to Invoke and casts the first element it
 * returns. The Async overloads start InvokeAsync with a completion callback that is created on
 * first use and cached in a field. That callback turns the InvokeCompletedEventArgs into a typed
 * completion event that carries the result, error, cancellation flag and the caller's userState.
 * Nine further events keep their subscribers in private delegate fields, which their add and
 * remove accessors replace with a lock-free compare-and-swap loop instead of a lock.
 */
namespace CalveBex.ixbetia.nac.globalposition {
    public partial class GlobalPosition {
        
        /// <summary>
        /// Backing store for getContrattoFPPensioneSaldoCompleted. It is null while nobody is
        /// subscribed; otherwise it holds an immutable multicast delegate that the accessors
        /// replace as a whole and never edit in place.
        /// </summary>
        private getContrattoFPPensioneSaldoCompletedEventHandler getContrattoFPPensioneSaldoCompletedHandlers;
        
        /// <summary>
        /// Subscriber list for getContrattoSintesiperClienteFASE1Completed. Its accessors change it
        /// only through an atomic compare-and-swap.
        /// </summary>
        private getContrattoSintesiperClienteFASE1CompletedEventHandler getContrattoSintesiperClienteFASE1CompletedHandlers;
        
        /// <summary>
        /// Subscriber list for getContrattoUnitLinkedSaldoCompleted. Null means no handlers are
        /// attached.
        /// </summary>
        private getContrattoUnitLinkedSaldoCompletedEventHandler getContrattoUnitLinkedSaldoCompletedHandlers;
        
        /// <summary>
        /// Subscriber list for getContrattoGestioneCaratteristicheContenitoreCompleted. Its
        /// accessors swap it atomically, one whole delegate for another.
        /// </summary>
        private getContrattoGestioneCaratteristicheContenitoreCompletedEventHandler getContrattoGestioneCaratteristicheContenitoreCompletedHandlers;
        
        /// <summary>
        /// Subscriber list for getContrattoGestioneSaldoContenitoreCompleted. It has the same
        /// null-means-empty rule as the other handler fields.
        /// </summary>
        private getContrattoGestioneSaldoContenitoreCompletedEventHandler getContrattoGestioneSaldoContenitoreCompletedHandlers;
        
        /// <summary>
        /// Subscriber list for getContrattoGestioneSaldoCompartoContenitoreCompleted. Each event
        /// has its own field, so updates to one never contend with updates to another.
        /// </summary>
        private getContrattoGestioneSaldoCompartoContenitoreCompletedEventHandler getContrattoGestioneSaldoCompartoContenitoreCompletedHandlers;
        
        /// <summary>
        /// Subscriber list for getPartiteViaggiantiInvCompleted.
        /// </summary>
        private getPartiteViaggiantiInvCompletedEventHandler getPartiteViaggiantiInvCompletedHandlers;
        
        /// <summary>
        /// Subscriber list for getPartiteViaggiantiDisInvCompleted.
        /// </summary>
        private getPartiteViaggiantiDisInvCompletedEventHandler getPartiteViaggiantiDisInvCompletedHandlers;
        
        /// <summary>
        /// Subscriber list for getPartiteViaggiantiCompletedEventHandler subscribers of
        /// getPartiteViaggiantiCompleted.
        /// </summary>
        private getPartiteViaggiantiCompletedEventHandler getPartiteViaggiantiCompletedHandlers;
        
        /// <remarks/>
        public event getContrattoFPPensioneSaldoCompletedEventHandler getContrattoFPPensioneSaldoCompleted {
            add {
                // Takes a snapshot of the current list without a lock. If another thread changes
                // the field before the swap, the loop notices and starts again from the newer
                // value.
                getContrattoFPPensioneSaldoCompletedEventHandler handler = this.getContrattoFPPensioneSaldoCompletedHandlers;
                getContrattoFPPensioneSaldoCompletedEventHandler eventHandler;
                do {
                    // eventHandler is the value this pass expects to still find in the field when
                    // it tries to publish.
                    eventHandler = handler;
                    // Delegate.Combine never alters eventHandler; it builds a new list with value
                    // appended. When the field is null the result is value itself. Subscribing the
                    // same handler twice makes it run twice for each raise.
                    getContrattoFPPensioneSaldoCompletedEventHandler newHandler = ((getContrattoFPPensioneSaldoCompletedEventHandler)(System.Delegate.Combine(eventHandler, value)));
                    // CompareExchange stores newHandler only if the field still holds
                    // eventHandler, and it returns what it found. For example, this thread reads
                    // null and another thread subscribes h2 first, so the call returns h2. Because
                    // h2 is not null the loop runs again and combines onto h2, which gives h2
                    // followed by this handler.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getContrattoFPPensioneSaldoCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
            remove {
            	// The unsubscribe loop starts the same way as subscribe. After this single read,
            	// the field is refreshed only from the CompareExchange result.
            	getContrattoFPPensioneSaldoCompletedEventHandler handler = this.getContrattoFPPensioneSaldoCompletedHandlers;
            	getContrattoFPPensioneSaldoCompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // Delegate.Remove drops the last occurrence of value, so a handler added twice
                    // needs two removals. Removing the only handler yields null, which returns the
                    // field to its no-subscriber state.
                    getContrattoFPPensioneSaldoCompletedEventHandler newHandler = ((getContrattoFPPensioneSaldoCompletedEventHandler)(System.Delegate.Remove(eventHandler, value)));
                    // Publishes the shorter list only if no other add or remove landed since the
                    // snapshot. Otherwise handler receives the newer list and the removal is
                    // computed again from it.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getContrattoFPPensioneSaldoCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
        }

        /// <remarks/>
        public event getContrattoSintesiperClienteFASE1CompletedEventHandler getContrattoSintesiperClienteFASE1Completed {
            // Same compare-and-swap subscribe pattern as above, applied to getContrattoSintesiperClienteFASE1CompletedHandlers.
            add {
            	// The snapshot does not need to be fresh. A stale value only makes the first
            	// CompareExchange fail, which costs one more pass through the loop.
            	getContrattoSintesiperClienteFASE1CompletedEventHandler handler = this.getContrattoSintesiperClienteFASE1CompletedHandlers;
            	getContrattoSintesiperClienteFASE1CompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // For example, with the field holding h1 and value h2, Combine returns a new
                    // delegate that invokes h1 then h2. The h1 object itself stays unchanged for
                    // any raise already under way.
                    getContrattoSintesiperClienteFASE1CompletedEventHandler newHandler = ((getContrattoSintesiperClienteFASE1CompletedEventHandler)(System.Delegate.Combine(eventHandler, value)));
                    // The loop ends when the returned reference equals the expected one, because
                    // that means the exchange actually stored newHandler.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getContrattoSintesiperClienteFASE1CompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
            // Same compare-and-swap unsubscribe pattern, applied to getContrattoSintesiperClienteFASE1CompletedHandlers. Removing an absent handler
            // leaves the list unchanged.
            remove {
            	// Unsubscribing reads the same field the add accessor writes, so adds and removes
            	// on this event are ordered by the one atomic exchange.
            	getContrattoSintesiperClienteFASE1CompletedEventHandler handler = this.getContrattoSintesiperClienteFASE1CompletedHandlers;
            	getContrattoSintesiperClienteFASE1CompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // For example, the list h1, h2, h1 with value h1 becomes h1, h2, because
                    // Remove matches from the end of the list.
                    getContrattoSintesiperClienteFASE1CompletedEventHandler newHandler = ((getContrattoSintesiperClienteFASE1CompletedEventHandler)(System.Delegate.Remove(eventHandler, value)));
                    // A failed exchange leaves the field as the other thread left it. Nothing from
                    // this attempt is kept, and the next pass works from the returned value.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getContrattoSintesiperClienteFASE1CompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
        }
        
        /// <remarks/>
        public event getContrattoUnitLinkedSaldoCompletedEventHandler getContrattoUnitLinkedSaldoCompleted {
            // Compare-and-swap subscribe on getContrattoUnitLinkedSaldoCompletedHandlers. Combine builds a new list so handlers being raised
            // are not disturbed.
            add {
            	// Starting point for the loop. The comparisons below test reference identity, not
            	// delegate equality.
            	getContrattoUnitLinkedSaldoCompletedEventHandler handler = this.getContrattoUnitLinkedSaldoCompletedHandlers;
            	getContrattoUnitLinkedSaldoCompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // If value is null, Combine returns the existing list unchanged. The exchange
                    // then writes back the same reference, and the subscriber list stays as it
                    // was.
                    getContrattoUnitLinkedSaldoCompletedEventHandler newHandler = ((getContrattoUnitLinkedSaldoCompletedEventHandler)(System.Delegate.Combine(eventHandler, value)));
                    // Testing references matters here. Combine yields a fresh object whenever both
                    // sides are non-null, so lists that look alike but were built by different
                    // threads are still told apart.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getContrattoUnitLinkedSaldoCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
            // Compare-and-swap unsubscribe on getContrattoUnitLinkedSaldoCompletedHandlers. This retries whenever another thread changed the
            // list between the read and the swap.
            remove {
            	// Snapshot for the unsubscribe loop. If the field is null, Remove on it returns
            	// null and the exchange writes null back.
            	getContrattoUnitLinkedSaldoCompletedEventHandler handler = this.getContrattoUnitLinkedSaldoCompletedHandlers;
            	getContrattoUnitLinkedSaldoCompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // Delegate.Remove with a null value returns the current list, so unsubscribing
                    // null changes nothing.
                    getContrattoUnitLinkedSaldoCompletedEventHandler newHandler = ((getContrattoUnitLinkedSaldoCompletedEventHandler)(System.Delegate.Remove(eventHandler, value)));
                    // Each retry starts from the value CompareExchange just returned rather than
                    // reading the field again.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getContrattoUnitLinkedSaldoCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
        }
        
        /// <remarks/>
        public event getContrattoGestioneCaratteristicheContenitoreCompletedEventHandler getContrattoGestioneCaratteristicheContenitoreCompleted {
            // Compare-and-swap subscribe on getContrattoGestioneCaratteristicheContenitoreCompletedHandlers. Same retry rule as the other events.
            add {
            	// This loop repeats only while other threads keep changing this same field. Each
            	// pass does one Combine and one atomic exchange.
            	getContrattoGestioneCaratteristicheContenitoreCompletedEventHandler handler = this.getContrattoGestioneCaratteristicheContenitoreCompletedHandlers;
            	getContrattoGestioneCaratteristicheContenitoreCompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // The cast back to the event's delegate type is needed because Combine returns
                    // the base Delegate type. Both operands already have this type, so the cast
                    // holds.
                    getContrattoGestioneCaratteristicheContenitoreCompletedEventHandler newHandler = ((getContrattoGestioneCaratteristicheContenitoreCompletedEventHandler)(System.Delegate.Combine(eventHandler, value)));
                    // Publishes the combined list only if the snapshot is still current.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getContrattoGestioneCaratteristicheContenitoreCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
            // Compare-and-swap unsubscribe on getContrattoGestioneCaratteristicheContenitoreCompletedHandlers. Same retry rule as the other events.
            remove {
            	// Unsubscribe snapshot for
            	// getContrattoGestioneCaratteristicheContenitoreCompletedHandlers.
            	getContrattoGestioneCaratteristicheContenitoreCompletedEventHandler handler = this.getContrattoGestioneCaratteristicheContenitoreCompletedHandlers;
            	getContrattoGestioneCaratteristicheContenitoreCompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // The result is null when value was the only subscriber, which leaves the
                    // event with no handlers.
                    getContrattoGestioneCaratteristicheContenitoreCompletedEventHandler newHandler = ((getContrattoGestioneCaratteristicheContenitoreCompletedEventHandler)(System.Delegate.Remove(eventHandler, value)));
                    // On a mismatch the returned list becomes the next expected value.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getContrattoGestioneCaratteristicheContenitoreCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
        }
        
        /// <remarks/>
        public event getContrattoGestioneSaldoContenitoreCompletedEventHandler getContrattoGestioneSaldoContenitoreCompleted {
            // Compare-and-swap subscribe on getContrattoGestioneSaldoContenitoreCompletedHandlers.
            add {
            	// Seeds the subscribe loop with the list currently stored in the field.
            	getContrattoGestioneSaldoContenitoreCompletedEventHandler handler = this.getContrattoGestioneSaldoContenitoreCompletedHandlers;
            	getContrattoGestioneSaldoContenitoreCompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // For example, a null field with value h gives h itself, and a field holding h
                    // with value h gives a two-entry list that invokes h twice.
                    getContrattoGestioneSaldoContenitoreCompletedEventHandler newHandler = ((getContrattoGestioneSaldoContenitoreCompletedEventHandler)(System.Delegate.Combine(eventHandler, value)));
                    // Success is judged by the returned reference: if it equals eventHandler,
                    // newHandler is now stored.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getContrattoGestioneSaldoContenitoreCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
            // Compare-and-swap unsubscribe on getContrattoGestioneSaldoContenitoreCompletedHandlers.
            remove {
            	// Unsubscribe snapshot. It uses the same field as the add accessor above.
            	getContrattoGestioneSaldoContenitoreCompletedEventHandler handler = this.getContrattoGestioneSaldoContenitoreCompletedHandlers;
            	getContrattoGestioneSaldoContenitoreCompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // For example, a field holding h with value h makes Remove return null, so the
                    // event is back to having no subscribers.
                    getContrattoGestioneSaldoContenitoreCompletedEventHandler newHandler = ((getContrattoGestioneSaldoContenitoreCompletedEventHandler)(System.Delegate.Remove(eventHandler, value)));
                    // On a conflict the freshly returned list becomes the next expected value, so
                    // the removal is never applied to a list that is no longer current.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getContrattoGestioneSaldoContenitoreCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
        }
        
        /// <remarks/>
        public event getContrattoGestioneSaldoCompartoContenitoreCompletedEventHandler getContrattoGestioneSaldoCompartoContenitoreCompleted {
            // Compare-and-swap subscribe on getContrattoGestioneSaldoCompartoContenitoreCompletedHandlers.
            add {
            	// The same lock-free subscribe works only on
            	// getContrattoGestioneSaldoCompartoContenitoreCompletedHandlers, so contention on
            	// other events never delays it.
            	getContrattoGestioneSaldoCompartoContenitoreCompletedEventHandler handler = this.getContrattoGestioneSaldoCompartoContenitoreCompletedHandlers;
            	getContrattoGestioneSaldoCompartoContenitoreCompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // Builds the candidate list without touching the published one. Readers
                    // holding the old list keep a consistent view.
                    getContrattoGestioneSaldoCompartoContenitoreCompletedEventHandler newHandler = ((getContrattoGestioneSaldoCompartoContenitoreCompletedEventHandler)(System.Delegate.Combine(eventHandler, value)));
                    // Stores the candidate only when the field still holds the snapshot.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getContrattoGestioneSaldoCompartoContenitoreCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
            // Compare-and-swap unsubscribe on getContrattoGestioneSaldoCompartoContenitoreCompletedHandlers.
            remove {
            	// Snapshot for removal from
            	// getContrattoGestioneSaldoCompartoContenitoreCompletedHandlers.
            	getContrattoGestioneSaldoCompartoContenitoreCompletedEventHandler handler = this.getContrattoGestioneSaldoCompartoContenitoreCompletedHandlers;
            	getContrattoGestioneSaldoCompartoContenitoreCompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // Removes the last matching entry. An empty result becomes null rather than an
                    // empty delegate.
                    getContrattoGestioneSaldoCompartoContenitoreCompletedEventHandler newHandler = ((getContrattoGestioneSaldoCompartoContenitoreCompletedEventHandler)(System.Delegate.Remove(eventHandler, value)));
                    // If another thread got in first, this returns that thread's list, and the
                    // loop repeats with it.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getContrattoGestioneSaldoCompartoContenitoreCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
        }
        
        /// <remarks/>
        public event getPartiteViaggiantiInvCompletedEventHandler getPartiteViaggiantiInvCompleted {
            // Compare-and-swap subscribe on getPartiteViaggiantiInvCompletedHandlers.
            add {
            	// Snapshot of getPartiteViaggiantiInvCompletedHandlers for the subscribe loop.
            	getPartiteViaggiantiInvCompletedEventHandler handler = this.getPartiteViaggiantiInvCompletedHandlers;
            	getPartiteViaggiantiInvCompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // Appends value to a copy of the list. Subscribing the same delegate again
                    // adds a second entry rather than being ignored.
                    getPartiteViaggiantiInvCompletedEventHandler newHandler = ((getPartiteViaggiantiInvCompletedEventHandler)(System.Delegate.Combine(eventHandler, value)));
                    // A single atomic step both checks that the snapshot is current and publishes
                    // the new list.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getPartiteViaggiantiInvCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
            // Compare-and-swap unsubscribe on getPartiteViaggiantiInvCompletedHandlers.
            remove {
            	// Snapshot of getPartiteViaggiantiInvCompletedHandlers for the unsubscribe loop.
            	getPartiteViaggiantiInvCompletedEventHandler handler = this.getPartiteViaggiantiInvCompletedHandlers;
            	getPartiteViaggiantiInvCompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // Computes the list without value's last occurrence. If value is absent, the
                    // result is the same list.
                    getPartiteViaggiantiInvCompletedEventHandler newHandler = ((getPartiteViaggiantiInvCompletedEventHandler)(System.Delegate.Remove(eventHandler, value)));
                    // Publishes only over the exact snapshot; otherwise it retries with the list
                    // now stored.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getPartiteViaggiantiInvCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
        }
        
        /// <remarks/>
        public event getPartiteViaggiantiDisInvCompletedEventHandler getPartiteViaggiantiDisInvCompleted {
            // Compare-and-swap subscribe on getPartiteViaggiantiDisInvCompletedHandlers.
            add {
            	// Snapshot of getPartiteViaggiantiDisInvCompletedHandlers to start subscribing.
            	getPartiteViaggiantiDisInvCompletedEventHandler handler = this.getPartiteViaggiantiDisInvCompletedHandlers;
            	getPartiteViaggiantiDisInvCompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // A new list object is built on every pass, so work from a failed pass is
                    // simply discarded.
                    getPartiteViaggiantiDisInvCompletedEventHandler newHandler = ((getPartiteViaggiantiDisInvCompletedEventHandler)(System.Delegate.Combine(eventHandler, value)));
                    // For example, two threads that add h1 and h2 at once both end up in the list,
                    // in whichever order their exchanges succeed.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getPartiteViaggiantiDisInvCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
            // Compare-and-swap unsubscribe on getPartiteViaggiantiDisInvCompletedHandlers.
            remove {
            	// Snapshot of getPartiteViaggiantiDisInvCompletedHandlers to start unsubscribing.
            	getPartiteViaggiantiDisInvCompletedEventHandler handler = this.getPartiteViaggiantiDisInvCompletedHandlers;
            	getPartiteViaggiantiDisInvCompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // Handlers that value does not match stay in their original order.
                    getPartiteViaggiantiDisInvCompletedEventHandler newHandler = ((getPartiteViaggiantiDisInvCompletedEventHandler)(System.Delegate.Remove(eventHandler, value)));
                    // A successful exchange returns eventHandler itself, which ends the loop.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getPartiteViaggiantiDisInvCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
        }
        /// <remarks/>
        public event getPartiteViaggiantiCompletedEventHandler getPartiteViaggiantiCompleted {
            // Compare-and-swap subscribe on getPartiteViaggiantiCompletedHandlers.
            add {
            	// Snapshot of getPartiteViaggiantiCompletedHandlers for subscribing.
            	getPartiteViaggiantiCompletedEventHandler handler = this.getPartiteViaggiantiCompletedHandlers;
            	getPartiteViaggiantiCompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // The new list is value appended after whatever the snapshot held.
                    getPartiteViaggiantiCompletedEventHandler newHandler = ((getPartiteViaggiantiCompletedEventHandler)(System.Delegate.Combine(eventHandler, value)));
                    // The field changes only if it still holds the snapshot, so a concurrent
                    // update is never overwritten.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getPartiteViaggiantiCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
            // Compare-and-swap unsubscribe on getPartiteViaggiantiCompletedHandlers.
            remove {
            	// Snapshot of getPartiteViaggiantiCompletedHandlers for unsubscribing.
            	getPartiteViaggiantiCompletedEventHandler handler = this.getPartiteViaggiantiCompletedHandlers;
            	getPartiteViaggiantiCompletedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    // Removing a delegate that was subscribed once yields the list without it, or
                    // null if it was the last.
                    getPartiteViaggiantiCompletedEventHandler newHandler = ((getPartiteViaggiantiCompletedEventHandler)(System.Delegate.Remove(eventHandler, value)));
                    // Any interleaved change makes this return a different reference and forces
                    // another pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getPartiteViaggiantiCompletedHandlers, newHandler, eventHandler);
                }
                while ((object.ReferenceEquals(handler, eventHandler) == false));
            }
        }        
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getSiaRID", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public SiaRIDRes getSiaRID([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Blocking call. Invoke receives the operation name and the values matched by position
            // to chiaveCliente, codiceContratto and infoClient, and it returns the response values
            // as an object array.
            object[] results = this.Invoke("getSiaRID", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Element 0 holds the return value. A null element casts to null, and an element of
            // another type would throw InvalidCastException.
            return ((SiaRIDRes)(results[0]));
        }
        
        /// <remarks/>
        public void getSiaRIDAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            // Forwards with a null userState, which then shows up as UserState in the completion
            // arguments. Callers with overlapping requests can use the four-argument overload to
            // tell the requests apart.
            this.getSiaRIDAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getSiaRIDAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            // The completion callback is built on the first asynchronous call and cached in
            // getSiaRIDOperationCompleted, so later calls reuse one delegate.
            if ((this.getSiaRIDOperationCompleted == null)) {
                // If two threads get here together, each may create a callback. Both wrap the same
                // method, so whichever one is stored behaves the same way.
                this.getSiaRIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSiaRIDOperationCompleted);
            }
            // InvokeAsync starts the request and returns without waiting. The cached callback
            // later receives the outcome, with userState handed back as given.
            this.InvokeAsync("getSiaRID", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getSiaRIDOperationCompleted, userState);
        }
        
        private void OngetSiaRIDOperationCompleted(object arg) {
            // When getSiaRIDCompleted is null nothing is raised, and the result, including any error, is silently
            // dropped.
            if ((this.getSiaRIDCompleted != null)) {
                // The callback's object argument is cast to InvokeCompletedEventArgs to reach
                // Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes to getSiaRIDCompletedEventArgs, with this proxy as
                // the sender. Picking the typed result out of that array is left to the event
                // arguments class.
                this.getSiaRIDCompleted(this, new getSiaRIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getIntestatari", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public IntestatariRes getIntestatari([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Same blocking pattern as getSiaRID under the operation name getIntestatari. The
            // three values must keep this order to line up with the parameters.
            object[] results = this.Invoke("getIntestatari", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Only the first response element is read; any later elements in results are ignored.
            return ((IntestatariRes)(results[0]));
        }
        
        /// <remarks/>
        public void getIntestatariAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            // Uses a null userState, so the completion carries no caller context.
            this.getIntestatariAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getIntestatariAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            // The callback is created once per proxy instance and reused by every later
            // getIntestatariAsync call.
            if ((this.getIntestatariOperationCompleted == null)) {
                this.getIntestatariOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIntestatariOperationCompleted);
            }
            // A new argument array is built for each call. It holds references to the caller's
            // objects, so those objects are shared with the request rather than copied.
            this.InvokeAsync("getIntestatari", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getIntestatariOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event only when getIntestatariCompleted is not null. Otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OngetIntestatariOperationCompleted(object arg) {
            if ((this.getIntestatariCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on as received, so subscribers can tell a failed
                // or cancelled call from one that succeeded.
                this.getIntestatariCompleted(this, new getIntestatariCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getIndirizzo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public IndirizzoRes getIndirizzo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Blocking getIndirizzo call with the same three-value shape as getSiaRID and
            // getIntestatari.
            object[] results = this.Invoke("getIndirizzo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Returns element 0 as IndirizzoRes.
            return ((IndirizzoRes)(results[0]));
        }
        
        /// <remarks/>
        public void getIndirizzoAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            // Convenience overload that passes a null userState.
            this.getIndirizzoAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getIndirizzoAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            // Lazy, cached creation of the getIndirizzo completion callback.
            if ((this.getIndirizzoOperationCompleted == null)) {
                this.getIndirizzoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIndirizzoOperationCompleted);
            }
            // Starts the call and returns at once. The result arrives only through
            // getIndirizzoCompleted.
            this.InvokeAsync("getIndirizzo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getIndirizzoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is dispatched through getIndirizzoCompleted. With no subscriber the response is ignored.
        /// </summary>
        private void OngetIndirizzoOperationCompleted(object arg) {
            if ((this.getIndirizzoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, and UserState is the object given to the four-argument
                // overload, or null.
                this.getIndirizzoCompleted(this, new getIndirizzoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoSintesiperCliente", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoSintesiperClienteRes getContrattoSintesiperCliente([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Only two values are sent here, chiaveCliente and infoClient with no contract code,
            // matching this method's two parameters.
            object[] results = this.Invoke("getContrattoSintesiperCliente", new object[] {
                        chiaveCliente,
                        infoClient});
            // The first response element is cast to ContrattoSintesiperClienteRes.
            return ((ContrattoSintesiperClienteRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoSintesiperClienteAsync(ChiaveCliente chiaveCliente, InfoClient infoClient) {
            // Passes a null userState to the full overload.
            this.getContrattoSintesiperClienteAsync(chiaveCliente, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoSintesiperClienteAsync(ChiaveCliente chiaveCliente, InfoClient infoClient, object userState) {
            // Builds the callback on first use and keeps it for later calls.
            if ((this.getContrattoSintesiperClienteOperationCompleted == null)) {
                this.getContrattoSintesiperClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoSintesiperClienteOperationCompleted);
            }
            // The two-element array must keep the same order as the blocking method's arguments.
            this.InvokeAsync("getContrattoSintesiperCliente", new object[] {
                        chiaveCliente,
                        infoClient}, this.getContrattoSintesiperClienteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the invoke outcome to getContrattoSintesiperClienteCompleted when it is set. Errors stay inside the event arguments.
        /// </summary>
        private void OngetContrattoSintesiperClienteOperationCompleted(object arg) {
            if ((this.getContrattoSintesiperClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments wrap the raw Results together with any error or
                // cancellation.
                this.getContrattoSintesiperClienteCompleted(this, new getContrattoSintesiperClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoSintesiConTmd", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoSintesiConTmdRes getContrattoSintesiConTmd([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Two-value call with the same shape as getContrattoSintesiperCliente but under the
            // operation name getContrattoSintesiConTmd.
            object[] results = this.Invoke("getContrattoSintesiConTmd", new object[] {
                        chiaveCliente,
                        infoClient});
            // Returns element 0 as ContrattoSintesiConTmdRes.
            return ((ContrattoSintesiConTmdRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoSintesiConTmdAsync(ChiaveCliente chiaveCliente, InfoClient infoClient) {
            // Passes a null userState.
            this.getContrattoSintesiConTmdAsync(chiaveCliente, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoSintesiConTmdAsync(ChiaveCliente chiaveCliente, InfoClient infoClient, object userState) {
            // The completion callback is cached in getContrattoSintesiConTmdOperationCompleted
            // after the first call.
            if ((this.getContrattoSintesiConTmdOperationCompleted == null)) {
                this.getContrattoSintesiConTmdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoSintesiConTmdOperationCompleted);
            }
            // Returns before the response arrives. The outcome is delivered later through the
            // cached callback.
            this.InvokeAsync("getContrattoSintesiConTmd", new object[] {
                        chiaveCliente,
                        infoClient}, this.getContrattoSintesiConTmdOperationCompleted, userState);
        }
        
        /// <summary>
        /// When getContrattoSintesiConTmdCompleted is null the completed result is dropped.
        /// </summary>
        private void OngetContrattoSintesiConTmdOperationCompleted(object arg) {
            if ((this.getContrattoSintesiConTmdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied from the invoke outcome into
                // the typed arguments.
                this.getContrattoSintesiConTmdCompleted(this, new getContrattoSintesiConTmdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getListaContrattiperCliente", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ListaContrattiperClienteRes getListaContrattiperCliente([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string status, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // status is placed second, between chiaveCliente and infoClient. This method passes it
            // unchanged, with no check of its value.
            object[] results = this.Invoke("getListaContrattiperCliente", new object[] {
                        chiaveCliente,
                        status,
                        infoClient});
            // Returns element 0 as ListaContrattiperClienteRes.
            return ((ListaContrattiperClienteRes)(results[0]));
        }
        
        /// <remarks/>
        public void getListaContrattiperClienteAsync(ChiaveCliente chiaveCliente, string status, InfoClient infoClient) {
            // Passes a null userState.
            this.getListaContrattiperClienteAsync(chiaveCliente, status, infoClient, null);
        }
        
        /// <remarks/>
        public void getListaContrattiperClienteAsync(ChiaveCliente chiaveCliente, string status, InfoClient infoClient, object userState) {
            // Lazy creation of the callback for getListaContrattiperCliente.
            if ((this.getListaContrattiperClienteOperationCompleted == null)) {
                this.getListaContrattiperClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetListaContrattiperClienteOperationCompleted);
            }
            // Three-value array in the same order as the blocking variant: key, status, client
            // info.
            this.InvokeAsync("getListaContrattiperCliente", new object[] {
                        chiaveCliente,
                        status,
                        infoClient}, this.getListaContrattiperClienteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises through getListaContrattiperClienteCompleted only when it is set.
        /// </summary>
        private void OngetListaContrattiperClienteOperationCompleted(object arg) {
            if ((this.getListaContrattiperClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the outcome to subscribers with this proxy as the sender.
                this.getListaContrattiperClienteCompleted(this, new getListaContrattiperClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFondoCaratteristiche", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFondoCaratteristicheRes getContrattoFondoCaratteristiche([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // Three-value call in the same form as getSiaRID, sent as
            // getContrattoFondoCaratteristiche.
            object[] results = this.Invoke("getContrattoFondoCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient});
            // Returns element 0 as ContrattoFondoCaratteristicheRes.
            return ((ContrattoFondoCaratteristicheRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoFondoCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient) {
            // Passes a null userState.
            this.getContrattoFondoCaratteristicheAsync(chiaveCliente, codiceContratto, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoFondoCaratteristicheAsync(ChiaveCliente chiaveCliente, string codiceContratto, InfoClient infoClient, object userState) {
            // The callback is built once and reused for every later asynchronous call of this
            // operation.
            if ((this.getContrattoFondoCaratteristicheOperationCompleted == null)) {
                this.getContrattoFondoCaratteristicheOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFondoCaratteristicheOperationCompleted);
            }
            // Starts the request without blocking. userState comes back in the completion
            // arguments.
            this.InvokeAsync("getContrattoFondoCaratteristiche", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        infoClient}, this.getContrattoFondoCaratteristicheOperationCompleted, userState);
        }
        
        /// <summary>
        /// The outcome is passed to getContrattoFondoCaratteristicheCompleted, or discarded when getContrattoFondoCaratteristicheCompleted is null.
        /// </summary>
        private void OngetContrattoFondoCaratteristicheOperationCompleted(object arg) {
            if ((this.getContrattoFondoCaratteristicheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the raw Results array and the completion status
                // fields.
                this.getContrattoFondoCaratteristicheCompleted(this, new getContrattoFondoCaratteristicheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFondoSaldo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFondoSaldoRes getContrattoFondoSaldo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] bool attivo, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // attivo is boxed into the argument array as a bool. Its third position must match the
            // parameter order.
            object[] results = this.Invoke("getContrattoFondoSaldo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        attivo,
                        infoClient});
            // Returns element 0 as ContrattoFondoSaldoRes.
            return ((ContrattoFondoSaldoRes)(results[0]));
        }
        
        /// <remarks/>
        public void getContrattoFondoSaldoAsync(ChiaveCliente chiaveCliente, string codiceContratto, bool attivo, InfoClient infoClient) {
            // Passes a null userState while keeping attivo in its third position.
            this.getContrattoFondoSaldoAsync(chiaveCliente, codiceContratto, attivo, infoClient, null);
        }
        
        /// <remarks/>
        public void getContrattoFondoSaldoAsync(ChiaveCliente chiaveCliente, string codiceContratto, bool attivo, InfoClient infoClient, object userState) {
            // Lazy, cached creation of the getContrattoFondoSaldo completion callback.
            if ((this.getContrattoFondoSaldoOperationCompleted == null)) {
                this.getContrattoFondoSaldoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContrattoFondoSaldoOperationCompleted);
            }
            // Four-value array in the same order as the blocking method, with attivo third.
            this.InvokeAsync("getContrattoFondoSaldo", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        attivo,
                        infoClient}, this.getContrattoFondoSaldoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to getContrattoFondoSaldoCompleted when set, carrying any error or cancellation in the event arguments.
        /// </summary>
        private void OngetContrattoFondoSaldoOperationCompleted(object arg) {
            if ((this.getContrattoFondoSaldoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, and UserState is whatever the caller passed, or null.
                this.getContrattoFondoSaldoCompleted(this, new getContrattoFondoSaldoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixbetia.it/WSNAC/GlobalPosition/getContrattoFondoMovimento", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")]
        public ContrattoFondoMovimentoRes getContrattoFondoMovimento([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] ChiaveCliente chiaveCliente, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string codiceContratto, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataDal, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] string DataAl, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ixbetia.it/WSNAC/GlobalPosition")] InfoClient infoClient) {
            // DataDal and DataAl are plain strings forwarded without parsing, so this method does
            // not check their format or order. The five values follow the parameter order.
            object[] results = this.Invoke("getContrattoFondoMovimento", new object[] {
                        chiaveCliente,
                        codiceContratto,
                        DataDal,
                        DataAl,
                        infoClient});
            // Returns the first response element as ContrattoFondoMovimentoRes; any other elements
            // are ignored.
            return ((ContrattoFondoMovimentoRes)(results[0]));
        }
    }
}
