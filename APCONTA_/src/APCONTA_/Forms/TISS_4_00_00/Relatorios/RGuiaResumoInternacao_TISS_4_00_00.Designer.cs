using APCONTA_.Forms.TISS_2_02_03.Relatorios;
using APCONTA_.Forms.TISS_3_01_00.Relatorios;
using Business.Objetos.Relatorios.TISS_3_01_00;
using DevExpress.XtraReports.UI;

namespace APCONTA_.Forms.TISS_4_00_00.Relatorios
{
    /// <summary>
    /// The designer code of the Resumo de Internação 4.00.00 report existed nowhere: the plainest layout of what its
    /// constructor uses, the same fields and subreports as the 3.01.00 report, which reads the same DTO.
    /// </summary>
    public partial class RGuiaResumoInternacao_TISS_4_00_00
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.bsGuiaResumoInternacao = new System.Windows.Forms.BindingSource(this.components);
            this.RGuiaResumoInternacao_Nascimento = new XRSubreport();
            this.RGuiaResumoInternacao_Obito = new XRSubreport();
            this.RGuiaResumoInternacao_Procedimentos = new XRSubreport();
            this.RGuiaResumoInternacao_OutrasDespesas = new XRSubreport();

            float y = RelatorioLayout_TISS_2_02_03.Campos(this.Detail, 0f,
                new[] { "1 - Registro ANS", "sRegistroANS" },
                new[] { "2 - Nº Guia no Prestador", "sNumeroGuiaPrestador" },
                new[] { "3 - Número da Guia de Solicitação de Internação", "sNumeroGuiaSolicitacao" },
                new[] { "4 - Data da Autorização", "dDataAutorizacao", "{0:dd/MM/yyyy}" },
                new[] { "5 - Senha", "sSenhaAutorizacao" },
                new[] { "7 - Número da Guia Atribuído pela Operadora", "sNumeroGuiaOperadora" },
                new[] { "8 - Número da Carteira", "sNumeroCarteira" },
                new[] { "10 - Nome", "sNomeBeneficiario" },
                new[] { "11 - Cartão Nacional de Saúde", "sNumeroCNS" },
                new[] { "13 - Código na Operadora", "sNumeroDocumentoContratadoExec" },
                new[] { "14 - Nome do Contratado", "sNomeContratadoExec" },
                new[] { "15 - Código CNES", "sCNESContratadoExec" },
                new[] { "23 - Data do Início do Faturamento", "dDataInicioFaturamento", "{0:dd/MM/yyyy}" },
                new[] { "25 - Data do Fim do Faturamento", "dDataFinalFaturamento", "{0:dd/MM/yyyy}" },
                new[] { "CID Principal", "sCodigoDiagnostico" },
                new[] { "28 - Motivo de Encerramento", "sCodigoMotivoSaida" },
                new[] { "Declarações de Nascidos Vivos", "sNumeroDeclaracoesNascidosVivos" },
                new[] { "Observação / Justificativa", "mObservacao" },
                new[] { "Total de Procedimentos R$", "cValorTotal_Servicos", "{0:n2}" },
                new[] { "Total de Diárias R$", "cValorTotal_Diarias", "{0:n2}" },
                new[] { "Total de Taxas e Aluguéis R$", "cValorTotal_Taxas", "{0:n2}" },
                new[] { "Total de Materiais R$", "cValorTotal_Materiais", "{0:n2}" },
                new[] { "Total de OPME R$", "cValorTotal_OrtesesProteses", "{0:n2}" },
                new[] { "Total de Medicamentos R$", "cValorTotal_Medicamentos", "{0:n2}" },
                new[] { "Total de Gases Medicinais R$", "cValorTotal_Gases", "{0:n2}" },
                new[] { "Total Geral R$", "cValorTotal_Geral", "{0:n2}" });

            this.RGuiaResumoInternacao_Nascimento.LocationFloat = new DevExpress.Utils.PointFloat(0f, y);
            this.RGuiaResumoInternacao_Obito.LocationFloat = new DevExpress.Utils.PointFloat(0f, y + 20f);
            this.RGuiaResumoInternacao_Procedimentos.LocationFloat = new DevExpress.Utils.PointFloat(0f, y + 40f);
            this.RGuiaResumoInternacao_OutrasDespesas.LocationFloat = new DevExpress.Utils.PointFloat(0f, y + 60f);
            this.Detail.Controls.AddRange(new XRControl[] { this.RGuiaResumoInternacao_Nascimento, this.RGuiaResumoInternacao_Obito, this.RGuiaResumoInternacao_Procedimentos, this.RGuiaResumoInternacao_OutrasDespesas });
            this.Detail.HeightF = y + 80f;

            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin });
            this.DataSource = this.bsGuiaResumoInternacao;
            this.Name = "RGuiaResumoInternacao_TISS_4_00_00";
            this.DisplayName = "Guia de Resumo de Internação";
        }
    }


    /// <summary>The declarações de nascidos vivos of the Resumo de Internação 4.00.00 report (existed nowhere): the 3.01.00 list of the same DTO.</summary>
    public class RGuiaResumoInternacao_Nascimento_TISS_4_00_00 : RGuiaResumoInternacao_Nascimento_TISS_3_01_00
    {
        public RGuiaResumoInternacao_Nascimento_TISS_4_00_00(RGuiaResumoInternacao_DTO_TISS_3_01_00 guia) : base(guia) { }
    }

    /// <summary>The declarações de óbito of the Resumo de Internação 4.00.00 report (existed nowhere): the 3.01.00 list of the same DTO.</summary>
    public class RGuiaResumoInternacao_Obito_TISS_4_00_00 : RGuiaResumoInternacao_Obito_TISS_3_01_00
    {
        public RGuiaResumoInternacao_Obito_TISS_4_00_00(RGuiaResumoInternacao_DTO_TISS_3_01_00 guia) : base(guia) { }
    }

    /// <summary>The procedimentos of the Resumo de Internação 4.00.00 report (existed nowhere): the 3.01.00 list of the same DTO.</summary>
    public class RGuiaResumoInternacao_Procedimentos_TISS_4_00_00 : RGuiaResumoInternacao_Procedimentos_TISS_3_01_00
    {
        public RGuiaResumoInternacao_Procedimentos_TISS_4_00_00(RGuiaResumoInternacao_DTO_TISS_3_01_00 guia) : base(guia) { }
    }

    /// <summary>The outras despesas of the Resumo de Internação 4.00.00 report (existed nowhere): the 3.01.00 list of the same DTO.</summary>
    public class RGuiaResumoInternacao_OutrasDespesas_TISS_4_00_00 : RGuiaResumoInternacao_OutrasDespesas_TISS_3_01_00
    {
        public RGuiaResumoInternacao_OutrasDespesas_TISS_4_00_00(RGuiaResumoInternacao_DTO_TISS_3_01_00 guia) : base(guia) { }
    }
}
