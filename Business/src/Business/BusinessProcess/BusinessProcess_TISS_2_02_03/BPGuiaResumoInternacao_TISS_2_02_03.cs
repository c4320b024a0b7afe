/*
 * Keeps hospitalization summary guides and their child rows in step with the database, builds
 * their report object, and moves guides from one provider record to another. Almost every public
 * method opens its own business manager in a using block, delegates one call and disposes it, so
 * no database context outlives a call. Update loads the stored guide first, then lets five helpers
 * insert, update or delete each child collection by comparing ids, and saves the parent last.
 * GetRelatorio copies the guide into a report object and replaces lookup codes with their
 * descriptions. AtualizacaoGuias reassigns guides, detaches them from lots and then applies new
 * lot numbers.
 */
using Business.BusinessManager;
using Business.BusinessManager.BusinessManager_TISS_2_02_03;
using Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs;
using Business.Library;
using Business.Objetos;
using Business.Objetos.Relatorios;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using System.Text;

namespace Business.BusinessProcess.BusinessProcess_TISS_2_02_03
{
    /// <summary>
    /// The class has no fields, so separate calls share no state; each method creates the managers
    /// it needs.
    /// </summary>
    public class BPGuiaResumoInternacao_TISS_2_02_03 : IBusinessProcess<GUIA_GRI_GuiaResumoInternacao>
    {
        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create the class
        /// directly.
        /// </summary>
        internal BPGuiaResumoInternacao_TISS_2_02_03()
        {
        }

        #region Métodos para Combos
        /// <summary>
        /// Returns the lot number of the guide whose iControleGRI equals ID. The result is null
        /// when the guide exists but has no lot. When no guide matches, ExceptionTratada is thrown
        /// with the "MSG01" message.
        /// </summary>
        public int? HasNumLote(int ID)
        {
            using (var bmToGet = new BMGuiaResumoInternacao())
            {
                var objtoFind = bmToGet.FindBy(t => t.iControleGRI == ID);
                if (objtoFind != null) return objtoFind.iNumeroLote;
                else throw new ExceptionTratada(_RI.Mensagem("MSG01"));
            }
        }
        public List<GUIA_GRI_GuiaResumoInternacao> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (var bmToGet = new BMGuiaResumoInternacao())
            {
                var Searcheds = bmToGet.ReturnGuiasSemNumeroLote(paginacao);
                // The provider filter runs in memory on the list the manager already returned, so
                // it can only narrow that list.
                var objtoFind = Searcheds.Where(t => t.iControlePRT == paginacao.iControlePRT).ToList();
                return objtoFind;
            }
        }
        #endregion Métodos para Combos

        #region Reports
        /// <summary>
        /// Builds the report object in five stages: copy the guide's scalar fields, turn lookup
        /// codes into descriptions, reload the child collections from storage, compute the totals
        /// and joined birth numbers, then describe each procedure and its team.
        /// </summary>
        public RGuiaResumoInternacao_DTO_TISS_2_02_03 GetRelatorio(GUIA_GRI_GuiaResumoInternacao _guia)
        {
            // ReferenceLoopHandling.Ignore lets serialization skip back-references, such as a
            // child's link to its parent guide, so they do not cause a loop error. Indented
            // formatting only affects the intermediate JSON text.
            var settings = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            };

            // The JSON round trip copies the properties whose names match into a new report
            // object. Properties the report type lacks are dropped, and later edits to
            // dtoRelatorio leave _guia unchanged.
            var dtoRelatorio = JsonConvert.DeserializeObject<RGuiaResumoInternacao_DTO_TISS_2_02_03>(JsonConvert.SerializeObject(_guia, settings), settings);

            string sNumeroDN = string.Empty;

