/*
 * Maintains one professional master record with its CBOS row and its council identification rows,
 * one of each per TISS version, in a WinForms screen. The constructor loads the lookup lists for
 * the active version and then fills three binding sources: bsProfissional for the master, and
 * bsProfissionais_CBOS and bsPRFIdentificacao for the active version's child rows. Saving
 * validates the editors and writes identification rows for both 2.02.03 and the newer version,
 * translating council and state codes between the two code sets. It then updates, builds or
 * deletes the CBOS row, hands the master to the base save, and inserts any child rows still
 * waiting for the master key. The new, cancel and delete handlers clear or reload the child
 * sources around the base call, and these handlers and save finish by refreshing the caption
 * through SetItemText.
 */
using APCONTA_.DTO;
using APCONTA_.DTO.TISS_3_01_00;
using APCONTA_.ObjetosBind;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;
using BusinessProcess = Business.BusinessProcess;
using DominioTISS = FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio;

namespace APCONTA_.Forms
{
	/// <summary>
	/// The base class receives the DTO and entity types, and Start gives it bsProfissional and the
	/// validation provider. Only this class manages the two child sources and the three DM_ lookup
	/// sources. Child rows are linked to the master by iControlePRF and told apart by sVersaoTISS,
	/// and every lookup here takes the first row that matches a version.
	/// </summary>
	public class CadastroProfissionalForm : MasterFormManterEntity
	{
		/// <summary>
		/// Validation rule for the CPF field: empty or null input always fails, and anything else
		/// is checked by _RE._valida_cpf. It is attached only while the field has text (see
		/// sCPFTextEdit1_Validated), so an empty CPF never reaches this rule.
		/// </summary>
		public class CpfValidationRule : ValidationRule
		{
			public CpfValidationRule()
			{
				ErrorText = "CPF inválido";
				ErrorType = ErrorType.Critical;
			}

			/// <summary>
			/// The provider passes the editor's value. Anything that is not a string becomes null
			/// through the as cast and fails, so only non-empty text reaches the CPF check.
			/// </summary>
			public override bool Validate(System.Windows.Forms.Control control, object value)
			{
				string cpf = value as string;
				return !string.IsNullOrEmpty(cpf) && _RE._valida_cpf(cpf);
			}
		}

		/// <summary>
		/// InitializeComponent creates this container and registers the binding sources and the
		/// validation provider in it, so Dispose releases them together.
		/// </summary>
		private IContainer components;

		private DevExpress.XtraLayout.LayoutControl _layoutControl;

		private GridLookUpEdit sCodigoCBOSGridLookUpEdit;

		private GridView sCodigoCBOSGridLookUpEditView;

		private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS;

		private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoCBOS;

		private GridLookUpEdit sConselhoSiglaGridLookUpEdit;

		private GridView sConselhoSiglaGridLookUpEditView;

		private DevExpress.XtraGrid.Columns.GridColumn colsCodigoConselhoProfissional;

		private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoConselhoProfissional;

		/// <summary>
		/// Name editor, bound to sNomeProfissionais, with a 70-character limit and a not-blank
		/// rule. Cancel moves focus back to this editor.
		/// </summary>
		private TextEdit sNomeProfissionaisTextEdit1;

		/// <summary>
		/// CPF editor bound to sCPF. Its regex mask accepts 1 to 11 digits, and
		/// sCPFTextEdit1_Validated attaches or removes its validation rule at run time.
		/// </summary>
		private TextEdit sCPFTextEdit1;

		/// <summary>
		/// Unbound editor that sits in a layout item kept in HiddenItems. Delete still blanks its
		/// text along with the visible editors.
		/// </summary>
		private TextEdit sCPFTextEdit;

		/// <summary>
		/// Bound to the identification row, not the master, so it shows the number stored for the
		/// active version.
		/// </summary>
		private TextEdit sNumeroConselhoTextEdit;

		/// <summary>
		/// Read-only, disabled spin editor for the key. It sits in a hidden layout item and has no
		/// data binding.
		/// </summary>
		private SpinEdit iControlePRFSpinEdit;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

		/// <summary>
		/// Master source. It starts as a list of TSW_PRF_Profissionais, or holds the single
		/// reloaded entity in edit mode. Save, cancel, the caption and CPF handling all read its
		/// Current.
		/// </summary>
		private BindingSource bsProfissional;

		/// <summary>
		/// Holds the four not-blank rules from the designer (UF, council, name, council number) and
		/// the CPF rule added at run time. Save calls Validate, which checks all of them.
		/// </summary>
		private DXValidationProvider vpCadastroProfissional;

		/// <summary>
		/// Lookup lists for the CBOS, council and UF editors when the version is not 2.02.03. Under
		/// 2.02.03 the editors are pointed at other data sources, so these lists are not read.
		/// </summary>
		private BindingSource DM_CBOS;

		private BindingSource DM_CONSELHO_PROFISSIONAL;

		private BindingSource DM_UF;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

		private GridLookUpEdit gluUF;

		private GridView gridLookUpEdit1View;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn colsSiglaConselhoProfissional;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

		/// <summary>
		/// Holds the active version's CBOS row. The CBOS editor writes sCodCBOS here, but save
		/// reads the editor text instead of this row.
		/// </summary>
		private BindingSource bsProfissionais_CBOS;

		/// <summary>
		/// Holds the active version's identification row. The council, number and UF editors write
		/// into it, and save copies those three values out before repointing it.
		/// </summary>
		private BindingSource bsPRFIdentificacao;

		/// <summary>
		/// Bound to the master's sCodigoPrestadorOperadora, up to 14 characters, with no validation
		/// rule.
		/// </summary>
		private TextEdit textEdit1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

		/// <summary>
		/// Caption captured right after InitializeComponent, before any suffix is added. Titles are
		/// always rebuilt from it, so repeated saves replace the " - Controle: ... - Nome: ..."
		/// suffix instead of adding another one.
		/// </summary>
		private string texto_padrao
		{
			get;
			set;
		}

		/// <summary>
		/// Passing a professional opens it for editing and reloads it with its CBOS and
		/// identification rows. Passing null starts a new blank record. IsAlterar switches straight
		/// to edit mode once the form is set up.
		/// </summary>
		public CadastroProfissionalForm(TSW_PRF_Profissionais _bsProfissional = null, bool IsAlterar = false)
			: base(typeof(CadastroProfissionalDTO), typeof(TSW_PRF_Profissionais))
		{
			base.ExecuteWithTryCatch(delegate
			{
				InitializeComponent();
				// The caption goes through a JSON serialize/deserialize round trip, giving a
				// string equal to the designer caption. It is stored before Text is changed below.
				texto_padrao = (string)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(Text));
				// Start takes the form by ref, and this cannot be passed by ref, so a local copy
				// of the reference is passed instead.
				Form form = this;
				// Lookup lists must be bound before the binding sources get data, so the lookup
				// editors can resolve the stored codes into display text.
				init();
				// A non-null argument selects edit mode. The flag decides both the reload below
				// and whether rows are added after Start.
				bool isEdicao = _bsProfissional != null;
				if (isEdicao)
				{
					// The caption is built from the instance that was passed in, before the reload
					// replaces it. For example, key 15 produces the designer caption followed by "
					// - Controle: 15 - Nome: " and the name.
					Text = texto_padrao + " - Controle: " + _bsProfissional.iControlePRF.ToString() + " - Nome: " + _bsProfissional.sNomeProfissionais;
					// The record is read again with both child collections loaded. The CBOS and
					// identification lookups below read those collections, not the instance that
					// was passed in.
					_bsProfissional = BusinessProcess.BPMasterManter.Using<BPProfissionais>().FindWithRelationship((TSW_PRF_Profissionais t) => t.iControlePRF == _bsProfissional.iControlePRF, (TSW_PRF_Profissionais t) => t.TSW_PCB_ProfissionaisCBOS, (TSW_PRF_Profissionais t) => t.TSW_PRI_ProfissionaisIdentificacao);
					// Given a single object, the BindingSource exposes it as a one-item list, so
					// Current is that professional.
					bsProfissional.DataSource = _bsProfissional;
					bool achouIdentificacao;
					// The CBOS row to show depends on the active standard version. 2.02.03
					// resolves the code against the database table, and other versions use the
					// TISS domain list. If the code is not in the list, the binding source keeps
					// its designer type and the editor stays empty.
					if (!string.IsNullOrEmpty(_bsProfissional.sCodigoCBOS))
					{
						if (_Globais.VersaoTiss.ToString() == VersaoTISS.TISS_2_02_03.ToString())
						{
							DM_TCB_CBOS cbos = BusinessProcess.BPMasterManter.Using<BPCBOS>().FindBy((DM_TCB_CBOS t) => t.sCodigoCBOS.Equals(_bsProfissional.sCodigoCBOS));
							// GetCBOSProfissional is called once to test the result and again to
							// bind it. With no stored row, each call builds a new unsaved object,
							// so the second one is bound. With a stored row, both calls return the
							// same entity.
							if (cbos != null && GetCBOSProfissional(_bsProfissional, VersaoTISS.TISS_2_02_03.ToDescription(), cbos.sCodigoCBOS, cbos.sDescricaoCBOS) != null)
							{
								bsProfissionais_CBOS.DataSource = GetCBOSProfissional(_bsProfissional, VersaoTISS.TISS_2_02_03.ToDescription(), cbos.sCodigoCBOS, cbos.sDescricaoCBOS);
							}
						}
						else
						{
							// The domain list comes back as a dynamic object and is cloned into
							// CbosDTO so it can be searched with typed LINQ.
							dynamic _ListaObjeto = _RI.GetDominioTISSClass<Cbos>();
							List<APCONTA_.DTO.TISS_3_01_00.CbosDTO> listaCbos = _RI.Clonar<List<APCONTA_.DTO.TISS_3_01_00.CbosDTO>>(_ListaObjeto);
							APCONTA_.DTO.TISS_3_01_00.CbosDTO cbosDTO = listaCbos.FirstOrDefault((APCONTA_.DTO.TISS_3_01_00.CbosDTO t) => t.Codigo.Equals(_bsProfissional.sCodigoCBOS));
							if (cbosDTO != null && GetCBOSProfissional(_bsProfissional, _Globais._sVersaoTISS, cbosDTO.Codigo, cbosDTO.Descricao) != null)
							{
								bsProfissionais_CBOS.DataSource = GetCBOSProfissional(_bsProfissional, _Globais._sVersaoTISS, cbosDTO.Codigo, cbosDTO.Descricao);
							}
						}
					}
					else if (GetCBOSProfissional(_bsProfissional, _Globais._sVersaoTISS, null, null) != null)
					{
						bsProfissionais_CBOS.DataSource = GetCBOSProfissional(_bsProfissional, _Globais._sVersaoTISS, null, null);
					}
					achouIdentificacao = false;
					// A null or empty collection goes straight to the fallback below.
					if (_bsProfissional.TSW_PRI_ProfissionaisIdentificacao != null && _bsProfissional.TSW_PRI_ProfissionaisIdentificacao.Count > 0)
					{
						// Only the identification for the active version is bound. The other
						// version's row is kept in the database but not shown here.
						var identificacao = _bsProfissional.TSW_PRI_ProfissionaisIdentificacao.ToList().FirstOrDefault((TSW_PRI_ProfissionaisIdentificacao t) => t.sVersaoTISS.Equals(_Globais._sVersaoTISS));
						if (identificacao != null)
						{
							achouIdentificacao = true;
							bsPRFIdentificacao.DataSource = identificacao;
						}
					}
					// If no identification exists for this version yet, one is built from the
					// council fields on the master record, or a blank one is added when the master
					// record has no council acronym. The version chosen is 2.02.03 when the
					// council code exists in the 2.02.03 council table, and the active version
					// otherwise.
					if (!achouIdentificacao && !string.IsNullOrEmpty(_bsProfissional.sConselhoSigla))
					{
						// GetIdentificacaoProfissional first returns any stored row for the chosen
						// version. Only when none exists does it build one from the master's
						// council, number and state.
						TSW_PRI_ProfissionaisIdentificacao identificacaoVersao = GetIdentificacaoProfissional(_bsProfissional, HasConselhoTISS_2_02_03(_bsProfissional.sConselhoSigla) ? VersaoTISS.TISS_2_02_03.ToDescription() : _Globais.VersaoTiss.ToDescription());
						if (identificacaoVersao != null)
						{
							bsPRFIdentificacao.DataSource = identificacaoVersao;
						}
					}
					else if (!achouIdentificacao)
					{
						// The source still holds its designer type, so AddNew creates a default
						// TSW_PRI_ProfissionaisIdentificacao as Current.
						bsPRFIdentificacao.AddNew();
					}
				}
				// Start must run after the edit-mode data sources are set, because it binds the
				// form to bsProfissional and the validation provider. New-record rows are added
				// only after it runs.
				Start(ref form, ref bsProfissional, ref vpCadastroProfissional, false, _layoutControl);
				if (!isEdicao)
				{
					// The identification row is added before the master row, so both sources have
					// a Current item when the bound editors first read them.
					bsPRFIdentificacao.AddNew();
					bsProfissional.AddNew();
					Text = _RI.Mensagem("MSG07", Text);
				}
				if (IsAlterar)
				{
					// The edit handler is called directly, with null sender and arguments, after
					// every source has been filled.
					btnAlterarMaster_ItemClick(null, null);
				}
			});
		}

