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
    /// The designer of the recurso de glosa screen existed nowhere: written from the controls its code uses (the recurso's
    /// objective, its protocol glosa code and justification, its situation and status, the guias appealed with their
    /// item button, the buttons that add a guia or procedure recurso) and the recurso's fields it binds (lote, protocolo,
    /// protocolo recursado, total), in the plainest layout, wired to the handlers that exist.
    /// </summary>
    public partial class RecursoGlosaFormV2
    {
        private System.ComponentModel.IContainer components;
        private LayoutControl lcPrincipal;
        private LayoutControlGroup lcgPrincipal;
        private BindingSource bsRecursoGlosa;
        private BindingSource bsRecursoGlosa_Guias;
        private BindingSource bsObjetoRecurso;
        private DXValidationProvider vpRecursoGlosa;
        private TextEdit txtNumeroRecursoPrestador;
        private TextEdit txtNumeroLote;
        private TextEdit txtNumeroProtocolo;
        private TextEdit txtProtocoloRecursado;
        private LookUpEdit lueObjetoRecurso;
        private TextEdit txtCodGlosaProtocolo;
        private MemoEdit memJustificativaProtocolo;
        private TextEdit txtTotalRecursado;
        private LabelControl lblSituacao;
        private LabelControl lblStatus;
        private SimpleButton btnRecursoGuia;
        private SimpleButton btnRecursoProcedimento;
        private GridControl grvRecursosGuias;
        private GridView gridViewRecursos;
        private GridColumn colVisualizarItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnVisualizarItem;

        /// <summary>A caption above its control, the control at (x, y) of the form's layout.</summary>
        private LayoutControlItem Item(string texto, Control controle, int x, int y, int largura, int altura = 20)
        {
            controle.Location = new Point(x + 12, y + 30);
            controle.Size = new Size(largura - 12, altura);
            lcPrincipal.Controls.Add(controle);
            return new LayoutControlItem { Text = texto, Control = controle, TextLocation = DevExpress.Utils.Locations.Top, TextSize = new Size(largura - 12, 13), Location = new Point(x, y), Size = new Size(largura, altura + 24), TextVisible = texto.Length > 0 };
        }

        /// <summary>An editor bound to a field of the recurso.</summary>
        private T Campo<T>(T editor, string nome, string campo, bool somenteLeitura = false) where T : BaseEdit
        {
            editor.Name = nome;
            editor.Properties.ReadOnly = somenteLeitura;
            editor.DataBindings.Add(new Binding("EditValue", bsRecursoGlosa, campo, true, DataSourceUpdateMode.OnPropertyChanged));
            return editor;
        }

        private static GridColumn Coluna(string caption, string campo)
        {
            return new GridColumn { Caption = caption, FieldName = campo, Name = "col" + campo };
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lcPrincipal = new LayoutControl();
            this.lcgPrincipal = new LayoutControlGroup();
            this.bsRecursoGlosa = new BindingSource(this.components);
            this.bsRecursoGlosa_Guias = new BindingSource(this.components);
            this.bsObjetoRecurso = new BindingSource(this.components);
            this.vpRecursoGlosa = new DXValidationProvider(this.components);
            this.txtNumeroRecursoPrestador = new TextEdit();
            this.txtNumeroLote = new TextEdit();
            this.txtNumeroProtocolo = new TextEdit();
            this.txtProtocoloRecursado = new TextEdit();
            this.lueObjetoRecurso = new LookUpEdit();
            this.txtCodGlosaProtocolo = new TextEdit();
            this.memJustificativaProtocolo = new MemoEdit();
            this.txtTotalRecursado = new TextEdit();
            this.lblSituacao = new LabelControl();
            this.lblStatus = new LabelControl();
            this.btnRecursoGuia = new SimpleButton();
            this.btnRecursoProcedimento = new SimpleButton();
            this.grvRecursosGuias = new GridControl();
            this.gridViewRecursos = new GridView();
            this.colVisualizarItem = new GridColumn();
            this.btnVisualizarItem = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SuspendLayout();

            this.bsRecursoGlosa.DataSource = typeof(APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_DTO);
            APCONTA_.Utils.RI._RI.Encadear(this.bsRecursoGlosa, this.bsRecursoGlosa_Guias, "RGS_RecursoGlosa_Guia_TISS_3_02_00");

            this.lcPrincipal.Dock = DockStyle.Fill;
            this.lcPrincipal.Name = "lcPrincipal";
            this.lcPrincipal.Root = this.lcgPrincipal;
            this.lcgPrincipal.Name = "lcgPrincipal";
            this.lcgPrincipal.TextVisible = false;

            // the recurso: its numbers, objective, protocol glosa and justification, total
            this.lueObjetoRecurso.Properties.DataSource = this.bsObjetoRecurso;
            this.lueObjetoRecurso.Properties.DisplayMember = "Descricao";
            this.lueObjetoRecurso.Properties.ValueMember = "Codigo";
            this.lueObjetoRecurso.Properties.NullText = "";
            this.lueObjetoRecurso.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lueObjetoRecurso_EditValueChanging);
            this.lueObjetoRecurso.EditValueChanged += new System.EventHandler(this.lueObjetoRecurso_EditValueChanged);
            this.lblSituacao.Name = "lblSituacao";
            this.lblStatus.Name = "lblStatus";
            this.lcgPrincipal.Items.AddRange(new BaseLayoutItem[] {
                Item("Nº Recurso no Prestador", Campo(this.txtNumeroRecursoPrestador, "txtNumeroRecursoPrestador", "sNumeroRecursoPrestador", true), 0, 0, 180),
                Item("Número do Lote", Campo(this.txtNumeroLote, "txtNumeroLote", "sNumeroLote"), 180, 0, 180),
                Item("Protocolo do Lote", Campo(this.txtNumeroProtocolo, "txtNumeroProtocolo", "sNumeroProtocolo"), 360, 0, 200),
                Item("Protocolo do Recurso", Campo(this.txtProtocoloRecursado, "txtProtocoloRecursado", "sProtocoloRecursado", true), 560, 0, 200),
                Item("Situação", this.lblSituacao, 760, 0, 150),
                Item("Status", this.lblStatus, 910, 0, 190),
                Item("Objetivo do Recurso", Campo(this.lueObjetoRecurso, "lueObjetoRecurso", "sObjetivoRecurso"), 0, 44, 180),
                Item("Código da Glosa do Protocolo", Campo(this.txtCodGlosaProtocolo, "txtCodGlosaProtocolo", "sCodigoGlosaProtocolo"), 180, 44, 180),
                Item("Valor Total Recursado", Campo(this.txtTotalRecursado, "txtTotalRecursado", "cValorTotalRecursado"), 360, 44, 200),
                Item("Justificativa do Protocolo", Campo(this.memJustificativaProtocolo, "memJustificativaProtocolo", "sJustificativaProtocolo"), 0, 88, 1100, 50) });
            this.vpRecursoGlosa.SetValidationRule(this.lueObjetoRecurso, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Campo obrigatório", ErrorType = ErrorType.Critical });

            // the guias appealed: one button each for a guia recurso and a procedure recurso, the list with its item button
            this.btnRecursoGuia.Name = "btnRecursoGuia";
            this.btnRecursoGuia.Text = "Recurso de Guia";
            this.btnRecursoGuia.Click += new System.EventHandler(this.btnRecursoGuia_Click);
            this.btnRecursoProcedimento.Name = "btnRecursoProcedimento";
            this.btnRecursoProcedimento.Text = "Recurso de Procedimento";
            this.btnRecursoProcedimento.Click += new System.EventHandler(this.btnRecursoProcedimento_Click);
            this.btnVisualizarItem.Name = "btnVisualizarItem";
            this.btnVisualizarItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnVisualizarItem_ButtonClick);
            this.colVisualizarItem.Caption = "Itens";
            this.colVisualizarItem.Name = "colVisualizarItem";
            this.colVisualizarItem.ColumnEdit = this.btnVisualizarItem;
            this.grvRecursosGuias.Name = "grvRecursosGuias";
            this.grvRecursosGuias.DataSource = this.bsRecursoGlosa_Guias;
            this.grvRecursosGuias.MainView = this.gridViewRecursos;
            this.grvRecursosGuias.RepositoryItems.Add(this.btnVisualizarItem);
            this.grvRecursosGuias.ViewCollection.Add(this.gridViewRecursos);
            this.grvRecursosGuias.Click += new System.EventHandler(this.grvRecursosGuias_Click);
            this.gridViewRecursos.GridControl = this.grvRecursosGuias;
            this.gridViewRecursos.Name = "gridViewRecursos";
            this.gridViewRecursos.OptionsView.ShowGroupPanel = false;
            this.gridViewRecursos.OptionsBehavior.Editable = true;
            var colunas = new[] { Coluna("Nº Guia no Prestador", "sNumeroGuiaPrestador"), Coluna("Nº Guia na Operadora", "sNumeroGuiaOperadora"),
                Coluna("Senha", "sSenha"), Coluna("Objetivo", "sObjetivoRecurso"), Coluna("Justificado", "Justificado"), this.colVisualizarItem };
            for (int i = 0; i < colunas.Length; i++)
            {
                colunas[i].Visible = true;
                colunas[i].VisibleIndex = i;
                colunas[i].OptionsColumn.ReadOnly = colunas[i] != this.colVisualizarItem;
            }
            this.gridViewRecursos.Columns.AddRange(colunas);
            this.lcgPrincipal.Items.AddRange(new BaseLayoutItem[] {
                Item("", this.btnRecursoGuia, 0, 150, 180, 24),
                Item("", this.btnRecursoProcedimento, 180, 150, 200, 24),
                Item("Guias do Recurso", this.grvRecursosGuias, 0, 190, 1100, 300) });

            this.ClientSize = new Size(1120, 560);
            this.Controls.Add(this.lcPrincipal);
            this.lcPrincipal.BringToFront();
            this.Name = "RecursoGlosaFormV2";
            this.Text = "Recurso de Glosa";
            this.Load += new System.EventHandler(this.RecursoGlosaFormV2_Load);
            this.ResumeLayout(false);
        }
    }
}
