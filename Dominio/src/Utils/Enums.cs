using System.ComponentModel;

namespace Dominio.Utils
{
    /// <summary>
    /// TISS versions; the description is the text kept in sVersaoTISS columns ("3_02_00").
    /// </summary>
    public enum VersaoTISS
    {
        [Description("1_03_02")]
        TISS_1_03_02,
        [Description("2_02_01")]
        TISS_2_02_01,
        [Description("2_02_02")]
        TISS_2_02_02,
        [Description("2_02_03")]
        TISS_2_02_03,
        [Description("2_02_06")]
        TISS_2_02_06,
        [Description("3_00_05")]
        TISS_3_00_05,
        [Description("3_01_00")]
        TISS_3_01_00,
        [Description("3_01_01")]
        TISS_3_01_01,
        [Description("3_02_00")]
        TISS_3_02_00,
        [Description("3_02_01")]
        TISS_3_02_01,
        [Description("3_02_02")]
        TISS_3_02_02,
        [Description("3_02_03")]
        TISS_3_02_03,
        [Description("3_03_00")]
        TISS_3_03_00,
        [Description("3_03_01")]
        TISS_3_03_01,
        [Description("3_03_02")]
        TISS_3_03_02,
        [Description("3_03_03")]
        TISS_3_03_03,
        [Description("3_04_00")]
        TISS_3_04_00,
        [Description("3_04_01")]
        TISS_3_04_01,
        [Description("3_05_00")]
        TISS_3_05_00,
        [Description("4_00_00")]
        TISS_4_00_00,
        [Description("4_00_01")]
        TISS_4_00_01,
        [Description("3_02_00 a 3_05_00")]
        TISS302_305,
        [Description("3_02_00 a 3_10_00")]
        TISS302_310,
        [Description("Offline")]
        Offline
    }

    /// <summary>
    /// Guia types of TISS 2.02.03 lotes; the description is the text kept in GUIA_LTG_LotesGuias.sTipoLote.
    /// </summary>
    public enum TipoGuiaTISS
    {
        [Description("Todos")]
        Todos,
        [Description("GUIA CONSULTA")]
        Consulta,
        [Description("GUIA SADT")]
        SPSADT,
        [Description("GUIA SADT OPME")]
        SPSADT_OPME,
        [Description("GUIA RESUMO INTERNACAO")]
        ResumoInternacao,
        [Description("GUIA HONORARIO INDIVIDUAL")]
        HonorarioIndividual,
        [Description("GUIA ODONTOLOGIA")]
        Odontologia
    }

    /// <summary>
    /// Guia types of TISS 3.x lotes, named after their entity classes (a lote type is found by the class of its guias); the description is the sTipoLote text.
    /// </summary>
    public enum TipoGuiaTISS_3_01_00
    {
        [Description("Todos")]
        Todos,
        [Description("Guia de Consulta")]
        GUIA_GCS_GuiaConsulta_TISS_3_02_00,
        [Description("Guia SP/SADT")]
        GUIA_GSD_GuiaSADT_TISS_3_02_00,
        [Description("Guia de Resumo de Internação")]
        GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00,
        [Description("Guia de Honorário Individual")]
        GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00,
        [Description("Guia de Odontologia")]
        GUIA_GO_GuiaOdontologia_TISS_3_02_00
    }

    /// <summary>
    /// Choices of the lote screens: each guia type (named after its entity class, as TipoGuiaTISS_3_01_00) and Todos; the description is the sTipoLote text.
    /// </summary>
    public enum TipoGuiaTISSGeracaoLotes
    {
        [Description("Todos")]
        Todos,
        [Description("Guia de Consulta")]
        GUIA_GCS_GuiaConsulta_TISS_3_02_00,
        [Description("Guia SP/SADT")]
        GUIA_GSD_GuiaSADT_TISS_3_02_00,
        [Description("Guia de Resumo de Internação")]
        GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00,
        [Description("Guia de Honorário Individual")]
        GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00,
        [Description("Guia de Odontologia")]
        GUIA_GO_GuiaOdontologia_TISS_3_02_00,
        Manual
    }

