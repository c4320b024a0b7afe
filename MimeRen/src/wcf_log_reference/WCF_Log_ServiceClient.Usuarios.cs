/*
 * Wraps remote log, user, group, batch and parameter operations in a client proxy so that callers
 * can invoke each one in three ways. The first is a blocking call that forwards straight to the
 * ClientBase channel. The second is a Begin/End pair in the IAsyncResult pattern that forwards the
 * same way. The third is an event-based XxxAsync method that hands three lazily cached delegates
 * to ClientBase.InvokeAsync. For that third way, OnBeginXxx unpacks the argument array, OnEndXxx
 * packs the reply into an object array, and OnXxxCompleted is posted back to the caller's
 * synchronization context to raise the XxxCompleted event.
 */
namespace MimeRen.wcf_log_reference {
    using System;
    
    
    public partial class WCF_Log_ServiceClient : System.ServiceModel.ClientBase<IWCF_Log_Service>, IWCF_Log_Service {
        /// <summary>
        /// Starts the operation without blocking and returns at once. The caller must later pass
        /// the returned IAsyncResult to EndCadastrarParametro, usually from inside the callback, to
        /// get the reply string or the exception raised by the call. The Advanced attribute only
        /// hides the member from default IntelliSense lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCadastrarParametro(string entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCadastrarParametro(entity, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call tied to this IAsyncResult has finished, then returns the service's
        /// string. Any fault or communication error from the call is rethrown here, not in
        /// BeginCadastrarParametro.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCadastrarParametro(System.IAsyncResult result) {
            return base.Channel.EndCadastrarParametro(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync expects. inValues is the
        /// array built in CadastrarParametroAsync, so slot 0 must hold the entity string.
        /// </summary>
        private System.IAsyncResult OnBeginCadastrarParametro(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null entity passes through the cast unchanged and is sent as null. A non-string in
            // slot 0 would throw InvalidCastException before any call is made.
            string entity = ((string)(inValues[0]));
            return this.BeginCadastrarParametro(entity, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape. The one-element array it returns is what
        /// InvokeAsync later exposes as e.Results, and it is what
        /// CadastrarParametroCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndCadastrarParametro(System.IAsyncResult result) {
            string retVal = this.EndCadastrarParametro(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as a SendOrPostCallback posted to the synchronization context captured when
        /// InvokeAsync started, so in a UI application the handler runs on the UI thread.
        /// </summary>
        private void OnCadastrarParametroCompleted(object state) {
            // When no handler is attached, the reply and any error stored in state are simply
            // dropped.
            if ((this.CadastrarParametroCompleted != null)) {
                // ClientBase builds state as InvokeAsyncCompletedEventArgs, carrying the results
                // array, the captured error, the cancel flag and the caller's userState.
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.CadastrarParametroCompleted(this, new CadastrarParametroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CadastrarParametroAsync(string entity) {
            // Passes a null userState, so callers that need to tell overlapping calls apart in the
            // Completed handler should use the two-argument overload.
            this.CadastrarParametroAsync(entity, null);
        }
        
        /// <remarks/>
        public void CadastrarParametroAsync(string entity, object userState) {
            // Each of the three delegates is created on the first call and then kept in its field,
            // so later calls on the same client reuse it instead of allocating a new one.
            if ((this.onBeginCadastrarParametroDelegate == null)) {
                this.onBeginCadastrarParametroDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginCadastrarParametro);
            }
            if ((this.onEndCadastrarParametroDelegate == null)) {
                this.onEndCadastrarParametroDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndCadastrarParametro);
            }
            if ((this.onCadastrarParametroCompletedDelegate == null)) {
                this.onCadastrarParametroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCadastrarParametroCompleted);
            }
            // InvokeAsync calls OnBeginCadastrarParametro with this array, calls
            // OnEndCadastrarParametro when the channel finishes, and posts
            // OnCadastrarParametroCompleted with the outcome. An exception thrown by the end step
            // reaches the handler as e.Error rather than being thrown to the caller of this
            // method.
            base.InvokeAsync(this.onBeginCadastrarParametroDelegate, new object[] {
                        entity}, this.onEndCadastrarParametroDelegate, this.onCadastrarParametroCompletedDelegate, userState);
        }

		/// <remarks/>
        public void RegistrarLog(string exception, string lote) {
            // Blocking call that returns nothing; the caller's thread waits until the service call
            // has finished or failed.
            base.Channel.RegistrarLog(exception, lote);
        }
        
        /// <summary>
        /// Begins sending the exception text and lote value to the service. The returned
        /// IAsyncResult must be passed to EndRegistrarLog to complete the call and observe its
        /// errors.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRegistrarLog(string exception, string lote, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegistrarLog(exception, lote, callback, asyncState);
        }
        
        /// <summary>
        /// Has no return value, but still has to be called: any failure of the call is thrown from
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndRegistrarLog(System.IAsyncResult result) {
            base.Channel.EndRegistrarLog(result);
        }
        
        /// <summary>
        /// inValues comes from RegistrarLogAsync in the order exception then lote. Slot positions
        /// are the only link between the two methods, so both must change together.
        /// </summary>
        private System.IAsyncResult OnBeginRegistrarLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string exception = ((string)(inValues[0]));
            // For example, RegistrarLogAsync("Timeout", "L7") builds {"Timeout", "L7"}, so
            // exception becomes "Timeout" and lote becomes "L7". Swapping the array order would
            // silently swap the two strings.
            string lote = ((string)(inValues[1]));
            return this.BeginRegistrarLog(exception, lote, callback, asyncState);
        }
        
        /// <summary>
        /// Still calls EndRegistrarLog so that completion is observed and any exception is captured
        /// by InvokeAsync.
        /// </summary>
        private object[] OnEndRegistrarLog(System.IAsyncResult result) {
            this.EndRegistrarLog(result);
            // The operation has no reply, so the results array is null. This is why
            // OnRegistrarLogCompleted uses the plain AsyncCompletedEventArgs and never reads
            // e.Results.
            return null;
        }
        
        /// <summary>
        /// Raises RegistrarLogCompleted on the captured context. Handlers should check e.Error,
        /// since that is the only place a failure of the asynchronous call becomes visible.
        /// </summary>
        private void OnRegistrarLogCompleted(object state) {
            if ((this.RegistrarLogCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                // Only the error, the cancel flag and userState are forwarded, because there is no
                // result to carry.
                this.RegistrarLogCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void RegistrarLogAsync(string exception, string lote) {
            // Same as the three-argument overload with a null userState.
            this.RegistrarLogAsync(exception, lote, null);
        }
        
        /// <remarks/>
        public void RegistrarLogAsync(string exception, string lote, object userState) {
            // Same lazy caching as the other XxxAsync methods. Each delegate field is filled once
            // per client instance.
            if ((this.onBeginRegistrarLogDelegate == null)) {
                this.onBeginRegistrarLogDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginRegistrarLog);
            }
            if ((this.onEndRegistrarLogDelegate == null)) {
                this.onEndRegistrarLogDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndRegistrarLog);
            }
            if ((this.onRegistrarLogCompletedDelegate == null)) {
                this.onRegistrarLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegistrarLogCompleted);
            }
            // The array order (exception, lote) must match the slot reads in OnBeginRegistrarLog.
            base.InvokeAsync(this.onBeginRegistrarLogDelegate, new object[] {
                        exception,
                        lote}, this.onEndRegistrarLogDelegate, this.onRegistrarLogCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ObterListaUsuarios() {
            // Takes no arguments and blocks until the service returns the users as a single
            // string. Its format is set by the service, not by this proxy.
            return base.Channel.ObterListaUsuarios();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterListaUsuarios(System.AsyncCallback callback, object asyncState) {
            // Starts fetching the user list. The returned IAsyncResult must be ended with
            // EndObterListaUsuarios.
            return base.Channel.BeginObterListaUsuarios(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterListaUsuarios(System.IAsyncResult result) {
            // Returns the string from the call started by BeginObterListaUsuarios, or rethrows its
            // failure.
            return base.Channel.EndObterListaUsuarios(result);
        }
        
        /// <summary>
        /// inValues is ignored because the operation has no parameters. ObterListaUsuariosAsync
        /// therefore passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginObterListaUsuarios(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginObterListaUsuarios(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string in a one-element array so that ObterListaUsuariosCompletedEventArgs can
        /// receive it through e.Results.
        /// </summary>
        private object[] OnEndObterListaUsuarios(System.IAsyncResult result) {
            string retVal = this.EndObterListaUsuarios(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted to the caller's context after the call ends. Without a subscriber, the returned
        /// list and any error are discarded.
        /// </summary>
        private void OnObterListaUsuariosCompleted(object state) {
            if ((this.ObterListaUsuariosCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards results, error, cancel flag and userState together, so handlers can
                // match the reply to the userState they passed in.
                this.ObterListaUsuariosCompleted(this, new ObterListaUsuariosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ObterListaUsuariosAsync() {
            // Starts the fetch with a null userState.
            this.ObterListaUsuariosAsync(null);
        }
        
        /// <remarks/>
        public void ObterListaUsuariosAsync(object userState) {
            // Caches the begin, end and completion delegates on first use, then reuses them on
            // every later call.
            if ((this.onBeginObterListaUsuariosDelegate == null)) {
                this.onBeginObterListaUsuariosDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterListaUsuarios);
            }
            if ((this.onEndObterListaUsuariosDelegate == null)) {
                this.onEndObterListaUsuariosDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterListaUsuarios);
            }
            if ((this.onObterListaUsuariosCompletedDelegate == null)) {
                this.onObterListaUsuariosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterListaUsuariosCompleted);
            }
            // Passes null as the argument array, which is valid only because
            // OnBeginObterListaUsuarios never reads it.
            base.InvokeAsync(this.onBeginObterListaUsuariosDelegate, null, this.onEndObterListaUsuariosDelegate, this.onObterListaUsuariosCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ObterListaGrupos() {
            // Blocks until the service returns the group list as a string.
            return base.Channel.ObterListaGrupos();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterListaGrupos(System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the group-list fetch. It is paired with EndObterListaGrupos on
            // the same IAsyncResult.
            return base.Channel.BeginObterListaGrupos(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterListaGrupos(System.IAsyncResult result) {
            // Produces the reply string, or throws the failure of the call started by
            // BeginObterListaGrupos.
            return base.Channel.EndObterListaGrupos(result);
        }
        
        private System.IAsyncResult OnBeginObterListaGrupos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Ignores inValues because ObterListaGruposAsync sends no arguments.
            return this.BeginObterListaGrupos(callback, asyncState);
        }
        
        private object[] OnEndObterListaGrupos(System.IAsyncResult result) {
            // The single-slot array becomes e.Results for ObterListaGruposCompletedEventArgs.
            string retVal = this.EndObterListaGrupos(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ObterListaGruposCompleted on the context captured at InvokeAsync time. The
        /// outcome is dropped when nobody subscribes.
        /// </summary>
        private void OnObterListaGruposCompleted(object state) {
            if ((this.ObterListaGruposCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterListaGruposCompleted(this, new ObterListaGruposCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ObterListaGruposAsync() {
            // Null userState overload.
            this.ObterListaGruposAsync(null);
        }
        
        /// <remarks/>
        public void ObterListaGruposAsync(object userState) {
            // Lazily creates the three delegates once per client and keeps them for later calls.
            if ((this.onBeginObterListaGruposDelegate == null)) {
                this.onBeginObterListaGruposDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterListaGrupos);
            }
            if ((this.onEndObterListaGruposDelegate == null)) {
                this.onEndObterListaGruposDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterListaGrupos);
            }
            if ((this.onObterListaGruposCompletedDelegate == null)) {
                this.onObterListaGruposCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterListaGruposCompleted);
            }
            // A null argument array is enough here, since the begin adapter reads no slots.
            base.InvokeAsync(this.onBeginObterListaGruposDelegate, null, this.onEndObterListaGruposDelegate, this.onObterListaGruposCompletedDelegate, userState);
        }

        /// <remarks/>
        public string ObterResumoLotes() {
            // Blocks until the service returns the batch summary as a string.
            return base.Channel.ObterResumoLotes();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterResumoLotes(System.AsyncCallback callback, object asyncState) {
            // Starts the batch-summary request. The caller must end it with EndObterResumoLotes.
            return base.Channel.BeginObterResumoLotes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterResumoLotes(System.IAsyncResult result) {
            // Returns the summary string, or rethrows the error raised by the call.
            return base.Channel.EndObterResumoLotes(result);
        }
        
        private System.IAsyncResult OnBeginObterResumoLotes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Has no parameters, so the null inValues from ObterResumoLotesAsync is never touched.
            return this.BeginObterResumoLotes(callback, asyncState);
        }
        
        private object[] OnEndObterResumoLotes(System.IAsyncResult result) {
            // Packs the summary into e.Results for ObterResumoLotesCompletedEventArgs.
            string retVal = this.EndObterResumoLotes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back once the call completes. Without a handler the summary and any error are
        /// lost.
        /// </summary>
        private void OnObterResumoLotesCompleted(object state) {
            if ((this.ObterResumoLotesCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterResumoLotesCompleted(this, new ObterResumoLotesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ObterResumoLotesAsync() {
            // Overload that passes a null userState.
            this.ObterResumoLotesAsync(null);
        }
        
        /// <remarks/>
        public void ObterResumoLotesAsync(object userState) {
            // Each delegate field is filled once and reused, so repeated calls do not allocate new
            // delegates.
            if ((this.onBeginObterResumoLotesDelegate == null)) {
                this.onBeginObterResumoLotesDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterResumoLotes);
            }
            if ((this.onEndObterResumoLotesDelegate == null)) {
                this.onEndObterResumoLotesDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterResumoLotes);
            }
            if ((this.onObterResumoLotesCompletedDelegate == null)) {
                this.onObterResumoLotesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterResumoLotesCompleted);
            }
            // No argument array is needed, so null is passed.
            base.InvokeAsync(this.onBeginObterResumoLotesDelegate, null, this.onEndObterResumoLotesDelegate, this.onObterResumoLotesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string CadastrarUsuario(string entity) {
            // Sends the entity string and blocks for the service's string reply. The content of
            // that string is defined by the service.
            return base.Channel.CadastrarUsuario(entity);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCadastrarUsuario(string entity, System.AsyncCallback callback, object asyncState) {
            // Begins the create call with entity. The returned IAsyncResult must reach
            // EndCadastrarUsuario.
            return base.Channel.BeginCadastrarUsuario(entity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCadastrarUsuario(System.IAsyncResult result) {
            // Blocks until done, then returns the reply or throws the call's failure.
            return base.Channel.EndCadastrarUsuario(result);
        }
        
        /// <summary>
        /// Reads entity from slot 0 of the array built by CadastrarUsuarioAsync.
        /// </summary>
        private System.IAsyncResult OnBeginCadastrarUsuario(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null entity passes through the cast and is sent as null.
            string entity = ((string)(inValues[0]));
            return this.BeginCadastrarUsuario(entity, callback, asyncState);
        }
        
        private object[] OnEndCadastrarUsuario(System.IAsyncResult result) {
            // Wraps the reply in a single-slot array, which becomes e.Results.
            string retVal = this.EndCadastrarUsuario(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CadastrarUsuarioCompleted on the caller's context. An unsubscribed event means
        /// the reply is ignored.
        /// </summary>
        private void OnCadastrarUsuarioCompleted(object state) {
            if ((this.CadastrarUsuarioCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.CadastrarUsuarioCompleted(this, new CadastrarUsuarioCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CadastrarUsuarioAsync(string entity) {
            // Calls the two-argument overload with a null userState.
            this.CadastrarUsuarioAsync(entity, null);
        }
        
        /// <remarks/>
        public void CadastrarUsuarioAsync(string entity, object userState) {
            // Same lazy, once-per-instance delegate caching as the other operations.
            if ((this.onBeginCadastrarUsuarioDelegate == null)) {
                this.onBeginCadastrarUsuarioDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginCadastrarUsuario);
            }
            if ((this.onEndCadastrarUsuarioDelegate == null)) {
                this.onEndCadastrarUsuarioDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndCadastrarUsuario);
            }
            if ((this.onCadastrarUsuarioCompletedDelegate == null)) {
                this.onCadastrarUsuarioCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCadastrarUsuarioCompleted);
            }
            // The one-element array must keep entity at index 0, which is where
            // OnBeginCadastrarUsuario reads it.
            base.InvokeAsync(this.onBeginCadastrarUsuarioDelegate, new object[] {
                        entity}, this.onEndCadastrarUsuarioDelegate, this.onCadastrarUsuarioCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string CadastrarUsuarioAplicacao(string entity) {
            // Blocking forward of entity to the service, returning the string reply.
            return base.Channel.CadastrarUsuarioAplicacao(entity);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCadastrarUsuarioAplicacao(string entity, System.AsyncCallback callback, object asyncState) {
            // Starts the call asynchronously. It is completed by EndCadastrarUsuarioAplicacao with
            // the same IAsyncResult.
            return base.Channel.BeginCadastrarUsuarioAplicacao(entity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCadastrarUsuarioAplicacao(System.IAsyncResult result) {
            // Returns the reply, or rethrows any error from the call.
            return base.Channel.EndCadastrarUsuarioAplicacao(result);
        }
        
        private System.IAsyncResult OnBeginCadastrarUsuarioAplicacao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 of inValues carries the entity string passed to
            // CadastrarUsuarioAplicacaoAsync.
            string entity = ((string)(inValues[0]));
            return this.BeginCadastrarUsuarioAplicacao(entity, callback, asyncState);
        }
        
        private object[] OnEndCadastrarUsuarioAplicacao(System.IAsyncResult result) {
            // The reply goes into a one-element array, read back as e.Results by the completed
            // event args.
            string retVal = this.EndCadastrarUsuarioAplicacao(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context and does nothing when CadastrarUsuarioAplicacaoCompleted
        /// has no handlers.
        /// </summary>
        private void OnCadastrarUsuarioAplicacaoCompleted(object state) {
            if ((this.CadastrarUsuarioAplicacaoCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.CadastrarUsuarioAplicacaoCompleted(this, new CadastrarUsuarioAplicacaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CadastrarUsuarioAplicacaoAsync(string entity) {
            // Overload with a null userState.
            this.CadastrarUsuarioAplicacaoAsync(entity, null);
        }
        
        /// <remarks/>
        public void CadastrarUsuarioAplicacaoAsync(string entity, object userState) {
            // The begin, end and completion delegates are created on first use, then reused.
            if ((this.onBeginCadastrarUsuarioAplicacaoDelegate == null)) {
                this.onBeginCadastrarUsuarioAplicacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginCadastrarUsuarioAplicacao);
            }
            if ((this.onEndCadastrarUsuarioAplicacaoDelegate == null)) {
                this.onEndCadastrarUsuarioAplicacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndCadastrarUsuarioAplicacao);
            }
            if ((this.onCadastrarUsuarioAplicacaoCompletedDelegate == null)) {
                this.onCadastrarUsuarioAplicacaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCadastrarUsuarioAplicacaoCompleted);
            }
            // The single argument sits at index 0, matching the read in
            // OnBeginCadastrarUsuarioAplicacao.
            base.InvokeAsync(this.onBeginCadastrarUsuarioAplicacaoDelegate, new object[] {
                        entity}, this.onEndCadastrarUsuarioAplicacaoDelegate, this.onCadastrarUsuarioAplicacaoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string DeletarUsuario(int id) {
            // Sends the numeric id and blocks until the service's string reply arrives.
            return base.Channel.DeletarUsuario(id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeletarUsuario(int id, System.AsyncCallback callback, object asyncState) {
            // Starts the delete by id asynchronously. The call must be ended with
            // EndDeletarUsuario.
            return base.Channel.BeginDeletarUsuario(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndDeletarUsuario(System.IAsyncResult result) {
            // Returns the reply, or throws the call's failure.
            return base.Channel.EndDeletarUsuario(result);
        }
        
        /// <summary>
        /// The id reaches this method boxed as an object inside inValues, built by
        /// DeletarUsuarioAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeletarUsuario(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires slot 0 to hold an exact boxed int. For example, a boxed long of 5
            // would throw InvalidCastException even though the value fits.
            int id = ((int)(inValues[0]));
            return this.BeginDeletarUsuario(id, callback, asyncState);
        }
        
        private object[] OnEndDeletarUsuario(System.IAsyncResult result) {
            // Places the reply in a one-element results array.
            string retVal = this.EndDeletarUsuario(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the caller's context. The reply is discarded when there is no subscriber.
        /// </summary>
        private void OnDeletarUsuarioCompleted(object state) {
            if ((this.DeletarUsuarioCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletarUsuarioCompleted(this, new DeletarUsuarioCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeletarUsuarioAsync(int id) {
            // Overload with a null userState.
            this.DeletarUsuarioAsync(id, null);
        }
        
        /// <remarks/>
        public void DeletarUsuarioAsync(int id, object userState) {
            // Each delegate is created once and then cached in its field.
            if ((this.onBeginDeletarUsuarioDelegate == null)) {
                this.onBeginDeletarUsuarioDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginDeletarUsuario);
            }
            if ((this.onEndDeletarUsuarioDelegate == null)) {
                this.onEndDeletarUsuarioDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndDeletarUsuario);
            }
            if ((this.onDeletarUsuarioCompletedDelegate == null)) {
                this.onDeletarUsuarioCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletarUsuarioCompleted);
            }
            // Boxes id into the argument array. A call with 42 stores object 42 at index 0, which
            // OnBeginDeletarUsuario unboxes back to 42.
            base.InvokeAsync(this.onBeginDeletarUsuarioDelegate, new object[] {
                        id}, this.onEndDeletarUsuarioDelegate, this.onDeletarUsuarioCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string AtualizarUsuario(string entity) {
            // Sends the entity string for update and blocks for the string reply.
            return base.Channel.AtualizarUsuario(entity);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAtualizarUsuario(string entity, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the update. It is paired with EndAtualizarUsuario.
            return base.Channel.BeginAtualizarUsuario(entity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndAtualizarUsuario(System.IAsyncResult result) {
            // Completes the update call and returns its reply, or rethrows its error.
            return base.Channel.EndAtualizarUsuario(result);
        }
        
        private System.IAsyncResult OnBeginAtualizarUsuario(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // entity comes from slot 0 of the array built in AtualizarUsuarioAsync.
            string entity = ((string)(inValues[0]));
            return this.BeginAtualizarUsuario(entity, callback, asyncState);
        }
        
        private object[] OnEndAtualizarUsuario(System.IAsyncResult result) {
            // Wraps the reply so that AtualizarUsuarioCompletedEventArgs receives it through
            // e.Results.
            string retVal = this.EndAtualizarUsuario(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back after completion. It is a no-op if AtualizarUsuarioCompleted has no
        /// handlers.
        /// </summary>
        private void OnAtualizarUsuarioCompleted(object state) {
            if ((this.AtualizarUsuarioCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.AtualizarUsuarioCompleted(this, new AtualizarUsuarioCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AtualizarUsuarioAsync(string entity) {
            // Null userState overload.
            this.AtualizarUsuarioAsync(entity, null);
        }
        
        /// <remarks/>
        public void AtualizarUsuarioAsync(string entity, object userState) {
            // Lazy one-time creation of the three delegates for this operation.
            if ((this.onBeginAtualizarUsuarioDelegate == null)) {
                this.onBeginAtualizarUsuarioDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginAtualizarUsuario);
            }
            if ((this.onEndAtualizarUsuarioDelegate == null)) {
                this.onEndAtualizarUsuarioDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndAtualizarUsuario);
            }
            if ((this.onAtualizarUsuarioCompletedDelegate == null)) {
                this.onAtualizarUsuarioCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAtualizarUsuarioCompleted);
            }
            // Index 0 carries entity, matching the read in OnBeginAtualizarUsuario.
            base.InvokeAsync(this.onBeginAtualizarUsuarioDelegate, new object[] {
                        entity}, this.onEndAtualizarUsuarioDelegate, this.onAtualizarUsuarioCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ObterUsuario(int id) {
            // Fetches one user by numeric id, blocking until the string reply arrives.
            return base.Channel.ObterUsuario(id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterUsuario(int id, System.AsyncCallback callback, object asyncState) {
            // Starts the lookup by id. It must be ended with EndObterUsuario.
            return base.Channel.BeginObterUsuario(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterUsuario(System.IAsyncResult result) {
            // Returns the lookup reply, or rethrows the call's error.
            return base.Channel.EndObterUsuario(result);
        }
        
        private System.IAsyncResult OnBeginObterUsuario(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes id from slot 0. Only a boxed int is accepted by this cast.
            int id = ((int)(inValues[0]));
            return this.BeginObterUsuario(id, callback, asyncState);
        }
        
        private object[] OnEndObterUsuario(System.IAsyncResult result) {
            // The reply becomes the single entry of e.Results.
            string retVal = this.EndObterUsuario(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ObterUsuarioCompleted on the captured context, or drops the outcome when it has
        /// no handlers.
        /// </summary>
        private void OnObterUsuarioCompleted(object state) {
            if ((this.ObterUsuarioCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterUsuarioCompleted(this, new ObterUsuarioCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ObterUsuarioAsync(int id) {
            // Calls the overload with a null userState.
            this.ObterUsuarioAsync(id, null);
        }
        
        /// <remarks/>
        public void ObterUsuarioAsync(int id, object userState) {
            // Delegates are built on the first call and reused afterwards.
            if ((this.onBeginObterUsuarioDelegate == null)) {
                this.onBeginObterUsuarioDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterUsuario);
            }
            if ((this.onEndObterUsuarioDelegate == null)) {
                this.onEndObterUsuarioDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterUsuario);
            }
            if ((this.onObterUsuarioCompletedDelegate == null)) {
                this.onObterUsuarioCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterUsuarioCompleted);
            }
            // Boxes id at index 0 for OnBeginObterUsuario to unbox.
            base.InvokeAsync(this.onBeginObterUsuarioDelegate, new object[] {
                        id}, this.onEndObterUsuarioDelegate, this.onObterUsuarioCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ObterUsuarioAplicacao(int iControleAPP, int iControleUSR) {
            // Both ints are sent in this order, and the string reply is returned after blocking.
            return base.Channel.ObterUsuarioAplicacao(iControleAPP, iControleUSR);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterUsuarioAplicacao(int iControleAPP, int iControleUSR, System.AsyncCallback callback, object asyncState) {
            // Starts the lookup with the same two ints. The caller must end it with
            // EndObterUsuarioAplicacao.
            return base.Channel.BeginObterUsuarioAplicacao(iControleAPP, iControleUSR, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterUsuarioAplicacao(System.IAsyncResult result) {
            // Returns the reply, or rethrows any error raised by the call.
            return base.Channel.EndObterUsuarioAplicacao(result);
        }
        
        private System.IAsyncResult OnBeginObterUsuarioAplicacao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot order carries the meaning here: index 0 is iControleAPP and index 1 is
            // iControleUSR.
            int iControleAPP = ((int)(inValues[0]));
            int iControleUSR = ((int)(inValues[1]));
            // For example, ObterUsuarioAplicacaoAsync(3, 7) builds {3, 7}, so iControleAPP is 3
            // and iControleUSR is 7. Because both values are ints, a swapped array order would
            // compile and run without error while querying the wrong pair.
            return this.BeginObterUsuarioAplicacao(iControleAPP, iControleUSR, callback, asyncState);
        }
        
        private object[] OnEndObterUsuarioAplicacao(System.IAsyncResult result) {
            // Wraps the reply in a one-element results array.
            string retVal = this.EndObterUsuarioAplicacao(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back on the caller's context. The outcome is ignored without a subscriber.
        /// </summary>
        private void OnObterUsuarioAplicacaoCompleted(object state) {
            if ((this.ObterUsuarioAplicacaoCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterUsuarioAplicacaoCompleted(this, new ObterUsuarioAplicacaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ObterUsuarioAplicacaoAsync(int iControleAPP, int iControleUSR) {
            // Overload that passes a null userState.
            this.ObterUsuarioAplicacaoAsync(iControleAPP, iControleUSR, null);
        }
        
        /// <remarks/>
        public void ObterUsuarioAplicacaoAsync(int iControleAPP, int iControleUSR, object userState) {
            // Caches the three delegates on first use for reuse by later calls.
            if ((this.onBeginObterUsuarioAplicacaoDelegate == null)) {
                this.onBeginObterUsuarioAplicacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterUsuarioAplicacao);
            }
            if ((this.onEndObterUsuarioAplicacaoDelegate == null)) {
                this.onEndObterUsuarioAplicacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterUsuarioAplicacao);
            }
            if ((this.onObterUsuarioAplicacaoCompletedDelegate == null)) {
                this.onObterUsuarioAplicacaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterUsuarioAplicacaoCompleted);
            }
            // The array order must stay (iControleAPP, iControleUSR) to match the two slot reads
            // in OnBeginObterUsuarioAplicacao.
            base.InvokeAsync(this.onBeginObterUsuarioAplicacaoDelegate, new object[] {
                        iControleAPP,
                        iControleUSR}, this.onEndObterUsuarioAplicacaoDelegate, this.onObterUsuarioAplicacaoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string DeletarUsuarioAplicacao(int iControleAPP, int iControleUSR) {
            // Sends both ints in the order iControleAPP then iControleUSR, and blocks until the
            // string reply arrives.
            return base.Channel.DeletarUsuarioAplicacao(iControleAPP, iControleUSR);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeletarUsuarioAplicacao(int iControleAPP, int iControleUSR, System.AsyncCallback callback, object asyncState) {
            // Starts the delete for the pair asynchronously. The returned IAsyncResult is the
            // handle the caller later uses to complete the call.
            return base.Channel.BeginDeletarUsuarioAplicacao(iControleAPP, iControleUSR, callback, asyncState);
        }
    }
}
