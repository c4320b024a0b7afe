/*
 * Declares the controls and components of a WinForms form (a subclass of MasterFormManterEntity)
 * built on DevExpress: single-value editors, several GridControl and GridView pairs with their
 * columns and in-place repository editors, a LayoutControl tree of groups, tabs and items,
 * BindingSource objects and a DXValidationProvider. Data flows between each BindingSource and the
 * editors or grid views bound to it, so controls bound to one source share its current row and
 * follow its position. The LayoutControl places every hosted editor through LayoutControlItem
 * entries nested inside groups and tabbed groups. No field has an initializer, so each one is null
 * until assigned, and it must be assigned before any of its members is read.
 */
namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaResumoInternacaoForm_TISS_2_02_03 : MasterFormManterEntity
    {
        /// <summary>
        /// A component created with this container as its constructor argument is added to it and
        /// is disposed along with it, which ties the lifetime of non-visual components to the
        /// container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A LayoutControl arranges its child controls through LayoutControlItem objects inside
        /// LayoutControlGroup objects, so an editor's position and size are set through its item
        /// and group rather than through the control's own Location and Size.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl _layoutControl;
        /// <summary>
        /// A SpinEdit holds a decimal Value that its spin buttons step up or down; the spin editors
        /// declared here return decimal, so code needing an integer count has to convert the value
        /// it reads.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtQtdVivosPrematuros;
        private DevExpress.XtraEditors.SpinEdit iQtdNascidosMortosTextEdit;
        private DevExpress.XtraEditors.SpinEdit txtNascidosVivos;
        private DevExpress.XtraEditors.SpinEdit txtQtdObito;
        /// <summary>
        /// A GridControl draws its rows through a view such as GridView, and the columns belong to
        /// that view, not to the control; each column shows the data-source field named by its
        /// FieldName, and a column whose FieldName matches no field shows nothing.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl;
        /// <summary>
        /// GridView raises events such as CellValueChanged and ValidateRow per cell and per row; a
        /// row's edits reach the bound data source only when the row is posted, for example when
        /// focus leaves the row or PostEditor and UpdateCurrentRow are called.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDeclaracaoObito;
        /// <summary>
        /// A GridColumn with Visible set to false is still bound to its field, so it keeps carrying
        /// that field's value in every row without showing it to the user.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn coliControleGRIO;
        private DevExpress.XtraGrid.Columns.GridColumn coliControleGRI2;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroDeclaracaoObito;
        /// <summary>
        /// Repository items are in-place editor settings that a GridColumn uses through its
        /// ColumnEdit property; one item can serve several columns, so changing its mask or display
        /// format changes every column that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoDiagnostico;
        /// <summary>
        /// A RepositoryItemGridLookUpEdit drops down a grid of rows from its DataSource, stores the
        /// ValueMember field of the chosen row in the cell and shows the DisplayMember field; its
        /// dropdown grid is a separate GridView, and one of that type is declared on the next line.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluCodDiagnosticoObito;
        /// <summary>
        /// The columns of a lookup popup view appear only inside the dropdown and never in the host
        /// grid, and the value written to the cell comes from the lookup's ValueMember no matter
        /// which popup column is visible.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView sCodigoDiagnostico_GridLookUpEdit_View;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoDiagnostico1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabelasDiagnostico;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoDiagnostico;
        private DevExpress.XtraGrid.Columns.GridColumn colsTabelasDiagnostico;
        private DevExpress.XtraGrid.Columns.GridColumn colmDescricaoDiagnostico;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit16;
        /// <summary>
        /// A ComboBoxEdit picks from a fixed Items list and, unlike a LookUpEdit, keeps no separate
        /// stored and displayed value: its EditValue is the selected item itself, which is text
        /// when the items are strings.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbTipoObitoNeonatal;
        private DevExpress.XtraGrid.GridControl gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn coliControleGRIDN;
        private DevExpress.XtraGrid.Columns.GridColumn coliControleGRI1;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroDN;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtNumDeclaracaoNascidoVivo;
        /// <summary>
        /// Each TextEdit returns its content through EditValue as an object, so a total read from
        /// one of these must be converted before any arithmetic, and any mask set on the editor
        /// decides what text the user can type.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtNumGuiaOperadora;
        private DevExpress.XtraEditors.TextEdit txtTotalGeralGuia;
        private DevExpress.XtraEditors.TextEdit txtTotalOrtesesProteses;
        private DevExpress.XtraEditors.TextEdit txtTotalGasesMedicinais;
        private DevExpress.XtraEditors.TextEdit txtTotalMedicamentos;
        private DevExpress.XtraEditors.TextEdit txtTotalMateriais;
        private DevExpress.XtraEditors.TextEdit txtTotalTaxasAlugueis;
        private DevExpress.XtraEditors.TextEdit txtTotalDiarias;
        private DevExpress.XtraEditors.TextEdit txtTotalProcedimentos;
        /// <summary>
        /// A LookUpEdit lists rows from its DataSource in a dropdown and keeps the ValueMember of
        /// the chosen row as EditValue; when nothing is chosen, EditValue is null, so code reading
        /// it has to handle null before converting.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueIndicadorAcidente;
        /// <summary>
        /// A CheckEdit reports a bool through Checked, but its EditValue can be mapped to other
        /// checked and unchecked values, or to null when a third state is allowed, so bound data is
        /// not always a plain bool.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkGestacao;
        private DevExpress.XtraEditors.CheckEdit chkTranstorno;
        private DevExpress.XtraEditors.CheckEdit chkAborto;
        private DevExpress.XtraEditors.TextEdit txtNumLote;
        private DevExpress.XtraEditors.CheckEdit chkNeoNatal;
        private DevExpress.XtraEditors.CheckEdit chkNormal;
        private DevExpress.XtraEditors.CheckEdit chkCesareo;
        private DevExpress.XtraEditors.CheckEdit chkComplicacao;
        private DevExpress.XtraEditors.CheckEdit chkBaixoPeso;
        private DevExpress.XtraEditors.TextEdit txtNumGuiaPrestador;
        /// <summary>
        /// Another SpinEdit, so it also yields a decimal Value; a key-like integer read from it
        /// needs a conversion.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit iControleGRISpinEdit;
        /// <summary>
        /// A ButtonEdit pairs a text box with one or more buttons whose clicks raise ButtonClick,
        /// separately from text editing, so typing a value into it does not run the work tied to a
        /// button.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit bteNumCarteiraBeneficiario;
        private DevExpress.XtraEditors.CheckEdit chkAtendimento;
        private DevExpress.XtraEditors.LookUpEdit lueCodigoObtoEmMulher;
        private DevExpress.XtraEditors.LookUpEdit lueCodigoRegimeInternacao;
        /// <summary>
        /// A DateEdit yields a DateTime, or null when empty; its mask and edit settings decide
        /// whether the time part is shown or editable, so a field that displays only a date can
        /// still carry a time.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dteDataHoraSaida;
        private DevExpress.XtraEditors.LookUpEdit lueCodigoTipoInternacao;
        private DevExpress.XtraEditors.DateEdit dteDataHoraInternacao;
        private DevExpress.XtraEditors.LookUpEdit lueCodTipoAcomodacao;
        private DevExpress.XtraEditors.LookUpEdit lueCodCaraterInternacao;
        private DevExpress.XtraEditors.DateEdit dteDataValidadeSenha;
        private DevExpress.XtraEditors.TextEdit txtSenhaAutorizacao;
        private DevExpress.XtraEditors.DateEdit dteDataAutorizacao;
        private DevExpress.XtraEditors.TextEdit sNumeroGuiaOperadoraTextEdit;
        private DevExpress.XtraEditors.TextEdit sNumeroGuiaPrestadorTextEdit;
        private DevExpress.XtraEditors.DateEdit dteValidadeCarteira;
        private DevExpress.XtraEditors.TextEdit txtNumeroCNS;
        private DevExpress.XtraEditors.TextEdit txtNomeBeneficiario;
        private DevExpress.XtraEditors.DateEdit dteDataEmissaoGuia;
        private DevExpress.XtraEditors.TextEdit txtRegistroANS;
        private DevExpress.XtraEditors.LookUpEdit lueCodigoTipoFaturamento;
        /// <summary>
        /// These three are standard System.Windows.Forms.TextBox controls, not DevExpress editors:
        /// they expose Text instead of EditValue and have none of the DevExpress Properties
        /// settings.
        /// </summary>
        private System.Windows.Forms.TextBox txtTabelaProcedimentoAbaEquipe;
        private System.Windows.Forms.TextBox txtCodProcedimentoAbaEquipe;
        private System.Windows.Forms.TextBox txtDescricaoProcedimentoAbaEquipe;
        private DevExpress.XtraEditors.LookUpEdit lueCodMotivoSaida;
        /// <summary>
        /// A grid control whose rows come from whatever data source it is given; its GridView,
        /// declared next, holds the columns and the cell editors declared after it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOutrasDespesas;
        private DevExpress.XtraGrid.Columns.GridColumn coliControleGRIOD;
        private DevExpress.XtraGrid.Columns.GridColumn coliControleGRI;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento1;
        /// <summary>
        /// A lookup in-place editor whose popup is its own GridView; the value it writes to the
        /// cell is the ValueMember of the row picked in that popup.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluCodigoProcedimentoOutrasDespesas;
        private DevExpress.XtraGrid.Views.Grid.GridView edtDespesas_LookUp_Grid;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoDespesa1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela4;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoDespesa1;
        private DevExpress.XtraGrid.Columns.GridColumn colsAutorizacaoPrevia3;
        private DevExpress.XtraGrid.Columns.GridColumn colsFaturamentoLiberado3;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTipoDespesa;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoTipoDespesa;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela1;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit20;
        private DevExpress.XtraGrid.Columns.GridColumn colcQuantidade1;
        /// <summary>
        /// A RepositoryItemSpinEdit gives a grid cell a decimal value with spin buttons; when its
        /// MinValue and MaxValue are equal, as both are by default at zero, the value has no range
        /// limit.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colsTipoDespesa;
        /// <summary>
        /// An in-place LookUpEdit stores the ValueMember of the chosen list row in the cell and
        /// shows DisplayMember, so the grid displays text while the bound field keeps the key.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueTipoDespesa;
        private DevExpress.XtraGrid.Columns.GridColumn coldDataRealizacao;
        private DevExpress.XtraGrid.Columns.GridColumn colcPercentualRedAcresc1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit21;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorUnitario1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorTotal1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit23;
        private DevExpress.XtraGrid.Columns.GridColumn coldHoraInicio;
        /// <summary>
        /// A RepositoryItemTimeEdit edits the time portion of a DateTime value held in the cell.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn coldHoraFinal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit4;
        /// <summary>
        /// Further in-place lookup and text editor settings; each one takes effect for a column
        /// only when that column's ColumnEdit points to it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit19;
        /// <summary>
        /// A standalone GridLookUpEdit keeps the ValueMember of the picked row in its EditValue and
        /// shows DisplayMember; it drops down the GridView declared right after it. The TextEdit
        /// fields declared below are separate controls that change only when code or data binding
        /// sets them.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit lueCID_OP3;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_CID_OP3;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoDiagnostico4;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabelasDiagnostico4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.GridLookUpEdit lueCID_OP2;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_CID_OP2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoDiagnostico3;
        private DevExpress.XtraEditors.GridLookUpEdit lueCID_OP1;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_CID_OP1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        /// <summary>
        /// Plain TextEdit fields; their values do not follow a lookup selection by themselves, so
        /// anything shown in them has to be written there by code or by binding.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDiagnostico_Descricao_OP3;
        private DevExpress.XtraEditors.TextEdit txtDiagnostico_tabela_OP3;
        private DevExpress.XtraEditors.TextEdit txtDiagnostico_Descricao_OP2;
        private DevExpress.XtraEditors.TextEdit txtDiagnostico_tabela_OP2;
        private DevExpress.XtraEditors.TextEdit txtDiagnostico_Descricao_OP1;
        private DevExpress.XtraEditors.TextEdit txtDiagnostico_tabela_OP1;
        /// <summary>
        /// One more standalone GridLookUpEdit with its own popup GridView declared next; like the
        /// others, an empty selection leaves EditValue null.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gluCIDPrincipal;
        private DevExpress.XtraGrid.Views.Grid.GridView sCodigoDiagnosticoGridLookUp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.TextEdit txtDiagnostico_tabelaPrincipal;
        private DevExpress.XtraEditors.TextEdit txtDiagnostico_DescricaoPrincipal;
        /// <summary>
        /// A DataNavigator moves through the rows of the data source it is given and can append,
        /// remove, end or cancel edits through its buttons; because it works through that source's
        /// currency, every control bound to the same source follows its position.
        /// </summary>
        private DevExpress.XtraEditors.DataNavigator dataNavigator1;
        /// <summary>
        /// A grid control whose GridView and columns are declared next; its rows come from the data
        /// source it is bound to.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grvProcedimentoEquipe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcedimentosEquipe;
        private DevExpress.XtraGrid.Columns.GridColumn coliControleGSPE;
        private DevExpress.XtraGrid.Columns.GridColumn coliControleGSPC1;
        private DevExpress.XtraGrid.Columns.GridColumn colsTipoDocumento;
        /// <summary>
        /// A RepositoryItemComboBox gives a grid cell a fixed list of items; the cell value is the
        /// chosen item itself, with no separate key and display text.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbTipoDocumentoAbaEquipe;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colsSiglaConselho;
        /// <summary>
        /// A lookup in-place editor with its own popup GridView declared next; the popup columns
        /// that follow show the list rows only inside the dropdown.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lueSiglaconseglho;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit8View;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoConselhoProfissional;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoConselhoProfissional;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroConselho;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn colsUFConselhoSigla;
        /// <summary>
        /// The only field in this declaration list with public access, so code outside this class
        /// can reach this combo-box repository item and change its items; every other field here is
        /// private.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoGrauParticipacao;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCodGrauPartAbaEquipe;
        private DevExpress.XtraGrid.Columns.GridColumn colsNomeProfissional;
        /// <summary>
        /// A lookup in-place editor with its own popup view; a search in the popup filters only the
        /// lookup rows, not the rows of the host grid.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluNomeProfissionalAbaEquipe;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit5View;
        private DevExpress.XtraGrid.Columns.GridColumn colsConselhoSigla;
        private DevExpress.XtraGrid.Columns.GridColumn colsNomeProfissionais;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS2;
        /// <summary>
        /// A lookup in-place editor whose popup GridView is declared next; the cell receives the
        /// ValueMember of the chosen row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluCodCBOS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// In-place lookup and text editor settings; any of them can be shared by several columns
        /// through ColumnEdit, and a change to one reaches every column using it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit12;
        /// <summary>
        /// A lookup in-place editor and its popup GridView on the next line; the popup shows no
        /// rows until the lookup has a DataSource.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        /// <summary>
        /// A grid control whose GridView, columns and cell editors are declared after it, in the
        /// same pattern as the other grids.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grvOrtesesProteses;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrtesesProteses;
        private DevExpress.XtraGrid.Columns.GridColumn coliControleGSOP;
        private DevExpress.XtraGrid.Columns.GridColumn coliControleGSD1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento3;
        /// <summary>
        /// A lookup in-place editor whose popup GridView and popup columns are declared right after
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lueCodProcedimentoOrtesesProteses;
        private DevExpress.XtraGrid.Views.Grid.GridView OPM_GridLookUp_Grid;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoOrteseProtese;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela2;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoOrteseProtese;
        private DevExpress.XtraGrid.Columns.GridColumn colsAutorizacaoPrevia;
        private DevExpress.XtraGrid.Columns.GridColumn colsFaturamentoLiberado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit18;
        private DevExpress.XtraGrid.Columns.GridColumn colcQuantidade;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodBarra;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        /// <summary>
        /// A RepositoryItemCalcEdit drops down a calculator and holds a decimal value, so a cell
        /// using it yields a decimal.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        /// <summary>
        /// A grid control whose view, columns and cell editors follow, among them lookup, spin,
        /// date and time editors.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcedimentos;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento;
        /// <summary>
        /// A lookup in-place editor with its own popup GridView declared next; the popup columns
        /// after it belong to the dropdown, not to the host grid.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluCodProcedimento;
        private DevExpress.XtraGrid.Views.Grid.GridView Procedimento_GridLookUp_Grid;
        private DevExpress.XtraGrid.Columns.GridColumn coliControlePRC;
        private DevExpress.XtraGrid.Columns.GridColumn coliControlePRT;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento2;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela3;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento2;
        private DevExpress.XtraGrid.Columns.GridColumn colsAutorizacaoPrevia1;
        private DevExpress.XtraGrid.Columns.GridColumn colsFaturamentoLiberado1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit17;
        private DevExpress.XtraGrid.Columns.GridColumn coliQuantidade;
        /// <summary>
        /// A spin in-place editor for a grid cell; it yields a decimal value, which has to be
        /// converted when the field is an integer.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit coliQuantidadeSpinEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoViaAcesso;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTecnicaUtilizada;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colcPercentualRedAcresc;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorUnitario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn coldDataProcedimento;
        /// <summary>
        /// A RepositoryItemDateEdit gives a grid cell a calendar dropdown; an empty cell holds null
        /// rather than a default date.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn coldHoraInicioProcedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn coldHoraFinalProcedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        /// <summary>
        /// A MemoEdit accepts multi-line text, so its string can contain line breaks; its MaxLength
        /// limits the length, and a MaxLength of 0 means no limit.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtObservacao;
        private DevExpress.XtraEditors.TextEdit txtNumGuiaSolicitacao;
        /// <summary>
        /// Each LayoutControlItem hosts one control inside the LayoutControl and carries that
        /// control's caption and size constraints; hiding the item, not the control, is what frees
        /// the space it takes.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        /// <summary>
        /// A LayoutControlGroup nests items and other groups and lays its children out relative to
        /// each other, so moving or hiding a group moves or hides every editor inside it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// A TabbedControlGroup shows its LayoutControlGroup children as tab pages with one page
        /// visible at a time; its SelectedTabPage or SelectedTabPageIndex chooses which one.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup_Abas;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        /// <summary>
        /// An EmptySpaceItem takes up layout space without a control, which keeps the neighbouring
        /// items at their intended sizes and positions.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        /// <summary>
        /// A second TabbedControlGroup; tabbed groups can sit inside a page of another tabbed
        /// group, and each keeps its own selected page.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup_Proc_e_Equipe;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        /// <summary>
        /// A BindingSource tracks a current position over its DataSource; controls bound to it read
        /// and write the current row, and pending edits on that row are committed by EndEdit or by
        /// moving to another row.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGuiaResumoInternacao;
        private DevExpress.XtraEditors.TextEdit txtNomePlano;
        private System.Windows.Forms.BindingSource bsGuiaResumoInternacao_Nascimento;
        private System.Windows.Forms.BindingSource bsGuiaResumoInternacao_Obitos;
        /// <summary>
        /// Each BindingSource keeps its own position, so controls bound to two different sources do
        /// not move together, even when both sources wrap the same list.
        /// </summary>
        private System.Windows.Forms.BindingSource DM_IndicacaoAcidente;
        private System.Windows.Forms.BindingSource DM_MotivoSaidaInternacao;
        private System.Windows.Forms.BindingSource TSW_Diagnostico;
        private System.Windows.Forms.BindingSource DM_TipoFaturamento;
        private System.Windows.Forms.BindingSource bsGuiaResumoInternacao_OutrasDespesas;
        private System.Windows.Forms.BindingSource bsGuiaResumoInternacao_OPM;
        private System.Windows.Forms.BindingSource bsGuiaResumoInternacao_Procedimentos;
        private System.Windows.Forms.BindingSource DM_RegimeInternacao;
        private System.Windows.Forms.BindingSource DM_TipoInternacao;
        private System.Windows.Forms.BindingSource DM_TipoAcomodacao;
        private System.Windows.Forms.BindingSource DM_TSW_CaraterAtendimento;
        /// <summary>
        /// A DXValidationProvider holds validation rules per editor; Validate() checks every editor
        /// that has a rule, returns false if any fails and marks each failing editor with an error
        /// icon, while its ValidationMode decides whether checks also run when focus leaves an
        /// editor.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpGuiaResumoInternacao;
        private System.Windows.Forms.BindingSource DM_Procedimentos;
        private System.Windows.Forms.BindingSource DM_ViaAcesso;
        private System.Windows.Forms.BindingSource DM_TecnicasUtilizadas;
        private System.Windows.Forms.BindingSource bsGuiaResumoInternacao_Procedimentos_Equipe;
        private System.Windows.Forms.BindingSource DM_ConselhoProfissional;
        private System.Windows.Forms.BindingSource DM_GrauParticipacao;
        private System.Windows.Forms.BindingSource TSW_Profissionais;
        private System.Windows.Forms.BindingSource DM_CBOS;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS1;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoCBOS;
        private System.Windows.Forms.BindingSource TSW_Despesas;
        private System.Windows.Forms.BindingSource DM_TSW_TipoDespesa;
        private System.Windows.Forms.BindingSource TSW_OPM;
        private System.Windows.Forms.BindingSource DM_ObitoMulher;
        /// <summary>
        /// A RepositoryItemButtonEdit gives a grid cell a text box with buttons; its button clicks
        /// raise ButtonClick apart from the cell's text editing.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bteNomeProfissionalAbaEquipe;
        /// <summary>
        /// A second date in-place editor; a column uses it only when its ColumnEdit is set to it,
        /// and an empty cell holds null.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
    }
}
