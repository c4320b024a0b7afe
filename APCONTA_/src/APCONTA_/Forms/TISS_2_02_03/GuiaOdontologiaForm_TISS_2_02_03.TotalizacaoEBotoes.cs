/*
 * Backs the dental guide edit form's totals, guide loading, lookup loading and toolbar buttons.
 * TotalizarGuia rebuilds either the procedure totals or the other-expense totals from the grid
 * binding sources, keeps the remaining totals from the text boxes, and writes every total back to
 * the screen. CarregaGuia reloads a guide with its procedures and expenses and binds them to
 * bsGuiaOdontologia, bsProcedimentos and bsOutrasDespesas. Saving reads those same binding sources
 * back into the guide before the base class stores it. Edit and delete are refused while the guide
 * is attached to a lot.
 */
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS;
using DevExpress.XtraEditors;
using Dominio.Models;
using APCONTA_.Utils;
using APCONTA_.Utils.Enuns;
using APCONTA_.Utils.RI;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

// ReSharper disable once CheckNamespace
namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaOdontologiaForm_TISS_2_02_03 : Forms.MasterFormManterEntity
    {
        #region TOTALIZAR GUIA

        /// <summary>
        /// Recalculates only the group picked by _TipoTotalizacao; the other group's values come
        /// from the text boxes, and the derived sums are always rebuilt. A value outside the two
        /// cases leaves every entered total as read and only recomputes the sums.
        /// </summary>
        private void TotalizarGuia(APCONTA_.Utils.Enuns.TipoTotalizacao _TipoTotalizacao)
        {
            ExecuteWithTryCatch(() =>
            {
                //procedimentos
                var cValorTotalProcedimentos = !string.IsNullOrEmpty(cValorTotalProcedimentosTextEdit.Text) ? Convert.ToDouble(cValorTotalProcedimentosTextEdit.Text) : 0;

                //despesas
                var cValorTotal_Gases = !string.IsNullOrEmpty(cValorTotal_GasesTextEdit.Text) ? Convert.ToDouble(cValorTotal_GasesTextEdit.Text) : 0;
                // The five expense totals read here are the inputs to the other-expenses sum.
                var cValorTotal_Medicamentos = !string.IsNullOrEmpty(cValorTotal_MedicamentosTextEdit.Text) ? Convert.ToDouble(cValorTotal_MedicamentosTextEdit.Text) : 0;
                var cValorTotal_Materiais = !string.IsNullOrEmpty(cValorTotal_MateriaisTextEdit.Text) ? Convert.ToDouble(cValorTotal_MateriaisTextEdit.Text) : 0;
                var cValorTotal_Taxas = !string.IsNullOrEmpty(cValorTotal_TaxasTextEdit.Text) ? Convert.ToDouble(cValorTotal_TaxasTextEdit.Text) : 0;
                var cValorTotal_Diarias = !string.IsNullOrEmpty(cValorTotal_DiariasTextEdit.Text) ? Convert.ToDouble(cValorTotal_DiariasTextEdit.Text) : 0;
                var cValorTotal_OutrasDespesas = cValorTotal_Gases + cValorTotal_Medicamentos + cValorTotal_Materiais + cValorTotal_Taxas + cValorTotal_Diarias;

                //outros
                var cTotalFranquiaCopart = !string.IsNullOrEmpty(cTotalFranquiaCopartTextEdit.Text) ? Convert.ToDouble(cTotalFranquiaCopartTextEdit.Text) : 0;
                // These opening sums are rebuilt after the switch, because the switch may have
                // changed their inputs.
                var cValorTotalGeral = cValorTotalProcedimentos + cValorTotal_OutrasDespesas;
                var cQuantidadeUS = !string.IsNullOrEmpty(cQuantidadeTotalUSTextEdit.Text) ? Convert.ToDouble(cQuantidadeTotalUSTextEdit.Text) : 0;

                // Only one group is reset and summed per call, so a procedure refresh does not
                // touch the expense values, and an expense refresh does not touch the procedure
                // values.
                switch (_TipoTotalizacao)
                {
                    // Resets US quantity, franchise/co-payment and procedure value to 0, then sums
                    // them over every procedure row.
                    case TipoTotalizacao.Totalizar_Procedimentos:
                        const double initialValue = 0;
                        cQuantidadeUS = initialValue;
                        cTotalFranquiaCopart = initialValue;
                        cValorTotalProcedimentos = initialValue;

                        // With no rows the three totals stay 0, so deleting the last procedure
                        // clears them.
                        if (bsProcedimentos.Count > 0)
                        {
                            foreach (GUIA_GOPC_GuiaOdontologia_Procedimentos _procedimento in bsProcedimentos)
                            {
                                // A null field adds 0. For example, rows with cValor 100, 50 and
                                // null give a procedure total of 150.
                                cQuantidadeUS = cQuantidadeUS + (_procedimento.cQuantidadeUS != null ? (double)_procedimento.cQuantidadeUS : 0);
                                cTotalFranquiaCopart = cTotalFranquiaCopart + (_procedimento.cFranquiaCopart != null ? (double)_procedimento.cFranquiaCopart : 0);
                                cValorTotalProcedimentos = cValorTotalProcedimentos + (_procedimento.cValor != null ? (double)_procedimento.cValor : 0);
                            }
                        }

                        break;
                    // Resets the five expense totals to 0 and then spreads each expense row into
                    // one of them by its type.
                    case TipoTotalizacao.Totalizar_Outras_Despesas:
                        const double valorInicial = 0;
                        cValorTotal_Taxas = valorInicial;
                        cValorTotal_Diarias = valorInicial;
                        cValorTotal_Materiais = valorInicial;
                        cValorTotal_Medicamentos = valorInicial;
                        cValorTotal_Gases = valorInicial;

                        // With no rows every expense total stays 0.
                        if (bsOutrasDespesas.Count > 0)
                        {
                            foreach (object _despesa in bsOutrasDespesas)
                            {
                                // Rows are read as GUIA_GOOD_GuiaOdontologia_OutrasDespesas, the
                                // type CarregaGuia puts in this list.
                                var _guiaDespesa = _despesa as GUIA_GOOD_GuiaOdontologia_OutrasDespesas;

                                // A row whose type is still null adds to no total.
                                if (_guiaDespesa.sTipoDespesa != null)
                                {
                                    // sTipoDespesa must hold the name of a TipoDespesa member;
                                    // Enum.Parse throws for a string that names none. Members not
                                    // listed below add to no total.
                                    switch ((TipoDespesa)Enum.Parse(typeof(TipoDespesa), _guiaDespesa.sTipoDespesa))
                                    {
                                        case TipoDespesa.Gases_Medicinais:
                                            cValorTotal_Gases = cValorTotal_Gases + (_guiaDespesa.cValorTotal != null ? (double)_guiaDespesa.cValorTotal : 0);
                                            break;
                                        case TipoDespesa.Medicamentos:
                                            cValorTotal_Medicamentos = cValorTotal_Medicamentos + (_guiaDespesa.cValorTotal != null ? (double)_guiaDespesa.cValorTotal : 0);
                                            break;
                                        case TipoDespesa.Materiais:
                                            cValorTotal_Materiais = cValorTotal_Materiais + (_guiaDespesa.cValorTotal != null ? (double)_guiaDespesa.cValorTotal : 0);
                                            break;
                                        case TipoDespesa.Diarias:
                                            cValorTotal_Diarias = cValorTotal_Diarias + (_guiaDespesa.cValorTotal != null ? (double)_guiaDespesa.cValorTotal : 0);
                                            break;
                                        case TipoDespesa.Taxas_Diversas:
                                            cValorTotal_Taxas = cValorTotal_Taxas + (_guiaDespesa.cValorTotal != null ? (double)_guiaDespesa.cValorTotal : 0);
                                            break;
                                        // Aluguel rows add to the Taxas total, the same as
                                        // Taxas_Diversas. For example, Gases 10, Aluguel 5 and
                                        // Taxas_Diversas 3 give Gases 10 and Taxas 8.
                                        case TipoDespesa.Aluguel:
                                            cValorTotal_Taxas = cValorTotal_Taxas + (_guiaDespesa.cValorTotal != null ? (double)_guiaDespesa.cValorTotal : 0);
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                }

                //atualizando o valor de despesas
                cValorTotal_OutrasDespesas = cValorTotal_Gases + cValorTotal_Medicamentos + cValorTotal_Materiais + cValorTotal_Taxas + cValorTotal_Diarias;
                // Continuing the example with a procedure total of 150, the other expenses come to
                // 18 and the grand total to 168.
                cValorTotalGeral = cValorTotalProcedimentos + cValorTotal_OutrasDespesas;

                //exibindo resultados
                cTotalFranquiaCopartTextEdit.Text = cTotalFranquiaCopart.ToString();
                // Values are written back with double.ToString, so the boxes show the
                // current-culture format of the computed numbers.
                cQuantidadeTotalUSTextEdit.Text = cQuantidadeUS.ToString();
                cValorTotalProcedimentosTextEdit.Text = cValorTotalProcedimentos.ToString();

                // Each group's total is written back even when it was only read, so the boxes also
                // end up holding normalized text.
                cValorTotal_GasesTextEdit.Text = cValorTotal_Gases.ToString();
                cValorTotal_MedicamentosTextEdit.Text = cValorTotal_Medicamentos.ToString();
                cValorTotal_MateriaisTextEdit.Text = cValorTotal_Materiais.ToString();
                cValorTotal_TaxasTextEdit.Text = cValorTotal_Taxas.ToString();
                cValorTotal_DiariasTextEdit.Text = cValorTotal_Diarias.ToString();
                cValorTotal_GeralTextEdit.Text = cValorTotalGeral.ToString();

                cValorTotal_OutrasDespesasTextEdit.Text = cValorTotal_OutrasDespesas.ToString();
            });
        }

        #endregion TOTALIZAR GUIA

        #region CARREGAR GUIA

        /// <summary>
        /// Loads the guide again by its iControleGO, together with its procedure and expense
        /// collections, so the grids show stored data rather than the passed-in instance.
        /// </summary>
        private void CarregaGuia(GUIA_GO_GuiaOdontologia _GuiaOdontologia)
        {
            GUIA_GO_GuiaOdontologia _guiaOdontologia = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaOdontologia_TISS_2_02_03>().FindWithRelationship(x => x.iControleGO == _GuiaOdontologia.iControleGO,
                x => x.GUIA_GOPC_GuiaOdontologia_Procedimentos, 
                x => x.GUIA_GOOD_GuiaOdontologia_OutrasDespesas);

            // If no guide is found, the binding sources keep what they held, but AllowNew is still
            // switched on below.
            if (_guiaOdontologia != null)
            {
                // Mono's CurrencyManager reads its old position when the list is replaced: the guia saved after Incluir is
                // the list's second row, and the reloaded list has one (the first row first).
                bsGuiaOdontologia.Position = 0;
                // Binding the single entity makes it the only item, and the form's fields then
                // follow it.
                bsGuiaOdontologia.DataSource = _guiaOdontologia;

                // A guide with no rows gives the grids a new empty list.
                if (_guiaOdontologia.GUIA_GOPC_GuiaOdontologia_Procedimentos != null && _guiaOdontologia.GUIA_GOPC_GuiaOdontologia_Procedimentos.Count > 0)
                {
                    // ToList binds a separate list, so grid inserts and deletes change that list.
                    // btnGravar_ItemClick later reads it back through bsProcedimentos.List.
                    bsProcedimentos.DataSource = _guiaOdontologia.GUIA_GOPC_GuiaOdontologia_Procedimentos.ToList();
                }
                else
                {
                    // A typed empty list keeps the grid able to add rows of the right type.
                    bsProcedimentos.DataSource = new System.Collections.Generic.List<GUIA_GOPC_GuiaOdontologia_Procedimentos>();
                }

                if (_guiaOdontologia.GUIA_GOOD_GuiaOdontologia_OutrasDespesas != null && _guiaOdontologia.GUIA_GOOD_GuiaOdontologia_OutrasDespesas.Count > 0)
                {
                    // The expense grid works the same way: btnGravar_ItemClick reads this list
                    // back through bsOutrasDespesas.List.
                    bsOutrasDespesas.DataSource = _guiaOdontologia.GUIA_GOOD_GuiaOdontologia_OutrasDespesas.ToList();
                }
                else
                {
                    bsOutrasDespesas.DataSource = new System.Collections.Generic.List<GUIA_GOOD_GuiaOdontologia_OutrasDespesas>();
                }
            }
            
            // Turns on new-row entry in both grids after every load, whether or not a guide was
            // found.
            if (!bsProcedimentos.AllowNew)
            {
                bsProcedimentos.AllowNew = true;
            }

            if (!bsOutrasDespesas.AllowNew)
            {
                bsOutrasDespesas.AllowNew = true;
            }
        }

        #endregion CARREGAR GUIA

        #region DEFAULT TAB PAGES

        /// <summary>
        /// Returns the form to its first tab; it is called after saving and after cancelling.
        /// </summary>
        private void SetDefaultsTabPages()
        {
            //seta a aba para "Principal"
            tabPrincipal.SelectedTabPageIndex = 0;
        }

        #endregion DEFAULT TAB PAGES

        #region CARREGAR DM'S

        /// <summary>
        /// Fills the lookup data sources used by the form and its grids with the business-layer
        /// lists.
        /// </summary>
        private void LoadDMsAsync()
        {
            ExecuteWithTryCatch(() =>
            {
                // The tooth, region and face lists are not filtered.
                DM_Dentes.DataSource = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPDentes>().List();
                DM_RegioesDente.DataSource = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPRegioesDentes>().List();
                DM_Faces.DataSource = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPFacesDoDente>().List();
                //dm's do prestador
                TSW_Procedimentos.DataSource = Business.BusinessProcess.BPMasterManter.Using<BPProcedimentos>().List(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT);
                TSW_OutrasDespesas.DataSource = Business.BusinessProcess.BPMasterManter.Using<BP_TSW_Despesas>().List(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT && t.sVersaoTISS == _Globais._sVersaoTISS);
                DM_TipoAtendimento.DataSource = Business.BusinessProcess.BPMasterManter.Using<BPTipoAtendimentoOdonto>().List();
                DM_CBOS.DataSource = Business.BusinessProcess.BPMasterManter.Using<BPCBOS>().List();
                //profissionais executantes
                bsProfissionais.DataSource = _RI.GetListaProfissionaisConvertidosTISS().Where(x => x.sSiglaCodConselho.Equals("CRO")).ToList();
                DM_TSW_TipoDespesa.DataSource = Business.BusinessProcess.BPMasterManter.Using<BPTipoDespesa>().List();
            });
        }
        #endregion CARREGAR DM'S

        #region BOTÕES

        #region BTN PESQUISAR

        /// <summary>
        /// Passes the result of BuscarNomeGuia to the base search in place of the original sender.
        /// </summary>
        public override void btnPesquisarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.btnPesquisarMaster_ItemClick(BuscarNomeGuia(), e);
        }

        #endregion BTN PESQUISAR

        #region BTN GRAVAR

        /// <summary>
        /// Saving has to pass both the form validator and ValidateAllGrids. Only a failed form
        /// validation shows a message here.
        /// </summary>
        public override void btnGravar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (vpGuiaOdontologia.Validate())
                {
                    if (ValidateAllGrids())
                    {
                        // EndEdit commits pending cell and field edits, so the entity and lists
                        // read below carry them.
                        bsGuiaOdontologia.EndEdit();
                        bsProcedimentos.EndEdit();
                        bsOutrasDespesas.EndEdit();

                        var _guiaOdontologia = bsGuiaOdontologia.Current as GUIA_GO_GuiaOdontologia;
                        // The provider and the ANS registry are always taken from the session,
                        // overwriting whatever the guide held.
                        _guiaOdontologia.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                        _guiaOdontologia.sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora;
                        // The collections become the lists currently bound to the grids, which
                        // include rows added or removed since CarregaGuia.
                        _guiaOdontologia.GUIA_GOPC_GuiaOdontologia_Procedimentos = bsProcedimentos.List as System.Collections.Generic.IList<GUIA_GOPC_GuiaOdontologia_Procedimentos>;
                        _guiaOdontologia.GUIA_GOOD_GuiaOdontologia_OutrasDespesas = bsOutrasDespesas.List as System.Collections.Generic.IList<GUIA_GOOD_GuiaOdontologia_OutrasDespesas>;

                        // The base save works on bindingSourceMestre, so it must be set before
                        // base.btnGravar_ItemClick.
                        this.bindingSourceMestre = _guiaOdontologia;

                        base.btnGravar_ItemClick(sender, e);
                        SetDefaultsTabPages();
                        // After a save, the form goes back to the first tab and the toolbar
                        // switches to search mode.
                        DefinirItensVisualizacao(Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                    }
                }
                else
                {
                    // Shown when vpGuiaOdontologia rejects the form fields.
                    XtraMessageBox.Show(_RI.Mensagem("MSG02"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            });
        }

        #endregion BTN GRAVAR

        #region EXCLUIR
        public override void btnExcluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // HasNumLote gives the lot number of the current guide, or null when it is in no
                // lot.
                int? _numLote = Business.BusinessProcess.BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().HasNumLote((bsGuiaOdontologia.Current as GUIA_GO_GuiaOdontologia).iControleGO);
                if (_numLote != null)
                {
                    // A guide in a lot is never passed to the base delete.
                    XtraMessageBox.Show("A guia está associada ao lote número " + _numLote + ", e por isso não pode ser excluída.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                base.btnExcluirMaster_ItemClick(sender, e);
            });
        }

        #endregion EXCLUIR

        #region BTN INCLUIR

        /// <summary>
        /// IsNewGuia is set before the base inclusion so that code running during it sees a new
        /// guide.
        /// </summary>
        public override void btnIncluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // After the base call, the form's Load handler runs again with null arguments to
                // reload the lookup lists.
                IsNewGuia = true;

                //chama método base
                base.btnIncluirMaster_ItemClick(sender, e);

                //recarrega os dms
                GuiaOdontologiaForm_TISS_2_02_03_Load(null, null);
            });
        }
        #endregion BTN INCLUIR

        #region BTN CANCELAR

        /// <summary>
        /// The base cancel runs first, then the form goes back to the first tab.
        /// </summary>
        public override void btnCancelarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                //chamando método base
                base.btnCancelarMaster_ItemClick(sender, e);

                //setando a aba principal
                SetDefaultsTabPages();
            });
        }

        #endregion BTN CANCELAR

        #region BTN ALTERAR

        /// <summary>
        /// Applies the same lot check as delete: a guide in a lot cannot be opened for editing.
        /// </summary>
        public override void btnAlterarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                int? _numLote = Business.BusinessProcess.BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().HasNumLote((bsGuiaOdontologia.Current as GUIA_GO_GuiaOdontologia).iControleGO);
                if (_numLote != null)
                {
                    XtraMessageBox.Show("A guia está associada ao lote número " + _numLote + ", e por isso não pode ser alterada.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                base.btnAlterarMaster_ItemClick(sender, e);
            });
        }
        #endregion BTN ALTERAR
        #endregion BOTÕES

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container only on an explicit dispose, then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
