/*
 * Carries a call result: a success flag, an ErroTiss error and XML text.
 */
namespace Dominio.Utils.DTO
{
    using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

    public class RetornoTISS_DTO
    {
        public ErroTiss erro { get; set; }
         
        
        public bool retorno { get; set; }
        public string conteudoXML { get; set; }
    }
}
