using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace APCONTA_.Forms
{
    /// <summary>
    /// Ajuda: the program's manual (Manual\Manual_APCONTA.pdf beside the program) in a tab of the main menu, written
    /// from its caller (btnAjuda_ItemClick) and MenuPrincipalForm.AbrirPDFViewer, which looks for the "Manual APCONTA"
    /// page. No PDF renderer is at hand on this platform: the tab names the manual and its pages and opens it in the
    /// system's PDF viewer.
    /// </summary>
    public class Manual_PDFViewerForm : DevExpress.XtraEditors.XtraForm
    {
        public static readonly string CaminhoManual = Path.Combine(Path.GetDirectoryName(typeof(Manual_PDFViewerForm).Assembly.Location), "Manual", "Manual_APCONTA.pdf");

        public Manual_PDFViewerForm(ref RibbonControl ribbon)
        {
            Text = "Manual APCONTA";

            Label descricao = new Label { Dock = DockStyle.Top, Height = 60, Padding = new Padding(10), Font = new Font(Font.FontFamily, 11F) };
            Button abrir = new Button { Text = "Abrir o manual", Dock = DockStyle.Top, Height = 32 };
            if (File.Exists(CaminhoManual))
            {
                int paginas = Regex.Matches(File.ReadAllText(CaminhoManual), @"/Type\s*/Page\b").Count;
                descricao.Text = "Manual do APCONTA: " + CaminhoManual + Environment.NewLine + paginas + " página(s).";
                abrir.Click += (s, e) => Process.Start(CaminhoManual);
            }
            else
            {
                descricao.Text = "O manual não foi encontrado: " + CaminhoManual;
                abrir.Enabled = false;
            }
            Controls.Add(abrir);
            Controls.Add(descricao);
        }
    }
}
