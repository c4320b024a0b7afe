/*
 * Entity for one glosa appeal, tied to a DEM_Convenios record and holding its
 * RGS_RecursoGlosa_Guia_TISS_3_02_00 entries; Conexao exposes it as a set.
 */
using System;
using System.Collections.Generic;
namespace Dominio.Models
{
    public class RGS_RecursoGlosa_TISS_3_02_00
    {
        public RGS_RecursoGlosa_TISS_3_02_00()
        {
            // Starting with an empty set lets callers add entries to a new appeal without a null
            // check; for an appeal read through Conexao the set stays empty unless the query
            // included the entries, because lazy loading is off.
            this.RGS_RecursoGlosa_Guia_TISS_3_02_00 = new HashSet<RGS_RecursoGlosa_Guia_TISS_3_02_00>();
        }

        public int iControleRecursoGlosa { get; set; }
        public int iControleConvenio { get; set; }
        public string sProtocoloRecursado { get; set; }
        public string sObjetivoRecurso { get; set; }
        public string sNumeroRecursoPrestador { get; set; }
        public string sNumeroRecursoOperadora { get; set; }
        public string sNumeroLote { get; set; }
        public string sNumeroProtocolo { get; set; }
        public System.DateTime dDataRecurso { get; set; }
        public decimal cValorTotalRecursado { get; set; }
        public string sCodigoGlosaProtocolo { get; set; }
        public string sJustificativaProtocolo { get; set; }
        public string sRecursoAcatado { get; set; }
        public string sSituacaoRecurso { get; set; }
        /// <summary>
        /// Unlike cValorTotalRecursado, the accepted total is nullable and stays null until a value
        /// is assigned.
        /// </summary>
        public Nullable<decimal> cValorTotalAcatado { get; set; }
        public string sImportado { get; set; }
        public string sStatusRecurso { get; set; }
        public Nullable<int> iNumeroDemostrativo { get; set; }
        public string sVersaoTISS { get; set; }
        public string sHash { get; set; }
    
        public virtual DEM_Convenios DEM_Convenios { get; set; }
        public virtual ICollection<RGS_RecursoGlosa_Guia_TISS_3_02_00> RGS_RecursoGlosa_Guia_TISS_3_02_00 { get; set; }

        public string nomeContratado { get; set; }
        public string dadoContratado { get; set; }
    }
}
