/*
 * An individual fee guia as stored: beneficiary and card, plan, payer, executing contratado and
 * professional with an address, and a second contratado identity with its own address. It also
 * holds accommodation type, observation, lote number and grand total. It owns its procedure lines
 * and links to its lote and provider. Both address sets are real columns here, unlike in
 * GUIA_GCS_GuiaConsulta, where the address is NotMapped; the lote selection flag is the only
 * in-memory field.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GHI_GuiaHonorarioIndividual
    {
        /// <summary>
        /// The procedure collection starts empty, so a new guia can take lines at once.
        /// </summary>
        public GUIA_GHI_GuiaHonorarioIndividual()
        {
            this.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos = new HashSet<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos>();
        }

        public int iControleGHI { get; set; }
        /// <summary>
        /// Stored as assigned; nothing here sums the procedure lines' cValorTotal into it.
        /// </summary>
        public decimal cValorTotal_Geral { get; set; }
        public DateTime dDataEmissaoGuia { get; set; }
        public int iControlePRT { get; set; }
        public int? iNumeroLote { get; set; }
        /// <summary>
        /// Fields ending in Exec describe the executing contratado. The unsuffixed
        /// sCodigoTipoLogradouro through sCodigoCNES further down form a separate set, so code
        /// filling the guia writes each set on its own.
        /// </summary>
        public string sCEPExec { get; set; }
        public string sCodFontePagadora { get; set; }
        public string sCodigoCNESExec { get; set; }
        public string sCodigoGrauParticipacao { get; set; }
        public string sCodigoIBGEExec { get; set; }
        public string sCodigoTipoLogradouroExec { get; set; }
        public string sComplementoExec { get; set; }
        public string sLogradouroExec { get; set; }
        public string sMunicipioExec { get; set; }
        public string sNomeBeneficiario { get; set; }
        public string sNomeContratadoExec { get; set; }
        public string sNomePlano { get; set; }
        public string sNumeroCNS { get; set; }
        public string sNumeroCarteira { get; set; }
        public string sNumeroDocumentoExec { get; set; }
        public string sNumeroExec { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        public string sRegistroANS { get; set; }
        public string sSiglaConselhoExec { get; set; }
        public string sTipoDocumentoExec { get; set; }
        public string sTipoFontePagadora { get; set; }
        public string sUFExec { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaPrincipal { get; set; }
        /// <summary>
        /// Nullable, so a guia with no card validity date stores null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? dValidadeCarteira { get; set; }
        public string mIdentificadorBeneficiario { get; set; }
        public string sNomeProfissionalExec { get; set; }
        public string sNumeroConselhoExec { get; set; }
        public string sUFConselhoSiglaExec { get; set; }
        public string sCodigoCBOSExec { get; set; }
        public string sCodigoTipoAcomodacao { get; set; }
        public string mObservacao { get; set; }
        /// <summary>
        /// Second address and identity set, distinct from the Exec fields above, with its own CNES
        /// in sCodigoCNES.
        /// </summary>
        public string sCodigoTipoLogradouro { get; set; }
        public string sTipoDocumento { get; set; }
        public string sNumeroDocumento { get; set; }
        public string sNomeContratado { get; set; }
        public string sLogradouro { get; set; }
        public string sNumero { get; set; }
        public string sComplemento { get; set; }
        public string sMunicipio { get; set; }
        public string sUF { get; set; }
        public string sCodigoIBGE { get; set; }
        public string sCEP { get; set; }
        public string sCodigoCNES { get; set; }

        // Not columns: kept in memory by the screens and business code only.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool SelecionadoLote { get; set; }

        /// <summary>
        /// Virtual navigations: the owned procedure lines plus references to the lote and provider
        /// rows.
        /// </summary>
        public virtual ICollection<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos> GUIA_GHIP_GuiaHonorarioIndividualProcedimentos { get; set; }
        public virtual GUIA_LTG_LotesGuias GUIA_LTG_LotesGuias { get; set; }
        public virtual TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }
    }
}
