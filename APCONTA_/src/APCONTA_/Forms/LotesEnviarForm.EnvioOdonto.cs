/*
 * Turns the guides of one batch (lote), read from the database by batch number, into TISS XML, and
 * either sends that XML to the web service or returns it for writing to a file. The Envia methods
 * pick the path from TipoConversao, call a GetXML method to build the XML, and on the Cliente path
 * pass it to a web-service call that fills a ProtocoloRecebimento. Errors never escape: each
 * method reports them through the ref ErroTiss argument, and parametrosCabecalho is the shared
 * header data given to every conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Business.BusinessProcess;
using DevExpress.Utils;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using System.Net.NetworkInformation;
using Dominio.Utils;
using Dominio.Utils.DTO;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Data.Odbc;
using Dominio.Models;
using System.Xml.Serialization;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.LoteGuias;
using System.IO.Compression;
using DevExpress.XtraGrid.Columns;
using APCONTA_.Utils.RI;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Menu;

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {
        #region VARIAVEIS
        /// <summary>
        /// Passed unchanged to every ConverteToTISS call below, so it should hold the header values
        /// before any send or XML method runs.
        /// </summary>
        public ConverteToTISS.CabecalhoParametros parametrosCabecalho;
        private GridColumn iNumeroLote;
        #endregion

        #region ENVIO GENERICO

        #region GUIA RESUMO INTERNAÇÃO

        /// <summary>
        /// Returns the hospitalization summary XML for batch numLote, or an empty string with _erro
        /// set; the caller must check _erro, not the string.
        /// </summary>
        private string GetXMLEnvioGuiaResumoInternacaoGenerico(int numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            try
            {
                _erro = null;

                dynamic temp = Activator.CreateInstance(_RI.BuscarClassPorVersaoTiss("GuiaResumoInternacao"));

                // Loads the batch's guides together with their procedures (and each procedure's
                // team), other expenses and declarations, so the converter receives the full
                // object graph.
                List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> cnv = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().ListWithRelationship(t => t.iNumeroLote == numLote, od => od.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.Select(c => c.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00), od => od.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00, dc => dc.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00);

                RetornoTISS_DTO r = null;

                // The version string is read as a number with its underscores removed, e.g.
                // "3_04_01" becomes 30401, which fails the first test and passes the second.
                if (int.Parse(_Globais._sVersaoTISS.Replace("_", "")) > 30500)
                {
                    r = ConverteToTISS.GetXMLGenerico(ConverteToTemproTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaResumoInternacao>, List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00>>(cnv), tipoConversao, parametrosCabecalho, numLote);
                }
                else if (int.Parse(_Globais._sVersaoTISS.Replace("_", "")) > 30303 && int.Parse(_Globais._sVersaoTISS.Replace("_", "")) < 40000)
                {
                    r = ConverteToTISS.GetXMLGenerico(ConverteToTemproTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaResumoInternacao>, List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00>>(cnv), tipoConversao, parametrosCabecalho, numLote);
                }
                else
                {
                    // Versions up to 30303, or 40000 and above, use the 3_02_00 guide model
                    // instead of 3_02_01.
                    r = ConverteToTISS.GetXMLGenerico(ConverteToTemproTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaResumoInternacao>, List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00>>(cnv), tipoConversao, parametrosCabecalho, numLote);
                }

                // A non-null erro from the converter means conteudoXML is not returned; the error
                // is handed back to the caller instead.
                if (r.erro == null)
                    return r.conteudoXML;

                _erro = r.erro;
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }

            return string.Empty;
        }

        #endregion

        #endregion

        #region ENVIO ODONTOLOGIA

        /// <summary>
        /// Returns an object whose type depends on the mode: a ProtocoloRecebimento for Cliente,
        /// the XML string for Arquivo, or null when an error is reported. Any other mode returns an
        /// empty ProtocoloRecebimento.
        /// </summary>
        public object EnviaGuiaOdonto_TISS_3_01_00(int _numLote, ref ErroTiss _erro, TipoConversao tipoConversao)
        {
            ProtocoloRecebimento protocolo = new ProtocoloRecebimento();
            try
            {
                _erro = null;
                ParametrosSoap _pSoap;

                if (tipoConversao == TipoConversao.Cliente)
                {
                    _pSoap = new ParametrosSoap();

                    // The XML is built before the send, and the same _erro variable is then passed
                    // on to the send call.
                    _pSoap.soapXMLEnvio = GetXMLEnvioGuiaOdonto_TISS_3_01_00(_numLote, tipoConversao, ref _erro);

                    EnviaWebServiceLoteGuias(_pSoap, ref protocolo, ref _erro);

                    if (_erro != null)
                    {
                        return null;
                    }
                }
                else if (tipoConversao == TipoConversao.Arquivo)
                {
                    // The XML comes back as a string, which is empty when _erro was set, so
                    // callers must cast the result by mode.
                    return GetXMLEnvioGuiaOdonto_TISS_3_01_00(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                // Clearing protocolo makes an exception return null, matching the error return on
                // the Cliente path.
                protocolo = null;
            }

            return protocolo;
        }
        /// <summary>
        /// Follows the same mode rules and return types as EnviaGuiaOdonto_TISS_3_01_00, but builds
        /// the XML and sends it through the generic methods.
        /// </summary>
        public object EnviaGuiaOdontoGenerico(int _numLote, ref ErroTiss _erro, TipoConversao tipoConversao)
        {
            ProtocoloRecebimento protocolo = new ProtocoloRecebimento();
            try
            {
                _erro = null;
                ParametrosSoap _pSoap;

                if (tipoConversao == TipoConversao.Cliente)
                {
                    _pSoap = new ParametrosSoap();

                    _pSoap.soapXMLEnvio = GetXMLEnvioGuiaOdontoGenerico(_numLote, tipoConversao, ref _erro);

                    EnviaWebServiceLoteGuiasGenerico(_pSoap, ref protocolo, ref _erro);

                    if (_erro != null)
                    {
                        return null;
                    }
                }
                else if (tipoConversao == TipoConversao.Arquivo)
                {
                    return GetXMLEnvioGuiaOdontoGenerico(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                protocolo = null;
            }

            return protocolo;
        }

        /// <summary>
        /// Builds the dental guide XML for batch numLote with the 3_02_00 model, returning an empty
        /// string and setting _erro on failure.
        /// </summary>
        private string GetXMLEnvioGuiaOdonto_TISS_3_01_00(int numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            try
            {
                _erro = null;

                // Guides are loaded with their procedures and teeth, then mapped to the TISS
                // GuiaOdonto list before serialization.
                var cnv =
                    ConverteToTemproTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaOdonto>, List<GUIA_GO_GuiaOdontologia_TISS_3_02_00>>(
                        BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().ListWithRelationship(t => t.iNumeroLote == numLote, od => od.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00, od => od.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00));

                // Unlike the generic path, this uses ConverteToTISS.GetXML, with no version check.
                RetornoTISS_DTO r = ConverteToTISS.GetXML(cnv, tipoConversao, parametrosCabecalho, numLote);

                if (r.erro == null)
                    return r.conteudoXML;


                _erro = r.erro;
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }

            return string.Empty;
        }

        #endregion
    }
}
