/*
 * Opens a session from a login and password. The pair must match one TSW_USR_Usuarios row exactly;
 * then the user's operadora and a prestador of that same operadora are loaded. These, together
 * with the newest TISS version found in the prestador's parameters, are stored in _Globais, and
 * the form closes with DialogResult.OK. Cancel closes with DialogResult.Cancel and leaves _Globais
 * untouched. The logoff flag changes only the title and whether FezLogoff is set on success.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using APCONTA_.Utils.RI;

using Business.BusinessProcess;

using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;

namespace APCONTA_.Forms
{
    /// <summary>
    /// The login (written from its callers: Program runs it as the first form, the menu's "Fazer
    /// Logoff" shows it as a dialog). A user of TSW_USR_Usuarios with that login and password opens the
    /// session: _Globais.LoggedUser, the user's operadora (OperadoraAtual), its prestador
    /// (PrestadorLogado) and the TISS version of the prestador's parameters (VersaoTiss). While no user
    /// is logged, Program does not open the menu.
    /// </summary>
    public class LoginForm : Form
    {
        /// <summary>
        /// This is true when the form is shown to switch users; a successful login then also sets
        /// _Globais.FezLogoff.
        /// </summary>
        private readonly bool logoff;

        internal TextBox txtUsuario;
        internal TextBox txtSenha;
        internal Button btnEntrar;
        internal Button btnCancelar;
        internal Label lblMensagem;
        private Label lblUsuario;
        private Label lblSenha;
        private Label lblTitulo;

        public LoginForm(bool logoff)
        {
            this.logoff = logoff;
            InitializeComponent();
            if (logoff) this.Text = "APCONTA - Trocar usuário";
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new Label();
            this.lblUsuario = new Label();
            this.lblSenha = new Label();
            this.txtUsuario = new TextBox();
            this.txtSenha = new TextBox();
            this.btnEntrar = new Button();
            this.btnCancelar = new Button();
            this.lblMensagem = new Label();
            this.SuspendLayout();

            this.lblTitulo.Text = "APCONTA - Acesso ao sistema";
            this.lblTitulo.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.lblTitulo.SetBounds(20, 15, 320, 25);

            this.lblUsuario.Text = "Usuário:";
            this.lblUsuario.SetBounds(20, 55, 70, 20);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.SetBounds(95, 52, 225, 22);

            this.lblSenha.Text = "Senha:";
            this.lblSenha.SetBounds(20, 90, 70, 20);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.UseSystemPasswordChar = true;
            this.txtSenha.SetBounds(95, 87, 225, 22);

            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.ForeColor = Color.Firebrick;
            this.lblMensagem.SetBounds(20, 120, 300, 20);

            this.btnEntrar.Name = "btnEntrar";
            this.btnEntrar.Text = "Entrar";
            this.btnEntrar.SetBounds(150, 148, 80, 28);
            this.btnEntrar.Click += new EventHandler(this.btnEntrar_Click);

            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.SetBounds(240, 148, 80, 28);
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);

            this.AcceptButton = this.btnEntrar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(345, 190);
            this.Controls.AddRange(new Control[] { lblTitulo, lblUsuario, txtUsuario, lblSenha, txtSenha, lblMensagem, btnEntrar, btnCancelar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "APCONTA - Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Checks the login and password through the business layer. A wrong pair leaves the session as
        /// it was and shows the message MSG01 on the form; the right one opens the session and closes.
        /// </summary>
        internal void btnEntrar_Click(object sender, EventArgs e)
        {
            // Only the login is trimmed. The password is compared exactly as typed, spaces
            // included.
            string login = txtUsuario.Text.Trim();
            string senha = txtSenha.Text;

            // An empty field shows MSG03 without querying the database.
            if (login.Length == 0 || senha.Length == 0)
            {
                lblMensagem.Text = _RI.Mensagem("MSG03");
                return;
            }

            try
            {
                // Both conditions are in one query, so null means no user has this exact login and
                // password pair.
                TSW_USR_Usuarios usuario = BPMasterManter.Using<BPUsuario>().FindBy(t => t.sLogin == login && t.sSenha == senha);
                if (usuario == null)
                {
                    lblMensagem.Text = _RI.Mensagem("MSG01");
                    txtSenha.Text = string.Empty;
                    txtSenha.Focus();
                    return;
                }

                TSW_OPR_Operadoras operadora = BPMasterManter.Using<BPOperadora>().FindBy(t => t.iControleOPR == usuario.iControleOPR);
                // The prestador is looked up by the user's operadora code, not by the user.
                TSW_PRT_Prestadores prestador = BPMasterManter.Using<BPPrestador>().FindBy(t => t.iControleOPR == usuario.iControleOPR);
                if (operadora == null || prestador == null)
                {
                    lblMensagem.Text = "Operadora ou prestador do usuário não habilitado.";
                    return;
                }

                // The globals are written only after all three lookups succeed, so a failed
                // attempt from the logoff dialog keeps the previous session.
                _Globais.LoggedUser = usuario;
                _Globais.OperadoraAtual = operadora;
                _Globais.PrestadorLogado = prestador;
                _Globais.VersaoTiss = VersaoDoPrestador(prestador.iControlePRT);
                if (logoff) _Globais.FezLogoff = true;

                lblMensagem.Text = string.Empty;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // On an exception the form stays open and shows MSG20, with the inner exception's
                // message when there is one.
                lblMensagem.Text = _RI.Mensagem("MSG20");
                DevExpress.XtraEditors.XtraMessageBox.Show(_RI.Mensagem("MSG20") + "\nDetalhes: " + (ex.InnerException ?? ex).Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The newest TISS version among the prestador's parameters (their sVersaoTISS holds the
        /// version's description, as MenuPrincipalForm.GravaInformacaoParametro writes it); the
        /// enum's default when none names a version.
        /// </summary>
        private static VersaoTISS VersaoDoPrestador(int iControlePRT)
        {
            List<string> versoes = BPMasterManter.Using<BPPrestadoresParametros>()
                .List(t => t.iControlePRT == iControlePRT && t.sVersaoTISS != null && t.sVersaoTISS != "")
                .Select(t => t.sVersaoTISS).Distinct().ToList();

            // The loop keeps the matching member with the largest underlying value. For example,
            // if versoes holds the descriptions of the members valued 1 and 3, 1 is taken first
            // and 3 then replaces it; achou lets the first match win even when its value does not
            // exceed the default's.
            VersaoTISS versao = default(VersaoTISS);
            bool achou = false;
            foreach (VersaoTISS v in Enum.GetValues(typeof(VersaoTISS)))
            {
                if (versoes.Contains(v.ToDescription()) && (!achou || Convert.ToInt32(v) > Convert.ToInt32(versao)))
                {
                    versao = v;
                    achou = true;
                }
            }
            return versao;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // This is also reached by Esc, since btnCancelar is the form's CancelButton.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
