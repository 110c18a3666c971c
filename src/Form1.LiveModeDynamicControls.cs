/*
 * Builds and positions the rows of extra label and value controls that the live and group modes
 * add under the fixed label and text boxes on the card's front and back sides.
 * get_arraylist_of_dynamic_control_from_panels clears everything, then handles each side in turn.
 * For each side, Create_Control_For_Panel_NEW pairs each label entry with the field entry that has
 * the same ID suffix, builds a control row for each pair and bumps the per-side counters.
 * set_pos_gp_dyn_ctrl then stacks the group boxes and button panels under each other. The add
 * buttons append one row at a time, record an undo step and lay the side out again.
 * MyCard_Active_Side decides which side the layout code touches, and the counters reset to 1
 * through Refresh_all_counter; smaller ribbon, tooltip, title, repaint and shape-naming helpers
 * share the same form state.
 */
using BarcodeLib;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region all dynamic control position and other corrections
        /// <summary>
        /// set_pos_gp_dyn_ctrl : corrections the frnt and back group dynamic field control position
        /// </summary>
        public void set_pos_gp_dyn_ctrl(bool scroll_to_end = false)
        {
            try
            {
                // Layout runs only in the single live, Excel and group live modes; in any other
                // start mode the method returns at once and leaves every control where it was.
                if (MyCard_StartPage_Option != StartPage_Option.SingleLiveMode && 
                    MyCard_StartPage_Option != StartPage_Option.ExcelMode && 
                    MyCard_StartPage_Option != StartPage_Option.GroupLiveMode)
                {
                    return;
                }

                //------------ visitor mode
                if (MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                {
                    // Extra height added under the fixed label box: zero while the new-label box
                    // is empty, else its full height. For example, with groupBox_label_on_card at
                    // Y 10, height 200, and a non-empty new-label box of height 60, the visitor
                    // button panel goes to 10 + 200 + 5 + 60 = 275.
                    int pos = 0;
                    if (groupBox_new_frnt_label.Controls.Count > 0)
                    {
                        pos = groupBox_new_frnt_label.Height;
                    }
                    panel_frnt_visitor_btn.Location = new System.Drawing.Point(panel_frnt_visitor_btn.Location.X, groupBox_label_on_card.Location.Y + groupBox_label_on_card.Size.Height + 5 + pos);

                    // The offset is reset so the back side's button panel depends only on whether
                    // the back new-label box has children.
                    pos = 0;
                    if (groupBox_new_bak_label.Controls.Count > 0)
                    {
                        pos = groupBox_new_bak_label.Height;
                    }
                    panel_back_visitor_btn.Location = new System.Drawing.Point(panel_back_visitor_btn.Location.X, groupBox_back_label.Location.Y + groupBox_back_label.Size.Height + 5 + pos);
                }
                else
                { // group mode
                    // In the Excel and group modes the group button panels sit 5 pixels under the
                    // fixed boxes, without extra height; the side-specific block below may move
                    // them again.
                    panel_frnt_Group_btn.Location = new System.Drawing.Point(panel_frnt_Group_btn.Location.X, groupBox_label_on_card.Location.Y + groupBox_label_on_card.Size.Height + 5);
                    panel_back_Group_btn.Location = new System.Drawing.Point(panel_back_Group_btn.Location.X, groupBox_back_label.Location.Y + groupBox_back_label.Size.Height + 5);
                }
                //------------ visitor mode


                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    #region front side
                    // Stacks the new-label box directly under the fixed label box and the
                    // new-fields box under the fixed text box, so the dynamic rows continue the
                    // static columns. The image box then goes under the new-label box.
                    groupBox_new_frnt_label.Location = new System.Drawing.Point(groupBox_label_on_card.Location.X, groupBox_label_on_card.Location.Y + groupBox_label_on_card.Size.Height);
                    groupBox_new_frnt_Fields.Location = new System.Drawing.Point(groupBox_txt_on_card.Location.X, groupBox_txt_on_card.Location.Y + groupBox_txt_on_card.Size.Height);
                    groupBox_dyn_img_ctrl.Location = new System.Drawing.Point(groupBox_new_frnt_label.Location.X, groupBox_new_frnt_label.Location.Y + groupBox_new_frnt_label.Size.Height);

                    // Widths are copied from the fixed boxes above. The fields box takes its
                    // height from the label box so the two columns stay the same height and their
                    // rows line up.
                    groupBox_new_frnt_label.Size = new System.Drawing.Size(groupBox_label_on_card.Size.Width, groupBox_new_frnt_label.Size.Height);
                    groupBox_new_frnt_Fields.Size = new System.Drawing.Size(groupBox_txt_on_card.Size.Width, groupBox_new_frnt_label.Size.Height);

                    // With the image box hidden, both button panels move 5 pixels under the
                    // new-label box, but only while that box is visible. With the image box shown,
                    // only the group panel moves, to 5 pixels under the image box.
                    if (!groupBox_dyn_img_ctrl.Visible)
                    {
                        if (groupBox_new_frnt_label.Visible)
                        {
                            panel_frnt_Group_btn.Location = new System.Drawing.Point(panel_frnt_Group_btn.Location.X, groupBox_new_frnt_label.Location.Y + groupBox_new_frnt_label.Size.Height + 5);
                            panel_frnt_visitor_btn.Location = new System.Drawing.Point(panel_frnt_visitor_btn.Location.X, groupBox_new_frnt_label.Location.Y + groupBox_new_frnt_label.Size.Height + 5);
                        }
                    }
                    else
                    {
                        panel_frnt_Group_btn.Location = new System.Drawing.Point(panel_frnt_Group_btn.Location.X, groupBox_dyn_img_ctrl.Location.Y + groupBox_dyn_img_ctrl.Size.Height + 5);
                    }
                    // AutoSize lets the panel grow to hold the repositioned boxes before any
                    // scroll to the end.
                    panel_vstr_frnt.AutoSize = true;
                    // Setting the scroll value to Maximum brings the last added row into view;
                    // callers pass true after adding or rebuilding rows.
                    if (scroll_to_end)
                    {
                        panel_vstr_frnt.VerticalScroll.Value = panel_vstr_frnt.VerticalScroll.Maximum;
                    }
                    #endregion   
                }
                else
                {
                    #region back side
                    // The back side mirrors the front, using the back boxes and the second image
                    // box.
                    groupBox_new_bak_label.Location = new System.Drawing.Point(groupBox_back_label.Location.X, groupBox_back_label.Location.Y + groupBox_back_label.Size.Height);
                    groupBox_new_bak_Fields.Location = new System.Drawing.Point(groupBox_back_fields.Location.X, groupBox_back_fields.Location.Y + groupBox_back_fields.Size.Height);
                    groupBox_dyn_img_ctrl_b.Location = new System.Drawing.Point(groupBox_new_bak_label.Location.X, groupBox_new_bak_label.Location.Y + groupBox_new_bak_label.Size.Height);

                    groupBox_new_bak_label.Size = new System.Drawing.Size(groupBox_back_label.Size.Width, groupBox_new_bak_label.Size.Height);
                    groupBox_new_bak_Fields.Size = new System.Drawing.Size(groupBox_back_fields.Size.Width, groupBox_new_bak_label.Size.Height);
                    if (!groupBox_dyn_img_ctrl_b.Visible)
                    {
                        if (groupBox_new_bak_label.Visible)
                        {
                            panel_back_Group_btn.Location = new System.Drawing.Point(panel_back_Group_btn.Location.X, groupBox_new_bak_label.Location.Y + groupBox_new_bak_label.Size.Height + 5);
                            panel_back_visitor_btn.Location = new System.Drawing.Point(panel_back_visitor_btn.Location.X, groupBox_new_bak_label.Location.Y + groupBox_new_bak_label.Size.Height + 5);
                        }

                    }
                    else
                    {
                        panel_back_Group_btn.Location = new System.Drawing.Point(panel_back_Group_btn.Location.X, groupBox_dyn_img_ctrl_b.Location.Y + groupBox_dyn_img_ctrl_b.Size.Height + 5);
                    }
                    panel_vstr_back.AutoSize = true;
                    if (scroll_to_end)
                    {
                        panel_vstr_back.VerticalScroll.Value = panel_vstr_back.VerticalScroll.Maximum;
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so any positions already assigned before the
                // failure stay as they are.
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region to create new dynamic controls
        /// <summary>
        /// button_gp_add_new_frnt_Click : to add new control in frnt panel
        /// </summary>
        private void button_gp_add_new_frnt_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Places the front new-label and new-fields boxes under the fixed boxes and shows
                // them before a row is added, so the new controls land in visible containers.
                groupBox_new_frnt_label.Location = new System.Drawing.Point(groupBox_label_on_card.Location.X,groupBox_label_on_card.Location.Y + groupBox_label_on_card.Size.Height);
                groupBox_new_frnt_Fields.Location =new System.Drawing.Point(groupBox_txt_on_card.Location.X,  groupBox_txt_on_card.Location.Y +  groupBox_txt_on_card.Size.Height);

                groupBox_new_frnt_label.Visible = true;
                groupBox_new_frnt_Fields.Visible = true;

                // The flag is held true only while the row's controls are being created and is
                // cleared again after the counters advance.
                dyn_ctrl_created = true;
                // field_Front takes the larger of the label and value counters so a new row never
                // reuses a lower number. For example, with F_Lbl_Cnt 3 and F_Val_Cnt 4 it becomes
                // 4; after this click the counters are 4 and 5 and field_Front is 5.
                field_Front = F_Lbl_Cnt;
                if (F_Val_Cnt > F_Lbl_Cnt)// means : label and value list is not mastching
                {
                    field_Front = F_Val_Cnt;
                }

                // A text row consists of a label textbox with its left checkbox and a value
                // textbox with its right checkbox. Inside this branch the text radio is checked,
                // so the type string passed on is "T".
                if (sm_rb_texttype.Checked)
                {
                    AddNewTextboxaslabel_gp("", "", true);
                    AddNewCheckbox_left_gp("", true);
                    string s = "";
                    if (sm_rb_texttype.Checked)
                    {
                        s = "T";
                    }
                    else if (sm_rb_imagetype.Checked)
                    {
                        s = "I";
                    }
                    AddNewTextBox_gp("", "", s, true, null);
                    AddNewCheckbox_Right_gp("", true, s);
                    cLeft_F += 1;
                }
                else if (sm_rb_imagetype.Checked)
                {
                    // An image row replaces the label textbox and left checkbox with a picture box
                    // that shows the blank default image. Here the text radio is unchecked and the
                    // image radio checked, so the type string is "I".
                    string stringpath = mainobj.blank_def_img_path;

                    AddNewPictureBox("", stringpath);

                    string s = "";
                    if (sm_rb_texttype.Checked)
                    {
                        s = "T";
                    }
                    else if (sm_rb_imagetype.Checked)
                    {
                        s = "I";
                    }
                    AddNewTextBox_gp("", "", s, true, null);
                    AddNewCheckbox_Right_gp("", true, s);
                    // Image rows advance cLeft_F by two and text rows by one.
                    cLeft_F += 2;
                }
                #region clear label and filed txtbox
                // Both counters advance by one whatever the row type, so label and value numbering
                // move together.
                F_Lbl_Cnt = F_Lbl_Cnt + 1;
                F_Val_Cnt = F_Val_Cnt + 1;
                #endregion

                field_Front = field_Front + 1;
                dyn_ctrl_created = false;
                // The undo snapshot is taken after the row and counters exist, so undoing returns
                // to the state before this click.
                Insert_in_undo_redo(false);

                // The image box is moved under the new-label box, which may have grown with the
                // added row.
                groupBox_dyn_img_ctrl.Location = new System.Drawing.Point(groupBox_new_frnt_label.Location.X, groupBox_new_frnt_label.Location.Y + groupBox_new_frnt_label.Size.Height);
                
                panel_vstr_frnt.AutoSize = true;

                // The widths follow the fixed boxes. The fields box copies the label box height so
                // both columns keep equal height.
                groupBox_new_frnt_label.Size = new System.Drawing.Size(groupBox_label_on_card.Size.Width, groupBox_new_frnt_label.Size.Height);
                groupBox_new_frnt_Fields.Size = new System.Drawing.Size(groupBox_txt_on_card.Size.Width, groupBox_new_frnt_label.Size.Height);
                // The group button panel goes 5 pixels under the new-label box; the full layout
                // call below can move it again.
                panel_frnt_Group_btn.Location = new System.Drawing.Point(panel_frnt_Group_btn.Location.X, groupBox_new_frnt_label.Location.Y + groupBox_new_frnt_label.Size.Height + 5);
                sm_btn_applytoall.Enabled = true;
                panel_vstr_frnt.AutoSize = true;
                // Re-runs the full layout and scrolls the active side's panel to the bottom so the
                // new row shows.
                set_pos_gp_dyn_ctrl(true);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void btn_add_xmlrecord_MouseHover(object sender, System.EventArgs e)
        {
            // The tooltip text is set when the pointer hovers rather than at startup; the same
            // pattern is used by the other hover handlers below.
            t1.SetToolTip(btn_add_xmlrecord, "Add New Record");
        }

        private void btn_delete_xmlrecord_MouseHover(object sender, System.EventArgs e)
        {
            t1.SetToolTip(btn_delete_xmlrecord, "Delete Record");
        }

        private void btn_save_xmlrecord_MouseHover(object sender, System.EventArgs e)
        {
            t1.SetToolTip(btn_save_xmlrecord, "Save Record");
        }

        private void groupBox_dyn_img_ctrl_Enter(object sender, System.EventArgs e)
        {

        }
        #endregion
        #region single_mode_wala part
        /// <summary>
        /// Raises one of four counters by one. A side of "F" means front and any other value means
        /// back; a kind of "L" means label and any other value means value. For example, ("B", "V")
        /// raises B_Val_Cnt.
        /// </summary>
        public void Check_And_Validate_To_Increse_Control_Counter(string side_str, string label_or_value)
        {
            try
            {
                Get_Label_Box_Control_Count(side_str);
                Get_Field_Value_Box_Control_Count(side_str);

                if (side_str == "F")
                {
                    if (label_or_value == "L")
                    {
                        F_Lbl_Cnt = F_Lbl_Cnt + 1;
                    }
                    else
                    {
                        F_Val_Cnt = F_Val_Cnt + 1;
                    }
                }
                else
                {
                    if (label_or_value == "L")
                    {
                        B_Lbl_Cnt = B_Lbl_Cnt + 1;
                    }
                    else
                    {
                        B_Val_Cnt = B_Val_Cnt + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// get_the_label_box_control_count_in_frnt
        /// </summary>
        /// <returns></returns>
        public int Get_Label_Box_Control_Count(string side_str)
        {
            // Returns how many child controls the front new-label box holds when side_str is "F",
            // and the back box's count for any other value.
            int count = 0;
            if (side_str == "F")
            {
                count = groupBox_new_frnt_label.Controls.Count;
            }
            else
            {
                count = groupBox_new_bak_label.Controls.Count;
            }
            return count;
        }

        /// <summary>
        /// get_the_field_value_box_control_count_in_frnt
        /// </summary>
        /// <returns></returns>
        public int Get_Field_Value_Box_Control_Count(string side_str)
        {
            // Same as the label count, but for the new-fields boxes.
            int count = 0;
            if (side_str == "F")
            {
                count = groupBox_new_frnt_Fields.Controls.Count;
            }
            else
            {
                count = groupBox_new_bak_Fields.Controls.Count;
            }
            return count;
        }

        /// <summary>
        /// Rebuilds visitor-mode rows from dummy_arraylist_label and dummy_arraylist_field, using
        /// the non-group add methods and no picture boxes.
        /// </summary>
        public void Create_Control_For_Panel_Visitor_mode_NEW(Mypanel active_side_is, string side_str)
        {
            try
            {
                // With no label entries, yes_dyn_cntrl is cleared and nothing is created, even if
                // field entries exist.
                if (dummy_arraylist_label.Count == 0)
                {
                    yes_dyn_cntrl = false;
                    return;
                }
                yes_dyn_cntrl = true;

                string id1, id2;
                id1 = "";
                id2 = "";

                // Labels and fields are paired by the text left after stripping the side prefixes.
                // For example, "F_label7" and "F_field7" both reduce to "7" and match. Replace
                // removes every occurrence, not just a leading one.
                foreach (OrientedTextLabel t in dummy_arraylist_label)
                {
                    id1 = t.MyControl_IDname;
                    id1 = id1.Replace("F_label", "");
                    id1 = id1.Replace("B_label", "");
                    id1.Trim();
                    
                    // The label textbox and its left checkbox are always added and counted, even
                    // when no field matches.
                    AddNewTextboxaslabel(t.MyControl_IDname, t.Text, t.MyControl_visible);
                    AddNewCheckbox_left(t.MyControl_IDname, t.MyControl_visible);

                    Check_And_Validate_To_Increse_Control_Counter(side_str, "L");
                    // Fields are searched in list order and the first field with the same suffix
                    // wins.
                    foreach (OrientedTextLabel textboxdoc in dummy_arraylist_field)
                    {
                        id2 = textboxdoc.MyControl_IDname;
                        id2 = id2.Replace("F_field", "");
                        id2 = id2.Replace("B_field", "");
                        id2.Trim();
                        if (id1 == id2)
                        {
                            AddNewTextBox(textboxdoc.MyControl_IDname, textboxdoc.Text, textboxdoc.MyControl_visible);
                            AddNewCheckbox_Right(textboxdoc.MyControl_IDname, textboxdoc.MyControl_visible);
                            Check_And_Validate_To_Increse_Control_Counter(side_str, "V");
                            // A matched field is removed so it cannot pair with a later label. The
                            // break is required because an ArrayList enumerator throws
                            // InvalidOperationException once its list changes.
                            dummy_arraylist_field.Remove(textboxdoc);
                            break;
                        }
                    }
                }
            } 
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// create_control_for_panel_visitor_mode
        /// </summary>
        /// <param name="active_side_is"></param>
        /// <param name="side_str"></param>
        public void Create_Control_For_Panel_Visitor_mode(Mypanel active_side_is, string side_str)
        {
        }
        public bool Is_User_Align_FeildCollection_side1 = false;
        public bool Is_User_Align_FeildCollection_side2 = false;
        public bool Is_User_Align_DocCollection_side1 = false;
        public bool Is_User_Align_DocCollection_side2 = false;

        public int Curr_select_left_Count;
        public int Curr_select_right_Count;
        public int Curr_select_docs_left_Count;
        public int Curr_select_docs_right_Count;
        #endregion singlemode_wala

        #region new

        ArrayList dynamic_control_arraylist_field_ex_users = new ArrayList();
        ArrayList dynamic_control_arraylist_label_ex_users = new ArrayList();


        /// <summary>
        /// Insert_Item_In_Gp_Mode_Dyn_List
        /// </summary>
        public bool Insert_Item_In_Gp_Mode_Dyn_List(string ctrl_id, string col_or_ser_name, string ds_excel_series, Control new_control_is, string control_type)
        {
            // Keeps New_Dynamic_control_List as one entry per control ID, each a string array of
            // ID, column or series name, and source flag. It returns true only when a new entry is
            // appended.
            bool flag_check = false;
            try
            {
                bool flag_temp = false;
                // Scans the list linearly by ID; the first entry with a matching ID is treated as
                // the control's entry.
                for (int i = 0; i < New_Dynamic_control_List.Count; i++)
                {
                    string List_items_ctrl_id = New_Dynamic_control_List[i][0].ToString();
                    string List_items_col_or_ser_name = New_Dynamic_control_List[i][1].ToString();
                    if (ctrl_id == List_items_ctrl_id)
                    {
                        // With a null control the call only checks whether the ID already exists,
                        // and appends it if not.
                        if (new_control_is != null)
                        {
                            // The stored binding is copied onto the control only when the stored
                            // name differs from the passed name; the passed ds_excel_series is
                            // used only when a new entry is appended.
                            if (List_items_col_or_ser_name != col_or_ser_name)
                            {
                                string list_items_ds_excel_series = New_Dynamic_control_List[i][2].ToString();

                                bool _excelbind = false;
                                bool _ds = false;
                                // An "S" flag sets DataSet and an "E" flag sets ExcelBinding. Any
                                // other flag leaves both false.
                                if (list_items_ds_excel_series == "S")
                                {
                                    _ds = true;
                                }
                                else if (list_items_ds_excel_series == "E")
                                {
                                    _excelbind = true;
                                }

                                // A type of "T" needs an OrientedTextLabel and "I" needs a
                                // T_PicBox; a mismatch throws InvalidCastException, which is
                                // logged, and the method returns false. Other type strings leave
                                // the control untouched.
                                if (control_type == "T")
                                {
                                    OrientedTextLabel new_lbl = (OrientedTextLabel)new_control_is;
                                    new_lbl.ExcelBinding = _excelbind;
                                    if (_excelbind)
                                    {
                                        // For Excel binding the stored name must hold a column
                                        // number. For example, a stored entry of {"F_field3", "2",
                                        // "E"} gives column index 2 and row 0; non-numeric text
                                        // throws FormatException and the call returns false.
                                        new_lbl.ExcelBinding_ColumnIndex = Convert.ToInt32(List_items_col_or_ser_name);
                                    }
                                    else
                                    {
                                        new_lbl.ExcelBinding_ColumnIndex = 0;
                                    }
                                    new_lbl.ExcelBinding_RowIndex = 0;
                                    new_lbl.DataSet = _ds;
                                    // The stored name also becomes the label's dataset name, for
                                    // both the Excel and the series case.
                                    new_lbl.Datasetname = List_items_col_or_ser_name;
                                }
                                else if (control_type == "I")
                                {
                                    T_PicBox new_txt = (T_PicBox)new_control_is;
                                    new_txt.ExcelBinding = _excelbind;
                                    if (_excelbind)
                                    {
                                        new_txt.ExcelBinding_ColumnIndex = Convert.ToInt32(List_items_col_or_ser_name);
                                    }
                                    else
                                    {
                                        new_txt.ExcelBinding_ColumnIndex = 0;
                                    }
                                    new_txt.ExcelBinding_RowIndex = 0;
                                    new_txt.DataSet = _ds;
                                    new_txt.Dataset_Address = List_items_col_or_ser_name;
                                }
                            }
                        }
                        // Finding the ID ends the scan, and no new entry is added.
                        flag_temp = true;
                        break;
                    }
                }
                if (!flag_temp)
                {
                    // The entry keeps the values passed by this call; later calls with the same ID
                    // never change it.
                    New_Dynamic_control_List.Add(new string[] { ctrl_id, col_or_ser_name, ds_excel_series });
                    flag_check = true;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return flag_check;
        }

        /// <summary>
        /// Create_Control_For_Panel_NEW
        /// </summary>
        public void Create_Control_For_Panel_NEW(Mypanel active_side_is, string side_str)
        {
            // Group-mode rebuild of one side from the dummy lists: text label and field pairs
            // first, then picture boxes. yes_dyn_cntrl reports whether either list had entries.
            yes_dyn_cntrl = false;
            try
            {

                // Returns early only when there are no labels and no picture boxes; fields alone
                // create nothing.
                if (dummy_arraylist_label.Count == 0 && dummy_arraylist_picbox.Count == 0)
                {
                    yes_dyn_cntrl = false;
                    return;
                }
                yes_dyn_cntrl = true;
                // _LoadingRunning stays true while the rows are being created and is cleared at
                // the end of the try block.
                _LoadingRunning = true;

                #region OrientedTextLabel 
                string id1, id2;
                id1 = "";
                id2 = "";
                foreach (OrientedTextLabel t in dummy_arraylist_label)
                {
                    id1 = t.MyControl_IDname;
                    id1 = id1.Replace("F_label", "");
                    id1 = id1.Replace("B_label", "");
                    id1.Trim();
                    bool visible = t.MyControl_visible;
                    // Label visibility comes from the stored control, so hidden rows are rebuilt
                    // hidden.
                    AddNewTextboxaslabel_gp(t.MyControl_IDname, t.Text, visible);
                    AddNewCheckbox_left_gp(t.MyControl_IDname, visible);
                    Check_And_Validate_To_Increse_Control_Counter(side_str, "L");
                    foreach (OrientedTextLabel textboxdoc in dummy_arraylist_field)
                    {
                        id2 = textboxdoc.MyControl_IDname;
                        id2 = id2.Replace("F_field", "");
                        id2 = id2.Replace("B_field", "");
                        id2.Trim();
                        if (id1 == id2)
                        {
                            bool visiblee = textboxdoc.MyControl_visible;
                            // The stored field control is passed with its text and type "T", so
                            // the new value textbox is created from that stored field.
                            AddNewTextBox_gp(textboxdoc.MyControl_IDname, textboxdoc.Text, "T", visiblee, textboxdoc);
                            AddNewCheckbox_Right_gp(textboxdoc.MyControl_IDname, visiblee, "T");
                            Check_And_Validate_To_Increse_Control_Counter(side_str, "V");
                            // The matched field leaves the list, and the break stops the
                            // enumeration before the changed list is read again.
                            dummy_arraylist_field.Remove(textboxdoc);
                            break;
                        }
                    }
                }
                #endregion

                #region T_PicBox

                // Each picture box becomes a picture control counted as a label, followed by a
                // value textbox and right checkbox counted as a value.
                foreach (T_PicBox picturebox in dummy_arraylist_picbox)
                {
                    // The picture control is created from the stored ID and image location.
                    AddNewPictureBox(picturebox.MyControl_IDname, picturebox.Image_Location);
                    Check_And_Validate_To_Increse_Control_Counter(side_str, "L");
                    if (id1 == id2)
                    {
                        // When the image location contains this marker text, the value textbox
                        // shows the control's ID instead of the location.
                        if (picturebox.Image_Location.Contains("lp.dld"))
                        {
                            AddNewTextBox_gp(picturebox.MyControl_IDname, picturebox.MyControl_IDname, "I", picturebox.MyControl_visible, picturebox);
                        }
                        else
                        {
                             AddNewTextBox_gp(picturebox.MyControl_IDname, picturebox.Image_Location, "I", picturebox.MyControl_visible, picturebox);
                       }
                        
                        AddNewCheckbox_Right_gp(picturebox.MyControl_IDname, picturebox.MyControl_visible, "I");
                        Check_And_Validate_To_Increse_Control_Counter(side_str, "V");

                        // Registered with name "0", flag "M" and no control. The picture box joins
                        // dynamic_control_arraylist_picbox only the first time its ID is
                        // registered, so a repeated ID is not listed twice.
                        if (Insert_Item_In_Gp_Mode_Dyn_List(picturebox.MyControl_IDname, "0", "M", null, "I"))
                        {
                            dynamic_control_arraylist_picbox.Add(picturebox);
                        }
                        // An "F" side advances cLeft_F and any other side advances cLeft_B, by one
                        // per picture box.
                        if (side_str == "F")
                        {
                            cLeft_F += 1;
                        }
                        else
                        {
                            cLeft_B += 1;
                        }
                    }
                }
                #endregion
                _LoadingRunning = false;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// create_control_for_panel
        /// </summary>
        public void Create_Control_For_Panel(Mypanel active_side_is, string side_str)
        {
        }

        /// <summary>
        /// Refresh_all_dynamic_ctrl
        /// </summary>
        public void Refresh_all_dynamic_ctrl()
        {
            try
            {
                // Removes every dynamic child from the four front and back boxes and hides the
                // boxes. Together with clearing the tracking lists and counters, this returns both
                // sides to an empty state.
                groupBox_new_frnt_label.Controls.Clear();
                groupBox_new_frnt_Fields.Controls.Clear();
                groupBox_new_bak_Fields.Controls.Clear();
                groupBox_new_bak_label.Controls.Clear();
                groupBox_new_frnt_label.Visible = false;
                groupBox_new_frnt_Fields.Visible = false;
                groupBox_new_bak_Fields.Visible = false;
                groupBox_new_bak_label.Visible = false;
                dynamic_control_arraylist_label.Clear();
                dynamic_control_arraylist_picbox.Clear();
                dynamic_control_arraylist_field.Clear();
                dynamic_control_arraylist_side.Clear();
                create_labeltext_list.Clear();
                lchb_list_left.Clear();
                lchb_list_right.Clear();
                // Counters restart at 1, not 0.
                Refresh_all_counter();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// get_arraylist_of_dynamic_control_from_panels
        /// </summary>
        public void get_arraylist_of_dynamic_control_from_panels()
        {
            try
            {
                // The dummy lists are the input of Create_Control_For_Panel_NEW, so they are
                // emptied before each side to stop one side's entries from reaching the other.
                dummy_arraylist_field.Clear();
                dummy_arraylist_label.Clear();
                dummy_arraylist_picbox.Clear();
                #region front part

                // Clears both sides' existing rows once, before the front is rebuilt.
                Refresh_all_dynamic_ctrl();
                // Activepanel points at the side being read while its lists are built.
                Activepanel = MySample_Side_1;
                Create_Label_And_Field_List_Visitor_Mode();
                Create_Control_For_Panel_NEW(MySample_Side_1, "F");
                Check_Dynamic_Label_And_File_Control_And_Count("F");
                // The boxes are shown and laid out only when the side had entries. The front pass
                // positions the front only when MyCard_Active_Side is already Side_1 on entry.
                if (yes_dyn_cntrl)
                {
                    groupBox_new_frnt_label.Visible = true;
                    groupBox_new_frnt_Fields.Visible = true;
                    set_pos_gp_dyn_ctrl(true);
                }
                #endregion
                #region back part
                dummy_arraylist_field.Clear();
                dummy_arraylist_label.Clear();
                dummy_arraylist_picbox.Clear();
                Activepanel = MySample_Side_2;
                // Switching the active side before the layout call makes set_pos_gp_dyn_ctrl take
                // its back-side branch.
                MyCard_Active_Side = ACTIVE_SIDE.Side_2;
                Create_Label_And_Field_List_Visitor_Mode();
                Create_Control_For_Panel_NEW(MySample_Side_2, "B");
                Check_Dynamic_Label_And_File_Control_And_Count("B");
                if (yes_dyn_cntrl)
                {
                    groupBox_new_bak_label.Visible = true;
                    groupBox_new_bak_Fields.Visible = true;
                    set_pos_gp_dyn_ctrl(true);
                }
                #endregion

                column_selected_index();
                // Front is restored as the active side after both passes, so later code sees the
                // same side as before a front-side rebuild.
                Activepanel = MySample_Side_1;
                MyCard_Active_Side = ACTIVE_SIDE.Side_1;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Refresh_all_counter
        /// </summary>
        public void Refresh_all_counter()
        {
            // Sets every row and field counter for both sides back to its starting value of 1.
            cLeft_F = 1;
            cLeft_B = 1;
            field_Front = 1;
            field_Back = 1;
            F_Lbl_Cnt = 1;
            F_Val_Cnt = 1;
            B_Lbl_Cnt = 1;
            B_Val_Cnt = 1;
        }
        #endregion

        #region dyn controls link with panel
        private void sm_rb_texttype_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void sm_rb_imagetype_CheckedChanged(object sender, EventArgs e)
        {
        }
      
        /// <summary>
        /// Lets the user pick an image file and inserts it into the group-mode card with the "C"
        /// option.
        /// </summary>
        private void button_gp_dyn_pic_brs_Click(object sender, EventArgs e)
        {
            try
            {
                if (MyOpenImageFileDilog_Obj.OpenMyImageDilog())
                {
                    // The file is loaded once as a check: Image.FromFile throws for missing files
                    // or unsupported formats, which sends control to the catch before anything is
                    // inserted.
                    Test_image = Image.FromFile(MyOpenImageFileDilog_Obj.ImagePath.Replace('\\', '/'));
                    if (Test_image != null)
                    {
                        // Disposing right away frees the file lock that Image.FromFile holds, so
                        // the insertion below can open the file again.
                        Test_image.Dispose();
                        Test_image = null;
                    }
                    string Default_Image_Path_And_Name = MyOpenImageFileDilog_Obj.ImagePath;
                    // The path from the dialog is passed on without the slash replacement used for
                    // the check.
                    newimage_insertion_gp(Default_Image_Path_And_Name, "C");
                }
            }
            catch (Exception ex)
            {
                // On failure the test image is released if it was loaded, and the message goes to
                // the user instead of only the log.
                if (Test_image != null)
                {
                    Test_image.Dispose();
                    Test_image = null;
                }
                Message_Box_Show(ex.Message);
            }
        }

        /// <summary>
        /// used in all picture front and back single and visitor mode
        /// </summary>
        public void open_camera_box(string def_or_cus)
        {
            // Shows the camera dialog modally and inserts the captured image, passing def_or_cus
            // through unchanged. The folder name is given to the dialog as it stands.
            string Def_fold_of_img = "MPV";

                                try
                                {
                                    #region camera
                                    Forms.Camera_pic c = new Forms.Camera_pic(pb, Def_fold_of_img);
                                    c.ShowDialog();

                                    // The path is read only after ShowDialog returns, so it
                                    // reflects what the dialog produced.
                                    string ImageName_and_path_tempfrom_cam = c.imagepath;
                                    // File.Exists returns false for a null, empty or missing path,
                                    // so closing the dialog without a saved image inserts nothing.
                                    if (File.Exists(ImageName_and_path_tempfrom_cam))
                                    {
                                        newimage_insertion_gp(ImageName_and_path_tempfrom_cam, def_or_cus);
                                    }
                                    #endregion
                                }
                                catch (Exception err)
                                {
                                    mainobj.Message_Box_Log(err.Message);
                                }
            
        }

        /// <summary>
        /// group mode
        /// </summary>
        private void button_gp_dyn_pic_cam_Click(object sender, EventArgs e)
        { 
            try
            {
                // The checks below depend on T_picturebox and c as they stand after this call.
                check_pickbox_dyn_ctrl();
                fup_photo_control = false;
                // The camera opens when T_picturebox is 0, or when c's runtime type is exactly
                // T_PicBox; a derived type fails the exact type comparison and falls to the
                // message.
                if (T_picturebox == 0)
                {
                    open_camera_box("C");
                }
                else if (c.GetType() == typeof(T_PicBox))
                {
                    open_camera_box("C");
                }
                else
                {
                    // When neither condition holds, the user sees the image-control selection
                    // message and no camera opens.
                    mainobj.Message_Box_Show(img_ctrl_sel_msg_str);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                // Any exception, including one from calling GetType on a null c, is logged and
                // also shows the selection message.
                mainobj.Message_Box_Show(img_ctrl_sel_msg_str);
            }
        }

        private void sm_rb_texttype_b_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void sm_rb_imagetype_b_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void button_gp_dyn_pic_cam_b_Click(object sender, EventArgs e)
        {
            // The back-side camera and browse buttons run the front handlers, which do not check
            // which side is active.
            button_gp_dyn_pic_cam_Click(sender, e);
        }

        private void button_gp_dyn_pic_brs_b_Click(object sender, EventArgs e)
        {
            button_gp_dyn_pic_brs_Click(sender, e);
        }

        /// <summary>
        /// Back-side counterpart of the front add handler, using the back boxes, the back radio
        /// buttons, B_Lbl_Cnt, B_Val_Cnt, field_Back and cLeft_B.
        /// </summary>
        private void button_gp_add_new_back_Click(object sender, EventArgs e)
        {
            try
            {
                groupBox_new_bak_label.Location = new System.Drawing.Point(groupBox_back_label.Location.X, groupBox_back_label.Location.Y + groupBox_back_label.Size.Height);
                groupBox_new_bak_Fields.Location = new System.Drawing.Point(groupBox_back_fields.Location.X, groupBox_back_fields.Location.Y + groupBox_back_fields.Size.Height);
                groupBox_new_bak_label.Visible = true;
                groupBox_new_bak_Fields.Visible = true;
                dyn_ctrl_created = true;
                // For example, with B_Lbl_Cnt 2 and B_Val_Cnt 2, field_Back becomes 2; after the
                // click both counters are 3 and field_Back is 3.
                field_Back = B_Lbl_Cnt;
                if (B_Val_Cnt > B_Lbl_Cnt)// means : label and value list is not mastching
                {
                    field_Back = B_Val_Cnt;
                }
                if (sm_rb_texttype_b.Checked)
                {
                    AddNewTextboxaslabel_gp("", "", true);
                    AddNewCheckbox_left_gp("", true);

                    string s = "";
                    if (sm_rb_texttype_b.Checked)
                    {
                        s = "T";
                    }
                    else if (sm_rb_imagetype_b.Checked)
                    {
                        s = "I";
                    }
                    AddNewTextBox_gp("", "", s, true, null);
                    AddNewCheckbox_Right_gp("", true, s);
                    cLeft_B += 1;
                }
                else if (sm_rb_imagetype_b.Checked)
                {
                    string default_img_path = mainobj.blank_def_img_path;
                    AddNewPictureBox("", default_img_path);
                    string s = "";
                    if (sm_rb_texttype_b.Checked)
                    {
                        s = "T";
                    }
                    else if (sm_rb_imagetype_b.Checked)
                    {
                        s = "I";
                    }
                    AddNewTextBox_gp("", "", s, true, null);
                    AddNewCheckbox_Right_gp("", true, s);
                    // Image rows advance cLeft_B by two and text rows by one, as on the front.
                    cLeft_B += 2;
                }
                #region clear label and filed txtbox
                B_Lbl_Cnt = B_Lbl_Cnt + 1;
                B_Val_Cnt = B_Val_Cnt + 1;
                #endregion
                field_Back = field_Back + 1;
                dyn_ctrl_created = false;
                // The undo step is recorded after the row and counters are in place.
                Insert_in_undo_redo(false);

                groupBox_dyn_img_ctrl_b.Location = new System.Drawing.Point(groupBox_new_bak_label.Location.X, groupBox_new_bak_label.Location.Y + groupBox_new_bak_label.Size.Height);
               
                panel_vstr_back.AutoSize = true;

                groupBox_new_bak_label.Size = new System.Drawing.Size(groupBox_back_label.Size.Width, groupBox_new_bak_label.Size.Height);
                groupBox_new_bak_Fields.Size = new System.Drawing.Size(groupBox_back_fields.Size.Width, groupBox_new_bak_label.Size.Height);
                panel_back_Group_btn.Location = new System.Drawing.Point(panel_back_Group_btn.Location.X, groupBox_new_bak_label.Location.Y + groupBox_new_bak_label.Size.Height + 5);
                sm_btn_applytoall.Enabled = true;
                panel_vstr_back.AutoSize = true;
                // Re-runs the full layout and scrolls the active side to its end.
                set_pos_gp_dyn_ctrl(true);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void groupBox33_Enter(object sender, EventArgs e)
        {

        }
        #endregion 

        /// <summary>
        /// group mode single
        /// </summary>
        public void Show_Hide_User_Profile_Button(bool value)
        {
            try
            {
                // Shows or hides all four user-profile entry points together, so the status bar,
                // ribbon, label and menu never disagree.
                toolStripButton__status_bar_user_profile.Visible = value;
               usery_profile_ribbon.Visible = value;
                label86.Visible = value;
                toolStripMenuItem_User_Profile.Visible = value;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void Text_cb_bordersize_MouseHover(object sender, EventArgs e)
        {
            // Both border size hover handlers show the same tooltip text on their own controls.
            t1.SetToolTip(Text_cb_bordersize, "Border Size");
        }

        private void Text_tsddr_border_MouseHover(object sender, EventArgs e)
        {
        }

        private void imageediting_border_size_MouseHover(object sender, EventArgs e)
        {
            t1.SetToolTip(imageediting_border_size, "Border Size");
        }

        private void comboBox3_MouseHover(object sender, EventArgs e)
        {
            t1.SetToolTip(comboBox_symbol_outline_wdt, "Outline Size");
        }

        private void groupBox_vistr_f_pic_Enter(object sender, EventArgs e)
        {

        }


        #region all_other_ribbon

        /// <summary>
        /// Returns a display name for a new shape and advances only that style's counter. For
        /// example, style "sqr" with _SqurCounter at 3 returns "Reactangle3" and leaves the counter
        /// at 4.
        /// </summary>
        public string get_shape_name_and_Update_Shape_Counter(string style)
        {
            string s = "";
            try
            {
                // Style keys must match exactly. An unknown key returns an empty string and
                // changes no counter.
                if (style == "clc")
                {
                    s = "Ellips" + _EllipsCounter.ToString();
                    _EllipsCounter += 1;
                }
                else if (style == "sqr")
                {
                    s = "Reactangle" + _SqurCounter.ToString();
                    _SqurCounter += 1;
                }
                else if (style == "R_Rect")
                {
                    s = "Rounded Reactangle" + _round_rect_Counter.ToString();
                    _round_rect_Counter += 1;
                }
                else if (style == "triangle")
                {
                    s = "Triangle" + _TriangleCounter.ToString();
                    _TriangleCounter += 1;
                }
                else if (style == "star")
                {
                    s = "STAR" + _StarCounter.ToString();
                    _StarCounter += 1;
                }
                else if (style == "diamnd")
                {
                    s = "Diamond" + _diamond_Counter.ToString();
                    _diamond_Counter += 1;
                }
                else if (style == "poly1")
                {
                    s = "Polygon(1)" + _poly_star_Counter.ToString();
                    _poly_star_Counter += 1;
                }
                else if (style == "poly2")
                {
                    s = "Polygon(2)" + _polygon_Counter.ToString();
                    _polygon_Counter += 1;
                }
                else if (style == "poly3")
                {
                    // This name keeps a space between the prefix and the number, so it comes out
                    // as "Polygon(3) 5" when the counter is 5.
                    s = "Polygon(3) " + _poly_double_star_Counter.ToString();
                    _poly_double_star_Counter += 1;
                }
                else if (style == "pie")
                {
                    s = "Pie" + _poly_pie_Counter.ToString();
                    _poly_pie_Counter += 1;
                }
                else if (style == "curv")
                {
                    s = "Curve" + _C_Curve_Counter.ToString();
                    _C_Curve_Counter += 1;
                }
                else if (style == "line")
                {
                    s = "Line" + _LineCounter.ToString();
                    _LineCounter += 1;
                }
                else if (style == "shape")
                {
                    s = "Shape" + _ShapeCounter.ToString();
                    _ShapeCounter += 1;
                }
                // The catch can only log; in that case the value of s at the time of the failure
                // is still returned.
                return s;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return s;
        }

        /// <summary>
        ///  group mode all
        /// </summary>
        private void image_cb_excel_row_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        private void flowLayoutPanel_color_Paint(object sender, PaintEventArgs e)
        {
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
        }

        public void Change_card_bg_flag()
        {
            // Changes made while a card is loading do not mark the background as changed; only
            // edits outside loading set the flag.
            if (!loading_card)
                card_background_changed = true;
        }

        /// <summary>
        /// The ribbon rotate and flip buttons reuse the matching menu item handlers, so both entry
        /// points behave the same.
        /// </summary>
        private void ribbonButton2_Click(object sender, EventArgs e)
        {
            // rotate 90 right
            this.rotateFlip90ToolStripMenuItem_Click(sender,e);
        }

        private void ribbonButton3_Click(object sender, EventArgs e)
        {
            // rotate 90 left 
            this.rotateleft90ToolStripMenuItem_Click(sender, e);
        }

        private void ribbonButton4_Click(object sender, EventArgs e)
        {
            // rotate 
            this.rotate180ToolStripMenuItem_Click_1(sender, e);
        }

        private void ribbonButton5_Click(object sender, EventArgs e)
        {
            this.flipVerticalToolStripMenuItem_Click(sender, e);
        }

        private void ribbonButton6_Click(object sender, EventArgs e)
        {
            this.flipHorizontalToolStripMenuItem_Click(sender, e);
        }

        private void ribbonButton2_MouseHover(object sender, EventArgs e)
        {
            t1.SetToolTip(ribbonButton2, "Rotate Right 90");
        }

        private void ribbonButton3_MouseHover(object sender, EventArgs e)
        {
            t1.SetToolTip(ribbonButton3, "Rotate Left 90");
        }

        private void ribbonButton4_MouseHover(object sender, EventArgs e)
        {
            t1.SetToolTip(ribbonButton4, "Rotate 180");
        }

        private void ribbonButton5_MouseHover(object sender, EventArgs e)
        {
            t1.SetToolTip(ribbonButton5, "Flip Vertical");
        }

        private void ribbonButton6_MouseHover(object sender, EventArgs e)
        {
            t1.SetToolTip(ribbonButton6, "Flip Horizontal");
        }

        public void Repaint_card_canvas()
        {
            try
            {
                // Only the active side's canvas is invalidated, and only if it exists. The ruler,
                // canvas and design containers are invalidated on every call.
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    if (canvas != null)
                    {
                        canvas.Invalidate();
                    }
                }
                else
                {
                    if (side2 != null)
                    {
                        side2.Invalidate();
                    }
                }
                panel_inside_rular.Invalidate();
                panel_canvas.Invalidate();
                panel_card_design.Invalidate();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Software_title_name
        /// </summary>
        public void Software_title_name()
        {
            try
            {
                // "Empty" is the marker for an unsaved card, which shows only the software name.
                // Otherwise the file name without folder or extension is added, for example
                // "staff.card" gives "NAME ( staff )".
                if (SaveAS_Filename == "Empty")
                {
                    this.Text = mainobj.SOFTWARE_NAME;
                }
                else
                {
                    string st = Path.GetFileNameWithoutExtension(SaveAS_Filename);
                    this.Text = mainobj.SOFTWARE_NAME + " ( " + st + " )";
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        public int Get_Undo_Count()
        {
            int cnt = 0;
            try
            {
                // Returns the number of entries in the active side's undo list, or 0 if reading it
                // throws.
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    cnt = mainobj.Ucontrol.Count;
                }
                else
                {
                    cnt = mainobj.Ucontrol_side2.Count;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return cnt;
        }
    }
}
