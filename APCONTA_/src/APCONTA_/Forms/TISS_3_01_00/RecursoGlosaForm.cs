/*
 * Shows a glosa appeal (RecursoGlosa_DTO) in a DevExpress form and lets the user save it, send it,
 * check its status or print it. The save path clones the current DTO into an
 * RGS_RecursoGlosa_TISS_3_02_00 entity. It maps the stored objective to a TipoRecurso, validates
 * the fields that appeal type needs, then saves. After a successful save or send it reloads the
 * record by iControleRecursoGlosa and refills the form through PreecherRecurso. The grid row
 * handlers stop guide rows from being committed without a glosa code and a justification.
 */
namespace APCONTA_.Forms.TISS_3_01_00
{
    #region Usings

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using FENTETIA.Fendarix.TISS_3_02_00.Dominios;

    using Utils.RI;

    using APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA;
    using APCONTA_.Utils.RI;
    using RI = APCONTA_.Utils.RI;

    using Business.BusinessProcess;
    using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.Utils;

    using Demonstrativo;
    using Demonstrativo.Report;

    using Dominio.Models;
    using Dominio.Utils.Extensoes;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid.Views.Base;
    using Dominio.Utils;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraEditors.Controls;
    #endregion

    public partial class RecursoGlosaForm : Form
    {
        #region Componentes
        private IContainer components;
        private LayoutControl lcPrincipal;
        private LayoutControlGroup layoutControlGroup1;
        private LookUpEdit lueObjetoRecurso;
        private LayoutControlItem layoutControlItem1;
        private MemoExEdit memJustificativaProtocolo;
        private TextEdit txtCodGlosaProtocolo;
        private TextEdit txtNumeroProtocolo;
        private TextEdit txtNumeroLote;
        private TextEdit txtNumeroGuiaOperadora;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private TextEdit txtNumeroGuiaPrestador;
        private LayoutControlItem layoutControlItem7;
        private TextEdit txtNumeroGuiaOperadora_Guia;
        private LayoutControlItem layoutControlItem8;
        private TextEdit txtSenha;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlGroup GrupoRecursoGuia;
        private DataNavigator navigatorGuias;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LookUpEdit lueTipoRecursoGuia;
        private LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.GridControl grvProcedimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcedimentos;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Its Current item is read as a RecursoGlosa_DTO by the save path, so it must hold that
        /// type when the button is clicked.
        /// </summary>
        private BindingSource bsRecursoGlosa;
        /// <summary>
        /// Its Position is moved to each guide in turn during validation so that the editors bound
        /// to it show that guide; it is cleared when a protocol-level appeal is saved.
        /// </summary>
        private BindingSource bsRecursoGlosa_Guias;
        private BindingSource bsRecursoGlosa_Guia_Procedimentos;
        private GridColumn coldDataInicio;
        private GridColumn coldDataFim;
        private GridColumn colsCodigoTabela;
        private GridColumn colsCodigoProcedimento;
        private GridColumn colsDescricaoProcedimento;
        private GridColumn colsCodigoGlosaItem;
        private GridColumn colcValorRecursado;
        private GridColumn colsJustificativaPrestador;
        private GridColumn colcValorAcatadoOperadora;
        private GridColumn colsJustificativaOperadora;
        private LayoutControlGroup grupoRecursoGuia_Procedimento;
        private DevExpress.XtraGrid.GridControl grvRecursoGuia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRecursoGuia;
        private LayoutControlGroup grupoRecursoGuia_Guia;
        private LayoutControlItem layoutControlItem16;
        private BindingSource bsRecursoGlosa_Guia_Guia;
        private GridColumn colsCodigoGlosaGuia;
        private GridColumn colsJustificativaGuia;
        private GridColumn colsRecursoAcatado;
        private LayoutControlGroup layoutControlGroup6;
        private TextEdit txtNumeroGuiaPrestadorRecurso;
        private LayoutControlItem layoutControlItem17;
        private Label lblStatusRecurso;
        private LayoutControlItem lcStatusRecurso;
        /// <summary>
        /// The caption of this button selects what a click does: "Salvar Recurso" saves, and any
        /// other caption queries the appeal status.
        /// </summary>
        private SimpleButton btnSalvarEnviar;
        private LayoutControlItem layoutControlItem19;
        private SimpleButton btnImprimir;
        private LayoutControlItem layoutControlItem20;
        private TextEdit txtRecursoAcatadoProtocolo;
        private LayoutControlItem layoutControlItem21;
        private SpinEdit txtTotalRecursado;
        private SpinEdit txtTotalAcatado;
        /// <summary>
        /// Runs first on every save, whatever the appeal type; the type-specific providers are only
        /// checked when it passes.
        /// </summary>
        private DXValidationProvider vpBase;
        /// <summary>
        /// Validated once for each guide position while a guide-level appeal is checked.
        /// </summary>
        private DXValidationProvider vpRecursoGuia;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositorytxtCodigoGlosa;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositorytxtJustificativaGuia;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryDataInicio;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryDataFinal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositorytxtGlosaItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositorytxtValorRecursado;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryJustificativaPrestador;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositorymemoJustificativaPrestador;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private BindingSource bsGrauParticipacao;
        private LayoutControlGroup layoutControlGroup7;
        private BindingSource bsObjetivoRecurso;
        private BindingSource bsObjetivoRecursoGuia;
        private GridLookUpEdit lueBuscarGuiaPrestador;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGuiasPrestadoresLookUp;
        private GridColumn colsNumeroGuiaPrestador;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private SplitterItem splitterItem1;
        private SplitterItem splitterItem2;
        private SplitterItem splitterItem3;
        private EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Only checked for appeals whose objective is PROTOCOLO_GUIA.
        /// </summary>
        private DXValidationProvider vpRecursoProtocolo;
        private SimpleButton btnExcluir;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraGrid.Views.Grid.EditFormUserControl editFormUserControl2;
        private DevExpress.XtraGrid.Views.Grid.EditFormUserControl editFormUserControl1;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private BindingSource bsDMTabela;
        #endregion

