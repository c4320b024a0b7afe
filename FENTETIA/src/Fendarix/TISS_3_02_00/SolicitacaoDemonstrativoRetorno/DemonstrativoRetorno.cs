/*
 * Holds the reply to a statement request. Retorno and SituacaoDemonstrativoRetorno carry the
 * outcome, MensagemErro carries a rejection reason, and the remaining properties hold alternative
 * statement payloads. Nothing here controls which of them are filled.
 */
namespace FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoDemonstrativoRetorno
{
    using System.Collections.Generic;

    public class DemonstrativoRetorno
    {

        public FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoDemonstrativoRetorno Retorno { get; set; }

        public FENTETIA.Fendarix.TISS_3_02_00.Comuns.MotivoGlosa MensagemErro { get; set; }

        /// <summary>
        /// Null until assigned, so readers must check it before iterating.
        /// </summary>
        public List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.DemonstrativoAnaliseConta> DemonstrativosAnaliseConta { get; set; }

        public FENTETIA.Fendarix.TISS_3_02_00.Comuns.DemonstrativoPagamentoResposta DemonstrativoPagamento { get; set; }

        public FENTETIA.Fendarix.TISS_3_02_00.Comuns.DemonstrativoPagamentoOdonto DemonstrativosPagamentoOdontologico { get; set; }

        public FENTETIA.Fendarix.TISS_3_02_00.Comuns.SituacaoDemonstrativoRetorno SituacaoDemonstrativoRetorno { get; set; }
    }
}
