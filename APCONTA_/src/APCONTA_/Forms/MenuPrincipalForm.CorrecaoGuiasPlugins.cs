/*
 * Runs one-time data and configuration fixes for the logged-in provider from the main menu form.
 * Each marker-driven routine looks for a hidden general-parameter row whose name marks the fix and
 * whose value is the provider's iControlePRT as text. It does its work only when that row is
 * absent and inserts the row once the work finishes, so later runs skip it.
 * CorrigiGuiasPrestadores drives ExecuteGuias, which updates ten guide processes across two
 * standards. The other routines write web-service addresses through GravaInformacaoParametro for
 * 3.02.00 or 3.02.01. All of them build marker rows in the shared class member param and read the
 * operator, provider and version from _Globais.
 */
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Dominio.Models;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using GerapWeb_Model;
using LeitorBiometrico;
using System;
using System.Linq;
using System.Windows.Forms; 
using System.Xml.Schema;

namespace APCONTA_.Forms
{
    public partial class MenuPrincipalForm : RibbonForm
    {

        /// <summary>
        /// Runs only for the Garvimex insurer and at most once per provider, recorded by a hidden
        /// GUIAS_CORRIGIDAS_GARVIMEX parameter row. A failed correction is shown to the user; other
        /// exceptions are absorbed here and also inside ExecuteWithTryCath.
        /// </summary>
        private void CorrigiGuiasPrestadores()
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                if (OPR.IsGarvimex)
                {
                    // VERSAO_NOVA is matched case-insensitively, and only whether it exists
                    // matters. If present, the guides are corrected before the marker is written;
                    // if absent, the marker is written without correcting anything.
                    var _param = BPMasterManter.Using<BPParamentrosGerais>()
                                                .FindBy(t => t.sNomeParametro.Equals("VERSAO_NOVA", StringComparison.InvariantCultureIgnoreCase));
                    // Markers are keyed by name plus this text, so each provider gets its own row.
                    // A provider with iControlePRT 42 is tracked by the value "42".
                    var icontrole = _Globais.PrestadorLogado.iControlePRT.ToString();
                    if (_param != null)
                    {
                        // Unlike the VERSAO_NOVA lookup, this name and value comparison uses the
                        // default case-sensitive Equals. A row named exactly
                        // GUIAS_CORRIGIDAS_GARVIMEX with value "42" skips the correction for
                        // provider 42.
                        if (BPMasterManter.Using<BPParamentrosGerais>()
                                                .FindBy(t => t.sNomeParametro.Equals("GUIAS_CORRIGIDAS_GARVIMEX") &&
                                                             t.sValorParametro.Equals(icontrole)) is null)
                        {
                            try
                            {
                                // The marker is inserted only after ExecuteGuias returns. If
                                // ExecuteGuias throws, the catch below shows the message, and the
                                // next run repeats every update, including those that already
                                // succeeded.
                                ExecuteGuias();
                                param = new TSW_PRG_ParametrosGerais();
                                param.sNomeParametro = "GUIAS_CORRIGIDAS_GARVIMEX";
                                param.sValorParametro = icontrole;
                                param.sVisivel = "NAO";
                                param.sDescricaoParametro = "Corrigi possiveis falhas de OPERADORA X PRESTADOR.";
                                BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    else
                    {
                        // Without VERSAO_NOVA the correction is skipped but the marker is still
                        // stored. Adding VERSAO_NOVA later therefore does not run ExecuteGuias for
                        // this provider. An insert failure here is ignored, so the branch is
                        // simply tried again next time.
                        try
                        {
                            var novoParam = new TSW_PRG_ParametrosGerais();
                            novoParam.sNomeParametro = "GUIAS_CORRIGIDAS_GARVIMEX";
                            novoParam.sValorParametro = icontrole;
                            novoParam.sVisivel = "NAO";
                            novoParam.sDescricaoParametro = "Corrigi possiveis falhas de OPERADORA X PRESTADOR.";
                            BPMasterManter.Using<BPParamentrosGerais>().Insert(novoParam);
                        }
                        catch (Exception) { }
                    }
                }
            });
        }

