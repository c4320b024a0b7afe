/*
 * Builds a form that edits one request's tipos and its procedures' execution data. The constructor
 * lays out the controls for the given entity types and fills the two tipo look-ups from the
 * business layer. The subclass then calls Mostrar with the real objects. Gravar commits pending
 * edits and asks the subclass whether the tipos are filled in. It then calls GravarProcedimento
 * for each row in list order, calls GravarGuia last, and closes the form. The accident look-up
 * exists only when a field name is passed, and the base never sets DM_IndicacaoAcidente's data
 * source, so the subclass must fill it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace APCONTA_.Forms
{
    /// <summary>
    /// The "Complementar" screen of an authorized solicitação shared by its two versions
    /// (TISS_2_02_03.GuiaSolicitacaoSADTComplementoForm_TISS_2_02_03 and TISS_3_01_00.GuiaSolicitacaoSADTComplementoForm_TISS_3_01_00cs):
    /// tipo de atendimento and de saída of the request (and its indicação de acidente, where the version's request holds one),
    /// and a grid of its procedures' execution data; Gravar checks the request's fields, saves each procedure and the request
    /// marked complemented. Each version gives its entities' columns and saves.
    /// </summary>
    public abstract class GuiaSolicitacaoSADTComplementoFormBase : XtraForm
    {
        /// <param name="colunas">the procedure's authorized quantity, then its date, hora inicial, hora final, técnica,
        /// via de acesso, valor unitário and valor total, as the version's entity names them</param>
        /// <param name="campoIndicacaoAcidente">the request's indicação de acidente, asked beside the tipos (its list in
        /// DM_IndicacaoAcidente, of a TISS domain's Codigo and Descricao); null where the version's request has none</param>
        protected GuiaSolicitacaoSADTComplementoFormBase(Type tipoGuia, Type tipoProcedimento, string[] colunas, string titulo, string campoIndicacaoAcidente = null)
        {
            // This must run first: it creates the DM_ binding sources that the next two lines
            // fill, and in the other order they would still be null.
            InitializeComponent(tipoGuia, tipoProcedimento, colunas, campoIndicacaoAcidente);
            this.Text = "Complemento - " + titulo;
            DM_TipoAtendimento.DataSource = BPMasterManter.Using<BPTipoAtendimento>().List();
            DM_TipoSaida.DataSource = BPMasterManter.Using<BPTipoSaidaSADT>().List();
        }

        /// <summary>The request and its procedures (their dates already defaulted) on the screen.</summary>
        protected void Mostrar(object guia, IList procedimentos)
        {
            // Until this call the binding sources hold the entity types set in
            // InitializeComponent, so the columns and bindings resolve against those types'
            // properties; here they receive the actual objects.
            bsGuia.DataSource = guia;
            bsProcedimentos.DataSource = procedimentos;
        }

        /// <summary>Whether the request holds its tipo de atendimento and de saída (and indicação de acidente, where asked).</summary>
        protected abstract bool TiposInformados();

        /// <summary>What Gravar answers when TiposInformados is false.</summary>
        protected virtual string MensagemTiposNaoInformados
        {
            get { return "Informe o tipo de atendimento e o tipo de saída."; }
        }

        /// <summary>Completes (the total of an executed procedure) and saves one procedure's execution data.</summary>
        protected abstract void GravarProcedimento(object procedimento);

        /// <summary>Saves the request's tipos, marked complemented (sComplementado SIM).</summary>
        protected abstract void GravarGuia();

        protected void btnGravar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // This pushes a grid cell or look-up value that is still being edited into the
                // bound objects; otherwise the last value typed would be missed by TiposInformados
                // and by the saves.
                gvProcedimentos.CloseEditor();
                bsGuia.EndEdit();
                if (!TiposInformados())
                {
                    XtraMessageBox.Show(MensagemTiposNaoInformados, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Procedures are saved before the request. If one save throws, the loop exits and
                // GravarGuia and Close are skipped, but procedures saved before it stay saved.
                foreach (object proc in bsProcedimentos.List)
                    GravarProcedimento(proc);
                GravarGuia();
                XtraMessageBox.Show("Guia complementada. Ela pode ser faturada em \"Faturar Guia de Solicitação\".", "Complemento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            });
        }

        private System.ComponentModel.IContainer components;
        protected BindingSource bsGuia;
        protected BindingSource bsProcedimentos;
        protected BindingSource DM_TipoAtendimento;
        protected BindingSource DM_TipoSaida;
        /// <summary>
        /// This and lueIndicacaoAcidente remain null unless campoIndicacaoAcidente was given, so a
        /// subclass without that field must not touch them.
        /// </summary>
        protected BindingSource DM_IndicacaoAcidente;
        protected LookUpEdit lueTipoAtendimento;
        protected LookUpEdit lueTipoSaida;
        protected LookUpEdit lueIndicacaoAcidente;
        protected GridControl gcProcedimentos;
        protected GridView gvProcedimentos;
        protected SimpleButton btnGravar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every column gets the same width of 110, and editavel alone decides whether the cell
        /// accepts input.
        /// </summary>
        private static GridColumn Coluna(string campo, string titulo, int indice, bool editavel)
        {
            var coluna = new GridColumn { FieldName = campo, Caption = titulo, Visible = true, VisibleIndex = indice, Width = 110 };
            coluna.OptionsColumn.AllowEdit = editavel;
            return coluna;
        }

        /// <summary>
        /// colunas must hold at least eight names (indexes 0 to 7), or building the grid throws;
        /// the code and description columns always read the fixed properties sCodigoProcedimento
        /// and sDescricaoProcedimento.
        /// </summary>
        private void InitializeComponent(Type tipoGuia, Type tipoProcedimento, string[] colunas, string campoIndicacaoAcidente)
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

            this.bsGuia.DataSource = tipoGuia;
            this.bsProcedimentos.DataSource = tipoProcedimento;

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
                Coluna(colunas[0], "Qtd. Autorizada", 2, false),
                Coluna(colunas[1], "Data", 3, true),
                Coluna(colunas[2], "Hora Inicial", 4, true),
                Coluna(colunas[3], "Hora Final", 5, true),
                Coluna(colunas[4], "Técnica", 6, true),
                Coluna(colunas[5], "Via de Acesso", 7, true),
                Coluna(colunas[6], "Valor Unitário", 8, true),
                Coluna(colunas[7], "Valor Total", 9, true) });

            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Location = new System.Drawing.Point(632, 26);
            this.btnGravar.Size = new System.Drawing.Size(100, 24);
            this.btnGravar.Click += new EventHandler(this.btnGravar_Click);

            this.ClientSize = new System.Drawing.Size(984, 372);
            this.Controls.AddRange(new Control[] {
                new LabelControl { Text = "Tipo de Atendimento", Location = new System.Drawing.Point(12, 10), Size = new System.Drawing.Size(200, 14) },
                new LabelControl { Text = "Tipo de Saída", Location = new System.Drawing.Point(322, 10), Size = new System.Drawing.Size(200, 14) },
                this.lueTipoAtendimento, this.lueTipoSaida });
            if (campoIndicacaoAcidente != null)
            {
                // a third look-up after the two tipos, Gravar moved past it
                this.DM_IndicacaoAcidente = new BindingSource(this.components);
                this.lueIndicacaoAcidente = new LookUpEdit();
                this.lueIndicacaoAcidente.Name = "lueIndicacaoAcidente";
                this.lueIndicacaoAcidente.Location = new System.Drawing.Point(632, 28);
                this.lueIndicacaoAcidente.Size = new System.Drawing.Size(300, 20);
                this.lueIndicacaoAcidente.DataBindings.Add(new Binding("EditValue", this.bsGuia, campoIndicacaoAcidente, true, DataSourceUpdateMode.OnPropertyChanged));
                this.lueIndicacaoAcidente.Properties.DataSource = this.DM_IndicacaoAcidente;
                this.lueIndicacaoAcidente.Properties.DisplayMember = "Descricao";
                this.lueIndicacaoAcidente.Properties.ValueMember = "Codigo";
                this.lueIndicacaoAcidente.Properties.NullText = "";
                this.btnGravar.Location = new System.Drawing.Point(942, 26);
                this.gcProcedimentos.Size = new System.Drawing.Size(1030, 300);
                this.ClientSize = new System.Drawing.Size(1054, 372);
                this.Controls.AddRange(new Control[] {
                    new LabelControl { Text = "Indicação de Acidente", Location = new System.Drawing.Point(632, 10), Size = new System.Drawing.Size(200, 14) },
                    this.lueIndicacaoAcidente });
            }
            this.Controls.AddRange(new Control[] { this.btnGravar, this.gcProcedimentos });
            this.Text = "Complemento";
            this.ResumeLayout(false);
        }
    }
}
