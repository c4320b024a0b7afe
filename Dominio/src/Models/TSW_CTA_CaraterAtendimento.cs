/*
 * Lookup row that pairs a caráter de atendimento code with its description.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_CTA_CaraterAtendimento
    {
        public int iControleCTA { get; set; }
        public string sCodigoCaraterAtendimento { get; set; }
        public string sDescricaoCaraterAtendimento { get; set; }
    }
}
