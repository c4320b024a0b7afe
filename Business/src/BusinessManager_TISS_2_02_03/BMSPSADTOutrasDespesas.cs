/*
 * Repository for GUIA_GSOD_GuiaSADT_OutrasDespesas rows, built on a new Conexao, with all
 * behaviour inherited from BaseRepository.
 */
using Dominio.Repositorio;
using Dominio.Models;
namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BMSPSADTOutrasDespesas : BaseRepository<GUIA_GSOD_GuiaSADT_OutrasDespesas>
    {
        public BMSPSADTOutrasDespesas()
            : base(new Conexao())
        {
            
        }

    }
}
