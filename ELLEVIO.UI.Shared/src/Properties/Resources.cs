using System.Drawing;
using System.Resources;

namespace ELLEVIO.UI.Shared.Properties
{
    /// <summary>
    /// The images of this part, read from Resources.resx; an image not in it reads as null.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager =>
            _resourceManager ??= new ResourceManager("ELLEVIO.UI.Shared.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap excel_16px => (Bitmap)ResourceManager.GetObject("excel_16px");

        internal static Bitmap pdf_2_16px => (Bitmap)ResourceManager.GetObject("pdf_2_16px");
    }
}
