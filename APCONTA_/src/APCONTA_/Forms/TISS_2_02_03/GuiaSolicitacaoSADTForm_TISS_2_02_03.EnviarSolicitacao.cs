/*
 * Sends the current SADT request guide to the web service. EnviarSolicitacao checks the proxy
 * setting and pushes pending grid edits into the binding source. It then copies the procedures
 * with a code onto the guide and passes the guide to EnviaObjetoTISS with a captured fingerprint,
 * data from DadosGolden, or null. Three delegates give the handler signatures for eligibility,
 * request and authorization-status replies. Two nested validation rules check CPF and CNPJ text
 * through _RE.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using APCONTA_.Utils.RI;
using DevExpress.XtraEditors.DXErrorProvider;
using Dominio.Models;
using DevExpress.XtraCharts;
using WS_TISSV2_02_03.tissSolicitacaoProcedimento;
using WS_TISSV2_02_03.tissSolicitaStatusAutorizacao;
using WS_TISSV2_02_03.tissVerificaElegibilidade;
using DevExpress.XtraEditors;

namespace APCONTA_.Forms.TISS_2_02_03
{
    partial class GuiaSolicitacaoSADTForm_TISS_2_02_03
    {
        #region Biometria

        private void EnviarSolicitacao()
        {
            // Stops before any work when the network needs a proxy but the system parameter is not
            // "SIM".
            if (!_Globais.vg_proxy_ativo.Equals("SIM") && _RI.ProxyRequired())
            {
                XtraMessageBox.Show("A rede necessita de proxy, favor verificar na tela de \"Parâmetros do Sistema\".", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Refreshing the view, the grid and the currency manager pushes values still being
            // edited into bsProcedimentos, so the list read below holds what the user typed.
            GridView_procedimentos.RefreshData();
            gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl.RefreshDataSource();

            bsProcedimentos.CurrencyManager.Refresh();

            var procedimentos = bsProcedimentos.List as IList<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos>;

            GUIA_GSS_GuiaSolicitacaoSADT solicitacao = bsGuiaSolicitacaoSADT.Current as GUIA_GSS_GuiaSolicitacaoSADT;

            // The "as" cast yields null when the bound list is not of this type, so a null list
            // and an empty list both lead to the mandatory-procedure message.
            if (procedimentos != null && procedimentos.Count > 0)
            {
                // The guide is sent only when no row has a null procedure code; otherwise the
                // method ends without a message. Rows with an empty code are then dropped, so
                // three rows with one "" code leave two on the guide.
                if (procedimentos.FirstOrDefault(t => t.sCodigoProcedimento == null) == null)
                {
                    solicitacao.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos =
                    procedimentos.Where(t => !string.IsNullOrEmpty(t.sCodigoProcedimento)).ToList();

                    var biometria = new LeitorBiometrico.RespostaBiometria();
                    bool biometriaCapturada = false;

                    if (chkUtilizarBiometria.Checked)
                    {
                        using (var leitorBio = new LeitorBiometrico.Leitor())
                        {
                            // A value of 32 selects the X86 reader and any other value selects
                            // X64; the template is requested in the ANSI format.
                            biometriaCapturada = leitorBio.Start(ref biometria, _Globais.SystemArchitecture == 32 ? LeitorBiometrico.SystemArchitecture.X86 : LeitorBiometrico.SystemArchitecture.X64, LeitorBiometrico.PadraoBiometria.MINCONV_TYPE_ANSI);
                        }

                        if (biometriaCapturada)
                        {
                            // A captured fingerprint goes with the request and the method returns,
                            // so the no-biometrics send below cannot also run.
                            EnviaObjetoTISS(solicitacao, biometria.Value);
                            return;
                        }
                        else
                        {
                            // Answering Yes falls through to the no-biometrics send below;
                            // answering No aborts.
                            if (XtraMessageBox.Show(
                            "Erro ao capturar biometria.\nDetalhes: " + biometria.Error.Message + "\nDeseja enviar a solicitação sem a biometria?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                            {
                                return;
                            }
                        }
                    }

                    // Reached when biometrics are unchecked, or when capture failed and the user
                    // chose to continue.
                    if (!biometriaCapturada)
                    {
                        byte[] dados = null;
                        // Only this payer code gets a payload from DadosGolden; every other payer
                        // is sent null.
                        if (_Globais.OperadoraAtual.sCodFontePagadora.Equals("403911", StringComparison.InvariantCultureIgnoreCase))
                            dados = DadosGolden();
                        EnviaObjetoTISS(solicitacao, dados);
                        return;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("É obrigatório ao menos um procedimento por solicitação!", "Procedimento Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Events EnvioSolicitacao

        #region DRetornoElegibilidade

        /// <summary>
        /// Handler signature for eligibility replies, wrapping the SOAP response type.
        /// </summary>
        private delegate void DRetornoElegibilidade_Event(object sender, TelleVan.RetornoSolicitacaoSoap<ws_respostaElegibilidade> e);

        #endregion

        #region DRetornoSolicitacao

        private delegate void DRetornoSolicitacao_Event(object sender, TelleVan.RetornoSolicitacaoSoap<ws_autorizacaoProcedimento> e);

        #endregion

        #region DRetornoStatusAutorizacao

        private delegate void DRetornoStatusAutorizacao_Event(object sender, TelleVan.RetornoSolicitacaoSoap<ws_situacaoAutorizacao> e);

        #endregion

        #endregion

        public class CpfValidationRule : ValidationRule
        {
            public CpfValidationRule()
            {
                this.ErrorText = "CPF inválido";
                this.ErrorType = ErrorType.Critical;
            }

            /// <summary>
            /// A value that is not a string, or is empty, fails before the CPF check runs, so a
            /// blank field is reported as invalid rather than skipped.
            /// </summary>
            public override bool Validate(Control control, object value)
            {
                var stringValue = value as string;
                return !string.IsNullOrEmpty(stringValue) && _RE._valida_cpf(stringValue);
            }
        }

        public class CnpjValidationRule : ValidationRule
        {
            public CnpjValidationRule()
            {
                this.ErrorText = "CNPJ inválido";
                this.ErrorType = ErrorType.Critical;
            }

            /// <summary>
            /// As in the CPF rule, null or empty text is rejected before _RE._valida_cnpj is
            /// called.
            /// </summary>
            public override bool Validate(Control control, object value)
            {
                var stringValue = value as string;
                return !string.IsNullOrEmpty(stringValue) && _RE._valida_cnpj(stringValue);
            }
        }
    }
}
