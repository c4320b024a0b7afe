using System;
using System.Collections.Generic;
using Dominio.Models;

namespace Business.Objetos.Relatorios
{
    /// <summary>
    /// Print data of the Despesas Médicas report (RDespesasMedicas_TISS_*): the operadora and prestador of the header
    /// and one row per procedure, other expense or OPM of the guias the filter chose. Written from the report that
    /// fills it (it existed nowhere).
    /// </summary>
    public class RDespesasMedicas_DTO
    {
        public TSW_OPR_Operadoras Operadora { get; set; }
        public TSW_PRT_Prestadores Prestador { get; set; }
        public List<ProcedimentoDTO> Procedimentos { get; set; }
    }

    /// <summary>One expense of a guia with the professional it is counted for.</summary>
    public class ProcedimentoDTO
    {
        public string sNomeProfissionalExecutante { get; set; }
        public string sUfConselhoSigla { get; set; }
        public string sNumeroConselhoProfissional { get; set; }
        public string sSiglaConselhoProfissional { get; set; }
        public decimal? cValorUnitario { get; set; }
        public decimal? cValorTotal { get; set; }
        public decimal? cQuantidade { get; set; }
        public DateTime? dDataRealizacao { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public string sNumeroGuia { get; set; }
        public string sSituacao { get; set; }
        public int iNumeroLote { get; set; }
        public string sTipoDespesa { get; set; }
        public string sTipoGuia { get; set; }
    }
}
