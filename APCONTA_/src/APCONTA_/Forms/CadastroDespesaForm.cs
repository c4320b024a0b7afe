/*
 * Edits one TSW_DES_Despesas record for the logged-in provider (_Globais.PrestadorLogado) and the
 * current TISS version. The constructor first fills the lookup lists, then binds either the record
 * it is given or a new blank one, and only then hands the form to the base class. Clicking the
 * code editor's button opens a grid of procedures, and picking one fills in the code and the
 * description. Saving checks the required fields and three duplicate rules, sets some fields to
 * fixed values, saves through the base class and puts the code and table into the title.
 * bsDespesa.Current and texto_padrao are shared by all handlers.
 */
using APCONTA_.DTO;
using APCONTA_.DTO.TISS_3_01_00;
using APCONTA_.Utils;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace APCONTA_.Forms
{
    public partial class CadastroDespesaForm : MasterFormManterEntity
    {
        /// <summary>
        /// The title as set by the designer, kept before anything below changes this.Text, so
        /// SetItemText can always rebuild it as "&lt;title&gt; - Cód. X - Tabela Y".
        /// </summary>
        private string texto_padrao
        { get; set; }

        public CadastroDespesaForm(TSW_DES_Despesas _bsDespesa = null, bool IsAlterar = false) : base(typeof(CadastroDespesaDTO), typeof(TSW_DES_Despesas))
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();

                // Captures this.Text while it still holds the designer value; MSG07 and the edit
                // branch overwrite it later.
                texto_padrao = JsonConvert.DeserializeObject<string>(JsonConvert.SerializeObject(this.Text));

                // Start takes the form by ref, and `this` cannot be passed by ref, so a local is
                // used.
                Form form = this;

                // Runs before the record is bound, so the lookups already have their data sources
                // when the bound values are first shown.
                Init();

                bool IsAlterarDespesa = _bsDespesa != null;
                // Editing path: the given entity becomes the binding source's data, so the editors
                // bound to bsDespesa show its fields.
                if (IsAlterarDespesa)
                {
                    this.Text = texto_padrao + " - Cód. " + _bsDespesa.sCodigoDespesa + " - Tabela " + _bsDespesa.sCodigoTabela;
                    bsDespesa.DataSource = _bsDespesa;
                }

                this.Start(ref form, ref this.bsDespesa, ref vpDespesa, true, _layoutControl);

                // New-record path: AddNew adds a blank TSW_DES_Despesas (the designer types
                // bsDespesa) and makes it Current. Its iControleDES stays 0, which the duplicate
                // checks and SetItemText read as "not yet saved".
                if (!IsAlterarDespesa)
                {
                    bsDespesa.AddNew();
                    this.Text = _RI.Mensagem("MSG07", this.Text);
                }

                // Feeds lkCodigo, the hidden grid popup that buttonEditCodigo opens.
                bsCodigo.DataSource = GetDespesasCadastro();

                // Independent of _bsDespesa: a caller can pass IsAlterar to open directly in edit
                // mode.
                if (IsAlterar)
                    btnAlterarMaster_ItemClick(null, null);
            });
        }

        public override void btnGravar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Runs the designer's IsNotBlank rules on code, table, expense type and
                // description; any blank field stops the save and shows the message in the else
                // branch.
                if (vpDespesa.Validate())
                {
                    TSW_DES_Despesas _despesas = this.bsDespesa.Current as TSW_DES_Despesas;

                    string sVersao = _Globais._sVersaoTISS;
                    int iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                    int iControleDES = _despesas.iControleDES;

                    // The three checks run in order and the first hit stops the save. An ID of 0
                    // (new record) matches every record; a positive ID leaves the record itself
                    // out, so re-saving unchanged data passes.
                    if (HasDescription(iControleDES))
                    {
                        XtraMessageBox.Show("Ja existe uma despesa cadastrada com essa descrição!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (HasCodigo(iControleDES))
                    {
                        XtraMessageBox.Show("Ja existe uma despesa cadastrada com esse código!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (Business.BusinessProcess.BPMasterManter.Using<BPDespesa>().GetIsDespesaCadastrada(_despesas, iControlePRT, sVersao).Equals(true))
                    {
                        XtraMessageBox.Show("Ja existe uma despesa cadastrada com esse CÓDIGO!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Written only after the checks pass. The two flags are always "SIM", whatever
                    // the hidden lookups hold, because their layout items are never visible.
                    _despesas.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                    _despesas.sVersaoTISS = _Globais._sVersaoTISS;
                    _despesas.sFaturamentoLiberado = "SIM";
                    _despesas.sAutorizacaoPrevia = "SIM";   
                    

                    // Empty text sets nValor to null; otherwise the converted text replaces
                    // whatever the binding wrote.
                    if (!String.IsNullOrEmpty(txtValor.Text))
                        _despesas.nValor = Convert.ToDecimal(txtValor.Text);
                    else
                        _despesas.nValor = null;

                    // Points the base save at the entity itself; CadastroDespesaForm_Load had set
                    // it to the binding source.
                    this.bindingSourceMestre = _despesas;

                    base.btnGravar_ItemClick(sender, e);

                    // After the save the record may have a nonzero iControleDES, and only then
                    // does the title change.
                    SetItemText();
                }
                else
                    XtraMessageBox.Show("Campo(s) obrigatório(s) não preenchido(s)!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            });
        }

        public override void btnPesquisarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The base search gets BuscarNomeGuia()'s result in place of the sender.
                base.btnPesquisarMaster_ItemClick(this.BuscarNomeGuia(), e);
            });
        }

        public override void btnAlterarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                base.btnAlterarMaster_ItemClick(sender, e);

                SetItemText();
            });
        }

        public override void btnCancelarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                base.btnCancelarMaster_ItemClick(sender, e);

                SetItemText();
            });
        }

        public override void btnExcluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                base.btnExcluirMaster_ItemClick(sender, e);

                this.btnAlterarMaster.Enabled = false;      //trava o botao após a exclusao
                this.btnExcluirMaster.Enabled = false;

                SetItemText();
            });
        }

        public override void btnIncluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                base.btnIncluirMaster_ItemClick(sender, e);
            });
        }

        private void CadastroDespesaForm_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so this is the first value the base class sees;
            // btnGravar_ItemClick replaces it before each save.
            this.bindingSourceMestre = bsDespesa;
        }

        /// <summary>
        /// Builds the procedure list for the code popup from the cached global table, leaving out
        /// rows whose sCodigoTabela is "22". Example: rows from tables "A", "22" and "B" give only
        /// the "A" and "B" rows. The result is a new list, so filtering it does not change the
        /// global cache.
        /// </summary>
        public static List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> GetDespesasCadastro()
        {
            JsonSerializerSettings jSettings = new JsonSerializerSettings();
            jSettings.Formatting = Formatting.Indented;
            jSettings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

            List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> dados = new List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>();

            var _Despesas = BPMasterManter.Using<BPDespesa>()
                .List(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT
                    && t.sVersaoTISS.Equals(_Globais._sVersaoTISS));

            dados.AddRange(_Globais.Procedimentos_Tabelas_TUSS
               .Where(x => !x.sCodigoTabela.Equals("22")).ToList());

            return dados;
        }

        /// <summary>
        /// Leaves the title unchanged when Current is not a TSW_DES_Despesas or when iControleDES
        /// is 0. Example: code "X" and table "Y" give "&lt;texto_padrao&gt; - Cód. X - Tabela Y".
        /// </summary>
        private void SetItemText()
        {
            ExecuteWithTryCatch(() =>
            {
                TSW_DES_Despesas _despesas = this.bsDespesa.Current as TSW_DES_Despesas;
                if (_despesas != null)
                    if (_despesas.iControleDES != 0)
                        this.Text = texto_padrao + " - Cód. " + _despesas.sCodigoDespesa + " - Tabela " + _despesas.sCodigoTabela;
            });
        }

        private void Init()
        {
            ExecuteWithTryCatch(() =>
            {
                // Fills every lookup list before the record is bound.
                LoadDMsAsync();

                btnImprimirMaster.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            });
        }

        /// <summary>
        /// True when another record of this provider has the same description after trimming and
        /// ignoring case, so " Taxa " matches "TAXA". Under the TISS_2_02_02 version only records
        /// of that version are searched. Under any other version, records of every version except
        /// TISS_2_02_02 are searched, so those versions share one pool of descriptions.
        /// </summary>
        private bool HasDescription(int ID)
        {
            string oldVersion = VersaoTISS.TISS_2_02_02.ToDescription();
            string sVersao = _Globais.VersaoTiss.ToDescription();

            TSW_DES_Despesas _Despesa = null;
            int iControlePRT = _Globais.PrestadorLogado.iControlePRT;

            if (sVersao.Equals(oldVersion))
            {
                if (ID > 0)
                {
                    _Despesa = BPMasterManter.Using<BPDespesa>()
                            .FindBy(t => t.sDescricaoDespesa.Trim().ToUpper().Equals(sDescricaoDespesaTextEdit.Text.Trim().ToUpper())
                                && t.sVersaoTISS.Equals(sVersao) && t.iControlePRT == iControlePRT
                                && t.iControleDES != ID);
                }
                else
                {
                    _Despesa = BPMasterManter.Using<BPDespesa>()
                            .FindBy(t => t.sDescricaoDespesa.Trim().ToUpper().Equals(sDescricaoDespesaTextEdit.Text.Trim().ToUpper())
                                && t.sVersaoTISS.Equals(sVersao) && t.iControlePRT == iControlePRT);
                }
            }
            else
            {
                if (ID > 0)
                {
                    _Despesa = BPMasterManter.Using<BPDespesa>()
                            .FindBy(t => t.sDescricaoDespesa.Trim().ToUpper().Equals(sDescricaoDespesaTextEdit.Text.Trim().ToUpper())
                                && !t.sVersaoTISS.Equals(oldVersion) && t.iControlePRT == iControlePRT
                                && t.iControleDES != ID);
                }
                else
                {
                    _Despesa = BPMasterManter.Using<BPDespesa>()
                            .FindBy(t => t.sDescricaoDespesa.Trim().ToUpper().Equals(sDescricaoDespesaTextEdit.Text.Trim().ToUpper())
                                && !t.sVersaoTISS.Equals(oldVersion) && t.iControlePRT == iControlePRT);
                }
            }

            return _Despesa != null;
        }

        /// <summary>
        /// Exact, case-sensitive match of the typed code against this provider's records. There is
        /// no version filter, so a code used under any version counts. A positive ID leaves the
        /// record itself out.
        /// </summary>
        private bool HasCodigo(int ID)
        {
            int iControlePRT = _Globais.PrestadorLogado.iControlePRT;

            TSW_DES_Despesas _Despesa = null;

            if (ID>0)
                _Despesa = BPMasterManter.Using<BPDespesa>()
                        .FindBy(t => t.sCodigoDespesa.Equals(buttonEditCodigo.Text)
                            && t.iControlePRT == iControlePRT
                            && t.iControleDES != ID);
            else
                _Despesa = BPMasterManter.Using<BPDespesa>()
                        .FindBy(t => t.sCodigoDespesa.Equals(buttonEditCodigo.Text)
                            && t.iControlePRT == iControlePRT);
            return _Despesa != null;
        }

        #region [ Funções uteis ]

        private void LoadDMsAsync()
        {
            ExecuteWithTryCatch(() =>
            {
                VersaoTISS _versaoTISS = _Globais.VersaoTiss;

                // Compares the enum name, not its description. This branch rebuilds the columns
                // and member names of both lookups to fit the entity lists from the business
                // layer, and the designer's Codigo/Descricao fields no longer apply.
                if (_versaoTISS.ToString() == "TISS_2_02_03")
                {
                    this.sCodigoTabelaLookUpEdit.Properties.Columns.Clear();
                    this.sCodigoTabelaLookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("sCodigoTabela", "Cód.", 80));
                    this.sCodigoTabelaLookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("sDescricaoTabela", "Descrição", 150));

                    this.sCodigoTabelaLookUpEdit.Properties.DisplayMember = "sDescricaoTabela";
                    this.sCodigoTabelaLookUpEdit.Properties.ValueMember = "sCodigoTabela";

                    this.sCodigoTipoDespesaGridLookUpEdit.Properties.View.Columns.Clear();
                    var colsCodigo = this.sCodigoTipoDespesaGridLookUpEdit.Properties.View.Columns.Add();
                    colsCodigo.FieldName = "sCodigoTipoDespesa";
                    colsCodigo.Caption = "Cód.";
                    colsCodigo.Width = 80;
                    colsCodigo.Visible = true;

                    var colsDescricao = this.sCodigoTipoDespesaGridLookUpEdit.Properties.View.Columns.Add();
                    colsDescricao.FieldName = "sDescricaoTipoDespesa";
                    colsDescricao.Caption = "Descrição";
                    colsDescricao.Width = 120;
                    colsDescricao.Visible = true;

                    this.sCodigoTipoDespesaGridLookUpEdit.Properties.DisplayMember = "sDescricaoTipoDespesa";
                    this.sCodigoTipoDespesaGridLookUpEdit.Properties.ValueMember = "sCodigoTipoDespesa";

                    this.sCodigoTabelaLookUpEdit.Properties.DataSource = BPMasterManter.Using<BPTabelas>().List();
                    this.sCodigoTipoDespesaGridLookUpEdit.Properties.DataSource = BPMasterManter.Using<BPTipoDespesa>().List();
                }
                else
                {
                    // Every other version uses TISS domain classes through the three binding
                    // sources that the designer attached to the lookups.
                    DM_SIM_NAO.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.SimNao>();
                    DM_TIPO_DESPESA.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.OutrasDespesas>();
                    DM_TABELA1.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.Tabela>();
                    var items = DM_TABELA1.List;
                    var __despesas = new List<TabelasDTO>();
                    // Each item is cloned into a TabelasDTO so it can be checked by Codigo; code
                    // "22" is dropped, as in GetDespesasCadastro.
                    foreach (var item in items)
                    {
                        TabelasDTO tabela = _RI.Clonar<TabelasDTO>(item);
                        if(tabela.Codigo != "22")
                            __despesas.Add(tabela);
                    }
                    // The lookup reads DM_TABELA1, so replacing its DataSource is enough for the
                    // filtered list to show.
                    DM_TABELA1.DataSource = __despesas;
                }
            });
        }

        private void buttonEditCodigo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // lkCodigo sits in the layout's hidden items, so it is placed over the code editor
                // before its popup opens there.
                this.lkCodigo.Top = this.buttonEditCodigo.Top;
                this.lkCodigo.Left = this.buttonEditCodigo.Left;

                this.lkCodigo.ShowPopup();
            });
        }

        private void lkCodigo_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // GetSelectedDataRow gives null when the popup closes without a row chosen, and
                // then neither field changes.
                TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 _Procedimento = (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_PRC_Procedimentos_TUSS_TISS_3_02_00;
                if (_Procedimento != null)
                {
                    string descricao = this.buttonEditCodigo.Text;

                    // Cuts the description to 150 characters, the MaxLength of the description
                    // editor. A 200-character description keeps its first 150; a 40-character one
                    // is kept whole.
                    int limite = _Procedimento.sDescricaoProcedimento.Length;
                    if (limite > 150)
                        limite = 150;

                    this.sDescricaoDespesaTextEdit.Text = _Procedimento.sDescricaoProcedimento.Substring(0, limite);

                    this.buttonEditCodigo.Text = _Procedimento.sCodigoProcedimento;
                }
            });
        }

        private void buttonEditCodigo_Leave(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Closes the popup when focus leaves the code editor, so it does not stay open
                // over other fields.
                this.lkCodigo.ClosePopup();
            });
        }

        #endregion

        /// <summary>
        /// Keeps nValor in step with every keystroke. Empty text leaves the previous value, and the
        /// save handler sets it to null.
        /// </summary>
        private void txtValor_EditValueChanged(object sender, EventArgs e)
        {
            TSW_DES_Despesas despesa = this.bsDespesa.Current as TSW_DES_Despesas;

            if (!String.IsNullOrEmpty(txtValor.Text))
                despesa.nValor = Convert.ToDecimal(txtValor.Text);

            // Makes the controls bound to bsDespesa re-read the current record after the direct
            // write.
            bsDespesa.CurrencyManager.Refresh();
        }

        /// <summary>
        /// Adicionado para fechar os componentes ao tocar em outro lugar da tela
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _layoutControl_Click(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Only the code popup needs closing; the other lookups close on their own.
                this.lkCodigo.ClosePopup();
            });
        }

    }
}
