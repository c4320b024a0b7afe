/*
 * Builds TISS guide-lot XML for one lot number and either returns it or posts it to a SOAP web
 * service, for consultation, SP/SADT, individual fee and hospitalization summary guides. Each
 * private GetXMLEnvio method loads the lot's guide rows and their child collections through
 * BPMasterManter, converts them into TISS objects and serializes them with ConverteToTISS.GetXML,
 * using the shared parametrosCabecalho header. The public Envia methods choose by TipoConversao:
 * OBJ_TISS returns that XML string, while XML_LINQ wraps it in ParametrosSoap and passes it to
 * EnviaWebServiceLoteGuias, which yields the receipt protocol. Failures come back through the ref
 * ErroTiss argument, not as exceptions.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraGrid.Columns;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.DTO;
using FENTETIA.Fendarix;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.LoteGuias;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
using GuiaSADT = FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaSPSADT;
using GuiaHonorario = FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaHonorarioIndividual;
using GuiaResumoInternacao = FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaResumoInternacao;
using GuiaConsultaSADT = FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaConsulta;
using GuiaConsulta_TISS_3_02_00 = Dominio.Models.GUIA_GCS_GuiaConsulta_TISS_3_02_00;
using GuiaHonorario_TISS_3_02_00 = Dominio.Models.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00;
using GuiaSADT_TISS_3_02_00 = Dominio.Models.GUIA_GSD_GuiaSADT_TISS_3_02_00;

#endregion

namespace APCONTA_.Forms
{
    public partial class EntregaLotes: MasterBaseForm
    {
        #region GetXMLTISS_3_01_00

        /// <summary>
        /// Loads every consultation guide whose iNumeroLote equals numLote, with no related
        /// collections, and serializes them as one lot. Returns the XML on success. On a converter
        /// error or any exception it sets _erro and returns an empty string, so callers must test
        /// _erro, not the string.
        /// </summary>
        private string GetXMLEnvioGuiaConsulta_TISS_3_01_00(int numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            try
            {
              var c =
                    Business.BusinessProcess.BPMasterManter
                            .Using<BPGuiaConsulta_TISS_3_01_00>()
                            .List(t => t.iNumeroLote == numLote)
                            .Converte<List<GuiaConsultaSADT>, List<GuiaConsulta_TISS_3_02_00>>();

                // GetXML reports problems in its erro field instead of throwing, and conteudoXML
                // is read only when erro is null.
                var _retorno = ConverteToTISS.GetXML(c, tipoConversao, parametrosCabecalho, numLote);
                if (_retorno.erro == null)
                    return _retorno.conteudoXML;

                _erro = _retorno.erro;
            }
            catch(Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns object because the result depends on tipoConversao: a string for OBJ_TISS, a
        /// ProtocoloRecebimento for a successful XML_LINQ send, and null with _erro set when a step
        /// fails. Any other TipoConversao value skips the switch and returns the new, unfilled
        /// ProtocoloRecebimento.
        /// </summary>
        public object EnviaGuiaSPSADT_TISS_3_01_00(int _numLote, ref ErroTiss _erro, TipoConversao tipoConversao)
        {
            var xRetorno = new ProtocoloRecebimento();

            try
            {
                // Clearing _erro first means a non-null value after the XML is built can only come
                // from this call.
                _erro = null;

                switch (tipoConversao)
                {
                    case TipoConversao.XML_LINQ:
                        var _paramentros = new ParametrosSoap
                        {
                            soapXMLEnvio = GetXMLEnvioGuiaSPSADT_TISS_3_01_00(_numLote, tipoConversao, ref _erro),
                            enderecoWebService = "http://tiss-homologacao.example:2005/v30100/tissLoteGuias.asmx"
                        };

                        // Stops before contacting the service when the XML could not be built, so
                        // the empty soapXMLEnvio is never sent.
                        if (_erro != null)
                            return null;

                        EnviaWebServiceLoteGuias(_paramentros, ref xRetorno, ref _erro);
                        if (_erro != null)
                            return null;
                        break;
                    case TipoConversao.OBJ_TISS:
                        // For OBJ_TISS nothing is sent, and the caller gets the XML string, or an
                        // empty string with _erro set.
                        return GetXMLEnvioGuiaSPSADT_TISS_3_01_00(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown outside the helpers, including one raised while building
                // ParametrosSoap, ends here and makes the method return null.
                _erro = new ErroTiss(ex,
                        "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                xRetorno = null;
            }

            return xRetorno;
        }

        /// <summary>
        /// Loads the lot's SP/SADT guides together with their procedures, each procedure's team
        /// members and the other-expenses rows, so the serializer gets the full tree from one
        /// query. Same return contract as the consultation version: the XML, or an empty string
        /// with _erro set.
        /// </summary>
        private string GetXMLEnvioGuiaSPSADT_TISS_3_01_00(int numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            try
            {
                var s =
                    Business.BusinessProcess.BPMasterManter
                            .Using<BPGuiaSPSADT_TISS_3_01_00>()
                            .ListWithRelationship(t => t.iNumeroLote == numLote
                                                       , tmp => tmp.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Select(c => c.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00)
                                                       , od => od.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00)
                            .Converte<List<GuiaSADT>, List<GuiaSADT_TISS_3_02_00>>();

                var _retorno = ConverteToTISS.GetXML(s, tipoConversao, parametrosCabecalho, numLote);
                if (_retorno.erro == null)
                    return _retorno.conteudoXML;

                _erro = _retorno.erro;
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }
            return string.Empty;
        }

        /// <summary>
        /// Same shape as the SP/SADT sender. XML_LINQ sends the lot and returns the receipt, or
        /// null on error, while OBJ_TISS returns the XML string.
        /// </summary>
        public object EnviaGuiaHonorarioIndividual_TISS_3_01_00(int _numLote, ref ErroTiss _erro, TipoConversao tipoConversao)
        {
            var xRetorno = new ProtocoloRecebimento();
            try
            {
                switch (tipoConversao)
                {
                    case TipoConversao.XML_LINQ:
                        var _parametros = new ParametrosSoap
                        {
                            soapXMLEnvio = GetXMLEnvioGuiaHonorarioIndividual_TISS_3_01_00(_numLote, tipoConversao, ref _erro),
                            enderecoWebService = "http://tiss-homologacao.example:2005/v30100/tissLoteGuias.asmx"
                        };
                        // xRetorno is passed by ref, and the sender fills it on success or sets it
                        // to null and sets _erro on failure.
                        EnviaWebServiceLoteGuias(_parametros, ref xRetorno, ref _erro);

                        if (_erro != null)
                            return null;

                        break;
                    case TipoConversao.OBJ_TISS:
                        return GetXMLEnvioGuiaHonorarioIndividual_TISS_3_01_00(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex,
                        "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                xRetorno = null;
            }

            return xRetorno;
        }

        /// <summary>
        /// Includes each guide's procedures and each procedure's professionals. The filter leaves
        /// out guides from other lots.
        /// </summary>
        private string GetXMLEnvioGuiaHonorarioIndividual_TISS_3_01_00(int numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            try
            {
                var h =
                    Business.BusinessProcess.BPMasterManter
                            .Using<BPGuiaHonorarioIndividual_TISS_3_01_00>()
                            .ListWithRelationship(t => t.iNumeroLote == numLote
                                                       , tmp => tmp.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Select(c => c.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00))
                            .Converte<List<GuiaHonorario>, List<GuiaHonorario_TISS_3_02_00>>();

                var _retorno = ConverteToTISS.GetXML(h, tipoConversao, parametrosCabecalho, numLote);
                if (_retorno.erro == null)
                    return _retorno.conteudoXML;

                _erro = _retorno.erro;
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }
            return string.Empty;
        }

        /// <summary>
        /// Dispatches on tipoConversao like the other senders, and _erro is reset before the XML is
        /// built.
        /// </summary>
        public object EnviaGuiaResumoInternacao_TISS_3_01_00(int _numLote, ref ErroTiss _erro, TipoConversao tipoConversao)
        {
            var xRetorno = new ProtocoloRecebimento();

            try
            {
                _erro = null;
                switch (tipoConversao)
                {
                    case TipoConversao.XML_LINQ:
                        var _parametros = new ParametrosSoap
                        {
                            soapXMLEnvio = GetXMLEnvioGuiaResumoInternacao_TISS_3_01_00(_numLote, tipoConversao, ref _erro),
                            enderecoWebService = "http://tiss-homologacao.example:2005/v30100/tissLoteGuias.asmx"
                        };
                        EnviaWebServiceLoteGuias(_parametros, ref xRetorno, ref _erro);

                        if (_erro != null)
                            return null;
                        break;
                    case TipoConversao.OBJ_TISS:
                        return GetXMLEnvioGuiaResumoInternacao_TISS_3_01_00(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex,
                        "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                xRetorno = null;
            }

            return xRetorno;
        }

        /// <summary>
        /// Hospitalization summaries need three related sets: procedures with their team, other
        /// expenses and declarations. The single ListWithRelationship call loads all of them before
        /// conversion.
        /// </summary>
        private string GetXMLEnvioGuiaResumoInternacao_TISS_3_01_00(int numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            try
            {

                var r =
                    Business.BusinessProcess.BPMasterManter
                            .Using<BPGuiaResumoInternacao_TISS_3_01_00>()
                            .ListWithRelationship(t => t.iNumeroLote == numLote
                                                       , tmp => tmp.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.Select(t => t.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00)
                                                       , od => od.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00
                                                       , dc => dc.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00)
                            .Converte<List<GuiaResumoInternacao>, List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00>>();

                var _retorno = ConverteToTISS.GetXML(r, tipoConversao, parametrosCabecalho, numLote);
                if (_retorno.erro == null)
                    return _retorno.conteudoXML;

                _erro = _retorno.erro;
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// Posts the prepared SOAP XML to enderecoWebService and hands back the receipt through
        /// recebimento. The client is generic over ConverteLoteGuias and the service's
        /// protocoloRecebimentoWS response type, and SendWebServiceAndConvertTO fills recebimento
        /// through its ref argument.
        /// </summary>
        private void EnviaWebServiceLoteGuias(ParametrosSoap _parametros, ref ProtocoloRecebimento recebimento, ref ErroTiss _erro)
        {
            try
            {
                var Sender = new WebServiceSOAPclient<ConverteLoteGuias, FENTETIA.TISS.TISS_3_02_00.protocoloRecebimentoWS>();
                Sender.SendWebServiceAndConvertTO(_parametros, ref recebimento);

                // The client reports failures through its erro property. Copying that error and
                // nulling recebimento stops callers from treating a partial receipt as a success.
                if (Sender.erro != null)
                {
                    _erro = Sender.erro;
                    recebimento = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions here, such as network failures, get a message that tells the user to
                // check the connection.
                _erro = new ErroTiss(ex, "Erro ao enviar lote, verifique se voce está conectado a internet e tente novamente, se o erro persistir entre em contato com a operadora.");
                recebimento = null;
            }
        }

        private void SetProgressBar(bool status, string _text)
        {
        }

        /// <summary>
        /// Refreshes the grid from any thread. Off the UI thread, Invoke marshals the work and
        /// blocks until the UI thread has run Refresh and RefreshDataSource. On the UI thread only
        /// Refresh runs, so the data source is not reloaded.
        /// </summary>
        public void ChangeCurrentItemGridSelecionados(DevExpress.XtraGrid.GridControl _grid, object[] values)
        {
            if (_grid.InvokeRequired)
            {
                _grid.Invoke(new MethodInvoker(() =>
                {
                    _grid.Refresh();
                    _grid.RefreshDataSource();
                }));
                // Returning here keeps the UI-thread path below from running a second refresh.
                return;
            }
            _grid.Refresh();
        }
    }
}
