using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    internal static class LayoutUtils
    {
        /// <summary>
        /// Increases the bounds of a <see cref="Rectangle"/> by a
        /// specified <see cref="Padding"/> amount.
        /// </summary>
        public static Rectangle InflateRect(Rectangle rect, Padding padding)
        {
            // The left edge moves out by Left and the width grows by Left+Right: {10,10,100,50}
            // with padding 5 gives {5,5,110,60}.
            rect.X -= padding.Left;
            rect.Y -= padding.Top;
            rect.Width += padding.Horizontal;
            rect.Height += padding.Vertical;
            return rect;
        }

        /// <summary>
        /// Decreases the bounds of a <see cref="Rectangle"/> by a
        /// specified <see cref="Padding"/> amount.
        /// </summary>
        public static Rectangle DeflateRect(Rectangle rect, Padding padding)
        {
            // Not clamped, so padding wider than the rectangle gives a negative width.
            rect.X += padding.Left;
            rect.Y += padding.Top;
            rect.Width -= padding.Horizontal;
            rect.Height -= padding.Vertical;
            return rect;
        }

        /// <summary>
        /// Determines the maximum of two <see cref="Size"/> structures.
        /// </summary>
        public static Size UnionSizes(Size a, Size b)
        {
            // Maximum per dimension: (30,10) and (20,40) give (30,40).
            return new Size(
                Math.Max(a.Width, b.Width),
                Math.Max(a.Height, b.Height));
        }
    }
}
