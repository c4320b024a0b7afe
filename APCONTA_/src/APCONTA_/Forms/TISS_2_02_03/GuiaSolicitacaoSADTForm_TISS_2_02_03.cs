/*
 * Part of the form for a TISS 2.02.03 SP/SADT procedure request guide. Lookup grids and the logged
 * provider fill the solicitant, professional and diagnosis fields, and the procedure grid's events
 * check each row. The buttons start a new request (a copy of the current guide or a blank one),
 * print or complement the stored guide, or send an asynchronous SOAP query for the authorization
 * status. INIT must run first: it creates the blank record, binds the lookup lists and, if a guide
 * was handed in as guiaClone, shows that guide instead. The handlers share the binding sources
 * bsGuiaSolicitacaoSADT and bsProcedimentos and the flags GridProcedimentosSemErro and
 * _gridValido.
 */
#region References

using APCONTA_.Utils.RI;
using Business;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Dominio.Models;
using Dominio.Utils;
using LeitorBiometrico;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using TelleVan;
using APCONTA_.Forms.TISS_3_01_00;
using WS_TISSV2_02_03.tissSolicitaStatusAutorizacao;
using System.Net;

#endregion

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaSolicitacaoSADTForm_TISS_2_02_03 : Form
    {
        private void Grid_prof_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // dm_Model is null when the sender is not a GridView or the focused row is not a
                // TSW_PRF_Profissionais, and then no field is touched.
                TSW_PRF_Profissionais dm_Model = sender is DevExpress.XtraGrid.Views.Grid.GridView ? ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetFocusedRow() as TSW_PRF_Profissionais : null;

                if (dm_Model != null)
                {
                    // Copies the chosen professional's name, council, council state, council
                    // number and CBOS code into the solicitant fields.
                    txtNomeProfissionalSolicitante.Text = dm_Model.sNomeProfissionais;
                    txtConselhoProfissional.Text = dm_Model.sConselhoSigla;
                    txtUFConselhoProfissional.Text = dm_Model.sUFConselhoSigla;
                    txtNumeroConselhoProfissional.Text = dm_Model.sNumeroConselho;
                    txtCodCBOS.Text = dm_Model.sCodigoCBOS;
                }
            });
        }

        private void txtNumeroDocSolicitante_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Pressing the button on the document-number editor fills the contracted
                // solicitant's document type, number, name and CNES code from the logged provider,
                // overwriting whatever was typed.
                cbTipoDocumento.Text = _Globais.PrestadorLogado.sTipoDocumento;
                txtNumeroDocSolicitante.Text = _Globais.PrestadorLogado.sNumeroDocumento;
                txtNomeContratadoSol.Text = _Globais.PrestadorLogado.sNomeContratado;
                txtCNESContratadoSolicitante.Text = _Globais.PrestadorLogado.sCodigoCNES;
            });
        }

        private void gridLookUpEdit7View_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                //passar para o form o codigo e descrição do diagnostico
                TSW_DGT_Diagnostico dgt = (TSW_DGT_Diagnostico)(sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRow();
                if (dgt != null)
                {
                    // Descriptions up to 70 characters are kept whole; a longer one is cut to its
                    // first 69 characters, so a 71-character text becomes 69.
                    gleNomeTabela.Text = dgt.sCodigoTabelasDiagnostico;
                    txtDescricaoDisgnostico.Text = dgt.sDescricaoDiagnostico.Length > 70 ? dgt.sDescricaoDiagnostico.Substring(0, 69) : dgt.sDescricaoDiagnostico;
                }
            });
        }

        private void gleCodDiagnostico_KeyDown(object sender, KeyEventArgs e)
        {
            // Clears the field through the shared helper and then runs the Leave logic at once;
            // that logic ignores its arguments, so passing null is harmless.
            _RI.LimpaCampo(ref sender, e);
            this.gleCodDiagnostico_Leave(null, null);
        }

        private void gleCodDiagnostico_Leave(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // An empty diagnosis code also empties the description and the table name, so no
                // stale diagnosis data stays on screen.
                if (string.IsNullOrEmpty(gleCodDiagnostico.Text))
                {
                    txtDescricaoDisgnostico.Text = string.Empty;
                    gleNomeTabela.Text = string.Empty;
                }
                else if (!string.IsNullOrEmpty(txtDescricaoDisgnostico.Text))
                {
                    if (txtDescricaoDisgnostico.Text.Length > 70)
                    {
                        // A description longer than 70 characters, for example one typed by hand,
                        // is passed to the shared formatter with a limit of 70.
                        txtDescricaoDisgnostico.Text = _RI.formata_descricao_procedimento(70, txtDescricaoDisgnostico.Text);
                    }
                }
            });
        }

        private void LimparCampoDefault(object sender, KeyEventArgs e)
        {
            // Shared KeyDown handler for editors that only need the clear-on-key behaviour.
            _RI.LimpaCampo(ref sender, e);
        }

        private void btn_Voltar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Returns to the first tab page.
                this.TabControlPrincipal.SelectedTabPageIndex = 0;
            });
        }

        private void gridViewProcedimentos_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The flag starts out true and only a failing check sets it to false. Because each
                // failing check returns at once, only the first bad column is flagged, with the
                // procedure code checked before the quantity.
                GridProcedimentosSemErro = true;
                //verificacao do campo id
                if (this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null || string.IsNullOrEmpty(this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento").ToString()))
                {
                    // A null or empty procedure code marks that column as critical and rejects the
                    // row, so the grid keeps focus on it.
                    var columnView = this.gridViewProcedimentos.Columns["sCodigoProcedimento"];
                    this.gridViewProcedimentos.SetColumnError(columnView, "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridProcedimentosSemErro = false;
                    return;
                }
                else
                {
                    var columnView2 = gridViewProcedimentos.Columns["sCodigoProcedimento"];
                    // Clears any error left on the column by an earlier failed check.
                    this.gridViewProcedimentos.SetColumnError(columnView2, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

                // The quantity check uses the same null-or-empty test; a value of zero passes here
                // and is handled by RowUpdated.
                if (this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "iQuantidadeSolicitada") == null || String.IsNullOrEmpty(this.gridViewProcedimentos.GetRowCellValue(e.RowHandle, "iQuantidadeSolicitada").ToString()))
                {
                    var columnView = this.gridViewProcedimentos.Columns["iQuantidadeSolicitada"];
                    gridViewProcedimentos.SetColumnError(columnView, "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridProcedimentosSemErro = false;
                    return;
                }
                else
                {
                    var columnView2 = this.gridViewProcedimentos.Columns["iQuantidadeSolicitada"];
                    gridViewProcedimentos.SetColumnError(columnView2, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

                if (_gridValido && !e.Valid)
                {
                    _gridValido = e.Valid;
                }
            });
        }

        private void gridViewProcedimentos_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // DisplayError makes the grid show ErrorText in a message box with this caption, and
            // the grid is marked invalid for later checks.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = ("Valores inválidos");
            _gridValido = false;
        }

        private void gridViewProcedimentos_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                var proc = this.gridViewProcedimentos.GetFocusedRow() as GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos;

                if (proc != null)
                {
                    // After a row is saved, a quantity of zero or less is replaced by 1, so a
                    // stored row never asks for a non-positive amount.
                    if (proc.iQuantidadeSolicitada <= 0)
                    {
                        this.gridViewProcedimentos.SetRowCellValue(this.gridViewProcedimentos.FocusedRowHandle, "iQuantidadeSolicitada", "1");
                    }
                }
            });
        }

        private void gridViewProcedimentos_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Any edit in a cell resets the flag, and ValidateRow sets it again when the row is
            // committed.
            GridProcedimentosSemErro = true;
        }



        private void btn_Enviar_Click(object sender, EventArgs e)
        {
            // The send logic in EnviarSolicitacao runs inside the same error wrapper as the other
            // handlers.
            Tratamento.ExecuteWithTryCath(EnviarSolicitacao);
        }

        private void btnNovaSolicitacao_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Yes copies the current guide through ClonarGuia and binds the copy. The
                // procedures are bound as a new list made from the copy's collection.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja replicar os dados da solicitação ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var guia = ClonarGuia(bsGuiaSolicitacaoSADT.Current as GUIA_GSS_GuiaSolicitacaoSADT);
                    bsGuiaSolicitacaoSADT.DataSource = guia;
                    bsProcedimentos.DataSource = guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos.ToList();
                }
                else
                {
                    // No empties both binding sources and adds one fresh guide with the date and
                    // operator defaults. The refresh makes the bound editors show the new record.
                    bsGuiaSolicitacaoSADT.Clear();
                    bsProcedimentos.Clear();
                    bsGuiaSolicitacaoSADT.AddNew();
                    SetDefauts();

                    bsGuiaSolicitacaoSADT.CurrencyManager.Refresh();
                }

                // Negative reasons from a previous answer are cleared in both cases.
                if (bsGuiaSolicitacaoSADT_MotivosNegativa != null)
                {
                    bsGuiaSolicitacaoSADT_MotivosNegativa.Clear();
                }

                // Replacing DataSource can leave AllowNew false, so adding rows is switched back
                // on for the guide, procedures and negative reasons.
                if (!bsGuiaSolicitacaoSADT.AllowNew)
                {
                    bsGuiaSolicitacaoSADT.AllowNew = true;
                }

                if (!bsProcedimentos.AllowNew)
                {
                    bsProcedimentos.AllowNew = true;
                }

                if (!bsGuiaSolicitacaoSADT_MotivosNegativa.AllowNew)
                {
                    bsGuiaSolicitacaoSADT_MotivosNegativa.AllowNew = true;
                }

                TabControlPrincipal.SelectedTabPageIndex = 0;
                // A new request starts with the status Indisponivel_Analise and the default button
                // states.
                AtualizaStatusGuia(StatusSolicitacaoProcedimento_TISS_2_02_03.Indisponivel_Analise);

                SetButtonsDefaults();
            });
        }

        private void btnImprimirSolicitacao_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Reads the current guide's key and loads the stored guide together with its
                // procedure relationship, so the print uses stored data, not the bound object. The
                // number of procedures is passed to the print form with it.
                int ID = (bsGuiaSolicitacaoSADT.Current as GUIA_GSS_GuiaSolicitacaoSADT).iControleGSS;
                GUIA_GSS_GuiaSolicitacaoSADT gss = BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().FindWithRelationship(t => t.iControleGSS == ID, n => n.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos);
                ImprimirSolicitacaoForm imp = new ImprimirSolicitacaoForm(gss, gss.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos.Count);
                imp.ShowDialog();
                // The print dialog is modal and is disposed as soon as it closes.
                imp.Dispose();

                // If a tab name was left in the global focus field, that tab is brought forward.
                // The field is then always emptied so the next print does not reuse it.
                if (!string.IsNullOrEmpty(_Globais.Focus_Guia_Solicitacao_SADT))
                {
                    _RI.FocusTabPage(_Globais.Focus_Guia_Solicitacao_SADT);
                }

                _Globais.Focus_Guia_Solicitacao_SADT = string.Empty;
            });
        }

        private void btnComplementarGuia_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                int ID = (bsGuiaSolicitacaoSADT.Current as GUIA_GSS_GuiaSolicitacaoSADT).iControleGSS;
                // Opens the complement form in a new tab with the stored guide and its procedures,
                // loaded by the current key, and this form's title.
                _RI.AddTabPage(new GuiaSolicitacaoSADTComplementoForm_TISS_2_02_03(BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().FindWithRelationship(t => t.iControleGSS == ID, n => n.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos), this.Text), false);
            });
        }

        /// <summary>
        /// TISS 9.2.0 - WebService de consulta de autorização
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConsultarStatus_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Stops with a message when the network needs a proxy but the proxy parameter is
                // not "SIM".
                if (!_Globais.vg_proxy_ativo.Equals("SIM") && _RI.ProxyRequired())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("A rede necessita de proxy, favor verificar na tela de \"Parâmetros do Sistema\".", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The status service's address comes from the system parameters. An empty value
                // means the operator has no such service, and only a message is shown.
                var webService = _RI.GetParametro(TipoInformacaoParametro.WebServiceSolicitacaoStatusAutorizacaoSADT) as string;

                if (!string.IsNullOrEmpty(webService))
                {
                    GUIA_GSS_GuiaSolicitacaoSADT guiaSolicitacao = bsGuiaSolicitacaoSADT.Current as GUIA_GSS_GuiaSolicitacaoSADT;
                    // Builds the request from the current guide and the application's product name
                    // and version.
                    WS_TISSV2_02_03.tissSolicitaStatusAutorizacao.ws_solicitacaoStatusAutorizacao objeto = ObjetoStatusAutorizacao(guiaSolicitacao, Application.ProductName, Application.ProductVersion, "Exemplar Sistemas S.A.");

                    CredentialCache MyCredentialCache = null;
                    Uri enderecoProxy = null;
                    if (_Globais.vg_proxy_ativo.Equals("SIM"))
                    {
                        MyCredentialCache = new CredentialCache();
                        NetworkCredential MyNetworkCredential = new NetworkCredential();
                        MyNetworkCredential.UserName = _RI.GetParametro(TipoInformacaoParametro.UsuarioRedeProxy) as string;
                        MyNetworkCredential.Password = _RI.GetParametro(TipoInformacaoParametro.SenhaRedeProxy) as string;
                        MyNetworkCredential.Domain = _RI.GetParametro(TipoInformacaoParametro.DominioRedeProxy) as string;

                        string hostProxy = _RI.GetParametro(TipoInformacaoParametro.EnderecoHostProxy)?.ToString();
                        int portaProxy = Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.PortaProxy) as string);
                        MyCredentialCache.Add(hostProxy, portaProxy, "Basic", MyNetworkCredential);
                        enderecoProxy = new Uri($"http://{hostProxy}:{portaProxy}");
                    }

                    // Each click creates a new client and stores it in the field, with the
                    // completion handler subscribed to that client.
                    _clientWS_StatusAutorizacao = new TelleVan.WebServiceSOAPclient<WS_TISSV2_02_03.tissSolicitaStatusAutorizacao.ws_solicitacaoStatusAutorizacao, WS_TISSV2_02_03.tissSolicitaStatusAutorizacao.ws_situacaoAutorizacao>();
                    _clientWS_StatusAutorizacao.HabilitarTelaGauge = true;
                    // ElementName and Tns name the SOAP element and namespace of the request for
                    // this schema version.
                    _clientWS_StatusAutorizacao.ElementName = "solicitacaoStatusAutorizacao";
                    // The answer is handled in
                    // _clientWS_StatusAutorizacao_EnviaWebServiceSOAP_Completed, not in this
                    // method.
                    _clientWS_StatusAutorizacao.EnviaWebServiceSOAP_Completed += new TelleVan.WebServiceSOAPclient<ws_solicitacaoStatusAutorizacao, ws_situacaoAutorizacao>.EnviaWebServiceSOAP_CompletedEventHandler(_clientWS_StatusAutorizacao_EnviaWebServiceSOAP_Completed);
                    // When the proxy is off, the WebProxy gets a null address and null
                    // credentials.
                    _clientWS_StatusAutorizacao.Proxy = new WebProxy()
                    {
                        Address = enderecoProxy,
                        Credentials = MyCredentialCache,
                    };
                    _clientWS_StatusAutorizacao.Url = webService;
                    _clientWS_StatusAutorizacao.WebServiceTimeOut = 300;
                    _clientWS_StatusAutorizacao.Tns = "http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoStatusAutorizacao/v20203";
                    _clientWS_StatusAutorizacao.TipoOperadora = null;
                    // ServicePointManager is process-wide, so turning off Expect: 100-continue
                    // affects every later HTTP request made by the program.
                    ServicePointManager.Expect100Continue = false;
                    _clientWS_StatusAutorizacao.MensagemInicial = "Enviando Consulta de situação da Autorização. Aguarde enquanto sua solicitação é enviada";
                    _clientWS_StatusAutorizacao.TituloTela = "Enviando solicitação...";
                    // The request is sent asynchronously with the progress screen on, and the
                    // method returns before the reply arrives.
                    _clientWS_StatusAutorizacao.EnviaWebServiceSOAP_Async(objeto);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Operadora não possui este serviço habilitado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            });
        }

        private void INIT()
        {
            // A blank guide with defaults is added before the lookup lists are bound. When
            // guiaClone is set, that record is replaced.
            bsGuiaSolicitacaoSADT.AddNew();
            SetDefauts();

            DM_CBOS.DataSource = BPMasterManter.Using<BPCBOS>().List();
            DM_ConselhoProfissional.DataSource = BPMasterManter.Using<BPConselhoProfissional>().List();
            TSW_CaraterAtendimento.DataSource = BPMasterManter.Using<BPCaraterAtendimento>().List();
            TSW_Diagnostico.DataSource = BPMasterManter.Using<BPDiagnostico>().List();
            DM_TipoLogradouro.DataSource = BPMasterManter.Using<BPTipoLogradouro>().List();

            // Professionals come from the shared helper, and procedures are filtered to the logged
            // provider's iControlePRT.
            TSW_Profissionais.DataSource = _RI.GetListaProfissionaisConvertidosTISS();
            TSW_Procedimentos.DataSource = BPMasterManter.Using<BPProcedimentos>().List(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT);

            if (guiaClone != null)
            {
                // The guide passed to the form is bound with its own procedure collection, not a
                // copied list.
                bsGuiaSolicitacaoSADT.DataSource = guiaClone;
                bsProcedimentos.DataSource = guiaClone.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos;
                if (IsDetalhada)
                {
                    // In detailed mode the negative reasons are shown, the third tab page is
                    // opened and the buttons follow the stored status.
                    bsGuiaSolicitacaoSADT_MotivosNegativa.DataSource = guiaClone.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa.ToList();
                    this.TabControlPrincipal.SelectedTabPageIndex = 2;

                    // Enum.Parse matches sStatusSolicitacao against the enum's member names,
                    // case-sensitive, and throws if nothing matches.
                    StatusSolicitacaoProcedimento_TISS_2_02_03 status = (StatusSolicitacaoProcedimento_TISS_2_02_03)Enum.Parse(typeof(StatusSolicitacaoProcedimento_TISS_2_02_03), guiaClone.sStatusSolicitacao);
                    AtualizaStatusGuia(status);
                }

                if (!bsGuiaSolicitacaoSADT.AllowNew)
                {
                    bsGuiaSolicitacaoSADT.AllowNew = true;
                }

                if (!bsProcedimentos.AllowNew)
                {
                    bsProcedimentos.AllowNew = true;
                }
            }
        }
        private void SetDefauts()
        {
            // Defaults for a fresh guide: ANS registration from the current operator, an empty
            // provider guide number, and the current date and time for both emission and request.
            txtRegistroANS.Text = _Globais.OperadoraAtual.sCodFontePagadora;
            txtNumeroGuiaPrestador.Text = "";
            dteDataEmissao.DateTime = DateTime.Now;
            dteDataHoraSolicitacao.DateTime = DateTime.Now;
        }

        private Business.Objetos.BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            // Looks the card number up in twelve business processes in a fixed order: five TISS
            // 2.02.03 guide types, the same five for 3.01.00, then the 2.02.03 SADT request and
            // the 3.01.00 procedure request. The first non-null result wins, and null is returned
            // when none knows the card.
            Business.Objetos.BeneficiarioBind objetoBind = BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);

            if (objetoBind == null)
            {
                objetoBind = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);

                if (objetoBind == null)
                {
                    objetoBind = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);

                    if (objetoBind == null)
                    {
                        objetoBind = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);

                        if (objetoBind == null)
                        {
                            objetoBind = BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);

                            if (objetoBind == null)
                            {
                                objetoBind = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaConsulta_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira);

                                if (objetoBind == null)
                                {
                                    objetoBind = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira);

                                    if (objetoBind == null)
                                    {
                                        objetoBind = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaHonorarioIndividual_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira);

                                        if (objetoBind == null)
                                        {
                                            objetoBind = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaResumoInternacao_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira);

                                            if (objetoBind == null)
                                            {
                                                objetoBind = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaOdontologia_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira);

                                                if (objetoBind == null)
                                                {
                                                    objetoBind = BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);

                                                    if (objetoBind == null)
                                                    {
                                                        objetoBind = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira);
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

            return objetoBind;
        }

        private byte[] DadosGolden()
        {
            // The "valor" placeholder is replaced by "SP/SADT", which gives
            // "/+gc:tipoTransacao+/SP/SADT/+gc:tipoTransacao+/" before UTF-8 encoding.
            string dados = "/+gc:tipoTransacao+/valor/+gc:tipoTransacao+/";
            dados = dados.Replace("valor", "SP/SADT");
            return Encoding.UTF8.GetBytes(dados);
        }
    }
}
