/*
 * Handles the form's visitor entry panels, card size and background, symbol styling, data-source
 * bindings and view toggles, mostly by routing each control event to a few shared helpers. Visitor
 * tick boxes and text boxes pass a text box, its tick box and a fixed field key to shared
 * handlers, which push values to the card only while _LoadingRunning is false and then rebuild the
 * control menu. Card, symbol and text property handlers copy control values into
 * Right_Side_Properties, call UPDATE_VALUES and repaint, and most return early while loading_card
 * or RHS_Loading_Properties is set so that restored settings are not re-applied. Errors are caught
 * and logged instead of being thrown to the caller.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Bzns_Card_Designer;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Event handlers that InitializeComponent and its parts wire and that no other part of Form1
    /// defines.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Raised by card_btn_apply_Click while it resizes the sides, so the width and height
        /// ValueChanged handlers do not start another apply.
        /// </summary>
        bool card_size_apply_runnig = false;

        #region Visitor fields (front and back)

        /// <summary>
        /// Shared by the fixed visitor fields of both sides: register or update the card item under
        /// its fixed key, make the text box editable only while ticked, then rebuild the control
        /// menu. Value boxes (fill_default) get the field's default title when ticked while empty
        /// or still "Text here", as the front value boxes do.
        /// </summary>
        private void Visitor_Field_CheckedChanged(TextBox tb, CheckBox chb, string id, bool fill_default)
        {
            // While a card is loading, the item is neither created nor changed. The enabled state
            // and the menu below still follow the tick, so loaded tick states show correctly.
            if (_LoadingRunning == false)
            {
                // The item is added with the text as typed, before any default title is filled in.
                // The returned flag is passed to Change_Value so it can tell a new item from an
                // existing one.
                bool created_new = new_cntrol_add(tb.Text, id, tb, chb);
                // Only value boxes are filled, and only when ticked. For example, ticking a back
                // name box that holds "Text here" replaces that text with the default title for
                // "Fup_Name", and that title is the value then sent.
                if (fill_default && chb.Checked && (tb.Text == "" || tb.Text == "Text here"))
                {
                    tb.Text = mainobj.Get_Default_label_title_acc_to_ID(id);
                }
                // This runs on both tick and untick. The tick state goes with the value, so
                // unticking updates the item rather than removing it here.
                Change_Value(tb.Text, id, chb.Checked, created_new);
            }
            // This runs even while loading, so an unticked field's box is never editable.
            tb.Enabled = chb.Checked;
            Create_Control_Menu_List();
        }

        /// <summary>
        /// Text edits reach the card only when not loading and while the fill-up panel is shown.
        /// </summary>
        private void Visitor_Field_TextChanged(TextBox tb, CheckBox chb, string id)
        {
            // Both conditions must hold. Typing while the fill-up panel is hidden, or text set by
            // a load, leaves the card item untouched.
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(tb.Text, id, chb.Checked, false);
        }

        /// <summary>
        /// Sets a date ("D") or time ("T") box of the front ("F") or back side from its Manual
        /// tick box: a manual box is editable; otherwise it is locked to today's date, or to the
        /// current time kept up by timer1 (front) or timer2 (back).
        /// </summary>
        public void chk_unchk_manual_date_time(string side_str, string date_or_time)
        {
            // Any code other than "F" selects the back-side controls.
            bool front = side_str == "F";
            // Any code other than "D" takes the time branch.
            if (date_or_time == "D")
            {
                TextBox tb = front ? txt_date : backside_txt_date;
                bool manual = front ? cb_fnt_date_mnul.Checked : cb_bk_date_mnul.Checked;
                // A date that is not manual is overwritten with today's date each time this runs,
                // discarding typed text.
                if (!manual)
                    tb.Text = MyFunctions.Getdate("dd-MMM-yyyy");
                tb.Enabled = manual;
            }
            else
            {
                TextBox tb = front ? txt_time : backside_txt_time;
                bool manual = front ? cb_fnt_time_mnul.Checked : cb_bk_Time_mnul.Checked;
                // Each side has its own timer, so stopping one side's clock leaves the other
                // running.
                System.Windows.Forms.Timer tm = front ? timer1 : timer2;
                // The timer is stopped so its ticks do not overwrite a manually typed time.
                if (manual)
                {
                    tm.Stop();
                }
                else
                {
                    // The time is written at once, before the timer starts, so the box does not
                    // wait for the first tick to show a current value.
                    tb.Text = MyFunctions.GetTime("HH:mm:ss");
                    tm.Start();
                }
                tb.Enabled = manual;
            }
        }

        /// <summary>
        /// This writes the front time on every tick without checking the Manual box. Only stopping
        /// timer1 in chk_unchk_manual_date_time keeps a manual time.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            txt_time.Text = MyFunctions.GetTime("HH:mm:ss");
        }

        /// <summary>
        /// This is the back-side twin of timer1_Tick, with the same reliance on timer2 being
        /// stopped for manual times.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            backside_txt_time.Text = MyFunctions.GetTime("HH:mm:ss");
        }

        /// <summary>
        /// The side codes are "F" for front and "B" for back, and the kind codes are "D" for date
        /// and "T" for time. They must match the tests in chk_unchk_manual_date_time.
        /// </summary>
        private void cb_fnt_date_mnul_CheckedChanged(object sender, EventArgs e) { chk_unchk_manual_date_time("F", "D"); }
        private void cb_fnt_time_mnul_CheckedChanged(object sender, EventArgs e) { chk_unchk_manual_date_time("F", "T"); }
        private void cb_bk_date_mnul_CheckedChanged(object sender, EventArgs e) { chk_unchk_manual_date_time("B", "D"); }
        private void cb_bk_Time_mnul_CheckedChanged(object sender, EventArgs e) { chk_unchk_manual_date_time("B", "T"); }

        /// <summary>
        /// The front value boxes use the same field keys ("Fup_Name", "Fup_Title" and so on) as the
        /// back value tick boxes further down, so both write to the same card item.
        /// </summary>
        private void textBox11_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_name, check_Name, "Fup_Name"); }
        private void textBox2_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_position, check_Position, "Fup_Title"); }
        private void textBox3_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_company, check_Company, "Fup_Company"); }
        private void textBox4_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_slogen, check_Slogan, "Fup_CompanySlogan"); }

        // Front label tick boxes and their text boxes.
        private void sm_chb_showlable_name_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(txt_lbl_name, sm_chb_showlable_name, "Fup_lbl_Name", false); }
        /// <summary>
        /// The label tick boxes pass false, so an empty label box stays empty when ticked.
        /// </summary>
        private void sm_chb_showlable_position_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(txt_lbl_position, sm_chb_showlable_position, "Fup_lbl_Title", false); }
        private void sm_chb_showlable_company_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(txt_lbl_company, sm_chb_showlable_company, "Fup_lbl_Company", false); }
        private void sm_chb_showlable_slogan_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(txt_lbl_slogen, sm_chb_showlable_slogan, "Fup_lbl_CompanySlogan", false); }
        private void sm_chb_showlable_address_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(txt_lbl_address, sm_chb_showlable_address, "Fup_lbl_Address", false); }
        private void sm_chb_showlable_phone_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(txt_lbl_phone, sm_chb_showlable_phone, "Fup_lbl_PhoneNO", false); }
        private void sm_chb_showlable_Fax_no_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(txt_lbl_faxno, sm_chb_showlable_Fax_no, "Fup_lbl_FaxNo", false); }
        private void sm_chb_showlable_emailid_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(txt_lbl_emailid, sm_chb_showlable_emailid, "Fup_lbl_EmailID", false); }
        private void sm_chb_showlable_website_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(txt_lbl_website, sm_chb_showlable_website, "Fup_lbl_Website", false); }
        private void sm_chb_showlable_uniqueno_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(txt_lbl_uniqueno, sm_chb_showlable_uniqueno, "Fup_lbl_UniqueNo", false); }
        private void sm_chb_showlable_date_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(txt_lbl_date, sm_chb_showlable_date, "Fup_lbl_Date", false); }
        private void sm_chb_showlable_time_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(txt_lbl_time, sm_chb_showlable_time, "Fup_lbl_Time", false); }

        private void txt_lbl_name_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_lbl_name, sm_chb_showlable_name, "Fup_lbl_Name"); }
        private void txt_lbl_position_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_lbl_position, sm_chb_showlable_position, "Fup_lbl_Title"); }
        private void txt_lbl_company_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_lbl_company, sm_chb_showlable_company, "Fup_lbl_Company"); }
        private void txt_lbl_slogen_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_lbl_slogen, sm_chb_showlable_slogan, "Fup_lbl_CompanySlogan"); }
        private void txt_lbl_address_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_lbl_address, sm_chb_showlable_address, "Fup_lbl_Address"); }
        private void txt_lbl_phone_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_lbl_phone, sm_chb_showlable_phone, "Fup_lbl_PhoneNO"); }
        private void txt_lbl_faxno_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_lbl_faxno, sm_chb_showlable_Fax_no, "Fup_lbl_FaxNo"); }
        private void txt_lbl_emailid_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_lbl_emailid, sm_chb_showlable_emailid, "Fup_lbl_EmailID"); }
        private void txt_lbl_website_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_lbl_website, sm_chb_showlable_website, "Fup_lbl_Website"); }
        private void txt_lbl_uniqueno_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_lbl_uniqueno, sm_chb_showlable_uniqueno, "Fup_lbl_UniqueNo"); }
        private void txt_lbl_date_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_lbl_date, sm_chb_showlable_date, "Fup_lbl_Date"); }
        private void txt_lbl_time_TextChanged(object sender, EventArgs e) { Visitor_Field_TextChanged(txt_lbl_time, sm_chb_showlable_time, "Fup_lbl_Time"); }

        // Back value tick boxes.
        private void backside_chb_name_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(backside_txt_name, backside_chb_name, "Fup_Name", true); }
        private void backside_chb_position_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(backside_txt_position, backside_chb_position, "Fup_Title", true); }
        private void backside_chb_company_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(backside_txt_company, backside_chb_company, "Fup_Company", true); }
        private void backside_chb_slogan_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(backside_txt_slogen, backside_chb_slogan, "Fup_CompanySlogan", true); }
        private void backside_chb_address_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(backside_txt_address, backside_chb_address, "Fup_Address", true); }
        private void backside_chb_phone_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(backside_txt_phone, backside_chb_phone, "Fup_PhoneNO", true); }
        private void backside_chb_faxno_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(backside_txt_fax, backside_chb_faxno, "Fup_FaxNo", true); }
        private void backside_chb_emailid_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(backside_txt_emailid, backside_chb_emailid, "Fup_EmailID", true); }
        private void backside_chb_website_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(backside_txt_website, backside_chb_website, "Fup_Website", true); }
        /// <summary>
        /// Date and time are not in this list because ticking them must also set up the clock text
        /// and Manual state, which the handlers below do.
        /// </summary>
        private void backside_chb_uniqueno_CheckedChanged(object sender, EventArgs e) { Visitor_Field_CheckedChanged(backside_txt_uniqueno, backside_chb_uniqueno, "Fup_UniqueNo", true); }

        /// <summary>
        /// Back-side copy of checkBox15_CheckedChanged: unticked, the box shows today's date and
        /// stays editable only with Manual ticked.
        /// </summary>
        private void backside_chb_date_CheckedChanged(object sender, EventArgs e)
        {
            // The item is registered before the date text is reset below, so it receives the text
            // the box held at the moment of the tick.
            if (!_LoadingRunning)
            {
                bool created_new = new_cntrol_add(backside_txt_date.Text, "Fup_Date", backside_txt_date, backside_chb_date);
                Change_Value(backside_txt_date.Text, "Fup_Date", backside_chb_date.Checked, created_new);
            }
            // When ticked, the Manual tick box decides between an editable box and today's date.
            if (backside_chb_date.Checked)
            {
                chk_unchk_manual_date_time("B", "D");
            }
            else
            {
                // When unticked, the box still gets today's date, and it remains editable if
                // Manual is ticked, unlike the generic handler, which disables unticked boxes.
                backside_txt_date.Text = MyFunctions.Getdate("dd-MMM-yyyy");
                backside_txt_date.Enabled = cb_bk_date_mnul.Checked;
            }
            Create_Control_Menu_List();
        }

        /// <summary>
        /// Back-side copy of checkBox14_CheckedChanged, with timer2 keeping the back time current.
        /// </summary>
        private void backside_chb_time_CheckedChanged(object sender, EventArgs e)
        {
            if (!_LoadingRunning)
            {
                bool created_new = new_cntrol_add(backside_txt_time.Text, "Fup_Time", backside_txt_time, backside_chb_time);
                Change_Value(backside_txt_time.Text, "Fup_Time", backside_chb_time.Checked, created_new);
            }
            // When ticked, chk_unchk_manual_date_time starts or stops timer2 according to the
            // Manual tick box.
            if (backside_chb_time.Checked)
            {
                chk_unchk_manual_date_time("B", "T");
            }
            else
            {
                // When unticked, the time is still refreshed once. timer2 is started unless Manual
                // is ticked, and this branch never stops it.
                backside_txt_time.Text = MyFunctions.GetTime("HH:mm:ss");
                if (cb_bk_Time_mnul.Checked)
                {
                    backside_txt_time.Enabled = true;
                }
                else
                {
                    backside_txt_time.Enabled = false;
                    timer2.Start();
                }
            }
            Create_Control_Menu_List();
        }

        /// <summary>
        /// Back-side copy of sm_btn_addnewitem_Click: one label row and one value row, named from
        /// field_Back and placed by the back counters.
        /// </summary>
        private void sm_btn_backside_newitem_Click(object sender, EventArgs e)
        {
            try
            {
                // The new-item groups are placed directly under the existing back label and field
                // groups, at their bottom edge.
                groupBox_new_bak_label.Location = new Point(groupBox_back_label.Location.X, groupBox_back_label.Location.Y + groupBox_back_label.Size.Height);
                groupBox_new_bak_Fields.Location = new Point(groupBox_back_fields.Location.X, groupBox_back_fields.Location.Y + groupBox_back_fields.Size.Height);
                groupBox_new_bak_label.Visible = true;
                groupBox_new_bak_Fields.Visible = true;

                // The new row's index is the larger of the two back counters. For example, with
                // B_Lbl_Cnt 3 and B_Val_Cnt 5, field_Back becomes 5, and after the increments
                // below the counters are 4 and 6 and field_Back is 6.
                field_Back = B_Lbl_Cnt;
                if (B_Val_Cnt > B_Lbl_Cnt)
                    field_Back = B_Val_Cnt;

                // dyn_ctrl_created is true only while the four controls are created and is reset
                // straight afterwards, so only these calls see it set.
                dyn_ctrl_created = true;
                // The order is label text box, its left tick box, value text box, then its right
                // tick box. Each call reads field_Back, so it must not change until all four
                // exist.
                AddNewTextboxaslabel("", "", true);
                AddNewCheckbox_left("", true);
                AddNewTextBox("", "", true);
                AddNewCheckbox_Right("", true);
                dyn_ctrl_created = false;

                // All three counters advance together, keeping labels and values paired for the
                // next row.
                field_Back++;
                B_Lbl_Cnt++;
                B_Val_Cnt++;

                // The undo snapshot is taken after the counters change, so an undo restores the
                // state that includes the new row.
                Insert_in_undo_redo(false);

                panel_vstr_back.AutoSize = true;
                groupBox_new_bak_label.Size = new Size(groupBox_back_label.Size.Width, groupBox_new_bak_label.Size.Height);
                // Both new groups take the height of the new label group, so the two columns stay
                // level.
                groupBox_new_bak_Fields.Size = new Size(groupBox_back_fields.Size.Width, groupBox_new_bak_label.Size.Height);
                // The button panel moves to 5 pixels below the new label group, so it always
                // follows the last added row.
                panel_back_visitor_btn.Location = new Point(panel_back_visitor_btn.Location.X, groupBox_new_bak_label.Location.Y + groupBox_new_bak_label.Size.Height + 5);

                sm_btn_apply_backside.Enabled = true;
                // Scrolling to the maximum brings the newly added row into view.
                panel_vstr_back.VerticalScroll.Value = panel_vstr_back.VerticalScroll.Maximum;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// The front save already stores the back values too, as the back Clear button reuses the
        /// front one.
        /// </summary>
        private void sm_btn_apply_backside_Click(object sender, EventArgs e)
        {
            // Both buttons run the same apply code.
            sm_btn_applytoall_Click(sender, e);
        }

        /// <summary>
        /// Back-side copy of button_frnt_browse_Click.
        /// </summary>
        private void button_back_browse_Click(object sender, EventArgs e)
        {
            try
            {
                // The canvas is repainted and the back picture box selected before the dialog
                // opens, so the inserted image goes to that box.
                Repaint_card_canvas();
                Find_and_Select_Pic_Box("B", true);
                check_pickbox();
                // The flag is cleared before newimage_insertion runs. The back image is applied
                // only if the flag is still false afterwards, and the flag is set back to true
                // after that check.
                check_image_cancelation = false;
                if (MyOpenImageFileDilog_Obj.OpenMyImageDilog())
                {
                    string file_nm = MyOpenImageFileDilog_Obj.ImagePath;
                    newimage_insertion(file_nm);

                    if (!check_image_cancelation)
                    {
                        Visitor_Mode_Back_Image(file_nm, null);
                    }
                    check_image_cancelation = true;
                    Repaint_card_canvas();
                }
                else return;

                Save_Last_Change_In_GP_List_View();
            }
            catch (Exception ex)
            {
                // On failure, any partly loaded Test_image is disposed and set to null, so a later
                // insertion does not reuse it.
                if (Test_image != null)
                {
                    Test_image.Dispose();
                    Test_image = null;
                }
                Message_Box_Show(ex.Message);
            }
        }

        /// <summary>
        /// Back-side copy of button5_Click (Remove).
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            try
            {
                // Both Image and ImageLocation are cleared, so the box neither keeps the bitmap
                // nor reloads it from the old path.
                pictureBox_visitor_b_pic.Image = null;
                pictureBox_visitor_b_pic.ImageLocation = string.Empty;
                textBox_vstr_b_pic.Text = string.Empty;
                // The literal value "remove" is sent for "Fup_Photo" with the tick set to true. It
                // is a marker value, not text for display.
                Change_Value("remove", "Fup_Photo", true, false);
                groupBox_vistr_b_pic.Invalidate();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Takes a photo for the visitor's front ("F") or back picture, selecting that side's
        /// picture box first as the Browse buttons do.
        /// </summary>
        private void Visitor_Camera(string f_b)
        {
            try
            {
                Repaint_card_canvas();
                Find_and_Select_Pic_Box(f_b, true);
                // The dialog is given pb and the mode string "MPV". ShowDialog blocks until the
                // camera form closes.
                Forms.Camera_pic cam = new Forms.Camera_pic(pb, "MPV");
                cam.ShowDialog();
                // The captured path is read before Dispose, because the form's fields cannot be
                // relied on after it is disposed.
                string image_path = cam.imagepath;
                cam.Dispose();
                // This runs whether or not a photo was taken, passing on whatever imagepath holds
                // and the side code.
                load_image_after_camera_capturing_visitor_mode(image_path, f_b);
                Repaint_card_canvas();
                Save_Last_Change_In_GP_List_View();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// The front and back camera buttons differ only in the side code passed on.
        /// </summary>
        private void Template_btn_Camera_Click(object sender, EventArgs e) { Visitor_Camera("F"); }
        private void button_back_camera_Click(object sender, EventArgs e) { Visitor_Camera("B"); }

        #endregion

        #region Card properties (size, layout, sides, background)

        /// <summary>
        /// Applies the size typed or picked in the card size group. card_width_tobe_convert and
        /// card_height_tobe_convert hold it in 96-DPI pixels, the unit of Final_IDcard_Width; the
        /// sides keep the current zoom, and the items on them move and scale with the card.
        /// </summary>
        private void card_btn_apply_Click(object sender, EventArgs e)
        {
            // Any missing side or non-positive size leaves the card unchanged. This includes a
            // current Final_IDcard_Width that is zero or less.
            if (canvas == null || side2 == null || card_width_tobe_convert <= 0 || card_height_tobe_convert <= 0 || Final_IDcard_Width <= 0)
                return;
            // The flag is cleared after the try and catch. Since the catch does not rethrow, the
            // flag is always reset, even when the resize fails.
            card_size_apply_runnig = true;
            try
            {
                // The zoom is a percentage turned into a factor. For example, 150 becomes 1.5, so
                // a 324-pixel card width becomes a canvas 486 pixels wide.
                float zoom = canvas.Curnt_ZoomValue_For_Mypanel / 100f;
                // The old canvas size is captured before resizing, because the item relocation
                // below needs the old and new sizes to scale positions.
                float old_w = canvas.Width;
                float old_h = canvas.Height;
                Final_IDcard_Width = (float)card_width_tobe_convert;
                Final_IDcard_Height = (float)card_height_tobe_convert;
                // The size is rounded before it is used, so the canvas and side2 are built from
                // the rounded values.
                Round_UP_The_Card_Size();
                // The (int) cast truncates, so fractional zoomed sizes lose up to one pixel.
                canvas.Size = new Size((int)(Final_IDcard_Width * zoom), (int)(Final_IDcard_Height * zoom));
                // The back side always mirrors the front canvas size.
                side2.Size = canvas.Size;
                CardSize.SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(old_w, old_h, canvas.Width, canvas.Height, canvas, side2, true, "BO");
                panel_card_design.Visible = true;
                // The size-changed handler is called directly so the design panel is laid out
                // again for the new canvas size.
                panel13_SizeChanged(sender, e);
                Insert_in_undo_redo(false);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            card_size_apply_runnig = false;
        }

        /// <summary>
        /// Horizontal or vertical (also set by radioButton_HORZ/VERT): the size listed for the
        /// chosen card type is taken again in the new layout.
        /// </summary>
        private void card_cb_preset_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared, so nothing is cast then.
            if (card_cb_preset.SelectedIndex == -1)
                return;
            // The list items must be PRESET values, or the cast throws. This handler has no catch.
            MyCard_Preset = (PRESET)card_cb_preset.SelectedItem;
            // Re-running the size list's selection applies the selected size again under the new
            // preset. An empty list is skipped.
            if (listBox1.Items.Count > 0)
                listBox1_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The size list follows the card type, so a loaded card can then select its sub type.
        /// </summary>
        private void card_cb_category_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (card_cb_category.SelectedIndex == -1)
                    return;
                // The category must be set before the size list is repopulated, because the list
                // is built for that category.
                MyCard_Category = (CARD_CATEGORY)card_cb_category.SelectedItem;
                CardSize.Populate_ListBox_Acc_to_CardType(listBox1, MyCard_Category);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Index 0 is a front-only card, 1 a card with front and back.
        /// </summary>
        private void card_cb_reqsides_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (card_cb_reqsides.SelectedIndex == -1)
                    return;
                // The index maps to a side count: 0 gives 1 side and 1 gives 2 sides.
                Required_no_of_sides = card_cb_reqsides.SelectedIndex + 1;
                if (Required_no_of_sides == 1)
                {
                    // When going to one side while the back is active, the view switches to the
                    // front first, so editing does not stay on the side that is being switched
                    // off.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                        toolStripButton_Front_Side_Click(sender, e);
                    front_back_card_button_enable_disable("F");
                }
                else
                {
                    front_back_card_button_enable_disable("B");
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Enables only the pickers of the chosen background fill, as card_rb_image_CheckedChanged
        /// does for the image fill.
        /// </summary>
        private void Enable_Card_Fill_Controls(bool solid, bool gradient, bool style)
        {
            card_btn_solidcolor.Enabled = solid;
            card_txt_solidcolor.Enabled = solid;
            card_btn_startcolor.Enabled = gradient;
            card_btn_endcolor.Enabled = gradient;
            card_txt_startcolor.Enabled = gradient;
            card_txt_endcolor.Enabled = gradient;
            card_nm_gradientmode.Enabled = gradient;
            card_cb_hatchstyle.Enabled = style;
            card_btn_pencolor.Enabled = style;
            card_btn_backcolor.Enabled = style;
            card_txt_pencolor.Enabled = style;
            card_txt_backcolor.Enabled = style;
            // The image-fill controls are always disabled here, since none of the three fills
            // these flags describe uses an image.
            card_btn_browse.Enabled = false;
            card_btn_slectlibrary.Enabled = false;
            card_cb_lmglayout.Enabled = false;
        }

        private void card_rb_solidcolor_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged also fires on the radio button that loses its check. Returning on
                // unchecked makes the fill apply only once per switch.
                if (!card_rb_solidcolor.Checked)
                    return;
                Enable_Card_Fill_Controls(true, false, false);
                // While loading, only the controls follow the saved fill.
                if (loading_card)
                    return;
                Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.SOLID_COLOR;
                // A solid fill sends the same colour as both colours.
                Right_Side_Properties.RHS_Update_BackColor1 = card_txt_solidcolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = card_txt_solidcolor.BackColor;
                Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
                Change_card_bg_flag();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void card_rb_gradient_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!card_rb_gradient.Checked)
                    return;
                Enable_Card_Fill_Controls(false, true, false);
                if (loading_card)
                    return;
                // When no gradient mode is selected, the first one is picked. Otherwise
                // SelectedItem would be null and Convert.ToString would yield an empty style.
                if (card_nm_gradientmode.SelectedIndex == -1 && card_nm_gradientmode.Items.Count > 0)
                    card_nm_gradientmode.SelectedIndex = 0;
                Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.GRADIENT;
                Right_Side_Properties.RHS_Update_BackColor1 = card_txt_startcolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = card_txt_endcolor.BackColor;
                // The style is sent as the item's text.
                Right_Side_Properties.RHS_MyCard_Style = Convert.ToString(card_nm_gradientmode.SelectedItem);
                Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
                Change_card_bg_flag();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void card_rb_fillstyle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!card_rb_fillstyle.Checked)
                    return;
                Enable_Card_Fill_Controls(false, false, true);
                if (loading_card)
                    return;
                // As with the gradient, a missing hatch selection defaults to the first entry.
                if (card_cb_hatchstyle.SelectedIndex == -1 && card_cb_hatchstyle.Items.Count > 0)
                    card_cb_hatchstyle.SelectedIndex = 0;
                Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.STYLE;
                Right_Side_Properties.RHS_Update_BackColor1 = card_txt_pencolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = card_txt_backcolor.BackColor;
                Right_Side_Properties.RHS_MyCard_Style = Convert.ToString(card_cb_hatchstyle.SelectedItem);
                Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
                Change_card_bg_flag();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void card_btn_solidcolor_Click(object sender, EventArgs e)
        {
            try
            {
                // Picking a colour also switches the fill pattern to solid, whichever radio button
                // is checked.
                Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.SOLID_COLOR;
                // The picker opens with the current colour, and its result becomes the box colour
                // that is then sent.
                card_txt_solidcolor.BackColor = Right_Side_Properties.GET_Color(card_txt_solidcolor.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = card_txt_solidcolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = card_txt_solidcolor.BackColor;
                Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
                Change_card_bg_flag();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Counterpart of card_btn_endcolor_Click: the end colour is re-sent with the new start.
        /// </summary>
        private void card_btn_startcolor_Click(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.GRADIENT;
                card_txt_startcolor.BackColor = Right_Side_Properties.GET_Color(card_txt_startcolor.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = card_txt_startcolor.BackColor;
                // Both colours are sent on every change, so the current end colour is resent with
                // the new start.
                Right_Side_Properties.RHS_Update_BackColor2 = card_txt_endcolor.BackColor;
                Right_Side_Properties.RHS_MyCard_Style = Convert.ToString(card_nm_gradientmode.SelectedItem);
                Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
                Change_card_bg_flag();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        #region Symbol (Logo_Control) properties

        /// <summary>
        /// Applies the Fill Type group to the selected symbol: None, a colour, a gradient from the
        /// start to the end colour, or a hatch drawn in the pen colour over the back colour. Only
        /// the pickers of the chosen fill are enabled.
        /// </summary>
        private void Apply_Symbol_Fill()
        {
            // Each chained assignment ties a button and its colour box to one radio button, so
            // only the chosen fill's pickers are enabled.
            button25.Enabled = symbl_solid_clr.Enabled = radioButton12.Checked;
            button24.Enabled = symbl_start_clr.Enabled = button6.Enabled = symbl_end_clr.Enabled = radioButton11.Checked;
            comboBox_sym_hatch.Enabled = button4.Enabled = symbl_pen_clr.Enabled = button3.Enabled = symbl_bk_clr.Enabled = radioButton10.Checked;

            // While properties are being loaded, only the enabled states change. Nothing is
            // written to the symbol.
            if (Right_Side_Properties.RHS_Loading_Properties)
                return;
            // c is a shared field, and it is overwritten here with the current selection.
            c = Selected_Control;
            // The exact type is compared, so a subclass of Logo_Control is not styled here.
            if (c == null || c.GetType() != typeof(Logo_Control))
                return;
            Logo_Control lc = (Logo_Control)c;
            if (radioButton12.Checked)
            {
                lc.FILL_STYLE = TranspControl.Fillstyle.Solid;
                lc.Fill_Color_1 = lc.Fill_Color_2 = symbl_solid_clr.BackColor;
            }
            else if (radioButton11.Checked)
            {
                lc.FILL_STYLE = TranspControl.Fillstyle.Gradient;
                lc.Fill_Color_1 = symbl_start_clr.BackColor;
                lc.Fill_Color_2 = symbl_end_clr.BackColor;
            }
            else if (radioButton10.Checked)
            {
                // An empty hatch selection defaults to the first entry before it is parsed.
                if (comboBox_sym_hatch.SelectedIndex == -1 && comboBox_sym_hatch.Items.Count > 0)
                    comboBox_sym_hatch.SelectedIndex = 0;
                lc.FILL_STYLE = TranspControl.Fillstyle.Hatsh_Style;
                lc.Fill_Color_1 = symbl_pen_clr.BackColor;
                lc.Fill_Color_2 = symbl_bk_clr.BackColor;
                if (comboBox_sym_hatch.SelectedItem != null)
                    lc.HATCH_STYLE = (HatchStyle)Enum.Parse(typeof(HatchStyle), comboBox_sym_hatch.SelectedItem.ToString(), true);
                // RHS_HatchStyle is updated only for a hatch fill. Other fills leave its previous
                // value.
                Right_Side_Properties.RHS_HatchStyle = lc.HATCH_STYLE;
            }
            else
            {
                lc.FILL_STYLE = TranspControl.Fillstyle.None;
            }
            // Whatever the branch, the resulting style and both colours are copied into
            // Right_Side_Properties before UPDATE_VALUES, so the panel matches the symbol.
            Right_Side_Properties.RHS_DrawTool_FillStyle = lc.FILL_STYLE;
            Right_Side_Properties.RHS_Update_BackColor1 = lc.Fill_Color_1;
            Right_Side_Properties.RHS_Update_BackColor2 = lc.Fill_Color_2;
            Right_Side_Properties.UPDATE_VALUES(c, true);
            mainobj.Repaint_card_canvas();
        }

        /// <summary>
        /// These handlers act only on the button that became checked, so a switch applies the fill
        /// once.
        /// </summary>
        private void radioButton10_CheckedChanged(object sender, EventArgs e) { if (radioButton10.Checked) Apply_Symbol_Fill(); }
        private void radioButton11_CheckedChanged(object sender, EventArgs e) { if (radioButton11.Checked) Apply_Symbol_Fill(); }
        private void radioButton12_CheckedChanged(object sender, EventArgs e) { if (radioButton12.Checked) Apply_Symbol_Fill(); }

        /// <summary>
        /// With no fill, only the outline shows the symbol, so the outline is switched on.
        /// </summary>
        private void radioButton13_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButton13.Checked)
                return;
            Apply_Symbol_Fill();
            // The outline is forced on only for a user change. A load that restores "no fill"
            // without an outline keeps it off.
            if (!Right_Side_Properties.RHS_Loading_Properties && !checkBox_symbol_outline.Checked)
                checkBox_symbol_outline.Checked = true;
        }

        /// <summary>
        /// Any change in this list reapplies the whole fill from the current radio buttons.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e) { Apply_Symbol_Fill(); }

        /// <summary>
        /// Each "..." button and its colour box picks one colour of the symbol fill.
        /// </summary>
        private void Pick_Symbol_Color(Label clr_box)
        {
            try
            {
                // The colour box keeps its old colour if the picker returns it unchanged. The fill
                // is then reapplied from all the boxes.
                clr_box.BackColor = Right_Side_Properties.GET_Color(clr_box.BackColor);
                Apply_Symbol_Fill();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Each button is paired with one colour box: solid, start, end, pen and back.
        /// </summary>
        private void button25_Click(object sender, EventArgs e) { Pick_Symbol_Color(symbl_solid_clr); }
        private void button24_Click(object sender, EventArgs e) { Pick_Symbol_Color(symbl_start_clr); }
        private void button6_Click(object sender, EventArgs e) { Pick_Symbol_Color(symbl_end_clr); }
        private void button4_Click(object sender, EventArgs e) { Pick_Symbol_Color(symbl_pen_clr); }
        private void button3_Click(object sender, EventArgs e) { Pick_Symbol_Color(symbl_bk_clr); }

        /// <summary>
        /// Fill style list of the ribbon's symbol Color panel: the hatch of the selected symbol.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Loading or an empty selection leaves the symbol untouched.
                if (Right_Side_Properties.RHS_Loading_Properties || comboBox4.SelectedItem == null)
                    return;
                c = Selected_Control;
                if (c != null && c.GetType() == typeof(Logo_Control))
                {
                    ((Logo_Control)c).HATCH_STYLE = (HatchStyle)Enum.Parse(typeof(HatchStyle), comboBox4.SelectedItem.ToString(), true);
                    Right_Side_Properties.RHS_HatchStyle = ((Logo_Control)c).HATCH_STYLE;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                    mainobj.Repaint_card_canvas();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Code 8 sends the next picked colour to the symbol, as the button's hover does.
        /// </summary>
        private void themeColorPickerToolStripSplitButton4_ButtonClick(object sender, EventArgs e)
        {
            color_pic_for_control = 8;
        }

        // X offset, Y offset and transparency of the reflection: checkBox3_CheckedChanged applies
        // all three while the reflection is on.
        private void numericUpDown1_ValueChanged(object sender, EventArgs e) { checkBox3_CheckedChanged(sender, e); }
        private void numericUpDown2_ValueChanged(object sender, EventArgs e) { checkBox3_CheckedChanged(sender, e); }
        private void numericUpDown3_ValueChanged(object sender, EventArgs e) { checkBox3_CheckedChanged(sender, e); }

        /// <summary>
        /// Symbol transparency.
        /// </summary>
        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties)
                    return;
                c = Selected_Control;
                if (c != null && c.GetType() == typeof(Logo_Control))
                {
                    ((Logo_Control)c).Transparncy = (int)numericUpDown4.Value;
                    Right_Side_Properties.RHS_Transprancy = (int)numericUpDown4.Value;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                    mainobj.Repaint_card_canvas();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Symbol rotation angle.
        /// </summary>
        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties)
                    return;
                c = Selected_Control;
                if (c != null && c.GetType() == typeof(Logo_Control))
                {
                    ((Logo_Control)c).Rotate_Angle = (float)numericUpDown5.Value;
                    Right_Side_Properties.RHS_Rotate_Angle = (int)numericUpDown5.Value;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                    mainobj.Repaint_card_canvas();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        #region Text and image data sources

        /// <summary>
        /// Binds the selected text to the chosen Excel column and shows its first value, as
        /// Text_cb_series_SelectedIndexChanged does for a data batch.
        /// </summary>
        private void Text_cb_Excel_Col_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Source index 2 is the Excel source. Any other source, a load in progress, or no
                // selection leaves the binding unchanged.
                if (loading_card || Selected_Control == null || Text_cb_datasource.SelectedIndex != 2)
                    return;
                // Only an unlocked text item can be bound.
                if (Selected_Control.GetType() != typeof(OrientedTextLabel) || ((OrientedTextLabel)Selected_Control).LOCKED)
                    return;
                c = Selected_Control;
                // The data-set binding is cleared, so the item has only the Excel binding.
                Right_Side_Properties.RHS_Have_DataSet = false;
                Right_Side_Properties.RHS_Have_Excel_Binding = true;
                Right_Side_Properties.RHS_Excel_Binding_Column = Text_cb_Excel_Col.SelectedIndex;
                // The chosen row is stored for the binding, but the value shown below always comes
                // from row 0.
                Right_Side_Properties.RHS_Excel_Binding_Row = Text_cb_Excel_Row.SelectedIndex;
                if (Text_cb_Excel_Col.SelectedIndex != -1)
                    Text_textBox.Text = ExcelBatching.Get_ExcelColumns_Value(Text_cb_Excel_Col.SelectedIndex, 0);
                Right_Side_Properties.UPDATE_VALUES(c, false);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Binds the selected picture to the chosen Excel column, whose first value is an image
        /// path; a path that does not exist shows the "no" image.
        /// </summary>
        private void image_cb_excel_col_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (loading_card || Selected_Control == null || imageediting_cb_selectsource.SelectedIndex != 2)
                    return;
                // Only an unlocked picture item can be bound.
                if (Selected_Control.GetType() != typeof(T_PicBox) || ((T_PicBox)Selected_Control).LOCKED)
                    return;
                c = Selected_Control;
                Right_Side_Properties.RHS_Have_DataSet = false;
                Right_Side_Properties.RHS_Have_Excel_Binding = true;
                Right_Side_Properties.RHS_Excel_Binding_Column = image_cb_excel_col.SelectedIndex;
                Right_Side_Properties.RHS_Excel_Binding_Row = image_cb_excel_row.SelectedIndex;
                if (image_cb_excel_col.SelectedIndex != -1)
                {
                    string Img_path = ExcelBatching.Get_ExcelColumns_Value(image_cb_excel_col.SelectedIndex, 0);
                    Right_Side_Properties.RHS_Image_Address = Img_path;
                    textBox_img_path.Text = Img_path;
                    // The colour-wheel panel's path box is kept in step with the main one.
                    UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = Img_path;
                    // A missing file sets the "no" image. For an existing file, no image is set
                    // here, and only the path is sent with UPDATE_VALUES.
                    if (!File.Exists(Img_path))
                        Right_Side_Properties.RHS_ImageControl_IMAGE = Properties.Resources.no;
                }
                Right_Side_Properties.UPDATE_VALUES(c, false);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// "Set Transparent" clears the selected text's background; unticked, the background takes
        /// the text background picker's colour.
        /// </summary>
        private void checkBox_txt_bkgnd_trans_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Settings made while properties are loading, and selections that are not text
                // labels, are ignored.
                if (Right_Side_Properties.RHS_Loading_Properties || Selected_Control == null || Selected_Control.GetType() != typeof(OrientedTextLabel))
                    return;
                OrientedTextLabel lbl = (OrientedTextLabel)Selected_Control;
                if (checkBox_txt_bkgnd_trans.Checked)
                {
                    lbl.TEXT_FILLSTYLE = OrientedTextLabel.Text_BackGround_Fillstyle.Transparent;
                    lbl.BackColor = Color.Transparent;
                }
                else
                {
                    lbl.TEXT_FILLSTYLE = OrientedTextLabel.Text_BackGround_Fillstyle.Solid;
                    // Unticking takes the picker's current colour, not any colour the label had
                    // before.
                    lbl.BackColor = themeColorPickerToolStripSplitButton2.Color;
                }
                mainobj.Repaint_card_canvas();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        #region View menu, ribbon and toolbars

        private void toolStripMenuItem_show_front_Click(object sender, EventArgs e)
        {
            // The menu items reuse the toolbar handlers, so both paths switch sides the same way.
            toolStripButton_Front_Side_Click(sender, e);
        }

        private void toolStripMenuItem_show_back_Click(object sender, EventArgs e)
        {
            toolStripButton_Back_Side_Click(sender, e);
        }

        private void toolStripMenuItem_view_gridlines_Click(object sender, EventArgs e)
        {
            showGridToolStripMenuItem_Click(sender, e);
        }

        private void toolStripMenuItem_view_ruler_Click(object sender, EventArgs e)
        {
            // Flipping the tick box raises its CheckedChanged event, which does the actual showing
            // or hiding.
            View_chb_rulers.Checked = !View_chb_rulers.Checked;
        }

        private void toolStripMenuItem_status_bar_Click(object sender, EventArgs e)
        {
            // As with the ruler, only the tick box is toggled, and its handler below shows or
            // hides the bar.
            Status_bar_chk_box.Checked = !Status_bar_chk_box.Checked;
        }

        private void Status_bar_chk_box_CheckedChanged(object sender, EventArgs e)
        {
            panel_Status_Bar.Visible = Status_bar_chk_box.Checked;
            // The menu item shows its image only while the bar is on.
            toolStripMenuItem_status_bar.DisplayStyle = Status_bar_chk_box.Checked ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
        }

        private void cb_st_toolbar_CheckedChanged(object sender, EventArgs e)
        {
            panel_st_tool_panel.Visible = cb_st_toolbar.Checked;
            // The panel and the tool strip are shown or hidden together.
            toolStrip_st_toolbar.Visible = cb_st_toolbar.Checked;
            standardToolBarToolStripMenuItem.DisplayStyle = cb_st_toolbar.Checked ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
        }

        private void cb_drwing_toolbar_CheckedChanged(object sender, EventArgs e)
        {
            // The drawing toolbar's placement and visibility are rebuilt from the current state on
            // every toggle.
            Drawing_toolbar_Horz_or_Vert();
            drawToolPanelToolStripMenuItem.DisplayStyle = cb_drwing_toolbar.Checked ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
        }

        private void tab_imgediting_Click(object sender, EventArgs e)
        {
            // The argument true is passed to Tab_Page_Switcher_Show.
            Tab_Page_Switcher_Show(true);
        }

        /// <summary>
        /// The notice asks to double-click an item; this button opens the same property dialog.
        /// </summary>
        private void button_View_Properties_Click(object sender, EventArgs e)
        {
            toolStripButton_show_prop_Click(sender, e);
        }

        private void toolStripMenuItem_User_Profile_Click(object sender, EventArgs e)
        {
            toolStripButton_user_Profile_Click(sender, e);
        }

        private void usery_profile_ribbon_Click(object sender, EventArgs e)
        {
            toolStripButton_user_Profile_Click(sender, e);
        }

        #endregion

        #region Designer leftovers (the controls do their work through their items or other events)

        /// <summary>
        /// These handlers are empty, but each must remain while InitializeComponent subscribes it.
        /// Removing one without removing its subscription stops the form compiling.
        /// </summary>
        private void CardRHS_Properties_TabControl_SelectedIndexChanged(object sender, EventArgs e) { }
        private void card_txt_name_TextChanged(object sender, EventArgs e) { }
        private void alignmentToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void Text_tsddr_border_Click(object sender, EventArgs e) { }
        private void tsb_imgddr_border_Click(object sender, EventArgs e) { }
        private void toolStripDropDownButton3_Click(object sender, EventArgs e) { }
        private void toolStripDropDownButton6_Click(object sender, EventArgs e) { }
        private void toolStripComboBox3_Click_1(object sender, EventArgs e) { }
        private void flowLayoutPanel_backgrond_Paint(object sender, PaintEventArgs e) { }
        private void groupBox8_Enter(object sender, EventArgs e) { }
        private void tabStripPage2_Enter(object sender, EventArgs e) { }
        private void pictureBox6_Click(object sender, EventArgs e) { }
        private void rulerControl1_Click(object sender, EventArgs e) { }
        private void tabStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) { }
        private void toolStrip4_ItemClicked(object sender, ToolStripItemClickedEventArgs e) { }
        private void toolStrip5_ItemClicked(object sender, ToolStripItemClickedEventArgs e) { }
        private void toolStrip9_ItemClicked(object sender, ToolStripItemClickedEventArgs e) { }

        #endregion
    }
}
