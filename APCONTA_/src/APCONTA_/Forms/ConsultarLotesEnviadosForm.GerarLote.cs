/*
 * Turns the guides the user selected into batches of at most 100 guides each. It fetches the
 * selection by invoking a private generic method through reflection, closed over TipoEntity. For
 * each batch it inserts a lot record, writes that lot's number into every guide in the batch and
 * updates the guide. A confirmation appears for each lot, and the guide search runs again at the
 * end.
 */
using APCONTA_.Utils.RI;
using Business;
using Business.BusinessProcess;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Dominio.Utils.Extensoes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RI = APCONTA_.Utils.RI;

namespace APCONTA_.Forms
{
    public partial class ConsultarLotesEnviadosForm : MasterBaseForm
    {
        private void btnGerarLote_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The method is found by name at runtime, so the list is dynamic and typed by
                // TipoEntity.
                dynamic lista = typeof(ConsultarLotesEnviadosForm).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).Where(t=>t.Name.Equals("RetornaListaGuiasSelecionadas")).FirstOrDefault().MakeGenericMethod(TipoEntity).Invoke(this, null);
                if (lista != null && lista.Count > 0)
                {
                    List<object> listaTemp = new List<object>();

                    // Example: 250 guides yield chunks of 100 and 100, then 50 are added below;
                    // exactly 100 yields a single chunk.
                    while (lista.Count>100)
                    {
                        listaTemp.Add(lista.GetRange(0, 100));
                        lista = lista.GetRange(100, lista.Count-100);
                    }

                    listaTemp.Add(lista);

                    foreach (dynamic item in listaTemp)
                    {
                        Dominio.Models.GUIA_LTG_LotesGuias lote = new Dominio.Models.GUIA_LTG_LotesGuias()
                        {
                            iControlePRT = APCONTA_.Utils.RI._Globais.PrestadorLogado.iControlePRT,
                            sTipoLote = TipoDTO.GetProperty("nomeGuia").GetValue(null, null).ToString(),
                            sVersaoTISS = APCONTA_.Utils.RI._Globais.VersaoTiss.ToDescription(),
                            iQuantidadeGuias = item.Count
                        };

                        // When the start date is hidden, the period runs from a fixed early date
                        // to today.
                        lote.sDescricao = (dteInicial.Visible) ? $"Periodo: {dteInicial.Text.ToString()} a {dteDataFinal.Text.ToString()}" : $"Periodo: 01/01/1900  a {DateTime.Now.ToString(Formatar.Data)}";

                        // The guides below receive lote.iNumeroLote, which is read only after this
                        // insert.
                        BPMasterManter.Using<BPLotes>().Insert(lote);

                        foreach (var guia in item)
                        {
                            guia.GetType().GetProperty("iNumeroLote").SetValue(guia, lote.iNumeroLote, null);
                            BPMasterManter.Update(guia);
                        }

                        XtraMessageBox.Show($"Lotes gerado com sucesso.\nNº lote:{lote.iNumeroLote.ToString()}\nQuantidade de guias: {lote.iQuantidadeGuias.ToString()}\n{lote.sDescricao}", "Geração de lote", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Runs the search again so the grid shows the guides after their update.
                    btnPesquisarGuia_Click(null, null);
                }
                else
                    XtraMessageBox.Show("É necessário selecionar ao menos uma Guia para gerar o lote.", "Geração de lote", MessageBoxButtons.OK, MessageBoxIcon.Information);
            });
        }
    }
}
