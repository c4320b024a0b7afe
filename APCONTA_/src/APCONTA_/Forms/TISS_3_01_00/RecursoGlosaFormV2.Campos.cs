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
                {
                    antesDoNovo = new EstadoAntesDoNovo(this, null);
                    bsRecursoGlosa.AddNew();
                }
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
        /// button and the situation of the recurso shown before are reset. What the form showed is kept for Cancelar.
        /// </summary>
        public override void btnIncluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                antesDoNovo = new EstadoAntesDoNovo(this, GetCurrentRecurso());
                bsRecursoGlosa.DataSource = typeof(RecursoGlosa_DTO);
                base.btnIncluirMaster_ItemClick(sender, e);
                btnEnviarWebServiceMaster.Caption = "Enviar webservice";
                btnEnviarWebServiceMaster.Enabled = true;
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

        /// <summary>
        /// Drops the edits: a stored recurso is shown again as stored. A new recurso (Incluir, or the form opened for a new
        /// one) gives way to what the form showed before it, with its title, situation and objective's fields; when the
        /// form was opened for a new one, to no recurso (CancelEdit has dropped the new row).
        /// </summary>
        public override void btnCancelarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                bsRecursoGlosa.CancelEdit();
                _RI.LimparErros(ref vpRecursoGlosa);
                var antes = antesDoNovo;
                antesDoNovo = null;
                if (antes != null)
                {
                    // the guias leave the dropped row's list first (chained to an empty list, Mono's binding source asks
                    // for its current row); they follow the recurso shown again
                    SoltarGuias();
                    if (antes.Recurso != null)
                        RecursoGlosa = antes.Recurso;
                    else
                    {
                        // none before (the form opened for a new one): the fields are emptied (an empty list leaves them
                        // as they were under Mono), and nothing is left to show or send until the next Incluir
                        RecursoGlosa = new RecursoGlosa_DTO();
                        bsRecursoGlosa.DataSource = typeof(RecursoGlosa_DTO);
                        SoltarGuias();
                        btnEnviarWebServiceMaster.Enabled = false;
                    }
                }
                else if (GetCurrentRecurso().iControleRecursoGlosa != 0)
                    RecursoGlosa = RecursoArmazenado();
                DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                if (antes != null)
                    antes.Restaurar(this);
            });
        }

        /// <summary>Unbinds the guias' list from the recurso's (an empty list of guias); Encadear binds it again to the next recurso shown.</summary>
        private void SoltarGuias()
        {
            bsRecursoGlosa_Guias.DataSource = null;
            bsRecursoGlosa_Guias.DataMember = string.Empty;
            bsRecursoGlosa_Guias.DataSource = typeof(RecursoGlosa_Guia_DTO);
        }

        /// <summary>What the form showed before the new recurso being entered (none while no new one is), for Cancelar.</summary>
        private EstadoAntesDoNovo antesDoNovo;

        private sealed class EstadoAntesDoNovo
        {
            /// <summary>The recurso shown, none for a form opened for a new one.</summary>
            public readonly RecursoGlosa_DTO Recurso;
            private readonly string titulo, situacao, status, envio;
            private readonly bool codGlosa, justificativa, recursoGuia, recursoProcedimento;

            public EstadoAntesDoNovo(RecursoGlosaFormV2 form, RecursoGlosa_DTO recurso)
            {
                Recurso = recurso;
                titulo = form.Text;
                situacao = form.lblSituacao.Text;
                status = form.lblStatus.Text;
                envio = form.btnEnviarWebServiceMaster.Caption;
                codGlosa = form.txtCodGlosaProtocolo.Enabled;
                justificativa = form.memJustificativaProtocolo.Enabled;
                recursoGuia = form.btnRecursoGuia.Enabled;
                recursoProcedimento = form.btnRecursoProcedimento.Enabled;
            }

            public void Restaurar(RecursoGlosaFormV2 form)
            {
                form.Text = titulo;
                form.lblSituacao.Text = situacao;
                form.lblStatus.Text = status;
                form.btnEnviarWebServiceMaster.Caption = envio;
                if (Recurso == null)
                    return;
                // a sent recurso has Alterar off again (the view state has just turned it on)
                form.AtualizaEnvio();
                form.txtCodGlosaProtocolo.Enabled = codGlosa;
                form.memJustificativaProtocolo.Enabled = justificativa;
                form.btnRecursoGuia.Enabled = recursoGuia;
                form.btnRecursoProcedimento.Enabled = recursoProcedimento;
            }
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
            // validated with the objective it is stored with, TipoRecurso's description, as RecursoGlosaForm's Salvar does
            if (int.TryParse(recurso.sObjetivoRecurso, out int tipo))
                recurso.sObjetivoRecurso = ((TipoRecurso)tipo).ToDescription();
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
            antesDoNovo = null;
            DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
            return true;
        }
    }
}
