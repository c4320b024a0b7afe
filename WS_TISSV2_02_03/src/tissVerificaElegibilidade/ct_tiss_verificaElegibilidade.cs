/*
 * Builds the eligibility request document from an ObjetoDominio. CT_verificaElegibilidade gets the
 * header from cabecalhoTransacao, which combines the transaction identification, the requesting
 * provider as origin, the payer as destination and the software identification. It then adds the
 * executing provider from CT_contratado and the beneficiary from CT_beneficiario. The Sol fields
 * of the input feed the header origin, and the Exec fields feed the contracted provider and its
 * address. Each builder creates new objects and rethrows any exception, so one bad field stops the
 * whole request, and no state is kept between calls.
 */
using System;
using System.Text;
using System.Xml.Serialization;
namespace WS_TISSV2_02_03.tissVerificaElegibilidade
{
    public class ct_tiss_verificaElegibilidade
    {
        /// <summary>
        /// The header comes first, then a new ct_solicitaElegibilidade receives the provider and
        /// the beneficiary. If any helper throws, the exception reaches the caller and nothing is
        /// returned.
        /// </summary>
        public ws_verificaElegibilidade CT_verificaElegibilidade(ObjetoDominio dadosElegibilidade, string fabricante, string nomeApp, string versaoApp, st_tipoGuia TipoGuia)
        {

            ws_verificaElegibilidade ws_ve = new ws_verificaElegibilidade();

            try
            {
                ws_ve.cabecalho = this.cabecalhoTransacao(dadosElegibilidade, fabricante, nomeApp, versaoApp);
                ws_ve.verificaElegibilidade = new ct_solicitaElegibilidade();
                ws_ve.verificaElegibilidade.dadosPrestador = CT_contratado(dadosElegibilidade);
                ws_ve.verificaElegibilidade.dadosBeneficiario = CT_beneficiario(dadosElegibilidade);

            }
            catch (Exception exc)
            {
                throw exc;
            }

            return ws_ve;
        }

