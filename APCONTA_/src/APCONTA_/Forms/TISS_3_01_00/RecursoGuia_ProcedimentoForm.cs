/*
 * Edits one glosa appeal (RecursoGlosa_Guia_DTO) for a single guia: a header with the provider
 * number, operator number and senha, and a grid of procedure rows for the appeal. The header
 * editors bind to bsRecursoGuia, and the grid binds to bsRecursoGuiaProcedimento, which is chained
 * to that DTO's procedure list. The constructors either create a new DTO marked "PROCEDIMENTO" or
 * bind one passed in, and then INIT trims the toolbar and loads the lookup lists. While the user
 * edits, ValidateRow checks each row, RowUpdated fills in a missing date and the procedure button
 * copies a picked procedure into the focused row. Save runs the validation provider, the
 * whole-form rules and the duplicate-number check in turn, then publishes the DTO through
 * ResultCallback and closes, and the FormClosing handler then invokes the Closing hook.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using FENTETIA.Fendarix.TISS_3_02_01.Dominios;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// The base class supplies the master toolbar (btnGravarMaster, btnExcluirMaster and the others
    /// hidden in INIT) and ExecuteWithTryCatch, and btnGravar_ItemClick below overrides its save
    /// handler.
    /// </summary>
    public class RecursoGuia_ProcedimentoForm : MasterFormManterEntity
    {
        /// <summary>
        /// Owns the binding sources and the validation provider built with it in
        /// InitializeComponent, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl lcPrincipal;
        private DevExpress.XtraGrid.GridControl grvProcedimentos;
        /// <summary>
        /// The only view in grvProcedimentos' ViewCollection, so the read-only loop in Load touches
        /// just this view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcedimentos;
        private DevExpress.XtraGrid.Columns.GridColumn colsGrauPart;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn coldDataInicio;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryDataInicio;
        private DevExpress.XtraGrid.Columns.GridColumn coldDataFim;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryDataFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoGlosaItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositorytxtGlosaItem;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorRecursado;
        /// <summary>
        /// Holds the RegEx mask \d{1,6},\d{0,2}: one to six digits, a comma, then up to two
        /// decimals, so "123456,78" is the longest amount that can be typed.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositorytxtValorRecursado;
        private DevExpress.XtraGrid.Columns.GridColumn colsJustificativaPrestador;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositorymemoJustificativaPrestador;
        /// <summary>
        /// This column and the next are set ReadOnly in InitializeComponent, so the user can see
        /// the operator's answer but not change it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colcValorAcatadoOperadora;
        private DevExpress.XtraGrid.Columns.GridColumn colsJustificativaOperadora;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryJustificativaPrestador;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// Bound without OnPropertyChanged, so the DTO's sSenha is written when the editor
        /// validates rather than on every keystroke.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.TextEdit txtNumeroGuiaOperadora_Guia;
        /// <summary>
        /// Bound to sNumeroGuiaPrestador with OnPropertyChanged, and it is the only control that
        /// vpRecursoGuia checks. Save compares its Text with numGuias.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtNumeroGuiaPrestador;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup GrupoRecursoGuia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup grupoRecursoGuia_Procedimento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        /// <summary>
        /// Holds the single DTO being edited. Every method reads it through Current cast to
        /// RecursoGlosa_Guia_DTO.
        /// </summary>
        private System.Windows.Forms.BindingSource bsRecursoGuia;
        /// <summary>
        /// Chained to bsRecursoGuia on RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00, so rows
        /// added in the grid go into that DTO's list.
        /// </summary>
        private System.Windows.Forms.BindingSource bsRecursoGuiaProcedimento;
        /// <summary>
        /// Has one rule, IsNotBlank on txtNumeroGuiaPrestador, so Validate in Save checks only that
        /// field.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpRecursoGuia;
        /// <summary>
        /// INIT fills it with the Tabela domain, and repositoryItemLookUpEdit2 uses it for the
        /// Tabela column, showing and storing Codigo.
        /// </summary>
        private System.Windows.Forms.BindingSource DM_Tabela;
        /// <summary>
        /// INIT fills it with the GrauPart domain, and repositoryItemLookUpEdit1 uses it for the
        /// Grau. Part. column, showing Descricao and storing Codigo.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGrauParticipacao;
        /// <summary>
        /// INIT fills it with the TipoGlosa domain, and repositoryItemLookUpEdit3 uses it for the
        /// Código Glosa column.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCodigoGlosa;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        /// <summary>
        /// Editor of the procedure code column. Its glyph button opens the procedure picker in
        /// bteProcedimentos_ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bteProcedimentos;

        /// <summary>
        /// Representa o resultado do Tipo de Guia na tela do Recurso da Guia.
        /// </summary>
        public Func<RecursoGlosa_Guia_DTO> ResultCallback { get; set; }
        /// <summary>
        /// This hides Form.Closing. Only code holding a reference of this exact type sees this
        /// hook, and it is called from FormClosing whether or not the form was saved.
        /// </summary>
        public new Action Closing { get; set; }
        /// <summary>
        /// These are the provider form numbers already in use. Save refuses a match, and a null
        /// list would make the duplicate loop throw.
        /// </summary>
        public List<string> numGuias = new List<string>();

        /// <summary>
        /// Creates a new empty appeal whose objective is set to "PROCEDIMENTO". No form numbers are
        /// treated as taken, so the duplicate check never refuses a number.
        /// </summary>
        public RecursoGuia_ProcedimentoForm()
        {
            ExecuteWithTryCatch(() =>
            {
                // InitializeComponent must come first, because it creates bsRecursoGuia and sets
                // its DataSource to the DTO type that AddNew needs.
                InitializeComponent();
                // AddNew creates a DTO of the bound type and makes it Current, and the cast on the
                // next line depends on that.
                bsRecursoGuia.AddNew();
                (bsRecursoGuia.Current as RecursoGlosa_Guia_DTO).sObjetivoRecurso = "PROCEDIMENTO";
                // Runs after the DTO exists, so the lookup sources are loaded before the form is
                // shown.
                INIT();
            });
        }

        /// <summary>
        /// Binds the caller's existing DTO, so edits made in the grid and fields land on that same
        /// object. InitializeComponent runs outside ExecuteWithTryCatch here, so a failure in it
        /// reaches the caller.
        /// </summary>
        public RecursoGuia_ProcedimentoForm(ref RecursoGlosa_Guia_DTO guia)
        {
            // No AddNew here, because the caller's object becomes the only item of bsRecursoGuia.
            InitializeComponent();
            // The header fields and the chained grid read from and write to this object directly,
            // so the caller sees the edits even when the form closes without saving.
            bsRecursoGuia.DataSource = guia;

            ExecuteWithTryCatch(() =>
            {
                INIT();
            });
        }

        /// <summary>
        /// Same as the default constructor, but guias lists the provider form numbers that Save
        /// must refuse.
        /// </summary>
        public RecursoGuia_ProcedimentoForm(List<string> guias)
        {
            // The same steps as the default constructor, with numGuias replaced before INIT runs.
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                bsRecursoGuia.AddNew();
                (bsRecursoGuia.Current as RecursoGlosa_Guia_DTO).sObjetivoRecurso = "PROCEDIMENTO";
                // The caller's list object is kept as is, so numbers it adds later are still
                // checked at Save time.
                this.numGuias = guias;
                INIT();
            });
        }

        /// <summary>
        /// Runs after the constructors have bound the DTO. It only looks up the batch when the form
        /// already has procedure rows, so a new, empty appeal never reaches the lookup.
        /// </summary>
        private void RecursoGuia_ProcedimentoForm_Load(object sender, EventArgs e)
        {
            // Current is the DTO created by AddNew or passed to the ref constructor.
            var verificacao = (bsRecursoGuia.Current as RecursoGlosa_Guia_DTO);
            // Load fires after construction, so this count reflects either the rows of the
            // passed-in DTO or zero for a new one.
            if (verificacao.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Count > 0)
            {
                // The batch is found by iControleRecursoGlosa. Once it carries a protocol
                // (sProtocoloRecursado), the form becomes view-only: the layout is locked, Save is
                // disabled and the grid is set read-only.
                var lote = BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().FindBy(t => t.iControleRecursoGlosa.Equals(verificacao.iControleRecursoGlosa));

                // If no batch is found, or the batch has no protocol, nothing is locked and the
                // appeal stays editable.
                if (lote != null && lote.sProtocoloRecursado != null)
                {
                    // Borda da tela.
                    APCONTA_.Utils.RI._RI._bloqueia_edicao(false, this.lcPrincipal);
                    // Barra de botões
                    this.btnGravarMaster.Enabled = false;
                    // Conteúdo do grid.
                    for (int grid = 0; grid < this.grvProcedimentos.Views.Count; grid++)
                    {
                        (this.grvProcedimentos.Views[grid] as GridView).OptionsBehavior.Editable = true;
                        (this.grvProcedimentos.Views[grid] as GridView).OptionsBehavior.ReadOnly = true;
                    }
                }


            }
        }

        /// <summary>
        /// Fires on every close, including the this.Close() call in Save, so the hook runs after
        /// both a saved and an abandoned edit.
        /// </summary>
        private void RecursoGuia_ProcedimentoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Closing != null)
            {
                // The hook takes no arguments. A listener that needs the data reads
                // ResultCallback, which Save assigns before it calls Close.
                this.Closing();
            }
        }

        /// <summary>
        /// Rows that have not been saved yet (iControleProcedimento is 0) and have no dDataInicio
        /// get it set to the current date and time when the row is updated.
        /// </summary>
        private void gridViewProcedimentos_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Runs after the grid has committed the row, so ValidateRow has already accepted it.
            ExecuteWithTryCatch(() =>
            {
                // The focused row is used rather than e.Row. If the sender is not a GridView, row
                // stays null and nothing is changed.
                var row = sender is GridView ? (sender as GridView).GetFocusedRow() as RecursoGlosa_Guia_Procedimento_DTO : null;
                if (row != null)
                {
                    // A row whose iControleProcedimento is not 0 is left alone, so dates of rows
                    // loaded with the DTO are never overwritten.
                    if (row.iControleProcedimento == 0 && row.dDataInicio == default(DateTime))
                    {
                        // Writing through the grid, not to the DTO field, keeps the grid and the
                        // row object in step. The value includes the time of day, for example
                        // 14:30 on the day of editing.
                        this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "dDataInicio", DateTime.Now);
                    }
                }
            });
        }

        /// <summary>
        /// Saving needs three passes in order: the validation provider's required fields, the
        /// whole-form rules, and then the check that the provider form number is not already used.
        /// </summary>
        public override void btnGravar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Checks only the IsNotBlank rule on txtNumeroGuiaPrestador and marks that editor
                // when it is empty.
                if (vpRecursoGuia.Validate())
                {
                    // Starts empty, because ValidarRecursoGuiaGeral returns false at once when the
                    // string already holds text.
                    var msgErro = string.Empty;
                    if (ValidarRecursoGuiaGeral(bsRecursoGuia.Current as RecursoGlosa_Guia_DTO, ref msgErro))
                    {
                        Boolean veri = false;
                        veri = true;

                        // numGuias holds the form numbers already taken by the caller. Each one is
                        // compared with the typed text by exact string equality, so "0123" and
                        // "123" count as different.
                        foreach (var item in numGuias)
                        {
                            // Text is what the user typed, after the mask has limited it to 1 to
                            // 20 digits.
                            if (item == txtNumeroGuiaPrestador.Text)
                            {
                                // The form stays open after this message, so the user can change
                                // the number and save again.
                                XtraMessageBox.Show("Número de guia do prestador já cadastrado!");
                                veri = false;
                                break;
                            }
                        }

                        if (veri)
                        {
                            // ResultCallback is set only after a successful save. A caller that
                            // finds it null after the form closes can treat the form as closed
                            // without saving.
                            this.ResultCallback = () => bsRecursoGuia.Current as RecursoGlosa_Guia_DTO;
                            // The message is shown before Close, so the Closing hook runs only
                            // after the user dismisses it.
                            XtraMessageBox.Show("Salvo com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Closing triggers FormClosing, which invokes the Closing hook with
                            // ResultCallback already set.
                            this.Close();
                        }
                    }
                    else
                    {
                        // Shows the single message from the first rule that failed. Nothing is
                        // saved and the form stays open.
                        XtraMessageBox.Show(msgErro);
                    }
                }
                else
                {
                    // The validation provider has already marked the empty field, and this message
                    // adds a general prompt.
                    XtraMessageBox.Show("Campos obrigatórios não preenchidos.");
                }
            });
        }

        /// <summary>
        /// Returns false right away if msgErro already holds text, so callers must pass in an empty
        /// string. The method returns true only when no rule has written a message, and only the
        /// first broken rule is reported.
        /// </summary>
        private Boolean ValidarRecursoGuiaGeral(RecursoGlosa_Guia_DTO guia, ref string msgErro)
        {
            // Guard rule: text left from an earlier call makes the result false without running
            // any rule.
            if (!string.IsNullOrEmpty(msgErro))
            {
                return false;
            }

            // Both fields must be present before Enum.Parse runs, because parsing an empty type
            // name would throw instead of producing a message.
            if (string.IsNullOrEmpty(guia.sObjetivoRecurso) || string.IsNullOrEmpty(guia.sNumeroGuiaPrestador))
            {
                // Example: a header with sObjetivoRecurso "PROCEDIMENTO" and an empty provider
                // number stops here with this message.
                msgErro = "Existem recurso(s) incompleto(s).";
                return false;
            }

            // sObjetivoRecurso decides which child collection is checked: procedure rows or
            // whole-form appeals. A value that matches neither case leaves msgErro empty and
            // passes.
            switch ((Dominio.Utils.TipoRecursoGuia)Enum.Parse(typeof(Dominio.Utils.TipoRecursoGuia), guia.sObjetivoRecurso))
            {
                // Procedure appeals need at least one row, and every row must have a
                // justification, a date and a positive amount.
                case Dominio.Utils.TipoRecursoGuia.Procedimento:
                    // An appeal with no procedure rows fails even when the grid was never touched.
                    if (guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Count == 0)
                    {
                        msgErro = "O Recurso de Guia da Guia de nº " + guia.sNumeroGuiaPrestador + " (nº guia prestador), foi marcada como Tipo de Recurso de Procedimento" + Environment.NewLine +
                        "mas não possui procedimentos informados.";
                    }
                    else
                    {
                        // Procedure rows are checked in this order: justification, then date, then
                        // appealed amount. Only the first row that fails each check is named in
                        // the message.
                        var error = guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.FirstOrDefault(t => string.IsNullOrEmpty(t.sJustificativaPrestador));
                        if (error != null)
                        {
                            msgErro = "O procedimento de código " + error.sCodigoProcedimento + ", da guia de nº" + guia.sNumeroGuiaPrestador + " (nº guia prestador), não possui Justificativa.";
                        }
                        else
                        {
                            // An unset date is caught by comparing it with default(DateTime), that
                            // is, 01/01/0001.
                            error = guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.FirstOrDefault(t => t.dDataInicio == default(DateTime));
                            if (error != null)
                            {
                                msgErro = "O procedimento de código " + error.sCodigoProcedimento + ", da guia de nº" + guia.sNumeroGuiaPrestador + " (nº guia prestador), não possui uma Data de Realização válida.";
                            }
                            else
                            {
                                // Rows with an amount of 0 or below fail. For example, a row of
                                // -10,00 or 0,00 is reported, and 10,50 passes.
                                error = guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.FirstOrDefault(t => t.cValorRecursado == 0 || t.cValorRecursado <= 0);
                                if (error != null)
                                {
                                    msgErro = "O procedimento de código " + error.sCodigoProcedimento + ", da guia de nº" + guia.sNumeroGuiaPrestador + " (nº guia prestador), não possui o valor recursado.";
                                }
                            }
                        }
                    }
                    break;
                // Whole-guia appeals are checked against the other child list,
                // RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00, which this form does not show.
                case Dominio.Utils.TipoRecursoGuia.Guia:
                    // An empty whole-guia list fails with a message like the one for procedures.
                    if (guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Count == 0)
                    {
                        msgErro = "O Recurso de Guia da Guia de nº " + guia.sNumeroGuiaPrestador + " (nº guia prestador), foi marcada como Tipo de Recurso de Guia" + Environment.NewLine +
                        "mas não possui recursos informados.";
                    }
                    else
                    {
                        // Only the justification is required here. The message names the glosa
                        // code of the first entry that lacks one.
                        var error = guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.FirstOrDefault(t => string.IsNullOrEmpty(t.sJustificativaGuia));
                        if (error != null)
                        {
                            msgErro = "O recurso de Guia Completa da Guia de nº " + guia.sNumeroGuiaPrestador + " (nº guia prestador), não possui Justificativa." + Environment.NewLine +
                            "Glosa: " + error.sCodigoGlosaGuia;
                        }
                    }
                    break;
            }

            // True only when no branch wrote a message. A passing Procedimento or Guia check
            // leaves msgErro empty.
            return string.IsNullOrEmpty(msgErro);
        }

        /// <summary>
        /// Called once from every constructor, after the DTO has been bound.
        /// </summary>
        private void INIT()
        {
            // Hides every master-bar button except Save. btnExcluirMaster appears twice in the
            // chain, which has no extra effect.
            this.btnExcluirMaster.Visibility = this.btnImprimirMaster.Visibility = this.btnCancelarMaster.Visibility = this.btnEnviarWebServiceMaster.Visibility = this.btnExcluirMaster.Visibility = this.btnAlterarMaster.Visibility = this.btnPesquisarMaster.Visibility = this.btnIncluirMaster.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Fills the data sources of the lookup editors for table, participation degree and
            // denial code. They must be loaded before the grid shows codes, or the cells display
            // blank.
            this.DM_Tabela.DataSource = _RI.GetDominioTISSClass<Tabela>();
            // Each domain list goes to a separate binding source, so each lookup column shows only
            // its own codes.
            this.bsGrauParticipacao.DataSource = _RI.GetDominioTISSClass<GrauPart>();
            // The glosa domain feeds the Código Glosa column, which ValidateRow requires to be
            // filled.
            this.bsCodigoGlosa.DataSource = _RI.GetDominioTISSClass<TipoGlosa>();
        }

        /// <summary>
        /// DisplayError shows the ErrorText from ValidateRow in a dialog with this caption. The row
        /// stays in edit mode until it is fixed or cancelled.
        /// </summary>
        private void gridViewProcedimentos_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so only one message is shown
        /// at a time. Each check that passes clears its own column error, so a problem that has
        /// been fixed stops showing once the row is revalidated.
        /// </summary>
        private void gridViewProcedimentos_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Values are read by field name from e.RowHandle, so the checks see the row being
            // committed, which includes the new-item row.
            ExecuteWithTryCatch(() =>
            {
                // Validação da Data de Realização.
                if (this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataInicio") == null || string.IsNullOrEmpty(this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataInicio").ToString()))
                {
                    // SetColumnError marks the column in the grid, and e.ErrorText supplies the
                    // dialog text shown by InvalidRowException.
                    this.gridViewProcedimentos.SetColumnError(this.gridViewProcedimentos.Columns["dDataInicio"], "O campo Data de Realização não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O campo Data de Realização não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    // Each passing check clears only its own column error and resets e.Valid, so
                    // the row is accepted only when every check below also passes.
                    this.gridViewProcedimentos.SetColumnError(this.gridViewProcedimentos.Columns["dDataInicio"], "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

                // Validação do Codigo da Tabela.
                if (this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoTabela") == null || string.IsNullOrEmpty(this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoTabela").ToString()))
                {
                    // The Tabela lookup stores Codigo, so an unselected lookup leaves this cell
                    // null and fails here.
                    this.gridViewProcedimentos.SetColumnError(this.gridViewProcedimentos.Columns["sCodigoTabela"], "O campo Código Tabela não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O campo Código Tabela não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    this.gridViewProcedimentos.SetColumnError(this.gridViewProcedimentos.Columns["sCodigoTabela"], "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

                // Validação da Descricao do Procedimento
                if (this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sDescricaoProcedimento") == null || string.IsNullOrEmpty(this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sDescricaoProcedimento").ToString()))
                {
                    // The description is usually filled by the procedure picker, but it can also
                    // be typed in.
                    this.gridViewProcedimentos.SetColumnError(this.gridViewProcedimentos.Columns["sDescricaoProcedimento"], "O campo Descrição do Procedimento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O campo Descrição do Procedimento Guia não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    this.gridViewProcedimentos.SetColumnError(this.gridViewProcedimentos.Columns["sDescricaoProcedimento"], "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

                // Validação do Codigo da Procedimento.
                if (this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null || string.IsNullOrEmpty(this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento").ToString()))
                {
                    // The procedure code column uses the button editor, so the code can come from
                    // the picker or be typed in.
                    this.gridViewProcedimentos.SetColumnError(this.gridViewProcedimentos.Columns["sCodigoProcedimento"], "O campo Código Procedimento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O campo Código Procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    this.gridViewProcedimentos.SetColumnError(this.gridViewProcedimentos.Columns["sCodigoProcedimento"], "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

                // Validação do Codigo da Glosa.
                if (this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoGlosaItem") == null || string.IsNullOrEmpty(this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoGlosaItem").ToString()))
                {
                    // The glosa code is never filled by the picker, so the user must choose it in
                    // the lookup.
                    this.gridViewProcedimentos.SetColumnError(this.gridViewProcedimentos.Columns["sCodigoGlosaItem"], "O campo Código da Glosa não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O campo Código da Glosa não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    this.gridViewProcedimentos.SetColumnError(this.gridViewProcedimentos.Columns["sCodigoGlosaItem"], "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

                // Validação do Valor Recursado.
                if (this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorRecursado") == null || string.IsNullOrEmpty(this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorRecursado").ToString()) || (Decimal.Parse(this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorRecursado").ToString()) == 0))
                {
                    // The cell value is turned to text and parsed back with the current culture,
                    // so an amount such as 0,00 parses to 0 and fails. Negative amounts are not
                    // caught here, but ValidarRecursoGuiaGeral rejects them at save.
                    this.gridViewProcedimentos.SetColumnError(this.gridViewProcedimentos.Columns["cValorRecursado"], "O campo Valor Recursado não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O campo Valor Recursado não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    this.gridViewProcedimentos.SetColumnError(this.gridViewProcedimentos.Columns["cValorRecursado"], "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

                // Validação da Justificativa Prestador.
                if (this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sJustificativaPrestador") == null || string.IsNullOrEmpty(this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sJustificativaPrestador").ToString()))
                {
                    // The last check. Grau. Part. and Data Final Período are never checked, so
                    // they may stay empty.
                    this.gridViewProcedimentos.SetColumnError(this.gridViewProcedimentos.Columns["sJustificativaPrestador"], "O campo Justificativa Prestador não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O campo Justificativa Prestador não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    this.gridViewProcedimentos.SetColumnError(this.gridViewProcedimentos.Columns["sJustificativaPrestador"], "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }
            });
        }

        /// <summary>
        /// The lookup dialog returns its choice through the static property
        /// ProcedimentoSelecionado. A null value means nothing was picked, and then the row is left
        /// as it is.
        /// </summary>
        private void bteProcedimentos_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // A new picker instance is created on each click, and it is not reused afterwards.
                RecursoProcedimentoDetalhe form = new RecursoProcedimentoDetalhe { StartPosition = FormStartPosition.CenterScreen };
                // ShowDialog blocks until the picker closes, so the static selection is read only
                // after the user has finished.
                form.ShowDialog();
                if (RecursoProcedimentoDetalhe.ProcedimentoSelecionado != null)
                {
                    // FocusedView is used for the new-row test, while the writes below go to
                    // gridViewProcedimentos, which is the only view.
                    GridView currentGridView = this.grvProcedimentos.FocusedView as GridView;
                    // GetRow returns null for the new-item row while it holds no data object, and
                    // that is what the next test looks for.
                    var fora = currentGridView.GetRow(currentGridView.FocusedRowHandle);
                    // If the focus is on the empty new-item row, a real row is added first so that
                    // the three SetRowCellValue calls have a row to write to.
                    if (currentGridView.IsNewItemRow(currentGridView.FocusedRowHandle) && fora == null)
                    {
                        // AddNewRow creates the row and moves focus to it, so FocusedRowHandle in
                        // the writes below points to that row.
                        currentGridView.AddNewRow();
                    }
                    // Only the code, table and description come from the chosen procedure. The
                    // user still has to fill in the denial code, amount and justification before
                    // the row validates.
                    this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "sCodigoProcedimento", RecursoProcedimentoDetalhe.ProcedimentoSelecionado.sCodigoProcedimento);
                    // Each write goes through the grid, so the new row stays in edit mode until
                    // the user commits it, and ValidateRow then checks it.
                    this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "sCodigoTabela", RecursoProcedimentoDetalhe.ProcedimentoSelecionado.sCodigoTabela);
                    this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "sDescricaoProcedimento", RecursoProcedimentoDetalhe.ProcedimentoSelecionado.sDescricaoProcedimento);

                }
            });
        }

        /// <summary>
        /// Standard dispose pattern: the container is released only when disposing is true, that
        /// is, on explicit disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Lets the base form release its own resources after the container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// bsRecursoGuiaProcedimento is chained to bsRecursoGuia through the child list
        /// RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00. The grid always shows the procedures of
        /// the current appeal, and replacing bsRecursoGuia's DataSource rebinds the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.lcPrincipal = new DevExpress.XtraLayout.LayoutControl();
            this.grvProcedimentos = new DevExpress.XtraGrid.GridControl();
            this.bsRecursoGuiaProcedimento = new System.Windows.Forms.BindingSource(this.components);
            this.bsRecursoGuia = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewProcedimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsGrauPart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsGrauParticipacao = new System.Windows.Forms.BindingSource(this.components);
            this.coldDataInicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDataInicio = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.coldDataFim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDataFinal = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colsCodigoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bteProcedimentos = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colsCodigoTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.DM_Tabela = new System.Windows.Forms.BindingSource(this.components);
            this.colsDescricaoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colsCodigoGlosaItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsCodigoGlosa = new System.Windows.Forms.BindingSource(this.components);
            this.colcValorRecursado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositorytxtValorRecursado = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colsJustificativaPrestador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositorymemoJustificativaPrestador = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colcValorAcatadoOperadora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsJustificativaOperadora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositorytxtGlosaItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryJustificativaPrestador = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.txtNumeroGuiaOperadora_Guia = new DevExpress.XtraEditors.TextEdit();
            this.txtNumeroGuiaPrestador = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GrupoRecursoGuia = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grupoRecursoGuia_Procedimento = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.vpRecursoGuia = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lcPrincipal)).BeginInit();
            this.lcPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecursoGuiaProcedimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecursoGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrauParticipacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDataInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDataInicio.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDataFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDataFinal.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Tabela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodigoGlosa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorytxtValorRecursado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorymemoJustificativaPrestador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorytxtGlosaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryJustificativaPrestador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaOperadora_Guia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaPrestador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupoRecursoGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoRecursoGuia_Procedimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpRecursoGuia)).BeginInit();
            this.SuspendLayout();
            // 
            // lcPrincipal
            // 
            this.lcPrincipal.Controls.Add(this.grvProcedimentos);
            this.lcPrincipal.Controls.Add(this.txtSenha);
            this.lcPrincipal.Controls.Add(this.txtNumeroGuiaOperadora_Guia);
            this.lcPrincipal.Controls.Add(this.txtNumeroGuiaPrestador);
            this.lcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPrincipal.Location = new System.Drawing.Point(0, 30);
            this.lcPrincipal.Name = "lcPrincipal";
            this.lcPrincipal.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1420, -18, 250, 350);
            this.lcPrincipal.Root = this.layoutControlGroup1;
            this.lcPrincipal.Size = new System.Drawing.Size(996, 614);
            this.lcPrincipal.TabIndex = 1;
            this.lcPrincipal.Text = "layoutControl1";
            // 
            // grvProcedimentos
            // 
            this.grvProcedimentos.Cursor = System.Windows.Forms.Cursors.Default;
            this.grvProcedimentos.DataSource = this.bsRecursoGuiaProcedimento;
            this.grvProcedimentos.Location = new System.Drawing.Point(12, 95);
            this.grvProcedimentos.MainView = this.gridViewProcedimentos;
            this.grvProcedimentos.Name = "grvProcedimentos";
            this.grvProcedimentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryDataInicio,
            this.repositoryDataFinal,
            this.repositorytxtGlosaItem,
            this.repositorytxtValorRecursado,
            this.repositoryJustificativaPrestador,
            this.repositorymemoJustificativaPrestador,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3,
            this.bteProcedimentos});
            this.grvProcedimentos.Size = new System.Drawing.Size(972, 507);
            this.grvProcedimentos.TabIndex = 16;
            this.grvProcedimentos.UseEmbeddedNavigator = true;
            this.grvProcedimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProcedimentos});
            // 
            // bsRecursoGuiaProcedimento
            // 
            APCONTA_.Utils.RI._RI.Encadear(this.bsRecursoGuia, this.bsRecursoGuiaProcedimento, "RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00");
            // 
            // bsRecursoGuia
            // 
            this.bsRecursoGuia.DataSource = typeof(APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_Guia_DTO);
            // 
            // gridViewProcedimentos
            // 
            this.gridViewProcedimentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsGrauPart,
            this.coldDataInicio,
            this.coldDataFim,
            this.colsCodigoProcedimento,
            this.colsCodigoTabela,
            this.colsDescricaoProcedimento,
            this.colsCodigoGlosaItem,
            this.colcValorRecursado,
            this.colsJustificativaPrestador,
            this.colcValorAcatadoOperadora,
            this.colsJustificativaOperadora});
            this.gridViewProcedimentos.GridControl = this.grvProcedimentos;
            this.gridViewProcedimentos.Name = "gridViewProcedimentos";
            this.gridViewProcedimentos.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridViewProcedimentos.OptionsView.ColumnAutoWidth = false;
            this.gridViewProcedimentos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewProcedimentos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewProcedimentos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewProcedimentos_InvalidRowException);
            this.gridViewProcedimentos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewProcedimentos_ValidateRow);
            this.gridViewProcedimentos.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewProcedimentos_RowUpdated);
            // 
            // colsGrauPart
            // 
            this.colsGrauPart.Caption = "Grau. Part.";
            this.colsGrauPart.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colsGrauPart.FieldName = "sGrauParticipacao";
            this.colsGrauPart.Name = "colsGrauPart";
            this.colsGrauPart.Visible = true;
            this.colsGrauPart.VisibleIndex = 5;
            this.colsGrauPart.Width = 140;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 180, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.bsGrauParticipacao;
            this.repositoryItemLookUpEdit1.DisplayMember = "Descricao";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "Codigo";
            // 
            // bsGrauParticipacao
            // 
            this.bsGrauParticipacao.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // coldDataInicio
            // 
            this.coldDataInicio.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.coldDataInicio.AppearanceHeader.Options.UseFont = true;
            this.coldDataInicio.Caption = "Data de Realização";
            this.coldDataInicio.ColumnEdit = this.repositoryDataInicio;
            this.coldDataInicio.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.coldDataInicio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coldDataInicio.FieldName = "dDataInicioNull";
            this.coldDataInicio.Name = "coldDataInicio";
            this.coldDataInicio.Visible = true;
            this.coldDataInicio.VisibleIndex = 0;
            this.coldDataInicio.Width = 118;
            // 
            // repositoryDataInicio
            // 
            this.repositoryDataInicio.AutoHeight = false;
            this.repositoryDataInicio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDataInicio.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDataInicio.EditFormat.FormatString = "dd/MM/yyyy";
            this.repositoryDataInicio.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryDataInicio.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.repositoryDataInicio.Name = "repositoryDataInicio";
            // 
            // coldDataFim
            // 
            this.coldDataFim.Caption = "Data Final Período";
            this.coldDataFim.ColumnEdit = this.repositoryDataFinal;
            this.coldDataFim.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.coldDataFim.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coldDataFim.FieldName = "dDataFim";
            this.coldDataFim.Name = "coldDataFim";
            this.coldDataFim.Visible = true;
            this.coldDataFim.VisibleIndex = 1;
            this.coldDataFim.Width = 95;
            // 
            // repositoryDataFinal
            // 
            this.repositoryDataFinal.AutoHeight = false;
            this.repositoryDataFinal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDataFinal.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDataFinal.EditFormat.FormatString = "dd/MM/yyyy";
            this.repositoryDataFinal.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryDataFinal.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.repositoryDataFinal.Name = "repositoryDataFinal";
            // 
            // colsCodigoProcedimento
            // 
            this.colsCodigoProcedimento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoProcedimento.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoProcedimento.Caption = "Procedimento/Item assistencial";
            this.colsCodigoProcedimento.ColumnEdit = this.bteProcedimentos;
            this.colsCodigoProcedimento.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento.Name = "colsCodigoProcedimento";
            this.colsCodigoProcedimento.Visible = true;
            this.colsCodigoProcedimento.VisibleIndex = 2;
            this.colsCodigoProcedimento.Width = 193;
            // 
            // bteProcedimentos
            // 
            this.bteProcedimentos.AutoHeight = false;
            this.bteProcedimentos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, APCONTA_.Properties.Resources.RibbonPrintPreview_Zoom, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.bteProcedimentos.Name = "bteProcedimentos";
            this.bteProcedimentos.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteProcedimentos_ButtonClick);
            // 
            // colsCodigoTabela
            // 
            this.colsCodigoTabela.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoTabela.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoTabela.Caption = "Tabela";
            this.colsCodigoTabela.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colsCodigoTabela.FieldName = "sCodigoTabela";
            this.colsCodigoTabela.Name = "colsCodigoTabela";
            this.colsCodigoTabela.Visible = true;
            this.colsCodigoTabela.VisibleIndex = 3;
            this.colsCodigoTabela.Width = 50;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit2.DataSource = this.DM_Tabela;
            this.repositoryItemLookUpEdit2.DisplayMember = "Codigo";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.ValueMember = "Codigo";
            // 
            // DM_Tabela
            // 
            this.DM_Tabela.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // colsDescricaoProcedimento
            // 
            this.colsDescricaoProcedimento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsDescricaoProcedimento.AppearanceHeader.Options.UseFont = true;
            this.colsDescricaoProcedimento.Caption = "Descrição";
            this.colsDescricaoProcedimento.ColumnEdit = this.repositoryItemTextEdit3;
            this.colsDescricaoProcedimento.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento.Name = "colsDescricaoProcedimento";
            this.colsDescricaoProcedimento.Visible = true;
            this.colsDescricaoProcedimento.VisibleIndex = 4;
            this.colsDescricaoProcedimento.Width = 260;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // colsCodigoGlosaItem
            // 
            this.colsCodigoGlosaItem.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoGlosaItem.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoGlosaItem.Caption = "Código Glosa";
            this.colsCodigoGlosaItem.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.colsCodigoGlosaItem.FieldName = "sCodigoGlosaItem";
            this.colsCodigoGlosaItem.Name = "colsCodigoGlosaItem";
            this.colsCodigoGlosaItem.Visible = true;
            this.colsCodigoGlosaItem.VisibleIndex = 6;
            this.colsCodigoGlosaItem.Width = 80;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 100, "Descrição")});
            this.repositoryItemLookUpEdit3.DataSource = this.bsCodigoGlosa;
            this.repositoryItemLookUpEdit3.DisplayMember = "Codigo";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.NullText = "";
            this.repositoryItemLookUpEdit3.ValueMember = "Codigo";
            // 
            // bsCodigoGlosa
            // 
            this.bsCodigoGlosa.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // colcValorRecursado
            // 
            this.colcValorRecursado.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcValorRecursado.AppearanceHeader.Options.UseFont = true;
            this.colcValorRecursado.Caption = "Valor Recursado";
            this.colcValorRecursado.ColumnEdit = this.repositorytxtValorRecursado;
            this.colcValorRecursado.FieldName = "cValorRecursado";
            this.colcValorRecursado.Name = "colcValorRecursado";
            this.colcValorRecursado.Visible = true;
            this.colcValorRecursado.VisibleIndex = 7;
            this.colcValorRecursado.Width = 100;
            // 
            // repositorytxtValorRecursado
            // 
            this.repositorytxtValorRecursado.AutoHeight = false;
            this.repositorytxtValorRecursado.Mask.EditMask = "\\d{1,6},\\d{0,2}";
            this.repositorytxtValorRecursado.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositorytxtValorRecursado.Name = "repositorytxtValorRecursado";
            // 
            // colsJustificativaPrestador
            // 
            this.colsJustificativaPrestador.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsJustificativaPrestador.AppearanceHeader.Options.UseFont = true;
            this.colsJustificativaPrestador.Caption = "Justificativa Prestador";
            this.colsJustificativaPrestador.ColumnEdit = this.repositorymemoJustificativaPrestador;
            this.colsJustificativaPrestador.FieldName = "sJustificativaPrestador";
            this.colsJustificativaPrestador.Name = "colsJustificativaPrestador";
            this.colsJustificativaPrestador.Visible = true;
            this.colsJustificativaPrestador.VisibleIndex = 8;
            this.colsJustificativaPrestador.Width = 193;
            // 
            // repositorymemoJustificativaPrestador
            // 
            this.repositorymemoJustificativaPrestador.AutoHeight = false;
            this.repositorymemoJustificativaPrestador.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositorymemoJustificativaPrestador.Name = "repositorymemoJustificativaPrestador";
            // 
            // colcValorAcatadoOperadora
            // 
            this.colcValorAcatadoOperadora.AppearanceCell.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.colcValorAcatadoOperadora.AppearanceCell.Options.UseBackColor = true;
            this.colcValorAcatadoOperadora.Caption = "Valor Acatado";
            this.colcValorAcatadoOperadora.FieldName = "cValorAcatadoOperadora";
            this.colcValorAcatadoOperadora.Name = "colcValorAcatadoOperadora";
            this.colcValorAcatadoOperadora.OptionsColumn.ReadOnly = true;
            this.colcValorAcatadoOperadora.Visible = true;
            this.colcValorAcatadoOperadora.VisibleIndex = 10;
            this.colcValorAcatadoOperadora.Width = 80;
            // 
            // colsJustificativaOperadora
            // 
            this.colsJustificativaOperadora.AppearanceCell.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.colsJustificativaOperadora.AppearanceCell.Options.UseBackColor = true;
            this.colsJustificativaOperadora.Caption = "Justificativa Operadora";
            this.colsJustificativaOperadora.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colsJustificativaOperadora.FieldName = "sJustificativaOperadora";
            this.colsJustificativaOperadora.Name = "colsJustificativaOperadora";
            this.colsJustificativaOperadora.OptionsColumn.ReadOnly = true;
            this.colsJustificativaOperadora.Visible = true;
            this.colsJustificativaOperadora.VisibleIndex = 9;
            this.colsJustificativaOperadora.Width = 180;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // repositorytxtGlosaItem
            // 
            this.repositorytxtGlosaItem.AutoHeight = false;
            this.repositorytxtGlosaItem.Mask.EditMask = "[0-9]{1,4}";
            this.repositorytxtGlosaItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositorytxtGlosaItem.MaxLength = 4;
            this.repositorytxtGlosaItem.Name = "repositorytxtGlosaItem";
            // 
            // repositoryJustificativaPrestador
            // 
            this.repositoryJustificativaPrestador.AutoHeight = false;
            this.repositoryJustificativaPrestador.MaxLength = 150;
            this.repositoryJustificativaPrestador.Name = "repositoryJustificativaPrestador";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "[0-9]{1,2}";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.MaxLength = 2;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "[0-9]{1,10}";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.MaxLength = 10;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // txtSenha
            // 
            this.txtSenha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsRecursoGuia, "sSenha", true));
            this.txtSenha.Location = new System.Drawing.Point(728, 42);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtSenha.Properties.Appearance.Options.UseBackColor = true;
            this.txtSenha.Properties.Mask.EditMask = "[0-9]{1,20}";
            this.txtSenha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSenha.Properties.MaxLength = 20;
            this.txtSenha.Size = new System.Drawing.Size(261, 20);
            this.txtSenha.StyleController = this.lcPrincipal;
            this.txtSenha.TabIndex = 12;
            // 
            // txtNumeroGuiaOperadora_Guia
            // 
            this.txtNumeroGuiaOperadora_Guia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsRecursoGuia, "sNumeroGuiaOperadora", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroGuiaOperadora_Guia.Location = new System.Drawing.Point(272, 42);
            this.txtNumeroGuiaOperadora_Guia.Name = "txtNumeroGuiaOperadora_Guia";
            this.txtNumeroGuiaOperadora_Guia.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumeroGuiaOperadora_Guia.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroGuiaOperadora_Guia.Properties.Mask.EditMask = "[0-9]{1,20}";
            this.txtNumeroGuiaOperadora_Guia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroGuiaOperadora_Guia.Properties.MaxLength = 20;
            this.txtNumeroGuiaOperadora_Guia.Size = new System.Drawing.Size(452, 20);
            this.txtNumeroGuiaOperadora_Guia.StyleController = this.lcPrincipal;
            this.txtNumeroGuiaOperadora_Guia.TabIndex = 11;
            // 
            // txtNumeroGuiaPrestador
            // 
            this.txtNumeroGuiaPrestador.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsRecursoGuia, "sNumeroGuiaPrestador", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroGuiaPrestador.Location = new System.Drawing.Point(7, 42);
            this.txtNumeroGuiaPrestador.Name = "txtNumeroGuiaPrestador";
            this.txtNumeroGuiaPrestador.Properties.Mask.EditMask = "[0-9]{1,20}";
            this.txtNumeroGuiaPrestador.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroGuiaPrestador.Properties.MaxLength = 20;
            this.txtNumeroGuiaPrestador.Size = new System.Drawing.Size(261, 20);
            this.txtNumeroGuiaPrestador.StyleController = this.lcPrincipal;
            this.txtNumeroGuiaPrestador.TabIndex = 10;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpRecursoGuia.SetValidationRule(this.txtNumeroGuiaPrestador, conditionValidationRule1);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GrupoRecursoGuia});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(996, 614);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // GrupoRecursoGuia
            // 
            this.GrupoRecursoGuia.CustomizationFormText = "Dados do Recurso da Guia";
            this.GrupoRecursoGuia.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.grupoRecursoGuia_Procedimento,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.splitterItem3});
            this.GrupoRecursoGuia.Location = new System.Drawing.Point(0, 0);
            this.GrupoRecursoGuia.Name = "GrupoRecursoGuia";
            this.GrupoRecursoGuia.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.GrupoRecursoGuia.Size = new System.Drawing.Size(996, 614);
            this.GrupoRecursoGuia.Text = "Dados do Recurso da Guia";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.txtNumeroGuiaPrestador;
            this.layoutControlItem7.CustomizationFormText = "Número da Guia no Prestador";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(265, 40);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(265, 40);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(265, 40);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Número da Guia no Prestador (origem)";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(218, 13);
            // 
            // grupoRecursoGuia_Procedimento
            // 
            this.grupoRecursoGuia_Procedimento.CustomizationFormText = "Recursos Procedimentos";
            this.grupoRecursoGuia_Procedimento.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13});
            this.grupoRecursoGuia_Procedimento.Location = new System.Drawing.Point(0, 45);
            this.grupoRecursoGuia_Procedimento.Name = "grupoRecursoGuia_Procedimento";
            this.grupoRecursoGuia_Procedimento.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.grupoRecursoGuia_Procedimento.Size = new System.Drawing.Size(986, 540);
            this.grupoRecursoGuia_Procedimento.Text = "Recursos Procedimentos";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.grvProcedimentos;
            this.layoutControlItem13.CustomizationFormText = "Procedimentos";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(104, 200);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(976, 511);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Procedimentos";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtNumeroGuiaOperadora_Guia;
            this.layoutControlItem8.CustomizationFormText = "Número da Guia Atribuído pela Operadora ";
            this.layoutControlItem8.Location = new System.Drawing.Point(265, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(456, 40);
            this.layoutControlItem8.Text = "Número da Guia Atribuído pela Operadora ";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(218, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtSenha;
            this.layoutControlItem9.CustomizationFormText = "Senha";
            this.layoutControlItem9.Location = new System.Drawing.Point(721, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(265, 40);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(265, 40);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(265, 40);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Senha";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(218, 13);
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.CustomizationFormText = "splitterItem3";
            this.splitterItem3.Location = new System.Drawing.Point(0, 40);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(986, 5);
            // 
            // RecursoGuia_ProcedimentoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 644);
            this.Controls.Add(this.lcPrincipal);
            this.Name = "RecursoGuia_ProcedimentoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recurso de Procedimento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecursoGuia_ProcedimentoForm_FormClosing);
            this.Load += new System.EventHandler(this.RecursoGuia_ProcedimentoForm_Load);
            this.Controls.SetChildIndex(this.lcPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lcPrincipal)).EndInit();
            this.lcPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecursoGuiaProcedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecursoGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrauParticipacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDataInicio.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDataInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDataFinal.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDataFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Tabela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodigoGlosa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorytxtValorRecursado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorymemoJustificativaPrestador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorytxtGlosaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryJustificativaPrestador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaOperadora_Guia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaPrestador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupoRecursoGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoRecursoGuia_Procedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpRecursoGuia)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
