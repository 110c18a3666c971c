using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing.Text;
using System.ComponentModel.Design;
namespace Project_ID_Card_Part1
{
    public class T_PicBox:Control
    {
        bool opac = true, border; Color brdr_color = Color.Black; DashStyle border_style; int borderwidth;
        Image Graphic_image_test; private int _ExcelBinding_ColumnIndex = -1; private int _ExcelBinding_RowIndex; public DashStyle cropDashStyle = DashStyle.DashDot; private string _MyControl_IDname = string.Empty; private bool _MyControl_visible = true; public Pen cropPen = null;
        public bool Makeselection = true; int cropX;int cropY;int cropWidth;int cropHeight;float contrast=1; float transprancy=100; int Hue=1; int rgb=1; string image_location = string.Empty;
       
        private IContainer components;
        
        public T_PicBox()
        {
            InitializeComponent();setstyels();   
        }

        public Image GRAPHIC_IMAGE_TEST
        {
            get
            {
                return this.Graphic_image_test;
            }
            set
            {
                this.Graphic_image_test = value;
            }
        }
         private bool _ExcelBinding = false;
        public bool ExcelBinding
        {
            get
            {
                return this._ExcelBinding;
            }
            set
            {
                this._ExcelBinding = value;
            }
        }

        public int ExcelBinding_ColumnIndex
        {
            get
            {
                return this._ExcelBinding_ColumnIndex;
            }
            set
            {
                this._ExcelBinding_ColumnIndex = value;
            }

        }
        public int ExcelBinding_RowIndex
        {
            get
            {
                return this._ExcelBinding_RowIndex;
            }
            set
            {
                this._ExcelBinding_RowIndex = value;
            }
        }
        private bool dataset = false;
        public bool DataSet
        {
            get
            {
                return this.dataset;
            }
            set
            {
                this.dataset = value;
            }
        }

        private string dataset_add = null;
        public string Dataset_Address
        {
            get
            {
                return this.dataset_add;
            }
            set
            {
                this.dataset_add = value;
            }
        }
        private bool PrintControl_obj = false;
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
        private bool Locked = false;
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
         public string MyControl_IDname
        {
            get
            {
                return this._MyControl_IDname;
            }
            set
            {
                this._MyControl_IDname = value;
            }
        }
        public bool MyControl_visible
        {
            get
            {
                return this._MyControl_visible;
            }
            set
            {
                this._MyControl_visible = value;
            }
        }
        public Color Border_Colore
        {
            get
            {
                return this.brdr_color;
            }
            set
            {
                this.brdr_color = value;
                Invalidate();
            }
        }
        public DashStyle Border_Style
        {
            get
            {
                return this.border_style;
            }
            set
            {
                this.border_style = value;
                Invalidate();
            }
        }
        public int Brder_Width
        {
            get
            {
                return this.borderwidth;
            }
            set
            {
                this.borderwidth = value;
                Invalidate();
            }
        }
        public bool Border
        {
            get
            {
                return this.border;
            }
            set
            {
                this.border = value;
                Invalidate();//redraw on change
            }
        }
        public bool OPACITY
        {
            get
            {
                return this.opac;
            }
            set
            {
                this.opac = value;
                Invalidate();//redraw on change
            }
        }
        bool gray_scale;
        public bool GrayScale
        {

            get
            {
                return this.gray_scale;
            }
            set
            {
                this.gray_scale = value;
                Invalidate();//redraw on change
            }
        }
        bool invert_clr;
        public bool Invert_Color
        {

            get
            {
                return this.invert_clr;
            }
            set
            {
                this.invert_clr = value;
                Invalidate();//redraw on change
            }
        }
        bool Sepia;
        public bool SEPIA
        {

            get
            {
                return this.Sepia;
            }
            set
            {
                this.Sepia = value;
                Invalidate();//redraw on change
            }
        }
        bool fiv;
        public bool FIV
        {

            get
            {
                return this.fiv;
            }
            set
            {
                this.fiv = value;
                Invalidate();//redraw on change
            }
        }
        bool fih;
        public bool FIH
        {

            get
            {
                return this.fih;
            }
            set
            {
                this.fih = value;
                Invalidate();//redraw on change
            }
        }
        float ra;
        public float Rotational_Angle
        {

            get
            {
                return this.ra;
            }
            set
            {
                this.ra = value;
                Invalidate();//redraw on change
            }
        }
        float britness;
        public float BRITNESS
        {

            get
            {
                return this.britness;
            }
            set
            {
                this.britness = value;
                Invalidate();//redraw on change
            }
        }
        // Contrast of picture1
        public float CONTRAST
        {
            get
            {
                return this.contrast;
            }
            set
            {

                this.contrast = value;
                Invalidate();
            }
        }
        // transprancy of picture1
        public float IMAGE_TRANSPRANCY
        {
            get
            {
                return this.transprancy;
            }
            set
            {

                this.transprancy = value;
            }
        }
        public int IMAGE_HUE
        {
            get
            {
                return this.Hue;
            }
            set
            {

                this.Hue = value;
            }
        }
        public int IMAGE_rgb
        {
            get
            {
                return this.rgb;
            }
            set
            {
                this.rgb = value;
            }
        }
        int rgbR_image, rgbB_image, rgbG_image;

