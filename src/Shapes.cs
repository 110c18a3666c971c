using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// One pen stroke of a signature: the points the pen passed through, with its colour and width.
    /// </summary>
    [Serializable]
    public class Shape
    {
        public List<Point> Points = new List<Point>();
        public Color Color = Color.Black;
        public float Width = 1f;
    }

    /// <summary>
    /// The strokes a Signature_Control holds. It is saved inside Class1 for undo and design files,
    /// so it stays serializable.
    /// </summary>
    [Serializable]
    public class Shapes : List<Shape>
    {
        /// <summary>
        /// Starts a new stroke at p and returns it, so the caller can add the following points.
        /// </summary>
        public Shape AddShape(Point p, float width, Color color)
        {
            Shape s = new Shape();
            s.Points.Add(p);
            s.Width = width;
            s.Color = color;
            this.Add(s);
            return s;
        }

        /// <summary>
        /// Removes every stroke passing within threshold pixels of p (the eraser).
        /// </summary>
        public void RemoveShape(Point p, float threshold)
        {
            this.RemoveAll(s => s.Points.Exists(q => Math.Abs(q.X - p.X) <= threshold && Math.Abs(q.Y - p.Y) <= threshold));
        }

        /// <summary>
        /// Redraws all strokes, scaled by sx and sy (1 for the design size).
        /// </summary>
        public void Draw(Graphics g, float sx = 1f, float sy = 1f)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Shape s in this)
            {
                using (Pen pen = new Pen(s.Color, s.Width * Math.Max(sx, sy)))
                {
                    pen.StartCap = pen.EndCap = LineCap.Round;
                    pen.LineJoin = LineJoin.Round;
                    PointF[] pts = s.Points.ConvertAll(q => new PointF(q.X * sx, q.Y * sy)).ToArray();
                    if (pts.Length > 1)
                        g.DrawLines(pen, pts);
                    else if (pts.Length == 1)
                        g.FillEllipse(new SolidBrush(s.Color), pts[0].X - pen.Width / 2, pts[0].Y - pen.Width / 2, pen.Width, pen.Width);
                }
            }
        }
    }
}
