/*
 * Declares the controls and state of the SP-SADT guide form for TISS 2.02.03, and the constructor
 * that brings the form up. The fields are DevExpress layout, editor, grid and repository items
 * plus BindingSource members, alongside a few flags and an ID counter. The constructor builds the
 * controls and calls LoadDMsAsync. With a GUIA_GSD_GuiaSADT supplied, it loads that guide through
 * CarregaGuia and switches to the PESQUISAR view before calling Start. With none supplied, it adds
 * a blank entry to bsGuiaSPSADT after Start and sets IsNewGuia. IsAlterar then optionally enters
 * edit mode, and the whole sequence runs as one lambda handed to ExecuteWithTryCatch.
 */
using System.Windows.Forms;
using Dominio.Models;
using APCONTA_.DTO;

namespace APCONTA_.Forms.TISS_2_02_03
{
    /// <summary>
    /// Classe referente a tela de Guia SP-SADT - TISS V2.2.02.03
    /// </summary>
    public partial class GuiaSPSADTForm_TISS_2_02_03 : MasterFormManterEntity
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Layout control for the guide's header editors. It is the first of the six layout
        /// controls handed to Start as trailing arguments, ahead of lcAbasGrids, lcEquipe, lcOPM,
        /// lcOutrasDespesas and lcObservacao.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl lcPrincipalGuiaSPSADT;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPrincipal;
        private DevExpress.XtraEditors.TextEdit txtRegistroANS_CNPJ;
        private DevExpress.XtraEditors.TextEdit txtNumGuiaPrestador;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.DateEdit dteAutorizacao;
        private DevExpress.XtraEditors.TextEdit txtSenhaAutorizacao;
        private DevExpress.XtraEditors.DateEdit dteDataValidadeSenha;
        private DevExpress.XtraEditors.TextEdit txtNumAtruibuidoPelaOperadora;
        private DevExpress.XtraEditors.TextEdit txtNumLote;
        private DevExpress.XtraEditors.DateEdit dteDataEmissaoGuia;
        private DevExpress.XtraLayout.LayoutControlGroup lcgInformacoesGuia;
        private DevExpress.XtraLayout.LayoutControlItem lciNumGuiaPrincipal;
        private DevExpress.XtraLayout.LayoutControlItem lciNumGuiaPrestador;
        private DevExpress.XtraLayout.LayoutControlItem lciRegistroANS;
        private DevExpress.XtraLayout.LayoutControlItem lciDataEmissao;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDadosDaAutorizacao;
        private DevExpress.XtraLayout.LayoutControlItem lciDataAutorizacao;
        private DevExpress.XtraLayout.LayoutControlItem lciSenhaAutorizacao;
        private DevExpress.XtraLayout.LayoutControlItem lciDataValidadeSenha;
        private DevExpress.XtraLayout.LayoutControlItem lciNumGuiaAtribuidoPelaOperadora;
        private DevExpress.XtraLayout.LayoutControlGroup lcgNumLote;
        private DevExpress.XtraLayout.LayoutControlItem lciNumLote;
        private DevExpress.XtraEditors.TextEdit txtCNS;
        private DevExpress.XtraEditors.TextEdit txtNomeBeneficiario;
        private DevExpress.XtraEditors.DateEdit dteDataValidadeCarteira;
        private DevExpress.XtraEditors.ButtonEdit txtNumCarteira;
        private DevExpress.XtraLayout.LayoutControlGroup LcgDadosBeneficiario;
        private DevExpress.XtraLayout.LayoutControlItem lciNumCarteira;
        private DevExpress.XtraLayout.LayoutControlItem lciNomePlano;
        private DevExpress.XtraLayout.LayoutControlItem lciDataValidadeCarteira;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeBeneficiario;
        private DevExpress.XtraLayout.LayoutControlItem lciCNS;
        /// <summary>
        /// Binding source for the guide itself. Start receives it by ref, and for a new guide the
        /// constructor calls AddNew on it only after Start has run.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGuiaSPSADT;
        /// <summary>
        /// Validation provider for the guide form. Start receives it by ref together with
        /// bsGuiaSPSADT.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpGuiaSPSADT;
        private DevExpress.XtraEditors.GridLookUpEdit gluCBOSProfSolicitante;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ComboBoxEdit cbUFProfissionalSolicitante;
        private DevExpress.XtraEditors.TextEdit txtNumConselhoProfissionalSolicitante;
        private DevExpress.XtraEditors.GridLookUpEdit gluConselhoProfissional;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.ButtonEdit txtNomeProfissionalSolicitante;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeProfissionalSolicitante;
        private DevExpress.XtraLayout.LayoutControlItem lciConselhoProfissional;
        private DevExpress.XtraLayout.LayoutControlItem lciNumConselho;
        private DevExpress.XtraLayout.LayoutControlItem lciContratadoSolicitanteUF;
        private DevExpress.XtraLayout.LayoutControlItem lciCBOS;
        private DevExpress.XtraEditors.TextEdit txtCodCNES;
        private DevExpress.XtraEditors.TextEdit txtNomeContratadoSolicitante;
        private DevExpress.XtraEditors.ButtonEdit txtNumDocumentoContratadoSolicitante;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDadosContratadoSolicitante;
        private DevExpress.XtraLayout.LayoutControlItem lciCodigoCNES;
        private DevExpress.XtraLayout.LayoutControlItem lciNumDocumento;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeContratado;
        private DevExpress.XtraEditors.TextEdit txtCEP;
        private DevExpress.XtraEditors.TextEdit txtCodIBGE;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit txtMunicipio;
        private DevExpress.XtraEditors.TextEdit txtComplemento;
        private DevExpress.XtraEditors.TextEdit txtLogradouro;
        private DevExpress.XtraEditors.GridLookUpEdit gluTipoLogradouro;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit2View;
        private DevExpress.XtraLayout.LayoutControlItem lciLogradouro;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoLogradouro;
        private DevExpress.XtraLayout.LayoutControlItem lciComplemento;
        private DevExpress.XtraLayout.LayoutControlItem lciMunicipio;
        private DevExpress.XtraLayout.LayoutControlItem lciNumero;
        private DevExpress.XtraLayout.LayoutControlItem lciCodIBGE;
        private DevExpress.XtraLayout.LayoutControlItem lciCEP;
        private DevExpress.XtraEditors.ComboBoxEdit cbTipoDocumentoContratadoExecSuplementar;
        private DevExpress.XtraEditors.LookUpEdit lueCaraterAtendimento;
        private DevExpress.XtraEditors.DateEdit dteDataHoraSolicitacao;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDadosSolicitacao;
        private DevExpress.XtraLayout.LayoutControlItem lciDataHoraSolicitacao;
        private DevExpress.XtraLayout.LayoutControlItem lciCareterAtendimento;
        private DevExpress.XtraLayout.LayoutControlItem lciIndicacaoClinica;
        private DevExpress.XtraLayout.LayoutControlItem lciContratadoExecutanteSuplementar;
        private DevExpress.XtraEditors.ComboBoxEdit cbUFContratadoExecSuplementar;
        private DevExpress.XtraEditors.TextEdit txtNumConselhoContratadoExecSuplementar;
        private DevExpress.XtraEditors.GridLookUpEdit gluConselhoProfissionalContratadoSuplementar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.ButtonEdit txtNomeProfExecutanteSuplementar;
        private DevExpress.XtraEditors.TextEdit txtNumDocumentoContratadoExeSuplementar;
        private DevExpress.XtraLayout.LayoutControlGroup lcgContratadoExecSuplementar;
        private DevExpress.XtraLayout.LayoutControlItem lciNumDocumentoContratadoExecComplementar;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeProfExeSuplementar;
        private DevExpress.XtraLayout.LayoutControlItem lciConselhoProfContrExe;
        private DevExpress.XtraLayout.LayoutControlItem lciNumeroConselhoContratadoSuplementar;
        private DevExpress.XtraLayout.LayoutControlItem lciUFContratadoExecSuplementar;
        private DevExpress.XtraLayout.LayoutControlItem lciIndicacaoAcidente;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoDoenca;
        private DevExpress.XtraTab.XtraTabControl TabDetailsSADT;
        private DevExpress.XtraTab.XtraTabPage tabOrtesesProteses;
        private DevExpress.XtraTab.XtraTabPage tabProcedimentos;
        private DevExpress.XtraEditors.LookUpEdit lueTipoSaida;
        private DevExpress.XtraEditors.LookUpEdit lueTipoAtendimento;
        private DevExpress.XtraEditors.TextEdit txtDescricaoDiagnostico;
        private DevExpress.XtraEditors.TextEdit txtTabelaDiagnostico;
        private DevExpress.XtraEditors.GridLookUpEdit gluCodDiagnostico;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.TextEdit txtValorTempo;
        private DevExpress.XtraLayout.LayoutControlGroup lcgAtendimento;
        private DevExpress.XtraLayout.LayoutControlItem lciTempoDoenca;
        private DevExpress.XtraLayout.LayoutControlItem lciValorTempo;
        private DevExpress.XtraLayout.LayoutControlItem lciTabelaDiagnostico;
        private DevExpress.XtraLayout.LayoutControlItem lciDescricaoDiagnostico;
        private DevExpress.XtraLayout.LayoutControlItem lciCodDiagnostico;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoAtendimento;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoSaida;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage tabOutrasDespesas;
        private DevExpress.XtraTab.XtraTabPage tabObservacao;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTab.XtraTabControl xtbProcedimentos_Equipe;
        private DevExpress.XtraTab.XtraTabPage tabProc_e_Exames;
        private DevExpress.XtraTab.XtraTabPage tabEquipeMedica;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciTabProcedimentosEexames;
        /// <summary>
        /// Second layout control passed to Start, directly after lcPrincipalGuiaSPSADT.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl lcAbasGrids;
        private DevExpress.XtraGrid.GridControl grvProcedimentos;
        private System.Windows.Forms.BindingSource bsProcedimentosSPSADT;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcedimentos;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colcQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoViaAcesso;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTecnicaUtilizada;
        private DevExpress.XtraGrid.Columns.GridColumn colcPercentualRedAcresc;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorTotal;
        private DevExpress.XtraGrid.Columns.GridColumn coldDataProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn coldHoraInicioProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn coldHoraFinalProcedimento;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lciProcedimentos;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluProcedimentosSADT;
        /// <summary>
        /// First of the DM_-prefixed binding sources. The constructor calls LoadDMsAsync as a plain
        /// statement before CarregaGuia and Start, so it does not wait on any Task that call may
        /// return.
        /// </summary>
        private System.Windows.Forms.BindingSource DM_Procedimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinQuantidadeProcedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueViaAcesso;
        private System.Windows.Forms.BindingSource DM_ViaAcesso;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueTecnicaUtilizada;
        private System.Windows.Forms.BindingSource DM_TecnicasUtilizadas;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtReducao_Acrescimo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtValorUnitario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtValorTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dteDataProcedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit tedInicioProcedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit tedHoraFinalProcedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCodProcedimentoSPADT;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private System.Windows.Forms.BindingSource DM_TipoSaidaSADT;
        private System.Windows.Forms.BindingSource DM_TipoAtendimento;
        private System.Windows.Forms.BindingSource DM_TSW_Diagnostico;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoDiagnostico;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabelasDiagnostico;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoDiagnostico;
        private System.Windows.Forms.BindingSource DM_ConselhoProfissional;
        private System.Windows.Forms.BindingSource DM_TSW_CaraterAtendimento;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoConselhoProfissional;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoConselhoProfissional;
        private DevExpress.XtraEditors.LookUpEdit lueIndicacaoAcidente;
        private System.Windows.Forms.BindingSource DM_IndicadorAcidente;
        private DevExpress.XtraEditors.LookUpEdit gluTipoDoenca;
        private System.Windows.Forms.BindingSource DM_TipoDoenca;
        private System.Windows.Forms.BindingSource DM_CBOS;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoCBOS;
        private DevExpress.XtraEditors.LookUpEdit lueTempoDoenca;
        private System.Windows.Forms.BindingSource DM_TempoDoenca;
        /// <summary>
        /// Layout control passed to Start in fourth place, after lcEquipe and before
        /// lcOutrasDespesas.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl lcOPM;
        private DevExpress.XtraGrid.GridControl grvOrtesesProteses;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrtesesProteses;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource bsOrtesesProtesesMateriais;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCodProcedimentoOrtesesProteses;
        private System.Windows.Forms.BindingSource DM_TSW_OrtesesProteses;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodTabelaOrtesesProteses;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimentoOrtesesProteses;
        private DevExpress.XtraGrid.Columns.GridColumn colcQuantidade1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodBarra;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorUnitario1;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorTotal1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtQuantidadeOrtesesProteses;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCodigoBarrasOrtesesProteses;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtValorUnitárioOrtesesProteses;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtValorTotalOrtesesProteses;
        /// <summary>
        /// Layout control passed to Start in fifth place, between lcOPM and lcObservacao.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl lcOutrasDespesas;
        private DevExpress.XtraGrid.GridControl grvOutrasDespesas;
        private System.Windows.Forms.BindingSource bsOutrasDespesasSPSADT;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOutrasDespesas;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem lciOutrasDespesas;
        private DevExpress.XtraGrid.Columns.GridColumn colsTipoDespesa;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueTipoDespesa;
        private System.Windows.Forms.BindingSource DM_TSW_TipoDespesa;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento2;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluCodigoProcedimentoOutrasDespesas;
        private System.Windows.Forms.BindingSource DM_TSW_OutrasDespesas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCodProcedimentosOutrasDespesas;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoDespesa;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela2;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoDespesa;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela1;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento1;
        private DevExpress.XtraGrid.Columns.GridColumn coldDataRealizacao;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dteDataRealizacaoOutrasDespesas;
        private DevExpress.XtraGrid.Columns.GridColumn coldHoraInicio;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit HoraFinalOutrasDespesas;
        private DevExpress.XtraGrid.Columns.GridColumn coldHoraFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colcPercentualRedAcresc1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPercRedAcresc;
        private DevExpress.XtraGrid.Columns.GridColumn colcQuantidade2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtQuantidadeOutrasDespesas;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorUnitario2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtValorTotalOutrasDespesasa;
        private DevExpress.XtraGrid.Columns.GridColumn colcValorTotal2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// Last of the six layout controls passed to Start.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl lcObservacao;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.MemoEdit txtObeservacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Layout control passed to Start in third place, directly after lcAbasGrids.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl lcEquipe;
        private DevExpress.XtraEditors.TextEdit txtTabelaProcedimentoAbaEquipe;
        private DevExpress.XtraEditors.TextEdit txtCodProcedimentoAbaEquipe;
        private DevExpress.XtraEditors.DataNavigator dtnProcedimentos_Equipe;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem lciNavegarProcedimentos;
        private DevExpress.XtraLayout.LayoutControlItem lciCodProcedimento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtDescricaoProcedimentoAbaEquipe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.GridControl grvProcedimentoEquipe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcedimentosEquipe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.BindingSource bsProcedimento_Equipe;
        private DevExpress.XtraGrid.Columns.GridColumn colsTipoDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbTipoDocumentoProcedimentoEquipe;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtNumDocumentoProcedimentoEquipe;
        private DevExpress.XtraGrid.Columns.GridColumn colsNomeProfissional;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluNomeProfissionalProcedimentoEquipe;
        private System.Windows.Forms.BindingSource TSW_Profissionais;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProfissionaisProcedimentoEquipe;
        private DevExpress.XtraGrid.Columns.GridColumn colsNomeProfissionais;
        private DevExpress.XtraGrid.Columns.GridColumn colsConselhoSigla;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroConselho1;
        private DevExpress.XtraGrid.Columns.GridColumn colsUFConselhoSigla1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS2;
        private DevExpress.XtraGrid.Columns.GridColumn colsSiglaConselho;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluSiglaConselhoProfissionalAbaEquipe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConselhoProfissionalAbaEquipe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroConselho;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtNumConselhoAbaProcedimentoEquipe;
        private DevExpress.XtraGrid.Columns.GridColumn colsUFConselhoSigla;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbConselhoUFAbaProcedimentosEquipe;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit grvCodCbosAbaProcedimentosEquipe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCBOSAbaProcedimentosEquipe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoGrauParticipacao;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueGrauPartAbaProcedimentosEquipe;
        private System.Windows.Forms.BindingSource DM_GrauParticipacao;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.ComboBoxEdit cbTipoDocumentoContratadoExec;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoDocumentoContratadoExec;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit txtUFProfSolic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.GridLookUpEdit gluNomeProfissionalSolicitante;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.GridLookUpEdit gluContratadoExecComplementar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txtTotalGeralGuia;
        private DevExpress.XtraEditors.TextEdit txtTotalOrtesesProteses;
        private DevExpress.XtraEditors.TextEdit txtTotalGasesMedicinais;
        private DevExpress.XtraEditors.TextEdit txtTotalDiarias;
        private DevExpress.XtraEditors.TextEdit txtTotalMedicamentos;
        private DevExpress.XtraEditors.TextEdit txtTotalMateriais;
        private DevExpress.XtraEditors.TextEdit txtTotalTaxasAlugueis;
        private DevExpress.XtraEditors.TextEdit txtTotalProcedimentos;
        private DevExpress.XtraEditors.TextEdit txtNomePlano;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinQuantidadeOrtesesProteses;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bteNomeProfissionalAbaEquipe;
        private System.Windows.Forms.BindingSource DM_TipoLogradouro;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTipoLogradouro;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoTipoLogradouro;
        private DevExpress.XtraEditors.MemoExEdit txtIndicacaoClinica;

