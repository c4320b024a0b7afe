/*
 * Holds one orthosis, prosthesis or material line of a GUIA_GRI_GuiaResumoInternacao, with code,
 * table, barcode, quantity and unit value. cValorTotal is the only nullable number, so a line may
 * carry a quantity and a unit price with no total set.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais
    {
        public decimal cQuantidade { get; set; }
        public decimal? cValorTotal { get; set; }
        public int iControleGRI { get; set; }
        public int iControleGRIOP { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sCodBarra { get; set; }
        public decimal cValorUnitario { get; set; }

        public virtual GUIA_GRI_GuiaResumoInternacao GUIA_GRI_GuiaResumoInternacao { get; set; }
    }
}
