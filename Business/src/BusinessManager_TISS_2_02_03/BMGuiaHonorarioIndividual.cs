/*
 * Repository for individual fee guides that numbers each new guide as the prefix 13 followed by
 * its key. It looks guides up by key and can recover beneficiary data from earlier guides by card
 * number.
 */
using Business.Objetos;
using Dominio.Models;
using Dominio.Repositorio;
using System.Linq;
namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BMGuiaHonorarioIndividual : BaseRepository<GUIA_GHI_GuiaHonorarioIndividual>
    {
        public BMGuiaHonorarioIndividual() : base(new Conexao())
        {

        }
        public override void Insert(GUIA_GHI_GuiaHonorarioIndividual entity)        {

            // Temporary value for the first write, reused as the prefix afterwards; a key of 8
            // yields "138".
            entity.sNumeroGuiaPrestador = "13";

            base.Insert(entity);

            entity.sNumeroGuiaPrestador = entity.sNumeroGuiaPrestador + entity.iControleGHI.ToString();

            // Second write stores the final number; without it only "13" would remain saved.
            base.Update(entity);
        }

        /// <summary>
        /// Matches on iControleGHI alone.
        /// </summary>
        public override GUIA_GHI_GuiaHonorarioIndividual FindByEntity(GUIA_GHI_GuiaHonorarioIndividual entity)
        {
            return base.FindBy(t => t.iControleGHI == entity.iControleGHI);
        }

        public BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            var _n = (from guia in db.Set<GUIA_GHI_GuiaHonorarioIndividual>()
                      where (guia.sNumeroCarteira == _sNumCarteira)
                      select new BeneficiarioBind
                      {
                          sNomeBeneficiario = guia.sNomeBeneficiario,
                          sNumeroCarteira = guia.sNumeroCarteira,
                          sNomePlano = guia.sNomePlano,
                          sNumeroCNS = guia.sNumeroCNS
                      });

            // Beneficiary fields of the first matching guide, or null when no guide carries this
            // card number.
            return _n.FirstOrDefault();
        }

    }
}