        /// <summary>
        /// Verdadero caso exista erros nas linhas da grid de procedimentos
        /// </summary>
        bool GridError { get; set; }

        /// <summary>
        /// Verdadeiro caso exista erros na grid de OPM
        /// </summary>
        bool GridOPError { get; set; }

        /// <summary>
        /// Verdadeiro caso exista erros na grid de outras despesas
        /// </summary>
        bool GridOutrasDespesasError { get; set; }

        /// <summary>
        /// Verdadeiro caso seja uma nova guia adicionada
        /// </summary>
        bool IsNewGuia { get; set; }

        /// <summary>
        /// Id gerado pela grid de procedimentos de equipe
        /// </summary>
        int IdentityProcedimento_Equipe { get; set; }
        /// <summary>
        /// Each read decrements IdentityProcedimento_Equipe and returns the new value, so from the
        /// default 0 successive reads give -1, -2, -3. Values repeat only if the backing property
        /// is set again. Because the getter has a side effect, evaluating it anywhere, a debugger
        /// watch included, uses up a value.
        /// </summary>
        int GetNextIDProcedimento_Equipe { get { IdentityProcedimento_Equipe--; return IdentityProcedimento_Equipe; } }

        /// <summary>
        /// Variavel para validar a troca dos conselhos na SP-SADT
        /// </summary>
        bool CancelConselho { get; set; }

