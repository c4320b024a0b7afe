/*
 * Sends the batches ticked in the guide grid to a web service, one at a time, and lets the user
 * cancel ticked batches. Sending runs on a background task that hides the search grid and action
 * buttons and starts a marquee through progressWebService.Invoke. It then checks
 * Bloqueio.VerificarBloqueio for the current operadora and logged prestador and picks a family of
 * send methods by _Globais.VersaoTiss. For each batch, sTipoLote is turned into a guide kind
 * through enum descriptions and a type name in the Dominio assembly. The matching send method
 * reports problems through an ErroTiss passed by ref, and the result goes to the grid through
 * AtualizaGridStatusThreadSafety and, on success, to BPLotes. Cancelling runs synchronously on the
 * same selection.
 */
namespace APCONTA_.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using APCONTA_.Utils.RI;
    using APCONTA_.Utils.Enuns;
    using APCONTA_.Utils.Async;
    using Business.BusinessProcess;
    using Dominio.Models;
    using Dominio.Utils;
    using Dominio.Utils.Extensoes;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
    using DevExpress.Utils.Extensions;

    public partial class LotesEnviarForm : MasterBaseForm
    {
        /// <summary>
        /// Returns as soon as the task is started and does not wait for the sending to finish. All
        /// per-batch work happens inside the task, so the form stays responsive while the batches
        /// go out.
        /// </summary>
        private void btnEnviaWebServiceLote_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread before the task exists, so header parameters are up to date
            // before any batch is built.
            AtualizarParametrosCabecalho();

            // Null when the grid's DataSource is not a List<GUIA_LTG_LotesGuias>; otherwise only
            // rows with SelecionadoLote set. The task then walks this same list and changes its
            // items, so grid rows and database updates share the same objects.
            List<GUIA_LTG_LotesGuias> lotesSelecionados = (gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>)?.Where(t => t.SelecionadoLote).ToList();
            // Declared outside the task so the lambda and the closing restore of the controls both
            // see it. It is only assigned when at least one batch is selected, which is also the
            // only case in which the task is created.
            APCONTA_.Utils.Async.ExecuteAsyncWebForms webAsyn = null;
            if (lotesSelecionados != null && lotesSelecionados.Count > 0)
            {
                webAsyn = new APCONTA_.Utils.Async.ExecuteAsyncWebForms();
                webAsyn.SetItemVisible(this.grvMasterPesquisa, false);
                webAsyn.SetItemVisible(btnPesquisarGuia, false);
                webAsyn.SetItemVisible(btnCancelarLotes, false);
                webAsyn.SetItemVisible(btnGerarArquivoLotes, false);
                // Control.Invoke runs myMarqueProgress on the progress control's thread. The first
                // argument is false here, while the message is shown, and true in every "Processo
                // Finalizado." call.
                this.progressWebService.Invoke(this.myMarqueProgress, new object[] { false, "Aguarde, Enviando Lote(s)......" });
                // Liberar API
                //Versao Bloqueada, iniciamos tratamento da liberacao
                var taskEnvio = new Task(() =>
                {
                    // Only a true Retorno lets any batch be sent; otherwise the MSG22 message is
                    // shown and the task goes straight to the final restore.
                    if (Bloqueio.VerificarBloqueio(_Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento).Retorno)
                    {
                        // Versions 2.02.03 and 3.01.00 to 3.03.03 have their own cases; any other
                        // value falls to the default case, which uses the Generico send methods.
                        VersaoTISS versaoTISS = _Globais.VersaoTiss;
                        switch (versaoTISS)
                        {
                            // In this case the controls are hidden only once, by the code before
                            // the task; the 3.x and default cases hide them again on a new helper
                            // instance.
                            case VersaoTISS.TISS_2_02_03:
                                {
                                    try
                                    {
                                        // Batches are sent one after another. A batch that fails
                                        // through erroTiss is marked ERRO and the loop continues,
                                        // but an exception ends the loop, and later batches are
                                        // left as they were.
                                        foreach (var lote in lotesSelecionados)
                                        {
                                            // Each batch starts a fresh history text; error
                                            // details are appended to it and it is only written to
                                            // the grid when the batch fails.
                                            string historico = MensagemHistoricoEnvioErro();

                                            // Finds the description item whose Description equals
                                            // sTipoLote. If none matches, itemDTO is null and the
                                            // next line throws, which ends in the catch and stops
                                            // the loop.
                                            global::Dominio.Utils.DTO.EnumItemDTO itemDTOTISS_2_02_03 = EnumExtensions.GetEnumDescriptions(TipoGuiaTISS.Consulta).ToList().Where(t => t.Description.Equals(lote.sTipoLote)).FirstOrDefault();

                                            // Loads the Dominio assembly and takes the first type
                                            // whose Name equals the item's Value. The enum parse
                                            // below then needs a TipoGuiaTISS member with exactly
                                            // that type name.
                                            Type typeTISS_2_02_03 = Assembly.Load("Dominio").GetTypes().Where(t => t.Name.Equals(itemDTOTISS_2_02_03.Value)).FirstOrDefault();

                                            // Enum.Parse is case-sensitive and throws on a name
                                            // that is not a TipoGuiaTISS member, so a type name
                                            // with no matching member also ends in the catch.
                                            TipoGuiaTISS tipoGuiaTISS_02_03 = (TipoGuiaTISS)Enum.Parse(typeof(TipoGuiaTISS), typeTISS_2_02_03.Name);
                                            object envioLote = null;
                                            // Starts as null in this version; any send step that
                                            // fails sets it through ref. A non-null value after
                                            // the switch means failure.
                                            ErroTiss erroTiss = null;
                                            WS_TISSV2_02_03.ct_protocoloRecebimentoProtocoloRecebimento dadosEnvioProtocoloRecebimento = null;
                                            // A guide kind without a case here leaves envioLote
                                            // and the protocol null, so the batch is reported as
                                            // an error with an empty description.
                                            switch (tipoGuiaTISS_02_03)
                                            {
                                                case TipoGuiaTISS.Consulta:
                                                    // Building the batch and calling the web service are
                                                    // two separate steps; the service is only called
                                                    // when the build left erroTiss null.
                                                    envioLote = EnviaGuiaConsulta_TISS_2_02_03(lote.iNumeroLote, ref erroTiss, TipoConversao.Cliente);
                                                    if (erroTiss == null)
                                                        dadosEnvioProtocoloRecebimento = EnviaWebServiceTISS_2_02_03(envioLote, ref erroTiss);
                                                    break;
                                                case TipoGuiaTISS.SPSADT:
                                                    envioLote = EnviaGuiaSADT_TISS_2_02_03(lote.iNumeroLote, ref erroTiss, TipoConversao.Cliente);
                                                    if (erroTiss == null)
                                                        dadosEnvioProtocoloRecebimento = EnviaWebServiceTISS_2_02_03(envioLote, ref erroTiss);
                                                    break;
                                                case TipoGuiaTISS.ResumoInternacao:
                                                    envioLote = EnviaGuiaResumoInternacao_TISS_2_02_03(lote.iNumeroLote, ref erroTiss, TipoConversao.Cliente);
                                                    if (erroTiss == null)
                                                        dadosEnvioProtocoloRecebimento = EnviaWebServiceTISS_2_02_03(envioLote, ref erroTiss);
                                                    break;
                                                case TipoGuiaTISS.HonorarioIndividual:
                                                    envioLote = EnviaGuiaHonorario_TISS_2_02_03(lote.iNumeroLote, ref erroTiss, TipoConversao.Cliente);
                                                    if (erroTiss == null)
                                                        dadosEnvioProtocoloRecebimento = EnviaWebServiceTISS_2_02_03(envioLote, ref erroTiss);
                                                    break;
                                                case TipoGuiaTISS.Odontologia:
                                                    envioLote = EnviaGuiaOdonto_TISS_2_02_03(lote.iNumeroLote, ref erroTiss, TipoConversao.Cliente);
                                                    if (erroTiss == null)
                                                        dadosEnvioProtocoloRecebimento = EnviaWebServiceTISS_2_02_03(envioLote, ref erroTiss);
                                                    break;

                                            }

                                            // Success needs both no error and a protocol object.
                                            // If the service returned null without setting
                                            // erroTiss, the batch still goes to the error branch.
                                            if (erroTiss == null && dadosEnvioProtocoloRecebimento != null)
                                            {
                                                // The batch object is changed in memory first, so
                                                // the Update below saves the protocol, the
                                                // situation, the send type and the send time
                                                // together.
                                                lote.sNumeroprotocolo = dadosEnvioProtocoloRecebimento.numeroProtocoloRecebimento;
                                                lote.sSituacaoLote = StatusEnvioLote.ENVIADO.ToDescription();
                                                lote.sTipoEnvio = TipoEnvioLote.WEBSERVICE.ToDescription();
                                                lote.dDataEnvio = DateTime.Now;
                                                // The grid row is set to ENVIADO with the protocol
                                                // number before the batch is saved.
                                                AtualizaGridStatusThreadSafety(lote.iNumeroLote, "Lote enviado com sucesso!", StatusEnvioLote.ENVIADO.ToDescription(), dadosEnvioProtocoloRecebimento.numeroProtocoloRecebimento);
                                                BPMasterManter.Using<BPLotes>().Update(lote);

                                                // Compares the stored descriptions with the literal
                                                // texts "ENVIADO" and "WEBSERVICE". SetLotMigracao
                                                // only runs when ReenvioLotes is set and both
                                                // descriptions equal those literals.
                                                if (ReenvioLotes && lote.sSituacaoLote.Equals("ENVIADO") && lote.sTipoEnvio.Equals("WEBSERVICE"))
                                                    SetLotMigracao(lote);
                                            }
                                            else
                                            {
                                                // erroTiss can be null here when only the protocol
                                                // was missing; the ?. then yields null, and the
                                                // interpolation writes it as empty text.
                                                historico += $"Mensagem Erro{Environment.NewLine}{erroTiss?.Descricao}{Environment.NewLine}{erroTiss?.Message}";
                                                AtualizaGridStatusThreadSafety(lote.iNumeroLote, historico, StatusEnvioLote.ERRO.ToDescription(), string.Empty);
                                            }

                                            // Called after every batch, success or error, with the
                                            // selected-batches grid view and no event args.
                                            changeGridLotesSelecionados(this.grvLotesSelecionados, null);
                                        }
                                    }
                                    catch (Exception EX_Envia_Lote_Trans)
                                    {
                                        // Reached for any exception thrown while preparing or
                                        // sending a batch, including a failed type lookup. It
                                        // reloads the grid, shows the controls again and reports
                                        // only the exception message.
                                        AtualizaGridLotes();
                                        webAsyn.SetItemVisible(this.grvMasterPesquisa, true);
                                        webAsyn.SetItemVisible(btnPesquisarGuia, true);
                                        webAsyn.SetItemVisible(btnCancelarLotes, true);
                                        webAsyn.SetItemVisible(btnGerarArquivoLotes, true);
                                        XtraMessageBox.Show("Erro inesperado ao enviar faturamento,\nDetalhes: " + EX_Envia_Lote_Trans.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    // As in the 3.x paths, the finish message is shown once, after the last batch or
                                    // the catch; the controls come back after the switch.
                                    this.progressWebService.Invoke(this.myMarqueProgress, new object[] { true, "Processo Finalizado." });
                                }
                                break;
                            // All four versions share the same send methods, whose names end in
                            // _TISS_3_01_00, and all of them cast the result to the 3.02.00
                            // ProtocoloRecebimento type.
                            case VersaoTISS.TISS_3_01_00:
                            case VersaoTISS.TISS_3_02_00:
                            case VersaoTISS.TISS_3_03_00:
                            case VersaoTISS.TISS_3_03_03:
                                {
                                    try
                                    {

                                        // A new helper instance replaces the one made before the
                                        // task. The closing restore after the switch uses this
                                        // later instance.
                                        webAsyn = new APCONTA_.Utils.Async.ExecuteAsyncWebForms();
                                        webAsyn.SetItemVisible(this.grvMasterPesquisa, false);
                                        webAsyn.SetItemVisible(btnPesquisarGuia, false);
                                        webAsyn.SetItemVisible(btnCancelarLotes, false);
                                        webAsyn.SetItemVisible(btnGerarArquivoLotes, false);
                                        this.progressWebService.Invoke(this.myMarqueProgress, new object[] { false, "Aguarde, Enviando Lote(s)......" });
                                        foreach (var lote in lotesSelecionados)
                                        {
                                            // Same lookup as in the 2.02.03 case, but against the
                                            // TipoGuiaTISS_3_01_00 descriptions. An unmatched
                                            // sTipoLote leaves itemDTO null, and the exception
                                            // then ends the loop in the catch.
                                            global::Dominio.Utils.DTO.EnumItemDTO itemDTO = EnumExtensions.GetEnumDescriptions(TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00).ToList().Where(t => t.Description.Equals(lote.sTipoLote)).FirstOrDefault();

                                            Type type = Assembly.Load("Dominio").GetTypes().Where(t => t.Name.Equals(itemDTO.Value)).FirstOrDefault();

                                            TipoGuiaTISS_3_01_00 tipoGuiaTISS_3_01_00 = (TipoGuiaTISS_3_01_00)Enum.Parse(typeof(TipoGuiaTISS_3_01_00), type.Name);

                                            string historico = MensagemHistoricoEnvioErro();
                                            // Starts as a non-null placeholder, unlike the 2.02.03
                                            // case, so the success branch below is reached only if
                                            // the send method sets erroTiss to null through ref.
                                            // If it stays as it is, the batch is reported with the
                                            // placeholder's texts.
                                            ErroTiss erroTiss = new ErroTiss(new Exception(String.Empty), string.Empty);
                                            // Stays null if no case matches or if the returned
                                            // object is not a ProtocoloRecebimento, because the
                                            // casts use as; either way the batch falls to the
                                            // error branch.
                                            FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento envioLoteRetorno = null;

                                            switch (tipoGuiaTISS_3_01_00)
                                            {
                                                case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:
                                                    envioLoteRetorno = EnviaGuiaConsulta_TISS_3_01_00(lote.iNumeroLote, ref erroTiss, TipoConversao.Cliente) as FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento;
                                                    break;
                                                case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:
                                                    envioLoteRetorno = EnviaGuiaSPSADT_TISS_3_01_00(lote.iNumeroLote, ref erroTiss, TipoConversao.Cliente) as FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento;
                                                    break;
                                                case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:
                                                    envioLoteRetorno = EnviaGuiaResumoInternacao_TISS_3_01_00(lote.iNumeroLote, ref erroTiss, TipoConversao.Cliente) as FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento;
                                                    break;
                                                case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:
                                                    envioLoteRetorno = EnviaGuiaHonorarioIndividual_TISS_3_01_00(lote.iNumeroLote, ref erroTiss, TipoConversao.Cliente) as FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento;
                                                    break;
                                                case TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00:
                                                    envioLoteRetorno = EnviaGuiaOdonto_TISS_3_01_00(lote.iNumeroLote, ref erroTiss, TipoConversao.Cliente) as FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento;
                                                    break;
                                            }

                                            // A returned protocol object is not enough on its own:
                                            // the code 3040 check and the NumeroProtocolo check
                                            // below still decide the outcome.
                                            if (erroTiss == null && envioLoteRetorno != null)
                                            {
                                                // Glosa code 3040 is turned into an exception rather
                                                // than a per-batch error. That stops the loop and
                                                // shows the message box from the catch, so batches
                                                // after this one are not sent.
                                                if (envioLoteRetorno.MensagemErro != null && envioLoteRetorno.MensagemErro.CodigoGlosa.Equals("3040"))
                                                    throw new Exception("Erro interno no serviço de autorização.\nGlosa: 3040\nMensagem:  " + envioLoteRetorno.MensagemErro.DescricaoGlosa);

                                                // A non-empty NumeroProtocolo is the only sign of
                                                // success. A protocol without one is recorded as
                                                // ERRO using the glosa data returned with it.
                                                if (!String.IsNullOrEmpty(envioLoteRetorno.NumeroProtocolo))
                                                {
                                                    lote.sNumeroprotocolo = envioLoteRetorno.NumeroProtocolo;
                                                    lote.sSituacaoLote = StatusEnvioLote.ENVIADO.ToDescription();
                                                    lote.sTipoEnvio = TipoEnvioLote.WEBSERVICE.ToDescription();
                                                    lote.dDataEnvio = DateTime.Now;
                                                    AtualizaGridStatusThreadSafety(lote.iNumeroLote, "Lote enviado com sucesso", StatusEnvioLote.ENVIADO.ToDescription(), envioLoteRetorno.NumeroProtocolo);
                                                    BPMasterManter.Using<BPLotes>().Update(lote);
                                                }
                                                else
                                                {
                                                    // The history gets one block for the main error,
                                                    // when present, followed by one code and message
                                                    // block per MotivosGlosa entry. For example, with a
                                                    // main error and two reasons, three blocks are
                                                    // appended.
                                                    if (envioLoteRetorno.MensagemErro != null)
                                                        historico += $"Mensagem Erro{Environment.NewLine}" +
                                                                     $"Cód. glosa principal: {envioLoteRetorno.MensagemErro.CodigoGlosa}{Environment.NewLine}" +
                                                                     $"Mensagem principal: {envioLoteRetorno.MensagemErro.DescricaoGlosa}{Environment.NewLine}";
                                                    // An empty or null MotivosGlosa adds nothing, so the
                                                    // history may end up holding only the
                                                    // MensagemHistoricoEnvioErro text.
                                                    if (envioLoteRetorno.MotivosGlosa != null && envioLoteRetorno.MotivosGlosa.Count > 0)
                                                        foreach (var motivoGlosa in envioLoteRetorno.MotivosGlosa)
                                                            historico += $"{Environment.NewLine}Cód. Glosa: {motivoGlosa.CodigoGlosa}{Environment.NewLine}Mensagem: {motivoGlosa.DescricaoGlosa}{Environment.NewLine}";
                                                    AtualizaGridStatusThreadSafety(lote.iNumeroLote, historico, StatusEnvioLote.ERRO.ToDescription(), string.Empty);
                                                }
                                            }
                                            else
                                            {
                                                // Removes every "-----------------\r\n" separator
                                                // from InnerMessage before it is compared and shown;
                                                // a null InnerMessage is left alone.
                                                if (erroTiss.InnerMessage != null)
                                                    erroTiss.InnerMessage = erroTiss.InnerMessage.Replace("-----------------\r\n", "");
                                                // The inner text is shown only if it is non-empty
                                                // and differs from Message when case is ignored. For
                                                // example, Message "Timeout" with InnerMessage
                                                // "timeout" adds nothing.
                                                var innerMessage = (!string.IsNullOrEmpty(erroTiss.InnerMessage) && !erroTiss.InnerMessage.Equals(erroTiss.Message, StringComparison.InvariantCultureIgnoreCase)) ? erroTiss.InnerMessage : string.Empty;
                                                // Reads erroTiss without a null check. That is
                                                // possible here only because this branch also runs
                                                // when erroTiss is still the non-null placeholder.
                                                historico += erroTiss.Descricao + "\nDetalhes: " + erroTiss.Message + Environment.NewLine + innerMessage;
                                                AtualizaGridStatusThreadSafety(lote.iNumeroLote, historico, StatusEnvioLote.ERRO.ToDescription(), string.Empty);
                                            }

                                            // Runs after each batch in this version too, whatever
                                            // the outcome.
                                            changeGridLotesSelecionados(this.grvLotesSelecionados, null);
                                        }
                                    }
                                    catch (Exception EX_Envia_Lote_Trans)
                                    {
                                        // Same recovery as in the other cases; the later restore
                                        // after the switch repeats it.
                                        AtualizaGridLotes();
                                        webAsyn.SetItemVisible(this.grvMasterPesquisa, true);
                                        webAsyn.SetItemVisible(btnPesquisarGuia, true);
                                        webAsyn.SetItemVisible(btnCancelarLotes, true);
                                        webAsyn.SetItemVisible(btnGerarArquivoLotes, true);
                                        XtraMessageBox.Show("Erro inesperado ao enviar faturamento,\nDetalhes: " + EX_Envia_Lote_Trans.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    // Shown once, after the loop ends normally or after the catch.
                                    this.progressWebService.Invoke(this.myMarqueProgress, new object[] { true, "Processo Finalizado." });
                                }
                                break;
                            // Used for every version not named above. The handling matches the 3.x
                            // case, but each guide kind goes to a Generico send method.
                            default:
                                try
                                {
                                    webAsyn = new APCONTA_.Utils.Async.ExecuteAsyncWebForms();
                                    webAsyn.SetItemVisible(this.grvMasterPesquisa, false);
                                    webAsyn.SetItemVisible(btnPesquisarGuia, false);
                                    webAsyn.SetItemVisible(btnCancelarLotes, false);
                                    webAsyn.SetItemVisible(btnGerarArquivoLotes, false);
                                    this.progressWebService.Invoke(this.myMarqueProgress, new object[] { false, "Aguarde, Enviando Lote(s)......" });
                                    foreach (var lote in lotesSelecionados)
                                    {
                                        // Uses the same TipoGuiaTISS_3_01_00 description lookup as
                                        // the 3.x case, so the enum names must match type names in
                                        // Dominio in the same way.
                                        global::Dominio.Utils.DTO.EnumItemDTO itemDTO = EnumExtensions.GetEnumDescriptions(TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00).ToList().Where(t => t.Description.Equals(lote.sTipoLote)).FirstOrDefault();

                                        Type type = Assembly.Load("Dominio").GetTypes().Where(t => t.Name.Equals(itemDTO.Value)).FirstOrDefault();

                                        TipoGuiaTISS_3_01_00 tipoGuiaTISS_3_01_00 = (TipoGuiaTISS_3_01_00)Enum.Parse(typeof(TipoGuiaTISS_3_01_00), type.Name);

                                        string historico = MensagemHistoricoEnvioErro();
                                        // As in the 3.x case, only a send method that sets this to
                                        // null through ref lets the batch reach the success
                                        // branch.
                                        ErroTiss erroTiss = new ErroTiss(new Exception(String.Empty), string.Empty);
                                        FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento envioLoteRetorno = null;

                                        switch (tipoGuiaTISS_3_01_00)
                                        {
                                            case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:
                                                // The Generico methods share the signature of the
                                                // 3.x methods, and their results are cast to the
                                                // same 3.02.00 protocol type.
                                                envioLoteRetorno = EnviaGuiaConsultaGenerico(lote.iNumeroLote, ref erroTiss, TipoConversao.Cliente) as FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento;
                                                break;
                                            case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:
                                                envioLoteRetorno = EnviaGuiaSPSADTGenerico(lote.iNumeroLote, ref erroTiss, TipoConversao.Cliente) as FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento;
                                                break;
                                            case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:
                                                envioLoteRetorno = EnviaGuiaResumoInternacaoGenerico(lote.iNumeroLote, ref erroTiss, TipoConversao.Cliente) as FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento;
                                                break;
                                            case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:
                                                envioLoteRetorno = EnviaGuiaHonorarioIndividualGenerico(lote.iNumeroLote, ref erroTiss, TipoConversao.Cliente) as FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento;
                                                break;
                                            case TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00:
                                                envioLoteRetorno = EnviaGuiaOdontoGenerico(lote.iNumeroLote, ref erroTiss, TipoConversao.Cliente) as FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento;
                                                break;
                                        }

                                        if (erroTiss == null && envioLoteRetorno != null)
                                        {
                                            // Code 3040 aborts the remaining batches here as well,
                                            // through the catch below.
                                            if (envioLoteRetorno.MensagemErro != null && envioLoteRetorno.MensagemErro.CodigoGlosa.Equals("3040"))
                                                throw new Exception("Erro interno no serviço de autorização.\nGlosa: 3040\nMensagem:  " + envioLoteRetorno.MensagemErro.DescricaoGlosa);

                                            // Same rule as the 3.x case: a missing NumeroProtocolo
                                            // means the batch is marked ERRO with the glosa
                                            // details.
                                            if (!String.IsNullOrEmpty(envioLoteRetorno.NumeroProtocolo))
                                            {
                                                lote.sNumeroprotocolo = envioLoteRetorno.NumeroProtocolo;
                                                lote.sSituacaoLote = StatusEnvioLote.ENVIADO.ToDescription();
                                                lote.sTipoEnvio = TipoEnvioLote.WEBSERVICE.ToDescription();
                                                lote.dDataEnvio = DateTime.Now;
                                                AtualizaGridStatusThreadSafety(lote.iNumeroLote, "Lote enviado com sucesso", StatusEnvioLote.ENVIADO.ToDescription(), envioLoteRetorno.NumeroProtocolo);
                                                BPMasterManter.Using<BPLotes>().Update(lote);
                                            }
                                            else
                                            {
                                                if (envioLoteRetorno.MensagemErro != null)
                                                    historico += $"Mensagem Erro{Environment.NewLine}" +
                                                                 $"Cód. glosa principal: {envioLoteRetorno.MensagemErro.CodigoGlosa}{Environment.NewLine}" +
                                                                 $"Mensagem principal: {envioLoteRetorno.MensagemErro.DescricaoGlosa}{Environment.NewLine}";
                                                // Each glosa reason adds its own code and message
                                                // block, each one starting on a new line.
                                                if (envioLoteRetorno.MotivosGlosa != null && envioLoteRetorno.MotivosGlosa.Count > 0)
                                                    foreach (var motivoGlosa in envioLoteRetorno.MotivosGlosa)
                                                        historico += $"{Environment.NewLine}Cód. Glosa: {motivoGlosa.CodigoGlosa}{Environment.NewLine}Mensagem: {motivoGlosa.DescricaoGlosa}{Environment.NewLine}";
                                                AtualizaGridStatusThreadSafety(lote.iNumeroLote, historico, StatusEnvioLote.ERRO.ToDescription(), string.Empty);
                                            }
                                        }
                                        else
                                        {
                                            // Same clean-up and deduplication of the inner message
                                            // as in the 3.x case.
                                            if (erroTiss.InnerMessage != null)
                                                erroTiss.InnerMessage = erroTiss.InnerMessage.Replace("-----------------\r\n", "");
                                            var innerMessage = (!string.IsNullOrEmpty(erroTiss.InnerMessage) && !erroTiss.InnerMessage.Equals(erroTiss.Message, StringComparison.InvariantCultureIgnoreCase)) ? erroTiss.InnerMessage : string.Empty;
                                            historico += erroTiss.Descricao + "\nDetalhes: " + erroTiss.Message + Environment.NewLine + innerMessage;
                                            AtualizaGridStatusThreadSafety(lote.iNumeroLote, historico, StatusEnvioLote.ERRO.ToDescription(), string.Empty);
                                        }

                                        // Runs after every batch, whether it succeeded or failed.
                                        changeGridLotesSelecionados(this.grvLotesSelecionados, null);
                                    }
                                }
                                catch (Exception EX_Envia_Lote_Trans)
                                {
                                    // Reports any exception from the loop with only its Message
                                    // text and leaves the remaining batches unsent.
                                    AtualizaGridLotes();
                                    webAsyn.SetItemVisible(this.grvMasterPesquisa, true);
                                    webAsyn.SetItemVisible(btnPesquisarGuia, true);
                                    webAsyn.SetItemVisible(btnCancelarLotes, true);
                                    webAsyn.SetItemVisible(btnGerarArquivoLotes, true);
                                    XtraMessageBox.Show("Erro inesperado ao enviar faturamento,\nDetalhes: " + EX_Envia_Lote_Trans.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                // Shown once, whether the loop ended normally or through the
                                // catch.
                                this.progressWebService.Invoke(this.myMarqueProgress, new object[] { true, "Processo Finalizado." });
                                break;
                        }
                    }
                    else
                    {
                        // The text is taken from _RI.Mensagem with key MSG22. No batch is touched
                        // in this branch.
                        XtraMessageBox.Show(_RI.Mensagem("MSG22"));
                        this.progressWebService.Invoke(this.myMarqueProgress, new object[] { true, "Processo Finalizado." });
                    }

                    // Runs after every path, including the blocked one and after a catch, so the
                    // controls always come back. In the 2.02.03 path this repeats work already
                    // done in the catch.
                    AtualizaGridLotes();
                    webAsyn.SetItemVisible(this.grvMasterPesquisa, true);
                    webAsyn.SetItemVisible(btnPesquisarGuia, true);
                    webAsyn.SetItemVisible(btnCancelarLotes, true);
                    webAsyn.SetItemVisible(btnGerarArquivoLotes, true);
                    // FIM LIBERAR API
                }, TaskCreationOptions.AttachedToParent);

                // The task is created unstarted and only begins running here; the click handler
                // does not wait for it to finish.
                taskEnvio.Start();
            }
            else
                XtraMessageBox.Show("Não foram selecionados lotes para o envio.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Unlike sending, cancelling runs synchronously on the UI thread and is wrapped in
        /// Tratamento.ExecuteWithTryCath.
        /// </summary>
        private void btnCancelarLotes_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Uses the same rule as sending: null for a DataSource of another type, otherwise
                // only rows with SelecionadoLote set.
                List<GUIA_LTG_LotesGuias> lotesSelecionados = (gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>)?.Where(t => t.SelecionadoLote).ToList();

                // CancelarLotes receives the list by ref, so it can replace the list object
                // itself. It is only called when at least one batch is selected.
                if (lotesSelecionados != null && lotesSelecionados.Count > 0)
                    CancelarLotes(ref lotesSelecionados);
                else
                    XtraMessageBox.Show("Não foram selecionados lote(s) para o cancelamento.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            });
        }
    }
}
