/*
 * Routes this form's toolbar button clicks to the handlers inherited from MasterFormManterEntity,
 * passing sender and event arguments through unchanged, so the record handling itself lives in the
 * base class.
 */
using APCONTA_.Class;
using Business;
using Business.TRANSACTION;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;
using FENDARIX.BUSINESS;
using TiSS;
using TISS_CLASS;
 
namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaSPSADTForm_TISS_2_02_03 : MasterFormManterEntity
    {
        /// <summary>
        /// Nothing runs before or after the base call, so any form-specific step for this button
        /// has to be added around it.
        /// </summary>
        private void btnSalvar_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.btnGravar_ItemClick(sender, e);
        }
 
        /// <summary>
        /// The base. prefix binds to the inherited implementation even if this class later declares
        /// a member with the same name.
        /// </summary>
        private void btnExcluir_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.btnExcluirMaster_ItemClick(sender, e);
        }
 
        private void btnNovo_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.btnIncluirMaster_ItemClick(sender, e);
        }
 
        private void btnCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.btnCancelarMaster_ItemClick(sender, e);

        }
 
        private void btnEditar_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.btnAlterarMaster_ItemClick(sender, e);
        }
    }
}
