using System.Drawing;
using System.Resources;

namespace ELLEVIO.Properties
{
    /// <summary>
    /// The images of this part, read from Resources.resx; an image not in it reads as null.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager =>
            _resourceManager ??= new ResourceManager("ELLEVIO.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap ellevio_32 => (Bitmap)ResourceManager.GetObject("ellevio_32");
    }
}