		/// <summary>
		/// Returns the stored identification for this professional and version. If there is none,
		/// it returns a new unsaved row (iControlePRI 0) filled from the arguments, falling back to
		/// the master record's council fields when an argument is empty. The caller is responsible
		/// for inserting it.
		/// </summary>
		private TSW_PRI_ProfissionaisIdentificacao GetIdentificacaoProfissional(TSW_PRF_Profissionais _bsProfissional, string versaoTiss, string sIdentificacaoConselhoSigla = null, string sIdentificacaoNumeroConselho = null, string sIdentificacaoUFConselhoSigla = null)
		{
			// A new professional has iControlePRF 0, so for one this lookup can only match rows
			// stored with key 0 for that version.
			TSW_PRI_ProfissionaisIdentificacao identificacao = BusinessProcess.BPMasterManter.Using<BPProfissionaisIdentificacao>().FindBy((TSW_PRI_ProfissionaisIdentificacao t) => t.iControlePRF == _bsProfissional.iControlePRF && t.sVersaoTISS.Equals(versaoTiss));
			if (identificacao == null)
			{
				identificacao = new TSW_PRI_ProfissionaisIdentificacao();
				// Each argument falls back on its own. For example, passing only a council code
				// keeps the master's number and state.
				identificacao.sIdentificacaoConselhoSigla = (string.IsNullOrEmpty(sIdentificacaoConselhoSigla) ? _bsProfissional.sConselhoSigla : sIdentificacaoConselhoSigla);
				identificacao.sIdentificacaoNumeroConselho = (string.IsNullOrEmpty(sIdentificacaoNumeroConselho) ? _bsProfissional.sNumeroConselho : sIdentificacaoNumeroConselho);
				identificacao.sIdentificacaoUFConselhoSigla = (string.IsNullOrEmpty(sIdentificacaoUFConselhoSigla) ? _bsProfissional.sUFConselhoSigla : sIdentificacaoUFConselhoSigla);
				identificacao.sVersaoTISS = versaoTiss;
				// For a new professional this copies key 0. Save sets the real key before it
				// inserts the row.
				identificacao.iControlePRF = _bsProfissional.iControlePRF;
			}
			return identificacao;
		}

		/// <summary>
		/// True when the code exists in the 2.02.03 council table. This is used to decide which
		/// version an older master-record council code belongs to.
		/// </summary>
		private bool HasConselhoTISS_2_02_03(string _sConselho)
		{
			// Runs a database lookup on each call. The constructor calls it only when a fallback
			// identification has to be chosen.
			return BusinessProcess.BPMasterManter.Using<BPConselhoProfissional>().FindBy((DM_TCP_ConselhoProfissional t) => t.sCodigoConselhoProfissional.Equals(_sConselho)) != null;
		}

		/// <summary>
		/// Looks for the CBOS row of the given version in the loaded collection. Without a match
		/// and with a non-empty code, it returns a new unsaved row (iControlePCB 0). It returns
		/// null when both are missing.
		/// </summary>
		private TSW_PCB_ProfissionaisCBOS GetCBOSProfissional(TSW_PRF_Profissionais _profissional, string versaoTiss, string codCBOS = null, string descricaoCBOS = null)
		{
			// Only the collection already loaded is searched, so the professional must have been
			// read with its CBOS relationship. A null collection counts as no match.
			TSW_PCB_ProfissionaisCBOS profissionalCBOS = (_profissional.TSW_PCB_ProfissionaisCBOS != null) ? _profissional.TSW_PCB_ProfissionaisCBOS.ToList().Where((TSW_PCB_ProfissionaisCBOS t) => t.sVersaoTISS.Equals(versaoTiss)).FirstOrDefault() : null;
			if (profissionalCBOS == null && !string.IsNullOrEmpty(codCBOS))
			{
				profissionalCBOS = new TSW_PCB_ProfissionaisCBOS
				{
					iControlePRF = _profissional.iControlePRF,
					sCodCBOS = codCBOS,
					sDescricaoCBOS = descricaoCBOS,
					sVersaoTISS = versaoTiss
				};
			}
			return profissionalCBOS;
		}

