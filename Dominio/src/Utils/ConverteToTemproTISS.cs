/*
 * Maps stored TISS 3.02.00 form and request entities onto the FENTETIA exchange objects, one field
 * assignment at a time. Converte and ConverteLote accept a single entity or a
 * System.Collections.Generic collection of them. For each element they locate, through reflection,
 * a private static GetGuia overload whose parameter type equals the element's type, and invoke it.
 * Each GetGuia builds the target object, copies its child collections into nested lists, and on
 * failure throws the exception that GerarExcecaoDetalhe builds from the form number and
 * beneficiary. GetValue turns stored text codes into enum members, and StringToByte turns text
 * identifiers into UTF-8 bytes.
 */
using System;
using System.Linq;
using System.Reflection;
using FENTETIA.Fendarix.TISS_3_02_00.Elegibilidade;
using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusAutorizacao;
using FENTETIA.Fendarix.TISS_3_02_00.CancelaGuia;
using Dominio.Models;
using Dominio.Utils.DTO;
using System.Collections.Generic;

namespace Dominio.Utils
{
    /// <summary>
    /// Converts stored billing forms (guias) into the FENTETIA exchange objects. Each form
    /// type has its own GetGuia overload, and Converte/ConverteLote pick the overload by
    /// reflection. The overloads therefore share one name and differ only in parameter type.
    /// </summary>
    public class ConverteToTemproTISS
    {
        /// <summary>
        /// Shared prefix for every message built by GerarExcecaoDetalhe; the trailing newline puts
        /// the form details on the line after the generic heading. It is static and not readonly,
        /// so assigning it anywhere changes the text of every later error.
        /// </summary>
        private static string MessageError = "Erro na conversão." + Environment.NewLine + "Detalhes: ";

