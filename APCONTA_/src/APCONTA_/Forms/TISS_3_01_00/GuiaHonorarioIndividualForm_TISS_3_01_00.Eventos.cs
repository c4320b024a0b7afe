using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.DTO.TISS_3_01_00;
using APCONTA_.Utils;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// The constructor, the toolbar and the handlers the designer wires that existed nowhere, of the Guia de Honorário
    /// Individual (TISS 3.01.00): written after the Guia de Consulta 3.01.00 (constructor, toolbar, duplicate-number
    /// check) and from this screen's own pieces (PopulaNovaGuia, CarregaGuia, EndEdit, ValidaCamposObrigatorios,
    /// ValidateAllGrids).
    /// </summary>
    public partial class GuiaHonorarioIndividualForm_TISS_3_01_00 : MasterFormManterEntity
    {
        /// <summary>Professionals typed in the grid get negative keys until the guia is saved.</summary>
        int IdentityProcedimento_Profissional { get; set; }

        int GetNextIDProcedimento_IdentityProcedimento_Profissional { get { IdentityProcedimento_Profissional--; return IdentityProcedimento_Profissional; } }

        /// <summary>A guia that is not stored yet: the first Load shows its emission date (as the 2.02.03 screens do).</summary>
        bool IsNewGuia { get; set; }

        /// <summary>The one-argument form the screens that open guias by reflection use (Activator fills no defaults).</summary>
        public GuiaHonorarioIndividualForm_TISS_3_01_00(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 _GuiaHonorario) : this(_GuiaHonorario, false)
        {
        }

        /// <summary>
        /// Passing a guia opens it for viewing; passing none starts a new one. IsAlterar enters edit mode at once
        /// (through the lote lock).
        /// </summary>
        public GuiaHonorarioIndividualForm_TISS_3_01_00(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 _GuiaHonorario = null, bool IsAlterar = false)
            : base(typeof(GuiaHonorarioIndividualDTO_TISS_3_01_00), typeof(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00))
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                Form form = this;

                LoadDMsAsync();

                bool IsPesquisa = _GuiaHonorario != null;
                if (IsPesquisa)
                {
                    CarregaGuia(_GuiaHonorario);
                    Text = _RI.Mensagem("MSG06", Text, _GuiaHonorario.sNumeroGuiaPrestador, _GuiaHonorario.sNomeBeneficiario);
                }

                Start(ref form, ref bsGuiaHonorarioIndividual, ref vpHonorarioIndividual, true, _layoutControl, lcTeste, lcProcedimentosProfissionais, lcObservacoes);

                if (!IsPesquisa)
                {
                    Text = _RI.Mensagem("MSG07", new object[] { Text });
                    bsGuiaHonorarioIndividual.AddNew();
                    PopulaNovaGuia();
                    IsNewGuia = true;
                }

                if (IsAlterar)
                    btnAlterarMaster_ItemClick(null, null);
            });
        }

        #region Eventos

        private void GuiaHonorarioIndividualForm_TISS_3_01_00_Load(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (IsNewGuia)
                {
                    dDataEmissaoGuia.DateTime = DateTime.Now;
                    IsNewGuia = false;
                }

                // On every refresh of the master the procedures are reloaded for the current guia (none for a new one).
                RefreshBindingSourcesEvent += delegate (object objeto, RefreshBindingSourceEvents ev)
                {
                    bsProcedimentos.Clear();
                    bsProfissionais.Clear();

                    if (bsGuiaHonorarioIndividual.Current != null && !ev.IsNew)
                        CarregaGuia(bsGuiaHonorarioIndividual.Current as GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00);

                    bsProcedimentos.CurrencyManager.Refresh();
                    // the Profissionais page follows the procedure shown: the list emptied raises no CurrentChanged (its position
                    // only goes to -1), so a new guia showed there the procedure of the guia shown before
                    if (bsProcedimentos.Current == null) bsProcedimentos_CurrentChanged(bsProcedimentos, EventArgs.Empty);
                    TotalizarGuia(Utils.Enuns.TipoTotalizacao.Totalizar_Procedimentos);
                };
            });
        }

        private void txtNumCarteira_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var cartao = txtNumCarteiraBeneficiario.Text;

                // Only a non-empty name of the beneficiary found overwrites the field.
                if (!string.IsNullOrEmpty(cartao))
                {
                    var beneficiario = BuscarBeneficiario(cartao);

                    if (beneficiario != null && !string.IsNullOrEmpty(beneficiario.sNomeBeneficiario))
                        txtNomeBeneficiario.Text = beneficiario.sNomeBeneficiario;
                }
            });
        }

        private void txtNumCarteiraBeneficiario_Leave(object sender, EventArgs e)
        {
            txtNumCarteira_ButtonClick(null, null);
        }

        #endregion

        #region Toolbar

        public override void btnPesquisarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.btnPesquisarMaster_ItemClick(BuscarNomeGuia(), e);
        }

        public override void btnIncluirMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                base.btnIncluirMaster_ItemClick(sender, e);
                PopulaNovaGuia();
            });
        }

        public override void btnAlterarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // A guia in a lote cannot be changed.
                int? iLote = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().HasNumLote((bsGuiaHonorarioIndividual.Current as GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00).iControleGHI);
                if (iLote != null)
                {
                    XtraMessageBox.Show("A guia está associada ao lote número " + iLote + ", e por isso não pode ser alterada.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                base.btnAlterarMaster_ItemClick(sender, e);
            });
        }

        public override void btnCancelarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                base.btnCancelarMaster_ItemClick(sender, e);
                SetDefaultsTabPages();
            });
        }

        public override void btnGravar_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // the grids' rows are ended here; the guia itself by the base's save, so a guia refused stays new for Cancelar
                bsProcedimentos.EndEdit();
                bsProfissionais.EndEdit();
                var _guia = bsGuiaHonorarioIndividual.Current as GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00;

                // The prestador's guia number is unique within the operadora and prestador (the guia itself aside).
                if (_guia.sNumeroGuiaPrestador.IsValid())
                {
                    if (BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().FindBy(s => s.sNumeroGuiaPrestador == _guia.sNumeroGuiaPrestador && s.sRegistroANS == _guia.sRegistroANS && s.iControlePRT == _Globais.PrestadorLogado.iControlePRT && s.iControleGHI != _guia.iControleGHI) != null)
                    {
                        XtraMessageBox.Show(@"Número Guia Prestador já utilizado em outra guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                ValidaCamposObrigatorios();

                if (vpHonorarioIndividual.Validate())
                {
                    if (ValidateAllGrids())
                    {
                        _guia.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                        _guia.sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora;
                        _guia.dDataCadastroGuia = DateTime.Now;
                        _guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 = bsProcedimentos.List.Cast<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00>().ToList();

                        // Professionals typed in the grid carry negative keys: they go to the save as new rows.
                        foreach (var procedimento in _guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00)
                            foreach (var profissional in procedimento.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00.Where(p => p.iControleGHIPP < 0))
                                profissional.iControleGHIPP = 0;

                        bindingSourceMestre = _guia;
                        base.btnGravar_ItemClick(sender, e);

                        SetDefaultsTabPages();
                        DefinirItensVisualizacao(Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                    }
                }
                else
                {
                    XtraMessageBox.Show(_RI.Mensagem("MSG02"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            });
        }

        public override void btnExcluirMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // A guia in a lote cannot be deleted.
                int? iLote = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().HasNumLote((bsGuiaHonorarioIndividual.Current as GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00).iControleGHI);
                if (iLote != null)
                {
                    XtraMessageBox.Show("A guia está associada ao lote número " + iLote + ", e por isso não pode ser excluída.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                base.btnExcluirMaster_ItemClick(sender, e);
            });
        }

        #endregion
    }
}
