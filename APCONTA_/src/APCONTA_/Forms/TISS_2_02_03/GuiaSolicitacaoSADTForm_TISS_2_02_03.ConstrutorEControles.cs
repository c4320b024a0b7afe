/*
 * Sets up a DevExpress WinForms form for a TISS 2.02.03 SADT request guide: its constructor, event
 * handlers and the fields for its controls. The constructor stores an optional guide object and a
 * detail flag, then opens the first tab, and the Load handler passes the rest of the setup to
 * INIT. Checks go through the vpGuiaSADT provider: the document-type combo swaps the rule on the
 * requester document field, and the advance button moves to the second tab only once Validate
 * passes. The card-number button and field call verificaElegibilidade, with the button testing the
 * proxy setting first. Three SOAP client fields, each paired with a delegate field, cover
 * procedure requests, authorization status and eligibility.
 */
using APCONTA_.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dominio.Models;
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using APCONTA_.Utils.RI;
using Newtonsoft.Json;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors.TextEditController;
using DevExpress.XtraEditors.ViewInfo;
using System.Runtime.InteropServices.ComTypes;
using DevExpress.Utils;
using DevExpress.XtraPdfViewer.Barcode;
using ObsaVex;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.SqlServer.Management.Smo;
using WS_TISSV2_02_03.tissVerificaElegibilidade;
using TelleVan;
using WS_TISSV2_02_03.tissSolicitaStatusAutorizacao;
using WS_TISSV2_02_03.tissSolicitacaoProcedimento;

namespace APCONTA_.Forms.TISS_2_02_03
{
    /// <summary>
    /// Guia de Solicitação de Procedimentos e Exames - Versão 2.02.03
    /// </summary>
    public partial class GuiaSolicitacaoSADTForm_TISS_2_02_03 : Form
    {
        /// <summary>
        /// Detail flag copied from the constructor's second argument. Nothing in these handlers
        /// reads it.
        /// </summary>
        private bool IsDetalhada { get; set; }
        /// <summary>
        /// Guide object passed to the constructor. It stays null when the form is opened without
        /// one, because that is the parameter's default. It is protected, so derived forms can read
        /// or replace it.
        /// </summary>
        protected GUIA_GSS_GuiaSolicitacaoSADT guiaClone { get; set; }
        /// <summary>
        /// Helper instance created with the form itself, so each form has its own.
        /// </summary>
        APCONTA_.Utils.Async.ExecuteAsyncWebForms webAsyn = new APCONTA_.Utils.Async.ExecuteAsyncWebForms();
        /// <summary>
        /// Starts true. The handlers here never change it, so any change happens in other members
        /// of this partial class.
        /// </summary>
        private bool GridProcedimentosSemErro = true;
        /// <summary>
        /// Also starts true and is not touched by the handlers here.
        /// </summary>
        private bool _gridValido = true;

        /// <summary>
        /// Both parameters are optional, so new GuiaSolicitacaoSADTForm_TISS_2_02_03() gives a form
        /// with a null guide and IsDetalhada false.
        /// </summary>
        public GuiaSolicitacaoSADTForm_TISS_2_02_03(GUIA_GSS_GuiaSolicitacaoSADT _guiaClone = null, bool _IsDetalhada = false)
        {
            // Must run before the lines below, because they read TabControlPrincipal, which is a
            // field of the control set this call builds.
            this.InitializeComponent();
            this.guiaClone = _guiaClone;
            this.IsDetalhada = _IsDetalhada;
            // Index 0 is the first page. btn_Avancar_Click_1 moves from it to index 1 once
            // validation passes.
            this.TabControlPrincipal.SelectedTabPageIndex = 0;
        }

        #region || Eventos XTRA ||

        private void btn_Avancar_Click(object sender, EventArgs e)
        {
            if (this.vpGuiaSADT.Validate())
            {
                string _msg = string.Empty;
            }
        }

