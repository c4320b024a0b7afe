/*
 * Keeps the list of TISS guide batches picked in the guides grid, storing each pick as a
 * LotesSelecionados holding the batch number and type. That list is shared through
 * bsLoteSelecionado and shown in grvLotesSelecionados. The checkbox handler adds or removes the
 * focused row only, while the cell-value handler merges in every row flagged SelecionadoLote. Both
 * handlers rebind the list and refresh the second grid.
 */
using APCONTA_.ObjetosBind;
using APCONTA_.Utils.RI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dominio.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace APCONTA_.Forms
{
    /// <summary>
    /// Tela de Enviar Lote de Guia.
    /// </summary>
    public partial class LotesEnviarForm : MasterBaseForm
    {
        /// <summary>
        /// Evento do datagridView de guias tiss
        /// </summary>
        /// <remarks>
        /// Esse evento efetua o evento do checkbox.
        /// </remarks>
        /// <param name="sender">Objeto que vem como parametro.</param>
        /// <param name="e">Objeto que vem como parametro.</param>
        private void gridViewGuiasTISS_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A new CheckBoxAll controller is created for each mouse-down and handles the click on
            // the grid directly.
            var contoller = new CheckBoxAll();

            contoller.gridViewCheckBox(sender, e);
        }

        private void ckbItemSelecionado_CheckStateChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                CheckEdit ckb = sender as CheckEdit;

                // This is null when the binding source does not hold a List<LotesSelecionados>, so
                // a fresh list is started below.
                List<LotesSelecionados> listaSelecionados = bsLoteSelecionado.List as List<LotesSelecionados>;

                var loteGuia = gridViewGuiasTISS.GetFocusedRow() as GUIA_LTG_LotesGuias;

                if (loteGuia != null)
                {
                    if (listaSelecionados == null)
                        listaSelecionados = new List<LotesSelecionados>();

                    if (ckb.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        // The entry is added without first checking whether the same batch number
                        // is already listed.
                        listaSelecionados.Add(new LotesSelecionados()
                        {
                            NumeroLote = loteGuia.iNumeroLote,
                            TipoLote = loteGuia.sTipoLote
                        });
                    }
                    else
                    {
                        // If no entry has this number, FirstOrDefault yields null, List.Remove
                        // returns false, and the list is left unchanged.
                        listaSelecionados.Remove(listaSelecionados.Where(t => t.NumeroLote == loteGuia.iNumeroLote).FirstOrDefault());
                    }

                    // The list is assigned back to the binding source so a newly created list
                    // becomes bound, then the grid is refreshed.
                    bsLoteSelecionado.DataSource = listaSelecionados;
                    grvLotesSelecionados.RefreshDataSource();
                }

            });
        }


        private void gridViewGuiasTISS_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // If the grid is not bound to a List<GUIA_LTG_LotesGuias>, this is null and the
                // selection is cleared below.
                var listLoteGuia = gridViewGuiasTISS.DataSource is List<GUIA_LTG_LotesGuias> ?
                        (gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).Where(t => t.SelecionadoLote).ToList() : null;

                List<LotesSelecionados> listaSelecionados = null;

                if (listLoteGuia != null && listLoteGuia.Count > 0)
                {
                    listaSelecionados = bsLoteSelecionado.List as List<LotesSelecionados>;

                    if (listaSelecionados == null)
                        listaSelecionados = new List<LotesSelecionados>();

                    foreach (var item in listLoteGuia)
                    {
                        // Entries are only added, so a row that is unchecked keeps its entry
                        // unless no row is selected at all.
                        if (listaSelecionados.FirstOrDefault(t => t.NumeroLote == item.iNumeroLote) == null)
                        {
                            listaSelecionados.Add(new LotesSelecionados()
                            {
                                NumeroLote = item.iNumeroLote,
                                TipoLote = item.sTipoLote
                            });
                        }
                    }
                }
                else if (listaSelecionados != null && listaSelecionados.Count > 0)
                {
                    listaSelecionados = null;
                }

                // When no row is selected, null is bound here, which empties the selected-batches
                // grid.
                bsLoteSelecionado.DataSource = listaSelecionados;
                grvLotesSelecionados.RefreshDataSource();
            });
        }
    }
}
