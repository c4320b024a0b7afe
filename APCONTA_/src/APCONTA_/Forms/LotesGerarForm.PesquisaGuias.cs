/*
 * Finds guides that have no batch number yet and shows them in a grid whose columns are built at
 * run time from the guide type the user picks. Picking a type sets TipoEntity and TipoDTO, which
 * the filter builder and grid builder then read. DynamicCreateGrid turns the filter controls into
 * PagingParameters and calls BuscarGuiasSemNumLote through reflection, closing the generic method
 * over TipoEntity because the entity type is only known at run time. RetornaListaGuiasSelecionadas
 * later reads back the rows whose SelecionadoLote flag is set. A separate handler lets the user
 * move the next batch number forward, and most handlers run inside Tratamento.ExecuteWithTryCath.
 */
using APCONTA_.ObjetosBind;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dominio.Utils;

namespace APCONTA_.Forms
{
    public partial class LotesGerarForm : MasterBaseForm
    {
        #region Eventos Controles

        /// <summary>
        /// Maps the chosen type name to its entity type, then maps the entity's name to its DTO. If
        /// either trimmed name is missing from its dictionary, the indexer throws. The grid data is
        /// cleared first so rows of the old type never show under the new type's filters and
        /// columns.
        /// </summary>
        private void lueTipoGuiaTiss_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                var nomeTipo = lueTipoGuiaTiss.Text;

