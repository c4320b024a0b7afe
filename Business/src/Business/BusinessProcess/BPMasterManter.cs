/*
 * Serves as a static entry point to business-rule objects, each held in a private static property
 * and created on first use through reflection. The generic persistence calls (insert, update,
 * delete, lookups, paging) pick the cached object whose type's first interface has T as its first
 * generic argument. They then call the method on it whose name equals the TipoBasePersiste
 * member's name, passing the entity and any extra arguments. Using<T> instead returns the object
 * whose declared type is exactly T, and LastOrDefault reads the last record of a TISS version,
 * optionally for one iControlePRT value. Because the cache is static, all callers in the
 * application domain share one instance per property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Dominio.Models;
using System.Reflection;
using System.Linq.Expressions;
using Business.Enuns;
using Dominio.Utils;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Validation;
using System.Diagnostics;
using Dominio.Utils.Extensoes;

namespace Business.BusinessProcess
{
    public class BPMasterManter
    {
        #region :: Regras de Negocio TISS 2_02_03 ::
        /// <summary>
        /// The private static properties below form the lookup table for every reflective dispatch
        /// in this class. Each stays null until the first call that needs it, and SetValue or
        /// GetPropertyValue then fills it. Declaring a business class here is what makes it
        /// reachable by Insert, Update and the other generic calls for its entity type.
        /// </summary>
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_TSW_Despesas bp_Tsw_despesas { get; set; }

        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPCBOS bpCbos { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPConselhoProfissional bpConselho { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPDiagnostico bpDiagnostico { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPIndicadorAcidente bpIndicadorAcidente { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPProcedimentos bpProcedimentos { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoConsulta bpTipoConsulta { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoDoenca bpTipoDoenca { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoSaidaConsulta bpTipoSaidaConsulta { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPDentes bpDentes { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPFacesDoDente bpFacesDoDente { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPGlosasNegativas bpGlosasNegativa { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPGrauParticipacao bpGrauPart { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPMotivoSaidaInternacao bpMotivoSaidaInternacao { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPObtoEmMulher bpObtoEmMulher { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPRegimeInternacao bpRegimeInternacao { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPRegioesDentes bpRegioesDentes { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPSituacaoInicialDentes bpSituacaoInicialDentes { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPStatusProtocolo bpStatusProtocolo { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTabelas bpTabelas { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTecnicasUtilizadas bpTecnicas { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTempoDoenca bpTempoDoenca { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoAcomodacao bpTipoAcomodacao { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoAtendimento bpTipoAtendimento { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoAtendimentoOdonto bpTipoAtendimentoOdonto { get; set; }
        /// <summary>
        /// bpTipoConsulta and bpTipoCosulta share the type BPTipoConsulta, so both
        /// Using&lt;BPTipoConsulta&gt; and the entity lookup stop at whichever of the two
        /// reflection lists first. Reflection promises no order for GetProperties, and only the one
        /// found gets created and cached.
        /// </summary>
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoConsulta bpTipoCosulta { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoFaturamento bpTipoFaturamento { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoInternacao bpTipoInternacao { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoLogradouro bpTipoLogradouro { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoSaidaSADT bpTipoSaidaSADT { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPViaAcesso bpViaAcesso { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPCaraterAtendimento bpCaraterAtendimento { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPOrtesesProteses bpOrtesesProteses { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPTipoDespesa bpTipoDespesa { get; set; }

        /// <summary>
        /// Guide processors are found by the entity type in their first generic interface, so when
        /// two properties carry the same entity type only the first one met by the scan is ever
        /// used.
        /// </summary>
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaConsulta_TISS_2_02_03 bpGuiaConsulta { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaSPSADT_TISS_2_02_03 bpGuiaSPSADT { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaSPSADT_OrtesesProteses_TISS_2_02_03 bpSPSADT_OrtesesProteses_TISS_2_02_03 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaSPSADT_Procedimentos_TISS_2_02_03 bpGuiaSPSADT_Procedimentos_TISS_2_02_03 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaSPSADT_Procedimentos_Equipe_TISS_2_02_03 bpGuiaSPSADT_Procedimentos_Equipe_TISS_2_02_03 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaHonorarioIndividual_TISS_2_02_03 bpGuiaHonorarioIndividual_TISS_2_02_03 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaOdontologia_TISS_2_02_03 bpGuiaOdontologia_TISS_2_02_03 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaResumoInternacao_TISS_2_02_03 bpGuiaResumoInternacao_TISS_2_02_03 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaResumoInternacao_Procedimento_Equipe_TISS_2_02_03 bpGuiaResumoInternacao_Procedimento_Equipe_TISS_2_02_03 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaSolicitacaoSADT_TISS_2_02_03 bpGuiaSolicitacaoSADT_TISS_2_02_03 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaSolicitacaoSADT_Procedimentos_TISS_2_02_03 bpGuiaSolicitacaoSADT_Procedimentos_TISS_2_02_03 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bpGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bpGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 { get; set; }
        #endregion        
        #region :: Regras de Negocio TISS 3_01_00 ::        

        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaConsulta_TISS_3_01_00 bpGuiaConsulta_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_TISS_3_01_00 bpGuiaSPSADT_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaHonorarioIndividual_TISS_3_01_00 bpGuiaHonorarioIndividual_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaResumoInternacao_TISS_3_01_00 bpGuiaResumoInternacao_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaSolicitacaoProcedimento_TISS_3_01_00 bpGuiaSolicitacaoProcedimento_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaOdontologia_TISS_3_01_00 bpGuiaOdontologia_TISS_3_01_00 { get; set; }

        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaOdontologiaProcedimentos_TISS_3_01_00 bpGuiaOdontologiaProcedimentos_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPProcedimentos_TUSS_TISS_3_01_00 bpProcedimentos_TUSS_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPProcedimentos_TISS_3_01_00 bpProcedimentos_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bpGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_Procedimentos_TISS_3_01_00 bpGuiaSPSADT_Procedimentos_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaHonorarioIndividualProcedimentos_Profissionais_TISS_3_01_00 bpGuiaHonorarioIndividualProcedimentos_Profissionais_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaResumoInternacao_Procedimento_Equipe_TISS_3_01_00 bpGuiaResumoInternacao_Procedimento_Equipe_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPProcedimentoSolicitacaoMotivoNegativa bpProcedimentoSolicitacaoMotivoNegativa { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00 bpGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPDemonstrativo_TISS_3_01_00 bpDemonstrativo_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPDemonstrativoGuias_TISS_3_01_00cs bpDemonstrativoGuias_TISS_3_01_00cs { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPDemonstrativoProtocolo_TISS_3_01_00 bpDemonstrativoProtocolo_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPDemonstrativoGlosasGuias_TISS_3_01_00 bpDemonstrativoGlosasGuias_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPDemonstrativoProcedimentos_TISS_3_01_00 bpDemonstrativoProcedimentos_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPDemonstrativoProcedimentoGlosas_TISS_3_01_00 bpDemonstrativoProcedimentoGlosas_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPDemonstrativoHistoricoProtocolo_TISS_3_01_00 bpDemonstrativoHistoricoProtocolo_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPDemonstrativoPagamentosPorData_TISS_3_01_00 bpDemonstrativoPagamentosPorData_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPConvenio_TISS_3_01_00 bpConvenio_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPRecursoGlosa_TISS_3_02_00 BPRecursoGlosa_TISS_3_02_00 { get; set; }

        #endregion
        private static BPParamentrosGerais bpParametrosGerais { get; set; }
        private static BPUsuario bpUsuario { get; set; }
        private static BPOperadora bpOperadora { get; set; }
        private static BPPrestador bpPrestador { get; set; }
        private static BPProfissionais bpProfissionais { get; set; }
        private static BPLotes bpLotes { get; set; }
        private static BPDespesa bpDespesa { get; set; }
        private static BPPrestadoresParametros bpPrestadores { get; set; }
        private static BPVersaoAplicativo bpAplicativo { get; set; }
        private static BPProfissionaisCBOS bpProfissionaisAplicativo { get; set; }
        private static BPProfissionaisIdentificacao bpProfissionaisIdentificacao { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaSolicitacaoSADT_MotivoNegativa_TISS_3_01_00 bpGuiaSolicitacaoSADT_MotivoNegativa_TISS_3_01_00 { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPCancelaGuia_TISS_3_01_00 bpCancelaGuia { get; set; }
        private static Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPCancelaGuia_Guias_TISS_3_01_00 bpCancelaGuia_Guias { get; set; }


        /// <summary>
        /// The constructor is empty and every other member is static. Within this class it is used
        /// only by LastOrDefault, to reach the instance method LastOrDefaultMaster.
        /// </summary>
        internal BPMasterManter()
        {

        }

        /// <summary>
        /// Returns the cached business object whose declared property type is exactly T, creating
        /// it on the first call. Unlike the persistence methods it does not look at interfaces, so
        /// T must be the business class itself, not the entity; for example,
        /// Using&lt;BPUsuario&gt;() returns bpUsuario.
        /// </summary>
        public static T Using<T>()
        {
            return GetPropertyValue<T>();
        }

        /// <summary>
        /// Calls the Insert method of the business object registered for T, with the entity as its
        /// only argument. Any bool the method returns is discarded, and a void method yields null,
        /// which DynamicInvoke turns into the default false.
        /// </summary>
        public static void Insert<T>(T entity) where T : class
        {
            DynamicInvoke<T, bool>(TipoBasePersiste.Insert, entity);
        }

        public static void Delete<T>(T entity) where T : class
        {
            DynamicInvoke<T, bool>(TipoBasePersiste.Delete, entity);
        }

        public static void Update<T>(T entity) where T : class
        {
            DynamicInvoke<T, bool>(TipoBasePersiste.Update, entity);
        }

        public static void UpdateProperty<T>(T entity, string _property) where T : class
        {
            // Two arguments are passed in order, the entity and then the property name, so the
            // target UpdateProperty method must take them in that order.
            DynamicInvoke<T, bool>(TipoBasePersiste.UpdateProperty, entity, _property);
        }

        /// <summary>
        /// T has no class constraint here, so this resolves to the PagingParameters overload of
        /// DynamicInvoke. The target GetServerSideWindowsForms receives the paging object alone,
        /// and a result that is not a List&lt;T&gt; comes back as null rather than as an exception.
        /// </summary>
        public static List<T> GetItensWindowsForms<T>(PagingParameters parametros)
        {
            List<T> listReturn = DynamicInvoke<T, List<T>>(TipoBasePersiste.GetServerSideWindowsForms, parametros);
            return listReturn;
        }

        public static IQueryable<T> FindIQueryable<T>(Expression<Func<T, bool>> expression)
        {
            return null;
        }

        /// <summary>
        /// Chooses the path by the shape of T. An entity with an sVersaoTISS property is read
        /// through LastOrDefaultMaster, which filters by version; any other type is dispatched to
        /// the LastOrDefault method of its business object, and sVersaoTISS is not forwarded on
        /// that path.
        /// </summary>
        public static T LastOrDefault<T>(string _defaultOrderBy, string sVersaoTISS, int? iControlePRT = null) where T : class
        {
            if (typeof(T).GetProperty("sVersaoTISS") != null)
            {
                BPMasterManter bpMaster = new BPMasterManter();
                return bpMaster.LastOrDefaultMaster<T>(_defaultOrderBy, sVersaoTISS, iControlePRT);
            }
            else
            {
                // Passing null as the entity adds nothing first, so the argument array is exactly
                // (_defaultOrderBy, iControlePRT), with a null element when no lot number was
                // given.
                T returnValue = DynamicInvoke<T, T>(TipoBasePersiste.LastOrDefault, null, _defaultOrderBy, iControlePRT);
                return returnValue;
            }

        }

        /// <summary>
        /// Returns the last row in _DefaultOrderby order among the rows of the requested version,
        /// or null when none match. TSW_DES_Despesas is queried directly through Conexao, while
        /// every other type goes through PagingParameters and is then filtered in memory.
        /// </summary>
        private T LastOrDefaultMaster<T>(string _DefaultOrderby, string sVersaoTISS, int? iControle = null) where T : class
        {
            if (typeof(T) == typeof(TSW_DES_Despesas))
            {
                // For despesas the version string splits into two cases. "2_02_03" keeps only rows
                // of that exact version, while any other value, such as "3_01_00", selects every
                // row whose version is not "2_02_03", so rows of every other version are included.
                bool ComboVersaoTISS = false;

                //Despesa
                if (sVersaoTISS == "2_02_03")
                { ComboVersaoTISS = false; }
                else
                { ComboVersaoTISS = true; }

                using (Conexao banco = new Conexao())
                {
                    // Both queries also require iControlePRT to equal iControle. The query is
                    // deferred and runs against the open Conexao, so it has to be consumed before
                    // the using block ends.
                    var valor = (ComboVersaoTISS) ? (from t in banco.TSW_DES_Despesas where t.iControlePRT == iControle && !t.sVersaoTISS.Equals("2_02_03") select t) : (from t in banco.TSW_DES_Despesas where t.iControlePRT == iControle && t.sVersaoTISS.Equals(sVersaoTISS) select t);

                    // With several rows, the query is ordered and all rows but the last are
                    // skipped. For example, with 5 matches Skip(4) leaves the fifth in order.
                    // Count() runs as its own query for both the test and the skip. With one or no
                    // rows, FirstOrDefault returns that row or null.
                    object nVal = (valor.Count() > 1) ? valor.OrderBy(_DefaultOrderby).Skip(valor.Count() - 1).FirstOrDefault() : valor.FirstOrDefault();

                    // The cast holds because this branch is entered only when T is
                    // TSW_DES_Despesas.
                    return (T)nVal;
                }
            }
            else
            {

                // The version filter is always an "Equals" search on sVersaoTISS. Unlike the
                // despesas branch, a version other than 2_02_03 matches only its exact string.
                PagingParameters _PagingParameters = new PagingParameters();
                _PagingParameters.OrderBy = _DefaultOrderby;
                _PagingParameters.ColumnSearch = "sVersaoTISS";
                _PagingParameters.Expression = "Equals";
                _PagingParameters.SearchBy = sVersaoTISS;
                // When a lot number is given, it becomes the secondary (default) filter on
                // iControlePRT and is passed in its string form.
                if (iControle != null)
                {
                    _PagingParameters.DefaultOrderBy = _DefaultOrderby;
                    _PagingParameters.ExpressionDefault = "Equals";
                    _PagingParameters.ColumnSearchDefault = "iControlePRT";
                    _PagingParameters.SearchByDefault = iControle.ToString();
                }

                // The paged search is materialized into a list, so the ordering and filtering
                // below run in memory through AsQueryable.
                var valor = _PagingParameters.GetServerSideItensWindowsForms<T>().ToList();
                using (Conexao banco = new Conexao())
                {
                    // nCont is counted before the in-memory iControlePRT filter, and that count
                    // drives Skip(nCont - 1) in the ordered branch.
                    int nCont = valor.Count;
                    if (nCont > 0)
                    {
                        if (nCont > 1)
                        {
                            if (iControle != null)
                            {
                                // The filter built by iControlePRT<T> is applied again in memory,
                                // then the list is ordered by _DefaultOrderby and skipped down to
                                // its last element. For example, 3 rows all with iControlePRT 7
                                // and iControle 7 give Skip(2), which returns the third row.
                                return valor.AsQueryable().Where(iControlePRT<T>(Convert.ToInt32(iControle))).OrderBy(_DefaultOrderby).Skip(nCont - 1).FirstOrDefault();
                            }
                            else
                            {
                                return valor.AsQueryable().OrderBy(_DefaultOrderby).Skip(nCont - 1).FirstOrDefault();
                            }
                        }
                        else
                        {
                            if (iControle != null)
                            {
                                return valor.AsQueryable().AsQueryable().Where(iControlePRT<T>(Convert.ToInt32(iControle))).FirstOrDefault();
                            }
                            else
                            {
                                return valor.AsQueryable().FirstOrDefault();
                            }
                        }
                    }
                }

                // Reached only when the paged search returned no rows, or when the Conexao block
                // ends without returning.
                return null;
            }

        }

        /// <summary>
        /// Builds tmp =&gt; (tmp.iControlePRT == Icontrole) &amp; (tmp.iControlePRT == Icontrole).
        /// It throws before building anything when T has no iControlePRT property, so
        /// LastOrDefaultMaster with a non-null iControle and more than zero rows needs that
        /// property on T.
        /// </summary>
        private Expression<Func<T, bool>> iControlePRT<T>(int Icontrole)
        {
            //Pego o tipo do objeto
            PropertyInfo RetornoControle = typeof(T).GetProperty("iControlePRT");

            if (RetornoControle == null)
            {
                throw new Exception("Não existe Nº de lote para o objeto informado");
            }

            var tmp = Expression.Parameter(typeof(T), "tmp");

            Expression<Func<T, bool>> FilterControllerReturn = null;
            Expression ExpLeft = null;
            Expression VLeft = null;
            Expression ExpGuiasConsulta = null;
            Expression ExpGuiasOdon = null;

            //Busco os Objetos a Serem Comparados
            ExpLeft = Expression.Property(tmp, "iControlePRT");

            // The constant is typed int, and Expression.Equal needs both sides to share one type,
            // so the iControlePRT property is expected to be int.
            VLeft = Expression.Constant((object)Icontrole, typeof(int));
            ExpGuiasConsulta = Expression.Equal(ExpLeft, VLeft);
            ExpGuiasOdon = Expression.Equal(ExpLeft, VLeft);

            // Expression.And on two bool operands is a non-short-circuit logical AND. The two
            // operands are the same comparison, so the lambda gives the same result as either one
            // alone.
            FilterControllerReturn = Expression.Lambda<Func<T, bool>>(Expression.And(ExpGuiasConsulta, ExpGuiasOdon), tmp);

            return FilterControllerReturn;
        }

        /// <summary>
        /// Returns the result of the ExistEntity method of the business object registered for T. A
        /// null result becomes false.
        /// </summary>
        public static bool ExistEntity<T>(T entity) where T : class
        {
            bool returnValue = DynamicInvoke<T, bool>(TipoBasePersiste.ExistEntity, entity);
            return returnValue;
        }

        /// <summary>
        /// The entity travels in the params array rather than the entity slot, which still gives
        /// the target FindByEntity a single argument. A null return stays null.
        /// </summary>
        public static T FindByEntity<T>(T entity) where T : class
        {
            T ReturnValue = DynamicInvoke<T, T>(TipoBasePersiste.FindByEntity, null, entity);
            return ReturnValue;
        }

        public static void UpdateList<T>(List<T> lstEntity)
        {

        }

        /// <summary>
        /// Método genérico que será invocado para retornar a lista de guias que ainda não foram adicionadas a nenhum protocolo,
        /// ou seja, sãs guias que nao tem número de lote setado.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="parametros"></param>
        public static List<T> ReturnGuiasSemNumeroLote<T>(PagingParameters parametros)
        {
            // Uses the PagingParameters overload, so the target method receives only the paging
            // object, and a result of another type becomes null.
            List<T> returnValue = DynamicInvoke<T, List<T>>(TipoBasePersiste.ReturnGuiasSemNumeroLote, parametros);
            return returnValue;
        }

        /// <summary>
        /// Builds the argument list with the entity first when it is not null and then parametros
        /// in order. It then finds the business object for T, creates it if needed and calls the
        /// method named after tipo. A null return leaves default(TResult), so bool results fall
        /// back to false and reference results to null.
        /// </summary>
        private static TResult DynamicInvoke<T, TResult>(TipoBasePersiste tipo, T entity = null, params object[] parametros) where T : class
        {
            TResult returnValue = default(TResult);

            try
            {
                List<object> listInvokeParameters = new List<object>();
                // A null entity is left out rather than passed as null, so the remaining arguments
                // move forward one position.
                if (entity != null)
                    listInvokeParameters.Add(entity);
                if (parametros != null)
                    listInvokeParameters.AddRange(parametros);

                string dynamicInvokeMethod = tipo.ToString();

                PropertyInfo property = null;
                // The scan reads the first interface of each property type and that interface's
                // first generic argument. A property type with no interfaces, or whose first
                // interface has no generic arguments, ends the scan with an exception even if a
                // later property would match; otherwise the first property whose argument equals T
                // wins.
                foreach (PropertyInfo p in typeof(BPMasterManter).GetProperties(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Instance))
                {
                    Type[] itfs = null;
                    Type[] genericTypeArg = null;

                    try
                    {
                        itfs = p.PropertyType.GetInterfaces();
                    }
                    catch (Exception)
                    {

                        itfs = null;
                    }

                    if (itfs == null || itfs.Length == 0)
                        throw new Exception("Não foi possível acessar a classe de negócio");

                    try
                    {
                        genericTypeArg = itfs[0].GetGenericArguments();
                    }
                    catch (Exception)
                    {

                        genericTypeArg = null;
                    }

                    if (genericTypeArg == null)
                    {
                        throw new Exception("Não foi possível acessar a classe de negócio(GenericTypeArguments)");
                    }

                    if (genericTypeArg[0] == typeof(T))
                    {
                        property = p;
                        break;
                    }
                }

                if (property == null)
                    throw new Exception("Não foi possível acessar a classe de negócio");

                // SetValue fills the static property on first use, so the GetValue call below
                // returns a live instance. The ref parameter only carries the PropertyInfo and is
                // never reassigned.
                SetValue(ref property);

                MethodInfo mi = null;

                // Methods are matched by name only, taking the first one GetMethods returns.
                // Overloads with the same name are not told apart, and argument count and types
                // are not checked until Invoke, which throws on a mismatch.
                mi = (from t in property.PropertyType.GetMethods()
                      where t.Name.Equals(dynamicInvokeMethod)
                      select t).FirstOrDefault();

                if (mi == null)
                    throw new Exception("Não foi possível acessar a classe de negócio");

                // The target object is read from the static property, hence the null instance
                // argument to GetValue. An empty argument list is passed as null, which Invoke
                // accepts for a parameterless method.
                var ret = mi.Invoke(property.GetValue(null, null), listInvokeParameters.Count > 0 ? listInvokeParameters.ToArray() : null);

                // The result is cast to TResult directly, so a target returning another type
                // raises InvalidCastException, which the catch below wraps.
                if (ret != null)
                    returnValue = (TResult)ret;
            }
            catch (Exception e)
            {
                // Invoke wraps exceptions from the target in TargetInvocationException. A
                // DbEntityValidationException inside it is rethrown as-is so callers can read its
                // validation errors. Every other failure becomes a new Exception whose message
                // carries the original message, stack trace and inner message as text, without the
                // original set as InnerException.
                if (e.InnerException != null && e.InnerException.GetType() == typeof(DbEntityValidationException))
                    throw e.InnerException;
                else
                    throw new Exception("Erro ao invocar regra de negócio.\nDetalhes: " + e.Message + "\n" + e.StackTrace + (e.InnerException != null ? "\nOutros: " + e.InnerException.Message : string.Empty));
            }

            return returnValue;
        }

        /// <summary>
        /// Paging variant with the same lookup rules. It always passes exactly one argument, the
        /// PagingParameters, and returns the result through as, so null and a result of another
        /// type both give null. It has no DbEntityValidationException passthrough: every failure is
        /// wrapped.
        /// </summary>
        private static TResult DynamicInvoke<T, TResult>(TipoBasePersiste tipo, PagingParameters parametros) where TResult : class
        {
            try
            {
                string dynamicInvokeMethod = tipo.ToString();

                PropertyInfo property = null;
                foreach (PropertyInfo p in typeof(BPMasterManter).GetProperties(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Instance))
                {
                    Type[] itfs = null;
                    Type[] genericTypeArg = null;

                    try
                    {
                        itfs = p.PropertyType.GetInterfaces();
                    }
                    catch (Exception)
                    {
                        itfs = null;
                    }

                    if (itfs == null || itfs.Length == 0)
                        throw new Exception("Não foi possível acessar a classe de negócio");

                    try
                    {
                        genericTypeArg = itfs[0].GetGenericArguments();
                    }
                    catch (Exception)
                    {
                        genericTypeArg = null;
                    }

                    if (genericTypeArg == null)
                    {
                        throw new Exception("Não foi possível acessar a classe de negócio(GenericTypeArguments).");
                    }

                    if (genericTypeArg[0] == typeof(T))
                    {
                        property = p;
                        break;
                    }
                }

                if (property == null)
                    throw new Exception("Não foi possível acessar a classe de negócio");

                SetValue(ref property);

                MethodInfo mi = null;

                mi = (from t in property.PropertyType.GetMethods()
                      where t.Name.Equals(dynamicInvokeMethod)
                      select t).FirstOrDefault();

                if (mi == null)
                    throw new Exception("Não foi possível acessar a classe de negócio");

                var ret = mi.Invoke(property.GetValue(null, null), new object[] { parametros });

                return ret as TResult;
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao invocar regra de negócio.\nDetalhes: " + e.Message + "\n" + e.StackTrace + (e.InnerException != null ? "\nOutros: " + e.InnerException.Message : string.Empty));
            }
        }

        /// <summary>
        /// Creates and stores an instance only while the static property is still null, so later
        /// calls reuse the same object. The flags name NonPublic and not Public, so the business
        /// class needs a non-public parameterless constructor; a failure is rethrown as a new
        /// Exception with the details in its message.
        /// </summary>
        private static void SetValue(ref PropertyInfo property)
        {
            try
            {
                var instance = property.GetValue(null, null);
                if (instance == null)
                {
                    instance = Activator.CreateInstance(property.PropertyType, BindingFlags.NonPublic | BindingFlags.Instance, null, null, null);
                    if (instance == null)
                        throw new Exception("Impossivel gerar instancia para a regra de negocio desejada!");

                    property.SetValue(null, instance, null);

                    instance = property.GetValue(null, null);
                }
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao localizar regra de negócio.\nDetalhes: " + e.Message + (e.InnerException != null ? "\nOutros: " + e.InnerException.Message : string.Empty));
            }
        }

        /// <summary>
        /// Takes the first non-public property whose declared type equals T. When there is none,
        /// property is null and the GetValue call throws, which surfaces as the wrapped "Erro ao
        /// localizar regra de negócio" exception. Creation follows the same lazy rule as SetValue.
        /// </summary>
        private static T GetPropertyValue<T>()
        {
            try
            {

                PropertyInfo property = typeof(BPMasterManter).GetProperties(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Instance).Where(t => t.PropertyType == typeof(T)).FirstOrDefault();

                var value = property.GetValue(null, null);
                if (value == null)
                {
                    value = Activator.CreateInstance(property.PropertyType, BindingFlags.NonPublic | BindingFlags.Instance, null, null, null);

                    if (value == null)
                        throw new Exception("Impossivel gerar instancia para a regra de negocio desejada!");

                    property.SetValue(null, value, null);

                    value = property.GetValue(null, null);
                }

                return (T)value;
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao localizar regra de negócio.\nDetalhes: " + e.Message + (e.InnerException != null ? "\nOutros: " + e.InnerException.Message : string.Empty));
            }
        }
    }
}
