/*
 * Keeps GUIA_GHI guides, their procedures and each procedure's professionals in the database
 * through a generic repository that holds its own Conexao. Insert stores a guide and then rewrites
 * its prestador number from the generated key. Update reconciles the submitted procedure list
 * against the stored one, and the professional list inside each existing procedure, so rows are
 * updated, inserted or deleted to match. Read paths either build a print DTO, with stored codes
 * replaced by descriptions from the domain lists, or run a dynamic LINQ filter built from
 * FilterDTO items. AtualizacaoGuias reassigns guides between prestador records that share a
 * document number and adjusts or removes the lots they leave behind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dominio.Models;
using Dominio.Repositorio;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;
using Newtonsoft.Json;
using Business.Objetos.Relatorios.TISS_3_01_00;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using System.Linq.Expressions;
using Business.BusinessProcess;
using Business.Objetos;
using Dominio.Utils;
using System.Linq.Dynamic.Core;
using Business.Library;
using System.Data.Entity;
using Dominio.Utils.Extensoes;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    /// <summary>
    /// Repository for the guide entity; the methods that work on child rows open separate manager
    /// instances, each with its own connection, and dispose them when finished.
    /// </summary>
    class BMGuiaHonorarioIndividual_TISS_3_01_00 : BaseRepository<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00>
    {

        /// <summary>
        /// Every instance binds the base repository to a new Conexao, so a nested manager created
        /// inside another method never shares this instance's context.
        /// </summary>
        public BMGuiaHonorarioIndividual_TISS_3_01_00()
            : base(new Conexao())
        {
            
        }

        public override void Insert(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 entity)
        {
            // The number is stamped in two saves because the suffix is the guide's key, which is
            // read only after the insert. For example, if iControleGHI is 42 after base.Insert,
            // sNumeroGuiaPrestador becomes "17" + "42" = "1742".
            entity.sNumeroGuiaPrestador = "17";
            entity.dDataCadastroGuia = System.DateTime.Now;
            base.Insert(entity);
            // Whatever iControleGHI holds once base.Insert returns is appended as text, and the
            // second save stores the combined number.
            entity.sNumeroGuiaPrestador = entity.sNumeroGuiaPrestador + entity.iControleGHI.ToString();
            base.Update(entity);
        }

        public override GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 FindByEntity(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 entity)
        {
            // Matches on the key iControleGHI alone; every other field of the passed entity is
            // ignored.
            return base.FindBy(t => t.iControleGHI == entity.iControleGHI);
        }

        public Business.Objetos.BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            // Returns only the name and card number from a guide with this card, or null when none
            // matches; no ordering is applied, so if several guides share the card, any one of
            // them may supply the name.
            return db.Set<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00>()
                .Where(guia => guia.sNumeroCarteira == _sNumCarteira)
                .Select(
                    guia => new Business.Objetos.BeneficiarioBind
                    {
                        sNomeBeneficiario = guia.sNomeBeneficiario,
                        sNumeroCarteira = guia.sNumeroCarteira
                    }
                ).FirstOrDefault();
        }

        public int? HasNumLote(int ID)
        {
            // Returns the guide's lot number, which is null when the guide is in no lot; a missing
            // guide raises ExceptionTratada with message key MSG01 rather than returning null.
            var guia = FindBy(t => t.iControleGHI == ID);

            if (guia != null)
                return guia.iNumeroLote;
            else
                throw new ExceptionTratada(Business.Library._RI.Mensagem("MSG01"));
        }

        public RGuiaHonorarioIndividual_DTO_TISS_3_01_00 GetRelatorio(int iControleGHI)
        {
            // Guides that are not found stop here with the same MSG01 exception used by
            // HasNumLote.
            GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 guia = FindBy(x => x.iControleGHI == iControleGHI);
            if (guia == null)
                throw new ExceptionTratada(Business.Library._RI.Mensagem("MSG01"));
            // Copies the entity into the report DTO through a JSON round trip, so every property
            // whose name matches is carried over without being mapped one by one.
            RGuiaHonorarioIndividual_DTO_TISS_3_01_00 impressaoGuia = JsonConvert.DeserializeObject<RGuiaHonorarioIndividual_DTO_TISS_3_01_00>(JsonConvert.SerializeObject(guia));
            
            // The stored code is swapped for its SimNao description; an empty or null code is left
            // untouched.
            if (!string.IsNullOrEmpty(guia.sAtendimentoRN))
                impressaoGuia.sAtendimentoRN = SimNao.GetLista().Where(t => t.Codigo == guia.sAtendimentoRN).FirstOrDefault().Descricao;

            //Procedimentos
            impressaoGuia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().FindWithRelationship(x => x.iControleGHI == guia.iControleGHI,
                pc => pc.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00).GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.ToList();

            // The procedure list was just reloaded through BPMasterManter in place of the JSON
            // copy. Each procedure's technique and access-route codes become descriptions, and its
            // professionals are loaded by iControleGHIP.
            foreach (var procedimento in impressaoGuia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00)
            {
                
                if (!string.IsNullOrEmpty(procedimento.sCodigoTecnicaUtilizada))
                    procedimento.sCodigoTecnicaUtilizada = TecnicaUtilizada.GetLista().Where(t => t.Codigo == procedimento.sCodigoTecnicaUtilizada).FirstOrDefault().Descricao;
                if (!string.IsNullOrEmpty(procedimento.sCodigoViaAcesso))
                    procedimento.sCodigoViaAcesso = ViaAcesso.GetLista().Where(t => t.Codigo == procedimento.sCodigoViaAcesso).FirstOrDefault().Descricao;

                //Procedimentos Profissionais
                procedimento.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 =
                    BPMasterManter.Using<BPGuiaHonorarioIndividualProcedimentos_Profissionais_TISS_3_01_00>().List(t => t.iControleGHIP == procedimento.iControleGHIP);

                foreach (var profissional in procedimento.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00)
                {
                    // UF takes the Termo of the matching entry, while degree of participation and
                    // professional council take its Descricao; empty codes remain as they are.
                    if (!string.IsNullOrEmpty(profissional.sUF))
                        profissional.sUF = UF.GetLista().Where(t => t.Codigo == profissional.sUF).FirstOrDefault().Termo;
                    if (!string.IsNullOrEmpty(profissional.sGrauPart))
                        profissional.sGrauPart = GrauPart.GetLista().Where(t => t.Codigo == profissional.sGrauPart).FirstOrDefault().Descricao;
                    if (!string.IsNullOrEmpty(profissional.sConselhoProfissional))
                        profissional.sConselhoProfissional = ConselhoProfissional.GetLista().Where(t => t.Codigo == profissional.sConselhoProfissional).FirstOrDefault().Descricao;
                }
            }

            return impressaoGuia;
        }

        public void Update(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 entity)
        {
            GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 originalGuia = null;

            // A second manager with its own connection reads the stored guide and its procedures,
            // so the snapshot used for deletions is separate from the entity being saved.
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bMGuia = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                originalGuia = bMGuia.FindWithRelationship(t => t.iControleGHI == entity.iControleGHI, pc => pc.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00);
                // The children are reconciled before the guide row is saved by the base.Update
                // call below.
                AtualizarProcedimentosGuiaHonorario(ref entity, originalGuia);
            }

            // The guia's own row through the repository (calling this Update again never returned).
            base.Update(entity);
        }

        /// <summary>
        /// Reconciles the procedures in two passes: first the professionals of each procedure that
        /// already exists, then the procedures themselves. originalGuia is the stored snapshot;
        /// when it is null, as for a new guide, nothing is deleted.
        /// </summary>
        public void AtualizarProcedimentosGuiaHonorario(ref GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 _guia, GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 originalGuia)
        {
            foreach (var procedimento in _guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00)
            {
                // Only procedures with a nonzero key are treated as existing; new ones, with key
                // 0, skip professional reconciliation in this pass.
                if (procedimento.iControleGHIP != 0)
                {
                    AtualizarProcedimentos_Profissionais(procedimento);
                }
            }

            // ID is captured once so that every new procedure is linked to this guide.
            using (BMHonorarioIndividual_Procedimentos_TISS_3_01_00 _bmProcedimento = new BMHonorarioIndividual_Procedimentos_TISS_3_01_00())
            {
                int ID = _guia.iControleGHI;

                foreach (var procedimento in _guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00)
                {
                    //Se já existe, atualizo
                    if (procedimento.iControleGHIP != 0)
                    {
                        // The back-reference to the guide is cleared, so the procedure goes to the
                        // repository without its parent object attached.
                        procedimento.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 = null;
                        _bmProcedimento.Update(procedimento);
                    }
                    else
                    {
                        // A key of 0 marks a new procedure, which gets the guide's key as its
                        // foreign key before being inserted.
                        procedimento.iControleGHI = ID;
                        _bmProcedimento.Insert(procedimento);
                    }
                }

                // Stored procedures whose key no longer appears in the submitted list are
                // collected and deleted after the update and insert loop.
                IList<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00> itensParaRemover = new List<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00>();
                //Verifico se tem Procedimento na BD que nao esta mais no estado da tela e excluo eles

                //Se Alteração
                if (originalGuia != null)
                {
                    foreach (var procedimentoBD in originalGuia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00)
                    {
                        // Example: stored procedures 10 and 11 with submitted procedures 10 and 0
                        // leaves 11 to delete, while 10 is updated and the new one is inserted.
                        if (_guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Where(tmp => tmp.iControleGHIP == procedimentoBD.iControleGHIP).FirstOrDefault() == null)
                            itensParaRemover.Add(procedimentoBD);
                    }
                }

                foreach (var itemRemover in itensParaRemover)
                {
                    // The parent link is cleared before the delete, as with the updates above.
                    itemRemover.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 = null;
                    _bmProcedimento.Delete(itemRemover);
                }

            }
        }

        /// <summary>
        /// Makes one procedure's stored professionals match its submitted list. A stored row
        /// missing from the list is deleted, a row with a nonzero key is updated, and a row with
        /// key 0 is inserted under this procedure.
        /// </summary>
        public void AtualizarProcedimentos_Profissionais(GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 procedimento)
        {

            // The submitted collection is copied to a list before the repository calls begin.
            List<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00> itensTela = procedimento.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00.ToList();
            IList<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00> itensParaRemover = new List<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00>();
            IList<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00> itensBD = new List<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00>();

            // Stored rows are read through a short-lived manager that is disposed before any write
            // starts.
            using (BMGuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_01_00 bmMgr = new BMGuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_01_00())
            {
                int ID = procedimento.iControleGHIP;
                itensBD = bmMgr.List(t => t.iControleGHIP == ID);
            }

            using (BMGuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_01_00 _bmProfissional = new BMGuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_01_00())
            {

                // If the stored list is null, no update, insert or delete happens, because
                // itensParaRemover stays empty.
                if (itensBD != null)
                {
                    //Guardo os registros que agora não estão mais na tela para serem excluidos
                    foreach (var procedimentoBD in itensBD)
                    {
                        // Example: stored professionals 5 and 6 with submitted professionals 5 and
                        // 0 marks 6 for deletion; 5 is then updated and the new row is inserted.
                        if (itensTela.Where(tmp => tmp.iControleGHIPP == procedimentoBD.iControleGHIPP).FirstOrDefault() == null)
                            itensParaRemover.Add(procedimentoBD);
                    }

                    foreach (var profissional in itensTela)
                    {

                        if (profissional.iControleGHIPP != 0)
                        {
                            profissional.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 = null;
                            _bmProfissional.Update(profissional);
                        }
                        else
                        {
                            // A new professional loses its parent object but keeps the procedure's
                            // key as its foreign key, so the insert links it correctly.
                            profissional.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 = null;
                            profissional.iControleGHIP = procedimento.iControleGHIP;
                            _bmProfissional.Insert(profissional);
                        }
                    }

                }

                foreach (var itemRemover in itensParaRemover)
                {
                    itemRemover.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 = null;
                    _bmProfissional.Delete(itemRemover);
                }

            }
        }

        /// <summary>
        /// Builds a System.Linq.Dynamic.Core predicate from the filters and runs it on guides
        /// loaded with their procedures, professionals and lot; with no filters, every guide is
        /// returned.
        /// </summary>
        public List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00> GetFilterResult(List<FilterDTO> filtrosList = null)
        {
            int iContador = 0;
            StringBuilder sFiltro = new StringBuilder();
            filtrosList = filtrosList ?? new List<FilterDTO>();
            // The array has one slot per filter, and the i-th filter binds to placeholder @i.
            object[] oValores = new object[filtrosList.Count()];

            using (Conexao conn = new Conexao())
            {
                var preResult = conn.Set<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00>()
                    .Include(p => p.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Select(c => c.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00)).Include(t => t.GUIA_LTG_LotesGuias).AsQueryable();

                string condicional = string.Empty;

                // Fazendo Filtro dos Resultados
                foreach (var item in filtrosList)
                {
                    condicional = string.Empty;
                    // Each filter's connector is appended except on the last filter, where only
                    // ")" is kept. Example: the filters (sNomeBeneficiario, Contains, "Ana", and)
                    // and (iNumeroLote, =, 5, any) produce "sNomeBeneficiario.Contains(@0) and
                    // iNumeroLote=@1".
                    if (!string.IsNullOrEmpty(item.Condicional) && iContador < (filtrosList.Count() - 1)) condicional = " " + item.Condicional + " ";
                    else if (")".Equals(item.Condicional)) condicional = ")";

                    // Equality and the registration date are written as a comparison with the raw
                    // value; every other operator is written as a method call on the field.
                    if (item.Operador.Equals("=") || (item.Field.Equals("dDataCadastroGuia")))
                    {
                        sFiltro.Append(item.Field + item.Operador + "@" + iContador + condicional);
                        oValores[iContador] = item.Valor;
                    }
                    else
                    {
                        sFiltro.Append(item.Field + "." + item.Operador + "(@" + iContador + ")" + condicional);
                        // In the method-call form the value is passed as a string.
                        oValores[iContador] = item.Valor.ToString();
                    }



                    iContador++;
                }

                // The query executes and is materialized while the connection is still open.
                return sFiltro.Length > 0 ? preResult.Where(sFiltro.ToString(), oValores).ToList() : preResult.ToList();
            }
        }

        /// <summary>
        /// For every prestador with this document number, guides for the same payer source and
        /// document that belong to a different prestador record are moved onto it. Lots left behind
        /// are recounted or deleted, and the lot numbers returned by GeraLoteMigracao are reapplied
        /// to the moved guides.
        /// </summary>
        public void AtualizacaoGuias(string sRegistroANS, string sNumeroDocumento, int icontrolePRT)
        {
            List<TSW_PRT_Prestadores> prestadores = null;

            using (var db = new Conexao())
            {
                // The operator is included because its sCodFontePagadora selects which guides are
                // moved.
                prestadores = db.TSW_PRT_Prestadores.Include("TSW_OPR_Operadoras")
                        .Where(t => t.sNumeroDocumento.Equals(sNumeroDocumento)).ToList();
            }

            if (prestadores != null)
            {
                foreach (var prestador in prestadores)
                {
                    List<GUIA_LTG_LotesGuias> lotesComIssue = null;

                    bool hasIssue = false;
                    GUIA_LTG_LotesGuias loteAux = null;
                    BMLotes _bmLotes = new BMLotes();

                    // Both managers are created for each prestador and disposed at the end of that
                    // pass.
                    BMGuiaHonorarioIndividual_TISS_3_01_00 _bmGHI = new BMGuiaHonorarioIndividual_TISS_3_01_00();

                    List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00> itensGHI = null;

                    using (Conexao db = new Conexao())
                    {
                        itensGHI = _bmGHI.ListWithRelationship(t => t.sRegistroANS.Equals(prestador.TSW_OPR_Operadoras.sCodFontePagadora) &&
                        t.TSW_PRT_Prestadores.sNumeroDocumento.Equals(prestador.sNumeroDocumento) && t.iControlePRT != prestador.iControlePRT,
                        t => t.TSW_PRT_Prestadores, t => t.GUIA_LTG_LotesGuias, c => c.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Select(p => p.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00));
                    }

                    if (itensGHI != null && itensGHI.Count > 0)
                    {
                        try
                        {
                            // Only guides that are already in a lot are grouped, one group per lot
                            // number, before being handed to GeraLoteMigracao together with the
                            // key name iControleGHI.
                            var lotes = itensGHI.Where(t => t.GUIA_LTG_LotesGuias != null).GroupBy(t => t.iNumeroLote).ToList();

                            if (lotes != null)
                                lotesComIssue = _RI.GeraLoteMigracao(lotes, prestador, sRegistroANS, "GUIA HONORARIO", "iControleGHI");
                        }
                        catch (Exception)
                        {
                            throw;
                        }

                        foreach (var guia in itensGHI)
                        {
                            hasIssue = false;
                            // The prestador's key is set and the loaded navigation is cleared, so
                            // the guide is saved against the new prestador record.
                            guia.iControlePRT = prestador.iControlePRT;
                            guia.TSW_PRT_Prestadores = null;
                            //Se o número de lote não for igual mas o lote antigo não pertencer mais ao novo prestador
                            if (guia.GUIA_LTG_LotesGuias != null && guia.GUIA_LTG_LotesGuias.iControlePRT != prestador.iControlePRT)
                            {
                                // Atualiza o Lote antigo Caso o Lote não tenha guias envios ou todas as guias tenha sido removidas por conta de não terem Issues.
                                loteAux = _bmLotes.FindWithRelationship(t => t.iNumeroLote == guia.iNumeroLote, t => t.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00);

                                // The old lot is recounted without this guide. An APTO or PENDENTE
                                // lot left with no guides is flagged for deletion; otherwise its
                                // count is updated. An ENVIADO lot only has its count updated
                                // while guides remain.
                                string Descricao_LOTE_APTO = SituacaoLoteTISS.APTO_PARA_ENVIO.ToDescription();

                                int countGuias = loteAux.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00.Count(t => t.iControleGHI != guia.iControleGHI);

                                if (loteAux.sSituacaoLote.Equals(Descricao_LOTE_APTO) || loteAux.sSituacaoLote.Equals("PENDENTE"))
                                {
                                    if (countGuias == 0)
                                        hasIssue = true;
                                    else
                                    {
                                        loteAux.iQuantidadeGuias = countGuias;
                                        _bmLotes.Update(loteAux);
                                    }
                                }
                                else if (loteAux.sSituacaoLote.Equals("ENVIADO"))
                                {
                                    if (countGuias > 0)
                                    {
                                        loteAux.iQuantidadeGuias = countGuias;
                                        _bmLotes.Update(loteAux);
                                    }
                                }
                                // The guide always leaves a lot owned by another prestador,
                                // whatever became of that lot.
                                guia.iNumeroLote = null;
                                guia.GUIA_LTG_LotesGuias = null;
                            }

                            // The guide is saved before the flagged lot is deleted, so its lot
                            // number has already been cleared when the lot is removed.
                            _bmGHI.Update(guia);

                            if (hasIssue && loteAux != null)
                                _bmLotes.Delete(loteAux);
                        }

                        if (lotesComIssue != null && lotesComIssue.Count > 0)
                        {
                            foreach (var loteComIssue in lotesComIssue)
                            {
                                if (loteComIssue.ControlesMigracao != null && loteComIssue.ControlesMigracao.Count > 0)
                                {
                                    // ControlesMigracao holds guide keys; each matching guide gets
                                    // the new lot number from that item and is saved again.
                                    foreach (int iControle in loteComIssue.ControlesMigracao)
                                    {
                                        GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 guia = itensGHI.FirstOrDefault(t => t.iControleGHI == iControle);
                                        guia.iNumeroLote = loteComIssue.iNumeroLote;
                                        if (guia != null)
                                            _bmGHI.Update(guia);
                                    }
                                }
                            }
                        }

                        // Called once per prestador that had guides to move, after all of its
                        // guides and lots have been saved.
                        _RI.StartEnvioMigracao();
                    }

                    // Both managers are disposed here at the end of each prestador's pass, and not
                    // in a using block.
                    _bmGHI.Dispose();
                    _bmLotes.Dispose();

                }
            }
        }
    }
}
