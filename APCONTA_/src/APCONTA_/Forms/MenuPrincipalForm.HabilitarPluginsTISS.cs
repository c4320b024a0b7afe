/*
 * Rewrites the logged-in provider's stored web-service addresses for one newer TISS version, once
 * per provider, by copying the addresses saved for TISS 3_02_00 and swapping the version tokens
 * inside them. Four methods repeat the same steps for 3_02_02, 3_03_00, 3_03_01 and 3_03_02, and
 * each acts only when the global TISS version equals its own. Each first looks in the
 * general-parameters table for a hidden marker record holding the provider's control number. If
 * the marker is absent, the method reads the billing, eligibility, authorization-status and
 * procedure-request addresses through _RI, maps them to address values, rewrites them and saves
 * them through GravaInformacaoParametro, then inserts the marker. All four methods fill the form's
 * shared param field before each insert, and each method catches and drops every exception raised
 * inside it.
 */
using APCONTA_.Utils.RI;
using Business;
using Business.BusinessProcess;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Dominio.Models;
using Dominio.Utils;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils;
using WCF_GuiasGARVIMEX;
using System.Net.Sockets;

namespace APCONTA_.Forms
{
    public partial class MenuPrincipalForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Método respnsável por atualizar os endereços do prestador logado
        /// quando a versão TISS for 3_02_02
        /// </summary>
        private void HabilitarPluginsTISS_3_02_02()
        {
            // The try covers the whole body, including the reads of _Globais, so a failure at any
            // step ends the method silently. Because the marker is inserted last, a run that fails
            // before it leaves no marker, and a later call starts the migration again.
            try
            {
                // Only a provider on TISS 3_02_02 is migrated here; for any other global version
                // the method does nothing. Each of the four methods compares against a different
                // version, so calling all of them in a row lets at most one act.
                if (_Globais.VersaoTiss == VersaoTISS.TISS_3_02_02)
                {
                    // The four addresses start empty and are filled in three passes below: the
                    // parameter key, then the address value, then the version-swapped address.
                    string ParametroFaturamento = string.Empty;
                    string ParametroElegibilidade = string.Empty;
                    string ParametroStatusAutorizacao = string.Empty;
                    string ParametroSolicitacaoProcedimento = string.Empty;

                    // The provider's control number, as text, is the value written into the marker
                    // and compared in both lookups below. The comparison uses string Equals, so it
                    // must match the stored text exactly.
                    string icontrole = _Globais.PrestadorLogado.iControlePRT.ToString();

                    // A record named Habilita_URL_TISS_3_02_02 whose value is this provider's
                    // number marks the migration as done. When FindBy returns it, the whole block
                    // is skipped.
                    if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => (t.sNomeParametro.Equals("Habilita_URL_TISS_3_02_02")) &&
                        t.sValorParametro.Equals(icontrole)) == null)
                    {
                        // If a second record exists, with the URL_ prefix, the same version suffix
                        // and the same provider number, the addresses are left untouched and only
                        // the marker is written.
                        if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => (t.sNomeParametro.Equals("URL_GARVIMEX_TISS_3_02_02")) &&
                            t.sValorParametro.Equals(icontrole)) != null)
                        {
                            // This builds the same marker that the normal path inserts at the end,
                            // overwriting whatever the shared param field held before.
                            param = new TSW_PRG_ParametrosGerais();
                            param.sNomeParametro = "Habilita_URL_TISS_3_02_02";
                            param.sValorParametro = icontrole;
                            param.sVisivel = "NAO";
                            param.sDescricaoParametro = $"Atualiza os endereços para TISS_3_02_02";

                            BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                            // Returning here skips the address rewrite. The marker has just been
                            // inserted, so later calls stop at the first check.
                            return;
                        }

                        // Source keys are always read for TISS_3_02_00, not for the target
                        // version, because the 3_02_00 settings are the template the new addresses
                        // are derived from. The as cast turns any non-string result into null.
                        ParametroFaturamento = _RI.GetParametroURL(TipoInformacaoParametro.Faturamento, VersaoTISS.TISS_3_02_00) as string;
                        ParametroElegibilidade = _RI.GetParametroURL(TipoInformacaoParametro.Elegibilidade, VersaoTISS.TISS_3_02_00) as string;
                        ParametroStatusAutorizacao = _RI.GetParametroURL(TipoInformacaoParametro.StatusAutorizacao, VersaoTISS.TISS_3_02_00) as string;
                        ParametroSolicitacaoProcedimento = _RI.GetParametroURL(TipoInformacaoParametro.SolicitacaoProcedimentos, VersaoTISS.TISS_3_02_00) as string;

