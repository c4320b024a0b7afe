using System.Drawing;

namespace TelleVan
{
    /// <summary>
    /// The part's image resources. The original Resource.resx is not in the sources, so this
    /// hand-written class stands in for its designer class: the close-button image is a blank
    /// placeholder of the usual 16x16 glyph size.
    /// </summary>
    internal static class Resource
    {
        internal static Bitmap cancelar
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
