/*
 * Converts a guide object into the header and shared building blocks of a TISS 2.02.03 batch
 * request: addresses, professional and council identification, diagnoses, disease duration,
 * consultation data and the transaction header with its origin and destination. The guide is
 * passed as a plain object and every field is read by reflection through fixed property names, so
 * any guide type given to these methods must declare each property the method touches. A missing
 * property makes GetProperty return null, and the following GetValue then throws. Coded values are
 * mapped to enums with Enum.Parse, mostly as "Item" plus the stored code, so an unknown code
 * throws. Any exception is rethrown to the caller.
 */
using APCONTA_.Forms;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using Dominio.Models;
using Business;
using DevExpress.XtraGrid.Views.Grid;
using System.Net.Http;
using Newtonsoft.Json;
using WS_TISSV2_02_03;

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm :  MasterBaseForm
    {
        #region Converter obj Guia para objtISSV2
        //Mapeando os dados para gerar o objeto TISSV2, funções compartilhadas
        #region Ct_ comuns
        //ct_endereco
        public ct_endereco CT_endereco(object _Guia)
        {
            // Builds the guide's address, or returns null when any of the six required address
            // fields is null or empty. Requires the properties sCodigoTipoLogradouro, sLogradouro,
            // sNumero, sCodigoIBGE, sUF, sCEP, sComplemento and sMunicipio to exist on the guide.
            ct_endereco endereco = null;

            try
            {
                // Each field gets a null test before its emptiness test so that ToString is never
                // called on a null value. The && operator stops at the first false test, so one
                // missing field is enough to return null.
                if (_Guia.GetType().GetProperty("sCodigoTipoLogradouro").GetValue(_Guia, null) != null
                && _Guia.GetType().GetProperty("sLogradouro").GetValue(_Guia, null) != null
                && _Guia.GetType().GetProperty("sNumero").GetValue(_Guia, null) != null
                && _Guia.GetType().GetProperty("sCodigoIBGE").GetValue(_Guia, null) != null
                && _Guia.GetType().GetProperty("sUF").GetValue(_Guia, null) != null
                && _Guia.GetType().GetProperty("sCEP").GetValue(_Guia, null) != null
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoTipoLogradouro").GetValue(_Guia, null).ToString())
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sLogradouro").GetValue(_Guia, null).ToString())
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sNumero").GetValue(_Guia, null).ToString())
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoIBGE").GetValue(_Guia, null).ToString())
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sUF").GetValue(_Guia, null).ToString())
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCEP").GetValue(_Guia, null).ToString()))
                {
                    endereco = new ct_endereco();

                    // Once the outer test has passed, this test is also true, so every object
                    // returned from here has all of its required fields filled.
                    if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoTipoLogradouro").GetValue(_Guia, null).ToString()))
                    {
                        // The enum members are named "Item" followed by the stored code. A stored
                        // code of 1 parses as Item1, and a code with no matching member throws an
                        // ArgumentException.
                        st_tipoLogradouro item = (st_tipoLogradouro)Enum.Parse(typeof(st_tipoLogradouro), "Item" + _Guia.GetType().GetProperty("sCodigoTipoLogradouro").GetValue(_Guia, null).ToString());

                        endereco.tipoLogradouro = item;
                        endereco.logradouro = _Guia.GetType().GetProperty("sLogradouro").GetValue(_Guia, null).ToString();
                        endereco.numero = _Guia.GetType().GetProperty("sNumero").GetValue(_Guia, null).ToString();

                        // The complement is optional, so it is set only when present and is
                        // otherwise left unset on the object.
                        if (_Guia.GetType().GetProperty("sComplemento").GetValue(_Guia, null) != null
                        && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sComplemento").GetValue(_Guia, null).ToString()))
                            endereco.complemento = _Guia.GetType().GetProperty("sComplemento").GetValue(_Guia, null).ToString();

                        if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoIBGE").GetValue(_Guia, null).ToString()))
                        {
                            // A code shorter than seven characters is replaced by seven zeros. For
                            // example, "35503" is sent as "0000000", while a longer code is sent
                            // unchanged and is not cut to length.
                            if (_Guia.GetType().GetProperty("sCodigoIBGE").GetValue(_Guia, null).ToString().Length < 7)
                                endereco.codigoIBGEMunicipio = "0000000";
                            else
                                endereco.codigoIBGEMunicipio = _Guia.GetType().GetProperty("sCodigoIBGE").GetValue(_Guia, null).ToString();
                        }

                        // The municipality name is optional and is copied only when it is
                        // non-empty.
                        if (_Guia.GetType().GetProperty("sMunicipio").GetValue(_Guia, null) != null
                        && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sMunicipio").GetValue(_Guia, null).ToString()))
                            endereco.municipio = _Guia.GetType().GetProperty("sMunicipio").GetValue(_Guia, null).ToString();

                        // The UF value is parsed as it is stored, with no "Item" prefix, so it
                        // must match an st_UF member name exactly, including case.
                        st_UF sigla = (WS_TISSV2_02_03.st_UF)Enum.Parse(typeof(WS_TISSV2_02_03.st_UF), _Guia.GetType().GetProperty("sUF").GetValue(_Guia, null).ToString());
                        endereco.codigoUF = sigla;

                        if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCEP").GetValue(_Guia, null).ToString()))
                        {
                            // A CEP shorter than eight characters is sent as eight zeros, so
                            // "1234567" becomes "00000000". A CEP of eight or more characters is
                            // sent unchanged.
                            if (_Guia.GetType().GetProperty("sCEP").GetValue(_Guia, null).ToString().Length < 8)
                                endereco.cep = "00000000";
                            else
                                endereco.cep = _Guia.GetType().GetProperty("sCEP").GetValue(_Guia, null).ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Null here means that no address element is produced for the guide.
            return endereco;
        }

        /// <summary>
        /// Builds the executing provider's address from the same fields with an "Exec" suffix and
        /// follows the same rules as CT_endereco. It returns null when any required field is
        /// missing, zero-fills an IBGE code shorter than 7 characters or a CEP shorter than 8, and
        /// sets the complement and municipality only when they are present.
        /// </summary>
        public ct_endereco CT_enderecoHonorario(object _Guia)
        {
            ct_endereco enderecoExecutante = null;

            try
            {
                if (_Guia.GetType().GetProperty("sCodigoTipoLogradouroExec").GetValue(_Guia, null) != null
                && _Guia.GetType().GetProperty("sLogradouroExec").GetValue(_Guia, null) != null
                && _Guia.GetType().GetProperty("sNumeroExec").GetValue(_Guia, null) != null
                && _Guia.GetType().GetProperty("sCodigoIBGEExec").GetValue(_Guia, null) != null
                && _Guia.GetType().GetProperty("sUFExec").GetValue(_Guia, null) != null
                && _Guia.GetType().GetProperty("sCEPExec").GetValue(_Guia, null) != null
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoTipoLogradouroExec").GetValue(_Guia, null).ToString())
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sLogradouroExec").GetValue(_Guia, null).ToString())
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sNumeroExec").GetValue(_Guia, null).ToString())
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoIBGEExec").GetValue(_Guia, null).ToString())
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sUFExec").GetValue(_Guia, null).ToString())
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCEPExec").GetValue(_Guia, null).ToString()))
                {
                    enderecoExecutante = new ct_endereco();
                    if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoTipoLogradouroExec").GetValue(_Guia, null).ToString()))
                    {
                        st_tipoLogradouro item = (st_tipoLogradouro)Enum.Parse(typeof(st_tipoLogradouro), "Item" + _Guia.GetType().GetProperty("sCodigoTipoLogradouroExec").GetValue(_Guia, null).ToString());
                        enderecoExecutante.tipoLogradouro = item;
                        enderecoExecutante.logradouro = _Guia.GetType().GetProperty("sLogradouroExec").GetValue(_Guia, null).ToString();
                        enderecoExecutante.numero = _Guia.GetType().GetProperty("sNumeroExec").GetValue(_Guia, null).ToString();
                        if (_Guia.GetType().GetProperty("sComplementoExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sComplementoExec").GetValue(_Guia, null).ToString()))
                            enderecoExecutante.complemento = _Guia.GetType().GetProperty("sComplementoExec").GetValue(_Guia, null).ToString();

                        if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoIBGEExec").GetValue(_Guia, null).ToString()))
                        {
                            if (_Guia.GetType().GetProperty("sCodigoIBGEExec").GetValue(_Guia, null).ToString().Length < 7)
                                enderecoExecutante.codigoIBGEMunicipio = "0000000";
                            else
                                enderecoExecutante.codigoIBGEMunicipio = _Guia.GetType().GetProperty("sCodigoIBGEExec").GetValue(_Guia, null).ToString();
                        }

                        if (_Guia.GetType().GetProperty("sMunicipioExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sMunicipioExec").GetValue(_Guia, null).ToString()))
                            enderecoExecutante.municipio = _Guia.GetType().GetProperty("sMunicipioExec").GetValue(_Guia, null).ToString();

                        st_UF item1 = (st_UF)Enum.Parse(typeof(st_UF), _Guia.GetType().GetProperty("sUFExec").GetValue(_Guia, null).ToString());
                        enderecoExecutante.codigoUF = item1;

                        if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCEPExec").GetValue(_Guia, null).ToString()))
                        {
                            if (_Guia.GetType().GetProperty("sCEPExec").GetValue(_Guia, null).ToString().Length < 8)
                                enderecoExecutante.cep = "00000000";
                            else
                                enderecoExecutante.cep = _Guia.GetType().GetProperty("sCEPExec").GetValue(_Guia, null).ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return enderecoExecutante;
        }
        /// <summary>
        /// Always returns an object, even when every source field is empty. The name, council and
        /// CBOS are each filled only when their data is present.
        /// </summary>
        public ct_identificacaoProfissional CT_identificacaoProfissional(object _Guia)
        {
            //Validação obrigatoriedade
            ct_identificacaoProfissional ProfissionalExecutanteAux = new ct_identificacaoProfissional();

            try
            {
                if (_Guia.GetType().GetProperty("sNomeProfissionalExec").GetValue(_Guia, null) != null
                 && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sNomeProfissionalExec").GetValue(_Guia, null).ToString()))
                    ProfissionalExecutanteAux.nomeProfissional = _Guia.GetType().GetProperty("sNomeProfissionalExec").GetValue(_Guia, null).ToString();


                // CT_conselhoProfissional returns null unless the council acronym, number and UF
                // are all present, so conselhoProfissional can end up null here.
                ProfissionalExecutanteAux.conselhoProfissional = CT_conselhoProfissional(_Guia);

                if (_Guia.GetType().GetProperty("sCodigoCBOSExec").GetValue(_Guia, null) != null
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoCBOSExec").GetValue(_Guia, null).ToString()))
                {
                    // The cbosSpecified flag is set before the parse. If parsing fails, the
                    // exception leaves the method, and the partly filled object is never returned.
                    ProfissionalExecutanteAux.cbosSpecified = true;

                    // The CBOS code is normalised by Formatar_CBOS before it is parsed. The result
                    // must name an existing st_CBOS member, otherwise Enum.Parse throws.
                    st_CBOS item = (st_CBOS)Enum.Parse(typeof(st_CBOS), (Formatar_CBOS(_Guia.GetType().GetProperty("sCodigoCBOSExec").GetValue(_Guia, null).ToString())));
                    ProfissionalExecutanteAux.cbos = item;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return ProfissionalExecutanteAux;
        }
        /// <summary>
        /// Returns null unless sSiglaConselhoExec, sNumeroConselhoExec and sUFConselhoSiglaExec are
        /// all non-null and non-empty. Otherwise it returns a council with all three fields set.
        /// </summary>
        public ct_conselhoProfissional CT_conselhoProfissional(object _Guia)
        {
            ct_conselhoProfissional ConselhoProfissionalAux = null;

            try
            {
                if (_Guia.GetType().GetProperty("sSiglaConselhoExec").GetValue(_Guia, null) != null
                && _Guia.GetType().GetProperty("sNumeroConselhoExec").GetValue(_Guia, null) != null
                && _Guia.GetType().GetProperty("sUFConselhoSiglaExec").GetValue(_Guia, null) != null
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sSiglaConselhoExec").GetValue(_Guia, null).ToString())
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sNumeroConselhoExec").GetValue(_Guia, null).ToString())
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sUFConselhoSiglaExec").GetValue(_Guia, null).ToString()))
                {

                    ConselhoProfissionalAux = new ct_conselhoProfissional();


                    // The council acronym is parsed without a prefix, so the stored text must
                    // equal an st_conselhoProfissional member name.
                    st_conselhoProfissional item = (st_conselhoProfissional)Enum.Parse(typeof(st_conselhoProfissional), _Guia.GetType().GetProperty("sSiglaConselhoExec").GetValue(_Guia, null).ToString());
                    ConselhoProfissionalAux.siglaConselho = item;


                    ConselhoProfissionalAux.numeroConselho = _Guia.GetType().GetProperty("sNumeroConselhoExec").GetValue(_Guia, null).ToString();


                    st_UF item1 = (st_UF)Enum.Parse(typeof(st_UF), _Guia.GetType().GetProperty("sUFConselhoSiglaExec").GetValue(_Guia, null).ToString());
                    ConselhoProfissionalAux.ufConselho = item1;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ConselhoProfissionalAux;
        }
        /// <summary>
        /// Strips dots and dashes, trims the outer spaces and adds the "Item" prefix. For example,
        /// "22.31-10" becomes "Item223110". Spaces inside the code are kept, and a null argument
        /// throws on the first Replace.
        /// </summary>
        private string Formatar_CBOS(string cbos)
        {
            string retorno = "";
            retorno = cbos.Replace(".", "");
            retorno = retorno.Replace("-", "");
            retorno = "Item" + retorno.ToString().Trim();

            return retorno;
        }


        //ct_guiaConsultaHipoteseDiagnostica
        public ct_guiaConsultaHipoteseDiagnostica CT_guiaConsultaHipoteseDiagnostica(object _Guia)
        {
            // Assembles the diagnostic hypothesis: the main diagnosis, the optional disease type,
            // the disease duration, the optional accident indicator and up to three secondary
            // diagnoses taken from the _OP1 to _OP3 fields.
            ct_guiaConsultaHipoteseDiagnostica HipoteseDiagnosticoLista = new ct_guiaConsultaHipoteseDiagnostica();

            try
            {
                // CT_diagnostico reads sTabelasDiagnostico and sCodigoDiagnostico without null
                // checks, so the main diagnosis must be filled or this call throws.
                HipoteseDiagnosticoLista.CID = CT_diagnostico(_Guia);

                // When the property is null, tipoDoencaSpecified keeps its default value and is
                // not set explicitly. Only an empty string sets it to false.
                if (_Guia.GetType().GetProperty("sCodigoTipoDoenca").GetValue(_Guia, null) != null)
                {
                    if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoTipoDoenca").GetValue(_Guia, null).ToString()))
                    {
                        st_tipoDoenca item = (st_tipoDoenca)Enum.Parse(typeof(st_tipoDoenca), _Guia.GetType().GetProperty("sCodigoTipoDoenca").GetValue(_Guia, null).ToString());

                        HipoteseDiagnosticoLista.tipoDoenca = item;
                        HipoteseDiagnosticoLista.tipoDoencaSpecified = true;
                    }
                    else
                    {
                        HipoteseDiagnosticoLista.tipoDoencaSpecified = false;
                    }
                }

                // Null is returned when no duration is recorded or the value is "0", which leaves
                // tempoReferidoEvolucaoDoenca empty.
                HipoteseDiagnosticoLista.tempoReferidoEvolucaoDoenca = CT_tempoEvolucaoDoenca(_Guia);


                if (_Guia.GetType().GetProperty("sCodigoIndicacaoAcidente").GetValue(_Guia, null) != null)
                {
                    if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoIndicacaoAcidente").GetValue(_Guia, null).ToString()))
                    {
                        // The accident indicator takes the same "Item" prefix, so a stored code of
                        // 0 parses as Item0.
                        st_indicadorAcidente item = (st_indicadorAcidente)Enum.Parse(typeof(st_indicadorAcidente), "Item" + _Guia.GetType().GetProperty("sCodigoIndicacaoAcidente").GetValue(_Guia, null).ToString());
                        HipoteseDiagnosticoLista.indicadorAcidente = item;
                        HipoteseDiagnosticoLista.indicadorAcidenteSpecified = true;
                    }
                    else
                    {
                        HipoteseDiagnosticoLista.indicadorAcidenteSpecified = false;
                    }
                }

                //Ajuste consulta, associar CID 10 ao Hipotese Diagnostica 
                int qtdDiagnosticos = 0;
                // The first pass only counts the secondary diagnosis slots that hold a code, so
                // the array below can be sized exactly.
                if (_Guia.GetType().GetProperty("sCodigoDiagnostico_OP1").GetValue(_Guia, null) != null)
                    if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoDiagnostico_OP1").GetValue(_Guia, null).ToString()))
                        qtdDiagnosticos++;

                if (_Guia.GetType().GetProperty("sCodigoDiagnostico_OP2").GetValue(_Guia, null) != null)
                    if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoDiagnostico_OP2").GetValue(_Guia, null).ToString()))
                        qtdDiagnosticos++;
                if (_Guia.GetType().GetProperty("sCodigoDiagnostico_OP3").GetValue(_Guia, null) != null)
                    if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoDiagnostico_OP3").GetValue(_Guia, null).ToString()))
                        qtdDiagnosticos++;



                // The counter is reused as the write index, so the filled slots are packed
                // together. If OP1 is empty and OP2 and OP3 hold codes, the array has length 2,
                // with OP2 at index 0 and OP3 at index 1. When no slot holds a code, the result is
                // an empty array rather than null.
                ct_diagnostico[] diagnosticoSecundarioLista = new ct_diagnostico[qtdDiagnosticos];
                qtdDiagnosticos = 0;
                if (_Guia.GetType().GetProperty("sCodigoDiagnostico_OP1").GetValue(_Guia, null) != null
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoDiagnostico_OP1").GetValue(_Guia, null).ToString()))
                {
                    diagnosticoSecundarioLista[qtdDiagnosticos] = new ct_diagnostico();

                    // The table name is trimmed and its dashes are removed before parsing. Unlike
                    // the code, the table property is not tested for null, so it must be set
                    // whenever the matching code is set.
                    st_tabelasDiagnostico item = (st_tabelasDiagnostico)Enum.Parse(typeof(st_tabelasDiagnostico), _Guia.GetType().GetProperty("sTabelasDiagnostico_OP1").GetValue(_Guia, null).ToString().Trim().Replace("-", ""));
                    diagnosticoSecundarioLista[qtdDiagnosticos].nomeTabela = item;

                    diagnosticoSecundarioLista[qtdDiagnosticos].codigoDiagnostico = _Guia.GetType().GetProperty("sCodigoDiagnostico_OP1").GetValue(_Guia, null).ToString();
                    // The secondary description is copied in full without a null check. It is not
                    // cut to 60 characters, as the main diagnosis description is.
                    diagnosticoSecundarioLista[qtdDiagnosticos].descricaoDiagnostico = _Guia.GetType().GetProperty("mDescricaoDiagnostico_OP1").GetValue(_Guia, null).ToString();
                    qtdDiagnosticos += 1;
                }
                if (_Guia.GetType().GetProperty("sCodigoDiagnostico_OP2").GetValue(_Guia, null) != null
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoDiagnostico_OP2").GetValue(_Guia, null).ToString()))
                {
                    diagnosticoSecundarioLista[qtdDiagnosticos] = new ct_diagnostico();

                    st_tabelasDiagnostico item = (st_tabelasDiagnostico)Enum.Parse(typeof(st_tabelasDiagnostico), _Guia.GetType().GetProperty("sTabelasDiagnostico_OP2").GetValue(_Guia, null).ToString().Trim().Replace("-", ""));
                    diagnosticoSecundarioLista[qtdDiagnosticos].nomeTabela = item;

                    diagnosticoSecundarioLista[qtdDiagnosticos].codigoDiagnostico = _Guia.GetType().GetProperty("sCodigoDiagnostico_OP2").GetValue(_Guia, null).ToString();
                    diagnosticoSecundarioLista[qtdDiagnosticos].descricaoDiagnostico = _Guia.GetType().GetProperty("mDescricaoDiagnostico_OP2").GetValue(_Guia, null).ToString();
                    qtdDiagnosticos += 1;
                }
                if (_Guia.GetType().GetProperty("sCodigoDiagnostico_OP3").GetValue(_Guia, null) != null
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoDiagnostico_OP3").GetValue(_Guia, null).ToString()))
                {
                    diagnosticoSecundarioLista[qtdDiagnosticos] = new ct_diagnostico();

                    st_tabelasDiagnostico item = (st_tabelasDiagnostico)Enum.Parse(typeof(st_tabelasDiagnostico), _Guia.GetType().GetProperty("sTabelasDiagnostico_OP3").GetValue(_Guia, null).ToString().Trim().Replace("-", ""));
                    diagnosticoSecundarioLista[qtdDiagnosticos].nomeTabela = item;

                    diagnosticoSecundarioLista[qtdDiagnosticos].codigoDiagnostico = _Guia.GetType().GetProperty("sCodigoDiagnostico_OP3").GetValue(_Guia, null).ToString();
                    // The write index is not advanced after the last slot, because no slot comes
                    // after it.
                    diagnosticoSecundarioLista[qtdDiagnosticos].descricaoDiagnostico = _Guia.GetType().GetProperty("mDescricaoDiagnostico_OP3").GetValue(_Guia, null).ToString();
                }

                // The array is created unconditionally above, so it is assigned as it is, and an
                // empty array means that there are no secondary diagnoses.
                if (diagnosticoSecundarioLista != null)
                    HipoteseDiagnosticoLista.diagnosticoSecundario = diagnosticoSecundarioLista;


                else
                    HipoteseDiagnosticoLista.diagnosticoSecundario = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return HipoteseDiagnosticoLista;
        }
        public ct_diagnostico CT_diagnostico(object _Guia)
        {
            // Builds the main diagnosis from sTabelasDiagnostico, sCodigoDiagnostico and the
            // optional mDescricaoDiagnostico. The table and code are mandatory, and ToString on a
            // null value throws.
            ct_diagnostico diagnostico = new ct_diagnostico();

            try
            {
                // the table is stored as its TISS name ("CID-10"); the enum member has no dash (CID10), as the request's
                // CT_diagnostico reads it
                st_tabelasDiagnostico item = (st_tabelasDiagnostico)Enum.Parse(typeof(st_tabelasDiagnostico), _Guia.GetType().GetProperty("sTabelasDiagnostico").GetValue(_Guia, null).ToString().Replace("-", ""));
                diagnostico.nomeTabela = item;

                diagnostico.codigoDiagnostico = _Guia.GetType().GetProperty("sCodigoDiagnostico").GetValue(_Guia, null).ToString();

                if (_Guia.GetType().GetProperty("mDescricaoDiagnostico").GetValue(_Guia, null) != null
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("mDescricaoDiagnostico").GetValue(_Guia, null).ToString()))
                {
                    string descricao = _Guia.GetType().GetProperty("mDescricaoDiagnostico").GetValue(_Guia, null).ToString();
                    // Descriptions longer than 60 characters are cut to their first 60. For
                    // example, a 75-character text keeps characters 0 to 59, and shorter texts are
                    // copied whole.
                    if (descricao.Length > 60)
                        descricao = descricao.Substring(0, 60);
                    diagnostico.descricaoDiagnostico = descricao;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return diagnostico;

        }
        public ct_tempoEvolucaoDoenca CT_tempoEvolucaoDoenca(object _Guia)
        {
            // Stays null unless a non-zero duration is present, so the caller gets no duration
            // element for a null, empty or "0" value.
            ct_tempoEvolucaoDoenca evoluacao = null;

            try
            {
                if (_Guia.GetType().GetProperty("iValorTempoDoenca").GetValue(_Guia, null) != null
                && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("iValorTempoDoenca").GetValue(_Guia, null).ToString()) & _Guia.GetType().GetProperty("iValorTempoDoenca").GetValue(_Guia, null).ToString() != "0")
                {
                    evoluacao = new ct_tempoEvolucaoDoenca();
                    // The duration is sent as the text of the stored value, and the unit comes
                    // from sCodigoTempoDoenca, parsed without a prefix.
                    evoluacao.valor = _Guia.GetType().GetProperty("iValorTempoDoenca").GetValue(_Guia, null).ToString();
                    st_unidadeTempo item = (st_unidadeTempo)Enum.Parse(typeof(st_unidadeTempo), _Guia.GetType().GetProperty("sCodigoTempoDoenca").GetValue(_Guia, null).ToString());
                    evoluacao.unidadeTempo = item;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }



            return evoluacao;
        }

        //ct_guiaConsultaDadosAtendimento
        public ct_guiaConsultaDadosAtendimento CT_guiaConsultaDadosAtendimento(object _Guia)
        {
            // Fills the consultation date, procedure, consultation type and exit type. All of them
            // are mandatory here, and any missing or unknown value throws.
            ct_guiaConsultaDadosAtendimento DadosAtendimento = new ct_guiaConsultaDadosAtendimento();

            try
            {
                // The date is converted to text and then parsed back with Convert.ToDateTime,
                // which uses the current culture's date format.
                DadosAtendimento.dataAtendimento = Convert.ToDateTime(_Guia.GetType().GetProperty("dDataAtendimento").GetValue(_Guia, null).ToString());
                DadosAtendimento.procedimento = CT_atendimentoConsultaProcedimento(_Guia);
                // The consultation type and exit type both use the "Item" prefix, so a stored exit
                // code of 1 parses as Item1 of st_tipoSaidaGuiaConsulta.
                st_tipoConsulta st_Tipo = (st_tipoConsulta)Enum.Parse(typeof(st_tipoConsulta), "Item" + _Guia.GetType().GetProperty("sCodigoTipoConsulta").GetValue(_Guia, null).ToString());
                DadosAtendimento.tipoConsulta = st_Tipo;
                st_tipoSaidaGuiaConsulta st_Saida = (st_tipoSaidaGuiaConsulta)Enum.Parse(typeof(st_tipoSaidaGuiaConsulta), "Item" + _Guia.GetType().GetProperty("sCodigoTipoSaida").GetValue(_Guia, null).ToString());
                DadosAtendimento.tipoSaida = st_Saida;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return DadosAtendimento;
        }
        //ct_atendimentoConsultaProcedimento
        public ct_atendimentoConsultaProcedimento CT_atendimentoConsultaProcedimento(object _Guia)
        {
            // Maps the procedure table with the "Item" prefix and copies the procedure code
            // unchanged. Both properties must be non-null.
            ct_atendimentoConsultaProcedimento atendimentoConsultaProcedimento = new ct_atendimentoConsultaProcedimento();

            try
            {
                st_tabela item = (st_tabela)Enum.Parse(typeof(st_tabela), "Item" + _Guia.GetType().GetProperty("sCodigoTabelaProcedimento").GetValue(_Guia, null).ToString());
                atendimentoConsultaProcedimento.codigoTabela = item;
                atendimentoConsultaProcedimento.codigoProcedimento = _Guia.GetType().GetProperty("sCodigoProcedimento").GetValue(_Guia, null).ToString();
            }

            catch (Exception ex)
            {
                throw ex;
            }


            return atendimentoConsultaProcedimento;
        }

        //outras
        public cabecalhoTransacao cabecalhoTransacao(object _Guia, string fabricante, string nomeApp, string versaoApp)
        {
            // Builds the transaction header from the guide and the software identification. The
            // standard version is fixed to Item20203, whatever the guide holds.
            cabecalhoTransacao cabecalhoTra = new cabecalhoTransacao
            {
                identificacaoTransacao = identificacaoTransacao(_Guia),
                origem = cabecalhoTransacaoOrigem_prestador(_Guia),
                destino = cabecalhoTransacaoDestino_operadora(_Guia),
                versaoPadrao = st_versao.Item20203,
                identificacaoSoftwareGerador = CT_identificacaoSoftwareGerador(fabricante, nomeApp, versaoApp)
            };

            return cabecalhoTra;
        }
        //ct_identificacaoSoftwareGerador
        public static ct_identificacaoSoftwareGerador CT_identificacaoSoftwareGerador(string nomeFabricante, string nomeApp, string versaoApp)
        {
            // An empty or null application name or manufacturer falls back to a fixed default. The
            // version is passed through as given, even when it is null or empty.
            if (string.IsNullOrEmpty(nomeApp))
                nomeApp = "APCONTA";

            if (string.IsNullOrEmpty(nomeFabricante))
                nomeFabricante = "Fendarix Software Ltda";


            return new ct_identificacaoSoftwareGerador()
            {
                fabricanteAplicativo = nomeFabricante,
                nomeAplicativo = nomeApp,
                versaoAplicativo = versaoApp
            };
        }
        private cabecalhoTransacaoIdentificacaoTransacao identificacaoTransacao(object _Guia)
        {
            // Fixes the transaction type to batch submission and uses the guide's batch number,
            // iNumeroLote, as the sequence number.
            cabecalhoTransacaoIdentificacaoTransacao identificacaoTransacao = new cabecalhoTransacaoIdentificacaoTransacao();
            try
            {
                identificacaoTransacao.tipoTransacao = st_tipoTransacao.ENVIO_LOTE_GUIAS;
                // The batch number is converted to text. If it is null, ToString throws and the
                // exception reaches the caller.
                identificacaoTransacao.sequencialTransacao = _Guia.GetType().GetProperty("iNumeroLote").GetValue(_Guia, null).ToString();
                // Only the date part is kept; the time goes into horaRegistroTransacao.
                identificacaoTransacao.dataRegistroTransacao = DateTime.Today;
                identificacaoTransacao.horaRegistroTransacao = DateTime.Now;
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return identificacaoTransacao;
        }
        private cabecalhoTransacaoOrigem cabecalhoTransacaoOrigem_prestador(object _Guia)
        {
            // Identifies the sending provider. The document type selects the choice element, and
            // the document number becomes its value.
            cabecalhoTransacaoOrigem cabecalhoOrigem = new cabecalhoTransacaoOrigem();
            try
            {
                ct_identificacaoPrestadorExecutante origem = new ct_identificacaoPrestadorExecutante();

                // The type is compared exactly, so only GUIA_GHI_GuiaHonorarioIndividual reads the
                // Exec properties, and every other guide type, subclasses included, reads
                // sTipoDocumento and sNumeroDocumento.
                string sTipoDoc = _Guia.GetType() == typeof(GUIA_GHI_GuiaHonorarioIndividual) ? "sTipoDocumentoExec" : "sTipoDocumento";
                string sNumDoc = _Guia.GetType() == typeof(GUIA_GHI_GuiaHonorarioIndividual) ? "sNumeroDocumentoExec" : "sNumeroDocumento";

                // The match ignores case, like the ToUpper variant at line 527. Any value
                // other than "CPF" or "CNPJ" is sent as the provider's code at the payer.
                switch (_Guia.GetType().GetProperty(sTipoDoc).GetValue(_Guia, null).ToString().ToUpper())
                {
                    case "CPF":
                        origem.ItemElementName = ItemChoiceType.CPF;
                        break;
                    case "CNPJ":
                        origem.ItemElementName = ItemChoiceType.CNPJ;
                        break;
                    default:
                        origem.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                        break;
                }
                // The number is copied unchanged and is not checked against the chosen document
                // type.
                origem.Item = _Guia.GetType().GetProperty(sNumDoc).GetValue(_Guia, null).ToString();
                cabecalhoOrigem.Item = origem;
                // The outer choice is always codigoPrestadorNaOperadora, whichever kind of
                // document was chosen for the inner element.
                cabecalhoOrigem.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;

            }

            catch (Exception ex)
            {

                throw ex;
            }


            return cabecalhoOrigem;
        }
        private cabecalhoTransacaoOrigem cabecalhoTransacaoOrigem_prestadorHonorarioIndividual(object _Guia)
        {
            // Same mapping as cabecalhoTransacaoOrigem_prestador, except that it always reads
            // sTipoDocumentoExec and sNumeroDocumentoExec, whatever the guide's runtime type.
            cabecalhoTransacaoOrigem cabecalhoOrigem = new cabecalhoTransacaoOrigem();
            try
            {
                ct_identificacaoPrestadorExecutante origem = new ct_identificacaoPrestadorExecutante();

                switch (_Guia.GetType().GetProperty("sTipoDocumentoExec").GetValue(_Guia, null).ToString().ToUpper())
                {
                    case "CPF":
                        origem.ItemElementName = ItemChoiceType.CPF;
                        break;
                    case "CNPJ":
                        origem.ItemElementName = ItemChoiceType.CNPJ;
                        break;
                    default:
                        origem.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                        break;
                }
                origem.Item = _Guia.GetType().GetProperty("sNumeroDocumentoExec").GetValue(_Guia, null).ToString();
                cabecalhoOrigem.Item = origem;
                cabecalhoOrigem.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;

            }

            catch (Exception ex)
            {

                throw ex;
            }


            return cabecalhoOrigem;
        }
        private cabecalhoTransacaoDestino cabecalhoTransacaoDestino_operadora(object _Guia)
        {
            // Identifies the payer from sTipoFontePagadora and sCodFontePagadora. The two values
            // are compared in upper case, so "cnpj" matches "CNPJ".
            cabecalhoTransacaoDestino caminhoDestino = new cabecalhoTransacaoDestino();
            try
            {
                // Only "REGISTRO ANS" and "CNPJ" set the choice. Any other type leaves
                // ItemElementName at its default value, while Item is still set below.
                if (_Guia.GetType().GetProperty("sTipoFontePagadora").GetValue(_Guia, null).ToString().ToUpper() == "REGISTRO ANS")
                    caminhoDestino.ItemElementName = ItemChoiceType2.registroANS;
                if (_Guia.GetType().GetProperty("sTipoFontePagadora").GetValue(_Guia, null).ToString().ToUpper().ToUpper() == "CNPJ")
                    caminhoDestino.ItemElementName = ItemChoiceType2.cnpjPagador;

                // The payer code is copied without formatting, and a null value throws when
                // ToString is called.
                caminhoDestino.Item = _Guia.GetType().GetProperty("sCodFontePagadora").GetValue(_Guia, null).ToString();
            }

            catch (Exception ex)
            {

                throw ex;
            }

            return caminhoDestino;
        }
        #endregion
    }
    #endregion
}
