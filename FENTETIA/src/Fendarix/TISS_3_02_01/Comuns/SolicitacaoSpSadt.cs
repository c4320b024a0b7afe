/*
 * Holds one outpatient exam or procedure request as plain settable properties with no logic:
 * beneficiary data, the requesting contracted party and professional, the clinical indication with
 * its procedures, and a second contracted-party block (operator code, name, CNES).
 */
using System.Collections.Generic;
using System;

namespace FENTETIA.Fendarix.TISS_3_02_01.Comuns
{
    /// <summary>
    /// Internal request for outpatient exams and procedures.
    /// </summary>
    public class SolicitacaoSpSadt
    {
        public string RegistroANS { get; set; }
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaPrincipal { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        public byte[] IdentificadorBeneficiario { get; set; }
        /// <summary>
        /// Pairs with ContratadoSolicitante: this picks the identifier kind, that field holds its
        /// value.
        /// </summary>
        public DadosExecutante TipoContratadoSolicitante { get; set; }
        public string ContratadoSolicitante { get; set; }
        /// <summary>
        /// Name for the requesting party; separate from NomeContratado below, which sits with
        /// CodigoNaOperadora and CNES.
        /// </summary>
        public string DadosExecutanteNomeContratado { get; set; }
        public string NomeProfissional { get; set; }
        public string ConselhoProfissional { get; set; }
        public string NumeroConselhoProfissional { get; set; }
        public string UF { get; set; }
        public string CBOS { get; set; }
        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue rather than absent.
        /// </summary>
        public DateTime DataSolicitacao { get; set; }
        public string CaraterAtendimento { get; set; }
        public string IndicacaoClinica { get; set; }
        /// <summary>
        /// Starts null; assign a list before adding procedures.
        /// </summary>
        public List<ProcedimentoSolicitado> ProcedimentosSolicitados { get; set; }

        public string CodigoNaOperadora { get; set; }
        public string NomeContratado { get; set; }
        public string CNES { get; set; }
        public AnexoClinico AnexosClinico { get; set; }
        public string Observacao { get; set; }

    }
}
