/*
 * Repairs stored lots of TISS guides as part of the main menu form. ResetaGuias keeps only the
 * first guide of a lot, ordered by provider guide number, detaches the others and collects them in
 * lstGuiasResetadas. CorrigiLotesPrestadores is gated by IsGarvimex and a per-provider marker row
 * in the general parameters. It walks the logged-in provider's recent lots and hands each to a
 * version-specific corrector, which may rewrite the lot's type and fill its send type and send
 * date. CadastraLoginSenhaWebService inserts default web-service login and password parameters for
 * the logged-in provider when none are stored.
 */
using APCONTA_.Forms;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using BusinessProcess_TISS_2_02_03 = Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using BusinessProcess_TISS_3_01_00 = Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.DTO;
using Dominio.Utils.Extensoes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Windows.Forms;
namespace APCONTA_.Forms
{
    public partial class MenuPrincipalForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Volta o status no lote da guia passada no parametroenum
        /// </summary>
        /// <param name="iNumeroLote">Número do lote</param>
        /// <param name="sTipoLote">Tipo do lote</param>
        private void ResetaGuias(int iNumeroLote, string sTipoLote)
        {
            // tipoLote gets the enum member whose description equals sTipoLote: the description
            // list maps the text stored on the lot to an enum value name, which TryParse then
            // converts. If the parse fails, neither the guides nor the lot are touched.
            TipoGuiaTISS tipoLote;
            if (Enum.TryParse<TipoGuiaTISS>(EnumExtensions.GetEnumDescriptions<TipoGuiaTISS>().FirstOrDefault(t => t.Description.Equals(sTipoLote)).Value, out tipoLote))
            {
                switch (tipoLote)
                {
                    // Each case that changes guides does the same steps for one guide type. It
                    // makes sure a list exists in lstGuiasResetadas under sTipoLote, loads the
                    // lot's guides, sorts them by sNumeroGuiaPrestador, keeps the first and
                    // detaches the rest.
                    case TipoGuiaTISS.Consulta:
                        // lstGuiasResetadas holds one list per lot type description, created on
                        // first use. Later calls for the same type append to that list, so guides
                        // from several lots build up under one key.
                        if (!lstGuiasResetadas.ContainsKey(sTipoLote))
                            lstGuiasResetadas.Add(sTipoLote, new List<GUIA_GCS_GuiaConsulta>());

                        List<GUIA_GCS_GuiaConsulta> guiasConsulta = BPMasterManter.Using<BusinessProcess_TISS_2_02_03.BPGuiaConsulta_TISS_2_02_03>().List(t => t.iNumeroLote == iNumeroLote);
                        if (guiasConsulta != null && guiasConsulta.Count > 0)
                        {
                            // The sort compares strings, so "10" comes before "9". Example: guides
                            // "003", "001" and "002" become "001", "002", "003". Guide "001" stays
                            // in the lot and the other two are detached.
                            guiasConsulta = guiasConsulta.OrderBy(c => c.sNumeroGuiaPrestador).ToList();
                            // Removing index 0 is what keeps one guide in the lot. The Count > 0
                            // check above guarantees that element exists.
                            guiasConsulta.RemoveAt(0);
                            foreach (GUIA_GCS_GuiaConsulta guiaConsulta in guiasConsulta)
                            {
                                // Clearing iNumeroLote unlinks the guide from the lot. The same
                                // object is kept in lstGuiasResetadas, so the detached guides stay
                                // reachable after this method returns.
                                guiaConsulta.iNumeroLote = null;

                                (lstGuiasResetadas[sTipoLote] as List<GUIA_GCS_GuiaConsulta>).Add(guiaConsulta);
                                // Only the iNumeroLote property is written, so no other field of
                                // the guide is persisted by this call.
                                BPMasterManter.UpdateProperty(guiaConsulta, "iNumeroLote");
                            }
                        }
                        break;
                    case TipoGuiaTISS.SPSADT:
                        if (!lstGuiasResetadas.ContainsKey(sTipoLote))
                            lstGuiasResetadas.Add(sTipoLote, new List<GUIA_GSD_GuiaSADT>());

                        List<GUIA_GSD_GuiaSADT> guiasSADT = BPMasterManter.Using<BusinessProcess_TISS_2_02_03.BPGuiaSPSADT_TISS_2_02_03>().List(t => t.iNumeroLote == iNumeroLote);
                        if (guiasSADT != null && guiasSADT.Count > 0)
                        {
                            guiasSADT = guiasSADT.OrderBy(c => c.sNumeroGuiaPrestador).ToList();
                            guiasSADT.RemoveAt(0);
                            foreach (GUIA_GSD_GuiaSADT guiaSADT in guiasSADT)
                            {
                                guiaSADT.iNumeroLote = null;

                                (lstGuiasResetadas[sTipoLote] as List<GUIA_GSD_GuiaSADT>).Add(guiaSADT);
                                BPMasterManter.UpdateProperty(guiaSADT, "iNumeroLote");
                            }
                        }

                        break;
                    case TipoGuiaTISS.ResumoInternacao:
                        if (!lstGuiasResetadas.ContainsKey(sTipoLote))
                            lstGuiasResetadas.Add(sTipoLote, new List<GUIA_GRI_GuiaResumoInternacao>());

                        List<GUIA_GRI_GuiaResumoInternacao> guiasRI = BPMasterManter.Using<BusinessProcess_TISS_2_02_03.BPGuiaResumoInternacao_TISS_2_02_03>().List(t => t.iNumeroLote == iNumeroLote);
                        if (guiasRI != null && guiasRI.Count > 0)
                        {
                            guiasRI = guiasRI.OrderBy(c => c.sNumeroGuiaPrestador).ToList();
                            guiasRI.RemoveAt(0);
                            foreach (GUIA_GRI_GuiaResumoInternacao guiaRI in guiasRI)
                            {
                                guiaRI.iNumeroLote = null;

                                (lstGuiasResetadas[sTipoLote] as List<GUIA_GRI_GuiaResumoInternacao>).Add(guiaRI);
                                BPMasterManter.UpdateProperty(guiaRI, "iNumeroLote");
                            }
                        }
                        break;
                    case TipoGuiaTISS.HonorarioIndividual:
                        if (!lstGuiasResetadas.ContainsKey(sTipoLote))
                            lstGuiasResetadas.Add(sTipoLote, new List<GUIA_GHI_GuiaHonorarioIndividual>());

                        List<GUIA_GHI_GuiaHonorarioIndividual> guiasHonorario = BPMasterManter.Using<BusinessProcess_TISS_2_02_03.BPGuiaHonorarioIndividual_TISS_2_02_03>().List(t => t.iNumeroLote == iNumeroLote);
                        if (guiasHonorario != null && guiasHonorario.Count > 0)
                        {
                            guiasHonorario = guiasHonorario.OrderBy(c => c.sNumeroGuiaPrestador).ToList();
                            guiasHonorario.RemoveAt(0);
                            foreach (GUIA_GHI_GuiaHonorarioIndividual guiaHonorario in guiasHonorario)
                            {
                                guiaHonorario.iNumeroLote = null;

                                (lstGuiasResetadas[sTipoLote] as List<GUIA_GHI_GuiaHonorarioIndividual>).Add(guiaHonorario);
                                BPMasterManter.UpdateProperty(guiaHonorario, "iNumeroLote");
                            }
                        }
                        break;
                    // Odontologia and SPSADT_OPME change no guides, but control still reaches the
                    // lot update after the switch.
                    case TipoGuiaTISS.Odontologia:
                        break;
                    case TipoGuiaTISS.SPSADT_OPME:
                        break;

                    default:
                        break;
                }

                // The lot's guide count is set to 1 after the switch for every type that parsed,
                // which matches the single guide left by the cases that detach guides.
                GUIA_LTG_LotesGuias Lote = BPMasterManter.Using<BPLotes>().FindBy(t => t.iNumeroLote == iNumeroLote);
                Lote.iQuantidadeGuias = 1;
                BPMasterManter.Using<BPLotes>().Update(Lote);
            }
        }

