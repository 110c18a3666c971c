/*
 * Handles the visitor-log and print-flag side of the main card designer form. The save handler
 * reads the front and back field text boxes, their caption text boxes and the show/hide check
 * boxes, and blanks or replaces whatever is switched off. It then copies the visitor photo into a
 * Visitor_Log folder and writes one 56-column row to Visitor_Records through a placeholder insert.
 * The title presets fill the shared Title_ fields, and set_new_title pushes them into the caption
 * boxes that the save reads later, so the chosen preset decides which captions are stored. The
 * print handlers set or clear a PrintControl_is_Block flag on the selected designer control, and
 * Check_Control_Is_Blocked_From_Print reads such flags back; the rest are small geometry helpers,
 * UI toggles and buttons that forward to other handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Globalization;
using System.Xml.Serialization;
using Stubs.OleDb;
using ThoughtWorks.QRCode.Codec;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Threading;
using System.Runtime.InteropServices;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
      
        /// <summary>
        /// Saves the current card as one visitor record after a Yes/No prompt. It gathers four
        /// groups of strings: front values, front captions, back values and back captions. Each
        /// group is cleared according to its check boxes and the sides combo. It copies the photo
        /// and binds all 56 values to an insert in a fixed column order. An exception inside the
        /// try is shown to the user, and no row is written if it happens before ExecuteNonQuery.
        /// </summary>
        private void sm_btn_applytoall_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Do you want to save current visitor details to database ?", "Message", MessageBoxButtons.YesNo , MessageBoxIcon.Question);
            // Answering No leaves the database and the photo folder untouched.
            if (dr == DialogResult.No) { return; }

            // This call sits outside the try, so an exception from it is not caught by this
            // handler.
            mainobj.Check_And_Create_Visitor_DB_File();
            try
            {
                // Sets en-US for the rest of this UI thread and does not restore it afterwards.
                // This fixes how Time_Stamp, Use_Date and Use_Time are formatted below; for
                // example, the short time comes out like 2:05 PM.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                CultureInfo provider = CultureInfo.InvariantCulture;
                CultureInfo us_culture = new CultureInfo("en-US");

                String format = "dd-MM-yyyy HH:mm:ss";
                // The second assignment is the one used. With the year first and a 24-hour clock,
                // the stored stamps sort as text in time order.
                format = "yyyy-MM-dd HH:mm:ss";

                // Each of the three strings reads DateTime.Now on its own. Time_Stamp goes to
                // Date_Time_Stamp and into the photo file name, while Use_Date and Use_Time fill
                // in date and time fields whose check boxes are off.
                string Time_Stamp = System.DateTime.Now.ToString(format);
                string Use_Date = DateTime.Now.ToShortDateString();
                string Use_Time = DateTime.Now.ToShortTimeString();

                //***************************************

                //***********************
                string vl_name = "";
                string vl_position = "";
                string vl_comp_name = "";
                string vl_slogen = "";
                string vl_address = "";
                string vl_phone = "";
                string vl_fax = "";
                string vl_email = "";
                string vl_website = "";
                string vl_id_no = "";
                string vl_other = "";

                string vl_date = "";
                string vl_time = "";

                //************************
                vl_name = txt_name.Text.Replace("'", "''").Trim();
                // Every field doubles its single quotes and is trimmed. Unquote_Sql_Text undoes
                // the doubling before binding, so O'Brien is stored as typed. The doubled form
                // survives only in the photo file name built from vl_name and vl_id_no.
                vl_position = (txt_position.Text.Replace("'", "''")).Trim();
                vl_comp_name = (txt_company.Text.Replace("'", "''")).Trim();
                vl_slogen = (txt_slogen.Text.Replace("'", "''")).Trim();
                vl_address = (txt_address.Text.Replace("'", "''")).Trim();

                vl_phone = (txt_phone.Text.Replace("'", "''")).Trim();
                vl_fax = (txt_faxno.Text.Replace("'", "''")).Trim();
                vl_email = (txt_emailid.Text.Replace("'", "''")).Trim();
                vl_website = (txt_website.Text.Replace("'", "''")).Trim();

                vl_id_no = (txt_uniqueno.Text.Replace("'", "''")).Trim();
                vl_date = (txt_date.Text.Replace("'", "''")).Trim();
                vl_time = (txt_time.Text.Replace("'", "''")).Trim();

                // The dynamic-control text is not passed through the quote handling here or
                // through Unquote_Sql_Text later, and no check box below clears it.
                vl_other = Get_Front_Visitor_dyn_contrl_str();
                //*************** chk_boxes
                bool chk_u_date = false;
                bool chk_u_time = false;

                // An unchecked field on the front is stored as an empty string, so the row keeps
                // its column but carries no value.
                if (check_Name.Checked == false)
                    vl_name = "";

                if (check_Position.Checked == false)
                    vl_position = "";

                if (check_Company.Checked == false)
                    vl_comp_name = "";

                if (check_Slogan.Checked == false)
                    vl_slogen = "";

                if (check_Address.Checked == false)
                    vl_address = "";

                if (check_Phone.Checked == false)
                    vl_phone = "";

                if (check_Fax.Checked == false)
                    vl_fax = "";

                if (check_Email.Checked == false)
                    vl_email = "";

                if (check_Website.Checked == false)
                    vl_website = "";

                if (check_Unique.Checked == false)
                    vl_id_no = "";


                // Date and time behave differently from the other fields: an unchecked box does
                // not blank the value but substitutes the current en-US short date or time.
                if (check_Date.Checked == false)
                    vl_date = Use_Date;

                if (check_Time.Checked == false)
                    vl_time = Use_Time;

                // These flags record whether the typed date and time were kept. They are stored as
                // "1" or "0" in the Use_Date and Use_Time columns, next to the values themselves.
                chk_u_date = check_Date.Checked;
                chk_u_time = check_Time.Checked;

                //**************
                //*************************
                string vl_name_lb = "";
                string vl_position_lb = "";
                string vl_comp_name_lb = "";
                string vl_slogen_lb = "";
                string vl_address_lb = "";
                string vl_phone_lb = "";
                string vl_fax_lb = "";
                string vl_email_lb = "";
                string vl_website_lb = "";
                string vl_id_no_lb = "";
                string vl_date_lb = "";
                string vl_time_lb = "";

                vl_name_lb = txt_lbl_name.Text.Replace("'", "''").Trim();
                vl_position_lb = txt_lbl_position.Text.Replace("'", "''").Trim();
                vl_comp_name_lb = txt_lbl_company.Text.Replace("'", "''").Trim();
                vl_slogen_lb = txt_lbl_slogen.Text.Replace("'", "''").Trim();
                vl_address_lb = txt_lbl_address.Text.Replace("'", "''").Trim();

                vl_phone_lb = txt_lbl_phone.Text.Replace("'", "''").Trim();
                vl_fax_lb = txt_lbl_faxno.Text.Replace("'", "''").Trim();
                vl_email_lb = txt_lbl_emailid.Text.Replace("'", "''").Trim();
                vl_website_lb = txt_lbl_website.Text.Replace("'", "''").Trim();
                vl_id_no_lb = txt_lbl_uniqueno.Text.Replace("'", "''").Trim();
                vl_date_lb = txt_lbl_date.Text.Replace("'", "''").Trim();
                vl_time_lb = txt_lbl_time.Text.Replace("'", "''").Trim();


                // Each caption is blanked when its show-caption box is off. Unlike the value
                // boxes, this includes date and time, which get no substitute.
                if (sm_chb_showlable_name.Checked == false)
                    vl_name_lb = "";

                if (sm_chb_showlable_position.Checked == false)
                    vl_position_lb = "";

                if (sm_chb_showlable_company.Checked == false)
                    vl_comp_name_lb = "";

                if (sm_chb_showlable_slogan.Checked == false)
                    vl_slogen_lb = "";

                if (sm_chb_showlable_address.Checked == false)
                    vl_address_lb = "";

                if (sm_chb_showlable_phone.Checked == false)
                    vl_phone_lb = "";

                if (sm_chb_showlable_Fax_no.Checked == false)
                    vl_fax_lb = "";

                if (sm_chb_showlable_emailid.Checked == false)
                    vl_email_lb = "";

                if (sm_chb_showlable_website.Checked == false)
                    vl_website_lb = "";

                if (sm_chb_showlable_uniqueno.Checked == false)
                    vl_id_no_lb = "";


                if (sm_chb_showlable_date.Checked == false)
                    vl_date_lb = "";

                if (sm_chb_showlable_time.Checked == false)
                    vl_time_lb = "";
                //******************************************************
                // for back
                string vl_name_b = "";
                string vl_position_b = "";
                string vl_comp_name_b = "";
                string vl_slogen_b = "";
                string vl_address_b = "";
                string vl_phone_b = "";
                string vl_fax_b = "";
                string vl_email_b = "";
                string vl_website_b = "";
                string vl_id_no_b = "";
                string vl_date_b = "";
                string vl_time_b = "";


                vl_name_b = backside_txt_name.Text.Replace("'", "''").Trim();
                vl_position_b = backside_txt_position.Text.Replace("'", "''").Trim();
                vl_comp_name_b = backside_txt_company.Text.Replace("'", "''").Trim();
                vl_slogen_b = backside_txt_slogen.Text.Replace("'", "''").Trim();
                vl_address_b = backside_txt_address.Text.Replace("'", "''").Trim();

                vl_phone_b = backside_txt_phone.Text.Replace("'", "''").Trim();
                vl_fax_b = backside_txt_fax.Text.Replace("'", "''").Trim();
                vl_email_b = backside_txt_emailid.Text.Replace("'", "''").Trim();
                vl_website_b = backside_txt_website.Text.Replace("'", "''").Trim();
                vl_id_no_b = backside_txt_uniqueno.Text.Replace("'", "''").Trim();
                vl_date_b = backside_txt_date.Text.Replace("'", "''").Trim();
                vl_time_b = backside_txt_time.Text.Replace("'", "''").Trim();

                string vl_other_b = Get_Back_Visitor_dyn_contrl_str();
                // Index 0 of the sides combo marks a single-sided card, so every back value,
                // including the dynamic-control text, is cleared before the check-box pass.
                if (card_cb_reqsides.SelectedIndex == 0)// sigle side card print
                {
                    vl_name_b = "";
                    vl_position_b = "";
                    vl_comp_name_b = "";
                    vl_slogen_b = "";
                    vl_address_b = "";
                    vl_phone_b = "";
                    vl_fax_b = "";
                    vl_email_b = "";
                    vl_website_b = "";
                    vl_id_no_b = "";
                    vl_date_b = "";
                    vl_time_b = "";
                    vl_other_b = "";

                }

                //============================================
                bool chk_b_date = false;
                bool chk_b_time = false;

                // This pass runs after the single-sided clearing. An unchecked back date or time
                // box therefore still fills in the current date or time, even on a single-sided
                // card.
                if (backside_chb_name.Checked == false)
                    vl_name_b = "";

                if (backside_chb_position.Checked == false)
                    vl_position_b = "";

                if (backside_chb_company.Checked == false)
                    vl_comp_name_b = "";

                if (backside_chb_slogan.Checked == false)
                    vl_slogen_b = "";

                if (backside_chb_address.Checked == false)
                    vl_address_b = "";

                if (backside_chb_phone.Checked == false)
                    vl_phone_b = "";

                if (backside_chb_faxno.Checked == false)
                    vl_fax_b = "";

                if (backside_chb_emailid.Checked == false)
                    vl_email_b = "";

                if (backside_chb_website.Checked == false)
                    vl_website_b = "";

                if (backside_chb_uniqueno.Checked == false)
                    vl_id_no_b = "";

                if (backside_chb_date.Checked == false)
                    vl_date_b = Use_Date;

                if (backside_chb_time.Checked == false)
                    vl_time_b = Use_Time;


                // The back flags are taken from the check boxes regardless of the sides combo, so
                // a single-sided card can still store "1" for them.
                chk_b_date = backside_chb_date.Checked;
                chk_b_time = backside_chb_time.Checked;

                string vl_name_lb_b = "";
                string vl_position_lb_b = "";
                string vl_comp_name_lb_b = "";
                string vl_slogen_lb_b = "";
                string vl_address_lb_b = "";
                string vl_phone_lb_b = "";
                string vl_fax_lb_b = "";
                string vl_email_lb_b = "";
                string vl_website_lb_b = "";
                string vl_id_no_lb_b = "";
                string vl_date_lb_b = "";
                string vl_time_lb_b = "";

                vl_name_lb_b = backside_txtlabel_name.Text.Replace("'", "''").Trim();
                vl_position_lb_b = backside_txtlabel_position.Text.Replace("'", "''").Trim();
                vl_comp_name_lb_b = backside_txtlabel_company.Text.Replace("'", "''").Trim();
                vl_slogen_lb_b = backside_txtlabel_slogen.Text.Replace("'", "''").Trim();
                vl_address_lb_b = backside_txtlabel_address.Text.Replace("'", "''").Trim();

                vl_phone_lb_b = backside_txtlabel_phone.Text.Replace("'", "''").Trim();
                vl_fax_lb_b = backside_txtlabel_fax.Text.Replace("'", "''").Trim();
                vl_email_lb_b = backside_txtlabel_emailid.Text.Replace("'", "''").Trim();
                vl_website_lb_b = backside_txtlabel_website.Text.Replace("'", "''").Trim();
                vl_id_no_lb_b = backside_txtlabel_uniqueno.Text.Replace("'", "''").Trim();
                vl_date_lb_b = backside_txtlabel_date.Text.Replace("'", "''").Trim();
                vl_time_lb_b = backside_txtlabel_time.Text.Replace("'", "''").Trim();


                // The back captions are cleared for a single-sided card first. The caption check
                // boxes below can then only blank further and never restore a value.
                if (card_cb_reqsides.SelectedIndex == 0)// sigle side card print
                {
                    vl_name_lb_b = "";
                    vl_position_lb_b = "";
                    vl_comp_name_lb_b = "";
                    vl_slogen_lb_b = "";
                    vl_address_lb_b = "";
                    vl_phone_lb_b = "";
                    vl_fax_lb_b = "";
                    vl_email_lb_b = "";
                    vl_website_lb_b = "";
                    vl_id_no_lb_b = "";
                    vl_date_lb_b = "";
                    vl_time_lb_b = "";

                }


                if (backside_chblabel_name.Checked == false)
                    vl_name_lb_b = "";

                if (backside_chblabel_position.Checked == false)
                    vl_position_lb_b = "";

                if (backside_chblabel_company.Checked == false)
                    vl_comp_name_lb_b = "";

                if (backside_chblabel_slogan.Checked == false)
                    vl_slogen_lb_b = "";

                if (backside_chblabel_address.Checked == false)
                    vl_address_lb_b = "";

                if (backside_chblabel_phone.Checked == false)
                    vl_phone_lb_b = "";

                if (backside_chblabel_faxno.Checked == false)
                    vl_fax_lb_b = "";

                if (backside_chblabel_emailid.Checked == false)
                    vl_email_lb_b = "";

                if (backside_chblabel_website.Checked == false)
                    vl_website_lb_b = "";

                if (backside_chblabel_uniqueno.Checked == false)
                    vl_id_no_lb_b = "";

                if (backside_chblabel_date.Checked == false)
                    vl_date_lb_b = "";

                if (backside_chblabel_time.Checked == false)
                    vl_time_lb_b = "";

                //*************** GET IMAGE
                string sorce_filename = "";
                // The shared path is cleared before the checks, so a path left from an earlier
                // save is not reused unless a check sets it again.
                visitor_frnt_photo = "";
                // check_pickbox_front and check_pickbox_back report through the shared fields
                // fup_photo_control and visitor_frnt_photo. The back side is consulted only when
                // the front check leaves fup_photo_control false, and either way the path is read
                // from visitor_frnt_photo.
                check_pickbox_front();
                if (fup_photo_control == true)
                {
                    sorce_filename = visitor_frnt_photo;
                }
                else
                {
                    check_pickbox_back();
                    if (fup_photo_control == true)
                    {
                        sorce_filename = visitor_frnt_photo;
                    }
                }

                string Ext_temp = "";
                string dest_filepath = "";
                string dest_file_without_extension = "";


                // Path.GetExtension of an empty path is an empty string. That passes the .dld test
                // and is stopped by the empty-source test that follows.
                Ext_temp = System.IO.Path.GetExtension(sorce_filename);
                Ext_temp = Ext_temp.ToLower();
                // A .dld source is not copied, and its original path is what reaches the Photo
                // column.
                if (Ext_temp != ".dld")
                {
                    if (sorce_filename != "")
                    {

                        dest_filepath = Application.StartupPath + "\\Visitor_Log\\";
                        dest_file_without_extension = Time_Stamp;

                        // The colons of the time part are invalid in file names and become
                        // underscores, so 14:05:09 becomes 14_05_09. Name and id are then
                        // prefixed. With name Ann and an empty id, the result keeps two spaces
                        // between Ann and the stamp, and Trim removes only the outer spaces.
                        dest_file_without_extension = RemoveReservedCharacters(dest_file_without_extension);
                        dest_file_without_extension = vl_name + " " + vl_id_no + " " + dest_file_without_extension;
                        dest_file_without_extension = dest_file_without_extension.Trim();

                        dest_filepath = dest_filepath + dest_file_without_extension + Ext_temp;
                        try
                        {
                            // Overwrite is allowed, so a later save with the same name, id and
                            // second replaces the earlier copy. On success the stored path points
                            // at the copy; on failure the message is logged and the source path is
                            // stored instead.
                            System.IO.File.Copy(sorce_filename, dest_filepath, true);
                            sorce_filename = dest_filepath;
                        }
                        catch (Exception ex)
                        {
                            mainobj.Message_Box_Log(ex.Message);
                        }


                    }
                }



                // The connection is opened only after all values and the photo copy are ready, so
                // it stays open just for the single insert.
                OleDbConnection myConnection = new OleDbConnection(connectionString);
                myConnection.Open();

                // The four booleans become 1 or 0 and are sent as the strings "1" and "0", like
                // every other value in the row.
                int error_chk_front_date_int_val = chk_u_date ? 1 : 0;
                int error_chk_front_time_int_val = chk_u_time ? 1 : 0;
                int error_chk_bk_date_int_val = chk_b_date ? 1 : 0;
                int error_chk_bk_time_int_val = chk_b_time ? 1 : 0;

                // The four column groups run front captions, front values, back captions, back
                // values. Placeholder i takes record_values[i], so these lists and the array must
                // be kept in the same order.
                string str1 = "[VName_lb], [Position_lb], [CompanyName_lb], [Slogan_lb], [Address_lb], [Phone_lb], [Fax_lb], [Email_lb], [Website_lb], [UniqueNo_lb], [EntryDate_lb], [EntryTime_lb], ";
                string str2 = "[VName], [Position], [CompanyName], [Slogan], [Address], [Phone], [Fax], [Email], [Website], [UniqueNo], [Use_Date], [EntryDate], [Use_Time], [EntryTime], [Other], ";
                string str3 = "[VName_lb_B], [Position_lb_B], [CompanyName_lb_B], [Slogan_lb_B], [Address_lb_B], [Phone_lb_B], [Fax_lb_B], [Email_lb_B], [Website_lb_B], [UniqueNo_lb_B], [EntryDate_lb_B], [EntryTime_lb_B], ";
                string str4 = "[VName_B], [Position_B], [CompanyName_B], [Slogan_B], [Address_B], [Phone_B], [Fax_B], [Email_B], [Website_B], [UniqueNo_B], [Use_Date_B], [EntryDate_B], [Use_Time_B], [EntryTime_B], [Other_B]";

                // The array holds 56 strings, split 2 + 12 + 15 + 12 + 15 to match the Photo and
                // Date_Time_Stamp columns and the four groups. In each value group the date flag
                // comes before the date value, matching Use_Date before EntryDate, and likewise
                // for time.
                string[] record_values = new string[]
                {
                    sorce_filename, Time_Stamp,
                    Unquote_Sql_Text(vl_name_lb), Unquote_Sql_Text(vl_position_lb), Unquote_Sql_Text(vl_comp_name_lb), Unquote_Sql_Text(vl_slogen_lb), Unquote_Sql_Text(vl_address_lb),
                    Unquote_Sql_Text(vl_phone_lb), Unquote_Sql_Text(vl_fax_lb), Unquote_Sql_Text(vl_email_lb), Unquote_Sql_Text(vl_website_lb), Unquote_Sql_Text(vl_id_no_lb), Unquote_Sql_Text(vl_date_lb),
                    Unquote_Sql_Text(vl_time_lb), Unquote_Sql_Text(vl_name), Unquote_Sql_Text(vl_position), Unquote_Sql_Text(vl_comp_name), Unquote_Sql_Text(vl_slogen), Unquote_Sql_Text(vl_address),
                    Unquote_Sql_Text(vl_phone), Unquote_Sql_Text(vl_fax), Unquote_Sql_Text(vl_email), Unquote_Sql_Text(vl_website), Unquote_Sql_Text(vl_id_no), error_chk_front_date_int_val.ToString(),
                    Unquote_Sql_Text(vl_date), error_chk_front_time_int_val.ToString(), Unquote_Sql_Text(vl_time), vl_other,
                    Unquote_Sql_Text(vl_name_lb_b), Unquote_Sql_Text(vl_position_lb_b), Unquote_Sql_Text(vl_comp_name_lb_b), Unquote_Sql_Text(vl_slogen_lb_b), Unquote_Sql_Text(vl_address_lb_b),
                    Unquote_Sql_Text(vl_phone_lb_b), Unquote_Sql_Text(vl_fax_lb_b), Unquote_Sql_Text(vl_email_lb_b), Unquote_Sql_Text(vl_website_lb_b), Unquote_Sql_Text(vl_id_no_lb_b), Unquote_Sql_Text(vl_date_lb_b),
                    Unquote_Sql_Text(vl_time_lb_b), Unquote_Sql_Text(vl_name_b), Unquote_Sql_Text(vl_position_b), Unquote_Sql_Text(vl_comp_name_b), Unquote_Sql_Text(vl_slogen_b), Unquote_Sql_Text(vl_address_b),
                    Unquote_Sql_Text(vl_phone_b), Unquote_Sql_Text(vl_fax_b), Unquote_Sql_Text(vl_email_b), Unquote_Sql_Text(vl_website_b), Unquote_Sql_Text(vl_id_no_b), error_chk_bk_date_int_val.ToString(),
                    Unquote_Sql_Text(vl_date_b), error_chk_bk_time_int_val.ToString(), Unquote_Sql_Text(vl_time_b), vl_other_b
                };

                // One placeholder is appended per array entry, giving 56 question marks separated
                // by commas. Adding a column means extending both the column strings and
                // record_values.
                string insert_Visitor_Record = "INSERT INTO Visitor_Records([Photo], [Date_Time_Stamp], " + str1 + str2 + str3 + str4 + ") VALUES(";
                for (int i = 0; i < record_values.Length; i++)
                    insert_Visitor_Record += (i == 0) ? "?" : ", ?";
                insert_Visitor_Record += ");";


                OleDbCommand myCommand = new OleDbCommand();
                myCommand.Connection = myConnection;
                myCommand.CommandText = insert_Visitor_Record;
                // The parameter names only label the entries, and values are bound in array order.
                // Any null entry is bound as an empty string instead.
                for (int i = 0; i < record_values.Length; i++)
                    myCommand.Parameters.AddWithValue("@p" + i, record_values[i] ?? "");


                int result_val = -1;
                result_val = myCommand.ExecuteNonQuery();

                myConnection.Close();
                myConnection.Dispose();
            }
            catch (Exception ex)
            {
                // The save reports errors in a message box, while most other handlers in this
                // class only log through mainobj.
                Message_Box_Show(ex.Message);
            }
        }//*** end of update visitor rec to database

        /// <summary>
        /// Reverses the quote doubling done when the fields are read, turning O''Brien back into
        /// O'Brien. A text that already held two quotes round-trips as well: a''b is doubled to
        /// a''''b and restored to a''b. A null input is returned as null.
        /// </summary>
        private static string Unquote_Sql_Text(string text)
        {
            if (text == null) return text;
            return text.Replace("''", "'");
        }

        //***-------------------------------------------------------------------------------

        public void Delete_File(string path)
        {
            // Deletes the file at path and logs any exception instead of passing it to the caller.
            try
            {

                File.Delete(path);
            }
            catch (Exception e)
            {
                mainobj.Message_Box_Log(e.Message);
            }
        }
        //***-------------------------------------------------------------------------------
        public void ribbonButton_V_Log_Click(object sender, EventArgs e)
        {


            // The log viewer opens only in SingleLiveMode; under any other start option the click
            // does nothing.
            if (MyCard_StartPage_Option != StartPage_Option.SingleLiveMode) return;


            try
            {

                // The log form is shown maximized and modal, so the designer waits until it
                // closes.
                Project_ID_Card_Part1.Forms.LOG.Log_Record ff = new Project_ID_Card_Part1.Forms.LOG.Log_Record();
                ff.WindowState = FormWindowState.Maximized;
                ff.ShowDialog();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }
        //***-------------------------------------------------------------------------------

        public void ribbonButton_V_BK_RST_Click(object sender, EventArgs e)
        {
            try
            {

                // Opens the visitor data backup/restore dialog modally; an exception while
                // creating or showing it is logged.
                Project_ID_Card_Part1.Forms.VISITOR_LOG.VData_BK_RST pp = new Project_ID_Card_Part1.Forms.VISITOR_LOG.VData_BK_RST();
                pp.ShowDialog();


            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }

        private void groupBox32_Enter(object sender, EventArgs e)
        {

        }

        private void visitorLogRecordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item and the toolbar button below share the ribbon handler, so they obey
            // the same SingleLiveMode restriction.
            ribbonButton_V_Log_Click(sender, e);
        }

        private void toolStripButton_Log_Click(object sender, EventArgs e)
        {
            ribbonButton_V_Log_Click(sender, e);
        }


        public void Reset_Fill_User_Profile()
        {
            try
            {
                // Binding and the fill-profile flag are switched off before the values are reset,
                // so the reset runs with both turned off.
                MyFillUserProfileClass.ExcelBinding = false;
                MyFillUserProfileClass.FillUserProfileEnable = false;
                MyFillUserProfileClass.Reset_FillUserProfile_Values();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void groupBox5_Enter(object sender, EventArgs e)
        {

        }

        public void Title_For_Student()
        {
            try
            {
                // The student preset reuses the same ten title slots with other captions. For
                // example, the Fax slot is captioned DOB and the Website slot Department, while
                // the database columns keep their original names.
                Title_Name = "Person Name :";
                Title_Position = "Father's Name :";
                Title_Comp_Name = "Institution :";
                Title_Slogan = "Class / Section :";
                Title_Address = "Address :";
                Title_Phone = "Phone No :";
                Title_Fax = "DOB :";
                Title_Email = "Session :";
                Title_Website = "Department :";
                Title_Id_Num = "Registration No :";

                // Without this call the new captions would stay in the Title_ fields and would not
                // appear in the caption boxes that the save reads.
                set_new_title();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }





        public void Title_For_Visitor()
        {
            try
            {
                // The visitor preset relabels the Slogan slot as Purpose, Fax as Visitor Type,
                // Website as Person to Meet and the unique number as Visitor No.
                Title_Name = "Person Name :";
                Title_Position = "Position :";
                Title_Comp_Name = "Company Name :";
                Title_Slogan = "Purpose :";
                Title_Address = "Address :";
                Title_Phone = "Phone No :";
                Title_Fax = "Visitor Type :";
                Title_Email = "Email Id :";
                Title_Website = "Person to Meet :";
                Title_Id_Num = "Visitor No. :";

                set_new_title();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }


        public void Title_For_general_ID_CARD()
        {
            try
            {
                // The general preset keeps captions closest to the field names; only the Fax slot
                // reads Mobile No and the company slot Organization.
                Title_Name = "Person Name :";
                Title_Position = "Position :";
                Title_Comp_Name = "Organization :";
                Title_Slogan = "Slogan :";
                Title_Address = "Address :";
                Title_Phone = "Phone No :";
                Title_Fax = "Mobile No :";
                Title_Email = "Email Id :";
                Title_Website = "Website :";
                Title_Id_Num = "Unique No :";


                set_new_title();

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }


        public string Trim_Last_Colon_From_Title_Field(string title_str)
        {
            // The input is kept as the fallback, so if the Substring call throws, for example on
            // an empty or all-space title, the catch logs it and the untrimmed input is returned.
            string return_str = title_str;
            try
            {
                title_str = title_str.Trim();
                // Takes the last character after trimming. For example, "Person Name :" ends in a
                // colon and becomes "Person Name " with a trailing space, because the trim
                // happened before the colon was removed.
                string fch = title_str.Substring(title_str.Length - 1, 1);

                if (fch == ":")
                {
                    title_str = title_str.Remove(title_str.Length - 1, 1);
                }
                return_str = title_str;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return return_str;
        }

        /// <summary>
        /// Copies the twelve Title_ fields into both the front and back caption boxes, so both
        /// sides show identical captions. The presets never assign Title_Date or Title_Time, so
        /// those two keep whatever values they already hold. These boxes are what sm_btn_applytoall
        /// stores in the caption columns.
        /// </summary>
        public void set_new_title()
        {
            try
            {
                txt_lbl_name.Text = Title_Name;
                txt_lbl_position.Text = Title_Position;
                txt_lbl_company.Text = Title_Comp_Name;
                txt_lbl_slogen.Text = Title_Slogan;
                txt_lbl_address.Text = Title_Address;
                txt_lbl_phone.Text = Title_Phone;
                txt_lbl_faxno.Text = Title_Fax;
                txt_lbl_emailid.Text = Title_Email;
                txt_lbl_website.Text = Title_Website;
                txt_lbl_uniqueno.Text = Title_Id_Num;

                txt_lbl_date.Text = Title_Date;
                txt_lbl_time.Text = Title_Time;


                //**************
                backside_txtlabel_name.Text = Title_Name;
                backside_txtlabel_position.Text = Title_Position;
                backside_txtlabel_company.Text = Title_Comp_Name;
                backside_txtlabel_slogen.Text = Title_Slogan;
                backside_txtlabel_address.Text = Title_Address;
                backside_txtlabel_phone.Text = Title_Phone;
                backside_txtlabel_fax.Text = Title_Fax;
                backside_txtlabel_emailid.Text = Title_Email;
                backside_txtlabel_website.Text = Title_Website;
                backside_txtlabel_uniqueno.Text = Title_Id_Num;

                backside_txtlabel_date.Text = Title_Date;
                backside_txtlabel_time.Text = Title_Time;

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }


        /// <summary>
        /// Switches the form between visitor-log mode and batch mode. True shows the visitor
        /// panels, buttons, tab and menus and hides the batch and series items; false does the
        /// opposite.
        /// </summary>
        public void Show_Visitor_DB_buttons(bool value)
        {
            try
            {

                panel_frnt_visitor_btn.Visible = value;
                panel_back_visitor_btn.Visible = value;
                sm_btn_applytoall.Enabled = value;
                sm_btn_apply_backside.Enabled = value;

                tab_visitor_rcd.Visible = value;
                toolStrip_VISITOR_Log.Visible = value;
                visitorLogRecordsToolStripMenuItem.Visible = value;
                toolStripMenuItem_visitor_menu.Visible = value;

                creatDataSetSerierToolStripMenuItem.Visible = !value;
                batchProcessingSeriesImportWizardToolStripMenuItem.Visible = !value;
                createSeriesToolStripMenuItem.Visible = !value;


                tabPanel_batch.Visible = !value;

                if (value == true)
                {
                    // With the batch tab hidden, the image cropping tab moves into its place so no
                    // gap is left.
                    tabPanel_Image_Cropping.Location = tabPanel_batch.Location;
                }
                else
                {
                    // With the batch tab visible, the cropping tab sits 10 pixels to its right.
                    // For example, a batch tab at X 20 and width 200 puts cropping at X 230 on the
                    // same Y.
                    Point pt = new Point(tabPanel_batch.Location.X + tabPanel_batch.Width + 10, tabPanel_batch.Location.Y);
                    tabPanel_Image_Cropping.Location = pt;
                }

                toolStrip_BATCH_SERIES.Visible = !value;
                toolStrip_IMPORT_WZD.Visible = !value;
                toolStrip_CREATE_SERIES.Visible = !value;
                // The print-as-slip button is re-evaluated only when visitor mode is switched on.
                if (value)
                    Show_Hide_Print_as_Slip_Btn();



            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        //***
        public bool IsValid_Email_Address(string emailaddress)
        {
            try
            {
                // Validity is decided by whether the MailAddress constructor accepts the text.
                // Only a FormatException becomes false; any other exception from the constructor
                // reaches the caller.
                MailAddress m = new MailAddress(emailaddress);

                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }
        //****
        public string RemoveReservedCharacters(string filename)
        {
            // Combines the invalid file-name and path character sets. A character that appears in
            // both is simply replaced on the first pass and not found again.
            string charsToRemove = new string(System.IO.Path.GetInvalidFileNameChars()) +
                      new string(System.IO.Path.GetInvalidPathChars());
            foreach (char c in charsToRemove)
            {
                // Each reserved character becomes an underscore rather than being removed, so the
                // name keeps its length.
                filename = filename.Replace(c.ToString(), "_");

            }
            return filename;
        }

        /// <summary>
        /// Clears PrintControl_is_Block on the selected designer control so it prints again.
        /// Handles and the red marker are hidden first and shown again only when the control's type
        /// is one of the seven handled types. An unsupported selection is therefore left without
        /// handles.
        /// </summary>
        private void toolStrip_PRINT_CTRL_Click(object sender, EventArgs e)
        {

            try
            {
                if (Selected_Control != null)
                {

                    
                    pb.HideHandles();
                    pb.Red_Hide();
                    
                    // c and pb are shared form fields, so this handler changes the control that
                    // later handle and property code works on.
                    c = Selected_Control;

                    bool Allowd_to_click = false;
                    // Exact type comparisons are used, so a plain Label and any subclass of the
                    // handled types fall through with Allowd_to_click still false.
                    if (c.GetType() != typeof(System.Windows.Forms.Label))
                    {
                        if (c.GetType() == typeof(TranspControl.TranspControl))
                        {

                            ((TranspControl.TranspControl)c).PrintControl_is_Block = false;
                            Allowd_to_click = true;
                        }


                        if (c.GetType() == typeof(T_PicBox))
                        {

                            ((T_PicBox)c).PrintControl_is_Block = false;
                            Allowd_to_click = true;
                        }

                        if (c.GetType() == typeof(OrientedTextLabel))
                        {

                            ((OrientedTextLabel)c).PrintControl_is_Block = false;
                            Allowd_to_click = true;
                        }

                        if (c.GetType() == typeof(BarCode_PicBox))
                        {

                            ((BarCode_PicBox)c).PrintControl_is_Block = false;
                            Allowd_to_click = true;
                        }
                        if (c.GetType() == typeof(LineControl))
                        {

                            ((LineControl)c).PrintControl_is_Block = false;
                            Allowd_to_click = true;

                        }
                        if (c.GetType() == typeof(Logo_Control))
                        {

                            ((Logo_Control)c).PrintControl_is_Block = false;
                            Allowd_to_click = true;

                        }
                        if (c.GetType() == typeof(Signature_Control))
                        {

                            ((Signature_Control)c).PrintControl_is_Block = false;
                            Allowd_to_click = true;

                        }
                    }
                    if(Allowd_to_click)
                    {
                        pb.WireControl(c);
                        pb.ShowHandles();
                        pb.SelectControl(c, e);
                        // A fresh Label is assigned to RHS_Control before the right-side panel is
                        // rebuilt for the current selection.
                        Right_Side_Properties.RHS_Control = new Label();
                        Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);

                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Mirror of the print-enable handler that sets PrintControl_is_Block to true instead. It
        /// uses the same exact-type checks and the same reselection and property refresh.
        /// </summary>
        private void toolStrip_PRINT_BLOCK_Click(object sender, EventArgs e)
        {

            try
            {
                // With nothing selected, the handler does nothing and the handles stay as they
                // were.
                if (Selected_Control != null)
                {

                 
                    
                    pb.HideHandles();
                    pb.Red_Hide();

                    c = Selected_Control;

                    bool Allowd_to_click = false;
                    if (c.GetType() != typeof(System.Windows.Forms.Label))
                    {
                        if (c.GetType() == typeof(TranspControl.TranspControl))
                        {

                            ((TranspControl.TranspControl)c).PrintControl_is_Block = true;
                            Allowd_to_click = true;
                        }


                        if (c.GetType() == typeof(T_PicBox))
                        {

                            ((T_PicBox)c).PrintControl_is_Block = true;
                            Allowd_to_click = true;
                        }

                        if (c.GetType() == typeof(OrientedTextLabel))
                        {

                            ((OrientedTextLabel)c).PrintControl_is_Block = true;
                            Allowd_to_click = true;
                        }

                        if (c.GetType() == typeof(BarCode_PicBox))
                        {

                            ((BarCode_PicBox)c).PrintControl_is_Block = true;
                            Allowd_to_click = true;
                        }
                        if (c.GetType() == typeof(LineControl))
                        {

                            ((LineControl)c).PrintControl_is_Block = true;
                            Allowd_to_click = true;


                        }
                        if (c.GetType() == typeof(Logo_Control))
                        {

                            ((Logo_Control)c).PrintControl_is_Block = true;
                            Allowd_to_click = true;

                        }
                        if (c.GetType() == typeof(Signature_Control))
                        {

                            ((Signature_Control)c).PrintControl_is_Block = true;
                            Allowd_to_click = true;

                        }
                    }
                    if (Allowd_to_click)
                    {
                        pb.WireControl(c);
                        pb.ShowHandles();
                        pb.SelectControl(c, e);
                        Right_Side_Properties.RHS_Control = new Label();
                        Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);

                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Returns false for null and for a plain Label. OrientedTextLabel and T_PicBox report
        /// their own MyControl_visible flag, and every other control type counts as visible.
        /// </summary>
        public bool Check_Control_Is_Visible_Or_Not(Control pass_c)
        {
            bool return_val = false;

            if (pass_c == null)
                return return_val;

            if (pass_c.GetType() == typeof(System.Windows.Forms.Label))
                return return_val;
            try
            {
                if (pass_c.GetType() == typeof(OrientedTextLabel))
                {

                    return_val = ((OrientedTextLabel)pass_c).MyControl_visible;
                }
                else
                    if (pass_c.GetType() == typeof(T_PicBox))
                    {
                        return_val = ((T_PicBox)pass_c).MyControl_visible;
                    }
                    else
                    {
                        return_val = true;
                    }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return return_val;
        }

        /// <summary>
        /// Reports whether a control is excluded from printing. Unlike the toggle handlers, it
        /// tests with is, so subclasses of the seven types also match. It reads the first matching
        /// type in the order listed. Null or any other type gives false.
        /// </summary>
        public bool Check_Control_Is_Blocked_From_Print(Control pass_c)
        {
            bool return_val = false;
            try
            {
                if (pass_c is TranspControl.TranspControl)
                {
                    TranspControl.TranspControl tt_pc = ((TranspControl.TranspControl)pass_c);
                    if (tt_pc.PrintControl_is_Block == true)
                    {
                        return_val = true;
                    }
                    else
                    {
                        return_val = false;
                    }
                }
                else
                    if (pass_c is T_PicBox)
                    {
                        T_PicBox tt_pc = ((T_PicBox)pass_c);
                        if (tt_pc.PrintControl_is_Block == true)
                        {
                            return_val = true;
                        }
                        else
                        {
                            return_val = false;
                        }

                    }

                    else
                        if (pass_c is OrientedTextLabel)
                        {
                            OrientedTextLabel tt_pc = ((OrientedTextLabel)pass_c);
                            if (tt_pc.PrintControl_is_Block == true)
                            {
                                return_val = true;
                            }
                            else
                            {
                                return_val = false;
                            }

                        }
                        else
                            if (pass_c is BarCode_PicBox)
                            {

                                BarCode_PicBox tt_pc = ((BarCode_PicBox)pass_c);
                                if (tt_pc.PrintControl_is_Block == true)
                                {
                                    return_val = true;
                                }
                                else
                                {
                                    return_val = false;
                                }
                            }
                            else
                                if (pass_c is LineControl)
                                {
                                    LineControl tt_pc = ((LineControl)pass_c);
                                    if (tt_pc.PrintControl_is_Block == true)
                                    {
                                        return_val = true;
                                    }
                                    else
                                    {
                                        return_val = false;
                                    }
                                }
                                else
                                    if (pass_c is Logo_Control)
                                    {
                                        Logo_Control tt_pc = ((Logo_Control)pass_c);
                                        if (tt_pc.PrintControl_is_Block == true)
                                        {
                                            return_val = true;
                                        }
                                        else
                                        {
                                            return_val = false;
                                        }

                                    }
                                    else
                                        if (pass_c is Signature_Control)
                                        {
                                            Signature_Control tt_pc = ((Signature_Control)pass_c);
                                            if (tt_pc.PrintControl_is_Block == true)
                                            {
                                                return_val = true;
                                            }
                                            else
                                            {
                                                return_val = false;
                                            }


                                        }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return return_val;

        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Euclidean distance between two points; for example, (0,0) and (3,4) are 5 apart.
        /// </summary>
        public double Get_Distance_Between_points(Point pt_A, Point pt_B)
        {
            return Math.Sqrt(Math.Pow(pt_A.X - pt_B.X, 2) + Math.Pow(pt_A.Y - pt_B.Y, 2));
        }

        /// <summary>
        /// A point counts as near the segment when the distances to both ends add up to almost the
        /// segment length. This tests the segment itself, not the infinite line through it.
        /// </summary>
        public bool Is_Point_Near_To_Line(Point Mouse_sel_point, Point line_pt_1, Point line_pt_2)
        {
            bool return_val = false;

            double Max_Dist_variation = 0.5d;// value ok for 96% and 100%
            try
            {
                double d1 = Get_Distance_Between_points(Mouse_sel_point, line_pt_1);
                double d2 = Get_Distance_Between_points(Mouse_sel_point, line_pt_2);
                double line_len = Get_Distance_Between_points(line_pt_1, line_pt_2);

                // By the triangle inequality d1 + d2 is at least line_len, so this measures the
                // detour. For a segment from (0,0) to (10,0), the point (5,1) gives about 10.198 −
                // 10 = 0.198 and is near. The point (5,2) gives about 0.77 and is not. The point
                // (12,0), beyond the end, gives 4.
                if (Math.Abs(line_len - d1 - d2) < Max_Dist_variation)
                {
                    return_val = true;
                }
                else
                {
                    return_val = false;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return return_val;
        }

        private void splitContainer_property_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        private void splitContainer_visitor_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }
        private void DTool_tsbtn_Properties_Click(object sender, EventArgs e)
        {
            labelPropToolStripMenuItem_Click(sender, e);
        }

        private void button_Main_Menu_Click(object sender, EventArgs e)
        {
            labelPropToolStripMenuItem_Click(sender, e);
        }



        /// <summary>
        /// Any change to the radius switches the card shape to a rounded rectangle with that
        /// radius. It updates both the design fields and whichever of canvas and side2 exist. A
        /// null side is skipped. The right-side panel is refreshed only when Activepanel is set,
        /// and the active side is invalidated either way.
        /// </summary>
        private void numericUpDown_Card_Crnr_Radius_ValueChanged(object sender, EventArgs e)
        {


            try
            {
                MyCard_LabelSahpe = Lable_Shape.Rounded_Rectangle;
                MyCard_crnr_radius = (int)numericUpDown_Card_Crnr_Radius.Value;
                if (canvas != null)
                {
                    canvas.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
                    canvas.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
                }
                if (side2 != null)
                {
                    side2.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
                    side2.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
                }

                Right_Side_Properties.RHS_Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
                if (Activepanel != null)
                {
                    Right_Side_Properties.UPDATE_VALUES(Activepanel, true);
                    Right_Side_Properties.Show_RightSide_Properties(this, Activepanel);// This line called always;
                }

                RHS_Invalidate_Active_Side();

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void numericUpDown_Card_Crnr_Radius_Leave(object sender, EventArgs e)
        {
            if (((Control)sender).Text == "") ((Control)sender).Text = card_nm_width.Value.ToString();
        }

        /// <summary>
        /// The context-menu items share the toolbar handlers, so both paths apply the same type
        /// checks to Selected_Control.
        /// </summary>
        private void toolStripMenuItem_Allow_Print_Click(object sender, EventArgs e)
        {
            toolStrip_PRINT_CTRL_Click(sender, e);
        }

        private void toolStripMenuItem_Dont_Print_Click(object sender, EventArgs e)
        {
            toolStrip_PRINT_BLOCK_Click(sender, e);
        }

        private void numericUpDown_Card_Crnr_Radius_KeyUp(object sender, KeyEventArgs e)
        {

            // Typing or clicking in the radius box reruns the panel size logic and then forces a
            // layout pass on the design panel.
            panel13_SizeChanged(sender, e);
            panel_card_design.PerformLayout();// AutoScroll is True
        }

        private void numericUpDown_Card_Crnr_Radius_MouseUp(object sender, MouseEventArgs e)
        {

            panel13_SizeChanged(sender, e);
            panel_card_design.PerformLayout();// AutoScroll is True

        }

        private void toolStripButton_SAVE_as_IMG_Click(object sender, EventArgs e)
        {
          
            // The toolbar buttons from here down only forward to the matching menu handlers, so
            // any behaviour change belongs in those handlers.
            exportAsImageToolStripMenuItem1_Click(sender, e);
        }

        private void toolStripButton_Export_As_PDF_Click(object sender, EventArgs e)
        {
         
            exportAsPDFToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton_Save_As_Template_Click(object sender, EventArgs e)
        {
          
            exportAsTemplateToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton_PRINT_Click(object sender, EventArgs e)
        {
         
            toolStripButton6_Click(sender, e);
        }


        //************
    }
}
