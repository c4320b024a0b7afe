using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_2_02_03
{
    /// <summary>
    /// The designer of the Guia de Odontologia 2.02.03 (its InitializeComponent existed nowhere; written from the
    /// controls the form declares and the code that reads them): the guia's header, five tab pages (procedures,
    /// beneficiário, contratado/profissional, atendimento, other expenses: the indexes ValidateAllGrids selects)
    /// and the totals, each editor bound to bsGuiaOdontologia, the grids to bsProcedimentos / bsOutrasDespesas,
    /// the lookups to the DM_* sources LoadDMsAsync fills, and the handlers the code holds.
    /// </summary>
    public partial class GuiaOdontologiaForm_TISS_2_02_03
    {
        private static readonly object[] UFs = { "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO" };

        /// <summary>
        /// A caption-on-top item of group holding control at (x, y) of the layout control, w wide (its caption too: w holds the
        /// caption's whole text in Mono's font, or it shows cut, "16 - Tipo de"); the control lies below its
        /// caption and the room of the groups' titles, as DevExpress places an item under its group's title (at y + 18 the
        /// first row's captions left no room: the "Dados da Guia" title was drawn half above the layout's top).
        /// </summary>
        private static void Item(LayoutControlGroup group, LayoutControlItem item, string text, Control control, int x, int y, int w, int h = 20)
        {
            control.Location = new Point(x, y + 34);
            control.Size = new Size(w, h);
            item.Text = text;
            item.Control = control;
            item.TextLocation = DevExpress.Utils.Locations.Top;
            item.TextSize = new Size(w, 13);
            item.Location = new Point(x, y);
            item.Size = new Size(w, h + 18);
            group.Items.Add(item);
        }

        private void Bind(Control control, string field)
        {
            control.DataBindings.Add(new Binding("EditValue", this.bsGuiaOdontologia, field, true, DataSourceUpdateMode.OnPropertyChanged));
        }

        private void Required(Control control)
        {
            this.vpGuiaOdontologia.SetValidationRule(control, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Campo obrigatório." });
        }

        private static void Column(GridColumn column, string caption, string field, int index, int width = 90, DevExpress.XtraEditors.Repository.RepositoryItem edit = null)
        {
            column.Caption = caption;
            column.FieldName = field;
            column.Name = "col" + field;
            column.Visible = index >= 0;
            column.VisibleIndex = index;
            column.Width = width;
            if (edit != null) column.ColumnEdit = edit;
        }

        /// <summary>A lookup editor (or one of the grid's) listing source by its columns, valued by valueMember.</summary>
        private static void Lookup(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit properties, DevExpress.XtraGrid.Views.Grid.GridView view, object source, string valueMember, string displayMember, params GridColumn[] columns)
        {
            properties.DataSource = source;
            properties.ValueMember = valueMember;
            properties.DisplayMember = displayMember;
            properties.NullText = "";
            properties.View = view;
            view.Columns.AddRange(columns);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.sNumeroConselhoTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.bNumeroCarteira = new DevExpress.XtraEditors.ButtonEdit();
            this.cValorTotal_OutrasDespesasTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cValorTotal_GeralTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cValorTotal_GasesTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cValorTotal_MedicamentosTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cValorTotal_MateriaisTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cValorTotal_TaxasTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cValorTotal_DiariasTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cTotalFranquiaCopartTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cValorTotalProcedimentosTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cQuantidadeTotalUSTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sTipoAtendimento = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dDataTerminoTratDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.sNomeContratadoExecutante = new DevExpress.XtraEditors.TextEdit();
            this.sTipoDocumento = new DevExpress.XtraEditors.TextEdit();
            this.sNomeProfissionalExecutante = new DevExpress.XtraEditors.ButtonEdit();
            this.sCBOSProfComboBoxEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoCBOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoCBOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sNumeroConselhoProfTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sCodCNES = new DevExpress.XtraEditors.TextEdit();
            this.sCodPrestadorNaOperadora = new DevExpress.XtraEditors.TextEdit();
            this.sNomeTitularTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sNumeroTelefoneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sNomeEmpresaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sNumeroCNSTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dValidadeCarteiraDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.sNomeBeneficiarioTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sNumeroGuiaOperadoraTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sNumeroGuiaPrestadorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dDataEmissaoGuiaDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.iNumeroLoteTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dDataValidadeSenhaDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.sSenhaAutorizacaoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dDataAutorizacaoDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.sNumeroGuiaPrincipalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sRegistroANSTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.gUIA_GO_GuiaOdontologia_OutrasDespesasGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewOutrasDespesas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coliControleGRIOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliControleGO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoProcedimento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodOutrasDespesasGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.CodOutrasDespesasGridLookUpEdit_Grid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoDespesa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this._coluna_campo_novo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoDespesa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsAutorizacaoPrevia3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsFaturamentoLiberado3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoTipoDespesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoTipoDespesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sCodigoTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoProcedimento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcQuantidade1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colsTipoDespesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colDataRealizacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colcPercentualRedAcresc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colcValorUnitario1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colcValorTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldHoraInicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.coldHoraFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewProcedimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodProcedimentosGridLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.CodProcedimentosGridLookUp_Grid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coliControlePRC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliControlePRT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoProcedimento2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoTabela4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoProcedimento2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsAutorizacaoPrevia2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsFaturamentoLiberado2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsTipoTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colsDescricaoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldDataRealizacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colsTipoDenteRegiao1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colsDenteRegiao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dente_RegiaoButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colsFace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Face_GridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoFacesDoDente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoFacesDoDente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colcQuantidadeUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colcValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colcFranquiaCopart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcPrincipalGuiaOdontologia = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabPrincipal = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vpGuiaOdontologia = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.bsGuiaOdontologia = new System.Windows.Forms.BindingSource(this.components);
            this.bsProcedimentos = new System.Windows.Forms.BindingSource(this.components);
            this.DM_TipoAtendimento = new System.Windows.Forms.BindingSource(this.components);
            this.DM_TipoFaturamento = new System.Windows.Forms.BindingSource(this.components);
            this.sUFConselhoSiglaComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sUFConselhoSiglaProfComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sTipoFaturamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DM_CBOS = new System.Windows.Forms.BindingSource(this.components);
            this.sNomePlanoButtonEdit = new DevExpress.XtraEditors.TextEdit();
            this.sNomeProfissionalExecGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.Grid_prof_exec = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sNomeContratadoExecGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.Grid_Cont_Exec = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsProfissionais = new System.Windows.Forms.BindingSource(this.components);
            this.coliTipoAtendimentoOdonto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescAtendimentoOdonto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TSW_Procedimentos = new System.Windows.Forms.BindingSource(this.components);
            this.DM_Faces = new System.Windows.Forms.BindingSource(this.components);
            this.bsOutrasDespesas = new System.Windows.Forms.BindingSource(this.components);
            this.TSW_OutrasDespesas = new System.Windows.Forms.BindingSource(this.components);
            this.DM_TSW_TipoDespesa = new System.Windows.Forms.BindingSource(this.components);
            this.Dentes_gridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView_dentes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoDentes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoDentes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Regioes_gridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView_regioes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoRegioesDentes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoRegioesDentes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DM_Dentes = new System.Windows.Forms.BindingSource(this.components);
            this.DM_RegioesDente = new System.Windows.Forms.BindingSource(this.components);
            this._layoutControl.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GO_GuiaOdontologia_OutrasDespesasGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOutrasDespesas)).BeginInit();
            this.SuspendLayout();

            // sources
            this.bsGuiaOdontologia.DataSource = typeof(GUIA_GO_GuiaOdontologia);
            this.bsProcedimentos.DataSource = typeof(GUIA_GOPC_GuiaOdontologia_Procedimentos);
            this.bsProcedimentos.CurrentChanged += new System.EventHandler(this.bsProcedimentos_CurrentChanged);
            this.bsOutrasDespesas.DataSource = typeof(GUIA_GOOD_GuiaOdontologia_OutrasDespesas);
            this.bsOutrasDespesas.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsOutrasDespesas_ListChanged);
            this.DM_TipoAtendimento.DataSource = typeof(DM_TAO_TipoAtendimentoOdonto);
            this.DM_TipoFaturamento.DataSource = new object[] { "Total", "Parcial" };
            this.DM_CBOS.DataSource = typeof(DM_TCB_CBOS);
            this.bsProfissionais.DataSource = typeof(TSW_PRF_Profissionais);
            this.TSW_Procedimentos.DataSource = typeof(TSW_PRC_Procedimentos);
            this.TSW_OutrasDespesas.DataSource = typeof(TSW_DES_Despesas);
            this.DM_TSW_TipoDespesa.DataSource = typeof(TSW_TDP_TipoDespesa);
            this.DM_Faces.DataSource = typeof(DM_FDE_FacesDoDente);
            this.DM_Dentes.DataSource = typeof(DM_DEN_Dentes);
            this.DM_RegioesDente.DataSource = typeof(DM_RGD_RegioesDentes);

            // header: Dados da Guia
            this.layoutControlGroup7.Text = "Dados da Guia";
            Item(this.layoutControlGroup7, this.layoutControlItem16, "1 - Registro ANS", this.sRegistroANSTextEdit, 10, 10, 110);
            Item(this.layoutControlGroup7, this.layoutControlItem17, "2 - Nº Guia no Prestador", this.sNumeroGuiaPrestadorTextEdit, 130, 10, 160);
            Item(this.layoutControlGroup7, this.layoutControlItem19, "3 - Nº Guia Principal", this.sNumeroGuiaPrincipalTextEdit, 300, 10, 160);
            Item(this.layoutControlGroup7, this.layoutControlItem20, "4 - Data de Emissão", this.dDataEmissaoGuiaDateEdit, 470, 10, 120);
            Item(this.layoutControlGroup7, this.layoutControlItem18, "Nº Guia na Operadora", this.sNumeroGuiaOperadoraTextEdit, 600, 10, 160);
            Item(this.layoutControlGroup7, this.layoutControlItem14, "Nº do Lote", this.iNumeroLoteTextEdit, 770, 10, 90);
            Item(this.layoutControlGroup7, this.layoutControlItem46, "5 - Data da Autorização", this.dDataAutorizacaoDateEdit, 10, 54, 150);
            Item(this.layoutControlGroup7, this.layoutControlItem13, "6 - Senha", this.sSenhaAutorizacaoTextEdit, 170, 54, 120);
            Item(this.layoutControlGroup7, this.layoutControlItem21, "7 - Validade da Senha", this.dDataValidadeSenhaDateEdit, 300, 54, 135);
            this.sRegistroANSTextEdit.Properties.ReadOnly = true;
            this.iNumeroLoteTextEdit.Properties.ReadOnly = true;
            Bind(this.sRegistroANSTextEdit, "sRegistroANS");
            Bind(this.sNumeroGuiaPrestadorTextEdit, "sNumeroGuiaPrestador");
            Bind(this.sNumeroGuiaPrincipalTextEdit, "sNumeroGuiaPrincipal");
            Bind(this.dDataEmissaoGuiaDateEdit, "dDataEmissaoGuia");
            Bind(this.sNumeroGuiaOperadoraTextEdit, "sNumeroGuiaOperadora");
            Bind(this.iNumeroLoteTextEdit, "iNumeroLote");
            Bind(this.dDataAutorizacaoDateEdit, "dDataAutorizacao");
            Bind(this.sSenhaAutorizacaoTextEdit, "sSenhaAutorizacao");
            Bind(this.dDataValidadeSenhaDateEdit, "dDataValidadeSenha");
            Required(this.sNumeroGuiaPrestadorTextEdit);
            Required(this.dDataEmissaoGuiaDateEdit);

            // tab 0: Procedimentos Executados
            this.layoutControlGroup2.Text = "Procedimentos Executados";
            Item(this.layoutControlGroup2, this.layoutControlItem1, "", this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl, 10, 150, 1100, 270);
            this.layoutControlItem1.TextVisible = false;
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.Name = "gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl";
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.DataSource = this.bsProcedimentos;
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.MainView = this.gridViewProcedimentos;
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.CodProcedimentosGridLookUpEdit3, this.repositoryItemTextEdit6, this.repositoryItemTextEdit5, this.repositoryItemDateEdit1, this.repositoryItemComboBox1,
                this.dente_RegiaoButtonEdit, this.Face_GridLookUpEdit, this.repositoryItemSpinEdit1, this.repositoryItemSpinEdit3, this.repositoryItemTextEdit4, this.repositoryItemTextEdit3 });
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridViewProcedimentos, this.CodProcedimentosGridLookUp_Grid, this.repositoryItemGridLookUpEdit3View });
            this.gridViewProcedimentos.GridControl = this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl;
            this.gridViewProcedimentos.Name = "gridViewProcedimentos";
            this.gridViewProcedimentos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewProcedimentos.OptionsView.ColumnAutoWidth = false;
            this.gridViewProcedimentos.OptionsView.ShowGroupPanel = false;
            this.gridViewProcedimentos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            Lookup(this.CodProcedimentosGridLookUpEdit3, this.CodProcedimentosGridLookUp_Grid, this.TSW_Procedimentos, "sCodigoProcedimento", "sCodigoProcedimento",
                this.coliControlePRC, this.coliControlePRT2, this.colsCodigoProcedimento2, this.colsCodigoTabela4, this.colsDescricaoProcedimento2, this.colsAutorizacaoPrevia2, this.colsFaturamentoLiberado2);
            Column(this.coliControlePRC, "iControlePRC", "iControlePRC", -1);
            Column(this.coliControlePRT2, "iControlePRT", "iControlePRT", -1);
            Column(this.colsCodigoProcedimento2, "Código", "sCodigoProcedimento", 0);
            Column(this.colsCodigoTabela4, "Tabela", "sCodigoTabela", 1);
            Column(this.colsDescricaoProcedimento2, "Descrição", "sDescricaoProcedimento", 2, 300);
            Column(this.colsAutorizacaoPrevia2, "Autorização Prévia", "sAutorizacaoPrevia", 3);
            Column(this.colsFaturamentoLiberado2, "Faturamento Liberado", "sFaturamentoLiberado", 4);
            this.CodProcedimentosGridLookUpEdit3.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.CodProcedimentosGridLookUpEdit3_Closed);
            this.CodProcedimentosGridLookUpEdit3.Leave += new System.EventHandler(this.CodProcedimentosGridLookUpEdit3_Leave);
            this.repositoryItemComboBox1.Items.AddRange(new object[] { "Dente", "Região" });
            this.repositoryItemComboBox1.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repositoryItemComboBox1_Closed);
            this.dente_RegiaoButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dente_RegiaoButtonEdit_ButtonClick);
            Lookup(this.Face_GridLookUpEdit, this.repositoryItemGridLookUpEdit3View, this.DM_Faces, "sCodigoFacesDoDente", "sCodigoFacesDoDente",
                this.colsCodigoFacesDoDente, this.colsDescricaoFacesDoDente);
            Column(this.colsCodigoFacesDoDente, "Código", "sCodigoFacesDoDente", 0);
            Column(this.colsDescricaoFacesDoDente, "Descrição", "sDescricaoFacesDoDente", 1, 200);
            this.gridViewProcedimentos.Columns.AddRange(new GridColumn[] {
                this.colsCodigoProcedimento, this.colsTipoTabela, this.colsDescricaoProcedimento, this.coldDataRealizacao, this.colsTipoDenteRegiao1,
                this.colsDenteRegiao, this.colsFace, this.coliQuantidade, this.colcQuantidadeUS, this.colcValor, this.colcFranquiaCopart });
            Column(this.colsCodigoProcedimento, "Código", "sCodigoProcedimento", 0, 110, this.CodProcedimentosGridLookUpEdit3);
            Column(this.colsTipoTabela, "Tabela", "sTipoTabela", 1, 60, this.repositoryItemTextEdit6);
            Column(this.colsDescricaoProcedimento, "Descrição", "sDescricaoProcedimento", 2, 250, this.repositoryItemTextEdit5);
            Column(this.coldDataRealizacao, "Data", "dDataRealizacaoNull", 3, 90, this.repositoryItemDateEdit1);
            Column(this.colsTipoDenteRegiao1, "Dente/Região", "sTipoDenteRegiao", 4, 90, this.repositoryItemComboBox1);
            Column(this.colsDenteRegiao, "Dente/Região", "sDenteRegiao", 5, 90, this.dente_RegiaoButtonEdit);
            Column(this.colsFace, "Face", "sFace", 6, 70, this.Face_GridLookUpEdit);
            Column(this.coliQuantidade, "Qtde.", "iQuantidade", 7, 60, this.repositoryItemSpinEdit1);
            Column(this.colcQuantidadeUS, "Qtde. US", "cQuantidadeUS", 8, 70, this.repositoryItemSpinEdit3);
            Column(this.colcValor, "Valor", "cValor", 9, 80, this.repositoryItemTextEdit4);
            Column(this.colcFranquiaCopart, "Franquia/Copart.", "cFranquiaCopart", 10, 90, this.repositoryItemTextEdit3);
            this.gridViewProcedimentos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewProcedimentos_ValidateRow);
            this.gridViewProcedimentos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewProcedimentos_InvalidRowException);
            this.gridViewProcedimentos.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewProcedimentos_RowUpdated);

            // the tooth and region lists the Dente/Região button opens over the grid: their editors sit behind the grid, on its
            // page, from its top (the button's handler moves them one row height down per row: the list opens below the row); no
            // stops of Tab (1 px wide, unseen, Tab from 19 - Código CNES went into them and no further)
            Lookup(this.Dentes_gridLookUpEdit.Properties, this.gridView_dentes, this.DM_Dentes, "sCodigoDentes", "sDescricaoDentes", this.colsCodigoDentes, this.colsDescricaoDentes);
            Column(this.colsCodigoDentes, "Código", "sCodigoDentes", 0);
            Column(this.colsDescricaoDentes, "Dente", "sDescricaoDentes", 1, 250);
            Lookup(this.Regioes_gridLookUpEdit.Properties, this.gridView_regioes, this.DM_RegioesDente, "sCodigoRegioesDentes", "sDescricaoRegioesDentes", this.colsCodigoRegioesDentes, this.colsDescricaoRegioesDentes);
            Column(this.colsCodigoRegioesDentes, "Código", "sCodigoRegioesDentes", 0);
            Column(this.colsDescricaoRegioesDentes, "Região", "sDescricaoRegioesDentes", 1, 250);
            this.Dentes_gridLookUpEdit.Name = "Dentes_gridLookUpEdit";
            this.Dentes_gridLookUpEdit.Bounds = new Rectangle(400, this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.Top, 1, 20);
            this.layoutControlGroup2.AddItem("", this.Dentes_gridLookUpEdit).TextVisible = false;
            this.Dentes_gridLookUpEdit.TabStop = false;
            this.Dentes_gridLookUpEdit.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.Dentes_gridLookUpEdit_Closed);
            this.Regioes_gridLookUpEdit.Name = "Regioes_gridLookUpEdit";
            this.Regioes_gridLookUpEdit.Bounds = new Rectangle(400, this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.Top, 1, 20);
            this.layoutControlGroup2.AddItem("", this.Regioes_gridLookUpEdit).TextVisible = false;
            this.Regioes_gridLookUpEdit.TabStop = false;
            this.Regioes_gridLookUpEdit.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.Regioes_gridLookUpEdit_Closed);

            // tab 1: Beneficiário
            this.layoutControlGroup3.Text = "Beneficiário";
            Item(this.layoutControlGroup3, this.layoutControlItem2, "8 - Número da Carteira", this.bNumeroCarteira, 10, 180, 200);
            Item(this.layoutControlGroup3, this.layoutControlItem4, "9 - Plano", this.sNomePlanoButtonEdit, 220, 180, 300);
            Item(this.layoutControlGroup3, this.layoutControlItem5, "10 - Validade da Carteira", this.dValidadeCarteiraDateEdit, 530, 180, 150);
            Item(this.layoutControlGroup3, this.layoutControlItem6, "11 - Nome", this.sNomeBeneficiarioTextEdit, 10, 224, 400);
            Item(this.layoutControlGroup3, this.layoutControlItem7, "12 - Cartão Nacional de Saúde", this.sNumeroCNSTextEdit, 420, 224, 200);
            Item(this.layoutControlGroup3, this.layoutControlItem8, "13 - Nome do Titular", this.sNomeTitularTextEdit, 10, 268, 400);
            Item(this.layoutControlGroup3, this.layoutControlItem9, "14 - Empresa", this.sNomeEmpresaTextEdit, 420, 268, 250);
            Item(this.layoutControlGroup3, this.layoutControlItem11, "15 - Telefone", this.sNumeroTelefoneTextEdit, 680, 268, 150);
            this.bNumeroCarteira.Name = "bNumeroCarteira";
            this.bNumeroCarteira.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bNumeroCarteira_ButtonClick);
            this.bNumeroCarteira.Leave += new System.EventHandler(this.bNumeroCarteira_Leave);
            Bind(this.bNumeroCarteira, "sNumeroCarteira");
            Bind(this.sNomePlanoButtonEdit, "sNomePlano");
            Bind(this.dValidadeCarteiraDateEdit, "dValidadeCarteira");
            Bind(this.sNomeBeneficiarioTextEdit, "sNomeBeneficiario");
            Bind(this.sNumeroCNSTextEdit, "sNumeroCNS");
            Bind(this.sNomeTitularTextEdit, "sNomeTitular");
            Bind(this.sNomeEmpresaTextEdit, "sNomeEmpresa");
            Bind(this.sNumeroTelefoneTextEdit, "sNumeroTelefone");
            Required(this.bNumeroCarteira);
            Required(this.sNomeBeneficiarioTextEdit);

            // tab 2: Contratado and Profissional Executante
            this.layoutControlGroup4.Text = "Contratado / Profissional Executante";
            // the contratado (the logged prestador, filled on Load) stays in sight above the tabs
            Item(this.layoutControlGroup7, this.layoutControlItem12, "16 - Tipo de Documento", this.sTipoDocumento, 445, 54, 145);
            Item(this.layoutControlGroup7, this.layoutControlItem24, "17 - Código na Operadora / CNPJ / CPF", this.sCodPrestadorNaOperadora, 600, 54, 225);
            Item(this.layoutControlGroup7, this.layoutControlItem26, "18 - Nome do Contratado", this.sNomeContratadoExecutante, 835, 54, 235);
            Item(this.layoutControlGroup7, this.layoutControlItem27, "19 - Código CNES", this.sCodCNES, 1080, 54, 110);
            Item(this.layoutControlGroup4, this.layoutControlItem28, "20 - Número no CRO", this.sNumeroConselhoTextEdit, 10, 224, 200);
            Item(this.layoutControlGroup4, this.layoutControlItem3, "21 - UF", this.sUFConselhoSiglaComboBoxEdit, 220, 224, 60);
            Item(this.layoutControlGroup4, this.layoutControlItem25, "22 - Nome do Profissional Executante", this.sNomeProfissionalExecutante, 10, 268, 350);
            Item(this.layoutControlGroup4, this.layoutControlItem29, "23 - Número no CRO", this.sNumeroConselhoProfTextEdit, 370, 268, 150);
            Item(this.layoutControlGroup4, this.layoutControlItem30, "24 - UF", this.sUFConselhoSiglaProfComboBoxEdit, 530, 268, 60);
            Item(this.layoutControlGroup4, this.layoutControlItem15, "25 - Código CBO S", this.sCBOSProfComboBoxEdit, 600, 268, 250);
            this.sTipoDocumento.Properties.ReadOnly = true;
            this.sCodPrestadorNaOperadora.Properties.ReadOnly = true;
            this.sNomeContratadoExecutante.Properties.ReadOnly = true;
            this.sCodCNES.Properties.ReadOnly = true;
            Bind(this.sTipoDocumento, "sTipoDocumento");
            Bind(this.sCodPrestadorNaOperadora, "sNumeroDocumento");
            Bind(this.sNomeContratadoExecutante, "sNomeContratado");
            Bind(this.sCodCNES, "sCodigoCNES");
            Bind(this.sNumeroConselhoTextEdit, "sNumeroConselho");
            Bind(this.sUFConselhoSiglaComboBoxEdit, "sUFConselhoSigla");
            Bind(this.sNomeProfissionalExecutante, "sNomeProfExec");
            Bind(this.sNumeroConselhoProfTextEdit, "sNumeroConselhoProfExec");
            Bind(this.sUFConselhoSiglaProfComboBoxEdit, "sUFConselhoProfExec");
            Bind(this.sCBOSProfComboBoxEdit, "sCodigoCBOSProfExec");
            this.sUFConselhoSiglaComboBoxEdit.Properties.Items.AddRange(UFs);
            this.sUFConselhoSiglaProfComboBoxEdit.Properties.Items.AddRange(UFs);
            this.sNumeroConselhoTextEdit.Name = "sNumeroConselhoTextEdit";
            this.sNumeroConselhoTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sNumeroConselhoTextEdit_ButtonClick);
            this.sNomeProfissionalExecutante.Name = "sNomeProfissionalExecutante";
            this.sNomeProfissionalExecutante.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sNomeProfissionalExecutante_ButtonClick);
            Lookup(this.sCBOSProfComboBoxEdit.Properties, this.gridLookUpEdit1View, this.DM_CBOS, "sCodigoCBOS", "sCodigoCBOS", this.colsCodigoCBOS, this.colsDescricaoCBOS);
            Column(this.colsCodigoCBOS, "Código", "sCodigoCBOS", 0);
            Column(this.colsDescricaoCBOS, "Descrição", "sDescricaoCBOS", 1, 300);
            Required(this.sNomeProfissionalExecutante);

            // the professionals' lists the two buttons open (Closed fills the fields)
            Lookup(this.sNomeProfissionalExecGridLookUpEdit.Properties, this.Grid_prof_exec, this.bsProfissionais, "iControlePRF", "sNomeProfissionais",
                this.gridColumn21, this.gridColumn22, this.gridColumn23, this.gridColumn24, this.gridColumn25);
            Column(this.gridColumn21, "Nome", "sNomeProfissionais", 0, 250);
            Column(this.gridColumn22, "Conselho", "sConselhoSigla", 1);
            Column(this.gridColumn23, "Número", "sNumeroConselho", 2);
            Column(this.gridColumn24, "UF", "sUFConselhoSigla", 3);
            Column(this.gridColumn25, "CBO S", "sCodigoCBOS", 4);
            Lookup(this.sNomeContratadoExecGridLookUpEdit.Properties, this.Grid_Cont_Exec, this.bsProfissionais, "iControlePRF", "sNomeProfissionais",
                this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6);
            Column(this.gridColumn2, "Nome", "sNomeProfissionais", 0, 250);
            Column(this.gridColumn3, "Conselho", "sConselhoSigla", 1);
            Column(this.gridColumn4, "Número", "sNumeroConselho", 2);
            Column(this.gridColumn5, "UF", "sUFConselhoSigla", 3);
            Column(this.gridColumn6, "CBO S", "sCodigoCBOS", 4);
            this.sNomeProfissionalExecGridLookUpEdit.Name = "sNomeProfissionalExecGridLookUpEdit";
            this.sNomeProfissionalExecGridLookUpEdit.Bounds = new Rectangle(10, 130, 1, 20);
            this.sNomeProfissionalExecGridLookUpEdit.Visible = false;
            this.sNomeProfissionalExecGridLookUpEdit.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.sNomeProfissionalExecGridLookUpEdit_Closed);
            this.sNomeContratadoExecGridLookUpEdit.Name = "sNomeContratadoExecGridLookUpEdit";
            this.sNomeContratadoExecGridLookUpEdit.Bounds = new Rectangle(10, 130, 1, 20);
            this.sNomeContratadoExecGridLookUpEdit.Visible = false;
            this.sNomeContratadoExecGridLookUpEdit.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.sNomeContratadoExecGridLookUpEdit_Closed);

            // tab 3: Atendimento
            this.layoutControlGroup5.Text = "Atendimento";
            Item(this.layoutControlGroup5, this.layoutControlItem10, "26 - Tipo de Atendimento", this.sTipoAtendimento, 10, 180, 250);
            Item(this.layoutControlGroup5, this.layoutControlItem33, "27 - Tipo de Faturamento", this.sTipoFaturamento, 270, 180, 150);
            Item(this.layoutControlGroup5, this.layoutControlItem32, "28 - Data de Término do Tratamento", this.dDataTerminoTratDateEdit, 430, 180, 215);
            Item(this.layoutControlGroup5, this.layoutControlItem34, "29 - Observação", this.memoEdit2, 10, 224, 820, 80);
            Lookup(this.sTipoAtendimento.Properties, this.gridView3, this.DM_TipoAtendimento, "sCodigoTipoAtendimentoOdonto", "sDescricaoTipoAtendimentoOdonto",
                this.coliTipoAtendimentoOdonto1, this.colsDescAtendimentoOdonto1);
            Column(this.coliTipoAtendimentoOdonto1, "Código", "sCodigoTipoAtendimentoOdonto", 0);
            Column(this.colsDescAtendimentoOdonto1, "Descrição", "sDescricaoTipoAtendimentoOdonto", 1, 250);
            this.sTipoFaturamento.Properties.Items.AddRange(new object[] { "Total", "Parcial" });
            Bind(this.sTipoAtendimento, "sTipoAtendimento");
            Bind(this.sTipoFaturamento, "sTipoFaturamento");
            Bind(this.dDataTerminoTratDateEdit, "dDataTerminoTrat");
            Bind(this.memoEdit2, "mObservacao");
            Required(this.sTipoAtendimento);

            // tab 4: Outras Despesas
            this.layoutControlGroup6.Text = "Outras Despesas";
            Item(this.layoutControlGroup6, this.layoutControlItem31, "", this.gUIA_GO_GuiaOdontologia_OutrasDespesasGridControl, 10, 150, 1100, 270);
            this.layoutControlItem31.TextVisible = false;
            this.gUIA_GO_GuiaOdontologia_OutrasDespesasGridControl.Name = "gUIA_GO_GuiaOdontologia_OutrasDespesasGridControl";
            this.gUIA_GO_GuiaOdontologia_OutrasDespesasGridControl.DataSource = this.bsOutrasDespesas;
            this.gUIA_GO_GuiaOdontologia_OutrasDespesasGridControl.MainView = this.gridViewOutrasDespesas;
            this.gUIA_GO_GuiaOdontologia_OutrasDespesasGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.CodOutrasDespesasGridLookUpEdit, this.repositoryItemSpinEdit2, this.repositoryItemLookUpEdit1, this.repositoryItemDateEdit2,
                this.repositoryItemTextEdit9, this.repositoryItemTextEdit10, this.repositoryItemTextEdit7, this.repositoryItemTimeEdit1 });
            this.gUIA_GO_GuiaOdontologia_OutrasDespesasGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridViewOutrasDespesas, this.CodOutrasDespesasGridLookUpEdit_Grid });
            this.gridViewOutrasDespesas.GridControl = this.gUIA_GO_GuiaOdontologia_OutrasDespesasGridControl;
            this.gridViewOutrasDespesas.Name = "gridViewOutrasDespesas";
            this.gridViewOutrasDespesas.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewOutrasDespesas.OptionsView.ColumnAutoWidth = false;
            this.gridViewOutrasDespesas.OptionsView.ShowGroupPanel = false;
            this.gridViewOutrasDespesas.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            Lookup(this.CodOutrasDespesasGridLookUpEdit, this.CodOutrasDespesasGridLookUpEdit_Grid, this.TSW_OutrasDespesas, "sCodigoDespesa", "sCodigoDespesa",
                this.colsCodigoDespesa1, this._coluna_campo_novo, this.colsDescricaoDespesa1, this.colsAutorizacaoPrevia3, this.colsFaturamentoLiberado3,
                this.colsCodigoTipoDespesa, this.colsDescricaoTipoDespesa, this.sCodigoTabela);
            Column(this.colsCodigoDespesa1, "Código", "sCodigoDespesa", 0);
            Column(this._coluna_campo_novo, "iControleDES", "iControleDES", -1);
            Column(this.colsDescricaoDespesa1, "Descrição", "sDescricaoDespesa", 1, 300);
            Column(this.colsAutorizacaoPrevia3, "Autorização Prévia", "sAutorizacaoPrevia", 2);
            Column(this.colsFaturamentoLiberado3, "Faturamento Liberado", "sFaturamentoLiberado", 3);
            Column(this.colsCodigoTipoDespesa, "Tipo", "sCodigoTipoDespesa", 4);
            Column(this.colsDescricaoTipoDespesa, "Tipo de Despesa", "sDescricaoTipoDespesa", 5, 150);
            Column(this.sCodigoTabela, "Tabela", "sCodigoTabela", 6);
            this.CodOutrasDespesasGridLookUpEdit.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.CodOutrasDespesasGridLookUpEdit_Closed);
            this.CodOutrasDespesasGridLookUpEdit.Leave += new System.EventHandler(this.CodOutrasDespesasGridLookUpEdit_Leave);
            this.repositoryItemLookUpEdit1.DataSource = this.DM_TSW_TipoDespesa;
            this.repositoryItemLookUpEdit1.ValueMember = "sCodigoTipoDespesa";
            this.repositoryItemLookUpEdit1.DisplayMember = "sDescricaoTipoDespesa";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.gridViewOutrasDespesas.Columns.AddRange(new GridColumn[] {
                this.coliControleGRIOD, this.coliControleGO, this.colsCodigoProcedimento1, this.colsDescricaoProcedimento1, this.colcQuantidade1, this.colsTipoDespesa,
                this.colDataRealizacao, this.coldHoraInicio, this.coldHoraFinal, this.colcPercentualRedAcresc1, this.colcValorUnitario1, this.colcValorTotal1 });
            Column(this.coliControleGRIOD, "iControleGOOD", "iControleGOOD", -1);
            Column(this.coliControleGO, "iControleGO", "iControleGO", -1);
            Column(this.colsCodigoProcedimento1, "Código", "sCodigoOutraDespesa", 0, 110, this.CodOutrasDespesasGridLookUpEdit);
            Column(this.colsDescricaoProcedimento1, "Descrição", "sDescricaoOutraDespesa", 1, 250);
            Column(this.colcQuantidade1, "Qtde.", "cQuantidade", 2, 60, this.repositoryItemSpinEdit2);
            Column(this.colsTipoDespesa, "Tipo de Despesa", "sTipoDespesa", 3, 130, this.repositoryItemLookUpEdit1);
            Column(this.colDataRealizacao, "Data", "dDataRealizacao", 4, 90, this.repositoryItemDateEdit2);
            Column(this.coldHoraInicio, "Hora Inicial", "dHoraInicial", 5, 80, this.repositoryItemTimeEdit1);
            Column(this.coldHoraFinal, "Hora Final", "dHoraFinal", 6, 80, this.repositoryItemTimeEdit1);
            Column(this.colcPercentualRedAcresc1, "% Red./Acrésc.", "cPercentualRedAcresc", 7, 90, this.repositoryItemTextEdit9);
            Column(this.colcValorUnitario1, "Valor Unitário", "cValorUnitario", 8, 90, this.repositoryItemTextEdit10);
            Column(this.colcValorTotal1, "Valor Total", "cValorTotal", 9, 90, this.repositoryItemTextEdit7);
            this.gridViewOutrasDespesas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewOutrasDespesas_ValidateRow);
            this.gridViewOutrasDespesas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewOutrasDespesas_InvalidRowException);
            this.gridViewOutrasDespesas.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewOutrasDespesas_RowUpdated);

            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.TabPages.AddRange(new LayoutControlGroup[] { this.layoutControlGroup2, this.layoutControlGroup3, this.layoutControlGroup4, this.layoutControlGroup5, this.layoutControlGroup6 });

            // totals: procedures, then other expenses and the guia's
            this.layoutControlGroup8.Text = "Totais dos Procedimentos";
            Item(this.layoutControlGroup8, this.layoutControlItem35, "Quantidade Total US", this.cQuantidadeTotalUSTextEdit, 10, 480, 150);
            Item(this.layoutControlGroup8, this.layoutControlItem36, "Total Franquia/Copart.", this.cTotalFranquiaCopartTextEdit, 170, 480, 150);
            Item(this.layoutControlGroup8, this.layoutControlItem37, "Total Procedimentos", this.cValorTotalProcedimentosTextEdit, 330, 480, 150);
            this.layoutControlGroup9.Text = "Totais das Despesas";
            Item(this.layoutControlGroup9, this.layoutControlItem38, "Gases Medicinais", this.cValorTotal_GasesTextEdit, 10, 550, 120);
            Item(this.layoutControlGroup9, this.layoutControlItem39, "Medicamentos", this.cValorTotal_MedicamentosTextEdit, 140, 550, 120);
            Item(this.layoutControlGroup9, this.layoutControlItem41, "Materiais", this.cValorTotal_MateriaisTextEdit, 270, 550, 120);
            Item(this.layoutControlGroup9, this.layoutControlItem42, "Taxas Diversas", this.cValorTotal_TaxasTextEdit, 400, 550, 120);
            Item(this.layoutControlGroup9, this.layoutControlItem43, "Diárias", this.cValorTotal_DiariasTextEdit, 530, 550, 120);
            Item(this.layoutControlGroup9, this.layoutControlItem44, "Total Outras Despesas", this.cValorTotal_OutrasDespesasTextEdit, 660, 550, 140);
            Item(this.layoutControlGroup9, this.layoutControlItem45, "Total Geral", this.cValorTotal_GeralTextEdit, 810, 550, 140);
            this.cQuantidadeTotalUSTextEdit.Properties.ReadOnly = true;
            Bind(this.cQuantidadeTotalUSTextEdit, "cQuantidadeTotalUS");
            this.cTotalFranquiaCopartTextEdit.Properties.ReadOnly = true;
            Bind(this.cTotalFranquiaCopartTextEdit, "cTotalFranquiaCopart");
            this.cValorTotalProcedimentosTextEdit.Properties.ReadOnly = true;
            Bind(this.cValorTotalProcedimentosTextEdit, "cValorTotalProcedimentos");
            this.cValorTotal_GasesTextEdit.Properties.ReadOnly = true;
            Bind(this.cValorTotal_GasesTextEdit, "cValorTotal_Gases");
            this.cValorTotal_MedicamentosTextEdit.Properties.ReadOnly = true;
            Bind(this.cValorTotal_MedicamentosTextEdit, "cValorTotal_Medicamentos");
            this.cValorTotal_MateriaisTextEdit.Properties.ReadOnly = true;
            Bind(this.cValorTotal_MateriaisTextEdit, "cValorTotal_Materiais");
            this.cValorTotal_TaxasTextEdit.Properties.ReadOnly = true;
            Bind(this.cValorTotal_TaxasTextEdit, "cValorTotal_Taxas");
            this.cValorTotal_DiariasTextEdit.Properties.ReadOnly = true;
            Bind(this.cValorTotal_DiariasTextEdit, "cValorTotal_Diarias");
            this.cValorTotal_OutrasDespesasTextEdit.Properties.ReadOnly = true;
            Bind(this.cValorTotal_OutrasDespesasTextEdit, "cValorTotal_OutrasDespesas");
            this.cValorTotal_GeralTextEdit.Properties.ReadOnly = true;
            Bind(this.cValorTotal_GeralTextEdit, "cValorTotal_Geral");

            this._layoutControl.Name = "_layoutControl";
            this._layoutControl.Dock = DockStyle.Fill;
            this._layoutControl.AutoScroll = true;
            this._layoutControl.Root = this.lcPrincipalGuiaOdontologia;
            this.lcPrincipalGuiaOdontologia.Name = "lcPrincipalGuiaOdontologia";
            this.lcPrincipalGuiaOdontologia.TextVisible = false;
            this.lcPrincipalGuiaOdontologia.GroupBordersVisible = false;
            this.lcPrincipalGuiaOdontologia.Items.AddRange(new BaseLayoutItem[] { this.layoutControlGroup7, this.tabPrincipal, this.layoutControlGroup8, this.layoutControlGroup9, this.layoutControlItem23 });
            this._layoutControl.Controls.AddRange(new Control[] {
                this.sNomeProfissionalExecGridLookUpEdit, this.sNomeContratadoExecGridLookUpEdit });

            this.ClientSize = new Size(1130, 600);
            this.Controls.Add(this._layoutControl);
            this._layoutControl.BringToFront();
            this.Name = "GuiaOdontologiaForm_TISS_2_02_03";
            this.Text = "Guia de Odontologia";
            this.Load += new System.EventHandler(this.GuiaOdontologiaForm_TISS_2_02_03_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GO_GuiaOdontologia_OutrasDespesasGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOutrasDespesas)).EndInit();
            this._layoutControl.EndInit();
            this.ResumeLayout(false);
        }
    }
}
