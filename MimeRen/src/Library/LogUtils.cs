/*
 * Builds a plain-text error report from a lot record and an exception record passed as JSON, plus
 * an optional live exception. It appends the report to a timestamped file and mails it to the
 * configured log addresses. CreateLog stores its inputs in thread-static fields before SaveLog
 * reads them, so SaveLog depends on those fields having been set earlier on the same thread.
 * Helpers walk exception chains, read app settings and build mail settings from log parameters,
 * which are fetched once through LogProxy and kept through Utils session calls.
 */
namespace MimeRen.Library
{
    using System;
    using System.IO;
    using System.Text;
    using MimeRen.DTO;
    using System.Configuration;
    using Tempro_RE.Email;
    using Fendarix_RE.Util;
    using Newtonsoft.Json;

    // Classe pública responsável por conter todos os métodos responsáveis por salvar uma mensagem de erros em um arquivo log.           
    public static class LogUtils
    {
        private static readonly StringBuilder _msg = new StringBuilder();

        #region Init

        private const string PARAMETROS = "parametros";

        /// <summary>
        /// Parsed on each access, so text that is not a number throws FormatException.
        /// </summary>
        public static int CodigoAplicacao
        {
            get { return Convert.ToInt32(Utils.GetAppSettings("LogCodigoAplicacao")); }
        }

        #endregion

        #region Properties

        [ThreadStatic]
        private static LOG_EXA_ExcecaoAplicacao _logException;

        [ThreadStatic]
        private static LOG_LTE_LoteExcecao _logLote;

        [ThreadStatic]
        private static Exception _exception;

        [ThreadStatic]
        private static string _pathFile;

        private static LOG_PLO_ParametrosLog _parametros;
        
        private static MailSettings _mailSettings;

        #endregion

        #region Methods
        /// <summary>
        /// The state is held in thread-static fields, so each thread keeps its own log data. An
        /// empty or null logLoteStr gives a null _logLote, and the email subject then omits the
        /// application code.
        /// </summary>
        public static void CreateLog(string logExceptionStr = "", string logLoteStr = "", Exception exception = null, string pathFile = null)
        {
            _logException = JsonConvert.DeserializeObject<LOG_EXA_ExcecaoAplicacao>(logExceptionStr);
            _logLote = JsonConvert.DeserializeObject<LOG_LTE_LoteExcecao>(logLoteStr);
            _exception = exception;
            _pathFile = pathFile;

            // SaveLog runs first because it reads the fields just set. Its Retorno is the report
            // text on success or the exception message on failure, and that text becomes the mail
            // body in both cases.
            var retorno = SaveLog();
            var emails = GetEmailsLog();
            // The subject carries the lot's iControleAPP, so 15 gives "Log - CONTROLE_APP(15)".
            // The recipients are the EmailLog setting as read.
            var res = Email.Enviar(emails, "Log - CONTROLE_APP(" + (_logLote != null ? Convert.ToString(_logLote.iControleAPP) : "") + ")", retorno.Retorno.ToString(), "", false);
        }

