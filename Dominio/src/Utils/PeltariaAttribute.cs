using System;

namespace Dominio.Utils
{
    /// <summary>
    /// Display settings of a class or property in the Peltaria browse/edit grids: caption, whether
    /// it is listed and editable, and the column width.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class PeltariaAttribute : Attribute
    {
        public string NomeDisplay { get; set; }
        public bool Browse { get; set; }
        public bool Edit { get; set; }
        public int ColumnSize { get; set; }

        public PeltariaAttribute(string NomeDisplay = null, bool Browse = false, bool Edit = false, int ColumnSize = 0)
        {
            this.NomeDisplay = NomeDisplay;
            this.Browse = Browse;
            this.Edit = Edit;
            this.ColumnSize = ColumnSize;
        }
    }
}
