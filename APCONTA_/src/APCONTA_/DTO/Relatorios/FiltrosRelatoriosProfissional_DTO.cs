using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace Business.Objetos.Relatorios
{
    /// <summary>
    /// The values FiltroRDespesasMedicasForm hands to the RDespesasMedicas_TISS_* reports. Written from those callers
    /// (it existed nowhere), in the namespace the filter forms use; it lives with 009 because it carries the chosen
    /// CheckEdits of the screen (guia types, lote situations), whose Text the reports compare.
    /// </summary>
    public class FiltroRDespesasMedicas_DTO
    {
        public bool bPesquisarProfissional { get; set; }
        public bool bProfessionalNaoDigitado { get; set; }
        public string sTipo { get; set; }
        public string sUFProfissional { get; set; }
        public string sCodigoConselhoProfissional { get; set; }
        public string sNumeroConselhoProfissional { get; set; }
        public bool bLote { get; set; }
        /// <summary>-1: no lote chosen (the period filters).</summary>
        public int iNumeroLote { get; set; }
        public DateTime dDataInicial { get; set; }
        public DateTime dDataFinal { get; set; }
        public bool bProcedimentos { get; set; }
        public bool bOutrasDespesas { get; set; }
        public bool bOPM { get; set; }
        public List<CheckEdit> lsTiposGuias { get; set; } = new List<CheckEdit>();
        public List<CheckEdit> lsSituacoes { get; set; } = new List<CheckEdit>();
    }

    /// <summary>The values FiltroRGuiasDigitalizadasForm hands to the RGuiasDigitalizadas* reports (as above, no expense types).</summary>
    public class FiltroRGuiasDigitalizadas_DTO
    {
        public bool bPesquisarProfissional { get; set; }
        public bool bProfessionalNaoDigitado { get; set; }
        public string sTipo { get; set; }
        public string sUFProfissional { get; set; }
        public string sCodigoConselhoProfissional { get; set; }
        public string sNumeroConselhoProfissional { get; set; }
        public bool bLote { get; set; }
        /// <summary>-1: no lote chosen (the period filters).</summary>
        public int iNumeroLote { get; set; }
        public DateTime dDataInicial { get; set; }
        public DateTime dDataFinal { get; set; }
        public List<CheckEdit> lsTiposGuias { get; set; } = new List<CheckEdit>();
        public List<CheckEdit> lsSituacoes { get; set; } = new List<CheckEdit>();
    }
}
