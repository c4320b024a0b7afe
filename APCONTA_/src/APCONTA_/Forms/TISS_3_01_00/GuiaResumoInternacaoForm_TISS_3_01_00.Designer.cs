using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// The designer of the Guia de Resumo de Internação 3.01.00 existed nowhere: written from the controls its code uses,
    /// looks up (lueCodMotivoSaida, the procedure code's gluCodProcedimento) or binds, in the plainest layout (the guia's fields above, the tabs of declarações,
    /// procedimentos/equipe and outras despesas below, the totals at the foot), wired to the handlers that exist.
    /// </summary>
    public partial class GuiaResumoInternacaoForm_TISS_3_01_00
    {
        private System.ComponentModel.IContainer components;
        private LayoutControl lcPrincipal;
        private LayoutControlGroup lcgPrincipal;
        private BindingSource bsGuiaResumoInternacao;
        private BindingSource bsGuiaResumoInternacao_Procedimentos;
        private BindingSource bsGuiaResumoInternacao_Procedimentos_Equipe;
        private BindingSource bsGuiaResumoInternacao_OutrasDespesas;
        private BindingSource bsGuiaResumoInternacao_Obitos;
        private BindingSource bsGuiaResumoInternacao_Nascimento;
        private BindingSource bsGuiaResumoInternacao_OPM;
        private BindingSource itemRelacionadoDTOBindingSource;
        private BindingSource DM_MotivoSaida;
        private BindingSource DM_Procedimentos;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluCodProcedimento;
        private GridView gluCodProcedimentoView;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dteDataProcedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dteDataRealizacaoOutrasDespesas;
        private DXValidationProvider vpGuiaResumoInternacao;
        private TextEdit txtRegistroANS;
        private TextEdit txtNumGuiaPrestador;
        private DateEdit dDataAutorizacao;
        private ButtonEdit bteNumCarteiraBeneficiario;
        private TextEdit txtNomeBeneficiario;
        private TextEdit txtNumeroCNS;
        private TextEdit txtTipoDocumentoContratadoExec;
        private TextEdit txtNumDocumentoContratadoExec;
        private TextEdit txtNomeContratadoExec;
        private DateEdit dDataInicioFaturamento;
        private DateEdit dDataFimFaturamento;
        private GridLookUpEdit gluCIDPrin;
        private GridLookUpEdit gluCID02;
        private GridLookUpEdit gluCID03;
        private GridLookUpEdit gluCID4;
        private LookUpEdit lueCodMotivoSaida;
        private TabbedControlGroup tabbedControlGroup_Abas;
        private TabbedControlGroup tabbedControlGroup_Proc_e_Equipe;
        private GridControl gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl;
        private GridView gridViewDN;
        private GridControl gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl;
        private GridView gridViewDeclaracaoObito;
        private GridControl gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl;
        private GridView gridViewProcedimentos;
        private GridColumn colSequencialItem;
        private TextEdit txtCodProcedimentoAbaEquipe;
        private TextEdit txtTabelaProcedimentoAbaEquipe;
        private TextEdit txtDescricaoProcedimentoAbaEquipe;
        private GridControl grvProcedimentoEquipe;
        private GridView gridViewProcedimentosEquipe;
        private GridControl gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl;
        private GridView gridViewOutrasDespesas;
        private GridColumn colItemRelacionado;
        private TextEdit txtTotalProcedimentos;
        private TextEdit txtTotalDiarias;
        private TextEdit txtTotalTaxasAlugueis;
        private TextEdit txtTotalMateriais;
        private TextEdit txtTotalOrtesesProteses;
        private TextEdit txtTotalMedicamentos;
        private TextEdit txtTotalGasesMedicinais;
        private TextEdit txtTotalGeralGuia;
        // the look-ups of the team, the outras despesas and the óbitos (their handlers: gluNomeProfissionalAbaEquipe_Closed,
        // gluCodigoProcedimentoOutrasDespesas_Closed, gluCodDiagnosticoObito_Closed); their lists loaded by the constructor
        private BindingSource DM_Profissionais, DM_GrauPart, DM_ConselhoProfissional, DM_UF, DM_CBOS, DM_Despesas, DM_TipoDespesa, DM_UnidadeMedida, DM_Diagnostico;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluNomeProfissionalAbaEquipe, gluCodigoProcedimentoOutrasDespesas, gluCodDiagnosticoObito;
        // the fields the lote's converter reads (ConverteLoteGuias, the Resumo's Converter): asked below the tabs
        private BindingSource DM_AtendimentoRN;
        private BindingSource DM_CaraterAtendimento;
        private BindingSource DM_TipoFaturamento;
        private BindingSource DM_TipoInternacao;
        private BindingSource DM_RegimeInternacao;
        private BindingSource DM_IndicacaoAcidente;
        private TextEdit txtNumGuiaSolicitacao;
        private TextEdit txtSenhaAutorizacao;
        private DateEdit dDataValidadeSenha;
        private TextEdit txtNumGuiaOperadora;
        private LookUpEdit lueAtendimentoRN;
        private TextEdit txtCNESContratadoExec;
        private LookUpEdit lueCaraterAtendimento;
        private LookUpEdit lueTipoFaturamento;
        private TextEdit txtHoraInicioFaturamento;
        private TextEdit txtHoraFimFaturamento;
        private LookUpEdit lueTipoInternacao;
        private LookUpEdit lueRegimeInternacao;
        private LookUpEdit lueIndicacaoAcidente;
        private TextEdit txtObservacao;

        /// <summary>A caption above its control, the control at (x, y) of the form's layout.</summary>
        private LayoutControlItem Item(string texto, Control controle, int x, int y, int largura, int altura = 20)
        {
            controle.Location = new Point(x + 12, y + 30);
            controle.Size = new Size(largura - 12, altura);
            if (controle.Name.Length == 0) controle.Name = texto;
            lcPrincipal.Controls.Add(controle);
            return new LayoutControlItem { Text = texto, Control = controle, TextLocation = DevExpress.Utils.Locations.Top, TextSize = new Size(largura - 12, 13), Location = new Point(x, y), Size = new Size(largura, altura + 24) };
        }

        /// <summary>An editor bound to a field of the guia.</summary>
        private T Campo<T>(T editor, string nome, string campo) where T : BaseEdit
        {
            editor.Name = nome;
            editor.DataBindings.Add(new Binding("EditValue", bsGuiaResumoInternacao, campo, true, DataSourceUpdateMode.OnPropertyChanged));
            return editor;
        }

        /// <summary>A grid on its binding source with one column per field { caption, field }.</summary>
        private GridView Grade(GridControl grade, string nome, BindingSource fonte, params GridColumn[] colunas)
        {
            var view = new GridView();
            grade.Name = nome;
            grade.DataSource = fonte;
            grade.MainView = view;
            grade.ViewCollection.Add(view);
            view.GridControl = grade;
            view.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
            view.OptionsView.ShowGroupPanel = false;
            for (int i = 0; i < colunas.Length; i++) { colunas[i].Visible = true; colunas[i].VisibleIndex = i; }
            view.Columns.AddRange(colunas);
            return view;
        }

        private static GridColumn Coluna(string caption, string campo)
        {
            return new GridColumn { Caption = caption, FieldName = campo, Name = "col" + campo };
        }

        /// <summary>A grid's date editor, as the SP/SADT 3.x's Data columns (dteDataProcedimento): digits typed fill its mask's places.</summary>
        private static DevExpress.XtraEditors.Repository.RepositoryItemDateEdit Data(DevExpress.XtraEditors.Repository.RepositoryItemDateEdit data, string nome)
        {
            data.Name = nome;
            data.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            data.AutoHeight = false;
            data.Mask.EditMask = "dd/MM/yyyy";
            data.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            data.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            return data;
        }

        /// <summary>A look-up of a TISS domain list (Codigo, Descricao), as the other guias 3.x list theirs.</summary>
        private LookUpEdit ListaTISS(LookUpEdit editor, BindingSource lista)
        {
            ListaTISS(editor.Properties, lista);
            return editor;
        }

        private static ConditionValidationRule Obrigatorio()
        {
            return new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Campo obrigatório", ErrorType = ErrorType.Critical };
        }

        /// <summary>A look-up of a TISS domain list (Codigo, Descricao) for a grid column.</summary>
        private static DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit ListaTISS(BindingSource fonte)
        {
            return ListaTISS(new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit(), fonte);
        }

        /// <summary>Lists the TISS domain rows of <paramref name="fonte"/> (Codigo, Descricao) in <paramref name="lista"/>.</summary>
        private static DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit ListaTISS(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lista, BindingSource fonte)
        {
            lista.DataSource = fonte;
            lista.DisplayMember = "Descricao";
            lista.ValueMember = "Codigo";
            lista.NullText = "";
            return lista;
        }

        /// <summary>
        /// A CID field of the guia: the diagnoses (DM_Diagnostico, loaded by the constructor), keyed and shown by their code, as
        /// the óbito's CID (gluCodDiagnosticoObito) and the 2.02.03 guias' CID look-ups list them; its Closed handler
        /// (gluCIDPrin_Closed, gluCID02_Closed, …) refuses a code already picked in another of the four.
        /// </summary>
        private GridLookUpEdit ListaCID(GridLookUpEdit editor)
        {
            Lista(editor.Properties, this.DM_Diagnostico, "sCodigoDiagnostico",
                Coluna("CID", "sCodigoDiagnostico"), Coluna("Tabela", "sCodigoTabelasDiagnostico"), Coluna("Descrição", "sDescricaoDiagnostico"));
            return editor;
        }

        /// <summary>A grid look-up listing { caption, field } columns of its rows, keyed and shown by <paramref name="chave"/>.</summary>
        private static DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit Lista(string nome, BindingSource fonte, string chave, DevExpress.XtraEditors.Controls.ClosedEventHandler fechada, params GridColumn[] colunas)
        {
            var lista = Lista(new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit { Name = nome }, fonte, chave, colunas);
            lista.Closed += fechada;
            return lista;
        }

        /// <summary>Lists the rows of <paramref name="fonte"/> in <paramref name="lista"/>, keyed and shown by <paramref name="chave"/>, in { caption, field } columns.</summary>
        private static DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit Lista(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lista, BindingSource fonte, string chave, params GridColumn[] colunas)
        {
            lista.DataSource = fonte;
            lista.DisplayMember = chave;
            lista.ValueMember = chave;
            lista.NullText = "";
            lista.View.OptionsView.ShowGroupPanel = false;
            for (int i = 0; i < colunas.Length; i++) { colunas[i].Visible = true; colunas[i].VisibleIndex = i; }
            lista.View.Columns.AddRange(colunas);
            return lista;
        }

        /// <summary>Gives the columns of <paramref name="view"/>'s grid their editors { field, editor }.</summary>
        private static void Editores(GridView view, params object[] pares)
        {
            for (int i = 0; i < pares.Length; i += 2)
            {
                var editor = (DevExpress.XtraEditors.Repository.RepositoryItem)pares[i + 1];
                view.Columns[(string)pares[i]].ColumnEdit = editor;
                view.GridControl.RepositoryItems.Add(editor);
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lcPrincipal = new LayoutControl();
            this.lcgPrincipal = new LayoutControlGroup();
            this.bsGuiaResumoInternacao = new BindingSource(this.components);
            this.bsGuiaResumoInternacao_Procedimentos = new BindingSource(this.components);
            this.bsGuiaResumoInternacao_Procedimentos_Equipe = new BindingSource(this.components);
            this.bsGuiaResumoInternacao_OutrasDespesas = new BindingSource(this.components);
            this.bsGuiaResumoInternacao_Obitos = new BindingSource(this.components);
            this.bsGuiaResumoInternacao_Nascimento = new BindingSource(this.components);
            this.bsGuiaResumoInternacao_OPM = new BindingSource(this.components);
            this.itemRelacionadoDTOBindingSource = new BindingSource(this.components);
            this.DM_MotivoSaida = new BindingSource(this.components);
            this.DM_Procedimentos = new BindingSource(this.components);
            this.DM_Diagnostico = new BindingSource(this.components);
            this.gluCodProcedimento = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gluCodProcedimentoView = new GridView();
            this.dteDataProcedimento = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.dteDataRealizacaoOutrasDespesas = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.vpGuiaResumoInternacao = new DXValidationProvider(this.components);
            this.txtRegistroANS = new TextEdit();
            this.txtNumGuiaPrestador = new TextEdit();
            this.dDataAutorizacao = new DateEdit();
            this.bteNumCarteiraBeneficiario = new ButtonEdit();
            this.txtNomeBeneficiario = new TextEdit();
            this.txtNumeroCNS = new TextEdit();
            this.txtTipoDocumentoContratadoExec = new TextEdit();
            this.txtNumDocumentoContratadoExec = new TextEdit();
            this.txtNomeContratadoExec = new TextEdit();
            this.dDataInicioFaturamento = new DateEdit();
            this.dDataFimFaturamento = new DateEdit();
            this.gluCIDPrin = new GridLookUpEdit();
            this.gluCID02 = new GridLookUpEdit();
            this.gluCID03 = new GridLookUpEdit();
            this.gluCID4 = new GridLookUpEdit();
            this.lueCodMotivoSaida = new LookUpEdit();
            this.tabbedControlGroup_Abas = new TabbedControlGroup();
            this.tabbedControlGroup_Proc_e_Equipe = new TabbedControlGroup();
            this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl = new GridControl();
            this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl = new GridControl();
            this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl = new GridControl();
            this.colSequencialItem = new GridColumn();
            this.txtCodProcedimentoAbaEquipe = new TextEdit();
            this.txtTabelaProcedimentoAbaEquipe = new TextEdit();
            this.txtDescricaoProcedimentoAbaEquipe = new TextEdit();
            this.grvProcedimentoEquipe = new GridControl();
            this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl = new GridControl();
            this.colItemRelacionado = new GridColumn();
            this.txtTotalProcedimentos = new TextEdit();
            this.txtTotalDiarias = new TextEdit();
            this.txtTotalTaxasAlugueis = new TextEdit();
            this.txtTotalMateriais = new TextEdit();
            this.txtTotalOrtesesProteses = new TextEdit();
            this.txtTotalMedicamentos = new TextEdit();
            this.txtTotalGasesMedicinais = new TextEdit();
            this.txtTotalGeralGuia = new TextEdit();
            this.SuspendLayout();

            this.bsGuiaResumoInternacao.DataSource = typeof(Dominio.Models.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00);
            this.bsGuiaResumoInternacao_Procedimentos.DataSource = typeof(Dominio.Models.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00);
            this.bsGuiaResumoInternacao_Procedimentos.CurrentChanged += new System.EventHandler(this.bsGuiaResumoInternacao_Procedimentos_CurrentChanged);
            this.bsGuiaResumoInternacao_Procedimentos_Equipe.DataSource = typeof(Dominio.Models.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00);
            this.bsGuiaResumoInternacao_OutrasDespesas.DataSource = typeof(Dominio.Models.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00);
            this.bsGuiaResumoInternacao_Obitos.DataSource = typeof(Dominio.Models.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00);
            this.bsGuiaResumoInternacao_Nascimento.DataSource = typeof(Dominio.Models.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00);
            this.itemRelacionadoDTOBindingSource.DataSource = typeof(APCONTA_.DTO.ItemRelacionado_DTO);

            this.lcPrincipal.Dock = DockStyle.Fill;
            this.lcPrincipal.Name = "lcPrincipal";
            this.lcPrincipal.Root = this.lcgPrincipal;
            this.lcgPrincipal.Name = "lcgPrincipal";
            this.lcgPrincipal.TextVisible = false;

            // the guia
            this.lcgPrincipal.Items.AddRange(new BaseLayoutItem[] {
                Item("1 - Registro ANS", Campo(this.txtRegistroANS, "txtRegistroANS", "sRegistroANS"), 0, 0, 180),
                Item("2 - Nº Guia no Prestador", Campo(this.txtNumGuiaPrestador, "txtNumGuiaPrestador", "sNumeroGuiaPrestador"), 180, 0, 200),
                Item("4 - Data da Autorização", Campo(this.dDataAutorizacao, "dDataAutorizacao", "dDataAutorizacao"), 380, 0, 160),
                Item("8 - Número da Carteira", Campo(this.bteNumCarteiraBeneficiario, "bteNumCarteiraBeneficiario", "sNumeroCarteira"), 540, 0, 220),
                Item("11 - Cartão Nacional de Saúde", Campo(this.txtNumeroCNS, "txtNumeroCNS", "sNumeroCNS"), 760, 0, 200),
                Item("10 - Nome", Campo(this.txtNomeBeneficiario, "txtNomeBeneficiario", "sNomeBeneficiario"), 0, 44, 480),
                Item("Tipo Doc. Contratado", Campo(this.txtTipoDocumentoContratadoExec, "txtTipoDocumentoContratadoExec", "sTipoDocumentoContratadoExec"), 480, 44, 140),
                Item("13 - Código na Operadora", Campo(this.txtNumDocumentoContratadoExec, "txtNumDocumentoContratadoExec", "sNumeroDocumentoContratadoExec"), 620, 44, 160),
                Item("14 - Nome do Contratado", Campo(this.txtNomeContratadoExec, "txtNomeContratadoExec", "sNomeContratadoExec"), 780, 44, 300),
                Item("18 - Data Início Faturamento", Campo(this.dDataInicioFaturamento, "dDataInicioFaturamento", "dDataInicioFaturamento"), 0, 88, 180),
                Item("20 - Data Fim Faturamento", Campo(this.dDataFimFaturamento, "dDataFimFaturamento", "dDataFinalFaturamento"), 180, 88, 180),
                Item("24 - CID Principal", Campo(ListaCID(this.gluCIDPrin), "gluCIDPrin", "sCodigoDiagnostico"), 360, 88, 120),
                Item("25 - CID (2)", Campo(ListaCID(this.gluCID02), "gluCID02", "sCodigoDiagnostico_OP1"), 480, 88, 120),
                Item("26 - CID (3)", Campo(ListaCID(this.gluCID03), "gluCID03", "sCodigoDiagnostico_OP2"), 600, 88, 120),
                Item("27 - CID (4)", Campo(ListaCID(this.gluCID4), "gluCID4", "sCodigoDiagnostico_OP3"), 720, 88, 120),
                Item("29 - Motivo de Encerramento", Campo(this.lueCodMotivoSaida, "lueCodMotivoSaida", "sCodigoMotivoSaida"), 840, 88, 240) });
            // filled by the code (the operadora's Registro ANS, the prestador logged in): tagged "1", as the sibling guias'
            // designers tag theirs, they take no typing in any state
            foreach (BaseEdit preenchido in new BaseEdit[] { this.txtRegistroANS, this.txtTipoDocumentoContratadoExec, this.txtNumDocumentoContratadoExec, this.txtNomeContratadoExec })
                preenchido.Tag = "1";
            this.bteNumCarteiraBeneficiario.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteNumCarteiraBeneficiario_ButtonClick);
            this.bteNumCarteiraBeneficiario.Leave += new System.EventHandler(this.bteNumCarteiraBeneficiario_Leave);
            this.gluCIDPrin.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluCIDPrin_Closed);
            this.gluCID02.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluCID02_Closed);
            this.gluCID03.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluCID03_Closed);
            this.gluCID4.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluCID4_Closed);
            // their handlers' slots (lstCIDS) follow the guia shown: a new one, one opened or saved, the one back after Cancelar
            this.bsGuiaResumoInternacao.CurrentChanged += (s, e) => this.LerCIDsDaGuia();
            this.bsGuiaResumoInternacao.ListChanged += (s, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset) this.LerCIDsDaGuia(); };
            foreach (BaseEdit obrigatorio in new BaseEdit[] { this.txtRegistroANS, this.dDataAutorizacao, this.bteNumCarteiraBeneficiario, this.txtNomeBeneficiario,
                this.txtNumDocumentoContratadoExec, this.txtNomeContratadoExec, this.dDataInicioFaturamento, this.dDataFimFaturamento, this.lueCodMotivoSaida })
                this.vpGuiaResumoInternacao.SetValidationRule(obrigatorio, Obrigatorio());

            // the tabs: 0 nascidos vivos, 1 óbitos, 2 procedimentos and equipe, 3 outras despesas
            this.tabbedControlGroup_Abas.Name = "tabbedControlGroup_Abas";
            this.tabbedControlGroup_Abas.Location = new Point(0, 132);
            this.tabbedControlGroup_Abas.Size = new Size(1080, 360);
            this.gridViewDN = Grade(this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl, "gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl", this.bsGuiaResumoInternacao_Nascimento,
                Coluna("Número da Declaração de Nascido Vivo", "sNumeroDN"));
            this.gridViewDN.Name = "gridViewDN";
            this.gridViewDN.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewDN_ValidateRow);
            this.gridViewDN.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewDN_InvalidRowException);
            this.tabbedControlGroup_Abas.AddTabPage("Declarações de Nascidos Vivos").Items.Add(Item("", this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl, 0, 160, 1060, 300));
            this.gridViewDeclaracaoObito = Grade(this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl, "gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl", this.bsGuiaResumoInternacao_Obitos,
                Coluna("Número da Declaração de Óbito", "sDeclaracaoObito"), Coluna("CID do Óbito", "sDiagnosticoObito"), Coluna("Indicador DO de RN", "sIndicadorDORN"));
            this.gridViewDeclaracaoObito.Name = "gridViewDeclaracaoObito";
            this.tabbedControlGroup_Abas.AddTabPage("Declarações de Óbito").Items.Add(Item("", this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl, 0, 160, 1060, 300));

            var procedimentos = this.tabbedControlGroup_Abas.AddTabPage("Procedimentos e Exames Realizados");
            this.lueCodMotivoSaida.Properties.DataSource = this.DM_MotivoSaida;
            this.lueCodMotivoSaida.Properties.DisplayMember = "Descricao";
            this.lueCodMotivoSaida.Properties.ValueMember = "Codigo";
            this.lueCodMotivoSaida.Properties.NullText = "";
            this.colSequencialItem.Caption = "Seq.";
            this.colSequencialItem.FieldName = "iSequencialItem";
            this.colSequencialItem.Name = "colSequencialItem";
            // the procedure's code picked in the prestador's procedures: its handler brings the table, description and value,
            // and the row's date, quantity 1 and factor 1
            this.DM_Procedimentos.DataSource = typeof(Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00);
            this.gluCodProcedimentoView.Name = "gluCodProcedimentoView";
            this.gluCodProcedimentoView.OptionsView.ShowGroupPanel = false;
            this.gluCodProcedimentoView.Columns.AddRange(new[] { Coluna("Código", "sCodigoProcedimento"), Coluna("Tabela", "sCodigoTabela"),
                Coluna("Descrição", "sDescricaoProcedimento"), Coluna("Valor", "nValor") });
            foreach (GridColumn coluna in this.gluCodProcedimentoView.Columns) { coluna.Visible = true; coluna.VisibleIndex = this.gluCodProcedimentoView.Columns.IndexOf(coluna); }
            this.gluCodProcedimento.Name = "gluCodProcedimento";
            this.gluCodProcedimento.DataSource = this.DM_Procedimentos;
            this.gluCodProcedimento.DisplayMember = "sCodigoProcedimento";
            this.gluCodProcedimento.ValueMember = "sCodigoProcedimento";
            this.gluCodProcedimento.NullText = "";
            this.gluCodProcedimento.View = this.gluCodProcedimentoView;
            this.gluCodProcedimento.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluCodProcedimento_Closed);
            var colCodigoProcedimento = Coluna("Código do Procedimento", "sCodigoProcedimento");
            colCodigoProcedimento.ColumnEdit = this.gluCodProcedimento;
            this.gridViewProcedimentos = Grade(this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl, "gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl", this.bsGuiaResumoInternacao_Procedimentos,
                this.colSequencialItem, Coluna("Data", "dDataProcedimento"), Coluna("Hora Inicial", "sHoraInicioProcedimento"), Coluna("Hora Final", "sHoraFinalProcedimento"),
                Coluna("Tabela", "sCodigoTabela"), colCodigoProcedimento, Coluna("Descrição", "sDescricaoProcedimento"), Coluna("Qtde.", "cQuantidade"),
                Coluna("Via", "sCodigoViaAcesso"), Coluna("Técnica", "sCodigoTecnicaUtilizada"), Coluna("Fator Red./Acresc.", "cPercentualRedAcresc"),
                Coluna("Valor Unitário", "cValorUnitario"), Coluna("Valor Total", "cValorTotal"));
            this.gridViewProcedimentos.Name = "gridViewProcedimentos";
            // its navigator's "-" removes a procedure, which Gravar deletes with its team, as on the Resumo 2.02.03 and the SP/SADT 3.x
            this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl.UseEmbeddedNavigator = true;
            this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl.RepositoryItems.Add(this.gluCodProcedimento);
            Editores(this.gridViewProcedimentos, "dDataProcedimento", Data(this.dteDataProcedimento, "dteDataProcedimento"));
            this.gridViewProcedimentos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewProcedimentos_ValidateRow);
            this.gridViewProcedimentos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewProcedimentos_InvalidRowException);
            this.gridViewProcedimentos.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewProcedimentos_RowUpdated);
            this.gridViewProcedimentos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProcedimentos_CellValueChanged);
            this.tabbedControlGroup_Proc_e_Equipe.Name = "tabbedControlGroup_Proc_e_Equipe";
            this.tabbedControlGroup_Proc_e_Equipe.Location = new Point(0, 44);
            this.tabbedControlGroup_Proc_e_Equipe.SelectedPageChanged += new LayoutTabPageChangedEventHandler(this.tabbedControlGroup_Proc_e_Equipe_SelectedPageChanged);
            this.tabbedControlGroup_Proc_e_Equipe.AddTabPage("Procedimentos").Items.Add(Item("", this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl, 0, 230, 1060, 230));
            this.gridViewProcedimentosEquipe = Grade(this.grvProcedimentoEquipe, "grvProcedimentoEquipe", this.bsGuiaResumoInternacao_Procedimentos_Equipe,
                Coluna("Grau de Participação", "sCodigoGrauParticipacao"), Coluna("Tipo Doc.", "sTipoDocumento"), Coluna("Nº Documento", "sNumeroDocumento"),
                Coluna("Nome do Profissional", "sNomeProfissional"), Coluna("Conselho", "sCodConselho"), Coluna("Nº no Conselho", "sNumeroConselho"),
                Coluna("UF", "sUFConselhoProfissional"), Coluna("CBO", "sCodigoCBOS"));
            this.gridViewProcedimentosEquipe.Name = "gridViewProcedimentosEquipe";
            this.gridViewProcedimentosEquipe.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewProcedimentosEquipe_ValidateRow);
            this.gridViewProcedimentosEquipe.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewProcedimentosEquipe_InvalidRowException);
            this.gridViewProcedimentosEquipe.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewProcedimentosEquipe_RowUpdated);
            // its navigator's "-" removes a team row (grvProcedimentoEquipe_EmbeddedNavigator_ButtonClick), as on the Resumo 2.02.03 and the SP/SADT 3.x
            this.grvProcedimentoEquipe.UseEmbeddedNavigator = true;
            this.grvProcedimentoEquipe.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.grvProcedimentoEquipe_EmbeddedNavigator_ButtonClick);
            var equipe = this.tabbedControlGroup_Proc_e_Equipe.AddTabPage("Equipe");
            equipe.Items.AddRange(new BaseLayoutItem[] {
                Item("Código do Procedimento", this.txtCodProcedimentoAbaEquipe, 0, 246, 200),
                Item("Tabela", this.txtTabelaProcedimentoAbaEquipe, 200, 246, 100),
                Item("Descrição", this.txtDescricaoProcedimentoAbaEquipe, 300, 246, 760),
                Item("", this.grvProcedimentoEquipe, 0, 290, 1060, 170) });
            this.txtCodProcedimentoAbaEquipe.Name = "txtCodProcedimentoAbaEquipe";
            this.txtTabelaProcedimentoAbaEquipe.Name = "txtTabelaProcedimentoAbaEquipe";
            this.txtDescricaoProcedimentoAbaEquipe.Name = "txtDescricaoProcedimentoAbaEquipe";
            foreach (TextEdit somenteLeitura in new[] { this.txtCodProcedimentoAbaEquipe, this.txtTabelaProcedimentoAbaEquipe, this.txtDescricaoProcedimentoAbaEquipe })
                somenteLeitura.Properties.ReadOnly = true;
            procedimentos.Items.Add(this.tabbedControlGroup_Proc_e_Equipe);

            this.colItemRelacionado.Caption = "Item Relacionado";
            this.colItemRelacionado.FieldName = "iSequencialRelacionado";
            this.colItemRelacionado.Name = "colItemRelacionado";
            this.gridViewOutrasDespesas = Grade(this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl, "gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl", this.bsGuiaResumoInternacao_OutrasDespesas,
                Coluna("CD", "sTipoDespesa"), Coluna("Data", "dDataRealizacao"), Coluna("Hora Inicial", "sHoraInicio"), Coluna("Hora Final", "sHoraFinal"),
                Coluna("Tabela", "sCodigoTabela"), Coluna("Código", "sCodigoProcedimento"), Coluna("Qtde.", "cQuantidade"), Coluna("Unidade", "sCodUnidadeMedida"),
                Coluna("Fator Red./Acresc.", "cPercentualRedAcresc"), Coluna("Valor Unitário", "cValorUnitario"), Coluna("Valor Total", "cValorTotal"),
                Coluna("Descrição", "sDescricaoProcedimento"), this.colItemRelacionado);
            this.gridViewOutrasDespesas.Name = "gridViewOutrasDespesas";
            // its navigator's "-" removes a row, as on the other guias' outras despesas
            this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl.UseEmbeddedNavigator = true;
            Editores(this.gridViewOutrasDespesas, "dDataRealizacao", Data(this.dteDataRealizacaoOutrasDespesas, "dteDataRealizacaoOutrasDespesas"));
            this.gridViewOutrasDespesas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewOutrasDespesas_ValidateRow);
            this.gridViewOutrasDespesas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewOutrasDespesas_InvalidRowException);
            this.gridViewOutrasDespesas.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewOutrasDespesas_RowUpdated);
            this.gridViewOutrasDespesas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewOutrasDespesas_CellValueChanged);
            this.tabbedControlGroup_Abas.AddTabPage("Outras Despesas").Items.Add(Item("", this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl, 0, 160, 1060, 300));
            this.lcgPrincipal.Items.Add(this.tabbedControlGroup_Abas);

            // the fields of the guia the lote's converter reads: the enums it parses and the hours it reads are required
            this.DM_AtendimentoRN = new BindingSource(this.components);
            this.DM_CaraterAtendimento = new BindingSource(this.components);
            this.DM_TipoFaturamento = new BindingSource(this.components);
            this.DM_TipoInternacao = new BindingSource(this.components);
            this.DM_RegimeInternacao = new BindingSource(this.components);
            this.DM_IndicacaoAcidente = new BindingSource(this.components);
            this.lcgPrincipal.Items.AddRange(new BaseLayoutItem[] {
                Item("3 - Nº Guia Solicitação", Campo(this.txtNumGuiaSolicitacao = new TextEdit(), "txtNumGuiaSolicitacao", "sNumeroGuiaSolicitacao"), 0, 510, 150),
                Item("5 - Senha", Campo(this.txtSenhaAutorizacao = new TextEdit(), "txtSenhaAutorizacao", "sSenhaAutorizacao"), 150, 510, 120),
                Item("6 - Validade da Senha", Campo(this.dDataValidadeSenha = new DateEdit(), "dDataValidadeSenha", "dDataValidadeSenha"), 270, 510, 140),
                Item("7 - Nº Guia Operadora", Campo(this.txtNumGuiaOperadora = new TextEdit(), "txtNumGuiaOperadora", "sNumeroGuiaOperadora"), 410, 510, 150),
                Item("12 - Atend. a RN", Campo(ListaTISS(this.lueAtendimentoRN = new LookUpEdit(), this.DM_AtendimentoRN), "lueAtendimentoRN", "sAtendimentoRN"), 560, 510, 130),
                Item("15 - Código CNES", Campo(this.txtCNESContratadoExec = new TextEdit(), "txtCNESContratadoExec", "sCNESContratadoExec"), 690, 510, 110),
                Item("16 - Caráter do Atendimento", Campo(ListaTISS(this.lueCaraterAtendimento = new LookUpEdit(), this.DM_CaraterAtendimento), "lueCaraterAtendimento", "sCodigoCaraterAtendimento"), 800, 510, 170),
                Item("17 - Tipo de Fat.", Campo(ListaTISS(this.lueTipoFaturamento = new LookUpEdit(), this.DM_TipoFaturamento), "lueTipoFaturamento", "sCodigoTipoFaturamento"), 970, 510, 130),
                Item("19 - Hora Início Fat.", Campo(this.txtHoraInicioFaturamento = new TextEdit(), "txtHoraInicioFaturamento", "sHoraInicioFaturamento"), 0, 554, 120),
                Item("21 - Hora Fim Fat.", Campo(this.txtHoraFimFaturamento = new TextEdit(), "txtHoraFimFaturamento", "sHoraFinalFaturamento"), 120, 554, 120),
                Item("22 - Tipo de Internação", Campo(ListaTISS(this.lueTipoInternacao = new LookUpEdit(), this.DM_TipoInternacao), "lueTipoInternacao", "sCodigoTipoInternacao"), 240, 554, 150),
                Item("23 - Regime de Internação", Campo(ListaTISS(this.lueRegimeInternacao = new LookUpEdit(), this.DM_RegimeInternacao), "lueRegimeInternacao", "sCodigoRegimeInternacao"), 390, 554, 160),
                Item("28 - Indicação de Acidente", Campo(ListaTISS(this.lueIndicacaoAcidente = new LookUpEdit(), this.DM_IndicacaoAcidente), "lueIndicacaoAcidente", "sCodigoIndicacaoAcidente"), 550, 554, 160),
                Item("65 - Observação", Campo(this.txtObservacao = new TextEdit(), "txtObservacao", "mObservacao"), 710, 554, 390) });
            foreach (BaseEdit obrigatorio in new BaseEdit[] { this.lueAtendimentoRN, this.lueCaraterAtendimento, this.lueTipoFaturamento, this.txtHoraInicioFaturamento,
                this.txtHoraFimFaturamento, this.lueTipoInternacao, this.lueRegimeInternacao, this.lueIndicacaoAcidente })
                this.vpGuiaResumoInternacao.SetValidationRule(obrigatorio, Obrigatorio());

            // the totals
            int x = 0;
            foreach (var total in new[] {
                new object[] { "54 - Total Proced.", this.txtTotalProcedimentos, "cValorTotal_Servicos", "txtTotalProcedimentos" }, new object[] { "55 - Total Diárias", this.txtTotalDiarias, "cValorTotal_Diarias", "txtTotalDiarias" },
                new object[] { "56 - Total Taxas/Alug.", this.txtTotalTaxasAlugueis, "cValorTotal_Taxas", "txtTotalTaxasAlugueis" }, new object[] { "57 - Total Materiais", this.txtTotalMateriais, "cValorTotal_Materiais", "txtTotalMateriais" },
                new object[] { "58 - Total OPME", this.txtTotalOrtesesProteses, "cValorTotal_OrtesesProteses", "txtTotalOrtesesProteses" }, new object[] { "59 - Total Medicam.", this.txtTotalMedicamentos, "cValorTotal_Medicamentos", "txtTotalMedicamentos" },
                new object[] { "60 - Total Gases", this.txtTotalGasesMedicinais, "cValorTotal_Gases", "txtTotalGasesMedicinais" }, new object[] { "61 - Total Geral", this.txtTotalGeralGuia, "cValorTotal_Geral", "txtTotalGeralGuia" } })
            {
                var editor = (TextEdit)total[1];
                editor.Properties.ReadOnly = true;
                this.lcgPrincipal.Items.Add(Item((string)total[0], Campo(editor, (string)total[3], (string)total[2]), x, 598, 135));
                x += 135;
            }

            // the team's professional picked by its name (the handler fills conselho, número, UF and CBO), its grau, tipo de
            // documento (CPF or Código, as the Honorário 3.x's), conselho, UF and CBO from their lists; an outras despesas row
            // picked by its code; the óbito's CID picked in the diagnoses
            this.DM_Profissionais = new BindingSource(this.components); this.DM_GrauPart = new BindingSource(this.components); this.DM_ConselhoProfissional = new BindingSource(this.components);
            this.DM_UF = new BindingSource(this.components); this.DM_CBOS = new BindingSource(this.components); this.DM_Despesas = new BindingSource(this.components);
            this.DM_TipoDespesa = new BindingSource(this.components); this.DM_UnidadeMedida = new BindingSource(this.components);
            this.gluNomeProfissionalAbaEquipe = Lista("gluNomeProfissionalAbaEquipe", this.DM_Profissionais, "sNomeProfissionais", this.gluNomeProfissionalAbaEquipe_Closed,
                Coluna("Nome", "sNomeProfissionais"), Coluna("Conselho", "sConselhoSigla"), Coluna("Nº no Conselho", "sNumeroConselho"), Coluna("UF", "sUFConselhoSigla"));
            var tipoDocumento = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox { TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor };
            tipoDocumento.Items.AddRange(new object[] { "CPF", "Codigo" });
            Editores(this.gridViewProcedimentosEquipe, "sNomeProfissional", this.gluNomeProfissionalAbaEquipe, "sCodigoGrauParticipacao", ListaTISS(this.DM_GrauPart), "sTipoDocumento", tipoDocumento,
                "sCodConselho", ListaTISS(this.DM_ConselhoProfissional), "sUFConselhoProfissional", ListaTISS(this.DM_UF), "sCodigoCBOS", ListaTISS(this.DM_CBOS));
            this.gluCodigoProcedimentoOutrasDespesas = Lista("gluCodigoProcedimentoOutrasDespesas", this.DM_Despesas, "sCodigoProcedimento", this.gluCodigoProcedimentoOutrasDespesas_Closed,
                Coluna("Código", "sCodigoProcedimento"), Coluna("Tabela", "sCodigoTabela"), Coluna("Descrição", "sDescricaoProcedimento"), Coluna("Valor", "nValor"));
            Editores(this.gridViewOutrasDespesas, "sCodigoProcedimento", this.gluCodigoProcedimentoOutrasDespesas, "sTipoDespesa", ListaTISS(this.DM_TipoDespesa), "sCodUnidadeMedida", ListaTISS(this.DM_UnidadeMedida));
            this.gluCodDiagnosticoObito = Lista("gluCodDiagnosticoObito", this.DM_Diagnostico, "sCodigoDiagnostico", this.gluCodDiagnosticoObito_Closed,
                Coluna("CID", "sCodigoDiagnostico"), Coluna("Descrição", "sDescricaoDiagnostico"));
            Editores(this.gridViewDeclaracaoObito, "sDiagnosticoObito", this.gluCodDiagnosticoObito);
            // Mono's BindingSource raises no CurrentChanged when its list is emptied (a new guia's): the Equipe tab's header and
            // team would keep the previous guia's procedure. The Reset it raises then runs the handler.
            this.bsGuiaResumoInternacao_Procedimentos.ListChanged += (s, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset && this.bsGuiaResumoInternacao_Procedimentos.Count == 0) this.bsGuiaResumoInternacao_Procedimentos_CurrentChanged(s, e); };

            this.ClientSize = new Size(1100, 688);
            this.Controls.Add(this.lcPrincipal);
            this.lcPrincipal.BringToFront();
            this.Name = "GuiaResumoInternacaoForm_TISS_3_01_00";
            this.Text = "Guia de Resumo de Internação";
            this.Load += new System.EventHandler(this.GuiaResumoInternacaoForm_TISS_2_02_03_Load);
            this.ResumeLayout(false);
        }
    }
}
