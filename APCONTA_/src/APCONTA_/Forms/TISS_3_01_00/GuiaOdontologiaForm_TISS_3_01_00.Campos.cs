/*
 * Builds a dental guia entry form on the shared master-manter base, binding one guia and two child
 * grids for its procedures and its teeth. The constructor fills the lookup lists first. It then
 * either reloads a passed guia from the database or gives a new one its session defaults, and
 * hands the main binding source, validation provider and layout to Start. bsGuiaOdontologia holds
 * the guia, while the procedures and teeth sources hold list copies of its child collections;
 * btnGravar_ItemClick writes those copies back onto the guia just before the base save. Edit and
 * delete first ask whether the guia belongs to a lote and stop if it does, and procedure totals
 * are summed from the procedures list on load and after each row update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils.Enuns;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Business.Objetos;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Dominio.Models;
using DominioTISS = FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// The fields (from the designer pieces' <c>this.x = new T()</c>: .Designer, .GradesDentesProcedimentosECampos/.LayoutEProfissionais/.EndInit.Designer and .InitializeComponentPart3), the
    /// constructor and the handlers the designer wires that existed nowhere, of the Guia de Odontologia 3.01.00; the
    /// constructor and the toolbar follow the Guia de Consulta 3.01.00, the procedures' lookups and totals the Guia de
    /// Odontologia 2.02.03.
    /// </summary>
    public partial class GuiaOdontologiaForm_TISS_3_01_00 : MasterFormManterEntity
    {
        /// <summary>
        /// Passed to Start with the form, and given focus at the start of a save so the editor
        /// being typed in loses focus before the guia is read.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl _layoutControl;
        private System.Drawing.SizeF AutoScaleDimensions;
        private System.Windows.Forms.CheckBox bAlteracaoTecidoMole;
        private DevExpress.XtraEditors.CheckEdit bDoencaPeriodontal;
        private System.Windows.Forms.CheckBox bDoencaPeriodontal1;
        /// <summary>
        /// Holds the guia itself; every handler that reads the guia casts its Current to
        /// GUIA_GO_GuiaOdontologia_TISS_3_02_00, and Start receives it by ref.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGuiaOdontologia;
        /// <summary>
        /// Bound to a List copy of the guia's teeth collection, not the collection itself, so rows
        /// added or removed here reach the guia only when btnGravar_ItemClick assigns the list
        /// back.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGuiaOdontologia_Dentes;
        /// <summary>
        /// Bound to a List copy of the guia's procedures; TotalizarGuia sums this list, and the
        /// save assigns it back as the guia's procedures collection.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGuiaOdontologia_Procedimentos;
        /// <summary>
        /// The Dente/Região cell keeps this editor whenever CustomRowCellEdit does not swap in
        /// lueDente or lueRegiao, that is, while the row has no recognised Tipo Dente.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDenteRegiao;
        private DevExpress.XtraEditors.SimpleButton cancelarBtn;
        private System.Drawing.Size ClientSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbTipoDente;
        /// <summary>
        /// Procedure lookup of the procedures grid; its Closed handler copies the chosen catalog
        /// entry into the focused row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit CodProcedimentosGridLookUpEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colbAutorizado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colcQuantidadeUS;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorFranquia;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn coldDataRealizacao;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn coliQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn colsBtnDenteRegiao;
        private DevExpress.XtraGrid.Columns.GridColumn Código;
        private DevExpress.XtraGrid.Columns.GridColumn Descrição;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS2;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela3;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodTabela;
        private DevExpress.XtraGrid.Columns.GridColumn colsCondicaoClinica;
        private DevExpress.XtraGrid.Columns.GridColumn colsConselhoSigla;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento2;
        private DevExpress.XtraGrid.Columns.GridColumn colsElementoDentario;
        private DevExpress.XtraGrid.Columns.GridColumn colsFace;
        private DevExpress.XtraGrid.Columns.GridColumn colsNomeProfissionais;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroConselho1;
        private DevExpress.XtraGrid.Columns.GridColumn colsTipoDenteRegiao;
        private DevExpress.XtraGrid.Columns.GridColumn colsUFConselhoSigla1;
        private System.ComponentModel.Container components;
        /// <summary>
        /// The three total boxes from here on are written as text by TotalizarGuia, not through the
        /// binding.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit cQuantidadeTotalUS;
        private DevExpress.XtraEditors.TextEdit cValorTotalFranquia;
        private DevExpress.XtraEditors.TextEdit cValorTotalProcedimentos;
        private DevExpress.XtraEditors.DateEdit dDataAutorizacao;
        private DevExpress.XtraEditors.DateEdit dDataTerminoTratamento;
        private DevExpress.XtraEditors.DateEdit dDataValidadeSenha;
        /// <summary>
        /// The lookup sources from here to DM_UF are filled once, in LoadDMsAsync, before any guia
        /// is bound.
        /// </summary>
        private System.Windows.Forms.BindingSource DM_CBOS;
        private System.Windows.Forms.BindingSource DM_CondicaoClinica;
        private System.Windows.Forms.BindingSource DM_Dente;
        /// <summary>
        /// Holds exactly two entries, whose codes CodDente and CodRegiao are the values
        /// CustomRowCellEdit compares against to pick the tooth or the region editor.
        /// </summary>
        private System.Windows.Forms.BindingSource DM_DOMINIO;
        private System.Windows.Forms.BindingSource DM_FACE;
        private System.Windows.Forms.BindingSource DM_Procedimentos;
        private System.Windows.Forms.BindingSource DM_Regiao;
        private System.Windows.Forms.BindingSource DM_SimNao;
        private System.Windows.Forms.BindingSource DM_TipoAtendimento;
        private System.Windows.Forms.BindingSource DM_TipoFaturamento;
        private System.Windows.Forms.BindingSource DM_UF;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup formOdontoInicialCtg;
        private DevExpress.XtraLayout.LayoutControlGroup formProcedimentosCtg;
        /// <summary>
        /// Moved over the solicitante's name box and opened by sNomeProfissionalSol_ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gluNomeProfissional;
        private DevExpress.XtraEditors.GridLookUpEdit gluNomeProfissional1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// The procedures view: RowUpdated recomputes the totals, and the constructor hooks
        /// CustomRowCellEdit to pick the Dente/Região editor per row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcedimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProfissionais;
        private DevExpress.XtraGrid.GridControl gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gwDentes;
        private DevExpress.XtraEditors.SimpleButton incluirBtn;
        private DevExpress.XtraEditors.TextEdit iNumeroLote;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeSocial;
        private DevExpress.XtraLayout.LayoutControlGroup lcPrincipalGuiaOdontologia;
        /// <summary>
        /// Swapped into the Dente/Região cell when the row's type is CodDente; lueRegiao takes its
        /// place for CodRegiao.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueDente;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueRegiao;
        private DevExpress.XtraLayout.LayoutControlGroup observacoesCtg;
        private DevExpress.XtraLayout.LayoutControlGroup odontoInicialCtg;
        private DevExpress.XtraLayout.LayoutControlItem procedimentosGtg;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.LookUpEdit sAtendimentoRN;
        private DevExpress.XtraEditors.GridLookUpEdit sCBOSProfissionalExec_Segundo;
        private DevExpress.XtraEditors.GridLookUpEdit sCBOSProfissionalSol;
        private DevExpress.XtraEditors.TextEdit sCodCNESExec_Primeiro;
        private DevExpress.XtraEditors.TextEdit sCodProfissionalExec_Primeiro;
        private DevExpress.XtraEditors.TextEdit sCROProfissionalExec_Primeiro;
        private DevExpress.XtraEditors.TextEdit sCROProfissionalExec_Segundo;
        private DevExpress.XtraEditors.TextEdit sCROProfissionalSol;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit sFaceRepLue;
        private DevExpress.XtraEditors.TextEdit sNomeBeneficiario;
        private DevExpress.XtraEditors.TextEdit sNomeEmpresa;
        private DevExpress.XtraEditors.ButtonEdit sNomeProfissionalExec_Primeiro;
        private DevExpress.XtraEditors.ButtonEdit sNomeProfissionalExec_Segundo;
        private DevExpress.XtraEditors.ButtonEdit sNomeProfissionalSol;
        private DevExpress.XtraEditors.TextEdit sNomeTitular;
        private DevExpress.XtraEditors.ButtonEdit sNumeroCarteira;
        private DevExpress.XtraEditors.TextEdit sNumeroCNS;
        private DevExpress.XtraEditors.TextEdit sNumeroGuiaAnexo;
        private DevExpress.XtraLayout.LayoutControlItem sNumeroGuiaAnexol;
        private DevExpress.XtraEditors.TextEdit sNumeroGuiaOperadora;
        private DevExpress.XtraEditors.TextEdit sNumeroGuiaOperadora_OdontoInicial;
        private DevExpress.XtraEditors.TextEdit sNumeroGuiaPrestador;
        private DevExpress.XtraEditors.TextEdit sNumeroGuiaPrincipal;
        private DevExpress.XtraEditors.TextEdit sNumeroGuiaReferenciada;
        private DevExpress.XtraEditors.TextEdit sNumeroTelefone;
        private DevExpress.XtraEditors.MemoEdit sObervacaoSituacaoInicial;
        private DevExpress.XtraEditors.MemoEdit sObservacao;
        private DevExpress.XtraEditors.TextEdit sPlanoBeneficiario;
        private DevExpress.XtraEditors.TextEdit sRegistroANS;
        private DevExpress.XtraEditors.TextEdit sSenhaAutorizacao;
        private DevExpress.XtraEditors.LookUpEdit sTipoAtendimento;
        /// <summary>
        /// Tipo Dente/Região editor; closing its popup clears the row's Dente/Região value.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit sTipoDenteLue;
        private DevExpress.XtraEditors.LookUpEdit sTipoFaturamento;
        private DevExpress.XtraEditors.LookUpEdit sUFProfissionalExec_Primeiro;
        private DevExpress.XtraEditors.LookUpEdit sUFProfissionalExec_Segundo;
        private DevExpress.XtraEditors.LookUpEdit sUFProfissionalSol;
        /// <summary>
        /// Reset to its first page after include, cancel and save.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup TabDetailsOdontologia;
        private System.Windows.Forms.BindingSource TSW_Profissionais;
        private DevExpress.XtraEditors.TextEdit txtNomeSocial;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpDenteInicial;
        /// <summary>
        /// Passed to Start and checked by btnGravar_ItemClick, which shows MSG02 when it fails.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpGuiaOdontologia;

        /// <summary>
        /// Passing a guia opens it for viewing; passing none starts a new one. IsAlterar enters edit mode at once
        /// (which still goes through the lote lock).
        /// </summary>
        public GuiaOdontologiaForm_TISS_3_01_00(GUIA_GO_GuiaOdontologia_TISS_3_02_00 _bsGuiaOdontologia = null, bool IsAlterar = false)
            : base(typeof(DTO.GuiaOdontologia_DTO_TISS_3_01_00), typeof(GUIA_GO_GuiaOdontologia_TISS_3_02_00))
        {
            // Everything runs in one ExecuteWithTryCatch call, so a failure part way through
            // leaves the later steps (Start, the refresh handler, edit mode) unrun.
            ExecuteWithTryCatch(() =>
            {
                // Must come first: the binding sources, views and editors used below are created
                // here.
                InitializeComponent();
                Form form = this;

                // the lookups get their lists before the guia is bound
                LoadDMsAsync();
                // Hooked in code so that from the first display the Dente/Região cell chooses its
                // editor row by row.
                gridViewProcedimentos.CustomRowCellEdit += gridViewProcedimentos_CustomRowCellEdit;

                // True when a guia was passed; it decides both whether the guia is reloaded and
                // which caption template is used.
                bool IsPesquisa = _bsGuiaOdontologia != null;
                if (IsPesquisa)
                {
                    // Runs before Start, so the base receives bsGuiaOdontologia already pointing
                    // at the guia as stored; the passed object supplies only its iControleGO.
                    CarregaGuia(_bsGuiaOdontologia);
                    // The caption is built from the MSG06 template with the current Text, guia
                    // number and beneficiary name taken from the passed object, not from the
                    // reloaded one.
                    Text = _RI.Mensagem("MSG06", Text, _bsGuiaOdontologia.sNumeroGuiaPrestador, _bsGuiaOdontologia.sNomeBeneficiario);
                }

                // The form, binding source and validation provider go by ref together with the
                // layout control.
                Start(ref form, ref bsGuiaOdontologia, ref vpGuiaOdontologia, true, _layoutControl);

                if (!IsPesquisa)
                {
                    Text = _RI.Mensagem("MSG07", new object[] { Text });
                    // Runs after Start for a new guia; if the binding source is still empty,
                    // PopularValoresNovaGuia adds the row that receives the defaults.
                    PopularValoresNovaGuia();
                }

                // a guia loaded again (search, cancel, save) brings its own procedures and teeth
                RefreshBindingSourcesEvent += (objeto, ev) =>
                {
                    // Both child lists are cleared first, so a new guia (ev.IsNew) or an empty
                    // main source ends with empty grids instead of the previous guia's rows.
                    bsGuiaOdontologia_Procedimentos.Clear();
                    bsGuiaOdontologia_Dentes.Clear();
                    // Only an existing guia is reloaded, and by its iControleGO, so the grids show
                    // what the database holds rather than the edited copy.
                    if (bsGuiaOdontologia.Current != null && !ev.IsNew)
                        CarregaGuia(bsGuiaOdontologia.Current as GUIA_GO_GuiaOdontologia_TISS_3_02_00);
                };

                // Goes through the override, so opening straight into edit mode still runs the
                // lote check and may stop with its message.
                if (IsAlterar)
                    btnAlterarMaster_ItemClick(null, null);
            });
        }

        /// <summary>
        /// Fills every lookup binding source synchronously, one call after another, inside a single
        /// ExecuteWithTryCatch; a failure at one source leaves the sources after it unfilled.
        /// </summary>
        private void LoadDMsAsync()
        {
            ExecuteWithTryCatch(() =>
            {
                TSW_Profissionais.DataSource = _RI.GetListaProfissionaisConvertidosTISS();
                // The domain lists from here to CondicaoClinica all come from the TISS_3_02_00
                // domain classes.
                DM_UF.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.UF>();
                DM_SimNao.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.SimNao>();
                DM_CBOS.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.Cbos>();
                DM_TipoAtendimento.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.TipoAtendimentoOdontologico>();
                DM_TipoFaturamento.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.TipoFaturamento>();
                DM_Dente.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.Dente>();
                DM_CondicaoClinica.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.CondicaoClinica>();
                // The full procedures catalog, taken from _Globais rather than from _RI.
                DM_Procedimentos.DataSource = _Globais.GetProcedimentosCompleta();
                // the tooth/region type: the codes the guia's report reads back (BMGuiaOdontologia_TISS_3_01_00.RRelatorio)
                DM_DOMINIO.DataSource = new List<DominioTISS> { new DominioTISS("CodDente", "Dente", "Dente"), new DominioTISS("CodRegiao", "Região", "Região") };
                // regions and faces: the domain tables of the database
                DM_Regiao.DataSource = BPMasterManter.Using<BPRegioesDentes>().List().Select(r => new DominioTISS(r.sCodigoRegioesDentes, r.sCodigoRegioesDentes, r.sDescricaoRegioesDentes)).ToList();
                // Faces are built like regions: the code is passed as both of the first two
                // arguments and the description as the third.
                DM_FACE.DataSource = BPMasterManter.Using<BPFacesDoDente>().List().Select(f => new DominioTISS(f.sCodigoFacesDoDente, f.sCodigoFacesDoDente, f.sDescricaoFacesDoDente)).ToList();
            });
        }

        /// <summary>The guia again from the database, with its procedures and teeth in the grids.</summary>
        private void CarregaGuia(GUIA_GO_GuiaOdontologia_TISS_3_02_00 _guia)
        {
            // Looks the guia up by iControleGO alone and loads both child collections with it; the
            // argument is used for nothing else, so unsaved changes held on it are not carried
            // over.
            var guia = BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().FindWithRelationship(x => x.iControleGO == _guia.iControleGO,
                x => x.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00,
                x => x.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00);
            // When no stored guia matches, returns without touching any binding source; from the
            // refresh handler this leaves the child grids as just cleared.
            if (guia == null) return;
            // Mono's CurrencyManager reads its old position when the list is replaced: the guia saved after Incluir is
            // the list's second row, and the reloaded list has one (the first row first).
            bsGuiaOdontologia.Position = 0;
            // A single object as DataSource makes the binding source a one-item list, so Position
            // 0 is the only valid row.
            bsGuiaOdontologia.DataSource = guia;
            // ToList copies the collection; grid edits change only this copy until the save
            // assigns it back.
            bsGuiaOdontologia_Procedimentos.DataSource = guia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00.ToList();
            bsGuiaOdontologia_Dentes.DataSource = guia.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00.ToList();
            // Set after both lists are bound, so either grid can add rows to its list.
            bsGuiaOdontologia_Procedimentos.AllowNew = bsGuiaOdontologia_Dentes.AllowNew = true;
        }

        /// <summary>A new guia's defaults: the operadora's registro ANS, today's date, the logged prestador as contratado.</summary>
        private void PopularValoresNovaGuia()
        {
            ExecuteWithTryCatch(() =>
            {
                // AddNew runs only when there is no current row; otherwise the defaults are
                // written onto the current row, such as the one the base include has just added.
                if (bsGuiaOdontologia.Current == null)
                    bsGuiaOdontologia.AddNew();
                var guia = bsGuiaOdontologia.Current as GUIA_GO_GuiaOdontologia_TISS_3_02_00;
                // The values are set on the object directly, bypassing the bound editors.
                guia.sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora;
                guia.sCodProfissionalExec_Primeiro = _Globais.PrestadorLogado.sNumeroDocumento;
                guia.sNomeProfissionalExec_Primeiro = _Globais.PrestadorLogado.sNomeContratado;
                guia.sCodCNESExec_Primeiro = _Globais.PrestadorLogado.sCodigoCNES;
                // Makes the bound editors read the guia again; without it they would still show
                // the values from before the assignments above.
                bsGuiaOdontologia.CurrencyManager.Refresh();
            });
        }

        /// <summary>The procedures' totals (US, franquia, valor) from the procedures grid.</summary>
        private void TotalizarGuia(TipoTotalizacao _TipoTotalizacao)
        {
            ExecuteWithTryCatch(() =>
            {
                // Only Totalizar_Procedimentos does anything; any other value returns and leaves
                // the totals as they are.
                if (_TipoTotalizacao != TipoTotalizacao.Totalizar_Procedimentos) return;
                // OfType skips any list item that is not a procedure row, and an empty list makes
                // each total 0.
                var procedimentos = bsGuiaOdontologia_Procedimentos.List.OfType<GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00>().ToList();
                // Example: two rows with 2 and 3 US show 5; ToString formats with the current
                // culture.
                cQuantidadeTotalUS.Text = procedimentos.Sum(p => p.cQuantidadeUS).ToString();
                cValorTotalFranquia.Text = procedimentos.Sum(p => p.cValorFranquia).ToString();
                cValorTotalProcedimentos.Text = procedimentos.Sum(p => p.cValorProcedimento).ToString();
            });
        }

        /// <summary>A procedure row written: the totals again.</summary>
        private void gridViewProcedimentos_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Fires after a row is posted, so the totals follow each committed change.
            TotalizarGuia(TipoTotalizacao.Totalizar_Procedimentos);
        }

        private void GuiaOdontologiaForm_TISS_3_01_00_Load(object sender, EventArgs e)
        {
            // Totals for the guia the constructor loaded, which are not read from the binding.
            TotalizarGuia(TipoTotalizacao.Totalizar_Procedimentos);
        }

        private void sNumeroCarteira_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // An empty carteira number searches nothing.
                if (string.IsNullOrEmpty(sNumeroCarteira.Text)) return;
                BeneficiarioBind beneficiario = BuscarBeneficiario(sNumeroCarteira.Text);
                if (beneficiario == null) return;
                // Only non-empty results overwrite, so a blank name, CNS or plan in the result
                // keeps what is already typed.
                if (!string.IsNullOrEmpty(beneficiario.sNomeBeneficiario)) sNomeBeneficiario.Text = beneficiario.sNomeBeneficiario;
                if (!string.IsNullOrEmpty(beneficiario.sNumeroCNS)) sNumeroCNS.Text = beneficiario.sNumeroCNS;
                if (!string.IsNullOrEmpty(beneficiario.sNomePlano)) sPlanoBeneficiario.Text = beneficiario.sNomePlano;
            });
        }

        /// <summary>Opens the professionals' list over the solicitante's name (as the second executante's button does).</summary>
        private void sNomeProfissionalSol_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Copies the name box's position and size, so the grid lookup opens exactly over
                // it with a popup of the same width.
                gluNomeProfissional.Top = sNomeProfissionalSol.Top;
                gluNomeProfissional.Left = sNomeProfissionalSol.Left;
                gluNomeProfissional.Height = sNomeProfissionalSol.Height;
                gluNomeProfissional.Width = sNomeProfissionalSol.Width;
                gluNomeProfissional.Properties.PopupFormWidth = sNomeProfissionalSol.Width;
                gluNomeProfissional.ShowPopup();
            });
        }

        /// <summary>A chosen procedure fills the row's table, description and value (the catalog's, as the other 3.01.00 guias do); quantity 1 and today by default.</summary>
        private void CodProcedimentosGridLookUpEdit3_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // GetSelectedDataRow gives null when the popup closes without a choice; then
                // nothing is copied, but the defaults below still apply.
                var procedimento = (sender as GridLookUpEdit)?.GetSelectedDataRow() as TSW_PRC_Procedimentos_TUSS_TISS_3_02_00;
                if (procedimento != null)
                {
                    gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sCodTabela", procedimento.sCodigoTabela);
                    gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sDescricaoProcedimento", procedimento.sDescricaoProcedimento);
                    // nValor is a string; dots become commas, so a catalog "12.50" is written as
                    // "12,50", which a culture with a comma decimal separator reads as twelve and
                    // a half.
                    if (procedimento.nValor != null)
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "cValorProcedimento", procedimento.nValor.Replace(".", ","));
                }
                // The row object is read after the values above are set, so the defaults check the
                // row as it stands now.
                var linha = gridViewProcedimentos.GetFocusedRow() as GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00;
                if (linha != null)
                {
                    // A quantity of zero or less becomes 1.
                    if (linha.iQuantidade <= 0) gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "iQuantidade", 1);
                    // DateTime.MinValue marks a missing date; the default is written through
                    // dDataRealizacaoNull, a different field from the one tested.
                    if (linha.dDataRealizacao == DateTime.MinValue) gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "dDataRealizacaoNull", DateTime.Today);
                }
            });
        }

        /// <summary>A new tooth/region type clears the tooth or region chosen under the old one.</summary>
        private void sTipoDenteLue_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // Runs on every close of the popup, so the Dente/Região is cleared even when the same
            // type is picked again.
            gridViewProcedimentos.SetFocusedRowCellValue(gridViewProcedimentos.Columns["sDenteRegiao"], null);
        }

        /// <summary>The Dente/Região cell of a row without Tipo Dente keeps the "…" editor: clicked, it asks for the type first.</summary>
        private void btnDenteRegiao_Click(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var tipo = gridViewProcedimentos.GetFocusedRowCellValue("sTipoDenteRegiao") as string;
                // With a type set, the click does nothing here, because CustomRowCellEdit has
                // already swapped in the tooth or region list.
                if (string.IsNullOrEmpty(tipo))
                    XtraMessageBox.Show("Você precisa selecionar uma Tipo Dente/Região antes de selecionar o Dente/Região.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            });
        }

        /// <summary>The Dente/Região cell edits with the teeth's or the regions' list, after its row's Tipo Dente.</summary>
        private void gridViewProcedimentos_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Only the Dente/Região column is handled; every other column keeps the editor the
            // designer gave it.
            if (e.Column.FieldName != "sDenteRegiao") return;
            var tipo = gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sTipoDenteRegiao") as string;
            // Compared against the DM_DOMINIO codes; null or any other value leaves the column's
            // own "…" editor in place.
            if (tipo == "CodDente") e.RepositoryItem = lueDente;
            else if (tipo == "CodRegiao") e.RepositoryItem = lueRegiao;
        }

        /// <summary>Delete clears the lookup it is pressed on.</summary>
        private void Limpar_Campo(object sender, KeyEventArgs e)
        {
            _RI.LimpaCampo(ref sender, e);
        }

        /// <summary>Odonto Inicial: a new tooth row.</summary>
        private void incluirBtn_Click(object sender, EventArgs e)
        {
            // The row goes into the teeth list copy; the guia gets it only at save.
            ExecuteWithTryCatch(() => { bsGuiaOdontologia_Dentes.AddNew(); });
        }

        /// <summary>Odonto Inicial: the current tooth row removed.</summary>
        private void cancelarBtn_Click(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Guarded, so pressing the button on an empty teeth grid does nothing.
                if (bsGuiaOdontologia_Dentes.Current != null) bsGuiaOdontologia_Dentes.RemoveCurrent();
            });
        }

        public override void btnPesquisarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The base receives the result of BuscarNomeGuia in place of the clicked item as its
            // sender.
            base.btnPesquisarMaster_ItemClick(BuscarNomeGuia(), e);
        }

        public override void btnIncluirMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                base.btnIncluirMaster_ItemClick(sender, e);
                // Runs after the base include, so the defaults land on the row it has just added.
                PopularValoresNovaGuia();
                TabDetailsOdontologia.SelectedTabPageIndex = 0;
            });
        }

        public override void btnAlterarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // HasNumLote gives the lote number for the guia's iControleGO, or null when it has
                // none; only null lets editing go on.
                int? iLote = BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().HasNumLote((bsGuiaOdontologia.Current as GUIA_GO_GuiaOdontologia_TISS_3_02_00).iControleGO);
                if (iLote != null)
                {
                    XtraMessageBox.Show("A guia está associada ao lote número " + iLote + ", e por isso não pode ser alterada.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Reached only for a guia without a lote; a guia in lote 12, for example, stops at
                // the message naming 12.
                base.btnAlterarMaster_ItemClick(sender, e);
            });
        }

        public override void btnExcluirMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Same lote check as editing: a guia in a lote cannot be deleted, and the base
                // delete runs only when HasNumLote gives null.
                int? iLote = BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().HasNumLote((bsGuiaOdontologia.Current as GUIA_GO_GuiaOdontologia_TISS_3_02_00).iControleGO);
                if (iLote != null)
                {
                    XtraMessageBox.Show("A guia está associada ao lote número " + iLote + ", e por isso não pode ser excluída.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                base.btnExcluirMaster_ItemClick(sender, e);
            });
        }

        public override void btnCancelarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The page is reset after the base cancel, once the base has finished its own
                // handling.
                base.btnCancelarMaster_ItemClick(sender, e);
                TabDetailsOdontologia.SelectedTabPageIndex = 0;
            });
        }

        /// <summary>
        /// Saves when the form's rules and the grids pass (MSG02 for a required field left empty), with the prestador
        /// and operadora of the session, the procedures and the teeth of the grids; a Nº da Guia no Prestador used by
        /// another guia of the same operadora and prestador is refused, as in the Guia de Consulta 3.01.00.
        /// </summary>
        public override void btnGravar_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Taking focus away from the editor being typed in lets it pass its pending text
                // to the binding before the guia is read below.
                _layoutControl.Focus();
                var guia = bsGuiaOdontologia.Current as GUIA_GO_GuiaOdontologia_TISS_3_02_00;

                // The duplicate check runs only when the number IsValid, and runs before field
                // validation, so a reused number is reported even when required fields are empty.
                if (guia.sNumeroGuiaPrestador.IsValid())
                {
                    // The match needs the same number, the guia's current registro ANS and the
                    // logged prestador, and excludes the guia's own iControleGO so that saving an
                    // existing guia again does not match itself.
                    if (BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().FindBy(s => s.sNumeroGuiaPrestador == guia.sNumeroGuiaPrestador && s.sRegistroANS == guia.sRegistroANS && s.iControlePRT == _Globais.PrestadorLogado.iControlePRT && s.iControleGO != guia.iControleGO) != null)
                    {
                        XtraMessageBox.Show(@"Número Guia Prestador já utilizado em outra guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                if (!vpGuiaOdontologia.Validate())
                {
                    XtraMessageBox.Show(_RI.Mensagem("MSG02"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // ValidateAllGrids is checked only after the form's validation passes, and a
                // failure here returns with no message from this method.
                if (!ValidateAllGrids()) return;

                // All three sources end their edits so that changes still pending in the current
                // rows reach the objects before the lists are copied.
                bsGuiaOdontologia.EndEdit();
                bsGuiaOdontologia_Procedimentos.EndEdit();
                bsGuiaOdontologia_Dentes.EndEdit();
                // The session's prestador and operadora replace whatever the form held, and
                // sRegistroANS is overwritten only after the duplicate check has read the earlier
                // value.
                guia.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                guia.sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora;
                // The grid lists replace the guia's collections, so a row removed in a grid is
                // absent from what is saved.
                guia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00 = bsGuiaOdontologia_Procedimentos.List.OfType<GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00>().ToList();
                guia.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00 = bsGuiaOdontologia_Dentes.List.OfType<GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00>().ToList();
                // The guia is handed to the base through bindingSourceMestre before its save runs.
                bindingSourceMestre = guia;

                base.btnGravar_ItemClick(sender, e);

                TabDetailsOdontologia.SelectedTabPageIndex = 0;
                // After the base save, the toolbar items are switched to the PESQUISAR set.
                DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
            });
        }
    }
}
