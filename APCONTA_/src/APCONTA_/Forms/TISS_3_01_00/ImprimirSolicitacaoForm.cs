/*
 * Turns a solicitation guide, received as an untyped object, into a printable guide and opens it
 * as a preview tab. The constructor shows the guide's provider number and preselects the SP/SADT
 * type. On print, the combo text picks the target guide (consultation or SP/SADT), and
 * _Globais.VersaoTiss picks which model family and converter overload to use. SetRelatorio then
 * builds the matching report by reflection and attaches it to a _Preview. The preview is added as
 * a tab, this form closes, and focus moves to the new tab. The converters only copy fields; for
 * SP/SADT they also keep authorized procedures and total their values.
 */
using Dominio.Models;
using Dominio.Utils;
using DevExpress.XtraEditors;
using APCONTA_.Utils.RI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Forms.TISS_2_02_03.Relatorios;
using APCONTA_.Forms.TISS_3_01_00.Relatorios;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class ImprimirSolicitacaoForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds either GUIA_GSS_GuiaSolicitacaoSADT or GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00.
        /// The caller must pass the type that matches _Globais.VersaoTiss, because the `as` casts
        /// in btnImprimir_Click give null for the other type and the converters then dereference
        /// it.
        /// </summary>
        private object guiaSolicitacao { get; set; }

        /// <summary>
        /// Builds the designer controls first, so the combo and text box exist before the lambda
        /// below writes to them.
        /// </summary>
        public ImprimirSolicitacaoForm(object _guiaSolicitacao, int qtProcedimentos)
        {
            InitializeComponent();

            Tratamento.ExecuteWithTryCath(() =>
            {
                guiaSolicitacao = _guiaSolicitacao;

                // The combo starts with "", "Guia de Consulta" and "Guia de SADT"; after this
                // removal it holds only "" and "Guia de SADT".
                this.cbeTipoGuia.Properties.Items.Remove("Guia de Consulta");
                cbeTipoGuia.SelectedText = "Guia de SADT";
                // After the removal, index 1 is "Guia de SADT", and this assignment is what
                // actually selects it; index 0 would be the blank entry that fails validation.
                cbeTipoGuia.SelectedIndex = 1;
                // Reflection is used because the field is typed object and both guide classes
                // expose sNumeroGuiaPrestador. The object must have a public property with exactly
                // this name and a non-null value, or GetValue or ToString throws.
                txtNumGuia.Text = guiaSolicitacao.GetType().GetProperty("sNumeroGuiaPrestador").GetValue(guiaSolicitacao, null).ToString();
            });

        }

        /// <summary>
        /// Validates the type choice, converts the stored guide for the chosen type and TISS
        /// version, puts the report into a new preview tab, and closes this dialog.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Checks the IsNotBlank rule that the designer attached to cbeTipoGuia, so the
                // empty first item is rejected and the message below is shown instead.
                if (vpImprimir.Validate())
                {
                    _Preview preview = new _Preview();

                    // Matches on the combo's display text, so these labels must stay identical to
                    // the combo items. Any other text matches no case and no report is assigned to
                    // the preview.
                    switch (cbeTipoGuia.Text)
                    {
                        case "Guia de Consulta":
                            // TISS 2.02.03 uses the legacy model classes and the 2.02.03 reports.
                            // Every other version value uses the TISS_3_02_00 models with the
                            // TISS_3_01_00 reports.
                            if (_Globais.VersaoTiss == VersaoTISS.TISS_2_02_03)
                            {
                                // Overload resolution on the cast type chooses the legacy
                                // ConvertConsulta.
                                GUIA_GCS_GuiaConsulta g = ConvertConsulta(guiaSolicitacao as GUIA_GSS_GuiaSolicitacaoSADT);
                                this.SetRelatorio(typeof(TISS_2_02_03.Relatorios.RConsulta_TISS_2_02_03), ref preview, "Guia de Consulta", g);
                            }
                            else
                            {
                                GUIA_GCS_GuiaConsulta_TISS_3_02_00 g = ConvertConsulta(guiaSolicitacao as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00);
                                this.SetRelatorio(typeof(RConsulta_TISS_3_01_00), ref preview, "Guia de Consulta", g);
                            }
                            break;
                        // Both branches title the preview "Guia SP/SADT", which differs from the
                        // combo label being matched.
                        case "Guia de SADT":
                            if (_Globais.VersaoTiss == VersaoTISS.TISS_2_02_03)
                            {
                                GUIA_GSD_GuiaSADT g = ConvertSPSADT(guiaSolicitacao as GUIA_GSS_GuiaSolicitacaoSADT);
                                this.SetRelatorio(typeof(TISS_2_02_03.Relatorios.RGuiaSPSADT_TISS_2_02_03), ref preview, "Guia SP/SADT", g);
                            }
                            else
                            {
                                GUIA_GSD_GuiaSADT_TISS_3_02_00 g = ConvertSPSADT(guiaSolicitacao as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00);
                                this.SetRelatorio(typeof(RGuiaSPSADT_TISS_3_01_00), ref preview, "Guia SP/SADT", g);
                            }
                            break;
                    }

                    var form = preview;
                    // Registered before Close so that, once the form has actually closed, the
                    // preview tab identified by its Text gets focus again. The lambda captures the
                    // local form rather than the ref-passed variable.
                    this.FormClosed += (senderEvent, eEvent) =>
                    {
                        _RI.FocusTabPage(form.Text);
                    };
                    _RI.AddTabPage(form, false);
                    // Records the preview's Text in a global so other code can find this tab by
                    // name.
                    _Globais.Focus_Guia_Solicitacao_SADT = form.Text;
                    this.Close();
                    // Focuses the tab right after Close as well; the FormClosed handler above
                    // repeats the call once closing completes.
                    _RI.FocusTabPage(form.Text);
                }
                else
                {
                    XtraMessageBox.Show("Escolha o tipo de guia para impressão.");
                }
            });
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // btnFechar also has DialogResult.Cancel, so a modal caller gets Cancel.
            this.Close();
        }

        #region
        /// <summary>
        /// Maps a TISS 3.02 solicitation onto a 3.02 consultation guide. Procedure code, table and
        /// value come from the first procedure in the list, so the guide needs at least one
        /// procedure or indexing [0] throws.
        /// </summary>
        private GUIA_GCS_GuiaConsulta_TISS_3_02_00 ConvertConsulta(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _guia)
        {
            // sCodigoTipoConsulta is fixed to "1". The executor's document type comes from the
            // logged-in provider, not from the guide. A null cValorTotal becomes "0.0"; otherwise
            // the value is turned into a string and parsed back, both in the current culture.
            GUIA_GCS_GuiaConsulta_TISS_3_02_00 guia = new GUIA_GCS_GuiaConsulta_TISS_3_02_00
            {
                iControlePRT = _guia.iControlePRT,
                mIdentificadorBeneficiario = _guia.sIdentificacaoBeneficiario,
                mObservacao = _guia.sObservacao,
                sAtendimentoRN = _guia.sAtendimentoRN,
                sCodigoCBOSExec = _guia.sCBOSProfissional,
                sCodigoCNESContratadoExec = _guia.sCNESContratadoExe,
                sCodigoConselhoProfissional = _guia.sConselhoProfissionalSol,
                sCodigoIndicacaoAcidente = _guia.com_sCodigoIndicadorAcidente,
                sCodigoProcedimento = _guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00.ToList()[0].sCodigoProcedimento,
                sCodigoTabelaProcedimento = _guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00.ToList()[0].sCodigoTabela,
                sCodigoTipoConsulta = "1",
                sNomeBeneficiario = _guia.sNomeBeneficiario,
                sNomeContratadoExe = _guia.sNomeContratadoExec,
                sNomeProfissionalExec = _guia.sNomeProfissionalSol,
                sNumeroCarteira = _guia.sNumeroCarteira,
                sNumeroCNS = _guia.sNumeroCNS,
                sNumeroConselhoExec = _guia.sNumeroConselhoProfissional,
                sNumeroDocumentoContratadoExec = _guia.sCodigoExecutantenaOperadoraExec,
                sNumeroGuiaOperadora = _guia.sNumeroGuiaOperadora,
                sNumeroGuiaPrestador = _guia.sNumeroGuiaPrestador,
                sRegistroANS = _guia.sRegistroANS,
                sTipoDocumentoContratadoExec = _Globais.PrestadorLogado.sTipoDocumento,
                sUFConselhoSiglaExec = _guia.sUFConselhoProfissional,
                cValorProcedimento = (decimal.Parse(_guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00.ToList()[0].cValorTotal == null ? "0.0" : _guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00.ToList()[0].cValorTotal.ToString())),
            };

            return guia;
        }

        /// <summary>
        /// Maps a TISS 3.02 solicitation onto a 3.02 SP/SADT guide. It copies the header fields,
        /// then adds only procedures whose status equals Autorizado, and sums their values into
        /// both totals.
        /// </summary>
        private GUIA_GSD_GuiaSADT_TISS_3_02_00 ConvertSPSADT(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _guia)
        {
            GUIA_GSD_GuiaSADT_TISS_3_02_00 guia = new GUIA_GSD_GuiaSADT_TISS_3_02_00
            {
                dDataAutorizacao = _guia.dDataAutorizacao,
                dDataSolicitacao = _guia.dDataSolicitacao,
                dDataValidadeSenha = _guia.dDataValidadeSenha,
                iControlePRT = _guia.iControlePRT,
                mIdentificadorBeneficiario = _guia.sIdentificacaoBeneficiario,
                mObservacao = _guia.sObservacao,
                sAtendimentoRN = _guia.sAtendimentoRN,
                sCodCareterAtendimento = _guia.sCaraterAtendimento,
                sCodCNESContratadoExec = _guia.sCNESContratadoExe,
                sCodConselhoProfissionalSol = _guia.sConselhoProfissionalSol,
                sCodigoCBOSProfissionalSol = _guia.sCBOSProfissional,
                sCodIndicacaoAcidente = _guia.com_sCodigoIndicadorAcidente,
                sCodTipoAtendimento = _guia.com_sCodigoTipoAtendimento,
                sIndicacaoClinica = _guia.sIndicacaoClinica,
                sNomeBeneficiario = _guia.sNomeBeneficiario,
                sNomeContratadoExec = _guia.sNomeContratadoExec,
                sNomeContratadoSol = _guia.sNomeContratadoSol,
                sNomeProfissionalSol = _guia.sNomeProfissionalSol,
                sNumeroCarteira = _guia.sNumeroCarteira,
                sNumeroCNS = _guia.sNumeroCNS,
                sNumeroConselhoProfissionalSol = _guia.sNumeroConselhoProfissional,
                sNumeroContratadoExec = _guia.sCodigoExecutantenaOperadoraExec,
                sNumeroDocumentoContratadoSol = _guia.sNumeroDocumentoContratadoSol,
                sNumeroGuiaOperadora = _guia.sNumeroGuiaOperadora,
                sNumeroGuiaPrincipal = _guia.sNumeroGuiaPrincipal,
                sRegistroANS = _guia.sRegistroANS,
                sSenhaAutorizacao = _guia.sSenha,
                sTipoDocumentoContratadoExec = _Globais.PrestadorLogado.sTipoDocumento,
                sTipoDocumentoContratadoSol = _guia.sTipoDocumentoContratadoSol,
                sUFConselhoProfissionalSol = _guia.sUFConselhoProfissional,
                sNumeroGuiaPrestador = _guia.sNumeroGuiaPrestador
            };

            // For an enum, GetHashCode returns the underlying value, so this gives the integer
            // that iStatusSolicitacaoProc is compared against.
            var APROVADO = StatusSolicitacaoProcedimento.Autorizado.GetHashCode();

            decimal cValorTotal = default(decimal);
            // Procedures with any other status are left out of both the list and the total. For
            // example, authorized items of 100 and 50 plus a denied item of 30 give a total of
            // 150.
            foreach (var item in _guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00.ToList().Where(t => t.iStatusSolicitacaoProc == APROVADO).ToList())
            {
                // Quantity comes from the authorized quantity, not the requested one.
                // Convert.ToDecimal and Convert.ToInt32 turn a null object into 0, and
                // Convert.ToDateTime turns null into DateTime.MinValue.
                var proc = new GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00
                {
                    cPercentualRedAcresc = Convert.ToDecimal(item.cPercentualRedAcresc),
                    cQuantidade = Convert.ToInt32(item.iQuantidadeAutorizada),
                    cValorTotal = Convert.ToDecimal(item.cValorTotal),
                    cValorUnitario = Convert.ToDecimal(item.cValorUnitario),
                    dDataProcedimento = Convert.ToDateTime(item.dDataProcedimento),
                    sCodigoProcedimento = item.sCodigoProcedimento,
                    sCodigoTabela = item.sCodigoTabela,
                    sCodigoTecnicaUtilizada = item.sCodigoTecnicaUtilizada,
                    sCodigoViaAcesso = item.sCodigoViaAcesso,
                    sDescricaoProcedimento = item.sDescricaoProcedimento,
                    sHoraFinalProcedimento = item.sHoraFinalProcedimento,
                    sHoraInicioProcedimento = item.sHoraInicioProcedimento
                };
                cValorTotal += Convert.ToDecimal(item.cValorTotal);
                guia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Add(proc);
            }

            // The same sum goes into the overall total and the services total, since only
            // procedure values are counted.
            guia.cValorTotal_Geral = cValorTotal;
            guia.cValorTotal_Servicos = cValorTotal;

            return guia;
        }

        /// <summary>
        /// Maps a TISS 2.02.03 solicitation onto a 2.02.03 consultation guide. The emission and
        /// attendance dates are set to the current time, and sRegistroANS is taken from
        /// sCodFontePagadora.
        /// </summary>
        private GUIA_GCS_GuiaConsulta ConvertConsulta(GUIA_GSS_GuiaSolicitacaoSADT _guia)
        {
            GUIA_GCS_GuiaConsulta guia = new GUIA_GCS_GuiaConsulta
            {
                iControlePRT = _guia.iControlePRT,
                sRegistroANS = _guia.sCodFontePagadora,
                dDataEmissaoGuia = DateTime.Now,
                sNumeroGuiaPrestador = _guia.sNumeroGuiaPrestador,
                sNumeroGuiaOperadora = _guia.sNumeroGuiaOperadora,
                sNumeroCarteira = _guia.sNumeroCarteira,
                sNomePlano = _guia.sNomePlano,
                dValidadeCarteira = _guia.dValidadeCarteira,
                sNomeBeneficiario = _guia.sNomeBeneficiario,
                sCodigoCNES = _guia.sNumeroCNS,
                sNomeProfissionalExec = _guia.sNomeProfissionalSol,
                sNumeroConselhoExec = _guia.sNumeroConselhoProfSol,
                sSiglaConselhoExec = _guia.sSiglaConselhoProfSol,
                sUFConselhoSiglaExec = _guia.sUFConselhoSiglaProfSol,
                sCodigoCBOSExec = _guia.sCodigoCBOSProfSol,
                dDataAtendimento = DateTime.Now,
                mObservacao = _guia.mObservacao
            };
            // FirstOrDefault gives null when there are no procedures, and the next line then
            // throws, so the guide needs at least one procedure.
            GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos p = _guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos.FirstOrDefault();
            guia.sCodigoProcedimento = p.sCodigoProcedimento;
            guia.sCodigoTabelaProcedimento = p.sCodigoTabela;
            guia.sDescricaoProcedimento = p.sDescricaoProcedimento;
            // Like the 3.02 overload, the consultation type is fixed to "1".
            guia.sCodigoTipoConsulta = "1";
            guia.sCodigoTipoSaida = _guia.com_sCodigoTipoSaida;
            guia.mDescricaoDiagnostico = _guia.sDescricaoDiagnostico;
            guia.sCodigoDiagnostico = _guia.sCodigoDiagnostico;
            guia.sTabelasDiagnostico = _guia.sNomeTabelaDiagnostico;
            return guia;
        }
        /// <summary>
        /// Maps a TISS 2.02.03 solicitation onto a 2.02.03 SP/SADT guide. It copies the header,
        /// requester and diagnosis fields, then adds only authorized procedures and totals them.
        /// </summary>
        private GUIA_GSD_GuiaSADT ConvertSPSADT(GUIA_GSS_GuiaSolicitacaoSADT _guia)
        {
            GUIA_GSD_GuiaSADT guia = new GUIA_GSD_GuiaSADT();
            guia.sRegistroANS = _guia.sCodFontePagadora;
            guia.dDataEmissaoGuia = DateTime.Now;
            guia.sNumeroGuiaPrestador = _guia.sNumeroGuiaPrestador;
            guia.sNumeroGuiaPrincipal = _guia.sNumeroGuiaPrincipal;
            guia.sSenhaAutorizacao = _guia.sSenhaAutorizacao;
            // The authorization date is filled only when an authorization password exists, and it
            // uses the solicitation's date-time. Without a password, dDataAutorizacao keeps the
            // new object's default.
            if (!string.IsNullOrEmpty(guia.sSenhaAutorizacao))
            {
                guia.dDataAutorizacao = _guia.dDataHoraSolicitacao;
            }
            guia.dDataValidadeSenha = _guia.dValidadeSenha;
            guia.sNumeroGuiaOperadora = _guia.sNumeroGuiaOperadora;
            guia.sNumeroCarteira = _guia.sNumeroCarteira;
            guia.sNomePlano = _guia.sNomePlano;
            guia.dValidadeCarteira = _guia.dValidadeCarteira;
            guia.sNomeBeneficiario = _guia.sNomeBeneficiario;
            guia.sNumeroCNS = _guia.sNumeroCNS;
            guia.sTipoDocumentoSol = _guia.sTipoDocumentoSol;
            guia.sNumeroDocumentoSol = _guia.sNumeroDocumentoSol;
            guia.sNomeContratadoSol = _guia.sNomeContratadoSol;
            guia.sCodigoCNESSol = _guia.sCodigoCNESSol;
            guia.sNomeProfissionalSol = _guia.sNomeProfissionalSol;
            guia.sNomeProfissionalSol = _guia.sNomeProfissionalSol;
            guia.sSiglaConselhoSol = _guia.sSiglaConselhoProfSol;
            guia.sNumeroConselhoSol = _guia.sNumeroConselhoProfSol;
            guia.sUFConselhoSiglaSol = _guia.sUFConselhoSiglaProfSol;
            guia.sCodigoCBOSSol = _guia.sCodigoCBOSProfSol;
            guia.sCodigoTipoLogradouroSol = _guia.sCodigoTipoLogradouroSol;
            guia.sLogradouroSol = _guia.sLogradouroSol;
            guia.sComplementoSol = _guia.sComplementoSol;
            guia.sNumeroSol = _guia.sNumeroSol;
            guia.sMunicipioSol = _guia.sMunicipioSol;
            guia.sUFSol = _guia.sUFSol;
            guia.sCEPSol = _guia.sCEPSol;
            guia.sCodigoIBGESol = _guia.sCodigoIBGESol;
            guia.sCodigoTipoAtendimento = _guia.com_sCodigoTipoAtendimento;
            guia.sCodigoTipoSaida = _guia.com_sCodigoTipoSaida;
            guia.sCodigoDiagnostico = _guia.sCodigoDiagnostico;
            guia.sCodigoTabelasDiagnostico = _guia.sNomeTabelaDiagnostico;
            guia.sDescricaoDiagnostico = _guia.sDescricaoDiagnostico;
            guia.sCodigoCaraterAtendimento = _guia.sCodigoCaraterSolicitacao;
            // Uses the 2.02.03 status enum, whose numeric value for Autorizado is compared with
            // each procedure's status.
            var APROVADO = StatusSolicitacaoProcedimento_TISS_2_02_03.Autorizado.GetHashCode();
            decimal cValorTotal = default(decimal);
            foreach (var item in _guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos.ToList().Where(t => t.iStatusSolicitacaoProc == APROVADO).ToList())
            {
                var proc = new GUIA_GSPC_GuiaSADT_Procedimentos();
                // Null source values become 0, and a null procedure date becomes the current time,
                // so each copied procedure has concrete numbers and a date.
                proc.cPercentualRedAcresc = Convert.ToDecimal(item.com_cPercentualRedAcresc ?? 0);
                proc.cQuantidade = Convert.ToInt32(item.iQtdAutorizada ?? 0);
                proc.cValorTotal = Convert.ToDecimal(item.com_cValorTotal ?? 0);
                proc.cValorUnitario = Convert.ToDecimal(item.com_cValorUnitario ?? 0);
                proc.dDataProcedimento = Convert.ToDateTime(item.com_dDataProcedimento ?? DateTime.Now);
                proc.sCodigoProcedimento = item.sCodigoProcedimento;
                proc.sCodigoTabela = item.sCodigoTabela;
                proc.sCodigoTecnicaUtilizada = item.com_sCodigoTecnicaUtilizada;
                proc.sCodigoViaAcesso = item.com_sCodigoViaAcesso;
                proc.sDescricaoProcedimento = item.sDescricaoProcedimento;
                proc.dHoraFinalProcedimento = item.com_dHoraFinalProcedimento;
                proc.dHoraInicioProcedimento = item.com_dHoraInicioProcedimento;
                cValorTotal += proc.cValorTotal == null ? 0.00M : Convert.ToDecimal(proc.cValorTotal);
                guia.GUIA_GSPC_GuiaSADT_Procedimentos.Add(proc);
            }

            guia.cValorTotal_Geral = cValorTotal;
            guia.cValorTotal_Servicos = cValorTotal;

            return guia;

        }
        #endregion

        /// <summary>
        /// Creates the report with Activator, so tipoRelatorio needs a public constructor that
        /// accepts (guide, Form, string) in that order, or creation throws. If the created object
        /// is not an XtraMasterRelatorioEntity, the `as` cast leaves container.Report null.
        /// </summary>
        private void SetRelatorio(Type tipoRelatorio, ref _Preview container, string nomeGuia, object guia)
        {
            var appo = (Form)container;
            var xrRelatorio = Activator.CreateInstance(tipoRelatorio, guia, appo, nomeGuia);
            container.Report = xrRelatorio as XtraMasterRelatorioEntity;
        }
    }
}
