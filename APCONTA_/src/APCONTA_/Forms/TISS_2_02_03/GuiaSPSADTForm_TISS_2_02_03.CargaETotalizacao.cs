/*
 * Loads a SP/SADT guia and its child collections into the form's binding sources, fills the lookup
 * lists, recomputes totals and sets the validation rules checked before saving. CarregaGuia puts
 * the guia and its procedures, OPM items and other expenses into separate binding sources that the
 * grids read. TotalizarGuia sums one of those sources into the total text boxes and reads every
 * other total back from its text box as it stands. ValidateAllGrids commits each grid's pending
 * row and then calls ValidarTotalizacao. ValidaCamposObrigatorios attaches or clears rules on
 * vpGuiaSPSADT from the document type and number fields, and later steps override rules set by
 * earlier ones.
 */
namespace APCONTA_.Forms.TISS_2_02_03
{
    using Business.BusinessProcess;
    using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
    using BusinessProcess = Business.BusinessProcess;
    using Dominio.Models;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using APCONTA_.Utils.Enuns;
    using DevExpress.XtraEditors;
    using APCONTA_.Utils.RI;

    public partial class GuiaSPSADTForm_TISS_2_02_03 : MasterFormManterEntity
    {

        #region Metodos
        /// <summary>
        /// Reloads the guia from storage by its iControleGSD instead of binding the passed object.
        /// The form therefore shows the stored record, with its procedures, OPM items and other
        /// expenses loaded through FindWithRelationship.
        /// </summary>
        private void CarregaGuia(GUIA_GSD_GuiaSADT _GuiaSPSADT)
        {
            var GuiaSPSADT = BusinessProcess.BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>()
                .FindWithRelationship(t => t.iControleGSD == _GuiaSPSADT.iControleGSD,
                tmp => tmp.GUIA_GSPC_GuiaSADT_Procedimentos,
                op => op.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais,
                od => od.GUIA_GSOD_GuiaSADT_OutrasDespesas);

            // Mono's CurrencyManager reads its old position when the list is replaced: the guia saved after Incluir is
            // the list's second row, and the reloaded list has one (the first row first).
            bsGuiaSPSADT.Position = 0;
            bsGuiaSPSADT.DataSource = GuiaSPSADT;

            // Team members are not part of the relationship load, so each procedure gets its
            // equipe list from a separate query keyed by its iControleGSPC. With three procedures,
            // this runs three queries.
            if (GuiaSPSADT.GUIA_GSPC_GuiaSADT_Procedimentos != null && GuiaSPSADT.GUIA_GSPC_GuiaSADT_Procedimentos.Count > 0)
            {
                // The procedures are copied into a list once, so the objects that receive their
                // equipe lists are the same ones bound to the grid below.
                var procedimentos = GuiaSPSADT.GUIA_GSPC_GuiaSADT_Procedimentos.ToList();
                foreach (var proc in procedimentos)
                {
                    // The key is copied to a local before the lambda, so each query filters on
                    // this procedure's own value.
                    int ID = proc.iControleGSPC;
                    proc.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe =
                    BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_Equipe_TISS_2_02_03>().List(t => t.iControleGSPC == ID);
                }

                bsProcedimentosSPSADT.DataSource = procedimentos;
            }

            // A child source is only reassigned when the guia has rows of that kind. With an empty
            // or null collection, the source keeps whatever DataSource it already had.
            if (GuiaSPSADT.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais != null && GuiaSPSADT.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais.Count > 0)
                bsOrtesesProtesesMateriais.DataSource = GuiaSPSADT.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais;

            if (GuiaSPSADT.GUIA_GSOD_GuiaSADT_OutrasDespesas != null && GuiaSPSADT.GUIA_GSOD_GuiaSADT_OutrasDespesas.Count > 0)
                bsOutrasDespesasSPSADT.DataSource = GuiaSPSADT.GUIA_GSOD_GuiaSADT_OutrasDespesas;

            // AllowNew is set on each of the three child sources after their DataSource may have
            // changed, so AddNew is permitted on whatever list they now hold.
            if (!bsProcedimentosSPSADT.AllowNew)
                bsProcedimentosSPSADT.AllowNew = true;

            if (!bsOrtesesProtesesMateriais.AllowNew)
                bsOrtesesProtesesMateriais.AllowNew = true;

            if (!bsOutrasDespesasSPSADT.AllowNew)
                bsOutrasDespesasSPSADT.AllowNew = true;
        }

