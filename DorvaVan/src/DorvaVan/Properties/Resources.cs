using System.Drawing;

namespace DorvaVan.UI.Properties
{
    /// <summary>
    /// The images the forms name. The pictures are not part of the source, so each is a blank
    /// (transparent) placeholder of the size it is shown at.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Quickbooks => new Bitmap(80, 67);
        internal static Bitmap icon_lence => new Bitmap(16, 16);
    }
}
