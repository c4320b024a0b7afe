/*
 * Handles events and helpers for the glosa appeal form: validating procedure grid rows, loading
 * the record, switching between a protocol-level and a guide-level appeal, and deleting a record.
 * On load, INIT fills the lookup binding sources and the title. Then PreecherRecurso binds the
 * RecursoGlosa field, or one blank item is added to each binding source for a new record. The code
 * "1" or "2" held in sObjetivoRecurso decides whether the protocol fields or the guide group are
 * active, and GetCurrent reads it from bsRecursoGlosa.Current. Changing either lookup first asks
 * for confirmation, because confirming clears the data entered under the old choice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using APCONTA_.Utils.RI;
using Dominio;
using APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA;
using Dominio.Utils;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Dominio.Utils.Extensoes;
using Business.BusinessProcess;
using APCONTA_.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Dominio.Models;
using TipoRecurso = Dominio.Utils.TipoRecurso;
using TipoRecursoGuia = Dominio.Utils.TipoRecursoGuia;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class RecursoGlosaForm : Form
    {
        #region Eventos

        /// <summary>
        /// Checks the columns in a fixed order: date, table code, description, procedure code,
        /// glosa code, appealed value, justification. The first failure sets a column error and
        /// returns, so only one error shows per validation pass. Each check that passes clears that
        /// column's error and sets Valid true, so the row ends valid only when all seven pass.
        /// </summary>
        private void gridViewProcedimentos_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // The null test runs before ToString to avoid a NullReferenceException on an empty
            // cell. A DBNull cell gives an empty string from ToString, so it fails the second
            // test.
            if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataInicio") == null || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataInicio").ToString()))
            {
                DevExpress.XtraGrid.Columns.GridColumn view_data = gridViewProcedimentos.Columns["dDataInicio"];
                gridViewProcedimentos.SetColumnError(view_data, "O campo Data de Realização não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                e.ErrorText = "O campo Data de Realização não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                DevExpress.XtraGrid.Columns.GridColumn coluna = gridViewProcedimentos.Columns["dDataInicio"];
                gridViewProcedimentos.SetColumnError(coluna, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoTabela") == null || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoTabela").ToString()))
            {
                DevExpress.XtraGrid.Columns.GridColumn codigo_tabela = gridViewProcedimentos.Columns["sCodigoTabela"];
                gridViewProcedimentos.SetColumnError(codigo_tabela, "O campo Código Tabela não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                e.ErrorText = "O campo Código Tabela não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                DevExpress.XtraGrid.Columns.GridColumn coluna = gridViewProcedimentos.Columns["sCodigoTabela"];
                gridViewProcedimentos.SetColumnError(coluna, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sDescricaoProcedimento") == null || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sDescricaoProcedimento").ToString()))
            {
                DevExpress.XtraGrid.Columns.GridColumn descricao_procedimento = gridViewProcedimentos.Columns["sDescricaoProcedimento"];
                gridViewProcedimentos.SetColumnError(descricao_procedimento, "O campo Descrição do Procedimento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                e.ErrorText = "O campo Descrição do Procedimento Guia não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                DevExpress.XtraGrid.Columns.GridColumn coluna = gridViewProcedimentos.Columns["sDescricaoProcedimento"];
                gridViewProcedimentos.SetColumnError(coluna, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento").ToString()))
            {
                DevExpress.XtraGrid.Columns.GridColumn codigo_procedimento = gridViewProcedimentos.Columns["sCodigoProcedimento"];
                gridViewProcedimentos.SetColumnError(codigo_procedimento, "O campo Código Procedimento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                e.ErrorText = "O campo Código Procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                DevExpress.XtraGrid.Columns.GridColumn coluna = gridViewProcedimentos.Columns["sCodigoProcedimento"];
                gridViewProcedimentos.SetColumnError(coluna, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoGlosaItem") == null || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoGlosaItem").ToString()))
            {
                DevExpress.XtraGrid.Columns.GridColumn codigo_glosa = gridViewProcedimentos.Columns["sCodigoGlosaItem"];
                gridViewProcedimentos.SetColumnError(codigo_glosa, "O campo Código da Glosa não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                e.ErrorText = "O campo Código da Glosa não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                DevExpress.XtraGrid.Columns.GridColumn coluna = gridViewProcedimentos.Columns["sCodigoGlosaItem"];
                gridViewProcedimentos.SetColumnError(coluna, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            // A value that parses to zero counts as not filled in, so a row with Valor Recursado 0
            // is rejected the same way as an empty cell.
            if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorRecursado") == null || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorRecursado").ToString()) || decimal.Parse(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorRecursado").ToString()) == 0)
            {
                DevExpress.XtraGrid.Columns.GridColumn valor_recursado = gridViewProcedimentos.Columns["cValorRecursado"];
                gridViewProcedimentos.SetColumnError(valor_recursado, "O campo Valor Recursado não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                e.ErrorText = "O campo Valor Recursado não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                DevExpress.XtraGrid.Columns.GridColumn coluna = gridViewProcedimentos.Columns["cValorRecursado"];
                gridViewProcedimentos.SetColumnError(coluna, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sJustificativaPrestador") == null || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sJustificativaPrestador").ToString()))
            {
                DevExpress.XtraGrid.Columns.GridColumn codigo_tabela = gridViewProcedimentos.Columns["sJustificativaPrestador"];
                gridViewProcedimentos.SetColumnError(codigo_tabela, "O campo Justificativa Prestador não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                e.ErrorText = "O campo Justificativa Prestador não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                DevExpress.XtraGrid.Columns.GridColumn coluna = gridViewProcedimentos.Columns["sJustificativaPrestador"];
                gridViewProcedimentos.SetColumnError(coluna, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
        }

        /// <summary>
        /// INIT runs first because it builds the title from RecursoGlosa and fills the lookup lists
        /// that the bound editors need.
        /// </summary>
        private void RecursoGlosaForm_Load_1(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                INIT();

                if (RecursoGlosa != null)
                    PreecherRecurso();
                else
                {
                    // For a new record, AddNew gives each binding source one blank item to edit.
                    // Delete stays disabled because nothing has been saved yet.
                    bsRecursoGlosa.AddNew();
                    bsRecursoGlosa_Guia_Guia.AddNew();
                    bsRecursoGlosa_Guia_Procedimentos.AddNew();
                    bsRecursoGlosa_Guias.AddNew();
                    btnExcluir.Enabled = false;
                }

                // Status and print state are refreshed on both paths. PreecherRecurso also
                // refreshes them when a record exists.
                SetStatusRecurso();
                SetImprimirEnabled();
            });
        }

        private void lueBuscarGuiaPrestador_Closed(object sender, ClosedEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Looks for the guide whose sNumeroGuiaPrestador equals the typed text, in the
                // first RecursoGlosa_DTO of the parent binding source, and moves the guide
                // position to that guide's index. First throws InvalidOperationException when no
                // guide has that number, and the call runs inside Tratamento.ExecuteWithTryCath.
                if (!string.IsNullOrEmpty(lueBuscarGuiaPrestador.Text))
                {
                    //Buscar guia e posicionar o binding;
                    bsRecursoGlosa_Guias.Position = (bsRecursoGlosa_Guias.DataSource as BindingSource).List.Cast<RecursoGlosa_DTO>().ToList()[0].RGS_RecursoGlosa_Guia_TISS_3_02_00.IndexOf((bsRecursoGlosa_Guias.DataSource as BindingSource).List.Cast<RecursoGlosa_DTO>().ToList()[0].RGS_RecursoGlosa_Guia_TISS_3_02_00.First(guia => guia.sNumeroGuiaPrestador == lueBuscarGuiaPrestador.Text));
                }
            });
        }

        private void bsRecursoGlosa_Guias_CurrentItemChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes which group is active whenever the shown objective text changes.
        /// </summary>
        private void lueObjetoRecurso_TextChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                GrupoRecursoGuiaVisibility();
            });
        }

        /// <summary>
        /// Enables the guide or procedure subgroup to match the new guide appeal type.
        /// </summary>
        private void lueTipoRecursoGuia_TextChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                TrocarTipoRecursoDaGuia();
            });
        }

        /// <summary>
        /// EditValueChanging fires before the new value is committed, so setting e.Cancel keeps the
        /// old objective. Confirmation is asked only when the user leaves "1" with protocol
        /// justification or glosa code filled in, or leaves "2" with at least one guide.
        /// </summary>
        private void lueObjetoRecurso_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if ((Convert.ToString(e.OldValue) == "1" && (!string.IsNullOrEmpty(memJustificativaProtocolo.Text) || !string.IsNullOrEmpty(txtCodGlosaProtocolo.Text))) ||
                (Convert.ToString(e.OldValue) == "2" && HasRecursoGuia()))
            {
                // The old code is matched case-insensitively against the ObjetoRecurso list to get
                // its description for the message.
                string tipoRecurso = FENTETIA.Fendarix.TISS_3_02_00.Dominios.ObjetoRecurso.GetLista().FirstOrDefault(tmp => tmp.Codigo.Equals(e.OldValue.ToString(), StringComparison.InvariantCultureIgnoreCase)).Descricao;
                e.Cancel = (XtraMessageBox.Show("A alteração do Tipo de Recurso acarretará na perda de todos os dados já preenchidos para o Tipo: \"" + tipoRecurso + "\"."  + Environment.NewLine + "Confirma alteração ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No);

                // Once the change is confirmed, the protocol fields and every guide are cleared so
                // that data of the old type is not kept.
                if (!e.Cancel)
                    ClearAll();
            }
        }

        private void lueTipoRecursoGuia_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The old value is compared with the descriptions of TipoRecursoGuia.Guia and
            // TipoRecursoGuia.Procedimento. A prompt appears only if the matching binding source
            // holds items.
            if ((Convert.ToString(e.OldValue) == TipoRecursoGuia.Guia.ToDescription() && bsRecursoGlosa_Guia_Guia.Count > 0) ||
                (Convert.ToString(e.OldValue) == TipoRecursoGuia.Procedimento.ToDescription() && bsRecursoGlosa_Guia_Procedimentos.Count > 0))
            {
                e.Cancel = (XtraMessageBox.Show("A alteração do Tipo de Recurso de Guia acarretará na perda de todos os dados já preenchidos para o Tipo: \"" + e.OldValue.ToString() + "\"." + Environment.NewLine + "Confirma alteração ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No);

                // Confirming clears both the guide list and the procedure list, whichever type was
                // left.
                if (!e.Cancel)
                    ClearRecursoGuia();
            }
        }

        /// <summary>
        /// Runs after the value is committed, so visibility reflects the new objective code.
        /// </summary>
        private void lueObjetoRecurso_EditValueChanged(object sender, EventArgs e)
        {
            GrupoRecursoGuiaVisibility();
        }

        /// <summary>
        /// DisplayError shows the ErrorText set by ValidateRow in a message box with this caption,
        /// instead of raising an exception.
        /// </summary>
        private void gridViewProcedimentos_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        public void btnExcluir_Click(object sender, EventArgs e)
        {
            // For a record opened as new, the bound DTO becomes RecursoGlosa, so later checks and
            // the message use it.
            if (RecursoGlosa == null)
                RecursoGlosa = GetCurrent();

            // Deletion is allowed only while sProtocoloRecursado is empty, that is, before the
            // appeal has a protocol from the operator.
            if (string.IsNullOrEmpty(RecursoGlosa.sProtocoloRecursado))
            {
                Tratamento.ExecuteWithTryCath(() =>
                {
                    // The btnExcluir.Enabled check means a direct call while the button is
                    // disabled does nothing.
                    if (btnExcluir.Enabled && XtraMessageBox.Show("Atenção! Todos os dados do Recurso de Glosa do protocolo: " + RecursoGlosa.sNumeroProtocolo + Environment.NewLine + "serão perdidos, confirma a exclusão ?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The DTO is cloned into the RGS_RecursoGlosa_TISS_3_02_00 entity type
                        // that RemoverComDependencias takes. The form then shows the success
                        // message and closes.
                        var recurso = _RI.Clonar<RGS_RecursoGlosa_TISS_3_02_00>(RecursoGlosa);
                        BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().RemoverComDependencias(recurso);
                        XtraMessageBox.Show(_RI.Mensagem("MSG11"), "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                });
            }
            else
                XtraMessageBox.Show("Não é possível excluir um Recurso de Glosa já enviado para Operadora.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        #endregion

        #region Metodos e Funções

        private void PreecherRecurso()
        {
            // This method touches controls, so a call from another thread is re-invoked on the UI
            // thread and the original call returns.
            if (InvokeRequired)
            {
                ThreadSafety safetyCall = PreecherRecurso;
                Invoke(safetyCall);
                return;
            }

            if (RecursoGlosa != null)
            {
                // Delete is enabled only for a record with a nonzero iControleRecursoGlosa.
                btnExcluir.Enabled = RecursoGlosa.iControleRecursoGlosa != 0;

                // Overwrites the stored description with the lookup code: "1" when it equals the
                // PROTOCOLO_GUIA description, otherwise "2". GrupoRecursoGuiaVisibility and the
                // objective edit events rely on this code.
                RecursoGlosa.sObjetivoRecurso = (RecursoGlosa.sObjetivoRecurso == TipoRecurso.PROTOCOLO_GUIA.ToDescription()) ? "1" : "2";
                
                bsRecursoGlosa.DataSource = RecursoGlosa;

                GrupoRecursoGuiaVisibility();

                string situacao = RecursoGlosa.sSituacaoRecurso;
                string status = RecursoGlosa.sStatusRecurso;

                //Status
                string descStatus = string.Empty;

                // Status text: Enviado with a protocol shows sStatusRecurso, or "Enviado" when
                // that is null. Enviado without a protocol shows "Pendente de Envio". Any other
                // situation shows sStatusRecurso. An empty situation leaves the label empty.
                if (!string.IsNullOrEmpty(situacao))
                {
                    if (situacao == SituacaoRecurso.Enviado.ToDescription())
                    {
                        if (!string.IsNullOrEmpty(RecursoGlosa.sProtocoloRecursado))
                            descStatus = status ?? "Enviado";
                        else
                            descStatus = "Pendente de Envio";
                    }
                    else
                        descStatus = status;
                }

                lblStatusRecurso.Text = descStatus;

                //Mudar configuração ao enviar recurso
                if (!string.IsNullOrEmpty(RecursoGlosa.sProtocoloRecursado))
                {
                    // Once a protocol exists, the layout is locked through _bloqueia_edicao, and
                    // the save/send button becomes a status query with its own text, tooltip and
                    // icon.
                    _RI._bloqueia_edicao(false, lcPrincipal);
                    btnSalvarEnviar.Text = "Consultar Status";
                    btnSalvarEnviar.ToolTip = "Consultar Status do Recurso de Glosa";
                    btnSalvarEnviar.Image = Properties.Resources.EM_ANALISE_16;
                    btnExcluir.Enabled = false;
                    btnSalvarEnviar.Enabled = btnImprimir.Enabled = true;
                }

                // Refresh pushes the converted sObjetivoRecurso and the other values to the bound
                // controls.
                bsRecursoGlosa.CurrencyManager.Refresh();

                SetStatusRecurso();
                SetImprimirEnabled();

                // Runs last, so a status of exactly "FINALIZADO" disables the button even after
                // the line above enabled it.
                if (!string.IsNullOrEmpty(status))
                {
                    btnSalvarEnviar.Enabled = !status.Equals("FINALIZADO");
                }
            }
        }

        private void INIT()
        {
            // The grau de participação and objective lookups come from the TISS domain classes,
            // and the guide appeal types come from ObjetosBind.
            bsGrauParticipacao.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.GrauPart>();
            bsObjetivoRecurso.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.ObjetoRecurso>();
            bsObjetivoRecursoGuia.DataSource = ObjetosBind.ObjetivoRecursoGuia.ListaObjetivoRecursoGuia;

            // Appends " Protocolo: " and the protocol number for an existing record, or " Novo"
            // for a new one.
            Text = RecursoGlosa != null ? Text + " Protocolo: " + RecursoGlosa.sNumeroProtocolo : Text + " Novo";
        }

        private void GrupoRecursoGuiaVisibility()
        {
            // Does nothing while no current DTO is bound.
            if (GetCurrent() != null)
            {
                // Code "1" hides the guide group and enables the protocol glosa code and
                // justification. Any other value shows the group and disables those two fields.
                GrupoRecursoGuia.Visibility = (GetCurrent().sObjetivoRecurso == "1") ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                txtCodGlosaProtocolo.Enabled = memJustificativaProtocolo.Enabled = (GrupoRecursoGuia.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
            }
        }

        private void SetStatusRecurso()
        {
            if (RecursoGlosa != null)
            {
                // The status item is shown only when sSituacaoRecurso has a value.
                lcStatusRecurso.Visibility = (!string.IsNullOrEmpty(RecursoGlosa.sSituacaoRecurso)) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // For a status other than FINALIZADO, the label text set by PreecherRecurso is
                // replaced by the StatusProtocolo description matched case-insensitively. When no
                // entry matches, the raw status code is shown.
                if (lcStatusRecurso.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && !string.IsNullOrEmpty(RecursoGlosa.sStatusRecurso) && !RecursoGlosa.sStatusRecurso.Equals("FINALIZADO"))
                {
                    var StatusProtocolo = FENTETIA.Fendarix.TISS_3_02_00.Dominios.StatusProtocolo.GetLista().FirstOrDefault(t => t.Codigo.Equals(GetCurrent().sStatusRecurso, StringComparison.InvariantCultureIgnoreCase));
                    lblStatusRecurso.Text = StatusProtocolo != null ? StatusProtocolo.Descricao : RecursoGlosa.sStatusRecurso;
                }
            }
        }

        private RecursoGlosa_DTO GetCurrent()
        {
            return bsRecursoGlosa.Current as RecursoGlosa_DTO;
        }

        private void TrocarTipoRecursoDaGuia()
        {
            // Each subgroup is enabled only when the edit value matches its description
            // case-insensitively. An empty or other value disables both.
            grupoRecursoGuia_Guia.Enabled = Convert.ToString(lueTipoRecursoGuia.EditValue).Equals(TipoRecursoGuia.Guia.ToDescription(), StringComparison.InvariantCultureIgnoreCase);
            grupoRecursoGuia_Procedimento.Enabled = Convert.ToString(lueTipoRecursoGuia.EditValue).Equals(TipoRecursoGuia.Procedimento.ToDescription(), StringComparison.InvariantCultureIgnoreCase);
        }

        private void ClearRecursoGuia()
        {
            bsRecursoGlosa_Guia_Guia.Clear();
            bsRecursoGlosa_Guia_Procedimentos.Clear();
        }

        private void ClearRecursoProtocolo()
        {
            // Empties the two protocol-level fields used when the objective is "1".
            memJustificativaProtocolo.Text = txtCodGlosaProtocolo.Text = string.Empty;
        }

        private void ClearAll()
        {
            ClearRecursoProtocolo();
            // Removing the guides also makes HasRecursoGuia false, so a later objective change
            // will not prompt again.
            bsRecursoGlosa_Guias.Clear();
        }

        private bool HasRecursoGuia()
        {
            return bsRecursoGlosa_Guias.Count > 0;
        }

        private bool ValidarRecursoGuia(RGS_RecursoGlosa_TISS_3_02_00 RecursoBanco, out string msgErro)
        {
            msgErro = null;
            // An out parameter cannot be used inside a lambda, so the local erro is captured
            // instead and copied back after the query runs.
            string erro = msgErro;

            // FirstOrDefault runs the lazy Where only until the first guide whose
            // ValidarRecursoGuiaGeral returns false. Validation therefore stops at the first
            // failing guide, and erro holds that guide's message.
            var guiaComErro = RecursoBanco.RGS_RecursoGlosa_Guia_TISS_3_02_00.Where((guia) => { return !ValidarRecursoGuiaGeral(guia, ref erro); }).FirstOrDefault();
            msgErro = erro;
            // The method returns true only when no guide set a message. An empty guide list also
            // returns true.
            return msgErro == null;
        }

        #endregion
    }
}
