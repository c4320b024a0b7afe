/*
 * Lookup pair of sCodigoStatusProtocolo and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_STP_StatusDoProtocolo
    {
        public string sCodigoStatusProtocolo { get; set; }
        public string sDescricaoStatusProtocolo { get; set; }
    }
}
