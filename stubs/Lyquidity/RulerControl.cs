// Replaces Lyquidity.UtilityLibrary.Controls.RulerControl: the horizontal and vertical rulers
// beside the card, drawing a scale in the units the designer sets (ScaleMode, ZoomFactor,
// MajorInterval, Divisions).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lyquidity.UtilityLibrary.Controls
{
    public enum enumOrientation { Horizontal, Vertical }

    public enum enumRulerAlignment { TopOrLeft, Middle, BottomOrRight }

    /// <summary>
    /// Fixed counts pixels, Float_millimeters counts millimetres (a major step is 10 mm),
    /// Float_inches counts inches.
    /// </summary>
    public enum enumScaleMode { Fixed, Float_millimeters, Float_inches }

    public class RulerControl : Control
    {
        /// <summary>
        /// The card designer passes 0.72 for a card shown at 100% (96 pixels an inch), so one
        /// inch spans 96 * ZoomFactor / 0.72 pixels.
        /// </summary>
        private const double ZoomAt100 = 0.72;

        private enumScaleMode scaleMode = enumScaleMode.Fixed;
        private enumOrientation orientation = enumOrientation.Horizontal;
        private enumRulerAlignment rulerAlignment = enumRulerAlignment.BottomOrRight;
        private Border3DStyle borderStyle = Border3DStyle.Adjust;
        private double zoomFactor = ZoomAt100;
        private double startValue;
        private int majorInterval = 1;
        private int divisions = 10;
        private int divisionMarkFactor = 5;
        private int middleMarkFactor = 2;
        private bool verticalNumbers;

        public RulerControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public enumScaleMode ScaleMode { get { return scaleMode; } set { scaleMode = value; Invalidate(); } }
        public enumOrientation Orientation { get { return orientation; } set { orientation = value; Invalidate(); } }
        public enumRulerAlignment RulerAlignment { get { return rulerAlignment; } set { rulerAlignment = value; Invalidate(); } }
        public new Border3DStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }
        public double ZoomFactor { get { return zoomFactor; } set { zoomFactor = value; Invalidate(); } }
        public double StartValue { get { return startValue; } set { startValue = value; Invalidate(); } }
        /// <summary>Scale steps between two numbered marks.</summary>
        public int MajorInterval { get { return majorInterval; } set { majorInterval = Math.Max(1, value); Invalidate(); } }
        /// <summary>Marks drawn inside each numbered step.</summary>
        public int Divisions { get { return divisions; } set { divisions = Math.Max(1, value); Invalidate(); } }
        /// <summary>A small mark is 1/DivisionMarkFactor of the ruler's depth.</summary>
        public int DivisionMarkFactor { get { return divisionMarkFactor; } set { divisionMarkFactor = Math.Max(1, value); Invalidate(); } }
        /// <summary>The middle mark of a step is 1/MiddleMarkFactor of the ruler's depth.</summary>
        public int MiddleMarkFactor { get { return middleMarkFactor; } set { middleMarkFactor = Math.Max(1, value); Invalidate(); } }
        public bool VerticalNumbers { get { return verticalNumbers; } set { verticalNumbers = value; Invalidate(); } }
        public bool ActualSize { get; set; }
        /// <summary>
        /// MouseTrackingOn is only stored in this stub: no mouse events are handled and no marker
        /// follows the pointer, unlike the library, whose ruler draws a line at the pointer's
        /// position while tracking is on.
        /// </summary>
        public bool MouseTrackingOn { get; set; }

        /// <summary>Pixels of one scale step: 10 mm, 1 inch or 100 pixels at the current zoom.</summary>
        private double StepPixels
        {
            get
            {
                double zoom = zoomFactor / ZoomAt100;
                switch (scaleMode)
                {
                    case enumScaleMode.Float_millimeters: return 96.0 / 2.54 * zoom;
                    case enumScaleMode.Float_inches: return 96.0 * zoom;
                    default: return 100.0 * zoom;
                }
            }
        }

        /// <summary>The number written at a step: millimetres, inches or pixels.</summary>
        private double StepValue { get { return scaleMode == enumScaleMode.Float_millimeters ? 10 : scaleMode == enumScaleMode.Float_inches ? 1 : 100; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            bool horizontal = orientation == enumOrientation.Horizontal;
            int length = horizontal ? Width : Height;
            int depth = horizontal ? Height : Width;
            double step = StepPixels;
            if (step <= 0) return;
            double tick = step / divisions;
            using (Pen pen = new Pen(ForeColor))
            using (Brush brush = new SolidBrush(ForeColor))
            using (StringFormat format = new StringFormat())
            {
                if (!horizontal && verticalNumbers) format.FormatFlags = StringFormatFlags.DirectionVertical;
                int count = (int)(length / tick) + 1;
                for (int i = 0; i <= count; i++)
                {
                    int pos = (int)Math.Round(i * tick);
                    int mark;
                    bool major = i % (divisions * majorInterval) == 0;
                    if (major) mark = depth;
                    else if (divisions > 1 && i % divisions == 0) mark = depth / middleMarkFactor;
                    else if (divisions % 2 == 0 && i % divisions == divisions / 2) mark = depth / middleMarkFactor;
                    else mark = depth / divisionMarkFactor;
                    int from = rulerAlignment == enumRulerAlignment.TopOrLeft ? 0 : rulerAlignment == enumRulerAlignment.BottomOrRight ? depth - mark : (depth - mark) / 2;
                    if (horizontal) g.DrawLine(pen, pos, from, pos, from + mark);
                    else g.DrawLine(pen, from, pos, from + mark, pos);
                    if (major && i > 0)
                    {
                        string text = (startValue + i / divisions * StepValue).ToString("0.##");
                        if (horizontal) g.DrawString(text, Font, brush, pos + 1, 0, format);
                        else g.DrawString(text, Font, brush, 0, pos + 1, format);
                    }
                }
            }
            if (borderStyle != Border3DStyle.Adjust) ControlPaint.DrawBorder3D(g, ClientRectangle, borderStyle);
        }
    }
}
