/*
 * Maintenance routines on the main menu form that repair and regenerate TISS guide batches (lotes)
 * stored through the BPMasterManter business-process facade. Two correction passes bring each
 * recent batch's iControlePRT and guide count in line with the guides that carry its batch number.
 * ResetaGuiasGeracao runs per logged-in provider, keyed by a RESETA_GUIAS general parameter. It
 * finds web-service batches with more than one guide, resets them and has GerarNovosLotes rebuild
 * new batches through LotesGerarForm. It then stores an old/new batch summary in that parameter,
 * so later calls only redisplay or skip it. The fields lstLotesAnteriores, lstGuiasResetadas and
 * lstLotesNovos carry state between these steps and are filled in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors.Controls;

using APCONTA_.Utils.RI;

using Dominio.Models;
using DevExpress.XtraBars;

using System.Net.Http;
using System.Net.Http.Headers;

using APCONTA_.DTO.Sistema;

using Newtonsoft.Json;
using Dominio.Utils.DTO;
using Dominio.Utils.Extensoes;
using Dominio.Utils;
using DevExpress.Utils;
using System.Linq.Expressions;
using LeitorBiometrico;
using Business.BusinessProcess;

namespace APCONTA_.Forms
{
    public partial class MenuPrincipalForm : RibbonForm
    {
        /// <summary>
        /// Re-syncs TISS 2.02.03 batches generated after a fixed cutoff with their guides. For each
        /// batch it loads the guides of the matching type that carry the same iNumeroLote. When the
        /// first guide's iControlePRT differs from the batch's, it copies that iControlePRT and the
        /// guide count onto the batch. Every batch in the list is then written back with Update,
        /// whether or not anything changed.
        /// </summary>
        private void CorrigirLotesAfter_2_02_03()
        {
            string versao = (VersaoTISS.TISS_2_02_03).ToDescription();
            DateTime dataBusca = new DateTime(2014, 8, 23);
            List<GUIA_LTG_LotesGuias> lista = BPMasterManter.Using<BPLotes>().List(t => t.dDataGeracao > dataBusca && t.sVersaoTISS.Equals(versao));
            if (lista != null && lista.Count > 0)
            {
                foreach (GUIA_LTG_LotesGuias Lote in lista)
                {
                    TipoGuiaTISS tipoGuiaTiss;

                    // sTipoLote holds an enum description, so it is matched against the
                    // TipoGuiaTISS descriptions to get the member name, which TryParse turns back
                    // into the enum. A batch whose type does not parse skips the switch but still
                    // reaches the Update below.
                    if (Enum.TryParse<TipoGuiaTISS>(EnumExtensions.GetEnumDescriptions(TipoGuiaTISS.Consulta, true).FirstOrDefault(t => t.Description.Equals(Lote.sTipoLote)).Value, out tipoGuiaTiss))
                    {
                        switch (tipoGuiaTiss)
                        {
                            case TipoGuiaTISS.Consulta:
                                List<GUIA_GCS_GuiaConsulta> guiasConsulta = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaConsulta_TISS_2_02_03>().List(t => t.iNumeroLote == Lote.iNumeroLote);

                                // Only the first guide is inspected; if it already has the batch's
                                // iControlePRT, the batch is left as is and the count is not
                                // refreshed either. Example: a batch with iControlePRT 10 whose
                                // first of 3 guides has 12 ends up with iControlePRT 12 and
                                // iQuantidadeGuias 3.
                                if (guiasConsulta == null || guiasConsulta.FirstOrDefault() == null || guiasConsulta.FirstOrDefault().iControlePRT == Lote.iControlePRT) break;

                                Lote.iControlePRT = guiasConsulta.FirstOrDefault().iControlePRT;
                                Lote.iQuantidadeGuias = guiasConsulta.Count;

                                break;
                            case TipoGuiaTISS.SPSADT:
                                List<GUIA_GSD_GuiaSADT> guiasSPSADT = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaSPSADT_TISS_2_02_03>().List(t => t.iNumeroLote == Lote.iNumeroLote);

                                if (guiasSPSADT == null || guiasSPSADT.FirstOrDefault() == null || guiasSPSADT.FirstOrDefault().iControlePRT == Lote.iControlePRT) break;

                                Lote.iControlePRT = guiasSPSADT.FirstOrDefault().iControlePRT;
                                Lote.iQuantidadeGuias = guiasSPSADT.Count;


                                break;
                            case TipoGuiaTISS.ResumoInternacao:
                                List<GUIA_GRI_GuiaResumoInternacao> guiasResumoInternacao = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaResumoInternacao_TISS_2_02_03>().List(t => t.iNumeroLote == Lote.iNumeroLote);

                                if (guiasResumoInternacao == null || guiasResumoInternacao.FirstOrDefault() == null || guiasResumoInternacao.FirstOrDefault().iControlePRT == Lote.iControlePRT) break;

                                Lote.iControlePRT = guiasResumoInternacao.FirstOrDefault().iControlePRT;
                                Lote.iQuantidadeGuias = guiasResumoInternacao.Count;
                                break;
                            case TipoGuiaTISS.HonorarioIndividual:
                                List<GUIA_GHI_GuiaHonorarioIndividual> guiasHonorarioIndividual = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaHonorarioIndividual_TISS_2_02_03>().List(t => t.iNumeroLote == Lote.iNumeroLote);

                                if (guiasHonorarioIndividual == null || guiasHonorarioIndividual.FirstOrDefault() == null || guiasHonorarioIndividual.FirstOrDefault().iControlePRT == Lote.iControlePRT) break;

                                Lote.iControlePRT = guiasHonorarioIndividual.FirstOrDefault().iControlePRT;
                                Lote.iQuantidadeGuias = guiasHonorarioIndividual.Count;

                                break;
                            case TipoGuiaTISS.Odontologia:
                                List<GUIA_GO_GuiaOdontologia> guiasOdontologia = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaOdontologia_TISS_2_02_03>().List(t => t.iNumeroLote == Lote.iNumeroLote);

                                // Same rule as the other cases, written as a positive test instead
                                // of an early break.
                                if (guiasOdontologia != null && guiasOdontologia.FirstOrDefault() != null && guiasOdontologia.FirstOrDefault().iControlePRT != Lote.iControlePRT)
                                {
                                    Lote.iControlePRT = guiasOdontologia.FirstOrDefault().iControlePRT;
                                    Lote.iQuantidadeGuias = guiasOdontologia.Count;
                                }

                                break;
                        }
                    }

                    BPMasterManter.Using<BPLotes>().Update(Lote);
                }
            }
        }

        /// <summary>
        /// Same repair as CorrigirLotesAfter_2_02_03, here for batches tagged TISS 3.02.00. It uses
        /// the TipoGuiaTISS_3_01_00 descriptions and the BusinessProcess_TISS_3_01_00 guide
        /// processes, which list the GUIA_*_TISS_3_02_00 entities.
        /// </summary>
        private void CorrigirLotesAfter_3_02_00()
        {
            string versao = (VersaoTISS.TISS_3_02_00).ToDescription();
            DateTime dataBusca = new DateTime(2014, 8, 23);
            List<GUIA_LTG_LotesGuias> lista = BPMasterManter.Using<BPLotes>().List(t => t.dDataGeracao > dataBusca && t.sVersaoTISS.Equals(versao));
            if (lista != null && lista.Count > 0)
            {
                foreach (GUIA_LTG_LotesGuias Lote in lista)
                {
                    TipoGuiaTISS_3_01_00 tipoGuiaTiss;

                    if (Enum.TryParse<TipoGuiaTISS_3_01_00>(EnumExtensions.GetEnumDescriptions(TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00, true).FirstOrDefault(t => t.Description.Equals(Lote.sTipoLote)).Value, out tipoGuiaTiss))
                    {
                        switch (tipoGuiaTiss)
                        {
                            case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:
                                List<GUIA_GCS_GuiaConsulta_TISS_3_02_00> guiasConsulta = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaConsulta_TISS_3_01_00>().List(t => t.iNumeroLote == Lote.iNumeroLote);

                                if (guiasConsulta == null || guiasConsulta.FirstOrDefault() == null || guiasConsulta.FirstOrDefault().iControlePRT == Lote.iControlePRT) break;

                                Lote.iControlePRT = guiasConsulta.FirstOrDefault().iControlePRT;
                                Lote.iQuantidadeGuias = guiasConsulta.Count;

                                break;
                            case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:
                                List<GUIA_GSD_GuiaSADT_TISS_3_02_00> guiasSPSADT = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_TISS_3_01_00>().List(t => t.iNumeroLote == Lote.iNumeroLote);

                                if (guiasSPSADT == null || guiasSPSADT.FirstOrDefault() == null || guiasSPSADT.FirstOrDefault().iControlePRT == Lote.iControlePRT) break;

                                Lote.iControlePRT = guiasSPSADT.FirstOrDefault().iControlePRT;
                                Lote.iQuantidadeGuias = guiasSPSADT.Count;


                                break;
                            case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:
                                List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> guiasResumoInternacao = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaResumoInternacao_TISS_3_01_00>().List(t => t.iNumeroLote == Lote.iNumeroLote);

                                if (guiasResumoInternacao == null || guiasResumoInternacao.FirstOrDefault() == null || guiasResumoInternacao.FirstOrDefault().iControlePRT == Lote.iControlePRT) break;

                                Lote.iControlePRT = guiasResumoInternacao.FirstOrDefault().iControlePRT;
                                Lote.iQuantidadeGuias = guiasResumoInternacao.Count;


                                break;
                            case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:
                                List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00> guiasHonorarioIndividual = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaHonorarioIndividual_TISS_3_01_00>().List(t => t.iNumeroLote == Lote.iNumeroLote);

                                if (guiasHonorarioIndividual == null || guiasHonorarioIndividual.FirstOrDefault() == null || guiasHonorarioIndividual.FirstOrDefault().iControlePRT == Lote.iControlePRT) break;

                                Lote.iControlePRT = guiasHonorarioIndividual.FirstOrDefault().iControlePRT;
                                Lote.iQuantidadeGuias = guiasHonorarioIndividual.Count;

                                break;
                            case TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00:
                                List<GUIA_GO_GuiaOdontologia_TISS_3_02_00> guiasOdontologia = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaOdontologia_TISS_3_01_00>().List(t => t.iNumeroLote == Lote.iNumeroLote);

                                // Same rule as the other cases, written as a positive test instead
                                // of an early break.
                                if (guiasOdontologia != null && guiasOdontologia.FirstOrDefault() != null && guiasOdontologia.FirstOrDefault().iControlePRT != Lote.iControlePRT)
                                {
                                    Lote.iControlePRT = guiasOdontologia.FirstOrDefault().iControlePRT;
                                    Lote.iQuantidadeGuias = guiasOdontologia.Count;
                                }

                                break;
                        }
                    }

                    BPMasterManter.Using<BPLotes>().Update(Lote);
                }
            }
        }

        /// <summary>
        /// Builds replacement batches for the entries in lstGuiasResetadas by calling
        /// LotesGerarForm's generate-button handler once per entry, each time passing a one-entry
        /// dictionary (that key and its value) as the sender. The static
        /// LotesGerarForm.lstNovosLotes is cleared before the loop and copied into lstLotesNovos
        /// after it, so lstLotesNovos holds only what these handler calls left there.
        /// </summary>
        private void GerarNovosLotes()
        {
            try
            {
                // lstLotesGerados is reset to an empty dictionary on each call; nothing in this
                // method fills it.
                lstLotesGerados = new Dictionary<string, List<string>>();
                LotesGerarForm v = new LotesGerarForm();

                LotesGerarForm.lstNovosLotes = new List<string>();
                // When lstGuiasResetadas is empty, no handler runs and lstLotesNovos becomes an
                // empty list.
                foreach (KeyValuePair<string, object> lote in lstGuiasResetadas)
                {
                    v.btnGerarLote_Click(new Dictionary<string, object> { { lote.Key, lstGuiasResetadas[lote.Key] } }, EventArgs.Empty);
                }

                lstLotesNovos = LotesGerarForm.lstNovosLotes;
            }
            catch (Exception e)
            {
                // Rethrown as a plain Exception carrying only the original message, so the
                // caller's catch sees neither the original exception type nor its stack trace.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fills a WCF guide record with the logged-in provider's document number, with its
        /// iControlePRT as both ControlePRT and Lote_ControlePRT, and with TISS version 2.02.03.
        /// The batch, guide, type and ANS fields are set to empty strings.
        /// </summary>
        private void EnviaServico(string LotesCompleta)
        {
            WCF_GuiasGARVIMEX.wcf.GuiaGARVIMEX guias = new WCF_GuiasGARVIMEX.wcf.GuiaGARVIMEX();
            guias.Lote_NumeroNovo = "";
            guias.CodigoPrestado = _Globais.PrestadorLogado.sNumeroDocumento;
            guias.ControlePRT = _Globais.PrestadorLogado.iControlePRT;
            guias.NumeroGuia = "";
            guias.Lote_Numero = "";
            guias.Lote_Protocolo = "";
            guias.Lote_ControlePRT = _Globais.PrestadorLogado.iControlePRT;
            guias.TipoGuia = "";
            guias.Lote_RegistroANS = "";
            guias.RegistroANS = "";
            guias.VersaoTISS = (VersaoTISS.TISS_2_02_03).ToDescription();
        }

        /// <summary>
        /// Performs the reset of multi-guide batches for the logged-in provider. It returns true
        /// only when the reset branch found matching sent batches and ran to the end; every other
        /// path, errors included, returns false.
        /// </summary>
        private bool ResetaGuiasGeracao()
        {
            string LotesCompleta = String.Empty;
            // These fields are refilled on every call, so GerarNovosLotes and the summary below
            // never see entries from an earlier run.
            lstLotesAnteriores = new List<string>();
            lstGuiasResetadas = new Dictionary<string, object>();
            // The provider's iControlePRT as text is the key under which the RESETA_GUIAS row is
            // stored, in sValorParametro.
            string iControle = _Globais.PrestadorLogado.iControlePRT.ToString();
            bool success = false;
            try
            {
                // Nothing happens unless a VERSAO_NOVA general parameter exists. Only its presence
                // is checked, with the name compared case-insensitively; its value is ignored.
                if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro.Equals("VERSAO_NOVA", StringComparison.InvariantCultureIgnoreCase)) != null)
                {
                    TSW_PRG_ParametrosGerais parametros = new TSW_PRG_ParametrosGerais();

                    TSW_PRG_ParametrosGerais parametroReseta = BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro.Equals("RESETA_GUIAS", StringComparison.InvariantCultureIgnoreCase) && t.sValorParametro.Equals(iControle));

                    // No RESETA_GUIAS row for this provider means the reset has not run for it
                    // yet. Any existing row, whatever its description, sends control to the else
                    // branch, which only reports.
                    if (parametroReseta == null)
                    {
                        string versaoTiss = (VersaoTISS.TISS_2_02_03).ToDescription();
                        DateTime dataBusca = new DateTime(2014, 9, 2, 22, 30, 0);
                        // Candidate batches are TISS 2.02.03 batches sent after a fixed cutoff
                        // moment, with situation ENVIADO and send type WEBSERVICE, that belong to
                        // the logged-in provider.
                        List<GUIA_LTG_LotesGuias> lotes = BPMasterManter.Using<BPLotes>().List(t => t.dDataEnvio > dataBusca &&
                                                                                                   t.sVersaoTISS.Equals(versaoTiss) &&
                                                                                                   t.sSituacaoLote.Equals("ENVIADO") &&
                                                                                                   t.sTipoEnvio.Equals("WEBSERVICE") &&
                                                                                                   t.iControlePRT == _Globais.PrestadorLogado.iControlePRT);

                        if (lotes != null && lotes.Count > 0)
                        {
                            foreach (var item in lotes)
                            {
                                // Only batches with more than one guide are reset; single-guide
                                // batches are left out of both the summary and the regeneration.
                                if (item.iQuantidadeGuias > 1)
                                {
                                    // Each old batch is recorded as number, type (looked up in dic
                                    // by sTipoLote), protocol and guide count, joined by
                                    // separator, before ResetaGuias processes that batch.
                                    string tipo = dic[item.sTipoLote];
                                    lstLotesAnteriores.Add(item.iNumeroLote.ToString() + separator + tipo + separator + item.sNumeroprotocolo + separator + item.iQuantidadeGuias.ToString());

                                    ResetaGuias(item.iNumeroLote, item.sTipoLote);
                                }
                            }

                            // GerarNovosLotes must run after all the ResetaGuias calls above,
                            // since it builds new batches from whatever lstGuiasResetadas holds at
                            // this point.
                            GerarNovosLotes();
                            string LotesAnteriores = string.Empty;
                            string LotesNovos = string.Empty;
                            foreach (var lote in lstLotesAnteriores)
                            {
                                LotesAnteriores += lote + separatorLote;
                            }

                            foreach (var lote in lstLotesNovos)
                            {
                                LotesNovos += lote + separatorLote;
                            }
                            // The summary is the old entries and then the new entries, each
                            // followed by separatorLote, with separatorOld between the two groups.
                            // Example: if every candidate had a single guide, both lists are empty
                            // and the summary is just separatorOld.
                            LotesCompleta = LotesAnteriores + separatorOld + LotesNovos;
                            EnviaServico(LotesCompleta);

                            parametros.sNomeParametro = "RESETA_GUIAS";
                            parametros.sValorParametro = iControle;
                            parametros.sVisivel = "NAO";
                            // A summary that trims down to separatorOld alone means nothing was
                            // reset or generated, so the row is stored as FINALIZADO instead.
                            parametros.sDescricaoParametro = LotesCompleta.Trim().Equals(separatorOld) ? "FINALIZADO" : LotesCompleta;

                            // The summary is posted to the remote web service as a JSON
                            // LotesGeradosDTO only when there is something to report.
                            if (!parametros.sDescricaoParametro.Equals("FINALIZADO"))
                            {
                                _RI.SendWebServiceLotesGeracao(JsonConvert.SerializeObject(new LotesGeradosDTO
                                {
                                    iControlePRT = _Globais.PrestadorLogado.iControlePRT,
                                    sCodigoPrestador = _Globais.PrestadorLogado.sNumeroDocumento,
                                    sLog = parametros.sDescricaoParametro,
                                    sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora
                                }));
                            }
                            // success is true whenever candidate batches were found, even if the
                            // summary collapsed to FINALIZADO.
                            success = true;
                        }
                        else
                        {
                            // No candidate batches at all: the row is still written, as
                            // FINALIZADO, and the method reports false.
                            parametros.sNomeParametro = "RESETA_GUIAS";
                            parametros.sValorParametro = iControle;
                            parametros.sVisivel = "NAO";
                            parametros.sDescricaoParametro = "FINALIZADO";
                            LotesCompleta = parametros.sDescricaoParametro;
                            success = false;
                        }

                        // Inserting the RESETA_GUIAS row in both branches marks this provider as
                        // processed, so the query and regeneration above are not repeated on later
                        // calls.
                        BPMasterManter.Using<BPParamentrosGerais>().Insert(parametros);
                    }
                    else
                    {
                        // A description of * (after trimming) is turned into FINALIZADO and saved,
                        // which silences the dialog for this and later calls.
                        if (parametroReseta.sDescricaoParametro.Trim().Equals("*", StringComparison.InvariantCultureIgnoreCase))
                        {
                            parametroReseta.sDescricaoParametro = "FINALIZADO";
                            BPMasterManter.Using<BPParamentrosGerais>().Update(parametroReseta);
                        }

                        LotesCompleta = "FINALIZADO";
                        // Any other stored description is taken as the saved summary and shown
                        // again below, on every call until the row changes.
                        if (!parametroReseta.sDescricaoParametro.Equals("FINALIZADO"))
                        {
                            LotesCompleta = parametroReseta.sDescricaoParametro;
                        }
                    }

                    // The summary appears in a modal AtencaoForm both right after a reset and on
                    // later calls while the stored row still holds a summary.
                    if (!string.IsNullOrEmpty(LotesCompleta) && !LotesCompleta.Equals("FINALIZADO"))
                    {
                        AtencaoForm form = new AtencaoForm(LotesCompleta);
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                // On error, the provider is marked FINALIZADO so the reset is not retried, and the
                // error message is reported to the web service. Failures in this reporting are
                // swallowed, so the method still returns false.
                try
                {
                    // Messages longer than 150 characters are cut to their first 149. For example,
                    // a 200-character message is sent as 149 characters, while one of exactly 150
                    // is sent whole.
                    string msg = ex.Message.Length > 150 ? ex.Message.Substring(0, 149) : ex.Message;

                    TSW_PRG_ParametrosGerais parametros = new TSW_PRG_ParametrosGerais();
                    parametros.sNomeParametro = "RESETA_GUIAS";
                    parametros.sValorParametro = iControle;
                    parametros.sVisivel = "NAO";
                    parametros.sDescricaoParametro = "FINALIZADO";
                    BPMasterManter.Using<BPParamentrosGerais>().Insert(parametros);

                    _RI.SendWebServiceLotesGeracao(JsonConvert.SerializeObject(new LotesGeradosDTO
                    {
                        iControlePRT = _Globais.PrestadorLogado.iControlePRT,
                        sCodigoPrestador = _Globais.PrestadorLogado.sNumeroDocumento,
                        sLog = msg,
                        sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora
                    }));
                }
                catch (Exception)
                {
                }
                success = false;
            }

            return success;

        }
    }
}
