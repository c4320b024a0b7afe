/*
 * Holds the fields of one admission request as settable properties, with no logic of its own. The
 * fields fall into groups: guide and beneficiary identification, the requesting contractor and
 * professional, the admission details, diagnoses and procedures, and then date, notes and
 * attachments. No property has an initialiser, so lists and object references start as null and
 * callers must create them before adding to them.
 */
using System.Collections.Generic;
using System;

namespace FENTETIA.Fendarix.TISS_3_02_00.Comuns
{
    public class SolicitacaoInternacao
    {
        public string RegistroANS { get; set; }
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        /// <summary>
        /// Raw bytes rather than text, unlike the other identifier fields.
        /// </summary>
        public byte[] IdentificadorBeneficiario { get; set; }
        public DadosExecutante TipoDadosDoContratado { get; set; }
        public string DadoContratado { get; set; }
        public string NomeContratado { get; set; }
        public string NomeProfissional { get; set; }
        public string ConselhoProfissional { get; set; }
        public string NumeroConselhoProfissional { get; set; }
        public string UF { get; set; }
        public string CBOS { get; set; }

        public string CodigoIndicadoNaOperadora { get; set; }
        public string NomeContratadoIndicado { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than as
        /// absent; the same holds for DataSolicitacao.
        /// </summary>
        public DateTime DataSugeridaInternacao { get; set; }
        public string CaraterAtendimento { get; set; }
        public string TipoInternacao { get; set; }
        public string RegimeInternacao { get; set; }
        /// <summary>
        /// Defaults to 0 when never set, which looks the same as an explicit request for zero days.
        /// </summary>
        public int QtDiariasSolicitadas { get; set; }
        public string IndicadorOPME { get; set; }
        public string IndicadorQuimio { get; set; }
        public string IndicacaoClinica { get; set; }

        /// <summary>
        /// Takes several codes at once; it is null, not empty, until it is assigned.
        /// </summary>
        public List<string> DiagnosticoCID { get; set; }
        public string IndicadorAcidente { get; set; }
        public List<ProcedimentoSolicitado> ProcedimentosSolicitados { get; set; }

        public DateTime DataSolicitacao { get; set; }
        public string Observacao { get; set; }
        public AnexoClinico AnexosClinico { get; set; }

    }
}
