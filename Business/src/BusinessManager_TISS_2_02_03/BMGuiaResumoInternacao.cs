/*
 * Repository for hospitalization summary guides: a new guide is written, then renumbered as the
 * prefix 14 followed by its key. Lookups match on iControleGRI only. BuscarBeneficiario returns
 * beneficiary fields from the first guide row with a given card number.
 */
using Business.Objetos;
using Dominio.Models;
using Dominio.Repositorio;
using System.Linq;
namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BMGuiaResumoInternacao : BaseRepository<GUIA_GRI_GuiaResumoInternacao>
    {
        public BMGuiaResumoInternacao() : base(new Conexao())
        {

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

            // Null when nothing matches the card number.
            return _n.FirstOrDefault();
        }

        public override void Insert(GUIA_GRI_GuiaResumoInternacao entity)
        {
            // Placeholder overwritten after the insert; for example, a key of 230 gives "14230".
            entity.sNumeroGuiaPrestador = "14";

            base.Insert(entity);

            entity.sNumeroGuiaPrestador = entity.sNumeroGuiaPrestador + entity.iControleGRI.ToString();

            // Second write stores the final number; without it only "14" would remain saved.
            base.Update(entity);
        }

        public override GUIA_GRI_GuiaResumoInternacao FindByEntity(GUIA_GRI_GuiaResumoInternacao entity)
        {
            return base.FindBy(t => t.iControleGRI == entity.iControleGRI);
        }
    }
}
