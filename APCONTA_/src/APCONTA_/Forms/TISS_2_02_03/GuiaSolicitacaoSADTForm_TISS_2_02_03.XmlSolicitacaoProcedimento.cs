/*
 * Converts a loosely typed SP/SADT request guide into the request objects of the WS_TISSV2_02_03
 * service, reading every source value through reflection by property name.
 * CT_guiaSolicitacaoSP_SADT is the entry point. It fills the header, beneficiary, requester,
 * diagnosis, requested procedures and executing provider by calling one builder per section, and
 * each builder reads its own named properties from the same source object, so those names are the
 * contract the source must meet. Optional text is copied only when non-empty, and optional dates
 * and enums set their Specified flag only when filled. The address and diagnosis sections become
 * null when their key field is empty. cabecalhoTransacaoSolicitacao separately builds the
 * transaction header for the same guide. Any missing property, failed cast or unknown enum name is
 * rethrown, so the caller gets an exception and no guide.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using WS_TISSV2_02_03;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using static System.Windows.Forms.AxHost;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaSolicitacaoSADTForm_TISS_2_02_03 : Form
    {
        #region CT_guiaSolicitacaoSP_SADT
        /// <summary>
        /// Returns null when the guide object is null, before any property is read. The procedure
        /// rows come from the separate procedimentos collection, and the biometria bytes reach only
        /// the beneficiary section. Every other value is read from objGuiaSolicitacaoSADT by
        /// property name, so a renamed or missing property makes GetProperty return null and the
        /// following GetValue throw.
        /// </summary>
        private static ct_guiaSolicitacaoSP_SADT CT_guiaSolicitacaoSP_SADT(dynamic objGuiaSolicitacaoSADT, dynamic procedimentos, byte[] biometria)
        {
            try
            {
                var CT_guiaSolicitacaoSP_SADT = new ct_guiaSolicitacaoSP_SADT();

                if (objGuiaSolicitacaoSADT != null)
                {
                    // The header also carries numeroGuiaPrestador, which
                    // identificacaoTransacaoProcedimento reuses as the transaction sequence
                    // number.
                    CT_guiaSolicitacaoSP_SADT.identificacaoGuiaSolicitacaoSADTSP = CT_cabecalhoSolicitacao(objGuiaSolicitacaoSADT);

                    // The main guide number is optional: null or empty leaves numeroGuiaPrincipal
                    // unset instead of assigning an empty string.
                    var numeroGuiaPrincipal = (string)objGuiaSolicitacaoSADT.GetType().GetProperty("sNumeroGuiaPrincipal").GetValue(objGuiaSolicitacaoSADT);
                    if (!string.IsNullOrEmpty(numeroGuiaPrincipal)) { CT_guiaSolicitacaoSP_SADT.numeroGuiaPrincipal = numeroGuiaPrincipal; }

                    CT_guiaSolicitacaoSP_SADT.dadosBeneficiario = CT_beneficiario(objGuiaSolicitacaoSADT, biometria);
                    CT_guiaSolicitacaoSP_SADT.dadosSolicitante = CT_solicitante(objGuiaSolicitacaoSADT);

                    // Enum.Parse is case-sensitive and needs the exact st_eletivaEmergencia member
                    // name. A null value throws ArgumentNullException and an unknown one
                    // ArgumentException, and either aborts the whole guide.
                    var caraterSolicitacao = Enum.Parse(typeof(st_eletivaEmergencia), (string)objGuiaSolicitacaoSADT.GetType().GetProperty("sCodigoCaraterSolicitacao").GetValue(objGuiaSolicitacaoSADT));
                    CT_guiaSolicitacaoSP_SADT.caraterSolicitacao = (st_eletivaEmergencia)caraterSolicitacao;
                    // This is an unboxing cast, so the property must hold a DateTime, and a null
                    // value throws here. The header's emission date, by contrast, is optional.
                    CT_guiaSolicitacaoSP_SADT.dataHoraSolicitacao = (DateTime)objGuiaSolicitacaoSADT.GetType().GetProperty("dDataHoraSolicitacao").GetValue(objGuiaSolicitacaoSADT);
                    // May be null when neither a diagnosis table nor a description is filled.
                    CT_guiaSolicitacaoSP_SADT.Diagnostico = CT_diagnostico(objGuiaSolicitacaoSADT);

                    // Indication and observation follow the same optional-text rule as the main
                    // guide number.
                    var indicacaoClinica = (string)objGuiaSolicitacaoSADT.GetType().GetProperty("mIndicacaoClinica").GetValue(objGuiaSolicitacaoSADT);
                    if (!string.IsNullOrEmpty(indicacaoClinica)) { CT_guiaSolicitacaoSP_SADT.indicacaoClinica = indicacaoClinica; }

                    // The row count of procedimentos decides the array length, so an empty
                    // collection gives an empty array, not null.
                    CT_guiaSolicitacaoSP_SADT.procedimentosSolicitados = CT_procedimentosSolicitados_lista(objGuiaSolicitacaoSADT, procedimentos);

                    var observacao = (string)objGuiaSolicitacaoSADT.GetType().GetProperty("mObservacao").GetValue(objGuiaSolicitacaoSADT);
                    if (!string.IsNullOrEmpty(observacao)) { CT_guiaSolicitacaoSP_SADT.observacao = observacao; }

                    CT_guiaSolicitacaoSP_SADT.prestadorExecutante = CT_contratadoExecutante(objGuiaSolicitacaoSADT);

                    return CT_guiaSolicitacaoSP_SADT;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the guide header. The emission date is optional. The provider guide number is
        /// copied as is, even when null. The operator guide number is forced to null when it is
        /// empty.
        /// </summary>
        static ct_cabecalhoSolicitacao CT_cabecalhoSolicitacao(dynamic _Guia)
        {
            ct_cabecalhoSolicitacao CT_cabecalhoSolicitacao = new ct_cabecalhoSolicitacao();

            try
            {
                CT_cabecalhoSolicitacao.identificacaoFontePagadora = CT_cabecalhoSolicitacaoIdentificacaoFontePagadoraSolicitacao(_Guia);

                var dataEmissaoGuia = (DateTime)_Guia.GetType().GetProperty("dDataEmissaoGuia").GetValue(_Guia);

                // An unset DateTime (the default, 0001-01-01 00:00) counts as no date.
                // dataEmissaoGuiaSpecified then stays false, so the XML serializer leaves the
                // element out. The cast above still throws if the property value is null.
                if (dataEmissaoGuia != new DateTime())
                {
                    CT_cabecalhoSolicitacao.dataEmissaoGuia = dataEmissaoGuia;
                    CT_cabecalhoSolicitacao.dataEmissaoGuiaSpecified = true;
                }

                CT_cabecalhoSolicitacao.numeroGuiaPrestador = (string)_Guia.GetType().GetProperty("sNumeroGuiaPrestador").GetValue(_Guia);

                var numeroGuiaOperadora = (string)_Guia.GetType().GetProperty("sNumeroGuiaOperadora").GetValue(_Guia);
                if (!string.IsNullOrEmpty(numeroGuiaOperadora)) { CT_cabecalhoSolicitacao.numeroGuiaOperadora = numeroGuiaOperadora; }
                else { CT_cabecalhoSolicitacao.numeroGuiaOperadora = null; }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return CT_cabecalhoSolicitacao;
        }

        /// <summary>
        /// Chooses which XML choice element the paying-source code is written as. The type is
        /// upper-cased first, so "cnpj" matches "CNPJ". A null type throws NullReferenceException
        /// on ToUpper.
        /// </summary>
        static ct_cabecalhoSolicitacaoIdentificacaoFontePagadora CT_cabecalhoSolicitacaoIdentificacaoFontePagadoraSolicitacao(dynamic _Guia)
        {
            ct_cabecalhoSolicitacaoIdentificacaoFontePagadora ID_ct_cabecalhoSolicitacaoIdentificacaoFontePagadora = new ct_cabecalhoSolicitacaoIdentificacaoFontePagadora();

            try
            {
                // There is no default branch: any other value leaves ItemElementName at its enum
                // default value. Item is still filled below whatever the type.
                switch (((string)_Guia.GetType().GetProperty("sTipoFontePagadora").GetValue(_Guia)).ToUpper())
                {
                    case "CNPJ":
                        {
                            ID_ct_cabecalhoSolicitacaoIdentificacaoFontePagadora.ItemElementName = ItemChoiceType10.cnpjFontePagadora;
                            break;
                        }
                    case "REGISTRO ANS":
                        {
                            ID_ct_cabecalhoSolicitacaoIdentificacaoFontePagadora.ItemElementName = ItemChoiceType10.registroANS;

                            break;
                        }
                }

                ID_ct_cabecalhoSolicitacaoIdentificacaoFontePagadora.Item = (string)_Guia.GetType().GetProperty("sCodFontePagadora").GetValue(_Guia);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ID_ct_cabecalhoSolicitacaoIdentificacaoFontePagadora;
        }

        /// <summary>
        /// Builds the beneficiary block. Card number, name and plan are copied even when null. Card
        /// validity, CNS number and the biometric identifier are optional.
        /// </summary>
        private static ct_beneficiario CT_beneficiario(dynamic _Guia, byte[] biometria)
        {
            ct_beneficiario CT_beneficiario = new ct_beneficiario();
            try
            {
                CT_beneficiario.numeroCarteira = (string)_Guia.GetType().GetProperty("sNumeroCarteira").GetValue(_Guia);
                CT_beneficiario.nomeBeneficiario = (string)_Guia.GetType().GetProperty("sNomeBeneficiario").GetValue(_Guia);
                CT_beneficiario.nomePlano = (string)_Guia.GetType().GetProperty("sNomePlano").GetValue(_Guia);

                // The as cast yields a value for any boxed DateTime, including DateTime.MinValue,
                // and gives null only when the property holds null or a non-DateTime. HasValue
                // therefore means the property was filled, not that the date is meaningful.
                DateTime? dValidadeCarteira = _Guia.GetType().GetProperty("dValidadeCarteira").GetValue(_Guia) as DateTime?;
                if (dValidadeCarteira.HasValue)
                {
                    CT_beneficiario.validadeCarteira = Convert.ToDateTime(dValidadeCarteira);
                    CT_beneficiario.validadeCarteiraSpecified = true;
                }

                var numeroCNS = (string)_Guia.GetType().GetProperty("sNumeroCNS").GetValue(_Guia);
                if (!string.IsNullOrEmpty(numeroCNS)) { CT_beneficiario.numeroCNS = numeroCNS; }

                // Any non-null array is assigned, including an empty one; the bytes are not
                // inspected.
                if (biometria != null) { CT_beneficiario.identificadorBeneficiario = biometria; }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return CT_beneficiario;
        }

        #region CT_solicitante
        /// <summary>
        /// Groups the requesting provider and the requesting professional; both read the
        /// Sol-suffixed properties of the same guide.
        /// </summary>
        private static ct_solicitante CT_solicitante(dynamic _Guia)
        {
            ct_solicitante st_Solicitante = new ct_solicitante();

            try
            {
                st_Solicitante.contratado = CT_contratadoSolicitante(_Guia);
                st_Solicitante.profissional = CT_identificacaoProfissional_solicitante(_Guia);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return st_Solicitante;
        }

        /// <summary>
        /// The address may come back null (see CT_enderecoSolicitante). Name and CNES are copied
        /// even when null.
        /// </summary>
        static ct_contratadoSolicitante CT_contratadoSolicitante(dynamic _Guia)
        {
            ct_contratadoSolicitante CT_contratadoSolicitante = new ct_contratadoSolicitante();

            try
            {
                CT_contratadoSolicitante.identificacao = CT_identificacaoPrestadorSolicitante(_Guia);
                CT_contratadoSolicitante.nomeContratado = (string)_Guia.GetType().GetProperty("sNomeContratadoSol").GetValue(_Guia);
                CT_contratadoSolicitante.enderecoContratado = CT_enderecoSolicitante(_Guia);

                CT_contratadoSolicitante.numeroCNES = (string)_Guia.GetType().GetProperty("sCodigoCNESSol").GetValue(_Guia);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return CT_contratadoSolicitante;
        }

        /// <summary>
        /// Maps the requester document type to the XML choice, with matching made case-insensitive
        /// by ToUpper. Any unlisted value, including an empty string, falls to
        /// codigoPrestadorNaOperadora with the document number as the code. A null type throws on
        /// ToUpper. For "CONSELHO" the item is a council object instead of a string, and
        /// sNumeroDocumentoSol is not read.
        /// </summary>
        private static ct_identificacaoPrestador CT_identificacaoPrestadorSolicitante(dynamic _Guia)
        {
            ct_identificacaoPrestador CT_identificacaoPrestador = new ct_identificacaoPrestador();
            try
            {
                switch (((string)_Guia.GetType().GetProperty("sTipoDocumentoSol").GetValue(_Guia)).ToUpper())
                {
                    case "CPF":
                        {
                            CT_identificacaoPrestador.ItemElementName = ItemChoiceType5.cpf;
                            CT_identificacaoPrestador.Item = (string)_Guia.GetType().GetProperty("sNumeroDocumentoSol").GetValue(_Guia);
                            break;
                        }
                    case "CNPJ":
                        {
                            CT_identificacaoPrestador.ItemElementName = ItemChoiceType5.CNPJ;
                            CT_identificacaoPrestador.Item = (string)_Guia.GetType().GetProperty("sNumeroDocumentoSol").GetValue(_Guia);
                            break;
                        }
                    case "CONSELHO":
                        {
                            CT_identificacaoPrestador.ItemElementName = ItemChoiceType5.conselhoProfissional;

                            var ctConselhoProfissional = CT_conselhoProfissional_solicitante(_Guia);

                            CT_identificacaoPrestador.Item = ctConselhoProfissional;

                            break;
                        }
                    default:
                        {
                            CT_identificacaoPrestador.ItemElementName = ItemChoiceType5.codigoPrestadorNaOperadora;
                            CT_identificacaoPrestador.Item = (string)_Guia.GetType().GetProperty("sNumeroDocumentoSol").GetValue(_Guia);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return CT_identificacaoPrestador;
        }

        /// <summary>
        /// Parses the council UF and acronym with case-sensitive Enum.Parse, so both must be exact
        /// st_UF and st_conselhoProfissional member names. CT_identificacaoProfissional_solicitante
        /// calls this for every guide, not only when the document type is CONSELHO. Invalid council
        /// data therefore makes every request fail.
        /// </summary>
        private static ct_conselhoProfissional CT_conselhoProfissional_solicitante(dynamic _Guia)
        {
            ct_conselhoProfissional CT_conselhoProfissional = new ct_conselhoProfissional();

            try
            {
                var _ufConselho = Enum.Parse(typeof(st_UF), (string)_Guia.GetType().GetProperty("sUFConselhoSiglaProfSol").GetValue(_Guia));
                var _siglaConselho = Enum.Parse(typeof(st_conselhoProfissional), (string)_Guia.GetType().GetProperty("sSiglaConselhoProfSol").GetValue(_Guia));

                CT_conselhoProfissional.numeroConselho = (string)_Guia.GetType().GetProperty("sNumeroConselhoProfSol").GetValue(_Guia);
                CT_conselhoProfissional.siglaConselho = (st_conselhoProfissional)_siglaConselho;
                CT_conselhoProfissional.ufConselho = (st_UF)_ufConselho;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return CT_conselhoProfissional;
        }

        /// <summary>
        /// The street-type code switches the whole address on or off. When it is null or empty, the
        /// method returns null and reads no other address property.
        /// </summary>
        private static ct_endereco CT_enderecoSolicitante(dynamic _Guia)
        {
            ct_endereco CT_enderecoSolicitante = new ct_endereco();

            try
            {
                var sCodigoTipoLogradouroSol = (string)_Guia.GetType().GetProperty("sCodigoTipoLogradouroSol").GetValue(_Guia);
                if (!String.IsNullOrEmpty(sCodigoTipoLogradouroSol))
                {
                    // The code gets an "Item" prefix to match the enum member names, so a code X
                    // is parsed as member ItemX; a code with no such member throws.
                    var _tipoLogradouro = Enum.Parse(typeof(st_tipoLogradouro), "Item" + sCodigoTipoLogradouroSol);
                    CT_enderecoSolicitante.tipoLogradouro = (st_tipoLogradouro)_tipoLogradouro;

                    var logradouroSol = (string)_Guia.GetType().GetProperty("sLogradouroSol").GetValue(_Guia);
                    if (!string.IsNullOrEmpty(logradouroSol)) { CT_enderecoSolicitante.logradouro = logradouroSol; }

                    // The street number is copied even when empty, unlike the other optional
                    // fields.
                    CT_enderecoSolicitante.numero = (string)_Guia.GetType().GetProperty("sNumeroSol").GetValue(_Guia);

                    var sComplementoSol = (string)_Guia.GetType().GetProperty("sComplementoSol").GetValue(_Guia);
                    if (!string.IsNullOrEmpty(sComplementoSol)) { CT_enderecoSolicitante.complemento = sComplementoSol; }

                    var codigoIBGESol = (string)_Guia.GetType().GetProperty("sCodigoIBGESol").GetValue(_Guia);
                    if (!string.IsNullOrEmpty(codigoIBGESol))
                    {
                        // A municipality code shorter than seven characters is replaced by
                        // "0000000" rather than padded. For example, "12345" becomes "0000000",
                        // while a code of seven or more characters passes unchanged. Null or empty
                        // leaves the field unset.
                        if (codigoIBGESol.Length < 7) { CT_enderecoSolicitante.codigoIBGEMunicipio = "0000000"; }
                        else { CT_enderecoSolicitante.codigoIBGEMunicipio = codigoIBGESol; }
                    }

                    var municipioSol = (string)_Guia.GetType().GetProperty("sMunicipioSol").GetValue(_Guia);
                    if (!string.IsNullOrEmpty(municipioSol)) { CT_enderecoSolicitante.municipio = municipioSol; }

                    var sUFSol = (string)_Guia.GetType().GetProperty("sUFSol").GetValue(_Guia);
                    if (!string.IsNullOrEmpty(sUFSol))
                    {
                        // The UF is optional here, unlike in the executor address, where it is
                        // always parsed.
                        dynamic _codigoUF = Enum.Parse(typeof(st_UF), sUFSol);
                        CT_enderecoSolicitante.codigoUF = (st_UF)_codigoUF;
                    }

                    var cep = (string)_Guia.GetType().GetProperty("sCEPSol").GetValue(_Guia);
                    if (!string.IsNullOrEmpty(cep))
                    {
                        // The postal code follows the same rule at eight characters: "1234567"
                        // becomes "00000000", and longer values are kept.
                        if (cep.Length < 8) { CT_enderecoSolicitante.cep = "00000000"; }
                        else { CT_enderecoSolicitante.cep = cep; }
                    }
                }
                else
                {
                    CT_enderecoSolicitante = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return CT_enderecoSolicitante;
        }

        /// <summary>
        /// Builds the requesting professional. cbos is set only when one of the two validators in
        /// APCONTA_.Utils.RI.Validar accepts the formatted code. Otherwise cbosSpecified is false
        /// and the element is left out. The professional name is optional, and the council block is
        /// always built.
        /// </summary>
        static ct_identificacaoProfissional CT_identificacaoProfissional_solicitante(dynamic _Guia)
        {
            var CT_identificacaoProfissional = new ct_identificacaoProfissional();

            try
            {
                var sCodigoCBOSProfSol = (string)_Guia.GetType().GetProperty("sCodigoCBOSProfSol").GetValue(_Guia);
                if (!string.IsNullOrEmpty(sCodigoCBOSProfSol))
                {
                    // After this call the value already starts with "Item"; for example, "2251-25"
                    // becomes "Item225125".
                    sCodigoCBOSProfSol = Formatar_CBOS(sCodigoCBOSProfSol);

                    if (APCONTA_.Utils.RI.Validar.InteiroEstaValido(sCodigoCBOSProfSol))
                    {
                        dynamic _cbos = Enum.Parse(typeof(st_CBOS), "Item" + sCodigoCBOSProfSol);
                        CT_identificacaoProfissional.cbos = (st_CBOS)_cbos;
                        CT_identificacaoProfissional.cbosSpecified = true;
                        _cbos = null;
                    }
                    else if (sCodigoCBOSProfSol.Contains("Item") && APCONTA_.Utils.RI.Validar.ValidarCampoCBOS(sCodigoCBOSProfSol))
                    {
                        dynamic _cbos = Enum.Parse(typeof(st_CBOS), sCodigoCBOSProfSol);
                        CT_identificacaoProfissional.cbos = (st_CBOS)_cbos;
                        CT_identificacaoProfissional.cbosSpecified = true;
                        _cbos = null;
                    }
                    else
                    {
                        CT_identificacaoProfissional.cbosSpecified = false;
                    }
                }
                else
                {
                    CT_identificacaoProfissional.cbosSpecified = false;
                }

                var sNomeProfissionalSol = (string)_Guia.GetType().GetProperty("sNomeProfissionalSol").GetValue(_Guia);
                if (!string.IsNullOrEmpty(sNomeProfissionalSol)) { CT_identificacaoProfissional.nomeProfissional = sNomeProfissionalSol; }

                CT_identificacaoProfissional.conselhoProfissional = CT_conselhoProfissional_solicitante(_Guia);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return CT_identificacaoProfissional;

        }
        /// <summary>
        /// Strips dots and hyphens, trims, then prefixes "Item". For " 22.51-25 " the steps give "
        /// 225125 ", then "225125", then "Item225125". A null input would throw on Replace, which
        /// the caller avoids by checking for empty first.
        /// </summary>
        private static string Formatar_CBOS(string cbos)
        {
            //Formatar Cbos
            string _cbos = "";
            _cbos = cbos.Replace(".", "");
            _cbos = _cbos.Replace("-", "");
            _cbos = "Item" + _cbos.ToString().Trim();
            return _cbos;
        }

        #endregion

        /// <summary>
        /// Returns a diagnosis only when a table name or a description exists. When both are empty
        /// it returns null, so the element is dropped.
        /// </summary>
        private static ct_diagnostico CT_diagnostico(dynamic _Guia)
        {
            var CT_diagnostico = new ct_diagnostico();

            try
            {
                string _descricaoDiagnostico = (string)_Guia.GetType().GetProperty("sDescricaoDiagnostico").GetValue(_Guia);
                string _nomeTabelaDiagnostico = (string)_Guia.GetType().GetProperty("sNomeTabelaDiagnostico").GetValue(_Guia);

                if (!string.IsNullOrEmpty(_nomeTabelaDiagnostico))
                {
                    // Hyphens are removed before parsing, so a table name written "AB-1" is looked
                    // up as member AB1. The result must then be an exact st_tabelasDiagnostico
                    // name or Enum.Parse throws.
                    _nomeTabelaDiagnostico = _nomeTabelaDiagnostico.Replace("-", "");

                    dynamic _nomeTabela = Enum.Parse(typeof(st_tabelasDiagnostico), _nomeTabelaDiagnostico);
                    CT_diagnostico.nomeTabela = (st_tabelasDiagnostico)_nomeTabela;
                    _nomeTabela = null;

                    CT_diagnostico.codigoDiagnostico = (string)_Guia.GetType().GetProperty("sCodigoDiagnostico").GetValue(_Guia);
                    if (!string.IsNullOrEmpty(_descricaoDiagnostico))
                    {
                        // With a table, the description is cut to its first 70 characters; for
                        // example, a 95-character text keeps characters 0 to 69.
                        CT_diagnostico.descricaoDiagnostico = _descricaoDiagnostico.Length > 70 ? _descricaoDiagnostico.Substring(0, 70) : _descricaoDiagnostico;
                    }
                }
                else if (!string.IsNullOrEmpty(_descricaoDiagnostico))
                {
                    // Without a table, the description is sent whole with no 70-character limit,
                    // and no diagnosis code is read.
                    CT_diagnostico.descricaoDiagnostico = _descricaoDiagnostico;
                }
                else
                {
                    CT_diagnostico = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return CT_diagnostico;
        }

        #region CT_procedimentosSolicitados_lista
        /// <summary>
        /// Builds one requested-procedure element per row of _Procedimentos, in the same order;
        /// _Guia is not read. A null collection throws when Count is read, before the array is
        /// created.
        /// </summary>
        static ct_procedimentosSolicitadosProcedimentoSolicitado[] CT_procedimentosSolicitados_lista(dynamic _Guia, dynamic _Procedimentos)
        {
            int _Linha_Procedimento = _Procedimentos.Count;

            var ProcedimentosSolicitados = new ct_procedimentosSolicitadosProcedimentoSolicitado[_Linha_Procedimento];

            try
            {
                for (int i = 0; i < _Linha_Procedimento; i++)
                {
                    var _Linha = _Procedimentos[i];

                    ProcedimentosSolicitados[i] = new ct_procedimentosSolicitadosProcedimentoSolicitado();
                    // The row quantity must be a boxed int. It is turned into text and parsed
                    // back, so 3 becomes "3" and then 3m. Any other property type throws
                    // InvalidCastException.
                    ProcedimentosSolicitados[i].quantidadeSolicitada = decimal.Parse(((int)_Linha.GetType().GetProperty("iQuantidadeSolicitada").GetValue(_Linha)).ToString());

                    #region CT_tabela
                    ProcedimentosSolicitados[i].procedimento = CT_tabela(_Linha);

                    #endregion
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ProcedimentosSolicitados;
        }

        /// <summary>
        /// Builds the code, description and table for one procedure row. The code is copied as is,
        /// the description is optional and cut to 60 characters, and the table code is required.
        /// </summary>
        static ct_tabela CT_tabela(dynamic Linha_procedimento)
        {
            var CT_tabela = new ct_tabela();

            try
            {
                CT_tabela.codigo = (string)Linha_procedimento.GetType().GetProperty("sCodigoProcedimento").GetValue(Linha_procedimento);

                var sDescricaoProcedimento = (string)Linha_procedimento.GetType().GetProperty("sDescricaoProcedimento").GetValue(Linha_procedimento);
                if (!string.IsNullOrEmpty(sDescricaoProcedimento)) { CT_tabela.descricao = sDescricaoProcedimento.Length > 60 ? sDescricaoProcedimento.Substring(0, 60) : sDescricaoProcedimento; }

                // Prefixing "Item" maps a table code such as "22" to member Item22. A null code
                // yields just "Item", and any name that st_tabela lacks throws.
                var _tipoTabela = Enum.Parse(typeof(st_tabela), "Item" + (string)Linha_procedimento.GetType().GetProperty("sCodigoTabela").GetValue(Linha_procedimento));

                CT_tabela.tipoTabela = (st_tabela)_tipoTabela;
                _tipoTabela = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return CT_tabela;
        }
        #endregion
       
        /// <summary>
        /// Builds the executing provider from the Exec-suffixed properties. The address may be
        /// null, CNES is optional, and the name is copied even when null.
        /// </summary>
        static ct_guiaSolicitacaoSP_SADTPrestadorExecutante CT_contratadoExecutante(dynamic _Guia)
        {
            var ct_guiaSolicitacaoSP_SADTPrestadorExecutante = new ct_guiaSolicitacaoSP_SADTPrestadorExecutante();

            try
            {
                ct_guiaSolicitacaoSP_SADTPrestadorExecutante.enderecoContratado = CT_enderecoContratadoExecutanteSolicitacao(_Guia);
                ct_guiaSolicitacaoSP_SADTPrestadorExecutante.identificacao = CT_identificacaoContratadoExecutante(_Guia);

                var codigoCNESExec = (string)_Guia.GetType().GetProperty("sCodigoCNESExec").GetValue(_Guia);
                if (!string.IsNullOrEmpty(codigoCNESExec)) { ct_guiaSolicitacaoSP_SADTPrestadorExecutante.numeroCNES = codigoCNESExec; }

                ct_guiaSolicitacaoSP_SADTPrestadorExecutante.nomeContratado = (string)_Guia.GetType().GetProperty("sNomeContratadoExec").GetValue(_Guia); ;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ct_guiaSolicitacaoSP_SADTPrestadorExecutante;
        }

        /// <summary>
        /// Follows the same null-when-no-street-type rule as the requester address, with two
        /// differences. The UF is always parsed here, so a null or unknown sUFExec throws, and the
        /// street name is copied even when empty. The municipality-code and postal-code zero-fill
        /// rules match the requester's.
        /// </summary>
        static ct_endereco CT_enderecoContratadoExecutanteSolicitacao(dynamic _Guia)
        {
            var CT_enderecoContratadoExecutante = new ct_endereco();

            var sCodigoTipoLogradouroExec = (string)_Guia.GetType().GetProperty("sCodigoTipoLogradouroExec").GetValue(_Guia);

            try
            {
                if (!String.IsNullOrEmpty(sCodigoTipoLogradouroExec))
                {
                    // Both enum parses run first, so a bad type code or UF throws before any
                    // address field is assigned.
                    dynamic _tipoLogradouro = Enum.Parse(typeof(st_tipoLogradouro), "Item" + sCodigoTipoLogradouroExec);
                    dynamic _codigoUF = Enum.Parse(typeof(st_UF), (string)_Guia.GetType().GetProperty("sUFExec").GetValue(_Guia));

                    var codigoIBGEExec = (string)_Guia.GetType().GetProperty("sCodigoIBGEExec").GetValue(_Guia);
                    if (!string.IsNullOrEmpty(codigoIBGEExec))
                    {
                        if (codigoIBGEExec.Length < 7)
                            CT_enderecoContratadoExecutante.codigoIBGEMunicipio = "0000000";
                        else
                            CT_enderecoContratadoExecutante.codigoIBGEMunicipio = codigoIBGEExec;
                    }

                    CT_enderecoContratadoExecutante.codigoUF = (st_UF)_codigoUF;

                    var sComplementoExec = (string)_Guia.GetType().GetProperty("sComplementoExec").GetValue(_Guia);
                    if (!string.IsNullOrEmpty(sComplementoExec)) { CT_enderecoContratadoExecutante.complemento = sComplementoExec; }

                    CT_enderecoContratadoExecutante.logradouro = (string)_Guia.GetType().GetProperty("sLogradouroExec").GetValue(_Guia);

                    var municipioExec = (string)_Guia.GetType().GetProperty("sMunicipioExec").GetValue(_Guia);
                    if (!string.IsNullOrEmpty(municipioExec)) { CT_enderecoContratadoExecutante.municipio = municipioExec; }

                    var cepExec = (string)_Guia.GetType().GetProperty("sCEPExec").GetValue(_Guia);
                    if (!string.IsNullOrEmpty(cepExec))
                    {
                        if (cepExec.Length < 8) { CT_enderecoContratadoExecutante.cep = "00000000"; }
                        else { CT_enderecoContratadoExecutante.cep = cepExec; }
                    }

                    var numeroExec = (string)_Guia.GetType().GetProperty("sNumeroExec").GetValue(_Guia);
                    if (!string.IsNullOrEmpty(numeroExec)) { CT_enderecoContratadoExecutante.numero = numeroExec; }

                    CT_enderecoContratadoExecutante.tipoLogradouro = (st_tipoLogradouro)_tipoLogradouro;
                }
                else { CT_enderecoContratadoExecutante = null; }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return CT_enderecoContratadoExecutante;
        }

        /// <summary>
        /// Executor identification supports only CPF, CNPJ and operator code. Matching is
        /// case-sensitive here, with no ToUpper, so "cpf" falls to the default branch. A null type
        /// also reaches the default, since a switch on a null string takes the default branch.
        /// </summary>
        static ct_identificacaoPrestadorExecutante CT_identificacaoContratadoExecutante(dynamic _Guia)
        {
            var CT_identificacaoContratadoExecutante = new ct_identificacaoPrestadorExecutante();

            try
            {
                switch ((string)_Guia.GetType().GetProperty("sTipoDocumentoExec").GetValue(_Guia))
                {
                    case "CPF":
                        {
                            CT_identificacaoContratadoExecutante.ItemElementName = ItemChoiceType.CPF;
                            CT_identificacaoContratadoExecutante.Item = (string)_Guia.GetType().GetProperty("sNumeroDocumentoExec").GetValue(_Guia);
                            break;
                        }
                    case "CNPJ":
                        {
                            CT_identificacaoContratadoExecutante.ItemElementName = ItemChoiceType.CNPJ;
                            CT_identificacaoContratadoExecutante.Item = (string)_Guia.GetType().GetProperty("sNumeroDocumentoExec").GetValue(_Guia);
                            break;
                        }
                    default:
                        {
                            CT_identificacaoContratadoExecutante.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                            CT_identificacaoContratadoExecutante.Item = (string)_Guia.GetType().GetProperty("sNumeroDocumentoExec").GetValue(_Guia);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return CT_identificacaoContratadoExecutante;
        }
        #endregion
        /// <summary>
        /// Builds the transaction header for the request: the identification comes from the guide,
        /// origin and destination come from their own builders, and the standard version is fixed.
        /// The application name, version and maker are passed to CT_identificacaoSoftwareGerador in
        /// a different order, maker first, so the two parameter lists must not be matched by
        /// position.
        /// </summary>
        private static cabecalhoTransacao cabecalhoTransacaoSolicitacao(dynamic _Guia, string nomeAplicativo, string versaoAplicativo, string fabricanteAplicativo)
        {
            var cabecalhoTransacao = new cabecalhoTransacao();
            try
            {
                cabecalhoTransacao.identificacaoTransacao = identificacaoTransacaoProcedimento(_Guia);

                cabecalhoTransacao.origem = cabecalhoTransacaoOrigem_prestadorSolicitacao(_Guia);
                cabecalhoTransacao.destino = cabecalhoTransacaoDestino_operadoraSolicitacaoSolicitacao(_Guia);

                // The version is a constant and is not read from the guide.
                cabecalhoTransacao.versaoPadrao = st_versao.Item20203;
                cabecalhoTransacao.identificacaoSoftwareGerador = CT_identificacaoSoftwareGerador(fabricanteAplicativo, nomeAplicativo, versaoAplicativo);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return cabecalhoTransacao;
        }

        /// <summary>
        /// Marks the transaction as a procedure request. It reuses the provider guide number, the
        /// same value placed in the guide header, as the sequence number.
        /// </summary>
        private static cabecalhoTransacaoIdentificacaoTransacao identificacaoTransacaoProcedimento(dynamic _Guia)
        {
            var cabecalhoTransacaoIdentificacaoTransacao = new cabecalhoTransacaoIdentificacaoTransacao();
            try
            {
                cabecalhoTransacaoIdentificacaoTransacao.tipoTransacao = st_tipoTransacao.SOLICITACAO_PROCEDIMENTOS;
                cabecalhoTransacaoIdentificacaoTransacao.sequencialTransacao = (string)_Guia.GetType().GetProperty("sNumeroGuiaPrestador").GetValue(_Guia);
                // Today's date with a zero time.
                cabecalhoTransacaoIdentificacaoTransacao.dataRegistroTransacao = DateTime.Today;
                // Formatting to HH:mm and converting back drops seconds and fractions. At 14:37:52
                // the string is "14:37", and the result is today's date at 14:37:00.
                cabecalhoTransacaoIdentificacaoTransacao.horaRegistroTransacao = Convert.ToDateTime(DateTime.Now.ToString("HH:mm").ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return cabecalhoTransacaoIdentificacaoTransacao;
        }
    }
}
