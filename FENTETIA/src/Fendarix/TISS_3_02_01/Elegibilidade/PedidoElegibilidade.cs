/*
 * Holds the input for ConverteElegibilidade's request overload. TipoIdentificacaoPrestador decides
 * which element IdentificacaoPrestador is sent as, and a null ValidadeCarteira leaves the card's
 * validity out.
 */
using System;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.Elegibilidade
{
    /// <summary>A request to check whether a beneficiário's card is eligible at the operadora.</summary>
    public class PedidoElegibilidade
    {
        public DadosExecutante TipoIdentificacaoPrestador { get; set; }
        public string IdentificacaoPrestador { get; set; }
        public string NomeContratado { get; set; }
        public string NumeroCarteira { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        public byte[] IdentificadorBeneficiario { get; set; }
        public DateTime? ValidadeCarteira { get; set; }
    }
}
