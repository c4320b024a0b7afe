/*
 * Checks that the TISS 3.x prints of honorário individual, SP/SADT and resumo de internação put a
 * procedure's team right under that procedure. Each test stores a guia with two procedures:
 * "A"+Marca carries one professional and "B"+Marca carries none. It builds the report with a
 * throwaway Form as its window and passes it, with the expected caption and values row, to
 * EquipeSobOPrimeiroProcedimento, which reads the printed lines and checks their order. The guia
 * is inserted before the try and deleted in its finally. The Sessao field supplies the prestador
 * and is disposed after each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using APCONTA_.Forms.TISS_3_01_00.Relatorios;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

using DevExpress.XtraReports.UI;

using Dominio.Models;

using Xunit;

namespace APCONTA.Relatorios.Tests
{
    /// <summary>
    /// The 3.x guia prints of a stored guia whose first procedure has a team and the second none: the team printed
    /// under its procedure, its captions numbered as the guia's form, and nothing under the other.
    /// </summary>
    [Collection("sessao")]
    public class EquipeNaGuia3Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own Sessao, Marca and
        /// prestador. Field initializers run before the constructor body.
        /// </summary>
        private readonly Sessao sessao = new Sessao();

        /// <summary>
        /// Overrides the TISS 2.02.03 that Sessao's constructor has just set, so the guias below
        /// are stamped with the 3.02.00 version string.
        /// </summary>
        public EquipeNaGuia3Tests() { _Globais.VersaoTiss = Dominio.Utils.VersaoTISS.TISS_3_02_00; }

        /// <summary>
        /// Called by xUnit after each test. The guias were already deleted by the test's finally,
        /// so only the session's own data is left to remove here.
        /// </summary>
        public void Dispose() { sessao.Dispose(); }

        /// <summary>The print's lines: "A" + marca's procedure, then its team (caption, then the values), then "B" + marca's.</summary>
        private void EquipeSobOPrimeiroProcedimento(XtraReport relatorio, string legenda, string valores)
        {
            // Disposes the report even when an assertion below throws.
            using (relatorio)
            {
                var linhas = relatorio.GetDocumentLines().ToList();
                // FindIndex gives -1 when no line matches. E.g. A at index 3, the caption at 5 and
                // B at 9 pass the check below; a caption at 10 would mean the team printed under
                // B.
                int a = linhas.FindIndex(l => l.Contains("A" + sessao.Marca)), legendas = linhas.FindIndex(l => l.Contains(legenda)), b = linhas.FindIndex(l => l.Contains("B" + sessao.Marca));
                // The chain also proves the caption and B were found, since each must exceed a
                // non-negative index. On failure the whole print is shown.
                Assert.True(a >= 0 && a < legendas && legendas < b, string.Join("\n", linhas));
                // The values row is expected on the line right after the caption, matched as a
                // substring.
                Assert.Contains(valores, linhas[legendas + 1]);
                // Exactly one caption: procedure B, with an empty team, must add no second team
                // block.
                Assert.Single(linhas, l => l.Contains(legenda));
            }
        }

        [Fact]
        public void Guia_de_honorario_3_imprime_o_profissional_sob_o_seu_procedimento()
        {
            // Emission and billing-period dates are today. sVersaoTISS reads the 3.02.00 set in
            // the constructor.
            var guia = new GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 { iControlePRT = sessao.Prestador.iControlePRT, sVersaoTISS = _Globais._sVersaoTISS, sNomeBeneficiario = "BEN", dDataEmissaoGuia = DateTime.Today, dDataInicioFaturamento = DateTime.Today, dDataFimFaturamento = DateTime.Today };
            // Procedure codes carry the Marca so their lines can be found in the print without
            // matching other data. Only A gets a professional; B gets an empty list.
            foreach (var codigo in new[] { "A", "B" })
                guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Add(new GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00
                {
                    dDataExecucao = DateTime.Today, sCodigoTabela = "22", sCodigoProcedimento = codigo + sessao.Marca, iQuantidade = 1,
                    GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 = codigo == "B" ? new List<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00>()
                        : new List<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00> { new GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 {
                            sGrauPart = "00", sCodigoContratado = "M1", sNomeProfissional = "MED " + sessao.Marca, sConselhoProfissional = "06", sNumeroConselhoProfissional = "77777", sUF = "35", sCBO = "225125" } },
                });
            // Inserted before the try: if Insert throws, there is nothing to delete.
            BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().Insert(guia);
            try
            {
                // The expected row shows the stored codes printed as texts (grau, conselho name,
                // UF), followed by the CBO and separated by double spaces, under caption 32.
                using (var janela = new Form())
                    EquipeSobOPrimeiroProcedimento(new RGuiaHonorarioIndividual_TISS_3_01_00(guia, janela, "Guia de Honorário Individual"), "32 - Nome do Profissional", "Cirurgião  M1  MED " + sessao.Marca + "  Conselho Regional de Medicina  77777  SP  225125");
            }
            finally { BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().Delete(guia); }
        }

        [Fact]
        public void Guia_de_sp_sadt_3_imprime_a_equipe_sob_o_seu_procedimento()
        {
            var guia = new GUIA_GSD_GuiaSADT_TISS_3_02_00 { iControlePRT = sessao.Prestador.iControlePRT, sVersaoTISS = _Globais._sVersaoTISS, sNomeBeneficiario = "BEN" };
            foreach (var codigo in new[] { "A", "B" })
            {
                // A team is added only to procedure A; B keeps its empty team collection.
                var procedimento = new GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 { dDataProcedimento = DateTime.Today, sCodigoTabela = "22", sCodigoProcedimento = codigo + sessao.Marca, cQuantidade = 1 };
                if (codigo == "A")
                    procedimento.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00.Add(new GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 {
                        sCodigoGrauParticipacao = "01", sNumeroDocumento = "M2", sNomeProfissional = "AUX " + sessao.Marca, sCodConselhoProfissional = "06", sNumeroConselhoProfissional = "88888", sUFConselhoProfissional = "35" });
                guia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Add(procedimento);
            }
            BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().Insert(guia);
            try
            {
                // In this form the row starts at the document number, shows the conselho as its
                // sigla and has no CBO column, under caption 51.
                using (var janela = new Form())
                    EquipeSobOPrimeiroProcedimento(new RGuiaSPSADT_TISS_3_01_00(guia, janela, "Guia SP/SADT"), "51 - Nome do Profissional", "M2  AUX " + sessao.Marca + "  CRM  88888  SP");
            }
            finally { BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().Delete(guia); }
        }

        [Fact]
        public void Guia_de_resumo_de_internacao_3_imprime_a_equipe_sob_o_seu_procedimento()
        {
            var guia = new GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 { iControlePRT = sessao.Prestador.iControlePRT, sVersaoTISS = _Globais._sVersaoTISS, sNomeBeneficiario = "BEN" };
            foreach (var codigo in new[] { "A", "B" })
            {
                // Same layout as the SP/SADT test, but the team entry uses the resumo de
                // internação's own field names (sCodConselho, sCodigoCBOS) and has a CBO.
                var procedimento = new GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 { dDataProcedimento = DateTime.Today, sCodigoTabela = "22", sCodigoProcedimento = codigo + sessao.Marca, cQuantidade = 1 };
                if (codigo == "A")
                    procedimento.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00.Add(new GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 {
                        sCodigoGrauParticipacao = "00", sNumeroDocumento = "M3", sNomeProfissional = "CIR " + sessao.Marca, sCodConselho = "06", sNumeroConselho = "99999", sUFConselhoProfissional = "35", sCodigoCBOS = "225125" });
                guia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.Add(procedimento);
            }
            BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().Insert(guia);
            try
            {
                // Here the row begins with the grau text and ends with the CBO, under caption 49.
                using (var janela = new Form())
                    EquipeSobOPrimeiroProcedimento(new RGuiaResumoInternacao_TISS_3_01_00(guia, janela, "Guia de Resumo de Internação"), "49 - Nome do Profissional", "Cirurgião  M3  CIR " + sessao.Marca + "  CRM  99999  SP  225125");
            }
            finally { BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().Delete(guia); }
        }
    }
}
