/*
 * Bundles an outcome: a cancellation flag, an exception and a result of the generic type.
 */
using System;

namespace TelleVan
{
    public class RetornoSolicitacaoSoap<TTissRetorno>
    {
        public bool Cancelled { get; set; }
        public Exception Error { get; set; }
        public TTissRetorno Result { get; set; }
    }
}
