/*
 * Holds one death record of a GUIA_GRI_GuiaResumoInternacao: a declaration number, a diagnosis
 * code, the diagnosis tables and a free-text description, all stored as strings.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GRIOB_GuiaResumoInternacao_Obito
    {
        public int iControleGRI { get; set; }
        public int iControleGRIO { get; set; }
        public string sNumeroDeclaracaoObito { get; set; }
        public string sCodigoDiagnostico { get; set; }
        public string sTabelasDiagnostico { get; set; }
        public string mDescricaoDiagnostico { get; set; }

        public virtual GUIA_GRI_GuiaResumoInternacao GUIA_GRI_GuiaResumoInternacao { get; set; }
    }
}
