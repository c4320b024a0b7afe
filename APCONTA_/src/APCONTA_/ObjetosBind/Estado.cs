/*
 * Provides a fixed list of Brazilian federative unit codes as objects for a control to bind to.
 */
using System.Collections.Generic;

namespace APCONTA_.ObjetosBind
{
    /// <summary>
    /// Each instance wraps only the two-letter code.
    /// </summary>
    public class Estado
    {
        /// <summary>
        /// Two-letter code such as "SP". Lista holds 27 entries, the 26 states plus "DF", in the
        /// order written, which is the order a bound control shows them.
        /// </summary>
        public string sSiglaUF { get; set; }

        /// <summary>
        /// Lista de UF's do Brasil
        /// </summary>
        public static readonly List<Estado> Lista = new List<Estado>()
        {
            new Estado { sSiglaUF = "AC" },
            new Estado { sSiglaUF = "AL" },
            new Estado { sSiglaUF = "AM" },
            new Estado { sSiglaUF = "AP" },
            new Estado { sSiglaUF = "BA" },
            new Estado { sSiglaUF = "CE" },
            new Estado { sSiglaUF = "ES" },
            new Estado { sSiglaUF = "DF" },
            new Estado { sSiglaUF = "GO" },
            new Estado { sSiglaUF = "MA" },
            new Estado { sSiglaUF = "MG" },
            new Estado { sSiglaUF = "MT" },
            new Estado { sSiglaUF = "MS" },
            new Estado { sSiglaUF = "PA" },
            new Estado { sSiglaUF = "PB" },
            new Estado { sSiglaUF = "PE" },
            new Estado { sSiglaUF = "PI" },
            new Estado { sSiglaUF = "PR" },
            new Estado { sSiglaUF = "RJ" },
            new Estado { sSiglaUF = "RN" },
            new Estado { sSiglaUF = "RO" },
            new Estado { sSiglaUF = "RR" },
            new Estado { sSiglaUF = "RS" },
            new Estado { sSiglaUF = "SC" },
            new Estado { sSiglaUF = "SE" },
            new Estado { sSiglaUF = "SP" },
            new Estado { sSiglaUF = "TO" },
        };
    }
}
