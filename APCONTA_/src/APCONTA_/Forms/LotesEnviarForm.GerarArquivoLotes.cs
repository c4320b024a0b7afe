/*
 * Generates one TISS XML file per selected lote on a background task, choosing the XML builder
 * family from _Globais.VersaoTiss. For each lote, the guide type is resolved from the lote's
 * sTipoLote text through the enum descriptions and a matching type name in the Dominio assembly.
 * The matching builder returns the XML, and GravarNoArquivo writes it under DiretorioPath. A lote
 * that succeeds is marked PENDENTE with tipo de envio SISTEMA, shown in grvLotesSelecionados and
 * persisted through BPLotes; a lote that fails is marked ERRO with its log text, and the loop goes
 * on. The search grid and action buttons are hidden during the loop and shown again afterwards,
 * and Explorer then opens with the first saved file selected.
 */
namespace APCONTA_.Forms
{
    using Business;
    using Business.BusinessProcess;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base.ViewInfo;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Dominio;
    using Dominio.Utils;
    using Dominio.Utils.DTO;
    using Dominio.Utils.Extensoes;
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Threading.Tasks;
    using System.Xml.Serialization;
    using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
    using APCONTA_.Utils.Enuns;
    using APCONTA_.Utils.Async;
    using APCONTA_.Utils;
    using APCONTA_.Utils.RI;

    public partial class LotesEnviarForm : MasterBaseForm
    {
        /// <summary>
        /// Returns as soon as the task is started, and gives the caller nothing to wait on, so
        /// results reach the user only through the grid status column, the progress control and the
        /// Explorer window. Because lotesSelecionados is dynamic, its Count, its enumeration and
        /// each lote's sTipoLote, iNumeroLote, sSituacaoLote and sTipoEnvio are bound at run time.
        /// A missing member only throws when the line that uses it runs.
        /// </summary>
        private void GerarArquivoLotes(dynamic lotesSelecionados)
        {
            // Assigned only once there are lotes to process, which is why the outer catch handlers
            // test it for null before showing the controls again.
            ExecuteAsyncWebForms webAsyn = null;
            // One slot per selected lote, indexed by the lote's position in the selection. A slot
            // stays null when its lote fails before GravarNoArquivo runs. Example: with three
            // lotes where the second builder reports an error, the array ends as [file0, null,
            // file2].
            string[] arquivosSalvos = null;

            // Captured by the task body and overwritten by each builder call, so it holds only the
            // XML of the lote currently being processed.
            string XMLMsgTiss = string.Empty;
            // Starts as a non-null ErroTiss, while the code below reads a null _erro after each
            // builder or GravarNoArquivo call as success. A lote is therefore written only when
            // the call that receives it by ref leaves it null. The same variable is passed to
            // every lote in the run.
            FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(""), string.Empty);

