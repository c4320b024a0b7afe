/*
 * Turns an individual fee guide and its lists into TISS 2.02.03 request structures: the OPM used,
 * the service totals, the contracted and executing providers with their addresses, the executing
 * professional, and the procedures performed. Every value is read by reflection from a guide
 * passed as object, so the guide type must expose each property name used. GetProperty returns
 * null for an absent name, and the chained GetValue then throws. Optional numbers and enums are
 * paired with a Specified flag, which XmlSerializer checks before it writes the element. The
 * methods share no state; CT_guiaHonorarioIndividualContratado calls
 * CT_enderecoContratadoHonorario, and CT_guiaHonorarioIndividualContratadoExecutante calls
 * CT_profissionalExecutante.
 */
#region .  Usings  .
using System;
using System.Linq;
using Dominio.Models;
#endregion

namespace APCONTA_.Forms
{
    #region << Classe: LotesEnviarForm >>

    public partial class LotesEnviarForm : MasterBaseForm
    {
        #region … Método: CT_OPMUtilizada …

        /// <summary>
        /// Builds the OPM block from a list of OPM records plus the guide's OPM total. Records are
        /// read by reflection, so each record type must expose cQuantidade, sCodBarra,
        /// cValorUnitario and cValorTotal, and the guide must expose cValorTotal_OrtesesProteses.
        /// Any failure inside the loop or in the total is rethrown under the OPM message, so the
        /// caller never receives a partly filled block.
        /// </summary>
        private WS_TISSV2_02_03.ct_OPMUtilizada CT_OPMUtilizada(object _Guia, dynamic lstOPM)
        {
            WS_TISSV2_02_03.ct_OPMUtilizada ct_OPMUtilizada_ = null;
            try
            {
                // With an empty list the method returns null, so no OPM block is sent at all; a
                // null list throws here and is wrapped below.
                if (lstOPM.Count > 0)
                {
                    // One output entry is made per input record, in the same order.
                    WS_TISSV2_02_03.ct_OPMUtilizadaIdentificacaoOPM[] ct_OPMUtilizadaIdentificacaoOPM = new WS_TISSV2_02_03.ct_OPMUtilizadaIdentificacaoOPM[lstOPM.Count];
                    // Created only inside the non-empty branch. The array above is sized from
                    // Count before the loop, so the list must not change length while its records
                    // are read.
                    ct_OPMUtilizada_ = new WS_TISSV2_02_03.ct_OPMUtilizada();

                    object OPM = null;
                    for (int i = 0; i < lstOPM.Count; i++)
                    {
                        // The record is held as object so that the reflection reads below work for
                        // whatever record type the list contains.
                        OPM = lstOPM[i];

                        ct_OPMUtilizadaIdentificacaoOPM[i] = new WS_TISSV2_02_03.ct_OPMUtilizadaIdentificacaoOPM();
                        // The OPM identification comes from CT_tabela, the same helper
                        // CT_outrasDespesas uses to identify each expense row.
                        ct_OPMUtilizadaIdentificacaoOPM[i].OPM = CT_tabela(OPM);
                        // The quantity has no null check: a missing value throws and the error is
                        // wrapped with the OPM message.
                        ct_OPMUtilizadaIdentificacaoOPM[i].quantidade = Convert.ToDecimal(OPM.GetType().GetProperty("cQuantidade").GetValue(OPM, null).ToString());
                        // The barcode is optional: a null or empty value leaves codigoBarra unset,
                        // and no Specified flag is set for it.
                        if (OPM.GetType().GetProperty("sCodBarra").GetValue(OPM, null) != null && !string.IsNullOrEmpty(OPM.GetType().GetProperty("sCodBarra").GetValue(OPM, null).ToString())) { ct_OPMUtilizadaIdentificacaoOPM[i].codigoBarra = OPM.GetType().GetProperty("sCodBarra").GetValue(OPM, null).ToString(); }
                        // A null price leaves valorUnitarioSpecified at its default, so the price
                        // is not sent; an empty string clears the flag explicitly with the same
                        // effect.
                        if (OPM.GetType().GetProperty("cValorUnitario").GetValue(OPM, null) != null)
                        {
                            if (!string.IsNullOrEmpty(OPM.GetType().GetProperty("cValorUnitario").GetValue(OPM, null).ToString()))
                            {
                                // The unit price is not passed through Validar.NumeroEstaValido
                                // here. A non-empty, non-numeric string makes Convert.ToDecimal
                                // throw a FormatException, which is wrapped as an OPM error.
                                ct_OPMUtilizadaIdentificacaoOPM[i].valorUnitario = Convert.ToDecimal(OPM.GetType().GetProperty("cValorUnitario").GetValue(OPM, null).ToString());
                                ct_OPMUtilizadaIdentificacaoOPM[i].valorUnitarioSpecified = true;
                            }
                            else { ct_OPMUtilizadaIdentificacaoOPM[i].valorUnitarioSpecified = false; }
                        }
                        // The total follows the same rule as the unit price: null or empty leaves
                        // it unsent.
                        if (OPM.GetType().GetProperty("cValorTotal").GetValue(OPM, null) != null)
                        {
                            if (!string.IsNullOrEmpty(OPM.GetType().GetProperty("cValorTotal").GetValue(OPM, null).ToString()))
                            {
                                // The total is converted as stored and is not checked against
                                // quantity times unit price. For example, 2 units at 10.00 with a
                                // stored total of 25.00 sends 25.00.
                                ct_OPMUtilizadaIdentificacaoOPM[i].valorTotal = Convert.ToDecimal(OPM.GetType().GetProperty("cValorTotal").GetValue(OPM, null).ToString());
                                ct_OPMUtilizadaIdentificacaoOPM[i].valorTotalSpecified = true;
                            }
                            else { ct_OPMUtilizadaIdentificacaoOPM[i].valorTotalSpecified = false; }
                        }
                    }

                    // The array is attached only after every record has converted. An exception on
                    // any record skips this line, and the catch replaces the whole result with the
                    // wrapped exception.
                    ct_OPMUtilizada_.OPM = ct_OPMUtilizadaIdentificacaoOPM;

                    // cValorTotal_OrtesesProteses is read with no null check, so a null value
                    // throws on ToString and is reported as an OPM error.
                    decimal valorOPM = default(decimal);
                    // The guide-level OPM total is always sent once any OPM exists; an invalid or
                    // non-numeric value is sent as zero rather than omitted.
                    if (Utils.RI.Validar.NumeroEstaValido(_Guia.GetType().GetProperty("cValorTotal_OrtesesProteses").GetValue(_Guia, null).ToString()))
                    {
                        // Convert.ToDecimal parses with the current thread culture, so the decimal
                        // separator in the stored string has to match that culture.
                        valorOPM = Convert.ToDecimal(_Guia.GetType().GetProperty("cValorTotal_OrtesesProteses").GetValue(_Guia, null).ToString());
                    }
                    else { valorOPM = default(decimal);  }

                    ct_OPMUtilizada_.valorTotalOPM = valorOPM;
                    ct_OPMUtilizada_.valorTotalOPMSpecified = true;
                }
            }
            catch (Exception ex)
            {
                // The inner exception keeps the original cause; the message only names the OPM
                // section.
                throw new Exception("Um erro ocorreu em OPM utilizada. \rErro: ", ex);
            }
            // Null for an empty list; otherwise a block whose OPM array has exactly one entry per
            // record.
            return ct_OPMUtilizada_;
        }

