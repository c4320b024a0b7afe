/*
 * Builds DataTables in which every column is a string defaulting to empty, fills single rows from
 * name/value pairs, and turns them into 2.02.03 request objects through the library's builders.
 * GuiaSPSADT makes a guia row and a procedure row tied by iControleGSD "7". Lote feeds those
 * tables to CT_loteGuias, handing an empty table to every other table parameter, with a header
 * taken from the first guia row. GuiaConsulta and Prestador give single rows for other builders.
 */
using System;
using System.Data;
using WS_TISSV2_02_03;
using WS_TISSV2_02_03.tissLoteGuias;

namespace WSTISS.Tests
{
    /// <summary>
    /// Guia rows as the program's guia entities give them (one column per entity property), and the
    /// lote 014's builders make of them. Shared with TissServer.Tests.
    /// </summary>
    public static class Linhas
    {
        // Every column the guia builders read (the guia entity's properties).
        static readonly string[] ColunasGuia = {
            "cQuantidadeTotalUS", "cTotalFranquiaCopart", "cValorTotalProcedimentos", "cValorTotal_Diarias", "cValorTotal_Gases",
            "cValorTotal_Geral", "cValorTotal_Materiais", "cValorTotal_Medicamentos", "cValorTotal_OrtesesProteses",
            "cValorTotal_Servicos", "cValorTotal_Taxas", "dDataAtendimento", "dDataAutorizacao", "dDataEmissaoGuia",
            "dDataHoraInternacao", "dDataHoraSaidaInternacao", "dDataTerminoTrat", "dDataTerminotrat", "dDataValidadeSenha",
            "dValidadeCarteira", "iControleGHI", "iControleGO", "iControleGRI", "iControleGSD", "iNumeroLote",
            "iQtdNascidosMortos", "iQtdNascidosVivosTermo", "iQtdObito", "iQtdVivosPrematuros", "iValorTempoDoenca",
            "mDescricaoDiagnostico", "mDescricaoDiagnostico_OP1", "mDescricaoDiagnostico_OP2", "mDescricaoDiagnostico_OP3",
            "mObservacao", "sAborto", "sAtendimentoRNSalaParto", "sBaixoPeso", "sCEP", "sCEPExec", "sCEPSol",
            "sCodFontePagadora", "sCodigoCBOS", "sCodigoCBOSExec", "sCodigoCBOSSol", "sCodigoCNES", "sCodigoCNESExec",
            "sCodigoCNESSol", "sCodigoCaraterAtendimento", "sCodigoDiagnostico", "sCodigoDiagnostico_OP1",
            "sCodigoDiagnostico_OP2", "sCodigoDiagnostico_OP3", "sCodigoGrauParticipacao", "sCodigoIBGE", "sCodigoIBGEExec",
            "sCodigoIBGESol", "sCodigoIndicacaoAcidente", "sCodigoMotivoSaida", "sCodigoObtoEmMulher", "sCodigoProcedimento",
            "sCodigoRegimeInternacao", "sCodigoTabela", "sCodigoTabelaProcedimento", "sCodigoTabelasDiagnostico",
            "sCodigoTempoDoenca", "sCodigoTipoAcomodacao", "sCodigoTipoAtendimento", "sCodigoTipoConsulta", "sCodigoTipoDoenca",
            "sCodigoTipoFaturamento", "sCodigoTipoInternacao", "sCodigoTipoLogradouro", "sCodigoTipoLogradouroExec",
            "sCodigoTipoLogradouroSol", "sCodigoTipoSaida", "sComplemento", "sComplementoExec", "sComplementoSol",
            "sComplicacaoNeoNatal", "sComplicacaoPeriodoPuerperio", "sDescricaoDiagnostico", "sDescricaoProcedimento",
            "sEmGestacao", "sIndicacaoClinica", "sLogradouro", "sLogradouroExec", "sLogradouroSol", "sMunicipio",
            "sMunicipioExec", "sMunicipioSol", "sNomeBeneficiario", "sNomeContratado", "sNomeContratadoExec",
            "sNomeContratadoSol", "sNomeEmpresa", "sNomePlano", "sNomeProfissional", "sNomeProfissionalExec",
            "sNomeProfissionalSol", "sNomeTitular", "sNumero", "sNumeroCNS", "sNumeroCarteira", "sNumeroConselho",
            "sNumeroConselhoExec", "sNumeroConselhoSol", "sNumeroDocumento", "sNumeroDocumentoExec", "sNumeroDocumentoSol",
            "sNumeroExec", "sNumeroGuiaOperadora", "sNumeroGuiaPrestador", "sNumeroGuiaPrincipal", "sNumeroGuiaSolicitacao",
            "sNumeroSol", "sNumeroTelefone", "sPartoCesareo", "sPartoNormal", "sRegistroANS", "sSenhaAutorizacao",
            "sSiglaConselho", "sSiglaConselhoExec", "sSiglaConselhoSol", "sTabelasDiagnostico", "sTabelasDiagnostico_OP1",
            "sTabelasDiagnostico_OP2", "sTabelasDiagnostico_OP3", "sTipoAtendimento", "sTipoDocumento", "sTipoDocumentoExec",
            "sTipoDocumentoSol", "sTipoFaturamento", "sTipoFontePagadora", "sTipoObito", "sTranstornoMarternoGravidez", "sUF",
            "sUFConselhoExec", "sUFConselhoSigla", "sUFConselhoSiglaSol", "sUFExec", "sUFSol" };

