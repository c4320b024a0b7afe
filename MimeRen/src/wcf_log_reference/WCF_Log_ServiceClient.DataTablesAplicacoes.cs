/*
 * Gives callers a client for the log service's remote operations. Each operation comes in three
 * forms: a blocking call, a Begin/End pair, and an event-based Async method. The blocking and
 * Begin/End members pass straight through to ClientBase's Channel, so the service contract decides
 * what goes over the wire. Each Async method packs its arguments into an object array and hands
 * it, with three cached delegates, to ClientBase.InvokeAsync. InvokeAsync then runs the private
 * OnBegin helper, later the OnEnd helper, and last the OnCompleted helper, which raises the
 * matching Completed event. Every operation here returns a string, and arguments are matched by
 * position, so packing order and unpacking order must agree.
 */
namespace MimeRen.wcf_log_reference {
    using System;
    
    
    public partial class WCF_Log_ServiceClient : System.ServiceModel.ClientBase<IWCF_Log_Service>, IWCF_Log_Service {
        /// <summary>
        /// Overload with no user state: handlers see a null UserState, so they cannot use it to
        /// tell overlapping calls apart.
        /// </summary>
        public void AtualizarInteracaoAsync(string entity) {
            this.AtualizarInteracaoAsync(entity, null);
        }
        /// <summary>
        /// On first use this builds the begin, end and completed delegates and keeps them in
        /// instance fields, so later calls reuse the same delegate objects. InvokeAsync records the
        /// caller's synchronization context, so the completed handler runs there (for example on a
        /// UI thread) and not on the thread that received the reply.
        /// </summary>
        public void AtualizarInteracaoAsync(string entity, object userState) {
            if ((this.onBeginAtualizarInteracaoDelegate == null)) {
                this.onBeginAtualizarInteracaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginAtualizarInteracao);
            }
            if ((this.onEndAtualizarInteracaoDelegate == null)) {
                this.onEndAtualizarInteracaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndAtualizarInteracao);
            }
            if ((this.onAtualizarInteracaoCompletedDelegate == null)) {
                this.onAtualizarInteracaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAtualizarInteracaoCompleted);
            }
            // The entity string is the only element of the argument array. The handler behind the
            // begin delegate receives this array as its inValues.
            base.InvokeAsync(this.onBeginAtualizarInteracaoDelegate, new object[] {
                        entity}, this.onEndAtualizarInteracaoDelegate, this.onAtualizarInteracaoCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking call: the calling thread waits for the service reply. WCF communication errors
        /// and service faults reach the caller here as exceptions, not as a return value.
        /// </summary>
        public string UsuariosDataTable(string entity) {
            return base.Channel.UsuariosDataTable(entity);
        }
        /// <summary>
        /// Starts the same operation without blocking. The callback runs when the reply arrives,
        /// and asyncState comes back unchanged through the IAsyncResult. The attribute only hides
        /// the method from editor completion lists by default.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUsuariosDataTable(string entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUsuariosDataTable(entity, callback, asyncState);
        }
        /// <summary>
        /// Expects the IAsyncResult returned by BeginUsuariosDataTable on this client. It waits if
        /// the call has not finished yet and rethrows any error the call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndUsuariosDataTable(System.IAsyncResult result) {
            return base.Channel.EndUsuariosDataTable(result);
        }
        /// <summary>
        /// InvokeAsync calls this with the array packed by UsuariosDataTableAsync, where index 0
        /// holds the entity string. The cast also accepts null, so a null entity reaches the
        /// channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginUsuariosDataTable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string entity = ((string)(inValues[0]));
            return this.BeginUsuariosDataTable(entity, callback, asyncState);
        }
        /// <summary>
        /// Runs once the channel reports completion and wraps the string result in a one-element
        /// array, which InvokeAsync passes on as Results. If EndUsuariosDataTable throws,
        /// InvokeAsync catches the exception and stores it as the Error of the completion
        /// arguments, so it never escapes to the caller's thread.
        /// </summary>
        private object[] OnEndUsuariosDataTable(System.IAsyncResult result) {
            string retVal = this.EndUsuariosDataTable(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// InvokeAsync posts its InvokeAsyncCompletedEventArgs as the state, which is why the cast
        /// below holds. With no subscriber, the result and any error are dropped without notice.
        /// </summary>
        private void OnUsuariosDataTableCompleted(object state) {
            if ((this.UsuariosDataTableCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                // This client is the sender, and the typed args are built from the raw Results
                // array. When the call failed, Results is null and Error carries the exception;
                // Cancelled and UserState are copied as they are.
                this.UsuariosDataTableCompleted(this, new UsuariosDataTableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Same as the two-argument overload, with a null user state.
        /// </summary>
        public void UsuariosDataTableAsync(string entity) {
            this.UsuariosDataTableAsync(entity, null);
        }
        /// <summary>
        /// Follows the same three-delegate pattern as the other Async methods. The delegates are
        /// bound to this instance's private handlers, so the Completed event fires on the client
        /// that started the call.
        /// </summary>
        public void UsuariosDataTableAsync(string entity, object userState) {
            if ((this.onBeginUsuariosDataTableDelegate == null)) {
                this.onBeginUsuariosDataTableDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginUsuariosDataTable);
            }
            if ((this.onEndUsuariosDataTableDelegate == null)) {
                this.onEndUsuariosDataTableDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndUsuariosDataTable);
            }
            if ((this.onUsuariosDataTableCompletedDelegate == null)) {
                this.onUsuariosDataTableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUsuariosDataTableCompleted);
            }
            // The begin delegate is passed before the end delegate and the completed callback.
            // InvokeAsync calls them in that order for one request: begin, end after the reply,
            // completed last.
            base.InvokeAsync(this.onBeginUsuariosDataTableDelegate, new object[] {
                        entity}, this.onEndUsuariosDataTableDelegate, this.onUsuariosDataTableCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking lots query. The returned string comes straight from the channel and is neither
        /// parsed nor checked by this client.
        /// </summary>
        public string LotesDataTable(string entity) {
            return base.Channel.LotesDataTable(entity);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLotesDataTable(string entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLotesDataTable(entity, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndLotesDataTable(System.IAsyncResult result) {
            return base.Channel.EndLotesDataTable(result);
        }
        /// <summary>
        /// Reads back the entity that LotesDataTableAsync put at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginLotesDataTable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string entity = ((string)(inValues[0]));
            return this.BeginLotesDataTable(entity, callback, asyncState);
        }
        /// <summary>
        /// One-element result array; its position is what LotesDataTableCompletedEventArgs receives
        /// as Results.
        /// </summary>
        private object[] OnEndLotesDataTable(System.IAsyncResult result) {
            string retVal = this.EndLotesDataTable(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises LotesDataTableCompleted only when something is subscribed. Otherwise the
        /// completion, including any error, is discarded.
        /// </summary>
        private void OnLotesDataTableCompleted(object state) {
            if ((this.LotesDataTableCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.LotesDataTableCompleted(this, new LotesDataTableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void LotesDataTableAsync(string entity) {
            this.LotesDataTableAsync(entity, null);
        }
        /// <summary>
        /// userState is passed unchanged to the UserState of the completion arguments. Passing a
        /// distinct object for each call lets a handler match each response to the request that
        /// caused it when several run at once.
        /// </summary>
        public void LotesDataTableAsync(string entity, object userState) {
            if ((this.onBeginLotesDataTableDelegate == null)) {
                this.onBeginLotesDataTableDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginLotesDataTable);
            }
            if ((this.onEndLotesDataTableDelegate == null)) {
                this.onEndLotesDataTableDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndLotesDataTable);
            }
            if ((this.onLotesDataTableCompletedDelegate == null)) {
                this.onLotesDataTableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLotesDataTableCompleted);
            }
            base.InvokeAsync(this.onBeginLotesDataTableDelegate, new object[] {
                        entity}, this.onEndLotesDataTableDelegate, this.onLotesDataTableCompletedDelegate, userState);
        }
        /// <summary>
        /// Two-argument operation. entity and iControleLTE go to the channel in the same order they
        /// are declared here.
        /// </summary>
        public string ExceptionsDataTable(string entity, int iControleLTE) {
            return base.Channel.ExceptionsDataTable(entity, iControleLTE);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExceptionsDataTable(string entity, int iControleLTE, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExceptionsDataTable(entity, iControleLTE, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndExceptionsDataTable(System.IAsyncResult result) {
            return base.Channel.EndExceptionsDataTable(result);
        }
        /// <summary>
        /// The index order matches the packing in ExceptionsDataTableAsync: index 0 is the entity
        /// string and index 1 is the boxed int. Example: ExceptionsDataTableAsync("x", 5) packs
        /// {"x", 5}, which unpacks here to entity "x" and iControleLTE 5. The (int) cast unboxes,
        /// so it needs exactly a boxed int; a boxed long at index 1 would throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginExceptionsDataTable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string entity = ((string)(inValues[0]));
            int iControleLTE = ((int)(inValues[1]));
            return this.BeginExceptionsDataTable(entity, iControleLTE, callback, asyncState);
        }
        /// <summary>
        /// The result is a single string whatever arguments were sent, so the array always has
        /// length one.
        /// </summary>
        private object[] OnEndExceptionsDataTable(System.IAsyncResult result) {
            string retVal = this.EndExceptionsDataTable(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Runs in the context recorded when ExceptionsDataTableAsync was called, so a handler can
        /// update state tied to that context.
        /// </summary>
        private void OnExceptionsDataTableCompleted(object state) {
            if ((this.ExceptionsDataTableCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ExceptionsDataTableCompleted(this, new ExceptionsDataTableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void ExceptionsDataTableAsync(string entity, int iControleLTE) {
            this.ExceptionsDataTableAsync(entity, iControleLTE, null);
        }
        /// <summary>
        /// Both arguments are stored in the array, so the values are fixed at the moment of the
        /// call; changing the caller's variables afterwards has no effect on the request.
        /// </summary>
        public void ExceptionsDataTableAsync(string entity, int iControleLTE, object userState) {
            if ((this.onBeginExceptionsDataTableDelegate == null)) {
                this.onBeginExceptionsDataTableDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginExceptionsDataTable);
            }
            if ((this.onEndExceptionsDataTableDelegate == null)) {
                this.onEndExceptionsDataTableDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndExceptionsDataTable);
            }
            if ((this.onExceptionsDataTableCompletedDelegate == null)) {
                this.onExceptionsDataTableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExceptionsDataTableCompleted);
            }
            // Putting iControleLTE into an object array boxes it, which is why
            // OnBeginExceptionsDataTable unboxes it with a cast and does not convert it.
            base.InvokeAsync(this.onBeginExceptionsDataTableDelegate, new object[] {
                        entity,
                        iControleLTE}, this.onEndExceptionsDataTableDelegate, this.onExceptionsDataTableCompletedDelegate, userState);
        }
        /// <summary>
        /// Operation with no parameters; the whole request is just the call, and the reply is a
        /// string.
        /// </summary>
        public string ObterListaAplicacoes() {
            return base.Channel.ObterListaAplicacoes();
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterListaAplicacoes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObterListaAplicacoes(callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterListaAplicacoes(System.IAsyncResult result) {
            return base.Channel.EndObterListaAplicacoes(result);
        }
        /// <summary>
        /// inValues is ignored because ObterListaAplicacoesAsync passes null as the argument array.
        /// Indexing it here would throw NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginObterListaAplicacoes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginObterListaAplicacoes(callback, asyncState);
        }
        /// <summary>
        /// Wraps the string the same way as the operations that take arguments, so InvokeAsync
        /// handles every operation alike.
        /// </summary>
        private object[] OnEndObterListaAplicacoes(System.IAsyncResult result) {
            string retVal = this.EndObterListaAplicacoes(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Converts the raw completion arguments into ObterListaAplicacoesCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnObterListaAplicacoesCompleted(object state) {
            if ((this.ObterListaAplicacoesCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterListaAplicacoesCompleted(this, new ObterListaAplicacoesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void ObterListaAplicacoesAsync() {
            this.ObterListaAplicacoesAsync(null);
        }
        /// <summary>
        /// Same lazy delegate setup as the other Async methods; nothing is created until the first
        /// asynchronous call of this operation.
        /// </summary>
        public void ObterListaAplicacoesAsync(object userState) {
            if ((this.onBeginObterListaAplicacoesDelegate == null)) {
                this.onBeginObterListaAplicacoesDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterListaAplicacoes);
            }
            if ((this.onEndObterListaAplicacoesDelegate == null)) {
                this.onEndObterListaAplicacoesDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterListaAplicacoes);
            }
            if ((this.onObterListaAplicacoesCompletedDelegate == null)) {
                this.onObterListaAplicacoesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterListaAplicacoesCompleted);
            }
            // null stands for an empty argument list. OnBeginObterListaAplicacoes never reads
            // inValues, so no array is needed.
            base.InvokeAsync(this.onBeginObterListaAplicacoesDelegate, null, this.onEndObterListaAplicacoesDelegate, this.onObterListaAplicacoesCompletedDelegate, userState);
        }
        /// <summary>
        /// The entity string is sent as it is; this client does not check its format or content
        /// before the call.
        /// </summary>
        public string CadastrarAplicacao(string entity) {
            return base.Channel.CadastrarAplicacao(entity);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCadastrarAplicacao(string entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCadastrarAplicacao(entity, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCadastrarAplicacao(System.IAsyncResult result) {
            return base.Channel.EndCadastrarAplicacao(result);
        }
        /// <summary>
        /// Index 0 holds the entity packed by CadastrarAplicacaoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginCadastrarAplicacao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string entity = ((string)(inValues[0]));
            return this.BeginCadastrarAplicacao(entity, callback, asyncState);
        }
        /// <summary>
        /// If EndCadastrarAplicacao throws, no array is returned and InvokeAsync reports the
        /// exception through the completed callback.
        /// </summary>
        private object[] OnEndCadastrarAplicacao(System.IAsyncResult result) {
            string retVal = this.EndCadastrarAplicacao(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Subscribers to CadastrarAplicacaoCompleted receive the string result, the error, the
        /// cancelled flag and the caller's user state.
        /// </summary>
        private void OnCadastrarAplicacaoCompleted(object state) {
            if ((this.CadastrarAplicacaoCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.CadastrarAplicacaoCompleted(this, new CadastrarAplicacaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void CadastrarAplicacaoAsync(string entity) {
            this.CadastrarAplicacaoAsync(entity, null);
        }
        /// <summary>
        /// Registers the three CadastrarAplicacao handlers once, then starts the call with entity
        /// as the only argument.
        /// </summary>
        public void CadastrarAplicacaoAsync(string entity, object userState) {
            if ((this.onBeginCadastrarAplicacaoDelegate == null)) {
                this.onBeginCadastrarAplicacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginCadastrarAplicacao);
            }
            if ((this.onEndCadastrarAplicacaoDelegate == null)) {
                this.onEndCadastrarAplicacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndCadastrarAplicacao);
            }
            if ((this.onCadastrarAplicacaoCompletedDelegate == null)) {
                this.onCadastrarAplicacaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCadastrarAplicacaoCompleted);
            }
            base.InvokeAsync(this.onBeginCadastrarAplicacaoDelegate, new object[] {
                        entity}, this.onEndCadastrarAplicacaoDelegate, this.onCadastrarAplicacaoCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes an integer id, not a string; the channel passes the value through unchanged.
        /// </summary>
        public string DeletarAplicacao(int id) {
            return base.Channel.DeletarAplicacao(id);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeletarAplicacao(int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletarAplicacao(id, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndDeletarAplicacao(System.IAsyncResult result) {
            return base.Channel.EndDeletarAplicacao(result);
        }
        /// <summary>
        /// DeletarAplicacaoAsync boxes a non-null int at index 0, so this unboxing never meets null
        /// on that path.
        /// </summary>
        private System.IAsyncResult OnBeginDeletarAplicacao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return this.BeginDeletarAplicacao(id, callback, asyncState);
        }
        /// <summary>
        /// Wraps the reply string in a one-element array for the completion arguments.
        /// </summary>
        private object[] OnEndDeletarAplicacao(System.IAsyncResult result) {
            string retVal = this.EndDeletarAplicacao(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Typed args for deletion completion; without a subscriber the outcome cannot be seen.
        /// </summary>
        private void OnDeletarAplicacaoCompleted(object state) {
            if ((this.DeletarAplicacaoCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletarAplicacaoCompleted(this, new DeletarAplicacaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void DeletarAplicacaoAsync(int id) {
            this.DeletarAplicacaoAsync(id, null);
        }
        /// <summary>
        /// The id is boxed into the argument array here and unboxed again in
        /// OnBeginDeletarAplicacao.
        /// </summary>
        public void DeletarAplicacaoAsync(int id, object userState) {
            if ((this.onBeginDeletarAplicacaoDelegate == null)) {
                this.onBeginDeletarAplicacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginDeletarAplicacao);
            }
            if ((this.onEndDeletarAplicacaoDelegate == null)) {
                this.onEndDeletarAplicacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndDeletarAplicacao);
            }
            if ((this.onDeletarAplicacaoCompletedDelegate == null)) {
                this.onDeletarAplicacaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletarAplicacaoCompleted);
            }
            base.InvokeAsync(this.onBeginDeletarAplicacaoDelegate, new object[] {
                        id}, this.onEndDeletarAplicacaoDelegate, this.onDeletarAplicacaoCompletedDelegate, userState);
        }
        /// <summary>
        /// Update call: takes the entity as a string and returns the service's string reply
        /// unchanged.
        /// </summary>
        public string AtualizarAplicacao(string entity) {
            return base.Channel.AtualizarAplicacao(entity);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAtualizarAplicacao(string entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAtualizarAplicacao(entity, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndAtualizarAplicacao(System.IAsyncResult result) {
            return base.Channel.EndAtualizarAplicacao(result);
        }
        /// <summary>
        /// Unpacks the entity string from index 0, the order used by AtualizarAplicacaoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginAtualizarAplicacao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string entity = ((string)(inValues[0]));
            return this.BeginAtualizarAplicacao(entity, callback, asyncState);
        }
        private object[] OnEndAtualizarAplicacao(System.IAsyncResult result) {
            string retVal = this.EndAtualizarAplicacao(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises AtualizarAplicacaoCompleted with the reply or error of the update call.
        /// </summary>
        private void OnAtualizarAplicacaoCompleted(object state) {
            if ((this.AtualizarAplicacaoCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.AtualizarAplicacaoCompleted(this, new AtualizarAplicacaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void AtualizarAplicacaoAsync(string entity) {
            this.AtualizarAplicacaoAsync(entity, null);
        }
        /// <summary>
        /// Lazily creates and caches this operation's delegates, then queues the call through
        /// InvokeAsync.
        /// </summary>
        public void AtualizarAplicacaoAsync(string entity, object userState) {
            if ((this.onBeginAtualizarAplicacaoDelegate == null)) {
                this.onBeginAtualizarAplicacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginAtualizarAplicacao);
            }
            if ((this.onEndAtualizarAplicacaoDelegate == null)) {
                this.onEndAtualizarAplicacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndAtualizarAplicacao);
            }
            if ((this.onAtualizarAplicacaoCompletedDelegate == null)) {
                this.onAtualizarAplicacaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAtualizarAplicacaoCompleted);
            }
            base.InvokeAsync(this.onBeginAtualizarAplicacaoDelegate, new object[] {
                        entity}, this.onEndAtualizarAplicacaoDelegate, this.onAtualizarAplicacaoCompletedDelegate, userState);
        }
        /// <summary>
        /// Lookup by integer id; the result is returned to the caller as the channel's string.
        /// </summary>
        public string ObterAplicacao(int id) {
            return base.Channel.ObterAplicacao(id);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterAplicacao(int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObterAplicacao(id, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterAplicacao(System.IAsyncResult result) {
            return base.Channel.EndObterAplicacao(result);
        }
        /// <summary>
        /// Unboxes the id placed at index 0 by ObterAplicacaoAsync; the index must match the
        /// packing order.
        /// </summary>
        private System.IAsyncResult OnBeginObterAplicacao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return this.BeginObterAplicacao(id, callback, asyncState);
        }
        private object[] OnEndObterAplicacao(System.IAsyncResult result) {
            string retVal = this.EndObterAplicacao(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// The cast matches the state type that InvokeAsync posts to this callback.
        /// </summary>
        private void OnObterAplicacaoCompleted(object state) {
            if ((this.ObterAplicacaoCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterAplicacaoCompleted(this, new ObterAplicacaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void ObterAplicacaoAsync(int id) {
            this.ObterAplicacaoAsync(id, null);
        }
        /// <summary>
        /// Each call starts a separate request; the cached delegates are shared, but the arguments
        /// and userState belong to each call.
        /// </summary>
        public void ObterAplicacaoAsync(int id, object userState) {
            if ((this.onBeginObterAplicacaoDelegate == null)) {
                this.onBeginObterAplicacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterAplicacao);
            }
            if ((this.onEndObterAplicacaoDelegate == null)) {
                this.onEndObterAplicacaoDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterAplicacao);
            }
            if ((this.onObterAplicacaoCompletedDelegate == null)) {
                this.onObterAplicacaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterAplicacaoCompleted);
            }
            base.InvokeAsync(this.onBeginObterAplicacaoDelegate, new object[] {
                        id}, this.onEndObterAplicacaoDelegate, this.onObterAplicacaoCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking table query for applications, with entity passed as one string argument.
        /// </summary>
        public string AplicacoesDataTable(string entity) {
            return base.Channel.AplicacoesDataTable(entity);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAplicacoesDataTable(string entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAplicacoesDataTable(entity, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndAplicacoesDataTable(System.IAsyncResult result) {
            return base.Channel.EndAplicacoesDataTable(result);
        }
        /// <summary>
        /// Reads the entity that AplicacoesDataTableAsync put at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginAplicacoesDataTable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string entity = ((string)(inValues[0]));
            return this.BeginAplicacoesDataTable(entity, callback, asyncState);
        }
        private object[] OnEndAplicacoesDataTable(System.IAsyncResult result) {
            string retVal = this.EndAplicacoesDataTable(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Builds AplicacoesDataTableCompletedEventArgs from the raw results and raises the event
        /// only if it has subscribers.
        /// </summary>
        private void OnAplicacoesDataTableCompleted(object state) {
            if ((this.AplicacoesDataTableCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.AplicacoesDataTableCompleted(this, new AplicacoesDataTableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void AplicacoesDataTableAsync(string entity) {
            this.AplicacoesDataTableAsync(entity, null);
        }
        /// <summary>
        /// Same pattern as the other table queries: one string argument, one string result,
        /// delegates cached after first use.
        /// </summary>
        public void AplicacoesDataTableAsync(string entity, object userState) {
            if ((this.onBeginAplicacoesDataTableDelegate == null)) {
                this.onBeginAplicacoesDataTableDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginAplicacoesDataTable);
            }
            if ((this.onEndAplicacoesDataTableDelegate == null)) {
                this.onEndAplicacoesDataTableDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndAplicacoesDataTable);
            }
            if ((this.onAplicacoesDataTableCompletedDelegate == null)) {
                this.onAplicacoesDataTableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAplicacoesDataTableCompleted);
            }
            base.InvokeAsync(this.onBeginAplicacoesDataTableDelegate, new object[] {
                        entity}, this.onEndAplicacoesDataTableDelegate, this.onAplicacoesDataTableCompletedDelegate, userState);
        }
        /// <summary>
        /// Operation with no parameters that returns a string, like ObterListaAplicacoes.
        /// </summary>
        public string ObterListaNotificacoes() {
            return base.Channel.ObterListaNotificacoes();
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObterListaNotificacoes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObterListaNotificacoes(callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndObterListaNotificacoes(System.IAsyncResult result) {
            return base.Channel.EndObterListaNotificacoes(result);
        }
        /// <summary>
        /// inValues is not read here; ObterListaNotificacoesAsync passes null as the argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginObterListaNotificacoes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginObterListaNotificacoes(callback, asyncState);
        }
        private object[] OnEndObterListaNotificacoes(System.IAsyncResult result) {
            string retVal = this.EndObterListaNotificacoes(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Subscribers receive the string reply through ObterListaNotificacoesCompletedEventArgs.
        /// </summary>
        private void OnObterListaNotificacoesCompleted(object state) {
            if ((this.ObterListaNotificacoesCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.ObterListaNotificacoesCompleted(this, new ObterListaNotificacoesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void ObterListaNotificacoesAsync() {
            this.ObterListaNotificacoesAsync(null);
        }
        /// <summary>
        /// The null argument array below works only because OnBeginObterListaNotificacoes ignores
        /// inValues.
        /// </summary>
        public void ObterListaNotificacoesAsync(object userState) {
            if ((this.onBeginObterListaNotificacoesDelegate == null)) {
                this.onBeginObterListaNotificacoesDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate(this.OnBeginObterListaNotificacoes);
            }
            if ((this.onEndObterListaNotificacoesDelegate == null)) {
                this.onEndObterListaNotificacoesDelegate = new System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate(this.OnEndObterListaNotificacoes);
            }
            if ((this.onObterListaNotificacoesCompletedDelegate == null)) {
                this.onObterListaNotificacoesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObterListaNotificacoesCompleted);
            }
            base.InvokeAsync(this.onBeginObterListaNotificacoesDelegate, null, this.onEndObterListaNotificacoesDelegate, this.onObterListaNotificacoesCompletedDelegate, userState);
        }
        /// <summary>
        /// Two arguments in this order: a LOG_LTE_LoteExcecao object, then a string.
        /// </summary>
        public string CadastrarLogEnvioEmail(LOG_LTE_LoteExcecao lote, string tipo) {
            return base.Channel.CadastrarLogEnvioEmail(lote, tipo);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCadastrarLogEnvioEmail(LOG_LTE_LoteExcecao lote, string tipo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCadastrarLogEnvioEmail(lote, tipo, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCadastrarLogEnvioEmail(System.IAsyncResult result) {
            return base.Channel.EndCadastrarLogEnvioEmail(result);
        }
        /// <summary>
        /// Unpacks the two arguments by position. Index 0 must hold a LOG_LTE_LoteExcecao or null,
        /// and index 1 a string or null; anything else makes the cast throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginCadastrarLogEnvioEmail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LOG_LTE_LoteExcecao lote = ((LOG_LTE_LoteExcecao)(inValues[0]));
            string tipo = ((string)(inValues[1]));
            return this.BeginCadastrarLogEnvioEmail(lote, tipo, callback, asyncState);
        }
        /// <summary>
        /// Returns the string reply as the single element of the result array.
        /// </summary>
        private object[] OnEndCadastrarLogEnvioEmail(System.IAsyncResult result) {
            string retVal = this.EndCadastrarLogEnvioEmail(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises CadastrarLogEnvioEmailCompleted when it has subscribers; the args carry the
        /// reply, the error, the cancelled flag and the user state.
        /// </summary>
        private void OnCadastrarLogEnvioEmailCompleted(object state) {
            if ((this.CadastrarLogEnvioEmailCompleted != null)) {
                System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWCF_Log_Service>.InvokeAsyncCompletedEventArgs)(state));
                this.CadastrarLogEnvioEmailCompleted(this, new CadastrarLogEnvioEmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
