using System.Drawing;
using System.Resources;

namespace FenvoMex.Revit.Excel2R.Properties
{
    /// <summary>
    /// The pictures and texts of Resources.resx, in the current UI culture.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("FenvoMex.Revit.Excel2R.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap E2R => (Bitmap)ResourceManager.GetObject("E2R");

        internal static Bitmap RecommendedUpdate32 => (Bitmap)ResourceManager.GetObject("RecommendedUpdate32");

        internal static string ApplicationData_ProductF31 => ResourceManager.GetString("ApplicationData_ProductF31");

        internal static string ApplicationData_SubProductF31 => ResourceManager.GetString("ApplicationData_SubProductF31");
    }
}