        /// <summary>
        /// Runs when the document-type combo changes. The combo text is upper-cased before
        /// matching, so "cpf", "Cpf" and "CPF" all reach the CPF branch and get CpfValidationRule.
        /// Text matching none of the three cases leaves the rule on txtNumeroDocSolicitante
        /// unchanged.
        /// </summary>
        private void tipoDocumentoSolComboBoxEdit_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // ToUpper means the case labels must stay in upper case. A label such as "Cpf"
                // could never match.
                switch (cbTipoDocumento.Text.ToUpper())
                {
                    case "CNPJ":
                        // Replaces any earlier rule on the requester document field. The next
                        // vpGuiaSADT.Validate() checks the text as a CNPJ.
                        vpGuiaSADT.SetValidationRule(txtNumeroDocSolicitante, new CnpjValidationRule());
                        break;
                    case "CPF":
                        vpGuiaSADT.SetValidationRule(txtNumeroDocSolicitante, new CpfValidationRule());
                        break;
                    // The code branch removes the rule (null), so any text passes validation. It
                    // then limits the field to 20 characters.
                    case "CODIGO":
                        vpGuiaSADT.SetValidationRule(txtNumeroDocSolicitante, null);
                        // Existing text is kept only if it is exactly 20 characters. For example,
                        // a 14-character CNPJ left from a previous choice is cleared, while a
                        // 20-character code stays.
                        if (txtNumeroDocSolicitante.Text.Length != 20)
                            txtNumeroDocSolicitante.Text = string.Empty;
                        // The CNPJ and CPF branches never reset MaxLength, so once the code branch
                        // has set 20 the limit stays in force after switching back to CNPJ or CPF.
                        txtNumeroDocSolicitante.Properties.MaxLength = 20;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gate for leaving the first tab. When vpGuiaSADT.Validate() passes, the form shows tab
        /// index 1. When it fails, a warning appears and the tab does not change.
        /// </summary>
        private void btn_Avancar_Click_1(object sender, EventArgs e)
        {
            if (this.vpGuiaSADT.Validate())
            {
                this.TabControlPrincipal.SelectedTabPageIndex = 1;
            }
            else
            {
                // The message is the only feedback the user gets when validation fails. The tab
                // index is left as it was.
                DevExpress.XtraEditors.XtraMessageBox.Show("Campos obrigatórios não preenchidos.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        /// <summary>
        /// Runs when the procedure lookup inside the procedures grid closes. It writes the chosen
        /// procedure into the row that has focus. If the sender is not a GridLookUpEdit, or no
        /// TSW_PRC_Procedimentos row is selected, nothing is written.
        /// </summary>
        private void GridLookUpEdit_procedimentos_Closed(object sender, ClosedEventArgs e)
        {
            var _edit = sender as GridLookUpEdit;
            if (_edit != null)
            {
                // GetSelectedDataRow returns the object behind the chosen lookup row. The "as"
                // cast yields null for any other type, and the check below skips the writes in
                // that case.
                var _row = _edit.GetSelectedDataRow() as TSW_PRC_Procedimentos;
                if (_row != null)
                {
                    // Each SetRowCellValue targets FocusedRowHandle, so the values land in the row
                    // being edited. The column names must match the field names of the grid's data
                    // source.
                    this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "sCodigoProcedimento", _row.sCodigoProcedimento);
                    this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "sCodigoTabela", _row.sCodigoTabela);
                    // Descriptions longer than 150 characters are cut to their first 150. A
                    // 180-character description keeps characters 0 to 149, while a 90-character
                    // one is stored whole.
                    this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "sDescricaoProcedimento", _row.sDescricaoProcedimento.Length > 150 ? _row.sDescricaoProcedimento.Substring(0, 150) : _row.sDescricaoProcedimento);
                    // The quantity is always reset to 1 when a procedure is chosen, replacing any
                    // quantity typed earlier in that row.
                    this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "iQuantidadeSolicitada", 1);
                }
            }
        }

        #endregion

        #region || Eventos ||

