/*
 * Implements the start page where the user picks how a card project begins: from a ready-made
 * template, a visitor-mode template, a wizard, a blank wizard, a saved design log, or an Excel
 * import. Each visible button checks a hidden radio button and then calls Ok_Button_Function,
 * which reads the checked radio button to choose the branch. Most branches hide this page, show a
 * child dialog owned by the main form, and on OK copy that dialog's card sides and settings into
 * the main form. On any other result, Show_Back_Start_Box either closes this page or shows it
 * again. The page changes main-form state both through the passed-in form and through the static
 * Form1.mainobj.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Project_ID_Card_Part1.Forms;
using Project_ID_Card_Part1.Forms.Card_Creation_mode;
using Bzns_Card_Designer;
using System.Resources;

namespace Project_ID_Card_Part1
{
    public class Start_page : System.Windows.Forms.Form
    {
        /// <summary>
        /// Points to the open start page from the constructor until FormClosing clears it, so other
        /// code can reach the live instance without holding a reference.
        /// </summary>
        public static Start_page st_page_box;
        /// <summary>
        /// Main form that opened this page; the card sides and card settings chosen in the child
        /// dialogs are written into it.
        /// </summary>
        Form1 f1;
        /// <summary>
        /// Start option read from the main form at load time, so the page can re-check the option
        /// the user chose last.
        /// </summary>
        private StartPage_Option _Load_Start_Page_Option;
        public Start_page(Form1 callingform)
        {
            // InitializeComponent must run first because it creates the radio buttons and buttons
            // that Load and Ok_Button_Function read.
            InitializeComponent();
            f1 = callingform;
            st_page_box = this;
        }

        private void Start_page_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The icon comes from the main form's resources, so both windows show the same
                // icon.
                ResourceManager rmanager = new ResourceManager(typeof(Form1));
                this.Icon = (Icon)rmanager.GetObject("$this.Icon");

                this.BackColor = Form1.mainobj.BackColor;

                // Rescales control images for the current DPI. This runs before the demo check and
                // the main-form reset, but those steps do not depend on it.
                Bzns_Card_Designer.Dpi_Helper.AdjustControlImagesDpiScale(this);
                this.Text = Form1.mainobj.SOFTWARE_NAME;

                // The buy-now button starts hidden only when this check hides it. It is also the
                // form's AcceptButton, so in demo builds pressing Enter runs the buy-now action.
                if (Program.YES_ITS_DEMO == true)
                {
                    button_buy_now.Visible = true;
                }
                else
                {
                    button_buy_now.Visible = false;
                }

                // Resets the main form to an empty state while the page is open: the canvas is
                // hidden, the template tab is shown, and the selected template path, text boxes
                // and Excel data-source entry are cleared. A later OK then builds on clean state.
                Form1.mainobj.Show_Card_Canvas_And_Prop_Area(false);
                Form1.mainobj.Template_Tab_Click_N_Show();
                Form1.mainobj.Sel_Template_Path = "";
                Form1.mainobj.clear_textbox_values();
                Form1.mainobj.Remove_Excel_In_Data_Source_Combo();
                Form1.mainobj.Card_For_Design_Of_Not = false;

                _Load_Start_Page_Option = f1.MyCard_StartPage_Option;

                // Only one of these checks can match. An option outside these six leaves every
                // hidden radio button unchecked until a button sets one.
                if (_Load_Start_Page_Option == StartPage_Option.Template)
                    radioButton_template.Checked = true;
                if (_Load_Start_Page_Option == StartPage_Option.Wizard)
                    radioButton_wizard.Checked = true;
                if (_Load_Start_Page_Option == StartPage_Option.OpenFile)
                    radioButton_open_log.Checked = true;
                if (_Load_Start_Page_Option == StartPage_Option.SingleLiveMode)
                    radioButton_visitor.Checked = true;
                if (_Load_Start_Page_Option == StartPage_Option.GroupLiveMode)
                    radioButton_group.Checked = true;
                if (_Load_Start_Page_Option == StartPage_Option.ExcelMode)
                    radioButton_EXCEL_MODE.Checked = true;
                TopLevel = true;
            }
            catch (Exception ex)
            {
                // Load failures are reported through the main form's message log and do not stop
                // the page from showing.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            // Sets Cancel without calling Close; the dialog ends only if the form is modal.
            this.DialogResult = DialogResult.Cancel;
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Passes the click on to the main form's buy-now handler, so this page and the menu
            // item do the same thing.
            Form1.mainobj.buyNowToolStripMenuItem_Click(sender, e);
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            // Cancel hides the main form's canvas again. Because the form's CancelButton is this
            // button, Escape ends up here as well.
            Form1.mainobj.Show_Card_Canvas_And_Prop_Area(false);
            // Abort replaces the Cancel result that the button's own DialogResult property sets,
            // because this handler runs after that assignment.
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void button3_Click(object sender, System.EventArgs e)
        {
        }
        private void radioButton4_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void radioButton5_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {

        }
        private void Start_page_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any way of closing other than a successful OK hides the main canvas, so a
            // half-prepared design area is not left on screen.
            if (DialogResult != DialogResult.OK)
                Form1.mainobj.Show_Card_Canvas_And_Prop_Area(false);

            // Clears the static reference so no code keeps using a form that is closing.
            if (st_page_box != null)
            {
                st_page_box = null;
            }
        }
        
        private void button11_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows help modally for the main form, then disposes it right away because each
                // click creates a new instance.
                HelpForm h = new HelpForm(f1);
                h.ShowDialog();
                h.Dispose();
                h = null; 
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button_template_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the blank flag so the wizard flag is not left set from an earlier
                // blank-wizard attempt.
                blank_wizrd = false;
                // The radio buttons are hidden and serve only as mode state. Checking one unchecks
                // the others in the same panel, so Ok_Button_Function sees exactly one mode.
                radioButton_template.Checked = true;

                Ok_Button_Function(sender, e);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button_wizard_Click(object sender, EventArgs e)
        {
            try
            {
                blank_wizrd = false;
                radioButton_wizard.Checked = true;

                Ok_Button_Function(sender, e);
                return;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button_open_log_Click(object sender, EventArgs e)
        {
            try
            {
                blank_wizrd = false;
                radioButton_open_log.Checked = true;

                Ok_Button_Function(sender, e);
                return;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button_visitor_Click(object sender, EventArgs e)
        {
            try
            {
                // The visitor, group and Excel buttons leave blank_wizrd unchanged; only the
                // wizard branch reads it, and the wizard buttons always set it first.
                radioButton_visitor.Checked = true;
                Ok_Button_Function(sender, e);
                return;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button_group_Click(object sender, EventArgs e)
        {
            try
            {
                radioButton_group.Checked = true;
                Ok_Button_Function(sender, e);
                return;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // F1 is handled on both ordinary and system key-down messages. The key is then
                // passed to the base class, so normal key processing still happens.
                if (msg.Msg == Constants.WM_KEYDOWN || msg.Msg == Constants.WM_SYSKEYDOWN)
                {
                    if (keyData == Keys.F1)
                    {
                        // The help page name is URL-encoded; %20 stands for a space.
                        Form1.mainobj.show_help_file("create%20project.htm");
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void button_Excel_Mode_Click(object sender, EventArgs e)
        {
            try
            {
                radioButton_EXCEL_MODE.Checked = true;
                Ok_Button_Function(sender, e);
                return;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void radioButton_EXCEL_MODE_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Called after a child dialog closes without OK. Abort from the child closes this page
        /// with Cancel; any other result shows the hidden page again so the user can choose again.
        /// </summary>
        public void Show_Back_Start_Box(DialogResult dr_val)
        {
            try
            {
                // Whatever the child dialog did, the main canvas is hidden before deciding.
                Form1.mainobj.Show_Card_Canvas_And_Prop_Area(false);
                if (dr_val == DialogResult.Abort)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
                else
                {
                    // TopLevel is restored before Visible, matching the order used to hide the
                    // page before opening a child dialog.
                    this.TopLevel = true;
                    this.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Runs the mode chosen through the hidden radio buttons. Every visible button sets exactly
        /// one of them just before calling this method.
        /// </summary>
        public void Ok_Button_Function(object sender, EventArgs e)
        {
            try
            {
                // Every mode except opening a log shows the design panel and canvas area now,
                // before the child dialog opens.
                if (radioButton_open_log.Checked == false)
                {
                    Form1.mainobj.panel_card_design.Visible = true;
                    Form1.mainobj.Show_Card_Canvas_And_Prop_Area(true);
                }

                // Template and wizard modes collapse and hide the main form's first visitor panel.
                // Visitor, group and Excel modes leave it as it is.
                if ((radioButton_visitor.Checked == false)
                    && (radioButton_group.Checked == false)
                    && (radioButton_EXCEL_MODE.Checked == false))
                {
                    Form1.mainobj.splitContainer_visitor.Panel1Collapsed = true;
                    Form1.mainobj.splitContainer_visitor.Panel1.Hide();
                }

                // Template and visitor modes share one template picker; the stored start option
                // tells them apart.
                if (radioButton_template.Checked == true || radioButton_visitor.Checked == true)
                {
                    if (radioButton_template.Checked == true)
                    {
                        f1.MyCard_StartPage_Option = StartPage_Option.Template;
                    }
                    else
                    {
                        f1.MyCard_StartPage_Option = StartPage_Option.SingleLiveMode;
                    }

                    // The page hides itself instead of closing, so Show_Back_Start_Box can show it
                    // again if the picker is cancelled.
                    this.TopLevel = false;
                    this.Visible = false;
                    MyTemplates my_t = new MyTemplates(f1);
                    my_t.WindowState = FormWindowState.Maximized;
                    my_t.ShowDialog(f1);

                    if (my_t.DialogResult == DialogResult.OK)
                    {
                        // The design panel stays hidden while the canvas is swapped and rebuilt; a
                        // later call in this branch handles showing it.
                        Form1.mainobj.Set_Template_Selection(my_t.Current_Preview_Template_path);
                        Form1.mainobj.panel_card_design.Visible = false;

                        // Project_StartUp_Conditions runs only when a canvas already exists, and
                        // before that canvas reference is replaced.
                        if (f1.canvas != null)
                        {
                            f1.Project_StartUp_Conditions();
                        }

                        // The main form takes the picker's two side panels as its live canvas and
                        // second side. The same objects are also stored as the sample sides.
                        f1.canvas = my_t.MySample_Side_1;
                        f1.side2 = my_t.MySample_Side_2;

                        f1.MySample_Side_1 = my_t.MySample_Side_1;
                        f1.MySample_Side_2 = my_t.MySample_Side_2;

                        f1.MyCard_Name = my_t.MyCard_name;
                        f1.Software_title_name();
                        f1.Required_no_of_sides = my_t.MyCard_Required_no_Sides;
                        f1.Final_IDcard_Width = my_t.MyCard_Size.Width;
                        f1.Final_IDcard_Height = my_t.MyCard_Size.Height;
                        f1.MyCard_Active_Side = ACTIVE_SIDE.Side_1;
                        f1.MyCard_Preset = my_t.MySampleSide_Preset;
                        f1.MyCard_Category = my_t.MySampleSide_CardCategory;
                        f1.MyCard_Category_SubType = my_t.MySampleSide_SubCardCategory;
                        f1.MyCard_LabelSahpe = my_t.MySample_Side_1.LABLE_SHAPE;
                        f1.MyCard_crnr_radius = my_t.MySample_Side_1.Card_Corner_radius_Fun;
                        f1.LOAD_CONDITIONS();

                        // When the picker asks for it, the Excel batch source is copied from
                        // OpenLog's stored path and table.
                        if (my_t.Select_ExportTemplate == true)
                        {
                            ExcelBatching.MyExcelFile_Path = OpenLog.MyCard_ExcelBatch_Processing_Path;
                            ExcelBatching.MyExcel_Table = OpenLog.MyCard_ExcelBatch_Processing_Table;
                        }

                        // Clears the design panel before adding the new sides. Side 2 is added
                        // hidden, so side 1 shows first.
                        Form1.mainobj.panel_card_design.Controls.Clear();

                        f1.side2.Visible = false;

                        f1.panel_card_design.Controls.Add(f1.canvas);
                        f1.panel_card_design.Controls.Add(f1.side2);

                        // Events are attached to both side panels and to their direct children
                        // only; controls nested deeper are not reached by these loops.
                        f1.Add_All_Events_in_MyCards(f1.canvas);
                        f1.Add_All_Events_in_MyCards(f1.side2);

                        foreach (Control C in f1.canvas.Controls)
                        {
                            f1.Add_All_Events_in_MyCards(C);
                        }

                        foreach (Control C in f1.side2.Controls)
                        {
                            f1.Add_All_Events_in_MyCards(C);
                        }

                        if (radioButton_visitor.Checked)
                        {
                            // _LoadingRunning stays true while visitor-mode dynamic controls are
                            // collected from the panels.
                            Form1.mainobj._LoadingRunning = true;
                            Form1.mainobj.get_dynamic_control_from_panels_for_visitor_mode();
                            Form1.mainobj._LoadingRunning = false;
                        }
                        // loading_card stays true while the ruler is sized and the view switches
                        // to the front side.
                        Form1.mainobj.loading_card = true;
                        Form1.mainobj.Set_ruler_size_and_location(Form1.mainobj.canvas, e);
                        Form1.mainobj.toolStripButton_Front_Side_Click(sender, e);
                        Form1.mainobj.loading_card = false;
                        Form1.mainobj.Save_Card_First_Stage();

                        Form1.mainobj.CALL_Card_FiT_To_Window();
                        this.DialogResult = DialogResult.OK;
                        Form1.mainobj.Add_Excel_In_Data_Source_Combo();
                        Form1.mainobj.Card_For_Design_Of_Not = true;
                        // Template mode fills the card data list. Visitor mode instead shows the
                        // visitor database buttons and sets up the visitor slider.
                        if (radioButton_template.Checked == true)
                            Form1.mainobj.Fill_Card_Data_List();
                        else
                        {
                            Form1.mainobj._LoadingRunning = true;
                            Form1.mainobj.Show_Visitor_DB_buttons(true);
                            Form1.mainobj.run_from_template_frm_wnd = 0;
                            f1.pb.RunFromTemplate = false;
                            Form1.mainobj.Manage_Visitor_Mode_Slider();
                        }
                        f1.undo_count_for_template_box = -1;
                        f1.undo_count_for_template_box = 0;

                        Form1.mainobj.Create_Control_Menu_List();

                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Show_Back_Start_Box(my_t.DialogResult);
                    }
                    // These flags are reset after the picker closes, whatever the dialog result.
                    Form1.mainobj.run_from_template_frm_wnd = 0;
                    f1.pb.RunFromTemplate = false;
                    // Each run creates a new picker, so it is disposed here whether it returned OK
                    // or not.
                    my_t.Dispose();
                    my_t = null;
                }

                // The wizard starts from fixed defaults of a horizontal preset and two sides;
                // New_File receives the main form and the blank flag.
                if (radioButton_wizard.Checked == true)
                {
                    f1.MyCard_StartPage_Option = StartPage_Option.Wizard;
                    f1.MyCard_Preset = PRESET.HORIZONTAL;
                    f1.Required_no_of_sides = 2;
                    this.TopLevel = false;
                    this.Visible = false;
                    New_File new_file = new New_File(f1);
                    new_file.This_is_blank_wizrd = blank_wizrd;
                    new_file.ShowDialog(f1);
                    if (new_file.DialogResult == DialogResult.OK)
                    {
                        // On OK the wizard has already built the card in the main form, so this
                        // code only saves the first stage, fits the card to the window and fills
                        // lists.
                        Form1.mainobj.Save_Card_First_Stage();
                        Form1.mainobj.CALL_Card_FiT_To_Window();
                        this.DialogResult = DialogResult.OK;
                        Form1.mainobj.Add_Excel_In_Data_Source_Combo();
                        Form1.mainobj.Fill_Card_Data_List();
                    }
                    else
                    {
                        Show_Back_Start_Box(new_file.DialogResult);
                    }
                    // The control menu list is rebuilt whether the wizard returned OK or not.
                    Form1.mainobj.Create_Control_Menu_List();
                    new_file.Dispose();
                    new_file = null;
                }

                // Opening a log only records the choice and closes with OK; this page loads
                // nothing itself.
                if (radioButton_open_log.Checked == true)
                {
                    f1.MyCard_StartPage_Option = StartPage_Option.OpenFile;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

                if (radioButton_EXCEL_MODE.Checked == true)
                {
                    f1.MyCard_StartPage_Option = StartPage_Option.ExcelMode;
                    this.TopLevel = false;
                    this.Visible = false;
                    // The Excel-mode dialog shows maximized and is owned by the main form. Its
                    // result decides between finishing the load and returning to this page.
                    Excel_Mode em = new Excel_Mode();
                    em.WindowState = FormWindowState.Maximized;
                    DialogResult dr = em.ShowDialog(f1);

                    if (dr == DialogResult.OK)
                    {
                        Form1.mainobj.panel_card_design.Visible = false;

                        // "N" picks the path that copies the dialog's card sides and sizes into
                        // the main form. Any other value keeps the current canvas and only reloads
                        // conditions and values.
                        if (em.New_OR_Open_Project == "N")
                        {
                            Form1.mainobj.Set_Template_Selection(em.Current_Preview_Template_path);

                            if (f1.canvas != null)
                            {
                                f1.Project_StartUp_Conditions();
                            }

                            f1.canvas = em.MySample_Side_1;
                            f1.side2 = em.MySample_Side_2;

                            f1.Software_title_name();
                            f1.Required_no_of_sides = em.MyCard_Required_no_Sides;
                            // The card size here is read from the first side panel's Width and
                            // Height, not from a separate size property as in template mode.
                            f1.Final_IDcard_Width = em.MySample_Side_1.Width;
                            f1.Final_IDcard_Height = em.MySample_Side_1.Height;
                            f1.MyCard_Active_Side = ACTIVE_SIDE.Side_1;
                            f1.MyCard_Preset = em.MySampleSide_Preset;
                            f1.MyCard_Category = em.MySampleSide_CardCategory;
                            f1.MyCard_Category_SubType = em.MySampleSide_SubCardCategory;
                            f1.MyCard_LabelSahpe = em.MySample_Side_1.LABLE_SHAPE;
                            f1.MyCard_crnr_radius = em.MySample_Side_1.Card_Corner_radius_Fun;
                            f1.LOAD_CONDITIONS();

                            // The imported table is stored both as the batch table and as the main
                            // form's Excel data table.
                            ExcelBatching.MyExcelFile_Path = em.Excel_File_name_Path;
                            ExcelBatching.MyExcel_Table = em.Final_Table;
                            Form1.mainobj.excel_data_table = em.Final_Table;

                            Form1.mainobj.panel_card_design.Controls.Clear();

                            f1.side2.Visible = false;

                            Form1.mainobj.panel_card_design.Controls.Add(Form1.mainobj.canvas);
                            Form1.mainobj.panel_card_design.Controls.Add(Form1.mainobj.side2);

                            Form1.mainobj.Card_For_Design_Of_Not = true;
                            Form1.mainobj.Load_And_Fill_Values_After_Excel_Mode(em.New_OR_Open_Project);
                        }
                        else
                        {
                            f1.LOAD_CONDITIONS();
                            Form1.mainobj.Card_For_Design_Of_Not = true;
                            Form1.mainobj.Load_And_Fill_Values_After_Excel_Mode(em.New_OR_Open_Project);
                            // Only the open-project path calls the panel size handler, which lays
                            // the panel out again for the loaded card.
                            Form1.mainobj.panel13_SizeChanged(sender, e);
                        }
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Show_Back_Start_Box(dr);
                    }
                    // As in template mode, these flags are reset and the menu list is rebuilt
                    // after the dialog closes, whatever the result.
                    Form1.mainobj.run_from_template_frm_wnd = 0;
                    f1.pb.RunFromTemplate = false;
                    Form1.mainobj.Create_Control_Menu_List();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The work is sent back to the UI thread with Invoke, because Ok_Button_Function reads
            // and changes controls that belong to that thread.
            this.Invoke(new MethodInvoker(() =>
            {
                Ok_Button_Function(sender, e);
                return;
            }));
        }

        private void button_del_All_User_Def_Templ_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the log title change dialog modally; its result is not used.
                Temp_Log_Change T_Log_CH = new Temp_Log_Change();
                T_Log_CH.ShowDialog();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button_Backup_Restore_Record_Click(object sender, EventArgs e)
        {
           // Passes the click on to the main form's backup and restore handler.
           Form1.mainobj.ribbonButton_V_BK_RST_Click(sender, e);
        }

        private void Start_page_LocationChanged(object sender, EventArgs e)
        {

        }

        private void button_Blank_Wizard_Click(object sender, EventArgs e)
        {
            try
            {
                // The only place that sets blank_wizrd to true; the wizard branch then passes it
                // to New_File.
                blank_wizrd = true;
                radioButton_wizard.Checked = true;

                Ok_Button_Function(sender, e);
                return;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #region Windows Forms Designer generated code
        /// <summary>
        /// Holds whether the wizard should start blank. It is set by each wizard-related button
        /// before the wizard branch reads it.
        /// </summary>
        private bool blank_wizrd = false;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; controls added to Controls are
            // disposed by the base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.Button button_buy_now;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Panel panel_banner;
        private System.Windows.Forms.Button button_template;
        private System.Windows.Forms.Button button_wizard;
        private System.Windows.Forms.Button button_open_log;
        private System.Windows.Forms.Button button_visitor;
        private System.Windows.Forms.Button button_group;
        private System.Windows.Forms.RadioButton radioButton_EXCEL_MODE;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button button_Excel_Mode;
        /// <summary>
        /// DoWork runs Ok_Button_Function through Invoke, so this worker does not run the mode
        /// logic on a background thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_del_All_User_Def_Templ;
        private Gray_Border_Panel gray_Border_Panel1;
        private System.Windows.Forms.Button button_Backup_Restore_Record;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton_template;
        private System.Windows.Forms.RadioButton radioButton_wizard;
        private System.Windows.Forms.RadioButton radioButton_open_log;
        private System.Windows.Forms.RadioButton radioButton_visitor;
        private System.Windows.Forms.RadioButton radioButton_group;
        private Gray_Border_Panel gray_Border_Panel2;
        private System.Windows.Forms.Button button_Blank_Wizard;
        /// <summary>
        /// Container for components that are not controls; Dispose releases it only when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_buy_now = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.button_Backup_Restore_Record = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.gray_Border_Panel2 = new Gray_Border_Panel();
            this.panel_banner = new System.Windows.Forms.Panel();
            this.gray_Border_Panel1 = new Gray_Border_Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.button_template = new System.Windows.Forms.Button();
            this.button_wizard = new System.Windows.Forms.Button();
            this.button_open_log = new System.Windows.Forms.Button();
            this.button_visitor = new System.Windows.Forms.Button();
            this.button_group = new System.Windows.Forms.Button();
            this.button_Excel_Mode = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button_del_All_User_Def_Templ = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_Blank_Wizard = new System.Windows.Forms.Button();
            this.radioButton_template = new System.Windows.Forms.RadioButton();
            this.radioButton_wizard = new System.Windows.Forms.RadioButton();
            this.radioButton_open_log = new System.Windows.Forms.RadioButton();
            this.radioButton_visitor = new System.Windows.Forms.RadioButton();
            this.radioButton_group = new System.Windows.Forms.RadioButton();
            this.radioButton_EXCEL_MODE = new System.Windows.Forms.RadioButton();
            this.panel_bottom.SuspendLayout();
            this.panel_banner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_buy_now
            // 
            this.button_buy_now.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_buy_now.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_buy_now.Image = Properties.Resources.buynow;
            this.button_buy_now.Location = new System.Drawing.Point(557, 13);
            this.button_buy_now.Name = "button_buy_now";
            this.button_buy_now.Size = new System.Drawing.Size(120, 35);
            this.button_buy_now.TabIndex = 0;
            this.button_buy_now.Text = "Buy Now";
            this.button_buy_now.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_buy_now.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_buy_now.UseVisualStyleBackColor = true;
            this.button_buy_now.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Image = Properties.Resources.cancel;
            this.button2.Location = new System.Drawing.Point(696, 13);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(85, 35);
            this.button2.TabIndex = 1;
            this.button2.Text = "Cancel";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.gray_Border_Panel2);
            this.panel_bottom.Controls.Add(this.button_Backup_Restore_Record);
            this.panel_bottom.Controls.Add(this.button11);
            this.panel_bottom.Controls.Add(this.button2);
            this.panel_bottom.Controls.Add(this.button_buy_now);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 513);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(797, 60);
            this.panel_bottom.TabIndex = 4;
            // 
            // button_Backup_Restore_Record
            // 
            this.button_Backup_Restore_Record.AutoSize = true;
            this.button_Backup_Restore_Record.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.button_Backup_Restore_Record.Image = Properties.Resources.reset1;
            this.button_Backup_Restore_Record.Location = new System.Drawing.Point(127, 11);
            this.button_Backup_Restore_Record.Name = "button_Backup_Restore_Record";
            this.button_Backup_Restore_Record.Size = new System.Drawing.Size(190, 39);
            this.button_Backup_Restore_Record.TabIndex = 68;
            this.button_Backup_Restore_Record.Text = "Data Backup / Restore";
            this.button_Backup_Restore_Record.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Backup_Restore_Record.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Backup_Restore_Record.UseVisualStyleBackColor = true;
            this.button_Backup_Restore_Record.Visible = false;
            this.button_Backup_Restore_Record.Click += new System.EventHandler(this.button_Backup_Restore_Record_Click);
            // 
            // button11
            // 
            this.button11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button11.Image = Properties.Resources.help_ic;
            this.button11.Location = new System.Drawing.Point(20, 13);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(85, 35);
            this.button11.TabIndex = 16;
            this.button11.Text = "Help";
            this.button11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // gray_Border_Panel2
            // 
            this.gray_Border_Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gray_Border_Panel2.Draw_Gray_Border = true;
            this.gray_Border_Panel2.Location = new System.Drawing.Point(0, 0);
            this.gray_Border_Panel2.Name = "gray_Border_Panel2";
            this.gray_Border_Panel2.Size = new System.Drawing.Size(797, 1);
            this.gray_Border_Panel2.TabIndex = 69;
            // 
            // panel_banner
            // 
            this.panel_banner.BackColor = System.Drawing.Color.Transparent;
            this.panel_banner.BackgroundImage = global::Project_ID_Card_Part1.Properties.Resources.bottom_strip;
            this.panel_banner.Controls.Add(this.pictureBox3);
            this.panel_banner.Controls.Add(this.pictureBox2);
            this.panel_banner.Controls.Add(this.gray_Border_Panel1);
            this.panel_banner.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_banner.Location = new System.Drawing.Point(0, 0);
            this.panel_banner.Name = "panel_banner";
            this.panel_banner.Size = new System.Drawing.Size(797, 76);
            this.panel_banner.TabIndex = 49;
            // 
            // gray_Border_Panel1
            // 
            this.gray_Border_Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gray_Border_Panel1.Draw_Gray_Border = true;
            this.gray_Border_Panel1.Location = new System.Drawing.Point(0, 75);
            this.gray_Border_Panel1.Name = "gray_Border_Panel1";
            this.gray_Border_Panel1.Size = new System.Drawing.Size(797, 1);
            this.gray_Border_Panel1.TabIndex = 10;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox3.Image = global::Project_ID_Card_Part1.Properties.Resources.right_part1;
            this.pictureBox3.Location = new System.Drawing.Point(442, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(355, 75);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 8;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Image = global::Project_ID_Card_Part1.Properties.Resources.left_part1;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(384, 75);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            // 
            // button_template
            // 
            this.button_template.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_template.AutoSize = true;
            this.button_template.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_template.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_template.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button_template.Image = global::Project_ID_Card_Part1.Properties.Resources.pre_def_temp;
            this.button_template.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_template.Location = new System.Drawing.Point(197, 124);
            this.button_template.Margin = new System.Windows.Forms.Padding(0);
            this.button_template.Name = "button_template";
            this.button_template.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.button_template.Size = new System.Drawing.Size(402, 66);
            this.button_template.TabIndex = 50;
            this.button_template.Text = " Start with Pre-defined Templates";
            this.button_template.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_template.UseVisualStyleBackColor = true;
            this.button_template.Click += new System.EventHandler(this.button_template_Click);
            // 
            // button_wizard
            // 
            this.button_wizard.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_wizard.AutoSize = true;
            this.button_wizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_wizard.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_wizard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button_wizard.Image = global::Project_ID_Card_Part1.Properties.Resources.wiz_btn;
            this.button_wizard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_wizard.Location = new System.Drawing.Point(197, 217);
            this.button_wizard.Margin = new System.Windows.Forms.Padding(0);
            this.button_wizard.Name = "button_wizard";
            this.button_wizard.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.button_wizard.Size = new System.Drawing.Size(402, 66);  
            this.button_wizard.TabIndex = 51;
            this.button_wizard.Text = "Create Card by Using Wizard";
            this.button_wizard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_wizard.UseVisualStyleBackColor = true;
            this.button_wizard.Click += new System.EventHandler(this.button_wizard_Click);
            // 
            // button_open_log
            // 
            this.button_open_log.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_open_log.AutoSize = true;
            this.button_open_log.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_open_log.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_open_log.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button_open_log.Image = global::Project_ID_Card_Part1.Properties.Resources.open_log;
            this.button_open_log.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_open_log.Location = new System.Drawing.Point(197, 426);
            this.button_open_log.Margin = new System.Windows.Forms.Padding(0);
            this.button_open_log.Name = "button_open_log";
            this.button_open_log.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.button_open_log.Size = new System.Drawing.Size(402, 66);
            this.button_open_log.TabIndex = 52;
            this.button_open_log.Text = "Open with existing Design Log";
            this.button_open_log.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_open_log.UseVisualStyleBackColor = true;
            this.button_open_log.Click += new System.EventHandler(this.button_open_log_Click);
            // 
            // button_visitor
            // 
            this.button_visitor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_visitor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_visitor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_visitor.Location = new System.Drawing.Point(12, 231);
            this.button_visitor.Margin = new System.Windows.Forms.Padding(0);
            this.button_visitor.Name = "button_visitor";
            this.button_visitor.Size = new System.Drawing.Size(93, 53);
            this.button_visitor.TabIndex = 53;
            this.button_visitor.Text = "Visitor";
            this.button_visitor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_visitor.UseVisualStyleBackColor = true;
            this.button_visitor.Visible = false;
            this.button_visitor.Click += new System.EventHandler(this.button_visitor_Click);
            // 
            // button_group
            // 
            this.button_group.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_group.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_group.Location = new System.Drawing.Point(20, 327);
            this.button_group.Margin = new System.Windows.Forms.Padding(0);
            this.button_group.Name = "button_group";
            this.button_group.Size = new System.Drawing.Size(85,31);
            this.button_group.TabIndex = 54;
            this.button_group.Text = "Group_MOde";
            this.button_group.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_group.UseVisualStyleBackColor = true;
            this.button_group.Visible = false;
            this.button_group.Click += new System.EventHandler(this.button_group_Click);
            // 
            // button_Excel_Mode
            // 
            this.button_Excel_Mode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Excel_Mode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_Excel_Mode.ForeColor = System.Drawing.Color.Black;
            this.button_Excel_Mode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Excel_Mode.Location = new System.Drawing.Point(12, 293);
            this.button_Excel_Mode.Margin = new System.Windows.Forms.Padding(0);
            this.button_Excel_Mode.Name = "button_Excel_Mode";
            this.button_Excel_Mode.Size = new System.Drawing.Size(93, 31);
            this.button_Excel_Mode.TabIndex = 57;
            this.button_Excel_Mode.Text = "Excel Mode";
            this.button_Excel_Mode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Excel_Mode.UseVisualStyleBackColor = true;
            this.button_Excel_Mode.Visible = false;
            this.button_Excel_Mode.Click += new System.EventHandler(this.button_Excel_Mode_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(159, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 18);
            this.label1.TabIndex = 58;
            this.label1.Text = "Create New";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(159, 397);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 18);
            this.label2.TabIndex = 59;
            this.label2.Text = "Open Existing";
            // 
            // button_del_All_User_Def_Templ
            // 
            this.button_del_All_User_Def_Templ.Location = new System.Drawing.Point(3, 362);
            this.button_del_All_User_Def_Templ.Name = "button_del_All_User_Def_Templ";
            this.button_del_All_User_Def_Templ.Size = new System.Drawing.Size(153, 53);
            this.button_del_All_User_Def_Templ.TabIndex = 61;
            this.button_del_All_User_Def_Templ.Text = "CHANGE LOG Title";
            this.button_del_All_User_Def_Templ.UseVisualStyleBackColor = true;
            this.button_del_All_User_Def_Templ.Visible = false;
            this.button_del_All_User_Def_Templ.Click += new System.EventHandler(this.button_del_All_User_Def_Templ_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(button_Blank_Wizard);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.button_del_All_User_Def_Templ);
            this.panel2.Controls.Add(this.panel_bottom);
            this.panel2.Controls.Add(this.panel_banner);
            this.panel2.Controls.Add(this.radioButton_template);
            this.panel2.Controls.Add(this.radioButton_wizard);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.radioButton_open_log);
            this.panel2.Controls.Add(this.radioButton_visitor);
            this.panel2.Controls.Add(this.button_Excel_Mode);
            this.panel2.Controls.Add(this.radioButton_group);
            this.panel2.Controls.Add(this.radioButton_EXCEL_MODE);
            this.panel2.Controls.Add(this.button_template);
            this.panel2.Controls.Add(this.button_wizard);
            this.panel2.Controls.Add(this.button_group);
            this.panel2.Controls.Add(this.button_open_log);
            this.panel2.Controls.Add(this.button_visitor);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(797, 573);
            this.panel2.TabIndex = 62;
            // 
            // button_Blank_Wizard
            // 
            this.button_Blank_Wizard.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Blank_Wizard.AutoSize = true;
            this.button_Blank_Wizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_Blank_Wizard.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Blank_Wizard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button_Blank_Wizard.Image = Project_ID_Card_Part1.Properties.Resources.blank_mode;
            this.button_Blank_Wizard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Blank_Wizard.Location = new System.Drawing.Point(197, 309);
            this.button_Blank_Wizard.Margin = new System.Windows.Forms.Padding(0);
            this.button_Blank_Wizard.Name = "button_Blank_Wizard";
            this.button_Blank_Wizard.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.button_Blank_Wizard.Size = new System.Drawing.Size(402, 66);  
            this.button_Blank_Wizard.TabIndex = 62;
            this.button_Blank_Wizard.Text =   "Create Card with Blank Format";
            this.button_Blank_Wizard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Blank_Wizard.UseVisualStyleBackColor = true;
            this.button_Blank_Wizard.Click += new System.EventHandler(this.button_Blank_Wizard_Click);
            // 
            // radioButton_template
            // 
            this.radioButton_template.AutoSize = true;
            this.radioButton_template.Location = new System.Drawing.Point(12, 118);
            this.radioButton_template.Name = "radioButton_template";
            this.radioButton_template.Size = new System.Drawing.Size(69, 17);
            this.radioButton_template.TabIndex = 0;
            this.radioButton_template.TabStop = true;
            this.radioButton_template.Text = "Template";
            this.radioButton_template.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButton_template.UseVisualStyleBackColor = true;
            this.radioButton_template.Visible = false;
            this.radioButton_template.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton_wizard
            // 
            this.radioButton_wizard.AutoSize = true;
            this.radioButton_wizard.Location = new System.Drawing.Point(12, 136);
            this.radioButton_wizard.Name = "radioButton_wizard";
            this.radioButton_wizard.Size = new System.Drawing.Size(55, 17);
            this.radioButton_wizard.TabIndex = 1;
            this.radioButton_wizard.TabStop = true;
            this.radioButton_wizard.Text = "wizard";
            this.radioButton_wizard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButton_wizard.UseVisualStyleBackColor = true;
            this.radioButton_wizard.Visible = false;
            this.radioButton_wizard.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton_open_log
            // 
            this.radioButton_open_log.AutoSize = true;
            this.radioButton_open_log.Location = new System.Drawing.Point(10, 99);
            this.radioButton_open_log.Name = "radioButton_open_log";
            this.radioButton_open_log.Size = new System.Drawing.Size(39, 17);
            this.radioButton_open_log.TabIndex = 2;
            this.radioButton_open_log.TabStop = true;
            this.radioButton_open_log.Text = "log";
            this.radioButton_open_log.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButton_open_log.UseVisualStyleBackColor = true;
            this.radioButton_open_log.Visible = false;
            this.radioButton_open_log.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton_visitor
            // 
            this.radioButton_visitor.AutoSize = true;
            this.radioButton_visitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_visitor.Location = new System.Drawing.Point(11, 152);
            this.radioButton_visitor.Name = "radioButton_visitor";
            this.radioButton_visitor.Size = new System.Drawing.Size(58, 19);
            this.radioButton_visitor.TabIndex = 22;
            this.radioButton_visitor.TabStop = true;
            this.radioButton_visitor.Text = "Visitor";
            this.radioButton_visitor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButton_visitor.UseVisualStyleBackColor = true;
            this.radioButton_visitor.Visible = false;
            this.radioButton_visitor.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton_group
            // 
            this.radioButton_group.AutoSize = true;
            this.radioButton_group.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_group.Location = new System.Drawing.Point(11, 174);
            this.radioButton_group.Name = "radioButton_group";
            this.radioButton_group.Size = new System.Drawing.Size(59, 19);
            this.radioButton_group.TabIndex = 25;
            this.radioButton_group.TabStop = true;
            this.radioButton_group.Text = "Group";
            this.radioButton_group.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButton_group.UseVisualStyleBackColor = true;
            this.radioButton_group.Visible = false;
            this.radioButton_group.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton_EXCEL_MODE
            // 
            this.radioButton_EXCEL_MODE.AutoSize = true;
            this.radioButton_EXCEL_MODE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_EXCEL_MODE.Location = new System.Drawing.Point(10, 196);
            this.radioButton_EXCEL_MODE.Name = "radioButton_EXCEL_MODE";
            this.radioButton_EXCEL_MODE.Size = new System.Drawing.Size(55, 19);
            this.radioButton_EXCEL_MODE.TabIndex = 56;
            this.radioButton_EXCEL_MODE.TabStop = true;
            this.radioButton_EXCEL_MODE.Text = "Excel";
            this.radioButton_EXCEL_MODE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButton_EXCEL_MODE.UseVisualStyleBackColor = true;
            this.radioButton_EXCEL_MODE.Visible = false;
            this.radioButton_EXCEL_MODE.CheckedChanged += new System.EventHandler(this.radioButton_EXCEL_MODE_CheckedChanged);
            // 
            // Start_page
            // 
            this.AcceptButton = this.button_buy_now;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(797, 573);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "Start_page";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ELTETIX Business Card Maker Software";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Start_page_FormClosing);
            this.Load += new System.EventHandler(this.Start_page_Load);
            this.LocationChanged += new System.EventHandler(this.Start_page_LocationChanged);
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.panel_banner.ResumeLayout(false);
            this.panel_banner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
