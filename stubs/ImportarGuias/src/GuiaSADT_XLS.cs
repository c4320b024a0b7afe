// Stand-in (stubs/ImportarGuias): one row of the guias SP/SADT import file, as ImportarGuiasParametros reads it.
// The file's header names are these property names; a column the file lacks leaves its property null.
using System.Collections.Generic;

namespace ImportarGuias
{
    /// <summary>
    /// Every column stays text, dates and times included, except the three decimal ones, so whoever
    /// reads a row has to parse those texts itself.
    /// </summary>
    public class GuiaSADT_XLS
    {
        /// <summary>Rows with the same Sequencial are one guia; its first row is the header.</summary>
        public string Sequencial { get; set; }
        public string RegistroANS { get; set; }
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaPrincipal { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string DataAutorizacao { get; set; }
        public string SenhaAutorizacao { get; set; }
        public string DataValidadeSenha { get; set; }
        public string CodValidacao { get; set; }
        public string AusenciaCodValidacao { get; set; }
        public string NumeroCarteira { get; set; }
        public string NomeBeneficiario { get; set; }
        public string AtendimentoRN { get; set; }
        public string NumeroDocumentoContratadoSolicitante { get; set; }
        public string NomeContratadoSolicitante { get; set; }
        public string NomeProfissionalSolicitante { get; set; }
        public string TipoConselhoProfissionalSolicitante { get; set; }
        public string NumeroConselhoProfissionalSolicitante { get; set; }
        public string UFConselhoProfissionalSolicitante { get; set; }
        public string CBOSProfissionalSolicitante { get; set; }
        public string DataSolicitacao { get; set; }
        public string CaraterAtendimento { get; set; }
        public string RegimeAtendimento { get; set; }
        public string NumeroDocumentoContratadoExecutante { get; set; }
        public string TipoAtendimento { get; set; }
        public string IndicacaoAcidente { get; set; }
        public string MotivoEncerramento { get; set; }

        public string DataExecucao { get; set; }
        public string HoraInicial { get; set; }
        public string HoraFinal { get; set; }
        public string TabelaProcedimentoExecutado { get; set; }
        public string CodigoProcedimentoExecutado { get; set; }
        public string DescricaoProcedimentoExecutado { get; set; }
        /// <summary>
        /// The decimal columns are value types, so a column the file lacks leaves them at 0, not
        /// null as with the string columns.
        /// </summary>
        public decimal QuantidadeProcedimentoExecutado { get; set; }
        public string Via { get; set; }
        public string Tecnica { get; set; }
        public decimal FatorReducaoAcrescimo { get; set; }
        public decimal ValorUnitario { get; set; }

        public string GrauParticipacaoProfissionalExecutante { get; set; }
        public string NomeProfissionalExecutante { get; set; }
        public string TipoConselhoProfissionalExecutante { get; set; }
        public string NumeroConselhoProfissionalExecutante { get; set; }
        public string UFConselhoProfissionalExecutante { get; set; }
        public string CBOSProfissionalExecutante { get; set; }
        public string NumeroDocumentoProfissionalExecutante { get; set; }

        /// <summary>Not a column: the other rows of this guia, filled by the import.</summary>
        [CsvHelper.Configuration.Attributes.Ignore]
        public List<GuiaSADT_XLS> Procedimentos { get; set; }
    }
}
