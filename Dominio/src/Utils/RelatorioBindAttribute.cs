/*
 * Attribute holding one Type, the one passed to its constructor, in RelatorioType.
 */
using System;

namespace Dominio.Utils
{
    public class RelatorioBindAttribute : Attribute
    {
        public Type RelatorioType { get; set; }

        public RelatorioBindAttribute(Type TipoRelatorio)
        {
            RelatorioType = TipoRelatorio;
        }

    }
}
