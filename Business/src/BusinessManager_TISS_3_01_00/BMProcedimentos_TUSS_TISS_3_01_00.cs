/*
 * Repository for TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 procedures that finds a row by its
 * iControlePRC key and, on insert, stamps fixed flag values before saving.
 */
using Dominio.Models;
using Dominio.Repositorio;
using System.Linq.Expressions;
namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    class BMProcedimentos_TUSS_TISS_3_01_00 : BaseRepository<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>
    {
        public BMProcedimentos_TUSS_TISS_3_01_00() : base(new Conexao())
        {
        }

        public override TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 FindByEntity(TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 entity)
        {
            return base.FindBy(t => t.iControlePRC == entity.iControlePRC);
        }

        /// <summary>
        /// Overwrites sAutorizacaoPrevia with NAO and sFaturamentoLiberado with SIM on every insert
        /// made through this class, so any values the caller set are lost.
        /// </summary>
        public void Insert(TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 procedimento)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bmProc = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                procedimento.sAutorizacaoPrevia = "NAO";
                procedimento.sFaturamentoLiberado = "SIM";
                base.Insert(procedimento);
            }
        }
    }
}
