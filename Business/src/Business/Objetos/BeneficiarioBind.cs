using System;

namespace Business.Objetos
{
    /// <summary>
    /// Beneficiary data taken from an earlier claim form with the same card number.
    /// </summary>
    public class BeneficiarioBind
    {
        public string sNomeBeneficiario { get; set; }
        public string sNumeroCarteira { get; set; }
        public string sNomePlano { get; set; }
        public string sNumeroCNS { get; set; }
        public DateTime dValidadeCarteira { get; set; }
    }
}
