using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The picture effects of the card items (colour, hue, brightness, opacity ...) and the card
    /// shape cut of a printed side. Each effect returns a new 32-bit bitmap and leaves its input as
    /// it is.
    /// </summary>
    static class Image_Processor
    {
        /// <summary>Longest side a loaded picture keeps; larger pictures are scaled down to it.</summary>
        const int Max_Image_Side = 2000;

        /// <summary>
        /// A 32-bit copy of a loaded picture (so indexed files can be drawn on too), scaled down
        /// to Max_Image_Side on its longest side when it is larger.
        /// </summary>
        public static Bitmap SET_IMAGE_DIMENSION(Image img)
        {
            float scale = Math.Min(1f, (float)Max_Image_Side / Math.Max(img.Width, img.Height));
            return RotateImage.Utilities.ResizeImage(img, Math.Max(1, (int)(img.Width * scale)), Math.Max(1, (int)(img.Height * scale)));
        }

        /// <summary>
        /// A picture item's image with all its effects: sized to W x H first when Resize is set,
        /// then the colour shifts R, G, B, then the steps of My_Get_and_Set.Image_Processor_f.
        /// </summary>
        public static Bitmap GET_MyPictureBox_Image(Image img, bool GrayScale, bool Sepia_, bool FIV, bool FIH, int Hue, int Angle, float Brightness, float Contrast, float Transprancy, float R, float G, float B, int W, int H, bool Invert, bool Resize)
        {
            Bitmap bmp = Resize ? RotateImage.Utilities.ResizeImage(img, W, H) : SET_IMAGE_DIMENSION(img);
            if (R != 0) bmp = AdjustrgbR(bmp, R);
            if (G != 0) bmp = AdjustrgbG(bmp, G);
            if (B != 0) bmp = AdjustrgbB(bmp, B);
            return My_Get_and_Set.Image_Processor_f(bmp, Sepia_, GrayScale, FIV, FIH, Angle, Brightness, Contrast, Hue, Transprancy, Invert);
        }

        /// <summary>Turns the hue by Hue degrees (-180..180) and sets the saturation to Saturation percent (100 keeps it).</summary>
        public static Bitmap UpdateImage(Bitmap img, int Hue, int Saturation)
        {
            double a = Hue * Math.PI / 180;
            float c = (float)Math.Cos(a), s = (float)Math.Sin(a), v = Saturation / 100f;
            // Luminance-keeping hue turn and saturation, as matrices of output row by input column.
            float[,] hue =
            {
                { 0.213f + c * 0.787f - s * 0.213f, 0.715f - c * 0.715f - s * 0.715f, 0.072f - c * 0.072f + s * 0.928f },
                { 0.213f - c * 0.213f + s * 0.143f, 0.715f + c * 0.285f + s * 0.140f, 0.072f - c * 0.072f - s * 0.283f },
                { 0.213f - c * 0.213f - s * 0.787f, 0.715f - c * 0.715f + s * 0.715f, 0.072f + c * 0.928f + s * 0.072f },
            };
            float[,] sat =
            {
                { 0.213f + 0.787f * v, 0.715f - 0.715f * v, 0.072f - 0.072f * v },
                { 0.213f - 0.213f * v, 0.715f + 0.285f * v, 0.072f - 0.072f * v },
                { 0.213f - 0.213f * v, 0.715f - 0.715f * v, 0.072f + 0.928f * v },
            };
            ColorMatrix m = new ColorMatrix();
            for (int o = 0; o < 3; o++)
                for (int i = 0; i < 3; i++)
                    m[i, o] = sat[o, 0] * hue[0, i] + sat[o, 1] * hue[1, i] + sat[o, 2] * hue[2, i];
            return Apply(img, m);
        }

        public static Bitmap ApplyInvert(Bitmap img)
        {
            return Apply(img, new ColorMatrix(new float[][]
            {
                new float[] { -1, 0, 0, 0, 0 }, new float[] { 0, -1, 0, 0, 0 }, new float[] { 0, 0, -1, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 }, new float[] { 1, 1, 1, 0, 1 },
            }));
        }

        public static Bitmap Gray_scale_f(Bitmap img)
        {
            return Apply(img, new ColorMatrix(new float[][]
            {
                new float[] { 0.299f, 0.299f, 0.299f, 0, 0 }, new float[] { 0.587f, 0.587f, 0.587f, 0, 0 }, new float[] { 0.114f, 0.114f, 0.114f, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 }, new float[] { 0, 0, 0, 0, 1 },
            }));
        }

        public static Bitmap Sepia(Bitmap img)
        {
            return Apply(img, new ColorMatrix(new float[][]
            {
                new float[] { 0.393f, 0.349f, 0.272f, 0, 0 }, new float[] { 0.769f, 0.686f, 0.534f, 0, 0 }, new float[] { 0.189f, 0.168f, 0.131f, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 }, new float[] { 0, 0, 0, 0, 1 },
            }));
        }

        /// <summary>
        /// Brightness -100..100 is added in percent of full scale; Contrast scales the colours
        /// around mid grey (1 keeps them, 0 gives flat grey, below 0 inverts).
        /// </summary>
        public static Bitmap AdjustBrightness_Contrast(Bitmap img, int Brightness, float Contrast)
        {
            float t = (1 - Contrast) / 2 + Brightness / 100f;
            return Apply(img, new ColorMatrix(new float[][]
            {
                new float[] { Contrast, 0, 0, 0, 0 }, new float[] { 0, Contrast, 0, 0, 0 }, new float[] { 0, 0, Contrast, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 }, new float[] { t, t, t, 0, 1 },
            }));
        }

        /// <summary>Opacity in percent: 100 keeps the picture as it is, 0 makes it invisible.</summary>
        public static Image SetImgOpacity(Image img, float Opacity)
        {
            return Apply(img, new ColorMatrix { Matrix33 = Opacity / 100f });
        }

        /// <summary>Adds value (in 0..255 steps, may be negative) to the red channel.</summary>
        public static Bitmap AdjustrgbR(Bitmap img, float value) { return Apply(img, new ColorMatrix { Matrix40 = value / 255f }); }

        public static Bitmap AdjustrgbG(Bitmap img, float value) { return Apply(img, new ColorMatrix { Matrix41 = value / 255f }); }

        public static Bitmap AdjustrgbB(Bitmap img, float value) { return Apply(img, new ColorMatrix { Matrix42 = value / 255f }); }

        /// <summary>
        /// A barcode image with its background colour made transparent. The label, wherever it
        /// stands, is drawn in the fore colour on the same background, so it needs nothing else.
        /// </summary>
        public static Image BARCODE_MAKE_TRASPARENT(Image img, Color back, BarcodeLib.LabelPositions label)
        {
            Bitmap bmp = new Bitmap(img);
            bmp.MakeTransparent(back);
            return bmp;
        }

        /// <summary>
        /// Cuts a drawn card side to the card's shape, as the side's Region does on screen: the
        /// corners of a rounded rectangle (Form1's corner radius, 30 when 0) or the outside of an
        /// ellipse become transparent. A rectangle comes back unchanged; otherwise the input is
        /// disposed and a new bitmap returned.
        /// </summary>
        public static Bitmap My_Ha_Ha_Ha_Fnction(Bitmap img, Lable_Shape shape)
        {
            if (shape != Lable_Shape.Rounded_Rectangle && shape != Lable_Shape.Ellips)
            {
                return img;
            }
            Rectangle rect = new Rectangle(0, 0, img.Width, img.Height);
            Bitmap result = new Bitmap(img.Width, img.Height, PixelFormat.Format32bppArgb);
            using (GraphicsPath path = new GraphicsPath())
            using (Graphics g = Graphics.FromImage(result))
            {
                if (shape == Lable_Shape.Ellips)
                {
                    path.AddEllipse(rect);
                }
                else
                {
                    int r = Form1.mainobj.MyCard_crnr_radius == 0 ? 30 : Form1.mainobj.MyCard_crnr_radius;
                    path.AddArc(rect.X, rect.Y, r, r, 180f, 90f);
                    path.AddArc(rect.Right - r, rect.Y, r, r, 270f, 90f);
                    path.AddArc(rect.Right - r, rect.Bottom - r, r, r, 0f, 90f);
                    path.AddArc(rect.X, rect.Bottom - r, r, r, 90f, 90f);
                }
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (TextureBrush brush = new TextureBrush(img))
                {
                    g.FillPath(brush, path);
                }
            }
            img.Dispose();
            return result;
        }

        /// <summary>
        /// img through the colour matrix m, each channel kept within 0..255. The matrix is worked
        /// here rather than by ImageAttributes, whose libgdiplus version wraps a result below 0
        /// round to near 255 (an orange with a slight hue turn came out magenta).
        /// </summary>
        static Bitmap Apply(Image img, ColorMatrix m)
        {
            Bitmap result = new Bitmap(img.Width, img.Height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
            }
            float[,] k = new float[5, 4];
            for (int i = 0; i < 5; i++)
                for (int o = 0; o < 4; o++)
                    k[i, o] = m[i, o] * (i == 4 ? 255 : 1);
            BitmapData data = result.LockBits(new Rectangle(0, 0, img.Width, img.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte[] px = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, px, 0, px.Length);
            for (int p = 0; p < px.Length; p += 4)
            {
                // Bytes are B, G, R, A; the matrix takes R, G, B, A as a row.
                float r = px[p + 2], gr = px[p + 1], b = px[p], a = px[p + 3];
                for (int o = 0; o < 4; o++)
                    px[p + (o == 3 ? 3 : 2 - o)] = (byte)Math.Max(0, Math.Min(255, Math.Round(r * k[0, o] + gr * k[1, o] + b * k[2, o] + a * k[3, o] + k[4, o])));
            }
            Marshal.Copy(px, 0, data.Scan0, px.Length);
            result.UnlockBits(data);
            return result;
        }
    }
}
