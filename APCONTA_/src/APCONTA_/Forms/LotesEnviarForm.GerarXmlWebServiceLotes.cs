/*
 * Generates the TISS XML file for each selected batch on a background task and saves each file to
 * disk. The work branches on the configured TISS version: 2.02.03 uses one set of guide
 * generators, 3.02.00 through 3.02.03 use a second set, and any other version uses a generic set,
 * but all three branches run the same loop. For each batch, its type description is mapped to an
 * enum value, the matching generator builds the XML, GravarNoArquivo writes it to DiretorioPath,
 * and on success the batch is marked pending and saved through BPLotes. While the loop runs, the
 * search grid and action buttons are hidden; afterwards they are restored and, if any file was
 * written, Explorer opens with the first saved file selected.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using APCONTA_.Utils;
using APCONTA_.Utils.Enuns;
using APCONTA_.Utils.Async;
using Business.BusinessProcess;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dominio;
using Dominio.Utils;
using Dominio.Utils.DTO;
using Dominio.Utils.Extensoes;
using System.Xml;
using Newtonsoft.Json;
using APCONTA_.Utils.RI;
using System.Security.Cryptography.X509Certificates;
using WS_TISSV2_02_03;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

using System.Threading.Tasks;
using DevExpress.XtraBars.Ribbon;

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {

        #region Métodos

        /// <summary>
        ///Gera Xml do webService na Thread
        /// </summary>
        private void GerarXmlWebServiceLotes(dynamic lotesSelecionados)
        {
            // Declared outside the task so that both the normal path and the branch-level catch
            // blocks can use the same helper to show the grid and buttons again.
            ExecuteAsyncWebForms webAsyn = null;
            // Holds one slot per selected batch, filled by position. A batch that fails keeps a
            // null slot, so this array lines up with the selection order rather than with the
            // successes.
            String[] arquivosSalvos = null;
            // Receives the XML from whichever generator runs for the current batch, and is then
            // passed to GravarNoArquivo. It is shared across iterations and is not cleared between
            // batches.
            String XMLMsgTiss = string.Empty;
            // Passed by ref to every generator and to GravarNoArquivo, and read as null for
            // success. It starts as a non-null ErroTiss, so a batch counts as successful only if
            // the call leaves it null. The same variable carries over from one batch to the next.
            ErroTiss _erro = new ErroTiss(new Exception(""), string.Empty);

            // The task is started explicitly below, so this method returns as soon as the work is
            // queued. Everything inside, including grid and button updates, runs off the calling
            // thread.
            Task async = new Task(() =>
            {
                // The version is read once, when the task starts. Every batch in this run then
                // goes through the same branch, even if the global setting changes while the loop
                // runs.
                VersaoTISS _versaoTISS = _Globais.VersaoTiss;
                switch (_versaoTISS)
                {
                    // This branch uses the TipoGuiaTISS enum and the EnviaGuia*_TISS_2_02_03
                    // generators. Those generators take the error before the conversion kind, an
                    // order the 3.x generators reverse. It is also the only branch that calls
                    // SetLotMigracao.
                    case VersaoTISS.TISS_2_02_03:
                        try
                        {
                            // With a null or empty selection nothing happens: no controls are
                            // hidden, no progress is shown, and Explorer is not opened.
                            if (lotesSelecionados != null && lotesSelecionados.Count > 0)
                            {
                                webAsyn = new ExecuteAsyncWebForms();


                                // The grid and the search, cancel and send buttons are hidden
                                // before any batch is processed, so the user cannot start another
                                // run or change the selection mid-loop. They are shown again both
                                // after the loop and in the catch block.
                                webAsyn.SetItemVisible(grvMasterPesquisa, false);
                                webAsyn.SetItemVisible(btnPesquisarGuia, false);
                                webAsyn.SetItemVisible(btnCancelarLotes, false);
                                webAsyn.SetItemVisible(btnEnviaWebServiceLote, false);
                                // The first argument is false while work is running and true in
                                // the final "Processo Finalizado." call, so it marks whether the
                                // process has finished. The update goes through
                                // progressWebService.Invoke instead of touching the control
                                // directly from the task.
                                progressWebService.Invoke(myMarqueProgress, false, "Aguarde, Gerando Lote(s)......");

                                // The size comes from the dynamic Count, so the selection must
                                // expose Count and also be enumerable for the foreach.
                                arquivosSalvos = new String[lotesSelecionados.Count];
                                // Position of the current batch in the selection. It is
                                // incremented after every batch, whether the batch succeeded,
                                // failed or threw, so arquivosSalvos[i] always belongs to the
                                // batch at that position.
                                int i = 0;
                                // Counts only the batches whose file was written without error. It
                                // decides whether Explorer is opened at the end.
                                int w = 0;

                                // Each batch is handled in its own try block, so one bad batch
                                // does not stop the others. For example, with three batches where
                                // the second fails, arquivosSalvos ends as [file1, null, file3]
                                // and w is 2.
                                foreach (dynamic lote in lotesSelecionados)
                                {
                                    // Each batch starts from a fresh base message. Error
                                    // descriptions for this batch are appended to it, and the
                                    // result is what appears on the batch's grid row.
                                    string mensagemPopup = MensagemHistoricoEnvioErro();
                                    try
                                    {
                                        // Finds the entry whose Description equals the batch's
                                        // sTipoLote text. If nothing matches, itemDTO is null,
                                        // itemDTO.Value then throws, and the per-batch catch marks
                                        // the batch as an error.
                                        EnumItemDTO itemDTO = ((List<EnumItemDTO>)EnumExtensions.GetEnumDescriptions(TipoGuiaTISS.Consulta, true)).Where(t => t.Description == lote.sTipoLote).ToList().FirstOrDefault();

                                        // Looks for a type in the Dominio assembly whose simple
                                        // name equals the entry's Value. The type's name is then
                                        // parsed as an enum member, so the enum member names and
                                        // the Dominio type names must match exactly.
                                        var myType = (from t in Assembly.Load("Dominio").GetTypes()
                                                      where t.Name.Equals(itemDTO.Value)
                                                      select t).FirstOrDefault();

                                        // Enum.Parse is case-sensitive here and throws for a name
                                        // that is not a TipoGuiaTISS member. Like a missing type,
                                        // this ends up in the per-batch catch.
                                        TipoGuiaTISS enumType = (TipoGuiaTISS)Enum.Parse(typeof(TipoGuiaTISS), myType.Name);
                                        // Each of the five guide types has its own generator. All
                                        // of them get the batch number, the shared _erro by ref,
                                        // and TipoConversao.Arquivo.
                                        switch (enumType)
                                        {
                                            case TipoGuiaTISS.Consulta:
                                                XMLMsgTiss = this.EnviaGuiaConsulta_TISS_2_02_03(lote.iNumeroLote, ref _erro, TipoConversao.Arquivo);
                                                break;
                                            case TipoGuiaTISS.SPSADT:
                                                XMLMsgTiss = this.EnviaGuiaSADT_TISS_2_02_03(lote.iNumeroLote, ref _erro, TipoConversao.Arquivo);
                                                break;
                                            case TipoGuiaTISS.ResumoInternacao:
                                                XMLMsgTiss = this.EnviaGuiaResumoInternacao_TISS_2_02_03(lote.iNumeroLote, ref _erro, TipoConversao.Arquivo);
                                                break;
                                            case TipoGuiaTISS.HonorarioIndividual:
                                                XMLMsgTiss = this.EnviaGuiaHonorario_TISS_2_02_03(lote.iNumeroLote, ref _erro, TipoConversao.Arquivo);
                                                break;
                                            case TipoGuiaTISS.Odontologia:
                                                XMLMsgTiss = this.EnviaGuiaOdonto_TISS_2_02_03(lote.iNumeroLote, ref _erro, TipoConversao.Arquivo);
                                                break;
                                        }

                                        // Set when either generating the XML or writing the file
                                        // reports an error. It drives the single ERRO status
                                        // update below.
                                        bool erro = false;

                                        // First check: the generator has to leave _erro null
                                        // before the file is written. Otherwise the XML is not
                                        // written and the batch goes straight to the error
                                        // message.
                                        if (_erro == null)
                                        {
                                            // The batch type and number are read by reflection and
                                            // passed together with the XML. The returned path is
                                            // stored at this batch's position. Because lote is
                                            // dynamic, this call is bound at run time, so a
                                            // missing property throws and is handled by the
                                            // per-batch catch.
                                            arquivosSalvos[i] = GravarNoArquivo(DiretorioPath, lote.GetType().GetProperty("sTipoLote").GetValue(lote, null), lote.GetType().GetProperty("iNumeroLote").GetValue(lote, null), XMLMsgTiss, ref _erro);

                                            // Second check: GravarNoArquivo reports a failed write
                                            // through the same ref _erro. Only if both checks pass
                                            // does the batch count as saved.
                                            if (_erro == null)
                                            {
                                                w++;

                                                // The status and send type are changed on the
                                                // dynamic batch object itself, before that same
                                                // object is passed to Update. The grid row gets the
                                                // PENDENTE text plus the folder the file was written
                                                // to.
                                                lote.sSituacaoLote = EnumExtensions.ToDescription(StatusEnvioLote.PENDENTE);
                                                lote.sTipoEnvio = TipoEnvioLote.ReenvioLoteEncerrado.ToDescription();
                                                this.AtualizaGridStatusThreadSafety(lote.iNumeroLote, "Lote gerado com sucesso!" + Environment.NewLine + "Local: " + DiretorioPath, EnumExtensions.ToDescription(StatusEnvioLote.PENDENTE));

                                                // The batch is saved only after its file has been
                                                // written, so a stored PENDENTE status always has a
                                                // generated file behind it.
                                                BPMasterManter.Using<BPLotes>().Update(lote);

                                                // Only when the form is in resend mode, and only in
                                                // this 2.02.03 branch, does a saved batch also go to
                                                // SetLotMigracao.
                                                if (ReenvioLotes)
                                                    this.SetLotMigracao(lote);
                                            }
                                            else
                                            {
                                                erro = true;
                                                // Description and message from ErroTiss are joined
                                                // with a newline and appended to the base text from
                                                // MensagemHistoricoEnvioErro.
                                                mensagemPopup += _erro.Descricao + Environment.NewLine + _erro.Message;
                                            }
                                        }

                                        else
                                        {
                                            erro = true;
                                            mensagemPopup += _erro.Descricao + Environment.NewLine + _erro.Message;
                                        }

                                        // A single ERRO update covers both a failed generation and
                                        // a failed write. It shows the accumulated text on the
                                        // batch's row.
                                        if (erro)
                                        {
                                            this.AtualizaGridStatusThreadSafety(lote.iNumeroLote, mensagemPopup, EnumExtensions.ToDescription(StatusEnvioLote.ERRO));
                                        }

                                        // The selected-batches grid is refreshed after every batch
                                        // that did not throw, so rows update one by one instead of
                                        // only at the end.
                                        changeGridLotesSelecionados(grvLotesSelecionados, null);
                                    }
                                    catch (Exception ex)
                                    {
                                        // An exception in one batch is shown on that batch's grid
                                        // row with the accumulated message. The grid is then
                                        // refreshed, and the controls stay hidden while the loop
                                        // goes on to the next batch.
                                        this.AtualizaGridStatusThreadSafety(lote.iNumeroLote, mensagemPopup + ex.Message, EnumExtensions.ToDescription(StatusEnvioLote.ERRO));

                                        AtualizaGridLotes();
                                    }
                                    // Runs after both the success path and the catch, which keeps
                                    // the index matched to the batch position even when a batch
                                    // throws.
                                    i++;
                                }
                                // Marks the progress as finished, then reloads the batch grid so
                                // statuses saved during the loop are visible.
                                progressWebService.Invoke(myMarqueProgress, true, "Processo Finalizado.");
                                AtualizaGridLotes();


                                // Shown again in the same order they were hidden. The catch block
                                // below repeats this so an exception outside the per-batch
                                // handling does not leave the form without its controls.
                                webAsyn.SetItemVisible(grvMasterPesquisa, true);
                                webAsyn.SetItemVisible(btnPesquisarGuia, true);
                                webAsyn.SetItemVisible(btnCancelarLotes, true);
                                webAsyn.SetItemVisible(btnEnviaWebServiceLote, true);
                                // Explorer opens only if at least one file was written. A run in
                                // which every batch failed ends quietly, with the errors shown on
                                // the grid.
                                if (w > 0)
                                {
                                    String quebralinha = String.Empty;
                                    for (int q = 0; q < arquivosSalvos.Length; q++)
                                    {
                                        quebralinha += " " + arquivosSalvos[q];
                                    }
                                    quebralinha = "/Select,\"" + quebralinha + "\"";

                                    if (Directory.Exists(DiretorioPath))
                                    {
                                        // Takes the first non-null path, which is the first batch
                                        // that succeeded, not necessarily the first batch. Doubled
                                        // backslashes are collapsed, so "D:\saida\\arquivo.xml"
                                        // becomes "D:\saida\arquivo.xml". The "/select," prefix
                                        // makes Explorer open the folder with that file
                                        // highlighted.
                                        string folderPath = string.Format("/select,{0}", arquivosSalvos.FirstOrDefault(a => a != null).Replace(@"\\", @"\"));

                                        // Explorer is started only if DiretorioPath still exists
                                        // at this point. The other written files are in the same
                                        // folder but are not selected.
                                        Process.Start("explorer.exe", folderPath);
                                    }

                                }


                            }
                        }
                        catch (Exception)
                        {
                            // Restores the finished progress, reloads the grid and shows the
                            // controls again after an exception that the per-batch catch did not
                            // handle. The exception itself is not shown to the user.
                            progressWebService.Invoke(myMarqueProgress, true, "Processo Finalizado.");
                            AtualizaGridLotes();
                            webAsyn.SetItemVisible(grvMasterPesquisa, true);
                            webAsyn.SetItemVisible(btnPesquisarGuia, true);
                            webAsyn.SetItemVisible(btnCancelarLotes, true);
                            webAsyn.SetItemVisible(btnEnviaWebServiceLote, true);
                        }

                        break;

                    // The four 3.02.0x versions share one branch. It uses the TipoGuiaTISS_3_01_00
                    // enum and the GetXMLEnvioGuia*_TISS_3_01_00 generators. Saved batches are
                    // stored but not sent to SetLotMigracao.
                    case VersaoTISS.TISS_3_02_03:
                    case VersaoTISS.TISS_3_02_02:
                    case VersaoTISS.TISS_3_02_01:
                    case VersaoTISS.TISS_3_02_00:

                        try
                        {
                            // Plays the role of w in the 2.02.03 branch: it counts batches whose
                            // file was written, and a value above zero opens Explorer.
                            int id = 0;
                            if (lotesSelecionados != null && lotesSelecionados.Count > 0)
                            {

                                // In this branch the array is allocated before the controls are
                                // hidden. The slot-per-batch rule is the same: a failed batch
                                // leaves its slot null.
                                arquivosSalvos = new String[lotesSelecionados.Count];

                                webAsyn = new ExecuteAsyncWebForms();

                                webAsyn.SetItemVisible(grvMasterPesquisa, false);
                                webAsyn.SetItemVisible(btnPesquisarGuia, false);
                                webAsyn.SetItemVisible(btnCancelarLotes, false);
                                webAsyn.SetItemVisible(btnEnviaWebServiceLote, false);
                                progressWebService.Invoke(myMarqueProgress, false, "Aguarde, Gerando Lote(s)......");

                                int i = 0;

                                foreach (dynamic lote in lotesSelecionados)
                                {
                                    string mensagemPopup = MensagemHistoricoEnvioErro();
                                    try
                                    {
                                        // The descriptions come from TipoGuiaTISS_3_01_00, so
                                        // sTipoLote has to match a description of that enum. A
                                        // batch typed only for the 2.02.03 enum finds no entry and
                                        // fails in the per-batch catch.
                                        EnumItemDTO itemDTO = ((List<EnumItemDTO>)EnumExtensions.GetEnumDescriptions(TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00, true))
                                            .Where(t => t.Description == lote.sTipoLote).ToList().FirstOrDefault();

                                        var myType = (from t in Assembly.Load("Dominio").GetTypes()
                                                      where t.Name.Equals(itemDTO.Value)
                                                      select t).FirstOrDefault();

                                        // The Dominio type name must also be a
                                        // TipoGuiaTISS_3_01_00 member name, or Enum.Parse throws
                                        // and the batch is marked ERRO.
                                        TipoGuiaTISS_3_01_00 enumType = (TipoGuiaTISS_3_01_00)Enum.Parse(typeof(TipoGuiaTISS_3_01_00), myType.Name);


                                        // These generators take the conversion kind before the ref
                                        // error, but they report through the same _erro variable,
                                        // which the checks below read.
                                        switch (enumType)
                                        {
                                            case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:
                                                XMLMsgTiss = this.GetXMLEnvioGuiaConsulta_TISS_3_01_00(lote.iNumeroLote, TipoConversao.Arquivo, ref _erro);
                                                break;
                                            case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:
                                                XMLMsgTiss = this.GetXMLEnvioGuiaSPSADT_TISS_3_01_00(lote.iNumeroLote, TipoConversao.Arquivo, ref _erro);

                                                break;
                                            case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:
                                                XMLMsgTiss = this.GetXMLEnvioGuiaResumoInternacao_TISS_3_01_00(lote.iNumeroLote, TipoConversao.Arquivo, ref _erro);

                                                break;
                                            case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:
                                                XMLMsgTiss = this.GetXMLEnvioGuiaHonorarioIndividual_TISS_3_01_00(lote.iNumeroLote, TipoConversao.Arquivo, ref _erro);

                                                break;
                                            case TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00:
                                                XMLMsgTiss = this.GetXMLEnvioGuiaOdonto_TISS_3_01_00(lote.iNumeroLote, TipoConversao.Arquivo, ref _erro);
                                                break;

                                        }

                                        bool erro = false;

                                        // Same two checks as in the 2.02.03 branch: generation
                                        // must leave _erro null, then writing the file must leave
                                        // it null.
                                        if (_erro == null)
                                        {
                                            arquivosSalvos[i] = GravarNoArquivo(DiretorioPath, lote.GetType().GetProperty("sTipoLote").GetValue(lote, null), lote.GetType().GetProperty("iNumeroLote").GetValue(lote, null), XMLMsgTiss, ref _erro);

                                            if (_erro == null)
                                            {
                                                // Incremented only after a successful write. A batch
                                                // whose XML was generated but whose file write
                                                // failed does not count.
                                                id++;

                                                lote.sSituacaoLote = EnumExtensions.ToDescription(StatusEnvioLote.PENDENTE);
                                                lote.sTipoEnvio = TipoEnvioLote.ReenvioLoteEncerrado.ToDescription();
                                                this.AtualizaGridStatusThreadSafety(lote.iNumeroLote, "Lote gerado com sucesso!" + Environment.NewLine + "Local: " + DiretorioPath, EnumExtensions.ToDescription(StatusEnvioLote.PENDENTE));

                                                // Saves the batch with the PENDENTE status and
                                                // ReenvioLoteEncerrado send type set just above.
                                                BPMasterManter.Using<BPLotes>().Update(lote);
                                            }
                                            else
                                            {
                                                erro = true;
                                                mensagemPopup += _erro.Descricao + Environment.NewLine + _erro.Message;
                                            }
                                        }

                                        else
                                        {
                                            erro = true;
                                            mensagemPopup += _erro.Descricao + Environment.NewLine + _erro.Message;
                                        }

                                        if (erro)
                                        {
                                            this.AtualizaGridStatusThreadSafety(lote.iNumeroLote, mensagemPopup, EnumExtensions.ToDescription(StatusEnvioLote.ERRO));
                                        }

                                        changeGridLotesSelecionados(grvLotesSelecionados, null);
                                    }
                                    catch (Exception ex)
                                    {
                                        this.AtualizaGridStatusThreadSafety(lote.iNumeroLote, mensagemPopup + ex.Message, EnumExtensions.ToDescription(StatusEnvioLote.ERRO));

                                        AtualizaGridLotes();
                                    }
                                    // Moves to the next array slot whatever the outcome, so the
                                    // array stays aligned with the selection order.
                                    i++;
                                }
                                progressWebService.Invoke(myMarqueProgress, true, "Processo Finalizado.");
                                AtualizaGridLotes();

                                webAsyn.SetItemVisible(grvMasterPesquisa, true);
                                webAsyn.SetItemVisible(btnPesquisarGuia, true);
                                webAsyn.SetItemVisible(btnCancelarLotes, true);
                                webAsyn.SetItemVisible(btnEnviaWebServiceLote, true);
                                // With at least one saved file, Explorer is opened on the first
                                // non-null path, after the same DiretorioPath existence check.
                                if (id > 0)
                                {
                                    String quebralinha = String.Empty;
                                    for (int q = 0; q < arquivosSalvos.Length; q++)
                                    {
                                        quebralinha += " " + arquivosSalvos[q];
                                    }
                                    quebralinha = "/Select,\"" + quebralinha + "\"";
                                    if (Directory.Exists(DiretorioPath))
                                    {
                                        // For example, if the first of three batches failed and
                                        // the other two succeeded, this selects the second batch's
                                        // file, because the null first slot is skipped.
                                        string folderPath = string.Format("/select,{0}", arquivosSalvos.FirstOrDefault(a => a != null).Replace(@"\\", @"\"));

                                        Process.Start("explorer.exe", folderPath);
                                    }
                                }

                            }
                        }
                        catch (Exception)
                        {
                            // Restores the form after an exception outside the per-batch handling,
                            // so this branch never ends with the grid and buttons hidden.
                            progressWebService.Invoke(myMarqueProgress, true, "Processo Finalizado.");
                            AtualizaGridLotes();
                            webAsyn.SetItemVisible(grvMasterPesquisa, true);
                            webAsyn.SetItemVisible(btnPesquisarGuia, true);
                            webAsyn.SetItemVisible(btnCancelarLotes, true);
                            webAsyn.SetItemVisible(btnEnviaWebServiceLote, true);
                        }

                        break;

                    // Any version not listed above lands here. This branch uses the same
                    // TipoGuiaTISS_3_01_00 mapping as the 3.02.0x branch but calls the generic
                    // generators.
                    default:
                        try
                        {
                            // Count of successfully written files for this branch. It is checked
                            // after the loop to decide whether Explorer opens.
                            int id = 0;
                            if (lotesSelecionados != null && lotesSelecionados.Count > 0)
                            {
                                arquivosSalvos = new String[lotesSelecionados.Count];

                                webAsyn = new ExecuteAsyncWebForms();
                                webAsyn.SetItemVisible(grvMasterPesquisa, false);
                                webAsyn.SetItemVisible(btnPesquisarGuia, false);
                                webAsyn.SetItemVisible(btnCancelarLotes, false);
                                webAsyn.SetItemVisible(btnEnviaWebServiceLote, false);

                                progressWebService.Invoke(myMarqueProgress, false, "Aguarde, Gerando Lote(s)......");

                                int i = 0;

                                foreach (dynamic lote in lotesSelecionados)
                                {
                                    string mensagemPopup = MensagemHistoricoEnvioErro();
                                    try
                                    {
                                        EnumItemDTO itemDTO = ((List<EnumItemDTO>)EnumExtensions.GetEnumDescriptions(TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00, true))
                                            .Where(t => t.Description == lote.sTipoLote).ToList().FirstOrDefault();

                                        var myType = (from t in Assembly.Load("Dominio").GetTypes()
                                                      where t.Name.Equals(itemDTO.Value)
                                                      select t).FirstOrDefault();

                                        TipoGuiaTISS_3_01_00 enumType = (TipoGuiaTISS_3_01_00)Enum.Parse(typeof(TipoGuiaTISS_3_01_00), myType.Name);


                                        // The enum cases match the 3.02.0x branch, but each one
                                        // calls a *Generico generator. The batch number,
                                        // TipoConversao.Arquivo and the shared ref _erro are
                                        // passed the same way.
                                        switch (enumType)
                                        {
                                            case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:
                                                XMLMsgTiss = this.GetXMLConsultaGenerico(lote.iNumeroLote, TipoConversao.Arquivo, ref _erro);

                                                break;
                                            case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:
                                                XMLMsgTiss = this.GetXMLEnvioGuiaSPSADTGenerico(lote.iNumeroLote, TipoConversao.Arquivo, ref _erro);

                                                break;
                                            case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:
                                                XMLMsgTiss = this.GetXMLEnvioGuiaResumoInternacaoGenerico(lote.iNumeroLote, TipoConversao.Arquivo, ref _erro);
                                                break;
                                            case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:
                                                XMLMsgTiss = this.GetXMLEnvioGuiaHonorarioIndividualGenerico(lote.iNumeroLote, TipoConversao.Arquivo, ref _erro);
                                                break;
                                            case TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00:
                                                XMLMsgTiss = this.GetXMLEnvioGuiaOdontoGenerico(lote.iNumeroLote, TipoConversao.Arquivo, ref _erro);
                                                break;

                                        }

                                        bool erro = false;

                                        if (_erro == null)
                                        {
                                            // The file is written only after the generic generator
                                            // leaves _erro null. The path goes into this batch's
                                            // slot, and a failed write reports through _erro
                                            // again.
                                            arquivosSalvos[i] = GravarNoArquivo(DiretorioPath, lote.GetType().GetProperty("sTipoLote").GetValue(lote, null), lote.GetType().GetProperty("iNumeroLote").GetValue(lote, null), XMLMsgTiss, ref _erro);

                                            if (_erro == null)
                                            {
                                                id++;

                                                lote.sSituacaoLote = EnumExtensions.ToDescription(StatusEnvioLote.PENDENTE);
                                                lote.sTipoEnvio = TipoEnvioLote.ReenvioLoteEncerrado.ToDescription();
                                                this.AtualizaGridStatusThreadSafety(lote.iNumeroLote, "Lote gerado com sucesso!" + Environment.NewLine + "Local: " + DiretorioPath, EnumExtensions.ToDescription(StatusEnvioLote.PENDENTE));

                                                // The batch is saved after its grid row has been set
                                                // to PENDENTE. If Update throws, the per-batch catch
                                                // overwrites that row with ERRO and the exception
                                                // message.
                                                BPMasterManter.Using<BPLotes>().Update(lote);
                                            }
                                            else
                                            {
                                                erro = true;
                                                mensagemPopup += _erro.Descricao + Environment.NewLine + _erro.Message;
                                            }
                                        }
                                        else
                                        {
                                            erro = true;
                                            mensagemPopup += _erro.Descricao + Environment.NewLine + _erro.Message;
                                        }

                                        if (erro)
                                        {
                                            this.AtualizaGridStatusThreadSafety(lote.iNumeroLote, mensagemPopup, EnumExtensions.ToDescription(StatusEnvioLote.ERRO));
                                        }

                                        changeGridLotesSelecionados(grvLotesSelecionados, null);
                                    }
                                    catch (Exception ex)
                                    {
                                        this.AtualizaGridStatusThreadSafety(lote.iNumeroLote, mensagemPopup + ex.Message, EnumExtensions.ToDescription(StatusEnvioLote.ERRO));

                                        AtualizaGridLotes();
                                    }
                                    // Incremented after the try and catch so the next batch writes
                                    // to its own slot.
                                    i++;
                                }
                                progressWebService.Invoke(myMarqueProgress, true, "Processo Finalizado.");
                                AtualizaGridLotes();

                                webAsyn.SetItemVisible(grvMasterPesquisa, true);
                                webAsyn.SetItemVisible(btnPesquisarGuia, true);
                                webAsyn.SetItemVisible(btnCancelarLotes, true);
                                webAsyn.SetItemVisible(btnEnviaWebServiceLote, true);
                                // Explorer opens only when id is above zero. Otherwise the run
                                // ends with only the grid showing each batch's status.
                                if (id > 0)
                                {
                                    String quebralinha = String.Empty;
                                    for (int q = 0; q < arquivosSalvos.Length; q++)
                                    {
                                        quebralinha += " " + arquivosSalvos[q];
                                    }
                                    quebralinha = "/Select,\"" + quebralinha + "\"";

                                    if (Directory.Exists(DiretorioPath))
                                    {
                                        // FirstOrDefault skips null slots from failed batches.
                                        // Because id is above zero, at least one slot holds a
                                        // path.
                                        string folderPath = string.Format("/select,{0}", arquivosSalvos.FirstOrDefault(a => a != null).Replace(@"\\", @"\"));

                                        Process.Start("explorer.exe", folderPath);
                                    }
                                }

                            }
                        }
                        catch (Exception)
                        {
                            // Same recovery as the other branches: finish the progress, reload the
                            // grid, and show the hidden controls again.
                            progressWebService.Invoke(myMarqueProgress, true, "Processo Finalizado.");
                            AtualizaGridLotes();
                            webAsyn.SetItemVisible(grvMasterPesquisa, true);
                            webAsyn.SetItemVisible(btnPesquisarGuia, true);
                            webAsyn.SetItemVisible(btnCancelarLotes, true);
                            webAsyn.SetItemVisible(btnEnviaWebServiceLote, true);
                        }
                        break;
                }

            }
            , TaskCreationOptions.AttachedToParent);

            // Starts the task on the default scheduler. The caller does not wait for it, and the
            // task's exceptions are caught inside each branch.
            async.Start();
        }

        #endregion

    }
}
