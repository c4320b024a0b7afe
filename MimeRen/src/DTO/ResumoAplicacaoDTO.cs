/*
 * Pairs an application's name, colour code and key with its lot summary counts.
 */
namespace MimeRen.DTO
{
    public class ResumoAplicacaoDTO
    {
        public string sNomeAplicacao { get; set; }
        public string sCodigoCor { get; set; }
        public int iControleAPP { get; set; }
        public ResumoLote_DTO ResumoLote { get; set; }
    }
}
