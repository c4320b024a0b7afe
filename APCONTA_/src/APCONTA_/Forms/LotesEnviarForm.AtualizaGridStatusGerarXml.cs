/*
 * Marshals lot status changes onto the UI thread and writes them into the bound list of selected
 * lots. It also handles the button that exports the selected lot guides: it checks the block
 * status, refreshes the header parameters, collects the checked grid rows, asks for a target
 * folder and then calls GerarXmlWebServiceLotes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using LeitorBiometrico;
using APCONTA_.Utils.RI;

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {

        private void AtualizaGridStatusThreadSafety(int iLote, string hist, string situacao, string protocolo = "")
        {
            try
            {
                // Invoking code if we are on a wrong thread  
                if (this.InvokeRequired)
                {
                    // When called from another thread, the method runs itself again through the
                    // delegate, using a blocking Invoke on the UI thread, so the bound list is
                    // only changed on that thread.
                    AtualizaGridStatus = new DAtualizaGridSelecionado(AtualizaGridStatusThreadSafety);
                    this.Invoke(AtualizaGridStatus, iLote, hist, situacao, protocolo);
                }
                else
                {
                    // Each field is written only when a non-empty value is passed, so a caller can
                    // change just the status, history or protocol and leave the others as they
                    // are. The row is the first one whose NumeroLote matches.
                    if (!string.IsNullOrEmpty(situacao))
                    {
                        (bsLoteSelecionado.DataSource as List<ObjetosBind.LotesSelecionados>).Where(t => t.NumeroLote == iLote).FirstOrDefault().Situacao = situacao;
                    }

                    if (!string.IsNullOrEmpty(hist))
                    {
                        (bsLoteSelecionado.DataSource as List<ObjetosBind.LotesSelecionados>).Where(t => t.NumeroLote == iLote).FirstOrDefault().Historico = hist;
                    }

                    if (!string.IsNullOrEmpty(protocolo))
                    {
                        (bsLoteSelecionado.DataSource as List<ObjetosBind.LotesSelecionados>).Where(t => t.NumeroLote == iLote).FirstOrDefault().Protocolo = protocolo;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region Metodos para geração do XML

        private void btnGerarXmlWebService_Click(object sender, EventArgs e)
        {

            Tratamento.ExecuteWithTryCath(() =>
            {
                // Work goes ahead only when the block check for the current paying source and the
                // logged-in provider's document returns true; otherwise MSG22 is shown.
                if (Bloqueio.VerificarBloqueio(_Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento).Retorno)
                {
                    AtualizarParametrosCabecalho();
                    // This is null when the grid's data source is not a list of lot guides, and
                    // that case reaches the "none selected" message just as an empty selection
                    // does.
                    var listaItensSelecionados = gridViewGuiasTISS.DataSource is List<Dominio.Models.GUIA_LTG_LotesGuias> ? ((List<Dominio.Models.GUIA_LTG_LotesGuias>)gridViewGuiasTISS.DataSource).Where(t => t.SelecionadoLote).ToList() : null;

                    if (listaItensSelecionados != null && listaItensSelecionados.Count > 0)
                    {
                        using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                        {
                            fbd.Description = "Escolha onde salvar o ARQUIVO";
                            fbd.SelectedPath = @"C:\";
                            var result = fbd.ShowDialog(this);

                            // Cancelling the dialog leaves the handler before anything is
                            // generated, so DiretorioPath is not changed.
                            if (result.ToString() == "Cancel")
                            {
                                return;
                            }

                            DiretorioPath = fbd.SelectedPath;
                        }
                        GerarXmlWebServiceLotes(listaItensSelecionados);
                    }
                    else
                    {
                        XtraMessageBox.Show("Não foram selecionados lotes para o geração do arquivo.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    XtraMessageBox.Show(_RI.Mensagem("MSG22"));
                }
            });
        }

        #endregion
    }
}
