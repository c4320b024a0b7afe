/*
 * Wraps each remote operation of the log service contract in three calling styles: a blocking
 * call, a Begin/End pair, and an event-based Async method that pairs with a Completed event. Every
 * operation here returns a string. The blocking and Begin/End members pass straight through to
 * base.Channel. Each Async method creates three delegates on first use, caches them in instance
 * fields and hands them to ClientBase.InvokeAsync with an argument array. InvokeAsync then calls
 * the OnBegin helper to unpack the array and start the call, the OnEnd helper to wrap the string
 * reply in a one-element array, and finally the OnCompleted helper to raise the operation's
 * Completed event with the result, error and caller state.
 */
namespace MimeRen.wcf_log_reference {
    public partial class WCF_Log_ServiceClient : System.ServiceModel.ClientBase<IWCF_Log_Service>, IWCF_Log_Service {
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndDeletarUsuarioAplicacao(System.IAsyncResult result) {
            // Finishes a call begun with the matching Begin method on the same channel, so the
            // IAsyncResult passed in must come from that Begin call. The service's string reply,
            // or any fault raised during the exchange, surfaces here rather than at the Begin
            // call.
            return base.Channel.EndDeletarUsuarioAplicacao(result);
        }
        
        /// <summary>
        /// InvokeAsync hands back the same array that DeletarUsuarioAplicacaoAsync built, so the
        /// indexes read here must follow that array's order. For example,
        /// DeletarUsuarioAplicacaoAsync(3, 7) builds {3, 7}: index 0 gives iControleAPP 3 and index
        /// 1 gives iControleUSR 7. Both values are int, so a mismatched order would still compile
        /// and run, and the two IDs would silently reach the wrong parameters.
        /// </summary>
        private System.IAsyncResult OnBeginDeletarUsuarioAplicacao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is an unboxing cast, so the element must be a boxed int exactly. A boxed long
            // or short here would throw InvalidCastException even though its value fits.
            int iControleAPP = ((int)(inValues[0]));
            int iControleUSR = ((int)(inValues[1]));
            // The callback and asyncState here are the ones InvokeAsync supplies, not the caller's
            // userState. Passing them through unchanged is how the base class learns that the call
            // has finished and can move on to the End step.
            return this.BeginDeletarUsuarioAplicacao(iControleAPP, iControleUSR, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this after the Begin call signals completion. Wrapping the reply in a
        /// one-element array places it at index 0 of e.Results in
        /// OnDeletarUsuarioAplicacaoCompleted.
        /// </summary>
        private object[] OnEndDeletarUsuarioAplicacao(System.IAsyncResult result) {
            // If the End call throws, for example on a service fault or a timeout, InvokeAsync
            // catches the exception and delivers it to the Completed handler as e.Error instead of
            // letting it escape to the thread that started the call.
            string retVal = this.EndDeletarUsuarioAplicacao(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the AsyncOperation it captured when the call
        /// started. Where a SynchronizationContext exists, such as a UI thread, the Completed
        /// handler therefore runs on that context rather than on the I/O thread that received the
        /// reply.
        /// </summary>
        private void OnDeletarUsuarioAplicacaoCompleted(object state) {
            // With no subscriber, the reply and any error are dropped here and nothing else
            // records them. A caller who needs the outcome must attach the handler before starting
            // the call.
            if ((this.DeletarUsuarioAplicacaoCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that InvokeAsync built
                // after running the End step, so it already holds the results array, any error,
                // the cancelled flag and the caller's userState.
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                // All four values are copied unchanged into the operation-specific args. The
                // caller's userState comes back as given, which lets one handler tell overlapping
                // calls apart.
                this.DeletarUsuarioAplicacaoCompleted(this, new DeletarUsuarioAplicacaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void DeletarUsuarioAplicacaoAsync(int iControleAPP, int iControleUSR) {
            // Passes a null userState, so handlers see a null UserState for calls made through
            // this overload.
            this.DeletarUsuarioAplicacaoAsync(iControleAPP, iControleUSR, null);
        }
        
        /// <remarks/>
        public void DeletarUsuarioAplicacaoAsync(int iControleAPP, int iControleUSR, object userState) {
            // The three delegates are created on the first Async call and kept in fields, and
            // later calls reuse the same instances. Each one is bound to this client instance, so
            // completions always come back to this object's event.
            if ((this.onBeginDeletarUsuarioAplicacaoDelegate == null)) {
                this.onBeginDeletarUsuarioAplicacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginDeletarUsuarioAplicacao);
            }
            if ((this.onEndDeletarUsuarioAplicacaoDelegate == null)) {
                // The End delegate must return object[]. That requirement is the reason
                // OnEndDeletarUsuarioAplicacao exists as a wrapper around
                // EndDeletarUsuarioAplicacao instead of being passed in directly.
                this.onEndDeletarUsuarioAplicacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndDeletarUsuarioAplicacao);
            }
            if ((this.onDeletarUsuarioAplicacaoCompletedDelegate == null)) {
                // A SendOrPostCallback is used because completion is delivered by posting to the
                // captured context rather than by a direct call from the I/O thread.
                this.onDeletarUsuarioAplicacaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletarUsuarioAplicacaoCompleted);
            }
            // InvokeAsync returns at once, and the outcome arrives only through
            // DeletarUsuarioAplicacaoCompleted. The order of the values in this array fixes the
            // indexes that OnBeginDeletarUsuarioAplicacao reads.
            base.InvokeAsync(this.onBeginDeletarUsuarioAplicacaoDelegate, new object[] {
                        iControleAPP,
                        iControleUSR}, this.onEndDeletarUsuarioAplicacaoDelegate, this.onDeletarUsuarioAplicacaoCompletedDelegate, userState);
        }

        /// <remarks/>
        public string VerificarEmail(string value) {
            // Blocks the calling thread until the reply arrives. A fault or timeout is thrown here
            // directly instead of travelling through an event.
            return base.Channel.VerificarEmail(value);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginVerificarEmail(string value, System.AsyncCallback callback, object asyncState) {
            // Returns an IAsyncResult at once. The given callback runs when the reply is ready,
            // and asyncState can be read back from result.AsyncState inside it.
            return base.Channel.BeginVerificarEmail(value, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndVerificarEmail(System.IAsyncResult result) {
            return base.Channel.EndVerificarEmail(result);
        }
        
        /// <summary>
        /// The argument array built by VerificarEmailAsync has one element, and the string at index
        /// 0 is cast back to value. A null string stays null through the cast.
        /// </summary>
        private System.IAsyncResult OnBeginVerificarEmail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string value = ((string)(inValues[0]));
            return this.BeginVerificarEmail(value, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the string reply at index 0 of the results that OnVerificarEmailCompleted passes
        /// on.
        /// </summary>
        private object[] OnEndVerificarEmail(System.IAsyncResult result) {
            string retVal = this.EndVerificarEmail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnVerificarEmailCompleted(object state) {
            // Without a subscriber to VerificarEmailCompleted, the reply and any error from the
            // call are discarded.
            if ((this.VerificarEmailCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.VerificarEmailCompleted(this, new VerificarEmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void VerificarEmailAsync(string value) {
            // Same as the two-argument overload, with a null userState.
            this.VerificarEmailAsync(value, null);
        }
        
        /// <remarks/>
        public void VerificarEmailAsync(string value, object userState) {
            // The delegates are built on the first call and reused afterwards, the same caching
            // pattern used by every Async method in this class.
            if ((this.onBeginVerificarEmailDelegate == null)) {
                this.onBeginVerificarEmailDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginVerificarEmail);
            }
            if ((this.onEndVerificarEmailDelegate == null)) {
                this.onEndVerificarEmailDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndVerificarEmail);
            }
            if ((this.onVerificarEmailCompletedDelegate == null)) {
                this.onVerificarEmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerificarEmailCompleted);
            }
            // A single-element array carries value. OnBeginVerificarEmail reads it back from index
            // 0.
            base.InvokeAsync(this.onBeginVerificarEmailDelegate, new object[] {
                        value}, this.onEndVerificarEmailDelegate, this.onVerificarEmailCompletedDelegate, userState);
        }

        /// <remarks/>
        public string VerificarLoginSenha(string login, string senha) {
            // The arguments go to the channel in login-then-senha order. Both are strings, so
            // swapping them at a call site would still compile.
            return base.Channel.VerificarLoginSenha(login, senha);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginVerificarLoginSenha(string login, string senha, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking. EndVerificarLoginSenha must then be called with
            // the returned IAsyncResult to obtain the reply or the exception.
            return base.Channel.BeginVerificarLoginSenha(login, senha, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndVerificarLoginSenha(System.IAsyncResult result) {
            return base.Channel.EndVerificarLoginSenha(result);
        }
        
        /// <summary>
        /// Reads login from index 0 and senha from index 1, matching the array
        /// VerificarLoginSenhaAsync builds. For VerificarLoginSenhaAsync("a", "b"), login is "a"
        /// and senha is "b". Because both elements are strings, a mismatch between the two orders
        /// would fail silently instead of raising a cast error.
        /// </summary>
        private System.IAsyncResult OnBeginVerificarLoginSenha(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string login = ((string)(inValues[0]));
            string senha = ((string)(inValues[1]));
            return this.BeginVerificarLoginSenha(login, senha, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this on completion and wraps the single string reply for the Completed
        /// event.
        /// </summary>
        private object[] OnEndVerificarLoginSenha(System.IAsyncResult result) {
            string retVal = this.EndVerificarLoginSenha(result);
            return new object[] {
                    retVal};
        }
        
        private void OnVerificarLoginSenhaCompleted(object state) {
            // The event is raised only when a handler is attached. The args object is built only
            // in that case.
            if ((this.VerificarLoginSenhaCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.VerificarLoginSenhaCompleted(this, new VerificarLoginSenhaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void VerificarLoginSenhaAsync(string login, string senha) {
            // Forwards with a null userState.
            this.VerificarLoginSenhaAsync(login, senha, null);
        }
        
        /// <remarks/>
        public void VerificarLoginSenhaAsync(string login, string senha, object userState) {
            // The delegates are created lazily and cached, as in the other Async methods.
            if ((this.onBeginVerificarLoginSenhaDelegate == null)) {
                this.onBeginVerificarLoginSenhaDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginVerificarLoginSenha);
            }
            if ((this.onEndVerificarLoginSenhaDelegate == null)) {
                this.onEndVerificarLoginSenhaDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndVerificarLoginSenha);
            }
            if ((this.onVerificarLoginSenhaCompletedDelegate == null)) {
                this.onVerificarLoginSenhaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerificarLoginSenhaCompleted);
            }
            // The order of login and senha in this array must stay in step with the indexes read
            // in OnBeginVerificarLoginSenha.
            base.InvokeAsync(this.onBeginVerificarLoginSenhaDelegate, new object[] {
                        login,
                        senha}, this.onEndVerificarLoginSenhaDelegate, this.onVerificarLoginSenhaCompletedDelegate, userState);
        }

        /// <remarks/>
        public string ObterListaExceptionsLote() {
            // Takes no arguments, so the request carries only the operation itself. The string
            // reply is returned as is.
            return base.Channel.ObterListaExceptionsLote();
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterListaExceptionsLote(System.AsyncCallback callback, object asyncState) {
            // The only Begin arguments are the callback and state, because the operation has no
            // parameters.
            return base.Channel.BeginObterListaExceptionsLote(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterListaExceptionsLote(System.IAsyncResult result) {
            return base.Channel.EndObterListaExceptionsLote(result);
        }
        
        /// <summary>
        /// inValues is null here, because ObterListaExceptionsLoteAsync passes null instead of an
        /// array. This helper never reads inValues, and indexing into it would throw
        /// NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginObterListaExceptionsLote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginObterListaExceptionsLote(callback, asyncState);
        }
        
        /// <summary>
        /// Even with no inputs, the reply is still wrapped in a one-element array so that the
        /// completion path matches the other operations.
        /// </summary>
        private object[] OnEndObterListaExceptionsLote(System.IAsyncResult result) {
            string retVal = this.EndObterListaExceptionsLote(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ObterListaExceptionsLoteCompleted with the results, error, cancelled flag and
        /// userState taken from InvokeAsync's completion args.
        /// </summary>
        private void OnObterListaExceptionsLoteCompleted(object state) {
            if ((this.ObterListaExceptionsLoteCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterListaExceptionsLoteCompleted(this, new ObterListaExceptionsLoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ObterListaExceptionsLoteAsync() {
            // Forwards with a null userState.
            this.ObterListaExceptionsLoteAsync(null);
        }
        
        /// <remarks/>
        public void ObterListaExceptionsLoteAsync(object userState) {
            // Builds the three delegates on the first call and keeps them for later calls.
            if ((this.onBeginObterListaExceptionsLoteDelegate == null)) {
                this.onBeginObterListaExceptionsLoteDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterListaExceptionsLote);
            }
            if ((this.onEndObterListaExceptionsLoteDelegate == null)) {
                this.onEndObterListaExceptionsLoteDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterListaExceptionsLote);
            }
            if ((this.onObterListaExceptionsLoteCompletedDelegate == null)) {
                this.onObterListaExceptionsLoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterListaExceptionsLoteCompleted);
            }
            // null is passed as the argument array, which fits OnBeginObterListaExceptionsLote
            // never reading it.
            base.InvokeAsync(this.onBeginObterListaExceptionsLoteDelegate, null, this.onEndObterListaExceptionsLoteDelegate, this.onObterListaExceptionsLoteCompletedDelegate, userState);
        }

        /// <remarks/>
        public string ObterListaExceptions(int id) {
            // Sends the int id to the channel and returns its string reply unchanged. No range
            // check on id happens here.
            return base.Channel.ObterListaExceptions(id);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterListaExceptions(int id, System.AsyncCallback callback, object asyncState) {
            // Starts the call for the given id. The matching End call returns the string or throws
            // the fault.
            return base.Channel.BeginObterListaExceptions(id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterListaExceptions(System.IAsyncResult result) {
            return base.Channel.EndObterListaExceptions(result);
        }
        
        /// <summary>
        /// Unboxes index 0 of the one-element array built by ObterListaExceptionsAsync. For
        /// ObterListaExceptionsAsync(12), inValues is {12} and id becomes 12.
        /// </summary>
        private System.IAsyncResult OnBeginObterListaExceptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return this.BeginObterListaExceptions(id, callback, asyncState);
        }
        
        /// <summary>
        /// The reply lands at index 0 of e.Results for OnObterListaExceptionsCompleted.
        /// </summary>
        private object[] OnEndObterListaExceptions(System.IAsyncResult result) {
            string retVal = this.EndObterListaExceptions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured at the start of the call and raises the event only when it
        /// has subscribers.
        /// </summary>
        private void OnObterListaExceptionsCompleted(object state) {
            if ((this.ObterListaExceptionsCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterListaExceptionsCompleted(this, new ObterListaExceptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ObterListaExceptionsAsync(int id) {
            // Forwards with a null userState.
            this.ObterListaExceptionsAsync(id, null);
        }
        
        /// <remarks/>
        public void ObterListaExceptionsAsync(int id, object userState) {
            // Delegates are created once per client instance and reused.
            if ((this.onBeginObterListaExceptionsDelegate == null)) {
                this.onBeginObterListaExceptionsDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterListaExceptions);
            }
            if ((this.onEndObterListaExceptionsDelegate == null)) {
                this.onEndObterListaExceptionsDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterListaExceptions);
            }
            if ((this.onObterListaExceptionsCompletedDelegate == null)) {
                this.onObterListaExceptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterListaExceptionsCompleted);
            }
            // The id is boxed into a one-element array, and OnBeginObterListaExceptions unboxes it
            // back to int.
            base.InvokeAsync(this.onBeginObterListaExceptionsDelegate, new object[] {
                        id}, this.onEndObterListaExceptionsDelegate, this.onObterListaExceptionsCompletedDelegate, userState);
        }

        /// <remarks/>
        public string ObterException(int id) {
            // Blocking call for one id. The caller's thread waits for the string reply or an
            // exception.
            return base.Channel.ObterException(id);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterException(int id, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start. The IAsyncResult returned must be passed to EndObterException.
            return base.Channel.BeginObterException(id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterException(System.IAsyncResult result) {
            return base.Channel.EndObterException(result);
        }
        
        /// <summary>
        /// Reads the single boxed int from index 0. The element must be an int, or the unboxing
        /// cast throws.
        /// </summary>
        private System.IAsyncResult OnBeginObterException(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return this.BeginObterException(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply so that the completion path can carry it in e.Results.
        /// </summary>
        private object[] OnEndObterException(System.IAsyncResult result) {
            string retVal = this.EndObterException(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the base completion args into ObterExceptionCompletedEventArgs before raising
        /// ObterExceptionCompleted.
        /// </summary>
        private void OnObterExceptionCompleted(object state) {
            if ((this.ObterExceptionCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterExceptionCompleted(this, new ObterExceptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ObterExceptionAsync(int id) {
            // Forwards with a null userState.
            this.ObterExceptionAsync(id, null);
        }
        
        /// <remarks/>
        public void ObterExceptionAsync(int id, object userState) {
            // The same lazy delegate caching applies here. Each delegate points at this instance's
            // OnBegin, OnEnd or OnCompleted helper for this operation.
            if ((this.onBeginObterExceptionDelegate == null)) {
                this.onBeginObterExceptionDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterException);
            }
            if ((this.onEndObterExceptionDelegate == null)) {
                this.onEndObterExceptionDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterException);
            }
            if ((this.onObterExceptionCompletedDelegate == null)) {
                this.onObterExceptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterExceptionCompleted);
            }
            // Starts the call and returns without waiting. The outcome is reported only through
            // ObterExceptionCompleted.
            base.InvokeAsync(this.onBeginObterExceptionDelegate, new object[] {
                        id}, this.onEndObterExceptionDelegate, this.onObterExceptionCompletedDelegate, userState);
        }

        /// <remarks/>
        public string ObterListaLotes() {
            // Parameterless blocking call that returns the service's string reply.
            return base.Channel.ObterListaLotes();
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterListaLotes(System.AsyncCallback callback, object asyncState) {
            // Begins the parameterless call. Only the callback and state travel with it.
            return base.Channel.BeginObterListaLotes(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterListaLotes(System.IAsyncResult result) {
            return base.Channel.EndObterListaLotes(result);
        }
        
        /// <summary>
        /// inValues arrives as null from ObterListaLotesAsync and is ignored here, so the helper
        /// must not index into it.
        /// </summary>
        private System.IAsyncResult OnBeginObterListaLotes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginObterListaLotes(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element results array.
        /// </summary>
        private object[] OnEndObterListaLotes(System.IAsyncResult result) {
            string retVal = this.EndObterListaLotes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the results, error, cancelled flag and userState to the ObterListaLotesCompleted
        /// subscribers, if there are any.
        /// </summary>
        private void OnObterListaLotesCompleted(object state) {
            if ((this.ObterListaLotesCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterListaLotesCompleted(this, new ObterListaLotesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ObterListaLotesAsync() {
            // Forwards with a null userState.
            this.ObterListaLotesAsync(null);
        }
        
        /// <remarks/>
        public void ObterListaLotesAsync(object userState) {
            // The delegates are created on the first Async call and reused afterwards.
            if ((this.onBeginObterListaLotesDelegate == null)) {
                this.onBeginObterListaLotesDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterListaLotes);
            }
            if ((this.onEndObterListaLotesDelegate == null)) {
                this.onEndObterListaLotesDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterListaLotes);
            }
            if ((this.onObterListaLotesCompletedDelegate == null)) {
                this.onObterListaLotesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterListaLotesCompleted);
            }
            // No argument array is needed, so null is passed to InvokeAsync.
            base.InvokeAsync(this.onBeginObterListaLotesDelegate, null, this.onEndObterListaLotesDelegate, this.onObterListaLotesCompletedDelegate, userState);
        }

        /// <remarks/>
        public string ObterLote(int id) {
            // Forwards id to the channel and returns the reply unchanged.
            return base.Channel.ObterLote(id);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterLote(int id, System.AsyncCallback callback, object asyncState) {
            // Starts the request for id without blocking the caller.
            return base.Channel.BeginObterLote(id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterLote(System.IAsyncResult result) {
            return base.Channel.EndObterLote(result);
        }
        
        /// <summary>
        /// Unboxes the id that ObterLoteAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginObterLote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return this.BeginObterLote(id, callback, asyncState);
        }
        
        /// <summary>
        /// An exception thrown by EndObterLote inside this helper reaches the Completed handler as
        /// e.Error rather than being thrown to the caller.
        /// </summary>
        private object[] OnEndObterLote(System.IAsyncResult result) {
            string retVal = this.EndObterLote(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ObterLoteCompleted only when a handler is attached. Otherwise the outcome is
        /// lost.
        /// </summary>
        private void OnObterLoteCompleted(object state) {
            if ((this.ObterLoteCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterLoteCompleted(this, new ObterLoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ObterLoteAsync(int id) {
            // Forwards with a null userState.
            this.ObterLoteAsync(id, null);
        }
        
        /// <remarks/>
        public void ObterLoteAsync(int id, object userState) {
            // The delegates are cached after the first call, so repeated ObterLoteAsync calls
            // share them.
            if ((this.onBeginObterLoteDelegate == null)) {
                this.onBeginObterLoteDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterLote);
            }
            if ((this.onEndObterLoteDelegate == null)) {
                this.onEndObterLoteDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterLote);
            }
            if ((this.onObterLoteCompletedDelegate == null)) {
                this.onObterLoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterLoteCompleted);
            }
            // The one-element array carries id to OnBeginObterLote at index 0.
            base.InvokeAsync(this.onBeginObterLoteDelegate, new object[] {
                        id}, this.onEndObterLoteDelegate, this.onObterLoteCompletedDelegate, userState);
        }

        /// <remarks/>
        public string AtualizarLote(string entity) {
            // No validation happens here: whatever string is given, including null, is handed to
            // the channel and the string reply is returned.
            return base.Channel.AtualizarLote(entity);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAtualizarLote(string entity, System.AsyncCallback callback, object asyncState) {
            // Begins the update call with the given string and returns the IAsyncResult to pass to
            // EndAtualizarLote.
            return base.Channel.BeginAtualizarLote(entity, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndAtualizarLote(System.IAsyncResult result) {
            return base.Channel.EndAtualizarLote(result);
        }
        
        /// <summary>
        /// Casts index 0 back to string. A null element passes the cast and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginAtualizarLote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string entity = ((string)(inValues[0]));
            return this.BeginAtualizarLote(entity, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply from EndAtualizarLote for the completion step.
        /// </summary>
        private object[] OnEndAtualizarLote(System.IAsyncResult result) {
            string retVal = this.EndAtualizarLote(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the completion values into AtualizarLoteCompletedEventArgs and raises
        /// AtualizarLoteCompleted for any subscribers.
        /// </summary>
        private void OnAtualizarLoteCompleted(object state) {
            if ((this.AtualizarLoteCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.AtualizarLoteCompleted(this, new AtualizarLoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AtualizarLoteAsync(string entity) {
            // Forwards with a null userState.
            this.AtualizarLoteAsync(entity, null);
        }
        
        /// <remarks/>
        public void AtualizarLoteAsync(string entity, object userState) {
            // The delegates are created once and reused, as in the other Async methods.
            if ((this.onBeginAtualizarLoteDelegate == null)) {
                this.onBeginAtualizarLoteDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginAtualizarLote);
            }
            if ((this.onEndAtualizarLoteDelegate == null)) {
                this.onEndAtualizarLoteDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndAtualizarLote);
            }
            if ((this.onAtualizarLoteCompletedDelegate == null)) {
                this.onAtualizarLoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAtualizarLoteCompleted);
            }
            // Sends entity as the only element of the argument array.
            base.InvokeAsync(this.onBeginAtualizarLoteDelegate, new object[] {
                        entity}, this.onEndAtualizarLoteDelegate, this.onAtualizarLoteCompletedDelegate, userState);
        }

        /// <remarks/>
        public string ObterInteracao(int id) {
            // Blocking call for a single id, returning the string reply or throwing the fault.
            return base.Channel.ObterInteracao(id);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterInteracao(int id, System.AsyncCallback callback, object asyncState) {
            // Starts the call without waiting. The callback runs when the reply is available.
            return base.Channel.BeginObterInteracao(id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterInteracao(System.IAsyncResult result) {
            return base.Channel.EndObterInteracao(result);
        }
        
        /// <summary>
        /// Reads the boxed id from index 0 of the array built by ObterInteracaoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginObterInteracao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return this.BeginObterInteracao(id, callback, asyncState);
        }
        
        /// <summary>
        /// The reply becomes index 0 of the results delivered to OnObterInteracaoCompleted.
        /// </summary>
        private object[] OnEndObterInteracao(System.IAsyncResult result) {
            string retVal = this.EndObterInteracao(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ObterInteracaoCompleted on the captured context, and only if it has subscribers.
        /// </summary>
        private void OnObterInteracaoCompleted(object state) {
            if ((this.ObterInteracaoCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterInteracaoCompleted(this, new ObterInteracaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ObterInteracaoAsync(int id) {
            // Forwards with a null userState.
            this.ObterInteracaoAsync(id, null);
        }
        
        /// <remarks/>
        public void ObterInteracaoAsync(int id, object userState) {
            // The delegates are built on the first call and kept in fields for reuse.
            if ((this.onBeginObterInteracaoDelegate == null)) {
                this.onBeginObterInteracaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterInteracao);
            }
            if ((this.onEndObterInteracaoDelegate == null)) {
                this.onEndObterInteracaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterInteracao);
            }
            if ((this.onObterInteracaoCompletedDelegate == null)) {
                this.onObterInteracaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterInteracaoCompleted);
            }
            // Boxes id into a one-element array for InvokeAsync.
            base.InvokeAsync(this.onBeginObterInteracaoDelegate, new object[] {
                        id}, this.onEndObterInteracaoDelegate, this.onObterInteracaoCompletedDelegate, userState);
        }

        /// <remarks/>
        public string CadastrarInteracao(string entity) {
            // Passes entity through unchanged and returns whatever string the service sends back.
            return base.Channel.CadastrarInteracao(entity);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCadastrarInteracao(string entity, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the create call. EndCadastrarInteracao must receive the
            // returned IAsyncResult.
            return base.Channel.BeginCadastrarInteracao(entity, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCadastrarInteracao(System.IAsyncResult result) {
            return base.Channel.EndCadastrarInteracao(result);
        }
        
        /// <summary>
        /// The single element at index 0 is cast back to string before the Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginCadastrarInteracao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string entity = ((string)(inValues[0]));
            return this.BeginCadastrarInteracao(entity, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply for the Completed event. Errors raised by the End call travel as e.Error
        /// instead.
        /// </summary>
        private object[] OnEndCadastrarInteracao(System.IAsyncResult result) {
            string retVal = this.EndCadastrarInteracao(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds CadastrarInteracaoCompletedEventArgs from the base args only when
        /// CadastrarInteracaoCompleted has a handler.
        /// </summary>
        private void OnCadastrarInteracaoCompleted(object state) {
            if ((this.CadastrarInteracaoCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.CadastrarInteracaoCompleted(this, new CadastrarInteracaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CadastrarInteracaoAsync(string entity) {
            // Forwards with a null userState.
            this.CadastrarInteracaoAsync(entity, null);
        }
        
        /// <remarks/>
        public void CadastrarInteracaoAsync(string entity, object userState) {
            // The delegates are created lazily and cached per client instance.
            if ((this.onBeginCadastrarInteracaoDelegate == null)) {
                this.onBeginCadastrarInteracaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginCadastrarInteracao);
            }
            if ((this.onEndCadastrarInteracaoDelegate == null)) {
                this.onEndCadastrarInteracaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndCadastrarInteracao);
            }
            if ((this.onCadastrarInteracaoCompletedDelegate == null)) {
                this.onCadastrarInteracaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCadastrarInteracaoCompleted);
            }
            // entity travels in a one-element array, and OnBeginCadastrarInteracao reads it from
            // index 0.
            base.InvokeAsync(this.onBeginCadastrarInteracaoDelegate, new object[] {
                        entity}, this.onEndCadastrarInteracaoDelegate, this.onCadastrarInteracaoCompletedDelegate, userState);
        }

        /// <remarks/>
        public string AtualizarInteracao(string entity) {
            // Blocking update call that returns the service's string reply or throws the fault.
            return base.Channel.AtualizarInteracao(entity);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAtualizarInteracao(string entity, System.AsyncCallback callback, object asyncState) {
            // Starts the update without blocking and returns the handle that EndAtualizarInteracao
            // expects.
            return base.Channel.BeginAtualizarInteracao(entity, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndAtualizarInteracao(System.IAsyncResult result) {
            return base.Channel.EndAtualizarInteracao(result);
        }
        
        /// <summary>
        /// Expects a one-element array whose index 0 holds the entity string, cast back before the
        /// Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginAtualizarInteracao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string entity = ((string)(inValues[0]));
            return this.BeginAtualizarInteracao(entity, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the reply from EndAtualizarInteracao at index 0 of the results array.
        /// </summary>
        private object[] OnEndAtualizarInteracao(System.IAsyncResult result) {
            string retVal = this.EndAtualizarInteracao(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the base completion args into AtualizarInteracaoCompletedEventArgs and raises
        /// AtualizarInteracaoCompleted only when a handler is attached.
        /// </summary>
        private void OnAtualizarInteracaoCompleted(object state) {
            if ((this.AtualizarInteracaoCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.AtualizarInteracaoCompleted(this, new AtualizarInteracaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
