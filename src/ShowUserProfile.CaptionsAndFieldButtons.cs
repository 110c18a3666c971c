/*
 * Wires the profile form's per-field controls to Change_Value and to the dataset and Excel table
 * viewers. Most fields have four parts: a source-mode combo, a dataset or column combo, an include
 * checkbox with a value text box, and a show-label checkbox with a caption text box. Their change
 * handlers pass Change_Value the current text, a key string, a source mode, a dataset name and
 * index, and a checked flag. That call is skipped while _LoadingRunning is set. The browse buttons
 * first ask Check_Excel_Column_is_selected whether the Excel source (index 2) applies; if so it
 * opens the Excel table viewer and, after edits, re-applies every Excel selection through
 * Excel_Columns_Header_Update and PopUp. Otherwise the button opens the dataset viewer and, on OK,
 * refreshes the dataset combos.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Project_ID_Card_Part1.Forms;
using System.Management;
using Barcode_Software;

namespace Project_ID_Card_Part1
{
    public partial class ShowUserProfile : Form
    {
        /// <summary>
        /// Hands each field's pair of combos to PopUp, eleven pairs from name to photo, so every
        /// field set to the Excel source has that selection applied again. Pairs on another source
        /// are left alone, because PopUp only acts on index 2. Check_Excel_Column_is_selected calls
        /// this after the Excel table viewer reports that its header row or data changed.
        /// </summary>
        private void Excel_Columns_Header_Update()
        {
            PopUp( ref Name_DS_comboBox,  ref Name_Dataset_comboBox);

           PopUp( ref Title_DS_comboBox, ref Title_Dataset_comboBox);

          PopUp(  ref CompanyName_DS_comboBox, ref  Company_Dataset_comboBox);

           PopUp( ref CompanySlogan_DS_comboBox,  ref CompanySlogan_Dataset_comboBox);

          PopUp(  ref Address_DS_comboBox,  ref Address_Dataset_comboBox);

           PopUp( ref Phone_DS_comboBox,  ref Phone_Dataset_comboBox);

            PopUp( ref Fax_DS_comboBox,  ref Fax_Dataset_comboBox);

          PopUp(  ref Email_DS_comboBox, ref  Email_Dataset_comboBox);

            PopUp( ref Website_DS_comboBox,  ref Website_Dataset_comboBox);

          PopUp(  ref Unique_DS_comboBox,  ref Unique_Dataset_comboBox);

          PopUp(  ref Photo_DS_comboBox,  ref Photo_Dataset_comboBox);

        }

        /// <summary>
        /// CB_DS is a field's source-mode combo and CB_S its dataset or column combo. Work is done
        /// only when the source index is 2, which the inline comment marks as the Excel data set;
        /// any other index returns with nothing changed.
        /// </summary>
        private void PopUp(  ref Barcode_Software.ComboBox CB_DS,  ref Barcode_Software.ComboBox CB_S)
        {
            try
            {
                if (CB_DS.SelectedIndex == 2)//excel data set
                {
                    // The column index is read before the source is touched and written back last,
                    // so CB_S ends on the same index whatever the two source assignments do.
                    // Example: with column 3 chosen, s_index holds 3 and CB_S is set back to 3.
                    int s_index = CB_S.SelectedIndex;

                    // Moving to index 0 and back to 2 makes the source selection change twice and
                    // end on Excel again, instead of leaving the existing selection untouched.
                    CB_DS.SelectedIndex = 0;
                    CB_DS.SelectedIndex = 2;

                    CB_S.SelectedIndex = s_index;
                } 
            }
            catch (Exception ex)
            {
                // A failure is reduced to its message and logged. The exception does not leave
                // this method, so the remaining PopUp calls in Excel_Columns_Header_Update still
                // run.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
       
        /// <summary>
        /// Sends the name caption under "Fup_lbl_Name", with the show-label checkbox as the flag.
        /// The if has no braces, so only this one statement is guarded by _LoadingRunning. The cast
        /// requires the source combo's selected item to be a FillUserProfile_SourceMode value.
        /// Convert.ToString turns a null dataset item into an empty string instead of throwing.
        /// </summary>
        private void txt_lb_name_TextChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_name.Text, "Fup_lbl_Name",
                (FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem, 
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_name.Checked);
        }

        /// <summary>
        /// Title caption under "Fup_lbl_Title", flagged by the position show-label checkbox. Source
        /// mode, dataset name and index are read from the name field's combos, as in the name
        /// caption handler.
        /// </summary>
        private void txt_lb_position_TextChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_position.Text, "Fup_lbl_Title",
                (FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem,
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_position.Checked);
        }

        /// <summary>
        /// Company caption under "Fup_lbl_Company", flagged by SUP_chb_showlable_company. The
        /// source and dataset values come from the name field's combos.
        /// </summary>
        private void txt_lb_company_TextChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_company.Text, "Fup_lbl_Company",
                (FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem, 
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_company.Checked);
        }

        /// <summary>
        /// Slogan caption under "Fup_lbl_CompanySlogan", flagged by SUP_chb_showlable_slogan. It
        /// follows the same pattern as the name caption.
        /// </summary>
        private void txt_lb_slogen_TextChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_slogen.Text, "Fup_lbl_CompanySlogan",
                (FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem,
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_slogan.Checked);
        }

        /// <summary>
        /// Address caption under "Fup_lbl_Address", flagged by SUP_chb_showlable_address. The
        /// source and dataset values come from the name field's combos.
        /// </summary>
        private void txt_lb_address_TextChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_address.Text, "Fup_lbl_Address",
                 (FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem,
                 Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_address.Checked);
        }

        /// <summary>
        /// Phone caption under "Fup_lbl_PhoneNO", flagged by SUP_chb_showlable_phone. It follows
        /// the same pattern as the name caption.
        /// </summary>
        private void txt_lb_phone_TextChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_phone.Text, "Fup_lbl_PhoneNO",
                (FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem, 
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_phone.Checked);
        }

        /// <summary>
        /// Fax caption under "Fup_lbl_FaxNo", flagged by SUP_chb_showlable_Fax_no. The source and
        /// dataset values come from the name field's combos.
        /// </summary>
        private void txt_lb_faxno_TextChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_faxno.Text, "Fup_lbl_FaxNo",
                  (FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem,
                  Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_Fax_no.Checked);
        }

        /// <summary>
        /// Email caption under "Fup_lbl_EmailID", flagged by SUP_chb_showlable_emailid. It follows
        /// the same pattern as the name caption.
        /// </summary>
        private void txt_lb_emailid_TextChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_emailid.Text, "Fup_lbl_EmailID",
                (FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem, 
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_emailid.Checked);
        }

        /// <summary>
        /// Website caption under "Fup_lbl_Website", flagged by SUP_chb_showlable_website. The
        /// source and dataset values come from the name field's combos.
        /// </summary>
        private void txt_lb_website_TextChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_website.Text, "Fup_lbl_Website", 
                (FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem, 
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_website.Checked);
        }

        /// <summary>
        /// Unique-number caption under "Fup_lbl_UniqueNo", flagged by SUP_chb_showlable_uniqueno.
        /// It follows the same pattern as the name caption.
        /// </summary>
        private void txt_lb_uniqueno_TextChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_uniqueno.Text, "Fup_lbl_UniqueNo",
                (FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem,
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_uniqueno.Checked);
        }

        /// <summary>
        /// Has no body, so entering Name_TB triggers nothing here.
        /// </summary>
        private void Name_TB_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Has no body, so painting panel1 adds nothing beyond the default drawing.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Has no body, so clicking label14 does nothing.
        /// </summary>
        private void label14_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sets Enabled on all twenty text boxes from their checkboxes: ten include checkboxes
        /// drive the value boxes and ten show-label checkboxes drive the caption boxes. Unlike the
        /// per-field CheckedChanged handlers, it does not look at the source mode, so a ticked
        /// field on a dataset or Excel source is still enabled. It is reached through
        /// intialzie_checkboc_prop.
        /// </summary>
        public void checkboxchecked_value_show()
        {
            if (SUP_chb_name.Checked) { Name_TB.Enabled = true; } else { Name_TB.Enabled = false; }
            if (SUP_chb_Position.Checked) { Title_TB.Enabled = true; } else { Title_TB.Enabled = false; }
            if (SUP_chb_Company.Checked) { CompanyName_TB.Enabled = true; } else { CompanyName_TB.Enabled = false; }
            if (SUP_chb_slogen.Checked) { CompanySlogan_TB.Enabled = true; } else { CompanySlogan_TB.Enabled = false; }
            if (SUP_chb_address.Checked) { Address_TB.Enabled = true; } else { Address_TB.Enabled = false; }
            if (SUP_chb_phone.Checked) { Phone_TB.Enabled = true; } else { Phone_TB.Enabled = false; }
            if (SUP_chb_faxno.Checked) { Fax_TB.Enabled = true; } else { Fax_TB.Enabled = false; }
            if (SUP_chb_emailid.Checked) { Email_TB.Enabled = true; } else { Email_TB.Enabled = false; }
            if (SUP_chb_website.Checked) { Website_TB.Enabled = true; } else { Website_TB.Enabled = false; }
            if (SUP_chb_uniqueno.Checked) { Unique_TB.Enabled = true; } else { Unique_TB.Enabled = false; }

            // Caption boxes follow their show-label checkboxes through Enabled here. The
            // show-label CheckedChanged handlers below change ReadOnly instead, so the two
            // properties are set independently.
            if (SUP_chb_showlable_name.Checked) { txt_lb_name.Enabled = true; } else { txt_lb_name.Enabled = false; }

            if (SUP_chb_showlable_position.Checked) { txt_lb_position.Enabled = true; } else { txt_lb_position.Enabled = false; }
            if (SUP_chb_showlable_company.Checked) { txt_lb_company.Enabled = true; } else { txt_lb_company.Enabled = false; }
            if (SUP_chb_showlable_slogan.Checked) { txt_lb_slogen.Enabled = true; } else { txt_lb_slogen.Enabled = false; }
            if (SUP_chb_showlable_address.Checked) { txt_lb_address.Enabled = true; } else { txt_lb_address.Enabled = false; }
            if (SUP_chb_showlable_phone.Checked) { txt_lb_phone.Enabled = true; } else { txt_lb_phone.Enabled = false; }
            if (SUP_chb_showlable_Fax_no.Checked) { txt_lb_faxno.Enabled = true; } else { txt_lb_faxno.Enabled = false; }
            if (SUP_chb_showlable_emailid.Checked) { txt_lb_emailid.Enabled = true; } else { txt_lb_emailid.Enabled = false; }
            if (SUP_chb_showlable_website.Checked) { txt_lb_website.Enabled = true; } else { txt_lb_website.Enabled = false; }
            if (SUP_chb_showlable_uniqueno.Checked) { txt_lb_uniqueno.Enabled = true; } else { txt_lb_uniqueno.Enabled = false; }
        }

        /// <summary>
        /// Sends the name value under "Fup_Name", using the name field's own source and dataset
        /// combos and the include checkbox as the flag. Only the Change_Value statement is under
        /// the _LoadingRunning guard.
        /// </summary>
        private void SUP_chb_name_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(Name_TB.Text, "Fup_Name",
                (FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem,
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_name.Checked);

            // Only at source index 0 does Name_TB follow the checkbox; at any other source its
            // Enabled state is left unchanged. This step runs even while _LoadingRunning is set.
            // Example: at source 0, unticking disables Name_TB; at source 2, unticking leaves it
            // as it was.
            if (Name_DS_comboBox.SelectedIndex == 0)
            {
                if (SUP_chb_name.Checked) { Name_TB.Enabled = true; } else { Name_TB.Enabled = false; }
            }
        }

        /// <summary>
        /// Title value under "Fup_Title", from the title combos and SUP_chb_Position. The index-0
        /// enable rule below works as in the name handler.
        /// </summary>
        private void SUP_chb_Position_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(Title_TB.Text, "Fup_Title",
                (FillUserProfile_SourceMode)Title_DS_comboBox.SelectedItem,
                Convert.ToString(Title_Dataset_comboBox.SelectedItem), Title_Dataset_comboBox.SelectedIndex, SUP_chb_Position.Checked);

            if (Title_DS_comboBox.SelectedIndex == 0)
            {
                if (SUP_chb_Position.Checked) { Title_TB.Enabled = true; } else { Title_TB.Enabled = false; }
            }
        }

        /// <summary>
        /// Company value under "Fup_Company", from the company combos. The enable step below
        /// applies only when the source is at index 0.
        /// </summary>
        private void SUP_chb_Company_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(CompanyName_TB.Text, "Fup_Company",
                (FillUserProfile_SourceMode)CompanyName_DS_comboBox.SelectedItem,
                Convert.ToString(Company_Dataset_comboBox.SelectedItem), Company_Dataset_comboBox.SelectedIndex, SUP_chb_Company.Checked);

            if (CompanyName_DS_comboBox.SelectedIndex == 0)
            {
                if (SUP_chb_Company.Checked) { CompanyName_TB.Enabled = true; } else { CompanyName_TB.Enabled = false; }
            }
        }

        /// <summary>
        /// Slogan value under "Fup_CompanySlogan", from the slogan combos. CompanySlogan_TB follows
        /// the checkbox only at source 0.
        /// </summary>
        private void SUP_chb_slogen_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(CompanySlogan_TB.Text, "Fup_CompanySlogan",
                (FillUserProfile_SourceMode)CompanySlogan_DS_comboBox.SelectedItem,
                Convert.ToString(CompanySlogan_Dataset_comboBox.SelectedItem), CompanySlogan_Dataset_comboBox.SelectedIndex, SUP_chb_slogen.Checked);

            if (CompanySlogan_DS_comboBox.SelectedIndex == 0)
            {
                if (SUP_chb_slogen.Checked) { CompanySlogan_TB.Enabled = true; } else { CompanySlogan_TB.Enabled = false; }
            }
        }

        /// <summary>
        /// Address value under "Fup_Address", from the address combos. The same index-0 enable rule
        /// applies.
        /// </summary>
        private void SUP_chb_address_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(Address_TB.Text, "Fup_Address",
                (FillUserProfile_SourceMode)Address_DS_comboBox.SelectedItem,
                Convert.ToString(Address_Dataset_comboBox.SelectedItem), Address_Dataset_comboBox.SelectedIndex, SUP_chb_address.Checked);

            if (Address_DS_comboBox.SelectedIndex == 0)
            {
                if (SUP_chb_address.Checked) { Address_TB.Enabled = true; } else { Address_TB.Enabled = false; }
            }
        }

        /// <summary>
        /// Phone value under "Fup_PhoneNO", from the phone combos. Phone_TB follows the checkbox
        /// only at source 0.
        /// </summary>
        private void SUP_chb_phone_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(Phone_TB.Text, "Fup_PhoneNO",
                (FillUserProfile_SourceMode)Phone_DS_comboBox.SelectedItem,
                Convert.ToString(Phone_Dataset_comboBox.SelectedItem), Phone_Dataset_comboBox.SelectedIndex, SUP_chb_phone.Checked);

            if (Phone_DS_comboBox.SelectedIndex == 0)
            {
                if (SUP_chb_phone.Checked) { Phone_TB.Enabled = true; } else { Phone_TB.Enabled = false; }
            }
        }

        /// <summary>
        /// Fax value under "Fup_FaxNo", from the fax combos. The same index-0 enable rule applies.
        /// </summary>
        private void SUP_chb_faxno_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(Fax_TB.Text, "Fup_FaxNo",
                (FillUserProfile_SourceMode)Fax_DS_comboBox.SelectedItem,
                Convert.ToString(Fax_Dataset_comboBox.SelectedItem), Fax_Dataset_comboBox.SelectedIndex, SUP_chb_faxno.Checked);

            if (Fax_DS_comboBox.SelectedIndex == 0)
            {
                if (SUP_chb_faxno.Checked) { Fax_TB.Enabled = true; } else { Fax_TB.Enabled = false; }
            }
        }

        /// <summary>
        /// Email value under "Fup_EmailID", from the email combos. Email_TB follows the checkbox
        /// only at source 0.
        /// </summary>
        private void SUP_chb_emailid_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(Email_TB.Text, "Fup_EmailID",
                (FillUserProfile_SourceMode)Email_DS_comboBox.SelectedItem,
                Convert.ToString(Email_Dataset_comboBox.SelectedItem), Email_Dataset_comboBox.SelectedIndex, SUP_chb_emailid.Checked);

            if (Email_DS_comboBox.SelectedIndex == 0)
            {
                if (SUP_chb_emailid.Checked) { Email_TB.Enabled = true; } else { Email_TB.Enabled = false; }
            }
        }

        /// <summary>
        /// Website value under "Fup_Website", from the website combos. The same index-0 enable rule
        /// applies.
        /// </summary>
        private void SUP_chb_website_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(Website_TB.Text, "Fup_Website",
                (FillUserProfile_SourceMode)Website_DS_comboBox.SelectedItem,
                Convert.ToString(Website_Dataset_comboBox.SelectedItem), Website_Dataset_comboBox.SelectedIndex, SUP_chb_website.Checked);

            if (Website_DS_comboBox.SelectedIndex == 0)
            {
                if (SUP_chb_website.Checked) { Website_TB.Enabled = true; } else { Website_TB.Enabled = false; }
            }
        }

        /// <summary>
        /// Unique-number value under "Fup_UniqueNo", from the unique combos. Unique_TB follows the
        /// checkbox only at source 0.
        /// </summary>
        private void SUP_chb_uniqueno_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(Unique_TB.Text, "Fup_UniqueNo",
                (FillUserProfile_SourceMode)Unique_DS_comboBox.SelectedItem,
                Convert.ToString(Unique_Dataset_comboBox.SelectedItem), Unique_Dataset_comboBox.SelectedIndex, SUP_chb_uniqueno.Checked);

            if (Unique_DS_comboBox.SelectedIndex == 0)
            {
                if (SUP_chb_uniqueno.Checked) { Unique_TB.Enabled = true; } else { Unique_TB.Enabled = false; }
            }
        }

        /// <summary>
        /// Public entry that applies every checkbox state to its text box's Enabled flag by
        /// delegating to checkboxchecked_value_show.
        /// </summary>
        public void intialzie_checkboc_prop()
        {
            checkboxchecked_value_show();
        }

        /// <summary>
        /// Unlike the caption TextChanged handler, this passes FillUserProfile_SourceMode.Manual
        /// whatever the source combo shows. The dataset name and index still come from
        /// Name_Dataset_comboBox, and the flag is the new checked state.
        /// </summary>
        private void SUP_chb_showlable_name_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_name.Text, "Fup_lbl_Name",
                FillUserProfile_SourceMode.Manual,
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_name.Checked);
            // Ticked makes the caption editable and unticked makes it read-only. This runs outside
            // the _LoadingRunning guard, so it also applies while loading.
            if (SUP_chb_showlable_name.Checked)
            {
                txt_lb_name.ReadOnly = false;
            }
            else
            {
                txt_lb_name.ReadOnly = true;
            }
        }

        /// <summary>
        /// Title caption under "Fup_lbl_Title" with Manual as the source. ReadOnly follows the
        /// checkbox as in the name caption handler.
        /// </summary>
        private void SUP_chb_showlable_position_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_position.Text, "Fup_lbl_Title",
                FillUserProfile_SourceMode.Manual,
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_position.Checked);
            if (SUP_chb_showlable_position.Checked)
            {
                txt_lb_position.ReadOnly = false;
            }
            else
            {
                txt_lb_position.ReadOnly = true;
            }
        }

        /// <summary>
        /// Company caption under "Fup_lbl_Company" with Manual as the source. ReadOnly is toggled
        /// below even during loading.
        /// </summary>
        private void SUP_chb_showlable_company_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_company.Text, "Fup_lbl_Company",
                FillUserProfile_SourceMode.Manual,
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_company.Checked);
            if (SUP_chb_showlable_company.Checked)
            {
                txt_lb_company.ReadOnly = false;
            }
            else
            {
                txt_lb_company.ReadOnly = true;
            }
        }

        /// <summary>
        /// Slogan caption under "Fup_lbl_CompanySlogan" with Manual as the source. ReadOnly follows
        /// the checkbox.
        /// </summary>
        private void SUP_chb_showlable_slogan_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_slogen.Text, "Fup_lbl_CompanySlogan",
                FillUserProfile_SourceMode.Manual,
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_slogan.Checked);
            if (SUP_chb_showlable_slogan.Checked)
            {
                txt_lb_slogen.ReadOnly = false;
            }
            else
            {
                txt_lb_slogen.ReadOnly = true;
            }
        }

        /// <summary>
        /// Address caption under "Fup_lbl_Address" with Manual as the source. ReadOnly is toggled
        /// below even during loading.
        /// </summary>
        private void SUP_chb_showlable_address_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_address.Text, "Fup_lbl_Address",
                FillUserProfile_SourceMode.Manual,
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_address.Checked);
            if (SUP_chb_showlable_address.Checked)
            {
                txt_lb_address.ReadOnly = false;
            }
            else
            {
                txt_lb_address.ReadOnly = true;
            }
        }

        /// <summary>
        /// Phone caption under "Fup_lbl_PhoneNO" with Manual as the source. ReadOnly follows the
        /// checkbox.
        /// </summary>
        private void SUP_chb_showlable_phone_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_phone.Text, "Fup_lbl_PhoneNO",
                  FillUserProfile_SourceMode.Manual,
                  Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_phone.Checked);
            if (SUP_chb_showlable_phone.Checked)
            {
                txt_lb_phone.ReadOnly = false;
            }
            else
            {
                txt_lb_phone.ReadOnly = true;
            }
        }

        /// <summary>
        /// Fax caption under "Fup_lbl_FaxNo" with Manual as the source. ReadOnly is toggled below
        /// even during loading.
        /// </summary>
        private void SUP_chb_showlable_Fax_no_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_faxno.Text, "Fup_lbl_FaxNo",
                FillUserProfile_SourceMode.Manual,
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_Fax_no.Checked);
            if (SUP_chb_showlable_Fax_no.Checked)
            {
                txt_lb_faxno.ReadOnly = false;
            }
            else
            {
                txt_lb_faxno.ReadOnly = true;
            }
        }

        /// <summary>
        /// Email caption under "Fup_lbl_EmailID" with Manual as the source. ReadOnly follows the
        /// checkbox.
        /// </summary>
        private void SUP_chb_showlable_emailid_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_emailid.Text, "Fup_lbl_EmailID",
                FillUserProfile_SourceMode.Manual,
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_emailid.Checked);
            if (SUP_chb_showlable_emailid.Checked)
            {
                txt_lb_emailid.ReadOnly = false;
            }
            else
            {
                txt_lb_emailid.ReadOnly = true;
            }
        }

        /// <summary>
        /// Website caption under "Fup_lbl_Website" with Manual as the source. ReadOnly is toggled
        /// below even during loading.
        /// </summary>
        private void SUP_chb_showlable_website_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_website.Text, "Fup_lbl_Website",
                FillUserProfile_SourceMode.Manual,
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_website.Checked);
            if (SUP_chb_showlable_website.Checked)
            {
                txt_lb_website.ReadOnly = false;
            }
            else
            {
                txt_lb_website.ReadOnly = true;
            }
        }

        /// <summary>
        /// Unique-number caption under "Fup_lbl_UniqueNo" with Manual as the source. ReadOnly
        /// follows the checkbox.
        /// </summary>
        private void SUP_chb_showlable_uniqueno_CheckedChanged(object sender, EventArgs e)
        { if(!_LoadingRunning)
            Change_Value(txt_lb_uniqueno.Text, "Fup_lbl_UniqueNo",
                FillUserProfile_SourceMode.Manual,
                Convert.ToString(Name_Dataset_comboBox.SelectedItem), Name_Dataset_comboBox.SelectedIndex, SUP_chb_showlable_uniqueno.Checked);
            if (SUP_chb_showlable_uniqueno.Checked)
            {
                txt_lb_uniqueno.ReadOnly = false;
            }
            else
            {
                txt_lb_uniqueno.ReadOnly = true;
            }
        }

        /// <summary>
        /// The photo taken with the camera (saved under UF) becomes the profile's photo, as a
        /// browsed one does. The dialog is modal.
        /// </summary>
        private void btn_camera_Click(object sender, EventArgs e)
        {
            // The dialog receives MyPb and the folder tag "UF". After OK, CamE.imagepath supplies
            // the one path used by both steps below.
            Camera_pic CamE = new Camera_pic(MyPb, "UF");
            if (CamE.ShowDialog() == DialogResult.OK)
            {
                // The image is first shown on the form, then Change_Value records the same path
                // under "Fup_Photo" with the photo field's source and dataset values and false as
                // the flag. Any dialog result other than OK skips both steps.
                set_image_on_control(CamE.imagepath);
                Change_Value(CamE.imagepath, "Fup_Photo", (FillUserProfile_SourceMode)Photo_DS_comboBox.SelectedItem, System.Convert.ToString(Photo_Dataset_comboBox.SelectedItem), Photo_Dataset_comboBox.SelectedIndex, false);
            }
        }

        /// <summary>
        /// Returns whether the calling browse button should stop. It returns true whenever the
        /// source combo is at index 2 (Excel), including after a logged error, and false for any
        /// other source so the caller goes on to the dataset viewer. Example: source 0 returns
        /// false; source 2 with no column chosen prompts the user and returns true.
        /// </summary>
        public bool Check_Excel_Column_is_selected(Barcode_Software.ComboBox DS_Cmbo, Barcode_Software.ComboBox ser_exl_combo)
        {
            try
            {
                // Excel source: a column must be selected. Without one the user is prompted, and
                // true is still returned so the caller opens nothing.
                if (DS_Cmbo.SelectedIndex == 2)//excel data set
                {
                    if (ser_exl_combo.SelectedIndex != -1)
                    {
                        if (ser_exl_combo.Items.Count > 0)
                        {
                            // The viewer opens editable, positioned on the selected column, and
                            // receives the result of Copy() on ExcelBatching.MyExcel_Table.
                            ViewExcelBindTable aw = new ViewExcelBindTable();
                            aw.ReadOnly_List = false;
                            // Only a source combo whose Name contains "Photo_" gets the image
                            // browse panel; of the combos here that is Photo_DS_comboBox.
                            if (DS_Cmbo.Name.Contains("Photo_"))
                            {
                                aw.Show_Image_Browse_Panel = true;
                            }
                            aw.selected_record_Column_index = ser_exl_combo.SelectedIndex;
                            aw.ExcelBatching_Table = ExcelBatching.MyExcel_Table.Copy();

                            // ShowDialog blocks until the viewer closes, so the modification flags
                            // read next reflect the finished session.
                            aw.ShowDialog();

                            // A header-row change or a data change re-applies every field's Excel
                            // selection through Excel_Columns_Header_Update. If neither flag is
                            // set, the combos keep their state.
                            if (aw.FirstRowModify || aw.Data_Modify)
                            {
                                Excel_Columns_Header_Update();
                            }
                            // The viewer is disposed only after its flags have been read.
                            aw.Dispose();
                            aw = null;
                        }
                    }
                    else
                    {
                        Form1.mainobj.Message_Box_Show("Please select excel column.");
                    }
                    // Every Excel-source path reaches this return, whether the viewer was shown or
                    // the column prompt appeared.
                    return true;
                }
                // For a non-Excel source, false tells the caller to carry on with its own dataset
                // handling.
                return false;
            }
            catch (Exception ex)
            {
                // The error is logged and control falls through to the final return true, so the
                // caller also stops after a failure.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// Browse button for the name field. The Excel check runs first; otherwise the dataset
        /// viewer opens for Name_TB.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                // A true result means the Excel path dealt with the click, or failed and logged
                // the error, so the dataset viewer is skipped.
                if (Check_Excel_Column_is_selected(Name_DS_comboBox, Name_Dataset_comboBox)) { return; }

                // Dataset path: a selected dataset with at least one item opens View_DataSet_f on
                // that dataset's name, targeting Name_TB with the flags true and false.
                if (Name_Dataset_comboBox.SelectedIndex != -1)
                {
                    if (Name_Dataset_comboBox.Items.Count > 0)
                    {
                        DialogResult aw = Form1.mainobj.View_DataSet_f(Name_Dataset_comboBox.SelectedItem.ToString(), Name_TB, true, false);
                        // Only an OK result refreshes the dataset combos through
                        // Update_All_DS_Combo; any other result leaves them unchanged.
                        if (aw == DialogResult.OK)
                        {
                            Update_All_DS_Combo();
                        }
                    }
                }
                else
                {
                    // With no dataset selected, the user is prompted and no viewer opens.
                    Form1.mainobj.Message_Box_Show("Please select batch processing series.");
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the Excel check or the viewer are logged rather than propagated
                // to the click event.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Browse button for the title field; the steps match the name button, using the title
        /// combos and Title_TB.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                if (Check_Excel_Column_is_selected(Title_DS_comboBox, Title_Dataset_comboBox)) { return; }

                if (Title_Dataset_comboBox.SelectedIndex != -1)
                {
                    if (Title_Dataset_comboBox.Items.Count > 0)
                    {
                        DialogResult aw = Form1.mainobj.View_DataSet_f(Title_Dataset_comboBox.SelectedItem.ToString(), Title_TB, true, false);
                        if (aw == DialogResult.OK)
                        {
                            Update_All_DS_Combo();
                        }
                    }
                }
                else
                {
                    Form1.mainobj.Message_Box_Show("Please select batch processing series.");
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Browse button for the company field; it uses the company combos and CompanyName_TB.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                if (Check_Excel_Column_is_selected(CompanyName_DS_comboBox, Company_Dataset_comboBox)) { return; }

                if (Company_Dataset_comboBox.SelectedIndex != -1)
                {
                    if (Company_Dataset_comboBox.Items.Count > 0)
                    {
                        DialogResult aw = Form1.mainobj.View_DataSet_f(Company_Dataset_comboBox.SelectedItem.ToString(), CompanyName_TB, true, false);
                        if (aw == DialogResult.OK)
                        {
                            Update_All_DS_Combo();
                        }
                    }
                }
                else
                {
                    Form1.mainobj.Message_Box_Show("Please select batch processing series.");
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Browse button for the slogan field; it uses the slogan combos and CompanySlogan_TB.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                if (Check_Excel_Column_is_selected(CompanySlogan_DS_comboBox, CompanySlogan_Dataset_comboBox)) { return; }

                if (CompanySlogan_Dataset_comboBox.SelectedIndex != -1)
                {
                    if (CompanySlogan_Dataset_comboBox.Items.Count > 0)
                    {
                        DialogResult aw = Form1.mainobj.View_DataSet_f(CompanySlogan_Dataset_comboBox.SelectedItem.ToString(), CompanySlogan_TB, true, false);
                        if (aw == DialogResult.OK)
                        {
                            Update_All_DS_Combo();
                        }
                    }
                }
                else
                {
                    Form1.mainobj.Message_Box_Show("Please select batch processing series.");
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Browse button for the address field; it uses the address combos and Address_TB.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                if (Check_Excel_Column_is_selected(Address_DS_comboBox, Address_Dataset_comboBox)) { return; }

                if (Address_Dataset_comboBox.SelectedIndex != -1)
                {
                    if (Address_Dataset_comboBox.Items.Count > 0)
                    {
                        DialogResult aw = Form1.mainobj.View_DataSet_f(Address_Dataset_comboBox.SelectedItem.ToString(), Address_TB, true, false);
                        if (aw == DialogResult.OK)
                        {
                            Update_All_DS_Combo();
                        }
                    }
                }
                else
                {
                    Form1.mainobj.Message_Box_Show("Please select batch processing series.");
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Browse button for the phone field; it uses the phone combos and Phone_TB.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            try
            {
                if (Check_Excel_Column_is_selected(Phone_DS_comboBox, Phone_Dataset_comboBox)) { return; }

                if (Phone_Dataset_comboBox.SelectedIndex != -1)
                {
                    if (Phone_Dataset_comboBox.Items.Count > 0)
                    {
                        DialogResult aw = Form1.mainobj.View_DataSet_f(Phone_Dataset_comboBox.SelectedItem.ToString(), Phone_TB, true, false);
                        if (aw == DialogResult.OK)
                        {
                            Update_All_DS_Combo();
                        }
                    }
                }
                else
                {
                    Form1.mainobj.Message_Box_Show("Please select batch processing series.");
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Browse button for the fax field; it uses the fax combos and Fax_TB.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            try
            {
                if (Check_Excel_Column_is_selected(Fax_DS_comboBox, Fax_Dataset_comboBox)) { return; }

                if (Fax_Dataset_comboBox.SelectedIndex != -1)
                {
                    if (Fax_Dataset_comboBox.Items.Count > 0)
                    {
                        DialogResult aw = Form1.mainobj.View_DataSet_f(Fax_Dataset_comboBox.SelectedItem.ToString(), Fax_TB, true, false);
                        if (aw == DialogResult.OK)
                        {
                            Update_All_DS_Combo();
                        }
                    }
                }
                else
                {
                    Form1.mainobj.Message_Box_Show("Please select batch processing series.");
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Browse button for the email field; it uses the email combos and Email_TB.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            try
            {
                if (Check_Excel_Column_is_selected(Email_DS_comboBox, Email_Dataset_comboBox)) { return; }

                if (Email_Dataset_comboBox.SelectedIndex != -1)
                {
                    if (Email_Dataset_comboBox.Items.Count > 0)
                    {
                        DialogResult aw = Form1.mainobj.View_DataSet_f(Email_Dataset_comboBox.SelectedItem.ToString(), Email_TB, true, false);
                        if (aw == DialogResult.OK)
                        {
                            Update_All_DS_Combo();
                        }
                    }
                }
                else
                {
                    Form1.mainobj.Message_Box_Show("Please select batch processing series.");
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Browse button for the website field; it uses the website combos and Website_TB, and only
        /// an OK result refreshes the dataset combos.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            try
            {
                if (Check_Excel_Column_is_selected(Website_DS_comboBox, Website_Dataset_comboBox)) { return; }

                if (Website_Dataset_comboBox.SelectedIndex != -1)
                {
                    if (Website_Dataset_comboBox.Items.Count > 0)
                    {
                        DialogResult aw = Form1.mainobj.View_DataSet_f(Website_Dataset_comboBox.SelectedItem.ToString(), Website_TB, true, false);
                        if (aw == DialogResult.OK)
                        {
                            Update_All_DS_Combo();
                        }
                    }
                }
                else
                {
                    Form1.mainobj.Message_Box_Show("Please select batch processing series.");
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
