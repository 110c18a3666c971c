using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Bzns_Card_Designer;

namespace Project_ID_Card_Part1
{
    public partial class ShowUserProfile : Form
    {
        /// <summary>
        /// The open profile dialog, for the image-path dialog that adds sheet columns; null once it
        /// closes.
        /// </summary>
        public static ShowUserProfile sup;

        Mypanel _ActivePanel;
        /// <summary>
        /// The card side being edited (a copy at 100 percent); the caller sets it before showing
        /// the dialog and copies its items back after OK.
        /// </summary>
        public Mypanel ActivePanel
        {
            get { return _ActivePanel; }
            set { _ActivePanel = value; }
        }
        /// <summary>
        /// Zoom the preview was shown at; 0 while it shows the side as given, unzoomed.
        /// </summary>
        public int Zoom_Value = 0;

        PickBox MyPb;
        bool _LoadingRunning = false;
        string Checked_Field_Name = string.Empty;
        // Text items of the side and their font sizes when the dialog opened; OK puts the sizes back.
        List<Control> MyTextControl_List = new List<Control>();
        List<float> MyTextSize_List = new List<float>();
        // The side's photo item when the dialog opened; a new photo takes its effects.
        T_PicBox Photo;
        Image Test_image;
        Open_6MB_Image MyOpenImageFileDilog_Obj = new Open_6MB_Image();
        // The Excel table when the dialog opened; Cancel puts it back.
        DataTable Temp_ExcelBindingTable;
        List<Barcode_Software.ComboBox> Collection_of_DataSource_ComboBoxs;

        // One entry per field row: name ... unique number, photo (last).
        const int PHOTO = 10;
        string[] Field_IDs = { "Fup_Name", "Fup_Title", "Fup_Company", "Fup_CompanySlogan", "Fup_Address", "Fup_PhoneNO", "Fup_FaxNo", "Fup_EmailID", "Fup_Website", "Fup_UniqueNo", "Fup_Photo" };
        List<Barcode_Software.ComboBox> Dataset_ComboBoxs;
        TextBox[] Value_TBs, Caption_TBs;
        CheckBox[] Show_CHBs, Caption_CHBs;
        Button[] View_Buttons;
        EventHandler[] Value_TB_Handlers;

        // Where a field first goes on a landscape side (*_LB) and on a portrait side (*_LB_v), at
        // 100 percent; the value of a text field sits right of its caption.
        Rectangle Name_LB = new Rectangle(10, 10, 150, 16), Name_LB_v = new Rectangle(10, 112, 150, 16);
        Rectangle Position_LB = new Rectangle(10, 28, 150, 16), Position_LB_v = new Rectangle(10, 130, 150, 16);
        Rectangle CompanyName_LB = new Rectangle(10, 46, 150, 16), CompanyName_LB_v = new Rectangle(10, 148, 150, 16);
        Rectangle CompanySlogan_LB = new Rectangle(10, 64, 150, 16), CompanySlogan_LB_v = new Rectangle(10, 166, 150, 16);
        Rectangle Address_LB = new Rectangle(10, 82, 150, 16), Address_LB_v = new Rectangle(10, 184, 150, 16);
        Rectangle Phone_LB = new Rectangle(10, 100, 150, 16), Phone_LB_v = new Rectangle(10, 202, 150, 16);
        Rectangle FaxNO_LB = new Rectangle(10, 118, 150, 16), FaxNO_LB_v = new Rectangle(10, 220, 150, 16);
        Rectangle Email_LB = new Rectangle(10, 136, 150, 16), Email_LB_v = new Rectangle(10, 238, 150, 16);
        Rectangle Website_LB = new Rectangle(10, 154, 150, 16), Website_LB_v = new Rectangle(10, 256, 150, 16);
        Rectangle UniqueNo_LB = new Rectangle(10, 172, 150, 16), UniqueNo_LB_v = new Rectangle(10, 274, 150, 16);
        Rectangle Photo_LB = new Rectangle(240, 10, 80, 95), Photo_LB_v = new Rectangle(66, 10, 80, 95);