            #region Preenchimentos de Nomes
            // Each lookup block runs only when the guide has a code. It loads the whole lookup
            // list with List(), filters it in memory and takes the description of the first match.
            using (var bmCaraterAtendimento = new BMCaraterAtendimento())
            {
                if (!String.IsNullOrEmpty(_guia.sCodigoCaraterAtendimento))
                    dtoRelatorio.sDescricaoCaraterAtendimento = bmCaraterAtendimento.List().Where(t => t.sCodigoCaraterAtendimento == _guia.sCodigoCaraterAtendimento).FirstOrDefault().sDescricaoCaraterAtendimento;
            }
            using (var bmTipoAcomodacao = new BMTipoAcomodacao())
            {
                if (!String.IsNullOrEmpty(_guia.sCodigoTipoAcomodacao))
                    dtoRelatorio.sDescricaoTipoAcomodacao = bmTipoAcomodacao.List().Where(t => t.sCodigoTipoAcomodacao == _guia.sCodigoTipoAcomodacao).FirstOrDefault().sDescricaoTipoAcomodacao;
            }
            using (var bmRegimeInternacao = new BMRegimeInternacao())
            {
                if (!String.IsNullOrEmpty(_guia.sCodigoRegimeInternacao))
                    dtoRelatorio.sDescricaoRegimeInternacao = bmRegimeInternacao.List().Where(t => t.sCodigoRegimeInternacao == _guia.sCodigoRegimeInternacao).FirstOrDefault().sDescricaoRegimeInternacao;
            }
            using (var bmTipoInternacao = new BMTipoInternacao())
            {
                if (!String.IsNullOrEmpty(_guia.sCodigoTipoInternacao))
                    dtoRelatorio.sDescricaoTipoInternacao = bmTipoInternacao.List().Where(t => t.sCodigoTipoInternacao == _guia.sCodigoTipoInternacao).FirstOrDefault().sDescricaoTipoInternacao;
            }
            // The target property here is sDescricaoObtoMulher, while the lookup's own field is
            // sDescricaoObtoEmMulher.
            using (var bmObtoEmMulher = new BMObtoEmMulher())
            {
                if (!String.IsNullOrEmpty(_guia.sCodigoObtoEmMulher))
                    dtoRelatorio.sDescricaoObtoMulher = bmObtoEmMulher.List().Where(t => t.sCodigoObtoEmMulher == _guia.sCodigoObtoEmMulher).FirstOrDefault().sDescricaoObtoEmMulher;
            }
            // In this block and the next two, the description is written over the report's code
            // field, not into a separate description field. After these lines, the sCodigo
            // properties hold text descriptions.
            using (var bmIndicadorAcidente = new BMIndicadorAcidente())
            {
                if (!String.IsNullOrEmpty(_guia.sCodigoIndicacaoAcidente))
                    dtoRelatorio.sCodigoIndicacaoAcidente = bmIndicadorAcidente.List().Where(t => t.sCodigoIndicacaoAcidente == _guia.sCodigoIndicacaoAcidente).FirstOrDefault().sDescricaoIndicacaoAcidente;
            }
            using (var bmMotivoSaidaInternacao = new BMMotivoSaidaInternacao())
            {
                if (!String.IsNullOrEmpty(_guia.sCodigoMotivoSaida))
                    dtoRelatorio.sCodigoMotivoSaida = bmMotivoSaidaInternacao.List().Where(t => t.sCodigoMotivoSaida == _guia.sCodigoMotivoSaida).FirstOrDefault().sDescricaoMotivoSaida;
            }
            using (var bmTipoFaturamento = new BMTipoFaturamento())
            {
                if (!String.IsNullOrEmpty(_guia.sCodigoTipoFaturamento))
                    dtoRelatorio.sCodigoTipoFaturamento = bmTipoFaturamento.List().Where(t => t.sCodigoTipoFaturamento == _guia.sCodigoTipoFaturamento).FirstOrDefault().sDescricaoTipoFaturamento;
            }
            #endregion

            // Reloads the stored guide by iControleGRI with its five child collections included.
            // Every collection on the report comes from this copy, not from the _guia argument.
            var matchGuia = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().FindWithRelationship(x => x.iControleGRI == _guia.iControleGRI, 
                x => x.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas, 
                x => x.GUIA_GRIN_GuiaResumoInternacao_Nascimento,
                x => x.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais,
                x => x.GUIA_GRIOB_GuiaResumoInternacao_Obito,
                x => x.GUIA_GRIP_GuiaResumoInternacao_Procedimentos);

            // Births are assigned as they come back, while the three collections below are copied
            // into new lists with ToList.
            dtoRelatorio.GUIA_GRIN_GuiaResumoInternacao_Nascimento = matchGuia.GUIA_GRIN_GuiaResumoInternacao_Nascimento;
            dtoRelatorio.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas = matchGuia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas.ToList();
            dtoRelatorio.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais = matchGuia.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais.ToList();
            dtoRelatorio.GUIA_GRIOB_GuiaResumoInternacao_Obito = matchGuia.GUIA_GRIOB_GuiaResumoInternacao_Obito.ToList();
            // Procedures go through a second JSON round trip into procedure report objects. Their
            // code and team fields can then be rewritten below without touching the loaded
            // entities.
            dtoRelatorio.GUIA_GRIP_GuiaResumoInternacao_Procedimentos = JsonConvert.DeserializeObject<List<RGuiaResumoInternacao_Procedimentos_DTO_TISS_2_02_03>>(JsonConvert.SerializeObject(matchGuia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos, settings), settings);

            // Sums cValorTotal over the other-expense rows. For example, rows of 10.5 and 4.5 give
            // 15, and an empty list gives 0.
            dtoRelatorio.TotalDespesas = dtoRelatorio.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas.Sum(x => x.cValorTotal);

