/*
 * Carries an application's name and colour code with its counts of critical and normal exceptions.
 */
namespace MimeRen.DTO
{    
    public class LotesAplicacaoDTO
    {
        public string sNomeAplicacao { get; set; }
        public string sCodigoCor { get; set; }
        public int qtdExpCriticas { get; set; }
        public int qtdExpNormais { get; set; }
    }
}
