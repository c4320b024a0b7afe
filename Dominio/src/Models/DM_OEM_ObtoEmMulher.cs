/*
 * Lookup pair of sCodigoObtoEmMulher and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_OEM_ObtoEmMulher
    {
        public string sCodigoObtoEmMulher { get; set; }
        public string sDescricaoObtoEmMulher { get; set; }
    }
}
