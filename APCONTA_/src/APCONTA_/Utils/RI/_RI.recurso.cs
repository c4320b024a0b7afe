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
        /// Chains <paramref name="filho"/> to the list <paramref name="membro"/> of <paramref name="pai"/>'s current item, as a
        /// designer's DataSource = pai / DataMember = membro does. Mono resolves a chained BindingSource's list only while its
        /// parent has an item (an empty parent leaves it a list of the member's own type, and replacing the empty parent's
        /// DataSource fails on its position -1), and resolves it no more when the parent fills: so the chain is made once the
        /// parent has its item, and made again when the parent's current item holds another list.
        /// </summary>
        public static void Encadear(BindingSource pai, BindingSource filho, string membro)
        {
            EventHandler ligar = (s, e) =>
            {
                if (pai.Count == 0 || pai.Position < 0 || pai.Current == null) return;
                var propriedade = System.ComponentModel.TypeDescriptor.GetProperties(pai.Current)[membro];
                if (propriedade == null || (filho.DataSource == pai && ReferenceEquals(filho.List, propriedade.GetValue(pai.Current)))) return;
                filho.DataSource = null;
                filho.DataMember = membro;
                filho.DataSource = pai;
            };
            pai.CurrentChanged += ligar;
            pai.ListChanged += (s, e) => ligar(s, e);
            ligar(pai, EventArgs.Empty);
        }

        /// <summary>The member of enum <typeparamref name="T"/> named by a stored text ("CNPJ" gives DadosExecutante.Cnpj), case ignored.</summary>
        public static T GetEnumValue<T>(string valor)
        {
            return (T)Enum.Parse(typeof(T), valor, true);
        }
    }
}
