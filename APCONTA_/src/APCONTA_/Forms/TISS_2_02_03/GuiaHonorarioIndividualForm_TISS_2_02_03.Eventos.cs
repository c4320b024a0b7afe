/*
 * Runs the edit screen of a Guia de Honorário Individual. The constructor fills the lookup lists,
 * loads a stored guia or adds a blank one, and passes the form, master binding source and
 * validation provider to the base class's Start. Handlers fill fields from the beneficiary,
 * professional and procedure lookups, work out each procedure row's total, check required cells
 * and keep the guia total current through TotalizarGuia. Saving checks the master fields, then the
 * grid, copies prestador, registration and procedures into the current guia and calls the base
 * save. Delete and alter stop when HasNumLote returns a lote number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.DTO;
using APCONTA_.Utils;
using APCONTA_.Utils.Enuns;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dominio.Models;
using BP_DMS = Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS;

namespace APCONTA_.Forms.TISS_2_02_03
{
    /// <summary>
    /// The constructor, toolbar and the handlers the designer wires of the Guia de Honorário Individual (TISS
    /// 2.02.03), which existed nowhere: written from the designer, GuiaHonorarioIndividualDTO_TISS_2_02_03,
    /// BPGuiaHonorarioIndividual_TISS_2_02_03 and the SP/SADT 2.02.03 screen, which does the same for its guia.
    /// </summary>
    public partial class GuiaHonorarioIndividualForm_TISS_2_02_03 : MasterFormManterEntity
    {
        /// <summary>Set while a row of the procedures grid fails its validation.</summary>
        bool GridError { get; set; }

        /// <summary>A guia that is not stored yet: the first Load fills its defaults.</summary>
        bool IsNewGuia { get; set; }

        /// <summary>The one-argument form the screens that open guias by reflection use (Activator fills no defaults).</summary>
        public GuiaHonorarioIndividualForm_TISS_2_02_03(GUIA_GHI_GuiaHonorarioIndividual _GuiaHonorario) : this(_GuiaHonorario, false)
        {
        }

        /// <summary>
        /// The lookup lists are filled first. A given guia is loaded before Start, so Start finds
        /// bsGuiaHonorarioIndividual already bound to it. With no guia, the blank row is added only
        /// after Start, and IsNewGuia makes Load fill its defaults.
        /// </summary>
        public GuiaHonorarioIndividualForm_TISS_2_02_03(GUIA_GHI_GuiaHonorarioIndividual _GuiaHonorario = null, bool IsAlterar = false)
            : base(typeof(GuiaHonorarioIndividualDTO_TISS_2_02_03), typeof(GUIA_GHI_GuiaHonorarioIndividual))
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                // `this` cannot be passed by ref, so Start gets this local instead.
                Form form = this;

                LoadDMsAsync();

                if (_GuiaHonorario != null)
                {
                    CarregaGuia(_GuiaHonorario);
                    // The title comes from MSG06 with the current title, the prestador's guia
                    // number and the beneficiary's name.
                    this.Text = _RI.Mensagem("MSG06", this.Text, _GuiaHonorario.sNumeroGuiaPrestador, _GuiaHonorario.sNomeBeneficiario);
                    // A stored guia opens in view mode. Editing needs Alterar, which makes the
                    // lote check.
                    DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                }

                Start(ref form, ref bsGuiaHonorarioIndividual, ref vpGuiaHonorario, true, _layoutControl);

                if (_GuiaHonorario == null)
                {
                    this.Text = _RI.Mensagem("MSG07", this.Text);
                    // AddNew adds the blank guia that becomes Current; the flag below lets Load
                    // fill its date and registration once.
                    bsGuiaHonorarioIndividual.AddNew();
                    IsNewGuia = true;
                }

                // Opening for change goes through the same handler as the toolbar, so a guia in a
                // lote still opens read-only, with a message.
                if (IsAlterar)
                    btnAlterarMaster_ItemClick(null, null);
            });
        }

        #region Eventos

        private void GuiaHonorarioIndividualForm_TISS_2_02_03_Load(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The flag is cleared here, so these defaults apply to the first Load only.
                if (IsNewGuia)
                {
                    dDataEmissaoGuia.DateTime = DateTime.Now;
                    // The registration shown is the operator's sCodFontePagadora, the same value
                    // the save writes into sRegistroANS.
                    txtRegistroANS_CNPJ.Text = _Globais.OperadoraAtual.sCodFontePagadora;
                    txtNumGuiaPretador.Text = "";
                    IsNewGuia = false;
                }

                // On every refresh of the master the procedures are reloaded for the current guia (none for a new one).
                RefreshBindingSourcesEvent += delegate (object objeto, RefreshBindingSourceEvents ev)
                {
                    // Clearing first means a new guia (ev.IsNew) shows an empty grid. A stored one
                    // is refilled by CarregaGuia.
                    bsProcedimentos.Clear();

                    if (bsGuiaHonorarioIndividual.Current != null && !ev.IsNew)
                        CarregaGuia(bsGuiaHonorarioIndividual.Current as GUIA_GHI_GuiaHonorarioIndividual);

                    // The grid is refreshed before totalling, so a cleared list totals 0.
                    bsProcedimentos.CurrencyManager.Refresh();
                    TotalizarGuia();
                };
            });
        }

        private void GuiaHonorarioIndividualForm_TISS_2_02_03_KeyDown(object sender, KeyEventArgs e)
        {
            _RI.LimpaCampo(ref sender, e);
        }

        private void txtNumCarteira_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The card number is read once and written back after the other fields are set, so
                // the box ends with the number that was searched.
                var cartao = txtNumCarteira.Text;

                // Only non-empty values of the beneficiary overwrite the fields.
                if (!string.IsNullOrEmpty(cartao))
                {
                    var beneficiario = BuscarBeneficiario(cartao);

                    // An unknown card leaves every field as typed.
                    if (beneficiario != null)
                    {
                        if (!string.IsNullOrEmpty(beneficiario.sNomePlano))
                            txtNomePlano.Text = beneficiario.sNomePlano;

                        if (!string.IsNullOrEmpty(beneficiario.sNomeBeneficiario))
                            txtNomeBeneficiario.Text = beneficiario.sNomeBeneficiario;

                        if (!string.IsNullOrEmpty(beneficiario.sNumeroCNS))
                            txtNumeroCNS.Text = beneficiario.sNumeroCNS;

                        txtNumCarteira.Text = cartao;
                    }
                }
            });
        }

        private void txtNumCarteira_Leave(object sender, EventArgs e)
        {
            // Leaving the box runs the same search. The null arguments are never read by that
            // handler.
            txtNumCarteira_ButtonClick(null, null);
        }

        /// <summary>Opens the professionals' list in place of the executant's name.</summary>
        private void txtNomeProfissionalExec_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The professionals' lookup is moved and sized over the name box, and its popup
                // matches that width, so the list opens where the name is typed.
                gluNomeProfissionalExec.Top = txtNomeProfissionalExec.Top;
                gluNomeProfissionalExec.Left = txtNomeProfissionalExec.Left;
                gluNomeProfissionalExec.Height = txtNomeProfissionalExec.Height;
                gluNomeProfissionalExec.Width = txtNomeProfissionalExec.Width;

                gluNomeProfissionalExec.Properties.PopupFormWidth = txtNomeProfissionalExec.Width;
                gluNomeProfissionalExec.ShowPopup();
            });
        }

        /// <summary>The chosen professional fills the executant's name, council, number, UF and CBO.</summary>
        private void gluNomeProfissionalExec_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // A close with no selected row, or from another sender, leaves the executant's
                // fields unchanged.
                var prf = sender is GridLookUpEdit ? (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_PRF_Profissionais : null;
                if (prf != null)
                {
                    txtNomeProfissionalExec.Text = prf.sNomeProfissionais;
                    gluSiglaConselhoExec.EditValue = prf.sConselhoSigla;
                    txtNumConselhoExec.Text = prf.sNumeroConselho;
                    cbUFConselhoSiglaExec.Text = prf.sUFConselhoSigla;
                    // An empty CBO code becomes null, so the lookup shows no selection instead of
                    // searching for an empty key.
                    gluCBOSExec.EditValue = string.IsNullOrEmpty(prf.sCodigoCBOS) ? null : prf.sCodigoCBOS;
                }
            });
        }

        /// <summary>The document type of the contratado sets the rule and the length of its number.</summary>
        private void cbTipoDocumentoLocalContratado_SelectedValueChanged(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The type is upper-cased, so "cpf" also matches. Example: CPF gets the CPF rule
                // and at most 11 characters; an empty or other type only requires a value, up to
                // 20 characters.
                switch (cbTipoDocumentoLocalContratado.Text.ToUpper())
                {
                    case "CNPJ":
                        // The CNPJ rule is the nested class of the SP/SADT form, reused here.
                        vpGuiaHonorario.SetValidationRule(txtNumeroDocumentoLocalContratado, new GuiaSolicitacaoSADTForm_TISS_2_02_03.CnpjValidationRule());
                        txtNumeroDocumentoLocalContratado.Properties.MaxLength = 14;
                        break;
                    case "CPF":
                        vpGuiaHonorario.SetValidationRule(txtNumeroDocumentoLocalContratado, new CadastroProfissionalForm.CpfValidationRule());
                        txtNumeroDocumentoLocalContratado.Properties.MaxLength = 11;
                        break;
                    default:
                        vpGuiaHonorario.SetValidationRule(txtNumeroDocumentoLocalContratado, new CampoNaoPreenchido());
                        txtNumeroDocumentoLocalContratado.Properties.MaxLength = 20;
                        break;
                }
            });
        }

        /// <summary>The chosen procedure fills the row's table and description; date and quantity get their defaults.</summary>
        private void lueCodigoProcedimento_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The table and description are set only when a procedure row is actually
                // selected.
                var lookUp = sender as GridLookUpEdit;

                if (lookUp != null)
                {
                    var procedimento = lookUp.GetSelectedDataRow() as TSW_PRC_Procedimentos;

                    if (procedimento != null)
                    {
                        // The values go to the focused grid row, the row the lookup is editing.
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sCodigoTabela", procedimento.sCodigoTabela);
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sDescricaoProcedimento", procedimento.sDescricaoProcedimento);
                    }
                }

                // Defaults apply even without a selection. A row whose date is still
                // DateTime.MinValue gets today, and a quantity of 0 or less becomes 1.
                var procedimentoAtual = gridViewProcedimentos.GetFocusedRow() as GUIA_GHIP_GuiaHonorarioIndividualProcedimentos;

                if (procedimentoAtual != null)
                {
                    if (procedimentoAtual.dDataProcedimento == DateTime.MinValue)
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "dDataProcedimento", DateTime.Today);

                    if (procedimentoAtual.iQuantidade <= 0)
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "iQuantidade", 1);
                }
            });
        }

        private void lueCodigoProcedimento_Leave(object sender, EventArgs e)
        {
            // Only a GridLookUpEdit is forwarded. The null event args are never read by the Closed
            // handler.
            var _sender = sender as GridLookUpEdit;
            if (_sender != null)
                lueCodigoProcedimento_Closed(_sender, null);
        }

        /// <summary>Quantity × unit value gives the row's total (columns matched by caption, as in the other guias).</summary>
        private void gridViewProcedimentos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Writing cValorTotal below raises this event again for the Valor Total column,
                // and this return ends that second call.
                if (e.Column.Caption.Equals("Valor Total"))
                    return;

                if (e.Column.Caption.Equals("Valor Unitário") || e.Column.Caption.Equals("Quantidade"))
                {
                    // Example: quantity 3 and unit value 12.50 give 37.50. If either cell is null
                    // or holds another boxed type, the unboxing cast throws and the catch sets the
                    // total to 0.
                    decimal _valorUnitario = (decimal)gridViewProcedimentos.GetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cValorUnitario"]);
                    decimal _valorTotal = (int)gridViewProcedimentos.GetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["iQuantidade"]) * _valorUnitario;
                    gridViewProcedimentos.SetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cValorTotal"], _valorTotal);
                }
            }
            catch (Exception)
            {
                // This write also re-enters the handler and stops at the Valor Total check.
                gridViewProcedimentos.SetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cValorTotal"], 0m);
            }
        }

        private void gridViewProcedimentos_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The focused row is the one just committed. Its description is passed with a
                // limit of 80 to _RI.formata_descricao_procedimento, and a null or empty
                // description becomes an empty string.
                var novaLinha = (sender as GridView)?.GetFocusedRow() as GUIA_GHIP_GuiaHonorarioIndividualProcedimentos;

                if (novaLinha != null)
                    novaLinha.sDescricaoProcedimento = !string.IsNullOrEmpty(novaLinha.sDescricaoProcedimento) ? _RI.formata_descricao_procedimento(80, novaLinha.sDescricaoProcedimento) : string.Empty;

                // The refresh comes before the total, so the sum includes the edited or added row.
                bsProcedimentos.CurrencyManager.Refresh();
                TotalizarGuia();
            });
        }

        /// <summary>Code, quantity and date of a procedure row are required; the first missing one marks the row.</summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Cells are checked in this order: code, quantity, date. The first failure ends the
            // check, so later columns keep the error state they had before.
            var obrigatorios = new[]
            {
                new[] { "sCodigoProcedimento", "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente." },
                new[] { "iQuantidade", "A Quantidade não contem um valor válido, ou não foi preenchido corretamente." },
                new[] { "dDataProcedimento", "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente." }
            };

            foreach (var campo in obrigatorios)
            {
                GridColumn coluna = gridViewProcedimentos.Columns[campo[0]];
                object valor = gridViewProcedimentos.GetRowCellValue(e.RowHandle, campo[0]);

                // A cell is missing when null, empty as text, an int of 0 or less, or
                // DateTime.MinValue. Example: quantity 0 fails with the second message, and the
                // date is not checked.
                if (valor == null || string.IsNullOrEmpty(valor.ToString()) || (valor is int && (int)valor <= 0) || (valor is DateTime && (DateTime)valor == DateTime.MinValue))
                {
                    gridViewProcedimentos.SetColumnError(coluna, campo[1], DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = campo[1];
                    e.Valid = false;
                    this.GridError = true;
                    return;
                }

                // Each column that passes has its earlier error cleared.
                gridViewProcedimentos.SetColumnError(coluna, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            }

            // All three cells passed, so the row is valid and GridError is cleared.
            e.ErrorText = "";
            e.Valid = true;
            this.GridError = false;
        }

        private void bsProcedimentos_ListChanged(object sender, ListChangedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Only deletions are totalled here; edits and new rows are totalled in RowUpdated.
                if (e.ListChangedType == ListChangedType.ItemDeleted)
                {
                    bsProcedimentos.CurrencyManager.Refresh();
                    TotalizarGuia();
                }
            });
        }

        #endregion

        #region Override

        public override void btnPesquisarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The base search gets the result of BuscarNomeGuia in place of the clicked item.
            base.btnPesquisarMaster_ItemClick(BuscarNomeGuia(), e);
        }

        public override void btnGravar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The master fields are checked first; when they fail, MSG02 is shown and the grid
                // is not checked. ValidateAllGrids shows its own messages.
                if (vpGuiaHonorario.Validate())
                {
                    if (ValidateAllGrids())
                    {
                        // EndEdit commits pending edits in both sources before Current and the
                        // procedure list are read.
                        bsGuiaHonorarioIndividual.EndEdit();
                        bsProcedimentos.EndEdit();

                        var guia = bsGuiaHonorarioIndividual.Current as GUIA_GHI_GuiaHonorarioIndividual;

                        guia.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                        guia.sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora;
                        // The guia's procedures become the rows the grid now holds, so deleted
                        // rows are left out.
                        guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos = bsProcedimentos.List.Cast<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos>().ToList();

                        // bindingSourceMestre is set to the guia just before the base save runs.
                        bindingSourceMestre = guia;

                        base.btnGravar_ItemClick(sender, e);

                        // After the save, the screen returns to view mode.
                        DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                    }
                }
                else
                {
                    XtraMessageBox.Show(_RI.Mensagem("MSG02"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            });
        }

        public override void btnExcluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // A guia in a lote cannot be deleted.
                int? numLote = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().HasNumLote((bsGuiaHonorarioIndividual.Current as GUIA_GHI_GuiaHonorarioIndividual).iControleGHI);

                // A value is the lote's number. The message shows it, and the base delete does not
                // run.
                if (numLote.HasValue)
                {
                    XtraMessageBox.Show("A guia está associada ao lote número " + numLote.ToString() + ", e por isso não pode ser excluída.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                base.btnExcluirMaster_ItemClick(sender, e);
            });
        }

        public override void btnIncluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The base Incluir runs first, then the new guia gets the same date and
                // registration that Load gives a new guia.
                base.btnIncluirMaster_ItemClick(sender, e);

                dDataEmissaoGuia.DateTime = DateTime.Now;
                txtRegistroANS_CNPJ.Text = _Globais.OperadoraAtual.sCodFontePagadora;
            });
        }

        public override void btnCancelarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                base.btnCancelarMaster_ItemClick(sender, e);
            });
        }

        public override void btnAlterarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // A guia in a lote cannot be changed.
                int? numLote = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().HasNumLote((bsGuiaHonorarioIndividual.Current as GUIA_GHI_GuiaHonorarioIndividual).iControleGHI);

                // Same lote check as delete; a guia in a lote keeps its current mode.
                if (numLote.HasValue)
                {
                    XtraMessageBox.Show("A guia está associada ao lote número " + numLote.ToString() + ", e por isso não pode ser alterada.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                base.btnAlterarMaster_ItemClick(sender, e);
            });
        }

        #endregion

        #region Metodos

        private void CarregaGuia(GUIA_GHI_GuiaHonorarioIndividual _GuiaHonorario)
        {
            // The guia is read again from the store by iControleGHI, with its procedures. The
            // object passed in supplies only the key.
            var guia = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>()
                .FindWithRelationship(t => t.iControleGHI == _GuiaHonorario.iControleGHI, tmp => tmp.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos);

            // Mono's CurrencyManager reads its old position when the list is replaced: the guia saved after Incluir is
            // the list's second row, and the reloaded list has one (the first row first).
            bsGuiaHonorarioIndividual.Position = 0;
            // The master source now holds just this guia.
            bsGuiaHonorarioIndividual.DataSource = guia;

            // The procedure source is replaced only when the guia has procedures. Otherwise it
            // keeps its list, which the refresh handler has just cleared. ToList gives the grid
            // its own list, which the save copies back into the guia.
            if (guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos != null && guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos.Count > 0)
                bsProcedimentos.DataSource = guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos.ToList();

            // AllowNew is turned on after the source is swapped, so the grid can still add
            // procedure rows.
            if (!bsProcedimentos.AllowNew)
                bsProcedimentos.AllowNew = true;
        }

        /// <summary>The lookup lists; procedures are the logged-in prestador's.</summary>
        private void LoadDMsAsync()
        {
            ExecuteWithTryCatch(() =>
            {
                // Each DM_ source gets the full list from its BP_DMS process.
                DM_ConselhoProfissional.DataSource = BPMasterManter.Using<BP_DMS.BPConselhoProfissional>().List();
                DM_CBOS.DataSource = BPMasterManter.Using<BP_DMS.BPCBOS>().List();
                DM_TipoAcomodacao.DataSource = BPMasterManter.Using<BP_DMS.BPTipoAcomodacao>().List();
                DM_TipoLogradouro.DataSource = BPMasterManter.Using<BP_DMS.BPTipoLogradouro>().List();
                DM_GrauParticipacao.DataSource = BPMasterManter.Using<BP_DMS.BPGrauParticipacao>().List();
                DM_ViaAcesso.DataSource = BPMasterManter.Using<BP_DMS.BPViaAcesso>().List();
                DM_TecnicaUtilizada.DataSource = BPMasterManter.Using<BP_DMS.BPTecnicasUtilizadas>().List();
                // Only the logged-in prestador's procedures are offered; professionals come from
                // _RI's converted list.
                TSW_Procedimentos.DataSource = BPMasterManter.Using<BP_DMS.BPProcedimentos>().List(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT);
                TSW_Profissionais.DataSource = _RI.GetListaProfissionaisConvertidosTISS();
            });
        }

        /// <summary>A guia needs at least one procedure, and the row being edited must be valid.</summary>
        private bool ValidateAllGrids()
        {
            // The count includes every row in the source, so one blank added row is enough to pass
            // this check.
            if (bsProcedimentos.Count == 0)
            {
                XtraMessageBox.Show("A Guia de Honorário Individual não pode ser gravada sem nenhum procedimento cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // UpdateCurrentRow posts the focused row, which runs gridView1_ValidateRow. It returns
            // false when that row is invalid, and only that row is checked.
            if (!gridViewProcedimentos.UpdateCurrentRow())
            {
                XtraMessageBox.Show("Existem procedimentos inválidos, favor corrigir todos os procedimentos antes de gravar a guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>The guia's total is the sum of its procedures' totals.</summary>
        private void TotalizarGuia()
        {
            // OfType skips any item that is not a procedure row. Example: rows of 37.50 and 20.00
            // give 57.50, and an empty list gives 0.
            var procedimentos = bsProcedimentos.List.OfType<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos>();
            txtValorTotal.EditValue = procedimentos.Sum(p => p.cValorTotal);
        }

        #endregion

        /// <summary>
        /// The designer's components are disposed only when disposing, before the base form
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
