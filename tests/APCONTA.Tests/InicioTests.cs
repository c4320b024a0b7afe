/*
 * Drives LoginForm's Entrar handler against the database. It inserts a fresh operadora, prestador
 * and usuario, all tagged with one random marker. It calls the handler twice on the same form,
 * first with a wrong password and then with the right one, and checks what the handler leaves in
 * the shared _Globais state. _Globais.LoggedUser is cleared before the first call and again in the
 * finally block, so no logged user leaks between tests. The three rows are deleted in reverse of
 * insertion, each child before the operadora it points to.
 */
using System;
using System.Linq;

using APCONTA_;
using APCONTA_.Forms;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;

using Dominio.Models;

using Xunit;

namespace APCONTA.Tests
{
    /// <summary>
    /// The start path of the program on the shared database of db/create.sh: the login through
    /// LoginForm's own handler.
    /// </summary>
    public class InicioTests
    {
        [Fact]
        public void Login_recusa_senha_errada_e_aceita_a_certa()
        {
            // Ten hex characters from a new GUID. The first six become sCodFontePagadora, and the
            // login and password are "u" and "s" plus the marker, so each run uses its own values.
            string marca = Guid.NewGuid().ToString("N").Substring(0, 10);
            var operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = marca.Substring(0, 6), sNomeOperadora = "OPR " + marca, sNumeroDocumento = marca };
            // Insert fills operadora.iControleOPR, which the prestador and usuario below read, so
            // it must run first.
            BPMasterManter.Using<BPOperadora>().Insert(operadora);
            var prestador = new TSW_PRT_Prestadores { iControleOPR = operadora.iControleOPR, sNumeroDocumento = marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + marca };
            BPMasterManter.Using<BPPrestador>().Insert(prestador);
            var usuario = new TSW_USR_Usuarios { iControleOPR = operadora.iControleOPR, sNomeUsuario = "USR " + marca, sLogin = "u" + marca, sSenha = "s" + marca };
            BPMasterManter.Using<BPUsuario>().Insert(usuario);
            try
            {
                // Without this reset, a user left by an earlier login would fail the null check
                // that follows the wrong password.
                _Globais.LoggedUser = null;
                using (var login = new LoginForm(false))
                {
                    login.txtUsuario.Text = usuario.sLogin;
                    login.txtSenha.Text = "errada";
                    login.btnEntrar_Click(login.btnEntrar, EventArgs.Empty);
                    Assert.Null(_Globais.LoggedUser);
                    // The wrong password must leave no user and put the MSG01 resource text in the
                    // message label.
                    Assert.Equal(_RI.Mensagem("MSG01"), login.lblMensagem.Text);

                    login.txtSenha.Text = usuario.sSenha;
                    login.btnEntrar_Click(login.btnEntrar, EventArgs.Empty);
                    // The second call on the same form must set all three globals: the usuario,
                    // the prestador of the test operadora and that operadora itself.
                    Assert.Equal(usuario.iControleUSR, _Globais.LoggedUser.iControleUSR);
                    Assert.Equal(prestador.iControlePRT, _Globais.PrestadorLogado.iControlePRT);
                    Assert.Equal(operadora.iControleOPR, _Globais.OperadoraAtual.iControleOPR);
                }
            }
            finally
            {
                _Globais.LoggedUser = null;
                BPMasterManter.Using<BPUsuario>().Delete(usuario);
                BPMasterManter.Using<BPPrestador>().Delete(prestador);
                BPMasterManter.Using<BPOperadora>().Delete(operadora);
            }
        }
    }
}
