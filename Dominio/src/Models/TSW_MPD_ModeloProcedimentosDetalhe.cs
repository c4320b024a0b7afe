/*
 * Entity whose only property is its key, iControleMPD.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_MPD_ModeloProcedimentosDetalhe
    {
        public int iControleMPD { get; set; }
    }
}
