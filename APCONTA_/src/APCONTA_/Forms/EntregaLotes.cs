/*
 * Runs a Windows Forms screen that filters records into a grid and works on them through a base
 * form that supplies the DTO and entity types, which are used by reflection. The parameterized
 * constructor stores those types and the filter parameters, builds the controls and then runs the
 * filter setup. The Load handler fills the guide-type lookup, selects the first filter entries and
 * wires the two delegate fields. Searching clears the selected-lot binding, validates the filter
 * inputs and rebuilds the grid only when validation passes. Right-clicking a focused row opens a
 * context menu whose view and print items convert that row to an entity, clone it and open a form
 * or report preview in a new tab.
 */
using APCONTA_.ControllerGenerica;
using APCONTA_.ENUM;
using APCONTA_.ItensFoco;
using APCONTA_.LoteEnvio;
using APCONTA_.ObjetosBind;
using APCONTA_.RIs;
using APCONTA_.Services.Controller.Caixa;
using APCONTA_.Services.Controller.RegrasEnvioLote;
using APCONTA_.Services.Controller.RelatorioServices;
using APCONTA_.Services.Controller.RelatorioServices.DTOS;
using APCONTA_.Utils;
using APCONTA_.Utils.Extensions;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Consultas;
using Dominio.Utils.DTO.Quadros;
using Dominio.Utils.DTO.RegrasEnvio.Componentes;
using Dominio.Utils.Extensoes;
using Dominio.Utils.LtG;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dominio.Utils.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.Componentes;
using System.Reflection;
using GerapWeb_RI;
using System.Data;
using _Tratamento = APCONTA_.Utils.RI.Tratamento;
using _RI = APCONTA_.Utils.RI._RI;

namespace APCONTA_.Forms
{
    public partial class EntregaLotes : MasterBaseForm
    {
        #region Propriedades

        /// <summary>
        /// Filter parameters passed to the parameterized constructor and used afterwards by
        /// MontaParametrosFiltro; the default constructor leaves this null.
        /// </summary>
        private Dictionary<string, object[]> ParametrosFiltro { get; set; }
        /// <summary>
        /// Grid view behind the context menu: the right-click handler shows the menu only when this
        /// is non-null and has a focused row, and the view and print handlers then read that row
        /// from it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView view { get; set; }
        List<GUIA_LTG_LotesGuias> GuiaSelecionadasEnvio { get; set; }

        private string DiretorioPath { get; set; }

        /// <summary>
        /// Both delegates stay null until the Load handler assigns SetProgressBar and
        /// ChangeCurrentItemGridSelecionados to them, so they can be invoked only after the form
        /// has loaded.
        /// </summary>
        public DelegateMarqueProgress myMarqueProgress;
        public ChangeGridLotesSelecionados changeGridLotesSelecionados;

        /// <summary>
        /// Field initializers run before any constructor body, so the logged provider's document
        /// number and the current operator's payer code are captured once, when the form is
        /// created, and a later change of provider or operator is not reflected here; the
        /// transaction sequence is fixed at "1".
        /// </summary>
        private Dominio.Utils.ConverteToTISS.CabecalhoParametros parametrosCabecalho = new Dominio.Utils.ConverteToTISS.CabecalhoParametros()
        {
            NumeroDocumentoContratadoExec = APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento,
            TipoDocumentoContratadoExe = TipoIdentificacao.CNPJ,
            NumeroDocumentoOperadora = APCONTA_.Utils.RI._Globais.OperadoraAtual.sCodFontePagadora,
            TipoDocumentoOperadora = TipoIdentificacao.RegistroANS,
            SequencialTransacao = "1"
        };

        #endregion

        #region Componentes