        public ShowUserProfile()
        {
            InitializeComponent();
            sup = this;
            // The side's items are selected and moved with the main form's pick box, in template
            // mode until the dialog closes.
            MyPb = Form1.mainobj.pb;
            MyPb.Selected_Control = null;
            MyPb.RunFromTemplate = true;
            Form1.mainobj.run_from_template_frm_wnd = 1;

            Collection_of_DataSource_ComboBoxs = new List<Barcode_Software.ComboBox> { Name_DS_comboBox, Title_DS_comboBox, CompanyName_DS_comboBox, CompanySlogan_DS_comboBox, Address_DS_comboBox, Phone_DS_comboBox, Fax_DS_comboBox, Email_DS_comboBox, Website_DS_comboBox, Unique_DS_comboBox, Photo_DS_comboBox };
            Dataset_ComboBoxs = new List<Barcode_Software.ComboBox> { Name_Dataset_comboBox, Title_Dataset_comboBox, Company_Dataset_comboBox, CompanySlogan_Dataset_comboBox, Address_Dataset_comboBox, Phone_Dataset_comboBox, Fax_Dataset_comboBox, Email_Dataset_comboBox, Website_Dataset_comboBox, Unique_Dataset_comboBox, Photo_Dataset_comboBox };
            Value_TBs = new TextBox[] { Name_TB, Title_TB, CompanyName_TB, CompanySlogan_TB, Address_TB, Phone_TB, Fax_TB, Email_TB, Website_TB, Unique_TB };
            Caption_TBs = new TextBox[] { txt_lb_name, txt_lb_position, txt_lb_company, txt_lb_slogen, txt_lb_address, txt_lb_phone, txt_lb_faxno, txt_lb_emailid, txt_lb_website, txt_lb_uniqueno };
            Show_CHBs = new CheckBox[] { SUP_chb_name, SUP_chb_Position, SUP_chb_Company, SUP_chb_slogen, SUP_chb_address, SUP_chb_phone, SUP_chb_faxno, SUP_chb_emailid, SUP_chb_website, SUP_chb_uniqueno };
            Caption_CHBs = new CheckBox[] { SUP_chb_showlable_name, SUP_chb_showlable_position, SUP_chb_showlable_company, SUP_chb_showlable_slogan, SUP_chb_showlable_address, SUP_chb_showlable_phone, SUP_chb_showlable_Fax_no, SUP_chb_showlable_emailid, SUP_chb_showlable_website, SUP_chb_showlable_uniqueno };
            View_Buttons = new Button[] { button5, button6, button7, button8, button9, button10, button11, button12, button13, button14, button16 };
            Value_TB_Handlers = new EventHandler[] { textBox1_TextChanged, Title_TB_TextChanged, CompanyName_TB_TextChanged, CompanySlogan_TB_TextChanged, Address_TB_TextChanged, Phone_TB_TextChanged, Fax_TB_TextChanged, Email_TB_TextChanged, Website_TB_TextChanged, Unique_TB_TextChanged };
            this.FormClosed += new FormClosedEventHandler(this.ShowUserProfile_FormClosed);
        }

