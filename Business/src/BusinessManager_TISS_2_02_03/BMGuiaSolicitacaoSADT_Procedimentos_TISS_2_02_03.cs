/*
 * Repository for GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos rows, exposing only inherited
 * operations over a newly created Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;
namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BMGuiaSolicitacaoSADT_Procedimentos_TISS_2_02_03 : BaseRepository<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos>
    {
        public BMGuiaSolicitacaoSADT_Procedimentos_TISS_2_02_03() : base(new Conexao())
        {

        }
    }
}
