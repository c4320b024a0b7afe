/*
 * Builds the TISS request object that asks for a return statement, using one DataRow, an optional
 * protocol number or date range, and the software identification.
 * Gera_SolicitacaoDemonstrativoRetorno first builds the transaction header through static helpers,
 * then the request body through CT_solicitacaoDemonstrativoRetorno. The body gets the provider
 * block through CT_contratado, CT_identificacaoPrestadorExecutante and CT_endereco. These helpers
 * read column names without a suffix, such as sTipoDocumento and sNumeroDocumento, and the header
 * origin reads the same columns. A protocol number takes priority over dates, and a request with
 * neither, or with no statement type, throws. The transaction sequence number is taken from the
 * clock rather than from the row.
 */
using System;
using System.Data;

namespace WS_TISSV2_02_03.tissSolicitacaoDemonstrativoRetorno
{
    /// <summary>
    /// Classe criada para a ação de Solicitação de Demonstrativo de Retorno
    /// Nela você deve preencher os campos conforme a necessidade e após instanciar a classe 
    /// e passar os valores desejados é só usar o método Gera_SolicitacaoDemonstrativoRetorno() 
    /// E depois efetivamente percistir o Objeto Tiss.
    /// </summary>
    public class ct_tiss_solicitacaoDemonstrativoRetorno
    {
        /// <summary>
        /// Método usado pela a criação da Solicitação de Demonstrativo de Retorno.
        /// </summary>
        /// <param name="dadosSolicitacao"></param>
        /// <param name="tipoDemonstrativo"></param>
        /// <param name="numeroProtocolo"></param>
        /// <param name="dataInicial"></param>
        /// <param name="dataFinal"></param>
        /// <param name="nomeAplicativo"></param>
        /// <param name="versaoAplicativo"></param>
        /// <param name="fabricanteAplicativo"></param>
        /// <returns></returns>
        public ws_solicitacaoDemonstrativoRetorno Gera_SolicitacaoDemonstrativoRetorno(System.Data.DataRow dadosSolicitacao, string tipoDemonstrativo, string numeroProtocolo, DateTime? dataInicial, DateTime? dataFinal, string nomeAplicativo, string versaoAplicativo, string fabricanteAplicativo)
        {
            // The constructor already creates empty header and body objects; both are replaced
            // below.
            ws_solicitacaoDemonstrativoRetorno dadosRetorno = new ws_solicitacaoDemonstrativoRetorno();
            try
            {
                // The header must be built before the body only by convention, since the two calls
                // share no state and read the same row independently.
                dadosRetorno.cabecalho = cabecalhoTransacaoSolicitacao(dadosSolicitacao, nomeAplicativo, versaoAplicativo, fabricanteAplicativo);
                // Protocol, dates and statement type come from the parameters; only the provider
                // data comes from the row.
                dadosRetorno.solicitacaoDemonstrativoRetorno = CT_solicitacaoDemonstrativoRetorno(dadosSolicitacao, tipoDemonstrativo, numeroProtocolo, dataInicial, dataFinal);
            }
            catch (Exception Erro)
            { throw Erro; }
            return dadosRetorno;
        }

        /// <summary>
        /// Same header layout as the cancellation builder, but it uses transaction type
        /// SOLIC_DEMONSTRATIVO_RETORNO and a clock-based sequence number.
        /// </summary>
        private static cabecalhoTransacao cabecalhoTransacaoSolicitacao(System.Data.DataRow Linha, string nomeAplicativo, string versaoAplicativo, string fabricanteAplicativo)
        {
            cabecalhoTransacao r = new cabecalhoTransacao();
            try
            {
                r.identificacaoTransacao = identificacaoTransacaoProcedimento(Linha);
                r.origem = cabecalhoTransacaoOrigem_prestadorSolicitacao(Linha);
                r.destino = cabecalhoTransacaoDestino_operadoraSolicitacaoSolicitacao(Linha);
                // The standard version is fixed to the same enum member in every request.
                r.versaoPadrao = st_versao.Item20203;
                // The arguments are passed in the parameter order manufacturer, name, version.
                r.identificacaoSoftwareGerador = CT_identificacaoSoftwareGerador(fabricanteAplicativo, nomeAplicativo, versaoAplicativo);
            }
            catch (System.Exception Erro)
            { throw Erro; }
            return r;
        }

