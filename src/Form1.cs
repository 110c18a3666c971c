/*
 * Holds the state of a card-designing form and builds its starting setup. The state covers card
 * size limits, card mode and category, field names for twelve text fields, per-field column
 * bindings, undo stacks per card side, shape counters, file filters and message strings. The
 * constructor runs in a fixed order: designer controls first, then the `mainobj` self-reference
 * and paths, field names, A4 paper size and colour-wheel panels. A modal splash dialog comes next,
 * and the rest of the setup waits until it is closed. That rest loads backgrounds, the font list,
 * colours, right-hand properties and the default selection. `RHS_Notification_Panel` swaps the
 * right-hand area to a message panel, and `BindCombo` fills the font combo box.
 */
#define Excell_Use
#define DDL_STD
#define dd
#define DrawStar
#define Object_Page
#define MAIN
#define Command_Toolkit
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Linq;


namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region Variable Declaration

        #region Public Variable declaration

        public int export_count { get; set; }
        public DataTable All_Data_Batch_Table { get; set; }
        public string Cus_Img_col_name = "CUS_IMG";


        /// <summary>
        /// Upper bound on card width, in the same units the comment pairs with 320 mm. 1210 / 320
        /// gives about 3.78 units per millimetre, which is about 96 per inch. Code that checks a
        /// chosen paper size can compare against this value and the height limit below.
        /// </summary>
        public float MyCard_Width_Limit
        {
            get
            {
                return 1210; /*320mm*/
            }
        }
        /// <summary>
        /// Upper bound on card height, marked as 425 mm. 1606 / 425 also gives about 3.78 units per
        /// millimetre, the same scale as the width limit, so the two limits describe one 320 x 425
        /// mm area.
        /// </summary>
        public float MyCard_Height_Limit
        {
            get
            {
                return 1606;  /*425mm*/
            }
        }

        /// <summary>
        /// To show the maximum paper size limit error
        /// </summary>
        public void Show_CardLimit_Message()
        {
            // The 320x425 figures in this text are written out separately from the two limit
            // properties above. If either limit changes, this message must be edited to match.
            Message_Box_Show("Selected paper size is not supported." + "\n" + "Maximum paper size should be (320x425)mm.");
        }

        //////////TO bind the combo box
        private DataTable Bind_Data_Table
        {
            get { return _Bind_Data_Table; }
            set { _Bind_Data_Table = value; }
        }

        public StartPage_Option MyCard_StartPage_Option
        {
            get { return _MyCard_StartPage_Option; }
            set { _MyCard_StartPage_Option = value; }
        }

        public Mypanel Wizard_Mypanel
        {
            get { return _Wizard_Mypanel_1; }
            set { _Wizard_Mypanel_1 = value; }
        }
        public Mypanel Wizard_Mypanel_2
        {
            get { return _Wizard_Mypanel_2; }
            set { _Wizard_Mypanel_2 = value; }
        }

        public ACTIVE_SIDE MyCard_Active_Side
        {
            get { return _MyCard_Active_Side; }
            set { _MyCard_Active_Side = value; }
        }
        /// <summary>
        /// Static, so one value is shared by every Form1 instance rather than kept per form.
        /// </summary>
        public static StartPage_Option Id_Card_Mode
        {
            get { return _Id_Card_Mode; }
            set { _Id_Card_Mode = value; }
        }
        public Lable_Shape MyCard_LabelSahpe
        {
            get { return _MyCard_LabelSahpe; }
            set { _MyCard_LabelSahpe = value; }
        }
        public int MyCard_crnr_radius
        {
            get { return _MyCard_crnr_radius; }
            set { _MyCard_crnr_radius = value; }
        }
        public PRESET MyCard_Preset
        {
            get { return _MyCard_Preset; }
            set { _MyCard_Preset = value; }
        }
        public CARD_CATEGORY MyCard_Category
        {
            get { return _MyCard_Category; }
            set { _MyCard_Category = value; }
        }
        public string MyCard_Category_SubType
        {
            get
            {
                try
                {
                    // Reading the property rewrites every "Crad" in the stored value to "Card" and
                    // keeps the result in the backing field. For example, a stored "Visitor Crad"
                    // is returned and kept as "Visitor Card". A null value is skipped by the null
                    // check and returned as null. Any exception is logged through `mainobj`, so
                    // `mainobj` must already be set when this getter runs.
                    if (_MyCard_Category_SubType != null && _MyCard_Category_SubType.Contains("Crad"))
                    {
                        _MyCard_Category_SubType = _MyCard_Category_SubType.Replace("Crad", "Card");
                    }
                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }
                return _MyCard_Category_SubType;
            }
            set { _MyCard_Category_SubType = value; }
        }
        public string MyCard_Name
        {
            get { return _MyCard_Name; }
            set { _MyCard_Name = value; }
        }
        public Mypanel Normalize_panel_1
        {
            get { return _Normalize_panel_1; }
            set { _Normalize_panel_1 = value; }
        }

        public Mypanel Normalize_panel_2
        {
            get { return _Normalize_panel_2; }
            set { _Normalize_panel_2 = value; }
        }

        /// <summary>
        /// Starts at 10 from its field initializer; its pair `form1_newimageinsert_number` starts
        /// at 1. The plain `newimageinsert_` pair and `group_newimageinsert_loc_left` have their
        /// own fields with the same starting values.
        /// </summary>
        public int form1_newimageinsert_loc_left
        {
            get
            {
                return (_form1_newimageinsert_loc_left);
            }
            set
            {
                _form1_newimageinsert_loc_left = value;
            }
        }
        public int form1_newimageinsert_number
        {
            get
            {
                return (_form1_newimageinsert_number);
            }
            set
            {
                _form1_newimageinsert_number = value;
            }
        }

        //////////Defining the image insertion property

        public Mypanel TempSide_1
        {
            get
            {
                return _TempSide_1;
            }
            set
            {
                _TempSide_1 = value;
            }
        }
        public Mypanel TempSide_2
        {
            get
            {
                return _TempSide_2;
            }
            set
            {
                _TempSide_2 = value;
            }
        }
        /// <summary>
        /// False for Normal Id Card use and True for 'Select For re-Design Template'
        /// </summary>        
        public bool Select_ExportTemplate
        {
            get
            {
                return _Select_ExportTemplate;
            }
            set
            {
                _Select_ExportTemplate = value;
            }
        }

        public Mypanel MySample_Side_1
        {
            get { return _MySample_Side_1; }
            set { _MySample_Side_1 = value; }
        }

        public Mypanel MySample_Side_2
        {
            get { return _MySample_Side_2; }
            set { _MySample_Side_2 = value; }
        }

        public int newimageinsert_loc_left
        {
            get
            {
                return (_newimageinsert_loc_left);
            }
            set
            {
                _newimageinsert_loc_left = value;
            }
        }

        public int newimageinsert_number
        {
            get
            {
                return (_newimageinsert_number);
            }
            set
            {
                _newimageinsert_number = value;
            }
        }
        /// <summary>
        /// Twelve integer slots here and twelve string slots after them, all auto-properties. The
        /// constructor sets every integer to -1 and every string to empty, so none of the strings
        /// is left at its default null.
        /// </summary>
        public int excel_cbvalue_1 { get; set; }
        public int excel_cbvalue_2 { get; set; }
        public int excel_cbvalue_3 { get; set; }
        public int excel_cbvalue_4 { get; set; }
        public int excel_cbvalue_5 { get; set; }
        public int excel_cbvalue_6 { get; set; }
        public int excel_cbvalue_7 { get; set; }
        public int excel_cbvalue_8 { get; set; }
        public int excel_cbvalue_9 { get; set; }
        public int excel_cbvalue_10 { get; set; }
        public int excel_cbvalue_11 { get; set; }
        public int excel_cbvalue_12 { get; set; }
        public string ser_cbvalue_1 { get; set; }
        public string ser_cbvalue_2 { get; set; }
        public string ser_cbvalue_3 { get; set; }
        public string ser_cbvalue_4 { get; set; }
        public string ser_cbvalue_5 { get; set; }
        public string ser_cbvalue_6 { get; set; }
        public string ser_cbvalue_7 { get; set; }
        public string ser_cbvalue_8 { get; set; }
        public string ser_cbvalue_9 { get; set; }
        public string ser_cbvalue_10 { get; set; }
        public string ser_cbvalue_11 { get; set; }
        public string ser_cbvalue_12 { get; set; }

        public int group_newimageinsert_loc_left
        {
            get
            {
                return (_group_newimageinsert_loc_left);
            }
            set
            {
                _group_newimageinsert_loc_left = value;
            }
        }

        public void mail_setting_get()
        {
        }

        /// <summary>
        /// The getter returns the backing array itself, not a copy. A caller that changes an
        /// element changes the form's stored colours. The array starts empty, with length 0.
        /// </summary>
        public int[] CustomColors
        {
            get { return _customColors; }
            set { _customColors = value; }
        }
        #endregion

        #region "Form1 Variable"

        public bool Blank_Fresh_card = true;
        public Color Selected_Side_Clr = Color.SkyBlue;
        public Color Selected_Option_Clr = Color.LightSteelBlue;
        public Color Selected_Text_Focus_CLR = Color.Transparent;
        public Color labl_bnr_clr = Color.Black;
        public int template_screen_card_or_Slip_SEL = 1;  ///////// 0=SLIP & 1=CARD
        public string Log_Version = "";
        public string blank_def_img_path = ""; /// Path of Blank bg image  

        #endregion

        #region Constant Strings
        public string Visitor_Backup_Folder = "ID_Card_Backup";

        //////////////////////////
        public string No_Office_Excel_Msg = "The installation of required MS Excel package could not be recognized in your computer." + "\n\n" + "However, ELTETIX Business Card Maker can still open the Excel Data using its alternate conversion method.";
        public string No_Office_XLSX_Msg = "You have selected the XLSX file for conversion. The installation of required MS Excel 2007 or higher package could not be recognized in your computer." + "\n\n" + "However, ELTETIX Business Card Maker can still open the Excel Data using its alternate conversion method.";

        public string unlock_msg_str = "Please unlock control" + "\n" + "to work on its properties.";
        public string ctrl_is_lock_msg_str = "Selected control is locked.";
        public string no_ctrl_sel_msg_str = "No control is selected." + "\n" + "Please first select a control.";
        public string img_ctrl_sel_msg_str = "Please select 'Image Control' to perform operation.";
        public string NO_User_Defined_Msg = "You have not created any template design yet." + "\n\n" + "Please Select design from Pre Defined templates.";
        public string NO_User_Defined_Msg_HORZ = "You have not created any Horizontal template design yet." + "\n\n" + "Please Select design from All User Defined templates.";
        public string NO_User_Defined_Msg_VERT = "You have not created any Vertical template design yet." + "\n\n" + "Please Select design from All User Defined templates.";
        public string _Error_Message_1 = "Please make sure that:" + "\n" +
                                         "1.Entered E-mail Setting are Correct." + "\n" +
                                         "2.Internet Connectivity to E-mail server is not interrepted and E-mail server is not down." + "\n" +
                                         "3.Your firewall or security software(if any)is not blocking the software to communicate with your E-mail server.";
        public string temp_mail_file_name = "VisitorDetails.jpeg";
        #endregion

        #region "Form1 Local Variable"

        public int template_Card_size = 120;
        public int template_Slip_size = 180;

        ////////////Load modeless show on couner increment
        public int Load_Modless_Show_On_Counter = 100;

        public string Main_Template_Db_File = "Main_Temp.db";
        public string User_Template_Db_File = "User_Temp.db";
        public string Visitor_Template_Db_File = "Visitor_Temp.db";
        public string User_Defined_Template_Label = "User Defined";
        public string[] template_name = new string[2];


        /// <summary>
        /// Card List for the card name 
        /// </summary>
        public string[] Card_Size_name = new string[45];

        /// <summary>
        /// These twelve captions follow the same order as the twelve field IDs the constructor
        /// assigns: name, position, company, slogan, address, phone, fax, email, website, unique
        /// number, date and time. The caption at the fax position reads "Mobile No :", although its
        /// field IDs use FaxNo.
        /// </summary>
        public string Title_Name = "Person Name :";
        public string Title_Position = "Position :";
        public string Title_Comp_Name = "Organization :";
        public string Title_Slogan = "Slogan :";
        public string Title_Address = "Address :";
        public string Title_Phone = "Phone No :";
        public string Title_Fax = "Mobile No :";
        public string Title_Email = "Email Id :";
        public string Title_Website = "Website :";
        public string Title_Id_Num = "Unique No :";
        public string Title_Date = "Date :";
        public string Title_Time = "Time :";

        #endregion

        #region "BackEnd or Front End of Template Song feature"

        public string SaveAS_Filename = "Empty";
        /// <summary>
        /// Lists of used indices and used names, kept in pairs split between a SER group and an EXL
        /// group. All start empty.
        /// </summary>
        public List<int> used_IMG_Ser_array = new List<int>();
        public List<int> used_IMG_Exl_array = new List<int>();
        public List<int> used_SER_In_Card = new List<int>();
        public List<int> used_EXL_In_Card = new List<int>();
        public List<int> used_SER_In_Common_Data = new List<int>();
        public List<int> used_EXL_In_Common_Data = new List<int>();
        public List<Control> Sel_Conrtol_List = new List<Control>();
        public List<string> used_list_array = new List<string>();
        public List<string> used_Column_array = new List<string>();
        public string file_name_exported = "";
        public string file_series_exported = "";
        public int file_series_exported_index = -1;    //If user not select any index in list then by default it takes 1 series as constant...
        public string Sel_Template_Path = "";
        #endregion

        #region "Form 1"
        public string Export_Label_Folder = "ELTETIX_Card";
        public string User_BG_Folder = "User_BG";
        public string sel_db_record_id = "";

        /// <summary>
        /// Starting appearance values: both colours and the border colour are white, the style is
        /// empty and the border width is 1.
        /// </summary>
        public Color Intial_Color1 = Color.White;
        public Color Intial_Color2 = Color.White;
        public string Intial_Style = string.Empty;
        public Color Intial_Border_Color = Color.White;
        public int Intial_Border_Width = 1;

        public bool Export_as_PDF_error = true;
        #endregion

        #region "Form1 Variable"
        public string connectionString           = "";
        public string SOFTWARE_NAME              = "ELTETIX Business Card Maker Software";
        /// <summary>
        /// A bare '|'-separated list of wildcard patterns. It has no display labels, unlike the
        /// dialog-style filters below.
        /// </summary>
        public string filter_img_frm_folder      = "*.BMP|*.DIB|*.PNG|*.JPG|*.JPEG|*.JPE|*.JFIF|*.GIF|*.TIF|*.TIFF|*.EMF|*.WMF|*.EXIF";
        /// <summary>
        /// Written in the file-dialog Filter format of alternating "label|patterns" pairs. The
        /// first pair combines every supported extension, and one pair per format follows. The next
        /// string has the same per-format pairs without the combined first entry.
        /// </summary>
        public string image_file_ext_filter      = "Image File(*.jpg;*.jpeg;*.jpe;*.jfif;*.gif;*.bmp;*.dib;*.png;*.tif;*.tiff)|*.jpg;*.jpeg;*.jpe;*.jfif;*.gif;*.bmp;*.dib;*.png;*.tif;*.tiff|JPEG(*.jpg;*.jpeg;*.jpe;*.jfif)|*.jpg;*.jpeg;*.jpe;*.jfif|GIF Image|*.gif|BMP(*.bmp;*.dib)|*.bmp;*.dib|PNG(*.png)|*.png|TIFF(*.tif;*.tiff)|*.tif;*.tiff";
        public string seprated_image_ext_filer   = "JPEG(*.jpg;*.jpeg;*.jpe;*.jfif)|*.jpg;*.jpeg;*.jpe;*.jfif|GIF Image|*.gif|BMP(*.bmp;*.dib)|*.bmp;*.dib|PNG(*.png)|*.png|TIFF(*.tif;*.tiff)|*.tif;*.tiff";
        public string Water_Mark_default_Text    = "Your Name " + (char)169 + " " + DateTime.Now.Year + ", All Rights Reserved";
        public string App_startup_Path = "";
        public string App_data_Path    = "";
        public string Data_Set_Folder_Path = "";

        private StartPage_Option _MyCard_StartPage_Option;
        private static StartPage_Option _Id_Card_Mode;
        private ACTIVE_SIDE _MyCard_Active_Side;
        private Lable_Shape _MyCard_LabelSahpe;
        private int _MyCard_crnr_radius;
        private PRESET _MyCard_Preset;
        private CARD_CATEGORY _MyCard_Category;
        /// <summary>
        /// Starts as an empty string, so the subtype getter returns a non-null value until
        /// something assigns null.
        /// </summary>
        private string _MyCard_Category_SubType   = string.Empty;
        private string _MyCard_Name               = "Card 1";
        private int _form1_newimageinsert_loc_left = 10;
        private int _form1_newimageinsert_number   = 1;
        /// <summary>
        /// Set only from the constructor's File_Path argument in the code shown here.
        /// </summary>
        private string CALLING_ADDRESS             = string.Empty;
        /// <summary>
        /// Both temporary side panels are created by field initializers. `TempSide_1` and
        /// `TempSide_2` are therefore non-null from construction until they are reassigned.
        /// </summary>
        private Mypanel _TempSide_1                = new Mypanel();
        private Mypanel _TempSide_2                = new Mypanel();
        private List<Control> FUP_Control_List_Temp = new List<Control>();
        private bool fup_photo_control = true;
        private int _newimageinsert_loc_left         = 10;
        private int _newimageinsert_number           = 1;
        private int _group_newimageinsert_loc_left   = 10;

        //additional variables
        public string GP_Excel_File = "";

        ////////////////BG Path---------
        public ArrayList BG_Img_arraylist = new ArrayList();
        public ArrayList Template_arraylist = new ArrayList();
        public ArrayList Template_arraylist_VSTR = new ArrayList();
        public ArrayList Template_arraylist_U_DEF = new ArrayList();
        public List<int> list_of_selected_col_index = new List<int>();
        public List<string> list_of_selected_SER_index = new List<string>();
        public List<int> List_of_slelcted_col_index_for_pic = new List<int>();

        //litst of selected_index
        public List<string[]> New_Dynamic_control_List = new List<string[]>();
        private List<TextBox> create_labeltext_list = new List<TextBox>();

        public ArrayList dynamic_control_arraylist_field  = new ArrayList();
        public ArrayList dynamic_control_arraylist_label  = new ArrayList();
        public ArrayList dynamic_control_arraylist_picbox = new ArrayList();
        public List<string[]> dynamic_control_arraylist_side = new List<string[]>();

        /////////////////"CUSTOM COL PROP IN FORM1"
        public int[] _customColors = new int[] { };
        #endregion

        #region "Publically accessable"
        private Point rep_card_btn_loc = new Point();   /// points to replace button location
        private Point rep_card_label_loc = new Point();   /// points to replace label location
        
        /// <summary>
        /// Starts at -1 before any count has been recorded.
        /// </summary>
        public int undo_count_for_template_box = -1;
        private int last_control_added_X = 60;
        private int last_control_added_Y = 60;
        #endregion

        //Counter variable for all the shapes.
        public int i = 1;
        private int Lib_index = 1;

        #region COUNTER VARIABLE
        private int _SqurCounter = 1;
        private int _EllipsCounter = 1;
        private int _TriangleCounter = 1;
        private int _StarCounter = 1;
        #endregion

        #region "REQUIRED FOR UNDO and REDO BUTTON FEATURE IN PROJECT"
        /// <summary>
        /// This bool flag is activate or deactivate by UNDO button
        /// </summary>
        private bool process_shortcut_on_card        = true; 
        public string oldZoomIndex                   = "100%";
        /// <summary>
        /// Each push stores one `List&lt;Class1&gt;`, and side 2 has its own stacks. `Ucontrol` and
        /// `Rcontrol` are the pair for the first side, and the `_side2` stacks are the matching
        /// pair for the second side. Only the `Ucontrol` stacks are public; the `Rcontrol` stacks
        /// are private to this class.
        /// </summary>
        public Stack<List<Class1>> Ucontrol          = new Stack<List<Class1>>();
        public Stack<List<Class1>> Ucontrol_side2    = new Stack<List<Class1>>();
        private Stack<List<Class1>> Rcontrol         = new Stack<List<Class1>>();
        private Stack<List<Class1>> Rcontrol_side2   = new Stack<List<Class1>>();
        /// <summary>
        /// A separate pair of stacks for the first stage, one per side. `first_time_undo` below
        /// marks whether that first save has already happened.
        /// </summary>
        public Stack<List<Class1>> Ucontrol_First_Stage = new Stack<List<Class1>>();
        public Stack<List<Class1>> Ucontrol_side2_First_Stage = new Stack<List<Class1>>();
        private bool first_time_undo = true;  //////True only for 1st time when saving the FIrts stage memento list
        /// <summary>
        /// Starts at 100, matching the initial `oldZoomIndex` text of "100%".
        /// </summary>
        private float Previous_Zoom_Value_For_Cut_Copy = 100;
        #endregion

        /// <summary>
        /// To send-side with mail or not
        /// </summary>
        public string _Send_Side_With_Mail = "F";
        private int _Total_Side_Taken_by_User = 2;


        #region Export BATCH USING EXCEL
        public int batch_export_image_index_type = 1;
        private string batch_export_path = "";
        #endregion

        private int HIGHEST_TAB_INDEX = 1;
        #endregion

        #region Import excel file
        public ArrayList dummy_arraylist_field  = new ArrayList();
        public ArrayList dummy_arraylist_label  = new ArrayList();
        public ArrayList dummy_arraylist_picbox = new ArrayList();

        /// <summary>
        /// -1 matches the WinForms convention for a combo box with nothing selected.
        /// </summary>
        private int _TempComboBox12_SelectedIndex = -1;
        public string Import_Path = "";
        public string Import_File_Name = "";
        /// <summary>
        /// `OfficeComponent` is an enum nested in Form1, and Excel is the starting choice.
        /// </summary>
        public OfficeComponent excel_comp = Form1.OfficeComponent.Excel;

        #endregion

        Rectangle rf_control_rect = new Rectangle();
        ArrayList List_old_control = new ArrayList();
        String imagepath = string.Empty;
        Open_6MB_Image MyOpenImageFileDilog_Obj = new Open_6MB_Image();
        string visitor_frnt_photo = "";
        int field_Front = 1;
        int field_Back = 1;
        int F_Lbl_Cnt = 1;
        int F_Val_Cnt = 1;
        int B_Lbl_Cnt = 1;
        int B_Val_Cnt = 1;
        private List<CheckBox> lchb_list_right = new List<CheckBox>();
        private List<CheckBox> lchb_list_left  = new List<CheckBox>();
        public List<Control> Menu_ctrl_List = new List<Control>();
        /// <summary>
        /// constant... which is not required to set
        /// </summary>
        TextBox ret_tb = new TextBox();
        public bool Header_contains = true;
        int tb_width = 120; /// Default fields width        
        int tb_width_val = 150; /// value field width 
        int cLeft_F = 1;
        int cLeft_B = 1;

        ToolTip t1 = new ToolTip();
        #region column separate--------------


       
        private int _LineCounter = 1;
        private int _ShapeCounter = 1;

        public SizeF control_new_size = new SizeF();
        string details = "";
        public int left_right_margin = 40;
        public Point drawing_point = new Point(10, 0);
        /// <summary>
        /// Both rectangles start at the origin with zero size.
        /// </summary>
        public Rectangle str_rect = new Rectangle(0, 0, 0, 0);
        public Rectangle image_rect = new Rectangle(0, 0, 0, 0);

        #endregion

        #region Shape counter declaration
        private int _round_rect_Counter = 1;
        private int _diamond_Counter = 1;
        private int _poly_star_Counter = 1;
        private int _polygon_Counter = 1;
        private int _poly_pie_Counter = 1;
        private int _C_Curve_Counter = 1;
        private int _poly_double_star_Counter = 1;
        #endregion

        #region None

        private Color _Text_Color = Color.Black;


        /// <summary>
        /// Four twelve-slot arrays. The constructor fills only the two ID arrays, so `field_name`
        /// and `real_title_name` remain arrays of nulls until other code fills them.
        /// </summary>
        public string[] Main_Field_Title_ID = new string[12];
        public string[] Main_Field_Value_ID = new string[12];
        public string[] field_name = new string[12];
        public string[] real_title_name = new string[12];
        public string date_time_detail = "";
        public string other_detail_info = "";
        public string name_detail = "";
        public string position_detail = "";
        public string company_name_detail = "";
        public string slogan_detail = "";
        public string Address_detail = "";
        public string Phone_detail = "";
        public string fax_detail = "";
        public string email_detail = "";
        public string website_detail = "";
        public string unique_detail = "";
        public string Date_detail = "";
        public string Time_detail = "";

        /// <summary>
        /// Three more sets of twelve strings, with suffixes _B, _lbl and _lbl_B, parallel to the
        /// plain set above. Each set has one member per field from name to time, and every member
        /// starts empty.
        /// </summary>
        public string name_detail_B = "";
        public string position_detail_B = "";
        public string company_name_detail_B = "";
        public string slogan_detail_B = "";
        public string Address_detail_B = "";
        public string Phone_detail_B = "";
        public string fax_detail_B = "";
        public string email_detail_B = "";
        public string website_detail_B = "";
        public string unique_detail_B = "";
        public string Date_detail_B = "";
        public string Time_detail_B = "";

        public string name_detail_lbl = "";
        public string position_detail_lbl = "";
        public string company_name_detail_lbl = "";
        public string slogan_detail_lbl = "";
        public string Address_detail_lbl = "";
        public string Phone_detail_lbl = "";
        public string fax_detail_lbl = "";
        public string email_detail_lbl = "";
        public string website_detail_lbl = "";
        public string unique_detail_lbl = "";
        public string Date_detail_lbl = "";
        public string Time_detail_lbl = "";

        public string name_detail_lbl_B = "";
        public string position_detail_lbl_B = "";
        public string company_name_detail_lbl_B = "";
        public string slogan_detail_lbl_B = "";
        public string Address_detail_lbl_B = "";
        public string Phone_detail_lbl_B = "";
        public string fax_detail_lbl_B = "";
        public string email_detail_lbl_B = "";
        public string website_detail_lbl_B = "";
        public string unique_detail_lbl_B = "";
        public string Date_detail_lbl_B = "";
        public string Time_detail_lbl_B = "";

        private string ole_db_connectionString = "";
        private string Excel_export_path = "";
        #endregion

        #region Initialize and All Load handler

        /// <summary>
        ///Main Initializationof Designing the card 
        /// </summary>
        /// <param name="File_Path">Calling address</param>
        public Form1(string File_Path)
        {
            // Must run first, because the rest of the constructor reads designer-created controls
            // such as the property panels and `Text_cb_font`.
            InitializeComponent();

            // Set straight after the controls exist. Code that reaches the form through `mainobj`,
            // such as the subtype getter's logging and `RHS_Notification_Panel`, depends on it not
            // being null.
            mainobj = this;
            // The default text font is taken from the form's own font.
            Text_Font = this.Font;

            App_startup_Path = Application.StartupPath;

            // Built by plain string concatenation on the startup folder, giving
            // "<startup>\Images\lp.dld".
            blank_def_img_path = Application.StartupPath + "\\Images\\lp.dld";

            // Runs before any of the UI setup below, directly after the designer controls and
            // paths are in place.
            Check_And_Create_Visitor_DB_File();

            //////////AUTOMATE THE CONTROL NAME////////////
            Main_Field_Title_ID[0]  = "Fup_lbl_Name";
            Main_Field_Title_ID[1]  = "Fup_lbl_Title";
            Main_Field_Title_ID[2]  = "Fup_lbl_Company";
            Main_Field_Title_ID[3]  = "Fup_lbl_CompanySlogan";
            Main_Field_Title_ID[4]  = "Fup_lbl_Address";
            Main_Field_Title_ID[5]  = "Fup_lbl_PhoneNO";
            Main_Field_Title_ID[6]  = "Fup_lbl_FaxNo";
            Main_Field_Title_ID[7]  = "Fup_lbl_EmailID";
            Main_Field_Title_ID[8]  = "Fup_lbl_Website";
            Main_Field_Title_ID[9]  = "Fup_lbl_UniqueNo";
            Main_Field_Title_ID[10] = "Fup_lbl_Date";
            Main_Field_Title_ID[11] = "Fup_lbl_Time";

            // This array is parallel to `Main_Field_Title_ID`: the same index names the caption
            // control and the value control of one field. For example, index 4 pairs
            // "Fup_lbl_Address" with "Fup_Address", and index 11 pairs "Fup_lbl_Time" with
            // "Fup_Time".
            Main_Field_Value_ID[0]  = "Fup_Name";
            Main_Field_Value_ID[1]  = "Fup_Title";
            Main_Field_Value_ID[2]  = "Fup_Company";
            Main_Field_Value_ID[3]  = "Fup_CompanySlogan";
            Main_Field_Value_ID[4]  = "Fup_Address";
            Main_Field_Value_ID[5]  = "Fup_PhoneNO";
            Main_Field_Value_ID[6]  = "Fup_FaxNo";
            Main_Field_Value_ID[7]  = "Fup_EmailID";
            Main_Field_Value_ID[8]  = "Fup_Website";
            Main_Field_Value_ID[9]  = "Fup_UniqueNo";
            Main_Field_Value_ID[10] = "Fup_Date";
            Main_Field_Value_ID[11] = "Fup_Time";

            // A `PaperSize` object built by hand and tagged with the A4 raw kind, so it carries
            // A4's name and dimensions.
            A4_Paper_Size = new PaperSize();
            A4_Paper_Size.RawKind = (int)PaperKind.A4;
            A4_Paper_Size.PaperName = "A4";
            // `PaperSize` measures in hundredths of an inch. 827 is 8.27 in, about 210 mm, and
            // 1169 is 11.69 in, about 297 mm, the A4 sheet.
            A4_Paper_Size.Width = 827;
            A4_Paper_Size.Height = 1169;


            #region All the CONTROL COLOR relted initialization		

            // Three colour-wheel user controls are each built with this form and placed in the
            // text-property, image-processing and background-property panels. The first two panels
            // are hidden further down, so their wheels stay out of view until those panels are
            // shown.
            UC_colorwheel_text color_obj = new UC_colorwheel_text(this);

            this.panel_Text_Property.Controls.Add(color_obj);

            UC_colorwheel_pic obj = new UC_colorwheel_pic(this);
            this.panel_image_processing.Controls.Add(obj);

            UC_colorwheel color_obj1 = new UC_colorwheel(this);            
            this.panel_card_bk_img_prop.Controls.Add(color_obj1);

            #endregion

            SetStyle("default");


            #region Mail Settings

            Mail_Cnfgr = new Mail_Configuration();

            #endregion


                        
            pb = new PickBox(this);
            // The constructor argument is only stored here; nothing else in the constructor reads
            // it.
            CALLING_ADDRESS = File_Path;
            #region Card_Size_name
            // All 45 slots, 0 through 44, are filled, so the array size and this list must change
            // together. Each entry carries its width x height in millimetres only inside the
            // display text. For example, index 1 reads "(86 x 54 mm)".
            Card_Size_name[0] = "Standard Card  -   (89 x 51 mm)";
            Card_Size_name[1] = "CR80 Credit Card Size  -   (86 x 54 mm)";
            Card_Size_name[2] = "ISO 7810 ID1  -   (85.60 x 53.98 mm)";
            Card_Size_name[3] = "ISO 216  A8  -   (74 x 52 mm)";
            Card_Size_name[4] = "CR79  -   (84 x 52 mm)";
            Card_Size_name[5] = "United States  -   (89 x 51 mm)";
            Card_Size_name[6] = "United Kingdom  -   (85 x 55 mm)";
            Card_Size_name[7] = "Canada  -   (89 x 51 mm)";
            Card_Size_name[8] = "Japan  -   (91 x 55 mm)";
            Card_Size_name[9] = "Australia  -   (90 x 55 mm)";
            Card_Size_name[10] = "India  -   (90 x 55 mm)";
            Card_Size_name[11] = "Russia  -   (90 x 50 mm)";
            Card_Size_name[12] = "France  -   (85 x 55 mm)";
            Card_Size_name[13] = "Germany  -   (85 x 55 mm)";
            Card_Size_name[14] = "Italy  -   (85 x 55 mm)";
            Card_Size_name[15] = "South America  -   (90 x 50 mm)";
            Card_Size_name[16] = "Western Europe  -   (85 x 55 mm)";
            Card_Size_name[17] = "Eastern Europe  -   (90 x 50 mm)";
            Card_Size_name[18] = "China  -   (90 x 54 mm)";
            Card_Size_name[19] = "Hungary  -   (90 x 50 mm)";
            Card_Size_name[20] = "Netherlands  -   (85 x 55 mm)";
            Card_Size_name[21] = "Scandinavia  -   (90 x 55 mm)";
            Card_Size_name[22] = "Slovakia  -   (90 x 50 mm)";
            Card_Size_name[23] = "Spain  -   (85 x 55 mm)";
            Card_Size_name[24] = "Switzerland  -   (85 x 55 mm)";
            Card_Size_name[25] = "Oceania  -   (90 x 50 mm)";
            Card_Size_name[26] = "Czech Republic  -   (90 x 50 mm)";
            Card_Size_name[27] = "Square Card  -   (51 x 51 mm)";
            Card_Size_name[28] = "CR90 Over Sized  -   (92 x 60 mm)";
            Card_Size_name[29] = "CR100 Military Size  -   (99 x 67 mm)";
            Card_Size_name[30] = "CR50  -   (89 x 45 mm)";
            Card_Size_name[31] = "CR60  -   (82.4 x 60 mm)";
            Card_Size_name[32] = "CR70  -   (74 x 54 mm)";
            Card_Size_name[33] = "Durable 1452  Badge  -   (60 x 40 mm)";
            Card_Size_name[34] = "Durable 1453  Badge  -   (75 x 40 mm)";
            Card_Size_name[35] = "Durable 1455  Badge  -   (90 x 54 mm)";
            Card_Size_name[36] = "Durable 1456  Badge  -   (90 x 60 mm)";
            Card_Size_name[37] = "Durable 1458  Badge  -   (100 x 104 mm)";
            Card_Size_name[38] = "Durable 1459  Badge  -   (150 x 125 mm)";
            Card_Size_name[39] = "Pin Style Badge  -   (80 x 55 mm)";
            Card_Size_name[40] = "Clip Style Badge  -   (88 x 57 mm)";
            Card_Size_name[41] = "Hang Style Badge  -   (85 x 60 mm)";
            Card_Size_name[42] = "Name Badge 1  -   (78 x 51 mm)";
            Card_Size_name[43] = "Name Badge 2  -   (102 x 51 mm)";
            Card_Size_name[44] = "Name Badge 3  -   (102 x 78 mm)";
            #endregion
            
            // The auto-properties would otherwise default to null. Setting them to empty strings
            // gives code that reads them a non-null value.
            ser_cbvalue_1 = "";
            ser_cbvalue_2 = "";
            ser_cbvalue_3 = "";
            ser_cbvalue_4 = "";
            ser_cbvalue_5 = "";
            ser_cbvalue_6 = "";
            ser_cbvalue_7 = "";
            ser_cbvalue_8 = "";
            ser_cbvalue_9 = "";
            ser_cbvalue_10 = "";
            ser_cbvalue_11 = "";
            ser_cbvalue_12 = "";
            // The twelve Excel columns start at -1, no column, so a field made in a live mode is not bound.
            excel_cbvalue_1 = excel_cbvalue_2 = excel_cbvalue_3 = excel_cbvalue_4 = excel_cbvalue_5 = excel_cbvalue_6 = -1;
            excel_cbvalue_7 = excel_cbvalue_8 = excel_cbvalue_9 = excel_cbvalue_10 = excel_cbvalue_11 = excel_cbvalue_12 = -1;

            // Hidden after the colour wheels were added to them, so the constructor finishes with
            // these two property panels closed.
            panel_image_processing.Visible = false;
            panel_Text_Property.Visible = false;

            // `SplashForm` shows its dialog modally. Every step after this call therefore runs
            // only once the splash has been closed.
            SplashForm();
            Populate_MiniBG();

            BindCombo();
            color_panel();
            LOADING_RHS_Properties();
            // `CheckForIllegalCrossThreadCalls` is a static `Control` property. Setting it to
            // false turns off WinForms' check on control access from a thread other than the
            // creating one for the whole process, not just this form.
            CheckForIllegalCrossThreadCalls = false;

            // Runs last, after backgrounds, fonts, colours and right-hand properties have been set
            // up.
            default_selection();

        }

        #region Splach form
        /// <summary>
        /// Its show a splash form on the load of card designer
        /// </summary>
        private void SplashForm()
        {
            //Display splash form
            Splash sp = new Splash();

            // `ShowDialog` blocks until the splash closes, which holds back the rest of the Form1
            // constructor.
            sp.ShowDialog(this);
            // A form shown with `ShowDialog` is not disposed when it closes, so it is disposed
            // here explicitly.
            sp.Dispose();
            sp = null;
        }
        #endregion 

        /// <summary>
        /// Notification panel treatment  ---- to call
        /// 2 condition reached here
        /// 1. event on control means locked control panel
        /// 2. when more than one control or no control sleected
        /// </summary>
        public void RHS_Notification_Panel(bool lock_control)
        {
            // Every other right-hand panel is hidden first, so the notification panel below is the
            // only one shown when it fills the area.
            Hide_Panel_Other_Than_Notification_Panel();

            // A locked control gets the unlock prompt and the lock-time button state. Any other
            // case, such as several controls or none selected, gets "No Property to show." and the
            // card-time button state.
            if (lock_control) /////// Locked control
            {
                Notification_label.Text = unlock_msg_str;
                Disable_Standard_buttn_During_Lock();
            }
            else
            {
                Notification_label.Text = "No Property to show.";
                Disable_Standard_buttn_During_For_Card();
            }

            // Dock Fill makes the panel take the whole client area of its container.
            Notification_Panel.Visible = true;
            Notification_Panel.Dock = DockStyle.Fill;
            // Hidden in both branches, since there are no properties to open.
            button_View_Properties.Visible = false;
            // The label's background is taken from the main form through `mainobj`, which must
            // therefore be set before this method is called.
            Notification_label.BackColor = mainobj.BackColor;
        }

        /// <summary>
        /// To bind Font collection with the font combo box        
        /// </summary>
        private void BindCombo()
        {
            // The combo box setup runs through `Invoke` on the form. `Invoke` executes the
            // delegate on the thread that owns the form's handle and waits for it to finish.
            this.Invoke(new MethodInvoker(delegate()
            {
                // `OwnerDrawVariable` makes the combo box raise `MeasureItem` and `DrawItem` for
                // its items instead of drawing the text itself. `ItemHeight` 16 is the starting
                // height per entry.
                Text_cb_font.DrawMode = DrawMode.OwnerDrawVariable;
                Text_cb_font.Font = new Font("Verdana, 10pt", 10f);
                Text_cb_font.ItemHeight = 16;
                Text_cb_font.Height = 300;
                Text_cb_font.DropDownWidth = 240;
                Text_cb_font.DropDownHeight = 300;

                // Each call stores a new `InstalledFontCollection` in `objFontCollection`. The
                // loop below reads `FontFamily.Families`, which also lists the installed families.
                objFontCollection = new InstalledFontCollection();

                foreach (FontFamily objFontFamily in FontFamily.Families)
                {
                    // Only the family name string is added, for example "Arial", not a `Font` or
                    // `FontFamily` object.
                    Text_cb_font.Items.Add(objFontFamily.Name);
                }
                return;
            }));
        }
        #endregion
    }
}
