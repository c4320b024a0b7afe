/*
 * Builds the TISS guide-cancellation request object from one DataRow plus the software
 * identification strings. CT_cancelaGuia is the entry point. It first fills the transaction header
 * through cabecalhoTransacao, which adds the transaction id, the origin from the columns ending in
 * Sol, the destination from the payer columns, the fixed standard version and the software
 * identity. It then fills the cancellation body through CT_contratado, CT_endereco and
 * CT_cabecalhoGuia. Every helper reads named columns of the same row and keeps no state between
 * calls. Any failure, such as a missing column or an unknown code, propagates to the caller and
 * nothing partial is returned. The hash of the result is left unset.
 */
using System;
using System.Data;

namespace WS_TISSV2_02_03.tissCancelaGuia
{
    /// <summary>
    /// Classe criada para a ação de Cancelamento de Guia.
    /// Nela você deve preencher os campos conforme a necessidade e após instanciar a classe 
    /// e passar os valores desejados é só usar o método CT_cancelaGuia() 
    /// E depois efetivamente percistir o Objeto Tiss.
    /// </summary>
    public class ct_tiss_cancelaGuia
    {
        /// <summary>
        /// Método usada na montagem dos conceitos Tiss. 
        /// </summary>
        /// <param name="Linha"></param>
        /// <param name="fabricante"></param>
        /// <param name="nomeApp"></param>
        /// <param name="versaoApp"></param>
        /// <param name="strMotivoCancelamento"></param>
        /// <param name="TipoGuia"></param>
        /// <returns></returns>
        public ws_cancelaGuia CT_cancelaGuia(DataRow Linha, string fabricante, string nomeApp, string versaoApp, string strMotivoCancelamento, st_tipoGuia TipoGuia)
        {
            // The wrapper is created before the try so the same instance is returned once every
            // part below has been assigned.
            ws_cancelaGuia dadosRetorno = new ws_cancelaGuia();
            // The cancellation carries exactly one guide header, so a one-element array is filled
            // from the same row that describes the provider.
            ct_cabecalhoGuia[] arrayGuia = new ct_cabecalhoGuia[1];
            // Any exception from the helpers, for example a DataRow indexer on a column the table
            // lacks or an Enum.Parse on an unknown code, is rethrown, so the caller gets either a
            // fully built object or an exception.
            try
            {
                // The header is built from the same row as the body, so origin, destination and
                // transaction number all come from this one record.
                dadosRetorno.cabecalho = cabecalhoTransacao(Linha, fabricante, nomeApp, versaoApp);
                dadosRetorno.cancelaGuia = new ct_cancelaGuia();
                // The provider block uses the columns with the Exec suffix, while the header
                // origin uses those with the Sol suffix.
                dadosRetorno.cancelaGuia.dadosPrestador = CT_contratado(Linha);
                arrayGuia[0] = CT_cabecalhoGuia(Linha);
                dadosRetorno.cancelaGuia.guia = arrayGuia;
                // Guide type and reason are taken from the parameters rather than from the row, so
                // the caller decides them for each cancellation.
                dadosRetorno.cancelaGuia.tipoGuia = TipoGuia;
                dadosRetorno.cancelaGuia.observacao = strMotivoCancelamento;
            }
            catch (Exception Erro)
            {
                throw Erro;
            }
            return dadosRetorno;
        }

        #region Métodos, de Apoio

