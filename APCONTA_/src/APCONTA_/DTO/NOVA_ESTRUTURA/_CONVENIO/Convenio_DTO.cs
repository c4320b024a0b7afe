/*
 * Plain data holder with contractor identification, operator registry and name, and the list of
 * RecursoGlosa_DTO items tied to it. The constructor starts that list empty, so items can be
 * appended without allocating it first.
 */
using APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA;
using System.Collections.Generic;

namespace APCONTA_.DTO.NOVA_ESTRUTURA._CONVENIO
{
    public class Convenio_DTO
    {
        public Convenio_DTO()
        {
            RGS_RecursoGlosa_TISS_3_02_00 = new List<RecursoGlosa_DTO>();
        }
        public int iControleConvenio { get; set; }
        public string sTipoDocumento { get; set; }
        public string sNumeroDocumento { get; set; }

        public string sNomeContratado { get; set; }
        public string sCNES { get; set; }

        public string sNumeroCNPJ { get; set; }
        public string sRegistroANS { get; set; }

        public string sNomeOperadora { get; set; }

        public int iControleCNV_STARTISS { get; set; }

        public virtual List<RecursoGlosa_DTO> RGS_RecursoGlosa_TISS_3_02_00 { get; set; }
    }
}
