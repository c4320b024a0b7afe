/*
 * Builds a report-filter dialog for a date range, an optional lot, a professional's council data,
 * guide types, lot statuses and expense types, and leaves the report itself to a derived form's
 * ImprimirClick. The constructor only builds the controls. Start must then load the lot and
 * professional lists and apply the TISS-version captions and lookup bindings before the dialog
 * shows data. From then on, the check-box handlers go through a few shared helpers that set
 * Checked and Enabled on the same guide boxes. Setting Checked on a master box can raise another
 * handler, so the order of those assignments decides the final state. ConfiguraOdonto runs at the
 * end of the handlers that reshape the guide boxes, and the chosen lot and professional are kept
 * in protected fields that derived forms can read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using APCONTA_.ObjetosBind;
using System.Linq.Expressions;
using Dominio.Models;
using Business.BusinessProcess;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using RI = APCONTA_.Utils.RI;

namespace APCONTA_.Forms.Relatorios_Filtros
{
	/// <summary>
	/// Base dialog for report filters. A derived form calls Start from its constructor, can drop
	/// whole filter groups with RemoverFiltro, and overrides ImprimirClick to print. The check
	/// boxes depend on each other, so the handlers below keep them consistent.
	/// </summary>
	public class FiltroProfissionalBase : Form
	{
		/// <summary>
		/// The values taken by RemoverFiltro. Each one selects one layout group to remove from
		/// layoutControlGroup1.
		/// </summary>
		public const int FILTRO_TIPO_DESPESA = 0;
		public const int FILTRO_PROFISSIONAL = 1;
		public const int FILTRO_TIPO_GUIA = 2;
		public const int FILTRO_SITUACAO_LOTE = 3;

		/// <summary>
		/// Set by grdNumeroLote_EditValueChanged. It is null while the lot text matches no row.
		/// </summary>
		protected GUIA_LTG_LotesGuias _loteCurrent;
		/// <summary>
		/// Filled by Start and shown through bsProfissional in the hidden name lookup that
		/// btnPesquisar opens. Nothing in this form reloads it afterwards.
		/// </summary>
		protected List<TSW_PRF_Profissionais> _profissionais;
		/// <summary>
		/// Set when the professional popup closes. It only fills the council fields and is not
		/// cleared afterwards.
		/// </summary>
		protected TSW_PRF_Profissionais _profissionalCurrent;

		/// <summary>
		/// Owns the binding sources and the validation provider, which InitializeComponent creates
		/// with it. Dispose releases them through it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Hosts every visible editor except the hidden name lookup. Its root is
		/// layoutControlGroup1, the group that RemoverFiltro edits.
		/// </summary>
		protected DevExpress.XtraLayout.LayoutControl layoutControl1;
		protected DevExpress.XtraEditors.CheckEdit chkGuiasODONTOLOGIA;
		protected System.Windows.Forms.ComboBox cmbTipoProfissional;
		/// <summary>
		/// UF lookup. Its value is the Codigo field of DM_UF on 3.x versions and sSiglaUF on
		/// TISS202, so code that reads EditValue gets a different kind of value depending on the
		/// version.
		/// </summary>
		protected DevExpress.XtraEditors.GridLookUpEdit sUFConselhoSiglaExec;
		protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		protected DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		protected DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		protected DevExpress.XtraEditors.CheckEdit chkGuiasRESUMOINTERNACAO;
		protected DevExpress.XtraEditors.CheckEdit chkDespesasSemProf;
		protected DevExpress.XtraEditors.CheckEdit chkOPM;
		protected DevExpress.XtraEditors.CheckEdit chkOutrasDespesas;
		protected DevExpress.XtraEditors.CheckEdit chkProcedimentos;
		/// <summary>
		/// Council lookup. On 3.x its popup grid sorts by the Descricao column, so rows appear by
		/// description even though Start sorts the list by Termo.
		/// </summary>
		protected DevExpress.XtraEditors.GridLookUpEdit ConselhoExecLookUp;
		protected DevExpress.XtraGrid.Views.Grid.GridView sSiglaConselhoExecGridLookUpEdit1View;
		protected DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		protected DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		protected DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		/// <summary>
		/// Lot lookup. Display and value are both iNumeroLote, and grdNumeroLote_EditValueChanged
		/// reads the whole lot row back with GetSelectedDataRow.
		/// </summary>
		protected DevExpress.XtraEditors.GridLookUpEdit grdNumeroLote;
		protected DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
		protected DevExpress.XtraGrid.Columns.GridColumn coliNumeroLote;
		protected DevExpress.XtraGrid.Columns.GridColumn coldDataGeracao;
		protected DevExpress.XtraGrid.Columns.GridColumn colsTipoLote;
		protected DevExpress.XtraGrid.Columns.GridColumn colsNumeroprotocolo;
		protected DevExpress.XtraGrid.Columns.GridColumn coldDataEnvio;
		protected DevExpress.XtraGrid.Columns.GridColumn colsTipoEnvio;
		protected DevExpress.XtraGrid.Columns.GridColumn colsSituacaoLote;
		/// <summary>
		/// Opens the hidden name popup. PesquisarPorProfSelec enables it only while the
		/// professional filter is checked.
		/// </summary>
		protected DevExpress.XtraEditors.SimpleButton btnPesquisar;
		/// <summary>
		/// Council number. It is masked to at most 15 letters or digits and is required by an
		/// IsNotBlank rule.
		/// </summary>
		protected DevExpress.XtraEditors.TextEdit sNumeroConselhoExec;
		protected DevExpress.XtraEditors.CheckEdit chkPesquisarPorProfissional;
		protected DevExpress.XtraEditors.CheckEdit chkGuiasCONSULTA;
		protected DevExpress.XtraEditors.CheckEdit chkGuiasSADT;
		/// <summary>
		/// The Imprimir button, wired to the virtual ImprimirClick.
		/// </summary>
		protected DevExpress.XtraEditors.SimpleButton simpleButton2;
		protected DevExpress.XtraEditors.CheckEdit chkSituacaoPendente;
		protected DevExpress.XtraEditors.CheckEdit chkSituacaoEnviado;
		/// <summary>
		/// The Fechar button. Its DialogResult of Cancel closes a modally shown dialog without any
		/// handler.
		/// </summary>
		protected DevExpress.XtraEditors.SimpleButton simpleButton1;
		protected DevExpress.XtraEditors.DateEdit dtDataFinal;
		protected DevExpress.XtraEditors.CheckEdit chkSituacaoAberto;
		protected DevExpress.XtraEditors.DateEdit dtDataInicial;
		protected DevExpress.XtraEditors.CheckEdit chkGuiasHONORARIOINDIVIDUAL;
		/// <summary>
		/// Master switch for lot mode. Checking it runs setPesquisarPorNumLote, which disables the
		/// dates and the lot-status filter and locks all guide types checked.
		/// </summary>
		protected DevExpress.XtraEditors.CheckEdit chkPesquizarPorLote;
		/// <summary>
		/// Master box for the three status boxes. Start disables it when no lot exists, and lot
		/// mode unchecks and disables it.
		/// </summary>
		protected DevExpress.XtraEditors.CheckEdit chkFiltrarPorSituacaoLote;
		/// <summary>
		/// Root layout group. The expense-type and professional groups share the row at Y 105, and
		/// the guide-type and lot-status groups share the row at Y 265, so each removable group has
		/// a neighbour in its row.
		/// </summary>
		protected DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		protected DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		protected DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		protected DevExpress.XtraLayout.LayoutControlGroup lcgProfissional;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
		protected DevExpress.XtraLayout.LayoutControlGroup lcgSituacaoLote;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		protected DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		protected DevExpress.XtraLayout.LayoutControlGroup lcgTipoGuia;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
		protected DevExpress.XtraLayout.LayoutControlGroup lcgTipoDespesa;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		protected DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		/// <summary>
		/// The handlers pass it by ref to LimparErros after they change the professional or lot
		/// options.
		/// </summary>
		protected DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validationProvider;
		/// <summary>
		/// Start fills it with the lot list. It is left without data when no lot exists.
		/// </summary>
		protected System.Windows.Forms.BindingSource bsLote;
		protected System.Windows.Forms.BindingSource bsProfissional;
		/// <summary>
		/// DM_UF and DM_CONSELHO_PROFISSIONAL receive lists in Start only on 3.x versions.
		/// </summary>
		protected System.Windows.Forms.BindingSource DM_UF;
		protected System.Windows.Forms.BindingSource DM_CONSELHO_PROFISSIONAL;
		/// <summary>
		/// Hidden, and placed on the form itself rather than in layoutControl1. btnPesquisar moves
		/// it and opens its popup, and its Closed handler copies the chosen row into the council
		/// fields.
		/// </summary>
		protected DevExpress.XtraEditors.GridLookUpEdit sNomeProfissionalExecGridLookUpEdit;
		protected DevExpress.XtraGrid.Views.Grid.GridView Grid_prof_exec;
		protected DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
		protected DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
		protected DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
		protected DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
		protected DevExpress.XtraGrid.Columns.GridColumn gridColumn25;

		/// <summary>
		/// Builds the controls only. Nothing is loaded here, so a derived constructor must call
		/// Start before the dialog shows data.
		/// </summary>
		public FiltroProfissionalBase()
		{
			// Most bodies in this class run inside RI.Tratamento.ExecuteWithTryCath.
			// RemoverFiltro, Start, ConfiguraOdonto and cmbTipoProfissional_SelectedIndexChanged
			// do not wrap themselves.
			RI.Tratamento.ExecuteWithTryCath(() =>
			{
				InitializeComponent();
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.MinimizeBox = false;
				this.MaximizeBox = false;
			});
		}
		/// <summary>
		/// Remove um dos filtros que pdoe ser excluido pelo form ao construtor da classe, sendo que o valor -1
		/// representa a exlução de nenhum filtro, opção pblica caso queira remover um filtro especifico posteriormente
		/// e o valor default correspondente ao construtor para não passar nenhum filtro nativo do form
		/// </summary>
		/// <param name="filtro">O Filtro que se quer remover</param>
		protected void RemoverFiltro(int filtro = -1)
		{
			// Any value outside 0 to 3, including the default -1, matches no case, so the layout
			// stays as it is.
			switch (filtro)
			{
				case FILTRO_TIPO_DESPESA:
					layoutControlGroup1.Remove(lcgTipoDespesa);
					// This item holds btnPesquisar. Removing the expense-type group shrinks it to
					// 65 so the professional group still fits.
					layoutControlItem14.Width = 65;
					break;
				case FILTRO_PROFISSIONAL:
					layoutControlGroup1.Remove(lcgProfissional);
					break;
				case FILTRO_TIPO_GUIA:
					layoutControlGroup1.Remove(lcgTipoGuia);
					break;
				case FILTRO_SITUACAO_LOTE:
					layoutControlGroup1.Remove(lcgSituacaoLote);
					break;
			}
		}
		/// <summary>
		/// Deve ser o primeiro metodo chamado dentro do contrutor do form que o herda, contendo o
		/// inicializador padrão de filtros de todos os forms de relatórios
		/// </summary>
		protected void Start()
		{
			// The default range runs from the first day of the current month up to now, for
			// example 01/05 to 17/05 when run on 17/05. The final date keeps the current time of
			// day.
			dtDataInicial.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
			dtDataFinal.DateTime = DateTime.Now;

			// Dental setups only list lots that hold at least one dental guide. Both queries are
			// limited to the current TISS version and the logged-in provider.
			bool isOdonto = OPR.IsOdonto;
			var nLotes = isOdonto.Equals(true)
				? BPMasterManter.Using<BPLotes>()
					.List(x => x.sVersaoTISS.Equals(_Globais._sVersaoTISS) && x.iControlePRT == _Globais.PrestadorLogado.iControlePRT && x.GUIA_GO_GuiaOdontologia_TISS_3_02_00.Count() > 0)
				: BPMasterManter.Using<BPLotes>()
					.List(x => x.sVersaoTISS.Equals(_Globais._sVersaoTISS) && x.iControlePRT == _Globais.PrestadorLogado.iControlePRT);

			if (nLotes.Count > 0)
			{
				// The lot lookup shows these rows through bsLote. Index 0 is whichever row List
				// returned first, because no ordering is applied here.
				bsLote.DataSource = nLotes;
				// The first lot is shown by default, but grdNumeroLote stays disabled until
				// chkPesquizarPorLote is checked.
				grdNumeroLote.Text = nLotes[0].iNumeroLote.ToString();
			}
			else
			{
				// With no lots, neither the lot-number filter nor the lot-status filter can be
				// turned on.
				chkPesquizarPorLote.Enabled = chkFiltrarPorSituacaoLote.Enabled = false; //Desabilita o check box qunado não tem lote gerado
			}
			_profissionais = _RI.GetListaProfissionaisConvertidosTISS();
			// When this is null, bsProfissional keeps no data source and the professional popup is
			// empty.
			if (_profissionais != null)
			{
				bsProfissional.DataSource = _profissionais;
			}

			#region [Preenche os controles do form dos tipos de guias de acordo a versão do TISS]
			// TISS202 rebinds the council and UF lookups to its own code fields and columns,
			// replacing the designer's Codigo/Termo binding. TISS301 and any unknown version share
			// the 3.02.00 lists, and TISS302 uses the 3.02.01 lists.
			switch (_Globais.VersaoTiss)
			{
				// On TISS202, Columns.Clear below drops the Código, Termo and Descrição columns
				// set in InitializeComponent. The new columns show the TISS202 code and
				// description fields, and the lookups take their data directly, so DM_UF and
				// DM_CONSELHO_PROFISSIONAL stay empty.
				case VersaoTISS.TISS_2_02_03:
					chkGuiasSADT.Text = TipoGuiaTISS.SPSADT.ToDescription();
					chkGuiasCONSULTA.Text = TipoGuiaTISS.Consulta.ToDescription();
					chkGuiasHONORARIOINDIVIDUAL.Text = TipoGuiaTISS.HonorarioIndividual.ToDescription();
					chkGuiasRESUMOINTERNACAO.Text = TipoGuiaTISS.ResumoInternacao.ToDescription();
					chkGuiasODONTOLOGIA.Text = TipoGuiaTISS.Odontologia.ToDescription();

					//Configurações que diferem as versões do TISS sobre o combo do tipo do profissional e o lookup de UF
					ConselhoExecLookUp.Properties.View.Columns.Clear();
					// Columns.Add returns the new column, which then gets its field, caption and
					// width. Visible must be true for the column to show in the popup.
					var colCodigo = ConselhoExecLookUp.Properties.View.Columns.Add();
					colCodigo.FieldName = "sCodigoConselhoProfissional";
					colCodigo.Caption = "Cód.";
					colCodigo.Width = 80;
					colCodigo.Visible = true;
					var colDescricao = ConselhoExecLookUp.Properties.View.Columns.Add();
					colDescricao.FieldName = "sDescricaoConselhoProfissional";
					colDescricao.Caption = "Descrição";
					colDescricao.Width = 280;
					colDescricao.Visible = true;
					// Display and value are both the council code, so on TISS202 EditValue holds
					// the same text the user sees.
					ConselhoExecLookUp.Properties.DisplayMember = "sCodigoConselhoProfissional";
					ConselhoExecLookUp.Properties.ValueMember = "sCodigoConselhoProfissional";
					ConselhoExecLookUp.Properties.DataSource = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPConselhoProfissional>()
						.List();

					// The UF lookup gets the single column sSiglaUF, used as both display and
					// value, so its EditValue is the UF acronym on this version.
					sUFConselhoSiglaExec.Properties.View.Columns.Clear();
					var colUF = sUFConselhoSiglaExec.Properties.View.Columns.Add();
					colUF.FieldName = "sSiglaUF";
					colUF.Caption = "UF";
					colUF.Width = 80;
					colUF.Visible = true;
					sUFConselhoSiglaExec.Properties.DisplayMember = "sSiglaUF";
					sUFConselhoSiglaExec.Properties.ValueMember = "sSiglaUF";
					sUFConselhoSiglaExec.Properties.DataSource = Estado.Lista;
					break;
				// default shares this block with TISS301 and sits before the TISS302 case. C#
				// matches case labels regardless of their order, so TISS302 still reaches its own
				// block.
				case VersaoTISS.TISS_3_01_00:
				default:
					// Both 3.x blocks use the same TipoGuiaTISS_3_01_00 descriptions for the
					// captions. They differ only in which domain lists feed
					// DM_CONSELHO_PROFISSIONAL and DM_UF.
					chkGuiasSADT.Text = TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00.ToDescription();
					chkGuiasCONSULTA.Text = TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00.ToDescription();
					chkGuiasHONORARIOINDIVIDUAL.Text = TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00.ToDescription();
					chkGuiasRESUMOINTERNACAO.Text = TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00.ToDescription();
					chkGuiasODONTOLOGIA.Text = TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00.ToDescription();

					//Configurações que diferem as versões do TISS sobre o combo do tipo do profissional e o lookup de UF
					DM_CONSELHO_PROFISSIONAL.DataSource = FENTETIA.Fendarix.TISS_3_02_00.Dominios.ConselhoProfissional
						.GetLista()
						.OrderBy(x => x.Termo).ToList();
					// Sorted by Termo before binding. The UF popup grid has no sort of its own, so
					// users see this order, while the council popup re-sorts by its Descricao
					// column.
					DM_UF.DataSource = FENTETIA.Fendarix.TISS_3_02_00.Dominios.UF
						.GetLista()
						.OrderBy(x => x.Termo).ToList();
					break;
				case VersaoTISS.TISS_3_02_00:
					chkGuiasSADT.Text = TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00.ToDescription();
					chkGuiasCONSULTA.Text = TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00.ToDescription();
					chkGuiasHONORARIOINDIVIDUAL.Text = TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00.ToDescription();
					chkGuiasRESUMOINTERNACAO.Text = TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00.ToDescription();
					chkGuiasODONTOLOGIA.Text = TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00.ToDescription();

					//Configurações que diferem as versões do TISS sobre o combo do tipo do profissional e o lookup de UF
					DM_CONSELHO_PROFISSIONAL.DataSource = FENTETIA.Fendarix.TISS_3_02_01.Dominios.ConselhoProfissional
						.GetLista()
						.OrderBy(x => x.Termo).ToList();
					DM_UF.DataSource = FENTETIA.Fendarix.TISS_3_02_01.Dominios.UF
						.GetLista()
						.OrderBy(x => x.Termo).ToList();
					break;
			}
			#endregion
			// Executante must match the text compared in cmbTipoProfissional_SelectedIndexChanged.
			// Any other text, including an empty one, is handled as Solicitante.
			cmbTipoProfissional.Items.Add(TipoProfissional.Executante.ToDescription());
			// Each call of Start appends both items again, so one call per form keeps the list at
			// exactly two entries.
			cmbTipoProfissional.Items.Add(TipoProfissional.Solicitante.ToDescription());
		}

		/// <summary>
		/// When "expenses without professional" is checked, the council fields are cleared and
		/// locked. The check box itself is left alone. Outside lot mode, only Honorário Individual
		/// and Resumo de Internação stay selected and all guide boxes are locked. Unchecking
		/// restores Consulta, SADT and Odontologia and unlocks every box.
		/// </summary>
		private void profissionalNaoDigitado(bool selecionado)
		{
			RI.Tratamento.ExecuteWithTryCath(() =>
			{
				// With isSemProfissional false, chkDespesasSemProf keeps its checked state and
				// stays enabled so the user can clear it again. The combo keeps its text but is
				// disabled when selecionado is true.
				ResetPesquisaPorProfissional(selecionado, false);
				// Clears the validation marks on the required council fields, whose values were
				// just reset or unlocked.
				_RI.LimparErros(ref validationProvider);
				// In lot mode the guide boxes are left as setPesquisarPorNumLote set them, all
				// checked and locked.
				if (!chkPesquizarPorLote.Checked)
				{
					if (selecionado)
					{
						// The guide boxes have no CheckedChanged handlers of their own, so these
						// assignments raise no further cascade.
						chkGuiasCONSULTA.Checked = chkGuiasSADT.Checked = chkGuiasODONTOLOGIA.Checked = false;
						chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasRESUMOINTERNACAO.Checked = true;
						chkGuiasCONSULTA.Enabled = chkGuiasSADT.Enabled = chkGuiasODONTOLOGIA.Enabled = chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasRESUMOINTERNACAO.Enabled = false;
					}
					else
					{
						chkGuiasCONSULTA.Checked = chkGuiasSADT.Checked = chkGuiasODONTOLOGIA.Checked = true;
						chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasRESUMOINTERNACAO.Checked = false;
						chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasRESUMOINTERNACAO.Enabled = true;
						chkGuiasCONSULTA.Enabled = chkGuiasSADT.Enabled = chkGuiasODONTOLOGIA.Enabled = true;
					}
				}
			});
		}

		/// <summary>
		/// When value is true, the council fields are cleared and disabled. When it is false, they
		/// are only re-enabled, without clearing. Passing isSemProfissional false leaves
		/// chkDespesasSemProf and the combo text untouched, so the box that raised the call is not
		/// reset from inside its own handler.
		/// </summary>
		private void ResetPesquisaPorProfissional(bool value = false, bool isSemProfissional = true)
		{
			RI.Tratamento.ExecuteWithTryCath(() =>
			{
				if (value)
				{
					sUFConselhoSiglaExec.Reset();
					sUFConselhoSiglaExec.ResetText();
					ConselhoExecLookUp.Reset();
					ConselhoExecLookUp.ResetText();
					sNumeroConselhoExec.Reset();
					sNumeroConselhoExec.ResetText();
					if (isSemProfissional)
					{
						chkDespesasSemProf.Reset();
					}
				}

				// These run for both values, so a call with false only turns these flags back on.
				sUFConselhoSiglaExec.Enabled = !value;
				cmbTipoProfissional.Enabled = !value;
				ConselhoExecLookUp.Enabled = !value;
				sNumeroConselhoExec.Enabled = !value;
				if (isSemProfissional)
				{
					cmbTipoProfissional.ResetText();
					chkDespesasSemProf.Enabled = !value;
				}
			});
		}

		/// <summary>
		/// Each Enabled line copies the one before it, so the whole chain ends up with the first
		/// line's value.
		/// </summary>
		private void PesquisarPorProfSelec(bool selecionado)
		{
			RI.Tratamento.ExecuteWithTryCath(() =>
			{
				_RI.LimparErros(ref validationProvider);
				if (selecionado)
				{
					sUFConselhoSiglaExec.Enabled = chkDespesasSemProf.Enabled = true;
					sNumeroConselhoExec.Enabled = sUFConselhoSiglaExec.Enabled;
					ConselhoExecLookUp.Enabled = sNumeroConselhoExec.Enabled;
					btnPesquisar.Enabled = ConselhoExecLookUp.Enabled;
					// In lot mode the combo stays disabled and the guide boxes keep their lot-mode
					// settings.
					if (!chkPesquizarPorLote.Checked)
					{
						cmbTipoProfissional.Enabled = true;
						// Reapplies the guide-type rules for the combo's current text. An empty
						// combo falls into the Solicitante branch.
						cmbTipoProfissional_SelectedIndexChanged(null, null);
					}
				}
				else
				{
					// If chkDespesasSemProf was checked, setting it to false raises its handler
					// right here. The guide assignments below then override whatever that handler
					// chose.
					sUFConselhoSiglaExec.Enabled = chkDespesasSemProf.Enabled = chkDespesasSemProf.Checked = false;
					sNumeroConselhoExec.Enabled = sUFConselhoSiglaExec.Enabled;
					ConselhoExecLookUp.Enabled = sNumeroConselhoExec.Enabled;
					btnPesquisar.Enabled = ConselhoExecLookUp.Enabled;
					if (!chkPesquizarPorLote.Checked)
					{
						// Example outside lot mode: after unchecking, all five guide boxes end
						// checked and enabled. The calling handler then runs ConfiguraOdonto,
						// which on dental setups unchecks and locks every box except Odontologia.
						cmbTipoProfissional.Enabled = false;
						// Each assignment runs right to left, so Checked becomes true first and
						// that value is then copied into Enabled.
						chkGuiasCONSULTA.Enabled = chkGuiasCONSULTA.Checked = true;
						chkGuiasSADT.Enabled = chkGuiasSADT.Checked = true;
						chkGuiasODONTOLOGIA.Enabled = chkGuiasODONTOLOGIA.Checked = true;
						chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasHONORARIOINDIVIDUAL.Checked = true;
						chkGuiasRESUMOINTERNACAO.Enabled = chkGuiasRESUMOINTERNACAO.Checked = true;
					}
				}
			});
		}

		/// <summary>
		/// grdNumeroLote_EditValueChanged runs first so that the professional controls follow the
		/// lot shown before the enable flags are set.
		/// </summary>
		private void setPesquisarPorNumLote(bool pesquisarPorNLote)
		{
			RI.Tratamento.ExecuteWithTryCath(() =>
			{
				// Called with no sender, which the default parameters allow. It refreshes
				// _loteCurrent and may preselect the combo or turn the professional filter off.
				grdNumeroLote_EditValueChanged();
				// The combo is touched only while the professional filter is on. Otherwise it
				// stays disabled as PesquisarPorProfSelec left it.
				if (chkPesquisarPorProfissional.Checked)
				{
					cmbTipoProfissional.Enabled = !pesquisarPorNLote;
				}
				dtDataInicial.Enabled = !pesquisarPorNLote;
				dtDataFinal.Enabled = !pesquisarPorNLote;
				grdNumeroLote.Enabled = pesquisarPorNLote;
				chkFiltrarPorSituacaoLote.Enabled = !pesquisarPorNLote;
				if (pesquisarPorNLote)
				{
					// A lot search always covers every guide type and ignores the lot-status
					// filter, so both groups are locked.
					chkGuiasSADT.Checked = chkGuiasCONSULTA.Checked = chkGuiasODONTOLOGIA.Checked = chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasRESUMOINTERNACAO.Checked = true;
					chkGuiasSADT.Enabled = chkGuiasCONSULTA.Enabled = chkGuiasODONTOLOGIA.Enabled = chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasRESUMOINTERNACAO.Enabled = false;
					// Setting the master box to false also raises
					// chkFiltrarPorSituacaoLote_CheckedChanged, which unchecks and disables the
					// three status boxes. The next line repeats the disabling directly.
					chkFiltrarPorSituacaoLote.Checked = chkSituacaoAberto.Checked = chkSituacaoEnviado.Checked = chkSituacaoPendente.Checked = false;
					chkSituacaoEnviado.Enabled = chkSituacaoPendente.Enabled = chkSituacaoAberto.Enabled = false;
				}
				else
				{
					// Leaving lot mode. Example: with the professional filter on, Honorário
					// Individual and Resumo de Internação end unchecked and locked, while SADT,
					// Consulta and Odontologia end checked and enabled.
					if (chkPesquisarPorProfissional.Checked)
					{
						// A professional filter outside lot mode never includes Honorário
						// Individual or Resumo de Internação.
						chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasRESUMOINTERNACAO.Checked = false;
						chkGuiasRESUMOINTERNACAO.Enabled = chkGuiasHONORARIOINDIVIDUAL.Enabled = false;
					}
					else
					{
						chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasRESUMOINTERNACAO.Enabled = true;
					}
					chkGuiasSADT.Checked = chkGuiasODONTOLOGIA.Checked = chkGuiasCONSULTA.Checked = true;
					chkGuiasCONSULTA.Enabled = chkGuiasODONTOLOGIA.Enabled = chkGuiasSADT.Enabled = true;
					// Clears the type that a SADT or Consulta lot preselected, so the combo no
					// longer reflects the lot.
					cmbTipoProfissional.ResetText();
					// The grdNumeroLote_EditValueChanged call at the top may have disabled the
					// professional box for a lot of another type. Leaving lot mode makes the box
					// available again.
					chkPesquisarPorProfissional.Enabled = true;
				}
			});
		}

		/// <summary>
		/// Dental setups only keep the Odontologia guide box. Handlers that re-enable the other
		/// boxes call this last so it is not undone.
		/// </summary>
		protected void ConfiguraOdonto()
		{
			if (OPR.IsOdonto)
			{
				// In each line Enabled is set to false first, and that value is then assigned to
				// Checked. Odontologia keeps whatever state the caller gave it.
				chkGuiasSADT.Checked = chkGuiasSADT.Enabled = false;
				chkGuiasCONSULTA.Checked = chkGuiasCONSULTA.Enabled = false;
				chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasHONORARIOINDIVIDUAL.Enabled = false;
				chkGuiasRESUMOINTERNACAO.Checked = chkGuiasRESUMOINTERNACAO.Enabled = false;
			}
		}

		private void grdNumeroLote_EditValueChanged(object sender = null, EventArgs e = null)
		{
			RI.Tratamento.ExecuteWithTryCath(() =>
			{
				// The as-cast yields null when the text matches no lot row. Nothing below then
				// runs, so the professional controls keep their state.
				_loteCurrent = grdNumeroLote.GetSelectedDataRow() as GUIA_LTG_LotesGuias;

				if (_loteCurrent != null)
				{
					string TipoLote = _loteCurrent.sTipoLote;
					// The lot type is compared with the guide descriptions of the enum for the
					// active version.
					string temptipoguiatissfaturasadt = _Globais.VersaoTiss.Equals(VersaoTISS.TISS_2_02_03) ? TipoGuiaTISS.SPSADT.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00.ToDescription();
					string temptipoguiatissfaturaconsulta = _Globais.VersaoTiss.Equals(VersaoTISS.TISS_2_02_03) ? TipoGuiaTISS.Consulta.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00.ToDescription();
					// A SADT lot preselects Executante and a Consulta lot preselects Solicitante.
					// Any other lot type turns off professional filtering and clears its fields.
					if (TipoLote.Equals(temptipoguiatissfaturasadt) || TipoLote.Equals(temptipoguiatissfaturaconsulta))
					{
						chkPesquisarPorProfissional.Enabled = true;
						string tipoProfissional = TipoLote.Equals(temptipoguiatissfaturasadt) ? TipoProfissional.Executante.ToDescription() : TipoProfissional.Solicitante.ToDescription();
						// Setting SelectedItem raises cmbTipoProfissional_SelectedIndexChanged,
						// which resets the guide boxes for that type.
						cmbTipoProfissional.SelectedItem = tipoProfissional;
						cmbTipoProfissional.Text = tipoProfissional;
					}
					else
					{
						chkPesquisarPorProfissional.Enabled = false;
						// If the box was checked, clearing it raises its handler, so
						// PesquisarPorProfSelec(false) and ConfiguraOdonto run before the council
						// fields are reset on the next line.
						chkPesquisarPorProfissional.Checked = false;
						// With the default isSemProfissional of true, this also unchecks and
						// disables chkDespesasSemProf and empties the combo text.
						ResetPesquisaPorProfissional(true);
					}
				}
			});
		}
		#region [Handles]
		/// <summary>
		/// Also runs when PesquisarPorProfSelec sets this box to false, not only on user clicks.
		/// </summary>
		private void chkDespesasSemProf_CheckedChanged(object sender, EventArgs e)
		{
			RI.Tratamento.ExecuteWithTryCath(() =>
			{
				profissionalNaoDigitado(chkDespesasSemProf.Checked);
				ConfiguraOdonto();
			});
		}

		/// <summary>
		/// Both directions go through setPesquisarPorNumLote. Only the dental correction depends on
		/// OPR.IsOdonto, which ConfiguraOdonto also tests itself.
		/// </summary>
		private void chkPesquizarPorLote_CheckedChanged(object sender, EventArgs e)
		{
			RI.Tratamento.ExecuteWithTryCath(() =>
			{
				// Keeps the box caption empty, because the lot group's title labels it.
				chkPesquizarPorLote.Text = "";
				_RI.LimparErros(ref validationProvider);
				setPesquisarPorNumLote(chkPesquizarPorLote.Checked);
				// This must run after setPesquisarPorNumLote, which checks and enables the medical
				// guide boxes again.
				if (OPR.IsOdonto)
				{
					ConfiguraOdonto();
				}
			});
		}

		/// <summary>
		/// The optional parameters let it be called without a sender or arguments, and neither is
		/// read.
		/// </summary>
		private void chkPesquisarPorProfissional_CheckedChanged(object sender = null, EventArgs e = null)
		{
			RI.Tratamento.ExecuteWithTryCath(() =>
			{
				PesquisarPorProfSelec(chkPesquisarPorProfissional.Checked);
				ConfiguraOdonto();
			});
		}

		/// <summary>
		/// Also raised when setPesquisarPorNumLote sets the master box to false in lot mode.
		/// </summary>
		private void chkFiltrarPorSituacaoLote_CheckedChanged(object sender, EventArgs e)
		{
			RI.Tratamento.ExecuteWithTryCath(() =>
			{
				// The three status boxes are checked and enabled together when the master box is
				// checked, and unchecked and disabled together when it is cleared.
				chkSituacaoAberto.Checked = chkSituacaoEnviado.Checked = chkSituacaoPendente.Checked =
				chkSituacaoAberto.Enabled = chkSituacaoEnviado.Enabled = chkSituacaoPendente.Enabled = chkFiltrarPorSituacaoLote.Checked;
			});
		}

		private void btnPesquisar_Click(object sender, EventArgs e)
		{
			RI.Tratamento.ExecuteWithTryCath(() =>
			{
				// The name lookup is hidden, so it is moved next to the search button and its
				// popup opened directly. The chosen row is read in the Closed handler.
				this.sNomeProfissionalExecGridLookUpEdit.Location = new Point(this.btnPesquisar.Location.X, this.btnPesquisar.Location.Y + 1);
				// The popup size is set to 400 by 300 on every click.
				this.sNomeProfissionalExecGridLookUpEdit.Properties.PopupFormSize = new Size(400, 300);
				this.sNomeProfissionalExecGridLookUpEdit.ShowPopup();
			});
		}

		private void sNomeProfissionalExecGridLookUpEdit_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
		{
			RI.Tratamento.ExecuteWithTryCath(() =>
			{
				var gridLookUpEdit1 = sender as DevExpress.XtraEditors.GridLookUpEdit;

				// GetSelectedDataRow returns the professional row bound to the editor's current
				// value, or null when there is none. The fields are filled only when a row is
				// found.
				_profissionalCurrent = (TSW_PRF_Profissionais)gridLookUpEdit1.GetSelectedDataRow();
				if (gridLookUpEdit1 != null && _profissionalCurrent != null)
				{
					// Only the number, council and UF are copied. The name and CBOS columns shown
					// in the popup are not written to any editor.
					this.sNumeroConselhoExec.Text = _profissionalCurrent.sNumeroConselho;
					// For TISS202 the professional's council and UF acronyms are translated to
					// their codes using the 3.02.00 lists. Other versions assign the acronym
					// directly.
					this.ConselhoExecLookUp.EditValue = _Globais.VersaoTiss.Equals(VersaoTISS.TISS_2_02_03.ToDescription())
						? FENTETIA.Fendarix.TISS_3_02_00.Dominios.ConselhoProfissional
							.GetLista()
							.FirstOrDefault(x => x.Termo.Equals(_profissionalCurrent.sConselhoSigla))
							.Codigo
						: _profissionalCurrent.sConselhoSigla;
					this.sUFConselhoSiglaExec.EditValue = _Globais.VersaoTiss.Equals(VersaoTISS.TISS_2_02_03.ToDescription())
						? FENTETIA.Fendarix.TISS_3_02_00.Dominios.UF
							.GetLista()
							.FirstOrDefault(x => x.Termo.Equals(_profissionalCurrent.sUFConselhoSigla))
							.Codigo
						: _profissionalCurrent.sUFConselhoSigla;
				}
			});
		}

		private void cmbTipoProfissional_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Executante keeps only SADT, plus Odontologia outside TISS202. Solicitante keeps
			// Consulta and Odontologia, plus SADT on TISS202. Honorário Individual and Resumo de
			// Internação are always unchecked and locked.
			if (cmbTipoProfissional.Text.Equals(TipoProfissional.Executante.ToDescription()))
			{
				// Example: on TISS302 with Executante, SADT and Odontologia end checked and
				// enabled and the other three unchecked and locked. On a dental setup,
				// ConfiguraOdonto then clears SADT too, leaving only Odontologia.
				switch (_Globais.VersaoTiss)
				{
					case VersaoTISS.TISS_2_02_03:
						chkGuiasODONTOLOGIA.Enabled = chkGuiasODONTOLOGIA.Checked = false;
						break;
					default:
						chkGuiasODONTOLOGIA.Enabled = chkGuiasODONTOLOGIA.Checked = true;
						break;
				}
				chkGuiasSADT.Checked = chkGuiasSADT.Enabled = true;
				// The final false flows right to left through all six properties, so Consulta,
				// Honorário Individual and Resumo de Internação end unchecked and disabled.
				chkGuiasCONSULTA.Enabled = chkGuiasCONSULTA.Checked = chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasRESUMOINTERNACAO.Enabled = chkGuiasRESUMOINTERNACAO.Checked = false;
			}
			else
			{
				// Example: on TISS202 with Solicitante, SADT, Consulta and Odontologia end checked
				// and enabled.
				switch (_Globais.VersaoTiss)
				{
					case VersaoTISS.TISS_2_02_03:
						chkGuiasSADT.Enabled = chkGuiasSADT.Checked = true;
						break;
					default:
						chkGuiasSADT.Enabled = chkGuiasSADT.Checked = false;
						break;
				}
				chkGuiasODONTOLOGIA.Enabled = chkGuiasODONTOLOGIA.Checked = chkGuiasCONSULTA.Checked = chkGuiasCONSULTA.Enabled = true;
				chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasRESUMOINTERNACAO.Enabled = chkGuiasRESUMOINTERNACAO.Checked = false;
			}
			ConfiguraOdonto();
		}

		/// <summary>
		/// Wired to the Imprimir button. The base does nothing, so derived forms supply the report.
		/// </summary>
		protected virtual void ImprimirClick(object sender, EventArgs e)
		{
		}


		/// <summary>
		/// Attached to the Closed event of both date editors, so it runs when a calendar popup
		/// closes, not on every keystroke.
		/// </summary>
		private void dtData_EditValueChanged(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
		{
			RI.Tratamento.ExecuteWithTryCath(() =>
			{
				// The sender tells which editor closed, since both date editors share this
				// handler.
				var data = sender as DevExpress.XtraEditors.DateEdit;
				bool dataValida = false;

				// Dates before 1/1/1754 are rejected even though the editors accept 1753. A
				// rejected start date is replaced with the final date, a rejected final date with
				// the current date and time.
				if (data is object && data.DateTime >= new DateTime(1754, 1, 1))
				{
					dataValida = true;
					// If the start is later than the end, the start is pulled back to the end. For
					// example, 10/05 to 02/05 becomes 02/05 to 02/05.
					if (dtDataInicial.DateTime > dtDataFinal.DateTime)
					{
						dtDataInicial.DateTime = dtDataFinal.DateTime;
						DevExpress.XtraEditors.XtraMessageBox.Show("A data inicial tem que ser igual ou menor que a data final", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
				if (!dataValida)
				{
					data.EditValue = data == dtDataFinal ? DateTime.Now : dtDataFinal.DateTime;
					// The form stops being topmost while the message shows and is left topmost
					// afterwards.
					TopMost = false;
					DevExpress.XtraEditors.XtraMessageBox.Show("Insira uma data igual ou maior que 1/1/1754", "Data não permitida", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					TopMost = true;
				}
			});
		}

		/// <summary>
		/// Wired to Load but empty. Setup happens in Start, which derived forms call from their
		/// constructors.
		/// </summary>
		private void FiltroProfissionalBase_Load(object sender, EventArgs e)
		{

		}
		#endregion

		/// <summary>
		/// components disposes the binding sources and the validation provider created with it. The
		/// controls in Controls are disposed by the base Form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The designer sets IsNotBlank rules on UF, council, council number and both dates. The UF
		/// and council lookups bind Codigo as the value and Termo as the display text, which Start
		/// replaces for TISS202.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule regraUF = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule regraConselho = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule regraNumeroConselho = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule regraDataFinal = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule regraDataInicial = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.chkGuiasODONTOLOGIA = new DevExpress.XtraEditors.CheckEdit();
			this.cmbTipoProfissional = new System.Windows.Forms.ComboBox();
			this.sUFConselhoSiglaExec = new DevExpress.XtraEditors.GridLookUpEdit();
			this.DM_UF = new System.Windows.Forms.BindingSource(this.components);
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkGuiasRESUMOINTERNACAO = new DevExpress.XtraEditors.CheckEdit();
			this.chkDespesasSemProf = new DevExpress.XtraEditors.CheckEdit();
			this.chkOPM = new DevExpress.XtraEditors.CheckEdit();
			this.chkOutrasDespesas = new DevExpress.XtraEditors.CheckEdit();
			this.chkProcedimentos = new DevExpress.XtraEditors.CheckEdit();
			this.ConselhoExecLookUp = new DevExpress.XtraEditors.GridLookUpEdit();
			this.DM_CONSELHO_PROFISSIONAL = new System.Windows.Forms.BindingSource(this.components);
			this.sSiglaConselhoExecGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdNumeroLote = new DevExpress.XtraEditors.GridLookUpEdit();
			this.bsLote = new System.Windows.Forms.BindingSource(this.components);
			this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.coliNumeroLote = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldDataGeracao = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsTipoLote = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsNumeroprotocolo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldDataEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsTipoEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsSituacaoLote = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnPesquisar = new DevExpress.XtraEditors.SimpleButton();
			this.sNumeroConselhoExec = new DevExpress.XtraEditors.TextEdit();
			this.chkPesquisarPorProfissional = new DevExpress.XtraEditors.CheckEdit();
			this.chkGuiasCONSULTA = new DevExpress.XtraEditors.CheckEdit();
			this.chkGuiasSADT = new DevExpress.XtraEditors.CheckEdit();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.chkSituacaoPendente = new DevExpress.XtraEditors.CheckEdit();
			this.chkSituacaoEnviado = new DevExpress.XtraEditors.CheckEdit();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.dtDataFinal = new DevExpress.XtraEditors.DateEdit();
			this.chkSituacaoAberto = new DevExpress.XtraEditors.CheckEdit();
			this.dtDataInicial = new DevExpress.XtraEditors.DateEdit();
			this.chkGuiasHONORARIOINDIVIDUAL = new DevExpress.XtraEditors.CheckEdit();
			this.chkPesquizarPorLote = new DevExpress.XtraEditors.CheckEdit();
			this.chkFiltrarPorSituacaoLote = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcgProfissional = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcgSituacaoLote = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lcgTipoGuia = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcgTipoDespesa = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.validationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
			this.bsProfissional = new System.Windows.Forms.BindingSource(this.components);
			this.sNomeProfissionalExecGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
			this.Grid_prof_exec = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkGuiasODONTOLOGIA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sUFConselhoSiglaExec.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DM_UF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGuiasRESUMOINTERNACAO.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDespesasSemProf.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOPM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOutrasDespesas.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkProcedimentos.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ConselhoExecLookUp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DM_CONSELHO_PROFISSIONAL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sSiglaConselhoExecGridLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdNumeroLote.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsLote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sNumeroConselhoExec.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPesquisarPorProfissional.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGuiasCONSULTA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGuiasSADT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSituacaoPendente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSituacaoEnviado.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataFinal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSituacaoAberto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataInicial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGuiasHONORARIOINDIVIDUAL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPesquizarPorLote.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFiltrarPorSituacaoLote.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgProfissional)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgSituacaoLote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgTipoGuia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgTipoDespesa)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.validationProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsProfissional)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sNomeProfissionalExecGridLookUpEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid_prof_exec)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomizationMenu = false;
			this.layoutControl1.Controls.Add(this.chkGuiasODONTOLOGIA);
			this.layoutControl1.Controls.Add(this.cmbTipoProfissional);
			this.layoutControl1.Controls.Add(this.sUFConselhoSiglaExec);
			this.layoutControl1.Controls.Add(this.chkGuiasRESUMOINTERNACAO);
			this.layoutControl1.Controls.Add(this.chkDespesasSemProf);
			this.layoutControl1.Controls.Add(this.chkOPM);
			this.layoutControl1.Controls.Add(this.chkOutrasDespesas);
			this.layoutControl1.Controls.Add(this.chkProcedimentos);
			this.layoutControl1.Controls.Add(this.ConselhoExecLookUp);
			this.layoutControl1.Controls.Add(this.grdNumeroLote);
			this.layoutControl1.Controls.Add(this.btnPesquisar);
			this.layoutControl1.Controls.Add(this.sNumeroConselhoExec);
			this.layoutControl1.Controls.Add(this.chkPesquisarPorProfissional);
			this.layoutControl1.Controls.Add(this.chkGuiasCONSULTA);
			this.layoutControl1.Controls.Add(this.chkGuiasSADT);
			this.layoutControl1.Controls.Add(this.simpleButton2);
			this.layoutControl1.Controls.Add(this.chkSituacaoPendente);
			this.layoutControl1.Controls.Add(this.chkSituacaoEnviado);
			this.layoutControl1.Controls.Add(this.simpleButton1);
			this.layoutControl1.Controls.Add(this.dtDataFinal);
			this.layoutControl1.Controls.Add(this.chkSituacaoAberto);
			this.layoutControl1.Controls.Add(this.dtDataInicial);
			this.layoutControl1.Controls.Add(this.chkGuiasHONORARIOINDIVIDUAL);
			this.layoutControl1.Controls.Add(this.chkPesquizarPorLote);
			this.layoutControl1.Controls.Add(this.chkFiltrarPorSituacaoLote);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(417, 458);
			this.layoutControl1.TabIndex = 2;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// chkGuiasODONTOLOGIA
			// 
			this.chkGuiasODONTOLOGIA.EditValue = true;
			this.chkGuiasODONTOLOGIA.Location = new System.Drawing.Point(9, 397);
			this.chkGuiasODONTOLOGIA.Name = "chkGuiasODONTOLOGIA";
			this.chkGuiasODONTOLOGIA.Properties.Caption = "Guia de Odontologia";
			this.chkGuiasODONTOLOGIA.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkGuiasODONTOLOGIA.Size = new System.Drawing.Size(194, 22);
			this.chkGuiasODONTOLOGIA.StyleController = this.layoutControl1;
			this.chkGuiasODONTOLOGIA.TabIndex = 89;
			// 
			// cmbTipoProfissional
			// 
			this.cmbTipoProfissional.Enabled = false;
			this.cmbTipoProfissional.FormattingEnabled = true;
			this.cmbTipoProfissional.Location = new System.Drawing.Point(274, 165);
			this.cmbTipoProfissional.Name = "cmbTipoProfissional";
			this.cmbTipoProfissional.Size = new System.Drawing.Size(134, 21);
			this.cmbTipoProfissional.TabIndex = 88;
			this.cmbTipoProfissional.SelectedIndexChanged += new System.EventHandler(this.cmbTipoProfissional_SelectedIndexChanged);
			// 
			// sUFConselhoSiglaExec
			// 
			this.sUFConselhoSiglaExec.EditValue = "";
			this.sUFConselhoSiglaExec.Enabled = false;
			this.sUFConselhoSiglaExec.Location = new System.Drawing.Point(319, 133);
			this.sUFConselhoSiglaExec.Name = "sUFConselhoSiglaExec";
			this.sUFConselhoSiglaExec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.sUFConselhoSiglaExec.Properties.DataSource = this.DM_UF;
			this.sUFConselhoSiglaExec.Properties.DisplayMember = "Termo";
			this.sUFConselhoSiglaExec.Properties.NullText = "";
			this.sUFConselhoSiglaExec.Properties.ValueMember = "Codigo";
			this.sUFConselhoSiglaExec.Properties.View = this.gridView1;
			this.sUFConselhoSiglaExec.Size = new System.Drawing.Size(89, 20);
			this.sUFConselhoSiglaExec.StyleController = this.layoutControl1;
			this.sUFConselhoSiglaExec.TabIndex = 87;
			regraUF.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			regraUF.ErrorText = "Campo obrigatório deve ser informado.";
			regraUF.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.validationProvider.SetValidationRule(this.sUFConselhoSiglaExec, regraUF);
			// 
			// DM_UF
			// 
			this.DM_UF.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn2,
			this.gridColumn3});
			this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "UF";
			this.gridColumn2.FieldName = "Termo";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 0;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Descrição";
			this.gridColumn3.FieldName = "Descricao";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 1;
			// 
			// chkGuiasRESUMOINTERNACAO
			// 
			this.chkGuiasRESUMOINTERNACAO.EditValue = true;
			this.chkGuiasRESUMOINTERNACAO.Location = new System.Drawing.Point(9, 371);
			this.chkGuiasRESUMOINTERNACAO.Name = "chkGuiasRESUMOINTERNACAO";
			this.chkGuiasRESUMOINTERNACAO.Properties.Caption = "Guia de Resumo de Internação";
			this.chkGuiasRESUMOINTERNACAO.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkGuiasRESUMOINTERNACAO.Size = new System.Drawing.Size(194, 22);
			this.chkGuiasRESUMOINTERNACAO.StyleController = this.layoutControl1;
			this.chkGuiasRESUMOINTERNACAO.TabIndex = 86;
			// 
			// chkDespesasSemProf
			// 
			this.chkDespesasSemProf.Enabled = false;
			this.chkDespesasSemProf.Location = new System.Drawing.Point(213, 238);
			this.chkDespesasSemProf.Name = "chkDespesasSemProf";
			this.chkDespesasSemProf.Properties.Caption = "Despesas sem Profissionais";
			this.chkDespesasSemProf.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkDespesasSemProf.Size = new System.Drawing.Size(194, 22);
			this.chkDespesasSemProf.StyleController = this.layoutControl1;
			this.chkDespesasSemProf.TabIndex = 85;
			this.chkDespesasSemProf.CheckedChanged += new System.EventHandler(this.chkDespesasSemProf_CheckedChanged);
			// 
			// chkOPM
			// 
			this.chkOPM.EditValue = true;
			this.chkOPM.Location = new System.Drawing.Point(9, 193);
			this.chkOPM.Name = "chkOPM";
			this.chkOPM.Properties.Caption = "OPM";
			this.chkOPM.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkOPM.Size = new System.Drawing.Size(194, 22);
			this.chkOPM.StyleController = this.layoutControl1;
			this.chkOPM.TabIndex = 84;
			this.chkOPM.Visible = false;
			// 
			// chkOutrasDespesas
			// 
			this.chkOutrasDespesas.EditValue = true;
			this.chkOutrasDespesas.Location = new System.Drawing.Point(9, 163);
			this.chkOutrasDespesas.Name = "chkOutrasDespesas";
			this.chkOutrasDespesas.Properties.Caption = "Outras Despesas";
			this.chkOutrasDespesas.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkOutrasDespesas.Size = new System.Drawing.Size(194, 22);
			this.chkOutrasDespesas.StyleController = this.layoutControl1;
			this.chkOutrasDespesas.TabIndex = 83;
			// 
			// chkProcedimentos
			// 
			this.chkProcedimentos.EditValue = true;
			this.chkProcedimentos.Location = new System.Drawing.Point(9, 133);
			this.chkProcedimentos.Name = "chkProcedimentos";
			this.chkProcedimentos.Properties.Caption = "Procedimentos";
			this.chkProcedimentos.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkProcedimentos.Size = new System.Drawing.Size(194, 22);
			this.chkProcedimentos.StyleController = this.layoutControl1;
			this.chkProcedimentos.TabIndex = 82;
			// 
			// ConselhoExecLookUp
			// 
			this.ConselhoExecLookUp.Enabled = false;
			this.ConselhoExecLookUp.Location = new System.Drawing.Point(274, 190);
			this.ConselhoExecLookUp.Name = "ConselhoExecLookUp";
			this.ConselhoExecLookUp.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.ConselhoExecLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ConselhoExecLookUp.Properties.DataSource = this.DM_CONSELHO_PROFISSIONAL;
			this.ConselhoExecLookUp.Properties.DisplayMember = "Termo";
			this.ConselhoExecLookUp.Properties.ImmediatePopup = true;
			this.ConselhoExecLookUp.Properties.NullText = "";
			this.ConselhoExecLookUp.Properties.PopupFormMinSize = new System.Drawing.Size(500, 0);
			this.ConselhoExecLookUp.Properties.ValueMember = "Codigo";
			this.ConselhoExecLookUp.Properties.View = this.sSiglaConselhoExecGridLookUpEdit1View;
			this.ConselhoExecLookUp.Size = new System.Drawing.Size(134, 20);
			this.ConselhoExecLookUp.StyleController = this.layoutControl1;
			this.ConselhoExecLookUp.TabIndex = 80;
			regraConselho.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			regraConselho.ErrorText = "Campo obrigatório deve ser informado.";
			regraConselho.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.validationProvider.SetValidationRule(this.ConselhoExecLookUp, regraConselho);
			// 
			// DM_CONSELHO_PROFISSIONAL
			// 
			this.DM_CONSELHO_PROFISSIONAL.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
			// 
			// sSiglaConselhoExecGridLookUpEdit1View
			// 
			this.sSiglaConselhoExecGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn6,
			this.gridColumn1,
			this.gridColumn7});
			this.sSiglaConselhoExecGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.sSiglaConselhoExecGridLookUpEdit1View.Name = "sSiglaConselhoExecGridLookUpEdit1View";
			this.sSiglaConselhoExecGridLookUpEdit1View.OptionsCustomization.AllowColumnMoving = false;
			this.sSiglaConselhoExecGridLookUpEdit1View.OptionsCustomization.AllowFilter = false;
			this.sSiglaConselhoExecGridLookUpEdit1View.OptionsFilter.AllowColumnMRUFilterList = false;
			this.sSiglaConselhoExecGridLookUpEdit1View.OptionsFilter.AllowFilterEditor = false;
			this.sSiglaConselhoExecGridLookUpEdit1View.OptionsFilter.AllowMRUFilterList = false;
			this.sSiglaConselhoExecGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.sSiglaConselhoExecGridLookUpEdit1View.OptionsView.ColumnAutoWidth = false;
			this.sSiglaConselhoExecGridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
			this.sSiglaConselhoExecGridLookUpEdit1View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
			this.sSiglaConselhoExecGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.sSiglaConselhoExecGridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn7, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "Código";
			this.gridColumn6.FieldName = "Codigo";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 0;
			this.gridColumn6.Width = 80;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Termo";
			this.gridColumn1.FieldName = "Termo";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 1;
			this.gridColumn1.Width = 150;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "Descrição";
			this.gridColumn7.FieldName = "Descricao";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 2;
			this.gridColumn7.Width = 350;
			// 
			// grdNumeroLote
			// 
			this.grdNumeroLote.EditValue = "";
			this.grdNumeroLote.Enabled = false;
			this.grdNumeroLote.Location = new System.Drawing.Point(100, 28);
			this.grdNumeroLote.Name = "grdNumeroLote";
			this.grdNumeroLote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.grdNumeroLote.Properties.DataSource = this.bsLote;
			this.grdNumeroLote.Properties.DisplayMember = "iNumeroLote";
			this.grdNumeroLote.Properties.NullText = "";
			this.grdNumeroLote.Properties.PopupFormMinSize = new System.Drawing.Size(600, 0);
			this.grdNumeroLote.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.grdNumeroLote.Properties.ValueMember = "iNumeroLote";
			this.grdNumeroLote.Properties.View = this.gridLookUpEdit1View;
			this.grdNumeroLote.Size = new System.Drawing.Size(308, 20);
			this.grdNumeroLote.StyleController = this.layoutControl1;
			this.grdNumeroLote.TabIndex = 80;
			this.grdNumeroLote.EditValueChanged += new System.EventHandler(this.grdNumeroLote_EditValueChanged);
			// 
			// gridLookUpEdit1View
			// 
			this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.coliNumeroLote,
			this.coldDataGeracao,
			this.colsTipoLote,
			this.colsNumeroprotocolo,
			this.coldDataEnvio,
			this.colsTipoEnvio,
			this.colsSituacaoLote});
			this.gridLookUpEdit1View.DetailHeight = 400;
			this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			this.gridLookUpEdit1View.OptionsCustomization.AllowColumnMoving = false;
			this.gridLookUpEdit1View.OptionsCustomization.AllowColumnResizing = false;
			this.gridLookUpEdit1View.OptionsCustomization.AllowFilter = false;
			this.gridLookUpEdit1View.OptionsCustomization.AllowGroup = false;
			this.gridLookUpEdit1View.OptionsCustomization.AllowRowSizing = true;
			this.gridLookUpEdit1View.OptionsCustomization.AllowSort = false;
			this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEdit1View.OptionsView.ColumnAutoWidth = false;
			this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// coliNumeroLote
			// 
			this.coliNumeroLote.Caption = "Nº Lote";
			this.coliNumeroLote.FieldName = "iNumeroLote";
			this.coliNumeroLote.Name = "coliNumeroLote";
			this.coliNumeroLote.OptionsColumn.AllowEdit = false;
			this.coliNumeroLote.Visible = true;
			this.coliNumeroLote.VisibleIndex = 0;
			this.coliNumeroLote.Width = 104;
			// 
			// coldDataGeracao
			// 
			this.coldDataGeracao.Caption = "Data de Geração";
			this.coldDataGeracao.FieldName = "dDataGeracao";
			this.coldDataGeracao.Name = "coldDataGeracao";
			this.coldDataGeracao.OptionsColumn.AllowEdit = false;
			this.coldDataGeracao.Visible = true;
			this.coldDataGeracao.VisibleIndex = 2;
			this.coldDataGeracao.Width = 120;
			// 
			// colsTipoLote
			// 
			this.colsTipoLote.Caption = "Tipo de Lote";
			this.colsTipoLote.FieldName = "sTipoLote";
			this.colsTipoLote.Name = "colsTipoLote";
			this.colsTipoLote.OptionsColumn.AllowEdit = false;
			this.colsTipoLote.Visible = true;
			this.colsTipoLote.VisibleIndex = 1;
			this.colsTipoLote.Width = 120;
			// 
			// colsNumeroprotocolo
			// 
			this.colsNumeroprotocolo.Caption = "Nº Protocolo";
			this.colsNumeroprotocolo.FieldName = "sNumeroprotocolo";
			this.colsNumeroprotocolo.Name = "colsNumeroprotocolo";
			this.colsNumeroprotocolo.OptionsColumn.AllowEdit = false;
			this.colsNumeroprotocolo.Visible = true;
			this.colsNumeroprotocolo.VisibleIndex = 3;
			this.colsNumeroprotocolo.Width = 120;
			// 
			// coldDataEnvio
			// 
			this.coldDataEnvio.Caption = "Data de Envio";
			this.coldDataEnvio.FieldName = "dDataEnvio";
			this.coldDataEnvio.Name = "coldDataEnvio";
			this.coldDataEnvio.OptionsColumn.AllowEdit = false;
			this.coldDataEnvio.Visible = true;
			this.coldDataEnvio.VisibleIndex = 4;
			this.coldDataEnvio.Width = 120;
			// 
			// colsTipoEnvio
			// 
			this.colsTipoEnvio.Caption = "Tipo de Envio";
			this.colsTipoEnvio.FieldName = "sTipoEnvio";
			this.colsTipoEnvio.Name = "colsTipoEnvio";
			this.colsTipoEnvio.OptionsColumn.AllowEdit = false;
			this.colsTipoEnvio.Visible = true;
			this.colsTipoEnvio.VisibleIndex = 6;
			this.colsTipoEnvio.Width = 128;
			// 
			// colsSituacaoLote
			// 
			this.colsSituacaoLote.Caption = "Situação";
			this.colsSituacaoLote.FieldName = "sSituacaoLote";
			this.colsSituacaoLote.Name = "colsSituacaoLote";
			this.colsSituacaoLote.OptionsColumn.AllowEdit = false;
			this.colsSituacaoLote.Visible = true;
			this.colsSituacaoLote.VisibleIndex = 5;
			this.colsSituacaoLote.Width = 120;
			// 
			// btnPesquisar
			// 
			this.btnPesquisar.Enabled = false;
			this.btnPesquisar.Image = global::APCONTA_.Properties.Resources.RibbonPrintPreview_Magnifier;
			this.btnPesquisar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnPesquisar.Location = new System.Drawing.Point(247, 136);
			this.btnPesquisar.Name = "btnPesquisar";
			this.btnPesquisar.Size = new System.Drawing.Size(42, 22);
			this.btnPesquisar.StyleController = this.layoutControl1;
			this.btnPesquisar.TabIndex = 81;
			this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
			// 
			// sNumeroConselhoExec
			// 
			this.sNumeroConselhoExec.Enabled = false;
			this.sNumeroConselhoExec.Location = new System.Drawing.Point(274, 214);
			this.sNumeroConselhoExec.Name = "sNumeroConselhoExec";
			this.sNumeroConselhoExec.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.sNumeroConselhoExec.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,15}";
			this.sNumeroConselhoExec.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.sNumeroConselhoExec.Properties.MaxLength = 15;
			this.sNumeroConselhoExec.Size = new System.Drawing.Size(134, 20);
			this.sNumeroConselhoExec.StyleController = this.layoutControl1;
			this.sNumeroConselhoExec.TabIndex = 79;
			regraNumeroConselho.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			regraNumeroConselho.ErrorText = "Campo obrigatório deve ser informado.";
			regraNumeroConselho.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.validationProvider.SetValidationRule(this.sNumeroConselhoExec, regraNumeroConselho);
			// 
			// chkPesquisarPorProfissional
			// 
			this.chkPesquisarPorProfissional.Location = new System.Drawing.Point(213, 133);
			this.chkPesquisarPorProfissional.Name = "chkPesquisarPorProfissional";
			this.chkPesquisarPorProfissional.Properties.Caption = "";
			this.chkPesquisarPorProfissional.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkPesquisarPorProfissional.Size = new System.Drawing.Size(22, 22);
			this.chkPesquisarPorProfissional.StyleController = this.layoutControl1;
			this.chkPesquisarPorProfissional.TabIndex = 12;
			this.chkPesquisarPorProfissional.CheckedChanged += new System.EventHandler(this.chkPesquisarPorProfissional_CheckedChanged);
			// 
			// chkGuiasCONSULTA
			// 
			this.chkGuiasCONSULTA.EditValue = true;
			this.chkGuiasCONSULTA.Location = new System.Drawing.Point(9, 319);
			this.chkGuiasCONSULTA.Name = "chkGuiasCONSULTA";
			this.chkGuiasCONSULTA.Properties.Caption = "Guia de Consulta";
			this.chkGuiasCONSULTA.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkGuiasCONSULTA.Size = new System.Drawing.Size(194, 22);
			this.chkGuiasCONSULTA.StyleController = this.layoutControl1;
			this.chkGuiasCONSULTA.TabIndex = 10;
			// 
			// chkGuiasSADT
			// 
			this.chkGuiasSADT.EditValue = true;
			this.chkGuiasSADT.Location = new System.Drawing.Point(9, 293);
			this.chkGuiasSADT.Name = "chkGuiasSADT";
			this.chkGuiasSADT.Properties.Caption = "Guia SP/SADT";
			this.chkGuiasSADT.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkGuiasSADT.Size = new System.Drawing.Size(194, 22);
			this.chkGuiasSADT.StyleController = this.layoutControl1;
			this.chkGuiasSADT.TabIndex = 9;
			// 
			// simpleButton2
			// 
			this.simpleButton2.Image = global::APCONTA_.Properties.Resources.imprimir;
			this.simpleButton2.Location = new System.Drawing.Point(6, 426);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(200, 22);
			this.simpleButton2.StyleController = this.layoutControl1;
			this.simpleButton2.TabIndex = 7;
			this.simpleButton2.Text = "Imprimir";
			this.simpleButton2.Click += new System.EventHandler(this.ImprimirClick);
			// 
			// chkSituacaoPendente
			// 
			this.chkSituacaoPendente.Enabled = false;
			this.chkSituacaoPendente.Location = new System.Drawing.Point(243, 323);
			this.chkSituacaoPendente.Name = "chkSituacaoPendente";
			this.chkSituacaoPendente.Properties.Caption = "PENDENTE";
			this.chkSituacaoPendente.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkSituacaoPendente.Size = new System.Drawing.Size(163, 22);
			this.chkSituacaoPendente.StyleController = this.layoutControl1;
			this.chkSituacaoPendente.TabIndex = 13;
			// 
			// chkSituacaoEnviado
			// 
			this.chkSituacaoEnviado.Enabled = false;
			this.chkSituacaoEnviado.Location = new System.Drawing.Point(243, 353);
			this.chkSituacaoEnviado.Name = "chkSituacaoEnviado";
			this.chkSituacaoEnviado.Properties.Caption = "ENVIADO";
			this.chkSituacaoEnviado.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkSituacaoEnviado.Size = new System.Drawing.Size(163, 22);
			this.chkSituacaoEnviado.StyleController = this.layoutControl1;
			this.chkSituacaoEnviado.TabIndex = 12;
			// 
			// simpleButton1
			// 
			this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButton1.Image = global::APCONTA_.Properties.Resources.RibbonPrintPreview_ClosePreview;
			this.simpleButton1.Location = new System.Drawing.Point(210, 426);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(200, 22);
			this.simpleButton1.StyleController = this.layoutControl1;
			this.simpleButton1.TabIndex = 6;
			this.simpleButton1.Text = "Fechar";
			// 
			// dtDataFinal
			// 
			this.dtDataFinal.EditValue = null;
			this.dtDataFinal.Location = new System.Drawing.Point(263, 84);
			this.dtDataFinal.Name = "dtDataFinal";
			this.dtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtDataFinal.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.dtDataFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dtDataFinal.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.dtDataFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dtDataFinal.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.dtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtDataFinal.Properties.MinValue = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.dtDataFinal.Size = new System.Drawing.Size(144, 20);
			this.dtDataFinal.StyleController = this.layoutControl1;
			this.dtDataFinal.TabIndex = 5;
			regraDataFinal.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			regraDataFinal.ErrorText = "Campo obrigatório deve ser informado.";
			regraDataFinal.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.validationProvider.SetValidationRule(this.dtDataFinal, regraDataFinal);
			this.dtDataFinal.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.dtData_EditValueChanged);
			// 
			// chkSituacaoAberto
			// 
			this.chkSituacaoAberto.Enabled = false;
			this.chkSituacaoAberto.Location = new System.Drawing.Point(243, 293);
			this.chkSituacaoAberto.Name = "chkSituacaoAberto";
			this.chkSituacaoAberto.Properties.Caption = "ABERTO";
			this.chkSituacaoAberto.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkSituacaoAberto.Size = new System.Drawing.Size(163, 22);
			this.chkSituacaoAberto.StyleController = this.layoutControl1;
			this.chkSituacaoAberto.TabIndex = 11;
			// 
			// dtDataInicial
			// 
			this.dtDataInicial.EditValue = null;
			this.dtDataInicial.Location = new System.Drawing.Point(70, 84);
			this.dtDataInicial.Name = "dtDataInicial";
			this.dtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtDataInicial.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.dtDataInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dtDataInicial.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.dtDataInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dtDataInicial.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.dtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtDataInicial.Properties.MinValue = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.dtDataInicial.Size = new System.Drawing.Size(128, 20);
			this.dtDataInicial.StyleController = this.layoutControl1;
			this.dtDataInicial.TabIndex = 4;
			regraDataInicial.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			regraDataInicial.ErrorText = "Campo obrigatório deve ser informado.";
			regraDataInicial.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.validationProvider.SetValidationRule(this.dtDataInicial, regraDataInicial);
			this.dtDataInicial.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.dtData_EditValueChanged);
			// 
			// chkGuiasHONORARIOINDIVIDUAL
			// 
			this.chkGuiasHONORARIOINDIVIDUAL.EditValue = true;
			this.chkGuiasHONORARIOINDIVIDUAL.Location = new System.Drawing.Point(9, 345);
			this.chkGuiasHONORARIOINDIVIDUAL.Name = "chkGuiasHONORARIOINDIVIDUAL";
			this.chkGuiasHONORARIOINDIVIDUAL.Properties.Caption = "Guia de Honorário Individual";
			this.chkGuiasHONORARIOINDIVIDUAL.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkGuiasHONORARIOINDIVIDUAL.Size = new System.Drawing.Size(194, 22);
			this.chkGuiasHONORARIOINDIVIDUAL.StyleController = this.layoutControl1;
			this.chkGuiasHONORARIOINDIVIDUAL.TabIndex = 8;
			// 
			// chkPesquizarPorLote
			// 
			this.chkPesquizarPorLote.Location = new System.Drawing.Point(9, 28);
			this.chkPesquizarPorLote.Name = "chkPesquizarPorLote";
			this.chkPesquizarPorLote.Properties.Caption = "";
			this.chkPesquizarPorLote.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkPesquizarPorLote.Size = new System.Drawing.Size(26, 22);
			this.chkPesquizarPorLote.StyleController = this.layoutControl1;
			this.chkPesquizarPorLote.TabIndex = 11;
			this.chkPesquizarPorLote.CheckedChanged += new System.EventHandler(this.chkPesquizarPorLote_CheckedChanged);
			// 
			// chkFiltrarPorSituacaoLote
			// 
			this.chkFiltrarPorSituacaoLote.Location = new System.Drawing.Point(213, 293);
			this.chkFiltrarPorSituacaoLote.Name = "chkFiltrarPorSituacaoLote";
			this.chkFiltrarPorSituacaoLote.Properties.Caption = "";
			this.chkFiltrarPorSituacaoLote.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkFiltrarPorSituacaoLote.Size = new System.Drawing.Size(26, 22);
			this.chkFiltrarPorSituacaoLote.StyleController = this.layoutControl1;
			this.chkFiltrarPorSituacaoLote.TabIndex = 11;
			this.chkFiltrarPorSituacaoLote.CheckedChanged += new System.EventHandler(this.chkFiltrarPorSituacaoLote_CheckedChanged);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlGroup5,
			this.layoutControlGroup2,
			this.lcgProfissional,
			this.lcgSituacaoLote,
			this.lcgTipoGuia,
			this.lcgTipoDespesa,
			this.layoutControlItem4,
			this.layoutControlItem3});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 0;
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.layoutControlGroup1.Size = new System.Drawing.Size(417, 458);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroup5
			// 
			this.layoutControlGroup5.CustomizationFormText = "Pesquisar por Número de Lote";
			this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem8,
			this.layoutControlItem9});
			this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup5.Name = "layoutControlGroup5";
			this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup5.ShowInCustomizationForm = false;
			this.layoutControlGroup5.Size = new System.Drawing.Size(409, 56);
			this.layoutControlGroup5.Text = "Pesquisar por Número do Lote";
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.chkPesquizarPorLote;
			this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem8.MaxSize = new System.Drawing.Size(30, 31);
			this.layoutControlItem8.MinSize = new System.Drawing.Size(30, 31);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(30, 31);
			this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem8.Text = "layoutControlItem8";
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextToControlDistance = 0;
			this.layoutControlItem8.TextVisible = false;
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.grdNumeroLote;
			this.layoutControlItem9.CustomizationFormText = "Nº de Lote:  ";
			this.layoutControlItem9.Location = new System.Drawing.Point(30, 0);
			this.layoutControlItem9.MinSize = new System.Drawing.Size(115, 24);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(373, 31);
			this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem9.Text = "Nº de Lote:  ";
			this.layoutControlItem9.TextSize = new System.Drawing.Size(61, 13);
			this.layoutControlItem9.TextToControlDistance = 0;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.CustomizationFormText = "Selecione Período do Relatório";
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutControlItem2});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 56);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup2.ShowInCustomizationForm = false;
			this.layoutControlGroup2.Size = new System.Drawing.Size(409, 49);
			this.layoutControlGroup2.Text = "Selecione Período do Relatório";
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.dtDataInicial;
			this.layoutControlItem1.CustomizationFormText = "Data Inicial";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.MaxSize = new System.Drawing.Size(193, 24);
			this.layoutControlItem1.MinSize = new System.Drawing.Size(193, 24);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(193, 24);
			this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem1.Text = "Data Inicial";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(61, 13);
			this.layoutControlItem1.TextToControlDistance = 0;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.dtDataFinal;
			this.layoutControlItem2.CustomizationFormText = "Data Final";
			this.layoutControlItem2.Location = new System.Drawing.Point(193, 0);
			this.layoutControlItem2.MaxSize = new System.Drawing.Size(209, 24);
			this.layoutControlItem2.MinSize = new System.Drawing.Size(209, 24);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(210, 24);
			this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem2.Text = "Data Final";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(61, 13);
			this.layoutControlItem2.TextToControlDistance = 0;
			// 
			// lcgProfissional
			// 
			this.lcgProfissional.CustomizationFormText = "Pesquisar por Profissionál Executante";
			this.lcgProfissional.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem16,
			this.layoutControlItem14,
			this.layoutControlItem13,
			this.layoutControlItem15,
			this.layoutControlItem22,
			this.layoutControlItem17,
			this.layoutControlItem24});
			this.lcgProfissional.Location = new System.Drawing.Point(204, 105);
			this.lcgProfissional.Name = "lcgProfissional";
			this.lcgProfissional.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.lcgProfissional.Size = new System.Drawing.Size(205, 160);
			this.lcgProfissional.Text = "Filtrar por Profissional";
			// 
			// layoutControlItem16
			// 
			this.layoutControlItem16.Control = this.sNumeroConselhoExec;
			this.layoutControlItem16.CustomizationFormText = "Numero no Conselho:";
			this.layoutControlItem16.Location = new System.Drawing.Point(0, 81);
			this.layoutControlItem16.MinSize = new System.Drawing.Size(117, 24);
			this.layoutControlItem16.Name = "layoutControlItem16";
			this.layoutControlItem16.Size = new System.Drawing.Size(199, 24);
			this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem16.Text = "Nº Conselho";
			this.layoutControlItem16.TextSize = new System.Drawing.Size(61, 13);
			// 
			// layoutControlItem14
			// 
			this.layoutControlItem14.Control = this.btnPesquisar;
			this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
			this.layoutControlItem14.Location = new System.Drawing.Point(26, 0);
			this.layoutControlItem14.MinSize = new System.Drawing.Size(56, 32);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 5);
			this.layoutControlItem14.Size = new System.Drawing.Size(62, 32);
			this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem14.Text = "layoutControlItem14";
			this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem14.TextToControlDistance = 0;
			this.layoutControlItem14.TextVisible = false;
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Control = this.chkPesquisarPorProfissional;
			this.layoutControlItem13.CustomizationFormText = "Filtrar por Profissional Executante";
			this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem13.MinSize = new System.Drawing.Size(26, 26);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Size = new System.Drawing.Size(26, 32);
			this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem13.Text = "Filtrar por Profissional Executante";
			this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem13.TextToControlDistance = 0;
			this.layoutControlItem13.TextVisible = false;
			// 
			// layoutControlItem15
			// 
			this.layoutControlItem15.Control = this.ConselhoExecLookUp;
			this.layoutControlItem15.CustomizationFormText = "Conselho: ";
			this.layoutControlItem15.Location = new System.Drawing.Point(0, 57);
			this.layoutControlItem15.MinSize = new System.Drawing.Size(117, 24);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Size = new System.Drawing.Size(199, 24);
			this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem15.Text = "Conselho";
			this.layoutControlItem15.TextSize = new System.Drawing.Size(61, 13);
			// 
			// layoutControlItem22
			// 
			this.layoutControlItem22.Control = this.chkDespesasSemProf;
			this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
			this.layoutControlItem22.Location = new System.Drawing.Point(0, 105);
			this.layoutControlItem22.MaxSize = new System.Drawing.Size(198, 30);
			this.layoutControlItem22.MinSize = new System.Drawing.Size(198, 30);
			this.layoutControlItem22.Name = "layoutControlItem22";
			this.layoutControlItem22.Size = new System.Drawing.Size(199, 30);
			this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem22.Text = "layoutControlItem22";
			this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem22.TextToControlDistance = 0;
			this.layoutControlItem22.TextVisible = false;
			// 
			// layoutControlItem17
			// 
			this.layoutControlItem17.Control = this.sUFConselhoSiglaExec;
			this.layoutControlItem17.CustomizationFormText = "UF";
			this.layoutControlItem17.Location = new System.Drawing.Point(88, 0);
			this.layoutControlItem17.MinSize = new System.Drawing.Size(72, 24);
			this.layoutControlItem17.Name = "layoutControlItem17";
			this.layoutControlItem17.Size = new System.Drawing.Size(111, 32);
			this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem17.Text = "UF";
			this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem17.TextSize = new System.Drawing.Size(13, 13);
			this.layoutControlItem17.TextToControlDistance = 5;
			// 
			// layoutControlItem24
			// 
			this.layoutControlItem24.Control = this.cmbTipoProfissional;
			this.layoutControlItem24.CustomizationFormText = "Tipo";
			this.layoutControlItem24.Location = new System.Drawing.Point(0, 32);
			this.layoutControlItem24.MinSize = new System.Drawing.Size(87, 25);
			this.layoutControlItem24.Name = "layoutControlItem24";
			this.layoutControlItem24.Size = new System.Drawing.Size(199, 25);
			this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem24.Text = "Tipo";
			this.layoutControlItem24.TextSize = new System.Drawing.Size(61, 13);
			// 
			// lcgSituacaoLote
			// 
			this.lcgSituacaoLote.CustomizationFormText = "Situação do Lote no Relatório";
			this.lcgSituacaoLote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem10,
			this.layoutControlItem12,
			this.layoutControlItem11,
			this.layoutControlItem18,
			this.emptySpaceItem4});
			this.lcgSituacaoLote.Location = new System.Drawing.Point(204, 265);
			this.lcgSituacaoLote.Name = "lcgSituacaoLote";
			this.lcgSituacaoLote.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.lcgSituacaoLote.Size = new System.Drawing.Size(205, 155);
			this.lcgSituacaoLote.Text = "Situação do Lote no Relatório";
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.chkSituacaoAberto;
			this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
			this.layoutControlItem10.Location = new System.Drawing.Point(30, 0);
			this.layoutControlItem10.MaxSize = new System.Drawing.Size(167, 30);
			this.layoutControlItem10.MinSize = new System.Drawing.Size(167, 30);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(169, 30);
			this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem10.Text = "layoutControlItem10";
			this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem10.TextToControlDistance = 0;
			this.layoutControlItem10.TextVisible = false;
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.chkSituacaoPendente;
			this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
			this.layoutControlItem12.Location = new System.Drawing.Point(30, 30);
			this.layoutControlItem12.MaxSize = new System.Drawing.Size(167, 30);
			this.layoutControlItem12.MinSize = new System.Drawing.Size(167, 30);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(169, 30);
			this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem12.Text = "layoutControlItem12";
			this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem12.TextToControlDistance = 0;
			this.layoutControlItem12.TextVisible = false;
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.chkSituacaoEnviado;
			this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
			this.layoutControlItem11.Location = new System.Drawing.Point(30, 60);
			this.layoutControlItem11.MaxSize = new System.Drawing.Size(167, 30);
			this.layoutControlItem11.MinSize = new System.Drawing.Size(167, 30);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(169, 30);
			this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem11.Text = "layoutControlItem11";
			this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem11.TextToControlDistance = 0;
			this.layoutControlItem11.TextVisible = false;
			// 
			// layoutControlItem18
			// 
			this.layoutControlItem18.Control = this.chkFiltrarPorSituacaoLote;
			this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
			this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem18.MaxSize = new System.Drawing.Size(30, 89);
			this.layoutControlItem18.MinSize = new System.Drawing.Size(30, 89);
			this.layoutControlItem18.Name = "layoutControlItem18";
			this.layoutControlItem18.Size = new System.Drawing.Size(30, 90);
			this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem18.Text = "layoutControlItem18";
			this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem18.TextToControlDistance = 0;
			this.layoutControlItem18.TextVisible = false;
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
			this.emptySpaceItem4.Location = new System.Drawing.Point(0, 90);
			this.emptySpaceItem4.MaxSize = new System.Drawing.Size(198, 40);
			this.emptySpaceItem4.MinSize = new System.Drawing.Size(198, 40);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(199, 40);
			this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem4.Text = "emptySpaceItem4";
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lcgTipoGuia
			// 
			this.lcgTipoGuia.CustomizationFormText = "Tipo de Guias no Relatório";
			this.lcgTipoGuia.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem5,
			this.layoutControlItem6,
			this.layoutControlItem7,
			this.layoutControlItem23,
			this.layoutControlItem25});
			this.lcgTipoGuia.Location = new System.Drawing.Point(0, 265);
			this.lcgTipoGuia.Name = "lcgTipoGuia";
			this.lcgTipoGuia.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.lcgTipoGuia.ShowInCustomizationForm = false;
			this.lcgTipoGuia.Size = new System.Drawing.Size(204, 155);
			this.lcgTipoGuia.Text = "Tipo de Guias no Relatório";
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.chkGuiasHONORARIOINDIVIDUAL;
			this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
			this.layoutControlItem5.MaxSize = new System.Drawing.Size(198, 26);
			this.layoutControlItem5.MinSize = new System.Drawing.Size(198, 26);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(198, 26);
			this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem5.Text = "layoutControlItem5";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextToControlDistance = 0;
			this.layoutControlItem5.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.chkGuiasSADT;
			this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem6.MaxSize = new System.Drawing.Size(198, 26);
			this.layoutControlItem6.MinSize = new System.Drawing.Size(198, 26);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(198, 26);
			this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem6.Text = "layoutControlItem6";
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextToControlDistance = 0;
			this.layoutControlItem6.TextVisible = false;
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.chkGuiasCONSULTA;
			this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItem7.MaxSize = new System.Drawing.Size(198, 26);
			this.layoutControlItem7.MinSize = new System.Drawing.Size(198, 26);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(198, 26);
			this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem7.Text = "layoutControlItem7";
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextToControlDistance = 0;
			this.layoutControlItem7.TextVisible = false;
			// 
			// layoutControlItem23
			// 
			this.layoutControlItem23.Control = this.chkGuiasRESUMOINTERNACAO;
			this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
			this.layoutControlItem23.Location = new System.Drawing.Point(0, 78);
			this.layoutControlItem23.Name = "layoutControlItem23";
			this.layoutControlItem23.Size = new System.Drawing.Size(198, 26);
			this.layoutControlItem23.Text = "layoutControlItem23";
			this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem23.TextToControlDistance = 0;
			this.layoutControlItem23.TextVisible = false;
			// 
			// layoutControlItem25
			// 
			this.layoutControlItem25.Control = this.chkGuiasODONTOLOGIA;
			this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
			this.layoutControlItem25.Location = new System.Drawing.Point(0, 104);
			this.layoutControlItem25.Name = "layoutControlItem25";
			this.layoutControlItem25.Size = new System.Drawing.Size(198, 26);
			this.layoutControlItem25.Text = "layoutControlItem25";
			this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem25.TextToControlDistance = 0;
			this.layoutControlItem25.TextVisible = false;
			// 
			// lcgTipoDespesa
			// 
			this.lcgTipoDespesa.CustomizationFormText = "Filtrar por Tipo de Despesa";
			this.lcgTipoDespesa.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem19,
			this.layoutControlItem20,
			this.layoutControlItem21,
			this.emptySpaceItem1});
			this.lcgTipoDespesa.Location = new System.Drawing.Point(0, 105);
			this.lcgTipoDespesa.Name = "lcgTipoDespesa";
			this.lcgTipoDespesa.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.lcgTipoDespesa.Size = new System.Drawing.Size(204, 160);
			this.lcgTipoDespesa.Text = "Filtrar por Tipo de Despesa";
			// 
			// layoutControlItem19
			// 
			this.layoutControlItem19.Control = this.chkProcedimentos;
			this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
			this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem19.MaxSize = new System.Drawing.Size(198, 30);
			this.layoutControlItem19.MinSize = new System.Drawing.Size(198, 30);
			this.layoutControlItem19.Name = "layoutControlItem19";
			this.layoutControlItem19.Size = new System.Drawing.Size(198, 30);
			this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem19.Text = "layoutControlItem19";
			this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem19.TextToControlDistance = 0;
			this.layoutControlItem19.TextVisible = false;
			// 
			// layoutControlItem20
			// 
			this.layoutControlItem20.Control = this.chkOutrasDespesas;
			this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
			this.layoutControlItem20.Location = new System.Drawing.Point(0, 30);
			this.layoutControlItem20.MaxSize = new System.Drawing.Size(198, 30);
			this.layoutControlItem20.MinSize = new System.Drawing.Size(198, 30);
			this.layoutControlItem20.Name = "layoutControlItem20";
			this.layoutControlItem20.Size = new System.Drawing.Size(198, 30);
			this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem20.Text = "layoutControlItem20";
			this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem20.TextToControlDistance = 0;
			this.layoutControlItem20.TextVisible = false;
			// 
			// layoutControlItem21
			// 
			this.layoutControlItem21.Control = this.chkOPM;
			this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
			this.layoutControlItem21.Location = new System.Drawing.Point(0, 60);
			this.layoutControlItem21.MaxSize = new System.Drawing.Size(198, 30);
			this.layoutControlItem21.MinSize = new System.Drawing.Size(198, 30);
			this.layoutControlItem21.Name = "layoutControlItem21";
			this.layoutControlItem21.Size = new System.Drawing.Size(198, 30);
			this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem21.Text = "layoutControlItem21";
			this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem21.TextToControlDistance = 0;
			this.layoutControlItem21.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 90);
			this.emptySpaceItem1.MaxSize = new System.Drawing.Size(198, 30);
			this.emptySpaceItem1.MinSize = new System.Drawing.Size(198, 30);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(198, 45);
			this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.simpleButton2;
			this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 420);
			this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 26);
			this.layoutControlItem4.MinSize = new System.Drawing.Size(81, 26);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(204, 30);
			this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem4.Text = "layoutControlItem4";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextToControlDistance = 0;
			this.layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.simpleButton1;
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new System.Drawing.Point(204, 420);
			this.layoutControlItem3.MaxSize = new System.Drawing.Size(204, 26);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(204, 26);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(205, 30);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.Text = "layoutControlItem3";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextToControlDistance = 0;
			this.layoutControlItem3.TextVisible = false;
			// 
			// sNomeProfissionalExecGridLookUpEdit
			// 
			this.sNomeProfissionalExecGridLookUpEdit.EditValue = "";
			this.sNomeProfissionalExecGridLookUpEdit.Location = new System.Drawing.Point(183, 219);
			this.sNomeProfissionalExecGridLookUpEdit.Name = "sNomeProfissionalExecGridLookUpEdit";
			this.sNomeProfissionalExecGridLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.sNomeProfissionalExecGridLookUpEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.sNomeProfissionalExecGridLookUpEdit.Properties.Appearance.Options.UseBackColor = true;
			this.sNomeProfissionalExecGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.sNomeProfissionalExecGridLookUpEdit.Properties.DataSource = this.bsProfissional;
			this.sNomeProfissionalExecGridLookUpEdit.Properties.DisplayMember = "sNomeProfissionais";
			this.sNomeProfissionalExecGridLookUpEdit.Properties.ImmediatePopup = true;
			this.sNomeProfissionalExecGridLookUpEdit.Properties.MaxLength = 70;
			this.sNomeProfissionalExecGridLookUpEdit.Properties.NullText = "";
			this.sNomeProfissionalExecGridLookUpEdit.Properties.ValueMember = "sNomeProfissionais";
			this.sNomeProfissionalExecGridLookUpEdit.Properties.View = this.Grid_prof_exec;
			this.sNomeProfissionalExecGridLookUpEdit.Size = new System.Drawing.Size(50, 20);
			this.sNomeProfissionalExecGridLookUpEdit.TabIndex = 81;
			this.sNomeProfissionalExecGridLookUpEdit.Visible = false;
			this.sNomeProfissionalExecGridLookUpEdit.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.sNomeProfissionalExecGridLookUpEdit_Closed);
			// 
			// Grid_prof_exec
			// 
			this.Grid_prof_exec.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn21,
			this.gridColumn22,
			this.gridColumn23,
			this.gridColumn24,
			this.gridColumn25});
			this.Grid_prof_exec.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.Grid_prof_exec.Name = "Grid_prof_exec";
			this.Grid_prof_exec.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.Grid_prof_exec.OptionsView.ColumnAutoWidth = false;
			this.Grid_prof_exec.OptionsView.ShowAutoFilterRow = true;
			this.Grid_prof_exec.OptionsView.ShowGroupPanel = false;
			this.Grid_prof_exec.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn21, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// gridColumn21
			// 
			this.gridColumn21.Caption = "Nome";
			this.gridColumn21.FieldName = "sNomeProfissionais";
			this.gridColumn21.Name = "gridColumn21";
			this.gridColumn21.Visible = true;
			this.gridColumn21.VisibleIndex = 0;
			this.gridColumn21.Width = 186;
			// 
			// gridColumn22
			// 
			this.gridColumn22.Caption = "Conselho";
			this.gridColumn22.FieldName = "sConselhoSigla";
			this.gridColumn22.Name = "gridColumn22";
			this.gridColumn22.Visible = true;
			this.gridColumn22.VisibleIndex = 1;
			this.gridColumn22.Width = 84;
			// 
			// gridColumn23
			// 
			this.gridColumn23.Caption = "Número";
			this.gridColumn23.FieldName = "sNumeroConselho";
			this.gridColumn23.Name = "gridColumn23";
			this.gridColumn23.Visible = true;
			this.gridColumn23.VisibleIndex = 2;
			this.gridColumn23.Width = 108;
			// 
			// gridColumn24
			// 
			this.gridColumn24.Caption = "UF";
			this.gridColumn24.FieldName = "sUFConselhoSigla";
			this.gridColumn24.Name = "gridColumn24";
			this.gridColumn24.Visible = true;
			this.gridColumn24.VisibleIndex = 3;
			this.gridColumn24.Width = 41;
			// 
			// gridColumn25
			// 
			this.gridColumn25.Caption = "CBOS";
			this.gridColumn25.FieldName = "sCodigoCBOS";
			this.gridColumn25.Name = "gridColumn25";
			this.gridColumn25.Visible = true;
			this.gridColumn25.VisibleIndex = 4;
			this.gridColumn25.Width = 84;
			// 
			// FiltroProfissionalBase
			// 
			this.ClientSize = new System.Drawing.Size(417, 458);
			this.Controls.Add(this.sNomeProfissionalExecGridLookUpEdit);
			this.Controls.Add(this.layoutControl1);
			this.Name = "FiltroProfissionalBase";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.FiltroProfissionalBase_Load);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkGuiasODONTOLOGIA.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sUFConselhoSiglaExec.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DM_UF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGuiasRESUMOINTERNACAO.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDespesasSemProf.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOPM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOutrasDespesas.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkProcedimentos.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ConselhoExecLookUp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DM_CONSELHO_PROFISSIONAL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sSiglaConselhoExecGridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdNumeroLote.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsLote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sNumeroConselhoExec.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPesquisarPorProfissional.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGuiasCONSULTA.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGuiasSADT.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSituacaoPendente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSituacaoEnviado.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataFinal.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataFinal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSituacaoAberto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataInicial.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataInicial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGuiasHONORARIOINDIVIDUAL.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPesquizarPorLote.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFiltrarPorSituacaoLote.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgProfissional)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgSituacaoLote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgTipoGuia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgTipoDespesa)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.validationProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsProfissional)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sNomeProfissionalExecGridLookUpEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid_prof_exec)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
