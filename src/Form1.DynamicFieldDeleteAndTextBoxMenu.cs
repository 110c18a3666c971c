/*
 * Handles visitor-mode field removal, the edit menu of Text_textBox, and adding, deleting, reading
 * and writing rows of the Excel data grid. MyCard_Active_Side picks front-side or back-side
 * controls throughout. Ids that contain "_field", "_label" or "_Photo" are the shared key tying
 * checkboxes, group-box controls, canvas controls and the dynamic control lists together. A delete
 * unchecks the boxes, clears canvas controls and bookkeeping lists by id, then removes group-box
 * controls and their dynamic-list entries. Grid reads and writes treat -1 as "no row" or "no
 * column" and usually answer with an empty string or a silent return.
 */
using System;
using System.IO.Ports;
using BarcodeLib;
using ThoughtWorks.QRCode.Codec;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DataMatrix;
using System.Data;
using Microsoft.Win32;
using System.Collections.Generic;
using DirectShowLib;
using System.Runtime.ConstrainedExecution;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Drawing;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Maps a control id to the checkbox that shows or hides that item on the active card side.
        /// Fixed ids such as "Fup_Name" map to designer checkboxes for value or caption. Dynamic
        /// ids are looked up by exact Name in the side's dynamic group boxes.
        /// </summary>
        public System.Windows.Forms.CheckBox Get_Check_Box_Of_Visitor_Mode(string control_id)
        {
            // Fallback result: a new checkbox that sits on no form. When no id matches, callers
            // get this box, so setting its Checked changes nothing visible.
            System.Windows.Forms.CheckBox chb_return = new System.Windows.Forms.CheckBox();
            try
            {
                // Only Side_1 and Side_2 are handled; any other side value returns the fallback
                // box.
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    // Each "Fup_X" id maps to the box for the value, and "Fup_lbl_X" to the box
                    // for the caption, on the front side.
                    if (control_id == "Fup_Name")
                        chb_return = check_Name;
                    else if (control_id == "Fup_lbl_Name")
                        chb_return = sm_chb_showlable_name;
                    else if (control_id == "Fup_Title")
                        chb_return = check_Position;
                    else if (control_id == "Fup_lbl_Title")
                        chb_return = sm_chb_showlable_position;
                    else if (control_id == "Fup_Company")
                        chb_return = check_Company;
                    else if (control_id == "Fup_lbl_Company")
                        chb_return = sm_chb_showlable_company;
                    else if (control_id == "Fup_CompanySlogan")
                        chb_return = check_Slogan;
                    else if (control_id == "Fup_lbl_CompanySlogan")
                        chb_return = sm_chb_showlable_slogan;
                    else if (control_id == "Fup_Address")
                        chb_return = check_Address;
                    else if (control_id == "Fup_lbl_Address")
                        chb_return = sm_chb_showlable_address;
                    else if (control_id == "Fup_PhoneNO")
                        chb_return = check_Phone;
                    else if (control_id == "Fup_lbl_PhoneNO")
                        chb_return = sm_chb_showlable_phone;
                    else if (control_id == "Fup_FaxNo")
                        chb_return = check_Fax;
                    else if (control_id == "Fup_lbl_FaxNo")
                        chb_return = sm_chb_showlable_Fax_no;
                    else if (control_id == "Fup_EmailID")
                        chb_return = check_Email;
                    else if (control_id == "Fup_lbl_EmailID")
                        chb_return = sm_chb_showlable_emailid;
                    else if (control_id == "Fup_Website")
                        chb_return = check_Website;
                    else if (control_id == "Fup_lbl_Website")
                        chb_return = sm_chb_showlable_website;
                    else if (control_id == "Fup_UniqueNo")
                        chb_return = check_Unique;
                    else if (control_id == "Fup_lbl_UniqueNo")
                        chb_return = sm_chb_showlable_uniqueno;
                    else if (control_id == "Fup_Date")
                        chb_return = check_Date;
                    else if (control_id == "Fup_lbl_Date")
                        chb_return = sm_chb_showlable_date;
                    else if (control_id == "Fup_Time")
                        chb_return = check_Time;
                    else if (control_id == "Fup_lbl_Time")
                        chb_return = sm_chb_showlable_time;
                    else
                    {
                        // The tests run in this order, so an id holding both "_field" and "_label"
                        // is searched only among the field controls. An id with none of the three
                        // markers keeps the fallback box.
                        if (control_id.Contains("_field"))
                        {
                            foreach (Control ctrl in groupBox_new_frnt_Fields.Controls)
                            {
                                // GetType() == typeof(CheckBox) is an exact test, so controls of a
                                // CheckBox subclass are passed over even when their Name matches.
                                if (ctrl.GetType() == typeof(System.Windows.Forms.CheckBox))
                                {
                                    if (control_id == ctrl.Name)
                                    {
                                        chb_return = (System.Windows.Forms.CheckBox)ctrl;
                                        break;
                                    }

                                }
                            }
                        }
                        else if (control_id.Contains("_label"))
                        {
                            // Caption ids are looked for in the label group box, not the fields
                            // box.
                            foreach (Control ctrl in groupBox_new_frnt_label.Controls)
                            {
                                if (ctrl.GetType() == typeof(System.Windows.Forms.CheckBox))
                                {
                                    if (control_id == ctrl.Name)
                                    {
                                        chb_return = (System.Windows.Forms.CheckBox)ctrl;
                                        break;
                                    }

                                }
                            }
                        }
                        else if (control_id.Contains("_Photo"))
                        {
                            // Photo ids are searched in the same fields group box as "_field" ids,
                            // not a separate box.
                            foreach (Control ctrl in groupBox_new_frnt_Fields.Controls)
                            {
                                if (ctrl.GetType() == typeof(System.Windows.Forms.CheckBox))
                                {
                                    if (control_id == ctrl.Name)
                                    {
                                        chb_return = (System.Windows.Forms.CheckBox)ctrl;
                                        break;
                                    }

                                }
                            }
                        }



                    }
                }
                else if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                {

                    // Same id table as the front side, mapped to the backside_ checkboxes.
                    if (control_id == "Fup_Name")
                        chb_return = backside_chb_name;
                    else if (control_id == "Fup_lbl_Name")
                        chb_return = backside_chblabel_name;
                    else if (control_id == "Fup_Title")
                        chb_return = backside_chb_position;
                    else if (control_id == "Fup_lbl_Title")
                        chb_return = backside_chblabel_position;
                    else if (control_id == "Fup_Company")
                        chb_return = backside_chb_company;
                    else if (control_id == "Fup_lbl_Company")
                        chb_return = backside_chblabel_company;
                    else if (control_id == "Fup_CompanySlogan")
                        chb_return = backside_chb_slogan;
                    else if (control_id == "Fup_lbl_CompanySlogan")
                        chb_return = backside_chblabel_slogan;
                    else if (control_id == "Fup_Address")
                        chb_return = backside_chb_address;
                    else if (control_id == "Fup_lbl_Address")
                        chb_return = backside_chblabel_address;
                    else if (control_id == "Fup_PhoneNO")
                        chb_return = backside_chb_phone;
                    else if (control_id == "Fup_lbl_PhoneNO")
                        chb_return = backside_chblabel_phone;
                    else if (control_id == "Fup_FaxNo")
                        chb_return = backside_chb_faxno;
                    else if (control_id == "Fup_lbl_FaxNo")
                        chb_return = backside_chblabel_faxno;
                    else if (control_id == "Fup_EmailID")
                        chb_return = backside_chb_emailid;
                    else if (control_id == "Fup_lbl_EmailID")
                        chb_return = backside_chblabel_emailid;
                    else if (control_id == "Fup_Website")
                        chb_return = backside_chb_website;
                    else if (control_id == "Fup_lbl_Website")
                        chb_return = backside_chblabel_website;
                    else if (control_id == "Fup_UniqueNo")
                        chb_return = backside_chb_uniqueno;
                    else if (control_id == "Fup_lbl_UniqueNo")
                        chb_return = backside_chblabel_uniqueno;
                    else if (control_id == "Fup_Date")
                        chb_return = backside_chb_date;
                    else if (control_id == "Fup_lbl_Date")
                        chb_return = backside_chblabel_date;
                    else if (control_id == "Fup_Time")
                        chb_return = backside_chb_time;
                    else if (control_id == "Fup_lbl_Time")
                        chb_return = backside_chblabel_time;
                    else
                    {
                        // Back-side dynamic ids are searched in the back-side group boxes with the
                        // same marker order as the front side.
                        if (control_id.Contains("_field"))
                        {
                            foreach (Control ctrl in groupBox_new_bak_Fields.Controls)
                            {
                                if (ctrl.GetType() == typeof(System.Windows.Forms.CheckBox))
                                {
                                    if (control_id == ctrl.Name)
                                    {
                                        chb_return = (System.Windows.Forms.CheckBox)ctrl;
                                        break;
                                    }

                                }
                            }
                        }
                        else if (control_id.Contains("_label"))
                        {
                            foreach (Control ctrl in groupBox_new_bak_label.Controls)
                            {
                                if (ctrl.GetType() == typeof(System.Windows.Forms.CheckBox))
                                {
                                    if (control_id == ctrl.Name)
                                    {
                                        chb_return = (System.Windows.Forms.CheckBox)ctrl;
                                        break;
                                    }

                                }
                            }
                        }
                        else if (control_id.Contains("_Photo"))
                        {
                            foreach (Control ctrl in groupBox_new_bak_Fields.Controls)
                            {
                                if (ctrl.GetType() == typeof(System.Windows.Forms.CheckBox))
                                {
                                    if (control_id == ctrl.Name)
                                    {
                                        chb_return = (System.Windows.Forms.CheckBox)ctrl;
                                        break;
                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A null control_id gets through every == test, then throws at Contains; the error
                // is logged and the fallback box is returned.
                mainobj.Message_Box_Log(ex.Message);
            }

            return chb_return;
        }
        /// <summary>
        /// Removes from dynamic_control_arraylist_field the first OrientedTextLabel whose
        /// MyControl_IDname equals ctrl_id. Entries of other types, and ids without "_field", are
        /// never removed even on an exact match.
        /// </summary>
        public void Delete_From_Dynamic_Field_List(string ctrl_id)
        {
            try
            {
                foreach (Control ctrl in dynamic_control_arraylist_field)
                {
                    if (ctrl.GetType() == typeof(OrientedTextLabel))
                    {
                        OrientedTextLabel orientctrl = (OrientedTextLabel)ctrl;
                        if (orientctrl.MyControl_IDname.Contains("_field"))
                        {
                            if (orientctrl.MyControl_IDname == ctrl_id)
                            {
                                // The break right after Remove ends the loop before the enumerator
                                // moves on over the changed collection, so at most one entry is
                                // removed per call.
                                dynamic_control_arraylist_field.Remove(ctrl);
                                break;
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
        /// <summary>
        /// Works like Delete_From_Dynamic_Field_List on dynamic_control_arraylist_label: removes at
        /// most the first matching OrientedTextLabel.
        /// </summary>
        public void Delete_From_Dynamic_Label_List(string ctrl_id)
        {
            try
            {
                foreach (Control ctrl in dynamic_control_arraylist_label)
                {
                    if (ctrl.GetType() == typeof(OrientedTextLabel))
                    {
                        OrientedTextLabel orientctrl = (OrientedTextLabel)ctrl;
                        // The test here is on "_label", the marker that caption ids carry.
                        if (orientctrl.MyControl_IDname.Contains("_label"))
                        {
                            if (orientctrl.MyControl_IDname == ctrl_id)
                            {
                                dynamic_control_arraylist_label.Remove(ctrl);
                                break;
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
        /// <summary>
        /// Works like the field version on dynamic_control_arraylist_picbox, matching T_PicBox
        /// entries whose id holds "_Photo"; again at most one entry goes.
        /// </summary>
        public void Delete_From_Dynamic_Photo_List(string ctrl_id)
        {
            try
            {
                foreach (Control ctrl in dynamic_control_arraylist_picbox)
                {
                    if (ctrl.GetType() == typeof(T_PicBox))
                    {
                        T_PicBox orientctrl = (T_PicBox)ctrl;
                        if (orientctrl.MyControl_IDname.Contains("_Photo"))
                        {
                            if (orientctrl.MyControl_IDname == ctrl_id)
                            {
                                dynamic_control_arraylist_picbox.Remove(ctrl);
                                break;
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
        /// <summary>
        /// Clears every trace of control_id and label_id outside the group boxes. It removes
        /// matching canvas controls, takes the ids out of List_old_control, and drops the first
        /// textbox or checkbox with each name from create_labeltext_list, lchb_list_left and
        /// lchb_list_right.
        /// </summary>
        public void Delete_From_control_list(string control_id, string label_id)
        {
            try
            {
                Control[] canvas_ctrls = new Control[canvas.Controls.Count];
                canvas.Controls.CopyTo(canvas_ctrls, 0);
                foreach (Control ctrl in canvas_ctrls)
                {
                    // Only exact OrientedTextLabel and T_PicBox controls are checked against the
                    // ids; plain Label controls and any other types on the canvas stay.
                    if (ctrl.GetType() != typeof(Label))
                    {
                        if (ctrl.GetType() == typeof(OrientedTextLabel))
                        {
                            OrientedTextLabel orientctrl = (OrientedTextLabel)ctrl;

                            if (orientctrl.MyControl_IDname == control_id || orientctrl.MyControl_IDname == label_id)
                            {
                                // The foreach runs over a copy of Canvas.Controls, so removing
                                // here skips no control. There is no break, so a second match may
                                // be reached as the loop goes on.
                                canvas.Controls.Remove(ctrl);

                            }
                        }
                        else if (ctrl.GetType() == typeof(T_PicBox))
                        {
                            T_PicBox orientctrl = (T_PicBox)ctrl;

                            // A picture box is removed when its id matches either the field id or
                            // the label id, just like the text labels above.
                            if (orientctrl.MyControl_IDname == control_id || orientctrl.MyControl_IDname == label_id)
                            {
                                canvas.Controls.Remove(ctrl);

                            }
                        }
                    }
                }
                // List.Remove drops only the first occurrence, so a duplicated id would leave one
                // copy behind.
                if (List_old_control.Contains(control_id))
                {
                    List_old_control.Remove(control_id);
                }
                if (List_old_control.Contains(label_id))
                {
                    List_old_control.Remove(label_id);
                }
                // del_indx counts along with the foreach so RemoveAt can drop the matching item.
                // The break comes right after RemoveAt, before the enumerator advances over the
                // changed list.
                int del_indx = -1;
                foreach (System.Windows.Forms.TextBox txtbox in create_labeltext_list)
                {
                    del_indx++;
                    if (control_id == txtbox.Name)
                    {
                        create_labeltext_list.RemoveAt(del_indx);
                        break;
                    }
                }
                // When label_id equals control_id, as with a "_Photo" id that Replace leaves
                // unchanged, this second pass removes a second textbox with the same name, if
                // there is one. For example, two entries named "P_Photo" would both be removed.
                del_indx = -1;
                foreach (System.Windows.Forms.TextBox txtbox in create_labeltext_list)
                {
                    del_indx++;
                    if (label_id == txtbox.Name)
                    {
                        create_labeltext_list.RemoveAt(del_indx);
                        break;
                    }
                }
                del_indx = -1;
                // The same two-pass first-match removal is applied to the left checkbox list,
                // first by field id, then by label id.
                foreach (System.Windows.Forms.CheckBox chb_left in lchb_list_left)
                {
                    del_indx++;
                    if (control_id == chb_left.Name)
                    {
                        lchb_list_left.RemoveAt(del_indx);
                        break;
                    }
                }
                del_indx = -1;
                foreach (System.Windows.Forms.CheckBox chb_left in lchb_list_left)
                {
                    del_indx++;
                    if (label_id == chb_left.Name)
                    {
                        lchb_list_left.RemoveAt(del_indx);
                        break;
                    }
                }
                del_indx = -1;
                // Then to the right checkbox list, in the same way.
                foreach (System.Windows.Forms.CheckBox chb_right in lchb_list_right)
                {
                    del_indx++;
                    if (control_id == chb_right.Name)
                    {
                        lchb_list_right.RemoveAt(del_indx);
                        break;
                    }
                }
                del_indx = -1;
                foreach (System.Windows.Forms.CheckBox chb_right in lchb_list_right)
                {
                    del_indx++;
                    if (label_id == chb_right.Name)
                    {
                        lchb_list_right.RemoveAt(del_indx);
                        break;
                    }
                }
            }
            catch (Exception exx)
            {
                mainobj.Message_Box_Log(exx.Message);
            }
        }
        /// <summary>
        /// Click handler of a dynamic delete button. The button's Name is the field id. The handler
        /// unchecks the matching boxes, clears canvas and list entries, then removes the side's
        /// group-box controls with that id and updates the side's counters.
        /// </summary>
        private void Visitor_Dyn_Del_Btn_Clicked(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Button tb = (System.Windows.Forms.Button)sender;
                List<Control> control_delete = new List<Control>();
                string id_for_field_control = tb.Name;
                // Setting Checked to false raises CheckedChanged on that box when it was checked.
                // An unknown id only unchecks the detached fallback box.
                System.Windows.Forms.CheckBox chb_Field = Get_Check_Box_Of_Visitor_Mode(id_for_field_control);
                chb_Field.Checked = false;
                string id_for_label_control = id_for_field_control;
                // The caption id comes from swapping the marker, for example "X_field" becomes
                // "X_label". An id without "_field" comes through unchanged, so both ids are
                // equal.
                id_for_label_control = id_for_label_control.Replace("_field", "_label");
                // The caption box is unchecked only for field ids; for other ids the label id
                // equals the field id, which has just been handled.
                if (id_for_field_control.Contains("_field"))
                {
                    chb_Field = Get_Check_Box_Of_Visitor_Mode(id_for_label_control);
                    chb_Field.Checked = false;
                }
                // Canvas controls and bookkeeping lists are cleared before the group boxes are
                // touched, using both ids.
                Delete_From_control_list(id_for_field_control, id_for_label_control);
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    // Matches are collected first and removed in a second loop, because removing
                    // from Controls while iterating it would disturb the enumeration. Every
                    // control in the box whose Name equals the id is gathered, so several controls
                    // sharing the id are all removed.
                    foreach (Control ctrl in groupBox_new_frnt_Fields.Controls)
                    {
                        if (ctrl.Name == id_for_field_control)
                        {
                            control_delete.Add(ctrl);
                        }
                    }
                    foreach (Control ctrl in control_delete)
                    {
                        groupBox_new_frnt_Fields.Controls.Remove(ctrl);
                        Delete_From_Dynamic_Field_List(ctrl.Name);
                        // The photo list is also tried with the same name; it removes only entries
                        // whose id holds "_Photo", so for a "_field" id it leaves that list
                        // unchanged.
                        Delete_From_Dynamic_Photo_List(ctrl.Name);

                    }
                    control_delete.Clear();



                    // control_delete was cleared above so it can be reused for the caption group
                    // box.
                    foreach (Control ctrl in groupBox_new_frnt_label.Controls)
                    {
                        if (ctrl.Name == id_for_label_control)
                        {
                            control_delete.Add(ctrl);
                        }
                    }
                    foreach (Control ctrl in control_delete)
                    {
                        groupBox_new_frnt_label.Controls.Remove(ctrl);
                        Delete_From_Dynamic_Label_List(ctrl.Name);
                        Delete_From_Dynamic_Photo_List(ctrl.Name);
                    }
                    control_delete.Clear();
                    // Both counters drop by one on every click, whatever number of controls was
                    // found, including none.
                    F_Lbl_Cnt--;
                    F_Val_Cnt--;
                    // An empty front fields box hides both front group boxes and the image-control
                    // boxes of both sides. It also resets the dynamic lists and calls
                    // set_pos_gp_dyn_ctrl(false).
                    if (groupBox_new_frnt_Fields.Controls.Count == 0)
                    {
                        groupBox_new_frnt_Fields.AutoSize = true;
                        groupBox_new_frnt_Fields.Visible = false;
                        groupBox_new_frnt_label.AutoSize = true;
                        groupBox_new_frnt_label.Visible = false;
                        // These are the same four lists the back-side branch clears, so clearing
                        // them here also drops any entries they hold for the other side.
                        dynamic_control_arraylist_label.Clear();
                        dynamic_control_arraylist_picbox.Clear();
                        dynamic_control_arraylist_field.Clear();
                        dynamic_control_arraylist_side.Clear();
                        groupBox_dyn_img_ctrl.Visible = false;
                        groupBox_dyn_img_ctrl_b.Visible = false;
                        set_pos_gp_dyn_ctrl(false);
                    }
                }
                else
                {
                    // Any side other than Side_1 takes this back-side path. Here it repeats the
                    // front-side steps with the back group boxes and counters.
                    foreach (Control ctrl in groupBox_new_bak_Fields.Controls)
                    {
                        if (ctrl.Name == id_for_field_control)
                        {
                            control_delete.Add(ctrl);
                        }
                    }
                    foreach (Control ctrl in control_delete)
                    {
                        groupBox_new_bak_Fields.Controls.Remove(ctrl);
                        Delete_From_Dynamic_Field_List(ctrl.Name);
                        Delete_From_Dynamic_Photo_List(ctrl.Name);
                    }
                    control_delete.Clear();



                    foreach (Control ctrl in groupBox_new_bak_label.Controls)
                    {
                        if (ctrl.Name == id_for_label_control)
                        {
                            control_delete.Add(ctrl);
                        }
                    }
                    foreach (Control ctrl in control_delete)
                    {
                        groupBox_new_bak_label.Controls.Remove(ctrl);
                        Delete_From_Dynamic_Label_List(ctrl.Name);
                        Delete_From_Dynamic_Photo_List(ctrl.Name);
                    }
                    control_delete.Clear();
                    // As on the front side, B_Lbl_Cnt and B_Val_Cnt drop by one per click
                    // regardless of matches.
                    B_Lbl_Cnt--;
                    B_Val_Cnt--;
                    // The emptiness test looks only at the back fields box; the back label box is
                    // hidden with it even if it still holds controls.
                    if (groupBox_new_bak_Fields.Controls.Count == 0)
                    {
                        groupBox_new_bak_Fields.AutoSize = true;
                        groupBox_new_bak_Fields.Visible = false;
                        groupBox_new_bak_label.AutoSize = true;
                        groupBox_new_bak_label.Visible = false;
                        dynamic_control_arraylist_label.Clear();
                        dynamic_control_arraylist_picbox.Clear();
                        dynamic_control_arraylist_field.Clear();
                        dynamic_control_arraylist_side.Clear();
                        groupBox_dyn_img_ctrl.Visible = false;
                        groupBox_dyn_img_ctrl_b.Visible = false;
                        set_pos_gp_dyn_ctrl(false);
                    }

                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// CheckedChanged handler of a dynamic visitor checkbox. It finds the checkbox's textbox,
        /// may create the card control and push the value, enables the textbox to match the box,
        /// and rebuilds the control menu.
        /// </summary>
        private void Visitor_Dyn_Ctrl_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.CheckBox tb = (System.Windows.Forms.CheckBox)sender;
                // The suffix "F" or "B" tells Get_Text_Control_in_Visitor_Mode which side's
                // textbox to return for the checkbox Name.
                string Text_Box_end_name = "";
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    Text_Box_end_name = "F";
                }
                else
                {
                    Text_Box_end_name = "B";
                }
                System.Windows.Forms.TextBox Text_control = Get_Text_Control_in_Visitor_Mode(tb.Name, Text_Box_end_name);
                // While _LoadingRunning is set, no control is created and no value is pushed; the
                // textbox enabling and menu rebuild below still run.
                if (!_LoadingRunning)
                {
                    bool create_new_control = false;
                    // new_cntrol_add runs only when no visitor DB record is being passed and
                    // vstr_dyn_chk_created is false. Its bool result tells Change_Value whether a
                    // control was just created; otherwise that flag stays false.
                    if (!pass_vistor_db_record)
                    { 
                        if (!vstr_dyn_chk_created)
                            create_new_control = new_cntrol_add(Text_control.Text, Text_control.Name, Text_control, tb);
                    }
                    if (!pass_vistor_db_record)
                        Change_Value(Text_control.Text, Text_control.Name, tb.Checked, create_new_control);
                }
                // The textbox is editable only while its checkbox is checked. This runs even
                // during loading, so loaded states also set the textbox.
                if (tb.Checked)
                    Text_control.Enabled = true;
                else
                    Text_control.Enabled = false;
               
                // The control menu list is rebuilt after every check change, whichever branch ran
                // above.
                Create_Control_Menu_List();

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// TextChanged handler of a dynamic visitor textbox; it sends the new text to the card
        /// control. Unlike its neighbours it has no try/catch, so an exception from the cast or
        /// Change_Value leaves the event handler.
        /// </summary>
        private void Visitor_Dyn_Ctrl_TextChanged(object sender, EventArgs e)
        {
            // Text changes made while a visitor DB record is being passed are ignored.
            if (pass_vistor_db_record)
                return;
            if (!_LoadingRunning)
            {
                // Values are pushed only while the visitor fill-up panel is visible.
                if (panel_fill_up_vstr_mode.Visible)
                {
                    System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
                    // The textbox Name is used as the checkbox id. An unknown name gives the
                    // detached fallback box, so Change_Value is passed Checked false. The last
                    // argument is always false, so typing never asks for a new control.
                    System.Windows.Forms.CheckBox chb_Field = Get_Check_Box_Of_Visitor_Mode(txt.Name);
                    Change_Value(txt.Text, txt.Name, chb_Field.Checked, false);
                }
            }
        }
        int menu_for_other_ctrl = 0;

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void pictureBox_visitor_b_pic_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Keyboard shortcuts for Text_textBox. The three tests are separate ifs, so each key event
        /// is checked against all of them.
        /// </summary>
        private void Text_textBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    // Ctrl+A selects all text; Handled is set so the key is marked as dealt with.
                    if (e.Control && e.KeyCode == Keys.A)
                    {
                        text_select_all();
                        e.Handled = true;
                    }
                    if (e.Control && e.KeyCode == Keys.I)
                    {
                        Text_tsbtn_italic_Click(sender, e);
                        e.Handled = true;
                    }
                    // KeyData includes modifiers, so only a bare Delete matches; Shift+Delete or
                    // Ctrl+Delete do not reach text_delete.
                    if (e.KeyData == Keys.Delete)
                    {
                        text_delete();

                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void Text_textBox_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// On right-button release, sets which context-menu items are enabled to suit the current
        /// selection and undo or redo state, before the menu is used.
        /// </summary>
        private void Text_textBox_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    int text_selection_length = Text_textBox.SelectionLength;
                    // With no selection only Select All stays enabled, since cut, copy and delete
                    // would have nothing to act on.
                    if (text_selection_length == 0)
                    {
                        text_cut_menu.Enabled = false;
                        text_copy_menu.Enabled = false;
                        text_delete_menu.Enabled = false;
                        text_relect_all_menu.Enabled = true;
                    }
                    else
                    {
                        text_cut_menu.Enabled = true;
                        text_copy_menu.Enabled = true;
                        text_delete_menu.Enabled = true;
                        // Select All is disabled only when the whole text is already selected. For
                        // "abc", selecting 3 characters disables it; selecting 2 keeps it enabled.
                        if (text_selection_length == Text_textBox.TextLength)
                        {
                            text_relect_all_menu.Enabled = false;
                        }
                        else
                        {
                            text_relect_all_menu.Enabled = true;
                        }
                    }
                    // Undo and redo items follow the box's own CanUndo and CanRedo flags.
                    if (Text_textBox.CanUndo)
                    {
                        text_undo_menu.Enabled = true;
                    }
                    else
                    {
                        text_undo_menu.Enabled = false;
                    }
                    if (Text_textBox.CanRedo)
                    {
                        text_redo_menu.Enabled = true;
                    }
                    else
                    {
                        text_redo_menu.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Undo, redo, cut, copy and paste helpers wrap the matching Text_textBox call and log any
        /// exception instead of letting it escape.
        /// </summary>
        private void text_undo()
        {
            try
            {
                Text_textBox.Undo();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void text_redo()
        {
            try
            {
                Text_textBox.Redo();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void text_cut()
        {
            try
            {
                Text_textBox.Cut();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void text_copy()
        {
            try
            {
                Text_textBox.Copy();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void text_paste()
        {
            try
            {
                Text_textBox.Paste();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the selected text by rebuilding Text without it, then puts the caret back where
        /// the selection began.
        /// </summary>
        private void text_delete()
        {
            try
            {
                int check_text_ = Text_textBox.SelectionStart;
                int check_text_1 = Text_textBox.SelectionLength;
                // Remove(start, length) cuts exactly the selection. For "Hello" with start 1 and
                // length 3 the text becomes "Ho"; with length 0 the text is unchanged.
                Text_textBox.Text = Text_textBox.Text.Remove(check_text_, check_text_1);
                // Assigning Text moves the caret, so the saved start is restored; in the example
                // it lands at 1, between "H" and "o".
                Text_textBox.SelectionStart = check_text_;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        public void text_select_all()
        {
            try
            {
                Text_textBox.SelectAll();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// These EventArgs handlers let menu items call the text helpers; each only forwards to its
        /// helper.
        /// </summary>
        private void UndoAction(object sender, EventArgs e)
        {
            text_undo();
        }
        private void RedoAction(object sender, EventArgs e)
        {
            text_redo();
        }
        private void DeleteAction(object sender, EventArgs e)
        {
            text_delete();
        }
        private void SelectAllAction(object sender, EventArgs e)
        {
            text_select_all();
        }
        private void CutAction(object sender, EventArgs e)
        {
            text_cut();
        }
        private void CopyAction(object sender, EventArgs e)
        {
            text_copy();
        }
        private void PasteAction(object sender, EventArgs e)
        {
            text_paste();
        }

        private void card_cb_hatchstyle_DropDown(object sender, EventArgs e)
        {

        }

        private void groupBox10_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Appends a record to the data grid from the active side's textboxes. It then saves to XML
        /// if a path is set, adds the row to the list view and selects it there.
        /// </summary>
        private void btn_add_xmlrecord_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable value = new DataTable();
                // The grid's DataSource replaces the new DataTable. If the source is not a
                // DataTable, value is null and the Rows.Add below throws; the outer catch logs it.
                value = dataGridView_All_Excel_Data.DataSource as DataTable;
                // The row count taken before adding becomes the index of the new row; with 5 rows,
                // the new row is index 5.
                int total_row = dataGridView_All_Excel_Data.RowCount;
                // Rows.Add takes a params object array, so this adds one row whose first column
                // holds total_row; in the example, the value 5.
                value.Rows.Add(total_row);
                dataGridView_All_Excel_Data.DataSource = value;
                int total_column = dataGridView_All_Excel_Data.ColumnCount;
                // A separate try lets a failure while writing a field still go on to export and
                // list-view update below.
                try
                {
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        // An entry in list_of_selected_col_index below 0 means that card field has
                        // no column; only mapped fields are written. The true argument marks the
                        // row as new, so only the grid side is written.
                        if (list_of_selected_col_index[(int)CARDFIELDS.name] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.name], txt_name.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.position] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.position], txt_position.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.company] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.company], txt_company.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.slogen] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.slogen], txt_slogen.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.adderss] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.adderss], txt_address.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.phone] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.phone], txt_phone.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.fax] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.fax], txt_faxno.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.email] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.email], txt_emailid.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.website] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.website], txt_website.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.unique] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.unique], txt_uniqueno.Text, true);
                        // Only the front side also writes textBox_vstr_f_pic, to the column at
                        // position 10 of the index list; the back side has no matching write.
                        if (list_of_selected_col_index[10] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[10], textBox_vstr_f_pic.Text, true);
                    }
                    else
                    {
                        // Back-side values come from the backside_ textboxes into the same column
                        // mapping.
                        if (list_of_selected_col_index[(int)CARDFIELDS.name] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.name], backside_txt_name.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.position] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.position], backside_txt_position.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.company] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.company], backside_txt_company.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.slogen] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.slogen], backside_txt_slogen.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.adderss] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.adderss], backside_txt_address.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.phone] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.phone], backside_txt_phone.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.fax] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.fax], backside_txt_fax.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.email] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.email], backside_txt_emailid.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.website] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.website], backside_txt_website.Text, true);
                        if (list_of_selected_col_index[(int)CARDFIELDS.unique] >= 0)
                            Set_Data_Grid_Excel_Data_Value(total_row, list_of_selected_col_index[(int)CARDFIELDS.unique], backside_txt_uniqueno.Text, true);
                    }
                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }
                // With no XML_PATH the new row exists only in memory.
                if (XML_PATH != null)
                    ExportGridToXML(XML_PATH);
                // The list view gets the same grid row, so its rows are expected to stay in the
                // grid's order.
                Add_Row_In_GP_List_View(dataGridView_All_Excel_Data.Rows[total_row]);
                // Selecting by total_row assumes the list view row index equals the grid row index
                // of the new record.
                listBox_gp_mode_data.Rows[total_row].Selected = true;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the record selected in the list view from the grid and the list view, then
        /// re-exports the XML if a path is set. The last remaining record is never deleted.
        /// </summary>
        private void btn_delete_xmlrecord_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selected row, SelectedRows[0] throws; the catch logs it and nothing is
                // deleted.
                int indx = listBox_gp_mode_data.SelectedRows[0].Index;
                if (indx >= 0)
                {
                    // A project must keep one record, so a one-row list shows a message and
                    // returns.
                    if (listBox_gp_mode_data.Rows.Count == 1)
                    {
                        mainobj.Message_Box_Show("Unable to delete this record because project must have one record.");
                        return;
                    }
                    // The grid row is removed at the same index as the list row, which relies on
                    // the two having the same row order.
                    dataGridView_All_Excel_Data.Rows.RemoveAt(listBox_gp_mode_data.SelectedRows[0].Index);
                    listBox_gp_mode_data.Rows.RemoveAt(indx);
                    if (XML_PATH != null)
                        ExportGridToXML(XML_PATH);
                    listBox_gp_mode_data.Refresh();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Returns the text of one grid cell. row_num -1 means row 0; col_index -1, an empty grid,
        /// or a row past the Excel table all give an empty string.
        /// </summary>
        public string Get_Grid_Excel_Data_Value(int col_index , int row_num = 0)
        {
            try
            {
                if (dataGridView_All_Excel_Data.Rows.Count > 0 && dataGridView_All_Excel_Data.Columns.Count > 0)
                {
                    // -1 is taken as "first row", so a caller with no current row reads row 0.
                    if(row_num == -1)
                        row_num = 0;
                    // The row bound comes from ExcelBatching.MyExcel_Table, not the grid. With a
                    // 3-row table, row_num 3 returns "". When that table is null the bound is not
                    // checked here.
                    if (ExcelBatching.MyExcel_Table != null && row_num >= ExcelBatching.MyExcel_Table.Rows.Count)
                        return "";
                    if(col_index == -1)
                        return "";
                    // Convert.ToString turns a null or DBNull cell into an empty string.
                    return Convert.ToString( dataGridView_All_Excel_Data.Rows[row_num].Cells[col_index].Value );
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                // On any exception, such as an index past the grid, the result is null, not "", so
                // callers must handle both.
                return null;
            }
        }
        /// <summary>
        /// Writes one value for a record. Unless its_a_new_record is set, it goes to the Excel
        /// source through ExcelBatching. It also goes to the grid in GroupLiveMode or ExcelMode, or
        /// otherwise to the batch table. Any -1 index or an out-of-range grid row makes the call do
        /// nothing.
        /// </summary>
        public void Set_Data_Grid_Excel_Data_Value(int row_indx, int col_indx, string value_str , bool its_a_new_record = false)
        {
            try
            {
            if (row_indx == -1)
                return;
            // The grid row bound is checked only in the two modes that write the grid; in other
            // modes a row past the batch table throws and is logged.
            if (mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                {
                    if(row_indx >= dataGridView_All_Excel_Data.Rows.Count)
                        return;
                }
            if (col_indx == -1)
                return;
                // A new record never reaches the Excel source. Its value is written to the grid
                // only.
                if (!its_a_new_record)
                {
                    ExcelBatching.Set_Excel_Column_Value(row_indx , col_indx , value_str);
                }

                // Outside GroupLiveMode and ExcelMode the value goes into All_Data_Batch_Table,
                // and only if that table exists.
                if (mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                    dataGridView_All_Excel_Data.Rows[row_indx].Cells[col_indx].Value = value_str;
                else if (mainobj.All_Data_Batch_Table != null)
                {
                    // This branch always writes the All_Data_IMG_COL column; col_indx is not used
                    // here.
                    mainobj.All_Data_Batch_Table.Rows[row_indx][mainobj.All_Data_IMG_COL] = value_str;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Returns a value from mainobj.Binding_DataTable by column name. row_num -1 means row 0; a
        /// row past the end, an unknown column or an empty table gives "".
        /// </summary>
        public string Get_Grid_SERIES_Data_Value(string ds_name , int row_num = 0)
        {
            try
            {
                if (mainobj.Binding_DataTable.Rows.Count > 0 && mainobj.Binding_DataTable.Columns.Count > 0)
                {
                    if (row_num == -1)
                        row_num = 0;
                    if (row_num >= mainobj.Binding_DataTable.Rows.Count)
                        return "";
                    int col_indx = 0;
                    // Columns.IndexOf returns -1 for a name that is not in the table, which is
                    // caught by the test below.
                    col_indx = mainobj.Binding_DataTable.Columns.IndexOf(ds_name);
                    if (col_indx == -1)
                        return "";

                    // ToString on a DBNull cell gives an empty string, so missing data and an
                    // empty value read the same.
                    return mainobj.Binding_DataTable.Rows[row_num][col_indx].ToString();

                }
                else
                {
                    return "";
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                // Errors, such as a null Binding_DataTable, are logged and return null rather than
                // "".
                return null;
            }

        }
    }
}
