/*
 * Loads, saves and migrates dental guide records (GUIA_GO) and their child procedure and
 * other-expense rows for TISS 2.02.03. Each public method opens its own manager or Conexao in a
 * using block, delegates to it and disposes it, so no context is kept between calls. Update first
 * reconciles the child rows against the stored guide and then saves the guide itself.
 * GetFilterResult turns filter DTOs into a System.Linq.Dynamic.Core predicate string.
 * AtualizacaoGuias moves guides to another provider record with the same document number,
 * detaching them from old lots and attaching them to lots generated for the migration.
 */
using Business.BusinessManager;
using Business.BusinessManager.BusinessManager_TISS_2_02_03;
using Business.Objetos;
using Business.Objetos.Relatorios;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Text;

namespace Business.BusinessProcess.BusinessProcess_TISS_2_02_03
{
    /// <summary>
    /// The class holds no fields, so instances carry no state between calls.
    /// </summary>
    public class BPGuiaOdontologia_TISS_2_02_03 : IBusinessProcess<GUIA_GO_GuiaOdontologia>
    {
        /// <summary>
        /// The internal constructor means code outside this assembly cannot create instances
        /// directly; GetRelatorio obtains one through BPMasterManter.Using.
        /// </summary>
        internal BPGuiaOdontologia_TISS_2_02_03()
        {
        }

        /// <summary>
        /// Returns the guide's lot number, which is null when the guide is in no lot. When no guide
        /// has this iControleGO, it throws ExceptionTratada with message MSG01 instead of returning
        /// null, so callers can tell the two cases apart.
        /// </summary>
        public int? HasNumLote(int ID)
        {
            using (BMGuiaOdontologia bmGuiaOdontologia = new BMGuiaOdontologia())
            {
                var result = bmGuiaOdontologia.FindBy(t => t.iControleGO == ID);

                if (result != null)
                {
                    return result.iNumeroLote;
                }
                else
                    throw new Dominio.Utils.ExceptionTratada(Business.Library._RI.Mensagem("MSG01"));
            }
        }

