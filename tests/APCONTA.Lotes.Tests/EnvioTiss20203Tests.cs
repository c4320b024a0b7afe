using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.DTO;
using APCONTA_.Forms;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;

using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;

using TissServer.Tests;

using Xunit;

namespace APCONTA.Lotes.Tests
{
    /// <summary>
    /// Lotes of a TISS 2.02.03 prestador: its lote de guias de consulta, de SP/SADT (with the Contratado Executante Complementar), de honorário individual and de resumo de internação (its team and CID with it) go out through Envio de
    /// Lotes and come back with the protocolo; Envio de Lotes and Consultar Lotes Enviados write a lote's XML file.
    /// </summary>
    public class EnvioTiss20203Tests
    {
        [Fact]
        public void Lote_2_02_03_de_consultas_vai_para_a_operadora_e_guarda_o_protocolo()
        {
            using (var servidor = new ServidorTiss())
            using (var dados = new Dados(servidor.Url))
            using (var caixas = new Caixas())
            {
                var cultura = Entrar();
                var lote = Lote(dados, TipoGuiaTISS.Consulta, 2);
                for (int i = 0; i < 2; i++)
                    BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().Insert(new GUIA_GCS_GuiaConsulta
                    {
                        iControlePRT = dados.Prestador.iControlePRT, iNumeroLote = lote.iNumeroLote, dDataAtendimento = DateTime.Today, dDataEmissaoGuia = DateTime.Today,
                        dValidadeCarteira = DateTime.Today.AddYears(1), sNumeroGuiaPrestador = "20203" + i, sRegistroANS = dados.Operadora.sCodFontePagadora,
                        sNumeroCarteira = "1234" + i, sNomeBeneficiario = "BEN " + dados.Marca, sNomePlano = "PLANO", sNomeProfissionalExec = "PROF", sSiglaConselhoExec = "CRM",
                        sNumeroConselhoExec = "123", sUFConselhoSiglaExec = "SP", sCodigoCBOSExec = "2231.10", sCodigoCNES = "9999999", sCodigoTipoConsulta = "1",
                        sCodigoTipoSaida = "5", sCodigoTabelaProcedimento = "22", sCodigoProcedimento = "10101012", sDescricaoProcedimento = "CONSULTA"
                    });
                try
                {
                    Enviar(lote, caixas);
                    // Consultar Lotes Enviados' Gerar arquivo builds the 2.02.03 file of the sent lote, both guias in it
                    string pasta = Pasta(dados);
                    using (var form = new ConsultarLotesEnviadosForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GUIA_LTG_LotesGuiasDTO))))
                    {
                        form.Show();
                        form.GetType().GetProperty("DiretorioPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, pasta);
                        // once written, the files are shown in explorer.exe, which this machine lacks (README)
                        try { form.GetType().GetMethod("GerarArquivoLotes", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new List<GUIA_LTG_LotesGuias> { lote } }); }
                        catch (TargetInvocationException) { }
                    }
                    string xml = Arquivo(dados, lote);
                    Assert.True(2 == System.Text.RegularExpressions.Regex.Matches(xml, "<ans:guiaConsulta>").Count, string.Join(" | ", caixas.Textos));
                }
                finally
                {
                    Sair(cultura);
                    foreach (var g in BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().List(g => g.iControlePRT == dados.Prestador.iControlePRT))
                        BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().Delete(g);
                }
            }
        }

        [Fact]
        public void Lote_2_02_03_de_honorario_vai_para_a_operadora_e_guarda_o_protocolo()
        {
            using (var servidor = new ServidorTiss())
            using (var dados = new Dados(servidor.Url))
            using (var caixas = new Caixas())
            {
                var cultura = Entrar();
                var lote = Lote(dados, TipoGuiaTISS.HonorarioIndividual, 1);
                // as the screen saves it: the place where it was done in the contratado's columns, the professional in the Exec ones
                var guia = new GUIA_GHI_GuiaHonorarioIndividual
                {
                    iControlePRT = dados.Prestador.iControlePRT, iNumeroLote = lote.iNumeroLote, dDataEmissaoGuia = DateTime.Today, sRegistroANS = dados.Operadora.sCodFontePagadora,
                    sNumeroGuiaPrestador = "20203", sNumeroGuiaPrincipal = "555001", sNumeroCarteira = "123456789012", sNomeBeneficiario = "BEN " + dados.Marca, sNomePlano = "PLANO",
                    sTipoDocumento = "Codigo", sNumeroDocumento = "C0001", sNomeContratado = "HOSPITAL", sCodigoGrauParticipacao = "00", sSiglaConselhoExec = "CRM",
                    sNumeroConselhoExec = "54321", sUFConselhoSiglaExec = "BA"
                };
                foreach (var codigo in new[] { "10101012", "40301630" })
                    guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos.Add(new GUIA_GHIP_GuiaHonorarioIndividualProcedimentos { dDataProcedimento = DateTime.Today, sCodigoTabela = "22", sCodigoProcedimento = codigo, sDescricaoProcedimento = "PROC", iQuantidade = 1 });
                BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().Insert(guia);
                try
                {
                    // Envio de Lotes' Gerar arquivo writes the lote's 2.02.03 file, its two procedures in it
                    string xml = GerarArquivo(dados, lote);
                    Assert.True(2 == System.Text.RegularExpressions.Regex.Matches(xml, "<ans:codigo>(10101012|40301630)</ans:codigo>").Count, xml);
                    Assert.DoesNotContain("validadeCarteira", xml); // saved without Validade da Carteira: none sent, not 0001-01-01
                    Enviar(lote, caixas);
                }
                finally
                {
                    Sair(cultura);
                    guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos.Clear();
                    BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().Update(guia);
                    BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().Delete(guia);
                }
            }
        }

        [Fact]
        public void Lote_2_02_03_de_odontologia_leva_o_profissional_executante_e_os_valores()
        {
            using (var servidor = new ServidorTiss())
            using (var dados = new Dados(servidor.Url))
            using (var caixas = new Caixas())
            {
                var cultura = Entrar();
                var lote = Lote(dados, TipoGuiaTISS.Odontologia, 1);
                // as the screen saves it: the professional in the ProfExec columns; the prestador has no CNES
                var guia = new GUIA_GO_GuiaOdontologia
                {
                    iControlePRT = dados.Prestador.iControlePRT, iNumeroLote = lote.iNumeroLote, dDataEmissaoGuia = DateTime.Today, sRegistroANS = dados.Operadora.sCodFontePagadora,
                    sNumeroGuiaPrestador = "20203", sNumeroCarteira = "333444", sNomeBeneficiario = "BEN " + dados.Marca, sNomePlano = "PLANO", sSiglaConselho = "CRO",
                    sNumeroConselho = "9999", sUFConselhoSigla = "BA", sNomeProfExec = "PROF " + dados.Marca, sSiglaConselhoProfExec = "CRO", sNumeroConselhoProfExec = "8888",
                    sUFConselhoProfExec = "BA", sTipoAtendimento = "1"
                };
                guia.GUIA_GOPC_GuiaOdontologia_Procedimentos.Add(new GUIA_GOPC_GuiaOdontologia_Procedimentos { dDataRealizacao = DateTime.Today, sTipoTabela = "22", sCodigoProcedimento = "40301630", sDescricaoProcedimento = "PROC", iQuantidade = 1, cValor = 80m });
                BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().Insert(guia);
                try
                {
                    string xml = GerarArquivo(dados, lote);
                    Assert.Matches("<ans:nomeExecutante>PROF " + dados.Marca + "</ans:nomeExecutante>\\s*<ans:conselhoProfissional>\\s*<ans:siglaConselho>CRO</ans:siglaConselho>\\s*<ans:numeroConselho>8888</ans:numeroConselho>", xml);
                    Assert.Matches("<ans:quantidade>1</ans:quantidade>\\s*<ans:valor>80(\\.00)?</ans:valor>", xml); // the value the guia holds
                }
                finally
                {
                    Sair(cultura);
                    BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().Delete(guia);
                }
            }
        }

        [Fact]
        public void Lote_2_02_03_de_SP_SADT_leva_o_contratado_executante_complementar()
        {
            using (var servidor = new ServidorTiss())
            using (var dados = new Dados(servidor.Url))
            using (var caixas = new Caixas())
            {
                var cultura = Entrar();
                var lote = Lote(dados, TipoGuiaTISS.SPSADT, 1);
                // as the screen saves it: the Contratado Executante Complementar's document, name, conselho, nº and UF in the Exec columns
                var guia = new GUIA_GSD_GuiaSADT
                {
                    iControlePRT = dados.Prestador.iControlePRT, iNumeroLote = lote.iNumeroLote, dDataEmissaoGuia = DateTime.Today,
                    dValidadeCarteira = DateTime.Today.AddYears(1), sRegistroANS = dados.Operadora.sCodFontePagadora, sNumeroGuiaPrestador = "20203",
                    sNumeroCarteira = "123456789012", sNomeBeneficiario = "BEN " + dados.Marca, sNomePlano = "PLANO", sTipoDocumentoSol = "CPF", sNumeroDocumentoSol = "11144477735",
                    sNomeContratadoSol = "SOL", sNomeProfissionalSol = "SOL", sSiglaConselhoSol = "CRM", sNumeroConselhoSol = "1", sUFConselhoSiglaSol = "SP", sCodigoCaraterAtendimento = "E",
                    sTipoDocumentoExec = "CPF", sNumeroDocumentoExec = "52998224725", sNomeProfissionalExec = "COMPL", sSiglaConselhoExec = "CRM", sNumeroConselhoExec = "777", sUFConselhoSiglaExec = "BA",
                    sCodigoDiagnostico = "I10", sCodigoTabelasDiagnostico = "CID-10", sDescricaoDiagnostico = "HIPERTENSAO"
                };
                guia.GUIA_GSPC_GuiaSADT_Procedimentos.Add(new GUIA_GSPC_GuiaSADT_Procedimentos { dDataProcedimento = DateTime.Today, sCodigoTabela = "22", sCodigoProcedimento = "40301630", sDescricaoProcedimento = "PROC", cQuantidade = 1, cValorUnitario = 10m, cValorTotal = 10m });
                BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().Insert(guia);
                try
                {
                    string xml = GerarArquivo(dados, lote).Replace("\n", "");
                    Assert.Matches("<ans:profissionalExecutanteCompl>.*<ans:cpf>52998224725</ans:cpf>", xml);
                    // its CID, the table stored by its name
                    Assert.Matches("<ans:nomeTabela>CID-10</ans:nomeTabela>\\s*<ans:codigoDiagnostico>I10</ans:codigoDiagnostico>", xml);
                    Assert.DoesNotMatch("dataHoraAtendimento|dataAutorizacao", xml); // saved without Data/Hora da Solicitação and Data da Autorização: none sent, not 0001-01-01
                    Enviar(lote, caixas);
                }
                finally
                {
                    Sair(cultura);
                    BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().Delete(guia);
                }
            }
        }

        [Fact]
        public void Lote_2_02_03_de_resumos_de_internacao_vai_para_a_operadora_com_a_equipe()
        {
            using (var servidor = new ServidorTiss())
            using (var dados = new Dados(servidor.Url))
            using (var caixas = new Caixas())
            {
                var cultura = Entrar();
                var lote = Lote(dados, TipoGuiaTISS.ResumoInternacao, 2);
                // as the screen saves them (its quantities of nascidos 0, no óbito em mulher); the first with a team row and an outras despesas row
                for (int i = 0; i < 2; i++)
                {
                    var guia = new GUIA_GRI_GuiaResumoInternacao
                    {
                        iControlePRT = dados.Prestador.iControlePRT, iNumeroLote = lote.iNumeroLote, dDataEmissaoGuia = DateTime.Today, dDataHoraInternacao = DateTime.Today,
                        dValidadeCarteira = DateTime.Today, dDataAutorizacao = DateTime.Today,
                        sRegistroANS = dados.Operadora.sCodFontePagadora, sNumeroGuiaPrestador = "20203" + i, sNumeroCarteira = "123456789012", sNomeBeneficiario = "BEN " + dados.Marca,
                        sNomePlano = "PLANO", sSenhaAutorizacao = "S123", sCodigoCaraterAtendimento = "E", sCodigoTipoAcomodacao = "11", sCodigoTipoInternacao = "1",
                        sCodigoRegimeInternacao = "1", sCodigoTipoFaturamento = "T", sCodigoMotivoSaida = "11", sCodigoIndicacaoAcidente = "0"
                    };
                    var procedimento = new GUIA_GRIP_GuiaResumoInternacao_Procedimentos { dDataProcedimento = DateTime.Today, sCodigoTabela = "22", sCodigoProcedimento = "40301630", sDescricaoProcedimento = "PROC", cQuantidade = 1, cValorUnitario = 10m, cValorTotal = 10m };
                    if (i == 0)
                    {
                        // its CID picked from the diagnoses, the table stored by its name
                        guia.sCodigoDiagnostico = "J189";
                        guia.sTabelasDiagnostico = "CID-10";
                        guia.mDescricaoDiagnostico = "Pneumonia";
                        procedimento.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe.Add(new GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe
                        {
                            iControleGRIPE = 1, sCodigoGrauParticipacao = "00", sTipoDocumento = "CONSELHO", sNumeroDocumento = "777", sNomeProfissional = "MEMBRO",
                            sSiglaConselho = "CRM", sNumeroConselho = "777", sUFConselhoSigla = "BA", sCodigoCBOS = "2231.10"
                        });
                        guia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas.Add(new GUIA_GRID_GuiaResumoInternacao_OutrasDespesas { sTipoDespesa = "1", dDataRealizacao = DateTime.Today, sCodigoTabela = "22", sCodigoProcedimento = "90000001", sDescricaoProcedimento = "GASES", cQuantidade = 1, cValorUnitario = 5m, cValorTotal = 5m });
                    }
                    guia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos.Add(procedimento);
                    BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().Insert(guia);
                }
                try
                {
                    // Envio de Lotes' Gerar arquivo writes both guias, the team's member with its conselho
                    string xml = GerarArquivo(dados, lote).Replace("\n", "");
                    Assert.True(2 == System.Text.RegularExpressions.Regex.Matches(xml, "<ans:guiaResumoInternacao>").Count, xml);
                    Assert.Matches("<ans:membroEquipe>\\s*<ans:codigoProfissional>\\s*<ans:conselhoProfissional>.*<ans:numeroConselho>777</ans:numeroConselho>", xml);
                    Assert.Matches("<ans:diagnosticoPrincipal>\\s*<ans:nomeTabela>CID-10</ans:nomeTabela>\\s*<ans:codigoDiagnostico>J189</ans:codigoDiagnostico>", xml);
                    Assert.DoesNotMatch("validadeSenha|dataHoraSaidaInternacao", xml); // saved without Validade da Senha and Data/Hora da Saída: none sent, not 0001-01-01
                    Enviar(lote, caixas);
                }
                finally
                {
                    Sair(cultura);
                    // the procedures, team and outras despesas go with the guia (ON DELETE CASCADE)
                    foreach (var g in BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(g => g.iControlePRT == dados.Prestador.iControlePRT))
                        BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().Delete(g);
                }
            }
        }

        /// <summary>Envio de Lotes' Gerar arquivo of the lote, in the folder chosen: the text of the file written.</summary>
        private static string GerarArquivo(Dados dados, GUIA_LTG_LotesGuias lote)
        {
            using (var form = new LotesEnviarForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), null, false))
            {
                form.Show();
                form.GetType().GetProperty("DiretorioPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, Pasta(dados));
                form.GetType().GetMethod("GerarArquivoLotes", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new List<GUIA_LTG_LotesGuias> { lote } });
                string xml = Arquivo(dados, lote);
                // the file made the lote PENDENTE (Consultar Lotes Enviados): Deixar em aberto's ABERTO brings it back to Envio de Lotes
                foreach (var l in EnvioTests.Esperar(() => BPMasterManter.Using<BPLotes>().List(l => l.iNumeroLote == lote.iNumeroLote && l.iControlePRT == lote.iControlePRT && l.sSituacaoLote == "PENDENTE"), 1))
                {
                    l.sSituacaoLote = "ABERTO";
                    BPMasterManter.Using<BPLotes>().Update(l);
                }
                return xml;
            }
        }

        /// <summary>The folder chosen for the files (made, as the folder dialog gives one that exists).</summary>
        private static string Pasta(Dados dados)
        {
            return System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lotes-" + dados.Marca)).FullName;
        }

        /// <summary>
        /// The text of the lote's file, which is then removed with its folder: the program writes "&lt;pasta&gt;\&lt;nome&gt;.xml"
        /// (in the folder with MONO_IOMAP=all, beside it without).
        /// </summary>
        private static string Arquivo(Dados dados, GUIA_LTG_LotesGuias lote)
        {
            var arquivo = Assert.Single(EnvioTests.Esperar(() => System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "*" + dados.Marca + "_" + lote.iNumeroLote + ".xml", System.IO.SearchOption.AllDirectories).ToList(), 1));
            string xml = System.IO.File.ReadAllText(arquivo);
            System.IO.File.Delete(arquivo);
            System.IO.Directory.Delete(Pasta(dados), true);
            return xml;
        }

        /// <summary>Logs in as 2.02.03 in pt-BR, as run.sh does (the 2.02.03 header parses the day as dd/MM/yyyy, on the send's own thread).</summary>
        private static System.Globalization.CultureInfo Entrar()
        {
            _Globais.VersaoTiss = VersaoTISS.TISS_2_02_03;
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            return cultura;
        }

        private static void Sair(System.Globalization.CultureInfo cultura)
        {
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = null;
            System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
        }

        private static GUIA_LTG_LotesGuias Lote(Dados dados, TipoGuiaTISS tipo, int guias)
        {
            var lote = new GUIA_LTG_LotesGuias { iControlePRT = dados.Prestador.iControlePRT, sTipoLote = tipo.ToDescription(), sVersaoTISS = "2_02_03", iQuantidadeGuias = guias, sDescricao = "Periodo", dDataGeracao = DateTime.Now };
            BPMasterManter.Using<BPLotes>().Insert(lote);
            return lote;
        }

        /// <summary>Ticks the lote in Envio de Lotes, sends it and waits for its protocolo.</summary>
        private static void Enviar(GUIA_LTG_LotesGuias lote, Caixas caixas)
        {
            using (var form = new LotesEnviarForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), null, false))
            {
                form.Show();
                EnvioTests.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewGuiasTISS").SetRowCellValue(0, "SelecionadoLote", true);

                EnvioTests.Invocar(form, "btnEnviaWebServiceLote_Click");
                var enviados = EnvioTests.Esperar(() => BPMasterManter.Using<BPLotes>().List(l => l.iNumeroLote == lote.iNumeroLote && l.sNumeroprotocolo != null), 1);

                Assert.True(1 == enviados.Count, string.Join(" | ", caixas.Textos) + string.Join(" | ", ((List<APCONTA_.ObjetosBind.LotesSelecionados>)EnvioTests.Campo<BindingSource>(form, "bsLoteSelecionado").List).Select(l => l.Historico)));
                Assert.Equal("ENVIADO", enviados[0].sSituacaoLote);
            }
        }
    }
}
