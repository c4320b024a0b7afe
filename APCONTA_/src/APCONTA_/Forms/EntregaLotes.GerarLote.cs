/*
 * Groups the guides selected on screen into lots of at most 100, saves each lot and writes its
 * number onto its guides. The click handler gets the selection from a generic method found by
 * reflection and made concrete with TipoEntity. It inserts one GUIA_LTG_LotesGuias per chunk
 * through BPLotes, updates each guide and then reruns the search. The grid's mouse-down handler
 * passes clicks to the shared checkbox helper.
 */
using APCONTA_.Utils.RI._HelpersForms;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Dominio.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static APCONTA_.Utils.RI.Tratamento;
using Dominio.Utils;
using Dominio.Utils.Extensoes;

namespace APCONTA_.Forms
{
    public partial class EntregaLotes : MasterBaseForm
    {
        private void btnGerarLote_Click(object sender, EventArgs e)
        {
            ExecuteWithTryCath(() =>
            {
                // The guide type is only known at runtime through TipoEntity, so the list is typed
                // dynamic and the members used below are resolved when the code runs.
                dynamic retorno = typeof(ConsultarLotesEnviadosForm).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).Where(t => t.Name.Equals("RetornaListaGuiasSelecionadas")).FirstOrDefault().MakeGenericMethod(TipoEntity).Invoke(this, null);

                if (retorno != null && retorno.Count > 0)
                {
                    List<object> objList = new List<object>();
                    // Splits the selection into chunks of 100. For example, 250 guides become
                    // chunks of 100, 100 and 50. Exactly 100 guides skip the loop and become a
                    // single chunk.
                    while (retorno.Count > 100)
                    {
                        objList.Add(retorno.GetRange(0, 100));
                        retorno = retorno.GetRange(100, retorno.Count - 100);
                    }

                    objList.Add(retorno);

                    foreach (dynamic it in objList)
                    {
                        GUIA_LTG_LotesGuias iLote = new GUIA_LTG_LotesGuias();

                        iLote.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                        iLote.sTipoLote = TipoDTO.GetProperty("nomeGuia").GetValue(null, null).ToString();
                        iLote.sVersaoTISS = _Globais.VersaoTiss.ToDescription().ToString();
                        iLote.iQuantidadeGuias = it.Count;

                        if (dteInicial.Enabled)
                            iLote.sDescricao = "";

                        // When the start date picker is hidden, the period runs from 01/01/1900 to
                        // today.
                        iLote.sDescricao = dteInicial.Visible ? "Periodo: " + dteInicial.Text.ToString() + " a " + dteDataFinal.Text.ToString() : "Periodo: 01/01/1900  a " + DateTime.Now.ToString(Formatar.Data);
                        
                        // The guides below receive iLote.iNumeroLote, which is read after this
                        // insert, so the insert has to come before the guide updates.
                        BPMasterManter.Using<BPLotes>().Insert(iLote);

                        foreach (dynamic guia in it)
                        {
                            // Set through reflection because each guide's concrete type is only
                            // known at runtime.
                            guia.GetType().GetProperty("iNumeroLote").SetValue(guia, iLote.iNumeroLote, null);
                            BPMasterManter.Update(guia);
                        }

                        // One message is shown for each lot created.
                        XtraMessageBox.Show("Lotes gerado com sucesso.\n" +
                                "Nº lote:" + iLote.iNumeroLote + "\n" +
                                "Quantidade de guias: " + iLote.iQuantidadeGuias + "\n" +
                                iLote.sDescricao,
                                "Geração de lote",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                    }
                    // Runs once, after all lots are saved, so the grid shows the new lot numbers.
                    btnPesquisarGuia_Click(null, null);
                }
                else
                {
                    XtraMessageBox.Show("É necessário selecionar ao menos uma Guia para gerar o lote.",
                       "Geração de lote",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Information);

                    return;
                }
            });
        }

        private void gridViewGuiasTISS_MouseDown(object sender, MouseEventArgs e)
        {
            CheckBoxAll chk = new CheckBoxAll();
            chk.gridViewCheckBox(sender, e);
        }
    }
}
