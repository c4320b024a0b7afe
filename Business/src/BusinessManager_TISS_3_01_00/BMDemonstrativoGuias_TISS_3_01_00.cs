/*
 * Repository for DEMA_Guias that adds nothing to BaseRepository beyond passing a new Conexao to
 * its constructor.
 */
using Dominio.Models;
using Dominio.Repositorio;
using System.Linq.Expressions;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
    {
        public class BMDemonstrativoGuias_TISS_3_01_00 : BaseRepository<DEMA_Guias>
        {
           public BMDemonstrativoGuias_TISS_3_01_00()
               : base(new Conexao())
           {
	   
           }

        }

    }
