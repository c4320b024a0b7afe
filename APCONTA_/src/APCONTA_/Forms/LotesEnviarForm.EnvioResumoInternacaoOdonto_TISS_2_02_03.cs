/*
 * Builds TISS 2.02.03 batch payloads from the stored hospitalization summary guides or dental
 * guides of one batch number. Each builder loads the batch's guides with their related child
 * collections. It stamps every guide with the current payer and logged-in provider data, converts
 * each into a TISS guide object and wraps them in a batch. It then either serializes a full
 * message with header and hash epilogue into an XML string (Arquivo) or returns a web-service
 * batch object with a header (Cliente). Failures are reported through the ref ErroTiss parameter,
 * and EnviaGuiaOdonto is the public entry that routes to the dental builder.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using DevExpress.Data;
using DevExpress.Utils;
using RotinasExternas;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.LoteGuias;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using Dominio.Models;
using WS_TISSV2_02_03.tissLoteGuias;
using WS_TISSV2_02_03;

#endregion

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {
        #region TISS 2.02.03

        /// <summary>
        /// Loads the hospitalization summary guides whose iNumeroLote equals numLote, eagerly
        /// including other expenses, orthotics/prosthetics/materials, births, deaths and procedures
        /// with their teams. Returns a serialized string for Arquivo, a ws_loteGuias for Cliente,
        /// null when nothing is found or Arquivo conversion fails, and string.Empty in the
        /// remaining cases.
        /// </summary>
        private object GetObjectEnvioResumoInternacao_TISS_2_02_03(int numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            //Verifica se registro existe
            //Usa-se a rotina do negócio  
            List<GUIA_GRI_GuiaResumoInternacao> _guias =
                    BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().ListWithRelationship(t => t.iNumeroLote == numLote,
                                                                                                                    t => t.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas,
                                                                                                                    t => t.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais,
                                                                                                                    t => t.GUIA_GRIN_GuiaResumoInternacao_Nascimento,
                                                                                                                    t => t.GUIA_GRIOB_GuiaResumoInternacao_Obito,
                                                                                                                    t => t.GUIA_GRIP_GuiaResumoInternacao_Procedimentos.Select(c => c.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe));

            // An empty or null result stops here with a resource message looked up by key, so
            // later code can rely on at least one guide existing.
            if ((_guias == null || _guias.Count == 0))
            {
                _erro = new ErroTiss(new System.Exception(_RI.Mensagem("MSG21")), "Não foi possível realizar operação.");
                return null;
            }



            // Only Arquivo and Cliente are handled; any other TipoConversao value falls through to
            // the string.Empty return at the end.
            switch (tipoConversao)
            {
                // File path: builds the whole mensagemTISS envelope, hashes it and returns its XML
                // text rather than an object.
                case TipoConversao.Arquivo:
                    mensagemTISS mensagemTISS = null;
                    try
                    {
                        // Clears any error left by a previous call, so a non-null _erro after
                        // return always comes from this conversion.
                        _erro = null;

                        // One slot per loaded guide; idxGuia_TISS fills slots 0..Count-1 in list
                        // order, so three guides occupy indexes 0, 1 and 2.
                        ct_guiaResumoInternacao[] ctGuiaResumoInternacao = new ct_guiaResumoInternacao[_guias.Count];

                        //1 Criar Estrutura da guia TISS
                        int idxGuia_TISS = 0;
                        // The stored guide entities are mutated in place before conversion; the
                        // values assigned here replace whatever each loaded guide held for these
                        // fields.
                        foreach (GUIA_GRI_GuiaResumoInternacao _guia in _guias)
                        {

                            // Payer source code and type come from the operator currently selected
                            // in _Globais.
                            _guia.sCodFontePagadora = _Globais.OperadoraAtual.sCodFontePagadora;
                            _guia.sTipoFontePagadora = _Globais.OperadoraAtual.sTipoFontePagadora;

                            // Provider identification, CNES and address fields all come from
                            // _Globais.PrestadorLogado, so every guide in the batch carries the
                            // same provider data.
                            _guia.sTipoDocumento = _Globais.PrestadorLogado.sTipoDocumento;
                            _guia.sNumeroDocumento = _Globais.PrestadorLogado.sNumeroDocumento;
                            _guia.sNomeContratado = _Globais.PrestadorLogado.sNomeContratado;
                            _guia.sCodigoCNES = _Globais.PrestadorLogado.sCodigoCNES;
                            _guia.sCodigoTipoLogradouro = _Globais.PrestadorLogado.sCodigoTipoLogradouro;
                            _guia.sLogradouro = _Globais.PrestadorLogado.sLogradouro;
                            _guia.sNumero = _Globais.PrestadorLogado.sNumero;
                            _guia.sCodigoIBGE = _Globais.PrestadorLogado.sCodigoIBGE;
                            _guia.sUF = _Globais.PrestadorLogado.sUF;
                            _guia.sCEP = _Globais.PrestadorLogado.sCEP;
                            _guia.sComplemento = _Globais.PrestadorLogado.sComplemento;
                            _guia.sMunicipio = _Globais.PrestadorLogado.sMunicipio;

                            ctGuiaResumoInternacao[idxGuia_TISS] = new ct_guiaResumoInternacao();
                            // The slot ends up holding the object returned by
                            // CT_guiaResumoInternacao, which receives the guide after the stamping
                            // above.
                            ctGuiaResumoInternacao[idxGuia_TISS] = CT_guiaResumoInternacao(_guia);
                            idxGuia_TISS++;

                        }

                        //Cria envelope tiss
                        mensagemTISS = new mensagemTISS();
                        // The provider-to-operator message holds the batch, and the epilogue holds
                        // the hash; both are attached to mensagemTISS below.
                        mensagemTISSPrestadorParaOperadora MSG = new mensagemTISSPrestadorParaOperadora();
                        mensagemTISSEpilogo EPL = new mensagemTISSEpilogo();

                        //2 Criar o lote TISS
                        ct_loteGuias ls_ct_loteGuias = new ct_loteGuias();
                        // The guides property is cast to ct_guias so that its Item can be set to a
                        // billing-guides container, whose Items then receive the converted guides.
                        ls_ct_loteGuias.guias = new WS_TISSV2_02_03.ct_loteGuiasGuias();
                        ((WS_TISSV2_02_03.ct_guias)ls_ct_loteGuias.guias).Item = new WS_TISSV2_02_03.ct_guiasGuiaFaturamento();
                        (((WS_TISSV2_02_03.ct_guias)ls_ct_loteGuias.guias).Item as WS_TISSV2_02_03.ct_guiasGuiaFaturamento).Items = new WS_TISSV2_02_03.ct_guiaResumoInternacao[_guias.Count];
                        (((WS_TISSV2_02_03.ct_guias)ls_ct_loteGuias.guias).Item as WS_TISSV2_02_03.ct_guiasGuiaFaturamento).Items = (object[])ctGuiaResumoInternacao;
                        // The batch number is sent as text, for example numLote 42 becomes "42".
                        ls_ct_loteGuias.numeroLote = numLote.ToString();

                        // The header that follows is built from the first guide only, which the
                        // empty check above guarantees exists; the Arquivo path passes
                        // Application.ProductVersion as the version.
                        MSG.Item = ls_ct_loteGuias;
                        mensagemTISS.Item = MSG;


                        //3 Inserir Cabeçalho
                        mensagemTISS.cabecalho = cabecalhoTransacao(_guias[0], _Globais.vg_nome_fabricante, _Globais.vg_nome_aplicativo, Application.ProductVersion);

                        // Gera Hash
                        EPL.hash = Util._GERARHASH(Util._SERIALIZAR_webservice(mensagemTISS, _Globais.vg_elemComentarioXml, "http://www.ans.gov.br/tiss/ws/tipos/tissLoteGuias/v20203"));

                        // The hash is computed from a serialization made while epilogo is still
                        // unset, and the epilogue is attached only afterwards, so the hashed text
                        // does not include the hash itself.
                        mensagemTISS.epilogo = EPL;
                    }
                    catch (Exception ex)
                    {
                        // Any exception during building, hashing or serializing is captured here;
                        // nulling mensagemTISS makes the check below return null.
                        _erro = new ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
                        mensagemTISS = null;
                    }
                    if (mensagemTISS == null)
                        return null;

                    // The envelope is serialized a second time, now with the epilogue, using the
                    // same comment setting and tissLoteGuias namespace that were used for the
                    // hash.
                    return Util._SERIALIZAR_webservice(mensagemTISS, _Globais.vg_elemComentarioXml, "http://www.ans.gov.br/tiss/ws/tipos/tissLoteGuias/v20203");


                // Client path: builds the same batch but returns it inside a ws_loteGuias object
                // for a web-service call, with no epilogue or hash.
                case TipoConversao.Cliente:
                    WS_TISSV2_02_03.tissLoteGuias.ws_loteGuias ls_ws = new WS_TISSV2_02_03.tissLoteGuias.ws_loteGuias();
                    try
                    {
                        // Cleared again because this branch can be reached without passing through
                        // the Arquivo branch.
                        _erro = null;

                        // The guide array and stamping loop below repeat the Arquivo steps, so a
                        // change to one path usually needs the same change in the other.
                        ct_guiaResumoInternacao[] ctGuiaResumoInternacao = new ct_guiaResumoInternacao[_guias.Count];

                        //1 Criar Estrutura da guia TISS
                        int idxGuia_TISS = 0;
                        foreach (GUIA_GRI_GuiaResumoInternacao _guia in _guias)
                        {

                            _guia.sCodFontePagadora = _Globais.OperadoraAtual.sCodFontePagadora;
                            _guia.sTipoFontePagadora = _Globais.OperadoraAtual.sTipoFontePagadora;

                            _guia.sTipoDocumento = _Globais.PrestadorLogado.sTipoDocumento;
                            _guia.sNumeroDocumento = _Globais.PrestadorLogado.sNumeroDocumento;
                            _guia.sNomeContratado = _Globais.PrestadorLogado.sNomeContratado;
                            _guia.sCodigoCNES = _Globais.PrestadorLogado.sCodigoCNES;
                            _guia.sCodigoTipoLogradouro = _Globais.PrestadorLogado.sCodigoTipoLogradouro;
                            _guia.sLogradouro = _Globais.PrestadorLogado.sLogradouro;
                            _guia.sNumero = _Globais.PrestadorLogado.sNumero;
                            _guia.sCodigoIBGE = _Globais.PrestadorLogado.sCodigoIBGE;
                            _guia.sUF = _Globais.PrestadorLogado.sUF;
                            _guia.sCEP = _Globais.PrestadorLogado.sCEP;
                            _guia.sComplemento = _Globais.PrestadorLogado.sComplemento;
                            _guia.sMunicipio = _Globais.PrestadorLogado.sMunicipio;

                            ctGuiaResumoInternacao[idxGuia_TISS] = new ct_guiaResumoInternacao();
                            // Same conversion call as the file path, applied to the guide after
                            // the globals are stamped onto it.
                            ctGuiaResumoInternacao[idxGuia_TISS] = CT_guiaResumoInternacao(_guia);
                            idxGuia_TISS++;
                        }

                        //2 Criar o lote TISS
                        ct_loteGuias ls_ct_loteGuias = new ct_loteGuias();
                        // Same nesting as in the file path: ct_loteGuiasGuias cast to ct_guias,
                        // billing container, then the converted guide array.
                        ls_ct_loteGuias.guias = new WS_TISSV2_02_03.ct_loteGuiasGuias();
                        ((WS_TISSV2_02_03.ct_guias)ls_ct_loteGuias.guias).Item = new WS_TISSV2_02_03.ct_guiasGuiaFaturamento();
                        (((WS_TISSV2_02_03.ct_guias)ls_ct_loteGuias.guias).Item as WS_TISSV2_02_03.ct_guiasGuiaFaturamento).Items = new WS_TISSV2_02_03.ct_guiaResumoInternacao[_guias.Count];
                        (((WS_TISSV2_02_03.ct_guias)ls_ct_loteGuias.guias).Item as WS_TISSV2_02_03.ct_guiasGuiaFaturamento).Items = (object[])ctGuiaResumoInternacao;
                        // Unlike the Arquivo path, the header that follows passes
                        // _Globais.vg_versao as the version instead of Application.ProductVersion.
                        ls_ct_loteGuias.numeroLote = numLote.ToString();

                        //3 Inserir Cabeçalho
                        ls_ws.cabecalho = cabecalhoTransacao(_guias[0], _Globais.vg_nome_fabricante, _Globais.vg_nome_aplicativo, _Globais.vg_versao);
                        // The batch is attached straight to the web-service object; no
                        // mensagemTISS envelope is created on this path.
                        ls_ws.loteGuias = ls_ct_loteGuias;

                        // Returning inside the try means the break below is only reached after the
                        // catch has run.
                        return ls_ws;
                    }
                    catch (InvalidOperationException ex)
                    {
                        // Only InvalidOperationException is caught here; other exception types
                        // leave this method, and the error is recorded before falling through to
                        // string.Empty.
                        _erro = new ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
                    }
                    break;
            }
            // Reached for unhandled conversion types and after a caught Cliente failure, so
            // callers get an empty string rather than null in these cases.
            return string.Empty;
        }

        /// <summary>
        /// Both handled conversion types call GetObjectEnvioOdonto_TISS_2_02_03 with the same
        /// arguments. Any other type returns a fresh, unfilled ProtocoloRecebimento, and an
        /// exception escaping the builder yields null with _erro set.
        /// </summary>
        public object EnviaGuiaOdonto_TISS_2_02_03(int _numLote, ref ErroTiss _erro, TipoConversao tipoConversao)
        {
            // Default return value, used only when tipoConversao matches neither case.
            ProtocoloRecebimento oOdonto = new ProtocoloRecebimento();

            try
            {
                // Reset before dispatch; the builder clears and sets _erro again itself.
                _erro = null;


                switch (tipoConversao)
                {
                    case (TipoConversao.Cliente):
                        return GetObjectEnvioOdonto_TISS_2_02_03(_numLote, tipoConversao, ref _erro);
                    case (TipoConversao.Arquivo):
                        return GetObjectEnvioOdonto_TISS_2_02_03(_numLote, tipoConversao, ref _erro);
                }


            }
            catch (Exception ex)
            {
                // Catches what the builder lets through, such as data-loading failures or
                // non-InvalidOperationException errors from the Cliente path.
                _erro = new ErroTiss(ex, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                oOdonto = null;
            }

            // Null after an exception, otherwise the unfilled ProtocoloRecebimento created above.
            return oOdonto;

        }






        /// <summary>
        /// Dental counterpart of the hospitalization builder: it loads GUIA_GO_GuiaOdontologia rows
        /// of the batch with other expenses and procedures, and follows the same steps and return
        /// rules.
        /// </summary>
        private object GetObjectEnvioOdonto_TISS_2_02_03(int numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            //Verifica se registro existe
            //Usa-se a rotina do negócio  
            List<GUIA_GO_GuiaOdontologia> _guias =
                    BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().ListWithRelationship(t => t.iNumeroLote == numLote,
              t => t.GUIA_GOOD_GuiaOdontologia_OutrasDespesas,t => t.GUIA_GOPC_GuiaOdontologia_Procedimentos);

            // Stops with the same resource message when the batch has no dental guides, which also
            // keeps _guias[0] valid for the header.
            if ((_guias == null || _guias.Count == 0))
            {
                _erro = new ErroTiss(new System.Exception(_RI.Mensagem("MSG21")), "Não foi possível realizar operação.");
                return null;
            }



            // As above, only Arquivo and Cliente are built, and anything else falls to
            // string.Empty.
            switch (tipoConversao)
            {
                case TipoConversao.Arquivo:
                    mensagemTISS mensagemTISS = null;
                    try
                    {
                        _erro = null;

                        // One converted dental guide per loaded guide, filled in list order by
                        // idxGuia_TISS.
                        ct_guiaOdontologia[] ctGuiaOdontologia = new ct_guiaOdontologia[_guias.Count];

                        //1 Criar Estrutura da guia TISS
                        int idxGuia_TISS = 0;
                        foreach (GUIA_GO_GuiaOdontologia _guia in _guias)
                        { 

                            // Payer and provider values from _Globais overwrite the loaded guide's
                            // fields before CT_guiaOdontologia reads the same object.
                            _guia.sCodFontePagadora = _Globais.OperadoraAtual.sCodFontePagadora;
                            _guia.sTipoFontePagadora = _Globais.OperadoraAtual.sTipoFontePagadora;

                            _guia.sTipoDocumento = _Globais.PrestadorLogado.sTipoDocumento;
                            _guia.sNumeroDocumento = _Globais.PrestadorLogado.sNumeroDocumento;
                            _guia.sNomeContratado = _Globais.PrestadorLogado.sNomeContratado;
                            _guia.sCodigoCNES = _Globais.PrestadorLogado.sCodigoCNES;
                            _guia.sCodigoTipoLogradouro = _Globais.PrestadorLogado.sCodigoTipoLogradouro;
                            _guia.sLogradouro = _Globais.PrestadorLogado.sLogradouro;
                            _guia.sNumero = _Globais.PrestadorLogado.sNumero;
                            _guia.sCodigoIBGE = _Globais.PrestadorLogado.sCodigoIBGE;
                            _guia.sUF = _Globais.PrestadorLogado.sUF;
                            _guia.sCEP = _Globais.PrestadorLogado.sCEP;
                            _guia.sComplemento = _Globais.PrestadorLogado.sComplemento;
                            _guia.sMunicipio = _Globais.PrestadorLogado.sMunicipio;

                            ctGuiaOdontologia[idxGuia_TISS] = new ct_guiaOdontologia();
                            // The slot keeps the result of CT_guiaOdontologia for this guide.
                            ctGuiaOdontologia[idxGuia_TISS] = CT_guiaOdontologia(_guia);
                            idxGuia_TISS++;

                        }

                        //Cria envelope tiss
                        mensagemTISS = new mensagemTISS();
                        mensagemTISSPrestadorParaOperadora MSG = new mensagemTISSPrestadorParaOperadora();
                        mensagemTISSEpilogo EPL = new mensagemTISSEpilogo();

                        //2 Criar o lote TISS
                        ct_loteGuias ls_ct_loteGuias = new ct_loteGuias();
                        ls_ct_loteGuias.guias = new WS_TISSV2_02_03.ct_loteGuiasGuias();
                        ((WS_TISSV2_02_03.ct_guias)ls_ct_loteGuias.guias).Item = new WS_TISSV2_02_03.ct_guiasGuiaFaturamento();
                        (((WS_TISSV2_02_03.ct_guias)ls_ct_loteGuias.guias).Item as WS_TISSV2_02_03.ct_guiasGuiaFaturamento).Items = new WS_TISSV2_02_03.ct_guiaOdontologia[_guias.Count];
                        (((WS_TISSV2_02_03.ct_guias)ls_ct_loteGuias.guias).Item as WS_TISSV2_02_03.ct_guiasGuiaFaturamento).Items = (object[])ctGuiaOdontologia;
                        ls_ct_loteGuias.numeroLote = numLote.ToString();

                        // The batch goes into the provider-to-operator message before the header
                        // and hash are computed from the envelope.
                        MSG.Item = ls_ct_loteGuias;
                        mensagemTISS.Item = MSG;


                        //3 Inserir Cabeçalho
                        mensagemTISS.cabecalho = cabecalhoTransacao(_guias[0], _Globais.vg_nome_fabricante, _Globais.vg_nome_aplicativo, Application.ProductVersion);

                        // Gera Hash
                        EPL.hash = Util._GERARHASH(Util._SERIALIZAR_webservice(mensagemTISS, _Globais.vg_elemComentarioXml, "http://www.ans.gov.br/tiss/ws/tipos/tissLoteGuias/v20203"));

                        // Attached after the hash was calculated, matching the order in the
                        // hospitalization builder.
                        mensagemTISS.epilogo = EPL;
                    }
                    catch (Exception ex)
                    {
                        _erro = new ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
                        mensagemTISS = null;
                    }
                    if (mensagemTISS == null)
                        return null;

                    // Final XML text, serialized with the epilogue using the tissLoteGuias
                    // namespace.
                    return Util._SERIALIZAR_webservice(mensagemTISS, _Globais.vg_elemComentarioXml, "http://www.ans.gov.br/tiss/ws/tipos/tissLoteGuias/v20203");


                // Web-service path for dental guides: there is no envelope or hash, and the
                // version passed to the header is _Globais.vg_versao.
                case TipoConversao.Cliente:
                    WS_TISSV2_02_03.tissLoteGuias.ws_loteGuias ls_ws = new WS_TISSV2_02_03.tissLoteGuias.ws_loteGuias();
                    try
                    {
                        _erro = null;

                        ct_guiaOdontologia[] ctGuiaOdontologia = new ct_guiaOdontologia[_guias.Count];

                        //1 Criar Estrutura da guia TISS
                        int idxGuia_TISS = 0;
                        foreach (GUIA_GO_GuiaOdontologia _guia in _guias)
                        {

                            _guia.sCodFontePagadora = _Globais.OperadoraAtual.sCodFontePagadora;
                            _guia.sTipoFontePagadora = _Globais.OperadoraAtual.sTipoFontePagadora;

                            _guia.sTipoDocumento = _Globais.PrestadorLogado.sTipoDocumento;
                            _guia.sNumeroDocumento = _Globais.PrestadorLogado.sNumeroDocumento;
                            _guia.sNomeContratado = _Globais.PrestadorLogado.sNomeContratado;
                            _guia.sCodigoCNES = _Globais.PrestadorLogado.sCodigoCNES;
                            _guia.sCodigoTipoLogradouro = _Globais.PrestadorLogado.sCodigoTipoLogradouro;
                            _guia.sLogradouro = _Globais.PrestadorLogado.sLogradouro;
                            _guia.sNumero = _Globais.PrestadorLogado.sNumero;
                            _guia.sCodigoIBGE = _Globais.PrestadorLogado.sCodigoIBGE;
                            _guia.sUF = _Globais.PrestadorLogado.sUF;
                            _guia.sCEP = _Globais.PrestadorLogado.sCEP;
                            _guia.sComplemento = _Globais.PrestadorLogado.sComplemento;
                            _guia.sMunicipio = _Globais.PrestadorLogado.sMunicipio;

                            ctGuiaOdontologia[idxGuia_TISS] = new ct_guiaOdontologia();
                            ctGuiaOdontologia[idxGuia_TISS] = CT_guiaOdontologia(_guia);
                            idxGuia_TISS++;
                        }

                        //2 Criar o lote TISS
                        ct_loteGuias ls_ct_loteGuias = new ct_loteGuias();
                        ls_ct_loteGuias.guias = new WS_TISSV2_02_03.ct_loteGuiasGuias();
                        ((WS_TISSV2_02_03.ct_guias)ls_ct_loteGuias.guias).Item = new WS_TISSV2_02_03.ct_guiasGuiaFaturamento();
                        (((WS_TISSV2_02_03.ct_guias)ls_ct_loteGuias.guias).Item as WS_TISSV2_02_03.ct_guiasGuiaFaturamento).Items = new WS_TISSV2_02_03.ct_guiaOdontologia[_guias.Count];
                        (((WS_TISSV2_02_03.ct_guias)ls_ct_loteGuias.guias).Item as WS_TISSV2_02_03.ct_guiasGuiaFaturamento).Items = (object[])ctGuiaOdontologia;
                        ls_ct_loteGuias.numeroLote = numLote.ToString();

                        //3 Inserir Cabeçalho
                        ls_ws.cabecalho = cabecalhoTransacao(_guias[0], _Globais.vg_nome_fabricante, _Globais.vg_nome_aplicativo, _Globais.vg_versao);
                        // The ws_loteGuias now carries both the header and the dental batch.
                        ls_ws.loteGuias = ls_ct_loteGuias;

                        return ls_ws;
                    }
                    catch (InvalidOperationException ex)
                    {
                        _erro = new ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
                    }
                    // Reached only after an InvalidOperationException was caught and recorded in
                    // _erro.
                    break;
            }
            // Empty string for unhandled conversion types or a caught Cliente failure; null is
            // returned only for an empty batch or an Arquivo failure.
            return string.Empty;
        }
        #endregion
    }
}