        /// <summary>
        /// GuiaSPSADT gives iControleGSD the same value here and in the guia table, linking its
        /// procedure to its guia.
        /// </summary>
        static readonly string[] ColunasProcedimento = {
            "iControleGSD", "iControleGSPC", "dDataProcedimento", "dHoraInicioProcedimento", "dHoraFinalProcedimento", "sCodigoTabela",
            "sCodigoProcedimento", "sDescricaoProcedimento", "cQuantidade", "sCodigoViaAcesso", "sCodigoTecnicaUtilizada",
            "cPercentualRedAcresc", "cValorUnitario", "cValorTotal" };

        /// <summary>
        /// Setting DefaultValue makes every column of a new row start as an empty string rather
        /// than DBNull, so Linha only needs the columns a guia actually uses.
        /// </summary>
        public static DataTable Tabela(string nome, string[] colunas)
        {
            var tabela = new DataTable(nome);
            foreach (var coluna in colunas)
                tabela.Columns.Add(coluna, typeof(string)).DefaultValue = "";
            return tabela;
        }

        /// <summary>
        /// valores alternates column name and value, so ("sUF", "SP", "iNumeroLote", "5") sets two
        /// columns. An odd count makes valores[i + 1] throw IndexOutOfRangeException, and a name
        /// not in the table throws ArgumentException. The row is added to the table and also
        /// returned.
        /// </summary>
        public static DataRow Linha(DataTable tabela, params string[] valores)
        {
            DataRow linha = tabela.NewRow();
            for (int i = 0; i < valores.Length; i += 2)
                linha[valores[i]] = valores[i + 1];
            tabela.Rows.Add(linha);
            return linha;
        }

        public static DataTable GuiaConsulta(string lote, string carteira)
        {
            DataTable guias = Tabela("TB_GuiaConsulta", ColunasGuia);
            // Dates go in as yyyy-MM-dd text and the CBOS code in its dotted form, since every
            // column is a string.
            Linha(guias, "iNumeroLote", lote, "sRegistroANS", "123456", "sNumeroGuiaPrestador", "C" + lote, "dDataEmissaoGuia", "2026-12-01",
                "sTipoFontePagadora", "REGISTROANS", "sCodFontePagadora", "123456", "sNumeroCarteira", carteira, "sNomeBeneficiario", "MARIA DA SILVA",
                "sNomePlano", "PLANO OURO", "sTipoDocumento", "CNPJ", "sNumeroDocumento", "11222333000181", "sNomeContratado", "CLINICA CENTRAL",
                "sCodigoCNES", "1234567", "sNomeProfissionalExec", "DR JOAO", "sSiglaConselhoExec", "CRM", "sNumeroConselhoExec", "4321",
                "sUFConselhoExec", "SP", "sCodigoCBOSExec", "2251.25", "dDataAtendimento", "2026-12-02", "sCodigoTabelaProcedimento", "22",
                "sCodigoProcedimento", "10101012", "sCodigoTipoConsulta", "1", "sCodigoTipoSaida", "5");
            // AcceptChanges moves the new row from Added to Unchanged, the state rows filled from
            // a database have.
            guias.AcceptChanges();
            return guias;
        }