        /// <summary>
        /// Runs at most once per logged-in provider. The marker row "CORRIGE_LOTES" holds the
        /// provider's iControlePRT as its value, and its presence, compared case-insensitively,
        /// blocks every later run. A failed run stores its error under the value "NAO", so it is
        /// tried again at the next start.
        /// </summary>
        private void CorrigiLotesPrestadores()
        {
            // iControle is the provider's iControlePRT as text. It is both the marker value
            // searched for and the value written when a run completes.
            String iControle = _Globais.PrestadorLogado.iControlePRT.ToString();
            try
            {
                // When IsGarvimex is false the method does nothing and writes no marker.
                if (APCONTA_.Utils.RI.OPR.IsGarvimex)
                {
                    //Só serao processados uma vez por  prestador
                    if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro.Equals("CORRIGE_LOTES") && t.sValorParametro.Equals(iControle, StringComparison.InvariantCultureIgnoreCase)) == null)
                    {
                        // Version descriptions are read once and reused for every lot. Each lot's
                        // sVersaoTISS text is matched to a description, whose Value is then parsed
                        // into VersaoTISS.
                        IList<EnumItemDTO> lstVersaoTISS = EnumExtensions.GetEnumDescriptions<VersaoTISS>();
                        // Only lots of the logged-in provider generated strictly after this cutoff
                        // are scanned.
                        DateTime dataBusca = new DateTime(2014, 8, 23);
                        foreach (var Lote in BPMasterManter.Using<BPLotes>().List(t => t.dDataGeracao > dataBusca && t.iControlePRT == _Globais.PrestadorLogado.iControlePRT))
                        {
                            VersaoTISS versaoTISS;
                            // The ?. yields null when no description matches, so TryParse fails
                            // and the lot is skipped. Versions other than the two cases below also
                            // pass through unchanged.
                            if (Enum.TryParse<VersaoTISS>(lstVersaoTISS.FirstOrDefault(t => t.Description.Equals(Lote.sVersaoTISS))?.Value, out versaoTISS))
                            {
                                switch (versaoTISS)
                                {
                                    case VersaoTISS.TISS_2_02_03:
                                        CorrigiLoteVersaoTISS_2_02_03(Lote);
                                        break;
                                    case VersaoTISS.TISS_3_02_00:
                                        CorrigiLoteVersaoTISS_3_02_00(Lote);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }

                        // The marker is inserted only after every lot has been processed. An
                        // exception in any lot therefore leaves no success marker and sends
                        // control to the catch block. param is assigned without a local
                        // declaration, so it refers to a member of the class.
                        param = new TSW_PRG_ParametrosGerais();
                        param.sNomeParametro = "CORRIGE_LOTES";
                        param.sValorParametro = iControle;
                        param.sVisivel = "NAO";
                        param.sDescricaoParametro = "Corrigi possiveis falhas no lote.";
                        BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                    }
                } //(APCONTA_.Utils.RI.OPR.IsGarvimex)
            }
            catch (Exception ex)
            {
                // The stored description joins the outer message and, when present, the inner
                // exception's message on a new line.
                string sErro = ex.Message;
                if (ex.InnerException != null)
                {
                    sErro += Environment.NewLine + ex.InnerException.Message;
                }

                // Messages over 200 characters are cut to their first 199. For example, a
                // 250-character text is stored as 199 characters, while one of exactly 200 is kept
                // whole.
                if (sErro.Length > 200)
                    sErro = sErro.Substring(0, 199);

                // Because this row's value is "NAO" rather than iControle, the marker lookup above
                // never matches it.
                param = new TSW_PRG_ParametrosGerais();
                param.sNomeParametro = "CORRIGE_LOTES";
                param.sValorParametro = "NAO";
                param.sVisivel = "NAO";
                param.sDescricaoParametro = sErro;
                BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
            }
        }

