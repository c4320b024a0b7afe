/*
 * Plain container of five string values, from Login to TipoBusca, with no behaviour.
 */
namespace APCONTA_.DTO.NOVA_ESTRUTURA._IMPORTACAO_SICLIM
{
    public class SICLIM_BUSCA_DTO
    {
        public string Login { get; set; }
        public string Senha { get; set; }
        public string RegistroANS { get; set; }
        public string CodigoPrestador { get; set; }
        public string TipoBusca { get; set; }
    }
}
