/*
 * Lets the user view, create or edit a dental guide record under the TISS rules its messages cite.
 * The form binds the record through bsGuiaOdontologia and checks it with vpGuiaOdontologia. It has
 * one grid of procedures and one of other expenses, each fed by its own binding source. The
 * constructor either loads an existing guide or adds a new entity, after Start has configured the
 * form, and can then switch into edit mode. ValidateAllGrids gates a save: it needs at least one
 * row across the two grids and pushes the focused row of each grid through validation. It then
 * calls ValidarTotalizacao, which only warns about long totals. Per-row procedure checks live in
 * gridViewProcedimentos_ValidateRow, and the InvalidRowException handler shows their error text in
 * a dialog.
 */
namespace APCONTA_.Forms.TISS_2_02_03
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Drawing.Drawing2D;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;

    using DevExpress.XtraEditors.Repository;
    using APCONTA_.DTO;
    using APCONTA_.Utils;
    using Dominio.Models;
    using Dominio;
    using Business;
    using LeitorBiometrico;
    using FENTETIA;
   
    public partial class GuiaOdontologiaForm_TISS_2_02_03 : MasterFormManterEntity
    {
        #region Atributos
        public const string NUMERO_GUIA_PRESTADOR = "";
        #endregion

        #region CONTROLES
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only layout control passed to Start in the constructor, so Start configures the
        /// visual behaviour of this layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl _layoutControl;
        private DevExpress.XtraEditors.ButtonEdit sNumeroConselhoTextEdit;
        private DevExpress.XtraEditors.ButtonEdit bNumeroCarteira;
        /// <summary>
        /// This block of total fields is read by ValidarTotalizacao through each control's
        /// displayed Text, not through a bound numeric value, so changing a display format changes
        /// what that check measures.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit cValorTotal_OutrasDespesasTextEdit;
        private DevExpress.XtraEditors.TextEdit cValorTotal_GeralTextEdit;
        private DevExpress.XtraEditors.TextEdit cValorTotal_GasesTextEdit;
        private DevExpress.XtraEditors.TextEdit cValorTotal_MedicamentosTextEdit;
        private DevExpress.XtraEditors.TextEdit cValorTotal_MateriaisTextEdit;
        private DevExpress.XtraEditors.TextEdit cValorTotal_TaxasTextEdit;
        private DevExpress.XtraEditors.TextEdit cValorTotal_DiariasTextEdit;
        private DevExpress.XtraEditors.TextEdit cTotalFranquiaCopartTextEdit;
        private DevExpress.XtraEditors.TextEdit cValorTotalProcedimentosTextEdit;
        private DevExpress.XtraEditors.TextEdit cQuantidadeTotalUSTextEdit;
        private DevExpress.XtraEditors.GridLookUpEdit sTipoAtendimento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.DateEdit dDataTerminoTratDateEdit;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.TextEdit sNomeContratadoExecutante;
        private DevExpress.XtraEditors.TextEdit sTipoDocumento;
        private DevExpress.XtraEditors.ButtonEdit sNomeProfissionalExecutante;
        private DevExpress.XtraEditors.GridLookUpEdit sCBOSProfComboBoxEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoCBOS;
        private DevExpress.XtraEditors.TextEdit sNumeroConselhoProfTextEdit;
        private DevExpress.XtraEditors.TextEdit sCodCNES;
        private DevExpress.XtraEditors.TextEdit sCodPrestadorNaOperadora;
        private DevExpress.XtraEditors.TextEdit sNomeTitularTextEdit;
        private DevExpress.XtraEditors.TextEdit sNumeroTelefoneTextEdit;
        private DevExpress.XtraEditors.TextEdit sNomeEmpresaTextEdit;
        private DevExpress.XtraEditors.TextEdit sNumeroCNSTextEdit;
        private DevExpress.XtraEditors.DateEdit dValidadeCarteiraDateEdit;
        private DevExpress.XtraEditors.TextEdit sNomeBeneficiarioTextEdit;
        private DevExpress.XtraEditors.TextEdit sNumeroGuiaOperadoraTextEdit;
        private DevExpress.XtraEditors.TextEdit sNumeroGuiaPrestadorTextEdit;
        private DevExpress.XtraEditors.DateEdit dDataEmissaoGuiaDateEdit;
        private DevExpress.XtraEditors.TextEdit iNumeroLoteTextEdit;
        private DevExpress.XtraEditors.DateEdit dDataValidadeSenhaDateEdit;
        private DevExpress.XtraEditors.TextEdit sSenhaAutorizacaoTextEdit;
        private DevExpress.XtraEditors.DateEdit dDataAutorizacaoDateEdit;
        private DevExpress.XtraEditors.TextEdit sNumeroGuiaPrincipalTextEdit;
        private DevExpress.XtraEditors.TextEdit sRegistroANSTextEdit;
        private DevExpress.XtraGrid.GridControl gUIA_GO_GuiaOdontologia_OutrasDespesasGridControl;
        /// <summary>
        /// ValidateAllGrids calls UpdateCurrentRow on this view. A false result blocks the save,
        /// shows the other-expenses message and brings tab page index 4 forward.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOutrasDespesas;
        private DevExpress.XtraGrid.Columns.GridColumn coliControleGRIOD;
        private DevExpress.XtraGrid.Columns.GridColumn coliControleGO;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit CodOutrasDespesasGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView CodOutrasDespesasGridLookUpEdit_Grid;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoDespesa1;
        private DevExpress.XtraGrid.Columns.GridColumn _coluna_campo_novo;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoDespesa1;
        private DevExpress.XtraGrid.Columns.GridColumn colsAutorizacaoPrevia3;
        private DevExpress.XtraGrid.Columns.GridColumn colsFaturamentoLiberado3;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTipoDespesa;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoTipoDespesa;
        private DevExpress.XtraGrid.Columns.GridColumn sCodigoTabela;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento1;
        private DevExpress.XtraGrid.Columns.GridColumn colcQuantidade1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colsTipoDespesa;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataRealizacao;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colcPercentualRedAcresc1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorUnitario1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorTotal1;
        private DevExpress.XtraGrid.Columns.GridColumn coldHoraInicio;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn coldHoraFinal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraGrid.GridControl gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl;
        /// <summary>
        /// Its rows are checked in gridViewProcedimentos_ValidateRow, which reads cells by the
        /// field names sCodigoProcedimento and dDataRealizacaoNull. Renaming either bound field
        /// therefore has to be matched in that handler, or the check keeps failing on null.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcedimentos;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit CodProcedimentosGridLookUpEdit3;
        private DevExpress.XtraGrid.Views.Grid.GridView CodProcedimentosGridLookUp_Grid;
        private DevExpress.XtraGrid.Columns.GridColumn coliControlePRC;
        private DevExpress.XtraGrid.Columns.GridColumn coliControlePRT2;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento2;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela4;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento2;
        private DevExpress.XtraGrid.Columns.GridColumn colsAutorizacaoPrevia2;
        private DevExpress.XtraGrid.Columns.GridColumn colsFaturamentoLiberado2;
        private DevExpress.XtraGrid.Columns.GridColumn colsTipoTabela;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn coldDataRealizacao;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colsTipoDenteRegiao1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colsDenteRegiao;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit dente_RegiaoButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colsFace;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit Face_GridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit3View;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoFacesDoDente;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoFacesDoDente;
        private DevExpress.XtraGrid.Columns.GridColumn coliQuantidade;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colcQuantidadeUS;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colcValor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colcFranquiaCopart;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlGroup lcPrincipalGuiaOdontologia;
        /// <summary>
        /// ValidateAllGrids sets SelectedTabPageIndex to 0 for procedure failures and to 4 for
        /// other-expense failures, so reordering the tab pages changes which page each message
        /// leads to.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabPrincipal;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        /// <summary>
        /// Passed by ref to Start together with bsGuiaOdontologia and the form, so validation rules
        /// applied there act on this provider.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpGuiaOdontologia;
        /// <summary>
        /// Holds the guide entity. When no guide is supplied, AddNew creates the record only after
        /// Start has already received this source by ref.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGuiaOdontologia;
        /// <summary>
        /// ValidateAllGrids reads its Count together with bsOutrasDespesas.Count to reject a guide
        /// that has no rows in either grid.
        /// </summary>
        private System.Windows.Forms.BindingSource bsProcedimentos;
        private System.Windows.Forms.BindingSource DM_TipoAtendimento;
        private System.Windows.Forms.BindingSource DM_TipoFaturamento;
        private DevExpress.XtraEditors.ComboBoxEdit sUFConselhoSiglaComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit sUFConselhoSiglaProfComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit sTipoFaturamento;
        private System.Windows.Forms.BindingSource DM_CBOS;
        private DevExpress.XtraEditors.TextEdit sNomePlanoButtonEdit;
        private DevExpress.XtraEditors.GridLookUpEdit sNomeProfissionalExecGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView Grid_prof_exec;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.GridLookUpEdit sNomeContratadoExecGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView Grid_Cont_Exec;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Windows.Forms.BindingSource bsProfissionais;
        private DevExpress.XtraGrid.Columns.GridColumn coliTipoAtendimentoOdonto1;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescAtendimentoOdonto1;
        private System.Windows.Forms.BindingSource TSW_Procedimentos;
        private System.Windows.Forms.BindingSource DM_Faces;
        /// <summary>
        /// Its Count is the second half of the empty-guide test. A nonzero count here is enough to
        /// pass that test even when the procedures grid is empty.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOutrasDespesas;
        private System.Windows.Forms.BindingSource TSW_OutrasDespesas;
        private System.Windows.Forms.BindingSource DM_TSW_TipoDespesa;
        private DevExpress.XtraEditors.GridLookUpEdit Dentes_gridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_dentes;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoDentes;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoDentes;
        private DevExpress.XtraEditors.GridLookUpEdit Regioes_gridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_regioes;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoRegioesDentes;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoRegioesDentes;
        private System.Windows.Forms.BindingSource DM_Dentes;
        private System.Windows.Forms.BindingSource DM_RegioesDente;
        #endregion

        #region GETERS 
        /// <summary>
        /// Getter and Setter of GridError
        /// Indicates that the procedures GRID has inconsistent data
        /// </summary>
        private bool GridError { get; set; }

        /// <summary>
        /// Getter and Setter of GridOPError
        /// Indicates that the outros procedures GRID has inconsistent data
        /// </summary>
        private bool GridOPError { get; set; }

        /// <summary>
        /// Getter and Setter of GridOutrasDespesasError
        /// Indicates that the Outras Despesas GRID has inconsistent data
        /// </summary>
        private bool GridOutrasDespesasError { get; set; }

        /// <summary>
        /// Getter and Setter of IsNewGuia
        /// Indicates that the Guia is a new record or an old one that is being changed
        /// </summary>
        private bool IsNewGuia { get; set; }
        #endregion

        #region CONSTRUTORES
        /// <summary>
        /// Constructor 
        /// call all methods and tasks necessary to start and run the form
        /// </summary>
        /// <param name="_GuiaOdontologia"></param>
        /// <param name="IsAlterar"></param>
        public GuiaOdontologiaForm_TISS_2_02_03(GUIA_GO_GuiaOdontologia _GuiaOdontologia = null
            , bool IsAlterar = false)
            : base(typeof(GuiaOdontologia_DTO_TISS_2_02_03), typeof(GUIA_GO_GuiaOdontologia))
        {
           
            /* Parte do construtor que é envolvida e chama o método de tratamento de exceções por tipo
             * no caso, tryCatch genérico de qualquer erro. */
            ExecuteWithTryCatch(() =>
            {
                // Must run first, because it creates the controls and binding sources that every
                // later step touches. Before it runs they are null, and the first access would
                // throw inside the wrapper.
                InitializeComponent();
                // Start takes the form by ref, and this cannot be passed by ref, so a local copy
                // of the reference is used instead.
                Form _frm = this;
                #region preenche DMs no hotwire
                // Runs ahead of both the existing-guide path and the new-guide path, so whatever
                // it sets up happens before CarregaGuia and Start run.
                LoadDMsAsync();
                #endregion

                // An existing guide is copied into the controls before Start runs. The title is
                // then built from message key MSG06, the current title, the provider guide number
                // and the beneficiary name, and the menu is set to the PESQUISAR state. With null,
                // nothing is loaded here and the new-guide branch after Start adds an empty record
                // instead.
                if (_GuiaOdontologia != null)
                {
                    //Preenche os campos para consulta na guia selecionada no GRID
                    CarregaGuia(_GuiaOdontologia);

                    //Mantem mensagem da guia ou mensagem nula
                    this.Text = APCONTA_.Utils.RI._RI.Mensagem("MSG06", this.Text, _GuiaOdontologia.sNumeroGuiaPrestador, _GuiaOdontologia.sNomeBeneficiario);

                    //DEfine os itens visiveis e invisiveis do menu ao visualizar ou instanciar a guia
                    DefinirItensVisualizacao(Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                }

                //Configura todos os aspectos dos comportamentos visuais da tela
                Start(ref _frm, ref bsGuiaOdontologia, ref vpGuiaOdontologia, true
                    , new DevExpress.XtraLayout.LayoutControl[] { _layoutControl });

                //Adiciona nova guia caso seja nulo
                if (_GuiaOdontologia == null)
                {
                    //Mensagem de guia sem nenhum dado carregado
                    this.Text = APCONTA_.Utils.RI._RI.Mensagem("MSG07", this.Text);
                    // Add a new entity
                    bsGuiaOdontologia.AddNew();
                    //Define guia como Nova
                    IsNewGuia = true;
                }

                //INicializa a guia como sendo alteravel
                if (IsAlterar)
                {
                    // Calls the edit button's handler with a null sender and null args to enter
                    // edit mode. It runs last, so it acts on either the loaded guide or the record
                    // just added by AddNew, including a brand-new guide when both a null guide and
                    // IsAlterar are given.
                    btnAlterarMaster_ItemClick(null, null);
                }
            });

        }
        #endregion


        #region MÉTODOS
        /// <summary>
        /// Validate the valid status of the 2 procedures grids
        /// show alerts and stops the process in case of bad data
        /// </summary>
        private bool ValidateAllGrids()
        {

            // Starts true, and each failing branch sets it to false. Only a true value reaches
            // ValidarTotalizacao, so the totals are checked after both grids pass.
            bool Retorno = true;

            //check if the grid have data
            if (bsProcedimentos.Count == 0 && bsOutrasDespesas.Count == 0 )
            {
                // Reached only when both grids are empty, because the test uses AND. For example,
                // Counts of 0 procedures and 2 other expenses skip this branch and go on to the
                // row checks, so a guide with only other expenses can be saved.
                XtraMessageBox.Show("A Guia de Odontologia não pode ser gravada sem nenhum procedimento cadastrado."
                                    , "Atenção"
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Exclamation);

                // Brings tab page index 0 forward after the message, the same page selected when a
                // procedure row is invalid.
                tabPrincipal.SelectedTabPageIndex = 0;
                Retorno = false;
            }

            //Check the validity of the data
            else if (!gridViewProcedimentos.UpdateCurrentRow())
            {
                // UpdateCurrentRow posts the focused procedure row and raises ValidateRow for it.
                // It returns false when gridViewProcedimentos_ValidateRow sets e.Valid to false,
                // and the InvalidRowException handler has already shown the row's error by then.
                // Only the focused row is posted here. Because this is an else-if chain, the
                // other-expenses grid is not checked when this branch fires.
                XtraMessageBox.Show("Existem procedimentos inválidos, favor corrigir todos os procedimentos antes de gravar a guia."
                                   , "Atenção"
                                   , MessageBoxButtons.OK
                                   , MessageBoxIcon.Exclamation);

                tabPrincipal.SelectedTabPageIndex = 0;

                Retorno = false;
            }
            else if (!gridViewOutrasDespesas.UpdateCurrentRow())
            {
                // Checked only when the focused procedure row was accepted. The focused row of the
                // other-expenses view is posted and validated the same way.
                XtraMessageBox.Show("Existem Outras Despesas com valores inválidos, favor corrigir antes de gravar a guia."
                                   , "Atenção"
                                   , MessageBoxButtons.OK
                                   , MessageBoxIcon.Exclamation);

                // Unlike the two procedure branches, which use page index 0, this one brings tab
                // page index 4 forward.
                tabPrincipal.SelectedTabPageIndex = 4;
                Retorno = false;
            }

            // The totals check runs last and only when all three grid conditions passed.
            // ValidarTotalizacao returns true on both of its paths, so the grid checks alone
            // decide whether this method returns false.
            if (Retorno)
            {
                // Whatever ValidarTotalizacao returns becomes the final result. Any message it
                // shows appears after the grid checks have passed.
                Retorno = ValidarTotalizacao();
            }
            //if all ok
            return Retorno;
        }

        /// <summary>
        /// Realiza a validação dos campos totalizadores da guia em relação a quantidade maxima de
        /// caracteres permitidos pela norma TISS é 11 caracteres - 11,2
        /// </summary>
        /// <returns>Indica se todos os campos estão válidos</returns>
        private bool ValidarTotalizacao()
        {
            // The test measures the length of the displayed Text, so separators and decimal digits
            // count toward the limit. For example, 123456789,00 has 12 characters and triggers the
            // message, while 12345678,90 has 11 and does not. Eight totals are tested;
            // cTotalFranquiaCopart and cQuantidadeTotalUS are not part of this check.
            if (cValorTotalProcedimentosTextEdit.Text.Length > 11 ||
                cValorTotal_GasesTextEdit.Text.Length > 11 ||
                cValorTotal_GeralTextEdit.Text.Length > 11 ||
                cValorTotal_OutrasDespesasTextEdit.Text.Length > 11 ||
                cValorTotal_MedicamentosTextEdit.Text.Length > 11 ||
                cValorTotal_MateriaisTextEdit.Text.Length > 11 ||
                cValorTotal_TaxasTextEdit.Text.Length > 11 ||
                cValorTotal_DiariasTextEdit.Text.Length > 11)
            {
                // A single message is shown however many totals exceed the limit, and it does not
                // name which field went over.
                string msg = "O valor dos campos totais excedeu a quantidade máxima de dígitos permitido na norma TISS, " +
                             "portanto, não foi possível totalizar os valores nesta guia.";
                // The asterisk icon and this note present the limit as informational, and the
                // caller still receives true.
                string obs = "\n\nOBS: Os campos totalizadores não são obrigatórios para o envio da guia.";
                XtraMessageBox.Show(msg + obs,
                                    "AP_Conta - Campos totais inválidos",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);

                // Returning true lets the save continue, as the message says the totals are
                // optional.
                return true;
            }

            // Gives the same result as the over-limit branch, so the two paths differ only in
            // whether the informational message box appears.
            return true;
        }

        /// <summary>
        /// Method to show the erro message when a procedure have a wrong data on a table cell
        /// </summary>
        private void gridViewProcedimentos_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // DisplayError makes the grid show the ErrorText set in
            // gridViewProcedimentos_ValidateRow in a dialog, rather than letting the validation
            // failure surface as an exception.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            // This sets the dialog's caption; its body comes from e.ErrorText, so changing a
            // message in ValidateRow changes what the user reads here.
            e.WindowCaption = "Valores inválidos";
        }

        /// <summary>
        /// Efetua a validação caso haja algum erro na grid de procedimentos
        /// </summary>
        private void gridViewProcedimentos_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // The checks are wrapped so that an exception raised while reading cells goes to
            // ExecuteWithTryCatch instead of escaping the grid's validation event.
            ExecuteWithTryCatch(() =>
            {
                // The null test comes first so that ToString is never called on a missing value.
                // Both a null code and an empty code take the rejecting branch.
                if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null ||
                    string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento")
                                                              .ToString()))
                {
                    // Marks the code column with a critical error and rejects the row. The same
                    // text goes into e.ErrorText, which the InvalidRowException handler later
                    // displays.
                    DevExpress.XtraGrid.Columns.GridColumn _colCodigoProcedimento = gridViewProcedimentos.Columns["sCodigoProcedimento"];
                    gridViewProcedimentos.SetColumnError(_colCodigoProcedimento, "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    // Returns before the date check, so a row missing both the code and the date
                    // reports only the code error. The date is evaluated only on the next attempt,
                    // once a code is present.
                    return;
                }
                else
                {
                    DevExpress.XtraGrid.Columns.GridColumn _colCodigoProcedimento = gridViewProcedimentos.Columns["sCodigoProcedimento"];
                    // Clearing with an empty text and ErrorType.None removes a mark left by an
                    // earlier failed attempt. Without it, the error icon would stay on the column
                    // after the code is corrected.
                    gridViewProcedimentos.SetColumnError(_colCodigoProcedimento, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

                // Reached only with a valid code. The date comes from the dDataRealizacaoNull
                // field and fails when it is null or its text is empty, mirroring the code check.
                if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataRealizacaoNull") == null ||
                    string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataRealizacaoNull")
                                                              .ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn _colDataRealizacao = gridViewProcedimentos.Columns["dDataRealizacaoNull"];
                    // Same pattern as the code check, applied to the date column. No return is
                    // needed because this is the last check.
                    gridViewProcedimentos.SetColumnError(_colDataRealizacao, "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                }
                else
                {
                    // Clears any earlier date error on the column, for the same reason as the code
                    // column is cleared above.
                    DevExpress.XtraGrid.Columns.GridColumn _colDataRealizacao = gridViewProcedimentos.Columns["dDataRealizacaoNull"];
                    gridViewProcedimentos.SetColumnError(_colDataRealizacao, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    // When both checks pass, e.Valid stays true and ErrorText stays empty, so
                    // UpdateCurrentRow in ValidateAllGrids accepts this row.
                    e.Valid = true;
                }
            });
        }
        #endregion

    }

}
