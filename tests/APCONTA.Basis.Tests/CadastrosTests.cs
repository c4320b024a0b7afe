/*
 * Drives two cadastro forms the way a user would: each test shows the form, sets editor values on
 * fields found by name through reflection, calls the toolbar handlers directly with null sender
 * and args, then reads the stored rows back through BPMasterManter.Using<T>() and deletes them in
 * a finally block. Campo and Editor are the reflection helpers, and GuiaConsultaTests also uses
 * them through using static. The "sessao" collection keeps xUnit from running these tests in
 * parallel with the other tests in that collection.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.Forms;

using Business.BusinessProcess;

using Dominio.Utils;

using Xunit;

namespace APCONTA.Basis.Tests
{
    /// <summary>The cadastro screens as the search screen's Incluir opens them, through their toolbar handlers.</summary>
    [Collection("sessao")]
    public class CadastrosTests
    {
        [Fact]
        public void Cadastro_do_profissional_abre_com_as_listas_e_grava_o_profissional()
        {
            // The profissional's name carries logado.Marca, so the row that Gravar saves can be
            // found again by that name afterwards.
            using (var logado = new Logado(VersaoTISS.TISS_3_02_00))
            using (var caixas = new Caixas())
            using (var form = new CadastroProfissionalForm())
            {
                form.Show();
                Assert.Empty(caixas.Textos);
                // Show alone must fill both lookup sources. The cast passes BindingSource.List as
                // the non-generic IEnumerable that this Assert.NotEmpty overload takes.
                Assert.NotEmpty((System.Collections.IEnumerable)Campo<BindingSource>(form, "DM_CBOS").List);
                Assert.NotEmpty((System.Collections.IEnumerable)Campo<BindingSource>(form, "DM_CONSELHO_PROFISSIONAL").List);

                Editor(form, "sNomeProfissionaisTextEdit1").EditValue = "PRF " + logado.Marca;
                Editor(form, "sCodigoCBOSGridLookUpEdit").EditValue = "225125";
                Editor(form, "sConselhoSiglaGridLookUpEdit").EditValue = "06";
                Editor(form, "sNumeroConselhoTextEdit").EditValue = "12345";
                Editor(form, "gluUF").EditValue = "35";
                form.btnGravar_ItemClick(null, null);

                string nome = "PRF " + logado.Marca;
                var gravado = BPMasterManter.Using<BPProfissionais>().FindBy(p => p.sNomeProfissionais == nome);
                try
                {
                    Assert.NotNull(gravado);
                    Assert.Equal("12345", gravado.sNumeroConselho);
                }
                finally
                {
                    // Rows tied to the profissional by iControlePRF (identificacao and CBOS) are
                    // deleted before the profissional itself, so none is left pointing at a
                    // deleted id. If Gravar stored nothing, there is nothing to clean up.
                    if (gravado != null)
                    {
                        foreach (var i in BPMasterManter.Using<BPProfissionaisIdentificacao>().List(i => i.iControlePRF == gravado.iControlePRF))
                            BPMasterManter.Using<BPProfissionaisIdentificacao>().Delete(i);
                        foreach (var c in BPMasterManter.Using<BPProfissionaisCBOS>().List(c => c.iControlePRF == gravado.iControlePRF))
                            BPMasterManter.Using<BPProfissionaisCBOS>().Delete(c);
                        BPMasterManter.Using<BPProfissionais>().Delete(gravado);
                    }
                }
            }
        }

        [Fact]
        public void Incluir_no_cadastro_da_operadora_comeca_uma_nova_sem_mudar_a_gravada()
        {
            // These are the first 10 hex digits of a fresh GUID. Both operadoras share it as
            // sNumeroDocumento, which is how the check and the cleanup find them. The two source
            // codes overlap but differ: for marca a1b2c3d4e5 they are a1b2c3 and c3d4e5.
            string marca = System.Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var caixas = new Caixas())
            using (var form = new CadastroOperadoraForm())
            {
                form.Show();
                try
                {
                    form.txtTipoFontePagadora.EditValue = "REGISTRO ANS";
                    form.txtCodFontePagadora.EditValue = marca.Substring(0, 6);
                    form.txtNomeOperadora.EditValue = "OPR1 " + marca;
                    form.txtNumeroDocumento.EditValue = marca;
                    form.btnGravar_ItemClick(null, null);

                    // Incluir must clear the form for a new operadora. If it left the first one
                    // loaded, the second Gravar would overwrite it and only one name would be
                    // stored.
                    form.btnIncluirMaster_ItemClick(null, null);
                    Assert.True(string.IsNullOrEmpty(form.txtNomeOperadora.EditValue as string));
                    form.txtTipoFontePagadora.EditValue = "REGISTRO ANS";
                    form.txtCodFontePagadora.EditValue = marca.Substring(4, 6);
                    form.txtNomeOperadora.EditValue = "OPR2 " + marca;
                    form.txtNumeroDocumento.EditValue = marca;
                    form.btnGravar_ItemClick(null, null);

                    // Sorting by name makes the expected order OPR1, OPR2, whatever order the rows
                    // are stored in.
                    var gravadas = BPMasterManter.Using<BPOperadora>().List(o => o.sNumeroDocumento == marca).Select(o => o.sNomeOperadora).OrderBy(n => n).ToList();
                    Assert.Equal(new[] { "OPR1 " + marca, "OPR2 " + marca }, gravadas);
                }
                finally
                {
                    foreach (var o in BPMasterManter.Using<BPOperadora>().List(o => o.sNumeroDocumento == marca))
                        BPMasterManter.Using<BPOperadora>().Delete(o);
                }
            }
        }

        internal static T Campo<T>(object form, string nome)
        {
            // GetField does not return private fields declared on a base class, so each type up
            // the hierarchy is searched in turn. A missing field yields default(T), which makes
            // Editor return null and the caller's assignment throw. A field of another type throws
            // InvalidCastException.
            for (var t = form.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(form);
            }
            return default(T);
        }

        internal static DevExpress.XtraEditors.BaseEdit Editor(object form, string nome)
        {
            return Campo<DevExpress.XtraEditors.BaseEdit>(form, nome);
        }
    }
}
