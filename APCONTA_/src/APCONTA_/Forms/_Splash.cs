using System;
using System.Drawing;
using System.Windows.Forms;

namespace APCONTA_.Forms
{
    /// <summary>The start-up splash (written from its callers): the program's name for a moment.</summary>
    public class _Splash : Form
    {
        private _Splash()
        {
            Label nome = new Label
            {
                Text = "APCONTA\nCarregando...",
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold)
            };
            this.Controls.Add(nome);
            this.ClientSize = new Size(320, 140);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.BackColor = Color.White;
        }

        /// <summary>Shows the splash for <paramref name="milissegundos"/> ms, then closes it.</summary>
        public static void ShowSplash(int milissegundos)
        {
            using (_Splash splash = new _Splash())
            {
                splash.Show();
                DateTime fim = DateTime.Now.AddMilliseconds(milissegundos);
                while (DateTime.Now < fim)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                splash.Close();
            }
        }
    }
}
