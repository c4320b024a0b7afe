using APCONTA_.Utils.RI;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System;
using System.Reflection;
using System.Windows.Forms;
using APCONTA_.DTO.NOVA_ESTRUTURA._BASE;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using Dominio.Utils;
using System.Linq;
using APCONTA_.Properties;
using System.Drawing;
using Newtonsoft.Json;
using Business.BusinessProcess;
using System.Data;
using DevExpress.XtraGrid;
using System.ComponentModel;

namespace APCONTA_.Forms
{
    public partial class MasterPesquisaForm : MasterBaseForm
    {
        /// <summary>
        /// Copied from the _PrintEnable argument. DynamicCreateGrid reads it to enable or disable
        /// the print button (index 2) of the action column, separately from the context menu's
        /// print item.
        /// </summary>
        private bool PrintEnable = true;
        /// <summary>
        /// Set only by the constructor that takes _btnVisualizar. It enables or disables the grid's
        /// view button (index 0).
        /// </summary>
        private bool VisualizarEnable = true;
        /// <summary>
        /// Set by the report-mode constructors. It disables the view, edit and delete grid buttons,
        /// and it makes printing pass a PrintDetalhado flag to the report constructor.
        /// </summary>
        private bool IsRelatorio = false;
        /// <summary>
        /// True only while Alterar runs btnVisualizarGuia_Click, so the form opened there receives
        /// true as its second constructor argument. At all other times it is false, and Excuir and
        /// btnNovaGuia_Click pass that false value.
        /// </summary>
        private bool IsAlterar = false;
        /// <summary>
        /// Set only by the _IsReadOnly constructor. DynamicCreateGrid reads it to disable the edit,
        /// print and delete grid buttons.
        /// </summary>
        private bool IsReadOnly = false;

        /// <summary>
        /// Keyed by property name. MontaParametrosFiltro reads each value array as follows: [0]
        /// with ToString, [1] as a Type whose Name is passed on, [2] as the guide name text and [3]
        /// with ToString as a type name.
        /// </summary>
        Dictionary<string, object[]> ParametrosFiltro { get; set; }
        /// <summary>
        /// Replaced by every DynamicCreateGrid call and null until the first search, which is why
        /// the right-click handler checks it. Every row action reads the focused row from it.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView view { get; set; }
        /// <summary>
        /// Lets the first Enter event only increment this counter. After that, every Enter reruns
        /// the search.
        /// </summary>
        int iPagAberta { get; set; }

        /// <summary>
        /// Editor of the "Ações" column. Its four buttons carry int tags 0 to 3, which the
        /// ButtonClick handler maps to view, edit, print and delete.
        /// </summary>
        private RepositoryItemButtonEdit botaoVisualizar { get; set; }

        /// <summary>
        /// List of three-element arrays built from a constructor's params array. It stays null when
        /// no defaults were passed, and it is copied into PagingParameters only when it is
        /// non-empty.
        /// </summary>
        private List<object[]> _defaultsParameters { get; set; }
        /// <summary>
        /// These three strings are set only by the constructor taking _columnSearchDefault and the
        /// two strings after it, and they are null otherwise. MontaParametrosEnvio copies them
        /// unchanged into every PagingParameters.
        /// </summary>
        private string ColumnSearchDefault { get; set; }
        private string SearchByDefault { get; set; }
        private string ExpressionDefault { get; set; }