        /// <summary>
        /// valor, default "150", fills cValorTotal_Servicos and cValorTotal_Geral on the guia and
        /// cValorUnitario and cValorTotal on the procedure; with quantity 1 the unit and total
        /// values agree. Passing "" leaves all four as the empty default, a procedure without a
        /// value.
        /// </summary>
        public static void GuiaSPSADT(string lote, string carteira, out DataTable guias, out DataTable procedimentos, string valor = "150")
        {
            guias = Tabela("TB_GuiaSADT", ColunasGuia);
            // The guia number is "S" plus the lote number; tests later look the guia up by that
            // text.
            Linha(guias, "iControleGSD", "7", "iNumeroLote", lote, "sRegistroANS", "123456", "sNumeroGuiaPrestador", "S" + lote,
                "dDataEmissaoGuia", "2026-12-01", "sTipoFontePagadora", "REGISTROANS", "sCodFontePagadora", "123456", "sNumeroCarteira", carteira,
                "sTipoDocumento", "CNPJ", "sNumeroDocumento", "11222333000181",
                "sNomeBeneficiario", "JOSE PEREIRA", "sNomePlano", "PLANO OURO", "sTipoDocumentoSol", "CNPJ", "sNumeroDocumentoSol", "11222333000181",
                "sNomeContratadoSol", "CLINICA CENTRAL", "sNomeProfissionalSol", "DR JOAO", "sSiglaConselhoSol", "CRM", "sNumeroConselhoSol", "4321",
                "sUFConselhoSiglaSol", "SP", "sTipoDocumentoExec", "CNPJ", "sNumeroDocumentoExec", "11222333000181",
                "sNomeContratadoExec", "LABORATORIO CENTRAL", "sCodigoCaraterAtendimento", "E", "dDataAtendimento", "2026-12-03",
                "sCodigoTipoSaida", "5", "sCodigoTipoAtendimento", "05", "cValorTotal_Servicos", valor, "cValorTotal_Geral", valor);
            guias.AcceptChanges();
            procedimentos = Tabela("TB_GuiaSADT_Procedimentos", ColunasProcedimento);
            // iControleGSD "7" repeats the guia row's value, tying this procedure to that guia.
            Linha(procedimentos, "iControleGSD", "7", "iControleGSPC", "70", "dDataProcedimento", "2026-12-03", "sCodigoTabela", "22",
                "sCodigoProcedimento", "40301630", "sDescricaoProcedimento", "HEMOGRAMA COMPLETO", "cQuantidade", "1",
                "cValorUnitario", valor, "cValorTotal", valor);
            procedimentos.AcceptChanges();
        }

        /// <summary>
        /// tipo tells CT_loteGuias which kind of guia the guias table holds. A null procedimentos
        /// is replaced by the empty table. The cabecalho comes from guias.Rows[0], so an empty
        /// guias table throws there.
        /// </summary>
        public static ws_loteGuias Lote(string tipo, DataTable guias, DataTable procedimentos, string numeroLote)
        {
            var builder = new ct_tiss_tissLoteGuias();
            // One empty table with only the linking and description columns is shared by all the
            // other table parameters.
            DataTable vazia = Tabela("TB_Vazia", new[] { "iControleGSD", "iControleGSPC", "sDescricaoProcedimento" });
            ct_loteGuias lote = builder.CT_loteGuias(tipo, guias, procedimentos ?? vazia, vazia, vazia, vazia, vazia, vazia, vazia, null, numeroLote);
            return new ws_loteGuias
            {
                cabecalho = builder.cabecalhoTransacao(guias.Rows[0], "FABRICANTE", "APLICATIVO", "1.0"),
                loteGuias = lote
            };
        }


        /// <summary>The prestador/operadora row the demonstrativo and status builders read.</summary>
        public static DataRow Prestador()
        {
            // Linha adds the row to t, so the returned row still belongs to a table; the address
            // columns not set here read as empty strings.
            DataTable t = Tabela("TB_Prestador", new[] { "sTipoDocumento", "sNumeroDocumento", "sNomeContratado", "sCodigoCNES", "sCodigoTipoLogradouro",
                "sLogradouro", "sNumero", "sComplemento", "sCodigoIBGE", "sMunicipio", "sUF", "sCEP", "sTipoFontePagadora", "sCodFontePagadora", "iNumeroLote" });
            return Linha(t, "sTipoDocumento", "CNPJ", "sNumeroDocumento", "11222333000181", "sNomeContratado", "CLINICA CENTRAL",
                "sTipoFontePagadora", "REGISTRO ANS", "sCodFontePagadora", "123456", "iNumeroLote", "1");
        }
    }
}
