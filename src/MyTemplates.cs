/*
 * Implements a card template picker form: it builds colour swatches, background thumbnails and
 * sample template buttons, and loads the clicked template's settings into the form's controls.
 * Most public properties only wrap private fields that hold the chosen sides, preset, category,
 * size and side count. The constructor attaches the form to the calling Form1's PickBox and sets
 * "run from template" flags. Sample buttons are cloned from Form1.mainobj lists, filtered by the
 * category code in textBox_Temp_Category, and wired to TB_Click. TB_Click marks one button as
 * selected, syncs the preset, category, size and unit controls under the Only_Unit_Change flag,
 * and then calls Load_My_Sample.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class MyTemplates : Form
    {
        #region-> Variable for test Event
        /*******************************
         *  Variables
         *******************************/
        public string VISI_SEL_OPTION = "C" ;

        /// <summary>
        /// When this is 1, Populate_Sample_Templates_thread returns at once, so neither the wait
        /// dialog nor the background worker starts.
        /// </summary>
        public int this_form_load = 0;
        public bool change_card_bk_n_values;
        public int Zoom_Value
        {
            get { return _ZoomValue; }
            set { _ZoomValue = value; }
        }

        /// <summary>
        /// Defaults to true through _From_Wizard.
        /// </summary>
        public bool From_Wizard
        {
            get { return _From_Wizard; }
            set { _From_Wizard = value; }
        }

        public DataTable Excel_Temp_DataTable
        {
            get { return _Excel_Temp_DataTable; }
            set { _Excel_Temp_DataTable = value; }
        }

        /// <summary>
        /// TB_Click sets both sample sides to null before it calls Load_My_Sample, so the value
        /// here is only current for the last clicked template.
        /// </summary>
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
        
        public PRESET MySampleSide_Preset
        {
            get { return _MySampleSide_Preset; }
            set { _MySampleSide_Preset = value; }
        }

        public CARD_CATEGORY MySampleSide_CardCategory
        {
            get { return _MySampleSide_CardCategory; }
            set { _MySampleSide_CardCategory = value; }
        }

        public string MySampleSide_SubCardCategory
        {
            get { return _MySampleSide_SubCardCategory; }
            set { _MySampleSide_SubCardCategory = value; }
        }

        /// <summary>
        /// Defaults to 150 by 100 through _MyCard_Size.
        /// </summary>
        public SizeF MyCard_Size
        {
            get { return _MyCard_Size; }
            set { _MyCard_Size = value; }
        }

        public string MyCard_name
        {
            get { return _MyCard_name; }
            set { _MyCard_name = value; }
        }

        /// <summary>
        /// Defaults to 2 through _MyCard_Required_no_Sides.
        /// </summary>
        public int MyCard_Required_no_Sides
        {
            get { return _MyCard_Required_no_Sides; }
            set { _MyCard_Required_no_Sides = value; }
        }

        public Mypanel TempSide_1
        {
            get { return _TempSide_1; }
            set { _TempSide_1 = value; }
        }

        public Mypanel TempSide_2
        {
            get { return _TempSide_2; }
            set { _TempSide_2 = value; }
        }

        public bool Select_ExportTemplate
        {
            get { return _Select_ExportTemplate; }
            set { _Select_ExportTemplate = value; }
        }

        bool check_card_limit_value_set = false;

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

        #endregion

        #region ->Varibles
        /// <summary>
        /// Unselect_all_tamplate clears this on the predefined path, but not when it returns early
        /// through the visitor branch.
        /// </summary>
        private string Last_Preview_Template_path = "";
        /// <summary>
        /// TB_Click sets this to the FILE_PATH of the clicked template button.
        /// </summary>
        public string Current_Preview_Template_path = "";
        bool _From_Wizard = true;
        int _ZoomValue = 0;

        /// <summary>
        /// When true and the first templates tab is active, the visitor flow panel and the visitor
        /// template list are used instead of the regular ones.
        /// </summary>
        bool its_Visitor_Pass;
        int scren_counter;

        DataTable _Excel_Temp_DataTable = null;

        Mypanel _MySample_Side_1 = null;
        Mypanel _MySample_Side_2 = null;

        PRESET _MySampleSide_Preset;
        CARD_CATEGORY _MySampleSide_CardCategory;
        string _MySampleSide_SubCardCategory = string.Empty;

        SizeF _MyCard_Size = new SizeF(150, 100);
        string _MyCard_name = string.Empty;
        int _MyCard_Required_no_Sides = 2;

        List<Control> FUP_Control_List_Temp = new List<Control>();
        Mypanel _TempSide_1 = new Mypanel();
        Mypanel _TempSide_2 = new Mypanel();

        bool _Select_ExportTemplate = false;

        /// <summary>
        /// The constructor overwrites this, so it always refers to the most recently constructed
        /// instance.
        /// </summary>
        public static MyTemplates mytemplate;
        System.Drawing.Point MyCursor_point = new System.Drawing.Point( 0, 0 );
        /// <summary>
        /// TB_Click resets this to 1 on every template click.
        /// </summary>
        public int Active_SampleCard = 1;

        int HIGHEST_TAB_INDEX = 1;

        Mypanel _Normalize_panel_1 = null;
        Mypanel _Normalize_panel_2 = null;
        bool text_key_press_event = false;

        string after_edit_nodename = string.Empty;

        /// <summary>
        /// Built once per instance from the startup folder, with backslash separators and a
        /// trailing backslash.
        /// </summary>
        string directory_path = Application.StartupPath + "\\Templates\\All\\";

        bool _Loop_Cancel;
        Mypanel frnt_bk_img_pnl;
        Mypanel back_bk_img_pnl;
        ELTETIX_Rich_Snippet_Generator.AlertForm alert;
        PRESET Last_Preset;
        MiniBG MyBG_PicBox;
        bool Cut_or_Copy_have_Done;
        T_PicBox Photo;
        double card_width_tobe_convert;
        bool width_change;
        bool height_change;
        double card_height_tobe_convert;
        public Control c;
        bool tree_item_template_loading;
        TreeNode mySelectedNode;
        /// <summary>
        /// True only while TB_Click changes the tree's SelectedNode in code. It is reset after the
        /// try/catch, so it also returns to false when the tree search throws.
        /// </summary>
        bool treenode_selection_on_tb_click;
        /// <summary>
        /// TB_Click sets this to true while it writes the preset, category and size controls, and
        /// sets it back to false afterwards.
        /// </summary>
        public bool Only_Unit_Change;
        float New_width;
        float New_height;
        #endregion

        #region ->Refrences
        Form1 F1;
        /// <summary>
        /// The PickBox taken from the calling Form1. The constructor resets its selection and
        /// flags.
        /// </summary>
        PickBox PB;
        #endregion

        #region ->Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox_template_option;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox_card_size;
        private System.Windows.Forms.ListBox listBox_card_size;
        private System.Windows.Forms.Label label63;
        private Barcode_Software.ComboBox comboBox_category;
        public Barcode_Software.ComboBox comboBox_preset;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label lbl_w_unit;
        private System.Windows.Forms.Label label73;
        public Project_ID_Card_Part1.CustumControl.Numeric_Up_Down numericUpDown_width;
        public Project_ID_Card_Part1.CustumControl.Numeric_Up_Down numericUpDown_height;
        private System.Windows.Forms.Label lbl_h_unit;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Button button_back;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem;
        private System.Windows.Forms.Button button_get_size_printr;
        private System.Windows.Forms.Button button_apply;
        private System.Windows.Forms.Button button_user_profile;
        public System.Windows.Forms.Panel Vertical_panel;
        private System.Windows.Forms.Label Website_LB_v;
        private System.Windows.Forms.Label UniqueNo_LB_v;
        private System.Windows.Forms.Label FaxNO_LB_v;
        private System.Windows.Forms.Label Email_LB_v;
        private System.Windows.Forms.Label Phone_LB_v;
        private System.Windows.Forms.Label CompanySlogan_LB_v;
        private System.Windows.Forms.Label CompanyName_LB_v;
        private System.Windows.Forms.Panel Photo_LB_v;
        private System.Windows.Forms.Label Address_LB_v;
        private System.Windows.Forms.Label Position_LB_v;
        private System.Windows.Forms.Label Name_LB_v;
        public System.Windows.Forms.Panel Horzontal_panel;
        private System.Windows.Forms.Panel Photo_LB;
        private System.Windows.Forms.Label Website_LB;
        private System.Windows.Forms.Label UniqueNo_LB;
        private System.Windows.Forms.Label FaxNO_LB;
        private System.Windows.Forms.Label Email_LB;
        private System.Windows.Forms.Label Phone_LB;
        private System.Windows.Forms.Label CompanySlogan_LB;
        private System.Windows.Forms.Label Address_LB;
        private System.Windows.Forms.Label Position_LB;
        private System.Windows.Forms.Label CompanyName_LB;
        private System.Windows.Forms.Label Name_LB;
        private System.Windows.Forms.Label Water_Mark_Font;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown Templates_nm_angle;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown Templates_nm_borderwidth;
        private Barcode_Software.ComboBox Templates_cb_borderstyle;
        private System.Windows.Forms.Button Tempaltes_btn_boredercolor;
        private System.Windows.Forms.CheckBox Templates_chb_textborder;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox Templates_txt_textarea;
        private System.Windows.Forms.GroupBox groupBox9;
        private Barcode_Software.ComboBox Template_cb_series;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button Templates_btn_view;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox Autowrap_checkBox;
        private System.Windows.Forms.Label label18;
        private Barcode_Software.ComboBox Template_cb_vertical_align;
        private System.Windows.Forms.CheckBox Autosize_checkBox;
        private Barcode_Software.ComboBox Template_cb_horizotal_align;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button Templates_btn_font;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        private Barcode_Software.ComboBox Template_cb_datasource;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.TabControl tabControl_Sample_bk_clr;
        private System.Windows.Forms.TabPage tabPage_samples;
        private CustomFlowLayoutPanel f_Layout_Pnl_TEMPLATE;
        private System.Windows.Forms.TabPage tabPage_backgrounds;
        private CustomFlowLayoutPanel flowLayoutPanel_BKGND;
        private MiniBG miniBG1;
        private System.Windows.Forms.TabPage tabPage_colours;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_CLR;
        private System.Windows.Forms.Button button_more_clr;
        private System.Windows.Forms.TabControl tabControl_templates;
        private System.Windows.Forms.TabPage tabPage_pre_def;
        private System.Windows.Forms.TabPage tabPage_user_def;
        private System.Windows.Forms.TreeView treeView_ud_templates;
        private System.Windows.Forms.ImageList imageListTreeView;
        private Barcode_Software.ComboBox pv_cb_sizein;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.Button btn_userdefined_edit_delete;
        private System.Windows.Forms.Button btn_userdefined_edit_copy;
        private System.Windows.Forms.Button btn_userdefined_edit_rename;
        private System.Windows.Forms.Label label_sel_card;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel_horz_1;
        private System.Windows.Forms.Panel panel_horz_2;
        private System.Windows.Forms.Panel panel_vert_1;
        private System.Windows.Forms.Panel panel_vert_2;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.TextBox textBox_temp_name;
        private System.ComponentModel.BackgroundWorker Load_Template_Thread;
        private System.Windows.Forms.Panel panel_cat_size;
        private System.Windows.Forms.Panel panel_temp_n_clr;
        private Custom_Panel_Fr_SCroll panel_all_prev;
        private System.Windows.Forms.Panel panel_Main;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox textBox_Selected_Tab;
        private System.Windows.Forms.TextBox textBox_Temp_Category;
        private System.Windows.Forms.Label label_no_ud_template;
        private System.Windows.Forms.PictureBox pictureBox_no_preview;
        private System.Windows.Forms.CheckBox checkBox_custom_size;
        private System.Windows.Forms.Button button_swap;
        private System.Windows.Forms.PictureBox pictureBox_custom_help;
        private System.Windows.Forms.ImageList imageList_temp_cat;
        private System.Windows.Forms.ListView listBox_card_filter;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ComboBox comboBox_sides_num;
        private System.Windows.Forms.ComboBox comboBox_card_side_UD;
        private System.Windows.Forms.Label label_ud_card_side;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel panel_User_Profile;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_Visitor_Options;
        private System.Windows.Forms.Panel panel_unit_size_dim;
        private System.Windows.Forms.Panel panel_card_cat;
        private System.Windows.Forms.Panel panel5;
        private CustomFlowLayoutPanel flowLayoutPanel_visitor;
        private System.Windows.Forms.Button button_Existing_Record;
        private Custom_Panel_Fr_SCroll panel_card_slip;
        private System.Windows.Forms.RadioButton radioButton_Slip;
        private System.Windows.Forms.RadioButton radioButton_Card;
        private System.Windows.Forms.Panel panel_temp_pre_UD;
        private System.Windows.Forms.ListView listView_vstr_filter;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TextBox textBox_Temp_Cat_Vstr;
        private System.Windows.Forms.Button button_curr_sel;
        private System.Windows.Forms.Label label_temp_font;
        private System.Windows.Forms.Panel panel_rite_prev_pane;
        private System.Windows.Forms.Panel panel_note_reset_size_info;
        private System.Windows.Forms.Label label_preview_note;
        private System.Windows.Forms.Panel panel_rest_btn_note;
        private System.Windows.Forms.Button button_reset;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel_no_ud_msg;
        private System.Windows.Forms.Label label_no_ud_template_2;
        private System.Windows.Forms.Panel panel_view_pre_ud_btn;
        private System.Windows.Forms.Button button_All_Pre_Def;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel_card_sel;
        private System.Windows.Forms.Panel panel_slip_sel;
        private System.Windows.Forms.Button button_buy_now;
        private System.Windows.Forms.PictureBox pictureBox_left;
        private System.Windows.Forms.Label label_banner;
        private System.Windows.Forms.Panel panel_banner;
        #endregion

        #region ->Constructor

        System.Windows.Forms.ToolTip t1 = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// InitializeComponent runs first so the controls exist. The PickBox then loses its current
        /// selection and is marked as running from this template window, and the static mytemplate
        /// reference is pointed at this instance.
        /// </summary>
        public MyTemplates(Form1 Calling)
        {
            InitializeComponent();
            F1 = Calling;
            PB = Calling.pb;
            PB.Selected_Control = null;
            PB.Parent_Box_Name = "T";
            PB.RunFromTemplate = true;
            // This flag is set on the static Form1.mainobj, not on the Calling argument.
            Form1.mainobj.run_from_template_frm_wnd = 1;
            PB.DeleteControl_During_PrivewTime = true;
            mytemplate = this;
        }
        #endregion
        System.Drawing.Point card_1_location = new Point();
        System.Drawing.Point card_2_location = new Point();
      
        /// <summary>
        /// Darkens when correctionFactor is negative by scaling each channel by (1 + factor), and
        /// lightens when it is zero or positive by moving each channel toward 255. Alpha is kept.
        /// Example: factor -0.25 turns R=200 into 150, and factor 0.5 turns R=100 into (155 * 0.5)
        /// + 100 = 177.5, which becomes 177. The factor is expected to lie in -1..1 so every
        /// channel stays within 0..255.
        /// </summary>
        public static Color ChangeColorBrightness( Color color , float correctionFactor )
        {
            float red = color.R;
            float green = color.G;
            float blue = color.B;

            if ( correctionFactor < 0 )
            {
                // A factor of -0.2 becomes a multiplier of 0.8.
                correctionFactor = 1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                // Moves the channel toward white by the given fraction of the remaining gap.
                // Factor 0 leaves it unchanged and factor 1 gives 255.
                red = ( 255 - red ) * correctionFactor + red;
                green = ( 255 - green ) * correctionFactor + green;
                blue = ( 255 - blue ) * correctionFactor + blue;
            }

            // The int casts truncate, so 177.5 becomes 177 and not 178.
            return Color.FromArgb( color.A , (int) red , (int) green , (int) blue );
        }

        Dictionary<TabPage , Color> TabColors = new Dictionary<TabPage , Color>();
        /// <summary>
        /// For each base colour, the factor steps up by 0.1 from 0 while it stays below 0.9. Each
        /// step adds one 45x45 swatch button, so every base colour appears as a run of shades
        /// moving from itself toward white, in palette order.
        /// </summary>
        private void Populate_Solid_Color()
        {
            try
            {
                Color[] ColorsColl = new Color[] { Color.Purple, Color.Indigo,
                                                   Color.Blue, Color.Green ,
                                                   Color.Yellow , Color.Orange ,
                                                   Color.Red , Color.Gray, Color.Olive , 
                                                   Color.Teal , Color.SteelBlue, Color.Cyan,
                                                   Color.SeaGreen , Color.Brown
                                                };

                Random rnd = new Random();
                foreach ( Color temp in ColorsColl )
                {
                    float factor = 0.0f;
                    // The factor is a float that grows by repeated 0.1f additions, so the last
                    // pass runs with a value just above 0.8.
                    while ( factor < 0.9 )
                    {
                        Color ClrFrmClrStr = ChangeColorBrightness( temp , factor );
                        factor += 0.1f;

                        Button color_btn = new Button();
                        
                        // Each button is named after the current child count ("0", "1", ...), so
                        // names follow insertion order.
                        color_btn.Name = flowLayoutPanel_CLR.Controls.Count
                                                                .ToString();
                        color_btn.Text = string.Empty;
                        color_btn.Size = new Size( 45 , 45 );
                        color_btn.BackColor = ClrFrmClrStr;
                        // Removing the handler before adding it means the button carries a single
                        // Click subscription to button4_Click. On a new button the removal does
                        // nothing.
                        color_btn.Click -= new EventHandler( 
                                                button4_Click );
                        color_btn.Click += new EventHandler(
                                                button4_Click ); ;
                        flowLayoutPanel_CLR.Controls.Add( color_btn );
                    }
                }
            }
            catch ( Exception ex )
            {
                // Errors are only logged, so any swatches added before the failure stay in the
                // panel.
                Form1.mainobj.Message_Box_Log( ex.Message.ToString() );
            }
        }

        /// <summary>
        /// Each background in Form1.mainobj.BG_Img_arraylist is cloned before it is added here. In
        /// WinForms, adding a control to a panel removes it from its previous parent, so the clone
        /// leaves the shared originals where they are.
        /// </summary>
        private void Populate_MiniBG()
        {
            try
            {
                foreach ( MiniBG outerMyPb_CL in Form1.mainobj.BG_Img_arraylist )
                {
                    MiniBG mb_clone_clbk = (MiniBG) CtrlCloneTst.
                                    ControlFactory.CloneCtrl( outerMyPb_CL );
                    // The clone is forced visible whatever the state of its source.
                    mb_clone_clbk.Visible = true;
                    
                    mb_clone_clbk.Click -= new EventHandler( miniBG1_Click );
                    mb_clone_clbk.Click += new EventHandler( miniBG1_Click );
                    
                    flowLayoutPanel_BKGND.Controls.Add( mb_clone_clbk );
                }
            }
            catch ( Exception ex )
            {
                Form1.mainobj.Message_Box_Log( ex.Message.ToString() );
            }
        }

        public bool Loop_Cancel
        {
            get { return _Loop_Cancel; }
            set { _Loop_Cancel = value; }
        }

        /// <summary>
        /// Does nothing while this_form_load is 1 or while the worker is running. Otherwise it
        /// replaces any earlier alert with a new "Loading Templates" dialog, starts
        /// Load_Template_Thread and shows the dialog modally.
        /// </summary>
        private void Populate_Sample_Templates_thread()
        {
            try
            {
                if ( this_form_load == 1 )
                {
                    return;
                }
                // BackgroundWorker.RunWorkerAsync throws InvalidOperationException when the worker
                // is already busy, so a second request is dropped here instead.
                if ( Load_Template_Thread.IsBusy == true )
                {
                    return;
                }

                // Disposes the dialog left over from a previous load before creating a new one.
                if ( alert != null )
                {
                    alert.Dispose();
                }
                alert = null;

                alert = new ELTETIX_Rich_Snippet_Generator.AlertForm();
                alert.buttonCancel.Visible = false;
                // The marquee style is set, but the progress bar is hidden on the next lines, so
                // only the label text shows.
                alert.progressBar_alert.Style = ProgressBarStyle.Marquee;
                alert.Text = "Please wait....";
                alert.label1.Text = "Loading Templates ...";
                alert.progressBar_alert.Visible = false;
                // The worker has to start before ShowDialog, because ShowDialog blocks this method
                // until the alert closes.
                Load_Template_Thread.RunWorkerAsync();
                alert.ShowDialog();

            }
            catch ( Exception ex )
            {
                Form1.mainobj.Message_Box_Log( ex.Message.ToString() );
            }
        }

        /// <summary>
        /// Matches a WaitWindowEventArgs handler signature, delegates to Populate_Sample_Templates,
        /// and logs any exception.
        /// </summary>
        private void popolate_template_design(object sender , WaitWindowEventArgs e)
        {
            try
            {
                Populate_Sample_Templates();
            }
            catch ( Exception ex )
            {
                Form1.mainobj.Message_Box_Log( ex.Message.ToString() );
            }
        }

        /// <summary>
        /// Computes the left margin for each sample button so the buttons spread across the panel
        /// width. One button slot is its width plus 15 (10 for the visitor list). The leftover
        /// width minus 5 is shared over div + 1 gaps. Example: panel 830, button 145, slot 160
        /// gives div 5, leftover 30 - 5 = 25, margin 25 / 6 = 4. With panel 800 the leftover is -5,
        /// so the margin is 10.
        /// </summary>
        public int get_margin_between_sample_btn()
        {
            int margin = 2;
            // Returns the default 2 when the regular template list is empty. The visitor list is
            // not checked here, so an empty visitor list fails inside the try block and also
            // returns 2.
            if ( Form1.mainobj.Template_arraylist.Count == 0 )
            {
                return margin;
            }
            try
            {
                Template_button btn = (Template_button) Form1.mainobj.Template_arraylist[ 0 ];
                Size size_wnd = f_Layout_Pnl_TEMPLATE.Parent.Size;
                int GST_width = 15;
                // When the visitor pass is on the first tab, both the width reference and the
                // sample button come from the visitor panel and list.
                if ( its_Visitor_Pass && tabControl_templates.SelectedIndex == 0 )
                {
                    size_wnd = flowLayoutPanel_visitor.Parent.Size;
                    btn = (Template_button) Form1.mainobj.Template_arraylist_VSTR[ 0 ];
                    GST_width = 10;
                }
                int bt_w = btn.Width;
                bt_w = bt_w + GST_width;
                // If the panel is narrower than one slot, div is 0, and the whole width minus 5
                // becomes the margin.
                int div = size_wnd.Width / bt_w;
                int mg = size_wnd.Width - ( bt_w * div );
                mg = mg - 5;
                if ( mg > 0 )
                {
                    margin = ( mg / ( div + 1 ) );
                }
                else
                {
                    margin = 10;
                }
            }
            catch ( Exception ex )
            {
                Form1.mainobj.Message_Box_Log( ex.Message.ToString() );
            }
            return margin;
        }

        /// <summary>
        /// Rebuilds f_Layout_Pnl_TEMPLATE from Form1.mainobj.Template_arraylist, filtered by the
        /// category code. "H" and "SH" keep only HORIZONTAL presets, "V" and "SV" keep only
        /// VERTICAL presets, and any other code keeps every preset. It returns without changes on
        /// the user-defined tab (index 1).
        /// </summary>
        private void Populate_Sample_Templates()
        {
            try
            {
                if ( tabControl_templates.SelectedIndex == 1 )
                {
                    return;
                }

                f_Layout_Pnl_TEMPLATE.Controls.Clear();
                // If no filter item is selected, the first one is selected. An empty filter list
                // throws here, and the error goes to the catch block.
                if ( listBox_card_filter.SelectedItems.Count == 0 )
                {
                    listBox_card_filter.Items[ 0 ].Selected = true;
                }

                if ( listBox_card_filter.SelectedItems.Count > 0 )
                {
                    // The margin is computed once and applied to every cloned button.
                    int margin = get_margin_between_sample_btn();
                    foreach ( Template_button outer_tbl in Form1.mainobj.Template_arraylist )
                    {
                        if ( textBox_Temp_Category.Text == "H" || textBox_Temp_Category.Text == "SH" )
                        {
                            if ( outer_tbl.MyCard_Preset == PRESET.HORIZONTAL )
                            {
                                //Do_nothing
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else if ( ( textBox_Temp_Category.Text == "V" || textBox_Temp_Category.Text == "SV" )
                                && ( outer_tbl.MyCard_Preset != PRESET.VERTICAL ) )
                        {
                            continue;
                        }

                        // Template buttons are cloned, not moved, so the shared list keeps its own
                        // controls. The template properties are copied one by one after cloning.
                        Template_button TB = (Template_button) CtrlCloneTst.
                                          ControlFactory.CloneCtrl( outer_tbl );

                        TB.Visible = true;
                        // Only the left margin is replaced. The top, right and bottom margins come
                        // from the clone.
                        TB.Margin = new Padding( margin , TB.Margin.Top , TB.Margin.Right , TB.Margin.Bottom );
                        TB.VERTICAL = outer_tbl.VERTICAL;
                        TB.FILE_PATH = outer_tbl.FILE_PATH;
                        TB.Front_Image = outer_tbl.Front_Image;
                        // For codes "SA", "SH" and "SV" the clone gets no back image. Every other
                        // code keeps the source's back image.
                        if ( textBox_Temp_Category.Text == "SA" || textBox_Temp_Category.Text == "SH" || textBox_Temp_Category.Text == "SV" )
                        {
                            TB.Back_Image = null;
                        }
                        else
                        {
                            TB.Back_Image = outer_tbl.Back_Image;
                        }
                        TB.MyCard_Preset = outer_tbl.MyCard_Preset;
                        TB.MyCard_Category = outer_tbl.MyCard_Category;
                        TB.MyCard_Category_SubType = outer_tbl.MyCard_Category_SubType;
                        TB.MyCard_Height = outer_tbl.MyCard_Height;
                        TB.MyCard_Width = outer_tbl.MyCard_Width;

                        // Invoke runs the handler wiring and the Add on the thread that owns the
                        // form's handle, so this loop can run from the worker. The remove-then-add
                        // keeps a single TB_Click subscription.
                        this.Invoke( (MethodInvoker) delegate
                        {
                            TB.Click -= new EventHandler( TB_Click );
                            TB.Click += new EventHandler( TB_Click );
                            f_Layout_Pnl_TEMPLATE.Controls.Add( TB );
                        } );
                    }
                    // Records "P" as the selected source once the panel is filled.
                    textBox_Selected_Tab.Text = "P";
                }

                // Runs even when no button passed the filter, and also on the path where no filter
                // item could be selected.
                Select_Template_From_Panel( 0 );

            }
            catch ( Exception ex )
            {
                Form1.mainobj.Message_Box_Log( ex.Message.ToString() );
            }
        }

        /// <summary>
        /// The foreach casts every child to Template_button, so any other control in the panel
        /// raises InvalidCastException, which is caught and logged.
        /// </summary>
        public void Unselect_all_Visitor()
        {
            try
            {
                foreach ( Template_button outer_tmp in flowLayoutPanel_visitor.Controls )
                {
                    outer_tmp.MySelect = false;
                }
            }
            catch ( System.Exception ex )
            {
                Form1.mainobj.Message_Box_Log( ex.Message.ToString() );
            }
        }

        /// <summary>
        /// Clears MySelect on every button in the panel in use: the visitor panel on the first tab
        /// when its_Visitor_Pass is set, otherwise the regular panel.
        /// </summary>
        public void Unselect_all_tamplate()
        {
            try
            {
                if ( its_Visitor_Pass && tabControl_templates.SelectedIndex == 0 )
                {
                    Unselect_all_Visitor();
                    // Returns before Last_Preview_Template_path is cleared, so that value survives
                    // in the visitor case.
                    return;
                }
                foreach ( Template_button outer_tmp in f_Layout_Pnl_TEMPLATE.Controls )
                {
                    outer_tmp.MySelect = false;
                }
                Last_Preview_Template_path = "";
            }
            catch ( Exception ex )
            {
                Form1.mainobj.Message_Box_Log( ex.Message.ToString() );
            }
        }

        /// <summary>
        /// Handles a click on any sample button. It does nothing until a category is chosen.
        /// Otherwise it clears the other selections, marks the sender with a blue border,
        /// highlights matching tree nodes on the user-defined tab, copies the preset, category and
        /// size into the controls, and loads the sample.
        /// </summary>
        private void TB_Click( object sender , EventArgs e )
        {
            try
            {
                if ( comboBox_category.SelectedItem == null )
                {
                    return;
                }

                // Clearing first and then setting the sender makes sure only one button stays
                // marked.
                Unselect_all_tamplate();
                Template_button btnTB = ( (Template_button) sender );
                btnTB.MySelect = true;
                btnTB.bordercol = Color.Blue;
                Current_Preview_Template_path = btnTB.FILE_PATH;
                try
                {
                    treenode_selection_on_tb_click = true;
                    if ( tabControl_templates.SelectedIndex == 1 )
                    {
                        // TreeNodeCollection.Find matches on the node Name (its key) with
                        // FILE_PATH, searching every level under the first root. Each match is
                        // coloured, and the last one stays as SelectedNode.
                        TreeNode[] nodes_color = treeView_ud_templates.Nodes[ 0 ].Nodes.Find( btnTB.FILE_PATH , true );
                        for ( int i = 0 ; i < nodes_color.Length ; i++ )
                        {
                            treeView_ud_templates.SelectedNode = nodes_color[ i ];
                            treeView_ud_templates.SelectedNode.BackColor = Color.FromArgb( 51 , 153 , 255 );
                            treeView_ud_templates.SelectedNode.ForeColor = Color.White;
                        }
                    }
                }
                catch ( System.Exception ex )
                {
                    Form1.mainobj.Message_Box_Log( ex.Message.ToString() );
                }
                treenode_selection_on_tb_click = false;
                PB.Selected_Control = null;
                Active_SampleCard = 1;

                // This condition holds on both template tabs, so the controls are synced for
                // indexes 0 and 1 only.
                if ( tabControl_templates.SelectedIndex == 1 || tabControl_templates.SelectedIndex == 0 )
                {
                    Only_Unit_Change = true;
                    comboBox_preset.SelectedItem = btnTB.MyCard_Preset;

                    // On the user-defined tab the category is always copied. On the predefined tab
                    // it is skipped when the visitor pass is active, so MySampleSide_CardCategory
                    // keeps its earlier value there.
                    if ( tabControl_templates.SelectedIndex == 1 )
                    {
                        MySampleSide_CardCategory = btnTB.MyCard_Category;
                    }
                    else
                    {
                        if ( !its_Visitor_Pass )
                        {
                            MySampleSide_CardCategory = btnTB.MyCard_Category;
                        }
                    }
                    comboBox_category.SelectedItem = btnTB.MyCard_Category;

                    // A size entry is selected only for non-custom presets, and only when the list
                    // already contains that sub-type. Otherwise the current size selection is left
                    // unchanged.
                    if ( btnTB.MyCard_Preset != PRESET.CUSTOM &&
                        listBox_card_size.Items.Contains( btnTB.MyCard_Category_SubType ) )
                    {
                        listBox_card_size.SelectedItem = btnTB.MyCard_Category_SubType;
                    }

                    // Custom sizes clear the size list and convert the button's pixel size into
                    // the chosen unit at 96 pixels per inch. Before the value reaches the numeric
                    // control it passes through Check_min_max_card_width or
                    // Check_min_max_card_heigt.
                    if ( btnTB.MyCard_Preset == PRESET.CUSTOM )
                    {
                        Only_Unit_Change = true;
                        listBox_card_size.SelectedIndex = -1;
                        if ( pv_cb_sizein.SelectedIndex == 0 )//MM
                        {
                            // 3.7795276 pixels per millimetre is 96 / 25.4. Example: a width of
                            // 324 px becomes 324 / 3.7795276, about 85.7 mm.
                            numericUpDown_width.Value = Check_min_max_card_width( (decimal) ( ( btnTB.MyCard_Width / 3.7795276f ) ) );
                            numericUpDown_height.Value = Check_min_max_card_heigt( (decimal) ( ( btnTB.MyCard_Height / 3.7795276f ) ) );
                        }
                        else if ( pv_cb_sizein.SelectedIndex == 1 )//CM
                        {
                            // 37.795276 pixels per centimetre is ten times the millimetre factor,
                            // so 324 px becomes about 8.57 cm.
                            numericUpDown_width.Value = Check_min_max_card_width( (decimal) ( ( btnTB.MyCard_Width / 37.795276f ) ) );
                            numericUpDown_height.Value = Check_min_max_card_heigt( (decimal) ( ( btnTB.MyCard_Height / 37.795276f ) ) );
                        }
                        else if ( pv_cb_sizein.SelectedIndex == 2 )//INCH
                        {
                            // 96 pixels per inch, so 324 px becomes 3.375 inches.
                            numericUpDown_width.Value = Check_min_max_card_width( (decimal) ( ( btnTB.MyCard_Width / 96f ) ) );
                            numericUpDown_height.Value = Check_min_max_card_heigt( (decimal) ( ( btnTB.MyCard_Height / 96f ) ) );
                        }                   
                        Only_Unit_Change = false;
                    }
                    Only_Unit_Change = false;
                }

                // Both sample sides are reset to null before Load_My_Sample, after focus moves to
                // whichever panel holds the clicked button.
                MySample_Side_1 = null;
                MySample_Side_2 = null;
                if ( its_Visitor_Pass && tabControl_templates.SelectedIndex == 0 )
                {
                    flowLayoutPanel_visitor.Focus();
                }
                else
                {
                    f_Layout_Pnl_TEMPLATE.Focus();
                }

                Load_My_Sample();
            }
            catch ( Exception ex )
            {
                Form1.mainobj.Message_Box_Log( ex.Message.ToString() );
            }
        }
    }
}
