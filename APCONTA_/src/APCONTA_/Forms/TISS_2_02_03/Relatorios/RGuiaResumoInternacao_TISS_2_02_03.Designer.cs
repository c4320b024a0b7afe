using Business.Objetos.Relatorios;
using DevExpress.XtraReports.UI;

namespace APCONTA_.Forms.TISS_2_02_03.Relatorios
{
    /// <summary>
    /// The designer code of the Resumo de Internação 2.02.03 report existed nowhere: rebuilt in its plainest form
    /// from what the constructors use (the detail band bound to bsGuiaResumoInternacao and the nascimento / óbito /
    /// procedimentos / OPM / outras despesas subreports, the OPM total's table) and the fields of RGuiaResumoInternacao_DTO_TISS_2_02_03.
    /// The contratado executante (13–21) is the logged-in prestador (PrestadorLogado), as the lote sends it.
    /// </summary>
    public partial class RGuiaResumoInternacao_TISS_2_02_03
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
            this.RGuiaResumoInternacao_OPM = new XRSubreport();
            this.RGuiaResumoInternacao_OutrasDespesas = new XRSubreport();
            this.table_totalOPM = new XRTable();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();

            float y = RelatorioLayout_TISS_2_02_03.Campos(this.Detail, 0f,
                new[] { "1 - Registro ANS", "sRegistroANS" },
                new[] { "2 - Nº da Guia no Prestador", "sNumeroGuiaPrestador" },
                new[] { "3 - Nº da Guia de Solicitação", "sNumeroGuiaSolicitacao" },
                new[] { "4 - Data da Autorização", "dDataAutorizacao", "{0:dd/MM/yyyy}" },
                new[] { "5 - Senha", "sSenhaAutorizacao" },
                new[] { "6 - Data Validade da Senha", "dDataValidadeSenha", "{0:dd/MM/yyyy}" },
                new[] { "7 - Data de Emissão da Guia", "dDataEmissaoGuia", "{0:dd/MM/yyyy}" },
                new[] { "8 - Número da Carteira", "sNumeroCarteira" },
                new[] { "9 - Plano", "sNomePlano" },
                new[] { "10 - Validade da Carteira", "dValidadeCarteira", "{0:dd/MM/yyyy}" },
                new[] { "11 - Nome", "sNomeBeneficiario" },
                new[] { "12 - Número do Cartão Nacional de Saúde", "sNumeroCNS" },
                new[] { "13 - Código na Operadora / CNPJ / CPF", "PrestadorLogado.sNumeroDocumento" },
                new[] { "14 - Nome do Contratado", "PrestadorLogado.sNomeContratado" },
                new[] { "15 - Logradouro", "PrestadorLogado.sLogradouro" },
                new[] { "17 - Município", "PrestadorLogado.sMunicipio" },
                new[] { "18 - UF", "PrestadorLogado.sUF" },
                new[] { "20 - CEP", "PrestadorLogado.sCEP" },
                new[] { "21 - Código CNES", "PrestadorLogado.sCodigoCNES" },
                new[] { "22 - Caráter da Internação", "sDescricaoCaraterAtendimento" },
                new[] { "23 - Tipo de Acomodação", "sDescricaoTipoAcomodacao" },
                new[] { "24 - Data/Hora da Internação", "dDataHoraInternacao", "{0:dd/MM/yyyy HH:mm}" },
                new[] { "25 - Data/Hora da Saída", "dDataHoraSaidaInternacao", "{0:dd/MM/yyyy HH:mm}" },
                new[] { "26 - Tipo de Internação", "sDescricaoTipoInternacao" },
                new[] { "27 - Regime de Internação", "sDescricaoRegimeInternacao" },
                new[] { "37 - CID Principal", "sCodigoDiagnostico" },
                new[] { "38 - CID (2)", "sCodigoDiagnostico_OP1" },
                new[] { "39 - CID (3)", "sCodigoDiagnostico_OP2" },
                new[] { "40 - CID (4)", "sCodigoDiagnostico_OP3" },
                new[] { "41 - Indicação de Acidente", "sCodigoIndicacaoAcidente" },
                new[] { "42 - Motivo de Saída", "sCodigoMotivoSaida" },
                new[] { "43 - Óbito em Mulher", "sDescricaoObtoMulher" },
                new[] { "44 - Tipo de Faturamento", "sCodigoTipoFaturamento" },
                new[] { "45 - Total Procedimentos R$", "cValorTotal_Servicos", "{0:n2}" },
                new[] { "46 - Total Diárias R$", "cValorTotal_Diarias", "{0:n2}" },
                new[] { "47 - Total Taxas e Aluguéis R$", "cValorTotal_Taxas", "{0:n2}" },
                new[] { "48 - Total Materiais R$", "cValorTotal_Materiais", "{0:n2}" },
                new[] { "49 - Total Medicamentos R$", "cValorTotal_Medicamentos", "{0:n2}" },
                new[] { "50 - Total Gases Medicinais R$", "cValorTotal_Gases", "{0:n2}" },
                new[] { "51 - Total OPM R$", "cValorTotal_OrtesesProteses", "{0:n2}" },
                new[] { "52 - Total Geral R$", "cValorTotal_Geral", "{0:n2}" },
                new[] { "58 - Observação", "mObservacao" });

