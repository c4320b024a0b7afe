/*
 * A Windows Forms search screen: the user picks a filter (a property, a comparison expression, and
 * either a value or a date range), and the results fill a grid. A context menu then opens or
 * prints the focused row. Both constructors build a CabecalhoParametros header from the logged-in
 * provider, the current payer and RI settings. Load fills the guide-type lookup for the active
 * TISS version, resets both filter combos and wires the two delegates. The menu actions turn the
 * focused row into an entity by reflection with TipoEntity, then open a form or report tab whose
 * types come from static properties on TipoDTO.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using APCONTA_.ObjetosBind;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using APCONTA_.Utils;
using Dominio.Utils;
using Dominio.Utils.DTO;
using FENTETIA.Fendarix.TISS_3_02_00;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using Dominio.Models;
using DevExpress.XtraEditors.DXErrorProvider;
using static Dominio.Utils.ConverteToTISS;
using Dominio.Utils.Extensoes;
using Dominio.Utils.Security;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using RI = APCONTA_.Utils.RI;

namespace APCONTA_.Forms
{
    public partial class ConsultarLotesEnviadosForm : MasterBaseForm
    {
        /// <summary>
        /// Set only by the three-argument constructor, before MontaParametrosFiltro runs; it stays
        /// null when the parameterless constructor is used.
        /// </summary>
        Dictionary<string, object[]> ParametrosFiltro { get; set; }
        /// <summary>
        /// Lista de guias que serão obtidas ao selecionar um lote na tela pai.
        /// Isso é usando para facilitar a busca posteriormente do lote que de acordo com o tipo de guia, aguia por usa vez será convertida e enviada.
        /// </summary>
        List<GUIA_LTG_LotesGuias> GuiaSelecionadasEnvio { get; set; }

        string DiretorioPath { get; set; }

        /// <summary>
        /// Header data for TISS web service exchanges, rebuilt the same way in both constructors
        /// from _Globais and RI parameters.
        /// </summary>
        CabecalhoParametros parametrosCabecalho;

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
        /// <summary>
        /// Results grid; right-clicking it with a focused row in view opens cmsMasterPesquisa.
        /// </summary>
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn dDataEnvio;
        private DevExpress.XtraEditors.SimpleButton btnDeixarLoteEmAberto;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;

        public ConsultarLotesEnviadosForm(Type _tipoDTO, Type _tipoEntity, Dictionary<string, object[]> _ParametrosFiltro)
        {
            // Built before the Tratamento.ExecuteWithTryCath block, so an exception here (for
            // example from _Globais.PrestadorLogado or OperadoraAtual) is thrown out of the
            // constructor rather than going through that wrapper.
            parametrosCabecalho = new CabecalhoParametros()
            {
                NumeroDocumentoContratadoExec = _Globais.PrestadorLogado.sNumeroDocumento, // Numero documento prestador logado (CPJ, CPF etc)
                TipoDocumentoContratadoExe = TipoIdentificacao.ENUM_TIPO_IDENTIFICACAO_CPF, // Tipo do documento (Caso seja CPS, passar o codigo do plano equivalente a ele [CPJ: 3 CPF: 0 CNES:10] 
                NumeroDocumentoOperadora = _Globais.OperadoraAtual.sCodFontePagadora, // Numero da operadora (Cod da Fonte Pagadora)
                TipoDocumentoOperadora = TipoIdentificacao.ENUM_TIPO_IDENTIFICACAO_CPJ, // Tipo do documento (Caso seja CPS, passar o codigo do plano equivalente a ele [CPJ: 3 CPF: 0 CNES:10] 
                SequencialTransacao = "1", // Numero de controle no Web Service, aumenta de acordo coma quantidade de usuarios logados
                LoginWebService = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.LOGIN_WEBSERVICE) as string, // (OPCIONAL) CAso nao use o login do WebService com o TISS_TV3 preenchido passar o login aqui para usar AUTENTICACAO
                SenhaWebService = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.SENHA_WEBSERVICE) as string, // (OPCIONAL) CAso nao use o login do WebService com o TISS_TV3 preenchido passar o senha aqui para usar AUTENTICACAO
                UsarAutenticacao = !string.IsNullOrEmpty(APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.Use_CaixaPrestador_WebService) as string)
                        ? (APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.Use_CaixaPrestador_WebService) as string).Equals("SIM")
                        : true // (OPCIONAL) CAso nao use o login do WebService com o TISS_TV3 preenchido passar o senha aqui para usar AUTENTICACAO
            };
            // Set after the initializer from the global TISS version string, so every header
            // carries the version active when the form is built.
            parametrosCabecalho.VersaoTISS = _Globais._sVersaoTISS;
            // Only these steps run inside the wrapper: storing the types and filter parameters,
            // creating the designer controls, and building the filter.
            Tratamento.ExecuteWithTryCath(() =>
            {
                this.TipoDTO = _tipoDTO;
                this.TipoEntity = _tipoEntity;
                this.ParametrosFiltro = _ParametrosFiltro;
                InitializeComponent();
                // Runs last, so ParametrosFiltro, TipoDTO and TipoEntity are already set and the
                // controls from InitializeComponent exist when the filter is built.
                this.MontaParametrosFiltro();
            });
        }

        /// <summary>
        /// Builds the same header but never sets TipoDTO, TipoEntity or ParametrosFiltro and never
        /// calls MontaParametrosFiltro. Those values are read by the view, print and new-guide
        /// handlers through reflection.
        /// </summary>
        public ConsultarLotesEnviadosForm()
        {
            parametrosCabecalho = new CabecalhoParametros()
            {
                NumeroDocumentoContratadoExec = _Globais.PrestadorLogado.sNumeroDocumento, // Numero documento prestador logado (CPJ, CPF etc)
                TipoDocumentoContratadoExe = TipoIdentificacao.ENUM_TIPO_IDENTIFICACAO_CPF, // Tipo do documento (Caso seja CPS, passar o codigo do plano equivalente a ele [CPJ: 3 CPF: 0 CNES:10] 
                NumeroDocumentoOperadora = _Globais.OperadoraAtual.sCodFontePagadora, // Numero da operadora (Cod da Fonte Pagadora)
                TipoDocumentoOperadora = TipoIdentificacao.ENUM_TIPO_IDENTIFICACAO_CPJ, // Tipo do documento (Caso seja CPS, passar o codigo do plano equivalente a ele [CPJ: 3 CPF: 0 CNES:10] 
                SequencialTransacao = "1", // Numero de controle no Web Service, aumenta de acordo coma quantidade de usuarios logados
                LoginWebService = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.LOGIN_WEBSERVICE) as string, // (OPCIONAL) CAso nao use o login do WebService com o TISS_TV3 preenchido passar o login aqui para usar AUTENTICACAO
                SenhaWebService = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.SENHA_WEBSERVICE) as string, // (OPCIONAL) CAso nao use o login do WebService com o TISS_TV3 preenchido passar o senha aqui para usar AUTENTICACAO
                UsarAutenticacao = !string.IsNullOrEmpty(APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.Use_CaixaPrestador_WebService) as string)
                        ? (APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.Use_CaixaPrestador_WebService) as string).Equals("SIM")
                        : true // (OPCIONAL) CAso nao use o login do WebService com o TISS_TV3 preenchido passar o senha aqui para usar AUTENTICACAO
            };
            parametrosCabecalho.VersaoTISS = _Globais._sVersaoTISS;

            InitializeComponent();
        }


        /// <summary>
        /// Runs on form load: fills the guide-type lookup, picks its initial text, resets the
        /// filter combos and creates the delegates.
        /// </summary>
        private void ConsultarLotesEnviadosForm_Load(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // TISS_3_02_00 lists the TipoGuiaTISS descriptions. Every other version, including
                // unlisted ones through default, lists TipoGuiaTISS_3_01_00 descriptions.
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_3_02_00:
                        bsTipoGuiaTISS.DataSource = EnumExtensions.GetEnumDescriptions(TipoGuiaTISS.SPSADT).ToList();
                        break;

                    case VersaoTISS.TISS302_305:
                    case VersaoTISS.TISS302_310:
                    case VersaoTISS.TISS_4_00_00:
                    default:
                        List<EnumItemDTO> lstTiposGuias = EnumExtensions.GetEnumDescriptions(TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00).ToList();
                        // For an odonto payer the list keeps only descriptions containing
                        // "Odontologia". This is a case-sensitive substring match, so a
                        // description with different casing is dropped.
                        if (RI.OPR.IsOdonto)
                        {
                            lstTiposGuias = lstTiposGuias
                                .Where(t => t.Description.Contains("Odontologia")).ToList();
                        }
                        bsTipoGuiaTISS.DataSource = lstTiposGuias;
                        break;
                }

                this.lueTipoGuiaTiss.Text = RI.OPR.IsOdonto ? TipoGuiaTISSGeracaoLotes.GUIA_GO_GuiaOdontologia_TISS_3_02_00.ToDescription()
                        : TipoGuiaTISSGeracaoLotes.Todos.ToDescription();

                // Resetting the property combo to its first entry puts the filter in its idle
                // state (expression disabled, value cleared) through
                // cbePropriedadeFiltro_EditValueChanged.
                cbePropriedadeFiltro.ItemIndex = 0;
                cbeExpressao.ItemIndex = 0;
                // Both delegates are assigned only here, so they are null until the form has
                // loaded.
                this.myMarqueProgress = new DelegateMarqueProgress(this.SetProgressBar);
                this.changeGridLotesSelecionados = new ChangeGridLotesSelecionados(this.ChangeCurrentItemGridSelecionados);
            });
        }

        /// <summary>
        /// Progress and selected-lot grid callbacks bound to SetProgressBar and
        /// ChangeCurrentItemGridSelecionados during Load.
        /// </summary>
        public DelegateMarqueProgress myMarqueProgress;
        public ChangeGridLotesSelecionados changeGridLotesSelecionados;

        /// <summary>
        /// Grid view that the context-menu handlers read the focused row from; MouseDown opens the
        /// menu only when it is non-null and has a focused row.
        /// </summary>
        GridView view { get; set; }

        private void btnPesquisarGuia_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The selected-lot binding is cleared first, so a failed validation still leaves
                // no stale lot displayed.
                bsLoteSelecionado.DataSource = null;
                // Validation rules are set again on every click, so they match the filter fields
                // currently visible before Validate runs.
                SetValidacoesPesquisa();
                if (validationProviderPesquisar.Validate())
                {
                    DynamicCreateGrid();
                }
                else
                {
                    XtraMessageBox.Show(RI._RI.Mensagem("MSG02"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            });
        }

        #region Metodos Auxiliares

        private void cbePropriedadeFiltro_EditValueChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The selected row is expected to be a FiltroGuia; its TypeName decides between
                // date-range entry and the expression-plus-value entry.
                var obj = cbePropriedadeFiltro.GetSelectedDataRow() as FiltroGuia;
                // A match is against typeof(DateTime).Name, that is "DateTime". A date property
                // shows both date fields, hides the expression and clears and disables the value
                // box.
                if (!string.IsNullOrEmpty(obj.TypeName) && obj.TypeName.Equals(typeof(DateTime).Name))
                {
                    lciDataInicial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciDataFinal.Visibility = lciDataInicial.Visibility;

                    lciExpressao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    txtValorPesquisa.Enabled = false;
                    txtValorPesquisa.Text = String.Empty;
                }
                else
                {
                    lciDataInicial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciDataFinal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    lciExpressao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }


                // The first property entry means no filter: expression reset to its first entry
                // and disabled, value cleared and disabled. Because the property index is already
                // 0 here, the reset that cbeExpressao_EditValueChanged requests changes nothing.
                if (cbePropriedadeFiltro.ItemIndex == 0)
                {
                    cbeExpressao.Enabled = false;
                    cbeExpressao.ItemIndex = 0;
                    txtValorPesquisa.Text = String.Empty;
                    txtValorPesquisa.Enabled = false;
                }
                else
                {
                    // Only non-date properties enable the value box and preselect the second
                    // expression. For example, a text property at index 1 enables the value and
                    // sets the expression to index 1, while a date property at index 2 skips this
                    // block and keeps the value disabled.
                    if (lciDataInicial.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                    {
                        txtValorPesquisa.Enabled = true;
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
                // Choosing the first expression sends the property combo back to its first entry,
                // which in turn disables the expression and value through the property handler.
                if (cbeExpressao.ItemIndex == 0)
                {
                    cbePropriedadeFiltro.ItemIndex = 0;
                }
            });
        }

        private void btnVisualizarGuia_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Looks up the first public method named ConvertTOEntity on this form type, closes
                // it over TipoEntity and calls it with the focused grid row. The resulting entity
                // is passed, as a single constructor argument, to the form type returned by the
                // static BindFormGuia property on TipoDTO.
                dynamic dy = typeof(ConsultarLotesEnviadosForm).GetMethods().Where(t => t.Name.Equals("ConvertTOEntity")).FirstOrDefault().MakeGenericMethod(TipoEntity).Invoke(this, new object[] { view.GetFocusedRow() });
                Clone(dy);
                //Cria uma nova TAB
                RI._RI.AddTabPage(Activator.CreateInstance(TipoDTO.GetProperty("BindFormGuia").GetValue(null, null) as Type, new object[] { dy }) as Form, false);
            });
        }

        private void btnImprimirGuia_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                dynamic dy = typeof(ConsultarLotesEnviadosForm).GetMethods().Where(t => t.Name.Equals("ConvertTOEntity")).FirstOrDefault().MakeGenericMethod(TipoEntity).Invoke(this, new object[] { view.GetFocusedRow() });
                Clone(dy);
                // The same conversion feeds the report type from TipoDTO's static
                // BindRelatorioGuia property. The instance is cast with as, so a type that is not
                // an XtraMasterRelatorioEntity leaves Report null.
                var relatorio = Activator.CreateInstance(TipoDTO.GetProperty("BindRelatorioGuia").GetValue(null, null) as Type, new object[] { dy }) as XtraMasterRelatorioEntity;
                var prev = new _Preview();
                prev.Report = relatorio;
                // The tab title is message MSG12 followed by the name returned by BuscarNomeGuia.
                prev.Text = RI._RI.Mensagem("MSG12") + BuscarNomeGuia();
                RI._RI.AddTabPage(prev);
            });
        }

        private void grvMasterPesquisa_MouseDown(object sender, MouseEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Only a right click with a view and a focused row opens the menu, which keeps the
                // view and print handlers from reading an empty selection.
                if ((e.Button == MouseButtons.Right) && (view != null) && (view.GetFocusedRow() != null))
                {
                    // MousePosition is in screen coordinates, which is what
                    // ContextMenuStrip.Show(Point) expects.
                    cmsMasterPesquisa.Show(MousePosition);
                }
            });
        }

        private void btnNovaGuiaPesquisarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new form type again comes from TipoDTO's BindFormGuia. The argument array holds
            // one null element, so Activator looks for a constructor with one parameter that
            // accepts null, not a parameterless one.
            Tratamento.ExecuteWithTryCath(() =>
            {
                //Cria uma nova TAB
                RI._RI.AddTabPage(Activator.CreateInstance(TipoDTO.GetProperty("BindFormGuia").GetValue(null, null) as Type, new object[] { null }) as Form, false);
            });
        }
        #endregion
    }
}
