/*
 * Builds the shared Consultar Guia de Solicitação screen in code and runs its two actions. The
 * constructor lays out the controls. It fills the situação combo with a blank entry plus the names
 * of the enum type the subclass gives, and sets the period to the last month. The subclass also
 * names the grid's date and senha columns. Load runs the search once, and Pesquisar binds the
 * subclass query's result to the grid. Abrir, from the button or a double click, hands the focused
 * row to the subclass and opens the returned form as a tab.
 */
using System;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// The screen of Atendimento › Consultar Guia de Solicitação shared by its two versions
    /// (GuiaSolicitacaoConsultarForm_TISS_2_02_03 and _TISS_3_01_00): the period, situação and faturada filters, the grid
    /// of the logged prestador's requests, Pesquisar and Abrir (or a double click). Each version gives its query and the
    /// request screen it opens.
    /// </summary>
    public abstract class GuiaSolicitacaoConsultarFormBase : XtraForm
    {
        protected GuiaSolicitacaoConsultarFormBase(Type situacoes, string campoData, string tituloData, string campoSenha)
        {
            // Must run first, because it creates the combos and date editors that the next lines
            // fill. campoData and campoSenha become the field names of grid columns 2 and 6, so
            // they must match properties of the rows that Pesquisar returns.
            InitializeComponent(campoData, tituloData, campoSenha);
            cbeSituacao.Properties.Items.Add(string.Empty);
            cbeSituacao.Properties.Items.AddRange(Enum.GetNames(situacoes));
            cbeFaturada.Properties.Items.AddRange(new object[] { string.Empty, "SIM", "NÃO" });
            dteInicial.DateTime = DateTime.Today.AddMonths(-1);
            dteFinal.DateTime = DateTime.Today;
        }

        /// <summary>The requests of the period (whole days), situação and faturada chosen, newest first.</summary>
        protected abstract object Pesquisar(DateTime inicial, DateTime final, string situacao, string faturada);

        /// <summary>The request screen of the chosen row, with its answer.</summary>
        protected abstract Form Abrir(object linha);

        private void GuiaSolicitacaoConsultarForm_Load(object sender, EventArgs e)
        {
            btnPesquisar_Click(sender, e);
        }

        protected void btnPesquisar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Date drops the time part, so both bounds are midnight. How the final day is
                // included is left to each query; the 2.02.03 one adds a day to it.
                gcSolicitacoes.DataSource = Pesquisar(dteInicial.DateTime.Date, dteFinal.DateTime.Date, cbeSituacao.Text, cbeFaturada.Text);
            });
        }

        protected void btnAbrir_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Null when no row is focused, as on an empty grid. The grid's double click uses
                // this same handler, so it gets the same warning.
                object selecionada = gvSolicitacoes.GetFocusedRow();
                if (selecionada == null)
                {
                    XtraMessageBox.Show("Selecione uma solicitação.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                _RI.AddTabPage(Abrir(selecionada), false);
            });
        }

        private System.ComponentModel.IContainer components;
        protected DateEdit dteInicial;
        protected DateEdit dteFinal;
        protected ComboBoxEdit cbeSituacao;
        protected ComboBoxEdit cbeFaturada;
        protected SimpleButton btnPesquisar;
        protected SimpleButton btnAbrir;
        protected GridControl gcSolicitacoes;
        protected GridView gvSolicitacoes;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static LabelControl Rotulo(string texto, int x)
        {
            return new LabelControl { Text = texto, Location = new System.Drawing.Point(x, 8), Size = new System.Drawing.Size(120, 14) };
        }

        private GridColumn Coluna(string campo, string titulo, int indice)
        {
            return new GridColumn { FieldName = campo, Caption = titulo, Visible = true, VisibleIndex = indice, Width = 130 };
        }

        private void InitializeComponent(string campoData, string tituloData, string campoSenha)
        {
            this.components = new System.ComponentModel.Container();
            this.dteInicial = new DateEdit();
            this.dteFinal = new DateEdit();
            this.cbeSituacao = new ComboBoxEdit();
            this.cbeFaturada = new ComboBoxEdit();
            this.btnPesquisar = new SimpleButton();
            this.btnAbrir = new SimpleButton();
            this.gcSolicitacoes = new GridControl();
            this.gvSolicitacoes = new GridView();
            this.SuspendLayout();

            this.dteInicial.Name = "dteInicial";
            this.dteInicial.Location = new System.Drawing.Point(12, 26);
            this.dteInicial.Size = new System.Drawing.Size(120, 20);
            this.dteFinal.Name = "dteFinal";
            this.dteFinal.Location = new System.Drawing.Point(142, 26);
            this.dteFinal.Size = new System.Drawing.Size(120, 20);
            this.cbeSituacao.Name = "cbeSituacao";
            this.cbeSituacao.Location = new System.Drawing.Point(272, 26);
            this.cbeSituacao.Size = new System.Drawing.Size(170, 20);
            this.cbeFaturada.Name = "cbeFaturada";
            this.cbeFaturada.Location = new System.Drawing.Point(452, 26);
            this.cbeFaturada.Size = new System.Drawing.Size(80, 20);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Location = new System.Drawing.Point(542, 24);
            this.btnPesquisar.Size = new System.Drawing.Size(100, 24);
            this.btnPesquisar.Click += new EventHandler(this.btnPesquisar_Click);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Text = "Abrir";
            this.btnAbrir.Location = new System.Drawing.Point(652, 24);
            this.btnAbrir.Size = new System.Drawing.Size(100, 24);
            this.btnAbrir.Click += new EventHandler(this.btnAbrir_Click);

            this.gcSolicitacoes.Name = "gcSolicitacoes";
            this.gcSolicitacoes.Location = new System.Drawing.Point(12, 58);
            this.gcSolicitacoes.Size = new System.Drawing.Size(960, 400);
            this.gcSolicitacoes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcSolicitacoes.MainView = this.gvSolicitacoes;
            this.gvSolicitacoes.GridControl = this.gcSolicitacoes;
            this.gvSolicitacoes.Name = "gvSolicitacoes";
            this.gvSolicitacoes.OptionsBehavior.Editable = false;
            this.gvSolicitacoes.Columns.AddRange(new GridColumn[] {
                Coluna("sNumeroGuiaPrestador", "Nº Guia Prestador", 0),
                Coluna("sNumeroGuiaOperadora", "Nº Guia Operadora", 1),
                Coluna(campoData, tituloData, 2),
                Coluna("sNumeroCarteira", "Nº da Carteira", 3),
                Coluna("sNomeBeneficiario", "Beneficiário", 4),
                Coluna("sStatusSolicitacao", "Situação", 5),
                Coluna(campoSenha, "Senha", 6),
                Coluna("sExportarFat", "Faturada", 7) });
            this.gvSolicitacoes.DoubleClick += new EventHandler(this.btnAbrir_Click);

            this.ClientSize = new System.Drawing.Size(984, 470);
            this.Controls.AddRange(new Control[] {
                Rotulo("Data inicial", 12), Rotulo("Data final", 142), Rotulo("Situação", 272), Rotulo("Faturada", 452),
                this.dteInicial, this.dteFinal, this.cbeSituacao, this.cbeFaturada, this.btnPesquisar, this.btnAbrir, this.gcSolicitacoes });
            this.Text = "Consultar Guia de Solicitação";
            this.Load += new EventHandler(this.GuiaSolicitacaoConsultarForm_Load);
            this.ResumeLayout(false);
        }
    }
}
