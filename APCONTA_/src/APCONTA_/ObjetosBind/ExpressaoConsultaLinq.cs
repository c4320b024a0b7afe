/*
 * Pairs a user-facing label for a text-match operator with the name of the string method it stands
 * for, and builds the choices for a selection list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace APCONTA_.ObjetosBind
{
    internal class ExpressaoConsultaLinq
    {
        public string NomeConsulta { get; set; }
        public string ExpressaoLinq { get; set; }

        /// <summary>
        /// Stores both values as given, with no checks for null or empty.
        /// </summary>
        public ExpressaoConsultaLinq(string _nomeConsulta, string _empressaoLinq)
        {
            NomeConsulta = _nomeConsulta;
            ExpressaoLinq = _empressaoLinq;
        }

        /// <summary>
        /// Builds a new list on every call, so callers may change their copy freely. The first item
        /// is an empty pair that serves as a blank choice. The others map labels to Contains,
        /// StartsWith, EndsWith and Equals.
        /// </summary>
        public static List<ExpressaoConsultaLinq> PopulateItens()
        {
            return new List<ExpressaoConsultaLinq>()
            {
                new ExpressaoConsultaLinq(string.Empty,string.Empty),
                new ExpressaoConsultaLinq("Contém" , "Contains"),
                new ExpressaoConsultaLinq("Começa com" , "StartsWith"),
                new ExpressaoConsultaLinq("Termina com" , "EndsWith"),
                new ExpressaoConsultaLinq("Igual à" , "Equals")
            };
        }
    }
}
