/*
 * Handles grid editing, data loading and save checks for an SP/SADT guide screen. Cell edits in
 * the procedures and other-expenses grids recompute the row total as quantity × unit value ×
 * factor, rounded to two places. The binding sources' ListChanged handlers then refresh their
 * currency manager and re-total the guide through TotalizarGuia. Choosing an item in the
 * other-expenses lookup copies its data into the focused row and fills default quantity, date and
 * factor. CarregaGuia binds the header, the procedures with their team lists, and the other
 * expenses, while LoadDMsAsync fills the lookup sources. ValidateAllGrids posts every grid before
 * ValidarTotalizacao runs.
 */
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Dominio;
using Dominio.Models;
using Dominio.Utils.Extensoes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;
using APCONTA_.Utils.Enuns;
using APCONTA_.Utils.RI;
using SimNao = FENTETIA.Fendarix.TISS_3_02_00.Dominios.SimNao;
using BO = Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaSPSADTForm_TISS_3_01_00 : MasterFormManterEntity
    {
        #region Eventos

        #region Eventos Procedimentos
        /// <summary>
        /// Recomputes cValorTotal for the edited procedure row when the unit value, quantity or
        /// factor column changes, matching columns by caption. Example: quantity 3, unit value
        /// 10.555, factor 1.1 gives 3.00 × 10.555 = 31.665, then × 1.1 = 34.8315, stored as 34.83.
        /// If any read fails, such as a null cell that cannot be unboxed to decimal, the catch
        /// writes 0 to the total.
        /// </summary>
        private void gridViewProcedimentos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Ignorar discarte de alterações no Total
                if (e.Column.Caption.Equals("Valor Total")) return;

                // Variáveis
                decimal cValorUnitario = 0;
                int cQuantidade = 0;
                decimal cPercentualRedAcresc = 0;
                decimal cValorTotal = 0;

                // Verificar campos modificados
                if (e.Column.Caption.Equals("Valor Unitário") || e.Column.Caption.Equals("Quantidade") || e.Column.Caption.Equals("Fator Red/Acrésc."))
                {
                    // Preenche valores para cálculo
                    cValorUnitario = (decimal)gridViewProcedimentos.GetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cValorUnitario"]);
                    // Convert.ToInt32 rounds a fractional quantity to the nearest integer with
                    // ties to even, so 2.5 becomes 2. The integer is then formatted with "0.00"
                    // and parsed back to decimal before it is multiplied.
                    cQuantidade = Convert.ToInt32(gridViewProcedimentos.GetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cQuantidade"]));
                    cPercentualRedAcresc = (decimal)gridViewProcedimentos.GetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cPercentualRedAcresc"]);

                    // Calcula o valor total da despesa
                    cValorTotal = (Convert.ToDecimal(String.Format("{0:0.00}", cQuantidade)) * cValorUnitario) * cPercentualRedAcresc;
                    // Math.Round without a MidpointRounding argument rounds halves to even, so
                    // 12.345 becomes 12.34 and 12.355 becomes 12.36.
                    cValorTotal = Math.Round(cValorTotal, 2);

                    // Writing the total raises CellValueChanged again for the total column. The
                    // caption check at the top returns early for that column, so the handler does
                    // not recurse.
                    gridViewProcedimentos.SetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cValorTotal"], cValorTotal);
                }
            }
            catch (Exception)
            {
                // A failed calculation leaves the row with a total of 0 instead of a stale value.
                // This write also re-enters the handler, which returns at the caption check.
                gridViewProcedimentos.SetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cValorTotal"], 0);
            }

        }
        #endregion

        #region Eventos Outras Despesas
        /// <summary>
        /// Uses the same formula as the procedures grid, but the quantity is unboxed directly as
        /// decimal, so fractions are kept. Example: 1.5 × 20.00 × 1 = 30.00. A cell holding any
        /// other boxed type makes the cast throw, and the total becomes 0.
        /// </summary>
        private void gridViewOutrasDespesas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Ignorar discarte de alterações no Total
                if (e.Column.Caption.Equals("Valor Total")) return;

                // Variáveis
                decimal cValorUnitario = 0;
                decimal cQuantidade = 0;
                decimal cPercentualRedAcresc = 0;
                decimal cValorTotal = 0;

                // Verificar campos modificados
                if (e.Column.Caption.Equals("Valor Unitário") || e.Column.Caption.Equals("Quantidade")
                    || e.Column.Caption.Equals("Fator Red/Acrésc."))
                {
                    // Preenche valores para cálculo
                    cValorUnitario = (decimal)gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, gridViewOutrasDespesas.Columns["cValorUnitario"]);
                    cQuantidade = (decimal)gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, gridViewOutrasDespesas.Columns["cQuantidade"]);
                    cPercentualRedAcresc = (decimal)gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, gridViewOutrasDespesas.Columns["cPercentualRedAcresc"]);

                    cValorTotal = (cQuantidade * cValorUnitario) * cPercentualRedAcresc;
                    cValorTotal = Math.Round(cValorTotal, 2);

                    // Calcula o valor total da despesa
                    gridViewOutrasDespesas.SetRowCellValue(e.RowHandle, gridViewOutrasDespesas.Columns["cValorTotal"], cValorTotal);
                }
            }
            catch (Exception)
            {
                gridViewOutrasDespesas.SetRowCellValue(e.RowHandle, gridViewOutrasDespesas.Columns["cValorTotal"], 0);
            }

        }

        /// <summary>
        /// Leaving the lookup editor runs the same fill as closing its popup, so a code typed and
        /// then tabbed away from is also applied to the row. Passing null for the event args is
        /// harmless because the Closed handler never reads them.
        /// </summary>
        private void gluCodigoProcedimentoOutrasDespesas_Leave(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraEditors.GridLookUpEdit)
            {
                gluCodigoProcedimentoOutrasDespesas_Closed(sender, null);
            }
        }

        /// <summary>
        /// Fills the focused other-expenses row from the item selected in the lookup, then fills
        /// defaults on that row. The whole body runs inside ExecuteWithTryCatch.
        /// </summary>
        private void gluCodigoProcedimentoOutrasDespesas_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {

            ExecuteWithTryCatch(() =>
            {
                // Cast do sender
                var multipleEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;

                // Verificar se o obj é uma Grid
                if (multipleEdit != null)
                {
                    // Recupera o procediemnto selecionado
                    var selectedProcedimento = multipleEdit.GetSelectedDataRow() as TSW_PRC_Procedimentos_TUSS_TISS_3_02_00;

                    // Caso tenha selecionado algum código valido
                    if (selectedProcedimento != null)
                    {
                        // An item with its own sCodigoTipoDespesa uses it directly. Otherwise the
                        // expense type is derived from the table code.
                        if (string.IsNullOrEmpty(selectedProcedimento.sCodigoTipoDespesa))
                        {
                            // For table "18" the expense type is cleared, "19" sets the Materiais
                            // description and "20" sets the Medicamentos description. Any other
                            // table code leaves sTipoDespesa as it was.
                            switch (selectedProcedimento.sCodigoTabela)
                            {
                                case "18":
                                    gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sTipoDespesa", "");
                                    break;
                                case "19":
                                    gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sTipoDespesa", TipoDespesa_TISS_3_01_00.Materiais.ToDescription());
                                    break;
                                case "20":
                                    gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sTipoDespesa", TipoDespesa_TISS_3_01_00.Medicamentos.ToDescription());
                                    break;
                            }
                        }
                        else
                        {
                            gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sTipoDespesa", selectedProcedimento.sCodigoTipoDespesa);
                        }

                        // Preenche campos GERAPWEB
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sCodigoTabela", selectedProcedimento.sCodigoTabela);
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sDescricaoProcedimento", Utils.RI._RI.formata_descricao_procedimento(150, selectedProcedimento.sDescricaoProcedimento));
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sDescricaoProcedimento", Utils.RI._RI.formata_descricao_procedimento(150, selectedProcedimento.sDescricaoProcedimento));
                        // The lookup's nValor becomes the row's unit value. The table code and the
                        // description formatted by formata_descricao_procedimento are written to
                        // the same row just before it.
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "cValorUnitario", selectedProcedimento.nValor);
                    }
                }

                // Recupera o procediemnto selecionado
                var focusedOutrasDespesas = gridViewOutrasDespesas.GetFocusedRow() as GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00;

                // Verificar se o obj é uma Grid
                if (focusedOutrasDespesas != null)
                {
                    // These defaults run whenever a row is focused, even if no lookup item was
                    // selected. The checks read the row object as it was before these writes. A
                    // quantity of zero or below gets "1,0", an unset date (DateTime.MinValue) gets
                    // today formatted with Formatar.Data, and a factor of 0 gets "1".
                    if (focusedOutrasDespesas.cQuantidade <= 0) gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "cQuantidade", "1,0");
                    if (focusedOutrasDespesas.dDataRealizacao == DateTime.MinValue) gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "dDataRealizacao", DateTime.Now.ToString(Formatar.Data));
                    if (focusedOutrasDespesas.cPercentualRedAcresc == 0) gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "cPercentualRedAcresc", "1");
                }
            });

        }


        #endregion

        #region Eventos Grids
        /// <summary>
        /// Each change to the procedures list refreshes the currency manager, re-totals the
        /// procedures part of the guide, and then calls UpdateItensRelacionados, in that order.
        /// </summary>
        private void bsProcedimentosSPSADT_ListChanged(object sender, ListChangedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                bsProcedimentosSPSADT.CurrencyManager.Refresh();
                TotalizarGuia(TipoTotalizacao.Totalizar_Procedimentos);
                UpdateItensRelacionados();
            });
        }

        /// <summary>
        /// Mirrors the procedures handler for other expenses, but re-totals only that part and does
        /// not call UpdateItensRelacionados.
        /// </summary>
        private void bsOutrasDespesasSPSADT_ListChanged(object sender, ListChangedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                bsOutrasDespesasSPSADT.CurrencyManager.Refresh();
                TotalizarGuia(TipoTotalizacao.Totalizar_Outras_Despesas);
            });
        }
        #endregion

        #region Eventos Procedimentos Equipe
        /// <summary>
        /// Limits the length of the document-number editor in the team grid. The limit is 11 when
        /// the focused team row's sTipoDocumento, trimmed and upper-cased, equals "CPF", and 14
        /// otherwise, including an empty type.
        /// </summary>
        private void gridViewProcedimentosEquipe_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                // The type is taken from the focused row, not from the row whose cell editor is
                // being chosen. A focused row of another type, or none, gives an empty string.
                string value = View.GetFocusedRow() is GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 ? (View.GetFocusedRow() as GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00).sTipoDocumento : string.Empty;

                var isCPF = !string.IsNullOrEmpty(value) && value.Trim().ToUpper() == "CPF";
                // Only the sNumeroDocumento column is changed. If the repository item is not a
                // RepositoryItemTextEdit, the cast yields null and the resulting exception is
                // swallowed by the empty catch, so MaxLength stays unchanged.
                if (e.Column.FieldName.Equals("sNumeroDocumento"))
                {
                    (e.RepositoryItem as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit).MaxLength = isCPF ? 11 : 14;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #endregion

        #region Métodos Auxiliares
        #region Métodos Procedimentos Equipe
        /// <summary>
        /// Sets every negative iControleGSPE in bsProcedimento_Equipe to 0 and keeps all others.
        /// For example, -3 becomes 0 and 7 stays 7. An item of another type makes the as-cast yield
        /// null and throw, which ends the loop inside ExecuteWithTryCatch.
        /// </summary>
        private void ResetarIDsProcedimentoEquipe()
        {
            ExecuteWithTryCatch(() =>
            {
                foreach (var item in bsProcedimento_Equipe)
                {
                    if ((item as GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00).iControleGSPE < 0)
                    {
                        (item as GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00).iControleGSPE = 0;
                    }
                }
            });
        }
        #endregion

        #region Métodos Carregar Dados Guia
        /// <summary>
        /// Carrega os dados da Guia.
        /// </summary>
        private void CarregaGuia(GUIA_GSD_GuiaSADT_TISS_3_02_00 _GuiaSPSADT)
        {
            // Atribui o BindingSource com os valores do model da eornta
            GUIA_GSD_GuiaSADT_TISS_3_02_00 model = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>()
                                                                .FindWithRelationship(t => t.iControleGSD == _GuiaSPSADT.iControleGSD,
                                                                                      tmp => tmp.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00,
                                                                                      od => od.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00);

            // The header is bound first. Child lists are bound only when non-empty, so an empty
            // collection leaves the previous DataSource of that BindingSource in place.
            // Mono's CurrencyManager reads its old position when the list is replaced: the guia saved after Incluir is
            // the list's second row, and the reloaded list has one (the first row first).
            bsGuiaSPSADT.Position = 0;
            bsGuiaSPSADT.DataSource = model;

            // Verifica se a lista de procedimentos são  diferente de null e maior que 0
            if (model.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 != null && model.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Count > 0)
            {
                // The procedures are copied into a List so each one can be given its team
                // collection before the list is bound.
                List<GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00> lstProcedimentos = model.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.ToList();

                foreach (GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 procedimento in lstProcedimentos)
                {
                    // Each procedure gets its own team query, filtered on this local copy of its
                    // iControleGSPC, so a guide with five procedures runs five extra queries.
                    int ID = procedimento.iControleGSPC;
                    // The cast assumes that List returns an object implementing ICollection.
                    // Otherwise an InvalidCastException leaves CarregaGuia, which has no catch of
                    // its own.
                    procedimento.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 = (ICollection<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00>)BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00>().List(t => t.iControleGSPC == ID);
                }

                // Atribui o BindingSource com o valor do model da eornta
                bsProcedimentosSPSADT.DataSource = lstProcedimentos;
            }

            // Verifca se a lista de outras despesas são  diferente de null e maior que 0
            if (model.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00 != null && model.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00.Count > 0)
            {
                // Atribui o BindingSource com o valor do model da eornta
                bsOutrasDespesasSPSADT.DataSource = model.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00;
            }

            // Verifica se pode incluir nova linha em procedimentos
            if (!bsProcedimentosSPSADT.AllowNew)
            {
                // AllowNew is forced on after binding, so the procedures grid accepts new rows
                // whether or not a list was bound above.
                bsProcedimentosSPSADT.AllowNew = true;
            }

            // Verifica se pode incluir nova linha em outras despesas
            if (!bsOutrasDespesasSPSADT.AllowNew) 
            {
                // Does the same for other expenses, including when the guide had none and the
                // earlier DataSource is still bound.
                bsOutrasDespesasSPSADT.AllowNew = true;

            }
        }
        #endregion

        #region Métodos Carregar Dados ComboBox, GridLookUp e Check
        /// <summary>
        /// Assigns a data source to each lookup and combo used on the form. An exception in any
        /// call skips every assignment after it, so the later lookups keep whatever source they
        /// already had.
        /// </summary>
        private void LoadDMsAsync()
        {
            ExecuteWithTryCatch(() =>
            {
                // Most domains come from GetDominioTISSClass, keyed by the domain type passed as
                // its generic argument.
                DM_AtendimentoRN.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.SimNao>();
                DM_CaraterAtendimento.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.CaraterAtendimento>();
                DM_CBOS.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.Cbos>();
                DM_ConselhoProfissional.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.ConselhoProfissional>();
                DM_IndicacaoAcidente.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.IndicadorAcidente>();
                DM_MotivoEncerramento.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.MotivoSaidaObito>();
                DM_OutrasDespesas.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.OutrasDespesas>();
                // Procedures and expenses come from _Globais lists rather than from a domain
                // class.
                DM_Procedimentos.DataSource = Utils.RI._Globais.GetProcedimentosCompleta();
                DM_TecnicaUtilizada.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.TecnicaUtilizada>();
                DM_TipoAtendimento.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.TipoAtendimento>();
                DM_TipoConsulta.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.TipoConsulta>();
                DM_ViaAcesso.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.ViaAcesso>();
                DM_GrauPart.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.GrauPart>();

                TSW_Despesas.DataSource = APCONTA_.Utils.RI._Globais.GetDespesasQuaseCompleta();

                // Professionals come from GetListaProfissionaisConvertidosTISS, not from a domain
                // type.
                TSW_Profissionais.DataSource = Utils.RI._RI.GetListaProfissionaisConvertidosTISS();
                DM_UnidadeMedida.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.UnidadeMedida>();

                DM_UF.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.UF>();

                // The care-regime, occupational-health and special-coverage lists are built inline
                // from fixed code and description pairs, then passed through
                // ConvertToDominioTISSClassBy.
                dm_regimeAtendimento.DataSource = Utils.RI._RI.ConvertToDominioTISSClassBy(new List<object>()
                {
                    new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio() { Codigo = "01", Descricao = "Ambulatorial" },
                    new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio() { Codigo = "02", Descricao = "Domiciliar" },
                    new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio() { Codigo = "03", Descricao = "Internação" },
                    new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio() { Codigo = "04", Descricao = "Pronto Socorro" },
                    new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio() { Codigo = "05", Descricao = "Telessaúde" }
                });

                dm_saudeOcupacional.DataSource = Utils.RI._RI.ConvertToDominioTISSClassBy(new List<object>()
                {
                    new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio() { Codigo = "01", Descricao = "Admissional" },
                    new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio() { Codigo = "02", Descricao = "Demissional" },
                    new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio() { Codigo = "03", Descricao = "Periódico" },
                    new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio() { Codigo = "04", Descricao = "Retorno ao trabalho" },
                    new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio() { Codigo = "05", Descricao = "Mudança de função" },
                    new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio() { Codigo = "06", Descricao = "Promoção à saúde" }
                });

                DM_CobEspecial.DataSource = Utils.RI._RI.ConvertToDominioTISSClassBy(new List<object>()
                {
                    new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio() { Codigo = "01", Descricao = "Gestante" },
                    new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio() { Codigo = "02", Descricao = "Pré - operatório" },
                    new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio() { Codigo = "03", Descricao = "Pós - operatório" }
                });
            });
        }
        #endregion

        #region Métodos Validação e Layout
        /// <summary>
        /// Método para validar todos os grids e fazer testes extras antes de commitar os dados.
        /// </summary>
        private bool ValidateAllGrids()
        {
            // Checks run in a fixed order and stop at the first failure. Each failure shows a
            // warning and switches to the tab holding the faulty grid before returning false.
            bool validation = true;

            // Verifica se tem algum procedimento cadastrado
            if (bsProcedimentosSPSADT.Count == 0 && bsOutrasDespesasSPSADT.Count == 0)
            {
                // This check fails only when both lists are empty, so a guide with zero procedures
                // and one other expense passes it.
                DevExpress.XtraEditors.XtraMessageBox.Show("A Guia SP/SADT não pode ser gravada sem nenhum procedimento cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TabDetailsSADT.SelectedTabPageIndex = 0;
                validation = false;
            }
            else if (!gridViewProcedimentos.UpdateCurrentRow())
            {
                // UpdateCurrentRow posts pending edits on the focused row and returns false when
                // the row's validation rejects them. If this grid fails, the later grids are not
                // posted.
                DevExpress.XtraEditors.XtraMessageBox.Show("Existem procedimentos inválidos, favor corrigir todos os procedimentos antes de gravar a guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TabDetailsSADT.SelectedTabPageIndex = 0;
                validation = false;
            }
            else if (!gridViewOutrasDespesas.UpdateCurrentRow())
            {
                // Other expenses live on tab 1, so a failure here switches there instead of to tab
                // 0.
                DevExpress.XtraEditors.XtraMessageBox.Show("Existem Outras Despesas com valores inválidos, favor corrigir antes de gravar a guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TabDetailsSADT.SelectedTabPageIndex = 1;
                validation = false;
            }
            else if (!gridViewProcedimentosEquipe.UpdateCurrentRow())
            {
                // Team rows are shown on tab 0 with the procedures, so that tab is selected.
                DevExpress.XtraEditors.XtraMessageBox.Show("Existem Equipes de Procedimentos de com valores inválidos, favor corrigir antes de gravar a guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TabDetailsSADT.SelectedTabPageIndex = 0;
                validation = false;
            }


            if (validation)
            {
                // ValidarTotalizacao runs only after every grid has posted its current row, so the
                // totals it checks include those edits.
                validation = ValidarTotalizacao();
            }

            return validation;
        }



        /// <summary>
        /// Método para definir os Defaults da Aba de Procedimentos
        /// </summary>
        private void SetDefaultsTabPages()
        {
            // Returns both tab controls to their first page, which shows the procedures and the
            // first page of the team tabs.
            xtbProcedimentos_Equipe.SelectedTabPageIndex = 0;
            TabDetailsSADT.SelectedTabPageIndex = 0;
        }

        #endregion

        #endregion
    }
}
