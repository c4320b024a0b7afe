/*
 * Reads and writes dental guides (GUIA_GO records) through a repository built on its own Conexao,
 * and keeps each guide's procedure and tooth child rows in step with it. Insert stamps the
 * registration date and fills a non-numeric provider guide number from the new record id. Update
 * loads the stored guide with its children, runs the two child sync methods to update, insert and
 * delete rows, then saves the guide itself. GetFilterResult turns a list of FilterDTO into a
 * dynamic LINQ predicate, and RRelatorio swaps stored codes for display text from the TISS domain
 * lists. AtualizacaoGuias moves guides between provider records that share one document number,
 * adjusting or removing the lotes they leave and placing them in new ones.
 */
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Business.Library;
using Business.Objetos;
using Newtonsoft.Json;
using Dominio.Models;
using Dominio.Repositorio;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Text;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;


namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    /// <summary>
    /// Data access here goes through BaseRepository: base.Insert, base.Update, the db set and the
    /// FindBy and FindWithRelationship lookups.
    /// </summary>
    internal class BMGuiaOdontologia_TISS_3_01_00 : BaseRepository<GUIA_GO_GuiaOdontologia_TISS_3_02_00>
    {
        /// <summary>
        /// Each instance opens its own Conexao, so the methods below that create further instances
        /// work on connections separate from this one.
        /// </summary>
        public BMGuiaOdontologia_TISS_3_01_00()
            : base(new Conexao())
        {


        }

        #region Busca Beneficiario
        /// <summary>
        /// Returns the beneficiary name, card number and CNS from the first guide whose card number
        /// matches exactly, or null when no guide has that card; only the three projected columns
        /// are read.
        /// </summary>
        public BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            return this.db.Set<GUIA_GO_GuiaOdontologia_TISS_3_02_00>()
                .Where(guia => guia.sNumeroCarteira == _sNumCarteira)
                .Select(tab => new BeneficiarioBind()
                {
                    sNomeBeneficiario = tab.sNomeBeneficiario,
                    sNumeroCarteira = tab.sNumeroCarteira,
                    sNumeroCNS = tab.sNumeroCNS
                })
                .FirstOrDefault();
        }
        #endregion

        /// <summary>
        /// Matches on iControleGO alone, so an entity with only its key set is enough to find the
        /// stored guide.
        /// </summary>
        public override GUIA_GO_GuiaOdontologia_TISS_3_02_00 FindByEntity(GUIA_GO_GuiaOdontologia_TISS_3_02_00 entity)
        {
            return this.FindBy(t => t.iControleGO == entity.iControleGO);
        }

        public override void Insert(GUIA_GO_GuiaOdontologia_TISS_3_02_00 entity)
        {
            // Validação para número de guia no Prestador
            int teste;
            // int.TryParse fails on null, empty or non-digit text and on values beyond int range,
            // such as "12345678901"; any of these marks the number for replacement.
            bool ehNum = int.TryParse(entity.sNumeroGuiaPrestador, out teste);
            if (!ehNum)
            {
                // Placeholder prefix; the number is only complete after the insert below supplies
                // iControleGO.
                entity.sNumeroGuiaPrestador = "23";
            }

            // The registration date is always set here, overwriting whatever the caller put in.
            entity.dDataCadastroGuia = DateTime.Now;
            base.Insert(entity);

            // Validação para número de guia no Prestador
            if (!ehNum)
            {
                // Example: a guide saved with iControleGO 57 ends up with sNumeroGuiaPrestador
                // "2357". This needs the id the entity holds after base.Insert, hence the second
                // write; a numeric number is kept as given and gets no second write.
                entity.sNumeroGuiaPrestador += entity.iControleGO.ToString();
                base.Update(entity);
            }
        }

        /// <summary>
        /// Returns the lote number of the guide with that id, which is null when the guide is in no
        /// lote; a missing guide is reported as ExceptionTratada rather than as null.
        /// </summary>
        public int? HasNumLote(int ID)
        {
            GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia = null;

            guia = FindBy(t => t.iControleGO == ID);
            if (guia != null)
            {
                return FindBy(t => t.iControleGO == ID).iNumeroLote;
            }
            else
            {
                throw new ExceptionTratada(_RI.Mensagem("MSG01"));
            }

        }

        /// <summary>
        /// Declared with new, not override: only calls through a BMGuiaOdontologia_TISS_3_01_00
        /// reference get the child sync, while a call through a BaseRepository reference goes
        /// straight to base.Update.
        /// </summary>
        public new void Update(GUIA_GO_GuiaOdontologia_TISS_3_02_00 entity)
        {
            GUIA_GO_GuiaOdontologia_TISS_3_02_00 _guia = null;

            // A second instance, with its own connection, loads the stored guide with procedures
            // and teeth, giving the before-state that the sync methods compare against.
            using (BMGuiaOdontologia_TISS_3_01_00 bmGuiaOdontologia = new BMGuiaOdontologia_TISS_3_01_00())
            {
                _guia = bmGuiaOdontologia.FindWithRelationship(t => t.iControleGO == entity.iControleGO, tmp => tmp.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00,
                                                                                                od => od.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00
                    );
                // Children are written before the guide itself; if no stored guide is found, the
                // original is null and child rows are only updated or inserted, never deleted.
                AtualizarProcedimentos(ref entity, _guia);
                AtualizarDentes(ref entity, _guia);
            }

            base.Update(entity);
        }


        /// <summary>
        /// Makes the stored procedures match _guia's list: rows with a nonzero iControleGOPC are
        /// updated, rows with zero are inserted under the guide's iControleGO, and stored rows
        /// whose id is absent from the list are deleted. Example: stored ids 10, 11 and 12 with
        /// incoming 10 plus one new row give one update, one insert, and deletes of 11 and 12.
        /// </summary>
        public void AtualizarProcedimentos(ref GUIA_GO_GuiaOdontologia_TISS_3_02_00 _guia, GUIA_GO_GuiaOdontologia_TISS_3_02_00 originalGuia)
        {
            using (BMGuiaOdontologia_Procedimentos_TISS_3_01_00 bmGuiaOdontologia_Procedimentos = new BMGuiaOdontologia_Procedimentos_TISS_3_01_00())
            {
                // Read once so that each new row is tied to this guide's key.
                int iControleGO = _guia.iControleGO;

                foreach (GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00 procedimento in _guia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00)
                {
                    if (procedimento.iControleGOPC != 0)
                    {
                        // The back reference is cleared so the row is handed on with just its
                        // iControleGO key, not the guide object.
                        procedimento.GUIA_GO_GuiaOdontologia_TISS_3_02_00 = null;
                        bmGuiaOdontologia_Procedimentos.Update(procedimento);
                    }
                    else
                    {
                        procedimento.iControleGO = iControleGO;
                        bmGuiaOdontologia_Procedimentos.Insert(procedimento);
                    }

                }

                // Removals are collected during the comparison and carried out afterwards in their
                // own loop.
                IList<GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00> procedimentosParaExcluir = new List<GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00>();

                // With no stored guide there is nothing to compare, so nothing is deleted.
                if (originalGuia != null)
                {
                    foreach (var procedimentoBD in originalGuia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00)
                    {
                        // A stored row is kept only when some incoming row carries its
                        // iControleGOPC.
                        if (_guia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00.Where(tmp => tmp.iControleGOPC == procedimentoBD.iControleGOPC).FirstOrDefault() == null)
                        {
                            procedimentosParaExcluir.Add(procedimentoBD);
                        }
                    }
                }

                foreach (var procedimentoBD in procedimentosParaExcluir)
                {
                    procedimentoBD.GUIA_GO_GuiaOdontologia_TISS_3_02_00 = null;
                    bmGuiaOdontologia_Procedimentos.Delete(procedimentoBD);
                }
            }
        }

        /// <summary>
        /// Same update, insert and delete pass as AtualizarProcedimentos, applied to the tooth rows
        /// and keyed on iControleDNT; a tooth row with iControleDNT 0 is new and is inserted under
        /// this guide.
        /// </summary>
        public void AtualizarDentes(ref GUIA_GO_GuiaOdontologia_TISS_3_02_00 _guia, GUIA_GO_GuiaOdontologia_TISS_3_02_00 originalGuia)
        {
            using (BMGuiaOdontologiaDentes_TISS_3_01_00 bmGuiaOdontologiaDentes = new BMGuiaOdontologiaDentes_TISS_3_01_00())
            {
                int iControleGO = _guia.iControleGO;

                foreach (GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00 outrasDespesas in _guia.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00)
                {
                    if (outrasDespesas.iControleDNT != 0)
                    {
                        outrasDespesas.GUIA_GO_GuiaOdontologia_TISS_3_02_00 = null;
                        bmGuiaOdontologiaDentes.Update(outrasDespesas);
                    }
                    else
                    {
                        outrasDespesas.iControleGO = iControleGO;
                        bmGuiaOdontologiaDentes.Insert(outrasDespesas);
                    }

                }

                IList<GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00> dentesParaExcluir = new List<GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00>();

                if (originalGuia != null)
                {
                    foreach (var outrasDespesasDB in originalGuia.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00)
                    {
                        // Stored tooth rows whose iControleDNT appears nowhere in the incoming
                        // list are queued for deletion.
                        if (_guia.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00.Where(tmp => tmp.iControleDNT == outrasDespesasDB.iControleDNT).FirstOrDefault() == null)
                        {
                            dentesParaExcluir.Add(outrasDespesasDB);
                        }
                    }
                }

                foreach (var outrasDespesas in dentesParaExcluir)
                {
                    outrasDespesas.GUIA_GO_GuiaOdontologia_TISS_3_02_00 = null;
                    bmGuiaOdontologiaDentes.Delete(outrasDespesas);
                }
            }
        }

        /// <summary>
        /// Same steps as AtualizarProcedimentos, over the same collection and keys; Update in this
        /// class calls AtualizarProcedimentos, not this one.
        /// </summary>
        public void AtualizarProcedimentosGuiaOdontologia(ref GUIA_GO_GuiaOdontologia_TISS_3_02_00 _guia, GUIA_GO_GuiaOdontologia_TISS_3_02_00 originalGuia)
        {
            using (BMGuiaOdontologia_Procedimentos_TISS_3_01_00 bmGuiaOdontologia_Procedimentos = new BMGuiaOdontologia_Procedimentos_TISS_3_01_00())
            {
                int iControleGO = _guia.iControleGO;

                foreach (GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00 procedimento in _guia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00)
                {
                    if (procedimento.iControleGOPC != 0)
                    {
                        procedimento.GUIA_GO_GuiaOdontologia_TISS_3_02_00 = null;
                        bmGuiaOdontologia_Procedimentos.Update(procedimento);
                    }
                    else
                    {
                        procedimento.iControleGO = iControleGO;
                        bmGuiaOdontologia_Procedimentos.Insert(procedimento);
                    }

                }

                IList<GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00> procedimentosParaExcluir = new List<GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00>();

                if (originalGuia != null)
                {
                    foreach (var procedimentoBD in originalGuia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00)
                    {
                        if (_guia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00.Where(tmp => tmp.iControleGOPC == procedimentoBD.iControleGOPC).FirstOrDefault() == null)
                        {
                            procedimentosParaExcluir.Add(procedimentoBD);
                        }
                    }
                }

                foreach (var procedimentoBD in procedimentosParaExcluir)
                {
                    procedimentoBD.GUIA_GO_GuiaOdontologia_TISS_3_02_00 = null;
                    bmGuiaOdontologia_Procedimentos.Delete(procedimentoBD);
                }
            }
        }

        /// <summary>
        /// Same steps as AtualizarDentes for the tooth rows, keyed on iControleDNT.
        /// </summary>
        public void AtualizarDentesGuiaOdontologia(ref GUIA_GO_GuiaOdontologia_TISS_3_02_00 _guia, GUIA_GO_GuiaOdontologia_TISS_3_02_00 originalGuia)
        {
            using (BMGuiaOdontologiaDentes_TISS_3_01_00 bmGuiaOdontologiaDentes = new BMGuiaOdontologiaDentes_TISS_3_01_00())
            {
                int iControleGO = _guia.iControleGO;

                foreach (GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00 outrasDespesas in _guia.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00)
                {
                    if (outrasDespesas.iControleDNT != 0)
                    {
                        outrasDespesas.GUIA_GO_GuiaOdontologia_TISS_3_02_00 = null;
                        bmGuiaOdontologiaDentes.Update(outrasDespesas);
                    }
                    else
                    {
                        outrasDespesas.iControleGO = iControleGO;
                        bmGuiaOdontologiaDentes.Insert(outrasDespesas);
                    }

                }

                IList<GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00> dentesParaExcluir = new List<GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00>();

                if (originalGuia != null)
                {
                    foreach (var outrasDespesasDB in originalGuia.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00)
                    {
                        if (_guia.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00.Where(tmp => tmp.iControleDNT == outrasDespesasDB.iControleDNT).FirstOrDefault() == null)
                        {
                            dentesParaExcluir.Add(outrasDespesasDB);
                        }
                    }
                }

                foreach (var outrasDespesas in dentesParaExcluir)
                {
                    outrasDespesas.GUIA_GO_GuiaOdontologia_TISS_3_02_00 = null;
                    bmGuiaOdontologiaDentes.Delete(outrasDespesas);
                }
            }
        }

        #region [GetFilterResult]
        ///<sumary>
        /// Retorna uma consulta sobre a tabela de GuiaOdontologia com filtros
        ///</sumary>
        ///<param name="filtrosList"> Filtros de pesquisa </param>
        public List<GUIA_GO_GuiaOdontologia_TISS_3_02_00> GetFilterResult(List<FilterDTO> filtrosList = null)
        {
            // Uses its own Conexao rather than this instance's db; results are materialized with
            // ToList before that connection is disposed.
            using (Conexao db = new Conexao())
            {
                // count is both the filter index and the placeholder number, so filter n reads its
                // value from queryParametros[n].
                int count = 0;
                StringBuilder query = new StringBuilder();
                // A null filtrosList is taken as no filters; one slot is kept
                // for each filter, and filter n binds placeholder @n.
                if (filtrosList == null) filtrosList = new List<FilterDTO>();
                object[] queryParametros = new object[filtrosList.Count()];

                // Teeth, procedures and lote are loaded with every guide returned.
                var guias = db.Set<GUIA_GO_GuiaOdontologia_TISS_3_02_00>()
                                .Include(t => t.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00)
                                .Include(d => d.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00).Include(t => t.GUIA_LTG_LotesGuias).AsQueryable();

                string parteQuery = string.Empty;
                foreach (var item in filtrosList)
                {
                    parteQuery = string.Empty;
                    // A connector such as and or or is added only between filters; the last
                    // filter's Condicional is dropped unless it is exactly ")", which the next
                    // branch keeps to close a group.
                    if (!string.IsNullOrEmpty(item.Condicional) && count < filtrosList.Count() - 1)
                    {
                        parteQuery = " " + item.Condicional + " ";
                    }
                    else if (item.Condicional != null && item.Condicional.Equals(")"))
                        parteQuery = (")");

                    // Equality and any filter on dDataCadastroGuia use infix form, for example
                    // dDataCadastroGuia>=@0 with the raw Valor, so a date keeps its type; every
                    // other operator is called as a method on the field. A null Operador throws
                    // here.
                    if (item.Operador.Equals("=") || item.Field.Equals("dDataCadastroGuia"))
                    {
                        query.Append(item.Field + item.Operador + "@" + count + parteQuery);
                        queryParametros[count] = item.Valor;
                    }
                    else
                    {
                        // Example: Field sNumeroCarteira, Operador Contains, Valor 123,
                        // Condicional and, followed by Field iNumeroLote, Operador =, Valor 5,
                        // builds sNumeroCarteira.Contains(@0) and iNumeroLote=@1 with parameters
                        // "123" and 5.
                        query.Append(item.Field + "." + item.Operador + "(" + "@" + count + ")" + parteQuery);
                        // Valor is turned into text here, so method-style filters compare strings;
                        // a null Valor throws at this call.
                        queryParametros[count] = item.Valor.ToString();
                    }
                    count++;
                }

                // The text is parsed by System.Linq.Dynamic.Core, with values passed as parameters and
                // not spliced into the string; field and operator names are still taken as given.
                return query.Length == 0 ? guias.ToList() : guias.Where(query.ToString(), queryParametros).ToList();
            }
        }
        #endregion
        /// <summary>
        /// Builds a report view: reloads the guide by iControleGO with procedures and teeth, then
        /// replaces stored codes with descriptions or terms from the TISS domain lists. Guide-level
        /// codes are read from the argument but written to the loaded copy, which is what is
        /// returned; the argument is left unchanged.
        /// </summary>
        public GUIA_GO_GuiaOdontologia_TISS_3_02_00 RRelatorio(GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia)
        {
            // If no guide has that iControleGO, guiaB is null and the first later access to it
            // throws NullReferenceException.
            GUIA_GO_GuiaOdontologia_TISS_3_02_00 guiaB = BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().FindWithRelationship(
            x => x.iControleGO == guia.iControleGO,
            x => x.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00,
            x => x.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00);

            // Each lookup takes the first list entry with a matching Codigo; a code missing from
            // the list makes FirstOrDefault return null and the property access throws. UF fields
            // take Termo, the others Descricao.
            if (!string.IsNullOrEmpty(guia.sAtendimentoRN))
                guiaB.sAtendimentoRN = FENTETIA.Fendarix.TISS_3_02_00.Dominios.SimNao.GetLista().Where(t => t.Codigo == guia.sAtendimentoRN).FirstOrDefault().Descricao;

            if (!string.IsNullOrEmpty(guia.sUFProfissionalExec_Primeiro))
                guiaB.sUFProfissionalExec_Primeiro = FENTETIA.Fendarix.TISS_3_02_00.Dominios.UF.GetLista().Where(t => t.Codigo == guia.sUFProfissionalExec_Primeiro).FirstOrDefault().Termo;

            if (!string.IsNullOrEmpty(guia.sUFProfissionalExec_Segundo))
                guiaB.sUFProfissionalExec_Segundo = FENTETIA.Fendarix.TISS_3_02_00.Dominios.UF.GetLista().Where(t => t.Codigo == guia.sUFProfissionalExec_Segundo).FirstOrDefault().Termo;

            if (!string.IsNullOrEmpty(guia.sTipoAtendimento))
                guiaB.sTipoAtendimento = TipoAtendimentoOdontologico.GetLista().Where(t => t.Codigo == guia.sTipoAtendimento).FirstOrDefault().Descricao;

            if (!string.IsNullOrEmpty(guia.sTipoFaturamento))
                guiaB.sTipoFaturamento = TipoFaturamento.GetLista().Where(t => t.Codigo == guia.sTipoFaturamento).FirstOrDefault().Descricao;

            foreach (var procedimentoBD in guiaB.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00)
            {
                if (!string.IsNullOrEmpty(procedimentoBD.sTipoDenteRegiao))
                    procedimentoBD.sTipoDenteRegiao = procedimentoBD.sTipoDenteRegiao.Equals("CodRegiao") ? "Região" : "Dente";
            }

            foreach (var item in guiaB.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00)
            {
                // Tooth codes come from the loaded rows themselves, unlike the guide-level fields
                // above.
                if (!string.IsNullOrEmpty(item.sCondicaoClinica))
                    item.sCondicaoClinica = CondicaoClinica.GetLista().Where(t => t.Codigo == item.sCondicaoClinica).FirstOrDefault().Descricao;

                if (!string.IsNullOrEmpty(item.sElementoDentario))
                    item.sElementoDentario = FENTETIA.Fendarix.TISS_3_02_00.Dominios.Dente.GetLista().Where(t => t.Codigo == item.sElementoDentario).FirstOrDefault().Descricao;
            }
            // The returned object holds display text in place of codes in the fields changed
            // above.
            return guiaB;
        }

        #region [AtualizacaoGuias]
        ///<sumary>
        /// Método responsável atualizar as guias
        ///</sumary>
        ///<param name="sRegistroANS"> Registro na ANS </param>
        ///<param name="sNumeroDocumento"> Número do Documento Fiscal </param>
        ///<param name="icontrolePRT"> Código de Controle do registro de Prestador </param>
        public void AtualizacaoGuias(string sRegistroANS, string sNumeroDocumento, int icontrolePRT)
        {
            // remLote and lote live across every guide and every provider; remLote flags that the
            // lote just left has no other guide, and it is reset once that lote is deleted.
            Boolean remLote = false;
            GUIA_LTG_LotesGuias lote = null;
            // One lote repository serves the whole run and is disposed at the end, or in the catch
            // below when lote generation throws.
            BMLotes bmLotes = new BMLotes();

            List<TSW_PRT_Prestadores> prestadores = null;
            // A short-lived connection only for the provider list; the operadora is included
            // because its sCodFontePagadora drives the guide query below.
            using (Conexao db = new Conexao())
            {
                //Pesquisa todos os prestadores que possuem o mesmo CNPJ 
                prestadores = db.TSW_PRT_Prestadores.Include("TSW_OPR_Operadoras").
                    Where(t => t.sNumeroDocumento.Equals(sNumeroDocumento)).ToList();
            }

            //Pesquisa cada prestador
            foreach (TSW_PRT_Prestadores prestador in prestadores)
            {
                List<GUIA_LTG_LotesGuias> lotesMigracao = null;
                // A fresh guide repository for each provider, disposed at the end of that
                // provider's pass.
                BMGuiaOdontologia_TISS_3_01_00 bmGuiaOdontologia = new BMGuiaOdontologia_TISS_3_01_00();
                List<GUIA_GO_GuiaOdontologia_TISS_3_02_00> guias = null;
                using (Conexao db = new Conexao())
                {
                    ///Pesquisa todas as guias que possuem o mesmo numero da Gestora e tem 
                    ///o cnpj igual, e esses registros estão com o iControlePRT diferente do 
                    ///prestador da vez
                    guias = bmGuiaOdontologia.ListWithRelationship(t => t.sRegistroANS.Equals(prestador.TSW_OPR_Operadoras.sCodFontePagadora)
                        && t.TSW_PRT_Prestadores.sNumeroDocumento.Equals(prestador.sNumeroDocumento) && t.iControlePRT != prestador.iControlePRT, tmp => tmp.TSW_PRT_Prestadores, x => x.GUIA_LTG_LotesGuias,
                        tmp => tmp.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00, od => od.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00);
                }

                //Quando a busca retorna registros val;idos
                if (guias != null && guias.Count > 0)
                {
                    try
                    {
                        //Busca os lotes das guias
                        var lotes = guias.Where(t => t.GUIA_LTG_LotesGuias != null)
                                         .GroupBy(t => t.iNumeroLote)
                                         .ToList();
                        if (lotes != null)
                            lotesMigracao = _RI.GeraLoteMigracao(lotes, prestador, sRegistroANS, "GUIA DE ODONTOLOGIA", "iControleGO");
                    }
                    catch (Exception)
                    {
                        // Both repositories are disposed before the exception is rethrown; no
                        // guide of this provider's pass has been updated yet at this point.
                        bmGuiaOdontologia.Dispose();
                        bmLotes.Dispose();
                        throw;
                    }

                    foreach (GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia in guias)
                    {
                        // Repoints the guide and clears the loaded provider object so only the new
                        // key goes with the update.
                        guia.iControlePRT = prestador.iControlePRT;
                        guia.TSW_PRT_Prestadores = null;

                        // Only lotes owned by another provider are touched; a guide in a lote
                        // already owned by this provider keeps it.
                        if (guia.GUIA_LTG_LotesGuias != null && guia.GUIA_LTG_LotesGuias.iControlePRT != prestador.iControlePRT)
                        {
                            //Pesquisa guias do lote da migração para remover ou alterar o lote
                            lote = bmLotes.FindWithRelationship(t => t.iNumeroLote == guia.iNumeroLote, t => t.GUIA_GO_GuiaOdontologia_TISS_3_02_00);
                            string sSituacaoLoteCadastro = SituacaoLoteTISS.PENDENTE.ToDescription();
                            // Example: a lote holding guides 7, 8 and 9, with guide 7 leaving,
                            // gives count 2.
                            int count = lote.GUIA_GO_GuiaOdontologia_TISS_3_02_00.Count(t => t.iControleGO != guia.iControleGO);

                            // Pending lotes are matched by the PENDENTE description or the plain
                            // text: with no other guide the lote is flagged for deletion,
                            // otherwise iQuantidadeGuias becomes the remaining count. A sent lote
                            // only gets its count updated when guides remain, and lotes in any
                            // other situation are left as they are.
                            if (lote.sSituacaoLote.Equals(sSituacaoLoteCadastro) || lote.sSituacaoLote.Equals("PENDENTE"))
                            {
                                if (count == 0)
                                {
                                    remLote = true;
                                }
                                else
                                {
                                    lote.iQuantidadeGuias = count;
                                    bmLotes.Update(lote);
                                }
                            }
                            else if (lote.sSituacaoLote.Equals("ENVIADO") && count > 0)
                            {
                                lote.iQuantidadeGuias = count;
                                bmLotes.Update(lote);
                            }

                            //Remove a guia do lote
                            guia.iNumeroLote = null;
                            // Clearing both the key and the navigation takes the guide out of its
                            // old lote before it is saved.
                            guia.GUIA_LTG_LotesGuias = null;
                        }
                        // This is the hiding Update above, so the guide's procedure and tooth rows
                        // are also synced against the stored copy.
                        bmGuiaOdontologia.Update(guia);

                        //Removendo lote caso não possua nenhuma guia no lote
                        if (remLote && lote != null)
                        {
                            // The lote is deleted only after the guide no longer points to it;
                            // example: a pending lote whose only guide is 7 is removed right after
                            // guide 7 is saved.
                            bmLotes.Delete(lote);
                            remLote = false;
                        }
                    }

                    //Se os lotes a serem gerados estiverem na base de dados insere guia no lote
                    if (lotesMigracao != null && lotesMigracao.Count > 0)
                    {
                        foreach (GUIA_LTG_LotesGuias l in lotesMigracao)
                        {
                            // Each migration lote lists, in ControlesMigracao, the iControleGO
                            // values of guides to place in it; ids not found among this provider's
                            // guides are skipped.
                            if (l.ControlesMigracao != null && l.ControlesMigracao.Count > 0)
                            {
                                foreach (int iControle in l.ControlesMigracao)
                                {
                                    GUIA_GO_GuiaOdontologia_TISS_3_02_00 tmp = guias.FirstOrDefault(t => t.iControleGO == iControle);
                                    if (tmp != null)
                                    {
                                        tmp.iNumeroLote = l.iNumeroLote;
                                        bmGuiaOdontologia.Update(tmp);
                                    }
                                }
                            }

                        }
                    }

                    // Called once for each provider that had guides to move, after all its guides
                    // and lotes have been written.
                    _RI.StartEnvioMigracao();
                }
                // Disposed whether or not any guides were found for this provider.
                bmGuiaOdontologia.Dispose();
            }
            bmLotes.Dispose();
        }
        #endregion
    }
}
