/*
 * Holds one procedure line of a GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia. Unlike the older
 * procedure class, its quantity, value and franchise fields are not nullable, and it adds a
 * bAutorizado flag; it keeps the same unmapped nullable date for the grids.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00
    {
        public int iControleGOPC { get; set; }
        public bool bAutorizado { get; set; }
        public decimal cQuantidadeUS { get; set; }
        public decimal cValorFranquia { get; set; }
        public decimal cValorProcedimento { get; set; }
        public DateTime dDataRealizacao { get; set; }
        public int iControleGO { get; set; }
        public int iQuantidade { get; set; }
        public string sCodTabela { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sDenteRegiao { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public string sFace { get; set; }
        public string sTipoDenteRegiao { get; set; }

        public virtual GUIA_GO_GuiaOdontologia_TISS_3_02_00 GUIA_GO_GuiaOdontologia_TISS_3_02_00 { get; set; }

        /// <summary>
        /// Not a column: dDataRealizacao as a nullable value for the grids (no date reads as null, a null sets no date).
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public DateTime? dDataRealizacaoNull
        {
            // An unset date or 0001-01-01 reads as null, and any other date comes back as stored.
            get { return dDataRealizacao == default(DateTime) ? (DateTime?)null : dDataRealizacao; }
            // Null becomes default(DateTime), the value a new instance already has, so clearing a
            // cell restores the unset state.
            set { dDataRealizacao = value ?? default(DateTime); }
        }
    }
}
