/*
 * Builds TISS dental-guide XML for a lot, sends lot guides to a SOAP web service, and handles grid
 * refresh, lot-summary printing and header settings for the lots query form. The two TISS methods
 * do not throw: they report failures through a ref ErroTiss parameter, which the caller must check
 * after each call. XML generation and the SOAP header both depend on the form's shared
 * parametrosCabecalho, which AtualizarParametrosCabecalho fills from stored parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Business;
using Dominio.Models;
using APCONTA_.Utils.RI;
using Dominio.Utils;

using DevExpress.XtraBars;

using System.Net.Http;
using DevExpress.XtraGrid.Columns;

using FENTETIA.TISS.TISS_3_02_00;
using APCONTA_.Utils;
using Dominio.Utils.DTO;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.LoteGuias;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
using RI = APCONTA_.Utils.RI;
using ConverteToFendarixTISS = Dominio.Utils.ConverteToTemproTISS;
using APCONTA_.Forms.Relatorios_Filtros;


namespace APCONTA_.Forms
{
    public partial class ConsultarLotesEnviadosForm : MasterBaseForm
    {

        /// <summary>
        /// Returns the lot's XML, or an empty string when the converter reports an error or an
        /// exception is caught; in both of those cases _erro describes the failure.
        /// </summary>
        private string GetXMLEnvioGuiaOdonto_TISS_3_01_00(int numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            // Cleared first so an error from an earlier call is not carried into this one.
            _erro = null;
            try
            {
                // Loads every dental guide of the lot together with its procedures and teeth, then
                // converts the list to the Fendarix guide type; the result is held as dynamic so
                // either converter overload can take it.
                dynamic CustomGuiasConv = ConverteToFendarixTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaOdonto>, List<GUIA_GO_GuiaOdontologia_TISS_3_02_00>>(
                    Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaOdontologia_TISS_3_01_00>().ListWithRelationship(od => od.iNumeroLote == numLote, od => od.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00, od => od.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00));

                Dominio.Utils.DTO.RetornoTISS_DTO retornoTissDTO = new Dominio.Utils.DTO.RetornoTISS_DTO();

                // The generic installation uses a separate XML builder; both receive the same
                // guides, conversion type, header parameters and lot number.
                if (RI._RI.VerificaSeGenerico())
                    retornoTissDTO = ConverteToTISS.GetXMLGenerico(CustomGuiasConv, tipoConversao, parametrosCabecalho, numLote);
                else
                    retornoTissDTO = ConverteToTISS.GetXML(CustomGuiasConv, tipoConversao, parametrosCabecalho, numLote);


                // On a converter error, control falls through to the empty-string return below.
                if (retornoTissDTO.erro == null)
                    return retornoTissDTO.conteudoXML;
                else
                    _erro = retornoTissDTO.erro;



            }
            catch (Exception ex)
            {
                // Any exception during loading or conversion becomes an ErroTiss with a
                // user-facing message, and the method returns an empty string.
                _erro = new ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }

            return string.Empty;
        }

        /// <summary>
        /// On success recebimento holds the converted receipt protocol; on any failure it is set to
        /// null and _erro is filled, so the caller can test either one.
        /// </summary>
        private void EnviaWebServiceLoteGuias(ParametrosSoap _parametros, ref ProtocoloRecebimento recebimento, ref ErroTiss _erro)
        {

            try
            {

                var soap = new WebServiceSOAPclient<ConverteLoteGuias, protocoloRecebimentoWS>();

                soap.SendWebServiceAndConvertTO<ProtocoloRecebimento>(_parametros, ref recebimento);
                if (soap.erro != null)
                {
                    _erro = soap.erro;
                    // Discarded so a partly filled receipt is not mistaken for a valid protocol.
                    recebimento = null;
                }

            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao enviar lote, verifique se voce está conectado a internet e tente novamente, se o erro persistir entre em contato com a operadora.");
                recebimento = null;
            }
        }


        private void SetProgressBar(bool status, string _text)
        {

        }



        /// <summary>
        /// When called from a worker thread the refresh is marshalled to the UI thread and the data
        /// source is also reloaded; on the UI thread only a repaint is done.
        /// </summary>
        public void ChangeCurrentItemGridSelecionados(GridControl _grid, Object[] values)
        {

            if (_grid.InvokeRequired)
            {
                _grid.Invoke(new MethodInvoker(() =>
                {
                    _grid.Refresh();
                    _grid.RefreshDataSource();
                }));
                // Returning here stops a second, cross-thread Refresh call on the control.
                return;
            }
            _grid.Refresh();
        }

        /// <summary>
        /// Builds the header text of an error report with the billing web service address and the
        /// logged provider's document number, ending at the error-description label.
        /// </summary>
        private String MensagemHistoricoEnvioErro()
        {
            return "MENSAGEM DE ERRO: " + Environment.NewLine +
            "----------------------------" + Environment.NewLine +
            "Endereço do WEBSERVICE: " + RI._Globais.EnderecoFaturamento + Environment.NewLine +
            "VERSÃO DO AP_CONTA: " +  Environment.NewLine +
            "Código do prestador: " + RI._Globais.PrestadorLogado.sNumeroDocumento + Environment.NewLine +
            "Registro ANS: " + Environment.NewLine +
            "----------------------------" + Environment.NewLine +
            "Descrição do ERRO: " + Environment.NewLine +
            "----------------------------" + Environment.NewLine;

        }

        private void btnImprimirResumoLote_Click(object sender, EventArgs e)
        {
            // Yields null when the grid is not bound to a list of lots; otherwise only the rows
            // marked SelecionadoLote are kept.
            var listaSelecionados = gridViewGuiasTISS.DataSource is List<GUIA_LTG_LotesGuias> ? (gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).Where(t => t.SelecionadoLote).ToList() : null;
            if (listaSelecionados != null && listaSelecionados.Count > 0)
            {
                // Only the first selected lot is printed: with lots 10 and 12 selected in that
                // order, the report opens for lot 10.
                var relEntregaFaturamento = new FiltroREntregaFaturamentoForm(listaSelecionados.FirstOrDefault().iNumeroLote);
                relEntregaFaturamento.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show("Não foram selecionados lotes para impressão.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void AtualizarParametrosCabecalho()
        {
            parametrosCabecalho.LoginWebService = RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.TISS_LOGIN_SOAP) as string;
            parametrosCabecalho.SenhaWebService = RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.TISS_SENHA_SOAP) as string;
            // Authentication stays on when the parameter is missing or empty; otherwise it is on
            // only for an exact "SIM", so "sim" or "NAO" turn it off.
            parametrosCabecalho.UsarAutenticacao = !string.IsNullOrEmpty(RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.TISS_TROCA_VALORES_CABECALHO) as string) ? (RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.TISS_TROCA_VALORES_CABECALHO) as string).Equals("SIM") : true;
        }

        /// <summary>
        /// Releases the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
