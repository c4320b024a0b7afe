/*
 * Search and batch actions for a form listing TISS lots. MontaParametrosFiltro fills the filter
 * and expression combos. MontaParametrosEnvio reads those combos, plus the search text and date
 * editors, into PagingParameters. DynamicCreateGrid runs that through BPLotes queries for the
 * logged provider's ENVIADO and PENDENTE lots and binds the result to grvMasterPesquisa. Button
 * handlers act on lots marked SelecionadoLote: they edit protocols in a dialog, generate the lot
 * file, or return pending lots to ABERTO. Helpers remove processed lots from the grid, write lot
 * XML to disk and set required-field and date-range validation before a search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using Business.BusinessProcess;
using APCONTA_.Utils.RI;
using DevExpress.XtraEditors;
using APCONTA_.ObjetosBind;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using APCONTA_.Utils;
using APCONTA_.Utils.Enuns;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using Atualizador_Startiss_APP;
using System.Data.SqlClient;
using Dominio.Models;
using Dominio.Utils;
using DevExpress.XtraEditors.Controls;
using Dominio.Utils.Extensoes;
using System.Xml;
using FENTETIA;
using DevExpress.Utils;
using Newtonsoft.Json;

namespace APCONTA_.Forms
{
    public partial class ConsultarLotesEnviadosForm : MasterBaseForm
    {
        #region Métodos
        /// <summary>
        /// Opens the manual lot-change dialog for the rows ticked in gridViewGuiasTISS. If none are
        /// ticked, or the grid source is not a List of GUIA_LTG_LotesGuias, it only shows a notice.
        /// </summary>
        private void btnAlterarProtocolo_Click(object sender, EventArgs e)
        {

            Tratamento.ExecuteWithTryCath(() =>
              {
                  // Where(...).ToList() copies references, not objects, so edits the dialog makes
                  // to these lots are edits to the same instances the grid source holds.
                  List<GUIA_LTG_LotesGuias> lotesSelecionados = gridViewGuiasTISS.DataSource is List<GUIA_LTG_LotesGuias>
                      ? (gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).Where(t => t.SelecionadoLote).ToList()
                      : null;

                  if (lotesSelecionados != null && lotesSelecionados.Count > 0)
                  {
                      // The list goes in by ref, so the dialog may replace the local variable
                      // itself. ShowDialog blocks until the dialog closes, so the refresh below
                      // sees its changes.
                      AlterarLoteManuamenteForm newFrm = new AlterarLoteManuamenteForm(ref lotesSelecionados);
                      newFrm.StartPosition = FormStartPosition.CenterScreen;
                      newFrm.ShowDialog();
                      lotesSelecionados.ForEach(lote =>
                      {
                          (gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).ToList().Where(t => t.iNumeroLote == lote.iNumeroLote).Select(t => t = lote);
                      });

                      grvMasterPesquisa.RefreshDataSource();

                  }
                  else
                  {
                      XtraMessageBox.Show("Não foram selecionados lotes.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                  }
              });


        }

        /// <summary>
        /// Header parameters are refreshed first so the shared file-generation handler works with
        /// current values; it is called with null sender and args.
        /// </summary>
        private void btnGerarArquivoLote_Click(object sender, EventArgs e)
        {
            AtualizarParametrosCabecalho();
            btnGerarArquivoLotes_Click(null, null);
        }

        /// <summary>
        /// Sets selected lots back to ABERTO, but only those whose situation is PENDENTE. ENVIADO
        /// lots are filtered out after a warning the user can cancel.
        /// </summary>
        private void btnDeixarLoteEmAberto_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
              {
                  List<GUIA_LTG_LotesGuias> lotesSelecionados = gridViewGuiasTISS.DataSource is List<GUIA_LTG_LotesGuias>
                      ? (gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).Where(t => t.SelecionadoLote).ToList()
                      : null;
                  if (lotesSelecionados != null && lotesSelecionados.Count > 0)
                  {
                      if (XtraMessageBox.Show("Deseja realmente deixar os Lotes selecionados em aberto ?", "Confirmação", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                          return;

                      bool desejaContinuar = true; ;
                      // The extra prompt appears only when at least one selected lot is ENVIADO.
                      // Answering No leaves desejaContinuar false and changes nothing.
                      if (lotesSelecionados.ToList().FirstOrDefault(t => t.sSituacaoLote.Equals(SituacaoLoteTISS.ENVIADO.ToDescription())) != null)
                      {
                          desejaContinuar = XtraMessageBox.Show("Atenção foi(ram) selecionado(s) lote(s) com a situação '" + SituacaoLoteTISS.ENVIADO.ToDescription() + "' apenas os lotes com a situação '" + SituacaoLoteTISS.PENDENTE.ToDescription() + "' serão deixados como 'ABERTO'.\nDeseja continuar ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes;
                      }

                      if (desejaContinuar)
                      {
                          string lotesDeixadosAberto = string.Empty;
                          // Lots in any situation other than PENDENTE are dropped here, so a
                          // selection of only ENVIADO lots reaches the 'nothing left open'
                          // message.
                          lotesSelecionados = lotesSelecionados.Where(t => t.sSituacaoLote.Equals(SituacaoLoteTISS.PENDENTE.ToDescription())).ToList();
                          if (lotesSelecionados.Count > 0)
                          {
                              lotesSelecionados.ForEach(lote =>
                              {
                                  lote.sSituacaoLote = SituacaoLoteTISS.ABERTO.ToDescription();
                                  // Each lot is saved on its own right after its situation
                                  // changes. A failure part-way leaves earlier lots already
                                  // updated.
                                  BPMasterManter.Using<BPLotes>().Update(lote);
                                  lotesDeixadosAberto += lote.iNumeroLote.ToString() + ",";
                              });
                              // Count > 0 guarantees at least one trailing comma to strip. For
                              // example, lots 12 and 15 give "12,15," and become "12,15.".
                              lotesDeixadosAberto = lotesDeixadosAberto.Remove(lotesDeixadosAberto.Length - 1, 1) + ".";
                              XtraMessageBox.Show("O(s) lote(s) abaixo está(ão) disponivel(eis) na tela de 'Envio de Lotes'.\nLotes: " + lotesDeixadosAberto, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                              // Re-runs the search so the reopened lots leave the listing, which
                              // only shows ENVIADO and PENDENTE lots.
                              btnPesquisarGuia_Click(null, null);
                          }
                          else
                          {
                              XtraMessageBox.Show("Não foram selecionados lotes com status 'PENDENTE', portanto nenhum lote foi deixado em aberto.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                          }
                      }
                  }
                  else
                  {
                      XtraMessageBox.Show("Não foram selecionados lotes.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                  }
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

        private void ExibirModalGuia()
        {
        }

        /// <summary>
        /// Builds the filter combo from ParametrosFiltro. Each key is the property, Value[0] and
        /// Value[3] are passed as text, and Value[1] must be a Type, whose Name is used.
        /// </summary>
        private void MontaParametrosFiltro()
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                cbeExpressao.Properties.DataSource = ExpressaoConsultaLinq.PopulateItens();

                List<FiltroGuia> filtros = new List<FiltroGuia>();
                List<FiltroGuia> tmpFiltros = new List<FiltroGuia>();

                string tipo = string.Empty;
                foreach (KeyValuePair<string, object[]> t in ParametrosFiltro)
                {
                    tipo = (t.Value[3] as object).ToString();
                    filtros.Add(new FiltroGuia((t.Key as object).ToString(), (t.Value[0] as object).ToString(), (t.Value[1] as Type).Name, tipo));
                }

                tmpFiltros.Add(new FiltroGuia(string.Empty, "Todos", string.Empty, tipo));
                tmpFiltros.AddRange(filtros);

                cbePropriedadeFiltro.Properties.DataSource = tmpFiltros;
            });
        }

        /// <summary>
        /// Looks up the first public method named GetItensWindowsForms on BPMasterManter by
        /// reflection and closes it over TipoEntity. Because it is invoked with a null target, it
        /// must be static.
        /// </summary>
        private object GetItensBPMaster(PagingParameters _parametros)
        {
            object retorno = null;
            Tratamento.ExecuteWithTryCath(() =>
            {
                MethodInfo meth = typeof(BPMasterManter).GetMethods().Where(tmp => tmp.Name.Equals("GetItensWindowsForms")).FirstOrDefault();
                if (meth != null)
                {
                    meth = meth.MakeGenericMethod(TipoEntity);
                    // retorno is set only after Invoke completes. If lookup or invocation fails,
                    // the method never reaches this assignment with a result.
                    retorno = meth.Invoke(null, new object[] { _parametros });
                }
                else
                {
                    throw new Exception("Não foi possivel realizar a busca, se o erro persistir entre em contato com a operadora.");
                }
            });
            return retorno;
        }

        /// <summary>
        /// With no row selected in cbePropriedadeFiltro, this returns a default PagingParameters
        /// with none of the fields below set.
        /// </summary>
        private PagingParameters MontaParametrosEnvio()
        {
            PagingParameters parametrosPesquisa = new PagingParameters();
            Tratamento.ExecuteWithTryCath(() =>
            {
                FiltroGuia filtro = cbePropriedadeFiltro.GetSelectedDataRow() as FiltroGuia;
                if (filtro != null)
                {
                    parametrosPesquisa.ColumnSearch = filtro.Property;
                    parametrosPesquisa.OrderBy = string.Empty;
                    parametrosPesquisa.SearchBy = txtValorPesquisa.Text;
                    parametrosPesquisa.Expression = cbeExpressao.GetSelectedDataRow() is ExpressaoConsultaLinq
                        ? (cbeExpressao.GetSelectedDataRow() as ExpressaoConsultaLinq).ExpressaoLinq
                        : string.Empty;
                    // A date is sent only while its layout item is visible (Always), formatted
                    // with Formatar.Data. Otherwise an empty string disables that bound.
                    parametrosPesquisa.DataInicial = lciDataInicial.Visibility == LayoutVisibility.Always
                        ? dteInicial.DateTime.ToString(Formatar.Data)
                        : string.Empty;
                    parametrosPesquisa.DataFinal = lciDataFinal.Visibility == LayoutVisibility.Always
                        ? dteDataFinal.DateTime.ToString(Formatar.Data)
                        : string.Empty;
                    // This replaces the empty OrderBy set above with the filter's default column,
                    // sorted descending.
                    parametrosPesquisa.OrderBy = filtro.DefaultOrderBy;
                    parametrosPesquisa.OrderBySortDirection = OrderBySortDirection.Descending;
                }
            });
            return parametrosPesquisa;
        }

        /// <summary>
        /// Uses the as operator, so any object that is not a T gives null instead of throwing.
        /// </summary>
        public T ConvertTOEntity<T>(object objeto)
            where T : class
        {
            return objeto as T;
        }

        private void DynamicCreateGrid()
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                string tipoGuia = lueTipoGuiaTiss.Text;
                string versaoTISS = _Globais.VersaoTiss.ToDescription();

                string situacaoLoteEnviado = SituacaoLoteTISS.ENVIADO.ToDescription();
                string situacaoPendente = SituacaoLoteTISS.PENDENTE.ToDescription();

                // The provider id and the description strings are copied into locals so the
                // lambdas below compare against fixed values.
                int iControlePRT = _Globais.PrestadorLogado.iControlePRT;

                List<GUIA_LTG_LotesGuias> _lstGuias = null;
                List<GUIA_LTG_LotesGuias> _lstGuiasOdonto = null;


                if (OPR.IsOdonto)
                {
                    string tipoOdonto = Dominio.Utils.TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00.ToDescription();
                    _lstGuias = !tipoGuia.Equals(TipoGuiaTISSGeracaoLotes.Todos.ToDescription())
                        ? BPMasterManter.Using<BPLotes>().GetServerSideWindowsForms(MontaParametrosEnvio(),
                            (t => t.iControlePRT == iControlePRT),
                                (t => t.sTipoLote.Equals(tipoGuia)),
                                    (t => t.sVersaoTISS.Equals(versaoTISS)),
                                    (t => t.sSituacaoLote.Equals(situacaoLoteEnviado)))
                        : BPMasterManter.Using<BPLotes>().GetServerSideWindowsForms(MontaParametrosEnvio(),
                                (t => t.iControlePRT == iControlePRT),
                                    (t => t.sVersaoTISS.Equals(versaoTISS)),
                                    (t => t.sSituacaoLote.Equals(situacaoLoteEnviado)),
                                    (t => t.sTipoLote.Equals(tipoOdonto)));

                    _lstGuiasOdonto = !tipoGuia.Equals(TipoGuiaTISSGeracaoLotes.Todos.ToDescription())
                       ? BPMasterManter.Using<BPLotes>().GetServerSideWindowsForms(MontaParametrosEnvio(),
                           (t => t.iControlePRT == iControlePRT),
                               (t => t.sTipoLote.Equals(tipoGuia)),
                                   (t => t.sVersaoTISS.Equals(versaoTISS)),
                                   (t => t.sSituacaoLote.Equals(situacaoPendente)))
                       : BPMasterManter.Using<BPLotes>().GetServerSideWindowsForms(MontaParametrosEnvio(),
                               (t => t.iControlePRT == iControlePRT),
                                   (t => t.sVersaoTISS.Equals(versaoTISS)),
                                   (t => t.sSituacaoLote.Equals(situacaoPendente)),
                                   (t => t.sTipoLote.Equals(tipoOdonto)));
                }
                else
                {
                    _lstGuias = !tipoGuia.Equals(TipoGuiaTISSGeracaoLotes.Todos.ToDescription())
                        ? BPMasterManter.Using<BPLotes>().GetServerSideWindowsForms(MontaParametrosEnvio(),
                            (t => t.iControlePRT == iControlePRT),
                                (t => t.sTipoLote.Equals(tipoGuia)),
                                    (t => t.sVersaoTISS.Equals(versaoTISS)),
                                    (t => t.sSituacaoLote.Equals(situacaoLoteEnviado)))
                        : BPMasterManter.Using<BPLotes>().GetServerSideWindowsForms(MontaParametrosEnvio(),
                                (t => t.iControlePRT == iControlePRT),
                                    (t => t.sVersaoTISS.Equals(versaoTISS)),
                                    (t => t.sSituacaoLote.Equals(situacaoLoteEnviado)));

                    _lstGuiasOdonto = !tipoGuia.Equals(TipoGuiaTISSGeracaoLotes.Todos.ToDescription())
                       ? BPMasterManter.Using<BPLotes>().GetServerSideWindowsForms(MontaParametrosEnvio(),
                           (t => t.iControlePRT == iControlePRT),
                               (t => t.sTipoLote.Equals(tipoGuia)),
                                   (t => t.sVersaoTISS.Equals(versaoTISS)),
                                   (t => t.sSituacaoLote.Equals(situacaoPendente)))
                       : BPMasterManter.Using<BPLotes>().GetServerSideWindowsForms(MontaParametrosEnvio(),
                               (t => t.iControlePRT == iControlePRT),
                                   (t => t.sVersaoTISS.Equals(versaoTISS)),
                                   (t => t.sSituacaoLote.Equals(situacaoPendente)));
                }

                // Either query result may be null, so only non-null lists are appended. ENVIADO
                // lots come first, followed by PENDENTE lots.
                List<GUIA_LTG_LotesGuias> lstGuias = new List<GUIA_LTG_LotesGuias>();

                if (_lstGuias != null)
                    lstGuias.AddRange(_lstGuias);

                if (_lstGuiasOdonto != null)
                    lstGuias.AddRange(_lstGuiasOdonto);

                grvMasterPesquisa.DataSource = lstGuias;
            });
        }

        /// <summary>
        /// Deep copy by a Json.NET round trip. Only members the serializer writes by default
        /// (public properties and fields) survive, and T needs a constructor the deserializer can
        /// use.
        /// </summary>
        private T Clone<T>(T objeto) where T : class
        {
            string clone = JsonConvert.SerializeObject(objeto);
            return JsonConvert.DeserializeObject<T>(clone);
        }

        private List<T> BuscarGuiasSemNumLote<T>(PagingParameters parametros) where T : class
        {
            return BPMasterManter.ReturnGuiasSemNumeroLote<T>(parametros);
        }

        /// <summary>
        /// T must expose a bool property named SelecionadoLote, read by reflection. The result is
        /// null when the grid source is not a List of T.
        /// </summary>
        private List<T> RetornaListaGuiasSelecionadas<T>()
        {

            return grvMasterPesquisa.DataSource is List<T>
                        ? (grvMasterPesquisa.DataSource as List<T>).Where(t => (bool)t.GetType().GetProperty("SelecionadoLote").GetValue(t, null)).ToList()
                        : null;
        }

        /// <summary>
        /// Removes from the grid every lot whose number appears in bsLoteSelecionado with a
        /// situation other than ERRO. Lots that failed to send therefore stay listed.
        /// </summary>
        private void AtualizaGridLotes()
        {
            try
            {
                // Matches are collected first and removed afterwards, because removing inside
                // List.ForEach would change the list while it is being walked.
                List<GUIA_LTG_LotesGuias> lstDeletados = null;
                (grvMasterPesquisa.DataSource as List<GUIA_LTG_LotesGuias>).ForEach(lote =>
                {
                    (bsLoteSelecionado.DataSource as List<LotesSelecionados>).ForEach(loteSelecionado =>
                    {
                        if (loteSelecionado.NumeroLote == lote.iNumeroLote && !loteSelecionado.Situacao.Equals(StatusEnvioLote.ERRO.ToDescription()))
                        {
                            if (lstDeletados == null)
                                lstDeletados = new List<GUIA_LTG_LotesGuias>();

                            // A lot matched by several selected entries is added more than once.
                            // The extra Remove calls find nothing and have no effect.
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

                Control.CheckForIllegalCrossThreadCalls = false;
                grvMasterPesquisa.Refresh();
                grvMasterPesquisa.RefreshDataSource();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region Funções de Apoio

        /// <summary>
        /// Grava o arquivo XML no local informado.
        /// </summary>
        /// <param name="diretorio">Pasta onde será gravado o arquivo.</param>
        /// <param name="tipoGuia">Tipo da guia para ser parte do nome do arquivo.</param>
        /// <param name="numLote">Numero do lote para identificação do arquivo.</param>
        /// <param name="xml">XML para ser gravado.</param>
        /// <param name="_erro">Mensagem de erro caso não seja possivel gravar o arquivo.</param>
        /// <returns>Retorna o caminho do arquivo gravado.</returns>
        public string GravarNoArquivo(string diretorio, string tipoGuia, int numLote, string xml, ref ErroTiss _erro)
        {
            try
            {
                string nomeArq = string.Empty;
                // The name is directory\type_payer code_provider document_lot.xml. "Guia SP/SADT"
                // becomes "Guia SP_SADT" so the slash is not read as a folder separator; for
                // example, lot 42 ends in "_42.xml".
                nomeArq = diretorio + @"\" + tipoGuia.Replace("Guia SP/SADT", "Guia SP_SADT") + "_" + _Globais.OperadoraAtual.sCodFontePagadora + "_" + _Globais.PrestadorLogado.sNumeroDocumento + "_" + numLote + ".xml";

                XmlDocument arquivo = new XmlDocument();
                // Parsing before saving means malformed XML fails here and no file is written. The
                // catch then fills _erro and the method returns null.
                arquivo.LoadXml(xml);
                arquivo.Save(nomeArq);

                return nomeArq;
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao gravar no arquivo." + ex.Message);
            }

            // Reached only after an exception. Callers must treat null as failure and read _erro
            // for the reason.
            return null;
        }

        /// <summary>
        /// Sets validation rules on the search fields before a search. When the date range is
        /// visible, both dates become required; if both are filled and the start is after the end,
        /// a warning is shown and the pair is marked invalid.
        /// </summary>
        private void SetValidacoesPesquisa()
        {
            if (lciDataInicial.Visibility == LayoutVisibility.Always)
            {
                if (!string.IsNullOrEmpty(dteInicial.Text) && !string.IsNullOrEmpty(dteDataFinal.Text))
                {
                    // The comparison runs only when both texts are non-empty. Convert.ToDateTime
                    // parses with the current culture.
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

            // The search value is required only while it is enabled, still empty and the date
            // range is hidden, so at least one criterion is always given.
            if (txtValorPesquisa.Enabled && string.IsNullOrEmpty(txtValorPesquisa.Text) && lciDataInicial.Visibility == LayoutVisibility.Never)
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, txtValorPesquisa, true);
            else
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, txtValorPesquisa, false);
        }

        #endregion
    }
}
