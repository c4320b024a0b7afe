/*
 * Drives the editing form for a hospitalization summary guia, built on the shared master
 * maintenance form. On load it sets tab defaults, seeds initial values for a new guia and
 * subscribes a refresh handler. That handler empties the child binding sources (procedures, team,
 * other expenses, deaths, births) and reloads them from the current guia. Save, edit and delete
 * are blocked when the business process reports an associated medical account or lot number.
 * Lookup editors and the card number field fill related grid cells and text boxes from the
 * selected record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Business.Objetos;
using Dominio;
using Dominio.Models;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaResumoInternacaoForm_TISS_3_01_00 : MasterFormManterEntity
    {
        /// <summary>
        /// IsNewGuia is cleared right after the initial values are seeded, so later refreshes of
        /// the same form do not overwrite what the user entered.
        /// </summary>
        private void GuiaResumoInternacaoForm_TISS_2_02_03_Load(object sender, EventArgs e)
        {
            this.ExecuteWithTryCatch(() =>
            {
                SetDefaultsTabPages();

                if (this.IsNewGuia)
                {
                    this.SetaValoresIniciais();
                    this.IsNewGuia = false;
                }

                this.RefreshBindingSourcesEvent += (objeto, ev) =>
                {
                    // Child lists are cleared before loading, so a new guia (ev.IsNew) or an empty
                    // current record leaves the grids empty instead of showing the previous guia's
                    // rows.
                    this.bsGuiaResumoInternacao_Procedimentos.Clear();
                    this.bsGuiaResumoInternacao_OutrasDespesas.Clear();
                    this.bsGuiaResumoInternacao_Obitos.Clear();
                    this.bsGuiaResumoInternacao_Nascimento.Clear();
                    this.bsGuiaResumoInternacao_Procedimentos_Equipe.Clear();

                    if (this.bsGuiaResumoInternacao.Current != null && !ev.IsNew)
                    {
                        this.CarregaGuia(bsGuiaResumoInternacao.Current as GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00);
                    }

                    // Refreshing each currency manager makes the bound grids redraw with the lists
                    // that CarregaGuia filled.
                    this.bsGuiaResumoInternacao_Procedimentos_Equipe.CurrencyManager.Refresh();
                    this.bsGuiaResumoInternacao_Procedimentos.CurrencyManager.Refresh();
                    this.bsGuiaResumoInternacao_OutrasDespesas.CurrencyManager.Refresh();
                    this.bsGuiaResumoInternacao_Obitos.CurrencyManager.Refresh();
                    this.bsGuiaResumoInternacao_Nascimento.CurrencyManager.Refresh();
                };

                // Versões anteriores à 3.04.00 não utilizam o sequencial do item nem o item relacionado.
                if (_Globais.iVersaoTISS < 30400)
                {
                    // With no sequence column to order by, procedure rows are shown sorted by
                    // procedure code.
                    this.gridViewProcedimentos.Columns["sCodigoProcedimento"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                    this.gridViewProcedimentos.Columns.Remove(this.colSequencialItem);
                    this.gridViewOutrasDespesas.Columns.Remove(this.colItemRelacionado);
                }
            });
        }

        /// <summary>
        /// Verifique se a guia está associada a uma conta. Se estiver notificar o usuário e não realizar a transação.
        /// </summary>
        public override void btnGravar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Current is cast to the 3.02.00 guia type and its iControleGRI is checked for a
            // linked account. GravarGuia runs only when no account is linked.
            this.ExecuteWithTryCatch(() =>
            {
                // Verifico se a guia está com conta associada.
                GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 guiaResumoInternacao = bsGuiaResumoInternacao.Current as GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00;

                if (BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().GuiaTemContaAssociada(guiaResumoInternacao.iControleGRI))
                {
                    // Mensagem informando ao usuário que a guia está associado a uma conta.
                    XtraMessageBox.Show("Essa guia está associada a uma conta médica, não é possível gravar alterações.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Se guia não estiver associado a conta, gravar normalmente.
                    GravarGuia(sender, e);
                }
            });
        }

        public override void btnIncluirMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExecuteWithTryCatch(() =>
            {
                // The base handler creates the new master record first, so SetaValoresIniciais
                // seeds defaults on that new record rather than on the one that was current
                // before.
                base.btnIncluirMaster_ItemClick(sender, e);
                this.SetaValoresIniciais();
            });
        }

        public override void btnCancelarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only adds the shared exception handling around the base cancel behavior.
            this.ExecuteWithTryCatch(() =>
            {
                base.btnCancelarMaster_ItemClick(sender, e);
            });
        }

        /// <summary>
        /// Verifique se existe lote associado a guia. Caso haja, notifique o usuário e não realize a exclusão.
        /// </summary>
        public override void btnExcluirMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            // HasNumLote returns the lot number or null. Any non-null value, including zero,
            // blocks the deletion and shows that number to the user.
            this.ExecuteWithTryCatch(() =>
            {
                // Recupera o número de lote que está associado a guia.
                int? nLote = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().HasNumLote((bsGuiaResumoInternacao.Current as GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00).iControleGRI);

                // Verifica se há um lote associado.
                if (nLote != null)
                {
                    // Mensagem informando ao usuário que a guia está associada a um lote.
                    XtraMessageBox.Show("A guia está associada ao lote número " + nLote + ", e por isso não pode ser excluída.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Se não há um lote associado então realizo a exclusão da guia.
                    base.btnExcluirMaster_ItemClick(sender, e);
                }
            });
        }

        /// <summary>
        /// Verifique se existe lote associado a guia. Caso haja, notifique o usuário e não realize a alteração.
        /// </summary>
        public override void btnAlterarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same lot rule as deletion: a non-null lot number keeps the base alteration handler
            // from running.
            this.ExecuteWithTryCatch(() =>
            {
                // Recupera o número de lote que está associado a guia.
                int? nLote = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().HasNumLote((bsGuiaResumoInternacao.Current as GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00).iControleGRI);

                // Verifica se há um lote associado.
                if (nLote != null)
                {
                    // Mensagem informando ao usuário que a guia está associada a um lote.
                    XtraMessageBox.Show("A guia está associada ao lote número " + nLote + ", e por isso não pode ser alterada.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Se não há um lote associado então realizo a alteração da guia.
                    base.btnAlterarMaster_ItemClick(sender, e);
                }
            });
        }

        public override void btnPesquisarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The base search receives the result of BuscarNomeGuia in the sender position, not
            // the clicked button.
            base.btnPesquisarMaster_ItemClick(BuscarNomeGuia(), e);
        }

        private void bteNumCarteiraBeneficiario_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.ExecuteWithTryCatch(() =>
            {
                // The lookup runs only for non-empty card text. A missing beneficiary, or an empty
                // name or CNS, leaves the corresponding text box as the user typed it.
                var carteira = this.bteNumCarteiraBeneficiario.Text;
                if (!string.IsNullOrEmpty(carteira))
                {
                    var beneficiario = BuscarBeneficiario(carteira);
                    if (beneficiario != null)
                    {
                        if (!string.IsNullOrEmpty(beneficiario.sNomeBeneficiario))
                            this.txtNomeBeneficiario.Text = beneficiario.sNomeBeneficiario;

                        if (!string.IsNullOrEmpty(beneficiario.sNumeroCNS))
                            this.txtNumeroCNS.Text = beneficiario.sNumeroCNS;
                    }
                }
            });
        }

        private void bteNumCarteiraBeneficiario_Leave(object sender, EventArgs e)
        {
            this.ExecuteWithTryCatch(() =>
            {
                // Leaving the field repeats the button lookup. The handler reads the editor text
                // directly, so the null sender and arguments are never used.
                bteNumCarteiraBeneficiario_ButtonClick(null,null);
            });
        }

        private void gluCodDiagnosticoObito_Closed(object sender, ClosedEventArgs e)
        {
            this.ExecuteWithTryCatch(() =>
            {
                // GetSelectedDataRow yields the chosen diagnosis row. If the popup closes without
                // a selection, the cast gives null and the focused death row is left unchanged.
                var cid = (sender as GridLookUpEdit)?.GetSelectedDataRow() as TSW_DGT_Diagnostico;
                if (cid != null)
                {
                    this.gridViewDeclaracaoObito.SetRowCellValue(this.gridViewDeclaracaoObito.FocusedRowHandle, "sTabelasDiagnostico", cid.sCodigoTabelasDiagnostico);
                    this.gridViewDeclaracaoObito.SetRowCellValue(this.gridViewDeclaracaoObito.FocusedRowHandle, "mDescricaoDiagnostico", cid.sDescricaoDiagnostico);
                }
            });
        }

        private void gluCIDPrincipal_Closed(object sender, ClosedEventArgs e)
        {
        }

        private void lueCID_OP1_Closed(object sender, ClosedEventArgs e)
        {
        }

        private void lueCID_OP2_Closed(object sender, ClosedEventArgs e)
        {
        }

        private void lueCID_OP3_Closed(object sender, ClosedEventArgs e)
        {
        }

        private void gluCodProcedimento_Closed(object sender, ClosedEventArgs e)
        {
            this.ExecuteWithTryCatch(() =>
            {
                // Despite the variable name, this holds the selected procedure row from the TUSS
                // procedure table.
                var cid = (sender as GridLookUpEdit)?.GetSelectedDataRow() as TSW_PRC_Procedimentos_TUSS_TISS_3_02_00;

                if (cid != null)
                {
                    // nValor is text. The dot is replaced by a comma before it goes to
                    // cValorUnitario, so "12.50" becomes "12,50", and a null value writes "0".
                    var value = "0";

                    if (cid.nValor != null)
                        value = cid.nValor.Replace(".", ",");

                    this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "sCodigoTabela", cid.sCodigoTabela);
                    this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "sDescricaoProcedimento", cid.sDescricaoProcedimento);
                    this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "cValorUnitario", value);
                }
                // The defaults below are applied to the focused procedure row whether or not a
                // procedure was selected in the popup.
                GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 guiaResumoInternacaoProcedimento = gridViewProcedimentos.GetFocusedRow() as GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00;

                if (guiaResumoInternacaoProcedimento != null)
                {
                    // DateTime.MinValue marks an unset date, which becomes today's date formatted
                    // with Formatar.Data. A quantity of zero or less becomes 1, and a zero
                    // reduction/increase percentage becomes 1.
                    if (guiaResumoInternacaoProcedimento.dDataProcedimento == DateTime.MinValue)
                    {
                        this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "dDataProcedimento", DateTime.Now.ToString(Formatar.Data));
                    }

                    if (guiaResumoInternacaoProcedimento.cQuantidade <= 0)
                    {
                        this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "cQuantidade", string.Format("1"));
                    }

                    if (guiaResumoInternacaoProcedimento.cPercentualRedAcresc == 0)
                    {
                        this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "cPercentualRedAcresc", string.Format("1"));
                    }

                    // Sequencia do Item de Procedimento
                    var lProcedimentos = bsGuiaResumoInternacao_Procedimentos.List as IList<GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00>;

                    // Only rows whose iSequencialItem is null or 0 get a number. The number starts
                    // at 1 when the list is empty or is not a typed procedure list.
                    int iSequencialItem = 1;
                    if (guiaResumoInternacaoProcedimento.iSequencialItem == 0 || guiaResumoInternacaoProcedimento.iSequencialItem == null)
                    {
                        // passou alternates between calls for unsequenced rows. One call numbers
                        // the row and sets the flag; the next call skips numbering and clears it.
                        if (!passou)
                        {
                            if (lProcedimentos != null && lProcedimentos.Count > 0)
                            {
                                // Rows without a sequence count as 0. For existing sequences 1, 2
                                // and null, the next number is max(1, 2, 0) + 1 = 3. If more than
                                // one row already holds 3, the number moves once, to 4.
                                iSequencialItem = lProcedimentos.Select(a => a.iSequencialItem ?? 0).ToList().Max() + 1;

                                if (lProcedimentos.Count(a => a.iSequencialItem == iSequencialItem) > 1)
                                    iSequencialItem = iSequencialItem + 1;
                            }

                            // The value is written through the grid rather than the object, so the
                            // view's editing and change notification handle the new cell value
                            // like a user edit.
                            this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "iSequencialItem", iSequencialItem);
                            passou = true;
                        }
                        else
                            passou = false;
                    }
                }
            });
        }
    }
}
