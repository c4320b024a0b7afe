/*
 * Tests the TISS 3.x Guia de Consulta form for a new guia. Each test loads the TUSS lists into
 * _Globais, inserts a selected procedure for the logged-in prestador, opens the form with null and
 * works it through its toolbar handlers. It then removes what it stored in a finally block. The
 * first test saves two guias with Incluir between them and checks their names and the
 * program-assigned Nº Guia Prestador. The second checks that Cancelar on an unsaved guia clears
 * the procedure fields without collecting any text in caixas. Fields are reached by name through
 * CadastrosTests.Campo and Editor.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

using APCONTA_.Forms.TISS_3_01_00;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

using Dominio.Models;
using Dominio.Utils;

using Xunit;

using static APCONTA.Basis.Tests.CadastrosTests;

namespace APCONTA.Basis.Tests
{
    /// <summary>The Guia de Consulta 3.x as the menu opens it for a new guia, through its toolbar handlers.</summary>
    [Collection("sessao")]
    public class GuiaConsultaTests
    {
        [Fact]
        public void Guia_de_consulta_lista_os_procedimentos_selecionados_e_numera_as_guias_incluidas()
        {
            using (var logado = new Logado(VersaoTISS.TISS_3_02_00))
            {
                int prt = logado.Prestador.iControlePRT;
                // The global procedure lists are filled before the form is constructed, from the
                // TISS 3.02.00 domain list and the stored TUSS tables.
                _Globais.ProcedimentosTUSS = FENTETIA.Fendarix.TISS_3_02_00.Dominios.Procedimento.GetLista();
                _Globais.Procedimentos_Tabelas_TUSS = BPMasterManter.Using<BPProcedimentos_TUSS_TISS_3_01_00>().List();
                // This is a selected procedure of this prestador, and the form's DM_Procedimentos
                // must list exactly its code. The elements are read back as the TUSS type, so the
                // cast throws if the form binds anything else.
                var procedimento = new TSW_PRC_Procedimentos_TISS_3_02_00 { bSelecionado = true, iControlePRT = prt, nValor = 100m, sCodigoProcedimento = "10101012", sCodigoTabela = "22", sDescricaoProcedimento = "CONSULTA" };
                BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Insert(procedimento);
                try
                {
                    using (var caixas = new Caixas())
                    using (var form = new GuiaConsultaForm_TISS_3_01_00(null))
                    {
                        form.Show();
                        var lista = ((IEnumerable)Campo<BindingSource>(form, "DM_Procedimentos").List).Cast<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>();
                        Assert.Equal(new[] { "10101012" }, lista.Select(p => p.sCodigoProcedimento));

                        Preencher(form, "BEN1 " + logado.Marca);
                        form.btnGravar_ItemClick(null, null);
                        // Incluir between the two Gravar calls makes the second call store a new
                        // guia instead of changing BEN1.
                        form.btnIncluirMaster_ItemClick(null, null);
                        Preencher(form, "BEN2 " + logado.Marca);
                        form.btnGravar_ItemClick(null, null);

                        // Ordering by iControleGCS puts BEN1, saved first, ahead of BEN2. The 1001
                        // that Preencher types as Nº Guia Prestador is not kept: a guia with
                        // iControleGCS 42 must read 1542.
                        var gravadas = BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().List(g => g.iControlePRT == prt).OrderBy(g => g.iControleGCS).ToList();
                        Assert.Equal(new[] { "BEN1 " + logado.Marca, "BEN2 " + logado.Marca }, gravadas.Select(g => g.sNomeBeneficiario));
                        // the Nº Guia Prestador is the program's: "15" and the guia's id (BMGuiaConsulta_TISS_3_01_00.Insert)
                        Assert.All(gravadas, g => Assert.Equal("15" + g.iControleGCS, g.sNumeroGuiaPrestador));
                    }
                }
                finally
                {
                    // Every guia of this prestador is deleted, not only the two saved here, and
                    // then the inserted procedure.
                    foreach (var g in BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().List(g => g.iControlePRT == prt))
                        BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().Delete(g);
                    BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Delete(procedimento);
                }
            }
        }

        [Fact]
        public void Cancelar_numa_guia_nova_termina_sem_aviso_e_deixa_os_campos_vazios()
        {
            using (var logado = new Logado(VersaoTISS.TISS_3_02_00))
            {
                _Globais.ProcedimentosTUSS = FENTETIA.Fendarix.TISS_3_02_00.Dominios.Procedimento.GetLista();
                _Globais.Procedimentos_Tabelas_TUSS = BPMasterManter.Using<BPProcedimentos_TUSS_TISS_3_01_00>().List();
                var procedimento = new TSW_PRC_Procedimentos_TISS_3_02_00 { bSelecionado = true, iControlePRT = logado.Prestador.iControlePRT, nValor = 100m, sCodigoProcedimento = "10101012", sCodigoTabela = "22", sDescricaoProcedimento = "CONSULTA" };
                BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Insert(procedimento);
                try
                {
                    using (var caixas = new Caixas())
                    using (var form = new GuiaConsultaForm_TISS_3_01_00(null))
                    {
                        form.Show();
                        // the new guia shows the default procedure; with no guia stored, Cancelar leaves none to show
                        Assert.Equal("10101012", Editor(form, "lueCodProcedimento").EditValue);
                        // Cancelar runs while the guia has never been saved.
                        form.btnCancelarMaster_ItemClick(null, null);

                        Assert.Empty(caixas.Textos);
                        // After the clear, the lookup reports null as its EditValue, while the
                        // description and value boxes report an empty string as Text.
                        Assert.Null(Editor(form, "lueCodProcedimento").EditValue);
                        Assert.Equal("", Editor(form, "txtDescricaoProcedimento").Text);
                        Assert.Equal("", Editor(form, "txtValorProcedimento").Text);
                    }
                }
                finally
                {
                    BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Delete(procedimento);
                }
            }
        }

        private static void Preencher(GuiaConsultaForm_TISS_3_01_00 form, string beneficiario)
        {
            // The carteira number comes from the name's hash, so BEN1 and BEN2 normally get
            // different numbers. The hash can be negative, giving a value such as C-1234.
            Editor(form, "txtNumCarteiraBeneficiario").EditValue = "C" + beneficiario.GetHashCode();
            Editor(form, "txtNomeBeneficiario").EditValue = beneficiario;
            Editor(form, "lueAtendimentoRN").EditValue = "N";
            Editor(form, "gluNomeProfissional").EditValue = "MEDICO";
            Editor(form, "lueConselhoProfissional").EditValue = "06";
            Editor(form, "txtNumNoConselho").EditValue = "12345";
            Editor(form, "lueUFProfissionalExecutante").EditValue = "35";
            Editor(form, "lueCBOS").EditValue = "225125";
            Editor(form, "lueIndicacaoAcidente").EditValue = "9";
            Editor(form, "lueTipoConsulta").EditValue = "1";
            Editor(form, "dteDataAtendimento").EditValue = DateTime.Today;
            // On save this is replaced with "15" followed by the guia's id, as the first test
            // asserts.
            Editor(form, "txtNumGuiaPrestador").EditValue = "1001";
            Editor(form, "lueCodProcedimento").EditValue = "10101012";
            Editor(form, "txtValorProcedimento").EditValue = "100";
        }
    }
}