        /// <summary>
        /// Calls AtualizacaoGuias on the Consulta, SPSADT, HonorarioIndividual, ResumoInternacao
        /// and Odontologia processes, first for 3.01.00 and then for 2.02.03. Each call gets the
        /// current payer code, the provider document number and the provider control. Nothing is
        /// caught here: the first exception stops the remaining calls and reaches
        /// CorrigiGuiasPrestadores, which then writes no marker.
        /// </summary>
        private void ExecuteGuias()
        {
            BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().AtualizacaoGuias(_Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento, _Globais.PrestadorLogado.iControlePRT);
            BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().AtualizacaoGuias(_Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento, _Globais.PrestadorLogado.iControlePRT);
            BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().AtualizacaoGuias(_Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento, _Globais.PrestadorLogado.iControlePRT);
            BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().AtualizacaoGuias(_Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento, _Globais.PrestadorLogado.iControlePRT);
            BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().AtualizacaoGuias(_Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento, _Globais.PrestadorLogado.iControlePRT);

            // The 2.02.03 set runs only after all five 3.01.00 updates have returned without
            // throwing.
            BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().AtualizacaoGuias(_Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento, _Globais.PrestadorLogado.iControlePRT);
            BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().AtualizacaoGuias(_Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento, _Globais.PrestadorLogado.iControlePRT);
            BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().AtualizacaoGuias(_Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento, _Globais.PrestadorLogado.iControlePRT);
            BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().AtualizacaoGuias(_Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento, _Globais.PrestadorLogado.iControlePRT);
            BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().AtualizacaoGuias(_Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento, _Globais.PrestadorLogado.iControlePRT);

        }

