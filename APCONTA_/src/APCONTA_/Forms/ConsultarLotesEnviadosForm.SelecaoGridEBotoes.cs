/*
 * Tracks and acts on the lots the user ticks in the sent-lots grid. Checkbox and cell edits keep
 * bsLoteSelecionado in step with the rows, storing each lot's number and type. The cancel and file
 * buttons instead read the rows flagged SelecionadoLote straight from the grid's data source list.
 * Cancelling detaches each guide from its lot, deletes the lot and reruns the search. Generating
 * asks for a folder, stores it in DiretorioPath and then calls GerarArquivoLotes with the flagged
 * lots.
 */
using APCONTA_.Utils.RI;
using Dominio.Models;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using APCONTA_.Utils;
using Dominio.Utils;
using Business.BusinessProcess;
using Dominio.Utils.Extensoes;
using DevExpress.XtraGrid.Views.Grid;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;

using System.Net.Http;
using System.Xml.XPath;
using Dominio.Utils.DTO;

namespace APCONTA_.Forms
{
    partial class ConsultarLotesEnviadosForm
    {
        #region Public Method(s)

        private void gridViewGuiasTISS_MouseDown(object sender, MouseEventArgs e)
        {
            // A new CheckBoxAll is built on every mouse-down and handles the click on the grid.
            var aux = new CheckBoxAll();
            aux.gridViewCheckBox(sender, e);
        }

        /// <summary>
        /// Adds or removes one entry for the grid's focused row, so it relies on the focused row
        /// being the one whose checkbox changed.
        /// </summary>
        private void ckbItemSelecionado_CheckStateChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                var item = sender as CheckEdit;

                // The cast with as gives null when the binding source does not hold this list
                // type, and a fresh list is then started.
                var loteSelect = bsLoteSelecionado.List as List<ObjetosBind.LotesSelecionados>;
                var loteGuia = gridViewGuiasTISS.GetFocusedRow() as GUIA_LTG_LotesGuias;

