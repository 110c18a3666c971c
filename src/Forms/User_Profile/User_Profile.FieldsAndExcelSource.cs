using System;
using System.Windows.Forms;
using Bzns_Card_Designer;

namespace Project_ID_Card_Part1.Forms.User_Profile
{
    public partial class User_Profile : UserControl
    {
        /// <summary>
        /// The profile page in use. The wizard, the template window and the image-path dialog reach
        /// it through here; their closing sets it back to null.
        /// </summary>
        public static User_Profile fup;

        // True while the fields are filled by code, so their handlers send nothing to the card.
        bool _LoadingRunning = false;
        // Title of the field that failed Check_Validation.
        string Checked_Field_Name = string.Empty;
        Open_6MB_Image MyOpenImageFileDilog_Obj = new Open_6MB_Image();

        // One entry per field row, in the order of the rows: name ... unique number, photo (last).
        const int PHOTO = 10;
        string[] Field_IDs = { "Fup_Name", "Fup_Title", "Fup_Company", "Fup_CompanySlogan", "Fup_Address", "Fup_PhoneNO", "Fup_FaxNo", "Fup_EmailID", "Fup_Website", "Fup_UniqueNo", "Fup_Photo" };
        TextBox[] Text_Boxes;
        Barcode_Software.ComboBox[] DS_Combos;
        Barcode_Software.ComboBox[] Ser_Exl_Combos;
        System.Windows.Forms.ComboBox[] Side_Combos;

        /// <summary>
        /// Shows the profile values held in MyFillUserProfileClass (the callers set them to the
        /// field titles first), typed by hand, on the side each field is kept for.
        /// </summary>
        public User_Profile()
        {
            InitializeComponent();
            fup = this;
            Text_Boxes = new TextBox[] { textBox_name, textBox_position, textBox_comp_name, textBox_slogan, textBox_address, textBox_phone, textBox_fax, textBox_email, textBox_website, textBox_idNUM, textBox_photo };
            DS_Combos = new Barcode_Software.ComboBox[] { comboBox_ds_name, comboBox_ds_position, comboBox_ds_comp_name, comboBox_ds_slogan, comboBox_ds_address, comboBox_ds_phone, comboBox_ds_fax, comboBox_ds_email, comboBox_ds_website, comboBox_ds_idNUM, comboBox_ds_photo };
            Ser_Exl_Combos = new Barcode_Software.ComboBox[] { comboBox_ser_exl_name, comboBox_ser_el_position, comboBox_ser_exl_comp_name, comboBox_ser_exl_slogan, comboBox_ser_exl_address, comboBox_ser_exl_phone, comboBox_ser_exl_fax, comboBox_ser_exl_email, comboBox_ser_exl_website, comboBox_ser_exl_idNUM, comboBox_ser_exl_photo };
            Side_Combos = new System.Windows.Forms.ComboBox[] { comboBox_side_name, comboBox_side_position, comboBox_side_comp_name, comboBox_side_slogan, comboBox_side_address, comboBox_side_phone, comboBox_side_fax, comboBox_side_email, comboBox_side_website, comboBox_side_idNUM, comboBox_side_photo };
            GroupBox[] rows = { groupBox_name, groupBox_position, groupBox_comp_name, groupBox_slogan, groupBox_address, groupBox_phone, groupBox_fax, groupBox_email, groupBox_website, groupBox_idNUM };
            OrientedTextLabel[] values = { MyFillUserProfileClass.FupName, MyFillUserProfileClass.FupTitle, MyFillUserProfileClass.FupCompanyName, MyFillUserProfileClass.FupCompanySlogan, MyFillUserProfileClass.FupAddress, MyFillUserProfileClass.FupPhoneNo, MyFillUserProfileClass.FupFaxNo, MyFillUserProfileClass.FupEmailID, MyFillUserProfileClass.FupWebsite, MyFillUserProfileClass.FupUniqueNo };
            FillUserProfile_AddSide[] sides = { MyFillUserProfileClass.FUPAS_Name, MyFillUserProfileClass.FUPAS_Title, MyFillUserProfileClass.FUPAS_CompanyName, MyFillUserProfileClass.FUPAS_CompanySlogan, MyFillUserProfileClass.FUPAS_Address, MyFillUserProfileClass.FUPAS_PhoneNO, MyFillUserProfileClass.FUPAS_FaxNo, MyFillUserProfileClass.FUPAS_EmailID, MyFillUserProfileClass.FUPAS_Website, MyFillUserProfileClass.FUPAS_Unique_No, MyFillUserProfileClass.FUPAS_Photo };

            _LoadingRunning = true;
            for (int i = 0; i < Field_IDs.Length; i++)
            {
                // The source list keeps the enum order, so SelectedIndex equals the mode's value.
                DS_Combos[i].Items.Add(FillUserProfile_SourceMode.Manual);
                DS_Combos[i].Items.Add(FillUserProfile_SourceMode.Series);
                DS_Combos[i].SelectedIndex = 0;
                Side_Combos[i].Items.AddRange(new object[] { FillUserProfile_AddSide.Front, FillUserProfile_AddSide.Back, FillUserProfile_AddSide.Front_Back });
                Side_Combos[i].SelectedItem = sides[i];
                if (i != PHOTO)
                {
                    rows[i].Text = Form1.mainobj.Get_Default_label_title_acc_to_ID(Field_IDs[i]);
                    Text_Boxes[i].Text = values[i].Text;
                }
            }
            // A sheet already loaded (Excel mode, an opened design) is offered as a source.
            checkBox_use_excel.Checked = ExcelBatching.MyExcel_Table != null;
            _LoadingRunning = false;
        }

