/*
 * Shows a dialog where the user picks a plug file and types its key, then turns the plug into
 * database rows. btnAtivar_Click checks that the file exists, passes its text and the key to
 * Habilitar_AP_Conta.Ler_plug, and rejects a result with no ANS registry or prestador document.
 * Otherwise Habilitar finds or inserts, in order, the operadora, the prestador under it, a user
 * and each named parameter. Success closes with OK; an exception keeps the dialog open with its
 * message in lblMensagem.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using APCONTA_.Utils.RI;

using Business.BusinessProcess;

using Dominio.Models;

namespace APCONTA_.Forms
{
    /// <summary>
    /// Activation of the operadora and prestador (written from its callers: Program shows it while the
    /// database holds no prestador, with primeiraVez = true; the menu's "Habilitar Operadora e
    /// Prestador" with false). The plug file the operadora issues is read with its activation key
    /// through Habilitar_AP_Conta.Ler_plug; a file that does not read as a plug is refused and nothing
    /// is written. A plug that reads creates the operadora, the prestador, its user and parameters.
    /// </summary>
    public class AtivarPluginForm : Form
    {
        /// <summary>
        /// Only changes the instruction text chosen in the constructor; the activation path is the
        /// same either way.
        /// </summary>
        private readonly bool primeiraVez;

        private Label lblInstrucao;
        private Label lblArquivo;
        /// <summary>
        /// The text boxes, the Habilitar button and the message label are internal rather than
        /// private, so code in the same assembly can fill and click them directly.
        /// </summary>
        internal TextBox txtArquivo;
        private Button btnSelecionar;
        private Label lblChave;
        internal TextBox txtChave;
        internal Button btnAtivar;
        private Button btnCancelar;
        internal Label lblMensagem;

        public AtivarPluginForm(bool primeiraVez)
        {
            this.primeiraVez = primeiraVez;

            this.Text = "APCONTA - Habilitar Operadora e Prestador";
            this.lblInstrucao = new Label { Text = primeiraVez
                ? "Nenhum prestador está habilitado. Selecione o arquivo de habilitação (plug) enviado pela operadora."
                : "Selecione o arquivo de habilitação (plug) enviado pela operadora." };
            this.lblInstrucao.SetBounds(15, 12, 440, 34);
            this.lblArquivo = new Label { Text = "Arquivo:" };
            this.lblArquivo.SetBounds(15, 58, 80, 20);
            this.txtArquivo = new TextBox { Name = "txtArquivo" };
            this.txtArquivo.SetBounds(100, 55, 270, 22);
            this.btnSelecionar = new Button { Text = "Selecionar..." };
            this.btnSelecionar.SetBounds(375, 53, 80, 26);
            this.btnSelecionar.Click += btnSelecionar_Click;
            this.lblChave = new Label { Text = "Chave:" };
            this.lblChave.SetBounds(15, 92, 85, 20);
            this.txtChave = new TextBox { Name = "txtChave" };
            this.txtChave.SetBounds(100, 89, 355, 22);
            this.lblMensagem = new Label { Name = "lblMensagem", ForeColor = Color.Firebrick };
            this.lblMensagem.SetBounds(15, 120, 440, 34);
            this.btnAtivar = new Button { Text = "Habilitar", Name = "btnAtivar" };
            this.btnAtivar.SetBounds(290, 160, 80, 28);
            this.btnAtivar.Click += btnAtivar_Click;
            // Cancel has DialogResult.Cancel and is the form's CancelButton, so both it and Esc
            // close with Cancel without a handler. Habilitar has no DialogResult, so its handler
            // sets one itself.
            this.btnCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            this.btnCancelar.SetBounds(375, 160, 80, 28);
            this.Controls.AddRange(new Control[] { lblInstrucao, lblArquivo, txtArquivo, btnSelecionar, lblChave, txtChave, lblMensagem, btnAtivar, btnCancelar });
            this.CancelButton = btnCancelar;
            this.ClientSize = new Size(470, 200);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                dialogo.Title = "Arquivo de habilitação";
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                    txtArquivo.Text = dialogo.FileName;
            }
        }

        internal void btnAtivar_Click(object sender, EventArgs e)
        {
            // An empty or mistyped path also fails File.Exists, so nothing is read and the user is
            // asked to select the file.
            if (!File.Exists(txtArquivo.Text))
            {
                lblMensagem.Text = "Selecione o arquivo de habilitação.";
                return;
            }

            Habilitar_AP_Conta.obj_habilitar plug = Habilitar_AP_Conta.Ler_plug(File.ReadAllText(txtArquivo.Text), txtChave.Text);
            // Both the ANS registry and the prestador document are required, because Habilitar
            // looks up existing rows by them. A plug lacking either is treated like one that did
            // not read.
            if (plug == null || string.IsNullOrEmpty(plug.OPR_sRegistroANS) || string.IsNullOrEmpty(plug.PRT_sNumeroDocumento))
            {
                lblMensagem.Text = "O arquivo informado não é um arquivo de habilitação válido. Nada foi habilitado.";
                return;
            }

            try
            {
                Habilitar(plug);
                MessageBox.Show("Operadora e prestador habilitados.", "Habilitação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Shows the inner exception's message when there is one, otherwise the exception's
                // own. A wrapped database error therefore surfaces as its cause rather than the
                // wrapper text.
                lblMensagem.Text = "Não foi possível habilitar: " + (ex.InnerException ?? ex).Message;
            }
        }

        /// <summary>Writes the operadora, prestador, user and parameters that the plug carries.</summary>
        private static void Habilitar(Habilitar_AP_Conta.obj_habilitar plug)
        {
            // The operadora is matched by sCodFontePagadora against the plug's ANS registry. A
            // second plug with the same registry therefore reuses the existing row and leaves its
            // name and document unchanged.
            string registroANS = plug.OPR_sRegistroANS;
            TSW_OPR_Operadoras operadora = BPMasterManter.Using<BPOperadora>().FindBy(t => t.sCodFontePagadora == registroANS);
            if (operadora == null)
            {
                operadora = new TSW_OPR_Operadoras
                {
                    sTipoFontePagadora = "REGISTRO ANS",
                    sCodFontePagadora = plug.OPR_sRegistroANS,
                    sNomeOperadora = plug.OPR_sNomeOperadora,
                    sNumeroDocumento = plug.OPR_sNumeroDocumento
                };
                BPMasterManter.Using<BPOperadora>().Insert(operadora);
            }

            // Read from whichever operadora object was found or just inserted; the prestador, the
            // user and, through the prestador, the parameters below all hang off this value.
            int iControleOPR = operadora.iControleOPR;
            string documento = plug.PRT_sNumeroDocumento;
            // A prestador counts as existing only for this operadora and document. A found one
            // keeps its stored name and address, since only new rows take the plug's values.
            TSW_PRT_Prestadores prestador = BPMasterManter.Using<BPPrestador>().FindBy(t => t.iControleOPR == iControleOPR && t.sNumeroDocumento == documento);
            if (prestador == null)
            {
                prestador = new TSW_PRT_Prestadores
                {
                    iControleOPR = iControleOPR,
                    sNumeroDocumento = plug.PRT_sNumeroDocumento,
                    sTipoDocumento = plug.PRT_sTipoDocumento,
                    sNomeContratado = plug.PRT_sNomeContratado,
                    sCodigoCNES = plug.PRT_sCodigoCNES,
                    sCPF_CNPJ = plug.PRT_sNumeroDocumento,
                    sCodigoTipoLogradouro = plug.PRT_sCodigoTipoLogradouro,
                    sLogradouro = plug.PRT_sLogradouro,
                    sNumero = plug.PRT_sNumero,
                    sComplemento = plug.PRT_sComplemento,
                    sMunicipio = plug.PRT_sMunicipio,
                    sUF = plug.PRT_sUF,
                    sCodigoIBGE = plug.PRT_sCodigoIBGE,
                    sCEP = plug.PRT_sCEP
                };
                BPMasterManter.Using<BPPrestador>().Insert(prestador);
            }

            // A user is added only when the plug has a login and no user with that login exists
            // under this operadora. An existing user keeps its password.
            string login = plug.PRT_sLogin;
            if (!string.IsNullOrEmpty(login) && BPMasterManter.Using<BPUsuario>().FindBy(t => t.sLogin == login && t.iControleOPR == iControleOPR) == null)
            {
                // The user's name falls back to the contractor name only when the contact name is
                // null; an empty contact name is kept as it is.
                BPMasterManter.Using<BPUsuario>().Insert(new TSW_USR_Usuarios
                {
                    iControleOPR = iControleOPR,
                    sNomeUsuario = plug.PRT_sNomeContato ?? plug.PRT_sNomeContratado,
                    sLogin = plug.PRT_sLogin,
                    sSenha = plug.PRT_sSenha
                });
            }

            // Parameters are keyed by prestador and name. A new name inserts a visible row whose
            // description repeats the name, while an existing one only has its value overwritten.
            if (plug.Lista_de_Parametros != null)
            {
                int iControlePRT = prestador.iControlePRT;
                foreach (Habilitar_AP_Conta.obj_Parametros item in plug.Lista_de_Parametros)
                {
                    if (string.IsNullOrEmpty(item.Nome)) continue;
                    string nome = item.Nome;
                    TSW_PTP_PrestadoresParametros parametro = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.iControlePRT == iControlePRT && t.sNomeParametro == nome);
                    if (parametro == null)
                    {
                        BPMasterManter.Using<BPPrestadoresParametros>().Insert(new TSW_PTP_PrestadoresParametros
                        {
                            iControlePRT = iControlePRT,
                            sNomeParametro = item.Nome,
                            sValorParametro = item.valor,
                            sDescricaoParametro = item.Nome,
                            sVisivel = "SIM"
                        });
                    }
                    else
                    {
                        parametro.sValorParametro = item.valor;
                        BPMasterManter.Using<BPPrestadoresParametros>().Update(parametro);
                    }
                }
            }
        }
    }
}
