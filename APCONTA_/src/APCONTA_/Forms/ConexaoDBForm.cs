/*
 * Collects a database server name, checks that a connection to it works, and records it. Testar
 * only runs the check and reports the outcome. Gravar repeats the same check on the trimmed name
 * and calls CadastraServidor only when it passes, so a server that fails the check is never
 * recorded. The dialog returns DialogResult.OK only after recording succeeds, and Cancel or Esc
 * returns Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using APCONTA_.Utils.RI;

namespace APCONTA_.Forms
{
    /// <summary>
    /// First-run dialog for the database server (written from its callers: Program shows it while the
    /// connection is not configured, then restarts the connection from SERVIDOR_APCONTA_PLUS). It tests
    /// the server through ConexaoBD._testa_conecxao and records it through ConexaoBD.CadastraServidor.
    /// </summary>
    public class ConexaoDBForm : Form
    {
        private Label lblServidor;
        private TextBox txtServidor;
        private Button btnTestar;
        private Button btnGravar;
        private Button btnCancelar;

        public ConexaoDBForm()
        {
            this.Text = "AP_CONTA - configuração da conexão";
            this.lblServidor = new Label { Text = "Servidor do banco de dados:" };
            this.lblServidor.SetBounds(15, 15, 300, 20);
            this.txtServidor = new TextBox();
            this.txtServidor.SetBounds(15, 38, 330, 22);
            // The three buttons are 80 px wide with 5 px gaps. The last one ends at 265 + 80 =
            // 345, the same right edge as the text box at 15 + 330.
            this.btnTestar = new Button { Text = "Testar" };
            this.btnTestar.SetBounds(95, 72, 80, 28);
            this.btnTestar.Click += btnTestar_Click;
            this.btnGravar = new Button { Text = "Gravar" };
            this.btnGravar.SetBounds(180, 72, 80, 28);
            this.btnGravar.Click += btnGravar_Click;
            this.btnCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            this.btnCancelar.SetBounds(265, 72, 80, 28);
            this.Controls.AddRange(new Control[] { lblServidor, txtServidor, btnTestar, btnGravar, btnCancelar });
            this.CancelButton = btnCancelar;
            this.ClientSize = new Size(360, 115);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        private void btnTestar_Click(object sender, EventArgs e)
        {
            // The check receives the trimmed name, while the failure message shows the text as
            // typed.
            if (ConexaoBD._testa_conecxao(txtServidor.Text.Trim()))
                MessageBox.Show("Conexão realizada com sucesso.", "Conexão", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("Não foi possível conectar ao servidor " + txtServidor.Text + ".", "Conexão", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            string servidor = txtServidor.Text.Trim();
            // Gravar does not rely on an earlier Testar click and checks the connection again
            // here.
            if (!ConexaoBD._testa_conecxao(servidor))
            {
                MessageBox.Show("Não foi possível conectar ao servidor " + servidor + ".", "Conexão", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A failure while recording is shown with its message and the dialog stays open, so
            // the name can be corrected and saved again.
            try
            {
                ConexaoBD.CadastraServidor(servidor);
                MessageBox.Show("Conexão gravada. Abra o aplicativo novamente.", "Conexão", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível gravar a conexão.\nDetalhes: " + ex.Message, "Conexão", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