            // count tracks the position so the " | " separator goes between numbers but not after
            // the last one. For births "111", "222" and "333" the result is "111 | 222 | 333".
            // With no births the result is the empty string.
            var count = 0;
            foreach (var nasc in dtoRelatorio.GUIA_GRIN_GuiaResumoInternacao_Nascimento)
            {
                count += 1;
                sNumeroDN += nasc.sNumeroDN;
                if (count < dtoRelatorio.GUIA_GRIN_GuiaResumoInternacao_Nascimento.Count) sNumeroDN += " | ";
            }
            dtoRelatorio.sNumeroDeclaracoesNascidosVivos = sNumeroDN;

            // A new lookup manager is opened for each procedure and each team member, so each
            // lookup list is loaded again on every iteration.
            foreach (var procedimento in dtoRelatorio.GUIA_GRIP_GuiaResumoInternacao_Procedimentos)
            {
                using (var bmTecnicaUtilizada = new BMTecnicasUtilizadas())
                {
                    // Technique and access-route codes are replaced in place by their
                    // descriptions, as with the guide-level codes above.
                    if (!String.IsNullOrEmpty(procedimento.sCodigoTecnicaUtilizada))
                        procedimento.sCodigoTecnicaUtilizada = bmTecnicaUtilizada.List().Where(t => t.sCodigoTecnicaUtilizada == procedimento.sCodigoTecnicaUtilizada).FirstOrDefault().sDescricaoTecnicaUtilizada;
                }
                using (var bmViaAcesso = new BMViaAcesso())
                {
                    if (!String.IsNullOrEmpty(procedimento.sCodigoViaAcesso))
                        procedimento.sCodigoViaAcesso = bmViaAcesso.List().Where(t => t.sCodigoViaAcesso == procedimento.sCodigoViaAcesso).FirstOrDefault().sDescricaoViaAcesso;
                }
                // The team is loaded by the procedure's iControleGRIP and replaces whatever team
                // the JSON copy carried.
                procedimento.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe = BPMasterManter.Using<BPGuiaResumoInternacao_Procedimento_Equipe_TISS_2_02_03>().List(t => t.iControleGRIP == procedimento.iControleGRIP);
                foreach (var equipe in procedimento.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe)
                {
                    using (var bmGrParticipacao = new BMGrauParticipacao())
                    {
                        if (!String.IsNullOrEmpty(equipe.sCodigoGrauParticipacao))
                            equipe.sCodigoGrauParticipacao = bmGrParticipacao.List().Where(t => t.sCodigoGrauParticipacao == equipe.sCodigoGrauParticipacao).FirstOrDefault().sDescricaoGrauParticipacao;
                    }
                }
            }

