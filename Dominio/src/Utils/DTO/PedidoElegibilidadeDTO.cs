/*
 * Pairs beneficiary and provider data through their interfaces for an eligibility request.
 */
namespace Dominio.Utils.DTO
{
    public class PedidoElegibilidadeDTO : IPedidoElegibilidade
    {
        public IDadosBeneficiario dadosBeneficiario { get; set; }
        public IDadosPrestador dadosPrestador { get; set; }
    }
}
