/*
 * Supplies fixed strings: a day/month/four-digit-year date pattern and two sort-direction
 * keywords.
 */
using System.Xml.Serialization;
using GerapWeb_Model;

namespace APCONTA_.Utils.RI
{
    class Formatar
    {
        public static string Data { get { return "dd/MM/yyyy"; } } 
    }

    class OrderBySortDirection
    {
        public static string Descending { get { return "descending"; } }

        public static string Ascending { get { return "ascending"; } }
    }
}
