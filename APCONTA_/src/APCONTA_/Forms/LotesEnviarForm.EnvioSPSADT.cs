/*
 * Builds TISS XML for the guides of one lot and, for SP/SADT lots, either returns that XML or
 * sends it to the web service. Each builder loads the lot's guides through the business layer,
 * converts them to the TISS object model, and serializes them with the form's shared
 * parametrosCabecalho. Errors travel back through a ref ErroTiss rather than as exceptions, and
 * callers must check it before using the result. The send methods return the XML string for file
 * output, a ProtocoloRecebimento for a web service send, or null on error.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using APCONTA_.Utils;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
using FENTETIA.Fendarix.TISS_3_02_00.LoteGuias;
using Business.BusinessProcess;
using Dominio.Models;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Layout;
using Dominio;
using DevExpress.XtraGrid;
using System.Data;
using Dominio.Utils.DTO;
using APCONTA_.Utils.RI;
using Dominio.Utils;
using ConverteToFendarixTISS = Dominio.Utils.ConverteToTemproTISS;

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {
        /// <summary>
        /// Returns the lot's consultation guides as XML, or String.Empty with _erro set when
        /// conversion reports an error or anything throws.
        /// </summary>
        private string GetXMLConsultaGenerico(int numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            try
            {
                _erro = null;
                
                var classXML = Activator.CreateInstance(_RI.BuscarClassPorVersaoTiss("GuiaConsulta"));
                RetornoTISS_DTO _RetornoTISS_DTO = null;
                // The version string without underscores is compared as a number: "3_05_00"
                // becomes 30500, so it falls to the next check. A value that doesn't parse throws
                // and ends in the catch below.
                if (int.Parse(_Globais._sVersaoTISS.Replace("_", "")) > 30500)
                {
                    var _Lista1Temp = Business.BusinessProcess.BPMasterManter.
                    Using<BPGuiaConsulta_TISS_3_01_00>().List(t => t.iNumeroLote == numLote);
                    var _Lista1 = ConverteToFendarixTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaConsulta>, List<GUIA_GCS_GuiaConsulta_TISS_3_02_00>>(_Lista1Temp);

                    _RetornoTISS_DTO = ConverteToTISS.GetXMLGenerico(_Lista1, tipoConversao, parametrosCabecalho, numLote);
                }
                else if (int.Parse(_Globais._sVersaoTISS.Replace("_", "")) > 30303 && int.Parse(_Globais._sVersaoTISS.Replace("_", "")) < 40000)
                {
                    var _Lista1Temp = Business.BusinessProcess.BPMasterManter.
                        Using<BPGuiaConsulta_TISS_3_01_00>().List(t => t.iNumeroLote == numLote);
                    var _Lista1 = ConverteToFendarixTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaConsulta>, List<GUIA_GCS_GuiaConsulta_TISS_3_02_00>>(_Lista1Temp);

                    _RetornoTISS_DTO = ConverteToTISS.GetXMLGenerico(_Lista1, tipoConversao, parametrosCabecalho, numLote);
                }
                else
                {
                    var _Lista1Temp = Business.BusinessProcess.BPMasterManter.
                      Using<BPGuiaConsulta_TISS_3_01_00>().List(t => t.iNumeroLote == numLote);
                    var _Lista1 = ConverteToFendarixTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaConsulta>, List<GUIA_GCS_GuiaConsulta_TISS_3_02_00>>(_Lista1Temp);

                    _RetornoTISS_DTO = ConverteToTISS.GetXMLGenerico(_Lista1, tipoConversao, parametrosCabecalho, numLote);
                }

                // Only a result with no error yields XML. Otherwise the converter's error is
                // handed back and the method falls through to the empty string.
                if (_RetornoTISS_DTO.erro == null)
                {
                    return _RetornoTISS_DTO.conteudoXML;
                }
                else
                    _erro = _RetornoTISS_DTO.erro;
            }
            catch (System.Exception e)
            {
                _erro = new ErroTiss(e, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");

            }
            return String.Empty;
        }
        /// <summary>
        /// The return type depends on tipoConversao: a string for Arquivo, and a
        /// ProtocoloRecebimento filled by the send for Cliente. Any other value returns the
        /// unfilled ProtocoloRecebimento created below.
        /// </summary>
        public object EnviaGuiaSPSADT_TISS_3_01_00(int _numLote, ref ErroTiss _erro, TipoConversao tipoConversao)
        {
            var retorno = new ProtocoloRecebimento();
            try
            {
                _erro = null;

                // An error from building the XML stops the lot before sending. The send call
                // receives _erro by ref, so the check that follows sees whatever state it leaves.
                if (TipoConversao.Cliente == tipoConversao)
                {
                    ParametrosSoap parametrosSoap = new ParametrosSoap()
                    {
                        soapXMLEnvio = GetXMLEnvioGuiaSPSADT_TISS_3_01_00(_numLote, tipoConversao, ref _erro),
                    };

                    if (_erro != null)
                    {
                        return null;
                    }

                    // retorno is passed by ref so the send can fill the protocol that is returned
                    // at the end.
                    EnviaWebServiceLoteGuias(parametrosSoap, ref retorno, ref _erro);
                    if (_erro != null)
                    {
                        return null;
                    }
                }
                else if (TipoConversao.Arquivo == tipoConversao)
                {
                    // File output only needs the XML, so nothing is sent and any error stays in
                    // _erro for the caller to check.
                    return GetXMLEnvioGuiaSPSADT_TISS_3_01_00(_numLote, tipoConversao, ref _erro);
                }

            }
            catch (System.Exception e)
            {
                // A failure anywhere, including in the send, sets retorno to null, so callers see
                // null together with an error.
                _erro = new ErroTiss(e, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                retorno = null;
            }
            return retorno;
        }

        /// <summary>
        /// Follows the same flow as the TISS_3_01_00 version but uses the generic XML builder and
        /// the generic send.
        /// </summary>
        public object EnviaGuiaSPSADTGenerico(int _numLote, ref ErroTiss _erro, TipoConversao tipoConversao)
        {
            var retorno = new ProtocoloRecebimento();
            try
            {
                _erro = null;

                if (TipoConversao.Cliente == tipoConversao)
                {
                    ParametrosSoap parametrosSoap = new ParametrosSoap()
                    {
                        soapXMLEnvio = GetXMLEnvioGuiaSPSADTGenerico(_numLote, tipoConversao, ref _erro),
                    };

                    if (_erro != null)
                    {
                        return null;
                    }

                    EnviaWebServiceLoteGuiasGenerico(parametrosSoap, ref retorno, ref _erro);
                    if (_erro != null)
                    {
                        return null;
                    }
                }
                else if (TipoConversao.Arquivo == tipoConversao)
                {
                    // As with the versioned send, an error leaves String.Empty here rather than
                    // null, so the caller has to check _erro.
                    return GetXMLEnvioGuiaSPSADTGenerico(_numLote, tipoConversao, ref _erro);
                }

            }
            catch (System.Exception e)
            {
                _erro = new ErroTiss(e, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                retorno = null;
            }
            return retorno;
        }

        /// <summary>
        /// Builds the XML for the lot's SP/SADT guides in the TISS_3_02_00 model and reports
        /// problems through _erro.
        /// </summary>
        private string GetXMLEnvioGuiaSPSADT_TISS_3_01_00(int numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            try
            {
                _erro = null;

                // Loads each guide of the lot together with its procedures, each procedure's team,
                // and its other expenses, so the converter finds these relations already filled.
                var _Lista1Temp = Business.BusinessProcess.BPMasterManter.
                    Using<BPGuiaSPSADT_TISS_3_01_00>().ListWithRelationship(t => t.iNumeroLote == numLote,
                           tmp => tmp.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Select(c => c.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00)
                           , od => od.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00);
                var _Lista1 = ConverteToFendarixTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaSPSADT>, List<GUIA_GSD_GuiaSADT_TISS_3_02_00>>(_Lista1Temp);

                // Uses GetXML rather than GetXMLGenerico, which sets this path apart from the
                // consultation builder.
                RetornoTISS_DTO _RetornoTISS_DTO = ConverteToTISS.GetXML(_Lista1, tipoConversao, parametrosCabecalho, numLote);
                if (_RetornoTISS_DTO.erro == null)
                {
                    return _RetornoTISS_DTO.conteudoXML;
                }
                else
                    _erro = _RetornoTISS_DTO.erro;
            }
            catch (System.Exception e)
            {
                _erro = new ErroTiss(e, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }
            // Reached on a converter error or an exception. Callers detect it through _erro, not
            // by testing the string.
            return String.Empty;
        }
    }
}
