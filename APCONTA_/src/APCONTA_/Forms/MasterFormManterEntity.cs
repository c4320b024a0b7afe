/*
 * Base form for editing one record of a guide entity, driven by a toolbar of Include, Alter,
 * Delete, Save, Cancel, Print and Search buttons acting on a BindingSource. A subclass calls one
 * of the Start overloads to hand over its form, binding source, validation provider and layout
 * controls. These are kept and reused by every button handler. Each handler copies bind.Current
 * into bindingSourceMestre and asks BPMasterManter to check, insert, update or delete it. It then
 * resets the toolbar through DefinirItensVisualizacao and raises RefreshBindingSourcesEvent so the
 * subclass can reload dependent data. When the shown record is gone, the last stored entity is
 * fetched by invoking GetLastOrDefault through reflection with TipoEntity.
 */
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using APCONTA_.Utils;
using APCONTA_.Utils.Enuns;
using APCONTA_.Utils.RI;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.DTO;
using Dominio.Utils.Extensoes;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Business.Objetos;
using FENTETIA;
using RI = APCONTA_.Utils.RI;

namespace APCONTA_.Forms
{
    public class MasterFormManterEntity : MasterBaseForm
    {
        #region Campos

        /// <summary>
        /// Provider handed in by Start; btnCancelarMaster_ItemClick clears its errors after
        /// discarding edits.
        /// </summary>
        private DXValidationProvider validationProvider;
        /// <summary>
        /// When true, GetLastOrDefault also filters by the logged provider's iControlePRT.
        /// CheckProfissionais sets it to false once the current record is a TSW_PRF_Profissionais.
        /// Nothing here sets it back to true except another Start call.
        /// </summary>
        private bool isFilterPRT = true;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Toolbar manager and its items; each button's ItemClick is wired to the matching handler
        /// in InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bmeManterEntity;
        protected DevExpress.XtraBars.BarButtonItem btnImprimirMaster;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        public DevExpress.XtraBars.BarButtonItem btnGravarMaster;
        protected DevExpress.XtraBars.BarButtonItem btnEnviarWebServiceMaster;
        protected DevExpress.XtraBars.BarButtonItem btnIncluirMaster;
        protected DevExpress.XtraBars.BarButtonItem btnAlterarMaster;
        protected DevExpress.XtraBars.BarButtonItem btnExcluirMaster;
        protected DevExpress.XtraBars.BarButtonItem btnCancelarMaster;
        protected DevExpress.XtraBars.BarButtonItem btnPesquisarMaster;
        protected DevExpress.XtraBars.BarButtonItem btnRecursarMaster;

        #endregion

        #region [ DELEGATES ]

        /// <summary>
        /// Signature for the refresh notification; the RefreshBindingSourceEvents argument carries
        /// IsNew and IsCancelEdit.
        /// </summary>
        protected delegate void RefreshBindingSources(object sender, RefreshBindingSourceEvents e);

        #endregion

        #region [ DELEGATES EVENTS ]

        /// <summary>
        /// Raised only through ExecuteRefreshBinding, after include, delete, cancel and save, so
        /// subscribers can rebind child data to the new current record.
        /// </summary>
        protected event RefreshBindingSources RefreshBindingSourcesEvent;

        #endregion

        #region Construtores

        /// <summary>
        /// Sets isCalcularTotal to true, which the typed constructor does not do. TipoDTO,
        /// TipoEntity and _bmeManterEntity are left untouched here.
        /// </summary>
        public MasterFormManterEntity()
        {
            InitializeComponent();
            isCalcularTotal = true;
        }

        /// <summary>
        /// TipoEntity becomes the generic argument when GetLastOrDefault is invoked by reflection.
        /// TipoDTO supplies the default order-by property and the report type used by Print.
        /// </summary>
        public MasterFormManterEntity(Type _tipoDTO, Type _tipoEntity)
        {
            this.InitializeComponent();
            this.TipoDTO = _tipoDTO;
            this.TipoEntity = _tipoEntity;
            this._bmeManterEntity = this.bmeManterEntity;
        }

        #endregion [ CONSTRUTORES ]

        #region Properties

        /// <summary>
        /// Every button handler in this class sets this to false before acting; nothing in this
        /// class reads it.
        /// </summary>
        protected bool isCalcularTotal { get; set; }

        /// <summary>
        /// This and the next two properties are stored only by the second Start overload and are
        /// not read in this class.
        /// </summary>
        protected string ColumnSearchDefault { get; set; }

