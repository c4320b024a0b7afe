/*
 * Lets the user filter SP/SADT request guides, list them in a grid and send the ticked ones to
 * billing. The parameterized constructor stores the entity and DTO types and the filter map, then
 * fills both lookups, and Load selects their first rows. A search first validates the editors. It
 * then rebuilds the grid columns from the DTO type and asks BPMasterManter, by reflection over the
 * entity type, for guides that are complemented, not yet exported and owned by the logged-in
 * provider. Sending reads the grid's data source back as a list of guides, exports and saves each
 * ticked one, then repeats the search.
 */
using APCONTA_.Utils.RI;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Business.BusinessProcess;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using APCONTA_.ObjetosBind;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using BusinessProcess_TISS_3_01_00 = Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

namespace APCONTA_.Forms
{
    /// <summary>
    /// Classe responsável por controlar a operação de fatura de guias
    /// </summary>
    public partial class FaturarGuiaSolicitacaoForm_TISS_3_01_00 : MasterBaseForm
    {
        #region Variaveis privadas

        /// <summary>
        /// Maps a filterable property name to an array that MontaParametrosFiltro reads: index 0 is
        /// the display text, index 1 a Type whose Name decides date mode, and index 3 the document
        /// type. Only the parameterized constructor sets it.
        /// </summary>
        private Dictionary<string, object[]> ParametrosFiltro { get; set; }
        private GridView view { get; set; }

        #endregion

        #region Construtores

        /// <summary>
        /// TipoDTO and TipoEntity are assigned before the designer code runs. MontaParametrosFiltro
        /// must come after InitializeComponent because it writes to the data sources of lookups
        /// that InitializeComponent creates.
        /// </summary>
        public FaturarGuiaSolicitacaoForm_TISS_3_01_00(Type _tipoDTO, Type _tipoEntity, Dictionary<string, object[]> _ParametrosFiltro)
        {
            Tratamento.ExecuteWithTryCath(delegate()
            {
                this.TipoDTO = _tipoDTO;
                this.TipoEntity = _tipoEntity;
                this.ParametrosFiltro = _ParametrosFiltro;
                InitializeComponent();
                this.MontaParametrosFiltro();
            });
        }

        /// <summary>
        /// Builds only the designer layout: ParametrosFiltro, TipoDTO and TipoEntity stay unset,
        /// and the lookups keep the designer binding sources.
        /// </summary>
        public FaturarGuiaSolicitacaoForm_TISS_3_01_00()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos

        private void LotesGerarForm_Load(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(delegate()
            {
                cbePropriedadeFiltro.ItemIndex = 0;
                cbeExpressao.ItemIndex = 0;
            });
        }