        /// <summary>
        /// Preenche a Classe CT_Contratado
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_contratado CT_contratado(System.Data.DataRow Linha)
        {
            // Combines identification, name, optional address and optional CNES into the provider
            // block for the cancellation body.
            ct_contratado ct_contratado_obj_r = new ct_contratado();
            try
            {
                ct_contratado_obj_r.identificacao = CT_identificacaoPrestadorExecutante(Linha);
                // DataRow values are turned into text with ToString, so a DBNull name becomes an
                // empty string rather than null.
                ct_contratado_obj_r.nomeContratado = Linha["sNomeContratadoExec"].ToString();
                // This may be null when any of the six required address columns is empty, and the
                // provider block is then sent without an address.
                ct_contratado_obj_r.enderecoContratado = CT_endereco(Linha);

                // The CNES number is assigned only when the column has text; otherwise the
                // property keeps its default.
                if (!string.IsNullOrEmpty(Linha["sCodigoCNESExec"].ToString()))
                    ct_contratado_obj_r.numeroCNES = Linha["sCodigoCNESExec"].ToString();
            }
            catch (Exception Erro)
            {
                throw Erro;
            }
            return ct_contratado_obj_r;
        }

        /// <summary>
        /// Classe CT_IdentificacaoPrestadorExecutante
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_identificacaoPrestadorExecutante CT_identificacaoPrestadorExecutante(DataRow Linha)
        {
            ct_identificacaoPrestadorExecutante r = new ct_identificacaoPrestadorExecutante();
            try
            {
                // The document type is upper-cased before matching, so "cnpj" selects CNPJ. Any
                // other text, including an empty one, selects codigoPrestadorNaOperadora, and the
                // number below is then treated as that code.
                switch (Linha["sTipoDocumentoExec"].ToString().ToUpper())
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
                // The number is copied as text without formatting or validation; a DBNull value
                // becomes an empty string.
                r.Item = Linha["sNumeroDocumentoExec"].ToString();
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
        public ct_endereco CT_endereco(System.Data.DataRow Linha)
        {
            // Starts as null and stays null unless all required address columns hold text, so
            // callers must accept a missing address.
            ct_endereco new_ct_endereco_r = null;
            try
            {
                // Street type, street, number, IBGE code, state and CEP must all be non-empty
                // before any address is built; complement and municipality stay optional.
                if (!string.IsNullOrEmpty(Linha["sCodigoTipoLogradouroExec"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sLogradouroExec"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sNumeroExec"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sCodigoIBGEExec"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sUFExec"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sCEPExec"].ToString()))
                {
                    new_ct_endereco_r = new ct_endereco();

                    if (!string.IsNullOrEmpty(Linha["sCodigoTipoLogradouroExec"].ToString()))
                    {
                        // The numeric street-type code is prefixed with "Item" to form an enum
                        // member name, so a code of "5" is looked up as Item5. A code with no such
                        // member makes Enum.Parse throw, and that aborts the whole request.
                        object st_tipoLogradouro_temp = Enum.Parse(typeof(st_tipoLogradouro), "Item" + Linha["sCodigoTipoLogradouroExec"].ToString());
                        new_ct_endereco_r.tipoLogradouro = (st_tipoLogradouro)(st_tipoLogradouro_temp);
                        st_tipoLogradouro_temp = null;
                        new_ct_endereco_r.logradouro = Linha["sLogradouroExec"].ToString();
                        new_ct_endereco_r.numero = Linha["sNumeroExec"].ToString();
                        if (!string.IsNullOrEmpty(Linha["sComplementoExec"].ToString()))
                            new_ct_endereco_r.complemento = Linha["sComplementoExec"].ToString();

                        // Example: an IBGE value "12345" has 5 characters and is replaced by
                        // "0000000". A value of 7 or more characters is copied unchanged and is
                        // never trimmed.
                        if (!string.IsNullOrEmpty(Linha["sCodigoIBGEExec"].ToString()))
                        {
                            // preenchendo o código do IBGE com 0000000 quando ele tem menos de 7 dígitos
                            if (Linha["sCodigoIBGEExec"].ToString().Length < 7)
                                new_ct_endereco_r.codigoIBGEMunicipio = "0000000";
                            else
                                new_ct_endereco_r.codigoIBGEMunicipio = Linha["sCodigoIBGEExec"].ToString();
                        }
                        // municipio é opcional
                        if (!string.IsNullOrEmpty(Linha["sMunicipioExec"].ToString()))
                            new_ct_endereco_r.municipio = Linha["sMunicipioExec"].ToString();

                        // The state text must match an st_UF member name exactly; Enum.Parse is
                        // case-sensitive here, so any other text throws.
                        object st_UF_temp = Enum.Parse(typeof(st_UF), Linha["sUFExec"].ToString());
                        new_ct_endereco_r.codigoUF = (st_UF)st_UF_temp;
                        st_UF_temp = null;
                        // Example: a CEP "1234567" has 7 characters and becomes "00000000". An
                        // 8-character value is copied as is, including any hyphen or other
                        // characters it holds.
                        if (!string.IsNullOrEmpty(Linha["sCEPExec"].ToString()))
                            if (Linha["sCEPExec"].ToString().Length < 8)
                                new_ct_endereco_r.cep = "00000000";
                            else
                                new_ct_endereco_r.cep = Linha["sCEPExec"].ToString();
                    }
                }
            }
            catch (System.Exception Erro)
            {
                throw Erro;
            }
            return new_ct_endereco_r;
        }

        /// <summary>
        /// Preenche a Classe CT_cabecalhoGuia
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_cabecalhoGuia CT_cabecalhoGuia(DataRow Linha)
        {
            // Groups payer identification, emission date and the provider and operator guide
            // numbers for the single guide being cancelled.
            ct_cabecalhoGuia ct_cabecalhoGuia_obj_r = new ct_cabecalhoGuia();
            try
            {
                ct_cabecalhoGuia_obj_r.identificacaoFontePagadora = CT_cabecalhoGuiaIdentificacaoFontePagadora(Linha);

                // Convert.ToDateTime accepts a DateTime or a parseable value; a DBNull here throws
                // and stops the cancellation.
                ct_cabecalhoGuia_obj_r.dataEmissaoGuia = Convert.ToDateTime(Linha["dDataEmissaoGuia"]);
                ct_cabecalhoGuia_obj_r.numeroGuiaPrestador = Linha["sNumeroGuiaPrestador"].ToString();
                // Both guide numbers are copied as text; an empty operator number is sent as an
                // empty string.
                ct_cabecalhoGuia_obj_r.numeroGuiaOperadora = Linha["sNumeroGuiaOperadora"].ToString();
            }
            catch (Exception Erro)
            {
                throw Erro;
            }
            return ct_cabecalhoGuia_obj_r;
        }

        /// <summary>
        /// Preenche a Classe CT_cabecalhoGuiaIdentificacaoFontePagadora
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_cabecalhoGuiaIdentificacaoFontePagadora CT_cabecalhoGuiaIdentificacaoFontePagadora(DataRow Linha)
        {
            ct_cabecalhoGuiaIdentificacaoFontePagadora o = new ct_cabecalhoGuiaIdentificacaoFontePagadora();
            // Matching is done on upper-cased text, but there is no default branch, so any value
            // other than CNPJ or REGISTRO ANS leaves ItemElementName at its enum default.
            switch (Linha["sTipoFontePagadora"].ToString().ToUpper())
            {
                case "CNPJ":
                    o.ItemElementName = ItemChoiceType4.cnpjFontePagadora;
                    break;
                case "REGISTRO ANS":
                    o.ItemElementName = ItemChoiceType4.registroANS;
                    break;
            }
            // The payer code is copied as text whichever type was matched above.
            o.Item = Linha["sCodFontePagadora"].ToString();

            return o;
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
            // Uses only the three strings passed in and reads no row data, so the same identity
            // can be reused for every transaction.
            ct_identificacaoSoftwareGerador r = new ct_identificacaoSoftwareGerador();
            r.fabricanteAplicativo = nomeFabricante;
            r.nomeAplicativo = nomeApp;
            r.versaoAplicativo = versaoApp;
            return r;
        }

        /// <summary>
        /// Classe CabecalhoTransacao
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public cabecalhoTransacao cabecalhoTransacao(System.Data.DataRow Linha, string fabricante, string nomeApp, string versaoApp)
        {
            // Assembles the transaction header in the order identification, origin, destination,
            // standard version, software.
            cabecalhoTransacao r = new cabecalhoTransacao();
            try
            {
                r.identificacaoTransacao = identificacaoTransacao(Linha);
                r.origem = cabecalhoTransacaoOrigem_prestador(Linha);
                r.destino = cabecalhoTransacaoDestino_operadora(Linha);
                // The standard version is fixed to the same member for every header this class
                // builds.
                r.versaoPadrao = st_versao.Item20203;
                r.identificacaoSoftwareGerador = CT_identificacaoSoftwareGerador(fabricante, nomeApp, versaoApp);
            }
            catch (Exception Erro)
            {
                throw Erro;
            }
            return r;
        }

        /// <summary>
        /// Classe CabecalhoTransacaoOrigem
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        private cabecalhoTransacaoOrigem cabecalhoTransacaoOrigem_prestador(System.Data.DataRow Linha)
        {
            // Builds the origin from the columns ending in Sol, with the same document-type
            // mapping as CT_identificacaoPrestadorExecutante.
            cabecalhoTransacaoOrigem r = new cabecalhoTransacaoOrigem();
            try
            {
                ct_identificacaoPrestadorExecutante t = new ct_identificacaoPrestadorExecutante();

                // Matching is case-insensitive; "cpf" maps to CPF, and any unmatched or empty text
                // maps to codigoPrestadorNaOperadora.
                switch (Linha["sTipoDocumentoSol"].ToString().ToUpper())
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


                t.Item = Linha["sNumeroDocumentoSol"].ToString();
                r.Item = t;
                // The origin choice is always set to codigoPrestadorNaOperadora, whatever document
                // type the inner identification received.
                r.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
            }
            catch (Exception Erro)
            {
                throw Erro;
            }
            return r;
        }

        /// <summary>
        /// Classe CabecalhoTransacaoDestino
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        private cabecalhoTransacaoDestino cabecalhoTransacaoDestino_operadora(System.Data.DataRow Linha)
        {
            // Builds the destination from the payer columns that
            // CT_cabecalhoGuiaIdentificacaoFontePagadora also reads.
            cabecalhoTransacaoDestino r = new cabecalhoTransacaoDestino();
            try
            {
                // These comparisons are case-sensitive, unlike the upper-cased switch for the
                // guide payer, so "cnpj" matches neither and ItemElementName keeps its default.
                if (Linha["sTipoFontePagadora"].ToString() == "REGISTRO ANS")
                    r.ItemElementName = ItemChoiceType2.registroANS;

                if (Linha["sTipoFontePagadora"].ToString() == "CNPJ")
                    r.ItemElementName = ItemChoiceType2.cnpjPagador;

                // The raw field object is stored rather than its string form, unlike the other
                // helpers.
                r.Item = Linha["sCodFontePagadora"];
            }
            catch (Exception Erro)
            {
                throw Erro;
            }
            return r;
        }

        /// <summary>
        /// Classe IdentificacaoTransacao
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        private cabecalhoTransacaoIdentificacaoTransacao identificacaoTransacao(System.Data.DataRow Linha)
        {
            // Marks the transaction as a guide cancellation and stamps it with the current local
            // date and time.
            cabecalhoTransacaoIdentificacaoTransacao r = new cabecalhoTransacaoIdentificacaoTransacao();
            try
            {
                r.tipoTransacao = st_tipoTransacao.CANCELA_GUIA;
                // The transaction sequence number comes from the row's iControleGSS column as
                // text.
                r.sequencialTransacao = Linha["iControleGSS"].ToString();
                // Only the date part is kept; the time part is stripped.
                r.dataRegistroTransacao = System.DateTime.Now.Date;
                // The full current time is stored here, and DateTime.Now is read again, separately
                // from the read used for the date above.
                r.horaRegistroTransacao = System.DateTime.Now;
            }
            catch (Exception Erro)
            {
                throw Erro;
            }
            return r;
        }

        #endregion
    }
}
