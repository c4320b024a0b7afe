/*
 * A DevExpress modal dialog that reports the progress of a web service operation. It opens with a
 * label message and a marquee bar. ConfigurarProgressBar swaps the marquee for a step bar sized to
 * a total, and AvancarProgressBar, MensagemProgresso and CompletarProgresso then update the label
 * and the bar. ShowMessage switches to a final layout with a memo and a close button, and shows
 * the dialog itself if it is not yet visible. The close button closes and disposes the form and
 * also disposes the control given to the constructor.
 */
using System;
using System.Windows.Forms;

namespace TelleVan
{
    /// <summary>
    /// Modal status window for a web service call, showing either a marquee or a step progress bar.
    /// </summary>
    public class TelaGaugeWebService : Form
    {
        /// <summary>
        /// Held only so the close handler can dispose it; nothing else in the form reads it.
        /// </summary>
        private Control _controleWS;
        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose(bool) skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.MarqueeProgressBarControl mpb_progressoOperacao;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_markee;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_botaoFechar;
        private DevExpress.XtraEditors.MemoEdit memoMsg;
        private DevExpress.XtraEditors.LabelControl lblMensagemInicial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Mensagem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_mensagemInicial;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ProgressBar;

        /// <summary>
        /// controleWebService is disposed by this form when the close button is clicked.
        /// </summary>
        public TelaGaugeWebService(string Msg,string title, Control controleWebService)
        {
            InitializeComponent();
            // Replaces the designer's placeholder text, so the caller's message shows from the
            // start.
            lblMensagemInicial.Text = Msg;
            Text = title;
            _controleWS = controleWebService;
        }
        private void TelaGaugeWebService_Load(object sender, EventArgs e)
        {
            Height = 130;
            btnFechar.Select();
            memoMsg.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            // Vertical centering is set only here, at load time; the designer sets only the
            // horizontal alignment and word wrap for the memo.
            memoMsg.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Tem certeza que deseja cancelar a operação?", "Cancelar operação",MessageBoxButtons.YesNo);
        }

        /// <summary>
        /// Swaps the progress layout for the final message layout: it hides the label, spacers and
        /// both bars, and shows the memo and the close button.
        /// </summary>
        internal void ShowMessage(string msg)
        {
            layoutControlItem_Mensagem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            simpleLabelItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem_mensagemInicial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            emptySpaceItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_ProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            memoMsg.Text = msg;
            btnFechar.Visible = true;
            layoutControlItem_botaoFechar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem_markee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            mpb_progressoOperacao.Visible = false;
            // Changes to the final layout's height and title, whatever title the constructor
            // received.
            Height = 140;
            Text = "Operação finalizada - Mensagem";
            // Re-enables the button even if an earlier BotaoFechar(false) disabled it, so the
            // final message can always be dismissed.
            btnFechar.Enabled = true;
            btnFechar.Select();
            // When the form is already on screen this only updates it; otherwise ShowDialog blocks
            // the caller until the form is closed.
            if (!Visible)
                ShowDialog();
        }

        /// <summary>
        /// ControlBox is off, so this button is the only close control the form shows; disabling it
        /// keeps the dialog open.
        /// </summary>
        public void BotaoFechar(bool habilitar)
        {
            btnFechar.Enabled = habilitar;
        }

        /// <summary>
        /// The form closes and disposes itself, then disposes the control passed to the
        /// constructor. Neither can be used after this.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            Close();
            Dispose();
            // If the constructor got a null control, this throws after the form has already been
            // closed and disposed.
            _controleWS.Dispose();
        }

        /// <summary>
        /// Advances by Step, so it relies on ConfigurarProgressBar having set Step to 1 and Maximum
        /// to the total. With total 4, four calls move Position 0→1→2→3→4, which fills the bar.
        /// </summary>
        public void AvancarProgressBar(string msg)
        {
            lblMensagemInicial.Text = msg;
            progressBarControl.PerformStep();
        }
        /// <summary>
        /// Changes only the label text; the bar position is left as it is.
        /// </summary>
        public void MensagemProgresso(string mensagemProgress)
        {
            lblMensagemInicial.Text = mensagemProgress;
        }

        /// <summary>
        /// Call this before AvancarProgressBar. It can be called again to restart counting with a
        /// new total, because it resets Position to 0.
        /// </summary>
        public void ConfigurarProgressBar(int total,string msg)
        {
            lblMensagemInicial.Text = msg;
            layoutControlItem_markee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The close button stays hidden while counting; only ShowMessage brings it back.
            layoutControlItem_botaoFechar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_ProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // One step per item: the bar runs from 0 to total, so the last item fills it.
            progressBarControl.Properties.Maximum = total;
            progressBarControl.Properties.Step = 1;
            progressBarControl.Position = 0;
            // Repaints the bar now, instead of waiting for the next paint message.
            progressBarControl.Refresh();
        }

