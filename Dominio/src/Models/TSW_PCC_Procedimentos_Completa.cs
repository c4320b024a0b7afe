/*
 * Entity whose only property is its key, iControlePCC.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_PCC_Procedimentos_Completa
    {
        public int iControlePCC { get; set; }
    }
}
