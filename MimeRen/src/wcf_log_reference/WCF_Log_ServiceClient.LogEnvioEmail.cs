/*
 * Extends the partial WCF log service client with email-log operations, each reachable three ways:
 * a blocking call that goes straight to the channel, a Begin/End pair for the IAsyncResult
 * pattern, and an event-based Async method. The Async methods lazily build and cache three
 * delegates per operation, then hand them to ClientBase.InvokeAsync. The begin delegate unpacks an
 * object array of arguments and calls Begin, the end delegate calls End and wraps the string
 * result in a one-element array, and the completion callback raises the operation's Completed
 * event. Argument positions in that array must match the indices the begin delegate reads.
 */
namespace MimeRen.wcf_log_reference {
    using System;

    public partial class WCF_Log_ServiceClient : System.ServiceModel.ClientBase<IWCF_Log_Service>, IWCF_Log_Service {
        
        /// <remarks/>
        public void CadastrarLogEnvioEmailAsync(LOG_LTE_LoteExcecao lote, string tipo) {
            // Passes a null user state, so completion handlers cannot use UserState to tell
            // concurrent calls made through this overload apart.
            this.CadastrarLogEnvioEmailAsync(lote, tipo, null);
        }
        
        /// <remarks/>
        public void CadastrarLogEnvioEmailAsync(LOG_LTE_LoteExcecao lote, string tipo, object userState) {
            // Each delegate field is filled only on first use and reused by every later call on
            // this client instance.
            if ((this.onBeginCadastrarLogEnvioEmailDelegate == null)) {
                this.onBeginCadastrarLogEnvioEmailDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginCadastrarLogEnvioEmail);
            }
            if ((this.onEndCadastrarLogEnvioEmailDelegate == null)) {
                this.onEndCadastrarLogEnvioEmailDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndCadastrarLogEnvioEmail);
            }
            if ((this.onCadastrarLogEnvioEmailCompletedDelegate == null)) {
                this.onCadastrarLogEnvioEmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCadastrarLogEnvioEmailCompleted);
            }
            // Arguments are packed as lote then tipo, and the begin delegate must read them back
            // at those same positions.
            base.InvokeAsync(this.onBeginCadastrarLogEnvioEmailDelegate, new object[] {
                        lote,
                        tipo}, this.onEndCadastrarLogEnvioEmailDelegate, this.onCadastrarLogEnvioEmailCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ObterListaLogAplicacoesEmail(int idLote) {
            // Blocks until the service replies; service faults and communication errors surface as
            // exceptions thrown from the channel call.
            return base.Channel.ObterListaLogAplicacoesEmail(idLote);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterListaLogAplicacoesEmail(int idLote, System.AsyncCallback callback, object asyncState) {
            // Must be paired with EndObterListaLogAplicacoesEmail on the returned IAsyncResult to
            // obtain the string or rethrow a failure.
            return base.Channel.BeginObterListaLogAplicacoesEmail(idLote, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterListaLogAplicacoesEmail(System.IAsyncResult result) {
            return base.Channel.EndObterListaLogAplicacoesEmail(result);
        }
        
        /// <summary>
        /// Adapter for InvokeAsync: index 0 of inValues holds the idLote boxed by
        /// ObterListaLogAplicacoesEmailAsync, and the cast throws InvalidCastException if anything
        /// other than an int sits there.
        /// </summary>
        private System.IAsyncResult OnBeginObterListaLogAplicacoesEmail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int idLote = ((int)(inValues[0]));
            return this.BeginObterListaLogAplicacoesEmail(idLote, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string result so InvokeAsync can pass it on as Results, from which the
        /// completed event args are built.
        /// </summary>
        private object[] OnEndObterListaLogAplicacoesEmail(System.IAsyncResult result) {
            string retVal = this.EndObterListaLogAplicacoesEmail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnObterListaLogAplicacoesEmailCompleted(object state) {
            // With no handler attached to ObterListaLogAplicacoesEmailCompleted the result, including any error, is discarded.
            if ((this.ObterListaLogAplicacoesEmailCompleted != null)) {
                // The state handed back by InvokeAsync carries the results, any error, the
                // cancelled flag and the user state, all copied into the typed event args.
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterListaLogAplicacoesEmailCompleted(this, new ObterListaLogAplicacoesEmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ObterListaLogAplicacoesEmailAsync(int idLote) {
            this.ObterListaLogAplicacoesEmailAsync(idLote, null);
        }
        
        /// <remarks/>
        public void ObterListaLogAplicacoesEmailAsync(int idLote, object userState) {
            // Uses a delegate set separate from the other operations, so this completion raises
            // ObterListaLogAplicacoesEmailCompleted and no other event.
            if ((this.onBeginObterListaLogAplicacoesEmailDelegate == null)) {
                this.onBeginObterListaLogAplicacoesEmailDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterListaLogAplicacoesEmail);
            }
            if ((this.onEndObterListaLogAplicacoesEmailDelegate == null)) {
                this.onEndObterListaLogAplicacoesEmailDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterListaLogAplicacoesEmail);
            }
            if ((this.onObterListaLogAplicacoesEmailCompletedDelegate == null)) {
                this.onObterListaLogAplicacoesEmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterListaLogAplicacoesEmailCompleted);
            }
            // idLote is boxed into a one-element array here and unboxed again in
            // OnBeginObterListaLogAplicacoesEmail.
            base.InvokeAsync(this.onBeginObterListaLogAplicacoesEmailDelegate, new object[] {
                        idLote}, this.onEndObterListaLogAplicacoesEmailDelegate, this.onObterListaLogAplicacoesEmailCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string LogEnvioEmailDataTable(string entity, int iControleLTE) {
            // Synchronous; entity and iControleLTE are forwarded unchanged and the service's
            // string reply is returned as is.
            return base.Channel.LogEnvioEmailDataTable(entity, iControleLTE);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLogEnvioEmailDataTable(string entity, int iControleLTE, System.AsyncCallback callback, object asyncState) {
            // The asyncState given here comes back on the IAsyncResult, and
            // EndLogEnvioEmailDataTable must receive that same result object.
            return base.Channel.BeginLogEnvioEmailDataTable(entity, iControleLTE, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndLogEnvioEmailDataTable(System.IAsyncResult result) {
            return base.Channel.EndLogEnvioEmailDataTable(result);
        }
        
        /// <summary>
        /// Reads entity from index 0 and iControleLTE from index 1; swapping the order in
        /// LogEnvioEmailDataTableAsync would make the int cast fail with InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginLogEnvioEmailDataTable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string entity = ((string)(inValues[0]));
            int iControleLTE = ((int)(inValues[1]));
            return this.BeginLogEnvioEmailDataTable(entity, iControleLTE, callback, asyncState);
        }
        
        private object[] OnEndLogEnvioEmailDataTable(System.IAsyncResult result) {
            string retVal = this.EndLogEnvioEmailDataTable(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The handler in LogEnvioEmailDataTableCompleted receives the error and the cancelled flag as well, so a failed call
        /// reaches it rather than being thrown here.
        /// </summary>
        private void OnLogEnvioEmailDataTableCompleted(object state) {
            if ((this.LogEnvioEmailDataTableCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.LogEnvioEmailDataTableCompleted(this, new LogEnvioEmailDataTableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void LogEnvioEmailDataTableAsync(string entity, int iControleLTE) {
            this.LogEnvioEmailDataTableAsync(entity, iControleLTE, null);
        }
        
        /// <remarks/>
        public void LogEnvioEmailDataTableAsync(string entity, int iControleLTE, object userState) {
            // The first call on this client creates the three delegates, so the adapters are bound
            // once per instance and later calls only reuse them.
            if ((this.onBeginLogEnvioEmailDataTableDelegate == null)) {
                this.onBeginLogEnvioEmailDataTableDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginLogEnvioEmailDataTable);
            }
            if ((this.onEndLogEnvioEmailDataTableDelegate == null)) {
                this.onEndLogEnvioEmailDataTableDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndLogEnvioEmailDataTable);
            }
            if ((this.onLogEnvioEmailDataTableCompletedDelegate == null)) {
                this.onLogEnvioEmailDataTableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogEnvioEmailDataTableCompleted);
            }
            // entity goes first and iControleLTE second, matching the indices read in
            // OnBeginLogEnvioEmailDataTable.
            base.InvokeAsync(this.onBeginLogEnvioEmailDataTableDelegate, new object[] {
                        entity,
                        iControleLTE}, this.onEndLogEnvioEmailDataTableDelegate, this.onLogEnvioEmailDataTableCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ObterListaResumoAplicacoes() {
            // Takes no arguments; the whole summary comes back as one string.
            return base.Channel.ObterListaResumoAplicacoes();
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterListaResumoAplicacoes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObterListaResumoAplicacoes(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterListaResumoAplicacoes(System.IAsyncResult result) {
            return base.Channel.EndObterListaResumoAplicacoes(result);
        }
        
        /// <summary>
        /// inValues is ignored because ObterListaResumoAplicacoesAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginObterListaResumoAplicacoes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginObterListaResumoAplicacoes(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the summary string into a one-element array, the same shape every completed event
        /// args constructor here receives as Results.
        /// </summary>
        private object[] OnEndObterListaResumoAplicacoes(System.IAsyncResult result) {
            string retVal = this.EndObterListaResumoAplicacoes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a handler in ObterListaResumoAplicacoesCompleted the summary result is dropped silently.
        /// </summary>
        private void OnObterListaResumoAplicacoesCompleted(object state) {
            if ((this.ObterListaResumoAplicacoesCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterListaResumoAplicacoesCompleted(this, new ObterListaResumoAplicacoesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ObterListaResumoAplicacoesAsync() {
            this.ObterListaResumoAplicacoesAsync(null);
        }
        
        /// <remarks/>
        public void ObterListaResumoAplicacoesAsync(object userState) {
            if ((this.onBeginObterListaResumoAplicacoesDelegate == null)) {
                this.onBeginObterListaResumoAplicacoesDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterListaResumoAplicacoes);
            }
            if ((this.onEndObterListaResumoAplicacoesDelegate == null)) {
                this.onEndObterListaResumoAplicacoesDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterListaResumoAplicacoes);
            }
            if ((this.onObterListaResumoAplicacoesCompletedDelegate == null)) {
                this.onObterListaResumoAplicacoesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterListaResumoAplicacoesCompleted);
            }
            // null is passed as the argument array because this operation has no parameters, and
            // OnBeginObterListaResumoAplicacoes never reads it.
            base.InvokeAsync(this.onBeginObterListaResumoAplicacoesDelegate, null, this.onEndObterListaResumoAplicacoesDelegate, this.onObterListaResumoAplicacoesCompletedDelegate, userState);
        }
    }
}
