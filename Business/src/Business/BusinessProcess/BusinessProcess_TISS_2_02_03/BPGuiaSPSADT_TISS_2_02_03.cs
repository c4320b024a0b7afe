/*
 * Serves as the business-process layer for SP/SADT guide records (GUIA_GSD_GuiaSADT). Most methods
 * hand the call to a new BMGuiaSPSADT that is disposed before returning, so no state is kept
 * between calls. Update loads the stored guide with its procedures, orthoses/prostheses/materials
 * and other expenses, then reconciles each child collection: rows with a nonzero id are updated,
 * rows with id 0 are inserted under the guide's id, and stored rows missing from the incoming
 * guide are deleted; the guide itself is saved last. The two report methods copy a guide into a
 * report DTO through a JSON round trip and fill description fields from lookup managers.
 * GetFilterResult turns filter DTOs into a parameterised dynamic LINQ predicate after checking
 * fields, operators and connectives against whitelists, and AtualizacaoGuias moves guides between
 * provider records that share a document number, regrouping batched guides into migration batches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Text;
using Business.BusinessManager.BusinessManager_TISS_2_02_03;
using Dominio.Models;
using System.Linq.Expressions;
using Dominio.Utils;
using Business.Objetos;
using Business.Objetos.Relatorios;
using Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs;
using Newtonsoft.Json;
using Dominio.Utils.Extensoes;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Business.Library;
using System.Xml.Serialization;
using Business.BusinessManager;
using System.Reflection;

namespace Business.BusinessProcess.BusinessProcess_TISS_2_02_03
{
    /// <summary>
    /// Has no fields, so every call is independent and each one opens and disposes its own
    /// managers.
    /// </summary>
    public class BPGuiaSPSADT_TISS_2_02_03 : IBusinessProcess<GUIA_GSD_GuiaSADT>
    {
        /// <summary>
        /// Internal, so code outside this assembly cannot create an instance directly.
        /// </summary>
        internal BPGuiaSPSADT_TISS_2_02_03()
        {
        }

        /// <summary>
        /// Returns the batch number of the guide with iControleGSD equal to ID. A null result means
        /// the guide exists but has no batch, while an unknown ID throws ExceptionTratada with the
        /// "MSG01" message instead of returning null.
        /// </summary>
        public int? HasNumLote(int ID)
        {
            using (BMGuiaSPSADT bm = new BMGuiaSPSADT())
            {
                GUIA_GSD_GuiaSADT guia = bm.FindBy(t => t.iControleGSD == ID);

                if (guia != null)
                    return guia.iNumeroLote;
                else
                    throw new ExceptionTratada(_RI.Mensagem("MSG01"));
            }
        }

        public List<GUIA_GSD_GuiaSADT> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGuiaSPSADT bm = new BMGuiaSPSADT())
            {
                // The provider filter is applied to whatever the manager returns, so only guides
                // whose iControlePRT equals paginacao.iControlePRT are kept.
                return bm.ReturnGuiasSemNumeroLote(paginacao).Where(t => t.iControlePRT == paginacao.iControlePRT).ToList();
            }
        }

        public GUIA_GSD_GuiaSADT FindBy(Expression<Func<GUIA_GSD_GuiaSADT, bool>> expression)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Lookup is done by the manager, which is disposed once the result has been obtained.
        /// </summary>
        public GUIA_GSD_GuiaSADT FindByEntity(GUIA_GSD_GuiaSADT entity)
        {
            using (BMGuiaSPSADT bm = new BMGuiaSPSADT())
            {
                return bm.FindByEntity(entity);
            }
        }

        public IQueryable<GUIA_GSD_GuiaSADT> Find(Expression<Func<GUIA_GSD_GuiaSADT, bool>> expression)
        {
            throw new NotImplementedException();
        }

        public IQueryable<GUIA_GSD_GuiaSADT> ListIqueryable()
        {
            throw new NotImplementedException();
        }
        public List<GUIA_GSD_GuiaSADT> List()
        {
            throw new NotImplementedException();
        }

        public List<GUIA_GSD_GuiaSADT> List(Expression<Func<GUIA_GSD_GuiaSADT, bool>> expression)
        {
            using (BMGuiaSPSADT bm = new BMGuiaSPSADT())
            {
                // The manager returns a List, so results are already materialised when the using
                // block disposes it.
                return bm.List(expression);
            }
        }


        public IEnumerable<GUIA_GSD_GuiaSADT> ListIEnumerable()
        {
            throw new NotImplementedException();
        }

        public void Delete(GUIA_GSD_GuiaSADT entity)
        {
            // Deletes only what the manager deletes for this entity; child collections are not
            // reconciled here as they are in Update.
            using (BMGuiaSPSADT bm = new BMGuiaSPSADT())
            {
                bm.Delete(entity);
            }
        }

        public void Insert(GUIA_GSD_GuiaSADT entity)
        {
            using (BMGuiaSPSADT bm = new BMGuiaSPSADT())
            {
                bm.Insert(entity);
            }
        }
        /// <summary>
        /// Child rows are written first, through their own managers, and the guide row is written
        /// afterwards. Callers must send the full intended child collections, because stored
        /// children missing from entity are deleted.
        /// </summary>
        public void Update(GUIA_GSD_GuiaSADT entity)
        {
            GUIA_GSD_GuiaSADT originalGuia = null;

            using (BMGuiaSPSADT bm = new BMGuiaSPSADT())
            {
               // Loads the stored version with all three child collections, so the reconcilers can
               // find stored rows that are no longer in the incoming entity.
               originalGuia = bm.FindWithRelationship(t => t.iControleGSD == entity.iControleGSD,
                    tmp => tmp.GUIA_GSPC_GuiaSADT_Procedimentos,
                    od => od.GUIA_GSOD_GuiaSADT_OutrasDespesas,
                    op=> op.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais);

                // Procedures are handled first because their team members are reconciled inside
                // that step; orthoses and other expenses follow, and all three finish before the
                // guide itself is updated.
                AtualizarProcedimentosGuiaSPSADT(ref entity, originalGuia);
                AtualizarOrtesesProtesesGuiaSPSADT(ref entity, originalGuia);
                AtualizarOutrasDespesasGuiaSPSADT(ref entity, originalGuia);
            }
            // The guide is saved through a new manager, separate from the one that loaded
            // originalGuia.
            using (BMGuiaSPSADT bm = new BMGuiaSPSADT())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// Static, so it can be called without an instance; only the property name given in
        /// _property is passed to the manager together with the guide.
        /// </summary>
        public static void UpdateProperty(GUIA_GSD_GuiaSADT guia,string _property)
        {
            using (BMGuiaSPSADT bm = new BMGuiaSPSADT())
            {
                bm.UpdateProperty(guia, _property);
            }
        }

        public GUIA_GSD_GuiaSADT LastOrDefault(string _DefaultOrderby, int? iControlePRT = null)
        {
            using (BMGuiaSPSADT bm = new BMGuiaSPSADT())
            {
                // The ordering expression string and the optional provider id are passed through
                // unchanged.
                return bm.LastOrDefault(_DefaultOrderby, iControlePRT);
            }
        }

        /// <summary>
        /// Existence is decided by iControleGSD alone; every other field of entity is ignored.
        /// </summary>
        public bool ExistEntity(GUIA_GSD_GuiaSADT entity)
        {
            using (BMGuiaSPSADT bm = new BMGuiaSPSADT())
            {
                return bm.FindBy(t => t.iControleGSD == entity.iControleGSD) != null;
            }
        }

        public GUIA_GSD_GuiaSADT FindWithoutSessionByExpression(Expression<Func<GUIA_GSD_GuiaSADT, bool>> expression)
        {
            throw new NotImplementedException();
        }

        public GUIA_GSD_GuiaSADT FindWithoutSessionByEntity(GUIA_GSD_GuiaSADT Entity)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<GUIA_GSD_GuiaSADT> GetServerSide(PagingParameters paginacao)
        {
            throw new NotImplementedException();
        }

        public List<GUIA_GSD_GuiaSADT> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGuiaSPSADT bm = new BMGuiaSPSADT())
            {
                // Paging and any filtering are done entirely by the manager.
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public IEnumerable<GUIA_GSD_GuiaSADT> GetServerSide(PagingParameters paginacao, params Expression<Func<GUIA_GSD_GuiaSADT, bool>>[] expressionQueries)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Virtual, so a subclass can change how the guide and the navigation properties named in
        /// expressaoInclude are loaded.
        /// </summary>
        public virtual GUIA_GSD_GuiaSADT FindWithRelationship(Expression<Func<GUIA_GSD_GuiaSADT, bool>> expressaoCondicao, params Expression<Func<GUIA_GSD_GuiaSADT, object>>[] expressaoInclude)
        {
            using (BMGuiaSPSADT bm = new BMGuiaSPSADT())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            using (BMGuiaSPSADT bm = new BMGuiaSPSADT())
            {
                // The card number is handed to the manager unchanged, with no trimming or
                // validation here.
                return bm.BuscarBeneficiario(_sNumCarteira);
            }
        }
        /// <summary>
        /// Builds the print DTO from the guide exactly as passed in, including the procedure
        /// collection already loaded on _guia, and does not reload anything from storage, unlike
        /// GetRelatorio.
        /// </summary>
        public RGuiaSPSADT_DTO_TISS_2_02_03 GetRelatorioImprimeSADT(GUIA_GSD_GuiaSADT _guia)
        {
            // ReferenceLoopHandling.Ignore skips back-references such as child-to-guide links that
            // would otherwise make serialization fail on cycles; Indented only affects the
            // intermediate text.
            JsonSerializerSettings json = new JsonSerializerSettings() { Formatting = Newtonsoft.Json.Formatting.Indented, ReferenceLoopHandling = ReferenceLoopHandling.Ignore };
            // The JSON round trip copies every property whose name matches between the entity and
            // the DTO, giving a detached copy.
            RGuiaSPSADT_DTO_TISS_2_02_03 relGuia = JsonConvert.DeserializeObject<RGuiaSPSADT_DTO_TISS_2_02_03>(JsonConvert.SerializeObject(_guia, json), json);

            using (BMCaraterAtendimento bmCaraterAtendimento = new BMCaraterAtendimento())
            {
                // Each lookup runs only when the guide has a non-empty code; the whole lookup
                // table is read through List() and filtered in memory, taking the description of
                // the first matching row.
                if (!string.IsNullOrEmpty(_guia.sCodigoCaraterAtendimento))
                    relGuia.sDescricaoCaraterSolicitacao = bmCaraterAtendimento.List().Where(t => t.sCodigoCaraterAtendimento == _guia.sCodigoCaraterAtendimento).FirstOrDefault().sDescricaoCaraterAtendimento;
            }
            using (BMTipoAtendimento bmTipoAtendimento = new BMTipoAtendimento())
            {
                if (!string.IsNullOrEmpty(_guia.sCodigoTipoAtendimento))
                    relGuia.sDescricaoTipoAtendimento = bmTipoAtendimento.List().Where(t => t.sCodigoTipoAtendimento == _guia.sCodigoTipoAtendimento).FirstOrDefault().sDescricaoTipoAtendimento;
            }
            using (BMIndicadorAcidente bmIndicadorAcidente = new BMIndicadorAcidente())
            {
                if (!string.IsNullOrEmpty(_guia.sCodigoIndicacaoAcidente))
                    relGuia.sDescricaoIndicacaoAcidente = bmIndicadorAcidente.List().Where(t => t.sCodigoIndicacaoAcidente == _guia.sCodigoIndicacaoAcidente).FirstOrDefault().sDescricaoIndicacaoAcidente;
            }
            using (BMTipoSaidaSADT bmTipoSaidaSADT = new BMTipoSaidaSADT())
            {
                if (!string.IsNullOrEmpty(_guia.sCodigoTipoSaida))
                    relGuia.sDescricaoTipoSaida = bmTipoSaidaSADT.List().Where(t => t.sCodigoTiposaida == _guia.sCodigoTipoSaida).FirstOrDefault().sDescricaoTiposaida;
            }
            using (BMTipoDoenca bmTipoDoenca = new BMTipoDoenca())
            {
                if (!string.IsNullOrEmpty(_guia.sCodigoTipoDoenca))
                    relGuia.sDescricaoTipoDoenca = bmTipoDoenca.List().Where(t => t.sCodigoTipoDoenca == _guia.sCodigoTipoDoenca).FirstOrDefault().sDescricaoTipoDoenca;
            }
            using (BMTempoDoenca bmTempoDoenca = new BMTempoDoenca())
            {
                if (!string.IsNullOrEmpty(_guia.sCodigoTempoDoenca))
                    relGuia.sDescricaoTempoDoenca = bmTempoDoenca.List().Where(t => t.sCodigoTempoDoenca == _guia.sCodigoTempoDoenca).FirstOrDefault().sDescricaoTempoDoenca;
            }

            // Procedures are copied into procedure DTOs the same way as the guide, so the loop
            // below changes DTOs and not the entity.
            relGuia.GUIA_GSPC_GuiaSADT_Procedimentos = JsonConvert.DeserializeObject<List<RGuiaSADT_Procedimentos_DTO_TISS_2_02_03>>(JsonConvert.SerializeObject(_guia.GUIA_GSPC_GuiaSADT_Procedimentos, json), json);

            // New lookup managers are created for every procedure, so a guide with N procedures
            // opens 2N managers plus N team queries.
            foreach(var procedimento in relGuia.GUIA_GSPC_GuiaSADT_Procedimentos)
            {
                using (BMTecnicasUtilizadas bmTecnicasUtilizadas = new BMTecnicasUtilizadas())
                {
                    if (!string.IsNullOrEmpty(procedimento.sCodigoTecnicaUtilizada))
                        procedimento.sCodigoTecnicaUtilizada = bmTecnicasUtilizadas.List().Where(t => t.sCodigoTecnicaUtilizada == procedimento.sCodigoTecnicaUtilizada).FirstOrDefault().sDescricaoTecnicaUtilizada;
                }
                using (BMViaAcesso bmViaAcesso = new BMViaAcesso())
                {
                    if (!string.IsNullOrEmpty(procedimento.sCodigoViaAcesso))
                        procedimento.sCodigoViaAcesso = bmViaAcesso.List().Where(t => t.sCodigoViaAcesso == procedimento.sCodigoViaAcesso).FirstOrDefault().sDescricaoViaAcesso;
                }

                // Team members are read from storage by the procedure's iControleGSPC rather than
                // taken from the passed guide.
                procedimento.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe = BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_Equipe_TISS_2_02_03>().List(t => t.iControleGSPC == procedimento.iControleGSPC);
            }
            return relGuia;
        }

        /// <summary>
        /// Fills the same header descriptions as GetRelatorioImprimeSADT, but reloads the guide by
        /// iControleGSD so that procedures, orthoses and other expenses come from storage, and also
        /// computes the expense total.
        /// </summary>
        public RGuiaSPSADT_DTO_TISS_2_02_03 GetRelatorio(GUIA_GSD_GuiaSADT _guia)
        {
            JsonSerializerSettings json = new JsonSerializerSettings() { Formatting = Newtonsoft.Json.Formatting.Indented, ReferenceLoopHandling = ReferenceLoopHandling.Ignore };
            RGuiaSPSADT_DTO_TISS_2_02_03 relGuia = JsonConvert.DeserializeObject<RGuiaSPSADT_DTO_TISS_2_02_03>(JsonConvert.SerializeObject(_guia, json), json);

            using (BMCaraterAtendimento bmCaraterAtendimento = new BMCaraterAtendimento())
            {
                if (!string.IsNullOrEmpty(_guia.sCodigoCaraterAtendimento))
                    relGuia.sDescricaoCaraterSolicitacao = bmCaraterAtendimento.List().Where(t => t.sCodigoCaraterAtendimento == _guia.sCodigoCaraterAtendimento).FirstOrDefault().sDescricaoCaraterAtendimento;
            }
            using (BMTipoAtendimento bmTipoAtendimento = new BMTipoAtendimento())
            {
                if (!string.IsNullOrEmpty(_guia.sCodigoTipoAtendimento))
                    relGuia.sDescricaoTipoAtendimento = bmTipoAtendimento.List().Where(t => t.sCodigoTipoAtendimento == _guia.sCodigoTipoAtendimento).FirstOrDefault().sDescricaoTipoAtendimento;
            }
            using (BMIndicadorAcidente bmIndicadorAcidente = new BMIndicadorAcidente())
            {
                if (!string.IsNullOrEmpty(_guia.sCodigoIndicacaoAcidente))
                    relGuia.sDescricaoIndicacaoAcidente = bmIndicadorAcidente.List().Where(t => t.sCodigoIndicacaoAcidente == _guia.sCodigoIndicacaoAcidente).FirstOrDefault().sDescricaoIndicacaoAcidente;
            }
            using (BMTipoSaidaSADT bmTipoSaidaSADT = new BMTipoSaidaSADT())
            {
                if (!string.IsNullOrEmpty(_guia.sCodigoTipoSaida))
                    relGuia.sDescricaoTipoSaida = bmTipoSaidaSADT.List().Where(t => t.sCodigoTiposaida == _guia.sCodigoTipoSaida).FirstOrDefault().sDescricaoTiposaida;
            }
            using (BMTipoDoenca bmTipoDoenca = new BMTipoDoenca())
            {
                if (!string.IsNullOrEmpty(_guia.sCodigoTipoDoenca))
                    relGuia.sDescricaoTipoDoenca = bmTipoDoenca.List().Where(t => t.sCodigoTipoDoenca == _guia.sCodigoTipoDoenca).FirstOrDefault().sDescricaoTipoDoenca;
            }
            using (BMTempoDoenca bmTempoDoenca = new BMTempoDoenca())
            {
                if (!string.IsNullOrEmpty(_guia.sCodigoTempoDoenca))
                    relGuia.sDescricaoTempoDoenca = bmTempoDoenca.List().Where(t => t.sCodigoTempoDoenca == _guia.sCodigoTempoDoenca).FirstOrDefault().sDescricaoTempoDoenca;
            }

            // Only _guia.iControleGSD is used to reload, so child rows that were changed in memory
            // but not saved do not appear in the report.
            GUIA_GSD_GuiaSADT guiaSADT = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().FindWithRelationship(x => x.iControleGSD == _guia.iControleGSD, x => x.GUIA_GSPC_GuiaSADT_Procedimentos, x => x.GUIA_GSOD_GuiaSADT_OutrasDespesas, x => x.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais);
            relGuia.GUIA_GSPC_GuiaSADT_Procedimentos = JsonConvert.DeserializeObject<List<RGuiaSADT_Procedimentos_DTO_TISS_2_02_03>>(JsonConvert.SerializeObject(guiaSADT.GUIA_GSPC_GuiaSADT_Procedimentos, json), json);

            foreach (var procedimento in relGuia.GUIA_GSPC_GuiaSADT_Procedimentos)
            {
                using (BMTecnicasUtilizadas bmTecnicasUtilizadas = new BMTecnicasUtilizadas())
                {
                    if (!string.IsNullOrEmpty(procedimento.sCodigoTecnicaUtilizada))
                        procedimento.sCodigoTecnicaUtilizada = bmTecnicasUtilizadas.List().Where(t => t.sCodigoTecnicaUtilizada == procedimento.sCodigoTecnicaUtilizada).FirstOrDefault().sDescricaoTecnicaUtilizada;
                }
                using (BMViaAcesso bmViaAcesso = new BMViaAcesso())
                {
                    if (!string.IsNullOrEmpty(procedimento.sCodigoViaAcesso))
                        procedimento.sCodigoViaAcesso = bmViaAcesso.List().Where(t => t.sCodigoViaAcesso == procedimento.sCodigoViaAcesso).FirstOrDefault().sDescricaoViaAcesso;
                }

                // As in the print method, each procedure's team is queried separately by its
                // iControleGSPC.
                procedimento.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe = BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_Equipe_TISS_2_02_03>().List(t => t.iControleGSPC == procedimento.iControleGSPC);
            }
            // Orthoses are assigned by reference from the reloaded entity, while other expenses
            // are copied into a new List.
            relGuia.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais = guiaSADT.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais;
            relGuia.GUIA_GSOD_GuiaSADT_OutrasDespesas = guiaSADT.GUIA_GSOD_GuiaSADT_OutrasDespesas.ToList();
            // Sums cValorTotal over the reloaded expenses; for example, two expenses of 10.50 and
            // 4.50 give TotalDespesas 15.00, and an empty list gives zero.
            relGuia.TotalDespesas = relGuia.GUIA_GSOD_GuiaSADT_OutrasDespesas.Sum(x => x.cValorTotal);
            return relGuia;
        }

        /// <summary>
        /// Reconciles procedures against the stored list. For example, with stored ids 5, 6 and 7
        /// and incoming ids 5, 7 and 0, rows 5 and 7 are updated, the id 0 row is inserted under
        /// the guide, and row 6 is deleted.
        /// </summary>
        private void AtualizarProcedimentosGuiaSPSADT(ref GUIA_GSD_GuiaSADT _guia, GUIA_GSD_GuiaSADT originalGuia)
        {
            // Only procedures that already have an id get their team reconciled, because that step
            // queries stored team rows by iControleGSPC; this pass runs before any procedure is
            // written.
            foreach (GUIA_GSPC_GuiaSADT_Procedimentos procedimento in _guia.GUIA_GSPC_GuiaSADT_Procedimentos)
            {
                if (procedimento.iControleGSPC != 0)
                    AtualizarProcedimentos_Equipe_GuiaSPSADT(procedimento);
            }

            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                int iControleGSD = _guia.iControleGSD;
                foreach (GUIA_GSPC_GuiaSADT_Procedimentos procedimento in _guia.GUIA_GSPC_GuiaSADT_Procedimentos)
                {
                    if (procedimento.iControleGSPC != 0)
                    {
                        // The back-reference to the guide is cleared before saving, so the object
                        // handed to the manager carries only the procedure and its iControleGSD
                        // value.
                        procedimento.GUIA_GSD_GuiaSADT = null;
                        bm.Update(procedimento);
                    }
                    else
                    {
                        // New rows are linked to the guide through its id before insert.
                        procedimento.iControleGSD = _guia.iControleGSD;
                        bm.Insert(procedimento);
                    }
                }

                IList<GUIA_GSPC_GuiaSADT_Procedimentos> procLista = new List<GUIA_GSPC_GuiaSADT_Procedimentos>();

                // When the guide was not found in storage, originalGuia is null and nothing is
                // deleted.
                if (originalGuia != null)
                {
                    foreach (GUIA_GSPC_GuiaSADT_Procedimentos procedimentoBD in originalGuia.GUIA_GSPC_GuiaSADT_Procedimentos)
                    {
                        // A stored row is kept whenever any incoming row has the same
                        // iControleGSPC; otherwise it is queued for deletion.
                        if (_guia.GUIA_GSPC_GuiaSADT_Procedimentos.Where(tmp => tmp.iControleGSPC == procedimentoBD.iControleGSPC).FirstOrDefault() == null)
                        {
                            procLista.Add(procedimentoBD);
                        }
                    }
                }
                // Deletions run after all updates and inserts, with the guide back-reference
                // cleared in the same way.
                foreach (GUIA_GSPC_GuiaSADT_Procedimentos procedimentoLista in procLista)
                {
                    procedimentoLista.GUIA_GSD_GuiaSADT = null;
                    bm.Delete(procedimentoLista);
                }
            }
        }

        /// <summary>
        /// Same update, insert and delete-missing pattern as procedures, keyed on iControleGSOP,
        /// without any nested collection.
        /// </summary>
        private void AtualizarOrtesesProtesesGuiaSPSADT(ref GUIA_GSD_GuiaSADT _guia, GUIA_GSD_GuiaSADT originalGuia)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                int iControleGSD = _guia.iControleGSD;
                foreach (GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais ortesesProteses in _guia.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais)
                {
                    if (ortesesProteses.iControleGSOP != 0)
                    {
                        ortesesProteses.GUIA_GSD_GuiaSADT = null;
                        bm.Update(ortesesProteses);
                    }
                    else
                    {
                        ortesesProteses.iControleGSD = _guia.iControleGSD;
                        bm.Insert(ortesesProteses);
                    }
                }

                IList<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais> ortesesProses = new List<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais>();

                if (originalGuia != null)
                {
                    foreach (GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais ortesesProtesesDB in originalGuia.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais)
                    {
                        // Stored orthoses are matched against incoming ones by iControleGSOP only;
                        // unmatched ones are deleted after the writes above.
                        if (_guia.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais.Where(tmp => tmp.iControleGSOP == ortesesProtesesDB.iControleGSOP).FirstOrDefault() == null)
                        {
                            ortesesProses.Add(ortesesProtesesDB);
                        }
                    }
                }
                foreach (GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais ortesesProses_VHS in ortesesProses)
                {
                    ortesesProses_VHS.GUIA_GSD_GuiaSADT = null;
                    bm.Delete(ortesesProses_VHS);
                }

            }

        }

        /// <summary>
        /// Same pattern again for other expenses, keyed on iControleGSOD.
        /// </summary>
        private void AtualizarOutrasDespesasGuiaSPSADT(ref GUIA_GSD_GuiaSADT _guia, GUIA_GSD_GuiaSADT originalGuia)
        {
            using (BMSPSADTOutrasDespesas bm = new BMSPSADTOutrasDespesas())
            {
                int iControleGSD = _guia.iControleGSD;
                foreach (GUIA_GSOD_GuiaSADT_OutrasDespesas outrasDespesas in _guia.GUIA_GSOD_GuiaSADT_OutrasDespesas)
                {
                    if (outrasDespesas.iControleGSOD != 0)
                    {
                        outrasDespesas.GUIA_GSD_GuiaSADT = null;
                        bm.Update(outrasDespesas);
                    }
                    else
                    {
                        outrasDespesas.iControleGSD = _guia.iControleGSD;
                        bm.Insert(outrasDespesas);
                    }
                }

                IList<GUIA_GSOD_GuiaSADT_OutrasDespesas> outrasDespesasLista = new List<GUIA_GSOD_GuiaSADT_OutrasDespesas>();

                if (originalGuia != null)
                {
                    foreach (GUIA_GSOD_GuiaSADT_OutrasDespesas outrasDespesasDB in originalGuia.GUIA_GSOD_GuiaSADT_OutrasDespesas)
                    {
                        // Stored expenses with no incoming row of the same iControleGSOD are
                        // collected and deleted after the updates and inserts.
                        if (_guia.GUIA_GSOD_GuiaSADT_OutrasDespesas.Where(tmp => tmp.iControleGSOD == outrasDespesasDB.iControleGSOD).FirstOrDefault() == null)
                        {
                            outrasDespesasLista.Add(outrasDespesasDB);
                        }
                    }
                }
                foreach (GUIA_GSOD_GuiaSADT_OutrasDespesas outrasDespesasLista_DVH in outrasDespesasLista)
                {
                    outrasDespesasLista_DVH.GUIA_GSD_GuiaSADT = null;
                    bm.Delete(outrasDespesasLista_DVH);
                }
            }
        }

        /// <summary>
        /// Reconciles the team of one already-stored procedure: stored members missing from the
        /// incoming list are deleted, members with a nonzero iControleGSPE are updated, and members
        /// with id 0 are inserted under the procedure.
        /// </summary>
        private void AtualizarProcedimentos_Equipe_GuiaSPSADT(GUIA_GSPC_GuiaSADT_Procedimentos procedimento)
        {
            // Taken as a fixed in-memory list, so the matching by iControleGSPE below runs against
            // one snapshot of the incoming team.
            List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe> equipeList = procedimento.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe.ToList();
            IList<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe> listaEquipeRemocao = new List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe>();
            IList<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe> listaEquipeBD = new List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe>();

            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                int ID = procedimento.iControleGSPC;
                // Stored members are read through one manager, and all writes go through a second
                // one opened afterwards.
                listaEquipeBD = bm.List(t => t.iControleGSPC == ID);
            }
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                // When the stored list is null, neither the removal list nor any update or insert
                // is produced, so nothing is written for this procedure.
                if (listaEquipeBD != null)
                {
                    foreach (GUIA_GSPE_GuiaSADT_ProcedimentosEquipe procedimentoBD in listaEquipeBD)
                    {
                        // A stored member is removed when no incoming member has its
                        // iControleGSPE; for example, with stored 1 and 2 and incoming 2 and 0,
                        // member 1 is removed, 2 is updated and the new one is inserted.
                        if (equipeList.Where(tmp => tmp.iControleGSPE == procedimentoBD.iControleGSPE).FirstOrDefault() == null)
                        {
                            listaEquipeRemocao.Add(procedimentoBD);
                        }
                    }

                    foreach (GUIA_GSPE_GuiaSADT_ProcedimentosEquipe procedimentoEquipe in equipeList)
                    {
                        if (procedimentoEquipe.iControleGSPE != 0)
                        {
                            // The back-reference to the procedure is cleared before each write,
                            // and inserts also receive the procedure's id as their foreign key.
                            procedimentoEquipe.GUIA_GSPC_GuiaSADT_Procedimentos = null;
                            bm.Update(procedimentoEquipe);
                        }
                        else
                        {
                            procedimentoEquipe.GUIA_GSPC_GuiaSADT_Procedimentos = null;
                            procedimentoEquipe.iControleGSPC = procedimento.iControleGSPC;
                            bm.Insert(procedimentoEquipe);
                        }
                    }
                }

                // Removals run only after all updates and inserts have been sent.
                foreach (GUIA_GSPE_GuiaSADT_ProcedimentosEquipe equipe in listaEquipeRemocao)
                {
                    equipe.GUIA_GSPC_GuiaSADT_Procedimentos = null;
                    bm.Delete(equipe);
                }
            }
        }

        public List<GUIA_GSD_GuiaSADT> ListWithRelationship(Expression<Func<GUIA_GSD_GuiaSADT, bool>> expressaoCondicao, params Expression<Func<GUIA_GSD_GuiaSADT, object>>[] expressaoInclude)
        {
            using (BMGuiaSPSADT bm = new BMGuiaSPSADT())
            {
                // The include expressions are passed through so the manager loads those navigation
                // properties with the list.
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<GUIA_GSD_GuiaSADT> GetFilterResult(List<FilterDTO> filtrosList = null)
        {
            using (Conexao c = new Conexao())
            {
                if (filtrosList == null)
                    return c.Set<GUIA_GSD_GuiaSADT>().ToList();
                // i both numbers the placeholders and tells whether the current item is the last
                // one.
                int i = 0;
                StringBuilder sb = new StringBuilder();
                // One parameter slot per filter item, so slot i always matches placeholder @i.
                object[] parameters = new object[filtrosList.Count()];
                var result = c.Set<GUIA_GSD_GuiaSADT>().AsQueryable();
                string condicionalFinal = string.Empty;

                foreach (FilterDTO item in filtrosList)
                {
                    condicionalFinal = string.Empty;
                    // Resolves the field first, so an unknown property name throws
                    // ArgumentException before any text is appended.
                    Type tipoCampo = ResolverCampoFiltro(item.Field);

                    // A connective is used only on items that are not last, and only after every
                    // token passes the whitelist. On the last item only a lone ")" is kept, and
                    // any other connective is dropped.
                    if (!string.IsNullOrEmpty(item.Condicional) && i < (filtrosList.Count() - 1))
                    {
                        ValidarCondicionalFiltro(item.Condicional);
                        condicionalFinal = " " + item.Condicional + " ";
                    }
                    else if (")".Equals(item.Condicional))
                    {
                        condicionalFinal = ")";
                    }

                    // The comparison form is used when the operator is "=" or the field is
                    // dDataEmissaoGuia; in that branch the trimmed operator must be one of the
                    // listed comparators, so dDataEmissaoGuia with "Contains" is rejected.
                    if (item.Operador.Equals("=") || item.Field.Equals("dDataEmissaoGuia"))
                    {
                        string[] comparadores = { "=", "==", "!=", "<>", "<", ">", "<=", ">=" };
                        if (!comparadores.Contains(item.Operador.Trim()))
                            throw new ArgumentException("Operador de filtro inválido: " + item.Operador);
                        sb.Append(item.Field + item.Operador + '@' + i + condicionalFinal);
                        parameters[i] = item.Valor;
                    }
                    else
                    {
                        // For every other field, the operator must name a public instance method
                        // of the field's type, with Nullable unwrapped; for example "StartsWith"
                        // on a string field produces "Field.StartsWith(@i)".
                        Type tipoMetodo = Nullable.GetUnderlyingType(tipoCampo) ?? tipoCampo;
                        if (!tipoMetodo.GetMethods(BindingFlags.Public | BindingFlags.Instance).Any(m => m.Name.Equals(item.Operador, StringComparison.OrdinalIgnoreCase)))
                            throw new ArgumentException("Operador de filtro inválido: " + item.Operador);
                        sb.Append(item.Field + "." + item.Operador + "(@" + i + ")" + condicionalFinal);
                        // Method-call filters always pass the value as a string.
                        parameters[i] = item.Valor.ToString();
                    }
                    i++;
                }
                return result.Where(sb.ToString(), parameters).ToList();
            }
        }

        /// <summary>
        /// Walks a dotted path such as "TSW_PRT_Prestadores.sNumeroDocumento" one property at a
        /// time, matching names case-insensitively, and returns the type of the last property; any
        /// segment that does not match throws ArgumentException.
        /// </summary>
        private static Type ResolverCampoFiltro(string campo)
        {
            Type tipo = typeof(GUIA_GSD_GuiaSADT);
            foreach (string parte in (campo ?? string.Empty).Split('.'))
            {
                PropertyInfo propriedade = tipo.GetProperty(parte.Trim(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (propriedade == null)
                    throw new ArgumentException("Campo de filtro inválido: " + campo);
                tipo = propriedade.PropertyType;
            }
            return tipo;
        }

        /// <summary>
        /// Pads parentheses with spaces so they become separate tokens, then splits on whitespace
        /// and requires each lowercased token to be in the list; ") and (" passes, while "and x"
        /// throws because of "x".
        /// </summary>
        private static void ValidarCondicionalFiltro(string condicional)
        {
            string[] permitidos = { "and", "or", "&&", "||", "not", "!", "(", ")" };
            string[] partes = condicional.Replace("(", " ( ").Replace(")", " ) ").Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (partes.Any(p => !permitidos.Contains(p.ToLowerInvariant())))
                throw new ArgumentException("Condicional de filtro inválido: " + condicional);
        }

        public GUIA_GSPC_GuiaSADT_Procedimentos GetProcedimentoFirst(int iControleGSD)
        {
            using (BMSPSADT_Procedimentos bmProcedimentos = new BMSPSADT_Procedimentos())
            {
                // Returns the procedure of the guide with the earliest dDataProcedimento, or null
                // when the guide has none.
                return bmProcedimentos.Find(x => x.iControleGSD == iControleGSD).OrderBy(t => t.dDataProcedimento).FirstOrDefault();
            }
        }

        /// <summary>
        /// For each provider record with the given document number, finds guides of the same payer
        /// source and the same document number that belong to a different provider record, moves
        /// them to this record, detaches them from batches owned by other providers, and groups
        /// their old batches into migration batches. sRegistroANS is used only when generating
        /// those batches.
        /// </summary>
        public void AtualizacaoGuias(string sRegistroANS, string sNumeroDocumento, int icontrolePRT)
        {
            // delete and lote carry the batch decision from the batch handling to the delete step
            // for a single guide, and are reset after each one.
            bool delete = false;

            GUIA_LTG_LotesGuias lote = null;

            // One batch manager serves all providers and is disposed only after the outer loop
            // finishes.
            BMLotes bmlote = new BMLotes();

            List<TSW_PRT_Prestadores> prestadores = null;

            using (Conexao conexao = new Conexao())
            {
                // The operator is included so prestador.TSW_OPR_Operadoras can still be read after
                // this connection is closed.
                prestadores = conexao.TSW_PRT_Prestadores.Include("TSW_OPR_Operadoras").Where(t => t.sNumeroDocumento.Equals(sNumeroDocumento)).ToList();
            }

            foreach (TSW_PRT_Prestadores prestador in prestadores)
            {
                List<GUIA_LTG_LotesGuias> lotes = null;

                BMGuiaSPSADT bmGuia = new BMGuiaSPSADT();
                List<GUIA_GSD_GuiaSADT> guias = null;

                using (Conexao c = new Conexao())
                {
                    // The includes load expenses, procedures with their team, the provider and the
                    // batch, so GUIA_LTG_LotesGuias can be read while the guides are processed
                    // below.
                    guias = bmGuia.ListWithRelationship(t => t.sRegistroANS.Equals(prestador.TSW_OPR_Operadoras.sCodFontePagadora) &&
                        t.TSW_PRT_Prestadores.sNumeroDocumento.Equals(prestador.sNumeroDocumento)
                        && t.iControlePRT != prestador.iControlePRT, t => t.GUIA_GSOD_GuiaSADT_OutrasDespesas,
                        t => t.GUIA_GSPC_GuiaSADT_Procedimentos.Select(p => p.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe),
                        t => t.TSW_PRT_Prestadores,
                        t => t.GUIA_LTG_LotesGuias);
                }

                // Providers with no matching guides skip both batch migration and reassignment,
                // but their guide manager is still disposed.
                bool guiasValidas = guias != null && guias.Count > 0;
                if (guiasValidas)
                {
                    #region Gera Lotes de Migração para Envio a ANS

                    // Geração de Lotes de Migração para envio a ANS
                    try
                    {
                        List<GUIA_GSD_GuiaSADT> listaGuia;

                        // Only forms that currently belong to a batch are grouped. Their grouping
                        // by old batch number feeds the migration batches. Failures here are
                        // passed on before any form is detached from its batch.
                        listaGuia = guias.Where(t => t.GUIA_LTG_LotesGuias != null).ToList();

                        // Guides are grouped by their old batch number; for example, guides in
                        // batches 10, 10 and 12 give two groups, one with two guides and one with
                        // one.
                        List<IGrouping<int?, GUIA_GSD_GuiaSADT>> gruposLote = listaGuia.GroupBy(t => t.iNumeroLote).ToList();

                        if (gruposLote != null)
                            lotes = _RI.GeraLoteMigracao(gruposLote, prestador, sRegistroANS, "GUIA SP/SADT", "iControleGSD");
                    }
                    catch (Exception)
                    { throw; }

                    #endregion

                    // Each guide gets this provider's id, and its loaded provider navigation is
                    // cleared before the update.
                    foreach (GUIA_GSD_GuiaSADT guia in guias)
                    {
                        guia.iControlePRT = prestador.iControlePRT;
                        guia.TSW_PRT_Prestadores = null;

                        if (guia.GUIA_LTG_LotesGuias != null)
                        {
                            // Only batches owned by a different provider are adjusted. qdeGuias
                            // counts the batch's guides other than this one. A pending batch,
                            // matched by its description or the literal "PENDENTE", is marked for
                            // deletion when the count is 0 and otherwise gets the new count. A
                            // "ENVIADO" batch only gets a new count when others remain and is
                            // never deleted, and other states are left unchanged.
                            if (guia.GUIA_LTG_LotesGuias.iControlePRT != prestador.iControlePRT)
                            {
                                lote = bmlote.FindWithRelationship(t => t.iNumeroLote == guia.iNumeroLote, t => t.GUIA_GSD_GuiaSADT);

                                string pendente = Dominio.Utils.SituacaoLoteTISS.PENDENTE.ToDescription();
                                int qdeGuias = lote.GUIA_GSD_GuiaSADT.Count(t => !t.iControleGSD.Equals(guia.iControleGSD));
                                if (lote.sSituacaoLote.Equals(pendente) || lote.sSituacaoLote.Equals("PENDENTE"))
                                {
                                    if (qdeGuias == 0)
                                        delete = true;
                                    else
                                    {
                                        // For example, a pending batch of 3 guides losing this one
                                        // is saved with iQuantidadeGuias 2.
                                        lote.iQuantidadeGuias = qdeGuias;
                                        bmlote.Update(lote);
                                    }
                                }
                                else if (lote.sSituacaoLote.Equals("ENVIADO"))
                                {
                                    if (qdeGuias > 0)
                                    {
                                        lote.iQuantidadeGuias = qdeGuias;
                                        bmlote.Update(lote);
                                    }
                                }

                                // The guide always leaves a batch owned by another provider,
                                // whatever the batch state was.
                                guia.iNumeroLote = null;
                                guia.GUIA_LTG_LotesGuias = null;
                            }
                        }

                        // The guide is saved with its batch reference cleared before the batch may
                        // be deleted below.
                        bmGuia.Update(guia);

                        // delete and lote are reset after each form, so a batch is deleted at
                        // most once and only for the form that emptied it.
                        if (delete && lote != null)
                            bmlote.Delete(lote);
                        delete = false;
                        lote = null;

                    }

                    #region Envia Dados Migração

                    // Atualiza o iControleLoteMigração nos lotes referente os dados enviados.
                    if (lotes != null && lotes.Count > 0)
                    {
                        // Each id in ControlesMigracao is matched against iControleGSD of this
                        // provider's loaded guides; each match takes the new batch number and is
                        // saved again, and ids with no match are skipped.
                        foreach (var l in lotes)
                        {
                            if (l.ControlesMigracao != null && l.ControlesMigracao.Count > 0)
                            {
                                foreach (int iControle in l.ControlesMigracao)
                                {
                                    var guia = guias.Where(t => t.iControleGSD == iControle).FirstOrDefault();
                                    if (guia != null)
                                    {
                                        guia.iNumeroLote = l.iNumeroLote;
                                        bmGuia.Update(guia);
                                    }
                                }
                            }
                        }

                        // Sending starts only when at least one migration batch was returned for
                        // this provider.
                        _RI.StartEnvioMigracao();
                    }

                    #endregion

                }

                // The guide manager is created and disposed once per provider.
                bmGuia.Dispose();
            }
            // Disposed after all providers have been processed, since every loop iteration shares
            // it.
            bmlote.Dispose();
        }

    }
}
