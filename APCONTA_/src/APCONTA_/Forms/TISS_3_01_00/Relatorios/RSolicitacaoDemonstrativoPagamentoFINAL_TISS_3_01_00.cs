/*
 * Prints a landscape payment statement for one DEMP_PagamentosPorData record. The constructor
 * builds the layout first and only then points the shared binding source at that record. The
 * source feeds the header, the payment row and both nested bands. Before each nested band prints,
 * the type of its current row decides whether the band is shown.
 */
using APCONTA_.Utils.RI;
using Dominio.Models;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;

namespace APCONTA_.Forms.TISS_3_01_00.Relatorios
{
    /// <summary>
    /// Classe do relatório do Demonstrativo de Pagamento
    /// Criada utilizando o TISS 3.0.1
    /// </summary>
    public partial class RSolicitacaoDemonstrativoPagamentoFINAL_TISS_3_01_00 : XtraMasterRelatorioEntity
    {
        #region Public Constants
        /// <summary>
        /// Título do relatório.
        /// </summary>
        public const string TITLE = "Relatório - Demonstrativo de Pagamento";
        #endregion Public Constants

        #region Constructor
        /// <summary>
        /// Método construtor do relatório.
        /// </summary>
        public RSolicitacaoDemonstrativoPagamentoFINAL_TISS_3_01_00(DEMP_PagamentosPorData pagamentoCurrent)
        {
            #region Try-Catch
            // Must run first, because BS_PAGAMENTO only exists once the layout is built.
            InitializeComponent();
            Tratamento.ExecuteWithTryCath(() =>
            {
                // With null, the source stays bound only to the type set in the layout and holds
                // no record.
                if (pagamentoCurrent != null)
                {
                    BS_PAGAMENTO.DataSource = pagamentoCurrent;
                }
            });
            #endregion
        }

        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            #region Try-Catch
            Tratamento.ExecuteWithTryCath(() =>
            {
                // A null or any other type gives false, which hides the whole band, including its
                // header.
                bool hasSubRelatorio = DetailReportDebitosCreditos.GetCurrentRow() is DEMP_DebitosCreditosPorData;
                DetailReportDebitosCreditos.Visible = hasSubRelatorio;
            });
            #endregion
        }

        private void DetailReportProtocolos_BeforePrint(object sender, PrintEventArgs e)
        {
            #region Try-Catch
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The same rule applies to the protocols list.
                bool hasSubRelatorio = DetailReportProtocolos.GetCurrentRow() is DEMP_Protocolos;
                DetailReportProtocolos.Visible = hasSubRelatorio;
            });
            #endregion
        }
        #endregion
    }
}
