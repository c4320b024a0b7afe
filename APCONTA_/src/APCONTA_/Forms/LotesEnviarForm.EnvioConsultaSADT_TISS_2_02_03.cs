/*
 * Builds the outgoing TISS batch for one lot number, either as serialized XML or as a web-service
 * object, and reports failures through a ref ErroTiss that is set to null at the start of each
 * attempt. Dental guides go through a generic converter whose source types are chosen from the
 * global TISS version string. Consultation guides are built as 2.02.03 structures, stamped with
 * payer and provider data from the _Globais state. The public Envia methods pick the path from
 * TipoConversao and turn escaped exceptions into an ErroTiss with a null result. A return of null
 * or an empty string means failure, and the caller should read _erro.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using RotinasExternas;

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : APCONTA_.Forms.MasterBaseForm
    {

        /// <summary>
        /// Returns the lot's dental guides as XML from ConverteToTISS.GetXMLGenerico, using the
        /// parametrosCabecalho field for the header. On any failure it returns string.Empty and
        /// _erro says why, so the caller must check _erro and not only the string.
        /// </summary>
        private string GetXMLEnvioGuiaOdontoGenerico(int numLote, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao tipoConversao, ref FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _erro)
        {
            try
            {
                _erro = null;

                Type classe = APCONTA_.Utils.RI._RI.BuscarClassPorVersaoTiss("GuiaOdonto");
                Activator.CreateInstance(classe);

                // Loads the guides of this lot together with their procedures and teeth, so the
                // converter gets the child rows along with each guide.
                var lista = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaOdontologia_TISS_3_01_00>().ListWithRelationship(t => t.iNumeroLote == numLote,
                    odo => odo.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00,
                    odo => odo.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00);

                Dominio.Utils.DTO.RetornoTISS_DTO retornoObjeto = null;

                // The version string is compacted by removing underscores and read as an integer:
                // "3_05_01" becomes 30501, which is above 30500 and takes this branch. "3_04_00"
                // gives 30400, which takes the next branch. A string that still has non-digits
                // makes int.Parse throw, and the catch below handles that.
                if (int.Parse(APCONTA_.Utils.RI._Globais._sVersaoTISS.Replace("_", "")) > 30500)
                {
                    dynamic objTemp = Dominio.Utils.ConverteToTemproTISS.Converte<
                        List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaOdonto>, 
                        List<Dominio.Models.GUIA_GO_GuiaOdontologia_TISS_3_02_00>>(lista);

                    retornoObjeto = Dominio.Utils.ConverteToTISS.GetXMLGenerico(
                        objTemp,
                        tipoConversao,
                        parametrosCabecalho,
                        numLote);
                }
                else if (int.Parse(APCONTA_.Utils.RI._Globais._sVersaoTISS.Replace("_", "")) > 30303 && int.Parse(APCONTA_.Utils.RI._Globais._sVersaoTISS.Replace("_", "")) < 40000)
                {
                    dynamic objTemp = Dominio.Utils.ConverteToTemproTISS.Converte<
                        List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaOdonto>,
                        List<Dominio.Models.GUIA_GO_GuiaOdontologia_TISS_3_02_00>>(lista);

                    retornoObjeto = Dominio.Utils.ConverteToTISS.GetXMLGenerico(
                        objTemp,
                        tipoConversao,
                        parametrosCabecalho,
                        numLote);
                }
                else
                {
                    // Reached for versions at or below 30303, such as "3_03_03", or at 40000 and
                    // above. This branch converts into the 3_02_00 GuiaOdonto types, while the two
                    // branches above use 3_02_01.
                    dynamic objTemp = Dominio.Utils.ConverteToTemproTISS.Converte<
                        List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaOdonto>,
                        List<Dominio.Models.GUIA_GO_GuiaOdontologia_TISS_3_02_00>>(lista);

                    retornoObjeto = Dominio.Utils.ConverteToTISS.GetXMLGenerico(
                        objTemp,
                        tipoConversao,
                        parametrosCabecalho,
                        numLote);
                }



                // A converter error is copied into _erro, and control then falls through to the
                // empty-string return.
                if (retornoObjeto.erro == null)
                    return retornoObjeto.conteudoXML;
                else
                    _erro = retornoObjeto.erro;
            }
            catch (Exception ex)
            {
                // Every exception in this method, whether from the query, the version parse or the
                // converter, becomes an ErroTiss with this message.
                _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(ex,
                    "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }


            // Reached after a converter error or a caught exception.
            return string.Empty;
        }






        /// <summary>
        /// Entry point for the 2.02.03 consultation batch. Arquivo and Cliente both go to
        /// GetObjectEnvioGuiaConsulta_TISS_2_02_03 and return what it gives.
        /// </summary>
        public object EnviaGuiaConsulta_TISS_2_02_03(int _numLote, ref FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao tipoConversao)
        {
            // This empty protocol object is returned only when tipoConversao is neither Arquivo
            // nor Cliente.
            FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento retorno = new FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento();

            try
            {
                _erro = null;
                switch (tipoConversao)
                {
                    case FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo:

                        return GetObjectEnvioGuiaConsulta_TISS_2_02_03(_numLote, tipoConversao, ref _erro);

                    case FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Cliente:

                        return GetObjectEnvioGuiaConsulta_TISS_2_02_03(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (System.Exception ex)
            {
                // Catches exceptions that escape the builder, for example from its guide query,
                // which runs outside its try blocks, or any non-InvalidOperationException on the
                // Cliente path. The result is then null.
                _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(ex,
                    "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                retorno = null;
            }

            return retorno;
        }

        /// <summary>
        /// Builds the 2.02.03 consultation batch for numLote. Arquivo returns the serialized message
        /// with hash, Cliente the ws_loteGuias object sent to the web service. On a handled error it returns null or an
        /// empty string with _erro set.
        /// </summary>
        private object GetObjectEnvioGuiaConsulta_TISS_2_02_03(int numLote, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao tipoConversao, ref FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _erro)
        {
            // Only the guides whose iNumeroLote equals numLote are loaded. The first of them later
            // supplies the transaction header.
            var lista = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaConsulta_TISS_2_02_03>().List(t => t.iNumeroLote == numLote);
            // A null or empty lot stops here with message MSG21 and a null result. This keeps
            // lista[0] below from being read on an empty list.
            if (lista == null || lista.Count == 0)
            {
                _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(
                    new Exception(APCONTA_.Utils.RI._RI.Mensagem("MSG21")),
                    "Não foi possível realizar operação.");
                return null;
            }

            WS_TISSV2_02_03.tissLoteGuias.ws_loteGuias envioLoteGuia;
            WS_TISSV2_02_03.mensagemTISS mensagemTISS;

            switch (tipoConversao)
            {
                case FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo:

                    mensagemTISS = null;

                    try
                    {
                        _erro = null;

                        // Converte lista de guias para WS_TISSV2_02_03
                        WS_TISSV2_02_03.ct_guiaConsulta[] ct_guiaConsulta = new WS_TISSV2_02_03.ct_guiaConsulta[lista.Count];
                        int contador = 0;
                        // Each loaded guide is changed in place: its payer fields come from the
                        // current operator and its contractor fields from the logged-in provider,
                        // before it is converted. The output array keeps the order of lista.
                        foreach (Dominio.Models.GUIA_GCS_GuiaConsulta guiaConsulta in lista)
                        {
                            // PreencheTodasPropriedades guia
                            guiaConsulta.sCodFontePagadora = APCONTA_.Utils.RI._Globais.OperadoraAtual.sCodFontePagadora;
                            guiaConsulta.sTipoFontePagadora = APCONTA_.Utils.RI._Globais.OperadoraAtual.sTipoFontePagadora;
                            guiaConsulta.sTipoDocumento = APCONTA_.Utils.RI._Globais.PrestadorLogado.sTipoDocumento;
                            guiaConsulta.sNumeroDocumento = APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento;
                            guiaConsulta.sNomeContratado = APCONTA_.Utils.RI._Globais.PrestadorLogado.sNomeContratado;

                            ct_guiaConsulta[contador] = new WS_TISSV2_02_03.ct_guiaConsulta();
                            ct_guiaConsulta[contador] = CT_GuiaConsulta(guiaConsulta);
                            contador++;
                        }

                        // Mensagem TiSS
                        mensagemTISS = new WS_TISSV2_02_03.mensagemTISS();
                        WS_TISSV2_02_03.mensagemTISSPrestadorParaOperadora mensagemTISSPrestadorOperadora = new WS_TISSV2_02_03.mensagemTISSPrestadorParaOperadora();
                        WS_TISSV2_02_03.mensagemTISSEpilogo mensagemTISSEpilogo = new WS_TISSV2_02_03.mensagemTISSEpilogo();

                        new WS_TISSV2_02_03.tissLoteGuias.ct_tiss_tissLoteGuias();

                        WS_TISSV2_02_03.ct_loteGuias ct_loteGuias = new WS_TISSV2_02_03.ct_loteGuias();
                        ct_loteGuias.guias = new WS_TISSV2_02_03.ct_loteGuiasGuias();
                        ((WS_TISSV2_02_03.ct_guias)(ct_loteGuias.guias)).Item = new WS_TISSV2_02_03.ct_guiasGuiaFaturamento();

                        WS_TISSV2_02_03.ct_guiasGuiaFaturamento guias = ((WS_TISSV2_02_03.ct_guias)(ct_loteGuias.guias)).Item as WS_TISSV2_02_03.ct_guiasGuiaFaturamento;
                        object[] objs = new WS_TISSV2_02_03.ct_guiaConsulta[lista.Count];

                        guias.Items = objs;
                        guias = ((WS_TISSV2_02_03.ct_guias)(ct_loteGuias.guias)).Item as WS_TISSV2_02_03.ct_guiasGuiaFaturamento;
                        objs = ct_guiaConsulta;

                        // After these assignments the guiaFaturamento element's Items holds the
                        // converted ct_guiaConsulta array, one entry per guide.
                        guias.Items = objs;

                        // The lot number goes out as text, so 42 becomes "42".
                        ct_loteGuias.numeroLote = numLote.ToString();

                        mensagemTISSPrestadorOperadora.Item = ct_loteGuias;

                        mensagemTISS.Item = mensagemTISSPrestadorOperadora;
                        // The header is built from the first guide. On this path the application
                        // version is Application.ProductVersion, while the Cliente path uses
                        // _Globais.vg_versao.
                        mensagemTISS.cabecalho = cabecalhoTransacao(lista[0],
                            APCONTA_.Utils.RI._Globais.vg_nome_fabricante,
                            APCONTA_.Utils.RI._Globais.vg_nome_aplicativo,
                            Application.ProductVersion);

                        // criar hash
                        mensagemTISSEpilogo.hash = RotinasExternas.Util._GERARHASH(RotinasExternas.Util._SERIALIZAR_webservice(
                            mensagemTISS,
                            APCONTA_.Utils.RI._Globais.vg_elemComentarioXml,
                            "http://www.ans.gov.br/tiss/ws/tipos/tissLoteGuias/v20203"));

                        // The hash is taken over the message serialized before the epilogue is
                        // attached. It therefore covers the header and the batch but not the
                        // epilogue itself. If the epilogue were set before hashing, the hash would
                        // change.
                        mensagemTISS.epilogo = mensagemTISSEpilogo;
                    }
                    catch (Exception exception)
                    {
                        _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(exception,
                            "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
                        mensagemTISS = null;
                    }

                    // Null here means the catch above ran and _erro is already set.
                    if (mensagemTISS == null)
                        return null;

                    // On the Arquivo path the result is the serialized message string with hash.
                    // The Cliente path below returns the ws_loteGuias object instead, with no epilogue
                    // or hash.
                    return RotinasExternas.Util._SERIALIZAR_webservice(
                        mensagemTISS,
                        APCONTA_.Utils.RI._Globais.vg_elemComentarioXml,
                        "http://www.ans.gov.br/tiss/ws/tipos/tissLoteGuias/v20203");

                case FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Cliente:

                    envioLoteGuia = new WS_TISSV2_02_03.tissLoteGuias.ws_loteGuias();

                    try
                    {
                        // Converte lista de guias para WS_TISSV2_02_03
                        WS_TISSV2_02_03.ct_guiaConsulta[] ct_guiaConsulta = new WS_TISSV2_02_03.ct_guiaConsulta[lista.Count];
                        int contador = 0;
                        foreach (Dominio.Models.GUIA_GCS_GuiaConsulta guiaConsulta in lista)
                        {
                            // PreencheTodasPropriedades guia
                            guiaConsulta.sCodFontePagadora = APCONTA_.Utils.RI._Globais.OperadoraAtual.sCodFontePagadora;
                            guiaConsulta.sTipoFontePagadora = APCONTA_.Utils.RI._Globais.OperadoraAtual.sTipoFontePagadora;
                            guiaConsulta.sTipoDocumento = APCONTA_.Utils.RI._Globais.PrestadorLogado.sTipoDocumento;
                            guiaConsulta.sNumeroDocumento = APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento;
                            guiaConsulta.sNomeContratado = APCONTA_.Utils.RI._Globais.PrestadorLogado.sNomeContratado;

                            ct_guiaConsulta[contador] = new WS_TISSV2_02_03.ct_guiaConsulta();
                            ct_guiaConsulta[contador] = CT_GuiaConsulta(guiaConsulta);
                            contador++;
                        }

                        WS_TISSV2_02_03.ct_loteGuias ct_loteGuias = new WS_TISSV2_02_03.ct_loteGuias();
                        ct_loteGuias.guias = new WS_TISSV2_02_03.ct_loteGuiasGuias();
                        ((WS_TISSV2_02_03.ct_guias)(ct_loteGuias.guias)).Item = new WS_TISSV2_02_03.ct_guiasGuiaFaturamento();

                        WS_TISSV2_02_03.ct_guiasGuiaFaturamento guias = ((WS_TISSV2_02_03.ct_guias)(ct_loteGuias.guias)).Item as WS_TISSV2_02_03.ct_guiasGuiaFaturamento;
                        object[] objs = new WS_TISSV2_02_03.ct_guiaConsulta[lista.Count];

                        guias.Items = objs;
                        guias = ((WS_TISSV2_02_03.ct_guias)(ct_loteGuias.guias)).Item as WS_TISSV2_02_03.ct_guiasGuiaFaturamento;
                        objs = ct_guiaConsulta;

                        guias.Items = objs;

                        ct_loteGuias.numeroLote = numLote.ToString();

                        // Unlike the Arquivo path, the ws_loteGuias object carries only the header
                        // and the batch. No epilogue or hash is built.
                        envioLoteGuia.cabecalho = cabecalhoTransacao(lista[0],
                            APCONTA_.Utils.RI._Globais.vg_nome_fabricante,
                            APCONTA_.Utils.RI._Globais.vg_nome_aplicativo,
                            APCONTA_.Utils.RI._Globais.vg_versao);
                        envioLoteGuia.loteGuias = ct_loteGuias;

                        return envioLoteGuia;
                    }
                    catch (InvalidOperationException exception)
                    {
                        // Only InvalidOperationException is caught here. Other exception types
                        // leave this method and reach the catch in EnviaGuiaConsulta_TISS_2_02_03.
                        _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(exception,
                            "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
                    }
                    // After a caught error, the break leads to the empty-string return below.
                    break;
            }

            // Returned for a TipoConversao other than Arquivo or Cliente, and after a Cliente
            // conversion error, in which case _erro is set.
            return string.Empty;
        }






        /// <summary>
        /// Same routing as EnviaGuiaConsulta_TISS_2_02_03, but it delegates to
        /// GetObjectEnvioGuiaSADT_TISS_2_02_03 and returns that result for Arquivo and Cliente.
        /// </summary>
        public object EnviaGuiaSADT_TISS_2_02_03(int _numLote, ref FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao tipoConversao)
        {
            // Returned unchanged only for other TipoConversao values. After a caught exception it
            // becomes null, with _erro set.
            FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento retorno = new FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento();

            try
            {
                _erro = null;
                switch (tipoConversao)
                {
                    case FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo:

                        return GetObjectEnvioGuiaSADT_TISS_2_02_03(_numLote, tipoConversao, ref _erro);

                    case FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Cliente:

                        return GetObjectEnvioGuiaSADT_TISS_2_02_03(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (System.Exception ex)
            {
                _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(ex,
                    "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                retorno = null;
            }

            return retorno;
        }
    }
}
