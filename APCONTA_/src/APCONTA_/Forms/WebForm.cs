using System;
using System.Drawing;
using System.Windows.Forms;

using APCONTA_.Utils.RI;

namespace APCONTA_.Forms
{
    /// <summary>
    /// The menu's start page, the "Home" tab (written from its callers: "Exibir Página Inicial" and the
    /// menu's INIT open it; the menu counts every tab except "Home" as open work). It shows the
    /// session: prestador, operadora, user and TISS version.
    /// </summary>
    public class WebForm : Form
    {
        public WebForm()
        {
            this.Text = "Home";
            Label conteudo = new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font(this.Font.FontFamily, 12F),
                Text = "APCONTA " + _Globais.vg_versao + Environment.NewLine + Environment.NewLine
                     + "Prestador: " + _Globais.PrestadorLogado?.sNomeContratado + Environment.NewLine
                     + "Operadora: " + _Globais.OperadoraAtual?.sNomeOperadora + Environment.NewLine
                     + "Usuário: " + _Globais.LoggedUser?.sNomeUsuario + Environment.NewLine
                     + "TISS " + _Globais._sVersaoTISS
            };
            this.Controls.Add(conteudo);
            this.BackColor = Color.White;
        }
    }
}
