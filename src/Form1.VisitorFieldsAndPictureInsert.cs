/*
 * Keeps the visitor fill-up fields and the photo controls on the card sides in step with the
 * editor panels of this form. Text and checkbox handlers pass field values, keyed by IDs such as
 * "Fup_Address", into Change_Value, and the checkboxes first let new_cntrol_add decide whether a
 * new card control was raised. The picture methods scan the side panels for T_PicBox controls,
 * which records the count in T_picturebox, the Fup_Photo flag in fup_photo_control and the focus
 * in GotFocusControl and Selected_Control. The insertion methods read that shared state to choose
 * between re-imaging an existing box and creating one with createnew_T_pic_control. The scan has
 * to run before the decision, because the insertion branches trust what it left behind.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Text Value Changed Events

        /// <summary>
        /// Copies the address text to the card's Fup_Address control while the user types; the
        /// checkbox state goes along so Change_Value knows whether the field is shown, and false
        /// says no new control was raised by this edit.
        /// </summary>
        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            // Edits made while _LoadingRunning is set, or while the fill-up panel is hidden, are
            // not copied to the card. This keeps loading a layout from writing its own values back
            // through Change_Value.
            if (!_LoadingRunning && panel_fill_up_vstr_mode.Visible == true)
            {
                Change_Value(txt_address.Text, "Fup_Address", this.check_Address.Checked, false);
            }
        }

        /// <summary>
        /// Same guarded pass-through for the phone box, keyed by "Fup_PhoneNO".
        /// </summary>
        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning && panel_fill_up_vstr_mode.Visible == true)
            {
                Change_Value(txt_phone.Text, "Fup_PhoneNO", this.check_Phone.Checked, false);
            }
        }

        private void textBox7_TextChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning && panel_fill_up_vstr_mode.Visible == true)
            {
                Change_Value(txt_faxno.Text, "Fup_FaxNo", this.check_Fax.Checked, false);
            }
        }

        /// <summary>
        /// Same guarded pass-through for the e-mail box, keyed by "Fup_EmailID".
        /// </summary>
        private void textBox8_TextChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning && panel_fill_up_vstr_mode.Visible == true)
            {
                Change_Value(txt_emailid.Text, "Fup_EmailID", this.check_Email.Checked, false);
            }
        }

        private void textBox9_TextChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning && panel_fill_up_vstr_mode.Visible == true)
            {
                Change_Value(txt_website.Text, "Fup_Website", this.check_Website.Checked, false);
            }
        }

        private void textBox10_TextChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning && panel_fill_up_vstr_mode.Visible == true)
            {
                Change_Value(txt_uniqueno.Text, "Fup_UniqueNo", this.check_Unique.Checked, false);
            }
        }

        /// <summary>
        /// Same guarded pass-through for the date box, keyed by "Fup_Date"; the text set by the
        /// date checkbox handler also arrives here.
        /// </summary>
        private void textBox15_TextChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning && panel_fill_up_vstr_mode.Visible == true)
            {
                Change_Value(txt_date.Text, "Fup_Date", this.check_Date.Checked, false);
            }
        }

        /// <summary>
        /// Unlike the other text handlers, time edits go to the card only when check_Time is
        /// ticked, so the text written by checkBox14_CheckedChanged while the box is unticked is
        /// not pushed to Fup_Time.
        /// </summary>
        private void textBox13_TextChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning && check_Time.Checked == true && panel_fill_up_vstr_mode.Visible == true)
            {
                Change_Value(txt_time.Text, "Fup_Time", this.check_Time.Checked, false);
            }
        }

        #endregion
        #region Check Box Changed Events
        
        /// <summary>
        /// Shows or hides the Fup_Name field on the card. The steps run in a fixed order: raise the
        /// control if needed, fill a default caption, push the value, then update the editor state
        /// and the control menu.
        /// </summary>
        private void checkBox13_CheckedChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning)
            {
                // new_cntrol_add sees the text as typed, before any default caption replaces it.
                // Its result tells Change_Value whether the card control was just created.
                bool whether_newcontrol_rised = this.new_cntrol_add(this.txt_name.Text, "Fup_Name", this.txt_name, this.check_Name);
                if (check_Name.Checked == true)
                {
                    string getdef = this.txt_name.Text;
                    // An empty box or the "Text here" prompt is swapped for the default caption
                    // that mainobj returns for Fup_Name, so a newly shown field never goes onto
                    // the card blank. A box the user already filled keeps its text.
                    if (getdef == "" || getdef == "Text here")
	                {
                        this.txt_name.Text = mainobj.Get_Default_label_title_acc_to_ID("Fup_Name");
	                }
                }

                // Runs for both ticked and unticked states; the Checked value tells Change_Value
                // whether the card field is visible.
                this.Change_Value(this.txt_name.Text, "Fup_Name", this.check_Name.Checked, whether_newcontrol_rised);
            }
            // The enable toggle and the menu rebuild sit outside the loading guard, so they also
            // follow checkbox changes made while a layout loads.
            if (check_Name.Checked)
            {
                txt_name.Enabled = true;
            }
            else
            {
                txt_name.Enabled = false;
            }
            // The control menu is rebuilt after every toggle so its list matches the fields now on
            // the card.
            Create_Control_Menu_List();
        }

        /// <summary>
        /// Same sequence as the name checkbox for the position box, but the card ID is "Fup_Title",
        /// not a name built from the control.
        /// </summary>
        private void checkBox12_CheckedChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning)
            {
                bool whether_newcontrol_rised = this.new_cntrol_add(this.txt_position.Text, "Fup_Title", this.txt_position, this.check_Position);
                if (check_Position.Checked == true)
                {
                    string getdef = this.txt_position.Text;
                    if (getdef == "" || getdef == "Text here")
	                {
                        this.txt_position.Text = mainobj.Get_Default_label_title_acc_to_ID("Fup_Title");
	                }
                }
                this.Change_Value(this.txt_position.Text, "Fup_Title", this.check_Position.Checked, whether_newcontrol_rised);
            }
            if (check_Position.Checked)
            {
                txt_position.Enabled = true;
            }
            else
            {
                txt_position.Enabled = false;
            }
            Create_Control_Menu_List();
        }

        /// <summary>
        /// Same sequence for the company field, keyed by "Fup_Company".
        /// </summary>
        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning)
            {
                bool whether_newcontrol_rised = this.new_cntrol_add(this.txt_company.Text, "Fup_Company", this.txt_company, this.check_Company);
                if (check_Company.Checked == true)
                {
                    string getdef = this.txt_company.Text;
                    if (getdef == "" || getdef == "Text here")
                    {
                        this.txt_company.Text = mainobj.Get_Default_label_title_acc_to_ID("Fup_Company");
                    }
                }


                Change_Value(txt_company.Text, "Fup_Company", this.check_Company.Checked, whether_newcontrol_rised);
            }
            if (check_Company.Checked)
            {
                txt_company.Enabled = true;
            }
            else
            {
                txt_company.Enabled = false;
            }
            Create_Control_Menu_List();
        }

        /// <summary>
        /// Same sequence for the slogan field, keyed by "Fup_CompanySlogan"; the text box is
        /// spelled txt_slogen.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning)
            {
                bool whether_newcontrol_rised = this.new_cntrol_add(this.txt_slogen.Text, "Fup_CompanySlogan", this.txt_slogen, this.check_Slogan);
                if (check_Slogan.Checked == true)
                {
                    string getdef = this.txt_slogen.Text;
                    if (getdef == "" || getdef == "Text here")
	                {
                        this.txt_slogen.Text = mainobj.Get_Default_label_title_acc_to_ID("Fup_CompanySlogan");
	                }
                }

                Change_Value(txt_slogen.Text, "Fup_CompanySlogan", this.check_Slogan.Checked, whether_newcontrol_rised);
            }
            if (check_Slogan.Checked)
            {
                txt_slogen.Enabled = true;
            }
            else
            {
                txt_slogen.Enabled = false;
            }
            Create_Control_Menu_List();
        }

        /// <summary>
        /// Same sequence for the address field. Setting a default caption here also changes
        /// txt_address.Text, which can reach textBox5_TextChanged if that handler is wired to the
        /// box.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning)
            {
                bool whether_newcontrol_rised = this.new_cntrol_add(this.txt_address.Text, "Fup_Address", this.txt_address, this.check_Address);
                if (check_Address.Checked == true)
                {
                    string getdef = this.txt_address.Text;
                    if (getdef == "" || getdef == "Text here")
                    {
                        this.txt_address.Text = mainobj.Get_Default_label_title_acc_to_ID("Fup_Address");
                    }
                }

                Change_Value(txt_address.Text, "Fup_Address", this.check_Address.Checked, whether_newcontrol_rised);
            }
            if (check_Address.Checked)
            {
                txt_address.Enabled = true;
            }
            else
            {
                txt_address.Enabled = false; 
            }
            Create_Control_Menu_List();
        }

        /// <summary>
        /// Same sequence for the phone field, keyed by "Fup_PhoneNO".
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning)
            {
                bool whether_newcontrol_rised = this.new_cntrol_add(this.txt_phone.Text, "Fup_PhoneNO", this.txt_phone, this.check_Phone);
                if (check_Phone.Checked == true)
                {
                    string getdef = this.txt_phone.Text;
                    if (getdef == "" || getdef == "Text here")
	                {
                        this.txt_phone.Text = mainobj.Get_Default_label_title_acc_to_ID("Fup_PhoneNO");
	                }
                }
                Change_Value(txt_phone.Text, "Fup_PhoneNO", this.check_Phone.Checked, whether_newcontrol_rised);
            }
            if (check_Phone.Checked)
            {
                txt_phone.Enabled = true;
            }
            else
            {
                txt_phone.Enabled = false;
            }
            Create_Control_Menu_List();
        }

        /// <summary>
        /// Same sequence for the fax field, keyed by "Fup_FaxNo".
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning)
            {
                bool whether_newcontrol_rised = this.new_cntrol_add(this.txt_faxno.Text, "Fup_FaxNo", this.txt_faxno, this.check_Fax);
                if (check_Fax.Checked == true)
                {
                    string getdef = this.txt_faxno.Text;
                    if (getdef == "" || getdef == "Text here")
                    {
                        this.txt_faxno.Text = mainobj.Get_Default_label_title_acc_to_ID("Fup_FaxNo");
                    }
                }

                Change_Value(txt_faxno.Text, "Fup_FaxNo", this.check_Fax.Checked, whether_newcontrol_rised);
            }
            if (check_Fax.Checked)
            {
                txt_faxno.Enabled = true;
            }
            else
            {
                txt_faxno.Enabled = false;
            }
            Create_Control_Menu_List();
        }

        /// <summary>
        /// Same sequence for the e-mail field, keyed by "Fup_EmailID".
        /// </summary>
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning)
            {
                bool whether_newcontrol_rised = this.new_cntrol_add(this.txt_emailid.Text, "Fup_EmailID", this.txt_emailid, this.check_Email);
                if (check_Email.Checked == true)
                {
                    string getdef = this.txt_emailid.Text;
                    if (getdef == "" || getdef == "Text here")
                    {
                        this.txt_emailid.Text = mainobj.Get_Default_label_title_acc_to_ID("Fup_EmailID");
                    }
                }
                this.Change_Value(this.txt_emailid.Text, "Fup_EmailID", this.check_Email.Checked, whether_newcontrol_rised);
            }
            if (check_Email.Checked)
            {
                txt_emailid.Enabled = true;
            }
            else
            {
                txt_emailid.Enabled = false;
            }
            Create_Control_Menu_List();
        }

        /// <summary>
        /// Same sequence for the website field, keyed by "Fup_Website".
        /// </summary>
        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning)
            {
                bool whether_newcontrol_rised = this.new_cntrol_add(this.txt_website.Text, "Fup_Website", this.txt_website, this.check_Website);
                if (check_Website.Checked == true)
                {
                    string getdef = this.txt_website.Text;
                    if (getdef == "" || getdef == "Text here")
	                {
                        this.txt_website.Text = mainobj.Get_Default_label_title_acc_to_ID("Fup_Website");
	                }
                }
                this.Change_Value(this.txt_website.Text, "Fup_Website", this.check_Website.Checked, whether_newcontrol_rised);
            }
            if (check_Website.Checked)
            {
                txt_website.Enabled = true;
            }
            else
            {
                txt_website.Enabled = false;
            }
            Create_Control_Menu_List();
        }

        /// <summary>
        /// Same sequence for the unique-number field, keyed by "Fup_UniqueNo".
        /// </summary>
        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning)
            {
                bool whether_newcontrol_rised = this.new_cntrol_add(this.txt_uniqueno.Text, "Fup_UniqueNo", this.txt_uniqueno, this.check_Unique);
                if (check_Unique.Checked == true)
                {
                    string getdef = this.txt_uniqueno.Text;
                    if (getdef == "" || getdef == "Text here")
	                {
                        this.txt_uniqueno.Text = mainobj.Get_Default_label_title_acc_to_ID("Fup_UniqueNo");
	                }
                }
                this.Change_Value(this.txt_uniqueno.Text, "Fup_UniqueNo", this.check_Unique.Checked, whether_newcontrol_rised);
            }
            if (check_Unique.Checked)
            {
                txt_uniqueno.Enabled = true;
            }
            else
            {
                txt_uniqueno.Enabled = false;
            }
            Create_Control_Menu_List();
        }

        /// <summary>
        /// Date toggle. Unlike the text fields it never fills a default caption; the box's enabled
        /// state is driven by the manual-date option instead.
        /// </summary>
        private void checkBox15_CheckedChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning)
            {
                bool whether_newcontrol_rised = this.new_cntrol_add(this.txt_date.Text, "Fup_Date", this.txt_date, this.check_Date);
                this.Change_Value(this.txt_date.Text, "Fup_Date", this.check_Date.Checked, whether_newcontrol_rised);
            }

            if (check_Date.Checked)
            {
                // When ticked, chk_unchk_manual_date_time is given "F" and "D" to settle the date
                // box's state; that helper is not part of this file.
                chk_unchk_manual_date_time("F", "D");
            }
            else
            {
                // When unticked, the box is reset to the current date in
                // day-abbreviated-month-year form, dashes between the parts, and stays editable
                // only if the manual-date option is on.
                txt_date.Text = MyFunctions.Getdate("dd-MMM-yyyy");
                if (cb_fnt_date_mnul.Checked)
                {
                    txt_date.Enabled = true;
                }
                else
                {
                    txt_date.Enabled = false;
                }
            }
            Create_Control_Menu_List();
        }

        /// <summary>
        /// Time toggle, built like the date toggle. When unticked, the box is reset to the current
        /// 24-hour time.
        /// </summary>
        private void checkBox14_CheckedChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning)
            {
                bool whether_newcontrol_rised = this.new_cntrol_add(this.txt_time.Text, "Fup_Time", this.txt_time, this.check_Time);
                this.Change_Value(this.txt_time.Text, "Fup_Time", this.check_Time.Checked, whether_newcontrol_rised);
            }

            if (check_Time.Checked)
            {
                // When ticked, the front-side time state is handed to chk_unchk_manual_date_time
                // with "F" and "T".
                chk_unchk_manual_date_time("F", "T");
            }
            else
            {
                txt_time.Text = MyFunctions.GetTime("HH:mm:ss");
                if (cb_fnt_time_mnul.Checked)
                {
                    txt_time.Enabled = true;
                }
                else
                {
                    txt_time.Enabled = false;
                    // timer1 starts only when the time is unticked and not manual, which is the
                    // case where the user cannot edit the box.
                    timer1.Start();
                }
            }
            Create_Control_Menu_List();
        }

        #endregion

        #region Picbox Checking 

        /// <summary>
        /// Finds the front-side Fup_Photo box on Activepanel and selects it. T_picturebox is left
        /// as that box's 1-based position among the T_PicBox controls, or 0 if no visible Fup_Photo
        /// is found. Example: children [label, T_PicBox "Fup_Photo2", T_PicBox "Fup_Photo"] leave
        /// T_picturebox = 2 and the last box selected.
        /// </summary>
        private void check_pickbox()
        {
            // Reset before the scan, so a count from an earlier call never leaks into this one,
            // even when an exception ends the scan early.
            T_picturebox = 0;
            try
            {
                this.fup_photo_control = false;
                // With no active panel yet, the scan falls back to side 1, and the fallback is
                // stored in Activepanel for later callers.
                if (Activepanel==null)
                {
                    Activepanel = this.MySample_Side_1;
                }
                foreach (System.Windows.Forms.Control control in this.Activepanel.Controls)
                {
                    // The exact-type comparison skips classes derived from T_PicBox as well as
                    // every other control.
                    if (control.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                    {
                        Project_ID_Card_Part1.T_PicBox checkctrl = (Project_ID_Card_Part1.T_PicBox)control;
                        if (checkctrl.MyControl_IDname == "Fup_Photo")
                        {
                            // The scan stops at the first control named Fup_Photo, visible or not.
                            // A hidden one stops the search without setting the flag, so a later
                            // visible duplicate is never looked at.
                            if (checkctrl.MyControl_visible == false) { break; }
                            else
                            {
                                // Counts the photo box itself, records its image path in
                                // visitor_frnt_photo and makes it both the focused and the
                                // selected control, with pb drawing its selection.
                                this.T_picturebox = this.T_picturebox + 1;
                                this.visitor_frnt_photo = checkctrl.Image_Location;
                                this.fup_photo_control = true;
                                this.GotFocusControl = checkctrl;
                                this.Selected_Control = this.GotFocusControl;
                                this.pb.SelectControl(this.GotFocusControl, new EventArgs());
                            }
                            break;
                        }
                        else
                        {
                            // Each T_PicBox met before Fup_Photo adds one, which is why the count
                            // is a position and not a total.
                            this.T_picturebox = this.T_picturebox + 1;
                        }
                    }
                    
                }
                // Without a visible Fup_Photo the partial count is thrown away. Callers can
                // therefore read T_picturebox == 0 as "no photo box to reuse".
                if (this.fup_photo_control == false)
                {
                    this.T_picturebox = 0;
                }

                // This mode test reads this.MyCard_StartPage_Option for group-live mode and
                // mainobj's copy for Excel mode; either one enables the second pass.
                if (this.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                {
                    // The second pass runs only when Fup_Photo was not the first T_PicBox. It adds
                    // to the count already held, so the position-2 example above ends at 4.
                    if (this.T_picturebox > 1)
                    {
                        foreach (System.Windows.Forms.Control control in this.Activepanel.Controls)
                        {
                            if (control.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                            {
                                Project_ID_Card_Part1.T_PicBox checkctrl = (Project_ID_Card_Part1.T_PicBox)control;
                                if (checkctrl.MyControl_IDname == "Fup_Photo")
                                {
                                    if (checkctrl.MyControl_visible == false) { break; }
                                    else
                                    {
                                        this.T_picturebox = this.T_picturebox + 1;
                                        this.fup_photo_control = true;
                                        // Selection handles are hidden before the photo box is
                                        // selected again, so only one set of handles shows.
                                        this.pb.HideHandles();
                                        this.GotFocusControl = checkctrl;
                                        this.Selected_Control = this.GotFocusControl;
                                        this.pb.SelectControl(this.GotFocusControl, new EventArgs());
                                    }
                                    break;
                                }
                                else
                                {
                                    this.T_picturebox = this.T_picturebox + 1;
                                    // While walking toward Fup_Photo, each earlier box is briefly
                                    // made GotFocusControl. The photo box overwrites it when
                                    // found; without one, the last box visited keeps the focus.
                                    this.GotFocusControl = checkctrl;
                                }
                            }   
                        }
                    }
                }
            }
            catch (System.Exception eat) { mainobj.Message_Box_Log(eat.Message); }
        }

        /// <summary>
        /// Side-1 form of the photo scan. It fills T_picturebox, visitor_frnt_photo and
        /// fup_photo_control the same way but selects nothing and does not zero the count when no
        /// photo is found.
        /// </summary>
        private void check_pickbox_front()
        {
            T_picturebox = 0;
            try
            {
                System.Windows.Forms.Control temp = null;
                fup_photo_control = false;
                // Always scans MySample_Side_1, whatever Activepanel currently is.
                foreach (System.Windows.Forms.Control control in this.MySample_Side_1.Controls)
                {
                    if (control.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                    {
                        Project_ID_Card_Part1.T_PicBox checkctrl = (Project_ID_Card_Part1.T_PicBox)control;
                        if (checkctrl.MyControl_IDname == "Fup_Photo")
                        {
                            if (checkctrl.MyControl_visible == false) { break; }
                            else
                            {
                                this.T_picturebox = this.T_picturebox + 1;
                                this.visitor_frnt_photo = checkctrl.Image_Location;
                                temp = control;
                                this.fup_photo_control = true;
                            }
                            break;
                        }
                        else
                        {
                            this.T_picturebox = this.T_picturebox + 1;
                        }
                    }
                }
                // GotFocusControl changes only when a visible Fup_Photo was found, so a failed
                // scan leaves the earlier focus in place.
                if (this.fup_photo_control == true)
                {
                    this.GotFocusControl = temp;
                }
            }
            catch (System.Exception eat) { mainobj.Message_Box_Log(eat.Message); }
        }

        /// <summary>
        /// Side-2 form of the same scan; the path still goes into visitor_frnt_photo.
        /// </summary>
        private void check_pickbox_back()
        {
            T_picturebox = 0;
            try
            {
                System.Windows.Forms.Control temp = null;
                fup_photo_control = false;
                // A card with no second side returns with a count of 0 and the flag false.
                if (MySample_Side_2 != null)
                {
                    foreach (System.Windows.Forms.Control control in this.MySample_Side_2.Controls)
                    {
                        if (control.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                        {
                            Project_ID_Card_Part1.T_PicBox checkctrl = (Project_ID_Card_Part1.T_PicBox)control;
                            if (checkctrl.MyControl_IDname == "Fup_Photo")
                            {
                                if (checkctrl.MyControl_visible == false) { break; }
                                else
                                {
                                    this.T_picturebox = this.T_picturebox + 1;
                                    this.visitor_frnt_photo = checkctrl.Image_Location;
                                    temp = control;
                                    this.fup_photo_control = true;
                                }
                                break;
                            }
                            else
                            {
                                this.T_picturebox = this.T_picturebox + 1;
                            }
                        }
                    }
                }
                if (this.fup_photo_control == true)
                {
                    this.GotFocusControl = temp;
                }
            }
            catch (System.Exception eat) { mainobj.Message_Box_Log(eat.Message); }
        }   

        #endregion

        #region Image Updation

        /// <summary>
        /// Loads an image file into every T_PicBox with the given ID on one side; side_str "F"
        /// means side 1, any other value means side 2. The matching check_pickbox_* scan runs first
        /// and refreshes the shared photo state.
        /// </summary>
        private void Change_Value_img_gp_mode(string value, string control_id, string side_str)
        {
            try
            {
                // The flag is cleared first, so it ends up showing only what the side scan finds.
                this.fup_photo_control = false;
                if (side_str == "F")
                {
                    check_pickbox_front();

                    foreach (System.Windows.Forms.Control control in this.MySample_Side_1.Controls)
                    {
                        if (control.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                        {
                            Project_ID_Card_Part1.T_PicBox check_ctrl = (Project_ID_Card_Part1.T_PicBox)control;
                            if (check_ctrl.MyControl_IDname == control_id)
                            {
                                // The old picture is dropped before the new one is decided, so a
                                // failed load cannot leave a stale image behind.
                                check_ctrl.GRAPHIC_IMAGE_TEST = null;
                                if (check_ctrl.ExcelBinding)
                                {
                                    // Excel-bound boxes are pointed at the row now selected in
                                    // listBox_gp_mode_data, so the control follows the current
                                    // record.
                                    check_ctrl.ExcelBinding_RowIndex = this.listBox_gp_mode_data.SelectedRows[0].Index;
                                }
                                // The word "Null" is treated like an empty path; it and any path
                                // that is not an existing file get the "no" placeholder image.
                                if (value.Length > 0 && value != "Null" && System.IO.File.Exists(value))
                                {
                                    try
                                    {
                                        check_ctrl.Image_Location = value;
                                        System.Drawing.Image bmp = System.Drawing.Image.FromFile(value.Replace('\\', '/'));
                                        
                                        // The raw file is run through Image_Processor with every
                                        // look setting stored on the box (grey, sepia, flips, hue,
                                        // rotation, brightness, contrast, transparency, RGB,
                                        // invert) at the file's own width and height.
                                        check_ctrl.GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(bmp, ((Project_ID_Card_Part1.T_PicBox)control).GrayScale, ((Project_ID_Card_Part1.T_PicBox)control).SEPIA, ((Project_ID_Card_Part1.T_PicBox)control).FIV, ((Project_ID_Card_Part1.T_PicBox)control).FIH, ((Project_ID_Card_Part1.T_PicBox)control).IMAGE_HUE, (int)((Project_ID_Card_Part1.T_PicBox)control).Rotational_Angle, ((Project_ID_Card_Part1.T_PicBox)control).BRITNESS, ((Project_ID_Card_Part1.T_PicBox)control).CONTRAST, ((Project_ID_Card_Part1.T_PicBox)control).IMAGE_TRANSPRANCY, ((Project_ID_Card_Part1.T_PicBox)control).IMAGE_rgbR, ((Project_ID_Card_Part1.T_PicBox)control).IMAGE_rgbG, ((Project_ID_Card_Part1.T_PicBox)control).IMAGE_rgbB, bmp.Width, bmp.Height, ((Project_ID_Card_Part1.T_PicBox)control).Invert_Color, true);
                                        // Image.FromFile keeps the file locked until the image is
                                        // disposed. Freeing it once the processed copy exists lets
                                        // the file be replaced or deleted.
                                        bmp.Dispose();
                                        bmp = null;

                                        // After one successful load the loop ends, so only the
                                        // first matching box gets the image. The placeholder
                                        // branch does not break, so every matching box is marked
                                        // when the file is missing.
                                        break;
                                    }
                                    catch (System.Exception eat) { mainobj.Message_Box_Log(eat.Message); continue; }
                                }
                                else
                                {
                                    check_ctrl.GRAPHIC_IMAGE_TEST = Project_ID_Card_Part1.Properties.Resources.no;
                                }
                            }
                        }
                    }
                }
                else if (this.MySample_Side_2 != null)
                {
                    // The second side is reached only when it exists; otherwise only side 1 is
                    // repainted.
                    check_pickbox_back();

                    foreach (System.Windows.Forms.Control control in this.MySample_Side_2.Controls)
                    {
                        if (control.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                        {
                            Project_ID_Card_Part1.T_PicBox check_ctrl = (Project_ID_Card_Part1.T_PicBox)control;
                            if (check_ctrl.MyControl_IDname == control_id)
                            {
                                check_ctrl.GRAPHIC_IMAGE_TEST = null;
                                if (check_ctrl.ExcelBinding)
                                {
                                    check_ctrl.ExcelBinding_RowIndex = this.listBox_gp_mode_data.SelectedRows[0].Index;
                                }
                                if (value.Length > 0 && value != "Null" && System.IO.File.Exists(value))
                                {
                                    try
                                    {
                                        check_ctrl.Image_Location = value;
                                        System.Drawing.Image bmp = System.Drawing.Image.FromFile(value.Replace('\\', '/'));
                                        
                                        check_ctrl.GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(bmp, ((Project_ID_Card_Part1.T_PicBox)control).GrayScale, ((Project_ID_Card_Part1.T_PicBox)control).SEPIA, ((Project_ID_Card_Part1.T_PicBox)control).FIV, ((Project_ID_Card_Part1.T_PicBox)control).FIH, ((Project_ID_Card_Part1.T_PicBox)control).IMAGE_HUE, (int)((Project_ID_Card_Part1.T_PicBox)control).Rotational_Angle, ((Project_ID_Card_Part1.T_PicBox)control).BRITNESS, ((Project_ID_Card_Part1.T_PicBox)control).CONTRAST, ((Project_ID_Card_Part1.T_PicBox)control).IMAGE_TRANSPRANCY, ((Project_ID_Card_Part1.T_PicBox)control).IMAGE_rgbR, ((Project_ID_Card_Part1.T_PicBox)control).IMAGE_rgbG, ((Project_ID_Card_Part1.T_PicBox)control).IMAGE_rgbB, bmp.Width, bmp.Height, ((Project_ID_Card_Part1.T_PicBox)control).Invert_Color, true);
                                        bmp.Dispose();
                                        bmp = null;

                                        break;
                                    }
                                    catch (System.Exception eat) { mainobj.Message_Box_Log(eat.Message); continue; }
                                }
                                else
                                {
                                    check_ctrl.GRAPHIC_IMAGE_TEST = Project_ID_Card_Part1.Properties.Resources.no;
                                }
                            }
                        }
                    }
                    // Both sides are repainted after a back-side update, and side 1 after any
                    // update.
                    this.MySample_Side_2.Invalidate();
                }
                this.MySample_Side_1.Invalidate();
            }
            catch (System.Exception eat) { mainobj.Message_Box_Log(eat.Message); }
        }

        /// <summary>
        /// Sets the path and image of every Fup_Photo box on Activepanel. Unlike the group-mode
        /// variant it skips the look settings and only runs SET_IMAGE_DIMENSION.
        /// </summary>
        private void Change_Value_img(string value)
        {
            try
            {
                foreach (System.Windows.Forms.Control control in this.Activepanel.Controls)
                {
                    if (control.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                    {
                        Project_ID_Card_Part1.T_PicBox check_ctrl = (Project_ID_Card_Part1.T_PicBox)control;
                        if (check_ctrl.MyControl_IDname == "Fup_Photo")
                        {
                            if (check_ctrl.ExcelBinding)
                            {
                                check_ctrl.ExcelBinding_RowIndex = this.listBox_gp_mode_data.SelectedRows[0].Index;
                            }
                            // Here the path is not checked for existence. Image.FromFile throws on
                            // a missing file, and that exception ends the whole loop in the outer
                            // catch.
                            if (value.Length > 0 && value != "Null")
                            {
                                check_ctrl.Image_Location = value;
                                System.Drawing.Image bmp = System.Drawing.Image.FromFile(value.Replace('\\', '/'));
                                check_ctrl.GRAPHIC_IMAGE_TEST = Image_Processor.SET_IMAGE_DIMENSION(bmp);   
                            }
                            else
                            {
                                // An empty or "Null" value clears both the stored path and the
                                // picture.
                                check_ctrl.Image_Location = string.Empty;
                                check_ctrl.GRAPHIC_IMAGE_TEST = null;
                            }
                        }
                    }
                }
                this.Activepanel.Invalidate();
            }
            catch (System.Exception else_exec) { mainobj.Message_Box_Log(else_exec.Message); }
        }

        /// <summary>
        /// Routes a new picture path to the back or front visitor image, depending on whether
        /// Activepanel is the side-2 panel.
        /// </summary>
        public void activepanel_image_path(string imagepath)
        {
            try
            {
                // The side is chosen by panel identity, not by MyCard_Active_Side, which
                // Update_Image uses.
                if (this.Activepanel == this.MySample_Side_2)
                {
                    this.Visitor_Mode_Back_Image(imagepath, null);
                }
                else
                {
                    this.Visitor_Mode_Front_Image(imagepath, null);
                }
                this.set_visitor_img_size();
            }
            catch (System.Exception exc) { mainobj.Message_Box_Log(exc.Message); }
        }

        public void set_visitor_img_size()
        {
        }

        #endregion

        #region Create New Control


        /// <summary>
        /// Adds a new 60x60 T_PicBox for the given file to the card, or leaves it to
        /// Check_Image_Control_Is_Exist_On_Card when that reports the control already exists. Each
        /// new box is offset a little from the last one.
        /// </summary>
        public void createnew_T_pic_control(string imagepath)
        {
            
            string Location_of_Open_dialog = "";
            // An empty or missing path falls back to blank_def_img_path, so the new box always has
            // a file to load.
            if (imagepath == "")
            {
                imagepath = this.blank_def_img_path;
            }
            else
            {
                if (!System.IO.File.Exists(imagepath))
                {
                    imagepath = this.blank_def_img_path;
                }
                else
                {
                    Location_of_Open_dialog = imagepath;
                }
            }
            if (Location_of_Open_dialog.Contains("lp.dld"))
            {
                Location_of_Open_dialog = "";
            }
            string control_id = "";
            // control_id stays empty unless the card has no Fup_Photo yet or the card is in
            // single-live mode. In those cases the existence check looks for Fup_Photo itself.
            if (fup_photo_control == false)
            {
                control_id = "Fup_Photo";
            }
            if (this.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
            {
                control_id = "Fup_Photo";
            }
            // A true result ends the method before any control is built.
            bool return_check = Check_Image_Control_Is_Exist_On_Card(control_id, true, imagepath);
            if (return_check == true)
            {
                return;
            }

            int newimageinsert_loc_left_1 = this.newimageinsert_loc_left; // this value is refreshable so the value of left is saved in this local variable 
            int newimageinsert_number_1 = this.newimageinsert_number; // this value is refreshable so the value of left is saved in this local variable 
            try
            {
                this.Pbox = new Project_ID_Card_Part1.T_PicBox();
                // Extra photo boxes get a numbered ID such as "Fup_Photo3"; the two checks that
                // follow reuse the plain Fup_Photo ID in the same cases that set control_id.
                this.Pbox.MyControl_IDname = "Fup_Photo" + this.newimageinsert_number;
                if (fup_photo_control == false)
                {
                    this.Pbox.MyControl_IDname = "Fup_Photo";
                }
                if (this.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                {
                    this.Pbox.MyControl_IDname = "Fup_Photo";
                }

                this.Pbox.Size = new System.Drawing.Size(60, 60);
                // Both coordinates use the same offset, so boxes step down the diagonal. Example:
                // offset 30 places the box at (110,110).
                this.Pbox.Location = new System.Drawing.Point(80 + newimageinsert_loc_left_1, 80 + newimageinsert_loc_left_1);
                this.Pbox.BackColor = System.Drawing.Color.Transparent;
                this.Pbox.Image_Location = imagepath;

                try
                {
                    // A file that fails to load is logged, and the box is still added with no
                    // picture.
                    this.Pbox.GRAPHIC_IMAGE_TEST = Image_Processor.SET_IMAGE_DIMENSION(System.Drawing.Image.FromFile(imagepath.Replace('\\', '/'))); ;
                }
                catch (System.Exception even) { mainobj.Message_Box_Log(even.Message); }
                this.Pbox.MouseDoubleClick += new MouseEventHandler(Pbox_MouseDoubleClick);
                // In group or Excel mode the box is bound to an Excel column chosen per side. A
                // negative column value leaves it unbound with column -1; otherwise it starts at
                // row 0.
                if (this.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode ||
                    mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                {
                    bool bind_check = false;
                    int bind_col = -1;

                    if (this.MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        if (this.excel_cbvalue_11 >= 0)
                        {
                            bind_check = true;
                            bind_col = this.excel_cbvalue_11;
                        }
                    }
                    else
                    {
                        if (this.excel_cbvalue_12 >= 0)
                        {
                            bind_check = true;
                            bind_col = this.excel_cbvalue_12;
                        }
                    }
                    this.Pbox.ExcelBinding = bind_check;
                    this.Pbox.ExcelBinding_ColumnIndex = bind_col;
                    this.Pbox.ExcelBinding_RowIndex = 0;
                }
                // Control_Adder places the box; it is then made the selected control so the later
                // steps act on it.
                this.Control_Adder(this.Pbox, false, false);
                this.Selected_Control = this.Pbox;



                // The counter advances only for numbered boxes, so a plain Fup_Photo never uses up
                // a number.
                if (this.Pbox.MyControl_IDname != "Fup_Photo")
                {
                    newimageinsert_number_1 = newimageinsert_number_1 + 1; // this is used for the file the needs to be inserted 
                    this.newimageinsert_number = newimageinsert_number_1;  // this is used for the file the needs to be inserted
                }
                // The offset grows by 10 per box until it reaches 60, then goes back to 10.
                // Example: offsets 50, 60, 10 give boxes at 130, 140, then 90.
                if (newimageinsert_loc_left_1 < 60)
                {
                    newimageinsert_loc_left_1 = newimageinsert_loc_left_1 + 10;   // this is used for the loaction of the file the needs to be inserted
                    this.newimageinsert_loc_left = newimageinsert_loc_left_1;     // this is used for the loaction of the file the needs to be inserted
                }
                else
                {
                    newimageinsert_loc_left_1 = 10;   // this is used for the loaction of the file the needs to be inserted
                    this.newimageinsert_loc_left = 10;     // this is used for the loaction of the file the needs to be inserted
                }
                // The group-mode offset copies the updated value, so both insertion paths continue
                // from the same position.
                this.group_newimageinsert_loc_left = this.newimageinsert_loc_left;
            }
            catch (System.Exception eat) { mainobj.Message_Box_Log(eat.Message); }
        }
        #endregion

        #region GP Dynamic PIC Box
        /// <summary>
        /// Counts the visible T_PicBox controls on the active side, with no early stop. It sets
        /// fup_photo_control when a visible Fup_Photo exists and either nothing has focus or the
        /// focused control is not a T_PicBox.
        /// </summary>
        private void check_pickbox_dyn_ctrl()
        {
            T_picturebox = 0;
            try
            {
                this.fup_photo_control = false;
                if (this.MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    foreach (System.Windows.Forms.Control control in this.MySample_Side_1.Controls)
                    {
                        if (control.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                        {
                            Project_ID_Card_Part1.T_PicBox checkctrl = (Project_ID_Card_Part1.T_PicBox)control;
                            if (checkctrl.MyControl_visible == true)
                            {
                                if (this.GotFocusControl != null)
                                {
                                    // If a picture box already has focus, the flag stays false, so
                                    // the caller updates the focused box instead of Fup_Photo.
                                    if (checkctrl.MyControl_IDname == "Fup_Photo" && this.GotFocusControl.GetType() != typeof(Project_ID_Card_Part1.T_PicBox))
                                    {
                                        this.fup_photo_control = true;
                                    }
                                }
                                else
                                {
                                    if (checkctrl.MyControl_IDname == "Fup_Photo")
                                    {
                                        this.fup_photo_control = true;
                                    }
                                }
                                this.T_picturebox = this.T_picturebox + 1;
                            }
                        }
                    }
                }
                else if (this.MySample_Side_2 != null)
                {
                    // Side 2 gives the same result; only the point where it counts differs.
                    foreach (System.Windows.Forms.Control control in this.MySample_Side_2.Controls)
                    {
                        if (control.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                        {
                            Project_ID_Card_Part1.T_PicBox checkctrl = (Project_ID_Card_Part1.T_PicBox)control;
                            if (checkctrl.MyControl_visible == true)
                            {
                                this.T_picturebox = this.T_picturebox + 1;
                                if (this.GotFocusControl != null)
                                {
                                    if (checkctrl.MyControl_IDname == "Fup_Photo" && this.GotFocusControl.GetType() != typeof(Project_ID_Card_Part1.T_PicBox))
                                    {
                                        this.fup_photo_control = true;
                                    }
                                }
                                else
                                {
                                    if (checkctrl.MyControl_IDname == "Fup_Photo")
                                    {
                                        this.fup_photo_control = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception eat) { mainobj.Message_Box_Log(eat.Message); }
        }
        #endregion

        /// <summary>
        /// Sends a picture path to the front or back visitor image according to MyCard_Active_Side.
        /// </summary>
        public void Update_Image(string image_path_is)
        {

            if (this.MyCard_Active_Side == ACTIVE_SIDE.Side_1)
            {
                Visitor_Mode_Front_Image(image_path_is, null);
            }
            else
            {
                Visitor_Mode_Back_Image(image_path_is, null);
            }
        }


        #region New Image Insertion

        /// <summary>
        /// Places a picture in group mode. def_or_cus "D" targets the default Fup_Photo box; any
        /// other value targets the focused picture box, and either way a new box is created when no
        /// target exists.
        /// </summary>
        public void newimage_insertion_gp(string imagepath, string def_or_cus)
        {
            if (def_or_cus == "D")
            {
                check_pickbox();
            }
            else
            {
                // For the custom path the scan's photo flag is cleared, so it always goes through
                // the focused-control branch below.
                check_pickbox_dyn_ctrl();
                fup_photo_control = false;
            }
            try
            {
                // A visible Fup_Photo on the active side gets the new file through the group-mode
                // loader, followed by the visitor-image routines.
                if (fup_photo_control == true)
                {
                    DialogResult message_result = DialogResult.Yes;
                    if (message_result == DialogResult.Yes)
                    {
                        // The side letter comes from MyCard_Active_Side: "F" for side 1 and "B"
                        // otherwise.
                        string wh = "F";
                        if (this.MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                        {
                            wh = "F";
                        }
                        else
                        {
                            wh = "B";
                        }
                        Change_Value_img_gp_mode(imagepath, "Fup_Photo", wh);

                        // activepanel_image_path and Update_Image each call a Visitor_Mode image
                        // routine, the first by panel and the second by active side, so both run
                        // for one insertion.
                        this.activepanel_image_path(imagepath);
                        this.Update_Image(imagepath);

                    }

                }
                else
                {
                    if (def_or_cus == "D")
                    {
                        DialogResult message_result = DialogResult.Yes;
                        if (message_result == DialogResult.Yes)
                        {
                            this.createnew_T_pic_control(imagepath);
                            this.activepanel_image_path(imagepath);
                            this.Update_Image(imagepath);
                        }
                    }
                    else
                    {
                        // With a picture box focused, the new path is pushed through the
                        // right-side property panel, loaded into every box with the same ID and
                        // stored by update_dynamic_image_and_path.
                        if (this.GotFocusControl != null && this.GotFocusControl.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                        {
                            string control_id = ((Project_ID_Card_Part1.T_PicBox)this.GotFocusControl).MyControl_IDname;

                            string wh = "F";
                            if (this.MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                            {
                                wh = "F";
                            }
                            else
                            {
                                wh = "B";
                            }
                            // Handles are hidden before the update and the control is wired and
                            // selected again after it, so the selection frame matches the box's
                            // new state.
                            this.pb.HideHandles();
                            Right_Side_Properties.RHS_Load_Properties(this.Selected_Control);
                            Right_Side_Properties.RHS_Image_Address = imagepath;
                            Right_Side_Properties.UPDATE_VALUES(this.Selected_Control, true);
                            this.Change_Value_img_gp_mode(imagepath, control_id, wh);
                            this.update_dynamic_image_and_path(imagepath, control_id, ((Project_ID_Card_Part1.T_PicBox)this.GotFocusControl).MyControl_visible);
                            this.pb.WireControl(this.Selected_Control);
                            this.pb.SelectControl(this.Selected_Control, new EventArgs());
                            Right_Side_Properties.Show_RightSide_Properties(this, this.Selected_Control);
                        }
                        else
                        {
                            // With no picture box focused, a new box is created just as on the
                            // default path.
                            DialogResult message_result = DialogResult.Yes;
                            if (message_result == DialogResult.Yes)
                            {
                                this.createnew_T_pic_control(imagepath);
                                this.activepanel_image_path(imagepath);
                                this.Update_Image(imagepath);
                            }
                        }

                    }

                }

            }
            catch (System.Exception eat) { mainobj.Message_Box_Log(eat.Message); }
            // The active panel is repainted even when the insertion failed and was logged.
            this.Activepanel.Invalidate();
        }

        /// <summary>
        /// Places a picture in single-card mode according to the count check_pickbox leaves in
        /// T_picturebox: 1 reuses the selected box, more than 1 reuses the selected box if it sits
        /// on the active panel, and 0 creates a new box.
        /// </summary>
        public void newimage_insertion(string imagepath)
        {
            check_pickbox();
            try
            {
                
                // Cleared at the start so a cancel from an earlier insertion is not carried into
                // this one.
                this.check_image_cancelation = false;
                // A count of 1 means Fup_Photo was the first T_PicBox, and check_pickbox has
                // already selected it.
                if (this.T_picturebox == 1)
                {
                    if (this.Selected_Control.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                    {
                        DialogResult message_result = DialogResult.Yes;
                        if (message_result == DialogResult.Yes)
                        {
                            // The selected box takes the new path through the right-side property
                            // panel, and its handles are redrawn around the updated control.
                            this.pb.HideHandles();
                            Right_Side_Properties.RHS_Load_Properties(this.Selected_Control);
                            Right_Side_Properties.RHS_Image_Address = imagepath;
                            Right_Side_Properties.UPDATE_VALUES(this.Selected_Control, true);
                            this.activepanel_image_path(imagepath);
                            this.pb.WireControl(this.Selected_Control);
                            this.pb.SelectControl(this.Selected_Control, new EventArgs());
                            Right_Side_Properties.Show_RightSide_Properties(this, this.Selected_Control);
                        }
                        else if (message_result == DialogResult.No)
                        {
                            this.createnew_T_pic_control(imagepath);
                            this.activepanel_image_path(imagepath);
                        }
                        else if (message_result == DialogResult.Cancel)
                        { this.check_image_cancelation = true; }
                    }
                    else
                    {
                        // If the selected control is not a picture box, the user gets
                        // img_ctrl_sel_msg_str and nothing changes.
                        Message_Box_Show(this.img_ctrl_sel_msg_str);
                    }
                }

                if (this.T_picturebox > 1)
                {
                    // With several picture boxes, the selected box is reused only if its parent
                    // panel has the same Name as Activepanel. A box chosen on the other side is
                    // not changed.
                    if (this.Selected_Control != null && this.Selected_Control.GetType() == typeof(Project_ID_Card_Part1.T_PicBox) && this.Selected_Control.Parent.Name == this.Activepanel.Name)
                    {
                        DialogResult message_result = DialogResult.Yes;
                        if (message_result == DialogResult.Yes)
                        {
                            this.pb.HideHandles();
                            Right_Side_Properties.RHS_Load_Properties(this.Selected_Control);
                            Right_Side_Properties.RHS_Image_Address = imagepath;
                            Right_Side_Properties.UPDATE_VALUES(this.Selected_Control, true);
                            this.activepanel_image_path(imagepath);
                            this.pb.WireControl(this.Selected_Control);
                            this.pb.SelectControl(this.Selected_Control, new EventArgs());
                            Right_Side_Properties.Show_RightSide_Properties(this, this.Selected_Control);
                        }
                        else if (message_result == DialogResult.No)
                        {
                            this.createnew_T_pic_control(imagepath);
                            this.activepanel_image_path(imagepath);
                        }
                        else if (message_result == DialogResult.Cancel)
                        { this.check_image_cancelation = true; }
                    }
                    else
                    {
                        Message_Box_Show(this.img_ctrl_sel_msg_str);
                    }
                }
                // No visible Fup_Photo found, so a fresh box is created.
                if (this.T_picturebox == 0)
                {
                    DialogResult message_result = DialogResult.Yes;
                    if (message_result == DialogResult.Yes)
                    {
                        this.createnew_T_pic_control(imagepath);
                        this.activepanel_image_path(imagepath);
                    }
                    else if (message_result == DialogResult.No)
                    { this.check_image_cancelation = true; }
                }


            }
            catch (System.Exception eat) { mainobj.Message_Box_Log(eat.Message); }
            // The active panel is repainted whether or not a branch ran.
            this.Activepanel.Invalidate();
        }

        #endregion

        #region IDCARD Export to Fixed panels
        /// <summary>
        /// Makes sure a picture box is selected before an export uses an image file, and returns
        /// how many visible picture boxes the chosen side holds. A box already selected returns 1
        /// at once, without a scan.
        /// </summary>
        public int Find_and_Select_Pic_Box(string front_or_back, bool show_msg)
        {
            int local_count = 0;
            show_msg = false;
            try
            {
                if (this.Selected_Control != null)
                {
                    if (this.Selected_Control.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                    {
                        return 1;
                    }
                }

                // "F" or any unknown letter uses side 1. "B" with no second side makes the scan
                // throw; the catch logs it, and 0 is returned.
                Mypanel actpanel = this.MySample_Side_1;
                if (front_or_back == "F")
                {
                    actpanel = this.MySample_Side_1;
                }
                else if (front_or_back == "B")
                {
                    actpanel = this.MySample_Side_2;
                }

                System.Windows.Forms.Control lastvisible_picboxpic = null;
                System.Windows.Forms.Control fup_picboxpic = null;
                // Counts every visible T_PicBox, noting the last one seen and any named Fup_Photo.
                foreach (System.Windows.Forms.Control control in actpanel.Controls)
                {
                    if (control.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                    {
                        Project_ID_Card_Part1.T_PicBox checkctrl = (Project_ID_Card_Part1.T_PicBox)control;
                        if (checkctrl.MyControl_visible == true)
                        {
                            local_count = local_count + 1;
                            lastvisible_picboxpic = control;
                            if (checkctrl.MyControl_IDname == "Fup_Photo")
                            {
                                fup_picboxpic = control;
                            }
                        }
                    }
                }
                // Fup_Photo is preferred; otherwise the last visible box is chosen. Example: three
                // visible boxes and none named Fup_Photo selects the third and returns 3.
                if (fup_picboxpic == null)
                {
                    if (lastvisible_picboxpic != null)
                    {
                        fup_picboxpic = lastvisible_picboxpic;
                    }
                }

                if (local_count == 1)
                {
                    this.Selected_Control = fup_picboxpic;
                }
                else if (local_count > 1)
                {
                    this.Selected_Control = fup_picboxpic;
                    if (show_msg == true)
                        Message_Box_Show("Please select 'Image Control' to use image file.");
                }
                else if (local_count == 0)
                {
                    // With no visible box, a new one is created from the form's imagepath field,
                    // and 0 is still returned because the count came from the scan.
                    this.createnew_T_pic_control(this.imagepath);
                    this.activepanel_image_path(this.imagepath);
                }
            }
            catch (System.Exception eat)
            {
                mainobj.Message_Box_Log(eat.Message);
            }
            return local_count;
        }
        #endregion
    }
}
