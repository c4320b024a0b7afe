/*
 * Stores and reports SP/SADT guide records on top of the generic BaseRepository. Insert gives a
 * guide with a non-numeric provider number a provisional one built from its generated key. Update
 * first reads the stored guide with a separate repository, then reconciles procedures (with their
 * team members) and other expenses against it by key, and only then saves the parent row. The
 * report methods copy a guide into a DTO by a JSON round trip and replace code fields with
 * readable texts from the domain lists. GetFilterResult turns FilterDTO items into a checked
 * Dynamic LINQ string, and AtualizacaoGuias moves guides between provider records that share a
 * document number and rebuilds their lots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Linq.Dynamic.Core;
using System.Reflection;
using System.Text;
using Business.Objetos;
using Dominio.Repositorio;
using Dominio.Models;
using System.Data.Entity;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Newtonsoft.Json;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;
using TipoConsulta = FENTETIA.Fendarix.TISS_3_02_00.Dominios.TipoConsulta;
using Business.Library;
using Business.Objetos.Relatorios.TISS_3_01_00;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using Business.BusinessManager.BusinessManager_TISS_3_01_00;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    /// <summary>
    /// Every query and save runs through the Conexao context that the parameterless constructor
    /// passes to BaseRepository; helper repositories created inside the methods each get their own
    /// context.
    /// </summary>
    class BMGuiaSPSADT_TISS_3_01_00 : BaseRepository<GUIA_GSD_GuiaSADT_TISS_3_02_00>
    {
        private static readonly string[] OperadoresComparacao = { "=", "==", "!=", "<>", ">", ">=", "<", "<=" };
        /// <summary>
        /// Only these tokens may appear in the connector text placed between two filter clauses;
        /// CondicionalFiltroValido rejects a connector that holds any other word.
        /// </summary>
        private static readonly string[] ConectoresFiltro = { "and", "or", "&&", "||", "not", "!", "(", ")" };

        public BMGuiaSPSADT_TISS_3_01_00()
            : base(new Conexao())
        {
        }

        /// <summary>
        /// Follows a dotted path one property at a time, starting from the guide type, matching
        /// public instance properties without regard to case. For example
        /// "TSW_PRT_Prestadores.sNumeroDocumento" first resolves to the provider type and then to
        /// string. A segment with no matching property makes the method return null, which
        /// GetFilterResult treats as an invalid filter.
        /// </summary>
        private static Type TipoCampoFiltro(string campo)
        {
            Type tipo = typeof(GUIA_GSD_GuiaSADT_TISS_3_02_00);
            foreach (string parte in (campo ?? string.Empty).Split('.'))
            {
                PropertyInfo propriedade = tipo.GetProperty(parte.Trim(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (propriedade == null)
                    return null;
                tipo = propriedade.PropertyType;
            }
            return tipo;
        }

        /// <summary>
        /// Puts spaces around parentheses so that "(and" splits into "(" and "and" before each
        /// token is checked. A null or blank connector has no tokens and passes, while a connector
        /// such as "xor" fails.
        /// </summary>
        private static bool CondicionalFiltroValido(string condicional)
        {
            foreach (string parte in (condicional ?? string.Empty).Replace("(", " ( ").Replace(")", " ) ").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!ConectoresFiltro.Contains(parte, StringComparer.OrdinalIgnoreCase))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Sobreposição de método generico da classe BaseRepository.
        /// Insere no banco de dados apenas se as guias não existirem no banco de dados.
        /// </summary>
        /// <param name="entity"></param>
        public override void Insert(GUIA_GSD_GuiaSADT_TISS_3_02_00 entity)
        {
            // A provider guide number that parses as an integer is kept as it is; any other text,
            // null included, takes the provisional path below.
            int iNumeroGuiaPrestador = 0;
            bool buscaNumeroGuia = int.TryParse(entity.sNumeroGuiaPrestador, out iNumeroGuiaPrestador);

            if (!buscaNumeroGuia)
            {
                // The provisional prefix lets the first insert go through; the final number is
                // completed only after the key has been generated.
                entity.sNumeroGuiaPrestador = "16";
            }

            // The registration timestamp comes from the local clock and is overwritten on every
            // insert, whatever the caller sent.
            entity.dDataCadastroGuia = DateTime.Now;
            base.Insert(entity);

            // Second step of the provisional path: the key that base.Insert left in iControleGSD
            // is appended and saved, so text "ABC" with key 250 ends up as "16250" after two
            // database writes.
            if (!buscaNumeroGuia)
            {
                entity.sNumeroGuiaPrestador += entity.iControleGSD.ToString();
                base.Update(entity);
            }
        }

        public override void Delete(GUIA_GSD_GuiaSADT_TISS_3_02_00 entity)
        {
            base.Delete(entity);
        }

        public override IQueryable<GUIA_GSD_GuiaSADT_TISS_3_02_00> Find(Expression<Func<GUIA_GSD_GuiaSADT_TISS_3_02_00, bool>> expression)
        {
            return base.Find(expression);
        }

        public override GUIA_GSD_GuiaSADT_TISS_3_02_00 FindWithoutSessionByEntity(GUIA_GSD_GuiaSADT_TISS_3_02_00 entity)
        {
            return base.FindWithoutSessionByEntity(entity);
        }

        /// <summary>
        /// Matches on the key alone; every other field of the given entity is ignored.
        /// </summary>
        public override GUIA_GSD_GuiaSADT_TISS_3_02_00 FindByEntity(GUIA_GSD_GuiaSADT_TISS_3_02_00 entity)
        {
            return FindBy(t => t.iControleGSD == entity.iControleGSD);
        }

        /// <summary>
        /// Returns the name, card number and CNS of the first guide found with this card number, or
        /// null when no guide has it.
        /// </summary>
        public BeneficiarioBind BuscarBeneficiario(String _sNumCarteira)
        {
            return db.Set<GUIA_GSD_GuiaSADT_TISS_3_02_00>().
                                Where(guia => guia.sNumeroCarteira == _sNumCarteira).
                                Select(guia => new BeneficiarioBind { sNomeBeneficiario = guia.sNomeBeneficiario, sNumeroCarteira = guia.sNumeroCarteira, sNumeroCNS = guia.sNumeroCNS }).FirstOrDefault();
        }

        /// <summary>
        /// Each default expression is added in array order with AND; with no defaults the query
        /// starts from the whole set. The provider key and an exact match on the provider guide
        /// number are always applied after them.
        /// </summary>
        public List<GUIA_GSD_GuiaSADT_TISS_3_02_00> List(String sNumeroGuiaFaturamento, int iControlePRT, Expression<Func<GUIA_GSD_GuiaSADT_TISS_3_02_00, bool>>[] defaults = null)
        {
            IQueryable<GUIA_GSD_GuiaSADT_TISS_3_02_00> query = null;
            if (defaults != null && defaults.Length > 0)
            {
                defaults.ToList().ForEach(expression => query = query == null ? db.Set<GUIA_GSD_GuiaSADT_TISS_3_02_00>().Where(expression) : query.Where(expression));
            }

            query = query == null ? db.Set<GUIA_GSD_GuiaSADT_TISS_3_02_00>().Where(t => t.iControlePRT == iControlePRT) : query.Where(t => t.iControlePRT == iControlePRT);
            query = query.Where(t => t.sNumeroGuiaPrestador.Equals(sNumeroGuiaFaturamento));

            return query.ToList<GUIA_GSD_GuiaSADT_TISS_3_02_00>();
        }

        /// <summary>
        /// Returns the guide's lot number, or null when the guide is in no lot. A key with no guide
        /// throws ExceptionTratada with the MSG01 message.
        /// </summary>
        public Int32? HasNumLote(int ID)
        {
            GUIA_GSD_GuiaSADT_TISS_3_02_00 guia = FindBy(t=>t.iControleGSD == ID);

            if (guia != null)
            {                
                return this.FindBy(t => t.iControleGSD == ID).iNumeroLote;
            }

            throw new ExceptionTratada(_RI.Mensagem("MSG01"));
        }

        /// <summary>
        /// Loads the guide by key and throws ExceptionTratada (MSG01) if it is missing. Serializing
        /// and deserializing copies every property whose name matches into the report DTO. Each
        /// non-empty code is then replaced by its Descricao, or by Termo for the UF list. The
        /// lookups read the text straight from FirstOrDefault, so each code must exist in its list.
        /// </summary>
        public RGuiaSPSADT_DTO_TISS_3_01_00 GetRelatorio(int iControleGSD = 0)
        {
            GUIA_GSD_GuiaSADT_TISS_3_02_00 guia = FindBy(x => x.iControleGSD == iControleGSD);
            if (guia == null)
                throw new ExceptionTratada(_RI.Mensagem("MSG01"));

            RGuiaSPSADT_DTO_TISS_3_01_00 relatorio = JsonConvert.DeserializeObject<RGuiaSPSADT_DTO_TISS_3_01_00>(JsonConvert.SerializeObject(guia));

            if (!String.IsNullOrEmpty(guia.sCodCareterAtendimento))
                relatorio.sCodCareterAtendimento = CaraterAtendimento.GetLista().Where(t => t.Codigo == guia.sCodCareterAtendimento).FirstOrDefault().Descricao;

            if (!string.IsNullOrEmpty(guia.sAtendimentoRN))
                relatorio.sAtendimentoRN = SimNao.GetLista().Where(t => t.Codigo == guia.sAtendimentoRN).FirstOrDefault().Descricao;

            if (!string.IsNullOrEmpty(guia.sCodConselhoProfissionalSol))
                relatorio.sCodConselhoProfissionalSol = ConselhoProfissional.GetLista().Where(t => t.Codigo == guia.sCodConselhoProfissionalSol).FirstOrDefault().Descricao;

            if (!string.IsNullOrEmpty(guia.sUFConselhoProfissionalSol))
                relatorio.sUFConselhoProfissionalSol = UF.GetLista().Where(t => t.Codigo == guia.sUFConselhoProfissionalSol).FirstOrDefault().Termo;

            if (!string.IsNullOrEmpty(guia.sCodTipoAtendimento))
                relatorio.sDescricaoTipoAtendimento = TipoAtendimento.GetLista().Where(t => t.Codigo == guia.sCodTipoAtendimento).FirstOrDefault().Descricao;

            if (!string.IsNullOrEmpty(guia.sCodIndicacaoAcidente))
                relatorio.sDescricaoIndicacaoAcidente = IndicadorAcidente.GetLista().Where(t => t.Codigo == guia.sCodIndicacaoAcidente).FirstOrDefault().Descricao;

            if (!string.IsNullOrEmpty(guia.sCodTipoConsulta))
                relatorio.sDescricaoTipoConsulta = TipoConsulta.GetLista().Where(t => t.Codigo == guia.sCodTipoConsulta).FirstOrDefault().Descricao;

            if (!string.IsNullOrEmpty(guia.sCodMotivoSaidaObito))
                relatorio.sDescricaoMotivoEncerramento = MotivoSaidaObito.GetLista().Where(t => t.Codigo == guia.sCodMotivoSaidaObito).FirstOrDefault().Descricao;
            
            if (!string.IsNullOrEmpty(guia.sUFConselhoProfissionalSol))
                relatorio.sUFConselhoProfissionalSol = UF.GetLista().Where(t => t.Codigo == guia.sUFConselhoProfissionalSol).FirstOrDefault().Termo;

            {
                 
                // Loads the same guide again with procedures and other expenses included, through
                // the business-process layer, so both child collections are available for the
                // report.
                GUIA_GSD_GuiaSADT_TISS_3_02_00 guiaComRelacionamentos =
        BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>()
       .FindWithRelationship(x => x.iControleGSD == guia.iControleGSD, x => x.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00, x => x.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00);
                // Reference loops are ignored while the procedures are serialized, which drops
                // back-references such as procedure to guide before the data is mapped into the
                // DTO list.
                relatorio.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 = JsonConvert.DeserializeObject<List<RGuiaSADT_Procedimentos_DTO_TISS_3_01_00>>(
            JsonConvert.SerializeObject(guiaComRelacionamentos.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00,
            Formatting.Indented,
            new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));

                foreach (RGuiaSADT_Procedimentos_DTO_TISS_3_01_00 procedimento in relatorio.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00)
                {

                    if (!String.IsNullOrEmpty(procedimento.sCodigoTecnicaUtilizada))
                        procedimento.sCodigoTecnicaUtilizada = TecnicaUtilizada.GetLista().Where(t => t.Codigo == procedimento.sCodigoTecnicaUtilizada).FirstOrDefault().Descricao;

                    if (!string.IsNullOrEmpty(procedimento.sCodigoViaAcesso))
                        procedimento.sCodigoViaAcesso = ViaAcesso.GetLista().Where(t => t.Codigo == procedimento.sCodigoViaAcesso).FirstOrDefault().Descricao;

                    // Team members are fetched with one query per procedure, keyed by
                    // iControleGSPC, instead of being taken from the loaded guide.
                    procedimento.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 =  BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00>().List(t => t.iControleGSPC == procedimento.iControleGSPC);

                    foreach (GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 equipe in procedimento.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00)
                    {
                        if (!string.IsNullOrEmpty(equipe.sUFConselhoProfissional))
                            equipe.sUFConselhoProfissional = UF.GetLista().Where(t => t.Codigo == equipe.sUFConselhoProfissional).FirstOrDefault().Termo;

                        // In this overload the team's council code is replaced by the list's
                        // Termo, while the entity overload below uses Descricao for the same
                        // field.
                        if (!string.IsNullOrEmpty(equipe.sCodConselhoProfissional))
                            equipe.sCodConselhoProfissional = ConselhoProfissional.GetLista().Where(t => t.Codigo == equipe.sCodConselhoProfissional).FirstOrDefault().Termo;

                        if (!string.IsNullOrEmpty(equipe.sCodigoGrauParticipacao))
                            equipe.sCodigoGrauParticipacao = GrauPart.GetLista().Where(t => t.Codigo == equipe.sCodigoGrauParticipacao).FirstOrDefault().Descricao;
                    }
                }
                // Other expenses are copied over as entities, without conversion to DTOs.
                relatorio.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00 = guiaComRelacionamentos.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00.ToList();
                // The total is the sum of cValorTotal over the loaded expenses, so a guide with no
                // expenses reports 0.
                relatorio.TotalDespesas = guiaComRelacionamentos.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00.Sum(x => x.cValorTotal);
            }

            return relatorio;

        }
        /// <summary>
        /// Builds the same report from a guide the caller already holds, using its loaded
        /// procedures and expenses instead of reading them again. Loops are ignored in both
        /// directions through the shared settings. TotalDespesas is not filled here.
        /// </summary>
        public RGuiaSPSADT_DTO_TISS_3_01_00 GetRelatorio(GUIA_GSD_GuiaSADT_TISS_3_02_00 guia)
        {
            JsonSerializerSettings config = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            };

            RGuiaSPSADT_DTO_TISS_3_01_00 relatorio = JsonConvert.DeserializeObject<RGuiaSPSADT_DTO_TISS_3_01_00>(JsonConvert.SerializeObject(guia, config), config);

            if (!String.IsNullOrEmpty(guia.sCodCareterAtendimento))
                relatorio.sCodCareterAtendimento = CaraterAtendimento.GetLista().Where(t => t.Codigo == guia.sCodCareterAtendimento).FirstOrDefault().Descricao;

            if (!string.IsNullOrEmpty(guia.sAtendimentoRN))
                relatorio.sAtendimentoRN = SimNao.GetLista().Where(t => t.Codigo == guia.sAtendimentoRN).FirstOrDefault().Descricao;

            if (!string.IsNullOrEmpty(guia.sCodConselhoProfissionalSol))
                relatorio.sCodConselhoProfissionalSol = ConselhoProfissional.GetLista().Where(t => t.Codigo == guia.sCodConselhoProfissionalSol).FirstOrDefault().Descricao;

            if (!string.IsNullOrEmpty(guia.sUFConselhoProfissionalSol))
                relatorio.sUFConselhoProfissionalSol = UF.GetLista().Where(t => t.Codigo == guia.sUFConselhoProfissionalSol).FirstOrDefault().Termo;

            if (!string.IsNullOrEmpty(guia.sCodTipoAtendimento))
                relatorio.sDescricaoTipoAtendimento = TipoAtendimento.GetLista().Where(t => t.Codigo == guia.sCodTipoAtendimento).FirstOrDefault().Descricao;

            if (!string.IsNullOrEmpty(guia.sCodIndicacaoAcidente))
                relatorio.sDescricaoIndicacaoAcidente = IndicadorAcidente.GetLista().Where(t => t.Codigo == guia.sCodIndicacaoAcidente).FirstOrDefault().Descricao;

            if (!string.IsNullOrEmpty(guia.sCodTipoConsulta))
                relatorio.sDescricaoTipoConsulta = TipoConsulta.GetLista().Where(t => t.Codigo == guia.sCodTipoConsulta).FirstOrDefault().Descricao;

            if (!string.IsNullOrEmpty(guia.sCodMotivoSaidaObito))
                relatorio.sDescricaoMotivoEncerramento = MotivoSaidaObito.GetLista().Where(t => t.Codigo == guia.sCodMotivoSaidaObito).FirstOrDefault().Descricao;

            if (!string.IsNullOrEmpty(guia.sUFConselhoProfissionalSol))
                relatorio.sUFConselhoProfissionalSol = UF.GetLista().Where(t => t.Codigo == guia.sUFConselhoProfissionalSol).FirstOrDefault().Termo;

            // The procedures collection must be loaded on the given guide, because it is
            // serialized straight from the entity.
            relatorio.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 = JsonConvert.DeserializeObject<List<RGuiaSADT_Procedimentos_DTO_TISS_3_01_00>>(
                JsonConvert.SerializeObject(guia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00, 
                Formatting.Indented, 
                new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));

            foreach (RGuiaSADT_Procedimentos_DTO_TISS_3_01_00 procedimento in relatorio.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00)
            {

                if (!String.IsNullOrEmpty(procedimento.sCodigoTecnicaUtilizada))
                    procedimento.sCodigoTecnicaUtilizada = TecnicaUtilizada.GetLista().Where(t => t.Codigo == procedimento.sCodigoTecnicaUtilizada).FirstOrDefault().Descricao;

                if (!string.IsNullOrEmpty(procedimento.sCodigoViaAcesso))
                    procedimento.sCodigoViaAcesso = ViaAcesso.GetLista().Where(t => t.Codigo == procedimento.sCodigoViaAcesso).FirstOrDefault().Descricao;

                // As in the other overload, team members are read from the database for each
                // procedure, replacing whatever the DTO received from the JSON copy.
                procedimento.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 = BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00>().List(t => t.iControleGSPC == procedimento.iControleGSPC);

                foreach (GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 equipe in procedimento.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00)
                {
                    if (!string.IsNullOrEmpty(equipe.sUFConselhoProfissional))
                        equipe.sUFConselhoProfissional = UF.GetLista().Where(t => t.Codigo == equipe.sUFConselhoProfissional).FirstOrDefault().Termo;

                    if (!string.IsNullOrEmpty(equipe.sCodConselhoProfissional))
                        equipe.sCodConselhoProfissional = ConselhoProfissional.GetLista().Where(t => t.Codigo == equipe.sCodConselhoProfissional).FirstOrDefault().Descricao;

                    if (!string.IsNullOrEmpty(equipe.sCodigoGrauParticipacao))
                        equipe.sCodigoGrauParticipacao = GrauPart.GetLista().Where(t => t.Codigo == equipe.sCodigoGrauParticipacao).FirstOrDefault().Descricao;
                }
            }

            relatorio.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00 = guia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00.ToList();
            return relatorio;
        }

        /// <summary>
        /// A guide with no authorization password, no password validity date and no operator guide
        /// number needs no authorization and is valid. Once any of the three is filled, the
        /// authorization date becomes required; for example a password without a date returns
        /// false.
        /// </summary>
        public bool ValidaGuiaDadosAutorizacao(GUIA_GSD_GuiaSADT_TISS_3_02_00 _guia)
        {
            if (String.IsNullOrEmpty(_guia.sSenhaAutorizacao) && !_guia.dDataValidadeSenha.HasValue && String.IsNullOrEmpty(_guia.sNumeroGuiaOperadora))
            {
                return true;
            }

            return _guia.dDataAutorizacao.HasValue;
        }

        /// <summary>
        /// The stored guide is read through a separate repository with its own Conexao, including
        /// procedures and other expenses, to give the reconcilers something to compare against.
        /// Procedures are reconciled before other expenses, and the parent row is saved only after
        /// both.
        /// </summary>
        public void Update(GUIA_GSD_GuiaSADT_TISS_3_02_00 entity)
        {
            GUIA_GSD_GuiaSADT_TISS_3_02_00 originalGuia = null;

            using (BMGuiaSPSADT_TISS_3_01_00 repositorio = new BMGuiaSPSADT_TISS_3_01_00())
            {                
                originalGuia = repositorio.FindWithRelationship(t => t.iControleGSD == entity.iControleGSD,
                    tmp => tmp.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00,
                    od => od.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00
                    );

                //Procedimentos
                this.AtualizarProcedimentosGuiaSPSADT(
                    ref entity,
                    originalGuia
                    );

                //Outras Despesas
                this.AtualizarOutrasDespesasGuiaSPSADT(
                    ref entity,
                    originalGuia
                    );

            }

            base.Update(entity);
        }

        public List<GUIA_GSD_GuiaSADT_TISS_3_02_00> GetFilterResult(List<FilterDTO> filtrosList = null)
        {
            using (Conexao _conexao = new Conexao())
            {
                int i = 0;
                StringBuilder StringSentence = new StringBuilder();
                var Variables = new object[filtrosList == null ? 0 : filtrosList.Count()];

                IQueryable<GUIA_GSD_GuiaSADT_TISS_3_02_00> query = _conexao.GUIA_GSD_GuiaSADT_TISS_3_02_00
                    .Include(t => t.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00).Include(t => t.GUIA_LTG_LotesGuias)
                    .Include(c => c.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Select(p => p.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00)).AsQueryable();

                if (filtrosList == null)
                {
                    return query.ToList();
                }

                
                string Condicional = string.Empty;
                foreach (var item in filtrosList)
                {
                    // The connector is reset for each filter so a value from the previous item
                    // never carries over.
                    Condicional = string.Empty;
                    
                    // A connector is added only when another clause follows, so a trailing "and"
                    // never ends the sentence; the last item can still close a group with ")".
                    if (!String.IsNullOrEmpty(item.Condicional) && i < filtrosList.Count() - 1)
                    {
                        Condicional = String.Concat(" ", item.Condicional, " ");
                    }
                    else if (")".Equals(item.Condicional))
                    {
                        Condicional = ")";
                    }

                    // The field path and the connector are checked before anything is appended, so
                    // an unknown property or a connector word outside ConectoresFiltro stops the
                    // whole call with ArgumentException.
                    Type tipoCampo = TipoCampoFiltro(item.Field);
                    if (tipoCampo == null || !CondicionalFiltroValido(Condicional))
                    {
                        throw new ArgumentException("Filtro inválido.", "filtrosList");
                    }

                    // An "=" operator, or any operator on dDataCadastroGuia, produces a plain
                    // comparison; the value is passed with its own type so the date field can be
                    // compared with ">" or "<=".
                    if (item.Operador.Equals("=") || item.Field.Equals("dDataCadastroGuia"))
                    {
                        if (!OperadoresComparacao.Contains(item.Operador.Trim()))
                        {
                            throw new ArgumentException("Filtro inválido.", "filtrosList");
                        }
                        StringSentence.Append(String.Concat(item.Field, item.Operador, "@", i, Condicional));
                        Variables[i] = item.Valor;
                    }
                    else
                    {
                        // Any other operator is used as a method name and must be a public
                        // instance method of the field's type, for example Contains or StartsWith
                        // on string; the argument is always passed as a string.
                        if (!tipoCampo.GetMethods(BindingFlags.Public | BindingFlags.Instance).Any(m => String.Equals(m.Name, item.Operador, StringComparison.OrdinalIgnoreCase)))
                        {
                            throw new ArgumentException("Filtro inválido.", "filtrosList");
                        }
                        StringSentence.Append(String.Concat(item.Field, ".", item.Operador, "(@", i, ")", Condicional));
                        Variables[i] = item.Valor.ToString();
                    }

                    i++;
                }

                // Dynamic LINQ parses the sentence and binds @0, @1 and so on from Variables in
                // order; ToList runs inside the using block, before the context is disposed.
                return query.Where(StringSentence.ToString(), Variables).ToList();
            }
        }

        /// <summary>
        /// Team members are reconciled first, and only for procedures that already have a key,
        /// because new procedures have no stored team to compare against.
        /// </summary>
        public void AtualizarProcedimentosGuiaSPSADT(
            ref GUIA_GSD_GuiaSADT_TISS_3_02_00 _guia, GUIA_GSD_GuiaSADT_TISS_3_02_00 originalGuia)
        {
            foreach (var procedimento in _guia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00)
            {
                if (procedimento.iControleGSPC != 0)
                {
                    this.AtualizarProcedimentos_Equipe_GuiaSPSADT(procedimento);
                }
            }

            using (BMGuiaSPSADT_Procedimentos_TISS_3_01_00 repositorioProcedimentos = new BMGuiaSPSADT_Procedimentos_TISS_3_01_00())
            {
                foreach (GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 procedimento in _guia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00)
                {
                    // A non-zero key marks a stored procedure, which is updated; a zero key marks
                    // a new one, which is linked to the guide's key and inserted. The
                    // back-reference to the guide is cleared before each update so only the
                    // procedure row is handed to the repository.
                    if (procedimento.iControleGSPC != 0)
                    {
                        procedimento.GUIA_GSD_GuiaSADT_TISS_3_02_00 = null;
                        repositorioProcedimentos.Update(procedimento);
                        continue;
                    }
                    else
                    {
                        procedimento.iControleGSD = _guia.iControleGSD;
                        repositorioProcedimentos.Insert(procedimento);
                    }
                }

                // Stored procedures whose key no longer appears in the incoming guide are
                // collected here and deleted after all inserts and updates. With a null original
                // guide nothing is deleted.
                IList<GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00> itemsDeletar = new List<GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00>();

                if (originalGuia != null)
                {
                    foreach (var procedimentoBD in originalGuia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00)
                    {
                        if (_guia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Where(tmp => tmp.iControleGSPC == procedimentoBD.iControleGSPC).FirstOrDefault() == null)
                        {
                            itemsDeletar.Add(procedimentoBD);
                        }
                    }
                }

                foreach (var itemDeletar in itemsDeletar)
                {
                    itemDeletar.GUIA_GSD_GuiaSADT_TISS_3_02_00 = null;
                    repositorioProcedimentos.Delete(itemDeletar);
                }
            }
        }

        /// <summary>
        /// Same reconciliation as for procedures, applied to other expenses keyed by iControleGSOD:
        /// non-zero keys are updated, zero keys are linked to the guide and inserted, and stored
        /// rows missing from the incoming guide are deleted last.
        /// </summary>
        public void AtualizarOutrasDespesasGuiaSPSADT(ref GUIA_GSD_GuiaSADT_TISS_3_02_00 _guia, GUIA_GSD_GuiaSADT_TISS_3_02_00 originalGuia)
        {
            using (BMGuiaSPSADT_OutrasDespesas_TISS_3_01_00 repositorioOutrasDespesas = new BMGuiaSPSADT_OutrasDespesas_TISS_3_01_00())
            {
                foreach (GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00 outrasDespesas in _guia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00)
                {
                    if (outrasDespesas.iControleGSOD != 0)
                    {
                        outrasDespesas.GUIA_GSD_GuiaSADT_TISS_3_02_00 = null;
                        repositorioOutrasDespesas.Update(outrasDespesas);
                        continue;
                    }
                    else
                    {
                        outrasDespesas.iControleGSD = _guia.iControleGSD;
                        repositorioOutrasDespesas.Insert(outrasDespesas);
                    }
                }

                IList<GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00> itemsDeletar = new List<GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00>();

                if (originalGuia != null)
                {
                    foreach (var outrasDespesasDB in originalGuia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00)
                    {
                        if (_guia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00.Where(tmp => tmp.iControleGSOD == outrasDespesasDB.iControleGSOD).FirstOrDefault() == null)
                        {
                            itemsDeletar.Add(outrasDespesasDB);
                        }
                    }
                }

                foreach (var itemDeletar in itemsDeletar)
                {
                    itemDeletar.GUIA_GSD_GuiaSADT_TISS_3_02_00 = null;
                    repositorioOutrasDespesas.Delete(itemDeletar);
                }

            }
        }

        /// <summary>
        /// The incoming team is copied to a list first, then the stored team for the procedure is
        /// read with a short-lived repository. A second repository applies the changes: stored
        /// members missing from the incoming list are marked for deletion, members with a key are
        /// updated, and new members get the procedure key and are inserted. Deletions run after the
        /// upserts, and nothing is saved when the stored list is null.
        /// </summary>
        public void AtualizarProcedimentos_Equipe_GuiaSPSADT(GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 procedimento)
        {
            List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00> equipeNovos = procedimento.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00.ToList();
            IList<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00> itemsDeletar = new List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00>();
            IList<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00> equipeTela = new List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00>();

            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 repositorioProcedimentosEquipe = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                // The key is copied into a local so the query expression captures a plain int
                // instead of the procedure object.
                int ID = procedimento.iControleGSPC;
                equipeTela = repositorioProcedimentosEquipe.List(t => t.iControleGSPC == ID);
            }

            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 repositorioProcedimentosEquipe = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {

                if (equipeTela != null)
                {
                    foreach (var procedimentoBD in equipeTela)
                    {
                        if (equipeNovos.Where(tmp => tmp.iControleGSPE == procedimentoBD.iControleGSPE).FirstOrDefault() == null)
                        {
                            itemsDeletar.Add(procedimentoBD);
                        }
                    }

                    foreach (var itemTela in equipeNovos)
                    {
                        if (itemTela.iControleGSPE != 0)
                        {
                            itemTela.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 = null;
                            repositorioProcedimentosEquipe.Update(itemTela);
                            continue;
                        }
                        else
                        {
                            itemTela.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 = null;
                            itemTela.iControleGSPC = procedimento.iControleGSPC;
                            repositorioProcedimentosEquipe.Insert(itemTela);
                        }
                    }
                }

                foreach (var itemDeletr in itemsDeletar)
                {
                    itemDeletr.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 = null;
                    repositorioProcedimentosEquipe.Delete(itemDeletr);
                }
            }
        }

        /// <summary>
        /// Loads every provider record that has this document number, together with its operator.
        /// For each one, it finds guides whose registro ANS equals that operator's
        /// sCodFontePagadora and whose provider has the same document number but a different key.
        /// Those guides are moved to the current provider, their old lots are adjusted, and new
        /// migration lots are built for them. The sRegistroANS argument is only passed on to
        /// GeraLoteMigracao.
        /// </summary>
        public void AtualizacaoGuias(string sRegistroANS, string sNumeroDocumento, int icontrolePRT)
        {
            List<TSW_PRT_Prestadores> prestadores = null;

            using (Conexao context = new Conexao())
            {
                prestadores = context.TSW_PRT_Prestadores.Include("TSW_OPR_Operadoras").Where(t => t.sNumeroDocumento.Equals(sNumeroDocumento)).ToList();
            }

            foreach (TSW_PRT_Prestadores prestador in prestadores)
            {
                #region Alterar

                List<GUIA_LTG_LotesGuias> lotes = new List<GUIA_LTG_LotesGuias>();
                BMLotes repositorioLote = new BMLotes();
                BMGuiaSPSADT_TISS_3_01_00 repositorioGuia = new BMGuiaSPSADT_TISS_3_01_00();

                List<GUIA_GSD_GuiaSADT_TISS_3_02_00> guiaSPSADTBD = null;
                using (Conexao context = new Conexao())
                {
                    guiaSPSADTBD =
                        repositorioGuia.ListWithRelationship(

                            t => t.sRegistroANS.Equals(prestador.TSW_OPR_Operadoras.sCodFontePagadora) && t.TSW_PRT_Prestadores.sNumeroDocumento.Equals(sNumeroDocumento) && t.iControlePRT != prestador.iControlePRT,

                            t => t.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00,
                            c => c.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Select(pe => pe.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00),
                            t => t.TSW_PRT_Prestadores,
                            t => t.GUIA_LTG_LotesGuias

                            );
                }

                if (guiaSPSADTBD != null && guiaSPSADTBD.Count > 0)
                {
                    try
                    {
                        // Lotted guides are grouped by their current lot number before the loop
                        // below clears those numbers, so GeraLoteMigracao still sees the original
                        // lot grouping.
                        var loteGuias = guiaSPSADTBD.Where(t => t.GUIA_LTG_LotesGuias != null).GroupBy(t => t.iNumeroLote).ToList();
                        if (loteGuias != null)
                        {
                            lotes = _RI.GeraLoteMigracao<GUIA_GSD_GuiaSADT_TISS_3_02_00>(loteGuias, prestador, sRegistroANS, "GUIA SP/SADT", "iControleGSD");
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }

                    foreach (var guia in guiaSPSADTBD)
                    {
                        GUIA_LTG_LotesGuias loteAtual = null;
                        bool deletarLoteMigracao = false;

                        // The guide is moved to the current provider, and the loaded provider
                        // navigation is cleared so only the foreign key is saved.
                        guia.iControlePRT = prestador.iControlePRT;
                        guia.TSW_PRT_Prestadores = null;
                        if (guia.GUIA_LTG_LotesGuias != null)
                        {
                            // Only a lot owned by another provider is adjusted. For a pending lot
                            // (the enum description or the literal "PENDENTE") that holds only
                            // this guide, the lot is marked for deletion; otherwise its count
                            // becomes the number of remaining guides, so a lot of 3 becomes 2. A
                            // sent lot is recounted only when other guides remain in it.
                            if (guia.GUIA_LTG_LotesGuias.iControlePRT != prestador.iControlePRT)
                            {
                                loteAtual = repositorioLote.FindWithRelationship(t => t.iNumeroLote == guia.iNumeroLote, t => t.GUIA_GSD_GuiaSADT_TISS_3_02_00);

                                string sMigracao = SituacaoLoteTISS.PENDENTE.ToDescription();

                                if (loteAtual.sSituacaoLote.Equals(sMigracao) || loteAtual.sSituacaoLote.Equals("PENDENTE"))
                                {
                                    if (loteAtual.GUIA_GSD_GuiaSADT_TISS_3_02_00.Where(t => t.iControleGSD != guia.iControleGSD).Count() == 0)
                                    {
                                        deletarLoteMigracao = true;
                                    }
                                    else
                                    {
                                        int qtdeLoteAtual = loteAtual.GUIA_GSD_GuiaSADT_TISS_3_02_00.Where(t => t.iControleGSD != guia.iControleGSD).Count();
                                        loteAtual.iQuantidadeGuias = qtdeLoteAtual;
                                        repositorioLote.Update(loteAtual);
                                    }
                                }
                                else if (loteAtual.sSituacaoLote.Equals("ENVIADO") && loteAtual.GUIA_GSD_GuiaSADT_TISS_3_02_00.Where(t => t.iControleGSD != guia.iControleGSD).Count() > 0)
                                {
                                    int qtdeLoteAtual = loteAtual.GUIA_GSD_GuiaSADT_TISS_3_02_00.Where(t => t.iControleGSD != guia.iControleGSD).Count();
                                    loteAtual.iQuantidadeGuias = qtdeLoteAtual;
                                    repositorioLote.Update(loteAtual);
                                }

                                // The guide leaves its old lot in every case handled above, both
                                // the lot number and the navigation.
                                guia.iNumeroLote = null;
                                guia.GUIA_LTG_LotesGuias = null;
                            }
                        }
                        repositorioGuia.Update(guia);

                        // The old lot is deleted only after the guide has been saved without a
                        // reference to it.
                        if (deletarLoteMigracao && loteAtual != null)
                        {
                            repositorioLote.Delete(loteAtual);
                        }
                    }


                    // Each new lot lists in ControlesMigracao the keys of the guides it received;
                    // each of those guides gets the lot number and is saved again.
                    if (lotes != null && lotes.Count > 0)
                    {
                        foreach (GUIA_LTG_LotesGuias loteGuia in lotes)
                        {
                            if (loteGuia.ControlesMigracao != null)
                            {
                                if (loteGuia.ControlesMigracao.Count > 0)
                                {
                                    foreach (int iControle in loteGuia.ControlesMigracao)
                                    {
                                        GUIA_GSD_GuiaSADT_TISS_3_02_00 guiaUpdate = guiaSPSADTBD.Where(t => t.iControleGSD == iControle).FirstOrDefault();
                                        guiaUpdate.iNumeroLote = loteGuia.iNumeroLote;
                                        if (guiaUpdate != null)
                                        {
                                            repositorioGuia.Update(guiaUpdate);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The migration send is started once for each provider that had guides to
                    // move.
                    _RI.StartEnvioMigracao();
                }

                // Both repositories were created for this provider and are disposed at the end of
                // its pass.
                repositorioGuia.Dispose();
                repositorioLote.Dispose();
                #endregion
            }
        }
    }
}
