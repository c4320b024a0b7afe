/*
 * A modal pick list of professionals. The constructor clears the static result, keeps the given
 * list and fills the grid. Typing refilters the grid. A double-click on a data row, the Selecionar
 * button or Enter stores the current row's professional in ProfissionalSelecionado and closes with
 * OK. Callers read that static property after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dominio.Models;

namespace APCONTA_.Forms
{
    /// <summary>
    /// The professionals' pick list the guia screens open from their team and executante fields (the class existed
    /// nowhere; written from its callers): shown as a dialog over the list the screen hands in, it leaves the chosen
    /// professional in the static ProfissionalSelecionado (null when the dialog is closed without a choice).
    /// </summary>
    public class ProfissionaisPopupForm : Form
    {
        /// <summary>The professional chosen in the last dialog; null when none was chosen.</summary>
        public static TSW_PRF_Profissionais ProfissionalSelecionado { get; private set; }

        private readonly List<TSW_PRF_Profissionais> profissionais;
        private TextBox txtFiltro;
        private DataGridView grvProfissionais;
        private Button btnSelecionar;
        private Button btnCancelar;

        public ProfissionaisPopupForm(ref List<TSW_PRF_Profissionais> listaProfissionais)
        {
            // Cleared first so that a choice left by an earlier dialog never survives a cancel of
            // this one.
            ProfissionalSelecionado = null;
            // A null list gives an empty grid instead of failing in Filtrar.
            profissionais = listaProfissionais ?? new List<TSW_PRF_Profissionais>();
            InitializeComponent();
            // This call must follow InitializeComponent, because Filtrar reads the text box and
            // writes the grid. With the box still empty, it lists every professional.
            Filtrar(null, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.txtFiltro = new TextBox { Dock = DockStyle.Top };
            this.grvProfissionais = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AutoGenerateColumns = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            this.grvProfissionais.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "sNomeProfissionais", HeaderText = "Nome", FillWeight = 50 });
            this.grvProfissionais.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "sConselhoSigla", HeaderText = "Conselho", FillWeight = 15 });
            this.grvProfissionais.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "sNumeroConselho", HeaderText = "Número", FillWeight = 15 });
            this.grvProfissionais.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "sUFConselhoSigla", HeaderText = "UF", FillWeight = 8 });
            this.grvProfissionais.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "sCodigoCBOS", HeaderText = "CBO-S", FillWeight = 12 });

            this.btnSelecionar = new Button { Text = "Selecionar", Dock = DockStyle.Right, Width = 100 };
            this.btnCancelar = new Button { Text = "Cancelar", Dock = DockStyle.Right, Width = 100, DialogResult = DialogResult.Cancel };
            var botoes = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            botoes.Controls.Add(this.btnSelecionar);
            botoes.Controls.Add(this.btnCancelar);

            this.txtFiltro.TextChanged += Filtrar;
            this.grvProfissionais.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Selecionar(s, e); };
            this.btnSelecionar.Click += Selecionar;

            this.Controls.Add(this.grvProfissionais);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(botoes);
            this.AcceptButton = this.btnSelecionar;
            this.CancelButton = this.btnCancelar;
            this.Text = "Profissionais";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 700;
            this.Height = 400;
        }

        /// <summary>Only the professionals whose name or council number holds the typed text.</summary>
        private void Filtrar(object sender, EventArgs e)
        {
            // Both sides are trimmed and upper-cased, so " sil" matches "Silva" and "123" matches
            // a council number "51234".
            string filtro = (txtFiltro.Text ?? string.Empty).Trim().ToUpper();
            grvProfissionais.DataSource = profissionais
                .Where(p => filtro.Length == 0
                    || (p.sNomeProfissionais ?? string.Empty).ToUpper().Contains(filtro)
                    || (p.sNumeroConselho ?? string.Empty).ToUpper().Contains(filtro))
                .OrderBy(p => p.sNomeProfissionais)
                .ToList();
        }

        private void Selecionar(object sender, EventArgs e)
        {
            var linha = grvProfissionais.CurrentRow;
            // With no current row, as in an empty grid, nothing is chosen and the dialog stays
            // open.
            if (linha == null) return;
            ProfissionalSelecionado = linha.DataBoundItem as TSW_PRF_Profissionais;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