    /// <summary>
    /// Situations of a lote; the description is the text kept in GUIA_LTG_LotesGuias.sSituacaoLote.
    /// </summary>
    public enum SituacaoLoteTISS
    {
        [Description("GERADO")]
        GERADO,
        [Description("PENDENTE")]
        PENDENTE,
        [Description("PREPARANDO ENVIO")]
        PREPARANDOENVIO,
        [Description("APTO PARA ENVIO")]
        APTO_PARA_ENVIO,
        [Description("ENVIADO")]
        ENVIADO,
        [Description("ABERTO")]
        ABERTO,
        [Description("SUCESSO")]
        SUCESSO
    }

    /// <summary>
    /// Status of an authorization request (TISS 3.x); the values 1-6 are the TISS statusSolicitacao codes.
    /// </summary>
    public enum StatusSolicitacaoProcedimento
    {
        [Description("Autorizado")]
        Autorizado = 1,
        [Description("Em análise")]
        SolicitadoAnalise = 2,
        [Description("Negado")]
        Negado = 3,
        [Description("Aguardando justificativa técnica do solicitante")]
        AguardandoJustificativa = 4,
        [Description("Aguardando documentação do prestador")]
        ComprovanteAnalise = 5,
        [Description("Solicitação cancelada")]
        Cancelado = 6,
        [Description("Pendente")]
        Pendente = 8,
        [Description("Erro - aguardando autorização")]
        ErroAguardandoAutorizacao = 9,
        [Description("Aguardando autorização")]
        AGUARDANDO_AUTORIZACAO = 10,
        [Description("Invalidado")]
        Invalidado = 11,
        [Description("Em glosa")]
        EmGlosa = 12,
        [Description("Devolvido")]
        Devolvido = 13
    }

    /// <summary>
    /// Status of an authorization request under TISS 2.02.03.
    /// </summary>
    public enum StatusSolicitacaoProcedimento_TISS_2_02_03
    {
        Autorizado,
        PendenteSolucao,
        Negado,
        ErroSolicitacao,
        PendenteAnalise,
        Aguardando_Retorno,
        Indisponivel_Analise,
        Com_Pendencia
    }

    /// <summary>
    /// Objective of a recurso de glosa; the value is the TISS objetivoRecurso code and the description the text kept in sObjetivoRecurso
    /// (RecursoGlosaFormV2.ValidarRecursoGuia reads "RECURSO DE GUIA").
    /// </summary>
    public enum TipoRecurso
    {
        [Description("RECURSO DE PROTOCOLO")]
        PROTOCOLO_GUIA = 1,
        [Description("RECURSO DE GUIA")]
        GUIAS = 2,
        [Description("Encaminhamento")]
        Encaminhamento = 3
    }

    /// <summary>
    /// What a recurso of one guia contests: the whole guia or some of its procedures. The description is the code kept
    /// in the guia's sObjetivoRecurso (ObjetivoRecursoGuia's "GUIA"/"PROCEDIMENTO"), which the recurso screens read
    /// back with Enum.Parse: the upper-case names stand for the same two values.
    /// </summary>
    public enum TipoRecursoGuia
    {
        [Description("GUIA")]
        Guia = 1,
        [Description("PROCEDIMENTO")]
        Procedimento = 2,
        [Description("GUIA")]
        GUIA = Guia,
        [Description("PROCEDIMENTO")]
        PROCEDIMENTO = Procedimento
    }

    /// <summary>
    /// Guia types by the table prefix of their entities.
    /// </summary>
    public enum TipoGuiaAbreviado
    {
        GCS,
        GSD,
        GRI,
        GHI,
        GO
    }

    /// <summary>
    /// Kinds of demonstrativo.
    /// </summary>
    public enum TipoDemonstrativo
    {
        [Description("Análise de conta")]
        Analise,
        [Description("Pagamento")]
        Pagamento
    }

    /// <summary>
    /// Situations of a recurso de glosa. The description is the text kept in sSituacaoRecurso, which the recurso screen
    /// (RecursoGlosaFormV2.AtualizaStatus) reads as "Pendentes": sent once it also has its protocolo.
    /// </summary>
    public enum SituacaoRecurso
    {
        [Description("Pendentes")]
        Enviado
    }

