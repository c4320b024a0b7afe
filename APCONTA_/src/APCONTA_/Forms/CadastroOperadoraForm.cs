/*
 * Edits one TSW_OPR_Operadoras record through four text boxes, each bound through bsOperadora to
 * one string property of the entity. The constructor chooses between editing and inserting. A
 * passed entity becomes the binding source's data before the base Start call wires the form,
 * source, validation provider and layout together. A null entity instead gets a blank row, added
 * after Start. The Item helper places each editor, with its caption on top, inside the layout
 * group.
 */
using APCONTA_.DTO;
using APCONTA_.Utils.RI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using Dominio.Models;
using System.Windows.Forms;

namespace APCONTA_.Forms
{
    /// <summary>
    /// Cadastro da Operadora: the form CadastroOperadoraDTO.BindFormGuia names (opened by the search
    /// screen with the chosen TSW_OPR_Operadoras, or null for a new one, and IsAlterar). It keeps one
    /// operadora through MasterFormManterEntity's toolbar, like the other cadastro forms.
    /// </summary>
    public partial class CadastroOperadoraForm : MasterFormManterEntity
    {
        public CadastroOperadoraForm(TSW_OPR_Operadoras _bsOperadora = null, bool IsAlterar = false) : base(typeof(CadastroOperadoraDTO), typeof(TSW_OPR_Operadoras))
        {
            // All constructor work, designer setup included, runs inside the base form's
            // ExecuteWithTryCatch.
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();

                Form form = this;

                bool IsAlterarOperadora = _bsOperadora != null;
                if (IsAlterarOperadora)
                {
                    this.Text = this.Text + " - " + _bsOperadora.sNomeOperadora;
                    bsOperadora.DataSource = _bsOperadora;
                }

                // Start takes the form, source and validation provider by ref. For an existing
                // operadora the source already holds it at this point, while a new record's blank
                // row is added only after this call.
                this.Start(ref form, ref this.bsOperadora, ref vpOperadora, false, _layoutControl);

                if (!IsAlterarOperadora)
                {
                    bsOperadora.AddNew();
                    // The title is replaced by the MSG07 message, built with the current title as
                    // its argument.
                    this.Text = _RI.Mensagem("MSG07", this.Text);
                }

                // With IsAlterar the edit button handler runs at once, so the form opens in edit
                // mode. This also happens for a new blank row.
                if (IsAlterar)
                    btnAlterarMaster_ItemClick(null, null);
            });
        }

        private System.ComponentModel.IContainer components;
        private BindingSource bsOperadora;
        private DXValidationProvider vpOperadora;
        private LayoutControl _layoutControl;
        private LayoutControlGroup layoutControlGroup1;
        public TextEdit txtTipoFontePagadora;
        public TextEdit txtCodFontePagadora;
        public TextEdit txtNomeOperadora;
        public TextEdit txtNumeroDocumento;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The control sits 12 px in and 30 px down from the item's corner, which leaves the top
        /// band for the caption. For example, Nome at (0, 44) with width 480 puts the editor at
        /// (12, 74), sized 468 by 20, inside a 480 by 44 item.
        /// </summary>
        private static LayoutControlItem Item(string texto, Control controle, int x, int y, int largura)
        {
            controle.Location = new System.Drawing.Point(x + 12, y + 30);
            controle.Size = new System.Drawing.Size(largura - 12, 20);
            return new LayoutControlItem
            {
                Text = texto,
                Control = controle,
                TextLocation = DevExpress.Utils.Locations.Top,
                TextSize = new System.Drawing.Size(largura - 12, 13),
                Location = new System.Drawing.Point(x, y),
                Size = new System.Drawing.Size(largura, 44)
            };
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsOperadora = new BindingSource(this.components);
            this.vpOperadora = new DXValidationProvider(this.components);
            this._layoutControl = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.txtTipoFontePagadora = new TextEdit();
            this.txtCodFontePagadora = new TextEdit();
            this.txtNomeOperadora = new TextEdit();
            this.txtNumeroDocumento = new TextEdit();
            this.SuspendLayout();
            // 
            // bsOperadora
            // 
            this.bsOperadora.DataSource = typeof(TSW_OPR_Operadoras);
            // 
            // editors
            // 
            this.txtTipoFontePagadora.Name = "txtTipoFontePagadora";
            this.txtTipoFontePagadora.DataBindings.Add(new Binding("EditValue", this.bsOperadora, "sTipoFontePagadora", true));
            this.txtCodFontePagadora.Name = "txtCodFontePagadora";
            this.txtCodFontePagadora.DataBindings.Add(new Binding("EditValue", this.bsOperadora, "sCodFontePagadora", true));
            this.txtNomeOperadora.Name = "txtNomeOperadora";
            this.txtNomeOperadora.DataBindings.Add(new Binding("EditValue", this.bsOperadora, "sNomeOperadora", true));
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.DataBindings.Add(new Binding("EditValue", this.bsOperadora, "sNumeroDocumento", true));
            // 
            // _layoutControl
            // 
            this._layoutControl.Dock = DockStyle.Fill;
            this._layoutControl.Name = "_layoutControl";
            this._layoutControl.Root = this.layoutControlGroup1;
            this._layoutControl.Controls.AddRange(new Control[] { this.txtTipoFontePagadora, this.txtCodFontePagadora, this.txtNomeOperadora, this.txtNumeroDocumento });
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                Item("Tipo Fonte Pagadora", this.txtTipoFontePagadora, 0, 0, 340),
                Item("Cód. Fonte Pagadora (Registro ANS)", this.txtCodFontePagadora, 340, 0, 340),
                Item("Nome", this.txtNomeOperadora, 0, 44, 480),
                Item("N° Documento", this.txtNumeroDocumento, 480, 44, 200) });
            // 
            // CadastroOperadoraForm
            // 
            this.ClientSize = new System.Drawing.Size(706, 220);
            this.Controls.Add(this._layoutControl);
            this._layoutControl.BringToFront();
            this.Name = "CadastroOperadoraForm";
            this.Text = "Cadastro de Operadora";
            this.ResumeLayout(false);
        }
    }
}
