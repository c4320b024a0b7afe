using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GHIP_GuiaHonorarioIndividualProcedimentos
    {
        public int iControleGHIP { get; set; }
        public DateTime dDataProcedimento { get; set; }
        public int iControleGHI { get; set; }
        public string sCodigoTecnicaUtilizada { get; set; }
        public string sCodigoViaAcesso { get; set; }

        public virtual GUIA_GHI_GuiaHonorarioIndividual GUIA_GHI_GuiaHonorarioIndividual { get; set; }
    }
}
