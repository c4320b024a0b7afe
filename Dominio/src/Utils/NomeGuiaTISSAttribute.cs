using System;
using Dominio.Utils.Extensoes;

namespace Dominio.Utils
{
    /// <summary>
    /// Atributo para indicar em qual guia está posicionado o objeto.
    /// </summary>
    public class NomeGuiaTISSAttribute : Attribute
    {
        public string NomeGuia { get; set; }

        /// <summary>
        /// Informe o tipo de guia no qual está posicionado o objeto.
        /// </summary>
        /// <param name="value"></param>
        public NomeGuiaTISSAttribute(NomeGuiaTISS value)
        {
            // Stores the enum's description text, not the enum value, so readers compare against
            // that string.
            this.NomeGuia = value.ToDescription();
        }
    }
}
