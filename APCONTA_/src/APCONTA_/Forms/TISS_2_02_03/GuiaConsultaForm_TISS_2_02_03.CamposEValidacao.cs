/*
 * Event handlers and helpers for the GuiaConsulta editing form. Key handlers pass each key to
 * LimpaCampo, and the CID handlers then rerun their Leave logic at once. The procedure lookup
 * copies its selected row into two read-only-style text fields or clears all three. LoadDMsAsync
 * binds the lookup data sources, PopularValoresNovaGuia seeds the current GUIA_GCS_GuiaConsulta,
 * and ValidaTempoDoenca keeps the disease-duration unit and value paired.
 */
using Business;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using BP_DMS = Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS;
using DevExpress.XtraEditors;
using Dominio.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaConsultaForm_TISS_2_02_03 : MasterFormManterEntity
    {
        private void lueTempoDoenca_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.RI._RI.LimpaCampo(ref sender, e);
        }
        private void lookUpEdit3_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.RI._RI.LimpaCampo(ref sender, e);
        }
        private void gleCIDPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.RI._RI.LimpaCampo(ref sender, e);
            // The Leave handler is invoked directly with null sender and arguments, so its work
            // happens after the key is handled without the control having to lose focus.
            gleCIDPrincipal_Leave(null, null);
        }
        private void gleCID01_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.RI._RI.LimpaCampo(ref sender, e);
            gleCID01_Leave(null, null);
        }
        private void gleCID02_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.RI._RI.LimpaCampo(ref sender, e);
            gleCID02_Leave(null, null);
        }
        private void gleCID03_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.RI._RI.LimpaCampo(ref sender, e);
            gleCID03_Leave(null, null);
        }
        private void lueCodProcedimento_Leave(object sender, EventArgs e)
        {
            this.ExecuteWithTryCatch(() =>
            {
                // Clearing is needed in two cases: the sender is not a GridLookUpEdit, or no
                // usable row is selected.
                bool bLimpaCampos = false;
                GridLookUpEdit lue = sender as GridLookUpEdit;
                if (lue != null)
                {
                    // The as-cast yields null when nothing is selected or the row is of another
                    // type, and that falls into the clearing branch.
                    var r = lue.GetSelectedDataRow() as TSW_PRC_Procedimentos;
                    if (r != null)
                    {
                        txtCodTabelaProcedimento.Text = r.sCodigoTabela;
                        txtDescricaoProcedimento.Text = r.sDescricaoProcedimento;
                    }
                    else
                    {
                        bLimpaCampos = true;
                    }
                }
                else
                {
                    bLimpaCampos = true;
                }
                if (bLimpaCampos)
                {
                    txtCodTabelaProcedimento.Text = null;
                    txtDescricaoProcedimento.Text = null;
                    // The lookup's own text is cleared too, so no half-typed value is left next to
                    // empty code and description fields.
                    lueCodProcedimento.Text = null;
                }
            });
        }
        private void lueCodProcedimento_Enter(object sender, EventArgs e)
        {
            // The popup opens as soon as the field gains focus, so the user picks from the list
            // rather than typing.
            lueCodProcedimento.ShowPopup();
        }
        private void LoadDMsAsync()
        {
            try
            {
                // The inner catch reports the exception message. The outer catch only runs if
                // showing that message itself throws.
                try
                {
                    // Sources are assigned in order, so an exception leaves this one and every
                    // later lookup unbound.
                    DM_ConselhoProfissional.DataSource = BPMasterManter.Using<BP_DMS.BPConselhoProfissional>().List();
                    DM_TipoConsulta.DataSource = BPMasterManter.Using<BP_DMS.BPTipoConsulta>().List();
                    DM_TipoSaidaConsulta.DataSource = BPMasterManter.Using<BP_DMS.BPTipoSaidaConsulta>().List();
                    DM_CBOS.DataSource = BPMasterManter.Using<BP_DMS.BPCBOS>().List();
                    DM_IndicadorAcidente.DataSource = BPMasterManter.Using<BP_DMS.BPIndicadorAcidente>().List();
                    // Procedures are limited to rows whose iControlePRT matches the logged-in
                    // provider.
                    DM_Procedimentos.DataSource = BPMasterManter.Using<BP_DMS.BPProcedimentos>().List(t => t.iControlePRT == Utils.RI._Globais.PrestadorLogado.iControlePRT);
                    DM_TempoDoenca.DataSource = BPMasterManter.Using<BP_DMS.BPTempoDoenca>().List();
                    DM_TipoDoenca.DataSource = BPMasterManter.Using<BP_DMS.BPTipoDoenca>().List();
                    DM_TSW_Diagnostico.DataSource = BPMasterManter.Using<BP_DMS.BPDiagnostico>().List();
                    TSW_Profissionais.DataSource = Utils.RI._RI.GetListaProfissionaisConvertidosTISS();

                }
                catch (Exception e)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao carregar tabelas domínio.\n" + e.Message, "Atenção", MessageBoxButtons.OK);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao carregar tabelas domínio.", "Atenção", MessageBoxButtons.OK);
            }
        }
        private void PopularValoresNovaGuia()
        {
            this.ExecuteWithTryCatch(() =>
            {
                // A record is created only when the binding source has none, so an existing
                // current record is overwritten rather than duplicated.
                if (bsGuiaConsulta.Current == null)
                {
                    bsGuiaConsulta.AddNew();
                }
                (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta).sNumeroGuiaPrestador = "";
                (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta).sRegistroANS = Utils.RI._Globais.OperadoraAtual.sCodFontePagadora;
                (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta).dDataAtendimento = DateTime.Now;
                (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta).dDataEmissaoGuia = DateTime.Now;
                // The properties were set on the object, not through the binding source, so a
                // refresh is needed for bound editors to show them.
                bsGuiaConsulta.CurrencyManager.Refresh();
            });
        }
        private void ValidaTempoDoenca()
        {
            // For example, unit chosen but value empty marks the value as required. Value typed
            // with no unit marks the unit as required. Both filled or both empty removes both
            // rules.
            if (!string.IsNullOrEmpty(lueTempoDoenca.Text) && string.IsNullOrEmpty(txtValorTempo.Text))
            {
                vpGuiaConsulta.SetValidationRule(txtValorTempo, new CampoNaoPreenchido());
            }
            else if (string.IsNullOrEmpty(lueTempoDoenca.Text) && !string.IsNullOrEmpty(txtValorTempo.Text))
            {
                vpGuiaConsulta.SetValidationRule(lueTempoDoenca, new CampoNaoPreenchido());
            }
            else
            {
                vpGuiaConsulta.SetValidationRule(txtValorTempo, null);
                vpGuiaConsulta.SetValidationRule(lueTempoDoenca, null);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, when disposing is true,
            // never from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
