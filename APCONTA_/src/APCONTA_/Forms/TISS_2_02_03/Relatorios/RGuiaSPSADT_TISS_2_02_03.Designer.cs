using DevExpress.XtraReports.UI;

namespace APCONTA_.Forms.TISS_2_02_03.Relatorios
{
    /// <summary>
    /// The designer code of the SP/SADT 2.02.03 report existed nowhere: rebuilt in its plainest form from what the
    /// constructors use (the detail band bound to bsGuiaSPSADT, the procedimentos / OPM / outras despesas subreports,
    /// the OPM totals table shown only when there is OPM) and the fields of RGuiaSPSADT_DTO_TISS_2_02_03.
    /// The contratado executante (29–36) is the logged-in prestador (PrestadorLogado), as the lote sends it.
    /// </summary>
    public partial class RGuiaSPSADT_TISS_2_02_03
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.bsGuiaSPSADT = new System.Windows.Forms.BindingSource(this.components);
            this.procedimentos = new XRSubreport();
            this.procedimentosOPM = new XRSubreport();
            this.outrasDespesas = new XRSubreport();
            this.table_totalOPM = new XRTable();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();

            float y = RelatorioLayout_TISS_2_02_03.Campos(this.Detail, 0f,
                new[] { "1 - Registro ANS", "sRegistroANS" },
                new[] { "2 - Nº da Guia no Prestador", "sNumeroGuiaPrestador" },
                new[] { "3 - Nº da Guia Principal", "sNumeroGuiaPrincipal" },
                new[] { "4 - Data da Autorização", "dDataAutorizacao", "{0:dd/MM/yyyy}" },
                new[] { "5 - Senha", "sSenhaAutorizacao" },
                new[] { "6 - Data Validade da Senha", "dDataValidadeSenha", "{0:dd/MM/yyyy}" },
                new[] { "Nº Guia Operadora", "sNumeroGuiaOperadora" },
                new[] { "7 - Data de Emissão da Guia", "dDataEmissaoGuia", "{0:dd/MM/yyyy}" },
                new[] { "8 - Número da Carteira", "sNumeroCarteira" },
                new[] { "9 - Plano", "sNomePlano" },
                new[] { "10 - Validade da Carteira", "dValidadeCarteira", "{0:dd/MM/yyyy}" },
                new[] { "11 - Nome", "sNomeBeneficiario" },
                new[] { "12 - Número do Cartão Nacional de Saúde", "sNumeroCNS" },
                new[] { "Tipo Documento (solicitante)", "sTipoDocumentoSol" },
                new[] { "13 - Código na Operadora / CNPJ / CPF (solicitante)", "sNumeroDocumentoSol" },
                new[] { "14 - Nome do Contratado (solicitante)", "sNomeContratadoSol" },
                new[] { "15 - Código CNES (solicitante)", "sCodigoCNESSol" },
                new[] { "Tipo Logradouro (solicitante)", "sCodigoTipoLogradouroSol" },
                new[] { "Logradouro (solicitante)", "sLogradouroSol" },
                new[] { "Número (solicitante)", "sNumeroSol" },
                new[] { "Complemento (solicitante)", "sComplementoSol" },
                new[] { "Cód. IBGE (solicitante)", "sCodigoIBGESol" },
                new[] { "Município (solicitante)", "sMunicipioSol" },
                new[] { "UF (solicitante)", "sUFSol" },
                new[] { "CEP (solicitante)", "sCEPSol" },
                new[] { "16 - Nome do Profissional Solicitante", "sNomeProfissionalSol" },
                new[] { "17 - Conselho Profissional", "sSiglaConselhoSol" },
                new[] { "18 - Número no Conselho", "sNumeroConselhoSol" },
                new[] { "19 - UF", "sUFConselhoSiglaSol" },
                new[] { "20 - Código CBO S", "sCodigoCBOSSol" },
                new[] { "21 - Data/Hora da Solicitação", "dDataAtendimento", "{0:dd/MM/yyyy}" },
                new[] { "22 - Caráter da Solicitação", "sDescricaoCaraterSolicitacao" },
                new[] { "23 - CID 10", "sCodigoDiagnostico" },
                new[] { "Tabela (diagnóstico)", "sCodigoTabelasDiagnostico" },
                new[] { "Descrição Diagnóstico", "sDescricaoDiagnostico" },
                new[] { "24 - Indicação Clínica", "sIndicacaoClinica" },
                new[] { "29 - Código na Operadora / CNPJ / CPF (executante)", "PrestadorLogado.sNumeroDocumento" },
                new[] { "30 - Nome do Contratado (executante)", "PrestadorLogado.sNomeContratado" },
                new[] { "31 - Logradouro", "PrestadorLogado.sLogradouro" },
                new[] { "32 - Município", "PrestadorLogado.sMunicipio" },
                new[] { "33 - UF", "PrestadorLogado.sUF" },
                new[] { "35 - CEP", "PrestadorLogado.sCEP" },
                new[] { "36 - Código CNES", "PrestadorLogado.sCodigoCNES" },
                new[] { "Tipo Documento (executante complementar)", "sTipoDocumentoExec" },
                new[] { "Nº Documento (executante complementar)", "sNumeroDocumentoExec" },
                new[] { "37 - Nome do Profissional Executante", "sNomeProfissionalExec" },
                new[] { "38 - Conselho Profissional", "sSiglaConselhoExec" },
                new[] { "39 - Número no Conselho", "sNumeroConselhoExec" },
                new[] { "40 - UF", "sUFConselhoSiglaExec" },
                new[] { "41 - Código CBO S", "sCodigoCBOSExec" },
                new[] { "42 - Tipo de Atendimento", "sDescricaoTipoAtendimento" },
                new[] { "43 - Indicação de Acidente", "sDescricaoIndicacaoAcidente" },
                new[] { "44 - Tipo de Saída", "sDescricaoTipoSaida" },
                new[] { "45 - Tipo de Doença", "sDescricaoTipoDoenca" },
                new[] { "46 - Tempo de Doença", "iValorTempoDoenca" },
                new[] { "Unidade do Tempo", "sDescricaoTempoDoenca" },
                new[] { "58 - Observação", "mObservacao" },
                new[] { "59 - Total Procedimentos R$", "cValorTotal_Servicos", "{0:n2}" },
                new[] { "60 - Total Taxas e Aluguéis R$", "cValorTotal_Taxas", "{0:n2}" },
                new[] { "61 - Total Materiais R$", "cValorTotal_Materiais", "{0:n2}" },
                new[] { "62 - Total Medicamentos R$", "cValorTotal_Medicamentos", "{0:n2}" },
                new[] { "63 - Total Diárias R$", "cValorTotal_Diarias", "{0:n2}" },
                new[] { "64 - Total Gases Medicinais R$", "cValorTotal_Gases", "{0:n2}" },
                new[] { "65 - Total Geral da Guia R$", "cValorTotal_Geral", "{0:n2}" });

