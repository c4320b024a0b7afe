using System;
using System.Drawing;
using System.Windows.Forms;

namespace APCONTA_.Forms
{
    /// <summary>
    /// A warning shown to the user with a text to read (written from its caller,
    /// MenuPrincipalForm.ResetaGuiasGeracao: the log of the batches that were reset).
    /// </summary>
    public class AtencaoForm : Form
    {
        public AtencaoForm(string mensagem)
        {
            this.Text = "Atenção";
            TextBox texto = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Text = mensagem
            };
            texto.SetBounds(12, 12, 460, 200);
            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            btnOk.SetBounds(392, 222, 80, 28);
            this.Controls.Add(texto);
            this.Controls.Add(btnOk);
            this.AcceptButton = btnOk;
            this.ClientSize = new Size(484, 262);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