        /// <summary>
        /// Corrects one lot of version 2.02.03. It may replace the lot's recorded type with one
        /// inferred from the guides linked to it. It also fills sTipoEnvio, and for web-service
        /// sends dDataEnvio, when a sent lot has no recorded send type. The lot is written back
        /// only if one of these changed.
        /// </summary>
        private void CorrigiLoteVersaoTISS_2_02_03(GUIA_LTG_LotesGuias Lote)
        {
            IList<EnumItemDTO> lstTipoLote = EnumExtensions.GetEnumDescriptions<TipoGuiaTISS>();
            EnumItemDTO tipoLote = lstTipoLote.FirstOrDefault(t => t.Description.Equals(Lote.sTipoLote));
            TipoGuiaTISS tipoGuiaTISS;
            TipoGuiaTISS? tipoGuiaTISSCorreto = null;
            // If sTipoLote matches no description, tipoLote is null, TryParse receives null and
            // fails, and the lot is left untouched.
            if (Enum.TryParse<TipoGuiaTISS>(tipoLote?.Value, out tipoGuiaTISS))
            {
                // Guides of the five types linked to this lot are loaded up front. The loop below
                // only checks whether each list has an element.
                List<GUIA_GCS_GuiaConsulta> lstConsultas = BPMasterManter.Using<BusinessProcess_TISS_2_02_03.BPGuiaConsulta_TISS_2_02_03>().List(t => t.iNumeroLote == Lote.iNumeroLote);
                List<GUIA_GSD_GuiaSADT> lstSADT = BPMasterManter.Using<BusinessProcess_TISS_2_02_03.BPGuiaSPSADT_TISS_2_02_03>().List(t => t.iNumeroLote == Lote.iNumeroLote);
                List<GUIA_GHI_GuiaHonorarioIndividual> lstHI = BPMasterManter.Using<BusinessProcess_TISS_2_02_03.BPGuiaHonorarioIndividual_TISS_2_02_03>().List(t => t.iNumeroLote == Lote.iNumeroLote);
                List<GUIA_GRI_GuiaResumoInternacao> lstRI = BPMasterManter.Using<BusinessProcess_TISS_2_02_03.BPGuiaResumoInternacao_TISS_2_02_03>().List(t => t.iNumeroLote == Lote.iNumeroLote);
                List<GUIA_GO_GuiaOdontologia> lstOdonto = BPMasterManter.Using<BusinessProcess_TISS_2_02_03.BPGuiaOdontologia_TISS_2_02_03>().List(t => t.iNumeroLote == Lote.iNumeroLote);

                // Types are visited in the order GetEnumDescriptions returns them, skipping the
                // lot's recorded type. The first other type with any guide in this lot wins and
                // ends the loop. Example: a lot recorded as Consulta that holds SP/SADT guides
                // gets tipoGuiaTISSCorreto = SPSADT. If no other type has guides, the recorded
                // type stays.
                foreach (var tipo in lstTipoLote)
                {
                    TipoGuiaTISS TipoLote;
                    // The TryParse result is ignored. When a description's Value does not parse,
                    // TipoLote holds the enum's default value.
                    Enum.TryParse<TipoGuiaTISS>(tipo.Value, out TipoLote);
                    if (TipoLote != tipoGuiaTISS)
                    {
                        switch (TipoLote)
                        {
                            case TipoGuiaTISS.Consulta:
                                if (lstConsultas.FirstOrDefault() != null)
                                {
                                    tipoGuiaTISSCorreto = TipoGuiaTISS.Consulta;
                                }
                                break;
                            case TipoGuiaTISS.SPSADT:
                                if (lstSADT.FirstOrDefault() != null)
                                {
                                    tipoGuiaTISSCorreto = TipoGuiaTISS.SPSADT;
                                }
                                break;
                            case TipoGuiaTISS.ResumoInternacao:
                                if (lstRI.FirstOrDefault() != null)
                                {
                                    tipoGuiaTISSCorreto = TipoGuiaTISS.ResumoInternacao;
                                }
                                break;
                            case TipoGuiaTISS.HonorarioIndividual:
                                if (lstHI.FirstOrDefault() != null)
                                {
                                    tipoGuiaTISSCorreto = TipoGuiaTISS.HonorarioIndividual;
                                }
                                break;
                            case TipoGuiaTISS.Odontologia:
                                if (lstOdonto.FirstOrDefault() != null)
                                {
                                    tipoGuiaTISSCorreto = TipoGuiaTISS.Odontologia;
                                }
                                break;
                        }
                        // This break leaves the foreach, not the switch, so the first match found
                        // is kept.
                        if (tipoGuiaTISSCorreto != null)
                            break;
                    }
                }


                bool atualiza = false;


                if (tipoGuiaTISSCorreto != null)
                {
                    // ToDescription turns the enum back into the description text that sTipoLote
                    // stores, the same kind of text matched at the start of the method.
                    Lote.sTipoLote = tipoGuiaTISSCorreto.ToDescription();
                    atualiza = true;
                }

                // A lot marked ENVIADO with no send type is classified by its protocol number.
                // With a protocol it becomes WEBSERVICE and dDataEnvio is set to dDataGeracao.
                // Without one it becomes ARQUIVO and dDataEnvio is left as is.
                if (String.IsNullOrEmpty(Lote.sTipoEnvio) && Lote.sSituacaoLote.Equals("ENVIADO"))
                {
                    Lote.sTipoEnvio = (String.IsNullOrEmpty(Lote.sNumeroprotocolo) ? "ARQUIVO" : "WEBSERVICE");
                    if (Lote.sTipoEnvio.Equals("WEBSERVICE"))
                    {
                        Lote.dDataEnvio = Lote.dDataGeracao;
                    }
                    atualiza = true;
                }


                // atualiza combines both corrections, so the lot is written at most once and not
                // at all when nothing changed.
                if (atualiza)
                {
                    BPMasterManter.Using<BPLotes>().Update(Lote);
                }
            }
        }

