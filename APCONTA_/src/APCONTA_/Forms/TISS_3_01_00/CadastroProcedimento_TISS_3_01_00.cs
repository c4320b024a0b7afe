/*
 * Windows form for one procedure record of the logged prestador. The constructor loads the TISS
 * table domain into the table lookup, binds a given record or adds a new one, and can switch to
 * edit mode at once. Saving checks the required editors, stamps the prestador's id on the record
 * and hands it to the base screen's save. InitializeComponent builds the editors bound to
 * bsProcedimento and lays them out in three rows.
 */
using System.Windows.Forms;
using APCONTA_.DTO.TISS_3_01_00;
using APCONTA_.Utils.RI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using Dominio.Models;

namespace APCONTA_.Forms
{
    /// <summary>
    /// Cadastro de Procedimento (TISS 3.x), opened from the menu's search screen through
    /// CadastroProcedimentoDTO_TISS_3_01_00.BindFormGuia (the class existed nowhere; written from its DTO, the entity
    /// TSW_PRC_Procedimentos_TISS_3_02_00 and its 2.02.03 sibling): the logged prestador's procedure (tabela of the TISS
    /// domain, código, descrição, valor, autorização prévia, faturamento liberado), saved through MasterFormManterEntity's
    /// toolbar; the guia forms offer it through _Globais.GetProcedimentosCompleta.
    /// </summary>
    public partial class CadastroProcedimento_TISS_3_01_00 : MasterFormManterEntity
    {
        /// <summary>The one-argument form the screens that open cadastros by reflection use (Activator fills no defaults).</summary>
        public CadastroProcedimento_TISS_3_01_00(TSW_PRC_Procedimentos_TISS_3_02_00 _bsProcedimento) : this(_bsProcedimento, false)
        {
        }

        /// <summary>
        /// An existing record is bound before Start so the base screen opens on it, while a new
        /// record is added only after Start. Passing IsAlterar runs the edit handler with null
        /// arguments.
        /// </summary>
        public CadastroProcedimento_TISS_3_01_00(TSW_PRC_Procedimentos_TISS_3_02_00 _bsProcedimento = null, bool IsAlterar = false) : base(typeof(CadastroProcedimentoDTO_TISS_3_01_00), typeof(TSW_PRC_Procedimentos_TISS_3_02_00))
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                btnImprimirMaster.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                // The lookup shows each domain entry's Descricao and stores its Codigo in
                // sCodigoTabela, as set in InitializeComponent.
                DM_Tabelas.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.Tabela>();

                Form form = this;
                bool novo = _bsProcedimento == null;
                if (!novo)
                {
                    // For code 10101012 and table 22, the title becomes "Cadastro de Procedimento
                    // - Cód. 10101012 - Tabela 22".
                    this.Text = this.Text + " - Cód. " + _bsProcedimento.sCodigoProcedimento + " - Tabela " + _bsProcedimento.sCodigoTabela;
                    bsProcedimento.DataSource = _bsProcedimento;
                }

                this.Start(ref form, ref bsProcedimento, ref vpProcedimento, true, _layoutControl);

                if (novo)
                {
                    bsProcedimento.AddNew();
                    // A new record's title is the MSG07 message built around the base caption.
                    this.Text = _RI.Mensagem("MSG07", this.Text);
                }

