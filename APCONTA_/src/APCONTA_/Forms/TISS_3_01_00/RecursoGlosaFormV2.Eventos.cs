/*
 * Drives the glosa-appeal editing screen: it validates each guide appeal, maps stored status codes
 * to label text, opens the guide and procedure dialogs, and switches which inputs are enabled when
 * the appeal objective changes. The dialog helpers and the grid's view button share one path: read
 * the current appeal's guide collection, show a modal form, merge the returned guide by its
 * provider guide number, then rebind bsRecursoGlosa. On load, GetObjetivo feeds the
 * objective-change handler a synthetic old value so the same enable/disable logic sets the initial
 * layout, and AtualizaStatus then fills the status labels.
 */
using APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA;
using Dominio.Models;
using Dominio.Utils;
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FENTETIA.Fendarix.TISS_3_02_01.Dominios;
using TipoRecursoGuia = Dominio.Utils.TipoRecursoGuia;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class RecursoGlosaFormV2 : MasterFormManterEntity
    {
        /// <summary>
        /// Checks one guide appeal and writes the first problem found into msgErro. Because it
        /// returns false at once when msgErro already holds text, callers can run it over many
        /// guides with the same variable and keep the first error. It reports success only when
        /// msgErro is still null at the end, so the caller should start with null.
        /// </summary>
        private bool ValidarRecursoGuiaGeral(RGS_RecursoGlosa_Guia_TISS_3_02_00 guia, ref string msgErro)
        {
            if (!string.IsNullOrEmpty(msgErro))
            {
                return false;
            }
            if (string.IsNullOrEmpty(guia.sObjetivoRecurso) || string.IsNullOrEmpty(guia.sNumeroGuiaPrestador))
            {
                msgErro = "Existem recurso(s) incompleto(s).";
                return false;
            }

            // Enum.Parse accepts an enum member name or a numeric string and throws for anything
            // else, so an unrecognised objective stops validation with an exception rather than a
            // message.
            switch ((TipoRecursoGuia)Enum.Parse(typeof(TipoRecursoGuia), guia.sObjetivoRecurso))
            {
                // Procedure appeals need at least one procedure, and each procedure needs a
                // justification, a set execution date and a positive appealed amount. The checks
                // run in that order, and only the first failing procedure is reported.
                case TipoRecursoGuia.Procedimento:
                    if (guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Count == 0)
                    {
                        msgErro = $"O Recurso de Guia da Guia de nº {guia.sNumeroGuiaPrestador} (nº guia prestador), foi marcada como Tipo de Recurso de Procedimento" + Environment.NewLine + "mas não possui procedimentos informados.";
                        break;
                    }
                    var proc = guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.FirstOrDefault(t => String.IsNullOrEmpty(t.sJustificativaPrestador));
                    if (proc != null)
                    {
                        msgErro = $"O procedimento de código {proc.sCodigoProcedimento}, da guia de nº{guia.sNumeroGuiaPrestador} (nº guia prestador), não possui Justificativa.";
                        break;
                    }
                    // new DateTime() is DateTime.MinValue, the default of an unset date, so any
                    // procedure whose date was never filled in matches here.
                    proc = guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.FirstOrDefault(t => t.dDataInicio == new DateTime());
                    if (proc != null)
                    {
                        msgErro = $"O procedimento de código {proc.sCodigoProcedimento}, da guia de nº{guia.sNumeroGuiaPrestador} (nº guia prestador), não possui uma Data de Realização válida.";
                        break;
                    }
                    proc = guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.FirstOrDefault(t => (t.cValorRecursado == 0) || t.cValorRecursado <= 0);
                    if (proc != null)
                    {
                        msgErro = $"O procedimento de código {proc.sCodigoProcedimento}, da guia de nº{guia.sNumeroGuiaPrestador} (nº guia prestador), não possui o valor recursado.";
                    }
                    break;
                // Whole-guide appeals need at least one entry, and each entry needs a
                // justification. The glosa code is added to the message so the user can find the
                // entry.
                case TipoRecursoGuia.Guia:
                    if (guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Count == 0)
                    {
                        msgErro = $"O Recurso de Guia da Guia de nº {guia.sNumeroGuiaPrestador} (nº guia prestador), foi marcada como Tipo de Recurso de Guia" + Environment.NewLine + "mas não possui recursos informados.";
                        break;
                    }
                    var recursoGuia = guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.FirstOrDefault(t => string.IsNullOrEmpty(t.sJustificativaGuia));
                    if (recursoGuia != null)
                    {
                        msgErro = $"O recurso de Guia Completa da Guia de nº {guia.sNumeroGuiaPrestador} (nº guia prestador), não possui Justificativa." + Environment.NewLine + "Glosa: " + recursoGuia.sCodigoGlosaGuia;
                        break;
                    }
                    break;
                // Any other objective has no extra checks, so the result depends only on the
                // earlier required-field test.
                default:
                    break;
            }
            return msgErro == null;
        }

        /// <summary>
        /// True when the guides binding source holds at least one row. The objective-change handler
        /// uses it to decide whether to warn before discarding data.
        /// </summary>
        private bool HasRecursoGuia()
        {
            return bsRecursoGlosa_Guias.Count > 0;
        }

        /// <summary>
        /// Sets the situation and status labels from the current appeal. A null field leaves its
        /// label unchanged.
        /// </summary>
        private void AtualizaStatus() 
        {
            if( this.GetCurrentRecurso().sSituacaoRecurso != null) 
            {
                // "Enviado" needs both the "Pendentes" situation and a recorded protocol. Every
                // other non-null situation, for example "Pendentes" without a protocol, shows
                // "Pendente de Envio".
                if (this.GetCurrentRecurso().sSituacaoRecurso == "Pendentes" && this.GetCurrentRecurso().sProtocoloRecursado != null) 
                {
                    webAsyn.SetTextEdit(this.lblSituacao, "Enviado");
                }
                else 
                {
                    webAsyn.SetTextEdit(this.lblSituacao, "Pendente de Envio");
                }
            } 

            // Codes "1" to "8" each map to one label text. Any other non-null code leaves
            // lblStatus as it was.
            if (this.GetCurrentRecurso().sStatusRecurso != null) 
            {
                if (this.GetCurrentRecurso().sStatusRecurso == "1") 
                {
                    webAsyn.SetTextEdit(this.lblStatus, "Recebido");
                }

                if (this.GetCurrentRecurso().sStatusRecurso == "2")
                {
                    webAsyn.SetTextEdit(this.lblStatus, "Em Análise");
                }

                if (this.GetCurrentRecurso().sStatusRecurso == "3")
                {
                    webAsyn.SetTextEdit(this.lblStatus, "Liberado para pagamento");
                }

                if (this.GetCurrentRecurso().sStatusRecurso == "4")
                {
                    webAsyn.SetTextEdit(this.lblStatus, "Encerrado sem Pagamento");
                }

                if (this.GetCurrentRecurso().sStatusRecurso == "5")
                {
                    webAsyn.SetTextEdit(this.lblStatus, "Analisado e Aguardando Liberação");
                }

                if (this.GetCurrentRecurso().sStatusRecurso == "6")
                {
                    webAsyn.SetTextEdit(this.lblStatus, "Pagamento Efetuado");
                }

                if (this.GetCurrentRecurso().sStatusRecurso == "7")
                {
                    webAsyn.SetTextEdit(this.lblStatus, "Não Localizado");
                }

                if (this.GetCurrentRecurso().sStatusRecurso == "8")
                {
                    webAsyn.SetTextEdit(this.lblStatus, "Aguardando Informação Complementar");
                }
            }
        }

        private void btnRecursoGuia_Click(object sender, EventArgs e)
        {
            this.ExecuteWithTryCatch(() =>
            {
                RecursoGuia();
            });
        }

        private void btnRecursoProcedimento_Click(object sender, EventArgs e)
        {
            this.ExecuteWithTryCatch(() =>
            {
                RecursoProcedimento();
            });
        }

        /// <summary>
        /// With no argument, opens the procedure dialog for a new entry and passes the guide
        /// numbers already in the appeal. With a grid row, opens the same dialog on that row for
        /// editing.
        /// </summary>
        private void RecursoProcedimento(RecursoGlosa_Guia_DTO guia = null)
        {
            // Stores the current appeal's guide collection in the shared Guias field before the
            // dialog opens.
            Guias = GetCurrentRecurso().RGS_RecursoGlosa_Guia_TISS_3_02_00;

            List<string> sNumerosGuias = new List<string>();

            foreach (var item in Guias)
            {
                sNumerosGuias.Add(item.sNumeroGuiaPrestador);
            }

            RecursoGuia_ProcedimentoForm form = (guia == null ) ? new RecursoGuia_ProcedimentoForm(sNumerosGuias) : new RecursoGuia_ProcedimentoForm(ref guia);
            form.ShowDialog();

            // ResultCallback stays null unless the dialog set it, so closing the dialog without
            // one leaves the appeal untouched.
            if (form.ResultCallback != null)
            {
                var result = form.ResultCallback();
                // A guide is added only when no guide with the same provider number exists. An
                // edited row keeps its number, so it is not added a second time. Equals is called
                // on each stored number, so every stored guide needs a non-null number.
                if (!GetCurrentRecurso().RGS_RecursoGlosa_Guia_TISS_3_02_00.Any(t => t.sNumeroGuiaPrestador.Equals(result.sNumeroGuiaPrestador)))
                {
                    GetCurrentRecurso().RGS_RecursoGlosa_Guia_TISS_3_02_00.Add(result);
                }
                // Reassigning the data source and refreshing the currency manager makes the bound
                // controls show the added or edited guide.
                this.bsRecursoGlosa.DataSource = GetCurrentRecurso();
                this.bsRecursoGlosa.CurrencyManager.Refresh();
            }
        }

        /// <summary>
        /// Same flow as RecursoProcedimento, using the whole-guide dialog. Here a null result from
        /// the callback is skipped instead of being added.
        /// </summary>
        private void RecursoGuia(RecursoGlosa_Guia_DTO guia = null)
        {
            Guias = GetCurrentRecurso().RGS_RecursoGlosa_Guia_TISS_3_02_00;

            List<string> sNumerosGuias = new List<string>();

            foreach (var item in Guias)
            {
                sNumerosGuias.Add(item.sNumeroGuiaPrestador);
            }

            RecursoGuia_GuiaForm form = (guia == null) ? new RecursoGuia_GuiaForm(sNumerosGuias) : new RecursoGuia_GuiaForm(ref guia);
            form.ShowDialog();

            if (form.ResultCallback != null)
            {
                var result = form.ResultCallback();

                if (result != null && !GetCurrentRecurso().RGS_RecursoGlosa_Guia_TISS_3_02_00.Any(t => t.sNumeroGuiaPrestador.Equals(result.sNumeroGuiaPrestador)))
                {
                    GetCurrentRecurso().RGS_RecursoGlosa_Guia_TISS_3_02_00.Add(result);
                }
                this.bsRecursoGlosa.DataSource = GetCurrentRecurso();
                this.bsRecursoGlosa.CurrencyManager.Refresh();
            }
        }

        private void btnVisualizarItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.ExecuteWithTryCatch(() =>
            {
                var row = gridViewRecursos.GetFocusedRow() as RecursoGlosa_Guia_DTO;
                if (row != null)
                {
                    // The comparison is exact and case-sensitive. Only "PROCEDIMENTO" opens the
                    // procedure dialog, and every other objective opens the whole-guide dialog.
                    if (row.sObjetivoRecurso.Equals("PROCEDIMENTO"))
                    {
                        RecursoProcedimento(row);
                    }
                    else
                    {
                        RecursoGuia(row);
                    }
                }
            });
        }

        private void grvRecursosGuias_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Calls the objective-change handler with the stored objective's mapped code as the old
        /// value and null as the new value. Only the old-value branch runs, so the initial layout
        /// is set without the confirmation prompt.
        /// </summary>
        private void RecursoGlosaFormV2_Load(object sender, EventArgs e)
        {
            var args = new DevExpress.XtraEditors.Controls.ChangingEventArgs(this.GetObjetivo(), null, false);
            lueObjetoRecurso_EditValueChanging(null, args);
            this.AtualizaStatus();
        }

        private void lueObjetoRecurso_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lueObjetoRecurso_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The old-value branch assumes a two-way choice: moving away from "2" means "1" is
            // being selected. A null or DBNull old value falls through to the new-value branch.
            if (e.OldValue != null && e.OldValue.GetType() != typeof(System.DBNull))
            {
                // Leaving objective "2" while guides exist asks for confirmation. "No" cancels the
                // change, and "Yes" clears every guide row. When the new value is null, as in the
                // load call, nothing is asked or cleared.
                if (e.OldValue.ToString() == "2" &&
                    HasRecursoGuia())
                {
                    var strOldValue = ObjetoRecurso.GetLista().FirstOrDefault(tmp => tmp.Codigo.Equals(e.OldValue.ToString(), StringComparison.InvariantCultureIgnoreCase)).Descricao;
                    if (e.NewValue != null)
                    {
                        e.Cancel = XtraMessageBox.Show("A alteração do Tipo de Recurso acarretará na perda de todos os dados já preenchidos para o Tipo: \"" + strOldValue + "\"." + Environment.NewLine
                            + "Confirma alteração ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No;
                        if (!e.Cancel)
                        {
                            bsRecursoGlosa_Guias.Clear();
                        }
                    }
                }
                if (e.Cancel)
                {
                    return;
                }
                // Once a protocol number is recorded, both appeal buttons stay disabled whatever
                // the objective is.
                if (GetCurrentRecurso().sProtocoloRecursado == null)
                {
                    // Leaving "2", or an empty lookup text, gives the protocol-level layout: glosa
                    // code and justification fields on, guide and procedure buttons off. Otherwise
                    // the buttons are enabled and the protocol fields are disabled and emptied.
                    if (e.OldValue.ToString() == "2" || lueObjetoRecurso.Text == "")
                    {
                        txtCodGlosaProtocolo.Enabled = true;
                        memJustificativaProtocolo.Enabled = true;
                        this.btnRecursoGuia.Enabled = false;
                        this.btnRecursoProcedimento.Enabled = false;
                    }
                    else
                    {
                        this.btnRecursoGuia.Enabled = true;
                        this.btnRecursoProcedimento.Enabled = true;
                        txtCodGlosaProtocolo.Enabled = false;
                        memJustificativaProtocolo.Enabled = false;
                        txtCodGlosaProtocolo.EditValue = string.Empty;
                        memJustificativaProtocolo.EditValue = string.Empty;
                    }
                }
                else
                {
                    this.btnRecursoGuia.Enabled = false;
                    this.btnRecursoProcedimento.Enabled = false;
                }
            }
            else
            {
                // With no usable old value, the new value decides. "1" gives the protocol-level
                // layout and any other code gives the guide-level layout. A null or DBNull new
                // value leaves every control as it is.
                if (e.NewValue != null && e.NewValue.GetType() != typeof(System.DBNull))
                {
                    if (e.NewValue.ToString() == "1")
                    {
                        txtCodGlosaProtocolo.Enabled = true;
                        memJustificativaProtocolo.Enabled = true;
                        this.btnRecursoGuia.Enabled = false;
                        this.btnRecursoProcedimento.Enabled = false;
                    }
                    else
                    {
                        this.btnRecursoGuia.Enabled = true;
                        this.btnRecursoProcedimento.Enabled = true;
                        txtCodGlosaProtocolo.Enabled = false;
                        memJustificativaProtocolo.Enabled = false;
                        txtCodGlosaProtocolo.EditValue = string.Empty;
                        memJustificativaProtocolo.EditValue = string.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the opposite code of the stored objective, for the load call's old-value
        /// argument. For example, a stored "1" returns "2". The handler then treats "2" as left
        /// behind and enables the protocol fields, which is the layout a new value of "1" gives.
        /// Any other non-null objective returns "1", and null stays null.
        /// </summary>
        public string GetObjetivo() 
        {
            if (this.GetCurrentRecurso().sObjetivoRecurso != null) 
            {
                if (this.GetCurrentRecurso().sObjetivoRecurso == "1")
                {
                    return "2";
                }
                else 
                {
                    return "1";
                }
            }

            return null;
        }

        /// <summary>
        /// Standard designer disposal: the form's component container is released before base
        /// disposal when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
