/*
 * Holds one recurso de glosa at guia level for a grid. It has two int controls, five strings and a
 * link to a RecursoGlosa_Guia_DTO. It inherits GridEditable over its own type and is tagged with
 * five TISS version strings.
 */
namespace APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA {
    [Dominio.Utils.VersoesTISSCompativeisAttribute(new string[] { "3_02_00", "3_02_01", "3_02_02", "3_03_00", "3_03_01" })]
    public class RecursoGlosa_Guia_Completa_DTO : Dominio.Models.Partials.GridEditable<RecursoGlosa_Guia_Completa_DTO> {
        public int iControleGuiaCompleta {
            get;
            set;
        }

        public int iControleGuia {
            get;
            set;
        }

        public string sCodigoGlosaGuia {
            get;
            set;
        }

        public string sJustificativaGuia {
            get;
            set;
        }

        public string sRecursoAcatado {
            get;
            set;
        }

        public string sVersaoTISS {
            get;
            set;
        }

        public string sJustificativaOPSnaoAcatadoGuia {
            get;
            set;
        }

        // Virtual, so a derived type can override it; it stays null until set.
        public virtual RecursoGlosa_Guia_DTO RGS_RecursoGlosa_Guia_TISS_3_02_00 {
            get;
            set;
        }
    }
}
