using System;
using System.Windows.Forms;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// The members of _RI that the recurso de glosa screens call (written from their callers).
    /// </summary>
    public static partial class _RI
    {
        /// <summary>
        /// Enables (true) or disables (false) every editor of a layout; the caller then enables the few it still allows.
        /// (The same member as _RI.guias3a.cs of the guias3a branch: one of the two goes when both are in.)
        /// </summary>
        public static void _bloqueia_edicao(bool habilitar, DevExpress.XtraLayout.LayoutControl layout)
        {
            foreach (Control control in layout.Controls)
                control.Enabled = habilitar;
        }

        /// <summary>The member of enum <typeparamref name="T"/> named by a stored text ("CNPJ" gives DadosExecutante.Cnpj), case ignored.</summary>
        public static T GetEnumValue<T>(string valor)
        {
            return (T)Enum.Parse(typeof(T), valor, true);
        }
    }
}
