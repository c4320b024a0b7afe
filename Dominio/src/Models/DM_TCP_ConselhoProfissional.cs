/*
 * Lookup pair of sCodigoConselhoProfissional and its description, both plain strings.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TCP_ConselhoProfissional
    {
        public string sCodigoConselhoProfissional { get; set; }
        public string sDescricaoConselhoProfissional { get; set; }
    }
}
