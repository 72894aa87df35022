using System.Drawing;

namespace Alchemy.Core
{
    /// <summary>
    /// Helper methods for drawing
    /// </summary>
    internal static class DrawingHelper
    {

        /// <summary>
        /// Creates copy of image scaled to given size
        /// </summary>
        /// <param name="image">Source image</param>
        /// <param name="size">Size of result</param>
        public static Image ResizeImage(Image image, Size size)
        {
            return new Bitmap(image, size);
        }

    }

}
