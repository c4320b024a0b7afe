/*
 * Event handlers for the SP/SADT guide form: screen load, the toolbar actions (save, delete,
 * include, cancel, alter, search) and the grid and lookup editors. bsGuiaSPSADT holds the current
 * guide, and bsProcedimentosSPSADT, bsProcedimento_Equipe and bsOutrasDespesasSPSADT hold its
 * child rows. The team source is bound to a copy of the focused procedure's list and written back
 * on each row update. On save, the child lists are copied onto the guide, normalised and handed to
 * the base save. Alter, delete and save are refused once the guide is tied to a batch number, and
 * _Globais.iVersaoTISS decides which columns exist and whether Regime Atendimento is required.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils;
using Business.Objetos;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dominio.Models;
using Dominio.Utils;
using Microsoft.Win32;
using Business.BusinessProcess;
using System.Linq.Expressions;
using APCONTA_.Utils.RI;
using Enuns = APCONTA_.Utils.Enuns;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using System.Net.Http;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaSPSADTForm_TISS_3_01_00 : MasterFormManterEntity
    {
        #region Eventos 

        #region Eventos da tela

        /// <summary>
        /// Runs once when the form loads. It locks cbTipoDocumentoContratadoSol to list selection,
        /// fills a new guide and subscribes the refresh handler. It also unlocks some fields on
        /// attendance guides and drops columns for older TISS versions.
        /// </summary>
        private void GuiaSPSADTForm_TISS_3_01_00_Load(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                cbTipoDocumentoContratadoSol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                if (IsNewGuia == true)
                    PopulaNovaGuia();

                // The child sources are cleared before anything is loaded, so rows from the
                // previously shown guide never linger. When ev.IsNew is true, only the clear
                // happens and the new guide starts with empty child grids.
                RefreshBindingSourcesEvent += (objeto, ev) =>
                {
                    bsProcedimento_Equipe.Clear();
                    bsProcedimentosSPSADT.Clear();
                    bsOutrasDespesasSPSADT.Clear();

                    if (bsGuiaSPSADT.Current != null && ev.IsNew == false)
                    {
                        CarregaGuia(bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT_TISS_3_02_00);
                    }

                    // After the clear and reload, refreshing each CurrencyManager makes the bound
                    // grids show the new list contents.
                    bsProcedimentosSPSADT.CurrencyManager.Refresh();
                    bsProcedimento_Equipe.CurrencyManager.Refresh();
                    bsOutrasDespesasSPSADT.CurrencyManager.Refresh();
                };

                var p = gluCBOSProfSolicitante.Properties;
                // Widens the CBOS lookup popup to 600 pixels while keeping its current height.
                p.PopupFormSize = new Size(600, p.PopupFormSize.Height);

                GUIA_GSD_GuiaSADT_TISS_3_02_00 guia = bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT_TISS_3_02_00;

                // Applies only to guides whose sAtendimento is "S" with empty text for
                // iNumeroLote, and only when the atendimento field is false. _bloqueia_edicao is
                // called with false on the main layout, then observation is disabled and
                // attendance type and accident indication are enabled.
                if (guia != null && guia.sAtendimento == "S")
                {
                    if (string.IsNullOrEmpty(guia.iNumeroLote.ToString()) && !atendimento)
                    {
                        APCONTA_.Utils.RI._RI._bloqueia_edicao(false, lcPrincipalGuiaSPSADT);
                        txtObeservacao.Enabled = false;
                        lueTipoAtendimento.Enabled = true;
                        lueIndicacaoAcidente.Enabled = true;
                    }
                }

                // For versions below 30400 (for example 30301), procedures are sorted by code
                // ascending. The sequential-item and related-item columns are removed from their
                // grids, since those grids have no such fields in these versions.
                if (_Globais.iVersaoTISS < 30400)
                {
                    gridViewProcedimentos.Columns["sCodigoProcedimento"].SortOrder = ColumnSortOrder.Ascending;
                    gridViewProcedimentos.Columns.Remove(colSequencialItem);
                    gridViewOutrasDespesas.Columns.Remove(colItemRelacionado);
                }
            });
        }

        /// <summary>
        /// Looks up the beneficiary by the card number typed. Name and CNS are only overwritten
        /// when the lookup returns a non-empty value, so existing text is kept for blank fields.
        /// Nothing happens when the card is empty or no beneficiary is found.
        /// </summary>
        private void txtNumCarteira_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var carteira = txtNumCarteira.Text;
                if (!string.IsNullOrEmpty(carteira))
                {
                    var paciente = BuscarBeneficiario(carteira);

                    if (paciente != null)
                    {
                        if (!string.IsNullOrEmpty(paciente.sNomeBeneficiario))
                            txtNomeBeneficiario.Text = paciente.sNomeBeneficiario;

                        if (!string.IsNullOrEmpty(paciente.sNumeroCNS))
                            txtCNS.Text = paciente.sNumeroCNS;
                    }
                }
            });
        }

        private void txtNumCarteira_Leave(object sender, EventArgs e)
        {
            // Leaving the card field runs the same lookup; the null sender and args are fine
            // because the click handler never reads them.
            this.txtNumCarteira_ButtonClick(null, null);
        }

        #endregion

        #region Eventos da Toolbar

        /// <summary>
        /// Save runs checks in order: required regime, duplicate prestador guide number, batch
        /// lock, field validation, grids, council, authorization data. Any failure returns before
        /// the guide is changed or saved.
        /// </summary>
        public override void btnGravar_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                TabDetailsSADT.Focus();

                string regimeatend = lcRegimeAtendimento.Text;
                // Regime Atendimento is mandatory only above 30500: version 30500 passes with an
                // empty field, while 30501 stops here.
                if (_Globais.iVersaoTISS > 30500 && regimeatend == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Campo Regime Atendimento é Obrigatório!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                GUIA_GSD_GuiaSADT_TISS_3_02_00 _guia = this.bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT_TISS_3_02_00;

                // The duplicate search is scoped to the same ANS register and logged prestador. It
                // excludes the guide itself through iControleGSD, so re-saving an existing guide
                // does not match itself.
                if (_guia.sNumeroGuiaPrestador.IsValid())
                {
                    //verifica se já existe alguma outra guia com esse numero de guia prestador para esse mesmo usuario.
                    if (BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>()
                       .FindBy(s => s.sNumeroGuiaPrestador == _guia.sNumeroGuiaPrestador
                            && s.sRegistroANS == _guia.sRegistroANS
                            && s.iControlePRT == _Globais.PrestadorLogado.iControlePRT
                            && s.iControleGSD != _guia.iControleGSD) != null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Número Guia Prestador já utilizado em outra guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                }
                   

                GUIA_GSD_GuiaSADT_TISS_3_02_00 guia = bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT_TISS_3_02_00;
                // Reloads the stored guide by iControleGSD so the batch number comes from
                // persisted data. For a guide not yet stored, g is null, iNumLote stays null and
                // the save continues.
                GUIA_GSD_GuiaSADT_TISS_3_02_00 g = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().FindBy(t => t.iControleGSD == guia.iControleGSD);
                int? iNumLote = null;
                
                if (g != null)
                    iNumLote = g.iNumeroLote;

                if (!iNumLote.HasValue)
                {

                    // Switches to the first tab and removes focus from the three child grids
                    // before the required-field rules are set and vpGuiaSPSADT validates. If
                    // ValidateAllGrids returns false, the save ends here without a message from
                    // this method.
                    TabDetailsSADT.SelectedTabPageIndex = 0;
                    _RI.RemoveFocused(grvOutrasDespesas, grvProcedimentoEquipe, grvProcedimentos);
                    ValidaCamposObrigatorios();

                    if (vpGuiaSPSADT.Validate())
                    {
                        if (ValidateAllGrids())
                        {
                            if (!string.IsNullOrEmpty(gluConselhoProfissional.Text))
                            {
                                bsGuiaSPSADT.EndEdit();
                                bsProcedimentosSPSADT.EndEdit();
                                // Ends pending edits on the guide and procedure sources first, so
                                // ValidaGuiaDadosAutorizacao sees the values just typed.
                                if (BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().ValidaGuiaDadosAutorizacao(guia) == true)
                                {
                                    // Stamps the logged prestador and current operadora code onto
                                    // the guide, replacing whatever values it held.
                                    guia.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                                    guia.sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora;
                                    // The child lists come from the binding sources. An 'as' cast
                                    // yields null if a source's list is not of that interface
                                    // type, and the null checks below cover that.
                                    guia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 = bsProcedimentosSPSADT.List as IList<GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00>;
                                    guia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00 = bsOutrasDespesasSPSADT.List as IList<GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00>;

                                    if (guia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00 != null)
                                    {
                                        foreach (GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00 item in guia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00)
                                        {
                                            // Other expenses are renumbered 1-based by list
                                            // position, so three rows become 1, 2 and 3 regardless
                                            // of their earlier values.
                                            item.iSequencialItem = guia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00.ToList().IndexOf(item) + 1;

                                            // Empty hour strings are stored as null rather than as
                                            // empty text; the same applies to the procedure hours
                                            // below.
                                            if(item.sHoraInicio == "")
                                            {
                                                item.sHoraInicio = null;
                                            }

                                            if(item.sHoraFinal == "")
                                            {
                                                item.sHoraFinal = null;
                                            }
                                        }
                                    }

                                    if (guia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 != null)
                                    {
                                        foreach (GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 item in guia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00)
                                        {
                                            if(item.sHoraInicioProcedimento == "")
                                            {
                                                item.sHoraInicioProcedimento = null;
                                            }
                                            if(item.sHoraFinalProcedimento == "")
                                            {
                                                item.sHoraFinalProcedimento = null;
                                            }

                                            if(item.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 != null) 
                                            {
                                                foreach (GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 item2 in item.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00)
                                                {
                                                    // Any negative team-member iControleGSPE is set to 0
                                                    // before the guide is handed to the base save.
                                                    if (item2.iControleGSPE < 0)
                                                        item2.iControleGSPE = 0;
                                                }
                                            }
                                        }
                                    }

                                    
                                    // The prepared guide becomes bindingSourceMestre before the
                                    // base save runs. The tabs are then reset and the toolbar
                                    // switches to search mode.
                                    bindingSourceMestre = guia;
                                    
                                    
                                    base.btnGravar_ItemClick(sender,e);
                                    SetDefaultsTabPages();
                                    DefinirItensVisualizacao(Enuns.DefineItensHabilitados.PESQUISAR);
                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show("O campo 'Data de Autorização' deve ser preenchido juntamente com os demais campos de autorização.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("O campo 'Conselho Profissional' deve ser preenchido.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Reached when vpGuiaSPSADT reports invalid fields; the message text comes
                        // from _RI.Mensagem with key MSG02.
                        XtraMessageBox.Show(_RI.Mensagem("MSG02"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    // A stored batch number blocks any change to the guide; the message names that
                    // batch.
                    DevExpress.XtraEditors.XtraMessageBox.Show("A guia está associada ao lote número " + iNumLote + ", e por isso não pode ser alterada.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            });
        }

        public override void btnExcluirMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Deletion is allowed only when HasNumLote returns no value for the current
                // guide's iControleGSD.
                int? iNumLote = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().HasNumLote((bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT_TISS_3_02_00).iControleGSD);

                if (iNumLote.HasValue)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("A guia está associada ao lote número " + iNumLote + ", e por isso não pode ser excluída.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    base.btnExcluirMaster_ItemClick(sender, e);
                }
            });
        }

        public override void btnIncluirMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // After the base include creates the record, the executing contractor fields are
                // filled from the logged prestador. The ANS field is filled from the current
                // operadora.
                base.btnIncluirMaster_ItemClick(sender, e);
                txtTipoDocumentoExec.Text = _Globais.PrestadorLogado.sTipoDocumento;
                txtNumDocumentoContratadoExec.Text = _Globais.PrestadorLogado.sNumeroDocumento;
                txtNomeContratadoExecutante.Text = _Globais.PrestadorLogado.sNomeContratado;
                txtRegistroANS_CNPJ.Text = _Globais.OperadoraAtual.sCodFontePagadora;
            });
        }
        
        public override void btnCancelarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // After the base cancel, attendance type is disabled again and the tabs return to
                // their defaults.
                base.btnCancelarMaster_ItemClick(sender, e);
                lueTipoAtendimento.Enabled = false;
                SetDefaultsTabPages();
            });
        }
        public override void btnAlterarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                GUIA_GSD_GuiaSADT_TISS_3_02_00 guia = bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT_TISS_3_02_00;
                // Alteration is passed to the base only when HasNumLote returns no value. The
                // sAtendimento block below runs after either branch.
                int? iNumLote = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().HasNumLote((bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT_TISS_3_02_00).iControleGSD);

                if (iNumLote.HasValue)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("A guia está associada ao lote número " + iNumLote + ", e por isso não pode ser alterada.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    base.btnAlterarMaster_ItemClick(sender, e);
                }

                // Same unlock as on load for attendance guides with empty batch text. Here
                // lcRegimeAtendimento is also enabled, and the atendimento field is not checked.
                if (guia.sAtendimento == "S")
                {
                    if (string.IsNullOrEmpty(guia.iNumeroLote.ToString()))
                    {
                        APCONTA_.Utils.RI._RI._bloqueia_edicao(false, lcPrincipalGuiaSPSADT);
                        txtObeservacao.Enabled = false;
                        lueTipoAtendimento.Enabled = true;
                        lueIndicacaoAcidente.Enabled = true;
                        lcRegimeAtendimento.Enabled = true;

                    }
                }

            });
            
        }

        public override void btnPesquisarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The base search receives the result of BuscarNomeGuia as its sender argument.
            base.btnPesquisarMaster_ItemClick(BuscarNomeGuia(), e);
        }

        #endregion

        #region Eventos dos Controles

        private void txtQuantidadeOutrasDespesas_Leave(object sender, EventArgs e)
        {
            // If the quantity typed parses to zero or less, the current expense quantity becomes
            // new decimal(10, 0, 0, false, 1), which is 10 scaled by one decimal place, i.e. 1.0.
            // Text that Convert.ToDecimal cannot parse throws inside ExecuteWithTryCatch.
            ExecuteWithTryCatch(() =>
            {
                var txt = sender as TextEdit;
                if (txt != null
                    && !string.IsNullOrEmpty(txt.Text)
                    && Convert.ToDecimal(txt.Text) <= 0)
                {
                    (bsOutrasDespesasSPSADT.Current as GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00).cQuantidade = new decimal(10, 0, 0, false, 1);
                    // Refresh pushes the corrected quantity back to the bound editor.
                    bsOutrasDespesasSPSADT.CurrencyManager.Refresh();
                }
            });
        }

        #endregion

        #region Outros Eventos

        private void spinQuantidadeProcedimento_Leave(object sender, EventArgs e)
        {
        }

        private void gluCodDiagnostico_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
        }

        /// <summary>
        /// When a procedure is picked, its table code, description and unit value are copied into
        /// the focused row. Default quantity, percentage and sequential number are then filled in.
        /// </summary>
        private void gluProcedimentosSADT_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var proc = sender is GridLookUpEdit ? (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 : null;

                if (proc != null)
                {
                    // A missing nValor yields "0". Otherwise the dot becomes a comma, so "12.50"
                    // is written as "12,50".
                    string valorMot = "0";

                    if (proc.nValor != null)
                    {
                        valorMot = proc.nValor;

                        valorMot = valorMot.Replace(".", ",");
                    }

                    gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sCodigoTabela"             , proc.sCodigoTabela);
                    gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sDescricaoProcedimento"     , proc.sDescricaoProcedimento);
                    gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "cValorUnitario"             , valorMot);
                }

                var guiaProcedimento = gridViewProcedimentos.GetFocusedRow() as GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00;

                if (guiaProcedimento != null)
                {
                    // A quantity of zero or less becomes 1, and a reduction/increase percentage of
                    // exactly 0 becomes 1.
                    if (guiaProcedimento.cQuantidade <= 0)
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "cQuantidade", "1");

                    if (guiaProcedimento.cPercentualRedAcresc == 0)
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "cPercentualRedAcresc", "1");


                    //verifica o sequencial do procedimento
                    IList<GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00> pq = bsProcedimentosSPSADT.List as IList<GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00>;
                    // Only rows without a sequential number (null or 0) get one. The passou field
                    // alternates between calls: after a number is assigned it is true, so the next
                    // qualifying call only resets it to false.
                    int sequenciaNovoItem = 1;
                    if (guiaProcedimento.iSequencialItem == null || guiaProcedimento.iSequencialItem == 0)
                    {
                        if (!passou)
                        {
                            if (pq != null && pq.Count > 0)
                            {

                                // Nulls count as 0. With existing numbers 1, 2 and 0 the maximum
                                // is 2, so the new item gets 3. If more than one row already holds
                                // 3, it is bumped to 4.
                                var maior = pq.Select(a => a.iSequencialItem ?? 0).ToList().Max();
                                sequenciaNovoItem = maior + 1;
                                if (pq.Where(a => a.iSequencialItem == sequenciaNovoItem).Count() > 1)
                                    sequenciaNovoItem++;
                                gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "iSequencialItem", sequenciaNovoItem);
                                passou = true;
                            }
                        }
                        else
                        {
                            passou = false;
                        }
                    }
                }
            });
        }

        private void lueCodProcedimentoOrtesesProteses_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
           
        }

        /// <summary>
        /// Keeps the team tab in step with the selected procedure. Its code, table and description
        /// are shown, and bsProcedimento_Equipe is bound to a copy of its team list, or an empty
        /// list when there is none.
        /// </summary>
        private void bsProcedimentosSPSADT_CurrentChanged(object sender, EventArgs e)
        {
            var bs = sender as System.Windows.Forms.BindingSource;

            GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 guiaProcedimentoSelecionada = bs != null ? bs.Current as GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 : null;

            if (guiaProcedimentoSelecionada != null)
            {
                txtCodProcedimentoAbaEquipe.Text = guiaProcedimentoSelecionada.sCodigoProcedimento;
                txtTabelaProcedimentoAbaEquipe.Text = guiaProcedimentoSelecionada.sCodigoTabela;
                txtDescricaoProcedimentoAbaEquipe.Text = guiaProcedimentoSelecionada.sDescricaoProcedimento;
                // ToList makes a separate list, so team edits do not reach the procedure until
                // gridViewProcedimentosEquipe_RowUpdated writes the list back.
                bsProcedimento_Equipe.DataSource = (guiaProcedimentoSelecionada.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 ?? new List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00>()).ToList();
            }
            else
            {
                // With no procedure selected, only the text fields are cleared;
                // bsProcedimento_Equipe keeps its previous data source.
                txtCodProcedimentoAbaEquipe.Text = string.Empty;
                txtTabelaProcedimentoAbaEquipe.Text = string.Empty;
                txtDescricaoProcedimentoAbaEquipe.Text = string.Empty;
            }
        }

        private void gluNomeProfissionalProcedimentoEquipe_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // A selected professional fills the focused team row's council code, number, state
                // and CBOS code.
                TSW_PRF_Profissionais profi = sender is GridLookUpEdit ? (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_PRF_Profissionais : null;

                if (profi != null)
                {
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sCodConselhoProfissional"        , profi.sConselhoSigla);
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sNumeroConselhoProfissional"     , profi.sNumeroConselho);
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sUFConselhoProfissional"         , profi.sUFConselhoSigla);
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sCodigoCBOS"                     , profi.sCodigoCBOS);
                }
            });
        }

        private void gridViewProcedimentosEquipe_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Rows still at iControleGSPE 0 receive the next id from
                // GetNextIDProcedimento_Equipe; rows already carrying an id keep it.
                GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 guia = sender is GridView ? (sender as GridView).GetFocusedRow() as GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 : null;
                if (guia != null && guia.iControleGSPE == 0)
                    guia.iControleGSPE = GetNextIDProcedimento_Equipe;

                (bsProcedimentosSPSADT.Current as GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00).GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 = bsProcedimento_Equipe.List as IList<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00>;
            });
        }

        /// <summary>
        /// After a procedure row is committed, the description is passed through
        /// _RI.formata_descricao_procedimento with 150. A zero percentage is set to 1, and the
        /// procedure totals are recalculated.
        /// </summary>
        private void gridViewProcedimentos_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 guia = sender is GridView ? (sender as GridView).GetFocusedRow() as GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 : null;
                if (guia != null)
                {
                    ((sender as GridView).GetFocusedRow() as GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00).sDescricaoProcedimento = !string.IsNullOrEmpty(guia.sDescricaoProcedimento) ? _RI.formata_descricao_procedimento(150, guia.sDescricaoProcedimento) : string.Empty;
                    if(((sender as GridView).GetFocusedRow() as GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00).cPercentualRedAcresc == 0)
                    {
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "cPercentualRedAcresc", "1");
                    }
                }

                // Refresh first so the totals are computed from the updated rows.
                bsProcedimentosSPSADT.CurrencyManager.Refresh();

                TotalizarGuia(Enuns.TipoTotalizacao.Totalizar_Procedimentos);
            });
        }

        private void xtbProcedimentos_Equipe_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The team grid is usable only while at least one procedure exists, since team rows
            // attach to the current procedure.
            grvProcedimentoEquipe.Enabled = bsProcedimentosSPSADT.Count > 0;
        }

        private void gridViewOrtesesProteses_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Any committed orthosis/prosthesis row triggers recalculation of the OPM totals.
                TotalizarGuia(Enuns.TipoTotalizacao.Totalizar_OPM);
            });
        }
        #endregion

        #endregion
    }
}
