/*
 * Contracts for an eligibility request. A request holds a beneficiary block and a provider block,
 * each its own interface, so any class that exposes these properties can fill either part.
 */
using System;

namespace Dominio.Utils.DTO
{
    /// <summary>
    /// An eligibility request: the beneficiary and the provider asking.
    /// </summary>
    public interface IPedidoElegibilidade
    {
        IDadosBeneficiario dadosBeneficiario { get; set; }
        IDadosPrestador dadosPrestador { get; set; }
    }

    public interface IDadosBeneficiario
    {
        string sNumeroCarteira { get; set; }
        string sNomeBeneficiario { get; set; }
        string sNumeroCNS { get; set; }
        /// <summary>
        /// Binary identification data as a byte array, with no format set here. Like the carteira
        /// validity date below, it may be null.
        /// </summary>
        byte[] bIdentificacaoBeneficiario { get; set; }
        DateTime? dValidadeCarteira { get; set; }
    }

    public interface IDadosPrestador
    {
        string sTipoDocumentoContratado { get; set; }
        string sNumeroDocumento { get; set; }
        string sNomeContratado { get; set; }
    }
}
