/*
 * Builds an eligibility response object from an ObjetoDominio. CT_retornoElegibilidade first gets
 * the header from cabecalhoTransacao, which combines the transaction identification, the origin
 * and destination builders and CT_identificacaoSoftwareGerador, and then fills the beneficiary and
 * operator blocks. Each builder creates new objects, copies fields into them and rethrows any
 * exception, so a failure anywhere aborts the whole response. The class keeps no state between
 * calls, and the system clock is its only input besides the arguments.
 */
using System;
using System.Text;
using System.Xml.Serialization;
namespace WS_TISSV2_02_03.tissVerificaElegibilidade
{
    public class ct_tiss_retornoElegibilidade
    {
        /// <summary>
        /// Builds the header first, then a fresh ct_retornoElegibilidade whose beneficiary and
        /// operator blocks come from the same ObjetoDominio; the other members of that body keep
        /// their defaults. Any exception from the helpers is rethrown to the caller, so no partial
        /// response is returned.
        /// </summary>
        public ws_respostaElegibilidade CT_retornoElegibilidade(ObjetoDominio dadosElegibilidade, string fabricante, string nomeApp, string versaoApp, st_tipoGuia TipoGuia)
        {

            ws_respostaElegibilidade ws_re = new ws_respostaElegibilidade();

            try
            {
                ws_re.cabecalho = this.cabecalhoTransacao(dadosElegibilidade, fabricante, nomeApp, versaoApp);
                ws_re.respostaElegibilidade = new ct_retornoElegibilidade();
                ws_re.respostaElegibilidade.dadosBeneficiario = CT_beneficiario(dadosElegibilidade);
                ws_re.respostaElegibilidade.dadosOperadora = CT_identificacaoFontePagadora(dadosElegibilidade);
      
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return ws_re;
        }

        public ct_beneficiario CT_beneficiario(ObjetoDominio dadosElegibilidade)
        {
            ct_beneficiario ct_b = new ct_beneficiario();

            try
            {
                ASCIIEncoding encoding = new ASCIIEncoding();
                // Each character of the card number becomes one ASCII byte, so "123" gives 0x31
                // 0x32 0x33. Characters outside ASCII become '?', and a null sNumeroCarteira makes
                // GetBytes throw ArgumentNullException.
                ct_b.identificadorBeneficiario = encoding.GetBytes(dadosElegibilidade.sNumeroCarteira);
                ct_b.nomeBeneficiario = dadosElegibilidade.sNomeBeneficiario;
                ct_b.nomePlano = dadosElegibilidade.sNomePlano;
                ct_b.numeroCarteira = dadosElegibilidade.sNumeroCarteira;
                ct_b.numeroCNS = dadosElegibilidade.sNumeroCNS;
                // DateTime.MinValue, the default for an unset field, counts as no date, so
                // validadeCarteiraSpecified stays false and the element is left out of the XML.
                if (dadosElegibilidade.dValidadeCarteira != DateTime.MinValue)
                {
                    ct_b.validadeCarteiraSpecified = true;
                    // Taking the date part removes the time of day. For
                    // example, 31/12/2025 14:30 becomes 31/12/2025 00:00.
                    ct_b.validadeCarteira = dadosElegibilidade.dValidadeCarteira.Date;
                }
              
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return ct_b;
        }
        public ct_identificacaoFontePagadora CT_identificacaoFontePagadora(ObjetoDominio dadosElegibilidade)
        {
            ct_identificacaoFontePagadora ct_ifp = new ct_identificacaoFontePagadora();
            ct_identificacaoFontePagadoraOperadoraRegulada ct_ifpo = new ct_identificacaoFontePagadoraOperadoraRegulada();

            try
            {
                ct_ifpo.registroANS = dadosElegibilidade.sRegistroANS;
                // nomeOperadora takes sNomePlano, so the operator name and the beneficiary's plan
                // name carry the same text.
                ct_ifpo.nomeOperadora = dadosElegibilidade.sNomePlano;
                ct_ifpo.CNPJ = dadosElegibilidade.sCNPJOperadora;
                // The operator data goes into the Item choice of ct_identificacaoFontePagadora.
                ct_ifp.Item = ct_ifpo;
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return ct_ifp;
        }
        /// <summary>
        /// Static helper that copies the three software-identification strings unchanged, nulls
        /// included.
        /// </summary>
        public static ct_identificacaoSoftwareGerador CT_identificacaoSoftwareGerador(string nomeFabricante, string nomeApp, string versaoApp)
        {
            ct_identificacaoSoftwareGerador ct_isg = new ct_identificacaoSoftwareGerador();
            ct_isg.fabricanteAplicativo = nomeFabricante;
            ct_isg.nomeAplicativo = nomeApp;
            ct_isg.versaoAplicativo = versaoApp;
            return ct_isg;
        }
        public cabecalhoTransacao cabecalhoTransacao(ObjetoDominio dadosElegibilidade, string fabricante, string nomeApp, string versaoApp)
        {

            cabecalhoTransacao cabTran = new cabecalhoTransacao();

            try
            {
                cabTran.identificacaoTransacao = identificacaoTransacao(dadosElegibilidade);
                cabTran.origem = cabecalhoTransacaoOrigem_prestador(dadosElegibilidade);
                cabTran.destino = cabecalhoTransacaoDestino_operadora(dadosElegibilidade);
                // The standard version is fixed here and is not taken from the input.
                cabTran.versaoPadrao = st_versao.Item20203;
                cabTran.identificacaoSoftwareGerador = CT_identificacaoSoftwareGerador(fabricante, nomeApp, versaoApp);

            }
            catch (Exception exc)
            {
                throw exc;
            }

            return cabTran;
        }

        private cabecalhoTransacaoIdentificacaoTransacao identificacaoTransacao(ObjetoDominio dadosElegibilidade)
        {
            cabecalhoTransacaoIdentificacaoTransacao itcab = new cabecalhoTransacaoIdentificacaoTransacao();

            try
            {
                itcab.tipoTransacao = st_tipoTransacao.VERIFICA_ELEGIBILIDADE;
                // The sequence number is written in decimal, so 42 becomes "42".
                itcab.sequencialTransacao = dadosElegibilidade.iSequencialTransacao.ToString();
                // DateTime.Now is read once for the date part and again for the full timestamp of
                // the time element.
                itcab.dataRegistroTransacao = DateTime.Now.Date;
                itcab.horaRegistroTransacao = DateTime.Now;
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return itcab;
        }

        private cabecalhoTransacaoOrigem cabecalhoTransacaoOrigem_prestador(ObjetoDominio dadosElegibilidade)
        {
            cabecalhoTransacaoOrigem cabto = new cabecalhoTransacaoOrigem();

            try
            {
                ct_identificacaoPrestadorExecutante ct_ipe = new ct_identificacaoPrestadorExecutante();
                // Upper-casing makes "cpf" and "CPF" both match. Any other text, including an
                // empty string, falls to codigoPrestadorNaOperadora, and a null sTipoDocumentoSol
                // throws NullReferenceException.
                switch (dadosElegibilidade.sTipoDocumentoSol.ToUpper())
                {
                    case "CPF":
                        ct_ipe.ItemElementName = ItemChoiceType.CPF;
                        break;

                    case "CNPJ":
                        ct_ipe.ItemElementName = ItemChoiceType.CNPJ;
                        break;

                    default:
                        ct_ipe.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                        break;
                }
                ct_ipe.Item = dadosElegibilidade.sNumeroDocumentoSol;

                cabto.Item = ct_ipe;
                // The outer origin choice is codigoPrestadorNaOperadora in every case, while the
                // inner ct_identificacaoPrestadorExecutante carries the element name chosen above.
                cabto.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;

            }
            catch (Exception exc)
            {
                throw exc;
            }

            return cabto;
        }

        private cabecalhoTransacaoDestino cabecalhoTransacaoDestino_operadora(ObjetoDominio dadosElegibilidade)
        {
            cabecalhoTransacaoDestino cabtd = new cabecalhoTransacaoDestino();

            try
            {
                // The comparison is exact and case-sensitive. For any other value, including null,
                // ItemElementName keeps the value a new cabecalhoTransacaoDestino starts with,
                // while Item is still set.
                if (dadosElegibilidade.sTipoFontePagadora == "REGISTRO ANS")
                {
                    cabtd.ItemElementName = ItemChoiceType2.registroANS;
                }
                if (dadosElegibilidade.sTipoFontePagadora == "CNPJ")
                {
                    cabtd.ItemElementName = ItemChoiceType2.cnpjPagador;
                }
                cabtd.Item = dadosElegibilidade.sCodFontePagadora;

            }
            catch (Exception exc)
            {
                throw exc;
            }

            return cabtd;
        }
    }
}
