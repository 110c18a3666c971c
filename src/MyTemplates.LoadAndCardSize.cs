/*
 * Loads a chosen sample template into the template dialog's two preview side panels, prepares the
 * dialog's combo boxes and layout, and turns the chosen design and size into the card the main
 * form goes on to edit. Load_My_Sample walks the template buttons and reads the selected template
 * through OpenLog.File_Extractor. It then takes the side panels OpenLog holds into MySample_Side_1
 * and MySample_Side_2, clears their dataset and Excel bindings, wires shared click and mouse-move
 * handlers and redraws the preview. MyTemplates_Load fills the combos, sets up the screen for
 * visitor mode or general mode and selects the first filter entry. The OK button finishes in one
 * press in SingleLiveMode and in two presses otherwise, with scren_counter moving from the
 * template screen to the user-profile screen. Both paths end in Assign_Card_Size, and state is
 * shared through the form's fields, the static Form1.mainobj and OpenLog members, and PB.
 */
#define NOQUEST
namespace Project_ID_Card_Part1
{
using Project_ID_Card_Part1.Forms.User_Profile;

using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;
    using Bzns_Card_Designer;
public partial class MyTemplates : Form
{
     #region "-------------------=------   For Loading my Sample Template   -----------"
    /// <summary>
    /// To fill my samples in the first time and load the selected sample
    /// </summary>
    private void Load_My_Sample()
    {
        // Holds the button collection to scan. It defaults to the template panel and switches to
        // the visitor panel only when its_Visitor_Pass is set and the first tab is selected.
        Control.ControlCollection controls;
        // A pure unit change returns here, so the current sample panels, their bindings and the
        // preview stay as they are.
        if (Only_Unit_Change)
        {
            return;
        }
        // Every failure below that is not caught by an inner try ends up in the catch at the end,
        // which only logs the message.
        try
        {
            controls = this.f_Layout_Pnl_TEMPLATE.Controls;
            if (this.its_Visitor_Pass)
            {
                if (this.tabControl_templates.SelectedIndex == 0)
                    controls = this.flowLayoutPanel_visitor.Controls;
            }
            // The foreach casts each child to Template_button, so a child of any other type throws
            // InvalidCastException and lands in the outer catch. Only one template is ever loaded,
            // because every path through a selected button with a path ends in break.
            foreach (Template_button tempBtn in controls)
            {
                if (tempBtn.MySelect)
                {
                    // A selected button with an empty FILE_PATH is skipped, and the loop goes on
                    // to the next selected button.
                    if (tempBtn.FILE_PATH.Length <= 0)
                        continue;
                    this.textBox_temp_name.Text = tempBtn.FILE_PATH.ToUpper();
                    this.Current_Preview_Template_path = tempBtn.FILE_PATH;
                    // On tab 1 the main form's Sel_Template_Path is cleared; on any other tab it
                    // receives the preview path.
                    if (this.tabControl_templates.SelectedIndex != 1)
                        Form1.mainobj.Sel_Template_Path = this.Current_Preview_Template_path;
                    else
                        Form1.mainobj.Sel_Template_Path = "";
                    tempBtn.bordercol = Color.Transparent;
                    // The lines after a successful call read the result from OpenLog.Side_1,
                    // Side_2, MyCard_Name and MyCard_Require_no_of_Sides. On failure the dialog
                    // result becomes Cancel and the loop stops, but the code after the loop still
                    // runs on whatever side panels were already set.
                    if (!OpenLog.File_Extractor(tempBtn.FILE_PATH, false, true))
                    {
                        this.DialogResult = DialogResult.Cancel;
                        break;
                    }
                    //---------call user fill
                    if (false == MyFillUserProfileClass.FillUserProfileEnable)
                    {
                        // The data source combo is adjusted only while user-profile filling is
                        // off. If an Excel table is present, the Excel entry is added and
                        // OpenLog's batch table is cleared; otherwise the Excel entry is removed.
                        if (ExcelBatching.MyExcel_Table != null)
                        {
                            Form1.mainobj.Add_Excel_In_Data_Source_Combo();
                            OpenLog.MyCard_ExcelBatch_Processing_Table = null;
                        }
                        else
                        {
                            Form1.mainobj.Remove_Excel_In_Data_Source_Combo();
                        }
                    }                    
                    //---------End call user fill
                    tempBtn.bordercol = Color.Blue;
                    // PB.HideHandles runs and PB.Selected_Control is cleared before the sample
                    // panels are replaced, so no selection carries over to the new panels.
                    PB.HideHandles();
                    PB.Selected_Control = null;
                    // The previous sample panels, or null on the first load, are kept in
                    // frnt_bk_img_pnl and back_bk_img_pnl before the fields are overwritten.
                    this.frnt_bk_img_pnl = null;
                    this.back_bk_img_pnl = null;
                    if (this.MySample_Side_1 != null)
                        this.frnt_bk_img_pnl = this.MySample_Side_1;
                    if (this.MySample_Side_2 != null)
                        this.back_bk_img_pnl = this.MySample_Side_2;
                    // Control.Invoke runs the two assignments on the thread that owns the form's
                    // handle and waits for them to finish, so the side fields are set before the
                    // next line reads them.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        this.MySample_Side_1 = OpenLog.Side_1;
                        this.MySample_Side_2 = OpenLog.Side_2;
                    })
                    );
                    this.MyCard_name = OpenLog.MyCard_Name;
                    // The side count is taken from the template only on tab 1 or for a visitor
                    // pass. The combo index is the count minus one, so a two-sided template
                    // selects index 1.
                    if (this.tabControl_templates.SelectedIndex == 1 || this.its_Visitor_Pass)
                    {
                        this.MyCard_Required_no_Sides = OpenLog.MyCard_Require_no_of_Sides;
                        this.comboBox_card_side_UD.SelectedIndex = this.MyCard_Required_no_Sides - 1;
                    }

                    //--------------
                    // set mycard sides attributes
                    if (OpenLog.MyCard_Require_no_of_Sides == 1)
                    {
                        this.MySample_Side_2.Controls.Clear();
                        this.MySample_Side_2.MyCard_Border = false;
                        this.MySample_Side_2.BORDER_COLOR = Color.Black;
                        this.MySample_Side_2.WATERMARK = false;
                        this.MySample_Side_2.WATERMARK_ORIENTATION = 
                        WATERMARK_ALLINGMENT.Page_Center;
                        this.MySample_Side_2.WATER_MARK_TEXT = Form1.mainobj.Water_Mark_default_Text; 
                        this.MySample_Side_2.WATER_MARK_COLOR = Color.Black; 
                        this.MySample_Side_2.MODE_FILLPATTERN = MODE_FILLPATTERN.IMAGE;

                        this.MySample_Side_2.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Stretch;
                        this.MySample_Side_2.Enabled = false;
                    }
                    else if (this.MySample_Side_2.Enabled == false)
                        this.MySample_Side_2.Enabled = true;

                    //--------------
                    // Storing background side image values in temp sides 
                    if (this.TempSide_1 != null && OpenLog.Side_1 != null)
                    {
                        this.TempSide_1.MODE_FILLPATTERN = OpenLog.Side_1.MODE_FILLPATTERN;
                        this.TempSide_1.FILL_COLOR_1 = OpenLog.Side_1.FILL_COLOR_1;
                        this.TempSide_1.FILL_COLOR_2 = OpenLog.Side_1.FILL_COLOR_2;
                        this.TempSide_1.STYLE_ADDRESS = OpenLog.Side_1.STYLE_ADDRESS;
                        this.TempSide_1.MyCard_Image = OpenLog.Side_1.MyCard_Image;
                        this.TempSide_1.MyCard_Image_ImageLayout = OpenLog.Side_1.MyCard_Image_ImageLayout;
                    }

                    if (this.TempSide_2 != null && OpenLog.Side_2 != null)
                    {
                        this.TempSide_2.MODE_FILLPATTERN = OpenLog.Side_2.MODE_FILLPATTERN;
                        this.TempSide_2.FILL_COLOR_1 = OpenLog.Side_2.FILL_COLOR_1;
                        this.TempSide_2.FILL_COLOR_2 = OpenLog.Side_2.FILL_COLOR_2;
                        this.TempSide_2.STYLE_ADDRESS = OpenLog.Side_2.STYLE_ADDRESS;
                        this.TempSide_2.MyCard_Image = OpenLog.Side_2.MyCard_Image;
                        this.TempSide_2.MyCard_Image_ImageLayout = OpenLog.Side_2.MyCard_Image_ImageLayout;
                    }
                    //--------------
                    break;
                }
            }
            
