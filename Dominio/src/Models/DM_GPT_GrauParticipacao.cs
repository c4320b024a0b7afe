/*
 * Lookup pair of sCodigoGrauParticipacao and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_GPT_GrauParticipacao
    {
        public string sCodigoGrauParticipacao { get; set; }
        public string sDescricaoGrauParticipacao { get; set; }
    }
}