                        // The key read above is matched, ignoring case, against the known billing
                        // addresses, and the matching entry's Value replaces the key. The next
                        // three lines repeat this lookup, each in its own service's address table.
                        ParametroFaturamento = _RI.EnderecosWebServicesFaturamento.Where(t =>
                            t.Key.Equals(ParametroFaturamento, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroElegibilidade = _RI.EnderecosWebServicesElegibilidade.Where(t =>
                            t.Key.Equals(ParametroElegibilidade, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroStatusAutorizacao = _RI.EnderecosWebServicesStatusAutorizacao.Where(t =>
                            t.Key.Equals(ParametroStatusAutorizacao, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroSolicitacaoProcedimento = _RI.EnderecosWebServicesSolicitacaoProcedimentos.Where(t =>
                            t.Key.Equals(ParametroSolicitacaoProcedimento, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;

                        // Swaps the version inside each address. For example, a segment
                        // Lote_3_02_00 becomes Lote_3_02_02, and v30200 becomes v30202.
                        // String.Replace is ordinal and case-sensitive. A null or empty lookup
                        // result is stored as an empty string rather than null.
                        ParametroFaturamento = string.IsNullOrEmpty(ParametroFaturamento) ? string.Empty : ParametroFaturamento.Replace("3_02_00", "3_02_02").Replace("30200", "30202");
                        ParametroElegibilidade = string.IsNullOrEmpty(ParametroElegibilidade) ? string.Empty : ParametroElegibilidade.Replace("3_02_00", "3_02_02").Replace("30200", "30202");
                        ParametroStatusAutorizacao = string.IsNullOrEmpty(ParametroStatusAutorizacao) ? string.Empty : ParametroStatusAutorizacao.Replace("3_02_00", "3_02_02").Replace("30200", "30202");
                        ParametroSolicitacaoProcedimento = string.IsNullOrEmpty(ParametroSolicitacaoProcedimento) ? string.Empty : ParametroSolicitacaoProcedimento.Replace("3_02_00", "3_02_02").Replace("30200", "30202");

                        // The four rewritten addresses are saved under TISS_3_02_02; the storage
                        // itself is handled by GravaInformacaoParametro.
                        this.GravaInformacaoParametro(TipoInformacaoParametro.Faturamento, ParametroFaturamento, VersaoTISS.TISS_3_02_02);
                        this.GravaInformacaoParametro(TipoInformacaoParametro.Elegibilidade, ParametroElegibilidade, VersaoTISS.TISS_3_02_02);
                        this.GravaInformacaoParametro(TipoInformacaoParametro.StatusAutorizacao, ParametroStatusAutorizacao, VersaoTISS.TISS_3_02_02);
                        this.GravaInformacaoParametro(TipoInformacaoParametro.SolicitacaoProcedimentos, ParametroSolicitacaoProcedimento, VersaoTISS.TISS_3_02_02);
                        // The communication-component setting for the new version is saved as
                        // empty text, not copied from 3_02_00.
                        this.GravaInformacaoParametro(TipoInformacaoParametro.ComponenteComunicacao, string.Empty, VersaoTISS.TISS_3_02_02);

                        // The marker is built and inserted only after all five saves have
                        // returned, so its presence means this provider's addresses were written
                        // for 3_02_02.
                        param = new TSW_PRG_ParametrosGerais();
                        param.sNomeParametro = "Habilita_URL_TISS_3_02_02";
                        param.sValorParametro = icontrole;
                        param.sVisivel = "NAO";
                        param.sDescricaoParametro = $"Atualiza os endereços para TISS_3_02_02";

                        BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Método respnsável por atualizar os endereços do prestador logado
        /// quando a versão TISS for 3_03_00
        /// </summary>
        private void HabilitarPluginsTISS_3_03_00()
        {
            // As above, any exception is swallowed here, and a missing marker lets a later call
            // retry the migration for TISS_3_03_00.
            try
            {
                // This runs only when the global version is TISS_3_03_00, so it cannot overlap the
                // 3_02_02 method in the same session state.
                if (_Globais.VersaoTiss == VersaoTISS.TISS_3_03_00)
                {
                    string ParametroFaturamento = string.Empty;
                    string ParametroElegibilidade = string.Empty;
                    string ParametroStatusAutorizacao = string.Empty;
                    string ParametroSolicitacaoProcedimento = string.Empty;

                    // This text must match the marker value byte for byte. If the control number
                    // formatted differently, the marker would not be found and the migration would
                    // run again.
                    string icontrole = _Globais.PrestadorLogado.iControlePRT.ToString();

                    // The marker for this version is Habilita_URL_TISS_3_03_00, keyed by the same
                    // provider number. Markers of other versions do not affect it.
                    if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => (t.sNomeParametro.Equals("Habilita_URL_TISS_3_03_00")) &&
                        t.sValorParametro.Equals(icontrole)) == null)
                    {
                        // A URL_-prefixed record for 3_03_00 with this provider's number means the
                        // addresses are already set up, so only the marker is added.
                        if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => (t.sNomeParametro.Equals("URL_GARVIMEX_TISS_3_03_00")) &&
                            t.sValorParametro.Equals(icontrole)) != null)
                        {
                            param = new TSW_PRG_ParametrosGerais();
                            param.sNomeParametro = "Habilita_URL_TISS_3_03_00";
                            param.sValorParametro = icontrole;
                            param.sVisivel = "NAO";
                            param.sDescricaoParametro = $"Atualiza os endereços para TISS_3_03_00";

                            BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                            // After the early insert, the method ends without reading or rewriting
                            // any address.
                            return;
                        }

                        // Even for 3_03_00 the source is still the 3_02_00 configuration, not the
                        // 3_02_02 one, so addresses are never chained through an intermediate
                        // version.
                        ParametroFaturamento = _RI.GetParametroURL(TipoInformacaoParametro.Faturamento, VersaoTISS.TISS_3_02_00) as string;
                        ParametroElegibilidade = _RI.GetParametroURL(TipoInformacaoParametro.Elegibilidade, VersaoTISS.TISS_3_02_00) as string;
                        ParametroStatusAutorizacao = _RI.GetParametroURL(TipoInformacaoParametro.StatusAutorizacao, VersaoTISS.TISS_3_02_00) as string;
                        ParametroSolicitacaoProcedimento = _RI.GetParametroURL(TipoInformacaoParametro.SolicitacaoProcedimentos, VersaoTISS.TISS_3_02_00) as string;

                        // If no entry matches a key, the rewrite below receives a null or empty
                        // value and stores an empty address for that service.
                        ParametroFaturamento = _RI.EnderecosWebServicesFaturamento.Where(t =>
                            t.Key.Equals(ParametroFaturamento, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroElegibilidade = _RI.EnderecosWebServicesElegibilidade.Where(t =>
                            t.Key.Equals(ParametroElegibilidade, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroStatusAutorizacao = _RI.EnderecosWebServicesStatusAutorizacao.Where(t =>
                            t.Key.Equals(ParametroStatusAutorizacao, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroSolicitacaoProcedimento = _RI.EnderecosWebServicesSolicitacaoProcedimentos.Where(t =>
                            t.Key.Equals(ParametroSolicitacaoProcedimento, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;

                        // For example, Lote_3_02_00 becomes Lote_3_03_00 and v30200 becomes
                        // v30300. Only 3_02_00 tokens are replaced, so an address carrying another
                        // version's token passes through unchanged.
                        ParametroFaturamento = string.IsNullOrEmpty(ParametroFaturamento) ? string.Empty : ParametroFaturamento.Replace("3_02_00", "3_03_00").Replace("30200", "30300");
                        ParametroElegibilidade = string.IsNullOrEmpty(ParametroElegibilidade) ? string.Empty : ParametroElegibilidade.Replace("3_02_00", "3_03_00").Replace("30200", "30300");
                        ParametroStatusAutorizacao = string.IsNullOrEmpty(ParametroStatusAutorizacao) ? string.Empty : ParametroStatusAutorizacao.Replace("3_02_00", "3_03_00").Replace("30200", "30300");
                        ParametroSolicitacaoProcedimento = string.IsNullOrEmpty(ParametroSolicitacaoProcedimento) ? string.Empty : ParametroSolicitacaoProcedimento.Replace("3_02_00", "3_03_00").Replace("30200", "30300");

                        // Each service is saved under TISS_3_03_00, so the 3_02_00 addresses read
                        // above stay as they were.
                        this.GravaInformacaoParametro(TipoInformacaoParametro.Faturamento, ParametroFaturamento, VersaoTISS.TISS_3_03_00);
                        this.GravaInformacaoParametro(TipoInformacaoParametro.Elegibilidade, ParametroElegibilidade, VersaoTISS.TISS_3_03_00);
                        this.GravaInformacaoParametro(TipoInformacaoParametro.StatusAutorizacao, ParametroStatusAutorizacao, VersaoTISS.TISS_3_03_00);
                        this.GravaInformacaoParametro(TipoInformacaoParametro.SolicitacaoProcedimentos, ParametroSolicitacaoProcedimento, VersaoTISS.TISS_3_03_00);
                        // As in the other versions, the communication component for 3_03_00 is
                        // written as an empty string.
                        this.GravaInformacaoParametro(TipoInformacaoParametro.ComponenteComunicacao, string.Empty, VersaoTISS.TISS_3_03_00);

                        // The marker is inserted last here as well. A failure in any save above
                        // leaves it unwritten.
                        param = new TSW_PRG_ParametrosGerais();
                        param.sNomeParametro = "Habilita_URL_TISS_3_03_00";
                        param.sValorParametro = icontrole;
                        param.sVisivel = "NAO";
                        param.sDescricaoParametro = $"Atualiza os endereços para TISS_3_03_00";

                        BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Método respnsável por atualizar os endereços do prestador logado
        /// quando a versão TISS for 3_03_01
        /// </summary>
        private void HabilitarPluginsTISS_3_03_01()
        {
            // Exceptions from any step of the 3_03_01 migration end here with no report.
            try
            {
                // This acts only for TISS_3_03_01; other versions return without touching the
                // parameters table.
                if (_Globais.VersaoTiss == VersaoTISS.TISS_3_03_01)
                {
                    string ParametroFaturamento = string.Empty;
                    string ParametroElegibilidade = string.Empty;
                    string ParametroStatusAutorizacao = string.Empty;
                    string ParametroSolicitacaoProcedimento = string.Empty;

                    string icontrole = _Globais.PrestadorLogado.iControlePRT.ToString();

                    // If Habilita_URL_TISS_3_03_01 already exists with this provider's number,
                    // this provider has been processed and nothing else runs.
                    if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => (t.sNomeParametro.Equals("Habilita_URL_TISS_3_03_01")) &&
                        t.sValorParametro.Equals(icontrole)) == null)
                    {
                        // An existing URL_ record for 3_03_01 with the same number short-circuits
                        // the rewrite, and only the marker is stored.
                        if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => (t.sNomeParametro.Equals("URL_GARVIMEX_TISS_3_03_01")) &&
                            t.sValorParametro.Equals(icontrole)) != null)
                        {
                            param = new TSW_PRG_ParametrosGerais();
                            param.sNomeParametro = "Habilita_URL_TISS_3_03_01";
                            param.sValorParametro = icontrole;
                            param.sVisivel = "NAO";
                            param.sDescricaoParametro = $"Atualiza os endereços para TISS_3_03_01";

                            BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                            // The return leaves the four address variables unused; no address is
                            // saved in this branch.
                            return;
                        }

                        // The 3_03_01 addresses are also derived from the 3_02_00 keys, which must
                        // already be configured for the lookups below to find values.
                        ParametroFaturamento = _RI.GetParametroURL(TipoInformacaoParametro.Faturamento, VersaoTISS.TISS_3_02_00) as string;
                        ParametroElegibilidade = _RI.GetParametroURL(TipoInformacaoParametro.Elegibilidade, VersaoTISS.TISS_3_02_00) as string;
                        ParametroStatusAutorizacao = _RI.GetParametroURL(TipoInformacaoParametro.StatusAutorizacao, VersaoTISS.TISS_3_02_00) as string;
                        ParametroSolicitacaoProcedimento = _RI.GetParametroURL(TipoInformacaoParametro.SolicitacaoProcedimentos, VersaoTISS.TISS_3_02_00) as string;

                        ParametroFaturamento = _RI.EnderecosWebServicesFaturamento.Where(t =>
                            t.Key.Equals(ParametroFaturamento, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroElegibilidade = _RI.EnderecosWebServicesElegibilidade.Where(t =>
                            t.Key.Equals(ParametroElegibilidade, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroStatusAutorizacao = _RI.EnderecosWebServicesStatusAutorizacao.Where(t =>
                            t.Key.Equals(ParametroStatusAutorizacao, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroSolicitacaoProcedimento = _RI.EnderecosWebServicesSolicitacaoProcedimentos.Where(t =>
                            t.Key.Equals(ParametroSolicitacaoProcedimento, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;

                        // For example, Lote_3_02_00 becomes Lote_3_03_01 and v30200 becomes
                        // v30301. The underscore form is replaced first; the compact form cannot
                        // match inside it because the characters differ.
                        ParametroFaturamento = string.IsNullOrEmpty(ParametroFaturamento) ? string.Empty : ParametroFaturamento.Replace("3_02_00", "3_03_01").Replace("30200", "30301");
                        ParametroElegibilidade = string.IsNullOrEmpty(ParametroElegibilidade) ? string.Empty : ParametroElegibilidade.Replace("3_02_00", "3_03_01").Replace("30200", "30301");
                        ParametroStatusAutorizacao = string.IsNullOrEmpty(ParametroStatusAutorizacao) ? string.Empty : ParametroStatusAutorizacao.Replace("3_02_00", "3_03_01").Replace("30200", "30301");
                        ParametroSolicitacaoProcedimento = string.IsNullOrEmpty(ParametroSolicitacaoProcedimento) ? string.Empty : ParametroSolicitacaoProcedimento.Replace("3_02_00", "3_03_01").Replace("30200", "30301");

                        // The new addresses are stored under TISS_3_03_01, one call per service
                        // type.
                        this.GravaInformacaoParametro(TipoInformacaoParametro.Faturamento, ParametroFaturamento, VersaoTISS.TISS_3_03_01);
                        this.GravaInformacaoParametro(TipoInformacaoParametro.Elegibilidade, ParametroElegibilidade, VersaoTISS.TISS_3_03_01);
                        this.GravaInformacaoParametro(TipoInformacaoParametro.StatusAutorizacao, ParametroStatusAutorizacao, VersaoTISS.TISS_3_03_01);
                        this.GravaInformacaoParametro(TipoInformacaoParametro.SolicitacaoProcedimentos, ParametroSolicitacaoProcedimento, VersaoTISS.TISS_3_03_01);
                        // The communication-component setting is cleared for 3_03_01 as well.
                        this.GravaInformacaoParametro(TipoInformacaoParametro.ComponenteComunicacao, string.Empty, VersaoTISS.TISS_3_03_01);

                        // The marker records a completed 3_03_01 migration for this provider and
                        // is inserted only after the saves.
                        param = new TSW_PRG_ParametrosGerais();
                        param.sNomeParametro = "Habilita_URL_TISS_3_03_01";
                        param.sValorParametro = icontrole;
                        param.sVisivel = "NAO";
                        param.sDescricaoParametro = $"Atualiza os endereços para TISS_3_03_01";

                        BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Método respnsável por atualizar os endereços do prestador logado
        /// quando a versão TISS for 3_03_02
        /// </summary>
        private void HabilitarPluginsTISS_3_03_02()
        {
            // Any exception during the 3_03_02 migration is caught and ignored, ending the method.
            try
            {
                // Only a session on TISS_3_03_02 reaches the migration steps below.
                if (_Globais.VersaoTiss == VersaoTISS.TISS_3_03_02)
                {
                    string ParametroFaturamento = string.Empty;
                    string ParametroElegibilidade = string.Empty;
                    string ParametroStatusAutorizacao = string.Empty;
                    string ParametroSolicitacaoProcedimento = string.Empty;

                    string icontrole = _Globais.PrestadorLogado.iControlePRT.ToString();

                    // The marker name Habilita_URL_TISS_3_03_02, paired with the provider number,
                    // decides whether this migration is still pending.
                    if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => (t.sNomeParametro.Equals("Habilita_URL_TISS_3_03_02")) &&
                        t.sValorParametro.Equals(icontrole)) == null)
                    {
                        // A URL_-prefixed record for 3_03_02 with this provider's number leads
                        // straight to writing the marker.
                        if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => (t.sNomeParametro.Equals("URL_GARVIMEX_TISS_3_03_02")) &&
                            t.sValorParametro.Equals(icontrole)) != null)
                        {
                            param = new TSW_PRG_ParametrosGerais();
                            param.sNomeParametro = "Habilita_URL_TISS_3_03_02";
                            param.sValorParametro = icontrole;
                            param.sVisivel = "NAO";
                            param.sDescricaoParametro = $"Atualiza os endereços para TISS_3_03_02";

                            BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                            // Leaving here skips the reads through _RI as well as every save.
                            return;
                        }

                        // As in every version, the keys come from the TISS_3_02_00 settings;
                        // GetParametroURL is asked for the older version, not 3_03_02.
                        ParametroFaturamento = _RI.GetParametroURL(TipoInformacaoParametro.Faturamento, VersaoTISS.TISS_3_02_00) as string;
                        ParametroElegibilidade = _RI.GetParametroURL(TipoInformacaoParametro.Elegibilidade, VersaoTISS.TISS_3_02_00) as string;
                        ParametroStatusAutorizacao = _RI.GetParametroURL(TipoInformacaoParametro.StatusAutorizacao, VersaoTISS.TISS_3_02_00) as string;
                        ParametroSolicitacaoProcedimento = _RI.GetParametroURL(TipoInformacaoParametro.SolicitacaoProcedimentos, VersaoTISS.TISS_3_02_00) as string;

                        ParametroFaturamento = _RI.EnderecosWebServicesFaturamento.Where(t =>
                            t.Key.Equals(ParametroFaturamento, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroElegibilidade = _RI.EnderecosWebServicesElegibilidade.Where(t =>
                            t.Key.Equals(ParametroElegibilidade, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroStatusAutorizacao = _RI.EnderecosWebServicesStatusAutorizacao.Where(t =>
                            t.Key.Equals(ParametroStatusAutorizacao, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;
                        ParametroSolicitacaoProcedimento = _RI.EnderecosWebServicesSolicitacaoProcedimentos.Where(t =>
                            t.Key.Equals(ParametroSolicitacaoProcedimento, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Value;

                        // For example, Lote_3_02_00 becomes Lote_3_03_02 and v30200 becomes
                        // v30302. An empty result after the lookup is saved as empty text.
                        ParametroFaturamento = string.IsNullOrEmpty(ParametroFaturamento) ? string.Empty : ParametroFaturamento.Replace("3_02_00", "3_03_02").Replace("30200", "30302");
                        ParametroElegibilidade = string.IsNullOrEmpty(ParametroElegibilidade) ? string.Empty : ParametroElegibilidade.Replace("3_02_00", "3_03_02").Replace("30200", "30302");
                        ParametroStatusAutorizacao = string.IsNullOrEmpty(ParametroStatusAutorizacao) ? string.Empty : ParametroStatusAutorizacao.Replace("3_02_00", "3_03_02").Replace("30200", "30302");
                        ParametroSolicitacaoProcedimento = string.IsNullOrEmpty(ParametroSolicitacaoProcedimento) ? string.Empty : ParametroSolicitacaoProcedimento.Replace("3_02_00", "3_03_02").Replace("30200", "30302");

                        // Writes the four addresses under TISS_3_03_02.
                        this.GravaInformacaoParametro(TipoInformacaoParametro.Faturamento, ParametroFaturamento, VersaoTISS.TISS_3_03_02);
                        this.GravaInformacaoParametro(TipoInformacaoParametro.Elegibilidade, ParametroElegibilidade, VersaoTISS.TISS_3_03_02);
                        this.GravaInformacaoParametro(TipoInformacaoParametro.StatusAutorizacao, ParametroStatusAutorizacao, VersaoTISS.TISS_3_03_02);
                        this.GravaInformacaoParametro(TipoInformacaoParametro.SolicitacaoProcedimentos, ParametroSolicitacaoProcedimento, VersaoTISS.TISS_3_03_02);
                        // The communication-component entry for 3_03_02 is also saved empty.
                        this.GravaInformacaoParametro(TipoInformacaoParametro.ComponenteComunicacao, string.Empty, VersaoTISS.TISS_3_03_02);

                        param = new TSW_PRG_ParametrosGerais();
                        param.sNomeParametro = "Habilita_URL_TISS_3_03_02";
                        param.sValorParametro = icontrole;
                        param.sVisivel = "NAO";
                        param.sDescricaoParametro = $"Atualiza os endereços para TISS_3_03_02";

                        // Inserting the marker completes the 3_03_02 migration; with the marker
                        // present, the check at the start skips the block on every later call for
                        // this provider.
                        BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