                if (loteGuia != null)
                {
                    if (loteSelect == null)
                    {
                        loteSelect = new List<ObjetosBind.LotesSelecionados>();
                    }

                    if (item.CheckState == CheckState.Checked)
                    {
                        loteSelect.Add(new ObjetosBind.LotesSelecionados() { NumeroLote = loteGuia.iNumeroLote, TipoLote = loteGuia.sTipoLote });
                    }
                    else
                    {
                        // When no entry has this lot number, FirstOrDefault returns null and
                        // List.Remove(null) returns false, so nothing is removed and no error is
                        // raised.
                        loteSelect.Remove(loteSelect.Where(t => t.NumeroLote == loteGuia.iNumeroLote).FirstOrDefault());
                    }

                    // The list is assigned back to the binding source so that controls bound to it
                    // are refreshed.
                    bsLoteSelecionado.DataSource = loteSelect;
                }
            });
        }

        /// <summary>
        /// Rebuilds the selection from every flagged row. Example: rows for lots 10 and 12 are
        /// flagged and the source already holds 10, so only 12 is added. Entries for rows that are
        /// no longer flagged are not removed here.
        /// </summary>
        private void gridViewGuiasTISS_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                List<GUIA_LTG_LotesGuias> lotesSelecionados = gridViewGuiasTISS.DataSource is List<GUIA_LTG_LotesGuias>
                    ? (gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).Where(t => t.SelecionadoLote).ToList()
                    : null;

                List<ObjetosBind.LotesSelecionados> lotes = null;

                if (lotesSelecionados != null && lotesSelecionados.Count > 0)
                {
                    lotes = bsLoteSelecionado.List as List<ObjetosBind.LotesSelecionados>;

                    if (lotes == null)
                    {
                        lotes = new List<ObjetosBind.LotesSelecionados>();
                    }
                    foreach (var item in lotesSelecionados)
                    {
                        if (lotes.FirstOrDefault(t => t.NumeroLote == item.iNumeroLote) == null)
                        {
                            lotes.Add(new ObjetosBind.LotesSelecionados() { NumeroLote = item.iNumeroLote, TipoLote = item.sTipoLote });
                        }
                    }
                }
                else if (lotes != null && lotes.Count > 0)
                {
                    lotes = null;
                }
                // If no rows are flagged, lotes is still null here and the binding source is
                // cleared.
                bsLoteSelecionado.DataSource = lotes;
            });
        }

        private void btnEnviaWebServiceLote_Click(object sender, EventArgs e)
        {
        }

        private void btnCancelarLotes_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // If the grid's data source is not a List<GUIA_LTG_LotesGuias>, this counts as no
                // selection and the warning below is shown.
                List<GUIA_LTG_LotesGuias> lotesSelecionados = gridViewGuiasTISS.DataSource is List<GUIA_LTG_LotesGuias>
                                                            ? (gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).Where(t => t.SelecionadoLote).ToList()
                                                            : null;

                if (lotesSelecionados != null && lotesSelecionados.Count > 0)
                {
                    if (XtraMessageBox.Show("Confirma o cancelamento do(s) lote(s) selecionado(s) ?", "Confirmar",MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                    {
                        foreach (var lote in lotesSelecionados)
                        {
                            // Matches the lot's stored type text against the descriptions of
                            // TipoGuiaTISSGeracaoLotes. The matched entry's Value holds a type
                            // name. If nothing matches, tipoLote is null and the next line throws.
                            var tipoLote = EnumExtensions
                                .GetEnumDescriptions(TipoGuiaTISSGeracaoLotes.Todos, true)
                                .ToList()
                                .Where(t => t.Description.Equals(lote.sTipoLote))
                                .FirstOrDefault();

                            // Looks up the class with that name among all types in the Dominio
                            // assembly.
                            var tipoHomologacao = Assembly.Load("Dominio").GetTypes().Where(t => t.Name.Equals(tipoLote.Value)).FirstOrDefault();

                            // Enum.Parse throws ArgumentException if the type name is not a member
                            // of TipoGuiaTISS_3_01_00. A member with no case below leaves that
                            // lot's guides unchanged, but the lot is still deleted.
                            switch ((TipoGuiaTISS_3_01_00)Enum.Parse(typeof(TipoGuiaTISS_3_01_00), tipoHomologacao.Name))
                            {
                                case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:

                                    // Loads every guide of this kind that carries the lot number,
                                    // clears the number in memory, and then saves only the
                                    // iNumeroLote column of each guide. The other three cases
                                    // repeat this for their guide kinds.
                                    var guiasConsulta = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaConsulta_TISS_3_01_00>().List(t => t.iNumeroLote == lote.iNumeroLote);
                                    guiasConsulta.ForEach(t => t.iNumeroLote = null);
                                    guiasConsulta.ForEach(guia => { BPMasterManter.UpdateProperty(guia, "iNumeroLote"); });

                                    break;

                                case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:

                                    var guiasSDE = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_TISS_3_01_00>().List(t => t.iNumeroLote == lote.iNumeroLote);
                                    guiasSDE.ForEach(t => t.iNumeroLote = null);
                                    guiasSDE.ForEach(guia => { BPMasterManter.UpdateProperty(guia, "iNumeroLote"); });

                                    break;

                                case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:

                                    var guiasGR = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaResumoInternacao_TISS_3_01_00>().
                                    List(t => t.iNumeroLote == lote.iNumeroLote);
                                    guiasGR.ForEach(t => t.iNumeroLote = null);
                                    guiasGR.ForEach(guia => { BPMasterManter.UpdateProperty(guia, "iNumeroLote"); });

                                    break;

                                case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:

                                    var guiasGHI = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaHonorarioIndividual_TISS_3_01_00>().List(t => t.iNumeroLote == lote.iNumeroLote);
                                    guiasGHI.ForEach(t => t.iNumeroLote = null);
                                    guiasGHI.ForEach(guia => { BPMasterManter.UpdateProperty(guia, "iNumeroLote"); });

                                    break;
                            }

                            // The lot record is deleted only after its guides have been released
                            // from it.
                            Business.BusinessProcess.BPMasterManter.Using<BPLotes>().Delete(lote);

                            // Reruns the search with null arguments so the grid reloads. This
                            // happens once for each cancelled lot, not once at the end.
                            btnPesquisarGuia_Click(null,null);
                        }
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Não foram selecionados lote(s) para o cancelamento.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            });
        }

        private void btnGerarArquivoLotes_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                List<GUIA_LTG_LotesGuias> lotesSelecionados = gridViewGuiasTISS.DataSource is List<GUIA_LTG_LotesGuias>
                                                            ? (gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).Where(t => t.SelecionadoLote).ToList()
                                                            : null;

                if (lotesSelecionados != null && lotesSelecionados.Count > 0)
                {
                    // The dialog starts at the C: root. Only a result of Cancel stops the
                    // operation.
                    FolderBrowserDialog folderDialog = new FolderBrowserDialog();
                    folderDialog.Description = "Escolha onde salvar o ARQUIVO";
                    folderDialog.SelectedPath = @"C:\";
                    if (folderDialog.ShowDialog(this).ToString().Equals("Cancel"))
                    {
                        return;
                    }
                    // The chosen folder is kept in a form field, DiretorioPath, instead of being
                    // passed as an argument, and it is set before GerarArquivoLotes runs.
                    DiretorioPath = folderDialog.SelectedPath;

                    GerarArquivoLotes(lotesSelecionados);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Não foram selecionados lotes para o geração do arquivo.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            });
        }

        #endregion Public Method(s)
    }
}
