/*
 * Scales every button and picture box image in a control tree by the screen's horizontal DPI
 * divided by 96. The public method measures the factor once, and the private overload walks the
 * controls recursively, replacing each image with an enlarged copy. Calling it twice on the same
 * form scales the images twice.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Bzns_Card_Designer
{
    /// <summary>
    /// Scales the images on a form's buttons and picture boxes to the screen's DPI, so icons drawn
    /// for 96 DPI keep their size next to text that Windows Forms already scales.
    /// </summary>
    public static class Dpi_Helper
    {
        public static void AdjustControlImagesDpiScale(Control container)
        {
            float dpiScale;
            using (Graphics g = container.CreateGraphics())
            {
                // Only DpiX is read, and the same factor applies to width and height; 144 DPI
                // gives 1.5.
                dpiScale = g.DpiX / 96f;
            }
            // At exactly 96 DPI the tree is left alone and no images are copied.
            if (dpiScale == 1f)
            {
                return;
            }
            AdjustControlImagesDpiScale(container.Controls, dpiScale);
        }

        private static void AdjustControlImagesDpiScale(Control.ControlCollection controls, float dpiScale)
        {
            foreach (Control control in controls)
            {
                ButtonBase button = control as ButtonBase;
                if (button != null && button.Image != null)
                {
                    button.Image = ScaleImage(button.Image, dpiScale);
                }
                PictureBox pictureBox = control as PictureBox;
                if (pictureBox != null && pictureBox.Image != null)
                {
                    pictureBox.Image = ScaleImage(pictureBox.Image, dpiScale);
                }
                // Recursing into every child reaches nested containers, so images at any depth are
                // scaled.
                AdjustControlImagesDpiScale(control.Controls, dpiScale);
            }
        }

        private static Image ScaleImage(Image image, float dpiScale)
        {
            // The new size is truncated: a 16x16 icon becomes 20x20 at 1.25 and 28x28 at 1.75.
            Bitmap scaled = new Bitmap((int)(image.Width * dpiScale), (int)(image.Height * dpiScale));
            using (Graphics g = Graphics.FromImage(scaled))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, new Rectangle(Point.Empty, scaled.Size));
            }
            return scaled;
        }
    }
}
