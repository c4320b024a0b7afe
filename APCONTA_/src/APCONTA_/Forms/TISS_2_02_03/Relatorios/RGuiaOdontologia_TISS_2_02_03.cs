/*
 * Builds the printed dental guia report. The constructor first builds the bands with
 * InitializeComponent. It then asks the business layer for the guia's report DTO, attaches the
 * logged-in prestador to it, and sets a one-item list as the report's DataSource. The layout has
 * three parts. The detail band is filled by Campos with one caption/value line per field. Two
 * detail report bands read the DTO's procedure and other-expense lists, named by their DataMember.
 */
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
    /// list it carries, the procedures and the other expenses. The fields are the form's, under its numbers; the contratado's
    /// address (unnumbered after 21), which the form does not fill, is the prestador the report is given
    /// (TSW_PRT_Prestadores), as the lote sends it.
    /// </summary>
    public partial class RGuiaOdontologia_TISS_2_02_03 : XtraMasterRelatorioEntity
    {
        /// <summary>
        /// Printed once per DTO in the data source, which the constructor keeps to one.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// Repeats its detail band for each item of the DTO list named by its DataMember.
        /// </summary>
        private DetailReportBand Procedimentos;
        private DetailReportBand OutrasDespesas;

        /// <summary>The form's and the search screen's call: the window title from MSG06, the guia's print data.</summary>
        public RGuiaOdontologia_TISS_2_02_03(GUIA_GO_GuiaOdontologia guia, Form container, string nomeGuia)
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                // A null guia still leaves the layout built, but with no title and no DataSource.
                if (guia == null) return;
                // The lote constructor passes a null container, so only this call skips the window
                // title.
                if (container != null)
                    container.Text = _RI.Mensagem("MSG06", string.Concat(_RI.Mensagem("MSG12"), nomeGuia), guia.sNumeroGuiaPrestador, guia.sNomeBeneficiario);

                RGuiaOdontologia_DTO_TISS_2_02_03 relatorio = BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().GetRelatorio(guia);
                // The contratado address lines bind to TSW_PRT_Prestadores paths, so they depend
                // on this assignment.
                relatorio.TSW_PRT_Prestadores = _Globais.PrestadorLogado;
                // A one-element list makes this DTO the report's single record, whose lists feed
                // both child bands.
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
            // Each line is 16 high, so the 39 detail fields give a band 624 high.
            float y = 0f;
            foreach (var campo in campos)
            {
                var rotulo = new XRLabel { Text = campo[0] + ":", Font = new Font("Tahoma", 7f), LocationFloat = new DevExpress.Utils.PointFloat(0f, y), SizeF = new SizeF(250f, 16f) };
                var valor = new XRLabel { Font = new Font("Tahoma", 8f, FontStyle.Bold), LocationFloat = new DevExpress.Utils.PointFloat(250f, y), SizeF = new SizeF(500f, 16f) };
                // A third array entry is the format string; a two-entry field binds with an empty
                // format.
                valor.DataBindings.Add(new XRBinding("Text", null, campo[1], campo.Length > 2 ? campo[2] : ""));
                band.Controls.AddRange(new XRControl[] { rotulo, valor });
                y += 16f;
            }
            band.HeightF = y;
        }

        /// <summary>
        /// Each DataMember string must match a list property of the DTO, or that band has no rows
        /// to repeat.
        /// </summary>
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
                new[] { "2 - Nº Guia no Prestador", "sNumeroGuiaPrestador" },
                new[] { "3 - Nº Guia Principal", "sNumeroGuiaPrincipal" },
                new[] { "4 - Data de Emissão", "dDataEmissaoGuia", "{0:dd/MM/yyyy}" },
                new[] { "Nº Guia na Operadora", "sNumeroGuiaOperadora" },
                new[] { "Nº do Lote", "iNumeroLote" },
                new[] { "5 - Data da Autorização", "dDataAutorizacao", "{0:dd/MM/yyyy}" },
                new[] { "6 - Senha", "sSenhaAutorizacao" },
                new[] { "7 - Validade da Senha", "dDataValidadeSenha", "{0:dd/MM/yyyy}" },
                new[] { "8 - Número da Carteira", "sNumeroCarteira" },
                new[] { "9 - Plano", "sNomePlano" },
                new[] { "10 - Validade da Carteira", "dValidadeCarteira", "{0:dd/MM/yyyy}" },
                new[] { "11 - Nome", "sNomeBeneficiario" },
                new[] { "12 - Cartão Nacional de Saúde", "sNumeroCNS" },
                new[] { "13 - Nome do Titular", "sNomeTitular" },
                new[] { "14 - Empresa", "sNomeEmpresa" },
                new[] { "15 - Telefone", "sNumeroTelefone" },
                new[] { "16 - Tipo de Documento", "sTipoDocumento" },
                new[] { "17 - Código na Operadora / CNPJ / CPF", "sNumeroDocumento" },
                new[] { "18 - Nome do Contratado", "sNomeContratado" },
                new[] { "19 - Código CNES", "sCodigoCNES" },
                new[] { "20 - Número no CRO", "sNumeroConselho" },
                new[] { "21 - UF", "sUFConselhoSigla" },
                new[] { "Logradouro", "TSW_PRT_Prestadores.sLogradouro" },
                new[] { "Número", "TSW_PRT_Prestadores.sNumero" },
                new[] { "Complemento", "TSW_PRT_Prestadores.sComplemento" },
                new[] { "Município", "TSW_PRT_Prestadores.sMunicipio" },
                new[] { "UF", "TSW_PRT_Prestadores.sUF" },
                new[] { "Código IBGE", "TSW_PRT_Prestadores.sCodigoIBGE" },
                new[] { "CEP", "TSW_PRT_Prestadores.sCEP" },
                new[] { "22 - Nome do Profissional Executante", "sNomeProfExec" },
                new[] { "23 - Número no CRO", "sNumeroConselhoProfExec" },
                new[] { "24 - UF", "sUFConselhoProfExec" },
                new[] { "25 - Código CBO S", "sCodigoCBOSProfExec" },
                new[] { "26 - Tipo de Atendimento", "sTipoAtendimento" },
                new[] { "27 - Tipo de Faturamento", "sTipoFaturamento" },
                new[] { "28 - Data de Término do Tratamento", "dDataTerminoTrat", "{0:dd/MM/yyyy}" },
                new[] { "29 - Observação", "mObservacao" },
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
