/*
 * Entity whose only property is its key, iControleHMC.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_HMC_HistoricoMigracaoCodigos
    {
        public int iControleHMC { get; set; }
    }
}
