/*
 * Stores and queries SADT request guides on top of BaseRepository. It saves a guide with a
 * provider guide number built from its generated key, and filters guides by period or by guide
 * numbers. It also finds a beneficiary by card prefix, turns the authorized part of a request into
 * a billing SADT guide, and builds an unsaved copy of a request reset to awaiting authorization.
 * Exporting and cloning go through BPMasterManter processes, so the billing guide and the updated
 * request are saved there. A clone keeps an empty provider number until it is passed to Insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using System.Data.Entity;
using Dominio.Repositorio;
using Dominio.Utils;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Newtonsoft.Json;
using Business.Objetos;
namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    class BMGuiaSolicitacaoProcedimento_TISS_3_01_00 : BaseRepository<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00>
    {
        private static Action<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00> pr;

        public BMGuiaSolicitacaoProcedimento_TISS_3_01_00() : base(new Conexao()) { }

        /// <summary>
        /// Saves the guide twice: the key iControleGSS is read only after base.Insert, and the
        /// provider number is then rebuilt from that key and written with base.Update.
        /// </summary>
        public override void Insert(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 entity)
        {
            // Placeholder value so the column is not empty during the first insert; it is replaced
            // two lines below.
            entity.sNumeroGuiaPrestador = "APS";
            base.Insert(entity);
            // The provider number is "19" followed by the key, so key 345 gives "19345".
            entity.sNumeroGuiaPrestador = "19" + entity.iControleGSS.ToString();
            base.Update(entity);
        }

        /// <summary>
        /// Returns the guides of one iControlePRT whose request date lies in the period, narrowed
        /// by the optional filters. The conditions are combined with AND and run as a single query
        /// at ToList.
        /// </summary>
        public List<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00> List(DateTime dataInicial, DateTime dataFinal, string situacao, string complemento, string faturado, int iControlePRT, Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00, bool>>[] defaults = null)
        {
            // Moves dataFinal to 23:59:59 of the same day so that day is fully included.
            // dataInicial keeps its own time. The round trip through a short date string is parsed
            // with the current culture.
            dataFinal = Convert.ToDateTime( dataFinal.ToShortDateString() + " 23:59:59") ;

            IQueryable<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00> query = null;

            // Extra predicates are applied in array order. The first one starts the query from the
            // DbSet, and a null or empty array leaves query null so the date filter starts it
            // below.
            if (defaults != null && defaults.Length > 0)
            {
                defaults.ToList().ForEach(expression =>
                {
                    query = query == null ? db.Set<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00>().Where(expression) : query.Where(expression);
                });
            }

            //Pega todas as guias que estão aptas para consultas
            query = query == null ? db.Set<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00>().Where(t => t.dDataSolicitacao >= dataInicial && t.dDataSolicitacao <= dataFinal) : query.Where(t => t.dDataSolicitacao >= dataInicial && t.dDataSolicitacao <= dataFinal);

            //Aplica os demais filtros feitos pelo usuario
            query = query.Where(t => t.iControlePRT == iControlePRT);

            //Apenas se a situação estiver algo
            if (!String.IsNullOrEmpty(situacao))
                query = query.Where(t => t.sStatusSolicitacao.Equals(situacao));

            // An empty or null complemento or faturado, like situacao, adds no filter. A non-empty
            // value must match exactly.
            if (!String.IsNullOrEmpty(complemento))
                query = query.Where(t => t.sComplementado.Equals(complemento));

            if (!String.IsNullOrEmpty(faturado))
                query = query.Where(t => t.sExportarFat.Equals(faturado));

            return query.ToList();
        }

        /// <summary>
        /// Same pattern as the date overload, but filters by iControlePRT and by exact provider or
        /// operator guide number. When both numbers are empty, every guide of that iControlePRT is
        /// returned.
        /// </summary>
        public List<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00> List(string guiaPrestador, string guiaOperadora, int iControlePRT, Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00, bool>>[] defaults = null)
        {

            IQueryable<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00> query = null;

            if (defaults != null && defaults.Length > 0)
            {
                defaults.ToList().ForEach(expression =>
                {
                    query = query == null ? db.Set<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00>().Where(expression) : query.Where(expression);
                });
            }

            //Pega todas as guias que estão aptas para consultas
            query = query == null ? db.Set<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00>().Where(t => t.iControlePRT == iControlePRT) : query.Where(t => t.iControlePRT == iControlePRT);

            //Aplica os demais filtros feitos pelo usuario

            if (!String.IsNullOrEmpty(guiaPrestador))
                query = query.Where(t => t.sNumeroGuiaPrestador.Equals(guiaPrestador));

            if (!String.IsNullOrEmpty(guiaOperadora))
                query = query.Where(t => t.sNumeroGuiaOperadora.Equals(guiaOperadora));

            return query.ToList();
        }

        /// <summary>
        /// Matches on the first 13 characters of the card number, so cards that differ only after
        /// that prefix count as the same beneficiary. Copies name, card and CNS from the first
        /// guide found, or returns null when none match.
        /// </summary>
        public BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            return db.Set<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00>().Where(guia => guia.sNumeroCarteira.Substring(0, 13) == _sNumCarteira.Substring(0, 13)).Select(guia => new BeneficiarioBind
            {
                sNomeBeneficiario = guia.sNomeBeneficiario,
                sNumeroCarteira = guia.sNumeroCarteira,
                sNumeroCNS = guia.sNumeroCNS,
            }).FirstOrDefault();
        }

        /// <summary>
        /// Builds a billing SADT guide from a request and its procedures, inserts it through the
        /// SADT guide process, then marks the request as exported. Returns the provider number
        /// shared by both guides.
        /// </summary>
        public string ExportarFaturamento(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _guia, string tipoDocumentoContratadoExec)
        {
            GUIA_GSD_GuiaSADT_TISS_3_02_00 guiaFat = new GUIA_GSD_GuiaSADT_TISS_3_02_00();

            guiaFat.sVersaoTISS = _guia.sVersaoTISS;
            guiaFat.dDataAutorizacao = _guia.dDataAutorizacao;
            guiaFat.dDataSolicitacao = _guia.dDataSolicitacao;
            guiaFat.dDataValidadeSenha = _guia.dDataValidadeSenha;
            guiaFat.iControlePRT = _guia.iControlePRT;
            guiaFat.mIdentificadorBeneficiario = _guia.sIdentificacaoBeneficiario;
            guiaFat.mObservacao = _guia.sObservacao;
            guiaFat.sAtendimentoRN = _guia.sAtendimentoRN;
            guiaFat.sCodCareterAtendimento = _guia.sCaraterAtendimento;
            guiaFat.sCodCNESContratadoExec = _guia.sCNESContratadoExe;
            guiaFat.sCodConselhoProfissionalSol = _guia.sConselhoProfissionalSol;
            guiaFat.sCodigoCBOSProfissionalSol = _guia.sCBOSProfissional;
            guiaFat.sCodIndicacaoAcidente = _guia.com_sCodigoIndicadorAcidente;
            guiaFat.sCodTipoAtendimento = _guia.com_sCodigoTipoAtendimento;
            guiaFat.sIndicacaoClinica = _guia.sIndicacaoClinica;
            guiaFat.sNomeBeneficiario = _guia.sNomeBeneficiario;
            guiaFat.sNomeContratadoExec = _guia.sNomeContratadoExec;
            guiaFat.sNomeContratadoSol = _guia.sNomeContratadoSol;
            guiaFat.sNomeProfissionalSol = _guia.sNomeProfissionalSol;
            guiaFat.sNumeroCarteira = _guia.sNumeroCarteira;
            guiaFat.sNumeroCNS = _guia.sNumeroCNS;
            guiaFat.sNumeroConselhoProfissionalSol = _guia.sNumeroConselhoProfissional;
            guiaFat.sNumeroContratadoExec = _guia.sCodigoExecutantenaOperadoraExec;
            guiaFat.sNumeroDocumentoContratadoSol = _guia.sNumeroDocumentoContratadoSol;
            guiaFat.sNumeroGuiaOperadora = _guia.sNumeroGuiaOperadora;
            guiaFat.sNumeroGuiaPrincipal = _guia.sNumeroGuiaPrincipal;
            guiaFat.sRegistroANS = _guia.sRegistroANS;
            guiaFat.sSenhaAutorizacao = _guia.sSenha;
            guiaFat.sTipoDocumentoContratadoExec = tipoDocumentoContratadoExec;
            guiaFat.sTipoDocumentoContratadoSol = _guia.sTipoDocumentoContratadoSol;
            guiaFat.sUFConselhoProfissionalSol = _guia.sUFConselhoProfissional;
            guiaFat.sNumeroGuiaPrestador = _guia.sNumeroGuiaPrestador;
            guiaFat.sNumeroGuiaOperadora = _guia.sNumeroGuiaOperadora;
            // Billing guides created here are always flagged with "S".
            guiaFat.sAtendimento = "S";

            // Running sum of the exported procedures' totals; for example authorized procedures of
            // 100 and 50 give 150.
            decimal valorTotal = 0;
            //Percorre os procedimentos exportando os que estão autorizados
            foreach (var proc in _guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00)
            {
                // Convert.ToInt32 turns a null authorized quantity into 0, so procedures never
                // authorized or authorized with zero are left out.
                if (Convert.ToInt32(proc.iQuantidadeAutorizada) <= 0)
                    continue;

                GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 procFaturamento = new GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00();

                procFaturamento.cPercentualRedAcresc = Convert.ToDecimal(proc.cPercentualRedAcresc);
                // The billed quantity is the authorized one, not the requested one.
                procFaturamento.cQuantidade = Convert.ToInt32(proc.iQuantidadeAutorizada);
                procFaturamento.cValorTotal = Convert.ToDecimal(proc.cValorTotal);
                valorTotal += procFaturamento.cValorTotal;
                procFaturamento.cValorUnitario = Convert.ToDecimal(proc.cValorUnitario);
                procFaturamento.dDataProcedimento = Convert.ToDateTime(proc.dDataProcedimento);
                procFaturamento.sCodigoProcedimento = proc.sCodigoProcedimento;
                procFaturamento.sCodigoTabela = proc.sCodigoTabela;
                procFaturamento.sCodigoTecnicaUtilizada = proc.sCodigoTecnicaUtilizada;
                procFaturamento.sCodigoViaAcesso = proc.sCodigoViaAcesso;
                // Descriptions longer than 150 characters are cut to their first 150.
                procFaturamento.sDescricaoProcedimento = proc.sDescricaoProcedimento.Length > 150 ? proc.sDescricaoProcedimento.Substring(0, 150) : proc.sDescricaoProcedimento;
                procFaturamento.sHoraFinalProcedimento = proc.sHoraFinalProcedimento;
                procFaturamento.sHoraInicioProcedimento = proc.sHoraInicioProcedimento;
                //as demais propriedades não consta no bd atual

                guiaFat.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Add(procFaturamento);
            }

            // General and services totals both receive the same sum of procedure totals.
            guiaFat.cValorTotal_Geral = valorTotal;
            guiaFat.cValorTotal_Servicos = valorTotal;
            
            
            // The billing guide is saved before the request is changed, so if this insert throws,
            // the request keeps its previous sExportarFat value.
            BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().Insert(guiaFat);

            // "SIM" is the value the faturado filter of List can match to find exported requests.
            _guia.sExportarFat = "SIM";

            BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().Update(_guia);

            return guiaFat.sNumeroGuiaPrestador.ToString();
        }

        /// <summary>
        /// Returns a detached copy of a stored request with its procedures, reset to a new request
        /// awaiting authorization. The copy is not saved here.
        /// </summary>
        public GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 ClonarGuiaSolicitacaoProcedimentos(int idGuia)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.Formatting =  Newtonsoft.Json.Formatting.Indented;
            // Ignoring reference loops lets the loaded entity graph, whose navigation properties
            // can point back to the parent, be serialized without a loop error.
            settings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

            // The JSON round trip produces new objects unconnected to the loaded entities. Only
            // the procedures relation is loaded, so the other collections are either absent or
            // reset below.
            GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 guiaClone = JsonConvert.DeserializeObject<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00>(JsonConvert.SerializeObject(BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().FindWithRelationship(
                                            t => t.iControleGSS == idGuia, t => t.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00), settings), settings);

            //ZERA IDs DA ENTIDADE PRINCIPAL E SEUS RELACIONAMENTOS
            guiaClone.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00.ToList().ForEach(proc => {
                // A zero key lets the procedure be inserted as a new row. Authorization data,
                // values and denial reasons are cleared, and the requested quantity restarts at 1.
                proc.iControleGSSPC = 0;
                proc.iQuantidadeAutorizada = null;
                proc.iQuantidadeSolicitada = 1;
                proc.iStatusSolicitacaoProc = (int)StatusSolicitacaoProcedimento.AGUARDANDO_AUTORIZACAO;
                proc.sAutorizacaoFuncionamento = null;
                proc.sCodigoTecnicaUtilizada = null;
                proc.sCodigoViaAcesso = null;
                proc.sHoraFinalProcedimento = null;
                proc.sHoraInicioProcedimento = null;
                proc.sOpcaoFabricante = null;
                proc.sRegistroANVISA = null;
                proc.sTipoDeProcedimento = null;
                proc.cValorTotal = null;
                proc.cPercentualRedAcresc = null;
                proc.cValorUnitario = null;
                proc.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 = new List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00>();
            });

            guiaClone.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 = new List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00>();

            // A zero key and an empty provider number mark the guide as new; passing it to Insert
            // assigns both.
            guiaClone.iControleGSS = 0;
            guiaClone.dDataValidadeSenha = null;
            guiaClone.dDataAutorizacao = null;
            guiaClone.dDataSolicitacao = DateTime.Now;
            guiaClone.sStatusSolicitacao = StatusSolicitacaoProcedimento.AGUARDANDO_AUTORIZACAO.ToString();
            guiaClone.sSenha = null;
            guiaClone.sNumeroGuiaPrestador = "";
            // A clone starts as not exported and not complemented, so List treats it like a fresh
            // request.
            guiaClone.sExportarFat = "NÃO";
            guiaClone.sComplementado = "NÃO";
            guiaClone.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 = new List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00>();

            #region LIMPAR INDICADORES - SÓ ENTRAM QUANDO EXPORTA FAT

            // Indicators filled only when exporting to billing are cleared, so the copy does not
            // inherit them.
            guiaClone.sNumeroGuiaFaturamento = null;
            guiaClone.com_sCodigoIndicadorAcidente = null;
            guiaClone.com_sCodigoTipoAtendimento = null;
            guiaClone.com_sCodigoTipoSaida = null;

            #endregion



            return guiaClone;
        }
    }

}
