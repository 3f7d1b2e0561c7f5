using System.Drawing;

namespace Generic.Tools {
    public static class ImageScale {
        /// <summary>
        /// A new image that fits within maxWidth × maxHeight and keeps the source's proportions.
        /// </summary>
        public static Image ScaleImage(Image image, int maxWidth, int maxHeight) {
            double ratio = System.Math.Min(System.Math.Min((double)maxWidth / image.Width, (double)maxHeight / image.Height), 1.0);
            int width = System.Math.Max(1, (int)(image.Width * ratio));
            int height = System.Math.Max(1, (int)(image.Height * ratio));
            Bitmap result = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(result)) {
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(image, 0, 0, width, height);
            }
            return result;
        }
    }
}
