using Business.Objetos.Relatorios;

namespace APCONTA_.Forms.TISS_2_02_03.relatorios
{
    /// <summary>
    /// Guias Digitadas of FiltroRGuiasDigitalizadasForm's TISS 1.03.02 and 2.02.03 branch when no professional is asked. Its layout
    /// existed nowhere: it prints the guias of RGuiasDigitalizadasProfissional_TISS_2_02_03, the one layout of those rows.
    /// </summary>
    public class RGuiasDigitalizadas_TISS_2_02_03 : RGuiasDigitalizadasProfissional_TISS_2_02_03
    {
        public RGuiasDigitalizadas_TISS_2_02_03(FiltroRGuiasDigitalizadas_DTO filtro) : base(filtro)
        {
        }
    }
}