        /// <summary>
        /// Name, title, company, slogan, address and phone: same pattern as the fax handler.
        /// </summary>
        private void textBox_field_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == true) { return; }
            int i = Array.IndexOf(Text_Boxes, sender);
            FillUserProfile_SourceMode mode = (FillUserProfile_SourceMode)DS_Combos[i].SelectedItem;
            if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Template)
            {
                MyTemplates.mytemplate.Change_Value(true, Text_Boxes[i].Text, Field_IDs[i], true, mode, Convert.ToString(Ser_Exl_Combos[i].SelectedItem), Ser_Exl_Combos[i].SelectedIndex, false);
            }
            else
            {
                // Side codes in the order of FillUserProfile_AddSide: Front, Back, Front_Back.
                string[] ADD = { "F", "B", "FB" };
                New_File.mywizard.Change_Value(Text_Boxes[i].Text, Field_IDs[i], true, mode, Convert.ToString(Ser_Exl_Combos[i].SelectedItem), Ser_Exl_Combos[i].SelectedIndex, ADD[(int)(FillUserProfile_AddSide)Side_Combos[i].SelectedItem], false);
            }
        }

        /// <summary>
        /// Switches a field between typed text and a series or Excel column: the series/column box
        /// is filled for the chosen source and the text box is only editable for typed text.
        /// </summary>
        private void comboBox_ds_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int i = Array.IndexOf(DS_Combos, sender);
                FillUserProfile_SourceMode mode = (FillUserProfile_SourceMode)DS_Combos[i].SelectedItem;
                Barcode_Software.ComboBox cb = Ser_Exl_Combos[i];
                cb.Enabled = mode != FillUserProfile_SourceMode.Manual;
                if (i != PHOTO) { Text_Boxes[i].Enabled = mode == FillUserProfile_SourceMode.Manual; }
                if (mode == FillUserProfile_SourceMode.Series)
                    Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref cb, false, i != PHOTO);
                else if (mode == FillUserProfile_SourceMode.Excel)
                    ExcelBatching.Help_Populate_Excel_ComboBox(ref cb);
                else
                    cb.Items.Clear();
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
        }

        /// <summary>
        /// Offers or withdraws the Excel source in every field. A field left without a source goes
        /// back to typed text.
        /// </summary>
        private void checkBox_use_excel_CheckedChanged(object sender, EventArgs e)
        {
            textBox_exl_path.Enabled = checkBox_use_excel.Checked;
            button_browse_exl.Enabled = checkBox_use_excel.Checked;
            if (checkBox_use_excel.Checked) { textBox_exl_path.Text = ExcelBatching.MyExcelFile_Path; }
            foreach (Barcode_Software.ComboBox cb in DS_Combos)
            {
                if (checkBox_use_excel.Checked)
                {
                    if (!cb.Items.Contains(FillUserProfile_SourceMode.Excel)) { cb.Items.Add(FillUserProfile_SourceMode.Excel); }
                }
                else
                {
                    cb.Items.Remove(FillUserProfile_SourceMode.Excel);
                    if (cb.SelectedIndex == -1) { cb.SelectedIndex = 0; }
                }
            }
        }

        /// <summary>
        /// Reads an Excel file through the sheet dialog and makes it the batch table.
        /// </summary>
        private void button_browse_exl_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openfile = new OpenFileDialog();
                openfile.Title = "Select File";
                openfile.Filter = "Excel files(*.xls;*.xlsx)|*.xls;*.xlsx";
                if (openfile.ShowDialog(this) == DialogResult.OK)
                {
                    xlsx_mainform xl = new xlsx_mainform(openfile.FileName);
                    xl.ExcelBatch_ProcessingMode = true;
                    if (xl.ShowDialog(this) == DialogResult.OK && xl.ExcelBatching_Table != null)
                    {
                        ExcelBatching.MyExcel_Table = xl.ExcelBatching_Table;
                        ExcelBatching.MyExcelFile_Path = openfile.FileName;
                        textBox_exl_path.Text = openfile.FileName;
                        Excel_Columns_Header_Update();
                    }
                    xl.Dispose();
                }
                openfile.Dispose();
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
        }

        /// <summary>
        /// Lists the current sheet's columns again in every field bound to Excel, keeping the
        /// chosen column where it still exists.
        /// </summary>
        private void Excel_Columns_Header_Update()
        {
            for (int i = 0; i < DS_Combos.Length; i++)
            {
                if (DS_Combos[i].SelectedIndex != (int)FillUserProfile_SourceMode.Excel) { continue; }
                Barcode_Software.ComboBox cb = Ser_Exl_Combos[i];
                int s_index = cb.SelectedIndex;
                ExcelBatching.Help_Populate_Excel_ComboBox(ref cb);
                if (s_index < cb.Items.Count) { cb.SelectedIndex = s_index; }
            }
        }

        /// <summary>
        /// A column added to the sheet (image paths) is offered in every field bound to Excel.
        /// </summary>
        public void Add_Col_str_In_All_Columns(string col_name)
        {
            for (int i = 0; i < DS_Combos.Length; i++)
            {
                if (DS_Combos[i].SelectedIndex == (int)FillUserProfile_SourceMode.Excel && !Ser_Exl_Combos[i].Items.Contains(col_name))
                    Ser_Exl_Combos[i].Items.Add(col_name);
            }
        }

        /// <summary>
        /// A one-sided card ("1") offers only the front; two sides offer front, back or both. A
        /// side no longer offered falls back to the front.
        /// </summary>
        public void Modify_Card_Side_Dropdown_Items(string no_of_sides)
        {
            _LoadingRunning = true;
            foreach (System.Windows.Forms.ComboBox cb in Side_Combos)
            {
                object selected = cb.SelectedItem;
                cb.Items.Clear();
                cb.Items.Add(FillUserProfile_AddSide.Front);
                if (no_of_sides != "1")
                {
                    cb.Items.Add(FillUserProfile_AddSide.Back);
                    cb.Items.Add(FillUserProfile_AddSide.Front_Back);
                }
                cb.SelectedIndex = Math.Max(0, cb.Items.IndexOf(selected));
            }
            _LoadingRunning = false;
        }

        /// <summary>
        /// Puts every field back to typed text holding its title, and removes the photo; the card
        /// follows through the field handlers.
        /// </summary>
        public void RESET_User_Profile_All_Fields()
        {
            try
            {
                foreach (Barcode_Software.ComboBox cb in DS_Combos) { cb.SelectedIndex = 0; }
                for (int i = 0; i < PHOTO; i++)
                {
                    Text_Boxes[i].Text = Form1.mainobj.Get_Default_label_title_acc_to_ID(Field_IDs[i]);
                }
                set_image_on_control(string.Empty);
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
        }
    }
}