        /// <summary>
        /// Fills the lookup sources used by the form's editors. Procedures, orteses/proteses and
        /// other expenses are restricted to the logged provider's iControlePRT, and other expenses
        /// also to _Globais._sVersaoTISS; the remaining lists are loaded unfiltered.
        /// </summary>
        private void LoadDMsAsync()
        {
            this.ExecuteWithTryCatch(() =>
                {
                    DM_ConselhoProfissional.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPConselhoProfissional>().List();
                    DM_IndicadorAcidente.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPIndicadorAcidente>().List();
                    DM_Procedimentos.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPProcedimentos>().List(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT);
                    DM_TecnicasUtilizadas.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTecnicasUtilizadas>().List();
                    DM_TipoAtendimento.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoAtendimento>().List();
                    DM_TipoDoenca.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoDoenca>().List();
                    DM_TipoSaidaSADT.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoSaidaSADT>().List();
                    DM_TSW_CaraterAtendimento.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPCaraterAtendimento>().List();
                    DM_TSW_Diagnostico.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPDiagnostico>().List();
                    DM_ViaAcesso.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPViaAcesso>().List();
                    DM_CBOS.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPCBOS>().List();
                    DM_TempoDoenca.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTempoDoenca>().List();
                    DM_TSW_OrtesesProteses.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPOrtesesProteses>().List(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT);
                    DM_TSW_TipoDespesa.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoDespesa>().List();
                    DM_TSW_OutrasDespesas.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_TSW_Despesas>().List(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT && t.sVersaoTISS == APCONTA_.Utils.RI._Globais._sVersaoTISS);
                    DM_GrauParticipacao.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPGrauParticipacao>().List();
                    // Professionals come from _RI.GetListaProfissionaisConvertidosTISS rather than
                    // from a BP_DMS list.
                    TSW_Profissionais.DataSource = _RI.GetListaProfissionaisConvertidosTISS();
                    DM_TipoLogradouro.DataSource = BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoLogradouro>().List();
                });
        }

