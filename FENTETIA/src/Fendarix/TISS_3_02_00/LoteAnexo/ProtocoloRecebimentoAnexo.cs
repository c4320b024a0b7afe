/*
 * Carries the receipt protocol for an attachment batch as plain properties without logic: a return
 * value and error reason, then the protocol number, send date, batch, registry and provider
 * identifiers, a clinical attachment count and the attachment contents.
 */
using System;
using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_00.LoteAnexo
{
    public class ProtocoloRecebimentoAnexo
    {
        public TipoProtocoloRecebimento Retorno { get; set; }
        public MotivoGlosa MensagemErro { get; set; }

        public string NrProtocoloRecebimento { get; set;}
        /// <summary>
        /// Stays DateTime.MinValue when never set.
        /// </summary>
        public DateTime DataEnvioAnexo { get; set; }
        public string NumeroLote { get; set; }
        public string RegistroANS { get; set; }
        public DadosExecutante TipoDadosPrestador { get; set; }
        public string DadosPrestador { get; set; }
        public string NomeContratado { get; set; }
        /// <summary>
        /// A short, so the count tops out at 32767.
        /// </summary>
        public short QtAnexosClinicos { get; set; }
        public TipoAnexoClinico TipoAnexoClinico { get; set; }
        public AnexoOPME AnexoOPME { get; set; }
        public AnexoQuimio AnexoQuimio { get; set; }
        public AnexoRadio AnexoRadio { get; set; }
        /// <summary>
        /// Null until a caller assigns a list.
        /// </summary>
        public List<AnexoSituacaoInicial> AnexosSituacaoInicial { get; set; }
        public string Observacao { get; set; }

    }
}
