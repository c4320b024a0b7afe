/*
 * Entity whose only property is its key, iControlePLC.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_PLC_PrestadorLayoutCampos
    {
        public int iControlePLC { get; set; }
    }
}
