/*
 * Describes one filterable property: its name, the label to show, its type name and a default sort
 * order.
 */
using Newtonsoft.Json;

namespace APCONTA_.ObjetosBind
{
    internal class FiltroGuia
    {
        public string Property
        {
            get;
            set;
        }

        /// <summary>
        /// Label shown to the user for Property.
        /// </summary>
        public string DysplayNameProperty
        {
            get;
            set;
        }

        public string TypeName
        {
            get;
            set;
        }

        public string DefaultOrderBy
        {
            get;
            set;
        }

        /// <summary>
        /// Leaves every property null.
        /// </summary>
        public FiltroGuia()
        {
        }

        /// <summary>
        /// Copies all four arguments as given, with no checks.
        /// </summary>
        public FiltroGuia(string _property, string _DisplayName, string _TypeName, string _DefaultOrderBy)
        {
            this.Property = _property;
            this.DysplayNameProperty = _DisplayName;
            this.TypeName = _TypeName;
            this.DefaultOrderBy = _DefaultOrderBy;
        }
    }
}
