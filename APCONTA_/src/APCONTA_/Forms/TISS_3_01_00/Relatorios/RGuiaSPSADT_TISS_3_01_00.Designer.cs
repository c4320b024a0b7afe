using APCONTA_.Forms.TISS_2_02_03.Relatorios;
using Business.Objetos.Relatorios.TISS_3_01_00;
using DevExpress.XtraReports.UI;

namespace APCONTA_.Forms.TISS_3_01_00.Relatorios
{
    /// <summary>
    /// The designer code of the SP/SADT 3.01.00 report existed nowhere: rebuilt in its plainest form from what the
    /// constructors use (the detail band bound to bsGuiaSPSADT, the procedimentos and outras despesas subreports)
    /// and the fields of RGuiaSPSADT_DTO_TISS_3_01_00.
    /// </summary>
    public partial class RGuiaSPSADT_TISS_3_01_00
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.bsGuiaSPSADT = new System.Windows.Forms.BindingSource(this.components);
            this.RGuiaSPSADT_Procedimentos = new XRSubreport();
            this.RGuiaSPSADT_OutrasDepesas = new XRSubreport();

            float y = RelatorioLayout_TISS_2_02_03.Campos(this.Detail, 0f,
                new[] { "1 - Registro ANS", "sRegistroANS" },
                new[] { "2 - Nº Guia no Prestador", "sNumeroGuiaPrestador" },
                new[] { "3 - Nº Guia Principal", "sNumeroGuiaPrincipal" },
                new[] { "4 - Data da Autorização", "dDataAutorizacao", "{0:dd/MM/yyyy}" },
                new[] { "5 - Senha", "sSenhaAutorizacao" },
                new[] { "6 - Data de Validade da Senha", "dDataValidadeSenha", "{0:dd/MM/yyyy}" },
                new[] { "7 - Número da Guia Atribuído pela Operadora", "sNumeroGuiaOperadora" },
                new[] { "8 - Número da Carteira", "sNumeroCarteira" },
                new[] { "10 - Nome", "sNomeBeneficiario" },
                new[] { "11 - Cartão Nacional de Saúde", "sNumeroCNS" },
                new[] { "12 - Atendimento a RN", "sAtendimentoRN" },
                new[] { "13 - Código na Operadora (solicitante)", "sNumeroDocumentoContratadoSol" },
                new[] { "14 - Nome do Contratado (solicitante)", "sNomeContratadoSol" },
                new[] { "15 - Nome do Profissional Solicitante", "sNomeProfissionalSol" },
                new[] { "16 - Conselho Profissional", "sCodConselhoProfissionalSol" },
                new[] { "17 - Número no Conselho", "sNumeroConselhoProfissionalSol" },
                new[] { "18 - UF", "sUFConselhoProfissionalSol" },
                new[] { "19 - Código CBO", "sCodigoCBOSProfissionalSol" },
                new[] { "21 - Caráter do Atendimento", "sCodCareterAtendimento" },
                new[] { "22 - Data da Solicitação", "dDataSolicitacao", "{0:dd/MM/yyyy}" },
                new[] { "23 - Indicação Clínica", "sIndicacaoClinica" },
                new[] { "29 - Código na Operadora (executante)", "sNumeroContratadoExec" },
                new[] { "30 - Nome do Contratado (executante)", "sNomeContratadoExec" },
                new[] { "31 - Código CNES", "sCodCNESContratadoExec" },
                new[] { "32 - Tipo de Atendimento", "sDescricaoTipoAtendimento" },
                new[] { "33 - Indicação de Acidente", "sDescricaoIndicacaoAcidente" },
                new[] { "34 - Tipo de Consulta", "sDescricaoTipoConsulta" },
                new[] { "35 - Motivo de Encerramento", "sDescricaoMotivoEncerramento" },
                new[] { "58 - Observação / Justificativa", "mObservacao" },
                new[] { "59 - Total de Procedimentos R$", "cValorTotal_Servicos", "{0:n2}" },
                new[] { "60 - Total de Taxas e Aluguéis R$", "cValorTotal_Taxas", "{0:n2}" },
                new[] { "61 - Total de Materiais R$", "cValorTotal_Materiais", "{0:n2}" },
                new[] { "62 - Total de OPME R$", "cValorTotal_OrtesesProteses", "{0:n2}" },
                new[] { "63 - Total de Medicamentos R$", "cValorTotal_Medicamentos", "{0:n2}" },
                new[] { "64 - Total de Gases Medicinais R$", "cValorTotal_Gases", "{0:n2}" },
                new[] { "65 - Total Geral R$", "cValorTotal_Geral", "{0:n2}" });

            this.RGuiaSPSADT_Procedimentos.LocationFloat = new DevExpress.Utils.PointFloat(0f, y);
            this.RGuiaSPSADT_OutrasDepesas.LocationFloat = new DevExpress.Utils.PointFloat(0f, y + 20f);
            this.Detail.Controls.AddRange(new XRControl[] { this.RGuiaSPSADT_Procedimentos, this.RGuiaSPSADT_OutrasDepesas });
            this.Detail.HeightF = y + 40f;

            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin });
            this.DataSource = this.bsGuiaSPSADT;
            this.Name = "RGuiaSPSADT_TISS_3_01_00";
            this.DisplayName = "Guia de SP/SADT";
        }
    }

    /// <summary>The procedures of the SP/SADT 3.01.00 report, each with its team under it (the subreport existed nowhere; from its caller).</summary>
    public class RGuiaSPSADT_Procedimentos_TISS_3_01_00 : XtraReport
    {
        public RGuiaSPSADT_Procedimentos_TISS_3_01_00(RGuiaSPSADT_DTO_TISS_3_01_00 guia)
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
            RelatorioLayout_TISS_2_02_03.SubLista(this, "GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00", "Equipe",
                new[] { "49 - Grau Part.", "sCodigoGrauParticipacao" },
                new[] { "50 - Código na Operadora/CPF", "sNumeroDocumento" },
                new[] { "51 - Nome do Profissional", "sNomeProfissional" },
                new[] { "52 - Conselho Profissional", "sCodConselhoProfissional" },
                new[] { "53 - Número no Conselho", "sNumeroConselhoProfissional" },
                new[] { "54 - UF", "sUFConselhoProfissional" },
                new[] { "55 - Código CBO", "sCodigoCBOS" });
            this.DataSource = guia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00;
        }
    }

    /// <summary>The other expenses of the SP/SADT 3.01.00 report (the subreport existed nowhere; from its caller).</summary>
    public class RGuiaSPSADT_OutrasDepesas_TISS_3_01_00 : XtraReport
    {
        public RGuiaSPSADT_OutrasDepesas_TISS_3_01_00(RGuiaSPSADT_DTO_TISS_3_01_00 guia)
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
            this.DataSource = guia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00;
        }
    }
}
