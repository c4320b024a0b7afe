/*
 * Drives the cadastro and search screens against the database, each test using a tag built from a
 * new Guid. The operadora test fills public editors, calls Gravar and finds the saved row by
 * document number. The prestador test inserts rows and reads the DTO the form binds. The search
 * test finds one operadora by name. Each removes what it created in finally, and Caixas closes
 * message boxes meanwhile.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.DTO;

using APCONTA_.Forms;

using Business.BusinessProcess;

using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;

using Xunit;

namespace APCONTA.Telasbase.Tests
{
    /// <summary>
    /// The cadastro screens on the shared database of db/create.sh, through their own toolbar handlers
    /// (MasterFormManterEntity). Message boxes the handlers show are answered by <see cref="Caixas"/>.
    /// </summary>
    public class CadastrosTests
    {
        [Fact]
        public void Cadastro_da_operadora_grava_a_nova_operadora_pelo_botao_Gravar()
        {
            string marca = Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var caixas = new Caixas())
            using (var form = new CadastroOperadoraForm())
            {
                form.Show();
                // These editors are reachable fields of the form, so no reflection is needed here.
                form.txtTipoFontePagadora.EditValue = "REGISTRO ANS";
                form.txtCodFontePagadora.EditValue = marca.Substring(0, 6);
                form.txtNomeOperadora.EditValue = "OPR " + marca;
                form.txtNumeroDocumento.EditValue = marca;

                // The handler is called directly with null sender and args, so any box it raises
                // is closed by Caixas.
                form.btnGravar_ItemClick(null, null);

                // The rows are filtered in memory by the tagged document number. A null result
                // means nothing was saved, and the delete below is then skipped.
                var gravada = BPMasterManter.Using<BPOperadora>().List().FirstOrDefault(o => o.sNumeroDocumento == marca);
                try
                {
                    Assert.NotNull(gravada);
                    Assert.Equal("OPR " + marca, gravada.sNomeOperadora);
                    Assert.Equal(marca.Substring(0, 6), gravada.sCodFontePagadora);
                }
                finally
                {
                    // The delete runs even when an assertion fails, but only for a row that was
                    // found.
                    if (gravada != null) BPMasterManter.Using<BPOperadora>().Delete(gravada);
                }
            }
        }
    }

    public class PrestadorTests
    {
        [Fact]
        public void Cadastro_do_prestador_mostra_o_prestador_com_o_nome_da_operadora()
        {
            string marca = Guid.NewGuid().ToString("N").Substring(0, 10);
            var operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = marca.Substring(0, 6), sNomeOperadora = "OPR " + marca, sNumeroDocumento = marca };
            BPMasterManter.Using<BPOperadora>().Insert(operadora);
            var prestador = new TSW_PRT_Prestadores { iControleOPR = operadora.iControleOPR, sNumeroDocumento = marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + marca };
            BPMasterManter.Using<BPPrestador>().Insert(prestador);
            try
            {
                using (var caixas = new Caixas())
                using (var form = new CadastroPrestadorForm(prestador))
                {
                    var bs = (BindingSource)typeof(CadastroPrestadorForm).GetField("bsPrestador", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    // The DTO joins the prestador's own name with its operadora's name, which is
                    // read through iControleOPR.
                    var dto = Assert.IsType<Business.Objetos.PretadorDTO>(bs.Current);
                    Assert.Equal("PRT " + marca, dto.sNomeContratado);
                    Assert.Equal("OPR " + marca, dto.sNomeOperadora);
                }
            }
            finally
            {
                BPMasterManter.Using<BPPrestador>().Delete(prestador);
                BPMasterManter.Using<BPOperadora>().Delete(operadora);
            }
        }
    }

    public class PesquisaTests
    {
        [Fact]
        public void Pesquisa_do_cadastro_da_operadora_acha_a_operadora_pelo_nome()
        {
            string marca = Guid.NewGuid().ToString("N").Substring(0, 10);
            var operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = marca.Substring(0, 6), sNomeOperadora = "OPR " + marca, sNumeroDocumento = marca };
            BPMasterManter.Using<BPOperadora>().Insert(operadora);
            try
            {
                // the menu's call (MenuPrincipalForm.btnCadastroOperadora_ItemClick)
                using (var caixas = new Caixas())
                using (var pesquisa = new MasterPesquisaForm(typeof(CadastroOperadoraDTO), typeof(TSW_OPR_Operadoras),
                    DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(CadastroOperadoraDTO)), false))
                {
                    pesquisa.Show();
                    Campo<DevExpress.XtraEditors.LookUpEdit>(pesquisa, "cbePropriedadeFiltro").EditValue = "sNomeOperadora";
                    Campo<DevExpress.XtraEditors.TextEdit>(pesquisa, "txtValorPesquisa").Text = "OPR " + marca;

                    typeof(MasterPesquisaForm).GetMethod("btnPesquisarGuia_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(pesquisa, new object[] { null, EventArgs.Empty });

                    var linhas = ((IEnumerable)Campo<DevExpress.XtraGrid.GridControl>(pesquisa, "grvMasterPesquisa").DataSource).Cast<object>().ToList();
                    Assert.Single(linhas);
                    // The row type is built by the search, so dynamic reads iControleOPR without a
                    // cast.
                    Assert.Equal(operadora.iControleOPR, ((dynamic)linhas[0]).iControleOPR);
                }
            }
            finally
            {
                BPMasterManter.Using<BPOperadora>().Delete(operadora);
            }
        }

        private static T Campo<T>(object form, string nome)
        {
            // A name that is not a field of the runtime type makes GetField return null, and
            // GetValue then throws NullReferenceException.
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }
    }

    /// <summary>Closes the message boxes shown while it lives (answering OK).</summary>
    internal sealed class Caixas : IDisposable
    {
        /// <summary>
        /// A Forms timer ticks only while messages are pumped, such as inside a modal box's loop,
        /// so each box is closed once the next 100 ms tick comes.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };

        public Caixas()
        {
            timer.Tick += (s, e) =>
            {
                // The open forms are copied before any is closed, since closing changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
