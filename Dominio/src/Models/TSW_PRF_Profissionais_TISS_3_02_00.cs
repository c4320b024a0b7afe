/*
 * Holds one record whose only field is the integer iControlePRF.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_PRF_Profissionais_TISS_3_02_00
    {
        public int iControlePRF { get; set; }
    }
}
