/*
 * Repository for the individual fee guide procedure-professional entities; it adds nothing to
 * BaseRepository except a constructor that supplies a new Conexao.
 */
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Repositorio;
using System.Data.Entity;
using Dominio.Utils;
using System.Data.Entity.Core.Objects;
using FENTETIA.Fendarix.TISS_3_02_00;
using Business.Library;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    internal class BMGuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_01_00 : BaseRepository<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00>
    {
        public BMGuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_01_00()
            : base(new Conexao())
        { }
    }
}