        /// <summary>
        /// Applies the same correction as the 2.02.03 method, using TipoGuiaTISS_3_01_00
        /// descriptions and the 3.01.00 business processes, whose lists hold the _TISS_3_02_00
        /// guide models.
        /// </summary>
        private void CorrigiLoteVersaoTISS_3_02_00(GUIA_LTG_LotesGuias Lote)
        {
            IList<EnumItemDTO> lstTipoLote = EnumExtensions.GetEnumDescriptions<TipoGuiaTISS_3_01_00>();
            EnumItemDTO tipoLote = lstTipoLote.FirstOrDefault(t => t.Description.Equals(Lote.sTipoLote));
            TipoGuiaTISS_3_01_00 tipoGuiaTISS;
            TipoGuiaTISS_3_01_00? tipoGuiaTISSCorreto = null;
            if (Enum.TryParse<TipoGuiaTISS_3_01_00>(tipoLote.Value, out tipoGuiaTISS))
            {
                List<GUIA_GCS_GuiaConsulta_TISS_3_02_00> lstConsultas = BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaConsulta_TISS_3_01_00>().List(t => t.iNumeroLote == Lote.iNumeroLote);
                List<GUIA_GSD_GuiaSADT_TISS_3_02_00> lstSADT = BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_TISS_3_01_00>().List(t => t.iNumeroLote == Lote.iNumeroLote);
                List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00> lstHI = BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaHonorarioIndividual_TISS_3_01_00>().List(t => t.iNumeroLote == Lote.iNumeroLote);
                List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> lstRI = BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaResumoInternacao_TISS_3_01_00>().List(t => t.iNumeroLote == Lote.iNumeroLote);
                List<GUIA_GO_GuiaOdontologia_TISS_3_02_00> lstOdonto = BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaOdontologia_TISS_3_01_00>().List(t => t.iNumeroLote == Lote.iNumeroLote);

                // Uses the same first-match rule as the 2.02.03 corrector: skip the recorded type
                // and take the first other type that has guides in this lot.
                foreach (var tipo in lstTipoLote)
                {
                    TipoGuiaTISS_3_01_00 TipoLote;
                    Enum.TryParse<TipoGuiaTISS_3_01_00>(tipo.Value, out TipoLote);
                    if (TipoLote != tipoGuiaTISS)
                    {
                        switch (TipoLote)
                        {
                            case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:
                                if (lstConsultas.FirstOrDefault() != null)
                                {
                                    tipoGuiaTISSCorreto = TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00;
                                }
                                break;
                            case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:
                                if (lstSADT.FirstOrDefault() != null)
                                {
                                    tipoGuiaTISSCorreto = TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00;
                                }
                                break;
                            case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:
                                if (lstRI.FirstOrDefault() != null)
                                {
                                    tipoGuiaTISSCorreto = TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00;
                                }
                                break;
                            case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:
                                if (lstHI.FirstOrDefault() != null)
                                {
                                    tipoGuiaTISSCorreto = TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00;
                                }
                                break;
                            case TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00:
                                if (lstOdonto.FirstOrDefault() != null)
                                {
                                    tipoGuiaTISSCorreto = TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00;
                                }
                                break;
                        }
                        if (tipoGuiaTISSCorreto != null)
                            break;
                    }
                }


                bool atualiza = false;


                if (tipoGuiaTISSCorreto != null)
                {
                    Lote.sTipoLote = tipoGuiaTISSCorreto.ToDescription();
                    atualiza = true;
                }

                if (String.IsNullOrEmpty(Lote.sTipoEnvio) && Lote.sSituacaoLote.Equals("ENVIADO"))
                {
                    Lote.sTipoEnvio = (String.IsNullOrEmpty(Lote.sNumeroprotocolo) ? "ARQUIVO" : "WEBSERVICE");
                    if (Lote.sTipoEnvio.Equals("WEBSERVICE"))
                    {
                        Lote.dDataEnvio = Lote.dDataGeracao;
                    }
                    atualiza = true;
                }

                if (atualiza)
                {
                    BPMasterManter.Using<BPLotes>().Update(Lote);
                }
            }
        }