        /// <summary>
        /// Fills the fields from the side's profile items (text, caption, shown or not, source) and
        /// shows the side in the preview, its items movable.
        /// </summary>
        private void ShowUserProfile_Load(object sender, EventArgs e)
        {
            _LoadingRunning = true;
            try
            {
                foreach (Barcode_Software.ComboBox cb in Collection_of_DataSource_ComboBoxs)
                {
                    // The source list keeps the enum order, so SelectedIndex equals the mode's value.
                    cb.Items.Add(FillUserProfile_SourceMode.Manual);
                    cb.Items.Add(FillUserProfile_SourceMode.Series);
                    cb.SelectedIndex = 0;
                }
                string[] titles = { Form1.mainobj.Title_Name, Form1.mainobj.Title_Position, Form1.mainobj.Title_Comp_Name, Form1.mainobj.Title_Slogan, Form1.mainobj.Title_Address, Form1.mainobj.Title_Phone, Form1.mainobj.Title_Fax, Form1.mainobj.Title_Email, Form1.mainobj.Title_Website, Form1.mainobj.Title_Id_Num };
                for (int i = 0; i < titles.Length; i++) { Caption_TBs[i].Text = titles[i]; }

                // Whether a caption is shown, as last chosen in this dialog.
                SUP_chb_showlable_name.Checked = SUP_chb_ddr_intialize.chb_showlabel_name;
                SUP_chb_showlable_position.Checked = SUP_chb_ddr_intialize.chb_showlabel_position;
                SUP_chb_showlable_company.Checked = SUP_chb_ddr_intialize.chb_showlable_company;
                SUP_chb_showlable_slogan.Checked = SUP_chb_ddr_intialize.chb_showlabel_slogen;
                SUP_chb_showlable_address.Checked = SUP_chb_ddr_intialize.chb_showlable_address;
                SUP_chb_showlable_phone.Checked = SUP_chb_ddr_intialize.chb_showlabel_phone;
                SUP_chb_showlable_Fax_no.Checked = SUP_chb_ddr_intialize.chb_showlabel_faxno;
                SUP_chb_showlable_emailid.Checked = SUP_chb_ddr_intialize.chb_showlabel_emailid;
                SUP_chb_showlable_website.Checked = SUP_chb_ddr_intialize.chb_showlable_website;
                SUP_chb_showlable_uniqueno.Checked = SUP_chb_ddr_intialize.chb_showlable_uniqueno;
                intialzie_checkboc_prop();

                textBox_excel_path.Text = ExcelBatching.MyExcelFile_Path;
                checkBox2.Checked = ExcelBatching.MyExcel_Table != null;
                button_view_excel_data_2.Enabled = ExcelBatching.MyExcel_Table != null;
                if (ExcelBatching.MyExcel_Table != null) { Temp_ExcelBindingTable = ExcelBatching.MyExcel_Table.Copy(); }

                foreach (Control c in ActivePanel.Controls)
                {
                    if (c.GetType() == typeof(OrientedTextLabel) && ((OrientedTextLabel)c).MyControl_IDname != null)
                    {
                        OrientedTextLabel otl = (OrientedTextLabel)c;
                        MyTextControl_List.Add(otl);
                        MyTextSize_List.Add(otl.TEXT_FONT.Size);
                        int i = Array.IndexOf(Field_IDs, otl.MyControl_IDname);
                        if (i != -1)
                        {
                            Value_TBs[i].Text = otl.Text;
                            Show_CHBs[i].Checked = otl.MyControl_visible;
                            Set_Source(i, otl.DataSet, otl.ExcelBinding, otl.Datasetname, otl.ExcelBinding_ColumnIndex);
                        }
                        i = Array.IndexOf(Field_IDs, otl.MyControl_IDname.Replace("Fup_lbl_", "Fup_"));
                        if (i != -1 && otl.MyControl_IDname.StartsWith("Fup_lbl_"))
                        {
                            Caption_TBs[i].Text = otl.Text;
                            Caption_CHBs[i].Checked = otl.MyControl_visible;
                        }
                    }
                    if (c.GetType() == typeof(T_PicBox) && ((T_PicBox)c).MyControl_IDname == "Fup_Photo")
                    {
                        Photo = (T_PicBox)c;
                        if (File.Exists(Photo.Image_Location)) { set_image_on_control(Photo.Image_Location); }
                        Set_Source(PHOTO, Photo.DataSet, Photo.ExcelBinding, Photo.Dataset_Address, Photo.ExcelBinding_ColumnIndex);
                    }
                }

                panel_preview.Controls.Add(ActivePanel);
                MyFunctions.ADD_HANDLER(MyPb, ActivePanel);
                ShowUserProfile_SizeChanged(sender, e);
            }
            catch (Exception err)
            {
                Form1.mainobj.Message_Box_Log(err.Message);
            }
            _LoadingRunning = false;
        }

        /// <summary>
        /// Shows a field's source as the side's item has it: a series by its name, an Excel column
        /// by its index.
        /// </summary>
        private void Set_Source(int i, bool series, bool excel, string series_name, int column)
        {
            Barcode_Software.ComboBox ds = Collection_of_DataSource_ComboBoxs[i];
            if (series)
                ds.SelectedItem = FillUserProfile_SourceMode.Series;
            else if (excel && ds.Items.Contains(FillUserProfile_SourceMode.Excel))
                ds.SelectedItem = FillUserProfile_SourceMode.Excel;
            else
                return;
            if (series)
                Dataset_ComboBoxs[i].SelectedItem = series_name;
            else if (column < Dataset_ComboBoxs[i].Items.Count)
                Dataset_ComboBoxs[i].SelectedIndex = column;
        }

