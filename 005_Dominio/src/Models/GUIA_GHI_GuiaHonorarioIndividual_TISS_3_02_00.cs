using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00
    {
        public GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00()
        {
            this.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 = new HashSet<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00>();
        }

        public int iControleGHI { get; set; }
        public decimal cValorTotal_Geral { get; set; }
        public DateTime dDataCadastroGuia { get; set; }
        public DateTime dDataEmissaoGuia { get; set; }
        public DateTime dDataFimFaturamento { get; set; }
        public DateTime dDataInicioFaturamento { get; set; }
        public int iControlePRT { get; set; }
        public int? iNumeroLote { get; set; }
        public string sAtendimentoRN { get; set; }
        public string sCodCNESContratadoExec { get; set; }
        public string sCodCNESLocalContratado { get; set; }
        public string sNomeBeneficiario { get; set; }
        public string sNomeContratadoExec { get; set; }
        public string sNomeLocalContratado { get; set; }
        public string sNumeroCarteira { get; set; }
        public string sNumeroContratadoExec { get; set; }
        public string sNumeroDocumentoLocalContratado { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        public string sNumeroGuiaSolicInternacao { get; set; }
        public string sObservacao { get; set; }
        public string sRegistroANS { get; set; }
        public string sSenha { get; set; }
        public string sTipoDocumentoContratadoExec { get; set; }
        public string sTipoDocumentoLocalContratado { get; set; }
        public string sVersaoTISS { get; set; }

        // Not columns: kept in memory by the screens and business code only.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool SelecionadoLote { get; set; }

        public virtual ICollection<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00> GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 { get; set; }
        public virtual GUIA_LTG_LotesGuias GUIA_LTG_LotesGuias { get; set; }
        public virtual TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }
    }
}
