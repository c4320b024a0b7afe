/*
 * Entity whose only property is its key, iControleOPP.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_OPP_OperadorasPlanos
    {
        public int iControleOPP { get; set; }
    }
}
