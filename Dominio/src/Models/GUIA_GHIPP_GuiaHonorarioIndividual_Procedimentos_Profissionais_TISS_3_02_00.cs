/*
 * One professional on a fee-guia procedure line in the TISS_3_02_00 layout: name, council and
 * number, UF, CBO, participation degree, document type and contratado code. It is tied back to its
 * procedure through iControleGHIP.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00
    {
        public int iControleGHIPP { get; set; }
        public int iControleGHIP { get; set; }
        public string sCBO { get; set; }
        public string sCodigoContratado { get; set; }
        public string sConselhoProfissional { get; set; }
        public string sGrauPart { get; set; }
        public string sNomeProfissional { get; set; }
        public string sNumeroConselhoProfissional { get; set; }
        public string sTipoDocumentoProfissional { get; set; }
        public string sUF { get; set; }

        /// <summary>
        /// Virtual reference to the owning procedure line, which also lists this row in its own
        /// professionals collection.
        /// </summary>
        public virtual GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 { get; set; }
    }
}
