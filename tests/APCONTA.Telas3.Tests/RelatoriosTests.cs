/*
 * Checks the SP/SADT report built from a guia that exists only in memory. The test passes the
 * guia, an optional window and a title to the report constructor. It then reads the DTO wrapped in
 * the report's BindingSource and the window title. Caixas runs a Forms timer that closes open
 * message-box forms while the test waits.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using APCONTA_.Forms.TISS_3_01_00.Relatorios;

using Business.Objetos.Relatorios.TISS_3_01_00;

using Dominio.Models;

using Xunit;

namespace APCONTA.Telas3.Tests
{
    /// <summary>
    /// The TISS 3.01.00 reports through their own constructors. Message boxes the code shows are answered by
    /// <see cref="Caixas"/>.
    /// </summary>
    public class RelatoriosTests
    {
        [Fact]
        public void Guia_SPSADT_ainda_nao_gravada_imprime_seus_campos_com_as_descricoes_do_dominio()
        {
            string marca = Guid.NewGuid().ToString("N").Substring(0, 10);
            // The guia is never inserted, so every value the report shows must come straight from
            // this object.
            var guia = new GUIA_GSD_GuiaSADT_TISS_3_02_00
            {
                sNumeroGuiaPrestador = marca,
                sNomeBeneficiario = "BEN " + marca,
                sCodCareterAtendimento = "2",
            };
            // One outras-despesas item is added so that the DTO's copy of the collection can be
            // checked item by item.
            guia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00.Add(new GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00 { sCodigoProcedimento = "P" + marca, cValorTotal = 10m });

            using (var caixas = new Caixas())
            using (var janela = new Form())
            using (var relatorio = new RGuiaSPSADT_TISS_3_01_00(guia, janela, "Guia SP/SADT"))
            {
                // IsType both checks and casts: the report's DataSource must be a BindingSource,
                // and its DataSource a DTO.
                var dados = Assert.IsType<RGuiaSPSADT_DTO_TISS_3_01_00>(Assert.IsType<BindingSource>(relatorio.DataSource).DataSource);
                Assert.Equal(marca, dados.sNumeroGuiaPrestador);
                // The guia holds the code "2", but the DTO is expected to carry the descriptive
                // text instead.
                Assert.Equal("Urgência/Emergência", dados.sCodCareterAtendimento);
                // The constructor retitles the window it is given with the guia number and the
                // beneficiary name.
                Assert.Contains(marca, janela.Text);
                Assert.Contains("BEN " + marca, janela.Text);
                Assert.Equal("P" + marca, dados.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00.Single().sCodigoProcedimento);
            }
        }

        [Fact]
        public void Guia_SPSADT_ainda_nao_gravada_sem_janela_imprime_seus_campos()
        {
            string marca = Guid.NewGuid().ToString("N").Substring(0, 10);
            var guia = new GUIA_GSD_GuiaSADT_TISS_3_02_00 { sNumeroGuiaPrestador = marca, sNomeBeneficiario = "BEN " + marca };

            // no window to retitle: the constructor's default container
            using (var caixas = new Caixas())
            using (var relatorio = new RGuiaSPSADT_TISS_3_01_00(guia, null, "Guia SP/SADT"))
            {
                var dados = Assert.IsType<RGuiaSPSADT_DTO_TISS_3_01_00>(Assert.IsType<BindingSource>(relatorio.DataSource).DataSource);
                Assert.Equal(marca, dados.sNumeroGuiaPrestador);
            }
        }
    }

    /// <summary>
    /// A System.Windows.Forms.Timer ticks only while messages are pumped, and a modal box pumps its
    /// own loop. Each tick every 100 ms therefore reaches the box while the code that opened it
    /// waits.
    /// </summary>
    internal sealed class Caixas : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };

        public Caixas()
        {
            timer.Tick += (s, e) =>
            {
                // ToList takes a copy first, because closing a form removes it from
                // Application.OpenForms, and changing the collection during enumeration throws.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only forms whose type name contains "MessageBox" are closed; every other
                    // open form is left alone.
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Stopping before disposing ends the ticks, so boxes shown after this point stay open.
        /// </summary>
        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
