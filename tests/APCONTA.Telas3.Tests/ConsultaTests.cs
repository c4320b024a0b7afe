/*
 * Drives the Guia de Consulta screen end to end against the database. The test inserts an
 * operadora, a prestador and a profissional, and sets them in _Globais before the form is built,
 * because the form reads its defaults from there. It then fills the editors, picks the
 * profissional from the lookup and calls the Gravar handler directly. It checks the saved row and
 * reopens it for Alterar. The finally block removes every row the test created. Campo and Editor
 * reach the form's private controls by reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.Forms.TISS_3_01_00;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

using Dominio.Models;

using Xunit;

namespace APCONTA.Telas3.Tests
{
    /// <summary>
    /// The Guia de Consulta 3.01.00 (the program's default TISS 3.x) on the shared database of db/create.sh, through its
    /// own Gravar handler, with a prestador/operadora of its own logged in (as after the login).
    /// </summary>
    public class GuiaConsultaTests
    {
        [Fact]
        public void Guia_de_consulta_3_grava_pelo_botao_Gravar()
        {
            // Guid "N" gives 32 hex characters, and the first 10 (e.g. "3f2a9c01bd") tag every row
            // and text. The first 6 of them ("3f2a9c") become the operadora code, so finds and
            // deletes match only this run's rows.
            string marca = Guid.NewGuid().ToString("N").Substring(0, 10);
            var operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = marca.Substring(0, 6), sNomeOperadora = "OPR " + marca, sNumeroDocumento = marca };
            BPMasterManter.Using<BPOperadora>().Insert(operadora);
            var prestador = new TSW_PRT_Prestadores { iControleOPR = operadora.iControleOPR, sNumeroDocumento = marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + marca, sCodigoCNES = "1234567" };
            BPMasterManter.Using<BPPrestador>().Insert(prestador);
            // These globals are static and shared, so they must be assigned before the form's
            // constructor runs; the first assertion after Show relies on the operadora's code
            // having reached the new guia.
            _Globais.OperadoraAtual = operadora;
            _Globais.PrestadorLogado = prestador;
            _Globais.VersaoTiss = Dominio.Utils.VersaoTISS.TISS_3_02_00;
            _Globais.ProcedimentosTUSS = FENTETIA.Fendarix.TISS_3_02_00.Dominios.Procedimento.GetLista();
            _Globais.Procedimentos_Tabelas_TUSS = BPMasterManter.Using<BPProcedimentos_TUSS_TISS_3_01_00>().List();
            // The profissional carries the version string the globals hold once VersaoTiss has
            // been set above.
            var profissional = new TSW_PRF_Profissionais { sNomeProfissionais = "MED " + marca, sConselhoSigla = "06", sNumeroConselho = "12345", sUFConselhoSigla = "35", sVersaoTISS = _Globais._sVersaoTISS };
            BPMasterManter.Using<BPProfissionais>().Insert(profissional);
            try
            {
                // The nested usings dispose the form first and the Caixas timer last, so message
                // boxes keep being answered until the form is gone.
                using (var caixas = new Caixas())
                using (var form = new GuiaConsultaForm_TISS_3_01_00(null))
                {
                    form.Show();
                    // Current is the object the form's editors are bound to; the cast fails with
                    // InvalidCastException if the form binds another guia type.
                    var guia = (GUIA_GCS_GuiaConsulta_TISS_3_02_00)Campo<BindingSource>(form, "bsGuiaConsulta").Current;
                    Assert.Equal(operadora.sCodFontePagadora, guia.sRegistroANS);
                    // the fields the designer tags "1" (filled by the code) take no typing, in Incluir and below in Alterar
                    var marcados = new[] { "txtRegistroANS_CNPJ", "txtNumLote", "txtTipoDocContratadoExec", "txtNumDocContratadoExec", "txtNomeContratadoExec" };
                    // The field name is passed as the assertion message, so a failure names the
                    // editor that accepted typing.
                    Assert.All(marcados, nome => Assert.True(Editor(form, nome).Properties.ReadOnly, nome));

                    Editor(form, "txtNumCarteiraBeneficiario").EditValue = "C" + marca;
                    Editor(form, "txtNomeBeneficiario").EditValue = "BEN " + marca;
                    Editor(form, "lueAtendimentoRN").EditValue = "N";
                    // the professional picked from the name's list ('...'): its council, number and UF fill the guia
                    var lista = Campo<DevExpress.XtraEditors.GridLookUpEdit>(form, "gluNomeProfissional");
                    // The popup is opened and closed around the value as a user would do it. The
                    // next assertion expects "06", the sConselhoSigla inserted with this
                    // profissional, to have been copied into the council editor.
                    lista.ShowPopup();
                    lista.EditValue = "MED " + marca;
                    lista.ClosePopup();
                    Assert.Equal("06", Editor(form, "lueConselhoProfissional").EditValue);
                    Editor(form, "lueCBOS").EditValue = "225125";
                    Editor(form, "lueIndicacaoAcidente").EditValue = "9";
                    Editor(form, "lueTipoConsulta").EditValue = "1";
                    Editor(form, "dteDataAtendimento").EditValue = DateTime.Today;
                    Editor(form, "txtNumGuiaPrestador").EditValue = marca;
                    // The value is typed as text, and the saved decimal is checked below as 100m.
                    Editor(form, "txtValorProcedimento").EditValue = "100";

                    // The handler is called directly with null sender and args, so it must not
                    // depend on either.
                    form.btnGravar_ItemClick(null, null);

                    // The prestador was created by this test, so its key matches only the guia
                    // just saved.
                    var gravada = BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().FindBy(g => g.iControlePRT == prestador.iControlePRT);
                    Assert.NotNull(gravada);
                    Assert.Equal("BEN " + marca, gravada.sNomeBeneficiario);
                    Assert.Equal(operadora.sCodFontePagadora, gravada.sRegistroANS);
                    // The test never types the procedure table, so this value must come from the
                    // form or its save path.
                    Assert.Equal("22", gravada.sCodigoTabelaProcedimento);
                    Assert.Equal(100m, gravada.cValorProcedimento);
                    // opened for Alterar from the search screen: its own fields edited, the tagged ones not
                    using (var alterar = new GuiaConsultaForm_TISS_3_01_00(gravada, true))
                    {
                        alterar.Show();
                        Assert.All(marcados, nome => Assert.True(Editor(alterar, nome).Properties.ReadOnly, nome));
                        Assert.False(Editor(alterar, "txtNomeBeneficiario").Properties.ReadOnly);
                    }
                }
            }
            finally
            {
                // Guias are deleted before the prestador they point to, and the prestador before
                // its operadora. This runs even when an assertion fails.
                foreach (var g in BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().List(g => g.iControlePRT == prestador.iControlePRT))
                    BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().Delete(g);
                BPMasterManter.Using<BPPrestador>().Delete(prestador);
                BPMasterManter.Using<BPOperadora>().Delete(operadora);
                BPMasterManter.Using<BPProfissionais>().Delete(profissional);
            }
        }

        /// <summary>
        /// GetField on the runtime type finds public or private instance fields, but not private
        /// fields declared in a base class. An unknown name makes GetField return null, so GetValue
        /// throws NullReferenceException; a wrong T throws InvalidCastException.
        /// </summary>
        internal static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// BaseEdit is the common DevExpress editor base, so EditValue and Properties.ReadOnly work
        /// for text, lookup and date editors alike.
        /// </summary>
        internal static DevExpress.XtraEditors.BaseEdit Editor(object form, string nome)
        {
            return Campo<DevExpress.XtraEditors.BaseEdit>(form, nome);
        }
    }
}
