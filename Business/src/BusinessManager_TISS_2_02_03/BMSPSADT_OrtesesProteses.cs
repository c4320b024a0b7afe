/*
 * Repository for GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais rows, built on a new Conexao, with
 * all behaviour inherited from BaseRepository.
 */
using Dominio.Repositorio;
using Dominio.Models;
namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BMSPSADT_OrtesesProteses : BaseRepository<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais>
    {

        public BMSPSADT_OrtesesProteses()
            : base(new Conexao())
        {
            
        }

    }
}
