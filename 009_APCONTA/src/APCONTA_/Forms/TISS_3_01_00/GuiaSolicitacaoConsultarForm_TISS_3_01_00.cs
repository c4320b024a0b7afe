using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dominio.Models;
using Dominio.Utils;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// Atendimento › Consultar Guia de Solicitação on TISS 3.x (the class existed nowhere; written from the menu's
    /// btnConsultarGuiaSolicitacao_ItemClick and its 2.02.03 sibling, with the query its business process holds for it:
    /// BPGuiaSolicitacaoProcedimento_TISS_3_01_00.List(data inicial, data final, situação, complementado, faturado,
    /// prestador)). Lists the logged prestador's requests of the current TISS version with their status; Abrir (or a
    /// double click) opens the chosen one in the request screen with its answer (GuiaSolicitacaoSADTForm_TISS3_01_00,
    /// detalhada).
    /// </summary>
    public class GuiaSolicitacaoConsultarForm_TISS_3_01_00 : XtraForm
    {
        public GuiaSolicitacaoConsultarForm_TISS_3_01_00()
        {
            InitializeComponent();
            cbeSituacao.Properties.Items.Add(string.Empty);
            cbeSituacao.Properties.Items.AddRange(Enum.GetNames(typeof(StatusSolicitacaoProcedimento)));
            cbeFaturada.Properties.Items.AddRange(new object[] { string.Empty, "SIM", "NÃO" });
            dteInicial.DateTime = DateTime.Today.AddMonths(-1);
            dteFinal.DateTime = DateTime.Today;
        }

        private void GuiaSolicitacaoConsultarForm_Load(object sender, EventArgs e)
        {
            btnPesquisar_Click(sender, e);
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                string versao = _Globais._sVersaoTISS;
                gcSolicitacoes.DataSource = BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>()
                    .List(dteInicial.DateTime.Date, dteFinal.DateTime.Date, cbeSituacao.Text, null, cbeFaturada.Text, _Globais.PrestadorLogado.iControlePRT,
                          new System.Linq.Expressions.Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00, bool>>[] { t => t.sVersaoTISS == versao })
                    .OrderByDescending(t => t.dDataSolicitacao).ToList();
            });
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                var selecionada = gvSolicitacoes.GetFocusedRow() as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00;
                if (selecionada == null)
                {
                    XtraMessageBox.Show("Selecione uma solicitação.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                int id = selecionada.iControleGSS;
                var guia = BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().FindWithRelationship(t => t.iControleGSS == id,
                    t => t.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00, t => t.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00);
                var form = new GuiaSolicitacaoSADTForm_TISS3_01_00(guia, true);
                form.Text = form.Text + " - Nº " + guia.sNumeroGuiaPrestador;
                _RI.AddTabPage(form, false);
            });
        }

        private System.ComponentModel.IContainer components;
        private DateEdit dteInicial;
        private DateEdit dteFinal;
        private ComboBoxEdit cbeSituacao;
        private ComboBoxEdit cbeFaturada;
        private SimpleButton btnPesquisar;
        private SimpleButton btnAbrir;
        private GridControl gcSolicitacoes;
        private GridView gvSolicitacoes;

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

        private void InitializeComponent()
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
                Coluna("dDataSolicitacao", "Data da Solicitação", 2),
                Coluna("sNumeroCarteira", "Nº da Carteira", 3),
                Coluna("sNomeBeneficiario", "Beneficiário", 4),
                Coluna("sStatusSolicitacao", "Situação", 5),
                Coluna("sSenha", "Senha", 6),
                Coluna("sExportarFat", "Faturada", 7) });
            this.gvSolicitacoes.DoubleClick += new EventHandler(this.btnAbrir_Click);

            this.ClientSize = new System.Drawing.Size(984, 470);
            this.Controls.AddRange(new Control[] {
                Rotulo("Data inicial", 12), Rotulo("Data final", 142), Rotulo("Situação", 272), Rotulo("Faturada", 452),
                this.dteInicial, this.dteFinal, this.cbeSituacao, this.cbeFaturada, this.btnPesquisar, this.btnAbrir, this.gcSolicitacoes });
            this.Name = "GuiaSolicitacaoConsultarForm_TISS_3_01_00";
            this.Text = "Consultar Guia de Solicitação";
            this.Load += new EventHandler(this.GuiaSolicitacaoConsultarForm_Load);
            this.ResumeLayout(false);
        }
    }
}
