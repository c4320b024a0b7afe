/*
 * Entity whose only property is its key, iControleDPC.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_DPC_Despesas_Completa
    {
        public int iControleDPC { get; set; }
    }
}
