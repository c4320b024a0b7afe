using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GOOD_GuiaOdontologia_OutrasDespesas
    {
        public int iControleGOOD { get; set; }
        public decimal cQuantidade { get; set; }
        public decimal? cValorTotal { get; set; }
        public DateTime dDataRealizacao { get; set; }
        public int iControleGO { get; set; }
        public string sTipoDespesa { get; set; }

        public virtual GUIA_GO_GuiaOdontologia GUIA_GO_GuiaOdontologia { get; set; }
    }
}
