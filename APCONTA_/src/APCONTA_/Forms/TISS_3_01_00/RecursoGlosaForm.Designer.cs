namespace APCONTA_.Forms.TISS_3_01_00
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraLayout;

    /// <summary>
    /// RecursoGlosaForm's InitializeComponent existed nowhere (its 109 controls are declared in RecursoGlosaForm.cs):
    /// written in the plainest layout, the recurso's fields above, the guias (navigator, look-up, the guia's fields, its
    /// complete-guia glosas and its procedures) in the middle, the Salvar/Imprimir/Excluir buttons below, bound to the
    /// recurso's binding sources and wired to the handlers that exist. The layout items that nothing places stay empty.
    /// </summary>
    public partial class RecursoGlosaForm
    {
        /// <summary>Puts <paramref name="controle"/> in the layout item at (x, y), its caption above it.</summary>
        private LayoutControlItem Posicionar(LayoutControlItem item, string texto, Control controle, int x, int y, int largura, int altura = 20)
        {
            controle.Location = new Point(x + 12, y + 30);
            controle.Size = new Size(largura - 12, altura);
            lcPrincipal.Controls.Add(controle);
            item.Text = texto;
            item.TextVisible = texto.Length > 0;
            item.Control = controle;
            item.TextLocation = DevExpress.Utils.Locations.Top;
            item.Location = new Point(x, y);
            item.Size = new Size(largura, altura + 24);
            return item;
        }

        /// <summary>An editor bound to <paramref name="campo"/> of <paramref name="fonte"/>.</summary>
        private static T Vincular<T>(T editor, string nome, BindingSource fonte, string campo) where T : BaseEdit
        {
            editor.Name = nome;
            editor.DataBindings.Add(new Binding("EditValue", fonte, campo, true, DataSourceUpdateMode.OnPropertyChanged));
            return editor;
        }

        /// <summary>A grid column on <paramref name="campo"/>, edited with <paramref name="editor"/> when one is given.</summary>
        private static void Coluna(DevExpress.XtraGrid.Views.Grid.GridView view, GridColumn coluna, string caption, string campo, DevExpress.XtraEditors.Repository.RepositoryItem editor = null, bool somenteLeitura = false)
        {
            coluna.Caption = caption;
            coluna.FieldName = campo;
            coluna.Name = "col" + campo;
            coluna.ColumnEdit = editor;
            coluna.OptionsColumn.ReadOnly = somenteLeitura;
            coluna.Visible = true;
            coluna.VisibleIndex = view.Columns.Count;
            view.Columns.Add(coluna);
        }

        private static ConditionValidationRule Obrigatorio()
        {
            return new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Campo obrigatório.", ErrorType = ErrorType.Critical };
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lcPrincipal = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lueObjetoRecurso = new LookUpEdit();
            this.layoutControlItem1 = new LayoutControlItem();
            this.memJustificativaProtocolo = new MemoExEdit();
            this.txtCodGlosaProtocolo = new TextEdit();
            this.txtNumeroProtocolo = new TextEdit();
            this.txtNumeroLote = new TextEdit();
            this.txtNumeroGuiaOperadora = new TextEdit();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.txtNumeroGuiaPrestador = new TextEdit();
            this.layoutControlItem7 = new LayoutControlItem();
            this.txtNumeroGuiaOperadora_Guia = new TextEdit();
            this.layoutControlItem8 = new LayoutControlItem();
            this.txtSenha = new TextEdit();
            this.layoutControlItem9 = new LayoutControlItem();
            this.GrupoRecursoGuia = new LayoutControlGroup();
            this.navigatorGuias = new DataNavigator();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.lueTipoRecursoGuia = new LookUpEdit();
            this.layoutControlItem12 = new LayoutControlItem();
            this.grvProcedimentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProcedimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.bsRecursoGlosa = new BindingSource(this.components);
            this.bsRecursoGlosa_Guias = new BindingSource(this.components);
            this.bsRecursoGlosa_Guia_Procedimentos = new BindingSource(this.components);
            this.coldDataInicio = new GridColumn();
            this.coldDataFim = new GridColumn();
            this.colsCodigoTabela = new GridColumn();
            this.colsCodigoProcedimento = new GridColumn();
            this.colsDescricaoProcedimento = new GridColumn();
            this.colsCodigoGlosaItem = new GridColumn();
            this.colcValorRecursado = new GridColumn();
            this.colsJustificativaPrestador = new GridColumn();
            this.colcValorAcatadoOperadora = new GridColumn();
            this.colsJustificativaOperadora = new GridColumn();
            this.grupoRecursoGuia_Procedimento = new LayoutControlGroup();
            this.grvRecursoGuia = new DevExpress.XtraGrid.GridControl();
            this.gridViewRecursoGuia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grupoRecursoGuia_Guia = new LayoutControlGroup();
            this.layoutControlItem16 = new LayoutControlItem();
            this.bsRecursoGlosa_Guia_Guia = new BindingSource(this.components);
            this.colsCodigoGlosaGuia = new GridColumn();
            this.colsJustificativaGuia = new GridColumn();
            this.colsRecursoAcatado = new GridColumn();
            this.layoutControlGroup6 = new LayoutControlGroup();
            this.txtNumeroGuiaPrestadorRecurso = new TextEdit();
            this.layoutControlItem17 = new LayoutControlItem();
            this.lblStatusRecurso = new Label();
            this.lcStatusRecurso = new LayoutControlItem();
            this.btnSalvarEnviar = new SimpleButton();
            this.layoutControlItem19 = new LayoutControlItem();
            this.btnImprimir = new SimpleButton();
            this.layoutControlItem20 = new LayoutControlItem();
            this.txtRecursoAcatadoProtocolo = new TextEdit();
            this.layoutControlItem21 = new LayoutControlItem();
            this.txtTotalRecursado = new SpinEdit();
            this.txtTotalAcatado = new SpinEdit();
            this.vpBase = new DXValidationProvider(this.components);
            this.vpRecursoGuia = new DXValidationProvider(this.components);
            this.repositorytxtCodigoGlosa = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositorytxtJustificativaGuia = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryDataInicio = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryDataFinal = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositorytxtGlosaItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositorytxtValorRecursado = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryJustificativaPrestador = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositorymemoJustificativaPrestador = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn1 = new GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsGrauParticipacao = new BindingSource(this.components);
            this.layoutControlGroup7 = new LayoutControlGroup();
            this.bsObjetivoRecurso = new BindingSource(this.components);
            this.bsObjetivoRecursoGuia = new BindingSource(this.components);
            this.lueBuscarGuiaPrestador = new GridLookUpEdit();
            this.gridViewGuiasPrestadoresLookUp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsNumeroGuiaPrestador = new GridColumn();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.splitterItem1 = new SplitterItem();
            this.splitterItem2 = new SplitterItem();
            this.splitterItem3 = new SplitterItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.vpRecursoProtocolo = new DXValidationProvider(this.components);
            this.btnExcluir = new SimpleButton();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.editFormUserControl2 = new DevExpress.XtraGrid.Views.Grid.EditFormUserControl();
            this.editFormUserControl1 = new DevExpress.XtraGrid.Views.Grid.EditFormUserControl();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.layoutControlItem22 = new LayoutControlItem();
            this.layoutControlItem23 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsDMTabela = new BindingSource(this.components);
            this.SuspendLayout();

            // binding sources: the recurso, its guias, each guia's complete-guia glosas and procedures; the look-up lists
            this.bsRecursoGlosa.DataSource = typeof(APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_DTO);
            this.bsRecursoGlosa_Guias.CurrentItemChanged += new System.EventHandler(this.bsRecursoGlosa_Guias_CurrentItemChanged);
            APCONTA_.Utils.RI._RI.Encadear(this.bsRecursoGlosa, this.bsRecursoGlosa_Guias, "RGS_RecursoGlosa_Guia_TISS_3_02_00");
            APCONTA_.Utils.RI._RI.Encadear(this.bsRecursoGlosa_Guias, this.bsRecursoGlosa_Guia_Guia, "RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00");
            APCONTA_.Utils.RI._RI.Encadear(this.bsRecursoGlosa_Guias, this.bsRecursoGlosa_Guia_Procedimentos, "RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00");

            this.lcPrincipal.Name = "lcPrincipal";
            this.lcPrincipal.Dock = DockStyle.Fill;
            this.lcPrincipal.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;

            // the recurso
            foreach (var lue in new[] { this.lueObjetoRecurso, this.lueTipoRecursoGuia })
            {
                lue.Properties.DisplayMember = "Descricao";
                lue.Properties.ValueMember = "Codigo";
                lue.Properties.NullText = "";
            }
            this.lueObjetoRecurso.Properties.DataSource = this.bsObjetivoRecurso;
            this.lueObjetoRecurso.TextChanged += new System.EventHandler(this.lueObjetoRecurso_TextChanged);
            this.lueObjetoRecurso.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lueObjetoRecurso_EditValueChanging);
            this.lueObjetoRecurso.EditValueChanged += new System.EventHandler(this.lueObjetoRecurso_EditValueChanged);
            this.txtNumeroGuiaPrestadorRecurso.Properties.ReadOnly = true;
            this.txtRecursoAcatadoProtocolo.Properties.ReadOnly = true;
            this.txtTotalAcatado.Properties.ReadOnly = true;
            this.lblStatusRecurso.Name = "lblStatusRecurso";
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Dados do Recurso";
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
                Posicionar(this.layoutControlItem17, "Nº Recurso no Prestador", Vincular(this.txtNumeroGuiaPrestadorRecurso, "txtNumeroGuiaPrestadorRecurso", this.bsRecursoGlosa, "sNumeroRecursoPrestador"), 0, 0, 160),
                Posicionar(this.layoutControlItem3, "Número do Lote", Vincular(this.txtNumeroLote, "txtNumeroLote", this.bsRecursoGlosa, "sNumeroLote"), 160, 0, 160),
                Posicionar(this.layoutControlItem4, "Protocolo do Lote", Vincular(this.txtNumeroProtocolo, "txtNumeroProtocolo", this.bsRecursoGlosa, "sNumeroProtocolo"), 320, 0, 180),
                Posicionar(this.layoutControlItem5, "Nº Recurso na Operadora", Vincular(this.txtNumeroGuiaOperadora, "txtNumeroGuiaOperadora", this.bsRecursoGlosa, "sNumeroRecursoOperadora"), 500, 0, 180),
                Posicionar(this.layoutControlItem1, "Objetivo do Recurso", Vincular(this.lueObjetoRecurso, "lueObjetoRecurso", this.bsRecursoGlosa, "sObjetivoRecurso"), 680, 0, 180),
                Posicionar(this.lcStatusRecurso, "Status do Recurso", this.lblStatusRecurso, 860, 0, 240),
                Posicionar(this.layoutControlItem6, "Código da Glosa do Protocolo", Vincular(this.txtCodGlosaProtocolo, "txtCodGlosaProtocolo", this.bsRecursoGlosa, "sCodigoGlosaProtocolo"), 0, 44, 160),
                Posicionar(this.layoutControlItem2, "Justificativa do Protocolo", Vincular(this.memJustificativaProtocolo, "memJustificativaProtocolo", this.bsRecursoGlosa, "sJustificativaProtocolo"), 160, 44, 520),
                Posicionar(this.layoutControlItem21, "Recurso Acatado", Vincular(this.txtRecursoAcatadoProtocolo, "txtRecursoAcatadoProtocolo", this.bsRecursoGlosa, "sRecursoAcatado"), 680, 44, 120),
                Posicionar(this.layoutControlItem22, "Total Recursado", Vincular(this.txtTotalRecursado, "txtTotalRecursado", this.bsRecursoGlosa, "cValorTotalRecursado"), 800, 44, 150),
                Posicionar(this.layoutControlItem23, "Total Acatado", Vincular(this.txtTotalAcatado, "txtTotalAcatado", this.bsRecursoGlosa, "cValorTotalAcatado"), 950, 44, 150) });
            this.vpBase.SetValidationRule(this.lueObjetoRecurso, Obrigatorio());
            this.vpRecursoProtocolo.SetValidationRule(this.txtCodGlosaProtocolo, Obrigatorio());
            this.vpRecursoProtocolo.SetValidationRule(this.memJustificativaProtocolo, Obrigatorio());

            // the guias: navigator and look-up, the guia's fields and recurso type, its glosas and its procedures
            this.navigatorGuias.Name = "navigatorGuias";
            this.navigatorGuias.DataSource = this.bsRecursoGlosa_Guias;
            this.lueBuscarGuiaPrestador.Name = "lueBuscarGuiaPrestador";
            this.lueBuscarGuiaPrestador.Properties.DataSource = this.bsRecursoGlosa_Guias;
            this.lueBuscarGuiaPrestador.Properties.DisplayMember = "sNumeroGuiaPrestador";
            this.lueBuscarGuiaPrestador.Properties.ValueMember = "sNumeroGuiaPrestador";
            this.lueBuscarGuiaPrestador.Properties.NullText = "";
            this.lueBuscarGuiaPrestador.Properties.View = this.gridViewGuiasPrestadoresLookUp;
            this.lueBuscarGuiaPrestador.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lueBuscarGuiaPrestador_Closed);
            this.gridViewGuiasPrestadoresLookUp.Name = "gridViewGuiasPrestadoresLookUp";
            Coluna(this.gridViewGuiasPrestadoresLookUp, this.colsNumeroGuiaPrestador, "Nº Guia no Prestador", "sNumeroGuiaPrestador");
            this.lueTipoRecursoGuia.Properties.DataSource = this.bsObjetivoRecursoGuia;
            this.lueTipoRecursoGuia.TextChanged += new System.EventHandler(this.lueTipoRecursoGuia_TextChanged);
            this.lueTipoRecursoGuia.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lueTipoRecursoGuia_EditValueChanging);

            this.grvRecursoGuia.Name = "grvRecursoGuia";
            this.grvRecursoGuia.DataSource = this.bsRecursoGlosa_Guia_Guia;
            this.grvRecursoGuia.MainView = this.gridViewRecursoGuia;
            this.grvRecursoGuia.ViewCollection.Add(this.gridViewRecursoGuia);
            this.grvRecursoGuia.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositorytxtCodigoGlosa, this.repositorytxtJustificativaGuia, this.repositoryItemMemoExEdit2, this.repositoryItemTextEdit1 });
            this.gridViewRecursoGuia.GridControl = this.grvRecursoGuia;
            this.gridViewRecursoGuia.Name = "gridViewRecursoGuia";
            this.gridViewRecursoGuia.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewRecursoGuia.OptionsView.ShowGroupPanel = false;
            Coluna(this.gridViewRecursoGuia, this.colsCodigoGlosaGuia, "Código Glosa", "sCodigoGlosaGuia", this.repositorytxtCodigoGlosa);
            Coluna(this.gridViewRecursoGuia, this.colsJustificativaGuia, "Justificativa Prestador da Guia", "sJustificativaGuia", this.repositoryItemMemoExEdit2);
            Coluna(this.gridViewRecursoGuia, this.colsRecursoAcatado, "Recurso Acatado", "sRecursoAcatado", null, true);
            this.gridViewRecursoGuia.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewRecursoGuia_ValidateRow);
            this.gridViewRecursoGuia.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewRecursoGuia_InvalidRowException);

            this.repositoryItemLookUpEdit1.DataSource = this.bsGrauParticipacao;
            this.repositoryItemLookUpEdit2.DataSource = this.bsDMTabela;
            foreach (var lookup in new[] { this.repositoryItemLookUpEdit1, this.repositoryItemLookUpEdit2 })
            {
                lookup.DisplayMember = "Codigo";
                lookup.ValueMember = "Codigo";
                lookup.NullText = "";
            }
            this.grvProcedimentos.Name = "grvProcedimentos";
            this.grvProcedimentos.DataSource = this.bsRecursoGlosa_Guia_Procedimentos;
            this.grvProcedimentos.MainView = this.gridViewProcedimentos;
            this.grvProcedimentos.ViewCollection.Add(this.gridViewProcedimentos);
            this.grvProcedimentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemLookUpEdit1, this.repositoryDataInicio, this.repositoryDataFinal,
                this.repositoryItemLookUpEdit2, this.repositoryItemTextEdit2, this.repositoryItemTextEdit3, this.repositorytxtGlosaItem, this.repositorytxtValorRecursado,
                this.repositorymemoJustificativaPrestador, this.repositoryJustificativaPrestador, this.repositoryItemMemoExEdit1 });
            this.gridViewProcedimentos.GridControl = this.grvProcedimentos;
            this.gridViewProcedimentos.Name = "gridViewProcedimentos";
            this.gridViewProcedimentos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewProcedimentos.OptionsView.ShowGroupPanel = false;
            Coluna(this.gridViewProcedimentos, this.gridColumn1, "Grau de Participação", "sGrauParticipacao", this.repositoryItemLookUpEdit1);
            Coluna(this.gridViewProcedimentos, this.coldDataInicio, "Data de Realização", "dDataInicio", this.repositoryDataInicio);
            Coluna(this.gridViewProcedimentos, this.coldDataFim, "Data Final", "dDataFim", this.repositoryDataFinal);
            Coluna(this.gridViewProcedimentos, this.colsCodigoTabela, "Tabela", "sCodigoTabela", this.repositoryItemLookUpEdit2);
            Coluna(this.gridViewProcedimentos, this.colsCodigoProcedimento, "Código Procedimento", "sCodigoProcedimento", this.repositoryItemTextEdit2);
            Coluna(this.gridViewProcedimentos, this.colsDescricaoProcedimento, "Descrição", "sDescricaoProcedimento", this.repositoryItemTextEdit3);
            Coluna(this.gridViewProcedimentos, this.colsCodigoGlosaItem, "Código da Glosa", "sCodigoGlosaItem", this.repositorytxtGlosaItem);
            Coluna(this.gridViewProcedimentos, this.colcValorRecursado, "Valor Recursado", "cValorRecursado", this.repositorytxtValorRecursado);
            Coluna(this.gridViewProcedimentos, this.colsJustificativaPrestador, "Justificativa Prestador", "sJustificativaPrestador", this.repositorymemoJustificativaPrestador);
            Coluna(this.gridViewProcedimentos, this.colcValorAcatadoOperadora, "Valor Acatado", "cValorAcatadoOperadora", null, true);
            Coluna(this.gridViewProcedimentos, this.colsJustificativaOperadora, "Justificativa Operadora", "sJustificativaOperadora", this.repositoryItemMemoExEdit1, true);
            this.gridViewProcedimentos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewProcedimentos_ValidateRow);
            this.gridViewProcedimentos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewProcedimentos_InvalidRowException);
            this.gridViewProcedimentos.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewProcedimentos_RowUpdated);

            this.grupoRecursoGuia_Guia.Name = "grupoRecursoGuia_Guia";
            this.grupoRecursoGuia_Guia.Text = "Recursos da Guia Completa";
            this.grupoRecursoGuia_Guia.Items.Add(Posicionar(this.layoutControlItem16, "", this.grvRecursoGuia, 0, 230, 1100, 110));
            this.grupoRecursoGuia_Procedimento.Name = "grupoRecursoGuia_Procedimento";
            this.grupoRecursoGuia_Procedimento.Text = "Recursos de Procedimentos";
            this.grupoRecursoGuia_Procedimento.Items.Add(Posicionar(this.layoutControlItem13, "", this.grvProcedimentos, 0, 364, 1100, 130));
            this.GrupoRecursoGuia.Name = "GrupoRecursoGuia";
            this.GrupoRecursoGuia.Text = "Recurso por Guia";
            this.GrupoRecursoGuia.Items.AddRange(new BaseLayoutItem[] {
                Posicionar(this.layoutControlItem10, "", this.navigatorGuias, 0, 120, 300, 24),
                Posicionar(this.layoutControlItem11, "Buscar Guia", this.lueBuscarGuiaPrestador, 300, 120, 200),
                Posicionar(this.layoutControlItem7, "Nº Guia no Prestador", Vincular(this.txtNumeroGuiaPrestador, "txtNumeroGuiaPrestador", this.bsRecursoGlosa_Guias, "sNumeroGuiaPrestador"), 0, 164, 220),
                Posicionar(this.layoutControlItem8, "Nº Guia na Operadora", Vincular(this.txtNumeroGuiaOperadora_Guia, "txtNumeroGuiaOperadora_Guia", this.bsRecursoGlosa_Guias, "sNumeroGuiaOperadora"), 220, 164, 220),
                Posicionar(this.layoutControlItem9, "Senha", Vincular(this.txtSenha, "txtSenha", this.bsRecursoGlosa_Guias, "sSenha"), 440, 164, 200),
                Posicionar(this.layoutControlItem12, "Tipo de Recurso da Guia", Vincular(this.lueTipoRecursoGuia, "lueTipoRecursoGuia", this.bsRecursoGlosa_Guias, "sObjetivoRecurso"), 640, 164, 220),
                this.grupoRecursoGuia_Guia, this.grupoRecursoGuia_Procedimento });
            this.vpRecursoGuia.SetValidationRule(this.txtNumeroGuiaPrestador, Obrigatorio());
            this.vpRecursoGuia.SetValidationRule(this.lueTipoRecursoGuia, Obrigatorio());

            // the buttons
            this.btnSalvarEnviar.Name = "btnSalvarEnviar";
            this.btnSalvarEnviar.Text = "Salvar Recurso";
            this.btnSalvarEnviar.Click += new System.EventHandler(this.btnSalvarEnviar_Click);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.TextVisible = false;
            this.layoutControlGroup7.Items.AddRange(new BaseLayoutItem[] {
                Posicionar(this.layoutControlItem19, "", this.btnSalvarEnviar, 0, 500, 160, 24),
                Posicionar(this.layoutControlItem20, "", this.btnImprimir, 160, 500, 120, 24),
                Posicionar(this.layoutControlItem18, "", this.btnExcluir, 280, 500, 120, 24) });

            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlGroup2, this.GrupoRecursoGuia, this.layoutControlGroup7 });

            this.ClientSize = new Size(1120, 560);
            this.Controls.Add(this.lcPrincipal);
            this.Name = "RecursoGlosaForm";
            this.Text = "Recurso de Glosa";
            this.Load += new System.EventHandler(this.RecursoGlosaForm_Load_1);
            this.ResumeLayout(false);
        }
    }
}
