using System.Collections.Generic;
using System.Windows.Forms;
using APCONTA_.Forms.TISS_2_02_03.Relatorios;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraReports.UI;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_3_01_00.Relatorios
{
    /// <summary>
    /// The printed Guia de Consulta (TISS 3.01.00), named by GuiaConsultaDTO_TISS_3_01_00.BindRelatorioGuia and
    /// ImprimirSolicitacaoForm; written from those callers and the other guia reports (the class existed nowhere):
    /// one detail band with the guia's fields, read from BPGuiaConsulta_TISS_3_01_00.GetRelatorio.
    /// </summary>
    public partial class RConsulta_TISS_3_01_00 : XtraMasterRelatorioEntity
    {
        private DetailBand Detail;

        /// <summary>
        /// The report of a guia: the window title from MSG06 (MSG12 + the guia's name, its number, the
        /// beneficiary); a guia not yet stored (iControleGCS 0) is printed as it is.
        /// </summary>
        public RConsulta_TISS_3_01_00(GUIA_GCS_GuiaConsulta_TISS_3_02_00 guia, Form container, string nomeGuia)
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                if (guia == null) return;
                GUIA_GCS_GuiaConsulta_TISS_3_02_00 relatorio = guia.iControleGCS == 0 ? guia
                    : BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().GetRelatorio(guia.iControleGCS);
                if (relatorio == null) return;
                if (container != null)
                    container.Text = _RI.Mensagem(MSG.MSG06, string.Concat(_RI.Mensagem(MSG.MSG12), nomeGuia), relatorio.sNumeroGuiaPrestador, relatorio.sNomeBeneficiario);
                this.DataSource = new List<GUIA_GCS_GuiaConsulta_TISS_3_02_00> { relatorio };
            });
        }

        /// <summary>The lote screens' call (the guia only).</summary>
        public RConsulta_TISS_3_01_00(GUIA_GCS_GuiaConsulta_TISS_3_02_00 guia) : this(guia, null, "")
        {
        }

        /// <summary>The report screen's call (detailed or not: a consulta has one page either way).</summary>
        public RConsulta_TISS_3_01_00(GUIA_GCS_GuiaConsulta_TISS_3_02_00 guia, Form container, string nomeGuia, bool detalhado)
            : this(guia, container, nomeGuia)
        {
        }

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.Name = "RConsulta_TISS_3_01_00";
            this.DisplayName = "Guia de Consulta";
            RelatorioLayout_TISS_2_02_03.Campos(this.Detail, 0f,
                new[] { "1 - Registro ANS", "sRegistroANS" },
                new[] { "2 - Nº Guia no Prestador", "sNumeroGuiaPrestador" },
                new[] { "3 - Número da Guia Atribuído pela Operadora", "sNumeroGuiaOperadora" },
                new[] { "4 - Número da Carteira", "sNumeroCarteira" },
                new[] { "6 - Atendimento a RN", "sAtendimentoRN" },
                new[] { "7 - Nome", "sNomeBeneficiario" },
                new[] { "8 - Cartão Nacional de Saúde", "sNumeroCNS" },
                new[] { "9 - Código na Operadora", "sNumeroDocumentoContratadoExec" },
                new[] { "10 - Nome do Contratado", "sNomeContratadoExe" },
                new[] { "11 - Código CNES", "sCodigoCNESContratadoExec" },
                new[] { "12 - Nome do Profissional Executante", "sNomeProfissionalExec" },
                new[] { "13 - Conselho Profissional", "sCodigoConselhoProfissional" },
                new[] { "14 - Número no Conselho", "sNumeroConselhoExec" },
                new[] { "15 - UF", "sUFConselhoSiglaExec" },
                new[] { "16 - Código CBO", "sCodigoCBOSExec" },
                new[] { "17 - Indicação de Acidente", "sCodigoIndicacaoAcidente" },
                new[] { "Regime de Atendimento", "sRegimeAtendimento" },
                new[] { "Saúde Ocupacional", "sSaudeOcupacional" },
                new[] { "Cobertura Especial", "sCoberturaEspecial" },
                new[] { "18 - Data do Atendimento", "dDataAtendimento", "{0:dd/MM/yyyy}" },
                new[] { "19 - Tipo de Consulta", "sCodigoTipoConsulta" },
                new[] { "20 - Tabela", "sCodigoTabelaProcedimento" },
                new[] { "21 - Código do Procedimento", "sCodigoProcedimento" },
                new[] { "22 - Valor do Procedimento R$", "cValorProcedimento", "{0:n2}" },
                new[] { "23 - Observação / Justificativa", "mObservacao" });
            this.Bands.AddRange(new Band[] { this.Detail });
        }
    }
}
