/*
 * Search, listing and follow-up actions for TISS guide lots on the lot delivery screen.
 * DynamicCreateGrid loads the logged provider's ENVIADO and PENDENTE lots into grvMasterPesquisa,
 * using paging parameters that MontaParametrosEnvio rebuilds from the filter controls on every
 * call. The button handlers then act only on the rows whose SelecionadoLote flag is ticked in
 * gridViewGuiasTISS's list: they edit lots in a dialog, reopen pending lots, or print a summary
 * report. If that grid's data source is not a List<GUIA_LTG_LotesGuias>, they just report that
 * nothing was selected. Other helpers validate the search inputs, write a lot's XML to disk, or
 * send it to a web service, passing failures back through a ref ErroTiss.
 */
using APCONTA_.ObjetosBind;
using APCONTA_.Utils.Enuns;
using APCONTA_.Utils.RI;
using APCONTA_.Forms.Relatorios;
using Business.BusinessProcess;
using DevExpress.XtraEditors;
using Dominio.Models;
using Dominio.Utils.Extensoes;
using FENTETIA.Fendarix.TISS_3_02_00;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.LoteGuias;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using Newtonsoft.Json;
using System.Diagnostics.Contracts;
using Dominio.Utils;
using APCONTA_.Forms;

namespace APCONTA_.Forms
{
    public partial class EntregaLotes : MasterBaseForm
    {
        #region Metodos Eventos Controles

