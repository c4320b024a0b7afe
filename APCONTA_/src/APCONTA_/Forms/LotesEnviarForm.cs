using Business.BusinessProcess;
using Dominio;
using Dominio.Models;
using Dominio.Utils.Extensoes;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Linq;
using APCONTA_.Utils.RI;
using System.Windows.Forms;

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {
        private void btnGerarLote_Click(object sender, EventArgs e)
        {
            Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                // Finds the non-public instance method RetornaListaGuiasSelecionadas by
                // reflection, closes it over TipoEntity and invokes it with no arguments; the
                // result is dynamic, so Count and GetRange are resolved at run time.
                dynamic lista = typeof(LotesEnviarForm)
                    .GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Where(t => t.Name.Equals("RetornaListaGuiasSelecionadas"))
                    .FirstOrDefault()
                    .MakeGenericMethod(this.TipoEntity)
                    .Invoke(this, null);


                if (lista != null && lista.Count > 0)
                {
                    var teste2 = new List<object>();
                    // Splits the selection into chunks of at most 100 guides: 250 guides give
                    // chunks of 100, 100 and 50, while exactly 100 stays one chunk.
                    while (lista.Count > 100)
                    {
                        teste2.Add(lista.GetRange(0, 100));
                        lista = lista.GetRange(100, lista.Count - 100);
                    }
                    teste2.Add(lista);

                    foreach (dynamic t in teste2)
                    {
                        // One lot record is created for each chunk.
                        GUIA_LTG_LotesGuias obj = new GUIA_LTG_LotesGuias();
                        obj.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                        // Reads the static property nomeGuia from TipoDTO, since GetValue is given
                        // a null target.
                        obj.sTipoLote = TipoDTO.GetProperty("nomeGuia").GetValue(null, null).ToString();
                        obj.sVersaoTISS = _Globais.VersaoTiss.ToDescription();
                        obj.iQuantidadeGuias = t.Count;

                        // Uses the on-screen date range when dteInicial is visible; otherwise the
                        // period runs from 01/01/1900 to today.
                        obj.sDescricao = dteInicial.Visible ? "Periodo: " + dteInicial.Text.ToString() + " a " + dteDataFinal.Text.ToString() : "Periodo: 01/01/1900 " + " a " + DateTime.Now.ToString(Formatar.Data);

                        BPMasterManter.Using<BPLotes>().Insert(obj);

                        // Each guide is tagged only after Insert, so it receives the iNumeroLote
                        // that obj holds once the lot is inserted.
                        foreach (dynamic guia in t)
                        {
                            // The property is set by reflection because the guide type is known
                            // only at run time.
                            guia.GetType().GetProperty("iNumeroLote").SetValue(guia, obj.iNumeroLote, null);
                            BPMasterManter.Update(guia);
                        }

                        XtraMessageBox.Show("Lotes gerado com sucesso.\nNº lote:" + obj.iNumeroLote + "\nQuantidade de guias: " + obj.iQuantidadeGuias + "\n" + obj.sDescricao, "Geração de lote", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // Runs the search again after every lot is saved.
                    btnPesquisarGuia_Click(null, null);
                }
                else
                {
                    // Reached when the list is null or empty.
                    XtraMessageBox.Show("É necessário selecionar ao menos uma Guia para gerar o lote.", "Geração de lote", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            });
        }
    }
}
