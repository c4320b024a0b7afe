/*
 * Tracks which lots the user has ticked in the TISS guide grid and acts on them. The checkbox and
 * cell-change handlers keep bsLoteSelecionado holding one LotesSelecionados entry per ticked lot
 * number. Cancel and file generation ignore that list and read the ticks again from each grid
 * row's SelecionadoLote flag. Cancelling clears and saves iNumeroLote on the guides of the lot's
 * type, deletes the lot, then reruns the guide search. File generation first asks for a folder and
 * stores it in DiretorioPath, and only then passes the ticked rows to GerarArquivoLotes.
 */
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using APCONTA_.ObjetosBind;
using APCONTA_.Utils.RI;
using APCONTA_.Utils.RI.Extensoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.DTO;
using Dominio.Utils.Extensoes;
using PRG.TISS.TempLiteXML.GeraArquivoTISS;
using PRG.TISS.TempLiteXML.Validators;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;


namespace APCONTA_.Forms
{
    public partial class EntregaLotes
    {
        /// <summary>
        /// Folder chosen in btnGerarArquivoLotes_Click; it is set before GerarArquivoLotes is
        /// called.
        /// </summary>
        private string DiretorioPath { get; set; }



        private void ckbItemSelecionado_CheckStateChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {

                CheckEdit checkEdit = sender as CheckEdit;

                // The binding source may not yet hold a list, so the cast can give null and a
                // fresh list is created below.
                List<LotesSelecionados> listaSelecionado = bsLoteSelecionado.List as List<LotesSelecionados>;

                // The focused row is taken as the lot whose box changed; if no row is focused
                // nothing happens.
                GUIA_LTG_LotesGuias loteGuia = gridViewGuiasTISS.GetFocusedRow() as GUIA_LTG_LotesGuias;

                if (loteGuia != null)
                {
                    if (listaSelecionado == null)
                    {
                        listaSelecionado = new List<LotesSelecionados>();
                    }

                    if (checkEdit.CheckState == CheckState.Checked)
                    {
                        listaSelecionado.Add(new LotesSelecionados { NumeroLote = loteGuia.iNumeroLote, TipoLote = loteGuia.sTipoLote });
                    }
                    else
                    {
                        // Matches on lot number only; if no entry matches, FirstOrDefault gives
                        // null and Remove leaves the list unchanged.
                        listaSelecionado.Remove(listaSelecionado.Where(t => t.NumeroLote == loteGuia.iNumeroLote).FirstOrDefault());
                    }
                    // Assigning the list back binds a newly created list and makes the binding
                    // source refresh whatever is bound to it.
                    bsLoteSelecionado.DataSource = listaSelecionado;
                }


            });
        }
        private void gridViewGuiasTISS_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {

                // Null when the grid is bound to anything other than a List<GUIA_LTG_LotesGuias>,
                // which then counts as nothing selected.
                var listaSelecionada = gridViewGuiasTISS.DataSource is List<GUIA_LTG_LotesGuias> ? ((gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).Where(t => t.SelecionadoLote)).ToList() : null;
                List<LotesSelecionados> lotesSelecionados = null;
                if (listaSelecionada != null && listaSelecionada.Count > 0)
                {
                    lotesSelecionados = bsLoteSelecionado.List as List<LotesSelecionados>;
                    if (lotesSelecionados == null)
                    {
                        lotesSelecionados = new List<LotesSelecionados>();
                    }
                    foreach (GUIA_LTG_LotesGuias item in listaSelecionada)
                    {
                        // Lot numbers already in the list are skipped, so repeated edits do not
                        // add duplicates; this loop only adds entries.
                        if (lotesSelecionados.FirstOrDefault(t => t.NumeroLote == item.iNumeroLote) == null)
                        {
                            lotesSelecionados.Add(new LotesSelecionados { NumeroLote = item.iNumeroLote, TipoLote = item.sTipoLote });
                        }

                    }
                }
                else
                {
                    if (lotesSelecionados != null && lotesSelecionados.Count > 0)
                    {
                        lotesSelecionados = null;
                    }
                }

                // When no grid row is ticked, lotesSelecionados is still null here, so the binding
                // source is cleared.
                bsLoteSelecionado.DataSource = lotesSelecionados;
            });

        }

        private void btnEnviaWebServiceLote_Click(object sender, EventArgs e)
        {

        }

        private void btnCancelarLotes_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {

                var listaSelecionada = gridViewGuiasTISS.DataSource is List<GUIA_LTG_LotesGuias> ? ((gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).Where(t => t.SelecionadoLote)).ToList() : null;

                if (listaSelecionada != null && listaSelecionada.Count > 0)
                {
                    if (XtraMessageBox.Show("Confirma o cancelamento do(s) lote(s) selecionado(s) ?", "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        foreach (GUIA_LTG_LotesGuias lote in listaSelecionada)
                        {
                            // Finds the TipoGuiaTISSGeracaoLotes entry whose description equals
                            // the lot's sTipoLote text; its Value holds a type name.
                            var enumTipoGuia = EnumExtensions.GetEnumDescriptions<TipoGuiaTISSGeracaoLotes>(TipoGuiaTISSGeracaoLotes.Todos, true).ToList().Where(t => t.Description.Equals(lote.sTipoLote)).FirstOrDefault();
                            // Looks up the class with that name in the Dominio assembly.
                            var typeGuia = Assembly.Load("Dominio").GetTypes().Where(t => t.Name.Equals(enumTipoGuia.Value)).FirstOrDefault();
                            // Parses the class name into TipoGuiaTISS_3_01_00, so the enum member
                            // names must equal those class names for the parse to succeed.
                            TipoGuiaTISS_3_01_00 tipoGuia = (TipoGuiaTISS_3_01_00)Enum.Parse(typeof(TipoGuiaTISS_3_01_00), typeGuia.Name);

                            // Each case loads the guides of one type carrying this lot number,
                            // clears iNumeroLote in memory, then saves only that property per
                            // guide. For example, a consultation lot 15 has each GUIA_GCS guide
                            // with iNumeroLote 15 set to null and saved. A type outside these four
                            // cases detaches no guides, but the lot is still deleted.
                            switch (tipoGuia)
                            {
                                case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:

                                    var guiasConsulta = BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().List<GUIA_GCS_GuiaConsulta_TISS_3_02_00>(t => t.iNumeroLote == lote.iNumeroLote);
                                    guiasConsulta.ForEach(t => { t.iNumeroLote = null; });
                                    guiasConsulta.ForEach(guia =>
                                    {
                                        BPMasterManter.UpdateProperty<GUIA_GCS_GuiaConsulta_TISS_3_02_00>(guia, "iNumeroLote");
                                    });

                                    break;
                                case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:

                                    var guiaSadt = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().List<GUIA_GSD_GuiaSADT_TISS_3_02_00>(t => t.iNumeroLote == lote.iNumeroLote);
                                    guiaSadt.ForEach(t => { t.iNumeroLote = null; });
                                    guiaSadt.ForEach(guia =>
                                    {
                                        BPMasterManter.UpdateProperty<GUIA_GSD_GuiaSADT_TISS_3_02_00>(guia, "iNumeroLote");
                                    });

                                    break;
                                case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:

                                    var guiaResumo = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00>(t => t.iNumeroLote == lote.iNumeroLote);
                                    guiaResumo.ForEach(t => { t.iNumeroLote = null; });
                                    guiaResumo.ForEach(guia =>
                                    {
                                        BPMasterManter.UpdateProperty<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00>(guia, "iNumeroLote");
                                    });

                                    break;
                                case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:

                                    var guiaHonorario = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00>(t => t.iNumeroLote == lote.iNumeroLote);
                                    guiaHonorario.ForEach(t => { t.iNumeroLote = null; });
                                    guiaHonorario.ForEach(guia =>
                                    {
                                        BPMasterManter.UpdateProperty<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00>(guia, "iNumeroLote");
                                    });
                                    break;
                            }
                            // Runs after the guides have been detached, so no saved guide still
                            // refers to the deleted lot.
                            BPMasterManter.Using<BPLotes>().Delete(lote);

                            // Reruns the search after each lot to refresh the grid; the loop keeps
                            // using the list it captured before the first cancellation.
                            btnPesquisarGuia_Click(null, null);
                        }
                    }

                }
                else
                {
                    XtraMessageBox.Show("Não foram selecionados lote(s) para o cancelamento.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            });
        }

        private void btnGerarArquivoLotes_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {

                var listaSelecionada = gridViewGuiasTISS.DataSource is List<GUIA_LTG_LotesGuias> ? ((gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).Where(t => t.SelecionadoLote)).ToList() : null;

                if (listaSelecionada != null && listaSelecionada.Count > 0)
                {
                    // The dialog is disposed once the path has been read; the files are generated
                    // after it closes.
                    using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                    {


                    fbd.Description = "Escolha onde salvar o ARQUIVO";
                    fbd.SelectedPath = @"C:\";
                    var result = fbd.ShowDialog(this);
                    // DialogResult.Cancel converts to the string "Cancel"; returning here leaves
                    // the whole lambda, so no file is generated.
                    if (result.ToString().Equals("Cancel"))
                    {
                        return;
                    }
                    DiretorioPath = fbd.SelectedPath;
                    }

                    // Receives the ticked grid rows themselves rather than the entries held in
                    // bsLoteSelecionado.
                    GerarArquivoLotes(listaSelecionada);
                }
                else
                {
                    XtraMessageBox.Show("Não foram selecionados lotes para o geração do arquivo.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            });
        }
    }
}
