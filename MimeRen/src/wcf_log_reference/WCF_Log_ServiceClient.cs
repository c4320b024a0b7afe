namespace MimeRen.wcf_log_reference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WCF_Log_ServiceClient : System.ServiceModel.ClientBase<MimeRen.wcf_log_reference.IWCF_Log_Service>, MimeRen.wcf_log_reference.IWCF_Log_Service {
        
        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterListaInteracoesLoteDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterListaInteracoesLoteDelegate;

        private System.Threading.SendOrPostCallback onObterListaInteracoesLoteCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterListaAplicacaoExceptionsDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterListaAplicacaoExceptionsDelegate;

        private System.Threading.SendOrPostCallback onObterListaAplicacaoExceptionsCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginEnviarEmailNotificacaoDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndEnviarEmailNotificacaoDelegate;

        private System.Threading.SendOrPostCallback onEnviarEmailNotificacaoCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterParametroDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterParametroDelegate;

        private System.Threading.SendOrPostCallback onObterParametroCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginAtualizarParametroDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndAtualizarParametroDelegate;

        private System.Threading.SendOrPostCallback onAtualizarParametroCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginCadastrarParametroDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndCadastrarParametroDelegate;

        private System.Threading.SendOrPostCallback onCadastrarParametroCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginRegistrarLogDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndRegistrarLogDelegate;

        private System.Threading.SendOrPostCallback onRegistrarLogCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterListaUsuariosDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterListaUsuariosDelegate;

        private System.Threading.SendOrPostCallback onObterListaUsuariosCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterListaGruposDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterListaGruposDelegate;

        private System.Threading.SendOrPostCallback onObterListaGruposCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterResumoLotesDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterResumoLotesDelegate;

        private System.Threading.SendOrPostCallback onObterResumoLotesCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginCadastrarUsuarioDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndCadastrarUsuarioDelegate;

        private System.Threading.SendOrPostCallback onCadastrarUsuarioCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginCadastrarUsuarioAplicacaoDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndCadastrarUsuarioAplicacaoDelegate;

        private System.Threading.SendOrPostCallback onCadastrarUsuarioAplicacaoCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginDeletarUsuarioDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndDeletarUsuarioDelegate;

        private System.Threading.SendOrPostCallback onDeletarUsuarioCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginAtualizarUsuarioDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndAtualizarUsuarioDelegate;

        private System.Threading.SendOrPostCallback onAtualizarUsuarioCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterUsuarioDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterUsuarioDelegate;

        private System.Threading.SendOrPostCallback onObterUsuarioCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterUsuarioAplicacaoDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterUsuarioAplicacaoDelegate;

        private System.Threading.SendOrPostCallback onObterUsuarioAplicacaoCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginDeletarUsuarioAplicacaoDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndDeletarUsuarioAplicacaoDelegate;

        private System.Threading.SendOrPostCallback onDeletarUsuarioAplicacaoCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginVerificarEmailDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndVerificarEmailDelegate;

        private System.Threading.SendOrPostCallback onVerificarEmailCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginVerificarLoginSenhaDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndVerificarLoginSenhaDelegate;

        private System.Threading.SendOrPostCallback onVerificarLoginSenhaCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterListaExceptionsLoteDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterListaExceptionsLoteDelegate;

        private System.Threading.SendOrPostCallback onObterListaExceptionsLoteCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterListaExceptionsDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterListaExceptionsDelegate;

        private System.Threading.SendOrPostCallback onObterListaExceptionsCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterExceptionDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterExceptionDelegate;

        private System.Threading.SendOrPostCallback onObterExceptionCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterListaLotesDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterListaLotesDelegate;

        private System.Threading.SendOrPostCallback onObterListaLotesCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterLoteDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterLoteDelegate;

        private System.Threading.SendOrPostCallback onObterLoteCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginAtualizarLoteDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndAtualizarLoteDelegate;

        private System.Threading.SendOrPostCallback onAtualizarLoteCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterInteracaoDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterInteracaoDelegate;

        private System.Threading.SendOrPostCallback onObterInteracaoCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginCadastrarInteracaoDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndCadastrarInteracaoDelegate;

        private System.Threading.SendOrPostCallback onCadastrarInteracaoCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginAtualizarInteracaoDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndAtualizarInteracaoDelegate;

        private System.Threading.SendOrPostCallback onAtualizarInteracaoCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginUsuariosDataTableDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndUsuariosDataTableDelegate;

        private System.Threading.SendOrPostCallback onUsuariosDataTableCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginLotesDataTableDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndLotesDataTableDelegate;

        private System.Threading.SendOrPostCallback onLotesDataTableCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginExceptionsDataTableDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndExceptionsDataTableDelegate;

        private System.Threading.SendOrPostCallback onExceptionsDataTableCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterListaAplicacoesDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterListaAplicacoesDelegate;

        private System.Threading.SendOrPostCallback onObterListaAplicacoesCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginCadastrarAplicacaoDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndCadastrarAplicacaoDelegate;

        private System.Threading.SendOrPostCallback onCadastrarAplicacaoCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginDeletarAplicacaoDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndDeletarAplicacaoDelegate;

        private System.Threading.SendOrPostCallback onDeletarAplicacaoCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginAtualizarAplicacaoDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndAtualizarAplicacaoDelegate;

        private System.Threading.SendOrPostCallback onAtualizarAplicacaoCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterAplicacaoDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterAplicacaoDelegate;

        private System.Threading.SendOrPostCallback onObterAplicacaoCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginAplicacoesDataTableDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndAplicacoesDataTableDelegate;

        private System.Threading.SendOrPostCallback onAplicacoesDataTableCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterListaNotificacoesDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterListaNotificacoesDelegate;

        private System.Threading.SendOrPostCallback onObterListaNotificacoesCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginCadastrarLogEnvioEmailDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndCadastrarLogEnvioEmailDelegate;

        private System.Threading.SendOrPostCallback onCadastrarLogEnvioEmailCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterListaLogAplicacoesEmailDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterListaLogAplicacoesEmailDelegate;

        private System.Threading.SendOrPostCallback onObterListaLogAplicacoesEmailCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginLogEnvioEmailDataTableDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndLogEnvioEmailDataTableDelegate;

        private System.Threading.SendOrPostCallback onLogEnvioEmailDataTableCompletedDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.BeginOperationDelegate onBeginObterListaResumoAplicacoesDelegate;

        private System.ServiceModel.ClientBase<IWCF_Log_Service>.EndOperationDelegate onEndObterListaResumoAplicacoesDelegate;

        private System.Threading.SendOrPostCallback onObterListaResumoAplicacoesCompletedDelegate;

        public WCF_Log_ServiceClient() {
        }
        
        public WCF_Log_ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WCF_Log_ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WCF_Log_ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WCF_Log_ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<ObterListaInteracoesLoteCompletedEventArgs> ObterListaInteracoesLoteCompleted;

        public event System.EventHandler<ObterListaAplicacaoExceptionsCompletedEventArgs> ObterListaAplicacaoExceptionsCompleted;

        public event System.EventHandler<EnviarEmailNotificacaoCompletedEventArgs> EnviarEmailNotificacaoCompleted;

        public event System.EventHandler<ObterParametroCompletedEventArgs> ObterParametroCompleted;

        public event System.EventHandler<AtualizarParametroCompletedEventArgs> AtualizarParametroCompleted;

        public event System.EventHandler<CadastrarParametroCompletedEventArgs> CadastrarParametroCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RegistrarLogCompleted;

        public event System.EventHandler<ObterListaUsuariosCompletedEventArgs> ObterListaUsuariosCompleted;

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

        public event System.EventHandler<LotesDataTableCompletedEventArgs> LotesDataTableCompleted;

        public event System.EventHandler<ExceptionsDataTableCompletedEventArgs> ExceptionsDataTableCompleted;

        public event System.EventHandler<ObterListaAplicacoesCompletedEventArgs> ObterListaAplicacoesCompleted;

        public event System.EventHandler<CadastrarAplicacaoCompletedEventArgs> CadastrarAplicacaoCompleted;

        public event System.EventHandler<DeletarAplicacaoCompletedEventArgs> DeletarAplicacaoCompleted;

        public event System.EventHandler<AtualizarAplicacaoCompletedEventArgs> AtualizarAplicacaoCompleted;

        public event System.EventHandler<ObterAplicacaoCompletedEventArgs> ObterAplicacaoCompleted;

        public event System.EventHandler<AplicacoesDataTableCompletedEventArgs> AplicacoesDataTableCompleted;

        public event System.EventHandler<ObterListaNotificacoesCompletedEventArgs> ObterListaNotificacoesCompleted;

        public event System.EventHandler<CadastrarLogEnvioEmailCompletedEventArgs> CadastrarLogEnvioEmailCompleted;

        public event System.EventHandler<ObterListaLogAplicacoesEmailCompletedEventArgs> ObterListaLogAplicacoesEmailCompleted;

        public event System.EventHandler<LogEnvioEmailDataTableCompletedEventArgs> LogEnvioEmailDataTableCompleted;

        public event System.EventHandler<ObterListaResumoAplicacoesCompletedEventArgs> ObterListaResumoAplicacoesCompleted;
    }
}
