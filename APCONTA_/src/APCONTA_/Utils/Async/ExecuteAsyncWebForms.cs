using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace APCONTA_.Utils.Async
{
    /// <summary>
    /// Changes a screen's controls from the thread a web-service reply or a lote send arrives on (the class existed
    /// nowhere; written from its callers: the solicitação, lote-envio and demonstrativo screens): each change runs on
    /// the control's own thread (Invoke) when it is called from another one.
    /// </summary>
    public class ExecuteAsyncWebForms
    {
        /// <summary>Shows or hides a control, a bar button or a layout item.</summary>
        public void SetItemVisible(object item, bool visivel)
        {
            NaTela(item, () =>
            {
                if (item is BarItem) (item as BarItem).Visibility = visivel ? BarItemVisibility.Always : BarItemVisibility.Never;
                else if (item is BaseLayoutItem) (item as BaseLayoutItem).Visibility = visivel ? LayoutVisibility.Always : LayoutVisibility.Never;
                else if (item is Control) (item as Control).Visible = visivel;
            });
        }

        /// <summary>Writes a text into a control (an editor, a label) or a bar item's caption.</summary>
        public void SetTextEdit(object item, string texto)
        {
            NaTela(item, () =>
            {
                if (item is BarItem) (item as BarItem).Caption = texto;
                else if (item is Control) (item as Control).Text = texto;
            });
        }

        /// <summary>Puts an image on a label (the status icon of a solicitação).</summary>
        public void ChangeLabelImagemEvent(LabelControl label, Image imagem)
        {
            NaTela(label, () => label.Appearance.Image = imagem);
        }

        /// <summary>Makes a grid show its data source again (rows added or changed by the reply).</summary>
        public void RefreshGridViewDatasource(GridControl grid)
        {
            NaTela(grid, () => grid.RefreshDataSource());
        }

        /// <summary>Stops or starts a progress bar and shows a text on it.</summary>
        public void ChangeProgressBarStatus(MarqueeProgressBarControl barra, bool parado, string texto)
        {
            NaTela(barra, () =>
            {
                barra.Properties.Stopped = parado;
                barra.Text = texto;
            });
        }

        /// <summary>Closes a form (the Fechar button of a screen whose reply may still be running; added by telas3).</summary>
        public void FormClosed(Form form)
        {
            NaTela(form, () => form.Close());
        }

        private static void NaTela(object item, Action acao)
        {
            var controle = item as Control;
            if (controle != null && controle.InvokeRequired && controle.IsHandleCreated)
                controle.Invoke(acao);
            else
                acao();
        }
    }
}
