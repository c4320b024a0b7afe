/*
 * Plain holder for one CBOS table entry: code, description, group, table and term.
 */
namespace APCONTA_.DTO.TISS_3_01_00
{
    public class CbosDTO
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string Grupo { get; set; }
        public string Tabela { get; set; }
        public string Termo { get; set; }
    }
}