            // the OPM total under the OPM list: shown by the constructor only when the guia has OPM
            this.xrTableCell30.Text = "Total OPM R$";
            this.xrTableCell25.DataBindings.Add(new XRBinding("Text", null, "cValorTotal_OrtesesProteses", "{0:n2}"));
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] { this.xrTableCell30, this.xrTableCell25 });
            this.table_totalOPM.Rows.AddRange(new XRTableRow[] { this.xrTableRow8 });
            this.table_totalOPM.Visible = false;

            var subrelatorios = new XRControl[] { this.RGuiaResumoInternacao_Nascimento, this.RGuiaResumoInternacao_Obito, this.RGuiaResumoInternacao_Procedimentos, this.RGuiaResumoInternacao_OPM, this.table_totalOPM, this.RGuiaResumoInternacao_OutrasDespesas };
            foreach (var sub in subrelatorios)
            {
                sub.LocationFloat = new DevExpress.Utils.PointFloat(0f, y);
                y += 20f;
            }
            this.Detail.Controls.AddRange(subrelatorios);
            this.Detail.HeightF = y;

            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin });
            this.DataSource = this.bsGuiaResumoInternacao;
            this.Name = "RGuiaResumoInternacao_TISS_2_02_03";
            this.DisplayName = "Guia de Resumo de Internação";
        }
    }

    /// <summary>The birth declarations of the Resumo de Internação 2.02.03 report (the subreport existed nowhere).</summary>
    public class RGuiaResumoInternacao_Nascimento_TISS_2_02_03 : XtraReport
    {
        public RGuiaResumoInternacao_Nascimento_TISS_2_02_03(RGuiaResumoInternacao_DTO_TISS_2_02_03 guia)
        {
            RelatorioLayout_TISS_2_02_03.Lista(this, "Declarações de Nascidos Vivos", new[] { "Nº da Declaração", "sNumeroDN" });
            this.DataSource = guia.GUIA_GRIN_GuiaResumoInternacao_Nascimento;
        }
    }

    /// <summary>The death declarations of the Resumo de Internação 2.02.03 report (the subreport existed nowhere).</summary>
    public class RGuiaResumoInternacao_Obito_TISS_2_02_03 : XtraReport
    {
        public RGuiaResumoInternacao_Obito_TISS_2_02_03(RGuiaResumoInternacao_DTO_TISS_2_02_03 guia)
        {
            RelatorioLayout_TISS_2_02_03.Lista(this, "Declarações de Óbito",
                new[] { "Nº da Declaração", "sNumeroDeclaracaoObito" },
                new[] { "CID", "sCodigoDiagnostico" },
                new[] { "Descrição", "mDescricaoDiagnostico" });
            this.DataSource = guia.GUIA_GRIOB_GuiaResumoInternacao_Obito;
        }
    }

    /// <summary>The procedures of the Resumo de Internação 2.02.03 report (the subreport existed nowhere).</summary>
    public class RGuiaResumoInternacao_Procedimentos_TISS_2_02_03 : XtraReport
    {
        public RGuiaResumoInternacao_Procedimentos_TISS_2_02_03(RGuiaResumoInternacao_DTO_TISS_2_02_03 guia)
        {
            RelatorioLayout_TISS_2_02_03.Lista(this, "Procedimentos e Exames Realizados",
                new[] { "Data", "dDataProcedimento", "{0:dd/MM/yyyy}" },
                new[] { "Tabela", "sCodigoTabela" },
                new[] { "Código", "sCodigoProcedimento" },
                new[] { "Descrição", "sDescricaoProcedimento" },
                new[] { "Qtde.", "cQuantidade", "{0:n2}" },
                new[] { "Via", "sCodigoViaAcesso" },
                new[] { "Téc.", "sCodigoTecnicaUtilizada" },
                new[] { "% Red./Acresc.", "cPercentualRedAcresc", "{0:n2}" },
                new[] { "Valor Unitário R$", "cValorUnitario", "{0:n2}" },
                new[] { "Valor Total R$", "cValorTotal", "{0:n2}" });
            // each procedure's team, as GetRelatorio loads it (grau as its description), under the captions of the form's Equipe Medica
            RelatorioLayout_TISS_2_02_03.SubLista(this, "GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe", "Equipe",
                new[] { "Grau de Participação", "sCodigoGrauParticipacao" },
                new[] { "Tipo Documento", "sTipoDocumento" },
                new[] { "Número Documento", "sNumeroDocumento" },
                new[] { "Nome Profissional", "sNomeProfissional" },
                new[] { "Sigla Conselho", "sSiglaConselho" },
                new[] { "Número Conselho", "sNumeroConselho" },
                new[] { "UF", "sUFConselhoSigla" },
                new[] { "Código CBOS", "sCodigoCBOS" });
            this.DataSource = guia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos;
        }
    }

    /// <summary>The OPM of the Resumo de Internação 2.02.03 report (the subreport existed nowhere).</summary>
    public class RGuiaResumoInternacao_OPM_TISS_2_02_03 : XtraReport
    {
        public RGuiaResumoInternacao_OPM_TISS_2_02_03(RGuiaResumoInternacao_DTO_TISS_2_02_03 guia)
        {
            RelatorioLayout_TISS_2_02_03.Lista(this, "OPM Utilizados",
                new[] { "Tabela", "sCodigoTabela" },
                new[] { "Código", "sCodigoProcedimento" },
                new[] { "Descrição", "sDescricaoProcedimento" },
                new[] { "Qtde.", "cQuantidade", "{0:n2}" },
                new[] { "Código de Barras", "sCodBarra" },
                new[] { "Valor Unitário R$", "cValorUnitario", "{0:n2}" },
                new[] { "Valor Total R$", "cValorTotal", "{0:n2}" });
            this.DataSource = guia.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais;
        }
    }

    /// <summary>The other expenses of the Resumo de Internação 2.02.03 report (the subreport existed nowhere).</summary>
    public class RGuiaResumoInternacao_OutrasDespesas_TISS_2_02_03 : XtraReport
    {
        public RGuiaResumoInternacao_OutrasDespesas_TISS_2_02_03(RGuiaResumoInternacao_DTO_TISS_2_02_03 guia)
        {
            RelatorioLayout_TISS_2_02_03.Lista(this, "Outras Despesas",
                new[] { "Tipo", "sTipoDespesa" },
                new[] { "Data", "dDataRealizacao", "{0:dd/MM/yyyy}" },
                new[] { "Tabela", "sCodigoTabela" },
                new[] { "Código", "sCodigoProcedimento" },
                new[] { "Descrição", "sDescricaoProcedimento" },
                new[] { "Qtde.", "cQuantidade", "{0:n2}" },
                new[] { "Valor Unitário R$", "cValorUnitario", "{0:n2}" },
                new[] { "Valor Total R$", "cValorTotal", "{0:n2}" });
            this.DataSource = guia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas;
        }
    }
}
