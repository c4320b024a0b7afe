/*
 * Turns the stored guide records of one batch number into a TISS 2.02.03 batch submission, for
 * SP/SADT guides and for individual fee guides, reporting failures through a ref ErroTiss. Each
 * private builder loads the batch's records, stamps payer and logged-in provider data from the
 * _Globais state onto every record, converts each one and wraps them in a ct_loteGuias carrying
 * the batch number. For TipoConversao.Arquivo that lot is placed in a mensagemTISS with a header
 * and a hash epilogue and returned serialized. For TipoConversao.Cliente it is returned as a
 * ws_loteGuias object. The public methods delegate to a builder for their guide kind by batch
 * number and absorb exceptions that escape it.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using APCONTA_.Utils;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Dominio.Models;
using FENTETIA.Fendarix.TISS_3_02_00;
using WS_TISSV2_02_03;
using DevExpress.XtraReports.UI;
using ErroTiss = FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss;
using TipoConversao = FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao;
using ProtocoloRecebimento = FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento;
using tissLoteGuias = WS_TISSV2_02_03.tissLoteGuias;
using Util = RotinasExternas.Util;
using _Globais = APCONTA_.Utils.RI._Globais;
using _RI = APCONTA_.Utils.RI._RI;

#endregion
namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {

        #region TISS_2_02_03
        /// <summary>
        /// Returns the serialized message (Arquivo), a ws_loteGuias (Cliente), null when the batch
        /// has no records or Arquivo conversion fails, or an empty string otherwise; _erro is set
        /// on each failure path.
        /// </summary>
        object GetObjectEnvioGuiaSADT_TISS_2_02_03(Int32 numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            // Selects every SP/SADT guide whose iNumeroLote equals numLote. The expression array
            // names the related data loaded with each guide: procedures with their team entries,
            // other expenses, and the orthoses, prostheses and materials collection.
            List<GUIA_GSD_GuiaSADT> lGuia = Business.BusinessProcess.BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().ListWithRelationship(w => w.iNumeroLote == numLote, new Expression<Func<GUIA_GSD_GuiaSADT, object>>[]{t => t.GUIA_GSPC_GuiaSADT_Procedimentos.Select(c => c.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe), t => t.GUIA_GSOD_GuiaSADT_OutrasDespesas, t => t.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais});

            // Guard for both output types: with no records there is nothing to send, and the later
            // lGuia[0] header lookup needs at least one element.
            if (lGuia == null || lGuia.Count == 0)
            {
                // The exception text comes from the resource message MSG21; the method returns
                // before either conversion branch runs.
                _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(_RI.Mensagem("MSG21")), "Não foi possível realizar operação.");
                return null;
            }

            switch (tipoConversao)
            {

                // File output: build the full message, hash it, then serialize it again with the
                // hash included.
                case TipoConversao.Arquivo:

                    mensagemTISS mensagem = null;

                    try
                    {
                        // Cleared here so that a caller passing in a stale error sees null after a
                        // successful conversion.
                        _erro = null;

                        // The array is sized to the record count and filled in query order, so the
                        // guides in the lot keep the order returned by the load; count ends equal
                        // to lGuia.Count.
                        var guias = new ct_guiaSP_SADT[lGuia.Count];
                        var count = 0;
                        foreach (GUIA_GSD_GuiaSADT guia in lGuia)
                        {
                            // Payer fields are taken from the current operator, overwriting any
                            // loaded values on the entity before conversion, so every guide in the
                            // lot names the same payer.
                            guia.sCodFontePagadora = _Globais.OperadoraAtual.sCodFontePagadora;
                            guia.sTipoFontePagadora = _Globais.OperadoraAtual.sTipoFontePagadora;

                            // Contractor identity and address come from the logged-in provider,
                            // not from what was stored on the guide; all twelve fields are copied
                            // onto the entity itself.
                            guia.sTipoDocumento = _Globais.PrestadorLogado.sTipoDocumento;
                            guia.sNumeroDocumento = _Globais.PrestadorLogado.sNumeroDocumento;
                            guia.sNomeContratado = _Globais.PrestadorLogado.sNomeContratado;
                            guia.sCodigoCNES = _Globais.PrestadorLogado.sCodigoCNES;
                            guia.sCodigoTipoLogradouro = _Globais.PrestadorLogado.sCodigoTipoLogradouro;
                            guia.sLogradouro = _Globais.PrestadorLogado.sLogradouro;
                            guia.sNumero = _Globais.PrestadorLogado.sNumero;
                            guia.sCodigoIBGE = _Globais.PrestadorLogado.sCodigoIBGE;
                            guia.sUF = _Globais.PrestadorLogado.sUF;
                            guia.sCEP = _Globais.PrestadorLogado.sCEP;
                            guia.sComplemento = _Globais.PrestadorLogado.sComplemento;
                            guia.sMunicipio = _Globais.PrestadorLogado.sMunicipio;

                            guias[count] = new ct_guiaSP_SADT();
                            // Converts the stamped entity to the 2.02.03 schema type; any
                            // exception raised here lands in the catch below and aborts the whole
                            // batch.
                            guias[count] = CT_guiaSP_SADT(guia);
                            count++;
                        }

                        mensagem = new mensagemTISS();
                        var mensagemPara = new mensagemTISSPrestadorParaOperadora();
                        var epilogo = new mensagemTISSEpilogo();
                        new tissLoteGuias.ct_tiss_tissLoteGuias();

                        ct_loteGuias loteGuias = new ct_loteGuias();
                        loteGuias.guias = new ct_loteGuiasGuias();

                        // The guide array is attached to a billing-guides item, which is the
                        // element the lot's guides are nested under.
                        loteGuias.guias.Item = new ct_guiasGuiaFaturamento();
                        ((ct_guiasGuiaFaturamento)loteGuias.guias.Item).Items = new ct_guiaSP_SADT[lGuia.Count];
                        ((ct_guiasGuiaFaturamento)loteGuias.guias.Item).Items = guias;
                        // Batch number as text, e.g. 1234 becomes "1234".
                        loteGuias.numeroLote = numLote.ToString();

                        // Nesting is lot inside provider-to-operator message inside mensagemTISS;
                        // the serializer below works on that outer object.
                        mensagemPara.Item = loteGuias;
                        mensagem.Item = mensagemPara;
                        // The header is built from the first guide only, with the application's
                        // product version; the Cliente branch passes _Globais.vg_versao instead.
                        mensagem.cabecalho = cabecalhoTransacao(lGuia[0], _Globais.vg_nome_fabricante, _Globais.vg_nome_aplicativo, Application.ProductVersion);

                        // The hash is computed while epilogo is still unset, so it covers the
                        // header and lot as serialized with this comment element and namespace.
                        // Assigning epilogo before this line would change the text being hashed.
                        epilogo.hash = Util._GERARHASH((Util._SERIALIZAR_webservice(mensagem, _Globais.vg_elemComentarioXml, "http://www.ans.gov.br/tiss/ws/tipos/tissLoteGuias/v20203")));
                        mensagem.epilogo = epilogo;
                    }
                    catch (Exception ex)
                    {
                        // Any exception from stamping, conversion, header building, serialization
                        // or hashing is reported here and leaves mensagem null.
                        _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
                        mensagem = null;
                    }
                    // A null mensagem means the catch ran, so the caller gets null with _erro
                    // already set.
                    if (mensagem == null)
                        return null;

                    // Second serialization, now including the epilogue with the hash; it must use
                    // the same comment element and namespace as the hashed text.
                    return Util._SERIALIZAR_webservice(mensagem, _Globais.vg_elemComentarioXml, "http://www.ans.gov.br/tiss/ws/tipos/tissLoteGuias/v20203");

                // Client output: returns the lot and header as a web-service request object
                // instead of a string.
                case TipoConversao.Cliente:

                    // Created before the try so it is in scope for the return inside it.
                    tissLoteGuias.ws_loteGuias guiaDev = new tissLoteGuias.ws_loteGuias();
                    try
                    {
                        _erro = null;

                        ct_guiaSP_SADT[] guia = new ct_guiaSP_SADT[lGuia.Count];
                        int q = 0;

                        foreach (GUIA_GSD_GuiaSADT g in lGuia)
                        {
                            // Same payer and provider stamping as the file branch, applied to each
                            // entity before conversion.
                            g.sCodFontePagadora = _Globais.OperadoraAtual.sCodFontePagadora;
                            g.sTipoFontePagadora = _Globais.OperadoraAtual.sTipoFontePagadora;

                            g.sTipoDocumento = _Globais.PrestadorLogado.sTipoDocumento;
                            g.sNumeroDocumento = _Globais.PrestadorLogado.sNumeroDocumento;
                            g.sNomeContratado = _Globais.PrestadorLogado.sNomeContratado;
                            g.sCodigoCNES = _Globais.PrestadorLogado.sCodigoCNES;
                            g.sCodigoTipoLogradouro = _Globais.PrestadorLogado.sCodigoTipoLogradouro;
                            g.sLogradouro = _Globais.PrestadorLogado.sLogradouro;
                            g.sNumero = _Globais.PrestadorLogado.sNumero;
                            g.sCodigoIBGE = _Globais.PrestadorLogado.sCodigoIBGE;
                            g.sUF = _Globais.PrestadorLogado.sUF;
                            g.sCEP = _Globais.PrestadorLogado.sCEP;
                            g.sComplemento = _Globais.PrestadorLogado.sComplemento;
                            g.sMunicipio = _Globais.PrestadorLogado.sMunicipio;

                            guia[q] = new ct_guiaSP_SADT();
                            guia[q] = CT_guiaSP_SADT(g);
                            q++;
                        }

                        ct_loteGuias loteGuias = new ct_loteGuias();
                        loteGuias.guias = new ct_loteGuiasGuias();
                        loteGuias.guias.Item = new ct_guiasGuiaFaturamento();
                        ((ct_guiasGuiaFaturamento)loteGuias.guias.Item).Items = new ct_guiaConsulta[lGuia.Count];
                        ((ct_guiasGuiaFaturamento)loteGuias.guias.Item).Items = guia;
                        loteGuias.numeroLote = numLote.ToString();

                        // The header again comes from lGuia[0], which the earlier guard makes
                        // non-empty.
                        guiaDev.cabecalho = cabecalhoTransacao(lGuia[0], _Globais.vg_nome_fabricante, _Globais.vg_nome_aplicativo, _Globais.vg_versao);

                        guiaDev.loteGuias = loteGuias;

                        return guiaDev;
                    }
                    catch (InvalidOperationException ex)
                    {
                        _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
                        // Leaves the switch after recording the error, so execution falls to the
                        // final return.
                        break;
                    }
            }

            // Reached after the Cliente catch breaks, or when tipoConversao matches neither case;
            // in the latter case _erro is left as the caller passed it.
            return string.Empty;
        }

        /// <summary>
        /// <param name="_erro">Parâmetro de saída onde retorna o objeto caso tenha erro</param>
        /// <param name="tipoConversao">Tipo de objeto a ser retornado</param>
        /// <param name="_numLote">Número do lote</param>
        /// </summary>
        public object EnviaGuiaHonorario_TISS_2_02_03(int _numLote, ref FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _erro, TipoConversao tipoConversao)
        {
            // Default result, returned unchanged when tipoConversao matches neither case and
            // replaced by null when an exception escapes the builder.
            var guia = new ProtocoloRecebimento();
            try
            {
                // Reset before dispatch, so any error seen afterwards comes from this call.
                _erro = null;

                // Both cases pass the same arguments to the builder, which decides the output
                // shape from tipoConversao.
                switch (tipoConversao)
                {
                    case TipoConversao.Arquivo:
                        return GetObjectEnvioHonorario_TISS_2_02_03(_numLote, tipoConversao, ref _erro);
                    case TipoConversao.Cliente:
                        return GetObjectEnvioHonorario_TISS_2_02_03(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (Exception ex)
            {
                // Catches what the builder does not handle itself, such as
                // non-InvalidOperationException failures in the Cliente branch or failures while
                // loading the records.
                _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(ex, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                guia = null;
            }
            // Only reached when no case returned, either after the catch or for an unmatched
            // tipoConversao.
            return guia;
        }


        /// <summary>
        /// Same flow as the SP/SADT builder, but for individual fee guides; the contractor data
        /// goes into the Exec-suffixed fields and each record converts to
        /// ct_guiaHonorarioIndividual.
        /// </summary>
        object GetObjectEnvioHonorario_TISS_2_02_03(Int32 numLote, TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            // Loads the guides of this batch together with only their procedures collection.
            List<GUIA_GHI_GuiaHonorarioIndividual> lGuia = Business.BusinessProcess.BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().ListWithRelationship(w => w.iNumeroLote == numLote, new Expression<Func<GUIA_GHI_GuiaHonorarioIndividual, object>>[]{t => t.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos});

            // An empty or null result produces the MSG21 error and a null return before any
            // conversion.
            if (lGuia == null || lGuia.Count == 0)
            {
                _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(_RI.Mensagem("MSG21")), "Não foi possível realizar operação.");
                return null;
            }

            switch (tipoConversao)
            {

                // File output, built in the same order as the SP/SADT case: convert, wrap, header,
                // hash, then serialize again.
                case TipoConversao.Arquivo:

                    mensagemTISS mensagem = null;

                    try
                    {
                        // Cleared so a successful conversion reports no error back through the ref
                        // parameter.
                        _erro = null;

                        // One slot per loaded record, filled in load order by count.
                        var guias = new ct_guiaHonorarioIndividual[lGuia.Count];
                        var count = 0;
                        foreach (GUIA_GHI_GuiaHonorarioIndividual guia in lGuia)
                        {
                            // Payer type and code come from the current operator for every guide.
                            guia.sTipoFontePagadora = _Globais.OperadoraAtual.sTipoFontePagadora;
                            guia.sCodFontePagadora = _Globais.OperadoraAtual.sCodFontePagadora;


                            // The logged-in provider's document, name, address and CNES fill the
                            // executing-contractor fields, replacing loaded values on the entity.
                            guia.sNumeroDocumentoExec = _Globais.PrestadorLogado.sNumeroDocumento;
                            guia.sTipoDocumentoExec = _Globais.PrestadorLogado.sTipoDocumento;
                            guia.sNomeContratadoExec = _Globais.PrestadorLogado.sNomeContratado;
                            guia.sCodigoTipoLogradouroExec = _Globais.PrestadorLogado.sCodigoTipoLogradouro;
                            guia.sLogradouroExec = _Globais.PrestadorLogado.sLogradouro;
                            guia.sNumeroExec = _Globais.PrestadorLogado.sNumero;
                            guia.sCodigoIBGEExec = _Globais.PrestadorLogado.sCodigoIBGE;
                            guia.sUFExec = _Globais.PrestadorLogado.sUF;
                            guia.sCEPExec = _Globais.PrestadorLogado.sCEP;
                            guia.sComplementoExec = _Globais.PrestadorLogado.sComplemento;
                            guia.sMunicipioExec = _Globais.PrestadorLogado.sMunicipio;
                            guia.sCodigoCNESExec = _Globais.PrestadorLogado.sCodigoCNES;

                            guias[count] = new ct_guiaHonorarioIndividual();
                            // Conversion to the schema type; a failure here aborts the batch
                            // through the catch below.
                            guias[count] = CT_guiaHonorarioIndividual(guia);
                            count++;
                        }

                        mensagem = new mensagemTISS();
                        var mensagemPara = new mensagemTISSPrestadorParaOperadora();
                        var epilogo = new mensagemTISSEpilogo();
                        tissLoteGuias.ct_tiss_tissLoteGuias ct_mensagem = new tissLoteGuias.ct_tiss_tissLoteGuias();

                        ct_loteGuias loteGuias = new ct_loteGuias();
                        loteGuias.guias = new ct_loteGuiasGuias();

                        loteGuias.guias.Item = new ct_guiasGuiaFaturamento();
                        ((ct_guiasGuiaFaturamento)loteGuias.guias.Item).Items = new ct_guiaHonorarioIndividual[lGuia.Count];
                        ((ct_guiasGuiaFaturamento)loteGuias.guias.Item).Items = guias;
                        // The batch number is written as plain text, e.g. 57 becomes "57".
                        loteGuias.numeroLote = numLote.ToString();



                        mensagemPara.Item = loteGuias;
                        mensagem.Item = mensagemPara;
                        // Header from the first guide and the application's product version.
                        mensagem.cabecalho = cabecalhoTransacao(lGuia[0], _Globais.vg_nome_fabricante, _Globais.vg_nome_aplicativo, Application.ProductVersion);

                        // Hashed before the epilogue is attached, so the hash covers only the
                        // header and lot.
                        epilogo.hash = Util._GERARHASH((Util._SERIALIZAR_webservice(mensagem, _Globais.vg_elemComentarioXml, "http://www.ans.gov.br/tiss/ws/tipos/tissLoteGuias/v20203")));
                        mensagem.epilogo = epilogo;
                    }
                    catch (Exception ex)
                    {
                        // Any failure in this branch is reported here, and mensagem becomes null
                        // so the check below returns null.
                        _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
                        mensagem = null;
                    }
                    if (mensagem == null)
                        return null;

                    // Final serialization with the epilogue present, using the same comment
                    // element and namespace as the hashed text.
                    return Util._SERIALIZAR_webservice(mensagem, _Globais.vg_elemComentarioXml, "http://www.ans.gov.br/tiss/ws/tipos/tissLoteGuias/v20203");

                // Client output returns the request object directly, with no hash or epilogue.
                case TipoConversao.Cliente:

                    tissLoteGuias.ws_loteGuias guiaDev = new tissLoteGuias.ws_loteGuias();
                    try
                    {
                        _erro = null;

                        ct_guiaHonorarioIndividual[] guia = new ct_guiaHonorarioIndividual[lGuia.Count];
                        int q = 0;

                        foreach (GUIA_GHI_GuiaHonorarioIndividual g in lGuia)
                        {
                            // Payer and provider stamping identical to the file branch, using the
                            // Exec-suffixed fields.
                            g.sTipoFontePagadora = _Globais.OperadoraAtual.sTipoFontePagadora;
                            g.sCodFontePagadora = _Globais.OperadoraAtual.sCodFontePagadora;

                            g.sNumeroDocumentoExec = _Globais.PrestadorLogado.sNumeroDocumento;
                            g.sTipoDocumentoExec = _Globais.PrestadorLogado.sTipoDocumento;
                            g.sNomeContratadoExec = _Globais.PrestadorLogado.sNomeContratado;
                            g.sCodigoTipoLogradouroExec = _Globais.PrestadorLogado.sCodigoTipoLogradouro;
                            g.sLogradouroExec = _Globais.PrestadorLogado.sLogradouro;
                            g.sNumeroExec = _Globais.PrestadorLogado.sNumero;
                            g.sCodigoIBGEExec = _Globais.PrestadorLogado.sCodigoIBGE;
                            g.sUFExec = _Globais.PrestadorLogado.sUF;
                            g.sCEPExec = _Globais.PrestadorLogado.sCEP;
                            g.sComplementoExec = _Globais.PrestadorLogado.sComplemento;
                            g.sMunicipioExec = _Globais.PrestadorLogado.sMunicipio;
                            g.sCodigoCNESExec = _Globais.PrestadorLogado.sCodigoCNES;

                            guia[q] = new ct_guiaHonorarioIndividual();
                            guia[q] = CT_guiaHonorarioIndividual(g);
                            q++;
                        }

                        ct_loteGuias loteGuias = new ct_loteGuias();
                        loteGuias.guias = new ct_loteGuiasGuias();
                        loteGuias.guias.Item = new ct_guiasGuiaFaturamento();
                        ((ct_guiasGuiaFaturamento)loteGuias.guias.Item).Items = new ct_guiaConsulta[lGuia.Count];
                        ((ct_guiasGuiaFaturamento)loteGuias.guias.Item).Items = guia;
                        loteGuias.numeroLote = numLote.ToString();

                        // The header uses _Globais.vg_versao rather than the product version used
                        // for file output.
                        guiaDev.cabecalho = cabecalhoTransacao(lGuia[0], _Globais.vg_nome_fabricante, _Globais.vg_nome_aplicativo, _Globais.vg_versao);

                        guiaDev.loteGuias = loteGuias;

                        return guiaDev;
                    }
                    catch (InvalidOperationException ex)
                    {
                        _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
                        break;
                    }
            }

            // Reached after the Cliente catch or for an unmatched tipoConversao, so the caller
            // gets an empty string rather than null.
            return string.Empty;
        }
        #endregion

        #region Enviar Guia Resumo Internacao
        /// <summary>
        /// <param name="_erro">Parâmetro de saída onde retorna o objeto caso tenha erro</param>
        /// <param name="tipoConversao">Tipo de objeto a ser retornado</param>
        /// <param name="_numLote">Número do lote</param>
        /// </summary>
        public object EnviaGuiaResumoInternacao_TISS_2_02_03(int _numLote, ref FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _erro, TipoConversao tipoConversao)
        {
            // Default result, returned only when tipoConversao matches neither case or an
            // exception escapes the builder, which nulls it.
            var guia = new ProtocoloRecebimento();
            try
            {
                // Cleared before dispatch so the caller sees only errors from this call.
                _erro = null;

                // Both conversion types call GetObjectEnvioResumoInternacao_TISS_2_02_03 with the
                // same arguments and return its result directly.
                switch (tipoConversao)
                {
                    case TipoConversao.Arquivo:
                        return GetObjectEnvioResumoInternacao_TISS_2_02_03(_numLote, tipoConversao, ref _erro);
                    case TipoConversao.Cliente:
                        return GetObjectEnvioResumoInternacao_TISS_2_02_03(_numLote, tipoConversao, ref _erro);
                }
            }
            catch (Exception ex)
            {
                // Exceptions that escape that builder are reported here with the serialization
                // message, and the method then returns null.
                _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(ex, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
                guia = null;
            }
            return guia;
        }
        #endregion
    }
}