            this.procedimentos.LocationFloat = new DevExpress.Utils.PointFloat(0f, y);
            this.procedimentosOPM.LocationFloat = new DevExpress.Utils.PointFloat(0f, y + 20f);
            this.table_totalOPM.LocationFloat = new DevExpress.Utils.PointFloat(0f, y + 40f);
            this.outrasDespesas.LocationFloat = new DevExpress.Utils.PointFloat(0f, y + 60f);

            this.xrTableCell30.Text = "Total OPM R$";
            this.xrTableCell25.DataBindings.Add(new XRBinding("Text", null, "cValorTotal_OrtesesProteses", "{0:n2}"));
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] { this.xrTableCell30, this.xrTableCell25 });
            this.table_totalOPM.Rows.AddRange(new XRTableRow[] { this.xrTableRow8 });
            this.table_totalOPM.Visible = false;

            this.Detail.Controls.AddRange(new XRControl[] { this.procedimentos, this.procedimentosOPM, this.table_totalOPM, this.outrasDespesas });
            this.Detail.HeightF = y + 80f;

            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin });
            this.DataSource = this.bsGuiaSPSADT;
            this.Name = "RGuiaSPSADT_TISS_2_02_03";
            this.DisplayName = "Guia de SP/SADT";
        }
    }

    /// <summary>The procedures of the SP/SADT 2.02.03 report (the subreport existed nowhere; from its caller).</summary>
    public class RGuiaSPSADT_Procedimentos_TISS_2_02_03 : XtraReport
    {
        public RGuiaSPSADT_Procedimentos_TISS_2_02_03(Business.Objetos.Relatorios.RGuiaSPSADT_DTO_TISS_2_02_03 guia)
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
            // each procedure's team, as GetRelatorio/GetRelatorioImprimeSADT load it, under the captions of the form's Equipe Médica
            RelatorioLayout_TISS_2_02_03.SubLista(this, "GUIA_GSPE_GuiaSADT_ProcedimentosEquipe", "Equipe",
                new[] { "Grau de Participação", "sCodigoGrauParticipacao" },
                new[] { "Tipo Documento", "sTipoDocumento" },
                new[] { "Nº Documento", "sNumeroDocumento" },
                new[] { "Nome Profissional", "sNomeProfissional" },
                new[] { "Sigla Conselho", "sSiglaConselho" },
                new[] { "Nº Conselho", "sNumeroConselho" },
                new[] { "UF", "sUFConselhoSigla" },
                new[] { "Cód. CBOS", "sCodigoCBOS" });
            this.DataSource = guia.GUIA_GSPC_GuiaSADT_Procedimentos;
        }
    }

    /// <summary>The OPM of the SP/SADT 2.02.03 report (the subreport existed nowhere; from its caller).</summary>
    public class RGuiaSPSADT_ProcedimentosOPM_TISS_2_02_03 : XtraReport
    {
        public RGuiaSPSADT_ProcedimentosOPM_TISS_2_02_03(Business.Objetos.Relatorios.RGuiaSPSADT_DTO_TISS_2_02_03 guia)
        {
            RelatorioLayout_TISS_2_02_03.Lista(this, "OPM Utilizados",
                new[] { "Tabela", "sCodigoTabela" },
                new[] { "Código", "sCodigoProcedimento" },
                new[] { "Descrição", "sDescricaoProcedimento" },
                new[] { "Qtde.", "cQuantidade", "{0:n2}" },
                new[] { "Código de Barras", "sCodBarra" },
                new[] { "Valor Unitário R$", "cValorUnitario", "{0:n2}" },
                new[] { "Valor Total R$", "cValorTotal", "{0:n2}" });
            this.DataSource = guia.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais;
        }
    }

    /// <summary>The other expenses of the SP/SADT 2.02.03 report (the subreport existed nowhere; from its caller).</summary>
    public class RGuiaSPSADT_OutrasDepesas_TISS_2_02_03 : XtraReport
    {
        public RGuiaSPSADT_OutrasDepesas_TISS_2_02_03(Business.Objetos.Relatorios.RGuiaSPSADT_DTO_TISS_2_02_03 guia)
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
            this.DataSource = guia.GUIA_GSOD_GuiaSADT_OutrasDespesas;
        }
    }
}
