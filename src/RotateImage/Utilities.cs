using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace RotateImage
{
    /// <summary>Turning, resizing and thumbnails of pictures.</summary>
    public static class Utilities
    {
        /// <summary>
        /// The picture turned clockwise by angle degrees about its centre, on a transparent
        /// bitmap just large enough to hold all of it.
        /// </summary>
        public static Bitmap RotateImage(Image image, float angle)
        {
            double a = angle * Math.PI / 180;
            double cos = Math.Abs(Math.Cos(a)), sin = Math.Abs(Math.Sin(a));
            int w = (int)Math.Ceiling(image.Width * cos + image.Height * sin - 1e-6);
            int h = (int)Math.Ceiling(image.Width * sin + image.Height * cos - 1e-6);
            Bitmap result = new Bitmap(Math.Max(1, w), Math.Max(1, h), PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.TranslateTransform(w / 2f, h / 2f);
                g.RotateTransform(angle);
                g.DrawImage(image, -image.Width / 2f, -image.Height / 2f, image.Width, image.Height);
            }
            return result;
        }

        /// <summary>A 32-bit copy of the picture stretched to width x height.</summary>
        public static Bitmap ResizeImage(Image image, int width, int height)
        {
            Bitmap result = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(result))
            using (ImageAttributes attr = new ImageAttributes())
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                // Tiling the source stops the edges from fading into the transparent outside.
                attr.SetWrapMode(WrapMode.TileFlipXY);
                g.DrawImage(image, new Rectangle(0, 0, width, height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attr);
            }
            return result;
        }

        /// <summary>Longest side of a thumbnail from GET_IMG_Thumbnail, in pixels.</summary>
        const int Thumbnail_Side = 48;

        /// <summary>
        /// A small copy of the picture file, keeping its proportions; the file is read once and
        /// not kept open.
        /// </summary>
        public static Image GET_IMG_Thumbnail(string path)
        {
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(path)))
            using (Image image = Image.FromStream(stream))
            {
                float scale = Math.Min(1f, (float)Thumbnail_Side / Math.Max(image.Width, image.Height));
                return ResizeImage(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
            }
        }
    }
}
