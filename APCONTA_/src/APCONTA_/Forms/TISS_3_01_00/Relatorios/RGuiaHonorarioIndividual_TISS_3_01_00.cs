/*
 * Prints a Guia de Honorário Individual: the constructor first lays out the detail band, then
 * reads the report DTO by the guia's iControleGHI, titles the calling form, adds the logged
 * prestador and binds the DTO. The procedures subreport gets a source of its own, built from the
 * same DTO, only when the DTO has procedures. The one- and four-argument constructors both chain
 * to the three-argument one, so every caller goes through the same steps.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using APCONTA_.Forms.TISS_2_02_03.Relatorios;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Business.Objetos.Relatorios.TISS_3_01_00;
using DevExpress.XtraReports.UI;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_3_01_00.Relatorios
{
    /// <summary>
    /// The printed Guia de Honorário Individual (TISS 3.01.00), named by GuiaHonorarioIndividualDTO_TISS_3_01_00.BindRelatorioGuia
    /// up to version 3.05.00; its layout existed nowhere: one detail band with the guia's fields and a subreport of its
    /// procedures, read from BPGuiaHonorarioIndividual_TISS_3_01_00.GetRelatorio.
    /// </summary>
    public class RGuiaHonorarioIndividual_TISS_3_01_00 : XtraMasterRelatorioEntity
    {
        private DetailBand Detail;
        private XRSubreport procedimentos;

        /// <summary>The report of a stored guia; the window title from MSG06 (MSG12 + the guia's name, its number, the beneficiary).</summary>
        public RGuiaHonorarioIndividual_TISS_3_01_00(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 guia, Form container, string nomeGuia)
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                // Each early return leaves the report laid out but with no DataSource.
                if (guia == null) return;
                // Only the iControleGHI of the passed guia is read; every printed value comes from
                // the DTO that GetRelatorio returns.
                RGuiaHonorarioIndividual_DTO_TISS_3_01_00 relatorio = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().GetRelatorio(guia.iControleGHI);
                if (relatorio == null) return;
                // The one-argument constructor passes a null form, so the lote screens get no
                // title.
                if (container != null)
                    container.Text = _RI.Mensagem("MSG06", string.Concat(_RI.Mensagem("MSG12"), nomeGuia), relatorio.sNumeroGuiaPrestador, relatorio.sNomeBeneficiario);
                // The subreport below gets this same DTO object, so it sees the prestador too.
                relatorio.AddPrestadorLogadoDTO(_Globais.PrestadorLogado);
                // A null or empty procedure list leaves ReportSource unset rather than building an
                // empty subreport.
                if (relatorio.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 != null && relatorio.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Count > 0)
                    procedimentos.ReportSource = new RGuiaHonorarioIndividual_Procedimentos_TISS_3_01_00(relatorio);
                // A one-item list, so the detail band is printed once for this guia.
                this.DataSource = new List<RGuiaHonorarioIndividual_DTO_TISS_3_01_00> { relatorio };
            });
        }

        /// <summary>The lote screens' call (the guia only).</summary>
        public RGuiaHonorarioIndividual_TISS_3_01_00(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 guia) : this(guia, null, "")
        {
        }

        /// <summary>The report screen's call (detailed or not: the same page).</summary>
        public RGuiaHonorarioIndividual_TISS_3_01_00(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 guia, Form container, string nomeGuia, bool detalhado)
            : this(guia, container, nomeGuia)
        {
        }

        /// <summary>
        /// The subreport sits at the y that Campos returns, and the band ends 20 units past it, so
        /// field rows added to the list push it further down.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.procedimentos = new XRSubreport();
            this.Name = "RGuiaHonorarioIndividual_TISS_3_01_00";
            this.DisplayName = "Guia de Honorário Individual";

            float y = RelatorioLayout_TISS_2_02_03.Campos(this.Detail, 0f,
                new[] { "1 - Registro ANS", "sRegistroANS" },
                new[] { "2 - Nº Guia no Prestador", "sNumeroGuiaPrestador" },
                new[] { "3 - Nº da Guia de Solicitação de Internação", "sNumeroGuiaSolicInternacao" },
                new[] { "4 - Senha", "sSenha" },
                new[] { "5 - Número da Guia Atribuído pela Operadora", "sNumeroGuiaOperadora" },
                new[] { "6 - Número da Carteira", "sNumeroCarteira" },
                new[] { "7 - Nome", "sNomeBeneficiario" },
                new[] { "8 - Atendimento a RN", "sAtendimentoRN" },
                new[] { "9 - Código na Operadora (local)", "sNumeroDocumentoLocalContratado" },
                new[] { "10 - Nome do Hospital/Local", "sNomeLocalContratado" },
                new[] { "11 - Código CNES (local)", "sCodCNESLocalContratado" },
                new[] { "12 - Código na Operadora (executante)", "sNumeroContratadoExec" },
                new[] { "13 - Nome do Contratado", "sNomeContratadoExec" },
                new[] { "14 - Código CNES", "sCodCNESContratadoExec" },
                new[] { "15 - Data do Início do Faturamento", "dDataInicioFaturamento", "{0:dd/MM/yyyy}" },
                new[] { "16 - Data do Fim do Faturamento", "dDataFimFaturamento", "{0:dd/MM/yyyy}" },
                new[] { "38 - Observação / Justificativa", "sObservacao" },
                new[] { "39 - Valor Total dos Honorários", "cValorTotal_Geral", "{0:n2}" },
                new[] { "40 - Data de Emissão", "dDataEmissaoGuia", "{0:dd/MM/yyyy}" });

            this.procedimentos.LocationFloat = new DevExpress.Utils.PointFloat(0f, y);
            this.Detail.Controls.Add(this.procedimentos);
            this.Detail.HeightF = y + 20f;

            this.Bands.AddRange(new Band[] { this.Detail });
        }
    }

    /// <summary>The procedures of the Honorário Individual 3.01.00 report, each with its professionals under it.</summary>
    public class RGuiaHonorarioIndividual_Procedimentos_TISS_3_01_00 : XtraReport
    {
        public RGuiaHonorarioIndividual_Procedimentos_TISS_3_01_00(RGuiaHonorarioIndividual_DTO_TISS_3_01_00 guia)
        {
            RelatorioLayout_TISS_2_02_03.Lista(this, "Procedimentos Realizados",
                new[] { "Data", "dDataExecucao", "{0:dd/MM/yyyy}" },
                new[] { "Hora Inicial", "sHoraInicioProcedimento" },
                new[] { "Hora Final", "sHoraFinalProcedimento" },
                new[] { "Tabela", "sCodigoTabela" },
                new[] { "Código", "sCodigoProcedimento" },
                new[] { "Descrição", "sDescricaoProcedimento" },
                new[] { "Qtde.", "iQuantidade" },
                new[] { "Via", "sCodigoViaAcesso" },
                new[] { "Téc.", "sCodigoTecnicaUtilizada" },
                new[] { "Fator Red./Acresc.", "cPercentualRedAcresc", "{0:n2}" },
                new[] { "Valor Unitário R$", "cValorUnitario", "{0:n2}" },
                new[] { "Valor Total R$", "cValorTotal", "{0:n2}" });
            // The professionals collection is named as a string, so renaming that property is not
            // caught by the compiler.
            RelatorioLayout_TISS_2_02_03.SubLista(this, "GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00", "Profissionais",
                new[] { "30 - Grau Part.", "sGrauPart" },
                new[] { "31 - Código na Operadora/CPF", "sCodigoContratado" },
                new[] { "32 - Nome do Profissional", "sNomeProfissional" },
                new[] { "33 - Conselho Profissional", "sConselhoProfissional" },
                new[] { "34 - Número no Conselho", "sNumeroConselhoProfissional" },
                new[] { "35 - UF", "sUF" },
                new[] { "36 - Código CBO", "sCBO" });
            // The caller in this file builds this report only when this list is non-empty.
            this.DataSource = guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00;
        }
    }
}
