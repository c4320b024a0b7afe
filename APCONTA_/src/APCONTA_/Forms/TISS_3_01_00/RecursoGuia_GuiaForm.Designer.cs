using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public class RecursoGuia_GuiaForm : APCONTA_.Forms.MasterFormManterEntity
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Componentes

        private DevExpress.XtraLayout.LayoutControl lcPrincipal;
        private DevExpress.XtraGrid.GridControl grvRecursoGuia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRecursoGuia;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoGlosaGuia;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositorytxtCodigoGlosa;
        private DevExpress.XtraGrid.Columns.GridColumn colsJustificativaGuia;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colsRecursoAcatado;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositorytxtJustificativaGuia;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.TextEdit txtNumeroGuiaOperadora_Guia;
        private DevExpress.XtraEditors.TextEdit txtNumeroGuiaPrestador;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup GrupoRecursoGuia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup grupoRecursoGuia_Guia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.BindingSource bsRecursoGuia;
        private System.Windows.Forms.BindingSource bsRecursoGuiaCompleta;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpRecursoGuia;
        private System.Windows.Forms.BindingSource bsCodigoGlosa;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colsJustificativaOPGuia;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

        #endregion

        #region Propriedades
        
        public Func<APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_Guia_DTO> ResultCallback { get; set; }
        public Action Closing { get; set; }
        public List<string> numGuias = new List<string>();

        #endregion

        #region Construtor

        public RecursoGuia_GuiaForm()
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                bsRecursoGuia.AddNew();
                (bsRecursoGuia.Current as APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_Guia_DTO).sObjetivoRecurso = "GUIA";
                INIT();
            });
        }

        public RecursoGuia_GuiaForm(ref APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_Guia_DTO guia)
        {
            InitializeComponent();

            bsRecursoGuia.DataSource = guia;

            ExecuteWithTryCatch(() =>
            {
                INIT();
            });
        }

        public RecursoGuia_GuiaForm(List<String> guias)
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                bsRecursoGuia.AddNew();
                (bsRecursoGuia.Current as APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_Guia_DTO).sObjetivoRecurso = "GUIA";
                numGuias = guias;
                INIT();
            });
        }
        #endregion

        #region Metodos

        override public void btnGravar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(delegate()
            {
                // Valida campos e lista da tela.
                if (vpRecursoGuia.Validate())
                {
                    String msgErro = String.Empty;

                    // Valida Recurso de Guia.
                                    if (this.ValidarRecursoGuiaGeral(bsRecursoGuia.Current as APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_Guia_DTO, ref msgErro))
                                    {

                                        bool gravarNaoDuplicar = true;
                                        gravarNaoDuplicar = true;

                                        if(numGuias.Count > 0){
                                            foreach (string numguia in numGuias)
                                            {
                                                if (numguia == txtNumeroGuiaPrestador.Text)
                                                {
                                                    DevExpress.XtraEditors.XtraMessageBox.Show("Número de guia do prestsador já cadastrado!");
                                                    gravarNaoDuplicar = false;
                                                    break;

                                                }
                                            }

                                        }

                                        if(gravarNaoDuplicar){
                                            ResultCallback = () => { return bsRecursoGuia.Current as APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_Guia_DTO; };
                                            DevExpress.XtraEditors.XtraMessageBox.Show("Salvo com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            this.Close();
                                        }
                                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(msgErro);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Campos obrigatórios não preenchidos.");
                }
            });
        }        

        private void gridViewRecursoGuia_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            ExecuteWithTryCatch(delegate()
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
                e.WindowCaption = "Valores inválidos";
            });
        }

        private void gridViewRecursoGuia_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            ExecuteWithTryCatch(delegate()
            {
                // Verifica se o código da glosa tem um valor.
                if (gridViewRecursoGuia.GetRowCellValue(e.RowHandle, "sCodigoGlosaGuia") == null || String.IsNullOrEmpty(gridViewRecursoGuia.GetRowCellValue(e.RowHandle, "sCodigoGlosaGuia").ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn colErro = gridViewRecursoGuia.Columns["sCodigoGlosaGuia"];
                    gridViewRecursoGuia.SetColumnError(colErro, "O campo Código Glosa Guia não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O campo Código Glosa Guia não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    DevExpress.XtraGrid.Columns.GridColumn colErro = gridViewRecursoGuia.Columns["sCodigoGlosaGuia"];
                    gridViewRecursoGuia.SetColumnError(colErro, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

                // Verifica se o campo Justificativa Guia tem um valor.
                if (gridViewRecursoGuia.GetRowCellValue(e.RowHandle, "sJustificativaGuia") == null || String.IsNullOrEmpty(gridViewRecursoGuia.GetRowCellValue(e.RowHandle, "sJustificativaGuia").ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn colErro = gridViewRecursoGuia.Columns["sJustificativaGuia"];
                    gridViewRecursoGuia.SetColumnError(colErro, "O campo Justificativa Guia não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O campo Justificativa Guia não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    DevExpress.XtraGrid.Columns.GridColumn colErro = gridViewRecursoGuia.Columns["sJustificativaGuia"];
                    gridViewRecursoGuia.SetColumnError(colErro, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

            });
        }

        private void RecursoGuia_GuiaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Closing != null)
            {
                Closing();
            }
        }

        private void RecursoGuia_GuiaForm_Load(object sender, EventArgs e)
        {
            APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_Guia_DTO verificacao = bsRecursoGuia.Current as APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_Guia_DTO;

            if (verificacao.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Count > 0)
            {
                Dominio.Models.RGS_RecursoGlosa_TISS_3_02_00 recurso = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPRecursoGlosa_TISS_3_02_00>()
                                                                                                              .FindBy(t => t.iControleRecursoGlosa.Equals(verificacao.iControleRecursoGlosa));
                if (recurso != null)
                {
                    if (recurso.sProtocoloRecursado != null)
                    {

                        APCONTA_.Utils.RI._RI._bloqueia_edicao(false, lcPrincipal);
                        btnGravarMaster.Enabled = false;
                        for (int i = 0; i < grvRecursoGuia.Views.Count; i++)
                        {
                            ((DevExpress.XtraGrid.Views.Grid.GridView)grvRecursoGuia.Views[i]).OptionsBehavior.Editable = true;
                            ((DevExpress.XtraGrid.Views.Grid.GridView)grvRecursoGuia.Views[i]).OptionsBehavior.ReadOnly = true;
                        }
                    }
                }
            }
        }


        #endregion

        /// <summary>
        /// <para>Description: Verifica a integridade e consistência do recurso de Guia.</para>
        /// <para>Data: 06/03/2013</para>
        /// </summary>
        private bool ValidarRecursoGuiaGeral(APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_Guia_DTO guia, ref String msgErro)
        {
            if (!String.IsNullOrEmpty(msgErro))
            {
                return false;
            }

            if (String.IsNullOrEmpty(guia.sObjetivoRecurso) || String.IsNullOrEmpty(guia.sNumeroGuiaPrestador))
            {
                msgErro = "Existem recurso(s) incompleto(s).";
                return false;    
            }

            switch ((Dominio.Utils.TipoRecursoGuia)Enum.Parse(typeof(Dominio.Utils.TipoRecursoGuia), guia.sObjetivoRecurso))
	        {
		        case Dominio.Utils.TipoRecursoGuia.Procedimento:
                    {
                        if (guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Count == 0)
                        {
                            msgErro = "O Recurso de Guia da Guia de nº " + guia.sNumeroGuiaPrestador + " (nº guia prestador), foi marcada como Tipo de Recurso de Procedimento" + Environment.NewLine
                                + "mas não possui procedimentos informados.";
                            break;
                        }
                        else
                        {
                            // Verifica se todos os procedimentos possuem os campos obrigatórios.
                            APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_Guia_Procedimento_DTO procedimento = guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.FirstOrDefault(t=> string.IsNullOrEmpty(t.sJustificativaPrestador));
                            if (procedimento != null)
                            {
                                msgErro = "O procedimento de código " + procedimento.sCodigoProcedimento + ", da guia de nº" + guia.sNumeroGuiaPrestador + " (nº guia prestador), não possui Justificativa.";
                                break;
                            }
                            
                            procedimento = guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.FirstOrDefault(t => t.dDataInicio == DateTime.MinValue);
                            if (procedimento != null)
                            {
                                msgErro = "O procedimento de código " + procedimento.sCodigoProcedimento + ", da guia de nº" + guia.sNumeroGuiaPrestador + " (nº guia prestador), não possui uma Data de Realização válida.";
                                break;
                            }

                            procedimento = guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.FirstOrDefault(t => t.cValorRecursado == 0 || t.cValorRecursado <= 0);
                            if (procedimento != null)
                            {
                                msgErro = "O procedimento de código " + procedimento.sCodigoProcedimento + ", da guia de nº" + guia.sNumeroGuiaPrestador + " (nº guia prestador), não possui o valor recursado.";
                                break;
                            }

                            break;
                        }
                    }
		        case Dominio.Utils.TipoRecursoGuia.Guia:
                    {
                        // Verifica se o tipo de recurso de guia possui ao menos um recurso de guia informado.
                        if (guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Count == 0)
                        {
                            msgErro = "O Recurso de Guia da Guia de nº " + guia.sNumeroGuiaPrestador + " (nº guia prestador), foi marcada como Tipo de Recurso de Guia" + Environment.NewLine
                                + "mas não possui recursos informados.";
                            break;
                        }
                        else
                        {    
                            // Verifica se todos os recurso de guia possuem os campos obrigatórios.
                            APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_Guia_Completa_DTO guiaCompltea = guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.FirstOrDefault(t => string.IsNullOrEmpty(t.sJustificativaGuia));
                            if (guiaCompltea != null)
                            {
                                msgErro = "O recurso de Guia Completa da Guia de nº " + guia.sNumeroGuiaPrestador + " (nº guia prestador), não possui Justificativa." + Environment.NewLine + "Glosa: " + guiaCompltea.sCodigoGlosaGuia;
                                break;
                            }

                            break;
                        }
                    }
	        }

            return String.IsNullOrEmpty(msgErro);
        }

        /// <summary>
        /// <para>Description: Método para executar algumas funções da tela.</para>
        /// <para>Data: 12/03/2013</para>
        /// </summary>
        private void INIT()
        {
            // A partir da versão 2.02.03 essas propriedades passam a receber dados
            if (APCONTA_.Utils.RI._Globais._sVersaoTISS != "2_02_03" && APCONTA_.Utils.RI._Globais._sVersaoTISS != "3_02_00" && APCONTA_.Utils.RI._Globais._sVersaoTISS != "3_02_01" && APCONTA_.Utils.RI._Globais._sVersaoTISS != "3_02_02" && APCONTA_.Utils.RI._Globais._sVersaoTISS != "3_03_00")
            {
                this.gridViewRecursoGuia.Columns["sJustificativaOPSnaoAcatadoGuia"].Visible = true;
            }

            btnPesquisarMaster.Visibility = btnIncluirMaster.Visibility = btnAlterarMaster.Visibility = btnExcluirMaster.Visibility = btnEnviarWebServiceMaster.Visibility = btnCancelarMaster.Visibility = btnImprimirMaster.Visibility = btnExcluirMaster.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bsCodigoGlosa.DataSource = APCONTA_.Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.TipoGlosa>();
        }

        public void VerificaCadastro(List<string> guias)
        { 
         
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.lcPrincipal = new DevExpress.XtraLayout.LayoutControl();
            this.grvRecursoGuia = new DevExpress.XtraGrid.GridControl();
            this.bsRecursoGuiaCompleta = new System.Windows.Forms.BindingSource(this.components);
            this.bsRecursoGuia = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewRecursoGuia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoGlosaGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsCodigoGlosa = new System.Windows.Forms.BindingSource(this.components);
            this.colsJustificativaGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colsRecursoAcatado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsJustificativaOPGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositorytxtCodigoGlosa = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositorytxtJustificativaGuia = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.txtNumeroGuiaOperadora_Guia = new DevExpress.XtraEditors.TextEdit();
            this.txtNumeroGuiaPrestador = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GrupoRecursoGuia = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grupoRecursoGuia_Guia = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vpRecursoGuia = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lcPrincipal)).BeginInit();
            this.lcPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvRecursoGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecursoGuiaCompleta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecursoGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecursoGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodigoGlosa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorytxtCodigoGlosa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorytxtJustificativaGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaOperadora_Guia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaPrestador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupoRecursoGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoRecursoGuia_Guia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpRecursoGuia)).BeginInit();
            this.SuspendLayout();
            // 
            // lcPrincipal
            // 
            this.lcPrincipal.Controls.Add(this.grvRecursoGuia);
            this.lcPrincipal.Controls.Add(this.txtSenha);
            this.lcPrincipal.Controls.Add(this.txtNumeroGuiaOperadora_Guia);
            this.lcPrincipal.Controls.Add(this.txtNumeroGuiaPrestador);
            this.lcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPrincipal.Location = new System.Drawing.Point(0, 30);
            this.lcPrincipal.Name = "lcPrincipal";
            this.lcPrincipal.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1420, -18, 250, 350);
            this.lcPrincipal.Root = this.layoutControlGroup1;
            this.lcPrincipal.Size = new System.Drawing.Size(1106, 540);
            this.lcPrincipal.TabIndex = 1;
            this.lcPrincipal.Text = "layoutControl1";
            // 
            // grvRecursoGuia
            // 
            this.grvRecursoGuia.Cursor = System.Windows.Forms.Cursors.Default;
            this.grvRecursoGuia.DataSource = this.bsRecursoGuiaCompleta;
            this.grvRecursoGuia.Location = new System.Drawing.Point(12, 90);
            this.grvRecursoGuia.MainView = this.gridViewRecursoGuia;
            this.grvRecursoGuia.Name = "grvRecursoGuia";
            this.grvRecursoGuia.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositorytxtCodigoGlosa,
            this.repositorytxtJustificativaGuia,
            this.repositoryItemMemoExEdit2,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoExEdit1});
            this.grvRecursoGuia.Size = new System.Drawing.Size(1082, 438);
            this.grvRecursoGuia.TabIndex = 19;
            this.grvRecursoGuia.UseEmbeddedNavigator = true;
            this.grvRecursoGuia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecursoGuia});
            // 
            // bsRecursoGuiaCompleta
            // 
            APCONTA_.Utils.RI._RI.Encadear(this.bsRecursoGuia, this.bsRecursoGuiaCompleta, "RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00");
            // 
            // bsRecursoGuia
            // 
            this.bsRecursoGuia.DataSource = typeof(APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_Guia_DTO);
            // 
            // gridViewRecursoGuia
            // 
            this.gridViewRecursoGuia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoGlosaGuia,
            this.colsJustificativaGuia,
            this.colsRecursoAcatado,
            this.colsJustificativaOPGuia});
            this.gridViewRecursoGuia.GridControl = this.grvRecursoGuia;
            this.gridViewRecursoGuia.Name = "gridViewRecursoGuia";
            this.gridViewRecursoGuia.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridViewRecursoGuia.OptionsView.ColumnAutoWidth = false;
            this.gridViewRecursoGuia.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewRecursoGuia.OptionsView.ShowAutoFilterRow = true;
            this.gridViewRecursoGuia.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewRecursoGuia_InvalidRowException);
            this.gridViewRecursoGuia.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewRecursoGuia_ValidateRow);
            // 
            // colsCodigoGlosaGuia
            // 
            this.colsCodigoGlosaGuia.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoGlosaGuia.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoGlosaGuia.Caption = "Código Glosa";
            this.colsCodigoGlosaGuia.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colsCodigoGlosaGuia.FieldName = "sCodigoGlosaGuia";
            this.colsCodigoGlosaGuia.Name = "colsCodigoGlosaGuia";
            this.colsCodigoGlosaGuia.Visible = true;
            this.colsCodigoGlosaGuia.VisibleIndex = 0;
            this.colsCodigoGlosaGuia.Width = 90;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 100, "Descrição")});
            this.repositoryItemLookUpEdit1.DataSource = this.bsCodigoGlosa;
            this.repositoryItemLookUpEdit1.DisplayMember = "Codigo";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "Codigo";
            // 
            // bsCodigoGlosa
            // 
            this.bsCodigoGlosa.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // colsJustificativaGuia
            // 
            this.colsJustificativaGuia.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsJustificativaGuia.AppearanceHeader.Options.UseFont = true;
            this.colsJustificativaGuia.Caption = "Justificativa Prestador da Guia";
            this.colsJustificativaGuia.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colsJustificativaGuia.FieldName = "sJustificativaGuia";
            this.colsJustificativaGuia.Name = "colsJustificativaGuia";
            this.colsJustificativaGuia.Visible = true;
            this.colsJustificativaGuia.VisibleIndex = 1;
            this.colsJustificativaGuia.Width = 280;
            // 
            // repositoryItemMemoExEdit2
            // 
            this.repositoryItemMemoExEdit2.AutoHeight = false;
            this.repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit2.MaxLength = 150;
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.PopupFormMinSize = new System.Drawing.Size(280, 0);
            // 
            // colsRecursoAcatado
            // 
            this.colsRecursoAcatado.AppearanceCell.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.colsRecursoAcatado.AppearanceCell.Options.UseBackColor = true;
            this.colsRecursoAcatado.Caption = "Recurso Acatado";
            this.colsRecursoAcatado.FieldName = "sRecursoAcatado";
            this.colsRecursoAcatado.Name = "colsRecursoAcatado";
            this.colsRecursoAcatado.OptionsColumn.ReadOnly = true;
            this.colsRecursoAcatado.Visible = true;
            this.colsRecursoAcatado.VisibleIndex = 2;
            this.colsRecursoAcatado.Width = 150;
            // 
            // colsJustificativaOPGuia
            // 
            this.colsJustificativaOPGuia.AppearanceCell.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.colsJustificativaOPGuia.AppearanceCell.Options.UseBackColor = true;
            this.colsJustificativaOPGuia.Caption = "Justificativa Operadora se não acatado";
            this.colsJustificativaOPGuia.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colsJustificativaOPGuia.FieldName = "sJustificativaOPSnaoAcatadoGuia";
            this.colsJustificativaOPGuia.Name = "colsJustificativaOPGuia";
            this.colsJustificativaOPGuia.OptionsColumn.ReadOnly = true;
            this.colsJustificativaOPGuia.Visible = true;
            this.colsJustificativaOPGuia.VisibleIndex = 3;
            this.colsJustificativaOPGuia.Width = 280;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.MaxLength = 150;
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.PopupFormMinSize = new System.Drawing.Size(280, 0);
            // 
            // repositorytxtCodigoGlosa
            // 
            this.repositorytxtCodigoGlosa.AutoHeight = false;
            this.repositorytxtCodigoGlosa.Mask.EditMask = "[0-9]{1,4}";
            this.repositorytxtCodigoGlosa.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositorytxtCodigoGlosa.MaxLength = 4;
            this.repositorytxtCodigoGlosa.Name = "repositorytxtCodigoGlosa";
            // 
            // repositorytxtJustificativaGuia
            // 
            this.repositorytxtJustificativaGuia.AutoHeight = false;
            this.repositorytxtJustificativaGuia.MaxLength = 150;
            this.repositorytxtJustificativaGuia.Name = "repositorytxtJustificativaGuia";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.AcceptsTab = true;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // txtSenha
            // 
            this.txtSenha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsRecursoGuia, "sSenha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSenha.Location = new System.Drawing.Point(838, 42);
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
            this.txtNumeroGuiaOperadora_Guia.Size = new System.Drawing.Size(562, 20);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1106, 540);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // GrupoRecursoGuia
            // 
            this.GrupoRecursoGuia.CustomizationFormText = "Dados do Recurso da Guia";
            this.GrupoRecursoGuia.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.grupoRecursoGuia_Guia,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.GrupoRecursoGuia.Location = new System.Drawing.Point(0, 0);
            this.GrupoRecursoGuia.Name = "GrupoRecursoGuia";
            this.GrupoRecursoGuia.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.GrupoRecursoGuia.Size = new System.Drawing.Size(1106, 540);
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
            // grupoRecursoGuia_Guia
            // 
            this.grupoRecursoGuia_Guia.CustomizationFormText = "Recursos Guia";
            this.grupoRecursoGuia_Guia.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16});
            this.grupoRecursoGuia_Guia.Location = new System.Drawing.Point(0, 40);
            this.grupoRecursoGuia_Guia.Name = "grupoRecursoGuia_Guia";
            this.grupoRecursoGuia_Guia.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.grupoRecursoGuia_Guia.Size = new System.Drawing.Size(1096, 471);
            this.grupoRecursoGuia_Guia.Text = "Recursos Guia";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.grvRecursoGuia;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(104, 190);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(1086, 442);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtNumeroGuiaOperadora_Guia;
            this.layoutControlItem8.CustomizationFormText = "Número da Guia Atribuído pela Operadora ";
            this.layoutControlItem8.Location = new System.Drawing.Point(265, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(566, 40);
            this.layoutControlItem8.Text = "Número da Guia Atribuído pela Operadora ";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(218, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtSenha;
            this.layoutControlItem9.CustomizationFormText = "Senha";
            this.layoutControlItem9.Location = new System.Drawing.Point(831, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(265, 40);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(265, 40);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(265, 40);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Senha";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(218, 13);
            // 
            // RecursoGuia_GuiaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1106, 570);
            this.Controls.Add(this.lcPrincipal);
            this.Name = "RecursoGuia_GuiaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recurso de Guia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecursoGuia_GuiaForm_FormClosing);
            this.Load += new System.EventHandler(this.RecursoGuia_GuiaForm_Load);
            this.Controls.SetChildIndex(this.lcPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lcPrincipal)).EndInit();
            this.lcPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvRecursoGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecursoGuiaCompleta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecursoGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecursoGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodigoGlosa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorytxtCodigoGlosa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorytxtJustificativaGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaOperadora_Guia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaPrestador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupoRecursoGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoRecursoGuia_Guia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpRecursoGuia)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
		
    }
}
