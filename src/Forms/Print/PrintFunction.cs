using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Draws one side of a card, a Mypanel with its items, on any Graphics: a printed page, the
    /// print preview, an exported image. The items are see-through controls that leave their
    /// drawing to this class. Origin and sizes are in the side's pixels; the drawing is scaled by
    /// scaleX and scaleY (the origin too) and turned by 180 degrees with opp_direction. Items that
    /// are hidden or blocked from printing are left out.
    /// </summary>
    static class PrintFunction
    {
        /// <summary>
        /// Reaches the protected painting of the side (its background) and of the items that paint
        /// themselves (barcodes, shapes).
        /// </summary>
        class Painter : Control
        {
            public void Paint(Control c, PaintEventArgs e, bool background)
            {
                if (background)
                    InvokePaintBackground(c, e);
                else
                    InvokePaint(c, e);
            }
        }

        static readonly Painter painter = new Painter();

        public static void MyPrint_Card_Funtion(Graphics g, Mypanel side, PointF origin, bool opp_direction, float scaleX, float scaleY, TextRenderingHint hint, bool yes_export_it)
        {
            GraphicsState state = g.Save();
            g.ScaleTransform(scaleX, scaleY);
            g.TranslateTransform(origin.X, origin.Y);
            if (opp_direction)
            {
                g.TranslateTransform(side.Width, side.Height);
                g.RotateTransform(180);
            }
            g.TextRenderingHint = hint;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Rectangle card = new Rectangle(0, 0, side.Width, side.Height);
            // The side's outline lies within the card and replaces the clip: intersected with
            // another clip, libgdiplus turns a shaped region into a bitmap, which it refuses past
            // about two million pixels (a card exported at 300 dpi).
            if (side.Region != null)
                g.SetClip(side.Region, CombineMode.Replace);
            else
                g.IntersectClip(card);
            painter.Paint(side, new PaintEventArgs(g, card), true);
            Draw_Items(g, side, true);
            g.Restore(state);
        }

        /// <summary>
        /// Draws the side's items at their places; on screen (for_print false) every item is drawn,
        /// in print and export the hidden ones and those blocked from printing are left out.
        /// </summary>
        public static void Draw_Items(Graphics g, Mypanel side, bool for_print)
        {
            // Controls[0] is the top item, so the items are drawn from the last one up.
            for (int i = side.Controls.Count - 1; i >= 0; i--)
            {
                Control c = side.Controls[i];
                // In print the program's own visibility flag decides: a side not on show reports
                // every item as not Visible.
                if (for_print ? (!Form1.mainobj.Check_Control_Is_Visible_Or_Not(c) || Form1.mainobj.Check_Control_Is_Blocked_From_Print(c)) : !c.Visible)
                    continue;
                GraphicsState item = g.Save();
                g.TranslateTransform(c.Left, c.Top);
                // Fonts are kept at the card's own size while the items are laid out at the side's
                // zoom, so texts and symbols are drawn at 100 % and scaled by the zoom.
                float zoom = c is OrientedTextLabel || c is Logo_Control ? side.Curnt_ZoomValue_For_Mypanel / 100f : 1f;
                g.ScaleTransform(zoom, zoom);
                RectangleF r = new RectangleF(0, 0, c.Width / zoom, c.Height / zoom);
                Draw_Item(g, c, r);
                g.Restore(item);
            }
        }

        static void Draw_Item(Graphics g, Control c, RectangleF r)
        {
            if (c is OrientedTextLabel)
            {
                Draw_Text(g, (OrientedTextLabel)c, r);
            }
            else if (c is T_PicBox)
            {
                T_PicBox p = (T_PicBox)c;
                if (p.GRAPHIC_IMAGE_TEST != null)
                    g.DrawImage(p.GRAPHIC_IMAGE_TEST, r);
                if (p.Border)
                    Draw_Border(g, r, p.Border_Colore, p.Brder_Width, p.Border_Style);
            }
            else if (c is LineControl)
            {
                Draw_Line(g, (LineControl)c, r);
            }
            else if (c is Signature_Control)
            {
                Signature_Control s = (Signature_Control)c;
                if (!s.SIGNATURE_TRANSPRANCY)
                    using (SolidBrush b = new SolidBrush(s.BACK_COLOR))
                        g.FillRectangle(b, r);
                if (s.Hav_SINGLE_IMAGE && s.GRAPHIC_SIGNATURE_IMAGE != null)
                    g.DrawImage(s.GRAPHIC_SIGNATURE_IMAGE, r);
                else if (s.SIGNATURE_LIST != null)
                    s.SIGNATURE_LIST.Draw(g);
            }
            else if (c is Logo_Control)
            {
                Draw_Logo(g, (Logo_Control)c, r);
            }
            else
            {
                painter.Paint(c, new PaintEventArgs(g, Rectangle.Round(r)), false);
            }
        }

        /// <summary>
        /// A text item: its back fill, the text turned by RotationAngle about the item's centre
        /// with its alignment (wrapped only with AUTOWRAP), then its border.
        /// </summary>
        static void Draw_Text(Graphics g, OrientedTextLabel l, RectangleF r)
        {
            if (r.Width <= 0 || r.Height <= 0)
                return;
            if (l.TEXT_FILLSTYLE == OrientedTextLabel.Text_BackGround_Fillstyle.Solid)
                using (Brush b = new SolidBrush(l.cuteColor1))
                    g.FillRectangle(b, r);
            else if (l.TEXT_FILLSTYLE == OrientedTextLabel.Text_BackGround_Fillstyle.Gradient)
                using (Brush b = new LinearGradientBrush(r, l.cuteColor1, l.cuteColor2, LinearGradientMode.Horizontal))
                    g.FillRectangle(b, r);

            using (Brush text_brush = l.ForeColor1 == l.ForeColor2 ? new SolidBrush(l.ForeColor1) : new LinearGradientBrush(r, l.ForeColor1, l.ForeColor2, LinearGradientMode.Horizontal))
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = l.HORIZONTAL_ALLINGMENT;
                sf.LineAlignment = l.VERTICAL_ALLINGMENT;
                if (!l.AUTOWRAP)
                    sf.FormatFlags = StringFormatFlags.NoWrap;
                // Turned a quarter (or three), the text runs along the item's height.
                bool across = ((int)Math.Round(l.RotationAngle / 90.0) % 2) != 0;
                SizeF box = across ? new SizeF(r.Height, r.Width) : r.Size;
                GraphicsState st = g.Save();
                g.TranslateTransform(r.Width / 2, r.Height / 2);
                g.RotateTransform((float)l.RotationAngle);
                // Drawn as outlines at the font's size in the side's pixels, so the text keeps its
                // share of the card at any scale (and Mono's printing loses no laid-out text).
                Font font = l.TEXT_FONT ?? l.Font;
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddString(l.Text ?? "", font.FontFamily, (int)font.Style, font.SizeInPoints * 96f / 72f, new RectangleF(-box.Width / 2, -box.Height / 2, box.Width, box.Height), sf);
                    g.FillPath(text_brush, path);
                }
                g.Restore(st);
            }
            if (l.TEXT_BORDER && l.TEXT_BORDER_WIDTH > 0)
                Draw_Border(g, r, l.TEXT_BORDER_COLOR, l.TEXT_BORDER_WIDTH, l.TEXT_BORDERSTYLE);
        }

        /// <summary>
        /// A line item across its box: along the middle for horizontal and vertical lines, corner
        /// to corner for the diagonals, at Line_Transprancy percent opacity.
        /// </summary>
        static void Draw_Line(Graphics g, LineControl ln, RectangleF r)
        {
            PointF a, b;
            if (ln.Line_orientation == Line_Orientation.Horizontal)
            {
                a = new PointF(0, r.Height / 2); b = new PointF(r.Width, r.Height / 2);
            }
            else if (ln.Line_orientation == Line_Orientation.Vertical)
            {
                a = new PointF(r.Width / 2, 0); b = new PointF(r.Width / 2, r.Height);
            }
            else if (ln.Line_orientation == Line_Orientation.Diagonal_Up)
            {
                a = new PointF(0, r.Height); b = new PointF(r.Width, 0);
            }
            else
            {
                a = PointF.Empty; b = new PointF(r.Width, r.Height);
            }
            int alpha = (int)(Math.Max(0, Math.Min(100, ln.Line_Transprancy)) * ln.Line_color.A / 100);
            using (Pen pen = new Pen(Color.FromArgb(alpha, ln.Line_color), ln.Line_width))
            {
                pen.DashStyle = ln.Line_Style;
                // AnchorMask, the items' unset cap, is a mask and no cap of its own.
                pen.StartCap = ln.Start_Cap == LineCap.AnchorMask ? LineCap.Flat : ln.Start_Cap;
                pen.EndCap = ln.End_Cap == LineCap.AnchorMask ? LineCap.Flat : ln.End_Cap;
                g.DrawLine(pen, a, b);
            }
        }

        /// <summary>
        /// A logo item: its symbol (Text in Font) centred and turned by Rotate_Angle, with its
        /// shadow at XOFFSET/YOFFSET, fill at Transparncy percent, outline, then its border.
        /// </summary>
        static void Draw_Logo(Graphics g, Logo_Control lg, RectangleF r)
        {
            if (r.Width <= 0 || r.Height <= 0)
                return;
            using (GraphicsPath path = new GraphicsPath())
            using (StringFormat sf = new StringFormat())
            using (Matrix turn = new Matrix())
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                path.AddString(lg.Text, lg.Font.FontFamily, (int)lg.Font.Style, lg.Font.SizeInPoints * 96f / 72f, r, sf);
                turn.RotateAt(lg.Rotate_Angle, new PointF(r.Width / 2, r.Height / 2));
                path.Transform(turn);
                if (lg.SHADOW)
                {
                    using (GraphicsPath shadow = (GraphicsPath)path.Clone())
                    using (Matrix move = new Matrix())
                    using (SolidBrush b = new SolidBrush(Color.FromArgb(Math.Max(0, Math.Min(100, lg.SHADOW_TRANSPRANCY)) * 255 / 100, Color.Gray)))
                    {
                        move.Translate(lg.XOFFSET, lg.YOFFSET);
                        shadow.Transform(move);
                        g.FillPath(b, shadow);
                    }
                }
                int alpha = Math.Max(0, Math.Min(100, lg.Transparncy)) * 255 / 100;
                Color c1 = Color.FromArgb(alpha * lg.Fill_Color_1.A / 255, lg.Fill_Color_1);
                Color c2 = Color.FromArgb(alpha * lg.Fill_Color_2.A / 255, lg.Fill_Color_2);
                Brush fill = null;
                if (lg.FILL_STYLE == TranspControl.Fillstyle.Solid)
                    fill = new SolidBrush(c1);
                else if (lg.FILL_STYLE == TranspControl.Fillstyle.Gradient)
                    fill = new LinearGradientBrush(r, c1, c2, LinearGradientMode.Horizontal);
                else if (lg.FILL_STYLE == TranspControl.Fillstyle.Hatsh_Style)
                    fill = new HatchBrush(lg.HATCH_STYLE, c1, c2);
                if (fill != null)
                {
                    g.FillPath(fill, path);
                    fill.Dispose();
                }
                if (lg.OUTLINE && lg.OUTLINE_WIDTH > 0)
                    using (Pen pen = new Pen(lg.OUTLINE_COLOR, lg.OUTLINE_WIDTH))
                        g.DrawPath(pen, path);
            }
            if (lg.Border)
                Draw_Border(g, r, lg.Border_Color, lg.Border_Width, lg.Border_Style);
        }

        static void Draw_Border(Graphics g, RectangleF r, Color color, float width, DashStyle style)
        {
            if (width <= 0)
                return;
            using (Pen pen = new Pen(color, width))
            {
                pen.DashStyle = style;
                g.DrawRectangle(pen, r.X + width / 2, r.Y + width / 2, r.Width - width, r.Height - width);
            }
        }
    }
}
