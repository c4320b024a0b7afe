/*
 * Plain holder of five string properties with no logic; each starts null.
 */
namespace APCONTA_.DTO.TISS_3_01_00 {
    public class TabelasDTO {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string Grupo { get; set; }
        public string Tabela { get; set; }
        public string Termo { get; set; }
    }
}