        /// <summary>
        /// Controls created by InitializeComponent; the handlers below use the filter lookups, date
        /// edits, value box, validation provider, context menu and bsLoteSelecionado.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPesquisaPrincipal;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem btnNovaGuiaPesquisarMaster;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlItem lciPropriedadesGuia;
        private DevExpress.XtraLayout.LayoutControlItem lciExpressao;
        private DevExpress.XtraEditors.DateEdit dteDataFinal;
        private DevExpress.XtraEditors.DateEdit dteInicial;
        private DevExpress.XtraLayout.LayoutControlItem lciDataInicial;
        private DevExpress.XtraLayout.LayoutControlItem lciDataFinal;
        private DevExpress.XtraEditors.TextEdit txtValorPesquisa;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPesquisarGuia;
        private DevExpress.XtraLayout.LayoutControlItem lciPesquisarValor;
        private DevExpress.XtraGrid.GridControl grvMasterPesquisa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGuiasTISS;
        private DevExpress.XtraLayout.LayoutControlGroup lciMasterPesquisa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit cbePropriedadeFiltro;
        private System.Windows.Forms.BindingSource filtroGuiaBindingSource;
        private DevExpress.XtraEditors.LookUpEdit cbeExpressao;
        private System.Windows.Forms.BindingSource expressaoConsultaLinqBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnPesquisarGuia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validationProviderPesquisar;
        private System.Windows.Forms.ContextMenuStrip cmsMasterPesquisa;
        private System.Windows.Forms.ToolStripMenuItem btnVisualizarGuia;
        private System.Windows.Forms.ToolStripMenuItem btnImprimirGuia;
        private DevExpress.XtraEditors.LookUpEdit lueTipoGuiaTiss;
        private System.Windows.Forms.BindingSource bsTipoGuiaTISS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ckbItemSelecionado;
        private System.Windows.Forms.ImageList lstImage;
        private DevExpress.XtraGrid.Columns.GridColumn cbSelecionado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSelectedItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.SimpleButton btnGerarLote;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn dDataGeracao;
        private DevExpress.XtraGrid.Columns.GridColumn iNumeroLote;
        private DevExpress.XtraGrid.Columns.GridColumn iQuantidadeGuias;
        private DevExpress.XtraGrid.Columns.GridColumn sSituacaoLote;
        private DevExpress.XtraGrid.Columns.GridColumn sDescricao;
        private System.Windows.Forms.BindingSource bsLoteSelecionado;
        private DevExpress.XtraGrid.Columns.GridColumn sTipoLote;
        private DevExpress.XtraGrid.Columns.GridColumn sTipoEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn sNumeroProtocolo;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btnAlterarProtocolo;
        private DevExpress.XtraEditors.SimpleButton btnGerarArquivoLote;
        private DevExpress.XtraEditors.SimpleButton btnImprimirResumoLote;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn dDataEnvio;
        private DevExpress.XtraEditors.SimpleButton btnDeixarLoteEmAberto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

        #endregion

        #region Construtor

        /// <summary>
        /// Construtor com Parâmetros
        /// </summary>
        /// <param name="_tipoDTO"></param>
        /// <param name="_tipoEntity"></param>
        ///  <param name="_ParametrosFiltro"></param>
        public EntregaLotes(Type _tipoDTO, Type _tipoEntity, Dictionary <string,object[]> _ParametrosFiltro)
        {
            // The types and filter parameters are stored before InitializeComponent, and
            // MontaParametrosFiltro runs last, so it sees both the parameters and the built
            // controls.
            _Tratamento.ExecuteWithTryCath(() =>
            {
                this.TipoDTO = _tipoDTO;
                this.TipoEntity = _tipoEntity;
                this.ParametrosFiltro = _ParametrosFiltro;
                InitializeComponent();
                this.MontaParametrosFiltro();
            });
        }

        /// <summary>
        /// Construtor default
        /// </summary>
        public EntregaLotes()
        {
            // This constructor assigns none of TipoDTO, TipoEntity or ParametrosFiltro, which the
            // reflective handlers below read.
            InitializeComponent();
        }
        #endregion

        #region Metodos da interface

