/*
 * Shared base form for error handling and guide-name lookup. ExecuteWithTryCatch runs an action,
 * shows a message picked by the exception's type, then passes the exception to Logar. Logar builds
 * a LogError from application globals and hands it to LogProxy together with a LogErro folder
 * under the startup path. BuscarNomeGuia reads from TipoDTO, so a derived form must set TipoDTO
 * before calling it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dominio;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraReports.UI;
using Dominio.Utils;
using System.Reflection;
using System.Configuration;
using MimeRen;
using MimeRen.Library;
using APCONTA_.Utils.RI;

namespace APCONTA_.Forms
{
    public class MasterBaseForm : Form
    {
        /// <summary>
        /// Read by BuscarNomeGuia through reflection; it must be a static nomeGuia property holder
        /// or carry NomeGuiaTISSAttribute.
        /// </summary>
        protected Type TipoDTO { get; set; }
        protected Type TipoEntity { get; set; }

        protected Form form { get; set; }
        protected BindingSource bind { get; set; }

        /// <summary>
        /// Registra log de erro na aplicação.
        /// </summary>
        /// <param name="erro"></param>
        /// <param name="tipo">Tipo: Tela, BackGround</param>
        private static void Logar(Exception erro, string tipo)
        {
            // Logging must never throw back into the caller, so every failure here, including
            // unset globals or a missing or non-numeric FENDARIX_LOG_COD_APP setting, is
            // swallowed.
            try
            {
                string caminhoDaPastaLog = Path.Combine(Application.StartupPath, "LogErro");

                if (!Directory.Exists(caminhoDaPastaLog))
                {
                    Directory.CreateDirectory(caminhoDaPastaLog);
                }

                // Only "Tela" shows a box here; ExecuteWithTryCatch passes "PADRAO", so the user
                // never gets a second message for the same error.
                if (tipo.Equals("Tela"))
                {
                    XtraMessageBox.Show("Foi detectado um problema ao executar tarefa." + erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }


                var logError = new LogError {
                    sUsuarioAplicacao = _Globais.PrestadorLogado.sNomeContratado ?? "Desconhecido",                
                    iCodigoAplicacao = (int.Parse(ConfigurationManager.AppSettings["FENDARIX_LOG_COD_APP"])),
                    sCodigoPrestador = (_Globais.vg_codigo_prestador).ToString() ?? "Desconhecido",

                    sNomePrestador = _Globais.PrestadorLogado.sNomeContratado ?? "Desconhecido",
                    sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora.ToString() ?? "Desconhecido",                 
                    sVersaoAplicacao = _Globais.vg_versao ?? "Desconhecido",

                };
                try
                {
                    // The caught exception travels as the inner exception of a wrapper whose
                    // message is a single space.
                    LogProxy.RegistrarLog(logError, new Exception(" ", erro), caminhoDaPastaLog);
                }
                catch { }
            }
            catch
            {
                // não faz nada
            }
        }

        protected void ExecuteWithTryCatch(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                // The type test is exact, so subclasses of these two exceptions fall through to
                // the generic error branch with the stack trace.
                if (ex.GetType() == typeof(System.Data.Entity.Validation.DbEntityValidationException))
                {
                    XtraMessageBox.Show("Não foi possivel realizar operação, os campos abaixo estão com valores inválidos ou inexistentes." + Environment.NewLine + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (ex.GetType() == typeof(Dominio.Utils.ExceptionTratada))
                {
                    XtraMessageBox.Show("Não foi possivel realizar operação!" + "\nDetalhes: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show(_RI.Mensagem("MSG09", "\n" + ex.Message + "\nDetalhes: " + ex.StackTrace), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Logging runs after the message box is closed, and the exception is not rethrown,
                // so code after the ExecuteWithTryCatch call continues even when the action
                // failed.
                Logar(ex, "PADRAO");
            }

        }

        protected string BuscarNomeGuia()
        {
            try
            {
                // A nomeGuia property wins and is read with a null target, so it must be static;
                // otherwise the first NomeGuiaTISSAttribute, inherited ones included, supplies the
                // name.
                return (TipoDTO.GetProperty("nomeGuia") == null) ? ((NomeGuiaTISSAttribute)(TipoDTO.GetCustomAttributes(typeof(NomeGuiaTISSAttribute), true).ToList()[0])).NomeGuia : TipoDTO.GetProperty("nomeGuia").GetValue(null, null).ToString();
            }
            catch (Exception ex)
            {
                // Any failure, such as no property and no attribute or a null TipoDTO, is rethrown
                // with the original message appended, but without keeping it as inner exception.
                throw new Exception("Não foi encontrado o nome da guia, verifique se a anotação [NomeGuiaTISS(NomeGuia)] foi informada no DTO." + ex.Message);
            }
        }
    }
}
