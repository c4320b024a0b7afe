/*
 * Lets the user pick a TISS guide type, search guides of that type and open a chosen guide as a
 * form or a printable report. The guide-type lookup text is the key to everything: dicionarioTipos
 * turns it into the entity type, dicionarioDTO turns that type's name into the DTO type, and the
 * DTO's display names become the filter parameters. The search validates the filter inputs and
 * then builds the grid, whose focused row the context menu turns into an entity by reflection.
 * TipoEntity, TipoDTO, ParametrosFiltro and view are the state these steps share, so the type must
 * be chosen before anything is searched, viewed or printed.
 */
using APCONTA_.DTO;
using APCONTA_.DTO.TISS_3_01_00;
using APCONTA_.Forms;
using APCONTA_.ObjetosBind;
using APCONTA_.Utils.RI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dominio;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace APCONTA_.Forms
{
    public partial class LotesGerarForm : MasterBaseForm
    {
        /// <summary>
        /// These controls are created by InitializeComponent, so both constructors call it before
        /// INIT writes to txtProximoNumLote.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup lcgPesquisaPrincipal;
        private BarManager barManager1;
        private BarButtonItem btnNovaGuiaPesquisarMaster;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LayoutControlItem lciPropriedadesGuia;
        private LayoutControlItem lciExpressao;
        private DateEdit dteDataFinal;
        private DateEdit dteInicial;
        private LayoutControlItem lciDataInicial;
        private LayoutControlItem lciDataFinal;
        private TextEdit txtValorPesquisa;
        private LayoutControlGroup lcgPesquisarGuia;
        private LayoutControlItem lciPesquisarValor;
        private GridControl grvMasterPesquisa;
        private GridView gridViewGuiasTISS;
        private LayoutControlGroup lciMasterPesquisa;
        private LayoutControlItem layoutControlItem1;
        private LookUpEdit cbePropriedadeFiltro;
        private BindingSource filtroGuiaBindingSource;
        private LookUpEdit cbeExpressao;
        private BindingSource expressaoConsultaLinqBindingSource;
        private SimpleButton btnPesquisarGuia;
        private LayoutControlItem layoutControlItem2;
        private DXValidationProvider validationProviderPesquisar;
        private ContextMenuStrip cmsMasterPesquisa;
        private ToolStripMenuItem btnVisualizarGuia;
        private ToolStripMenuItem btnImprimirGuia;
        private LookUpEdit lueTipoGuiaTiss;
        private BindingSource bsTipoGuiaTISS;
        private LayoutControlItem layoutControlItem3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private ImageList lstImage;
        private GridColumn cbSelecionado;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridView gridViewSelectedItens;
        private GridColumn gridColumn4;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private SimpleButton btnGerarLote;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnGerarLoteNew;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlGroup layoutControlGroup4;
        private EmptySpaceItem emptySpaceItem2;
        private SplitterItem splitterItem1;
        private SimpleButton btnAplicarNumeroLote;
        private TextEdit txtProximoNumLote;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;

        /// <summary>
        /// These lists are static, so every instance of the form shares them. The parameterized
        /// constructor replaces lstNovosLotes with an empty list; the parameterless one leaves it
        /// as it was.
        /// </summary>
        public static List<string> lstNumeroLote { get; set; }
        public static List<string> lstNovosLotes { get; set; }

        #region Construtor(es)
        /// <summary>
        /// Keys are the guide-type lookup's display texts: uppercase for TISS 2.02.03 and
        /// mixed-case descriptions for 3.x. A text with no key makes the indexer at Load throw
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<string, System.Type> dicionarioTipos =
                new Dictionary<string, Type>
                {
                    {"GUIA CONSULTA", typeof(GUIA_GCS_GuiaConsulta)},
                    {"GUIA HONORARIO INDIVIDUAL", typeof(GUIA_GHI_GuiaHonorarioIndividual)},
                    {"GUIA ODONTOLOGIA", typeof(GUIA_GO_GuiaOdontologia)},
                    {"GUIA RESUMO INTERNACAO", typeof(GUIA_GRI_GuiaResumoInternacao)},
                    {"GUIA SADT", typeof(GUIA_GSD_GuiaSADT)},
                    {"Guia de Consulta", typeof(GUIA_GCS_GuiaConsulta_TISS_3_02_00)},
                    {"Guia de Honorário Individual", typeof(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00)},
                    {"Guia de Odontologia", typeof(GUIA_GO_GuiaOdontologia_TISS_3_02_00)},
                    {"Guia de Resumo de Internação", typeof(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00)},
                    {"Guia SP/SADT", typeof(GUIA_GSD_GuiaSADT_TISS_3_02_00)}

                };



        /// <summary>
        /// Keyed by the entity type's Name, not the display text. For example,
        /// GUIA_GSD_GuiaSADT_TISS_3_02_00 maps to GuiaSPSADTDTO_TISS_3_01_00, so 3.02.00 entities
        /// pair with 3.01.00 DTOs.
        /// </summary>
        private Dictionary<string, System.Type> dicionarioDTO =
                new Dictionary<string, Type>
                {
                    {"GUIA_GCS_GuiaConsulta_TISS_3_02_00", typeof(GuiaConsultaDTO_TISS_3_01_00)},
                    {"GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00", typeof(GuiaHonorarioIndividualDTO_TISS_3_01_00)},
                    {"GUIA_GO_GuiaOdontologia_TISS_3_02_00", typeof(GuiaOdontologia_DTO_TISS_3_01_00)},
                    {"GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00", typeof(GuiaResumoInternacaoDTO_TISS_3_01_00)},
                    {"GUIA_GSD_GuiaSADT_TISS_3_02_00", typeof(GuiaSPSADTDTO_TISS_3_01_00)},
                    {"GUIA_GCS_GuiaConsulta", typeof(GuiaConsultaDTO_TISS_2_02_03)},
                    {"GUIA_GHI_GuiaHonorarioIndividual", typeof(GuiaHonorarioIndividualDTO_TISS_2_02_03)},
                    {"GUIA_GO_GuiaOdontologia", typeof(GuiaOdontologia_DTO_TISS_2_02_03)},
                    {"GUIA_GRI_GuiaResumoInternacao", typeof(GuiaResumoInternacaoDTO_TISS_2_02_03)},
                    {"GUIA_GSD_GuiaSADT", typeof(GuiaSPSADT_DTO_TISS_2_02_03)}

                };

        /// <summary>
        /// Holds the same pairs as dicionarioTipos turned around: from entity type name back to the
        /// lookup's display text.
        /// </summary>
        private Dictionary<string, string> dicionarioTipoLote =
                new Dictionary<string, string>
                {
                    {"GUIA_GCS_GuiaConsulta_TISS_3_02_00", "Guia de Consulta"},
                    {"GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00", "Guia de Honorário Individual"},
                    {"GUIA_GO_GuiaOdontologia_TISS_3_02_00", "Guia de Odontologia"},
                    {"GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00", "Guia de Resumo de Internação"},
                    {"GUIA_GSD_GuiaSADT_TISS_3_02_00", "Guia SP/SADT"},
                    {"GUIA_GCS_GuiaConsulta", "GUIA CONSULTA"},
                    {"GUIA_GHI_GuiaHonorarioIndividual", "GUIA HONORARIO INDIVIDUAL"},
                    {"GUIA_GO_GuiaOdontologia", "GUIA ODONTOLOGIA"},
                    {"GUIA_GRI_GuiaResumoInternacao", "GUIA RESUMO INTERNACAO"},
                    {"GUIA_GSD_GuiaSADT", "GUIA SADT"}

                };

        string separator = "#";

        /// <summary>
        /// Only the five uppercase TISS 2.02.03 texts have a letter here; the mixed-case 3.x texts
        /// have no entry.
        /// </summary>
        private Dictionary<string, string> dic = new Dictionary<string, string>() {
            {"GUIA CONSULTA","C"},
            {"GUIA SADT", "S"},
            {"GUIA RESUMO INTERNACAO", "R"},
            {"GUIA HONORARIO INDIVIDUAL", "H"},
            {"GUIA ODONTOLOGIA", "O"}
        };



        /// <summary>
        /// The types and filter parameters are assigned before InitializeComponent, and
        /// MontaParametrosFiltro runs after it. The title reads a static nomeGuia property through
        /// GetValue(null, null). A DTO type without that property makes GetProperty return null,
        /// and the chained call then throws.
        /// </summary>
        public LotesGerarForm(Type _tipoDTO, Type _tipoEntity, Dictionary<string, object[]> _ParametrosFiltro)
        {
            Tratamento.ExecuteWithTryCath(delegate
            {
                this.TipoDTO = _tipoDTO;
                this.TipoEntity = _tipoEntity;
                this.ParametrosFiltro = _ParametrosFiltro;
                InitializeComponent();
                MontaParametrosFiltro();
                this.Text = this.Text + " " + TipoDTO.GetProperty("nomeGuia").GetValue(null, null).ToString();
                lstNovosLotes = new List<string>();
                INIT();
            });
        }

        /// <summary>
        /// TipoDTO, TipoEntity and ParametrosFiltro stay unset here until Load derives them from
        /// the default guide type.
        /// </summary>
        public LotesGerarForm()
        {
            InitializeComponent();
            INIT();
        }

        #endregion

        #region Propriedades
        Dictionary<string, object[]> ParametrosFiltro { get; set; }
        GridView view { get; set; }
        #endregion

        #region Métodos


        private void LotesGerarForm_Load(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(delegate
            {
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:
                        bsTipoGuiaTISS.DataSource = EnumExtensions.GetEnumDescriptions(TipoGuiaTISS.Todos).ToList().Where(t => !t.Description.Equals("Todos", StringComparison.CurrentCultureIgnoreCase)).ToList();
                        lueTipoGuiaTiss.EditValue = TipoGuiaTISS.SPSADT.ToString();
                        break;
                    default:
                        var Lista = EnumExtensions.GetEnumDescriptions(TipoGuiaTISS_3_01_00.Todos).ToList()
                                                    .Where(t => !t.Description.Equals("Todos", StringComparison.CurrentCultureIgnoreCase));
                        // Contains is case-sensitive, so only descriptions containing
                        // "Odontologia" exactly remain, for example "Guia de Odontologia".
                        if (OPR.IsOdonto)
                        {
                            Lista = Lista.Where(t => t.Description.Contains("Odontologia")).ToList();
                        }
                        bsTipoGuiaTISS.DataSource = Lista.ToList();
                        // EditValue takes the enum name, while the lookup's Text shows the
                        // description. That description is what gets looked up in dicionarioTipos
                        // below.
                        lueTipoGuiaTiss.EditValue = OPR.IsOdonto ? TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00.ToString() : TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00.ToString();
                        break;
                }
                // Setting index 0 raises the filter's EditValueChanged handler, which disables the
                // expression and the value box.
                cbePropriedadeFiltro.ItemIndex = 0;
                cbeExpressao.ItemIndex = 0;
                if (!string.IsNullOrEmpty(lueTipoGuiaTiss.Text))
                {
                    // Trace: Text "Guia SP/SADT" gives GUIA_GSD_GuiaSADT_TISS_3_02_00, and its
                    // Name gives GuiaSPSADTDTO_TISS_3_01_00 as TipoDTO.
                    TipoEntity = dicionarioTipos[lueTipoGuiaTiss.Text.Trim()];
                    TipoDTO = dicionarioDTO[TipoEntity.Name.Trim()];
                    ParametrosFiltro = DisplayNameExtensions.GetAllDisplayNameForWindowsForms(TipoDTO);
                    cbePropriedadeFiltro.Enabled = true;
                    MontaParametrosFiltro();
                    cbePropriedadeFiltro.SelectedText = "Todos";
                    cbePropriedadeFiltro.ClosePopup();
                }
            });
        }

        /// <summary>
        /// Shows the next lot number as soon as the controls exist, in both constructors.
        /// </summary>
        private void INIT()
        {
            txtProximoNumLote.Text = ObterProximoNumeroLote();
        }

        private void btnPesquisarGuia_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(delegate
            {
                if (sender is string && sender.ToString().Equals("Lote"))
                {
                    cbePropriedadeFiltro.Text = "Todos";
                    cbePropriedadeFiltro.Refresh();
                    cbePropriedadeFiltro.ClosePopup();
                }
                SetValidacoesPesquisa();
                if (validationProviderPesquisar.Validate())
                {
                    DynamicCreateGrid();
                }
                else
                    XtraMessageBox.Show(_RI.Mensagem("MSG02"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            });
        }

        /// <summary>
        /// A DateTime property swaps the expression for a date range and clears and disables the
        /// value box. Index 0 means no filter: the expression is reset to index 0 and the value is
        /// cleared. For any other non-date property the value is enabled and the expression
        /// defaults to index 1. A date property at a non-zero index changes nothing more.
        /// </summary>
        private void cbePropriedadeFiltro_EditValueChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(delegate
            {
                FiltroGuia item = (cbePropriedadeFiltro.GetSelectedDataRow() as FiltroGuia);
                if ((!string.IsNullOrEmpty(item.TypeName)) && item.TypeName.Equals(typeof(DateTime).Name))
                {
                    lciDataInicial.Visibility = LayoutVisibility.Always;
                    lciDataFinal.Visibility = LayoutVisibility.Always;
                    lciExpressao.Visibility = LayoutVisibility.Never;
                    txtValorPesquisa.Enabled = false;
                    txtValorPesquisa.Text = string.Empty;
                }
                else
                {
                    lciDataInicial.Visibility = LayoutVisibility.Never;
                    lciDataFinal.Visibility = LayoutVisibility.Never;
                    lciExpressao.Visibility = LayoutVisibility.Always;
                }
                if (cbePropriedadeFiltro.ItemIndex == 0)
                {
                    cbeExpressao.Enabled = false;
                    cbeExpressao.ItemIndex = 0;
                    txtValorPesquisa.Text = string.Empty;
                    txtValorPesquisa.Enabled = false;
                }
                else
                {
                    if (lciDataInicial.Visibility == LayoutVisibility.Never)
                    {
                        txtValorPesquisa.Enabled = true;
                        cbeExpressao.ItemIndex = 1;
                        cbeExpressao.Enabled = true;
                    }
                }
            });
        }

        /// <summary>
        /// Choosing expression 0 resets the property to index 0, which in turn disables the
        /// expression through the property handler. This keeps "no expression" and "no property" in
        /// step.
        /// </summary>
        private void cbeExpressao_EditValueChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(delegate
            {
                if (cbeExpressao.ItemIndex == 0)
                {
                    cbePropriedadeFiltro.ItemIndex = 0;
                }
            });
        }

        /// <summary>
        /// The local view shadows the view property. Every column except SelecionadoLote refuses an
        /// editor, so only the selection checkbox is editable.
        /// </summary>
        private void gridViewGuiasTISS_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null)
            {
                if (view.FocusedColumn.FieldName != "SelecionadoLote")
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Finds the first public method named ConvertTOEntity, closes it over TipoEntity and
        /// passes it the focused row of view. Clone is called through dynamic so the overload is
        /// chosen by the entity's runtime type. The DTO's static BindFormGuia property supplies the
        /// form type, which is constructed with the entity.
        /// </summary>
        private void btnVisualizarGuia_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(delegate
            {
                object Entity = typeof(LotesGerarForm).GetMethods().Where(t => t.Name.Equals("ConvertTOEntity")).FirstOrDefault().MakeGenericMethod(TipoEntity).Invoke(this, new[] { view.GetFocusedRow() });
                Clone((dynamic)Entity);
                _RI.AddTabPage((Activator.CreateInstance(((TipoDTO.GetProperty("BindFormGuia")).GetValue(null, null)) as Type, Entity) as Form), false);
            });
        }

        /// <summary>
        /// Uses the same conversion as viewing, but BindRelatorioGuia supplies a report type
        /// instead. It is cast to XtraMasterRelatorioEntity, so a type that is not one leaves
        /// Report null. The tab title is MSG12 followed by BuscarNomeGuia.
        /// </summary>
        private void btnImprimirGuia_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(delegate
            {
                object Entity = typeof(LotesGerarForm).GetMethods().Where(t => t.Name.Equals("ConvertTOEntity")).FirstOrDefault().MakeGenericMethod(TipoEntity).Invoke(this, new[] { view.GetFocusedRow() });
                Clone((dynamic)Entity);
                object ret = Activator.CreateInstance(((TipoDTO.GetProperty("BindRelatorioGuia")).GetValue(null, null)) as Type, Entity);
                _Preview preview = new _Preview();
                preview.Report = (ret as XtraMasterRelatorioEntity);
                preview.Text = _RI.Mensagem("MSG12") + BuscarNomeGuia();
                _RI.AddTabPage(preview, true);
            });
        }

        /// <summary>
        /// The menu opens only on a right click with view set and a row focused. The view and print
        /// handlers rely on both, since they read view.GetFocusedRow() without checking.
        /// </summary>
        private void grvMasterPesquisa_MouseDown(object sender, MouseEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(delegate
            {
                if (e.Button == MouseButtons.Right)
                    if (view != null)
                        if (view.GetFocusedRow() != null)
                            cmsMasterPesquisa.Show(Cursor.Position);
            });
        }

        /// <summary>
        /// new object[] { null } passes one null constructor argument, so the form opens empty. A
        /// bare null would instead select a parameterless constructor.
        /// </summary>
        private void btnNovaGuiaPesquisarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(delegate
            {
                _RI.AddTabPage((Activator.CreateInstance((TipoDTO.GetProperty("BindFormGuia")).GetValue(null, null) as Type, new object[] { null }) as Form), false);
            });
        }

        #endregion

    }
}