        /// <summary>
        /// Verifica se o CPF do profisional Selecionado é valido
        /// </summary>
        bool isCPF { get; set; }

        /// <summary>
        /// Classe referente a tela de Guia SP-SADT - TISS V2.2.02.03
        /// </summary>
        /// <summary>The one-argument form the screens that open guias by reflection use (Activator fills no defaults).</summary>
        public GuiaSPSADTForm_TISS_2_02_03(GUIA_GSD_GuiaSADT _GuiaSPSADT) : this(_GuiaSPSADT, false)
        {
        }

        /// <summary>
        /// With both parameters optional, new GuiaSPSADTForm_TISS_2_02_03() lands here with a null
        /// guide and opens an empty one. A call with one guide argument binds to the one-argument
        /// constructor, because C# prefers the overload that needs no default values; that
        /// constructor forwards here with IsAlterar false. The base call names the DTO type first
        /// and the entity type second.
        /// </summary>
        public GuiaSPSADTForm_TISS_2_02_03(GUIA_GSD_GuiaSADT _GuiaSPSADT = null, bool IsAlterar = false) : base(typeof(GuiaSPSADT_DTO_TISS_2_02_03), typeof(GUIA_GSD_GuiaSADT)) 
        {           
            // Every step below, InitializeComponent included, runs inside the single lambda passed
            // to ExecuteWithTryCatch.
            ExecuteWithTryCatch(() =>
            {
                // The control and binding-source fields above have no initializers, so they stay
                // null until assigned. Every later step in this constructor uses them, so this
                // call has to come first.
                InitializeComponent();
                // Start takes the form by ref, and C# does not let this be passed by ref inside a
                // class, so a local copy of the reference goes instead. Anything Start assigns to
                // that parameter changes only this local, never the form object that is running.
                Form form = this;

                // Called before any guide is loaded or Start runs, on both the existing-guide path
                // and the new-guide path.
                LoadDMsAsync();

                // An existing guide is loaded, titled and put in view mode before Start. A new
                // guide's entry is created after Start in the later branch.
                if (_GuiaSPSADT != null)
                {
                    // The guide object passed to the constructor goes to CarregaGuia, which runs
                    // before Start.
                    CarregaGuia(_GuiaSPSADT);
                    // Mensagem is called with key MSG06, the current title, sNumeroGuiaPrestador
                    // and sNomeBeneficiario, and its result replaces the title. The current title
                    // is read first, so it can feed into the new one.
                    this.Text = APCONTA_.Utils.RI._RI.Mensagem("MSG06", this.Text, _GuiaSPSADT.sNumeroGuiaPrestador, _GuiaSPSADT.sNomeBeneficiario);
                    // Puts an existing guide into the PESQUISAR state of DefineItensHabilitados.
                    // If IsAlterar is true, the call at the end can still move it into editing
                    // afterwards.
                    DefinirItensVisualizacao(Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                }
                // Start receives the local form reference, bsGuiaSPSADT and vpGuiaSPSADT by ref,
                // the literal true, and the six layout controls. Its position between the two null
                // checks fixes the order: CarregaGuia before it, AddNew after it.
                Start(ref form, ref bsGuiaSPSADT, ref vpGuiaSPSADT, true, lcPrincipalGuiaSPSADT, lcAbasGrids, lcEquipe, lcOPM, lcOutrasDespesas, lcObservacao);
                // Tested again rather than using an else, because Start has to run between loading
                // an existing guide and adding a new one.
                if (_GuiaSPSADT == null)
                {
                    // For a new guide the title comes from key MSG07, with only the current title
                    // as argument.
                    this.Text = APCONTA_.Utils.RI._RI.Mensagem("MSG07", this.Text);
                    // Creates the blank entry a new guide is edited in, after Start has received
                    // bsGuiaSPSADT.
                    bsGuiaSPSADT.AddNew();
                    // The only assignment of IsNewGuia in this constructor. Opening an existing
                    // guide leaves it at its default false.
                    IsNewGuia = true;
                }
                // Applies on either path, even for a brand-new guide. The edit-button handler is
                // invoked directly with null sender and event arguments, so it must not depend on
                // either of them.
                if (IsAlterar)
                    btnAlterarMaster_ItemClick(null, null);
            });
        }
    }
}
