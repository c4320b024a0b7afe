/*
 * Builds the web service request that asks a payer for the status of an SADT authorization, using
 * the TISS 2.02.03 schema types and a guide passed as a plain object. Every guide value is read by
 * reflection from a public property name, so a missing property makes GetProperty return null and
 * the call throw. ObjetoStatusAutorizacao joins two parts: a header (transaction identity,
 * provider origin, payer destination, fixed standard version, generating software) and a body
 * (payer, guide numbers, requesting contractor with address, and optional beneficiary). The
 * helpers share no state; each creates its own object, fills it from the guide, returns it and
 * passes any exception on to the caller. The form's Dispose override also sits here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaSolicitacaoSADTForm_TISS_2_02_03 : Form
    {
        #region Montar XML de Requisição

        /// <summary>
        /// Montar objeto de prestador/solicitante
        /// </summary>
        /// <param name="_Guia"></param>
        /// <returns></returns>
        private static WS_TISSV2_02_03.cabecalhoTransacaoOrigem cabecalhoTransacaoOrigem_prestadorSolicitacao(object _Guia)
        {

            // The origin always identifies the provider. Only the kind of number (CPF, CNPJ or
            // payer code) changes with sTipoDocumentoExec, and the number itself always comes from
            // sNumeroDocumentoExec.
            WS_TISSV2_02_03.cabecalhoTransacaoOrigem cabecalhoTransacaoOrigem = new WS_TISSV2_02_03.cabecalhoTransacaoOrigem();

            try
            {
                WS_TISSV2_02_03.ct_identificacaoPrestadorExecutante ct_identificacaoPrestadorExecutate = new WS_TISSV2_02_03.ct_identificacaoPrestadorExecutante();

                // The value is matched as it stands, with no ToUpper: "cpf" in lower case falls to
                // the default branch. A null value also reaches default instead of throwing,
                // because a switch on a null string matches no case.
                switch ((string)_Guia.GetType().GetProperty("sTipoDocumentoExec").GetValue(_Guia, null))
                {
                    case "CPF": { ct_identificacaoPrestadorExecutate.ItemElementName = WS_TISSV2_02_03.ItemChoiceType.CPF; break; }
                    case "CNPJ": { ct_identificacaoPrestadorExecutate.ItemElementName = WS_TISSV2_02_03.ItemChoiceType.CNPJ; break; }
                    default: { ct_identificacaoPrestadorExecutate.ItemElementName = WS_TISSV2_02_03.ItemChoiceType.codigoPrestadorNaOperadora; break; }

                }
                // Item holds the number itself, and ItemElementName above says how to read it. For
                // example, sTipoDocumentoExec "CNPJ" with sNumeroDocumentoExec "X" becomes a CNPJ
                // element holding "X".
                ct_identificacaoPrestadorExecutate.Item = (string)_Guia.GetType().GetProperty("sNumeroDocumentoExec").GetValue(_Guia, null);
                cabecalhoTransacaoOrigem.Item = ct_identificacaoPrestadorExecutate;

                // The outer choice is fixed to codigoPrestadorNaOperadora for CPF, CNPJ and payer
                // code alike. The kind of number travels only in the inner identification object.
                cabecalhoTransacaoOrigem.ItemElementName = WS_TISSV2_02_03.ItemChoiceType1.codigoPrestadorNaOperadora;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return cabecalhoTransacaoOrigem;



        }

        /// <summary>
        /// Montar Objeto de Operadora Solicitação
        /// </summary>
        /// <param name="_Guia"></param>
        /// <returns></returns>
        private static WS_TISSV2_02_03.cabecalhoTransacaoDestino cabecalhoTransacaoDestino_operadoraSolicitacaoSolicitacao(object _Guia)
        {

            // The destination names the payer. ItemElementName chooses between registroANS and
            // cnpjPagador, and Item carries sCodFontePagadora.
            WS_TISSV2_02_03.cabecalhoTransacaoDestino cabecalhoTransacaoDestino = new WS_TISSV2_02_03.cabecalhoTransacaoDestino();
            try
            {

                // ToString throws when sTipoFontePagadora is null. The two checks are independent:
                // a value that matches neither literal leaves ItemElementName as the constructor
                // set it, and Item is still filled below.
                if (_Guia.GetType().GetProperty("sTipoFontePagadora").GetValue(_Guia, null).ToString().ToUpper().Equals("REGISTRO ANS"))
                    cabecalhoTransacaoDestino.ItemElementName = WS_TISSV2_02_03.ItemChoiceType2.registroANS;


                if (_Guia.GetType().GetProperty("sTipoFontePagadora").GetValue(_Guia, null).ToString().ToUpper().Equals("CNPJ"))
                    cabecalhoTransacaoDestino.ItemElementName = WS_TISSV2_02_03.ItemChoiceType2.cnpjPagador;


                // ToString accepts any non-null property type here, whereas
                // CT_cabecalhoTransacaoDestino_operadoraSolicitacao casts to string.
                cabecalhoTransacaoDestino.Item = _Guia.GetType().GetProperty("sCodFontePagadora").GetValue(_Guia, null).ToString();
            }
            catch (Exception ex)
            {
                throw ex;


            }
            return cabecalhoTransacaoDestino;

        }

        /// <summary>
        /// Builds the software block from the three strings with no guide access. The argument
        /// order is manufacturer, name, version, which differs from the name, version, manufacturer
        /// order the request builders take.
        /// </summary>
        public static WS_TISSV2_02_03.ct_identificacaoSoftwareGerador CT_identificacaoSoftwareGerador(string nomeFabricante, string nomeApp, string versaoApp)
        {
            WS_TISSV2_02_03.ct_identificacaoSoftwareGerador ct_identificacaoSoftwareGerador = new WS_TISSV2_02_03.ct_identificacaoSoftwareGerador
            {
                fabricanteAplicativo = nomeFabricante,
                nomeAplicativo = nomeApp,
                versaoAplicativo = versaoApp
            };


            return ct_identificacaoSoftwareGerador;
        }

        /// <summary>
        /// Cria XML da requisição do Status Autorização
        /// </summary>
        /// <param name="_Guia"></param>
        /// <returns></returns>
        private WS_TISSV2_02_03.tissSolicitaStatusAutorizacao.ws_solicitacaoStatusAutorizacao ObjetoStatusAutorizacao(object _Guia, string nomeAplicativo, string versaoAplicativo, string fabricanteAplicativo)
        {
            // The header says who sends to whom and when; the body says which guide is asked
            // about. Both read the same guide on their own. The three application strings go only
            // to the header's software identification.
            var ws_solicitacaoStatusAutorizacao = new WS_TISSV2_02_03.tissSolicitaStatusAutorizacao.ws_solicitacaoStatusAutorizacao
            {
                cabecalho = CT_cabecalhoTransacaoSolicitacao(_Guia, nomeAplicativo, versaoAplicativo, fabricanteAplicativo),
                solicitacaoStatusAutorizacao = CT_solicitacaoStatusAutorizacao(_Guia)
            };

            return ws_solicitacaoStatusAutorizacao;
        }

        /// <summary>
        /// Monta Objeto Cabeçalho - Requisição
        /// </summary>
        /// <param name="_Guia"></param>
        /// <returns></returns>
        private static WS_TISSV2_02_03.cabecalhoTransacao CT_cabecalhoTransacaoSolicitacao(object _Guia, string nomeAplicativo, string versaoAplicativo, string fabricanteAplicativo)
        {
            WS_TISSV2_02_03.cabecalhoTransacao ct_cabecalhoTransacao = new WS_TISSV2_02_03.cabecalhoTransacao();

            try
            {
                // This header uses the CT_ origin and destination builders, which upper-case the
                // type fields before matching.
                ct_cabecalhoTransacao.identificacaoTransacao = CT_identificacaoTransacaoStatusAutorizacao(_Guia);
                ct_cabecalhoTransacao.origem = CT_cabecalhoTransacaoOrigem_prestadorSolicitacao(_Guia);
                ct_cabecalhoTransacao.destino = CT_cabecalhoTransacaoDestino_operadoraSolicitacao(_Guia);
                // The standard version is fixed to 2.02.03 and does not depend on the guide.
                ct_cabecalhoTransacao.versaoPadrao = WS_TISSV2_02_03.st_versao.Item20203;
                // Arguments are reordered to match the helper's manufacturer, name, version
                // signature.
                ct_cabecalhoTransacao.identificacaoSoftwareGerador = CT_identificacaoSoftwareGerador(fabricanteAplicativo, nomeAplicativo, versaoAplicativo);

            }
            catch (Exception ex)
            {
                throw ex;

            }
            return ct_cabecalhoTransacao;
        }

        /// <summary>
        /// Monta Objeto Identificação Trasação
        /// </summary>
        /// <param name="_Guia"></param>
        /// <returns></returns>
        private static WS_TISSV2_02_03.cabecalhoTransacaoIdentificacaoTransacao CT_identificacaoTransacaoStatusAutorizacao(object _Guia)
        {
            WS_TISSV2_02_03.cabecalhoTransacaoIdentificacaoTransacao ct_identificacaoTransacao = new WS_TISSV2_02_03.cabecalhoTransacaoIdentificacaoTransacao();
            try
            {
                // The transaction type marks the message as a status-of-authorization query. The
                // payer uses it to choose how to read the body.
                ct_identificacaoTransacao.tipoTransacao = WS_TISSV2_02_03.st_tipoTransacao.SOLICITA_STATUS_AUTORIZACAO;

                // The sequence number is the provider's guide number, the same value placed in
                // numeroGuiaPrestador of the body. Two queries for the same guide therefore carry
                // the same sequence.
                ct_identificacaoTransacao.sequencialTransacao = (string)_Guia.GetType().GetProperty("sNumeroGuiaPrestador").GetValue(_Guia, null);

                // Only the date is kept, at midnight.
                ct_identificacaoTransacao.dataRegistroTransacao = DateTime.Today;

                // Formatting to "HH:mm" and parsing back drops seconds and fractions: at
                // 14:37:52.8 the text "14:37" parses to 14:37:00 on today's date. Both steps use
                // the current culture.
                ct_identificacaoTransacao.horaRegistroTransacao = Convert.ToDateTime(DateTime.Now.ToString("HH:mm").ToString());
            }
            catch (Exception ex) { throw ex; }
            return ct_identificacaoTransacao;
        }

        /// <summary>
        /// montar objeto Cabeçalho Origem com o tipo de contrato
        /// </summary>
        /// <param name="_Guia"></param>
        /// <returns></returns>
        private static WS_TISSV2_02_03.cabecalhoTransacaoOrigem CT_cabecalhoTransacaoOrigem_prestadorSolicitacao(object _Guia)
        {
            WS_TISSV2_02_03.cabecalhoTransacaoOrigem cabecalhoTransacaoOrigem = new WS_TISSV2_02_03.cabecalhoTransacaoOrigem();

            try
            {
                WS_TISSV2_02_03.ct_identificacaoPrestadorExecutante ct_identificacaoPrestadorExecutate = new WS_TISSV2_02_03.ct_identificacaoPrestadorExecutante();

                // ToUpper makes the match case-insensitive, but a null sTipoDocumentoExec throws
                // here. Any value other than CPF or CNPJ marks the number as the provider's code
                // at the payer.
                switch (((string)_Guia.GetType().GetProperty("sTipoDocumentoExec").GetValue(_Guia, null)).ToUpper())
                {
                    case "CPF":
                        {
                            ct_identificacaoPrestadorExecutate.ItemElementName = WS_TISSV2_02_03.ItemChoiceType.CPF;
                            break;
                        }
                    case "CNPJ":
                        {
                            ct_identificacaoPrestadorExecutate.ItemElementName = WS_TISSV2_02_03.ItemChoiceType.CNPJ;
                            break;
                        }
                    default:
                        {
                            ct_identificacaoPrestadorExecutate.ItemElementName = WS_TISSV2_02_03.ItemChoiceType.codigoPrestadorNaOperadora;
                            break;
                        }

                }

                ct_identificacaoPrestadorExecutate.Item = (string)_Guia.GetType().GetProperty("sNumeroDocumentoExec").GetValue(_Guia, null);

                cabecalhoTransacaoOrigem.Item = ct_identificacaoPrestadorExecutate;

                // As in the other origin builder, the outer choice stays
                // codigoPrestadorNaOperadora whatever document kind was found above.
                cabecalhoTransacaoOrigem.ItemElementName = WS_TISSV2_02_03.ItemChoiceType1.codigoPrestadorNaOperadora;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return cabecalhoTransacaoOrigem;



        }

        /// <summary>
        /// Monta Objeto CabeçalhoTransação - Destino
        /// </summary>
        /// <param name="_Guia"></param>
        /// <returns></returns>
        private static WS_TISSV2_02_03.cabecalhoTransacaoDestino CT_cabecalhoTransacaoDestino_operadoraSolicitacao(object _Guia)
        {
            WS_TISSV2_02_03.cabecalhoTransacaoDestino cabecalhoTransacaoDestino = new WS_TISSV2_02_03.cabecalhoTransacaoDestino();
            try
            {

                // ToUpper makes the match case-insensitive, so "cnpj" and "CNPJ" match alike, but
                // a null sTipoFontePagadora throws. A value matching neither literal keeps the
                // constructor's ItemElementName, while Item is still set from sCodFontePagadora.
                if (((string)_Guia.GetType().GetProperty("sTipoFontePagadora").GetValue(_Guia, null)).ToUpper() == "REGISTRO ANS")
                {
                    cabecalhoTransacaoDestino.ItemElementName = WS_TISSV2_02_03.ItemChoiceType2.registroANS;
                }

                if (((string)_Guia.GetType().GetProperty("sTipoFontePagadora").GetValue(_Guia, null)).ToUpper() == "CNPJ")
                {
                    cabecalhoTransacaoDestino.ItemElementName = WS_TISSV2_02_03.ItemChoiceType2.cnpjPagador;
                }

                // A direct cast, so sCodFontePagadora must be a string or null. A null value
                // leaves Item null.
                cabecalhoTransacaoDestino.Item = (string)_Guia.GetType().GetProperty("sCodFontePagadora").GetValue(_Guia, null);

            }
            catch (Exception ex)
            {
                throw ex;

            }
            return cabecalhoTransacaoDestino;

        }

        /// <summary>
        /// Monta objeto de solicitação de status da autorização
        /// </summary>
        /// <param name="_Guia"></param>
        /// <returns></returns>
        private WS_TISSV2_02_03.ct_solicitaStatusAutorizacao CT_solicitacaoStatusAutorizacao(object _Guia)
        {
            WS_TISSV2_02_03.ct_solicitaStatusAutorizacao ct_solicitaStatusAutorizacao = null;

            try
            {
                // The object is created and returned inside the try. The bare throw below rethrows
                // with the original stack.
                ct_solicitaStatusAutorizacao = new WS_TISSV2_02_03.ct_solicitaStatusAutorizacao();

                // The query time keeps the full clock time, unlike the header hour, which drops
                // seconds.
                ct_solicitaStatusAutorizacao.dataSolicitaStatus = System.DateTime.Now;

                var ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao = new WS_TISSV2_02_03.ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao();

                // The payer identification here uses the body's own choice type, set by a switch
                // with no default.
                ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao.identificacaoFontePagadora = CT_identificacaoFontePagadoraSolStatusAutorizacao(_Guia);
                // The emission date is optional. When the property is null, neither the date nor
                // its Specified flag is set, and XmlSerializer leaves the element out. A non-null
                // value must be a boxed DateTime, or the unboxing cast throws.
                var objTemp = _Guia.GetType().GetProperty("dDataEmissaoGuia").GetValue(_Guia, null);
                if (objTemp != null)
                {
                    ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao.dataEmissaoGuia = ((DateTime)objTemp);
                    ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao.dataEmissaoGuiaSpecified = true;
                }

                // A null or non-string operator guide number leaves numeroGuiaOperadora null.
                objTemp = _Guia.GetType().GetProperty("sNumeroGuiaOperadora").GetValue(_Guia, null);
                if (objTemp != null)
                {
                    ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao.numeroGuiaOperadora = (objTemp as string);
                }
                // The provider guide number is copied every time, and the cast needs a string or
                // null.
                ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao.numeroGuiaPrestador = (string)_Guia.GetType().GetProperty("sNumeroGuiaPrestador").GetValue(_Guia, null);

                // The requesting contractor block combines identification, name, CNES number and
                // address, all read from the guide's Sol-suffixed properties.
                ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao.profissionalSolicitante = CT_ContratadoSolicitanteStatusAutorizacao(_Guia);

                // The beneficiary block is attached only when sNumeroCarteira is not null. An
                // empty string still counts as present and builds the block.
                if (_Guia.GetType().GetProperty("sNumeroCarteira").GetValue(_Guia, null) != null)
                    ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao.identificacaoBeneficiario = CT_beneficiarioStatusAutorizacao(_Guia);

                // The schema takes an array of identifications; this query always sends exactly
                // one.
                ct_solicitaStatusAutorizacao.identificacaoAutorizacao = new WS_TISSV2_02_03.ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao[] { ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao };

                return ct_solicitaStatusAutorizacao;
            }
            catch (Exception)
            {

                throw;
            }


        }

        /// <summary>
        /// Monta objeto Identificação da Fonte Pagadora
        /// </summary>
        /// <param name="_Guia"></param>
        /// <returns></returns>
        private static WS_TISSV2_02_03.ct_cabecalhoSolicitacaoIdentificacaoFontePagadora CT_identificacaoFontePagadoraSolStatusAutorizacao(object _Guia)
        {
            WS_TISSV2_02_03.ct_cabecalhoSolicitacaoIdentificacaoFontePagadora ct_cabecalhoSolicitacaoIdentificacaoFontePagadora = new WS_TISSV2_02_03.ct_cabecalhoSolicitacaoIdentificacaoFontePagadora();
            try
            {
                // There is no default branch: a value other than CNPJ or REGISTRO ANS keeps the
                // constructor's ItemElementName, yet Item is still filled on the next line.
                // ToUpper throws when the property is null.
                switch (((string)_Guia.GetType().GetProperty("sTipoFontePagadora").GetValue(_Guia, null)).ToUpper())
                {
                    case "CNPJ":
                        {
                            ct_cabecalhoSolicitacaoIdentificacaoFontePagadora.ItemElementName = WS_TISSV2_02_03.ItemChoiceType10.cnpjFontePagadora;
                            break;
                        }

                    case "REGISTRO ANS":
                        {
                            ct_cabecalhoSolicitacaoIdentificacaoFontePagadora.ItemElementName = WS_TISSV2_02_03.ItemChoiceType10.registroANS;
                            break;
                        }
                }

                ct_cabecalhoSolicitacaoIdentificacaoFontePagadora.Item = (string)_Guia.GetType().GetProperty("sCodFontePagadora").GetValue(_Guia, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ct_cabecalhoSolicitacaoIdentificacaoFontePagadora;
        }

        /// <summary>
        /// Monta objeto com a Contratado Solicitante
        /// </summary>
        /// <param name="_Guia"></param>
        /// <returns></returns>
        private static WS_TISSV2_02_03.ct_contratadoSolicitante CT_ContratadoSolicitanteStatusAutorizacao(object _Guia)
        {
            WS_TISSV2_02_03.ct_contratadoSolicitante ct_contratadoSolicitante = new WS_TISSV2_02_03.ct_contratadoSolicitante();
            try
            {
                ct_contratadoSolicitante.identificacao = CT_identificacaoPrestadorSolicitante(_Guia);
                // Name and CNES are read with as string, so a null or non-string property gives
                // null rather than an exception.
                ct_contratadoSolicitante.nomeContratado = _Guia.GetType().GetProperty("sNomeContratadoSol").GetValue(_Guia, null) as string;
                ct_contratadoSolicitante.numeroCNES = _Guia.GetType().GetProperty("sCodigoCNESSol").GetValue(_Guia, null) as string;
                ct_contratadoSolicitante.identificacao = CT_identificacaoPrestadorSolicitante(_Guia);
                // The address comes from CT_enderecoContratadoSolicitante, which reads the same
                // guide.
                ct_contratadoSolicitante.enderecoContratado = CT_enderecoContratadoSolicitante(_Guia);
            }
            catch (Exception ex)
            {
                throw ex;

            }

            return ct_contratadoSolicitante;

        }

        /// <summary>
        /// Monta objeto Endereco Contrado Solicitante
        /// </summary>
        /// <param name="_Guia"></param>
        /// <returns></returns>
        private static WS_TISSV2_02_03.ct_endereco CT_enderecoContratadoSolicitante(object _Guia)
        {
            WS_TISSV2_02_03.ct_endereco ct_endereco = new WS_TISSV2_02_03.ct_endereco();

            try
            {
                // A null or empty street type code skips the field. Otherwise "Item" is prefixed
                // to form the enum member name, so a code "7" looks up st_tipoLogradouro.Item7.
                // Enum.Parse throws ArgumentException when no such member exists.
                string tipoLogra = _Guia.GetType().GetProperty("sCodigoTipoLogradouroSol").GetValue(_Guia, null) as string;
                if (!string.IsNullOrEmpty(tipoLogra))
                {
                    var codigoLog = Enum.Parse(typeof(WS_TISSV2_02_03.st_tipoLogradouro), "Item" + tipoLogra);
                    ct_endereco.tipoLogradouro = ((WS_TISSV2_02_03.st_tipoLogradouro)codigoLog);
                }

                // The state abbreviation must match an st_UF member name exactly, because
                // Enum.Parse is case-sensitive here. An unmatched name throws ArgumentException,
                // while a purely numeric string is taken as an underlying value.
                string codigoUf = _Guia.GetType().GetProperty("sUFSol").GetValue(_Guia, null) as string;
                if (!string.IsNullOrEmpty(codigoUf))
                {
                    var codigoUF = Enum.Parse(typeof(WS_TISSV2_02_03.st_UF), codigoUf);
                    ct_endereco.codigoUF = (WS_TISSV2_02_03.st_UF)codigoUF;
                }

                // The remaining address fields are copied as strings. Each is null when its
                // property is null or not a string, and no format check is made on CEP or IBGE
                // code.
                ct_endereco.cep = _Guia.GetType().GetProperty("sCEPSol").GetValue(_Guia, null) as string;
                ct_endereco.codigoIBGEMunicipio = _Guia.GetType().GetProperty("sCodigoIBGESol").GetValue(_Guia, null) as string;
                ct_endereco.complemento = _Guia.GetType().GetProperty("sComplementoSol").GetValue(_Guia, null) as string;
                ct_endereco.logradouro = _Guia.GetType().GetProperty("sLogradouroSol").GetValue(_Guia, null) as string;
                ct_endereco.municipio = _Guia.GetType().GetProperty("sMunicipioSol").GetValue(_Guia, null) as string;
                ct_endereco.numero = _Guia.GetType().GetProperty("sNumeroSol").GetValue(_Guia, null) as string;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ct_endereco;
        }

        /// <summary>
        /// Monta objeto com o beneficiario
        /// </summary>
        /// <param name="_Guia"></param>
        /// <returns></returns>
        private WS_TISSV2_02_03.ct_beneficiario CT_beneficiarioStatusAutorizacao(object _Guia)
        {
            WS_TISSV2_02_03.ct_beneficiario ct_beneficiario = new WS_TISSV2_02_03.ct_beneficiario();


            try
            {
                // Card number, name, plan and CNS are read with as string, so a missing or
                // non-string value becomes null instead of throwing.
                ct_beneficiario.numeroCarteira = _Guia.GetType().GetProperty("sNumeroCarteira").GetValue(_Guia, null) as string;

                ct_beneficiario.nomeBeneficiario = _Guia.GetType().GetProperty("sNomeBeneficiario").GetValue(_Guia, null) as string;

                ct_beneficiario.nomePlano = _Guia.GetType().GetProperty("sNomePlano").GetValue(_Guia, null) as string;

                // as DateTime? gives null both when the property is null and when it holds
                // something other than a DateTime. Only a real date sets validadeCarteira and its
                // Specified flag.
                DateTime? Validade = _Guia.GetType().GetProperty("dValidadeCarteira").GetValue(_Guia, null) as DateTime?;
                if (Validade != null)
                {
                    // Convert.ToDateTime receives the boxed nullable, which holds a plain DateTime
                    // here, and returns that value.
                    ct_beneficiario.validadeCarteira = Convert.ToDateTime(Validade);
                    ct_beneficiario.validadeCarteiraSpecified = true;
                }

                ct_beneficiario.numeroCNS = _Guia.GetType().GetProperty("sNumeroCNS").GetValue(_Guia, null) as string;


                return ct_beneficiario;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // This is the standard Form disposal. Designer components are released only when
            // disposing is true, that is on an explicit Dispose rather than finalization, and
            // base.Dispose always runs last.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
