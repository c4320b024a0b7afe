/*
 * Entity Framework context that reaches the database through the connection string named Conexao
 * and offers one DbSet property per entity type for reading and writing. The model is taken from
 * mapping metadata rather than built from the classes, which is why OnModelCreating refuses to
 * run. The constructor turns off proxy creation and lazy loading, so entities come back as plain
 * instances of their own classes. Their navigation properties are filled only by an explicit load
 * or by related entities the same instance already tracks. Each instance tracks what it loads, and
 * SaveChanges on that instance writes the pending changes of every set together.
 */
namespace Dominio.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class Conexao : DbContext
    {
        /// <summary>
        /// The name= form makes Entity Framework read the connection string only from the
        /// application's configuration; if no entry called Conexao exists there, creating the
        /// context fails instead of falling back to a database chosen by convention.
        /// </summary>
        public Conexao()
            : base("name=Conexao")
        {
            // With proxies off, entities are instances of the generated classes themselves, so
            // virtual navigation properties such as DEM_Convenios on RGS_RecursoGlosa_TISS_3_02_00
            // are not overridden, and changes are found by comparing snapshots when SaveChanges or
            // DetectChanges runs rather than through notifications.
            this.Configuration.ProxyCreationEnabled = false;
            // Related rows are loaded only by Include in the query or by an explicit load through
            // the entry; reading a navigation property later never runs a query, so a null
            // reference or an empty collection can mean either no related rows or rows that were
            // never loaded.
            this.Configuration.LazyLoadingEnabled = false;
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Entity Framework calls this only when it builds the model from the classes by
            // convention, which happens when the connection string carries no mapping metadata;
            // throwing here makes such a configuration fail on first use instead of producing a
            // model that may not match the database.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Entity Framework assigns each of these DbSet properties when the context is constructed,
        /// so none is null on a new instance, and each is the entry point for queries on, and
        /// additions to, one entity type.
        /// </summary>
        public DbSet<DEM_Convenios> DEM_Convenios { get; set; }
        public DbSet<DEM_Demonstrativos> DEM_Demonstrativos { get; set; }
        public DbSet<DEMA_Guias> DEMA_Guias { get; set; }
        public DbSet<DEMA_GuiasGlosas> DEMA_GuiasGlosas { get; set; }
        public DbSet<DEMA_GuiasProcedimentos> DEMA_GuiasProcedimentos { get; set; }
        public DbSet<DEMA_HistoricosProtocolos> DEMA_HistoricosProtocolos { get; set; }
        public DbSet<DEMA_ProcedimentosGlosas> DEMA_ProcedimentosGlosas { get; set; }
        public DbSet<DEMA_Protocolos> DEMA_Protocolos { get; set; }
        public DbSet<DEMANALISE_DAG_AnaliseConta_Guias> DEMANALISE_DAG_AnaliseConta_Guias { get; set; }
        public DbSet<DEMANALISE_DAGG_AnaliseConta_GuiasGlosa> DEMANALISE_DAGG_AnaliseConta_GuiasGlosa { get; set; }
        public DbSet<DEMANALISE_DAGO_AnaliseConta_ProcOdonto> DEMANALISE_DAGO_AnaliseConta_ProcOdonto { get; set; }
        public DbSet<DEMANALISE_DAGOG_AnaliseConta_ProcOdontoGlosa> DEMANALISE_DAGOG_AnaliseConta_ProcOdontoGlosa { get; set; }
        public DbSet<DEMANALISE_DAGP_AnaliseConta_ProcMedicos> DEMANALISE_DAGP_AnaliseConta_ProcMedicos { get; set; }
        public DbSet<DEMANALISE_DAGPG_AnaliseConta_ProcMedicosGlosa> DEMANALISE_DAGPG_AnaliseConta_ProcMedicosGlosa { get; set; }
        public DbSet<DEMANALISE_DAL_AnaliseConta_Lotes> DEMANALISE_DAL_AnaliseConta_Lotes { get; set; }
        public DbSet<DEMANALISE_DALG_AnaliseConta_LotesGlosa> DEMANALISE_DALG_AnaliseConta_LotesGlosa { get; set; }
        public DbSet<DEMANALISE_DAN_AnaliseConta> DEMANALISE_DAN_AnaliseConta { get; set; }
        public DbSet<DEMP_DebitosCreditosPorData> DEMP_DebitosCreditosPorData { get; set; }
        public DbSet<DEMP_PagamentosPorData> DEMP_PagamentosPorData { get; set; }
        public DbSet<DEMP_Protocolos> DEMP_Protocolos { get; set; }
        public DbSet<DEMPAGMEDICO_DPD_Pagamento_Desconto> DEMPAGMEDICO_DPD_Pagamento_Desconto { get; set; }
        public DbSet<DEMPAGMEDICO_DPG_Pagamento> DEMPAGMEDICO_DPG_Pagamento { get; set; }
        public DbSet<DEMPAGMEDICO_DPR_Pagamento_Resumo> DEMPAGMEDICO_DPR_Pagamento_Resumo { get; set; }
        /// <summary>
        /// The order of these declarations has no effect on queries or on the order in which
        /// SaveChanges writes rows; that order comes from the relationships in the model.
        /// </summary>
        public DbSet<DM_DEN_Dentes> DM_DEN_Dentes { get; set; }
        public DbSet<DM_FDE_FacesDoDente> DM_FDE_FacesDoDente { get; set; }
        public DbSet<DM_GPT_GrauParticipacao> DM_GPT_GrauParticipacao { get; set; }
        public DbSet<DM_MSI_MotivoSaida_Internacao> DM_MSI_MotivoSaida_Internacao { get; set; }
        public DbSet<DM_OEM_ObtoEmMulher> DM_OEM_ObtoEmMulher { get; set; }
        public DbSet<DM_RGD_RegioesDentes> DM_RGD_RegioesDentes { get; set; }
        public DbSet<DM_RIN_RegimeInternacao> DM_RIN_RegimeInternacao { get; set; }
        public DbSet<DM_STI_SituacaoInicialDentes> DM_STI_SituacaoInicialDentes { get; set; }
        public DbSet<DM_STP_StatusDoProtocolo> DM_STP_StatusDoProtocolo { get; set; }
        public DbSet<DM_TAC_TipoAcomodacao> DM_TAC_TipoAcomodacao { get; set; }
        public DbSet<DM_TAO_TipoAtendimentoOdonto> DM_TAO_TipoAtendimentoOdonto { get; set; }
        /// <summary>
        /// DM_TCB_CBOS and DM_TCB_GlosasNegativas share the DM_TCB prefix but are two separate
        /// types with two separate sets, so a query on one never returns rows of the other.
        /// </summary>
        public DbSet<DM_TCB_CBOS> DM_TCB_CBOS { get; set; }
        public DbSet<DM_TCB_GlosasNegativas> DM_TCB_GlosasNegativas { get; set; }
        public DbSet<DM_TCP_ConselhoProfissional> DM_TCP_ConselhoProfissional { get; set; }
        public DbSet<DM_TCU_TecnicasUtilizadas> DM_TCU_TecnicasUtilizadas { get; set; }
        public DbSet<DM_TDP_TipoConsulta> DM_TDP_TipoConsulta { get; set; }
        public DbSet<DM_TFT_TipoFaturamento> DM_TFT_TipoFaturamento { get; set; }
        public DbSet<DM_TIA_IndicadorAcidente> DM_TIA_IndicadorAcidente { get; set; }
        public DbSet<DM_TIN_TipoInternacao> DM_TIN_TipoInternacao { get; set; }
        public DbSet<DM_TLG_TipoLogradouro> DM_TLG_TipoLogradouro { get; set; }
        public DbSet<DM_TMD_TempoDoenca> DM_TMD_TempoDoenca { get; set; }
        public DbSet<DM_TPD_TipoDoenca> DM_TPD_TipoDoenca { get; set; }
        public DbSet<DM_TTA_TipoAtendimento> DM_TTA_TipoAtendimento { get; set; }
        public DbSet<DM_TTB_Tabelas> DM_TTB_Tabelas { get; set; }
        /// <summary>
        /// The two DM_TTS sets likewise share a prefix but are distinct types; code that handles
        /// the Consulta and SADT cases has to pick the matching set.
        /// </summary>
        public DbSet<DM_TTS_TipoSaida_Consulta> DM_TTS_TipoSaida_Consulta { get; set; }
        public DbSet<DM_TTS_TipoSaida_SADT> DM_TTS_TipoSaida_SADT { get; set; }
        public DbSet<DM_VIA_ViaAcesso> DM_VIA_ViaAcesso { get; set; }
        /// <summary>
        /// From here many entities come in two forms, one plain and one ending in _TISS_3_02_00;
        /// these are distinct types with distinct sets, so code that reads or saves a record must
        /// use the set matching the form it holds, and a query on one form does not see rows of the
        /// other.
        /// </summary>
        public DbSet<GUIA_GCS_GuiaConsulta> GUIA_GCS_GuiaConsulta { get; set; }
        public DbSet<GUIA_GCS_GuiaConsulta_TISS_3_02_00> GUIA_GCS_GuiaConsulta_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GHI_GuiaHonorarioIndividual> GUIA_GHI_GuiaHonorarioIndividual { get; set; }
        public DbSet<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00> GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos> GUIA_GHIP_GuiaHonorarioIndividualProcedimentos { get; set; }
        public DbSet<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00> GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 { get; set; }
        /// <summary>
        /// Not every entity has both forms: this set and the GUIA_GO teeth set exist only with the
        /// _TISS_3_02_00 suffix, while sets such as GUIA_GOOD, GUIA_GRIO, GUIA_GRIOB, GUIA_GSOP and
        /// GUIA_GSSOPM exist only in plain form.
        /// </summary>
        public DbSet<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00> GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GO_GuiaOdontologia> GUIA_GO_GuiaOdontologia { get; set; }
        public DbSet<GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00> GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GO_GuiaOdontologia_TISS_3_02_00> GUIA_GO_GuiaOdontologia_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GOOD_GuiaOdontologia_OutrasDespesas> GUIA_GOOD_GuiaOdontologia_OutrasDespesas { get; set; }
        public DbSet<GUIA_GOPC_GuiaOdontologia_Procedimentos> GUIA_GOPC_GuiaOdontologia_Procedimentos { get; set; }
        public DbSet<GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00> GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GRI_GuiaResumoInternacao> GUIA_GRI_GuiaResumoInternacao { get; set; }
        public DbSet<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GRID_GuiaResumoInternacao_OutrasDespesas> GUIA_GRID_GuiaResumoInternacao_OutrasDespesas { get; set; }
        public DbSet<GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00> GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe> GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe { get; set; }
        public DbSet<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00> GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 { get; set; }
        /// <summary>
        /// The two GUIA_GRIN sets share a prefix but hold different types, Declaracoes with the
        /// suffix and Nascimento without, rather than one entity in two forms.
        /// </summary>
        public DbSet<GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00> GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GRIN_GuiaResumoInternacao_Nascimento> GUIA_GRIN_GuiaResumoInternacao_Nascimento { get; set; }
        public DbSet<GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais> GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais { get; set; }
        public DbSet<GUIA_GRIOB_GuiaResumoInternacao_Obito> GUIA_GRIOB_GuiaResumoInternacao_Obito { get; set; }
        public DbSet<GUIA_GRIP_GuiaResumoInternacao_Procedimentos> GUIA_GRIP_GuiaResumoInternacao_Procedimentos { get; set; }
        public DbSet<GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00> GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GSD_GuiaSADT> GUIA_GSD_GuiaSADT { get; set; }
        public DbSet<GUIA_GSD_GuiaSADT_TISS_3_02_00> GUIA_GSD_GuiaSADT_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GSOD_GuiaSADT_OutrasDespesas> GUIA_GSOD_GuiaSADT_OutrasDespesas { get; set; }
        public DbSet<GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00> GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais> GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais { get; set; }
        public DbSet<GUIA_GSPC_GuiaSADT_Procedimentos> GUIA_GSPC_GuiaSADT_Procedimentos { get; set; }
        public DbSet<GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00> GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe> GUIA_GSPE_GuiaSADT_ProcedimentosEquipe { get; set; }
        public DbSet<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00> GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GSS_GuiaSolicitacaoSADT> GUIA_GSS_GuiaSolicitacaoSADT { get; set; }
        public DbSet<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00> GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa> GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa { get; set; }
        public DbSet<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00> GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GSSOPM_GuiaSolicitacaoSADT_OrtesesProtesesMateriais> GUIA_GSSOPM_GuiaSolicitacaoSADT_OrtesesProtesesMateriais { get; set; }
        public DbSet<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos> GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos { get; set; }
        public DbSet<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00> GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa> GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa { get; set; }
        public DbSet<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00> GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 { get; set; }
        public DbSet<GUIA_LTG_LotesGuias> GUIA_LTG_LotesGuias { get; set; }
        public DbSet<TSW_CTA_CaraterAtendimento> TSW_CTA_CaraterAtendimento { get; set; }
        public DbSet<TSW_DES_Despesas> TSW_DES_Despesas { get; set; }
        public DbSet<TSW_DGT_Diagnostico> TSW_DGT_Diagnostico { get; set; }
        public DbSet<TSW_DPC_Despesas_Completa> TSW_DPC_Despesas_Completa { get; set; }
        public DbSet<TSW_HMC_HistoricoMigracaoCodigos> TSW_HMC_HistoricoMigracaoCodigos { get; set; }
        public DbSet<TSW_LAC_LogAplicativoClient> TSW_LAC_LogAplicativoClient { get; set; }
        public DbSet<TSW_MIG_TabelaMigracao> TSW_MIG_TabelaMigracao { get; set; }
        public DbSet<TSW_MPD_ModeloProcedimentosDetalhe> TSW_MPD_ModeloProcedimentosDetalhe { get; set; }
        public DbSet<TSW_MPM_ModeloProcedimentosMestre> TSW_MPM_ModeloProcedimentosMestre { get; set; }
        public DbSet<TSW_OPC_OrtesesProteses_Completa> TSW_OPC_OrtesesProteses_Completa { get; set; }
        public DbSet<TSW_OPP_OperadorasPlanos> TSW_OPP_OperadorasPlanos { get; set; }
        public DbSet<TSW_OPR_Operadoras> TSW_OPR_Operadoras { get; set; }
        public DbSet<TSW_OTP_OrtesesProteses> TSW_OTP_OrtesesProteses { get; set; }
        public DbSet<TSW_PCB_ProfissionaisCBOS> TSW_PCB_ProfissionaisCBOS { get; set; }
        public DbSet<TSW_PCC_Procedimentos_Completa> TSW_PCC_Procedimentos_Completa { get; set; }
        public DbSet<TSW_PLC_PrestadorLayoutCampos> TSW_PLC_PrestadorLayoutCampos { get; set; }
        public DbSet<TSW_PLF_PrestadorLayoutFormularios> TSW_PLF_PrestadorLayoutFormularios { get; set; }
        /// <summary>
        /// TSW_PRC_Procedimentos appears in three forms, plain, _TISS_3_02_00 and
        /// _TUSS_TISS_3_02_00, each its own type and set; TSW_PCC_Procedimentos_Completa above is
        /// yet another separate type.
        /// </summary>
        public DbSet<TSW_PRC_Procedimentos> TSW_PRC_Procedimentos { get; set; }
        public DbSet<TSW_PRC_Procedimentos_TISS_3_02_00> TSW_PRC_Procedimentos_TISS_3_02_00 { get; set; }
        public DbSet<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 { get; set; }
        public DbSet<TSW_PRF_Profissionais> TSW_PRF_Profissionais { get; set; }
        public DbSet<TSW_PRF_Profissionais_TISS_3_02_00> TSW_PRF_Profissionais_TISS_3_02_00 { get; set; }
        public DbSet<TSW_PRG_ParametrosGerais> TSW_PRG_ParametrosGerais { get; set; }
        public DbSet<TSW_PRI_ProfissionaisIdentificacao> TSW_PRI_ProfissionaisIdentificacao { get; set; }
        public DbSet<TSW_PRT_Prestadores> TSW_PRT_Prestadores { get; set; }
        public DbSet<TSW_PTP_PrestadoresParametros> TSW_PTP_PrestadoresParametros { get; set; }
        public DbSet<TSW_TDG_TabelaDiagnostico> TSW_TDG_TabelaDiagnostico { get; set; }
        public DbSet<TSW_TDP_TipoDespesa> TSW_TDP_TipoDespesa { get; set; }
        public DbSet<TSW_USR_Usuarios> TSW_USR_Usuarios { get; set; }
        public DbSet<TSW_VDB_VersaoDB> TSW_VDB_VersaoDB { get; set; }
        /// <summary>
        /// The RGS_ sets exist only in the _TISS_3_02_00 form. RGS_RecursoGlosa_TISS_3_02_00
        /// carries a collection of RGS_RecursoGlosa_Guia_TISS_3_02_00, and with lazy loading off a
        /// query on the parent returns that collection empty unless the query includes it or the
        /// same instance already tracks those rows.
        /// </summary>
        public DbSet<RGS_RecursoGlosa_Guia_TISS_3_02_00> RGS_RecursoGlosa_Guia_TISS_3_02_00 { get; set; }
        public DbSet<RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00> RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00 { get; set; }
        public DbSet<RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00> RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00 { get; set; }
        public DbSet<RGS_RecursoGlosa_TISS_3_02_00> RGS_RecursoGlosa_TISS_3_02_00 { get; set; }
        /// <summary>
        /// These two names start with Guia_ in mixed case, unlike the GUIA_ sets above; C# names
        /// are case-sensitive, so they must be written exactly as declared.
        /// </summary>
        public DbSet<Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00> Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00 { get; set; }
        public DbSet<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00> Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 { get; set; }
    }
}