        /// <summary>
        /// The row parameter is not read; every value here comes from constants or the system
        /// clock.
        /// </summary>
        private static cabecalhoTransacaoIdentificacaoTransacao identificacaoTransacaoProcedimento(System.Data.DataRow Linha)
        {
            cabecalhoTransacaoIdentificacaoTransacao r = new cabecalhoTransacaoIdentificacaoTransacao();
            try
            {
                r.tipoTransacao = st_tipoTransacao.SOLIC_DEMONSTRATIVO_RETORNO;
                // The current tick count is used as the transaction sequence number.
                string strTipoTransacao = DateTime.Now.Ticks.ToString();
                // Example: an 18-digit tick string "638000000012345678" is cut to its first 12
                // characters, "638000000012". Shorter strings are kept whole.
                r.sequencialTransacao = strTipoTransacao.Length > 12 ? strTipoTransacao.Substring(0, 12) : strTipoTransacao;
                r.dataRegistroTransacao = System.DateTime.Today;
                // Formatting to "HH:mm" and parsing back drops seconds and fractions, so 14:37:52
                // becomes today at 14:37:00; the parse uses the current culture.
                r.horaRegistroTransacao = System.Convert.ToDateTime(System.DateTime.Now.ToString("HH:mm").ToString());
            }
            catch (System.Exception Erro)
            { throw Erro; }
            return r;
        }

        /// <summary>
        /// Builds the origin from the same sTipoDocumento and sNumeroDocumento columns as the
        /// provider block in the body.
        /// </summary>
        private static cabecalhoTransacaoOrigem cabecalhoTransacaoOrigem_prestadorSolicitacao(System.Data.DataRow Linha)
        {
            cabecalhoTransacaoOrigem r = new cabecalhoTransacaoOrigem();
            try
            {
                ct_identificacaoPrestadorExecutante t = new ct_identificacaoPrestadorExecutante();
                // This match upper-cases the column, as the provider identification below does.
                switch (Linha["sTipoDocumento"].ToString().ToUpper())
                {
                    case "CPF":
                        t.ItemElementName = ItemChoiceType.CPF;
                        break;
                    case "CNPJ":
                        t.ItemElementName = ItemChoiceType.CNPJ;
                        break;
                    default:
                        t.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                        break;
                }
                // The document number is copied as text; a DBNull value becomes an empty string.
                t.Item = Linha["sNumeroDocumento"].ToString();
                r.Item = t;
                // The origin choice is always set to codigoPrestadorNaOperadora, whatever document
                // type the inner identification received.
                r.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
            }
            catch (System.Exception Erro)
            { throw Erro; }
            return r;
        }

        /// <summary>
        /// Sets the destination choice only for an exact, case-sensitive match of REGISTRO ANS or
        /// CNPJ; any other value leaves the default.
        /// </summary>
        private static cabecalhoTransacaoDestino cabecalhoTransacaoDestino_operadoraSolicitacaoSolicitacao(System.Data.DataRow Linha)
        {
            cabecalhoTransacaoDestino r = new cabecalhoTransacaoDestino();
            try
            {
                if (Linha["sTipoFontePagadora"].ToString() == "REGISTRO ANS")
                    r.ItemElementName = ItemChoiceType2.registroANS;

                if (Linha["sTipoFontePagadora"].ToString() == "CNPJ")
                    r.ItemElementName = ItemChoiceType2.cnpjPagador;

                // The payer code is stored as a string here.
                r.Item = Linha["sCodFontePagadora"].ToString();
            }
            catch (System.Exception Erro)
            { throw Erro; }
            return r;
        }

        /// <summary>
        /// Esta Classe Serve para passar os valores "FIXOS"
        /// de identificação da aplicação.
        /// Caso esta Estrutura venha ser utilizada, você deve criar uma
        /// nova estrutura com os valores desejados para serem preenchidas as variaveis
        /// abaixo.
        /// </summary>
        /// <param name="nomeFabricante"></param>
        /// <param name="nomeApp"></param>
        /// <param name="versaoApp"></param>
        /// <returns></returns>
        public static ct_identificacaoSoftwareGerador CT_identificacaoSoftwareGerador(string nomeFabricante, string nomeApp, string versaoApp)
        {
            // Uses only the three strings passed in and reads no row data.
            ct_identificacaoSoftwareGerador r = new ct_identificacaoSoftwareGerador();
            r.fabricanteAplicativo = nomeFabricante;
            r.nomeAplicativo = nomeApp;
            r.versaoAplicativo = versaoApp;
            return r;
        }

