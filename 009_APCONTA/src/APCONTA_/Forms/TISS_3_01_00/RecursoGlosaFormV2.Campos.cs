using System;
using System.Collections.Generic;
using System.Windows.Forms;
using APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA;
using APCONTA_.Utils.Async;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraEditors;
using Dominio.Models;
using Dominio.Utils.Extensoes;
using TipoRecurso = Dominio.Utils.TipoRecurso;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// The fields its code uses besides the controls, the constructors its callers call (the menu's search screen: none,
    /// or (null, IsAlterar) for a new one; a grid row or a demonstrativo: the recurso), the recurso it shows, and the
    /// toolbar's Gravar and Enviar (they existed nowhere; written as RecursoGlosaForm's Salvar/Enviar does: validate,
    /// save, then send or, once sent, ask its status).
    /// </summary>
    public partial class RecursoGlosaFormV2 : MasterFormManterEntity
    {
        private readonly ExecuteAsyncWebForms webAsyn = new ExecuteAsyncWebForms();

        /// <summary>The guias of the recurso shown, read when a guia or procedure recurso is added.</summary>
        private List<RecursoGlosa_Guia_DTO> Guias { get; set; }

        /// <summary>
        /// The recurso shown. Its stored objective is TipoRecurso's description (SalvarRecurso writes it); the screen and
        /// the send work on its code ("1" protocolo, "2" guias), as RecursoGlosaForm.PreecherRecurso does.
        /// </summary>
        private RecursoGlosa_DTO RecursoGlosa
        {
            get { return GetCurrentRecurso(); }
            set
            {
                if (value.sObjetivoRecurso == TipoRecurso.PROTOCOLO_GUIA.ToDescription())
                    value.sObjetivoRecurso = "1";
                else if (value.sObjetivoRecurso == TipoRecurso.GUIAS.ToDescription())
                    value.sObjetivoRecurso = "2";
                bsRecursoGlosa.DataSource = value;
                bsRecursoGlosa.CurrencyManager.Refresh();
                AtualizaEnvio();
            }
        }

        /// <summary>Once the recurso has its protocolo the send button asks its status and editing ends.</summary>
        private void AtualizaEnvio()
        {
            if (!string.IsNullOrEmpty(GetCurrentRecurso().sProtocoloRecursado))
            {
                btnEnviarWebServiceMaster.Caption = "Consultar Status";
                btnCancelarMaster.Enabled = false;
                btnAlterarMaster.Enabled = false;
            }
            AtualizaStatus();
        }

        public RecursoGlosaFormV2() : this(null)
        {
        }

        public RecursoGlosaFormV2(RecursoGlosa_DTO recursoGlosa, bool IsAlterar = false)
            : base(typeof(RecursoGlosa_DTO), typeof(RGS_RecursoGlosa_TISS_3_02_00))
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                Form form = this;
                bsObjetoRecurso.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.ObjetoRecurso>();
                btnEnviarWebServiceMaster.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                if (recursoGlosa != null)
                    RecursoGlosa = recursoGlosa;

                Start(ref form, ref bsRecursoGlosa, ref vpRecursoGlosa, true, lcPrincipal);

                if (recursoGlosa == null)
                    bsRecursoGlosa.AddNew();
                else
                    AtualizaEnvio();

                if (IsAlterar)
                    btnAlterarMaster_ItemClick(null, null);
            });
        }

        public override void btnGravar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (Gravar())
                    XtraMessageBox.Show(_RI.Mensagem("MSG10"), "Sucesso!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            });
        }

        /// <summary>Sends the recurso (saved first) to the operadora, or asks its status once it has its protocolo.</summary>
        protected override void btnEnviarWebService_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (!string.IsNullOrEmpty(GetCurrentRecurso().sProtocoloRecursado))
                {
                    if (StatusRecurso())
                        AtualizaStatus();
                    return;
                }

                if (!Gravar())
                    return;

                int iControleRecursoGlosa = GetCurrentRecurso().iControleRecursoGlosa;
                if (EnviarRecurso())
                {
                    RecursoGlosa = _RI.Clonar<RecursoGlosa_DTO>(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID(iControleRecursoGlosa));
                    XtraMessageBox.Show("Recurso de Glosa enviado para a Operadora." + Environment.NewLine + "Protocolo: " + GetCurrentRecurso().sProtocoloRecursado, "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            });
        }

        /// <summary>
        /// Starts a new recurso. The base's Incluir first asks the business layer whether the row shown still exists,
        /// and the row here is a RecursoGlosa_DTO, which has no business class: the list is emptied first, and the send
        /// button and the situation of the recurso shown before are reset.
        /// </summary>
        public override void btnIncluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                bsRecursoGlosa.DataSource = typeof(RecursoGlosa_DTO);
                base.btnIncluirMaster_ItemClick(sender, e);
                btnEnviarWebServiceMaster.Caption = "Enviar webservice";
                lblSituacao.Text = lblStatus.Text = string.Empty;
            });
        }

        /// <summary>Edits the recurso shown: the base's Alterar, as its Incluir, first asks the business layer about the row.</summary>
        public override void btnAlterarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() => DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.ALTERAR));
        }

        /// <summary>
        /// Prints the stored recurso as the search grid's Imprimir does (RecursoGlosa_DTO's action: RecursoGlosaForm's button);
        /// the base's would look for a business class of the DTO.
        /// </summary>
        protected override void btnImprimirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() => new RecursoGlosaForm(RecursoArmazenado()).btnImprimir_Click(null, null));
        }

        /// <summary>Deletes the stored recurso as the search grid's Excluir does (RecursoGlosaForm's button, which asks first), then closes.</summary>
        public override void btnExcluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                int iControleRecursoGlosa = GetCurrentRecurso().iControleRecursoGlosa;
                new RecursoGlosaForm(RecursoArmazenado()).btnExcluir_Click(null, null);
                if (BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().FindBy(t => t.iControleRecursoGlosa == iControleRecursoGlosa) == null)
                    Close();
            });
        }

        /// <summary>Drops the edits: a stored recurso is shown again as stored.</summary>
        public override void btnCancelarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                bsRecursoGlosa.CancelEdit();
                if (GetCurrentRecurso().iControleRecursoGlosa != 0)
                    RecursoGlosa = RecursoArmazenado();
                DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
            });
        }

        private RecursoGlosa_DTO RecursoArmazenado()
        {
            return _RI.Clonar<RecursoGlosa_DTO>(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID(GetCurrentRecurso().iControleRecursoGlosa));
        }

        /// <summary>Validates and saves the recurso shown, then shows it as stored; false (with its message shown) when it can't.</summary>
        private bool Gravar()
        {
            bsRecursoGlosa.EndEdit();
            string mensagem = null;
            var recurso = _RI.Clonar<RGS_RecursoGlosa_TISS_3_02_00>(GetCurrentRecurso());
            if (!vpRecursoGlosa.Validate() || !ValidarRecursoGuia(recurso, out mensagem))
            {
                XtraMessageBox.Show(_RI.Mensagem("MSG02") + (!string.IsNullOrEmpty(mensagem) ? Environment.NewLine + mensagem : string.Empty), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (!SalvarDadosRecurso(recurso, out mensagem))
            {
                XtraMessageBox.Show("Não foi possível salvar o Recurso." + mensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            RecursoGlosa = _RI.Clonar<RecursoGlosa_DTO>(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID(recurso.iControleRecursoGlosa));
            DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
            return true;
        }
    }
}
