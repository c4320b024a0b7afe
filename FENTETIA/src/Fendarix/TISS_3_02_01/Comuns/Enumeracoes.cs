namespace FENTETIA.Fendarix.TISS_3_02_01.Comuns
{
    // The converters fill these by Util.ParseEnum from model class names (see their comments),
    // so each member is named after the class or form kind it stands for.

    /// <summary>Form kind of a lote de guias: the model class name without "Guia".</summary>
    public enum TipoGuia
    {
        SpSadt,
        Consulta,
        HonorarioIndividual,
        ResumoInternacao,
        Odonto,
        Odontologia
    }

    /// <summary>Anexo kind of a lote de anexos: the model class name.</summary>
    public enum TipoAnexoSolicitacao
    {
        AnexoSituacaoInicial,
        AnexoSolicitacaoRadio,
        AnexoSolicitacaoQuimio,
        AnexoSolicitacaoOPME
    }

    /// <summary>Kind of a lote de recurso de glosa: the model class name (005 also names InformaRecurso).</summary>
    public enum TipoLoteRecurso
    {
        GuiaRecursoGlosa,
        GuiaRecursoGlosaOdonto,
        InformaRecurso
    }

    /// <summary>Kind of a solicitação de procedimento: the model class name without "Solicitacao".</summary>
    public enum TipoSolicitacaoProcedimento
    {
        SpSadt,
        Internacao,
        Prorrogacao,
        Odontologia
    }

    /// <summary>Anexo clínico kind in a status reply: the model class name without "Anexo".</summary>
    public enum TipoAnexo
    {
        Quimio,
        Radio,
        OPME
    }
}

namespace FENTETIA.Fendarix.TISS_3_02_01.Comuns
{
    /// <summary>
    /// What ConverteBase.Converter makes of a request. The SOAP body sent to the operadora's web
    /// service is the default: the 3.02.00 code calls it Cliente and the 3.02.01 code OnlineNonTISS,
    /// and 005 carries the value from one version to the other by name, so both names stand for it.
    /// Arquivo gives the mensagemTISS file of a lote de guias, with its epílogo hash.
    /// </summary>
    public enum TipoConversao
    {
        Cliente = 0,
        OnlineNonTISS = 0,
        Arquivo = 1,
        // the names ConsultarLotesEnviadosForm gives the same two forms: the message sent to the web service, the XML file
        WebService = 0,
        SOAP = 0,
        Manual = 1,
        XML = 1,
        UTF8 = 1
    }
}