        /// <summary>
        /// Fills the bar, whatever steps were taken.
        /// </summary>
        public void CompletarProgresso()
        {
            // With Maximum 10 and 7 steps taken, Position jumps from 7 to 10.
            progressBarControl.Position = progressBarControl.Properties.Maximum;
        }

        #region Código gerado pelo Windows Forms Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose. The base call still
            // runs in every case, so the form's own handle is released.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mpb_progressoOperacao = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.memoMsg = new DevExpress.XtraEditors.MemoEdit();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lblMensagemInicial = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_markee = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Mensagem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_botaoFechar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_mensagemInicial = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_ProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.mpb_progressoOperacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMsg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_markee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Mensagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_botaoFechar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_mensagemInicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ProgressBar)).BeginInit();
            this.SuspendLayout();
            // 
            // mpb_progressoOperacao
            // 
            this.mpb_progressoOperacao.EditValue = 0;
            this.mpb_progressoOperacao.Location = new System.Drawing.Point(5, 86);
            this.mpb_progressoOperacao.Name = "mpb_progressoOperacao";
            this.mpb_progressoOperacao.Properties.MarqueeAnimationSpeed = 40;
            this.mpb_progressoOperacao.Size = new System.Drawing.Size(374, 22);
            this.mpb_progressoOperacao.StyleController = this.layoutControl1;
            this.mpb_progressoOperacao.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.progressBarControl);
            this.layoutControl1.Controls.Add(this.memoMsg);
            this.layoutControl1.Controls.Add(this.btnFechar);
            this.layoutControl1.Controls.Add(this.mpb_progressoOperacao);
            this.layoutControl1.Controls.Add(this.lblMensagemInicial);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(488, 139);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // progressBarControl
            // 
            this.progressBarControl.Location = new System.Drawing.Point(5, 112);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Size = new System.Drawing.Size(478, 22);
            this.progressBarControl.StyleController = this.layoutControl1;
            this.progressBarControl.TabIndex = 9;
            // 
            // memoMsg
            // 
            this.memoMsg.Location = new System.Drawing.Point(5, 23);
            this.memoMsg.MinimumSize = new System.Drawing.Size(0, 47);
            this.memoMsg.Name = "memoMsg";
            this.memoMsg.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoMsg.Properties.Appearance.Options.UseBackColor = true;
            this.memoMsg.Properties.Appearance.Options.UseTextOptions = true;
            this.memoMsg.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.memoMsg.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoMsg.Properties.ReadOnly = true;
            this.memoMsg.Size = new System.Drawing.Size(152, 59);
            this.memoMsg.StyleController = this.layoutControl1;
            this.memoMsg.TabIndex = 7;
            // 
            // btnFechar
            // 
            this.btnFechar.Image = global::TelleVan.Resource.cancelar;
            this.btnFechar.Location = new System.Drawing.Point(383, 86);
            this.btnFechar.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(100, 22);
            this.btnFechar.StyleController = this.layoutControl1;
            this.btnFechar.TabIndex = 5;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Visible = false;
            this.btnFechar.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // lblMensagemInicial
            // 
            this.lblMensagemInicial.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblMensagemInicial.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMensagemInicial.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblMensagemInicial.Location = new System.Drawing.Point(171, 5);
            this.lblMensagemInicial.Name = "lblMensagemInicial";
            this.lblMensagemInicial.Size = new System.Drawing.Size(302, 77);
            this.lblMensagemInicial.StyleController = this.layoutControl1;
            this.lblMensagemInicial.TabIndex = 8;
            this.lblMensagemInicial.Text = "MENSAGEM INICIAL DO CONSUMO DO WEB SERVICE";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_markee,
            this.layoutControlItem_Mensagem,
            this.layoutControlItem_botaoFechar,
            this.layoutControlItem_mensagemInicial,
            this.simpleLabelItem1,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem_ProgressBar});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(488, 139);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_markee
            // 
            this.layoutControlItem_markee.Control = this.mpb_progressoOperacao;
            this.layoutControlItem_markee.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem_markee.Location = new System.Drawing.Point(0, 81);
            this.layoutControlItem_markee.MaxSize = new System.Drawing.Size(378, 26);
            this.layoutControlItem_markee.MinSize = new System.Drawing.Size(378, 26);
            this.layoutControlItem_markee.Name = "layoutControlItem_markee";
            this.layoutControlItem_markee.Size = new System.Drawing.Size(378, 26);
            this.layoutControlItem_markee.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_markee.Text = "layoutControlItem_markee";
            this.layoutControlItem_markee.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_markee.TextToControlDistance = 0;
            this.layoutControlItem_markee.TextVisible = false;
            // 
            // layoutControlItem_Mensagem
            // 
            this.layoutControlItem_Mensagem.Control = this.memoMsg;
            this.layoutControlItem_Mensagem.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem_Mensagem.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem_Mensagem.MinSize = new System.Drawing.Size(14, 20);
            this.layoutControlItem_Mensagem.Name = "layoutControlItem_Mensagem";
            this.layoutControlItem_Mensagem.Size = new System.Drawing.Size(156, 63);
            this.layoutControlItem_Mensagem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Mensagem.Text = "layoutControlItem_Mensagem";
            this.layoutControlItem_Mensagem.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Mensagem.TextToControlDistance = 0;
            this.layoutControlItem_Mensagem.TextVisible = false;
            this.layoutControlItem_Mensagem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_botaoFechar
            // 
            this.layoutControlItem_botaoFechar.Control = this.btnFechar;
            this.layoutControlItem_botaoFechar.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem_botaoFechar.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem_botaoFechar.Location = new System.Drawing.Point(378, 81);
            this.layoutControlItem_botaoFechar.MaxSize = new System.Drawing.Size(104, 26);
            this.layoutControlItem_botaoFechar.MinSize = new System.Drawing.Size(104, 26);
            this.layoutControlItem_botaoFechar.Name = "layoutControlItem_botaoFechar";
            this.layoutControlItem_botaoFechar.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItem_botaoFechar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_botaoFechar.Text = "layoutControlItem_botaoFechar";
            this.layoutControlItem_botaoFechar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_botaoFechar.TextToControlDistance = 0;
            this.layoutControlItem_botaoFechar.TextVisible = false;
            // 
            // layoutControlItem_mensagemInicial
            // 
            this.layoutControlItem_mensagemInicial.Control = this.lblMensagemInicial;
            this.layoutControlItem_mensagemInicial.CustomizationFormText = "layoutControlItem_mensagemInicial";
            this.layoutControlItem_mensagemInicial.Location = new System.Drawing.Point(166, 0);
            this.layoutControlItem_mensagemInicial.MinSize = new System.Drawing.Size(1, 40);
            this.layoutControlItem_mensagemInicial.Name = "layoutControlItem_mensagemInicial";
            this.layoutControlItem_mensagemInicial.Size = new System.Drawing.Size(306, 81);
            this.layoutControlItem_mensagemInicial.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_mensagemInicial.Text = "layoutControlItem_mensagemInicial";
            this.layoutControlItem_mensagemInicial.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_mensagemInicial.TextToControlDistance = 0;
            this.layoutControlItem_mensagemInicial.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.CustomizationFormText = "Atenção.";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(156, 18);
            this.simpleLabelItem1.Text = "Atenção.";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(48, 14);
            this.simpleLabelItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(156, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 81);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(472, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 81);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_ProgressBar
            // 
            this.layoutControlItem_ProgressBar.Control = this.progressBarControl;
            this.layoutControlItem_ProgressBar.CustomizationFormText = "layoutControlItem_ProgressBar";
            this.layoutControlItem_ProgressBar.Location = new System.Drawing.Point(0, 107);
            this.layoutControlItem_ProgressBar.MaxSize = new System.Drawing.Size(482, 26);
            this.layoutControlItem_ProgressBar.MinSize = new System.Drawing.Size(482, 26);
            this.layoutControlItem_ProgressBar.Name = "layoutControlItem_ProgressBar";
            this.layoutControlItem_ProgressBar.Size = new System.Drawing.Size(482, 26);
            this.layoutControlItem_ProgressBar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ProgressBar.Text = "layoutControlItem_ProgressBar";
            this.layoutControlItem_ProgressBar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ProgressBar.TextToControlDistance = 0;
            this.layoutControlItem_ProgressBar.TextVisible = false;
            this.layoutControlItem_ProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // TelaGaugeWebService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(488, 139);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.MinimumSize = new System.Drawing.Size(485, 155);
            this.Name = "TelaGaugeWebService";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MensagemTarefa";
            this.Load += new System.EventHandler(this.TelaGaugeWebService_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mpb_progressoOperacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMsg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_markee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Mensagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_botaoFechar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_mensagemInicial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ProgressBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

    }
}
