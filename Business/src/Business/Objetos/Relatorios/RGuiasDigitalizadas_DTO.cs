using System;
using System.Collections.Generic;
using Dominio.Models;

namespace Business.Objetos.Relatorios
{
    /// <summary>
    /// Print data of the Guias Digitadas reports (RGuiasDigitalizadas*): the operadora and prestador of the header and
    /// one Guia_DTO (Business.Objetos) per guia the filter chose. Written from the reports that fill it (it existed nowhere).
    /// </summary>
    public class RGuiasDigitalizadas_DTO
    {
        public TSW_OPR_Operadoras Operadora { get; set; }
        public TSW_PRT_Prestadores Prestador { get; set; }
        public List<Guia_DTO> Guias { get; set; }
    }
}

namespace Business.Objetos
{
    /// <summary>What the Guias Digitadas reports show of a guia beside the fields of the batch report: its kind, professional, plan, dates and lote.</summary>
    public partial class Guia_DTO
    {
        public int iControleGuia { get; set; }
        public string sTipoGuia { get; set; }
        public string sNomeProfissionalExecutante { get; set; }
        public string sUfConselhoSigla { get; set; }
        public string sNumeroConselhoProfissional { get; set; }
        public string sSiglaConselhoProfissional { get; set; }
        public string sNomePlano { get; set; }
        public DateTime? dDataEmissao { get; set; }
        public int iNumeroLote { get; set; }
        public string sSituacao { get; set; }
    }
}
