/*
 * Drives the editor for an individual fee guide (Guia Honorário Individual) and its grids of
 * procedures and of each procedure's professionals. Grid handlers fill professional rows, either
 * from a picker or from a lookup by name. Each procedure's total is recomputed from quantity, unit
 * value and factor, and the totals are summed into txtValorTotal whenever bsProcedimentos changes.
 * CarregaGuia reloads a saved guia, its procedures and each procedure's professionals into the
 * binding sources, and LoadDMsAsync fills the lookup data sources. Before a save, EndEdit,
 * ValidateAllGrids and ValidaCamposObrigatorios commit pending edits and check the grids, the
 * total's length and the contracted-location document fields.
 */
using System;
using Dominio;
using Dominio.Models;
using System.Windows.Forms;
using FENTETIA;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Collections.Generic;
using APCONTA_.Utils;
using APCONTA_.Utils.RI;
using GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 = Dominio.Models.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00;
using GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 = Dominio.Models.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 = Dominio.Models.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00;
using System.Linq;
using System.ComponentModel;
using System.Linq.Expressions;
using APCONTA_.Forms.TISS_2_02_03;


namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaHonorarioIndividualForm_TISS_3_01_00 : MasterFormManterEntity
    {
        #region [Eventos]

        /// <summary>
        /// Opens the professional picker over the DM_TSW_Profissionais list, which LoadDMsAsync
        /// fills and which is cast here to List&lt;TSW_PRF_Profissionais&gt;. The choice is read
        /// from the static ProfissionaisPopupForm.ProfissionalSelecionado after the dialog closes.
        /// When that is not null, the focused professional row gets the name, council, council
        /// number, UF and CBO, then a contracted code chosen by document.
        /// </summary>
        private void bteNomeProfissional_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                List<TSW_PRF_Profissionais> profissionais = (DM_TSW_Profissionais.List as List<TSW_PRF_Profissionais>);
                using (ProfissionaisPopupForm profissionalPopupForm = new ProfissionaisPopupForm(ref profissionais))
                    profissionalPopupForm.ShowDialog();

                if (ProfissionaisPopupForm.ProfissionalSelecionado != null)
                {
                    // On a new-item row that has no object behind it yet, AddNewRow creates the
                    // row first, so the SetRowCellValue calls below have a row to write into.
                    DevExpress.XtraGrid.Views.Grid.GridView grid = (grvProcedimentosProfissionais.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView);
                    if (grid.IsNewItemRow(grid.FocusedRowHandle) && grid.GetRow(grid.FocusedRowHandle) == null)
                    {
                        grid.AddNewRow();
                    }

                    grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sNomeProfissional", ProfissionaisPopupForm.ProfissionalSelecionado.sNomeProfissionais);
                    grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sConselhoProfissional", ProfissionaisPopupForm.ProfissionalSelecionado.sConselhoSigla);
                    grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sNumeroConselhoProfissional", ProfissionaisPopupForm.ProfissionalSelecionado.sNumeroConselho);
                    grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sUF", ProfissionaisPopupForm.ProfissionalSelecionado.sUFConselhoSigla);
                    grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sCBO", ProfissionaisPopupForm.ProfissionalSelecionado.sCodigoCBOS);

                    // The two halves reduce to "CPF is not empty": a CPF always wins, whether or
                    // not there is an operator code. Example: CPF filled and code filled gives the
                    // CPF with type "CPF". CPF empty and code filled gives the code with type
                    // "Codigo". When both are empty, the existing sCodigoContratado and type are
                    // left unchanged.
                    if (!string.IsNullOrEmpty(ProfissionaisPopupForm.ProfissionalSelecionado.sCPF) && string.IsNullOrEmpty(ProfissionaisPopupForm.ProfissionalSelecionado.sCodigoPrestadorOperadora)
                        || (!string.IsNullOrEmpty(ProfissionaisPopupForm.ProfissionalSelecionado.sCPF) && !string.IsNullOrEmpty(ProfissionaisPopupForm.ProfissionalSelecionado.sCodigoPrestadorOperadora)))
                    {
                        grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sCodigoContratado", ProfissionaisPopupForm.ProfissionalSelecionado.sCPF);
                        grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sTipoDocumentoProfissional", "CPF");
                    }
                    else if (string.IsNullOrEmpty(ProfissionaisPopupForm.ProfissionalSelecionado.sCPF) && !string.IsNullOrEmpty(ProfissionaisPopupForm.ProfissionalSelecionado.sCodigoPrestadorOperadora))
                    {
                        grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sCodigoContratado", ProfissionaisPopupForm.ProfissionalSelecionado.sCodigoPrestadorOperadora);
                        grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sTipoDocumentoProfissional", "Codigo");
                    }
                }
            });
        }

        /// <summary>
        /// Runs when the document-type combo of a professional row changes. It rewrites
        /// sCodigoContratado from the professional that BuscarProfissional finds by the row's name.
        /// When no professional is found, the row is not changed.
        /// </summary>
        private void repositoryItemComboBox2_EditValueChanged(object sender, EventArgs e)
        {
            string TipoDocumento = (sender as DevExpress.XtraEditors.BaseEdit).Text;

            // The lookup is by name alone; a row with no name yet is left as it is.
            object nomeProfissional = grvListaProfissionais.GetFocusedRowCellValue("sNomeProfissional");
            if (nomeProfissional == null)
                return;

            TSW_PRF_Profissionais profissional = Business.BusinessProcess.BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().BuscarProfissional(nomeProfissional.ToString());

            if (profissional != null)
            {
                // Only the exact text "CPF" selects the CPF. Any other text, empty included,
                // writes the operator code and sets the type to "Codigo".
                if (TipoDocumento == "CPF")
                {
                    grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sCodigoContratado", profissional.sCPF);
                    grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sTipoDocumentoProfissional", "CPF");
                }
                else
                {
                    grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sCodigoContratado", profissional.sCodigoPrestadorOperadora);
                    grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sTipoDocumentoProfissional", "Codigo");
                }
            }
        }
        private void txtValorUnitario_Leave(object sender, EventArgs e)
        {
        }

        private void txtQuantidade_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the procedure lookup runs its Closed handler with null event args. The same code
        /// therefore runs whether the user closes the dropdown or tabs away. A sender that is not a
        /// GridLookUpEdit is ignored.
        /// </summary>
        private void lueCodigoProcedimento_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit grid = sender as DevExpress.XtraEditors.GridLookUpEdit;

            if (grid != null)
            {
                lueCodigoProcedimento_Closed(grid, null);
            }
        }

        /// <summary>
        /// Keeps cValorTotal equal to quantity times unit value times the reduction/increase
        /// factor. Columns are matched by Caption, so changing a caption text changes which edits
        /// trigger the recalculation.
        /// </summary>
        private void gridViewProcedimentos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Setting cValorTotal below raises this event again for the "Valor Total" column.
                // Returning here ends that second pass.
                if (e.Column.Caption.Equals("Valor Total"))
                    return;

                decimal ValorUnitario = 0;
                decimal Percentual = 0;
                decimal ValorTotal = 0;

                if (e.Column.Caption.Equals("Valor Unitário") || e.Column.Caption.Equals("Quantidade") || e.Column.Caption.Equals("Fator Red/Acrésc."))
                {
                    // These are unboxing casts. A null cell, or a boxed value of another type such
                    // as an int in a decimal column, throws and is caught below.
                    ValorUnitario = (decimal)gridViewProcedimentos.GetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cValorUnitario"]);
                    int qtd = (int)gridViewProcedimentos.GetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["iQuantidade"]);
                    Percentual = (decimal)gridViewProcedimentos.GetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cPercentualRedAcresc"]);
                    // The factor multiplies, so 1 leaves the value unchanged. Example: qtd 2, unit
                    // 150.00 and factor 1.30 give 2 × 150.00 × 1.30 = 390.00.
                    ValorTotal = qtd * ValorUnitario * Percentual;

                    gridViewProcedimentos.SetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cValorTotal"], ValorTotal);
                }
            }
            catch (Exception)
            {
                // Any failure in reading or computing leaves the row with a total of 0 instead of
                // an old value.
                gridViewProcedimentos.SetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cValorTotal"], 0);
            }
        }

        /// <summary>
        /// Any list change, whether an add, a removal or an item edit, refreshes the bound controls
        /// and re-sums the procedure totals into txtValorTotal.
        /// </summary>
        private void bsProcedimentos_ListChanged(object sender, ListChangedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
                {
                    bsProcedimentos.CurrencyManager.Refresh();
                    TotalizarGuia(Utils.Enuns.TipoTotalizacao.Totalizar_Procedimentos);
                });
        }

        /// <summary>
        /// Sets the editor length limit for sCodigoContratado: 11 characters when the document type
        /// is "CPF" (ignoring case and surrounding spaces), 14 otherwise. The type is read from the
        /// focused row, not from e.RowHandle.
        /// </summary>
        private void grvListaProfissionais_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                string TipoDocumento = (grid.GetFocusedRow() as Dominio.Models.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00) is Dominio.Models.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 ? (grid.GetFocusedRow() as Dominio.Models.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00).sTipoDocumentoProfissional : string.Empty;

                // A null or empty type, or a focused row that is not a professional, gives isCPF
                // false and so the limit of 14.
                bool isCPF = !string.IsNullOrEmpty(TipoDocumento) && TipoDocumento.Trim().ToUpper() == "CPF" ? true : false;

                if (e.Column.FieldName.Equals("sCodigoContratado"))
                {
                    (e.RepositoryItem as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit).MaxLength = isCPF ? 11 : 14;
                }
            }
            catch (Exception)
            { }
        }

        #endregion

        #region [Métodos]

        /// <summary>
        /// Every professional in bsProfissionais with a negative iControleGHIPP is set to 0. Zero
        /// and positive values are kept.
        /// </summary>
        private void ResetarIDsProcedimentoEquipe()
        {
            ExecuteWithTryCatch(() =>
            {
                foreach (var profissional in this.bsProfissionais)
                {
                    if ((profissional as GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00).iControleGHIPP < 0)
                        (profissional as GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00).iControleGHIPP = 0;
                }
            });
        }

        /// <summary>
        /// Loads the guia again by iControleGHI, with its procedures. Each procedure then gets its
        /// professionals through a separate query on iControleGHIP. The grid binds the List copy
        /// made by ToList, not the navigation collection itself.
        /// </summary>
        private void CarregaGuia(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 _GuiaHonorario)
        {
            GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 GuiaHonorarioIndividual = Business.BusinessProcess.BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>()
                .FindWithRelationship(t => t.iControleGHI == _GuiaHonorario.iControleGHI
                , tmp => tmp.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00
                );
            // Mono's CurrencyManager reads its old position when the list is replaced: the guia saved after Incluir is
            // the list's second row, and the reloaded list has one (the first row first).
            this.bsGuiaHonorarioIndividual.Position = 0;
            this.bsGuiaHonorarioIndividual.DataSource = GuiaHonorarioIndividual;

            // When the reloaded guia has no procedures, bsProcedimentos keeps whatever DataSource
            // it had before.
            if (GuiaHonorarioIndividual.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 != null && GuiaHonorarioIndividual.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Count > 0)
            {
                List<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00> procedimentos = GuiaHonorarioIndividual.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.ToList();
                foreach (var proc in procedimentos)
                {
                    // The id is copied into a local, so the query predicate compares against a
                    // captured int rather than a property of the loop item.
                    int ID = proc.iControleGHIP;
                    proc.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 = Business.BusinessProcess.BPMasterManter.Using<BPGuiaHonorarioIndividualProcedimentos_Profissionais_TISS_3_01_00>().List(t => t.iControleGHIP == ID);
                }

                this.bsProcedimentos.DataSource = procedimentos;
            }

            // Checked after the DataSource assignment, so the procedures grid can still add new
            // rows whatever the bound list allows.
            if (!this.bsProcedimentos.AllowNew)
            {
                this.bsProcedimentos.AllowNew = true;
            }
        }

        private void LoadDMsAsync()
        {
            // Assignments run in order on the calling thread. When one throws, the data sources
            // after it are not assigned by this call.
            ExecuteWithTryCatch(() =>
            {
                DM_Procedimentos.DataSource = APCONTA_.Utils.RI._Globais.GetProcedimentosCompleta();
                DM_AtendimentoRN.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.SimNao>();

                DM_TecnicaUtilizada.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.TecnicaUtilizada>();

                DM_ViaAcesso.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.ViaAcesso>();

                DM_GrauPart.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.GrauPart>();

                DM_UF.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.UF>();

                DM_CBOS.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.Cbos>();

                DM_ConselhoProfissional.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.ConselhoProfissional>();

                DM_TSW_Profissionais.DataSource = _RI.GetListaProfissionaisConvertidosTISS();
            });
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, each failing check showing one
        /// warning: at least one procedure, the pending professional row commits, the pending
        /// procedure row commits, every procedure has a professional, and the total fits.
        /// </summary>
        private bool ValidateAllGrids()
        {
            if (this.bsProcedimentos.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("A Guia Honorário Individual não pode ser gravada sem nenhum procedimento cadastrado."
                    , "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The professional row first (its RowUpdated writes the list back to the procedure): the
            // procedure row's RowUpdated refreshes bsProcedimentos, whose CurrentChanged binds the
            // professionals grid to the procedure's own list again, without a row not yet written back.
            if (!this.grvListaProfissionais.UpdateCurrentRow())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Existem profissionais inválidos, favor corrigir todos os profissionais antes de gravar a guia."
                    , "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (!this.gridViewProcedimentos.UpdateCurrentRow())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Existem procedimentos inválidos, favor corrigir todos os procedimentos antes de gravar a guia."
                    , "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Each procedure needs a professionals list that is neither null nor empty. The first
            // procedure that fails is named by its code in the warning.
            foreach (var item in this.bsProcedimentos)
            {
                if ((item as GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00).GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 == null
                    || (item as GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00).GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("É obrigatório ao menos um profissional cadastrado para o procedimento cód:"
                        + (item as GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00).sCodigoProcedimento + ".", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // Runs last, so it checks the txtValorTotal text that TotalizarGuia left after the row
            // commits above.
            return ValidarTotalizacao();
        }

        private void SetDefaultsTabPages()
        {
            this.Tab_Procedimentos.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// Sums cValorTotal over bsProcedimentos as a double and writes the result to
        /// txtValorTotal. Only Totalizar_Procedimentos sums. Any other type, or an empty list,
        /// writes "0".
        /// </summary>
        private void TotalizarGuia(Utils.Enuns.TipoTotalizacao _TipoTotalizacao)
        {
            ExecuteWithTryCatch(() =>
            {
                Double TotalizadorProd = 0;

                switch (_TipoTotalizacao)
                {
                    case Utils.Enuns.TipoTotalizacao.Totalizar_Procedimentos:
                        TotalizadorProd = 0;

                        if (this.bsProcedimentos.Count > 0)
                        {
                            foreach (var item in this.bsProcedimentos)
                            {
                                // The cast to the procedure type yields null for any other item,
                                // which makes this line throw.
                                TotalizadorProd += (double)(item as GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00).cValorTotal;
                            }
                        }

                        break;
                    default:
                        break;
                }

                // Double.ToString uses the current culture and drops trailing zeros. Example:
                // 390.00 + 120.50 gives "510.5" (or "510,5"), and ValidarTotalizacao measures that
                // text.
                txtValorTotal.Text = TotalizadorProd.ToString();
            });
        }

        private bool ValidarTotalizacao()
        {
            // Counts characters of the displayed text, separator included, not digits alone.
            // Example: "1234567.89" has 10 characters and passes. "12345678.9" also passes, while
            // "123456789.5" has 11 and fails.
            if (txtValorTotal.Text.Length > 10)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("O valor dos campos totais excedeu a quantidade máxima de dígitos permitido na norma TISS, "
                    + "portanto, não foi possível totalizar os valores nesta guia.", "AP_Conta - Campos totais inválidos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills a new guia from the current operator and logged-in provider. The CNES and the
        /// provider guide number start blank. The values are set directly on
        /// bsGuiaHonorarioIndividual.Current, so that must already hold a guia object.
        /// </summary>
        private void PopulaNovaGuia()
        {
            this.dDataEmissaoGuia.DateTime = DateTime.Now;
            (this.bsGuiaHonorarioIndividual.Current as GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00).sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora;
            (this.bsGuiaHonorarioIndividual.Current as GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00).sCodCNESContratadoExec = string.Empty;
            (this.bsGuiaHonorarioIndividual.Current as GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00).sNomeContratadoExec = _Globais.PrestadorLogado.sNomeContratado;
            (this.bsGuiaHonorarioIndividual.Current as GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00).sTipoDocumentoContratadoExec = _Globais.PrestadorLogado.sTipoDocumento;
            (this.bsGuiaHonorarioIndividual.Current as GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00).sNumeroContratadoExec = _Globais.PrestadorLogado.sNumeroDocumento;
            (this.bsGuiaHonorarioIndividual.Current as GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00).sNumeroGuiaPrestador = "";
            SetDefaultsTabPages();
            // The properties were set on the object, not through the bindings. Refresh pushes them
            // into the bound controls.
            this.bsGuiaHonorarioIndividual.CurrencyManager.Refresh();
        }

        private void EndEdit()
        {
            // Commits pending edits from the header down to procedures and then professionals.
            ExecuteWithTryCatch(() =>
                {
                    this.bsGuiaHonorarioIndividual.EndEdit();
                    this.bsProcedimentos.EndEdit();
                    this.bsProfissionais.EndEdit();
                });
        }

        private void ValidaCamposObrigatorios()
        {
            // First sets required-field rules from which of the type and the number are filled;
            // when both are filled, both rules are cleared. The switch below can then replace the
            // number's rule. For a type outside CNPJ, CPF and CODIGO (ignoring case), the switch
            // returns and the rules from this block stay.
            if (!string.IsNullOrEmpty(cbTipoDocumentoLocalContratado.Text) && string.IsNullOrEmpty(txtNumDocumentoLocalContratado.Text))
            {
                vpHonorarioIndividual.SetValidationRule(txtNumDocumentoLocalContratado, new CampoNaoPreenchido());
            }
            else if (string.IsNullOrEmpty(cbTipoDocumentoLocalContratado.Text) && !string.IsNullOrEmpty(txtNumDocumentoLocalContratado.Text))
            {
                vpHonorarioIndividual.SetValidationRule(cbTipoDocumentoLocalContratado, new CampoNaoPreenchido());
            }
            else if (string.IsNullOrEmpty(cbTipoDocumentoLocalContratado.Text) && string.IsNullOrEmpty(txtNumDocumentoLocalContratado.Text))
            {
                vpHonorarioIndividual.SetValidationRule(cbTipoDocumentoLocalContratado, new CampoNaoPreenchido());
                vpHonorarioIndividual.SetValidationRule(txtNumDocumentoLocalContratado, new CampoNaoPreenchido());
            }
            else
            {
                vpHonorarioIndividual.SetValidationRule(this.txtNumDocumentoLocalContratado, null);
                vpHonorarioIndividual.SetValidationRule(this.cbTipoDocumentoLocalContratado, null);
            }

            ExecuteWithTryCatch(() =>
            {
                switch (cbTipoDocumentoLocalContratado.Text.ToUpper())
                {
                    case "CNPJ":

                        // For the operator flagged IsGarvimex, a CNPJ made of fourteen 9s skips the
                        // CNPJ check. Any other value, or any other operator, is validated.
                        if (APCONTA_.Utils.RI.OPR.IsGarvimex && !this.txtNumDocumentoLocalContratado.Text.Equals("99999999999999") || !APCONTA_.Utils.RI.OPR.IsGarvimex)
                        {
                            // The CNPJ rule replaces any "required" rule set above, so an empty
                            // number gets the CNPJ rule in its place.
                            vpHonorarioIndividual.SetValidationRule(this.txtNumDocumentoLocalContratado, new APCONTA_.Forms.TISS_3_01_00.GuiaSPSADTForm_TISS_3_01_00.CnpjValidationRule());
                        }

                        // A number of any other length is cleared. Example: switching from CPF
                        // with 11 digits to CNPJ empties the field, since 11 ≠ 14.
                        if (txtNumDocumentoLocalContratado.Text.Length != 14)
                            txtNumDocumentoLocalContratado.Text = null;

                        this.txtNumDocumentoLocalContratado.Properties.MaxLength = 14;
                        break;
                    case "CPF":
                        vpHonorarioIndividual.SetValidationRule(this.txtNumDocumentoLocalContratado, new APCONTA_.Forms.TISS_3_01_00.GuiaSPSADTForm_TISS_3_01_00.CpfValidationRule());

                        // An existing 14-character CNPJ, or a code, is cleared when the type
                        // becomes CPF.
                        if (txtNumDocumentoLocalContratado.Text.Length != 11)
                            txtNumDocumentoLocalContratado.Text = null;

                        this.txtNumDocumentoLocalContratado.Properties.MaxLength = 11;
                        break;
                    case "CODIGO":
                        this.txtNumDocumentoLocalContratado.Properties.MaxLength = 14;
                        // A code has no format check; only emptiness is flagged. The rule is
                        // cleared first, so a filled code ends with no rule at all.
                        vpHonorarioIndividual.SetValidationRule(this.txtNumDocumentoLocalContratado, null);
                        if (string.IsNullOrEmpty(txtNumDocumentoLocalContratado.Text))
                        {
                            vpHonorarioIndividual.SetValidationRule(this.txtNumDocumentoLocalContratado, new CampoNaoPreenchido());
                        }
                        break;
                    default:
                        return;
                }
            });
        }
        #endregion

        #region [Dispose]

        /// <summary>
        /// Disposes the designer's components container, when there is one, only on an explicit
        /// dispose, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }

}
