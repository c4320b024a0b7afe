/*
 * Carries the fields of a status request: the guide identifiers, the beneficiary data and the
 * contracted party.
 */
namespace FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusAutorizacao
{
    public class SolicitacaoStatusAutorizacao
    {
        public string RegistroANS { get; set; }
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        public byte[] IdentificadorBeneficiario { get; set; }
        /// <summary>
        /// Chooses the element under which DadoContratado is sent: CodigoPrestador, Cpf and Cnpj
        /// each map to their own element, and any other value selects none.
        /// </summary>
        public Comuns.DadosExecutante TipoDadoContratado { get; set; }
        public string DadoContratado { get; set; }
        public string NomeContratado { get; set; }
    }
}
