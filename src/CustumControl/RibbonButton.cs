using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// A ribbon button: its picture img with the text below, the img_on background while the
    /// mouse is over it, img_click while pressed and img_back otherwise. On hover a tip shows
    /// InfoTitle and InfoComment on InfoColor.
    /// </summary>
    public class RibbonButton : Button
    {
        private Image _img;
        private Image _img_back;
        private Color _InfoColor = Color.FromArgb(201, 217, 239);
        private readonly ToolTip info = new ToolTip();

        public RibbonButton()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>The picture shown on the button; setting it changes the picture at once.</summary>
        public Image img
        {
            get { return this._img; }
            set { this._img = value; this.Image = value; }
        }

        public Image img_on { get; set; }
        public Image img_click { get; set; }

        public Image img_back
        {
            get { return this._img_back; }
            set { this._img_back = value; this.BackgroundImage = value; }
        }

        public string filename { get; set; }
        public string folder { get; set; }
        public string InfoTitle { get; set; }
        public string InfoComment { get; set; }
        public string InfoImage { get; set; }

        public Color InfoColor
        {
            get { return this._InfoColor; }
            set { this._InfoColor = value; if (value.A == 255) this.info.BackColor = value; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.BackgroundImage = this.img_on;
            this.info.ToolTipTitle = this.InfoTitle ?? string.Empty;
            this.info.SetToolTip(this, string.IsNullOrEmpty(this.InfoComment) ? this.InfoTitle : this.InfoComment);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.BackgroundImage = this._img_back;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.BackgroundImage = this.img_click;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.BackgroundImage = this.ClientRectangle.Contains(e.Location) ? this.img_on : this._img_back;
            base.OnMouseUp(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) this.info.Dispose();
            base.Dispose(disposing);
        }
    }
}
