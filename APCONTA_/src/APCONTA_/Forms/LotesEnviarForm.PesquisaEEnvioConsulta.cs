/*
 * Searches the generated batches of the logged-in provider and sends or exports consultation
 * guides for one batch. MontaParametrosFiltro fills the filter combos from ParametrosFiltro,
 * MontaParametrosEnvio turns the selected filter, typed value and visible dates into
 * PagingParameters, and DynamicCreateGrid uses them to load batches into grvMasterPesquisa. The
 * EnviaGuiaConsulta methods either return the batch XML or post it to the operator, reporting
 * failure through a ref ErroTiss instead of throwing. After a send, AtualizaGridLotes drops from
 * the grid the batches whose entry in bsLoteSelecionado has a non-error situation, and
 * SetLotMigracao removes a sent batch from the pending list kept in a general parameter.
 */
#region Usings do Sistema
using Business.BusinessProcess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using System.Linq.Expressions;
#endregion
#region Usings do Cliente
using APCONTA_.ObjetosBind;
using APCONTA_.Utils;
using APCONTA_.Utils.Enuns;
using APCONTA_.Utils.Async;
using APCONTA_.Utils.RI;
using DevExpress.XtraGrid;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using FENTETIA.Fendarix.TISS_3_02_00.LoteGuias;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
using Dominio.Utils.DTO;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP;
using System.Management;
using ObsaVex;
using DevExpress.XtraCharts.Native;
using Newtonsoft.Json;
using System.Security.Cryptography;
using AtualizacaoApps;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System.Data;
using GerapWeb_RI;
using System.Data.SqlClient;
using System.Reflection;
#endregion
namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {
        /// <summary>
        /// Opens the sent-batches popup for the focused row, giving it the selected-batches list
        /// and that row's batch number; the body runs inside Tratamento.ExecuteWithTryCath.
        /// </summary>
        private void gridViewLotesSelecionados_RowClick(object sender, RowClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The as cast gives null when the binding source list is not a
                // List<LotesSelecionados>.
                var _listLotesSelecionados = bsLoteSelecionado.List as List<LotesSelecionados>;
                var lote = gridViewLotesSelecionados.GetFocusedRow() as LotesSelecionados;
                PopUpLotesEnviados popUp = new PopUpLotesEnviados(ref _listLotesSelecionados, lote.NumeroLote);
                popUp.ShowDialog();
            });
        }

        /// <summary>
        /// Pressing Enter in the search box runs the same search as the search button.
        /// </summary>
        private void txtValorPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnPesquisarGuia_Click(null, null);                
            }
        }

        private void gridViewLotesSelecionados_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            
        }

        #region Metodos Privados
        /// <summary>
        /// The RESETA_GUIAS parameter row whose value equals the provider's iControlePRT keeps the
        /// pending batches in its description as a prefix, separatorOld, then entries of the form
        /// number, separator, type code, separator, guide count, separatorLote. The sent batch's
        /// entry is cut out, and once none is left the description becomes FINALIZADO, which makes
        /// later calls return early.
        /// </summary>
        private void SetLotMigracao(GUIA_LTG_LotesGuias lote)
        {
            try
            {
                var iControleTiss = (Utils.RI._Globais.PrestadorLogado.iControlePRT).ToString();
                var param = Business.BusinessProcess.BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro.Equals("RESETA_GUIAS", StringComparison.InvariantCultureIgnoreCase)
                                                                                                            && t.sValorParametro.Equals(iControleTiss));
                // When no parameter row matches, FindBy is followed directly by this access with
                // no null check, so the catch below takes the exception and reports it without
                // changing the parameter.
                if (param.sDescricaoParametro.Equals("FINALIZADO"))
                {
                    return;
                }

                // The batch type is turned into its stored code through dic; a type that is not a
                // key throws, and the catch reports it, so the parameter stays as it was.
                var tipoLote = dic[lote.sTipoLote];

                // For batch 15 with 3 guides this builds "15" + separator + code + separator + "3"
                // + separatorLote, so the last stored entry must also end in separatorLote to be
                // matched.
                string conf = lote.iNumeroLote.ToString() +
                                    separator + tipoLote + separator + lote.iQuantidadeGuias.ToString() +
                                    separatorLote;

                // Only the parts before and after the first separatorOld are used; a description
                // without separatorOld makes listR[1] throw and the catch reports it.
                var listR = param.sDescricaoParametro.Split(separatorOld);
                var st = listR[1];
                // Replace removes every occurrence of the entry, and Trim lets a list left with
                // only spaces count as empty.
                st = st.Replace(conf, "").Trim();
                param.sDescricaoParametro = (string.IsNullOrEmpty(st)) ? "FINALIZADO" : listR[0] + separatorOld + st;

                Business.BusinessProcess.BPMasterManter.Using<BPParamentrosGerais>().Update(param);
            }
            catch (Exception ex)
            {
                // Errors are only shown to the user and not rethrown, so a failed update does not
                // stop the caller.
                XtraMessageBox.Show("Erro ao atualizar a lista de lotes pendentes: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }      

        private void ExibirModalGuia()
        {

        }

        #region Validação
        private void MontaParametrosFiltro()
        {
            Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                cbeExpressao.Properties.DataSource = ExpressaoConsultaLinq.PopulateItens();

                List<FiltroGuia> retonro = new List<FiltroGuia>();
                List<FiltroGuia> retornoFinal = new List<FiltroGuia>();
                string options = string.Empty;
                foreach (KeyValuePair<string, object[]> item in ParametrosFiltro)
                {
                    options = item.Value[3].ToString();
                    retonro.Add(new FiltroGuia(item.Key.ToString(), item.Value[0].ToString(), (item.Value[1] as Type).Name, options));
                }
                retornoFinal.Add(new FiltroGuia(string.Empty, "Todos", string.Empty, options));
                retornoFinal.AddRange(retonro);
                cbePropriedadeFiltro.Properties.DataSource = retornoFinal;
            });

        }

        /// <summary>
        /// Finds by reflection the first public method named GetItensWindowsForms on
        /// BPMasterManter, closes it over TipoEntity and invokes it with a null target, so that
        /// method must be static. If the lookup or invoke throws, item is never assigned.
        /// </summary>
        private object GetItensBPMaster(Dominio.Utils.PagingParameters _parametros)
        {
            #region Adicionando os parametros pra pesquisa
            object item = null;
            Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                var metodo = typeof(BPMasterManter).GetMethods().Where(tmp => tmp.Name.Equals("GetItensWindowsForms")).FirstOrDefault();
                if (metodo != null)
                {
                    var genericMetodo = metodo.MakeGenericMethod(TipoEntity);
                    item = genericMetodo.Invoke(null, new object[] { _parametros });
                }
                else
                {
                    throw new Exception("Não foi possivel realizar a busca, se o erro persistir entre em contato com a operadora.");
                }
            });
            return item;
            #endregion

        }

        /// <summary>
        /// With no filter field selected the default PagingParameters come back unchanged.
        /// Otherwise dates are sent only while their layout items are visible, and the final
        /// OrderBy is the field's DefaultOrderBy in descending order; the empty OrderBy set first
        /// is overwritten.
        /// </summary>
        private Dominio.Utils.PagingParameters MontaParametrosEnvio()
        {
            #region Adicionando os parametros pra pesquisa
            Dominio.Utils.PagingParameters parametrosPesquisa = new Dominio.Utils.PagingParameters();

            Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {

                FiltroGuia nomeCampoFiltro = cbePropriedadeFiltro.GetSelectedDataRow() as FiltroGuia;
                if (nomeCampoFiltro != null)
                {
                    parametrosPesquisa.ColumnSearch = nomeCampoFiltro.Property;

                    parametrosPesquisa.OrderBy = string.Empty;
                    parametrosPesquisa.SearchBy = txtValorPesquisa.Text;
                    parametrosPesquisa.Expression = cbeExpressao.GetSelectedDataRow() is ExpressaoConsultaLinq ? (cbeExpressao.GetSelectedDataRow() as ExpressaoConsultaLinq).ExpressaoLinq : string.Empty;
                    parametrosPesquisa.DataInicial = lciDataInicial.Visibility == LayoutVisibility.Always ? dteInicial.DateTime.ToString(Utils.RI.Formatar.Data) : string.Empty;
                    parametrosPesquisa.DataFinal = lciDataFinal.Visibility == LayoutVisibility.Always ? dteDataFinal.DateTime.ToString(Utils.RI.Formatar.Data) : string.Empty;
                    parametrosPesquisa.OrderBy = nomeCampoFiltro.DefaultOrderBy;
                    parametrosPesquisa.OrderBySortDirection = OrderBySortDirection.Descending;
                }
            });
            return parametrosPesquisa;
            #endregion
        }

        /// <summary>
        /// Converte um objeto pra uma entidade(classe) Passada por parametro
        /// </summary>
        /// <typeparam name="T">Entidade de conversão</typeparam>
        /// <param name="objeto">Objeto que sera convertido</param>
        /// <returns>Entidade(classe) de retorno</returns>
        public T ConvertTOEntity<T>(object objeto) where T : class
        {
            // Returns null when objeto is not a T, as the as operator does not throw.
            return objeto as T;
        }

        /// <summary>
        /// Retorna o tipo de Identificação do cabeçalho para a montagem do XML de envio
        /// </summary>
        /// <param name="tipo">Remetente ou Prestador(cabeçalho)</param>
        /// <returns>Tipo de identificação(cabeçalho)</returns>
        private static TipoIdentificacao BuscarTipoIdentificacao(string tipo)
        {
            // "OPERADORA" reads the operator's payer-source type and "PRESTADOR" the provider's
            // document type, matched in upper case, so "cnpj" gives Cnpj. The tipo argument itself
            // is case-sensitive, and any unknown tipo or document type falls back to Codigo.
            switch (tipo)
            {
                case "OPERADORA":
                    switch (Utils.RI._Globais.OperadoraAtual.sTipoFontePagadora.ToUpper())
                    {
                        case "CODIGO":
                            return TipoIdentificacao.Codigo;
                        case "CPF":
                            return TipoIdentificacao.Cpf;
                        case "CNPJ":
                            return TipoIdentificacao.Cnpj;
                        case "REGISTRO ANS":
                            return TipoIdentificacao.RegistroANS;
                    }
                    break;
                case "PRESTADOR":
                    switch (Utils.RI._Globais.PrestadorLogado.sTipoDocumento.ToUpper())
                    {
                        case "CODIGO":
                            return TipoIdentificacao.Codigo;
                        case "CPF":
                            return TipoIdentificacao.Cpf;
                        case "CNPJ":
                            return TipoIdentificacao.Cnpj;
                        case "REGISTRO ANS":
                            return TipoIdentificacao.RegistroANS;
                    }
                    break;
                default: return TipoIdentificacao.Codigo;

            }
            return TipoIdentificacao.Codigo;
        }

        /// <summary>
        /// Montar Cabeçalho WSDL pra envio do lote.
        /// </summary>
        /// <returns>Retorn o cabeçalho WSDL pra realizar o envio</returns>
        private HttpWebRequest CreateWebRequest(string url)
        {
            // Builds a POST with an empty SOAPAction and an ISO-8859-1 text/xml content type after
            // clearing the default headers; the caller still has to write the SOAP body and read
            // the response.
            var req = (HttpWebRequest)WebRequest.Create(url);
            req.Headers.Clear();
            req.Method = "POST";
            req.Accept = "*/*";
            req.Headers.Add("SOAPAction", "");
            req.Headers.Add("Accept-Language", "pt-br");
            req.ContentType = "text/xml; charset=iso-8859-1";
            req.Headers.Add("encoding", "iso-8859-1");
            req.Headers.Add("Accept-Encoding", "gzip, deflate");
            return req;
        }
        #endregion

        /// <summary>
        /// Cria dinamicamento o grid de acordo com o tipo de guia
        /// </summary>
        private void DynamicCreateGrid()
        {

            // Lists the batches of the logged-in provider for the current TISS version in the
            // GERADO situation. For the hospitalization summary guide type the sTipoLote filter is
            // left out, so batches of every type are listed.
            Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                var tipoGuia = lueTipoGuiaTiss.Text;
                var versaoTISS = Utils.RI._Globais.VersaoTiss.ToDescription();
                var situacaoLote = SituacaoLoteTISS.GERADO.ToDescription();
                var iControlePRT = Utils.RI._Globais.PrestadorLogado.iControlePRT;
                List<GUIA_LTG_LotesGuias> lotesEnviados;
                if (!tipoGuia.Equals(TipoGuiaTISSGeracaoLotes.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00.ToDescription()))
                {
                    lotesEnviados = Business.BusinessProcess.BPMasterManter.Using<BPLotes>().GetServerSideWindowsForms(MontaParametrosEnvio(), t => t.iControlePRT == iControlePRT, t => t.sTipoLote.Equals(tipoGuia), t => t.sVersaoTISS.Equals(versaoTISS), t => t.sSituacaoLote.Equals(situacaoLote));

                }
                else
                {
                    lotesEnviados = Business.BusinessProcess.BPMasterManter.Using<BPLotes>().GetServerSideWindowsForms(MontaParametrosEnvio(), t => t.iControlePRT == iControlePRT, t => t.sVersaoTISS.Equals(versaoTISS), t => t.sSituacaoLote.Equals(situacaoLote));

                }
                grvMasterPesquisa.DataSource = lotesEnviados;

            });
        }

        #region Gerar XML Guia SP/SADT  3.02.00
        /// <summary>
        /// Realiza a clonagem de um objeto
        /// </summary>
        /// <typeparam name="T">Objeto que sera clonado</typeparam>
        /// <param name="objeto">objetos que sera clonado(tipo T)</param>
        /// <returns>Objeto clonado (tipo T)</returns>
        private T Clone<T>(T objeto) where T : class
        {
            // Deep copy by a Json.NET round trip: only what Json.NET serializes survives, and the
            // copy shares no references with the source.
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(objeto));
        }
        #endregion
        private List<T> BuscarGuiasSemNumLote<T>(PagingParameters parametros) where T : class
        {
            return BPMasterManter.ReturnGuiasSemNumeroLote<T>(parametros);
        }
        private List<T> RetornaListaGuiasSelecionadas<T>()
        {
            // Keeps the items whose bool SelecionadoLote property is true, read by reflection, so
            // every item must expose that property; returns null when the grid source is not a
            // List<T>.
            return grvMasterPesquisa.DataSource is List<T> ? (grvMasterPesquisa.DataSource as List<T>).Where(t => (bool)t.GetType().GetProperty("SelecionadoLote").GetValue(t, null)).ToList() : null;
        }

        /// <summary>
        /// Batches are matched to bsLoteSelecionado entries by number, and a batch counts as sent
        /// when its entry has a non-empty situation other than ERRO.
        /// </summary>
        private void AtualizaGridLotes()
        {
            try
            {
                // When called from a worker thread the method calls itself again through Invoke,
                // so the grid lists are only touched on the UI thread.
                if (this.InvokeRequired)
                {

                    DelegateRetorno = AtualizaGridLotes;
                    this.Invoke(DelegateRetorno, null);
                }
                else
                {
                    // Matches are collected first and removed after both loops, because removing
                    // from grvMasterPesquisa's list while ForEach walks it would throw.
                    List<GUIA_LTG_LotesGuias> lstDeletados = null;
                    (grvMasterPesquisa.DataSource as List<GUIA_LTG_LotesGuias>).ForEach(lote =>
                    {
                        (bsLoteSelecionado.DataSource as List<LotesSelecionados>).ForEach(loteSelecionado =>
                        {
                            if (loteSelecionado.NumeroLote == lote.iNumeroLote &&
                                !string.IsNullOrEmpty(loteSelecionado.Situacao)
                                && !loteSelecionado.Situacao.Equals(StatusEnvioLote.ERRO.ToDescription()))
                            {
                                if (lstDeletados == null)
                                {
                                    lstDeletados = new List<GUIA_LTG_LotesGuias>();
                                }
                                lstDeletados.Add(lote);

                            }
                        });
                    });
                    if (lstDeletados != null)
                    {
                        lstDeletados.ForEach(guiaDeletada =>
                        {
                            (grvMasterPesquisa.DataSource as List<GUIA_LTG_LotesGuias>).Remove(guiaDeletada);
                        });

                    }
                    // CheckForIllegalCrossThreadCalls is static, so setting it to false affects
                    // every control in the process.
                    Control.CheckForIllegalCrossThreadCalls = false;
                    ExecuteAsyncWebForms test = new ExecuteAsyncWebForms();
                    test.RefreshGridViewDatasource(grvMasterPesquisa);
                }

            }
            catch (Exception ex)
            {
                // Callers get a new exception that carries only the original message.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Metodo pra gravar um XML em um diretorio físico no computador do usuario
        /// </summary>
        /// <param name="diretorio">Localição que sera gravado o arquivo</param>
        /// <param name="tipoGuia">Tipo de guia que sera gravado</param>
        /// <param name="numLote">Número do lote que sera gravado</param>
        /// <param name="xml">XML que sera gravado</param>
        /// <param name="_erro">Retorna erro caso o metodo não concluir</param>
        public string GravarNoArquivo(string diretorio, string tipoGuia, int numLote, string xml, ref ErroTiss _erro)
        {
            try
            {
                string caminho = string.Empty;
                // For tipoGuia "Guia SP/SADT" and batch 42 the path is directory\Guia
                // SP_SADT_<operator code>_<provider document>_42.xml; the slash is replaced
                // because it cannot appear in a file name.
                caminho = diretorio.ToString() + "\\" + tipoGuia.Replace("Guia SP/SADT", "Guia SP_SADT") + "_" + Utils.RI._Globais.OperadoraAtual.sCodFontePagadora + "_" + Utils.RI._Globais.PrestadorLogado.sNumeroDocumento + "_" + numLote.ToString() + ".xml";
                XmlDocument doc = new XmlDocument();
                // With no resolver, external references in the XML are not fetched while it is
                // loaded.
                doc.XmlResolver = null;
                if (Utils.RI._Globais.VersaoTiss == VersaoTISS.TISS_3_01_01)
                {
                    // Only TISS 3.01.01 content gets an ISO-8859-1 XML declaration added here.
                    xml = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>" + xml;
                }
                // Every "ansTISS" in the text becomes "ans", prefixes and content alike, before
                // parsing.
                xml = xml.Replace("ansTISS", "ans");
                // Malformed XML throws here; the catch then fills _erro and the method returns
                // null, while on success _erro is left untouched.
                doc.LoadXml(xml);
                doc.Save(caminho);
                return caminho;
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao gravar no arquivo." + ex.Message);
            }
            return null;

        }

        /// <summary>
        /// While the date fields are visible both become required, and when both are filled a start
        /// date later than the end date shows a warning and marks them invalid. Convert.ToDateTime
        /// parses with the current culture.
        /// </summary>
        private void SetValidacoesPesquisa()
        {
            if (lciDataInicial.Visibility == LayoutVisibility.Always)
            {
                if (!string.IsNullOrEmpty(dteInicial.Text) && !string.IsNullOrEmpty(dteDataFinal.Text))
                {

                    if (Convert.ToDateTime(dteInicial.Text) > Convert.ToDateTime(dteDataFinal.Text))
                    {
                        XtraMessageBox.Show(_RI.Mensagem("MSG04", "Data Inicial", "Data Final"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
            // The search text is required only when the box is enabled, still empty and the date
            // fields are hidden.
            if (txtValorPesquisa.Enabled && string.IsNullOrEmpty(txtValorPesquisa.Text) && lciDataInicial.Visibility == LayoutVisibility.Never)
            {
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, txtValorPesquisa, true);
            }
            else
            {
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, txtValorPesquisa, false);
            }
        }
        #endregion
        #region Guia de Consulta TISS 3.01.00

        /// <summary>
        /// Método respáonsavel pela montagem do xml de envio para recepção e validação das guias de consulta
        /// </summary>
        /// <param name="tipoConversao">Tipo do objeto, Enum(objeto, mensagem, string).</param>
        public object EnviaGuiaConsulta_TISS_3_01_00(int _numLote, ref ErroTiss _erro, TipoConversao tipoConversao)
        {
            // Cliente builds the batch XML and posts it, returning the ProtocoloRecebimento filled
            // by the sender or null when _erro is set. Arquivo returns the XML string instead; any
            // other TipoConversao returns the new empty protocol, and an exception returns null
            // with _erro filled.
            ProtocoloRecebimento retorno = new ProtocoloRecebimento();
            try
            {
                _erro = null;
                switch (tipoConversao)
                {
                    case TipoConversao.Cliente://Envia para operadora e retorna o protocolo de recebimento
                        ParametrosSoap parametros = new ParametrosSoap() { soapXMLEnvio = GetXMLEnvioGuiaConsulta_TISS_3_01_00(_numLote, tipoConversao, ref _erro) };
                        EnviaWebServiceLoteGuias(parametros, ref retorno, ref _erro);
                        if (_erro != null) { return null; }
                        break;
                    case TipoConversao.Arquivo ://Retorna o XML de envio das guias de consulta
                        return GetXMLEnvioGuiaConsulta_TISS_3_01_00(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                retorno = null;
            }
            return retorno;
        }

        /// <summary>
        /// Realiza a montagem da mensagemTISS no formato(XML) para a validação do XSD TISS.
        /// </summary>
        /// <param name="numLote">número do Lote a ser montado.</param>
        /// <param name="_erro">caso retorne erro no processo, instancia um objeto do tipo Erro</param>
        private string GetXMLEnvioGuiaConsulta_TISS_3_01_00(int numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            // Loads the batch's guides through BPGuiaConsulta_TISS_3_01_00, converts them to
            // GUIA_GCS_GuiaConsulta_TISS_3_02_00 and builds the message with parametrosCabecalho.
            // On any failure it returns an empty string with _erro set, so callers must test _erro
            // rather than the string.
            try
            {
                _erro = null;
                var guias = ConverteToTemproTISS.Converte<List<GuiaConsulta>, List<GUIA_GCS_GuiaConsulta_TISS_3_02_00>>(Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaConsulta_TISS_3_01_00>().List(t => t.iNumeroLote == numLote));
                RetornoTISS_DTO retorno = ConverteToTISS.GetXML(guias, tipoConversao, parametrosCabecalho, numLote);
                if (retorno.erro == null)
                {
                    return retorno.conteudoXML;
                }
                else
                {
                    _erro = retorno.erro;
                }
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }
            return string.Empty;
        }
        #endregion

        #region Consulta Generica

        /// <summary>
        /// Método respáonsavel pela montagem do xml de envio para recepção e validação das guias de consulta
        /// </summary>
        /// <param name="tipoConversao">Tipo do objeto, Enum(objeto, mensagem, string).</param>
        public object EnviaGuiaConsultaGenerico(int _numLote, ref ErroTiss _erro, TipoConversao tipoConversao)
        {
            // Same contract as EnviaGuiaConsulta_TISS_3_01_00, but the XML comes from
            // GetXMLConsultaGenerico and the send from EnviaWebServiceLoteGuiasGenerico.
            ProtocoloRecebimento retorno = new ProtocoloRecebimento();
            try
            {
                _erro = null;
                switch (tipoConversao)
                {
                    case TipoConversao.Cliente://Envia para operadora e retorna o protocolo de recebimento
                        ParametrosSoap parametros = new ParametrosSoap() { soapXMLEnvio = GetXMLConsultaGenerico(_numLote, tipoConversao, ref _erro) };
                        EnviaWebServiceLoteGuiasGenerico(parametros, ref retorno, ref _erro);
                        if (_erro != null) { return null; }
                        break;
                    case TipoConversao.Arquivo ://Retorna o XML de envio das guias de consulta
                        return GetXMLConsultaGenerico(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                retorno = null;
            }
            return retorno;
        }
        #endregion
    }
}
