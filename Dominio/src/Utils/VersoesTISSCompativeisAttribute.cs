/*
 * Attribute listing TISS version strings. The params constructor stores the array it receives, so
 * calling it with no arguments gives an empty array, not null.
 */
using System;

namespace Dominio.Utils
{
    public class VersoesTISSCompativeisAttribute : Attribute
    {
        public string[] VersoesCompativeis { get; set; }
        public VersoesTISSCompativeisAttribute(params string[] versoes)
        {
            VersoesCompativeis = versoes;
        }
    }
}
