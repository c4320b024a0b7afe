/*
 * Repository whose entity type is GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa; all
 * reads and writes are inherited, built on a new Conexao instance.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 : BaseRepository<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa>
    {
        public BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03() : base(new Conexao())
        {

        }
    }
}
