/*
 * Plain holder of guide-identifying values: guide number, ANS registry, card, beneficiary, control
 * number and two dates. Both dates are non-nullable, so unset ones read as DateTime.MinValue.
 */
using System;

namespace APCONTA_.DTO
{
    public class FiltroRelatorioGuiaDTO
    {
        public string sNumeroGuiaPrestador { get; set; }
        public string sRegistroANS { get; set; }
        public string sNumeroCarteira { get; set; }
        public string sNomeBeneficiario { get; set; }
        public int iControleGuia { get; set; }
        public DateTime dDataCadastroGuia { get; set; }
        public DateTime dDataEmissaoGuia { get; set; }        
    }
}
