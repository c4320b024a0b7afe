/*
 * Wraps calls to a remote logging service. Most methods fetch the shared client from
 * Library.Service.GetInstance(), pass it ids or JSON-serialized entities, and parse the JSON
 * string reply into an ObjetoDeRetorno wrapper of the matching DTO type. RegistrarLog is the
 * asynchronous path: it builds two anonymous payloads through GetException and GetLote, then sends
 * them. When building or starting the send fails, or the completion handler reports an error, the
 * payloads go to a local file through LogUtils.CreateLog. RegistrarLog, GetException, GetLote and
 * client_RegistrarLogCompleted share the static fields below, so their values belong to whichever
 * call ran last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using Fendarix_RE.Util;
using Newtonsoft.Json;
using MimeRen.Library;
using MimeRen.DTO;

namespace MimeRen
{
    public static class LogProxy
    {
        #region variaveis_privadas
        /// <summary>
        /// Fallback text that GetException puts in the user, provider code and provider name fields
        /// when the caller leaves them null or empty. The registry, custom message and version
        /// fields fall back to an empty string instead.
        /// </summary>
        public const string DESCONHECIDO = "DESCONHECIDO";
        /// <summary>
        /// Set at the start of each RegistrarLog call. They are read both by its catch block and by
        /// client_RegistrarLogCompleted.
        /// </summary>
        private static string _pathFile, _logException, _logLote;
        /// <summary>
        /// Receives each anonymous payload that GetException and GetLote build. Because GetLote
        /// runs second inside RegistrarLog, it holds the batch payload afterwards.
        /// </summary>
        private static object _logError;
        /// <summary>
        /// Method, namespace, class, type and message details that LogUtils.GetExceptionInfo
        /// returned in the latest GetLote call.
        /// </summary>
        private static ExceptionInfo _expInfo;
        #endregion

        #region USUARIO
        /// <summary>
        /// The reply string is parsed as a whole. No wrapper here except RegistrarLog catches
        /// anything, so a reply that does not fit the target type makes JsonConvert throw straight
        /// back to the caller.
        /// </summary>
        public static ObjetoDeRetorno<List<LOG_USR_Usuario>> ObterListaUsuarios()
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<List<LOG_USR_Usuario>>>(Library.Service.GetInstance().ObterListaUsuarios());

        }
        /// <summary>
        /// Sends the entity through Serialize rather than JsonConvert.SerializeObject, so null
        /// properties are left out of the JSON instead of being sent as null. AtualizarUsuario does
        /// the same, while the other create and update wrappers send nulls explicitly.
        /// </summary>
        public static ObjetoDeRetorno<LOG_USR_Usuario> CadastrarUsuario(LOG_USR_Usuario entity)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_USR_Usuario>>(
                Library.Service.GetInstance().CadastrarUsuario(Serialize(entity)));
        }

        /// <summary>
        /// Uses default JsonConvert settings, so a null property of the link entity is sent as an
        /// explicit null, unlike CadastrarUsuario.
        /// </summary>
        public static ObjetoDeRetorno<LOG_USA_UsuarioAplicacao> CadastrarUsuarioAplicacao(LOG_USA_UsuarioAplicacao entity)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_USA_UsuarioAplicacao>>(
                Library.Service.GetInstance().CadastrarUsuarioAplicacao(Newtonsoft.Json.JsonConvert.SerializeObject(entity)));
        }

        public static ObjetoDeRetorno<LOG_USR_Usuario> DeletarUsuario(int id)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_USR_Usuario>>(
                Library.Service.GetInstance().DeletarUsuario(id));
        }

        /// <summary>
        /// Produces compact JSON with double-quoted names, dropping null-valued properties and
        /// skipping any property that would loop back to an object already being written. Example:
        /// an object with X = 1 and Y = null comes out as {"X":1}. value must be non-null, because
        /// value.GetType() runs first and throws NullReferenceException on null.
        /// </summary>
        public static string Serialize(object value)
        {
            Type type = value.GetType();
            Newtonsoft.Json.JsonSerializer jsonSerializer = new Newtonsoft.Json.JsonSerializer();
            jsonSerializer.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            jsonSerializer.ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace;
            jsonSerializer.MissingMemberHandling = Newtonsoft.Json.MissingMemberHandling.Ignore;
            jsonSerializer.ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore;

            StringWriter sw = new StringWriter();
            Newtonsoft.Json.JsonTextWriter jsonWriter = new Newtonsoft.Json.JsonTextWriter(sw);
            jsonWriter.Formatting = Newtonsoft.Json.Formatting.None;
            jsonWriter.QuoteChar = '"';

            // The whole object graph is written through the JsonTextWriter into the StringWriter.
            // The text is then taken from the StringWriter, and both writers are closed.
            jsonSerializer.Serialize(jsonWriter, value);
            string output = sw.ToString();
            jsonWriter.Close();
            sw.Close();

            return output;
        }

        /// <summary>
        /// Reverse of Serialize. It parses jsonText into an instance of valueType, ignores JSON
        /// members the type does not declare, and replaces rather than merges collection properties
        /// already set by the type's constructor. A null jsonText makes the StringReader
        /// constructor throw ArgumentNullException. The caller must cast the returned object.
        /// </summary>
        public static object Deserialize(string jsonText, Type valueType)
        {
            Newtonsoft.Json.JsonSerializer jsonSerializer = new Newtonsoft.Json.JsonSerializer();
            jsonSerializer.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            jsonSerializer.ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace;
            jsonSerializer.MissingMemberHandling = Newtonsoft.Json.MissingMemberHandling.Ignore;
            jsonSerializer.ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore;

            StringReader sr = new StringReader(jsonText);
            Newtonsoft.Json.JsonTextReader jsonReader = new Newtonsoft.Json.JsonTextReader(sr);

            object result = jsonSerializer.Deserialize(jsonReader, valueType);
            jsonReader.Close();

            return result;
        }

        /// <summary>
        /// Same null-omitting serialization as CadastrarUsuario, so a property left null is absent
        /// from the update payload rather than sent as null.
        /// </summary>
        public static ObjetoDeRetorno<LOG_USR_Usuario> AtualizarUsuario(LOG_USR_Usuario entity)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_USR_Usuario>>(
                Library.Service.GetInstance().AtualizarUsuario(Serialize(entity)));
        }

        public static ObjetoDeRetorno<LOG_USR_Usuario> ObterUsuario(int id)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_USR_Usuario>>(
                Library.Service.GetInstance().ObterUsuario(id));
        }

        /// <summary>
        /// The link is addressed by the application control and the user control, passed on in that
        /// order, the same order ObterUsuarioAplicacao uses.
        /// </summary>
        public static ObjetoDeRetorno<LOG_USA_UsuarioAplicacao> DeletarUsuarioAplicacao(int iControleAPP, int iControleUSR)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_USA_UsuarioAplicacao>>(
                Library.Service.GetInstance().DeletarUsuarioAplicacao(iControleAPP, iControleUSR));
        }

        public static ObjetoDeRetorno<LOG_USA_UsuarioAplicacao> ObterUsuarioAplicacao(int iControleAPP, int iControleUSR)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_USA_UsuarioAplicacao>>(
                Library.Service.GetInstance().ObterUsuarioAplicacao(iControleAPP, iControleUSR));
        }

        /// <summary>
        /// The value is forwarded to the service's VerificarEmail method unchanged, and the reply
        /// is typed as a single user record.
        /// </summary>
        public static ObjetoDeRetorno<LOG_USR_Usuario> VerificarEmailUsuario(string value)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_USR_Usuario>>(
                Library.Service.GetInstance().VerificarEmail(value));
        }

        /// <summary>
        /// Both arguments are forwarded to the service unchanged, with no trimming or
        /// transformation on this side.
        /// </summary>
        public static ObjetoDeRetorno<LOG_USR_Usuario> VerificarLoginSenha(string login, string senha)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_USR_Usuario>>(
                Library.Service.GetInstance().VerificarLoginSenha(login, senha));
        }

        /// <summary>
        /// value is passed to the service as-is, and the reply is parsed into a DataTableRespVO of
        /// users. ExceptionsDataTable, LotesDataTable, AplicacoesDataTable and
        /// LogEnvioEmailDataTable follow the same pattern with their own row types.
        /// </summary>
        public static ObjetoDeRetorno<Fendarix_RE.DataTable.DataTableRespVO<LOG_USR_Usuario>> UsuariosDataTable(string value)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<Fendarix_RE.DataTable.DataTableRespVO<LOG_USR_Usuario>>>(
                Library.Service.GetInstance().UsuariosDataTable(value));
        }
        #endregion

        #region LOG
        /// <summary>
        /// Sends an exception report to the service in the background. If building or starting the
        /// send throws, the payloads built so far (an empty one for any that could not be built)
        /// are written with that error to the file at pathFile instead.
        /// </summary>
        public static void RegistrarLog(LogError logError, Exception exception, string pathFile)
        {
            try
            {
                // The payloads and path are kept in static fields because the completion handler
                // runs later and has no other access to them. A later call overwrites them, so the
                // handler writes whatever the most recent call stored. They are set for this call
                // first, so a payload that fails to build leaves an empty one, not a previous call's.
                _pathFile = pathFile;
                _logException = _logLote = "{}";
                // GetException runs before GetLote. Example: with a null logError this line throws
                // NullReferenceException, so the catch writes "{}" for both payloads together with
                // that error.
                _logException = Newtonsoft.Json.JsonConvert.SerializeObject(GetException(logError, exception));
                _logLote = Newtonsoft.Json.JsonConvert.SerializeObject(GetLote(logError, exception));
                var proxy = Library.Service.GetInstance();
                // The handler is attached once to the instance returned by the service accessor
                // (removed first, as that instance is shared by every call), and it runs when the
                // asynchronous send finishes.
                proxy.RegistrarLogCompleted -= new EventHandler<AsyncCompletedEventArgs>(client_RegistrarLogCompleted);
                proxy.RegistrarLogCompleted += new EventHandler<AsyncCompletedEventArgs>(client_RegistrarLogCompleted);
                // RegistrarLogAsync returns before the send finishes. Errors during the transfer
                // therefore arrive as e.Error in client_RegistrarLogCompleted, while the catch
                // below handles what is thrown while building the payloads or starting the send.
                proxy.RegistrarLogAsync(_logException, _logLote);
            }
            catch (System.Exception ex)
            {
                // gravar arquivo local
                LogUtils.CreateLog(_logException, _logLote, ex, _pathFile);
            }
        }


        /// <summary>
        /// Builds the context payload as an anonymous object whose property names become the JSON
        /// keys sent to the service. logError must be non-null despite its default, because every
        /// field reads from it. Example: sNomePrestador = "" becomes "DESCONHECIDO", and
        /// sVersaoAplicacao = null becomes "". dDataErro is the local time when this payload is
        /// built, not when the exception was thrown.
        /// </summary>
        public static object GetException(LogError logError = null, Exception exception = null)
        {
            _logError = new
            {
                sUsuarioAplicacao = string.IsNullOrEmpty(logError.sUsuarioAplicacao) ? DESCONHECIDO : logError.sUsuarioAplicacao,
                // Dados Prestador Executante
                sCodigoPrestador = string.IsNullOrEmpty(logError.sCodigoPrestador) ? DESCONHECIDO : logError.sCodigoPrestador,
                sNomePrestador = string.IsNullOrEmpty(logError.sNomePrestador) ? DESCONHECIDO : logError.sNomePrestador,
                sRegistroANS = string.IsNullOrEmpty(logError.sRegistroANS) ? String.Empty : logError.sRegistroANS,
                dDataErro = DateTime.Now,
                // SO Cliente
                sMaquinaUsuario = Utils.NomeComputador,
                sNomeSO = Utils.NomeSistemaOperacional,
                sTipoSO = Utils.TipoSistemaOperacional,
                sIPCliente = Utils.IP,
                sDescricaoNavegador = Utils.NavegadorAtual,
                sMensagemCustomizada = string.IsNullOrEmpty(logError.sMensagemCustomizada) ? String.Empty : logError.sMensagemCustomizada,
                sVersaoAplicacao = string.IsNullOrEmpty(logError.sVersaoAplicacao) ? String.Empty : logError.sVersaoAplicacao
            };
            // Returns the same object that is now stored in _logError.
            return _logError;
        }

        /// <summary>
        /// Builds the batch payload from the exception's details. iControleAPP falls back to 1 when
        /// iCodigoAplicacao is zero or negative: 0 gives 1, -3 gives 1, 7 gives 7. Priority comes
        /// from the Prioridade extension method on Exception, and sException comes from
        /// GetExceptions. logError must be non-null, because iCodigoAplicacao is read from it.
        /// </summary>
        public static object GetLote(LogError logError = null, Exception exception = null)
        {
            // Stored in the static _expInfo before the anonymous object reads its fields, so each
            // GetLote call replaces what the previous one left.
            _expInfo = LogUtils.GetExceptionInfo(exception);
            _logError = new
            {

                iControleAPP = logError.iCodigoAplicacao > 0 ? logError.iCodigoAplicacao : 1,

                // Prioridade
                sPrioridadeLTE = exception.Prioridade(),

                // Detalhamento do erro
                sMetodoLTE = _expInfo.sMetodo,
                sNameSpaceLTE = _expInfo.sNamespace,
                sClasseLTE = _expInfo.sClasse,
                sTypeLTE = _expInfo.sTipoExcecao,
                sMensagemLTE = _expInfo.sMensagemExcecao,
                sException = GetExceptions(exception)
            };
            return _logError;
        }

        /// <summary>
        /// Runs when each RegistrarLogAsync call finishes. On success it does nothing. On failure
        /// it writes the payloads currently in the static fields, with e.Error, through
        /// LogUtils.CreateLog, the same fallback the catch in RegistrarLog uses.
        /// </summary>
        private static void client_RegistrarLogCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                LogUtils.CreateLog(_logException, _logLote, e.Error, _pathFile);
            }
        }

        #endregion

        #region EXCECAO
        /// <summary>
        /// The id is forwarded to the service, and the reply must be a list of
        /// LOG_EXA_ExcecaoAplicacao inside the ObjetoDeRetorno wrapper.
        /// </summary>
        public static Fendarix_RE.Util.ObjetoDeRetorno<List<LOG_EXA_ExcecaoAplicacao>> ObterListaExceptions(int id)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<List<LOG_EXA_ExcecaoAplicacao>>>(Library.Service.GetInstance().ObterListaExceptions(id));
        }

        /// <summary>
        /// Rows are parsed as ExceptionsLoteDTO, so the list follows that DTO's shape rather than
        /// LOG_LTE_LoteExcecao.
        /// </summary>
        public static ObjetoDeRetorno<List<ExceptionsLoteDTO>> ObterListaExceptionsLote()
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<List<ExceptionsLoteDTO>>>(Library.Service.GetInstance().ObterListaExceptionsLote());
        }
        public static ObjetoDeRetorno<LOG_EXA_ExcecaoAplicacao> ObterException(int id)
        {
            // Builds a new WCF client for this call instead of taking the shared one from
            // Library.Service.GetInstance(). It therefore uses the endpoint chosen by the client's
            // parameterless constructor, not whatever the shared instance was set up with.
            wcf_log_reference.WCF_Log_ServiceClient oClient = new wcf_log_reference.WCF_Log_ServiceClient();
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_EXA_ExcecaoAplicacao>>(oClient.ObterException(id));
        }

        /// <summary>
        /// Both value and iControleLTE are forwarded unchanged, and the reply is parsed as a
        /// DataTableRespVO of LOG_EXA_ExcecaoAplicacao rows.
        /// </summary>
        public static ObjetoDeRetorno<Fendarix_RE.DataTable.DataTableRespVO<LOG_EXA_ExcecaoAplicacao>> ExceptionsDataTable(string value, int iControleLTE)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<Fendarix_RE.DataTable.DataTableRespVO<LOG_EXA_ExcecaoAplicacao>>>(
                Library.Service.GetInstance().ExceptionsDataTable(value, iControleLTE));
        }


        #endregion

        #region LOTE_EXCECAO
        /// <summary>
        /// The entity is serialized with default JsonConvert settings, so its null properties are
        /// sent as explicit nulls.
        /// </summary>
        public static ObjetoDeRetorno<LOG_LTE_LoteExcecao> AtualizarLote(LOG_LTE_LoteExcecao entity)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_LTE_LoteExcecao>>(
                Library.Service.GetInstance().AtualizarLote(Newtonsoft.Json.JsonConvert.SerializeObject(entity)));
        }

        public static ObjetoDeRetorno<List<LOG_LTE_LoteExcecao>> ObterListaLotes()
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<List<LOG_LTE_LoteExcecao>>>(
                Library.Service.GetInstance().ObterListaLotes());
        }

        public static ObjetoDeRetorno<LOG_LTE_LoteExcecao> ObterLote(int id)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_LTE_LoteExcecao>>(
                Library.Service.GetInstance().ObterLote(id));
        }

        /// <summary>
        /// The paged reply uses ExceptionsLoteDTO rows, not LOG_LTE_LoteExcecao, so its columns
        /// follow that DTO.
        /// </summary>
        public static ObjetoDeRetorno<Fendarix_RE.DataTable.DataTableRespVO<ExceptionsLoteDTO>> LotesDataTable(string value)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<Fendarix_RE.DataTable.DataTableRespVO<ExceptionsLoteDTO>>>(
                Library.Service.GetInstance().LotesDataTable(value));
        }


        #endregion

        #region LOG_NOTIFICACAO
        /// <summary>
        /// The reply is parsed into the same LOG_LTE_LoteExcecao list type that ObterListaLotes
        /// returns.
        /// </summary>
        public static ObjetoDeRetorno<List<LOG_LTE_LoteExcecao>> ObterListaNotificacoes()
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<List<LOG_LTE_LoteExcecao>>>(Library.Service.GetInstance().ObterListaNotificacoes());
        }
        #endregion




        #region INTERACAO_LOTE
        /// <summary>
        /// Default JsonConvert serialization, as in AtualizarInteracao, so null properties are sent
        /// as explicit nulls.
        /// </summary>
        public static ObjetoDeRetorno<LOG_ITL_InteracaoLote> CadastrarInteracao(LOG_ITL_InteracaoLote entity)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_ITL_InteracaoLote>>(
                Library.Service.GetInstance().CadastrarInteracao(Newtonsoft.Json.JsonConvert.SerializeObject(entity)));
        }

        public static ObjetoDeRetorno<LOG_ITL_InteracaoLote> AtualizarInteracao(LOG_ITL_InteracaoLote entity)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_ITL_InteracaoLote>>(
                Library.Service.GetInstance().AtualizarInteracao(Newtonsoft.Json.JsonConvert.SerializeObject(entity)));
        }

        public static ObjetoDeRetorno<LOG_ITL_InteracaoLote> ObterInteracao(int id)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_ITL_InteracaoLote>>(
                Library.Service.GetInstance().ObterInteracao(id));
        }
        #endregion

        #region APLICACAO
        public static ObjetoDeRetorno<List<LOG_APP_Aplicacao>> ObterListaAplicacoes()
        {
            string resposta = Library.Service.GetInstance().ObterListaAplicacoes().ToString();
            int tamanho = resposta.Length;
            var retorno = Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<List<LOG_APP_Aplicacao>>>(resposta);
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<List<LOG_APP_Aplicacao>>>(Library.Service.GetInstance().ObterListaAplicacoes());
        }

        /// <summary>
        /// The entity is serialized with default settings. Create, update and delete of
        /// applications all return a single LOG_APP_Aplicacao in the wrapper.
        /// </summary>
        public static ObjetoDeRetorno<LOG_APP_Aplicacao> CadastrarAplicacao(LOG_APP_Aplicacao entity)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_APP_Aplicacao>>(
                Library.Service.GetInstance().CadastrarAplicacao(Newtonsoft.Json.JsonConvert.SerializeObject(entity)));
        }

        public static ObjetoDeRetorno<LOG_APP_Aplicacao> DeletarAplicacao(int id)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_APP_Aplicacao>>(
                Library.Service.GetInstance().DeletarAplicacao(id));
        }

        public static ObjetoDeRetorno<LOG_APP_Aplicacao> AtualizarAplicacao(LOG_APP_Aplicacao entity)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_APP_Aplicacao>>(
                Library.Service.GetInstance().AtualizarAplicacao(Newtonsoft.Json.JsonConvert.SerializeObject(entity)));
        }

        public static ObjetoDeRetorno<LOG_APP_Aplicacao> ObterAplicacao(int id)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_APP_Aplicacao>>(
                Library.Service.GetInstance().ObterAplicacao(id));
        }

        public static ObjetoDeRetorno<Fendarix_RE.DataTable.DataTableRespVO<LOG_APP_Aplicacao>> AplicacoesDataTable(string value)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<Fendarix_RE.DataTable.DataTableRespVO<LOG_APP_Aplicacao>>>(
                Library.Service.GetInstance().AplicacoesDataTable(value));
        }
        #endregion

        #region GRUPO
        public static ObjetoDeRetorno<List<LOG_GRP_Grupo>> ObterListaGrupos()
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<List<LOG_GRP_Grupo>>>(
                Library.Service.GetInstance().ObterListaGrupos());
        }
        #endregion

        #region PARAMETRO
        /// <summary>
        /// Takes no id, so the reply is parsed as a single parameter record rather than a list.
        /// </summary>
        public static ObjetoDeRetorno<LOG_PLO_ParametrosLog> ObterParametro()
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_PLO_ParametrosLog>>(Library.Service.GetInstance().ObterParametro());
        }

        public static ObjetoDeRetorno<LOG_PLO_ParametrosLog> CadastrarParametro(LOG_PLO_ParametrosLog entity)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_PLO_ParametrosLog>>(
                Library.Service.GetInstance().CadastrarParametro(Newtonsoft.Json.JsonConvert.SerializeObject(entity)));
        }

        /// <summary>
        /// Calls the service's AtualizarParametro method with the entity serialized using default
        /// settings.
        /// </summary>
        public static ObjetoDeRetorno<LOG_PLO_ParametrosLog> AtualizarParametros(LOG_PLO_ParametrosLog entity)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<LOG_PLO_ParametrosLog>>(
                Library.Service.GetInstance().AtualizarParametro(Newtonsoft.Json.JsonConvert.SerializeObject(entity)));
        }

        /// <summary>
        /// Unlike the other wrappers, the reply is parsed straight into LOG_PLO_ParametrosLog
        /// without the ObjetoDeRetorno wrapper. The service must therefore return a bare parameter
        /// object as JSON.
        /// </summary>
        public static LOG_PLO_ParametrosLog EnviarEmailNotificacao()
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<LOG_PLO_ParametrosLog>(Library.Service.GetInstance().EnviarEmailNotificacao());
        }
        #endregion

        #region LOG_EMAIL_APLICACAO
        /// <summary>
        /// iControleLTE is forwarded together with the table request string, and the rows are typed
        /// as LOG_LEE_LogEnvioEmail.
        /// </summary>
        public static ObjetoDeRetorno<Fendarix_RE.DataTable.DataTableRespVO<LOG_LEE_LogEnvioEmail>> LogEnvioEmailDataTable(string value, int iControleLTE)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<Fendarix_RE.DataTable.DataTableRespVO<LOG_LEE_LogEnvioEmail>>>(Library.Service.GetInstance().LogEnvioEmailDataTable(value, iControleLTE));
        }

        public static ObjetoDeRetorno<List<LOG_LEE_LogEnvioEmail>> ObterListaLogAplicacoesEmail(int iControleLTE)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<List<LOG_LEE_LogEnvioEmail>>>(Library.Service.GetInstance().ObterListaLogAplicacoesEmail(iControleLTE));
        }
        #endregion

        /// <summary>
        /// The reply is a single summary DTO inside the wrapper, not a list.
        /// </summary>
        public static ObjetoDeRetorno<ResumoLote_DTO> ObterResumoLotes()
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<ResumoLote_DTO>>(Library.Service.GetInstance().ObterResumoLotes());
        }

        public static ObjetoDeRetorno<List<ResumoAplicacaoDTO>> ObterListaResumoAplicacoes()
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<List<ResumoAplicacaoDTO>>>(Library.Service.GetInstance().ObterListaResumoAplicacoes());
        }
        public static ObjetoDeRetorno<List<LotesAplicacaoDTO>> ObterListaAplicacaoExceptions()
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<List<LotesAplicacaoDTO>>>(Library.Service.GetInstance().ObterListaAplicacaoExceptions());
        }
        /// <summary>
        /// idLote is forwarded unchanged, and the interactions come back as a list of
        /// LOG_ITL_InteracaoLote.
        /// </summary>
        public static ObjetoDeRetorno<List<LOG_ITL_InteracaoLote>> ObterListaInteracoesLote(int idLote)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ObjetoDeRetorno<List<LOG_ITL_InteracaoLote>>>(Library.Service.GetInstance().ObterListaInteracoesLote(idLote));
        }

        /// <summary>
        /// Joins the message of the exception and of each inner exception, outermost first and one
        /// per line, then appends ToString() of the outermost exception. Example: an exception "A"
        /// wrapping "B" yields "A", "B", then the full text of A, which itself repeats B's type and
        /// message. For a null exception the loop is skipped and the result is a single line break.
        /// </summary>
        public static string GetExceptions(Exception ex)
        {
            // Captured before the loop, because the loop reassigns ex to each inner exception and
            // leaves it null at the end.
            string stackTrace = ex != null ? ex.ToString() : string.Empty;
            StringBuilder errors = new StringBuilder();
            while (ex != null)
            {
                errors.AppendLine(ex.Message);
                ex = ex.InnerException;
            }

            return errors.AppendLine(stackTrace).ToString();
        }
    }
}
