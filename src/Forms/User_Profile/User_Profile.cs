/*
 * Collects the card's user-profile fields (name, position, company name, slogan, address, phone,
 * fax, email, website, ID number and photo) and sends them on, each with a data-source mode
 * (Manual, Series or Excel), a selected series or Excel column, and a card side. Text handlers and
 * set_image_on_control do nothing while _LoadingRunning is set. Otherwise they send each new value
 * to one of two targets: the template editor (MyTemplates.mytemplate) when the start page option
 * is Template, or the new-file wizard (New_File.mywizard) with a side code. Check_Validation stops
 * at the first field whose Series/Excel source has no selection. Fill_User_Profile_Value_Loading
 * copies the current state of every control into the shared MyFillUserProfileClass object.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

namespace Project_ID_Card_Part1.Forms.User_Profile
{
    public partial class User_Profile : UserControl
    {
        /// <summary>
        /// Sends the fax text to the template or wizard each time it changes. Casting SelectedItem
        /// to an enum requires a boxed enum value, so a source or side combo with no selection
        /// makes the cast throw. This handler has no try/catch, so that exception leaves the
        /// handler.
        /// </summary>
        private void textBox7_TextChanged(object sender, EventArgs e)
        {
            // While controls are being filled by code, every assignment to Text raises this event;
            // returning here stops those values being sent back to the template or wizard as if
            // the user had typed them.
            if (_LoadingRunning == true) { return; }
            // The global start page option picks the target. Template mode edits a template and
            // has no side code. Any other option goes to the new-file wizard, which also takes the
            // side.
            if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Template)
            {
                // Arguments in order: a leading true, the new text, the field key "Fup_FaxNo",
                // true, the source mode, the selected series/Excel entry as a string, and its
                // index. Convert.ToString turns a null selection into an empty string, and the
                // index is then -1.
                MyTemplates.mytemplate.Change_Value(true, ((TextBox)sender).Text, "Fup_FaxNo", true, (FillUserProfile_SourceMode)comboBox_ds_fax.SelectedItem, Convert.ToString(comboBox_ser_exl_fax.SelectedItem), comboBox_ser_exl_fax.SelectedIndex, false);
            }
            else
            {
                // Stores the side on the shared profile object before it is turned into a code.
                // The profile therefore keeps the latest side even if
                // Fill_User_Profile_Value_Loading is never called.
                MyFillUserProfileClass.FUPAS_FaxNo = (FillUserProfile_AddSide)comboBox_side_fax.SelectedItem;
                // Side code used by the wizard. Front gives "F", Back gives "B" and Front_Back
                // gives "FB". Any other side value leaves it empty. For example, picking Back in
                // comboBox_side_fax sends "B".
                string ADD = "";
                if (MyFillUserProfileClass.FUPAS_FaxNo == FillUserProfile_AddSide.Front) { ADD = "F"; }
                else if (MyFillUserProfileClass.FUPAS_FaxNo == FillUserProfile_AddSide.Back) { ADD = "B"; }
                else if (MyFillUserProfileClass.FUPAS_FaxNo == FillUserProfile_AddSide.Front_Back) { ADD = "FB"; }
                // The wizard overload has no leading bool. It takes the side code after the column
                // index, ahead of the final false.
                New_File.mywizard.Change_Value(((TextBox)sender).Text, "Fup_FaxNo", true, (FillUserProfile_SourceMode)comboBox_ds_fax.SelectedItem, Convert.ToString(comboBox_ser_exl_fax.SelectedItem), comboBox_ser_exl_fax.SelectedIndex, ADD, false);
            }
        }

        /// <summary>
        /// Same routing as the fax handler, but with the email combos and the key "Fup_EmailID".
        /// </summary>
        private void textBox8_TextChanged(object sender, EventArgs e)
        {
            // Skips the events raised while controls are filled by code, as in the fax handler.
            if (_LoadingRunning == true) { return; }
            if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Template)
            {
                // Template target for the email value. The series/Excel string and index come from
                // comboBox_ser_exl_email.
                MyTemplates.mytemplate.Change_Value(true, ((TextBox)sender).Text, "Fup_EmailID", true, (FillUserProfile_SourceMode)comboBox_ds_email.SelectedItem, Convert.ToString(comboBox_ser_exl_email.SelectedItem), comboBox_ser_exl_email.SelectedIndex, false);
            }
            else
            {
                // The email side is saved on the profile before it is turned into "F", "B" or
                // "FB".
                MyFillUserProfileClass.FUPAS_EmailID = (FillUserProfile_AddSide)comboBox_side_email.SelectedItem;
                string ADD = "";
                if (MyFillUserProfileClass.FUPAS_EmailID == FillUserProfile_AddSide.Front) { ADD = "F"; }
                else if (MyFillUserProfileClass.FUPAS_EmailID == FillUserProfile_AddSide.Back) { ADD = "B"; }
                else if (MyFillUserProfileClass.FUPAS_EmailID == FillUserProfile_AddSide.Front_Back) { ADD = "FB"; }
                // Wizard target for the email value, with the side code worked out just above.
                New_File.mywizard.Change_Value(((TextBox)sender).Text, "Fup_EmailID", true, (FillUserProfile_SourceMode)comboBox_ds_email.SelectedItem, Convert.ToString(comboBox_ser_exl_email.SelectedItem), comboBox_ser_exl_email.SelectedIndex, ADD, false);
            }
        }

        /// <summary>
        /// Same routing for the website field under the key "Fup_Website", using the website
        /// source, column and side combos.
        /// </summary>
        private void textBox9_TextChanged(object sender, EventArgs e)
        {
            // Skips events raised while controls are filled by code.
            if (_LoadingRunning == true) { return; }
            if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Template)
            {
                // Template target for the website text.
                MyTemplates.mytemplate.Change_Value(true, ((TextBox)sender).Text, "Fup_Website", true, (FillUserProfile_SourceMode)comboBox_ds_website.SelectedItem, Convert.ToString(comboBox_ser_exl_website.SelectedItem), comboBox_ser_exl_website.SelectedIndex, false);
            }
            else
            {
                // Saves the website side on the profile. Front_Back becomes "FB" below.
                MyFillUserProfileClass.FUPAS_Website = (FillUserProfile_AddSide)comboBox_side_website.SelectedItem;
                string ADD = "";
                if (MyFillUserProfileClass.FUPAS_Website == FillUserProfile_AddSide.Front) { ADD = "F"; }
                else if (MyFillUserProfileClass.FUPAS_Website == FillUserProfile_AddSide.Back) { ADD = "B"; }
                else if (MyFillUserProfileClass.FUPAS_Website == FillUserProfile_AddSide.Front_Back) { ADD = "FB"; }
                // Wizard target for the website text, with its side code.
                New_File.mywizard.Change_Value(((TextBox)sender).Text, "Fup_Website", true, (FillUserProfile_SourceMode)comboBox_ds_website.SelectedItem, Convert.ToString(comboBox_ser_exl_website.SelectedItem), comboBox_ser_exl_website.SelectedIndex, ADD, false);
            }
        }

        /// <summary>
        /// Despite the control's name, this handler drives the ID-number field. It uses the idNUM
        /// combos and the key "Fup_UniqueNo".
        /// </summary>
        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            // Skips events raised while controls are filled by code.
            if (_LoadingRunning == true) { return; }
            if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Template)
            {
                // Template target for the ID-number text.
                MyTemplates.mytemplate.Change_Value(true, ((TextBox)sender).Text, "Fup_UniqueNo", true, (FillUserProfile_SourceMode)comboBox_ds_idNUM.SelectedItem, Convert.ToString(comboBox_ser_exl_idNUM.SelectedItem), comboBox_ser_exl_idNUM.SelectedIndex, false);
            }
            else
            {
                // The side goes to FUPAS_Unique_No on the profile.
                MyFillUserProfileClass.FUPAS_Unique_No = (FillUserProfile_AddSide)comboBox_side_idNUM.SelectedItem;
                string ADD = "";
                if (MyFillUserProfileClass.FUPAS_Unique_No == FillUserProfile_AddSide.Front) { ADD = "F"; }
                else if (MyFillUserProfileClass.FUPAS_Unique_No == FillUserProfile_AddSide.Back) { ADD = "B"; }
                else if (MyFillUserProfileClass.FUPAS_Unique_No == FillUserProfile_AddSide.Front_Back) { ADD = "FB"; }
                // Wizard target for the ID-number text, with its side code.
                New_File.mywizard.Change_Value(((TextBox)sender).Text, "Fup_UniqueNo", true, (FillUserProfile_SourceMode)comboBox_ds_idNUM.SelectedItem, Convert.ToString(comboBox_ser_exl_idNUM.SelectedItem), comboBox_ser_exl_idNUM.SelectedIndex, ADD, false);
            }
        }

        /// <summary>
        /// Opens the help page. Like the other handlers, it is ignored while controls are being
        /// filled by code.
        /// </summary>
        private void button_Help_Click(object sender, EventArgs e)
        {
            if (_LoadingRunning == true) { return; }
            // The page name is URL-encoded, so "%20" stands for the space in the file name.
            Form1.mainobj.show_help_file("create%20project.htm");
        }

        private void textBox11_TextChanged(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends a photo path to the template or wizard and shows it in pictureBox1, scaled and
        /// centred in panel_shown_img. The handling splits three ways. In Template mode, a path
        /// containing "lp.dld" is ignored outright. A path to a missing file, including an empty
        /// string, shows the "no" resource image and sends nothing. Every other path is sent on,
        /// then loaded and displayed.
        /// </summary>
        public void set_image_on_control(string image_path)
        {
            try
            {
                // Checked before File.Exists. In Template mode a null path fails here on Contains,
                // and the catch below logs the error. In other modes a null path reaches
                // File.Exists, which returns false.
                if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Template && image_path.Contains("lp.dld") == true) { return; }
                // A missing file shows the placeholder and returns before Change_Value runs. The
                // template or wizard therefore keeps its earlier photo.
                if (File.Exists(image_path) == false)
                {
                    pictureBox1.Image = Project_ID_Card_Part1.Properties.Resources.no;
                    return;
                }
                // Same split between template and wizard as in the text handlers, with the path as
                // the value.
                if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Template)
                {
                    // The photo goes to the template under "Fup_Photo", using the photo source and
                    // column combos.
                    MyTemplates.mytemplate.Change_Value(true, image_path, "Fup_Photo", true, (FillUserProfile_SourceMode)comboBox_ds_photo.SelectedItem, Convert.ToString(comboBox_ser_exl_photo.SelectedItem), comboBox_ser_exl_photo.SelectedIndex, false);
                }
                else
                {
                    // Saves the photo side on the profile and turns it into the same "F", "B" or
                    // "FB" code as the text fields.
                    MyFillUserProfileClass.FUPAS_Photo = (FillUserProfile_AddSide)comboBox_side_photo.SelectedItem;
                    string ADD = "";
                    if (MyFillUserProfileClass.FUPAS_Photo == FillUserProfile_AddSide.Front) { ADD = "F"; }
                    else if (MyFillUserProfileClass.FUPAS_Photo == FillUserProfile_AddSide.Back) { ADD = "B"; }
                    else if (MyFillUserProfileClass.FUPAS_Photo == FillUserProfile_AddSide.Front_Back) { ADD = "FB"; }
                    New_File.mywizard.Change_Value(image_path, "Fup_Photo", true, (FillUserProfile_SourceMode)comboBox_ds_photo.SelectedItem, Convert.ToString(comboBox_ser_exl_photo.SelectedItem), comboBox_ser_exl_photo.SelectedIndex, ADD, false);
                }
                // Empty paths were already caught by File.Exists, so this branch normally loads
                // the file.
                if (image_path != "")
                {
                    // Backslashes become forward slashes before loading, and Windows file APIs
                    // accept either separator. If the file is not a readable image, this throws.
                    // The path has already been sent on by then, so the catch leaves the template
                    // or wizard updated while the picture is not.
                    pictureBox1.Image = Image.FromFile(image_path.Replace('\\', '/'));
                }
                else
                {
                    textBox_photo.Text = string.Empty;
                    pictureBox1.ImageLocation = string.Empty;
                    pictureBox1.Image = null;
                    return;
                }
                // ImageLocation and the text box get the path as given, without the slash change
                // made for loading.
                pictureBox1.ImageLocation = image_path;
                textBox_photo.Text = image_path;
                // Repaints the panel so the area around the smaller picture box is redrawn.
                panel_shown_img.Invalidate();
                if (image_path != "" && pictureBox1.Image != null)
                {
                    // Asks the main form for the thumbnail size of this image at 80 and makes the
                    // picture box that size.
                    Size size = Form1.mainobj.GetThumbnailSize(pictureBox1.Image, 80);
                    pictureBox1.Size = size;
                    // Centres the box in the panel with integer division. For example, a panel of
                    // 121×100 with a size of 80×60 gives (20, 20), because 41 / 2 rounds down to
                    // 20.
                    pictureBox1.Location = new Point((panel_shown_img.Width - size.Width) / 2, (panel_shown_img.Height - size.Height) / 2);
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
        }

        /// <summary>
        /// Cancel button.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult on a form shown with ShowDialog closes that form, and the
            // caller sees Cancel.
            base.ParentForm.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Returns true when every field set to Series or Excel has an entry chosen in its
        /// series/column combo. Despite its name, Any_Problem holds true for "valid". Fields are
        /// checked in a fixed order: name, position, company name, slogan, address, phone, fax,
        /// email, website, ID number, photo. The method stops at the first failure. The source
        /// combo's SelectedIndex is compared with the enum's numeric values, so the items in each
        /// source combo must follow the enum's order.
        /// </summary>
        private bool Check_Validation()
        {
            //-----------------
            bool Any_Problem = true;
            // Cleared first so a passing check leaves it empty. After a failure it holds the title
            // of the field the caller should report.
            this.Checked_Field_Name = string.Empty;
            //-----------------
            if (comboBox_ds_name.SelectedIndex == (int)FillUserProfile_SourceMode.Series
                || comboBox_ds_name.SelectedIndex == (int)FillUserProfile_SourceMode.Excel)
            {
                // SelectedIndex -1 means no series or Excel column was picked for a field that
                // needs one.
                if (comboBox_ser_exl_name.SelectedIndex == -1)
                {
                    // The field title comes from Form1, so the text shown to the user follows the
                    // main form's labels.
                    this.Checked_Field_Name = Form1.mainobj.Title_Name;
                    Any_Problem = false;
                    return Any_Problem;
                }
            }
            // The position field's column combo is named comboBox_ser_el_position, not following
            // the ser_exl pattern of the others.
            if (comboBox_ds_position.SelectedIndex == (int)FillUserProfile_SourceMode.Series
                || comboBox_ds_position.SelectedIndex == (int)FillUserProfile_SourceMode.Excel)
            {
                if (comboBox_ser_el_position.SelectedIndex == -1)
                {
                    this.Checked_Field_Name = Form1.mainobj.Title_Position;
                    Any_Problem = false;
                    return Any_Problem;
                }
            }
            if (comboBox_ds_comp_name.SelectedIndex == (int)FillUserProfile_SourceMode.Series
                || comboBox_ds_comp_name.SelectedIndex == (int)FillUserProfile_SourceMode.Excel)
            {
                if (comboBox_ser_exl_comp_name.SelectedIndex == -1)
                {
                    this.Checked_Field_Name = Form1.mainobj.Title_Comp_Name;
                    Any_Problem = false;
                    return Any_Problem;
                }
            }
            if (comboBox_ds_slogan.SelectedIndex == (int)FillUserProfile_SourceMode.Series
                || comboBox_ds_slogan.SelectedIndex == (int)FillUserProfile_SourceMode.Excel)
            {
                if (comboBox_ser_exl_slogan.SelectedIndex == -1)
                {
                    this.Checked_Field_Name = Form1.mainobj.Title_Slogan;
                    Any_Problem = false;
                    return Any_Problem;
                }
            }
            if (comboBox_ds_address.SelectedIndex == (int)FillUserProfile_SourceMode.Series
                || comboBox_ds_address.SelectedIndex == (int)FillUserProfile_SourceMode.Excel)
            {
                if (comboBox_ser_exl_address.SelectedIndex == -1)
                {
                    this.Checked_Field_Name = Form1.mainobj.Title_Address;
                    Any_Problem = false;
                    return Any_Problem;
                }
            }
            if (comboBox_ds_phone.SelectedIndex == (int)FillUserProfile_SourceMode.Series
                || comboBox_ds_phone.SelectedIndex == (int)FillUserProfile_SourceMode.Excel)
            {
                if (comboBox_ser_exl_phone.SelectedIndex == -1)
                {
                    this.Checked_Field_Name = Form1.mainobj.Title_Phone;
                    Any_Problem = false;
                    return Any_Problem;
                }
            }
            // Fax, email, website and ID number follow with the same test and early return.
            if (comboBox_ds_fax.SelectedIndex == (int)FillUserProfile_SourceMode.Series
                || comboBox_ds_fax.SelectedIndex == (int)FillUserProfile_SourceMode.Excel)
            {
                if (comboBox_ser_exl_fax.SelectedIndex == -1)
                {
                    this.Checked_Field_Name = Form1.mainobj.Title_Fax;
                    Any_Problem = false;
                    return Any_Problem;
                }
            }
            if (comboBox_ds_email.SelectedIndex == (int)FillUserProfile_SourceMode.Series
                || comboBox_ds_email.SelectedIndex == (int)FillUserProfile_SourceMode.Excel)
            {
                if (comboBox_ser_exl_email.SelectedIndex == -1)
                {
                    this.Checked_Field_Name = Form1.mainobj.Title_Email;
                    Any_Problem = false;
                    return Any_Problem;
                }
            }
            if (comboBox_ds_website.SelectedIndex == (int)FillUserProfile_SourceMode.Series
                || comboBox_ds_website.SelectedIndex == (int)FillUserProfile_SourceMode.Excel)
            {
                if (comboBox_ser_exl_website.SelectedIndex == -1)
                {
                    this.Checked_Field_Name = Form1.mainobj.Title_Website;
                    Any_Problem = false;
                    return Any_Problem;
                }
            }
            if (comboBox_ds_idNUM.SelectedIndex == (int)FillUserProfile_SourceMode.Series
                || comboBox_ds_idNUM.SelectedIndex == (int)FillUserProfile_SourceMode.Excel)
            {
                if (comboBox_ser_exl_idNUM.SelectedIndex == -1)
                {
                    this.Checked_Field_Name = Form1.mainobj.Title_Id_Num;
                    Any_Problem = false;
                    return Any_Problem;
                }
            }
            // Photo is checked last.
            if (comboBox_ds_photo.SelectedIndex == (int)FillUserProfile_SourceMode.Series
                || comboBox_ds_photo.SelectedIndex == (int)FillUserProfile_SourceMode.Excel)
            {
                if (comboBox_ser_exl_photo.SelectedIndex == -1)
                {
                    // The only title given as a fixed "Photo" string rather than taken from Form1.
                    // There is no early return here, so the code falls through to the common
                    // return.
                    this.Checked_Field_Name = "Photo";
                    Any_Problem = false;
                }
            }
            // Reached with true only when every Series/Excel field has a selection; Manual fields
            // are never checked.
            return Any_Problem;
        }

        /// <summary>
        /// Copies every field's text, source mode, series name or Excel column, and side into
        /// MyFillUserProfileClass. Each field uses three separate ifs on its source mode. A source
        /// value other than Manual, Series or Excel updates nothing for that field. Any exception,
        /// such as a source combo with no selection failing the enum cast, is logged and stops the
        /// copy partway. Fields earlier in the list are then updated and later ones are not.
        /// </summary>
        public void Fill_User_Profile_Value_Loading()
        {
            try
            {
                // The two global flags come from the checkboxes and are set first, so they are
                // updated even if a later field cast fails.
                MyFillUserProfileClass.FillUserProfileEnable = checkBox_fill_user_prof.Checked;
                MyFillUserProfileClass.ExcelBinding = checkBox_use_excel.Checked;
                //----------------
                if ((FillUserProfile_SourceMode)comboBox_ds_name.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    // Manual: the typed text is the value. Both binding flags are cleared and the
                    // series name is emptied.
                    MyFillUserProfileClass.FupName.Text = textBox_name.Text;
                    MyFillUserProfileClass.FupName.DataSet = false;
                    MyFillUserProfileClass.FupName.ExcelBinding = false;
                    MyFillUserProfileClass.FupName.Datasetname = string.Empty;
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_name.SelectedItem == FillUserProfile_SourceMode.Series)
                {
                    // Series: the text is still copied. Datasetname changes only when a series is
                    // selected, so with no selection the profile keeps its previous name.
                    MyFillUserProfileClass.FupName.Text = textBox_name.Text;
                    MyFillUserProfileClass.FupName.DataSet = true;
                    MyFillUserProfileClass.FupName.ExcelBinding = false;
                    if (comboBox_ser_exl_name.SelectedItem != null)
                        MyFillUserProfileClass.FupName.Datasetname = comboBox_ser_exl_name.SelectedItem.ToString();
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_name.SelectedItem == FillUserProfile_SourceMode.Excel)
                {
                    MyFillUserProfileClass.FupName.Text = textBox_name.Text;
                    MyFillUserProfileClass.FupName.DataSet = false;
                    MyFillUserProfileClass.FupName.ExcelBinding = true;
                    // Excel: stores the column index, which can be -1 when nothing is chosen.
                    // Datasetname is left as it was, and Manual mode does not reset this index.
                    MyFillUserProfileClass.FupName.ExcelBinding_ColumnIndex = comboBox_ser_exl_name.SelectedIndex;
                }
                //-----------------
                if ((FillUserProfile_SourceMode)comboBox_ds_position.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    // Position follows the same Manual/Series/Excel pattern, using
                    // comboBox_ser_el_position for its series and column.
                    MyFillUserProfileClass.FupTitle.Text = textBox_position.Text;
                    MyFillUserProfileClass.FupTitle.DataSet = false;
                    MyFillUserProfileClass.FupTitle.ExcelBinding = false;
                    MyFillUserProfileClass.FupTitle.Datasetname = string.Empty;
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_position.SelectedItem == FillUserProfile_SourceMode.Series)
                {
                    MyFillUserProfileClass.FupTitle.Text = textBox_position.Text;
                    MyFillUserProfileClass.FupTitle.DataSet = true;
                    MyFillUserProfileClass.FupTitle.ExcelBinding = false;
                    if (comboBox_ser_el_position.SelectedItem != null)
                        MyFillUserProfileClass.FupTitle.Datasetname = comboBox_ser_el_position.SelectedItem.ToString();
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_position.SelectedItem == FillUserProfile_SourceMode.Excel)
                {
                    MyFillUserProfileClass.FupTitle.Text = textBox_position.Text;
                    MyFillUserProfileClass.FupTitle.DataSet = false;
                    MyFillUserProfileClass.FupTitle.ExcelBinding = true;
                    MyFillUserProfileClass.FupTitle.ExcelBinding_ColumnIndex = comboBox_ser_el_position.SelectedIndex;
                }
                //-------------
                if ((FillUserProfile_SourceMode)comboBox_ds_comp_name.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    // Company name is copied the same way into FupCompanyName.
                    MyFillUserProfileClass.FupCompanyName.Text = textBox_comp_name.Text;
                    MyFillUserProfileClass.FupCompanyName.DataSet = false;
                    MyFillUserProfileClass.FupCompanyName.ExcelBinding = false;
                    MyFillUserProfileClass.FupCompanyName.Datasetname = string.Empty;
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_comp_name.SelectedItem == FillUserProfile_SourceMode.Series)
                {
                    MyFillUserProfileClass.FupCompanyName.Text = textBox_comp_name.Text;
                    MyFillUserProfileClass.FupCompanyName.DataSet = true;
                    MyFillUserProfileClass.FupCompanyName.ExcelBinding = false;
                    if (comboBox_ser_exl_comp_name.SelectedItem != null)
                        MyFillUserProfileClass.FupCompanyName.Datasetname = comboBox_ser_exl_comp_name.SelectedItem.ToString();
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_comp_name.SelectedItem == FillUserProfile_SourceMode.Excel)
                {
                    MyFillUserProfileClass.FupCompanyName.Text = textBox_comp_name.Text;
                    MyFillUserProfileClass.FupCompanyName.DataSet = false;
                    MyFillUserProfileClass.FupCompanyName.ExcelBinding = true;
                    MyFillUserProfileClass.FupCompanyName.ExcelBinding_ColumnIndex = comboBox_ser_exl_comp_name.SelectedIndex;
                }
                //-----------
                if ((FillUserProfile_SourceMode)comboBox_ds_slogan.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    // Slogan goes into FupCompanySlogan with the same three cases.
                    MyFillUserProfileClass.FupCompanySlogan.Text = textBox_slogan.Text;
                    MyFillUserProfileClass.FupCompanySlogan.DataSet = false;
                    MyFillUserProfileClass.FupCompanySlogan.ExcelBinding = false;
                    MyFillUserProfileClass.FupCompanySlogan.Datasetname = string.Empty;
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_slogan.SelectedItem == FillUserProfile_SourceMode.Series)
                {
                    MyFillUserProfileClass.FupCompanySlogan.Text = textBox_slogan.Text;
                    MyFillUserProfileClass.FupCompanySlogan.DataSet = true;
                    MyFillUserProfileClass.FupCompanySlogan.ExcelBinding = false;
                    if (comboBox_ser_exl_slogan.SelectedItem != null)
                        MyFillUserProfileClass.FupCompanySlogan.Datasetname = comboBox_ser_exl_slogan.SelectedItem.ToString();
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_slogan.SelectedItem == FillUserProfile_SourceMode.Excel)
                {
                    MyFillUserProfileClass.FupCompanySlogan.Text = textBox_slogan.Text;
                    MyFillUserProfileClass.FupCompanySlogan.DataSet = false;
                    MyFillUserProfileClass.FupCompanySlogan.ExcelBinding = true;
                    MyFillUserProfileClass.FupCompanySlogan.ExcelBinding_ColumnIndex = comboBox_ser_exl_slogan.SelectedIndex;
                }
                //--------------
                if ((FillUserProfile_SourceMode)comboBox_ds_address.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    // Address goes into FupAddress with the same three cases.
                    MyFillUserProfileClass.FupAddress.Text = textBox_address.Text;
                    MyFillUserProfileClass.FupAddress.DataSet = false;
                    MyFillUserProfileClass.FupAddress.ExcelBinding = false;
                    MyFillUserProfileClass.FupAddress.Datasetname = string.Empty;
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_address.SelectedItem == FillUserProfile_SourceMode.Series)
                {
                    MyFillUserProfileClass.FupAddress.Text = textBox_address.Text;
                    MyFillUserProfileClass.FupAddress.DataSet = true;
                    MyFillUserProfileClass.FupAddress.ExcelBinding = false;
                    if (comboBox_ser_exl_address.SelectedItem != null)
                        MyFillUserProfileClass.FupAddress.Datasetname = comboBox_ser_exl_address.SelectedItem.ToString();
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_address.SelectedItem == FillUserProfile_SourceMode.Excel)
                {
                    MyFillUserProfileClass.FupAddress.Text = textBox_address.Text;
                    MyFillUserProfileClass.FupAddress.DataSet = false;
                    MyFillUserProfileClass.FupAddress.ExcelBinding = true;
                    MyFillUserProfileClass.FupAddress.ExcelBinding_ColumnIndex = comboBox_ser_exl_address.SelectedIndex;
                }
                //----------
                if ((FillUserProfile_SourceMode)comboBox_ds_phone.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    // Phone goes into FupPhoneNo with the same three cases.
                    MyFillUserProfileClass.FupPhoneNo.Text = textBox_phone.Text;
                    MyFillUserProfileClass.FupPhoneNo.DataSet = false;
                    MyFillUserProfileClass.FupPhoneNo.ExcelBinding = false;
                    MyFillUserProfileClass.FupPhoneNo.Datasetname = string.Empty;
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_phone.SelectedItem == FillUserProfile_SourceMode.Series)
                {
                    MyFillUserProfileClass.FupPhoneNo.Text = textBox_phone.Text;
                    MyFillUserProfileClass.FupPhoneNo.DataSet = true;
                    MyFillUserProfileClass.FupPhoneNo.ExcelBinding = false;
                    if (comboBox_ser_exl_phone.SelectedItem != null)
                        MyFillUserProfileClass.FupPhoneNo.Datasetname = comboBox_ser_exl_phone.SelectedItem.ToString();
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_phone.SelectedItem == FillUserProfile_SourceMode.Excel)
                {
                    MyFillUserProfileClass.FupPhoneNo.Text = textBox_phone.Text;
                    MyFillUserProfileClass.FupPhoneNo.DataSet = false;
                    MyFillUserProfileClass.FupPhoneNo.ExcelBinding = true;
                    MyFillUserProfileClass.FupPhoneNo.ExcelBinding_ColumnIndex = comboBox_ser_exl_phone.SelectedIndex;
                }
                //--------------------
                if ((FillUserProfile_SourceMode)comboBox_ds_fax.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    // Fax goes into FupFaxNo. This repeats what textBox7_TextChanged sends to the
                    // template or wizard, but here it fills the profile object.
                    MyFillUserProfileClass.FupFaxNo.Text = textBox_fax.Text;
                    MyFillUserProfileClass.FupFaxNo.DataSet = false;
                    MyFillUserProfileClass.FupFaxNo.ExcelBinding = false;
                    MyFillUserProfileClass.FupFaxNo.Datasetname = string.Empty;
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_fax.SelectedItem == FillUserProfile_SourceMode.Series)
                {
                    MyFillUserProfileClass.FupFaxNo.Text = textBox_fax.Text;
                    MyFillUserProfileClass.FupFaxNo.DataSet = true;
                    MyFillUserProfileClass.FupFaxNo.ExcelBinding = false;
                    if (comboBox_ser_exl_fax.SelectedItem != null)
                        MyFillUserProfileClass.FupFaxNo.Datasetname = comboBox_ser_exl_fax.SelectedItem.ToString();
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_fax.SelectedItem == FillUserProfile_SourceMode.Excel)
                {
                    MyFillUserProfileClass.FupFaxNo.Text = textBox_fax.Text;
                    MyFillUserProfileClass.FupFaxNo.DataSet = false;
                    MyFillUserProfileClass.FupFaxNo.ExcelBinding = true;
                    MyFillUserProfileClass.FupFaxNo.ExcelBinding_ColumnIndex = comboBox_ser_exl_fax.SelectedIndex;
                }
                //-------------------
                if ((FillUserProfile_SourceMode)comboBox_ds_email.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    // Email goes into FupEmailID with the same three cases.
                    MyFillUserProfileClass.FupEmailID.Text = textBox_email.Text;
                    MyFillUserProfileClass.FupEmailID.DataSet = false;
                    MyFillUserProfileClass.FupEmailID.ExcelBinding = false;
                    MyFillUserProfileClass.FupEmailID.Datasetname = string.Empty;
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_email.SelectedItem == FillUserProfile_SourceMode.Series)
                {
                    MyFillUserProfileClass.FupEmailID.Text = textBox_email.Text;
                    MyFillUserProfileClass.FupEmailID.DataSet = true;
                    MyFillUserProfileClass.FupEmailID.ExcelBinding = false;
                    if (comboBox_ser_exl_email.SelectedItem != null)
                        MyFillUserProfileClass.FupEmailID.Datasetname = comboBox_ser_exl_email.SelectedItem.ToString();
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_email.SelectedItem == FillUserProfile_SourceMode.Excel)
                {
                    MyFillUserProfileClass.FupEmailID.Text = textBox_email.Text;
                    MyFillUserProfileClass.FupEmailID.DataSet = false;
                    MyFillUserProfileClass.FupEmailID.ExcelBinding = true;
                    MyFillUserProfileClass.FupEmailID.ExcelBinding_ColumnIndex = comboBox_ser_exl_email.SelectedIndex;
                }
                //----------------
                if ((FillUserProfile_SourceMode)comboBox_ds_website.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    // Website goes into FupWebsite with the same three cases.
                    MyFillUserProfileClass.FupWebsite.Text = textBox_website.Text;
                    MyFillUserProfileClass.FupWebsite.DataSet = false;
                    MyFillUserProfileClass.FupWebsite.ExcelBinding = false;
                    MyFillUserProfileClass.FupWebsite.Datasetname = string.Empty;
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_website.SelectedItem == FillUserProfile_SourceMode.Series)
                {
                    MyFillUserProfileClass.FupWebsite.Text = textBox_website.Text;
                    MyFillUserProfileClass.FupWebsite.DataSet = true;
                    MyFillUserProfileClass.FupWebsite.ExcelBinding = false;
                    if (comboBox_ser_exl_website.SelectedItem != null)
                        MyFillUserProfileClass.FupWebsite.Datasetname = comboBox_ser_exl_website.SelectedItem.ToString();
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_website.SelectedItem == FillUserProfile_SourceMode.Excel)
                {
                    MyFillUserProfileClass.FupWebsite.Text = textBox_website.Text;
                    MyFillUserProfileClass.FupWebsite.DataSet = false;
                    MyFillUserProfileClass.FupWebsite.ExcelBinding = true;
                    MyFillUserProfileClass.FupWebsite.ExcelBinding_ColumnIndex = comboBox_ser_exl_website.SelectedIndex;
                }
                //--------------
                if ((FillUserProfile_SourceMode)comboBox_ds_idNUM.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    // ID number goes into FupUniqueNo from textBox_idNUM with the same three
                    // cases.
                    MyFillUserProfileClass.FupUniqueNo.Text = textBox_idNUM.Text;
                    MyFillUserProfileClass.FupUniqueNo.DataSet = false;
                    MyFillUserProfileClass.FupUniqueNo.ExcelBinding = false;
                    MyFillUserProfileClass.FupUniqueNo.Datasetname = string.Empty;
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_idNUM.SelectedItem == FillUserProfile_SourceMode.Series)
                {
                    MyFillUserProfileClass.FupUniqueNo.Text = textBox_idNUM.Text;
                    MyFillUserProfileClass.FupUniqueNo.DataSet = true;
                    MyFillUserProfileClass.FupUniqueNo.ExcelBinding = false;
                    if (comboBox_ser_exl_idNUM.SelectedItem != null)
                        MyFillUserProfileClass.FupUniqueNo.Datasetname = comboBox_ser_exl_idNUM.SelectedItem.ToString();
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_idNUM.SelectedItem == FillUserProfile_SourceMode.Excel)
                {
                    MyFillUserProfileClass.FupUniqueNo.Text = textBox_idNUM.Text;
                    MyFillUserProfileClass.FupUniqueNo.DataSet = false;
                    MyFillUserProfileClass.FupUniqueNo.ExcelBinding = true;
                    MyFillUserProfileClass.FupUniqueNo.ExcelBinding_ColumnIndex = comboBox_ser_exl_idNUM.SelectedIndex;
                }
                //---------------
                if ((FillUserProfile_SourceMode)comboBox_ds_photo.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    // The photo stores pictureBox1.ImageLocation in place of text. That is the
                    // path set by set_image_on_control, or empty if no image was loaded there. The
                    // series name goes to Dataset_Address rather than Datasetname.
                    MyFillUserProfileClass.FupPhoto.Image_Location = pictureBox1.ImageLocation;
                    MyFillUserProfileClass.FupPhoto.DataSet = false;
                    MyFillUserProfileClass.FupPhoto.ExcelBinding = false;
                    MyFillUserProfileClass.FupPhoto.Dataset_Address = string.Empty;
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_photo.SelectedItem == FillUserProfile_SourceMode.Series)
                {
                    // As with the text fields, a Series photo with no series selected keeps its
                    // previous Dataset_Address.
                    MyFillUserProfileClass.FupPhoto.Image_Location = pictureBox1.ImageLocation;
                    MyFillUserProfileClass.FupPhoto.DataSet = true;
                    MyFillUserProfileClass.FupPhoto.ExcelBinding = false;
                    if (comboBox_ser_exl_photo.SelectedItem != null)
                        MyFillUserProfileClass.FupPhoto.Dataset_Address = comboBox_ser_exl_photo.SelectedItem.ToString();
                }
                if ((FillUserProfile_SourceMode)comboBox_ds_photo.SelectedItem == FillUserProfile_SourceMode.Excel)
                {
                    MyFillUserProfileClass.FupPhoto.Image_Location = pictureBox1.ImageLocation;
                    MyFillUserProfileClass.FupPhoto.DataSet = false;
                    MyFillUserProfileClass.FupPhoto.ExcelBinding = true;
                    // Excel photo binding stores the column index. Dataset_Address is left as it
                    // was.
                    MyFillUserProfileClass.FupPhoto.ExcelBinding_ColumnIndex = comboBox_ser_exl_photo.SelectedIndex;
                }
                //-------------
                MyFillUserProfileClass.FUPAS_Name = (FillUserProfile_AddSide)comboBox_side_name.SelectedItem;
                // Sides are copied for every field after the source settings. A null selection in
                // any side combo makes its cast throw, and the remaining sides are skipped.
                MyFillUserProfileClass.FUPAS_Title = (FillUserProfile_AddSide)comboBox_side_position.SelectedItem;
                MyFillUserProfileClass.FUPAS_CompanyName = (FillUserProfile_AddSide)comboBox_side_comp_name.SelectedItem;
                MyFillUserProfileClass.FUPAS_CompanySlogan = (FillUserProfile_AddSide)comboBox_side_slogan.SelectedItem;
                MyFillUserProfileClass.FUPAS_Address = (FillUserProfile_AddSide)comboBox_side_address.SelectedItem;
                MyFillUserProfileClass.FUPAS_PhoneNO = (FillUserProfile_AddSide)comboBox_side_phone.SelectedItem;
                MyFillUserProfileClass.FUPAS_FaxNo = (FillUserProfile_AddSide)comboBox_side_fax.SelectedItem;
                MyFillUserProfileClass.FUPAS_EmailID = (FillUserProfile_AddSide)comboBox_side_email.SelectedItem;
                MyFillUserProfileClass.FUPAS_Website = (FillUserProfile_AddSide)comboBox_side_website.SelectedItem;
                MyFillUserProfileClass.FUPAS_Unique_No = (FillUserProfile_AddSide)comboBox_side_idNUM.SelectedItem;
                // The photo side is the last value copied, so it is set only if every earlier step
                // succeeded.
                MyFillUserProfileClass.FUPAS_Photo = (FillUserProfile_AddSide)comboBox_side_photo.SelectedItem;
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
        }
        //----------------------
    }
}
