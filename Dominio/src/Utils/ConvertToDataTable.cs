/*
 * Turns a guide or provider record, or a list of guide-related records, into a DataTable with one
 * string column per field name and one row per item. Converte stores the optional provider and
 * payer in static fields, then uses reflection to find the private GetGuia overload whose
 * parameter type equals the entity's runtime type, and invokes it. Each overload forwards to a
 * builder that adds its own columns and calls SetDataTableValue with the matching model type.
 * SetDataTableValue appends the provider and payer columns, pre-fills every row from those two
 * records, and then copies each entity property whose name equals a column name. All of this state
 * lives in static fields that every Converte call replaces.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;

using Dominio.Models;
using Dominio.Utils.DTO;

namespace Dominio.Utils
{
    /// <summary>
    /// Every member is static, so one table is built per Converte call and nothing is kept per
    /// instance.
    /// </summary>
    public class ConvertToDataTable
    {
        /// <summary>
        /// Table under construction: Converte replaces it, the builders add columns to it, and
        /// SetDataTableValue fills its rows. Each builder returns this same instance.
        /// </summary>
        private static DataTable _dataTable = null;
        /// <summary>
        /// Row being filled, shared by SetDataTableValue and AddPrestadorOperadoraRow. It must be
        /// assigned from NewRow before AddPrestadorOperadoraRow runs.
        /// </summary>
        private static DataRow _row = null;
        /// <summary>
        /// Provider for the current call, or null. Reset and AddPrestadorOperadoraRow both test it,
        /// so the columns one adds and the cells the other writes stay in step.
        /// </summary>
        private static TSW_PRT_Prestadores _prestador;
        /// <summary>
        /// Payer for the current call, or null. It is paired between Reset and
        /// AddPrestadorOperadoraRow in the same way as the provider field.
        /// </summary>
        private static TSW_OPR_Operadoras _operadora;
        /// <summary>
        /// GetGuia overload chosen by the last Converte call; null when none matched.
        /// </summary>
        private static MethodInfo _method;

        /// <summary>
        /// Every call creates a new table and overwrites both static records, so passing null for
        /// either drops the one given in an earlier call. For a list the result holds one row per
        /// element; for a single object it holds exactly one row.
        /// </summary>
        public static DataTable Converte(Object entity, TSW_PRT_Prestadores prestador = null, TSW_OPR_Operadoras operadora = null) {
            _dataTable = new DataTable();
            _prestador = prestador;
            _operadora = operadora;

            try {
                // On a null entity this throws NullReferenceException before any reflection work,
                // and the catch below rethrows it.
                entity.GetType();
                // These flags take in the private static GetGuia overloads. Public is not among
                // them, so Converte itself is never a candidate.
                MethodInfo[] methods = typeof(ConvertToDataTable).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
           
                // Matching uses the exact parameter type. A List<GUIA_GCS_GuiaConsulta> picks
                // GetGuia(List<GUIA_GCS_GuiaConsulta>), while a subclass, an array or a list of
                // providers matches no overload and leaves _method null.
                _method = methods.Where(t => t.Name.Equals("GetGuia") && t.GetParameters().Where(x => x.ParameterType == entity.GetType()).FirstOrDefault() != null).FirstOrDefault(); 
            }
            catch (Exception) {
                // A bare throw passes on the original exception with its stack trace.
                throw;
            }

            // The target is null because the overload is static. If no overload matched, _method
            // is null and this line throws NullReferenceException. Exceptions raised inside the
            // overload arrive wrapped in TargetInvocationException.
            return (DataTable)_method.Invoke(null, new object[] {entity});
        }

        /// <summary>
        /// Appends the shared columns after a builder's own columns. It runs inside
        /// SetDataTableValue and reads the static records Converte set, and AddColumn skips names
        /// already present. Worked count for a provider table: GetPrestador adds 15 columns, and 12
        /// of the 22 provider names below already exist. The table therefore ends with 15 + 1 + 10
        /// = 26 columns, or 29 when a payer is also given.
        /// </summary>
        private static void Reset() {
            // Added in every case. SetDataTableValue fills it from the entity's
            // sUFConselhoSiglaExec property, not from a property with this name.
            AddColumn("sUFConselhoExec");

            // This condition must match the payer block of AddPrestadorOperadoraRow. Writing to a
            // cell whose column was never added throws ArgumentException.
            if (_operadora != null) {
                AddColumn("sTipoFontePagadora");
                AddColumn("sCodFontePagadora");
                AddColumn("sNomeOperadora");
            }

            // Each name written by the provider block of AddPrestadorOperadoraRow must appear in
            // this list, or that write throws ArgumentException for a missing column.
            if (_prestador != null) {
                AddColumn("sTipoDocumento");
                AddColumn("sTipoDocumentoExec");
                AddColumn("sNumeroDocumento");
                AddColumn("sNumeroDocumentoExec");
                AddColumn("sNomeContratado");
                AddColumn("sNomeContratadoExec");
                AddColumn("sCodigoCNES");
                AddColumn("sCodigoCNESExec");
                AddColumn("sCodigoTipoLogradouro");
                AddColumn("sCodigoTipoLogradouroExec");
                AddColumn("sLogradouro");
                AddColumn("sLogradouroExec");
                AddColumn("sNumero");
                AddColumn("sNumeroExec");
                AddColumn("sComplemento");
                AddColumn("sMunicipio");
                AddColumn("sUF");
                AddColumn("sUFExec");
                AddColumn("sCodigoIBGE");
                AddColumn("sCodigoIBGEExec");
                AddColumn("sCEP");
                AddColumn("sCPF_CNPJ");
            }
        }
       
        /// <summary>
        /// Builds the table for a single provider record. iControlePRT and iControleOPR get a value
        /// only if the provider type has properties with exactly those names; otherwise those cells
        /// stay DBNull.
        /// </summary>
        private static DataTable GetPrestador(Object entity) {
            AddColumn("iControlePRT");
            AddColumn("iControleOPR");
            AddColumn("sNumeroDocumento");
            AddColumn("sTipoDocumento");
            AddColumn("sNomeContratado");
            AddColumn("sCodigoCNES");
            AddColumn("sCodigoTipoLogradouro");
            AddColumn("sLogradouro");
            AddColumn("sNumero");
            AddColumn("sComplemento");
            AddColumn("sMunicipio");
            AddColumn("sUF");
            AddColumn("sCodigoIBGE");
            AddColumn("sCEP");
            AddColumn("iNumeroLote");

            // All builder columns must exist before this call, because the rows are created from
            // the columns present when SetDataTableValue starts.
            SetDataTableValue<TSW_PRT_Prestadores>(entity);
            return _dataTable;
        }
       
        /// <summary>
        /// Reached through Converte's reflection lookup when the entity is exactly a
        /// TSW_PRT_Prestadores. There is no overload for a list of providers, so such a list
        /// matches nothing.
        /// </summary>
        private static DataTable GetGuia(TSW_PRT_Prestadores entity) {
            return GetPrestador(entity);
        }

        /// <summary>
        /// Shared by the single and list SADT overloads. With a provider, the Exec columns such as
        /// sTipoDocumentoExec are pre-filled from it and keep that value unless the guide has a
        /// non-null property of the same name.
        /// </summary>
        private static DataTable GetSADT(Object entity) {
            AddColumn("iControleGSD");
            AddColumn("sRegistroANS");
            AddColumn("dDataEmissaoGuia");
            AddColumn("sNumeroGuiaPrestador");
            AddColumn("sNumeroGuiaOperadora");
            AddColumn("sNumeroGuiaPrincipal");
            AddColumn("dDataAutorizacao");
            AddColumn("sSenhaAutorizacao");
            AddColumn("dDataValidadeSenha");
            AddColumn("sNumeroCarteira");
            AddColumn("sNomeBeneficiario");
            AddColumn("sNomePlano");
            AddColumn("dValidadeCarteira");
            AddColumn("sNumeroCNS");
            AddColumn("mIdentificadorBeneficiario");
            AddColumn("sTipoDocumentoSol");
            AddColumn("sNumeroDocumentoSol");
            AddColumn("sNomeContratadoSol");
            AddColumn("sCodigoTipoLogradouroSol");
            AddColumn("sLogradouroSol");
            AddColumn("sNumeroSol");
            AddColumn("sComplementoSol");
            AddColumn("sMunicipioSol");
            AddColumn("sUFSol");
            AddColumn("sCodigoIBGESol");
            AddColumn("sCEPSol");
            AddColumn("sCodigoCNESSol");
            AddColumn("sNomeProfissionalSol");
            AddColumn("sSiglaConselhoSol");
            AddColumn("sNumeroConselhoSol");
            AddColumn("sUFConselhoSiglaSol");
            AddColumn("sCodigoCBOSSol");
            AddColumn("iControlePRT");
            AddColumn("sTipoDocumentoExec");
            AddColumn("sNumeroDocumentoExec");
            AddColumn("sNomeProfissionalExec");
            AddColumn("sSiglaConselhoExec");
            AddColumn("sNumeroConselhoExec");
            AddColumn("sUFConselhoSiglaExec");
            AddColumn("sCodigoCBOSExec");
            AddColumn("sIndicacaoClinica");
            AddColumn("sCodigoCaraterAtendimento");
            AddColumn("dDataAtendimento");
            AddColumn("sCodigoTabelasDiagnostico");
            AddColumn("sCodigoDiagnostico");
            AddColumn("sDescricaoDiagnostico");
            AddColumn("sCodigoTipoDoenca");
            AddColumn("sCodigoTempoDoenca");
            AddColumn("iValorTempoDoenca");
            AddColumn("sCodigoIndicacaoAcidente");
            AddColumn("sCodigoTipoSaida");
            AddColumn("sCodigoTipoAtendimento");
            AddColumn("cValorTotal_Servicos");
            AddColumn("cValorTotal_Diarias");
            AddColumn("cValorTotal_Taxas");
            AddColumn("cValorTotal_Materiais");
            AddColumn("cValorTotal_Medicamentos");
            AddColumn("cValorTotal_Gases");
            AddColumn("cValorTotal_OrtesesProteses");
            AddColumn("cValorTotal_Geral");
            AddColumn("mObservacao");
            AddColumn("iNumeroLote");
            AddColumn("sNumeroGuiaFaturamento");

            SetDataTableValue<GUIA_GSD_GuiaSADT>(entity);
            return _dataTable;
        }

        /// <summary>
        /// One row per procedure element. Reset still appends sUFConselhoExec and any provider or
        /// payer columns after these.
        /// </summary>
        private static DataTable GetSADTProcedimentos(Object entity) {
            AddColumn("iControleGSPC");
            AddColumn("iControleGSD");
            AddColumn("sCodigoProcedimento");
            AddColumn("sCodigoTabela");
            AddColumn("sDescricaoProcedimento");
            AddColumn("cQuantidade");
            AddColumn("sCodigoViaAcesso");
            AddColumn("sCodigoTecnicaUtilizada");
            AddColumn("cPercentualRedAcresc");
            AddColumn("cValorUnitario");
            AddColumn("cValorTotal");
            AddColumn("dDataProcedimento");
            AddColumn("dHoraInicioProcedimento");
            AddColumn("dHoraFinalProcedimento");

            SetDataTableValue<GUIA_GSPC_GuiaSADT_Procedimentos>(entity);
            return _dataTable;
        }

        /// <summary>
        /// The columns here use sUFConselhoSigla, which is filled by name. The sUFConselhoExec
        /// column that Reset appends is filled only from a sUFConselhoSiglaExec property, so it
        /// stays empty unless the element type has one.
        /// </summary>
        private static DataTable GetSADTProcedimentosEquipe(Object entity) {
            AddColumn("iControleGSPE");
            AddColumn("iControleGSPC");
            AddColumn("sTipoDocumento");
            AddColumn("sNumeroDocumento");
            AddColumn("sNomeProfissional");
            AddColumn("sSiglaConselho");
            AddColumn("sNumeroConselho");
            AddColumn("sUFConselhoSigla");
            AddColumn("sCodigoCBOS");
            AddColumn("sCPF");
            AddColumn("sCodigoGrauParticipacao");
            
            SetDataTableValue<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe>(entity);
            return _dataTable;
        }

        private static DataTable GetSADTOrtesesProtesesMateriais(Object entity) {
            // Despite the name, this reads the other expenses (GSOD), as GetGuia dispatches them here.
            AddColumn("iControleGSOD");
            AddColumn("iControleGSD");
            AddColumn("sTipoDespesa");
            AddColumn("sCodigoProcedimento");
            AddColumn("sCodigoTabela");
            AddColumn("sDescricaoProcedimento");
            AddColumn("dDataRealizacao");
            AddColumn("dHoraInicio");
            AddColumn("dHoraFinal");
            AddColumn("cPercentualRedAcresc");
            AddColumn("cQuantidade");
            AddColumn("cValorUnitario");
            AddColumn("cValorTotal");

            SetDataTableValue<GUIA_GSOD_GuiaSADT_OutrasDespesas>(entity);
            return _dataTable;
        }

        private static DataTable GetSADTOutrasDespesas(Object entity) {
            // Despite the name, this reads the orteses, proteses and materials (GSOP), as GetGuia
            // dispatches them here.
            AddColumn("iControleGSOP");
            AddColumn("iControleGSD");
            AddColumn("sCodigoProcedimento");
            AddColumn("sCodigoTabela");
            AddColumn("sDescricaoProcedimento");
            AddColumn("cQuantidade");
            AddColumn("sCodBarra");
            AddColumn("cValorUnitario");
            AddColumn("cValorTotal");

            SetDataTableValue<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais>(entity);
            return _dataTable;
        }

        /// <summary>
        /// One thin overload per accepted runtime type. Each must forward to the builder whose
        /// SetDataTableValue type argument equals its element type, because GetValue reads values
        /// by names taken from that type.
        /// </summary>
        private static DataTable GetGuia(List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe> entity) {
            return GetSADTProcedimentosEquipe(entity);
        }
        /// <summary>
        /// Forwards GSOP lists to the builder whose type argument is
        /// GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais, so the element type and T agree whatever
        /// the builder is called.
        /// </summary>
        private static DataTable GetGuia(List<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais> entity) {
            return GetSADTOutrasDespesas(entity);
        }
        /// <summary>
        /// Forwards GSOD lists to the builder typed on GUIA_GSOD_GuiaSADT_OutrasDespesas, keeping
        /// the element type and T in agreement.
        /// </summary>
        private static DataTable GetGuia(List<GUIA_GSOD_GuiaSADT_OutrasDespesas> entity) {
            return GetSADTOrtesesProtesesMateriais(entity);
        }
        private static DataTable GetGuia(List<GUIA_GSPC_GuiaSADT_Procedimentos> entity) {
            return GetSADTProcedimentos(entity);
        }
        private static DataTable GetGuia(List<GUIA_GSD_GuiaSADT> entity) {
            return GetSADT(entity);
        }
        /// <summary>
        /// For a single guide, SetDataTableValue takes its non-collection branch and builds exactly
        /// one row.
        /// </summary>
        private static DataTable GetGuia(GUIA_GSD_GuiaSADT entity) {
            return GetSADT(entity);
        }

        /// <summary>
        /// The columns equal CidDTO's five property names one to one, so each is filled by name.
        /// CidDTO has no sUFConselhoSiglaExec, so the sUFConselhoExec column added by Reset stays
        /// empty.
        /// </summary>
        private static DataTable GetCID(Object entity) {
            AddColumn("sCodigoDiagnostico");
            AddColumn("sTabelasDiagnostico");
            AddColumn("mDescricaoDiagnostico");
            AddColumn("tipoCid");
            AddColumn("iControleGRI");

            SetDataTableValue<CidDTO>(entity);
            return _dataTable;
        }
        /// <summary>
        /// Only a list is accepted; a single CidDTO matches no overload in Converte.
        /// </summary>
        private static DataTable GetGuia(List<CidDTO> entity) {
            return GetCID(entity);
        }

        /// <summary>
        /// Up to four diagnoses are flattened into one row through the plain columns and the _OP1
        /// to _OP3 suffixed ones. Each is filled only from a property of exactly that name.
        /// </summary>
        private static DataTable GetConsulta(Object entity) {
            AddColumn("iControleGCS");
            AddColumn("dDataEmissaoGuia");
            AddColumn("sNumeroGuiaPrestador");
            AddColumn("sNumeroGuiaOperadora");
            AddColumn("sNumeroCarteira");
            AddColumn("sNomeBeneficiario");
            AddColumn("sNomePlano");
            AddColumn("dValidadeCarteira");
            AddColumn("sNumeroCNS");
            AddColumn("mIdentificadorBeneficiario");
            AddColumn("sNomeProfissionalExec");
            AddColumn("sSiglaConselhoExec");
            AddColumn("sNumeroConselhoExec");
            AddColumn("sUFConselhoSiglaExec");
            AddColumn("sCodigoCBOSExec");
            AddColumn("sCodigoTipoDoenca");
            AddColumn("sCodigoTempoDoenca");
            AddColumn("iValorTempoDoenca");
            AddColumn("sCodigoIndicacaoAcidente");
            AddColumn("sCodigoDiagnostico");
            AddColumn("sTabelasDiagnostico");
            AddColumn("mDescricaoDiagnostico");
            AddColumn("sCodigoDiagnostico_OP1");
            AddColumn("sTabelasDiagnostico_OP1");
            AddColumn("mDescricaoDiagnostico_OP1");
            AddColumn("sCodigoDiagnostico_OP2");
            AddColumn("sTabelasDiagnostico_OP2");
            AddColumn("mDescricaoDiagnostico_OP2");
            AddColumn("sCodigoDiagnostico_OP3");
            AddColumn("sTabelasDiagnostico_OP3");
            AddColumn("mDescricaoDiagnostico_OP3");
            AddColumn("dDataAtendimento");
            AddColumn("sCodigoProcedimento");
            AddColumn("sCodigoTabelaProcedimento");
            AddColumn("sDescricaoProcedimento");
            AddColumn("sCodigoTipoConsulta");
            AddColumn("sCodigoTipoSaida");
            AddColumn("mObservacao");
            AddColumn("iNumeroLote");

            SetDataTableValue<GUIA_GCS_GuiaConsulta>(entity);
            return _dataTable;
        }

        private static DataTable GetGuia(List<GUIA_GCS_GuiaConsulta> entity) {
            return GetConsulta(entity);
        }
        private static DataTable GetGuia(GUIA_GCS_GuiaConsulta entity) {
            return GetConsulta(entity);
        }

        /// <summary>
        /// iNumeroLote is added twice below. AddColumn keeps a single column, so the 35 AddColumn
        /// calls yield 34 columns and no DuplicateNameException.
        /// </summary>
        private static DataTable GetHonorarioIndivisual(Object entity) {
            AddColumn("sRegistroANS");
            AddColumn("dDataEmissaoGuia");
            AddColumn("sNumeroGuiaPrestador");
            AddColumn("sNumeroGuiaOperadora");
            AddColumn("sNumeroGuiaPrincipal");
            AddColumn("sNumeroCarteira");
            AddColumn("sNomeBeneficiario");
            AddColumn("sNomePlano");
            AddColumn("dValidadeCarteira");
            AddColumn("sNumeroCNS");
            AddColumn("mIdentificadorBeneficiario");
            AddColumn("sTipoDocumento");
            AddColumn("sNumeroDocumento");
            AddColumn("sNomeContratado");
            AddColumn("sCodigoTipoLogradouro");
            AddColumn("sLogradouro");
            AddColumn("sNumero");
            AddColumn("sComplemento");
            AddColumn("sMunicipio");
            AddColumn("sUF");
            AddColumn("sCodigoIBGE");
            AddColumn("sCEP");
            AddColumn("sCodigoCNES");
            AddColumn("sNomeProfissionalExec");
            AddColumn("sSiglaConselhoExec");
            AddColumn("sNumeroConselhoExec");
            AddColumn("sUFConselhoSiglaExec");
            AddColumn("sCodigoCBOSExec");
            AddColumn("sCodigoGrauParticipacao");
            AddColumn("sCodigoTipoAcomodacao");
            AddColumn("cValorTotal_Geral");
            AddColumn("mObservacao");
            AddColumn("iNumeroLote");
            AddColumn("iControleGHI");
            AddColumn("iNumeroLote");

            SetDataTableValue<GUIA_GHI_GuiaHonorarioIndividual>(entity);
            return _dataTable;
        }

        /// <summary>
        /// This builder uses iQuantidade where the SADT and internment procedure builders use
        /// cQuantidade, so the value comes from a property with that exact name.
        /// </summary>
        private static DataTable GetHonorarioIndivisualProcedimentos(Object entity) {
            AddColumn("iControleGHIP");
            AddColumn("iControleGHI");
            AddColumn("sCodigoProcedimento");
            AddColumn("sCodigoTabela");
            AddColumn("sDescricaoProcedimento");
            AddColumn("iQuantidade");
            AddColumn("sCodigoViaAcesso");
            AddColumn("sCodigoTecnicaUtilizada");
            AddColumn("cPercentualRedAcresc");
            AddColumn("cValorUnitario");
            AddColumn("cValorTotal");
            AddColumn("dDataProcedimento");
            AddColumn("dHoraInicioProcedimento");
            AddColumn("dHoraFinalProcedimento");

            SetDataTableValue<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos>(entity);
            return _dataTable;
        }

        private static DataTable GetGuia(List<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos> entity) {
            return GetHonorarioIndivisualProcedimentos(entity);
        }
        private static DataTable GetGuia(List<GUIA_GHI_GuiaHonorarioIndividual> entity) {
            return GetHonorarioIndivisual(entity);
        }
        private static DataTable GetGuia(GUIA_GHI_GuiaHonorarioIndividual entity) {
            return GetHonorarioIndivisual(entity);
        }

        private static DataTable GetResumoInternacao(Object entity) {
            // Only this builder sets a table name; the other builders leave TableName at its
            // default.
            _dataTable.TableName = "TB_GuiaResumoInternacao";
            AddColumn("iControleGRI");
            AddColumn("sNumeroGuiaSolicitacao");
            AddColumn("sRegistroANS");
            AddColumn("dDataEmissaoGuia");
            AddColumn("sNumeroGuiaPrestador");
            AddColumn("sNumeroGuiaOperadora");
            AddColumn("sNumeroCarteira");
            AddColumn("sNomeBeneficiario");
            AddColumn("sNomePlano");
            AddColumn("dValidadeCarteira");
            AddColumn("sNumeroCNS");
            AddColumn("mIdentificadorBeneficiario");
            AddColumn("iControlePRT");
            AddColumn("dDataAutorizacao");
            AddColumn("sSenhaAutorizacao");
            AddColumn("dDataValidadeSenha");
            AddColumn("sCodigoCaraterAtendimento");
            AddColumn("sCodigoTipoInternacao");
            AddColumn("sCodigoTipoAcomodacao");
            AddColumn("dDataHoraInternacao");
            AddColumn("dDataHoraSaidaInternacao");
            AddColumn("sCodigoRegimeInternacao");
            // The nine flag columns from sEmGestacao to sPartoNormal receive an empty string from
            // GetValue when the guide's property is null, so for those names the cell ends up as
            // "" rather than DBNull.
            AddColumn("sEmGestacao");
            AddColumn("sAborto");
            AddColumn("sTranstornoMarternoGravidez");
            AddColumn("sComplicacaoPeriodoPuerperio");
            AddColumn("sAtendimentoRNSalaParto");
            AddColumn("sComplicacaoNeoNatal");
            AddColumn("sBaixoPeso");
            AddColumn("sPartoCesareo");
            AddColumn("sPartoNormal");
            AddColumn("sCodigoObtoEmMulher");
            AddColumn("iQtdNascidosVivosTermo");
            AddColumn("iQtdNascidosMortos");
            AddColumn("iQtdVivosPrematuros");
            AddColumn("sTipoObito");
            AddColumn("iQtdObito");
            AddColumn("sCodigoDiagnostico");
            AddColumn("sTabelasDiagnostico");
            AddColumn("mDescricaoDiagnostico");
            AddColumn("sCodigoDiagnostico_OP1");
            AddColumn("sTabelasDiagnostico_OP1");
            AddColumn("mDescricaoDiagnostico_OP1");
            AddColumn("sCodigoDiagnostico_OP2");
            AddColumn("sTabelasDiagnostico_OP2");
            AddColumn("mDescricaoDiagnostico_OP2");
            AddColumn("sCodigoDiagnostico_OP3");
            AddColumn("sTabelasDiagnostico_OP3");
            AddColumn("mDescricaoDiagnostico_OP3");
            AddColumn("sCodigoIndicacaoAcidente");
            AddColumn("sCodigoMotivoSaida");
            AddColumn("sCodigoTipoFaturamento");
            AddColumn("cValorTotal_Servicos");
            AddColumn("cValorTotal_Diarias");
            AddColumn("cValorTotal_Taxas");
            AddColumn("cValorTotal_Materiais");
            AddColumn("cValorTotal_Medicamentos");
            AddColumn("cValorTotal_Gases");
            AddColumn("cValorTotal_OrtesesProteses");
            AddColumn("cValorTotal_Geral");
            AddColumn("mObservacao");
            AddColumn("iNumeroLote");

            SetDataTableValue<GUIA_GRI_GuiaResumoInternacao>(entity);
            return _dataTable;
        }

        /// <summary>
        /// Internment procedure rows, one per element; the column set mirrors the SADT procedure
        /// builder.
        /// </summary>
        private static DataTable GetResumoInternacaoProcedimentos(Object entity) {
            AddColumn("iControleGRIP");
            AddColumn("iControleGRI");
            AddColumn("sCodigoProcedimento");
            AddColumn("sCodigoTabela");
            AddColumn("sDescricaoProcedimento");
            AddColumn("cQuantidade");
            AddColumn("sCodigoViaAcesso");
            AddColumn("sCodigoTecnicaUtilizada");
            AddColumn("cPercentualRedAcresc");
            AddColumn("cValorUnitario");
            AddColumn("cValorTotal");
            AddColumn("dDataProcedimento");
            AddColumn("dHoraInicioProcedimento");
            AddColumn("dHoraFinalProcedimento");

            SetDataTableValue<GUIA_GRIP_GuiaResumoInternacao_Procedimentos>(entity);
            return _dataTable;
        }

        /// <summary>
        /// One row per team member. Filling follows the same name-matching rule, with
        /// sUFConselhoExec empty unless the element type has sUFConselhoSiglaExec.
        /// </summary>
        private static DataTable GetResumoInternacaoEquipe(Object entity) {
            AddColumn("iControleGRIPE");
            AddColumn("iControleGRIP");
            AddColumn("sTipoDocumento");
            AddColumn("sNumeroDocumento");
            AddColumn("sNomeProfissional");
            AddColumn("sSiglaConselho");
            AddColumn("sNumeroConselho");
            AddColumn("sUFConselhoSigla");
            AddColumn("sCodigoCBOS");
            AddColumn("sCPF");
            AddColumn("sCodigoGrauParticipacao");

            SetDataTableValue<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe>(entity);
            return _dataTable;
        }

        private static DataTable GetResumoInternacaoOutrasDespesas(Object entity) {
            AddColumn("iControleGRIOD");
            AddColumn("iControleGRI");
            AddColumn("sTipoDespesa");
            AddColumn("sCodigoProcedimento");
            AddColumn("sCodigoTabela");
            AddColumn("sDescricaoProcedimento");
            AddColumn("dDataRealizacao");
            AddColumn("dHoraInicio");
            AddColumn("dHoraFinal");
            AddColumn("cPercentualRedAcresc");
            AddColumn("cQuantidade");
            AddColumn("cValorUnitario");
            AddColumn("cValorTotal");

            SetDataTableValue<GUIA_GRID_GuiaResumoInternacao_OutrasDespesas>(entity);
            return _dataTable;
        }

        /// <summary>
        /// The columns mirror the SADT orteses, proteses and materials builder, with this type's
        /// own control column name in front.
        /// </summary>
        private static DataTable GetResumoInternacaoOPMS(Object entity) {
            AddColumn("iControleGRIOP");
            AddColumn("iControleGRI");
            AddColumn("sCodigoProcedimento");
            AddColumn("sCodigoTabela");
            AddColumn("sDescricaoProcedimento");
            AddColumn("cQuantidade");
            AddColumn("sCodBarra");
            AddColumn("cValorUnitario");
            AddColumn("cValorTotal");

            SetDataTableValue<GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais>(entity);
            return _dataTable;
        }

        private static DataTable GetResumoInternacaoObito(Object entity) {
            AddColumn("iControleGRIO");
            AddColumn("iControleGRI");
            AddColumn("sNumeroDeclaracaoObito");
            AddColumn("sCodigoDiagnostico");
            AddColumn("sTabelasDiagnostico");
            AddColumn("mDescricaoDiagnostico");

            SetDataTableValue<GUIA_GRIOB_GuiaResumoInternacao_Obito>(entity);
            return _dataTable;
        }

        /// <summary>
        /// Three own columns, plus whatever Reset appends for sUFConselhoExec, the provider and the
        /// payer.
        /// </summary>
        private static DataTable GetResumoInternacaoNascimento(Object entity) {
            AddColumn("iControleGRIDN");
            AddColumn("iControleGRI");
            AddColumn("sNumeroDN");

            SetDataTableValue<GUIA_GRIN_GuiaResumoInternacao_Nascimento>(entity);
            return _dataTable;
        }

        /// <summary>
        /// Internment overloads: one per accepted list type plus one for the single guide, each
        /// forwarding to the builder typed on its element type.
        /// </summary>
        private static DataTable GetGuia(List<GUIA_GRIN_GuiaResumoInternacao_Nascimento> entity) {
            return GetResumoInternacaoNascimento(entity);
        }
        private static DataTable GetGuia(List<GUIA_GRIOB_GuiaResumoInternacao_Obito> entity) {
            return GetResumoInternacaoObito(entity);
        }
        private static DataTable GetGuia(List<GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais> entity) {
            return GetResumoInternacaoOPMS(entity); 
        }
        private static DataTable GetGuia(List<GUIA_GRID_GuiaResumoInternacao_OutrasDespesas> entity) {
            return GetResumoInternacaoOutrasDespesas(entity);
        }
        private static DataTable GetGuia(List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe> entity) {
            return GetResumoInternacaoEquipe(entity);
        }
        private static DataTable GetGuia(List<GUIA_GRIP_GuiaResumoInternacao_Procedimentos> entity) {
            return GetResumoInternacaoProcedimentos(entity);
        }
        private static DataTable GetGuia(List<GUIA_GRI_GuiaResumoInternacao> entity) {
            return GetResumoInternacao(entity);
        }
        private static DataTable GetGuia(GUIA_GRI_GuiaResumoInternacao entity) {
            return GetResumoInternacao(entity);
        }

        /// <summary>
        /// Must run after NewRow and before the column loop. The loop then overwrites each column
        /// for which the entity gives a non-null value, so provider and payer values survive where
        /// the entity has no property of that name or its value is null.
        /// </summary>
        private static void AddPrestadorOperadoraRow() { 
            // Provider values go into both the plain and the Exec-suffixed columns, so the
            // provider shows in either one even when the guide lacks that name.
            if (_prestador != null) {
                _row["sNumeroDocumentoExec"] = _prestador.sNumeroDocumento;
                _row["sTipoDocumentoExec"] = _prestador.sTipoDocumento;
                _row["sNumeroDocumento"] = _prestador.sNumeroDocumento;
                _row["sTipoDocumento"] = _prestador.sTipoDocumento;
                _row["sNomeContratado"] = _prestador.sNomeContratado;
                _row["sNomeContratadoExec"] = _prestador.sNomeContratado;
                _row["sCodigoCNES"] = _prestador.sCodigoCNES;
                _row["sCodigoCNESExec"] = _prestador.sCodigoCNES;
                _row["sCodigoTipoLogradouro"] = _prestador.sCodigoTipoLogradouro;
                _row["sCodigoTipoLogradouroExec"] = _prestador.sCodigoTipoLogradouro;
                _row["sNumero"] = _prestador.sNumero;
                _row["sNumeroExec"] = _prestador.sNumero;
                _row["sLogradouro"] = _prestador.sLogradouro;
                _row["sLogradouroExec"] = _prestador.sLogradouro;
                _row["sComplemento"] = _prestador.sComplemento;
                _row["sMunicipio"] = _prestador.sMunicipio;
                _row["sUF"] = _prestador.sUF;
                _row["sUFExec"] = _prestador.sUF;
                _row["sCodigoIBGE"] = _prestador.sCodigoIBGE;
                _row["sCodigoIBGEExec"] = _prestador.sCodigoIBGE;
                _row["sCEP"] = _prestador.sCEP;
                _row["sCPF_CNPJ"] = _prestador.sCPF_CNPJ;
            }

            // Payer values go only into the three columns Reset adds when a payer is given.
            if (_operadora != null) {
                _row["sTipoFontePagadora"] = _operadora.sTipoFontePagadora;
                _row["sCodFontePagadora"] = _operadora.sCodFontePagadora;
                _row["sNomeOperadora"] = _operadora.sNomeOperadora;
            }
        }

        /// <summary>
        /// Returns null when T has no property named fieldName. The caller skips null values, so
        /// such columns keep any provider/payer value or stay empty.
        /// </summary>
        private static object GetValue<T>(string fieldName, Object entity) where T : class {

            // Stays null when no property name matches. The caller reads null as a signal to leave
            // the cell as it is.
            Object valor = null;

            // Scans T's public properties in order and compares names with case-sensitive ordinal
            // equality, so a name differing only in case does not match.
            foreach (var prop in typeof(T).GetProperties()) {

                if (prop.Name.Equals(fieldName)) {

                    // The name comes from T, but the value is read from the entity's runtime type.
                    // If that type has no public property with this name, GetProperty returns null
                    // and the call throws NullReferenceException.
                    valor = entity.GetType().GetProperty(prop.Name).GetValue(entity, null);
                        
                    // For the nine listed flag names, a null value becomes an empty string, which
                    // the caller writes. Example: a null sAborto yields "", while a null
                    // sNumeroGuiaOperadora yields null and its cell is left untouched.
                    if (valor == null && (prop.Name.Equals("sEmGestacao") || prop.Name.Equals("sAborto") || prop.Name.Equals("sTranstornoMarternoGravidez") 
                        || prop.Name.Equals("sComplicacaoPeriodoPuerperio") || prop.Name.Equals("sAtendimentoRNSalaParto") || prop.Name.Equals("sComplicacaoNeoNatal")
                        || prop.Name.Equals("sBaixoPeso") || prop.Name.Equals("sPartoCesareo") || prop.Name.Equals("sPartoNormal"))) {

                        valor = string.Empty;
                    }
                    else {
                        // Any other value, null or not, is returned as read from the entity.
                        valor = entity.GetType().GetProperty(prop.Name).GetValue(entity, null);
                    }
                    // Stops at the first property whose name matches.
                    break;
                }
            }

            return valor;
        }

        /// <summary>
        /// T must be the list's element type or the entity's own type, because GetValue matches
        /// column names against T but reads values from each item. Rows go into the static table,
        /// so the builder's columns must already be in place.
        /// </summary>
        private static void SetDataTableValue<T>(Object entity) where T : class {
            // Reset must run here, after the builder's columns and before any row exists. NewRow
            // takes the table's columns at that moment, and AddPrestadorOperadoraRow writes into
            // the provider and payer columns.
            Reset();

            // Any runtime type in System.Collections.Generic is treated as a list and cast to
            // IList. A List<T> passes, and an empty list leaves a table with columns but no rows.
            // Every other type takes the single-row branch.
            if (entity.GetType().Namespace == "System.Collections.Generic") {

                foreach (var item in (IList)entity) {

                    // Each element gets a new row, pre-filled from the same provider and payer
                    // before the element's values overwrite matching columns.
                    _row = _dataTable.NewRow();
                    AddPrestadorOperadoraRow();

                    string column = string.Empty;
                    foreach (DataColumn column_iterator in _dataTable.Columns) {

                        column = column_iterator.ColumnName;
                        // sUFConselhoExec is read from the property sUFConselhoSiglaExec; every
                        // other column is read from the property with its own name. Example: a
                        // SADT guide whose sUFConselhoSiglaExec is "SP" gets "SP" in both the
                        // sUFConselhoSiglaExec and sUFConselhoExec columns.
                        Object valor = (column.Equals("sUFConselhoExec")==true ? GetValue<T>("sUFConselhoSiglaExec", item) : GetValue<T>(column, item));
                        // Null means either that T has no such property or that its value is null.
                        // Either way the cell keeps its provider or payer value, or DBNull.
                        if (valor != null) {
                            _row[column] = valor;
                        }
                    }
                    // NewRow alone does not attach the row; Rows.Add puts it into the table.
                    _dataTable.Rows.Add(_row);
                }
            }
            else {

                // A single entity gets exactly one row, filled the same way as each list element
                // above.
                _row = _dataTable.NewRow();

                AddPrestadorOperadoraRow();

                string column = string.Empty;

                foreach (DataColumn column_iterator in _dataTable.Columns) {

                    column = column_iterator.ColumnName;
                    Object valor = (column.Equals("sUFConselhoExec")==true?GetValue<T>("sUFConselhoSiglaExec", entity):GetValue<T>(column, entity));
                    if (valor != null) {
                        _row[column] = valor;
                    }
                }

                _dataTable.Rows.Add(_row);
            }
        }

        /// <summary>
        /// Keeps column names unique. Columns.Add throws DuplicateNameException for a name already
        /// present, and builders repeat names (iNumeroLote) and share names with Reset.
        /// </summary>
        private static void AddColumn(string fieldName) {
            if (_dataTable.Columns.IndexOf(fieldName) == -1) {
                _dataTable.Columns.Add(fieldName);
            }
        }
    }
}