        /// <summary>
        /// Fills the request body from the provider data, the protocol number or dates, and the
        /// statement type, and throws when neither a protocol nor any date is given.
        /// </summary>
        private ct_solicitacaoDemonstrativoPagamento CT_solicitacaoDemonstrativoRetorno(System.Data.DataRow dadosSolicitacao, string tipoDemonstrativo, string numeroProtocolo, DateTime? dataInicial, DateTime? dataFinal)
        {
            ct_solicitacaoDemonstrativoPagamento new_ct_solicitacaoDemonstrativoPagamento_r = new ct_solicitacaoDemonstrativoPagamento();
            try
            {
                // The provider block comes from the columns without a suffix; its address may be
                // null.
                new_ct_solicitacaoDemonstrativoPagamento_r.dadosPrestador = CT_contratado(dadosSolicitacao);

                // A non-empty protocol number wins, and any dates passed with it are ignored.
                if (!string.IsNullOrEmpty(numeroProtocolo))
                {
                    // Items and ItemsElementName are parallel arrays: entry i of the second tells
                    // the serializer which element the value at i becomes.
                    new_ct_solicitacaoDemonstrativoPagamento_r.Items = new object[1];
                    new_ct_solicitacaoDemonstrativoPagamento_r.ItemsElementName = new ItemsChoiceType[1];

                    new_ct_solicitacaoDemonstrativoPagamento_r.Items[0] = numeroProtocolo;
                    new_ct_solicitacaoDemonstrativoPagamento_r.ItemsElementName[0] = ItemsChoiceType.numeroProtocolo;
                }
                else
                {
                    // Counts the supplied dates to size the parallel arrays: 0, 1 or 2.
                    int qtdeDataObrigatoria = 0;

                    if (dataInicial != null)
                        qtdeDataObrigatoria = qtdeDataObrigatoria + 1;
                    if (dataFinal != null)
                        qtdeDataObrigatoria = qtdeDataObrigatoria + 1;

                    // With no dates the arrays get length 0 and the final else below throws.
                    new_ct_solicitacaoDemonstrativoPagamento_r.Items = new object[qtdeDataObrigatoria];
                    new_ct_solicitacaoDemonstrativoPagamento_r.ItemsElementName = new ItemsChoiceType[qtdeDataObrigatoria];

                    // With one date it is placed in the field of the date that was supplied.
                    if (qtdeDataObrigatoria == 1)
                    {
                        // Boxing a DateTime? that has a value stores a plain DateTime. Example:
                        // only dataFinal given gives Items[0] = that date tagged dataFinal.
                        new_ct_solicitacaoDemonstrativoPagamento_r.Items[0] = dataInicial ?? dataFinal;
                        new_ct_solicitacaoDemonstrativoPagamento_r.ItemsElementName[0] = dataInicial != null ? ItemsChoiceType.dataInicial : ItemsChoiceType.dataFinal;
                    }
                    else if (qtdeDataObrigatoria > 1)
                    {
                        // With both dates, the start date always goes first and the end date
                        // second; the order of the two is not checked.
                        new_ct_solicitacaoDemonstrativoPagamento_r.Items[0] = dataInicial;
                        new_ct_solicitacaoDemonstrativoPagamento_r.ItemsElementName[0] = ItemsChoiceType.dataInicial;

                        new_ct_solicitacaoDemonstrativoPagamento_r.Items[1] = dataFinal;
                        new_ct_solicitacaoDemonstrativoPagamento_r.ItemsElementName[1] = ItemsChoiceType.dataFinal;
                    }
                    else
                        throw new Exception("Ocorreu um erro ao preencher as datas da solicitação. As datas não se encontram num formato correto.");
                }

                // An empty type throws. A non-empty value other than "1", "2" or "3" passes
                // without error and leaves tipoDemonstrativo at its default.
                if (!string.IsNullOrEmpty(tipoDemonstrativo))
                {
                    if (tipoDemonstrativo == "1" || tipoDemonstrativo == "2" || tipoDemonstrativo == "3")
                    {
                        // Example: "2" is parsed as member Item2; only the three listed digits
                        // reach this parse.
                        object st_tipoDemonstrativo_temp = Enum.Parse(typeof(st_tipoDemonstrativo), "Item" + tipoDemonstrativo);
                        new_ct_solicitacaoDemonstrativoPagamento_r.tipoDemonstrativo = (st_tipoDemonstrativo)(st_tipoDemonstrativo_temp);
                    }
                }
                else
                    throw new Exception("Ocorreu um erro ao preencher o tipo de solicitação. Selecione uma opção válida de solicitação de demonstartivo.");

                // na hora de gerar o arquivo ele converte a data para a data atual.
                new_ct_solicitacaoDemonstrativoPagamento_r.dataSolicitacao = DateTime.Now;
            }
            catch (System.Exception)
            { throw; }

            // Returned only when a protocol or at least one date was given and the type was
            // non-empty.
            return new_ct_solicitacaoDemonstrativoPagamento_r;
        }

