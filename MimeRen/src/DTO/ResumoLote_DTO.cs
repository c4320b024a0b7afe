/*
 * Holds three lot counts: resolved, not verified and under verification.
 */
namespace MimeRen.DTO
{
    public class ResumoLote_DTO
    {
        public int qtdResolvidos { get; set; }
        public int qtdLoteNaoVerificados { get; set; }
        public int qtdLoteVerificacao { get; set; }
    }
}
