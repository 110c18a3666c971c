namespace Project_ID_Card_Part1
{
    partial class ShowUserProfile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.textBox_excel_path = new System.Windows.Forms.TextBox();
            this.button_browse_excel = new System.Windows.Forms.Button();
            this.button_view_excel_data = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SUP_chb_name = new System.Windows.Forms.CheckBox();
            this.txt_lb_name = new System.Windows.Forms.TextBox();
            this.SUP_chb_showlable_name = new System.Windows.Forms.CheckBox();
            this.Name_TB = new System.Windows.Forms.TextBox();
            this.Name_DS_comboBox = new Barcode_Software.ComboBox();
            this.Name_Dataset_comboBox = new Barcode_Software.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.SUP_chb_Position = new System.Windows.Forms.CheckBox();
            this.txt_lb_position = new System.Windows.Forms.TextBox();
            this.SUP_chb_showlable_position = new System.Windows.Forms.CheckBox();
            this.Title_TB = new System.Windows.Forms.TextBox();
            this.Title_DS_comboBox = new Barcode_Software.ComboBox();
            this.Title_Dataset_comboBox = new Barcode_Software.ComboBox();
            this.button6 = new System.Windows.Forms.Button();
            this.SUP_chb_Company = new System.Windows.Forms.CheckBox();
            this.txt_lb_company = new System.Windows.Forms.TextBox();
            this.SUP_chb_showlable_company = new System.Windows.Forms.CheckBox();
            this.CompanyName_TB = new System.Windows.Forms.TextBox();
            this.CompanyName_DS_comboBox = new Barcode_Software.ComboBox();
            this.Company_Dataset_comboBox = new Barcode_Software.ComboBox();
            this.button7 = new System.Windows.Forms.Button();
            this.SUP_chb_slogen = new System.Windows.Forms.CheckBox();
            this.txt_lb_slogen = new System.Windows.Forms.TextBox();
            this.SUP_chb_showlable_slogan = new System.Windows.Forms.CheckBox();
            this.CompanySlogan_TB = new System.Windows.Forms.TextBox();
            this.CompanySlogan_DS_comboBox = new Barcode_Software.ComboBox();
            this.CompanySlogan_Dataset_comboBox = new Barcode_Software.ComboBox();
            this.button8 = new System.Windows.Forms.Button();
            this.SUP_chb_address = new System.Windows.Forms.CheckBox();
            this.txt_lb_address = new System.Windows.Forms.TextBox();
            this.SUP_chb_showlable_address = new System.Windows.Forms.CheckBox();
            this.Address_TB = new System.Windows.Forms.TextBox();
            this.Address_DS_comboBox = new Barcode_Software.ComboBox();
            this.Address_Dataset_comboBox = new Barcode_Software.ComboBox();
            this.button9 = new System.Windows.Forms.Button();
            this.SUP_chb_phone = new System.Windows.Forms.CheckBox();
            this.txt_lb_phone = new System.Windows.Forms.TextBox();
            this.SUP_chb_showlable_phone = new System.Windows.Forms.CheckBox();
            this.Phone_TB = new System.Windows.Forms.TextBox();
            this.Phone_DS_comboBox = new Barcode_Software.ComboBox();
            this.Phone_Dataset_comboBox = new Barcode_Software.ComboBox();
            this.button10 = new System.Windows.Forms.Button();
            this.SUP_chb_faxno = new System.Windows.Forms.CheckBox();
            this.txt_lb_faxno = new System.Windows.Forms.TextBox();
            this.SUP_chb_showlable_Fax_no = new System.Windows.Forms.CheckBox();
            this.Fax_TB = new System.Windows.Forms.TextBox();
            this.Fax_DS_comboBox = new Barcode_Software.ComboBox();
            this.Fax_Dataset_comboBox = new Barcode_Software.ComboBox();
            this.button11 = new System.Windows.Forms.Button();
            this.SUP_chb_emailid = new System.Windows.Forms.CheckBox();
            this.txt_lb_emailid = new System.Windows.Forms.TextBox();
            this.SUP_chb_showlable_emailid = new System.Windows.Forms.CheckBox();
            this.Email_TB = new System.Windows.Forms.TextBox();
            this.Email_DS_comboBox = new Barcode_Software.ComboBox();
            this.Email_Dataset_comboBox = new Barcode_Software.ComboBox();
            this.button12 = new System.Windows.Forms.Button();
            this.SUP_chb_website = new System.Windows.Forms.CheckBox();
            this.txt_lb_website = new System.Windows.Forms.TextBox();
            this.SUP_chb_showlable_website = new System.Windows.Forms.CheckBox();
            this.Website_TB = new System.Windows.Forms.TextBox();
            this.Website_DS_comboBox = new Barcode_Software.ComboBox();
            this.Website_Dataset_comboBox = new Barcode_Software.ComboBox();
            this.button13 = new System.Windows.Forms.Button();
            this.SUP_chb_uniqueno = new System.Windows.Forms.CheckBox();
            this.txt_lb_uniqueno = new System.Windows.Forms.TextBox();
            this.SUP_chb_showlable_uniqueno = new System.Windows.Forms.CheckBox();
            this.Unique_TB = new System.Windows.Forms.TextBox();
            this.Unique_DS_comboBox = new Barcode_Software.ComboBox();
            this.Unique_Dataset_comboBox = new Barcode_Software.ComboBox();
            this.button14 = new System.Windows.Forms.Button();
            this.groupBox_photo = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Photo_DS_comboBox = new Barcode_Software.ComboBox();
            this.Photo_Dataset_comboBox = new Barcode_Software.ComboBox();
            this.button16 = new System.Windows.Forms.Button();
            this.textBox_photo = new System.Windows.Forms.TextBox();
            this.button15 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.btn_camera = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button_view_excel_data_2 = new System.Windows.Forms.Button();
            this.button_Help = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label_temp_font = new System.Windows.Forms.Label();
            this.groupBox_preview = new System.Windows.Forms.GroupBox();
            this.panel_preview = new System.Windows.Forms.Panel();
            this.groupBox_photo.SuspendLayout();
            this.groupBox_preview.SuspendLayout();
            this.panel_preview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(8, 10);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "Use Excel file";
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // textBox_excel_path
            // 
            this.textBox_excel_path.Enabled = false;
            this.textBox_excel_path.Location = new System.Drawing.Point(110, 8);
            this.textBox_excel_path.Name = "textBox_excel_path";
            this.textBox_excel_path.ReadOnly = true;
            this.textBox_excel_path.Size = new System.Drawing.Size(330, 20);
            this.textBox_excel_path.TabIndex = 1;
            // 
            // button_browse_excel
            // 
            this.button_browse_excel.Enabled = false;
            this.button_browse_excel.Location = new System.Drawing.Point(446, 6);
            this.button_browse_excel.Name = "button_browse_excel";
            this.button_browse_excel.Size = new System.Drawing.Size(80, 24);
            this.button_browse_excel.TabIndex = 2;
            this.button_browse_excel.Text = "Browse...";
            this.button_browse_excel.Click += new System.EventHandler(this.button18_Click);
            // 
            // button_view_excel_data
            // 
            this.button_view_excel_data.Enabled = false;
            this.button_view_excel_data.Location = new System.Drawing.Point(532, 6);
            this.button_view_excel_data.Name = "button_view_excel_data";
            this.button_view_excel_data.Size = new System.Drawing.Size(100, 24);
            this.button_view_excel_data.TabIndex = 3;
            this.button_view_excel_data.Text = "View Excel Data";
            this.button_view_excel_data.Click += new System.EventHandler(this.button19_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 42);
            this.label1.Name = "label1";
            this.label1.TabIndex = 4;
            this.label1.Text = "Show / Caption";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(162, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 5;
            this.label2.Text = "Value";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(368, 42);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "Source";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(452, 42);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Series / Excel column";
            // 
            // SUP_chb_name
            // 
            this.SUP_chb_name.Location = new System.Drawing.Point(8, 63);
            this.SUP_chb_name.Name = "SUP_chb_name";
            this.SUP_chb_name.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_name.TabIndex = 8;
            this.SUP_chb_name.CheckedChanged += new System.EventHandler(this.SUP_chb_name_CheckedChanged);
            // 
            // txt_lb_name
            // 
            this.txt_lb_name.Location = new System.Drawing.Point(28, 60);
            this.txt_lb_name.Name = "txt_lb_name";
            this.txt_lb_name.Size = new System.Drawing.Size(110, 20);
            this.txt_lb_name.TabIndex = 9;
            this.txt_lb_name.TextChanged += new System.EventHandler(this.txt_lb_name_TextChanged);
            this.txt_lb_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // SUP_chb_showlable_name
            // 
            this.SUP_chb_showlable_name.Location = new System.Drawing.Point(142, 63);
            this.SUP_chb_showlable_name.Name = "SUP_chb_showlable_name";
            this.SUP_chb_showlable_name.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_showlable_name.TabIndex = 10;
            this.SUP_chb_showlable_name.CheckedChanged += new System.EventHandler(this.SUP_chb_showlable_name_CheckedChanged);
            // 
            // Name_TB
            // 
            this.Name_TB.Location = new System.Drawing.Point(162, 60);
            this.Name_TB.Name = "Name_TB";
            this.Name_TB.Size = new System.Drawing.Size(200, 20);
            this.Name_TB.TabIndex = 11;
            this.Name_TB.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.Name_TB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // Name_DS_comboBox
            // 
            this.Name_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Name_DS_comboBox.Location = new System.Drawing.Point(368, 60);
            this.Name_DS_comboBox.Name = "Name_DS_comboBox";
            this.Name_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Name_DS_comboBox.TabIndex = 12;
            this.Name_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Name_Dataset_comboBox
            // 
            this.Name_Dataset_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Name_Dataset_comboBox.Enabled = false;
            this.Name_Dataset_comboBox.Location = new System.Drawing.Point(452, 60);
            this.Name_Dataset_comboBox.Name = "Name_Dataset_comboBox";
            this.Name_Dataset_comboBox.Size = new System.Drawing.Size(150, 21);
            this.Name_Dataset_comboBox.TabIndex = 13;
            this.Name_Dataset_comboBox.SelectedIndexChanged += new System.EventHandler(this.Dataset_comboBox_SelectedIndexChanged);
            // 
            // button5
            // 
            this.button5.Enabled = false;
            this.button5.Location = new System.Drawing.Point(606, 59);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(26, 23);
            this.button5.TabIndex = 14;
            this.button5.Text = "...";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // SUP_chb_Position
            // 
            this.SUP_chb_Position.Location = new System.Drawing.Point(8, 91);
            this.SUP_chb_Position.Name = "SUP_chb_Position";
            this.SUP_chb_Position.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_Position.TabIndex = 15;
            this.SUP_chb_Position.CheckedChanged += new System.EventHandler(this.SUP_chb_Position_CheckedChanged);
            // 
            // txt_lb_position
            // 
            this.txt_lb_position.Location = new System.Drawing.Point(28, 88);
            this.txt_lb_position.Name = "txt_lb_position";
            this.txt_lb_position.Size = new System.Drawing.Size(110, 20);
            this.txt_lb_position.TabIndex = 16;
            this.txt_lb_position.TextChanged += new System.EventHandler(this.txt_lb_position_TextChanged);
            this.txt_lb_position.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // SUP_chb_showlable_position
            // 
            this.SUP_chb_showlable_position.Location = new System.Drawing.Point(142, 91);
            this.SUP_chb_showlable_position.Name = "SUP_chb_showlable_position";
            this.SUP_chb_showlable_position.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_showlable_position.TabIndex = 17;
            this.SUP_chb_showlable_position.CheckedChanged += new System.EventHandler(this.SUP_chb_showlable_position_CheckedChanged);
            // 
            // Title_TB
            // 
            this.Title_TB.Location = new System.Drawing.Point(162, 88);
            this.Title_TB.Name = "Title_TB";
            this.Title_TB.Size = new System.Drawing.Size(200, 20);
            this.Title_TB.TabIndex = 18;
            this.Title_TB.TextChanged += new System.EventHandler(this.Title_TB_TextChanged);
            this.Title_TB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // Title_DS_comboBox
            // 
            this.Title_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Title_DS_comboBox.Location = new System.Drawing.Point(368, 88);
            this.Title_DS_comboBox.Name = "Title_DS_comboBox";
            this.Title_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Title_DS_comboBox.TabIndex = 19;
            this.Title_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.DS_comboBox_SelectedIndexChanged);
            // 
            // Title_Dataset_comboBox
            // 
            this.Title_Dataset_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Title_Dataset_comboBox.Enabled = false;
            this.Title_Dataset_comboBox.Location = new System.Drawing.Point(452, 88);
            this.Title_Dataset_comboBox.Name = "Title_Dataset_comboBox";
            this.Title_Dataset_comboBox.Size = new System.Drawing.Size(150, 21);
            this.Title_Dataset_comboBox.TabIndex = 20;
            this.Title_Dataset_comboBox.SelectedIndexChanged += new System.EventHandler(this.Dataset_comboBox_SelectedIndexChanged);
            // 
            // button6
            // 
            this.button6.Enabled = false;
            this.button6.Location = new System.Drawing.Point(606, 87);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(26, 23);
            this.button6.TabIndex = 21;
            this.button6.Text = "...";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // SUP_chb_Company
            // 
            this.SUP_chb_Company.Location = new System.Drawing.Point(8, 119);
            this.SUP_chb_Company.Name = "SUP_chb_Company";
            this.SUP_chb_Company.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_Company.TabIndex = 22;
            this.SUP_chb_Company.CheckedChanged += new System.EventHandler(this.SUP_chb_Company_CheckedChanged);
            // 
            // txt_lb_company
            // 
            this.txt_lb_company.Location = new System.Drawing.Point(28, 116);
            this.txt_lb_company.Name = "txt_lb_company";
            this.txt_lb_company.Size = new System.Drawing.Size(110, 20);
            this.txt_lb_company.TabIndex = 23;
            this.txt_lb_company.TextChanged += new System.EventHandler(this.txt_lb_company_TextChanged);
            this.txt_lb_company.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // SUP_chb_showlable_company
            // 
            this.SUP_chb_showlable_company.Location = new System.Drawing.Point(142, 119);
            this.SUP_chb_showlable_company.Name = "SUP_chb_showlable_company";
            this.SUP_chb_showlable_company.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_showlable_company.TabIndex = 24;
            this.SUP_chb_showlable_company.CheckedChanged += new System.EventHandler(this.SUP_chb_showlable_company_CheckedChanged);
            // 
            // CompanyName_TB
            // 
            this.CompanyName_TB.Location = new System.Drawing.Point(162, 116);
            this.CompanyName_TB.Name = "CompanyName_TB";
            this.CompanyName_TB.Size = new System.Drawing.Size(200, 20);
            this.CompanyName_TB.TabIndex = 25;
            this.CompanyName_TB.TextChanged += new System.EventHandler(this.CompanyName_TB_TextChanged);
            this.CompanyName_TB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // CompanyName_DS_comboBox
            // 
            this.CompanyName_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CompanyName_DS_comboBox.Location = new System.Drawing.Point(368, 116);
            this.CompanyName_DS_comboBox.Name = "CompanyName_DS_comboBox";
            this.CompanyName_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.CompanyName_DS_comboBox.TabIndex = 26;
            this.CompanyName_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.DS_comboBox_SelectedIndexChanged);
            // 
            // Company_Dataset_comboBox
            // 
            this.Company_Dataset_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Company_Dataset_comboBox.Enabled = false;
            this.Company_Dataset_comboBox.Location = new System.Drawing.Point(452, 116);
            this.Company_Dataset_comboBox.Name = "Company_Dataset_comboBox";
            this.Company_Dataset_comboBox.Size = new System.Drawing.Size(150, 21);
            this.Company_Dataset_comboBox.TabIndex = 27;
            this.Company_Dataset_comboBox.SelectedIndexChanged += new System.EventHandler(this.Dataset_comboBox_SelectedIndexChanged);
            // 
            // button7
            // 
            this.button7.Enabled = false;
            this.button7.Location = new System.Drawing.Point(606, 115);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(26, 23);
            this.button7.TabIndex = 28;
            this.button7.Text = "...";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // SUP_chb_slogen
            // 
            this.SUP_chb_slogen.Location = new System.Drawing.Point(8, 147);
            this.SUP_chb_slogen.Name = "SUP_chb_slogen";
            this.SUP_chb_slogen.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_slogen.TabIndex = 29;
            this.SUP_chb_slogen.CheckedChanged += new System.EventHandler(this.SUP_chb_slogen_CheckedChanged);
            // 
            // txt_lb_slogen
            // 
            this.txt_lb_slogen.Location = new System.Drawing.Point(28, 144);
            this.txt_lb_slogen.Name = "txt_lb_slogen";
            this.txt_lb_slogen.Size = new System.Drawing.Size(110, 20);
            this.txt_lb_slogen.TabIndex = 30;
            this.txt_lb_slogen.TextChanged += new System.EventHandler(this.txt_lb_slogen_TextChanged);
            this.txt_lb_slogen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // SUP_chb_showlable_slogan
            // 
            this.SUP_chb_showlable_slogan.Location = new System.Drawing.Point(142, 147);
            this.SUP_chb_showlable_slogan.Name = "SUP_chb_showlable_slogan";
            this.SUP_chb_showlable_slogan.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_showlable_slogan.TabIndex = 31;
            this.SUP_chb_showlable_slogan.CheckedChanged += new System.EventHandler(this.SUP_chb_showlable_slogan_CheckedChanged);
            // 
            // CompanySlogan_TB
            // 
            this.CompanySlogan_TB.Location = new System.Drawing.Point(162, 144);
            this.CompanySlogan_TB.Name = "CompanySlogan_TB";
            this.CompanySlogan_TB.Size = new System.Drawing.Size(200, 20);
            this.CompanySlogan_TB.TabIndex = 32;
            this.CompanySlogan_TB.TextChanged += new System.EventHandler(this.CompanySlogan_TB_TextChanged);
            this.CompanySlogan_TB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // CompanySlogan_DS_comboBox
            // 
            this.CompanySlogan_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CompanySlogan_DS_comboBox.Location = new System.Drawing.Point(368, 144);
            this.CompanySlogan_DS_comboBox.Name = "CompanySlogan_DS_comboBox";
            this.CompanySlogan_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.CompanySlogan_DS_comboBox.TabIndex = 33;
            this.CompanySlogan_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.DS_comboBox_SelectedIndexChanged);
            // 
            // CompanySlogan_Dataset_comboBox
            // 
            this.CompanySlogan_Dataset_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CompanySlogan_Dataset_comboBox.Enabled = false;
            this.CompanySlogan_Dataset_comboBox.Location = new System.Drawing.Point(452, 144);
            this.CompanySlogan_Dataset_comboBox.Name = "CompanySlogan_Dataset_comboBox";
            this.CompanySlogan_Dataset_comboBox.Size = new System.Drawing.Size(150, 21);
            this.CompanySlogan_Dataset_comboBox.TabIndex = 34;
            this.CompanySlogan_Dataset_comboBox.SelectedIndexChanged += new System.EventHandler(this.Dataset_comboBox_SelectedIndexChanged);
            // 
            // button8
            // 
            this.button8.Enabled = false;
            this.button8.Location = new System.Drawing.Point(606, 143);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(26, 23);
            this.button8.TabIndex = 35;
            this.button8.Text = "...";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // SUP_chb_address
            // 
            this.SUP_chb_address.Location = new System.Drawing.Point(8, 175);
            this.SUP_chb_address.Name = "SUP_chb_address";
            this.SUP_chb_address.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_address.TabIndex = 36;
            this.SUP_chb_address.CheckedChanged += new System.EventHandler(this.SUP_chb_address_CheckedChanged);
            // 
            // txt_lb_address
            // 
            this.txt_lb_address.Location = new System.Drawing.Point(28, 172);
            this.txt_lb_address.Name = "txt_lb_address";
            this.txt_lb_address.Size = new System.Drawing.Size(110, 20);
            this.txt_lb_address.TabIndex = 37;
            this.txt_lb_address.TextChanged += new System.EventHandler(this.txt_lb_address_TextChanged);
            this.txt_lb_address.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // SUP_chb_showlable_address
            // 
            this.SUP_chb_showlable_address.Location = new System.Drawing.Point(142, 175);
            this.SUP_chb_showlable_address.Name = "SUP_chb_showlable_address";
            this.SUP_chb_showlable_address.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_showlable_address.TabIndex = 38;
            this.SUP_chb_showlable_address.CheckedChanged += new System.EventHandler(this.SUP_chb_showlable_address_CheckedChanged);
            // 
            // Address_TB
            // 
            this.Address_TB.Location = new System.Drawing.Point(162, 172);
            this.Address_TB.Name = "Address_TB";
            this.Address_TB.Size = new System.Drawing.Size(200, 20);
            this.Address_TB.TabIndex = 39;
            this.Address_TB.TextChanged += new System.EventHandler(this.Address_TB_TextChanged);
            this.Address_TB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // Address_DS_comboBox
            // 
            this.Address_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Address_DS_comboBox.Location = new System.Drawing.Point(368, 172);
            this.Address_DS_comboBox.Name = "Address_DS_comboBox";
            this.Address_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Address_DS_comboBox.TabIndex = 40;
            this.Address_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.DS_comboBox_SelectedIndexChanged);
            // 
            // Address_Dataset_comboBox
            // 
            this.Address_Dataset_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Address_Dataset_comboBox.Enabled = false;
            this.Address_Dataset_comboBox.Location = new System.Drawing.Point(452, 172);
            this.Address_Dataset_comboBox.Name = "Address_Dataset_comboBox";
            this.Address_Dataset_comboBox.Size = new System.Drawing.Size(150, 21);
            this.Address_Dataset_comboBox.TabIndex = 41;
            this.Address_Dataset_comboBox.SelectedIndexChanged += new System.EventHandler(this.Dataset_comboBox_SelectedIndexChanged);
            // 
            // button9
            // 
            this.button9.Enabled = false;
            this.button9.Location = new System.Drawing.Point(606, 171);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(26, 23);
            this.button9.TabIndex = 42;
            this.button9.Text = "...";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // SUP_chb_phone
            // 
            this.SUP_chb_phone.Location = new System.Drawing.Point(8, 203);
            this.SUP_chb_phone.Name = "SUP_chb_phone";
            this.SUP_chb_phone.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_phone.TabIndex = 43;
            this.SUP_chb_phone.CheckedChanged += new System.EventHandler(this.SUP_chb_phone_CheckedChanged);
            // 
            // txt_lb_phone
            // 
            this.txt_lb_phone.Location = new System.Drawing.Point(28, 200);
            this.txt_lb_phone.Name = "txt_lb_phone";
            this.txt_lb_phone.Size = new System.Drawing.Size(110, 20);
            this.txt_lb_phone.TabIndex = 44;
            this.txt_lb_phone.TextChanged += new System.EventHandler(this.txt_lb_phone_TextChanged);
            this.txt_lb_phone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // SUP_chb_showlable_phone
            // 
            this.SUP_chb_showlable_phone.Location = new System.Drawing.Point(142, 203);
            this.SUP_chb_showlable_phone.Name = "SUP_chb_showlable_phone";
            this.SUP_chb_showlable_phone.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_showlable_phone.TabIndex = 45;
            this.SUP_chb_showlable_phone.CheckedChanged += new System.EventHandler(this.SUP_chb_showlable_phone_CheckedChanged);
            // 
            // Phone_TB
            // 
            this.Phone_TB.Location = new System.Drawing.Point(162, 200);
            this.Phone_TB.Name = "Phone_TB";
            this.Phone_TB.Size = new System.Drawing.Size(200, 20);
            this.Phone_TB.TabIndex = 46;
            this.Phone_TB.TextChanged += new System.EventHandler(this.Phone_TB_TextChanged);
            this.Phone_TB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // Phone_DS_comboBox
            // 
            this.Phone_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Phone_DS_comboBox.Location = new System.Drawing.Point(368, 200);
            this.Phone_DS_comboBox.Name = "Phone_DS_comboBox";
            this.Phone_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Phone_DS_comboBox.TabIndex = 47;
            this.Phone_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.DS_comboBox_SelectedIndexChanged);
            // 
            // Phone_Dataset_comboBox
            // 
            this.Phone_Dataset_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Phone_Dataset_comboBox.Enabled = false;
            this.Phone_Dataset_comboBox.Location = new System.Drawing.Point(452, 200);
            this.Phone_Dataset_comboBox.Name = "Phone_Dataset_comboBox";
            this.Phone_Dataset_comboBox.Size = new System.Drawing.Size(150, 21);
            this.Phone_Dataset_comboBox.TabIndex = 48;
            this.Phone_Dataset_comboBox.SelectedIndexChanged += new System.EventHandler(this.Dataset_comboBox_SelectedIndexChanged);
            // 
            // button10
            // 
            this.button10.Enabled = false;
            this.button10.Location = new System.Drawing.Point(606, 199);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(26, 23);
            this.button10.TabIndex = 49;
            this.button10.Text = "...";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // SUP_chb_faxno
            // 
            this.SUP_chb_faxno.Location = new System.Drawing.Point(8, 231);
            this.SUP_chb_faxno.Name = "SUP_chb_faxno";
            this.SUP_chb_faxno.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_faxno.TabIndex = 50;
            this.SUP_chb_faxno.CheckedChanged += new System.EventHandler(this.SUP_chb_faxno_CheckedChanged);
            // 
            // txt_lb_faxno
            // 
            this.txt_lb_faxno.Location = new System.Drawing.Point(28, 228);
            this.txt_lb_faxno.Name = "txt_lb_faxno";
            this.txt_lb_faxno.Size = new System.Drawing.Size(110, 20);
            this.txt_lb_faxno.TabIndex = 51;
            this.txt_lb_faxno.TextChanged += new System.EventHandler(this.txt_lb_faxno_TextChanged);
            this.txt_lb_faxno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // SUP_chb_showlable_Fax_no
            // 
            this.SUP_chb_showlable_Fax_no.Location = new System.Drawing.Point(142, 231);
            this.SUP_chb_showlable_Fax_no.Name = "SUP_chb_showlable_Fax_no";
            this.SUP_chb_showlable_Fax_no.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_showlable_Fax_no.TabIndex = 52;
            this.SUP_chb_showlable_Fax_no.CheckedChanged += new System.EventHandler(this.SUP_chb_showlable_Fax_no_CheckedChanged);
            // 
            // Fax_TB
            // 
            this.Fax_TB.Location = new System.Drawing.Point(162, 228);
            this.Fax_TB.Name = "Fax_TB";
            this.Fax_TB.Size = new System.Drawing.Size(200, 20);
            this.Fax_TB.TabIndex = 53;
            this.Fax_TB.TextChanged += new System.EventHandler(this.Fax_TB_TextChanged);
            this.Fax_TB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // Fax_DS_comboBox
            // 
            this.Fax_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Fax_DS_comboBox.Location = new System.Drawing.Point(368, 228);
            this.Fax_DS_comboBox.Name = "Fax_DS_comboBox";
            this.Fax_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Fax_DS_comboBox.TabIndex = 54;
            this.Fax_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.DS_comboBox_SelectedIndexChanged);
            // 
            // Fax_Dataset_comboBox
            // 
            this.Fax_Dataset_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Fax_Dataset_comboBox.Enabled = false;
            this.Fax_Dataset_comboBox.Location = new System.Drawing.Point(452, 228);
            this.Fax_Dataset_comboBox.Name = "Fax_Dataset_comboBox";
            this.Fax_Dataset_comboBox.Size = new System.Drawing.Size(150, 21);
            this.Fax_Dataset_comboBox.TabIndex = 55;
            this.Fax_Dataset_comboBox.SelectedIndexChanged += new System.EventHandler(this.Dataset_comboBox_SelectedIndexChanged);
            // 
            // button11
            // 
            this.button11.Enabled = false;
            this.button11.Location = new System.Drawing.Point(606, 227);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(26, 23);
            this.button11.TabIndex = 56;
            this.button11.Text = "...";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // SUP_chb_emailid
            // 
            this.SUP_chb_emailid.Location = new System.Drawing.Point(8, 259);
            this.SUP_chb_emailid.Name = "SUP_chb_emailid";
            this.SUP_chb_emailid.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_emailid.TabIndex = 57;
            this.SUP_chb_emailid.CheckedChanged += new System.EventHandler(this.SUP_chb_emailid_CheckedChanged);
            // 
            // txt_lb_emailid
            // 
            this.txt_lb_emailid.Location = new System.Drawing.Point(28, 256);
            this.txt_lb_emailid.Name = "txt_lb_emailid";
            this.txt_lb_emailid.Size = new System.Drawing.Size(110, 20);
            this.txt_lb_emailid.TabIndex = 58;
            this.txt_lb_emailid.TextChanged += new System.EventHandler(this.txt_lb_emailid_TextChanged);
            this.txt_lb_emailid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // SUP_chb_showlable_emailid
            // 
            this.SUP_chb_showlable_emailid.Location = new System.Drawing.Point(142, 259);
            this.SUP_chb_showlable_emailid.Name = "SUP_chb_showlable_emailid";
            this.SUP_chb_showlable_emailid.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_showlable_emailid.TabIndex = 59;
            this.SUP_chb_showlable_emailid.CheckedChanged += new System.EventHandler(this.SUP_chb_showlable_emailid_CheckedChanged);
            // 
            // Email_TB
            // 
            this.Email_TB.Location = new System.Drawing.Point(162, 256);
            this.Email_TB.Name = "Email_TB";
            this.Email_TB.Size = new System.Drawing.Size(200, 20);
            this.Email_TB.TabIndex = 60;
            this.Email_TB.TextChanged += new System.EventHandler(this.Email_TB_TextChanged);
            this.Email_TB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // Email_DS_comboBox
            // 
            this.Email_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Email_DS_comboBox.Location = new System.Drawing.Point(368, 256);
            this.Email_DS_comboBox.Name = "Email_DS_comboBox";
            this.Email_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Email_DS_comboBox.TabIndex = 61;
            this.Email_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.DS_comboBox_SelectedIndexChanged);
            // 
            // Email_Dataset_comboBox
            // 
            this.Email_Dataset_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Email_Dataset_comboBox.Enabled = false;
            this.Email_Dataset_comboBox.Location = new System.Drawing.Point(452, 256);
            this.Email_Dataset_comboBox.Name = "Email_Dataset_comboBox";
            this.Email_Dataset_comboBox.Size = new System.Drawing.Size(150, 21);
            this.Email_Dataset_comboBox.TabIndex = 62;
            this.Email_Dataset_comboBox.SelectedIndexChanged += new System.EventHandler(this.Dataset_comboBox_SelectedIndexChanged);
            // 
            // button12
            // 
            this.button12.Enabled = false;
            this.button12.Location = new System.Drawing.Point(606, 255);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(26, 23);
            this.button12.TabIndex = 63;
            this.button12.Text = "...";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // SUP_chb_website
            // 
            this.SUP_chb_website.Location = new System.Drawing.Point(8, 287);
            this.SUP_chb_website.Name = "SUP_chb_website";
            this.SUP_chb_website.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_website.TabIndex = 64;
            this.SUP_chb_website.CheckedChanged += new System.EventHandler(this.SUP_chb_website_CheckedChanged);
            // 
            // txt_lb_website
            // 
            this.txt_lb_website.Location = new System.Drawing.Point(28, 284);
            this.txt_lb_website.Name = "txt_lb_website";
            this.txt_lb_website.Size = new System.Drawing.Size(110, 20);
            this.txt_lb_website.TabIndex = 65;
            this.txt_lb_website.TextChanged += new System.EventHandler(this.txt_lb_website_TextChanged);
            this.txt_lb_website.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // SUP_chb_showlable_website
            // 
            this.SUP_chb_showlable_website.Location = new System.Drawing.Point(142, 287);
            this.SUP_chb_showlable_website.Name = "SUP_chb_showlable_website";
            this.SUP_chb_showlable_website.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_showlable_website.TabIndex = 66;
            this.SUP_chb_showlable_website.CheckedChanged += new System.EventHandler(this.SUP_chb_showlable_website_CheckedChanged);
            // 
            // Website_TB
            // 
            this.Website_TB.Location = new System.Drawing.Point(162, 284);
            this.Website_TB.Name = "Website_TB";
            this.Website_TB.Size = new System.Drawing.Size(200, 20);
            this.Website_TB.TabIndex = 67;
            this.Website_TB.TextChanged += new System.EventHandler(this.Website_TB_TextChanged);
            this.Website_TB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // Website_DS_comboBox
            // 
            this.Website_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Website_DS_comboBox.Location = new System.Drawing.Point(368, 284);
            this.Website_DS_comboBox.Name = "Website_DS_comboBox";
            this.Website_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Website_DS_comboBox.TabIndex = 68;
            this.Website_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.DS_comboBox_SelectedIndexChanged);
            // 
            // Website_Dataset_comboBox
            // 
            this.Website_Dataset_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Website_Dataset_comboBox.Enabled = false;
            this.Website_Dataset_comboBox.Location = new System.Drawing.Point(452, 284);
            this.Website_Dataset_comboBox.Name = "Website_Dataset_comboBox";
            this.Website_Dataset_comboBox.Size = new System.Drawing.Size(150, 21);
            this.Website_Dataset_comboBox.TabIndex = 69;
            this.Website_Dataset_comboBox.SelectedIndexChanged += new System.EventHandler(this.Dataset_comboBox_SelectedIndexChanged);
            // 
            // button13
            // 
            this.button13.Enabled = false;
            this.button13.Location = new System.Drawing.Point(606, 283);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(26, 23);
            this.button13.TabIndex = 70;
            this.button13.Text = "...";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // SUP_chb_uniqueno
            // 
            this.SUP_chb_uniqueno.Location = new System.Drawing.Point(8, 315);
            this.SUP_chb_uniqueno.Name = "SUP_chb_uniqueno";
            this.SUP_chb_uniqueno.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_uniqueno.TabIndex = 71;
            this.SUP_chb_uniqueno.CheckedChanged += new System.EventHandler(this.SUP_chb_uniqueno_CheckedChanged);
            // 
            // txt_lb_uniqueno
            // 
            this.txt_lb_uniqueno.Location = new System.Drawing.Point(28, 312);
            this.txt_lb_uniqueno.Name = "txt_lb_uniqueno";
            this.txt_lb_uniqueno.Size = new System.Drawing.Size(110, 20);
            this.txt_lb_uniqueno.TabIndex = 72;
            this.txt_lb_uniqueno.TextChanged += new System.EventHandler(this.txt_lb_uniqueno_TextChanged);
            this.txt_lb_uniqueno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // SUP_chb_showlable_uniqueno
            // 
            this.SUP_chb_showlable_uniqueno.Location = new System.Drawing.Point(142, 315);
            this.SUP_chb_showlable_uniqueno.Name = "SUP_chb_showlable_uniqueno";
            this.SUP_chb_showlable_uniqueno.Size = new System.Drawing.Size(15, 14);
            this.SUP_chb_showlable_uniqueno.TabIndex = 73;
            this.SUP_chb_showlable_uniqueno.CheckedChanged += new System.EventHandler(this.SUP_chb_showlable_uniqueno_CheckedChanged);
            // 
            // Unique_TB
            // 
            this.Unique_TB.Location = new System.Drawing.Point(162, 312);
            this.Unique_TB.Name = "Unique_TB";
            this.Unique_TB.Size = new System.Drawing.Size(200, 20);
            this.Unique_TB.TabIndex = 74;
            this.Unique_TB.TextChanged += new System.EventHandler(this.Unique_TB_TextChanged);
            this.Unique_TB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            // 
            // Unique_DS_comboBox
            // 
            this.Unique_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unique_DS_comboBox.Location = new System.Drawing.Point(368, 312);
            this.Unique_DS_comboBox.Name = "Unique_DS_comboBox";
            this.Unique_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Unique_DS_comboBox.TabIndex = 75;
            this.Unique_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.DS_comboBox_SelectedIndexChanged);
            // 
            // Unique_Dataset_comboBox
            // 
            this.Unique_Dataset_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unique_Dataset_comboBox.Enabled = false;
            this.Unique_Dataset_comboBox.Location = new System.Drawing.Point(452, 312);
            this.Unique_Dataset_comboBox.Name = "Unique_Dataset_comboBox";
            this.Unique_Dataset_comboBox.Size = new System.Drawing.Size(150, 21);
            this.Unique_Dataset_comboBox.TabIndex = 76;
            this.Unique_Dataset_comboBox.SelectedIndexChanged += new System.EventHandler(this.Dataset_comboBox_SelectedIndexChanged);
            // 
            // button14
            // 
            this.button14.Enabled = false;
            this.button14.Location = new System.Drawing.Point(606, 311);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(26, 23);
            this.button14.TabIndex = 77;
            this.button14.Text = "...";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // groupBox_photo
            // 
            this.groupBox_photo.Controls.Add(this.pictureBox1);
            this.groupBox_photo.Location = new System.Drawing.Point(162, 340);
            this.groupBox_photo.Name = "groupBox_photo";
            this.groupBox_photo.Size = new System.Drawing.Size(200, 120);
            this.groupBox_photo.TabIndex = 78;
            this.groupBox_photo.Text = "Photo";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(60, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 80);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 79;
            // 
            // Photo_DS_comboBox
            // 
            this.Photo_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Photo_DS_comboBox.Location = new System.Drawing.Point(368, 346);
            this.Photo_DS_comboBox.Name = "Photo_DS_comboBox";
            this.Photo_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Photo_DS_comboBox.TabIndex = 80;
            this.Photo_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.DS_comboBox_SelectedIndexChanged);
            // 
            // Photo_Dataset_comboBox
            // 
            this.Photo_Dataset_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Photo_Dataset_comboBox.Enabled = false;
            this.Photo_Dataset_comboBox.Location = new System.Drawing.Point(452, 346);
            this.Photo_Dataset_comboBox.Name = "Photo_Dataset_comboBox";
            this.Photo_Dataset_comboBox.Size = new System.Drawing.Size(150, 21);
            this.Photo_Dataset_comboBox.TabIndex = 81;
            this.Photo_Dataset_comboBox.SelectedIndexChanged += new System.EventHandler(this.Dataset_comboBox_SelectedIndexChanged);
            // 
            // button16
            // 
            this.button16.Enabled = false;
            this.button16.Location = new System.Drawing.Point(606, 345);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(26, 23);
            this.button16.TabIndex = 82;
            this.button16.Text = "...";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // textBox_photo
            // 
            this.textBox_photo.Location = new System.Drawing.Point(368, 374);
            this.textBox_photo.Name = "textBox_photo";
            this.textBox_photo.ReadOnly = true;
            this.textBox_photo.Size = new System.Drawing.Size(264, 20);
            this.textBox_photo.TabIndex = 83;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(368, 400);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(84, 24);
            this.button15.TabIndex = 84;
            this.button15.Text = "Browse...";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(458, 400);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(84, 24);
            this.button4.TabIndex = 85;
            this.button4.Text = "Remove";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btn_camera
            // 
            this.btn_camera.Location = new System.Drawing.Point(548, 400);
            this.btn_camera.Name = "btn_camera";
            this.btn_camera.Size = new System.Drawing.Size(84, 24);
            this.btn_camera.TabIndex = 86;
            this.btn_camera.Text = "Camera...";
            this.btn_camera.Click += new System.EventHandler(this.btn_camera_Click);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(8, 472);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(96, 26);
            this.button20.TabIndex = 87;
            this.button20.Text = "New Series...";
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // button_view_excel_data_2
            // 
            this.button_view_excel_data_2.Enabled = false;
            this.button_view_excel_data_2.Location = new System.Drawing.Point(110, 472);
            this.button_view_excel_data_2.Name = "button_view_excel_data_2";
            this.button_view_excel_data_2.Size = new System.Drawing.Size(96, 26);
            this.button_view_excel_data_2.TabIndex = 88;
            this.button_view_excel_data_2.Text = "Excel Data...";
            this.button_view_excel_data_2.Click += new System.EventHandler(this.button17_Click);
            // 
            // button_Help
            // 
            this.button_Help.Location = new System.Drawing.Point(212, 472);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new System.Drawing.Size(70, 26);
            this.button_Help.TabIndex = 89;
            this.button_Help.Text = "Help";
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(466, 472);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 26);
            this.button1.TabIndex = 90;
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(552, 472);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 26);
            this.button2.TabIndex = 91;
            this.button2.Text = "Cancel";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label_temp_font
            // 
            this.label_temp_font.AutoSize = true;
            this.label_temp_font.Font = new System.Drawing.Font("Arial", 9F);
            this.label_temp_font.ForeColor = System.Drawing.Color.Black;
            this.label_temp_font.Location = new System.Drawing.Point(300, 478);
            this.label_temp_font.Name = "label_temp_font";
            this.label_temp_font.TabIndex = 92;
            this.label_temp_font.Text = "Text";
            this.label_temp_font.Visible = false;
            // 
            // groupBox_preview
            // 
            this.groupBox_preview.Controls.Add(this.panel_preview);
            this.groupBox_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_preview.Location = new System.Drawing.Point(642, 4);
            this.groupBox_preview.Name = "groupBox_preview";
            this.groupBox_preview.Size = new System.Drawing.Size(450, 498);
            this.groupBox_preview.TabIndex = 93;
            this.groupBox_preview.Text = "Preview";
            // 
            // panel_preview
            // 
            this.panel_preview.AutoScroll = true;
            this.panel_preview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_preview.Name = "panel_preview";
            this.panel_preview.TabIndex = 94;
            // 
            // ShowUserProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(1100, 508);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.textBox_excel_path);
            this.Controls.Add(this.button_browse_excel);
            this.Controls.Add(this.button_view_excel_data);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.SUP_chb_name);
            this.Controls.Add(this.txt_lb_name);
            this.Controls.Add(this.SUP_chb_showlable_name);
            this.Controls.Add(this.Name_TB);
            this.Controls.Add(this.Name_DS_comboBox);
            this.Controls.Add(this.Name_Dataset_comboBox);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.SUP_chb_Position);
            this.Controls.Add(this.txt_lb_position);
            this.Controls.Add(this.SUP_chb_showlable_position);
            this.Controls.Add(this.Title_TB);
            this.Controls.Add(this.Title_DS_comboBox);
            this.Controls.Add(this.Title_Dataset_comboBox);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.SUP_chb_Company);
            this.Controls.Add(this.txt_lb_company);
            this.Controls.Add(this.SUP_chb_showlable_company);
            this.Controls.Add(this.CompanyName_TB);
            this.Controls.Add(this.CompanyName_DS_comboBox);
            this.Controls.Add(this.Company_Dataset_comboBox);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.SUP_chb_slogen);
            this.Controls.Add(this.txt_lb_slogen);
            this.Controls.Add(this.SUP_chb_showlable_slogan);
            this.Controls.Add(this.CompanySlogan_TB);
            this.Controls.Add(this.CompanySlogan_DS_comboBox);
            this.Controls.Add(this.CompanySlogan_Dataset_comboBox);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.SUP_chb_address);
            this.Controls.Add(this.txt_lb_address);
            this.Controls.Add(this.SUP_chb_showlable_address);
            this.Controls.Add(this.Address_TB);
            this.Controls.Add(this.Address_DS_comboBox);
            this.Controls.Add(this.Address_Dataset_comboBox);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.SUP_chb_phone);
            this.Controls.Add(this.txt_lb_phone);
            this.Controls.Add(this.SUP_chb_showlable_phone);
            this.Controls.Add(this.Phone_TB);
            this.Controls.Add(this.Phone_DS_comboBox);
            this.Controls.Add(this.Phone_Dataset_comboBox);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.SUP_chb_faxno);
            this.Controls.Add(this.txt_lb_faxno);
            this.Controls.Add(this.SUP_chb_showlable_Fax_no);
            this.Controls.Add(this.Fax_TB);
            this.Controls.Add(this.Fax_DS_comboBox);
            this.Controls.Add(this.Fax_Dataset_comboBox);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.SUP_chb_emailid);
            this.Controls.Add(this.txt_lb_emailid);
            this.Controls.Add(this.SUP_chb_showlable_emailid);
            this.Controls.Add(this.Email_TB);
            this.Controls.Add(this.Email_DS_comboBox);
            this.Controls.Add(this.Email_Dataset_comboBox);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.SUP_chb_website);
            this.Controls.Add(this.txt_lb_website);
            this.Controls.Add(this.SUP_chb_showlable_website);
            this.Controls.Add(this.Website_TB);
            this.Controls.Add(this.Website_DS_comboBox);
            this.Controls.Add(this.Website_Dataset_comboBox);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.SUP_chb_uniqueno);
            this.Controls.Add(this.txt_lb_uniqueno);
            this.Controls.Add(this.SUP_chb_showlable_uniqueno);
            this.Controls.Add(this.Unique_TB);
            this.Controls.Add(this.Unique_DS_comboBox);
            this.Controls.Add(this.Unique_Dataset_comboBox);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.groupBox_photo);
            this.Controls.Add(this.Photo_DS_comboBox);
            this.Controls.Add(this.Photo_Dataset_comboBox);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.textBox_photo);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.btn_camera);
            this.Controls.Add(this.button20);
            this.Controls.Add(this.button_view_excel_data_2);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label_temp_font);
            this.Controls.Add(this.groupBox_preview);
            this.MinimumSize = new System.Drawing.Size(900, 560);
            this.Name = "ShowUserProfile";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User Profile Information";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowUserProfile_FormClosing);
            this.Load += new System.EventHandler(this.ShowUserProfile_Load);
            this.SizeChanged += new System.EventHandler(this.ShowUserProfile_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox_photo.ResumeLayout(false);
            this.groupBox_preview.ResumeLayout(false);
            this.panel_preview.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.TextBox textBox_excel_path;
        private System.Windows.Forms.Button button_browse_excel;
        private System.Windows.Forms.Button button_view_excel_data;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox SUP_chb_name;
        private System.Windows.Forms.TextBox txt_lb_name;
        private System.Windows.Forms.CheckBox SUP_chb_showlable_name;
        private System.Windows.Forms.TextBox Name_TB;
        private Barcode_Software.ComboBox Name_DS_comboBox;
        private Barcode_Software.ComboBox Name_Dataset_comboBox;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.CheckBox SUP_chb_Position;
        private System.Windows.Forms.TextBox txt_lb_position;
        private System.Windows.Forms.CheckBox SUP_chb_showlable_position;
        private System.Windows.Forms.TextBox Title_TB;
        private Barcode_Software.ComboBox Title_DS_comboBox;
        private Barcode_Software.ComboBox Title_Dataset_comboBox;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.CheckBox SUP_chb_Company;
        private System.Windows.Forms.TextBox txt_lb_company;
        private System.Windows.Forms.CheckBox SUP_chb_showlable_company;
        private System.Windows.Forms.TextBox CompanyName_TB;
        private Barcode_Software.ComboBox CompanyName_DS_comboBox;
        private Barcode_Software.ComboBox Company_Dataset_comboBox;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.CheckBox SUP_chb_slogen;
        private System.Windows.Forms.TextBox txt_lb_slogen;
        private System.Windows.Forms.CheckBox SUP_chb_showlable_slogan;
        private System.Windows.Forms.TextBox CompanySlogan_TB;
        private Barcode_Software.ComboBox CompanySlogan_DS_comboBox;
        private Barcode_Software.ComboBox CompanySlogan_Dataset_comboBox;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.CheckBox SUP_chb_address;
        private System.Windows.Forms.TextBox txt_lb_address;
        private System.Windows.Forms.CheckBox SUP_chb_showlable_address;
        private System.Windows.Forms.TextBox Address_TB;
        private Barcode_Software.ComboBox Address_DS_comboBox;
        private Barcode_Software.ComboBox Address_Dataset_comboBox;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.CheckBox SUP_chb_phone;
        private System.Windows.Forms.TextBox txt_lb_phone;
        private System.Windows.Forms.CheckBox SUP_chb_showlable_phone;
        private System.Windows.Forms.TextBox Phone_TB;
        private Barcode_Software.ComboBox Phone_DS_comboBox;
        private Barcode_Software.ComboBox Phone_Dataset_comboBox;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.CheckBox SUP_chb_faxno;
        private System.Windows.Forms.TextBox txt_lb_faxno;
        private System.Windows.Forms.CheckBox SUP_chb_showlable_Fax_no;
        private System.Windows.Forms.TextBox Fax_TB;
        private Barcode_Software.ComboBox Fax_DS_comboBox;
        private Barcode_Software.ComboBox Fax_Dataset_comboBox;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.CheckBox SUP_chb_emailid;
        private System.Windows.Forms.TextBox txt_lb_emailid;
        private System.Windows.Forms.CheckBox SUP_chb_showlable_emailid;
        private System.Windows.Forms.TextBox Email_TB;
        private Barcode_Software.ComboBox Email_DS_comboBox;
        private Barcode_Software.ComboBox Email_Dataset_comboBox;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.CheckBox SUP_chb_website;
        private System.Windows.Forms.TextBox txt_lb_website;
        private System.Windows.Forms.CheckBox SUP_chb_showlable_website;
        private System.Windows.Forms.TextBox Website_TB;
        private Barcode_Software.ComboBox Website_DS_comboBox;
        private Barcode_Software.ComboBox Website_Dataset_comboBox;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.CheckBox SUP_chb_uniqueno;
        private System.Windows.Forms.TextBox txt_lb_uniqueno;
        private System.Windows.Forms.CheckBox SUP_chb_showlable_uniqueno;
        private System.Windows.Forms.TextBox Unique_TB;
        private Barcode_Software.ComboBox Unique_DS_comboBox;
        private Barcode_Software.ComboBox Unique_Dataset_comboBox;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.GroupBox groupBox_photo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Barcode_Software.ComboBox Photo_DS_comboBox;
        private Barcode_Software.ComboBox Photo_Dataset_comboBox;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.TextBox textBox_photo;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btn_camera;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button_view_excel_data_2;
        private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label_temp_font;
        private System.Windows.Forms.GroupBox groupBox_preview;
        private System.Windows.Forms.Panel panel_preview;
    }
}
