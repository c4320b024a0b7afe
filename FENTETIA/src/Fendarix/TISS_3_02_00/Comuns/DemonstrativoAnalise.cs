/*
 * Carries the data of an analysis statement request as plain settable properties, with no
 * validation or behavior.
 */
namespace FENTETIA.Fendarix.TISS_3_02_00.Comuns
{
    using System;
    using System.Collections.Generic;

    public class DemonstrativoAnalise
    {
        public DadosExecutante TipoDadosPrestador { get; set; }

        public string DadosPrestador { get; set; }

        public string NomeContratado { get; set; }

        public System.DateTime DataSolicitacao { get; set; }

        /// <summary>
        /// Stays null until a caller assigns a list.
        /// </summary>
        public List<string> Protocolos { get; set; }
    }
}
