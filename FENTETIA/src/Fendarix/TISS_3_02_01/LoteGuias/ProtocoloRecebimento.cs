using System;
using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.LoteGuias
{
    /// <summary>
    /// The insurer's receipt for a batch. It carries the processing outcome, the totals and the
    /// denial reasons, at batch level and per form.
    /// </summary>
    public class ProtocoloRecebimento
    {
        /// <summary>
        /// Retorno do processamento do lote
        /// </summary>
        public TipoRecebimentoLote Retorno { get; set; }

        /// <summary>
        /// Avisos gerais de Mensagens de Erros
        /// </summary>
        public MotivoGlosa MensagemErro { get; set; }

        public string RegistroANS { get; set; }

        public DadosExecutante TipoDadoPrestador { get; set; }


        /// <summary>
        /// The provider identifier as text. How to read it depends on TipoDadoPrestador.
        /// </summary>
        public string DadoPrestador { get; set; }

        public string NomeContratado { get; set; }

        /// <summary>
        /// This repeats the batch number so the receipt can be matched to the LoteGuias it answers.
        /// </summary>
        public string NumeroLote { get; set; }

        public DateTime DataEnvioLote { get; set; }

        /// <summary>
        /// Número do Protocolo no caso de lote cancelado deve ser sempre 0.
        /// </summary>

        public string NumeroProtocolo { get; set; }

        public decimal ValorTotalProtocolo { get; set; }

        /// <summary>
        /// Motivos Gerais de Glosas do Protocolo (Em casos de Guias com informações insuficientes)
        /// </summary>
        public List<MotivoGlosa> MotivosGlosa { get; set; }
        /// <summary>
        /// ValorTotalProtocolo do ValorGlosadoProtocolo 
        /// </summary>
        public decimal VlGlosaProtocolo { get; set; }

        /// <summary>
        /// This picks which list below holds the per-form data: DadosGuias or DadosGuiasOdonto.
        /// </summary>
        public TipoDadosGuiasProtocolo TipoDadosGuiasProtocolo { get; set; }
        /// <summary>
        /// Tipo Guia = DadosGuias
        /// </summary>
        public List<DadosGuias> DadosGuias { get; set; }

        /// <summary>
        /// Tipo Guia= DadosGuiasOdonto
        /// </summary>
        public List<DadosGuiaOdonto> DadosGuiasOdonto { get; set; }
    }
}
