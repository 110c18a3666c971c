using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// LineControl holds the settings of a line element placed on a card
    /// and is drawn with a transparent window background.
    /// </summary>
    public class LineControl : System.Windows.Forms.Control
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;



        private Line_Orientation line_orintation;

        /// <summary>
        /// Dispose the control.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        private System.Drawing.Drawing2D.DashStyle penstyle;




        private Point p1 = new Point(0, 0);
        private Point p2 = new Point(5, 5);
        private Color linecolore = Color.Black;
        /// <summary>
        /// This field is public, so code can change the width without going through Line_width.
        /// </summary>
        public float linewidth = 1.0F;
        /// <summary>
        /// The default of 100 is the upper end of the range the designer uses for transparency, and
        /// the value is kept exactly as given.
        /// </summary>
        private float _linetransprancy = 100;
        /// <summary>
        /// Both caps start as AnchorMask, a mask value of the LineCap enum rather than a cap shape.
        /// </summary>
        private LineCap startcap = LineCap.AnchorMask;
        private LineCap endcap = LineCap.AnchorMask;
        private bool cntrl_opacity = false;

        /// <summary>
        /// Constructor for the control.
        /// </summary>
        public LineControl()
        {

            InitializeComponent();
            // This style must be on before a BackColor with alpha below 255, such as
            // Color.Transparent, is assigned, or the control rejects that colour.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);



        }
        private bool PrintControl_obj;
        public bool PrintControl_is_Block
        {
            get
            {
                return PrintControl_obj;
            } // get
            set
            {
                PrintControl_obj = value;
            } // set
        } // PrintControl_is_Block
        /// <summary>
        /// This only stores the flag for the designer; the control does nothing with it by itself.
        /// </summary>
        private bool Locked = false;
        public bool LOCKED
        {
            get
            {
                return Locked;
            }
            set
            {
                Locked = value;
            }
        }

        public Line_Orientation Line_orientation
        {
            get
            {
                return line_orintation;
            } // get
            set
            {
                line_orintation = value;
                if (line_orintation == Line_Orientation.Horizontal)
                {
                    // Horizontal puts the longer side across: a 40 by 200 control becomes 200 by
                    // 40, and a control that is already wide keeps its size.
                    this.Size = new Size(Math.Max(this.Width, this.Height), Math.Min(this.Width, this.Height));
                }
                if (line_orintation == Line_Orientation.Vertical)
                {
                    // Vertical puts the longer side down: a 200 by 40 control becomes 40 by 200.
                    this.Size = new Size(Math.Min(this.Width, this.Height), Math.Max(this.Width, this.Height));
                }
                if (line_orintation == Line_Orientation.Diagonoal_Down || line_orintation == Line_Orientation.Diagonal_Up)
                {
                    // The diagonal orientations keep the current size, so a line that was set
                    // horizontal and then diagonal stays flat and wide.
                    this.Size = new Size(this.Width, this.Height);
                }
            } // set
        } // Direction
        public Color Line_color
        {
            get
            {
                return linecolore;
            } // get
            set
            {
                linecolore = value;
            } // set
        } // Line_color
        /// <summary>
        /// The width of the line to be drawn.
        /// </summary>
        public float Line_width
        {
            get
            {
                return linewidth;
            } // get
            set
            {
                linewidth = value;
            } // set
        } // LineWidth
        /// <summary>
        /// The transparency of the line to be drawn.
        /// </summary>
        public float Line_Transprancy
        {
            get
            {
                return _linetransprancy;
            }
            set
            {
                _linetransprancy = value;
            }
        }
        public DashStyle Line_Style
        {
            get
            {
                return penstyle;
            } // get
            set
            {
                penstyle = value;
            } // set
        } // Line Style
        public LineCap Start_Cap
        {
            get
            {
                return startcap;
            } // get
            set
            {
                startcap = value;
            } // set
        } // Start Cap
        public LineCap End_Cap
        {
            get
            {
                return endcap;
            } // get
            set
            {
                endcap = value;
            } // set
        } // End Cap

        public bool Opacity
        {
            get
            {
                return cntrl_opacity;
            }
            set
            {
                cntrl_opacity = value;
            }
        } // opacity


        /// <summary>
        /// The CreateParams property is overridden to add the WS_EX_TRANSPARENT
        /// style, which says draw all my ancestors first.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x20 is the WS_EX_TRANSPARENT extended window style, so the window paints after
                // its siblings and whatever lies under the control stays visible through it.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }
        /// <summary>
        /// Invalidate the control(and all children) if the backcolor changes.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnBackColorChanged(EventArgs e)
        {
            if (Parent != null)
            {
                // The parent redraws the area under this control along with its children, because
                // a transparent control shows the parent's pixels and its own Invalidate would not
                // repaint them.
                Parent.Invalidate(this.Bounds, true);
            }
            base.OnBackColorChanged(e);
        }
        /// <summary>
        /// Invalidate the control when the parent backcolor changes.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnParentBackColorChanged(EventArgs e)
        {
            Invalidate();
            base.OnParentBackColorChanged(e);
        }
        /// <summary>
        /// Apply the opacity setting when painting.
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // The Opaque style is changed only during painting, so a new Opacity value takes
            // effect from the next paint, not at the moment it is set.
            if (cntrl_opacity == true)
            {
                // With Opaque set, Windows Forms skips painting the background, so the parent's
                // drawing is not covered by a back colour.
                this.SetStyle(ControlStyles.Opaque, true);
            }
            if (cntrl_opacity == false)
            {
                this.SetStyle(ControlStyles.Opaque, false);
            }
        }
    }
}
