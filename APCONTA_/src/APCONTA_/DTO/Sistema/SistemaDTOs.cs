/*
 * Three plain data carriers with no logic. SolicitaScriptDTO's three strings recur in
 * RunScriptDTO, which adds iVersao and sScript. LotesGeradosDTO pairs sLog and its dDataCadastro
 * with two control numbers, sCodigoPrestador and sRegistroANS.
 */
namespace APCONTA_.DTO.Sistema {
    public class LotesGeradosDTO {
        public int iControleLTG { get; set; }
        public string sCodigoPrestador { get; set; }
        public string sRegistroANS { get; set; }
        public string sLog { get; set; }
        public System.DateTime dDataCadastro { get; set; }
        public int iControlePRT { get; set; }
    }

    public class RunScriptDTO {
        public int iVersao { get; set; }
        public string sChaveAplicativo { get; set; }
        public string sCodPrestador { get; set; }
        public string sRegistroANS { get; set; }
        public string sScript { get; set; }
    }

    public class SolicitaScriptDTO {
        public string sChaveAplicativo { get; set; }
        public string sCodPrestador { get; set; }
        public string sRegistroANS { get; set; }
    }
}
