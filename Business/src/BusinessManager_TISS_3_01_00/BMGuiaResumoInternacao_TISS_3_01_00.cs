/*
 * Stores and reads hospitalization summary guides and their child rows (procedures with their
 * teams, declarations, other expenses) on top of a generic repository. Saving a guide is a
 * sequence: `Update` loads the stored copy through a second manager instance, then reconciles each
 * child collection against it with its own manager, and only then writes the guide row. Reads
 * return a beneficiary projection, a filtered list built from a Dynamic LINQ string, or a report
 * DTO whose coded fields are replaced by domain descriptions. `AtualizacaoGuias` moves guides from
 * other provider records that share a document number onto each matching provider. Along the way
 * it adjusts or deletes the lots those guides left and assigns them new migration lots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using System.Linq.Dynamic.Core;
using Business.Objetos;
using Dominio.Repositorio;
using Business.Library;
using Newtonsoft.Json;
using Business.Objetos.Relatorios.TISS_3_01_00;
using Newtonsoft.Json.Linq;
using Dominios = FENTETIA.Fendarix.TISS_3_02_00.Dominios;
using System.Data.Entity;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    class BMGuiaResumoInternacao_TISS_3_01_00 : BaseRepository<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00>
    {
        /// <summary>
        /// Each instance hands a new Conexao to the base repository, so the extra instances created
        /// in Update and AtualizacaoGuias do their work on connections of their own.
        /// </summary>
        public BMGuiaResumoInternacao_TISS_3_01_00()
            : base(new Conexao())
        {
        }

        /// <summary>
        /// Returns null when no guide carries this card number.
        /// </summary>
        public BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            // Projects only the name and card number from stored guides, so the beneficiary is
            // read from whichever guide matches rather than from a beneficiary table.
            var x = db.Set<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00>().Where(guia => guia.sNumeroCarteira == _sNumCarteira).Select(guia => new BeneficiarioBind()
            {
                sNomeBeneficiario = guia.sNomeBeneficiario,
                sNumeroCarteira = guia.sNumeroCarteira
            });
            // With no ordering, several guides for the same card yield an unspecified one of them.
            return x.FirstOrDefault();
        }

        public override void Insert(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 entity)
        {
            entity.sNumeroGuiaPrestador = "18"; // 18 identifica que a guia é de resumo de internação;
            // The registration timestamp is set here, so any value supplied by the caller is
            // overwritten.
            entity.dDataCadastroGuia = DateTime.Now;
            // The first insert is what produces iControleGRI, so the guide number can only be
            // completed after it.
            base.Insert(entity);
            // Appends the generated key to the prefix, for example key 57 gives "1857"; the second
            // write then saves the finished number.
            entity.sNumeroGuiaPrestador = entity.sNumeroGuiaPrestador + entity.iControleGRI.ToString();
            base.Update(entity);
        }

        public override GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 FindByEntity(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 entity)
        {
            // Matches on the key alone; the other fields of the passed entity are ignored.
            return FindBy(t => t.iControleGRI == entity.iControleGRI);
        }

        public List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> GetFilterResult(List<FilterDTO> filtrosList = null)
        {
            // Uses its own connection and materializes the result before it is disposed, so
            // callers get a detached list.
            using (Conexao X = new Conexao())
            {
                var i = 0;
                var queryBuilder = new System.Text.StringBuilder();
                // A null filter list becomes empty, which leaves the builder empty and returns
                // every guide.
                filtrosList = filtrosList ?? new List<FilterDTO>();
                var filtroArray = new object[filtrosList.Count()];

                // The Includes load the children eagerly, and AsEnumerable().AsQueryable() fetches
                // all guides into memory so the dynamic Where below runs over objects, not SQL.
                var result = X.Set<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00>()
                    .Include(t => t.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00).Include(t => t.GUIA_LTG_LotesGuias)
                    .Include(c => c.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00)
                    .Include(d => d.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.Select(p => p.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00))
                    .AsEnumerable().AsQueryable();

                string condicional = string.Empty;
                foreach (var filtro in filtrosList)
                {
                    condicional = string.Empty;
                    // The connector is added for every filter except the last, so a trailing "and"
                    // or "or" on the final filter is dropped; for example, filters A ("and") and B
                    // ("and") become "A and B".
                    if (!string.IsNullOrEmpty(filtro.Condicional) && i < (filtrosList.Count() - 1))
                    {
                        condicional = " " + filtro.Condicional + " ";

                    }
                    else if (")".Equals(filtro.Condicional))
                    {
                        // A closing parenthesis on the last filter is kept even though other
                        // connectors there are dropped.
                        condicional = ")";
                    }

                    // Equality and the registration date use infix syntax with the raw value, so a
                    // date filter with ">=" gives "dDataCadastroGuia>=@0" and compares typed
                    // values.
                    if (filtro.Operador.Equals("=") ||  filtro.Field.Equals("dDataCadastroGuia"))
                    {
                        queryBuilder.Append(filtro.Field + filtro.Operador + "@" + i + condicional);
                        filtroArray[i] = filtro.Valor;
                    }
                    else
                    {
                        // Any other operator is called as a method on the field with a string
                        // argument; for example, Field "sNomeBeneficiario", Operador "Contains"
                        // and i = 1 give "sNomeBeneficiario.Contains(@1)".
                        queryBuilder.Append(filtro.Field + "." + filtro.Operador + "(@" + i + ")" + condicional);
                        filtroArray[i] = filtro.Valor.ToString();
                    }

                    // The counter ties each placeholder @i to filtroArray[i] and also decides
                    // which filter is the last.
                    i++;
                }

                // An empty builder means no filters, so the whole set is returned unfiltered.
                var resultado = queryBuilder.Length > 0 ? result.Where(queryBuilder.ToString(), filtroArray).ToList() : result.ToList();
                return resultado;
            }
        }

        /// <summary>
        /// Returns the guide's lot number, which may be null when the guide has no lot; an unknown
        /// key raises ExceptionTratada instead.
        /// </summary>
        public int? HasNumLote(int ID)
        {
            GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 guia = FindBy(t => t.iControleGRI == ID);
            if (guia != null)
            {
                return guia.iNumeroLote;
            }
            else
            {
                throw new ExceptionTratada(Library._RI.Mensagem("MSG01"));
            }
        }

        /// <summary>
        /// Returns true when the declarations are consistent; on failure it sets erro to "OBITO" or
        /// "NASCIDO" and leaves it untouched on success.
        /// </summary>
        public bool ValidaListaDeclaracoes(List<GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00> lstDeclaracoes, ref string erro)
        {
            try
            {
                var obito = false;
                // Entries that carry a death diagnosis are treated as death records and must also
                // have a death declaration and the DORN indicator.
                foreach (var item in lstDeclaracoes.Where(t => !string.IsNullOrEmpty(t.sDiagnosticoObito)).ToList())
                {
                    if (string.IsNullOrEmpty(item.sDiagnosticoObito))
                    {
                        obito = true;
                    }
                    else if (string.IsNullOrEmpty(item.sDeclaracaoObito))
                    {
                        obito = true;
                    }
                    else if (string.IsNullOrEmpty(item.sIndicadorDORN))
                    {
                        obito = true;
                    }
                    if (obito == true)
                    {
                        break;
                    }
                }

                // The birth check runs only when no death record failed, so erro names just the
                // first kind of problem found.
                if (obito == true)
                {
                    erro = "OBITO";
                }
                else
                {
                    // Entries with no death diagnosis are treated as birth records and must carry
                    // a DN number.
                    foreach (var item in lstDeclaracoes.Where(t => string.IsNullOrEmpty(t.sDiagnosticoObito)).ToList())
                    {
                        if (string.IsNullOrEmpty(item.sNumeroDN))
                        {
                            obito = true;
                        }

                        if (obito == true)
                        {
                            break;
                        }
                    }

                    if (obito == true)
                    {
                        erro = "NASCIDO";
                    }
                }

                return (!obito);
            }
            catch (Exception ex)
            {
                // Any exception, including one from a null list, is rethrown as a plain Exception
                // carrying only the original message.
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// With the default 0, a guide with key 0 would have to exist, otherwise ExceptionTratada
        /// is thrown.
        /// </summary>
        public RGuiaResumoInternacao_DTO_TISS_3_01_00 GetRelatorio(int iControleGRI = 0)
        {
            //Busca a gri

            var guia = this.FindBy(x => x.iControleGRI == iControleGRI);
            if (guia == null)
            {
                throw new ExceptionTratada(Library._RI.Mensagem("MSG01"));
            }

            //agora serializamos em dto
            RGuiaResumoInternacao_DTO_TISS_3_01_00 retorno = JsonConvert.DeserializeObject<RGuiaResumoInternacao_DTO_TISS_3_01_00>(JsonConvert.SerializeObject(guia));

            // Round-tripping through JSON copies the matching scalar fields into the report DTO;
            // the coded fields are overwritten with readable text below.
            string sNumeroDeclaracoesNascidosVivos = string.Empty;
            #region [Atribuinco Dominios]
            // Each code must be present in its domain list: FirstOrDefault returns null for an
            // unknown code and reading Descricao from it throws; empty codes are left as they are.
            if (!string.IsNullOrEmpty(guia.sCodigoTipoInternacao))
            {
                retorno.sCodigoTipoInternacao = Dominios.TipoInternacao.GetLista().Where(t => t.Codigo == guia.sCodigoTipoInternacao).FirstOrDefault().Descricao;
            }

            if (!string.IsNullOrEmpty(guia.sAtendimentoRN))
            {
                retorno.sAtendimentoRN = Dominios.SimNao.GetLista().Where(t => t.Codigo == guia.sAtendimentoRN).FirstOrDefault().Descricao;
            }

            if (!string.IsNullOrEmpty(guia.sCodigoRegimeInternacao))
            {
                retorno.sCodigoRegimeInternacao = Dominios.RegimeInternacao.GetLista().Where(t => t.Codigo == guia.sCodigoRegimeInternacao).FirstOrDefault().Descricao;
            }

            if (!string.IsNullOrEmpty(guia.sCodigoIndicacaoAcidente))
            {
                retorno.sCodigoIndicacaoAcidente = Dominios.IndicadorAcidente.GetLista().Where(t => t.Codigo == guia.sCodigoIndicacaoAcidente).FirstOrDefault().Descricao;
            }

            if (!string.IsNullOrEmpty(guia.sCodigoMotivoSaida))
            {
                retorno.sCodigoMotivoSaida = Dominios.MotivoSaida.GetLista().Where(t => t.Codigo == guia.sCodigoMotivoSaida).FirstOrDefault().Descricao;
            }

            if (!string.IsNullOrEmpty(guia.sCodigoTipoFaturamento))
            {
                retorno.sCodigoTipoFaturamento = Dominios.TipoFaturamento.GetLista().Where(t => t.Codigo == guia.sCodigoTipoFaturamento).FirstOrDefault().Descricao;
            }

            if (!string.IsNullOrEmpty(guia.sCodigoCaraterAtendimento))
            {
                retorno.sCodigoCaraterAtendimento = Dominios.CaraterAtendimento.GetLista().Where(t => t.Codigo == guia.sCodigoCaraterAtendimento).FirstOrDefault().Descricao;
            }


            #endregion
            
            //Buscamos a guia alterando o FieldSet
            GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 _guiaGRI = Business.BusinessProcess.BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().FindWithRelationship(
                        x => x.iControleGRI == guia.iControleGRI,
                            x => x.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00,
                            x => x.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00,
                            x => x.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00);

            // Procedures are reloaded with their relations and serialized with
            // ReferenceLoopHandling.Ignore, so back-references to the guide do not loop while
            // converting to the report DTO.
            retorno.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 = JsonConvert.DeserializeObject<List<RGuiaResumoInternacao_Procedimentos_DTO_TISS_3_01_00>>(JsonConvert.SerializeObject(_guiaGRI.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00, Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));
            // A declaration counts as a death record here when sDeclaracaoObito is not null, so an
            // empty string still counts.
            retorno.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_OBITO_TISS_3_01_00 = _guiaGRI.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00.ToList().FindAll(x => x.sDeclaracaoObito != null).ToList();
            retorno.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00 = _guiaGRI.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00.ToList();

            // The total is the sum of cValorTotal over the other expenses; with none it is 0.
            retorno.TotalDespesas = retorno.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00.Sum(x => x.cValorTotal);

            //listar declarações de nascidos vivos da guia
            List<GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00> aDN = _guiaGRI.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00.ToList().FindAll(x => x.sNumeroDN != null).ToList();

            int index = 0;

            // Joins the DN numbers with " | " and no trailing separator; for example, "111" and
            // "222" give "111 | 222".
            foreach (var item in aDN)
            {
                index++;
                sNumeroDeclaracoesNascidosVivos += item.sNumeroDN;
                if (index < aDN.Count())
                {
                    sNumeroDeclaracoesNascidosVivos += " | ";
                }
            }
            retorno.sNumeroDeclaracoesNascidosVivos = sNumeroDeclaracoesNascidosVivos;

            // Death declarations are entity objects, so their DORN code is replaced in place with
            // the yes/no description.
            foreach (var _oDeclaracoesObito in retorno.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_OBITO_TISS_3_01_00)
            {
                if (!string.IsNullOrEmpty(_oDeclaracoesObito.sIndicadorDORN))
                {
                    _oDeclaracoesObito.sIndicadorDORN = FENTETIA.Fendarix.TISS_3_02_00.Dominios.SimNao.GetLista().Where(t => t.Codigo == _oDeclaracoesObito.sIndicadorDORN).FirstOrDefault().Descricao;
                }
            }

            foreach (var procedimento in retorno.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00)
            {
                if (!string.IsNullOrEmpty(procedimento.sCodigoTecnicaUtilizada))
                {
                    procedimento.sCodigoTecnicaUtilizada = Dominios.TecnicaUtilizada.GetLista().Where(t => t.Codigo == procedimento.sCodigoTecnicaUtilizada).FirstOrDefault().Descricao;
                }

                if (!string.IsNullOrEmpty(procedimento.sCodigoViaAcesso))
                {
                    procedimento.sCodigoViaAcesso = Dominios.ViaAcesso.GetLista().Where(t => t.Codigo == procedimento.sCodigoViaAcesso).FirstOrDefault().Descricao;
                }

                #region [Lista de equipe]

                // The team is read again per procedure through the business process, replacing
                // whatever came through the JSON copy.
                procedimento.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaResumoInternacao_Procedimento_Equipe_TISS_3_01_00>().List(t => t.iControleGRIP == procedimento.iControleGRIP);

                foreach (var equipe in procedimento.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00)
                {
                    // Council and state are translated only for members that have a participation
                    // grade, and they use Termo rather than Descricao.
                    if (!string.IsNullOrEmpty(equipe.sCodigoGrauParticipacao))
                    {
                        //Verificamos se é preenchido o conselho do profissional na equipe, buscamos a descrição
                        if (!string.IsNullOrEmpty(equipe.sCodConselho))
                        {
                            equipe.sCodConselho = Dominios.ConselhoProfissional.GetLista().Where(t => t.Codigo == equipe.sCodConselho).FirstOrDefault().Termo;
                        }

                        if (!string.IsNullOrEmpty(equipe.sUFConselhoProfissional))
                        {
                            equipe.sUFConselhoProfissional = Dominios.UF.GetLista().Where(t => t.Codigo == equipe.sUFConselhoProfissional).FirstOrDefault().Termo;
                        }

                        if (!string.IsNullOrEmpty(equipe.sCodigoGrauParticipacao))
                        {
                            equipe.sCodigoGrauParticipacao = Dominios.GrauPart.GetLista().Where(t => t.Codigo == equipe.sCodigoGrauParticipacao).FirstOrDefault().Descricao; ;
                        }
                    }
                }

                #endregion
            }
            return retorno;
        }

        /// <summary>
        /// Hides the base Update: child collections are reconciled first and the guide row is
        /// written last.
        /// </summary>
        public void Update(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 entity)
        {
            GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 originalGuia = null;
            using (BMGuiaResumoInternacao_TISS_3_01_00 guia = new BMGuiaResumoInternacao_TISS_3_01_00())
            {

                // The stored copy comes from a separate manager instance, so it is not the entity
                // being saved; if it is not found, the delete steps below are skipped.
                originalGuia = guia.FindWithRelationship(t => t.iControleGRI == entity.iControleGRI, tmp => tmp.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00, od => od.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00,
                    op => op.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00);

                // Each call takes entity by ref and rewrites its children's parent keys and
                // navigation properties before the guide itself is saved.
                AtualizarProcedimentosGuiaResumoInternacao(ref entity, originalGuia);

                AtualizarDeclaracoesResumoInternacao(ref entity, originalGuia);

                AtualizarOutrasDespesasGuiaResumoInternacao(ref entity, originalGuia);
            }

            // Atualiza guia
            base.Update(entity);
        }

        /// <summary>
        /// Stored procedures are matched by iControleGRIP: non-zero keys are updated, zero keys are
        /// inserted, and stored keys missing from the incoming list are deleted.
        /// </summary>
        public void AtualizarProcedimentosGuiaResumoInternacao(ref GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 _guia, GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 originalGuia)
        {
            IList<GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00> ListprocedimentoDelete;

            // Only procedures that already exist get their team reconciled here, and this happens
            // before the procedure row itself is written.
            foreach (var item in _guia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00)
            {
                if (item.iControleGRIP != 0)
                {
                    AtualizarProcedimentos_Equipe_ResumoInternacao(item);
                }
            }

            using (BMGuiaResumoInternacao_Procedimentos_TISS_3_01_00 bmProcedimento = new BMGuiaResumoInternacao_Procedimentos_TISS_3_01_00())
            {
                foreach (var procedimento in _guia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00)
                {
                    if (procedimento.iControleGRIP != 0)
                    {
                        // Clears the back-reference to the guide so saving through the procedure
                        // manager does not carry the parent graph with it.
                        procedimento.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 = null;
                        bmProcedimento.Update(procedimento);
                    }
                    else
                    {
                        // A new procedure is linked to its guide through the foreign key, since
                        // the guide's key is already known.
                        procedimento.iControleGRI = _guia.iControleGRI;
                        bmProcedimento.Insert(procedimento);
                    }
                }

                // Percorrendo a guia do banco e fazendo um intersect com o objeto recebido para retornar apenas os itens que serão deletados.

                ListprocedimentoDelete = new List<GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00>();
                // Example: stored keys 5, 6 and 7 with incoming keys 5, 7 and 0 update 5 and 7,
                // insert the new one and delete 6.
                if (originalGuia != null)
                {
                    foreach (var procedimentoBD in originalGuia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00)
                    {
                        var item = procedimentoBD;
                        if (_guia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.Where(tmp => tmp.iControleGRIP == item.iControleGRIP).FirstOrDefault() == null)
                        {
                            ListprocedimentoDelete.Add(procedimentoBD);
                        }
                    }
                }

                foreach (var procedimento in ListprocedimentoDelete)
                {
                    procedimento.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 = null;
                    bmProcedimento.Delete(procedimento);
                }
            }
        }

        /// <summary>
        /// Same reconciliation as for procedures, keyed on iControleGRIOD.
        /// </summary>
        public void AtualizarOutrasDespesasGuiaResumoInternacao(ref GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 _guia, GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 originalGuia)
        {

            using (BMGuiaResumoInternacao_OutrasDespesas_TISS_3_01_00 bmOutrasDespesas = new BMGuiaResumoInternacao_OutrasDespesas_TISS_3_01_00())
            {
                foreach (var despesas in _guia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00)
                {
                    if (despesas.iControleGRIOD != 0)
                    {
                        despesas.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 = null;
                        bmOutrasDespesas.Update(despesas);
                    }
                    else
                    {
                        despesas.iControleGRI = _guia.iControleGRI;
                        bmOutrasDespesas.Insert(despesas);
                    }
                }

                // Percorrendo a guia do banco e fazendo um intersect com o objeto recebido para retornar apenas os itens que serão deletados.
                IList<GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00> LstOutrasDespesasDelete = new List<GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00>();
                // With no stored copy nothing is deleted; only updates and inserts take place.
                if (originalGuia != null)
                {
                    foreach (var outrasDespesasDB in originalGuia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00)
                    {
                        var item = outrasDespesasDB;
                        if (_guia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00.Where(tmp => tmp.iControleGRIOD == item.iControleGRIOD).FirstOrDefault() == null)
                        {
                            LstOutrasDespesasDelete.Add(outrasDespesasDB);
                        }
                    }
                }

                foreach (var outrasDespesas in LstOutrasDespesasDelete)
                {
                    outrasDespesas.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 = null;
                    bmOutrasDespesas.Delete(outrasDespesas);
                }

            }

        }

        /// <summary>
        /// Same reconciliation for declarations, keyed on iControleGRID.
        /// </summary>
        public void AtualizarDeclaracoesResumoInternacao(ref GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 _guia, GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 originalGuia)
        {
            using (BMGuiaResumoInternacao_Declaracoes_TISS_3_01_00 bmDeclaracoes = new BMGuiaResumoInternacao_Declaracoes_TISS_3_01_00())
            {
                foreach (var declaracoes in _guia.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00)
                {
                    if (declaracoes.iControleGRID != 0)
                    {
                        declaracoes.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 = null;
                        bmDeclaracoes.Update(declaracoes);
                    }
                    else
                    {
                        declaracoes.iControleGRI = _guia.iControleGRI;
                        bmDeclaracoes.Insert(declaracoes);
                    }
                }

                // Percorrendo a guia do banco e fazendo um intersect com o objeto recebido para retornar apenas os itens que serão deletados.
                IList<GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00> LstOutrasDespesasDelete = new List<GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00>();
                if (originalGuia != null)
                {
                    foreach (var outrasDespesasDB in originalGuia.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00)
                    {
                        var item = outrasDespesasDB;
                        // A stored declaration whose key is absent from the incoming list is
                        // queued for deletion.
                        if (_guia.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00.Where(tmp => tmp.iControleGRID == item.iControleGRID).FirstOrDefault() == null)
                        {
                            LstOutrasDespesasDelete.Add(outrasDespesasDB);
                        }
                    }
                }

                foreach (var declaracoes in LstOutrasDespesasDelete)
                {
                    declaracoes.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 = null;
                    bmDeclaracoes.Delete(declaracoes);
                }

            }
        }

        /// <summary>
        /// Reconciles one procedure's team by iControleGRIPE, in the same way as the guide-level
        /// children.
        /// </summary>
        public void AtualizarProcedimentos_Equipe_ResumoInternacao(GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 procedimento)
        {
            // Lista de Equipe que esta na guia atualmente
            List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00> lstEquipe = procedimento.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00.ToList();
            IList<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00> listEquipeBd = new List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00>();
            IList<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00> porcedimentoDelete = new List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00>();
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bmEquipe = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                int ID = procedimento.iControleGRIP;
                // The stored team is read with one manager instance and the writes go through a
                // fresh one, so the loaded rows are not tracked by the writing context.
                listEquipeBd = bmEquipe.List(t => t.iControleGRIP == ID);
            }


            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bmEquipe = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {

                // If the stored list is null, no update or insert runs and the delete list stays
                // empty.
                if (listEquipeBd != null)
                {
                    // Percorrendo a guia do banco e fazendo um intersect com o objeto recebido para retornar apenas os itens que serão deletados.
                    foreach (var procedimentoBD in listEquipeBd)
                    {
                        var item = procedimentoBD;
                        if (lstEquipe.Where(tmp => tmp.iControleGRIPE == item.iControleGRIPE).FirstOrDefault() == null)
                        {
                            porcedimentoDelete.Add(procedimentoBD);
                        }
                    }

                    // Deletions are collected before the writes, but they run only after every
                    // update and insert.
                    foreach (var equipe in lstEquipe)
                    {
                        if (equipe.iControleGRIPE != 0)
                        {
                            equipe.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 = null;
                            bmEquipe.Update(equipe);
                        }
                        else
                        {
                            // New members get the procedure's key directly, with the navigation
                            // cleared so only the foreign key links them.
                            equipe.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 = null;
                            equipe.iControleGRIP = procedimento.iControleGRIP;
                            bmEquipe.Insert(equipe);
                        }
                    }
                }

                foreach (var equipe in porcedimentoDelete)
                {
                    equipe.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 = null;
                    bmEquipe.Delete(equipe);
                }

            }
        }

        /// <summary>
        /// Every provider record with this document number, along with its operator, becomes a
        /// target for the guides of the other records that share the number.
        /// </summary>
        public void AtualizacaoGuias(string sRegistroANS, string sNumeroDocumento, int icontrolePRT)
        {
            //Busca o prestador
            List<TSW_PRT_Prestadores> lstPrestadores = null;

            // The operator is included so that prestador.TSW_OPR_Operadoras can still be read
            // after this connection is disposed.
            using (Conexao X = new Conexao())
            {
                lstPrestadores = X.TSW_PRT_Prestadores.Include("TSW_OPR_Operadoras").Where(t => t.sNumeroDocumento.Equals(sNumeroDocumento)).ToList();
            }

            foreach (var prestador in lstPrestadores)
            {
                #region [Gera Lote com as guias existentes do prestador atravez do IN]

                List<GUIA_LTG_LotesGuias> oMigracao = null;
                // The flag carries the decision to delete an emptied lot from the recount to the
                // point after the guide is saved.
                bool lSPTransacao = false; //Se verdadeira remove o lote caso o mesmo não possua mais guias.

                var objLotes = new BMLotes();
                GUIA_LTG_LotesGuias loteGuia = null;
                BMGuiaResumoInternacao_TISS_3_01_00 oGuiaResumoInternacao= new BMGuiaResumoInternacao_TISS_3_01_00();

                List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> listGuias = null;

                using (Conexao X = new Conexao())
                {
                    // Picks up guides for the operator's paying-source code and the same document
                    // number that belong to a different provider record, with every child
                    // collection loaded.
                    listGuias = oGuiaResumoInternacao.ListWithRelationship(t => t.sRegistroANS.Equals(prestador.TSW_OPR_Operadoras.sCodFontePagadora) && t.TSW_PRT_Prestadores.sNumeroDocumento.Equals(prestador.sNumeroDocumento) && t.iControlePRT != prestador.iControlePRT,
                        t => t.TSW_PRT_Prestadores,
                        t => t.GUIA_LTG_LotesGuias,
                        t => t.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.Select(c => c.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00),
                        t => t.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00,
                        t => t.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00);
                }

                if (listGuias != null && listGuias.Count > 0)
                {
                    // Only guides that had a lot are grouped by lot number to build the migration
                    // lots.
                    var guiasComLote = listGuias.Where(t => t.GUIA_LTG_LotesGuias != null).GroupBy(t => t.iNumeroLote).ToList();
                    if (guiasComLote != null)
                    {
                        try
                        {
                            // The migration lots are generated before the guides lose their old
                            // lot references below.
                            oMigracao = _RI.GeraLoteMigracao<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00>(guiasComLote, prestador, sRegistroANS, "GUIA RESUMO DE INTERNACAO", "iControleGRI");
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }

                    foreach (var guia in listGuias)
                    {
                        // The guide moves to the current provider by foreign key, with the
                        // navigation cleared so the old provider is not written back.
                        guia.iControlePRT = prestador.iControlePRT;
                        guia.TSW_PRT_Prestadores = null;

                        // verificar se a guia possuia um lote de envio
                        if (guia.GUIA_LTG_LotesGuias != null && guia.GUIA_LTG_LotesGuias.iControlePRT != prestador.iControlePRT)
                        {
                            // busca o objeto que estava referenciando esta guia para atualizar a quantidade das guias deste lote.
                            loteGuia = objLotes.FindWithRelationship(t => t.iNumeroLote == guia.iNumeroLote, t => t.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00);

                            // The recount excludes the guide being moved; for example, a lot of 3
                            // guides gives 2.
                            var situacao = SituacaoLoteTISS.SUCESSO.ToDescription(); //Sucesso
                            int countGuias = loteGuia.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00.Count(t => t.iControleGRI != guia.iControleGRI);

                            // verifica se o lote enviado é null ou igual a zero quando não tiver nenhuma guia.
                            if (loteGuia.sSituacaoLote.Equals(situacao) || loteGuia.sSituacaoLote.Equals("PENDENTE"))
                            {
                                // A lot still marked success or pending that has lost its last
                                // guide is deleted; otherwise its guide count is reduced.
                                if (countGuias == 0)
                                {
                                    // se não possuir nnehuma guia então o lote deverá ser deletado.
                                    lSPTransacao = true;
                                }
                                else
                                {
                                    // Atualiza a quantidade das guias do lote.
                                    loteGuia.iQuantidadeGuias = countGuias;
                                    // An "ENVIADO" lot is only recounted while guides remain; once
                                    // emptied it is left as it is.
                                    objLotes.Update(loteGuia);
                                }
                            }
                            else if (loteGuia.sSituacaoLote.Equals("ENVIADO") && countGuias > 0)
                            {
                                // Atualiza a quantidade das guias do lote.
                                loteGuia.iQuantidadeGuias = countGuias;
                                objLotes.Update(loteGuia);
                            }

                            // Remove a referência ao lote anterior.
                            guia.iNumeroLote = null;
                            // The guide drops its old lot here, and the migration lot number is
                            // set further down.
                            guia.GUIA_LTG_LotesGuias = null;
                        }

                        // The guide is saved before the lot is deleted, so that at deletion time
                        // it no longer refers to that lot.
                        oGuiaResumoInternacao.Update(guia);

                        if (lSPTransacao && loteGuia != null)
                        {
                            // The flag is cleared so a later guide does not delete the same lot
                            // again.
                            objLotes.Delete(loteGuia);
                            lSPTransacao = false;
                        }

                    }

                    // ControlesMigracao holds iControleGRI values, which map each new lot back to
                    // the guides loaded above.
                    if (oMigracao != null && oMigracao.Count > 0)
                    {
                        foreach (var lote in oMigracao)
                        {
                            if (lote.ControlesMigracao != null && lote.ControlesMigracao.Count > 0)
                            {
                                foreach (var iControle in lote.ControlesMigracao)
                                {
                                    var guia = listGuias.FirstOrDefault(t => t.iControleGRI == iControle);
                                    if (guia != null)
                                    {
                                        guia.iNumeroLote = lote.iNumeroLote;
                                        oGuiaResumoInternacao.Update(guia);
                                    }
                                }
                            }
                        }
                    }

                    // Runs once per provider that had guides to move, after all of its guides are
                    // saved.
                    _RI.StartEnvioMigracao();
                }

                // Both managers are created inside the loop, so they are disposed at the end of
                // each provider's pass.
                oGuiaResumoInternacao.Dispose();
                objLotes.Dispose();
                #endregion
            }
        }
    }
}
