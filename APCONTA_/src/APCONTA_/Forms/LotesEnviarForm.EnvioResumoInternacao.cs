/*
 * Builds the TISS XML for a lot's guides and either returns it as text or sends it to the web
 * service. Each XML builder loads the lot's guides with their child records through
 * BPMasterManter, converts them with ConverteToTemproTISS into TISS model lists, and serializes
 * them with ConverteToTISS using the shared parametrosCabecalho. The Envia methods choose by
 * tipoConversao: Arquivo returns the XML string, and Cliente wraps it in ParametrosSoap and sends
 * it, returning the receipt protocol. Failures come back through the ref ErroTiss parameter
 * instead of exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Business.BusinessProcess;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.DTO;
using APCONTA_.Utils.RI;
using FENTETIA.Fendarix.TISS_3_02_00.LoteGuias;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
using Comuns = FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using BusinessProcess_TISS_3_01_00 = Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {
        /// <summary>
        /// Returns the XML for the individual fee guides in lot numLote, or an empty string with
        /// _erro set when serialization reports an error or anything throws.
        /// </summary>
        private string GetXMLEnvioGuiaHonorarioIndividualGenerico(int numLote, Comuns.TipoConversao tipoConversao, ref Comuns.ErroTiss _erro)
        {
            try
            {
                _erro = null;
                dynamic _TISS;
                var tissTipo = APCONTA_.Utils.RI._RI.BuscarClassPorVersaoTiss("GuiaHonorarioIndividual");
                Activator.CreateInstance(tissTipo);
                // Each guide comes with its procedures and, for each procedure, its professionals,
                // so the converter gets the full tree.
                var guias = BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaHonorarioIndividual_TISS_3_01_00>().ListWithRelationship(t => t.iNumeroLote == numLote, tmp => tmp.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Select(c => c.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00));

                RetornoTISS_DTO retunoXML;
                // The version string loses its underscores and is read as a number, so "3_05_01"
                // becomes 30501 and takes this branch, using the TISS 3.02.01 model types.
                if (int.Parse(_Globais._sVersaoTISS.Replace("_", "")) > 30500)
                {
                    _TISS = Dominio.Utils.ConverteToTemproTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaHonorarioIndividual>, List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00>>(guias);
                    retunoXML = ConverteToTISS.GetXMLGenerico(_TISS, tipoConversao, parametrosCabecalho, numLote);
                }
                else if (int.Parse(_Globais._sVersaoTISS.Replace("_", "")) > 30303 && int.Parse(_Globais._sVersaoTISS.Replace("_", "")) < 40000)
                {
                    // Covers 30304 through 30500, such as 30400 from "3_04_00", with the same
                    // 3.02.01 types as above; 30303 and lower fall to the else branch.
                    _TISS = Dominio.Utils.ConverteToTemproTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaHonorarioIndividual>, List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00>>(guias);
                    retunoXML = ConverteToTISS.GetXMLGenerico(_TISS, tipoConversao, parametrosCabecalho, numLote);
                }
                else
                {
                    // Lower versions use the TISS 3.02.00 model types.
                    _TISS = Dominio.Utils.ConverteToTemproTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaHonorarioIndividual>, List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00>>(guias);
                    retunoXML = ConverteToTISS.GetXMLGenerico(_TISS, tipoConversao, parametrosCabecalho, numLote);
                }

                if (retunoXML.erro == null)
                {
                    return retunoXML.conteudoXML;
                }

                // The converter reported an error, so it is passed to the caller and the method
                // falls through to return an empty string.
                _erro = retunoXML.erro;

            }
            catch (Exception exc)
            {
                _erro = new Comuns.ErroTiss(exc, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }

            return string.Empty;
        }

        /// <summary>
        /// Envia Guia - Versão 3.01.00
        /// </summary>
        public object EnviaGuiaResumoInternacao_TISS_3_01_00(int _numLote, ref Comuns.ErroTiss _erro, Comuns.TipoConversao tipoConversao)
        {
            // Other tipoConversao values match no case and return this empty receipt.
            ProtocoloRecebimento prRet = new ProtocoloRecebimento();
            try
            {
                _erro = null;
                switch (tipoConversao)
                {
                    case Comuns.TipoConversao.Cliente:
                            ParametrosSoap parametrosSoap = new ParametrosSoap();
                            // If XML generation fails, it leaves an empty string here and sets
                            // _erro, and the send call still runs with that value.
                            parametrosSoap.soapXMLEnvio = GetXMLEnvioGuiaResumoInternacao_TISS_3_01_00(_numLote, tipoConversao, ref _erro);
                            EnviaWebServiceLoteGuias(parametrosSoap, ref prRet, ref _erro);
                            // Any error left by generation or sending gives null instead of a
                            // partial receipt.
                            if (_erro != null)
                                return null;
                        break;
                    case Comuns.TipoConversao.Arquivo:
                        // File mode skips the web service and returns the XML string itself, so
                        // callers must check the runtime type of the result.
                        return GetXMLEnvioGuiaResumoInternacao_TISS_3_01_00(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (Exception exc)
            {
                _erro = new Comuns.ErroTiss(exc, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                // Returning null marks the failure, and _erro carries the details.
                prRet = null;
            }
            return prRet;
        }

        /// <summary>
        /// Works the same way as the 3.01.00 version, but uses the generic XML builder and the
        /// generic web service sender.
        /// </summary>
        public object EnviaGuiaResumoInternacaoGenerico(int _numLote, ref Comuns.ErroTiss _erro, Comuns.TipoConversao tipoConversao)
        {
            ProtocoloRecebimento prRet = new ProtocoloRecebimento();
            try
            {
                _erro = null;
                switch (tipoConversao)
                {
                    case Comuns.TipoConversao.Cliente:
                        ParametrosSoap parametrosSoap = new ParametrosSoap();
                        parametrosSoap.soapXMLEnvio = GetXMLEnvioGuiaResumoInternacaoGenerico(_numLote, tipoConversao, ref _erro);
                        EnviaWebServiceLoteGuiasGenerico(parametrosSoap, ref prRet, ref _erro);
                        if (_erro != null)
                            return null;
                        break;
                    case Comuns.TipoConversao.Arquivo:
                        return GetXMLEnvioGuiaResumoInternacaoGenerico(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (Exception exc)
            {
                _erro = new Comuns.ErroTiss(exc, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                prRet = null;
            }
            return prRet;
        }

        /// <summary>
        /// Builds the hospitalization summary XML for lot numLote with the 3.02.00 model types,
        /// returning an empty string and setting _erro on failure.
        /// </summary>
        private string GetXMLEnvioGuiaResumoInternacao_TISS_3_01_00(int numLote, Comuns.TipoConversao tipoConversao, ref Comuns.ErroTiss _erro)
        {
            try
            {
                _erro = null;
                // The loaded graph includes procedures with their team members, other expenses and
                // declarations, so each of these can appear in the converted guides.
                dynamic _TISS = Dominio.Utils.ConverteToTemproTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaResumoInternacao>,
                    List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00>>
                    (BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaResumoInternacao_TISS_3_01_00>().ListWithRelationship(t => t.iNumeroLote == numLote, tmp => tmp.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.Select(c => c.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00), od => od.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00, dc => dc.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00));

                // Unlike the generic builder, this one uses GetXML rather than GetXMLGenerico.
                RetornoTISS_DTO retunoXML = ConverteToTISS.GetXML(_TISS, tipoConversao, parametrosCabecalho, numLote);

                if (retunoXML.erro == null)
                {
                    return retunoXML.conteudoXML;
                }

                _erro = retunoXML.erro;

            }
            catch (Exception exc)
            {
                _erro = new Comuns.ErroTiss(exc, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }

            return string.Empty;
        }
    }
}
