using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.Objetos.Relatorios;
using DevExpress.XtraReports.UI;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_2_02_03.Relatorios
{
    /// <summary>
    /// The printed Guia de Odontologia (TISS 2.02.03), named by GuiaOdontologia_DTO_TISS_2_02_03.BindRelatorioGuia; its
    /// layout existed nowhere (plainest one, as RConsulta_TISS_2_02_03): a detail band with the fields of
    /// RGuiaOdontologia_DTO_TISS_2_02_03 (BPGuiaOdontologia_TISS_2_02_03.GetRelatorio), then one detail report band per
    /// list it carries, the procedures and the other expenses. The contratado's address (12–18), which the form does not
    /// fill, is the prestador the report is given (TSW_PRT_Prestadores), as the lote sends it.
    /// </summary>
    public partial class RGuiaOdontologia_TISS_2_02_03 : XtraMasterRelatorioEntity
    {
        private DetailBand Detail;
        private DetailReportBand Procedimentos;
        private DetailReportBand OutrasDespesas;

        /// <summary>The form's and the search screen's call: the window title from MSG06, the guia's print data.</summary>
        public RGuiaOdontologia_TISS_2_02_03(GUIA_GO_GuiaOdontologia guia, Form container, string nomeGuia)
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                if (guia == null) return;
                if (container != null)
                    container.Text = _RI.Mensagem("MSG06", string.Concat(_RI.Mensagem("MSG12"), nomeGuia), guia.sNumeroGuiaPrestador, guia.sNomeBeneficiario);

                RGuiaOdontologia_DTO_TISS_2_02_03 relatorio = BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().GetRelatorio(guia);
                relatorio.TSW_PRT_Prestadores = _Globais.PrestadorLogado;
                this.DataSource = new List<RGuiaOdontologia_DTO_TISS_2_02_03> { relatorio };
            });
        }

        /// <summary>The lote screens' call (the guia only).</summary>
        public RGuiaOdontologia_TISS_2_02_03(GUIA_GO_GuiaOdontologia guia) : this(guia, null, "")
        {
        }

        /// <summary>The report screen's call (detailed or not: the same bands either way).</summary>
        public RGuiaOdontologia_TISS_2_02_03(GUIA_GO_GuiaOdontologia guia, Form container, string nomeGuia, bool detalhado)
            : this(guia, container, nomeGuia)
        {
        }

        /// <summary>One caption and one bound value per field, a line each, into band.</summary>
        private static void Campos(Band band, string[][] campos)
        {
            float y = 0f;
            foreach (var campo in campos)
            {
                var rotulo = new XRLabel { Text = campo[0] + ":", Font = new Font("Tahoma", 7f), LocationFloat = new DevExpress.Utils.PointFloat(0f, y), SizeF = new SizeF(250f, 16f) };
                var valor = new XRLabel { Font = new Font("Tahoma", 8f, FontStyle.Bold), LocationFloat = new DevExpress.Utils.PointFloat(250f, y), SizeF = new SizeF(500f, 16f) };
                valor.DataBindings.Add(new XRBinding("Text", null, campo[1], campo.Length > 2 ? campo[2] : ""));
                band.Controls.AddRange(new XRControl[] { rotulo, valor });
                y += 16f;
            }
            band.HeightF = y;
        }

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.Procedimentos = new DetailReportBand();
            this.OutrasDespesas = new DetailReportBand();
            this.Name = "RGuiaOdontologia_TISS_2_02_03";
            this.DisplayName = "Guia de Odontologia";

            Campos(this.Detail, new[]
            {
                new[] { "1 - Registro ANS", "sRegistroANS" },
                new[] { "2 - Nº da Guia no Prestador", "sNumeroGuiaPrestador" },
                new[] { "3 - Data de Emissão da Guia", "dDataEmissaoGuia", "{0:dd/MM/yyyy}" },
                new[] { "Nº do Lote", "iNumeroLote" },
                new[] { "4 - Número da Carteira", "sNumeroCarteira" },
                new[] { "5 - Plano", "sNomePlano" },
                new[] { "6 - Nome", "sNomeBeneficiario" },
                new[] { "7 - Número do Cartão Nacional de Saúde", "sNumeroCNS" },
                new[] { "8 - Tipo de Documento", "sTipoDocumento" },
                new[] { "9 - Código na Operadora / CNPJ / CPF", "sNumeroDocumento" },
                new[] { "10 - Nome do Contratado", "sNomeContratado" },
                new[] { "11 - Código CNES", "sCodigoCNES" },
                new[] { "12 - Logradouro", "TSW_PRT_Prestadores.sLogradouro" },
                new[] { "13 - Número", "TSW_PRT_Prestadores.sNumero" },
                new[] { "14 - Complemento", "TSW_PRT_Prestadores.sComplemento" },
                new[] { "15 - Município", "TSW_PRT_Prestadores.sMunicipio" },
                new[] { "16 - UF", "TSW_PRT_Prestadores.sUF" },
                new[] { "17 - Código IBGE", "TSW_PRT_Prestadores.sCodigoIBGE" },
                new[] { "18 - CEP", "TSW_PRT_Prestadores.sCEP" },
                new[] { "19 - Nome do Profissional Executante", "sNomeProfExec" },
                new[] { "20 - Conselho Profissional", "sSiglaConselhoProfExec" },
                new[] { "21 - Número no Conselho", "sNumeroConselhoProfExec" },
                new[] { "22 - UF", "sUFConselhoProfExec" },
                new[] { "Total Geral", "cValorTotal_Geral", "{0:N2}" },
            });

            this.Procedimentos.DataMember = "GUIA_GOPC_GuiaOdontologia_Procedimentos";
            var procedimento = new DetailBand();
            Campos(procedimento, new[]
            {
                new[] { "Procedimento - Tabela", "sTipoTabela" },
                new[] { "Código", "sCodigoProcedimento" },
                new[] { "Descrição", "sDescricaoProcedimento" },
                new[] { "Dente/Região", "sDenteRegiao" },
                new[] { "Face", "sFace" },
                new[] { "Data", "dDataRealizacao", "{0:dd/MM/yyyy}" },
                new[] { "Quantidade", "iQuantidade" },
                new[] { "Quantidade US", "cQuantidadeUS", "{0:N2}" },
                new[] { "Valor", "cValor", "{0:N2}" },
                new[] { "Franquia/Coparticipação", "cFranquiaCopart", "{0:N2}" },
            });
            this.Procedimentos.Bands.Add(procedimento);

            this.OutrasDespesas.DataMember = "GUIA_GOOD_GuiaOdontologia_OutrasDespesas";
            var despesa = new DetailBand();
            Campos(despesa, new[]
            {
                new[] { "Outra Despesa - Tipo", "sTipoDespesa" },
                new[] { "Código", "sCodigoOutraDespesa" },
                new[] { "Descrição", "sDescricaoOutraDespesa" },
                new[] { "Data", "dDataRealizacao", "{0:dd/MM/yyyy}" },
                new[] { "Quantidade", "cQuantidade", "{0:N2}" },
                new[] { "Valor Total", "cValorTotal", "{0:N2}" },
            });
            this.OutrasDespesas.Bands.Add(despesa);

            this.Bands.AddRange(new Band[] { this.Detail, this.Procedimentos, this.OutrasDespesas });
        }
    }
}
