/*
 * Builds a fixed dialog whose single label shows the program version, the logged prestador and
 * operadora, the TISS version, and the database version stored next to the one the application
 * expects.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;

namespace APCONTA_.Forms
{
    /// <summary>
    /// Sobre › Informações sobre APCONTA (written from its caller, btnInformacoesSistema_ItemClick): what the program
    /// knows of itself — its version, the prestador and operadora logged in, the TISS version and the database version.
    /// </summary>
    public class SobreForm : DevExpress.XtraEditors.XtraForm
    {
        public SobreForm()
        {
            Text = "Informações sobre APCONTA";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(460, 230);

            // Stays null when reading fails or no row exists; a null int? concatenates as empty
            // text, so the line shows no number and the dialog still opens.
            int? versaoBanco = null;
            try { versaoBanco = BPMasterManter.Using<BPVersaoAplicativo>().List().FirstOrDefault()?.iVersaoAtual; }
            catch (Exception) { }

            // The ?. on prestador and operadora lets the dialog open with blank names when neither
            // is set.
            Label informacoes = new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(15),
                Text = "APCONTA versão " + Application.ProductVersion + Environment.NewLine + Environment.NewLine
                     + "Prestador: " + _Globais.PrestadorLogado?.sNomeContratado + Environment.NewLine
                     + "Operadora: " + _Globais.OperadoraAtual?.sNomeOperadora + Environment.NewLine
                     + "Versão TISS: " + _Globais._sVersaoTISS + Environment.NewLine
                     + "Versão do banco de dados: " + versaoBanco + " (aplicativo: " + Program.VersaoBanco + ")"
            };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Height = 30 };
            // The Fill label is added before the Bottom button, so it sits in front in the
            // z-order, is docked last and takes the space the button leaves.
            Controls.Add(informacoes);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