        public ct_contratado CT_contratado(ObjetoDominio dadosElegibilidade)
        {
            ct_contratado ct_c = new ct_contratado();

            try
            {
                // The identification uses the Exec document type and number, independent of the
                // Sol values used in the header.
                ct_c.identificacao = CT_identificacaoPrestadorExecutante(dadosElegibilidade);
                ct_c.nomeContratado = dadosElegibilidade.sNomeContratadoExec;
                // CT_endereco returns null when any required address field is empty, so
                // enderecoContratado may be null.
                ct_c.enderecoContratado = CT_endereco(dadosElegibilidade);

                // An empty or null CNES leaves numeroCNES unset.
                if (!string.IsNullOrEmpty(dadosElegibilidade.sCodigoCNESExec))
                {
                    ct_c.numeroCNES = dadosElegibilidade.sCodigoCNESExec;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return ct_c;
        }
        public ct_beneficiario CT_beneficiario(ObjetoDominio dadosElegibilidade)
        {
            ct_beneficiario ct_b = new ct_beneficiario();

            try
            {
                ASCIIEncoding encoding = new ASCIIEncoding();
                // Each character of the card number becomes one ASCII byte, e.g. "123" gives 0x31
                // 0x32 0x33. Non-ASCII characters become '?', and a null number makes GetBytes
                // throw ArgumentNullException.
                ct_b.identificadorBeneficiario = encoding.GetBytes(dadosElegibilidade.sNumeroCarteira);
                ct_b.nomeBeneficiario = dadosElegibilidade.sNomeBeneficiario;
                ct_b.nomePlano = dadosElegibilidade.sNomePlano;
                ct_b.numeroCarteira = dadosElegibilidade.sNumeroCarteira;
                ct_b.numeroCNS = dadosElegibilidade.sNumeroCNS;
                // An unset date equals DateTime.MinValue, so validadeCarteiraSpecified stays false
                // and the element is not serialized.
                if (dadosElegibilidade.dValidadeCarteira != DateTime.MinValue)
                {
                    ct_b.validadeCarteiraSpecified = true;
                    // Taking the date part removes the time of day, leaving midnight of
                    // the same date.
                    ct_b.validadeCarteira = dadosElegibilidade.dValidadeCarteira.Date;
                }
              
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return ct_b;
        }
        /// <summary>
        /// Returns null rather than a partial address unless all six required strings are
        /// non-empty: street type, street, number, IBGE code, UF and CEP. Complement and
        /// municipality are copied only when present. Parsing errors from the enum lookups
        /// propagate to the caller.
        /// </summary>
        public ct_endereco CT_endereco(ObjetoDominio dadosElegibilidade)
        {

            ct_endereco ct_e = null;

            try
            {

                if (!string.IsNullOrEmpty(dadosElegibilidade.sCodigoTipoLogradouroExec) && !string.IsNullOrEmpty(dadosElegibilidade.sLogradouroExec) && !string.IsNullOrEmpty(dadosElegibilidade.sNumeroExec) && !string.IsNullOrEmpty(dadosElegibilidade.sCodigoIBGEExec) && !string.IsNullOrEmpty(dadosElegibilidade.sUFExec) && !string.IsNullOrEmpty(dadosElegibilidade.sCEPExec))
                {
                    ct_e = new ct_endereco();

                    if (!string.IsNullOrEmpty(dadosElegibilidade.sCodigoTipoLogradouroExec))
                    {
                        // The code is prefixed with "Item" to form the enum member name, so "05"
                        // looks up a member named Item05. The match is case-sensitive, and an
                        // unknown name throws ArgumentException.
                        object objSubClass = Enum.Parse(typeof(st_tipoLogradouro), "Item" + dadosElegibilidade.sCodigoTipoLogradouroExec);
                        ct_e.tipoLogradouro = (st_tipoLogradouro)objSubClass;
                        objSubClass = null;

                        ct_e.logradouro = dadosElegibilidade.sLogradouroExec;
                        ct_e.numero = dadosElegibilidade.sNumeroExec;
                        if (!string.IsNullOrEmpty(dadosElegibilidade.sComplementoExec)){
                            ct_e.complemento = dadosElegibilidade.sComplementoExec;
                        }
                        if (!string.IsNullOrEmpty(dadosElegibilidade.sCodigoIBGEExec))
                        {
                            // Codes shorter than seven characters are replaced, so "12345" becomes
                            // "0000000", while "1234567" or a longer code is copied as is.
                            if (dadosElegibilidade.sCodigoIBGEExec.Length < 7)
                            {
                                ct_e.codigoIBGEMunicipio = "0000000";
                            }
                            else
                            {
                                ct_e.codigoIBGEMunicipio = dadosElegibilidade.sCodigoIBGEExec;
                            }
                        }
                        if (!string.IsNullOrEmpty(dadosElegibilidade.sMunicipioExec)) {
                            ct_e.municipio = dadosElegibilidade.sMunicipioExec;
                        }
                        // The UF text must match an st_UF member name exactly, or Enum.Parse
                        // throws ArgumentException. A string of digits is instead parsed as the
                        // underlying number, even if no member has that value.
                        object objSubClass2 = Enum.Parse(typeof(st_UF), dadosElegibilidade.sUFExec);
                        ct_e.codigoUF= (st_UF)objSubClass2;
                        objSubClass2 = null;
                        if (!string.IsNullOrEmpty(dadosElegibilidade.sCEPExec))
                        {
                            // The same rule as for the IBGE code, with eight characters: "1234567"
                            // becomes "00000000", and eight or more characters are kept.
                            if (dadosElegibilidade.sCEPExec.Length < 8)
                            {
                                ct_e.cep = "00000000";
                            }
                            else
                            {
                                ct_e.cep = dadosElegibilidade.sCEPExec;
                            }
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                throw exc;
            }

            return ct_e;
        }
        public ct_identificacaoPrestadorExecutante CT_identificacaoPrestadorExecutante(ObjetoDominio dadosElegibilidade)
        {
            ct_identificacaoPrestadorExecutante ct_ipe = new ct_identificacaoPrestadorExecutante();

            try
            {
                // Upper-casing lets "cnpj" match CNPJ. Any other value, including an empty string,
                // selects codigoPrestadorNaOperadora, and a null sTipoDocumentoExec throws
                // NullReferenceException.
                switch (dadosElegibilidade.sTipoDocumentoExec.ToUpper())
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
                // The number is copied unchanged, whichever element name was chosen.
                ct_ipe.Item = dadosElegibilidade.sNumeroDocumentoExec;
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return ct_ipe;
        }
      
        /// <summary>
        /// Copies the three strings unchanged, nulls included, into a new software identification.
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
                // The standard version is fixed and is not taken from the input.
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
                // int.ToString gives the decimal text, e.g. 7 becomes "7" and -3 becomes "-3".
                itcab.sequencialTransacao = dadosElegibilidade.iSequencialTransacao.ToString();
                // The date element gets midnight of today, and the time element gets a second
                // reading of DateTime.Now with the full time.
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
                // This is the same CPF/CNPJ choice as for the executing provider, but made from
                // the Sol fields; a null type throws NullReferenceException.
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
                // The origin's own choice is codigoPrestadorNaOperadora in every case, and the
                // CPF/CNPJ choice lives only on the inner object.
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
                // Two separate exact, case-sensitive checks run here. A value matching neither,
                // null included, leaves ItemElementName at the value a new
                // cabecalhoTransacaoDestino starts with, yet Item is still set from
                // sCodFontePagadora.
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