        /// <summary>
        /// Form startup is handed to INIT, run inside the same Tratamento.ExecuteWithTryCath call
        /// that the other handlers use.
        /// </summary>
        private void GuiaSolicitacaoSADTForm_TISS_2_02_03_Load(object sender, EventArgs e)
        {
            APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                this.INIT();
            });
        }

        /// <summary>
        /// Eligibility check started by the button on the card-number field. A proxy test runs
        /// first and can stop the check before any call is made.
        /// </summary>
        private void btnNumeroCarteira_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                // The check stops only when vg_proxy_ativo is not "SIM" and ProxyRequired()
                // returns true. Because of &&, ProxyRequired() is not called when the setting is
                // already "SIM". string.Equals compares case-sensitively, so a stored "sim" counts
                // as not active.
                if (!APCONTA_.Utils.RI._Globais.vg_proxy_ativo.Equals("SIM") && APCONTA_.Utils.RI._RI.ProxyRequired())
                {
                    XtraMessageBox.Show(
                    "A rede necessita de proxy, favor verificar na tela de \"Parâmetros do Sistema\".",
                    "Atenção",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk
                );
                    // Returns from the lambda only, after the warning, so verificaElegibilidade is
                    // skipped for this click.
                    return;
                }

                // Reached when the proxy setting is "SIM" or when ProxyRequired() reports no proxy
                // is needed.
                this.verificaElegibilidade();

            });
        }

        /// <summary>
        /// Calls verificaElegibilidade each time focus leaves the card-number field, so the check
        /// also runs without pressing the button. This path has no proxy test and no
        /// ExecuteWithTryCath wrapper.
        /// </summary>
        private void btnNumeroCarteira_Leave(object sender, EventArgs e)
        {
            verificaElegibilidade();
        }

        /// <summary>
        /// Shows the professional lookup in place of the name text field. The lookup takes the
        /// field's position and size, and its popup gets the field's width, so the list opens right
        /// over the field.
        /// </summary>
        private void txtNomeProfissionalSolicitante_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                // Top, Left, Height and Width are all copied from the text field, so the lookup
                // covers the field exactly wherever the layout has placed it.
                this.sNomeProfissionalSolGridLookUpEdit.Top = this.txtNomeProfissionalSolicitante.Top;
                this.sNomeProfissionalSolGridLookUpEdit.Left = this.txtNomeProfissionalSolicitante.Left;
                this.sNomeProfissionalSolGridLookUpEdit.Height = this.txtNomeProfissionalSolicitante.Height;
                this.sNomeProfissionalSolGridLookUpEdit.Width = this.txtNomeProfissionalSolicitante.Width;

                // Sets the popup to the field's width, so the dropdown list is no wider than the
                // field.
                this.sNomeProfissionalSolGridLookUpEdit.Properties.PopupFormWidth = this.txtNomeProfissionalSolicitante.Width;
                // Shown only after the geometry is set, so the popup opens at the lookup's new
                // place.
                this.sNomeProfissionalSolGridLookUpEdit.ShowPopup();

            });
        }

        /// <summary>
        /// Leaving the name field closes the professional lookup's popup, so it does not stay open
        /// over other fields.
        /// </summary>
        private void txtNomeProfissionalSolicitante_Leave(object sender, EventArgs e)
        {
            this.sNomeProfissionalSolGridLookUpEdit.ClosePopup();
        }
        #endregion

        #region || METODOS ||

        #region | ASYNC | WebService Enviar Solicitação | Add 30/06/2016 |
        /// <summary>
        /// Delegate field of type DRetornoSolicitacao_Event, grouped with _clientWebServiceSOAP,
        /// the client that sends ws_solicitacaoProcedimento and receives
        /// ws_autorizacaoProcedimento.
        /// </summary>
        private DRetornoSolicitacao_Event DelegateRetornoSolicitacao_Event;

        /// <summary>
        /// SOAP tissSolicitacaoProcedimento
        /// </summary>
        private TelleVan.WebServiceSOAPclient<ws_solicitacaoProcedimento, ws_autorizacaoProcedimento> _clientWebServiceSOAP;
        #endregion

        #region | ASYNC | WebService Status | Add 21/07/2016 |
        /// <summary>
        /// SOAP tissStatusSolicitacao
        /// </summary>
        private TelleVan.WebServiceSOAPclient<ws_solicitacaoStatusAutorizacao, ws_situacaoAutorizacao> _clientWS_StatusAutorizacao;
        /// <summary>
        /// Delegate field of type DRetornoStatusAutorizacao_Event, grouped with
        /// _clientWS_StatusAutorizacao, whose request type is ws_solicitacaoStatusAutorizacao and
        /// response type is ws_situacaoAutorizacao.
        /// </summary>
        private DRetornoStatusAutorizacao_Event DelegateRetornoStatusAutorizacao_Event;


        #endregion

        #region | ASYNC | WebService Cartão | Add 23/06/2016 |
        /// <summary>
        /// Delegate field of type DRetornoElegibilidade_Event, grouped with
        /// _clientWebServiceElegibilidade, which pairs ws_verificaElegibilidade requests with
        /// ws_respostaElegibilidade responses.
        /// </summary>
        private DRetornoElegibilidade_Event DelegateRetornoElegibilidade_Event;
        /// <summary>
        /// SOAP tissVerificaElegibilidade
        /// </summary>
        private TelleVan.WebServiceSOAPclient<ws_verificaElegibilidade, ws_respostaElegibilidade> _clientWebServiceElegibilidade;
        #endregion

        #endregion

        #region || Controles ||

        /// <summary>
        /// Control fields from here to the end of the class. The handlers above reach
        /// TabControlPrincipal, cbTipoDocumento, txtNumeroDocSolicitante,
        /// txtNomeProfissionalSolicitante, sNomeProfissionalSolGridLookUpEdit,
        /// gridViewProcedimentos and vpGuiaSADT. The layout items, empty spaces and numbered grid
        /// columns are not named in these handlers.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its SelectedTabPageIndex is set to 0 by the constructor and to 1 by btn_Avancar_Click_1,
        /// so the page order inside it decides which tab each step opens.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl TabControlPrincipal;
        private DevExpress.XtraTab.XtraTabPage tab_DadosGuia;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ButtonEdit txtNomePlano;
        /// <summary>
        /// ButtonEdit whose button and Leave handlers show and hide
        /// sNomeProfissionalSolGridLookUpEdit over it. Moving or resizing this field moves the
        /// lookup too, since its bounds are copied on each click.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtNomeProfissionalSolicitante;
        private DevExpress.XtraEditors.SimpleButton btn_Avancar;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtRegistroANS;
        private DevExpress.XtraEditors.TextEdit txtNumeroGuiaPrincipal;
        private DevExpress.XtraEditors.DateEdit dteDataEmissao;
        private DevExpress.XtraEditors.TextEdit txtNumeroGuiaPrestador;
        private DevExpress.XtraEditors.TextEdit txtNumeroGuiaOperadora;
        private DevExpress.XtraEditors.TextEdit txtDescricaoDisgnostico;
        private DevExpress.XtraEditors.LookUpEdit lueCaraterSolicitacao;
        private DevExpress.XtraEditors.GridLookUpEdit gleCodDiagnostico;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit7View;
        private DevExpress.XtraGrid.Columns.GridColumn _coluna_campo_novo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.MemoExEdit txtIndicacaoClinica;
        private DevExpress.XtraEditors.DateEdit dteValidadeCarteira;
        private DevExpress.XtraEditors.TextEdit txtNomeBeneficiario;
        private DevExpress.XtraEditors.TextEdit txtNumeroCNS;
        private DevExpress.XtraEditors.DateEdit dteDataHoraSolicitacao;
        /// <summary>
        /// Its Text, not an edit value, drives the rule switch in
        /// tipoDocumentoSolComboBoxEdit_SelectedValueChanged. Only CNPJ, CPF and CODIGO (any letter
        /// case) change anything.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbTipoDocumento;
        /// <summary>
        /// Field whose validation rule and MaxLength are rewritten whenever cbTipoDocumento
        /// changes.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtNumeroDocSolicitante;
        private DevExpress.XtraEditors.TextEdit txtNomeContratadoSol;
        private DevExpress.XtraEditors.TextEdit txtCNESContratadoSolicitante;
        private DevExpress.XtraEditors.GridLookUpEdit txtConselhoProfissional;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoConselhoProfissional;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoConselhoProfissional;
        private DevExpress.XtraEditors.TextEdit txtNumeroConselhoProfissional;
        private DevExpress.XtraEditors.ComboBoxEdit txtUFConselhoProfissional;
        private DevExpress.XtraEditors.GridLookUpEdit txtCodCBOS;
        private DevExpress.XtraGrid.Views.Grid.GridView sCodigoCBOSSolGridLookUpEditView;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS1;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoCBOS;
        private DevExpress.XtraEditors.TextEdit txtMunicipioSol;
        private DevExpress.XtraEditors.GridLookUpEdit txtTipoLogradouro;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit10View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.TextEdit txtLogradouro;
        private DevExpress.XtraEditors.TextEdit txtComplementoEnderecoSol;
        private DevExpress.XtraEditors.TextEdit txtCEPLogra;
        private DevExpress.XtraEditors.TextEdit txtNumeroLogradouroSol;
        private DevExpress.XtraEditors.TextEdit txtCodigoIBEGESol;
        private DevExpress.XtraEditors.ComboBoxEdit txtUFLogradouro;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        /// <summary>
        /// Professional lookup laid over txtNomeProfissionalSolicitante. Its Top, Left, Height,
        /// Width and PopupFormWidth are overwritten on each button click of that field.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit sNomeProfissionalSolGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView Grid_prof;
        private DevExpress.XtraGrid.Columns.GridColumn colsNomeProfissionais;
        private DevExpress.XtraGrid.Columns.GridColumn colsConselhoSigla;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroConselho;
        private DevExpress.XtraGrid.Columns.GridColumn colsUFConselhoSigla;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS;
        private DevExpress.XtraEditors.GridLookUpEdit sNomePlanoGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView Grid_plano;
        private DevExpress.XtraGrid.Columns.GridColumn colsNomePlano;
        private DevExpress.XtraTab.XtraTabPage tab_Procedimentos;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riGridLookUpEdit_OPM;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn coliControleOTP;
        private DevExpress.XtraGrid.Columns.GridColumn coliControlePRT1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoOrtesesProteses;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela3;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoOrtesesProteses;
        private DevExpress.XtraGrid.Columns.GridColumn colsAutorizacaoPrevia1;
        private DevExpress.XtraGrid.Columns.GridColumn colsFaturamentoLiberado1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colsFabricante;
        private DevExpress.XtraGrid.Columns.GridColumn colnValorMonetario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.CheckEdit chkUtilizarBiometria;
        private DevExpress.XtraEditors.SimpleButton btn_Voltar;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton btn_Enviar;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraGrid.GridControl gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl;
        /// <summary>
        /// View whose focused row receives code, table, description and quantity when
        /// GridLookUpEdit_procedimentos closes.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcedimentos;
        private DevExpress.XtraGrid.Columns.GridColumn coliQuantidadeSolicitada;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento;
        /// <summary>
        /// Repository editor used inside the procedures grid. Its Closed event copies the selected
        /// procedure into gridViewProcedimentos.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit GridLookUpEdit_procedimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView_procedimentos;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela1;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn coliStatusSolicitacaoProc;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup_ProcOPM;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraTab.XtraTabPage tab_SituacaoAutorizacao;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.TextEdit sCodFontePagadoraTextEdit;
        private DevExpress.XtraEditors.LabelControl lblStatusSolicitacao;
        private DevExpress.XtraEditors.SimpleButton btnComplementarGuia;
        private DevExpress.XtraEditors.TextEdit txtNumGuiaPrestador;
        private DevExpress.XtraEditors.TextEdit dDataHoraSolicitacaoTextEdit;
        private DevExpress.XtraEditors.TextEdit txtSenhaAutorizacao;
        private DevExpress.XtraEditors.SimpleButton btnConsultarStatus;
        private DevExpress.XtraGrid.GridControl gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn coliStatusSolicitacaoGlosa;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox situacao_GlozaImageComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoGlosa;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoGlosa;
        private DevExpress.XtraGrid.GridControl gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoGlosa1;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoGlosa1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusProc;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ImgCmb_procStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento2;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela2;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento2;
        private DevExpress.XtraGrid.Columns.GridColumn coliQuantidadeSolicitada1;
        private DevExpress.XtraGrid.Columns.GridColumn coliQtdAutorizada;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.TextEdit dteValidadeSenha;
        private DevExpress.XtraEditors.TextEdit sNomePlanoTextEdit;
        private DevExpress.XtraEditors.TextEdit sCodigoCNESExecTextEdit;
        private DevExpress.XtraEditors.TextEdit sNomeContratadoExecTextEdit;
        private DevExpress.XtraEditors.TextEdit sNumeroDocumentoExecTextEdit;
        private DevExpress.XtraEditors.TextEdit sTipoDocumentoExecTextEdit;
        private DevExpress.XtraEditors.TextEdit sNomeBeneficiarioTextEdit;
        private DevExpress.XtraEditors.TextEdit sNumeroCarteiraTextEdit;
        private DevExpress.XtraEditors.SimpleButton btnNovaSolicitacao;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        /// <summary>
        /// The one control field declared public, so code outside the form can reach this button
        /// directly.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnImprimirSolicitacao;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupProcedimentos_e_OPMs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private System.Windows.Forms.BindingSource bsGuiaSolicitacaoSADT;
        private System.Windows.Forms.BindingSource DM_ConselhoProfissional;
        private System.Windows.Forms.BindingSource DM_CBOS;
        private System.Windows.Forms.BindingSource TSW_CaraterAtendimento;
        private System.Windows.Forms.BindingSource TSW_Diagnostico;
        private System.Windows.Forms.BindingSource DM_TipoLogradouro;
        /// <summary>
        /// Card-number editor. Both its button click and its Leave event call
        /// verificaElegibilidade, and only the click tests the proxy setting first.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit btnNumeroCarteira;
        private System.Windows.Forms.BindingSource TSW_Profissionais;
        /// <summary>
        /// Validation provider shared by both advance buttons. Rules are attached per control, and
        /// the one on txtNumeroDocSolicitante is replaced or removed as the document type changes.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpGuiaSADT;
        private DevExpress.XtraEditors.TextEdit gleNomeTabela;
        /// <summary>
        /// Binding source kept next to TSW_Procedimentos. The procedure lookup handler writes to
        /// the grid view rather than to this source directly.
        /// </summary>
        private System.Windows.Forms.BindingSource bsProcedimentos;
        private System.Windows.Forms.BindingSource TSW_Procedimentos;
        private System.Windows.Forms.BindingSource bsGuiaSolicitacaoSADT_MotivosNegativa;
        private System.Windows.Forms.ImageList lstImagens;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;

        #endregion
    }
}
