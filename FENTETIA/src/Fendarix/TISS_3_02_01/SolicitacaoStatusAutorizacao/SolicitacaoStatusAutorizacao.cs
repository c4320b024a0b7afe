/*
 * A status query for an authorization: the registration and guide number that identify the
 * request, beneficiary data, and the contracted party, given as DadoContratado, whose kind of
 * identifier TipoDadoContratado states.
 */
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao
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
		public DadosExecutante TipoDadoContratado { get; set; }
		public string DadoContratado { get; set; }
		public string NomeContratado { get; set; }
	}
}
