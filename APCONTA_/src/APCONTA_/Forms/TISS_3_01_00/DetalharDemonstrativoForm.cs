/*
 * Shows one protocol's analysis statement read-only, prints it, and builds a denial appeal from
 * it. The constructor binds the protocol history to three binding sources and keeps the denied
 * guides in ListaGuias. The Load handler shows the status text and enables the appeal button only
 * when some denial exists. Both appeal actions call MontarRecurso, which finds or inserts the
 * agreement record, hashes the appeal key, stops if that hash is already recorded, and otherwise
 * fills the appeal per protocol or per guide. The toolbar action splits appeals over 100 guides
 * into batches saved in one call, pairing them by position with ListaGuias.
 */
using APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA;
using APCONTA_.Forms.TISS_3_01_00.Relatorios;
using APCONTA_.Utils;
using APCONTA_.Utils.Async;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using Dominio.Utils.Security;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// Form for a single DEMA_HistoricosProtocolos. It hides, shows and overrides toolbar buttons
    /// that come from MasterFormManterEntity.
    /// </summary>
    public class DetalharDemonstrativoForm : MasterFormManterEntity
    {
        /// <summary>
        /// Set once in the constructor and read by both print handlers, the Load check and
        /// MontarRecurso. Nothing reassigns it afterwards.
        /// </summary>
        private DEMA_HistoricosProtocolos _historico;
        /// <summary>
        /// Used only by AtualizaStatus to write the status label text. One instance serves the
        /// form's lifetime.
        /// </summary>
        ExecuteAsyncWebForms webAsyn = new ExecuteAsyncWebForms();

        /// <summary>
        /// The history is the form's only input. The bindings, the title, the printed report and
        /// the appeal all come from it.
        /// </summary>
        public DetalharDemonstrativoForm(DEMA_HistoricosProtocolos historico = null)
        {
            // InitializeComponent runs first so that the binding sources already exist when the
            // block below assigns their data sources.
            InitializeComponent();

            // The setup runs inside Tratamento.ExecuteWithTryCath, the same wrapper that every
            // handler in this form uses.
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The history is kept for printing and for building the appeal. Each binding
                // source gets its own part of it: the statement, the protocol header and the
                // guides.
                _historico = historico;

                // The designer binds the statement number and issue date fields to this source.
                bsDemonstrativo.DataSource = historico.DEM_Demonstrativos;
                // Protocol fields bind here: number, batch, denial code, the four values, and the
                // protocol date through DEMA_Protocolos. AtualizaStatus reads this source's
                // Current item.
                bsProtocolos.DataSource = historico;
                // The grid's main view lists these guides. Its detail views follow the
                // Procedimentos and Glosas relations that InitializeComponent sets up.
                bsGuias.DataSource = historico.DEMA_Protocolos.DEMA_Guias;
                // This list holds the guides the appeal includes, in the same order, and is what
                // the batched appeal slices by index when it totals each batch's denied value.
                ListaGuias = historico.DEMA_Protocolos.DEMA_Guias.Where(t =>
                    t.DEMA_GuiasGlosas.Any() || t.DEMA_GuiasProcedimentos.Any(p => p.DEMA_ProcedimentosGlosas.Any()))
                    .ToList();

                // The protocol number is added to the designer's title, so the title shows both.
                Text += " Protocolo: " + historico.sNumeroProtocolo;
            });
        }

        /// <summary>
        /// Opens the statement report in a new preview tab and then closes this form. The toolbar
        /// print action does the same.
        /// </summary>
        private void btnImprimirDemonstrativo_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                _Preview t = new _Preview { Text = "Relatório - Demonstrativo de Análise de Conta" };

                // The report is built from the same history object the form is showing.
                RSolicitacaoDemonstrativo_Analise_TISS_3_01_00 rRDemonstrativo_Analise =
                    new RSolicitacaoDemonstrativo_Analise_TISS_3_01_00(_historico);

                t.Report = rRDemonstrativo_Analise;
                // True is passed as the second argument here, while the appeal tabs are added with
                // the single-argument call.
                _RI.AddTabPage(t, true);
                // Closing right after the tab is added leaves only the preview open.
                Close();
            });
        }

        protected override void btnImprimirMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The title and report class here mirror btnImprimirDemonstrativo_Click, so a
                // change to either has to be made in both handlers.
                _Preview t = new _Preview { Text = "Relatório - Demonstrativo de Análise de Conta" };

                RSolicitacaoDemonstrativo_Analise_TISS_3_01_00 rRDemonstrativo_Analise =
                    new RSolicitacaoDemonstrativo_Analise_TISS_3_01_00(_historico);

                t.Report = rRDemonstrativo_Analise;
                _RI.AddTabPage(t, true);
                Close();
            });
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Closes the form only. Every field on this form is read-only, so there are no pending
            // edits.
            this.Close();
        }

        public override void btnCancelarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toolbar cancel behaves the same as btnFechar_Click.
            this.Close();
        }

        #region RECURSO_GLOSA

        /// <summary>
        /// Runs once the form loads. By then the constructor has set _historico and the binding
        /// sources.
        /// </summary>
        private void DetalharDemonstrativoForm_Load(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // AtualizaStatus reads bsProtocolos.Current, which the constructor sets to the
                // history. So this has to run after construction.
                AtualizaStatus();

                // This screen is read-only. Only print and appeal stay on the toolbar.
                btnPesquisarMaster.Visibility = BarItemVisibility.Never;
                btnIncluirMaster.Visibility = BarItemVisibility.Never;
                btnAlterarMaster.Visibility = BarItemVisibility.Never;
                btnGravarMaster.Visibility = BarItemVisibility.Never;
                btnExcluirMaster.Visibility = BarItemVisibility.Never;
                // Always overrides whatever visibility the base form gives this button. It can
                // still be disabled by the check below.
                btnRecursarMaster.Visibility = BarItemVisibility.Always;

                // The appeal button is enabled only when there is a denial somewhere: a protocol
                // code, a guide-level denial, or a procedure-level denial. With no history it
                // stays disabled.
                btnRecursarMaster.Enabled = _historico != null && (!string.IsNullOrEmpty(_historico.sCodigoGlosa) || _historico.DEMA_Protocolos.DEMA_Guias.Any(p => p.DEMA_GuiasGlosas.Count > 0) || _historico.DEMA_Protocolos.DEMA_Guias.Any(p => p.Procedimentos.Any(x => x.DEMA_ProcedimentosGlosas.Count > 0)));
            });
        }

        /// <summary>
        /// If the appeal already exists, its protocol number is shown and no form opens. Otherwise
        /// the built appeal opens in an appeal tab.
        /// </summary>
        private void btnRecursar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {

                RecursoGlosa_DTO recurso;
                // MontarRecurso assigns recurso, including sNumeroProtocolo, before its duplicate
                // check, so the message below can show the protocol number when it returns false.
                if (!MontarRecurso(out recurso))
                {
                    XtraMessageBox.Show($"O Recurso para o Demonstrativo de Análise de protocolo nº {recurso.sNumeroProtocolo} já existe.",
                        "Recurso Existente", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }

                // This button opens RecursoGlosaForm with the whole appeal and does no batching.
                // The toolbar action opens RecursoGlosaFormV2 instead.
                _RI.AddTabPage(new RecursoGlosaForm(recurso));
            });
        }

        /// <summary>
        /// Appeals with up to 100 guides open directly in the appeal form. Larger ones are saved in
        /// batches of 100 first, and then the first batch is opened.
        /// </summary>
        public override void btnRecursarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {

                RecursoGlosa_DTO recurso;
                // Same build and duplicate check as btnRecursar_Click. What happens after that
                // differs between the two.
                if (!MontarRecurso(out recurso))
                {
                    XtraMessageBox.Show($"O Recurso para o Demonstrativo de Análise de protocolo nº {recurso.sNumeroProtocolo} já existe.",
                        "Recurso Existente", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }
                // Only the per-guide mode fills the guide list, because a protocol-level appeal
                // carries just the protocol's denial code. So this split can run only when the
                // protocol itself has no denial code.
                if(recurso.RGS_RecursoGlosa_Guia_TISS_3_02_00.Count > 100)
                {
                    // This instance is used only to call SalvarRecursoDireto; it is not added as a
                    // tab.
                    RecursoGlosaFormV2 frmRecurso = new RecursoGlosaFormV2();
                    // Receives the out message from SalvarRecursoDireto.
                    string msg = "";

                    // The guides are read from the entity-typed result of _RI.Clonar, not directly
                    // from the DTO.
                    RGS_RecursoGlosa_TISS_3_02_00 RecursoClone = _RI.Clonar<RGS_RecursoGlosa_TISS_3_02_00>(recurso);

                    List<RGS_RecursoGlosa_Guia_TISS_3_02_00> listaGlosa = new List<RGS_RecursoGlosa_Guia_TISS_3_02_00>();

                    List<RGS_RecursoGlosa_TISS_3_02_00> listaRecursos = new List<RGS_RecursoGlosa_TISS_3_02_00>();

                    // listaGlosa keeps the clone's guide order. GetRange slices it by position, so
                    // that order must match ListaGuias.
                    foreach (RGS_RecursoGlosa_Guia_TISS_3_02_00 item in RecursoClone.RGS_RecursoGlosa_Guia_TISS_3_02_00)
                    {
                        listaGlosa.Add(item);
                    }

                    // One inner list per batch. Index k here pairs with index k in listaGuiaTabela
                    // and in listaRecursos.
                    List<List<RGS_RecursoGlosa_Guia_TISS_3_02_00>> listaGlosaDividida = new List<List<RGS_RecursoGlosa_Guia_TISS_3_02_00>>();

                    List<List<DEMA_Guias>> listaGuiaTabela = new List<List<DEMA_Guias>>();

                    // Counts batches in step with i / 100. With 250 guides it takes the values 0,
                    // 1 and 2.
                    int index = 0;

                    // The guides are cut into batches of 100. For example, 250 guides give ranges
                    // 0–99, 100–199 and 200–249. The last batch is sized by Math.Min, so GetRange
                    // never runs past the end of the list.
                    for (int i = 0; i < listaGlosa.Count; i = i + 100)
                    {
                        listaGlosaDividida.Add(listaGlosa.GetRange(i, Math.Min(100, listaGlosa.Count - i)));
                        // The same index ranges are taken from ListaGuias, and each batch's
                        // appealed value is summed from that slice.
                        listaGuiaTabela.Add(ListaGuias.GetRange(i, Math.Min(100, ListaGuias.Count - i)));

                        // Each batch becomes its own appeal. It carries the header fields of the
                        // full appeal, including the same hash, and holds only its own slice of
                        // guides.
                        RGS_RecursoGlosa_TISS_3_02_00 r = new RGS_RecursoGlosa_TISS_3_02_00();

                        // Header fields are copied from recurso, not from RecursoClone.
                        // cValorTotalRecursado is not copied because it is set from the batch sum
                        // below.
                        r.cValorTotalAcatado = recurso.cValorTotalAcatado;
                        r.dadoContratado = recurso.dadoContratado;
                        r.dDataRecurso = recurso.dDataRecurso;
                        r.iControleConvenio = recurso.iControleConvenio;
                        r.iNumeroDemostrativo = recurso.iNumeroDemostrativo;
                        r.nomeContratado = recurso.nomeContratado;
                        r.sCodigoGlosaProtocolo = recurso.sCodigoGlosaProtocolo;
                        // Every batch keeps the full appeal's hash, so each batch meets the same
                        // duplicate key that MontarRecurso checks.
                        r.sHash = recurso.sHash;
                        r.sImportado = recurso.sImportado;
                        r.sJustificativaProtocolo = recurso.sJustificativaProtocolo;
                        r.sNumeroLote = recurso.sNumeroLote;
                        r.sNumeroProtocolo = recurso.sNumeroProtocolo;
                        r.sNumeroRecursoOperadora = recurso.sNumeroRecursoOperadora;
                        r.sNumeroRecursoPrestador = recurso.sNumeroRecursoPrestador;
                        r.sObjetivoRecurso = recurso.sObjetivoRecurso;
                        r.sProtocoloRecursado = recurso.sProtocoloRecursado;
                        r.sRecursoAcatado = recurso.sRecursoAcatado;
                        r.sSituacaoRecurso = recurso.sSituacaoRecurso;
                        r.sStatusRecurso = recurso.sStatusRecurso;
                        r.sVersaoTISS = recurso.sVersaoTISS;
                        // Each batch appeal gets its own slice list, which GetRange created as a
                        // new list.
                        r.RGS_RecursoGlosa_Guia_TISS_3_02_00 = listaGlosaDividida[index];

                        // The batch total starts at 0, so the sum is 0 if the slice is empty.
                        decimal? valorGlosa = 0;
                        foreach(DEMA_Guias guia in listaGuiaTabela[index])
                        {
                            // A guide with no denial value adds 0. For example, slice values
                            // 10.50, null and 4.00 give 14.50.
                            valorGlosa = valorGlosa + (guia.nValorGlosaGuia ?? 0);
                        }

                        // valorGlosa starts at 0 and every term is coalesced, so it is never null
                        // when .Value is read.
                        r.cValorTotalRecursado = valorGlosa.Value;

                        // Batches are added in slice order, so listaRecursos[0] holds the first
                        // 100 guides.
                        listaRecursos.Add(r);

                        index++;

                    } 

                    // All batches are saved together in one call. The tab that opens afterwards
                    // shows only the first batch.
                    frmRecurso.SalvarRecursoDireto(listaRecursos, out msg);

                    // Only the first batch is opened, converted back to RecursoGlosa_DTO. The
                    // other batches are not opened here.
                    _RI.AddTabPage(new RecursoGlosaFormV2(_RI.Clonar<RecursoGlosa_DTO>(listaRecursos[0])));
                    // Returning here stops the unbatched open below from also running.
                    return;
                }


                // With 100 guides or fewer, including every protocol-level appeal, the full DTO
                // opens without being saved first.
                _RI.AddTabPage(new RecursoGlosaFormV2(recurso));
            });
        }

        /// <summary>
        /// Builds the appeal from the loaded protocol history. Returns false only when an appeal
        /// with the same hash is already recorded; the caller shows the "already exists" message
        /// and stops. With no history, it returns true and gives back a null appeal. Any failure is
        /// rethrown with a prefixed message and the original exception kept as inner.
        /// </summary>
        private bool MontarRecurso(out RecursoGlosa_DTO recurso)
        {
            try
            {
                // The agreement key comes from session globals: the current payer's code and the
                // logged provider's document. The same history can therefore resolve to a
                // different agreement in another session.
                string registroANS = _Globais.OperadoraAtual.sCodFontePagadora;
                string documento = _Globais.PrestadorLogado.sNumeroDocumento;

                // The agreement is looked up by the current payer's ANS registry and the logged
                // provider's document. If none matches, one is created from the session data. This
                // has to happen before the hash is built, because the agreement's control number
                // is part of the hash.
                DEM_Convenios convenio = BPMasterManter.Using<BPConvenio_TISS_3_01_00>().FindBy(t =>
                     t.sRegistroANS == registroANS
                     && t.sNumeroDocumento == documento);

                // When no agreement matches, one is inserted. That insert happens even if the
                // method later returns false for a duplicate.
                if (convenio == null)
                {
                    convenio = new DEM_Convenios
                    {
                        sCNES = _Globais.PrestadorLogado.sCodigoCNES,
                        sNomeContratado = _Globais.PrestadorLogado.sNomeContratado,
                        sNomeOperadora = _Globais.OperadoraAtual.sNomeOperadora,
                        sNumeroCNPJ = _Globais.OperadoraAtual.sNumeroDocumento,
                        sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora,
                        sTipoDocumento = _Globais.PrestadorLogado.sTipoDocumento
                    };

                    // The hash below reads iControleConvenio from this same object after the
                    // insert.
                    BPMasterManter.Using<BPConvenio_TISS_3_01_00>().Insert(convenio);
                }

                // recurso stays null only when there is no history. Every other path assigns it
                // before the method returns.
                recurso = null;

                if (_historico != null)
                {
                    recurso = new RecursoGlosa_DTO();
                    // The agreement control number comes from the found or inserted record, and it
                    // also feeds the hash.
                    recurso.iControleConvenio = convenio.iControleConvenio;

                    // With no protocol-level denial code the appeal goes guide by guide
                    // (DemonstrativoAnalise). Otherwise the whole protocol is appealed under that
                    // code (ProtocoloTodos), and no guides are added.
                    TipoRecurso tipo = string.IsNullOrEmpty(_historico.sCodigoGlosa) ? TipoRecurso.GUIAS : TipoRecurso.PROTOCOLO_GUIA;
                    // The objective is stored as the description text of the chosen TipoRecurso.
                    recurso.sObjetivoRecurso = tipo.ToDescription();

                    // The session's TISS version is used three ways: as the appeal version, inside
                    // the hash, and on each procedure and complete-guide item.
                    recurso.sVersaoTISS = _Globais._sVersaoTISS;
                    recurso.sNumeroLote = _historico.sNumeroLote;
                    recurso.sNumeroProtocolo = _historico.sNumeroProtocolo;

                    // The hash is the MD5 of the TISS version, batch number, protocol number and
                    // agreement control number joined as text. It is the key used to tell whether
                    // this appeal already exists, so changing any of these parts, or their order,
                    // changes which appeals count as duplicates.
                    recurso.sHash = HelperSecurity.GetMd5Hash(recurso.sVersaoTISS + recurso.sNumeroLote + recurso.sNumeroProtocolo + recurso.iControleConvenio);

                    // The duplicate check runs before any guide is built, so a duplicate costs
                    // only the agreement lookup and this query.
                    if (BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().RecursoExistente(recurso.sHash))
                        return false;

                    // Guides without a denial value are skipped, so a protocol where no guide has
                    // one gives a total of 0.
                    recurso.cValorTotalRecursado = Convert.ToDecimal(_historico.DEMA_Protocolos.DEMA_Guias.Where(t => t.nValorGlosaGuia.HasValue).Sum(t => t.nValorGlosaGuia));

                    //DEMA_PROTOCOLO
                    switch (tipo)
                    {
                        case TipoRecurso.PROTOCOLO_GUIA:
                            // Protocol mode copies only the protocol's denial code. Its
                            // justification field is not filled here.
                            recurso.sCodigoGlosaProtocolo = _historico.sCodigoGlosa;
                            break;

                        case TipoRecurso.GUIAS:

                            // Only guides with a denial on the guide itself, or on at least one of
                            // its procedures, are appealed.
                            List<DEMA_Guias> guias = _historico.DEMA_Protocolos.DEMA_Guias.Where(t =>
                                t.DEMA_GuiasGlosas.Any() || t.DEMA_GuiasProcedimentos.Any(p => p.DEMA_ProcedimentosGlosas.Any()))
                                .ToList();

                            //DEMA_GUIAS
                            foreach (DEMA_Guias guia in guias)
                            {
                                // One guide entry per denied guide. It is filled either with
                                // procedure items or with complete-guide items, never both.
                                RecursoGlosa_Guia_DTO guiaRecurso = new RecursoGlosa_Guia_DTO();

                                guiaRecurso.sNumeroGuiaOperadora = guia.sNumeroGuiaOperadora;
                                guiaRecurso.sNumeroGuiaPrestador = guia.sNumeroGuiaPrestador;
                                // The guide's password is carried over unchanged with its two
                                // guide numbers.
                                guiaRecurso.sSenha = guia.sSenha;

                                // A guide with any guide-level denial is appealed as a whole, and
                                // its procedure denials are then not listed. Otherwise each
                                // procedure denial is appealed item by item.
                                TipoRecursoGuia tipoGuia = guia.DEMA_GuiasGlosas.Count > 0 ? TipoRecursoGuia.Guia : TipoRecursoGuia.Procedimento;

                                // Stored as the description text of the chosen TipoRecursoGuia.
                                guiaRecurso.sObjetivoRecurso = tipoGuia.ToDescription();

                                switch (tipoGuia)
                                {
                                    case TipoRecursoGuia.Procedimento:
                                        //DEMA_GUIAS_PROCEDIMENTOS
                                        foreach (DEMA_GuiasProcedimentos procedimento in guia.DEMA_GuiasProcedimentos)
                                        {
                                            //DEMA_PROCEDIMENTOS_GLOSAS
                                            foreach (DEMA_ProcedimentosGlosas glosa in procedimento.DEMA_ProcedimentosGlosas)
                                            {
                                                // One entry is made per denial, not per procedure. A
                                                // procedure with two denials yields two entries that
                                                // share the same procedure data.
                                                RecursoGlosa_Guia_Procedimento_DTO procedimentoRecurso = new RecursoGlosa_Guia_Procedimento_DTO();

                                                // The item's start date is the procedure's execution
                                                // date.
                                                procedimentoRecurso.dDataInicio = procedimento.dDataRealizacao;
                                                // The item's denial code comes from sTipoGlosa on
                                                // the procedure denial, not from a code field.
                                                procedimentoRecurso.sCodigoGlosaItem = glosa.sTipoGlosa;
                                                procedimentoRecurso.sCodigoProcedimento = procedimento.sCodigoProcedimento;
                                                procedimentoRecurso.sCodigoTabela = procedimento.sCodigoTabela;
                                                procedimentoRecurso.sDescricaoProcedimento = procedimento.sDescricaoProcedimento;
                                                procedimentoRecurso.sGrauParticipacao = procedimento.sGrauParticipacao;
                                                // Each procedure item gets the session's TISS
                                                // version, the same one used for the appeal header.
                                                procedimentoRecurso.sVersaoTISS = _Globais._sVersaoTISS;

                                                // A guide whose procedures have no denials gets no
                                                // procedure items. The filter above only lets such a
                                                // guide through if another procedure has one.
                                                guiaRecurso.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Add(procedimentoRecurso);
                                            }
                                        }

                                        break;

                                    case TipoRecursoGuia.Guia:
                                        //DEMA_GUIAS_GLOSAS
                                        foreach (DEMA_GuiasGlosas glosa in guia.DEMA_GuiasGlosas)
                                        {
                                            // One complete-guide item per guide-level denial code.
                                            // A guide with three guide denials yields three items.
                                            RecursoGlosa_Guia_Completa_DTO guiaCompleta = new RecursoGlosa_Guia_Completa_DTO();

                                            guiaCompleta.sVersaoTISS = _Globais._sVersaoTISS;
                                            // Only the denial code is copied; no value or
                                            // justification is set on the item.
                                            guiaCompleta.sCodigoGlosaGuia = glosa.sCodigoGlosa;

                                            guiaRecurso.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Add(guiaCompleta);
                                        }

                                        break;
                                }
                                // Guides are added in the order of guias, which uses the same
                                // filter as ListaGuias. The batch split depends on that shared
                                // order.
                                recurso.RGS_RecursoGlosa_Guia_TISS_3_02_00.Add(guiaRecurso);
                            }
                            break;
                    }
                }

                // True means "not a duplicate", and that includes the no-history case with a null
                // appeal.
                return true;
            }
            catch (Exception e)
            {
                // Wrapping keeps the original exception as inner. The caller's Tratamento wrapper
                // receives the prefixed message.
                throw new Exception("Erro ao montar Recurso de Glosa:" + e.Message, e);
            }
        }
        #endregion



        /// <summary>
        /// Shows the text for protocol situation codes "1" to "8". An empty value or any other code
        /// leaves the label as it was. The texts follow the same code order as the guide situation
        /// combo items in the designer.
        /// </summary>
        private void AtualizaStatus()
        {
            // The cast gives the single history object that the constructor bound.
            var param = bsProtocolos.Current as DEMA_HistoricosProtocolos;
            if (!string.IsNullOrEmpty(param.sSituacaoProtocolo))
            {
                // Each code is tested separately. A value holds one code, so at most one text is
                // written.
                if (param.sSituacaoProtocolo == "1")
                {
                    webAsyn.SetTextEdit(this.lblStatus, "Recebido");
                }
                if (param.sSituacaoProtocolo == "2")
                {
                    webAsyn.SetTextEdit(this.lblStatus, "Em Análise");
                }
                if (param.sSituacaoProtocolo == "3")
                {
                    // These texts can differ from the grid combo captions for the same code. For
                    // example, code 3 shows "Liberado Pagamento" in the grid.
                    webAsyn.SetTextEdit(this.lblStatus, "Liberado para pagamento");
                }
                if (param.sSituacaoProtocolo == "4")
                {
                    webAsyn.SetTextEdit(this.lblStatus, "Encerrado sem Pagamento");
                }
                if (param.sSituacaoProtocolo == "5")
                {
                    webAsyn.SetTextEdit(this.lblStatus, "Analisado e Aguardando Liberação");
                }
                if (param.sSituacaoProtocolo == "6")
                {
                    webAsyn.SetTextEdit(this.lblStatus, "Pagamento Efetuado");
                }
                if (param.sSituacaoProtocolo == "7")
                {
                    webAsyn.SetTextEdit(this.lblStatus, "Não Localizado");
                }
                if (param.sSituacaoProtocolo == "8")
                {
                    webAsyn.SetTextEdit(this.lblStatus, "Aguardando Informação Complementar");
                }

            }
        }

        #region [ DesignerForm  ]

        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutPrincipal;
        private TextEdit textEdit1;
        private LayoutControlItem layoutControlItem2;
        private TextEdit textEdit6;
        private LayoutControlItem layoutControlItem7;
        private TextEdit txtNumLote;
        private TextEdit txtNumProtocolo;
        /// <summary>
        /// Navigator bound to bsProtocolos. Both it and its layout item are set invisible in
        /// InitializeComponent.
        /// </summary>
        private DataNavigator dtnProtocolos;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem10;
        private TextEdit txtCodGlosaProtocolo;
        /// <summary>
        /// A single grid shows everything: guides in the main view, then procedures and their
        /// denials, and guide-level denials, as detail levels.
        /// </summary>
        private GridControl grvGuias;
        /// <summary>
        /// Bound to the guide list in the constructor. The designer gives it only the DEMA_Guias
        /// type.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGuias;
        private GridView gridViewGuias;
        private GridColumn colsNumeroGuiaPrestador;
        private GridColumn colsNomeBeneficiario;
        private GridColumn colsSituacaoGuia;
        private GridColumn colnValorInformadoGuia;
        private GridColumn colnValorProcessadoGuia;
        private GridColumn colnValorLiberadoGuia;
        private GridColumn colnValorGlosaGuia;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem1;
        private GridView gridViewProcedimentos;
        private GridColumn coldDataRealizacao;
        private GridColumn colsCodigoTabela;
        private GridColumn colsCodigoProcedimento;
        private GridColumn colsDescricaoProcedimento;
        private GridColumn colsGrauParticipacao;
        private GridColumn colnValorInformado;
        private GridColumn colnQtdExecutada;
        private GridColumn colnValorProcessado;
        private GridColumn colnValorLiberado;
        private GridView gridViewGlosas;
        private GridColumn colsCodigoGlosa;
        private GridColumn colsDescricaoGlosa;
        private GridView gridViewProcedimentosGlosas;
        private GridColumn colnValorGlosa;
        private GridColumn colsTipoGlosa;
        private System.Windows.Forms.ImageList lstImagens;
        private System.Windows.Forms.BindingSource bsDemonstrativo;
        /// <summary>
        /// Holds the single history object, so Current is that history.
        /// </summary>
        private System.Windows.Forms.BindingSource bsProtocolos;
        private TextEdit textEdit9;
        private TextEdit textEdit8;
        private TextEdit textEdit7;
        private TextEdit txtValorInformado;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem txtValorLiberado;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlGroup Situação;
        /// <summary>
        /// Maps guide situation codes "1" to "8" to captions and image indexes for the situation
        /// column.
        /// </summary>
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DateEdit dteDataProtocolo;
        private EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Empty in the designer. Only AtualizaStatus sets its text.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// This list is filled in the constructor and stays empty if the history cannot be read.
        /// </summary>
        private List<DEMA_Guias> ListaGuias = new List<DEMA_Guias>();

        /// <summary>
        /// The designer container owns the three binding sources and the image list created with
        /// it, so disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grids, levels, bindings and layout. It also wires the Load handler, so the
        /// status and toolbar setup depend on that line staying in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetalharDemonstrativoForm));
            this.gridViewProcedimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldDataRealizacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsGrauParticipacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorInformado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnQtdExecutada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorProcessado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorLiberado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grvGuias = new DevExpress.XtraGrid.GridControl();
            this.bsGuias = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewGlosas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoGlosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoGlosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewGuias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsNumeroGuiaPrestador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsNomeBeneficiario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsSituacaoGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.lstImagens = new System.Windows.Forms.ImageList(this.components);
            this.colnValorInformadoGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorProcessadoGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorLiberadoGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorGlosaGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewProcedimentosGlosas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colnValorGlosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsTipoGlosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.bsProtocolos = new System.Windows.Forms.BindingSource(this.components);
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.txtValorInformado = new DevExpress.XtraEditors.TextEdit();
            this.txtCodGlosaProtocolo = new DevExpress.XtraEditors.TextEdit();
            this.txtNumLote = new DevExpress.XtraEditors.TextEdit();
            this.txtNumProtocolo = new DevExpress.XtraEditors.TextEdit();
            this.dtnProtocolos = new DevExpress.XtraEditors.DataNavigator();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.bsDemonstrativo = new System.Windows.Forms.BindingSource(this.components);
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.dteDataProtocolo = new DevExpress.XtraEditors.DateEdit();
            this.layoutPrincipal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Situação = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtValorLiberado = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGuias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGlosas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGuias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentosGlosas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProtocolos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorInformado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodGlosaProtocolo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumProtocolo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDemonstrativo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataProtocolo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataProtocolo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Situação)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorLiberado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewProcedimentos
            // 
            this.gridViewProcedimentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldDataRealizacao,
            this.colsCodigoTabela,
            this.colsCodigoProcedimento,
            this.colsDescricaoProcedimento,
            this.colsGrauParticipacao,
            this.colnValorInformado,
            this.colnQtdExecutada,
            this.colnValorProcessado,
            this.colnValorLiberado});
            this.gridViewProcedimentos.GridControl = this.grvGuias;
            this.gridViewProcedimentos.Name = "gridViewProcedimentos";
            this.gridViewProcedimentos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewProcedimentos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewProcedimentos.OptionsBehavior.Editable = false;
            this.gridViewProcedimentos.OptionsBehavior.ReadOnly = true;
            this.gridViewProcedimentos.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewProcedimentos.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewProcedimentos.OptionsView.ColumnAutoWidth = false;
            this.gridViewProcedimentos.OptionsView.ShowGroupPanel = false;
            // 
            // coldDataRealizacao
            // 
            this.coldDataRealizacao.Caption = "Data Realização";
            this.coldDataRealizacao.FieldName = "dDataRealizacao";
            this.coldDataRealizacao.Name = "coldDataRealizacao";
            this.coldDataRealizacao.Visible = true;
            this.coldDataRealizacao.VisibleIndex = 0;
            this.coldDataRealizacao.Width = 95;
            // 
            // colsCodigoTabela
            // 
            this.colsCodigoTabela.Caption = "Tabela";
            this.colsCodigoTabela.FieldName = "sCodigoTabela";
            this.colsCodigoTabela.Name = "colsCodigoTabela";
            this.colsCodigoTabela.Visible = true;
            this.colsCodigoTabela.VisibleIndex = 1;
            this.colsCodigoTabela.Width = 85;
            // 
            // colsCodigoProcedimento
            // 
            this.colsCodigoProcedimento.Caption = "Cód.Procedimento";
            this.colsCodigoProcedimento.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento.Name = "colsCodigoProcedimento";
            this.colsCodigoProcedimento.Visible = true;
            this.colsCodigoProcedimento.VisibleIndex = 2;
            this.colsCodigoProcedimento.Width = 110;
            // 
            // colsDescricaoProcedimento
            // 
            this.colsDescricaoProcedimento.Caption = "Descrição";
            this.colsDescricaoProcedimento.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento.Name = "colsDescricaoProcedimento";
            this.colsDescricaoProcedimento.Visible = true;
            this.colsDescricaoProcedimento.VisibleIndex = 3;
            this.colsDescricaoProcedimento.Width = 240;
            // 
            // colsGrauParticipacao
            // 
            this.colsGrauParticipacao.Caption = "Grau Part.";
            this.colsGrauParticipacao.FieldName = "sGrauParticipacao";
            this.colsGrauParticipacao.Name = "colsGrauParticipacao";
            this.colsGrauParticipacao.Visible = true;
            this.colsGrauParticipacao.VisibleIndex = 4;
            this.colsGrauParticipacao.Width = 85;
            // 
            // colnValorInformado
            // 
            this.colnValorInformado.Caption = "Valor Informado";
            this.colnValorInformado.FieldName = "nValorInformado";
            this.colnValorInformado.Name = "colnValorInformado";
            this.colnValorInformado.Visible = true;
            this.colnValorInformado.VisibleIndex = 6;
            this.colnValorInformado.Width = 95;
            // 
            // colnQtdExecutada
            // 
            this.colnQtdExecutada.Caption = "Qtd. Executada";
            this.colnQtdExecutada.FieldName = "nQtdExecutada";
            this.colnQtdExecutada.Name = "colnQtdExecutada";
            this.colnQtdExecutada.Visible = true;
            this.colnQtdExecutada.VisibleIndex = 5;
            this.colnQtdExecutada.Width = 95;
            // 
            // colnValorProcessado
            // 
            this.colnValorProcessado.Caption = "Valor Processado";
            this.colnValorProcessado.FieldName = "nValorProcessado";
            this.colnValorProcessado.Name = "colnValorProcessado";
            this.colnValorProcessado.Visible = true;
            this.colnValorProcessado.VisibleIndex = 7;
            this.colnValorProcessado.Width = 95;
            // 
            // colnValorLiberado
            // 
            this.colnValorLiberado.Caption = "Valor Liberado";
            this.colnValorLiberado.FieldName = "nValorLiberado";
            this.colnValorLiberado.Name = "colnValorLiberado";
            this.colnValorLiberado.Visible = true;
            this.colnValorLiberado.VisibleIndex = 8;
            this.colnValorLiberado.Width = 95;
            // 
            // grvGuias
            // 
            this.grvGuias.Cursor = System.Windows.Forms.Cursors.Default;
            this.grvGuias.DataSource = this.bsGuias;
            gridLevelNode1.LevelTemplate = this.gridViewProcedimentos;
            gridLevelNode2.LevelTemplate = this.gridViewProcedimentosGlosas;
            gridLevelNode2.RelationName = "Glosas";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            gridLevelNode1.RelationName = "Procedimentos";
            gridLevelNode3.LevelTemplate = this.gridViewGlosas;
            gridLevelNode3.RelationName = "Glosas";
            this.grvGuias.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode3});
            this.grvGuias.Location = new System.Drawing.Point(36, 226);
            this.grvGuias.MainView = this.gridViewGuias;
            this.grvGuias.Name = "grvGuias";
            this.grvGuias.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.grvGuias.Size = new System.Drawing.Size(1165, 336);
            this.grvGuias.TabIndex = 14;
            this.grvGuias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGlosas,
            this.gridViewGuias,
            this.gridViewProcedimentosGlosas,
            this.gridViewProcedimentos});
            // 
            // bsGuias
            // 
            this.bsGuias.DataSource = typeof(Dominio.Models.DEMA_Guias);
            // 
            // gridViewGlosas
            // 
            this.gridViewGlosas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoGlosa,
            this.colsDescricaoGlosa});
            this.gridViewGlosas.GridControl = this.grvGuias;
            this.gridViewGlosas.Name = "gridViewGlosas";
            this.gridViewGlosas.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewGlosas.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewGlosas.OptionsBehavior.ReadOnly = true;
            this.gridViewGlosas.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewGlosas.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewGlosas.OptionsView.ColumnAutoWidth = false;
            this.gridViewGlosas.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoGlosa
            // 
            this.colsCodigoGlosa.Caption = "Cód. Glosa";
            this.colsCodigoGlosa.FieldName = "sCodigoGlosa";
            this.colsCodigoGlosa.Name = "colsCodigoGlosa";
            this.colsCodigoGlosa.Visible = true;
            this.colsCodigoGlosa.VisibleIndex = 0;
            this.colsCodigoGlosa.Width = 110;
            // 
            // colsDescricaoGlosa
            // 
            this.colsDescricaoGlosa.Caption = "Descrição";
            this.colsDescricaoGlosa.FieldName = "sDescricaoGlosa";
            this.colsDescricaoGlosa.Name = "colsDescricaoGlosa";
            this.colsDescricaoGlosa.Visible = true;
            this.colsDescricaoGlosa.VisibleIndex = 1;
            this.colsDescricaoGlosa.Width = 345;
            // 
            // gridViewGuias
            // 
            this.gridViewGuias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsNumeroGuiaPrestador,
            this.colsNomeBeneficiario,
            this.colsSituacaoGuia,
            this.colnValorInformadoGuia,
            this.colnValorProcessadoGuia,
            this.colnValorLiberadoGuia,
            this.colnValorGlosaGuia});
            this.gridViewGuias.GridControl = this.grvGuias;
            this.gridViewGuias.Name = "gridViewGuias";
            this.gridViewGuias.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewGuias.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewGuias.OptionsBehavior.Editable = false;
            this.gridViewGuias.OptionsBehavior.ReadOnly = true;
            this.gridViewGuias.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewGuias.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewGuias.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gridViewGuias.OptionsView.ColumnAutoWidth = false;
            this.gridViewGuias.OptionsView.ShowGroupPanel = false;
            // 
            // colsNumeroGuiaPrestador
            // 
            this.colsNumeroGuiaPrestador.Caption = "N° Guia Prestador";
            this.colsNumeroGuiaPrestador.FieldName = "sNumeroGuiaPrestador";
            this.colsNumeroGuiaPrestador.Name = "colsNumeroGuiaPrestador";
            this.colsNumeroGuiaPrestador.Visible = true;
            this.colsNumeroGuiaPrestador.VisibleIndex = 1;
            this.colsNumeroGuiaPrestador.Width = 110;
            // 
            // colsNomeBeneficiario
            // 
            this.colsNomeBeneficiario.Caption = "Nome Beneficiário";
            this.colsNomeBeneficiario.FieldName = "sNomeBeneficiario";
            this.colsNomeBeneficiario.Name = "colsNomeBeneficiario";
            this.colsNomeBeneficiario.Visible = true;
            this.colsNomeBeneficiario.VisibleIndex = 2;
            this.colsNomeBeneficiario.Width = 245;
            // 
            // colsSituacaoGuia
            // 
            this.colsSituacaoGuia.Caption = "Situação";
            this.colsSituacaoGuia.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colsSituacaoGuia.FieldName = "sSituacaoGuia";
            this.colsSituacaoGuia.Name = "colsSituacaoGuia";
            this.colsSituacaoGuia.Visible = true;
            this.colsSituacaoGuia.VisibleIndex = 0;
            this.colsSituacaoGuia.Width = 180;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Recebido", "1", 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Em Análise", "2", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Liberado Pagamento", "3", 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Encerrado S/Pagamento", "4", 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Analisado e Aguardando", "5", 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pagamento Efetuado", "6", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Não Localizado", "7", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aguardando Info.Complementar", "8", 0)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.lstImagens;
            // 
            // lstImagens
            // 
            this.lstImagens.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // colnValorInformadoGuia
            // 
            this.colnValorInformadoGuia.Caption = "Valor Informado";
            this.colnValorInformadoGuia.FieldName = "nValorInformadoGuia";
            this.colnValorInformadoGuia.Name = "colnValorInformadoGuia";
            this.colnValorInformadoGuia.Visible = true;
            this.colnValorInformadoGuia.VisibleIndex = 3;
            this.colnValorInformadoGuia.Width = 95;
            // 
            // colnValorProcessadoGuia
            // 
            this.colnValorProcessadoGuia.Caption = "Valor Processado";
            this.colnValorProcessadoGuia.FieldName = "nValorProcessadoGuia";
            this.colnValorProcessadoGuia.Name = "colnValorProcessadoGuia";
            this.colnValorProcessadoGuia.Visible = true;
            this.colnValorProcessadoGuia.VisibleIndex = 4;
            this.colnValorProcessadoGuia.Width = 95;
            // 
            // colnValorLiberadoGuia
            // 
            this.colnValorLiberadoGuia.Caption = "Valor Liberado";
            this.colnValorLiberadoGuia.FieldName = "nValorLiberadoGuia";
            this.colnValorLiberadoGuia.Name = "colnValorLiberadoGuia";
            this.colnValorLiberadoGuia.Visible = true;
            this.colnValorLiberadoGuia.VisibleIndex = 5;
            this.colnValorLiberadoGuia.Width = 95;
            // 
            // colnValorGlosaGuia
            // 
            this.colnValorGlosaGuia.Caption = "Valor Glosa";
            this.colnValorGlosaGuia.FieldName = "nValorGlosaGuia";
            this.colnValorGlosaGuia.Name = "colnValorGlosaGuia";
            this.colnValorGlosaGuia.Visible = true;
            this.colnValorGlosaGuia.VisibleIndex = 6;
            this.colnValorGlosaGuia.Width = 85;
            // 
            // gridViewProcedimentosGlosas
            // 
            this.gridViewProcedimentosGlosas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnValorGlosa,
            this.colsTipoGlosa});
            this.gridViewProcedimentosGlosas.GridControl = this.grvGuias;
            this.gridViewProcedimentosGlosas.Name = "gridViewProcedimentosGlosas";
            this.gridViewProcedimentosGlosas.OptionsBehavior.Editable = false;
            this.gridViewProcedimentosGlosas.OptionsBehavior.ReadOnly = true;
            this.gridViewProcedimentosGlosas.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewProcedimentosGlosas.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewProcedimentosGlosas.OptionsView.ColumnAutoWidth = false;
            this.gridViewProcedimentosGlosas.OptionsView.ShowGroupPanel = false;
            // 
            // colnValorGlosa
            // 
            this.colnValorGlosa.Caption = "Valor Glosa";
            this.colnValorGlosa.FieldName = "nValorGlosa";
            this.colnValorGlosa.Name = "colnValorGlosa";
            this.colnValorGlosa.Visible = true;
            this.colnValorGlosa.VisibleIndex = 0;
            this.colnValorGlosa.Width = 110;
            // 
            // colsTipoGlosa
            // 
            this.colsTipoGlosa.Caption = "Tipo Glosa";
            this.colsTipoGlosa.FieldName = "sTipoGlosa";
            this.colsTipoGlosa.Name = "colsTipoGlosa";
            this.colsTipoGlosa.Visible = true;
            this.colsTipoGlosa.VisibleIndex = 1;
            this.colsTipoGlosa.Width = 110;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblStatus);
            this.layoutControl1.Controls.Add(this.textEdit9);
            this.layoutControl1.Controls.Add(this.textEdit8);
            this.layoutControl1.Controls.Add(this.textEdit7);
            this.layoutControl1.Controls.Add(this.txtValorInformado);
            this.layoutControl1.Controls.Add(this.txtCodGlosaProtocolo);
            this.layoutControl1.Controls.Add(this.grvGuias);
            this.layoutControl1.Controls.Add(this.txtNumLote);
            this.layoutControl1.Controls.Add(this.txtNumProtocolo);
            this.layoutControl1.Controls.Add(this.dtnProtocolos);
            this.layoutControl1.Controls.Add(this.textEdit6);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.dteDataProtocolo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 30);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(54, 176, 250, 350);
            this.layoutControl1.Root = this.layoutPrincipal;
            this.layoutControl1.Size = new System.Drawing.Size(1237, 646);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Location = new System.Drawing.Point(15, 612);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(392, 19);
            this.lblStatus.StyleController = this.layoutControl1;
            this.lblStatus.TabIndex = 25;
            // 
            // textEdit9
            // 
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProtocolos, "nValorGlosaProtocolo", true));
            this.textEdit9.Location = new System.Drawing.Point(1007, 159);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.textEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit9.Properties.ReadOnly = true;
            this.textEdit9.Size = new System.Drawing.Size(194, 20);
            this.textEdit9.StyleController = this.layoutControl1;
            this.textEdit9.TabIndex = 20;
            // 
            // bsProtocolos
            // 
            this.bsProtocolos.DataSource = typeof(Dominio.Models.DEMA_HistoricosProtocolos);
            // 
            // textEdit8
            // 
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProtocolos, "nValorLiberadoProtocolo", true));
            this.textEdit8.Location = new System.Drawing.Point(800, 159);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.textEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit8.Properties.ReadOnly = true;
            this.textEdit8.Size = new System.Drawing.Size(203, 20);
            this.textEdit8.StyleController = this.layoutControl1;
            this.textEdit8.TabIndex = 19;
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProtocolos, "nValorProcessadoProtocolo", true));
            this.textEdit7.Location = new System.Drawing.Point(604, 159);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.textEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit7.Properties.ReadOnly = true;
            this.textEdit7.Size = new System.Drawing.Size(192, 20);
            this.textEdit7.StyleController = this.layoutControl1;
            this.textEdit7.TabIndex = 18;
            // 
            // txtValorInformado
            // 
            this.txtValorInformado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProtocolos, "nValorInformadoProtocolo", true));
            this.txtValorInformado.EditValue = "";
            this.txtValorInformado.Location = new System.Drawing.Point(408, 159);
            this.txtValorInformado.Name = "txtValorInformado";
            this.txtValorInformado.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtValorInformado.Properties.Appearance.Options.UseBackColor = true;
            this.txtValorInformado.Properties.ReadOnly = true;
            this.txtValorInformado.Size = new System.Drawing.Size(192, 20);
            this.txtValorInformado.StyleController = this.layoutControl1;
            this.txtValorInformado.TabIndex = 17;
            // 
            // txtCodGlosaProtocolo
            // 
            this.txtCodGlosaProtocolo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProtocolos, "sCodigoGlosa", true));
            this.txtCodGlosaProtocolo.Location = new System.Drawing.Point(212, 159);
            this.txtCodGlosaProtocolo.Name = "txtCodGlosaProtocolo";
            this.txtCodGlosaProtocolo.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtCodGlosaProtocolo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodGlosaProtocolo.Properties.ReadOnly = true;
            this.txtCodGlosaProtocolo.Size = new System.Drawing.Size(192, 20);
            this.txtCodGlosaProtocolo.StyleController = this.layoutControl1;
            this.txtCodGlosaProtocolo.TabIndex = 16;
            // 
            // txtNumLote
            // 
            this.txtNumLote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProtocolos, "sNumeroLote", true));
            this.txtNumLote.Location = new System.Drawing.Point(1007, 119);
            this.txtNumLote.Name = "txtNumLote";
            this.txtNumLote.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumLote.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumLote.Properties.ReadOnly = true;
            this.txtNumLote.Size = new System.Drawing.Size(194, 20);
            this.txtNumLote.StyleController = this.layoutControl1;
            this.txtNumLote.TabIndex = 13;
            // 
            // txtNumProtocolo
            // 
            this.txtNumProtocolo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProtocolos, "sNumeroProtocolo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumProtocolo.Location = new System.Drawing.Point(36, 119);
            this.txtNumProtocolo.Name = "txtNumProtocolo";
            this.txtNumProtocolo.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumProtocolo.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumProtocolo.Properties.ReadOnly = true;
            this.txtNumProtocolo.Size = new System.Drawing.Size(368, 20);
            this.txtNumProtocolo.StyleController = this.layoutControl1;
            this.txtNumProtocolo.TabIndex = 12;
            // 
            // dtnProtocolos
            // 
            this.dtnProtocolos.Buttons.Append.Visible = false;
            this.dtnProtocolos.Buttons.CancelEdit.Visible = false;
            this.dtnProtocolos.Buttons.EndEdit.Visible = false;
            this.dtnProtocolos.Buttons.NextPage.Visible = false;
            this.dtnProtocolos.Buttons.PrevPage.Visible = false;
            this.dtnProtocolos.Buttons.Remove.Visible = false;
            this.dtnProtocolos.DataSource = this.bsProtocolos;
            this.dtnProtocolos.Location = new System.Drawing.Point(22, 38);
            this.dtnProtocolos.Name = "dtnProtocolos";
            this.dtnProtocolos.Size = new System.Drawing.Size(1193, 32);
            this.dtnProtocolos.StyleController = this.layoutControl1;
            this.dtnProtocolos.TabIndex = 11;
            this.dtnProtocolos.Text = "dataNavigator2";
            this.dtnProtocolos.Visible = false;
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDemonstrativo, "dDataEmissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit6.Location = new System.Drawing.Point(800, 119);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.textEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit6.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.textEdit6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEdit6.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.textEdit6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEdit6.Properties.ReadOnly = true;
            this.textEdit6.Size = new System.Drawing.Size(203, 20);
            this.textEdit6.StyleController = this.layoutControl1;
            this.textEdit6.TabIndex = 10;
            // 
            // bsDemonstrativo
            // 
            this.bsDemonstrativo.DataSource = typeof(Dominio.Models.DEM_Demonstrativos);
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDemonstrativo, "sNumeroDemonstrativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit1.Location = new System.Drawing.Point(408, 119);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(388, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 5;
            // 
            // dteDataProtocolo
            // 
            this.dteDataProtocolo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProtocolos, "DEMA_Protocolos.dDataProtocolo", true));
            this.dteDataProtocolo.EditValue = null;
            this.dteDataProtocolo.Location = new System.Drawing.Point(36, 159);
            this.dteDataProtocolo.Name = "dteDataProtocolo";
            this.dteDataProtocolo.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.dteDataProtocolo.Properties.Appearance.Options.UseBackColor = true;
            this.dteDataProtocolo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataProtocolo.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dteDataProtocolo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDataProtocolo.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dteDataProtocolo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDataProtocolo.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteDataProtocolo.Properties.ReadOnly = true;
            this.dteDataProtocolo.Size = new System.Drawing.Size(172, 20);
            this.dteDataProtocolo.StyleController = this.layoutControl1;
            this.dteDataProtocolo.TabIndex = 15;
            // 
            // layoutPrincipal
            // 
            this.layoutPrincipal.CustomizationFormText = "layoutPrincipal";
            this.layoutPrincipal.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutPrincipal.GroupBordersVisible = false;
            this.layoutPrincipal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Situação,
            this.emptySpaceItem1,
            this.layoutControlGroup4});
            this.layoutPrincipal.Location = new System.Drawing.Point(0, 0);
            this.layoutPrincipal.Name = "layoutPrincipal";
            this.layoutPrincipal.Size = new System.Drawing.Size(1237, 646);
            this.layoutPrincipal.Text = "layoutPrincipal";
            this.layoutPrincipal.TextVisible = false;
            // 
            // Situação
            // 
            this.Situação.CustomizationFormText = "Situação";
            this.Situação.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlItem8});
            this.Situação.Location = new System.Drawing.Point(0, 0);
            this.Situação.Name = "Situação";
            this.Situação.Size = new System.Drawing.Size(1217, 578);
            this.Situação.Text = "Situação";
            this.Situação.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Protocolos do Demonstrativo";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.txtValorLiberado,
            this.layoutControlItem2,
            this.layoutControlItem7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1193, 123);
            this.layoutControlGroup2.Text = "Protocolos do Demonstrativo";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtNumProtocolo;
            this.layoutControlItem9.CustomizationFormText = "N° Protocolo";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(372, 40);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(372, 40);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(372, 40);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "N° Protocolo";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtNumLote;
            this.layoutControlItem10.CustomizationFormText = "N° Lote";
            this.layoutControlItem10.Location = new System.Drawing.Point(971, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(198, 40);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(198, 40);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(198, 40);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "N° Lote";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.Control = this.txtValorInformado;
            this.layoutControlItem13.CustomizationFormText = "Valor Informado Protocolo  R$";
            this.layoutControlItem13.Location = new System.Drawing.Point(372, 40);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(114, 40);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(196, 40);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Valor Informado Protocolo R$";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.Control = this.textEdit7;
            this.layoutControlItem14.CustomizationFormText = "Valor Processado Protocolo  R$";
            this.layoutControlItem14.Location = new System.Drawing.Point(568, 40);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(196, 40);
            this.layoutControlItem14.Text = "Valor Processado Protocolo  R$";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem16.Control = this.textEdit9;
            this.layoutControlItem16.CustomizationFormText = "Valor Glosa Protocolo R$";
            this.layoutControlItem16.Location = new System.Drawing.Point(971, 40);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(198, 40);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(198, 40);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(198, 40);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Valor Glosa Protocolo R$";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtCodGlosaProtocolo;
            this.layoutControlItem12.CustomizationFormText = "Cód. Glosa Protocolo";
            this.layoutControlItem12.Location = new System.Drawing.Point(176, 40);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(114, 40);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(196, 40);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Cód. Glosa Protocolo";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dteDataProtocolo;
            this.layoutControlItem11.CustomizationFormText = "Data do Protocolo";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(176, 40);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Data do Protocolo";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(177, 13);
            // 
            // txtValorLiberado
            // 
            this.txtValorLiberado.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.txtValorLiberado.AppearanceItemCaption.Options.UseFont = true;
            this.txtValorLiberado.Control = this.textEdit8;
            this.txtValorLiberado.CustomizationFormText = "Valor Liberado Protocolo R$";
            this.txtValorLiberado.Location = new System.Drawing.Point(764, 40);
            this.txtValorLiberado.Name = "txtValorLiberado";
            this.txtValorLiberado.Size = new System.Drawing.Size(207, 40);
            this.txtValorLiberado.Text = "Valor Liberado Protocolo R$";
            this.txtValorLiberado.TextLocation = DevExpress.Utils.Locations.Top;
            this.txtValorLiberado.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit1;
            this.layoutControlItem2.CustomizationFormText = "N° Demonstrativo";
            this.layoutControlItem2.Location = new System.Drawing.Point(372, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(180, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(392, 40);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "N° Demonstrativo";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit6;
            this.layoutControlItem7.CustomizationFormText = "Data";
            this.layoutControlItem7.Location = new System.Drawing.Point(764, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(207, 40);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(207, 40);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(207, 40);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Data do Demonstrativo";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Guias e Procedimentos";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 171);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1193, 383);
            this.layoutControlGroup3.Text = "Guias e Procedimentos";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grvGuias;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1169, 340);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dtnProtocolos;
            this.layoutControlItem8.CustomizationFormText = "Navegue (Protocolos)";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(177, 35);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem8.Size = new System.Drawing.Size(1193, 48);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Navegue (Protocolos)";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(177, 13);
            this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(402, 578);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(815, 48);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "Status";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 578);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(402, 48);
            this.layoutControlGroup4.Text = "Status";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblStatus;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(67, 17);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(396, 23);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // DetalharDemonstrativoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1237, 676);
            this.Controls.Add(this.layoutControl1);
            this.Name = "DetalharDemonstrativoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Demonstrativo de Análise de Contas";
            this.Load += new System.EventHandler(this.DetalharDemonstrativoForm_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGuias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGlosas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGuias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentosGlosas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProtocolos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorInformado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodGlosaProtocolo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumProtocolo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDemonstrativo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataProtocolo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataProtocolo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Situação)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorLiberado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
