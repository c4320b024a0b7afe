using System;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_2_02_03
{
    /// <summary>
    /// "Complementar" of an authorized solicitação (TISS 2.02.03; the class existed nowhere, written from its caller,
    /// btnComplementarGuia_Click, which offers it once the request is authorized, and from what reads the complement:
    /// the request's com_* fields, which BPGuiaSolicitacaoSADT_TISS_2_02_03.ExportarFaturamento copies into the guia
    /// SP/SADT, and sComplementado, which Faturar Guia de Solicitação requires to be SIM). The execution data of the
    /// authorized request: tipo de atendimento and de saída, and per procedure the date, times, técnica, via and
    /// values; Gravar saves them and marks the request complemented.
    /// </summary>
    public class GuiaSolicitacaoSADTComplementoForm_TISS_2_02_03 : XtraForm
    {
        private readonly GUIA_GSS_GuiaSolicitacaoSADT guia;

        public GuiaSolicitacaoSADTComplementoForm_TISS_2_02_03(GUIA_GSS_GuiaSolicitacaoSADT guiaOriginal, string titulo)
        {
            InitializeComponent();
            guia = guiaOriginal;
            this.Text = "Complemento - " + titulo;
            DM_TipoAtendimento.DataSource = BPMasterManter.Using<BPTipoAtendimento>().List();
            DM_TipoSaida.DataSource = BPMasterManter.Using<BPTipoSaidaSADT>().List();
            foreach (var proc in guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos)
            {
                if (proc.com_dDataProcedimento == null) proc.com_dDataProcedimento = DateTime.Today;
            }
            bsGuia.DataSource = guia;
            bsProcedimentos.DataSource = guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos.ToList();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                gvProcedimentos.CloseEditor();
                bsGuia.EndEdit();
                if (string.IsNullOrEmpty(guia.com_sCodigoTipoAtendimento) || string.IsNullOrEmpty(guia.com_sCodigoTipoSaida))
                {
                    XtraMessageBox.Show("Informe o tipo de atendimento e o tipo de saída.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                foreach (GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos proc in bsProcedimentos.List)
                {
                    // the total of an executed procedure: its authorized quantity at the unit value, unless typed
                    if (proc.com_cValorTotal == null && proc.com_cValorUnitario != null)
                        proc.com_cValorTotal = proc.com_cValorUnitario * (proc.iQtdAutorizada ?? proc.iQuantidadeSolicitada);
                    BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_2_02_03>().UpdateProperty(proc,
                        "com_dDataProcedimento", "com_dHoraInicioProcedimento", "com_dHoraFinalProcedimento", "com_sCodigoTecnicaUtilizada",
                        "com_sCodigoViaAcesso", "com_cPercentualRedAcresc", "com_cValorUnitario", "com_cValorTotal");
                }
                guia.sComplementado = "SIM";
                BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().UpdateProperty(guia, "com_sCodigoTipoAtendimento", "com_sCodigoTipoSaida", "sComplementado");
                XtraMessageBox.Show("Guia complementada. Ela pode ser faturada em \"Faturar Guia de Solicitação\".", "Complemento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            });
        }

        private System.ComponentModel.IContainer components;
        private BindingSource bsGuia;
        private BindingSource bsProcedimentos;
        private BindingSource DM_TipoAtendimento;
        private BindingSource DM_TipoSaida;
        private LookUpEdit lueTipoAtendimento;
        private LookUpEdit lueTipoSaida;
        private GridControl gcProcedimentos;
        private GridView gvProcedimentos;
        private SimpleButton btnGravar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static GridColumn Coluna(string campo, string titulo, int indice, bool editavel)
        {
            var coluna = new GridColumn { FieldName = campo, Caption = titulo, Visible = true, VisibleIndex = indice, Width = 110 };
            coluna.OptionsColumn.AllowEdit = editavel;
            return coluna;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsGuia = new BindingSource(this.components);
            this.bsProcedimentos = new BindingSource(this.components);
            this.DM_TipoAtendimento = new BindingSource(this.components);
            this.DM_TipoSaida = new BindingSource(this.components);
            this.lueTipoAtendimento = new LookUpEdit();
            this.lueTipoSaida = new LookUpEdit();
            this.gcProcedimentos = new GridControl();
            this.gvProcedimentos = new GridView();
            this.btnGravar = new SimpleButton();
            this.SuspendLayout();

            this.bsGuia.DataSource = typeof(GUIA_GSS_GuiaSolicitacaoSADT);
            this.bsProcedimentos.DataSource = typeof(GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos);

            this.lueTipoAtendimento.Name = "lueTipoAtendimento";
            this.lueTipoAtendimento.Location = new System.Drawing.Point(12, 28);
            this.lueTipoAtendimento.Size = new System.Drawing.Size(300, 20);
            this.lueTipoAtendimento.DataBindings.Add(new Binding("EditValue", this.bsGuia, "com_sCodigoTipoAtendimento", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lueTipoAtendimento.Properties.DataSource = this.DM_TipoAtendimento;
            this.lueTipoAtendimento.Properties.DisplayMember = "sDescricaoTipoAtendimento";
            this.lueTipoAtendimento.Properties.ValueMember = "sCodigoTipoAtendimento";
            this.lueTipoAtendimento.Properties.NullText = "";
            this.lueTipoSaida.Name = "lueTipoSaida";
            this.lueTipoSaida.Location = new System.Drawing.Point(322, 28);
            this.lueTipoSaida.Size = new System.Drawing.Size(300, 20);
            this.lueTipoSaida.DataBindings.Add(new Binding("EditValue", this.bsGuia, "com_sCodigoTipoSaida", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lueTipoSaida.Properties.DataSource = this.DM_TipoSaida;
            this.lueTipoSaida.Properties.DisplayMember = "sDescricaoTiposaida";
            this.lueTipoSaida.Properties.ValueMember = "sCodigoTiposaida";
            this.lueTipoSaida.Properties.NullText = "";

            this.gcProcedimentos.Name = "gcProcedimentos";
            this.gcProcedimentos.Location = new System.Drawing.Point(12, 60);
            this.gcProcedimentos.Size = new System.Drawing.Size(960, 300);
            this.gcProcedimentos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcProcedimentos.DataSource = this.bsProcedimentos;
            this.gcProcedimentos.MainView = this.gvProcedimentos;
            this.gvProcedimentos.GridControl = this.gcProcedimentos;
            this.gvProcedimentos.Name = "gvProcedimentos";
            this.gvProcedimentos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            this.gvProcedimentos.Columns.AddRange(new GridColumn[] {
                Coluna("sCodigoProcedimento", "Código", 0, false),
                Coluna("sDescricaoProcedimento", "Descrição", 1, false),
                Coluna("iQtdAutorizada", "Qtd. Autorizada", 2, false),
                Coluna("com_dDataProcedimento", "Data", 3, true),
                Coluna("com_dHoraInicioProcedimento", "Hora Inicial", 4, true),
                Coluna("com_dHoraFinalProcedimento", "Hora Final", 5, true),
                Coluna("com_sCodigoTecnicaUtilizada", "Técnica", 6, true),
                Coluna("com_sCodigoViaAcesso", "Via de Acesso", 7, true),
                Coluna("com_cValorUnitario", "Valor Unitário", 8, true),
                Coluna("com_cValorTotal", "Valor Total", 9, true) });

            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Location = new System.Drawing.Point(632, 26);
            this.btnGravar.Size = new System.Drawing.Size(100, 24);
            this.btnGravar.Click += new EventHandler(this.btnGravar_Click);

            this.ClientSize = new System.Drawing.Size(984, 372);
            this.Controls.AddRange(new Control[] {
                new LabelControl { Text = "Tipo de Atendimento", Location = new System.Drawing.Point(12, 10), Size = new System.Drawing.Size(200, 14) },
                new LabelControl { Text = "Tipo de Saída", Location = new System.Drawing.Point(322, 10), Size = new System.Drawing.Size(200, 14) },
                this.lueTipoAtendimento, this.lueTipoSaida, this.btnGravar, this.gcProcedimentos });
            this.Name = "GuiaSolicitacaoSADTComplementoForm_TISS_2_02_03";
            this.Text = "Complemento";
            this.ResumeLayout(false);
        }
    }
}
