/*
 * Two self-painting thumbnail controls. Template_button fits one or two card images into its
 * client area and outlines itself when selected; MiniBG is a picture box that paints a
 * configurable frame over its image. Every appearance setter calls Invalidate, so a new value
 * shows on the next paint. The card fields (FILE_PATH, preset, category, size) are only stored
 * here and are never read while painting.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// A template thumbnail: it draws Front_Image, and Back_Image beside it (below it for a
    /// landscape card) when the template has a back, framed in bordercol while MySelect is on.
    /// It carries the template's file and card settings for the code that loads it.
    /// </summary>
    public class Template_button : Panel
    {
        private Image front_image;
        private Image back_image;
        private bool myselect;
        private Color border_col = Color.Blue;

        public Template_button()
        {
            // Double buffering with AllPaintingInWmPaint and UserPaint stops flicker. ResizeRedraw
            // repaints the whole thumbnail on resize, which matters because every image box is
            // worked out from ClientRectangle.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            this.BackColor = Color.White;
            this.Cursor = Cursors.Hand;
        }

        public string FILE_PATH { get; set; } = string.Empty;
        public bool VERTICAL { get; set; }
        public PRESET MyCard_Preset { get; set; }
        public CARD_CATEGORY MyCard_Category { get; set; }
        public string MyCard_Category_SubType { get; set; }
        public float MyCard_Height { get; set; }
        public float MyCard_Width { get; set; }

        public Image Front_Image { get { return this.front_image; } set { this.front_image = value; this.Invalidate(); } }
        public Image Back_Image { get { return this.back_image; } set { this.back_image = value; this.Invalidate(); } }
        public bool MySelect { get { return this.myselect; } set { this.myselect = value; this.Invalidate(); } }
        public Color bordercol { get { return this.border_col; } set { this.border_col = value; this.Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Shrinks the drawing area by 4 pixels on each side so the 3-pixel selection frame
            // drawn last doesn't cover the images; a 120x80 panel gives a 112x72 area at (4,4).
            Rectangle area = Rectangle.Inflate(this.ClientRectangle, -4, -4);
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // With no back image the front alone fills the whole area, so VERTICAL only matters
            // when there are two images.
            if (this.back_image == null)
            {
                DrawFitted(e.Graphics, this.front_image, area);
            }
            else if (this.VERTICAL)
            {
                // Two equal columns with a gap between them. For width 112, half is 55: the front
                // covers X 4 to 58 and the back starts at Right minus half, 116 - 55 = 61, leaving
                // 2 pixels; an odd width leaves 3.
                int half = (area.Width - 2) / 2;
                DrawFitted(e.Graphics, this.front_image, new Rectangle(area.X, area.Y, half, area.Height));
                DrawFitted(e.Graphics, this.back_image, new Rectangle(area.Right - half, area.Y, half, area.Height));
            }
            else
            {
                // The same split by rows, with the front above the back and the gap in the middle.
                int half = (area.Height - 2) / 2;
                DrawFitted(e.Graphics, this.front_image, new Rectangle(area.X, area.Y, area.Width, half));
                DrawFitted(e.Graphics, this.back_image, new Rectangle(area.X, area.Bottom - half, area.Width, half));
            }
            // A fully transparent border colour (alpha 0) skips the frame even when selected.
            if (this.myselect && this.border_col.A > 0)
            {
                // A 3-pixel pen centred on a rectangle inset by 1 pixel keeps the whole stroke
                // inside the control's bounds on all four sides.
                using (Pen pen = new Pen(this.border_col, 3))
                    e.Graphics.DrawRectangle(pen, 1, 1, this.Width - 3, this.Height - 3);
            }
        }

        /// <summary>Draws the image as large as fits in the box, centred, keeping its proportions.</summary>
        private static void DrawFitted(Graphics g, Image image, Rectangle box)
        {
            // Null images and boxes of zero or negative size draw nothing; a very small panel
            // makes the area, and so the halves, zero or negative.
            if (image == null || box.Width <= 0 || box.Height <= 0) return;
            // The smaller ratio makes both sides fit. A 200x100 image in a 55x72 box gives
            // min(0.275, 0.72) = 0.275, so it is drawn 55x27.
            float scale = Math.Min((float)box.Width / image.Width, (float)box.Height / image.Height);
            int w = (int)(image.Width * scale), h = (int)(image.Height * scale);
            // Splits the leftover space evenly; in the example above the Y offset is (72 - 27) / 2
            // = 22 and the X offset is 0.
            Rectangle r = new Rectangle(box.X + (box.Width - w) / 2, box.Y + (box.Height - h) / 2, w, h);
            g.DrawImage(image, r);
            // Outlines the drawn image so its edge shows against the white background.
            g.DrawRectangle(Pens.LightGray, r);
        }
    }

    /// <summary>
    /// A background thumbnail: a picture of the background at MyImagePath, framed with the
    /// _MYIMAGEBorder_* colour, dash style and width while _MYIMAGEBorder is on.
    /// </summary>
    public class MiniBG : PictureBox
    {
        private bool border;
        private Color border_colore = Color.Blue;
        private DashStyle border_style = DashStyle.Solid;
        private int border_width = 4;

        public MiniBG()
        {
            this.Cursor = Cursors.Hand;
        }

        public string MyImagePath { get; set; } = string.Empty;

        public bool _MYIMAGEBorder { get { return this.border; } set { this.border = value; this.Invalidate(); } }
        public Color _MYIMAGEBorder_Colore { get { return this.border_colore; } set { this.border_colore = value; this.Invalidate(); } }
        public DashStyle _MYIMAGEBorder_Style { get { return this.border_style; } set { this.border_style = value; this.Invalidate(); } }
        public int _MYIMAGEBrder_Width { get { return this.border_width; } set { this.border_width = value; this.Invalidate(); } }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // Nothing extra is drawn when the frame is off or its width is zero or less.
            if (!this.border || this.border_width <= 0) return;
            using (Pen pen = new Pen(this.border_colore, this.border_width))
            {
                pen.DashStyle = this.border_style;
                // Inset alignment draws the stroke inward from the rectangle, so a wide frame lies
                // over the picture's outer pixels instead of half of it falling outside the
                // control.
                pen.Alignment = PenAlignment.Inset;
                pe.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }
    }
}
