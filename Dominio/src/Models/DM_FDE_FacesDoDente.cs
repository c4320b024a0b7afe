/*
 * Lookup pair of sCodigoFacesDoDente and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_FDE_FacesDoDente
    {
        public string sCodigoFacesDoDente { get; set; }
        public string sDescricaoFacesDoDente { get; set; }
    }
}
