/*
 * Converts between database rows and the TISS status-of-authorization messages in both directions.
 * ct_tiss_solicitacaoStatusAutorizacao reads one DataRow of guide columns and builds a
 * ws_solicitacaoStatusAutorizacao whose identificacaoAutorizacao array holds a single entry.
 * ct_tiss_situacaoAutorizacao takes such a request and the DataSet returned for it, and builds the
 * ws_situacaoAutorizacao reply. The reply reads only the request's first identification, echoes
 * its guide and beneficiary data, and swaps the request's origin and destination in its header.
 * Codes read from rows become enum members by name through Enum.Parse, so an unknown code makes
 * the whole build throw instead of producing a partial message.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Data;
using System.Collections.Generic;

namespace WS_TISSV2_02_03.tissSolicitaStatusAutorizacao
{
    #region classe que pega a situacao da autorizacao
    /// <summary>
    /// Builds the reply to a status request from the lookup's result table. Its one public method
    /// picks between two replies: a business-failure reply when the result carries a Mensagem
    /// column, and otherwise a status reply with approval data, denial reasons and per-procedure
    /// lines. The private static helpers each fill one part of that reply.
    /// </summary>
    public class ct_tiss_situacaoAutorizacao
    {
        /// <summary>
        /// Método que preenche as propriedades da classe SituacaoAutorizacao
        /// </summary>
        /// <param name="objRecebido">Solicitação de status recebida.</param>
        /// <param name="ds">Dados da consulta.</param>
        /// <returns>Retorna objeto ws_situacaoAutorizacao preenchido</returns>
        public ws_situacaoAutorizacao Gera_ws_situacaoAutorizacao(ws_solicitacaoStatusAutorizacao objRecebido, DataSet ds)
        {
            // The table is looked up by name in the DataSet. Only a table that is present and has
            // no rows is rejected here; every later step reads this table's columns and rows.
            DataTable tbMudanca = ds.Tables["CE_aol_sp_RecuperaResultadoPedidoAutorizacao"];

            if (tbMudanca != null)
            {
                if (tbMudanca.Rows.Count == 0)
                {
                    // Erro de retorno. Não retornou nenhuma linha... Gera a mensagem de erro...
                    throw new Exception("Erro no servidor ao processar a autorização. Dados da autorização retornados pelo servidor são inválidos.");
                }
            }

            // Only the first identification of the request is answered; a request built by
            // ct_tiss_solicitacaoStatusAutorizacao carries exactly one.
            ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao _guiaRecebida = objRecebido.solicitacaoStatusAutorizacao.identificacaoAutorizacao[0];

            try
            {
                ws_situacaoAutorizacao _result = new ws_situacaoAutorizacao();

                // The header is built from the request alone, with no row passed. It starts with
                // falhaNegocio null, which the Mensagem branch below replaces.
                _result.cabecalho = Gera_cabecalhoTransacao(null, objRecebido);

                // The reply always holds one situacaoAutorizacao entry, matching the single
                // identification being answered. _situacao is an alias to that entry, so
                // everything set on _situacao lands in the reply.
                _result.situacaoAutorizacao = new ct_situacaoAutorizacaoDadosAutorizacao[1];

                _result.situacaoAutorizacao[0] = new ct_situacaoAutorizacaoDadosAutorizacao();
                ct_situacaoAutorizacaoDadosAutorizacao _situacao = _result.situacaoAutorizacao[0];
                _situacao.identificacaoAutorizacao = CT_cabecalhoGuia(_guiaRecebida);
                // Three flags steer the reply. hasMensagem selects the failure branch, and
                // _hasGlosasGuia records that some row carries both a release code and a validity
                // date. _hasNumeroAutorizacao gates motivoNegativa and the procedure list.
                bool _hasGlosasGuia = false;
                bool _hasNumeroAutorizacao = false;
                bool hasMensagem = false;

                //Gera a identificaçao da solicitacao.
                for (var i = 0; i < tbMudanca.Columns.Count; i++)
                {
                    // Columns are examined in table order, and the scan stops at the first one
                    // named Mensagem, Cod_Liberacao or Data_Validade. hasMensagem becomes true
                    // only when Mensagem is the first of these three to appear. For example, with
                    // columns Cod_Liberacao, Data_Validade, Mensagem, the scan ends at
                    // Cod_Liberacao and hasMensagem stays false.
                    var colName = tbMudanca.Columns[i].ColumnName.ToString();

                    if (colName == "Mensagem")
                    {
                        hasMensagem = true;
                        break;
                    }

                    if (colName == "Cod_Liberacao" || colName == "Data_Validade")
                    {
                        _hasNumeroAutorizacao = false;
                        break;
                    }
                }

                if (!_hasNumeroAutorizacao && !hasMensagem)
                {
                    // Looks for the first row that has a non-empty Cod_Liberacao string and a
                    // Data_Validade that is a DateTime. The as casts give null for DBNull or any
                    // other type, so a row with Cod_Liberacao X and a null Data_Validade does not
                    // count. Indexing by column name throws if the table lacks either column.
                    for (var i = 0; i < tbMudanca.Rows.Count; i++)
                    {
                        var row = tbMudanca.Rows[i];

                        var _cod_Liberacao = row["Cod_Liberacao"] as string;
                        var _data_Validade = row["Data_Validade"] as DateTime?;

                        if (!String.IsNullOrEmpty(_cod_Liberacao) && _data_Validade != null)
                        {
                            // One row with both values is enough to take the approval path below,
                            // so the search stops here.
                            _hasGlosasGuia = true;
                            break;
                        }
                    }
                }

                if (!hasMensagem)
                {
                    // tbProcedimento stays null unless the approval branch below fills it. It is
                    // read only when the status ends up Item1, which happens only after it was
                    // filled with at least one row.
                    DataTable tbProcedimento = null;

                    if (_hasNumeroAutorizacao || !_hasGlosasGuia)
                    {
                        // No row had both an authorization code and a validity date, so the
                        // request is reported with Item3, the value the later branches mark as
                        // denied.
                        _situacao.statusSolicitacao = st_statusSolicitacao.Item3;
                        _situacao.statusSolicitacaoSpecified = true;
                    }
                    else
                    {
                        // Both outcomes of this branch assign a status, so the flag is set once
                        // before the value is chosen.
                        _situacao.statusSolicitacaoSpecified = true;
                        // This keeps the rows in their original state whose Cod_Liberacao is not
                        // null and not an empty string. The copied table feeds the approval data
                        // below, so its first row becomes the source of dadosAutorizacao.
                        DataView dv = new DataView(tbMudanca, "Cod_Liberacao is not null and Cod_Liberacao <> ''", "", DataViewRowState.OriginalRows);
                        // Rows still in the Added state are not OriginalRows. This copy can
                        // therefore come out empty even though the scan above found a matching
                        // row, and that case is reported as Item3.
                        tbProcedimento = dv.ToTable();
                        if (tbProcedimento.Rows.Count == 0)
                        {
                            _situacao.statusSolicitacao = st_statusSolicitacao.Item3; //Negado
                        }
                        else
                        {
                            _situacao.statusSolicitacao = st_statusSolicitacao.Item1; //Aprovado
                        }
                    }

                    // The third argument is the _hasNumeroAutorizacao flag, not _hasGlosasGuia.
                    // CT_MotivoNegativa builds one reason per row only when the flag it receives
                    // is true, and returns null otherwise.
                    _situacao.motivoNegativa = CT_MotivoNegativa(tbMudanca, objRecebido, _hasNumeroAutorizacao);

                    // Resposta para bloqueio beneficiario
                    _situacao.beneficiario = _guiaRecebida.identificacaoBeneficiario;

                    // Provider data comes from the first result row only; later rows are not
                    // consulted for it. Because of the empty-table check at the top, a table that
                    // is present has at least one row by this point.
                    if (tbMudanca.Rows.Count > 0)
                    {
                        DataRow row = tbMudanca.Rows[0];

                        _situacao.prestadorAutorizado = new ct_contratado();
                        _situacao.prestadorAutorizado.identificacao = new ct_identificacaoPrestadorExecutante();
                        _situacao.prestadorAutorizado.identificacao.Item = row["NumDocContratadoSol"].ToString();
                        var _tipoDocumento = row["TipoDocContratadoSol"].ToString();

                        // Maps the text document type to the choice element that names the number
                        // stored in Item. A value other than CODIGO, CPF or CNPJ, including one in
                        // a different letter case, matches no case and leaves ItemElementName as
                        // constructed.
                        switch (_tipoDocumento)
                        {
                            case "CODIGO":
                                _situacao.prestadorAutorizado.identificacao.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                                break;
                            case "CPF":
                                _situacao.prestadorAutorizado.identificacao.ItemElementName = ItemChoiceType.CPF;
                                break;
                            case "CNPJ":
                                _situacao.prestadorAutorizado.identificacao.ItemElementName = ItemChoiceType.CNPJ;
                                break;
                        }

                        // The number and the name go through ToString, so DBNull becomes an empty
                        // string. The CNES uses as string, so DBNull becomes null there.
                        _situacao.prestadorAutorizado.nomeContratado = row["NomeContratadoSol"].ToString();
                        _situacao.prestadorAutorizado.numeroCNES = row["NumCNESContratadoSol"] as string;
                    }

                    // Item1 is assigned only in the branch that filled tbProcedimento with at
                    // least one row, so Rows[0] exists here. The approval code, validity and date
                    // therefore come from the first row that has a non-empty Cod_Liberacao.
                    if (_situacao.statusSolicitacao == st_statusSolicitacao.Item1)
                    {
                        // Aprovado
                        _situacao.dadosAutorizacao = CT_dadosAutorizacao(tbProcedimento.Rows[0]);
                    }

                    // Procedure lines are built from the whole result table, including rows
                    // without an authorization code. They are grouped by procedure code in
                    // CT_AutorizacaoProcedimento_Procedimentos.
                    if (!_hasNumeroAutorizacao)
                    {
                        // somente se não tem numero de autorizacao
                        _situacao.procedimentos = CT_AutorizacaoProcedimento_Procedimentos(tbMudanca,
                          _guiaRecebida);
                    }
                }
                else
                {
                    // A Mensagem column turns the reply into a business failure. Clearing the
                    // Specified flag leaves the status out of the XML, and every data part except
                    // the beneficiary is nulled.
                    _situacao.beneficiario = _guiaRecebida.identificacaoBeneficiario;
                    _situacao.statusSolicitacaoSpecified = false;
                    _situacao.motivoNegativa = null;
                    _situacao.prestadorAutorizado = null;
                    _situacao.dadosAutorizacao = null;
                    _situacao.procedimentos = null;
                    _result.cabecalho.falhaNegocio = new cabecalhoTransacaoFalhaNegocio();
                    // Glosa code 9901 is looked up by member name with the same Item prefix as the
                    // other glosa codes. It is the fixed code for every message-based failure.
                    _result.cabecalho.falhaNegocio.codigoGlosa = (st_tipoGlosa)Enum.Parse(typeof(st_tipoGlosa), "Item" + "9901");
                    // Only the first row's message is used. as string gives null for DBNull, and a
                    // null switch value matches no case, so descricaoGlosa is then null.
                    string descricao = tbMudanca.Rows[0]["Mensagem"] as string;

                    // A known lookup text is replaced by the wording sent to the requester; any
                    // other text passes through unchanged.
                    switch (descricao)
                    {
                        case "Nao foram encontrado registros com estes parametros":
                            descricao = "Não foi localizada a solicitação de acordo com os dados informados";
                            break;
                    }

                    _result.cabecalho.falhaNegocio.descricaoGlosa = descricao;
                }
                // Both branches return the same object; the header's falhaNegocio is filled only
                // in the Mensagem branch.
                return _result;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Método que retorna um objeto de cabeçalho
        /// </summary>
        /// <param name="Linha">Passar a data linha caso a transação a ser utilizada for Solicitação. Caso contrário, passar "null"</param>
        /// <param name="_transacao">Define o tipo de transação.</param>
        /// <returns>Objeto contento o cabeçalho da solicitacaopreenchido</returns>
        private static cabecalhoTransacao Gera_cabecalhoTransacao(DataRow row, ws_solicitacaoStatusAutorizacao objRecebido)
        {
            try
            {
                cabecalhoTransacao cabecalho = new cabecalhoTransacao();

                cabecalho.destino = new cabecalhoTransacaoDestino();

                cabecalho.identificacaoTransacao = new cabecalhoTransacaoIdentificacaoTransacao();
                // The sequence number is the first identification's numeroGuiaPrestador, not a
                // counter, so the reply header carries the guide number it answers.
                cabecalho.identificacaoTransacao.tipoTransacao = st_tipoTransacao.SOLICITA_STATUS_AUTORIZACAO;
                cabecalho.identificacaoTransacao.sequencialTransacao = objRecebido.solicitacaoStatusAutorizacao.identificacaoAutorizacao[0].numeroGuiaPrestador;
                // Date and hour both hold a full DateTime.Now value, read at two separate moments.
                cabecalho.identificacaoTransacao.dataRegistroTransacao = DateTime.Now;
                cabecalho.identificacaoTransacao.horaRegistroTransacao = DateTime.Now;

                cabecalho.falhaNegocio = null;

                cabecalho.origem = new cabecalhoTransacaoOrigem();
                // The reply's origin kind is taken from the request's destination kind.
                // cnpjPagador and codigoPrestadorNaOperadora map by name, and any other kind
                // becomes registroANS. ItemChoiceType1 and ItemChoiceType2 are separate enums, so
                // each kind is translated case by case rather than cast.
                switch (objRecebido.cabecalho.destino.ItemElementName)
                {
                    case ItemChoiceType2.cnpjPagador:
                        cabecalho.origem.ItemElementName = ItemChoiceType1.cnpjPagador;
                        break;
                    case ItemChoiceType2.codigoPrestadorNaOperadora:
                        cabecalho.origem.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    default:
                        cabecalho.origem.ItemElementName = ItemChoiceType1.registroANS;
                        break;
                }
                // The reply origin is the request's destination item, typed with the same kind as
                // the request destination.
                cabecalho.origem.Item = objRecebido.cabecalho.destino.Item;

                cabecalho.destino = new cabecalhoTransacaoDestino();

                // The reply's destination mirrors the request's origin. Unlike the origin mapping,
                // there is no default case here, so a kind outside these three leaves
                // ItemElementName as constructed while Item is still copied.
                switch (objRecebido.cabecalho.origem.ItemElementName)
                {
                    case ItemChoiceType1.cnpjPagador:
                        cabecalho.destino.ItemElementName = ItemChoiceType2.cnpjPagador;
                        break;
                    case ItemChoiceType1.codigoPrestadorNaOperadora:
                        cabecalho.destino.ItemElementName = ItemChoiceType2.codigoPrestadorNaOperadora;
                        break;
                    case ItemChoiceType1.registroANS:
                        cabecalho.destino.ItemElementName = ItemChoiceType2.registroANS;
                        break;
                }

                cabecalho.destino.Item = objRecebido.cabecalho.origem.Item;
                // The standard version is echoed from the request. The request builder below
                // writes Item20203, so a round trip keeps that value.
                cabecalho.versaoPadrao = objRecebido.cabecalho.versaoPadrao;
                return cabecalho;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Método que monta objeto com dados da guia recebida.
        /// </summary>
        /// <param name="objGuiaRecebida">Objeto com dados recebida no wb_request.</param>
        /// <returns>Retorna objeto ct_cabecalhoGuia</returns>
        private static ct_cabecalhoGuia CT_cabecalhoGuia(ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao objGuiaRecebida)
        {
            try
            {
                ct_cabecalhoGuia _cabecalhoGuia = new ct_cabecalhoGuia();

                _cabecalhoGuia.identificacaoFontePagadora = new ct_cabecalhoGuiaIdentificacaoFontePagadora();

                // Only cnpjFontePagadora and registroANS are translated between the two choice
                // enums. Another kind leaves the reply's kind as constructed, while Item is still
                // copied below.
                switch (objGuiaRecebida.identificacaoFontePagadora.ItemElementName)
                {
                    case ItemChoiceType10.cnpjFontePagadora:
                        _cabecalhoGuia.identificacaoFontePagadora.ItemElementName = ItemChoiceType4.cnpjFontePagadora;
                        break;
                    case ItemChoiceType10.registroANS:
                        _cabecalhoGuia.identificacaoFontePagadora.ItemElementName = ItemChoiceType4.registroANS;
                        break;
                }

                _cabecalhoGuia.identificacaoFontePagadora.Item = objGuiaRecebida.identificacaoFontePagadora.Item;

                // The emission date and both guide numbers are copied unchanged, so the reply
                // identifies the guide with the requester's own values.
                _cabecalhoGuia.dataEmissaoGuia = objGuiaRecebida.dataEmissaoGuia;

                _cabecalhoGuia.numeroGuiaPrestador = objGuiaRecebida.numeroGuiaPrestador;
                _cabecalhoGuia.numeroGuiaOperadora = objGuiaRecebida.numeroGuiaOperadora;

                return _cabecalhoGuia;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // Preenche as Glosas da Guia
        /// <summary>
        /// Método que preenche o objeto de glosa com os dados recebidos do banco de dados.
        /// </summary>
        /// <param name="tabelaGlosasGuia">Dados do banco de dados.</param>
        /// <returns>Retorna objetpo ct_motivoGlosa[] preenchido</returns>
        private static ct_motivoGlosa[] CT_MotivoNegativa(DataTable tabelaGlosasGuia, ws_solicitacaoStatusAutorizacao objRecebido, bool _hasGlosasGuia)
        {
            try
            {
                // Returns null when the table is missing or the flag is false. Otherwise it
                // returns one reason per table row, in row order.
                if (tabelaGlosasGuia != null)
                {
                    if (_hasGlosasGuia)
                    {
                        // The array is sized to the row count and filled by a running index, so
                        // its length equals the number of rows.
                        ct_motivoGlosa[] _listaMotivoGlosa = new ct_motivoGlosa[tabelaGlosasGuia.Rows.Count];
                        int _indexGlosa = 0;

                        foreach (DataRow glosa in tabelaGlosasGuia.Rows)
                        {
                            ct_motivoGlosa _motivoGlosa = new ct_motivoGlosa();
                            // Cod_Glosa becomes a member name by prefixing Item; for example, a
                            // code 1234 would be looked up as Item1234. Enum.Parse throws
                            // ArgumentException when no such member exists, and that aborts the
                            // whole reply.
                            object obj = Enum.Parse(typeof(st_tipoGlosa), "Item" + glosa["Cod_Glosa"].ToString());
                            _motivoGlosa.codigoGlosa = (st_tipoGlosa)obj;
                            // Mens_Glosa goes through ToString, so a DBNull message becomes an
                            // empty description.
                            _motivoGlosa.descricaoGlosa = glosa["Mens_Glosa"].ToString();

                            _listaMotivoGlosa[_indexGlosa] = _motivoGlosa;

                            _indexGlosa++;
                        }

                        return _listaMotivoGlosa;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Método que monta objeto com dados de autorizaçao.
        /// </summary>
        /// <param name="dadosAutorizacao">Dados de autorização recebidos do banco de dados.</param>
        /// <returns>Retorna objeto ct_autorizacaoGuiaInternacao preenchido.</returns>
        private static ct_autorizacaoGuiaInternacao CT_dadosAutorizacao(DataRow dadosAutorizacao)
        {
            try
            {
                ct_autorizacaoGuiaInternacao _dadosAutorizacao = new ct_autorizacaoGuiaInternacao();

                // Each column is checked through its ToString form. DBNull gives an empty string,
                // so a null column is skipped and its Specified flag stays false, which leaves it
                // out of the serialized XML.
                if (!String.IsNullOrEmpty(dadosAutorizacao["Data_Autorizacao"].ToString()))
                {
                    // Convert.ToDateTime returns a DateTime value as it is and parses a string
                    // value with the current culture.
                    _dadosAutorizacao.dataAutorizacao = Convert.ToDateTime(dadosAutorizacao["Data_Autorizacao"]);
                    _dadosAutorizacao.dataAutorizacaoSpecified = true;
                }

                if (!String.IsNullOrEmpty(dadosAutorizacao["Cod_Liberacao"].ToString()))
                {
                    _dadosAutorizacao.senhaAutorizacao = dadosAutorizacao["Cod_Liberacao"].ToString();
                }

                if (!String.IsNullOrEmpty(dadosAutorizacao["Data_Validade"].ToString()))
                {
                    _dadosAutorizacao.validadeSenha = Convert.ToDateTime(dadosAutorizacao["Data_Validade"]);
                    _dadosAutorizacao.validadeSenhaSpecified = true;
                }

                return _dadosAutorizacao;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Método que preenche o objeto do statusAutorizacaoProcedimento com os procediemntos da consulta
        /// </summary>
        /// <param name="tabelaProcedimentos">Dados dos procedimentos recebidos do banco de dados.</param>
        /// <returns>Retorna array de ct_itemSolicitacao preenchido.</returns>
        private static ct_itemSolicitacao[] CT_AutorizacaoProcedimento_Procedimentos(DataTable tabelaProcedimentos, ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao guiaRecebida)
        {
            try
            {
                // The list keeps one item per procedure code, in order of first appearance. The
                // dictionary maps the code of each denied item to the growing list of its glosas.
                ArrayList _arrayStatusAutorizacaoProcedimentoRetorno = new ArrayList();
                Dictionary<string, ArrayList> _arrayStatusAutorizacaoById = new Dictionary<string, ArrayList>();

                // These two hold the current row's matched item and glosa list. They are reset at
                // the end of every iteration so that one row's match never carries into the next.
                ct_itemSolicitacao _StatusAutorizacaoProcedimentoRetorno = null;
                ArrayList _arrayStatusAutorizacaoProcedimentoRetornoGlosa = null;

                for (int i = 0; i < tabelaProcedimentos.Rows.Count; i++)
                {
                    DataRow glosaRow = tabelaProcedimentos.Rows[i];
                    string idProcedimento = glosaRow["sProcedimento"].ToString();

                    // Linear search for an item already created for this code, so each row can
                    // compare against every item built so far.
                    foreach (var oProc in _arrayStatusAutorizacaoProcedimentoRetorno)
                    {
                        if (((ct_itemSolicitacao)oProc).identificacaoProcedimentos.codigo == idProcedimento)
                        {
                            _StatusAutorizacaoProcedimentoRetorno = (ct_itemSolicitacao)oProc;
                            // The key exists only if the procedure's first row was denied. An
                            // approved procedure has no entry, and a later row with its code
                            // is skipped.
                            _arrayStatusAutorizacaoById.TryGetValue(idProcedimento, out _arrayStatusAutorizacaoProcedimentoRetornoGlosa);
                            break;
                        }

                    }

                    // First row for this code: the item's table, description and quantities come
                    // from this row alone, and later rows with the same code can only add glosas.
                    if (_StatusAutorizacaoProcedimentoRetorno == null)
                    {
                        _StatusAutorizacaoProcedimentoRetorno = new ct_itemSolicitacao();

                        _StatusAutorizacaoProcedimentoRetorno.identificacaoProcedimentos = new ct_tabela();
                        _StatusAutorizacaoProcedimentoRetorno.identificacaoProcedimentos.codigo = glosaRow["sProcedimento"].ToString();
                        _StatusAutorizacaoProcedimentoRetorno.identificacaoProcedimentos.descricao = glosaRow["sDescricao"].ToString();
                        // Cod_Tabela becomes a member name with the Item prefix, and an unknown
                        // code throws. Quant_Solicitada is parsed with decimal.Parse in the
                        // current culture; a DBNull value, which ToString turns into an empty
                        // string, throws FormatException.
                        _StatusAutorizacaoProcedimentoRetorno.identificacaoProcedimentos.tipoTabela = (st_tabela)System.Enum.Parse(typeof(st_tabela), "Item" + glosaRow["Cod_Tabela"].ToString());

                        _StatusAutorizacaoProcedimentoRetorno.quantidadeSolicitada = decimal.Parse(glosaRow["Quant_Solicitada"].ToString());
                        // A missing authorized quantity counts as zero. For example, a DBNull
                        // Quant_Autorizada gives 0 and the procedure is denied, while 2 gives an
                        // approved item with no glosas.
                        decimal qtdeAutorizada = decimal.Parse(glosaRow["Quant_Autorizada"] != null && glosaRow["Quant_Autorizada"] != DBNull.Value ? glosaRow["Quant_Autorizada"].ToString() : "0");
                        _StatusAutorizacaoProcedimentoRetorno.quantidadeAutorizada = qtdeAutorizada;
                        _StatusAutorizacaoProcedimentoRetorno.quantidadeAutorizadaSpecified = true;

                        if (qtdeAutorizada > 0)
                        {
                            _StatusAutorizacaoProcedimentoRetorno.statusSolicitacaoProcedimento = st_statusSolicitacao.Item1; //Aprovado
                        }
                        else
                        {
                            _StatusAutorizacaoProcedimentoRetorno.statusSolicitacaoProcedimento = st_statusSolicitacao.Item3; //Negado

                            // A denied procedure starts its glosa list with this row's reason and
                            // registers the list under its code. The Add cannot meet a duplicate
                            // key, because this branch runs only when no item exists for the code
                            // and entries are added only here.
                            _arrayStatusAutorizacaoProcedimentoRetornoGlosa = new ArrayList();

                            // linha contendo a glosa
                            ct_motivoGlosa _ct_motivoGlosa = new ct_motivoGlosa();
                            _ct_motivoGlosa.codigoGlosa = (st_tipoGlosa)Enum.Parse(typeof(st_tipoGlosa), "Item" + glosaRow["Cod_Glosa"].ToString());
                            _ct_motivoGlosa.descricaoGlosa = glosaRow["Mens_Glosa"].ToString();

                            // adiciona as glosas
                            _arrayStatusAutorizacaoProcedimentoRetornoGlosa.Add(_ct_motivoGlosa);

                            // coloca
                            _arrayStatusAutorizacaoById.Add(_StatusAutorizacaoProcedimentoRetorno.identificacaoProcedimentos.codigo, _arrayStatusAutorizacaoProcedimentoRetornoGlosa);
                            
                            // glosas is an array snapshot of the list, so it is rebuilt after
                            // every addition.
                            _StatusAutorizacaoProcedimentoRetorno.glosas = (ct_motivoGlosa[])_arrayStatusAutorizacaoProcedimentoRetornoGlosa.ToArray(typeof(ct_motivoGlosa));

                        }

                        _arrayStatusAutorizacaoProcedimentoRetorno.Add(_StatusAutorizacaoProcedimentoRetorno);
                    }
                    else if (_arrayStatusAutorizacaoProcedimentoRetornoGlosa != null)
                    {
                        // linha contendo a glosa
                        ct_motivoGlosa _ct_motivoGlosa = new ct_motivoGlosa();
                        // A repeat row for a denied procedure adds its reason to that procedure's
                        // list. Worked example: rows A with quantity 0 and glosa X, A with glosa
                        // Y, then B with quantity 2, produce A denied with glosas X and Y and B
                        // approved.
                        _ct_motivoGlosa.codigoGlosa = (st_tipoGlosa)Enum.Parse(typeof(st_tipoGlosa), "Item" + glosaRow["Cod_Glosa"].ToString());
                        _ct_motivoGlosa.descricaoGlosa = glosaRow["Mens_Glosa"].ToString();

                        // adiciona as glosas
                        _arrayStatusAutorizacaoProcedimentoRetornoGlosa.Add(_ct_motivoGlosa);

                        // coloca
                        _arrayStatusAutorizacaoById[idProcedimento] = _arrayStatusAutorizacaoProcedimentoRetornoGlosa;
                        // Rebuilds the array so that it includes the reason just added.
                        _StatusAutorizacaoProcedimentoRetorno.glosas = (ct_motivoGlosa[])_arrayStatusAutorizacaoProcedimentoRetornoGlosa.ToArray(typeof(ct_motivoGlosa));
                    }

                    // The reset is required because the search above assigns these only on a
                    // match. Without it, a row with a new code would be treated as part of the
                    // previous row's item.
                    _StatusAutorizacaoProcedimentoRetorno = null;
                    _arrayStatusAutorizacaoProcedimentoRetornoGlosa = null;
                }

                
                // Items come back in the order of the first row seen for each code; an empty table
                // gives an empty array, not null.
                return (ct_itemSolicitacao[])_arrayStatusAutorizacaoProcedimentoRetorno.ToArray(typeof(ct_itemSolicitacao));
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
    #endregion


    #region classe que gera a solicitacao de status da autorizacao
    /// <summary>
    /// Builds the status request for one guide from a single DataRow whose columns carry the guide,
    /// payer, requester and beneficiary data. The public entry point assembles the header and the
    /// request body. The private helpers each read a fixed set of columns and throw on a missing
    /// column or an unknown code.
    /// </summary>
    public class ct_tiss_solicitacaoStatusAutorizacao
    {
        public ws_solicitacaoStatusAutorizacao Gera_ws_solicitacaoStatusAutorizacao(DataRow rowGuiaSolicitacaoSADT, string nomeAplicativo, string versaoAplicativo, string fabricanteAplicativo)
        {
            try
            {
                ws_solicitacaoStatusAutorizacao _result = new ws_solicitacaoStatusAutorizacao();

                // TISS
                _result.cabecalho = CT_cabecalhoTransacaoSolicitacao(rowGuiaSolicitacaoSADT, nomeAplicativo, versaoAplicativo, fabricanteAplicativo);
                _result.solicitacaoStatusAutorizacao = CT_solicitacaoStatusAutorizacao(rowGuiaSolicitacaoSADT);

                return _result;
            }
            catch (Exception ex)
            {
                // Any failure while building, such as a missing column or an unknown enum code, is
                // wrapped in one exception with a fixed message, and the original is kept as
                // InnerException.
                throw new Exception("Não foi possível gerar a solicitação de status", ex);
            }
        }



        /// <summary>
        /// Método que retorna o objeto CT_CabecalhoTransacao
        /// </summary>
        /// <param name="Linha">Linha do DataTable.</param>
        /// <returns>Retorna o objeto CT_CabecalhoTransacao preenchido</returns>
        private static cabecalhoTransacao CT_cabecalhoTransacaoSolicitacao(System.Data.DataRow Linha, string nomeAplicativo, string versaoAplicativo, string fabricanteAplicativo)
        {
            cabecalhoTransacao _result = new cabecalhoTransacao();

            try
            {
                _result.identificacaoTransacao = CT_identificacaoTransacaoStatusAutorizacao(Linha);
                _result.origem = CT_cabecalhoTransacaoOrigem_prestadorSolicitacao(Linha);
                _result.destino = CT_cabecalhoTransacaoDestino_operadoraSolicitacao(Linha);
                _result.versaoPadrao = st_versao.Item20203;
                // The arguments are reordered to the helper's order: manufacturer first, then
                // application name, then version.
                _result.identificacaoSoftwareGerador = CT_identificacaoSoftwareGerador(fabricanteAplicativo, nomeAplicativo, versaoAplicativo);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return _result;
        }

        /// <summary>
        /// Objeto que captura a identificacao da transacao da guia.
        /// </summary>
        /// <param name="Linha">Linha do DataTable</param>
        /// <returns>Retorna o objeto CT_IdentificacaoTransacao preenchido</returns>
        private static cabecalhoTransacaoIdentificacaoTransacao CT_identificacaoTransacaoStatusAutorizacao(System.Data.DataRow Linha)
        {
            cabecalhoTransacaoIdentificacaoTransacao _result = new cabecalhoTransacaoIdentificacaoTransacao();

            try
            {
                _result.tipoTransacao = WS_TISSV2_02_03.st_tipoTransacao.SOLICITA_STATUS_AUTORIZACAO;
                // The sequence number is the provider's guide number, the same value the reply
                // side puts back into its header.
                _result.sequencialTransacao = Linha["sNumeroGuiaPrestador"].ToString();
                // Today's date, without a text round trip.
                _result.dataRegistroTransacao = DateTime.Today;
                // The hour is cut down to the minute by formatting Now as HH:mm and parsing it
                // back. Convert.ToDateTime gives a time-only string today's date, so 14:37:52
                // becomes today at 14:37:00.
                _result.horaRegistroTransacao = Convert.ToDateTime(DateTime.Now.ToString("HH:mm").ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return _result;
        }


        /// <summary>
        /// Propriedade que cria objeto com os dados de cabeçalho da transação.
        /// </summary>
        /// <param name="Linha">Linha recebida do banco de dados.</param>
        /// <returns>Retorna objeto com informações de Origem.</returns>
        private static cabecalhoTransacaoOrigem CT_cabecalhoTransacaoOrigem_prestadorSolicitacao(System.Data.DataRow Linha)
        {
            cabecalhoTransacaoOrigem _result = new cabecalhoTransacaoOrigem();

            try
            {
                ct_identificacaoPrestadorExecutante _item = new ct_identificacaoPrestadorExecutante();

                // The document kind is chosen from the performer document type column. Anything
                // but CPF or CNPJ falls back to the operator's provider code.
                switch (Linha["sTipoDocumentoExec"].ToString())
                {
                    case "CPF":
                        _item.ItemElementName = ItemChoiceType.CPF;
                        break;
                    case "CNPJ":
                        _item.ItemElementName = ItemChoiceType.CNPJ;
                        break;
                    default:
                        _item.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                        break;
                }

                _item.Item = Linha["sNumeroDocumentoExec"].ToString();

                _result.Item = _item;

                // The outer choice is codigoPrestadorNaOperadora whatever document kind the inner
                // item carries.
                _result.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
            }

            catch (Exception ex)
            {
                throw ex;
            }

            return _result;
        }

        /// <summary>
        /// Propriedade que cria objeto com os dados do destino. (Operadora)
        /// </summary>
        /// <param name="Linha">Linha da tabela.</param>
        /// <returns></returns>
        private static cabecalhoTransacaoDestino CT_cabecalhoTransacaoDestino_operadoraSolicitacao(System.Data.DataRow Linha)
        {
            cabecalhoTransacaoDestino _result = new cabecalhoTransacaoDestino();

            try
            {
                // The type match here is exact and case sensitive, unlike the payer identification
                // at the end of this class, which upper-cases first. Any other text leaves
                // ItemElementName as constructed while Item is still filled.
                if (Linha["sTipoFontePagadora"].ToString() == "REGISTRO ANS")
                {
                    _result.ItemElementName = ItemChoiceType2.registroANS;
                }

                if (Linha["sTipoFontePagadora"].ToString() == "CNPJ")
                {
                    _result.ItemElementName = ItemChoiceType2.cnpjPagador;
                }


                _result.Item = Linha["sCodFontePagadora"].ToString();
            }

            catch (Exception ex)
            {
                throw ex;
            }

            return _result;
        }


        /// <summary>
        /// Constroi a identificação do software gerador do XML.
        /// </summary>
        /// <param name="nomeFabricante">Nome do fabricante.</param>
        /// <param name="nomeApp">Nome do aplicativo.</param>
        /// <param name="versaoApp">Versão do apliciativo.</param>
        /// <returns></returns>
        public static ct_identificacaoSoftwareGerador CT_identificacaoSoftwareGerador(string nomeFabricante, string nomeApp, string versaoApp)
        {
            ct_identificacaoSoftwareGerador _identificacao = new ct_identificacaoSoftwareGerador();

            // Values are copied as given, null included.
            _identificacao.fabricanteAplicativo = nomeFabricante;
            _identificacao.nomeAplicativo = nomeApp;
            _identificacao.versaoAplicativo = versaoApp;

            return _identificacao;
        }



        /// <summary>
        /// Propriedade que preenche o objeto dadosSolicitacao.
        /// </summary>
        /// <param name="rowGuiaSolicitacaoSADT">Linha recebida no banco.</param>
        /// <returns>Retorna objeto ct_solicitaStatusAutorizacao preenchido.</returns>
        private ct_solicitaStatusAutorizacao CT_solicitacaoStatusAutorizacao(System.Data.DataRow rowGuiaSolicitacaoSADT)
        {
            try
            {
                ct_solicitaStatusAutorizacao _dadosSolicitacao = new ct_solicitaStatusAutorizacao();
                // The request time is taken when the body is built, separately from the header's
                // date and hour.
                _dadosSolicitacao.dataSolicitaStatus = DateTime.Now;
                ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao _identificacaoSolicitacao = new ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao();
                _identificacaoSolicitacao.identificacaoFontePagadora = CT_identificacaoFontePagadoraSolStatusAutorizacao(rowGuiaSolicitacaoSADT);

                // The emission date is cast directly, so the column must hold a DateTime. DBNull
                // leaves dataEmissaoGuiaSpecified false, which keeps the date out of the XML.
                var objEmissao = rowGuiaSolicitacaoSADT["dDataEmissaoGuia"];
                if (objEmissao != null && objEmissao != DBNull.Value)
                {
                    _identificacaoSolicitacao.dataEmissaoGuia = (DateTime)objEmissao;
                    _identificacaoSolicitacao.dataEmissaoGuiaSpecified = true;
                }

                // A missing value arrives as DBNull, which passes the null check; as string then
                // yields null, so numeroGuiaOperadora is left empty.
                var obj = rowGuiaSolicitacaoSADT["sNumeroGuiaOperadora"];
                if (obj != null)
                {
                    _identificacaoSolicitacao.numeroGuiaOperadora = obj as string;
                }

                // The header's sequence number reads the same column with ToString. A DBNull guide
                // number therefore gives an empty string there but null here.
                _identificacaoSolicitacao.numeroGuiaPrestador = rowGuiaSolicitacaoSADT["sNumeroGuiaPrestador"] as string;

                _identificacaoSolicitacao.profissionalSolicitante = CT_ContratadoSolicitanteStatusAutorizacao(rowGuiaSolicitacaoSADT);

                // caso tenha enviado carteira
                if (rowGuiaSolicitacaoSADT["sNumeroCarteira"] != null && rowGuiaSolicitacaoSADT["sNumeroCarteira"] != DBNull.Value)
                {
                    // Without a card number the beneficiary stays null, and the reply side echoes
                    // that null back as its beneficiary.
                    _identificacaoSolicitacao.identificacaoBeneficiario = CT_beneficiarioStatusAutorizacao(rowGuiaSolicitacaoSADT);
                }

                // Exactly one identification is sent, and ct_tiss_situacaoAutorizacao answers only
                // index 0.
                _dadosSolicitacao.identificacaoAutorizacao = new ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao[] { _identificacaoSolicitacao };



                return _dadosSolicitacao;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Método que gera a identificacao do beneficiario.
        /// </summary>
        /// <param name="rowGuiaSolicitacaoSADT">Linha do DataTable.</param>
        /// <returns>Identificação do beneficiario.</returns>
        private ct_beneficiario CT_beneficiarioStatusAutorizacao(DataRow rowGuiaSolicitacaoSADT)
        {
            ct_beneficiario _beneficiario = new ct_beneficiario();

            try
            {

                // The text fields use ToString, so DBNull values become empty strings rather than
                // null.
                _beneficiario.numeroCarteira = rowGuiaSolicitacaoSADT["sNumeroCarteira"].ToString();

                _beneficiario.nomeBeneficiario = rowGuiaSolicitacaoSADT["sNomeBeneficiario"].ToString();
                _beneficiario.nomePlano = rowGuiaSolicitacaoSADT["sNomePlano"].ToString();

                // The card validity is set only when present; Convert.ToDateTime parses a string
                // value with the current culture.
                if (!String.IsNullOrEmpty(rowGuiaSolicitacaoSADT["dValidadeCarteira"].ToString()))
                {
                    _beneficiario.validadeCarteira = Convert.ToDateTime(rowGuiaSolicitacaoSADT["dValidadeCarteira"]);
                    _beneficiario.validadeCarteiraSpecified = true;
                }

                _beneficiario.numeroCNS = rowGuiaSolicitacaoSADT["sNumeroCNS"].ToString();

                return _beneficiario;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Pecha o objeto ct_contratadoSolicitante
        /// </summary>
        /// <param name="rowGuiaSolicitacaoSADT">Linha da tabela</param>
        /// <returns>Retorna o objeto preenchido.</returns>
        private static ct_contratadoSolicitante CT_ContratadoSolicitanteStatusAutorizacao(DataRow rowGuiaSolicitacaoSADT)
        {
            ct_contratadoSolicitante _contratado = new ct_contratadoSolicitante();

            try
            {
                // identificacao is built from the sTipoDocumentoSol family of columns. numeroCNES
                // uses ToString, so a DBNull CNES becomes an empty string.
                _contratado.identificacao = CT_identificacaoPrestadorSolicitante(rowGuiaSolicitacaoSADT);
                _contratado.nomeContratado = rowGuiaSolicitacaoSADT["sNomeContratadoSol"].ToString();
                _contratado.numeroCNES = rowGuiaSolicitacaoSADT["sCodigoCNESSol"].ToString();
                _contratado.identificacao = CT_identificacaoPrestadorSolicitante(rowGuiaSolicitacaoSADT);
                _contratado.enderecoContratado = CT_enderecoContratadoSolicitante(rowGuiaSolicitacaoSADT);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return _contratado;
        }


        /// <summary>
        /// Preenche o objeto de endereco do contratado
        /// </summary>
        /// <param name="enderecoContratado">Linha da tabela.</param>
        /// <returns>Retorna o objeto preenchido.</returns>
        private static ct_endereco CT_enderecoContratadoSolicitante(DataRow enderecoContratado)
        {
            ct_endereco _enderecoContratado = new ct_endereco();

            try
            {
                // as string turns DBNull into null, so an absent street type or UF leaves that
                // enum unset instead of throwing.
                var _res = enderecoContratado["sCodigoTipoLogradouroSol"] as string;
                if (!String.IsNullOrEmpty(_res))
                {
                    // The enum member name is "Item" followed by the street type code, as the
                    // solicitação's own builders read it; the street text goes in logradouro.
                    object obj = Enum.Parse(typeof(st_tipoLogradouro), "Item" + _res);
                    _enderecoContratado.tipoLogradouro = (st_tipoLogradouro)obj;
                }

                var _res1 = enderecoContratado["sUFSol"] as string;
                if (!String.IsNullOrEmpty(_res1))
                {
                    // The UF text must match a st_UF member name exactly, because Enum.Parse is
                    // case sensitive by default; an unknown value throws.
                    object obj_1 = Enum.Parse(typeof(st_UF), enderecoContratado["sUFSol"].ToString());
                    _enderecoContratado.codigoUF = (st_UF)obj_1;
                }

                // The remaining fields are plain strings and become null when their column is
                // DBNull.
                _enderecoContratado.cep = enderecoContratado["sCEPSol"] as string;
                _enderecoContratado.codigoIBGEMunicipio = enderecoContratado["sCodigoIBGESol"] as string;
                _enderecoContratado.complemento = enderecoContratado["sComplementoSol"] as string;
                _enderecoContratado.logradouro = enderecoContratado["sLogradouroSol"] as string;
                _enderecoContratado.municipio = enderecoContratado["sMunicipioSol"] as string;
                _enderecoContratado.numero = enderecoContratado["sNumeroSol"] as string;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return _enderecoContratado;
        }

        /// <summary>
        /// Cria objeto com dados de identificação do prestador
        /// </summary>
        /// <param name="Linha">Linha da tabela.</param>
        /// <returns>Retorna objeto ct_identificacaoPrestador preenchido</returns>
        private static ct_identificacaoPrestador CT_identificacaoPrestadorSolicitante(System.Data.DataRow Linha)
        {
            ct_identificacaoPrestador _result = new ct_identificacaoPrestador();

            try
            {
                // The type is upper-cased first, so cpf and CPF match alike. Anything
                // unrecognized, including an empty value, is sent as a provider code with the
                // document number.
                switch (Linha["sTipoDocumentoSol"].ToString().ToUpper())
                {
                    case "CPF":
                        _result.ItemElementName = ItemChoiceType5.cpf;
                        _result.Item = Linha["sNumeroDocumentoSol"].ToString();
                        break;
                    case "CNPJ":
                        _result.ItemElementName = ItemChoiceType5.CNPJ;
                        _result.Item = Linha["sNumeroDocumentoSol"].ToString();
                        break;
                    case "CONSELHO":
                        _result.ItemElementName = ItemChoiceType5.conselhoProfissional;
                        // For a council registration, Item holds a ct_conselhoProfissional object
                        // instead of a string, matching the conselhoProfissional choice.
                        ct_conselhoProfissional _conselhoProfissional = CT_conselhoProfissional_solicitante(Linha);
                        _result.Item = _conselhoProfissional;
                        break;
                    default:
                        _result.ItemElementName = ItemChoiceType5.codigoPrestadorNaOperadora;
                        _result.Item = Linha["sNumeroDocumentoSol"].ToString();
                        break;
                }
            }

            catch (Exception ex)
            {
                throw ex;
            }

            return _result;
        }


        /// <summary>
        /// Método que preenche o objeto ct_conselhoProfissional
        /// </summary>
        /// <param name="identificacaoSolicitante">Linha da tabela</param>
        /// <returns>Retorna obejto ct_conselhoProfissional preenchido</returns>
        private static ct_conselhoProfissional CT_conselhoProfissional_solicitante(DataRow identificacaoSolicitante)
        {
            ct_conselhoProfissional _conselhoProfissional = new ct_conselhoProfissional();

            try
            {
                // Both codes are parsed before anything is assigned, with the raw column text used
                // as the member name and no Item prefix. An unknown UF or council abbreviation
                // throws, so no partial object is returned.
                object obj_1 = Enum.Parse(typeof(st_UF), identificacaoSolicitante["sUFConselhoSiglaProfSol"].ToString());
                object obj_2 = Enum.Parse(typeof(st_conselhoProfissional), identificacaoSolicitante["sSiglaConselhoProfSol"].ToString());
                _conselhoProfissional.numeroConselho = identificacaoSolicitante["sNumeroConselhoProfSol"].ToString();
                _conselhoProfissional.siglaConselho = (st_conselhoProfissional)obj_2;
                _conselhoProfissional.ufConselho = (st_UF)obj_1;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return _conselhoProfissional;
        }


        /// <summary>
        /// Propriedade que cria objeto com os dados de identificação da fonte pagadora
        /// </summary>
        /// <param name="cabecalhoIdentificacao">Linha da tabela com os dados de identificação.</param>
        /// <returns>Retorna o objeto preenchido</returns>
        private static ct_cabecalhoSolicitacaoIdentificacaoFontePagadora CT_identificacaoFontePagadoraSolStatusAutorizacao(System.Data.DataRow cabecalhoIdentificacao)
        {
            ct_cabecalhoSolicitacaoIdentificacaoFontePagadora _identificacaoFontePagadora = new ct_cabecalhoSolicitacaoIdentificacaoFontePagadora();

            try
            {
                // The value is upper-cased before matching, so CNPJ and registro ans both match.
                // Another value leaves ItemElementName as constructed while Item is still set; the
                // reply side copies this kind back in CT_cabecalhoGuia.
                switch (cabecalhoIdentificacao["sTipoFontePagadora"].ToString().ToUpper())
                {
                    case "CNPJ":
                        _identificacaoFontePagadora.ItemElementName = ItemChoiceType10.cnpjFontePagadora;
                        break;

                    case "REGISTRO ANS":
                        _identificacaoFontePagadora.ItemElementName = ItemChoiceType10.registroANS;
                        break;
                }

                _identificacaoFontePagadora.Item = cabecalhoIdentificacao["sCodFontePagadora"].ToString();

            }
            catch (Exception ex)
            {
                throw ex;
            }


            return _identificacaoFontePagadora;
        }
    }
    #endregion
}