                if (!string.IsNullOrEmpty(nomeTipo))
                {

                    TipoEntity = dicionarioTipos[nomeTipo.Trim()];
                    TipoDTO = dicionarioDTO[TipoEntity.Name.Trim()];

                    grvMasterPesquisa.DataSource = null;
                    grvMasterPesquisa.Refresh();
                    ParametrosFiltro = TipoDTO.GetAllDisplayNameForWindowsForms();

                    cbePropriedadeFiltro.Enabled = true;
                    MontaParametrosFiltro();
                    cbePropriedadeFiltro.SelectedText = "Todos";

                    cbePropriedadeFiltro.ClosePopup();

                }

            });

        }

        private void gridViewGuiasTISS_MouseDown(object sender, MouseEventArgs e)
        {
            CheckBoxAll checkbox = new CheckBoxAll();
            checkbox.gridViewCheckBox(sender, e);
        }

        /// <summary>
        /// Enter runs the same search as the button. Sender and args are passed as null, so the
        /// search handler must not rely on them.
        /// </summary>
        private void txtValorPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnPesquisarGuia_Click(null, null);
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Forwards to the existing batch-generation handler, passing null sender and args.
        /// </summary>
        private void btnGerarLoteNew_Click(object sender, EventArgs e)
        {
            btnGerarLote_Click(null,null);
        }

        /// <summary>
        /// Accepts a typed number only if it is positive and not below the current next value. The
        /// sequence is reset to one less than that number so the next value drawn equals it.
        /// Example: next value 15, user types 20, ResetarNumeroLote(19) is called and the next
        /// batch is 20. Typing 10 is rejected.
        /// </summary>
        private void btnAplicarNumeroLote_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                int numeroLoteAtual;

                // ObterProximoNumeroLote returns an empty string when the sequence is zero or
                // negative, so TryParse fails here and the "no batches" warning is shown.
                if (!int.TryParse(ObterProximoNumeroLote(), out numeroLoteAtual))
                {
                    XtraMessageBox.Show("Não existem lotes!", "Próx. Lote", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    int numeroLoteInformado;

                    if (!int.TryParse(txtProximoNumLote.Text, out numeroLoteInformado) || numeroLoteInformado <= 0 || numeroLoteInformado < numeroLoteAtual)
                    {
                        XtraMessageBox.Show("Número informado inválido!", "Próx. Lote", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        BPMasterManter.Using<BPLotes>().ResetarNumeroLote(numeroLoteInformado - 1);
                        XtraMessageBox.Show("Sucesso! Seu próximo lote será de nº " + numeroLoteInformado.ToString() + ".", "Próx. Lote", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // Runs in every branch, including the warning ones, so the screen is reloaded
                // after any attempt.
                INIT();
            });
        }
        #endregion
        /// <summary>
        /// Each ParametrosFiltro value array is read as [0] display name, [1] property Type and [3]
        /// display type. Entries whose name contains "N° Lote" are left out, so batch number cannot
        /// be used as a filter on a screen that lists guides without one.
        /// </summary>
        private void MontaParametrosFiltro()
        {

            Tratamento.ExecuteWithTryCath(() =>
            {
                cbeExpressao.Properties.DataSource = ExpressaoConsultaLinq.PopulateItens();

                List<FiltroGuia> lstPropriedadesResultado = new List<FiltroGuia>();
                List<FiltroGuia> retorno = new List<FiltroGuia>();
                var displayType = string.Empty;

                foreach (var param in this.ParametrosFiltro)
                {
                    if(!param.Value[0].ToString().Contains("N° Lote"))
                    {
                        displayType = param.Value[3].ToString();
                        lstPropriedadesResultado.Add(new FiltroGuia(param.Key.ToString(), param.Value[0].ToString(), (param.Value[1] as Type).Name, displayType));
                    }        
                }
              
                retorno.Add(new FiltroGuia(string.Empty, "Todos", string.Empty, displayType));
                retorno.AddRange(lstPropriedadesResultado);

                cbePropriedadeFiltro.Properties.DataSource = retorno;
            });
        }
        private string ObterProximoNumeroLote()
        {
            var numeroLote = BPMasterManter.Using<BPLotes>().GetNextSequenceValue();
            return numeroLote > 0 ? numeroLote.ToString() : "";
        }

        #region Chamadas BP

        /// <summary>
        /// Takes the first public method named GetItensWindowsForms on BPMasterManter and closes it
        /// over TipoEntity. Invoke gets a null target, so the method must be static. Returns null
        /// if the lambda fails before the result is assigned.
        /// </summary>
        private object GetItensBPMaster(PagingParameters _parametros)
        {
            object retorno = null;

            Tratamento.ExecuteWithTryCath(() =>
            {

                MethodInfo methodInfo = typeof(BPMasterManter).GetMethods().Where(tmp => tmp.Name.Equals("GetItensWindowsForms")).FirstOrDefault();

                if (methodInfo != null)
                {
                    MethodInfo generic = methodInfo.MakeGenericMethod(new Type[] { TipoEntity });

                    retorno = generic.Invoke(null, new Object[] { _parametros });
                }
                else
                {
                    throw new Exception("Não foi possivel realizar a busca, se o erro persistir entre em contato com a operadora.");
                }
            });
            return retorno;
        }
        /// <summary>
        /// If no filter row is selected, the parameters go back with their defaults. Dates are sent
        /// only while their layout items are visible, formatted with Formatar.Data. The empty
        /// OrderBy is overwritten by the filter's DefaultOrderBy, and results are always sorted
        /// descending for the logged provider.
        /// </summary>
        private PagingParameters MontaParametrosEnvio()
        {
            var parametrosPesquisa = new PagingParameters();
            Tratamento.ExecuteWithTryCath(() =>
            {
                var FiltrosGuia = cbePropriedadeFiltro.GetSelectedDataRow() as FiltroGuia;

                if (FiltrosGuia != null)
                {
                    parametrosPesquisa.ColumnSearch = FiltrosGuia.Property;
                    parametrosPesquisa.OrderBy = string.Empty;
                    parametrosPesquisa.SearchBy = txtValorPesquisa.Text;
                    parametrosPesquisa.Expression = cbeExpressao.GetSelectedDataRow() is ExpressaoConsultaLinq ? ((ExpressaoConsultaLinq)cbeExpressao.GetSelectedDataRow()).ExpressaoLinq : string.Empty;
                    parametrosPesquisa.DataInicial = lciDataInicial.Visibility == LayoutVisibility.Always ? dteInicial.DateTime.ToString(Formatar.Data) : string.Empty;
                    parametrosPesquisa.DataFinal = lciDataFinal.Visibility == LayoutVisibility.Always ? dteDataFinal.DateTime.ToString(Formatar.Data) : string.Empty;

                    parametrosPesquisa.OrderBy = FiltrosGuia.DefaultOrderBy;
                    parametrosPesquisa.OrderBySortDirection = OrderBySortDirection.Descending;
                    parametrosPesquisa.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                }

            });
            return parametrosPesquisa;
        }
        /// <summary>
        /// Uses "as", so a value of another type yields null instead of throwing.
        /// </summary>
        public T ConvertTOEntity<T>(object objeto) where T : class
        {
            return objeto as T;
        }
        #endregion
        #region Grid
        /// <summary>
        /// Rebuilds all columns except column 0, which is kept and made editable while every added
        /// column is read-only. Each GridDisplay entry except "N° Lote" becomes a column bound to
        /// the entry's key. Columns whose name contains "Profissional" are 200 wide and the rest
        /// are 130.
        /// </summary>
        private void DynamicCreateGrid()
        {
            Tratamento.ExecuteWithTryCath(() =>
            {

                grvMasterPesquisa.DataSource = null;

                while (gridViewGuiasTISS.Columns.Count > 1)
                {
                    gridViewGuiasTISS.Columns.RemoveAt(gridViewGuiasTISS.Columns.Count - 1);

                }

                var totalGeral = string.Empty;

                #region Método utilizado para criar as colunas dinamicamente
                foreach (var item in TipoDTO.GetAllGridDisplay())
                {
                    if (!item.Value[0].ToString().Contains("N° Lote"))
                    {
                        gridViewGuiasTISS.Columns[0].OptionsColumn.AllowEdit = true;

                        var newColumn = gridViewGuiasTISS.Columns.Add();
                        gridViewGuiasTISS.OptionsView.ColumnAutoWidth = false;//Da permissão as colunas terem seus tamanhos modificados.
                        
                        newColumn.Caption = item.Value[0].ToString();
                        newColumn.Name = item.Value[0].ToString().Trim();

                        if(newColumn.Caption.Equals("Total Geral"))
                        {
                            totalGeral = item.Key;
                        }

                        newColumn.FieldName = item.Key;
                        newColumn.Visible = true;
                        newColumn.Width = (newColumn.Name.Contains("Profissional") ? 200 : 130);
                        newColumn.OptionsColumn.ReadOnly = true;
                    }
                }
                #endregion
                // The list type is known only at run time, so the generic search is found and
                // closed over TipoEntity by reflection. The result stays an object.
                var listaGuias = typeof(LotesGerarForm).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).Where(t => t.Name.Equals("BuscarGuiasSemNumLote")).FirstOrDefault().MakeGenericMethod(new Type[] { TipoEntity }).Invoke(this, new object[] { MontaParametrosEnvio() });

              

                grvMasterPesquisa.DataSource = listaGuias;

                if(!string.IsNullOrEmpty(totalGeral))
                {
                    // The string indexer finds the column by FieldName, which is the key saved for
                    // the "Total Geral" caption. The sum is shown as currency.
                    gridViewGuiasTISS.Columns[totalGeral].Summary.Add(DevExpress.Data.SummaryItemType.Sum, totalGeral, "Total: {0:c2}");
                }

                // Count is read by reflection because the list's element type is not known at
                // compile time. The generate button is only enabled here, when at least one guide
                // was found.
                if (listaGuias != null && (int)listaGuias.GetType().GetProperty("Count").GetValue(listaGuias, null) > 0)
                {
                    btnGerarLoteNew.Enabled = true;
                }
            });
        }
        #endregion
        #region BP
        /// <summary>
        /// Deep-copies through a Json.NET round trip, so only members Json.NET serializes are
        /// carried over.
        /// </summary>
        private T Clone<T>(T objeto) where T : class
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(Newtonsoft.Json.JsonConvert.SerializeObject(objeto));
        }
        #endregion
        #region BP - rotinas de lotes
        private List<T> BuscarGuiasSemNumLote<T>(PagingParameters parametros) where T : class
        {

            // Entity types with an sVersaoTISS property are limited to the global TISS version.
            // Each entry is laid out as value, property name, comparison. This replaces any
            // existing lstDefaultsParameters list.
            if (typeof(T).GetProperty("sVersaoTISS") != null)
            {
                parametros.lstDefaultsParameters = new List<Object[]>() { new object[] { _Globais._sVersaoTISS, "sVersaoTISS", "Equals" } };
            }

         
            return BPMasterManter.ReturnGuiasSemNumeroLote<T>(parametros);
            
        }
        #endregion
        #region Lote - Rotinas
        /// <summary>
        /// Returns null when the grid holds no List&lt;T&gt;, for example before a search or when T
        /// differs from the loaded type. Otherwise it keeps rows whose SelecionadoLote property
        /// reads true.
        /// </summary>
        private List<T> RetornaListaGuiasSelecionadas<T>()
        {
            if (!(grvMasterPesquisa.DataSource is List<T>))
            {
                return null;
            }

            return (grvMasterPesquisa.DataSource as List<T>).Where(t => (bool)t.GetType().GetProperty("SelecionadoLote").GetValue(t, null)).ToList();
        }
        #endregion

        #region SetValidacoes

        /// <summary>
        /// While the date range is visible, both dates are required. If both are filled and the
        /// start is later than the end, MSG04 is shown and both fields are marked invalid. Only
        /// lciDataInicial's visibility is checked, for both dates.
        /// </summary>
        private void SetValidacoesPesquisa()
        {

            #region Datas
            if (lciDataInicial.Visibility == LayoutVisibility.Always)
            {
                if (!string.IsNullOrEmpty(dteInicial.Text) && !string.IsNullOrEmpty(dteDataFinal.Text))
                {
                    if (Convert.ToDateTime(dteInicial.Text) > Convert.ToDateTime(dteDataFinal.Text))
                    {
                        XtraMessageBox.Show(_RI.Mensagem("MSG04", new object[] { "Data Inicial", "Data Final" }), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Validacao.SetDataInvalida(validationProviderPesquisar, dteInicial, dteDataFinal, true);
                    }
                    else
                    {
                        Validacao.SetDataInvalida(validationProviderPesquisar, dteInicial, dteDataFinal, false);
                    }
                }

                Validacao.SetCampoObrigatorio(validationProviderPesquisar, dteInicial, true);
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, dteDataFinal, true);
            }
            else
            {
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, dteInicial, false);
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, dteDataFinal, false);
            }
            #endregion

            #region Valor Pesquisa
            // The search value is required only when it is enabled, empty and the date range is
            // hidden, so a date search can run without text.
            if (txtValorPesquisa.Enabled && string.IsNullOrEmpty(txtValorPesquisa.Text) && lciDataInicial.Visibility == LayoutVisibility.Never)
            {
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, txtValorPesquisa, true);
            }
            else
            {
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, txtValorPesquisa, false);
            }
            #endregion
        }

        #endregion

        /// <summary>
        /// Releases the designer's components container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
