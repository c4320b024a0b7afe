/*
 * Holds one sNumeroDN entry of a GUIA_GRI_GuiaResumoInternacao, and a guia keeps any number of
 * these in its collection.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GRIN_GuiaResumoInternacao_Nascimento
    {
        public int iControleGRI { get; set; }
        public int iControleGRIDN { get; set; }
        public string sNumeroDN { get; set; }

        public virtual GUIA_GRI_GuiaResumoInternacao GUIA_GRI_GuiaResumoInternacao { get; set; }
    }
}
