/*
 * Open loads a private copy of the chosen picture into a zooming box. A mouse press records where
 * the drag starts and clears the frame, left-button moves stretch the frame in box coordinates,
 * and Paint draws it dashed. Save maps the frame back to the picture's own pixels, clips it to the
 * picture, and writes that part as PNG or JPEG.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Images
{
    /// <summary>
    /// The image cropping tool: open a picture, drag a frame over the part to keep, and save that
    /// part as a new picture file.
    /// </summary>
    public partial class Smart_Cropping : Form
    {
        private Point drag_start;
        private Rectangle selection;

        public Smart_Cropping()
        {
            InitializeComponent();
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // Each '|' in the main form's pattern becomes ';', so all of its patterns stay
                // inside one "Image files" filter entry.
                dlg.Filter = "Image files|" + Form1.mainobj.filter_img_frm_folder.Replace('|', ';');
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                // The previous picture is disposed before it is replaced, so its memory is
                // released.
                if (pictureBox_image.Image != null)
                    pictureBox_image.Image.Dispose();
                // Copying into a new Bitmap and disposing the loaded image releases the lock that
                // Image.FromFile keeps on the file.
                using (Image img = Image.FromFile(dlg.FileName.Replace('\\', '/')))
                    pictureBox_image.Image = new Bitmap(img);
                // The old frame was drawn over the previous picture, so it is reset.
                selection = Rectangle.Empty;
            }
        }

        private void pictureBox_image_MouseDown(object sender, MouseEventArgs e)
        {
            drag_start = e.Location;
            selection = Rectangle.Empty;
            pictureBox_image.Invalidate();
        }

        private void pictureBox_image_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            // Min and Max keep the width and height positive whichever way the mouse is dragged: a
            // start at (100,80) and the mouse at (40,120) give left 40, top 80, right 100, bottom
            // 120.
            selection = Rectangle.FromLTRB(Math.Min(drag_start.X, e.X), Math.Min(drag_start.Y, e.Y), Math.Max(drag_start.X, e.X), Math.Max(drag_start.Y, e.Y));
            pictureBox_image.Invalidate();
        }

        private void pictureBox_image_Paint(object sender, PaintEventArgs e)
        {
            // A bare click, or a drag along one line, leaves a zero-size frame, so nothing is
            // drawn.
            if (selection.Width > 0 && selection.Height > 0)
            {
                using (Pen pen = new Pen(Color.Red, 1) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                    e.Graphics.DrawRectangle(pen, selection);
            }
        }

        /// <summary>The selection in the picture's own pixels (the box shows it zoomed and centred).</summary>
        private Rectangle Selection_In_Image()
        {
            Image img = pictureBox_image.Image;
            // Zoom fits the picture by its tighter side and centres it. For a 616x461 box and a
            // 1232x461 picture, scale = min(0.5, 1) = 0.5, left = 0 and top = (461 - 230.5) / 2 =
            // 115.25. A frame corner at (100, 215.25) then maps to pixel (200, 200).
            float scale = Math.Min((float)pictureBox_image.Width / img.Width, (float)pictureBox_image.Height / img.Height);
            float left = (pictureBox_image.Width - img.Width * scale) / 2;
            float top = (pictureBox_image.Height - img.Height * scale) / 2;
            Rectangle r = Rectangle.Round(new RectangleF((selection.X - left) / scale, (selection.Y - top) / scale, selection.Width / scale, selection.Height / scale));
            // Clips off any part of the frame dragged over the grey margins. A frame wholly
            // outside the picture gives an empty rectangle, which the save handler rejects.
            return Rectangle.Intersect(r, new Rectangle(Point.Empty, img.Size));
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            if (pictureBox_image.Image == null || selection.Width == 0 || selection.Height == 0)
            {
                Form1.mainobj.Message_Box_Show("Open a picture and drag a frame over the part to keep.");
                return;
            }
            Rectangle crop = Selection_In_Image();
            // A frame drawn only over the margins leaves nothing to crop, so the save ends here
            // without a message.
            if (crop.Width == 0 || crop.Height == 0)
                return;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                // FilterIndex counts from 1, so 2 is the JPEG entry and anything else saves as
                // PNG.
                using (Bitmap part = ((Bitmap)pictureBox_image.Image).Clone(crop, pictureBox_image.Image.PixelFormat))
                    part.Save(dlg.FileName, dlg.FilterIndex == 2 ? ImageFormat.Jpeg : ImageFormat.Png);
            }
        }
    }
}