    /// <summary>
    /// Names of the provider and system parameters read through the parameter screens.
    /// </summary>
    public enum TipoInformacaoParametro
    {
        Bloqueio_Prestador,
        CadastroDataExecucaoValida,
        CAMINHO_RELATORIOS,
        ckDataProcedimentoSuperiorDataAtual,
        ComponenteComunicacao,
        Data_Procedimentos_XML,
        DominioProxy_TISS,
        DominioRede,
        DominioRedeProxy,
        EDITAR_DATA_ENTRADA_SAIDA,
        Elegibilidade,
        EnderecoProxy,
        EnderecoEnvioTISS,
        EnderecoHostProxy,
        EnderecoWSRecursoGlosa_TISS,
        ENVIAR_GUIAS_XTO8,
        Faturamento,
        FENDARIX_WEB_RI_RECEBER_SOLICITACAO_AUTORIZACAO,
        HABILITA_LOGIN_WEBSERVICE,
        IMPORTAR_REGRAS_XTO8,
        LOGIN_AUTOMATICO,
        LOGIN_USO,
        LOGIN_WEBSERVICE,
        LOGINSERVICOS,
        NOME_BASE_DADOS,
        NOME_SERVIDOR,
        PADRAO_BIOMETRIA,
        PassWSGuia_TISS,
        PATH_SISTEMA,
        PERMITIR_IMPORTAR_GUIA,
        permitirmanterdataprocedimento,
        PortaProxy,
        PortaProxy_TISS,
        PROC_DATA_EXEC_MAIOR_DA_SAIDA,
        PROC_DATA_EXEC_MENOR_DA_ENTRADA,
        PROXY_ATIVO,
        PROXY_DOMAIN,
        PROXY_HABILITA,
        PROXY_IP,
        PROXY_PASSWORD,
        PROXY_PORT,
        PROXY_USER,
        ProxyDominio,
        ProxySenha,
        ProxyUsuario,
        SENHA_USO,
        SENHA_WEBSERVICE,
        SenhaProxy_TISS,
        SenhaRede,
        SenhaRedeProxy,
        SENHASERVICOS,
        SERVIDOR_BIOMETRIA,
        SolicitacaoProcedimentos,
        StatusAutorizacao,
        TIPO_AUTENTICACAO,
        TISS_ENDERECO_WEBSERVICE_CO,
        TISS_LOGIN_SOAP,
        TISS_SENHA_SOAP,
        TISS_TROCA_VALORES_CABECALHO,
        URL_DEMONSTRATIVO_2_02_03,
        URL_WebServiceOPME_02_03,
        URL_WebServiceTISS,
        URLConsultaStatusAutorizacao,
        URLDemonstrativoAnalise,
        URLFaturamento,
        URLProxy_TISS,
        URLSolicitacaoProcedimentoAutorizacao,
        URLVerificaElegibilidade,
        UrlWebService,
        URLWEBSERVICE_STATUS,
        UrlWebServiceElegibilidade_TISS,
        UrlWebServiceTISS203,
        USAR_AUTENTICACAO,
        UsarAutenticacaoGuia_TISS,
        UsarAutenticacaoNoSOAPHeader,
        UsarAutenticacaoWSGuias,
        Use_CaixaPrestador_WebService,
        UserWSGuia_TISS,
        UsuarioProxy_TISS,
        UsuarioRede,
        UsuarioRedeProxy,
        VALIDAR_DATA_FUTURA_EXECUCAO,
        VERIFICAR_ATUALIZACAO_INICIAR_SISTEMA,
        vg_endereco_ws_prestador_solicitacao,
        WebServiceElegibilidadePedido,
        WebServiceProxyDominio,
        WebServiceProxyEndereco,
        WebServiceProxyPorta,
        WebServiceProxySenha,
        WebServiceProxyUsuario,
        WebServiceSolicitacaoProcedimento,
        WebServiceSolicitacaoStatusAutorizacaoSADT,
        WS_CancelamentoGuia_TISS,
        WS_DemonstrativoRetorno_TISS,
        WS_Envio_TISS,
        WS_RecursoGlosa_TISS,
        WS_SolicitacaoProcedimentos_TISS,
        WS_StatusAutorizacao_TISS,
        WS_StatusRecursoGlosa_TISS,
        WS_VerificaElegibilidade_TISS
    }
}
