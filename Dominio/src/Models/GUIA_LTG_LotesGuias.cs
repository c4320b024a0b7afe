/*
 * Entity for a lote (batch) of guias: scalar columns describe the batch, and ten collections hold
 * its guias, two per guia type: a plain set and a _TISS_3_02_00 set. The constructor gives every
 * collection an empty HashSet, so a lote built in code can take guias at once without null checks.
 * The collections are virtual, the form Entity Framework can override for lazy loading.
 * ControlesMigracao and SelecionadoLote carry NotMapped and stay out of the table.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_LTG_LotesGuias
    {
        public GUIA_LTG_LotesGuias()
        {
            // Empty sets rather than null, so a new lote with no guias of a kind reports Count 0
            // and Add works at once.
            this.GUIA_GCS_GuiaConsulta = new HashSet<GUIA_GCS_GuiaConsulta>();
            this.GUIA_GCS_GuiaConsulta_TISS_3_02_00 = new HashSet<GUIA_GCS_GuiaConsulta_TISS_3_02_00>();
            this.GUIA_GHI_GuiaHonorarioIndividual = new HashSet<GUIA_GHI_GuiaHonorarioIndividual>();
            this.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 = new HashSet<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00>();
            this.GUIA_GO_GuiaOdontologia = new HashSet<GUIA_GO_GuiaOdontologia>();
            this.GUIA_GO_GuiaOdontologia_TISS_3_02_00 = new HashSet<GUIA_GO_GuiaOdontologia_TISS_3_02_00>();
            this.GUIA_GRI_GuiaResumoInternacao = new HashSet<GUIA_GRI_GuiaResumoInternacao>();
            this.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 = new HashSet<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00>();
            this.GUIA_GSD_GuiaSADT = new HashSet<GUIA_GSD_GuiaSADT>();
            this.GUIA_GSD_GuiaSADT_TISS_3_02_00 = new HashSet<GUIA_GSD_GuiaSADT_TISS_3_02_00>();
        }

        public DateTime? dDataEnvio { get; set; }
        /// <summary>
        /// The generation date is required, while dDataEnvio may be null.
        /// </summary>
        public DateTime dDataGeracao { get; set; }
        public int iControlePRT { get; set; }
        public int iNumeroLote { get; set; }
        /// <summary>
        /// A stored count, not computed from the collections below. Nothing here keeps it equal to
        /// their sizes, so code that adds or removes guias must update it itself.
        /// </summary>
        public int iQuantidadeGuias { get; set; }
        public string sDescricao { get; set; }
        public string sNumeroprotocolo { get; set; }
        /// <summary>
        /// Holds a SituacaoLoteTISS description text, such as "APTO PARA ENVIO".
        /// </summary>
        public string sSituacaoLote { get; set; }
        public string sTipoEnvio { get; set; }
        /// <summary>
        /// Holds the description text of a guia-type enum, for example "Guia SP/SADT".
        /// </summary>
        public string sTipoLote { get; set; }
        /// <summary>
        /// Holds a VersaoTISS description text such as "3_02_00".
        /// </summary>
        public string sVersaoTISS { get; set; }

        // Not columns: kept in memory by the screens and business code only.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public List<int> ControlesMigracao { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool SelecionadoLote { get; set; }

        /// <summary>
        /// The two sets of a pair hold different entity types, so finding all of a lote's guias of
        /// one type means reading both sets.
        /// </summary>
        public virtual ICollection<GUIA_GCS_GuiaConsulta> GUIA_GCS_GuiaConsulta { get; set; }
        public virtual ICollection<GUIA_GCS_GuiaConsulta_TISS_3_02_00> GUIA_GCS_GuiaConsulta_TISS_3_02_00 { get; set; }
        public virtual ICollection<GUIA_GHI_GuiaHonorarioIndividual> GUIA_GHI_GuiaHonorarioIndividual { get; set; }
        public virtual ICollection<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00> GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 { get; set; }
        public virtual ICollection<GUIA_GO_GuiaOdontologia> GUIA_GO_GuiaOdontologia { get; set; }
        public virtual ICollection<GUIA_GO_GuiaOdontologia_TISS_3_02_00> GUIA_GO_GuiaOdontologia_TISS_3_02_00 { get; set; }
        public virtual ICollection<GUIA_GRI_GuiaResumoInternacao> GUIA_GRI_GuiaResumoInternacao { get; set; }
        public virtual ICollection<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 { get; set; }
        public virtual ICollection<GUIA_GSD_GuiaSADT> GUIA_GSD_GuiaSADT { get; set; }
        public virtual ICollection<GUIA_GSD_GuiaSADT_TISS_3_02_00> GUIA_GSD_GuiaSADT_TISS_3_02_00 { get; set; }
    }
}