            // Both panels must exist. Otherwise the method returns here, skipping the binding
            // reset, the context menu, profile filling and the preview. Removing each handler
            // before adding it keeps exactly one subscription per panel across repeated loads,
            // because removing a delegate that is not subscribed does nothing.
            if (this.MySample_Side_1 != null && this.MySample_Side_2 != null)
            {
                this.MySample_Side_1.Click -= new EventHandler(MySample_Side_1_Click);
                this.MySample_Side_2.Click -= new EventHandler(MySample_Side_1_Click);
                this.MySample_Side_1.Click += new EventHandler(MySample_Side_1_Click);
                this.MySample_Side_2.Click += new EventHandler(MySample_Side_1_Click);

                this.MySample_Side_1.MouseMove -= new MouseEventHandler(MySample_Side_1_MouseMove);
                this.MySample_Side_2.MouseMove -= new MouseEventHandler(MySample_Side_1_MouseMove);
                this.MySample_Side_1.MouseMove += new MouseEventHandler(MySample_Side_1_MouseMove);
                this.MySample_Side_2.MouseMove += new MouseEventHandler(MySample_Side_1_MouseMove);
            }
            else
                return;
            MyFunctions.ADD_HANDLER(this.PB, this.MySample_Side_1);
            MyFunctions.ADD_HANDLER(this.PB, this.MySample_Side_2);
            try
            {
                // Every OrientedTextLabel, T_PicBox and BarCode_PicBox on side 1 is unbound from
                // its dataset and Excel column (column index -1). The checks compare exact types,
                // so subclasses of these controls are left untouched.
                foreach (Control control in this.MySample_Side_1.Controls)
                {
                    if (control.GetType() != typeof(Label))
                    {
                        if (control.GetType() == typeof(OrientedTextLabel))
                        {
                            ((OrientedTextLabel)control).DataSet = false;
                            ((OrientedTextLabel)control).Datasetname = "";
                            ((OrientedTextLabel)control).ExcelBinding = false;
                            ((OrientedTextLabel)control).ExcelBinding_ColumnIndex = -1;
                        }
                        if (control.GetType() == typeof(T_PicBox))
                        {
                            ((T_PicBox)control).DataSet = false;
                            ((T_PicBox)control).Dataset_Address = "";
                            ((T_PicBox)control).ExcelBinding = false;
                            ((T_PicBox)control).ExcelBinding_ColumnIndex = -1;
                        }
                        if (control.GetType() == typeof(BarCode_PicBox))
                        {
                            ((BarCode_PicBox)control).BARCODE_DATASET = false;
                            ((BarCode_PicBox)control).BARCODE_DATASET_NAME = "";

                            ((BarCode_PicBox)control).ExcelBinding = false;
                            ((BarCode_PicBox)control).ExcelBinding_ColumnIndex = -1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }            
            if (this.MySample_Side_2 != null)
            {
                try
                {
                    // Applies the same binding reset to side 2, in its own try so a failure here
                    // does not undo the work already done on side 1.
                    foreach (Control control in this.MySample_Side_2.Controls)
                    {
                        if (control.GetType() != typeof(Label))
                        {
                            if (control.GetType() == typeof(OrientedTextLabel))
                            {
                                ((OrientedTextLabel)control).DataSet = false;
                                ((OrientedTextLabel)control).Datasetname = "";
                                ((OrientedTextLabel)control).ExcelBinding = false;
                                ((OrientedTextLabel)control).ExcelBinding_ColumnIndex = -1;
                            }
                            if (control.GetType() == typeof(T_PicBox))
                            {
                                ((T_PicBox)control).DataSet = false;
                                ((T_PicBox)control).Dataset_Address = "";
                                ((T_PicBox)control).ExcelBinding = false;
                                ((T_PicBox)control).ExcelBinding_ColumnIndex = -1;
                            }
                            if (control.GetType() == typeof(BarCode_PicBox))
                            {
                                ((BarCode_PicBox)control).BARCODE_DATASET = false;
                                ((BarCode_PicBox)control).BARCODE_DATASET_NAME = "";

                                ((BarCode_PicBox)control).ExcelBinding = false;
                                ((BarCode_PicBox)control).ExcelBinding_ColumnIndex = -1;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
            }
            // Both sides share contextMenuStrip1. Assign_Card_Size sets it back to null when the
            // card is committed.
            if (this.MySample_Side_1 != null)
                this.MySample_Side_1.ContextMenuStrip = this.contextMenuStrip1;
            if (this.MySample_Side_2 != null)
                this.MySample_Side_2.ContextMenuStrip = this.contextMenuStrip1;
          
          
          
            // Profile details are filled in before New_Card_Preview runs, and only while
            // user-profile filling is enabled.
            if (MyFillUserProfileClass.FillUserProfileEnable)
            {
                    this.Fill_User_Details();
            }
            try
            {
                // A preview failure is caught on its own, so the message is logged without
                // skipping anything else, since this is the last step.
                New_Card_Preview();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        catch (Exception ex)
        {
            Form1.mainobj.Message_Box_Log(ex.Message);
        }
    }  
    
     
    /// <summary>
    /// Shared by both sides: it records the cursor position, relative to the panel that raised the
    /// event, in MyCursor_point. If the sender is not a Mypanel, the cast throws before the
    /// assignment, so the stored point is left unchanged and the error is logged.
    /// </summary>
    private void MySample_Side_1_MouseMove(object sender, MouseEventArgs e)
    {
        try
        {
            Mypanel mypanel = (Mypanel)sender;
            this.MyCursor_point = e.Location;
           }
        catch (Exception ex)
        {
            Form1.mainobj.Message_Box_Log(ex.Message);
        }
    }
  
    private void MySample_Mouse_Enter(object sender, EventArgs e)
    {   
    }

    /// <summary>
    /// Shared click handler for both sides. The panel named "side1" sets Active_SampleCard to 1 and
    /// "side2" sets it to 2. Any other name leaves it unchanged, and the preview is redrawn in
    /// every case.
    /// </summary>
    private void MySample_Side_1_Click(object sender, EventArgs e)
    {
       
        try
        {
            Mypanel mypanel = (Mypanel)sender;
            PB.HideHandles();
            PB.Selected_Control = null;
            if (mypanel.Name == "side1")
                Active_SampleCard = 1;
            else if (mypanel.Name == "side2")
                Active_SampleCard = 2;
            New_Card_Preview();
        }
        catch (Exception ex)
        {
            Form1.mainobj.Message_Box_Log(ex.Message);
        }
    }
    #endregion
    #region "--------- To Load Card Sizes----"

    /// <summary>
    /// Load Card Sizes
    /// </summary>
    public void Load_Card_Size()
    {
        // The combo is cleared first, so repeated calls do not add duplicates. Whatever the start
        // option and VISI_SEL_OPTION, every branch ends up holding all CARD_CATEGORY values in the
        // order Enum.GetValues returns them.
        this.comboBox_category.Items.Clear();
        if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
        {
            if (this.VISI_SEL_OPTION == "S")
            {
                foreach (CARD_CATEGORY card_CATEGORY in Enum.GetValues(typeof(CARD_CATEGORY)))
                    this.comboBox_category.Items.Add(card_CATEGORY);
            }
            else
            {
                foreach (CARD_CATEGORY card_CATEGORY in Enum.GetValues(typeof(CARD_CATEGORY)))
                    this.comboBox_category.Items.Add(card_CATEGORY);
            }
        }
        else
        {
            foreach (CARD_CATEGORY card_CATEGORY in Enum.GetValues(typeof(CARD_CATEGORY)))
                this.comboBox_category.Items.Add(card_CATEGORY);
        }
    }

    #endregion
    #region "-------------------------   load combo values   ------------------"
    /// <summary>
    /// Fill the card align values in the combo
    /// </summary>

    public void fill_cb_value()
    {
        // Both alignment combos get each StringAlignment value (Near, Center, Far), but only the
        // vertical combo is checked for duplicates. Repeat calls therefore add nothing only as
        // long as the two combos were always filled together.
        foreach (StringAlignment stringAlignment in Enum.GetValues(typeof(StringAlignment)))
        {
            if (!this.Template_cb_vertical_align.Items.Contains(stringAlignment))
            {
                this.Template_cb_horizotal_align.Items.Add(stringAlignment);
                this.Template_cb_vertical_align.Items.Add(stringAlignment);
            }
        }
        // Every DashStyle value except Custom is added once to the border-style combo.
        foreach (System.Drawing.Drawing2D.DashStyle dashStyle in Enum.GetValues(typeof(System.Drawing.Drawing2D.DashStyle)))
        {
            if (dashStyle != System.Drawing.Drawing2D.DashStyle.Custom)
            {
                if (!this.Templates_cb_borderstyle.Items.Contains(dashStyle))
                    this.Templates_cb_borderstyle.Items.Add(dashStyle);
            }
        }
        // A combo is set to its first item only when it has no selection yet, so a choice the user
        // already made survives later calls.
        if (this.Templates_cb_borderstyle.SelectedIndex == -1)
            this.Templates_cb_borderstyle.SelectedIndex = 0;
        if (this.Template_cb_vertical_align.SelectedIndex == -1)
            this.Template_cb_vertical_align.SelectedIndex = 0;
        if (this.Template_cb_horizotal_align.SelectedIndex == -1)
            this.Template_cb_horizotal_align.SelectedIndex = 0;

    }
    #endregion

    #region " show screens"
    /// <summary>
    /// First Screen QV
    /// </summary>
    public void Show_First_Screen_template_card_design()
    {
        // Shows the template and preview area and hides the visitor options. The reset-size note
        // always follows panel_all_prev's visibility.
        try
        {
            this.panel_Visitor_Options.Visible = false;
            this.panel1.Visible = true;
            this.panel_all_prev.Visible = true;
            this.panel_note_reset_size_info.Visible = this.panel_all_prev.Visible;
            this.panel1.Dock = DockStyle.Fill;
            this.panel_Main.Dock = DockStyle.Fill;
        }
        catch (Exception ex)
        {
            Form1.mainobj.Message_Box_Log(ex.Message);
        }
    }
    /// <summary>
    /// Second Screen QV
    /// </summary>
    public void Show_Visitor_Option_Screen()
    {
        try
        {
            // The reverse of the first screen: the visitor options fill the form, while the
            // preview, the note and panel1 are hidden.
            this.panel_Visitor_Options.Dock = DockStyle.Fill;
            this.panel_Visitor_Options.Visible = true;
            this.panel_all_prev.Visible = false;
            this.panel_note_reset_size_info.Visible = this.panel_all_prev.Visible;
            this.panel1.Visible = false;

        }
        catch (Exception ex)
        {
            Form1.mainobj.Message_Box_Log(ex.Message);
        }
    }
    #endregion
    #region "Change Panel Width"
    public void Set_Preview_Panel_Width()
    {
        try
        {
            // The group box height is the client height minus the fixed bands and 40 pixels of
            // padding, with a floor of 100. For example, a client height of 700 with bands of 60,
            // 50, 80 and 40 gives 700 - 270 = 430, while a client height of 300 would drop to 30
            // and be raised to 100.
            Rectangle clientRectangle = this.ClientRectangle;
            int height = clientRectangle.Height;
            int num1 = this.panel_banner.Height + this.panel_bottom.Height + 20 + this.panel_temp_pre_UD.Height + this.panel_unit_size_dim.Height + 20;
            int num2 = height - num1;
            if (num2 < 100)
                num2 = 100;
            this.groupBox_card_size.Height = num2;
            int width = clientRectangle.Width;
            // Integer arithmetic gives 35 percent rounded down: a width of 1000 gives 350, and 999
            // gives 349.
            int num3 = width * 35 / 100;
            this.panel_rite_prev_pane.Width = num3;
            // The user-profile and slip-panel widths are set after the preview pane width, because
            // set_user_profile_width subtracts the new pane width.
            this.set_user_profile_width();
            this.Set_card_slip_radio_panel_Width();
        }
        catch (Exception ex)
        {
            Form1.mainobj.Message_Box_Log(ex.Message);
        }
    }
    public void set_user_profile_width()
    {
        try
        {
            // Runs only when the static User_Profile.fup exists. Its width is the client width
            // minus the preview pane and 20 pixels: 1000 - 350 - 20 = 630.
            if (User_Profile.fup != null)
                User_Profile.fup.Width = this.ClientRectangle.Width - this.panel_rite_prev_pane.Width - 20;
        }
        catch (Exception ex)
        {
            Form1.mainobj.Message_Box_Log(ex.Message);
        }
    }
    #endregion
    private void MyTemplates_Load(object sender, EventArgs e)
    {
        try
        {
             // this_form_load stays 1 through the setup below and is set back to 0 just before the
             // first filter entry is selected.
             this.change_card_bk_n_values = false;
            this.this_form_load = 1;
            // The icon is taken from Form1's resources, looked up under "$this.Icon" through a
            // ResourceManager keyed on the Form1 type.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.BackColor = Form1.mainobj.BackColor;
            Dpi_Helper.AdjustControlImagesDpiScale(this);
            this.Set_Preview_Panel_Width();
            // The result starts as None. The catch at the end sets it to Cancel if any step of the
            // load fails.
            this.DialogResult = DialogResult.None;
            this.tabControl_Sample_bk_clr.Dock = DockStyle.Fill;
            this.label_no_ud_template_2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel_view_pre_ud_btn.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.scren_counter = 0;

           
            this.label_no_ud_template.Text = Form1.mainobj.NO_User_Defined_Msg;
            this.label_no_ud_template_2.Text = Form1.mainobj.NO_User_Defined_Msg;
            // SingleLiveMode sets up the visitor or gate-pass screen with the existing-record
            // button and the card/slip panel. The other branch hides both, resets the main form's
            // profile values and adds a new User_Profile control to panel_User_Profile.
            if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
            {
                this.Text = "Visitor ID or Gate Pass Mode";
                this.button_Existing_Record.Visible = true;
                this.panel_card_slip.Visible = true;
                this.textBox_Temp_Cat_Vstr.Text = "QV";
                Form1.mainobj.Show_Hide_User_Profile_Button(false);
                Form1.mainobj.Title_For_Visitor();
                this.Show_First_Screen_template_card_design();

            }
            else
            {
                this.Text = "Design using Pre-defined Template";
                Form1.mainobj.Title_For_general_ID_CARD();
                this.button_Existing_Record.Visible = false;
                this.panel_card_slip.Visible = false;
                this.Show_First_Screen_template_card_design();
                Form1.mainobj.SET_Myprofile_controls_Default_Value();
                User_Profile t = new User_Profile();
                this.panel_User_Profile.Controls.Add(t);
                                
                Form1.mainobj.Reset_Fill_User_Profile();
            }
            this.listBox_card_filter.Dock = DockStyle.Fill;
            this.listView_vstr_filter.Dock = DockStyle.Fill;
            this.label_banner.Text = this.Text;
            this.label_banner.ForeColor = Form1.mainobj.labl_bnr_clr;
             // Only TabControls that are direct children of panel_temp_n_clr are visited. Each of
             // their TabPages takes the form's back colour, which was copied from the main form
             // above.
             foreach (Control cntrl in panel_temp_n_clr.Controls)
            {
                if (cntrl.GetType() == typeof(TabControl))
                {
                    foreach (Control cntrltab in cntrl.Controls)
                    {// tab pages only
                        if (cntrltab.GetType() == typeof(TabPage))
                        {
                            TabPage tbp = (TabPage)cntrltab;
                            tbp.BackColor = this.BackColor;
                        }
                    }
                }
            }
            // When not opened from the wizard, the Excel table is picked up and eleven profile
            // entries are appended to FUP_Control_List_Temp in a fixed order. The list is not
            // cleared here, so each pass appends another eleven.
            if (false == From_Wizard)
            {

                if (ExcelBatching.MyExcel_Table != null)
                {
                    this.Excel_Temp_DataTable = ExcelBatching.MyExcel_Table;
                }

                this.FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupName());
                this.FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupTitle());
                this.FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupComapnyName());
                this.FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupComapnySlogan());
                this.FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupAddress());
                this.FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupPhoneNo());
                this.FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupFaxNo());
                this.FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupEmailID());
                this.FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupWebSite());
                this.FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupUniqueNo());
                this.FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupPhoto());

            }
            this.Populate_MiniBG();
            this.Populate_Solid_Color();
            this.Load_Card_Size();
            // The preset combo gets every PRESET value, and the first is selected if there are
            // any.
            foreach (PRESET preset in Enum.GetValues(typeof(PRESET)))
                this.comboBox_preset.Items.Add(preset);
            if (this.comboBox_preset.Items.Count > 0)
                this.comboBox_preset.SelectedIndex = 0;
            // Index 1 requires both side combos to hold at least two items. Otherwise an
            // ArgumentOutOfRangeException sends the load to the catch, which cancels the dialog.
            this.comboBox_sides_num.SelectedIndex = 1;
            this.comboBox_card_side_UD.SelectedIndex = 1;
            this.fill_cb_value();
            // In SingleLiveMode, a template_screen_card_or_Slip_SEL of 0 sets up card mode with
            // PVC_Card and the template panel. Any other value sets up slip mode with Paper_Slip,
            // the visitor panel and visitor templates.
            if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
            {
                if (Form1.mainobj.template_screen_card_or_Slip_SEL == 0)
                {
                    this.radioButton_Card.Checked = true;
                    this.radioButton_Slip.Checked = false;
                    this.comboBox_category.SelectedItem = CARD_CATEGORY.PVC_Card;
                    this.this_form_load = 0;
                    // Items[0] needs at least one filter entry; an empty list throws and the
                    // dialog is cancelled in the catch.
                    this.listBox_card_filter.Items[0].Selected = true;
                    this.flowLayoutPanel_visitor.Visible = false;
                    this.f_Layout_Pnl_TEMPLATE.Visible = true;
                }
                else
                {
                    this.radioButton_Card.Checked = false;
                    this.radioButton_Slip.Checked = true;
                    this.comboBox_category.SelectedItem = CARD_CATEGORY.Paper_Slip;
                    this.this_form_load = 0;
                    this.its_Visitor_Pass = true;
                    this.Show_Hide_Visitor_Pass_Controls();
                    // In slip mode the first visitor filter entry is selected instead, which
                    // likewise requires at least one entry.
                    this.listView_vstr_filter.Items[0].Selected = true;
                    this.flowLayoutPanel_visitor.Visible = true;
                    this.f_Layout_Pnl_TEMPLATE.Visible = false;
                    this.Populate_Visitor_Templates();
                }
            }
            else
            {
                // In general mode the first category is selected only if the combo has items, but
                // the filter list must still have a first entry.
                if (this.comboBox_category.Items.Count > 0)
                    this.comboBox_category.SelectedIndex = 0;
                this.this_form_load = 0;
                this.listBox_card_filter.Items[0].Selected = true;
            }
            this.listBox_card_filter.Focus();
        }
        catch (Exception ex)
        {

            Form1.mainobj.Message_Box_Log(ex.Message);
            this.DialogResult = DialogResult.Cancel;
        }
    }

    /// <summary>
    /// Filter positions 0 to 2 set category codes "A", "H", "V" with the side combo at index 1.
    /// Positions 3 to 5 set "SA", "SH", "SV" with it at index 0. Any higher position keeps the
    /// previous code and side choice, but the samples are still repopulated.
    /// </summary>
    private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (this.listBox_card_filter.SelectedItems.Count == 0)
                return;
            if (this.listBox_card_filter.SelectedItems[0].Index == -1)
                return;
            // The user-profile button is enabled as soon as a real filter entry is selected.
            this.button_user_profile.Enabled = true;
            if (this.listBox_card_filter.SelectedItems[0].Index != -1)
            {
                if (this.listBox_card_filter.SelectedItems[0].Index == 0)
                {
                    this.textBox_Temp_Category.Text = "A";
                    this.comboBox_sides_num.SelectedIndex = 1;
                }
                else if (this.listBox_card_filter.SelectedItems[0].Index == 1)
                {
                    this.textBox_Temp_Category.Text = "H";
                    this.comboBox_sides_num.SelectedIndex = 1;
                }
                else if (this.listBox_card_filter.SelectedItems[0].Index == 2)
                {
                    this.textBox_Temp_Category.Text = "V";
                    this.comboBox_sides_num.SelectedIndex = 1;
                }
                else if (this.listBox_card_filter.SelectedItems[0].Index == 3)
                {
                    this.textBox_Temp_Category.Text = "SA";
                    this.comboBox_sides_num.SelectedIndex = 0;
                }
                else if (this.listBox_card_filter.SelectedItems[0].Index == 4)
                {
                    this.textBox_Temp_Category.Text = "SH";
                    this.comboBox_sides_num.SelectedIndex = 0;
                }
                else if (this.listBox_card_filter.SelectedItems[0].Index == 5)
                {
                    this.textBox_Temp_Category.Text = "SV";
                    this.comboBox_sides_num.SelectedIndex = 0;
                }
                this.Populate_Sample_Templates_thread();

            }
            // Switches back to the first sample tab and clears the border on MyBG_PicBox, if one
            // exists, with its own try so a failure there does not skip refocusing the list.
            this.tabControl_Sample_bk_clr.SelectedIndex = 0;
            try
            {
                if (this.MyBG_PicBox != null)
                    this.MyBG_PicBox._MYIMAGEBorder = false;
            }
            catch (Exception ex)
            {
                 Form1.mainobj.Message_Box_Log(ex.Message);
            }
            this.listBox_card_filter.Focus();
        }
        catch (Exception ex)
        {  
            Form1.mainobj.Message_Box_Log(ex.Message);
        }
    }

    /// <summary>
    /// Needs both sample sides to exist, because it reads side 1's current size before anything
    /// else; a null side ends in the logged catch. button1_Click checks both sides before calling
    /// it.
    /// </summary>
    public void Assign_Card_Size()
    {  
        try
        {
            this.Select_ExportTemplate = false;
            float width1 = this.MySample_Side_1.Size.Width;
            float height1 = this.MySample_Side_1.Size.Height;
            float width2 = (float)this.numericUpDown_width.Value;
            float height2 = (float)this.numericUpDown_height.Value;
            // The unit combo chooses the factor that turns the numeric values into pixels. For
            // example, index 0 with a width of 86 gives 86 × 3.7795 ≈ 325.04, and index 2 with 3.5
            // gives 336. Any other index uses the raw numbers.
            if (this.pv_cb_sizein.SelectedIndex == 0)
            {
                width2 = (float)((double)this.numericUpDown_width.Value * 3.7795276641845703);
                height2 = (float)((double)this.numericUpDown_height.Value * 3.7795276641845703);
            }
            else if (this.pv_cb_sizein.SelectedIndex == 1)
            {
                width2 = (float)((double)this.numericUpDown_width.Value * 37.7952766418457);
                height2 = (float)((double)this.numericUpDown_height.Value * 37.7952766418457);
            }
            else if (this.pv_cb_sizein.SelectedIndex == 2)
            {
                width2 = (float)((double)this.numericUpDown_width.Value * 96.0);
                height2 = (float)((double)this.numericUpDown_height.Value * 96.0);
            }
            // F1 receives the unit index and the width and height passed through its min/max
            // checks, while width2 and height2 come straight from the numeric boxes.
            F1.pv_cb_sizein.SelectedIndex = this.pv_cb_sizein.SelectedIndex;
             F1.card_nm_width.Value = F1.Check_min_max_card_width(this.numericUpDown_width.Value);
             F1.card_nm_height.Value = F1.Check_min_max_card_heigt(this.numericUpDown_height.Value);
            // MyCard_Size keeps the float size. The panels get the values truncated to int, so
            // 325.04 becomes 325.
            this.MyCard_Size = new SizeF(width2, height2);
            this.MySample_Side_1.Size = new Size((int)width2, (int)height2);
            this.MySample_Side_2.Size = new Size((int)width2, (int)height2);
            // Existing controls on both sides are repositioned and resized from the old size
            // (width1, height1) to the new one. This must happen after the panels have been
            // resized.
            CardSize.SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(width1, height1, width2, height2, this.MySample_Side_1, this.MySample_Side_2, true, "BO",false);
            // Detaching the sample click and mouse-move handlers and the context menu means the
            // committed panels no longer act as clickable samples.
            this.MySample_Side_1.Click -= new EventHandler(this.MySample_Side_1_Click);
            this.MySample_Side_2.Click -= new EventHandler(this.MySample_Side_1_Click);
            this.MySample_Side_1.MouseMove -= new MouseEventHandler(this.MySample_Side_1_MouseMove);
            this.MySample_Side_2.MouseMove -= new MouseEventHandler(this.MySample_Side_1_MouseMove);
            this.MySample_Side_1.ContextMenuStrip = null;
            this.MySample_Side_2.ContextMenuStrip = null;

        }
        catch (Exception ex)
        {
            Form1.mainobj.Message_Box_Log(ex.Message);
        }
    }
    
    /// <summary>
    /// scren_counter drives a two-step OK. At 0 it checks that a template and a design were chosen.
    /// SingleLiveMode then commits the card at once, while general mode switches to the
    /// user-profile screen and increments the counter. The next press runs the else branch.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        try
        {
            if (this.scren_counter == 0)
            {
               
                if (this.MySample_Side_1 == null || this.MySample_Side_2 == null)
                {
                    Form1.mainobj.Message_Box_Show("Please select the template.");
                    return;
                }
                // A visible no-preview picture means no design is loaded, so the press is refused.
                if (this.pictureBox_no_preview.Visible)
                {
                    Form1.mainobj.Message_Box_Show("Please select a design.");
                    return;
                }
                PB.HideHandles();
                F1.c = null;
                F1.Selected_Control = null;
                if (this.MySample_Side_1 != null && this.MySample_Side_2 != null)
                {
                    if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                    {
                        this.Assign_Card_Size();
                        Form1.mainobj.VISITOR_SLIP_SEL = this.its_Visitor_Pass;
                        this.DialogResult = DialogResult.OK;
                        // Turning profile filling on here means a later Load_My_Sample will call
                        // Fill_User_Details.
                        MyFillUserProfileClass.FillUserProfileEnable = true;
                        if (this.change_card_bk_n_values)
                            Form1.mainobj.Blank_Fresh_card = false;
                        Form1.mainobj.Show_Card_Canvas_And_Prop_Area(true);
                        Form1.mainobj.Manage_Visitor_Mode_Slider();
                        // The start page closes itself with OK once this dialog returns OK (Ok_Button_Function).
                    }
                    else
                    {
                        this.set_user_profile_width();
                        this.panel_Main.Dock = DockStyle.None;
                        this.panel_Main.Visible = false;
                        this.panel_User_Profile.Dock = DockStyle.Fill;
                        this.panel_User_Profile.Visible = true;
                        // The profile controls are filled with empty values, and the side dropdown
                        // is limited to the template's required side count.
                        this.SET_profile_controls_values("", "");
                        User_Profile.fup.Modify_Card_Side_Dropdown_Items
                            (this.MyCard_Required_no_Sides.ToString());
                        this.scren_counter++;
                    }
                }
                else
                {
                    Form1.mainobj.Message_Box_Show("Please select the template.");
                    return;
                }
            }
            else
            {
                // The second press commits only if the profile screen's ok_chk_fun accepts its
                // input; otherwise the dialog stays on that screen.
                if (!User_Profile.fup.ok_chk_fun())
                    return;
                if (this.change_card_bk_n_values)
                    Form1.mainobj.Blank_Fresh_card = false;
                this.Assign_Card_Size();
                this.DialogResult = DialogResult.OK;
                // The start page closes itself with OK once this dialog returns OK (Ok_Button_Function);
                // closing it from here (Mono raises FormClosing at once) disposes it under its own
                // ShowDialog, whose loop then never ends.
            }
        }
        catch (Exception ex)
        {
            Form1.mainobj.Message_Box_Log(ex.Message);
        }
    }
    private void button2_Click(object sender, EventArgs e)
    {
        // Setting DialogResult on a form shown with ShowDialog ends its modal loop, and the caller
        // receives Cancel.
        this.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Sets AUTOSIZE on every OrientedTextLabel, matched by exact type, on each side that exists. A
    /// missing side is skipped rather than treated as an error.
    /// </summary>
    public void Font_Size_change()
    {
        try
        {
            if (MySample_Side_1 != null)
            {
                OrientedTextLabel textLabelSide1;
                foreach (Control controlInPanel in MySample_Side_1.Controls)
                {
                    if (controlInPanel.GetType() == typeof(OrientedTextLabel))
                    {
                        textLabelSide1 = (OrientedTextLabel)controlInPanel;
                        textLabelSide1.AUTOSIZE = true;
                    }
                }
            }
            if (MySample_Side_2 != null)
            {
                OrientedTextLabel textLabelSide2;
                foreach (Control controlInPanel in MySample_Side_2.Controls)
                {
                    if (controlInPanel.GetType() == typeof(OrientedTextLabel))
                    {
                        textLabelSide2 = (OrientedTextLabel)controlInPanel;
                        textLabelSide2.AUTOSIZE = true;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Form1.mainobj.Message_Box_Log(ex.Message);
        }
    }

    /// <summary>
    /// The custom-size checkbox follows the flag. Setting Checked from code raises CheckedChanged
    /// whenever the value actually changes.
    /// </summary>
    public void Enable_Disable_size_width_height_ctrl(bool enable_disable)
    {
        try
        {
            this.numericUpDown_width.Enabled = enable_disable;
            this.numericUpDown_height.Enabled = enable_disable;
            this.button_get_size_printr.Enabled = enable_disable;
            this.button_swap.Enabled = enable_disable;
            this.button_apply.Enabled = enable_disable;
            this.checkBox_custom_size.Checked = enable_disable;
        }
        catch (Exception ex)
        {
            Form1.mainobj.Message_Box_Log(ex.Message);
        }
    }
      
    }
}
