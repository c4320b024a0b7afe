/*
 * Toolbar click handlers for the consultation guide form. Each one passes its sender and event
 * arguments straight to the inherited MasterFormManterEntity handler of the same name, so all
 * include, edit, cancel, save and delete behaviour lives in the base form.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using APCONTA_;
using APCONTA_.Telas;
using FENTETIA;
using Empresas;
using PrestadorSolicitante;
using _serviceSADT;
using Servicos;
using Local;
using Utils;
using Investimento;
using DevExpress.XtraReports.UI;
using Funcoes;
using _serviceHonorarios;
using FichaMedica;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaConsultaForm_TISS_3_01_00 : MasterFormManterEntity
    {
        #region BARRA
        /// <summary>
        /// DebuggerHidden stops the debugger from breaking inside these forwarding methods.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        private void btnIncluirMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The base prefix is required because each private handler shares its base method's
            // name, so an unqualified call would recurse into itself.
            base.btnIncluirMaster_ItemClick(sender, e);
        }

        [System.Diagnostics.DebuggerHidden]
        private void btnAlterarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.btnAlterarMaster_ItemClick(sender, e);
        }

        [System.Diagnostics.DebuggerHidden]
        private void btnCancelarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.btnCancelarMaster_ItemClick(sender, e);
        }

        [System.Diagnostics.DebuggerHidden]
        private void btnGravar_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.btnGravar_ItemClick(sender, e);
        }

        [System.Diagnostics.DebuggerHidden]
        private void btnExcluirMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.btnExcluirMaster_ItemClick(sender, e);
        }
        #endregion        
    }
}
