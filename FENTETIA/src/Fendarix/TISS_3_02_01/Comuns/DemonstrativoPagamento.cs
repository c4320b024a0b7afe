/*
 * Request for a payment demonstrativo: the prestador's identifier kind, value and name, the
 * request date and demonstrativo type, plus the period fields TipoPeriodo, DataPagamento and
 * Competencia. Both dates are non-nullable and read as DateTime.MinValue when unset.
 */
namespace FENTETIA.Fendarix.TISS_3_02_01.Comuns
{
    using System;

    public class DemonstrativoPagamento
    {

        public DadosExecutante TipoDadosPrestador { get; set; }

        public string DadosPrestador { get; set; }

        public string NomeContratado { get; set; }

        public System.DateTime DataSolicitacao { get; set; }

        public string TipoDemonstrativo { get; set; }

        public TipoPeriodo TipoPeriodo { get; set; }

        public System.DateTime DataPagamento { get; set; }

        public string Competencia { get; set; }
    }
}
