// Replaces ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton: a tool-strip split button
// whose drop-down offers a palette of theme colours (and "More Colors..."); the chosen colour is
// kept in Color and shown as a bar under the button's picture.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExHtmlEditor.ColorPicker
{
    public class ThemeColorPickerToolStripSplitButton : ToolStripSplitButton
    {
        private static readonly Color[] Palette =
        {
            Color.White, Color.Black, Color.FromArgb(238, 236, 225), Color.FromArgb(31, 73, 125), Color.FromArgb(79, 129, 189),
            Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162), Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70),
            Color.FromArgb(242, 242, 242), Color.FromArgb(127, 127, 127), Color.FromArgb(221, 217, 195), Color.FromArgb(198, 217, 240), Color.FromArgb(219, 229, 241),
            Color.FromArgb(242, 220, 219), Color.FromArgb(235, 241, 221), Color.FromArgb(229, 224, 236), Color.FromArgb(219, 238, 243), Color.FromArgb(253, 234, 218),
            Color.FromArgb(192, 0, 0), Color.Red, Color.FromArgb(255, 192, 0), Color.Yellow, Color.FromArgb(146, 208, 80),
            Color.FromArgb(0, 176, 80), Color.FromArgb(0, 176, 240), Color.FromArgb(0, 112, 192), Color.FromArgb(0, 32, 96), Color.FromArgb(112, 48, 160)
        };

        private Color color = Color.Black;
        private Image image;

        public ThemeColorPickerToolStripSplitButton()
        {
            FlowLayoutPanel swatches = new FlowLayoutPanel();
            swatches.Size = new Size(10 * 18 + 4, 3 * 18 + 4);
            swatches.Padding = new Padding(2);
            foreach (Color c in Palette)
            {
                Panel swatch = new Panel();
                swatch.BackColor = c;
                swatch.Size = new Size(14, 14);
                swatch.Margin = new Padding(2);
                swatch.BorderStyle = BorderStyle.FixedSingle;
                swatch.Cursor = Cursors.Hand;
                swatch.Click += delegate { Pick(swatch.BackColor); };
                swatches.Controls.Add(swatch);
            }
            DropDownItems.Add(new ToolStripControlHost(swatches));
            ToolStripMenuItem more = new ToolStripMenuItem("More Colors...");
            more.Click += delegate
            {
                using (ColorDialog dialog = new ColorDialog())
                {
                    dialog.Color = color;
                    dialog.FullOpen = true;
                    if (dialog.ShowDialog() == DialogResult.OK) Pick(dialog.Color);
                }
            };
            DropDownItems.Add(more);
        }

        /// <summary>The colour last chosen; the code reads it when it applies a colour.</summary>
        public Color Color
        {
            get { return color; }
            set { color = value; Invalidate(); }
        }

        /// <summary>The button's picture; the colour bar is drawn under it.</summary>
        public Image img
        {
            get { return image; }
            set { image = value; Image = value; }
        }

        public string folder { get; set; }
        public int ImageWidth { get; set; }
        public int ImageHeight { get; set; }

        private void Pick(Color picked)
        {
            Color = picked;
            HideDropDown();
        }

        /// <summary>A click opens the palette, so code can open it with PerformClick.</summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!DropDown.Visible) ShowDropDown();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int width = Width - DropDownButtonWidth - 6;
            using (SolidBrush brush = new SolidBrush(color))
                e.Graphics.FillRectangle(brush, 3, Height - 5, Math.Max(1, width), 4);
        }
    }
}
