/*
 * Repository for DEM_Convenios that adds nothing to BaseRepository beyond passing a new Conexao to
 * its constructor.
 */
using Dominio.Models;
using Dominio.Repositorio;
using System.Linq.Expressions;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
    {
        public class BMConvenio_TISS_3_01_00 : BaseRepository<DEM_Convenios>
        {
           public BMConvenio_TISS_3_01_00()
               : base(new Conexao())
           {
	   
           }

        }

    }
