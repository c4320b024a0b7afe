/*
 * Declares enums used across the program; most pair an explicit numeric value with a
 * System.ComponentModel Description text. The number and the text are independent of each other.
 * StatusEnvioLote and TipoEnvioLote start at 1, DefineItensHabilitados starts at 0, and
 * EnumButtonRibbonEvent relies on implicit numbering from 0. The two expense enums share member
 * names but not numbers, so values must be converted between them by name, not by cast.
 */
using APCONTA_.Properties;
using System.ComponentModel;

namespace APCONTA_.Utils.Enuns
{
    /// <summary>
    /// Numbering starts at 1, so a zero value of this type matches no member.
    /// </summary>
    public enum StatusEnvioLote
    {
        [Description("ENVIADO")]
        ENVIADO = 1,
        [Description("ERRO")]
        ERRO = 2,
        [Description("PENDENTE")]
        PENDENTE = 3,
        [Description("NÂO ENVIADO")]
        NAO_ENVIADO = 4,
        [Description("CANCELADO")]
        CANCELADO = 5
    }

    /// <summary>How a lote left the program (GUIA_LTG_LotesGuias.sTipoEnvio); read back as "WEBSERVICE".</summary>
    public enum TipoEnvioLote
    {
        [Description("WEBSERVICE")]
        WEBSERVICE = 1,
        [Description("SISTEMA")]
        SISTEMA = 2,
        [Description("REENVIO LOTE ENCERRADO")]
        ReenvioLoteEncerrado = 3
    }

    /// <summary>
    /// OPME is 7 here but 8 in TipoDespesa_TISS_3_01_00, where Taxas_Alugueis takes 7. A numeric
    /// cast of TipoDespesa.OPME therefore lands on Taxas_Alugueis.
    /// </summary>
    public enum TipoDespesa
    {        
        Gases_Medicinais = 1,
        Medicamentos = 2,
        Materiais = 3,
        Taxas_Diversas = 4,
        Diarias = 5,
        Aluguel = 6,
        OPME = 7
    }

    //Indicador de despea utilizado somente na V3
    public enum TipoDespesa_TISS_3_01_00
    {
        /// <summary>
        /// Each Description is the value zero-padded to two digits; for example, Medicamentos = 2
        /// carries "02".
        /// </summary>
        [Description("01")]
        Gases_Medicinais = 1,
        [Description("02")]
        Medicamentos = 2,
        [Description("03")]
        Materiais = 3,
        [Description("04")]
        Taxas_Diversas = 4,
        [Description("05")]
        Diarias = 5,
        [Description("06")]
        Aluguel = 6,
        [Description("07")]
        Taxas_Alugueis = 7,
        [Description("08")]
        OPME = 8
    } 

    public enum TipoTotalizacao
    {
        Totalizar_OPM=1,
        Totalizar_Procedimentos = 2,
        Totalizar_Outras_Despesas = 3
    }

    public enum DefineItensHabilitados
    {
        INCLUIR = 0,
        ALTERAR = 1,
        PESQUISAR = 2,
        PRINT = 3
    }

    /// <summary>
    /// There are no explicit values, so CADASTRO_GUIA_CONSULTA is 0 and CADASTRO_OPME is 8.
    /// Inserting a member renumbers every member after it.
    /// </summary>
    public enum EnumButtonRibbonEvent
    {
        [Description("Guia de Consulta")]
        CADASTRO_GUIA_CONSULTA,
        [Description("Guia SP/SADT")]
        CADASTRO_GUIA_SADT,
        [Description("Guia de Honorário Individual")]
        CADASTRO_GUIA_HONORARIO,
        [Description("Guia de Resumo de Internação")]
        CADASTRO_GUIA_RI,
        [Description("Guia de Odontologia")]
        CADASTRO_GUIA_ODONTO,
        [Description("Cadastro de Profissional")]
        CADASTRO_PROFISSIONAL,
        [Description("Cadastro de Procedimento")]
        CADASTRO_PROCEDIMENTOS,
        [Description("Cadastro de Despesa")]
        CADASTRO_DESPESAS,
        [Description("Cadastro de Órtese e Prótese")]
        CADASTRO_OPME
    }
}