        /// <summary>
        /// Método responsavel por validar o conteúdo de todos os grids, e caso exista alguma incosistencia faz o foco no grid e retorna falso para cancelar a gravação do grid em questão.
        /// </summary>
        /// <returns>Se os valores dos grids estiverem corretos retorna verdadeiro caso contrario retorna falso.</returns>
        private bool ValidateAllGrids()
        {
            // Only the first failing check shows its message, because the else-if chain stops
            // there. Each failure selects the tab page holding that grid: 0 for procedures and
            // teams, 1 for OPM, 2 for other expenses.
            bool _Retorno = true;

            // The guia is rejected here only when all three detail sources are empty. A guia with
            // just OPM items or just other expenses passes this check.
            if (bsProcedimentosSPSADT.Count == 0 && bsOrtesesProtesesMateriais.Count == 0 & bsOutrasDespesasSPSADT.Count == 0)
            {
                XtraMessageBox.Show("A Guia SP/SADT não pode ser gravada sem nenhum procedimento cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                TabDetailsSADT.SelectedTabPageIndex = 0;
                _Retorno = false;
            }
            else if (!gridViewProcedimentos.UpdateCurrentRow())
            {
                // UpdateCurrentRow commits the focused row's pending edit and returns false when
                // that row fails validation, which is what leads into this branch.
                XtraMessageBox.Show("Existem procedimentos inválidos, favor corrigir todos os procedimentos antes de gravar a guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                TabDetailsSADT.SelectedTabPageIndex = 0;
                _Retorno = false;
            }
            else if (!gridViewOrtesesProteses.UpdateCurrentRow())
            {
                XtraMessageBox.Show("Existem Orteses e Proteses com valores inválidos, favor corrigir antes de gravar a guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                TabDetailsSADT.SelectedTabPageIndex = 1;
                _Retorno = false;
            }
            else if (!gridViewOutrasDespesas.UpdateCurrentRow())
            {
                XtraMessageBox.Show("Existem Outras Despesas com valores inválidos, favor corrigir antes de gravar a guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                TabDetailsSADT.SelectedTabPageIndex = 2;
                _Retorno = false;
            }
            else if (!gridViewProcedimentosEquipe.UpdateCurrentRow())
            {
                // The team grid sits under the procedures tab, so its failure also selects page 0.
                XtraMessageBox.Show("Existem Equipes de Procedimentos de com valores inválidos, favor corrigir antes de gravar a guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                TabDetailsSADT.SelectedTabPageIndex = 0;
                _Retorno = false;
            }


            // ValidarTotalizacao runs only when every grid check passed, and its result becomes
            // the final return value.
            if (_Retorno == true)
                _Retorno = ValidarTotalizacao();


            return _Retorno;
        }

        private void SetDefaultsTabPages()
        {
            // Returns both tab controls to their first page: the team sub-tab and the procedures
            // tab.
            xtbProcedimentos_Equipe.SelectedTabPageIndex = 0;
            TabDetailsSADT.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// Recomputes only the group named by _TipoTotalizacao from its binding source; every other
        /// total is taken from its text box as it stands. Example: the boxes hold procedures 100
        /// and OPM 50, and all expense boxes are empty. Calling with Totalizar_Procedimentos over
        /// rows valued 30 and 20 yields procedures 50, OPM 50 and a general total of 100.
        /// </summary>
        private void TotalizarGuia(TipoTotalizacao _TipoTotalizacao)
        {
            this.ExecuteWithTryCatch(() =>
            {

                double TotalProcedimentos = !string.IsNullOrEmpty(txtTotalProcedimentos.Text) ? Convert.ToDouble(txtTotalProcedimentos.Text) : 0;
                double TotalGasesMedicinais = !string.IsNullOrEmpty(txtTotalGasesMedicinais.Text) ? Convert.ToDouble(txtTotalGasesMedicinais.Text) : 0;
                double TotalMedicamentos = !string.IsNullOrEmpty(txtTotalMedicamentos.Text) ? Convert.ToDouble(txtTotalMedicamentos.Text) : 0;
                double TotalMateriais = !string.IsNullOrEmpty(txtTotalMateriais.Text) ? Convert.ToDouble(txtTotalMateriais.Text) : 0;
                double TotalTaxasAlugueis = !string.IsNullOrEmpty(txtTotalTaxasAlugueis.Text) ? Convert.ToDouble(txtTotalTaxasAlugueis.Text) : 0;
                double TotalDiarias = !string.IsNullOrEmpty(txtTotalDiarias.Text) ? Convert.ToDouble(txtTotalDiarias.Text) : 0;

                double TotalOutrasDespesas = TotalGasesMedicinais + TotalMedicamentos + TotalMateriais + TotalTaxasAlugueis + TotalDiarias;


                double TotalOrtesesProteses = !string.IsNullOrEmpty(txtTotalOrtesesProteses.Text) ? Convert.ToDouble(txtTotalOrtesesProteses.Text) : 0;
                double TotalGeral = TotalProcedimentos + TotalOutrasDespesas + TotalOrtesesProteses;

                switch (_TipoTotalizacao)
                {
                    // A null cValorTotal counts as 0 in every group sum.
                    case TipoTotalizacao.Totalizar_OPM:
                        TotalOrtesesProteses = 0;
                        if (bsOrtesesProtesesMateriais.Count > 0)
                        {
                            // Each item is cast to the entity type in the foreach, so the source
                            // is expected to hold only OPM entities.
                            foreach (GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais entity in bsOrtesesProtesesMateriais)
                                TotalOrtesesProteses += entity.cValorTotal == null ? 0 : (double)entity.cValorTotal;
                        }
                        break;
                    case TipoTotalizacao.Totalizar_Procedimentos:
                        TotalProcedimentos = 0;
                        if (bsProcedimentosSPSADT.Count > 0)
                        {
                            foreach (GUIA_GSPC_GuiaSADT_Procedimentos entity in bsProcedimentosSPSADT)
                                TotalProcedimentos += entity.cValorTotal == null ? 0 : (double)entity.cValorTotal;
                        }
                        break;
                    // All five expense subtotals are reset together, because each expense row is
                    // added to exactly one of them according to its sTipoDespesa.
                    case TipoTotalizacao.Totalizar_Outras_Despesas:
                        TotalGasesMedicinais = 0;
                        TotalMedicamentos = 0;
                        TotalMateriais = 0;
                        TotalDiarias = 0;
                        TotalTaxasAlugueis = 0;
                        if (bsOutrasDespesasSPSADT.Count > 0)
                        {
                            foreach (GUIA_GSOD_GuiaSADT_OutrasDespesas entity in bsOutrasDespesasSPSADT)
                            {
                                // Rows without a sTipoDespesa are left out of every subtotal.
                                // Enum.Parse accepts a TipoDespesa member name or numeric value
                                // and throws for any other text.
                                if (!string.IsNullOrEmpty(entity.sTipoDespesa))
                                {
                                    switch ((TipoDespesa)Enum.Parse(typeof(TipoDespesa), entity.sTipoDespesa))
                                    {
                                        case TipoDespesa.Gases_Medicinais:
                                            TotalGasesMedicinais += entity.cValorTotal == null ? 0 : (double)entity.cValorTotal;
                                            break;
                                        case TipoDespesa.Medicamentos:
                                            TotalMedicamentos += entity.cValorTotal == null ? 0 : (double)entity.cValorTotal;
                                            break;
                                        case TipoDespesa.Materiais:
                                            TotalMateriais += entity.cValorTotal == null ? 0 : (double)entity.cValorTotal;
                                            break;
                                        case TipoDespesa.Diarias:
                                            TotalDiarias += entity.cValorTotal == null ? 0 : (double)entity.cValorTotal;
                                            break;
                                        // Any parsed type other than the four named ones is added
                                        // to TotalTaxasAlugueis.
                                        default:
                                            TotalTaxasAlugueis += entity.cValorTotal == null ? 0 : (double)entity.cValorTotal;
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                }
                // The expense and general totals are recomputed here so they include the group
                // summed in the switch; the values worked out before the switch are replaced.
                TotalOutrasDespesas = TotalGasesMedicinais + TotalMedicamentos + TotalMateriais + TotalTaxasAlugueis + TotalDiarias;
                TotalGeral = TotalProcedimentos + TotalOutrasDespesas + TotalOrtesesProteses;
                // Every total box is rewritten, including those not recomputed, so each one shows
                // its value in the current culture's default double format.
                txtTotalProcedimentos.Text = TotalProcedimentos.ToString();
                txtTotalGasesMedicinais.Text = TotalGasesMedicinais.ToString();
                txtTotalMedicamentos.Text = TotalMedicamentos.ToString();
                txtTotalMateriais.Text = TotalMateriais.ToString();
                txtTotalTaxasAlugueis.Text = TotalTaxasAlugueis.ToString();
                txtTotalDiarias.Text = TotalDiarias.ToString();
                txtTotalGeralGuia.Text = TotalGeral.ToString();
                txtTotalOrtesesProteses.Text = TotalOrtesesProteses.ToString();
            });
        }

        /// <summary>
        /// Flags any total whose text is longer than 11 characters, counting the decimal separator
        /// and any sign. For example, 12345678.90 has 11 characters and passes, while 123456789.50
        /// has 12 and triggers the message. Both branches return true, so the check only informs
        /// the user.
        /// </summary>
        private bool ValidarTotalizacao()
        {
            if (txtTotalProcedimentos.Text.Length > 11 ||
                       txtTotalGasesMedicinais.Text.Length > 11 ||
                                 txtTotalGeralGuia.Text.Length > 11 || txtTotalOrtesesProteses.Text.Length > 11 ||
                       txtTotalMedicamentos.Text.Length > 11 ||
                                 txtTotalMateriais.Text.Length > 11 ||
                                           txtTotalTaxasAlugueis.Text.Length > 11 ||
                                                     txtTotalDiarias.Text.Length > 11)
            {
                string Mensagem = "O valor dos campos totais excedeu a quantidade máxima de dígitos permitido na norma TISS," +
                                 " portanto, não foi possível totalizar os valores nesta guia.";

                string MensagemOBS = "\n\nOBS: Os campos totalizadores não são obrigatórios para o envio da guia.";

                XtraMessageBox.Show(Mensagem + MensagemOBS, "AP_Conta - Campos totais inválidos",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Returning true lets the save continue, as the message says the total fields
                // are not required.
                return true;
            }
            else
                return true;
        }

        /// <summary>
        /// Sets the rules on vpGuiaSPSADT for the requesting professional's name and for the
        /// executing and supplementary document type/number pairs. The switches that follow can
        /// replace rules set in the first part, so a field ends up with the last rule set for it.
        /// </summary>
        private void ValidaCamposObrigatorios()
        {
            // The name field is required only while its background is white; any other color
            // removes its rule.
            if (txtNomeProfissionalSolicitante.BackColor == Color.White)
            {
                vpGuiaSPSADT.SetValidationRule(txtNomeProfissionalSolicitante, new CampoNaoPreenchido());
            }
            else
                vpGuiaSPSADT.SetValidationRule(txtNomeProfissionalSolicitante, null);

            // When only one of type and number is filled, the empty one gets the required rule.
            // When both are empty, both get it. When both are filled, both rules are cleared here
            // and the switch below picks the number's rule from the type.
            if (!string.IsNullOrEmpty(cbTipoDocumentoContratadoExec.Text) && string.IsNullOrEmpty(txtNumDocumentoContratadoSolicitante.Text))
                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, new CampoNaoPreenchido());
            else if (string.IsNullOrEmpty(cbTipoDocumentoContratadoExec.Text) && !string.IsNullOrEmpty(txtNumDocumentoContratadoSolicitante.Text))
                vpGuiaSPSADT.SetValidationRule(cbTipoDocumentoContratadoExec, new CampoNaoPreenchido());
            else if (string.IsNullOrEmpty(cbTipoDocumentoContratadoExec.Text) && string.IsNullOrEmpty(txtNumDocumentoContratadoSolicitante.Text))
            {
                vpGuiaSPSADT.SetValidationRule(cbTipoDocumentoContratadoExec, new CampoNaoPreenchido());
                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, new CampoNaoPreenchido());
            }
            else
            {
                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, null);
                vpGuiaSPSADT.SetValidationRule(cbTipoDocumentoContratadoExec, null);
            }

            //Profissional Supplementar
            if (!string.IsNullOrEmpty(cbTipoDocumentoContratadoExecSuplementar.Text) && string.IsNullOrEmpty(txtNumDocumentoContratadoExeSuplementar.Text))
                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoExeSuplementar, new CampoNaoPreenchido());
            else if (string.IsNullOrEmpty(cbTipoDocumentoContratadoExecSuplementar.Text) && !string.IsNullOrEmpty(txtNumDocumentoContratadoExeSuplementar.Text))
                vpGuiaSPSADT.SetValidationRule(cbTipoDocumentoContratadoExecSuplementar, new CampoNaoPreenchido());
            else
            {
                // For the supplementary pair, both empty or both filled clears both rules; unlike
                // the executing pair, leaving both empty is accepted.
                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoExeSuplementar, null);
                vpGuiaSPSADT.SetValidationRule(cbTipoDocumentoContratadoExecSuplementar, null);
            }

            this.ExecuteWithTryCatch(() =>
            {
                // With no supplementary type chosen, the number keeps whatever rule the checks
                // above left.
                if (!string.IsNullOrEmpty(cbTipoDocumentoContratadoExecSuplementar.Text))
                {
                    switch (cbTipoDocumentoContratadoExecSuplementar.Text.ToUpper())
                    {
                        case "CNPJ":
                            // With OPR.IsGarvimex set, a CNPJ of fourteen 9s does not get the CNPJ
                            // rule and keeps whichever rule was set above. Every other CNPJ is
                            // checked by the CNPJ rule.
                            if ((OPR.IsGarvimex && !txtNumDocumentoContratadoExeSuplementar.Text.Equals("99999999999999")) || !OPR.IsGarvimex)
                            {
                                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoExeSuplementar, new GuiaSolicitacaoSADTForm_TISS_2_02_03.CnpjValidationRule());
                            }

                            // MaxLength follows the document type: 14 for CNPJ, 11 for CPF and 20
                            // for any other type.
                            txtNumDocumentoContratadoExeSuplementar.Properties.MaxLength = 14;
                            break;
                        case "CPF":
                            vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoExeSuplementar, new CadastroProfissionalForm.CpfValidationRule());
                            txtNumDocumentoContratadoExeSuplementar.Properties.MaxLength = 11;
                            break;
                        // For CODIGO and any unlisted type, the earlier rule is cleared, and the
                        // field is required again only when it is empty.
                        case "CODIGO":
                            vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoExeSuplementar, null);
                            if (string.IsNullOrEmpty(txtNumDocumentoContratadoExeSuplementar.Text))
                            {
                                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoExeSuplementar, new CampoNaoPreenchido());
                            }

                            txtNumDocumentoContratadoExeSuplementar.Properties.MaxLength = 20;
                            break;
                        default:
                            vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoExeSuplementar, null);
                            if (string.IsNullOrEmpty(txtNumDocumentoContratadoExeSuplementar.Text))
                            {
                                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoExeSuplementar, new CampoNaoPreenchido());
                            }

                            txtNumDocumentoContratadoExeSuplementar.Properties.MaxLength = 20;
                            break;
                    }
                }
            });

            this.ExecuteWithTryCatch(() =>
                {
                    // Unlike the supplementary switch, this one runs even when no type is chosen,
                    // since empty text falls to the default branch. Example: with type and number
                    // both empty, both get the required rule above. The default branch then clears
                    // the number's rule and leaves the number empty, so only the type combo stays
                    // required.
                    switch (cbTipoDocumentoContratadoExec.Text.ToUpper())
                    {
                        case "CNPJ":

                            // Same CNPJ handling as for the supplementary number, including the
                            // fourteen-9s exception.
                            if ((OPR.IsGarvimex && !txtNumDocumentoContratadoSolicitante.Text.Equals("99999999999999")) || !OPR.IsGarvimex)
                            {
                                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, new GuiaSolicitacaoSADTForm_TISS_2_02_03.CnpjValidationRule());
                            }

                            txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 14;
                            break;
                        case "CPF":
                            vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, new CadastroProfissionalForm.CpfValidationRule());
                            txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 11;
                            break;
                        case "CODIGO":
                            vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, null);

                            if (string.IsNullOrEmpty(txtNumDocumentoContratadoSolicitante.Text))
                                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, new CampoNaoPreenchido());

                            txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 20;
                            break;
                        // CONSELHO sets no rule when the number is filled, so the rule left by the
                        // checks above stays in place. With both fields filled, that earlier rule
                        // was already cleared.
                        case "CONSELHO":
                            if (string.IsNullOrEmpty(txtNumDocumentoContratadoSolicitante.Text))
                                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, new CampoNaoPreenchido());

                            txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 20;
                            break;
                        // Any other type removes the rule and keeps the number only if it is
                        // exactly 15 characters long; any other length empties the field.
                        default:
                            vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, null);
                            if (txtNumDocumentoContratadoSolicitante.Text.Length != 15)
                                txtNumDocumentoContratadoSolicitante.Text = string.Empty;

                            txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 20;
                            break;
                    }
                });
        }

        #endregion

        /// <summary>
        /// Disposes the designer's components container only when called with disposing true, not
        /// from a finalizer, before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

    }
}
