/*
 * Shows five text boxes prefilled from the logged-in prestador and writes them back once all are
 * filled. The constructor builds the layout through AddCampo, which gives each label and box its
 * own row. btnGravar_Click checks the fields, reloads the stored prestador by its iControlePRT and
 * copies the trimmed values onto it. It then updates that record and replaces
 * _Globais.PrestadorLogado with the updated object. OK and DialogResult.OK are set only on that
 * path, so Cancel or Esc closes with OK still false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using APCONTA_.Utils.RI;

using Business.BusinessProcess;

using Dominio.Models;

namespace APCONTA_.Forms
{
    /// <summary>
    /// Asks for the prestador's data the menu finds missing (written from its caller,
    /// MenuPrincipalForm.VerificaComplementarPrestador: CEP, município, UF, e-mail and telefone) and
    /// saves them; OK tells whether they were saved (otherwise the program ends).
    /// </summary>
    public class ComplementarPrestador : Form
    {
        private readonly TextBox txtCEP = new TextBox();
        private readonly TextBox txtMunicipio = new TextBox();
        private readonly TextBox txtUF = new TextBox();
        private readonly TextBox txtEmail = new TextBox();
        private readonly TextBox txtTelefone = new TextBox();

        public bool OK { get; private set; }

        public ComplementarPrestador()
        {
            this.Text = "Complementar cadastro do prestador";
            // The null-conditional reads leave every box empty when no prestador is logged in.
            TSW_PRT_Prestadores prestador = _Globais.PrestadorLogado;
            AddCampo("CEP:", txtCEP, prestador?.sCEP, 0);
            AddCampo("Município:", txtMunicipio, prestador?.sMunicipio, 1);
            AddCampo("UF:", txtUF, prestador?.sUF, 2);
            AddCampo("E-mail:", txtEmail, prestador?.sEmail, 3);
            AddCampo("Telefone:", txtTelefone, prestador?.sTelefone, 4);
            txtUF.MaxLength = 2;

            Button btnGravar = new Button { Text = "Gravar" };
            btnGravar.SetBounds(215, 190, 80, 28);
            btnGravar.Click += btnGravar_Click;
            Button btnCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            btnCancelar.SetBounds(300, 190, 80, 28);
            this.Controls.Add(btnGravar);
            this.Controls.Add(btnCancelar);
            this.CancelButton = btnCancelar;
            this.ClientSize = new Size(395, 230);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Rows are 34 px apart, and each label sits 3 px below the top of its box. For row 4 the
        /// box starts at y 151 and ends at 173, above the buttons at y 190.
        /// </summary>
        private void AddCampo(string rotulo, TextBox caixa, string valor, int linha)
        {
            Label label = new Label { Text = rotulo };
            label.SetBounds(15, 18 + linha * 34, 80, 20);
            caixa.SetBounds(100, 15 + linha * 34, 280, 22);
            caixa.Text = valor;
            this.Controls.Add(label);
            this.Controls.Add(caixa);
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Every field is required and whitespace alone counts as empty. After the MSG02
            // warning the form stays open.
            if (string.IsNullOrWhiteSpace(txtCEP.Text) || string.IsNullOrWhiteSpace(txtMunicipio.Text) || string.IsNullOrWhiteSpace(txtUF.Text)
                || string.IsNullOrWhiteSpace(txtEmail.Text) || string.IsNullOrWhiteSpace(txtTelefone.Text))
            {
                MessageBox.Show(_RI.Mensagem("MSG02"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int iControlePRT = _Globais.PrestadorLogado.iControlePRT;
            // The record is read again from the store instead of being edited through the global
            // instance. That fresh object becomes the new global after Update.
            TSW_PRT_Prestadores prestador = BPMasterManter.Using<BPPrestador>().FindBy(t => t.iControlePRT == iControlePRT);
            prestador.sCEP = txtCEP.Text.Trim();
            prestador.sMunicipio = txtMunicipio.Text.Trim();
            // UF is stored upper-cased, so "sp" is saved as "SP".
            prestador.sUF = txtUF.Text.Trim().ToUpper();
            prestador.sEmail = txtEmail.Text.Trim();
            prestador.sTelefone = txtTelefone.Text.Trim();
            BPMasterManter.Using<BPPrestador>().Update(prestador);
            _Globais.PrestadorLogado = prestador;

            OK = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