        /// <summary>
        /// Inserts default web-service login and password parameters for the logged-in provider,
        /// but only when the TISS version in use is not 2.02.03.
        /// </summary>
        private void CadastraLoginSenhaWebService()
        {
            // Any exception from the reads or inserts is swallowed, so the caller carries on
            // without the defaults.
            try
            {
                if (_Globais.VersaoTiss != VersaoTISS.TISS_2_02_03)
                {
                    // The value from _RI.GetParametro is cast with as, so a non-string value is
                    // treated like a missing one and a new row is inserted.
                    string login = _RI.GetParametro(TipoInformacaoParametro.LOGIN_WEBSERVICE, null) as string;
                    if (string.IsNullOrEmpty(login))
                    {
                        TSW_PTP_PrestadoresParametros param = new TSW_PTP_PrestadoresParametros();
                        param.sNomeParametro = TipoInformacaoParametro.LOGIN_WEBSERVICE.ToString();
                        // The default login is the provider's sNumeroDocumento. The row is tied to
                        // the provider by iControlePRT and to the current TISS version by
                        // sVersaoTISS.
                        param.sValorParametro = _Globais.PrestadorLogado.sNumeroDocumento;
                        param.sVisivel = "NAO";
                        param.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                        param.sDescricaoParametro = TipoInformacaoParametro.LOGIN_WEBSERVICE.ToDescription();
                        param.sVersaoTISS = _Globais._sVersaoTISS;
                        BPMasterManter.Using<BPPrestadoresParametros>().Insert(param);
                    }

                    // Login and password are checked separately, so a provider with only one of
                    // them stored gets just the other inserted.
                    string senha = _RI.GetParametro(TipoInformacaoParametro.SENHA_WEBSERVICE, null) as string;
                    if (string.IsNullOrEmpty(senha))
                    {
                        TSW_PTP_PrestadoresParametros param = new TSW_PTP_PrestadoresParametros();
                        param.sNomeParametro = TipoInformacaoParametro.SENHA_WEBSERVICE.ToString();
                        // The default password value is the result of _RI.GeraHashMD5 on the same
                        // document number, so login and password both derive from
                        // sNumeroDocumento.
                        param.sValorParametro = _RI.GeraHashMD5(_Globais.PrestadorLogado.sNumeroDocumento);
                        param.sVisivel = "NAO";
                        param.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                        param.sDescricaoParametro = TipoInformacaoParametro.SENHA_WEBSERVICE.ToDescription();
                        param.sVersaoTISS = _Globais._sVersaoTISS;
                        BPMasterManter.Using<BPPrestadoresParametros>().Insert(param);
                    }
                }


            }
            catch (Exception)
            {
            }
        }
    }
}