        #region Constructors + Init
        /// <summary>
        /// The appeal the form works on; it is replaced by a freshly loaded copy after each
        /// successful save or send, and print and send read its iControleRecursoGlosa.
        /// </summary>
        private RecursoGlosa_DTO RecursoGlosa { get; set; }

        /// <summary>
        /// Stores the given appeal before building the controls; Padrao does not read it.
        /// </summary>
        public RecursoGlosaForm(RecursoGlosa_DTO RecursoGlosa)
        {
            this.RecursoGlosa = RecursoGlosa;
            this.Padrao();
        }
        /// <summary>
        /// Builds the controls only; RecursoGlosa keeps its default value until something assigns
        /// it.
        /// </summary>
        public RecursoGlosaForm()
        {
            this.Padrao();
        }
        /// <summary>
        /// Shared by both constructors so the designer controls exist before the table lookup
        /// source is filled.
        /// </summary>
        private void Padrao()
        {
            this.InitializeComponent();
            // Fills the lookup source with the TISS domain entries for Tabela, used by the
            // procedure grid's table column.
            this.bsDMTabela.DataSource = RI._RI.GetDominioTISSClass<Tabela>();
        }
        #endregion
        //:: Gravar
        private void btnSalvarEnviar_Click(object sender, EventArgs e)
        {
            // Wraps both the save and the status branches, so an exception in either is handled by
            // Tratamento instead of reaching the caller.
            Tratamento.ExecuteWithTryCath(() =>
            {
                if (this.btnSalvarEnviar.Text.Equals("Salvar Recurso"))
                {
                    string mensagem = null;
                    // Validation and saving work on a clone, so the objective rewrite below does
                    // not change the DTO shown in the form.
                    var recursoCorrente = this.bsRecursoGlosa.Current as RecursoGlosa_DTO;
                    var _recursoGlosa = RI._RI.Clonar<RGS_RecursoGlosa_TISS_3_02_00>(recursoCorrente);
                    // The stored objective is the enum value as a number in text form; it becomes
                    // the enum's description text. Only an exact match with PROTOCOLO_GUIA's
                    // number gives the protocol description; any other value, null included,
                    // becomes the GUIAS description.
                    _recursoGlosa.sObjetivoRecurso = _recursoGlosa.sObjetivoRecurso == ((int)TipoRecurso.PROTOCOLO_GUIA).ToString() ? TipoRecurso.PROTOCOLO_GUIA.ToDescription().Trim() : TipoRecurso.GUIAS.ToDescription().Trim();
                    // Turns the description back into the enum member so the switch below can
                    // branch on it.
                    var tipoRecurso = (TipoRecurso)Enum.Parse(typeof(TipoRecurso), _recursoGlosa.sObjetivoRecurso == TipoRecurso.PROTOCOLO_GUIA.ToDescription() ? TipoRecurso.PROTOCOLO_GUIA.ToString() : TipoRecurso.GUIAS.ToString());

                    bool valido = this.vpBase.Validate();
                    if (valido)
                    {
                        switch (tipoRecurso)
                        {
                            case TipoRecurso.PROTOCOLO_GUIA:
                                {
                                    valido = this.vpRecursoProtocolo.Validate();
                                    // A protocol-level appeal carries no per-form entries, so once
                                    // validation passes the form binding list and the clone's
                                    // forms are both emptied before saving.
                                    if (valido)
                                    {
                                        this.bsRecursoGlosa_Guias.Clear();
                                        if (_recursoGlosa.RGS_RecursoGlosa_Guia_TISS_3_02_00 != null)
                                            _recursoGlosa.RGS_RecursoGlosa_Guia_TISS_3_02_00.Clear();
                                    }
                                } break;
                            case TipoRecurso.GUIAS:
                                {
                                    // The loop bound comes from the form's current DTO, not the
                                    // clone. With no guides the loop does not run and valido stays
                                    // true.
                                    for (int i = 0; i < (this.bsRecursoGlosa.Current as RecursoGlosa_DTO).RGS_RecursoGlosa_Guia_TISS_3_02_00.Count; i++)
                                    {
                                        // Moving Position rebinds the guide editors, so each
                                        // Validate call checks a different guide; on failure the
                                        // position stays on the first invalid guide.
                                        this.bsRecursoGlosa_Guias.Position = i;
                                        valido = this.vpRecursoGuia.Validate();
                                        if (!valido)
                                            break;
                                    }

                                    // Runs only after every guide passed the per-field check; it
                                    // is the only step here that sets mensagem before the error
                                    // box.
                                    if (valido)
                                        valido = this.ValidarRecursoGuia(_recursoGlosa, out mensagem);
                                } break;
                        }
                    }

                    // Reached with valido false when the base validation, the type-specific
                    // validation or ValidarRecursoGuia failed; nothing is saved in that case.
                    if (!valido)
                    {
                        // The MSG02 text is followed by the ValidarRecursoGuia message on a new
                        // line, only when that message is not empty.
                        XtraMessageBox.Show(RI._RI.Mensagem("MSG02") + (!string.IsNullOrEmpty(mensagem) ? Environment.NewLine + mensagem : string.Empty), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }


                    // The clone, with its rewritten objective and, for protocol appeals, its
                    // emptied guide list, is what gets saved.
                    if (this.SalvarDadosRecurso(_recursoGlosa, out mensagem))
                    {
                        // Reloads the saved record by its control id and clones it back into a DTO
                        // so the form shows the stored state rather than the edited one.
                        this.RecursoGlosa = RI._RI.Clonar<DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_DTO>(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID(_recursoGlosa.iControleRecursoGlosa));
                        this.PreecherRecurso();

                        // Sending needs two separate Yes answers, saving then asking to send and
                        // then confirming that the appeal cannot be changed afterwards; any No
                        // leaves it saved but not sent.
                        if (XtraMessageBox.Show("Dados do Recurso Glosa inseridos com sucesso!" + Environment.NewLine + "Deseja envia-lo agora ?", "Enviar para Operadora", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (XtraMessageBox.Show("Lembre-se, após o envio para Operadora, não será possível realizar" + Environment.NewLine + "alterações para este Recurso de Glosa. Deseja realmente enviar ?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                _gauge frm = new _gauge("Enviando Recurso de Glosa", "Enviando...", "Aguarde, estamos enviando sua solicitação...");

                                // Sending runs through the progress form's ExecutaAsync with its
                                // own Tratamento wrapper, so a send error is handled there.
                                frm.ExecutaAsync(() =>
                                {
                                    Tratamento.ExecuteWithTryCath(() =>
                                    {
                                        if (this.EnviarRecurso())
                                        {
                                            // Uses this.RecursoGlosa, which was just replaced by
                                            // the reloaded record, to fetch the appeal again after
                                            // the send and refill the form.
                                            this.RecursoGlosa = RI._RI.Clonar<DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_DTO>(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID(this.RecursoGlosa.iControleRecursoGlosa));
                                            this.PreecherRecurso();
                                        };
                                    });
                                });
                            }
                        }
                    }
                    else
                    {
                        // The service message is appended directly after the sentence, with no
                        // separator.
                        XtraMessageBox.Show("Não foi possível salvar o Recurso." + mensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                else
                {
                    // Status branch: taken for any button caption other than "Salvar Recurso".
                    _gauge frm = new _gauge("Consultando Status Recurso Glosa", "Enviando...", "Aguarde, estamos enviando sua solicitação...");

                    frm.ExecutaAsync(() =>
                    {
                        Tratamento.ExecuteWithTryCath(() =>
                        {
                            // The form is refilled only when StatusRecurso returns true.
                            if (this.StatusRecurso())
                                this.PreecherRecurso();

                        });
                    });
                }
            }
            );
        }
        //:: Imprimir
        public void btnImprimir_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Prints a fresh copy loaded by RecursoGlosa.iControleRecursoGlosa rather than the
                // form's in-memory DTO. The tab title, though, uses sNumeroRecursoPrestador from
                // the form's own RecursoGlosa.
                RI._RI.AddTabPage(new _Preview() { Report = new RRecursoGlosa(RI._RI.Clonar<DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_DTO>(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID(RecursoGlosa.iControleRecursoGlosa))), Text = "Relatório de Recurso de Glosa - Nº Guia " + RecursoGlosa.sNumeroRecursoPrestador }, true);
            }); 
        }
        #region Eventos
        //:: Evitar inserir/atualizar linhas em branco
        private void gridViewRecursoGuia_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridColumn sCodigoGlosaGuia;
            // A null cell or an empty string fails; a value of only spaces passes, because only
            // null and empty are tested.
            if (this.gridViewRecursoGuia.GetRowCellValue(e.RowHandle, "sCodigoGlosaGuia") == null || string.IsNullOrEmpty(this.gridViewRecursoGuia.GetRowCellValue(e.RowHandle, "sCodigoGlosaGuia").ToString()))
            {
                sCodigoGlosaGuia = this.gridViewRecursoGuia.Columns["sCodigoGlosaGuia"];
                this.gridViewRecursoGuia.SetColumnError(sCodigoGlosaGuia, "O campo Código Glosa Guia não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O campo Código Glosa Guia não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                // Clears any earlier error on the code column. The return above means the
                // justification is only checked when the code is filled, so one message is shown
                // at a time.
                sCodigoGlosaGuia = this.gridViewRecursoGuia.Columns["sCodigoGlosaGuia"];
                this.gridViewRecursoGuia.SetColumnError(sCodigoGlosaGuia, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            GridColumn sJustificativaGuia;
            // Same rule for the justification; reaching it means the code passed and its column
            // error is already cleared.
            if (this.gridViewRecursoGuia.GetRowCellValue(e.RowHandle, "sJustificativaGuia") == null || string.IsNullOrEmpty(this.gridViewRecursoGuia.GetRowCellValue(e.RowHandle, "sJustificativaGuia").ToString()))
            {
                sJustificativaGuia = this.gridViewRecursoGuia.Columns["sJustificativaGuia"];
                this.gridViewRecursoGuia.SetColumnError(sJustificativaGuia, "O campo Justificativa Guia não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O campo Justificativa Guia não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                sJustificativaGuia = this.gridViewRecursoGuia.Columns["sJustificativaGuia"];
                this.gridViewRecursoGuia.SetColumnError(sJustificativaGuia, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
        }
        //:: Tratativas para Alerta
        private void gridViewRecursoGuia_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // DisplayError shows ErrorText from ValidateRow in a message box titled with the
            // caption below.
            e.ExceptionMode = ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }
        #endregion
    }
}
