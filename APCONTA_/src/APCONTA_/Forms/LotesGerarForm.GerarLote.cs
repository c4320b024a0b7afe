/*
 * Splits a list of guides into batches of at most 100 and creates one lot record per batch, then
 * stamps the new lot number on each guide that was persisted. The guides come from one of two
 * places. On a normal button click, the grid selection is read by invoking
 * RetornaListaGuiasSelecionadas through reflection. When a Dictionary is passed as sender, its
 * first value is the list and its first key is the lot type. Interactive mode shows messages and
 * refreshes the search, while dictionary mode stays silent and collects the new lot numbers in
 * lstNumeroLote and lstNovosLotes. The whole run is wrapped in ExecuteWithTryCath and ends with
 * INIT().
 */
using Business.BusinessProcess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Dominio;
using Dominio.Models;
using Dominio.Utils.Extensoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace APCONTA_.Forms
{
    public partial class LotesGerarForm : MasterBaseForm
    {
        public void btnGerarLote_Click(object sender, EventArgs e)
        {
            // Reset on every call so that it holds only the lots created by this run;
            // lstNovosLotes is not reset here.
            lstNumeroLote = new List<string>();
            #region Loter Restante
            bool exibeMensagem = true;
            // A sender that is not a Dictionary (the button itself) gives null, which selects
            // interactive mode with messages.
            Dictionary<string, object> dicionario = sender as Dictionary<string, object>;
            if (dicionario != null)
            {
                exibeMensagem = false;
            }
            #endregion
            APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                MethodInfo metodoGenerico = null;

                if (dicionario == null)
                {
                    // Reflection is used because the generic argument TipoEntity is known only at
                    // runtime; the lookup is built only when no dictionary supplies the list.
                    metodoGenerico = typeof(LotesGerarForm)
                    .GetMethods(BindingFlags.NonPublic | BindingFlags.Instance) //Necessário ter instancia pois metodo não é estático, e not public pois o metodo é privado 
                    .Where(t => t.Name.Equals("RetornaListaGuiasSelecionadas")) //Pega apenas o metodo desejado
                    .FirstOrDefault()
                    .MakeGenericMethod(TipoEntity); //Passa generics somente do metodo que pretendo invocar
                }

                // Declared dynamic so that Count and GetRange bind at runtime to whatever concrete
                // list type arrives.
                dynamic listaGuias;

                if (dicionario != null)
                {
                    listaGuias = dicionario.FirstOrDefault().Value;
                }
                else
                {
                    listaGuias = metodoGenerico
                    .Invoke(this, (object[])null); //Aqui é onde invoco meu método privado;
                }

                // A null or empty list creates no lot and falls through to the warning branch
                // below.
                if (listaGuias != null && !listaGuias.Count.Equals(0))
                {
                    List<object> listaNaoAdd = new List<object>();
                    #region Regiao_Lotes_100_Guias

                    // Cuts 100 guides off the front until at most 100 remain; for example, 250
                    // guides become batches of 100, 100 and 50, while exactly 100 skips the loop
                    // and forms a single batch.
                    while (listaGuias.Count > 100)
                    {
                        listaNaoAdd.Add(listaGuias.GetRange(0, 100));
                        listaGuias = listaGuias.GetRange(100, listaGuias.Count - 100);
                    }

                    // The remainder always holds 1 to 100 guides here, so every batch is non-empty
                    // and item[0] below exists.
                    listaNaoAdd.Add(listaGuias);
                    #endregion
                    foreach (dynamic item in listaNaoAdd)
                    {
                        GUIA_LTG_LotesGuias lote = new GUIA_LTG_LotesGuias();
                        lote.iControlePRT = APCONTA_.Utils.RI._Globais.PrestadorLogado.iControlePRT;
                        string key = lueTipoGuiaTiss.Text.Trim();
                        // If the combo text is not mapped, or maps to a type other than the
                        // batch's element type, the key falls back to dicionarioTipoLote indexed
                        // by that element's type name.
                        if (!dicionarioTipos.ContainsKey(key) || item[0].GetType() != dicionarioTipos[key])
                        {
                            key = dicionarioTipoLote[item[0].GetType().Name];
                        }

                        #region Lote_GuiaVazio
                        int limite = 1;
                        // In dictionary mode, the caller's key overrides the key computed above.
                        string tipoLote = dicionario == null ? key : dicionario.FirstOrDefault().Key;
                        lote.sTipoLote = tipoLote;
                        // Interactive lots use the global TISS version, while dictionary-mode lots
                        // are fixed to TISS_3_02_03.
                        lote.sVersaoTISS = exibeMensagem ? APCONTA_.Utils.RI._Globais.VersaoTiss.ToDescription() : Dominio.Utils.VersaoTISS.TISS_3_02_03.ToDescription();
                        #endregion

                        // Starts at the batch size and drops by limite (1) for each guide rejected
                        // below; a batch of 100 with 3 rejected ends at 97.
                        lote.iQuantidadeGuias = item.Count;
                        if (dteInicial.Enabled)
                        {
                            lote.sDescricao = "";
                        }
                        lote.sDescricao = dteInicial.Visible ? "Periodo: " + dteInicial.Text.ToString() + " a " + dteDataFinal.Text.ToString()
                            : "Periodo: 01/01/1900  a " + DateTime.Now.ToString(APCONTA_.Utils.RI.Formatar.Data);
                        List<string> listaGuiaNaoAdd = null;
                        bool inseriu = false;
                        List<Object> guiaEntidade = new List<object>();
                        foreach (var itemLista in item)
                        {

                            // Guides for which ExistEntity returns false are left out of the lot
                            // and reported as canceled or removed.
                            bool bIsBPMaster = BPMasterManter.ExistEntity(itemLista);

                            if (bIsBPMaster)
                            {
                                guiaEntidade.Add(itemLista);
                                inseriu = true;
                            }
                            else
                            {
                                lote.iQuantidadeGuias = lote.iQuantidadeGuias - limite;
                                if (listaGuiaNaoAdd == null)
                                    listaGuiaNaoAdd = new List<string>();
                                // Read through reflection, so every guide type must expose an
                                // sNumeroGuiaPrestador property.
                                listaGuiaNaoAdd.Add(itemLista.GetType().GetProperty("sNumeroGuiaPrestador").GetValue(itemLista, null));
                            }
                        }

                        // A lot row is written only if at least one guide passed; otherwise
                        // guiaEntidade stays empty and the update loop does nothing.
                        if (inseriu)
                        {
                            BPMasterManter.Using<BPLotes>().Insert(lote);
                        }

                        foreach (dynamic itemLista in guiaEntidade)
                        {
                            // Copies lot.iNumeroLote, read after the Insert above, into each
                            // accepted guide, then persists only that one property.
                            itemLista.GetType().GetProperty("iNumeroLote").SetValue(itemLista, lote.iNumeroLote, null);
                            BPMasterManter.UpdateProperty(itemLista, "iNumeroLote");
                        }
                        if (exibeMensagem)
                        {
                            if (inseriu)
                            {
                                #region Mensagem

                                // The rejected guide numbers are appended only when some guides
                                // were left out.
                                if (listaGuiaNaoAdd != null)
                                {
                                    XtraMessageBox.Show("Lotes gerado com sucesso." +
                                        "\n" + "Nº lote:" + lote.iNumeroLote.ToString() +
                                        "\n" + "Quantidade de guias: " + lote.iQuantidadeGuias.ToString() +
                                        "\n" + lote.sDescricao + Environment.NewLine + "Guias Canceladas ou Removidas:" + string.Join(",", listaGuiaNaoAdd), "Geração de lote", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    XtraMessageBox.Show("Lotes gerado com sucesso." +
                                             "\n" + "Nº lote:" + lote.iNumeroLote.ToString() +
                                             "\n" + "Quantidade de guias: " + lote.iQuantidadeGuias.ToString() +
                                             "\n" + lote.sDescricao, "Geração de lote", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                #endregion
                            }
                            else
                            {
                                XtraMessageBox.Show("Nenhum lote gerado! Todas as guias já foram previamente canceladas ou removidas");
                            }
                        }

                        if (!exibeMensagem && inseriu)
                        {
                            lstNumeroLote.Add(lote.iNumeroLote.ToString());
                            // dic maps the lot type to a value, and each entry is built as number,
                            // separator, value, separator, guide count.
                            string sValor = dic[lote.sTipoLote];
                            lstNovosLotes.Add(lote.iNumeroLote.ToString() + separator + sValor + separator + lote.iQuantidadeGuias.ToString());
                        }
                    }
                    #region Visible
                    // After all batches are done, the guide search is rerun in interactive mode
                    // only.
                    if (exibeMensagem)
                        btnPesquisarGuia_Click("Lote", null);
                    #endregion
                }
                else
                {
                    // In dictionary mode an empty list is ignored silently.
                    if (exibeMensagem)
                    {
                        XtraMessageBox.Show("É necessário selecionar ao menos uma Guia para gerar o lote.", "Geração de lote", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // Runs inside the wrapper whichever branch was taken.
                INIT();
            });
        }
    }
}
