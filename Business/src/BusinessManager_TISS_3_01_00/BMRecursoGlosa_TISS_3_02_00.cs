/*
 * Reads, saves and deletes a TISS 3.02.00 recurso de glosa record together with its three-level
 * tree: the root row, its guia rows, and under each guia its guia-completa and procedure rows.
 * BuscarRecursoPorID loads the full tree. SalvarRecurso either inserts a new root or reconciles a
 * stored tree against an incoming one by matching ids. RemoverComDependencias deletes a passed-in
 * tree bottom-up, and GetServerSideWindowsForms pages records and rewrites situation and status
 * into display text. The methods share the context held in db. Both save paths link the record to
 * a DEM_Convenios row and stamp an MD5 hash, which the insert path uses to refuse duplicates.
 */
using Dominio.Models;
using Dominio.Repositorio;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using Dominio.Utils.Security;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using TipoRecurso = Dominio.Utils.TipoRecurso;
using Dominios = FENTETIA.Fendarix.TISS_3_02_00.Dominios;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    /// <summary>
    /// Repository for the root record type; the base class supplies db, FindBy, Insert, Update and
    /// the paging query used below.
    /// </summary>
    internal class BMRecursoGlosa_TISS_3_02_00 : BaseRepository<RGS_RecursoGlosa_TISS_3_02_00>
    {
        public BMRecursoGlosa_TISS_3_02_00()
            : base(new Conexao())
        {

        }

        /// <summary>
        /// Returns the root with its DEM_Convenios, or null when no row has that id. Guias are then
        /// loaded by a second query on the foreign key and assigned to the navigation, each with
        /// both child collections included, so the result is the full tree that SalvarRecurso and
        /// RemoverComDependencias work on.
        /// </summary>
        public RGS_RecursoGlosa_TISS_3_02_00 BuscarRecursoPorID(int ID)
        {
            var entityDB = this.db.Set<RGS_RecursoGlosa_TISS_3_02_00>()
               .Include("DEM_Convenios")
               .FirstOrDefault(t => t.iControleRecursoGlosa == ID);

            if (entityDB == null)
            {
                return null;
            }

            entityDB.RGS_RecursoGlosa_Guia_TISS_3_02_00 = this.db.Set<RGS_RecursoGlosa_Guia_TISS_3_02_00>()
                 .Include("RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00")
                 .Include("RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00")
                 .Where(t => t.iControleRecursoGlosa == entityDB.iControleRecursoGlosa).ToList();

            return entityDB;
        }

        /// <summary>
        /// Returns true on success, or false with msgErro set. A zero iControleRecursoGlosa means
        /// insert, and any other value updates the stored tree. Every exception is caught and
        /// turned into msgErro, including null references from a missing operadora, prestador or
        /// stored record.
        /// </summary>
        public bool SalvarRecurso(RGS_RecursoGlosa_TISS_3_02_00 entity, string sRegistroANS, string sNumeroDocumentoPrestador, out string msgErro)
        {
            try
            {
                // An empty situation defaults to the Enviado description, which
                // GetServerSideWindowsForms later shows as Enviado or Pendente de Envio.
                if (string.IsNullOrEmpty(entity.sSituacaoRecurso))
                {
                    entity.sSituacaoRecurso = SituacaoRecurso.Enviado.ToDescription();
                }

                // The convenio is matched on both registration and provider document. When absent,
                // it is built from the operadora whose sCodFontePagadora equals sRegistroANS and
                // the prestador with that document, then saved at once, so it stays committed even
                // if later steps fail. If either lookup finds nothing, reading its fields throws
                // and the method returns false.
                var operadoraLigada = this.db.Set<DEM_Convenios>().FirstOrDefault(t => t.sRegistroANS.Equals(sRegistroANS) && t.sNumeroDocumento.Equals(sNumeroDocumentoPrestador));

                if (operadoraLigada == null)
                {
                    var operadora = this.db.Set<TSW_OPR_Operadoras>().FirstOrDefault(t => t.sCodFontePagadora.Equals(sRegistroANS));
                    var prestador = this.db.Set<TSW_PRT_Prestadores>().FirstOrDefault(t => t.sNumeroDocumento.Equals(sNumeroDocumentoPrestador));

                    operadoraLigada = new DEM_Convenios
                    {
                        sCNES = prestador.sCodigoCNES,
                        sNomeContratado = prestador.sNomeContratado,
                        sNomeOperadora = operadora.sNomeOperadora,
                        sNumeroCNPJ = operadora.sNumeroDocumento,
                        sNumeroDocumento = prestador.sNumeroDocumento,
                        sRegistroANS = operadora.sCodFontePagadora,
                        sTipoDocumento = prestador.sTipoDocumento,
                    };

                    this.db.Set<DEM_Convenios>().Add(operadoraLigada);
                    this.db.SaveChanges();
                }

                msgErro = null;

                // With no sProtocoloRecursado the date is stamped now; the update path stamps
                // entityDB.dDataRecurso regardless, so this only decides the date on insert.
                if (string.IsNullOrEmpty(entity.sProtocoloRecursado))
                {
                    entity.dDataRecurso = DateTime.Now;
                }

                // Must run before either hash is computed, because iControleConvenio is part of
                // the hashed text.
                entity.iControleConvenio = operadoraLigada.iControleConvenio;

                if (entity.iControleRecursoGlosa != 0)
                {
                    //BUSCA O RECURSO COM TODAS AS SUAS DEPDENDÊNCIAS
                    var entityDB = this.db.Set<RGS_RecursoGlosa_TISS_3_02_00>().FirstOrDefault(t => t.iControleRecursoGlosa == entity.iControleRecursoGlosa);

                    entityDB.RGS_RecursoGlosa_Guia_TISS_3_02_00 = this.db.Set<RGS_RecursoGlosa_Guia_TISS_3_02_00>()
                        .Include("RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00")
                        .Include("RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00")
                        .Where(t => t.iControleRecursoGlosa == entityDB.iControleRecursoGlosa).ToList();

                    entityDB.dDataRecurso = DateTime.Now;
                    entityDB.cValorTotalRecursado = entity.cValorTotalRecursado;
                    entityDB.sCodigoGlosaProtocolo = entity.sCodigoGlosaProtocolo;
                    entityDB.sJustificativaProtocolo = entity.sJustificativaProtocolo;
                    entityDB.sNumeroLote = entity.sNumeroLote;
                    entityDB.sNumeroProtocolo = entity.sNumeroProtocolo;
                    entityDB.sNumeroRecursoPrestador = entity.sNumeroRecursoPrestador;
                    entityDB.sNumeroRecursoOperadora = entity.sNumeroRecursoOperadora;
                    // A numeric objective is read as a TipoRecurso value and stored as its
                    // description, so "1" becomes the description of TipoRecurso value 1;
                    // non-numeric text is stored unchanged.
                    entityDB.sObjetivoRecurso = int.TryParse(entity.sObjetivoRecurso, out int tr) ? ((TipoRecurso)Enum.Parse(typeof(TipoRecurso), tr.ToString())).ToDescription() : entity.sObjetivoRecurso;
                    entityDB.sSituacaoRecurso = entity.sSituacaoRecurso;
                    entityDB.sProtocoloRecursado = entity.sProtocoloRecursado;
                    entityDB.sStatusRecurso = entity.sStatusRecurso;
                    entityDB.iControleConvenio = entity.iControleConvenio;
                    // The hash is rebuilt from the stored sVersaoTISS plus the new lote, protocolo
                    // and convenio, so editing lote or protocolo changes it; no duplicate check
                    // runs on this path.
                    entityDB.sHash = HelperSecurity.GetMd5Hash($"{entityDB.sVersaoTISS}{entityDB.sNumeroLote}{entityDB.sNumeroProtocolo}{entityDB.iControleConvenio}");

                    if (!string.IsNullOrEmpty(entity.sRecursoAcatado))
                    {
                        // Only "S" maps to SIM; any other non-empty value becomes NAO, and an
                        // empty value leaves the stored answer untouched.
                        entityDB.sRecursoAcatado = entity.sRecursoAcatado == "S" ? "SIM" : "NAO";
                    }

                    entityDB.cValorTotalAcatado = entity.cValorTotalAcatado;

                    var removeGuia = new List<RGS_RecursoGlosa_Guia_TISS_3_02_00>();

                    // Incoming guias with id 0 are new. They are captured before the loop, so they
                    // are added only after removals and are never compared against stored rows.
                    var newOuts = entity.RGS_RecursoGlosa_Guia_TISS_3_02_00.Where(t => t.iControleGuia == 0).ToList();

                    // Each stored guia is checked against the incoming list by id, with removal
                    // deferred to removeGuia because entityDB's collection is being enumerated.
                    // Its children are still reconciled in this pass even when the guia itself
                    // will be removed.
                    foreach (var recursoGuiaDB in entityDB.RGS_RecursoGlosa_Guia_TISS_3_02_00)
                    {
                        //PROCURA SE O RECURSO DO BANCO DE DADOS POSSUI ELE CONTINUA, ADICIONADO AGORA, CASO CONTRÁRIO ELE É REMOVIDO.
                        if (entity.RGS_RecursoGlosa_Guia_TISS_3_02_00.FirstOrDefault(t => t.iControleGuia == recursoGuiaDB.iControleGuia) == null)
                        {
                            removeGuia.Add(recursoGuiaDB);
                        }

                        //GUIA COMPLETA/HOMOLOGAÇÃO
                        var removeGC = new List<RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00>();

                        // New complete-form entries (id 0) are gathered only from the incoming
                        // claim form matching recursoGuiaDB.
                        var newGCs = entity.RGS_RecursoGlosa_Guia_TISS_3_02_00.Where(c => c.iControleGuia == recursoGuiaDB.iControleGuia).SelectMany(c => c.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Where(t => t.iControleGuiaCompleta == 0)).ToList();

                        foreach (var guiaCompletaDb in recursoGuiaDB.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00)
                        {
                            // The lookup searches the children of every incoming guia, not just
                            // the one with the same id, so a stored row is kept and updated
                            // wherever its id appears; only three fields are copied.
                            var guiaCompleta = entity.RGS_RecursoGlosa_Guia_TISS_3_02_00.Where(t => t.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Any()).SelectMany(c => c.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00).ToList().FirstOrDefault(t => t.iControleGuiaCompleta == guiaCompletaDb.iControleGuiaCompleta);

                            if (guiaCompleta != null)
                            {
                                guiaCompletaDb.sCodigoGlosaGuia = guiaCompleta.sCodigoGlosaGuia;
                                guiaCompletaDb.sJustificativaGuia = guiaCompleta.sJustificativaGuia;
                                guiaCompletaDb.sRecursoAcatado = guiaCompleta.sRecursoAcatado;
                            }
                            else
                            {
                                removeGC.Add(guiaCompletaDb);
                            }
                        }


                        // Removals run after the enumeration above has finished, since removing
                        // from recursoGuiaDB's collection inside it would break the loop. The
                        // foreign key is zeroed and the navigation cleared before the row is
                        // marked deleted.
                        foreach (var remove in removeGC)
                        {
                            remove.iControleGuia = 0;
                            remove.RGS_RecursoGlosa_Guia_TISS_3_02_00 = null;
                            this.db.Set<RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00>().Remove(remove);
                            recursoGuiaDB.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Remove(remove);
                        }

                        foreach (var newGCItem in newGCs)
                        {
                            // New children take the stored guia's id as their foreign key and are
                            // staged as added rows in both the set and the collection.
                            newGCItem.iControleGuia = recursoGuiaDB.iControleGuia;
                            this.db.Set<RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00>().Add(newGCItem);
                            recursoGuiaDB.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Add(newGCItem);
                        }

                        //GUIA PROCEDIMENTO
                        var removeProc = new List<RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00>();

                        // New procedure entries (id 0) are collected the same way, from the
                        // matching incoming claim form only.
                        var newProcs = entity.RGS_RecursoGlosa_Guia_TISS_3_02_00.Where(c => c.iControleGuia == recursoGuiaDB.iControleGuia).SelectMany(c => c.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Where(t => t.iControleProcedimento == 0)).ToList();

                        foreach (var procedimentoDb in recursoGuiaDB.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00)
                        {
                            // As with guia-completa rows, the id is looked up across all incoming
                            // guias. Every listed field is then overwritten, nulls included.
                            var proced = entity.RGS_RecursoGlosa_Guia_TISS_3_02_00.Where(t => t.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Any()).SelectMany(c => c.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00).ToList().FirstOrDefault(t => t.iControleProcedimento == procedimentoDb.iControleProcedimento);

                            if (proced != null)
                            {
                                procedimentoDb.cValorRecursado = proced.cValorRecursado;
                                procedimentoDb.dDataFim = proced.dDataFim;
                                procedimentoDb.sCodigoGlosaItem = proced.sCodigoGlosaItem;
                                procedimentoDb.sCodigoProcedimento = proced.sCodigoProcedimento;
                                procedimentoDb.sCodigoTabela = proced.sCodigoTabela;
                                procedimentoDb.sDescricaoProcedimento = proced.sDescricaoProcedimento;
                                procedimentoDb.sGrauParticipacao = proced.sGrauParticipacao;
                                procedimentoDb.sJustificativaPrestador = proced.sJustificativaPrestador;
                                procedimentoDb.dDataInicio = proced.dDataInicio;
                                procedimentoDb.sJustificativaOperadora = proced.sJustificativaOperadora;
                                procedimentoDb.cValorAcatadoOperadora = proced.cValorAcatadoOperadora;
                            }
                            else
                            {
                                removeProc.Add(procedimentoDb);
                            }
                        }

                        foreach (var remove in removeProc)
                        {
                            remove.iControleGuia = 0;
                            remove.RGS_RecursoGlosa_Guia_TISS_3_02_00 = null;
                            this.db.Set<RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00>().Remove(remove);
                            recursoGuiaDB.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Remove(remove);
                        }

                        foreach (var newProcItem in newProcs)
                        {
                            newProcItem.iControleGuia = recursoGuiaDB.iControleGuia;
                            this.db.Set<RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00>().Add(newProcItem);
                            recursoGuiaDB.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Add(newProcItem);
                        }

                    }

                    // Guias dropped from the incoming tree are deleted together with all their
                    // stored children. The ToList copies let each child be removed without
                    // enumerating a collection that may change.
                    if (removeGuia.Count > 0)
                    {
                        foreach (var removeItem in removeGuia)
                        {
                            removeItem.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.ToList().ForEach(completa =>
                            {
                                completa.RGS_RecursoGlosa_Guia_TISS_3_02_00 = null;
                                completa.iControleGuia = 0;
                                this.db.Set<RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00>().Remove(completa);
                            });

                            removeItem.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.ToList().ForEach(procedimento =>
                            {
                                procedimento.RGS_RecursoGlosa_Guia_TISS_3_02_00 = null;
                                procedimento.iControleGuia = 0;
                                this.db.Set<RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00>().Remove(procedimento);
                            });

                            // The guia's key and navigations are cleared, then it is removed from
                            // both the set and entityDB's list; the list can be changed here
                            // because the outer loop has ended.
                            removeItem.iControleRecursoGlosa = 0;
                            removeItem.RGS_RecursoGlosa_TISS_3_02_00 = null;
                            removeItem.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00 = null;
                            removeItem.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00 = null;

                            this.db.Set<RGS_RecursoGlosa_Guia_TISS_3_02_00>().Remove(removeItem);
                            entityDB.RGS_RecursoGlosa_Guia_TISS_3_02_00.Remove(removeItem);
                        }
                    }

                    // newOuts is never null after ToList, so only the count matters. Each new guia
                    // gets the root id, and adding it to the set also stages the child rows it
                    // carries, under EF's graph rules.
                    if (newOuts != null && newOuts.Count > 0)
                    {
                        foreach (var novoGuia in newOuts)
                        {
                            novoGuia.iControleRecursoGlosa = entityDB.iControleRecursoGlosa;
                            this.db.Set<RGS_RecursoGlosa_Guia_TISS_3_02_00>().Add(novoGuia);
                            entityDB.RGS_RecursoGlosa_Guia_TISS_3_02_00.Add(novoGuia);
                        }
                    }

                    // A single SaveChanges writes all the updates, deletions and additions staged
                    // above.
                    this.db.SaveChanges();
                }
                else
                {
                    // A new record is identified by the hash of version, lote, protocolo and
                    // convenio. A stored row with the same hash makes the save fail with a message
                    // naming the protocolo, so resubmitting the same lote and protocolo for the
                    // same convenio and version is refused.
                    entity.sHash = HelperSecurity.GetMd5Hash($"{entity.sVersaoTISS}{entity.sNumeroLote}{entity.sNumeroProtocolo}{entity.iControleConvenio}");

                    if (FindBy(t => t.sHash.Equals(entity.sHash)) != null)
                    {
                        msgErro = $"O Recurso para o protocolo nº {entity.sNumeroProtocolo} já existe.";
                        return false;
                    }

                    // This compares the raw sObjetivoRecurso, without the numeric conversion done
                    // on the update path. For Encaminhamento the guias are discarded and only the
                    // root is inserted.
                    if (entity.sObjetivoRecurso == TipoRecurso.Encaminhamento.ToDescription())
                    {
                        entity.RGS_RecursoGlosa_Guia_TISS_3_02_00 = new List<RGS_RecursoGlosa_Guia_TISS_3_02_00>();
                    }

                    // The provider number depends on the generated id, so the row is first
                    // inserted with a placeholder and then updated to "20" followed by the id; for
                    // example, id 57 gives 2057. This relies on Insert leaving the new key in
                    // iControleRecursoGlosa.
                    entity.sNumeroRecursoPrestador = "N\\A";
                    Insert(entity);

                    entity.sNumeroRecursoPrestador = "20" + entity.iControleRecursoGlosa.ToString();
                    Update(entity);
                }

                return true;
            }
            catch (DbEntityValidationException dbEx)
            {
                // Validation failures are reported through MensagemDetalhada. Nothing is rethrown,
                // so the caller sees only false and msgErro, and a convenio saved earlier is not
                // undone.
                msgErro = dbEx.MensagemDetalhada();
                return false;
            }
            catch (Exception ex)
            {
                // Any other failure reports only its Message.
                msgErro = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Deletes the passed record and every guia, guia-completa and procedure row reachable from
        /// it, returning SaveChanges' count of affected rows. Rows missing from the passed graph
        /// are not removed; BuscarRecursoPorID returns a graph with all three levels loaded.
        /// </summary>
        public int RemoverComDependencias(RGS_RecursoGlosa_TISS_3_02_00 entity)
        {
            try
            {
                // Attaching makes the detached graph tracked, so that Remove can mark its rows
                // deleted.
                db.Set<RGS_RecursoGlosa_TISS_3_02_00>().Attach(entity);

                var removeGuia = new List<RGS_RecursoGlosa_Guia_TISS_3_02_00>();

                var removeGC = new List<RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00>();

                var removeProcs = new List<RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00>();

                if (entity.RGS_RecursoGlosa_Guia_TISS_3_02_00 != null && entity.RGS_RecursoGlosa_Guia_TISS_3_02_00.Count > 0)
                {
                    // Children and guias are first collected into lists, with keys zeroed and
                    // navigations cleared, and removed only afterwards, so no collection changes
                    // while it is being enumerated.
                    foreach (RGS_RecursoGlosa_Guia_TISS_3_02_00 guia in entity.RGS_RecursoGlosa_Guia_TISS_3_02_00)
                    {
                        if (guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00 != null && guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Count > 0)
                        {
                            foreach (RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00 guiaGlosa in guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00)
                            {
                                guiaGlosa.iControleGuia = 0;
                                guiaGlosa.RGS_RecursoGlosa_Guia_TISS_3_02_00 = null;
                                removeGC.Add(guiaGlosa);
                            }
                        }

                        if (guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00 != null && guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Count > 0)
                        {
                            foreach (RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00 proced in guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00)
                            {
                                proced.iControleGuia = 0;
                                proced.RGS_RecursoGlosa_Guia_TISS_3_02_00 = null;
                                removeProcs.Add(proced);
                            }
                        }

                        guia.iControleRecursoGlosa = 0;
                        guia.RGS_RecursoGlosa_TISS_3_02_00 = null;
                        removeGuia.Add(guia);
                    }
                }

                // Deletion is staged bottom-up: guia-completa and procedure rows first, then
                // guias, then the root.
                foreach (var remove in removeGC)
                {
                    this.db.Set<RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00>().Remove(remove);
                }

                foreach (var remove in removeProcs)
                {
                    this.db.Set<RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00>().Remove(remove);
                }

                foreach (var remove in removeGuia)
                {
                    this.db.Set<RGS_RecursoGlosa_Guia_TISS_3_02_00>().Remove(remove);
                }

                // The null-conditional call covers a graph with no guia list; clearing it leaves
                // the root unlinked before its own removal.
                entity.RGS_RecursoGlosa_Guia_TISS_3_02_00?.Clear();

                this.db.Set<RGS_RecursoGlosa_TISS_3_02_00>().Remove(entity);
                return db.SaveChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Pages through base.GetServerSideWindowsForms, then rewrites situation and status on the
        /// returned objects into display text, so they no longer hold the stored codes.
        /// </summary>
        public List<RGS_RecursoGlosa_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            var entities = base.GetServerSideWindowsForms(paginacao);

            entities.ForEach(recurso =>
            {
                var sSituacaoRecurso = string.Empty;

                // Only the Enviado situation is rewritten: it reads Enviado when there is a
                // protocolo recursado and Pendente de Envio when there is none. Any other
                // situation is left as stored.
                if (recurso.sSituacaoRecurso == SituacaoRecurso.Enviado.ToDescription())
                {
                    sSituacaoRecurso = !string.IsNullOrEmpty(recurso.sProtocoloRecursado) ? "Enviado" : "Pendente de Envio";
                }

                if (!string.IsNullOrEmpty(sSituacaoRecurso))
                {
                    recurso.sSituacaoRecurso = sSituacaoRecurso;
                }


                // Empty and FINALIZADO statuses stay as they are. Other statuses are replaced by
                // the description of the StatusProtocolo entry with the same code, and a code
                // absent from that list throws a null reference that is not caught here.
                if (!string.IsNullOrEmpty(recurso.sStatusRecurso) && !recurso.sStatusRecurso.Equals("FINALIZADO"))
                {
                    recurso.sStatusRecurso = Dominios.StatusProtocolo.GetLista().FirstOrDefault(t => t.Codigo == recurso.sStatusRecurso).Descricao;
                }
            });

            return entities;
        }
    }
}
