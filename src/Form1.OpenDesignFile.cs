/*
 * Opens a saved card design and puts the form into editing state around it. The Open menu handler
 * offers to save current work, asks for a .bzm or .idd file and passes it to File_Extractor_FORM.
 * That method copies the settings read by OpenLog into form fields, mounts the two side panels in
 * panel_card_design, wires events and sets up the panels for the start-page mode. LOAD_CONDITIONS
 * then switches menus and toolbars on, and chk_any_design_is_selected_or_not enables or disables
 * the tabs from mainobj.Card_For_Design_Of_Not. Other helpers size the split containers, merge
 * template controls into the sides, renumber tab order and collect visitor-mode label and field
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region Easy Use Start Page Buttons Event (Add Standard Template)

        /// <summary>
        /// Refills the template category list with two entries, the built-in card category and the
        /// user-defined label. The parameter only decides whether the first entry gets selected,
        /// which lets callers choose whether a selection-change handler runs.
        /// </summary>
        public void Add_Std_Temp_Category(bool sel_index = true)
        {
            try
            {
                Templates_listbox_category.Items.Clear();
                // template_name is a form field, so each call replaces the array other code sees
                // with this two-entry version.
                template_name = new string[2];
                template_name[0] = "Card Templates";
                template_name[1] = User_Defined_Template_Label;
                Templates_listbox_category.Items.AddRange(template_name);
                // Index 0 is "Card Templates"; when sel_index is false the list is left with
                // nothing selected.
                if (sel_index)
                {
                    Templates_listbox_category.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        #region Easy Use Start Page Buttons Event (Add Visitor Template)

        /// <summary>
        /// Builds the visitor-mode category list: the same two entries as the standard list plus
        /// "Paper Slip" at index 2.
        /// </summary>
        public void Add_Visitor_Temp_Category(int sel_index)
        {
            try
            {
                Templates_listbox_category.Items.Clear();
                template_name = new string[3];
                template_name[0] = "Card Templates";
                template_name[1] = User_Defined_Template_Label;
                template_name[2] = "Paper Slip";
                Templates_listbox_category.Items.AddRange(template_name);
                // sel_index must be 0, 1 or 2. Any other value makes the ListBox throw
                // ArgumentOutOfRangeException, which the catch below logs, leaving the three items
                // loaded but unselected.
                Templates_listbox_category.SelectedIndex = sel_index;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        #region Load Conditions

        /// <summary>
        /// Puts the toolbars and menus into the state used right after a design is loaded. It
        /// enables broadly and then disables the items that need a selection or clipboard content.
        /// The order of these steps matters, because the blanket loops would otherwise switch those
        /// items back on.
        /// </summary>
        public void LOAD_CONDITIONS()
        {
            try
            {
                #region <<< Now Enable Text Editing Controls >>>

                // Data-source pickers and View buttons on the image and text editing tabs become
                // usable once a card is present.
                imageediting_cb_selectsource.Enabled = true;
                imageediting_cb_series.Enabled = true;
                imageediting_btn_view.Enabled = true;
                Text_cb_datasource.Enabled = true;
                Text_cb_series.Enabled = true;
                Text_btn_view.Enabled = true;

                #endregion

                // Enable Status Strip Label
                toolStrip_status_bar.Enabled = true;
                // Status-bar buttons for the template and the user profile are switched on along
                // with the strip itself.
                toolStripButton_status_bar_template.Enabled = true;
                toolStripButton__status_bar_user_profile.Enabled = true;

                // USER PROFILE
                usery_profile_ribbon.Enabled = true;
                toolStripMenuItem_User_Profile.Enabled = true;

                // Need To Enable All Tools
                Tools_toolstrip.Enabled = true;
                // The vertical toolbar is enabled with the horizontal one. It is set directly: while
                // a modal start dialog runs, Mono reports this form, and so every control on it, as
                // disabled, and reading the horizontal one back would give false.
                Tools_toolstrip_VERT.Enabled = true;

                // Need To Enable All Zoom
                ZoomToolStrip.Enabled = true;

                // Need To Enable All Menu From Background Color + Need To Enable All Menu From Format Menu
                // Now Enable All Menu Items + For This invoke click event for view
                // For "File" || "Edit" || "Zoom" || "DataBase"
                foreach (ToolStripMenuItem toolStripMenuItem in menuStrip1.Items)
                {
                    // Every item under every top-level menu is enabled here. The edit and format
                    // menus are switched off again further down, so this loop must run before
                    // those lines.
                    foreach (ToolStripItem Data in toolStripMenuItem.DropDownItems)
                    {
                        Data.Enabled = true;
                    }
                }

                ///////////// Need To Enable Other All Strip Controls Are Here /////////////
                // Need To Enable All ToolStrip Items
                foreach (ToolStripItem Data in toolStrip_st_toolbar.Items)
                {
                    // Each item on the standard toolbar is enabled as a baseline; the specific
                    // buttons below are then set back to false.
                    Data.Enabled = true;
                }

                // For Edit Menu Disable Cut / Copy / Past / Delete
                toolStrip_UNDO.Enabled = false;
                // Undo, redo and the clipboard actions start disabled because nothing has been
                // edited, selected or copied yet on a freshly loaded card.
                toolStrip_REDO.Enabled = false;
                toolStrip_CUT.Enabled = false;
                toolStrip_COPY.Enabled = false;
                toolStrip_PASTE.Enabled = false;
                toolStrip_DELETE.Enabled = false;

                // For Format Menu Disable Bring To Front / To Back
                toolStrip_B_FRONT.Enabled = false;
                toolStrip_SND_BACK.Enabled = false;

                // For Format Menu Disable Lock / Unlock Menu
                toolStrip_LOCK.Enabled = false;
                toolStrip_UNLOCK.Enabled = false;

                // For Other Disable Print Control / This Block
                toolStrip_PRINT_CTRL.Enabled = false;
                toolStrip_PRINT_BLOCK.Enabled = false;

                // DISABLE ALIGNMENT MENU5.
                toolStripDropDown_ALIGNMENT.Enabled = false;
                // Each alignment sub-item copies the dropdown's state, which was just set to
                // false, so all seven end up disabled together.
                toolStripMenuItem_A_Left.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                toolStripMenuItem_A_Rite.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                toolStripMenuItem_A_Top.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                toolStripMenuItem_A_Bottom.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                toolStripMenuItem_A_H_Center.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                toolStripMenuItem_A_V_Center.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                toolStripMenuItem_Full_Center.Enabled = toolStripDropDown_ALIGNMENT.Enabled;

                // NOW ENABLE OTHER SUB MENU ON STATUS STRIP CURRENTLY USE "FORMAT MENU DROP DOWN VALUES"
                toolStripButton_to_Frnt.Enabled = toolStrip_B_FRONT.Enabled;
                // These status-strip buttons mirror the format-menu items set above, so they also
                // end up disabled.
                toolStripButton_to_Back.Enabled = toolStrip_SND_BACK.Enabled;

                // Lock and unlock buttons follow the format-menu lock items, which are false at
                // this point.
                toolStripButton_Lock.Enabled = toolStrip_LOCK.Enabled;
                toolStripButton_Unclock.Enabled = toolStrip_UNLOCK.Enabled;

                // The properties button is tied to the bring-to-front item's state rather than
                // having its own, so it is disabled here as well.
                toolStripButton_show_prop.Enabled = toolStrip_B_FRONT.Enabled;

                panel_align_toolbar.Visible = true;

                ////////////////////// <<<< ############## >>>> ////////////////////
                // Now Disable For Paste As In Initial Case Can't Do Paste
                foreach (ToolStripItem Data in editToolStripMenuItem.DropDownItems)
                {
                    // The whole Edit dropdown is disabled after the blanket enable above; paste is
                    // then switched off explicitly in both the menu and the toolbar.
                    Data.Enabled = false;
                }

                foreach (ToolStripItem Data in formatesToolStripMenuItem.DropDownItems)
                {
                    Data.Enabled = false;
                }
                pastToolStripMenuItem.Enabled = false;
                toolStrip_PASTE.Enabled = false;

                // Now For New Function
                gridPropertiesToolStripMenuItem.Enabled = true;
                // Grid and zoom entries are re-enabled after the format and edit dropdowns were
                // cleared, so they stay usable on a card with no selection.
                toolStrip_GRID.Enabled = true;

                fitToWindowToolStripMenuItem.Enabled = true;
                actualSizeToolStripMenuItem.Enabled = true;
                zoomToolStripMenuItem.Enabled = true;
                // Manage Front - Back Button Enable / Disable
                // Searcsh For Required Sides And Based On It Enable/Disable Front Or Back Button
                if (Required_no_of_sides == 1)
                {
                    // Required_no_of_sides chooses the argument: 1 passes "F" and 2 passes "B".
                    // Any other value calls neither branch, which leaves the front/back buttons
                    // unchanged.
                    toolStripButton_status_bar_front.Select();
                    front_back_card_button_enable_disable("F");
                }
                if (Required_no_of_sides == 2)
                {
                    toolStripButton_status_bar_front.Select();
                    front_back_card_button_enable_disable("B");
                }

                // pb is created lazily and reused; it is only built here if no earlier step
                // created it.
                if (pb == null)
                {
                    pb = new PickBox(this);
                }

                if (MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                {
                    // For Visitor Mode
                    Add_Visitor_Temp_Category(0);
                }
                else
                {
                    // Any start-page option other than SingleLiveMode gets the two-entry standard
                    // category list with its first item selected. Visitor mode instead gets the
                    // three-entry list with index 0 selected.
                    Add_Std_Temp_Category(true);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        #region Check Condition

        /// <summary>
        /// Syncs the editing tabs and side panels with mainobj.Card_For_Design_Of_Not. With no
        /// design, the form is reset and the batch tab is shown; with a design, the tabs are
        /// enabled and the template tab is shown.
        /// </summary>
        public void chk_any_design_is_selected_or_not()
        {
            // This reads the flag on mainobj, not on this instance, so callers must set
            // mainobj.Card_For_Design_Of_Not before calling.
            if (mainobj.Card_For_Design_Of_Not == false)
            {
                // The startup reset runs before the tabs are disabled, and the rulers and
                // right-hand property panel are then hidden.
                Project_StartUp_Conditions();
                tab_templates.Enabled = false;
                tab_textediting.Enabled = false;
                tab_imgediting.Enabled = false;
                tab_view.Enabled = false;
                tab_symbol.Enabled = false;

                View_chb_rulers.Checked = false;
                panel_RHS_prop.Visible = false;
                RHS_Notification_Panel(false);
                // Call For Batch Tab Image
                Batch_Tab_Click_N_Show();
            }
            else
            {
                // With a design open, all five editing tabs are enabled, rulers are turned on and
                // the notification panel gives way to the property panel.
                tab_templates.Enabled = true;
                tab_textediting.Enabled = true;
                tab_imgediting.Enabled = true;
                tab_view.Enabled = true;
                tab_symbol.Enabled = true;

                View_chb_rulers.Checked = true;
                Notification_Panel.Visible = false;
                panel_RHS_prop.Visible = true;

                Template_Tab_Click_N_Show();
            }
        }

        #endregion

        #region Open Menu Event

        /// <summary>
        /// Handles File &gt; Open. If a canvas exists, the user may save, discard or cancel first.
        /// The file dialog runs only when canvas is null once that step has finished. After a
        /// successful load, the method runs the mode-specific setup, LOAD_CONDITIONS, the card data
        /// list, front-side selection, the first undo stage and fit-to-window, in that order.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult diaresult;
                // A non-null canvas means a design is in memory, so the user is asked about
                // unsaved work before anything is replaced.
                if (canvas != null)
                {
                    // The prompt appears when the file has never been named ("Empty") or either
                    // side holds any control. Otherwise the form is reset without asking.
                    if ((SaveAS_Filename == "Empty" || canvas.Controls.Count > 0 || side2.Controls.Count > 0) == true)
                    {
                        diaresult = MessageBox.Show("Do you want to save changes before opening document ? ", "Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                        switch (diaresult)
                        {
                            // Yes: the canvas area is hidden and the design saved. The startup
                            // reset runs only if Save_DesignLog returns true, so a failed save
                            // leaves the current state in place.
                            case DialogResult.Yes:
                                mainobj.Show_Card_Canvas_And_Prop_Area(false);
                                if (Save_DesignLog(false) == false)
                                {

                                }
                                else
                                {
                                    Project_StartUp_Conditions();
                                }
                                break;

                            // No: the work is discarded by hiding the canvas area and resetting
                            // without saving.
                            case DialogResult.No:
                                mainobj.Show_Card_Canvas_And_Prop_Area(false);
                                Project_StartUp_Conditions();
                                break;

                            // Cancel returns at once, so neither the reset nor the open dialog
                            // runs.
                            case DialogResult.Cancel:
                                return;
                        }

                    }
                    else
                    {
                        Project_StartUp_Conditions();
                    }
                }

                // OPEN DESIGN THROUGH OPEN MENU
                if (canvas == null)
                {
                    try
                    {
                        // The design flag is cleared and the tabs are synced before the dialog
                        // opens, and any Excel entry is removed from the data-source combo. A
                        // design that fails to load therefore leaves no stale state behind.
                        mainobj.Card_For_Design_Of_Not = false;
                        chk_any_design_is_selected_or_not();
                        mainobj.Remove_Excel_In_Data_Source_Combo();
                        // The filter offers both .bzm and .idd under one entry. CheckFileExists
                        // and CheckPathExists make the dialog reject names that do not exist.
                        OpenFileDialog openFileDialog1 = new OpenFileDialog();
                        openFileDialog1.Filter = "ELTETIX Business Card Maker (*.bzm)|*.bzm;*.idd";
                        openFileDialog1.Title = "Open";
                        openFileDialog1.CheckFileExists = true;
                        openFileDialog1.CheckPathExists = true;
                        openFileDialog1.DefaultExt = "*.bzm";
                        openFileDialog1.RestoreDirectory = true;
                        openFileDialog1.AddExtension = true;
                        openFileDialog1.ValidateNames = true;
                        // Any result other than Cancel is treated as a chosen file.
                        if (openFileDialog1.ShowDialog(this) != DialogResult.Cancel)
                        {
                            // Path.GetExtension returns the dot as well, for example ".BZM". After
                            // lowercasing and removing the first character this becomes "bzm", so
                            // the check below does not depend on case.
                            string file_extension = Path.GetExtension(openFileDialog1.FileName);
                            file_extension = file_extension.ToLower();
                            if (file_extension.Substring(0, 1) == ".")
                            {
                                file_extension = file_extension.Remove(0, 1);
                            }
                            // Only the two known extensions reach the loader; anything else gets
                            // the same "not valid" message as a file that fails to parse.
                            if (file_extension == "bzm" || file_extension == "idd")
                            {
                                // loading_card is raised before extraction so handlers fired while
                                // controls are being populated can tell a load is in progress.
                                mainobj.loading_card = true;

                                clear_textbox_values();
                                // SaveAS_Filename is set before extraction, so the opened path
                                // becomes the save target even though the load may still fail.
                                SaveAS_Filename = openFileDialog1.FileName;
                                // The second argument true marks this as opening a saved log
                                // rather than a sample, and false means this is not an orientation
                                // change. File_Extractor_FORM returns false when the file cannot
                                // be read or an exception was logged.
                                if (File_Extractor_FORM(openFileDialog1.FileName, true, false))
                                {
                                    // In visitor mode the visitor database buttons are shown and
                                    // the title is set with _LoadingRunning raised; the profile
                                    // button is hidden. Template and Wizard modes show the profile
                                    // button instead.
                                    if (mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                                    {
                                        Show_Visitor_DB_buttons(true);
                                        _LoadingRunning = true;
                                        mainobj.Title_For_Visitor();
                                        _LoadingRunning = false;
                                        Show_Hide_User_Profile_Button(false);
                                    }
                                    else if (mainobj.MyCard_StartPage_Option == StartPage_Option.Template || mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
                                    {
                                        Show_Hide_User_Profile_Button(true);
                                    }

                                    // This instance's design flag is set and the menus enabled.
                                    // The front side is then activated with loading_card raised so
                                    // its click handler knows it is part of a load, and the flag
                                    // is lowered before the first undo stage is saved.
                                    Card_For_Design_Of_Not = true;
                                    LOAD_CONDITIONS();
                                    Fill_Card_Data_List();
                                    mainobj.loading_card = true;
                                    mainobj.toolStripButton_Front_Side_Click(sender, e);
                                    mainobj.loading_card = false;
                                    Save_Card_First_Stage();
                                    mainobj.CALL_Card_FiT_To_Window();
                                }
                                else
                                {
                                    // File_Extractor_FORM returned false, so the content could not
                                    // be used.
                                    Message_Box_Show("Open file is not valid.");
                                }
                            }
                            else
                            {
                                Message_Box_Show("Open file is not valid.");
                            }
                        }
                        else
                        {
                            // DESIGN NOT OPEN SO NO DESIGN SELECTED
                            mainobj.Card_For_Design_Of_Not = false;
                            // A cancelled dialog leaves no design open, so the card canvas and
                            // property area stay hidden.
                            mainobj.Show_Card_Canvas_And_Prop_Area(false);
                        }
                        // The dialog is disposed explicitly. The tab state is then re-synced from
                        // mainobj.Card_For_Design_Of_Not whether the open succeeded, failed or was
                        // cancelled.
                        openFileDialog1.Dispose();
                        chk_any_design_is_selected_or_not();
                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        #region Get and Set HigestTab_Index Value

        /// <summary>
        /// FUNCTION TO GET THE HIGETST TAB INDEX VALUE
        /// </summary>
        private int Get_Highest_TabIndex_Value(Mypanel Side)
        {
            // Starts from 1 so the result is at least 2, even for a panel with no controls or only
            // tab index 0. Example: tab indexes 0, 4 and 3 give 4, and the method returns 5.
            int HIGHEST_TAB_INDEX = 1; // == MINIMUM_TAB_INDEX
            foreach (Control control in Side.Controls)
            {
                // Every child is counted, not just text labels, so the returned value lies above
                // any tab index already used on that side.
                if (HIGHEST_TAB_INDEX < control.TabIndex)
                {
                    HIGHEST_TAB_INDEX = control.TabIndex;
                }
            }
            // The extra one makes the result the first free index rather than the highest one in
            // use.
            return HIGHEST_TAB_INDEX + 1;
        }
        /// <summary>
        /// FUNCTION FOR SETING ALL TEXT DESIGNS FOR FRONT OR BACK SIDE
        /// </summary>
        private void SET_All_TextControl_BringToFront(Mypanel Side, int Higest_Tab_Index)
        {
            // Gives each OrientedTextLabel on the side a consecutive tab index starting at
            // Higest_Tab_Index and raises it to the top of the z-order. Text therefore ends up
            // drawn above pictures and shapes, in the order the labels are enumerated.
            int HIGHEST_TAB_INDEX = Higest_Tab_Index;
            foreach (Control control in Side.Controls)
            {
                // Exact type comparison, so only OrientedTextLabel itself matches and any subclass
                // of it is skipped.
                if (control.GetType() == typeof(OrientedTextLabel))
                {
                    // With a start of 6 and three text labels, they receive 6, 7 and 8.
                    control.TabIndex = HIGHEST_TAB_INDEX;
                    control.BringToFront();
                    HIGHEST_TAB_INDEX++;
                }
            }
        }
        #endregion

        #region Manage Window Slider

        /// <summary>
        /// Moves the property splitter so the right-hand panel is as wide as groupBox_Card_Shape
        /// plus a 60-pixel margin.
        /// </summary>
        public void Manage_Right_Property_Slider()
        {
            try
            {
                // Example: a container 900 wide and a group box 300 wide give d = 900 − 300 − 60 =
                // 540.
                int d = mainobj.splitContainer_property.Width - mainobj.groupBox_Card_Shape.Width - 60;
                // The distance is assigned only when it differs, so a layout already in place is
                // not re-applied.
                if (mainobj.splitContainer_property.SplitterDistance != d)
                {
                    mainobj.splitContainer_property.SplitterDistance = d;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Sets the visitor split for live single mode: the left panel of splitContainer_visitor is
        /// shown and the group list panel is collapsed. The splitter is then sized to two
        /// label-group widths, and the property splitter is adjusted last.
        /// </summary>
        public void Manage_Visitor_Mode_Slider()
        {
            try
            {
                // Collapse state and visibility are set together so the panel both takes space and
                // is drawn.
                if (mainobj.splitContainer_visitor.Panel1Collapsed == true)
                {
                    mainobj.splitContainer_visitor.Panel1Collapsed = false;
                    mainobj.splitContainer_visitor.Panel1.Show();
                }
                // Visitor mode has no group list, so that container's first panel is collapsed and
                // hidden.
                if (mainobj.splitContainer_GP_LIST_n_Entry_Feild.Panel1Collapsed == false)
                {
                    mainobj.splitContainer_GP_LIST_n_Entry_Feild.Panel1Collapsed = true;
                    mainobj.splitContainer_GP_LIST_n_Entry_Feild.Panel1.Hide();
                }
                int d;
                {

                    // Two group-box widths plus 80 pixels: a group box 150 wide gives d = 380.
                    d = (mainobj.groupBox_label_on_card.Width * 2) + 80;
                }
                if (mainobj.splitContainer_visitor.SplitterDistance != d)
                {
                    mainobj.splitContainer_visitor.SplitterDistance = d;
                }
                // The right-hand splitter is recalculated after the left one has moved, so both
                // reflect the current widths.
                mainobj.Manage_Right_Property_Slider();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Excel and group mode counterpart of the visitor layout. It shows the group list panel as
        /// well and uses three group-box widths, because the list sits beside the label and field
        /// columns. Any exception here is discarded without a log entry.
        /// </summary>
        public void Manage_Excel_Mode_Slider()
        {
            try
            {
                if (mainobj.splitContainer_visitor.Panel1Collapsed == true)
                {
                    mainobj.splitContainer_visitor.Panel1Collapsed = false;
                    mainobj.splitContainer_visitor.Panel1.Show();
                }
                // Unlike visitor mode, the group list panel is made visible here.
                if (mainobj.splitContainer_GP_LIST_n_Entry_Feild.Panel1Collapsed == true)
                {
                    mainobj.splitContainer_GP_LIST_n_Entry_Feild.Panel1Collapsed = false;
                    mainobj.splitContainer_GP_LIST_n_Entry_Feild.Panel1.Show();
                }

                int d;

                {
                    // Three group-box widths plus 80: a group box 150 wide gives d = 530.
                    d = (mainobj.groupBox_label_on_card.Width * 3) + 80;
                }
                if (mainobj.splitContainer_visitor.SplitterDistance != d)
                {
                    mainobj.splitContainer_visitor.SplitterDistance = d;
                }
                mainobj.Manage_Right_Property_Slider();
            }
            catch
            {
            }
        }

        #endregion

        #region NEW SCISSORS CODE

        #region Set Control Values From Template_Associate_Panel (Front or Back) TO Current Orignal Panel
        /// <param name="MySide">Template_Associate_Panel Front or Back Value</param>
        /// <param name="add_in_side">This Value Default "F" / "B" => "FRONT" || "BACK"</param>
        public void Set_Ctrl_Value_From_Temp_to_Main_panel(Mypanel MySide, string add_in_side)
        {
            // Merges the controls of a template panel into the front ("F") or back ("B") side. A
            // text label or picture whose MyControl_IDname matches a control already on that side
            // copies its content and data bindings into that control and marks it visible.
            // Unmatched controls are moved onto the side with pick-box wiring and events attached.
            try
            {
                // count is taken before the loop because adding a control to another parent takes
                // it out of MySide.Controls, so the live count shrinks while the loop runs.
                int count = MySide.Controls.Count;
                int search_count = 0;
                for (int i = 0; i < count; i++)
                {
                    // search_count counts visits and stops the loop after exactly count controls.
                    // The index may be stepped back, so i alone cannot end the loop. Example with
                    // three controls, the second unmatched: visits are i=0 (matched), i=1 (moved,
                    // i back to 0), i=1 (the former third), and then search_count is 3 so the loop
                    // breaks.
                    if (search_count >= count)
                    {
                        break;
                    }
                    Control AddControl = MySide.Controls[i];
                    string ctrl_id = "";

                    // Only the two editable control types carry an ID; anything else keeps ctrl_id
                    // empty.
                    if (AddControl.GetType() == typeof(OrientedTextLabel))
                    {
                        ctrl_id = ((OrientedTextLabel)AddControl).MyControl_IDname;
                    }
                    else if (AddControl.GetType() == typeof(T_PicBox))
                    {
                        ctrl_id = ((T_PicBox)AddControl).MyControl_IDname;
                    }

                    bool already_copied = false;

                    // The target collection is the front canvas unless the side is "B".
                    Control.ControlCollection controlc = canvas.Controls;
                    if (add_in_side == "B")
                    {
                        controlc = side2.Controls;
                    }

                    foreach (Control ManageControl in controlc)
                    {
                        // Plain Label children are skipped in the search.
                        if (ManageControl.GetType() != typeof(Label))
                        {
                            // A control without an ID stops the search at the first non-Label
                            // child, so it is never treated as already present and is moved onto
                            // the side.
                            if (ctrl_id == "")
                            {
                                break;
                            }

                            if (ManageControl.GetType() == typeof(OrientedTextLabel))
                            {
                                OrientedTextLabel HOLD_ID = ((OrientedTextLabel)ManageControl);

                                // When the IDs match, the existing control keeps its position and
                                // size and only takes the template's text and data bindings.
                                if (HOLD_ID.MyControl_IDname == ctrl_id)
                                {
                                    already_copied = true;

                                    HOLD_ID.MyControl_visible = true;
                                    HOLD_ID.Text = ((OrientedTextLabel)AddControl).Text;

                                    // Added New ON 7/06/2012
                                    HOLD_ID.DataSet = ((OrientedTextLabel)AddControl).DataSet;
                                    HOLD_ID.Datasetname = ((OrientedTextLabel)AddControl).Datasetname;
                                    HOLD_ID.ExcelBinding = ((OrientedTextLabel)AddControl).ExcelBinding;
                                    HOLD_ID.ExcelBinding_ColumnIndex = ((OrientedTextLabel)AddControl).ExcelBinding_ColumnIndex;

                                    break;
                                }
                            }
                            else if (ManageControl.GetType() == typeof(T_PicBox))
                            {
                                T_PicBox HOLD_ID = ((T_PicBox)ManageControl);

                                // For pictures the image content, image location and data bindings
                                // are copied; position and size again stay as they are.
                                if (HOLD_ID.MyControl_IDname == ctrl_id)
                                {
                                    already_copied = true;
                                    HOLD_ID.MyControl_visible = true;

                                    HOLD_ID.GRAPHIC_IMAGE_TEST = ((T_PicBox)AddControl).GRAPHIC_IMAGE_TEST;
                                    HOLD_ID.Image_Location = ((T_PicBox)AddControl).Image_Location;

                                    // Added New ON 7/06/2012
                                    HOLD_ID.DataSet = ((T_PicBox)AddControl).DataSet;
                                    HOLD_ID.Dataset_Address = ((T_PicBox)AddControl).Dataset_Address;
                                    HOLD_ID.ExcelBinding = ((T_PicBox)AddControl).ExcelBinding;
                                    HOLD_ID.ExcelBinding_ColumnIndex = ((T_PicBox)AddControl).ExcelBinding_ColumnIndex;

                                    break;
                                }
                            }
                        }
                    }
                    // Add To Panel As Default
                    if (already_copied == false)
                    {
                        // Unmatched controls get pick-box wiring and the card event handlers
                        // before being added, so they can be selected and edited on the side at
                        // once.
                        pb.WireControl(AddControl);
                        // <<<<<< >>>>> Added New In Controls >>>>> <<<<<<<
                        Add_All_Events_in_MyCards(AddControl);

                        // Adding the control to the side removes it from MySide.Controls, so the
                        // next control drops into slot i. The index is stepped back by one so that
                        // slot is visited next instead of skipped.
                        if (add_in_side == "F")
                        {
                            canvas.Controls.Add(AddControl);
                        }
                        if (add_in_side == "B")
                        {
                            side2.Controls.Add(AddControl);
                        }
                        // Fix in Search
                        i -= 1;
                    }
                    // One visit is counted whether the control was merged or moved.
                    search_count++;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion
        #region BufferedData From Save Path
        /// <summary>
        /// Loads a card file through OpenLog and applies it to the form. It sets the name, shape,
        /// corner radius, sides, preset, category and size; loads Excel and image-series data;
        /// settles the mode; and mounts the side panels. On a design-only change it merges template
        /// controls and reorders text. It then stores the sample sides, sets up mode-specific
        /// panels and clears undo history. It returns false if OpenLog fails or an exception is
        /// logged.
        /// </summary>
        public bool File_Extractor_FORM(string File_name, bool open_log_or_load_sample, bool change_with_vert_hort)
        {
            try
            {
                // FOR ANY PURPOSE USE
                if (pb == null)
                {
                    pb = new PickBox(this);
                }

                // The third argument is the inverse of open_log_or_load_sample, so it is true only
                // when a sample is loaded rather than a saved log.
                if (OpenLog.File_Extractor(File_name, false, open_log_or_load_sample == false ? true : false) == true)
                {
                    #region Asssign Value
                    MyCard_Name = OpenLog.MyCard_Name;
                    Software_title_name();
                    MyCard_LabelSahpe = OpenLog.MyCard_LabelSahpe;
                    MyCard_crnr_radius = OpenLog.MyCard_crnr_radius;
                    // A stored radius of 0 is replaced with 30 before it is passed to the
                    // right-hand properties, so the card always gets a non-zero corner radius.
                    if (MyCard_crnr_radius == 0)
                    {
                        // Old Format Card Not Supported Now In Versions Above 5 Means
                        MyCard_crnr_radius = 30;
                    }
                    Right_Side_Properties.RHS_Card_Corner_radius_Fun = MyCard_crnr_radius;

                    Required_no_of_sides = OpenLog.MyCard_Require_no_of_Sides;

                    // Any side count other than 1, including 0, selects the second entry of the
                    // sides combo.
                    if (Required_no_of_sides == 1)
                    {
                        card_cb_reqsides.SelectedIndex = 0;
                    }
                    else
                    {
                        card_cb_reqsides.SelectedIndex = 1;
                    }

                    MyCard_Preset = OpenLog.MyCard_Preset;
                    MyCard_Category = OpenLog.MyCard_Category;
                    MyCard_Category_SubType = OpenLog.MyCard_Category_SubType;

                    // The stored width and height are kept as read. The numeric boxes below show
                    // them converted into the unit selected in pv_cb_sizein.
                    Final_IDcard_Width = OpenLog.MyCard_Width;
                    Final_IDcard_Height = OpenLog.MyCard_Height;
                    // Preset, category and subtype are pushed into the combos only when a template
                    // is being loaded onto the canvas. For a CUSTOM preset only the preset combo
                    // is set.
                    if (load_template_on_canvas)
                    {
                        card_cb_preset.SelectedItem = MyCard_Preset;
                        if (MyCard_Preset != PRESET.CUSTOM)
                        {
                            card_cb_category.SelectedItem = MyCard_Category;
                            listBox1.SelectedItem = MyCard_Category_SubType;
                            checkBox_custom_size.Checked = false;
                        }
                    }
                    // The stored size is taken as pixels at 96 per inch. Index 0 converts to
                    // millimetres, 1 to centimetres and 2 to inches, each clamped by the min/max
                    // checks.
                    if (pv_cb_sizein.SelectedIndex == 0)
                    {
                        // Example: a width of 324 px is 3.375 in, which is 85.725 mm.
                        card_nm_width.Value = Check_min_max_card_width((decimal)(OpenLog.MyCard_Width / 96f * 25.4f));
                        card_nm_height.Value = Check_min_max_card_heigt((decimal)(OpenLog.MyCard_Height / 96f * 25.4f));
                    }
                    else if (pv_cb_sizein.SelectedIndex == 1)
                    {
                        // The same 324 px becomes 8.5725 cm.
                        card_nm_width.Value = Check_min_max_card_width((decimal)(OpenLog.MyCard_Width / 96f * 2.54f));
                        card_nm_height.Value = Check_min_max_card_heigt((decimal)(OpenLog.MyCard_Height / 96f * 2.54f));
                    }
                    else if (pv_cb_sizein.SelectedIndex == 2)
                    {
                        // The same 324 px becomes 3.375 in.
                        card_nm_width.Value = Check_min_max_card_width((decimal)(OpenLog.MyCard_Width / 96f));
                        card_nm_height.Value = Check_min_max_card_heigt((decimal)(OpenLog.MyCard_Height / 96f));
                    }

                    // Excel and image-series data are restored only when opening a saved log, not
                    // when a sample is loaded.
                    if (open_log_or_load_sample == true)
                    {
                        // Here Also Assign ExcelFile_Path
                        ExcelBatching.MyExcelFile_Path = OpenLog.MyCard_ExcelBatch_Processing_Path;
                        ExcelBatching.MyExcel_Table = OpenLog.MyCard_ExcelBatch_Processing_Table;
                        // If a table was read, the Excel entry is added to the data-source combo
                        // and OpenLog's reference is dropped; ExcelBatching keeps its own
                        // reference. Without a table the entry is removed.
                        if (OpenLog.MyCard_ExcelBatch_Processing_Table != null)
                        {
                            mainobj.Add_Excel_In_Data_Source_Combo();
                            // Message for null not assign
                            OpenLog.MyCard_ExcelBatch_Processing_Table = null;
                        }
                        else
                        {
                            mainobj.Remove_Excel_In_Data_Source_Combo();
                        }

                        // A custom image-series table with at least one row becomes
                        // ExcelBatching.Image_Data_Cus and is turned into a series under the
                        // DataSet folder next to the executable.
                        if (OpenLog.MY_Cus_Img_Series_Table != null && OpenLog.MY_Cus_Img_Series_Table.Rows.Count > 0)
                        {
                            // Now Create Cus_Img_Folder Or Use Exiting This 
                            ExcelBatching.Image_Data_Cus = OpenLog.MY_Cus_Img_Series_Table;
                            string Filename_for_cus_series_img = Application.StartupPath + "\\DataSet\\" + Cus_Img_col_name;
                            Create_Series_With_CUS_IMG_Data(Filename_for_cus_series_img);
                        }
                    }

                    // The mode stored in the file is read here and may be rewritten below before
                    // it becomes the start-page option.
                    _Id_Card_Mode = OpenLog.Id_Card_Mode;

                    // Mode normalisation is skipped on an orientation change so the current mode
                    // is kept.
                    if (!change_with_vert_hort)
                    {
                        if (open_log_or_load_sample == true)
                        {
                            // Both branches map GroupLiveMode to ExcelMode; the check below then
                            // maps all three live and batch modes to Template. Example: a file
                            // saved in GroupLiveMode becomes ExcelMode and then Template when
                            // opened as a log.
                            if (mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                            {
                                if (_Id_Card_Mode == StartPage_Option.GroupLiveMode)
                                {
                                    _Id_Card_Mode = StartPage_Option.ExcelMode;
                                }
                            }
                            else
                            {
                                if (_Id_Card_Mode == StartPage_Option.GroupLiveMode)
                                {
                                    _Id_Card_Mode = StartPage_Option.ExcelMode;
                                }
                            }

                            if (_Id_Card_Mode == StartPage_Option.SingleLiveMode || _Id_Card_Mode == StartPage_Option.GroupLiveMode
                                || _Id_Card_Mode == StartPage_Option.ExcelMode)
                            {
                                _Id_Card_Mode = StartPage_Option.Template;
                            }
                            // The settled mode becomes mainobj's start-page option, which the
                            // mode-specific setup further down reads.
                            mainobj.MyCard_StartPage_Option = _Id_Card_Mode;
                        }
                    }

                    // First Check If Card Side 1 And Side 2 Panel not exits then create
                    canvas = OpenLog.Side_1;
                    // The loaded panels replace the current sides. A file without a second side
                    // gets an empty panel so later code can treat both sides the same way.
                    side2 = OpenLog.Side_2;
                    if (side2 == null)
                    {
                        side2 = new Mypanel();
                    }
                    // Loading always starts on the front side.
                    MyCard_Active_Side = ACTIVE_SIDE.Side_1;

                    // Important For Working Of Card
                    canvas.ContextMenuStrip = contextMenuStrip1;

                    // The front panel is raised and the back panel hidden behind it, so only side
                    // 1 is shown after loading.
                    canvas.BringToFront();
                    if (side2 != null)
                    {
                        side2.Visible = false;
                        side2.SendToBack();
                    }

                    // The design area is emptied before the two panels are added, so only the
                    // newly loaded sides remain in it.
                    panel_card_design.Controls.Clear();
                    panel_card_design.Controls.Add(canvas);
                    panel_card_design.Controls.Add(side2);

                    if (pb != null)
                    {
                        mainobj.run_from_template_frm_wnd = 0;
                        pb.RunFromTemplate = false;
                        // Pick-box handles are hidden, the run-from-template state is cleared and
                        // the pick box is attached to both panels before events are added.
                        pb.HideHandles();
                        // ASSIGN PICK BOX IN HANDLER
                        MyFunctions.ADD_HANDLER(pb, canvas);
                        MyFunctions.ADD_HANDLER(pb, side2);
                    }

                    // The panels get their own events first; invisible text controls are then
                    // removed before the children are wired, so removed controls never receive
                    // handlers.
                    Add_All_Events_in_MyCards(canvas);
                    Add_All_Events_in_MyCards(side2);

                    // Remove All Invisable Loadded From Log File Need For Loading Puspose / After That DELETE Them All
                    Remove_All_Invisible_TextControl_From_Side(canvas, true);
                    // The true argument is passed for both sides; the cleanup happens once here
                    // and again after a template merge.
                    Remove_All_Invisible_TextControl_From_Side(side2, true);

                    #region Now ADD  SIDE WISE ALL Control's Event To Method
                    // CANVAS OR FRONT SIDE
                    foreach (Control control in canvas.Controls)
                    {
                        // Each child except plain Label gets the card event handlers, on both
                        // sides.
                        if (control.GetType() != typeof(Label))
                        {
                            Add_All_Events_in_MyCards(control);
                        }
                    }
                    // BACK SIDE OR SIDE 2
                    foreach (Control control in side2.Controls)
                    {
                        if (control.GetType() != typeof(Label))
                        {
                            Add_All_Events_in_MyCards(control);
                        }
                    }
                    #endregion
                    //////////////////////// Color Wheel //////////////////////////////
                    UC_colorwheel.UC_colorobj.iScheme = canvas.CLR_SCM_VAL;
                    #endregion
                    // This block runs only for a loaded sample when Only_Disgn_Change_Not_Text is
                    // set. The new design's layout is kept, and the text and images from
                    // Temp_front and Temp_back are moved into it.
                    if (open_log_or_load_sample == false && Only_Disgn_Change_Not_Text == true)
                    {
                        int h1, w1, h2, w2;
                        // The first pair holds the template's width and height, the second the
                        // loaded canvas's; the variable names are swapped relative to these.
                        h1 = Temp_front.Size.Width;
                        w1 = Temp_front.Size.Height;
                        h2 = canvas.Size.Width;
                        w2 = canvas.Size.Height;

                        // If the template side differs in size from the loaded canvas, controls on
                        // both template panels are repositioned and resized before being merged.
                        if (h1 != h2 || w1 != w2)
                        {
                            CardSize.SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(h1, w1, h2, w2, Temp_front, Temp_back, true, "BO");
                        }

                        // NOW SET ALL CONTROL VALE FROM Template_Associate_Panel TO Mainpanel
                        Set_Ctrl_Value_From_Temp_to_Main_panel(Temp_front, "F");
                        // Front template controls merge into canvas and back template controls
                        // into side2.
                        Set_Ctrl_Value_From_Temp_to_Main_panel(Temp_back, "B");

                        // Remove Control Here If Having Some Problem For Invisiable Condition
                        // Delete All INVisible Control And Set TabIndex Here
                        Remove_All_Invisible_TextControl_From_Side(canvas, true);
                        // A second cleanup pass removes invisible text controls that came in with
                        // the merge.
                        Remove_All_Invisible_TextControl_From_Side(side2, true);


                        int TempFrontHighestIndex;
                        int TempBackHighestIndex;

                        #region Setting the Higet tab index of the Control

                        // The shared starting index is the larger of the two sides' next free
                        // values. With a front result of 5 and a back result of 8, both sides
                        // start numbering text at 8.
                        HIGHEST_TAB_INDEX = 1;
                        // 1. On Canvas Or Front Side Work Here / Get Highest Tab Index
                        TempFrontHighestIndex = Get_Highest_TabIndex_Value(canvas);
                        // 2. On Back Side Or Back Card Or Side2 / Get Highest Tab Index
                        TempBackHighestIndex = Get_Highest_TabIndex_Value(side2);
                        //3. Now Get The Higest The Tab Index 
                        HIGHEST_TAB_INDEX = Math.Max(TempFrontHighestIndex, TempBackHighestIndex);
                        #endregion

                        // SET ALL TEXT CONTROL BRING TO FRONT WITH INCRIMENTED TAB INDEX VALUE
                        SET_All_TextControl_BringToFront(canvas, HIGHEST_TAB_INDEX);
                        // Both sides start from the same index, so text labels on the front and
                        // back can share tab-index values.
                        SET_All_TextControl_BringToFront(side2, HIGHEST_TAB_INDEX);
                    }


                    // The sample references are set after any merge, so visitor-mode scanning
                    // reads the final panels.
                    MySample_Side_1 = canvas;
                    MySample_Side_2 = side2;
                    UPDATE_CANVAS_BACKGROUD_SETTING_ON_MOUSE_CLICK();

                    // The canvas area and mode-specific panels are set up only when this is not an
                    // orientation change.
                    if (!change_with_vert_hort)
                    {

                        mainobj.Show_Card_Canvas_And_Prop_Area(true);

                        // Visitor mode marks a Paper_Slip card, shows the visitor database
                        // buttons, lays out the visitor split and then scans both sides for
                        // dynamic labels and fields with _LoadingRunning raised.
                        if (mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                        {
                            if (OpenLog.MyCard_Category == CARD_CATEGORY.Paper_Slip)
                            {
                                VISITOR_SLIP_SEL = true;
                            }
                            Show_Hide_User_Profile_Button(false);
                            // For New Added Visible Control Work
                            Show_Visitor_DB_buttons(true);
                            // _LoadingRunning stays true through the panel changes and the scan
                            // and is lowered only after the scan.
                            _LoadingRunning = true;
                            mainobj.run_from_template_frm_wnd = 0;
                            mainobj.pb.RunFromTemplate = false;
                            mainobj.Manage_Visitor_Mode_Slider();
                            mainobj.Show_Hide_Fill_Profile_Panel_Live_Mode(true);
                            _LoadingRunning = true;
                            get_dynamic_control_from_panels_for_visitor_mode();
                            _LoadingRunning = false;
                        }
                        else if (mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode || mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                        {
                            // Excel and group modes bind the batch table to the grid and rebuild
                            // the control list. They refresh the group list only when a template
                            // is loaded and a dataset or Excel binding is used, then lay out the
                            // Excel split.
                            mainobj.Add_Excel_In_Data_Source_Combo();
                            // Need For When Open This Time Need To List Out
                            mainobj.excel_data_table = ExcelBatching.MyExcel_Table;
                            mainobj.dataGridView_All_Excel_Data.DataSource = ExcelBatching.MyExcel_Table;
                            get_arraylist_of_dynamic_control_from_panels();
                            if (load_template_on_canvas)
                            {
                                if (USE_Dataset || USE_ExcelBinding)
                                {
                                    Refresh_Group_Mode_List();
                                }
                            }
                            mainobj.run_from_template_frm_wnd = 0;
                            mainobj.pb.RunFromTemplate = false;
                            mainobj.Manage_Excel_Mode_Slider();
                            Check_Dataset_OR_Excel_is_Used();
                            // When opening a saved log, the rulers are sized for the canvas and
                            // grid columns are copied to the list view; _LoadingRunning is set
                            // true and left that way.
                            if (open_log_or_load_sample == true)
                            {
                                _LoadingRunning = true;
                                mainobj.Set_ruler_size_and_location(mainobj.canvas, new EventArgs());
                                mainobj.gridview_colomn_to_listview_EXL_MODE();
                                mainobj.Show_Hide_Fill_Profile_Panel_Live_Mode(true);
                                _LoadingRunning = true;
                            }
                        }
                        else
                        {
                            mainobj.Show_Hide_Fill_Profile_Panel_Live_Mode(false);
                        }
                    }
                }
                else
                {
                    // OpenLog could not read the file, so nothing on the form was changed by this
                    // call.
                    return false;
                }

                // SAVE FIRST STAGE FOR UNDO REDO
                if (open_log_or_load_sample == true || Only_Disgn_Change_Not_Text == false)
                {
                    // Undo history is cleared when opening a log or when the whole design is
                    // replaced. A design-only change keeps it.
                    UndoRedo_CLEAR();
                }
                // Success is reported even if the mode-specific setup above did nothing.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception during loading is logged and reported as a failed load; changes
                // already applied stay in place.
                mainobj.Message_Box_Log(ex.Message);
                return false;
            }
        }
        #endregion
        #region Set Labels And Fields List From panel
        /// <summary>
        /// Set labels And Fields List From panel except control which contain '_Fup_' 
        /// </summary>
        public void Create_Label_And_Field_List_Visitor_Mode()
        {
            // Appends the controls of Activepanel to the label, field and picture lists. Text
            // labels are sorted by their ID and pictures are collected only in group or Excel
            // mode. The lists are not cleared here, so callers clear them first.
            try
            {
                // Without an active panel there is nothing to scan and the lists are left as they
                // were.
                if (Activepanel == null)
                {
                    return;
                }
                foreach (Control temp in Activepanel.Controls)
                {
                    // Text labels with an empty ID or one containing "Fup_" are left out.
                    if (temp.GetType() == typeof(OrientedTextLabel))
                    {
                        OrientedTextLabel tlabel = (OrientedTextLabel)temp;
                        // Contains is case-sensitive, so only the exact "Fup_" marker excludes a
                        // label.
                        if (tlabel.MyControl_IDname != "" && (tlabel.MyControl_IDname.Contains("Fup_") == false))
                        {
                            // An ID containing both "label" and "field" lands in both lists, since
                            // the checks are independent.
                            if (tlabel.MyControl_IDname.Contains("label"))
                            {
                                dummy_arraylist_label.Add(tlabel);
                            }
                            if (tlabel.MyControl_IDname.Contains("field"))
                            {
                                dummy_arraylist_field.Add(tlabel);
                            }
                        }
                    }
                    // Pictures are collected only in GroupLiveMode and ExcelMode, and only if
                    // their ID is non-empty and lacks "Fup_Photo".
                    if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                    {
                        if (temp.GetType() == typeof(T_PicBox))
                        {
                            T_PicBox tpicbox = (T_PicBox)temp;
                            if (tpicbox.MyControl_IDname.Contains("Fup_Photo") == false)
                            {
                                if (tpicbox.MyControl_IDname != "")
                                {
                                    dummy_arraylist_picbox.Add(tpicbox);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion
        #region Check Dynamic COntrols And Fail EXITS OR NOt
        /// <summary>
        /// User For Card Dynamic Filed And Labels Values In Visitor Mode
        /// </summary>
        public void Check_Dynamic_Label_And_File_Control_And_Count(string side_str)
        {
        }
        #endregion
        #region Get Dynamic Controls In Visitor Mode
        /// <summary>
        /// Scans the front and then the back sample panel for visitor-mode labels and fields,
        /// building each side's dynamic controls and showing its group boxes when yes_dyn_cntrl is
        /// true. It returns with side 1 active.
        /// </summary>
        public void get_dynamic_control_from_panels_for_visitor_mode()
        {
            try
            {
                // The label and field lists are cleared before each side so entries from the other
                // side do not carry over.
                dummy_arraylist_field.Clear();
                dummy_arraylist_label.Clear();

                // Activepanel and the active side are switched before the list is built, because
                // Create_Label_And_Field_List_Visitor_Mode reads Activepanel.
                Activepanel = MySample_Side_1;
                MyCard_Active_Side = ACTIVE_SIDE.Side_1;
                Create_Label_And_Field_List_Visitor_Mode();
                Create_Control_For_Panel_Visitor_mode_NEW(MySample_Side_1, "F");
                Check_Dynamic_Label_And_File_Control_And_Count("F");
                // Front group boxes are shown only if yes_dyn_cntrl is true after the front pass,
                // and the dynamic controls are then repositioned.
                if (yes_dyn_cntrl == true)
                {
                    // MAKE VISIBLE FRONT SIDE DYNAMIC CONTROL
                    groupBox_new_frnt_label.Visible = true;
                    groupBox_new_frnt_Fields.Visible = true;
                    // Set All Controls Location
                    set_pos_gp_dyn_ctrl(true);
                }

                // For Back Side
                dummy_arraylist_field.Clear();
                // The back pass repeats the front steps on MySample_Side_2 with side 2 active.
                dummy_arraylist_label.Clear();
                Activepanel = MySample_Side_2;
                MyCard_Active_Side = ACTIVE_SIDE.Side_2;
                Create_Label_And_Field_List_Visitor_Mode();

                Create_Control_For_Panel_Visitor_mode_NEW(MySample_Side_2, "B");
                Check_Dynamic_Label_And_File_Control_And_Count("B");
                // The lists are cleared after the back pass as well, before yes_dyn_cntrl is
                // checked.
                dummy_arraylist_field.Clear();
                dummy_arraylist_label.Clear();
                // Back group boxes follow the same rule as the front ones.
                if (yes_dyn_cntrl == true)
                {
                    // MAKE VISIBLE BACK SIDE DYNAMIC CONTROL
                    groupBox_new_bak_label.Visible = true;
                    groupBox_new_bak_Fields.Visible = true;
                    // Set All Controls Location
                    set_pos_gp_dyn_ctrl(true);
                }
                ////////////////////// <<<< Important >>>> /////////////////
                MyCard_Active_Side = ACTIVE_SIDE.Side_1;
                // Side 1 and its panel are restored as active so editing continues on the front
                // after the back-side scan.
                Activepanel = MySample_Side_1;
                ////////////////////////////////////////////////////////////
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion
        #endregion
    }
}
