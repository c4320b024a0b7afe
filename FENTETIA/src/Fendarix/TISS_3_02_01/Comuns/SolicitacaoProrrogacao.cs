/*
 * Request to extend an admission (prorrogação): it points at an earlier guia through
 * NrGuiaReferenciada and carries the beneficiary, the requesting contratado and professional,
 * extra daily count and accommodation, additional procedures and a clinical anexo.
 */
using System.Collections.Generic;
using System;

namespace FENTETIA.Fendarix.TISS_3_02_01.Comuns
{
    public class SolicitacaoProrrogacao
    {
        public string RegistroANS { get; set; }
        public string NumeroGuiaPrestador { get; set; }
        public string NrGuiaReferenciada { get; set; }
        public string NumeroCarteira { get; set; }
        public string NomeBeneficiario { get; set; }
        public byte[] IdentificacaoBeneficiario { get; set; }
        public DadosExecutante TipoDadoContratadoSolicitante { get; set; }
        public string DadoContratadoSolicitante { get; set; }
        public string NomeContratado { get; set; }
        public string NomeProfissional { get; set; }
        public string ConselhoProfissional { get; set; }
        public string NumeroConselhoProfissional { get; set; }
        public string UF { get; set; }
        public string CBOS { get; set; }
        /// <summary>
        /// Nullable, so an absent count stays null rather than zero, unlike QtDiariasSolicitadas in
        /// SolicitacaoInternacao.
        /// </summary>
        public int? QtDiariasAdicionais { get; set; }
        public string TipoAcomodacaoSolicitada { get; set; }
        public string IndicacaoClinica { get; set; }
        public List<ProcedimentoAdicional> ProcedimentosAdicionais { get; set; }
        public AnexoClinico AnexosClinicoProrrogacao { get; set; }
        public string Observacao { get; set; }
        /// <summary>
        /// Non-nullable, so if never set it reads as DateTime.MinValue.
        /// </summary>
        public DateTime DataSolicitacao { get; set; }

    }
}
