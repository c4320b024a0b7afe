/*
 * One named parameter of a provider: name, value, description, visibility flag and TISS version as
 * strings, plus a navigation back to the owning provider.
 */
using Newtonsoft.Json;


namespace Dominio.Models
{
    public class TSW_PTP_PrestadoresParametros
    {
        public int iControlePTP { get; set; }
        public int iControlePRT { get; set; }
        public string sNomeParametro { get; set; }
        public string sValorParametro { get; set; }
        public string sDescricaoParametro { get; set; }
        public string sVisivel { get; set; }
        public string sVersaoTISS{ get; set; }

        public virtual TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }
    }
}
