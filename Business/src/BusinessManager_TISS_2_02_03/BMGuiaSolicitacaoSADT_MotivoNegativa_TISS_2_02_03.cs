/*
 * Repository for GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa rows; all operations are inherited
 * from BaseRepository over a new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;
namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 : BaseRepository<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa>
    {
        public BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03() : base(new Conexao())
        {

        }
    }
}
