using System.Drawing;

namespace FenvoMex.Revit.Excel2R.Utilities
{
    internal static class ImageUtils
    {
        /// <summary>
        /// Replaces the image with a copy that has the badge drawn over its lower right quarter.
        /// </summary>
        public static void AddUpdateImage(ref Image image, Image badge)
        {
            var result = new Bitmap(image);
            using (var graphics = Graphics.FromImage(result))
            {
                graphics.DrawImage(badge, result.Width / 2, result.Height / 2, result.Width - result.Width / 2, result.Height - result.Height / 2);
            }
            image = result;
        }
    }
}
