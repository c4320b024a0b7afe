/*
 * Moves the logged-in provider's stored web-service addresses to the forms a newer TISS version
 * expects, and records that the move was done. Each migration method reads the current addresses
 * through _RI.GetParametro or GetParametroURL and checks whether they are missing or still in an
 * older form. If so, it writes the new addresses through GravaInformacaoParametro, tagged with a
 * target version. It then inserts a hidden marker row into the general-parameters table, keyed by
 * the provider's iControlePRT, which later calls check first. The three OPR.IsGarvimex passes
 * write fixed addresses, while the 3.03.03 pass builds its addresses by text substitution.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

using Business.BusinessProcess;
using Dominio.Models;
using DevExpress.XtraBars.Helpers;
using LeitorBiometrico;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using Microsoft.Win32;
using Dominio.Utils;
using Dominio.Utils.Extensoes;

namespace APCONTA_.Forms
{
    public partial class MenuPrincipalForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region [Properties]


        #endregion

        #region [HabilitarPluginsTISS_3_03_03]

        /// <summary>
        /// Derives the 3.03.03 addresses from the provider's 2.02.03 settings and runs once per
        /// provider, guarded by the "Habilita_URL_TISS_3_03_03" marker.
        /// </summary>
        private void HabilitarPluginsTISS_3_03_03()
        {
            // Any exception ends the method silently. Addresses already written stay written, but
            // the marker is not inserted, so the next call tries the whole pass again.
            try
            {
                // This compares the global enum value directly, whereas the OPR.IsGarvimex passes
                // below compare the _sVersaoTISS string against the enum's description.
                if (APCONTA_.Utils.RI._Globais.VersaoTiss == Dominio.Utils.VersaoTISS.TISS_3_03_03)
                {
                    var ParametroFaturamento = string.Empty;
                    var ParametroElegibilidade = string.Empty;
                    var ParametroStatusAutorizacao = string.Empty;
                    var ParametroSolicitacaoProcedimento = string.Empty;
                    // The provider's control number, as a string, is the marker value, so every
                    // provider sharing the parameter table gets its own marker.
                    var icontrole = APCONTA_.Utils.RI._Globais.PrestadorLogado.iControlePRT.ToString();

                    // A marker row must match both the name and this provider's control number. A
                    // marker for another provider does not count.
                    if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro.Equals("Habilita_URL_TISS_3_03_03") 
                        && t.sValorParametro.Equals(icontrole)) == null)
                    {
                        // When the provider already has the "URL_GARVIMEX_TISS_3_03_03" row, the
                        // addresses are not rewritten. Only the Habilita marker is added, so this
                        // lookup is skipped next time.
                        if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro.Equals("URL_GARVIMEX_TISS_3_03_03") 
                            && t.sValorParametro.Equals(icontrole)) != null)
                        {
                            // param is a form member reused by all four migration methods to hold
                            // the marker row being inserted.
                            param = new TSW_PRG_ParametrosGerais();
                            param.sNomeParametro = "Habilita_URL_TISS_3_03_03";
                            param.sValorParametro = icontrole;
                            // The marker is stored with sVisivel "NAO".
                            param.sVisivel = "NAO";
                            param.sDescricaoParametro = "Atualiza os endereços para TISS_3_03_03";
                            BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                            // Returning here skips the address rewrite below.
                            return;
                        }

                        // These calls read the parameter keys stored for the 2.02.03 version. The
                        // keys are translated into addresses in the next step.
                        ParametroFaturamento = APCONTA_.Utils.RI._RI.GetParametroURL(TipoInformacaoParametro.WS_Envio_TISS, VersaoTISS.TISS_2_02_03) as string;
                        ParametroElegibilidade = APCONTA_.Utils.RI._RI.GetParametroURL(TipoInformacaoParametro.WS_VerificaElegibilidade_TISS, VersaoTISS.TISS_2_02_03) as string;
                        ParametroStatusAutorizacao = APCONTA_.Utils.RI._RI.GetParametroURL(TipoInformacaoParametro.WS_StatusAutorizacao_TISS, VersaoTISS.TISS_2_02_03) as string;
                        ParametroSolicitacaoProcedimento = APCONTA_.Utils.RI._RI.GetParametroURL(TipoInformacaoParametro.WS_SolicitacaoProcedimentos_TISS, VersaoTISS.TISS_2_02_03) as string;

                        // Each key is matched case-insensitively against the matching address
                        // table, and the first match's Value is taken. A null or empty result
                        // becomes an empty string at the next step.
                        ParametroFaturamento = APCONTA_.Utils.RI._RI.EnderecosWebServicesFaturamento.Where(t => t.Key.Equals(ParametroFaturamento, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroElegibilidade = APCONTA_.Utils.RI._RI.EnderecosWebServicesElegibilidade.Where(t => t.Key.Equals(ParametroElegibilidade, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroStatusAutorizacao = APCONTA_.Utils.RI._RI.EnderecosWebServicesStatusAutorizacao.Where(t => t.Key.Equals(ParametroStatusAutorizacao, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroSolicitacaoProcedimento = APCONTA_.Utils.RI._RI.EnderecosWebServicesSolicitacaoProcedimentos.Where(t => t.Key.Equals(ParametroSolicitacaoProcedimento, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;

                        // Plain substring replacement, applied twice in order. For example, a
                        // segment "v3_02_00/x" becomes "v3_03_03/x", and "svc30200" becomes
                        // "svc30303". Every occurrence in the string is changed, wherever it
                        // appears.
                        ParametroFaturamento = string.IsNullOrEmpty(ParametroFaturamento) ? string.Empty : ParametroFaturamento.Replace("3_02_00", "3_03_03").Replace("30200", "30303");
                        ParametroElegibilidade = string.IsNullOrEmpty(ParametroElegibilidade) ? string.Empty : ParametroElegibilidade.Replace("3_02_00", "3_03_03").Replace("30200", "30303");
                        ParametroStatusAutorizacao = string.IsNullOrEmpty(ParametroStatusAutorizacao) ? string.Empty : ParametroStatusAutorizacao.Replace("3_02_00", "3_03_03").Replace("30200", "30303");
                        ParametroSolicitacaoProcedimento = string.IsNullOrEmpty(ParametroSolicitacaoProcedimento) ? string.Empty : ParametroSolicitacaoProcedimento.Replace("3_02_00", "3_03_03").Replace("30200", "30303");

                        // These four services get the derived addresses, tagged as 3.03.03.
                        GravaInformacaoParametro(TipoInformacaoParametro.WS_Envio_TISS, ParametroFaturamento, VersaoTISS.TISS_3_03_03);
                        GravaInformacaoParametro(TipoInformacaoParametro.WS_VerificaElegibilidade_TISS, ParametroElegibilidade, VersaoTISS.TISS_3_03_03);
                        GravaInformacaoParametro(TipoInformacaoParametro.WS_StatusAutorizacao_TISS, ParametroStatusAutorizacao, VersaoTISS.TISS_3_03_03);
                        GravaInformacaoParametro(TipoInformacaoParametro.WS_SolicitacaoProcedimentos_TISS, ParametroSolicitacaoProcedimento, VersaoTISS.TISS_3_03_03);
                        // The demonstrative-return address for 3.03.03 is always written empty,
                        // because there is no source for it in the 2.02.03 settings.
                        GravaInformacaoParametro(TipoInformacaoParametro.WS_DemonstrativoRetorno_TISS, string.Empty, VersaoTISS.TISS_3_03_03);

                        // The marker is inserted only after all five writes have returned. An
                        // exception in any of them leaves the provider without a marker.
                        param = new TSW_PRG_ParametrosGerais();
                        param.sNomeParametro = "Habilita_URL_TISS_3_03_03";
                        param.sValorParametro = icontrole;
                        param.sVisivel = "NAO";
                        param.sDescricaoParametro = "Atualiza os endereços para TISS_3_03_03";
                        BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                    }
                }
            }
            catch (Exception){ }
        }
        #endregion

        #region [GetParametroDefault]

        /// <summary>
        /// Ignores tipoParametro and always returns null.
        /// </summary>
        private string GetParametroDefault(TipoInformacaoParametro tipoParametro)
        {
            return null;
        }
        #endregion



        /// <summary>
        /// This runs only for the insurer selected by OPR.IsGarvimex, and only when the active standard
        /// is 3.02.00. It moves the stored batch address to the 3.02.00 form and records a
        /// per-provider marker.
        /// </summary>
        private void HabilitaEnderecosGarvimex_TISS_3_02_00()
        {
            // As in the other passes, an exception leaves earlier writes in place and skips the
            // marker insert.
            try
            {
                if (APCONTA_.Utils.RI.OPR.IsGarvimex)
                {
                    // Identifies the logged-in provider; it is used in both marker lookups below.
                    var icontrole = APCONTA_.Utils.RI._Globais.PrestadorLogado.iControlePRT.ToString();

                    // The marker is read before the version check. Unlike the other two
                    // OPR.IsGarvimex passes, it does not by itself stop the rewrite here.
                    var parametroAtualizacao = BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro.Equals("URL_GARVIMEX_TISS_3_02_00") && t.sValorParametro.Equals(icontrole));

                    // The active version is compared as text against the description of
                    // TISS_3_02_00, so the stored _sVersaoTISS string must match that description
                    // exactly.
                    if (APCONTA_.Utils.RI._Globais._sVersaoTISS.Equals(Dominio.Utils.VersaoTISS.TISS_3_02_00.ToDescription()))
                    {
                        // Only the batch-sending address decides whether this pass runs.
                        var parametro = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_Envio_TISS, null) as string;

                        // An empty or null stored address is treated as the old 2.02.03 batch
                        // address, so it matches the list below and the migration runs.
                        if (string.IsNullOrEmpty(parametro))
                            parametro = "https://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissLoteGuias";

                        // The rewrite runs when the marker is missing, or when the address is any
                        // of eight old forms: 2.02.03 or 3.02.00, http or https, with or without
                        // ".asmx". It runs even if the marker exists. For example, with the marker
                        // present and the address already in the "_PortType.asmx" form written
                        // below, nothing happens; with no marker, even a custom address is
                        // overwritten.
                        if (parametroAtualizacao == null || parametro.Equals("https://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissLoteGuias", StringComparison.InvariantCultureIgnoreCase) ||
                            parametro.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissLoteGuias", StringComparison.InvariantCultureIgnoreCase) ||
                            parametro.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissLoteGuias.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                            parametro.Equals("https://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissLoteGuias.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                            parametro.Equals("http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissLoteGuias.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                            parametro.Equals("https://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissLoteGuias.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                            parametro.Equals("https://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissLoteGuias", StringComparison.InvariantCultureIgnoreCase) ||
                            parametro.Equals("http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissLoteGuias", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // The batch address is set to the 3.02.00 "_PortType" form over https.
                            GravaInformacaoParametro(TipoInformacaoParametro.WS_Envio_TISS, "https://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissLoteGuias_PortType.asmx", VersaoTISS.TISS_3_02_00);
                            // These four services are written as empty strings. The "novos" pass
                            // below treats an empty value as an old address and fills them in.
                            GravaInformacaoParametro(TipoInformacaoParametro.WS_VerificaElegibilidade_TISS, "", VersaoTISS.TISS_3_02_00);
                            GravaInformacaoParametro(TipoInformacaoParametro.WS_SolicitacaoProcedimentos_TISS, "", VersaoTISS.TISS_3_02_00);
                            GravaInformacaoParametro(TipoInformacaoParametro.WS_StatusAutorizacao_TISS, "", VersaoTISS.TISS_3_02_00);
                            GravaInformacaoParametro(TipoInformacaoParametro.WS_DemonstrativoRetorno_TISS, "", VersaoTISS.TISS_3_02_00);

                            // Called after the address writes and before the marker insert; its
                            // return value is not used here.
                            APCONTA_.Utils.RI._RI.GetListaProfissionaisConvertidosTISS();

                            // The marker is looked up again because this branch can be reached
                            // when the marker already exists, through the address match.
                            // Re-checking keeps a second row from being inserted.
                            param = BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sValorParametro.Equals(icontrole) && t.sNomeParametro.Equals("URL_GARVIMEX_TISS_3_02_00"));

                            if (param == null)
                            {
                                param = new TSW_PRG_ParametrosGerais();
                                param.sNomeParametro = "URL_GARVIMEX_TISS_3_02_00";
                                param.sValorParametro = icontrole;
                                param.sVisivel = "NAO";
                                // The description ends with " - ".
                                param.sDescricaoParametro = "Atualiza os endereços para TISS_3_02_00 - ";

                                BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// This is a second, separate 3.02.00 pass for the same insurer, with its own marker
        /// "URL_GARVIMEX_TISS_NOVOS_3_02_00". It fills in the seven non-batch services, including the
        /// ones the first pass blanked.
        /// </summary>
        private void HabilitaEnderecosGarvimexNovos_TISS_3_02_00()
        {
            // An exception leaves any addresses already written in place, and no marker is
            // recorded.
            try
            {
                if (APCONTA_.Utils.RI.OPR.IsGarvimex)
                {
                    var icontrole = APCONTA_.Utils.RI._Globais.PrestadorLogado.iControlePRT.ToString();

                    // The marker "URL_GARVIMEX_TISS_NOVOS_3_02_00" is separate from the first
                    // pass's marker, so each pass is tracked on its own for the provider.
                    var parametroAtualizacao = BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro.Equals("URL_GARVIMEX_TISS_NOVOS_3_02_00") && t.sValorParametro.Equals(icontrole));

                    // Uses the same text comparison of the active version as the first 3.02.00
                    // pass.
                    if (APCONTA_.Utils.RI._Globais._sVersaoTISS.Equals(Dominio.Utils.VersaoTISS.TISS_3_02_00.ToDescription()))
                    {
                        // Seven addresses are read, covering every service except batch sending.
                        // Batch sending is left to the first pass.
                        var demonstrativoRetorno = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_DemonstrativoRetorno_TISS, null) as string;
                        var elegibilidade = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_VerificaElegibilidade_TISS, null) as string;
                        var procedimento = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_SolicitacaoProcedimentos_TISS, null) as string;
                        var statusAutorizacao = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_StatusAutorizacao_TISS, null) as string;

                        var responderHuG = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_RecursoGlosa_TISS, null) as string;
                        var consultarResponderHuG = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_StatusRecursoGlosa_TISS, null) as string;
                        var cancelaGuia = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_CancelamentoGuia_TISS, null) as string;

                        // Each empty or null address is replaced by its old 2.02.03 form. The
                        // services the first pass wrote as empty therefore match the check below
                        // and trigger this rewrite.
                        if (string.IsNullOrEmpty(demonstrativoRetorno))
                            demonstrativoRetorno = "http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoDemonstrativoRetorno_PortType.asmx";

                        if (string.IsNullOrEmpty(elegibilidade))
                            elegibilidade = "http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissVerificaElegibilidade_PortType.asmx";

                        if (string.IsNullOrEmpty(procedimento))
                            procedimento = "http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoProcedimento.asmx";

                        if(string.IsNullOrEmpty(statusAutorizacao))
                            statusAutorizacao = "http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoStatusAutorizacao_PortType.asmx";

                        if (string.IsNullOrEmpty(responderHuG))
                            responderHuG = "http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissRecursoGlosa_PortType.asmx";

                        if (string.IsNullOrEmpty(consultarResponderHuG))
                            consultarResponderHuG = "http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoStatusRecursoGlosa_PortType.asmx";

                        if (string.IsNullOrEmpty(cancelaGuia))
                            cancelaGuia = "http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissCancelaGuia_PortType.asmx";


                        // Unlike the first pass, this pass runs only while the provider has no
                        // marker. Once the marker is inserted, the addresses are never checked
                        // again here.
                        if (parametroAtualizacao == null)
                        {
                            // A match on any single one of the seven services rewrites all seven.
                            // For example, if only the eligibility address is empty (and so
                            // becomes the old form), a custom cancellation address is still
                            // replaced. Only the 2.02.03 forms are accepted here.
                            if (demonstrativoRetorno.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoDemonstrativoRetorno_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                elegibilidade.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissVerificaElegibilidade_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                procedimento.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoProcedimento.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                statusAutorizacao.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoStatusAutorizacao_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                responderHuG.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissRecursoGlosa_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                consultarResponderHuG.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoStatusRecursoGlosa_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                cancelaGuia.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissCancelaGuia_PortType.asmx", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // All seven services get their 3.02.00 addresses, tagged as
                                // TISS_3_02_00.
                                GravaInformacaoParametro(TipoInformacaoParametro.WS_VerificaElegibilidade_TISS, "http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissVerificaElegibilidade_PortType.asmx", VersaoTISS.TISS_3_02_00);
                                GravaInformacaoParametro(TipoInformacaoParametro.WS_SolicitacaoProcedimentos_TISS, "http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissSolicitacaoProcedimento.asmx", VersaoTISS.TISS_3_02_00);
                                GravaInformacaoParametro(TipoInformacaoParametro.WS_StatusAutorizacao_TISS, "http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissSolicitacaoStatusAutorizacao_PortType.asmx", VersaoTISS.TISS_3_02_00);
                                GravaInformacaoParametro(TipoInformacaoParametro.WS_DemonstrativoRetorno_TISS, "http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissSolicitacaoDemonstrativoRetorno_PortType.asmx", VersaoTISS.TISS_3_02_00);
                                GravaInformacaoParametro(TipoInformacaoParametro.WS_RecursoGlosa_TISS, "http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissRecursoGlosa_PortType.asmx", VersaoTISS.TISS_3_02_00);
                                GravaInformacaoParametro(TipoInformacaoParametro.WS_StatusRecursoGlosa_TISS, "http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissSolicitacaoStatusRecursoGlosa_PortType.asmx", VersaoTISS.TISS_3_02_00);
                                GravaInformacaoParametro(TipoInformacaoParametro.WS_CancelamentoGuia_TISS, "http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissCancelaGuia_PortType.asmx", VersaoTISS.TISS_3_02_00);

                                // Called after the writes and before the marker insert, as in the
                                // first pass.
                                APCONTA_.Utils.RI._RI.GetListaProfissionaisConvertidosTISS();

                                // The marker is checked again before inserting, the same guard as
                                // in the first pass. The outer check at 209 already required it to
                                // be absent.
                                param = BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sValorParametro.Equals(icontrole) && t.sNomeParametro.Equals("URL_GARVIMEX_TISS_NOVOS_3_02_00"));

                                if (param == null)
                                {
                                    param = new TSW_PRG_ParametrosGerais();
                                    param.sNomeParametro = "URL_GARVIMEX_TISS_NOVOS_3_02_00";
                                    param.sValorParametro = icontrole;
                                    param.sVisivel = "NAO";
                                    // The description differs from the first pass's only by the
                                    // word "novos".
                                    param.sDescricaoParametro = "Atualiza os endereços novos para TISS_3_02_00 - ";

                                    BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// This is the 3.02.01 pass for the same insurer. It runs only when the active standard is
        /// 3.02.01 and is guarded by the marker "URL_GARVIMEX_TISS_3_02_01". It also covers the batch
        /// address, which the 3.02.00 passes handled separately.
        /// </summary>
        private void HabilitaEnderecosGarvimex_TISS_3_02_01()
        {
            // As in the other passes, an exception skips the marker, so a later call repeats the
            // pass.
            try
            {
                if (APCONTA_.Utils.RI.OPR.IsGarvimex)
                {
                    var icontrole = APCONTA_.Utils.RI._Globais.PrestadorLogado.iControlePRT.ToString();

                    // The marker "URL_GARVIMEX_TISS_3_02_01" guards this pass for the provider.
                    var parametroAtualizacao = BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro.Equals("URL_GARVIMEX_TISS_3_02_01") && t.sValorParametro.Equals(icontrole));

                    // Runs only when the stored version text equals the description of
                    // TISS_3_02_01. The two 3.02.00 passes do not run in the same call.
                    if (APCONTA_.Utils.RI._Globais._sVersaoTISS.Equals(Dominio.Utils.VersaoTISS.TISS_3_02_01.ToDescription()))
                    {
                        var demonstrativoRetorno = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_DemonstrativoRetorno_TISS, null) as string;
                        var elegibilidade = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_VerificaElegibilidade_TISS, null) as string;
                        var procedimento = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_SolicitacaoProcedimentos_TISS, null) as string;
                        var statusAutorizacao = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_StatusAutorizacao_TISS, null) as string;

                        var responderHuG = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_RecursoGlosa_TISS, null) as string;
                        var consultarResponderHuG = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_StatusRecursoGlosa_TISS, null) as string;
                        // This pass reads eight addresses. Unlike the "novos" pass, it includes
                        // batch sending.
                        var envioLote = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_Envio_TISS, null) as string;
                        var cancelaGuia = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.WS_CancelamentoGuia_TISS, null) as string;

                        // Empty or null addresses default to their 2.02.03 forms, so a provider
                        // with no stored addresses still matches and receives the 3.02.01 set.
                        if (string.IsNullOrEmpty(demonstrativoRetorno))
                            demonstrativoRetorno = "http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoDemonstrativoRetorno_PortType.asmx";

                        if (string.IsNullOrEmpty(elegibilidade))
                            elegibilidade = "http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissVerificaElegibilidade_PortType.asmx";

                        if (string.IsNullOrEmpty(procedimento))
                            procedimento = "http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoProcedimento.asmx";

                        if (string.IsNullOrEmpty(statusAutorizacao))
                            statusAutorizacao = "http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoStatusAutorizacao_PortType.asmx";

                        if (string.IsNullOrEmpty(responderHuG))
                            responderHuG = "http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissRecursoGlosa_PortType.asmx";

                        if (string.IsNullOrEmpty(consultarResponderHuG))
                            consultarResponderHuG = "http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoStatusRecursoGlosa_PortType.asmx";

                        // The batch default is the 2.02.03 ".asmx" form without "_PortType".
                        if (string.IsNullOrEmpty(envioLote))
                            envioLote = "http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissLoteGuias.asmx";

                        if (string.IsNullOrEmpty(cancelaGuia))
                            cancelaGuia = "http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissCancelaGuia_PortType.asmx";


                        // Like the "novos" pass, this checks only for the marker. Once the marker
                        // exists, the addresses are not examined again.
                        if (parametroAtualizacao == null)
                        {
                            // For each of the eight services, either its 2.02.03 or its 3.02.00
                            // form is accepted, and a single match rewrites all eight. The batch
                            // check only covers the "tissLoteGuias.asmx" forms. A batch address in
                            // the "_PortType" form written by the first 3.02.00 pass does not
                            // match by itself, but any other old service address still starts the
                            // full rewrite.
                            if (demonstrativoRetorno.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoDemonstrativoRetorno_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                demonstrativoRetorno.Equals("http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissSolicitacaoDemonstrativoRetorno_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                elegibilidade.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissVerificaElegibilidade_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                elegibilidade.Equals("http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissVerificaElegibilidade_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                procedimento.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoProcedimento.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                procedimento.Equals("http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissSolicitacaoProcedimento.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                statusAutorizacao.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoStatusAutorizacao_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                statusAutorizacao.Equals("http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissSolicitacaoStatusAutorizacao_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                responderHuG.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissRecursoGlosa_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                responderHuG.Equals("http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissRecursoGlosa_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                consultarResponderHuG.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissSolicitacaoStatusRecursoGlosa_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                consultarResponderHuG.Equals("http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissSolicitacaoStatusRecursoGlosa_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                envioLote.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissLoteGuias.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                envioLote.Equals("http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissLoteGuias.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                cancelaGuia.Equals("http://www.garvimex.com.br/amilwebservices/services/v2_02_03/tissCancelaGuia_PortType.asmx", StringComparison.InvariantCultureIgnoreCase) ||
                                cancelaGuia.Equals("http://www.garvimex.com.br/amilwebservices/services/v3_02_00/tissCancelaGuia_PortType.asmx", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // All eight services get their 3.02.01 addresses, tagged
                                // TISS_3_02_01.
                                GravaInformacaoParametro(TipoInformacaoParametro.WS_VerificaElegibilidade_TISS, "http://www.garvimex.com.br/amilwebservices/services/v3_02_01/tissVerificaElegibilidade_PortType.asmx", VersaoTISS.TISS_3_02_01);
                                GravaInformacaoParametro(TipoInformacaoParametro.WS_SolicitacaoProcedimentos_TISS, "http://www.garvimex.com.br/amilwebservices/services/v3_02_01/tissSolicitacaoProcedimento.asmx", VersaoTISS.TISS_3_02_01);
                                GravaInformacaoParametro(TipoInformacaoParametro.WS_StatusAutorizacao_TISS, "http://www.garvimex.com.br/amilwebservices/services/v3_02_01/tissSolicitacaoStatusAutorizacao_PortType.asmx", VersaoTISS.TISS_3_02_01);
                                GravaInformacaoParametro(TipoInformacaoParametro.WS_DemonstrativoRetorno_TISS, "http://www.garvimex.com.br/amilwebservices/services/v3_02_01/tissSolicitacaoDemonstrativoRetorno_PortType.asmx", VersaoTISS.TISS_3_02_01);
                                GravaInformacaoParametro(TipoInformacaoParametro.WS_RecursoGlosa_TISS, "http://www.garvimex.com.br/amilwebservices/services/v3_02_01/tissRecursoGlosa_PortType.asmx", VersaoTISS.TISS_3_02_01);
                                GravaInformacaoParametro(TipoInformacaoParametro.WS_StatusRecursoGlosa_TISS, "http://www.garvimex.com.br/amilwebservices/services/v3_02_01/tissSolicitacaoStatusRecursoGlosa_PortType.asmx", VersaoTISS.TISS_3_02_01);
                                // Batch sending is written with https and the "_PortType" form.
                                // The other services here are written with http.
                                GravaInformacaoParametro(TipoInformacaoParametro.WS_Envio_TISS, "https://www.garvimex.com.br/amilwebservices/services/v3_02_01/tissLoteGuias_PortType.asmx", VersaoTISS.TISS_3_02_01);
                                GravaInformacaoParametro(TipoInformacaoParametro.WS_CancelamentoGuia_TISS, "http://www.garvimex.com.br/amilwebservices/services/v3_02_01/tissCancelaGuia_PortType.asmx", VersaoTISS.TISS_3_02_01);

                                // Called between the writes and the marker insert, with its result
                                // unused, as in the 3.02.00 passes.
                                APCONTA_.Utils.RI._RI.GetListaProfissionaisConvertidosTISS();

                                // The marker is re-checked right before inserting, matching the
                                // pattern of the other passes.
                                param = BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sValorParametro.Equals(icontrole) && t.sNomeParametro.Equals("URL_GARVIMEX_TISS_3_02_01"));

                                if (param == null)
                                {
                                    param = new TSW_PRG_ParametrosGerais();
                                    param.sNomeParametro = "URL_GARVIMEX_TISS_3_02_01";
                                    param.sValorParametro = icontrole;
                                    param.sVisivel = "NAO";
                                    param.sDescricaoParametro = "Atualiza os endereços para TISS_3_02_01 - ";

                                    BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }
    }   
}
