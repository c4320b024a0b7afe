/*
 * Holds one individual fee guide under TISS 2.02.03, mirroring GUIA_GHI_GuiaHonorarioIndividual,
 * the entity named in EntityAttribute. Property attributes mark which fields appear as grid
 * columns and which can be filtered, under what DisplayName label. They also make iControleGHI the
 * primary key and default sort. Besides the beneficiary and executing-professional data, it
 * carries the contracted party's document and address fields. Static members return the title,
 * form type and report type, so callers can reach them from the type alone.
 */
using System;
using System.ComponentModel;
using APCONTA_.Forms.TISS_2_02_03;
using APCONTA_.Utils;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;

namespace APCONTA_.DTO
{
    [EntityAttribute(typeof(GUIA_GHI_GuiaHonorarioIndividual))]
    public class GuiaHonorarioIndividualDTO_TISS_2_02_03
    {
        [DefaultOrderBy, PrimaryKey]
        public int iControleGHI { get; set; }
        public string sRegistroANS { get; set; }
        [InsertGrid, DisplayName("Data Emissão Guia"), IsFiltered]
        public DateTime dDataEmissaoGuia { get; set; }
        [InsertGrid, IsFiltered, DisplayName("Número Guia Prestador")]
        public string sNumeroGuiaPrestador { get; set; }
        [InsertGrid, IsFiltered, DisplayName("Número Guia Operadora")]
        public string sNumeroGuiaOperadora { get; set; }
        /// <summary>
        /// Main guide number, which the consultation DTO lacks; it has no grid or filter attribute.
        /// </summary>
        public string sNumeroGuiaPrincipal { get; set; }
        [InsertGrid, DisplayName("Número Carteira"), IsFiltered]
        public string sNumeroCarteira { get; set; }
        [InsertGrid, IsFiltered, DisplayName("Nome Beneficiário")]
        public string sNomeBeneficiario { get; set; }
        [IsFiltered, DisplayName("Nome do Plano")]
        public string sNomePlano { get; set; }
        [IsFiltered, DisplayName("Data de Validade da Carteira")]
        public DateTime? dValidadeCarteira { get; set; }
        [IsFiltered, DisplayName("Cartão Nacional de Saúde")]
        public string sNumeroCNS { get; set; }
        public string mIdentificadorBeneficiario { get; set; }
        public string sTipoDocumento { get; set; }
        public string sNumeroDocumento { get; set; }
        /// <summary>
        /// Contracted party identity and address; sCodigoIBGE and sCEP are strings, so any leading
        /// zeros in these codes are kept.
        /// </summary>
        public string sNomeContratado { get; set; }
        public string sCodigoTipoLogradouro { get; set; }
        public string sLogradouro { get; set; }
        public string sNumero { get; set; }
        public string sComplemento { get; set; }
        public string sMunicipio { get; set; }
        public string sUF { get; set; }
        public string sCodigoIBGE { get; set; }
        public string sCEP { get; set; }
        public string sCodigoCNES { get; set; }
        public int iControlePRT { get; set; }

        [InsertGrid, DisplayName("Profissional/Prestador Executante")]
        public string sNomeProfissionalExec { get; set; }
        public string sSiglaConselhoExec { get; set; }
        public string sNumeroConselhoExec { get; set; }
        public string sUFConselhoSiglaExec { get; set; }
        [IsFiltered, DisplayName("CBOS - Executante")]
        public string sCodigoCBOSExec { get; set; }
        public string sCodigoGrauParticipacao { get; set; }
        public string sCodigoTipoAcomodacao { get; set; }
        /// <summary>
        /// Nullable decimal, so an unset total stays apart from a total of 0.
        /// </summary>
        [InsertGrid, DisplayName("Total Geral")]
        public decimal? cValorTotal_Geral { get; set; }
        public string mObservacao { get; set; }
        [IsFiltered, DisplayName("N° Lote"), InsertGrid]
        public int? iNumeroLote { get; set; }

        /// <summary>
        /// Title comes from NomeGuiaTISS.GUIAHONORARIOINDIVIDUAL through ToDescription.
        /// </summary>
        public static string nomeGuia => NomeGuiaTISS.GUIAHONORARIOINDIVIDUAL.ToDescription();

        public static Type BindFormGuia => typeof(GuiaHonorarioIndividualForm_TISS_2_02_03);

        public static Type BindRelatorioGuia => typeof(Forms.TISS_2_02_03.Relatorios.RGuiaHonorarioIndividual_TISS_2_02_03);
    }
}