        /// <summary>
        /// Same provider block as in the cancellation builder, but it reads the columns without the
        /// Exec suffix.
        /// </summary>
        public ct_contratado CT_contratado(System.Data.DataRow Linha)
        {
            ct_contratado ct_contratado_obj_r = new ct_contratado();
            try
            {
                ct_contratado_obj_r.identificacao = CT_identificacaoPrestadorExecutante(Linha);
                ct_contratado_obj_r.nomeContratado = Linha["sNomeContratado"].ToString();
                ct_contratado_obj_r.enderecoContratado = CT_endereco(Linha);

                // The CNES number is assigned only when the column has text.
                if (!string.IsNullOrEmpty(Linha["sCodigoCNES"].ToString()))
                    ct_contratado_obj_r.numeroCNES = Linha["sCodigoCNES"].ToString();
            }
            catch (Exception Erro)
            {
                throw Erro;
            }
            return ct_contratado_obj_r;
        }

        public ct_identificacaoPrestadorExecutante CT_identificacaoPrestadorExecutante(System.Data.DataRow Linha)
        {
            ct_identificacaoPrestadorExecutante r = new ct_identificacaoPrestadorExecutante();
            try
            {
                // The document type is upper-cased, so "cnpj" selects CNPJ; any other text,
                // including an empty one, selects codigoPrestadorNaOperadora.
                switch (Linha["sTipoDocumento"].ToString().ToUpper())
                {
                    case "CPF":
                        r.ItemElementName = ItemChoiceType.CPF;
                        break;
                    case "CNPJ":
                        r.ItemElementName = ItemChoiceType.CNPJ;
                        break;
                    default:
                        r.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                        break;
                }
                r.Item = Linha["sNumeroDocumento"].ToString();
            }
            catch (System.Exception Erro)
            {
                throw Erro;
            }
            return r;
        }

        /// <summary>
        /// Preenche a Classe struct_endereco
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_endereco CT_endereco(DataRow Linha)
        {
            // Unlike the cancellation version, this one creates the address first and decides to
            // keep it only from the street-type column.
            ct_endereco new_ct_endereco_r = new ct_endereco();
            try
            {
                // Only the street-type code is checked. When it is empty the address becomes null.
                // When it is present but sUF is empty or unknown, Enum.Parse throws.
                if (!string.IsNullOrEmpty(Linha["sCodigoTipoLogradouro"].ToString()))
                {
                    // The code is prefixed with "Item" to form the member name, so "5" is looked
                    // up as Item5; an unknown code throws.
                    object st_tipoLogradouro_temp = Enum.Parse(typeof(st_tipoLogradouro), "Item" + Linha["sCodigoTipoLogradouro"].ToString());
                    new_ct_endereco_r.tipoLogradouro = (st_tipoLogradouro)(st_tipoLogradouro_temp);
                    st_tipoLogradouro_temp = null;
                    new_ct_endereco_r.logradouro = Linha["sLogradouro"].ToString();
                    new_ct_endereco_r.numero = Linha["sNumero"].ToString();
                    if (!string.IsNullOrEmpty(Linha["sComplemento"].ToString()))
                        new_ct_endereco_r.complemento = Linha["sComplemento"].ToString();

                    // Example: an IBGE value "12345" becomes "0000000"; a value of 7 or more
                    // characters is copied unchanged.
                    if (!string.IsNullOrEmpty(Linha["sCodigoIBGE"].ToString()))
                    {// preenchendo o código do IBGE com 0000000 quando ele tem menos de 7 dígitos
                        if (Linha["sCodigoIBGE"].ToString().Length < 7)
                            new_ct_endereco_r.codigoIBGEMunicipio = "0000000";
                        else
                            new_ct_endereco_r.codigoIBGEMunicipio = Linha["sCodigoIBGE"].ToString();
                    }
                    // municipio é opcional
                    if (!string.IsNullOrEmpty(Linha["sMunicipio"].ToString()))
                        new_ct_endereco_r.municipio = Linha["sMunicipio"].ToString();

                    // The state text must match an st_UF member name exactly, with the same
                    // casing.
                    object st_UF_temp = Enum.Parse(typeof(st_UF), Linha["sUF"].ToString());
                    new_ct_endereco_r.codigoUF = (st_UF)st_UF_temp;
                    st_UF_temp = null;
                    // Example: a CEP "1234567" becomes "00000000"; an empty CEP leaves the
                    // property unset.
                    if (!string.IsNullOrEmpty(Linha["sCEP"].ToString()))
                        if (Linha["sCEP"].ToString().Length < 8)
                            new_ct_endereco_r.cep = "00000000";
                        else
                            new_ct_endereco_r.cep = Linha["sCEP"].ToString();
                }
                else
                    new_ct_endereco_r = null;
            }
            catch (Exception Erro)
            {
                throw Erro;
            }
            return new_ct_endereco_r;
        }
    }
}
