/*
 * Lookup pair of sCodigoCBOS and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TCB_CBOS
    {
        public string sCodigoCBOS { get; set; }
        public string sDescricaoCBOS { get; set; }
    }
}
