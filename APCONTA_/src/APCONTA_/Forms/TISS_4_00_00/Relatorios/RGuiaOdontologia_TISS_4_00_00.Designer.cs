using System.Drawing;
using DevExpress.XtraReports.UI;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_4_00_00.TelasSubRelatorios
{
    /// <summary>The 4.00.00 guia's subreports, named by RGuiaOdontologia_TISS_4_00_00 and existing nowhere: the same lists as 3.01.00's.</summary>
    public class RGuiaOdontoProcedimentos_TISS_4_00_00 : TISS_3_01_00.Relatorios.RGuiaOdontoProcedimentos_TISS_3_01_00
    {
        public RGuiaOdontoProcedimentos_TISS_4_00_00(GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia) : base(guia) { }
    }

    public class RGuiaOdontoDentes_TISS_4_00_00 : TISS_3_01_00.Relatorios.RGuiaOdontoDentes_TISS_3_01_00
    {
        public RGuiaOdontoDentes_TISS_4_00_00(GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia) : base(guia) { }
    }
}

namespace APCONTA_.Forms.TISS_4_00_00.Relatorios
{
    /// <summary>
    /// The layout of the printed Guia de Odontologia 4.00.00 (its InitializeComponent existed nowhere; the plainest
    /// one): the guia's fields bound through bsOdontologia, line by line, then the procedures' and teeth's subreports.
    /// </summary>
    public partial class RGuiaOdontologia_TISS_4_00_00
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsOdontologia = new System.Windows.Forms.BindingSource(this.components);
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageFooter = new PageFooterBand();
            this.xrsProcedimentos = new XRSubreport();
            this.xrsDentes = new XRSubreport();
            this.xrPageInfo3 = new XRPageInfo();
            this.xrPageInfo4 = new XRPageInfo();

            var campos = new[]
            {
                new[] { "1 - Registro ANS", "sRegistroANS" }, new[] { "2 - Nº Guia no Prestador", "sNumeroGuiaPrestador" },
                new[] { "3 - Nº Guia Principal", "sNumeroGuiaPrincipal" }, new[] { "4 - Data da Autorização", "dDataAutorizacao", "{0:dd/MM/yyyy}" },
                new[] { "5 - Senha", "sSenhaAutorizacao" }, new[] { "6 - Validade da Senha", "dDataValidadeSenha", "{0:dd/MM/yyyy}" },
                new[] { "7 - Nº Guia Atribuído pela Operadora", "sNumeroGuiaOperadora" }, new[] { "8 - Número da Carteira", "sNumeroCarteira" },
                new[] { "9 - Plano", "sPlanoBeneficiario" }, new[] { "10 - Empresa", "sNomeEmpresa" }, new[] { "11 - Telefone", "sNumeroTelefone" },
                new[] { "12 - Nome do Titular", "sNomeTitular" }, new[] { "13 - Nome", "sNomeBeneficiario" }, new[] { "14 - Cartão Nacional de Saúde", "sNumeroCNS" },
                new[] { "15 - Atendimento a RN", "sAtendimentoRN" }, new[] { "16 - Profissional Solicitante", "sNomeProfissionalSol" },
                new[] { "17 - CRO", "sCROProfissionalSol" }, new[] { "18 - UF", "sUFProfissionalSol" }, new[] { "19 - CBO S", "sCBOSProfissionalSol" },
                new[] { "20 - Código na Operadora", "sCodProfissionalExec_Primeiro" }, new[] { "21 - Contratado Executante", "sNomeProfissionalExec_Primeiro" },
                new[] { "22 - CRO", "sCROProfissionalExec_Primeiro" }, new[] { "23 - UF", "sUFProfissionalExec_Primeiro" }, new[] { "24 - CNES", "sCodCNESExec_Primeiro" },
                new[] { "25 - Profissional Executante", "sNomeProfissionalExec_Segundo" }, new[] { "26 - CRO", "sCROProfissionalExec_Segundo" },
                new[] { "27 - UF", "sUFProfissionalExec_Segundo" }, new[] { "28 - CBO S", "sCBOSProfissionalExec_Segundo" },
                new[] { "Data de Término do Tratamento", "dDataTerminoTratamento", "{0:dd/MM/yyyy}" }, new[] { "Tipo de Atendimento", "sTipoAtendimento" },
                new[] { "Tipo de Faturamento", "sTipoFaturamento" }, new[] { "Total Quantidade US", "cQuantidadeTotalUS", "{0:N2}" },
                new[] { "Valor Total", "cValorTotalProcedimentos", "{0:N2}" }, new[] { "Total Franquia/Coparticipação", "cValorTotalFranquia", "{0:N2}" },
                new[] { "Observação", "sObservacao" },
            };
            float y = 0f;
            foreach (var campo in campos)
            {
                var rotulo = new XRLabel { Text = campo[0] + ":", Font = new Font("Tahoma", 7f), LocationFloat = new DevExpress.Utils.PointFloat(0f, y), SizeF = new SizeF(250f, 16f) };
                var valor = new XRLabel { Font = new Font("Tahoma", 8f, FontStyle.Bold), LocationFloat = new DevExpress.Utils.PointFloat(250f, y), SizeF = new SizeF(700f, 16f) };
                valor.DataBindings.Add(new XRBinding("Text", null, campo[1], campo.Length > 2 ? campo[2] : ""));
                this.Detail.Controls.AddRange(new XRControl[] { rotulo, valor });
                y += 16f;
            }
            this.xrsProcedimentos.LocationFloat = new DevExpress.Utils.PointFloat(0f, y + 8f);
            this.xrsProcedimentos.SizeF = new SizeF(1000f, 40f);
            this.xrsDentes.LocationFloat = new DevExpress.Utils.PointFloat(0f, y + 56f);
            this.xrsDentes.SizeF = new SizeF(1000f, 40f);
            this.Detail.Controls.AddRange(new XRControl[] { this.xrsProcedimentos, this.xrsDentes });
            this.Detail.HeightF = y + 100f;
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(800f, 0f);
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrPageInfo3, this.xrPageInfo4 });

            this.bsOdontologia.DataSource = typeof(GUIA_GO_GuiaOdontologia_TISS_3_02_00);
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.PageFooter });
            this.DataSource = this.bsOdontologia;
            this.Landscape = true;
            this.Name = "RGuiaOdontologia_TISS_4_00_00";
            this.DisplayName = "Guia de Tratamento Odontológico";
        }
    }
}
