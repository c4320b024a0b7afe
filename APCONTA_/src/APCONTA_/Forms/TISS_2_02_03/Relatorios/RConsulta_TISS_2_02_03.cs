/*
 * Builds the one-page printed guia de consulta. The main constructor lays out a detail band of
 * caption/value pairs and loads the report DTO for the guia. It then attaches the logged prestador
 * and binds the DTO as the only data row. The other two constructors only forward to it.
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
    /// The printed Guia de Consulta (TISS 2.02.03), named by GuiaConsultaDTO_TISS_2_02_03.BindRelatorioGuia and
    /// ImprimirSolicitacaoForm; written from those callers and the other guia reports (the class existed nowhere):
    /// one detail band with the guia's fields, read from BPGuiaConsulta_TISS_2_02_03.GetRelatorio.
    /// </summary>
    public partial class RConsulta_TISS_2_02_03 : XtraMasterRelatorioEntity
    {
        private DetailBand Detail;

        /// <summary>
        /// The report of a guia: the window title from MSG06 (MSG12 + the guia's name, its number, the
        /// beneficiary); a guia not yet stored (iControleGCS 0) is printed as it is.
        /// </summary>
        public RConsulta_TISS_2_02_03(GUIA_GCS_GuiaConsulta guia, Form container, string nomeGuia)
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                // This return comes after the layout is built, so a null guia yields the captions
                // with no data bound.
                if (guia == null) return;
                if (container != null)
                    container.Text = _RI.Mensagem("MSG06", string.Concat(_RI.Mensagem("MSG12"), nomeGuia), guia.sNumeroGuiaPrestador, guia.sNomeBeneficiario);

                RGuiaConsulta_DTO_TISS_2_02_03 relatorio = BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().GetRelatorio(guia);
                // Fields 9 to 11 bind through the TSW_PRT_Prestadores path, so they show the
                // logged prestador.
                relatorio.TSW_PRT_Prestadores = _Globais.PrestadorLogado;
                // A one-element list, so the detail band prints once.
                this.DataSource = new List<RGuiaConsulta_DTO_TISS_2_02_03> { relatorio };
            });
        }

        /// <summary>The lote screens' call (the guia only).</summary>
        public RConsulta_TISS_2_02_03(GUIA_GCS_GuiaConsulta guia) : this(guia, null, "")
        {
        }

        /// <summary>The report screen's call (detailed or not: a consulta has one page either way).</summary>
        public RConsulta_TISS_2_02_03(GUIA_GCS_GuiaConsulta guia, Form container, string nomeGuia, bool detalhado)
            : this(guia, container, nomeGuia)
        {
        }

        /// <summary>
        /// Each entry is a caption, a data member and an optional format (an empty format when
        /// absent). Every entry becomes a 250-wide caption and a 500-wide bound value on its own
        /// 16-unit row, so the 33 entries make the band 528 high.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.Name = "RConsulta_TISS_2_02_03";
            this.DisplayName = "Guia de Consulta";

            var campos = new[]
            {
                new[] { "1 - Registro ANS", "sRegistroANS" },
                new[] { "2 - Nº da Guia no Prestador", "sNumeroGuiaPrestador" },
                new[] { "3 - Data de Emissão da Guia", "dDataEmissaoGuia", "{0:dd/MM/yyyy}" },
                new[] { "Nº da Guia na Operadora", "sNumeroGuiaOperadora" },
                new[] { "4 - Número da Carteira", "sNumeroCarteira" },
                new[] { "5 - Plano", "sNomePlano" },
                new[] { "6 - Validade da Carteira", "dValidadeCarteira", "{0:dd/MM/yyyy}" },
                new[] { "7 - Nome", "sNomeBeneficiario" },
                new[] { "8 - Número do Cartão Nacional de Saúde", "sNumeroCNS" },
                new[] { "9 - Código na Operadora / CNPJ / CPF", "TSW_PRT_Prestadores.sNumeroDocumento" },
                new[] { "10 - Nome do Contratado", "TSW_PRT_Prestadores.sNomeContratado" },
                new[] { "11 - Código CNES", "TSW_PRT_Prestadores.sCodigoCNES" },
                new[] { "12 - Nome do Profissional Executante", "sNomeProfissionalExec" },
                new[] { "13 - Conselho Profissional", "sSiglaConselhoExec" },
                new[] { "14 - Número no Conselho", "sNumeroConselhoExec" },
                new[] { "15 - UF", "sUFConselhoSiglaExec" },
                new[] { "16 - Código CBO S", "sCodigoCBOSExec" },
                new[] { "17 - Tabela (CID)", "sTabelasDiagnostico" },
                new[] { "18 - CID Principal", "sCodigoDiagnostico" },
                new[] { "19 - CID (2)", "sCodigoDiagnostico_OP1" },
                new[] { "20 - CID (3)", "sCodigoDiagnostico_OP2" },
                new[] { "21 - CID (4)", "sCodigoDiagnostico_OP3" },
                new[] { "Tipo de Doença", "sCodigoTipoDoenca" },
                new[] { "Tempo de Doença", "iValorTempoDoenca" },
                new[] { "Unidade do Tempo", "sCodigoTempoDoenca" },
                new[] { "Indicação de Acidente", "sCodigoIndicacaoAcidente" },
                new[] { "22 - Data do Atendimento", "dDataAtendimento", "{0:dd/MM/yyyy}" },
                new[] { "23 - Código Tabela", "sCodigoTabelaProcedimento" },
                new[] { "24 - Código Procedimento", "sCodigoProcedimento" },
                new[] { "Descrição", "sDescricaoProcedimento" },
                new[] { "25 - Tipo de Consulta", "sCodigoTipoConsulta" },
                new[] { "26 - Tipo de Saída", "sCodigoTipoSaida" },
                new[] { "27 - Observação", "mObservacao" },
            };

            float y = 0f;
            foreach (var campo in campos)
            {
                var rotulo = new XRLabel { Text = campo[0] + ":", Font = new Font("Tahoma", 7f), LocationFloat = new DevExpress.Utils.PointFloat(0f, y), SizeF = new SizeF(250f, 16f) };
                var valor = new XRLabel { Font = new Font("Tahoma", 8f, FontStyle.Bold), LocationFloat = new DevExpress.Utils.PointFloat(250f, y), SizeF = new SizeF(500f, 16f) };
                valor.DataBindings.Add(new XRBinding("Text", null, campo[1], campo.Length > 2 ? campo[2] : ""));
                this.Detail.Controls.AddRange(new XRControl[] { rotulo, valor });
                y += 16f;
            }
            this.Detail.HeightF = y;

            this.Bands.AddRange(new Band[] { this.Detail });
        }
    }
}