        /// <summary>
        /// Title ... photo: same as the name field's source switch (comboBox1_SelectedIndexChanged).
        /// </summary>
        private void DS_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int i = Collection_of_DataSource_ComboBoxs.IndexOf((Barcode_Software.ComboBox)sender);
                FillUserProfile_SourceMode mode = (FillUserProfile_SourceMode)Collection_of_DataSource_ComboBoxs[i].SelectedItem;
                Barcode_Software.ComboBox cb = Dataset_ComboBoxs[i];
                View_Buttons[i].Enabled = mode != FillUserProfile_SourceMode.Manual;
                cb.Enabled = mode != FillUserProfile_SourceMode.Manual;
                if (mode == FillUserProfile_SourceMode.Series)
                    Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref cb, false, i != PHOTO);
                if (mode == FillUserProfile_SourceMode.Manual)
                    cb.SelectedIndex = -1;
                if (mode == FillUserProfile_SourceMode.Excel)
                    ExcelBatching.Help_Populate_Excel_ComboBox(ref cb);
                if (i == PHOTO) { return; }
                Value_TBs[i].Enabled = mode == FillUserProfile_SourceMode.Manual;
                Value_TB_Handlers[i](sender, e);
            }
            catch (Exception err)
            {
                Form1.mainobj.Message_Box_Log(err.Message);
            }
        }

        /// <summary>
        /// A chosen series or Excel column shows its first value in the field and binds the field's
        /// item to it.
        /// </summary>
        private void Dataset_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning) { return; }
            try
            {
                int i = Dataset_ComboBoxs.IndexOf((Barcode_Software.ComboBox)sender);
                Barcode_Software.ComboBox cb = Dataset_ComboBoxs[i];
                if (cb.SelectedIndex == -1) { return; }
                FillUserProfile_SourceMode mode = (FillUserProfile_SourceMode)Collection_of_DataSource_ComboBoxs[i].SelectedItem;
                string value = mode == FillUserProfile_SourceMode.Excel
                    ? ExcelBatching.Get_ExcelColumns_Value(cb.SelectedIndex, 0)
                    : MyFunctions.Get_First_Value_Of_Dataset(cb.SelectedItem.ToString());
                if (i != PHOTO)
                {
                    _LoadingRunning = true;
                    Value_TBs[i].Text = value;
                    _LoadingRunning = false;
                    Value_TB_Handlers[i](sender, e);
                }
                else if (File.Exists(value))
                {
                    set_image_on_control(value);
                    Change_Value(value, "Fup_Photo", mode, cb.SelectedItem.ToString(), cb.SelectedIndex, false);
                }
            }
            catch (Exception err)
            {
                _LoadingRunning = false;
                Form1.mainobj.Message_Box_Log(err.Message);
            }
        }

        /// <summary>
        /// Shows the Excel sheet in use; a change to its first row or data lists the columns again.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            try
            {
                if (ExcelBatching.MyExcel_Table == null)
                {
                    Form1.mainobj.Message_Box_Show("Please browse excel file.");
                    return;
                }
                ViewExcelBindTable aw = new ViewExcelBindTable();
                aw.ReadOnly_List = false;
                aw.ExcelBatching_Table = ExcelBatching.MyExcel_Table.Copy();
                aw.ShowDialog(this);
                if (aw.FirstRowModify || aw.Data_Modify)
                {
                    Excel_Columns_Header_Update();
                }
                aw.Dispose();
            }
            catch (Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// A column added to the sheet (image paths) is offered in every field bound to Excel.
        /// </summary>
        public void Add_Col_str_In_All_Columns(string col_name)
        {
            for (int i = 0; i < Dataset_ComboBoxs.Count; i++)
            {
                if (Collection_of_DataSource_ComboBoxs[i].SelectedIndex == (int)FillUserProfile_SourceMode.Excel && !Dataset_ComboBoxs[i].Items.Contains(col_name))
                    Dataset_ComboBoxs[i].Items.Add(col_name);
            }
        }

        /// <summary>
        /// After OK the caption choices are kept for the next time the dialog opens.
        /// </summary>
        private void ShowUserProfile_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK) { return; }
            SUP_chb_ddr_intialize.chb_showlabel_name = SUP_chb_showlable_name.Checked;
            SUP_chb_ddr_intialize.chb_showlabel_position = SUP_chb_showlable_position.Checked;
            SUP_chb_ddr_intialize.chb_showlable_company = SUP_chb_showlable_company.Checked;
            SUP_chb_ddr_intialize.chb_showlabel_slogen = SUP_chb_showlable_slogan.Checked;
            SUP_chb_ddr_intialize.chb_showlable_address = SUP_chb_showlable_address.Checked;
            SUP_chb_ddr_intialize.chb_showlabel_phone = SUP_chb_showlable_phone.Checked;
            SUP_chb_ddr_intialize.chb_showlabel_faxno = SUP_chb_showlable_Fax_no.Checked;
            SUP_chb_ddr_intialize.chb_showlabel_emailid = SUP_chb_showlable_emailid.Checked;
            SUP_chb_ddr_intialize.chb_showlable_website = SUP_chb_showlable_website.Checked;
            SUP_chb_ddr_intialize.chb_showlable_uniqueno = SUP_chb_showlable_uniqueno.Checked;
        }
    }
}
