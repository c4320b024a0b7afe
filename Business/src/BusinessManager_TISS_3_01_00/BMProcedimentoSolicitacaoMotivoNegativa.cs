/*
 * Repository for GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 records,
 * visible only within its assembly, that supplies a new Conexao and adds no behaviour.
 */
using Dominio.Models;
using Dominio.Repositorio;
namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
   internal class BMProcedimentoSolicitacaoMotivoNegativa : BaseRepository<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00>
    {
        public BMProcedimentoSolicitacaoMotivoNegativa() : base(new Conexao())
        {
        }
    }
}
