/*
 * Lookup pair of sCodigoTipoInternacao and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TIN_TipoInternacao
    {
        public string sCodigoTipoInternacao { get; set; }
        public string sDescricaoTipoInternacao { get; set; }
    }
}
