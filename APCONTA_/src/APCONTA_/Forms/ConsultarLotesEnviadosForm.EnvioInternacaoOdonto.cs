/*
 * Builds and sends TISS lots for hospitalization summary guides and dental guides, and builds XML
 * for individual fee guides. Each public send method takes a lot number and a conversion type: in
 * XML mode it returns the serialized lot string directly, and in SOAP mode it wraps that XML in
 * SOAP parameters, passes them to EnviaWebServiceLoteGuias and returns the receipt protocol that
 * call fills. The private builders load a lot's guides with their related records, map them to
 * TISS types and serialize them with parametrosCabecalho, picking the generic or regular
 * serializer by VerificaSeGenerico. Failures travel back through the ref ErroTiss argument instead
 * of as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using APCONTA_.Utils;

using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

using Dominio.Models;

using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using RI = APCONTA_.Utils.RI;

namespace APCONTA_.Forms
{
    public partial class ConsultarLotesEnviadosForm : MasterBaseForm
    {
        /// <summary>
        /// Returns object because the result differs by mode: the XML string for XML, a
        /// ProtocoloRecebimento for SOAP, or null when an error is reported after sending or an
        /// exception is caught. Any other TipoConversao value leaves the switch and returns the
        /// freshly created, unfilled protocol.
        /// </summary>
        public object EnviaGuiaResumoInternacao_TISS_3_01_00(int _numLote,
                                                            ref ErroTiss _erro,
                                                            TipoConversao tipoConversao)
        {
            // Created up front so the SOAP call can fill it by reference; it is also what gets
            // returned for a conversion type the switch does not handle.
            var protocolo = new FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento();

            try
            {
                // Cleared first so a non-null value afterwards comes from this call's own steps.
                _erro       = null;

                switch (tipoConversao)
                {
                    case TipoConversao.SOAP:

                        // The XML is built with the same ref error, so a serialization failure
                        // leaves _erro set and soapXMLEnvio empty before the send call runs.
                        var parametrosSoap = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap()
                        {
                            soapXMLEnvio       = GetXMLEnvioGuiaResumoInternacao_TISS_3_01_00(_numLote, tipoConversao, ref _erro),
                            enderecoWebService = "http://homologacao.example:2005/v30100/tissLoteGuias.asmx"
                        };

                        EnviaWebServiceLoteGuias(parametrosSoap,
                                                 ref protocolo,
                                                 ref _erro);

                        // Checks _erro as it stands after the send; when it is set, null is
                        // returned instead of the protocol.
                        if (_erro != null)
                        {
                            return null;
                        }

                        break;


                    case TipoConversao.XML:
                        // XML mode skips the web service entirely and returns the serialized
                        // string, which is empty when building failed.
                        return GetXMLEnvioGuiaResumoInternacao_TISS_3_01_00(_numLote, tipoConversao, ref _erro);

                }
            }
            catch (Exception erro)
            {
                // Exceptions from building or sending become an ErroTiss with a user-facing
                // message, and the protocol is dropped so the caller gets null.
                _erro      = new ErroTiss(erro, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                protocolo = null;
            }


            return protocolo;
        }

        /// <summary>
        /// Returns the serialized lot, or an empty string with _erro set when the serializer
        /// reports an error or any step throws.
        /// </summary>
        private string GetXMLEnvioGuiaResumoInternacao_TISS_3_01_00(int               numLote,
                                                                  TipoConversao tipoConversao, 
                                                                  ref ErroTiss       _erro)
        {
            try
            {

                // Loads every summary guide whose iNumeroLote equals numLote, including procedures
                // with their team members, other expenses and declarations, then maps those domain
                // records to the TISS GuiaResumoInternacao list passed to the serializer.
                var listOBJ = Dominio.Utils.ConverteToTemproTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaResumoInternacao>,
                                                                          List<Dominio.Models.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00>>
                                                    (Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaResumoInternacao_TISS_3_01_00>()
                                                                                            .ListWithRelationship(t => t.iNumeroLote == numLote,
                                                                                                                  tmp => tmp.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00
                                                                                                                            .Select(c => c.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00),
                                                                                                                  od => od.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00,
                                                                                                                  dc => dc.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00));

                // parametrosCabecalho is read from the form and shared by every builder here;
                // GetXMLGenerico is used when VerificaSeGenerico returns true, GetXML otherwise.
                Dominio.Utils.DTO.RetornoTISS_DTO retorno = RI._RI.VerificaSeGenerico() ?
                                      Dominio.Utils.ConverteToTISS.GetXMLGenerico(listOBJ, tipoConversao, parametrosCabecalho, numLote) :
                                      Dominio.Utils.ConverteToTISS.GetXML(listOBJ, tipoConversao, parametrosCabecalho, numLote);
                if (retorno.erro == null)
                {
                    return retorno.conteudoXML;
                }
                // The serializer's own error is handed back unchanged, and the method falls
                // through to the empty-string result.
                _erro = retorno.erro;
            }
            catch (Exception e)
            {
                _erro = new ErroTiss(e, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }

            return string.Empty;
        }

        /// <summary>
        /// Same flow as EnviaGuiaResumoInternacao_TISS_3_01_00 but for dental guides; its SOAP
        /// parameters set only soapXMLEnvio.
        /// </summary>
        public object EnviaGuiaOdonto_TISS_3_01_00(int _numLote,
                                                 ref ErroTiss _erro,
                                                 TipoConversao tipoConversao)
        {
            var protocolo = new FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento();

            try
            {
                _erro = null;

                switch (tipoConversao)
                {
                    case TipoConversao.SOAP:

                        var parametrosSoap = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap()
                        {
                            soapXMLEnvio       = GetXMLEnvioGuiaOdonto_TISS_3_01_00(_numLote, tipoConversao, ref _erro)
                        };

                        EnviaWebServiceLoteGuias(parametrosSoap,
                                                 ref protocolo,
                                                 ref _erro);

                        if (_erro != null)
                        {
                            return null;
                        }

                        break;


                    case TipoConversao.XML:
                        return GetXMLEnvioGuiaOdonto_TISS_3_01_00(_numLote, tipoConversao, ref _erro);

                }
            }
            catch (Exception erro)
            {
                _erro = new ErroTiss(erro, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                protocolo = null;
            }

            return protocolo;
        }


        /// <summary>
        /// Builds individual fee guide XML the same way as the summary builder: loads the lot's
        /// guides with procedures and their professionals, maps them to GuiaHonorarioIndividual and
        /// serializes with the generic or regular converter.
        /// </summary>
        private string GetXMLEnvioGuiaHonorarioIndividual_TISS_3_01_00(int               numLote,
                                                                     TipoConversao tipoConversao, 
                                                                     ref ErroTiss       _erro)
        {
            try
            {
                var listOBJ = Dominio.Utils.ConverteToTemproTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaHonorarioIndividual>,
                                                                          List<Dominio.Models.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00>>
                                                    (Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaHonorarioIndividual_TISS_3_01_00>()
                                                                                            .ListWithRelationship(t => t.iNumeroLote == numLote, tmp => tmp.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Select(c => c.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00)));
                Dominio.Utils.DTO.RetornoTISS_DTO retorno = RI._RI.VerificaSeGenerico() ?
                                      Dominio.Utils.ConverteToTISS.GetXMLGenerico(listOBJ, tipoConversao, parametrosCabecalho, numLote) :
                                      Dominio.Utils.ConverteToTISS.GetXML(listOBJ, tipoConversao, parametrosCabecalho, numLote);
                if (retorno.erro == null)
                {
                    return retorno.conteudoXML;
                }
                _erro = retorno.erro;
            }
            catch (Exception e)
            {
                _erro = new ErroTiss(e, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }
            

            // Reached on a serializer error or a caught exception; callers tell failure apart by
            // _erro, not by the string.
            return string.Empty;
        }

    }
}
