/*
 * Reads and maintains individual fee guides (GUIA_GHI) together with their procedure rows, and
 * produces the report view of a guide. Most methods open their own manager in a using block, hand
 * the work to it and dispose it, so no state is kept between calls. Update first syncs the child
 * procedures against the stored guide and then saves the header with a second manager.
 * GetRelatorio copies the entity into a report DTO and swaps lookup codes for descriptions.
 * AtualizacaoGuias moves guides between provider records that share a document number, fixing lot
 * counts and lot numbers along the way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dominio.Models;
using System.Linq.Expressions;
using Business.BusinessManager;
using System.Collections;
using System.Linq.Dynamic.Core;
using Business.Objetos;
using System.Data.Entity;
using Business.BusinessManager.BusinessManager_TISS_2_02_03;
using Dominio.Utils;
using Dominio;
using System.Data;
using Newtonsoft.Json;
using Dominio.Utils.Extensoes;
using FENTETIA;
using Business.Objetos.Relatorios;
using Business.Library;
using Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs;

namespace Business.BusinessProcess.BusinessProcess_TISS_2_02_03
{
    /// <summary>
    /// Implements IBusinessProcess for individual fee guides; the class has no fields, so every
    /// call works only from its arguments and the storage it reads.
    /// </summary>
    public class BPGuiaHonorarioIndividual_TISS_2_02_03 : IBusinessProcess<GUIA_GHI_GuiaHonorarioIndividual>
    {
        /// <summary>
        /// Internal, so instances can only be created inside this assembly.
        /// </summary>
        internal BPGuiaHonorarioIndividual_TISS_2_02_03()
        {
        }

        #region RETURN GUIA HONORARIO INDIVIDUAL

        /// <summary>
        /// Returns the lot number of the guide whose iControleGHI equals ID. The result is null
        /// when the guide exists but has no lot, and an ExceptionTratada is thrown when no guide
        /// matches.
        /// </summary>
        public int? HasNumLote(int ID)
        {
            using (BMGuiaHonorarioIndividual _bmGuiaHonorario = new BMGuiaHonorarioIndividual())
            {
                GUIA_GHI_GuiaHonorarioIndividual guia = _bmGuiaHonorario.FindBy(t => t.iControleGHI == ID);

                if (guia != null)
                {
                    return guia.iNumeroLote;
                }
                else
                {
                    throw new ExceptionTratada(_RI.Mensagem("MSG01"));
                }
            }
        }

        #endregion

        #region ReturnGuiasSemNumeroLote

        public List<GUIA_GHI_GuiaHonorarioIndividual> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGuiaHonorarioIndividual _bmGui = new BMGuiaHonorarioIndividual())
            {
                // Of the guides the manager returns for this paging request, keeps only those
                // whose iControlePRT equals paginacao.iControlePRT.
                return _bmGui.ReturnGuiasSemNumeroLote(paginacao).Where(t => t.iControlePRT == paginacao.iControlePRT).ToList();

            }
        }

        #endregion

        #region RELATORIO

        /// <summary>
        /// Builds the report DTO for one guide, replacing the grade, council, technique and
        /// access-route codes with their descriptions where a code is set.
        /// </summary>
        public RGuiaHonorarioIndividual_DTO_TISS_2_02_03 GetRelatorio(GUIA_GHI_GuiaHonorarioIndividual _guia)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings()
            {
                PreserveReferencesHandling = PreserveReferencesHandling.Objects
            };
            JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            };

            // The JSON round-trip copies every property whose name matches into the DTO.
            // ReferenceLoopHandling.Ignore drops back-references such as a procedure pointing to
            // its guide; without it Json.NET stops on the cycle with an error.
            var serialized = JsonConvert.SerializeObject(_guia, jsonSerializerSettings);
            var obj = JsonConvert.DeserializeObject<RGuiaHonorarioIndividual_DTO_TISS_2_02_03>(serialized, jsonSerializerSettings);

            using (BMGrauParticipacao _bmGrauParticipacao = new BMGrauParticipacao())
            {
                // The lookup runs only for a non-empty code; the full grade list is loaded and
                // filtered in memory by code.
                if (!String.IsNullOrEmpty(_guia.sCodigoGrauParticipacao))
                    obj.sDescricaoGrauParticipacaoExec = _bmGrauParticipacao.List().Where(t => t.sCodigoGrauParticipacao == _guia.sCodigoGrauParticipacao).FirstOrDefault().sDescricaoGrauParticipacao;
            }

            using (BMConselhoProfissional _bmConselhoProfissional = new BMConselhoProfissional())
            {
                if (!String.IsNullOrEmpty(_guia.sSiglaConselhoExec))
                    obj.sDescricaoConselhoProfissional = _bmConselhoProfissional.List().Where(t => t.sCodigoConselhoProfissional == _guia.sSiglaConselhoExec).FirstOrDefault().sDescricaoConselhoProfissional;
            }

            // Overwrites whatever procedures came through the JSON copy with the procedures
            // reloaded from storage for this iControleGHI, so the report shows the stored rows.
            obj.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().FindWithRelationship(
                x => x.iControleGHI == _guia.iControleGHI,
                x => x.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos)
                .GUIA_GHIP_GuiaHonorarioIndividualProcedimentos;
            // For each reloaded procedure, the technique and access-route code fields are
            // overwritten in place with their descriptions, so after this loop those fields hold
            // text and not codes. Two new managers are opened for every procedure.
            foreach (var procedimento in obj.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos)
            {
                using (BMTecnicasUtilizadas _bmTecUtilizada = new BMTecnicasUtilizadas())
                {
                    if (!String.IsNullOrEmpty(procedimento.sCodigoTecnicaUtilizada))
                        procedimento.sCodigoTecnicaUtilizada = _bmTecUtilizada.List().Where(t => t.sCodigoTecnicaUtilizada == procedimento.sCodigoTecnicaUtilizada).FirstOrDefault().sDescricaoTecnicaUtilizada;
                }

                using (BMViaAcesso _bmViaAcesso = new BMViaAcesso())
                {
                    if (!String.IsNullOrEmpty(procedimento.sCodigoViaAcesso))
                        procedimento.sCodigoViaAcesso = _bmViaAcesso.List().Where(t => t.sCodigoViaAcesso == procedimento.sCodigoViaAcesso).FirstOrDefault().sDescricaoViaAcesso;
                }               
            }
            return obj;
        }

        #endregion Relatorio

        #region INTERFACE IMPLEMENTATION

        /// <summary>
        /// Passes the lookup straight to the guide manager and returns its result.
        /// </summary>
        public GUIA_GHI_GuiaHonorarioIndividual FindByEntity(GUIA_GHI_GuiaHonorarioIndividual entity)
        {
            using (BMGuiaHonorarioIndividual _gguiahonorario = new BMGuiaHonorarioIndividual())
            {
                return _gguiahonorario.FindByEntity(entity);
            }
        }
        /// <summary>
        /// Returns every guide the manager lists, with no filter.
        /// </summary>
        public List<Dominio.Models.GUIA_GHI_GuiaHonorarioIndividual> List()
        {
            using (BMGuiaHonorarioIndividual _gguiahonorario = new BMGuiaHonorarioIndividual())
            {
                return _gguiahonorario.List();
            }
        }
        /// <summary>
        /// Returns the guides matching the given expression, as evaluated by the manager.
        /// </summary>
        public List<GUIA_GHI_GuiaHonorarioIndividual> List(Expression<Func<GUIA_GHI_GuiaHonorarioIndividual, bool>> expression)
        {
            using (BMGuiaHonorarioIndividual _gguiahonorario = new BMGuiaHonorarioIndividual())
            {
                return _gguiahonorario.List(expression);
            }
        }
        /// <summary>
        /// Deletes the guide through the manager; procedure rows are not touched here.
        /// </summary>
        public void Delete(GUIA_GHI_GuiaHonorarioIndividual entity)
        {
            using (BMGuiaHonorarioIndividual _gguiahonorario = new BMGuiaHonorarioIndividual())
            {
                _gguiahonorario.Delete(entity);
            }
        }
        /// <summary>
        /// Inserts the guide through the manager; procedures are not synced here as they are in
        /// Update.
        /// </summary>
        public void Insert(GUIA_GHI_GuiaHonorarioIndividual entity)
        {
            using (BMGuiaHonorarioIndividual _gguiahonorario = new BMGuiaHonorarioIndividual())
            {
                _gguiahonorario.Insert(entity);
            }
        }
        /// <summary>
        /// Order matters here: the stored guide and its procedures are loaded first, so the sync
        /// can tell which rows were removed. The procedures are then inserted, updated or deleted,
        /// and only after that is the header saved with a separate manager.
        /// </summary>
        public void Update(GUIA_GHI_GuiaHonorarioIndividual entity)
        {
            GUIA_GHI_GuiaHonorarioIndividual guiaBD = null;
            using (BMGuiaHonorarioIndividual _gguiahonorario = new BMGuiaHonorarioIndividual())
            {
                guiaBD = _gguiahonorario.FindWithRelationship(t => t.iControleGHI == entity.iControleGHI,
                    pc => pc.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos);

                // This sets iControleGHI on new procedure items and clears back-references on
                // updated ones before the header is saved.
                AtualizarProcedimentosGuiaHonorario(ref entity, guiaBD);
            }

            using (BMGuiaHonorarioIndividual _gguiahonorario = new BMGuiaHonorarioIndividual())
            {
                _gguiahonorario.Update(entity);
            }
        }
        /// <summary>
        /// Static, so it can be called without an instance; it saves only the one named property of
        /// the guide.
        /// </summary>
        public static void UpdateProperty(GUIA_GHI_GuiaHonorarioIndividual guia, string _property)
        {
            using (BMGuiaHonorarioIndividual _gguiahonorario = new BMGuiaHonorarioIndividual())
            {
                _gguiahonorario.UpdateProperty(guia, _property);
            }
        }
        /// <summary>
        /// Returns the last guide under the given ordering, optionally limited to one provider;
        /// both arguments go to the manager unchanged.
        /// </summary>
        public GUIA_GHI_GuiaHonorarioIndividual LastOrDefault(string _DefaultOrderby, int? iControlePRT = null)
        {
            using (BMGuiaHonorarioIndividual _gguiahonorario = new BMGuiaHonorarioIndividual())
            {
                return _gguiahonorario.LastOrDefault(_DefaultOrderby, iControlePRT);
            }
        }
        public bool ExistEntity(GUIA_GHI_GuiaHonorarioIndividual entity)
        {
            using (BMGuiaHonorarioIndividual _gguiahonorario = new BMGuiaHonorarioIndividual())
            {
                // True when a stored guide has the same iControleGHI; the other fields of entity
                // are not compared.
                return _gguiahonorario.FindBy(x => x.iControleGHI == entity.iControleGHI) == null ? false : true;
            }
        }
        /// <summary>
        /// Loads the first guide matching the condition, along with the navigation properties named
        /// in expressaoInclude.
        /// </summary>
        public virtual GUIA_GHI_GuiaHonorarioIndividual FindWithRelationship(Expression<Func<GUIA_GHI_GuiaHonorarioIndividual, bool>> expressaoCondicao, params Expression<Func<GUIA_GHI_GuiaHonorarioIndividual, Object>>[] expressaoInclude)
        {
            using (BMGuiaHonorarioIndividual _gguiahonorario = new BMGuiaHonorarioIndividual())
            {
                return _gguiahonorario.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Returns one page of guides for the grid, built from paginacao by the manager.
        /// </summary>
        public List<GUIA_GHI_GuiaHonorarioIndividual> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGuiaHonorarioIndividual _gguiahonorario = new BMGuiaHonorarioIndividual())
            {
                return _gguiahonorario.GetServerSideWindowsForms(paginacao);
            }
        }

        #region WindowsForms

        /// <summary>
        /// Same as FindWithRelationship, but returns every matching guide with the included
        /// relations.
        /// </summary>
        public List<GUIA_GHI_GuiaHonorarioIndividual> ListWithRelationship(Expression<Func<GUIA_GHI_GuiaHonorarioIndividual, bool>> expressaoCondicao, params Expression<Func<GUIA_GHI_GuiaHonorarioIndividual, Object>>[] expressaoInclude)
        {
            using (BMGuiaHonorarioIndividual _gguiahonorario = new BMGuiaHonorarioIndividual())
            {
                return _gguiahonorario.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        #endregion

        /// <summary>
        /// Looks up the beneficiary data for the given card number through the guide manager.
        /// </summary>
        public BeneficiarioBind BuscarBeneficiario(String _sNumCarteira)
        {
            using (BMGuiaHonorarioIndividual _guiahonorario = new BMGuiaHonorarioIndividual())
            {
                return _guiahonorario.BuscarBeneficiario(_sNumCarteira);
            }
        }
        #endregion

        #region SAVE
        /// <summary>
        /// Syncs the stored procedure rows with the incoming list. An item with a nonzero
        /// iControleGHIP is updated, and a zero key means a new row to insert. Any stored row whose
        /// key is missing from the incoming list is deleted. Example: stored keys {10, 11, 12} and
        /// incoming {10, 12, 0} lead to updates of 10 and 12, one insert, and the delete of 11.
        /// When originalGuia is null nothing is deleted.
        /// </summary>
        private void AtualizarProcedimentosGuiaHonorario(ref GUIA_GHI_GuiaHonorarioIndividual _guia, GUIA_GHI_GuiaHonorarioIndividual originalGuia)
        {
            using (BMHonorarioIndividual_Procedimentos _bs = new BMHonorarioIndividual_Procedimentos())
            {
                int controleGuia = _guia.iControleGHI;

                //// Atualiza Procedimentos
                foreach (GUIA_GHIP_GuiaHonorarioIndividualProcedimentos item in _guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos)
                {
                    // A zero key marks a procedure that has never been saved.
                    if (item.iControleGHIP != 0)
                    {// Update
                        // Clears the parent reference so that only the procedure row itself goes
                        // to the manager.
                        item.GUIA_GHI_GuiaHonorarioIndividual = null;
                        _bs.Update(item);
                    }
                    else
                    {// Insert
                        // New rows take the parent key from the guide, because the item may not
                        // carry it yet.
                        item.iControleGHI = _guia.iControleGHI;
                        _bs.Insert(item);
                    }
                }

                // Apaga procedimentos
                IList<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos> procedimentosApagar = new List<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos>();

                // The removal list is built only from rows that were stored before this update;
                // inserted rows are never part of it.
                if (originalGuia != null)
                {
                    foreach (GUIA_GHIP_GuiaHonorarioIndividualProcedimentos procedimentoBD in originalGuia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos)
                    {
                        // A stored row is kept when any incoming item has the same iControleGHIP.
                        if (_guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos.Where(tmp => tmp.iControleGHIP == procedimentoBD.iControleGHIP).FirstOrDefault() == null)
                        {
                            procedimentosApagar.Add(procedimentoBD);
                        }
                    }
                }

                foreach (GUIA_GHIP_GuiaHonorarioIndividualProcedimentos item in procedimentosApagar)
                {
                    // Delete
                    item.GUIA_GHI_GuiaHonorarioIndividual = null;
                    _bs.Delete(item);
                }
            }
        }
        #endregion

        #region FILTER
        /// <summary>
        /// Runs a Dynamic LINQ query built from the filter list. When the list is null, every guide
        /// is returned.
        /// </summary>
        public List<GUIA_GHI_GuiaHonorarioIndividual> GetFilterResult(List<FilterDTO> filtrosList = null)
         {
            using (Conexao context = new Conexao())
            {
                int i = 0;
                var query = new StringBuilder();
                if (filtrosList == null)
                    return context.Set<GUIA_GHI_GuiaHonorarioIndividual>().ToList();
                // Holds one slot per filter, and placeholder @i in the query string refers to slot
                // i.
                object[] parametros = new object[filtrosList.Count()];
                var guias = context.Set<GUIA_GHI_GuiaHonorarioIndividual>().AsQueryable<GUIA_GHI_GuiaHonorarioIndividual>();
                string condicionalFinal = string.Empty;

                foreach (FilterDTO item in filtrosList)
                {
                    condicionalFinal = string.Empty;
                    // The connector is added after every filter except the last. On the last
                    // filter a ")" connector still closes a group, while any other connector there
                    // is dropped.
                    if (!String.IsNullOrEmpty(item.Condicional) && i < filtrosList.Count() - 1)
                    {
                        condicionalFinal = " " + item.Condicional + " ";
                    }
                    else if (")".Equals(item.Condicional))
                    {
                        condicionalFinal = ")";
                    }

                    // For "=" and for the emission date, the fragment is Field+Operator+@i with
                    // the raw value. Any other operator is treated as a method on the field, such
                    // as Contains, and gets the value as a string. Example: filter {sRegistroANS,
                    // Contains, "12", and} followed by {iNumeroLote, =, 5} gives
                    // "sRegistroANS.Contains(@0) and iNumeroLote=@1" with parameters ["12", 5].
                    if (item.Operador.Equals("=") || item.Field.Equals("dDataEmissaoGuia"))
                    {
                        query.Append(item.Field + item.Operador + "@" + i + condicionalFinal);
                        parametros[i] = item.Valor;
                    }
                    else
                    {
                        query.Append(item.Field + "." + item.Operador + "(@" + i + ")" + condicionalFinal);
                        parametros[i] = item.Valor.ToString();
                    }
                    i++;
                }

                // The string is parsed by System.Linq.Dynamic.Core, and the values are bound
                // through the parameter array rather than pasted into the text.
                return guias.Where(query.ToString(), parametros).ToList();
            }
        }
        #endregion

        #region HELPERS
        /// <summary>
        /// Returns the procedure of the guide with the earliest dDataProcedimento, or null when the
        /// guide has none.
        /// </summary>
        public GUIA_GHIP_GuiaHonorarioIndividualProcedimentos GetProcedimentoFirst(int iControleGHI)
        {
            using (BMHonorarioIndividual_Procedimentos _bs = new BMHonorarioIndividual_Procedimentos())
            {
                return _bs.Find(x => x.iControleGHI == iControleGHI).OrderBy(c => c.dDataProcedimento).FirstOrDefault();
            }
        }
        #endregion

        #region TISS - Atualização de Guias
        /// <summary>
        /// Handles each provider record with the given document number in turn. It finds the guides
        /// paid by that provider's operator whose provider has the same document but a different
        /// iControlePRT, and moves them to this provider. The guides' old lots are adjusted, and
        /// the guides are then assigned to the lots returned for the move.
        /// </summary>
        public void AtualizacaoGuias(string sRegistroANS, string sNumeroDocumento, int icontrolePRT)
        {
            var guiasAlteradasAtualizacao = false;
            GUIA_LTG_LotesGuias loteBancoRemover = null;
            // One lot manager is shared across every provider and guide in this call and is
            // disposed once at the end.
            var _bmlote = new BMLotes();


            // Lista de prestadores
            List<TSW_PRT_Prestadores> listaPrestadores = null;
            // The operator is included because its sCodFontePagadora is read in the guide query,
            // after this context is closed.
            using (Conexao context = new Conexao())
                listaPrestadores = context.TSW_PRT_Prestadores.Include("TSW_OPR_Operadoras")
                        .Where(t => t.sNumeroDocumento.Equals(sNumeroDocumento)).ToList();

            // Para cada prestador do CNPJ atual, atualiza Lotes/Guias que contém os dados do prestador
            foreach (var prestador in listaPrestadores)
            {
                // Lotes a enviar
                List<GUIA_LTG_LotesGuias> lotesEnviar = null;

                #region Modificar controles de prestador
                using (var _bmGuiaHonorario = new BMGuiaHonorarioIndividual())
                {
                    // Guias com dados de prestador e ANS selecionado
                    List<GUIA_GHI_GuiaHonorarioIndividual> listaGuiasANSPrestador = null;

                    // Selects the guides for this provider's operator code and document that are
                    // still on another provider record. Provider, lot and procedures are included
                    // so the later steps can read the lot without reloading.
                    using (Conexao context = new Conexao())
                    {
                        // Lista guias do prestador (listaPrestadores) independente da versão anterior
                        listaGuiasANSPrestador = _bmGuiaHonorario.ListWithRelationship(
                             guia => guia.sRegistroANS.Equals(prestador.TSW_OPR_Operadoras.sCodFontePagadora)
                             && guia.TSW_PRT_Prestadores.sNumeroDocumento.Equals(prestador.sNumeroDocumento)
                             && guia.iControlePRT != prestador.iControlePRT,
                            guia => guia.TSW_PRT_Prestadores,
                            guia => guia.GUIA_LTG_LotesGuias,
                            guia => guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos
                                     );
                    }

                    if (listaGuiasANSPrestador != null && listaGuiasANSPrestador.Count > 0)
                    {
                        // Trabalho com os lotes
                        try
                        {
                            // Guides without a lot are left out; the rest are grouped by
                            // iNumeroLote and passed, with the key name iControleGHI, to build
                            // lotesEnviar.
                            var guiasLoteID = listaGuiasANSPrestador.Where(t => t.GUIA_LTG_LotesGuias != null).GroupBy(x => x.iNumeroLote).ToList();

                            if (guiasLoteID != null)
                            {
                                lotesEnviar = _RI.GeraLoteMigracao(guiasLoteID, prestador, sRegistroANS, "GUIA HONORARIO", "iControleGHI");
                            }
                        }
                        catch (Exception) { throw; }

                        // Edita controles das guias, e percorre a lista a procura de lotes que deverão ser deletados por não possuírem guias | versão
                        foreach (var guia in listaGuiasANSPrestador)
                        {
                            // Moves the guide to the current provider; the navigation is cleared
                            // so the update does not carry the old provider object.
                            guia.iControlePRT = prestador.iControlePRT;
                            guia.TSW_PRT_Prestadores = null;
                            // A guide is taken out of its lot only when the lot belongs to another
                            // provider. guiasNoLote counts the other guides left in that lot.
                            // Example: a lot holding this guide and two others gives guiasNoLote
                            // 2.
                            if (guia.GUIA_LTG_LotesGuias != null && guia.GUIA_LTG_LotesGuias.iControlePRT != prestador.iControlePRT)
                            {
                                loteBancoRemover = _bmlote.FindWithRelationship(t => t.iNumeroLote == guia.iNumeroLote, t => t.GUIA_GHI_GuiaHonorarioIndividual);
                                var _situacaoLote = SituacaoLoteTISS.PENDENTE.ToDescription();
                                // Counts from the guides loaded with the lot, excluding the
                                // current guide.
                                int guiasNoLote = loteBancoRemover.GUIA_GHI_GuiaHonorarioIndividual.Where(t => t.iControleGHI != guia.iControleGHI).Count();

                                // Se o lote for pendente, analisa se existem ou não guias para somatório de quantidade de guias
                                if (loteBancoRemover.sSituacaoLote.Equals(_situacaoLote) || loteBancoRemover.sSituacaoLote.Equals("PENDENTE"))
                                {
                                    // Só remove o lote se a quantidade total de guias seja 0
                                    if (guiasNoLote == 0)
                                        guiasAlteradasAtualizacao = true;

                                    else
                                    {
                                        // In a pending lot that still has other guides, the lot
                                        // count becomes the remainder. A pending lot with no other
                                        // guides is only flagged here and is deleted after the
                                        // guide is saved.
                                        loteBancoRemover.iQuantidadeGuias = guiasNoLote;
                                        _bmlote.Update(loteBancoRemover);
                                    }
                                }

                                // Se for enviado, segue padrão, somatório de guias sem a guia atual
                                else if (loteBancoRemover.sSituacaoLote.Equals("ENVIADO"))
                                {
                                    // A sent lot is never deleted; its count is lowered only while
                                    // other guides remain. Lots in any other state keep their
                                    // count.
                                    if (guiasNoLote > 0)
                                    {
                                        loteBancoRemover.iQuantidadeGuias = guiasNoLote;
                                        _bmlote.Update(loteBancoRemover);
                                    }
                                }

                                // In every case above the guide loses its lot number and lot
                                // reference.
                                guia.iNumeroLote = null;
                                guia.GUIA_LTG_LotesGuias = null;
                            }

                            // The guide is saved before the lot is deleted, so the lot is removed
                            // only after this guide no longer points to it.
                            _bmGuiaHonorario.Update(guia);

                            // Apagar Lote
                            if (guiasAlteradasAtualizacao && loteBancoRemover != null)
                            {
                                _bmlote.Delete(loteBancoRemover);
                                // Resetting the flag keeps the next guide from deleting a lot
                                // again.
                                guiasAlteradasAtualizacao = false;
                            }
                        }

                        // Cria novos lotes ou editas existentes              
                        if (lotesEnviar != null && lotesEnviar.Count > 0)
                        {
                            // Ajusta quantidade de guias por lote
                            foreach (GUIA_LTG_LotesGuias lote in lotesEnviar)
                            {
                                // Each control ID listed for a lot is matched against this
                                // provider's moved guides. Matches get the lot's iNumeroLote and
                                // are saved, and IDs not in the list are skipped.
                                if (lote.ControlesMigracao != null && lote.ControlesMigracao.Count > 0)
                                {
                                    foreach (var iControle in lote.ControlesMigracao)
                                    {
                                        GUIA_GHI_GuiaHonorarioIndividual guia = listaGuiasANSPrestador.Where(t => t.iControleGHI == iControle).FirstOrDefault();

                                        if (guia != null)
                                        {
                                            guia.iNumeroLote = lote.iNumeroLote;
                                            _bmGuiaHonorario.Update(guia);
                                        }
                                    }
                                }
                            }
                        }

                        // Envio Migração
                        _RI.StartEnvioMigracao();
                    }
                }
                #endregion
            }
            _bmlote.Dispose();
        }
        #endregion
    }
}
