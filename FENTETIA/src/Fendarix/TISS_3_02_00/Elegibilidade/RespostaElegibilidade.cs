/*
 * Holds an eligibility answer as plain settable properties; refusal reasons and a single error
 * both use the MotivoGlosa type.
 */
using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_00.Elegibilidade
{
    /// <summary>The operadora's answer to a PedidoElegibilidade, or the error it met (MensagemErro).</summary>
    public class RespostaElegibilidade
    {
        public string RegistroANS { get; set; }
        public string NumeroCarteira { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        public string RespostaSolicitacao { get; set; }
        /// <summary>
        /// Stays null unless a caller assigns it, since no list is created here, so check for null
        /// before iterating.
        /// </summary>
        public List<MotivoGlosa> MotivosNegativa { get; set; }
        public MotivoGlosa MensagemErro { get; set; }
    }
}
