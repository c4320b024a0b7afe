using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_RGD_RegioesDentes
    {
        public string sCodigoRegiao { get; set; }
        public string sDescricaoRegiao { get; set; }
    }
}
