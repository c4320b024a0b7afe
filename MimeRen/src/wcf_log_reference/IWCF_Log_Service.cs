namespace MimeRen.wcf_log_reference {

  /// <summary>
  /// Interface do serviço WCF.
  /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]   
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="wcf_log_reference.IWCF_Log_Service")]
    public interface IWCF_Log_Service {
        /// <summary>
        /// Obter Interações do Lote pelo ID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterListaInteracoesLote", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaInteracoesLoteResponse")]
        string ObterListaInteracoesLote(int idLote);

        /// <summary>
        /// Obter Interações do Lote pelo ID.
        /// </summary>
        /// <param name="idLote">The idLote parameter of ObterListaInteracoesLote operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterListaInteracoesLote", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaInteracoesLoteResponse")]
        System.IAsyncResult BeginObterListaInteracoesLote(int idLote, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter Interações do Lote pelo ID.
        /// </summary>
        /// <param name="result">The result parameter of ObterListaInteracoesLote operation.</param>
        /// <returns>The return value of ObterListaInteracoesLote operation.</returns>
        string EndObterListaInteracoesLote(System.IAsyncResult result);

        /// <summary>
        /// Obter lista de Aplicação Exceptions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterListaAplicacaoExceptions", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaAplicacaoExceptionsResponse")]
        string ObterListaAplicacaoExceptions();

        /// <summary>
        /// Obter lista de Aplicação Exceptions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterListaAplicacaoExceptions", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaAplicacaoExceptionsResponse")]
        System.IAsyncResult BeginObterListaAplicacaoExceptions(System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter lista de Aplicação Exceptions.
        /// </summary>
        /// <param name="result">The result parameter of ObterListaAplicacaoExceptions operation.</param>
        /// <returns>The return value of ObterListaAplicacaoExceptions operation.</returns>
        string EndObterListaAplicacaoExceptions(System.IAsyncResult result);

        /// <summary>
        /// Enviar um email com notificação de exception do Lote.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/EnviarEmailNotificacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/EnviarEmailNotificacaoResponse")]
        string EnviarEmailNotificacao();

        /// <summary>
        /// Enviar um email com notificação de exception do Lote.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/EnviarEmailNotificacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/EnviarEmailNotificacaoResponse")]
        System.IAsyncResult BeginEnviarEmailNotificacao(System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Enviar um email com notificação de exception do Lote.
        /// </summary>
        /// <param name="result">The result parameter of EnviarEmailNotificacao operation.</param>
        /// <returns>The return value of EnviarEmailNotificacao operation.</returns>
        string EndEnviarEmailNotificacao(System.IAsyncResult result);

        /// <summary>
        /// Obter parâmetro do sistema.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterParametro", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterParametroResponse")]
        string ObterParametro();

        /// <summary>
        /// Obter parâmetro do sistema.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterParametro", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterParametroResponse")]
        System.IAsyncResult BeginObterParametro(System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter parâmetro do sistema.
        /// </summary>
        /// <param name="result">The result parameter of ObterParametro operation.</param>
        /// <returns>The return value of ObterParametro operation.</returns>
        string EndObterParametro(System.IAsyncResult result);

        /// <summary>
        /// Atualizar parâmetro no sistema.
        /// </summary>
        /// <param name="entity">The entity parameter of AtualizarParametro operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/AtualizarParametro", ReplyAction="http://tempuri.org/IWCF_Log_Service/AtualizarParametroResponse")]
        string AtualizarParametro(string entity);

        /// <summary>
        /// Atualizar parâmetro no sistema.
        /// </summary>
        /// <param name="entity">The entity parameter of AtualizarParametro operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/AtualizarParametro", ReplyAction="http://tempuri.org/IWCF_Log_Service/AtualizarParametroResponse")]
        System.IAsyncResult BeginAtualizarParametro(string entity, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Atualizar parâmetro no sistema.
        /// </summary>
        /// <param name="result">The result parameter of AtualizarParametro operation.</param>
        /// <returns>The return value of AtualizarParametro operation.</returns>
        string EndAtualizarParametro(System.IAsyncResult result);

        /// <summary>
        /// Cadastrar novo parâmetro.
        /// </summary>
        /// <param name="entity">The entity parameter of CadastrarParametro operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/CadastrarParametro", ReplyAction="http://tempuri.org/IWCF_Log_Service/CadastrarParametroResponse")]
        string CadastrarParametro(string entity);

        /// <summary>
        /// Cadastrar novo parâmetro.
        /// </summary>
        /// <param name="entity">The entity parameter of CadastrarParametro operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/CadastrarParametro", ReplyAction="http://tempuri.org/IWCF_Log_Service/CadastrarParametroResponse")]
        System.IAsyncResult BeginCadastrarParametro(string entity, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Cadastrar novo parâmetro.
        /// </summary>
        /// <param name="result">The result parameter of CadastrarParametro operation.</param>
        /// <returns>The return value of CadastrarParametro operation.</returns>
        string EndCadastrarParametro(System.IAsyncResult result);

        /// <summary>
        /// Criar um novo log.
        /// </summary>
        /// <param name="exception">The exception parameter of RegistrarLog operation.</param>
        /// <param name="lote">The lote parameter of RegistrarLog operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/RegistrarLog", ReplyAction="http://tempuri.org/IWCF_Log_Service/RegistrarLogResponse")]
        void RegistrarLog(string exception, string lote);

        /// <summary>
        /// Criar um novo log.
        /// </summary>
        /// <param name="exception">The exception parameter of RegistrarLog operation.</param>
        /// <param name="lote">The lote parameter of RegistrarLog operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/RegistrarLog", ReplyAction="http://tempuri.org/IWCF_Log_Service/RegistrarLogResponse")]
        System.IAsyncResult BeginRegistrarLog(string exception, string lote, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Criar um novo log.
        /// </summary>
        /// <param name="result">The result parameter of RegistrarLog operation.</param>
        void EndRegistrarLog(System.IAsyncResult result);

        /// <summary>
        /// Obter lista de usuários.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterListaUsuarios", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaUsuariosResponse")]
        string ObterListaUsuarios();

        /// <summary>
        /// Obter lista de usuários.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterListaUsuarios", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaUsuariosResponse")]
        System.IAsyncResult BeginObterListaUsuarios(System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter lista de usuários.
        /// </summary>
        /// <param name="result">The result parameter of ObterListaUsuarios operation.</param>
        /// <returns>The return value of ObterListaUsuarios operation.</returns>
        string EndObterListaUsuarios(System.IAsyncResult result);

        /// <summary>
        /// Obter lista de grupos/perfis de acesso.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterListaGrupos", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaGruposResponse")]
        string ObterListaGrupos();

        /// <summary>
        /// Obter lista de grupos/perfis de acesso.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterListaGrupos", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaGruposResponse")]
        System.IAsyncResult BeginObterListaGrupos(System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter lista de grupos/perfis de acesso.
        /// </summary>
        /// <param name="result">The result parameter of ObterListaGrupos operation.</param>
        /// <returns>The return value of ObterListaGrupos operation.</returns>
        string EndObterListaGrupos(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterResumoLotes", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterResumoLotesResponse")]
        string ObterResumoLotes();

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterResumoLotes", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterResumoLotesResponse")]
        System.IAsyncResult BeginObterResumoLotes(System.AsyncCallback callback, object asyncState);

        /// <param name="result">The result parameter of ObterResumoLotes operation.</param>
        string EndObterResumoLotes(System.IAsyncResult result);

        /// <summary>
        /// Cadastrar novo usuário.
        /// </summary>
        /// <param name="entity">The entity parameter of CadastrarUsuario operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/CadastrarUsuario", ReplyAction="http://tempuri.org/IWCF_Log_Service/CadastrarUsuarioResponse")]
        string CadastrarUsuario(string entity);

        /// <summary>
        /// Cadastrar novo usuário.
        /// </summary>
        /// <param name="entity">The entity parameter of CadastrarUsuario operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/CadastrarUsuario", ReplyAction="http://tempuri.org/IWCF_Log_Service/CadastrarUsuarioResponse")]
        System.IAsyncResult BeginCadastrarUsuario(string entity, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Cadastrar novo usuário.
        /// </summary>
        /// <param name="result">The result parameter of CadastrarUsuario operation.</param>
        /// <returns>The return value of CadastrarUsuario operation.</returns>
        string EndCadastrarUsuario(System.IAsyncResult result);

        /// <summary>
        /// Cadastrar nova usuário aplicação.
        /// </summary>
        /// <param name="entity">The entity parameter of CadastrarUsuarioAplicacao operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/CadastrarUsuarioAplicacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/CadastrarUsuarioAplicacaoResponse")]
        string CadastrarUsuarioAplicacao(string entity);

        /// <summary>
        /// Cadastrar nova usuário aplicação.
        /// </summary>
        /// <param name="entity">The entity parameter of CadastrarUsuarioAplicacao operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/CadastrarUsuarioAplicacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/CadastrarUsuarioAplicacaoResponse")]
        System.IAsyncResult BeginCadastrarUsuarioAplicacao(string entity, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Cadastrar nova usuário aplicação.
        /// </summary>
        /// <param name="result">The result parameter of CadastrarUsuarioAplicacao operation.</param>
        /// <returns>The return value of CadastrarUsuarioAplicacao operation.</returns>
        string EndCadastrarUsuarioAplicacao(System.IAsyncResult result);

        /// <summary>
        /// Deletar um usuario.
        /// </summary>
        /// <param name="id">The id parameter of DeletarUsuario operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/DeletarUsuario", ReplyAction="http://tempuri.org/IWCF_Log_Service/DeletarUsuarioResponse")]
        string DeletarUsuario(int id);

        /// <summary>
        /// Deletar um usuario.
        /// </summary>
        /// <param name="id">The id parameter of DeletarUsuario operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/DeletarUsuario", ReplyAction="http://tempuri.org/IWCF_Log_Service/DeletarUsuarioResponse")]
        System.IAsyncResult BeginDeletarUsuario(int id, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Deletar um usuario.
        /// </summary>
        /// <param name="result">The result parameter of DeletarUsuario operation.</param>
        /// <returns>The return value of DeletarUsuario operation.</returns>
        string EndDeletarUsuario(System.IAsyncResult result);

        /// <summary>
        /// Atualizar usuario no sistema.
        /// </summary>
        /// <param name="entity">The entity parameter of AtualizarUsuario operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/AtualizarUsuario", ReplyAction="http://tempuri.org/IWCF_Log_Service/AtualizarUsuarioResponse")]
        string AtualizarUsuario(string entity);

        /// <summary>
        /// Atualizar usuario no sistema.
        /// </summary>
        /// <param name="entity">The entity parameter of AtualizarUsuario operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/AtualizarUsuario", ReplyAction="http://tempuri.org/IWCF_Log_Service/AtualizarUsuarioResponse")]
        System.IAsyncResult BeginAtualizarUsuario(string entity, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Atualizar usuario no sistema.
        /// </summary>
        /// <param name="result">The result parameter of AtualizarUsuario operation.</param>
        /// <returns>The return value of AtualizarUsuario operation.</returns>
        string EndAtualizarUsuario(System.IAsyncResult result);

        /// <summary>
        /// Obter o usuário pelo id.
        /// </summary>
        /// <param name="id">The id parameter of ObterUsuario operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterUsuario", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterUsuarioResponse")]
        string ObterUsuario(int id);

        /// <summary>
        /// Obter o usuário pelo id.
        /// </summary>
        /// <param name="id">The id parameter of ObterUsuario operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterUsuario", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterUsuarioResponse")]
        System.IAsyncResult BeginObterUsuario(int id, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter o usuário pelo id.
        /// </summary>
        /// <param name="result">The result parameter of ObterUsuario operation.</param>
        /// <returns>The return value of ObterUsuario operation.</returns>
        string EndObterUsuario(System.IAsyncResult result);

        /// <summary>
        /// Obter usuário x aplicação acesso.
        /// </summary>
        /// <param name="iControleAPP">The iControleAPP parameter of ObterUsuarioAplicacao operation.</param>
        /// <param name="iControleUSR">The iControleUSR parameter of ObterUsuarioAplicacao operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterUsuarioAplicacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterUsuarioAplicacaoResponse")]
        string ObterUsuarioAplicacao(int iControleAPP, int iControleUSR);

        /// <summary>
        /// Obter usuário x aplicação acesso.
        /// </summary>
        /// <param name="iControleAPP">The iControleAPP parameter of ObterUsuarioAplicacao operation.</param>
        /// <param name="iControleUSR">The iControleUSR parameter of ObterUsuarioAplicacao operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterUsuarioAplicacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterUsuarioAplicacaoResponse")]
        System.IAsyncResult BeginObterUsuarioAplicacao(int iControleAPP, int iControleUSR, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter usuário x aplicação acesso.
        /// </summary>
        /// <param name="result">The result parameter of ObterUsuarioAplicacao operation.</param>
        /// <returns>The return value of ObterUsuarioAplicacao operation.</returns>
        string EndObterUsuarioAplicacao(System.IAsyncResult result);

        /// <summary>
        /// Deletar um registro da usuario aplicacao na base.
        /// </summary>
        /// <param name="iControleAPP">The iControleAPP parameter of DeletarUsuarioAplicacao operation.</param>
        /// <param name="iControleUSR">The iControleUSR parameter of DeletarUsuarioAplicacao operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/DeletarUsuarioAplicacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/DeletarUsuarioAplicacaoResponse")]
        string DeletarUsuarioAplicacao(int iControleAPP, int iControleUSR);

        /// <summary>
        /// Deletar um registro da usuario aplicacao na base.
        /// </summary>
        /// <param name="iControleAPP">The iControleAPP parameter of DeletarUsuarioAplicacao operation.</param>
        /// <param name="iControleUSR">The iControleUSR parameter of DeletarUsuarioAplicacao operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/DeletarUsuarioAplicacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/DeletarUsuarioAplicacaoResponse")]
        System.IAsyncResult BeginDeletarUsuarioAplicacao(int iControleAPP, int iControleUSR, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Deletar um registro da usuario aplicacao na base.
        /// </summary>
        /// <param name="result">The result parameter of DeletarUsuarioAplicacao operation.</param>
        /// <returns>The return value of DeletarUsuarioAplicacao operation.</returns>
        string EndDeletarUsuarioAplicacao(System.IAsyncResult result);

        /// <summary>
        /// Verificar se o email não existe.
        /// </summary>
        /// <param name="value">The value parameter of VerificarEmail operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/VerificarEmail", ReplyAction="http://tempuri.org/IWCF_Log_Service/VerificarEmailResponse")]
        string VerificarEmail(string value);

        /// <summary>
        /// Verificar se o email não existe.
        /// </summary>
        /// <param name="value">The value parameter of VerificarEmail operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/VerificarEmail", ReplyAction="http://tempuri.org/IWCF_Log_Service/VerificarEmailResponse")]
        System.IAsyncResult BeginVerificarEmail(string value, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Verificar se o email não existe.
        /// </summary>
        /// <param name="result">The result parameter of VerificarEmail operation.</param>
        /// <returns>The return value of VerificarEmail operation.</returns>
        string EndVerificarEmail(System.IAsyncResult result);

        /// <summary>
        /// Verificar se o login/senha não existe na base.
        /// </summary>
        /// <param name="login">The login parameter of VerificarLoginSenha operation.</param>
        /// <param name="senha">The senha parameter of VerificarLoginSenha operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/VerificarLoginSenha", ReplyAction="http://tempuri.org/IWCF_Log_Service/VerificarLoginSenhaResponse")]
        string VerificarLoginSenha(string login, string senha);

        /// <summary>
        /// Verificar se o login/senha não existe na base.
        /// </summary>
        /// <param name="login">The login parameter of VerificarLoginSenha operation.</param>
        /// <param name="senha">The senha parameter of VerificarLoginSenha operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/VerificarLoginSenha", ReplyAction="http://tempuri.org/IWCF_Log_Service/VerificarLoginSenhaResponse")]
        System.IAsyncResult BeginVerificarLoginSenha(string login, string senha, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Verificar se o login/senha não existe na base.
        /// </summary>
        /// <param name="result">The result parameter of VerificarLoginSenha operation.</param>
        /// <returns>The return value of VerificarLoginSenha operation.</returns>
        string EndVerificarLoginSenha(System.IAsyncResult result);

        /// <summary>
        /// Obter lista de Lote Exceptions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterListaExceptionsLote", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaExceptionsLoteResponse")]
        string ObterListaExceptionsLote();

        /// <summary>
        /// Obter lista de Lote Exceptions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterListaExceptionsLote", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaExceptionsLoteResponse")]
        System.IAsyncResult BeginObterListaExceptionsLote(System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter lista de Lote Exceptions.
        /// </summary>
        /// <param name="result">The result parameter of ObterListaExceptionsLote operation.</param>
        /// <returns>The return value of ObterListaExceptionsLote operation.</returns>
        string EndObterListaExceptionsLote(System.IAsyncResult result);

        /// <summary>
        /// Obter lista de Lote Exceptions.
        /// </summary>
        /// <param name="id">The id parameter of ObterListaExceptions operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterListaExceptions", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaExceptionsResponse")]
        string ObterListaExceptions(int id);

        /// <summary>
        /// Obter lista de Lote Exceptions.
        /// </summary>
        /// <param name="id">The id parameter of ObterListaExceptions operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterListaExceptions", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaExceptionsResponse")]
        System.IAsyncResult BeginObterListaExceptions(int id, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter lista de Lote Exceptions.
        /// </summary>
        /// <param name="result">The result parameter of ObterListaExceptions operation.</param>
        /// <returns>The return value of ObterListaExceptions operation.</returns>
        string EndObterListaExceptions(System.IAsyncResult result);

        /// <summary>
        /// Obter Exception por ID.
        /// </summary>
        /// <param name="id">The id parameter of ObterException operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterException", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterExceptionResponse")]
        string ObterException(int id);

        /// <summary>
        /// Obter Exception por ID.
        /// </summary>
        /// <param name="id">The id parameter of ObterException operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterException", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterExceptionResponse")]
        System.IAsyncResult BeginObterException(int id, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter Exception por ID.
        /// </summary>
        /// <param name="result">The result parameter of ObterException operation.</param>
        /// <returns>The return value of ObterException operation.</returns>
        string EndObterException(System.IAsyncResult result);

        /// <summary>
        /// Obter lista de Lotes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterListaLotes", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaLotesResponse")]
        string ObterListaLotes();

        /// <summary>
        /// Obter lista de Lotes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterListaLotes", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaLotesResponse")]
        System.IAsyncResult BeginObterListaLotes(System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter lista de Lotes.
        /// </summary>
        /// <param name="result">The result parameter of ObterListaLotes operation.</param>
        /// <returns>The return value of ObterListaLotes operation.</returns>
        string EndObterListaLotes(System.IAsyncResult result);

        /// <summary>
        /// Obter Lote por ID.
        /// </summary>
        /// <param name="id">The id parameter of ObterLote operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterLote", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterLoteResponse")]
        string ObterLote(int id);

        /// <summary>
        /// Obter Lote por ID.
        /// </summary>
        /// <param name="id">The id parameter of ObterLote operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterLote", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterLoteResponse")]
        System.IAsyncResult BeginObterLote(int id, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter Lote por ID.
        /// </summary>
        /// <param name="result">The result parameter of ObterLote operation.</param>
        /// <returns>The return value of ObterLote operation.</returns>
        string EndObterLote(System.IAsyncResult result);

        /// <summary>
        /// Atualizar Lote no sistema.
        /// </summary>
        /// <param name="entity">The entity parameter of AtualizarLote operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/AtualizarLote", ReplyAction="http://tempuri.org/IWCF_Log_Service/AtualizarLoteResponse")]
        string AtualizarLote(string entity);

        /// <summary>
        /// Atualizar Lote no sistema.
        /// </summary>
        /// <param name="entity">The entity parameter of AtualizarLote operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/AtualizarLote", ReplyAction="http://tempuri.org/IWCF_Log_Service/AtualizarLoteResponse")]
        System.IAsyncResult BeginAtualizarLote(string entity, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Atualizar Lote no sistema.
        /// </summary>
        /// <param name="result">The result parameter of AtualizarLote operation.</param>
        /// <returns>The return value of AtualizarLote operation.</returns>
        string EndAtualizarLote(System.IAsyncResult result);

        /// <summary>
        /// Obter Interação pelo ID.
        /// </summary>
        /// <param name="id">The id parameter of ObterInteracao operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterInteracao", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterInteracaoResponse")]
        string ObterInteracao(int id);

        /// <summary>
        /// Obter Interação pelo ID.
        /// </summary>
        /// <param name="id">The id parameter of ObterInteracao operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterInteracao", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterInteracaoResponse")]
        System.IAsyncResult BeginObterInteracao(int id, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter Interação pelo ID.
        /// </summary>
        /// <param name="result">The result parameter of ObterInteracao operation.</param>
        /// <returns>The return value of ObterInteracao operation.</returns>
        string EndObterInteracao(System.IAsyncResult result);

        /// <summary>
        /// Cadastrar nova Interação.
        /// </summary>
        /// <param name="entity">The entity parameter of CadastrarInteracao operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/CadastrarInteracao", ReplyAction="http://tempuri.org/IWCF_Log_Service/CadastrarInteracaoResponse")]
        string CadastrarInteracao(string entity);

        /// <summary>
        /// Cadastrar nova Interação.
        /// </summary>
        /// <param name="entity">The entity parameter of CadastrarInteracao operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/CadastrarInteracao", ReplyAction="http://tempuri.org/IWCF_Log_Service/CadastrarInteracaoResponse")]
        System.IAsyncResult BeginCadastrarInteracao(string entity, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Cadastrar nova Interação.
        /// </summary>
        /// <param name="result">The result parameter of CadastrarInteracao operation.</param>
        /// <returns>The return value of CadastrarInteracao operation.</returns>
        string EndCadastrarInteracao(System.IAsyncResult result);

        /// <summary>
        /// Atualizar Interação no sistema.
        /// </summary>
        /// <param name="entity">The entity parameter of AtualizarInteracao operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/AtualizarInteracao", ReplyAction="http://tempuri.org/IWCF_Log_Service/AtualizarInteracaoResponse")]
        string AtualizarInteracao(string entity);

        /// <summary>
        /// Atualizar Interação no sistema.
        /// </summary>
        /// <param name="entity">The entity parameter of AtualizarInteracao operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/AtualizarInteracao", ReplyAction="http://tempuri.org/IWCF_Log_Service/AtualizarInteracaoResponse")]
        System.IAsyncResult BeginAtualizarInteracao(string entity, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Atualizar Interação no sistema.
        /// </summary>
        /// <param name="result">The result parameter of AtualizarInteracao operation.</param>
        /// <returns>The return value of AtualizarInteracao operation.</returns>
        string EndAtualizarInteracao(System.IAsyncResult result);

        /// <summary>
        /// Obter usuarios associados pelo filtro passado.
        /// </summary>
        /// <param name="entity">The entity parameter of UsuariosDataTable operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/UsuariosDataTable", ReplyAction="http://tempuri.org/IWCF_Log_Service/UsuariosDataTableResponse")]
        string UsuariosDataTable(string entity);

        /// <summary>
        /// Obter usuarios associados pelo filtro passado.
        /// </summary>
        /// <param name="entity">The entity parameter of UsuariosDataTable operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/UsuariosDataTable", ReplyAction="http://tempuri.org/IWCF_Log_Service/UsuariosDataTableResponse")]
        System.IAsyncResult BeginUsuariosDataTable(string entity, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter usuarios associados pelo filtro passado.
        /// </summary>
        /// <param name="result">The result parameter of UsuariosDataTable operation.</param>
        string EndUsuariosDataTable(System.IAsyncResult result);

        /// <summary>
        /// Obter lotes associados pelo filtro passado.
        /// </summary>
        /// <param name="entity">The entity parameter of LotesDataTable operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/LotesDataTable", ReplyAction="http://tempuri.org/IWCF_Log_Service/LotesDataTableResponse")]
        string LotesDataTable(string entity);

        /// <summary>
        /// Obter lotes associados pelo filtro passado.
        /// </summary>
        /// <param name="entity">The entity parameter of LotesDataTable operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/LotesDataTable", ReplyAction="http://tempuri.org/IWCF_Log_Service/LotesDataTableResponse")]
        System.IAsyncResult BeginLotesDataTable(string entity, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter lotes associados pelo filtro passado.
        /// </summary>
        /// <param name="result">The result parameter of LotesDataTable operation.</param>
        string EndLotesDataTable(System.IAsyncResult result);

        /// <param name="entity">The entity parameter of ExceptionsDataTable operation.</param>
        /// <param name="iControleLTE">The iControleLTE parameter of ExceptionsDataTable operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ExceptionsDataTable", ReplyAction="http://tempuri.org/IWCF_Log_Service/ExceptionsDataTableResponse")]
        string ExceptionsDataTable(string entity, int iControleLTE);

        /// <param name="entity">The entity parameter of ExceptionsDataTable operation.</param>
        /// <param name="iControleLTE">The iControleLTE parameter of ExceptionsDataTable operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ExceptionsDataTable", ReplyAction="http://tempuri.org/IWCF_Log_Service/ExceptionsDataTableResponse")]
        System.IAsyncResult BeginExceptionsDataTable(string entity, int iControleLTE, System.AsyncCallback callback, object asyncState);

        /// <param name="result">The result parameter of ExceptionsDataTable operation.</param>
        string EndExceptionsDataTable(System.IAsyncResult result);

        /// <summary>
        /// Obter lista de aplicacoes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterListaAplicacoes", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaAplicacoesResponse")]
        string ObterListaAplicacoes();

        /// <summary>
        /// Obter lista de aplicacoes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterListaAplicacoes", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaAplicacoesResponse")]
        System.IAsyncResult BeginObterListaAplicacoes(System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter lista de aplicacoes.
        /// </summary>
        /// <param name="result">The result parameter of ObterListaAplicacoes operation.</param>
        /// <returns>The return value of ObterListaAplicacoes operation.</returns>
        string EndObterListaAplicacoes(System.IAsyncResult result);

        /// <summary>
        /// Cadastrar nova aplicacao.
        /// </summary>
        /// <param name="entity">The entity parameter of CadastrarAplicacao operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/CadastrarAplicacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/CadastrarAplicacaoResponse")]
        string CadastrarAplicacao(string entity);

        /// <summary>
        /// Cadastrar nova aplicacao.
        /// </summary>
        /// <param name="entity">The entity parameter of CadastrarAplicacao operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/CadastrarAplicacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/CadastrarAplicacaoResponse")]
        System.IAsyncResult BeginCadastrarAplicacao(string entity, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Cadastrar nova aplicacao.
        /// </summary>
        /// <param name="result">The result parameter of CadastrarAplicacao operation.</param>
        /// <returns>The return value of CadastrarAplicacao operation.</returns>
        string EndCadastrarAplicacao(System.IAsyncResult result);

        /// <summary>
        /// Deletar uma aplicacao.
        /// </summary>
        /// <param name="id">The id parameter of DeletarAplicacao operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/DeletarAplicacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/DeletarAplicacaoResponse")]
        string DeletarAplicacao(int id);

        /// <summary>
        /// Deletar uma aplicacao.
        /// </summary>
        /// <param name="id">The id parameter of DeletarAplicacao operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/DeletarAplicacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/DeletarAplicacaoResponse")]
        System.IAsyncResult BeginDeletarAplicacao(int id, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Deletar uma aplicacao.
        /// </summary>
        /// <param name="result">The result parameter of DeletarAplicacao operation.</param>
        /// <returns>The return value of DeletarAplicacao operation.</returns>
        string EndDeletarAplicacao(System.IAsyncResult result);

        /// <summary>
        /// Atualizar Aplicacão no sistema.
        /// </summary>
        /// <param name="entity">The entity parameter of AtualizarAplicacao operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/AtualizarAplicacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/AtualizarAplicacaoResponse")]
        string AtualizarAplicacao(string entity);

        /// <summary>
        /// Atualizar Aplicacão no sistema.
        /// </summary>
        /// <param name="entity">The entity parameter of AtualizarAplicacao operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/AtualizarAplicacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/AtualizarAplicacaoResponse")]
        System.IAsyncResult BeginAtualizarAplicacao(string entity, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Atualizar Aplicacão no sistema.
        /// </summary>
        /// <param name="result">The result parameter of AtualizarAplicacao operation.</param>
        /// <returns>The return value of AtualizarAplicacao operation.</returns>
        string EndAtualizarAplicacao(System.IAsyncResult result);

        /// <summary>
        /// Obter a aplicacão pelo id.
        /// </summary>
        /// <param name="id">The id parameter of ObterAplicacao operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterAplicacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterAplicacaoResponse")]
        string ObterAplicacao(int id);

        /// <summary>
        /// Obter a aplicacão pelo id.
        /// </summary>
        /// <param name="id">The id parameter of ObterAplicacao operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterAplicacao", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterAplicacaoResponse")]
        System.IAsyncResult BeginObterAplicacao(int id, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter a aplicacão pelo id.
        /// </summary>
        /// <param name="result">The result parameter of ObterAplicacao operation.</param>
        /// <returns>The return value of ObterAplicacao operation.</returns>
        string EndObterAplicacao(System.IAsyncResult result);

        /// <summary>
        /// Obter aplicacoes associadas pelo filtro passado.
        /// </summary>
        /// <param name="entity">The entity parameter of AplicacoesDataTable operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/AplicacoesDataTable", ReplyAction="http://tempuri.org/IWCF_Log_Service/AplicacoesDataTableResponse")]
        string AplicacoesDataTable(string entity);

        /// <summary>
        /// Obter aplicacoes associadas pelo filtro passado.
        /// </summary>
        /// <param name="entity">The entity parameter of AplicacoesDataTable operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/AplicacoesDataTable", ReplyAction="http://tempuri.org/IWCF_Log_Service/AplicacoesDataTableResponse")]
        System.IAsyncResult BeginAplicacoesDataTable(string entity, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter aplicacoes associadas pelo filtro passado.
        /// </summary>
        /// <param name="result">The result parameter of AplicacoesDataTable operation.</param>
        string EndAplicacoesDataTable(System.IAsyncResult result);

        /// <summary>
        /// Obter lista de Notificações.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterListaNotificacoes", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaNotificacoesResponse")]
        string ObterListaNotificacoes();

        /// <summary>
        /// Obter lista de Notificações.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterListaNotificacoes", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaNotificacoesResponse")]
        System.IAsyncResult BeginObterListaNotificacoes(System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter lista de Notificações.
        /// </summary>
        /// <param name="result">The result parameter of ObterListaNotificacoes operation.</param>
        /// <returns>The return value of ObterListaNotificacoes operation.</returns>
        string EndObterListaNotificacoes(System.IAsyncResult result);

        /// <summary>
        /// Cadastrar novo Log Envio Email.
        /// </summary>
        /// <param name="lote">The lote parameter of CadastrarLogEnvioEmail operation.</param>
        /// <param name="tipo">The tipo parameter of CadastrarLogEnvioEmail operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/CadastrarLogEnvioEmail", ReplyAction="http://tempuri.org/IWCF_Log_Service/CadastrarLogEnvioEmailResponse")]
        string CadastrarLogEnvioEmail(MimeRen.wcf_log_reference.LOG_LTE_LoteExcecao lote, string tipo);

        /// <summary>
        /// Cadastrar novo Log Envio Email.
        /// </summary>
        /// <param name="lote">The lote parameter of CadastrarLogEnvioEmail operation.</param>
        /// <param name="tipo">The tipo parameter of CadastrarLogEnvioEmail operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/CadastrarLogEnvioEmail", ReplyAction="http://tempuri.org/IWCF_Log_Service/CadastrarLogEnvioEmailResponse")]
        System.IAsyncResult BeginCadastrarLogEnvioEmail(MimeRen.wcf_log_reference.LOG_LTE_LoteExcecao lote, string tipo, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Cadastrar novo Log Envio Email.
        /// </summary>
        /// <param name="result">The result parameter of CadastrarLogEnvioEmail operation.</param>
        /// <returns>The return value of CadastrarLogEnvioEmail operation.</returns>
        string EndCadastrarLogEnvioEmail(System.IAsyncResult result);

        /// <summary>
        /// Obter Log Aplicacoes Email por LTE.
        /// </summary>
        /// <param name="idLote">The idLote parameter of ObterListaLogAplicacoesEmail operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterListaLogAplicacoesEmail", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaLogAplicacoesEmailResponse")]
        string ObterListaLogAplicacoesEmail(int idLote);

        /// <summary>
        /// Obter Log Aplicacoes Email por LTE.
        /// </summary>
        /// <param name="idLote">The idLote parameter of ObterListaLogAplicacoesEmail operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterListaLogAplicacoesEmail", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaLogAplicacoesEmailResponse")]
        System.IAsyncResult BeginObterListaLogAplicacoesEmail(int idLote, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Obter Log Aplicacoes Email por LTE.
        /// </summary>
        /// <param name="result">The result parameter of ObterListaLogAplicacoesEmail operation.</param>
        /// <returns>The return value of ObterListaLogAplicacoesEmail operation.</returns>
        string EndObterListaLogAplicacoesEmail(System.IAsyncResult result);

        /// <param name="entity">The entity parameter of LogEnvioEmailDataTable operation.</param>
        /// <param name="iControleLTE">The iControleLTE parameter of LogEnvioEmailDataTable operation.</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/LogEnvioEmailDataTable", ReplyAction="http://tempuri.org/IWCF_Log_Service/LogEnvioEmailDataTableResponse")]
        string LogEnvioEmailDataTable(string entity, int iControleLTE);

        /// <param name="entity">The entity parameter of LogEnvioEmailDataTable operation.</param>
        /// <param name="iControleLTE">The iControleLTE parameter of LogEnvioEmailDataTable operation.</param>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/LogEnvioEmailDataTable", ReplyAction="http://tempuri.org/IWCF_Log_Service/LogEnvioEmailDataTableResponse")]
        System.IAsyncResult BeginLogEnvioEmailDataTable(string entity, int iControleLTE, System.AsyncCallback callback, object asyncState);

        /// <param name="result">The result parameter of LogEnvioEmailDataTable operation.</param>
        string EndLogEnvioEmailDataTable(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCF_Log_Service/ObterListaResumoAplicacoes", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaResumoAplicacoesResponse")]
        string ObterListaResumoAplicacoes();

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWCF_Log_Service/ObterListaResumoAplicacoes", ReplyAction="http://tempuri.org/IWCF_Log_Service/ObterListaResumoAplicacoesResponse")]
        System.IAsyncResult BeginObterListaResumoAplicacoes(System.AsyncCallback callback, object asyncState);

        /// <param name="result">The result parameter of ObterListaResumoAplicacoes operation.</param>
        string EndObterListaResumoAplicacoes(System.IAsyncResult result);
    }
}