        protected string SearchByDefault { get; set; }

        protected string ExpressionDefault { get; set; }

        /// <summary>
        /// Holds the current record itself, not a binding source, refreshed from bind.Current by
        /// the handlers. It is dynamic so sNumeroGuiaPrestador and sNomeBeneficiario can be read
        /// without a shared type.
        /// </summary>
        public dynamic bindingSourceMestre { get; set; }

        /// <summary>
        /// Layouts passed to Start; they drive button enabling, tab stops and grid editor mode.
        /// Each loop over them checks for null, so calls made before Start do nothing.
        /// </summary>
        private LayoutControl[] layouts { get; set; }

        public Bar _bmeManterEntity { get; set; }

        #endregion

        #region Start_FORM_MANTER_FORMS

        /// <summary>
        /// Método Start que inicializa o Form principal.
        ///
        /// </summary>
        protected void Start(ref Form _form, ref BindingSource _bind, ref DXValidationProvider _provider, bool IsFilterPRT = true, params LayoutControl[] _layout)
        {
            // layouts must be assigned before DefinirItensVisualizacao and GridBehavior, since
            // both loop over it. The starting toolbar state depends on the binding source:
            // PESQUISAR when it already has a current record, otherwise INCLUIR for an empty form.
            try
            {
                isFilterPRT = IsFilterPRT;
                bind = _bind;
                form = _form;
                layouts = _layout;
                validationProvider = _provider;
                if (_bind != null && _bind.Current != null)
                {
                    DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                }
                else
                {
                    DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.INCLUIR);
                }
                this.GridBehavior();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        protected void Start(ref Form _form, ref BindingSource _bind, ref DXValidationProvider _provider, Boolean IsFilterPRT = true, String _columnSearchDefault = null, String _SearchbyDefault = null, string ExpressionDefault = null, params LayoutControl[] _layout)
        {
            // Unlike the first overload, this one always starts in ALTERAR mode whatever the
            // binding source holds. It also records the search defaults.
            try
            {
                isFilterPRT = IsFilterPRT;
                bind = _bind;
                form = _form;
                layouts = _layout;
                ColumnSearchDefault = _columnSearchDefault;
                SearchByDefault = _SearchbyDefault;
                this.ExpressionDefault = ExpressionDefault;
                validationProvider = _provider;
                DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.ALTERAR);
                this.GridBehavior();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        #endregion

        #region Eventos

        #region MasterFormEvent

        /// <summary>
        /// Returns true only when there is a current record that BPMasterManter no longer finds. An
        /// empty binding source gives false. As a side effect it refreshes bindingSourceMestre.
        /// </summary>
        private bool IsDeleted()
        {
            this.bindingSourceMestre = bind.Current;
            return this.bindingSourceMestre != null && !BPMasterManter.ExistEntity(this.bindingSourceMestre);
        }

        /// <summary>
        /// When the record is gone, shows the warning and returns the button pressed (OK);
        /// otherwise returns DialogResult.None. Callers go on only when they get None.
        /// </summary>
        private DialogResult? IsDeletedMessage()
        {
            return IsDeleted() ? XtraMessageBox.Show("Objeto a ser manipulado já foi removido! Feche a guia ou inicie um novo cadastro", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) : DialogResult.None;
        }

        /// <summary>
        /// Enables tab stops, appends a blank item and makes it current, then shows the new-record
        /// title.
        /// </summary>
        public virtual void btnIncluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                isCalcularTotal = false;
                FocusedAll(true);
                // A record removed elsewhere is dropped first, so the list does not keep a stale
                // item next to the new one.
                if (IsDeleted())
                {
                    bind.Clear();
                }
                // The new item becomes the current one (Mono's BindingSource.AddNew leaves Position where it was).
                bind.Position = bind.IndexOf(bind.AddNew());
                DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.INCLUIR);
                // btnCancelarMaster_ItemClick later treats a title containing "Novo" as an unsaved
                // new record, so this title and that check work together.
                form.Text = RI._RI.Mensagem("MSG07", BuscarNomeGuia());

                // IsNew true tells subscribers a blank record is now current.
                ExecuteRefreshBinding(new RefreshBindingSourceEvents() { IsCancelEdit = false, IsNew = true });
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        public virtual void btnAlterarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                isCalcularTotal = false;
                FocusedAll(true);
                // Runs before IsDeletedMessage, so it sees the record left by the previous
                // handler; IsDeleted only refreshes bindingSourceMestre afterwards.
                CheckProfissionais();
                if (IsDeletedMessage() == DialogResult.None)
                {
                    DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.ALTERAR);
                    // When the current record has an iNumeroLote property, it is set to null. The
                    // currency manager and form are then refreshed so bound controls show the
                    // cleared value.
                    if (bind != null && bind.Current != null && bind.Current.GetType().GetProperty("iNumeroLote") != null)
                    {
                        bind.Current.GetType().GetProperty("iNumeroLote").SetValue(bind.Current, null, null);
                        bind.CurrencyManager.Refresh();
                        Refresh();
                    }
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        public virtual void btnExcluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                isCalcularTotal = false;
                CheckProfissionais();

                if (IsDeletedMessage() == DialogResult.None)
                {
                    // Stays true when no stored record remains, so subscribers are told the form
                    // is back to a new record.
                    Boolean flagInsert = true;
                    this.bindingSourceMestre = bind.Current;
                    if (XtraMessageBox.Show(RI._RI.Mensagem("MSG08"), "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        BPMasterManter.Delete(this.bindingSourceMestre);
                        bind.Clear();
                        // The entity type is known only at run time, so GetLastOrDefault is found
                        // by name and closed over TipoEntity. The first public method with that
                        // name is used.
                        dynamic last = this.GetType().GetMethods().Where(t => t.Name.Equals("GetLastOrDefault")).FirstOrDefault().MakeGenericMethod(TipoEntity).Invoke(this, null);
                        if (last != null)
                        {
                            try
                            {
                                // The title reads dynamic members; if the entity lacks them, the
                                // exception is swallowed and the title stays as it was.
                                form.Text = RI._RI.Mensagem("MSG06", BuscarNomeGuia(), last.sNumeroGuiaPrestador, last.sNomeBeneficiario);
                            }
                            catch (Exception){ }
                            this.bindingSourceMestre = last;
                            // Setting a single object as DataSource makes the binding source a
                            // one-item list holding the last stored record.
                            this.bind.DataSource = last;
                            flagInsert = false;
                        }
                        else
                        {
                            form.Text = RI._RI.Mensagem("MSG07", BuscarNomeGuia());
                        }

                        ExecuteRefreshBinding(new RefreshBindingSourceEvents() { IsCancelEdit = false, IsNew = flagInsert });

                        XtraMessageBox.Show(RI._RI.Mensagem("MSG11"), "Sucesso!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        public virtual void btnCancelarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                isCalcularTotal = false;
                FocusedAll(false);
                CheckProfissionais();
                // Read before CancelEdit and the title changes below; it decides between the
                // existing-record and new-record paths.
                Boolean flagNew = form.Text.Contains("Novo");
                // Discards pending edits on the current item; for an item added by Include this
                // can remove it from the list.
                bind.CancelEdit();
                this.bindingSourceMestre = bind.Current;
                RI._RI.LimparErros(ref validationProvider);

                DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                // Existing record: reload it from storage with FindByEntity. If it is gone, show
                // the last stored entity; if there is none, show the new-record title.
                if (!flagNew)
                {
                    // The list is replaced below by one record: Mono's CurrencyManager keeps its position through the
                    // replacement (Windows' moves it into the new list), so a second record of the tab left it past the end.
                    bind.Position = 0;
                    // Despite its name this holds the stored entity, or null when it no longer
                    // exists.
                    var count = BPMasterManter.FindByEntity(this.bindingSourceMestre);
                    if (count != null)
                    {
                        try
                        {
                            this.Text = RI._RI.Mensagem("MSG06", BuscarNomeGuia(), count.sNumeroGuiaPrestador, count.sNomeBeneficiario);
                        }
                        catch (Exception){ }
                        bind.DataSource = count;
                    }
                    else
                    {
                        dynamic last = this.GetType().GetMethods().Where(t => t.Name.Equals("GetLastOrDefault")).FirstOrDefault().MakeGenericMethod(TipoEntity).Invoke(this, null);
                        if (last != null)
                        {
                            try
                            {
                                form.Text = RI._RI.Mensagem("MSG06", BuscarNomeGuia(), last.sNumeroGuiaPrestador, last.sNomeBeneficiario);
                            }
                            catch (Exception) { }
                            bind.DataSource = last;
                            DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                        }
                        else
                        {
                            form.Text = RI._RI.Mensagem("MSG07", BuscarNomeGuia());
                        }
                    }
                }
                else
                {
                    // New-record path: if items remain after CancelEdit, the current one is shown.
                    // Otherwise the last stored entity is loaded, and an empty store leaves the
                    // form as it is.
                    if (bind.Count > 0)
                    {
                        this.Text = BuscarNomeGuia();
                        dynamic last = bind.Current;
                        try
                        {
                            this.Text = RI._RI.Mensagem("MSG06", BuscarNomeGuia(), last.sNumeroGuiaPrestador, last.sNomeBeneficiario);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            dynamic last = this.GetType().GetMethods().Where(t => t.Name.Equals("GetLastOrDefault")).FirstOrDefault().MakeGenericMethod(TipoEntity).Invoke(this, null);
                            if (last != null)
                            {
                                try
                                {
                                    form.Text = RI._RI.Mensagem("MSG06", BuscarNomeGuia(), last.sNumeroGuiaPrestador, last.sNomeBeneficiario);
                                }
                                catch (Exception) { }
                                this.bindingSourceMestre = last;
                                bind.DataSource = last;
                                DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                // Forces bound controls to redraw from whatever record is now current before
                // subscribers are notified.
                bind.CurrencyManager.Refresh();
                // IsCancelEdit true lets subscribers tell a cancel apart from a save.
                ExecuteRefreshBinding(new RefreshBindingSourceEvents() { IsCancelEdit = true, IsNew = false });

            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        public virtual void btnGravar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                isCalcularTotal = false;
                FocusedAll(false);

                // EndEdit pushes pending control values into the current item; without it the
                // saved record could miss the latest input.
                bind.EndEdit();
                this.bindingSourceMestre = bind.Current;

                // Records with an sVersaoTISS property are stamped with the global TISS version
                // before being stored.
                if (this.bindingSourceMestre.GetType().GetProperty("sVersaoTISS") != null)
                {
                    this.bindingSourceMestre.GetType().GetProperty("sVersaoTISS").SetValue(this.bindingSourceMestre, _Globais._sVersaoTISS, null);
                }

                // Existence decides the operation. An item just added by Include is not stored yet
                // and is inserted; saving it a second time finds it and updates it.
                if (BPMasterManter.ExistEntity(this.bindingSourceMestre))
                {
                    BPMasterManter.Update(this.bindingSourceMestre);
                }
                else
                {
                    BPMasterManter.Insert(this.bindingSourceMestre);
                }

                try
                {
                    form.Text = RI._RI.Mensagem("MSG06", BuscarNomeGuia(), this.bindingSourceMestre.sNumeroGuiaPrestador, this.bindingSourceMestre.sNomeBeneficiario);
                }
                catch (Exception){ }
                DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                bind.CurrencyManager.Refresh();
                XtraMessageBox.Show(RI._RI.Mensagem("MSG10"), "Sucesso!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                ExecuteRefreshBinding(new RefreshBindingSourceEvents() { IsCancelEdit = false, IsNew = false });

                FocusedAll(false);
            }
            catch (Exception ex)
            {
                // On failure, tab stops are turned back on so the user can correct input. A
                // DbEntityValidationException is rethrown as its own type so callers can read the
                // entity errors.
                FocusedAll(true);
                if (ex.GetType() == typeof(System.Data.Entity.Validation.DbEntityValidationException))
                {
                    throw ((DbEntityValidationException)ex);
                }
                else
                {
                    throw ex;
                }
            }
        }
        
        protected virtual void btnImprimirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs inside ExecuteWithTryCatch, so the ExceptionTratada thrown for a removed record
            // reaches that wrapper instead of escaping the click.
            isCalcularTotal = false;
            ExecuteWithTryCatch(() =>
            {
                bind.EndEdit();
                this.bindingSourceMestre = bind.Current;

                if (!BPMasterManter.ExistEntity(this.bindingSourceMestre))
                {
                    throw new ExceptionTratada("Objeto a ser manipulado já foi removido! Feche a guia ou inicie um novo cadastro");
                }

                // TipoDTO must expose a static BindRelatorioGuia property holding a report Type.
                // That type is built from the record, the preview and the guide name, then shown
                // in a new tab.
                var repBind = TipoDTO.GetProperty("BindRelatorioGuia").GetValue(null, null);
                var r = new _Preview();
                var o = Activator.CreateInstance(repBind as Type, this.bindingSourceMestre, r,BuscarNomeGuia());
                r.Report = o as XtraMasterRelatorioEntity;
                RI._RI.AddTabPage(r, true);
            });
        }

        public virtual void btnPesquisarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Acts only when sender is a non-empty string naming the guide. If a tab called
                // "Pesquisar " plus that name can be focused, nothing more happens. Otherwise the
                // search screen is opened through the main menu, provided it exists.
                if (!string.IsNullOrEmpty(sender as string))
                {
                    if (!RI._RI.FocusTabPageVisible("Pesquisar " + sender))
                    {
                        if (MenuPrincipalForm.menu != null)
                        {
                            InvokePesquisar();
                        }
                    }
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Empty hook for subclasses; the button starts hidden (Visibility Never) in
        /// InitializeComponent.
        /// </summary>
        public virtual void btnRecursarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Empty hook for subclasses; like Recursar, its button starts hidden.
        /// </summary>
        protected virtual void btnEnviarWebService_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Maps the guide name to an EnumButtonRibbonEvent value by a case-insensitive match on its
        /// description. It then finds the menu's public instance method whose
        /// MethodAttribute.tipoBotao equals that value. It returns true once the enum value is
        /// matched, even if no method is found, and returns false on no match or on any exception.
        /// </summary>
        private Boolean InvokePesquisar()
        {
            EnumButtonRibbonEvent enumButtonRibbonEvent = EnumButtonRibbonEvent.CADASTRO_GUIA_CONSULTA;
            try
            {
                String nomeGuia = BuscarNomeGuia();
                bool flag = false;
                System.Reflection.MethodInfo pesquisar = null;

                var t = EnumExtensions.GetEnumDescriptions<EnumButtonRibbonEvent>(EnumButtonRibbonEvent.CADASTRO_GUIA_CONSULTA, true).Where(t1 => t1.Description.Equals(nomeGuia, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                if (t != null)
                {
                    flag = Enum.TryParse(t.Value, out enumButtonRibbonEvent);
                }

                if (flag == true)
                {
                    // Only the first MethodAttribute of each method is checked, and the loop stops
                    // at the first matching method.
                    foreach (System.Reflection.MethodInfo m in MenuPrincipalForm.menu.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
                    {
                        Object[] atributes = m.GetCustomAttributes(typeof(MethodAttribute), true);
                        if (atributes != null && atributes.Length > 0)
                        {
                            MethodAttribute attr = atributes[0] as MethodAttribute;
                            if (attr != null && attr.tipoBotao.Equals(enumButtonRibbonEvent))
                            {
                                pesquisar = m;
                                break;
                            }
                        }
                    }
                    if (pesquisar != null)
                    {
                        // The two nulls fill the sender and event-argument parameters of the
                        // menu's handler.
                        pesquisar.Invoke(MenuPrincipalForm.menu, new object[] { null, null });
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Forwards the status to RI._RI._DefineItensHabilitado together with the seven toolbar
        /// buttons. It is virtual so subclasses can enable their own controls as well.
        /// </summary>
        protected virtual void DefineItensHabilitados(BindingSource _bs, LayoutControl _layout, DefineItensHabilitados _status)
        {
            try
            {
                RI._RI._DefineItensHabilitado(_status, _bs,
                    _layout, btnIncluirMaster, btnAlterarMaster,
                    btnExcluirMaster, btnGravarMaster, btnCancelarMaster,
                    btnPesquisarMaster, btnImprimirMaster);
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// The ordering column is the first TipoDTO property carrying DefaultOrderByAttribute, or
        /// an empty string when none has it. Results are always filtered by the TISS version, and
        /// by the logged provider too while isFilterPRT is true.
        /// </summary>
        public T GetLastOrDefault<T>() where T : class
        {
            try
            {
                // Runs first so professional records are not restricted to the logged provider.
                CheckProfissionais();
                var sOrderBy = string.Empty;
                foreach (var property in this.TipoDTO.GetProperties())
                {
                    if (property.GetCustomAttributes(typeof(DefaultOrderByAttribute), true) != null && property.GetCustomAttributes(typeof(DefaultOrderByAttribute), true).Count() > 0)
                    {
                        sOrderBy = property.Name;
                        break;
                    }
                }

                if (isFilterPRT)
                {
                    return BPMasterManter.LastOrDefault<T>(sOrderBy, _Globais._sVersaoTISS, _Globais.PrestadorLogado.iControlePRT);
                }
                else
                {
                    return BPMasterManter.LastOrDefault<T>(sOrderBy, _Globais._sVersaoTISS);
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        #endregion

        #region OtherEvent

        /// <summary>
        /// Applies the same status to every layout, using bind as the data source; it does nothing
        /// before Start has set layouts.
        /// </summary>
        protected void DefinirItensVisualizacao(DefineItensHabilitados _status)
        {
            try
            {
                if (layouts != null)
                {
                    foreach (var item in layouts)
                    {
                        DefineItensHabilitados(bind, item, _status);
                    }
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Runs the action and shows any exception's message, on its own line inside MSG05, instead
        /// of letting it propagate.
        /// </summary>
        protected void ExecuteManterGuias(System.Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(RI._RI.Mensagem("MSG05", "\n" + ex.Message), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Skipped when there are no subscribers, so handlers may raise it whether or not a
        /// subclass listens.
        /// </summary>
        private void ExecuteRefreshBinding(RefreshBindingSourceEvents e)
        {
            if (RefreshBindingSourcesEvent != null)
            {
                RefreshBindingSourcesEvent(this, e);
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Tries twelve guide business processes in a fixed order and stops at the first non-null
        /// result. The order is five TISS 2.02.03 guide types, then the same five for 3.01.00, then
        /// the 2.02.03 SADT request and the 3.01.00 procedure request. Returns null when none finds
        /// the card number.
        /// </summary>
        protected BeneficiarioBind BuscarBeneficiario(String _sNumCarteira)
        {
            BeneficiarioBind retorno;
            retorno = BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);
            if (retorno == null)
            {
                retorno = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);
                if (retorno == null)
                {
                    retorno = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);
                    if (retorno == null)
                    {
                        retorno = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);
                        if (retorno == null)
                        {
                            retorno = BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);
                            if (retorno == null)
                            {
                                retorno = BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira);
                                if (retorno == null)
                                {
                                    retorno = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira);
                                    if (retorno == null)
                                    {
                                        retorno = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira);
                                        if (retorno == null)
                                        {
                                            retorno = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira);
                                            if (retorno == null)
                                            {
                                                retorno = BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira);
                                                if (retorno == null)
                                                    {
                                                        retorno = BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira); 
                                                        if (retorno == null)
                                                        {
                                                            retorno = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira);
                                                        }
                                                    }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// One-way switch: once a professionals record is current, provider filtering stays off for
        /// this form. Any exception is swallowed.
        /// </summary>
        private void CheckProfissionais()
        {
            try
            {
                if (bindingSourceMestre != null && bindingSourceMestre is TSW_PRF_Profissionais)
                {
                    isFilterPRT = false;
                }
            }
            catch (Exception ex){ }
        }

        /// <summary>
        /// Passing true enables tab stops for editing (Include, Alter, a failed save); passing
        /// false turns them off after save and cancel. Failures are swallowed.
        /// </summary>
        private void FocusedAll(bool StateFocus)
        {
            try
            {
                if (layouts != null && layouts.Length > 0)
                {
                    foreach (var item in layouts)
                    {
                        AllComponents(item, StateFocus);
                    }
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Visits only the direct children of the layout control. The first matching type test
        /// wins, and DateEdit is tested first, so date editors get the 1900-01-01 minimum as well
        /// as the tab stop. A SimpleButton passes the outer test but matches no branch, so it keeps
        /// its tab stop.
        /// </summary>
        protected void AllComponents(LayoutControl _layoutcontrol, Boolean _focus)
        {
            try
            {
                for (int i = 0; i < _layoutcontrol.Controls.Count; i++)
                {
                    if (_layoutcontrol.Controls[i] is BaseEdit
                        || _layoutcontrol.Controls[i] is SimpleButton
                        || _layoutcontrol.Controls[i] is DateEdit
                        || _layoutcontrol.Controls[i] is TextEdit
                        || _layoutcontrol.Controls[i] is GridLookUpEdit
                        || _layoutcontrol.Controls[i] is LookUpEdit
                        || _layoutcontrol.Controls[i] is ComboBoxEdit
                        || _layoutcontrol.Controls[i] is ButtonEdit)
                    {
                        if (_layoutcontrol.Controls[i] is DateEdit)
                        {
                            (_layoutcontrol.Controls[i] as DateEdit).TabStop = _focus;
                            (_layoutcontrol.Controls[i] as DateEdit).Properties.MinValue = Convert.ToDateTime("01/01/1900");
                            (_layoutcontrol.Controls[i] as DateEdit).TabStop = _focus;
                        }
                        else if (_layoutcontrol.Controls[i] is TextEdit)
                        {
                            (_layoutcontrol.Controls[i] as TextEdit).TabStop = _focus;
                        }
                        else if (_layoutcontrol.Controls[i] is GridLookUpEdit)
                        {
                            (_layoutcontrol.Controls[i] as GridLookUpEdit).TabStop = _focus;
                        }
                        else if (_layoutcontrol.Controls[i] is LookUpEdit)
                        {
                            (_layoutcontrol.Controls[i] as LookUpEdit).TabStop = _focus;
                        }
                        else if (_layoutcontrol.Controls[i] is ComboBoxEdit)
                        {
                            ((_layoutcontrol.Controls[i] as ComboBoxEdit).Properties as RepositoryItemButtonEdit).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                            (_layoutcontrol.Controls[i] as ComboBoxEdit).TabStop = _focus;
                        }
                        else if (_layoutcontrol.Controls[i] is ButtonEdit)
                        {
                            (_layoutcontrol.Controls[i] as ButtonEdit).TabStop = _focus;
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Every view of every grid placed directly in the layouts gets a single-click editor when
        /// RI.OPR.IsGarvimex is true, and the DevExpress default otherwise.
        /// </summary>
        private void GridBehavior()
        {
            // Called from both Start overloads after layouts is set. If a view is not a GridView,
            // the null cast throws and the exception is swallowed, stopping the loop there.
            try
            {
                if (layouts != null && layouts.Length > 0)
                {
                    foreach (var item in layouts)
                    {
                        for (int i = 0; i < item.Controls.Count; i++)
                        {
                            if (item.Controls[i] is DevExpress.XtraGrid.GridControl)
                            {
                                for (int j = 0; j < (item.Controls[i] as DevExpress.XtraGrid.GridControl).Views.Count; j++)
                                {
                                    ((item.Controls[i] as DevExpress.XtraGrid.GridControl).Views[j] as DevExpress.XtraGrid.Views.Grid.GridView).OptionsBehavior.EditorShowMode = RI.OPR.IsGarvimex ? DevExpress.Utils.EditorShowMode.Click : DevExpress.Utils.EditorShowMode.Default;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }
        #endregion

        #endregion

        /// <summary>
        /// Wired to Load in InitializeComponent; does nothing.
        /// </summary>
        private void MasterFormManterEntity_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposing components also disposes barManager1, which was created with that container.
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
        /// Item Ids run from 0 to 10, with MaxItemId 11 above them. The Gravar button is wired to
        /// btnGravar_ItemClick, and the Enviar webservice and Recursar buttons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterFormManterEntity));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bmeManterEntity = new DevExpress.XtraBars.Bar();
            this.btnIncluirMaster = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlterarMaster = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcluirMaster = new DevExpress.XtraBars.BarButtonItem();
            this.btnGravarMaster = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelarMaster = new DevExpress.XtraBars.BarButtonItem();
            this.btnImprimirMaster = new DevExpress.XtraBars.BarButtonItem();
            this.btnEnviarWebServiceMaster = new DevExpress.XtraBars.BarButtonItem();
            this.btnRecursarMaster = new DevExpress.XtraBars.BarButtonItem();
            this.btnPesquisarMaster = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bmeManterEntity});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnIncluirMaster,
            this.btnAlterarMaster,
            this.btnExcluirMaster,
            this.btnCancelarMaster,
            this.btnImprimirMaster,
            this.btnPesquisarMaster,
            this.btnGravarMaster,
            this.btnEnviarWebServiceMaster,
            this.btnRecursarMaster});
            this.barManager1.MainMenu = this.bmeManterEntity;
            this.barManager1.MaxItemId = 11;
            // 
            // bmeManterEntity
            // 
            this.bmeManterEntity.BarName = "Edição";
            this.bmeManterEntity.DockCol = 0;
            this.bmeManterEntity.DockRow = 0;
            this.bmeManterEntity.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bmeManterEntity.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIncluirMaster),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlterarMaster),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExcluirMaster),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGravarMaster),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelarMaster),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImprimirMaster),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEnviarWebServiceMaster),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRecursarMaster),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPesquisarMaster)});
            this.bmeManterEntity.OptionsBar.AllowDelete = true;
            this.bmeManterEntity.OptionsBar.DisableClose = true;
            this.bmeManterEntity.OptionsBar.DrawDragBorder = false;
            this.bmeManterEntity.OptionsBar.MultiLine = true;
            this.bmeManterEntity.OptionsBar.UseWholeRow = true;
            this.bmeManterEntity.Text = "Edição";
            // 
            // btnIncluirMaster
            // 
            this.btnIncluirMaster.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.btnIncluirMaster.Caption = "Incluir ";
            this.btnIncluirMaster.Glyph = new System.Drawing.Bitmap(16, 16);
            this.btnIncluirMaster.Hint = "Incluir Novo Registro";
            this.btnIncluirMaster.Id = 0;
            this.btnIncluirMaster.Name = "btnIncluirMaster";
            this.btnIncluirMaster.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnIncluirMaster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIncluirMaster_ItemClick);
            // 
            // btnAlterarMaster
            // 
            this.btnAlterarMaster.Caption = "Alterar";
            this.btnAlterarMaster.Glyph = new System.Drawing.Bitmap(16, 16);
            this.btnAlterarMaster.Id = 1;
            this.btnAlterarMaster.Name = "btnAlterarMaster";
            this.btnAlterarMaster.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAlterarMaster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlterarMaster_ItemClick);
            // 
            // btnExcluirMaster
            // 
            this.btnExcluirMaster.Caption = "Excluir";
            this.btnExcluirMaster.Glyph = new System.Drawing.Bitmap(16, 16);
            this.btnExcluirMaster.Id = 2;
            this.btnExcluirMaster.Name = "btnExcluirMaster";
            this.btnExcluirMaster.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnExcluirMaster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcluirMaster_ItemClick);
            // 
            // btnGravarMaster
            // 
            this.btnGravarMaster.Caption = "Gravar";
            this.btnGravarMaster.Glyph = new System.Drawing.Bitmap(16, 16);
            this.btnGravarMaster.Id = 7;
            this.btnGravarMaster.Name = "btnGravarMaster";
            this.btnGravarMaster.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnGravarMaster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGravar_ItemClick);
            // 
            // btnCancelarMaster
            // 
            this.btnCancelarMaster.Caption = "Cancelar";
            this.btnCancelarMaster.Glyph = new System.Drawing.Bitmap(16, 16);
            this.btnCancelarMaster.Id = 3;
            this.btnCancelarMaster.Name = "btnCancelarMaster";
            this.btnCancelarMaster.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCancelarMaster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelarMaster_ItemClick);
            // 
            // btnImprimirMaster
            // 
            this.btnImprimirMaster.Caption = "Imprimir";
            this.btnImprimirMaster.Glyph = new System.Drawing.Bitmap(16, 16);
            this.btnImprimirMaster.Id = 4;
            this.btnImprimirMaster.Name = "btnImprimirMaster";
            this.btnImprimirMaster.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnImprimirMaster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImprimirMaster_ItemClick);
            // 
            // btnEnviarWebServiceMaster
            // 
            this.btnEnviarWebServiceMaster.Caption = "Enviar webservice";
            this.btnEnviarWebServiceMaster.Glyph = global::APCONTA_.Properties.Resources._1438037666_network;
            this.btnEnviarWebServiceMaster.Id = 8;
            this.btnEnviarWebServiceMaster.Name = "btnEnviarWebServiceMaster";
            this.btnEnviarWebServiceMaster.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnEnviarWebServiceMaster.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnEnviarWebServiceMaster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEnviarWebService_ItemClick);
            // 
            // btnRecursarMaster
            // 
            this.btnRecursarMaster.Caption = "Recursar";
            this.btnRecursarMaster.Glyph = global::APCONTA_.Properties.Resources.clipboard_task;
            this.btnRecursarMaster.Id = 10;
            this.btnRecursarMaster.Name = "btnRecursarMaster";
            this.btnRecursarMaster.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRecursarMaster.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnRecursarMaster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRecursarMaster_ItemClick);
            // 
            // btnPesquisarMaster
            // 
            this.btnPesquisarMaster.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnPesquisarMaster.Caption = "Pesquisar";
            this.btnPesquisarMaster.Glyph = new System.Drawing.Bitmap(16, 16);
            this.btnPesquisarMaster.Id = 5;
            this.btnPesquisarMaster.Name = "btnPesquisarMaster";
            this.btnPesquisarMaster.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPesquisarMaster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPesquisarMaster_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(881, 30);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 711);
            this.barDockControlBottom.Size = new System.Drawing.Size(881, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 30);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 681);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(881, 30);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 681);
            // 
            // MasterFormManterEntity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 711);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MasterFormManterEntity";
            this.Text = "MasterForm";
            this.Load += new System.EventHandler(this.MasterFormManterEntity_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
