/*
 * Edits one TSW_OTP_OrtesesProteses record on top of MasterFormManterEntity. The constructor loads
 * the Tabela lookup list and binds either the record it was given or a new blank row. It then
 * hands the form, binding source, validation provider and layout to Start, and can go straight
 * into edit mode. Saving validates the required fields, copies iControlePRT from
 * _Globais.PrestadorLogado and runs the BPOrtesesProteses check before the base save. The toolbar
 * overrides wrap the base actions in ExecuteWithTryCatch and rebuild the window title through
 * SetItemText.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dominio.Models;
using Business.BusinessProcess;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using APCONTA_.Utils.RI;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class CadastroOPM_TISS_2_02_03 : MasterFormManterEntity
    {
        /// <summary>
        /// Designer caption kept as the fixed prefix, so later titles are rebuilt from it and
        /// suffixes never pile up.
        /// </summary>
        private string texto_padrao { get; set; }

        /// <summary>The one-argument form the screens that open cadastros by reflection use (Activator fills no defaults).</summary>
        public CadastroOPM_TISS_2_02_03(TSW_OTP_OrtesesProteses _bsProcedimento) : this(_bsProcedimento, false)
        {
        }

        /// <summary>
        /// A null record means a new entry is created; IsAlterar true calls the edit action once
        /// setup is done.
        /// </summary>
        public CadastroOPM_TISS_2_02_03(TSW_OTP_OrtesesProteses _bsProcedimento = null, Boolean IsAlterar = false) : base(typeof(DTO.CadastroOPMEDTO), typeof(TSW_OTP_OrtesesProteses))
        {
            InitializeComponent();
            // This must run before any change to Text at 502 or 510. The JSON round trip gives
            // back a string equal to the designer caption.
            texto_padrao = (string)Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(this.Text));

            Form _form = this;
            // Fills DM_Tabelas before Start, so the Tabela lookup has its rows when binding
            // begins.
            this.init();
            var novo = _bsProcedimento == null;

            if (_bsProcedimento != null)
            {
                this.Text = texto_padrao + " - Cód. " + _bsProcedimento.sCodigoOrteseProtese + " - Tabela " + _bsProcedimento.sCodigoTabela;
                // Replaces the designer's type-only data source, so Current becomes the passed
                // record.
                bsOrtesesProteses.DataSource = _bsProcedimento;
            }
            this.Start(ref _form, ref bsOrtesesProteses, ref vpOPME, true, new LayoutControl[] { _layoutControl });

            // novo was worked out before Start. AddNew then adds a blank row as Current, and the
            // title is passed through MSG07.
            if (novo)
            {
                bsOrtesesProteses.AddNew();
                this.Text = _RI.Mensagem("MSG07", this.Text);
            }

            if (IsAlterar)
                btnAlterarMaster_ItemClick(null, null);
        }

        private void init()
        {
            this.LoadDMsAsync();
            btnImprimirMaster.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        private void LoadDMsAsync()
        {
            this.ExecuteWithTryCatch(() =>
            {
                DM_Tabelas.DataSource = BPMasterManter.Using<BPTabelas>().List();
            });
        }

        private void SetItemText()
        {
            this.ExecuteWithTryCatch(() =>
            {
                TSW_OTP_OrtesesProteses _model = this.bsOrtesesProteses.Current as TSW_OTP_OrtesesProteses;

                // Only a record with a nonzero iControleOTP gets a new title. For example, code
                // 123 and table 00 give "Cadastro de Órtese e Prótese - Cód. 123 - Tabela 00";
                // otherwise the title stays as it is.
                if (_model != null && _model.iControleOTP != 0)
                {
                    this.Text = texto_padrao + " - Cód. " + _model.sCodigoOrteseProtese + " - Tabela " + _model.sCodigoTabela;
                }
            });
        }

        public override void btnGravar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Applies the three IsNotBlank rules the designer set on the code, description and
            // Tabela fields.
            if (vpOPME.Validate())
            {
                TSW_OTP_OrtesesProteses modelo = bsOrtesesProteses.Current as TSW_OTP_OrtesesProteses;

                // Set before the check so both the check and the save see the same iControlePRT.
                modelo.iControlePRT = _Globais.PrestadorLogado.iControlePRT;

                // A true result stops the save and shows the warning instead.
                if (!BPMasterManter.Using<BPOrtesesProteses>().GetIsProcedimentoCadastrador(modelo, APCONTA_.Utils.RI._Globais.PrestadorLogado.iControlePRT))
                {
                    // The base save works on bindingSourceMestre, so it must point at this record
                    // first.
                    bindingSourceMestre = modelo;
                    base.btnGravar_ItemClick(sender, e);
                    this.SetItemText();
                }
                else
                {
                    XtraMessageBox.Show("Ja existe um procedimento cadastrado com esse código!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                XtraMessageBox.Show("Campo(s) obrigatório(s) não preenchido(s)!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void btnPesquisarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The result of BuscarNomeGuia is passed in place of the sender.
            base.btnPesquisarMaster_ItemClick(BuscarNomeGuia(), e);
        }

        public override void btnAlterarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ExecuteWithTryCatch(() =>
            {
                base.btnAlterarMaster_ItemClick(sender, e);
                this.SetItemText();
            });
        }

        public override void btnCancelarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ExecuteWithTryCatch(() =>
            {
                base.btnCancelarMaster_ItemClick(sender, e);
                this.SetItemText();
            });
        }

        public override void btnExcluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ExecuteWithTryCatch(() =>
            {
                base.btnExcluirMaster_ItemClick(sender, e);
                this.SetItemText();
            });
        }

        /// <summary>
        /// Unlike the other actions, adding a record does not refresh the title.
        /// </summary>
        public override void btnIncluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ExecuteWithTryCatch(() =>
            {
                base.btnIncluirMaster_ItemClick(sender, e);
            });
        }
    }
}
