/*
 * Totals the SP/SADT guide and guards its edits. TotalizarGuia reads the amounts already shown in
 * the total text boxes and rebuilds either the procedure total or the other-expense breakdown from
 * the bound lists. It then writes every total, plus the grand total, back as text, and
 * ValidarTotalizacao can check the length of that text. PopulaNovaGuia fills the current guide
 * with the operator's and the logged-in provider's data and marks the guide as no longer new.
 * ValidaCamposObrigatorios sets validation rules on the requesting contractor's document type and
 * number, and the procedures grid handler puts back the stored value when a locked column of an
 * authorized guide is edited.
 */
using APCONTA_.Forms.TISS_2_02_03;
using APCONTA_.Utils;
using Business;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dominio;
using Dominio.Models;
using System;
using System.Reflection;
using System.Windows.Forms;
using APCONTA_.Utils.Enuns;
using APCONTA_.Utils.RI;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaSPSADTForm_TISS_3_01_00 : MasterFormManterEntity
    {
        /// <summary>
        /// Only the group named by the mode is rebuilt from its list. Every other total keeps the
        /// value parsed from its text box, so totals produced by earlier calls survive a call made
        /// for a different group.
        /// </summary>
        private void TotalizarGuia(TipoTotalizacao _TipoTotalizacao)
        {
            ExecuteWithTryCatch(() =>
            {
                double TotalProcGuia = !string.IsNullOrEmpty(txtTotalProcedimentos.Text) ? Convert.ToDouble(txtTotalProcedimentos.Text) : 0;
                double TotalGasesMedicinaisGuia = !string.IsNullOrEmpty(txtTotalGasesMedicinais.Text) ? Convert.ToDouble(txtTotalGasesMedicinais.Text) : 0;
                double TotalMedicamentosGuia = !string.IsNullOrEmpty(txtTotalMedicamentos.Text) ? Convert.ToDouble(txtTotalMedicamentos.Text) : 0;
                double TotalMateriaisGuia = !string.IsNullOrEmpty(txtTotalMateriais.Text) ? Convert.ToDouble(txtTotalMateriais.Text) : 0;
                double TotalTaxasAlugueisGuia = !string.IsNullOrEmpty(txtTotalTaxasAlugueis.Text) ? Convert.ToDouble(txtTotalTaxasAlugueis.Text) : 0;
                double TotalDiariasGuia = !string.IsNullOrEmpty(txtTotalDiarias.Text) ? Convert.ToDouble(txtTotalDiarias.Text) : 0;
                double TotalOrtesesPropostesGuia = !string.IsNullOrEmpty(txtTotalOrtesesProteses.Text) ? Convert.ToDouble(txtTotalOrtesesProteses.Text) : 0;
                double TotalOutDespesaGuia = TotalGasesMedicinaisGuia + TotalMedicamentosGuia + TotalMateriaisGuia + TotalTaxasAlugueisGuia + TotalDiariasGuia;
                double TotalGuia = TotalProcGuia + TotalOutDespesaGuia + TotalOrtesesPropostesGuia;

                switch (_TipoTotalizacao)
                {
                    case TipoTotalizacao.Totalizar_Procedimentos:
                        // Rebuilt from zero as the sum of cValorTotal over every row of the
                        // procedures list, and an empty list leaves 0. Example: rows of 100.5 and
                        // 50 give 150.5.
                        TotalProcGuia = 0;
                        if (bsProcedimentosSPSADT.Count > 0)
                        {
                            foreach (var obj in bsProcedimentosSPSADT)
                                TotalProcGuia += (double)(obj as GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00).cValorTotal;
                        }
                        break;
                    case TipoTotalizacao.Totalizar_Outras_Despesas:
                        // All six totals fed by the other-expense list restart at zero, including
                        // orthoses/prostheses, so rows removed from the list drop out of the
                        // totals.
                        TotalGasesMedicinaisGuia = 0;
                        TotalMedicamentosGuia = 0;
                        TotalMateriaisGuia = 0;
                        TotalTaxasAlugueisGuia = 0;
                        TotalDiariasGuia = 0;
                        TotalOrtesesPropostesGuia = 0;

                        if (bsOutrasDespesasSPSADT.Count > 0)
                        {
                            foreach (GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00 item in bsOutrasDespesasSPSADT)
                            {
                                // Rows with no expense type are skipped and add to no total.
                                if (!string.IsNullOrEmpty(item.sTipoDespesa))
                                {
                                    // Enum.Parse accepts either the enum member name or a numeric
                                    // value as text. Text that matches neither throws.
                                    TipoDespesa_TISS_3_01_00 TipoDespesaEnum = (Enum.Parse(typeof(TipoDespesa_TISS_3_01_00), item.sTipoDespesa) as TipoDespesa_TISS_3_01_00?).Value;

                                    switch (TipoDespesaEnum)
                                    {
                                        case TipoDespesa_TISS_3_01_00.Gases_Medicinais:
                                            TotalGasesMedicinaisGuia += (double)item.cValorTotal;
                                            break;
                                        case TipoDespesa_TISS_3_01_00.Medicamentos:
                                            TotalMedicamentosGuia += (double)item.cValorTotal;
                                            break;
                                        case TipoDespesa_TISS_3_01_00.Materiais:
                                            TotalMateriaisGuia += (double)item.cValorTotal;
                                            break;
                                        case TipoDespesa_TISS_3_01_00.Diarias:
                                            TotalDiariasGuia += (double)item.cValorTotal;
                                            break;
                                        case TipoDespesa_TISS_3_01_00.OPME:
                                            TotalOrtesesPropostesGuia += (double)item.cValorTotal;
                                            break;
                                        // Any parsed type not listed above is added to the fees
                                        // and rentals total, including a numeric value with no
                                        // named member.
                                        default:
                                            TotalTaxasAlugueisGuia += (double)item.cValorTotal;
                                            break;
                                    }
                                }
                            }
                        }

                        break;
                    // OPM mode and any other value rebuild nothing, so the totals below are just
                    // the text-box values added up again and rewritten.
                    case TipoTotalizacao.Totalizar_OPM:
                    default:
                        break;
                }

                // The subtotal and grand total are recalculated after the switch so they reflect
                // the group that was rebuilt. Orthoses/prostheses stay outside the other-expense
                // subtotal but count in the grand total. Example: procedures 150.5, medication 20,
                // materials 10 and OPME 5 give other expenses 30 and a grand total of 185.5.
                TotalOutDespesaGuia = TotalGasesMedicinaisGuia + TotalMedicamentosGuia + TotalMateriaisGuia +
                                      TotalTaxasAlugueisGuia + TotalDiariasGuia;
                TotalGuia = TotalProcGuia + TotalOutDespesaGuia + TotalOrtesesPropostesGuia;

                txtTotalProcedimentos.Text = TotalProcGuia.ToString();
                txtTotalGasesMedicinais.Text = TotalGasesMedicinaisGuia.ToString();
                txtTotalMedicamentos.Text = TotalMedicamentosGuia.ToString();
                txtTotalMateriais.Text = TotalMateriaisGuia.ToString();
                txtTotalTaxasAlugueis.Text = TotalTaxasAlugueisGuia.ToString();
                txtTotalDiarias.Text = TotalDiariasGuia.ToString();
                txtTotalGeralGuia.Text = TotalGuia.ToString();
                txtTotalOrtesesProteses.Text = TotalOrtesesPropostesGuia.ToString();
            });
        }

        /// <summary>
        /// This shows a message when any total text is longer than 11 characters, and still returns
        /// true. The decimal separator counts toward that length. The message states that the total
        /// fields are not mandatory for sending the guide.
        /// </summary>
        private bool ValidarTotalizacao()
        {
            // Length counts every character of the text, including any minus sign. Example: a
            // total written as 123456789.12 has 12 characters and triggers the message, while
            // 12345678.9 has 10 and does not.
            if (txtTotalProcedimentos.Text.Length > 11 || txtTotalGasesMedicinais.Text.Length > 11 || txtTotalGeralGuia.Text.Length > 11 || txtTotalOrtesesProteses.Text.Length > 11 ||
                txtTotalMedicamentos.Text.Length > 11 || txtTotalMateriais.Text.Length > 11 || txtTotalTaxasAlugueis.Text.Length > 11 || txtTotalDiarias.Text.Length > 11)
            {
                string msg = "O valor dos campos totais excedeu a quantidade máxima de dígitos permitido na norma TISS, portanto, não foi possível totalizar os valores nesta guia.";
                string _msg = "\n\nOBS: Os campos totalizadores não são obrigatórios para o envio da guia.";

                DevExpress.XtraEditors.XtraMessageBox.Show(msg + _msg, "AP_Conta - Campos totais inválidos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }

            return true;
        }

        /// <summary>
        /// Writes the operator's paying-source code into the registration box. It also copies the
        /// logged-in provider's CNES, name, document type and number onto the current guide object,
        /// casting bsGuiaSPSADT.Current each time, so a current guide of that type must exist. A
        /// missing CNES is stored as an empty string.
        /// </summary>
        private void PopulaNovaGuia()
        {
            //Registro ANS (fonte responsável pela concessão)
            txtRegistroANS_CNPJ.Text = _Globais.OperadoraAtual.sCodFontePagadora;

            //Codigo CNES do prestador executante
            (bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT_TISS_3_02_00).sCodCNESContratadoExec = !string.IsNullOrEmpty(_Globais.PrestadorLogado.sCodigoCNES) ? 
                _Globais.PrestadorLogado.sCodigoCNES : string.Empty;

            //Nome do prestador executante
            (bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT_TISS_3_02_00).sNomeContratadoExec = _Globais.PrestadorLogado.sNomeContratado;

            //Tipo de documento do prestador executante
            (bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT_TISS_3_02_00).sTipoDocumentoContratadoExec = _Globais.PrestadorLogado.sTipoDocumento;

            //Numero do prestador executante
            (bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT_TISS_3_02_00).sNumeroContratadoExec = _Globais.PrestadorLogado.sNumeroDocumento;

            //Numero da Guia do prestador (limpando campo pra evitar repetir numeros nas guias)
            (bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT_TISS_3_02_00).sNumeroGuiaPrestador = "";
            // The properties were set directly on the object rather than through the bound
            // controls, so Refresh is needed to push the new values out to those controls.
            bsGuiaSPSADT.CurrencyManager.Refresh();

            IsNewGuia = false;
        }

        /// <summary>
        /// The first block picks the required-field rules from which of the two fields are filled.
        /// The switch runs after it and can replace the rule on the number field according to the
        /// document type. Example: type filled and number empty puts CampoNaoPreenchido on the
        /// number only.
        /// </summary>
        private void ValidaCamposObrigatorios()
        {
            if (!string.IsNullOrEmpty(cbTipoDocumentoContratadoSol.Text) && string.IsNullOrEmpty(txtNumDocumentoContratadoSolicitante.Text))
            {
                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, new CampoNaoPreenchido());
            }
            else if (string.IsNullOrEmpty(cbTipoDocumentoContratadoSol.Text) && !string.IsNullOrEmpty(txtNumDocumentoContratadoSolicitante.Text))
                vpGuiaSPSADT.SetValidationRule(cbTipoDocumentoContratadoSol, new CampoNaoPreenchido());
            else if (string.IsNullOrEmpty(cbTipoDocumentoContratadoSol.Text) && string.IsNullOrEmpty(txtNumDocumentoContratadoSolicitante.Text))
            {
                vpGuiaSPSADT.SetValidationRule(cbTipoDocumentoContratadoSol, new CampoNaoPreenchido());
                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, new CampoNaoPreenchido());
            }
            else
            {
                // Both fields are filled here, so the rules from this block are removed and only
                // the type-specific check below applies.
                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, null);
                vpGuiaSPSADT.SetValidationRule(cbTipoDocumentoContratadoSol, null);
            }

            ExecuteWithTryCatch(() =>
            {
                // ToUpper makes the type match case-insensitive. Type text other than CNPJ, CPF or
                // CODIGO leaves the rules from the block above, and MaxLength, unchanged.
                switch (cbTipoDocumentoContratadoSol.Text.ToUpper())
                {
                    case "CNPJ":
                        // For the Garvimex operator, the CNPJ consisting of fourteen nines is exempt
                        // from the CNPJ check digit rule. It still keeps the rule set earlier.
                        if ((Utils.RI.OPR.IsGarvimex && !txtNumDocumentoContratadoSolicitante.Text.Equals("99999999999999")) || (!Utils.RI.OPR.IsGarvimex))
                        {
                            vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, new CnpjValidationRule());
                        }

                        // A number whose length does not match the type is cleared. Example:
                        // changing the type to CNPJ empties an 11-character CPF number. The clear
                        // runs after the rule is set.
                        if (txtNumDocumentoContratadoSolicitante.Text.Length != 14)
                        {
                            txtNumDocumentoContratadoSolicitante.Text = null;
                        }
                        txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 14;
                        break;
                    case "CPF":
                        // Same length rule as for CNPJ, with 11 characters. Example: a 10-digit
                        // entry is cleared before CpfValidationRule is attached.
                        if (txtNumDocumentoContratadoSolicitante.Text.Length != 11)
                        {
                            txtNumDocumentoContratadoSolicitante.Text = null;
                        }
                        vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, new CpfValidationRule());
                        txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 11;
                        break;
                    // CODIGO removes any format rule and only requires the field to be filled,
                    // with up to 14 characters.
                    case "CODIGO":
                        txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 14;
                        vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, null);
                        if (string.IsNullOrEmpty(txtNumDocumentoContratadoSolicitante.Text))
                        {
                            vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, new CampoNaoPreenchido());
                        }
                        break;
                }
            });
        }

        /// <summary>
        /// When the current guide has sAtendimento "S", only the seven columns named below stay
        /// editable. An edit to any other column shows a message and puts back the value stored for
        /// that row.
        /// </summary>
        private void gridViewProcedimentos_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            //Não permite que essa coluna seja alterada quando guia já foi autorizada
            if ((bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT_TISS_3_02_00).sAtendimento == "S")
            {
                if (!gridViewProcedimentos.FocusedColumn.FieldName.Equals(nameof(GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.cValorTotal))
                && !gridViewProcedimentos.FocusedColumn.FieldName.Equals(nameof(GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.cValorUnitario))
                && !gridViewProcedimentos.FocusedColumn.FieldName.Equals(nameof(GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.sCodigoViaAcesso))
                && !gridViewProcedimentos.FocusedColumn.FieldName.Equals(nameof(GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.sCodigoTecnicaUtilizada))
                && !gridViewProcedimentos.FocusedColumn.FieldName.Equals(nameof(GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.cPercentualRedAcresc))
                && !gridViewProcedimentos.FocusedColumn.FieldName.Equals(nameof(GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.sHoraInicioProcedimento))
                && !gridViewProcedimentos.FocusedColumn.FieldName.Equals(nameof(GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.sHoraFinalProcedimento)))
                {
                    MessageBox.Show("Guia autorizada anteriormente, esse campo não pode ser modificado!");
                    GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 procedimento = gridViewProcedimentos.GetFocusedRow() as GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00;
                    // Reloads the stored procedure that has the same iControleGSPC and reads the
                    // focused column's property by reflection. This relies on the column FieldName
                    // matching a property name of the entity.
                    GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 procedimento_old = BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_TISS_3_01_00>().FindBy(t => t.iControleGSPC == procedimento.iControleGSPC);
                    string fieldName = gridViewProcedimentos.FocusedColumn.FieldName;
                    object old_value = procedimento_old.GetType().GetProperty(fieldName).GetValue(procedimento_old, null);
                    (bsProcedimentosSPSADT.Current as GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00).GetType().GetProperty(fieldName).SetValue(procedimento, old_value, null);
                    bsProcedimentosSPSADT.CurrencyManager.Refresh();
                    // Handing the stored value back with Valid set to true makes the grid accept
                    // the restored value in place of the edit, without marking an error.
                    e.Value = old_value;
                    e.Valid = true;
                }
            }
        }

        private void gridViewProcedimentos_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Copies e.Value into the form-level oldValue field each time the event fires, so the
            // field holds the most recent value reported for the edited cell.
            oldValue = e.Value;
        }

        /// <summary>
        /// Empty handler: clicking the other-expenses grid runs nothing here.
        /// </summary>
        private void grvOutrasDespesas_Click(object sender, EventArgs e)
        {

        }

        private void txtNomeProfissionalSolicitante_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Designer-style dispose: the components container is released only on an explicit
        /// dispose, before the base form does its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
