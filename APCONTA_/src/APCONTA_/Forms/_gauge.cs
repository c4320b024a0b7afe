using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace APCONTA_.Forms
{
    /// <summary>
    /// A "please wait" window with a running progress bar (written from its callers): ExecutaAsync runs
    /// the work on a background thread and closes the window when it ends. If the window is not shown
    /// yet, ExecutaAsync shows it as a dialog and returns when the work is done; if the caller showed
    /// it first (Show), ExecutaAsync returns at once and Wait blocks, keeping the window alive, until
    /// the work is done. A failure of the work is thrown to the caller.
    /// </summary>
    public class _gauge : Form
    {
        private readonly ManualResetEvent terminou = new ManualResetEvent(false);
        private Exception falha;
        private Label lblMensagem;
        private Label lblCaption;
        private ProgressBar progressBar;

        public _gauge(string titulo, string caption, string mensagem)
        {
            this.Text = titulo;
            this.lblCaption = new Label { Text = caption, Font = new Font(this.Font.FontFamily, 10F, FontStyle.Bold) };
            this.lblCaption.SetBounds(15, 12, 370, 22);
            this.lblMensagem = new Label { Text = mensagem };
            this.lblMensagem.SetBounds(15, 40, 370, 22);
            this.progressBar = new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30 };
            this.progressBar.SetBounds(15, 70, 370, 20);
            this.Controls.AddRange(new Control[] { lblCaption, lblMensagem, progressBar });
            this.ClientSize = new Size(400, 105);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        public void ExecutaAsync(Action acao)
        {
            terminou.Reset();
            falha = null;
            bool modal = !this.Visible;
            Thread trabalho = new Thread(() =>
            {
                try
                {
                    acao();
                }
                catch (Exception ex)
                {
                    falha = ex;
                }
                finally
                {
                    terminou.Set();
                    if (this.IsHandleCreated)
                        this.BeginInvoke(new MethodInvoker(this.Close));
                }
            });
            trabalho.IsBackground = true;
            trabalho.SetApartmentState(ApartmentState.STA);

            if (modal)
            {
                this.Shown += (s, e) => trabalho.Start();
                this.ShowDialog();
                terminou.WaitOne();
                LancarFalha();
            }
            else
            {
                trabalho.Start();
            }
        }

        /// <summary>Blocks, while the window keeps drawing, until the work given to ExecutaAsync ends.</summary>
        public void Wait()
        {
            while (!terminou.WaitOne(50))
                Application.DoEvents();
            if (!this.IsDisposed) this.Close();
            LancarFalha();
        }

        /// <summary>A failure of the work reaches the caller (of ExecutaAsync when modal, else of Wait).</summary>
        private void LancarFalha()
        {
            if (falha != null)
                throw new Exception(falha.Message, falha);
        }
    }
}
