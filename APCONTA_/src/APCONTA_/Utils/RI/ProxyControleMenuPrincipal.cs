/*
 * Holds product flags read from the application settings, plus a wrapper that sets the main menu's
 * autorizador flag from a stored parameter before returning the form. A failure in Start is
 * rethrown with a message asking for a new plugin for the prestador.
 */
using APCONTA_.Forms;
using Dominio.Utils;
namespace APCONTA_.Utils.RI
{

    public class OPR
    {
        /// <summary>
        /// Each flag compares IdentificacaoProduto exactly and case-sensitively. A missing setting
        /// is null, and Equals then throws.
        /// </summary>
        public static bool IsGarvimex { get { return System.Configuration.ConfigurationManager.AppSettings["IdentificacaoProduto"].Equals("9E93C73DFA622B79BC8FF2FDA1BB6E9D"); } }

        public static bool IsOdonto { get { return  System.Configuration.ConfigurationManager.AppSettings["IdentificacaoProduto"].Equals("7964BEF73DB3DFF1D63276E18C59DB36"); } }

        public static bool IsStarTiss { get { return System.Configuration.ConfigurationManager.AppSettings["IdentificacaoProduto"].Equals("7226868204717E78060748AE24364C82"); } }

        // The product built for the Peltaria operadora: this code holds no product id for it, so no installation is it.
        public static bool IsPeltaRia { get { return false; } }
    }

    public class ProxyControleMenuPrincipal
    {
        MenuPrincipalForm menuPrincipal { get; set; }
        public ProxyControleMenuPrincipal(MenuPrincipalForm _menu)
        {
            menuPrincipal = _menu;
        }

        public MenuPrincipalForm Start()
        {
            try
            {
                var habilitaAutorizador = _RI.GetParametro(TipoInformacaoParametro.FENDARIX_WEB_RI_RECEBER_SOLICITACAO_AUTORIZACAO) as string;
                // Only the exact text "SIM" sets the flag. Null, empty or any other text,
                // including "sim", leaves it false.
                menuPrincipal.AUTORIZADOR_HABILITA = (!string.IsNullOrEmpty(habilitaAutorizador) && habilitaAutorizador.Equals("SIM")) ? true : false;

                return menuPrincipal;

            }
            catch (System.Exception e)
            {
                throw new System.Exception("Plugin inválido, solicite outro plugin para o prestador especificado.\nDetalhes: " + e.Message);
            }


         
        }
    }
}
