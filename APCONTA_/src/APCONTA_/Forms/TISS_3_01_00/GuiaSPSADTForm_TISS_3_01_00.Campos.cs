/*
 * Declares the controls, binding sources and state of a SP/SADT claim entry form, and builds the
 * form through two constructors. Construction runs in a fixed order: InitializeComponent, then
 * LoadDMsAsync, then loading and titling a given claim, then handing the form, the master binding
 * source bsGuiaSPSADT, the validation provider and five layout controls to Start. Only when no
 * claim was given is a blank record added and IsNewGuia set. The one-argument constructor forwards
 * to the two-argument one with edit mode off. The IdentityProcedimento_Equipe counter is shared
 * state that GetNextIDProcedimento_Equipe moves downward on every read.
 */
using System.Windows.Forms;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// The fields (from the designer pieces' InitializeComponent: .InitializeComponent, .InitializeComponentPart2, .Designer,
    /// .OutrasDespesasObservacaoESolicitante.Designer, .CamposELayoutCabecalho.Designer and
    /// .LayoutAtendimentoTotaisEEndInit.Designer) and the constructor
    /// of the Guia de SP/SADT 3.01.00, which existed nowhere; the constructor follows the Guia de Consulta 3.01.00.
    /// </summary>
    public partial class GuiaSPSADTForm_TISS_3_01_00 : MasterFormManterEntity
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The DM_ binding sources, together with dm_regimeAtendimento further down, are separate
        /// from the master claim source bsGuiaSPSADT. The constructor passes none of them to Start,
        /// so it treats none of them as the edited record.
        /// </summary>
        private System.Windows.Forms.BindingSource DM_AtendimentoRN;
        private System.Windows.Forms.BindingSource DM_CBOS;
        private System.Windows.Forms.BindingSource DM_CaraterAtendimento;
        private System.Windows.Forms.BindingSource DM_CobEspecial;
        private System.Windows.Forms.BindingSource DM_ConselhoProfissional;
        private System.Windows.Forms.BindingSource DM_GrauPart;
        private System.Windows.Forms.BindingSource DM_IndicacaoAcidente;
        private System.Windows.Forms.BindingSource DM_MotivoEncerramento;
        private System.Windows.Forms.BindingSource DM_OutrasDespesas;
        private System.Windows.Forms.BindingSource DM_Procedimentos;
        private System.Windows.Forms.BindingSource DM_TecnicaUtilizada;
        private System.Windows.Forms.BindingSource DM_TipoAtendimento;
        private System.Windows.Forms.BindingSource DM_TipoConsulta;
        private System.Windows.Forms.BindingSource DM_UF;
        private System.Windows.Forms.BindingSource DM_UnidadeMedida;
        private System.Windows.Forms.BindingSource DM_ViaAcesso;
        /// <summary>
        /// Despite a name with no type prefix, this is a repository time editor for grid cells,
        /// like tedHoraFinalProcedimento and tedInicioProcedimento further down. It is not a column
        /// or a standalone control.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit HoraFinalOutrasDespesas;
        private DevExpress.XtraLayout.LayoutControlGroup LcgDadosBeneficiario;
        /// <summary>
        /// TSW_Despesas and TSW_Profissionais are binding sources, although their names read like
        /// table names.
        /// </summary>
        private System.Windows.Forms.BindingSource TSW_Despesas;
        private System.Windows.Forms.BindingSource TSW_Profissionais;
        private DevExpress.XtraTab.XtraTabControl TabDetailsSADT;
        /// <summary>
        /// This is the master binding source. The constructor passes it by ref to Start, and for a
        /// form opened without a claim it calls AddNew on it only after Start.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGuiaSPSADT;
        /// <summary>
        /// The child binding sources for other expenses, the procedure team and procedures are
        /// separate objects from bsGuiaSPSADT. The constructor hands none of them to Start.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOutrasDespesasSPSADT;
        private System.Windows.Forms.BindingSource bsProcedimento_Equipe;
        private System.Windows.Forms.BindingSource bsProcedimentosSPSADT;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bteNomeProfissionalEquipe;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbConselhoUFAbaProcedimentosEquipe;
        /// <summary>
        /// The cb prefix does not fix the editor type: this one is a ComboBoxEdit, while
        /// cbUFProfissionalSolicitante is a LookUpEdit and the two cb...Equipe members are
        /// repository combo boxes used inside grid cells.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbTipoDocumentoContratadoSol;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbTipoDocumentoProcedimentoEquipe;
        private DevExpress.XtraEditors.LookUpEdit cbUFProfissionalSolicitante;
        private DevExpress.XtraGrid.Columns.GridColumn colAutorizacaoFuncionamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodRefFabricante;
        private DevExpress.XtraGrid.Columns.GridColumn colItemRelacionado;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistroAnvisa;
        private DevExpress.XtraGrid.Columns.GridColumn colSequencialItem;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidadeMedida;
        /// <summary>
        /// Numbered suffixes, as in colcPercentualRedAcresc and colcPercentualRedAcresc1 or
        /// colcQuantidade and colcQuantidade2, mark separate fields that share a base name. A
        /// change to one column field does not carry over to its namesakes.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colcPercentualRedAcresc;
        private DevExpress.XtraGrid.Columns.GridColumn colcPercentualRedAcresc1;
        private DevExpress.XtraGrid.Columns.GridColumn colcQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn colcQuantidade2;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorTotal2;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorUnitario2;
        private DevExpress.XtraGrid.Columns.GridColumn coldDataProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn coldDataRealizacao;
        private DevExpress.XtraGrid.Columns.GridColumn coldHoraFinal;
        private DevExpress.XtraGrid.Columns.GridColumn coldHoraFinalProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn coldHoraInicio;
        private DevExpress.XtraGrid.Columns.GridColumn coldHoraInicioProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS2;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoConselhoProfissional;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoGrauParticipacao;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento2;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento3;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela2;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela3;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTecnicaUtilizada;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoViaAcesso;
        private DevExpress.XtraGrid.Columns.GridColumn colsConselhoSigla;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoCBOS;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoConselhoProfissional;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento1;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento2;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento3;
        private DevExpress.XtraGrid.Columns.GridColumn colsNomeProfissionais;
        private DevExpress.XtraGrid.Columns.GridColumn colsNomeProfissional;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroConselho;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroConselho1;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colsSiglaConselho;
        private DevExpress.XtraGrid.Columns.GridColumn colsTipoDespesa;
        private DevExpress.XtraGrid.Columns.GridColumn colsTipoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colsUFConselhoSigla;
        private DevExpress.XtraGrid.Columns.GridColumn colsUFConselhoSigla1;
        private DevExpress.XtraGrid.Columns.GridColumn colsValor4;
        private DevExpress.XtraGrid.Columns.GridColumn colsvalorProcedimento3;
        /// <summary>
        /// Three members share this name. dm_regimeAtendimento is a lowercase binding source,
        /// lcRegimeAtendimento is the LookUpEdit editor, and regimeAtendimento is a layout item.
        /// </summary>
        private System.Windows.Forms.BindingSource dm_regimeAtendimento;
        private System.Windows.Forms.BindingSource dm_saudeOcupacional;
        private DevExpress.XtraEditors.DateEdit dteAutorizacao;
        private DevExpress.XtraEditors.DateEdit dteDataHoraSolicitacao;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dteDataProcedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dteDataRealizacaoOutrasDespesas;
        private DevExpress.XtraEditors.DateEdit dteDataValidadeSenha;
        private DevExpress.XtraEditors.DataNavigator dtnProcedimentos_Equipe;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// The glu prefix covers two kinds of editor. The standalone GridLookUpEdit controls are
        /// gluCBOSProfSolicitante, gluConselhoProfissional, gluContratadoExecComplementar and
        /// gluNomeProfissionalSolicitante. The others are RepositoryItemGridLookUpEdit items for
        /// grid cells.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gluCBOSProfSolicitante;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluCodigoProcedimentoOutrasDespesas;
        private DevExpress.XtraEditors.GridLookUpEdit gluConselhoProfissional;
        private DevExpress.XtraEditors.GridLookUpEdit gluContratadoExecComplementar;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluNomeProfissionalProcedimentoEquipe;
        private DevExpress.XtraEditors.GridLookUpEdit gluNomeProfissionalSolicitante;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluProcedimentosSADT;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluSiglaConselhoProfissionalAbaEquipe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// The gridLookUpEdit1View, gridView1, gridView3, gridView4 and
        /// repositoryItemGridLookUpEdit1View views carry generic names, so match them to their
        /// controls by field type and not by name.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCBOSAbaProcedimentosEquipe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCodProcedimentosOutrasDespesas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConselhoProfissionalAbaEquipe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOutrasDespesas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcedimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcedimentosEquipe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProfissionaisProcedimentoEquipe;
        /// <summary>
        /// Despite its grv prefix, this member is a repository lookup editor. The grv names that
        /// follow are the GridControls, and the GridView objects they display use the gridView
        /// prefix.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit grvCodCbosAbaProcedimentosEquipe;
        /// <summary>
        /// Each GridControl here is a different object from the GridView it shows. For example,
        /// grvProcedimentos is the control and gridViewProcedimentos is its view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grvOutrasDespesas;
        private DevExpress.XtraGrid.GridControl grvProcedimentoEquipe;
        private DevExpress.XtraGrid.GridControl grvProcedimentos;
        private System.Windows.Forms.BindingSource itemRelacionadoDTOBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// lcAbasGrids, lcEquipeMedica, lcObservacaoGuia, lcOutrasDespesas and
        /// lcPrincipalGuiaSPSADT are the five layout controls that the constructor hands to Start.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl lcAbasGrids;
        /// <summary>
        /// Despite the lc prefix, lcCoberturaEspecial and lcRegimeAtendimento are LookUpEdit
        /// editors, not layout controls. Start does not receive them.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lcCoberturaEspecial;
        private DevExpress.XtraLayout.LayoutControl lcEquipeMedica;
        private DevExpress.XtraLayout.LayoutControl lcObservacaoGuia;
        private DevExpress.XtraLayout.LayoutControl lcOutrasDespesas;
        private DevExpress.XtraLayout.LayoutControl lcPrincipalGuiaSPSADT;
        private DevExpress.XtraEditors.LookUpEdit lcRegimeAtendimento;
        private DevExpress.XtraLayout.LayoutControlGroup lcgAtendimento;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDadosContratadoSolicitante;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDadosDaAutorizacao;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDadosSolicitacao;
        private DevExpress.XtraLayout.LayoutControlGroup lcgInformacoesGuia;
        private DevExpress.XtraLayout.LayoutControlGroup lcgNumLote;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPrincipal;
        private DevExpress.XtraLayout.LayoutControlItem lciCBOS;
        private DevExpress.XtraLayout.LayoutControlItem lciCNS;
        private DevExpress.XtraLayout.LayoutControlItem lciCareterAtendimento;
        private DevExpress.XtraLayout.LayoutControlItem lciCodProcedimento;
        private DevExpress.XtraLayout.LayoutControlItem lciConselhoProfissional;
        private DevExpress.XtraLayout.LayoutControlItem lciContratadoSolicitanteUF;
        private DevExpress.XtraLayout.LayoutControlItem lciDataAutorizacao;
        private DevExpress.XtraLayout.LayoutControlItem lciDataHoraSolicitacao;
        private DevExpress.XtraLayout.LayoutControlItem lciDataValidadeSenha;
        private DevExpress.XtraLayout.LayoutControlItem lciIndicacaoAcidente;
        private DevExpress.XtraLayout.LayoutControlItem lciIndicacaoClinica;
        private DevExpress.XtraLayout.LayoutControlItem lciNavegarProcedimentos;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeBeneficiario;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeContratado;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeProfissionalSolicitante;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeSocial;
        private DevExpress.XtraLayout.LayoutControlItem lciNumCarteira;
        private DevExpress.XtraLayout.LayoutControlItem lciNumConselho;
        private DevExpress.XtraLayout.LayoutControlItem lciNumDocumento;
        private DevExpress.XtraLayout.LayoutControlItem lciNumGuiaAtribuidoPelaOperadora;
        private DevExpress.XtraLayout.LayoutControlItem lciNumGuiaPrestador;
        private DevExpress.XtraLayout.LayoutControlItem lciNumGuiaPrincipal;
        private DevExpress.XtraLayout.LayoutControlItem lciNumLote;
        private DevExpress.XtraLayout.LayoutControlItem lciOutrasDespesas;
        private DevExpress.XtraLayout.LayoutControlItem lciProcedimentos;
        private DevExpress.XtraLayout.LayoutControlItem lciRegistroANS;
        private DevExpress.XtraLayout.LayoutControlItem lciSenhaAutorizacao;
        private DevExpress.XtraLayout.LayoutControlItem lciTabProcedimentosEexames;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoAtendimento;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoDocContratadoExec;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoDocumentoContratadoExec;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.LookUpEdit lueAtendimentoRN;
        private DevExpress.XtraEditors.LookUpEdit lueCaraterAtendimento;
        /// <summary>
        /// The lue prefix also covers two kinds of editor. Some lue members are standalone
        /// LookUpEdit controls on the form, such as lueAtendimentoRN and lueTipoConsulta. Others
        /// are RepositoryItemLookUpEdit items for grid cells, such as lueViaAcesso and
        /// lueItemRelacionado.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCodProcedimentoSPADT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCodUnidadeMedida;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueGrauPartAbaProcedimentosEquipe;
        private DevExpress.XtraEditors.LookUpEdit lueIndicacaoAcidente;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueItemRelacionado;
        private DevExpress.XtraEditors.LookUpEdit lueMotivoEncerramentoAtendimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueTecnicaUtilizada;
        private DevExpress.XtraEditors.LookUpEdit lueTipoAtendimento;
        private DevExpress.XtraEditors.LookUpEdit lueTipoConsulta;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueTipoDespesa;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueUFAbaProcedimentosEquipe;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueViaAcesso;
        private DevExpress.XtraLayout.LayoutControlItem regimeAtendimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinQuantidadeProcedimento;
        private DevExpress.XtraTab.XtraTabPage tabEquipeMedica;
        private DevExpress.XtraTab.XtraTabPage tabObservacao;
        private DevExpress.XtraTab.XtraTabPage tabOutrasDespesas;
        private DevExpress.XtraTab.XtraTabPage tabProc_e_Exames;
        private DevExpress.XtraTab.XtraTabPage tabProcedimentos;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit tedHoraFinalProcedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit tedInicioProcedimento;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textNomeSocial;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtAutorizacaoFuncionamento;
        private DevExpress.XtraEditors.TextEdit txtCNESContratadoExecutante;
        private DevExpress.XtraEditors.TextEdit txtCNS;
        private DevExpress.XtraEditors.TextEdit txtCodProcedimentoAbaEquipe;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCodRefFabricante;
        private DevExpress.XtraEditors.TextEdit txtDescricaoProcedimentoAbaEquipe;
        private DevExpress.XtraEditors.MemoExEdit txtIndicacaoClinica;
        private DevExpress.XtraEditors.TextEdit txtNomeBeneficiario;
        private DevExpress.XtraEditors.TextEdit txtNomeContratadoExecutante;
        private DevExpress.XtraEditors.TextEdit txtNomeContratadoSolicitante;
        /// <summary>
        /// The txt prefix does not always mean a plain text box. txtNomeProfissionalSolicitante,
        /// txtNumCarteira and txtNumDocumentoContratadoSolicitante are ButtonEdit controls, and
        /// several other txt members are repository editors for grid cells.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtNomeProfissionalSolicitante;
        private DevExpress.XtraEditors.TextEdit txtNumAtruibuidoPelaOperadora;
        private DevExpress.XtraEditors.ButtonEdit txtNumCarteira;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtNumConselhoAbaProcedimentoEquipe;
        private DevExpress.XtraEditors.TextEdit txtNumConselhoProfissionalSolicitante;
        private DevExpress.XtraEditors.TextEdit txtNumDocumentoContratadoExec;
        private DevExpress.XtraEditors.ButtonEdit txtNumDocumentoContratadoSolicitante;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtNumDocumentoProcedimentoEquipe;
        private DevExpress.XtraEditors.TextEdit txtNumGuiaPrestador;
        private DevExpress.XtraEditors.TextEdit txtNumLote;
        /// <summary>
        /// Both txtObeservacao, a MemoEdit, and txtIndicacaoClinica, a MemoExEdit, are multi-line
        /// editors and not TextEdit controls.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtObeservacao;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPercRedAcresc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtQuantidadeOutrasDespesas;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtReducao_Acrescimo;
        private DevExpress.XtraEditors.TextEdit txtRegistroANS_CNPJ;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtRegistroAnvisa;
        private DevExpress.XtraEditors.TextEdit txtSenhaAutorizacao;
        private DevExpress.XtraEditors.TextEdit txtTabelaProcedimentoAbaEquipe;
        private DevExpress.XtraEditors.TextEdit txtTipoDocumentoExec;
        private DevExpress.XtraEditors.TextEdit txtTotalDiarias;
        private DevExpress.XtraEditors.TextEdit txtTotalGasesMedicinais;
        private DevExpress.XtraEditors.TextEdit txtTotalGeralGuia;
        private DevExpress.XtraEditors.TextEdit txtTotalMateriais;
        private DevExpress.XtraEditors.TextEdit txtTotalMedicamentos;
        private DevExpress.XtraEditors.TextEdit txtTotalOrtesesProteses;
        private DevExpress.XtraEditors.TextEdit txtTotalProcedimentos;
        private DevExpress.XtraEditors.TextEdit txtTotalTaxasAlugueis;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtValorTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtValorTotalOutrasDespesasa;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtValorUnitario;
        /// <summary>
        /// This validation provider is passed to Start alongside bsGuiaSPSADT and the layout
        /// controls.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpGuiaSPSADT;
        private DevExpress.XtraTab.XtraTabControl xtbProcedimentos_Equipe;

        /// <summary>
        /// IsNewGuia starts false. In the constructor it is set only on the branch that adds a
        /// blank record, so it is true only for a form opened without a claim.
        /// </summary>
        bool IsNewGuia { get; set; }
        bool GridError { get; set; }
        bool GridOutrasDespesasError { get; set; }
        bool passou;
        bool atendimento;
        object oldValue;
        /// <summary>
        /// The constructor never sets this counter, so it starts at the int default of 0.
        /// </summary>
        int IdentityProcedimento_Equipe { get; set; }
        /// <summary>
        /// Each read decrements the counter first and then returns it. Starting from 0, successive
        /// reads give -1, -2 and -3. Every read uses up a number, even one made only to inspect the
        /// value.
        /// </summary>
        int GetNextIDProcedimento_Equipe { get { IdentityProcedimento_Equipe--; return IdentityProcedimento_Equipe; } }

        /// <summary>The one-argument form the screens that open guias by reflection use (Activator fills no defaults).</summary>
        public GuiaSPSADTForm_TISS_3_01_00(GUIA_GSD_GuiaSADT_TISS_3_02_00 _GuiaSPSADT) : this(_GuiaSPSADT, false)
        {
        }

        /// <summary>
        /// Passing a guia opens it for viewing; passing none starts a new one. IsAlterar enters edit mode at once.
        /// </summary>
        public GuiaSPSADTForm_TISS_3_01_00(GUIA_GSD_GuiaSADT_TISS_3_02_00 _GuiaSPSADT = null, bool IsAlterar = false)
            : base(typeof(DTO.TISS_3_01_00.GuiaSPSADTDTO_TISS_3_01_00), typeof(GUIA_GSD_GuiaSADT_TISS_3_02_00))
        {
            // All construction steps run as a single action passed to ExecuteWithTryCatch. If an
            // earlier step throws, the later steps in that action, such as Start or AddNew, do not
            // run.
            ExecuteWithTryCatch(() =>
            {
                // InitializeComponent runs before every other step, so LoadDMsAsync, CarregaGuia
                // and Start all come after it.
                InitializeComponent();
                // A local copy of this is needed because Start takes the form by ref, and this
                // cannot be passed by ref inside a class.
                Form form = this;

                // LoadDMsAsync is called before any claim is loaded and before Start. Its result
                // is not assigned or awaited here.
                LoadDMsAsync();

                // A given claim is loaded before Start runs. A null argument skips this branch and
                // is handled by the branch below instead.
                if (_GuiaSPSADT != null)
                {
                    CarregaGuia(_GuiaSPSADT);
                    // The title is built from message key MSG06 with the current title, the
                    // provider claim number and the beneficiary name. Because it comes after
                    // CarregaGuia, a failure while loading leaves the title unchanged.
                    Text = Utils.RI._RI.Mensagem("MSG06", Text, _GuiaSPSADT.sNumeroGuiaPrestador, _GuiaSPSADT.sNomeBeneficiario);
                }

                // Start receives the form and bsGuiaSPSADT by ref, the validation provider, a true
                // flag and the five layout controls. It runs after any given claim has been loaded
                // and before a blank record is added.
                Start(ref form, ref bsGuiaSPSADT, ref vpGuiaSPSADT, true, lcPrincipalGuiaSPSADT, lcAbasGrids, lcEquipeMedica, lcOutrasDespesas, lcObservacaoGuia);

                // This branch is the only place in the constructor that creates a record or sets
                // IsNewGuia.
                if (_GuiaSPSADT == null)
                {
                    // The title for a new claim uses message key MSG07 with only the current title
                    // as argument.
                    Text = Utils.RI._RI.Mensagem("MSG07", Text);
                    // AddNew is called after Start, so the blank record is created on the binding
                    // source that Start has already received.
                    bsGuiaSPSADT.AddNew();
                    // The flag is set after AddNew. If AddNew throws, the flag stays false.
                    IsNewGuia = true;
                }

                // Edit mode is entered last, after any record exists. The handler gets a null
                // sender and null arguments, so it must not read them. With no claim given and
                // IsAlterar true, editing starts on the new blank record.
                if (IsAlterar)
                    btnAlterarMaster_ItemClick(null, null);
            });
        }
    }
}
