/*
 * Holds a beneficiary's card number, name, CNS number, identification bytes and an optional card
 * expiry date.
 */
using System;

namespace Dominio.Utils.DTO
{
    public class DadosBeneficiarioDTO:IDadosBeneficiario
    {
        public string sNumeroCarteira { get;set; }
        public string sNomeBeneficiario { get;set; }
        public string sNumeroCNS { get;set; }
        public byte[] bIdentificacaoBeneficiario { get;set; }
        public DateTime? dValidadeCarteira { get; set; }

    }
}