            // Start schedules this body on TaskScheduler.Current, which is the thread pool unless
            // a custom scheduler is active. For that reason, UI changes go through
            // progressWebService.Invoke and the SetItemVisible and AtualizaGridStatusThreadSafety
            // helpers. AttachedToParent has an effect only when this method is itself called from
            // inside a running task.
            Task tarefa =
                new Task(
                    () =>
                    {
                        // The XML builder family is chosen by the configured TISS version. 2.02.03
                        // uses its own builders, versions 3.03.03 through 4.00.00 use the 3.01.00
                        // builders, and every other version uses the generic builders.
                        switch (_Globais.VersaoTiss)
                        {
                            // Resolves guide types with the TipoGuiaTISS enum, whose member names
                            // must equal type names in the Dominio assembly for the lookup below
                            // to succeed.
                            case VersaoTISS.TISS_2_02_03:
                                {
                                    try
                                    {
                                        // A null or empty selection does nothing at all: no
                                        // controls are hidden, no progress text appears and no
                                        // file is written.
                                        if (lotesSelecionados != null && (lotesSelecionados.Count > 0))
                                        {
                                            // The search grid and the search, cancel and send
                                            // buttons are hidden so they can't be used while files
                                            // are generated. Both the normal end of the loop and
                                            // the outer catch make them visible again.
                                            webAsyn = new ExecuteAsyncWebForms();

                                            webAsyn.SetItemVisible(grvMasterPesquisa, false);
                                            webAsyn.SetItemVisible(btnPesquisarGuia, false);
                                            webAsyn.SetItemVisible(btnCancelarLotes, false);
                                            webAsyn.SetItemVisible(btnEnviaWebServiceLote, false);

                                            // The marquee gets false with the waiting text here,
                                            // and the end of the run sends true with the finished
                                            // text.
                                            progressWebService.Invoke(myMarqueProgress, new Object[] { false, "Aguarde, Gerando Lote(s)......" });
                                            // Sized from the same Count the loop walks, so each
                                            // position aux reaches has a slot.
                                            arquivosSalvos = new string[lotesSelecionados.Count];
                                            // cont counts lotes that were both built and written;
                                            // aux is the lote's position.
                                            int cont = 0;
                                            int aux = 0;
                                            foreach (dynamic lote in lotesSelecionados)
                                            {
                                                // Each lote's log starts from the text
                                                // MensagemHistoricoEnvioErro returns. The error text
                                                // from _erro or from an exception is appended to it.
                                                string sLogLote = MensagemHistoricoEnvioErro();
                                                try
                                                {
                                                    // Finds the description entry whose Description
                                                    // equals the lote's sTipoLote. FirstOrDefault yields
                                                    // null when nothing matches; the next statement then
                                                    // throws a NullReferenceException on itemDTO.Value,
                                                    // and the per-lote catch turns that into an ERRO
                                                    // status.
                                                    var itemDTO =
                                                            EnumExtensions.GetEnumDescriptions<TipoGuiaTISS>(TipoGuiaTISS.Consulta, true)
                                                            .ToList()
                                                            .Where(t => t.Description.Equals(lote.sTipoLote))
                                                            .FirstOrDefault();

                                                    // Loads the Dominio assembly and takes the first
                                                    // type whose Name equals the entry's Value. That
                                                    // name is then parsed into the enum, so the entry's
                                                    // Value, the type name and the enum member name all
                                                    // have to be the same text. Example: an entry whose
                                                    // Value is Consulta needs a Dominio type named
                                                    // Consulta and yields TipoGuiaTISS.Consulta.
                                                    var dynamicType =
                                                        Assembly
                                                        .Load("Dominio")
                                                        .GetTypes()
                                                        .Where(t => t.Name.Equals(itemDTO.Value))
                                                        .FirstOrDefault();

                                                    // A null dynamicType throws here before Enum.Parse
                                                    // runs, and Enum.Parse throws ArgumentException for
                                                    // a name that is not a member. Both cases reach the
                                                    // per-lote catch.
                                                    TipoGuiaTISS tipoGuiaTISS = (TipoGuiaTISS)Enum.Parse(typeof(TipoGuiaTISS), dynamicType.Name);

                                                    // Each builder receives the lote number, _erro by
                                                    // ref and TipoConversao.Arquivo, and returns the XML
                                                    // text for that guide type.
                                                    switch (tipoGuiaTISS)
                                                    {
                                                        case TipoGuiaTISS.Consulta:
                                                            XMLMsgTiss = EnviaGuiaConsulta_TISS_2_02_03(lote.iNumeroLote, ref _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo);
                                                            break;

                                                        case TipoGuiaTISS.SPSADT:
                                                            XMLMsgTiss = EnviaGuiaSADT_TISS_2_02_03(lote.iNumeroLote, ref _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo);
                                                            break;

                                                        case TipoGuiaTISS.ResumoInternacao:
                                                            XMLMsgTiss = EnviaGuiaResumoInternacao_TISS_2_02_03(lote.iNumeroLote, ref _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo);
                                                            break;

                                                        case TipoGuiaTISS.HonorarioIndividual:
                                                            XMLMsgTiss = EnviaGuiaHonorario_TISS_2_02_03(lote.iNumeroLote, ref _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo);
                                                            break;

                                                        case TipoGuiaTISS.Odontologia:
                                                            XMLMsgTiss = EnviaGuiaOdonto_TISS_2_02_03(lote.iNumeroLote, ref _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo);
                                                            break;
                                                    }

                                                    // bErro merges the two failure points, building and
                                                    // writing, so the ERRO grid update below happens at
                                                    // most once per lote.
                                                    bool bErro = false;
                                                    // A null _erro here means the builder produced the
                                                    // XML; only then is a file written.
                                                    if (_erro == null)
                                                    {
                                                        // Besides the folder, the lote's tipo and number are
                                                        // read through reflection. The return value lands in
                                                        // this lote's slot and is later handed to Explorer
                                                        // as a file path. GravarNoArquivo can also set
                                                        // _erro.
                                                        arquivosSalvos[aux] =
                                                            GravarNoArquivo
                                                            (
                                                                DiretorioPath
                                                                , lote.GetType().GetProperty("sTipoLote").GetValue(lote, null)
                                                                , lote.GetType().GetProperty("iNumeroLote").GetValue(lote, null)
                                                                , XMLMsgTiss
                                                                , ref _erro
                                                            );

                                                        // A second null check confirms the write succeeded;
                                                        // only at this point does the lote count toward
                                                        // cont.
                                                        if (_erro == null)
                                                        {
                                                            cont++;
                                                            // The status and tipo de envio are set on the lote
                                                            // object before BPLotes.Update, so the persisted
                                                            // record carries both values.
                                                            lote.sSituacaoLote = StatusEnvioLote.PENDENTE.ToDescription();
                                                            lote.sTipoEnvio = TipoEnvioLote.SISTEMA.ToDescription();
                                                            // The success message names the folder,
                                                            // DiretorioPath, rather than the file itself.
                                                            AtualizaGridStatusThreadSafety(
                                                                    grvLotesSelecionados,
                                                                    lote.iNumeroLote,
                                                                    "Lote gerado com sucesso!" + Environment.NewLine + "Local: " + DiretorioPath,
                                                                    StatusEnvioLote.PENDENTE.ToDescription());
                                                            // Runs after the grid already shows PENDENTE. If
                                                            // Update throws, the catch rewrites that row as ERRO
                                                            // even though the file is already on disk.
                                                            BPMasterManter.Using<BPLotes>().Update(lote);
                                                            // Only this TISS 2.02.03 branch calls
                                                            // SetLotMigracao, and only when ReenvioLotes is set.
                                                            if (ReenvioLotes)
                                                                SetLotMigracao(lote);

                                                        }
                                                        else
                                                        {
                                                            // A write failure appends _erro's Descricao and
                                                            // Message, on separate lines, to the lote's log.
                                                            bErro = true;
                                                            sLogLote = sLogLote + _erro.Descricao + Environment.NewLine + _erro.Message;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A builder failure uses the same log format, and no
                                                        // file is written for this lote.
                                                        bErro = true;
                                                        sLogLote = sLogLote + _erro.Descricao + Environment.NewLine + _erro.Message;
                                                    }

                                                    if (bErro)
                                                    {
                                                        // The ERRO status carries the full log, so the row
                                                        // shows why this lote failed.
                                                        AtualizaGridStatusThreadSafety(
                                                            grvLotesSelecionados,
                                                            lote.iNumeroLote,
                                                            sLogLote,
                                                            StatusEnvioLote.ERRO.ToDescription());
                                                    }

                                                    // Refreshes the selected-lotes grid after each lote
                                                    // that finished without an exception. The catch path
                                                    // refreshes through AtualizaGridLotes instead.
                                                    changeGridLotesSelecionados(grvLotesSelecionados, null);
                                                }
                                                catch (Exception ex)
                                                {
                                                    // Any exception for one lote marks that lote ERRO,
                                                    // and the foreach keeps going with the next lote.
                                                    // The controls stay hidden until the loop ends.
                                                    AtualizaGridStatusThreadSafety(
                                                            grvLotesSelecionados,
                                                            lote.iNumeroLote,
                                                            sLogLote + ex.Message,
                                                            StatusEnvioLote.ERRO.ToDescription());

                                                    AtualizaGridLotes();
                                                }
                                                // Advanced after the try/catch, so a lote that
                                                // throws still uses up its slot and later lotes keep
                                                // their positions. Example: with four lotes where
                                                // the second matches no description, slot 1 stays
                                                // null and cont ends at 3.
                                                aux++;
                                            }
                                            // After the last lote, the marquee stops, the lotes
                                            // grid reloads and the hidden controls reappear.
                                            progressWebService.Invoke(myMarqueProgress, new Object[] { true, "Processo Finalizado." });
                                            AtualizaGridLotes();
                                            webAsyn.SetItemVisible(grvMasterPesquisa, true);
                                            webAsyn.SetItemVisible(btnPesquisarGuia, true);
                                            webAsyn.SetItemVisible(btnCancelarLotes, true);
                                            webAsyn.SetItemVisible(btnEnviaWebServiceLote, true);

                                            // Explorer is opened only when at least one lote was
                                            // both built and written.
                                            if (cont > 0)
                                            {
                                                string arquivos = String.Empty;

                                                for (int i = 0; i < arquivosSalvos.Length; i++)
                                                {
                                                    arquivos += " " + arquivosSalvos[i];
                                                }

                                                arquivos = @"/Select," + '"' + arquivos + '"';

                                                // Explorer is not started when DiretorioPath does
                                                // not exist at this point.
                                                if (Directory.Exists(DiretorioPath))
                                                {
                                                    // The /select argument makes Explorer open the
                                                    // folder with that file highlighted. Only the first
                                                    // non-null slot is used, so [null, file1, file2]
                                                    // selects file1. Doubled backslashes in that path
                                                    // are reduced to single ones first.
                                                    var argument = string.Format(@"/select,{0}", arquivosSalvos.First(s => s != null).Replace("\\\\", "\\"));
                                                    // The returned Process is not kept or waited on;
                                                    // Explorer runs on its own.
                                                    Process explorer = Process.Start("explorer.exe", argument);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // An exception outside the per-lote handling ends the
                                        // whole batch. Every hidden control is made visible again
                                        // here.
                                        progressWebService.Invoke(myMarqueProgress, new Object[] { true, "Processo Finalizado." });
                                        // Reloading the lotes grid lets rows already updated
                                        // before the failure show their current state.
                                        AtualizaGridLotes();
                                        // webAsyn is still null when the failure happened before
                                        // the controls were hidden, and then there is nothing to
                                        // restore.
                                        if (webAsyn != null)
                                        {
                                            webAsyn.SetItemVisible(grvMasterPesquisa, true);
                                            webAsyn.SetItemVisible(btnPesquisarGuia, true);
                                            webAsyn.SetItemVisible(btnCancelarLotes, true);
                                            webAsyn.SetItemVisible(btnEnviaWebServiceLote, true);
                                        }
                                    }
                                }
                                break;
                            // These four versions share one body that resolves guide types through
                            // TipoGuiaTISS_3_01_00 and calls the *_TISS_3_01_00 builders; there is
                            // no SetLotMigracao call here, whatever ReenvioLotes holds.
                            case VersaoTISS.TISS_3_03_03:
                            case VersaoTISS.TISS_3_04_00:
                            case VersaoTISS.TISS_3_05_00:
                            case VersaoTISS.TISS_4_00_00:
                                {
                                    try
                                    {
                                        int cont = 0;
                                        // Same guard as the other branches: with no lotes
                                        // selected, the UI is left untouched and the task ends.
                                        if (lotesSelecionados != null && (lotesSelecionados.Count > 0))
                                        {
                                            // Here the slot array is created before webAsyn, so a
                                            // failure in between reaches the outer catch with
                                            // webAsyn still null.
                                            arquivosSalvos = new string[lotesSelecionados.Count];

                                            // Hides the same four controls as the 2.02.03 branch,
                                            // and shows them again at the end or in the outer
                                            // catch.
                                            webAsyn = new ExecuteAsyncWebForms();

                                            webAsyn.SetItemVisible(grvMasterPesquisa, false);
                                            webAsyn.SetItemVisible(btnPesquisarGuia, false);
                                            webAsyn.SetItemVisible(btnCancelarLotes, false);
                                            webAsyn.SetItemVisible(btnEnviaWebServiceLote, false);

                                            progressWebService.Invoke(myMarqueProgress, new Object[] { false, "Aguarde, Gerando Lote(s)......" });

                                            int aux = 0;

                                            // Each lote is handled in its own try/catch, so one
                                            // lote's failure never stops the rest of the
                                            // selection.
                                            foreach (dynamic lote in lotesSelecionados)
                                            {
                                                // Reset per lote, so one lote's errors never appear
                                                // in another lote's log.
                                                string sLogLote = MensagemHistoricoEnvioErro();
                                                try
                                                {


                                                    // The enum value passed in only selects the enum
                                                    // type TipoGuiaTISS_3_01_00; the lookup still
                                                    // matches Description against the lote's sTipoLote
                                                    // and returns null when nothing matches.
                                                    var itemDTO =
                                                        EnumExtensions.GetEnumDescriptions<TipoGuiaTISS_3_01_00>(TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00, true)
                                                        .ToList()
                                                        .Where(t => t.Description.Equals(lote.sTipoLote))
                                                        .FirstOrDefault();

                                                    // The description entry's Value must name a type in
                                                    // Dominio and also a member of TipoGuiaTISS_3_01_00,
                                                    // or the parse below throws into the per-lote catch.
                                                    var dynamicType =
                                                        Assembly
                                                        .Load("Dominio")
                                                        .GetTypes()
                                                        .Where(t => t.Name.Equals(itemDTO.Value))
                                                        .FirstOrDefault();

                                                    // HonorarioIndividual and Odonto are the member
                                                    // names in this enum, unlike Honorario and
                                                    // Odontologia in the 2.02.03 branch.
                                                    TipoGuiaTISS_3_01_00 tipoGuiaTISS = (TipoGuiaTISS_3_01_00)Enum.Parse(typeof(TipoGuiaTISS_3_01_00), dynamicType.Name);
                                                 
                                                    
                                                    // Routes to one of five 3.01.00 builders. Each one
                                                    // gets the lote number, _erro by ref and
                                                    // TipoConversao.Arquivo, and returns the XML text.
                                                    switch (tipoGuiaTISS)
                                                    {
                                                        case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:
                                                            XMLMsgTiss = EnviaGuiaConsulta_TISS_3_01_00(lote.iNumeroLote, ref _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo);
                                                            break;

                                                        case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:
                                                            XMLMsgTiss = EnviaGuiaSPSADT_TISS_3_01_00(lote.iNumeroLote, ref _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo);
                                                            break;

                                                        case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:
                                                            XMLMsgTiss = EnviaGuiaResumoInternacao_TISS_3_01_00(lote.iNumeroLote, ref _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo);
                                                            break;

                                                        case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:
                                                            XMLMsgTiss = EnviaGuiaHonorarioIndividual_TISS_3_01_00(lote.iNumeroLote, ref _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo);
                                                            break;
                                                      
                                                        case TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00:
                                                            XMLMsgTiss = EnviaGuiaOdonto_TISS_3_01_00(lote.iNumeroLote, ref _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo);
                                                            break;

                                                    }
                                                   
                                                    // bErro makes sure the lote gets a single ERRO
                                                    // update whether the build or the write failed.
                                                    bool bErro = false;
                                                    // The file is written only when the builder left
                                                    // _erro null.
                                                    if (_erro == null)
                                                    {
                                                        // The slot is tied to the lote's index through aux,
                                                        // in the same way as the 2.02.03 branch.
                                                        arquivosSalvos[aux] =
                                                            GravarNoArquivo
                                                            (
                                                                DiretorioPath
                                                                , lote.GetType().GetProperty("sTipoLote").GetValue(lote, null)
                                                                , lote.GetType().GetProperty("iNumeroLote").GetValue(lote, null)
                                                                , XMLMsgTiss
                                                                , ref _erro
                                                            );

                                                        // Null again after GravarNoArquivo means the file
                                                        // exists, and only then is the lote counted and
                                                        // marked.
                                                        if (_erro == null)
                                                        {
                                                            cont++;
                                                            // The lote is marked PENDENTE with tipo de envio
                                                            // SISTEMA before Update, so the saved record carries
                                                            // those values.
                                                            lote.sSituacaoLote = StatusEnvioLote.PENDENTE.ToDescription();
                                                            lote.sTipoEnvio = TipoEnvioLote.SISTEMA.ToDescription();

                                                            // The grid row shows success with the output folder
                                                            // before the database update runs.
                                                            AtualizaGridStatusThreadSafety(
                                                                    grvLotesSelecionados,
                                                                    lote.iNumeroLote,
                                                                    "Lote gerado com sucesso!" + Environment.NewLine + "Local: " + DiretorioPath,
                                                                    StatusEnvioLote.PENDENTE.ToDescription());
                                                            // If this update throws, the catch below replaces
                                                            // the row's PENDENTE status with ERRO, although the
                                                            // file was already written.
                                                            BPMasterManter.Using<BPLotes>().Update(lote);

                                                        }
                                                        else
                                                        {
                                                            // The write failed: _erro's description and message
                                                            // are added to the log.
                                                            bErro = true;
                                                            sLogLote = sLogLote + _erro.Descricao + Environment.NewLine + _erro.Message;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The builder failed: the log is extended the same
                                                        // way, and no file is written.
                                                        bErro = true;
                                                        sLogLote = sLogLote + _erro.Descricao + Environment.NewLine + _erro.Message;
                                                    }

                                                    if (bErro)
                                                    {
                                                        // Shows the accumulated log as the row's ERRO status
                                                        // text.
                                                        AtualizaGridStatusThreadSafety(
                                                            grvLotesSelecionados,
                                                            lote.iNumeroLote,
                                                            sLogLote,
                                                            StatusEnvioLote.ERRO.ToDescription());

                                                    }
                                                    // Refreshes the selected grid only on the path
                                                    // without an exception; the catch calls
                                                    // AtualizaGridLotes instead.
                                                    changeGridLotesSelecionados(grvLotesSelecionados, null);
                                                }
                                                catch (Exception ex)
                                                {
                                                    // A failure in one lote marks that lote ERRO, and
                                                    // then the loop moves on to the next lote with the
                                                    // controls still hidden.
                                                    AtualizaGridStatusThreadSafety(
                                                            grvLotesSelecionados,
                                                            lote.iNumeroLote,
                                                            sLogLote + ex.Message,
                                                            StatusEnvioLote.ERRO.ToDescription());
                                                    // Reloads the lotes grid so the ERRO row is shown
                                                    // before the next lote starts.
                                                    AtualizaGridLotes();
                                                }
                                                // Moves to the next slot even after a failure,
                                                // keeping arquivosSalvos aligned with the selection.
                                                aux++;
                                            }

                                            // End of the run: the marquee gets true with the
                                            // finished text, the grid reloads and the four
                                            // controls return.
                                            progressWebService.Invoke(myMarqueProgress, new Object[] { true, "Processo Finalizado." });
                                            AtualizaGridLotes();
                                            webAsyn.SetItemVisible(grvMasterPesquisa, true);
                                            webAsyn.SetItemVisible(btnPesquisarGuia, true);
                                            webAsyn.SetItemVisible(btnCancelarLotes, true);
                                            webAsyn.SetItemVisible(btnEnviaWebServiceLote, true);


                                            // When cont is zero, every lote failed and Explorer is
                                            // not opened.
                                            if (cont > 0)
                                            {
                                                string arquivos = String.Empty;

                                                for (int i = 0; i < arquivosSalvos.Length; i++)
                                                {
                                                    arquivos += " " + arquivosSalvos[i];
                                                }

                                                arquivos = @"/Select," + '"' + arquivos + '"';

                                                if (Directory.Exists(DiretorioPath))
                                                {
                                                    // Selects the first written file; with [null, null,
                                                    // file2] that is file2. The Replace reduces doubled
                                                    // backslashes to single ones.
                                                    var argument = string.Format(@"/select,{0}", arquivosSalvos.First(s => s != null).Replace("\\\\", "\\"));

                                                    Process explorer = Process.Start("explorer.exe", argument);
                                                }
                                            }

                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // An outer failure restores every hidden control.
                                        progressWebService.Invoke(myMarqueProgress, new Object[] { true, "Processo Finalizado." });
                                        AtualizaGridLotes();
                                        // Controls are restored only when they were hidden, that
                                        // is, once webAsyn exists.
                                        if (webAsyn != null)
                                        {
                                            webAsyn.SetItemVisible(grvMasterPesquisa, true);
                                            webAsyn.SetItemVisible(btnPesquisarGuia, true);
                                            webAsyn.SetItemVisible(btnCancelarLotes, true);
                                            webAsyn.SetItemVisible(btnEnviaWebServiceLote, true);
                                        }
                                    }
                                }

                                break;


                            // Every VersaoTISS value not listed above takes this body. It resolves
                            // guide types through TipoGuiaTISS_3_01_00 and calls the *Generico
                            // builders.
                            default:
                                try
                                {
                                    // Declared before the selection check, so it is zero for an
                                    // empty selection and Explorer never opens.
                                    int cont = 0;
                                    // Null or empty selections leave the form untouched and
                                    // produce no files.
                                    if (lotesSelecionados != null && (lotesSelecionados.Count > 0))
                                    {
                                        // One slot per lote; a slot stays null for a lote that
                                        // fails before it is written.
                                        arquivosSalvos = new string[lotesSelecionados.Count];

                                        // The grid and the three buttons are hidden here; both the
                                        // normal end and the outer catch show them again.
                                        webAsyn = new ExecuteAsyncWebForms();

                                        webAsyn.SetItemVisible(grvMasterPesquisa, false);
                                        webAsyn.SetItemVisible(btnPesquisarGuia, false);
                                        webAsyn.SetItemVisible(btnCancelarLotes, false);
                                        webAsyn.SetItemVisible(btnEnviaWebServiceLote, false);

                                        progressWebService.Invoke(myMarqueProgress, new Object[] { false, "Aguarde, Gerando Lote(s)......" });

                                        int aux = 0;

                                        // A failure inside this loop affects only the current
                                        // lote; the next lote still runs.
                                        foreach (dynamic lote in lotesSelecionados)
                                        {
                                            string sLogLote = MensagemHistoricoEnvioErro();
                                            try
                                            {
                                                // Null when no description matches the lote's
                                                // sTipoLote; using itemDTO.Value below then throws,
                                                // and the catch marks the lote ERRO.
                                                var itemDTO =
                                                    EnumExtensions.GetEnumDescriptions<TipoGuiaTISS_3_01_00>(TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00, true)
                                                    .ToList()
                                                    .Where(t => t.Description.Equals(lote.sTipoLote))
                                                    .FirstOrDefault();

                                                // The type search scans every type in Dominio for
                                                // each lote and takes the first one whose Name
                                                // equals the entry's Value.
                                                var dynamicType =
                                                    Assembly
                                                    .Load("Dominio")
                                                    .GetTypes()
                                                    .Where(t => t.Name.Equals(itemDTO.Value))
                                                    .FirstOrDefault();

                                                // The type name must also be a member of
                                                // TipoGuiaTISS_3_01_00, since Enum.Parse is
                                                // case-sensitive in this overload.
                                                TipoGuiaTISS_3_01_00 tipoGuiaTISS = (TipoGuiaTISS_3_01_00)Enum.Parse(typeof(TipoGuiaTISS_3_01_00), dynamicType.Name);

                                                // Routes to one of five *Generico builders, which
                                                // return the XML and report failure by leaving _erro
                                                // non-null.
                                                switch (tipoGuiaTISS)
                                                {
                                                    case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:
                                                        XMLMsgTiss = EnviaGuiaConsultaGenerico(lote.iNumeroLote, ref _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo);
                                                        break;

                                                    case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:
                                                        XMLMsgTiss = EnviaGuiaSPSADTGenerico(lote.iNumeroLote, ref _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo);
                                                        break;

                                                    case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:
                                                        XMLMsgTiss = EnviaGuiaResumoInternacaoGenerico(lote.iNumeroLote, ref _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo);
                                                        break;

                                                    case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:
                                                        XMLMsgTiss = EnviaGuiaHonorarioIndividualGenerico(lote.iNumeroLote, ref _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo);
                                                        break;
                                                  
                                                    case TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00:
                                                        XMLMsgTiss = EnviaGuiaOdontoGenerico(lote.iNumeroLote, ref _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Arquivo);
                                                        break;

                                                }

                                                bool bErro = false;
                                                // A non-null _erro after the builder skips the write
                                                // and goes straight to the error log.
                                                if (_erro == null)
                                                {
                                                    arquivosSalvos[aux] =
                                                        GravarNoArquivo
                                                        (
                                                            DiretorioPath
                                                            , lote.GetType().GetProperty("sTipoLote").GetValue(lote, null)
                                                            , lote.GetType().GetProperty("iNumeroLote").GetValue(lote, null)
                                                            , XMLMsgTiss
                                                            , ref _erro
                                                        );

                                                    // Only a lote that passed both the build and the
                                                    // write counts toward cont.
                                                    if (_erro == null)
                                                    {
                                                        cont++;
                                                        // The values are set on the dynamic lote before the
                                                        // Update below persists it.
                                                        lote.sSituacaoLote = StatusEnvioLote.PENDENTE.ToDescription();
                                                        lote.sTipoEnvio = TipoEnvioLote.SISTEMA.ToDescription();

                                                        AtualizaGridStatusThreadSafety(
                                                                grvLotesSelecionados,
                                                                lote.iNumeroLote,
                                                                "Lote gerado com sucesso!" + Environment.NewLine + "Local: " + DiretorioPath,
                                                                StatusEnvioLote.PENDENTE.ToDescription());
                                                        // Saves the lote with its PENDENTE status and
                                                        // SISTEMA tipo de envio.
                                                        BPMasterManter.Using<BPLotes>().Update(lote);
                                                    }
                                                    else
                                                    {
                                                        bErro = true;
                                                        sLogLote = sLogLote + _erro.Descricao + Environment.NewLine + _erro.Message;
                                                    }
                                                }
                                                else
                                                {
                                                    bErro = true;
                                                    // The log gets _erro's Descricao, a line break and
                                                    // _erro's Message.
                                                    sLogLote = sLogLote + _erro.Descricao + Environment.NewLine + _erro.Message;
                                                }

                                                if (bErro)
                                                {
                                                    // One ERRO update per failed lote, carrying the
                                                    // whole log.
                                                    AtualizaGridStatusThreadSafety(
                                                        grvLotesSelecionados,
                                                        lote.iNumeroLote,
                                                        sLogLote,
                                                        StatusEnvioLote.ERRO.ToDescription());

                                                }
                                                // Refreshes the selected-lotes grid after a lote
                                                // finished without throwing.
                                                changeGridLotesSelecionados(grvLotesSelecionados, null);
                                            }
                                            catch (Exception ex)
                                            {
                                                // Any exception, whether from the type lookup, the
                                                // parse, a builder, the write or Update, ends up
                                                // here and marks only this lote ERRO.
                                                AtualizaGridStatusThreadSafety(
                                                        grvLotesSelecionados,
                                                        lote.iNumeroLote,
                                                        sLogLote + ex.Message,
                                                        StatusEnvioLote.ERRO.ToDescription());
                                                AtualizaGridLotes();
                                            }
                                            // Increments on both paths, so aux always equals the
                                            // number of lotes seen so far.
                                            aux++;
                                        }
                                        // The finished text and a grid reload come before the
                                        // controls reappear.
                                        progressWebService.Invoke(myMarqueProgress, new Object[] { true, "Processo Finalizado." });
                                        AtualizaGridLotes();
                                        webAsyn.SetItemVisible(grvMasterPesquisa, true);
                                        webAsyn.SetItemVisible(btnPesquisarGuia, true);
                                        webAsyn.SetItemVisible(btnCancelarLotes, true);
                                        webAsyn.SetItemVisible(btnEnviaWebServiceLote, true);

                                        // At least one written file is needed before Explorer
                                        // opens.
                                        if (cont > 0)
                                        {
                                            string arquivos = String.Empty;

                                            for (int i = 0; i < arquivosSalvos.Length; i++)
                                            {
                                                arquivos += " " + arquivosSalvos[i];
                                            }

                                            arquivos = @"/Select," + '"' + arquivos + '"';

                                            if (Directory.Exists(DiretorioPath))
                                            {
                                                // Explorer opens the folder with the first non-null
                                                // saved path highlighted, after doubled backslashes
                                                // are reduced to single ones.
                                                var argument = string.Format(@"/select,{0}", arquivosSalvos.First(s => s != null).Replace("\\\\", "\\"));
                                                Process explorer = Process.Start("explorer.exe", argument);
                                            }
                                        }
                                    }

                                }
                                catch (Exception ex)
                                {
                                    // A failure outside the loop restores every hidden control.
                                    progressWebService.Invoke(myMarqueProgress, new Object[] { true, "Processo Finalizado." });
                                    AtualizaGridLotes();
                                    // When the failure came before the controls were hidden,
                                    // webAsyn is null and this step is skipped.
                                    if (webAsyn != null)
                                    {
                                        webAsyn.SetItemVisible(grvMasterPesquisa, true);
                                        webAsyn.SetItemVisible(btnPesquisarGuia, true);
                                        webAsyn.SetItemVisible(btnCancelarLotes, true);
                                        webAsyn.SetItemVisible(btnEnviaWebServiceLote, true);
                                    }
                                }
                                // Ends the switch; only one branch runs per call, and the task
                                // finishes after it.
                                break;
                        }

                    }, TaskCreationOptions.AttachedToParent);

            // Starts the task and returns at once; no exception from the task body reaches the
            // caller of GerarArquivoLotes.
            tarefa.Start();
        }
    }

}
