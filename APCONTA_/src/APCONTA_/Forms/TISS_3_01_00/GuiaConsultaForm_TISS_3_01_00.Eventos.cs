/*
 * Handles the events of a form for editing a TISS consultation guide, built on
 * MasterFormManterEntity. The constructor loads lookup sources and shows extra fields when the
 * TISS version is above 30500. It then either binds a supplied guide or prepares a new one, and
 * passes the form, binding source and validator to Start. The toolbar overrides wrap the base
 * include, alter, cancel, save and delete actions with checks for lot membership, future service
 * dates, duplicate provider guide numbers and a mandatory regime, and then refresh the procedure
 * value and description boxes. Closing the procedure, professional or card lookups copies the
 * chosen row's data into related fields and, for procedures, into the current bound entity.
 */
using APCONTA_.Utils.Enuns;
using APCONTA_.Utils.RI;
using Business;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Business.Objetos;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPdfViewer;
using Dominio.Models;
using Dominio.Utils;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaConsultaForm_TISS_3_01_00 : MasterFormManterEntity
    {
        #region Atributos

        /// <summary>
        /// Designer-created controls, layout items and binding sources, created by the
        /// InitializeComponent call in the constructor and read and written by the handlers below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl lcPrincipalGuias;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPrincipalGuiaConsulta;
        private DevExpress.XtraLayout.LayoutControlItem lciNumGuiaPrestador;
        private DevExpress.XtraEditors.TextEdit txtRegistroANS_CNPJ;
        private DevExpress.XtraEditors.TextEdit txtNumLote;
        private DevExpress.XtraEditors.TextEdit txtNumGuiaOperadora;
        private DevExpress.XtraLayout.LayoutControlGroup lcgInformacoesGuia;
        private DevExpress.XtraLayout.LayoutControlItem lciNumGuiaOperadora;
        private DevExpress.XtraLayout.LayoutControlItem lciRegistroANS_CNPJ;
        private DevExpress.XtraLayout.LayoutControlGroup lcgInformacoesLote;
        private DevExpress.XtraLayout.LayoutControlItem lciNumLote;
        private DevExpress.XtraEditors.LookUpEdit lueTipoConsulta;
        private DevExpress.XtraEditors.ButtonEdit txtNomeProfissionalExecutante;
        private DevExpress.XtraEditors.TextEdit txtNumNoConselho;
        private DevExpress.XtraEditors.TextEdit txtNumCNS;
        private DevExpress.XtraEditors.TextEdit txtNomeBeneficiario;
        private DevExpress.XtraEditors.ButtonEdit txtNumCarteiraBeneficiario;
        private DevExpress.XtraLayout.LayoutControlGroup lciDadosBeneficiario;
        private DevExpress.XtraLayout.LayoutControlItem lciNumCarteira;
        private DevExpress.XtraLayout.LayoutControlItem lciCNS;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeBeneficiario;
        private DevExpress.XtraLayout.LayoutControlGroup lcgProfissionalExecutante;
        private DevExpress.XtraLayout.LayoutControlItem lciCodigoCBOS;
        private DevExpress.XtraLayout.LayoutControlItem lciUF;
        private DevExpress.XtraLayout.LayoutControlItem lciNumConselho;
        private DevExpress.XtraLayout.LayoutControlItem lcConselhoProfissional;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeProfissional;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDadosAtendimento;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoConsulta;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabObservacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Binding source for the guide being edited. The handlers cast its Current to
        /// GUIA_GCS_GuiaConsulta_TISS_3_02_00 and write to it directly, so Current must hold that
        /// type when lookups close or toolbar actions run.
        /// </summary>
        private BindingSource bsGuiaConsulta;
        private DevExpress.XtraLayout.LayoutControl lcObservacaoGuia;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem txtObservacao;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpGuiaConsulta;
        private DevExpress.XtraEditors.TextEdit txtCodTabelaProcedimento;
        private DevExpress.XtraLayout.LayoutControlItem lciCodTabela;
        private DevExpress.XtraEditors.GridLookUpEdit lueCodProcedimento;
        private GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem lciDocProcedimento;
        private DevExpress.XtraEditors.DateEdit dteDataAtendimento;
        private DevExpress.XtraLayout.LayoutControlItem lciDataAtendimento;
        private DevExpress.XtraEditors.GridLookUpEdit lueCBOS;
        private GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoCBOS;
        private DevExpress.XtraEditors.GridLookUpEdit lueConselhoProfissional;
        private GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoConselhoProfissional;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoConselhoProfissional;
        private DevExpress.XtraEditors.GridLookUpEdit gluNomeProfissional;
        /// <summary>
        /// List of professionals behind gluNomeProfissional; the gluNomeProfissional Closed handler
        /// reads the selected row as TSW_PRF_Profissionais.
        /// </summary>
        private BindingSource TSW_Profissionais;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProfissionais;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn colsNomeProfissionais;
        private DevExpress.XtraGrid.Columns.GridColumn colsConselhoSigla;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroConselho1;
        private DevExpress.XtraGrid.Columns.GridColumn colsUFConselhoSigla1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS2;

        private LookUpEdit lueAtendimentoRN;
        private LookUpEdit lueIndicacaoAcidente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciAtendimentoRN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private TextEdit txtCodCNESContratadoExec;
        private TextEdit txtNomeContratadoExec;
        private TextEdit txtNumDocContratadoExec;
        private TextEdit txtTipoDocContratadoExec;
        private DevExpress.XtraLayout.LayoutControlItem lciContratadoExecutante;
        private DevExpress.XtraLayout.LayoutControlItem lciNumDocContratadoExec;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeContratadoExec;
        private DevExpress.XtraLayout.LayoutControlItem lciCodCNESContratadoExec;
        private DevExpress.XtraLayout.LayoutControlGroup lcgContratadoExecutante;
        /// <summary>
        /// Procedure value box filled by code rather than by the binding: the constructor, the
        /// procedure lookup, cancel, include and delete all write it, and save converts it with
        /// Convert.ToDecimal.
        /// </summary>
        private TextEdit txtValorProcedimento;
        private DevExpress.XtraLayout.LayoutControlItem lciValorProcedimento;
        private BindingSource DM_IndicacaoAcidente;
        private BindingSource DM_AtendimentoRN;
        private BindingSource DM_ConselhoProfissional;
        private BindingSource DM_CBOS;
        private BindingSource DM_TipoConsulta;
        private BindingSource DM_Procedimentos;
        private LookUpEdit lueUFProfissionalExecutante;
        private BindingSource DM_UF;
        private DevExpress.XtraGrid.Columns.GridColumn colsSiglaConselhoProfissional;
        private TextEdit txtDescricaoProcedimento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela3;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento2;
        private DevExpress.XtraGrid.Views.Grid.EditFormUserControl editFormUserControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Internal rather than private, so other classes in the same assembly can reach the
        /// provider guide number editor.
        /// </summary>
        internal DevExpress.XtraEditors.TextEdit txtNumGuiaPrestador;


        // INICIO DAQUI PARA VERSAO 3_03_01
        private LookUpEdit lcRegimeAtendimento;
        /// <summary>
        /// Layout items for regime, occupational health, special coverage and social name; the
        /// constructor sets them to Always only when _Globais.iVersaoTISS exceeds 30500.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lRegimeAtendimento;
        private LookUpEdit lookUpEdit3;
        private LookUpEdit lookUpEdit2;
        private DevExpress.XtraLayout.LayoutControlItem lSaudeOcupacional;
        private DevExpress.XtraLayout.LayoutControlItem lCoberturaEspecial;
        /// <summary>
        /// Lookup sources for the regime, occupational health and special coverage editors.
        /// </summary>
        private BindingSource dm_regimeAtendimento;
        private BindingSource dm_saudeOcupacional;
        private BindingSource dm_cobEsp;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private EditFormUserControl editFormUserControl2;
        private TextEdit txtNomeSocial;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeSocial;
        // FIM DAQUI PARA VERSAO 3_03_01


        private List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio> lstProcedimentos = _Globais.ProcedimentosTUSS;

        /// <summary>
        /// A non-null guide opens that record; null starts a new guide. IsAlterar set to true runs
        /// the alter action at once, and that action is refused when the guide already belongs to a
        /// lot.
        /// </summary>
        public GuiaConsultaForm_TISS_3_01_00(GUIA_GCS_GuiaConsulta_TISS_3_02_00 _bsGuiaConsulta = null, bool IsAlterar = false)
            : base(typeof(DTO.TISS_3_01_00.GuiaConsultaDTO_TISS_3_01_00), typeof(GUIA_GCS_GuiaConsulta_TISS_3_02_00))
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                // Start takes the form by ref, and this cannot be passed by ref inside a class, so
                // a local variable holds it.
                Form form = this;

                LoadDMsAsync();
                // Version numbers are compared as integers. Any value above 30500 forces the four
                // newer fields visible; otherwise they keep their designer visibility.
                if (_Globais.iVersaoTISS > 30500)
                {
                    lRegimeAtendimento.Visibility = LayoutVisibility.Always; // regime de atendimento
                    lCoberturaEspecial.Visibility = LayoutVisibility.Always; //cobertura especial
                    lSaudeOcupacional.Visibility = LayoutVisibility.Always; // saude ocupacional
                    lciNomeSocial.Visibility = LayoutVisibility.Always; // campo nome social
                }
                // A supplied guide means an existing record is shown, so the binding is set before
                // Start runs.
                bool IsPesquisa = _bsGuiaConsulta != null;
                if (IsPesquisa)
                {
                    bsGuiaConsulta.DataSource = _bsGuiaConsulta;
                    // The value box is not bound, so the stored value is copied into it by hand.
                    txtValorProcedimento.Text = _bsGuiaConsulta.cValorProcedimento.ToString();
                    // The title combines message MSG06 with the current title, the provider guide
                    // number and the beneficiary name.
                    Text = _RI.Mensagem("MSG06", Text, _bsGuiaConsulta.sNumeroGuiaPrestador, _bsGuiaConsulta.sNomeBeneficiario);
                }

                // Start receives the form, binding source and validator by reference, along with
                // both layout controls; when a guide was supplied, its data source is already in
                // place at this point.
                Start(ref form, ref bsGuiaConsulta, ref vpGuiaConsulta, true, lcPrincipalGuias, lcObservacaoGuia);

                if (!IsPesquisa)
                {
                    //INCLUIR
                    Text = _RI.Mensagem("MSG07", new object[] { Text });
                    // A new guide gets its title from MSG07, and its default values are filled
                    // only after Start has set up the binding.
                    PopularValoresNovaGuia();
                }


                if (IsAlterar)
                    btnAlterarMaster_ItemClick(null, null);
            });
        }

        #endregion

        #region Eventos Formulário

        private void GuiaConsultaForm_Load(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Ajustando a largura do formulário
                var repositoryItemGridLookUpEdit = lueCodProcedimento.Properties;
                // Widens the procedure popup to 600 pixels and keeps its current height.
                repositoryItemGridLookUpEdit.PopupFormSize = new System.Drawing.Size(600, repositoryItemGridLookUpEdit.PopupFormSize.Height);

                FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio dom = lstProcedimentos
                                .Where(t => t.Codigo.Equals(lueCodProcedimento.Text, StringComparison.InvariantCultureIgnoreCase))
                                .FirstOrDefault();

                // Passing lueCodProcedimento as sender matters because the Closed handler casts
                // sender to GridLookUpEdit to read the selected row; with no row selected, nothing
                // is changed.
                lueCodProcedimento_Closed(lueCodProcedimento, null);

                // Verificar se deve limpar o campo tabela de procedimento
                if (string.IsNullOrEmpty(lueCodProcedimento.Text))
                    lueCodProcedimento.Text = null;
            });
        }

        #endregion

        #region Eventos DevExpress

        /// <summary>
        /// Evento responsavel por Pesquisar Guias
        /// </summary>
        public override void btnPesquisarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The result of BuscarNomeGuia() is passed to the base search in place of the sender
            // argument.
            base.btnPesquisarMaster_ItemClick(BuscarNomeGuia(), e);
        }

        /// <summary>
        /// Evento responsavel por Incluir Guias
        /// </summary>
        public override void btnIncluirMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The base include runs first; default values, the cleared value and the cleared
                // procedure are applied on top of the record it prepares.
                base.btnIncluirMaster_ItemClick(sender, e);

                this.PopularValoresNovaGuia();

                // The value and procedure editors are cleared by hand, since the value box is
                // unbound and the previous procedure would otherwise stay shown.
                txtValorProcedimento.Text = string.Empty;
                lueCodProcedimento.Text = null;

                // Atualiza a binding source
                this.bsGuiaConsulta.CurrencyManager.Refresh();
            });
        }

        /// <summary>
        /// Evento responsavel por Alterar as Guias
        /// </summary>
        public override void btnAlterarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // HasNumLote is called with the current guide's iControleGCS; a non-null result is
                // the lot number, and it blocks the change.
                int? iLote = BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().HasNumLote((bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).iControleGCS);
                if (iLote != null)
                {
                    XtraMessageBox.Show("A guia está associada ao lote número " + iLote + ", e por isso não pode ser alterada.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The base alter runs only when the guide is not in any lot.
                base.btnAlterarMaster_ItemClick(sender, e);
            });
        }

        /// <summary>
        /// Evento responsavel por Cancelar o Procedimento de salvar a Guia
        /// </summary>
        public override void btnCancelarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // After the base cancel restores the record, the unbound description and value
                // boxes are rebuilt from the restored data.
                base.btnCancelarMaster_ItemClick(sender, e);

                // Matches the procedure code text against Codigo, ignoring case; when nothing
                // matches, the description is cleared.
                FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio dom = lstProcedimentos
                    .Where(t => t.Codigo.Equals(lueCodProcedimento.Text, StringComparison.InvariantCultureIgnoreCase))
                    .FirstOrDefault();

                txtDescricaoProcedimento.Text = dom != null ? dom.Descricao : string.Empty;
                // The value is restored only for a saved guide (iControleGCS not 0). For example,
                // cancelling a new guide with iControleGCS 0 leaves the box empty.
                txtValorProcedimento.Text = bsGuiaConsulta.Current is GUIA_GCS_GuiaConsulta_TISS_3_02_00 && (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).iControleGCS != 0 ? (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).cValorProcedimento.ToString() : string.Empty;
                lueCodProcedimento_Closed(lueCodProcedimento, null);
            });
        }

        /// <summary>
        /// Evento responsavel por Gravar a Guia
        /// </summary>
        public override void btnGravar_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                string valor = lcRegimeAtendimento.Text;
                // Above version 30500, the regime is required, and the check reads the editor's
                // display text, so an empty display counts as missing.
                if ((APCONTA_.Utils.RI._Globais.iVersaoTISS > 30500) && valor == "")
                {
                    XtraMessageBox.Show("Campo Regime Atendimento é Obrigatório!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                // Moving focus away from the active editor lets it post its pending value before
                // the bound entity is read.
                lcPrincipalGuias.Focus();

                GUIA_GCS_GuiaConsulta_TISS_3_02_00 _guia = bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00;

                //verificar se setado para prestador
                int ID_PRT = _Globais.PrestadorLogado.iControlePRT;
                string dataProc = TipoInformacaoParametro.permitirmanterdataprocedimento.ToString();
                // Looks up the logged provider's parameter named after
                // TipoInformacaoParametro.permitirmanterdataprocedimento.
                var PARAM_PRESTADOR_DATA_PROCEDIMENTO = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.iControlePRT == ID_PRT && t.sNomeParametro.Equals(dataProc));
                // Future service dates are refused when the parameter is "FALSE" in any letter
                // case or is missing; any other value, such as "TRUE", allows them.
                if (PARAM_PRESTADOR_DATA_PROCEDIMENTO != null && PARAM_PRESTADOR_DATA_PROCEDIMENTO.sValorParametro.ToUpper().Equals("FALSE"))
                {
                    // Only the date parts are compared, so a service today at 23:59 passes while
                    // tomorrow is refused.
                    if (_guia.dDataAtendimento.Date > System.DateTime.Now.Date)
                    {
                        XtraMessageBox.Show("Data do atendimento superior a data atual.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else if (PARAM_PRESTADOR_DATA_PROCEDIMENTO == null)
                {
                    if (_guia.dDataAtendimento.Date > System.DateTime.Now.Date)
                    {
                        XtraMessageBox.Show("Data do atendimento superior a data atual.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // Valida se ja existe o valor na mesma operadora e prestador
                if (_guia.sNumeroGuiaPrestador.IsValid())
                {
                    // Looks for another guide with the same provider guide number, ANS
                    // registration and logged provider. Excluding this guide's own iControleGCS
                    // keeps a re-saved guide from matching itself.
                    if (BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().FindBy(s => s.sNumeroGuiaPrestador == _guia.sNumeroGuiaPrestador && s.sRegistroANS == _guia.sRegistroANS && s.iControlePRT == _Globais.PrestadorLogado.iControlePRT && s.iControleGCS != _guia.iControleGCS) != null)
                    {
                        XtraMessageBox.Show(@"Número Guia Prestador já utilizado em outra guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // Only after the validator passes are the provider, the operator's source code and
                // the value written onto the entity ahead of the base save.
                if (vpGuiaConsulta.Validate())
                {
                    (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                    (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora;
                    (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).cValorProcedimento = Convert.ToDecimal(txtValorProcedimento.Text);

                    base.btnGravar_ItemClick(sender, e);

                    // After a successful save, the toolbar returns to search mode.
                    this.DefinirItensVisualizacao(Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                }
                else
                {
                    // Shows message MSG02 when the validator fails.
                    XtraMessageBox.Show(_RI.Mensagem("MSG02"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            });
        }

        /// <summary>
        /// Evento responsavel por Excluir as Guias
        /// </summary>
        public override void btnExcluirMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The same lot check as alter: a guide in a lot cannot be deleted.
                int? iLote = BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().HasNumLote((bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).iControleGCS);
                if (iLote != null)
                {
                    XtraMessageBox.Show("A guia está associada ao lote número " + iLote + ", e por isso não pode ser excluída.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // bindingSourceMestre is set to the current guide before the base delete runs.
                this.bindingSourceMestre = bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00;

                base.btnExcluirMaster_ItemClick(sender, e);

                // With no record left, the unbound boxes are cleared and the form returns to
                // search mode. Otherwise they are refilled from the new current guide.
                if (bsGuiaConsulta.Current == null)
                {
                    txtValorProcedimento.Text = string.Empty;
                    txtDescricaoProcedimento.Text = string.Empty;

                    this.DefinirItensVisualizacao(Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                }
                else
                {
                    txtValorProcedimento.Text = (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).cValorProcedimento.ToString();

                    FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio dom = lstProcedimentos
                                    .Where(t => t.Codigo.Equals(lueCodProcedimento.Text, StringComparison.InvariantCultureIgnoreCase))
                                    .FirstOrDefault();
                    // The description is looked up from the procedure code text, which by now
                    // shows the new current guide.
                    txtDescricaoProcedimento.Text = dom != null ? dom.Descricao : string.Empty;
                }
            });
        }

        #endregion

        #region Eventos Outros

        private void lueCodProcedimento_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                ExecuteWithTryCatch(() =>
                {
                    // GetSelectedDataRow returns the chosen TUSS row, or null when none is
                    // selected, in which case nothing below changes.
                    TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 tsw_prc = (TSW_PRC_Procedimentos_TUSS_TISS_3_02_00)(sender as GridLookUpEdit).GetSelectedDataRow();
                    if (tsw_prc != null)
                    {
                        // A row without nValor gets the value "0".
                        string valor = "0";
                        if (tsw_prc.nValor != null)
                        {
                            // nValor is text; dots become commas before a current-culture
                            // conversion. For example, "150.5" becomes "150,5", converts to 150.5
                            // and is formatted as "150,50".
                            valor = tsw_prc.nValor.Replace('.', ',');
                            decimal valorDec = Convert.ToDecimal(valor);
                            valor = string.Format("{0:0.00}", valorDec);
                        }

                        // The table code, description and value are shown in the text boxes and
                        // also written onto the bound entity, so save and cancel see them.
                        txtCodTabelaProcedimento.Text = tsw_prc.sCodigoTabela;
                        txtDescricaoProcedimento.Text = tsw_prc.sDescricaoProcedimento;
                        txtValorProcedimento.Text = valor;

                        (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).sCodigoTabelaProcedimento = tsw_prc.sCodigoTabela;
                        (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).cValorProcedimento = Convert.ToDecimal(valor);

                        // Refreshes the bound editors after the entity was changed directly.
                        this.bsGuiaConsulta.CurrencyManager.Refresh();
                    }
                });
            });
        }

        /// <summary>
        /// Busca os dados do beneficiario
        /// </summary>
        private void txtNumCarteiraBeneficiario_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                string strBeneficiarioFiltro = txtNumCarteiraBeneficiario.Text;
                // An empty card number skips the lookup.
                if (!string.IsNullOrEmpty(strBeneficiarioFiltro))
                {
                    BeneficiarioBind beneficiario = this.BuscarBeneficiario(strBeneficiarioFiltro);
                    if (beneficiario != null)
                    {
                        // Only a non-empty name or CNS overwrites its box, so a beneficiary found
                        // with blank fields keeps what was typed.
                        if (!string.IsNullOrEmpty(beneficiario.sNomeBeneficiario))
                            txtNomeBeneficiario.Text = beneficiario.sNomeBeneficiario;

                        if (!string.IsNullOrEmpty(beneficiario.sNumeroCNS))
                            txtNumCNS.Text = beneficiario.sNumeroCNS;
                    }
                }
            });
        }

        /// <summary>
        /// Busca os dados do beneficiario
        /// </summary>
        private void txtNumCarteiraBeneficiario_Leave(object sender, EventArgs e)
        {
            // Reuses the button handler with null arguments; it ignores both and reads the card
            // text box directly.
            txtNumCarteiraBeneficiario_ButtonClick(null, null);
        }

        /// <summary>
        /// Evento responsavel por preencher automaticamente os campos quando o profissional e selecionado
        /// </summary>
        private void gluNomeProfissional_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // A sender that is not a GridLookUpEdit, or a row that is not a professional,
                // gives null and leaves the fields alone.
                TSW_PRF_Profissionais profissional = (sender is GridLookUpEdit) ? (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_PRF_Profissionais : null;
                if (profissional != null)
                {
                    txtNomeProfissionalExecutante.Text = profissional.sNomeProfissionais;
                    txtNumNoConselho.Text = profissional.sNumeroConselho;
                    lueUFProfissionalExecutante.EditValue = profissional.sUFConselhoSigla;
                    lueConselhoProfissional.EditValue = profissional.sConselhoSigla;
                    // The CBOS lookup is set through its text. Afterwards, the UF and council
                    // editors whose display text stays empty are reset to null.
                    lueCBOS.Text = profissional.sCodigoCBOS;

                    // Verificar se deve limpar o campo conselho
                    if (string.IsNullOrEmpty(lueUFProfissionalExecutante.Text))
                        lueUFProfissionalExecutante.EditValue = null;

                    // Verificar se deve limpar o campo UF
                    if (string.IsNullOrEmpty(lueConselhoProfissional.Text))
                        lueConselhoProfissional.EditValue = null;
                }
            });
        }

        /// <summary>
        /// Metodo para deixar o gluNomeProfissional do mesmo tamanho do txtNomeProfissionalExecutante
        /// e abrir sua popup
        /// </summary>
        private void txtNomeProfissionalExecutante_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Places the professional lookup exactly over the name box, giving it the same
                // position and size, so its popup opens in that spot.
                gluNomeProfissional.Top = txtNomeProfissionalExecutante.Top;
                gluNomeProfissional.Left = txtNomeProfissionalExecutante.Left;
                gluNomeProfissional.Height = txtNomeProfissionalExecutante.Height;
                gluNomeProfissional.Width = txtNomeProfissionalExecutante.Width;

                // The popup width matches the name box before the popup is opened.
                gluNomeProfissional.Properties.PopupFormWidth = txtNomeProfissionalExecutante.Width;
                gluNomeProfissional.ShowPopup();
            });
        }

        /// <summary>
        /// Metodo para fechar a popup do gluNomeProfissional quando ele perde o 
        /// foco
        /// </summary>
        private void txtNomeProfissionalExecutante_Leave(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Closes the professional popup when the name box loses focus.
                gluNomeProfissional.ClosePopup();
            });
        }

        #endregion
    }

}