        /// <summary>
        /// Converts one entity, or each element of a generic collection, by dispatching to the
        /// matching GetGuia overload. For a collection, T must be creatable with new() and expose
        /// an Add method, and each converted element is passed to that Add. For a single entity the
        /// GetGuia result is cast to T, so T must be that result's type or one of its bases. The
        /// declared return type is object, so callers still cast what they get back.
        /// </summary>
        public static object Converte<T, TEnvio>(TEnvio guia) where T : class, new() where TEnvio : class
        {
            try
            {
                T retorno;
                MethodInfo metodo = null;
                // Collection detection looks only at the namespace of the static type TEnvio.
                // List<X> and other types from System.Collections.Generic take this branch. An
                // array X[] reports its element's namespace and goes down the single-entity path.
                // A type from this namespace that does not implement the non-generic IList fails
                // the cast below with InvalidCastException.
                if (typeof(TEnvio).Namespace == "System.Collections.Generic")
                {
                    // T is created before the loop, so an empty input collection returns an empty
                    // T.
                    retorno = new T();
                    MethodInfo metodoAdd;
                    // Elements are converted in list order; a null element throws
                    // NullReferenceException on GetType and ends the whole conversion.
                    foreach (object _guia in (System.Collections.IList)(object)guia)
                    {
                        // The overload is looked up per element by the element's runtime type, so
                        // one list may mix form types. Matching uses exact type equality, so an
                        // instance of a subclass of a form entity finds no overload. The flags
                        // leave out Public, so only the private GetGuia overloads are candidates.
                        // When nothing matches, metodo is null and the Invoke below throws
                        // NullReferenceException, which the catch turns into a plain Exception.
                        metodo = typeof(ConverteToTemproTISS).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).Where(t => t.Name.Equals("GetGuia") && t.GetParameters().Where(x => x.ParameterType == _guia.GetType()).FirstOrDefault() != null).FirstOrDefault();
                        // Takes the first method named Add that GetMethods reports on T;
                        // GetMethods guarantees no order, and an Add whose parameter does not
                        // accept the converted object makes Invoke throw ArgumentException.
                        metodoAdd = retorno.GetType().GetMethods().Where(t => t.Name.Equals("Add")).FirstOrDefault();
                        // GetGuia is static, so null is passed as the target. Any exception thrown
                        // inside GetGuia arrives here wrapped in TargetInvocationException, whose
                        // own message is generic; that is why the catch appends the inner message.
                        metodoAdd.Invoke(retorno, new[] { metodo.Invoke(null, new[] { _guia }) });
                    }
                    return retorno;
                }
                // Single-entity path: the overload is chosen by the type argument TEnvio, not by
                // the runtime type. Calling with TEnvio set to object, or to a base class,
                // therefore finds no overload even when the instance is a form entity.
                metodo = typeof(ConverteToTemproTISS).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).Where(t => t.Name.Equals("GetGuia") && t.GetParameters().Where(x => x.ParameterType == typeof(TEnvio)).FirstOrDefault() != null).FirstOrDefault();
                // The cast throws InvalidCastException when T does not fit the object GetGuia
                // builds, for example T = GuiaSPSADT for a consultation entity that yields
                // GuiaConsulta.
                return (T)metodo.Invoke(null, new object[] { guia });
            }
            catch (Exception ex)
            {
                // The new exception keeps only messages; the original type, stack trace and inner
                // exception are dropped. For a failure inside GetGuia, ex is the
                // TargetInvocationException and its InnerException carries the form-specific text
                // from GerarExcecaoDetalhe. The result reads as the generic invocation message, a
                // space, then that detailed message.
                string _strExcpetion = ex.Message;
                _strExcpetion = ex.InnerException != null ? _strExcpetion + " " + ex.InnerException.Message : _strExcpetion;
                throw new Exception(_strExcpetion);
            }
        }

        /// <summary>
        /// Same dispatch as Converte, but without a target type. A collection becomes a
        /// List&lt;object&gt; holding each converted element in input order, and an empty
        /// collection yields an empty list. A single entity returns the GetGuia result uncast.
        /// </summary>
        public static object ConverteLote<TEnvio>(TEnvio guia) where TEnvio : class
        {
            try
            {
                MethodInfo metodo = null;
                if (typeof(TEnvio).Namespace == "System.Collections.Generic")
                {
                    // List<object> accepts any converted type, so elements of different form types
                    // can share one batch result.
                    var retorno = new List<object>();
                    MethodInfo metodoAdd;
                    foreach (object _guia in (System.Collections.IList)(object)guia)
                    {
                        metodo = typeof(ConverteToTemproTISS).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).Where(t => t.Name.Equals("GetGuia") && t.GetParameters().Where(x => x.ParameterType == _guia.GetType()).FirstOrDefault() != null).FirstOrDefault();
                        // This resolves List<object>.Add again on every iteration, although the
                        // result does not depend on the element.
                        metodoAdd = retorno.GetType().GetMethods().Where(t => t.Name.Equals("Add")).FirstOrDefault();
                        metodoAdd.Invoke(retorno, new[] { metodo.Invoke(null, new[] { _guia }) });
                    }
                    // ToList returns a new list with the same elements, not the list built above.
                    return retorno.ToList();
                }
                metodo = typeof(ConverteToTemproTISS).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).Where(t => t.Name.Equals("GetGuia") && t.GetParameters().Where(x => x.ParameterType == typeof(TEnvio)).FirstOrDefault() != null).FirstOrDefault();
                // No cast is applied here, so a wrong assumption about the result type only
                // surfaces in the caller.
                return metodo.Invoke(null, new object[] { guia });
            }
            catch (Exception ex)
            {
                string _strExcpetion = ex.Message;
                // Same message joining as in Converte, but with a period instead of a space
                // between the outer and inner messages.
                _strExcpetion = ex.InnerException != null ? _strExcpetion + "." + ex.InnerException.Message : _strExcpetion;
                throw new Exception(_strExcpetion);
            }

        }

        #region Conversão Guias
        /// <summary>
        /// Consultation form: copies header, beneficiary and executing-provider fields one to one.
        /// Only two fields are transformed. The beneficiary identifier text becomes UTF-8 bytes,
        /// and the executor document-type text becomes a DadosExecutante member. When either source
        /// is null, the target property keeps its default.
        /// </summary>
        private static object GetGuia(GUIA_GCS_GuiaConsulta_TISS_3_02_00 guia)
        {
            try
            {
                // Header and beneficiary fields are set in the initializer; the later assignments
                // are independent plain copies, so their order carries no meaning.
                var retorno = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaConsulta()
                {
                    RegistroANS = guia.sRegistroANS,
                    NumeroGuiaPrestador = guia.sNumeroGuiaPrestador,
                    NumeroGuiaOperadora = guia.sNumeroGuiaOperadora,
                    NumeroCarteira = guia.sNumeroCarteira,
                    AtendimentoRN = guia.sAtendimentoRN,
                    NomeBeneficiario = guia.sNomeBeneficiario,
                    NumeroCNS = guia.sNumeroCNS
                };
                // StringToByte also returns null for an empty string, so an empty identifier ends
                // up null just like a missing one.
                if (guia.mIdentificadorBeneficiario != null)
                    retorno.IdentificadorBeneficiario = StringToByte(guia.mIdentificadorBeneficiario);
                // GetValue picks the first DadosExecutante member whose name contains this text,
                // ignoring case. Text that matches no member makes GetValue throw
                // NullReferenceException, which the catch wraps with the form number.
                if (guia.sTipoDocumentoContratadoExec != null)
                    retorno.TipoContratadoExecutante = GetValue<FENTETIA.Fendarix.TISS_3_02_00.Comuns.DadosExecutante>(guia.sTipoDocumentoContratadoExec);
                retorno.IdentificacaoContratadoExecutante = guia.sNumeroDocumentoContratadoExec;
                retorno.NomeContratado = guia.sNomeContratadoExe;
                retorno.CNES = guia.sCodigoCNESContratadoExec;
                retorno.NomeProfissional = guia.sNomeProfissionalExec;
                retorno.ConselhoProfissional = guia.sCodigoConselhoProfissional;
                retorno.NumeroConselhoProfissional = guia.sNumeroConselhoExec;
                retorno.UF = guia.sUFConselhoSiglaExec;
                retorno.CBOS = guia.sCodigoCBOSExec;
                retorno.IndicacaoAcidente = guia.sCodigoIndicacaoAcidente;
                retorno.DataAtendimento = guia.dDataAtendimento;
                retorno.TipoConsulta = guia.sCodigoTipoConsulta;
                retorno.CodigoTabela = guia.sCodigoTabelaProcedimento;
                retorno.CodigoProcedimento = guia.sCodigoProcedimento;
                retorno.ValorProcedimento = guia.cValorProcedimento;
                retorno.Observacao = guia.mObservacao;
                return retorno;
            }
            catch (Exception ex)
            {
                // GerarExcecaoDetalhe returns the exception rather than throwing it, so this throw
                // is what ends the method. The message carries sNumeroGuiaPrestador and
                // sNomeBeneficiario read from this entity.
                throw GerarExcecaoDetalhe(guia, ex);
            }
        }

        /// <summary>
        /// Individual fee form: a three-level copy of the form, its performed procedures and,
        /// inside each procedure, the participating professionals. Both child collections are
        /// enumerated without a null check, so they must be present. An empty collection just
        /// yields an empty list.
        /// </summary>
        private static object GetGuia(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 guia)
        {
            try
            {
                // These variables are reused across iterations, but each iteration assigns a fresh
                // instance before adding it, so no two list entries share an object.
                FENTETIA.Fendarix.TISS_3_02_00.Comuns.ProcedimentoRealizadoHonorario procedimento = null;
                FENTETIA.Fendarix.TISS_3_02_00.Comuns.Profissional profissional = null;
                var retorno = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaHonorarioIndividual()
                {
                    RegistroANS = guia.sRegistroANS,
                    NumeroGuiaPrestador = guia.sNumeroGuiaPrestador,
                    GuiaSolicInternacao = guia.sNumeroGuiaSolicInternacao,
                    Senha = guia.sSenha,
                    NumeroGuiaOperadora = guia.sNumeroGuiaOperadora,
                    NumeroCarteira = guia.sNumeroCarteira,
                    NomeBeneficiario = guia.sNomeBeneficiario,
                    AtendimentoRN = guia.sAtendimentoRN
                };
                if (guia.sTipoDocumentoLocalContratado != null)
                    retorno.TipoCodigoContratado = GetValue<FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoCodigoContratado>(guia.sTipoDocumentoLocalContratado);
                retorno.CodigoContratado = guia.sNumeroDocumentoLocalContratado;
                retorno.NomeContratado = guia.sNomeLocalContratado;
                retorno.CNES = guia.sCodCNESLocalContratado;
                retorno.CodigoNaOperadora = guia.sNumeroContratadoExec;
                retorno.NomeContratadoExecutante = guia.sNomeContratadoExec;
                retorno.CnesContratadoExecutante = guia.sCodCNESContratadoExec;
                retorno.DataInicioFaturamento = guia.dDataInicioFaturamento;
                retorno.DataFimFaturamento = guia.dDataFimFaturamento;
                // Created empty before the loop, so a form without procedures sends an empty list
                // rather than null.
                retorno.ProcedimentosRealizados = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.ProcedimentoRealizadoHonorario>();

                foreach (GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 item in guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00)
                {
                    procedimento = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ProcedimentoRealizadoHonorario();
                    procedimento.DataExecucao = item.dDataExecucao;
                    procedimento.HoraInicial = item.sHoraInicioProcedimento;
                    procedimento.HoraFinal = item.sHoraFinalProcedimento;
                    procedimento.CodigoTabela = item.sCodigoTabela;
                    procedimento.CodigoProcedimento = item.sCodigoProcedimento;
                    procedimento.DescricaoProcedimento = item.sDescricaoProcedimento;
                    procedimento.QuantidadeExecutada = (short)item.iQuantidade;
                    procedimento.ViaAcesso = item.sCodigoViaAcesso;
                    procedimento.TecnicaUtilizada = item.sCodigoTecnicaUtilizada;
                    procedimento.ReducaoAcrescimo = item.cPercentualRedAcresc;
                    procedimento.ValorUnitario = item.cValorUnitario;
                    procedimento.ValorTotal = item.cValorTotal;
                    // Every procedure gets its own empty professionals list, filled by the inner
                    // loop.
                    procedimento.Profissionais = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.Profissional>();

                    foreach (GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 itemP in item.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00)
                    {
                        profissional = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Profissional();
                        profissional.GrauParticipacao = itemP.sGrauPart;
                        // Only the text CPF, compared case-insensitively and without trimming,
                        // maps to CPF. Every other value maps to CNES, including an empty string
                        // or " cpf" with a leading space. A null document type throws
                        // NullReferenceException on Equals, which the outer catch wraps.
                        profissional.TipoCodProfissional = itemP.sTipoDocumentoProfissional.Equals("CPF", StringComparison.InvariantCultureIgnoreCase) ? FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoCodigoProfissional.CPF : FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoCodigoProfissional.CNES;
                        profissional.CodProfissional = itemP.sCodigoContratado;
                        profissional.NomeProfissional = itemP.sNomeProfissional;
                        profissional.ConselhoProfissional = itemP.sConselhoProfissional;
                        profissional.NumeroConselhoProfissional = itemP.sNumeroConselhoProfissional;
                        profissional.UF = itemP.sUF;
                        profissional.CBO = itemP.sCBO;
                        procedimento.Profissionais.Add(profissional);
                    }
                    retorno.ProcedimentosRealizados.Add(procedimento);
                }
                retorno.Observacao = guia.sObservacao;
                // The total is copied from the stored value, not summed from
                // ProcedimentosRealizados, so it reflects whatever the entity holds.
                retorno.ValorTotalHonorarios = guia.cValorTotal_Geral;
                retorno.DataEmissaoGuia = guia.dDataEmissaoGuia;
                return retorno;
            }
            catch (Exception ex)
            {
                throw GerarExcecaoDetalhe(guia, ex);
            }
        }

        /// <summary>
        /// SP/SADT form: copies header, requester and executor data, then two child lists: other
        /// expenses, and executed procedures with their team members. Among the child collections,
        /// only the procedure team is checked for null. The expense and procedure collections must
        /// exist.
        /// </summary>
        private static object GetGuia(GUIA_GSD_GuiaSADT_TISS_3_02_00 guia)
        {
            try
            {
                FENTETIA.Fendarix.TISS_3_02_00.Comuns.Despesa despesa = null;
                FENTETIA.Fendarix.TISS_3_02_00.Comuns.ProcedimentoExecutado processo = null;
                FENTETIA.Fendarix.TISS_3_02_00.Comuns.EquipeSADT equipe = null;

                var retorno = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaSPSADT()
                {
                    AtendimentoRN = guia.sAtendimentoRN,
                    CaraterAtendimento = guia.sCodCareterAtendimento,
                    CBOS = guia.sCodigoCBOSProfissionalSol,
                    CNES = guia.sCodCNESContratadoExec,
                    ConselhoProfissional = guia.sCodConselhoProfissionalSol
                };
                // DataAutorizacao is assigned only when the nullable source has a value; otherwise
                // the target keeps its default.
                if (guia.dDataAutorizacao.HasValue)
                    retorno.DataAutorizacao = guia.dDataAutorizacao.Value;
                retorno.DataSolicitacao = guia.dDataSolicitacao;
                retorno.DataValidadeSenha = guia.dDataValidadeSenha;
                retorno.GuiaPrincipal = guia.sNumeroGuiaPrincipal;
                retorno.IdentificacaoContratadoExecutante = guia.sNumeroContratadoExec;
                retorno.IdentificacaoContratadoSolicitante = guia.sNumeroDocumentoContratadoSol;
                if (guia.mIdentificadorBeneficiario != null)
                    retorno.IdentificadorBeneficiario = StringToByte(guia.mIdentificadorBeneficiario);
                retorno.IndicacaoAcidente = guia.sCodIndicacaoAcidente;
                retorno.IndicacaoClinica = guia.sIndicacaoClinica;
                retorno.MotivoEncerramento = guia.sCodMotivoSaidaObito;
                retorno.NomeBeneficiario = guia.sNomeBeneficiario;
                retorno.NomeContratado = guia.sNomeContratadoSol;
                retorno.NomeContratadoExecutante = guia.sNomeContratadoExec;
                retorno.NomeProfissional = guia.sNomeProfissionalSol;
                retorno.NumeroCarteira = guia.sNumeroCarteira;
                retorno.NumeroCNS = guia.sNumeroCNS;
                retorno.NumeroConselhoProfissional = guia.sNumeroConselhoProfissionalSol;
                retorno.NumeroGuiaOperadora = guia.sNumeroGuiaOperadora;
                retorno.NumeroGuiaPrestador = guia.sNumeroGuiaPrestador;
                retorno.Observacao = guia.mObservacao;
                // Both lists are created empty before the loops, so a form with no expenses or
                // procedures still sends empty lists rather than null.
                retorno.OutrasDespesas = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.Despesa>();
                retorno.ProcedimentosExecutados = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.ProcedimentoExecutado>();

                // Expense fields are assigned directly, including quantity and percentage, with no
                // cast or default substitution.
                foreach (GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00 despesaItem in guia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00)
                {
                    despesa = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Despesa();
                    despesa.AutorizacaoFuncionamento = despesaItem.sAutorizacaoFuncionamento;
                    despesa.CodigoDespesa = despesaItem.sTipoDespesa;
                    despesa.CodigoProcedimento = despesaItem.sCodigoProcedimento;
                    despesa.CodigoRefFabricante = despesaItem.sCodigoRefFabricante;
                    despesa.CodigoTabela = despesaItem.sCodigoTabela;
                    despesa.DataExecucao = despesaItem.dDataRealizacao;
                    despesa.DescricaoProcedimento = despesaItem.sDescricaoProcedimento;
                    despesa.HoraFinal = despesaItem.sHoraFinal;
                    despesa.HoraInicial = despesaItem.sHoraInicio;
                    despesa.QuantidadeExecutada = despesaItem.cQuantidade;
                    despesa.ReducaoAcrescimo = despesaItem.cPercentualRedAcresc;
                    despesa.RegistroANVISA = despesaItem.sRegistroAnvisa;
                    despesa.UnidadeMedida = despesaItem.sCodUnidadeMedida;
                    despesa.ValorTotal = despesaItem.cValorTotal;
                    despesa.ValorUnitario = despesaItem.cValorUnitario;
                    retorno.OutrasDespesas.Add(despesa);
                }

                foreach (GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 processoItem in guia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00)
                {
                    processo = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ProcedimentoExecutado();
                    processo.DataExecucao = processoItem.dDataProcedimento;
                    processo.HoraInicial = processoItem.sHoraInicioProcedimento;
                    processo.HoraFinal = processoItem.sHoraFinalProcedimento;
                    processo.CodigoProcedimento = processoItem.sCodigoProcedimento;
                    processo.CodigoTabela = processoItem.sCodigoTabela;
                    processo.DescricaoProcedimento = processoItem.sDescricaoProcedimento;
                    // Unlike the expense loop above, the procedure quantity goes through an
                    // explicit cast to short.
                    processo.QuantidadeExecutada = (short)processoItem.cQuantidade;
                    processo.ViaAcesso = processoItem.sCodigoViaAcesso;
                    processo.TecnicaUtilizada = processoItem.sCodigoTecnicaUtilizada;
                    processo.ReducaoAcrescimo = processoItem.cPercentualRedAcresc;
                    processo.ValorUnitario = processoItem.cValorUnitario;
                    processo.ValorTotal = processoItem.cValorTotal;
                    processo.EquipeSadt = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.EquipeSADT>();
                    // A null team collection is skipped and leaves EquipeSadt as the empty list
                    // created just above.
                    if (processoItem.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 != null)
                    {
                        foreach (var equipeItem in processoItem.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00)
                        {
                            equipe = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.EquipeSADT();
                            equipe.CBOS = equipeItem.sCodigoCBOS;
                            equipe.CodProfissional = equipeItem.sNumeroDocumento;
                            equipe.Conselho = equipeItem.sCodConselhoProfissional;
                            equipe.GrauPart = equipeItem.sCodigoGrauParticipacao;
                            equipe.NomeProf = equipeItem.sNomeProfissional;
                            equipe.NumeroConselhoProfissional = equipeItem.sNumeroConselhoProfissional;
                            // A null document type leaves TipoCodProfissional at its default; text
                            // that matches no CodigoProfissionalContratado member fails inside
                            // GetValue.
                            if (equipeItem.sTipoDocumento != null)
                                equipe.TipoCodProfissional = GetValue<FENTETIA.Fendarix.TISS_3_02_00.Comuns.CodigoProfissionalContratado>(equipeItem.sTipoDocumento);
                            equipe.UF = equipeItem.sUFConselhoProfissional;
                            processo.EquipeSadt.Add(equipe);
                        }
                    }
                    retorno.ProcedimentosExecutados.Add(processo);
                }

                retorno.RegistroANS = guia.sRegistroANS;
                retorno.Senha = guia.sSenhaAutorizacao;
                retorno.TipoAtendimento = guia.sCodTipoAtendimento;
                retorno.TipoConsulta = guia.sCodTipoConsulta;
                // Executor and requester type codes both map onto DadosExecutante, each only when
                // its text is non-null.
                if (guia.sTipoDocumentoContratadoExec != null)
                    retorno.TipoContratadoExecutante = GetValue<FENTETIA.Fendarix.TISS_3_02_00.Comuns.DadosExecutante>(guia.sTipoDocumentoContratadoExec);
                if (guia.sTipoDocumentoContratadoSol != null)
                    retorno.TipoContratadoSolicitante = GetValue<FENTETIA.Fendarix.TISS_3_02_00.Comuns.DadosExecutante>(guia.sTipoDocumentoContratadoSol);
                retorno.UF = guia.sUFConselhoProfissionalSol;
                retorno.ValorDiarias = guia.cValorTotal_Diarias;
                retorno.ValorGasesMedicinais = guia.cValorTotal_Gases;
                retorno.ValorMateriais = guia.cValorTotal_Materiais;
                retorno.ValorMedicamentos = guia.cValorTotal_Medicamentos;
                retorno.ValorOPME = guia.cValorTotal_OrtesesProteses;
                retorno.ValorProcedimentos = guia.cValorTotal_Servicos;
                retorno.ValorTaxasAlugueis = guia.cValorTotal_Taxas;
                // Value on the nullable grand total throws InvalidOperationException when it is
                // null, which aborts the whole form through the catch below. The other totals are
                // copied as they are.
                retorno.ValorTotalGeral = guia.cValorTotal_Geral.Value;
                return retorno;
            }
            catch (Exception ex)
            {
                throw GerarExcecaoDetalhe(guia, ex);
            }
        }

        /// <summary>
        /// Dental form: almost everything is set in one object initializer, followed by two loops
        /// for the teeth and the executed procedures. This conversion also writes to its input: the
        /// tooth-region type text of each procedure item is changed in place on the source entity.
        /// </summary>
        private static object GetGuia(GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia)
        {
            try
            {
                FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dente dente = null;
                FENTETIA.Fendarix.TISS_3_02_00.Comuns.ProcedimentoExecutadoGuiasOdonto procedimento = null;

                FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaOdonto retorno = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaOdonto()
                {
                    AlteracaoTecidoMole = guia.bAlteracaoTecidoMole,
                    AtendimentoRN = guia.sAtendimentoRN,
                    CbosExec2 = guia.sCBOSProfissionalExec_Segundo,
                    CbosSolic = guia.sCBOSProfissionalSol,
                    CnesExec = guia.sCodCNESExec_Primeiro,
                    CodigoProfExec = guia.sCodProfissionalExec_Primeiro,
                    CroExec = guia.sCROProfissionalExec_Primeiro,
                    CroExec2 = guia.sCROProfissionalExec_Segundo,
                    CroSolic = guia.sCROProfissionalSol,
                    DataAutorizacao = guia.dDataAutorizacao,
                    DataTerminoTrat = guia.dDataTerminoTratamento,
                    DoencaPeriodontal = guia.bDoencaPeriodontal,
                    IdentificadorBeneficiario = guia.mIdentificadorBeneficiario != null ? StringToByte(guia.mIdentificadorBeneficiario) : null,
                    NomeBeneficiario = guia.sNomeBeneficiario,
                    NomeEmpresa = guia.sNomeEmpresa,
                    NomeProfExec = guia.sNomeProfissionalExec_Primeiro,
                    NomeProfExec2 = guia.sNomeProfissionalExec_Segundo,
                    NomeProfSolic = guia.sNomeProfissionalSol,
                    NomeTitular = guia.sNomeTitular,
                    NumeroCarteira = guia.sNumeroCarteira,
                    NumeroCNS = guia.sNumeroCNS,
                    NumeroGuiaAnexo = guia.sNumeroGuiaAnexo,
                    NumeroGuiaOperadora = guia.sNumeroGuiaOperadora,
                    NumeroGuiaPrestador = guia.sNumeroGuiaPrestador,
                    NumeroGuiaPrincipal = guia.sNumeroGuiaPrincipal,
                    NumeroGuiaReferenciada = guia.sNumeroGuiaReferenciada,
                    NumeroTelefone = guia.sNumeroTelefone,
                    Observacao = guia.sObservacao,
                    OdontoInicialNumeroGuiaOperadora = guia.sNumeroGuiaOperadora_OdontoInicial,
                    OdontoInicialObservacao = guia.sObervacaoSituacaoInicial,
                    PlanoBeneficiario = guia.sPlanoBeneficiario,
                    QtdTotalUS = guia.cQuantidadeTotalUS,
                    RegistroANS = guia.sRegistroANS,
                    SenhaAutorizacao = guia.sSenhaAutorizacao,
                    TipoAtendimento = guia.sTipoAtendimento,
                    TipoFaturamento = guia.sTipoFaturamento,
                    UfExec = guia.sUFProfissionalExec_Primeiro,
                    UfExec2 = guia.sUFProfissionalExec_Segundo,
                    UfSolic = guia.sUFProfissionalSol,
                    ValidadeSenha = guia.dDataValidadeSenha,
                    ValorTotalFranquia = guia.cValorTotalFranquia,
                    ValorTotalProc = guia.cValorTotalProcedimentos,
                    Dentes = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dente>(),
                    ProcedimentosExecutados = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.ProcedimentoExecutadoGuiasOdonto>()
                };

                // Both child collections are enumerated without null checks; each tooth entry
                // carries only its clinical condition and dental element.
                foreach (GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00 item in guia.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00)
                {
                    dente = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dente();
                    dente.CondicaoClinica = item.sCondicaoClinica;
                    dente.ElementoDentario = item.sElementoDentario;
                    retorno.Dentes.Add(dente);
                }

                foreach (GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00 item in guia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00)
                {
                    procedimento = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ProcedimentoExecutadoGuiasOdonto();
                    // The boolean authorisation flag becomes the text S or N.
                    procedimento.Autorizado = item.bAutorizado ? "S" : "N";
                    procedimento.CodigoProcedimento = item.sCodigoProcedimento;
                    procedimento.CodigoTabela = item.sCodTabela;
                    procedimento.DataRealizacao = item.dDataRealizacao;
                    procedimento.DenteFace = item.sFace;
                    // An empty region text leaves DenteRegiao at its default rather than assigning
                    // an empty string.
                    if (!string.IsNullOrEmpty(item.sDenteRegiao))
                    {
                        procedimento.DenteRegiao = item.sDenteRegiao;
                    }
                    procedimento.DescricaoProcedimento = item.sDescricaoProcedimento;
                    procedimento.QtdProc = (byte)item.iQuantidade;
                    procedimento.QtdUS = item.cQuantidadeUS;
                    // Lowercase ã is replaced by a in the source item itself, not in a copy, so
                    // anything else holding that entity sees the changed text. The replaced text
                    // is what GetValue then compares, case-insensitively, against the DenteRegiao
                    // member names. Uppercase Ã is not replaced.
                    if (!string.IsNullOrEmpty(item.sTipoDenteRegiao))
                        item.sTipoDenteRegiao = item.sTipoDenteRegiao.Replace("ã", "a");
                    // Tested again after the replacement; replacing one letter never empties the
                    // text, so this repeats the first test.
                    if (!string.IsNullOrEmpty(item.sTipoDenteRegiao))
                    {
                        procedimento.TipoDenteRegiao = GetValue<FENTETIA.Fendarix.TISS_3_02_00.Comuns.DenteRegiao>(item.sTipoDenteRegiao);
                    }
                    procedimento.ValorFranquia = item.cValorFranquia;
                    // The procedure value goes through ToString and decimal.Parse. Both use the
                    // current culture, so the decimal separator written is the one read back.
                    procedimento.ValorProc = decimal.Parse(item.cValorProcedimento.ToString());
                    retorno.ProcedimentosExecutados.Add(procedimento);
                }
                return retorno;
            }
            catch (Exception ex)
            {
                throw GerarExcecaoDetalhe(guia, ex);
            }
        }

        /// <summary>
        /// Hospitalisation summary form: builds the summary with its diagnosis list, then three
        /// child lists, then regime, type and totals. The child lists are declarations, other
        /// expenses, and executed procedures with their teams. None of the child collections,
        /// including each procedure's team, is checked for null.
        /// </summary>
        private static object GetGuia(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 guia)
        {
            try
            {
                FENTETIA.Fendarix.TISS_3_02_00.Comuns.Despesa despesa = null;
                FENTETIA.Fendarix.TISS_3_02_00.Comuns.ProcedimentoExecutadoInternacao procedimentoExecutado = null;
                FENTETIA.Fendarix.TISS_3_02_00.Comuns.Declaracao declaracao = null;
                FENTETIA.Fendarix.TISS_3_02_00.Comuns.EquipeSADT identEquipe = null;
                // The diagnosis list always has four entries in fixed order: the main code, then
                // options 1 to 3. Missing codes stay in the list as null entries rather than being
                // dropped.
                var diagnosticos = new List<string>();
                diagnosticos.Add(guia.sCodigoDiagnostico);
                diagnosticos.Add(guia.sCodigoDiagnostico_OP1);
                diagnosticos.Add(guia.sCodigoDiagnostico_OP2);
                diagnosticos.Add(guia.sCodigoDiagnostico_OP3);

                // The declarations, expenses and procedures lists start empty here and are filled
                // by the loops that follow, so a form without children sends empty lists.
                var retorno = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaResumoInternacao()
                {
                    AtendimentoRN = guia.sAtendimentoRN,
                    CaraterAtendimento = guia.sCodigoCaraterAtendimento,
                    CNES = guia.sCNESContratadoExec,
                    DataAutorizacao = guia.dDataAutorizacao,
                    DataFinalFaturamento = guia.dDataFinalFaturamento,
                    DataInicioFaturamento = guia.dDataInicioFaturamento,
                    DataValidadeSenha = guia.dDataValidadeSenha,
                    Declaracoes = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.Declaracao>(),
                    Diagnostico = diagnosticos,
                    HoraFinalFaturamento = guia.sHoraFinalFaturamento,
                    HoraInicioFaturamento = guia.sHoraInicioFaturamento,
                    IdentificacaoContratadoExecutante = guia.sNumeroDocumentoContratadoExec,
                    IdentificadorBeneficiario = guia.mIdentificadorBeneficiario != null ? StringToByte(guia.mIdentificadorBeneficiario) : null,
                    IndicadorAcidente = guia.sCodigoIndicacaoAcidente,
                    MotivoEncerramento = guia.sCodigoMotivoSaida,
                    NomeBeneficiario = guia.sNomeBeneficiario,
                    NomeContratado = guia.sNomeContratadoExec,
                    NumeroCarteira = guia.sNumeroCarteira,
                    NumeroCNS = guia.sNumeroCNS,
                    NumeroGuiaOperadora = guia.sNumeroGuiaOperadora,
                    NumeroGuiaPrestador = guia.sNumeroGuiaPrestador,
                    NumeroGuiaSolicitacaoInternacao = guia.sNumeroGuiaSolicitacao,
                    Observacao = guia.mObservacao,
                    OutrasDespesas = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.Despesa>(),
                    ProcedimentosExecutados = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.ProcedimentoExecutadoInternacao>()
                };

                // Each declaration copies its four stored fields as they are, with no conversion.
                foreach (GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00 declaracaoItem in guia.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00)
                {
                    declaracao = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Declaracao();
                    declaracao.DeclaracaoNascido = declaracaoItem.sNumeroDN;
                    declaracao.DeclaracaoObito = declaracaoItem.sDeclaracaoObito;
                    declaracao.DiagnosticoObito = declaracaoItem.sDiagnosticoObito;
                    declaracao.IndicadorDORN = declaracaoItem.sIndicadorDORN;
                    retorno.Declaracoes.Add(declaracao);
                }

                foreach (GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00 despesaItem in guia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00)
                {
                    despesa = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.Despesa();
                    despesa.AutorizacaoFuncionamento = despesaItem.sAutorizacaoFuncionamento;
                    despesa.CodigoDespesa = despesaItem.sTipoDespesa;
                    despesa.CodigoProcedimento = despesaItem.sCodigoProcedimento;
                    despesa.CodigoRefFabricante = despesaItem.sCodRefFabricante;
                    despesa.CodigoTabela = despesaItem.sCodigoTabela;
                    despesa.DataExecucao = despesaItem.dDataRealizacao;
                    despesa.DescricaoProcedimento = despesaItem.sDescricaoProcedimento;
                    despesa.HoraFinal = despesaItem.sHoraFinal;
                    despesa.HoraInicial = despesaItem.sHoraInicio;
                    despesa.QuantidadeExecutada = despesaItem.cQuantidade;
                    // Value is read from the nullable percentage, so a null percentage on any
                    // expense throws InvalidOperationException and fails the whole form. The
                    // SP/SADT expense loop assigns the same field without .Value.
                    despesa.ReducaoAcrescimo = despesaItem.cPercentualRedAcresc.Value;
                    despesa.RegistroANVISA = despesaItem.sRegistroANVISA;
                    despesa.UnidadeMedida = despesaItem.sCodUnidadeMedida;
                    despesa.ValorTotal = despesaItem.cValorTotal;
                    despesa.ValorUnitario = despesaItem.cValorUnitario;
                    retorno.OutrasDespesas.Add(despesa);
                }

                foreach (GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 procedimentoItem in guia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00)
                {
                    procedimentoExecutado = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ProcedimentoExecutadoInternacao();
                    procedimentoExecutado.CodigoProcedimento = procedimentoItem.sCodigoProcedimento;
                    procedimentoExecutado.CodigoTabela = procedimentoItem.sCodigoTabela;
                    procedimentoExecutado.DataExecucao = procedimentoItem.dDataProcedimento;
                    procedimentoExecutado.DescricaoProcedimento = procedimentoItem.sDescricaoProcedimento;
                    procedimentoExecutado.HoraFinal = procedimentoItem.sHoraFinalProcedimento;
                    procedimentoExecutado.HoraInicial = procedimentoItem.sHoraInicioProcedimento;
                    procedimentoExecutado.IdentEquipe = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.EquipeSADT>();
                    // Team members are added before the remaining procedure fields are set;
                    // nothing reads the procedure until it is added to the list at the end of the
                    // iteration, so this order has no effect.
                    foreach (var itemEquipe in procedimentoItem.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00)
                    {
                        identEquipe = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.EquipeSADT();
                        identEquipe.CBOS = itemEquipe.sCodigoCBOS;
                        identEquipe.CodProfissional = itemEquipe.sNumeroDocumento;
                        identEquipe.Conselho = itemEquipe.sCodConselho;
                        identEquipe.GrauPart = itemEquipe.sCodigoGrauParticipacao;
                        identEquipe.NomeProf = itemEquipe.sNomeProfissional;
                        identEquipe.NumeroConselhoProfissional = itemEquipe.sNumeroConselho;
                        if (itemEquipe.sTipoDocumento != null)
                            identEquipe.TipoCodProfissional = GetValue<FENTETIA.Fendarix.TISS_3_02_00.Comuns.CodigoProfissionalContratado>(itemEquipe.sTipoDocumento);
                        identEquipe.UF = itemEquipe.sUFConselhoProfissional;
                        procedimentoExecutado.IdentEquipe.Add(identEquipe);
                    }

                    // The quantity is narrowed to short by an explicit cast.
                    procedimentoExecutado.QuantidadeExecutada = (short)procedimentoItem.cQuantidade;
                    procedimentoExecutado.ReducaoAcrescimo = procedimentoItem.cPercentualRedAcresc;
                    procedimentoExecutado.TecnicaUtilizada = procedimentoItem.sCodigoTecnicaUtilizada;
                    procedimentoExecutado.ValorTotal = procedimentoItem.cValorTotal;
                    procedimentoExecutado.ValorUnitario = procedimentoItem.cValorUnitario;
                    procedimentoExecutado.ViaAcesso = procedimentoItem.sCodigoViaAcesso;
                    retorno.ProcedimentosExecutados.Add(procedimentoExecutado);
                }

                retorno.RegimeInternacao = guia.sCodigoRegimeInternacao;
                retorno.RegistroANS = guia.sRegistroANS;
                retorno.Senha = guia.sSenhaAutorizacao;
                if (guia.sTipoDocumentoContratadoExec != null)
                    retorno.TipoContratadoExecutante = GetValue<FENTETIA.Fendarix.TISS_3_02_00.Comuns.DadosExecutante>(guia.sTipoDocumentoContratadoExec);
                retorno.TipoFaturamento = guia.sCodigoTipoFaturamento;
                retorno.TipoInternacao = guia.sCodigoTipoInternacao;
                retorno.ValorDiarias = guia.cValorTotal_Diarias;
                retorno.ValorGasesMedicinais = guia.cValorTotal_Gases;
                retorno.ValorMateriais = guia.cValorTotal_Materiais;
                retorno.ValorMedicamentos = guia.cValorTotal_Medicamentos;
                retorno.ValorOPME = guia.cValorTotal_OrtesesProteses;
                retorno.ValorProcedimentos = guia.cValorTotal_Servicos;
                retorno.ValorTaxasAlugueis = guia.cValorTotal_Taxas;
                retorno.ValorTotalGeral = guia.cValorTotal_Geral;
                return retorno;
            }
            catch (Exception ex)
            {
                throw GerarExcecaoDetalhe(guia, ex);
            }
        }

        /// <summary>
        /// SP/SADT request form: every string field is normalised so that an empty string is sent
        /// as null. Non-string fields, such as the request date and the beneficiary identifier, are
        /// copied unchanged. The requested procedures become a flat list of code, table,
        /// description and requested quantity.
        /// </summary>
        private static object GetGuia(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _Guia)
        {
            try
            {
                var solicitacaoSADT = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.SolicitacaoSpSadt
                {
                    AtendimentoRN = !string.IsNullOrEmpty(_Guia.sAtendimentoRN) ? _Guia.sAtendimentoRN : null,
                    CaraterAtendimento = !string.IsNullOrEmpty(_Guia.sCaraterAtendimento) ? _Guia.sCaraterAtendimento : null,
                    CBOS = !string.IsNullOrEmpty(_Guia.sCBOSProfissional) ? _Guia.sCBOSProfissional : null,
                    CNES = !string.IsNullOrEmpty(_Guia.sCNESContratadoExe) ? _Guia.sCNESContratadoExe : null,
                    CodigoNaOperadora = !string.IsNullOrEmpty(_Guia.sCodigoExecutantenaOperadoraExec) ? _Guia.sCodigoExecutantenaOperadoraExec : null,
                    ConselhoProfissional = !string.IsNullOrEmpty(_Guia.sConselhoProfissionalSol) ? _Guia.sConselhoProfissionalSol : null,
                    ContratadoSolicitante = !string.IsNullOrEmpty(_Guia.sNumeroDocumentoContratadoSol) ? _Guia.sNumeroDocumentoContratadoSol : null,
                    DadosExecutanteNomeContratado = !string.IsNullOrEmpty(_Guia.sNomeContratadoExec) ? _Guia.sNomeContratadoExec : null,
                    DataSolicitacao = _Guia.dDataSolicitacao,
                    IdentificadorBeneficiario = _Guia.bIdentificacaoBeneficiario,
                    IndicacaoClinica = !string.IsNullOrEmpty(_Guia.sIndicacaoClinica) ? _Guia.sIndicacaoClinica : null,
                    NomeBeneficiario = !string.IsNullOrEmpty(_Guia.sNomeBeneficiario) ? _Guia.sNomeBeneficiario : null,
                    NomeContratado = !string.IsNullOrEmpty(_Guia.sNomeContratadoSol) ? _Guia.sNomeContratadoSol : null,
                    NomeProfissional = !string.IsNullOrEmpty(_Guia.sNomeProfissionalSol) ? _Guia.sNomeProfissionalSol : null,
                    NumeroCarteira = !string.IsNullOrEmpty(_Guia.sNumeroCarteira) ? _Guia.sNumeroCarteira : null,
                    NumeroCNS = !string.IsNullOrEmpty(_Guia.sNumeroCNS) ? _Guia.sNumeroCNS : null,
                    NumeroConselhoProfissional = !string.IsNullOrEmpty(_Guia.sNumeroConselhoProfissional) ? _Guia.sNumeroConselhoProfissional : null,
                    NumeroGuiaPrestador = !string.IsNullOrEmpty(_Guia.sNumeroGuiaPrestador) ? _Guia.sNumeroGuiaPrestador : null,
                    NumeroGuiaPrincipal = !string.IsNullOrEmpty(_Guia.sNumeroGuiaPrincipal) ? _Guia.sNumeroGuiaPrincipal : null,
                    Observacao = !string.IsNullOrEmpty(_Guia.sObservacao) ? _Guia.sObservacao : null,
                    ProcedimentosSolicitados = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.ProcedimentoSolicitado>()
                };

                // ToList copies the collection so that List.ForEach can be used; a null collection
                // makes ToList throw ArgumentNullException, which the catch wraps.
                _Guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00.ToList().ForEach(_procedimento =>
                {
                    var procedimento = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ProcedimentoSolicitado
                    {
                        CodigoProcedimento = _procedimento.sCodigoProcedimento,
                        CodigoTabela = _procedimento.sCodigoTabela,
                        DescricaoProcedimento = _procedimento.sDescricaoProcedimento,
                        QuantidadeSolicitada = _procedimento.iQuantidadeSolicitada
                    };
                    solicitacaoSADT.ProcedimentosSolicitados.Add(procedimento);
                });
                solicitacaoSADT.RegistroANS = !string.IsNullOrEmpty(_Guia.sRegistroANS) ? _Guia.sRegistroANS : null;
                // An empty type text yields 0, the enum's zero value, instead of calling GetValue,
                // which would match the first member for an empty string.
                solicitacaoSADT.TipoContratadoSolicitante = !string.IsNullOrEmpty(_Guia.sTipoDocumentoContratadoSol) ? GetValue<FENTETIA.Fendarix.TISS_3_02_00.Comuns.DadosExecutante>(_Guia.sTipoDocumentoContratadoSol) : 0;
                solicitacaoSADT.UF = !string.IsNullOrEmpty(_Guia.sUFConselhoProfissional) ? _Guia.sUFConselhoProfissional : null;
                return solicitacaoSADT;
            }
            catch (Exception ex)
            {
                throw GerarExcecaoDetalhe(_Guia, ex);
            }
        }

        /// <summary>
        /// Builds the authorisation-status query from the same SADT request entity used for the
        /// request itself. Strings are copied unchanged here, without the empty-to-null step of the
        /// request conversion. The executor type code reaches GetValue with no null or empty check.
        /// Null throws inside GetValue and is wrapped with the form details. An empty string
        /// matches the first DadosExecutante member.
        /// </summary>
        public static SolicitacaoStatusAutorizacao GetGuiaStatusSolicitacao(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _Guia)
        {
            try
            {
                return new SolicitacaoStatusAutorizacao
                {
                    RegistroANS = _Guia.sRegistroANS,
                    NumeroGuiaPrestador = _Guia.sNumeroGuiaPrestador,
                    NomeBeneficiario = _Guia.sNomeBeneficiario,
                    NumeroCarteira = _Guia.sNumeroCarteira,
                    AtendimentoRN = _Guia.sAtendimentoRN,
                    NumeroCNS = _Guia.sNumeroCNS,
                    IdentificadorBeneficiario = _Guia.bIdentificacaoBeneficiario,
                    TipoDadoContratado = GetValue<FENTETIA.Fendarix.TISS_3_02_00.Comuns.DadosExecutante>(_Guia.TipoDocumentoContratadoExec),
                    NomeContratado = _Guia.sNomeContratadoExec,
                    DadoContratado = _Guia.sCodigoExecutantenaOperadoraExec
                };
            }
            catch (Exception ex)
            {
                throw GerarExcecaoDetalhe(_Guia, ex);
            }
        }

        /// <summary>
        /// Eligibility request built from the provider and beneficiary parts of the interface, so
        /// dadosPrestador and dadosBeneficiario must be non-null. Any failure, including an unknown
        /// document type in GetValue, is replaced by one generic message. That message carries
        /// neither the cause nor the beneficiary.
        /// </summary>
        public static PedidoElegibilidade ConverteElegibilidade(IPedidoElegibilidade pedidoElegibilidade)
        {
            try
            {
                return new PedidoElegibilidade()
                {
                    IdentificacaoPrestador = pedidoElegibilidade.dadosPrestador.sNumeroDocumento,
                    IdentificadorBeneficiario = pedidoElegibilidade.dadosBeneficiario.bIdentificacaoBeneficiario,
                    NomeBeneficiario = pedidoElegibilidade.dadosBeneficiario.sNomeBeneficiario,
                    NomeContratado = pedidoElegibilidade.dadosPrestador.sNomeContratado,
                    NumeroCarteira = pedidoElegibilidade.dadosBeneficiario.sNumeroCarteira,
                    NumeroCNS = pedidoElegibilidade.dadosBeneficiario.sNumeroCNS,
                    TipoIdentificacaoPrestador = GetValue<FENTETIA.Fendarix.TISS_3_02_00.Comuns.DadosExecutante>(pedidoElegibilidade.dadosPrestador.sTipoDocumentoContratado),
                    ValidadeCarteira = pedidoElegibilidade.dadosBeneficiario.dValidadeCarteira
                };
            }
            catch (Exception)
            {
                throw new Exception("Erro ao converter pedido de elegibilidade.");
            }
        }
        #endregion       

        /// <summary>
        /// Glosa appeal: objective code 2 selects an appeal by form items, and any other value an
        /// appeal of the whole protocol with one glosa code and justification. On the item path,
        /// each form entry is split again by its own objective. Exactly GUIA, case-sensitive,
        /// appeals the full form; anything else appeals individual procedures.
        /// </summary>
        private static object GetGuia(RGS_RecursoGlosa_TISS_3_02_00 recurso)
        {
            try
            {
                // Operator name and ANS registration come from the related DEM_Convenios entity;
                // if it is null, this throws NullReferenceException.
                var xml = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaRecursoGlosa()
                {
                    DadoContratado = recurso.dadoContratado,
                    DataRecurso = recurso.dDataRecurso,
                    NomeContratado = recurso.nomeContratado,
                    NomeOperadora = recurso.DEM_Convenios.sNomeOperadora,
                    NumeroGuiaRecGlosaOperadora = recurso.sNumeroRecursoOperadora,
                    NumeroGuiaRecGlosaPrestador = recurso.sNumeroRecursoPrestador,
                    NumeroLote = recurso.sNumeroLote,
                    NumeroProtocolo = recurso.sNumeroProtocolo,
                    RegistroANS = recurso.DEM_Convenios.sRegistroANS,
                    ValorTotalRecursado = recurso.cValorTotalRecursado,
                    ObjetoRecurso = recurso.sObjetivoRecurso
                };

                // Equals is called on sObjetivoRecurso itself, so a null objective throws
                // NullReferenceException instead of taking the else branch.
                if (recurso.sObjetivoRecurso.Equals("2"))
                {
                    xml.TipoOpcaoRecurso = FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoOpcaoRecurso.ItensGuia;
                    foreach (RGS_RecursoGlosa_Guia_TISS_3_02_00 guia in recurso.RGS_RecursoGlosa_Guia_TISS_3_02_00)
                    {
                        var guiaRecursoItem = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.RecursoGuiaLoteRecursoGlosa();
                        guiaRecursoItem.NumeroGuiaOrigem = guia.sNumeroGuiaPrestador;
                        guiaRecursoItem.NumeroGuiaOperadora = guia.sNumeroGuiaOperadora;
                        guiaRecursoItem.Senha = guia.sSenha;
                        if (guia.sObjetivoRecurso.Equals("GUIA"))
                        {
                            guiaRecursoItem.TipoOpcaoRecursoGuia = FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoOpcaoRecursoGuia.GuiaCompleta;
                            foreach (RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00 recursoGuiaCompleta in guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00)
                            {
                                var guiaCompletaItem = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.RecursoGuiaCompleta();
                                guiaCompletaItem.CodGlosaGuia = recursoGuiaCompleta.sCodigoGlosaGuia;
                                guiaCompletaItem.JustificativaGuia = recursoGuiaCompleta.sJustificativaGuia;
                                // Child lists are created only when their first entry is added. A
                                // form entry with no children therefore leaves RecursoGuiaCompleta
                                // or ItensGuia null rather than empty.
                                if (guiaRecursoItem.RecursoGuiaCompleta == null)
                                    guiaRecursoItem.RecursoGuiaCompleta = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.RecursoGuiaCompleta>();
                                guiaRecursoItem.RecursoGuiaCompleta.Add(guiaCompletaItem);
                            }
                        }
                        else
                        {
                            guiaRecursoItem.TipoOpcaoRecursoGuia = FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoOpcaoRecursoGuia.ItensGuia;
                            foreach (RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00 guiaProcedimentos in guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00)
                            {
                                var guiaProcedimentoItem = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ItemGuiaSolicitacao();
                                guiaProcedimentoItem.DataInicio = guiaProcedimentos.dDataInicio;
                                guiaProcedimentoItem.DataFim = guiaProcedimentos.dDataFim;
                                guiaProcedimentoItem.CodGlosaItem = guiaProcedimentos.sCodigoGlosaItem;
                                guiaProcedimentoItem.CodigoProcedimento = guiaProcedimentos.sCodigoProcedimento;
                                guiaProcedimentoItem.CodigoTabela = guiaProcedimentos.sCodigoTabela;
                                guiaProcedimentoItem.GrauParticipacao = guiaProcedimentos.sGrauParticipacao;
                                guiaProcedimentoItem.JustificativaItem = guiaProcedimentos.sJustificativaPrestador;
                                // A missing appealed value is sent as 0.
                                guiaProcedimentoItem.ValorRecursado = guiaProcedimentos.cValorRecursado ?? 0;
                                guiaProcedimentoItem.DescricaoProcedimento = guiaProcedimentos.sDescricaoProcedimento;
                                if (guiaRecursoItem.ItensGuia == null)
                                    guiaRecursoItem.ItensGuia = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.ItemGuiaSolicitacao>();
                                guiaRecursoItem.ItensGuia.Add(guiaProcedimentoItem);
                            }
                        }
                        // Same lazy creation: if the item path has no form entries, RecursosGuia
                        // stays null.
                        if (xml.RecursosGuia == null)
                            xml.RecursosGuia = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.RecursoGuiaLoteRecursoGlosa>();
                        xml.RecursosGuia.Add(guiaRecursoItem);
                    }
                }
                else
                {
                    // Whole-protocol path: the child form entries are not read at all, only the
                    // protocol-level glosa code and justification.
                    xml.TipoOpcaoRecurso = FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoOpcaoRecurso.GuiaCompleta;
                    xml.CodigoGlosaProtocolo = recurso.sCodigoGlosaProtocolo;
                    xml.JustificativaProtocolo = recurso.sJustificativaProtocolo;
                }
                return xml;
            }
            catch (Exception ex)
            {
                // This catch rethrows the same exception object instead of a GerarExcecaoDetalhe
                // message, so errors here carry no form number; throw ex also restarts the stack
                // trace at this line.
                throw ex;
            }
        }

        /// <summary>
        /// Cancellation request. Being public, this overload is not found by the NonPublic lookup
        /// in Converte and ConverteLote. It is reached by direct calls, where ordinary overload
        /// resolution picks it by parameter type. Provider name, document and document type come
        /// from the related TSW_PRT_Prestadores entity, which must be non-null.
        /// </summary>
        public static CancelaGuia GetGuia(Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00 _Guia)
        {
            try
            {

                var cancelaGuia = new CancelaGuia();
                cancelaGuia.NomeContratado = _Guia.TSW_PRT_Prestadores.sNomeContratado;
                cancelaGuia.DadosPrestador = _Guia.TSW_PRT_Prestadores.sNumeroDocumento;
                cancelaGuia.TipoDadosPrestador = GetValue<FENTETIA.Fendarix.TISS_3_02_00.Comuns.DadosExecutante>(_Guia.TSW_PRT_Prestadores.sTipoDocumento);
                cancelaGuia.NumeroProtocolo = _Guia.sNumeroProtocolo;
                cancelaGuia.TipoGuia = _Guia.sTipoGuia;
                cancelaGuia.GuiasCancelamento = new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaCancelamento>();
                // Each cancelled form contributes only its operator and provider numbers, in
                // collection order.
                foreach (var item in _Guia.Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00)
                {
                    cancelaGuia.GuiasCancelamento.Add(new FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaCancelamento
                    {
                        NumeroGuiaOperadora = item.sNumeroGuiaOperadora,
                        NumeroGuiaPrestador = item.sNumeroGuiaPrestador
                    });
                }
                return cancelaGuia;
            }
            catch (Exception ex)
            {
                // If the cancellation entity lacks an sNomeBeneficiario or sNumeroGuiaPrestador
                // property, the message shows Não Encontrado for that part.
                throw GerarExcecaoDetalhe(_Guia, ex);
            }
        }

        /// <summary>
        /// Builds, without throwing, the exception that the GetGuia methods throw. It reads
        /// sNomeBeneficiario and sNumeroGuiaPrestador by name through reflection, so any entity
        /// type works. A missing property or a null Guia gives Não Encontrado, while a property
        /// holding null contributes an empty string. Example: number 123, beneficiary B and
        /// ex.Message Falha give MessageError + "N° Guia 123, Beneficiário: B.Falha", a newline,
        /// then "Interna: " with the inner message or nothing.
        /// </summary>
        private static Exception GerarExcecaoDetalhe(object Guia, Exception ex)
        {
            try
            {
                // The cast to string throws InvalidCastException when an entity declares one of
                // these properties with another type; the catch below then throws instead of
                // returning.
                var _NomeBeneficiario = Guia != null && Guia.GetType().GetProperty("sNomeBeneficiario") != null ? (string)Guia.GetType().GetProperty("sNomeBeneficiario").GetValue(Guia, null) : "Não Encontrado";
                var _NumeroGuiaPrestador = Guia != null && Guia.GetType().GetProperty("sNumeroGuiaPrestador") != null ? (string)Guia.GetType().GetProperty("sNumeroGuiaPrestador").GetValue(Guia, null) : "Não Encontrado";
                string _Interna = ex.InnerException != null ? ex.InnerException.Message : string.Empty;
                // No space separates the closing period from ex.Message. The original exception is
                // not attached as InnerException; only its messages are copied.
                return new Exception(MessageError + "N° Guia " + _NumeroGuiaPrestador + ", Beneficiário: " + _NomeBeneficiario + "." + ex.Message + Environment.NewLine + "Interna: " + _Interna);
            }
            catch (Exception _ex)
            {
                // Only failures while building the message reach here; this exception propagates
                // from the GetGuia catch block in place of the original error.
                throw new Exception("Erro inesperado " + _ex.Message);
            }
        }

        /// <summary>
        /// Maps a text code to an enum member by substring. Enum.GetValues lists members in
        /// ascending value order, and the first member whose upper-cased name contains the
        /// upper-cased input wins. For a hypothetical enum Pessoa = 0, PessoaJuridica = 1, the
        /// input juridica selects PessoaJuridica, while pessoa selects Pessoa because it comes
        /// first. Empty input matches the first member, and null throws on ToUpper. Unmatched text
        /// leaves res null, so the unboxing cast throws NullReferenceException.
        /// </summary>
        private static T GetValue<T>(string value)
        {
            object res = null;
            foreach (var itemEnum in Enum.GetValues(typeof(T)))
            {
                // ToUpper uses the current culture, so case folding of letters such as i can
                // differ between cultures.
                if (itemEnum.ToString().ToUpper().IndexOf(value.ToUpper()) >= 0)
                {
                    // Parsing the member's own name recovers the boxed enum value so it can be
                    // cast to T.
                    res = Enum.Parse(typeof(T), itemEnum.ToString());
                    break;
                }
            }
            return (T)res;
        }

        /// <summary>
        /// Encodes text as UTF-8: each ASCII character becomes one byte and ã becomes two, so AB
        /// gives two bytes and ãb three. Null and empty strings both return null, not an empty
        /// array.
        /// </summary>
        private static byte[] StringToByte(string str)
        {
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            if (!string.IsNullOrEmpty(str))
                return encoding.GetBytes(str);
            return null;
        }

    }
}
