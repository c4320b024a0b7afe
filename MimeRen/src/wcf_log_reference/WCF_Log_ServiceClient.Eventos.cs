/*
 * Declares the public events of the log-service WCF client, one for each operation name, and each
 * typed with its own completed-event argument class so subscribers can attach handlers to that
 * operation's outcome. The class is partial and derives from ClientBase over IWCF_Log_Service.
 * Nothing in this part raises the events, and its only state is the delegate behind each of the 22
 * field-like events.
 */
namespace MimeRen.wcf_log_reference {
    
    
    public partial class WCF_Log_ServiceClient : System.ServiceModel.ClientBase<IWCF_Log_Service>, IWCF_Log_Service {
        
        /// <summary>
        /// As a field-like event, its delegate stays null until the first handler is added, so any
        /// code that raises it must check for null first.
        /// </summary>
        public event System.EventHandler<ObterListaGruposCompletedEventArgs> ObterListaGruposCompleted;
        
        public event System.EventHandler<ObterResumoLotesCompletedEventArgs> ObterResumoLotesCompleted;
        
        public event System.EventHandler<CadastrarUsuarioCompletedEventArgs> CadastrarUsuarioCompleted;
        
        public event System.EventHandler<CadastrarUsuarioAplicacaoCompletedEventArgs> CadastrarUsuarioAplicacaoCompleted;
        
        public event System.EventHandler<DeletarUsuarioCompletedEventArgs> DeletarUsuarioCompleted;
        
        public event System.EventHandler<AtualizarUsuarioCompletedEventArgs> AtualizarUsuarioCompleted;
        
        public event System.EventHandler<ObterUsuarioCompletedEventArgs> ObterUsuarioCompleted;
        
        public event System.EventHandler<ObterUsuarioAplicacaoCompletedEventArgs> ObterUsuarioAplicacaoCompleted;
        
        public event System.EventHandler<DeletarUsuarioAplicacaoCompletedEventArgs> DeletarUsuarioAplicacaoCompleted;
        
        public event System.EventHandler<VerificarEmailCompletedEventArgs> VerificarEmailCompleted;
        
        /// <summary>
        /// Handlers added with += run in the order they were added; removing with -= a handler that
        /// was never added does nothing.
        /// </summary>
        public event System.EventHandler<VerificarLoginSenhaCompletedEventArgs> VerificarLoginSenhaCompleted;
        
        public event System.EventHandler<ObterListaExceptionsLoteCompletedEventArgs> ObterListaExceptionsLoteCompleted;
        
        public event System.EventHandler<ObterListaExceptionsCompletedEventArgs> ObterListaExceptionsCompleted;
        
        public event System.EventHandler<ObterExceptionCompletedEventArgs> ObterExceptionCompleted;
        
        public event System.EventHandler<ObterListaLotesCompletedEventArgs> ObterListaLotesCompleted;
        
        public event System.EventHandler<ObterLoteCompletedEventArgs> ObterLoteCompleted;
        
        public event System.EventHandler<AtualizarLoteCompletedEventArgs> AtualizarLoteCompleted;
        
        public event System.EventHandler<ObterInteracaoCompletedEventArgs> ObterInteracaoCompleted;
        
        public event System.EventHandler<CadastrarInteracaoCompletedEventArgs> CadastrarInteracaoCompleted;
        
        public event System.EventHandler<AtualizarInteracaoCompletedEventArgs> AtualizarInteracaoCompleted;
        
        public event System.EventHandler<UsuariosDataTableCompletedEventArgs> UsuariosDataTableCompleted;
        
        /// <summary>
        /// A handler reads its result only through LotesDataTableCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<LotesDataTableCompletedEventArgs> LotesDataTableCompleted;
    }
}