        public List<GUIA_GO_GuiaOdontologia> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGuiaOdontologia bmGuiaOdontologia = new BMGuiaOdontologia())
            {
                // The manager's list of guides without a lot number is further limited to the
                // provider given in paginacao.iControlePRT.
                var guias = bmGuiaOdontologia.ReturnGuiasSemNumeroLote(paginacao).Where(t => t.iControlePRT == paginacao.iControlePRT).ToList();
                return guias;
            }
        }

        public RGuiaOdontologia_DTO_TISS_2_02_03 GetRelatorio(GUIA_GO_GuiaOdontologia _guia)
        {
            // ReferenceLoopHandling.Ignore makes Json.NET skip self-referencing loops instead of
            // throwing, such as a child row pointing back to its guide.
            JsonSerializerSettings configJson = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            };

            // The JSON round trip copies each same-named property of the entity into the report
            // DTO; properties the DTO lacks are dropped.
            var result = JsonConvert.DeserializeObject<RGuiaOdontologia_DTO_TISS_2_02_03>(JsonConvert.SerializeObject(_guia, configJson), configJson);

            // The guide is reloaded by id with both child collections included, so the children in
            // the report come from the stored record rather than from _guia.
            GUIA_GO_GuiaOdontologia guia = BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().FindWithRelationship(x => x.iControleGO == _guia.iControleGO
                    , x => x.GUIA_GOPC_GuiaOdontologia_Procedimentos
                    , x => x.GUIA_GOOD_GuiaOdontologia_OutrasDespesas);
            //CONVERTER PARA AS CLASSES DO DTO JÁ POPULADAS
            result.GUIA_GOPC_GuiaOdontologia_Procedimentos = JsonConvert.DeserializeObject<List<GUIA_GOPC_GuiaOdontologia_Procedimentos>>(JsonConvert.SerializeObject(guia.GUIA_GOPC_GuiaOdontologia_Procedimentos, configJson), configJson);
            // Other expenses are assigned as entity objects without a JSON conversion, unlike the
            // procedures above.
            result.GUIA_GOOD_GuiaOdontologia_OutrasDespesas = guia.GUIA_GOOD_GuiaOdontologia_OutrasDespesas.ToList();
            return result;
        }

        #region métodos padrões BP

        public GUIA_GO_GuiaOdontologia FindByEntity(GUIA_GO_GuiaOdontologia entity)
        {
            using (BMGuiaOdontologia bmGuiaOdontologia = new BMGuiaOdontologia())
            {
                return bmGuiaOdontologia.FindByEntity(entity);
            }
        }

        public List<GUIA_GO_GuiaOdontologia> List(System.Linq.Expressions.Expression<Func<GUIA_GO_GuiaOdontologia, bool>> expression)
        {
            using (BMGuiaOdontologia bmGuiaOdontologia = new BMGuiaOdontologia())
            {
                return bmGuiaOdontologia.List(expression);
            }

        }

        /// <summary>
        /// Like the other standard methods, this opens a manager only for this call, so no manager
        /// outlives a single operation.
        /// </summary>
        public void Delete(GUIA_GO_GuiaOdontologia entity)
        {
            using (BMGuiaOdontologia bmGuiaOdontologia = new BMGuiaOdontologia())
            {
                bmGuiaOdontologia.Delete(entity);
            }
        }

        public void Insert(GUIA_GO_GuiaOdontologia entity)
        {
            using (BMGuiaOdontologia bmGuiaOdontologia = new BMGuiaOdontologia())
            {
                bmGuiaOdontologia.Insert(entity);
            }
        }

        /// <summary>
        /// The stored guide is loaded with its children and used to reconcile them before the guide
        /// row is saved. If no stored guide matches, originalGuia is null and only inserts and
        /// updates of children run, with no deletions.
        /// </summary>
        public void Update(GUIA_GO_GuiaOdontologia entity)
        {
            GUIA_GO_GuiaOdontologia originalGuia = null;
            using (BMGuiaOdontologia bmGuiaOdontologia = new BMGuiaOdontologia())
            {
                originalGuia = bmGuiaOdontologia.FindWithRelationship(t => t.iControleGO == entity.iControleGO
                            , tmp => tmp.GUIA_GOPC_GuiaOdontologia_Procedimentos
                            , od => od.GUIA_GOOD_GuiaOdontologia_OutrasDespesas);

                // Procedures and then other expenses are written through their own managers before
                // the guide itself is updated.
                AtualizarProcedimentosGuiaOdontologia(ref entity, originalGuia);
                AtualizarOutrasDespesasGuiaOdontologia(ref entity, originalGuia);
            }

            // A second manager is used for the save, so the original copy loaded above is not held
            // by the same instance.
            using (BMGuiaOdontologia bmGuiaOdontologia = new BMGuiaOdontologia())
            {
                bmGuiaOdontologia.Update(entity);
            }
        }

        //Atualiza apenas a propriedade informada pois são muitos dados na guia
        public static void UpdateProperty(GUIA_GO_GuiaOdontologia guia, string _property)
        {
            // Static, so it can be called without an instance; only the property named in
            // _property is passed to the manager for updating.
            using (var bmGuiaOdontologia = new BMGuiaOdontologia())
            {
                bmGuiaOdontologia.UpdateProperty(guia, _property);
            }
        }

        /// <summary>
        /// _DefaultOrderby is an ordering string passed through unchanged; a null IcontrolePRT
        /// passes no provider value to the manager.
        /// </summary>
        public GUIA_GO_GuiaOdontologia LastOrDefault(string _DefaultOrderby, int? IcontrolePRT = null)
        {
            using (BMGuiaOdontologia bmGuiaOdontologia = new BMGuiaOdontologia())
            {
                return bmGuiaOdontologia.LastOrDefault(_DefaultOrderby, IcontrolePRT);
            }
        }

        /// <summary>
        /// Only iControleGO is compared, so an entity counts as existing whenever a stored guide
        /// has the same id, whatever its other fields hold.
        /// </summary>
        public bool ExistEntity(GUIA_GO_GuiaOdontologia entity)
        {
            using (BMGuiaOdontologia bmGuiaOdontologia = new BMGuiaOdontologia())
            {
                return bmGuiaOdontologia.FindBy(t => t.iControleGO == entity.iControleGO) != null;
            }
        }

        #region Metodos Server Side

        public List<GUIA_GO_GuiaOdontologia> GetServerSideWindowsForms(Dominio.Utils.PagingParameters paginacao)
        {
            using (BMGuiaOdontologia bmGuiaOdontologia = new BMGuiaOdontologia())
            {
                return bmGuiaOdontologia.GetServerSideWindowsForms(paginacao);
            }
        }

        #endregion

        /// <summary>
        /// Virtual so subclasses can override it; every expression in expressaoInclude names a
        /// navigation property to load with the match.
        /// </summary>
        public virtual GUIA_GO_GuiaOdontologia FindWithRelationship(
            System.Linq.Expressions.Expression<Func<GUIA_GO_GuiaOdontologia, bool>> expressaoCondicao,
            params System.Linq.Expressions.Expression<Func<GUIA_GO_GuiaOdontologia, object>>[] expressaoInclude)
        {
            using (BMGuiaOdontologia bmGuiaOdontologia = new BMGuiaOdontologia())
            {
                return bmGuiaOdontologia.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Looks up the beneficiary by card number through the guide manager.
        /// </summary>
        public BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            using (BMGuiaOdontologia bmGuiaOdontologia = new BMGuiaOdontologia())
            {
                return bmGuiaOdontologia.BuscarBeneficiario(_sNumCarteira);
            }
        }

        /// <summary>
        /// Atualiza, deleta ou insere os procedimentos da guia de odontologia
        /// </summary>
        /// <param name="_guia"></param>
        private void AtualizarProcedimentosGuiaOdontologia(ref GUIA_GO_GuiaOdontologia _guia, GUIA_GO_GuiaOdontologia originalGuia)
        {
            // One procedure manager serves all inserts, updates and deletes of this guide's
            // procedures.
            using (var bmGuiaOdontologia_Procedimentos = new BMGuiaOdontologia_Procedimentos())
            {
                // A nonzero iControleGOPC marks a row already stored, which is updated; zero marks
                // a new row, which receives the guide's id and is inserted.
                foreach (GUIA_GOPC_GuiaOdontologia_Procedimentos procedimento in _guia.GUIA_GOPC_GuiaOdontologia_Procedimentos)
                {
                    if (procedimento.iControleGOPC != 0)
                    {
                        // The navigation back to the guide is set to null before the update; the
                        // link itself stays in iControleGO.
                        procedimento.GUIA_GO_GuiaOdontologia = null;
                        bmGuiaOdontologia_Procedimentos.Update(procedimento);
                    }
                    else
                    {
                        //Associa a guia criada para o procedimento em questão
                        procedimento.iControleGO = _guia.iControleGO;
                        //Insere o procedimento na base de Dados
                        bmGuiaOdontologia_Procedimentos.Insert(procedimento);
                    }
                }
                //Excluindo procedimentos do BD que o usuário removeu da GUIA
                if (originalGuia != null)
                {
                    // Each stored procedure whose id has no match in the incoming list was removed
                    // by the user. Example: stored ids 5, 7, 9 and incoming ids 5, 0, 9 give one
                    // deletion, id 7, while the 0 row is inserted.
                    IList<GUIA_GOPC_GuiaOdontologia_Procedimentos> procedimentosDeletados = new List<GUIA_GOPC_GuiaOdontologia_Procedimentos>();
                    foreach (var procedimentoBD in originalGuia.GUIA_GOPC_GuiaOdontologia_Procedimentos)
                    {
                        var procedimento = _guia.GUIA_GOPC_GuiaOdontologia_Procedimentos.Where(tmp => tmp.iControleGOPC == procedimentoBD.iControleGOPC).FirstOrDefault();


                        if (procedimento == null)
                            procedimentosDeletados.Add(procedimentoBD);
                    }
                    // Deletions run only after the scan over originalGuia's collection has
                    // finished, keeping that enumeration apart from the deletes.
                    foreach (var itemDelete in procedimentosDeletados)
                    {
                        itemDelete.GUIA_GO_GuiaOdontologia = null;
                        bmGuiaOdontologia_Procedimentos.Delete(itemDelete);
                    }
                }
            }
        }

        /// <summary>
        /// Atualiza, deleta ou insere as outras despesas da guia
        /// </summary>
        /// <param name="_guia">Guia a ser inserida ou alterada</param>
        /// <param name="originalGuia">Guia antiga</param>
        private void AtualizarOutrasDespesasGuiaOdontologia(ref GUIA_GO_GuiaOdontologia _guia, GUIA_GO_GuiaOdontologia originalGuia)
        {
            // Same reconciliation as for procedures, keyed on iControleGOOD.
            using (var bmGuiaOdontologia_OutrasDespesas = new BMGuiaOdontologia_OutrasDespesas())
            {
                // A nonzero iControleGOOD means update with the back-reference cleared; zero means
                // insert under this guide's id.
                foreach (GUIA_GOOD_GuiaOdontologia_OutrasDespesas outrasDespesas in _guia.GUIA_GOOD_GuiaOdontologia_OutrasDespesas)
                {
                    if (outrasDespesas.iControleGOOD != 0)
                    {
                        outrasDespesas.GUIA_GO_GuiaOdontologia = null;
                        bmGuiaOdontologia_OutrasDespesas.Update(outrasDespesas);
                    }
                    else
                    {
                        //Associa a guia criada para a outrasDespesas em questão
                        outrasDespesas.iControleGO = _guia.iControleGO;
                        //Insere a outrasDespesas na base de Dados
                        bmGuiaOdontologia_OutrasDespesas.Insert(outrasDespesas);
                    }
                }
                //Excluindo outras despesas do BD que o usuário removeu da GUIA
                if (originalGuia != null)
                {
                    // Stored expenses whose id no longer appears in the incoming guide are
                    // collected, then deleted after the scan.
                    IList<GUIA_GOOD_GuiaOdontologia_OutrasDespesas> outrasDespesasDeletados = new List<GUIA_GOOD_GuiaOdontologia_OutrasDespesas>();
                    foreach (var outrasDespesasDB in originalGuia.GUIA_GOOD_GuiaOdontologia_OutrasDespesas)
                    {
                        var outrasDespesas = _guia.GUIA_GOOD_GuiaOdontologia_OutrasDespesas.Where(tmp => tmp.iControleGOOD == outrasDespesasDB.iControleGOOD).FirstOrDefault();


                        if (outrasDespesas == null)
                            outrasDespesasDeletados.Add(outrasDespesasDB);
                    }
                    foreach (var itemDelete in outrasDespesasDeletados)
                    {
                        itemDelete.GUIA_GO_GuiaOdontologia = null;
                        bmGuiaOdontologia_OutrasDespesas.Delete(itemDelete);
                    }
                }
            }
        }

        #endregion


        /// <summary>
        /// Returns every guide matching expressaoCondicao, with each navigation in expressaoInclude
        /// loaded.
        /// </summary>
        public List<GUIA_GO_GuiaOdontologia> ListWithRelationship(
            System.Linq.Expressions.Expression<Func<GUIA_GO_GuiaOdontologia, bool>> expressaoCondicao,
            params System.Linq.Expressions.Expression<Func<GUIA_GO_GuiaOdontologia, object>>[] expressaoInclude)
        {
            using (BMGuiaOdontologia bmGuiaOdontologia = new BMGuiaOdontologia())
            {
                return bmGuiaOdontologia.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }


        #region Método para a tela de Busca de Guias

        /// <summary>
        /// Retorna as guias que atendem aos filtros informados
        /// </summary>
        /// <param name="filtrosList"></param>
        /// <returns>Guias</returns>
        public List<GUIA_GO_GuiaOdontologia> GetFilterResult(List<FilterDTO> filtrosList = null)
        {
            // Queries the context directly instead of a manager; a null filter list returns every
            // guide without filtering.
            using (var Conexao = new Conexao())
            {
                if (filtrosList == null)
                    return Conexao.Set<GUIA_GO_GuiaOdontologia>().ToList();


                int i = 0;

                StringBuilder builder = new StringBuilder();

                // One positional parameter per filter: placeholder @i in the predicate string
                // refers to SqlQuery[i].
                object[] SqlQuery = new object[filtrosList.Count()];
                IQueryable<GUIA_GO_GuiaOdontologia> query = Conexao.Set<GUIA_GO_GuiaOdontologia>().AsQueryable();

                string oper = string.Empty;

                foreach (var filter in filtrosList)
                {
                    oper = string.Empty;

                    // A filter's Condicional is placed after its clause for every filter except
                    // the last; on the last filter only a ")" is kept. Example: filters
                    // (sRegistroANS, Contains, "12", "and") and (dDataEmissaoGuia, ">=", a date,
                    // null) build "sRegistroANS.Contains(@0) and dDataEmissaoGuia>=@1".
                    if (!string.IsNullOrEmpty(filter.Condicional) && i < filtrosList.Count() - 1)
                    {
                        oper = " " + filter.Condicional + " ";
                    }
                    else if (filter.Condicional != null && filter.Condicional.ToString().Equals(")"))
                    {
                        oper = ")";
                    }

                    // An "=" operator or the dDataEmissaoGuia field gives a binary comparison with
                    // Valor kept as its own type; any other operator is treated as a method called
                    // on the field, with Valor converted to a string.
                    if (filter.Operador.Equals("=") || filter.Field.Equals("dDataEmissaoGuia"))
                    {
                        builder.Append(filter.Field + filter.Operador + "@" + i + oper);
                        SqlQuery[i] = filter.Valor;
                    }
                    else
                    {
                        builder.Append(filter.Field + "." + filter.Operador + "(@" + i + ")" + oper);
                        SqlQuery[i] = filter.Valor.ToString();
                    }

                    i++;
                }

                // The string is parsed by System.Linq.Dynamic.Core with SqlQuery as its
                // parameters, and ToList runs the query before Conexao is disposed.
                return query.Where(builder.ToString(), SqlQuery).ToList();
            }
        }

        #endregion

        #region Método para a tela de Busca de Guias Procedimentos

        /// <summary>
        /// Retorna o primeiro procedimento realizado da guia solicitada
        /// </summary>
        /// <param name="iControleGO">iControleGO(GuiaOdontologia)</param>
        /// <returns>Retorna o procedimento com a data de realização mais antiga da guia solicitada</returns>
        public GUIA_GOPC_GuiaOdontologia_Procedimentos GetProcedimentoFirst(int iControleGO)
        {
            // Orders the guide's procedures by dDataRealizacao ascending and takes the first; null
            // when the guide has no procedures.
            using (var bmGop = new BMGuiaOdontologia_Procedimentos())
            {
                return bmGop.Find(x => x.iControleGO == iControleGO).OrderBy(t => t.dDataRealizacao).FirstOrDefault();
            }
        }
        #endregion

        /// <summary>
        /// Rotina que executa as Atualizações nas guias 
        /// para migração de prestador
        /// </summary>
        public void AtualizacaoGuias(string sRegistroANS, string sNumeroDocumento, int icontrolePRT)
        {
            // For each provider record sharing sNumeroDocumento, guides with the same document
            // number and the provider's operator code but a different iControlePRT are moved to
            // that record.
            bool apagarLote = false;
            GUIA_LTG_LotesGuias loteGuia = null;
            // bmLotes serves every provider in the loop and is disposed once at the end.
            BMLotes bmLotes = new BMLotes();

            List<TSW_PRT_Prestadores> allPrestadores = null;
            using (Conexao Conexao = new Conexao())
            {
                // The operator is included so prestador.TSW_OPR_Operadoras.sCodFontePagadora can
                // still be read after this context is disposed.
                allPrestadores = Conexao.TSW_PRT_Prestadores.Include("TSW_OPR_Operadoras").Where(t => t.sNumeroDocumento.Equals(sNumeroDocumento)).ToList();

            }

            foreach (TSW_PRT_Prestadores prestador in allPrestadores)
            {
                List<GUIA_LTG_LotesGuias> ltgLotesGuias = null;

                BMGuiaOdontologia bmGuiaOdontologia = new BMGuiaOdontologia();

                List<GUIA_GO_GuiaOdontologia> originalList = null;
                using (Conexao Conexao = new Conexao())
                {
                    // Loads the candidate guides with their provider, lot and both child
                    // collections.
                    originalList = bmGuiaOdontologia.ListWithRelationship(t => t.sRegistroANS.Equals(prestador.TSW_OPR_Operadoras.sCodFontePagadora)
                        && t.TSW_PRT_Prestadores.sNumeroDocumento.Equals(prestador.sNumeroDocumento) && t.iControlePRT != prestador.iControlePRT,
                        x => x.TSW_PRT_Prestadores,
                        x => x.GUIA_LTG_LotesGuias,
                        x => x.GUIA_GOPC_GuiaOdontologia_Procedimentos,
                        x => x.GUIA_GOOD_GuiaOdontologia_OutrasDespesas);

                }
                if (originalList != null && originalList.Count > 0)
                {
                    // When lot generation throws, the error is swallowed only if none of the
                    // guides is in a lot; if any guide has a lot, it is rethrown and the migration
                    // of this provider stops.
                    try
                    {
                        // Guides that are in a lot are grouped by lot number, and migration lots
                        // are generated from these groups, keyed by the iControleGO property.
                        var guiasLote = originalList.Where(t => t.GUIA_LTG_LotesGuias != null).GroupBy(t => t.iNumeroLote).ToList();

                        if (guiasLote != null)
                            ltgLotesGuias = Library._RI.GeraLoteMigracao<GUIA_GO_GuiaOdontologia>(guiasLote, prestador, sRegistroANS, "GUIA DE ODONTOLOGIA", "iControleGO");
                    }
                    catch (Exception)
                    {
                        //Inexistência de Lote 
                        if (originalList.Any(t => t.GUIA_LTG_LotesGuias != null))
                            throw;
                    }

                    foreach (var guia in originalList)
                    {
                        // apagarLote is reset for each guide, so a loteGuia left over from an
                        // earlier guide is not deleted a second time.
                        apagarLote = false;
                        guia.iControlePRT = prestador.iControlePRT;
                        guia.TSW_PRT_Prestadores = null;

                        // Only a guide whose lot belongs to another provider is detached. The lot
                        // is reloaded with its guides, and the count excludes the current guide.
                        if (guia.GUIA_LTG_LotesGuias != null && guia.GUIA_LTG_LotesGuias.iControlePRT != prestador.iControlePRT)
                        {
                            loteGuia = bmLotes.FindWithRelationship(t => t.iNumeroLote == guia.iNumeroLote,
                                               x => x.GUIA_GO_GuiaOdontologia);

                            var situacaoEmAberto = SituacaoLoteTISS.ABERTO.ToDescription();

                            var countGmAlternativaList = loteGuia.GUIA_GO_GuiaOdontologia.Count(t => t.iControleGO != guia.iControleGO);

                            // Open or pending lot: with no other guides it is marked for deletion,
                            // otherwise its count is lowered, for example 3 guides become 2. A
                            // sent lot is updated only if other guides remain, and a sent lot left
                            // empty is neither updated nor deleted. Other statuses stay unchanged,
                            // but the guide is detached in every case.
                            if (loteGuia.sSituacaoLote.Equals(situacaoEmAberto) || loteGuia.sSituacaoLote.Equals("PENDENTE"))
                            {
                                if (countGmAlternativaList == 0)
                                {
                                    apagarLote = true;
                                }
                                else
                                {
                                    loteGuia.iQuantidadeGuias = countGmAlternativaList;
                                    bmLotes.Update(loteGuia);
                                }
                            }
                            else if (loteGuia.sSituacaoLote.Equals("ENVIADO") && countGmAlternativaList > 0)
                            {
                                loteGuia.iQuantidadeGuias = countGmAlternativaList;
                                bmLotes.Update(loteGuia);
                            }
                            guia.iNumeroLote = null;
                            guia.GUIA_LTG_LotesGuias = null;

                        }

                        // The guide is saved with its lot cleared before any lot deletion, so the
                        // deleted lot is no longer referenced by the stored guide.
                        bmGuiaOdontologia.Update(guia);

                        if (apagarLote && loteGuia != null)
                            bmLotes.Delete(loteGuia);
                    }

                    // Each generated lot lists in ControlesMigracao the ids of the guides it
                    // takes; matching guides get its lot number and are saved again, and ids not
                    // found in originalList are skipped.
                    if (ltgLotesGuias != null && ltgLotesGuias.Count > 0)
                    {
                        foreach (var lote in ltgLotesGuias)
                        {
                            if (lote.ControlesMigracao != null && lote.ControlesMigracao.Count > 0)
                            {
                                foreach (var iControle in lote.ControlesMigracao)
                                {
                                    GUIA_GO_GuiaOdontologia guia = originalList.Where(t => t.iControleGO == iControle).FirstOrDefault();

                                    if (guia != null)
                                    {
                                        guia.iNumeroLote = lote.iNumeroLote;
                                        bmGuiaOdontologia.Update(guia);
                                    }
                                }
                            }
                        }
                    }

                    //Inicializar o Refresh de guias
                    Library._RI.StartEnvioMigracao();
                }

                // The per-provider guide manager is disposed at the end of each iteration.
                bmGuiaOdontologia.Dispose();
            }

            // The lot manager shared by all providers is disposed after the loop.
            bmLotes.Dispose();
        }
    }
}
