/*
 * Prints the Demonstrativo de Análise de Conta of one protocol history. The top band lists the
 * protocol's values and glosa through RelatorioLayout_TISS_2_02_03.Campos. A subreport placed
 * below those fields shows the protocol's guias. Its report source is set only when the history,
 * reloaded with its protocol and guias, has at least one guia.
 */
using System.Collections.Generic;
using System.Linq;
using APCONTA_.Forms.TISS_2_02_03.Relatorios;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraReports.UI;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_3_01_00.Relatorios
{
    /// <summary>
    /// The printed Demonstrativo de Análise de Conta of one protocol (SolicitacaoDemonstrativoAnaliseForm's print
    /// button: new RSolicitacaoDemonstrativo_Analise_TISS_3_01_00(DEMA_HistoricosProtocolos)); the class existed nowhere,
    /// written from that caller and the entities: the protocol's values and glosa, then the guias of the protocol.
    /// </summary>
    public class RSolicitacaoDemonstrativo_Analise_TISS_3_01_00 : XtraMasterRelatorioEntity
    {
        private DetailBand Detail;
        private XRSubreport guias;

        public RSolicitacaoDemonstrativo_Analise_TISS_3_01_00(DEMA_HistoricosProtocolos historico)
        {
            ExecuteWithTryCatch(() =>
            {
                // Builds the bands before the null check, so even a null history yields a laid-out
                // report, only one without a data source.
                InitializeComponent();
                if (historico == null) return;
                // Reloads the history together with its protocol's guias; when nothing is found,
                // the object passed in is used as it is.
                DEMA_HistoricosProtocolos relatorio = BPMasterManter.Using<BPDemonstrativoHistoricoProtocolo_TISS_3_01_00>()
                    .FindWithRelationship(t => t.iControleHistoricoProtocolo == historico.iControleHistoricoProtocolo, t => t.DEMA_Protocolos.DEMA_Guias) ?? historico;
                // The subreport gets a source only when there are guias; otherwise it stays
                // without one.
                if (relatorio.DEMA_Protocolos != null && relatorio.DEMA_Protocolos.DEMA_Guias != null && relatorio.DEMA_Protocolos.DEMA_Guias.Count > 0)
                    this.guias.ReportSource = new RSolicitacaoDemonstrativo_Analise_Guias_TISS_3_01_00(relatorio.DEMA_Protocolos.DEMA_Guias.ToList());
                this.DataSource = new List<DEMA_HistoricosProtocolos> { relatorio };
            });
        }

        /// <summary>
        /// Campos returns the y just below its last field; the subreport sits there and the band
        /// ends 20 units lower.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.guias = new XRSubreport();
            this.Name = "RSolicitacaoDemonstrativo_Analise_TISS_3_01_00";
            this.DisplayName = "Demonstrativo de Análise de Conta";
            float y = RelatorioLayout_TISS_2_02_03.Campos(this.Detail, 0f,
                new[] { "Número do Protocolo", "sNumeroProtocolo" },
                new[] { "Número do Lote", "sNumeroLote" },
                new[] { "Situação do Protocolo", "sSituacaoProtocolo" },
                new[] { "Data", "dDataCadastro", "{0:dd/MM/yyyy}" },
                new[] { "Valor Informado R$", "nValorInformadoProtocolo", "{0:n2}" },
                new[] { "Valor Processado R$", "nValorProcessadoProtocolo", "{0:n2}" },
                new[] { "Valor Liberado R$", "nValorLiberadoProtocolo", "{0:n2}" },
                new[] { "Valor Glosa R$", "nValorGlosaProtocolo", "{0:n2}" },
                new[] { "Código da Glosa", "sCodigoGlosa" },
                new[] { "Descrição da Glosa", "sDescricaoGlosa" });
            this.guias.LocationFloat = new DevExpress.Utils.PointFloat(0f, y);
            this.Detail.Controls.Add(this.guias);
            this.Detail.HeightF = y + 20f;
            this.Bands.AddRange(new Band[] { this.Detail });
        }
    }

    /// <summary>The guias of the protocol in the Demonstrativo de Análise de Conta (subreport, from its caller).</summary>
    public class RSolicitacaoDemonstrativo_Analise_Guias_TISS_3_01_00 : XtraReport
    {
        public RSolicitacaoDemonstrativo_Analise_Guias_TISS_3_01_00(List<DEMA_Guias> guias)
        {
            RelatorioLayout_TISS_2_02_03.Lista(this, "Guias do Protocolo",
                new[] { "Guia Prestador", "sNumeroGuiaPrestador" },
                new[] { "Guia Operadora", "sNumeroGuiaOperadora" },
                new[] { "Carteira", "sNumeroCarteira" },
                new[] { "Beneficiário", "sNomeBeneficiario" },
                new[] { "Situação", "sSituacaoGuia" },
                new[] { "Informado R$", "nValorInformadoGuia", "{0:n2}" },
                new[] { "Processado R$", "nValorProcessadoGuia", "{0:n2}" },
                new[] { "Liberado R$", "nValorLiberadoGuia", "{0:n2}" },
                new[] { "Glosa R$", "nValorGlosaGuia", "{0:n2}" });
            // Each item of the list becomes one line of the guias subreport.
            this.DataSource = guias;
        }
    }
}
