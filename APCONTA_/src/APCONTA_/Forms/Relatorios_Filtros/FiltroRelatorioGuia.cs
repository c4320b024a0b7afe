/*
 * Lists guias of one DTO type in a grid, narrows them by text typed in three boxes and prints each
 * selected one as its own report in a _Preview tab. Start fixes the DTO type and keeps two
 * parallel lists: the guias as given and, at the same index, a FiltroRelatorioGuiaDTO row copied
 * from each. Pesquisar binds the matching rows to the grid. Imprimir maps each selected row back
 * to its guia by that index, and Relatorio uses reflection to find the report type, its entity
 * type and the stored entity. What the grid shows always comes from the latest Start call.
 */
using APCONTA_.DTO;
using APCONTA_.Utils;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace APCONTA_.Forms.Relatorios_Filtros
{
    /// <summary>
    /// Emissão da Guia (Relatórios tab): the dialog the menu creates once in INIT and loads with
    /// Start&lt;TDto&gt;(guias) before each ShowDialog (the class existed nowhere: written from those callers).
    /// It lists the guias handed in as FiltroRelatorioGuiaDTO rows (the fields every guia DTO shares), filters
    /// them by guia number, carteira and beneficiário, and prints each selected guia through the report its
    /// DTO names (BindRelatorioGuia) in a _Preview. Generic over the DTO: the report's (guia, Form, string)
    /// constructor gives the entity type, the DTO's [PrimaryKey] the stored guia.
    /// </summary>
    public class FiltroRelatorioGuia : XtraForm
    {
        /// <summary>
        /// DTO type of the latest Start; Relatorio reads its static BindRelatorioGuia and nomeGuia
        /// properties and its key property.
        /// </summary>
        private Type _tipoDTO;
        /// <summary>
        /// Guias as handed to Start; index i here and in _linhas is the same guia, which Imprimir
        /// relies on.
        /// </summary>
        private List<object> _guias = new List<object>();
        private List<FiltroRelatorioGuiaDTO> _linhas = new List<FiltroRelatorioGuiaDTO>();

        private System.ComponentModel.IContainer components;
        private BindingSource bsGuias;
        private LabelControl lblNumeroGuiaPrestador;
        private LabelControl lblNumeroCarteira;
        private LabelControl lblNomeBeneficiario;
        private TextEdit txtNumeroGuiaPrestador;
        private TextEdit txtNumeroCarteira;
        private TextEdit txtNomeBeneficiario;
        private SimpleButton btnPesquisar;
        private GridControl grdGuias;
        private GridView grvGuias;
        private GridColumn colsNumeroGuiaPrestador;
        private GridColumn colsRegistroANS;
        private GridColumn colsNumeroCarteira;
        private GridColumn colsNomeBeneficiario;
        private GridColumn coldDataEmissaoGuia;
        private GridColumn coldDataCadastroGuia;
        private SimpleButton btnImprimir;
        private SimpleButton btnFechar;

        public FiltroRelatorioGuia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the guias of one kind (the form is one shared instance: this replaces what the previous
        /// report left) and clears the filter.
        /// </summary>
        public void Start<T>(List<T> guias)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                _tipoDTO = typeof(T);
                // A null list becomes empty, so the grid simply shows no rows.
                _guias = (guias ?? new List<T>()).Cast<object>().ToList();
                _linhas = _guias.Select(ParaLinha).ToList();
                // the 2.02.03 guias have no cadastro date (their DTOs and entities hold none): no column for it
                coldDataCadastroGuia.Visible = _tipoDTO.GetProperty("dDataCadastroGuia") != null;

                // nomeGuia is looked up as a public static property; for a DTO without one, the
                // title stays just Emissão da Guia.
                PropertyInfo nomeGuia = _tipoDTO.GetProperty("nomeGuia", BindingFlags.Public | BindingFlags.Static);
                Text = "Emissão da Guia" + (nomeGuia != null ? " - " + nomeGuia.GetValue(null, null) : string.Empty);
                // The boxes are cleared before Pesquisar so the new guias all show, instead of
                // being filtered by text left from the previous use.
                txtNumeroGuiaPrestador.EditValue = txtNumeroCarteira.EditValue = txtNomeBeneficiario.EditValue = null;
                Pesquisar();
            });
        }

        /// <summary>The guia's shared fields (same names in every guia DTO) and its key.</summary>
        private static FiltroRelatorioGuiaDTO ParaLinha(object guia)
        {
            // Serializing the guia and reading it back as FiltroRelatorioGuiaDTO copies every
            // property whose JSON name matches, so no per-type mapping is needed; fields a DTO
            // lacks keep their defaults.
            var linha = JsonConvert.DeserializeObject<FiltroRelatorioGuiaDTO>(JsonConvert.SerializeObject(guia));
            PropertyInfo chave = Chave(guia.GetType());
            // iControleGuia is set only when the type has a [PrimaryKey] property, whose value is
            // converted to int.
            if (chave != null) linha.iControleGuia = Convert.ToInt32(chave.GetValue(guia, null));
            return linha;
        }

        private static PropertyInfo Chave(Type tipo)
        {
            // First property carrying PrimaryKeyAttribute, inherited attributes included; null
            // when there is none.
            return tipo.GetProperties().FirstOrDefault(p => p.IsDefined(typeof(PrimaryKeyAttribute), true));
        }

        /// <summary>The rows whose number, carteira and beneficiário contain what is typed (empty: any).</summary>
        private void Pesquisar()
        {
            string numero = txtNumeroGuiaPrestador.Text.Trim();
            string carteira = txtNumeroCarteira.Text.Trim();
            string beneficiario = txtNomeBeneficiario.Text.Trim();
            // Case-insensitive substring test: an empty filter matches all and a null value counts
            // as empty. E.g. typing "silva" keeps beneficiário "Maria Silva", while any text typed
            // for carteira drops rows whose carteira is null.
            Func<string, string, bool> contem = (valor, filtro) => filtro.Length == 0 || (valor ?? string.Empty).IndexOf(filtro, StringComparison.OrdinalIgnoreCase) >= 0;

            // _linhas itself is never narrowed, so each search starts again from all guias.
            bsGuias.DataSource = _linhas.Where(l => contem(l.sNumeroGuiaPrestador, numero) && contem(l.sNumeroCarteira, carteira) && contem(l.sNomeBeneficiario, beneficiario)).ToList();
            grdGuias.RefreshDataSource();
        }

        /// <summary>Prints each selected guia in its own preview.</summary>
        private void Imprimir()
        {
            // Selected handles are turned back into rows; handles that give no row are dropped.
            var selecionadas = grvGuias.GetSelectedRows().Select(h => grvGuias.GetRow(h) as FiltroRelatorioGuiaDTO).Where(l => l != null).ToList();
            if (selecionadas.Count == 0)
            {
                XtraMessageBox.Show("Selecione ao menos uma guia para a impressão.", _RI.Mensagem("MSG14"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            foreach (var linha in selecionadas)
            {
                var preview = new _Preview();
                // The row's position in _linhas is the guia's position in _guias.
                preview.Report = Relatorio(_guias[_linhas.IndexOf(linha)], preview);
                _RI.AddTabPage(preview, true);
            }
        }

        /// <summary>
        /// The report of one guia: the type BindRelatorioGuia names, built with the stored guia (found by the
        /// DTO's key), the preview as its container and the guia's name.
        /// </summary>
        private XtraMasterRelatorioEntity Relatorio(object guia, Form container)
        {
            // BindRelatorioGuia is read as a static property holding the report's Type.
            Type tipoRelatorio = _tipoDTO.GetProperty("BindRelatorioGuia").GetValue(null, null) as Type;
            // Picks the first constructor with three parameters whose first is not int and whose
            // second is Form, used as (entity, container, name). Its first parameter type is taken
            // as the entity the report expects.
            ConstructorInfo construtor = tipoRelatorio.GetConstructors().First(c =>
            {
                var p = c.GetParameters();
                return p.Length == 3 && p[0].ParameterType != typeof(int) && p[1].ParameterType == typeof(Form);
            });
            Type tipoEntity = construtor.GetParameters()[0].ParameterType;

            // A new entity carrying only the DTO's key, set on the entity property of the same
            // name, is the probe passed to BPMasterManter.FindByEntity, called generically through
            // reflection.
            object entity = Activator.CreateInstance(tipoEntity);
            PropertyInfo chave = Chave(_tipoDTO);
            tipoEntity.GetProperty(chave.Name).SetValue(entity, chave.GetValue(guia, null), null);
            object gravada = typeof(BPMasterManter).GetMethod("FindByEntity").MakeGenericMethod(tipoEntity).Invoke(null, new[] { entity });

            PropertyInfo nomeGuia = _tipoDTO.GetProperty("nomeGuia", BindingFlags.Public | BindingFlags.Static);
            // If the lookup returns null, the report gets the probe entity with just the key; the
            // name argument is nomeGuia, or empty when the DTO has none.
            return construtor.Invoke(new[] { gravada ?? entity, container, nomeGuia != null ? nomeGuia.GetValue(null, null) : string.Empty }) as XtraMasterRelatorioEntity;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(Pesquisar);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(Imprimir);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsGuias = new BindingSource(this.components);
            this.lblNumeroGuiaPrestador = new LabelControl();
            this.lblNumeroCarteira = new LabelControl();
            this.lblNomeBeneficiario = new LabelControl();
            this.txtNumeroGuiaPrestador = new TextEdit();
            this.txtNumeroCarteira = new TextEdit();
            this.txtNomeBeneficiario = new TextEdit();
            this.btnPesquisar = new SimpleButton();
            this.grdGuias = new GridControl();
            this.grvGuias = new GridView();
            this.colsNumeroGuiaPrestador = new GridColumn();
            this.colsRegistroANS = new GridColumn();
            this.colsNumeroCarteira = new GridColumn();
            this.colsNomeBeneficiario = new GridColumn();
            this.coldDataEmissaoGuia = new GridColumn();
            this.coldDataCadastroGuia = new GridColumn();
            this.btnImprimir = new SimpleButton();
            this.btnFechar = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGuias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGuias)).BeginInit();
            this.SuspendLayout();

            this.lblNumeroGuiaPrestador.Location = new System.Drawing.Point(12, 12);
            this.lblNumeroGuiaPrestador.Text = "Nº Guia Prestador";
            this.lblNumeroGuiaPrestador.Size = new System.Drawing.Size(150, 16);
            this.txtNumeroGuiaPrestador.Location = new System.Drawing.Point(12, 30);
            this.txtNumeroGuiaPrestador.Size = new System.Drawing.Size(150, 20);
            this.txtNumeroGuiaPrestador.Name = "txtNumeroGuiaPrestador";
            this.lblNumeroCarteira.Location = new System.Drawing.Point(172, 12);
            this.lblNumeroCarteira.Text = "Nº Carteira";
            this.lblNumeroCarteira.Size = new System.Drawing.Size(150, 16);
            this.txtNumeroCarteira.Location = new System.Drawing.Point(172, 30);
            this.txtNumeroCarteira.Size = new System.Drawing.Size(150, 20);
            this.txtNumeroCarteira.Name = "txtNumeroCarteira";
            this.lblNomeBeneficiario.Location = new System.Drawing.Point(332, 12);
            this.lblNomeBeneficiario.Text = "Beneficiário";
            this.lblNomeBeneficiario.Size = new System.Drawing.Size(150, 16);
            this.txtNomeBeneficiario.Location = new System.Drawing.Point(332, 30);
            this.txtNomeBeneficiario.Size = new System.Drawing.Size(250, 20);
            this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
            this.btnPesquisar.Location = new System.Drawing.Point(592, 28);
            this.btnPesquisar.Size = new System.Drawing.Size(90, 24);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new EventHandler(this.btnPesquisar_Click);

            this.colsNumeroGuiaPrestador.Caption = "Nº Guia Prestador";
            this.colsNumeroGuiaPrestador.FieldName = "sNumeroGuiaPrestador";
            this.colsNumeroGuiaPrestador.Visible = true;
            this.colsNumeroGuiaPrestador.VisibleIndex = 0;
            this.colsRegistroANS.Caption = "Registro ANS";
            this.colsRegistroANS.FieldName = "sRegistroANS";
            this.colsRegistroANS.Visible = true;
            this.colsRegistroANS.VisibleIndex = 1;
            this.colsNumeroCarteira.Caption = "Nº Carteira";
            this.colsNumeroCarteira.FieldName = "sNumeroCarteira";
            this.colsNumeroCarteira.Visible = true;
            this.colsNumeroCarteira.VisibleIndex = 2;
            this.colsNomeBeneficiario.Caption = "Beneficiário";
            this.colsNomeBeneficiario.FieldName = "sNomeBeneficiario";
            this.colsNomeBeneficiario.Visible = true;
            this.colsNomeBeneficiario.VisibleIndex = 3;
            this.coldDataEmissaoGuia.Caption = "Data Emissão";
            this.coldDataEmissaoGuia.FieldName = "dDataEmissaoGuia";
            this.coldDataEmissaoGuia.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.coldDataEmissaoGuia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coldDataEmissaoGuia.Visible = true;
            this.coldDataEmissaoGuia.VisibleIndex = 4;
            this.coldDataCadastroGuia.Caption = "Data Cadastro";
            this.coldDataCadastroGuia.FieldName = "dDataCadastroGuia";
            this.coldDataCadastroGuia.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.coldDataCadastroGuia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coldDataCadastroGuia.Visible = true;
            this.coldDataCadastroGuia.VisibleIndex = 5;
            this.grvGuias.Columns.AddRange(new GridColumn[] { this.colsNumeroGuiaPrestador, this.colsRegistroANS, this.colsNumeroCarteira, this.colsNomeBeneficiario, this.coldDataEmissaoGuia, this.coldDataCadastroGuia });
            this.grvGuias.GridControl = this.grdGuias;
            this.grvGuias.Name = "grvGuias";
            this.grvGuias.OptionsBehavior.Editable = false;
            this.grvGuias.OptionsSelection.MultiSelect = true;
            this.grvGuias.OptionsView.ShowGroupPanel = false;
            this.grdGuias.DataSource = this.bsGuias;
            this.grdGuias.Location = new System.Drawing.Point(12, 62);
            this.grdGuias.MainView = this.grvGuias;
            this.grdGuias.Name = "grdGuias";
            this.grdGuias.Size = new System.Drawing.Size(760, 330);
            this.grdGuias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvGuias });

            this.btnImprimir.Location = new System.Drawing.Point(586, 402);
            this.btnImprimir.Size = new System.Drawing.Size(90, 24);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            this.btnFechar.Location = new System.Drawing.Point(682, 402);
            this.btnFechar.Size = new System.Drawing.Size(90, 24);
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);

            this.AcceptButton = this.btnPesquisar;
            this.ClientSize = new System.Drawing.Size(784, 436);
            this.Controls.AddRange(new Control[] { this.lblNumeroGuiaPrestador, this.txtNumeroGuiaPrestador, this.lblNumeroCarteira, this.txtNumeroCarteira,
                this.lblNomeBeneficiario, this.txtNomeBeneficiario, this.btnPesquisar, this.grdGuias, this.btnImprimir, this.btnFechar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltroRelatorioGuia";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Emissão da Guia";
            ((System.ComponentModel.ISupportInitialize)(this.bsGuias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGuias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGuias)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