		/// <summary>
		/// Steps run in this order: refresh the CPF rule, validate, copy the identification values,
		/// sync both versions' identification rows, update or build the CBOS row, fill empty master
		/// council fields, run the base save, then insert rows that still have key 0. If validation
		/// fails, only the warning and the caption refresh run.
		/// </summary>
		public override void btnGravar_ItemClick(object sender, ItemClickEventArgs e)
		{
			base.ExecuteWithTryCatch(delegate
			{
				// The CPF rule is refreshed before validating, so an emptied CPF field is not
				// rejected by a rule left over from earlier input.
				sCPFTextEdit1_Validated(null, null);
				if (vpCadastroProfissional.Validate())
				{
					TSW_PRF_Profissionais entity = bsProfissional.Current as TSW_PRF_Profissionais;
					// The master record is stamped with the active version before the
					// identification and CBOS rows are matched by version.
					entity.sVersaoTISS = _Globais._sVersaoTISS;
					// Both lookup setups display the code itself (sCodigoCBOS or Codigo), so the
					// text equals the selected code. Empty text means no CBOS.
					string CBOS = sCodigoCBOSGridLookUpEdit.Text;
					// This row is read from the database, not from bsProfissionais_CBOS. For a new
					// professional the lookup runs with key 0.
					TSW_PCB_ProfissionaisCBOS CBOSProfissional = BusinessProcess.BPMasterManter.Using<BPProfissionaisCBOS>().FindBy((TSW_PCB_ProfissionaisCBOS t) => t.iControlePRF == entity.iControlePRF && t.sVersaoTISS.Equals(_Globais._sVersaoTISS));
					// The edited council values are copied out now, because the binding source is
					// later repointed to other rows.
					string IdentificacaoConselhoSigla = (bsPRFIdentificacao.Current as TSW_PRI_ProfissionaisIdentificacao).sIdentificacaoConselhoSigla;
					string IdentificacaoNumeroConselho = (bsPRFIdentificacao.Current as TSW_PRI_ProfissionaisIdentificacao).sIdentificacaoNumeroConselho;
					string IdentificacaoUFConselhoSigla = (bsPRFIdentificacao.Current as TSW_PRI_ProfissionaisIdentificacao).sIdentificacaoUFConselhoSigla;
					TSW_PRI_ProfissionaisIdentificacao identificacaoTISS_2_02_03 = null;
					TSW_PRI_ProfissionaisIdentificacao identificacaoVersaoAtual = null;
					string sVersaoTISS_2_02_03 = VersaoTISS.TISS_2_02_03.ToDescription();
					// Empty when running 2.02.03, which means there is no separate current-version
					// row to look up; the 2.02.03 row is the current one.
					string sVersaoAtual = ((_Globais.VersaoTiss == VersaoTISS.TISS_2_02_03) ? string.Empty : _Globais.VersaoTiss.ToDescription());
					// Existing rows can only be looked up once the professional has a database
					// key. A new record gets fresh rows from GetIdentificacaoProfissional.
					if (entity.iControlePRF > 0)
					{
						identificacaoTISS_2_02_03 = BusinessProcess.BPMasterManter.Using<BPProfissionaisIdentificacao>().FindBy((TSW_PRI_ProfissionaisIdentificacao t) => t.iControlePRF == entity.iControlePRF && t.sVersaoTISS.Equals(sVersaoTISS_2_02_03));
						if (!string.IsNullOrEmpty(sVersaoAtual))
						{
							identificacaoVersaoAtual = BusinessProcess.BPMasterManter.Using<BPProfissionaisIdentificacao>().FindBy((TSW_PRI_ProfissionaisIdentificacao t) => t.iControlePRF == entity.iControlePRF && t.sVersaoTISS.Equals(sVersaoAtual));
						}
					}
					// Every save keeps two identifications in step, one for 2.02.03 and one for
					// the newer version. The values typed in the active version are translated
					// into the other version's codes: the newer domains store numeric codes and a
					// Termo (acronym), while 2.02.03 stores the acronym and the state
					// abbreviation.
					if (_Globais.VersaoTiss != VersaoTISS.TISS_2_02_03)
					{
						if (identificacaoVersaoAtual == null)
						{
							// For a new professional, or one with no row for this version, an
							// unsaved row is built from the typed values. It is inserted after the
							// base save.
							identificacaoVersaoAtual = GetIdentificacaoProfissional(entity, _Globais.VersaoTiss.ToDescription(), IdentificacaoConselhoSigla, IdentificacaoNumeroConselho, IdentificacaoUFConselhoSigla);
						}
						else
						{
							identificacaoVersaoAtual.sIdentificacaoConselhoSigla = IdentificacaoConselhoSigla;
							identificacaoVersaoAtual.sIdentificacaoNumeroConselho = IdentificacaoNumeroConselho;
							identificacaoVersaoAtual.sIdentificacaoUFConselhoSigla = IdentificacaoUFConselhoSigla;
							// A stored row is written here, before the master itself is saved.
							BusinessProcess.BPMasterManter.Using<BPProfissionaisIdentificacao>().Update(identificacaoVersaoAtual);
						}
						string Termo;
						// Versions above 30500 read the newer council list (3.02.01 domain classes,
						// the newest this build has). Earlier 3.x versions use the 3.02.00 list.
						if (_Globais.iVersaoTISS > 30500)
						{
							dynamic _ListaObjeto = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.ConselhoProfissional>();
							List<APCONTA_.DTO.TISS_3_01_00.CbosDTO> conselhos = _RI.Clonar<List<APCONTA_.DTO.TISS_3_01_00.CbosDTO>>(_ListaObjeto);
							// Maps the selected council code to its acronym, which the 2.02.03
							// council table uses as its code.
							Termo = conselhos.FirstOrDefault((APCONTA_.DTO.TISS_3_01_00.CbosDTO tmp) => tmp.Codigo.Equals(IdentificacaoConselhoSigla)).Termo;
						}
						else
						{
							dynamic _ListaObjeto = _RI.GetDominioTISSClass<ConselhoProfissional>();
							List<APCONTA_.DTO.TISS_3_01_00.CbosDTO> conselhos = _RI.Clonar<List<APCONTA_.DTO.TISS_3_01_00.CbosDTO>>(_ListaObjeto);
							Termo = conselhos.FirstOrDefault((APCONTA_.DTO.TISS_3_01_00.CbosDTO tmp) => tmp.Codigo.Equals(IdentificacaoConselhoSigla)).Termo;
						}
						string codcbo = Termo;
						dynamic _ListaObjeto2 = _RI.GetDominioTISSClass<UF>();
						List<APCONTA_.DTO.TISS_3_01_00.CbosDTO> estadoObj = _RI.Clonar<List<APCONTA_.DTO.TISS_3_01_00.CbosDTO>>(_ListaObjeto2);
						// The state code is translated to its abbreviation through Termo, then
						// matched in Estado.Lista, which is what the 2.02.03 UF editor binds to.
						string estado = estadoObj.FirstOrDefault((APCONTA_.DTO.TISS_3_01_00.CbosDTO tmp) => tmp.Codigo.Equals(IdentificacaoUFConselhoSigla)).Termo;
						string sigla = Estado.Lista.FirstOrDefault((Estado t) => t.sSiglaUF.Equals(estado)).sSiglaUF;
						// The acronym is looked up as a code in the 2.02.03 council table. The
						// code read back is that same acronym.
						string codSigla = BusinessProcess.BPMasterManter.Using<BPConselhoProfissional>().FindBy((DM_TCP_ConselhoProfissional t) => t.sCodigoConselhoProfissional.Equals(codcbo)).sCodigoConselhoProfissional;
						if (identificacaoTISS_2_02_03 == null)
						{
							// IdentificacaoNumeroConselho is shared unchanged by both versions.
							// Only the council and the state are translated.
							identificacaoTISS_2_02_03 = GetIdentificacaoProfissional(entity, VersaoTISS.TISS_2_02_03.ToDescription(), codSigla, IdentificacaoNumeroConselho, sigla);
						}
						else
						{
							identificacaoTISS_2_02_03.sIdentificacaoConselhoSigla = codSigla;
							identificacaoTISS_2_02_03.sIdentificacaoNumeroConselho = IdentificacaoNumeroConselho;
							identificacaoTISS_2_02_03.sIdentificacaoUFConselhoSigla = sigla;
							BusinessProcess.BPMasterManter.Using<BPProfissionaisIdentificacao>().Update(identificacaoTISS_2_02_03);
						}
						// The form keeps showing the active version's row after the save.
						bsPRFIdentificacao.DataSource = identificacaoVersaoAtual;
					}
					else if (_Globais.VersaoTiss == VersaoTISS.TISS_2_02_03)
					{
						if (identificacaoTISS_2_02_03 == null)
						{
							identificacaoTISS_2_02_03 = GetIdentificacaoProfissional(entity, VersaoTISS.TISS_2_02_03.ToDescription(), IdentificacaoConselhoSigla, IdentificacaoNumeroConselho, IdentificacaoUFConselhoSigla);
						}
						else
						{
							identificacaoTISS_2_02_03.sIdentificacaoConselhoSigla = IdentificacaoConselhoSigla;
							identificacaoTISS_2_02_03.sIdentificacaoNumeroConselho = IdentificacaoNumeroConselho;
							identificacaoTISS_2_02_03.sIdentificacaoUFConselhoSigla = IdentificacaoUFConselhoSigla;
							BusinessProcess.BPMasterManter.Using<BPProfissionaisIdentificacao>().Update(identificacaoTISS_2_02_03);
						}
						// codcbo holds a council code despite its name.
						string codcbo = null;
						// This reverses the translation in the other branch. The typed values are
						// 2.02.03 acronyms and abbreviations, matched by Termo to get the newer
						// Codigo.
						string estado = UF.GetLista().FirstOrDefault((DominioTISS tmp) => tmp.Termo.Equals(IdentificacaoUFConselhoSigla)).Codigo;
						codcbo = ConselhoProfissional.GetLista().FirstOrDefault((DominioTISS tmp) => tmp.Termo.Equals(IdentificacaoConselhoSigla)).Codigo;
						if (identificacaoVersaoAtual == null)
						{
							// The row is tagged 3.02.00 explicitly, because the active version
							// string here is 2.02.03.
							identificacaoVersaoAtual = GetIdentificacaoProfissional(entity, VersaoTISS.TISS_3_02_00.ToDescription(), codcbo, IdentificacaoNumeroConselho, estado);
						}
						else
						{
							identificacaoVersaoAtual.sIdentificacaoConselhoSigla = codcbo;
							identificacaoVersaoAtual.sIdentificacaoNumeroConselho = IdentificacaoNumeroConselho;
							identificacaoVersaoAtual.sIdentificacaoUFConselhoSigla = estado;
							BusinessProcess.BPMasterManter.Using<BPProfissionaisIdentificacao>().Update(identificacaoVersaoAtual);
						}
						bsPRFIdentificacao.DataSource = identificacaoTISS_2_02_03;
					}
					// The CBOS code is read from the editor text. An empty value removes the
					// version's stored CBOS row, but only when that row belongs to a saved
					// professional.
					if (!string.IsNullOrEmpty(CBOS))
					{
						if (CBOSProfissional == null)
						{
							CBOSProfissional = null;
							if (_Globais.VersaoTiss.ToString() == VersaoTISS.TISS_2_02_03.ToString())
							{
								// On 2.02.03 the description comes from the CBOS table.
								CBOSProfissional = GetCBOSProfissional(entity, _Globais._sVersaoTISS, CBOS, BusinessProcess.BPMasterManter.Using<BPCBOS>().FindBy((DM_TCB_CBOS t) => t.sCodigoCBOS.Equals(CBOS)).sDescricaoCBOS);
							}
							else
							{
								dynamic _ListaObjeto = _RI.GetDominioTISSClass<Cbos>();
								List<APCONTA_.DTO.TISS_3_01_00.CbosDTO> listaCbos = _RI.Clonar<List<APCONTA_.DTO.TISS_3_01_00.CbosDTO>>(_ListaObjeto);
								APCONTA_.DTO.TISS_3_01_00.CbosDTO cbosDTO = listaCbos.FirstOrDefault((APCONTA_.DTO.TISS_3_01_00.CbosDTO t) => t.Codigo.Equals(CBOS));
								// The domain list's description is used first, with the 2.02.03
								// table as fallback. The row is tagged with entity.sVersaoTISS,
								// which was set to the active version at the start of the save.
								CBOSProfissional = GetCBOSProfissional(entity, entity.sVersaoTISS, CBOS, (cbosDTO != null) ? cbosDTO.Descricao : BusinessProcess.BPMasterManter.Using<BPCBOS>().FindBy((DM_TCB_CBOS t) => t.sCodigoCBOS.Equals(CBOS)).sDescricaoCBOS);
							}
							// A row is inserted here only when it is new and already linked to a
							// saved professional. For a new professional, the insert happens after
							// the master record gets its key (see isNovo).
							if (CBOSProfissional != null && CBOSProfissional.iControlePCB == 0 && CBOSProfissional.iControlePRF != 0)
							{
								BusinessProcess.BPMasterManter.Using<BPProfissionaisCBOS>().Insert(CBOSProfissional);
							}
						}
						else
						{
							CBOSProfissional.sCodCBOS = CBOS;
							// The description is cleared first so it is always re-resolved for the
							// new code.
							CBOSProfissional.sDescricaoCBOS = null;
							if (_Globais.VersaoTiss.ToString() == VersaoTISS.TISS_2_02_03.ToString())
							{
								// The stored row found above is the one updated; on 2.02.03 it takes the
								// description of the new code from the CBOS table.
								CBOSProfissional.sDescricaoCBOS = BusinessProcess.BPMasterManter.Using<BPCBOS>().FindBy((DM_TCB_CBOS t) => t.sCodigoCBOS.Equals(CBOS)).sDescricaoCBOS;
							}
							else
							{
								dynamic _ListaObjeto2 = _RI.GetDominioTISSClass<Cbos>();
								List<APCONTA_.DTO.TISS_3_01_00.CbosDTO> listaCbos2 = _RI.Clonar<List<APCONTA_.DTO.TISS_3_01_00.CbosDTO>>(_ListaObjeto2);
								APCONTA_.DTO.TISS_3_01_00.CbosDTO cbosDTO2 = listaCbos2.FirstOrDefault((APCONTA_.DTO.TISS_3_01_00.CbosDTO t) => t.Codigo.Equals(CBOS));
								CBOSProfissional.sDescricaoCBOS = ((cbosDTO2 != null) ? cbosDTO2.Descricao : BusinessProcess.BPMasterManter.Using<BPCBOS>().FindBy((DM_TCB_CBOS t) => t.sCodigoCBOS.Equals(CBOS)).sDescricaoCBOS);
							}
							// A CBOSProfissional that exists at this point came from the database
							// lookup, so it is updated right away.
							BusinessProcess.BPMasterManter.Using<BPProfissionaisCBOS>().Update(CBOSProfissional);
						}
					}
					else if (CBOSProfissional != null && CBOSProfissional.iControlePRF != 0)
					{
						BusinessProcess.BPMasterManter.Using<BPProfissionaisCBOS>().Delete(CBOSProfissional);
					}
					// Checked before the base save, because that save assigns iControlePRF.
					bool isNovo = entity.iControlePRF == 0;
					// When the master record has no council number, it is filled from the active
					// version's identification, so the master row carries the same council data.
					if (string.IsNullOrEmpty(entity.sNumeroConselho))
					{
						// Picks the row for the active version. For example, with a newer version
						// active and sNumeroConselho blank, the master receives that version's
						// council code and state code, not the 2.02.03 acronyms.
						TSW_PRI_ProfissionaisIdentificacao identificacao = (_Globais.VersaoTiss == VersaoTISS.TISS_2_02_03) ? identificacaoTISS_2_02_03 : identificacaoVersaoAtual;
						entity.sConselhoSigla = identificacao.sIdentificacaoConselhoSigla;
						entity.sNumeroConselho = identificacao.sIdentificacaoNumeroConselho;
						entity.sUFConselhoSigla = identificacao.sIdentificacaoUFConselhoSigla;
					}
					// The base save persists bindingSourceMestre. Child rows that depend on
					// iControlePRF are inserted after it.
					bindingSourceMestre = entity;
					base.btnGravar_ItemClick(sender, e);
					// Child rows still at key 0 were never stored. They get the professional key
					// that was just assigned, and are inserted.
					if (identificacaoVersaoAtual.iControlePRI == 0)
					{
						identificacaoVersaoAtual.iControlePRF = entity.iControlePRF;
						if (identificacaoVersaoAtual.sVersaoTISS != VersaoTISS.TISS_2_02_03.ToDescription())
						{
							// Despite its name, this holds the active version string.
							string sVersao_3_02_00 = _Globais._sVersaoTISS;
							// Checks whether a row under the active version string already exists
							// for the key just assigned.
							TSW_PRI_ProfissionaisIdentificacao identificacaoVersao = BusinessProcess.BPMasterManter.Using<BPProfissionaisIdentificacao>().FindBy((TSW_PRI_ProfissionaisIdentificacao t) => t.iControlePRF == entity.iControlePRF && t.sVersaoTISS == sVersao_3_02_00);
							if (identificacaoVersao == null)
							{
								// A copy of the current-version row is made under a separate
								// version, unless a row for the configured version string already
								// exists.
								identificacaoVersao = _RI.Clonar(identificacaoVersaoAtual);
								// The copy is tagged with the 3.03.02 description whatever the
								// active version is.
								identificacaoVersao.sVersaoTISS = VersaoTISS.TISS_3_03_02.ToDescription();
								BusinessProcess.BPMasterManter.Using<BPProfissionaisIdentificacao>().Insert(identificacaoVersao);
							}
						}
						BusinessProcess.BPMasterManter.Using<BPProfissionaisIdentificacao>().Insert(identificacaoVersaoAtual);
					}
					// The 2.02.03 row gets the same treatment. Under 2.02.03 it is the active row.
					if (identificacaoTISS_2_02_03.iControlePRI == 0)
					{
						identificacaoTISS_2_02_03.iControlePRF = entity.iControlePRF;
						BusinessProcess.BPMasterManter.Using<BPProfissionaisIdentificacao>().Insert(identificacaoTISS_2_02_03);
					}
					if (isNovo)
					{
						// A new professional's CBOS row was built with key 0 and skipped by the
						// earlier insert, so it is inserted here with the new key.
						if (CBOSProfissional != null)
						{
							CBOSProfissional.iControlePRF = entity.iControlePRF;
							BusinessProcess.BPMasterManter.Using<BPProfissionaisCBOS>().Insert(CBOSProfissional);
						}
						identificacaoVersaoAtual.iControlePRF = entity.iControlePRF;
						identificacaoTISS_2_02_03.iControlePRF = entity.iControlePRF;
						BusinessProcess.BPMasterManter.Using<BPProfissionaisIdentificacao>().Insert(identificacaoVersaoAtual);
						BusinessProcess.BPMasterManter.Using<BPProfissionaisIdentificacao>().Insert(identificacaoTISS_2_02_03);
					}
					if (CBOSProfissional != null)
					{
						// A copy of the CBOS row is also kept for the configured version, but only
						// if the code exists in the 3.02.00 CBOS list, so codes unknown to that
						// list are never copied.
						string sVersao_3_02_00 = _Globais._sVersaoTISS;
						// Matched on code, version and professional, so a changed code leads to a
						// new copy instead of an update to the old one.
						TSW_PCB_ProfissionaisCBOS v3020000_CBOS = BusinessProcess.BPMasterManter.Using<BPProfissionaisCBOS>().FindBy((TSW_PCB_ProfissionaisCBOS t) => t.sCodCBOS == CBOSProfissional.sCodCBOS && t.sVersaoTISS == sVersao_3_02_00 && t.iControlePRF == CBOSProfissional.iControlePRF);
						if (v3020000_CBOS == null)
						{
							v3020000_CBOS = _RI.Clonar(CBOSProfissional);
							v3020000_CBOS.sVersaoTISS = sVersao_3_02_00;
							// The key is reset so the copy is inserted as a new row instead of
							// overwriting the source row.
							v3020000_CBOS.iControlePCB = 0;
							// Cbos.GetLista is the 3.02.00 domain list imported at the top. The
							// copied code must appear in it by Codigo.
							if (Cbos.GetLista().FirstOrDefault((DominioTISS t) => t.Codigo == v3020000_CBOS.sCodCBOS) != null)
							{
								BusinessProcess.BPMasterManter.Using<BPProfissionaisCBOS>().Insert(v3020000_CBOS);
							}
						}
					}
				}
				else
				{
					// Shown when any rule fails, including the CPF rule. Nothing is written in
					// that case.
					XtraMessageBox.Show("Campo(s) não preenchido(s) ou inválido(s)!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				// Runs in both outcomes. For an unsaved record it leaves the caption unchanged.
				SetItemText();
			});
		}

		/// <summary>
		/// All three sources are emptied and reopened for new rows before the base handler switches
		/// to insert mode. AllowNew may have been turned off by an earlier object data source.
		/// </summary>
		public override void btnIncluirMaster_ItemClick(object sender, ItemClickEventArgs e)
		{
			base.ExecuteWithTryCatch(delegate
			{
				// The children are cleared first so no child row from the previous record stays
				// visible for the new master.
				bsPRFIdentificacao.Clear();
				bsProfissionais_CBOS.Clear();
				bsProfissional.Clear();
				if (!bsPRFIdentificacao.AllowNew)
				{
					bsPRFIdentificacao.AllowNew = true;
				}
				if (!bsProfissionais_CBOS.AllowNew)
				{
					bsProfissionais_CBOS.AllowNew = true;
				}
				if (!bsProfissional.AllowNew)
				{
					bsProfissional.AllowNew = true;
				}
				// Rows are added in the same order as in the constructor's new-record path:
				// identification, then CBOS, then master.
				bsPRFIdentificacao.AddNew();
				bsProfissionais_CBOS.AddNew();
				bsProfissional.AddNew();
				base.btnIncluirMaster_ItemClick(sender, e);
				SetItemText();
			});
		}

		/// <summary>
		/// The child sources are cleared before the base cancel restores the master record. After
		/// that, the active-version CBOS and identification rows are reloaded from the database for
		/// a saved professional.
		/// </summary>
		public override void btnCancelarMaster_ItemClick(object sender, ItemClickEventArgs e)
		{
			base.ExecuteWithTryCatch(delegate
			{
				bsPRFIdentificacao.Clear();
				bsProfissionais_CBOS.Clear();
				base.btnCancelarMaster_ItemClick(sender, e);
				// Only a saved professional can be reloaded. For an unsaved one, the child sources
				// stay empty after cancel.
				if (bsProfissional.Current is TSW_PRF_Profissionais && (bsProfissional.Current as TSW_PRF_Profissionais).iControlePRF != 0)
				{
					int ID = (bsProfissional.Current as TSW_PRF_Profissionais).iControlePRF;
					// Reading again from the database with both child collections drops the
					// cancelled child edits from the view.
					TSW_PRF_Profissionais profissional = BusinessProcess.BPMasterManter.Using<BPProfissionais>().FindWithRelationship((TSW_PRF_Profissionais t) => t.iControlePRF == ID, (TSW_PRF_Profissionais t) => t.TSW_PCB_ProfissionaisCBOS, (TSW_PRF_Profissionais t) => t.TSW_PRI_ProfissionaisIdentificacao);
					// Without a code argument, this returns a stored row or null, so no unsaved
					// CBOS row is created here.
					TSW_PCB_ProfissionaisCBOS CBOS_3_02_00 = GetCBOSProfissional(profissional, _Globais._sVersaoTISS);
					// This may return an unsaved row built from the master fields when the version
					// has no identification, so the editors are never left unbound.
					TSW_PRI_ProfissionaisIdentificacao IDENTIFICACAO_3_02_00 = GetIdentificacaoProfissional(profissional, _Globais._sVersaoTISS);
					if (CBOS_3_02_00 != null)
					{
						bsProfissionais_CBOS.DataSource = CBOS_3_02_00;
					}
					if (IDENTIFICACAO_3_02_00 != null)
					{
						bsPRFIdentificacao.DataSource = IDENTIFICACAO_3_02_00;
					}
				}
				SetItemText();
				// Focus can fail while the form is closing or hidden. Any exception is ignored so
				// that cancel still completes.
				try
				{
					_layoutControl.Focus();
					_layoutControl.FocusHelper.FocusElement(sNomeProfissionaisTextEdit1, false);
				}
				catch (Exception)
				{
				}
			});
		}

		public override void btnPesquisarMaster_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The search passes the value from BuscarNomeGuia in the sender slot of the base
			// handler.
			base.btnPesquisarMaster_ItemClick(BuscarNomeGuia(), e);
		}

		public override void btnExcluirMaster_ItemClick(object sender, ItemClickEventArgs e)
		{
			base.ExecuteWithTryCatch(delegate
			{
				// After the base delete, the editors are blanked by hand, and Alterar and Excluir
				// are disabled because there is no current record left.
				base.btnExcluirMaster_ItemClick(sender, e);
				// The hidden CPF editor is blanked along with the visible ones.
				sCPFTextEdit.Text = null;
				sNomeProfissionaisTextEdit1.Text = null;
				sCodigoCBOSGridLookUpEdit.Text = null;
				sConselhoSiglaGridLookUpEdit.Text = null;
				sNumeroConselhoTextEdit.Text = null;
				gluUF.Text = null;
				sCPFTextEdit1.Text = null;
				textEdit1.Text = null;
				btnAlterarMaster.Enabled = false;
				btnExcluirMaster.Enabled = false;
				SetItemText();
			});
		}

		/// <summary>
		/// Rebuilds the caption from texto_padrao for a saved record. A missing or unsaved record
		/// leaves the caption as it is, such as the text set for a new record.
		/// </summary>
		private void SetItemText()
		{
			base.ExecuteWithTryCatch(delegate
			{
				TSW_PRF_Profissionais profissional = bsProfissional.Current as TSW_PRF_Profissionais;
				if (profissional != null && profissional.iControlePRF != 0)
				{
					Text = texto_padrao + " - Controle: " + profissional.iControlePRF + " - Nome: " + profissional.sNomeProfissionais;
				}
			});
		}

		/// <summary>
		/// The CPF is optional. The CPF rule is attached only while the field has text, and is
		/// removed when the field is empty, so a blank CPF passes validation.
		/// </summary>
		private void sCPFTextEdit1_Validated(object sender, EventArgs e)
		{
			base.ExecuteWithTryCatch(delegate
			{
				// When Current is not a professional, the previously attached rule stays in place.
				if (bsProfissional.Current is TSW_PRF_Profissionais)
				{
					if (!string.IsNullOrEmpty(sCPFTextEdit1.Text))
					{
						// A new rule object replaces the previous one on every call.
						vpCadastroProfissional.SetValidationRule(sCPFTextEdit1, new CpfValidationRule());
					}
					else
					{
						vpCadastroProfissional.SetValidationRule(sCPFTextEdit1, null);
					}
				}
			});
		}

		private void init()
		{
			LoadDMsAsync();
			// The print button is hidden on this form in every version.
			btnImprimirMaster.Visibility = BarItemVisibility.Never;
		}

		/// <summary>
		/// Despite its name, this runs synchronously. For 2.02.03, the grid columns and members are
		/// rebuilt against the database tables and Estado.Lista. Other versions keep the designer
		/// columns (Codigo/Termo/Descricao) and bind the TISS domain lists.
		/// </summary>
		private void LoadDMsAsync()
		{
			base.ExecuteWithTryCatch(delegate
			{
				VersaoTISS versao = _Globais.VersaoTiss;
				// Compares enum names, the same test the constructor and save use.
				if (versao.ToString() == VersaoTISS.TISS_2_02_03.ToString())
				{
					// The designer columns use the domain-list field names. The 2.02.03 lists are
					// shown through columns named after their own properties.
					sCodigoCBOSGridLookUpEditView.Columns.Clear();
					DevExpress.XtraGrid.Columns.GridColumn colm = sCodigoCBOSGridLookUpEditView.Columns.Add();
					colm.FieldName = "sCodigoCBOS";
					colm.Caption = "Cód.";
					colm.Width = 80;
					colm.Visible = true;
					DevExpress.XtraGrid.Columns.GridColumn colm2 = sCodigoCBOSGridLookUpEditView.Columns.Add();
					colm2.FieldName = "sDescricaoCBOS";
					colm2.Caption = "Descrição";
					colm2.Width = 200;
					colm2.Visible = true;
					sCodigoCBOSGridLookUpEdit.Properties.DisplayMember = "sCodigoCBOS";
					sCodigoCBOSGridLookUpEdit.Properties.ValueMember = "sCodigoCBOS";
					// The database list is bound directly, bypassing DM_CBOS.
					sCodigoCBOSGridLookUpEdit.Properties.DataSource = BusinessProcess.BPMasterManter.Using<BPCBOS>().List();
					sConselhoSiglaGridLookUpEditView.Columns.Clear();
					DevExpress.XtraGrid.Columns.GridColumn colm3 = sConselhoSiglaGridLookUpEditView.Columns.Add();
					colm3.FieldName = "sCodigoConselhoProfissional";
					colm3.Caption = "Cód.";
					colm3.Width = 80;
					colm3.Visible = true;
					DevExpress.XtraGrid.Columns.GridColumn colm4 = sConselhoSiglaGridLookUpEditView.Columns.Add();
					colm4.FieldName = "sDescricaoConselhoProfissional";
					colm4.Caption = "Descrição";
					colm4.Width = 280;
					colm4.Visible = true;
					// The council editor shows the description but stores the code, so under
					// 2.02.03 sIdentificacaoConselhoSigla holds a council-table code.
					sConselhoSiglaGridLookUpEdit.Properties.DisplayMember = "sDescricaoConselhoProfissional";
					sConselhoSiglaGridLookUpEdit.Properties.ValueMember = "sCodigoConselhoProfissional";
					sConselhoSiglaGridLookUpEdit.Properties.DataSource = BusinessProcess.BPMasterManter.Using<BPConselhoProfissional>().List();
					gluUF.Properties.View.Columns.Clear();
					DevExpress.XtraGrid.Columns.GridColumn colm5 = gluUF.Properties.View.Columns.Add();
					colm5.FieldName = "sSiglaUF";
					colm5.Caption = "UF";
					colm5.Width = 80;
					colm5.Visible = true;
					gluUF.Properties.DisplayMember = "sSiglaUF";
					gluUF.Properties.ValueMember = "sSiglaUF";
					// Estado.Lista supplies abbreviations, so under 2.02.03 the identification
					// stores a state abbreviation, the same form save looks up by Termo.
					gluUF.Properties.DataSource = Estado.Lista;
				}
				else
				{
					dynamic _ListaObjeto = _RI.GetDominioTISSClass<Cbos>();
					List<APCONTA_.DTO.TISS_3_01_00.CbosDTO> cbosDTO = _RI.Clonar<List<APCONTA_.DTO.TISS_3_01_00.CbosDTO>>(_ListaObjeto);
					dynamic _ListaObjeto2 = _RI.GetDominioTISSClass<ConselhoProfissional>();
					List<APCONTA_.DTO.TISS_3_01_00.CbosDTO> cbosDTO2 = _RI.Clonar<List<APCONTA_.DTO.TISS_3_01_00.CbosDTO>>(_ListaObjeto2);
					// Sorted by code, so the popup opens in code order.
					DM_CBOS.DataSource = cbosDTO.OrderBy((APCONTA_.DTO.TISS_3_01_00.CbosDTO t) => t.Codigo).ToList();
					// In dental mode, only the council whose acronym is CRO is offered. Otherwise,
					// all councils are offered, sorted by acronym. Both as lists: Mono's BindingSource
					// resets an enumerator, which a LINQ query's doesn't support.
					DM_CONSELHO_PROFISSIONAL.DataSource = (OPR.IsOdonto ? cbosDTO2.Where((APCONTA_.DTO.TISS_3_01_00.CbosDTO t) => t.Termo.Equals("CRO")) : cbosDTO2.OrderBy((APCONTA_.DTO.TISS_3_01_00.CbosDTO t) => t.Termo)).ToList();
					// The UF list keeps the domain's own order.
					DM_UF.DataSource = UF.GetLista();
				}
			});
		}

		/// <summary>
		/// All setup is done in the constructor, so this Load handler has no body.
		/// </summary>
		private void CadastroProfissionalForm_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Disposes the container and everything registered in it only when disposing is true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup. Name, CPF and operator code bind to bsProfissional, CBOS binds to
		/// bsProfissionais_CBOS, and council, number and UF bind to bsPRFIdentificacao. All but the
		/// operator code update on property change. Four not-blank rules cover name, council,
		/// number and UF. CPF has no rule until sCPFTextEdit1_Validated adds one. The sources start
		/// as types, and the key and unbound CPF editors are hidden.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			_layoutControl = new DevExpress.XtraLayout.LayoutControl();
			textEdit1 = new DevExpress.XtraEditors.TextEdit();
			bsProfissional = new System.Windows.Forms.BindingSource(components);
			gluUF = new DevExpress.XtraEditors.GridLookUpEdit();
			bsPRFIdentificacao = new System.Windows.Forms.BindingSource(components);
			DM_UF = new System.Windows.Forms.BindingSource(components);
			gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			sCodigoCBOSGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
			bsProfissionais_CBOS = new System.Windows.Forms.BindingSource(components);
			DM_CBOS = new System.Windows.Forms.BindingSource(components);
			sCodigoCBOSGridLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
			colsCodigoCBOS = new DevExpress.XtraGrid.Columns.GridColumn();
			colsDescricaoCBOS = new DevExpress.XtraGrid.Columns.GridColumn();
			sConselhoSiglaGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
			DM_CONSELHO_PROFISSIONAL = new System.Windows.Forms.BindingSource(components);
			sConselhoSiglaGridLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
			colsCodigoConselhoProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
			colsSiglaConselhoProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
			colsDescricaoConselhoProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
			sNomeProfissionaisTextEdit1 = new DevExpress.XtraEditors.TextEdit();
			sCPFTextEdit1 = new DevExpress.XtraEditors.TextEdit();
			sCPFTextEdit = new DevExpress.XtraEditors.TextEdit();
			sNumeroConselhoTextEdit = new DevExpress.XtraEditors.TextEdit();
			iControlePRFSpinEdit = new DevExpress.XtraEditors.SpinEdit();
			layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			vpCadastroProfissional = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)_layoutControl).BeginInit();
			_layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsProfissional)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gluUF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsPRFIdentificacao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(DM_UF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sCodigoCBOSGridLookUpEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsProfissionais_CBOS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(DM_CBOS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sCodigoCBOSGridLookUpEditView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sConselhoSiglaGridLookUpEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(DM_CONSELHO_PROFISSIONAL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sConselhoSiglaGridLookUpEditView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)sNomeProfissionaisTextEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sCPFTextEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sCPFTextEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sNumeroConselhoTextEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)iControlePRFSpinEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)vpCadastroProfissional).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
			SuspendLayout();
			_layoutControl.Controls.Add(textEdit1);
			_layoutControl.Controls.Add(gluUF);
			_layoutControl.Controls.Add(sCodigoCBOSGridLookUpEdit);
			_layoutControl.Controls.Add(sConselhoSiglaGridLookUpEdit);
			_layoutControl.Controls.Add(sNomeProfissionaisTextEdit1);
			_layoutControl.Controls.Add(sCPFTextEdit1);
			_layoutControl.Controls.Add(sCPFTextEdit);
			_layoutControl.Controls.Add(sNumeroConselhoTextEdit);
			_layoutControl.Controls.Add(iControlePRFSpinEdit);
			_layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_layoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				layoutControlItem7,
				layoutControlItem2
			});
			_layoutControl.Location = new System.Drawing.Point(0, 30);
			_layoutControl.Margin = new System.Windows.Forms.Padding(0);
			_layoutControl.Name = "_layoutControl";
			_layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(465, 22, 250, 350);
			_layoutControl.OptionsCustomizationForm.ShowLoadButton = false;
			_layoutControl.OptionsCustomizationForm.ShowSaveButton = false;
			_layoutControl.OptionsView.AllowItemSkinning = false;
			_layoutControl.OptionsView.DrawItemBorders = true;
			_layoutControl.OptionsView.HighlightFocusedItem = true;
			_layoutControl.Root = layoutControlGroup1;
			_layoutControl.Size = new System.Drawing.Size(906, 199);
			_layoutControl.TabIndex = 152;
			_layoutControl.Text = "Prestadores";
			textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsProfissional, "sCodigoPrestadorOperadora", true));
			textEdit1.Location = new System.Drawing.Point(180, 56);
			textEdit1.Name = "textEdit1";
			textEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
			textEdit1.Properties.Appearance.Options.UseBackColor = true;
			textEdit1.Properties.MaxLength = 14;
			textEdit1.Size = new System.Drawing.Size(170, 20);
			textEdit1.StyleController = _layoutControl;
			textEdit1.TabIndex = 12;
			bsProfissional.DataSource = typeof(TSW_PRF_Profissionais);
			gluUF.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsPRFIdentificacao, "sIdentificacaoUFConselhoSigla", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			gluUF.EditValue = "";
			gluUF.Location = new System.Drawing.Point(721, 56);
			gluUF.Name = "gluUF";
			gluUF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			gluUF.Properties.DataSource = DM_UF;
			gluUF.Properties.DisplayMember = "Descricao";
			gluUF.Properties.NullText = "";
			gluUF.Properties.ValueMember = "Codigo";
			gluUF.Properties.View = gridLookUpEdit1View;
			gluUF.Size = new System.Drawing.Size(179, 20);
			gluUF.StyleController = _layoutControl;
			gluUF.TabIndex = 11;
			conditionValidationRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule.ErrorText = "Campo obrigatório deve ser preenchido.";
			conditionValidationRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			vpCadastroProfissional.SetValidationRule(gluUF, conditionValidationRule);
			bsPRFIdentificacao.DataSource = typeof(TSW_PRI_ProfissionaisIdentificacao);
			DM_UF.DataSource = typeof(DominioTISS);
			gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				gridColumn3,
				gridColumn1,
				gridColumn2
			});
			gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			gridColumn3.Caption = "Cód.";
			gridColumn3.FieldName = "Codigo";
			gridColumn3.Name = "gridColumn3";
			gridColumn3.Visible = true;
			gridColumn3.VisibleIndex = 0;
			gridColumn3.Width = 50;
			gridColumn1.Caption = "Sigla";
			gridColumn1.FieldName = "Termo";
			gridColumn1.Name = "gridColumn1";
			gridColumn1.Visible = true;
			gridColumn1.VisibleIndex = 1;
			gridColumn1.Width = 50;
			gridColumn2.Caption = "Descrição";
			gridColumn2.FieldName = "Descricao";
			gridColumn2.Name = "gridColumn2";
			gridColumn2.Visible = true;
			gridColumn2.VisibleIndex = 2;
			gridColumn2.Width = 284;
			sCodigoCBOSGridLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsProfissionais_CBOS, "sCodCBOS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			sCodigoCBOSGridLookUpEdit.EditValue = "";
			sCodigoCBOSGridLookUpEdit.Location = new System.Drawing.Point(6, 56);
			sCodigoCBOSGridLookUpEdit.Name = "sCodigoCBOSGridLookUpEdit";
			sCodigoCBOSGridLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			sCodigoCBOSGridLookUpEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
			sCodigoCBOSGridLookUpEdit.Properties.Appearance.Options.UseBackColor = true;
			sCodigoCBOSGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			sCodigoCBOSGridLookUpEdit.Properties.DataSource = DM_CBOS;
			sCodigoCBOSGridLookUpEdit.Properties.DisplayMember = "Codigo";
			sCodigoCBOSGridLookUpEdit.Properties.ImmediatePopup = true;
			sCodigoCBOSGridLookUpEdit.Properties.NullText = "";
			sCodigoCBOSGridLookUpEdit.Properties.PopupFormMinSize = new System.Drawing.Size(500, 0);
			sCodigoCBOSGridLookUpEdit.Properties.ValueMember = "Codigo";
			sCodigoCBOSGridLookUpEdit.Properties.View = sCodigoCBOSGridLookUpEditView;
			sCodigoCBOSGridLookUpEdit.Size = new System.Drawing.Size(170, 20);
			sCodigoCBOSGridLookUpEdit.StyleController = _layoutControl;
			sCodigoCBOSGridLookUpEdit.TabIndex = 3;
			bsProfissionais_CBOS.DataSource = typeof(TSW_PCB_ProfissionaisCBOS);
			DM_CBOS.DataSource = typeof(DominioTISS);
			sCodigoCBOSGridLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				colsCodigoCBOS,
				colsDescricaoCBOS
			});
			sCodigoCBOSGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			sCodigoCBOSGridLookUpEditView.Name = "sCodigoCBOSGridLookUpEditView";
			sCodigoCBOSGridLookUpEditView.OptionsCustomization.AllowColumnMoving = false;
			sCodigoCBOSGridLookUpEditView.OptionsCustomization.AllowGroup = false;
			sCodigoCBOSGridLookUpEditView.OptionsFilter.AllowColumnMRUFilterList = false;
			sCodigoCBOSGridLookUpEditView.OptionsFilter.AllowFilterEditor = false;
			sCodigoCBOSGridLookUpEditView.OptionsFilter.AllowMRUFilterList = false;
			sCodigoCBOSGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
			sCodigoCBOSGridLookUpEditView.OptionsView.ColumnAutoWidth = false;
			sCodigoCBOSGridLookUpEditView.OptionsView.ShowAutoFilterRow = true;
			sCodigoCBOSGridLookUpEditView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
			sCodigoCBOSGridLookUpEditView.OptionsView.ShowGroupPanel = false;
			colsCodigoCBOS.Caption = "Código";
			colsCodigoCBOS.FieldName = "Codigo";
			colsCodigoCBOS.Name = "colsCodigoCBOS";
			colsCodigoCBOS.Visible = true;
			colsCodigoCBOS.VisibleIndex = 0;
			colsCodigoCBOS.Width = 108;
			colsDescricaoCBOS.Caption = "Descrição";
			colsDescricaoCBOS.FieldName = "Descricao";
			colsDescricaoCBOS.Name = "colsDescricaoCBOS";
			colsDescricaoCBOS.Visible = true;
			colsDescricaoCBOS.VisibleIndex = 1;
			colsDescricaoCBOS.Width = 980;
			sConselhoSiglaGridLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsPRFIdentificacao, "sIdentificacaoConselhoSigla", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			sConselhoSiglaGridLookUpEdit.Location = new System.Drawing.Point(354, 56);
			sConselhoSiglaGridLookUpEdit.Name = "sConselhoSiglaGridLookUpEdit";
			sConselhoSiglaGridLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			sConselhoSiglaGridLookUpEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
			sConselhoSiglaGridLookUpEdit.Properties.Appearance.Options.UseBackColor = true;
			sConselhoSiglaGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			sConselhoSiglaGridLookUpEdit.Properties.DataSource = DM_CONSELHO_PROFISSIONAL;
			sConselhoSiglaGridLookUpEdit.Properties.DisplayMember = "Descricao";
			sConselhoSiglaGridLookUpEdit.Properties.ImmediatePopup = true;
			sConselhoSiglaGridLookUpEdit.Properties.NullText = "";
			sConselhoSiglaGridLookUpEdit.Properties.PopupFormMinSize = new System.Drawing.Size(500, 0);
			sConselhoSiglaGridLookUpEdit.Properties.ValueMember = "Codigo";
			sConselhoSiglaGridLookUpEdit.Properties.View = sConselhoSiglaGridLookUpEditView;
			sConselhoSiglaGridLookUpEdit.Size = new System.Drawing.Size(179, 20);
			sConselhoSiglaGridLookUpEdit.StyleController = _layoutControl;
			sConselhoSiglaGridLookUpEdit.TabIndex = 4;
			conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule2.ErrorText = "Campo obrigatório deve ser preenchido.";
			conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			vpCadastroProfissional.SetValidationRule(sConselhoSiglaGridLookUpEdit, conditionValidationRule2);
			DM_CONSELHO_PROFISSIONAL.DataSource = typeof(DominioTISS);
			sConselhoSiglaGridLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				colsCodigoConselhoProfissional,
				colsSiglaConselhoProfissional,
				colsDescricaoConselhoProfissional
			});
			sConselhoSiglaGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			sConselhoSiglaGridLookUpEditView.Name = "sConselhoSiglaGridLookUpEditView";
			sConselhoSiglaGridLookUpEditView.OptionsCustomization.AllowColumnMoving = false;
			sConselhoSiglaGridLookUpEditView.OptionsCustomization.AllowGroup = false;
			sConselhoSiglaGridLookUpEditView.OptionsFilter.AllowColumnMRUFilterList = false;
			sConselhoSiglaGridLookUpEditView.OptionsFilter.AllowFilterEditor = false;
			sConselhoSiglaGridLookUpEditView.OptionsFilter.AllowMRUFilterList = false;
			sConselhoSiglaGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
			sConselhoSiglaGridLookUpEditView.OptionsView.ColumnAutoWidth = false;
			sConselhoSiglaGridLookUpEditView.OptionsView.ShowAutoFilterRow = true;
			sConselhoSiglaGridLookUpEditView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
			sConselhoSiglaGridLookUpEditView.OptionsView.ShowGroupPanel = false;
			colsCodigoConselhoProfissional.Caption = "Cód.";
			colsCodigoConselhoProfissional.FieldName = "Codigo";
			colsCodigoConselhoProfissional.MinWidth = 50;
			colsCodigoConselhoProfissional.Name = "colsCodigoConselhoProfissional";
			colsCodigoConselhoProfissional.Visible = true;
			colsCodigoConselhoProfissional.VisibleIndex = 0;
			colsCodigoConselhoProfissional.Width = 50;
			colsSiglaConselhoProfissional.Caption = "Sigla";
			colsSiglaConselhoProfissional.FieldName = "Termo";
			colsSiglaConselhoProfissional.MinWidth = 100;
			colsSiglaConselhoProfissional.Name = "colsSiglaConselhoProfissional";
			colsSiglaConselhoProfissional.Visible = true;
			colsSiglaConselhoProfissional.VisibleIndex = 1;
			colsSiglaConselhoProfissional.Width = 100;
			colsDescricaoConselhoProfissional.Caption = "Descrição";
			colsDescricaoConselhoProfissional.FieldName = "Descricao";
			colsDescricaoConselhoProfissional.MinWidth = 400;
			colsDescricaoConselhoProfissional.Name = "colsDescricaoConselhoProfissional";
			colsDescricaoConselhoProfissional.Visible = true;
			colsDescricaoConselhoProfissional.VisibleIndex = 2;
			colsDescricaoConselhoProfissional.Width = 400;
			sNomeProfissionaisTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsProfissional, "sNomeProfissionais", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			sNomeProfissionaisTextEdit1.Location = new System.Drawing.Point(180, 19);
			sNomeProfissionaisTextEdit1.Name = "sNomeProfissionaisTextEdit1";
			sNomeProfissionaisTextEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			sNomeProfissionaisTextEdit1.Properties.MaxLength = 70;
			sNomeProfissionaisTextEdit1.Size = new System.Drawing.Size(720, 20);
			sNomeProfissionaisTextEdit1.StyleController = _layoutControl;
			sNomeProfissionaisTextEdit1.TabIndex = 2;
			conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule3.ErrorText = "Campo obrigatório deve ser preenchido.";
			conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			vpCadastroProfissional.SetValidationRule(sNomeProfissionaisTextEdit1, conditionValidationRule3);
			sCPFTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsProfissional, "sCPF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			sCPFTextEdit1.Location = new System.Drawing.Point(6, 19);
			sCPFTextEdit1.Name = "sCPFTextEdit1";
			sCPFTextEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			sCPFTextEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
			sCPFTextEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f);
			sCPFTextEdit1.Properties.Appearance.Options.UseBackColor = true;
			sCPFTextEdit1.Properties.Appearance.Options.UseFont = true;
			sCPFTextEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			sCPFTextEdit1.Properties.Mask.EditMask = "[0-9]{1,11}";
			sCPFTextEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			sCPFTextEdit1.Properties.MaxLength = 11;
			sCPFTextEdit1.Size = new System.Drawing.Size(170, 20);
			sCPFTextEdit1.StyleController = _layoutControl;
			sCPFTextEdit1.TabIndex = 1;
			sCPFTextEdit1.Validated += new System.EventHandler(sCPFTextEdit1_Validated);
			sCPFTextEdit.Location = new System.Drawing.Point(158, 48);
			sCPFTextEdit.Name = "sCPFTextEdit";
			sCPFTextEdit.Size = new System.Drawing.Size(241, 20);
			sCPFTextEdit.StyleController = _layoutControl;
			sCPFTextEdit.TabIndex = 10;
			sNumeroConselhoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsPRFIdentificacao, "sIdentificacaoNumeroConselho", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			sNumeroConselhoTextEdit.Location = new System.Drawing.Point(537, 56);
			sNumeroConselhoTextEdit.Name = "sNumeroConselhoTextEdit";
			sNumeroConselhoTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			sNumeroConselhoTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
			sNumeroConselhoTextEdit.Properties.Appearance.Options.UseBackColor = true;
			sNumeroConselhoTextEdit.Properties.Mask.EditMask = "[0-9a-zA-Z]{1,15}";
			sNumeroConselhoTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			sNumeroConselhoTextEdit.Properties.MaxLength = 15;
			sNumeroConselhoTextEdit.Size = new System.Drawing.Size(180, 20);
			sNumeroConselhoTextEdit.StyleController = _layoutControl;
			sNumeroConselhoTextEdit.TabIndex = 5;
			conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule4.ErrorText = "Campo obrigatório deve ser preenchido.";
			conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			vpCadastroProfissional.SetValidationRule(sNumeroConselhoTextEdit, conditionValidationRule4);
			iControlePRFSpinEdit.EditValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			iControlePRFSpinEdit.Enabled = false;
			iControlePRFSpinEdit.Location = new System.Drawing.Point(10, 48);
			iControlePRFSpinEdit.Name = "iControlePRFSpinEdit";
			iControlePRFSpinEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			iControlePRFSpinEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Silver;
			iControlePRFSpinEdit.Properties.Appearance.Options.UseBackColor = true;
			iControlePRFSpinEdit.Properties.Appearance.Options.UseForeColor = true;
			iControlePRFSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			iControlePRFSpinEdit.Properties.ReadOnly = true;
			iControlePRFSpinEdit.Size = new System.Drawing.Size(128, 20);
			iControlePRFSpinEdit.StyleController = _layoutControl;
			iControlePRFSpinEdit.TabIndex = 1;
			iControlePRFSpinEdit.Tag = "1";
			layoutControlItem7.AllowHotTrack = false;
			layoutControlItem7.Control = sCPFTextEdit;
			layoutControlItem7.CustomizationFormText = "CPF";
			layoutControlItem7.Location = new System.Drawing.Point(148, 0);
			layoutControlItem7.Name = "layoutControlItem7";
			layoutControlItem7.ShowInCustomizationForm = false;
			layoutControlItem7.Size = new System.Drawing.Size(252, 51);
			layoutControlItem7.Text = "CPF";
			layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem7.TextSize = new System.Drawing.Size(103, 20);
			layoutControlItem7.TextToControlDistance = 0;
			layoutControlItem2.AllowHotTrack = false;
			layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
			layoutControlItem2.Control = iControlePRFSpinEdit;
			layoutControlItem2.CustomizationFormText = "Controle Profissionais";
			layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			layoutControlItem2.MaxSize = new System.Drawing.Size(139, 51);
			layoutControlItem2.MinSize = new System.Drawing.Size(139, 51);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new System.Drawing.Size(139, 51);
			layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem2.Text = "Controle Profissionais";
			layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem2.TextSize = new System.Drawing.Size(166, 20);
			layoutControlItem2.TextToControlDistance = 0;
			layoutControlGroup1.CustomizationFormText = "Cadastro Prestador";
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				layoutControlItem5,
				layoutControlItem6,
				layoutControlItem11,
				layoutControlItem10,
				layoutControlItem9,
				emptySpaceItem2,
				layoutControlItem1,
				layoutControlItem4
			});
			layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.OptionsItemText.TextToControlDistance = 0;
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			layoutControlGroup1.Size = new System.Drawing.Size(906, 199);
			layoutControlGroup1.Text = "Cadastro Prestador";
			layoutControlGroup1.TextVisible = false;
			layoutControlItem5.AllowHotTrack = false;
			layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			layoutControlItem5.AppearanceItemCaption.ForeColor = System.Drawing.SystemColors.ControlText;
			layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
			layoutControlItem5.AppearanceItemCaption.Options.UseForeColor = true;
			layoutControlItem5.Control = sNumeroConselhoTextEdit;
			layoutControlItem5.CustomizationFormText = "Numero do Conselho";
			layoutControlItem5.Location = new System.Drawing.Point(531, 37);
			layoutControlItem5.MinSize = new System.Drawing.Size(170, 37);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Size = new System.Drawing.Size(184, 37);
			layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem5.Text = "Número do Conselho";
			layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem5.TextSize = new System.Drawing.Size(166, 13);
			layoutControlItem5.TextToControlDistance = 0;
			layoutControlItem6.AllowHotTrack = false;
			layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
			layoutControlItem6.Control = sConselhoSiglaGridLookUpEdit;
			layoutControlItem6.CustomizationFormText = "Sigla do Conselho Profissional";
			layoutControlItem6.Location = new System.Drawing.Point(348, 37);
			layoutControlItem6.MinSize = new System.Drawing.Size(170, 37);
			layoutControlItem6.Name = "layoutControlItem6";
			layoutControlItem6.Size = new System.Drawing.Size(183, 37);
			layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem6.Text = "Sigla do Conselho Profissional";
			layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem6.TextSize = new System.Drawing.Size(166, 13);
			layoutControlItem6.TextToControlDistance = 0;
			layoutControlItem11.AllowHotTrack = false;
			layoutControlItem11.Control = sCodigoCBOSGridLookUpEdit;
			layoutControlItem11.CustomizationFormText = "Código do CBO";
			layoutControlItem11.Location = new System.Drawing.Point(0, 37);
			layoutControlItem11.MinSize = new System.Drawing.Size(170, 37);
			layoutControlItem11.Name = "layoutControlItem11";
			layoutControlItem11.Size = new System.Drawing.Size(174, 37);
			layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem11.Text = "Código do CBO";
			layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem11.TextSize = new System.Drawing.Size(166, 13);
			layoutControlItem11.TextToControlDistance = 0;
			layoutControlItem10.AllowHotTrack = false;
			layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
			layoutControlItem10.Control = sNomeProfissionaisTextEdit1;
			layoutControlItem10.CustomizationFormText = "Nome do Profissional";
			layoutControlItem10.Location = new System.Drawing.Point(174, 0);
			layoutControlItem10.MinSize = new System.Drawing.Size(170, 37);
			layoutControlItem10.Name = "layoutControlItem10";
			layoutControlItem10.Size = new System.Drawing.Size(724, 37);
			layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem10.Text = "Nome do Profissional";
			layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem10.TextSize = new System.Drawing.Size(166, 13);
			layoutControlItem10.TextToControlDistance = 0;
			layoutControlItem9.AllowHotTrack = false;
			layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25f);
			layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
			layoutControlItem9.Control = sCPFTextEdit1;
			layoutControlItem9.CustomizationFormText = "CPF";
			layoutControlItem9.Location = new System.Drawing.Point(0, 0);
			layoutControlItem9.MaxSize = new System.Drawing.Size(174, 37);
			layoutControlItem9.MinSize = new System.Drawing.Size(174, 37);
			layoutControlItem9.Name = "layoutControlItem9";
			layoutControlItem9.Size = new System.Drawing.Size(174, 37);
			layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem9.Text = "CPF ";
			layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem9.TextSize = new System.Drawing.Size(166, 13);
			layoutControlItem9.TextToControlDistance = 0;
			emptySpaceItem2.AllowHotTrack = false;
			emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			emptySpaceItem2.Location = new System.Drawing.Point(0, 74);
			emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new System.Drawing.Size(898, 117);
			emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem2.Text = "emptySpaceItem2";
			emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
			layoutControlItem1.Control = gluUF;
			layoutControlItem1.CustomizationFormText = "UF";
			layoutControlItem1.Location = new System.Drawing.Point(715, 37);
			layoutControlItem1.MinSize = new System.Drawing.Size(170, 37);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(183, 37);
			layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem1.Text = "UF";
			layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem1.TextSize = new System.Drawing.Size(166, 13);
			layoutControlItem4.Control = textEdit1;
			layoutControlItem4.CustomizationFormText = "Cód. Prestador na Operadora";
			layoutControlItem4.Location = new System.Drawing.Point(174, 37);
			layoutControlItem4.MaxSize = new System.Drawing.Size(174, 37);
			layoutControlItem4.MinSize = new System.Drawing.Size(174, 37);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Size = new System.Drawing.Size(174, 37);
			layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem4.Text = "Cód. Prestador na Operadora";
			layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem4.TextSize = new System.Drawing.Size(166, 13);
			layoutControlItem3.AllowHotTrack = false;
			layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			layoutControlItem3.AppearanceItemCaption.ForeColor = System.Drawing.SystemColors.ControlText;
			layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
			layoutControlItem3.AppearanceItemCaption.Options.UseForeColor = true;
			layoutControlItem3.Control = sNumeroConselhoTextEdit;
			layoutControlItem3.CustomizationFormText = "Numero do Conselho";
			layoutControlItem3.Location = new System.Drawing.Point(340, 37);
			layoutControlItem3.MaxSize = new System.Drawing.Size(189, 37);
			layoutControlItem3.MinSize = new System.Drawing.Size(189, 37);
			layoutControlItem3.Name = "layoutControlItem5";
			layoutControlItem3.Size = new System.Drawing.Size(189, 37);
			layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem3.Text = "Número do Conselho";
			layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem3.TextSize = new System.Drawing.Size(166, 13);
			layoutControlItem3.TextToControlDistance = 0;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.AutoSize = true;
			base.ClientSize = new System.Drawing.Size(906, 229);
			base.Controls.Add(_layoutControl);
			base.Name = "CadastroProfissionalForm";
			Text = "Cadastro de Profissionais";
			base.Load += new System.EventHandler(CadastroProfissionalForm_Load);
			base.Controls.SetChildIndex(_layoutControl, 0);
			((System.ComponentModel.ISupportInitialize)_layoutControl).EndInit();
			_layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)(bsProfissional)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gluUF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bsPRFIdentificacao)).EndInit();
			((System.ComponentModel.ISupportInitialize)(DM_UF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sCodigoCBOSGridLookUpEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bsProfissionais_CBOS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(DM_CBOS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sCodigoCBOSGridLookUpEditView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sConselhoSiglaGridLookUpEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(DM_CONSELHO_PROFISSIONAL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sConselhoSiglaGridLookUpEditView)).EndInit();
			((System.ComponentModel.ISupportInitialize)sNomeProfissionaisTextEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sCPFTextEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sCPFTextEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sNumeroConselhoTextEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)iControlePRFSpinEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)vpCadastroProfissional).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
			ResumeLayout(false);
		}
	}
}
