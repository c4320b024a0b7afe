/*
 * Repository for GUIA_GSD_GuiaSADT rows, opened on a new Conexao, that numbers guides on insert,
 * matches them by iControleGSD, returns the last guide and looks up beneficiary data by card
 * number.
 */
using System;
using System.Linq;
using Dominio.Repositorio;
using Dominio.Models;
using Business.Objetos;
namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BMGuiaSPSADT : BaseRepository<GUIA_GSD_GuiaSADT>, IDisposable
    {

        public BMGuiaSPSADT()
            : base(new Conexao())
        {
            
        }

        public GUIA_GSD_GuiaSADT BuscarUltimaGuia()
        {
            return ListIEnumerable().LastOrDefault();
        }

        public override void Insert(GUIA_GSD_GuiaSADT entity)
        {
            // The number is a placeholder until base.Insert. It is then rewritten as "12" followed
            // by iControleGSD and saved again, so control 345 gives "12345".
            entity.sNumeroGuiaPrestador = "12";
            base.Insert(entity);
            entity.sNumeroGuiaPrestador = entity.sNumeroGuiaPrestador + entity.iControleGSD.ToString();
            Update(entity);
        }

        public override GUIA_GSD_GuiaSADT FindByEntity(GUIA_GSD_GuiaSADT entity)
        {
            // Matching uses iControleGSD alone, so the argument's other fields are ignored.
            return FindBy(t => t.iControleGSD == entity.iControleGSD);
        }


        public BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {

            var consulta = db.Set<GUIA_GSD_GuiaSADT>().Where(guia => guia.sNumeroCarteira == _sNumCarteira)
                .Select(guia => new BeneficiarioBind
                {
                    sNomeBeneficiario = guia.sNomeBeneficiario,
                    sNumeroCarteira = guia.sNumeroCarteira,
                    sNomePlano = guia.sNomePlano,
                    sNumeroCNS = guia.sNumeroCNS

                });

            // Returns the beneficiary fields of the first guide with that card number, or null
            // when none match.
            return consulta.FirstOrDefault();

        }

        

        /// <summary>
        /// This is an explicit implementation, so it runs only through an IDisposable reference
        /// such as a using block, and it forwards to the base Dispose.
        /// </summary>
        void IDisposable.Dispose()

        {
            base.Dispose();
        }
    }
}
