/*
 * Repository for TSW_DES_Despesas rows on a new Conexao. Its only change is that FindByEntity
 * matches rows by iControleDES and ignores the other fields.
 */
using Dominio.Repositorio;
using Dominio.Models;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BM_TSW_Despesas : BaseRepository<TSW_DES_Despesas>
    {
        public BM_TSW_Despesas()
            : base(new Conexao())
        {
            
        }

        public override TSW_DES_Despesas FindByEntity(TSW_DES_Despesas entity)
        {
            return FindBy(t => t.iControleDES == entity.iControleDES);
        }

    }
}