        private void ConsultarLotesEnviadosForm_Load(object sender, EventArgs e)
        {
            _Tratamento.ExecuteWithTryCath(() =>
            {
                bsTipoGuiaTISS.DataSource = EnumExtensions.GetEnumDescriptions<TipoGuiaTISSGeracaoLotes>(TipoGuiaTISSGeracaoLotes.Todos, true).ToList();

                lueTipoGuiaTiss.Text = TipoGuiaTISSGeracaoLotes.Manual.ToDescription();

                // Index 0 is the state that the property handler treats as no filter: the
                // expression is reset to 0 and disabled, and the value box is cleared and
                // disabled.
                this.cbePropriedadeFiltro.ItemIndex = 0;
                this.cbeExpressao.ItemIndex = 0;

                myMarqueProgress = SetProgressBar;
                changeGridLotesSelecionados = ChangeCurrentItemGridSelecionados;

            });
        }

        private void btnPesquisarGuia_Click(object sender, EventArgs e)
        {
            _Tratamento.ExecuteWithTryCath(() =>
            {
                // The selected-lot binding is cleared before validation, so it ends up empty even
                // when the search is rejected.
                bsLoteSelecionado.DataSource = null;

                // SetValidacoesPesquisa runs on every click before Validate, so the provider
                // checks whatever rules it registers for the current inputs; on failure the MSG02
                // warning is shown and the grid is not rebuilt.
                SetValidacoesPesquisa();

                if (validationProviderPesquisar.Validate())
                {
                    this.DynamicCreateGrid();
                }
                else
                {
                    XtraMessageBox.Show(_RI.Mensagem("MSG02"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            });
        }

        private void cbePropriedadeFiltro_EditValueChanged(object sender, EventArgs e)
        {
            _Tratamento.ExecuteWithTryCath(() =>
            {
                // When the selected row's TypeName equals "DateTime", the date range replaces the
                // expression lookup and the value box is cleared and disabled; any other type,
                // including an empty TypeName, shows the expression lookup and hides the dates.
                FiltroGuia f = cbePropriedadeFiltro.GetSelectedDataRow() as FiltroGuia;

                if (!string.IsNullOrEmpty(f.TypeName) && f.TypeName.Equals(typeof(DateTime).Name))
                {
                    this.lciDataInicial.Visibility = LayoutVisibility.Always;
                    this.lciDataFinal.Visibility = LayoutVisibility.Always;
                    this.lciExpressao.Visibility = LayoutVisibility.Never;

                    this.txtValorPesquisa.Enabled = false;
                    this.txtValorPesquisa.Text = string.Empty;
                }
                else
                {
                    this.lciDataInicial.Visibility = LayoutVisibility.Never;
                    this.lciDataFinal.Visibility = LayoutVisibility.Never;
                    this.lciExpressao.Visibility = LayoutVisibility.Always;
                }

                // Trace: at index 0 the expression is disabled at its index 0 and the value box is
                // cleared and disabled. A non-date property at, say, index 2 enables the value box
                // and moves the expression to index 1. A date property at index 2 skips this
                // block, so the value box stays disabled and the dates are the only input.
                if (this.cbePropriedadeFiltro.ItemIndex == 0)
                {
                    this.cbeExpressao.Enabled = false;
                    // Resetting the expression to index 0 can raise cbeExpressao_EditValueChanged,
                    // which only sets the property back to index 0. That is already the current
                    // index, so the two handlers do not bounce back and forth.
                    this.cbeExpressao.ItemIndex = 0;

                    this.txtValorPesquisa.Text = string.Empty;
                    this.txtValorPesquisa.Enabled = false;
                }
                else
                {
                    if (this.lciDataInicial.Visibility == LayoutVisibility.Never)
                    {
                        this.txtValorPesquisa.Enabled = true;
                        this.cbeExpressao.ItemIndex = 1;
                        this.cbeExpressao.Enabled = true;
                    }
                }
            });
        }

        private void cbeExpressao_EditValueChanged(object sender, EventArgs e)
        {
            _Tratamento.ExecuteWithTryCath(() =>
            {
                // Choosing expression index 0 resets the property lookup to index 0, and through
                // its change handler this disables the expression and clears the value box; any
                // other expression changes nothing here.
                if (this.cbeExpressao.ItemIndex == 0)
                {
                    this.cbePropriedadeFiltro.ItemIndex = 0;
                }
            });
        }

        private void btnVisualizarGuia_Click(object sender, EventArgs e)
        {
            _Tratamento.ExecuteWithTryCath(() =>
            {
                // The focused row is converted by reflection: the first public method named
                // ConvertTOEntity on ConsultarLotesEnviadosForm is closed over TipoEntity and
                // invoked on this form with the row as its single argument.
                var linhaGuia = typeof(ConsultarLotesEnviadosForm).GetMethods()
                    .Where(t => t.Name.Equals("ConvertTOEntity"))
                    .FirstOrDefault()
                    .MakeGenericMethod(TipoEntity)
                    .Invoke(this, new object[] { view.GetFocusedRow() });

                // Casting to dynamic makes Clone pick its overload from the entity's runtime type
                // rather than from object.
                Clone((dynamic)linhaGuia);

                // BindFormGuia is read as a static property of TipoDTO (null target) and must hold
                // a form type whose constructor accepts the entity; that form opens in a new tab
                // with false as the second AddTabPage argument.
                _RI.AddTabPage(Activator.CreateInstance(TipoDTO.GetProperty("BindFormGuia").GetValue(null, null) as Type, linhaGuia) as Form, false);
            });
        }

        private void btnImprimirGuia_Click(object sender, EventArgs e)
        {
            _Tratamento.ExecuteWithTryCath(() =>
            {
                // This is the same reflective conversion and Clone as in the view handler, so both
                // menu items act on the same focused row.
                var linhaGuia = typeof(ConsultarLotesEnviadosForm).GetMethods()
                    .Where(t => t.Name.Equals("ConvertTOEntity"))
                    .FirstOrDefault()
                    .MakeGenericMethod(TipoEntity)
                    .Invoke(this, new object[] { view.GetFocusedRow() });

                Clone((dynamic)linhaGuia);

                // The static BindRelatorioGuia property on TipoDTO gives the report type, which is
                // constructed with the entity. The preview takes it as XtraMasterRelatorioEntity,
                // is titled with message MSG12 followed by BuscarNomeGuia(), and opens with true
                // as the second AddTabPage argument.
                object formGuiaRelatorio = Activator.CreateInstance(TipoDTO.GetProperty("BindRelatorioGuia").GetValue(null, null) as Type, linhaGuia);

                _Preview preview = new _Preview();
                preview.Report = formGuiaRelatorio as XtraMasterRelatorioEntity;
                preview.Text = _RI.Mensagem("MSG12") + BuscarNomeGuia();

                _RI.AddTabPage(preview, true);
                                
            });
        }

        private void grvMasterPesquisa_MouseDown(object sender, MouseEventArgs e)
        {
            _Tratamento.ExecuteWithTryCath(() =>
            {
                // Only a right click opens the menu, and only when a view exists with a focused
                // row for the view and print handlers to read; the menu appears at the screen
                // cursor position given by Control.MousePosition.
                if (e.Button == MouseButtons.Right)
                    if (view != null && view.GetFocusedRow() != null)
                        cmsMasterPesquisa.Show(Control.MousePosition);
            });
        }

        private void btnNovaGuiaPesquisarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _Tratamento.ExecuteWithTryCath(() =>
            {
                // Passing new object[] { null } gives the form constructor one null argument, so
                // the BindFormGuia form is built without an existing entity; an empty array would
                // instead look for a parameterless constructor.
                _RI.AddTabPage(Activator.CreateInstance(TipoDTO.GetProperty("BindFormGuia").GetValue(null, null) as Type, new object[] { null }) as Form, false);
            });
        }

        #endregion
       
    }
}
