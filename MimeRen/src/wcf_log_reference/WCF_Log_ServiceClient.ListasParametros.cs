/*
 * A partial WCF client that passes each log-service operation to the channel.
 * ObterListaInteracoesLote, ObterListaAplicacaoExceptions, EnviarEmailNotificacao, ObterParametro
 * and AtualizarParametro each come in three forms: a blocking call, a Begin/End pair and an
 * event-based Async method. The Async method creates three delegates once and passes them, with
 * the arguments packed into an object array, to ClientBase.InvokeAsync. InvokeAsync then calls the
 * OnBegin method, which unpacks the array by position, and the OnEnd method, which wraps the
 * string result in a one-element array. Finally it posts the OnCompleted method, which raises the
 * operation's Completed event. CadastrarParametro has only the blocking form here.
 */
namespace MimeRen.wcf_log_reference {
    public partial class WCF_Log_ServiceClient : System.ServiceModel.ClientBase<MimeRen.wcf_log_reference.IWCF_Log_Service>, MimeRen.wcf_log_reference.IWCF_Log_Service {
        /// <summary>
        /// Blocks until the service replies. A fault or communication error is thrown to the caller
        /// here, whereas the Async form hands it to the event handler in the Error property.
        /// </summary>
        public string ObterListaInteracoesLote(int idLote) {
            return base.Channel.ObterListaInteracoesLote(idLote);
        }

        /// <summary>
        /// The IAsyncResult returned here must be passed to EndObterListaInteracoesLote to get the
        /// string. The Advanced setting only hides the member from the default editor completion
        /// list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterListaInteracoesLote(int idLote, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObterListaInteracoesLote(idLote, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterListaInteracoesLote(System.IAsyncResult result) {
            return base.Channel.EndObterListaInteracoesLote(result);
        }
        
