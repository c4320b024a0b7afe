/*
 * Builds the requester, executing-provider, authorization and diagnosis parts of an SP/SADT guide
 * as objects of the WS_TISSV2_02_03 types. Every input field is read by property name, through
 * reflection, from one untyped guide object. The top-level builders pass that same object down to
 * narrower helpers, and each helper reads its own group of properties; most requester fields end
 * in Sol and most executant fields end in Exec. Optional groups come back null when their fields
 * are null or empty, so the caller can leave them out. Optional value fields are paired with a
 * Specified flag that XmlSerializer checks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business;
using FENTETIA;
using System.Xml.Serialization;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using Dominio;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Net.Http;
using Atualizador_Startiss_APP;
using System.Data.Entity;
using WS_TISSV2_02_03;

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {
        /// <summary>
        /// Returns null when the date, password and validity fields are all null or empty.
        /// Otherwise the object is created at the first field that has a value, and later fields
        /// reuse it. For example, if only sSenhaAutorizacao is set, the result carries just
        /// senhaAutorizacao, and both date Specified flags are left unset here.
        /// </summary>
        public ct_autorizacaoGuia CT_autorizacaoGuia(object _Guia)
        {
            ct_autorizacaoGuia _autorizacao = null;
            try
            {
                // The guide type must declare this property. If it doesn't, GetProperty returns
                // null and GetValue throws a NullReferenceException. The null test runs before
                // ToString so that a null value skips the block instead of throwing.
                if (_Guia.GetType().GetProperty("dDataAutorizacao").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("dDataAutorizacao").GetValue(_Guia, null).ToString()))
                {
                    if (_autorizacao == null)
                    {
                        _autorizacao = new ct_autorizacaoGuia();
                    }

                    // The value goes through ToString and then Convert.ToDateTime, which parses
                    // with the current culture. Text that is not a valid date throws a
                    // FormatException, and the catch below wraps it.
                    _autorizacao.dataAutorizacao = Convert.ToDateTime(_Guia.GetType().GetProperty("dDataAutorizacao").GetValue(_Guia, null).ToString());
                    // Without this flag, XmlSerializer would leave dataAutorizacao out of the XML
                    // even though it has been assigned.
                    _autorizacao.dataAutorizacaoSpecified = true;
                }
                if (_Guia.GetType().GetProperty("sSenhaAutorizacao").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sSenhaAutorizacao").GetValue(_Guia, null).ToString()))
                {
                    if (_autorizacao == null)
                    {
                        _autorizacao = new ct_autorizacaoGuia();
                    }
                    _autorizacao.senhaAutorizacao = _Guia.GetType().GetProperty("sSenhaAutorizacao").GetValue(_Guia, null).ToString();
                }
                if (_Guia.GetType().GetProperty("dDataValidadeSenha").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("dDataValidadeSenha").GetValue(_Guia, null).ToString()))
                {

                    if (_autorizacao == null)
                    {
                        _autorizacao = new ct_autorizacaoGuia();
                    }
                    _autorizacao.validadeSenha = Convert.ToDateTime(_Guia.GetType().GetProperty("dDataValidadeSenha").GetValue(_Guia, null).ToString());
                    _autorizacao.validadeSenhaSpecified = true;
                }
            }
            catch (Exception ex) { throw new Exception("Um erro ocorreu em dados da autorização da guia. \rErro: ", ex); }
            return _autorizacao;
        }
        /// <summary>
        /// Always returns an object. The contractor and the professional are both built from the
        /// same guide, and any exception from those builders reaches the caller through the
        /// rethrow.
        /// </summary>
        public ct_solicitante CT_solicitante(object _Guia)
        {
            ct_solicitante _solicitante = new ct_solicitante();
            try
            {
                _solicitante.contratado = CT_contratadoSolicitante(_Guia);
                _solicitante.profissional = CT_identificacaoProfissional_solicitante(_Guia);


            }
            catch (Exception ex) { throw ex; }
            return _solicitante;
        }
        /// <summary>
        /// sNomeContratadoSol is required: a null value throws on ToString. enderecoContratado is
        /// null when the requester address is incomplete.
        /// </summary>
        public ct_contratadoSolicitante CT_contratadoSolicitante(object _Guia)
        {
            ct_contratadoSolicitante _contratado = new ct_contratadoSolicitante();
            try
            {
                _contratado.identificacao = CT_identificacaoPrestadorSolicitante(_Guia);
                _contratado.nomeContratado = _Guia.GetType().GetProperty("sNomeContratadoSol").GetValue(_Guia, null).ToString();
                _contratado.enderecoContratado = CT_enderecoSolicitante(_Guia);
                // Only null is tested here, so an empty CNES string is still copied. The executant
                // builder also skips empty values.
                if (_Guia.GetType().GetProperty("sCodigoCNESSol").GetValue(_Guia, null) != null)
                {
                    _contratado.numeroCNES = _Guia.GetType().GetProperty("sCodigoCNESSol").GetValue(_Guia, null).ToString();
                }
            }
            catch (Exception ex) { throw ex; }
            return _contratado;
        }
        /// <summary>
        /// Maps sTipoDocumentoSol, upper-cased so the match ignores case, to the choice of
        /// identifier. For example, "cnpj" selects CNPJ with sNumeroDocumentoSol as the value. Any
        /// other text, including empty, falls to codigoPrestadorNaOperadora. A null type throws.
        /// </summary>
        public ct_identificacaoPrestador CT_identificacaoPrestadorSolicitante(object _Guia)
        {
            ct_identificacaoPrestador _solicitante = new ct_identificacaoPrestador();
            try
            {
                switch (_Guia.GetType().GetProperty("sTipoDocumentoSol").GetValue(_Guia, null).ToString().ToUpper())
                {
                    case "CPF":
                        // ItemElementName tells XmlSerializer which element name to write for
                        // Item, so each case must set both members consistently.
                        _solicitante.ItemElementName = ItemChoiceType5.cpf;
                        _solicitante.Item = _Guia.GetType().GetProperty("sNumeroDocumentoSol").GetValue(_Guia, null).ToString();
                        break;
                    case "CNPJ":
                        _solicitante.ItemElementName = ItemChoiceType5.CNPJ;
                        _solicitante.Item = _Guia.GetType().GetProperty("sNumeroDocumentoSol").GetValue(_Guia, null).ToString();
                        break;
                    // In this case Item holds a ct_conselhoProfissional object instead of a
                    // string. The object is built from the requester's council fields.
                    case "CONSELHO":
                        _solicitante.ItemElementName = ItemChoiceType5.conselhoProfissional;
                        ct_conselhoProfissional _conselho = CT_conselhoProfissional_solicitante(_Guia);
                        _solicitante.Item = _conselho;
                        break;
                    default:
                        _solicitante.ItemElementName = ItemChoiceType5.codigoPrestadorNaOperadora;
                        _solicitante.Item = _Guia.GetType().GetProperty("sNumeroDocumentoSol").GetValue(_Guia, null).ToString();
                        break;
                }
            }
            catch (Exception ex) { throw ex; }
            return _solicitante;
        }
        /// <summary>
        /// Enum.Parse is case-sensitive here, so the council abbreviation and the UF must exactly
        /// match member names of st_conselhoProfissional and st_UF. Anything else throws an
        /// ArgumentException, and a null field throws on ToString.
        /// CT_identificacaoProfissional_solicitante also calls this method, so a CONSELHO requester
        /// builds it twice.
        /// </summary>
        public ct_conselhoProfissional CT_conselhoProfissional_solicitante(object _Guia)
        {
            ct_conselhoProfissional _conselhoProfissional = new ct_conselhoProfissional();
            try
            {
                object _conselho = Enum.Parse(typeof(st_conselhoProfissional), _Guia.GetType().GetProperty("sSiglaConselhoSol").GetValue(_Guia, null).ToString());
                _conselhoProfissional.siglaConselho = (st_conselhoProfissional)_conselho;
                _conselho = null;
                _conselhoProfissional.numeroConselho = _Guia.GetType().GetProperty("sNumeroConselhoSol").GetValue(_Guia, null).ToString();

                object _UFConselho = Enum.Parse(typeof(st_UF), _Guia.GetType().GetProperty("sUFConselhoSiglaSol").GetValue(_Guia, null).ToString());
                _conselhoProfissional.ufConselho = (st_UF)_UFConselho;
                _UFConselho = null;
            }
            catch (Exception ex) { throw ex; }
            return _conselhoProfissional;
        }
        /// <summary>
        /// The address is all-or-nothing. It returns null unless the type, street, number, IBGE
        /// code, municipality, UF and CEP are all non-null and non-empty. Only the complement is
        /// optional. The inner checks on IBGE, municipality and CEP repeat what this condition
        /// already ensured.
        /// </summary>
        public ct_endereco CT_enderecoSolicitante(object _Guia)
        {
            ct_endereco _endereco = null;
            try
            {
                if (_Guia.GetType().GetProperty("sCodigoTipoLogradouroSol").GetValue(_Guia, null) != null && _Guia.GetType().GetProperty("sLogradouroSol").GetValue(_Guia, null) != null && _Guia.GetType().GetProperty("sNumeroSol").GetValue(_Guia, null) != null &&
                    _Guia.GetType().GetProperty("sCodigoIBGESol").GetValue(_Guia, null) != null && _Guia.GetType().GetProperty("sMunicipioSol").GetValue(_Guia, null) != null && _Guia.GetType().GetProperty("sUFSol").GetValue(_Guia, null) != null &&
                     _Guia.GetType().GetProperty("sCEPSol").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoTipoLogradouroSol").GetValue(_Guia, null).ToString()) && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sLogradouroSol").GetValue(_Guia, null).ToString())
                    && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sNumeroSol").GetValue(_Guia, null).ToString()) &&
                     !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoIBGESol").GetValue(_Guia, null).ToString()) && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sMunicipioSol").GetValue(_Guia, null).ToString()) && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sUFSol").GetValue(_Guia, null).ToString())
                     && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCEPSol").GetValue(_Guia, null).ToString()))
                {
                    _endereco = new ct_endereco();
                    // The type code gets an "Item" prefix before parsing, so code 1 must match a
                    // member named Item1. A code with no such member throws an ArgumentException.
                    object _TipoLogradouro = Enum.Parse(typeof(st_tipoLogradouro), "Item" + _Guia.GetType().GetProperty("sCodigoTipoLogradouroSol").GetValue(_Guia, null).ToString());
                    _endereco.tipoLogradouro = (st_tipoLogradouro)_TipoLogradouro;
                    _TipoLogradouro = null;
                    _endereco.logradouro = _Guia.GetType().GetProperty("sLogradouroSol").GetValue(_Guia, null).ToString();
                    _endereco.numero = _Guia.GetType().GetProperty("sNumeroSol").GetValue(_Guia, null).ToString();
                    if (_Guia.GetType().GetProperty("sComplementoSol").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sComplementoSol").GetValue(_Guia, null).ToString()))
                    {
                        _endereco.complemento = _Guia.GetType().GetProperty("sComplementoSol").GetValue(_Guia, null).ToString();
                    }
                    if (_Guia.GetType().GetProperty("sCodigoIBGESol").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoIBGESol").GetValue(_Guia, null).ToString()))
                    {
                        // An IBGE code shorter than seven characters is replaced with seven zeros.
                        // For example, "12345" becomes "0000000", while "1234567" and longer
                        // values are copied unchanged.
                        if (_Guia.GetType().GetProperty("sCodigoIBGESol").GetValue(_Guia, null).ToString().Length < 7)
                        {
                            _endereco.codigoIBGEMunicipio = "0000000";

                        }
                        else
                        {
                            _endereco.codigoIBGEMunicipio = _Guia.GetType().GetProperty("sCodigoIBGESol").GetValue(_Guia, null).ToString();
                        }
                    }
                    if (_Guia.GetType().GetProperty("sMunicipioSol").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sMunicipioSol").GetValue(_Guia, null).ToString()))
                    {
                        _endereco.municipio = _Guia.GetType().GetProperty("sMunicipioSol").GetValue(_Guia, null).ToString();
                    }

                    // The UF is parsed by exact member name, with no prefix and no case folding.
                    object _UF = Enum.Parse(typeof(st_UF), _Guia.GetType().GetProperty("sUFSol").GetValue(_Guia, null).ToString());
                    _endereco.codigoUF = (st_UF)_UF;
                    _UF = null;

                    if (_Guia.GetType().GetProperty("sCEPSol").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCEPSol").GetValue(_Guia, null).ToString()))
                    {
                        // A CEP shorter than eight characters is replaced with eight zeros.
                        // Nothing is trimmed or filtered, so "1234567" becomes zeros, while
                        // "12345-678" has nine characters and is kept as written.
                        if (_Guia.GetType().GetProperty("sCEPSol").GetValue(_Guia, null).ToString().Length < 8)
                        {
                            _endereco.cep = "00000000";

                        }
                        else
                        {
                            _endereco.cep = _Guia.GetType().GetProperty("sCEPSol").GetValue(_Guia, null).ToString();
                        }
                    }


                }
            }
            catch (Exception ex) { throw ex; }
            return _endereco;
        }
        /// <summary>
        /// The professional's name is optional. The council is always built, so missing or invalid
        /// council fields throw instead of being left out.
        /// </summary>
        public ct_identificacaoProfissional CT_identificacaoProfissional_solicitante(object _Guia)
        {
            ct_identificacaoProfissional _identificacao = new ct_identificacaoProfissional();
            try
            {
                if (_Guia.GetType().GetProperty("sNomeProfissionalSol").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sNomeProfissionalSol").GetValue(_Guia, null).ToString()))
                {
                    _identificacao.nomeProfissional = _Guia.GetType().GetProperty("sNomeProfissionalSol").GetValue(_Guia, null).ToString();
                }
                _identificacao.conselhoProfissional = CT_conselhoProfissional_solicitante(_Guia);
                if (_Guia.GetType().GetProperty("sCodigoCBOSSol").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoCBOSSol").GetValue(_Guia, null).ToString()))
                {
                    // The flag is set before the parse. If the parse throws, the whole object is
                    // discarded anyway, because the exception propagates.
                    _identificacao.cbosSpecified = true;
                    // Formatar_CBOS reshapes the raw code first. Its result must equal an st_CBOS
                    // member name, or Enum.Parse throws.
                    object _cbos = Enum.Parse(typeof(st_CBOS), Formatar_CBOS(_Guia.GetType().GetProperty("sCodigoCBOSSol").GetValue(_Guia, null).ToString()));
                    _identificacao.cbos = (st_CBOS)_cbos;
                    _cbos = null;
                }
            }
            catch (Exception ex) { throw ex; }
            return _identificacao;
        }
        /// <summary>
        /// sNomeContratado is required, and a null value throws. The CNES is added only when it is
        /// neither null nor empty. The address comes from CT_endereco. The complementary
        /// professional block can be null, and then it is left out. Failures are wrapped with a
        /// message that names the executing-provider section.
        /// </summary>
        public WS_TISSV2_02_03.ct_guiaSP_SADTPrestadorExecutante CT_guiaSP_SADTPrestadorExecutante(object _Guia)
        {
            WS_TISSV2_02_03.ct_guiaSP_SADTPrestadorExecutante _executante = new WS_TISSV2_02_03.ct_guiaSP_SADTPrestadorExecutante();
            try
            {

                _executante.identificacao = CT_identificacaoPrestadorExecutante(_Guia);
                _executante.nomeContratado = _Guia.GetType().GetProperty("sNomeContratado").GetValue(_Guia, null).ToString();
                if (_Guia.GetType().GetProperty("sCodigoCNES").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoCNES").GetValue(_Guia, null).ToString()))
                {
                    _executante.numeroCNES = _Guia.GetType().GetProperty("sCodigoCNES").GetValue(_Guia, null).ToString();
                }
                _executante.enderecoContratado = this.CT_endereco(_Guia);
                _executante.profissionalExecutanteCompl = CT_guiaSP_SADTPrestadorExecutanteProfissionalExecutanteCompl(_Guia);
            }
            catch (Exception ex) { throw new Exception("Um erro ocorreu em prestador executante. \rErro: ", ex); }
            return _executante;
        }
        /// <summary>
        /// Returns null when CT_conselhoProfissional yields null, so the whole block is omitted.
        /// The name, CBOS and complementary code are filled only when sSiglaConselhoExec is
        /// non-empty. Otherwise the result carries just the council.
        /// </summary>
        private ct_guiaSP_SADTPrestadorExecutanteProfissionalExecutanteCompl CT_guiaSP_SADTPrestadorExecutanteProfissionalExecutanteCompl(object _Guia)
        {
            ct_guiaSP_SADTPrestadorExecutanteProfissionalExecutanteCompl _profissionalExecutante = null;
            try
            {
                ct_conselhoProfissional _conselho = CT_conselhoProfissional(_Guia);
                if (_conselho != null)
                {
                    _profissionalExecutante = new ct_guiaSP_SADTPrestadorExecutanteProfissionalExecutanteCompl();
                    _profissionalExecutante.conselhoProfissional = _conselho;

                    if (_Guia.GetType().GetProperty("sSiglaConselhoExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sSiglaConselhoExec").GetValue(_Guia, null).ToString()))
                    {
                        // The name is not null-checked here, so a null sNomeProfissionalExec
                        // throws.
                        _profissionalExecutante.nomeExecutante = _Guia.GetType().GetProperty("sNomeProfissionalExec").GetValue(_Guia, null).ToString();
                        // A null CBOS leaves the Specified flag untouched. An empty CBOS sets it
                        // to false explicitly. Any other value is parsed through Formatar_CBOS and
                        // flagged for serialization.
                        if (_Guia.GetType().GetProperty("sCodigoCBOSExec").GetValue(_Guia, null) != null)
                        {
                            if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoCBOSExec").GetValue(_Guia, null).ToString()))
                            {

                                object _cbos = Enum.Parse(typeof(st_CBOS), Formatar_CBOS(_Guia.GetType().GetProperty("sCodigoCBOSExec").GetValue(_Guia, null).ToString()));
                                _profissionalExecutante.codigoCBOS = (st_CBOS)_cbos;
                                _cbos = null;
                                _profissionalExecutante.codigoCBOSSpecified = true;
                            }
                            else
                            {
                                _profissionalExecutante.codigoCBOSSpecified = false;
                            }
                        }

                        // Trim makes a document number made only of spaces count as absent, so no
                        // complementary code is built for it.
                        if (_Guia.GetType().GetProperty("sNumeroDocumentoExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sNumeroDocumentoExec").GetValue(_Guia, null).ToString().Trim()))
                        {
                            _profissionalExecutante.codigoProfissionalCompl = CT_identificacaoProfissionalCompl(_Guia);
                        }
                    }
                }

            }
            catch (Exception ex) { throw ex; }
            return _profissionalExecutante;
        }

        /// <summary>
        /// Only "CPF", in any case, selects the cpf element. Every other type is written as
        /// codigoPrestadorNaOperadora. For example, "Cnpj" still produces
        /// codigoPrestadorNaOperadora with sNumeroDocumentoExec as Item.
        /// </summary>
        public ct_identificacaoProfissionalCompl CT_identificacaoProfissionalCompl(object _Guia)
        {
            ct_identificacaoProfissionalCompl _identificacao = new ct_identificacaoProfissionalCompl();
            try
            {
                if (_Guia.GetType().GetProperty("sTipoDocumentoExec").GetValue(_Guia, null).ToString().ToUpper() == "CPF")
                {
                    _identificacao.ItemElementName = ItemChoiceType6.cpf;
                }
                else
                {
                    _identificacao.ItemElementName = ItemChoiceType6.codigoPrestadorNaOperadora;
                }
                _identificacao.Item = _Guia.GetType().GetProperty("sNumeroDocumentoExec").GetValue(_Guia, null).ToString();
            }
            catch (Exception ex) { throw ex; }
            return _identificacao;
        }
        /// <summary>
        /// Returns null when there is no CID, disease type, evolution time or accident indicator.
        /// Each step creates the object only when it first has something to store, and later steps
        /// reuse it. For example, if only the accident code "0" is set, the result holds
        /// indicadorAcidente parsed from Item0 and nothing else.
        /// </summary>
        public ct_diagnosticoAtendimento CT_diagnosticoAtendimento(object _Guia)
        {
            ct_diagnosticoAtendimento _diagnostico = null;
            try
            {
                ct_diagnostico _cid = CT_diagnostico_SPDADT(_Guia);
                if (_cid != null)
                {
                    if (_diagnostico == null)
                    {
                        _diagnostico = new ct_diagnosticoAtendimento();
                    }
                    _diagnostico.CID = _cid;
                }
                if (_Guia.GetType().GetProperty("sCodigoTipoDoenca").GetValue(_Guia, null) != null)
                {
                    // An empty disease-type code never creates the object. If an earlier step
                    // already created it, the Specified flag is cleared explicitly.
                    if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoTipoDoenca").GetValue(_Guia, null).ToString()))
                    {
                        if (_diagnostico == null)
                        {
                            _diagnostico = new ct_diagnosticoAtendimento();
                        }
                        // Unlike the accident indicator, the disease type is parsed from the raw
                        // code with no "Item" prefix.
                        object _tipoDoenca = Enum.Parse(typeof(st_tipoDoenca), _Guia.GetType().GetProperty("sCodigoTipoDoenca").GetValue(_Guia, null).ToString());
                        _diagnostico.tipoDoenca = (st_tipoDoenca)_tipoDoenca;
                        _tipoDoenca = null;
                        _diagnostico.tipoDoencaSpecified = true;
                    }
                    else if (_diagnostico != null)
                    {
                        _diagnostico.tipoDoencaSpecified = false;
                    }
                }
                // A null result from CT_tempoEvolucaoDoenca means there is no evolution time, and
                // the field is left unset.
                ct_tempoEvolucaoDoenca _tempoEvolucao = CT_tempoEvolucaoDoenca(_Guia);
                if (_tempoEvolucao != null)
                {
                    if (_diagnostico == null)
                    {
                        _diagnostico = new ct_diagnosticoAtendimento();
                    }
                    _diagnostico.tempoReferidoEvolucaoDoenca = _tempoEvolucao;
                }
                if (_Guia.GetType().GetProperty("sCodigoIndicacaoAcidente").GetValue(_Guia, null) != null)
                {
                    if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoIndicacaoAcidente").GetValue(_Guia, null).ToString()))
                    {
                        if (_diagnostico == null)
                        {
                            _diagnostico = new ct_diagnosticoAtendimento();
                        }
                        // The "Item" prefix turns a numeric code such as 1 into the member name
                        // Item1. A code with no matching member throws an ArgumentException.
                        object _acidente = Enum.Parse(typeof(st_indicadorAcidente), "Item" + _Guia.GetType().GetProperty("sCodigoIndicacaoAcidente").GetValue(_Guia, null).ToString());
                        _diagnostico.indicadorAcidente = (st_indicadorAcidente)_acidente;
                        _acidente = null;
                        _diagnostico.indicadorAcidenteSpecified = true;
                    }
                    else if (_diagnostico != null)
                    {
                        _diagnostico.indicadorAcidenteSpecified = false;
                    }
                }
            }
            catch (Exception ex) { throw ex; }
            return _diagnostico;
        }
        /// <summary>
        /// Returns null when sCodigoTabelasDiagnostico is null or empty. Once a table is given,
        /// sCodigoDiagnostico becomes required, and a null value throws. The description stays
        /// optional.
        /// </summary>
        public ct_diagnostico CT_diagnostico_SPDADT(object _Guia)
        {
            ct_diagnostico _diagnostico = null;
            try
            {
                if (_Guia.GetType().GetProperty("sCodigoTabelasDiagnostico").GetValue(_Guia, null) != null)
                {
                    if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoTabelasDiagnostico").GetValue(_Guia, null).ToString()))
                    {
                        _diagnostico = new ct_diagnostico();
                        // Hyphens are removed before matching member names, so "AB-1" is looked up
                        // as "AB1". The parse is case-sensitive.
                        object _nomeTabela = Enum.Parse(typeof(st_tabelasDiagnostico), _Guia.GetType().GetProperty("sCodigoTabelasDiagnostico").GetValue(_Guia, null).ToString().Replace("-", ""));
                        _diagnostico.nomeTabela = (st_tabelasDiagnostico)_nomeTabela;
                        _nomeTabela = null;
                        _diagnostico.codigoDiagnostico = _Guia.GetType().GetProperty("sCodigoDiagnostico").GetValue(_Guia, null).ToString();
                        if (_Guia.GetType().GetProperty("sDescricaoDiagnostico").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sDescricaoDiagnostico").GetValue(_Guia, null).ToString()))
                        {
                            _diagnostico.descricaoDiagnostico = _Guia.GetType().GetProperty("sDescricaoDiagnostico").GetValue(_Guia, null).ToString();
                        }

                    }
                    else
                    {
                        _diagnostico = null;
                    }
                }
            }
            catch (Exception ex) { throw ex; }
            return _diagnostico;
        }
    }
}