        protected void btnPesquisarGuia_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(delegate()
            {
                // SetValidacoesPesquisa must run before Validate because it decides which editors
                // are required in the current filter mode. When validation fails, the grid keeps
                // its previous rows.
                this.SetValidacoesPesquisa();
                if (validationProviderPesquisar.Validate())
                {
                    this.DynamicCreateGrid();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(_RI.Mensagem("MSG02"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            });
        }

        private void cbePropriedadeFiltro_EditValueChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(delegate()
            {
                FiltroGuia _filtro = cbePropriedadeFiltro.GetSelectedDataRow() as FiltroGuia;

                // A filter whose TypeName equals the DateTime type name switches to date mode: the
                // two date editors replace the expression lookup and the free-text value is
                // cleared. Example: an entry built from typeof(DateTime) has TypeName DateTime, so
                // both dates show.
                if (!string.IsNullOrEmpty(_filtro.TypeName) && _filtro.TypeName.Equals(typeof(DateTime).Name))
                {
                    lciDataInicial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciDataFinal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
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

                if (cbePropriedadeFiltro.ItemIndex == 0)
                {
                    cbeExpressao.Enabled = false;
                    cbeExpressao.ItemIndex = 0;

                    txtValorPesquisa.Text = String.Empty;
                    txtValorPesquisa.Enabled = false;
                }
                else
                {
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
            Tratamento.ExecuteWithTryCath(delegate()
            {
                if (cbeExpressao.ItemIndex == 0)
                {
                    cbePropriedadeFiltro.ItemIndex = 0;
                }
            });
        }

        private void gridViewGuiasTISS_MouseDown(object sender, MouseEventArgs e)
        {
            // A new CheckBoxAll is created for each mouse press on the guide view and receives the
            // view as sender.
            CheckBoxAll _checkBoxAll = new CheckBoxAll();
            _checkBoxAll.gridViewCheckBox(sender, e);
        }

        private void txtValorPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the value box runs the same validated search as the Pesquisar button. Null
            // sender and args are passed because that handler reads neither.
            if (e.KeyCode == Keys.Enter)
            {
                btnPesquisarGuia_Click(null, null);
            }
        }

        protected virtual void btnEnviarFaturamento_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(delegate()
            {
                // The cast succeeds only when the grid holds a List of this guide type. Any other
                // data source, or none, counts as an empty selection and leads to the warning
                // below.
                List<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00> _guiasSelecionadas = grvMasterPesquisa.DataSource as List<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00>;

                // SelecionadoLote is the field bound to the checkbox column cbSelecionado, so only
                // ticked rows are kept.
                _guiasSelecionadas = _guiasSelecionadas != null ? _guiasSelecionadas.Where(t => t.SelecionadoLote).ToList() : null;
                
                if (_guiasSelecionadas != null && _guiasSelecionadas.Count > 0)
                {
                    // Guides are exported one after another in grid order. An exception from
                    // ConverterEnviarFaturamento ends the loop, and guides handled before it stay
                    // updated.
                    _guiasSelecionadas.ForEach(_guia =>
                    {
                        ConverterEnviarFaturamento(_guia);
                    });

                    DevExpress.XtraEditors.XtraMessageBox.Show("Guia(s) enviada(s) para Faturamento com sucesso.", "Guia Enviada", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The search is repeated with the current filter so that the grid reloads
                    // after the export.
                    btnPesquisarGuia_Click(null, null);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("É necessário selecionar ao menos uma guia para o envio.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            });
        }
        
        #endregion

        #region Métodos

        private void MontaParametrosFiltro()
        {
            Tratamento.ExecuteWithTryCath(delegate()
            {
                cbeExpressao.Properties.DataSource = ExpressaoConsultaLinq.PopulateItens();

                List<FiltroGuia> _lstFiltroGuiaCeultivo = new List<FiltroGuia>();
                List<FiltroGuia> _lstFiltroGuiaExibicao = new List<FiltroGuia>();

                string _sTipoDocumento = string.Empty;

                foreach (KeyValuePair<string, object[]> item in this.ParametrosFiltro)
                {
                    _sTipoDocumento = item.Value[3].ToString();
                    _lstFiltroGuiaCeultivo.Add(new FiltroGuia(item.Key.ToString(), item.Value[0].ToString(), (item.Value[1] as Type).Name, _sTipoDocumento));
                }

                _lstFiltroGuiaExibicao.Add(new FiltroGuia(string.Empty, "Todos", string.Empty, _sTipoDocumento));
                _lstFiltroGuiaExibicao.AddRange(_lstFiltroGuiaCeultivo);

                this.cbePropriedadeFiltro.Properties.DataSource = _lstFiltroGuiaExibicao;
            });
        }

        private object GetItensBPMaster(PagingParameters _parametros)
        {
            object _retorno = null;
            Tratamento.ExecuteWithTryCath(delegate()
            {
                // Takes the first public method of BPMasterManter named GetItensWindowsForms,
                // closes it over TipoEntity and invokes it as a static method with the paging
                // parameters. Its return value becomes the grid's data source.
                MethodInfo _metodoBusca = typeof(BPMasterManter).GetMethods().Where(tmp => tmp.Name.Equals("GetItensWindowsForms")).FirstOrDefault();

                if (_metodoBusca != null)
                {
                    // MontaParametrosEnvio already creates this list when a filter row is
                    // selected, so this check covers parameters built without one.
                    if (_parametros.lstDefaultsParameters == null)
                    {
                        _parametros.lstDefaultsParameters = new List<object[]>();
                    }

                    // The TISS version condition is added only when the entity type has a property
                    // named sVersaoTISS. It uses the same value, property, comparison layout as
                    // the other conditions.
                    if (this.TipoEntity.GetProperty("sVersaoTISS") != null)
                    {
                        _parametros.lstDefaultsParameters.Add(new object[] { _Globais._sVersaoTISS, "sVersaoTISS", "Equals" });
                    }

                    MethodInfo metodoInformado = _metodoBusca.MakeGenericMethod(new Type[] { this.TipoEntity });
                    _retorno = metodoInformado.Invoke(null, new Object[] { _parametros });
                }
                else
                {
                    throw new Exception("Não foi possivel realizar a busca, se o erro persistir entre em contato com a operadora.");
                }
            });

            return _retorno;
        }

        private PagingParameters MontaParametrosEnvio()
        {
            PagingParameters parametrosPesquisa = new PagingParameters();
            Tratamento.ExecuteWithTryCath(delegate()
            {
                FiltroGuia _filtro = cbePropriedadeFiltro.GetSelectedDataRow() as FiltroGuia;

                // With no selected filter row, the parameters are returned with their default
                // values.
                if (_filtro != null)
                {
                    parametrosPesquisa.ColumnSearch = _filtro.Property;
                    parametrosPesquisa.OrderBy = string.Empty;
                    parametrosPesquisa.SearchBy = txtValorPesquisa.Text;
                    parametrosPesquisa.Expression = cbeExpressao.GetSelectedDataRow() is ExpressaoConsultaLinq ? (cbeExpressao.GetSelectedDataRow() as ExpressaoConsultaLinq).ExpressaoLinq : string.Empty;

                    // Dates are sent only in date mode, formatted with Formatar.Data; otherwise
                    // both are empty strings.
                    parametrosPesquisa.DataInicial = lciDataInicial.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Always ? string.Empty : this.dteInicial.DateTime.ToString(Formatar.Data);
                    parametrosPesquisa.DataFinal = lciDataFinal.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Always ? string.Empty : this.dteDataFinal.DateTime.ToString(Formatar.Data);
                    parametrosPesquisa.OrderBy = _filtro.DefaultOrderBy;

                    // Results are sorted in descending order of the filter's DefaultOrderBy.
                    parametrosPesquisa.OrderBySortDirection = OrderBySortDirection.Descending;

                    parametrosPesquisa.iControlePRT = _Globais.PrestadorLogado.iControlePRT;

                    // Each condition is an array of value, property name and comparison name.
                    // These three keep only guides with SIM in sComplementado, NÃO in sExportarFat
                    // and the logged-in provider's iControlePRT, whatever the user typed.
                    parametrosPesquisa.lstDefaultsParameters = new List<object[]>();
                    parametrosPesquisa.lstDefaultsParameters.Add(new object[] { "SIM", "sComplementado", "Equals" });
                    parametrosPesquisa.lstDefaultsParameters.Add(new object[] { "NÃO", "sExportarFat", "Equals" });       
                    parametrosPesquisa.lstDefaultsParameters.Add(new object[] { _Globais.PrestadorLogado.iControlePRT, "iControlePRT", "Equals" });

                }
            });

            return parametrosPesquisa;
        }
                            
        public T ConvertTOEntity<T>(object objeto) where T : class
        {
            // Returns null when the object is not a T.
            return objeto as T;
        }

        private void DynamicCreateGrid()
        {
            Tratamento.ExecuteWithTryCath(delegate()
            {
                grvMasterPesquisa.DataSource = null;

                // Keeps only column 0, the designer's checkbox column, so repeated searches don't
                // pile up columns.
                while (gridViewGuiasTISS.Columns.Count > 1)
                {
                    gridViewGuiasTISS.Columns.RemoveAt(gridViewGuiasTISS.Columns.Count - 1);
                }

                // Adds one read-only column of width 150 per entry of TipoDTO.GetAllGridDisplay,
                // with the key as the bound field name and Value[0] as the caption.
                foreach (KeyValuePair<string, object[]> item in this.TipoDTO.GetAllGridDisplay())
                {
                    this.gridViewGuiasTISS.Columns[0].OptionsColumn.AllowEdit = true;
                    GridColumn _gridColumn = gridViewGuiasTISS.Columns.Add();

                    _gridColumn.Caption = item.Value[0].ToString();
                    _gridColumn.FieldName = item.Key;
                    _gridColumn.Visible = true;
                    _gridColumn.Width = 150;
                    _gridColumn.OptionsColumn.ReadOnly = true;
                }

                // The data source was cleared first and is set last, so the view binds only once
                // the column set is complete.
                grvMasterPesquisa.DataSource = this.GetItensBPMaster(this.MontaParametrosEnvio());
            });
        }

        private T Clone<T>(T objeto) where T : class
        {
            // Copies through a Json.NET round trip, so only what Json.NET serializes and can
            // deserialize into T is carried over.
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(objeto));
        }

        private void ConverterEnviarFaturamento(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _guia)
        {
            // Stamps the guide with the logged-in provider before the export.
            _guia.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
            // Replaces the procedure collection with this guide's procedures that have no glosa
            // reason, so only those reach ExportarFaturamento.
            _guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00 = BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().List(t => t.iControleGSS == _guia.iControleGSS && !t.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00.Any()).ToList();

                
            // The export receives the guide and the provider's sTipoDocumento. Its result is
            // stored in sNumeroGuiaFaturamento before Update persists the guide.
            var _sequencialFatutamento = BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaSolicitacaoProcedimento_TISS_3_01_00>()
                .ExportarFaturamento(_guia, _Globais.PrestadorLogado.sTipoDocumento);

            _guia.sNumeroGuiaFaturamento = _sequencialFatutamento;
            
            BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().Update(_guia);
        }

        private void SetValidacoesPesquisa()
        {
            // In date mode both dates become required. When both have text and the initial date is
            // later than the final one, MSG04 is shown and the pair is marked invalid, so Validate
            // fails. Both texts are parsed with Convert.ToDateTime.
            if (this.lciDataInicial.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                if (!string.IsNullOrEmpty(this.dteInicial.Text) && !string.IsNullOrEmpty(this.dteDataFinal.Text))
                {
                    if (Convert.ToDateTime(this.dteInicial.Text) > Convert.ToDateTime(this.dteDataFinal.Text))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(_RI.Mensagem("MSG04", "Data Inicial", "Data Final"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Validacao.SetDataInvalida(validationProviderPesquisar, this.dteInicial, this.dteDataFinal, true);
                    }
                    else
                    {
                        Validacao.SetDataInvalida(validationProviderPesquisar, this.dteInicial, this.dteDataFinal, false);
                    }
                }

                Validacao.SetCampoObrigatorio(validationProviderPesquisar, this.dteInicial, true);
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, this.dteDataFinal, true);
            }
            else
            {
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, this.dteInicial, false);
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, this.dteDataFinal, false);
            }

            if (this.txtValorPesquisa.Enabled && string.IsNullOrEmpty(this.txtValorPesquisa.Text) && this.lciDataInicial.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, this.txtValorPesquisa, true);
            }
            else
            {
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, this.txtValorPesquisa, false);
            }
        }

        #endregion
    }
}