            return dtoRelatorio;
        }
        #endregion

        #region CRUD
        /// <summary>
        /// The CRUD methods below each pass the call to a fresh BMGuiaResumoInternacao and dispose
        /// it when they return.
        /// </summary>
        public GUIA_GRI_GuiaResumoInternacao FindByEntity(GUIA_GRI_GuiaResumoInternacao entity)
        {
            using (var bmToUpdate = new BMGuiaResumoInternacao())
            {
                return bmToUpdate.FindByEntity(entity);
            }
        }
        public List<GUIA_GRI_GuiaResumoInternacao> List(Expression<Func<GUIA_GRI_GuiaResumoInternacao, bool>> expression)
        {
            using (var bmToUpdate = new BMGuiaResumoInternacao())
            {
                return bmToUpdate.List(expression);
            }
        }
        public void Delete(GUIA_GRI_GuiaResumoInternacao entity)
        {
            using (var bmToUpdate = new BMGuiaResumoInternacao())
            {
                bmToUpdate.Delete(entity);
            }
        }
        public void Insert(GUIA_GRI_GuiaResumoInternacao entity)
        {
            using (var bmToUpdate = new BMGuiaResumoInternacao())
            {
                bmToUpdate.Insert(entity);
            }
        }
        /// <summary>
        /// Child collections are written first, each through its own manager, and the parent row is
        /// saved afterwards. The helpers read originalGuia to find the stored children that are no
        /// longer in entity.
        /// </summary>
        public void Update(GUIA_GRI_GuiaResumoInternacao entity)
        {
            GUIA_GRI_GuiaResumoInternacao originalGuia = null;
            using (var bmToGet = new BMGuiaResumoInternacao())
            {
                // The stored guide is loaded with all five child collections. If no guide has this
                // id, originalGuia is null and the helpers only insert and update, with no
                // deletes.
                originalGuia = bmToGet.FindWithRelationship(t => t.iControleGRI == entity.iControleGRI, tmp => tmp.GUIA_GRIP_GuiaResumoInternacao_Procedimentos, od => od.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas, op => op.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais, na => na.GUIA_GRIN_GuiaResumoInternacao_Nascimento, ob => ob.GUIA_GRIOB_GuiaResumoInternacao_Obito);
                // The helpers run in a fixed order: procedures (with their teams), orthoses and
                // prostheses, other expenses, deaths, then births. Each collection is handled
                // independently of the others.
                AtualizarProcedimentosGuiaResumoInternacao(ref entity, originalGuia);
                AtualizarOrtesesProtesesGuiaResumoInternacao(ref entity, originalGuia);
                AtualizarOutrasDespesasGuiaResumoInternacao(ref entity, originalGuia);
                AtualizarObitosGuiaResumoInternacao(ref entity, originalGuia);
                AtualizarNascimentoGuiaResumoInternacao(ref entity, originalGuia);
            }

            // The parent is saved through a second manager, opened after the one that loaded
            // originalGuia has been disposed.
            using (var bmToUpdate = new BMGuiaResumoInternacao())
            {
                bmToUpdate.Update(entity);
            }
        }
        /// <summary>
        /// Static, so it can update a single named property of a guide without an instance of this
        /// class.
        /// </summary>
        public static void UpdateProperty(GUIA_GRI_GuiaResumoInternacao guia, string _property)
        {
            using (var bmToUpdate = new BMGuiaResumoInternacao())
            {
                bmToUpdate.UpdateProperty(guia, _property);
            }
        }
        /// <summary>
        /// Passes the ordering expression text and the optional provider id to the manager, which
        /// returns the last guide in that order.
        /// </summary>
        public GUIA_GRI_GuiaResumoInternacao LastOrDefault(string _DefaultOrderby, int? iControlePRT = null)
        {
            using (var bmToGet = new BMGuiaResumoInternacao())
            {
                return bmToGet.LastOrDefault(_DefaultOrderby, iControlePRT);
            }
        }
        /// <summary>
        /// Only iControleGRI is compared, so any stored guide with the same id counts as existing.
        /// </summary>
        public bool ExistEntity(GUIA_GRI_GuiaResumoInternacao entity)
        {
            using (var bmToGet = new BMGuiaResumoInternacao())
            {
                return bmToGet.FindBy(t => t.iControleGRI == entity.iControleGRI) == null ? false : true;
            }
        }
        public List<GUIA_GRI_GuiaResumoInternacao> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (var bmToGet = new BMGuiaResumoInternacao())
            {
                return bmToGet.GetServerSideWindowsForms(paginacao);
            }
        }
        #endregion CRUD

        #region Beneficiário
        /// <summary>
        /// Virtual, and the include expressions are params, so callers can list any number of
        /// related collections to load eagerly.
        /// </summary>
        public virtual GUIA_GRI_GuiaResumoInternacao FindWithRelationship(Expression<Func<GUIA_GRI_GuiaResumoInternacao, bool>> expressaoCondicao, params Expression<Func<GUIA_GRI_GuiaResumoInternacao, object>>[] expressaoInclude)
        {
            using (var bmToGet = new BMGuiaResumoInternacao())
            {
                return bmToGet.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }
        public BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            using (var bmToGet = new BMGuiaResumoInternacao())
            {
                return bmToGet.BuscarBeneficiario(_sNumCarteira);
            }
        }
        #endregion Beneficiário

        #region Métodos privados de atualização da guia

        /// <summary>
        /// Syncs procedures in three passes. Example: stored ids {5, 7} and incoming ids {5, 0}. Id
        /// 5 is updated, the row with id 0 is inserted under this guide, and 7 is deleted because
        /// it is missing from the incoming list.
        /// </summary>
        private void AtualizarProcedimentosGuiaResumoInternacao(ref GUIA_GRI_GuiaResumoInternacao _guia, GUIA_GRI_GuiaResumoInternacao originalGuia)
        {
            // Teams are synced only for procedures that already have an id. A new procedure with
            // iControleGRIP 0 gets no team pass here.
            foreach (var procedimento in _guia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos)
            {
                if (procedimento.iControleGRIP != 0) this.AtualizarProcedimentos_Equipe_ResumoInternacao(procedimento);
            }

            using (var procedimentoBM = new BMGuiaResumoInternacao_Procedimentos())
            {
                foreach (var outrosProcedimento in _guia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos)
                {
                    // An id of 0 marks a row not yet stored. A nonzero id is treated as an
                    // existing row and updated.
                    if (outrosProcedimento.iControleGRIP != 0)
                    {
                        // The link to the parent object is cleared before Update, so the child is
                        // saved without its parent navigation attached.
                        outrosProcedimento.GUIA_GRI_GuiaResumoInternacao = null;
                        procedimentoBM.Update(outrosProcedimento);
                    }
                    else
                    {
                        // New rows receive the parent's iControleGRI as their key before insert.
                        outrosProcedimento.iControleGRI = _guia.iControleGRI;
                        procedimentoBM.Insert(outrosProcedimento);
                    }
                }

                // Deletions are collected from the stored copy after the insert and update loop. A
                // stored row is removed when no incoming row has the same iControleGRIP.
                IList<GUIA_GRIP_GuiaResumoInternacao_Procedimentos> removeProcedimento = new List<GUIA_GRIP_GuiaResumoInternacao_Procedimentos>();
                if (originalGuia != null)
                {
                    foreach (var procedimentoBD in originalGuia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos)
                    {
                        if (_guia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos.Where(tmp => tmp.iControleGRIP == procedimentoBD.iControleGRIP).FirstOrDefault() == null)
                        {
                            removeProcedimento.Add(procedimentoBD);
                        }
                    }
                }
                foreach (var procedimentoToRemove in removeProcedimento)
                {
                    procedimentoToRemove.GUIA_GRI_GuiaResumoInternacao = null;
                    procedimentoBM.Delete(procedimentoToRemove);
                }
            }
        }
        /// <summary>
        /// Same insert, update and delete pattern as procedures, keyed on iControleGRIOP.
        /// </summary>
        private void AtualizarOrtesesProtesesGuiaResumoInternacao(ref GUIA_GRI_GuiaResumoInternacao _guia, GUIA_GRI_GuiaResumoInternacao originalGuia)
        {
            using (var ortesesProtesesMateriaisBM = new BMGuiaResumoInternacao_OPM())
            {
                foreach (var outrasDespesas in _guia.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais)
                {
                    if (outrasDespesas.iControleGRIOP != 0)
                    {
                        outrasDespesas.GUIA_GRI_GuiaResumoInternacao = null;
                        ortesesProtesesMateriaisBM.Update(outrasDespesas);
                    }
                    else
                    {
                        outrasDespesas.iControleGRI = _guia.iControleGRI;
                        ortesesProtesesMateriaisBM.Insert(outrasDespesas);
                    }
                }

                IList<GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais> removeRemover = new List<GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais>();
                if (originalGuia != null)
                {
                    foreach (var OrtesesProtesesDB in originalGuia.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais)
                    {
                        if (_guia.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais.Where(tmp => tmp.iControleGRIOP == OrtesesProtesesDB.iControleGRIOP).FirstOrDefault() == null)
                        {
                            removeRemover.Add(OrtesesProtesesDB);
                        }
                    }
                }
                foreach (var outrosProcedimentoToRemove in removeRemover)
                {
                    outrosProcedimentoToRemove.GUIA_GRI_GuiaResumoInternacao = null;
                    ortesesProtesesMateriaisBM.Delete(outrosProcedimentoToRemove);
                }
            }
        }
        /// <summary>
        /// Same insert, update and delete pattern, keyed on iControleGRIOD.
        /// </summary>
        private void AtualizarOutrasDespesasGuiaResumoInternacao(ref GUIA_GRI_GuiaResumoInternacao _guia, GUIA_GRI_GuiaResumoInternacao originalGuia)
        {
            using (var outrasDespesasBM = new BMGuiaResumoInternacao_OutrasDespesas())
            {
                foreach (var outrasDespesas in _guia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas)
                {
                    if (outrasDespesas.iControleGRIOD != 0)
                    {
                        outrasDespesas.GUIA_GRI_GuiaResumoInternacao = null;
                        outrasDespesasBM.Update(outrasDespesas);
                    }
                    else
                    {
                        outrasDespesas.iControleGRI = _guia.iControleGRI;
                        outrasDespesasBM.Insert(outrasDespesas);
                    }
                }

                IList<GUIA_GRID_GuiaResumoInternacao_OutrasDespesas> removeRemover = new List<GUIA_GRID_GuiaResumoInternacao_OutrasDespesas>();
                if (originalGuia != null)
                {
                    foreach (var outrasDespesasDB in originalGuia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas)
                    {
                        if (_guia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas.Where(tmp => tmp.iControleGRIOD == outrasDespesasDB.iControleGRIOD).FirstOrDefault() == null)
                        {
                            removeRemover.Add(outrasDespesasDB);
                        }
                    }
                }
                foreach (var outrasDespesasToRemove in removeRemover)
                {
                    outrasDespesasToRemove.GUIA_GRI_GuiaResumoInternacao = null;
                    outrasDespesasBM.Delete(outrasDespesasToRemove);
                }
            }
        }
        /// <summary>
        /// Same insert, update and delete pattern, keyed on iControleGRIO.
        /// </summary>
        private void AtualizarObitosGuiaResumoInternacao(ref GUIA_GRI_GuiaResumoInternacao _guia, GUIA_GRI_GuiaResumoInternacao originalGuia)
        {
            using (var ObitoBM = new BMGuiaResumoInternacao_Obito())
            {
                foreach (var outrasDespesas in _guia.GUIA_GRIOB_GuiaResumoInternacao_Obito)
                {
                    if (outrasDespesas.iControleGRIO != 0)
                    {
                        outrasDespesas.GUIA_GRI_GuiaResumoInternacao = null;
                        ObitoBM.Update(outrasDespesas);
                    }
                    else
                    {
                        outrasDespesas.iControleGRI = _guia.iControleGRI;
                        ObitoBM.Insert(outrasDespesas);
                    }
                }

                IList<GUIA_GRIOB_GuiaResumoInternacao_Obito> removeRemover = new List<GUIA_GRIOB_GuiaResumoInternacao_Obito>();
                if (originalGuia != null)
                {
                    foreach (var outrasDespesasDB in originalGuia.GUIA_GRIOB_GuiaResumoInternacao_Obito)
                    {
                        if (_guia.GUIA_GRIOB_GuiaResumoInternacao_Obito.Where(tmp => tmp.iControleGRIO == outrasDespesasDB.iControleGRIO).FirstOrDefault() == null)
                        {
                            removeRemover.Add(outrasDespesasDB);
                        }
                    }
                }
                foreach (var outrasDespesasToRemove in removeRemover)
                {
                    outrasDespesasToRemove.GUIA_GRI_GuiaResumoInternacao = null;
                    ObitoBM.Delete(outrasDespesasToRemove);
                }
            }
        }
        /// <summary>
        /// Same insert, update and delete pattern, keyed on iControleGRIDN.
        /// </summary>
        private void AtualizarNascimentoGuiaResumoInternacao(ref GUIA_GRI_GuiaResumoInternacao _guia, GUIA_GRI_GuiaResumoInternacao originalGuia)
        {
            using (var NascimentoBM = new BMGuiaResumoInternacao_Nascimento())
            {
                foreach (var outrasDespesas in _guia.GUIA_GRIN_GuiaResumoInternacao_Nascimento)
                {
                    if (outrasDespesas.iControleGRIDN != 0)
                    {
                        outrasDespesas.GUIA_GRI_GuiaResumoInternacao = null;
                        NascimentoBM.Update(outrasDespesas);
                    }
                    else
                    {
                        outrasDespesas.iControleGRI = _guia.iControleGRI;
                        NascimentoBM.Insert(outrasDespesas);
                    }
                }

                IList<GUIA_GRIN_GuiaResumoInternacao_Nascimento> removeRemover = new List<GUIA_GRIN_GuiaResumoInternacao_Nascimento>();
                if (originalGuia != null)
                {
                    foreach (var outrasDespesasDB in originalGuia.GUIA_GRIN_GuiaResumoInternacao_Nascimento)
                    {
                        if (_guia.GUIA_GRIN_GuiaResumoInternacao_Nascimento.Where(tmp => tmp.iControleGRIDN == outrasDespesasDB.iControleGRIDN).FirstOrDefault() == null)
                        {
                            removeRemover.Add(outrasDespesasDB);
                        }
                    }
                }
                foreach (var outrasDespesasToRemove in removeRemover)
                {
                    outrasDespesasToRemove.GUIA_GRI_GuiaResumoInternacao = null;
                    NascimentoBM.Delete(outrasDespesasToRemove);
                }
            }
        }

        /// <summary>
        /// Syncs one procedure's team against the stored team rows. Example: stored {1, 2} and
        /// incoming {2, 0}. Member 1 is deleted, 2 is updated, and the row with id 0 is inserted
        /// with this procedure's iControleGRIP.
        /// </summary>
        private void AtualizarProcedimentos_Equipe_ResumoInternacao(GUIA_GRIP_GuiaResumoInternacao_Procedimentos procedimento)
        {
            // Takes a list snapshot of the incoming team, which is used for both the comparison
            // and the writes.
            var wEquipes = procedimento.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe.ToList();
            IList<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe> removetemp = new List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe>();
            IList<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe> removeEquipe = new List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe>();

            using (var equipeBM = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                var xControleGRIP = procedimento.iControleGRIP;
                // The stored team is read with one manager and written with a second manager
                // below.
                removeEquipe = equipeBM.List(t => t.iControleGRIP == xControleGRIP);
            }

            using (var equipeBM = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                #region Removendo Equipe
                // Updates and inserts run only inside this check, after the deletion list has been
                // built from the stored rows.
                if (removeEquipe != null)
                {
                    foreach (var equipeBD in removeEquipe)
                    {
                        if (wEquipes.Where(tmp => tmp.iControleGRIPE == equipeBD.iControleGRIPE).FirstOrDefault() == null)
                        {
                            removetemp.Add(equipeBD);
                        }
                    }
                    foreach (var equipe in wEquipes)
                    {
                        if (equipe.iControleGRIPE != 0)
                        {
                            // The procedure navigation is cleared on both branches, so only the
                            // key value ties a member to its procedure.
                            equipe.GUIA_GRIP_GuiaResumoInternacao_Procedimentos = null;
                            equipeBM.Update(equipe);
                        }
                        else
                        {
                            equipe.GUIA_GRIP_GuiaResumoInternacao_Procedimentos = null;
                            equipe.iControleGRIP = procedimento.iControleGRIP;
                            equipeBM.Insert(equipe);
                        }
                    }
                }
                foreach (var procedimentoToRemove in removetemp)
                {
                    procedimentoToRemove.GUIA_GRIP_GuiaResumoInternacao_Procedimentos = null;
                    equipeBM.Delete(procedimentoToRemove);
                }
                #endregion
            }
        }

        #endregion Métodos privados de atualização da guia

        #region Métodos Personalizados

        public List<GUIA_GRI_GuiaResumoInternacao> ListWithRelationship(Expression<Func<GUIA_GRI_GuiaResumoInternacao, bool>> expressaoCondicao, params Expression<Func<GUIA_GRI_GuiaResumoInternacao, object>>[] expressaoInclude)
        {
            using (var guiaBM = new BMGuiaResumoInternacao())
            {
                return guiaBM.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<GUIA_GRI_GuiaResumoInternacao> GetFilterResult(List<FilterDTO> filtrosList = null)
        {
            using (var _ctxResumoInt = new Conexao())
            {
                if (filtrosList == null) return _ctxResumoInt.GUIA_GRI_GuiaResumoInternacao.ToList();
                int cnt = 0;
                var whereClauseCartao = new StringBuilder();
                var paramsCartao = new object[filtrosList.Count()];
                var ctxCartao = _ctxResumoInt.GUIA_GRI_GuiaResumoInternacao.AsQueryable();
                string append = string.Empty;

                foreach (var filtro in filtrosList)
                {
                    append = string.Empty;
                    // Each filter's Condicional is placed after its own clause, except on the last
                    // filter. Example: a first filter with Condicional "and" gives
                    // "sRegistroANS=@0 and …".
                    if (!string.IsNullOrEmpty(filtro.Condicional) && cnt < filtrosList.Count() - 1)
                    {
                        append = " " + filtro.Condicional + " ";
                    }
                    else
                    {
                        // On the last filter, or when Condicional is empty, only a closing ")" is
                        // kept, so a group opened earlier can be closed.
                        append = ")".Equals(filtro.Condicional) ? ")" : "";
                    }


                    // "=" and the dDataEmissaoGuia field use the infix form, such as
                    // "dDataEmissaoGuia>@1". The value is kept in its own type so the date
                    // compares as a date.
                    if (filtro.Operador.Equals("=") || filtro.Field.Equals("dDataEmissaoGuia"))
                    {
                        whereClauseCartao.Append(filtro.Field + filtro.Operador + "@" + cnt + append);
                        paramsCartao[cnt] = filtro.Valor;
                    }
                    else
                    {
                        // Other operators become a method call on the field. For example, Operador
                        // "StartsWith" gives "sRegistroANS.StartsWith(@2)", and the value is
                        // passed as a string.
                        whereClauseCartao.Append(filtro.Field + "." + filtro.Operador + "(@" + cnt + ")" + append);
                        paramsCartao[cnt] = filtro.Valor.ToString();
                    }
                    cnt++;
                }
                // The query runs with ToList while the context is still open.
                var wCountGuiaConsulta = ctxCartao.Where(whereClauseCartao.ToString(), paramsCartao).ToList();
                return wCountGuiaConsulta;
            }
        }

        /// <summary>
        /// Returns the guide's procedure with the earliest dDataProcedimento, or null when the
        /// guide has none.
        /// </summary>
        public GUIA_GRIP_GuiaResumoInternacao_Procedimentos GetProcedimentoFirst(int iControleGRI)
        {
            using (var procedimentoBM = new BMGuiaResumoInternacao_Procedimentos())
            {
                return procedimentoBM.Find(x => x.iControleGRI == iControleGRI).OrderBy(t => t.dDataProcedimento).FirstOrDefault();
            }
        }

        /// <summary>
        /// For every provider record with the given document number, this finds guides of the same
        /// document number held under a different provider record and moves them to this one. It
        /// then detaches them from lots owned by another provider and applies the lot numbers
        /// returned for migration. The one BMLotes manager is used for the whole run.
        /// </summary>
        public void AtualizacaoGuias(string sRegistroANS, string sNumeroDocumento, int icontrolePRT)
        {
            GUIA_LTG_LotesGuias WLote = null;
            using (BMLotes _BMLote = new BMLotes())
            {
            List<TSW_PRT_Prestadores> prestadores = null;
            
            
                  // The operator is included here because the context is disposed before the loop
                  // reads prestador.TSW_OPR_Operadoras.
                  using (Conexao _ctx = new Conexao()) 
                  {prestadores = _ctx.TSW_PRT_Prestadores.Include("TSW_OPR_Operadoras").Where(t => t.sNumeroDocumento.Equals(sNumeroDocumento)).ToList();}

            foreach (var prestador in prestadores)
            {
                List<GUIA_LTG_LotesGuias> Lotes = null;
                using (var guiaBM = new BMGuiaResumoInternacao())
                {
                    List<GUIA_GRI_GuiaResumoInternacao> wMatch = null;
                    using (var cCtx = new Conexao())
                    {
                        // Guides match when their sRegistroANS equals this provider's operator
                        // sCodFontePagadora. Procedures are loaded with their teams, along with
                        // the other child collections and the current lot.
                        wMatch = guiaBM.ListWithRelationship((t => t.sRegistroANS.Equals(prestador.TSW_OPR_Operadoras.sCodFontePagadora) && t.TSW_PRT_Prestadores.sNumeroDocumento.Equals(prestador.sNumeroDocumento) && t.iControlePRT != prestador.iControlePRT )
                                                             , r=> r.TSW_PRT_Prestadores, r=> r.GUIA_LTG_LotesGuias, r=> r.GUIA_GRIP_GuiaResumoInternacao_Procedimentos.Select(c=> c.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe), r=> r.GUIA_GRIN_GuiaResumoInternacao_Nascimento, r=> r.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas, r=> r.GUIA_GRIOB_GuiaResumoInternacao_Obito, r=> r.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais);
                    }

                    if (wMatch != null && wMatch.Count > 0)
                    {
                        try
                        { var lotesZipagem = wMatch.Where(t => t.GUIA_LTG_LotesGuias != null).GroupBy(x => x.iNumeroLote).ToList();
                            if (lotesZipagem != null) Lotes = _RI.GeraLoteMigracao<GUIA_GRI_GuiaResumoInternacao>(lotesZipagem, prestador, sRegistroANS, "GUIA RESUMO DE INTERNACAO", "iControleGRI");
                        }
                        catch (Exception) { throw; }

                        #region
                        var lotesExcluir = new List<GUIA_LTG_LotesGuias>();

                        foreach (var guia in wMatch)
                        {
                            // The provider navigation is cleared so the guide is saved with the
                            // new iControlePRT value alone.
                            guia.iControlePRT = prestador.iControlePRT;
                            guia.TSW_PRT_Prestadores = null;

                            // Only guides whose lot belongs to a different provider are detached.
                            // wCount is the number of other guides still in that lot.
                            if (guia.GUIA_LTG_LotesGuias != null && guia.GUIA_LTG_LotesGuias.iControlePRT != prestador.iControlePRT)
                            {
                                WLote = _BMLote.FindWithRelationship(t => t.iNumeroLote == guia.iNumeroLote, t => t.GUIA_GRI_GuiaResumoInternacao);
                                var sTemp = SituacaoLoteTISS.PENDENTE.ToDescription();
                                int wCount = WLote.GUIA_GRI_GuiaResumoInternacao.Count(t => t.iControleGRI != guia.iControleGRI);
                                // A pending lot with no other guides is queued for deletion;
                                // otherwise its guide count is set to wCount. Example: a pending
                                // lot of 3 guides becomes 2. Both the enum description and the
                                // literal "PENDENTE" are accepted.
                                if (WLote.sSituacaoLote.Equals(sTemp) || WLote.sSituacaoLote.Equals("PENDENTE"))
                                {
                                    if (wCount == 0) lotesExcluir.Add(WLote);
                                    else { WLote.iQuantidadeGuias = wCount; _BMLote.Update(WLote); }
                                }
                                else if (WLote.sSituacaoLote.Equals("ENVIADO") && wCount > 0) { WLote.iQuantidadeGuias = wCount; _BMLote.Update(WLote); }
                                guia.iNumeroLote = null;
                                guia.GUIA_LTG_LotesGuias = null;
                            }
                            guiaBM.Update(guia);
                        }
                        // Lots are deleted only after every matched guide has been detached and
                        // saved.
                        foreach (var loteExcluir in lotesExcluir) _BMLote.Delete(loteExcluir);
                        #endregion

                        // Each id in a returned lot's ControlesMigracao is matched to a guide in
                        // wMatch, which then takes that lot's iNumeroLote and is saved.
                        if (Lotes  != null && Lotes.Count > 0)
                        {
                            foreach (var lote in Lotes)
                            {
                                if (lote.ControlesMigracao != null && lote.ControlesMigracao.Count > 0)
                                {
                                    foreach (var iControle in lote.ControlesMigracao)
                                    {
                                        var match = wMatch.FirstOrDefault(t => t.iControleGRI == iControle);
                                        match.iNumeroLote = lote.iNumeroLote;
                                        if (match != null) guiaBM.Update(match);
                                    }
                                }
                            }
                        }
                        // Called once for each provider that had matching guides, after the lot
                        // numbers are written.
                        _RI.StartEnvioMigracao();
                    }
                }
            }
            }

        }
        #endregion Métodos Personalizados
    }
}
