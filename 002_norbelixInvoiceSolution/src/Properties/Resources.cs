using System.Drawing;

namespace norbelix.InvoiceSolution.Properties
{
    /// <summary>
    /// Images of the forms.
    /// </summary>
    internal class Resources
    {
        // The pictures are missing and a .resx holds strings only here, so each is a blank placeholder.
        internal static Bitmap main_menu_background => new Bitmap(1, 1);

        internal static Bitmap Bottom_background => new Bitmap(1, 1);
    }
}
