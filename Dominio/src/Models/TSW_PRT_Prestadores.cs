/*
 * Entity class for a provider row. It holds two int numbers, iControlePRT and iControleOPR, and
 * string fields for the provider's document, name, CNES code, CPF_CNPJ, address and contact. It
 * also has navigation properties to one TSW_OPR_Operadoras and to many collections of guias,
 * procedures, expenses, parameters and other dependent rows. The constructor gives every
 * collection an empty HashSet, so code can Add to a new instance without a null check. Entity
 * Framework, reached through BaseRepository, can later fill those collections or replace them.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Dominio.Models
{
    public class TSW_PRT_Prestadores
    {
        /// <summary>
        /// Each of the twenty-one collections gets its own empty HashSet here. TSW_OPR_Operadoras,
        /// the only single-valued navigation, is not set and stays null until assigned or loaded.
        /// </summary>
        public TSW_PRT_Prestadores()
        {
            // A HashSet ignores an Add of an instance it already holds, so adding the same guia
            // object twice stores it once.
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
            this.GUIA_GSS_GuiaSolicitacaoSADT = new HashSet<GUIA_GSS_GuiaSolicitacaoSADT>();
            this.GUIA_LTG_LotesGuias = new HashSet<GUIA_LTG_LotesGuias>();
            this.TSW_DES_Despesas = new HashSet<TSW_DES_Despesas>();
            this.TSW_MIG_TabelaMigracao = new HashSet<TSW_MIG_TabelaMigracao>();
            this.TSW_MPM_ModeloProcedimentosMestre = new HashSet<TSW_MPM_ModeloProcedimentosMestre>();
            this.TSW_OTP_OrtesesProteses = new HashSet<TSW_OTP_OrtesesProteses>();
            this.TSW_PLF_PrestadorLayoutFormularios = new HashSet<TSW_PLF_PrestadorLayoutFormularios>();
            this.TSW_PRC_Procedimentos = new HashSet<TSW_PRC_Procedimentos>();
            this.TSW_PRC_Procedimentos_TISS_3_02_00 = new HashSet<TSW_PRC_Procedimentos_TISS_3_02_00>();
            this.TSW_PTP_PrestadoresParametros = new HashSet<TSW_PTP_PrestadoresParametros>();
            this.Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00 = new HashSet<Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00>();
        }
    
        /// <summary>
        /// BaseRepository.iControlePRT finds a property of exactly this name by reflection and
        /// builds an int equality filter on it. Renaming this property or changing its type makes
        /// that helper throw, and so does LastOrDefault when it is called with an iControle for
        /// this type.
        /// </summary>
        public int iControlePRT { get; set; }
        /// <summary>
        /// As an int it can never be null, and a new instance holds 0 until it is set.
        /// TSW_USR_Usuarios has a property of the same name and the same TSW_OPR_Operadoras
        /// navigation.
        /// </summary>
        public int iControleOPR { get; set; }
        /// <summary>
        /// Every string field starts as null on a new instance. Nothing in this class checks
        /// length, format or whether a value is required.
        /// </summary>
        public string sNumeroDocumento { get; set; }
        public string sTipoDocumento { get; set; }
        public string sNomeContratado { get; set; }
        public string sCodigoCNES { get; set; }
        public string sCPF_CNPJ { get; set; }
        public string sCodigoTipoLogradouro { get; set; }
        public string sLogradouro { get; set; }
        public string sNumero { get; set; }
        public string sComplemento { get; set; }
        public string sMunicipio { get; set; }
        public string sUF { get; set; }
        public string sCodigoIBGE { get; set; }
        public string sCEP { get; set; }
        public string sBairro { get; set; }
        public string sEmail { get; set; }
        public string sTelefone { get; set; }

        /// <summary>
        /// These are virtual so Entity Framework can substitute a proxy that loads the collection
        /// on first access when lazy loading is on. With lazy loading off, the collection holds
        /// only rows a query Included, as FindWithRelationship and ListWithRelationship allow, or
        /// rows the context already tracks.
        /// </summary>
        public virtual ICollection<GUIA_GCS_GuiaConsulta> GUIA_GCS_GuiaConsulta { get; set; }
        /// <summary>
        /// Each _TISS_3_02_00 collection sits beside a collection of the same guia kind without the
        /// suffix, and they hold different types. A provider's guias of one kind are therefore
        /// split across both collections.
        /// </summary>
        public virtual ICollection<GUIA_GCS_GuiaConsulta_TISS_3_02_00> GUIA_GCS_GuiaConsulta_TISS_3_02_00 { get; set; }
        public virtual ICollection<GUIA_GHI_GuiaHonorarioIndividual> GUIA_GHI_GuiaHonorarioIndividual { get; set; }
        public virtual ICollection<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00> GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 { get; set; }
        public virtual ICollection<GUIA_GO_GuiaOdontologia> GUIA_GO_GuiaOdontologia { get; set; }
        public virtual ICollection<GUIA_GO_GuiaOdontologia_TISS_3_02_00> GUIA_GO_GuiaOdontologia_TISS_3_02_00 { get; set; }
        public virtual ICollection<GUIA_GRI_GuiaResumoInternacao> GUIA_GRI_GuiaResumoInternacao { get; set; }
        public virtual ICollection<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 { get; set; }
        public virtual ICollection<GUIA_GSD_GuiaSADT> GUIA_GSD_GuiaSADT { get; set; }
        public virtual ICollection<GUIA_GSD_GuiaSADT_TISS_3_02_00> GUIA_GSD_GuiaSADT_TISS_3_02_00 { get; set; }
        public virtual ICollection<GUIA_GSS_GuiaSolicitacaoSADT> GUIA_GSS_GuiaSolicitacaoSADT { get; set; }
        public virtual ICollection<GUIA_LTG_LotesGuias> GUIA_LTG_LotesGuias { get; set; }
        public virtual ICollection<TSW_DES_Despesas> TSW_DES_Despesas { get; set; }
        public virtual ICollection<TSW_MIG_TabelaMigracao> TSW_MIG_TabelaMigracao { get; set; }
        public virtual ICollection<TSW_MPM_ModeloProcedimentosMestre> TSW_MPM_ModeloProcedimentosMestre { get; set; }
        /// <summary>
        /// This is the one single-valued navigation. The constructor does not fill it, so it is
        /// null on a new instance until it is assigned or loaded.
        /// </summary>
        public virtual TSW_OPR_Operadoras TSW_OPR_Operadoras { get; set; }
        public virtual ICollection<TSW_OTP_OrtesesProteses> TSW_OTP_OrtesesProteses { get; set; }
        public virtual ICollection<TSW_PLF_PrestadorLayoutFormularios> TSW_PLF_PrestadorLayoutFormularios { get; set; }
        public virtual ICollection<TSW_PRC_Procedimentos> TSW_PRC_Procedimentos { get; set; }
        public virtual ICollection<TSW_PRC_Procedimentos_TISS_3_02_00> TSW_PRC_Procedimentos_TISS_3_02_00 { get; set; }
        /// <summary>
        /// Each TSW_PTP_PrestadoresParametros points back here through its own TSW_PRT_Prestadores
        /// property, which makes the object graph cyclic. BaseRepository.GetJsonSettings sets
        /// ReferenceLoopHandling.Ignore, which lets Json.NET serialize such a graph instead of
        /// throwing on the loop.
        /// </summary>
        public virtual ICollection<TSW_PTP_PrestadoresParametros> TSW_PTP_PrestadoresParametros { get; set; }
        public virtual ICollection<Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00> Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00 { get; set; }
    }
}
