using System;
using System.Drawing;
using System.Windows.Forms;

namespace APCONTA_.Forms
{
    /// <summary>
    /// The window shown while a backup or restore runs (written from its callers in
    /// MenuPrincipalForm.LogoffBackup): the text with ARQUIVO replaced by the file or folder, a running bar; when
    /// the task ends, fimBackup tells the user where the backup went and fimRestaura returns the
    /// restored file's name.
    /// </summary>
    public class TelaBackupProgress : Form
    {
        private readonly string arquivo;
        private Label lblTexto;
        private ProgressBar progressBar;

        public TelaBackupProgress(string textoMostra, string arquivo, string titulo)
        {
            this.arquivo = arquivo;
            this.Text = titulo;
            this.lblTexto = new Label { Text = (textoMostra ?? string.Empty).Replace("ARQUIVO", arquivo) };
            this.lblTexto.SetBounds(15, 12, 470, 90);
            this.progressBar = new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30 };
            this.progressBar.SetBounds(15, 110, 470, 20);
            this.Controls.AddRange(new Control[] { lblTexto, progressBar });
            this.ClientSize = new Size(500, 145);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>End of a backup: stops the bar and tells where the backup was written.</summary>
        public void fimBackup()
        {
            progressBar.Style = ProgressBarStyle.Continuous;
            progressBar.Value = progressBar.Maximum;
            MessageBox.Show(this, "Backup concluído com sucesso." + Environment.NewLine + "Pasta: " + arquivo, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>End of a restore: stops the bar and returns the restored file's name.</summary>
        public string fimRestaura()
        {
            progressBar.Style = ProgressBarStyle.Continuous;
            progressBar.Value = progressBar.Maximum;
            return arquivo;
        }
    }
}
