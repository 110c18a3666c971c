/*
 * Holds one saved snapshot of a card element's settings together with card-wide settings, as a
 * serializable property bag with no behaviour beyond its constructors. Callers fill it either
 * through the empty constructor and the property setters, or through one of two long positional
 * constructors that copy each argument into a property. The first of those also records
 * Control_name and TAB_INDEX but leaves card-level fields such as SIDE_IMAGES, the colour values,
 * the preset and the batch table at their defaults. The second fills those card-level fields but
 * not Control_name or TAB_INDEX. The second also reads the static Form1.mainobj.export_template
 * while it runs, so Form1.mainobj must already exist, and when that flag is set it clears the
 * Excel binding and the dataset flag.
 */
using BarcodeLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DataMatrix;
using ThoughtWorks.QRCode.Codec; // for Qr Code detail we are using this Library
using DataMatrix.net;  // For DataMatrix Code
using TranspControl;
namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Runtime serializers that honour this attribute write every auto-property backing field. Each
    /// property type here, including Image, Font, DataTable and the library enums, must therefore
    /// be serializable itself for a whole entry to be written.
    /// </summary>
    [Serializable]
    public class Class1
    {
        public string Parent_name { get; set; }

        public int Required_Sides { get; set; }

        public string Lable_style { get; set;}
        public string Lable_Effect { get; set; }

        public Color C1_4_label {get;set;}
        public Color C2_4_label {get;set;}

        public string style_mode_value { get; set; }
        public int Card_Corner_radius { get; set; }

        // for opaque Control
        public Color OTC_CuteC1 {get;set;}
        public Color OTC_CuteC2 {get;set;}
        public Color OTC_ForeC1 {get;set;}
        public Color OTC_ForeC2 {get;set;}
        public float OTC_CuteC1_Trnsp {get;set;}
        public float OTC_CuteC2_Trnsp {get;set;}
        /// <summary>
        /// Both positional constructors copy this same argument into TC_have_border as well.
        /// Changing one property later does not update the other.
        /// </summary>
        public bool OTC_Opacity { get; set; }
        public Font OTC_font { get; set ; }
        public double OTC_Rotation_value { get; set ; }

        /// <summary>
        /// The second constructor forces this to false when export_template is set, even if a true
        /// value was passed in.
        /// </summary>
        public bool OTC_Dataset { get; set; }
        public string OTC_Datasetname { get; set; }
        public bool OTC_Visibility { get; set; }
        
        // For transparent control
        public bool TC_have_border{get;set;}
        public int TC_BorderSize { get; set; }
        public Color TC_Bordercolore { get; set; }
        public DashStyle TC_Borderstyle { get; set; }
        public Color TC_fillC1 { get; set; }
        public Color TC_fillC2 { get; set; }
        public float TC_opacity { get; set; }
        public string TC_style { get; set; }
        public float TC_Cornerradius { get; set; }
        public TranspControl.Fillstyle TC_Fillstyle {get;set;}
        public HatchStyle TC_hatchStyle { get; set; }

        public LineCap LC_startcap {get;set;}
        public LineCap LC_endcap { get; set; }
        public Line_Orientation LC_lineorientation {get;set;}
        public bool Logo_border { get; set; }
        public Fillstyle Logo_Fill_style { get; set; }
        // For Image Processing i.e I-mage Categorization
        public bool SEPIA { get; set; }
        public bool GRAYSCALE { get; set; }
        public bool Invert_Clr { get; set; }
        public bool HIV { get; set; }
        public bool FIV { get; set; }
        
        //Store Photos paths
        public List<string> PHOTO_PATHS {get;set;}
        // For Barcode control 
        public BarcodeLib.TYPE BARCODE_TYPE { get; set;}
        public AlignmentPositions BARCODE_ALLINGMENT { get; set; }
        public LabelPositions BARCODE_LABEL_POSITION { get; set; }

        // For DataMatrix Barcode

        public DmtxScheme  DataMatrix_scheme { get; set; }
        public DmtxSymbolSize DataSymbol_Size { get; set; }
        public int DataModule_Size { get; set; }

        //For Signature control
        public Shapes SIGNATURE_CONTROL {get;set;}
        
        // For QRCode impelementation
        public QRCodeEncoder.ENCODE_MODE Encode_mode { get; set; }
        public QRCodeEncoder.ERROR_CORRECTION Error_correction { get; set; }
        public int QR_code_version { get; set; }
        public int Qr_scale { get; set; }

        /// <summary>
        /// Receives the m_control_name argument, not ctrl_name. Control_name below is the property
        /// that holds ctrl_name.
        /// </summary>
        public string Type{get;set;} 
        public string Control_text{get;set;} 
        public int L_x{get;set;}
        public int L_y{get;set;}
        public int Wid{get;set;}
        public int Hght{get;set;}
        /// <summary>
        /// Receives the backcolor argument in both positional constructors.
        /// </summary>
        public Color Color{get;set;} 
        public Image  Control_IMAGE {get;set;}
        public PictureBoxSizeMode Picturebox_sizemode { get; set; }



        public int Current_Zoom_Index{get;set;}
        
        public bool LOCK { get; set; }


        public bool Print_BLOCK { get; set; }
        /// <summary>
        /// Only the first positional constructor sets this. An entry built by the second keeps the
        /// int default of 0.
        /// </summary>
        public int TAB_INDEX { get; set; }

        public string MYControl_IDname { get; set; }

        /// <summary>
        /// When the second constructor runs with export_template set, this is false and both index
        /// properties below are set to -1.
        /// </summary>
        public bool ExcelBinding { get; set; }
        /// <summary>
        /// A value of -1 marks no bound column. It is written by the export branch of the second
        /// constructor.
        /// </summary>
        public int ExcelBinding_ColumnIndex { get; set; }
        public int ExcelBinding_RowIndex { get; set; }
        /// <summary>
        /// Set only by the first positional constructor. It stays null when the second one is used.
        /// </summary>
        public string Control_name { get; set; }



        // For Only Show Control
        public decimal Only_Show_Width { get; set; }
        public decimal Only_Show_Height { get; set; }



        // use to rotat card image
        public int rotate_imagecard { get; set; }



        public int rgb_red { get; set; }
        public int rgb_blue { get; set; }
        public int rgb_green { get; set; }

        /// <summary>
        /// Set only by the second constructor, from its _b argument. It stays 0 for entries built
        /// any other way.
        /// </summary>
        public int _B { get; set; }

        public int _H { get; set; }

        public int _S { get; set; }

        public int _T { get; set; }

        /// <summary>
        /// Unlike the int values beside it, this and _G are floats and are stored without rounding.
        /// </summary>
        public float _C{ get; set; }

        public float _G { get; set; }
        public string Selected_Preset { get; set; }

        public string Selected_Card_Category { get; set; }

        public string Selected_Card_Type { get; set; }
        /// <summary>
        /// Final_Width and Final_Height are filled only by the second constructor, from its
        /// final_width and final_height arguments.
        /// </summary>
        public float Final_Width { get; set; }

        public float Final_Height { get; set; }

        /// <summary>
        /// Filled only by the second constructor. It holds whatever Image reference was passed in,
        /// and it may be null.
        /// </summary>
        public Image SIDE_IMAGES { get; set; }

        /// <summary>
        /// DataTable is a reference type, so the entry shares the caller's table. Rows changed
        /// later through either reference appear in both.
        /// </summary>
        public DataTable MY_BatchProcessing_Table { get; set; }

        /// <summary>
        /// An empty entry whose properties are set one by one (Form1.Get_Undo_Redo_Snapshot).
        /// </summary>
        public Class1() { }
        
        /// <summary>
        /// Every argument is positional, and many neighbours share a type (loc_x, loc_y, widh and
        /// height are all int). A call that swaps two of them still compiles and silently stores
        /// the wrong values, so argument order must match this list exactly.
        /// </summary>
        public Class1(int required_sides, string parent_name, string lable_style,string lable_effect,
            Color C1,Color C2,string style_value,string m_control_name, string m_control_text,int loc_x,int loc_y,int widh,int height,Color backcolor,
            Image Image, PictureBoxSizeMode pbsm, Color otc_CuteC1,Color otc_CuteC2,float otc_CuteC1_Trnsp,float otc_CuteC2_Trnsp,Color otc_ForeC1,Color otc_ForeC2,
            bool otc_Opacity,Font otc_font,double otc_rotation_value,int tc_bordersize,Color tc_bordercolor,System.Drawing.Drawing2D.DashStyle tc_borderstyle,
            Color tc_fillc1,Color tc_fillc2,float tc_opacity,string tc_style,float tc_cornerradius,TranspControl.Fillstyle tc_fillstyle,HatchStyle tc_hatchstyle,
            LineCap lc_startcap,LineCap lc_endcap,Line_Orientation lc_lineorientation,
            bool logo_border,
            bool otc_dataset,string otc_datasetname,bool sepia,bool grayscale,bool hiv,bool fiv,int current_zoom_index,
            TYPE barcodetype, AlignmentPositions barcodeallingment, LabelPositions barcodelableposition, List<string> photo_path, Fillstyle p_fs,
            Shapes sgnture_cntrol,
            bool Lock,
            int tab_index,
            string MyControlID,
            bool excelBinding,int excelBinding_ColumnIndex,bool control_visiblty,
            // added for locating control
            string ctrl_name,int excelBinding_RowIndex,bool invert_clr,
            decimal _Only_Show_Width,decimal _Only_Show_Height,
            // Print Block Control
            bool yes_print_block,
            int card_cornr_radius,
            // for DataMatrix Parameter
            int DM_modulesize,
            DataMatrix.net.DmtxScheme dm_scheme,
            DmtxSymbolSize dm_symbolsize,
            QRCodeEncoder.ERROR_CORRECTION qr_errorCor,
            QRCodeEncoder.ENCODE_MODE qr_encodemode,
            int qr_Scale,
            int qrcode_version
            )
        {

            Required_Sides=required_sides;
            Parent_name = parent_name;
            // This constructor stores ctrl_name here and m_control_name in Type, so the two hold
            // different arguments.
            Control_name=ctrl_name;
            Lable_style = lable_style;
            Lable_Effect = lable_effect;
            C1_4_label = C1;
            C2_4_label =C2;
            style_mode_value = style_value;
            Card_Corner_radius=card_cornr_radius;
            
            Type = m_control_name;
            Control_text = m_control_text;
            L_x = loc_x;
            L_y = loc_y;
            Wid = widh;
            Hght = height;
            Current_Zoom_Index=current_zoom_index;
            Color = backcolor;
            LOCK = Lock;
            Print_BLOCK = yes_print_block;
            TAB_INDEX=tab_index;
            MYControl_IDname = MyControlID;
            // Only the reference is stored. The entry and the caller share the same Image object.
            Control_IMAGE = Image;
            Picturebox_sizemode = pbsm;
            
            OTC_CuteC1 = otc_CuteC1;
            OTC_CuteC2 = otc_CuteC2;
            OTC_CuteC1_Trnsp = otc_CuteC1_Trnsp;
            OTC_CuteC2_Trnsp = otc_CuteC2_Trnsp;
            OTC_ForeC1 = otc_ForeC1;
            OTC_ForeC2 = otc_ForeC2;
            OTC_Opacity = otc_Opacity;
            OTC_font=otc_font;
            OTC_Rotation_value = otc_rotation_value;
            OTC_Dataset = otc_dataset;
            OTC_Datasetname = otc_datasetname;
            // The control_visiblty argument lands in OTC_Visibility. No property here is named
            // after it.
            OTC_Visibility = control_visiblty;
            
            // This reuses otc_Opacity rather than a dedicated argument, so TC_have_border always
            // equals OTC_Opacity for entries built by this constructor.
            TC_have_border = otc_Opacity;
            TC_BorderSize=tc_bordersize;
            TC_Bordercolore =tc_bordercolor;
            TC_Borderstyle=tc_borderstyle;
            TC_fillC1 = tc_fillc1;
            TC_fillC2 = tc_fillc2;
            TC_opacity = tc_opacity;
            TC_style = tc_style;
            TC_Cornerradius = tc_cornerradius;
            TC_Fillstyle = tc_fillstyle;
            TC_hatchStyle = tc_hatchstyle;

            LC_startcap = lc_startcap;
            LC_endcap = lc_endcap;
            LC_lineorientation = lc_lineorientation;
            Logo_border = logo_border;
            SEPIA = sepia;
            GRAYSCALE = grayscale;
            Invert_Clr = invert_clr;
            HIV = hiv;
            FIV = fiv;
            Logo_Fill_style = p_fs;

            BARCODE_TYPE = barcodetype;
            BARCODE_ALLINGMENT = barcodeallingment;
            BARCODE_LABEL_POSITION = barcodelableposition;

            // For DataMatrix Barcode============================================
            DataMatrix_scheme = dm_scheme;
            DataModule_Size = DM_modulesize;
            DataSymbol_Size = dm_symbolsize;
            // For Qr Code ===========================================================
            Encode_mode = qr_encodemode;
            Error_correction = qr_errorCor;
            QR_code_version = qrcode_version;
            Qr_scale = qr_Scale;


            Only_Show_Width = _Only_Show_Width;
            Only_Show_Height = _Only_Show_Height;
            
            // The list is shared, not copied. Paths added to the caller's list later also appear
            // in this entry.
            PHOTO_PATHS = photo_path;

             SIGNATURE_CONTROL = sgnture_cntrol;
             // In this constructor the binding values are always stored as passed, unlike the
             // second constructor, which can clear them for export.
             ExcelBinding = excelBinding;
             ExcelBinding_ColumnIndex = excelBinding_ColumnIndex;
             ExcelBinding_RowIndex = excelBinding_RowIndex;
            
        }
                        
       /// <summary>
       /// This constructor fills the card-level fields that the first one leaves unset, such as the
       /// side image, the rgb and single-letter values, the preset, the final size and the batch
       /// table. Its binding arguments come after the library-specific ones. As with the first,
       /// same-typed neighbours such as rgb_RED, rgb_BLUE and rgb_GREEN must be passed in exactly
       /// this order.
       /// </summary>
       public Class1(Image Side_Images,int current_zoom_index,int required_sides, string parent_name, string lable_style, string lable_effect,
            Color C1, Color C2, string style_value, int _b, float _c, float _g, int _h, int _s, int _t,string m_control_name, string m_control_text, int loc_x, 
            int loc_y, int widh, int height, Color backcolor,
            Image Image, PictureBoxSizeMode pbsm, Color otc_CuteC1, Color otc_CuteC2, float otc_CuteC1_Trnsp, float otc_CuteC2_Trnsp, Color otc_ForeC1, Color otc_ForeC2,
            bool otc_Opacity, Font otc_font, double otc_rotation_value, int tc_bordersize, Color tc_bordercolor, System.Drawing.Drawing2D.DashStyle tc_borderstyle,
            Color tc_fillc1, Color tc_fillc2, float tc_opacity, string tc_style, float tc_cornerradius, TranspControl.Fillstyle tc_fillstyle, HatchStyle tc_hatchstyle,
            LineCap lc_startcap, LineCap lc_endcap,               
            Line_Orientation lc_lineorientation,
            bool logo_border,
            bool otc_dataset, string otc_datasetname, bool sepia, bool grayscale, bool hiv, bool fiv,
            TYPE barcodetype, AlignmentPositions barcodeallingment, LabelPositions barcodelableposition,
            List<string> photo_paths,Fillstyle logo_filstyle,
            bool Lock,
            // added to for select control on dataset 
            string selected_preset,string selected_card_category,string selected_card_type,
            float final_width,float final_height,
            string MyControlID,
            DataTable _BatchProcessing_Table,
            bool excelBinding,int excelBinding_ColumnIndex,Shapes sgnture_cntrol,
            bool txt_control_visible,int rotate_cardimage,int rgb_RED,
            int rgb_BLUE,int rgb_GREEN,
            // For DataMatrix Parameters
            int DM_modulesize,
            DataMatrix.net.DmtxScheme dm_scheme,
            DmtxSymbolSize dm_symbolsize,
        
            // Qr Code Parameters
            QRCodeEncoder.ERROR_CORRECTION qr_errorCor,
            QRCodeEncoder.ENCODE_MODE qr_encodemode,
            int qr_Scale,
            int qrcode_version,
            StartPage_Option card_mode

       
            // for locating control
            ,int excelBinding_RowIndex,
            bool invert_clr,
            decimal _Only_Show_Width,decimal _Only_Show_Height,
            bool yes_print_block,
            int card_cornr_radius
                 )
        {

            Required_Sides= required_sides;
            Parent_name = parent_name;
            Current_Zoom_Index = current_zoom_index;
            // Note the parameter order is red, blue, green, so a caller passing an RGB triple in
            // its usual order would store green as blue.
            rgb_blue = rgb_BLUE;
            rgb_green = rgb_GREEN;
            rgb_red = rgb_RED;
            rotate_imagecard = rotate_cardimage;
            Lable_style = lable_style;
            Lable_Effect = lable_effect;
            C1_4_label = C1;
            C2_4_label = C2;
            style_mode_value = style_value;
            Card_Corner_radius=card_cornr_radius;
            // for save control
            _B = _b;
            // _c is a float argument that sits between the int arguments _b and _h in the
            // parameter list.
            _C = _c;
            _G = _g;
            _H = _h;
            _S = _s;
            _T = _t;
            Selected_Preset = selected_preset;
            Selected_Card_Category = selected_card_category;
            Selected_Card_Type = selected_card_type;
            Final_Width = final_width;
            Final_Height = final_height;
            


            Type = m_control_name;
            Control_text = m_control_text;
            L_x = loc_x;
            L_y = loc_y;
            Wid = widh;
            Hght = height;
            Color = backcolor;
            SIDE_IMAGES = Side_Images;
            LOCK = Lock;
            Print_BLOCK = yes_print_block;
            
            MYControl_IDname = MyControlID;

            Control_IMAGE = Image;
            Picturebox_sizemode = pbsm;

            OTC_CuteC1 = otc_CuteC1;
            OTC_CuteC2 = otc_CuteC2;
            OTC_CuteC1_Trnsp = otc_CuteC1_Trnsp;
            OTC_CuteC2_Trnsp = otc_CuteC2_Trnsp;
            OTC_ForeC1 = otc_ForeC1;
            OTC_ForeC2 = otc_ForeC2;
            OTC_Opacity = otc_Opacity;
            OTC_font = otc_font;
            OTC_Rotation_value = otc_rotation_value;
            OTC_Dataset = otc_dataset;
            OTC_Datasetname = otc_datasetname;
            // The txt_control_visible argument fills this property.
            OTC_Visibility = txt_control_visible ;

            // As in the first constructor, this copies otc_Opacity. Whatever opacity flag is
            // passed also decides TC_have_border.
            TC_have_border = otc_Opacity;
            TC_BorderSize = tc_bordersize;
            TC_Bordercolore = tc_bordercolor;
            TC_Borderstyle = tc_borderstyle;
            TC_fillC1 = tc_fillc1;
            TC_fillC2 = tc_fillc2;
            TC_opacity = tc_opacity;
            TC_style = tc_style;
            TC_Cornerradius = tc_cornerradius;
            TC_Fillstyle = tc_fillstyle;
            TC_hatchStyle = tc_hatchstyle;

            LC_startcap = lc_startcap;
            LC_endcap = lc_endcap;
            LC_lineorientation = lc_lineorientation;
            Logo_border = logo_border;
            SEPIA = sepia;
            GRAYSCALE = grayscale;
            Invert_Clr = invert_clr;
            HIV = hiv;
          
            FIV = fiv;
            Logo_Fill_style = logo_filstyle;

            BARCODE_TYPE = barcodetype;
            BARCODE_ALLINGMENT = barcodeallingment;
            BARCODE_LABEL_POSITION = barcodelableposition;

            // The DataMatrix and QR settings are copied unchanged. This constructor does no range
            // check on the module size, version or scale, so any int passed in is stored.
            DataMatrix_scheme = dm_scheme;
            DataModule_Size = DM_modulesize;
            DataSymbol_Size = dm_symbolsize;
            Encode_mode = qr_encodemode;
            Error_correction = qr_errorCor;
            QR_code_version = qrcode_version;
            Qr_scale = qr_Scale;

            Only_Show_Width = _Only_Show_Width;
            Only_Show_Height = _Only_Show_Height;


            //for save image
            PHOTO_PATHS = photo_paths;

            //For SIgnature control 
            SIGNATURE_CONTROL = sgnture_cntrol;
            
            // No initializer runs before this point, so the property is still null here and the
            // passed table is stored. The table may itself be null.
            if (MY_BatchProcessing_Table == null)
            {
                MY_BatchProcessing_Table = _BatchProcessing_Table;
            }

            
           // if export is on then
            if (Form1.mainobj.export_template)
            {
                // With export_template on, the entry is stored unbound whatever binding arguments
                // were passed. For example, excelBinding true with column 3 and row 5 is saved as
                // false, -1 and -1. A value of -1 marks no bound column or row.
                ExcelBinding = false;
                ExcelBinding_ColumnIndex = -1;
                ExcelBinding_RowIndex = -1;
                // This must come after the earlier OTC_Dataset assignment from otc_dataset.
                // Otherwise that assignment would restore the caller's value and the export would
                // keep its dataset flag.
                OTC_Dataset=false;
            }
            else
            {
                // Outside export mode, the binding is stored exactly as passed, including any -1
                // indices the caller supplies.
                ExcelBinding = excelBinding;
                ExcelBinding_ColumnIndex = excelBinding_ColumnIndex;
                ExcelBinding_RowIndex = excelBinding_RowIndex;
            }
            
        }
    }
}
