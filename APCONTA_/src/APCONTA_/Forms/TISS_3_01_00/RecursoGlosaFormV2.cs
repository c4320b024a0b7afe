/*
 * Asks a TISS web service for the status of the recurso de glosa selected on the form, then writes
 * the answer into a stored copy of that record. StatusRecurso hands off to StatusRecursoGenerico
 * when _RI reports generic mode. Otherwise it builds the request XML, picks one of four SOAP
 * clients from the global TISS version, and copies any later-version reply into the 3.02.00
 * response type. A status-only reply changes just the status text, while a full receipt also fills
 * in per-guide or per-item outcomes. The edited copy is saved through SalvarDadosRecurso, and
 * after a successful save RecursoGlosa is reloaded by its control id.
 */
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Dominio;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.TISS.TISS_3_02_00;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dominio.Models;
using Dominio.Utils;
using APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA;
using TipoRecursoGuia = FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoRecursoGuia;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class RecursoGlosaFormV2 : MasterFormManterEntity
    {
        /// <summary>
        /// Returns true once an error-free reply has been processed, even when saving it then
        /// failed, because that case only shows a message box. Transport errors, conversion errors
        /// and replies carrying MensagemErro throw ExceptionTratada instead of returning false.
        /// </summary>
        private Boolean StatusRecurso()
        {
            if (_RI.VerificaSeGenerico())
            {
                // In generic mode no SOAP call is made here, and the result of
                // StatusRecursoGenerico is returned unchanged.
                return StatusRecursoGenerico();
            }
            else
            {
                Boolean saida = false;
                ParametrosSoap parametrosSoap = new ParametrosSoap();
                // The parameters go in by ref before the service type, endpoint and XML are set
                // below, so whatever this call places in them is sent with the request of every
                // version.
                _RI.NecessitarProxy(ref parametrosSoap);

                ErroTiss erro = null;

                // If building the request XML fails, the web call is skipped and control goes
                // straight to the "Erro ao converter objeto" exception at the end.
                string xml = this.GetXMLStatusRecursoGlosa(TipoConversao.Cliente, ref erro);

                if (erro == null)
                {
                    // The 3.02.00 result is created here because every later step reads it. The
                    // three later-version results stay null unless their switch case runs, and
                    // that null check is how the code below tells which client answered.
                    FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso situacaoProtocoloRecurso = new FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso();
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso situacaoProtocoloRecurso_301 = null;
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso situacaoProtocoloRecurso_302 = null;
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso situacaoProtocoloRecurso_303 = null;

                    parametrosSoap.tissWebService = ConfiguracaoServicos.BuscarTipoWebservice();
                    parametrosSoap.enderecoWebService = _RI.GetParametro(TipoInformacaoParametro.TISS_ENDERECO_WEBSERVICE_CO) as string;
                    parametrosSoap.soapXMLEnvio = xml;

                    // The 3.02.00 client uses the 3.02.00 converter and response types, while the
                    // other three clients share the 3.02.01 ones.
                    FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa.ConverteSolicitacaoStatusRecursoGlosa, situacaoProtocoloRecursoWS> webService_3_02_00 = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa.ConverteSolicitacaoStatusRecursoGlosa, situacaoProtocoloRecursoWS>();
                    FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.ConverteSolicitacaoStatusRecursoGlosa, FENTETIA.TISS.TISS_3_02_01.situacaoProtocoloRecursoWS> webService_3_02_01 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.ConverteSolicitacaoStatusRecursoGlosa, FENTETIA.TISS.TISS_3_02_01.situacaoProtocoloRecursoWS>();
                    FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.ConverteSolicitacaoStatusRecursoGlosa, FENTETIA.TISS.TISS_3_02_01.situacaoProtocoloRecursoWS> webService_3_02_02 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.ConverteSolicitacaoStatusRecursoGlosa, FENTETIA.TISS.TISS_3_02_01.situacaoProtocoloRecursoWS>();
                    FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.ConverteSolicitacaoStatusRecursoGlosa, FENTETIA.TISS.TISS_3_02_01.situacaoProtocoloRecursoWS> webService_3_03_00 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.ConverteSolicitacaoStatusRecursoGlosa, FENTETIA.TISS.TISS_3_02_01.situacaoProtocoloRecursoWS>();

                    // A version outside these four cases sends nothing and leaves
                    // situacaoProtocoloRecurso as the empty object built above.
                    switch (_Globais.VersaoTiss)
                    {
                        case VersaoTISS.TISS_3_02_00:
                            webService_3_02_00.SendWebServiceAndConvertTO<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso>(parametrosSoap, ref situacaoProtocoloRecurso);
                            break;
                        case VersaoTISS.TISS_3_02_01:
                            situacaoProtocoloRecurso_301 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso();
                            // The later-version clients take the 3.02.01 ParametrosSoap type, so
                            // the filled parameters are converted through _RI.Clonar instead of
                            // being passed directly as in the 3.02.00 case.
                            webService_3_02_01.SendWebServiceAndConvertTO<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso>(_RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(parametrosSoap), ref situacaoProtocoloRecurso_301);
                            break;
                        case VersaoTISS.TISS_3_02_02:
                            situacaoProtocoloRecurso_302 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso();
                            webService_3_02_02.SendWebServiceAndConvertTO<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso>(_RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(parametrosSoap), ref situacaoProtocoloRecurso_302);
                            break;
                        case VersaoTISS.TISS_3_03_00:
                            situacaoProtocoloRecurso_303 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso();
                            webService_3_03_00.SendWebServiceAndConvertTO<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso>(_RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(parametrosSoap), ref situacaoProtocoloRecurso_303);
                            break;
                    }

                    // The switch sets at most one version-specific result. That result is cloned
                    // into the 3.02.00 type so the rest of the method reads a single shape, and
                    // the matching client's error, if any, becomes an ErroTiss.
                    if (situacaoProtocoloRecurso_301 != null)
                    {
                        situacaoProtocoloRecurso = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso>(situacaoProtocoloRecurso_301);

                        if (webService_3_02_01.erro != null)
                        {
                            erro = new ErroTiss(new Exception(webService_3_02_01.erro.Message + webService_3_02_01.erro.InnerMessage), webService_3_02_01.erro.Descricao);
                        }
                    }
                    // This chain runs separately from the check above. Its last else-if reads the
                    // 3.02.00 client's error whenever neither the 3.02.02 nor the 3.03.00 result
                    // exists.
                    if (situacaoProtocoloRecurso_302 != null)
                    {
                        situacaoProtocoloRecurso = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso>(situacaoProtocoloRecurso_302);

                        if (webService_3_02_02.erro != null)
                        {
                            erro = new ErroTiss(new Exception(webService_3_02_02.erro.Message + webService_3_02_02.erro.InnerMessage), webService_3_02_02.erro.Descricao);
                        }
                    }
                    else if (situacaoProtocoloRecurso_303 != null)
                    {
                        situacaoProtocoloRecurso = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa.SituacaoProtocoloRecurso>(situacaoProtocoloRecurso_303);

                        if (webService_3_03_00.erro != null)
                        {
                            erro = new ErroTiss(new Exception(webService_3_03_00.erro.Message + webService_3_03_00.erro.InnerMessage), webService_3_03_00.erro.Descricao);
                        }
                    }
                    else if (webService_3_02_00.erro != null)
                    {
                        // The client's Message and InnerMessage are joined with no separator into
                        // the exception text, and Descricao is passed alongside.
                        erro = new ErroTiss(new Exception(webService_3_02_00.erro.Message + webService_3_02_00.erro.InnerMessage), webService_3_02_00.erro.Descricao);
                    }

                    // The exception text puts the message, inner message and inner stack trace on
                    // separate lines.
                    if (erro != null)
                    {
                        throw new ExceptionTratada("Erro ao consultar status do Recurso de Glosa." + erro.Message + System.Environment.NewLine + erro.InnerMessage + System.Environment.NewLine + erro.InnerStackTrace);
                    }
                    else
                    {
                        // Only a reply without MensagemErro changes data. A reply carrying one is
                        // reported through the exception in the else branch below, with its gloss
                        // code and description.
                        if (situacaoProtocoloRecurso.MensagemErro == null)
                        {
                            // The selected DTO is cloned into the entity type, so every change
                            // below touches this copy and not the object bound to the form.
                            RGS_RecursoGlosa_TISS_3_02_00 novoRecurso = _RI.Clonar<RGS_RecursoGlosa_TISS_3_02_00>(bsRecursoGlosa.Current as RecursoGlosa_DTO);

                            // A status-only receipt wins: when ReciboGlosaStatus is present only
                            // sStatusRecurso changes, even if ReciboGlosa is also filled. When
                            // neither is present the copy is saved unchanged.
                            if (situacaoProtocoloRecurso.ReciboGlosaStatus != null)
                            {
                                novoRecurso.sStatusRecurso = situacaoProtocoloRecurso.ReciboGlosaStatus.SituacaoProtocolo;
                            }
                            else if(situacaoProtocoloRecurso.ReciboGlosa != null)
                            {
                                // A full receipt sets the status to "FINALIZADO" and copies the
                                // overall accepted flag and the total accepted value.
                                novoRecurso.sStatusRecurso = "FINALIZADO";
                                novoRecurso.sRecursoAcatado = situacaoProtocoloRecurso.ReciboGlosa.RecursoAcatado;
                                novoRecurso.cValorTotalAcatado = situacaoProtocoloRecurso.ReciboGlosa.ValorTotalAcatado;

                                // Only the Guia option walks the individual guides. Any other
                                // TipoOpcaoRecurso keeps just the totals set above.
                                switch (situacaoProtocoloRecurso.ReciboGlosa.TipoOpcaoRecurso)
                                {
                                    case TipoOpcaoRecurso.Guia:
                                        foreach (var guia in situacaoProtocoloRecurso.ReciboGlosa.RecursoGuia)
                                        {
                                            switch (guia.TipoRecursoGuia)
                                            {
                                                case TipoRecursoGuia.Guia:
                                                    // A whole-guide answer is matched to a stored guide
                                                    // by provider guide number and gloss code.
                                                    RespostaGuia guiaCompleta = guia.RespostaGuia;

                                                    // Guides with no whole-guide gloss rows are dropped
                                                    // first. The rows of every guide with the same
                                                    // provider number are then flattened, and the first
                                                    // row with the same gloss code is used. The
                                                    // comparisons ignore case, so "ab12" matches "AB12".
                                                    // If nothing matches, the copy is left as it was.
                                                    RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00 cmp = novoRecurso.RGS_RecursoGlosa_Guia_TISS_3_02_00
                                                         .Where(t => t.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Count() > 0 && t.sNumeroGuiaPrestador.Equals(guiaCompleta.NumeroGuiaPrestador, StringComparison.InvariantCultureIgnoreCase))
                                                         .SelectMany(c => c.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00).ToList()
                                                         .Where(t => t.sCodigoGlosaGuia.Equals(guiaCompleta.CodGlosa, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                                                    if (cmp != null)
                                                    {
                                                        // Only the exact string "S" is stored as "SIM"; "s",
                                                        // "N" or null all become "NAO".
                                                        cmp.sRecursoAcatado = (guiaCompleta.RecursoGuiaAcatado == "S" ? "SIM" : "NAO");
                                                    }
                                                    break;
                                                
                                                default:
                                                    // Every other TipoRecursoGuia is treated as an
                                                    // item-level answer and read from RespostaGuiaItens.
                                                    RespostaGuiaItens guiaProcedimentos = guia.RespostaGuiaItens;

                                                    // An item row must match the guide number, the
                                                    // procedure code and the item gloss code, all
                                                    // without regard to case. If several rows match,
                                                    // only the first one gets the operator's
                                                    // justification and accepted value.
                                                    RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00 cnv = novoRecurso.RGS_RecursoGlosa_Guia_TISS_3_02_00
                                                    .Where(t => t.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Count() > 0 && t.sNumeroGuiaPrestador.Equals(guiaProcedimentos.NumeroGuiaPrestador, StringComparison.InvariantCultureIgnoreCase))
                                                    .SelectMany(c => c.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00).ToList()
                                                    .Where(t => t.sCodigoProcedimento.Equals(guiaProcedimentos.CodigoProcedimento, StringComparison.InvariantCultureIgnoreCase) && t.sCodigoGlosaItem.Equals(guiaProcedimentos.CodGlosa, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();

                                                    if (cnv != null)
                                                    {
                                                        cnv.sJustificativaOperadora = guiaProcedimentos.JustificativaOperadora;
                                                        cnv.cValorAcatadoOperadora = guiaProcedimentos.ValorAcatado;
                                                    }

                                                    break;
                                            }

                                        }
                                        break;
                                }
                            }

                            string Erro;
                            // A failed save is shown to the user but does not throw, and saida
                            // still becomes true below.
                            if (!SalvarDadosRecurso(novoRecurso, out Erro))
                            {
                                XtraMessageBox.Show("Erro ao atualizar Recurso de Glosa, " + Erro, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                // After a successful save, RecursoGlosa is replaced with a record
                                // freshly loaded by iControleRecursoGlosa, so the form shows what
                                // was stored rather than the edited clone.
                                this.RecursoGlosa = _RI.Clonar<RecursoGlosa_DTO>(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID(novoRecurso.iControleRecursoGlosa));
                            }

                            // This line is reached whether or not the save succeeded.
                            saida = true;
                        }
                        else
                        {
                            // Both the gloss code and the description come from the reply's
                            // MensagemErro, each on its own line.
                            throw new ExceptionTratada("Não foi possivel consultar o status do Recurso de Glosa:" + System.Environment.NewLine + "Glosa de codigo: " + situacaoProtocoloRecurso.MensagemErro.CodigoGlosa + System.Environment.NewLine + "Descrição: " + situacaoProtocoloRecurso.MensagemErro.DescricaoGlosa);
                        }
                    }
                }
                else
                {
                    // This branch is reached only when GetXMLStatusRecursoGlosa reported an error,
                    // so erro holds that conversion failure.
                    throw new ExceptionTratada("Erro ao converter objeto." + erro.Message);
                }
                // Every path through this branch that does not throw has set saida to true before
                // reaching this line.
                return saida;
            }
        }
    }
}
