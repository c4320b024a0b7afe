/*
 * Cancels selected TISS lots and starts file generation for the lots ticked in the grid.
 * CancelarLotes asks for confirmation once. For each lot it maps the lot's sTipoLote text to a
 * guide-type enum member and clears iNumeroLote on every guide of that lot through
 * CancelaLoteGenerico. It then deletes the lot and re-runs the guide search.
 * btnGerarArquivoLotes_Click runs only when the lock check passes. It refreshes the header
 * parameters, collects the selected rows, asks for a target folder, stores it in DiretorioPath and
 * hands the lots to GerarArquivoLotes.
 */
using APCONTA_.Utils.RI;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dominio.Models;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using System.Reflection;
using Dominio.Utils;
using Dominio.Utils.DTO;
using Dominio.Utils.Extensoes;
using Business.BusinessProcess;
using System.Linq.Expressions;
using LeitorBiometrico;
using Dominio;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {
        private void CancelarLotes(ref List<GUIA_LTG_LotesGuias> lotesSelecionados)
        {
            // Only TISS_2_02_03 uses the 2.02.03 guide types and business classes; every other
            // version falls to the default branch, which uses the 3.01.00 ones.
            switch (_Globais.VersaoTiss)
            {
                case VersaoTISS.TISS_2_02_03:
                    if (XtraMessageBox.Show("Confirma o cancelamento do(s) lote(s) selecionado(s) ?", "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                    {
                        foreach (GUIA_LTG_LotesGuias lote in lotesSelecionados)
                        {
                            // Picks the enum entry whose Description equals the lot's sTipoLote
                            // text; FirstOrDefault yields null when no description matches.
                            var typeEnumeration = ((List<EnumItemDTO>)EnumExtensions.GetEnumDescriptions<TipoGuiaTISS>(TipoGuiaTISS.Consulta, true)).Where(t => t.Description.Equals(lote.sTipoLote)).ToList().FirstOrDefault();
                            // The entry's Value is matched against type names in the Dominio
                            // assembly, so Value must hold a type name found there.
                            var type = Assembly.Load("Dominio").GetTypes().Where(t => t.Name.Equals(typeEnumeration.Value)).ToList().FirstOrDefault();

                            // The resolved type's name is parsed back into TipoGuiaTISS, so it
                            // must equal one of that enum's member names; members without a case
                            // below skip guide clearing, but the lot is still deleted.
                            switch ((TipoGuiaTISS)Enum.Parse(typeof(TipoGuiaTISS), type.Name))
                            {
                                case TipoGuiaTISS.Consulta:
                                    // Loads every consultation guide carrying this lot's number,
                                    // so each of them is detached from the lot before the lot
                                    // itself is deleted.
                                    CancelaLoteGenerico<GUIA_GCS_GuiaConsulta>(BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().List(t => t.iNumeroLote == lote.iNumeroLote));
                                    break;
                                case TipoGuiaTISS.SPSADT:
                                    CancelaLoteGenerico<GUIA_GSD_GuiaSADT>(BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().List(t => t.iNumeroLote == lote.iNumeroLote));
                                    break;
                                case TipoGuiaTISS.ResumoInternacao:
                                    CancelaLoteGenerico<GUIA_GRI_GuiaResumoInternacao>(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(t => t.iNumeroLote == lote.iNumeroLote));
                                    break;
                                case TipoGuiaTISS.HonorarioIndividual:
                                    CancelaLoteGenerico<GUIA_GHI_GuiaHonorarioIndividual>(BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().List(t => t.iNumeroLote == lote.iNumeroLote));
                                    break;
                                case TipoGuiaTISS.Odontologia:
                                    CancelaLoteGenerico<GUIA_GO_GuiaOdontologia>(BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().List(t => t.iNumeroLote == lote.iNumeroLote));
                                    break;
                            }

                            // Deletion comes after the guides were cleared, so the guides remain
                            // stored without a reference to this lot number.
                            BPMasterManter.Using<BPLotes>().Delete(lote);
                            // Migration marking of the deleted lot happens only on this 2.02.03
                            // path, and only when ReenvioLotes is true.
                            if (ReenvioLotes == true)
                            {
                                SetLotMigracao(lote);
                            }

                            // The search handler is invoked with null arguments once per lot, so
                            // cancelling three lots refreshes the grid three times.
                            this.btnPesquisarGuia_Click(null, null);
                        }

                        // Shown once after the loop; declining the confirmation skips the loop and
                        // this message.
                        XtraMessageBox.Show("Lote(s) cancelado(s) com sucesso");
                    }
                    break;

                default:
                    if (XtraMessageBox.Show("Confirma o cancelamento do(s) lote(s) selecionado(s) ?", "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                    {
                        foreach (GUIA_LTG_LotesGuias lote in lotesSelecionados)
                        {
                            // Same description-to-enum lookup as the 2.02.03 branch, but against
                            // TipoGuiaTISS_3_01_00, whose member names equal the guide class names
                            // in the cases below.
                            var typeEnumeration = ((List<EnumItemDTO>)EnumExtensions.GetEnumDescriptions<TipoGuiaTISS_3_01_00>(TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00, true)).Where(t => t.Description.Equals(lote.sTipoLote)).ToList().FirstOrDefault();
                            var type = Assembly.Load("Dominio").GetTypes().Where(t => t.Name.Equals(typeEnumeration.Value)).ToList().FirstOrDefault();

                            switch ((TipoGuiaTISS_3_01_00)Enum.Parse(typeof(TipoGuiaTISS_3_01_00), type.Name))
                            {
                                case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:
                                    CancelaLoteGenerico<GUIA_GCS_GuiaConsulta_TISS_3_02_00>(BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().List(t => t.iNumeroLote == lote.iNumeroLote));
                                    break;
                                case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:
                                    CancelaLoteGenerico<GUIA_GSD_GuiaSADT_TISS_3_02_00>(BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().List(t => t.iNumeroLote == lote.iNumeroLote));
                                    break;
                                case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:
                                    CancelaLoteGenerico<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00>(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List(t => t.iNumeroLote == lote.iNumeroLote));
                                    break;
                                case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:
                                    CancelaLoteGenerico<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00>(BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().List(t => t.iNumeroLote == lote.iNumeroLote));
                                    break;
                                case TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00:
                                    CancelaLoteGenerico<GUIA_GO_GuiaOdontologia_TISS_3_02_00>(BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().List(t => t.iNumeroLote == lote.iNumeroLote));
                                    break;
                            }

                            // Unlike the 2.02.03 branch, no SetLotMigracao call follows the
                            // deletion here.
                            BPMasterManter.Using<BPLotes>().Delete(lote);
                            this.btnPesquisarGuia_Click(null, null);
                        }

                        XtraMessageBox.Show("Lote(s) cancelado(s) com sucesso");
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets iNumeroLote to null by reflection on each guide, then persists only that property
        /// through UpdateProperty. A null or empty list does nothing. T must expose a public
        /// iNumeroLote property that accepts null.
        /// </summary>
        private void CancelaLoteGenerico<T>(List<T> updateProperty) where T : class
        {
            if (updateProperty != null)
            {
                updateProperty.ForEach(tGuia =>
                {
                    tGuia.GetType().GetProperty("iNumeroLote").SetValue(tGuia, null, null);
                    BPMasterManter.UpdateProperty(tGuia, "iNumeroLote");
                });
            }
        }

        private void btnGerarArquivoLotes_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Generation proceeds only when the check's Retorno is true; otherwise the MSG22
                // message is shown.
                if (Bloqueio.VerificarBloqueio(_Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento).Retorno)
                {
                    AtualizarParametrosCabecalho();

                    // Only rows with SelecionadoLote set are taken; a DataSource of another type
                    // gives null, which leads to the "no lots selected" message.
                    List<GUIA_LTG_LotesGuias> lotesSelecionados = ((this.gridViewGuiasTISS.DataSource is List<GUIA_LTG_LotesGuias>) ? (this.gridViewGuiasTISS.DataSource as List<GUIA_LTG_LotesGuias>).Where(t => t.SelecionadoLote).ToList() : null);

                    if (lotesSelecionados != null && lotesSelecionados.Count > 0)
                    {
                        using (var caixaDialogo = new System.Windows.Forms.FolderBrowserDialog())
                        {
                            caixaDialogo.Description = "Escolha onde salvar o ARQUIVO";
                            caixaDialogo.SelectedPath = "C:\\";

                            // The dialog result is compared as the string "Cancel"; returning here
                            // leaves the lambda, so no file is generated and DiretorioPath is
                            // unchanged.
                            if (caixaDialogo.ShowDialog(this).ToString().Equals("Cancel"))
                                return;

                            // The chosen folder is stored on the form before GerarArquivoLotes is
                            // called.
                            this.DiretorioPath = caixaDialogo.SelectedPath;
                        }

                        GerarArquivoLotes(lotesSelecionados);
                    }
                    else
                    {
                        XtraMessageBox.Show("Não foram selecionados lotes para o geração do arquivo.", "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    XtraMessageBox.Show(_RI.Mensagem("MSG22"));
                }
            });
        }
    }
}
