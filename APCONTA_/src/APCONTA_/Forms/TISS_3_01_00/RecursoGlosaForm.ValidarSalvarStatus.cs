/*
 * Validates, saves and refreshes a Recurso de Glosa for the TISS 3.02 schemas inside the
 * RecursoGlosaForm window. Before a save, each appealed guide is checked against its appeal type,
 * and every entity in the tree is stamped with the global TISS version before the business layer
 * persists it. StatusRecurso drives the longest path: it sets up the proxy, builds the status
 * request XML, calls the operator's SOAP service with the client matching _Globais.VersaoTiss, and
 * merges the reply into a clone of the bound DTO. It then saves that clone and reloads
 * RecursoGlosa. The methods share form state such as bsRecursoGlosa, RecursoGlosa and btnImprimir,
 * along with the settings read from _Globais and _RI.
 */
using APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraEditors;
using Dominio.Models;
using Dominio.Utils;
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa;
using System.Xml.Serialization;
using DevExpress.XtraReports.UI;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using System.Reflection.Emit;
using Dominio;
using System.Net;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class RecursoGlosaForm : Form
    {
        /// <summary>
        /// Checks one guide and writes the first problem found into msgErro. A message already
        /// present makes the call return false at once without further checks, so when one string
        /// is passed for several guides, the first failure's message is kept.
        /// </summary>
        private bool ValidarRecursoGuiaGeral(RGS_RecursoGlosa_Guia_TISS_3_02_00 guia, ref string msgErro)
        {
            if (!string.IsNullOrEmpty(msgErro))
                return false;

            // sObjetivoRecurso must hold a TipoRecursoGuia member name or number, otherwise
            // Enum.Parse throws. Types other than Procedimento and Guia pass with no further
            // checks.
            if (string.IsNullOrEmpty(guia.sObjetivoRecurso) || string.IsNullOrEmpty(guia.sNumeroGuiaPrestador))
                msgErro = "Existem recurso(s) incompleto(s).";
            else switch ((Dominio.Utils.TipoRecursoGuia)Enum.Parse(typeof(Dominio.Utils.TipoRecursoGuia), guia.sObjetivoRecurso))
                {
                    // Procedure appeals are checked in a fixed order: presence, justification,
                    // date, then a value above zero. Only the first failing procedure is named.
                    // For example, with two procedures where the first has no date and the second
                    // has no justification, the justification message wins because that check runs
                    // first.
                    case Dominio.Utils.TipoRecursoGuia.Procedimento:
                        if (guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Count == 0)
                            msgErro = $"O Recurso de Guia da Guia de nº {guia.sNumeroGuiaPrestador} (nº guia prestador), foi marcada como Tipo de Recurso de Procedimento" +
                                $"{Environment.NewLine}mas não possui procedimentos informados.";
                        else if (guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.FirstOrDefault(t => string.IsNullOrEmpty(t.sJustificativaPrestador)) != null)
                            msgErro = $"O procedimento de código {guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.FirstOrDefault(t => string.IsNullOrEmpty(t.sJustificativaPrestador)).sCodigoProcedimento}, da guia de nº{guia.sNumeroGuiaPrestador} (nº guia prestador), não possui Justificativa.";
                        else if (guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.FirstOrDefault(t => t.dDataInicio == default(DateTime)) != null)
                            msgErro = $"O procedimento de código {guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.FirstOrDefault(t => t.dDataInicio == default(DateTime)).sCodigoProcedimento}, da guia de nº{guia.sNumeroGuiaPrestador} (nº guia prestador), não possui uma Data de Realização válida.";
                        else if (guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.FirstOrDefault(t => !t.cValorRecursado.HasValue || t.cValorRecursado <= 0) != null)
                            msgErro = $"O procedimento de código {guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.FirstOrDefault(t => !t.cValorRecursado.HasValue || t.cValorRecursado <= 0).sCodigoProcedimento}, da guia de nº{guia.sNumeroGuiaPrestador} (nº guia prestador), não possui o valor recursado.";
                        break;
                    // Whole-guide appeals need at least one GuiaCompleta entry, and every entry
                    // needs a justification. The message names the glosa code of the first entry
                    // that lacks one.
                    case Dominio.Utils.TipoRecursoGuia.Guia:
                        if (guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Count == 0)
                            msgErro = $"O Recurso de Guia da Guia de nº {guia.sNumeroGuiaPrestador} (nº guia prestador), foi marcada como Tipo de Recurso de Guia" +
                                $"{Environment.NewLine}mas não possui recursos informados.";
                        else if (guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.FirstOrDefault(t => string.IsNullOrEmpty(t.sJustificativaGuia)) != null)
                            msgErro = $"O recurso de Guia Completa da Guia de nº {guia.sNumeroGuiaPrestador} (nº guia prestador), não possui Justificativa." +
                                $"{Environment.NewLine}Glosa: {guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.FirstOrDefault(t => string.IsNullOrEmpty(t.sJustificativaGuia)).sCodigoGlosaGuia}";
                        break;
                }
            // Success is signalled by null rather than an empty string. A message set by any
            // branch above makes the result false.
            return msgErro == null;
        }

        /// <summary>
        /// Stamps sVersaoTISS on the appeal, each guide, and each guide's procedure and
        /// GuiaCompleta children so the whole tree carries the same version. It then hands the
        /// appeal to SalvarRecurso together with the current operator's sCodFontePagadora and the
        /// logged provider's sNumeroDocumento; the result and message come straight from that call.
        /// </summary>
        private bool SalvarDadosRecurso(RGS_RecursoGlosa_TISS_3_02_00 RecursoBanco, out string msgErro)
        {
            RecursoBanco.sVersaoTISS = _Globais._sVersaoTISS;
            // ToList materialises each collection so List.ForEach can be used on it.
            RecursoBanco.RGS_RecursoGlosa_Guia_TISS_3_02_00.ToList().ForEach(guia =>
            {
                guia.sVersaoTISS = _Globais._sVersaoTISS;
                guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.ToList().ForEach(proc => { proc.sVersaoTISS = _Globais._sVersaoTISS; });
                guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.ToList().ForEach(guiaCompleta => { guiaCompleta.sVersaoTISS = _Globais._sVersaoTISS; });
            });
            return BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().SalvarRecurso(RecursoBanco, _Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento, out msgErro);
        }

        private void SetImprimirEnabled()
        {
            // Printing needs an appeal with a nonzero iControleRecursoGlosa, the same id
            // StatusRecurso reloads the record by.
            btnImprimir.Enabled = RecursoGlosa != null && RecursoGlosa.iControleRecursoGlosa != 0;
        }

        private void gridViewProcedimentos_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The focused row is read as a procedure; any other row type leaves proc null and
                // nothing is changed.
                var proc = (sender as GridView)?.GetFocusedRow() as RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00;
                // Only rows not yet saved (iControleProcedimento zero) and with no date yet get
                // today's date, so editing a procedure never overwrites its performed date.
                if (proc != null && proc.iControleProcedimento == 0 && proc.dDataInicio == default(DateTime)) { gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "dDataInicio", DateTime.Now); }
            });
        }

        private void NecessitarProxy(ref ParametrosSoap _parametros)
        {
            // The proxy counts as enabled only when vg_proxy_ativo is exactly "SIM",
            // case-sensitive.
            var _isUsedProxy = _Globais.vg_proxy_ativo.Equals("SIM");

            // Stops early when the network requires a proxy that the settings have not enabled,
            // before any request is built.
            if (!_isUsedProxy && _RI.ProxyRequired())
                throw new ExceptionTratada("A rede necessita de proxy, favor verificar na tela de \"Parâmetros do Sistema\".");

            if (_isUsedProxy)
            {
                // The credentials are registered for Basic authentication with the configured
                // proxy address and port, read from the same parameters as the WebProxy below. A
                // null port parameter converts to 0, and non-numeric text throws FormatException.
                var cc = new CredentialCache();
                var nc = new NetworkCredential()
                {
                    UserName = _RI.GetParametro(TipoInformacaoParametro.ProxyUsuario) as string,
                    Password = _RI.GetParametro(TipoInformacaoParametro.ProxySenha) as string,
                    Domain = _RI.GetParametro(TipoInformacaoParametro.ProxyDominio) as string,
                };

                cc.Add(@"http://" + _RI.GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString(), Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.PortaProxy) as string), "Basic", nc);

                // The WebProxy is given the configured address and port along with the
                // credential cache.
                _parametros.proxy = new WebProxy(_RI.GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString(), Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.PortaProxy) as string))
                {
                    Credentials = cc
                };
            }
        }

        /// <summary>
        /// Queries the operator for the status of the current appeal, merges the answer and saves
        /// it, returning true once that is done. It throws ExceptionTratada for an XML-building
        /// error, an unsupported TISS version, a SOAP failure or an error message from the
        /// operator.
        /// </summary>
        private bool StatusRecurso()
        {
            var _parametros = new ParametrosSoap();
            // Proxy setup runs first, so a required but disabled proxy stops the query before the
            // XML is generated.
            NecessitarProxy(ref _parametros);

            bool retorno = false;
            ErroTiss erro = null;
            // The XML builder sets erro; when it is not null, the final else throws with its
            // message and no SOAP call is made.
            var xmlRecurso = GetXMLStatusRecursoGlosa(TipoConversao.Cliente, ref erro);

            if (erro == null)
            {
                // Results are always read through the 3.02.00 type. The 3.02.01 object is created
                // only on that version's path and is converted afterwards.
                var TISSResult = new SituacaoProtocoloRecurso();
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso TISSResult_302 = null;
                #region METODO
                {
                    _parametros.tissWebService = ConfiguracaoServicos.BuscarTipoWebservice();
                    _parametros.enderecoWebService = _RI.GetParametro(TipoInformacaoParametro.UrlWebService) as string;
                    _parametros.soapXMLEnvio = xmlRecurso;

                    // Both clients are created before the switch so the error checks after it can
                    // read whichever one ran.
                    var _soapClient = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.WebServiceSOAPclient<ConverteSolicitacaoStatusRecursoGlosa, FENTETIA.TISS.TISS_3_02_00.situacaoProtocoloRecursoWS>();
                    var _soapClient_302 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.ConverteSolicitacaoStatusRecursoGlosa, FENTETIA.TISS.TISS_3_02_01.situacaoProtocoloRecursoWS>();
                    switch (_Globais.VersaoTiss)
                    {
                        case VersaoTISS.TISS_3_02_00:
                            _soapClient.SendWebServiceAndConvertTO(_parametros, ref TISSResult);
                            break;
                        case VersaoTISS.TISS_3_02_01:
                            TISSResult_302 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso();
                            // The 3.02.01 client takes its own ParametrosSoap type, so the
                            // parameters are passed through _RI.Clonar into that type before the
                            // call.
                            _soapClient_302.SendWebServiceAndConvertTO(_RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(_parametros), ref TISSResult_302);
                            break;
                        default:
                            throw new ExceptionTratada($"Erro ao consultar status do Recurso de Glosa. Versão TISS {_Globais._sVersaoTISS} não atendida pela consulta.");
                    }

                    // erro is reused from here on for the SOAP outcome.
                    erro = null;
                    // A non-null TISSResult_302 marks the 3.02.01 path; its result is cloned into
                    // the 3.02.00 type so the code below reads a single type.
                    TISSResult = TISSResult_302 != null ? _RI.Clonar<SituacaoProtocoloRecurso>(TISSResult_302) : TISSResult;
                    // The error is taken from the client that actually ran, chosen by the same
                    // TISSResult_302 test.
                    if (TISSResult_302 != null && _soapClient_302.erro != null)
                        erro = new ErroTiss(new Exception($"{_soapClient_302.erro.Message}{_soapClient_302.erro.InnerMessage}"), _soapClient_302.erro.Descricao);
                    else if (TISSResult_302 == null && _soapClient.erro != null)
                        erro = new ErroTiss(new Exception($"{_soapClient.erro.Message}{_soapClient.erro.InnerMessage}"), _soapClient.erro.Descricao);

                    // A transport error is reported before the operator's own MensagemErro, and
                    // either one ends the method with an exception.
                    if (erro != null)
                        throw new ExceptionTratada($"Erro ao consultar status do Recurso de Glosa.{erro.Message}{Environment.NewLine}{erro.InnerMessage}{Environment.NewLine}{erro.InnerStackTrace}");
                    else if (TISSResult.MensagemErro != null)
                        throw new ExceptionTratada($"Não foi possivel consultar o status do Recurso de Glosa:{Environment.NewLine}Glosa de codigo: {TISSResult.MensagemErro.CodigoGlosa}{Environment.NewLine}Descrição: {TISSResult.MensagemErro.DescricaoGlosa}");
                }
                #endregion

                // The merge works on the current bsRecursoGlosa item cloned into the RGS entity
                // type that SalvarDadosRecurso expects.
                var recurso = _RI.Clonar<RGS_RecursoGlosa_TISS_3_02_00>(bsRecursoGlosa.Current as RecursoGlosa_DTO);
                // A status-only receipt just updates sStatusRecurso. A full ReciboGlosa marks the
                // appeal FINALIZADO and copies the acceptance data down to item level. A reply
                // with neither leaves the clone as it was before saving.
                if (TISSResult.ReciboGlosaStatus != null)
                    recurso.sStatusRecurso = TISSResult.ReciboGlosaStatus.SituacaoProtocolo;
                else if (TISSResult.ReciboGlosa != null)
                {
                    recurso.sStatusRecurso = "FINALIZADO";
                    recurso.sRecursoAcatado = TISSResult.ReciboGlosa.RecursoAcatado;
                    recurso.cValorTotalAcatado = TISSResult.ReciboGlosa.ValorTotalAcatado;

                    // Item-level answers are merged only for guide-option receipts; for any other
                    // TipoOpcaoRecurso only the header fields set above change.
                    switch (TISSResult.ReciboGlosa.TipoOpcaoRecurso)
                    {
                        case TipoOpcaoRecurso.Guia:
                            foreach (var reg in TISSResult.ReciboGlosa.RecursoGuia)
                            {
                                switch (reg.TipoRecursoGuia)
                                {
                                    case FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoRecursoGuia.Guia:
                                        var guiaCompleta = reg.RespostaGuia;
                                        // A whole-guide answer is matched first by provider guide
                                        // number, case-insensitive, among guides that have
                                        // GuiaCompleta entries, then by glosa code. An answer with
                                        // no match is skipped.
                                        var itemGlosaGuia = recurso.RGS_RecursoGlosa_Guia_TISS_3_02_00.Where(t => t.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Any() &&
                                                                                                             t.sNumeroGuiaPrestador.Equals(guiaCompleta.NumeroGuiaPrestador, StringComparison.InvariantCultureIgnoreCase))
                                                                                                .SelectMany(c => c.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00)
                                                                                                .ToList()
                                                                                                .FirstOrDefault(t => t.sCodigoGlosaGuia.Equals(guiaCompleta.CodGlosa, StringComparison.InvariantCultureIgnoreCase));

                                        if (itemGlosaGuia != null)
                                        {
                                            // Only "S" maps to "SIM"; any other value, including
                                            // null, gives "NAO".
                                            itemGlosaGuia.sRecursoAcatado = guiaCompleta.RecursoGuiaAcatado == "S" ? "SIM" : "NAO";
                                        }
                                        break;
                                    // Every recurso type other than Guia is handled as a procedure
                                    // answer.
                                    default:
                                        var proc = reg.RespostaGuiaItens;
                                        // A procedure answer must match the provider guide number,
                                        // the procedure code and the item glosa code, all
                                        // case-insensitive. The first match receives the
                                        // operator's justification and accepted value; an answer
                                        // with no match is skipped.
                                        var itemGlosaProc = recurso.RGS_RecursoGlosa_Guia_TISS_3_02_00.Where(t => t.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Any() &&
                                                                                                             t.sNumeroGuiaPrestador.Equals(proc.NumeroGuiaPrestador, StringComparison.InvariantCultureIgnoreCase))
                                                                                                .SelectMany(c => c.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00)
                                                                                                .ToList()
                                                                                                .FirstOrDefault(t => t.sCodigoProcedimento.Equals(proc.CodigoProcedimento, StringComparison.InvariantCultureIgnoreCase) &&
                                                                                                                     t.sCodigoGlosaItem.Equals(proc.CodGlosa, StringComparison.InvariantCultureIgnoreCase));

                                        if (itemGlosaProc != null)
                                        {
                                            itemGlosaProc.sJustificativaOperadora = proc.JustificativaOperadora;
                                            itemGlosaProc.cValorAcatadoOperadora = proc.ValorAcatado;
                                        }
                                        break;
                                }
                            }
                            break;
                    }
                }

                // A failed save is reported in a message box rather than thrown, and the method
                // still returns true.
                if (!SalvarDadosRecurso(recurso, out string msgErro))
                    XtraMessageBox.Show($"Erro ao atualizar Recurso de Glosa, {msgErro}", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    // After a successful save, RecursoGlosa is replaced by the record reloaded by
                    // its id, which also carries any values the business layer set during the
                    // save.
                    RecursoGlosa = _RI.Clonar<RecursoGlosa_DTO>(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID(recurso.iControleRecursoGlosa));
                }
                retorno = true;
            }
            else throw new ExceptionTratada($"Erro ao converter objeto.{erro.Message}");

            return retorno;
        }
    }
}
