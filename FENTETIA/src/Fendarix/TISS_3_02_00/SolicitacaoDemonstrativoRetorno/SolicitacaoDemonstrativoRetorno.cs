/*
 * A statement request whose TipoDemonstrativo names the kind wanted, next to analysis and payment
 * payloads.
 */
namespace FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoDemonstrativoRetorno
{
    using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

    public class SolicitacaoDemonstrativoRetorno
    {
        /// <summary>
        /// Nothing here checks this value against which payload is set.
        /// </summary>
        public TipoDemonstrativoSolicitacao TipoDemonstrativo { get; set; }

        public DemonstrativoAnalise DemonstrativoAnalise { get; set; }

        public DemonstrativoPagamento DemonstrativoPagamento { get; set; }
    }
}
