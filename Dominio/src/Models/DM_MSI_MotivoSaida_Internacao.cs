/*
 * Lookup pair of sCodigoMotivoSaida and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_MSI_MotivoSaida_Internacao
    {
        public string sCodigoMotivoSaida { get; set; }
        public string sDescricaoMotivoSaida { get; set; }
    }
}
