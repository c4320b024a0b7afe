using System.Windows.Forms;
using APCONTA_.Forms.TISS_3_01_00.Relatorios;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_4_00_00.Relatorios
{
    /// <summary>
    /// The printed Guia de Consulta for TISS 4.00.00, named by GuiaConsultaDTO_TISS_3_01_00.BindRelatorioGuia (the class
    /// existed nowhere): the 4.00 guia de consulta holds the same fields as the 3.x one, so it prints the 3.01.00 layout
    /// under its own name.
    /// </summary>
    public class RConsulta_TISS_4_00_00 : RConsulta_TISS_3_01_00
    {
        public RConsulta_TISS_4_00_00(GUIA_GCS_GuiaConsulta_TISS_3_02_00 guia, Form container, string nomeGuia)
            : base(guia, container, nomeGuia)
        {
            this.Name = "RConsulta_TISS_4_00_00";
        }

        public RConsulta_TISS_4_00_00(GUIA_GCS_GuiaConsulta_TISS_3_02_00 guia) : this(guia, null, "")
        {
        }

        public RConsulta_TISS_4_00_00(GUIA_GCS_GuiaConsulta_TISS_3_02_00 guia, Form container, string nomeGuia, bool detalhado)
            : this(guia, container, nomeGuia)
        {
        }
    }
}