        /// <summary>
        /// Runs once per provider, only under standard 3.02.00 for the Peltaria insurer. It copies
        /// the five 3.02.00 addresses from the application config into the parameters, then records
        /// URL_PELTARIA_TISS_3_02_00. Any exception is shown to the user, and in that case no
        /// marker is written.
        /// </summary>
        private void HabilitaEnderecosPeltaRia_TISS_3_02_00()
        {

            try
            {
                // Both conditions must hold. The is pattern compares the enum value to the 3.02.00
                // constant.
                if (_Globais.VersaoTiss is VersaoTISS.TISS_3_02_00 && OPR.IsPeltaRia)
                {
                    var icontrole = _Globais.PrestadorLogado.iControlePRT.ToString();
                    // Besides requiring a missing marker, the version text in _sVersaoTISS must
                    // equal the description of TISS_3_02_00. This checks the same version a second
                    // time, in its string form.
                    if (BPMasterManter.Using<BPParamentrosGerais>()
                                             .FindBy(t => t.sNomeParametro.Equals("URL_PELTARIA_TISS_3_02_00") && t.sValorParametro.Equals(icontrole)) is null
                            && _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_3_02_00.ToDescription()))
                    {
                        _RI.GetListaProfissionaisConvertidosTISS();
                        // AppSettings returns null for a missing key. The ?? "" in the calls below
                        // passes an empty string instead of null for that address.
                        string EnderecoFaturamento = System.Configuration.ConfigurationManager.AppSettings["PELTARIA_FATURAMENTO_TISS_3_02_00"];
                        string EnderecoElegibilidade = System.Configuration.ConfigurationManager.AppSettings["PELTARIA_ELEGIBILIDADE_TISS_3_02_00"];
                        string EnderecoAutizacao = System.Configuration.ConfigurationManager.AppSettings["PELTARIA_AUTORIZACAO_TISS_3_02_00"];
                        string EnderecoStatusAutorizacao = System.Configuration.ConfigurationManager.AppSettings["PELTARIA_STATUS_AUTORIZACAO_TISS_3_02_00"];
                        string EnderecoDemonstrativo = System.Configuration.ConfigurationManager.AppSettings["PELTARIA_DEMONSTRATIVO_TISS_3_02_00"];

                        // All five addresses are written for 3.02.00 before the marker. An
                        // exception in any write jumps to the catch with no marker inserted, so
                        // the whole block runs again on the next call.
                        GravaInformacaoParametro(TipoInformacaoParametro.URLFaturamento, EnderecoFaturamento ?? "", VersaoTISS.TISS_3_02_00);
                        GravaInformacaoParametro(TipoInformacaoParametro.URLVerificaElegibilidade, EnderecoElegibilidade ?? "", VersaoTISS.TISS_3_02_00);
                        GravaInformacaoParametro(TipoInformacaoParametro.URLSolicitacaoProcedimentoAutorizacao, EnderecoAutizacao ?? "", VersaoTISS.TISS_3_02_00);
                        GravaInformacaoParametro(TipoInformacaoParametro.URLConsultaStatusAutorizacao, EnderecoStatusAutorizacao ?? "", VersaoTISS.TISS_3_02_00);
                        GravaInformacaoParametro(TipoInformacaoParametro.URLDemonstrativoAnalise, EnderecoDemonstrativo ?? "", VersaoTISS.TISS_3_02_00);

                        // param is the class member shared with the other routines. It is replaced
                        // here by a new row on each run.
                        param = new TSW_PRG_ParametrosGerais();

                        param.sNomeParametro = "URL_PELTARIA_TISS_3_02_00";
                        param.sValorParametro = icontrole;
                        param.sVisivel = "NAO";
                        param.sDescricaoParametro = "Atualiza os endereços para TISS_3_02_00";
                        BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Swaps the scheme text. A string without "https" has every "http" replaced by "https"; a
        /// string containing "https" has every "https" turned into "http". For example "httpX"
        /// becomes "httpsX", and "httpsX" becomes "httpX". Contains is case-sensitive, a string
        /// with neither substring comes back unchanged, and a null argument throws.
        /// </summary>
        string ParametroHttps(string param)
        {
            if (!param.Contains("https"))
            {
                return param.Replace("http", "https");
            }
            else
            {
                return param.Replace("https", "http");
            }
        }

        /// <summary>
        /// Copies this provider's 3.01.00 address settings into the 3.02.00 parameters once per
        /// provider. Each 3.01.00 value is used as a key, matched ignoring case, into the matching
        /// _RI.EnderecosWebServices collection, and the found value is saved for 3.02.00. Every
        /// exception is swallowed silently. Because the marker is inserted last, a failed run is
        /// retried on the next call.
        /// </summary>
        public void HabilitaPluginsTISS_3_02_00()
        {
            try
            {
                // Under any other version the method writes nothing, not even the marker, so it
                // still runs later if the version becomes 3.02.00.
                if (_Globais.VersaoTiss is VersaoTISS.TISS_3_02_00)
                {
                    string ParametroFaturamento = string.Empty;
                    string ParametroElegibilidade = string.Empty;
                    string ParametroStatusAutorizacao = string.Empty;
                    string ParametroSolicitacaoProcedimento = string.Empty;

                    var icontrole = _Globais.PrestadorLogado.iControlePRT.ToString();
                    // If this provider already has the Habilita_URL_TISS_3_02_00 row, compared
                    // case-sensitively, the method ends with no writes.
                    if (BPMasterManter.Using<BPParamentrosGerais>()
                                             .FindBy(t => t.sNomeParametro.Equals("Habilita_URL_TISS_3_02_00") && t.sValorParametro.Equals(icontrole)) is null)
                    {
                        // When this provider already has the URL_GARVIMEX_TISS_3_02_00 marker, no
                        // address is rewritten. Only the Habilita marker is inserted, so later
                        // runs skip this block.
                        if (BPMasterManter.Using<BPParamentrosGerais>()
                                             .FindBy(t => t.sNomeParametro.Equals("URL_GARVIMEX_TISS_3_02_00") && t.sValorParametro.Equals(icontrole)) != null)
                        {
                            param = new TSW_PRG_ParametrosGerais();
                            param.sNomeParametro = "Habilita_URL_TISS_3_02_00";
                            param.sValorParametro = icontrole;
                            param.sVisivel = "NAO";
                            param.sDescricaoParametro = "Atualiza os endereços para TISS_3_02_00";
                            BPMasterManter.Using<BPParamentrosGerais>().Insert(param);

                            return;
                        }

                        // The as cast yields null for a result that is not a string, and a null
                        // key matches nothing in the lookups below.
                        ParametroFaturamento = _RI.GetParametroURL(TipoInformacaoParametro.URLFaturamento, VersaoTISS.TISS_3_01_00) as string;
                        ParametroElegibilidade = _RI.GetParametroURL(TipoInformacaoParametro.URLVerificaElegibilidade, VersaoTISS.TISS_3_01_00) as string;
                        ParametroStatusAutorizacao = _RI.GetParametroURL(TipoInformacaoParametro.URLConsultaStatusAutorizacao, VersaoTISS.TISS_3_01_00) as string;
                        ParametroSolicitacaoProcedimento = _RI.GetParametroURL(TipoInformacaoParametro.URLSolicitacaoProcedimentoAutorizacao, VersaoTISS.TISS_3_01_00) as string;

                        // The stored 3.01.00 value is treated as a key. The address written for
                        // 3.02.00 is the Value of the first entry whose Key equals it, ignoring
                        // case.
                        ParametroFaturamento = _RI.EnderecosWebServicesFaturamento.Where(t => t.Key.Equals(ParametroFaturamento, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroElegibilidade = _RI.EnderecosWebServicesElegibilidade.Where(t => t.Key.Equals(ParametroElegibilidade, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroStatusAutorizacao = _RI.EnderecosWebServicesStatusAutorizacao.Where(t => t.Key.Equals(ParametroStatusAutorizacao, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroSolicitacaoProcedimento = _RI.EnderecosWebServicesSolicitacaoProcedimentos.Where(t => t.Key.Equals(ParametroSolicitacaoProcedimento, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;

                        // A failed lookup or a missing value leaves null or empty. That is
                        // normalised to string.Empty, so GravaInformacaoParametro never receives
                        // null here.
                        ParametroFaturamento = string.IsNullOrEmpty(ParametroFaturamento) ? string.Empty : ParametroFaturamento;
                        ParametroElegibilidade = string.IsNullOrEmpty(ParametroElegibilidade) ? string.Empty : ParametroElegibilidade;
                        ParametroStatusAutorizacao = string.IsNullOrEmpty(ParametroStatusAutorizacao) ? string.Empty : ParametroStatusAutorizacao;
                        ParametroSolicitacaoProcedimento = string.IsNullOrEmpty(ParametroSolicitacaoProcedimento) ? string.Empty : ParametroSolicitacaoProcedimento;

                        GravaInformacaoParametro(TipoInformacaoParametro.URLFaturamento, ParametroFaturamento, VersaoTISS.TISS_3_02_00);
                        GravaInformacaoParametro(TipoInformacaoParametro.URLVerificaElegibilidade, ParametroElegibilidade, VersaoTISS.TISS_3_02_00);
                        GravaInformacaoParametro(TipoInformacaoParametro.URLConsultaStatusAutorizacao, ParametroStatusAutorizacao, VersaoTISS.TISS_3_02_00);
                        GravaInformacaoParametro(TipoInformacaoParametro.URLSolicitacaoProcedimentoAutorizacao, ParametroSolicitacaoProcedimento, VersaoTISS.TISS_3_02_00);
                        // No analysis-statement address is derived; it is saved as an empty string
                        // for 3.02.00.
                        GravaInformacaoParametro(TipoInformacaoParametro.URLDemonstrativoAnalise, string.Empty, VersaoTISS.TISS_3_02_00);

                        // Written only after all five saves succeed, so any exception above leaves
                        // the provider unmarked.
                        param = new TSW_PRG_ParametrosGerais();
                        param.sNomeParametro = "Habilita_URL_TISS_3_02_00";
                        param.sValorParametro = icontrole;
                        param.sVisivel = "NAO";
                        param.sDescricaoParametro = "Atualiza os endereços para TISS_3_02_00";
                        BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Follows the same flow as HabilitaPluginsTISS_3_02_00, but is keyed by the 3.02.01
        /// markers and saves to 3.02.01. Before saving, it renames version tokens in the looked-up
        /// addresses. It also swallows every exception, and it writes nothing under any version
        /// other than 3.02.01.
        /// </summary>
        private void HabilitarPluginsTISS_3_02_01()
        {
            try
            {
                if (_Globais.VersaoTiss is VersaoTISS.TISS_3_02_01)
                {
                    string ParametroFaturamento = string.Empty;
                    string ParametroElegibilidade = string.Empty;
                    string ParametroStatusAutorizacao = string.Empty;
                    string ParametroSolicitacaoProcedimento = string.Empty;

                    var icontrole = _Globais.PrestadorLogado.iControlePRT.ToString();
                    if (BPMasterManter.Using<BPParamentrosGerais>()
                                             .FindBy(t => t.sNomeParametro.Equals("Habilita_URL_TISS_3_02_01") && t.sValorParametro.Equals(icontrole)) is null)
                    {
                        // When this provider already has the URL_GARVIMEX_TISS_3_02_01 marker, no
                        // address is rewritten. Only the Habilita marker is inserted, so later
                        // runs skip this block.
                        if (BPMasterManter.Using<BPParamentrosGerais>()
                                             .FindBy(t => t.sNomeParametro.Equals("URL_GARVIMEX_TISS_3_02_01") && t.sValorParametro.Equals(icontrole)) != null)
                        {
                            param = new TSW_PRG_ParametrosGerais();
                            param.sNomeParametro = "Habilita_URL_TISS_3_02_01";
                            param.sValorParametro = icontrole;
                            param.sVisivel = "NAO";
                            param.sDescricaoParametro = "Atualiza os endereços para TISS_3_02_01";
                            BPMasterManter.Using<BPParamentrosGerais>().Insert(param);

                            return;
                        }

                        // The lookup keys still come from the 3.01.00 parameters, not from
                        // 3.02.00.
                        ParametroFaturamento = _RI.GetParametroURL(TipoInformacaoParametro.URLFaturamento, VersaoTISS.TISS_3_01_00) as string;
                        ParametroElegibilidade = _RI.GetParametroURL(TipoInformacaoParametro.URLVerificaElegibilidade, VersaoTISS.TISS_3_01_00) as string;
                        ParametroStatusAutorizacao = _RI.GetParametroURL(TipoInformacaoParametro.URLConsultaStatusAutorizacao, VersaoTISS.TISS_3_01_00) as string;
                        ParametroSolicitacaoProcedimento = _RI.GetParametroURL(TipoInformacaoParametro.URLSolicitacaoProcedimentoAutorizacao, VersaoTISS.TISS_3_01_00) as string;

                        ParametroFaturamento = _RI.EnderecosWebServicesFaturamento.Where(t => t.Key.Equals(ParametroFaturamento, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroElegibilidade = _RI.EnderecosWebServicesElegibilidade.Where(t => t.Key.Equals(ParametroElegibilidade, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroStatusAutorizacao = _RI.EnderecosWebServicesStatusAutorizacao.Where(t => t.Key.Equals(ParametroStatusAutorizacao, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroSolicitacaoProcedimento = _RI.EnderecosWebServicesSolicitacaoProcedimentos.Where(t => t.Key.Equals(ParametroSolicitacaoProcedimento, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;

                        // Each found address has "3_02_00" replaced by "3_02_01", then "30200"
                        // replaced by "30201". For example, "Lote_3_02_00_ws30200" becomes
                        // "Lote_3_02_01_ws30201". Addresses containing neither token are saved
                        // unchanged.
                        ParametroFaturamento = string.IsNullOrEmpty(ParametroFaturamento) ? string.Empty : ParametroFaturamento.Replace("3_02_00", "3_02_01").Replace("30200", "30201");
                        ParametroElegibilidade = string.IsNullOrEmpty(ParametroElegibilidade) ? string.Empty : ParametroElegibilidade.Replace("3_02_00", "3_02_01").Replace("30200", "30201");
                        ParametroStatusAutorizacao = string.IsNullOrEmpty(ParametroStatusAutorizacao) ? string.Empty : ParametroStatusAutorizacao.Replace("3_02_00", "3_02_01").Replace("30200", "30201");
                        ParametroSolicitacaoProcedimento = string.IsNullOrEmpty(ParametroSolicitacaoProcedimento) ? string.Empty : ParametroSolicitacaoProcedimento.Replace("3_02_00", "3_02_01").Replace("30200", "30201");

                        GravaInformacaoParametro(TipoInformacaoParametro.URLFaturamento, ParametroFaturamento, VersaoTISS.TISS_3_02_01);
                        GravaInformacaoParametro(TipoInformacaoParametro.URLVerificaElegibilidade, ParametroElegibilidade, VersaoTISS.TISS_3_02_01);
                        GravaInformacaoParametro(TipoInformacaoParametro.URLConsultaStatusAutorizacao, ParametroStatusAutorizacao, VersaoTISS.TISS_3_02_01);
                        GravaInformacaoParametro(TipoInformacaoParametro.URLSolicitacaoProcedimentoAutorizacao, ParametroSolicitacaoProcedimento, VersaoTISS.TISS_3_02_01);
                        // The analysis-statement address is again saved empty, here for 3.02.01.
                        GravaInformacaoParametro(TipoInformacaoParametro.URLDemonstrativoAnalise, string.Empty, VersaoTISS.TISS_3_02_01);

                        // The 3.02.01 marker comes last, so a failure in any earlier save leaves
                        // this provider eligible for another attempt.
                        param = new TSW_PRG_ParametrosGerais();
                        param.sNomeParametro = "Habilita_URL_TISS_3_02_01";
                        param.sValorParametro = icontrole;
                        param.sVisivel = "NAO";
                        param.sDescricaoParametro = "Atualiza os endereços para TISS_3_02_01";
                        BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                    }
                }
            }
            catch (Exception) { }
        }

    }
}