        public int IMAGE_rgbR
        {
            get
            {
                return this.rgbR_image;
            }
            set
            {
                this.rgbR_image = value;
            }
        }
        public int IMAGE_rgbB
        {
            get
            {
                return this.rgbB_image;
            }
            set
            {
                this.rgbB_image = value;
            }
        }
        public int IMAGE_rgbG
        {
            get
            {
                return this.rgbG_image;
            }
            set
            {
                this.rgbG_image = value;
            }
        }
        public string Image_Location
        {
            get
            {
                return this.image_location;
            }
            set
            {
                this.image_location = value;
            }
        }
       
       
        protected override void OnPaint(PaintEventArgs pe)
        {
            try
            {
                if (Image_Location.Length == 0)
                {
                    Image_Location = Form1.mainobj.blank_def_img_path;
                    GRAPHIC_IMAGE_TEST = Project_ID_Card_Part1.Properties.Resources.no;
                }
                if (GRAPHIC_IMAGE_TEST == null)
                {
                    GRAPHIC_IMAGE_TEST = Project_ID_Card_Part1.Properties.Resources.no;
                }

                base.OnPaint(pe);
            }
            catch (Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20;
                return cp;
            }
        }
        //need these events
        protected override void OnBackColorChanged(EventArgs e) { 
            if (Parent != null) 
            { 
                Parent.Invalidate(this.Bounds, true); 
            } 
            base.OnBackColorChanged(e); 
        } 
        
        protected override void OnParentBackColorChanged(EventArgs e)
        { this.Invalidate(); 
        base.OnParentBackColorChanged(e); 
        }
        private void T_PicBox_MouseMove(object sender, MouseEventArgs e)
        {
            
             //Make selection with right mouse button(Option to print border of crop) //
            if (e.Button == MouseButtons.Right)
            {
                Refresh();
                cropWidth = e.X - cropX;
                cropHeight = e.Y - cropY;
                
                using (Graphics g = this.CreateGraphics())
                {
                    g.DrawRectangle(this.cropPen, cropX, cropY, cropWidth, cropHeight);
                }
            }

        }
       
        private void T_PicBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.Cursor = Cursors.Cross;
                 cropX = e.X;
                 cropY = e.Y;

                this.cropPen = new Pen(Color.White, 2);
                this.cropPen.DashStyle = DashStyle.DashDot;
               
            }
            this.Refresh();

        }
        private void T_PicBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (Makeselection == true)
            {
                this.Cursor = Cursors.Default;
            }
        }

       
        private void setstyels()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
            this.SetStyle(ControlStyles.Opaque, false); 
            this.BackColor = Color.Transparent;
            
        }

        private void T_PicBox_Paint(object sender, PaintEventArgs e)
        {
        }

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            //--------------Code added And defined Values----------//
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.T_PicBox_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.T_PicBox_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.T_PicBox_MouseMove);
            this.MouseUp += new MouseEventHandler(T_PicBox_MouseUp);

            //--------------EOF Code added----------//
            this.ResumeLayout(false);
        }

        #endregion
    }
}