        #endregion

        #region … Método: CT_valorTotalServicos …

        /// <summary>
        /// Returns null when no total on the guide holds a valid number, so the whole block is left
        /// out. The object is created lazily by the first valid total; each total is sent only when
        /// its Specified flag is true.
        /// </summary>
        private WS_TISSV2_02_03.ct_valorTotalServicos CT_valorTotalServicos(object _Guia)
        {
            #region ~ Pré Configurações ~

            // Null until the first valid total. Each later branch creates the object only while it
            // is still null, so all totals land in one instance.
            WS_TISSV2_02_03.ct_valorTotalServicos CT_valorTotalServicos_ = null;

            #endregion
            try
            {
                #region # <= Configurações => #

                // All seven totals are handled the same way. A null property is skipped, a value
                // that Validar.NumeroEstaValido accepts is converted and flagged, and a rejected
                // value clears the flag only if the object already exists. Example:
                // cValorTotal_Servicos is rejected and cValorTotal_Diarias is 50. The object is
                // created at the diarias step with diarias 50, and servicosExecutadosSpecified is
                // never set, so it keeps the value the new object starts with.
                if (_Guia.GetType().GetProperty("cValorTotal_Servicos").GetValue(_Guia, null) != null)
                {
                    if (Utils.RI.Validar.NumeroEstaValido(_Guia.GetType().GetProperty("cValorTotal_Servicos").GetValue(_Guia, null).ToString()))
                    {
                        // Because creation is lazy here and in each branch below, the order of the
                        // checks does not change which totals end up flagged.
                        if (CT_valorTotalServicos_ == null) { CT_valorTotalServicos_ = new WS_TISSV2_02_03.ct_valorTotalServicos(); }

                        CT_valorTotalServicos_.servicosExecutados = Convert.ToDecimal(_Guia.GetType().GetProperty("cValorTotal_Servicos").GetValue(_Guia, null).ToString());
                        // Without this flag XmlSerializer would not write servicosExecutados, even
                        // though it holds the converted value.
                        CT_valorTotalServicos_.servicosExecutadosSpecified = true;
                    }
                    else { if (CT_valorTotalServicos_ != null) { CT_valorTotalServicos_.servicosExecutadosSpecified = false; } }
                }
                if (_Guia.GetType().GetProperty("cValorTotal_Diarias").GetValue(_Guia, null) != null)
                {
                    if (Utils.RI.Validar.NumeroEstaValido(_Guia.GetType().GetProperty("cValorTotal_Diarias").GetValue(_Guia, null).ToString()))
                    {
                        if (CT_valorTotalServicos_ == null) { CT_valorTotalServicos_ = new WS_TISSV2_02_03.ct_valorTotalServicos(); }

                        CT_valorTotalServicos_.diarias = Convert.ToDecimal(_Guia.GetType().GetProperty("cValorTotal_Diarias").GetValue(_Guia, null).ToString());
                        CT_valorTotalServicos_.diariasSpecified = true;
                    }
                    else { if (CT_valorTotalServicos_ != null) { CT_valorTotalServicos_.diariasSpecified = false; } }
                }
                if (_Guia.GetType().GetProperty("cValorTotal_Taxas").GetValue(_Guia, null) != null)
                {
                    if (Utils.RI.Validar.NumeroEstaValido(_Guia.GetType().GetProperty("cValorTotal_Taxas").GetValue(_Guia, null).ToString()))
                    {
                        if (CT_valorTotalServicos_ == null) { CT_valorTotalServicos_ = new WS_TISSV2_02_03.ct_valorTotalServicos(); }

                        CT_valorTotalServicos_.taxas = Convert.ToDecimal(_Guia.GetType().GetProperty("cValorTotal_Taxas").GetValue(_Guia, null).ToString());
                        CT_valorTotalServicos_.taxasSpecified = true;
                    }
                    else { if (CT_valorTotalServicos_ != null) { CT_valorTotalServicos_.taxasSpecified = false; } }
                }
                if (_Guia.GetType().GetProperty("cValorTotal_Materiais").GetValue(_Guia, null) != null)
                {
                    if (Utils.RI.Validar.NumeroEstaValido(_Guia.GetType().GetProperty("cValorTotal_Materiais").GetValue(_Guia, null).ToString()))
                    {
                        if (CT_valorTotalServicos_ == null) { CT_valorTotalServicos_ = new WS_TISSV2_02_03.ct_valorTotalServicos(); }

                        CT_valorTotalServicos_.materiais = Convert.ToDecimal(_Guia.GetType().GetProperty("cValorTotal_Materiais").GetValue(_Guia, null).ToString());
                        CT_valorTotalServicos_.materiaisSpecified = true;
                    }
                    else { if (CT_valorTotalServicos_ != null) { CT_valorTotalServicos_.materiaisSpecified = false; } }
                }
                if (_Guia.GetType().GetProperty("cValorTotal_Medicamentos").GetValue(_Guia, null) != null)
                {
                    if (Utils.RI.Validar.NumeroEstaValido(_Guia.GetType().GetProperty("cValorTotal_Medicamentos").GetValue(_Guia, null).ToString().ToString()))
                    {
                        if (CT_valorTotalServicos_ == null) { CT_valorTotalServicos_ = new WS_TISSV2_02_03.ct_valorTotalServicos(); }

                        CT_valorTotalServicos_.medicamentos = Convert.ToDecimal(_Guia.GetType().GetProperty("cValorTotal_Medicamentos").GetValue(_Guia, null).ToString().ToString());
                        CT_valorTotalServicos_.medicamentosSpecified = true;
                    }
                    else { if (CT_valorTotalServicos_ != null) { CT_valorTotalServicos_.medicamentosSpecified = false; } }
                }
                if (_Guia.GetType().GetProperty("cValorTotal_Gases").GetValue(_Guia, null) != null)
                {
                    if (Utils.RI.Validar.NumeroEstaValido(_Guia.GetType().GetProperty("cValorTotal_Gases").GetValue(_Guia, null).ToString()))
                    {
                        if (CT_valorTotalServicos_ == null) { CT_valorTotalServicos_ = new WS_TISSV2_02_03.ct_valorTotalServicos(); }

                        CT_valorTotalServicos_.gases = Convert.ToDecimal(_Guia.GetType().GetProperty("cValorTotal_Gases").GetValue(_Guia, null).ToString());
                        CT_valorTotalServicos_.gasesSpecified = true;
                    }
                    else { if (CT_valorTotalServicos_ != null) { CT_valorTotalServicos_.gasesSpecified = false; } }
                }
                // totalGeral comes from the guide's own cValorTotal_Geral and is not summed from
                // the six totals above. With services at 100 and fees at 20 but a stored general
                // total of 150, the value sent is 150.
                if (_Guia.GetType().GetProperty("cValorTotal_Geral").GetValue(_Guia, null) != null)
                {
                    if (Utils.RI.Validar.NumeroEstaValido(_Guia.GetType().GetProperty("cValorTotal_Geral").GetValue(_Guia, null).ToString()))
                    {
                        if (CT_valorTotalServicos_ == null) { CT_valorTotalServicos_ = new WS_TISSV2_02_03.ct_valorTotalServicos(); }

                        CT_valorTotalServicos_.totalGeral = Convert.ToDecimal(_Guia.GetType().GetProperty("cValorTotal_Geral").GetValue(_Guia, null).ToString());
                        CT_valorTotalServicos_.totalGeralSpecified = true;
                    }
                    else { if (CT_valorTotalServicos_ != null) { CT_valorTotalServicos_.totalGeralSpecified = false; } }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this method, so a failing
                // property read appears to start here.
                throw ex;
            }
            // Null only when every total was null or rejected. A single accepted total is enough
            // to make the block present.
            return CT_valorTotalServicos_;
        }

        #endregion

        #region … Método: CT_guiaHonorarioIndividualContratado …

        /// <summary>
        /// Builds the contracted provider's identity, name, address and CNES from the guide's
        /// non-"Exec" fields; the document type, number and name have no null check and throw when
        /// missing.
        /// </summary>
        private WS_TISSV2_02_03.ct_contratado CT_guiaHonorarioIndividualContratado(object _Guia)
        {
            #region ~ Pré Configurações ~

            // Created before the try, so unlike the address helpers this method does not return
            // null; failures surface as exceptions instead.
            var CT_guiaHonorarioIndividualContratado_ = new WS_TISSV2_02_03.ct_contratado();

            #endregion
            try
            {
                #region # <= Configurações => #

                // The identification pairs a choice element name with a single Item value: the
                // switch below picks the name, and the document number fills Item.
                var CT_identificacaoContratado_ = new WS_TISSV2_02_03.ct_identificacaoPrestadorExecutante();

                // The comparison is upper-cased, so "cpf" and "CPF" match alike; any other type,
                // including empty, is sent as an SCPA identifier.
                switch (_Guia.GetType().GetProperty("sTipoDocumento").GetValue(_Guia, null).ToString().ToUpper())
                {
                    case "CPF":
                    {
                        CT_identificacaoContratado_.ItemElementName = WS_TISSV2_02_03.ItemChoiceType.CPF;
                        break;
                    }
                    case "CNPJ":
                    {
                        CT_identificacaoContratado_.ItemElementName = WS_TISSV2_02_03.ItemChoiceType.CNPJ;
                        break;
                    }
                    default:
                    {
                        CT_identificacaoContratado_.ItemElementName = WS_TISSV2_02_03.ItemChoiceType.codigoPrestadorNaOperadora;
                        break;
                    }
                }
                // The same sNumeroDocumento string is used whichever element name was chosen, and
                // no format check is made on it here.
                CT_identificacaoContratado_.Item = _Guia.GetType().GetProperty("sNumeroDocumento").GetValue(_Guia, null).ToString();
                CT_guiaHonorarioIndividualContratado_.identificacao = CT_identificacaoContratado_;
                CT_guiaHonorarioIndividualContratado_.nomeContratado = _Guia.GetType().GetProperty("sNomeContratado").GetValue(_Guia, null).ToString();
                // This address may be null when any required field is missing.
                CT_guiaHonorarioIndividualContratado_.enderecoContratado = CT_enderecoContratadoHonorario(_Guia);

                // CNES is optional; a null or empty code leaves numeroCNES unset.
                if (_Guia.GetType().GetProperty("sCodigoCNES").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoCNES").GetValue(_Guia, null).ToString()))
                    CT_guiaHonorarioIndividualContratado_.numeroCNES = _Guia.GetType().GetProperty("sCodigoCNES").GetValue(_Guia, null).ToString();

                #endregion
            }
            catch (Exception ex)
            {
                // Rethrown with no section message added, unlike the OPM and other-expenses
                // builders, so the caller sees the raw exception from the failing read.
                throw ex;
            }
            return CT_guiaHonorarioIndividualContratado_ ;
        }

        #endregion

        #region … Método: CT_enderecoContratadoExecutante …

        /// <summary>
        /// Builds the executing provider's address from the guide's "Exec"-suffixed fields and
        /// returns null when any required part is absent. Two values are parsed into enums from
        /// text, so the method can still throw even after the presence checks pass.
        /// </summary>
        public WS_TISSV2_02_03.ct_endereco CT_enderecoContratadoExecutante(object _Guia)
        {
            #region ~ Pré Configurações ~

            WS_TISSV2_02_03.ct_endereco CT_enderecoContratadoExecutante_ = null;

            #endregion
            try
            {
                #region # <= Configurações => #
                
                // The address is built only when type, street, number, IBGE code, state and CEP
                // are all present; if any is missing the method returns null and no address is
                // sent. The complement and municipality are optional.
                if (_Guia.GetType().GetProperty("sCodigoTipoLogradouroExec").GetValue(_Guia, null) != null && _Guia.GetType().GetProperty("sLogradouroExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoTipoLogradouroExec").GetValue(_Guia, null).ToString())
                && _Guia.GetType().GetProperty("sLogradouroExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sLogradouroExec").GetValue(_Guia, null).ToString())
                && _Guia.GetType().GetProperty("sNumeroExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sNumeroExec").GetValue(_Guia, null).ToString())
                && _Guia.GetType().GetProperty("sCodigoIBGEExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoIBGEExec").GetValue(_Guia, null).ToString())
                && _Guia.GetType().GetProperty("sUFExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sUFExec").GetValue(_Guia, null).ToString())
                && _Guia.GetType().GetProperty("sCEPExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCEPExec").GetValue(_Guia, null).ToString()))
                {
                    CT_enderecoContratadoExecutante_ = new WS_TISSV2_02_03.ct_endereco();
                    
                    // The outer condition already requires this value to be non-empty, so this
                    // check always passes and tipoLogradouro is always set.
                    if (_Guia.GetType().GetProperty("sCodigoTipoLogradouroExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoTipoLogradouroExec").GetValue(_Guia, null).ToString()))
                    {
                        // The enum members are named "Item" plus the code, so a code such as "81"
                        // must be prefixed to parse; an unknown code makes Enum.Parse throw, and
                        // that propagates out of this method.
                        object codigoTipoLogradouro = Enum.Parse(typeof(WS_TISSV2_02_03.st_tipoLogradouro), "Item" + _Guia.GetType().GetProperty("sCodigoTipoLogradouroExec").GetValue(_Guia, null).ToString());
                        CT_enderecoContratadoExecutante_.tipoLogradouro = (WS_TISSV2_02_03.st_tipoLogradouro)codigoTipoLogradouro;
                    }
                    // Street and number are copied without their own checks because the outer
                    // condition already guaranteed that both are non-null and non-empty.
                    CT_enderecoContratadoExecutante_.logradouro = _Guia.GetType().GetProperty("sLogradouroExec").GetValue(_Guia, null).ToString();
                    CT_enderecoContratadoExecutante_.numero = _Guia.GetType().GetProperty("sNumeroExec").GetValue(_Guia, null).ToString();
                    // The complement is optional and is left unset when null or empty.
                    if (_Guia.GetType().GetProperty("sComplementoExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sComplementoExec").GetValue(_Guia, null).ToString()))
                        CT_enderecoContratadoExecutante_.complemento = _Guia.GetType().GetProperty("sComplementoExec").GetValue(_Guia, null).ToString();
                    
                    // The outer condition also guarantees this check; only the length test below
                    // decides what is sent.
                    if (_Guia.GetType().GetProperty("sCodigoIBGEExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoIBGEExec").GetValue(_Guia, null).ToString()))
                    {
                        if (_Guia.GetType().GetProperty("sCodigoIBGEExec").GetValue(_Guia, null).ToString().Length < 7)
                        {
                            // A 7-character placeholder replaces an IBGE code shorter than 7
                            // characters, so the field always has the fixed length; longer values
                            // are sent unchanged.
                            CT_enderecoContratadoExecutante_.codigoIBGEMunicipio = "0000000"; // mensagem erro codigoIBGEMunicipio, 7 caracteres.
                        }
                        else { CT_enderecoContratadoExecutante_.codigoIBGEMunicipio = _Guia.GetType().GetProperty("sCodigoIBGEExec").GetValue(_Guia, null).ToString(); }
                    }
                    // The municipality name is optional; only the IBGE code is needed for the
                    // address to be built.
                    if (_Guia.GetType().GetProperty("sMunicipioExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sMunicipioExec").GetValue(_Guia, null).ToString()))
                        CT_enderecoContratadoExecutante_.municipio = _Guia.GetType().GetProperty("sMunicipioExec").GetValue(_Guia, null).ToString();

                    // The state abbreviation must match an st_UF member name exactly, including
                    // case, or Enum.Parse throws.
                    object codigoUF = Enum.Parse(typeof(WS_TISSV2_02_03.st_UF), _Guia.GetType().GetProperty("sUFExec").GetValue(_Guia, null).ToString());
                    CT_enderecoContratadoExecutante_.codigoUF = (WS_TISSV2_02_03.st_UF)codigoUF;

                    if (_Guia.GetType().GetProperty("sCEPExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCEPExec").GetValue(_Guia, null).ToString()))
                    {
                        // CEP follows the IBGE rule with 8 characters. "1234567" has length 7 and
                        // is replaced by eight zeros, while "12345678" or a longer value such as
                        // "12345-678" is sent unchanged.
                        if (_Guia.GetType().GetProperty("sCEPExec").GetValue(_Guia, null).ToString().Length < 8)
                        {
                            CT_enderecoContratadoExecutante_.cep = "00000000"; // mensagem erro cep, 8 caracteres.
                        }
                        else { CT_enderecoContratadoExecutante_.cep = _Guia.GetType().GetProperty("sCEPExec").GetValue(_Guia, null).ToString(); }
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returns the built address, or null when the required-field check failed. An enum
            // parse failure does not reach this line because it is rethrown.
            return CT_enderecoContratadoExecutante_;
        }

        /// <summary>
        /// Builds the address the same way as CT_enderecoContratadoExecutante, field for field.
        /// CT_guiaHonorarioIndividualContratado uses it for the contracted provider, so a null
        /// result leaves that provider without an address.
        /// </summary>
        public WS_TISSV2_02_03.ct_endereco CT_enderecoContratadoHonorario(object _Guia)
        {
            #region ~ Pré Configurações ~

            WS_TISSV2_02_03.ct_endereco CT_enderecoContratadoExecutante_ = null;

            #endregion
            try
            {
                #region # <= Configurações => #
                
                // This method reads the contracted provider's fields (no "Exec" suffix) and has
                // the same all-or-nothing rule: without type, street, number, IBGE code, state and
                // CEP it returns null.
                if (_Guia.GetType().GetProperty("sCodigoTipoLogradouro").GetValue(_Guia, null) != null && _Guia.GetType().GetProperty("sLogradouro").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoTipoLogradouro").GetValue(_Guia, null).ToString())
                && _Guia.GetType().GetProperty("sLogradouro").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sLogradouro").GetValue(_Guia, null).ToString())
                && _Guia.GetType().GetProperty("sNumero").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sNumero").GetValue(_Guia, null).ToString())
                && _Guia.GetType().GetProperty("sCodigoIBGE").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoIBGE").GetValue(_Guia, null).ToString())
                && _Guia.GetType().GetProperty("sUF").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sUF").GetValue(_Guia, null).ToString())
                && _Guia.GetType().GetProperty("sCEP").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCEP").GetValue(_Guia, null).ToString()))
                {
                    CT_enderecoContratadoExecutante_ = new WS_TISSV2_02_03.ct_endereco();
                    
                    // Always true under the outer condition, so tipoLogradouro is always parsed
                    // and set.
                    if (_Guia.GetType().GetProperty("sCodigoTipoLogradouro").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoTipoLogradouro").GetValue(_Guia, null).ToString()))
                    {
                        // The code is prefixed with "Item" to match the enum member names; a code
                        // with no matching member throws from Enum.Parse.
                        object codigoTipoLogradouro = Enum.Parse(typeof(WS_TISSV2_02_03.st_tipoLogradouro), "Item" + _Guia.GetType().GetProperty("sCodigoTipoLogradouro").GetValue(_Guia, null).ToString());
                        CT_enderecoContratadoExecutante_.tipoLogradouro = (WS_TISSV2_02_03.st_tipoLogradouro)codigoTipoLogradouro;
                    }
                    CT_enderecoContratadoExecutante_.logradouro = _Guia.GetType().GetProperty("sLogradouro").GetValue(_Guia, null).ToString();
                    CT_enderecoContratadoExecutante_.numero = _Guia.GetType().GetProperty("sNumero").GetValue(_Guia, null).ToString();
                    if (_Guia.GetType().GetProperty("sComplemento").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sComplemento").GetValue(_Guia, null).ToString()))
                        CT_enderecoContratadoExecutante_.complemento = _Guia.GetType().GetProperty("sComplemento").GetValue(_Guia, null).ToString();
                    
                    // A code shorter than 7 characters is replaced by seven zeros; for example,
                    // "12345" (5 characters) becomes "0000000", while a 7-character code is kept.
                    if (_Guia.GetType().GetProperty("sCodigoIBGE").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoIBGE").GetValue(_Guia, null).ToString()))
                    {
                        if (_Guia.GetType().GetProperty("sCodigoIBGE").GetValue(_Guia, null).ToString().Length < 7)
                        {
                            CT_enderecoContratadoExecutante_.codigoIBGEMunicipio = "0000000"; // mensagem erro codigoIBGEMunicipio, 7 caracteres.
                        }
                        else { CT_enderecoContratadoExecutante_.codigoIBGEMunicipio = _Guia.GetType().GetProperty("sCodigoIBGE").GetValue(_Guia, null).ToString(); }
                    }
                    if (_Guia.GetType().GetProperty("sMunicipio").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sMunicipio").GetValue(_Guia, null).ToString()))
                        CT_enderecoContratadoExecutante_.municipio = _Guia.GetType().GetProperty("sMunicipio").GetValue(_Guia, null).ToString();

                    // The state abbreviation is parsed against st_UF by exact member name; a
                    // mismatch in spelling or case throws.
                    object codigoUF = Enum.Parse(typeof(WS_TISSV2_02_03.st_UF), _Guia.GetType().GetProperty("sUF").GetValue(_Guia, null).ToString());
                    CT_enderecoContratadoExecutante_.codigoUF = (WS_TISSV2_02_03.st_UF)codigoUF;

                    // The same 8-character CEP rule as the Exec address applies: anything shorter
                    // is replaced by eight zeros.
                    if (_Guia.GetType().GetProperty("sCEP").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCEP").GetValue(_Guia, null).ToString()))
                    {
                        if (_Guia.GetType().GetProperty("sCEP").GetValue(_Guia, null).ToString().Length < 8)
                        {
                            CT_enderecoContratadoExecutante_.cep = "00000000"; // mensagem erro cep, 8 caracteres.
                        }
                        else { CT_enderecoContratadoExecutante_.cep = _Guia.GetType().GetProperty("sCEP").GetValue(_Guia, null).ToString(); }
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return CT_enderecoContratadoExecutante_;
        }

        #endregion

        #region … Método: CT_guiaHonorarioIndividualContratadoExecutante …

        /// <summary>
        /// Builds the executing provider from the "Exec" fields, plus the professional,
        /// participation grade and accommodation type.
        /// </summary>
        public WS_TISSV2_02_03.ct_guiaHonorarioIndividualContratadoExecutante CT_guiaHonorarioIndividualContratadoExecutante(object _Guia)
        {
            // The object is built and returned inside the try, so a failed read leaves the method
            // only through the rethrow below.
            try
            {
                var CT_guiaHonorarioIndividualContratadoExecutante_ = new  WS_TISSV2_02_03.ct_guiaHonorarioIndividualContratadoExecutante();

                // sTipoDocumentoExec, sNumeroDocumentoExec and sNomeContratadoExec are read
                // without null checks, so each must be present on the guide or the method throws.
                var CT_identificacaoContratado_ = new WS_TISSV2_02_03.ct_identificacaoPrestadorExecutante();
                // Any document type other than CPF or CNPJ falls back to the SCPA identifier.
                switch (_Guia.GetType().GetProperty("sTipoDocumentoExec").GetValue(_Guia, null).ToString().ToUpper())
                {
                    case "CPF":
                    {
                        CT_identificacaoContratado_.ItemElementName = WS_TISSV2_02_03.ItemChoiceType.CPF;
                        break;
                    }
                    case "CNPJ": {
                        CT_identificacaoContratado_.ItemElementName = WS_TISSV2_02_03.ItemChoiceType.CNPJ;
                        break;
                    }
                    default: {
                        CT_identificacaoContratado_.ItemElementName = WS_TISSV2_02_03.ItemChoiceType.codigoPrestadorNaOperadora;
                        break;
                    }
                }
                // As for the contracted provider, the document number fills Item whichever element
                // name the switch chose.
                CT_identificacaoContratado_.Item = _Guia.GetType().GetProperty("sNumeroDocumentoExec").GetValue(_Guia, null).ToString();
                CT_guiaHonorarioIndividualContratadoExecutante_.identificacao = CT_identificacaoContratado_;
                CT_guiaHonorarioIndividualContratadoExecutante_.nomeContratado = _Guia.GetType().GetProperty("sNomeContratadoExec").GetValue(_Guia, null).ToString();
                // The executing provider's address comes from CT_enderecoHonorario, not from
                // CT_enderecoContratadoExecutante above.
                CT_guiaHonorarioIndividualContratadoExecutante_.enderecoContratado = CT_enderecoHonorario(_Guia);
                // CNES is optional, as it is for the contracted provider.
                if (_Guia.GetType().GetProperty("sCodigoCNESExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoCNESExec").GetValue(_Guia, null).ToString()))
                    CT_guiaHonorarioIndividualContratadoExecutante_.numeroCNES = _Guia.GetType().GetProperty("sCodigoCNESExec").GetValue(_Guia, null).ToString();

                // The professional is read from the Exec-suffixed professional fields through
                // CT_profissionalExecutante, and its exceptions propagate through the catch here.
                CT_guiaHonorarioIndividualContratadoExecutante_.identificacaoProfissional = CT_profissionalExecutante(_Guia);

                // This value is read without a null check, so a missing participation grade
                // throws; like the other codes it is matched to an enum member named "Item" plus
                // the code.
                object Item = Enum.Parse(typeof(WS_TISSV2_02_03.st_posicaoProfissao), "Item" + _Guia.GetType().GetProperty("sCodigoGrauParticipacao").GetValue(_Guia, null).ToString());
                CT_guiaHonorarioIndividualContratadoExecutante_.posicaoProfissional = (WS_TISSV2_02_03.st_posicaoProfissao)Item;

                // A null accommodation code leaves tipoAcomodacaoSpecified at its default, so the
                // field is not sent.
                if (_Guia.GetType().GetProperty("sCodigoTipoAcomodacao").GetValue(_Guia, null) != null)
                {
                    // An empty code explicitly clears the flag. A non-empty code must match an
                    // st_tipoAcomodacao member after the "Item" prefix; for example, "1" needs an
                    // Item1 member, or Enum.Parse throws.
                    if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoTipoAcomodacao").GetValue(_Guia, null).ToString()))
                    {
                        object codigoTipoAcomodacao = Enum.Parse(typeof(WS_TISSV2_02_03.st_tipoAcomodacao), "Item" + _Guia.GetType().GetProperty("sCodigoTipoAcomodacao").GetValue(_Guia, null).ToString());
                        CT_guiaHonorarioIndividualContratadoExecutante_.tipoAcomodacao = (WS_TISSV2_02_03.st_tipoAcomodacao)codigoTipoAcomodacao;
                        // This flag is what makes XmlSerializer write tipoAcomodacao; without it
                        // the parsed value would be dropped.
                        CT_guiaHonorarioIndividualContratadoExecutante_.tipoAcomodacaoSpecified = true;
                    }
                    else { CT_guiaHonorarioIndividualContratadoExecutante_.tipoAcomodacaoSpecified = false; }
                }

                return CT_guiaHonorarioIndividualContratadoExecutante_;
            }
            catch (Exception ex)
            {
                // Rethrown as is, without the section message that CT_OPMUtilizada adds.
                throw ex;
            }
        }

        #endregion

        #region … Método: CT_profissionalExecutante …

        /// <summary>
        /// The name and CBOS code are optional; the council data is always set from
        /// CT_conselhoProfissional.
        /// </summary>
        private WS_TISSV2_02_03.ct_profissionalExecutante CT_profissionalExecutante(object _Guia)
        {
            #region ~ Pré Configurações ~

            // Created eagerly, so the method returns an object unless a read throws.
            var CT_profissionalExecutante_ = new WS_TISSV2_02_03.ct_profissionalExecutante();

            #endregion
            try
            {
                #region # <= Configurações => #

                // The name is optional: a null or empty value leaves nomeExecutante unset.
                if (_Guia.GetType().GetProperty("sNomeProfissionalExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sNomeProfissionalExec").GetValue(_Guia, null).ToString()))
                    CT_profissionalExecutante_.nomeExecutante = _Guia.GetType().GetProperty("sNomeProfissionalExec").GetValue(_Guia, null).ToString();

                // Council data has no presence check here, and any exception from
                // CT_conselhoProfissional propagates through the catch below.
                CT_profissionalExecutante_.conselhoProfissional = CT_conselhoProfissional(_Guia);

                if (_Guia.GetType().GetProperty("sCodigoCBOSExec").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoCBOSExec").GetValue(_Guia, null).ToString()))
                {
                    // The raw code is first passed through Formatar_CBOS so it matches an st_CBOS
                    // member name; a code with no match throws.
                    object codigoCBOS = Enum.Parse(typeof(WS_TISSV2_02_03.st_CBOS), Formatar_CBOS(_Guia.GetType().GetProperty("sCodigoCBOSExec").GetValue(_Guia, null).ToString()));
                    CT_profissionalExecutante_.codigoCBOS = (WS_TISSV2_02_03.st_CBOS)codigoCBOS;
                    // Required for XmlSerializer to write codigoCBOS. An absent or empty code
                    // leaves the flag unset, and the element is not written.
                    CT_profissionalExecutante_.codigoCBOSSpecified = true;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Rethrown with no section message, so the caller gets the exception raised by the
                // failing read or parse.
                throw ex;
            }
            return CT_profissionalExecutante_;
        }

        #endregion

        #region … Método: CT_guiaHonorarioIndividualProcedimentosExamesRealizados …
        /// <summary>
        /// Builds the procedures-performed block. The procedure list comes from the guide's
        /// GUIA_GHIP_GuiaHonorarioIndividualProcedimentos collection and the general fee total from
        /// cValorTotal_Geral. The block itself is returned even when neither is present.
        /// </summary>
        private WS_TISSV2_02_03.ct_guiaHonorarioIndividualProcedimentosExamesRealizados CT_guiaHonorarioIndividualProcedimentosExamesRealizados(object _Guia, object Procedimentos)
        {
            #region ~ Pré Configurações ~

            var CT_procedimentosRealizados_ = new WS_TISSV2_02_03.ct_guiaHonorarioIndividualProcedimentosExamesRealizados();

            #endregion
            try
            {
                #region # <= Configurações => #
                
                // The procedure list is read only when the guide type has this navigation
                // property; the cast then assumes it is a GUIA_GHI_GuiaHonorarioIndividual,
                // otherwise it yields null and the access throws.
                if (_Guia.GetType().GetProperties().Where(t => t.Name.Equals("GUIA_GHIP_GuiaHonorarioIndividualProcedimentos")).FirstOrDefault() != null)
                    CT_procedimentosRealizados_.procedimentoRealizado = CT_procedimentosRealizadosProcedimentoRealizado_lista(_Guia, (_Guia as GUIA_GHI_GuiaHonorarioIndividual).GUIA_GHIP_GuiaHonorarioIndividualProcedimentos.ToList());
                
                // A null total skips both assignments. The flag is then forced true below, so
                // totalGeralHonorario keeps the value the new object starts with.
                if (_Guia.GetType().GetProperty("cValorTotal_Geral").GetValue(_Guia, null) != null)
                {
                    if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("cValorTotal_Geral").GetValue(_Guia, null).ToString()))
                    {
                        // This value gets no Validar.NumeroEstaValido check, unlike in
                        // CT_valorTotalServicos. A non-empty, non-numeric value such as "abc"
                        // makes Convert.ToDecimal throw a FormatException.
                        CT_procedimentosRealizados_.totalGeralHonorario = Convert.ToDecimal(_Guia.GetType().GetProperty("cValorTotal_Geral").GetValue(_Guia, null).ToString());
                        CT_procedimentosRealizados_.totalGeralHonorarioSpecified = true;
                    }
                    else { CT_procedimentosRealizados_.totalGeralHonorarioSpecified = false; }
                }

                // This sets the flag after the checks above, so the total is always marked as
                // sent; when the value was null or empty, the default zero goes out.
                CT_procedimentosRealizados_.totalGeralHonorarioSpecified = true;

                #endregion
            }
            catch (Exception ex)
            {
                // Rethrown with no section message, so the caller has only the exception type and
                // text to locate the failure.
                throw ex;
            }
            return CT_procedimentosRealizados_;
        }
        #endregion
    }

    #endregion
}
