using APCONTA_.Forms.TISS_2_02_03.Relatorios;
using Business.Objetos.Relatorios.TISS_3_01_00;
using DevExpress.XtraReports.UI;

namespace APCONTA_.Forms.TISS_3_01_00.Relatorios
{
    /// <summary>
    /// The designer code of the Resumo de Internação 3.01.00 report existed nowhere: the plainest layout of what its
    /// constructor uses (the detail band bound to bsGuiaResumoInternacao with the fields of RGuiaResumoInternacao_DTO_TISS_3_01_00,
    /// the nascidos vivos, óbito, procedimentos and outras despesas subreports).
    /// </summary>
    public partial class RGuiaResumoInternacao_TISS_3_01_00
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
                new[] { "6 - Validade da Senha", "dDataValidadeSenha", "{0:dd/MM/yyyy}" },
                new[] { "7 - Número da Guia Atribuído pela Operadora", "sNumeroGuiaOperadora" },
                new[] { "8 - Número da Carteira", "sNumeroCarteira" },
                new[] { "10 - Nome", "sNomeBeneficiario" },
                new[] { "11 - Cartão Nacional de Saúde", "sNumeroCNS" },
                new[] { "12 - Atendimento a RN", "sAtendimentoRN" },
                new[] { "Tipo Doc. Contratado", "sTipoDocumentoContratadoExec" },
                new[] { "13 - Código na Operadora", "sNumeroDocumentoContratadoExec" },
                new[] { "14 - Nome do Contratado", "sNomeContratadoExec" },
                new[] { "15 - Código CNES", "sCNESContratadoExec" },
                new[] { "16 - Caráter do Atendimento", "sCodigoCaraterAtendimento" },
                new[] { "17 - Tipo de Faturamento", "sCodigoTipoFaturamento" },
                new[] { "18 - Data do Início do Faturamento", "dDataInicioFaturamento", "{0:dd/MM/yyyy}" },
                new[] { "19 - Hora do Início do Faturamento", "sHoraInicioFaturamento" },
                new[] { "20 - Data do Fim do Faturamento", "dDataFinalFaturamento", "{0:dd/MM/yyyy}" },
                new[] { "21 - Hora do Fim do Faturamento", "sHoraFinalFaturamento" },
                new[] { "22 - Tipo de Internação", "sCodigoTipoInternacao" },
                new[] { "23 - Regime de Internação", "sCodigoRegimeInternacao" },
                new[] { "24 - CID 10 Principal", "sCodigoDiagnostico" },
                new[] { "25 - CID 10 (2)", "sCodigoDiagnostico_OP1" },
                new[] { "26 - CID 10 (3)", "sCodigoDiagnostico_OP2" },
                new[] { "27 - CID 10 (4)", "sCodigoDiagnostico_OP3" },
                new[] { "28 - Indicação de Acidente", "sCodigoIndicacaoAcidente" },
                new[] { "29 - Motivo de Encerramento", "sCodigoMotivoSaida" },
                new[] { "30 - Declarações de Nascidos Vivos", "sNumeroDeclaracoesNascidosVivos" },
                new[] { "54 - Total de Procedimentos R$", "cValorTotal_Servicos", "{0:n2}" },
                new[] { "55 - Total de Diárias R$", "cValorTotal_Diarias", "{0:n2}" },
                new[] { "56 - Total de Taxas e Aluguéis R$", "cValorTotal_Taxas", "{0:n2}" },
                new[] { "57 - Total de Materiais R$", "cValorTotal_Materiais", "{0:n2}" },
                new[] { "58 - Total de OPME R$", "cValorTotal_OrtesesProteses", "{0:n2}" },
                new[] { "59 - Total de Medicamentos R$", "cValorTotal_Medicamentos", "{0:n2}" },
                new[] { "60 - Total de Gases Medicinais R$", "cValorTotal_Gases", "{0:n2}" },
                new[] { "61 - Total Geral R$", "cValorTotal_Geral", "{0:n2}" },
                new[] { "65 - Observação / Justificativa", "mObservacao" });

            this.RGuiaResumoInternacao_Nascimento.LocationFloat = new DevExpress.Utils.PointFloat(0f, y);
            this.RGuiaResumoInternacao_Obito.LocationFloat = new DevExpress.Utils.PointFloat(0f, y + 20f);
            this.RGuiaResumoInternacao_Procedimentos.LocationFloat = new DevExpress.Utils.PointFloat(0f, y + 40f);
            this.RGuiaResumoInternacao_OutrasDespesas.LocationFloat = new DevExpress.Utils.PointFloat(0f, y + 60f);
            this.Detail.Controls.AddRange(new XRControl[] { this.RGuiaResumoInternacao_Nascimento, this.RGuiaResumoInternacao_Obito, this.RGuiaResumoInternacao_Procedimentos, this.RGuiaResumoInternacao_OutrasDespesas });
            this.Detail.HeightF = y + 80f;

            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin });
            this.DataSource = this.bsGuiaResumoInternacao;
            this.Name = "RGuiaResumoInternacao_TISS_3_01_00";
            this.DisplayName = "Guia de Resumo de Internação";
        }
    }

    /// <summary>The declarações de nascidos vivos of the Resumo de Internação 3.01.00 report (existed nowhere; from its caller).</summary>
    public class RGuiaResumoInternacao_Nascimento_TISS_3_01_00 : XtraReport
    {
        public RGuiaResumoInternacao_Nascimento_TISS_3_01_00(RGuiaResumoInternacao_DTO_TISS_3_01_00 guia)
        {
            RelatorioLayout_TISS_2_02_03.Lista(this, "Declarações de Nascidos Vivos", new[] { "Número da Declaração", "sNumeroDN" });
            this.DataSource = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(guia.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00 ?? new Dominio.Models.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00[0], d => !string.IsNullOrEmpty(d.sNumeroDN)));
        }
    }

    /// <summary>The declarações de óbito of the Resumo de Internação 3.01.00 report (existed nowhere; from its caller).</summary>
    public class RGuiaResumoInternacao_Obito_TISS_3_01_00 : XtraReport
    {
        public RGuiaResumoInternacao_Obito_TISS_3_01_00(RGuiaResumoInternacao_DTO_TISS_3_01_00 guia)
        {
            RelatorioLayout_TISS_2_02_03.Lista(this, "Declarações de Óbito",
                new[] { "Número da Declaração", "sDeclaracaoObito" },
                new[] { "CID do Óbito", "sDiagnosticoObito" },
                new[] { "Indicador DO de RN", "sIndicadorDORN" });
            this.DataSource = guia.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_OBITO_TISS_3_01_00;
        }
    }

    /// <summary>The procedimentos of the Resumo de Internação 3.01.00 report, each with its team under it (existed nowhere; from its caller).</summary>
    public class RGuiaResumoInternacao_Procedimentos_TISS_3_01_00 : XtraReport
    {
        public RGuiaResumoInternacao_Procedimentos_TISS_3_01_00(RGuiaResumoInternacao_DTO_TISS_3_01_00 guia)
        {
            RelatorioLayout_TISS_2_02_03.Lista(this, "Procedimentos e Exames Realizados",
                new[] { "Data", "dDataProcedimento", "{0:dd/MM/yyyy}" },
                new[] { "Hora Inicial", "sHoraInicioProcedimento" },
                new[] { "Hora Final", "sHoraFinalProcedimento" },
                new[] { "Tabela", "sCodigoTabela" },
                new[] { "Código", "sCodigoProcedimento" },
                new[] { "Descrição", "sDescricaoProcedimento" },
                new[] { "Qtde.", "cQuantidade", "{0:n2}" },
                new[] { "Via", "sCodigoViaAcesso" },
                new[] { "Téc.", "sCodigoTecnicaUtilizada" },
                new[] { "Fator Red./Acresc.", "cPercentualRedAcresc", "{0:n2}" },
                new[] { "Valor Unitário R$", "cValorUnitario", "{0:n2}" },
                new[] { "Valor Total R$", "cValorTotal", "{0:n2}" });
            RelatorioLayout_TISS_2_02_03.SubLista(this, "GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00", "Equipe",
                new[] { "47 - Grau Part.", "sCodigoGrauParticipacao" },
                new[] { "48 - Código na Operadora/CPF", "sNumeroDocumento" },
                new[] { "49 - Nome do Profissional", "sNomeProfissional" },
                new[] { "50 - Conselho Profissional", "sCodConselho" },
                new[] { "51 - Número no Conselho", "sNumeroConselho" },
                new[] { "52 - UF", "sUFConselhoProfissional" },
                new[] { "53 - Código CBO", "sCodigoCBOS" });
            this.DataSource = guia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00;
        }
    }

    /// <summary>The outras despesas of the Resumo de Internação 3.01.00 report (existed nowhere; from its caller).</summary>
    public class RGuiaResumoInternacao_OutrasDespesas_TISS_3_01_00 : XtraReport
    {
        public RGuiaResumoInternacao_OutrasDespesas_TISS_3_01_00(RGuiaResumoInternacao_DTO_TISS_3_01_00 guia)
        {
            RelatorioLayout_TISS_2_02_03.Lista(this, "Outras Despesas",
                new[] { "CD", "sTipoDespesa" },
                new[] { "Data", "dDataRealizacao", "{0:dd/MM/yyyy}" },
                new[] { "Hora Inicial", "sHoraInicio" },
                new[] { "Hora Final", "sHoraFinal" },
                new[] { "Tabela", "sCodigoTabela" },
                new[] { "Código", "sCodigoProcedimento" },
                new[] { "Qtde.", "cQuantidade", "{0:n2}" },
                new[] { "Unidade", "sCodUnidadeMedida" },
                new[] { "Fator", "cPercentualRedAcresc", "{0:n2}" },
                new[] { "Valor Unitário R$", "cValorUnitario", "{0:n2}" },
                new[] { "Valor Total R$", "cValorTotal", "{0:n2}" },
                new[] { "Descrição", "sDescricaoProcedimento" });
            this.DataSource = guia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00;
        }
    }
}
