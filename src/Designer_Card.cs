/*
 * Defines two Windows Forms controls with transparent backgrounds that hold drawing settings, a
 * ComboBox subclass that sizes its horizontal scroll extent to its widest item, and a serializable
 * holder for a card template record. In both controls, most property setters just store a value,
 * and the visual ones also queue a repaint. Their OnPaint overrides only call base, so any drawing
 * of shapes, images or fills comes from Paint event subscribers. Both controls change CreateParams
 * so that extra window style bits are applied whenever the native handle is created. The combo box
 * measures its items with the current font and then sends the resulting width to the native
 * window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Holds pen, eraser, colour, transparency and image settings for a signature area, together
    /// with a Shapes collection, and adds no drawing of its own.
    /// </summary>
    public class Signature_Control : Control
    {
        /// <summary>
        /// Starts as a fresh Shapes instance; the SIGNATURE_LIST setter swaps in whatever reference
        /// it is given, including null.
        /// </summary>
        private Shapes Signature_List = new Shapes();
        private float pen_width = 1f;
        private float eraser_width = 1f;
        private Color pen_color = Color.Black;
        /// <summary>
        /// Kept separate from the control's own BackColor, so setting BACK_COLOR only stores the
        /// value and invalidates; it does not change what base painting fills.
        /// </summary>
        private Color back_color = Color.Transparent;
        private bool Signature_transprancy = true;
        /// <summary>
        /// Starts as a single space, not an empty string, so a check for an empty path treats the
        /// default as non-empty.
        /// </summary>
        private string Single_image_Add = " ";
        private Image Graphic_Signature_Image;
        private bool PrintControl_obj;
        private bool Locked;
        private bool Singale_image;
        private IContainer components;

        public Signature_Control()
        {
            // Runs first so that components exists before any later Dispose call.
            this.InitializeComponent();
            // Must come before BackColor is set below, because assigning a colour with alpha under
            // 255 throws unless SupportsTransparentBackColor is already on.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Not Opaque: the transparent back colour paints the card and its items under the
            // control (Mono ignores the transparent ex-style and keeps an opaque control's old pixels).
            this.SetStyle(ControlStyles.Opaque, false);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Double buffering is switched off explicitly, so paint output is not routed through
            // an off-screen buffer.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
            // Fully transparent white looks the same as Color.Transparent but is a different Color
            // value, so an equality test against Color.Transparent returns false.
            this.BackColor = Color.FromArgb(0, Color.White);
        }

        public Image GRAPHIC_SIGNATURE_IMAGE
        {
            get
            {
                return this.Graphic_Signature_Image;
            }
            set
            {
                this.Graphic_Signature_Image = value;
            }
        }

        public Shapes SIGNATURE_LIST
        {
            get
            {
                return this.Signature_List;
            }
            set
            {
                this.Signature_List = value;
            }
        }

        public bool PrintControl_is_Block
        {
            get
            {
                return this.PrintControl_obj;
            }
            set
            {
                this.PrintControl_obj = value;
            }
        }

        public bool LOCKED
        {
            get
            {
                return this.Locked;
            }
            set
            {
                this.Locked = value;
            }
        }

        public float PEN_Width
        {
            get
            {
                return this.pen_width;
            }
            set
            {
                this.pen_width = value;
                // Only the width and colour setters invalidate; the flag, image and list setters
                // store their value without triggering a repaint.
                this.Invalidate();
            }
        }

        public float Erser_Width
        {
            get
            {
                return this.eraser_width;
            }
            set
            {
                this.eraser_width = value;
                this.Invalidate();
            }
        }

        public Color PEN_COLOR
        {
            get
            {
                return this.pen_color;
            }
            set
            {
                this.pen_color = value;
                this.Invalidate();
            }
        }

        public Color BACK_COLOR
        {
            get
            {
                return this.back_color;
            }
            set
            {
                this.back_color = value;
                this.Invalidate();
            }
        }

        public bool SIGNATURE_TRANSPRANCY
        {
            get
            {
                return this.Signature_transprancy;
            }
            set
            {
                this.Signature_transprancy = value;
            }
        }

        public bool Hav_SINGLE_IMAGE
        {
            get
            {
                return this.Singale_image;
            }
            set
            {
                this.Singale_image = value;
            }
        }

        public string SINGLE_IMAGE_ADD
        {
            get
            {
                return this.Single_image_Add;
            }
            set
            {
                this.Single_image_Add = value;
            }
        }

        /// <summary>
        /// Only defers to base, which raises the Paint event; the signature content is drawn only
        /// by subscribers to that event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // ORs 32 into the extended style each time the handle is created, leaving the
                // other extended bits as they were.
                createParams.ExStyle = createParams.ExStyle | 32;
                // The mask -33554433 has every bit set except the one worth 33554432, so this
                // clears that single Style bit and keeps all the rest.
                createParams.Style = createParams.Style & -33554433;
                return createParams;
            }
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose (disposing true), then
        /// always lets base release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = (IContainer)new Container();
        }
    }

    /// <summary>
    /// Stores fill colours, fill and hatch style, border, outline, shadow offsets, rotation and
    /// transparency for a logo area; like Signature_Control, it leaves painting to base and to
    /// Paint subscribers.
    /// </summary>
    public class Logo_Control : Control
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = (IContainer)new Container();
        }

        private bool cntrl_opacity = true;
        private Color FC1 = Color.Black;
        private Color FC2 = Color.White;
        private Color BC = Color.Black;
        private int border_width = 1;
        /// <summary>
        /// Defaults to 100, and shadow_transprancy defaults to 50; none of the setters check the
        /// range.
        /// </summary>
        private int transparacy = 100;
        private TranspControl.Fillstyle fill_style = TranspControl.Fillstyle.Solid;
        private HatchStyle Hatsh_stl = HatchStyle.BackwardDiagonal;
        private Color outline_color = Color.Black;
        private int outlne_width = 1;
        private int shadow_transprancy = 50;
        private DashStyle BS;
        private bool B;
        private float Angle;
        private bool outine;
        private bool shadow;
        private int xoffset;
        private int yoffset;
        private bool PrintControl_obj;
        private bool Locked;

        public Logo_Control()
        {
            this.InitializeComponent();
            // Has to precede the Color.Transparent assignment below, or the BackColor setter
            // throws.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Not Opaque: the transparent back colour paints the card and its items under the
            // control (Mono ignores the transparent ex-style and keeps an opaque control's old pixels).
            this.SetStyle(ControlStyles.Opaque, false);
            this.BackColor = Color.Transparent;
        }

        public bool PrintControl_is_Block
        {
            get
            {
                return this.PrintControl_obj;
            }
            set
            {
                this.PrintControl_obj = value;
            }
        }

        public bool LOCKED
        {
            get
            {
                return this.Locked;
            }
            set
            {
                this.Locked = value;
            }
        }

        public bool Opacity
        {
            get
            {
                return this.cntrl_opacity;
            }
            set
            {
                // Refresh repaints at once, whereas the colour and style setters only invalidate
                // and wait for the next paint cycle.
                this.cntrl_opacity = value;
                this.Refresh();
            }
        }

        public Color Fill_Color_1
        {
            get
            {
                return this.FC1;
            }
            set
            {
                this.FC1 = value;
                this.Invalidate();
            }
        }

        public Color Fill_Color_2
        {
            get
            {
                return this.FC2;
            }
            set
            {
                this.FC2 = value;
                this.Invalidate();
            }
        }

        public Color Border_Color
        {
            get
            {
                return this.BC;
            }
            set
            {
                this.BC = value;
                this.Invalidate();
            }
        }

        public int Border_Width
        {
            get
            {
                return this.border_width;
            }
            set
            {
                // Border, rotation, transparency, outline and shadow setters do not invalidate, so
                // a change shows only when something else causes a repaint.
                this.border_width = value;
            }
        }

        public DashStyle Border_Style
        {
            get
            {
                return this.BS;
            }
            set
            {
                this.BS = value;
            }
        }

        public bool Border
        {
            get
            {
                return this.B;
            }
            set
            {
                this.B = value;
            }
        }

        public float Rotate_Angle
        {
            get
            {
                return this.Angle;
            }
            set
            {
                this.Angle = value;
            }
        }

        public int Transparncy
        {
            get
            {
                return this.transparacy;
            }
            set
            {
                this.transparacy = value;
            }
        }

        public TranspControl.Fillstyle FILL_STYLE
        {
            get
            {
                return this.fill_style;
            }
            set
            {
                this.fill_style = value;
                this.Invalidate();
            }
        }

        public HatchStyle HATCH_STYLE
        {
            get
            {
                return this.Hatsh_stl;
            }
            set
            {
                this.Hatsh_stl = value;
                this.Invalidate();
            }
        }

        public bool OUTLINE
        {
            get
            {
                return this.outine;
            }
            set
            {
                this.outine = value;
            }
        }

        public Color OUTLINE_COLOR
        {
            get
            {
                return this.outline_color;
            }
            set
            {
                this.outline_color = value;
            }
        }

        public int OUTLINE_WIDTH
        {
            get
            {
                return this.outlne_width;
            }
            set
            {
                this.outlne_width = value;
            }
        }

        public bool SHADOW
        {
            get
            {
                return this.shadow;
            }
            set
            {
                this.shadow = value;
            }
        }

        public int SHADOW_TRANSPRANCY
        {
            get
            {
                return this.shadow_transprancy;
            }
            set
            {
                this.shadow_transprancy = value;
            }
        }

        public int XOFFSET
        {
            get
            {
                return this.xoffset;
            }
            set
            {
                this.xoffset = value;
            }
        }

        public int YOFFSET
        {
            get
            {
                return this.yoffset;
            }
            set
            {
                this.yoffset = value;
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Sets the same extended bit as Signature_Control but leaves Style untouched.
                createParams.ExStyle = createParams.ExStyle | 32;
                return createParams;
            }
        }
    }
}

namespace Barcode_Software
{
    /// <summary>
    /// Shares its name with the Windows Forms base class, so the base is fully qualified; inside
    /// this namespace an unqualified ComboBox means this subclass.
    /// </summary>
    public class ComboBox : System.Windows.Forms.ComboBox
    {
        private const int CB_SETHORIZONTALEXTENT = 0x015E;
        private const int WS_HSCROLL = 0x00100000;

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Takes the widest measured item text and adds 10 pixels of padding: items 120 and 85
        /// pixels wide give an extent of 130, and an empty list gives 10.
        /// </summary>
        public void SetHorizontalExtent()
        {
            int horizontalExtent = 0;
            foreach (var item in this.Items)
            {
                // Measures each item's ToString text in this control's current Font, so the result
                // has to be recomputed after the font or the items change.
                Size size = TextRenderer.MeasureText(item.ToString(), this.Font);
                if (size.Width > horizontalExtent)
                {
                    horizontalExtent = size.Width;
                }
            }

            horizontalExtent += 10;
            SetHorizontalExtent(horizontalExtent);
        }

        public void SetHorizontalExtent(int width)
        {
            // Reading Handle creates the native window if it does not exist yet, so calling this
            // before the control is shown forces handle creation.
            SendMessage(this.Handle, CB_SETHORIZONTALEXTENT, new IntPtr(width), IntPtr.Zero);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds WS_HSCROLL at window creation so that the extent set by
                // CB_SETHORIZONTALEXTENT can show a horizontal scrollbar.
                cp.Style |= WS_HSCROLL;
                return cp;
            }
        }
    }
}

/// <summary>
/// Marked Serializable together with its nested struct; serialization also needs every field type,
/// including the Bitmaps and the PRESET and CARD_CATEGORY types, to be serializable.
/// </summary>
[Serializable]
public class Save_Template_DB
{
    [Serializable]
    public struct Template_Struct
    {
        public string template_file_path;
        public Bitmap front_image;
        public Bitmap back_image;
        public bool VERTICAL;
        public Project_ID_Card_Part1.PRESET MyCard_Preset;
        public Project_ID_Card_Part1.CARD_CATEGORY MyCard_Category;
        public string MyCard_Category_SubType;
        public float MyCard_Height;
        public float MyCard_Width;
    }

    /// <summary>
    /// Because this is a struct, MyStruct returns a copy: assigning to a field through MyStruct
    /// does not compile, so read it, edit the copy, and assign the whole struct back.
    /// </summary>
    private Save_Template_DB.Template_Struct temp_prop_st;

    public Save_Template_DB.Template_Struct MyStruct
    {
        get
        {
            return this.temp_prop_st;
        }
        set
        {
            this.temp_prop_st = value;
        }
    }

    /// <summary>
    /// Copies the struct value in, but reference fields such as the two Bitmaps still point to the
    /// caller's objects.
    /// </summary>
    public Save_Template_DB(Save_Template_DB.Template_Struct temp_struct)
    {
        this.temp_prop_st = temp_struct;
    }
}
