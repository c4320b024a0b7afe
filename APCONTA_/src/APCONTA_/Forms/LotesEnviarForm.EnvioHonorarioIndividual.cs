/*
 * Builds the TISS XML for one lot's guides and, depending on the conversion mode, either returns
 * that XML or sends it to a web service. The send methods call the XML builders and then pass the
 * text to the lot-sending service. The builders load the lot's guides with their related records,
 * convert them to the library's TISS types and ask ConverteToTISS for the XML. Errors go back
 * through a ref ErroTiss parameter instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils;
using FENTETIA.Fendarix.TISS_3_02_00.LoteGuias;
using DevExpress.XtraEditors;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraBars;
using Dominio.Models;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Dominio.Utils;
using Dominio.Utils.DTO;
using Business;
using ConverteToFendarixTISS = Dominio.Utils.ConverteToTemproTISS;

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {
        /// <summary>
        /// Busca o xml de envio do lote.
        /// </summary>
        private string GetXMLEnvioGuiaSPSADTGenerico(int numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            try
            {
                // Clears the ref error first so callers see only errors from this call; every
                // failure path below sets it again and falls through to the empty-string return.
                _erro = null;
                dynamic guia = Activator.CreateInstance(_RI.BuscarClassPorVersaoTiss("GuiaSPSADT"));
                // Loads every SADT guide in the lot together with its procedures, each procedure's
                // team members and the other-expense rows, so the conversion sees the full set of
                // related records.
                var guiasSADT = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_TISS_3_01_00>().ListWithRelationship(t => t.iNumeroLote == numLote, tmp => tmp.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Select(c => c.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00), od => od.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00);

                RetornoTISS_DTO retorno = null;

                // The version string has its underscores stripped and is read as an integer, so
                // "3_05_01" becomes 30501 and takes this branch; a string that is not numeric
                // makes int.Parse throw, which is handled by the catch.
                if (int.Parse(_Globais._sVersaoTISS.Replace("_", "")) > 30500)
                {
                    var guiasSADTMP = ConverteToFendarixTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaSPSADT>, List<GUIA_GSD_GuiaSADT_TISS_3_02_00>>(guiasSADT);
                    
                    retorno = ConverteToTISS.GetXMLGenerico(guiasSADTMP, tipoConversao, parametrosCabecalho, numLote);
                }
                else if (int.Parse(_Globais._sVersaoTISS.Replace("_", "")) > 30303 && int.Parse(_Globais._sVersaoTISS.Replace("_", "")) < 40000)
                {
                    var guiasSADTMP = ConverteToFendarixTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaSPSADT>, List<GUIA_GSD_GuiaSADT_TISS_3_02_00>>(guiasSADT);
                    
                    retorno = ConverteToTISS.GetXMLGenerico(guiasSADTMP, tipoConversao, parametrosCabecalho, numLote);
                }
                else
                {
                    // Versions up to 30303, such as "3_03_03", use the 3_02_00 library types
                    // instead.
                    var guiasSADTMP = ConverteToFendarixTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaSPSADT>, List<GUIA_GSD_GuiaSADT_TISS_3_02_00>>(guiasSADT);
                    
                    retorno = ConverteToTISS.GetXMLGenerico(guiasSADTMP, tipoConversao, parametrosCabecalho, numLote);
                }

                // When the conversion reports no error, its XML text is returned directly;
                // otherwise its error is passed back through _erro.
                if (retorno.erro == null)
                    return retorno.conteudoXML;

                _erro = retorno.erro;
            }
            catch (Exception exc)
            {
                _erro = new ErroTiss(exc, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }

            // Reached only on failure, so an empty string here always comes with a non-null _erro.
            return string.Empty;
        }

        public object EnviaGuiaHonorarioIndividual_TISS_3_01_00(int _numLote, ref ErroTiss _erro, TipoConversao tipoConversao)
        {
            // Starts as an empty protocol, which is what the method returns for any TipoConversao
            // value the switch does not handle.
            var protocoloRecebimento = new ProtocoloRecebimento();
            try
            {
                FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap parametrosSoap;
                switch (tipoConversao)
                {
                    // Client mode builds the XML, wraps it as the SOAP body and sends it; the
                    // service call fills protocoloRecebimento through its ref parameter.
                    case TipoConversao.Cliente:
                        parametrosSoap = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap
                        {
                            soapXMLEnvio = GetXMLEnvioGuiaHonorarioIndividual_TISS_3_01_00(_numLote, tipoConversao, ref _erro)
                        };

                        EnviaWebServiceLoteGuias(parametrosSoap, ref protocoloRecebimento, ref _erro);

                        // Any error from building or sending makes the method return null instead
                        // of a partly filled protocol.
                        if (_erro != null)
                            return null;
                        break;
                    case TipoConversao.Arquivo:
                        // File mode skips the web service and returns the XML string itself, so
                        // the object result is a string here and a ProtocoloRecebimento in client
                        // mode.
                        return GetXMLEnvioGuiaHonorarioIndividual_TISS_3_01_00(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                // Setting the protocol to null makes the exception path also return null, matching
                // the error return above.
                protocoloRecebimento = null;
            }

            return protocoloRecebimento;
        }

        /// <summary>
        /// Follows the same flow as the method above, but uses the generic XML builder and the
        /// generic web-service send.
        /// </summary>
        public object EnviaGuiaHonorarioIndividualGenerico(int _numLote, ref ErroTiss _erro, TipoConversao tipoConversao)
        {
            var protocoloRecebimento = new ProtocoloRecebimento();
            try
            {
                FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap parametrosSoap;
                switch (tipoConversao)
                {
                    case TipoConversao.Cliente:
                        parametrosSoap = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap
                        {
                            soapXMLEnvio = GetXMLEnvioGuiaHonorarioIndividualGenerico(_numLote, tipoConversao, ref _erro)
                        };

                        EnviaWebServiceLoteGuiasGenerico(parametrosSoap, ref protocoloRecebimento, ref _erro);

                        if (_erro != null)
                            return null;
                        break;
                    case TipoConversao.Arquivo:
                        return GetXMLEnvioGuiaHonorarioIndividualGenerico(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                protocoloRecebimento = null;
            }

            return protocoloRecebimento;
        }


        private string GetXMLEnvioGuiaHonorarioIndividual_TISS_3_01_00(int numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            try
            {
                _erro = null;
                // Loads the lot's individual fee guides with their procedures and each procedure's
                // professionals, then converts them to the 3_02_00 library type before the XML is
                // generated.
                var guiasHonoraio = ConverteToFendarixTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaHonorarioIndividual>, List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00>>(
                    BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaHonorarioIndividual_TISS_3_01_00>().ListWithRelationship(t => t.iNumeroLote == numLote, tmp => tmp.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Select(c => c.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00)));

                // Unlike the SADT builder, this uses the non-generic GetXML and does not branch on
                // the TISS version.
                RetornoTISS_DTO retorno = ConverteToTISS.GetXML(guiasHonoraio, tipoConversao, parametrosCabecalho, numLote);
                
                if (retorno.erro == null)
                    return retorno.conteudoXML;

                _erro = retorno.erro;
            }
            catch (Exception exc)
            {
                _erro = new ErroTiss(exc, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }

            return string.Empty;
        }
    }
}
