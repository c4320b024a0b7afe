using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.Forms.TISS_2_02_03;
using APCONTA_.Forms.TISS_2_02_03.Relatorios;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;

using Dominio.Models;

using Xunit;

namespace APCONTA.Telas2.Tests
{
    /// <summary>
    /// The TISS 2.02.03 guia screens on the shared database of db/create.sh, through their own toolbar handlers,
    /// with a prestador/operadora of their own logged in (as after the login). Message boxes are answered by
    /// <see cref="Caixas"/>.
    /// </summary>
    [Collection("sessao")]
    public class GuiaConsultaTests : IDisposable
    {
        private readonly Sessao sessao = new Sessao();

        public void Dispose() { sessao.Dispose(); }

        [Fact]
        public void Guia_de_consulta_grava_pelo_botao_Gravar_e_imprime()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaConsultaForm_TISS_2_02_03(null))
            {
                form.Show();
                var guia = (GUIA_GCS_GuiaConsulta)Campo<BindingSource>(form, "bsGuiaConsulta").Current;
                Assert.Equal(sessao.Operadora.sCodFontePagadora, guia.sRegistroANS);

                Editor(form, "txtNumCarteiraBeneficiario").EditValue = "C" + sessao.Marca;
                Editor(form, "txtNomeBeneficiario").EditValue = "BEN " + sessao.Marca;
                Editor(form, "txtNomePlano").EditValue = "PLANO";
                Editor(form, "txtNumNoConselho").EditValue = "12345";
                Editor(form, "lueConselhoProfissional").EditValue = "CRM";
                Editor(form, "lueUFProfissionalExecutante").EditValue = "SP";
                Editor(form, "lueTipoConsulta").EditValue = "1";
                Editor(form, "lueTipoSaida").EditValue = "1";
                Editor(form, "lueCodProcedimento").EditValue = sessao.Procedimento.sCodigoProcedimento;

                form.btnGravar_ItemClick(null, null);

                var gravada = BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT);
                Assert.Single(gravada);
                Assert.Equal("BEN " + sessao.Marca, gravada[0].sNomeBeneficiario);
                Assert.Equal(sessao.Procedimento.sCodigoProcedimento, gravada[0].sCodigoProcedimento);
                Assert.Equal(sessao.Procedimento.sDescricaoProcedimento, gravada[0].sDescricaoProcedimento);

                // the report the guia's DTO names (BindRelatorioGuia), as the print button opens it
                using (var preview = new Form())
                {
                    var relatorio = new RConsulta_TISS_2_02_03(gravada[0], preview, "Guia de Consulta");
                    string texto = string.Join("\n", relatorio.GetDocumentLines());
                    Assert.Contains("BEN " + sessao.Marca, texto);
                    Assert.Contains(sessao.Procedimento.sCodigoProcedimento, texto);
                    Assert.Contains("BEN " + sessao.Marca, preview.Text);
                }
            }
        }

        internal static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        internal static DevExpress.XtraEditors.BaseEdit Editor(object form, string nome)
        {
            return Campo<DevExpress.XtraEditors.BaseEdit>(form, nome);
        }
    }

    /// <summary>
    /// A prestador and operadora of the test's own (unique values), logged in through _Globais as the login does,
    /// with one procedure of the prestador; all rows the test made are deleted at the end.
    /// </summary>
    internal sealed class Sessao : IDisposable
    {
        public readonly string Marca = Guid.NewGuid().ToString("N").Substring(0, 10);
        public readonly TSW_OPR_Operadoras Operadora;
        public readonly TSW_PRT_Prestadores Prestador;
        public readonly TSW_PRC_Procedimentos Procedimento;

        public Sessao()
        {
            Operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = Marca.Substring(0, 6), sNomeOperadora = "OPR " + Marca, sNumeroDocumento = Marca };
            BPMasterManter.Using<BPOperadora>().Insert(Operadora);
            Prestador = new TSW_PRT_Prestadores { iControleOPR = Operadora.iControleOPR, sNumeroDocumento = Marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + Marca };
            BPMasterManter.Using<BPPrestador>().Insert(Prestador);
            Procedimento = new TSW_PRC_Procedimentos { iControlePRT = Prestador.iControlePRT, sCodigoTabela = "22", sCodigoProcedimento = Marca.Substring(0, 8), sDescricaoProcedimento = "PROC " + Marca };
            BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPProcedimentos>().Insert(Procedimento);

            _Globais.OperadoraAtual = Operadora;
            _Globais.PrestadorLogado = Prestador;
            _Globais.VersaoTiss = Dominio.Utils.VersaoTISS.TISS_2_02_03;
        }

        public void Dispose()
        {
            foreach (var g in BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().List(g => g.iControlePRT == Prestador.iControlePRT))
                BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().Delete(g);
            foreach (var g in BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(g => g.iControlePRT == Prestador.iControlePRT))
                BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().Delete(g);
            BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPProcedimentos>().Delete(Procedimento);
            BPMasterManter.Using<BPPrestador>().Delete(Prestador);
            BPMasterManter.Using<BPOperadora>().Delete(Operadora);
        }
    }

    /// <summary>Closes the message boxes shown while it lives (answering OK).</summary>
    internal sealed class Caixas : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };

        public Caixas()
        {
            timer.Tick += (s, e) =>
            {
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