                if (IsAlterar)
                    btnAlterarMaster_ItemClick(null, null);
            });
        }

        /// <summary>Stamps the logged prestador on the procedure before the base save (as the OPM cadastro does).</summary>
        public override void btnGravar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the table, code and description editors carry the required rule, so value and
            // the two SIM/NAO choices may be left empty.
            if (vpProcedimento.Validate())
            {
                var modelo = bsProcedimento.Current as TSW_PRC_Procedimentos_TISS_3_02_00;
                // The id comes from the logged prestador, not from an editor. bindingSourceMestre
                // is how the record reaches the base save.
                modelo.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                bindingSourceMestre = modelo;
                base.btnGravar_ItemClick(sender, e);
            }
            else
            {
                XtraMessageBox.Show("Campo(s) obrigatório(s) não preenchido(s)!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void btnPesquisarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The base search receives BuscarNomeGuia's result in place of the sender.
            base.btnPesquisarMaster_ItemClick(BuscarNomeGuia(), e);
        }

        private System.ComponentModel.IContainer components;
        private BindingSource bsProcedimento;
        private BindingSource DM_Tabelas;
        private DXValidationProvider vpProcedimento;
        private LayoutControl _layoutControl;
        private LayoutControlGroup layoutControlGroup1;
        private LookUpEdit sCodigoTabelaLookUpEdit;
        private TextEdit sCodigoProcedimentoTextEdit;
        private TextEdit sDescricaoProcedimentoTextEdit;
        private TextEdit nValorTextEdit;
        private ComboBoxEdit sAutorizacaoPreviaComboBoxEdit;
        private ComboBoxEdit sFaturamentoLiberadoComboBoxEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the editor 12 px right of and 30 px below the item's corner, 12 px narrower,
        /// inside a 44 px item with its caption on top. For example, Item("Valor", ..., 0, 88, 226)
        /// puts the editor at (12, 118), sized 214×20.
        /// </summary>
        private static LayoutControlItem Item(string texto, Control controle, int x, int y, int largura)
        {
            controle.Location = new System.Drawing.Point(x + 12, y + 30);
            controle.Size = new System.Drawing.Size(largura - 12, 20);
            return new LayoutControlItem
            {
                Text = texto,
                Control = controle,
                TextLocation = DevExpress.Utils.Locations.Top,
                TextSize = new System.Drawing.Size(largura - 12, 13),
                Location = new System.Drawing.Point(x, y),
                Size = new System.Drawing.Size(largura, 44)
            };
        }

        /// <summary>
        /// Each call returns a new rule, so the three required editors do not share one instance.
        /// </summary>
        private static ConditionValidationRule Obrigatorio()
        {
            return new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Campo obrigatório." };
        }

        /// <summary>
        /// Every editor binds with OnPropertyChanged, so each change reaches the current record at
        /// once. The rows start at y 0, 44 and 88: table and code, then description across 680 px,
        /// then value and the two choices.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsProcedimento = new BindingSource(this.components);
            this.DM_Tabelas = new BindingSource(this.components);
            this.vpProcedimento = new DXValidationProvider(this.components);
            this._layoutControl = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.sCodigoTabelaLookUpEdit = new LookUpEdit();
            this.sCodigoProcedimentoTextEdit = new TextEdit();
            this.sDescricaoProcedimentoTextEdit = new TextEdit();
            this.nValorTextEdit = new TextEdit();
            this.sAutorizacaoPreviaComboBoxEdit = new ComboBoxEdit();
            this.sFaturamentoLiberadoComboBoxEdit = new ComboBoxEdit();
            this.SuspendLayout();

            this.bsProcedimento.DataSource = typeof(TSW_PRC_Procedimentos_TISS_3_02_00);

            this.sCodigoTabelaLookUpEdit.Name = "sCodigoTabelaLookUpEdit";
            this.sCodigoTabelaLookUpEdit.DataBindings.Add(new Binding("EditValue", this.bsProcedimento, "sCodigoTabela", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sCodigoTabelaLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód."),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição") });
            this.sCodigoTabelaLookUpEdit.Properties.DataSource = this.DM_Tabelas;
            this.sCodigoTabelaLookUpEdit.Properties.DisplayMember = "Descricao";
            this.sCodigoTabelaLookUpEdit.Properties.ValueMember = "Codigo";
            this.sCodigoTabelaLookUpEdit.Properties.NullText = "";
            this.vpProcedimento.SetValidationRule(this.sCodigoTabelaLookUpEdit, Obrigatorio());

            this.sCodigoProcedimentoTextEdit.Name = "sCodigoProcedimentoTextEdit";
            this.sCodigoProcedimentoTextEdit.DataBindings.Add(new Binding("EditValue", this.bsProcedimento, "sCodigoProcedimento", true, DataSourceUpdateMode.OnPropertyChanged));
            this.vpProcedimento.SetValidationRule(this.sCodigoProcedimentoTextEdit, Obrigatorio());

            this.sDescricaoProcedimentoTextEdit.Name = "sDescricaoProcedimentoTextEdit";
            this.sDescricaoProcedimentoTextEdit.DataBindings.Add(new Binding("EditValue", this.bsProcedimento, "sDescricaoProcedimento", true, DataSourceUpdateMode.OnPropertyChanged));
            this.vpProcedimento.SetValidationRule(this.sDescricaoProcedimentoTextEdit, Obrigatorio());

            this.nValorTextEdit.Name = "nValorTextEdit";
            this.nValorTextEdit.DataBindings.Add(new Binding("EditValue", this.bsProcedimento, "nValor", true, DataSourceUpdateMode.OnPropertyChanged));

            // the values the code stores and reads (BMProcedimentos_TISS_3_01_00.Insert, the import): "SIM" and "NAO"
            this.sAutorizacaoPreviaComboBoxEdit.Name = "sAutorizacaoPreviaComboBoxEdit";
            this.sAutorizacaoPreviaComboBoxEdit.DataBindings.Add(new Binding("EditValue", this.bsProcedimento, "sAutorizacaoPrevia", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sAutorizacaoPreviaComboBoxEdit.Properties.Items.AddRange(new object[] { "SIM", "NAO" });

            this.sFaturamentoLiberadoComboBoxEdit.Name = "sFaturamentoLiberadoComboBoxEdit";
            this.sFaturamentoLiberadoComboBoxEdit.DataBindings.Add(new Binding("EditValue", this.bsProcedimento, "sFaturamentoLiberado", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sFaturamentoLiberadoComboBoxEdit.Properties.Items.AddRange(new object[] { "SIM", "NAO" });

            this._layoutControl.Dock = DockStyle.Fill;
            this._layoutControl.Name = "_layoutControl";
            this._layoutControl.Root = this.layoutControlGroup1;
            this._layoutControl.Controls.AddRange(new Control[] { this.sCodigoTabelaLookUpEdit, this.sCodigoProcedimentoTextEdit, this.sDescricaoProcedimentoTextEdit, this.nValorTextEdit, this.sAutorizacaoPreviaComboBoxEdit, this.sFaturamentoLiberadoComboBoxEdit });
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                Item("Tabela", this.sCodigoTabelaLookUpEdit, 0, 0, 340),
                Item("Código do Procedimento", this.sCodigoProcedimentoTextEdit, 340, 0, 340),
                Item("Descrição do Procedimento", this.sDescricaoProcedimentoTextEdit, 0, 44, 680),
                Item("Valor", this.nValorTextEdit, 0, 88, 226),
                Item("Autorização Prévia", this.sAutorizacaoPreviaComboBoxEdit, 226, 88, 227),
                Item("Faturamento Liberado", this.sFaturamentoLiberadoComboBoxEdit, 453, 88, 227) });

            this.ClientSize = new System.Drawing.Size(706, 260);
            this.Controls.Add(this._layoutControl);
            this._layoutControl.BringToFront();
            this.Name = "CadastroProcedimento_TISS_3_01_00";
            this.Text = "Cadastro de Procedimento";
            this.ResumeLayout(false);
        }
    }
}