        /// <summary>
        /// Reads the array built in ObterListaInteracoesLoteAsync. Index 0 must hold a boxed int,
        /// or the unboxing cast throws.
        /// </summary>
        private System.IAsyncResult OnBeginObterListaInteracoesLote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int idLote = ((int)(inValues[0]));
            return this.BeginObterListaInteracoesLote(idLote, callback, asyncState);
        }
        
        /// <summary>
        /// Results in the completed event args is this one-element array, so the string sits at
        /// index 0.
        /// </summary>
        private object[] OnEndObterListaInteracoesLote(System.IAsyncResult result) {
            string retVal = this.EndObterListaInteracoesLote(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Reached through the SendOrPostCallback that InvokeAsync posts, so the handler runs on
        /// the synchronization context that was current when the Async call was made.
        /// </summary>
        private void OnObterListaInteracoesLoteCompleted(object state) {
            // With no handler attached, the returned list and any error are dropped without
            // notice.
            if ((this.ObterListaInteracoesLoteCompleted != null)) {
                System.ServiceModel.ClientBase<MimeRen.wcf_log_reference.IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MimeRen.wcf_log_reference.IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                // The error and cancelled flag are copied along with the results, so a failed call
                // reaches the handler instead of being thrown.
                this.ObterListaInteracoesLoteCompleted(this, new MimeRen.wcf_log_reference.ObterListaInteracoesLoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A null user state leaves overlapping calls with no token to tell their completions
        /// apart.
        /// </summary>
        public void ObterListaInteracoesLoteAsync(int idLote) {
            this.ObterListaInteracoesLoteAsync(idLote, null);
        }
        
        public void ObterListaInteracoesLoteAsync(int idLote, object userState) {
            // Each delegate is built on the first Async call and kept in its field, so later calls
            // on the same client reuse it instead of allocating a new one.
            if ((this.onBeginObterListaInteracoesLoteDelegate == null)) {
                this.onBeginObterListaInteracoesLoteDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterListaInteracoesLote);
            }
            if ((this.onEndObterListaInteracoesLoteDelegate == null)) {
                this.onEndObterListaInteracoesLoteDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterListaInteracoesLote);
            }
            if ((this.onObterListaInteracoesLoteCompletedDelegate == null)) {
                this.onObterListaInteracoesLoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterListaInteracoesLoteCompleted);
            }
            // idLote is boxed into position 0, which is the only index
            // OnBeginObterListaInteracoesLote reads. For example, ObterListaInteracoesLoteAsync(7)
            // builds {7}, which unboxes back to 7 before the Begin call.
            base.InvokeAsync(this.onBeginObterListaInteracoesLoteDelegate, new object[] {
                        idLote}, this.onEndObterListaInteracoesLoteDelegate, this.onObterListaInteracoesLoteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no arguments and returns the service's reply as a string, blocking until it
        /// arrives.
        /// </summary>
        public string ObterListaAplicacaoExceptions() {
            return base.Channel.ObterListaAplicacaoExceptions();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterListaAplicacaoExceptions(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObterListaAplicacaoExceptions(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterListaAplicacaoExceptions(System.IAsyncResult result) {
            return base.Channel.EndObterListaAplicacaoExceptions(result);
        }
        
        /// <summary>
        /// The operation has no parameters, so inValues is never read. The Async call passes null
        /// for it.
        /// </summary>
        private System.IAsyncResult OnBeginObterListaAplicacaoExceptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginObterListaAplicacaoExceptions(callback, asyncState);
        }
        
        private object[] OnEndObterListaAplicacaoExceptions(System.IAsyncResult result) {
            // The same one-element wrapping as the other operations, so the event args can expose
            // the string result.
            string retVal = this.EndObterListaAplicacaoExceptions(result);
            return new object[] {
                    retVal};
        }

        private void OnObterListaAplicacaoExceptionsCompleted(object state) {
            // Without a handler, the exception list and any error are discarded.
            if ((this.ObterListaAplicacaoExceptionsCompleted != null)) {
                System.ServiceModel.ClientBase<MimeRen.wcf_log_reference.IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MimeRen.wcf_log_reference.IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterListaAplicacaoExceptionsCompleted(this, new MimeRen.wcf_log_reference.ObterListaAplicacaoExceptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ObterListaAplicacaoExceptionsAsync() {
            this.ObterListaAplicacaoExceptionsAsync(null);
        }
        
        /// <summary>
        /// The same create-once delegate setup, tied to this operation's own three fields so it
        /// does not mix with other operations' callbacks.
        /// </summary>
        public void ObterListaAplicacaoExceptionsAsync(object userState) {
            if ((this.onBeginObterListaAplicacaoExceptionsDelegate == null)) {
                this.onBeginObterListaAplicacaoExceptionsDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterListaAplicacaoExceptions);
            }
            if ((this.onEndObterListaAplicacaoExceptionsDelegate == null)) {
                this.onEndObterListaAplicacaoExceptionsDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterListaAplicacaoExceptions);
            }
            if ((this.onObterListaAplicacaoExceptionsCompletedDelegate == null)) {
                this.onObterListaAplicacaoExceptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterListaAplicacaoExceptionsCompleted);
            }
            // Null stands in for the argument array because OnBeginObterListaAplicacaoExceptions
            // ignores it.
            base.InvokeAsync(this.onBeginObterListaAplicacaoExceptionsDelegate, null, this.onEndObterListaAplicacaoExceptionsDelegate, this.onObterListaAplicacaoExceptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// A parameterless call whose string reply is returned as-is. Failures are thrown from this
        /// blocking form.
        /// </summary>
        public string EnviarEmailNotificacao() {
            return base.Channel.EnviarEmailNotificacao();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEnviarEmailNotificacao(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnviarEmailNotificacao(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndEnviarEmailNotificacao(System.IAsyncResult result) {
            return base.Channel.EndEnviarEmailNotificacao(result);
        }
        
        /// <summary>
        /// No arguments are unpacked here; only the callback and state reach
        /// BeginEnviarEmailNotificacao.
        /// </summary>
        private System.IAsyncResult OnBeginEnviarEmailNotificacao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginEnviarEmailNotificacao(callback, asyncState);
        }
        
        /// <summary>
        /// EndEnviarEmailNotificacao is what finishes the call. Any service error it throws is
        /// caught by InvokeAsync and reported as Error in the completed args.
        /// </summary>
        private object[] OnEndEnviarEmailNotificacao(System.IAsyncResult result) {
            string retVal = this.EndEnviarEmailNotificacao(result);
            return new object[] {
                    retVal};
        }

        private void OnEnviarEmailNotificacaoCompleted(object state) {
            // If no handler is attached, the reply and any error of the notification call are
            // lost.
            if ((this.EnviarEmailNotificacaoCompleted != null)) {
                System.ServiceModel.ClientBase<MimeRen.wcf_log_reference.IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MimeRen.wcf_log_reference.IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.EnviarEmailNotificacaoCompleted(this, new MimeRen.wcf_log_reference.EnviarEmailNotificacaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EnviarEmailNotificacaoAsync() {
            this.EnviarEmailNotificacaoAsync(null);
        }
        
        /// <summary>
        /// A null argument array goes to InvokeAsync because the operation takes no input.
        /// </summary>
        public void EnviarEmailNotificacaoAsync(object userState) {
            if ((this.onBeginEnviarEmailNotificacaoDelegate == null)) {
                this.onBeginEnviarEmailNotificacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginEnviarEmailNotificacao);
            }
            if ((this.onEndEnviarEmailNotificacaoDelegate == null)) {
                this.onEndEnviarEmailNotificacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndEnviarEmailNotificacao);
            }
            if ((this.onEnviarEmailNotificacaoCompletedDelegate == null)) {
                this.onEnviarEmailNotificacaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEnviarEmailNotificacaoCompleted);
            }
            base.InvokeAsync(this.onBeginEnviarEmailNotificacaoDelegate, null, this.onEndEnviarEmailNotificacaoDelegate, this.onEnviarEmailNotificacaoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking read of the service's parameter data, returned as the raw string reply.
        /// </summary>
        public string ObterParametro() {
            return base.Channel.ObterParametro();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterParametro(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObterParametro(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterParametro(System.IAsyncResult result) {
            return base.Channel.EndObterParametro(result);
        }

        /// <summary>
        /// inValues is unused since the operation has no parameters.
        /// </summary>
        private System.IAsyncResult OnBeginObterParametro(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginObterParametro(callback, asyncState);
        }

        private object[] OnEndObterParametro(System.IAsyncResult result) {
            string retVal = this.EndObterParametro(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs once per completed ObterParametroAsync call, and only raises the event when a
        /// handler is attached.
        /// </summary>
        private void OnObterParametroCompleted(object state) {
            if ((this.ObterParametroCompleted != null)) {
                System.ServiceModel.ClientBase<MimeRen.wcf_log_reference.IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MimeRen.wcf_log_reference.IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterParametroCompleted(this, new MimeRen.wcf_log_reference.ObterParametroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ObterParametroAsync() {
            this.ObterParametroAsync(null);
        }

        /// <summary>
        /// The three delegates are created only when their fields are still null, so repeated calls
        /// share them.
        /// </summary>
        public void ObterParametroAsync(object userState) {
            if ((this.onBeginObterParametroDelegate == null)) {
                this.onBeginObterParametroDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterParametro);
            }
            if ((this.onEndObterParametroDelegate == null)) {
                this.onEndObterParametroDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterParametro);
            }
            if ((this.onObterParametroCompletedDelegate == null)) {
                this.onObterParametroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterParametroCompleted);
            }
            base.InvokeAsync(this.onBeginObterParametroDelegate, null, this.onEndObterParametroDelegate, this.onObterParametroCompletedDelegate, userState);
        }

        /// <summary>
        /// entity is passed to the channel unchanged. No check is made on it before sending.
        /// </summary>
        public string AtualizarParametro(string entity) {
            return base.Channel.AtualizarParametro(entity);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAtualizarParametro(string entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAtualizarParametro(entity, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndAtualizarParametro(System.IAsyncResult result) {
            return base.Channel.EndAtualizarParametro(result);
        }

        /// <summary>
        /// The entity string sits at index 0 of the array built in AtualizarParametroAsync. A cast
        /// of null to string succeeds, so a null entity reaches BeginAtualizarParametro as null.
        /// </summary>
        private System.IAsyncResult OnBeginAtualizarParametro(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string entity = ((string)(inValues[0]));
            return this.BeginAtualizarParametro(entity, callback, asyncState);
        }

        /// <summary>
        /// Wraps the update's string reply so the completed args can expose it as Results.
        /// </summary>
        private object[] OnEndAtualizarParametro(System.IAsyncResult result) {
            string retVal = this.EndAtualizarParametro(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// A handler receives the results, error, cancelled flag and user state of the update call.
        /// Without a handler, all of them are discarded.
        /// </summary>
        private void OnAtualizarParametroCompleted(object state) {
            if ((this.AtualizarParametroCompleted != null)) {
                System.ServiceModel.ClientBase<MimeRen.wcf_log_reference.IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MimeRen.wcf_log_reference.IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.AtualizarParametroCompleted(this, new MimeRen.wcf_log_reference.AtualizarParametroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null user state, so the completion carries no caller token.
        /// </summary>
        public void AtualizarParametroAsync(string entity) {
            this.AtualizarParametroAsync(entity, null);
        }

        /// <summary>
        /// Follows the same create-once pattern, using the three fields reserved for
        /// AtualizarParametro.
        /// </summary>
        public void AtualizarParametroAsync(string entity, object userState) {
            if ((this.onBeginAtualizarParametroDelegate == null)) {
                this.onBeginAtualizarParametroDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginAtualizarParametro);
            }
            if ((this.onEndAtualizarParametroDelegate == null)) {
                this.onEndAtualizarParametroDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndAtualizarParametro);
            }
            if ((this.onAtualizarParametroCompletedDelegate == null)) {
                this.onAtualizarParametroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAtualizarParametroCompleted);
            }
            // The array holds only entity at index 0, matching what OnBeginAtualizarParametro
            // reads. For example, AtualizarParametroAsync("a") builds {"a"}, and "a" is what
            // reaches BeginAtualizarParametro.
            base.InvokeAsync(this.onBeginAtualizarParametroDelegate, new object[] {
                        entity}, this.onEndAtualizarParametroDelegate, this.onAtualizarParametroCompletedDelegate, userState);
        }

        /// <summary>
        /// Only the blocking form of this operation appears here. It returns the service's string
        /// reply, and any failure is thrown to the caller.
        /// </summary>
        public string CadastrarParametro(string entity) {
            return base.Channel.CadastrarParametro(entity);
        }
    }
}
