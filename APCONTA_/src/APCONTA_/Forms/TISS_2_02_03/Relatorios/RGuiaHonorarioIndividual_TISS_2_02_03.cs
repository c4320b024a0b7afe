/*
 * Builds the printed guia de honorário individual. The main constructor lays out the guia's fields
 * with a subreport slot under them and loads the report DTO. It attaches the logged prestador and
 * gives the subreport a procedures report only when the DTO lists procedures. It then binds the
 * DTO as the only data row. The second class is that procedures report, bound to the DTO's
 * procedure list; the other constructors forward to the main one.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.Objetos.Relatorios;
using DevExpress.XtraReports.UI;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_2_02_03.Relatorios
{
    /// <summary>
    /// The printed Guia de Honorário Individual (TISS 2.02.03), named by GuiaHonorarioIndividualDTO_TISS_2_02_03.BindRelatorioGuia;
    /// its layout existed nowhere: one detail band with the guia's fields and a subreport of its procedures, read from
    /// BPGuiaHonorarioIndividual_TISS_2_02_03.GetRelatorio.
    /// </summary>
    public class RGuiaHonorarioIndividual_TISS_2_02_03 : XtraMasterRelatorioEntity
    {
        private DetailBand Detail;
        /// <summary>
        /// Placed under the fields by InitializeComponent; it has no report source until the
        /// constructor finds procedures.
        /// </summary>
        private XRSubreport procedimentos;

        /// <summary>The report of a stored guia; the window title from MSG06 (MSG12 + the guia's name, its number, the beneficiary).</summary>
        public RGuiaHonorarioIndividual_TISS_2_02_03(GUIA_GHI_GuiaHonorarioIndividual guia, Form container, string nomeGuia)
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                // For a null guia, the report keeps its layout and has no data bound.
                if (guia == null) return;
                if (container != null)
                    container.Text = _RI.Mensagem("MSG06", string.Concat(_RI.Mensagem("MSG12"), nomeGuia), guia.sNumeroGuiaPrestador, guia.sNomeBeneficiario);

                RGuiaHonorarioIndividual_DTO_TISS_2_02_03 relatorio = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().GetRelatorio(guia);
                relatorio.TSW_PRT_Prestadores = _Globais.PrestadorLogado;
                // A null or empty procedure list leaves the subreport without a source.
                if (relatorio.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos != null && relatorio.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos.Count > 0)
                    procedimentos.ReportSource = new RGuiaHonorarioIndividual_Procedimentos_TISS_2_02_03(relatorio);
                // A one-element list, so the detail band prints once.
                this.DataSource = new List<RGuiaHonorarioIndividual_DTO_TISS_2_02_03> { relatorio };
            });
        }

        /// <summary>The lote screens' call (the guia only).</summary>
        public RGuiaHonorarioIndividual_TISS_2_02_03(GUIA_GHI_GuiaHonorarioIndividual guia) : this(guia, null, "")
        {
        }

        /// <summary>The report screen's call (detailed or not: the same page).</summary>
        public RGuiaHonorarioIndividual_TISS_2_02_03(GUIA_GHI_GuiaHonorarioIndividual guia, Form container, string nomeGuia, bool detalhado)
            : this(guia, container, nomeGuia)
        {
        }

        /// <summary>
        /// The float returned by Campos is used as the position under the fields. The subreport
        /// sits there, and the band ends 20 units below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.procedimentos = new XRSubreport();
            this.Name = "RGuiaHonorarioIndividual_TISS_2_02_03";
            this.DisplayName = "Guia de Honorário Individual";

            float y = RelatorioLayout_TISS_2_02_03.Campos(this.Detail, 0f,
                new[] { "1 - Registro ANS", "sRegistroANS" },
                new[] { "2 - Nº da Guia no Prestador", "sNumeroGuiaPrestador" },
                new[] { "3 - Nº da Guia Principal", "sNumeroGuiaPrincipal" },
                new[] { "Nº da Guia na Operadora", "sNumeroGuiaOperadora" },
                new[] { "4 - Data de Emissão da Guia", "dDataEmissaoGuia", "{0:dd/MM/yyyy}" },
                new[] { "5 - Número da Carteira", "sNumeroCarteira" },
                new[] { "6 - Plano", "sNomePlano" },
                new[] { "7 - Validade da Carteira", "dValidadeCarteira", "{0:dd/MM/yyyy}" },
                new[] { "8 - Nome", "sNomeBeneficiario" },
                new[] { "9 - Número do Cartão Nacional de Saúde", "sNumeroCNS" },
                new[] { "10 - Código na Operadora / CNPJ / CPF", "sNumeroDocumento" },
                new[] { "11 - Nome do Contratado", "sNomeContratado" },
                new[] { "12 - Logradouro", "sLogradouro" },
                new[] { "13 - Número", "sNumero" },
                new[] { "14 - Complemento", "sComplemento" },
                new[] { "15 - Município", "sMunicipio" },
                new[] { "16 - UF", "sUF" },
                new[] { "17 - Código IBGE", "sCodigoIBGE" },
                new[] { "18 - CEP", "sCEP" },
                new[] { "19 - Código CNES", "sCodigoCNES" },
                new[] { "20 - Nome do Profissional Executante", "sNomeProfissionalExec" },
                new[] { "21 - Conselho Profissional", "sDescricaoConselhoProfissional" },
                new[] { "22 - Número no Conselho", "sNumeroConselhoExec" },
                new[] { "23 - UF", "sUFConselhoSiglaExec" },
                new[] { "24 - Código CBO S", "sCodigoCBOSExec" },
                new[] { "25 - Grau de Participação", "sDescricaoGrauParticipacaoExec" },
                new[] { "26 - Tipo de Acomodação", "sCodigoTipoAcomodacao" },
                new[] { "27 - Observação", "mObservacao" },
                new[] { "28 - Total Geral Honorário R$", "cValorTotal_Geral", "{0:n2}" });

            this.procedimentos.LocationFloat = new DevExpress.Utils.PointFloat(0f, y);
            this.Detail.Controls.Add(this.procedimentos);
            this.Detail.HeightF = y + 20f;

            this.Bands.AddRange(new Band[] { this.Detail });
        }
    }

    /// <summary>The procedures of the Honorário Individual 2.02.03 report.</summary>
    public class RGuiaHonorarioIndividual_Procedimentos_TISS_2_02_03 : XtraReport
    {
        public RGuiaHonorarioIndividual_Procedimentos_TISS_2_02_03(RGuiaHonorarioIndividual_DTO_TISS_2_02_03 guia)
        {
            // Each entry is a caption, a data member and an optional format. Times print as hours
            // and minutes, and amounts with two decimals.
            RelatorioLayout_TISS_2_02_03.Lista(this, "Procedimentos Realizados",
                new[] { "Data", "dDataProcedimento", "{0:dd/MM/yyyy}" },
                new[] { "Hora Inicial", "dHoraInicioProcedimento", "{0:HH:mm}" },
                new[] { "Hora Final", "dHoraFinalProcedimento", "{0:HH:mm}" },
                new[] { "Tabela", "sCodigoTabela" },
                new[] { "Código", "sCodigoProcedimento" },
                new[] { "Descrição", "sDescricaoProcedimento" },
                new[] { "Qtde.", "iQuantidade" },
                new[] { "Via", "sCodigoViaAcesso" },
                new[] { "Téc.", "sCodigoTecnicaUtilizada" },
                new[] { "% Red./Acresc.", "cPercentualRedAcresc", "{0:n2}" },
                new[] { "Valor Unitário R$", "cValorUnitario", "{0:n2}" },
                new[] { "Valor Total R$", "cValorTotal", "{0:n2}" });
            // The main report creates this only after checking that the list is non-null and
            // non-empty.
            this.DataSource = guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos;
        }
    }
}
