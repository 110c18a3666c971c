using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using ThoughtWorks.QRCode.Codec;
using System.IO;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Data.OleDb;
using DirectShowLib;
using System.Data.SqlClient;
using DataMatrix;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Data.Odbc;


namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Owner-draw handler for the font combo: each item's name is drawn in its own typeface, so
        /// the list previews every font. It runs once per visible item, and again for the edit
        /// area.
        /// </summary>
        private void Text_cb_font_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Background and focus are drawn before the early return below, so even a call with no
            // item repaints the selection highlight and the focus cue.
            e.DrawBackground();
            if (e.State != DrawItemState.None)
            {
                e.DrawFocusRectangle();
            }

            // An index of -1 arrives when the combo paints with nothing to draw; indexing Items
            // with it would throw.
            if (e.Index < 0)
            {
                return;
            }

            // The brush uses e.ForeColor, so the text colour follows the selected or unselected
            // state that DrawItemEventArgs reports.
            using (Brush textBrush = new SolidBrush(e.ForeColor))
            {
                String text = Text_cb_font.Items[e.Index].ToString();
                // Bold-italic 14pt is the starting font; it is kept only when the family has none
                // of the three styles tested below.
                Font objFont = new Font(text, 14, FontStyle.Bold | FontStyle.Italic);
                // The family is stored in the objFontFamily field, so after a repaint the field
                // holds whichever item was drawn last, not the selected one.
                objFontFamily = new FontFamily(text);

                // Vertical centring inside e.Bounds keeps 14pt text level in item rows of
                // differing height.
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;

                // Styles are tried in the order Regular, Bold, Italic. A family that offers only
                // Bold, for example, skips the first test and is drawn in plain Bold.
                if (objFontFamily.IsStyleAvailable(FontStyle.Regular))
                {
                    objFont = new Font(text, 14, FontStyle.Regular);
                }
                else if (objFontFamily.IsStyleAvailable(FontStyle.Bold))
                {
                    objFont = new Font(text, 14, FontStyle.Bold);
                }
                else if (objFontFamily.IsStyleAvailable(FontStyle.Italic))
                {
                    objFont = new Font(text, 14, FontStyle.Italic);
                }

                e.Graphics.DrawString(text, objFont, textBrush, e.Bounds, sf);
            }
        }

        /// <summary>
        /// Ensures one directory exists. Directory.CreateDirectory also builds any missing parent
        /// directories in the path.
        /// </summary>
        public void Check_And_Create_Folder(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// Creates the working folder tree under App_startup_Path that the other file paths in the
        /// form rely on.
        /// </summary>
        public void Check_All_Required_Folder_Exist()
        {
            // The folders are created in sequence, so the first failure, such as a read-only
            // install folder, stops the rest and is only logged.
            try
            {
                Check_And_Create_Folder(App_startup_Path + "\\Background");
                Check_And_Create_Folder(App_startup_Path + "\\Formats");
                Check_And_Create_Folder(App_startup_Path + "\\Images");
                Check_And_Create_Folder(App_startup_Path + "\\Mini_BG");
                Check_And_Create_Folder(App_startup_Path + "\\Templates");
                // "Templates" is created just above, and CreateDirectory would build it here
                // anyway if it were missing.
                Check_And_Create_Folder(App_startup_Path + "\\Templates\\AllType");
                Check_And_Create_Folder(App_startup_Path + "\\Templates\\All");
                Check_And_Create_Folder(App_startup_Path + "\\DataSet");
            }
            catch(Exception Exc)
            {
                mainobj.Message_Box_Log(Exc.Message);
            }
        }

        /// <summary>
        /// Resets the zoom to actual size, then redraws the card.
        /// </summary>
        public void Set_Zoom_Level_To_100_percent()
        {
            Set_Actual_Size_Zoom_index_to_100();
            Repaint_card_canvas();
            // Invalidate forces a repaint of the design panel, and PerformLayout updates its child
            // positions and scroll extents for the new size.
            panel_card_design.Invalidate();
            panel_card_design.PerformLayout();
        }

        /// <summary>
        /// Startup sequence: it hides panels, lays out the template area, creates folders and sets
        /// paths, loads settings and properties, fills the template lists, and then either opens
        /// the file in CALLING_ADDRESS or starts the new-card flow.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // msg_owner is set first, so that message boxes raised later in this method have
                // this form as their owner.
                msg_owner = this;

                panel_image_processing.Visible = false;
                panel_Text_Property.Visible = false;
                toolStripLabel_zoom_value_toolbar.Visible = false;

                // The notification panel is the only side panel left showing, and the text boxes
                // are cleared before any card is loaded.
                Hide_Panel_Other_Than_Notification_Panel();
                RHS_Notification_Panel(false);
                clear_textbox_values();

                // The output buttons (image, PDF, template, mail, print) get the highlight colour
                // from mainobj.
                toolStripButton_SAVE_as_IMG.BackColor = mainobj.Selected_Text_Focus_CLR;
                toolStripButton_Export_As_PDF.BackColor = mainobj.Selected_Text_Focus_CLR;
                
                toolStripButton_Save_As_Template.BackColor = mainobj.Selected_Text_Focus_CLR;
                toolStripButton_mail.BackColor = mainobj.Selected_Text_Focus_CLR;
                toolStripButton_PRINT.BackColor = mainobj.Selected_Text_Focus_CLR;

                // Splits the width left beside the category panel: 35% goes to backgrounds and the
                // rest, less a 30px gap, to samples. With a width of 1366 and a category panel of
                // 200, remain_wid is 1166, bg_wid is 408 by integer division, and the samples get
                // 728. The background panel then starts 5px to the right of the samples.
                int wid = this.ClientRectangle.Width;
                int remain_wid = wid - Templates_tbpnl_category.Width;
                int bg_wid = (remain_wid * 35) / 100;
                Templates_tbpnl_sample.Width = (remain_wid - bg_wid) - 30;
                Templates_tbpnl_Background.Width = bg_wid;
                Templates_tbpnl_Background.Location = new Point(Templates_tbpnl_sample.Location.X + Templates_tbpnl_sample.Width + 5,
                    Templates_tbpnl_sample.Location.Y);

                // The bottom and right margins match the design panel, so the card area looks like
                // one surface.
                panel_bottom.BackColor = panel_card_design.BackColor;
                panel_rite.BackColor = panel_card_design.BackColor;

                // These labels and containers fill their parents, which lets them resize with the
                // form.
                label_TXT_Data_Source.Dock = DockStyle.Fill;
                label_IMG_Data_Source.Dock = DockStyle.Fill;
                splitContainer_visitor.Dock = DockStyle.Fill;
                panel_start_label.Dock = DockStyle.Fill;

                toolStripButton_Excel_Data.Visible = false;
                toolStripButton_exl_data_from_datagrid.Visible = false;
                

                // In demo mode the share item is hidden, the buy items are shown, and the title
                // text is changed to the demo name.
                if (Program.YES_ITS_DEMO == true)
                {
                    toolStripMenuItem_share_IT.Visible = false;
                    buyNowToolStripMenuItem.Visible = true;
                    toolStrip_BUY_NOW.Visible = true;
                    SOFTWARE_NAME = "ELTETIX Business Card Maker Software (Demo)";
                }

                // The size-unit combo starts at its first entry, so its index is never -1 when it
                // is read later.
                pv_cb_sizein.SelectedIndex = 0;

                Text_textBox.ContextMenuStrip = text_box_contextMenuStrip;
                
                // Folders are created before the DataSet path below and the template loading are
                // used.
                Check_All_Required_Folder_Exist();
                toolStripMenuItem_view_gridlines.DisplayStyle = ToolStripItemDisplayStyle.Text;


                // The Excel column combos are placed exactly over the series combos, so switching
                // between the two modes only needs a visibility change.
                Text_cb_Excel_Col.Location = Text_cb_series.Location;
                Text_cb_Excel_Col.Size = Text_cb_series.Size;
                image_cb_excel_col.Location = imageediting_cb_series.Location;
                image_cb_excel_col.Size = imageediting_cb_series.Size;

                // The starting positions of the replace-card button and its label are saved so
                // that they can be put back later.
                rep_card_btn_loc = ribbonButton_replace_card.Location;
                // label93 is recorded together with the replace-card button.
                rep_card_label_loc = label93.Location;

                // App_data_Path is set here, and the DataSet folder path is built from
                // mainobj.App_data_Path with a trailing separator, so file names can be appended
                // to it directly.
                App_data_Path = App_startup_Path;
                Data_Set_Folder_Path = mainobj.App_data_Path + "\\DataSet\\";

                // This static switch turns off the WinForms check that throws when a control is
                // used from a thread other than its creator. It applies to every form in the
                // process.
                Control.CheckForIllegalCrossThreadCalls = false;

                // Email settings and the user-profile fill values are loaded or reset before any
                // card data is handled.
                Get_Email_Settings();

                MyFillUserProfileClass.Reset_FillUserProfile_Values();

                // The form is sized to the primary screen's working area before it is maximised,
                // which gives it a size for the time it is not maximised.
                Size = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
                WindowState = FormWindowState.Maximized;

                // The zoom index is reset before the right-hand properties are built and the
                // startup conditions run.
                Set_Actual_Size_Zoom_index_to_100();


                LOADING_RHS_Properties();
                

                Project_StartUp_Conditions();
                // Standard template categories are added before a category is selected below, so
                // the list has items to select.
                Add_Std_Temp_Category(false);
               

                // The category index is set to 1 and then to 0 with form_load at 0. A
                // SelectedIndexChanged event fires only when the index actually changes, so index
                // 0 is reached through a real change even if it was already selected. form_load
                // goes to 1 only after both selections.
                form_load = 0;
                Templates_listbox_category.SelectedIndex = 1;
                form_load = 0;
                Templates_listbox_category.SelectedIndex = 0;
                
                form_load = 1;


                // The preset and category combos get a default selection. If a combo has no items,
                // setting index 0 throws, and the catch at the end of this method exits the
                // application.
                if (card_cb_preset.SelectedIndex == -1)
                {
                    card_cb_preset.SelectedIndex = 0;
                }

                if (card_cb_category.SelectedIndex == -1)
                {
                    card_cb_category.SelectedIndex = 0;
                }

                // The card-size list is filled for the selected category. SelectedItem must be a
                // CARD_CATEGORY, or the cast throws.
                if (card_cb_category.SelectedIndex != -1)
                {
                    CARD_CATEGORY CARD_ITEM = (CARD_CATEGORY)card_cb_category.SelectedItem;
                    CardSize.Populate_ListBox_Acc_to_CardType(this.listBox1, CARD_ITEM);
                }

                // A non-empty CALLING_ADDRESS names a design file to open at startup. An empty one
                // leads to the new-card flow.
                if (CALLING_ADDRESS != string.Empty)
                {
                    // Each step below runs only if the file is extracted successfully. The order
                    // is: apply load conditions, record the file name, fill the data list, then
                    // set the title.
                    if (File_Extractor_FORM(CALLING_ADDRESS, true, false))
                    {
                        LOAD_CONDITIONS();
                        SaveAS_Filename = CALLING_ADDRESS;
                        Fill_Card_Data_List();
                        Software_title_name();
                        // loading_card is true while the front-side handler runs and is reset to
                        // false straight after, so that handler sees a load in progress.
                        mainobj.loading_card = true;

                        mainobj.toolStripButton_Front_Side_Click(sender, e);

                        mainobj.loading_card = false;

                        // After the front side is shown, the card is saved at the first stage,
                        // fitted to the window and flagged as being designed.
                        mainobj.Save_Card_First_Stage();

                        mainobj.CALL_Card_FiT_To_Window();

                        mainobj.Card_For_Design_Of_Not = true;
                    }
                    else
                    {
                        // On a bad file the method returns without starting the new-card flow, so
                        // no start page is shown.
                        Message_Box_Show("Log file is not valid.");
                        return;
                    }                    
                }
                else
                {
                    // With no file to open, the new-card handler runs. Its canvas check decides
                    // whether a save prompt comes first.
                    newToolStripMenuItem_Click(sender, e);
                }
            }
            catch(Exception exc)
            {
                // Any exception during startup is logged and the application is closed, so a
                // half-initialised form is never left in use.
                mainobj.Message_Box_Log(exc.Message);
                Application.Exit();
            }
        }
            
        /// <summary>
        /// Shows the start page and resets the per-card state, but only while no canvas exists. It
        /// does nothing when a canvas is present.
        /// </summary>
        public void Launch_New_Card_Options(object sender, EventArgs e)
        {
            try
            {
                if (canvas == null)
                {
                    Reset_Fill_User_Profile();

                    // The Excel batch source is cleared, so a new card does not pick up the path
                    // or table of the previous one.
                    ExcelBatching.MyExcelFile_Path = string.Empty;
                    ExcelBatching.MyExcel_Table = null;

                    if (Wizard_Mypanel != null)
                    {
                        Wizard_Mypanel = null;
                    }

                    Notification_label.Text = "";
                    lbl_properties_name.Text = "";

                    // The data list and properties button are hidden, and the notification panel
                    // is shown filling its area while the start page is open.
                    Hide_Data_List();

                    button_View_Properties.Visible = false;
                    Hide_Panel_Other_Than_Notification_Panel();
                    Notification_Panel.Visible = true;
                    Notification_Panel.Dock = DockStyle.Fill;

                    // loading_card stays true while the modal start page is shown and while any
                    // file is opened from it.
                    loading_card = true;
                    

                    Start_page sp = new Start_page(this);
                    // ShowDialog blocks until the start page closes. The start page gets this
                    // form, so it can set MyCard_StartPage_Option.
                    DialogResult res = sp.ShowDialog(this);
                    // The open-file dialog runs if the start page returned Yes or chose OpenFile,
                    // whichever result it closed with.
                    if (res == DialogResult.Yes || MyCard_StartPage_Option == StartPage_Option.OpenFile)
                    {
                        loading_card = true;
                        openToolStripMenuItem_Click(sender, e);
                        loading_card = false;
                    }

                    // Both loading flags are cleared whatever the start page returned, and then
                    // the selection state is checked again.
                    loading_card = false;
                    _LoadingRunning = false;
                    chk_any_design_is_selected_or_not();
                    // The start page is disposed here because a form shown with ShowDialog is not
                    // disposed when it closes.
                    sp.Dispose();
                    sp = null;
                    panel_card_design.Invalidate();
                    panel_card_design.PerformLayout();
                }
            }
            catch(Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Asks whether to save when there is current work, then starts the new-card flow.
        /// </summary>
        public void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                
                if (canvas != null)
                {

                    // The prompt appears when the design has never been saved ("Empty"), or when
                    // either side holds any controls, even if nothing changed since the last save.
                    if (SaveAS_Filename == "Empty" || canvas.Controls.Count > 0 || side2.Controls.Count > 0)
                    {
                        DialogResult dr = MessageBox.Show("Do you want to save changes before opening new document ? ", "Message",
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                        switch (dr)
                        {
                            case System.Windows.Forms.DialogResult.Yes:
                                mainobj.Show_Card_Canvas_And_Prop_Area(false);
                                // On Yes, startup conditions are reset only if the save succeeded.
                                // If the save dialog was cancelled they are skipped, and
                                // Launch_New_Card_Options does nothing while canvas is still
                                // non-null.
                                if (Save_DesignLog(false))
                                {
                                    Project_StartUp_Conditions();
                                }
                                break;
                            case System.Windows.Forms.DialogResult.No:
                                mainobj.Show_Card_Canvas_And_Prop_Area(false);
                                Project_StartUp_Conditions();
                                break;
                            // Cancel returns before Launch_New_Card_Options runs, so the current
                            // design stays open.
                            case System.Windows.Forms.DialogResult.Cancel:
                                return;
                            default:
                                break;
                        }
                    }

                }

                // This is reached on No, on a completed Yes, when the prompt was not needed, and
                // when there is no canvas at all.
                Launch_New_Card_Options(sender, e);
            }
            catch(Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
            
        }

        /// <summary>
        /// Saves the design file and returns true only when a file was written. A false return
        /// comes from a cancelled dialog, from the group-live or Excel modes without a file name,
        /// or from an exception.
        /// </summary>
        public bool Save_DesignLog(bool show_sv_msg = true)
        {
            try
            {
                // Both sides are prepared, the selected column is recorded and the group-mode
                // project is saved before the design file is written.
                Make_Sides_Ready_For_Print_Export_Image_n_PDF();

                bool _return = false;
                column_selected_index();

                Save_Group_Mode_Project(false, true, true);

                // "Empty" marks a design that has no file name yet. Only this case shows a Save As
                // dialog; after it, SaveAS_Filename holds the path and later saves take the else
                // branch.
                if (SaveAS_Filename == "Empty")
                {
                    // In group-live and Excel modes an unnamed design is not saved, and the method
                    // returns false.
                    if (MyCard_StartPage_Option != StartPage_Option.GroupLiveMode
                        && MyCard_StartPage_Option != StartPage_Option.ExcelMode)
                    {
                        SaveFileDialog save_file = new SaveFileDialog();
                        save_file.Title = "Save as";
                        save_file.Filter = "ELTETIX Business Card Maker (*.bzm)|*.bzm";
                        save_file.SupportMultiDottedExtensions = true;
                        // Any result other than Cancel is treated as a confirmed file name.
                        if (save_file.ShowDialog() != DialogResult.Cancel)
                        {
                            string _path = save_file.FileName;
                            string _extension = Path.GetExtension(_path);
                            _extension = _extension.ToLower();

                            // A name with a different extension gets ".bzm" appended, so
                            // "card.txt" becomes "card.txt.bzm". A name with no extension at all
                            // is left as it is, and ".BZM" passes because of the ToLower above.
                            if (_extension.Trim().Length > 0 && _extension != ".bzm")
                            {
                                _path = _path + ".bzm";
                            }

                            SaveAS_Filename = _path;

                            // The panels are normalised to 100% before the save and released
                            // afterwards, so the file does not depend on the current zoom.
                            Do_Normalize_My_Panels(100);
                            Save_Design_Log.SAVE_Design_Log_Function(SaveAS_Filename, Normalize_panel_1, Normalize_panel_2, this);
                            Do_Null_My_Normalize_Panels();
                            Software_title_name();

                            _return = true;

                            // Only the first save through the dialog can show the success message.
                            // Saves to an existing path are silent.
                            if (show_sv_msg)
                            {
                                Message_Box_Show("Design Log has been saved successfully.");
                            }
                        }
                        save_file.Dispose();
                        save_file = null;
                    }
                }
                else
                {
                    // A design that already has a path is written straight to it, with no dialog
                    // and no message.
                    Do_Normalize_My_Panels(100);
                    Save_Design_Log.SAVE_Design_Log_Function(SaveAS_Filename, Normalize_panel_1, Normalize_panel_2, this);
                    Do_Null_My_Normalize_Panels();

                    _return = true;
                }

                return _return;
            }
            catch(Exception exc)
            {
                // Any exception is logged and returned as false. Callers such as the new-card
                // handler then skip their follow-up step.
                mainobj.Message_Box_Log(exc.Message);
                return false;
            }
            
        }

        /// <summary>
        /// Applies a named theme. It sets the form colour, calls SetBase with a base and halo
        /// colour, then copies the colours to dependent bars and the colour-wheel controls.
        /// </summary>
        public void SetStyle(string Name)
        {
            // HaloColor is used only by the Dark and Nature cases. The other cases pass their halo
            // colour to SetBase directly.
            Color HaloColor = Color.White;
           

            // Name matching is exact and case-sensitive. "dark", for example, falls through to the
            // default case.
            switch (Name)
            {
                case "Dark":
                    this.BackColor = Color.FromArgb(88, 77, 69);
                    HaloColor = Color.FromArgb(200, 200, 200);
                    SetBase(87, 61, 53, HaloColor);

                    break;
                case "Nature":
                    this.BackColor = Color.FromArgb(78, 127, 52);
                    HaloColor = Color.FromArgb(254, 209, 94);
                    SetBase(73, 118, 46, HaloColor);
                    break;
                case "Dawn":
                    this.BackColor = Color.FromArgb(177, 108, 45);
                    SetBase(172, 99, 39, Color.FromArgb(254, 209, 94));
                    break;

                case "Corn":
                    this.BackColor = Color.FromArgb(230, 193, 106);
                    SetBase(225, 184, 100, Color.FromArgb(191, 219, 255));
                    break;

                case "Chocolate" :
                    this.BackColor = Color.FromArgb(87, 54, 34);
                    SetBase(82, 45, 28, Color.FromArgb(232, 80, 90));
                    break;

                case "Navy":
                    this.BackColor = Color.FromArgb(88, 121, 169);
                    SetBase(84, 112, 163, Color.FromArgb(254, 209, 94));
                    break;

                case "Ice":
                    this.BackColor = Color.FromArgb(235, 243, 236);
                    SetBase(228, 234, 230, Color.FromArgb(254, 209, 94));
                    break;

                case "Vanilla":
                    this.BackColor = Color.FromArgb(233, 243, 213);
                    SetBase(228, 234, 207, Color.FromArgb(254, 209, 94));
                    break;

                case "Canela":
                    this.BackColor = Color.FromArgb(235, 226, 197);
                    SetBase(228, 217, 191, Color.FromArgb(254, 209, 94));
                    break;

                case "Cake":
                    this.BackColor = Color.FromArgb(235, 213, 197);
                    SetBase(228, 204, 198, Color.FromArgb(254, 209, 94));
                    break;
                case "Paint":
                    this.BackColor = Color.FromArgb(190, 208, 232);
                    SetBase(190, 208, 232, Color.FromArgb(254, 209, 94));
                    break;
                // The default case also handles the "default" name passed by Form1_Shown and the
                // default menu item.
                default:
                    this.BackColor = Color.FromArgb(245, 250, 255);
                    SetBase(225, 225, 225, Color.FromArgb(254, 209, 94));
                    break;
                    

                
            }

            // These copies run after SetBase, because panel_top.BackColor is set inside SetBase
            // and is read here.
            label_start_msg.BackColor = this.BackColor;
            sm_lbl_active_side.BackColor = panel_top.BackColor;
            lbl_properties_name.BackColor = panel_top.BackColor;
            panel_Zoom_Toolbar.BackColor = panel_top.BackColor;
            panel_drawing_tool_bar.BackColor = this.BackColor;
            // The transparent tool strips take the form's colour outright: Mono's system renderer clears
            // a strip with its own BackColor, and a transparent clear turns black.
            Tools_toolstrip_VERT.BackColor = Tools_toolstrip.BackColor = toolStrip_st_toolbar.BackColor = toolStrip_status_bar.BackColor = this.BackColor;

            // The colour-wheel singletons are reached through static fields. If any of them is
            // null, the exception is logged and the remaining recolouring in this block is
            // skipped.
            try
            {
                UC_colorwheel.UC_colorobj.BackColor = this.BackColor;
                UC_colorwheel.UC_colorobj.panel1.BackColor = this.BackColor;
                // Only direct Panel children and their direct TrackBar children are recoloured.
                // The GetType() equality tests skip subclasses of Panel and TrackBar.
                foreach (Control C in UC_colorwheel.UC_colorobj.panel1.Controls)
                {
                    if (C.GetType() == typeof(Panel))
                    {
                        foreach (Control s in C.Controls)
                        {
                            if (s.GetType() == typeof(TrackBar))
                            {
                                TrackBar t = (TrackBar)s;
                                // The track bars take mainobj.BackColor, while the surrounding
                                // panels take this form's BackColor.
                                t.BackColor = mainobj.BackColor;
                            }
                        }
                    }


                }

                UC_colorwheel_text.UC_colorobj_text.BackColor = this.BackColor;

                UC_colorwheel_pic.UC_colorobj_pic.BackColor = this.BackColor;
                UC_colorwheel_pic.UC_colorobj_pic.panel1.BackColor = this.BackColor;

                // Every TabPage of the image tool tab control gets the form colour.
                foreach (Control tabp in UC_colorwheel_pic.UC_colorobj_pic.tabControl_img_tool_prop.Controls)
                {
                    if (tabp.GetType() == typeof(TabPage))
                    {
                        TabPage p = (TabPage)tabp;
                        p.BackColor = this.BackColor;

                    }
                }



            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }


        }    

        /// <summary>
        /// Derives the chrome colours from one base RGB: the menu, ribbon strip and side panels get
        /// (R-24, G-8, B+12). It also recolours colour-wheel track bars, ribbon tabs, panels and
        /// buttons, picking light or dark text from the base brightness.
        /// </summary>
        public void SetBase(int R, int G, int B, Color HaloColor)
        {
            try
            {
                // Layout is suspended during the recolouring and resumed at the end without
                // forcing a layout pass. An exception skips the resume, because the catch is
                // outside it.
                this.SuspendLayout();
                
                // For the default base (225,225,225) this gives (201,217,237). Color.FromArgb
                // throws if any component goes outside 0–255, which would end the method in the
                // outer catch.
                menuStrip1.BackColor = Color.FromArgb(R - 24, G - 8, B + 12);
                Notification_label.BackColor = mainobj.BackColor;

                // Each child of panel_color_wheel is matched by exact type. A TabControl, a text
                // colour wheel and a Panel that holds a picture colour wheel are each walked down
                // to their TrackBars.
                foreach (Control c in panel_color_wheel.Controls)
                {
                    
                    if (c.GetType() == typeof(TabControl))
                    {
                        foreach (Control tabs in c.Controls)
                        {
                            
                            if (tabs.GetType() == typeof(TabPage))
                            {
                                TabPage t = (TabPage)tabs;
                                t.BackColor = mainobj.BackColor;

                                if (tabs.Controls.Count != 0)
                                {
                                    Control tab = tabs.Controls[0];

                                    if (tab.GetType() == typeof(UC_colorwheel))
                                    {
                                        // The UC_colorwheel is taken to have its content container
                                        // at Controls[0]. Only that container's Panel children are
                                        // searched for TrackBars.
                                        Control p100 = tab.Controls[0];

                                        foreach (Control p1001 in p100.Controls)
                                        {
                                            if (p1001.GetType() == typeof(Panel))
                                            {
                                                foreach (Control s in p1001.Controls)
                                                {
                                                    
                                                    if (s.GetType() == typeof(TrackBar))
                                                    {
                                                        TrackBar tb = (TrackBar)s;
                                                        tb.BackColor = mainobj.BackColor;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                    // The text colour wheel's own parent is also recoloured, so the area around it
                    // matches.
                    if (c.GetType() == typeof(UC_colorwheel_text))
                    {
                        
                        c.BackColor = mainobj.BackColor;

                        // The text wheel's parent and its Controls[0] are used without a null or
                        // count check.
                        c.Parent.BackColor = mainobj.BackColor;
                        Control p100 = c.Controls[0];

                        foreach (Control p1001 in p100.Controls)
                        {
                            if (p1001.GetType() == typeof(Panel))
                            {
                                foreach (Control s in p1001.Controls)
                                {
                                    if (s.GetType() == typeof(TrackBar))
                                    {
                                        TrackBar t = (TrackBar)s;
                                        t.BackColor = mainobj.BackColor;
                                    }
                                }
                            }
                        }
                    }
                    // A plain Panel child is recoloured, and any UC_colorwheel_pic directly inside
                    // it has its track bars recoloured.
                    if (c.GetType() == typeof(Panel))
                    {
                        Panel p = (Panel)c;
                        p.BackColor = mainobj.BackColor;

                        foreach (Control c1 in c.Controls)
                        {
                            if (c1.GetType() == typeof(UC_colorwheel_pic))
                            {
                                Control p100 = c1.Controls[0];

                                foreach (Control p1001 in p100.Controls)
                                {
                                    if (p1001.GetType() == typeof(Panel))
                                    {
                                        foreach (Control s in p1001.Controls)
                                        {
                                            if (s.GetType() == typeof(TrackBar))
                                            {
                                                TrackBar t = (TrackBar)s;
                                                t.BackColor = mainobj.BackColor;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }



                }

                // The ribbon holds a TabStrip and a TabPageSwitcher. Each is handled by its own
                // block below.
                foreach (Control c in panel_Ribbon.Controls)
                {
                    // The TabStrip renderer takes the halo colour and a base colour 4,3,3 steps
                    // brighter. The cast assumes the renderer is a TabStripProfessionalRenderer.
                    if (typeof(TabStrip) == c.GetType())
                    {
                        ((TabStripProfessionalRenderer)(((TabStrip)c).Renderer)).HaloColor = HaloColor;

                        ((TabStripProfessionalRenderer)(((TabStrip)c).Renderer)).BaseColor  = Color.FromArgb(R + 4, G + 3, B + 3);

                        // Each ribbon item has its own try, so one failing tab does not stop the
                        // others.
                        for (int i = 0; i < ((TabStrip)c).Items.Count; i++)
                        {
                            try
                            {
                                ToolStripItem item = ((TabStrip)c).Items[i];
                                if (item.GetType() == typeof(Tab))
                                {
                                    Tab tst = (Tab)((TabStrip)c).Items[i];

                                    // Text colour follows HSL brightness, (max+min)/2/255. For
                                    // Dark's base (87,61,53) this is (87+53)/510 ≈ 0.27, so the
                                    // tabs get light text (163,132,119). Ice's base (228,234,230)
                                    // gives about 0.90 and takes the dark branch.
                                    if ((Color.FromArgb(R, G, B).GetBrightness()) < 0.5)
                                    {
                                        try
                                        {
                                            // If the lightened colour overflows, for example R=200
                                            // gives 276, FromArgb throws and the catch sets
                                            // near-white (250,250,250).
                                            tst.ForeColor = Color.FromArgb(R + 76, G + 71, B + 66);
                                        }
                                        catch(Exception exc)
                                        {
                                            mainobj.Message_Box_Log(exc.Message);
                                            tst.ForeColor = Color.FromArgb(250,250, 250);
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // In this branch the second assignment decides the
                                            // result, so light themes end with tab text at
                                            // (10,10,10).
                                            tst.ForeColor = Color.FromArgb(R - 96, G - 91, B - 86);
                                            tst.ForeColor = Color.FromArgb(10,10,10);
                                        }
                                        catch(Exception exc)
                                        {
                                            mainobj.Message_Box_Log(exc.Message);
                                            tst.ForeColor = Color.FromArgb(10, 10, 10);
                                        }
                                    }
                                }
                            }
                            catch(Exception exc)
                            {
                                mainobj.Message_Box_Log(exc.Message);
                            }
                        }


                        // The strip, left panel, top panel and ribbon panel share the menu colour.
                        // panel_top's new value is later read by SetStyle.
                        c.BackColor = Color.FromArgb(R - 24, G - 8, B + 12);

                        panel_left.BackColor = Color.FromArgb(R - 24, G - 8, B + 12);
                        panel_top.BackColor = Color.FromArgb(R - 24, G - 8, B + 12);
                        panel_Ribbon.BackColor = Color.FromArgb(R - 24, G - 8, B + 12);
                    }
                    // The page switcher repeats the same brightness rule for its pages, panels and
                    // ribbon buttons. Each panel's "on" colour is 16,11,6 steps brighter than the
                    // base.
                    if (typeof(TabPageSwitcher) == c.GetType())
                    {
                        c.BackColor = Color.FromArgb(R - 24, G - 8, B + 12);

                        foreach (Control p in c.Controls)
                        {
                            if (typeof(TabStripPage) == p.GetType())
                            {
                                ((TabStripPage)p).BaseColor = Color.FromArgb(R, G, B);
                                ((TabStripPage)p).BaseColorOn = Color.FromArgb(R, G, B);
                                foreach (Control p1 in p.Controls)
                                {
                                    if (typeof(TabPanel) == p1.GetType())
                                    {
                                        // This is the same brightness split as for the tabs: light
                                        // text on dark bases, with (10,10,10) as the result on
                                        // light ones.
                                        if ((Color.FromArgb(R, G, B).GetBrightness()) < 0.5)
                                        {
                                            try
                                            {
                                                p1.ForeColor = Color.FromArgb(R + 76, G + 71, B + 66);
                                            }
                                            catch(Exception exc)
                                            {
                                                mainobj.Message_Box_Log(exc.Message);
                                                p1.ForeColor = Color.FromArgb(250, 250, 250);
                                            }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                p1.ForeColor = Color.FromArgb(R - 96, G - 91, B - 86);
                                                p1.ForeColor = Color.FromArgb(10, 10, 10);
                                            }
                                            catch(Exception exc)
                                            {
                                                mainobj.Message_Box_Log(exc.Message);
                                                p1.ForeColor = Color.FromArgb(10, 10, 10);
                                            }
                                        }
                                        ((TabPanel)p1).BaseColor = Color.FromArgb(R, G, B);
                                        ((TabPanel)p1).BaseColorOn = Color.FromArgb(R + 16, G + 11, B + 6);


                                        // Only RibbonButtons that are direct children of a
                                        // TabPanel are recoloured. Their InfoColor is the base
                                        // colour itself.
                                        foreach (Control p2 in p1.Controls)
                                        {
                                            if (typeof(RibbonButton) == (p2.GetType()))
                                            {
                                                ((RibbonButton)p2).InfoColor = Color.FromArgb(R, G, B);
                                                RibbonButton btn = (RibbonButton)p2;

                                                if ((Color.FromArgb(R, G, B).GetBrightness()) < 0.5)
                                                {
                                                    try
                                                    {
                                                        btn.ForeColor = Color.FromArgb(R + 76, G + 71, B + 66);
                                                    }
                                                    catch(Exception exc)
                                                    {
                                                        mainobj.Message_Box_Log(exc.Message);
                                                        btn.ForeColor = Color.FromArgb(250, 250, 250);
                                                    }
                                                }
                                                else
                                                {
                                                    try
                                                    {
                                                        btn.ForeColor = Color.FromArgb(R - 96, G - 91, B - 86);
                                                        btn.ForeColor = Color.FromArgb(10, 10, 10);
                                                    }
                                                    catch(Exception exc)
                                                    {
                                                        mainobj.Message_Box_Log(exc.Message);
                                                        btn.ForeColor = Color.FromArgb(10, 10, 10);
                                                    }
                                                }

                                            }
                                        }

                                    }

                                }

                            }

                        }
                    }
                }
                // The selected-option colour and the view button image are set again after the
                // base colours have changed.
                Set_Sel_Option_Back_Color();
                view_buton_bk_image();

                this.ResumeLayout(false);
            }
            catch(Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }
        
        /// <summary>
        /// The default theme is applied once the form is first shown, after Form1_Load has built
        /// and positioned the controls it recolours.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            SetStyle("default");
        }


        /// <summary>
        /// Clears all six theme checks, applies the default theme, then checks the clicked item.
        /// The cast assumes the sender is a ToolStripMenuItem.
        /// </summary>
        private void defaultToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            defaultToolStripMenuItem.Checked = false;
            azureToolStripMenuItem.Checked = false;
            theme2ToolStripMenuItem.Checked = false;
            theme3ToolStripMenuItem.Checked = false;
            theme4ToolStripMenuItem.Checked = false;
            theme5ToolStripMenuItem.Checked = false;
            SetStyle("default");
            ((ToolStripMenuItem)sender).Checked = true;
        }

        /// <summary>
        /// The azure menu item applies the "Paint" theme, with the same clear-then-check handling
        /// of the menu ticks.
        /// </summary>
        private void azureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            defaultToolStripMenuItem.Checked = false;
            azureToolStripMenuItem.Checked = false;
            theme2ToolStripMenuItem.Checked = false;
            theme3ToolStripMenuItem.Checked = false;
            theme4ToolStripMenuItem.Checked = false;
            theme5ToolStripMenuItem.Checked = false;
            SetStyle("Paint");
            ((ToolStripMenuItem)sender).Checked = true;

        }

        /// <summary>
        /// The theme2 menu item applies the "Ice" theme. It clears all six checks first, so only
        /// the clicked item ends up checked.
        /// </summary>
        private void theme2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            defaultToolStripMenuItem.Checked = false;
            azureToolStripMenuItem.Checked = false;
            theme2ToolStripMenuItem.Checked = false;
            theme3ToolStripMenuItem.Checked = false;
            theme4ToolStripMenuItem.Checked = false;
            theme5ToolStripMenuItem.Checked = false;
            SetStyle("Ice");
            ((ToolStripMenuItem)sender).Checked = true;
        }
    }
}