        /// <summary>
        /// ParametrosFiltro is assigned before MontaParametrosFiltro, which iterates it with
        /// foreach, so a null dictionary fails there. _BtnNovaGuia shows or hides the layout item
        /// holding the Incluir button.
        /// </summary>
        public MasterPesquisaForm(Type _tipoDTO, Type _tipoEntity, Dictionary<string, object[]> _ParametrosFiltro, bool _PrintEnable = true, bool _BtnNovaGuia = true)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {

              this.TipoDTO = _tipoDTO;
              this.TipoEntity = _tipoEntity;
              this.ParametrosFiltro = _ParametrosFiltro;

              // Must run before MontaParametrosFiltro, which writes into the lookups and
              // txtNomeGuia that InitializeComponent creates.
              InitializeComponent();
            
              MontaParametrosFiltro();

              // The same argument drives the context menu item now and the grid's print button
              // later, through PrintEnable.
              btnImprimirGuia.Enabled = _PrintEnable;
              PrintEnable = _PrintEnable;

              lciBtnCadastrar.Visibility = _BtnNovaGuia ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

              // MasterAll only calls SetText, which appends the guide name to the caption. A
              // second call would append it again.
              this.MasterAll();
            

            });
        }

        public MasterPesquisaForm(Type _tipoDTO, Type _tipoEntity, Dictionary<string, object[]> _ParametrosFiltro, bool _PrintEnable = true , bool _BtnNovaGuia = true , bool _IsReletorio = false ,params Object[] DefaultsParameters)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {

                this.TipoDTO = _tipoDTO;
                this.TipoEntity = _tipoEntity;
                this.ParametrosFiltro = _ParametrosFiltro;

                // Splits the flat params array into consecutive triples in order. For example, (a,
                // b, c, d, e, f) becomes [a,b,c] and [d,e,f]. A trailing group of fewer than three
                // items is never added, so seven arguments still give two triples.
                if (DefaultsParameters != null && DefaultsParameters.Length > 0)
                {  
                    _defaultsParameters = new List<object[]>();
                    object[] Parameters = new object[3];

                    int count1 = 0;

                    foreach (var item in DefaultsParameters)
                    {
                        // A fresh array is allocated after each full triple, so each list entry is
                        // a distinct array rather than the same one overwritten.
                        Parameters[count1] = item;
                        count1++;
                        if (count1 == 3)
                        {
                            _defaultsParameters.Add(Parameters);
                            count1 = 0;
                            Parameters = new object[3];
                        }
                    }

                }
                // Created after the defaults are grouped. Nothing in the grouping touches the
                // controls.
                InitializeComponent();

                MontaParametrosFiltro();

                btnImprimirGuia.Enabled = _PrintEnable;
                PrintEnable = _PrintEnable;

                lciBtnCadastrar.Visibility = _BtnNovaGuia ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.MasterAll();


            });
        }

        /// <summary>
        /// Unlike the other constructors, this one sets no Incluir visibility, so the button keeps
        /// its designer visibility unless report mode hides it below.
        /// </summary>
        public MasterPesquisaForm(Type _tipoDTO, Type _tipoEntity, Dictionary<string, object[]> _ParametrosFiltro, string _columnSearchDefault, string _SearchbyDefault, string _ExpressionDefault, bool isRelatorio = false, bool _PrintEnable = true)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {

                this.TipoDTO = _tipoDTO;
                this.TipoEntity = _tipoEntity;
                this.ParametrosFiltro = _ParametrosFiltro;

                this.ExpressionDefault = _ExpressionDefault;
                this.SearchByDefault = _SearchbyDefault;
                this.ColumnSearchDefault = _columnSearchDefault;

                InitializeComponent();

                MontaParametrosFiltro();

                btnImprimirGuia.Enabled = _PrintEnable;
                PrintEnable = _PrintEnable;

                    // Runs before the report-mode block, so the caption is set whatever
                    // isRelatorio is.
                    this.MasterAll();

                // Report mode shows the report-type radio group and hides the Informações group
                // and the Incluir button. It also disables the view, edit and delete menu items.
                // Otherwise the menu's print item is disabled whatever _PrintEnable says, while
                // PrintEnable keeps the argument, so the grid's print button still follows it.
                if (isRelatorio == true)
                {
                    IsRelatorio = true;
                    // OnlyInRuntime makes the group visible while the program runs but not in the
                    // designer.
                    lcgRelatorio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInRuntime;
                    lcgInformacoes.Visibility = lciBtnCadastrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    btnVisualizarGuia.Enabled = false;
                    btnAlterar.Enabled = false;
                    btnExcluir.Enabled = false;
                }
                else
                {
                    btnImprimirGuia.Enabled = false;
                }




            });
        }

        /// <summary>
        /// Report mode here has no else branch, so outside report mode the menu's print item
        /// follows _PrintEnable.
        /// </summary>
        public MasterPesquisaForm(Type _tipoDTO, Type _tipoEntity, Dictionary<string, object[]> _ParametrosFiltro, bool isRelatorio = false, bool _PrintEnable = true, params Object[] DefaultsParameters)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                this.TipoDTO = _tipoDTO;
                this.TipoEntity = _tipoEntity;
                this.ParametrosFiltro = _ParametrosFiltro;

                // Same grouping into triples as in the other params constructors; an incomplete
                // last triple is dropped.
                if (DefaultsParameters != null && DefaultsParameters.Length > 0)
                {
                    _defaultsParameters = new List<object[]>();
                    object[] Parameters = new object[3];

                    int count1 = 0;

                    foreach (var item in DefaultsParameters)
                    {
                        Parameters[count1] = item;
                        count1++;
                        if (count1 == 3)
                        {
                            _defaultsParameters.Add(Parameters);
                            count1 = 0;
                            Parameters = new object[3];
                        }
                    }

                }

                InitializeComponent();

                MontaParametrosFiltro();

                btnImprimirGuia.Enabled = _PrintEnable;
                PrintEnable = _PrintEnable;

                this.MasterAll();

                            if (isRelatorio == true)
                            {
                                IsRelatorio = true;
                                lcgRelatorio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInRuntime;
                                lcgInformacoes.Visibility = lciBtnCadastrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                btnVisualizarGuia.Enabled = false;
                                btnAlterar.Enabled = false;
                                btnExcluir.Enabled = false;
                            }




            });
        }

        /// <summary>
        /// Disables the print, edit and delete menu items and the Incluir button whatever the
        /// argument is. _IsReadOnly itself only affects the grid buttons, through IsReadOnly.
        /// </summary>
        public MasterPesquisaForm(Type _tipoDTO, Type _tipoEntity, Dictionary<string, object[]> _ParametrosFiltro,bool _IsReadOnly = true, params Object[] DefaultsParameters)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {

                this.TipoDTO = _tipoDTO;
                this.TipoEntity = _tipoEntity;
                this.ParametrosFiltro = _ParametrosFiltro;

                if (DefaultsParameters != null && DefaultsParameters.Length > 0)
                {
                    _defaultsParameters = new List<object[]>();
                    object[] Parameters = new object[3];

                    int count1 = 0;

                    foreach (var item in DefaultsParameters)
                    {
                        Parameters[count1] = item;
                        count1++;
                        if (count1 == 3)
                        {
                            _defaultsParameters.Add(Parameters);
                            count1 = 0;
                            Parameters = new object[3];
                        }
                    }

                }

                InitializeComponent();

                MontaParametrosFiltro();

                btnImprimirGuia.Enabled = false;
                btnAlterar.Enabled = false;
                btnExcluir.Enabled = false;
                btnNovaGuia.Enabled = false;

                // Read only in DynamicCreateGrid, so it takes effect from the first search on.
                this.IsReadOnly = _IsReadOnly;

                this.MasterAll();

            });
        }

        /// <summary>
        /// Full variant. _btnVisualizar controls both the view menu item and the grid's view
        /// button.
        /// </summary>
        public MasterPesquisaForm(Type _tipoDTO, Type _tipoEntity, Dictionary<string, object[]> _ParametrosFiltro, bool _PrintEnable = true, bool _BtnNovaGuia = true, bool _IsReletorio = false, bool _btnVisualizar = true, params Object[] DefaultsParameters)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                this.TipoDTO = _tipoDTO;
                this.TipoEntity = _tipoEntity;
                this.ParametrosFiltro = _ParametrosFiltro;

                if (DefaultsParameters != null && DefaultsParameters.Length > 0)
                {
                    _defaultsParameters = new List<object[]>();
                    object[] Parameters = new object[3];

                    int count1 = 0;

                    foreach (var item in DefaultsParameters)
                    {
                        Parameters[count1] = item;
                        count1++;
                        if (count1 == 3)
                        {
                            _defaultsParameters.Add(Parameters);
                            count1 = 0;
                            Parameters = new object[3];
                        }
                    }

                }
                InitializeComponent();

                MontaParametrosFiltro();

                btnImprimirGuia.Enabled = _PrintEnable;
                PrintEnable = _PrintEnable;

                // VisualizarEnable is applied to grid button 0 each time the grid is rebuilt.
                btnVisualizarGuia.Enabled = _btnVisualizar;
                VisualizarEnable = _btnVisualizar;


                lciBtnCadastrar .Visibility = _BtnNovaGuia ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.MasterAll();


            });
        }

        /// <summary>
        /// The menu's cadastro form of the call (Profissional, Outras Despesas): exibeTipoFiltro is the report mode (its
        /// tipo de relatório choice) and lTypeFilter the value/field/operator triples; handed on to the (isRelatorio,
        /// _PrintEnable, DefaultsParameters) constructor with printing off, as the menu's other cadastro searches
        /// (Procedimento, OPME) open: their DTOs name no BindRelatorioGuia. Called (true for Profissional, false for
        /// Outras Despesas) is not read.
        /// </summary>
        public MasterPesquisaForm(Type _tipoDTO, Type _tipoEntity, Dictionary<string, object[]> _ParametrosFiltro, bool exibeTipoFiltro, bool Called, IEnumerable<object> lTypeFilter = null)
            : this(_tipoDTO, _tipoEntity, _ParametrosFiltro, exibeTipoFiltro, false, lTypeFilter == null ? new object[0] : lTypeFilter.ToArray())
        {
        }

        private void MasterAll()
        {
            SetText();
        }

        private void MasterPesquisaForm_Load(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                cbePropriedadeFiltro.ItemIndex = 0;
                cbeExpressao.ItemIndex = 0;
                tipoRelatorio.SelectedIndex = 1;

                // The import button is kept only for the GuiaSPSADTDTO_TISS_3_01_00 DTO and hidden
                // for every other TipoDTO.
                if (TipoDTO != typeof(APCONTA_.DTO.TISS_3_01_00.GuiaSPSADTDTO_TISS_3_01_00))
                    lcImportar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
             });
        }

        


        /// <summary>
        /// Validation rules are rebuilt from the current control state before Validate runs, so the
        /// same provider enforces different fields depending on the selected filter. When
        /// validation fails the grid is not touched and MSG02 is shown.
        /// </summary>
        private void btnPesquisarGuia_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                SetValidacoesPesquisa();
                if (validationProviderPesquisar.Validate())
                {
                    DynamicCreateGrid();

                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(_RI.Mensagem("MSG02"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            });
        }

        /// <summary>
        /// Switches the filter UI between date mode and value mode. A DateTime property shows both
        /// date pickers, hides the expression and clears and disables the value box. Any other
        /// property hides the dates and shows the expression.
        /// </summary>
        private void cbePropriedadeFiltro_EditValueChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                var filtroGuia = this.cbePropriedadeFiltro.GetSelectedDataRow() as APCONTA_.ObjetosBind.FiltroGuia;

                // Compares against typeof(DateTime).Name, so only a TypeName equal to that exact
                // string turns on date mode.
                if (!string.IsNullOrEmpty(filtroGuia.TypeName) && filtroGuia.TypeName.Equals(typeof(DateTime).Name))
                {
                    //Mostra os componenetes de data
                    this.lciDataInicial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciDataFinal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciExpressao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.txtValorPesquisa.Enabled = false;
                    this.txtValorPesquisa.Text = string.Empty;
                }
                else
                {
                    //Esconde os componente de data e libera o de expressão
                    this.lciDataInicial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciDataFinal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciExpressao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

                if (cbePropriedadeFiltro.ItemIndex == 0)
                {
                    cbeExpressao.Enabled = false;
                    cbeExpressao.ItemIndex = 0;
                    this.txtValorPesquisa.Text = string.Empty;
                    this.txtValorPesquisa.Enabled = false;
                }
                else
                {
                    // The date items were just set in the branch above, so Never here means a
                    // non-date property was chosen. That enables the value box and preselects
                    // expression item 1.
                    if (this.lciDataInicial.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                    {
                        this.txtValorPesquisa.Enabled = true;
                        cbeExpressao.ItemIndex = 1;
                        cbeExpressao.Enabled = true;
                    }
                }


            });
        }

        private void cbeExpressao_EditValueChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                if (cbeExpressao.ItemIndex == 0)
                {
                    cbePropriedadeFiltro.ItemIndex = 0;
                }
            });
        }

        /// <summary>
        /// With an IGridActionsDTO DTO, the DTO is built from the focused row and ActionVisualize
        /// returns the object to open. Otherwise the row is cast to TipoEntity and passed with
        /// IsAlterar to the form type from BindFormGuia.
        /// </summary>
        private void btnVisualizarGuia_Click(object sender, EventArgs e)
        {
             Tratamento.ExecuteWithTryCath(() =>
             {
                object objeto = null;

                if (this.HasDTOGridEvents())
                {
                    // TipoDTO needs a public constructor taking the row object, or
                    // Activator.CreateInstance throws MissingMethodException.
                    object Dto = Activator.CreateInstance(this.TipoDTO, new object[] { this.view.GetFocusedRow() });
                    objeto = (Dto as IGridActionsDTO).ActionVisualize();

                }
                else
                {
                   // Finds the public generic ConvertTOEntity by name and closes it over
                   // TipoEntity. The call is an as-cast, so a row of another type becomes null.
                   objeto = typeof(MasterPesquisaForm).GetMethods()
                    .Where(t => t.Name.Equals("ConvertTOEntity")).FirstOrDefault()
                    .MakeGenericMethod(this.TipoEntity).Invoke(this, new object[] { this.view.GetFocusedRow() });

                   this.Clone(objeto);

                   // BindFormGuia must be a public static property on TipoDTO returning a form
                   // Type with a constructor accepting (entity, bool).
                   objeto = Activator.CreateInstance(TipoDTO.GetProperty("BindFormGuia").GetValue(null, null) as Type  , new object[] { objeto ,  this.IsAlterar });
                }
                 // The as-cast yields null when the object is not a Form.
                 _RI.AddTabPage(objeto as Form , false);
            });
        }

        private void btnImprimirGuia_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                object objeto = null;
                if (this.HasDTOGridEvents())
                {
                    // IGridActionsDTO DTOs print themselves. The return skips the _Preview path
                    // entirely.
                    objeto = Activator.CreateInstance(TipoDTO, new object[] { this.view.GetFocusedRow() });
                    (objeto as IGridActionsDTO).ActionPrint();
                    return;
                }

                _Preview Reporte = new _Preview();

                if (IsRelatorio)
                {

                    // Computed from SelectedIndex alone: index 0 gives true, and index 1, which
                    // Load sets, gives false.
                    bool PrintDetalhado = this.tipoRelatorio.SelectedIndex == 0 ? true : false;


                     var retorno = typeof(MasterPesquisaForm).GetMethods()
                            .Where(t => t.Name.Equals("ConvertTOEntity")).FirstOrDefault()
                            .MakeGenericMethod(this.TipoEntity).Invoke(this, new object[] { this.view.GetFocusedRow() });

                     this.Clone(retorno);

                    // Report mode calls a four-argument constructor (entity, preview, guide name,
                    // PrintDetalhado). The non-report branch below passes only the first three.
                    object relatorio = Activator.CreateInstance(TipoDTO.GetProperty("BindRelatorioGuia").GetValue(null, null) as Type, new object[] { retorno , Reporte , this.BuscarNomeGuia() , PrintDetalhado});
                    // The as-cast leaves Report null when the bound type does not derive from
                    // XtraMasterRelatorioEntity.
                    Reporte.Report = relatorio as XtraMasterRelatorioEntity;
                }
                else
                {
                     var retorno = typeof(MasterPesquisaForm).GetMethods()
                            .Where(t => t.Name.Equals("ConvertTOEntity")).FirstOrDefault()
                            .MakeGenericMethod(this.TipoEntity).Invoke(this, new object[] { this.view.GetFocusedRow() });

                     this.Clone(retorno);

                    object relatorio = Activator.CreateInstance(TipoDTO.GetProperty("BindRelatorioGuia").GetValue(null, null) as Type, new object[] { retorno, Reporte, this.BuscarNomeGuia() });
                    Reporte.Report = relatorio as XtraMasterRelatorioEntity;
                }
              
                // The preview is opened as a tab whether or not a report was assigned.
                _RI.AddTabPage(Reporte, true);
            });
        }

        /// <summary>
        /// Shows the row menu only after a search has created the view and a row is focused. The
        /// view's MouseMove handler focuses the hovered row, so the menu acts on the row under the
        /// pointer.
        /// </summary>
        private void grvMasterPesquisa_MouseDown(object sender, MouseEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (this.view != null && this.view.GetFocusedRow() != null)
                    {
                        this.cmsMasterPesquisa.Show(Control.MousePosition);
                    }
                }
            });
        }

        private void btnNovaGuiaPesquisarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Unlike btnNovaGuia_Click, this ignores FormBind and always builds the
                // BindFormGuia type with a single null argument.
                _RI.AddTabPage(Activator.CreateInstance(this.TipoDTO.GetProperty("BindFormGuia").GetValue(null, null) as Type, new object[] { null }) as Form , false);
            });
        }

        private void MasterPesquisaForm_Enter(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The first Enter after opening only increments the counter. Every later Enter
                // reruns the full search, including validation.
                if (iPagAberta != 0)
                    btnPesquisarGuia_Click(null, null);
                else
                    iPagAberta++;
            });
        }

        private void btnNovaGuia_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
           {
               try
               {
                   // A [FormBind] attribute on the DTO takes precedence. FormConstrutor.Constructor
                   // means a parameterless constructor, and anything else means (null, IsAlterar).
                   // Without the attribute, BindFormGuia names the form. GetCustomAttributes
                   // returns an array, so FirstOrDefault decides the branch.
                   FormBindAttribute formBind = TipoDTO.GetCustomAttributes(typeof(FormBindAttribute), true) != null ? (FormBindAttribute)(TipoDTO.GetCustomAttributes(typeof(FormBindAttribute), true)).FirstOrDefault() : null;

                   Type T = formBind != null ? formBind.FormType : TipoDTO.GetProperty("BindFormGuia").GetValue(null, null) as Type;

                   // FormBind with FormConstrutor.Constructor uses the parameterless constructor.
                   // Every other case passes (null, IsAlterar), where the null stands for no
                   // existing record.
                   Form form = (formBind != null ? formBind.FormConstrutor == FormConstrutor.Constructor ? Activator.CreateInstance(T) : Activator.CreateInstance(T, new object[] { null, this.IsAlterar }) : Activator.CreateInstance(T, new object[] { null, this.IsAlterar })) as Form;

                   _RI.AddTabPage(form, false);
               }
               catch (Exception ex){
                   // Any failure in the block, including a missing BindFormGuia property, is
                   // rethrown with the fixed text followed directly by the original message.
                   throw new Exception("O Form vinculado ao DTO não foi encontrado, verifique se a anotação [FormBind(typeof(Form))] foi informado." + ex.Message);
               }
           });
        }

        /// <summary>
        /// Not wrapped here, because btnVisualizarGuia_Click wraps its own body.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }
        

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() => Excuir());
        }

        /// <summary>
        /// GetInterfaces includes inherited interfaces, so a DTO whose base class implements
        /// IGridActionsDTO also takes the delegate path.
        /// </summary>
        private bool HasDTOGridEvents()
        {
            return TipoDTO.GetInterfaces().Contains(typeof(IGridActionsDTO));
        }

        /// <summary>
        /// Enter goes through the same validation as the Pesquisar button.
        /// </summary>
        private void txtValorPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnPesquisarGuia_Click(null, null);
            }
        }


        private void btnImportarSiclim_Click(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>{
                // The dialog is modal and disposed by the using block. The search after it
                // refreshes the grid with the current filters.
                using (ImportarGuiasParametros Parametros = new ImportarGuiasParametros())
            Parametros.ShowDialog();
            btnPesquisarGuia_Click(null, null);

            });
        }

        private void ExibirModalGuia()
        {

        }

        #region Rotinas físicas

        private void MontaParametrosFiltro()
        {
            Tratamento.ExecuteWithTryCath(() =>
           {
               this.cbeExpressao.Properties.DataSource = APCONTA_.ObjetosBind.ExpressaoConsultaLinq.PopulateItens();

               var ListaFiltrosGuia = new List<APCONTA_.ObjetosBind.FiltroGuia>();
               var _ListaFiltrosGuia = new List<APCONTA_.ObjetosBind.FiltroGuia>();
               string typeName = string.Empty;
               foreach (var item in this.ParametrosFiltro)
               {
                   // Only the first entry with a non-empty [2] sets the guide name, because
                   // afterwards the text is no longer empty.
                   if (string.IsNullOrEmpty(this.txtNomeGuia.Text))
                       this.txtNomeGuia.Text = (item.Value[2]).ToString();

                   typeName = item.Value[3].ToString();
                   // If Value[1] is not a Type, the as-cast gives null and .Name throws
                   // NullReferenceException.
                   ListaFiltrosGuia.Add(new APCONTA_.ObjetosBind.FiltroGuia(item.Key.ToString(), item.Value[0].ToString(), (item.Value[1] as Type).Name,typeName));
               }
               _ListaFiltrosGuia.Add(new APCONTA_.ObjetosBind.FiltroGuia(string.Empty, "Todos", string.Empty,typeName));
               _ListaFiltrosGuia.AddRange(ListaFiltrosGuia);
               this.cbePropriedadeFiltro.Properties.DataSource = _ListaFiltrosGuia;

           });
        }

        /// <summary>
        /// Returns whatever GetItensWindowsForms&lt;TipoEntity&gt; returns; that becomes the grid's
        /// DataSource. If the wrapped block does not complete, the method returns null.
        /// </summary>
        private object GetItensBPMaster(PagingParameters _parametros)
        {
            object retorno = null;

            Tratamento.ExecuteWithTryCath(() =>
           {
               MethodInfo metodoPublico = typeof(BPMasterManter).GetMethods()
          .Where(tmp => tmp.Name.Equals("GetItensWindowsForms")).FirstOrDefault();

               if (metodoPublico != null)
               {
                   MethodInfo metodoPublicoGenerico = metodoPublico.MakeGenericMethod(TipoEntity);
                   // A null target is passed to Invoke, so GetItensWindowsForms is called as a
                   // static method with the PagingParameters as its only argument.
                   retorno = metodoPublicoGenerico.Invoke(null, new object[] { _parametros });
               }
               else
               {
                   throw new Exception("Não foi possivel realizar a busca, se o erro persistir entre em contato com a operadora.");
               }

           });



            return retorno;
        }

        /// <summary>
        /// Monta a estrutura 
        /// </summary>
        private PagingParameters MontaParametrosEnvio()
        {
            // Created outside the wrapper, so the method always returns an object, filled only as
            // far as the block got.
            PagingParameters parametrosPesquisa = new PagingParameters();
            Tratamento.ExecuteWithTryCath(() =>
            {
                var filtroGuia = this.cbePropriedadeFiltro.GetSelectedDataRow() as APCONTA_.ObjetosBind.FiltroGuia;

                // With no selected filter row, the PagingParameters keeps its defaults, including
                // no defaults list.
                if (filtroGuia != null)
                {
                    parametrosPesquisa.ColumnSearch = filtroGuia.Property;
                    parametrosPesquisa.OrderBy = string.Empty;
                    parametrosPesquisa.SearchBy = this.txtValorPesquisa.Text;
                    // Uses the selected expression row's ExpressaoLinq, or an empty string when no
                    // expression row is selected.
                    parametrosPesquisa.Expression = this.cbeExpressao.GetSelectedDataRow() is APCONTA_.ObjetosBind.ExpressaoConsultaLinq ? (this.cbeExpressao.GetSelectedDataRow() as APCONTA_.ObjetosBind.ExpressaoConsultaLinq).ExpressaoLinq : string.Empty;

                    // Dates are sent as current-culture short date strings and only in date mode.
                    // Data Final gets " 23:59:59" appended so the range covers the whole last day;
                    // picking the same day for both gives that day from its start to 23:59:59.
                    parametrosPesquisa.DataInicial = this.lciDataInicial.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ? this.dteInicial.DateTime.ToShortDateString() : string.Empty;
                    parametrosPesquisa.DataFinal = this.lciDataFinal.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ? this.dteDataFinal.DateTime.ToShortDateString() + " 23:59:59" : string.Empty;

                    // Overwrites the empty OrderBy set above with the filter's DefaultOrderBy,
                    // always in descending order.
                    parametrosPesquisa.OrderBy = filtroGuia.DefaultOrderBy;
                    parametrosPesquisa.OrderBySortDirection = APCONTA_.Utils.RI.OrderBySortDirection.Descending;

                    parametrosPesquisa.ExpressionDefault = this.ExpressionDefault;
                    parametrosPesquisa.SearchByDefault = this.SearchByDefault;
                    parametrosPesquisa.ColumnSearchDefault = this.ColumnSearchDefault;

                    if (this._defaultsParameters != null && this._defaultsParameters.Count > 0)
                    {
                        parametrosPesquisa.lstDefaultsParameters = this._defaultsParameters;
                    }
                }
               
            });

            // For the TSW_DES_Despesas entity outside TISS 3.01.00, drops the first triple whose
            // middle element equals "sVersaoTISS". When none matches, FirstOrDefault gives null
            // and List.Remove(null) simply returns false.
            if (this.TipoEntity == typeof(Dominio.Models.TSW_DES_Despesas))
            {
                if (_Globais.VersaoTiss != VersaoTISS.TISS_3_01_00)
                {
                    parametrosPesquisa.lstDefaultsParameters.Remove(parametrosPesquisa.lstDefaultsParameters.FirstOrDefault(t => t[1].Equals("sVersaoTISS")));
                }
            }

            return parametrosPesquisa;
        }

        /// <summary>
        /// Must stay public, because the reflective callers use GetMethods() with no binding flags,
        /// which lists only public methods. The as-cast returns null when the object is not a T.
        /// </summary>
        public T ConvertTOEntity<T>(object objeto) where T : class
        {
            return objeto as T;
        }

        /// <summary>
        /// Rebuilds the grid view from scratch on every search. It clears the data, creates a new
        /// GridView, wires hover focus and row styling, builds the action column and the DTO's
        /// columns, then loads the data.
        /// </summary>
        private void DynamicCreateGrid()
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                this.grvMasterPesquisa.DataSource = null;

                this.view = new DevExpress.XtraGrid.Views.Grid.GridView();
                // Moving the mouse focuses the row under it, so the action buttons and the context
                // menu act on the hovered row.
                view.MouseMove += (sender, e) =>
                {
                    System.Drawing.Point mousePos = grvMasterPesquisa.PointToClient(Control.MousePosition);
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(mousePos);
                    view.FocusedRowHandle = hitInfo.RowHandle;
                };
                // Cells of the focused row get a fixed back color and black text, which marks the
                // hovered row.
                view.RowCellStyle += (sender, e) =>
                {
                    var converter = new System.Drawing.ColorConverter();

                    if (e.RowHandle == view.FocusedRowHandle)
                    {
                        e.Appearance.BackColor = (Color)converter.ConvertFromString("#E4E5E9");
                        e.Appearance.ForeColor = Color.Black;
                    }
                };
                // Old views are dropped and the new one becomes MainView, so no handlers from an
                // earlier search stay attached to the grid.
                this.grvMasterPesquisa.ViewCollection.Clear();
                this.grvMasterPesquisa.MainView = this.view;

                this.view.OptionsBehavior.Editable = true;
                this.view.OptionsBehavior.KeepFocusedRowOnUpdate = true;
                this.view.OptionsBehavior.KeepGroupExpandedOnSorting = false;
                this.view.OptionsBehavior.ReadOnly = true;

                this.view.OptionsView.ShowAutoFilterRow = true;

                // The action column is added first, but after the data columns exist its
                // VisibleIndex is set to Columns.Count, which puts it last. For example, five data
                // columns make the count 6.
                var gridColumn = this.view.Columns.Add();
                gridColumn.Caption = "Ações";


                EditorsRepositoryBase Repo = new EditorsRepositoryBase();


                this.botaoVisualizar = new RepositoryItemButtonEdit();
                botaoVisualizar.ButtonClick += (sender, e) =>
                                               {
                                                   // Every tag is an int from 0 to 3, set below. Tag 1
                                                   // runs Alterar and tag 3 runs Excuir directly,
                                                   // without a try/catch wrapper.
                                                   switch ((int)e.Button.Tag)
                                                   {
                                                       case 0:
                                                           this.btnVisualizarGuia_Click(sender, e);
                                                           break;
                                                       case 1:
                                                           this.Alterar();
                                                           break;
                                                       case 2:
                                                           this.btnImprimirGuia_Click(sender, e);
                                                           break;
                                                       case 3:
                                                           this.Excuir();
                                                           break;
                                                   }
                                               };

                botaoVisualizar.ReadOnly = false;
                botaoVisualizar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                // Buttons[0] is the default button that RepositoryItemButtonEdit creates. It is
                // reconfigured as the view button rather than added, which keeps indexes 0 to 3
                // equal to the tags.
                botaoVisualizar.Buttons[0].Enabled = VisualizarEnable;


                var EditBtnAlterar = new EditorButton();
                var ImageVisaulizar= new System.Drawing.Bitmap((System.Drawing.Image)Properties.Resources.editNew);
                EditBtnAlterar.Image = ImageVisaulizar;
                EditBtnAlterar.ToolTip = "Alterar";
                EditBtnAlterar.Width = 35;
                EditBtnAlterar.Kind = ButtonPredefines.Glyph;
                EditBtnAlterar.Tag = 1;

                var EditBtnImprimir = new EditorButton();
                var Image2 = new System.Drawing.Bitmap((System.Drawing.Image)Properties.Resources.imprimir);
                EditBtnImprimir.Image = Image2;
                EditBtnImprimir.ToolTip = "Imprimir";
                EditBtnImprimir.Width = 35;
                EditBtnImprimir.Kind = ButtonPredefines.Glyph;
                EditBtnImprimir.Tag = 2;

                var EditBtnExcluir= new EditorButton();
                var Image3= new System.Drawing.Bitmap((System.Drawing.Image)Properties.Resources.excluir);
                EditBtnExcluir.Image = Image3;
                EditBtnExcluir.ToolTip = "Excluir";
                EditBtnExcluir.Width = 35;
                EditBtnExcluir.Kind = ButtonPredefines.Glyph;
                EditBtnExcluir.Tag = 3;


                System.Drawing.Bitmap Image1 = new System.Drawing.Bitmap((System.Drawing.Image)Properties.Resources.RibbonPrintPreview_ZoomIn);

                botaoVisualizar.Buttons[0].Kind = ButtonPredefines.Glyph;
                botaoVisualizar.Buttons[0].Image = Image1;
                botaoVisualizar.Buttons[0].ToolTip = "Visualizar";
                botaoVisualizar.Buttons[0].Width = 35;
                botaoVisualizar.Buttons[0].Tag = 0;

                botaoVisualizar.Buttons.Add(EditBtnAlterar);
                botaoVisualizar.Buttons.Add(EditBtnImprimir);
                botaoVisualizar.Buttons.Add(EditBtnExcluir);

                // The enable rules run in sequence, and none of them re-enables a button, so a
                // button disabled by any rule stays disabled. In report mode with PrintEnable
                // true, only the print button stays enabled.
                if (this.IsRelatorio == true)
                {
                    botaoVisualizar.Buttons[0].Enabled = false;
                    botaoVisualizar.Buttons[1].Enabled = false;
                    botaoVisualizar.Buttons[3].Enabled = false;
                }

                if (this.PrintEnable == false)
                {
                    botaoVisualizar.Buttons[2].Enabled = false;
                }

                if (IsReadOnly)
                {
                    this.botaoVisualizar.Buttons[1].Enabled = false;
                    this.botaoVisualizar.Buttons[2].Enabled = false;
                    this.botaoVisualizar.Buttons[3].Enabled = false;
                }

                // Each display entry's key becomes the FieldName, which must match a property of
                // the returned rows. Value[0] becomes the caption.
                foreach (var item in TipoDTO.GetAllGridDisplay())
                {
                    var coluna = this.view.Columns.Add();
                    coluna.Caption = item.Value[0].ToString();
                    coluna.FieldName = item.Key;
                    coluna.Visible = true;
                }
                gridColumn.ColumnEdit = this.botaoVisualizar;
                gridColumn.Visible = true;
                gridColumn.VisibleIndex = this.view.Columns.Count;
                gridColumn.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                gridColumn.Width = 143;
                this.view.RowHeight = 24;

                // Data is bound last, after every column exists, and MontaParametrosEnvio reads
                // the filter controls at this moment.
                this.grvMasterPesquisa.DataSource = GetItensBPMaster(MontaParametrosEnvio());

            });
        }
        #endregion

        private T Clone<T>(T objeto) where T : class
        {
            // Json.NET round trip. The copy holds only what serializes, and it is deserialized as
            // the compile-time T of the call.
            string json = JsonConvert.SerializeObject(objeto);
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Opens the row's form in edit mode by raising IsAlterar only for the duration of the view
        /// handler.
        /// </summary>
        private void Alterar() 
        {
            this.IsAlterar = true;
            btnVisualizarGuia_Click(null,null);
            this.IsAlterar = false;
        }

        /// <summary>
        /// Delete runs through either IGridActionsDTO.ActionExclude or the bound form's own
        /// btnExcluirMaster_ItemClick, invoked on a form built around the focused row. Either path
        /// ends with a new search that refreshes the grid.
        /// </summary>
        private void Excuir()
        {
            object objeto = null;
            if (this.HasDTOGridEvents())
            {
                object Dto = Activator.CreateInstance(this.TipoDTO, new object[] { this.view.GetFocusedRow() });
                (Dto as IGridActionsDTO).ActionExclude();
            }
            else
            {
                 var retorno = typeof(MasterPesquisaForm).GetMethods()
                    .Where(t => t.Name.Equals("ConvertTOEntity")).FirstOrDefault()
                    .MakeGenericMethod(this.TipoEntity).Invoke(this, new object[] { this.view.GetFocusedRow() });

                 this.Clone(retorno);

                 objeto = Activator.CreateInstance(TipoDTO.GetProperty("BindFormGuia").GetValue(null, null) as Type, new object[] { retorno , this.IsAlterar });

                // The handler must be a public method on the form, since GetMethods() lists only
                // public ones. It receives null sender and args, and the form is disposed right
                // after.
                objeto.GetType().GetMethods()
                    .Where(tmp => tmp.Name.Equals("btnExcluirMaster_ItemClick")).FirstOrDefault().Invoke(objeto, new object[] { null, null });
                if (objeto is IDisposable) ((IDisposable)objeto).Dispose();

                

            }

            // The refresh reruns validation. If the filters have become invalid, MSG02 is shown
            // instead of refreshing.
            this.btnPesquisarGuia_Click(null,null);
        }

        private void SetText()
        {
            // Each call appends again. Each constructor calls it once, through MasterAll.
            this.Text = this.Text + " " + this.BuscarNomeGuia();
        }

        private void SetValidacoesPesquisa()
        {
            if (this.lciDataInicial.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {               
                        if (!string.IsNullOrEmpty(this.dteInicial.Text) && !string.IsNullOrEmpty(this.dteDataFinal.Text))
                        {
                            // Convert.ToDateTime parses the editor text with the current culture.
                            if (Convert.ToDateTime(this.dteInicial.Text) > Convert.ToDateTime(this.dteDataFinal.Text))
                            {
                                XtraMessageBox.Show(_RI.Mensagem("MSG04", "Data Inicial", "Data Final"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Validacao.SetDataInvalida(this.validationProviderPesquisar, this.dteInicial, this.dteDataFinal);
                            }
                            else Validacao.SetDataInvalida(this.validationProviderPesquisar, this.dteInicial, this.dteDataFinal, false);
                        }
                        else
                        {
                            Validacao.SetCampoObrigatorio(this.validationProviderPesquisar, this.dteInicial);
                            Validacao.SetCampoObrigatorio(this.validationProviderPesquisar, this.dteDataFinal);
                        }
            }
            else {
                Validacao.SetCampoObrigatorio(this.validationProviderPesquisar, this.dteInicial , false );
                Validacao.SetCampoObrigatorio(this.validationProviderPesquisar, this.dteDataFinal , false );
            }

            if (this.txtValorPesquisa.Enabled == true && string.IsNullOrEmpty(this.txtValorPesquisa.Text) && this.lciDataInicial.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, this.txtValorPesquisa);
            }
            else Validacao.SetCampoObrigatorio(validationProviderPesquisar, this.txtValorPesquisa , false);
        }

    }
}