        private void btnAlterarProtocolo_Click(object sender, EventArgs e)
        {
            // Any exception thrown inside the lambda goes to Tratamento.ExecuteWithTryCath rather
            // than to the caller.
            Tratamento.ExecuteWithTryCath(() =>
            {
                List<GUIA_LTG_LotesGuias> lotesSelecionados = (gridViewGuiasTISS.DataSource is List<GUIA_LTG_LotesGuias>) ?
                    (gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).Where(t => t.SelecionadoLote == true).ToList() : null;

                if (lotesSelecionados != null && lotesSelecionados.Count > 0)
                {
                    // The selected lots are passed by ref, so the dialog works on this same list
                    // of lot objects.
                    AlterarLoteManuamenteForm alterarLoteForm = new AlterarLoteManuamenteForm(ref lotesSelecionados);
                    alterarLoteForm.StartPosition = FormStartPosition.CenterScreen;
                    alterarLoteForm.ShowDialog();

                    lotesSelecionados.ForEach(lote =>
                    {
                        (gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).ToList().Where(t => t.iNumeroLote == lote.iNumeroLote).Select(t => t = lote);
                    });
                    // The dialog is modal, so this refresh runs only after the user has closed it.
                    grvMasterPesquisa.RefreshDataSource();
                }
                else
                {
                    XtraMessageBox.Show("Não foram selecionados lotes.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            });
        }

        private void btnGerarArquivoLote_Click(object sender, EventArgs e)
        {
            // Passes null sender and args, so the target handler must not rely on either.
            btnGerarArquivoLotes_Click(null, null);
        }

        private void btnDeixarLoteEmAberto_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                List<GUIA_LTG_LotesGuias> lotesSelecionados = (gridViewGuiasTISS.DataSource is List<GUIA_LTG_LotesGuias>) ?
                    (gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).Where(t => t.SelecionadoLote == true).ToList() : null;

                if (lotesSelecionados != null && lotesSelecionados.Count > 0)
                {
                    bool abrirLote = true;
                    // Lots in ENVIADO state cannot be reopened, so the user must confirm before
                    // the command goes ahead and skips them.
                    if (lotesSelecionados.ToList().FirstOrDefault(t => t.sSituacaoLote.Equals(SituacaoLoteTISS.ENVIADO.ToDescription())) != null)
                    {
                        abrirLote = XtraMessageBox.Show(@"Atenção foi(ram) selecionado(s) lote(s) com a situação '" + SituacaoLoteTISS.ENVIADO.ToDescription() + "' apenas os lotes com a situação '"+ SituacaoLoteTISS.PENDENTE.ToDescription() + "' seram deixados como 'ABERTO'." +
                            "\nDeseja continuar ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes ? true : false;
                    }

                    if (abrirLote)
                    {
                        string lotesDeixadosAberto = string.Empty;
                        // Only PENDENTE lots go on from here. ENVIADO lots, and lots in any other
                        // state, are dropped without a further prompt.
                        lotesSelecionados = lotesSelecionados.Where(t => t.sSituacaoLote.Equals(SituacaoLoteTISS.PENDENTE.ToDescription())).ToList();
                        if (lotesSelecionados.Count > 0)
                        {
                            lotesSelecionados.ForEach(lote =>
                            {
                                lote.sSituacaoLote = SituacaoLoteTISS.ABERTO.ToDescription();
                                // Each lot is saved on its own as the loop reaches it, so an
                                // exception partway through leaves the earlier lots already saved
                                // as ABERTO.
                                BPMasterManter.Using<BPLotes>().Update(lote);
                                lotesDeixadosAberto += lote.iNumeroLote.ToString() + ",";
                            });
                            // Each number is added with a trailing comma, and the last comma
                            // becomes a period. For lots 10 and 12, "10,12," turns into "10,12.".
                            // The list always has at least one entry here, so Length - 1 is valid.
                            lotesDeixadosAberto = lotesDeixadosAberto.Remove(lotesDeixadosAberto.Length - 1, 1) + ".";
                            XtraMessageBox.Show(@"O(s) lote(s) abaixo está(am) disponivel(eis) na tela de 'Envio de Lotes'." +
                                                   "\nLotes: " + lotesDeixadosAberto, 
                                                "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // Runs the search again, so the reopened lots, now ABERTO, drop out of
                            // the grid, which lists only ENVIADO and PENDENTE lots.
                            btnPesquisarGuia_Click(null,null);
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

        private void btnImprimirResumoLote_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                List<GUIA_LTG_LotesGuias> lotesSelecionados = (gridViewGuiasTISS.DataSource is List<GUIA_LTG_LotesGuias>) ?
                    (gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).Where(t => t.SelecionadoLote == true).ToList() : null;

                if (lotesSelecionados != null && lotesSelecionados.Count > 0)
                {
                    RFiltroLote filtroLote = new RFiltroLote();
                    // These filter texts only label the report. The report's rows are the selected
                    // lots passed in below, not the result of a new query.
                    filtroLote.GuiasSelecionadas = lueTipoGuiaTiss.Text.Equals("Todos", StringComparison.InvariantCultureIgnoreCase) ? "GUIA CONSULTA,GUIA SP/SADT, GUIA RESUMO DE INTERNAÇÃO, GUIA DE HONORÁRIO INDIVIDUAL." : lueTipoGuiaTiss.Text.ToUpper();
                    // The search text counts as the send type only when the chosen filter property
                    // is "Tipo Envio". Otherwise both types are printed.
                    filtroLote.TipoEnvio = cbePropriedadeFiltro.Text.Equals("Tipo Envio", StringComparison.InvariantCultureIgnoreCase) ? txtValorPesquisa.Text.ToUpper() : "WEBSERVICE,ARQUIVO";
                    // A hidden date picker means no date bound was used, so the label falls back
                    // to 01/01/1900 as the start and today as the end.
                    filtroLote.DataInicial = dteInicial.Visible ? dteInicial.DateTime.ToString(Formatar.Data) : "01/01/1900";
                    filtroLote.DataFinal = dteDataFinal.Visible ? dteDataFinal.DateTime.ToString(Formatar.Data) : DateTime.Now.ToString(Formatar.Data);
                    filtroLote.SituacaoLote = cbePropriedadeFiltro.Text.Equals("Situação", StringComparison.InvariantCultureIgnoreCase) ? txtValorPesquisa.Text.ToUpper() : "ABERTO,PENDENTE,ENVIADO";

                    _Preview preview = new _Preview();
                    RLotesGerados relatorioLotes = new RLotesGerados(lotesSelecionados, preview, filtroLote);

                    preview.Report = relatorioLotes;
                    // The report is shown in a new tab page of the main window, with its own
                    // preview control.
                    _RI.AddTabPage(preview, true);
                }
                else
                {
                    XtraMessageBox.Show("Não foram selecionados lotes para o visualização do relatório.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }  
            });   
        }

        private void txtValorPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the value box runs the same search as the search button.
            if (e.KeyCode == Keys.Enter)
                btnPesquisarGuia_Click(null, null);
        }

        #endregion

       #region Metodos Pesquisa

        private void ExibirModalGuia() { }

        private void MontaParametrosFiltro()
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                cbeExpressao.Properties.DataSource = ExpressaoConsultaLinq.PopulateItens();
                List<FiltroGuia> filtrosGuia = new List<FiltroGuia>();
                List<FiltroGuia> filtrosGuiaRetorno = new List<FiltroGuia>();
                string propriedadeAtual = string.Empty;

                foreach (var param in ParametrosFiltro)
                {
                    // Each ParametrosFiltro value is read by position: index 0 is the caption,
                    // index 1 must be a Type, and index 3 is used as the last FiltroGuia argument.
                    // The cast at index 1 fails on any other object.
                    propriedadeAtual = param.Value[3].ToString();
                    filtrosGuia.Add(new FiltroGuia(param.Key.ToString(), param.Value[0].ToString(), (param.Value[1] as Type).Name, propriedadeAtual));
                }

                filtrosGuiaRetorno.Add(new FiltroGuia(string.Empty, "Todos", string.Empty, propriedadeAtual));
                filtrosGuiaRetorno.AddRange(filtrosGuia);

                cbePropriedadeFiltro.Properties.DataSource = filtrosGuiaRetorno;
            });
        }

        private object GetItensBPMaster(PagingParameters _parametros)
        {
            object retorno = null;

            Tratamento.ExecuteWithTryCath(() =>
            {
                // Looks up the public method GetItensWindowsForms on BPMasterManter by name and
                // takes the first match when there are overloads.
                MethodInfo metodoInfo = typeof(BPMasterManter).GetMethods().Where(tmp => tmp.Name.Equals("GetItensWindowsForms")).FirstOrDefault();
                if (metodoInfo != null)
                {
                    // Binds the generic method to the form's TipoEntity and calls it as a static
                    // method (null target), so the result type depends on that entity.
                    MethodInfo metodoGenerico = metodoInfo.MakeGenericMethod((Type)TipoEntity);
                    retorno = metodoGenerico.Invoke(null, new object[] { _parametros });
                }
                else
                {
                    throw new Exception("Não foi possivel realizar a busca, se o erro persistir entre em contato com a operadora.");
                }                
            }); 
            // retorno stays null unless the call succeeds, because an exception inside the lambda
            // is handled by ExecuteWithTryCath instead of reaching here.
            return retorno;
        }

        private PagingParameters MontaParametrosEnvio()
        {
            PagingParameters parametrosPesquisa = new PagingParameters();

            Tratamento.ExecuteWithTryCath(() =>
            {
                // When no filter property is selected, the default PagingParameters are returned
                // with none of these fields set.
                FiltroGuia selecionadoPropriedadeFiltro = cbePropriedadeFiltro.GetSelectedDataRow() as FiltroGuia;

                if (selecionadoPropriedadeFiltro != null)
                {
                    parametrosPesquisa.ColumnSearch = selecionadoPropriedadeFiltro.Property;
                    parametrosPesquisa.OrderBy = string.Empty;
                    parametrosPesquisa.SearchBy = txtValorPesquisa.Text;
                    // The LINQ comparison expression is taken from the expression combo only when
                    // its selected row is an ExpressaoConsultaLinq. Otherwise it is an empty
                    // string.
                    parametrosPesquisa.Expression = cbeExpressao.GetSelectedDataRow() is ExpressaoConsultaLinq ?
                        (cbeExpressao.GetSelectedDataRow() as ExpressaoConsultaLinq).ExpressaoLinq : string.Empty;
                    // A date bound is sent only while its layout item is always visible. Otherwise
                    // the field is empty, which leaves the query without that bound.
                    parametrosPesquisa.DataInicial = lciDataInicial.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ? dteInicial.DateTime.ToString(Formatar.Data) : string.Empty;
                    parametrosPesquisa.DataFinal = lciDataFinal.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ? dteDataFinal.DateTime.ToString(Formatar.Data) : string.Empty;
                    parametrosPesquisa.OrderBy = selecionadoPropriedadeFiltro.DefaultOrderBy;
                    // Results always come sorted in descending order on the chosen property's
                    // default order column.
                    parametrosPesquisa.OrderBySortDirection = OrderBySortDirection.Descending;
                }
            });

            return parametrosPesquisa;
        }

        public T ConvertTOEntity<T>(Object objeto) where T : class
        {
            // Returns null when objeto is null or not a T, instead of throwing.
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
                int id = _Globais.PrestadorLogado.iControlePRT;

                // MontaParametrosEnvio is called for each query, so both queries read the filter
                // controls as they are at that moment.
                List<GUIA_LTG_LotesGuias> lotesEnviados = !tipoGuia.Equals(TipoGuiaTISSGeracaoLotes.Todos.ToDescription()) ?
                    BPMasterManter.Using<BPLotes>()
                .GetServerSideWindowsForms<GUIA_LTG_LotesGuias>(MontaParametrosEnvio(),
                    t => t.iControlePRT == id, t => t.sTipoLote.Equals(tipoGuia), t => t.sVersaoTISS.Equals(versaoTISS), t => t.sSituacaoLote.Equals(situacaoLoteEnviado)) :
                    BPMasterManter.Using<BPLotes>()
                .GetServerSideWindowsForms<GUIA_LTG_LotesGuias>(MontaParametrosEnvio(),
                    t => t.iControlePRT == id, t => t.sVersaoTISS.Equals(versaoTISS), t => t.sSituacaoLote.Equals(situacaoLoteEnviado));

                List<GUIA_LTG_LotesGuias> lotesPendente = !tipoGuia.Equals(TipoGuiaTISSGeracaoLotes.Todos.ToDescription()) ?
                    BPMasterManter.Using<BPLotes>()
                    .GetServerSideWindowsForms<GUIA_LTG_LotesGuias>(MontaParametrosEnvio(),
                    t => t.iControlePRT == id, t => t.sTipoLote.Equals(tipoGuia), t => t.sVersaoTISS.Equals(versaoTISS), t => t.sSituacaoLote.Equals(situacaoPendente)) :
                    BPMasterManter.Using<BPLotes>()
                    .GetServerSideWindowsForms<GUIA_LTG_LotesGuias>(MontaParametrosEnvio(),
                    t => t.iControlePRT == id, t => t.sVersaoTISS.Equals(versaoTISS), t => t.sSituacaoLote.Equals(situacaoPendente));

                // Sent lots come first in the grid, followed by pending lots, each group in the
                // order its query returned. A null result from either query simply adds nothing.
                List<GUIA_LTG_LotesGuias> todosLotes = new List<GUIA_LTG_LotesGuias>();

                if (lotesEnviados != null)
                    todosLotes.AddRange(lotesEnviados);
                if (lotesPendente != null)
                    todosLotes.AddRange(lotesPendente);

                grvMasterPesquisa.DataSource = todosLotes;


            });            
        }     

        T Clone<T>(T objeto) where T: class
        {
            // Makes a separate object graph by serialising to JSON and reading it back. Only
            // members that Json.NET serialises carry over to the copy.
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(objeto));
        }

        private List<T> BuscarGuiasSemNumLote<T>(PagingParameters parametros) where T: class
        {
            return BPMasterManter.ReturnGuiasSemNumeroLote<T>(parametros);
        }

        private List<T> RetornaListaGuiasSelecionadas<T>()
        {
            // Gives null when the master grid's data source is not a List<T>. Otherwise it reads
            // SelecionadoLote by reflection, so T must have a public bool property with that name,
            // or the cast and lookup throw.
            return (grvMasterPesquisa.DataSource as List<T>) is List<T> itens ?
                    itens.Where(t => (bool)t.GetType().GetProperty("SelecionadoLote").GetValue(t, null)).ToList() : null;
        }

        private void AtualizaGridLotes()
        {
            try
            {
                // Lots to remove are collected first and removed after the loops, because removing
                // from the list while ForEach is running over it would break the iteration.
                List<GUIA_LTG_LotesGuias> lstDeletados = null;

                (grvMasterPesquisa.DataSource as List<GUIA_LTG_LotesGuias>).ForEach(lote =>
                {
                    (bsLoteSelecionado.DataSource as List<LotesSelecionados>).ForEach(loteSelecionado =>
                    {

                        // A grid lot is removed when any entry in the selected-lots binding has
                        // the same lot number and a situation other than ERRO. Lots that failed to
                        // send stay listed so they can be tried again. A lot matched twice is
                        // added twice, and the second Remove simply finds nothing.
                        if (loteSelecionado.NumeroLote == lote.iNumeroLote && !loteSelecionado.Situacao.Equals(StatusEnvioLote.ERRO.ToDescription()))
                        {
                            if (lstDeletados == null)
                                lstDeletados = new List<GUIA_LTG_LotesGuias>();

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

        private void GravarNoArquivo(string diretorio, string tipoGuia,  int numLote, string xml, ref ErroTiss _erro)
        {
            try
            {
                string caminho = string.Empty;
                // The "/" in "Guia SP/SADT" would be read as a path separator, so it becomes "_".
                // For example, directory C:\Lotes and lot 42 give C:\Lotes\Guia SP_SADT_<payer
                // code>_<provider document>_42.xml.
                caminho = diretorio.ToString() + @"\" + tipoGuia.Replace("Guia SP/SADT", "Guia SP_SADT")  + "_" + _Globais.OperadoraAtual.sCodFontePagadora
                                 + "_" + _Globais.PrestadorLogado.sNumeroDocumento + "_" + numLote.ToString() + ".xml";

                XmlDocument documentoXml = new XmlDocument();
                // With no resolver, the parser does not fetch external resources such as DTDs
                // while loading.
                documentoXml.XmlResolver = null;
                // The text is parsed before saving, so malformed XML fails here and nothing is
                // written to disk.
                documentoXml.LoadXml(xml);
                documentoXml.Save(caminho);

            }
            catch (Exception ex)
            {
                // Errors are not thrown to the caller. They come back through _erro, and the
                // caller must check it.
                _erro = new ErroTiss(ex, "Erro ao gravar no arquivo." + ex.Message);
            }
        }

        #endregion

        #region Metodos Auxiliares

        private void SetValidacoesPesquisa()
        {
            // While the date range is shown, both dates are required, and a start date later than
            // the end date is marked invalid on both pickers.
            if (lciDataInicial.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                if (!string.IsNullOrEmpty(dteInicial.Text) && !string.IsNullOrEmpty(dteDataFinal.Text))
                {
                    // Convert.ToDateTime uses the current culture, so the pickers' text must be in
                    // a format that culture accepts.
                    if (Convert.ToDateTime(dteInicial.Text) > Convert.ToDateTime(dteDataFinal.Text))
                    {
                        XtraMessageBox.Show(_RI.Mensagem("MSG04", "Data Inicial", "Data Final"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Validacao.SetDataInvalida(validationProviderPesquisar, dteInicial, dteDataFinal, true);
                    }
                    else
                        Validacao.SetDataInvalida(validationProviderPesquisar, dteInicial, dteDataFinal, false);
                }

                Validacao.SetCampoObrigatorio(validationProviderPesquisar, dteInicial, true);
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, dteDataFinal, true);
            }
            else
            {
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, dteInicial, false);
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, dteDataFinal, false);
            }

            // The value box is required only when it is enabled, empty, and the date range is
            // hidden. In that case it is the only criterion left for the search.
            if (txtValorPesquisa.Enabled && string.IsNullOrEmpty(txtValorPesquisa.Text) && lciDataInicial.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, txtValorPesquisa, true);
            else
                Validacao.SetCampoObrigatorio(validationProviderPesquisar, txtValorPesquisa, false);
        }
  
        public object EnviaGuiaConsulta_TISS_3_01_00(int _numLote, ref ErroTiss _erro, TipoConversao tipoConversao)
        {
            ProtocoloRecebimento protoRecebimento = new ProtocoloRecebimento();
            try
            {
                // The error is cleared first, so a non-null _erro after the call always comes from
                // this call.
                _erro = null;
                switch (tipoConversao)
                {
                    case TipoConversao.WEBSERVICE:
                        FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap parametrosSoap = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap()
                        {
                            soapXMLEnvio = GetXMLEnvioGuiaConsulta_TISS_3_01_00(_numLote, tipoConversao, ref _erro),
                            enderecoWebService = @"http://tiss-homologacao.example:2005/v30100/tissLoteGuias.asmx"
                        };
                        // The protocol is filled through the ref argument. If sending sets _erro,
                        // the method returns null instead of a partly filled protocol.
                        EnviaWebServiceLoteGuias(parametrosSoap, ref protoRecebimento, ref _erro);
                        if (_erro != null)
                        {
                            return null;
                        }
                        break;
                    case TipoConversao.ARQUIVO:
                        // For file output, the method returns the lot XML from the builder
                        // directly instead of a receipt protocol.
                        return GetXMLEnvioGuiaConsulta_TISS_3_01_00(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, @"Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                protoRecebimento = null;
            }

            // Any other TipoConversao value skips both cases and returns the empty protocol
            // created at the start. After an exception, the value returned is null.
            return protoRecebimento;
        }

        #endregion
    }
}
