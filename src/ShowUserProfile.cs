/*
 * Builds the profile-filling dialog for an ID card: eleven fields (name, position, company,
 * slogan, address, phone, fax, email, website, unique number and photo) each take a value either
 * typed by hand or bound to a column picked in a second combo box, and the result is previewed
 * live on ActivePanel. Each field's text-change handler passes its value, source mode and column
 * choice to Change_Value. Change_Value first calls Check_ProperteControl_Exist_Or_Not, which
 * creates the matching OrientedTextLabel or T_PicBox on the panel if it is missing, and then
 * writes text, image and binding flags onto that control. The OK button runs
 * No_Error_in_Validation, restores saved font sizes and closes with OK, while FormClosing restores
 * or clears the shared ExcelBatching state on Cancel and resets the panel's zoom. The
 * _LoadingRunning flag suppresses all of these updates while the form is being filled.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Xml.Serialization;

namespace Project_ID_Card_Part1
{
    public partial class ShowUserProfile : System.Windows.Forms.Form
    {
        /// <summary>
        /// Checks the fields in a fixed order: name, position, company, slogan, address, phone,
        /// fax, email, website, unique number, then photo. A field fails when its source combo is
        /// at index 1 or 2 (the two bound modes, per the comments below), its show checkbox is
        /// ticked, and its column combo has no selection. The first failure stores that field's
        /// title in Checked_Field_Name for button1_Click's message and returns false, so only one
        /// field is reported at a time. If every field is manual, unticked or has a column chosen,
        /// it returns true.
        /// </summary>
        private bool No_Error_in_Validation()
        {
            // Stays true unless a field fails, and each failing branch returns at once, so later
            // fields are not checked after the first error.
            bool returnvalue = true;
            // Worked case: Name_DS_comboBox at index 2, SUP_chb_name ticked and
            // Name_Dataset_comboBox at -1 sets Checked_Field_Name to Form1.mainobj.Title_Name and
            // returns false without looking at the position field.
            if (Name_DS_comboBox.SelectedIndex == 1 || Name_DS_comboBox.SelectedIndex == 2)
            {
                // An unticked field passes even when it is bound and has no column, because its
                // text is hidden on the card.
                if (SUP_chb_name.Checked)
                {
                    //Both Dataset and Excel are having no difference in the process
                    if (Name_Dataset_comboBox.SelectedIndex == -1)
                    {
                        Checked_Field_Name = Form1.mainobj.Title_Name;
                        returnvalue = false;
                        return returnvalue;
                    }
                }
            }

            if (Title_DS_comboBox.SelectedIndex == 1 || Title_DS_comboBox.SelectedIndex == 2)
            {
                if (SUP_chb_Position.Checked)
                {
                    //Both Dataset and Excel are having no difference in the process
                    if (Title_Dataset_comboBox.SelectedIndex == -1)
                    {
                        Checked_Field_Name = Form1.mainobj.Title_Position;
                        returnvalue = false;
                        return returnvalue;
                    }
                }
            }

            if (CompanyName_DS_comboBox.SelectedIndex == 1 || CompanyName_DS_comboBox.SelectedIndex == 2)
            {
                if (SUP_chb_Company.Checked)
                {
                    //Both Dataset and Excel are having no difference in the process
                    if (Company_Dataset_comboBox.SelectedIndex == -1)
                    {
                        Checked_Field_Name = Form1.mainobj.Title_Comp_Name;
                        returnvalue = false;
                        return returnvalue;
                    }
                }
            }

            if (CompanySlogan_DS_comboBox.SelectedIndex == 1 || CompanySlogan_DS_comboBox.SelectedIndex == 2)
            {
                if (SUP_chb_slogen.Checked)
                {
                    //Both Dataset and Excel are having no difference in the process
                    if (CompanySlogan_Dataset_comboBox.SelectedIndex == -1)
                    {
                        Checked_Field_Name = Form1.mainobj.Title_Slogan;
                        returnvalue = false;
                        return returnvalue;
                    }
                }
            }

            if (Address_DS_comboBox.SelectedIndex == 1 || Address_DS_comboBox.SelectedIndex == 2)
            {
                if (SUP_chb_address.Checked)
                {
                    //Both Dataset and Excel are having no difference in the process
                    if (Address_Dataset_comboBox.SelectedIndex == -1)
                    {
                        Checked_Field_Name = Form1.mainobj.Title_Address;
                        returnvalue = false;
                        return returnvalue;
                    }
                }
            }

            if (Phone_DS_comboBox.SelectedIndex == 1 || Phone_DS_comboBox.SelectedIndex == 2)
            {
                if (SUP_chb_phone.Checked)
                {
                    //Both Dataset and Excel are having no difference in the process
                    if (Phone_Dataset_comboBox.SelectedIndex == -1)
                    {
                        Checked_Field_Name = Form1.mainobj.Title_Phone;
                        returnvalue = false;
                        return returnvalue;
                    }
                }
            }
            
            if (Fax_DS_comboBox.SelectedIndex == 1 || Fax_DS_comboBox.SelectedIndex == 2)
            {
                if (SUP_chb_faxno.Checked)
                {
                    //Both Dataset and Excel are having no difference in the process
                    if (Fax_Dataset_comboBox.SelectedIndex == -1)
                    {
                        Checked_Field_Name = Form1.mainobj.Title_Fax;
                        returnvalue = false;
                        return returnvalue;
                    }
                }
            }

            if (Email_DS_comboBox.SelectedIndex == 1 || Email_DS_comboBox.SelectedIndex == 2)
            {
                if (SUP_chb_emailid.Checked)
                {
                    //Both Dataset and Excel are having no difference in the process
                    if (Email_Dataset_comboBox.SelectedIndex == -1)
                    {
                        Checked_Field_Name = Form1.mainobj.Title_Email;
                        returnvalue = false;
                        return returnvalue;
                    }
                }
            }

            if (Website_DS_comboBox.SelectedIndex == 1 || Website_DS_comboBox.SelectedIndex == 2)
            {
                if (SUP_chb_website.Checked)
                {
                    //Both Dataset and Excel are having no difference in the process
                    if (Website_Dataset_comboBox.SelectedIndex == -1)
                    {
                        Checked_Field_Name = Form1.mainobj.Title_Website;
                        returnvalue = false;
                        return returnvalue;
                    }
                }
            }

            if (Unique_DS_comboBox.SelectedIndex == 1 || Unique_DS_comboBox.SelectedIndex == 2)
            {
                if (SUP_chb_uniqueno.Checked)
                {
                    //Both Dataset and Excel are having no difference in the process
                    if (Unique_Dataset_comboBox.SelectedIndex == -1)
                    {
                        Checked_Field_Name = Form1.mainobj.Title_Id_Num;
                        returnvalue = false;
                        return returnvalue;
                    }
                }
            }

            // The photo has no show checkbox, so a bound photo with no column chosen always fails.
            if (Photo_DS_comboBox.SelectedIndex == 1 || Photo_DS_comboBox.SelectedIndex == 2)
            {
                //Both Dataset and Excel are having no difference in the process
                if (Photo_Dataset_comboBox.SelectedIndex == -1)
                {
                    Checked_Field_Name = "Photo";
                    returnvalue = false;
                    return returnvalue;
                }
            }
            return returnvalue;
        }

        /// <summary>
        /// OK handler. It checks the Excel path first, then validates the field bindings, and on
        /// success commits the preview and closes the dialog with DialogResult.OK. Any exception is
        /// logged and the form stays open.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // With checkBox2 ticked, an Excel file must be chosen before OK. With it unticked,
                // the shared ExcelBatching path and table are cleared, so no Excel binding
                // outlives this dialog.
                if (checkBox2.Checked)
                {
                    // Trim makes a whitespace-only path count as empty. When the text box is
                    // hidden the check is skipped.
                    if(textBox_excel_path.Text.Trim().Length == 0 && textBox_excel_path.Visible == true)
                    {                        
                        Form1.mainobj.Message_Box_Show("Please browse excel file.");
                        return;
                    }
                }
                else
                {
                    ExcelBatching.MyExcelFile_Path = string.Empty;
                    ExcelBatching.MyExcel_Table = null;
                }
                // On failure nothing on the panel changes, and the message names the field that
                // No_Error_in_Validation stored in Checked_Field_Name.
                if (No_Error_in_Validation())
                {
                    // Restores the font size of each OrientedTextLabel that appears in
                    // MyTextControl_List, taking the size at the same position in MyTextSize_List
                    // and keeping the font's name and style. Both lists must stay parallel, one
                    // size per control in the same order.
                    foreach (Control c in ActivePanel.Controls)
                    {
                        if (c.GetType() == typeof(OrientedTextLabel))
                        {
                            if (MyTextControl_List.Contains(c) == true)
                            {
                                // Linear search by reference: list_index counts the entries before
                                // the match, so a label third in the list gets MyTextSize_List[2].
                                int list_index = 0;
                                Control c1 = null;
                                foreach (Control c2 in MyTextControl_List)
                                {
                                    if (c2 == c) { c1 = c2; break; }
                                    list_index++;
                                }
                                // c1 is set only when the loop found the control, which Contains
                                // has already confirmed.
                                if (c1 != null)
                                {
                                    float size = MyTextSize_List[list_index];
                                    ((OrientedTextLabel)c).TEXT_FONT = new Font(((OrientedTextLabel)c).TEXT_FONT.Name, size, ((OrientedTextLabel)c).TEXT_FONT.Style);
                                }
                            }
                        }
                    }
                    // Handlers are attached to the panel and the fill flags are set before
                    // DialogResult is assigned. Setting DialogResult on a modal form closes it
                    // after this handler returns, so the main form's combo update on the next
                    // lines still runs.
                    MyFunctions.ADD_HANDLER(MyPb,ActivePanel);
                    MyFillUserProfileClass.FillUserProfileEnable = true;
                    Form1.mainobj.Blank_Fresh_card = false;
                    MyPb.HideHandles();
                    DialogResult = DialogResult.OK;
                    Form1.mainobj.Add_Excel_In_Data_Source_Combo();
                }
                else
                {                    
                    System.Windows.Forms.MessageBox.Show("Please select the 'Series / Excel Column' for " + Checked_Field_Name, "Message");
                }
            }
            catch (Exception z)
            {
                // Errors are logged through the main form instead of being thrown, and the dialog
                // is left open.
                Form1.mainobj.Message_Box_Log(z.Message);
            }
        }
        /// <summary>
        /// Setting Cancel closes the modal form, and ShowUserProfile_FormClosing then restores the
        /// Excel table from its snapshot.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {                        
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Makes sure the panel holds a control whose MyControl_IDname equals Prop_Name, searching
        /// both OrientedTextLabel and T_PicBox children. When none exists, it creates a T_PicBox
        /// for "Fup_Photo" or an OrientedTextLabel for any other name. The new control is
        /// positioned from the matching designer label for the panel's orientation, wired to MyPb,
        /// added and brought to the front, so Change_Value can then find it by name.
        /// </summary>
        private void Check_ProperteControl_Exist_Or_Not(string Prop_Name)
        {
            bool Control_Exists_in_pb = false;
            foreach (Control c in ActivePanel.Controls)
            {
                if (c.GetType() == typeof(OrientedTextLabel))
                {
                    OrientedTextLabel fup_temp_lb = (OrientedTextLabel)c;
                    if (fup_temp_lb.MyControl_IDname == Prop_Name)
                    {
                        Control_Exists_in_pb = true;
                        break;
                    }

                }
                // Only these two control types are matched. Any other child with the same ID name
                // is ignored and does not stop a new control being created.
                if (c.GetType() == typeof(T_PicBox))
                {
                    T_PicBox T_Picbx_Temp = (T_PicBox)c;
                    if (T_Picbx_Temp.MyControl_IDname == Prop_Name)
                    {
                        Control_Exists_in_pb = true;
                        break;
                    }
                }
            }
            if (Control_Exists_in_pb == false)
            {
                if (Prop_Name == "Fup_Photo")
                {
                    // The loop body always ends in return, so it runs exactly once and text-label
                    // creation below is never reached for the photo.
                    while (true)
                    {
                        T_PicBox Fup_Photo_LB = new T_PicBox();
                        // A panel wider than tall uses the landscape template Photo_LB. A square
                        // or portrait panel uses Photo_LB_v.
                        if (ActivePanel.Width > ActivePanel.Height)
                        {
                            Fup_Photo_LB.Size = this.Photo_LB.Size;
                            Fup_Photo_LB.Location = this.Photo_LB.Location;
                        }
                        else
                        {
                            Fup_Photo_LB.Size = this.Photo_LB_v.Size;
                            Fup_Photo_LB.Location = this.Photo_LB_v.Location;
                        }
                        Fup_Photo_LB.MyControl_IDname = Prop_Name;
                        MyPb.WireControl(Fup_Photo_LB);
                        ActivePanel.Controls.Add(Fup_Photo_LB);
                        Fup_Photo_LB.BringToFront();
                        return;
                    }
                }
                // A Prop_Name that matches none of the branches below leaves the new label at the
                // default location (0,0), but it is still styled and added.
                OrientedTextLabel Fup_Photo_LB2 = new OrientedTextLabel();
                if (ActivePanel.Width > ActivePanel.Height)
                {
                    if (Prop_Name == "Fup_Name")
                    {
                        // A value label is shifted right by 6 pixels per character of the caption
                        // text box, so it sits after its caption. For example, a 5-character
                        // txt_lb_name places it 30 pixels right of Name_LB at the same Y.
                        int addval = txt_lb_name.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(Name_LB.Location.X + addval, Name_LB.Location.Y);
                    }
                    // Caption labels ("Fup_lbl_" names) sit exactly on the template label's
                    // location, with no offset.
                    if (Prop_Name == "Fup_lbl_Name")
                        Fup_Photo_LB2.Location = Name_LB.Location;
                    if (Prop_Name == "Fup_Title")
                    {
                        int addval = txt_lb_position.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(Position_LB.Location.X + addval, Position_LB.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_Title")
                        Fup_Photo_LB2.Location = Position_LB.Location;
                    if (Prop_Name == "Fup_Company")
                    {
                        int addval = txt_lb_company.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(CompanyName_LB.Location.X + addval, CompanyName_LB.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_Company")
                        Fup_Photo_LB2.Location = CompanyName_LB.Location;
                    if (Prop_Name == "Fup_CompanySlogan")
                    {
                        int addval = txt_lb_slogen.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(CompanySlogan_LB.Location.X + addval, CompanySlogan_LB.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_CompanySlogan")
                        Fup_Photo_LB2.Location = CompanySlogan_LB.Location;
                    if (Prop_Name == "Fup_Address")
                    {
                        int addval = txt_lb_address.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(Address_LB.Location.X + addval, Address_LB.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_Address")
                        Fup_Photo_LB2.Location = Address_LB.Location;
                    if (Prop_Name == "Fup_PhoneNO")
                    {
                        int addval = txt_lb_phone.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(Phone_LB.Location.X + addval, Phone_LB.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_PhoneNO")
                        Fup_Photo_LB2.Location = Phone_LB.Location;
                    if (Prop_Name == "Fup_FaxNo")
                    {
                        int addval = txt_lb_faxno.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(FaxNO_LB.Location.X + addval, FaxNO_LB.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_FaxNo")
                        Fup_Photo_LB2.Location = FaxNO_LB.Location;
                    if (Prop_Name == "Fup_EmailID")
                    {
                        int addval = txt_lb_emailid.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(Email_LB.Location.X + addval, Email_LB.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_EmailID")
                        Fup_Photo_LB2.Location = Email_LB.Location;
                    if (Prop_Name == "Fup_Website")
                    {
                        int addval = txt_lb_website.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(Website_LB.Location.X + addval, Website_LB.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_Website")
                        Fup_Photo_LB2.Location = Website_LB.Location;
                    if (Prop_Name == "Fup_UniqueNo")
                    {
                        int addval = txt_lb_uniqueno.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(UniqueNo_LB.Location.X + addval, UniqueNo_LB.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_UniqueNo")
                        Fup_Photo_LB2.Location = UniqueNo_LB.Location;
                }
                else
                {
                    // The portrait layout repeats the same offsets against the "_v" template
                    // labels.
                    if (Prop_Name == "Fup_Name")
                    {
                        int addval = txt_lb_name.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(Name_LB_v.Location.X + addval, Name_LB_v.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_Name")
                        Fup_Photo_LB2.Location = Name_LB_v.Location;
                    if (Prop_Name == "Fup_Title")
                    {
                        int addval = txt_lb_position.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(Position_LB_v.Location.X + addval, Position_LB_v.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_Title")
                        Fup_Photo_LB2.Location = Position_LB_v.Location;
                    if (Prop_Name == "Fup_Company")
                    {
                        int addval = txt_lb_company.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(CompanyName_LB_v.Location.X + addval, CompanyName_LB_v.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_Company")
                        Fup_Photo_LB2.Location = CompanyName_LB_v.Location;
                    if (Prop_Name == "Fup_CompanySlogan")
                    {
                        int addval = txt_lb_slogen.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(CompanySlogan_LB_v.Location.X + addval, CompanySlogan_LB_v.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_CompanySlogan")
                        Fup_Photo_LB2.Location = CompanySlogan_LB_v.Location;
                    if (Prop_Name == "Fup_Address")
                    {
                        int addval = txt_lb_address.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(Address_LB_v.Location.X + addval, Address_LB_v.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_Address")
                        Fup_Photo_LB2.Location = Address_LB_v.Location;
                    if (Prop_Name == "Fup_PhoneNO")
                    {
                        int addval = txt_lb_phone.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(Phone_LB_v.Location.X + addval, Phone_LB_v.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_PhoneNO")
                        Fup_Photo_LB2.Location = Phone_LB_v.Location;
                    if (Prop_Name == "Fup_FaxNo")
                    {
                        int addval = txt_lb_faxno.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(FaxNO_LB_v.Location.X + addval, FaxNO_LB_v.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_FaxNo")
                        Fup_Photo_LB2.Location = FaxNO_LB_v.Location;
                    if (Prop_Name == "Fup_EmailID")
                    {
                        int addval = txt_lb_emailid.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(Email_LB_v.Location.X + addval, Email_LB_v.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_EmailID")
                        Fup_Photo_LB2.Location = Email_LB_v.Location;
                    if (Prop_Name == "Fup_Website")
                    {
                        int addval = txt_lb_website.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(Website_LB_v.Location.X + addval, Website_LB_v.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_Website")
                        Fup_Photo_LB2.Location = Website_LB_v.Location;
                    if (Prop_Name == "Fup_UniqueNo")
                    {
                        int addval = txt_lb_uniqueno.TextLength * 6;
                        Fup_Photo_LB2.Location = new System.Drawing.Point(UniqueNo_LB_v.Location.X + addval, UniqueNo_LB_v.Location.Y);
                    }
                    if (Prop_Name == "Fup_lbl_UniqueNo")
                        Fup_Photo_LB2.Location = UniqueNo_LB_v.Location;
                }

                // Every new text label takes its colour and font from label_temp_font, with both
                // ForeColor1 and ForeColor2 set to the same colour.
                Fup_Photo_LB2.ForeColor1 = label_temp_font.ForeColor;
                Fup_Photo_LB2.ForeColor2 = label_temp_font.ForeColor;
                Fup_Photo_LB2.TEXT_FONT = label_temp_font.Font;
                Fup_Photo_LB2.MyControl_IDname = Prop_Name;
                MyPb.WireControl(Fup_Photo_LB2);
                ActivePanel.Controls.Add(Fup_Photo_LB2);
                Fup_Photo_LB2.BringToFront();
            }
        }
        /// <summary>
        /// Writes a field's value and binding onto its preview control. Source maps to two flags:
        /// Series sets DataSet, Excel sets ExcelBinding, and any other mode (such as Manual) clears
        /// both. Nothing happens while _LoadingRunning is true or when _ActivePanel is null. The
        /// search stops at the first text label with Prop_Name, and a picture box is updated from
        /// an image path, or cleared when value is empty or "Null". Exceptions are logged rather
        /// than thrown.
        /// </summary>
        public void Change_Value(string value, string Prop_Name, FillUserProfile_SourceMode Source, string Dataset_Name, int Excel_ColumnIndex,bool show_text)
        {
            try
            {
                if(_LoadingRunning==false)
                {                   
                    // Both flags start false, so an unrecognised mode leaves the control unbound.
                    bool Source_Mode_Series = false;
                    bool Source_Mode_Excel = false;
                    if (Source == FillUserProfile_SourceMode.Series)
                    {
                        Source_Mode_Series = true;
                    }
                    else if (Source == FillUserProfile_SourceMode.Excel)
                    {
                        Source_Mode_Excel = true;
                    }
                    else
                    {
                        Source_Mode_Series = false;
                        Source_Mode_Excel = false;
                    }
                    if (_ActivePanel != null)
                    {
                        // A null value throws on this line and is reported through the catch
                        // below.
                        if (value.Length >= 0)
                        {
                            // Handles are hidden before the panel changes, and the control is
                            // created if needed, so the loop below can find it.
                            MyPb.HideHandles();
                            Check_ProperteControl_Exist_Or_Not(Prop_Name);
                            foreach (Control c in ActivePanel.Controls)
                            {
                                if (c.GetType() == typeof(OrientedTextLabel))
                                {
                                    OrientedTextLabel atlb = ((OrientedTextLabel)c);
                                    if (atlb.MyControl_IDname == Prop_Name)
                                    {
                                        // With show_text false the label is hidden but keeps its
                                        // previous text.
                                        if (show_text == true)
                                        {
                                            atlb.Text = value;
                                            atlb.MyControl_visible = true;
                                        }
                                        else
                                        {
                                            atlb.MyControl_visible = false;
                                        }
                                        atlb.DataSet = Source_Mode_Series;
                                        atlb.ExcelBinding = Source_Mode_Excel;
                                        
                                        // The dataset name is kept only in Series mode and cleared
                                        // otherwise. The Excel column index is written only in
                                        // Excel mode and left as it was in other modes.
                                        if (Source_Mode_Series == true)
                                            atlb.Datasetname = Dataset_Name;
                                        else
                                            atlb.Datasetname = string.Empty;
                                        if (Source_Mode_Excel == true)
                                            atlb.ExcelBinding_ColumnIndex = Excel_ColumnIndex;
                                        // The loop stops at the first matching text label, so
                                        // later controls are not visited.
                                        break;
                                    }
                                }
                                if (c.GetType() == typeof(T_PicBox))
                                {
                                    T_PicBox T_PicBx = (T_PicBox)c;
                                    if (T_PicBx.MyControl_IDname == Prop_Name)
                                    {
                                        // "Null" is the literal button4_Click sends to clear the
                                        // photo. It takes the same path as an empty string.
                                        if (value.Length > 0 && value != "Null")
                                        {
                                            Bitmap bit_1 = null;
                                            T_PicBx.Image_Location = value;
                                            // When the Photo object is set, the image is read from
                                            // Photo.Image_Location. It is scaled, each RGB channel
                                            // is adjusted by the right-side panel values, and then
                                            // Photo's effects and Photo_LB's size are applied.
                                            // Backslashes in the path become forward slashes
                                            // before Image.FromFile.
                                            if (Photo != null)
                                            {
                                                bit_1 = Image_Processor.SET_IMAGE_DIMENSION(Image.FromFile(Photo.Image_Location.Replace('\\', '/')));
                                                bit_1 = Image_Processor.AdjustrgbR(bit_1, Right_Side_Properties.RHS_ImageControl_rgbR);
                                                bit_1 = Image_Processor.AdjustrgbG(bit_1, Right_Side_Properties.RHS_ImageControl_rgbG);
                                                bit_1 = Image_Processor.AdjustrgbB(bit_1, Right_Side_Properties.RHS_ImageControl_rgbB);
                                                T_PicBx.GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(bit_1, Photo.GrayScale, Photo.SEPIA, Photo.FIV,
                                                   Photo.FIH, Photo.IMAGE_HUE, (int)Photo.Rotational_Angle, Photo.BRITNESS,
                                                   Photo.CONTRAST, Photo.IMAGE_TRANSPRANCY, 0, 0, 0,
                                                   Photo_LB.Width, Photo_LB.Height, Photo.Invert_Color, true);
                                            }
                                            else
                                            {
                                                // Without a Photo object, only the file named by
                                                // value is loaded and scaled, with no colour
                                                // effects.
                                                T_PicBx.GRAPHIC_IMAGE_TEST = Image_Processor.SET_IMAGE_DIMENSION(Image.FromFile(value.Replace('\\', '/')));
                                            }
                                            T_PicBx.DataSet = Source_Mode_Series;
                                            T_PicBx.ExcelBinding = Source_Mode_Excel;
                                            // Picture boxes store the dataset name in
                                            // Dataset_Address, where text labels use Datasetname.
                                            if (Source_Mode_Series == true)
                                                T_PicBx.Dataset_Address = Dataset_Name;
                                            else
                                                T_PicBx.Dataset_Address = string.Empty;

                                            if (Source_Mode_Excel == true)
                                            {
                                                T_PicBx.ExcelBinding_ColumnIndex = Excel_ColumnIndex;
                                            }
                                        }
                                        else
                                        {
                                            // Clearing still records the current source flags but
                                            // leaves Dataset_Address and the Excel column index as
                                            // they were.
                                            T_PicBx.DataSet = Source_Mode_Series;
                                            T_PicBx.ExcelBinding = Source_Mode_Excel;
                                            T_PicBx.Image_Location = string.Empty;
                                            T_PicBx.GRAPHIC_IMAGE_TEST = null;
                                        }                                       
                                    }
                                }
                            }
                            // Repaints the panel so the preview shows the change at once.
                            ActivePanel.Invalidate();
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Form1.mainobj.Message_Box_Log(err.Message);
            }
        }

        /// <summary>
        /// Name text handler. In Manual mode, typing ticks SUP_chb_name so the text shows on the
        /// card. The value is then sent to Change_Value as "Fup_Name", with the selected column
        /// converted to a string (Convert.ToString turns a null selection into an empty string) and
        /// its index, which is -1 when nothing is chosen.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                if ((FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    SUP_chb_name.Checked = true;
                }
                Change_Value(Name_TB.Text, "Fup_Name", ((FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem), (System.Convert.ToString(Name_Dataset_comboBox.SelectedItem)), Name_Dataset_comboBox.SelectedIndex,SUP_chb_name.Checked);
            }
        }
        /// <summary>
        /// Same pattern for the position field: "Fup_Title", shown by SUP_chb_Position and bound
        /// through Title_Dataset_comboBox.
        /// </summary>
        private void Title_TB_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                if ((FillUserProfile_SourceMode)Title_DS_comboBox.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    SUP_chb_Position.Checked = true;
                }
                Change_Value(Title_TB.Text, "Fup_Title", ((FillUserProfile_SourceMode)Title_DS_comboBox.SelectedItem), (System.Convert.ToString(Title_Dataset_comboBox.SelectedItem)), Title_Dataset_comboBox.SelectedIndex,SUP_chb_Position.Checked);
            }
        }
        /// <summary>
        /// Same pattern for the company name: "Fup_Company", shown by SUP_chb_Company and bound
        /// through Company_Dataset_comboBox.
        /// </summary>
        private void CompanyName_TB_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                if ((FillUserProfile_SourceMode)CompanyName_DS_comboBox.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    SUP_chb_Company.Checked = true;
                }                
                Change_Value(CompanyName_TB.Text, "Fup_Company", ((FillUserProfile_SourceMode)CompanyName_DS_comboBox.SelectedItem), (System.Convert.ToString(Company_Dataset_comboBox.SelectedItem)), Company_Dataset_comboBox.SelectedIndex,SUP_chb_Company.Checked);
            }
        }
        /// <summary>
        /// Same pattern for the slogan: "Fup_CompanySlogan", shown by SUP_chb_slogen.
        /// </summary>
        private void CompanySlogan_TB_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                if ((FillUserProfile_SourceMode)CompanySlogan_DS_comboBox.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    SUP_chb_slogen.Checked = true;
                }                
                Change_Value(CompanySlogan_TB.Text, "Fup_CompanySlogan", ((FillUserProfile_SourceMode)CompanySlogan_DS_comboBox.SelectedItem), (System.Convert.ToString(CompanySlogan_Dataset_comboBox.SelectedItem)), CompanySlogan_Dataset_comboBox.SelectedIndex, SUP_chb_slogen.Checked);
            }
        }
        /// <summary>
        /// Same pattern for the address: "Fup_Address", shown by SUP_chb_address.
        /// </summary>
        private void Address_TB_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                if ((FillUserProfile_SourceMode)Address_DS_comboBox.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    SUP_chb_address.Checked = true;
                }                
                Change_Value(Address_TB.Text, "Fup_Address", ((FillUserProfile_SourceMode)Address_DS_comboBox.SelectedItem), (System.Convert.ToString(Address_Dataset_comboBox.SelectedItem)), Address_Dataset_comboBox.SelectedIndex,SUP_chb_address.Checked);
            }
        }
        /// <summary>
        /// Same pattern for the phone number: "Fup_PhoneNO", shown by SUP_chb_phone. The ID string
        /// must match the one Check_ProperteControl_Exist_Or_Not uses for positioning.
        /// </summary>
        private void Phone_TB_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                if ((FillUserProfile_SourceMode)Phone_DS_comboBox.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    SUP_chb_phone.Checked = true;
                }                
                Change_Value(Phone_TB.Text, "Fup_PhoneNO", ((FillUserProfile_SourceMode)Phone_DS_comboBox.SelectedItem), (System.Convert.ToString(Phone_Dataset_comboBox.SelectedItem)), Phone_Dataset_comboBox.SelectedIndex, SUP_chb_phone.Checked);
            }
        }
        /// <summary>
        /// Same pattern for the fax number: "Fup_FaxNo", shown by SUP_chb_faxno.
        /// </summary>
        private void Fax_TB_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                if ((FillUserProfile_SourceMode)Fax_DS_comboBox.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    SUP_chb_faxno.Checked = true;
                }                
                Change_Value(Fax_TB.Text, "Fup_FaxNo", ((FillUserProfile_SourceMode)Fax_DS_comboBox.SelectedItem), (System.Convert.ToString(Fax_Dataset_comboBox.SelectedItem)), Fax_Dataset_comboBox.SelectedIndex, SUP_chb_faxno.Checked);
            }
        }
        /// <summary>
        /// Same pattern for the email: "Fup_EmailID", shown by SUP_chb_emailid.
        /// </summary>
        private void Email_TB_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                if ((FillUserProfile_SourceMode)Email_DS_comboBox.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    SUP_chb_emailid.Checked = true;
                }
                Change_Value(Email_TB.Text, "Fup_EmailID", ((FillUserProfile_SourceMode)Email_DS_comboBox.SelectedItem), (System.Convert.ToString(Email_Dataset_comboBox.SelectedItem)), Email_Dataset_comboBox.SelectedIndex, SUP_chb_emailid.Checked);
            }
        }
        /// <summary>
        /// Same pattern for the website: "Fup_Website", shown by SUP_chb_website.
        /// </summary>
        private void Website_TB_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                if ((FillUserProfile_SourceMode)Website_DS_comboBox.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    SUP_chb_website.Checked = true;
                }                
                Change_Value(Website_TB.Text, "Fup_Website", ((FillUserProfile_SourceMode)Website_DS_comboBox.SelectedItem), (System.Convert.ToString(Website_Dataset_comboBox.SelectedItem)), Website_Dataset_comboBox.SelectedIndex, SUP_chb_website.Checked);
            }
        }
        /// <summary>
        /// Same pattern for the unique number: "Fup_UniqueNo", shown by SUP_chb_uniqueno.
        /// </summary>
        private void Unique_TB_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                if ((FillUserProfile_SourceMode)Unique_DS_comboBox.SelectedItem == FillUserProfile_SourceMode.Manual)
                {
                    SUP_chb_uniqueno.Checked = true;
                }                
                Change_Value(Unique_TB.Text, "Fup_UniqueNo", ((FillUserProfile_SourceMode)Unique_DS_comboBox.SelectedItem), (System.Convert.ToString(Unique_Dataset_comboBox.SelectedItem)), Unique_Dataset_comboBox.SelectedIndex, SUP_chb_uniqueno.Checked);
            }
        }
        
        /// <summary>
        /// Runs on every close. On Cancel it puts back the Excel table from a copy of
        /// Temp_ExcelBindingTable when checkBox2 is ticked, or clears the shared Excel path and
        /// table otherwise. In every case it hides handles, resets the run-from-template flags,
        /// clears sup, re-centres the preview and resets zoom. Errors are logged, and the close
        /// itself is never cancelled.
        /// </summary>
        private void ShowUserProfile_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (DialogResult == DialogResult.Cancel)
                {
                    if (checkBox2.Checked == true)
                    {
                        // Copy is taken so later edits to the restored table do not change the
                        // Temp_ExcelBindingTable snapshot.
                        ExcelBatching.MyExcel_Table = Temp_ExcelBindingTable.Copy();
                    }
                    else
                    {
                        ExcelBatching.MyExcelFile_Path = string.Empty;
                        ExcelBatching.MyExcel_Table = null;
                    }
                }
                MyPb.HideHandles();
                if (MyPb != null)
                {
                    Form1.mainobj.run_from_template_frm_wnd = 0;
                    MyPb.RunFromTemplate = false;
                }
                sup = null;
                // The preview panel is placed one third of the way into its group box on each
                // axis.
                panel_preview.Location = new Point((this.groupBox_preview.Width / 3), (this.groupBox_preview.Height / 3));
                ActivePanel.Curnt_ZoomValue_For_Mypanel = System.Convert.ToInt32(100);
                // The panel is resized by Zoom_Value percent. For example, a 400-pixel width with
                // Zoom_Value 50 becomes 200 pixels, and the stored zoom is set to 100.
                ActivePanel.Size = new System.Drawing.Size((int)((float)ActivePanel.Width * Zoom_Value / float.Parse("100")), (int)((float)ActivePanel.Height * Zoom_Value / float.Parse("100")));
                ActivePanel.Invalidate();
                // Processes pending window messages so the repaint and resize take effect before
                // the form finishes closing.
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception err)
            {
                Form1.mainobj.Message_Box_Log(err.Message);
            }
        }
        /// <summary>
        /// Photo browse handler. The chosen file is first opened with Image.FromFile only to prove
        /// it is a readable image, and that handle is disposed at once. The path is then shown in
        /// pictureBox1 and sent to Change_Value as "Fup_Photo". Image.FromFile throws for a file
        /// that is not a valid image, which lands in the catch, disposes any test image and shows
        /// the invalid-file message.
        /// </summary>
        public void button15_Click(object sender, EventArgs e)
        {            
            try
            {
                if (MyOpenImageFileDilog_Obj.OpenMyImageDilog())
                {
                    Test_image = Image.FromFile(MyOpenImageFileDilog_Obj.ImagePath.Replace('\\', '/'));
                    
                    if (Test_image != null)
                    {
                        Test_image.Dispose();
                        Test_image = null;
                    }
                    string myfilename = MyOpenImageFileDilog_Obj.ImagePath;
                    set_image_on_control(myfilename);
                    // If set_image_on_control leaves pictureBox1 without an image, the panel is
                    // not updated.
                    if (pictureBox1.Image == null)
                    {
                        Form1.mainobj.Message_Box_Show("Invalid image file.");
                        return;
                    }
                    // show_text is passed as false, but the picture-box branch of Change_Value
                    // does not read it.
                    Change_Value(myfilename, "Fup_Photo", (FillUserProfile_SourceMode)Photo_DS_comboBox.SelectedItem, (System.Convert.ToString(Photo_Dataset_comboBox.SelectedItem)), Photo_Dataset_comboBox.SelectedIndex, false);                  
                }
            }
            catch (Exception err)
            {
                Form1.mainobj.Message_Box_Log(err.Message);
                if (Test_image != null)
                {
                    Test_image.Dispose();
                    Test_image = null;
                }
                Form1.mainobj.Message_Box_Show("Invalid image file.");
            }
        }
        /// <summary>
        /// Clears the photo: empties the preview box, then passes "Null" so Change_Value removes
        /// the image and path from the card's picture box.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                set_image_on_control(string.Empty);
                Change_Value("Null", "Fup_Photo", (FillUserProfile_SourceMode)Photo_DS_comboBox.SelectedItem, (System.Convert.ToString(Photo_Dataset_comboBox.SelectedItem)),Photo_Dataset_comboBox.SelectedIndex, false);
              
            }
            catch (Exception err)
            {
                Form1.mainobj.Message_Box_Log(err.Message);
            }
        }
      
        
        /// <summary>
        /// Name source-mode handler. button5 is enabled only in Series or Excel mode. Series fills
        /// the column combo with dataset names, and Excel fills it with the Excel columns. In both
        /// bound modes the text box is disabled. Manual re-enables typing and clears the column
        /// selection, so switching back to a bound mode needs a new column choice before OK passes
        /// validation.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            try
            {
                FillUserProfile_SourceMode DS_or_UniqueIDMode_item = (FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem;
                button5.Enabled = false;
                if (DS_or_UniqueIDMode_item == FillUserProfile_SourceMode.Series)
                {
                    button5.Enabled = true;
                    Name_TB.Enabled = false;
                    Name_Dataset_comboBox.Enabled = true;
                    Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref Name_Dataset_comboBox, false, true);
                }
                if (DS_or_UniqueIDMode_item == FillUserProfile_SourceMode.Manual)
                {
                    Name_TB.Enabled = true;
                    Name_Dataset_comboBox.Enabled = false;
                    Name_Dataset_comboBox.SelectedIndex = -1;
                }
                if (DS_or_UniqueIDMode_item == FillUserProfile_SourceMode.Excel)
                {
                    button5.Enabled = true;
                    Name_TB.Enabled = false;
                    Name_Dataset_comboBox.Enabled = true;
                    ExcelBatching.Help_Populate_Excel_ComboBox(ref Name_Dataset_comboBox);
                }
                // Re-runs the name text handler so the panel picks up the new mode and column at
                // once, even though the text did not change.
                textBox1_TextChanged(sender, e);
            }
            catch (Exception err)
            {
                Form1.mainobj.Message_Box_Log(err.Message);
            }
        }
    }
}
