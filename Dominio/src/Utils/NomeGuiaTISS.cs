/*
 * Holds the titles of the TISS guias in [Description] attributes. EnumExtensions.ToDescription
 * returns that title and falls back to the member name. GetItem maps a title or a name back to its
 * member.
 */
using System.ComponentModel;

namespace Dominio.Utils
{
    /// <summary>
    /// Names of the TISS guias as printed on them; NomeGuiaTISSAttribute stores the description.
    /// </summary>
    public enum NomeGuiaTISS
    {
        [Description("GUIA DE CONSULTA")]
        CONSULTA,
        [Description("GUIA DE SADT")]
        SADT,
        [Description("GUIA DE SERVIÇO PROFISSIONAL / SERVIÇO AUXILIAR DE DIAGNÓSTICO E TERAPIA - SP/SADT")]
        SP_SADT,
        [Description("GUIA DE HONORÁRIO")]
        HONORARIO,
        [Description("GUIA DE HONORÁRIO INDIVIDUAL")]
        GUIAHONORARIOINDIVIDUAL,
        [Description("GUIA DE RESUMO")]
        RESUMO,
        [Description("GUIA DE RESUMO DE INTERNAÇÃO")]
        RESUMOINTERNACAO,
        [Description("GUIA DE TRATAMENTO ODONTOLÓGICO")]
        GUIA_ODONTOLOGIA,
        /// <summary>
        /// This is the only title not in capitals. GetItem compares with string.Equals, which is
        /// case-sensitive, so a lookup must use this exact casing.
        /// </summary>
        [Description("Recurso de Glosa")]
        Recurso_de_Glosa
    }
}