        public static ObjetoDeRetorno<string> SaveLog()
        {
            // Stamps the header with local time to the second. The file name below calls
            // DateTime.Now again, so the two stamps can differ.
            var dt = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
            var message = new StringBuilder();
            try
            {
                message.AppendLine("--------------------------------------------------------------------");
                message.AppendFormat("LOG ({0}){1}", dt, Environment.NewLine);
                message.AppendLine("--------------------------------------------------------------------");

                message.AppendFormat("Erro Primário {0}", Environment.NewLine);
                message.AppendLine("--------------------------------------------------------------------");
                // The primary section reads _logLote and _logException directly. If either is
                // null, the NullReferenceException goes to the catch and the method returns a
                // failed result.
                message.AppendFormat("Prioridade            : {0}{1}",  _logLote.sPrioridade,                    Environment.NewLine);
                message.AppendFormat("Cód. Aplicação        : {0}{1}",  _logLote.iControleAPP,                       Environment.NewLine);
                message.AppendFormat("Versão Aplicação      : {0}{1}",  _logException.sVersaoAplicacao,              Environment.NewLine);
                message.AppendFormat("Cód. Prestador        : {0}{1}",  _logException.sCodigoPrestador,              Environment.NewLine);
                message.AppendFormat("Nome do Prestador     : {0}{1}",  _logException.sNomePrestador,                Environment.NewLine);
                message.AppendFormat("ANS                   : {0}{1}",  _logException.sRegistroANS,                  Environment.NewLine);
                message.AppendFormat("Usuário               : {0}{1}",  _logException.sUsuarioAplicacao,             Environment.NewLine);
                message.AppendFormat("Nome do Computador    : {0}{1}",  _logException.sNomeComputador,               Environment.NewLine);
                message.AppendFormat("Navegador             : {0}{1}",  _logException.sNavegador,                    Environment.NewLine);
                message.AppendFormat("IP                    : {0}{1}",  _logException.sNumeroIP,                     Environment.NewLine);
                message.AppendFormat("Sistema Operacional   : {0}{1}",  _logException.sSistemaOperacional,           Environment.NewLine);
                message.AppendFormat("Versão SO             : {0}{1}",  _logException.sVersaoSistemaOperacional,     Environment.NewLine);
                message.AppendFormat("Namespace             : {0}{1}",  _logLote.sNamespace,                         Environment.NewLine);
                message.AppendFormat("Classe                : {0}{1}",  _logLote.sClasse,                            Environment.NewLine);
                message.AppendFormat("Método                : {0}{1}",  _logLote.sMetodo,                            Environment.NewLine);
                message.AppendFormat("Tipo do Erro          : {0}{1}",  _logLote.sTipoExcecao,                       Environment.NewLine);
                message.AppendFormat("Mensagem              : {0}{1}",  _logLote.sMensagemExcecao,                   Environment.NewLine);
                message.AppendFormat("Detalhe               : {0}{1}",  _logLote.sDetalhamentoExcecao,               Environment.NewLine);
                message.AppendLine("--------------------------------------------------------------------");

                message.AppendFormat("Erro Secundário {0}", Environment.NewLine);
                message.AppendLine("--------------------------------------------------------------------");
                // A null _exception leaves these fields empty.
                message.AppendFormat("Tipo      : {0}{1}", _exception != null ? _exception.GetType().Name : "",   Environment.NewLine);
                message.AppendFormat("Mensagem  : {0}{1}", _exception != null ? _exception.Message : "",          Environment.NewLine);
                // GetExceptions also accepts a null _exception, which yields only a line break.
                message.AppendFormat("Detalhe   : {0}{1}", GetExceptions(_exception),   Environment.NewLine);
                message.AppendLine("--------------------------------------------------------------------");

                // Names files to the second, so two reports written in the same second to the same
                // path are appended into one file.
                var file = DateTime.Now.ToString("yyyy_MM_dd__HH_mm_ss") + ".txt";
                var dir = Utils.CriarDiretorio(_pathFile);
                // Path.Combine throws on a null _pathFile. Like any failure inside the try, that
                // exception comes back as Sucesso false with its message.
                File.AppendAllText(Path.Combine(_pathFile, file), message.ToString());

                return new ObjetoDeRetorno<string> { Sucesso = true, Mensagem = "Log salvo com sucesso!", Retorno = message.ToString() };

            }
            catch (Exception e)
            {
                return new ObjetoDeRetorno<string> { Sucesso = false, Mensagem = "Erro ao salvar o log!", Retorno = e.Message };
            }
        }

        public static string GetEmailsLog()
        {
            // Returns null when the EmailLog key is absent from appSettings.
            return ConfigurationManager.AppSettings["EmailLog"];
        }

        public static ExceptionInfo GetExceptionInfo(Exception ex)
        {
            // Reports on the innermost exception, the last one in the InnerException chain.
            // TargetSite is null for an exception that was never thrown, which makes this
            // initializer throw. sDetalhamentoExcecao is left null.
            var ex2 = GetInnerException(ex);
            var exceptionInfo = new ExceptionInfo
            {
                sNomeAplicacao = ex2.Source,
                sNamespace = ex2.TargetSite.DeclaringType.Namespace,
                sClasse = ex2.TargetSite.DeclaringType.Name,
                sMetodo = ex2.TargetSite.Name,
                sTipoExcecao = ex2.GetType().Name,
                sMensagemExcecao = ex2.Message
            };
            return exceptionInfo;
        }

        public static string GetExceptions(Exception ex)
        {
            // The full ToString of the outer exception is taken before the loop reassigns ex. For
            // example, A wrapping B yields the lines "A" and "B", then A's ToString, while a null
            // input yields only a line break.
            var details = ex != null ? ex.ToString() : string.Empty;
            StringBuilder msg = new StringBuilder();
            while (ex != null)
            {
                msg.AppendLine(ex.Message);
                ex = ex.InnerException;
            }

            return msg.AppendLine(details).ToString();
        }

        public static Exception GetInnerException(Exception ex)
        {
            // Recurses down InnerException, so A wrapping B wrapping C returns C, and an exception
            // with no inner exception returns itself. A null argument throws.
            return ex.InnerException != null ? GetInnerException(ex.InnerException) : ex;
        }
        
        public static MailSettings GetMailSettings()
        {
            var parametros = GetParametros();
            return new MailSettings
            {
                Host        = parametros.sHost,
                Port        = Convert.ToInt32(parametros.sPort),
                UserName    = parametros.sUserName,
                Password    = parametros.sPassword,
                From        = parametros.sFrom
            };
        }

        public static LOG_PLO_ParametrosLog GetParametros()
        {
            // Fetches through LogProxy only when nothing is stored under the key. If the fetched
            // Retorno is null, the key stays empty, the next call fetches again and the method
            // returns null.
            if (Utils.Session(PARAMETROS) == null)
            {
                var retorno = LogProxy.ObterParametro();
                Utils.SessionAdd(PARAMETROS, retorno.Retorno);
            }

            // The cast throws if another type was stored under the same key.
            return (LOG_PLO_ParametrosLog)Utils.Session(PARAMETROS);
        }
        #endregion
    }
}
