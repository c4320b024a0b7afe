/*
 * Entity whose only property is its key, iControleOPC.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_OPC_OrtesesProteses_Completa
    {
        public int iControleOPC { get; set; }
    }
}
