namespace Project_ID_Card_Part1.Forms.User_Profile
{
    partial class User_Profile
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_fill_user_prof = new System.Windows.Forms.CheckBox();
            this.button_Help = new System.Windows.Forms.Button();
            this.checkBox_use_excel = new System.Windows.Forms.CheckBox();
            this.textBox_exl_path = new System.Windows.Forms.TextBox();
            this.button_browse_exl = new System.Windows.Forms.Button();
            this.groupBox_name = new System.Windows.Forms.GroupBox();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.comboBox_ds_name = new Barcode_Software.ComboBox();
            this.panel_ser_exl_name = new System.Windows.Forms.Panel();
            this.comboBox_ser_exl_name = new Barcode_Software.ComboBox();
            this.button_view_name = new System.Windows.Forms.Button();
            this.comboBox_side_name = new System.Windows.Forms.ComboBox();
            this.groupBox_position = new System.Windows.Forms.GroupBox();
            this.textBox_position = new System.Windows.Forms.TextBox();
            this.comboBox_ds_position = new Barcode_Software.ComboBox();
            this.panel_ser_exl_position = new System.Windows.Forms.Panel();
            this.comboBox_ser_el_position = new Barcode_Software.ComboBox();
            this.button_view_position = new System.Windows.Forms.Button();
            this.comboBox_side_position = new System.Windows.Forms.ComboBox();
            this.groupBox_comp_name = new System.Windows.Forms.GroupBox();
            this.textBox_comp_name = new System.Windows.Forms.TextBox();
            this.comboBox_ds_comp_name = new Barcode_Software.ComboBox();
            this.panel_ser_exl_comp_name = new System.Windows.Forms.Panel();
            this.comboBox_ser_exl_comp_name = new Barcode_Software.ComboBox();
            this.button_view_comp_name = new System.Windows.Forms.Button();
            this.comboBox_side_comp_name = new System.Windows.Forms.ComboBox();
            this.groupBox_slogan = new System.Windows.Forms.GroupBox();
            this.textBox_slogan = new System.Windows.Forms.TextBox();
            this.comboBox_ds_slogan = new Barcode_Software.ComboBox();
            this.panel_ser_exl_slogan = new System.Windows.Forms.Panel();
            this.comboBox_ser_exl_slogan = new Barcode_Software.ComboBox();
            this.button_view_slogan = new System.Windows.Forms.Button();
            this.comboBox_side_slogan = new System.Windows.Forms.ComboBox();
            this.groupBox_address = new System.Windows.Forms.GroupBox();
            this.textBox_address = new System.Windows.Forms.TextBox();
            this.comboBox_ds_address = new Barcode_Software.ComboBox();
            this.panel_ser_exl_address = new System.Windows.Forms.Panel();
            this.comboBox_ser_exl_address = new Barcode_Software.ComboBox();
            this.button_view_address = new System.Windows.Forms.Button();
            this.comboBox_side_address = new System.Windows.Forms.ComboBox();
            this.groupBox_phone = new System.Windows.Forms.GroupBox();
            this.textBox_phone = new System.Windows.Forms.TextBox();
            this.comboBox_ds_phone = new Barcode_Software.ComboBox();
            this.panel_ser_exl_phone = new System.Windows.Forms.Panel();
            this.comboBox_ser_exl_phone = new Barcode_Software.ComboBox();
            this.button_view_phone = new System.Windows.Forms.Button();
            this.comboBox_side_phone = new System.Windows.Forms.ComboBox();
            this.groupBox_fax = new System.Windows.Forms.GroupBox();
            this.textBox_fax = new System.Windows.Forms.TextBox();
            this.comboBox_ds_fax = new Barcode_Software.ComboBox();
            this.panel_ser_exl_fax = new System.Windows.Forms.Panel();
            this.comboBox_ser_exl_fax = new Barcode_Software.ComboBox();
            this.button_view_fax = new System.Windows.Forms.Button();
            this.comboBox_side_fax = new System.Windows.Forms.ComboBox();
            this.groupBox_email = new System.Windows.Forms.GroupBox();
            this.textBox_email = new System.Windows.Forms.TextBox();
            this.comboBox_ds_email = new Barcode_Software.ComboBox();
            this.panel_ser_exl_email = new System.Windows.Forms.Panel();
            this.comboBox_ser_exl_email = new Barcode_Software.ComboBox();
            this.button_view_email = new System.Windows.Forms.Button();
            this.comboBox_side_email = new System.Windows.Forms.ComboBox();
            this.groupBox_website = new System.Windows.Forms.GroupBox();
            this.textBox_website = new System.Windows.Forms.TextBox();
            this.comboBox_ds_website = new Barcode_Software.ComboBox();
            this.panel_ser_exl_website = new System.Windows.Forms.Panel();
            this.comboBox_ser_exl_website = new Barcode_Software.ComboBox();
            this.button_view_website = new System.Windows.Forms.Button();
            this.comboBox_side_website = new System.Windows.Forms.ComboBox();
            this.groupBox_idNUM = new System.Windows.Forms.GroupBox();
            this.textBox_idNUM = new System.Windows.Forms.TextBox();
            this.comboBox_ds_idNUM = new Barcode_Software.ComboBox();
            this.panel_ser_exl_idNUM = new System.Windows.Forms.Panel();
            this.comboBox_ser_exl_idNUM = new Barcode_Software.ComboBox();
            this.button_view_idNUM = new System.Windows.Forms.Button();
            this.comboBox_side_idNUM = new System.Windows.Forms.ComboBox();
            this.groupBox_photo = new System.Windows.Forms.GroupBox();
            this.textBox_photo = new System.Windows.Forms.TextBox();
            this.comboBox_ds_photo = new Barcode_Software.ComboBox();
            this.panel_ser_exl_photo = new System.Windows.Forms.Panel();
            this.comboBox_ser_exl_photo = new Barcode_Software.ComboBox();
            this.button_View_photo_series = new System.Windows.Forms.Button();
            this.comboBox_side_photo = new System.Windows.Forms.ComboBox();
            this.panel_shown_img = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button_browse_photo = new System.Windows.Forms.Button();
            this.button_rem_image = new System.Windows.Forms.Button();
            this.label_invalid_img = new System.Windows.Forms.Label();
            this.groupBox_name.SuspendLayout();
            this.panel_ser_exl_name.SuspendLayout();
            this.groupBox_position.SuspendLayout();
            this.panel_ser_exl_position.SuspendLayout();
            this.groupBox_comp_name.SuspendLayout();
            this.panel_ser_exl_comp_name.SuspendLayout();
            this.groupBox_slogan.SuspendLayout();
            this.panel_ser_exl_slogan.SuspendLayout();
            this.groupBox_address.SuspendLayout();
            this.panel_ser_exl_address.SuspendLayout();
            this.groupBox_phone.SuspendLayout();
            this.panel_ser_exl_phone.SuspendLayout();
            this.groupBox_fax.SuspendLayout();
            this.panel_ser_exl_fax.SuspendLayout();
            this.groupBox_email.SuspendLayout();
            this.panel_ser_exl_email.SuspendLayout();
            this.groupBox_website.SuspendLayout();
            this.panel_ser_exl_website.SuspendLayout();
            this.groupBox_idNUM.SuspendLayout();
            this.panel_ser_exl_idNUM.SuspendLayout();
            this.groupBox_photo.SuspendLayout();
            this.panel_ser_exl_photo.SuspendLayout();
            this.panel_shown_img.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_fill_user_prof
            // 
            this.checkBox_fill_user_prof.AutoSize = true;
            this.checkBox_fill_user_prof.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_fill_user_prof.Checked = true;
            this.checkBox_fill_user_prof.Location = new System.Drawing.Point(8, 8);
            this.checkBox_fill_user_prof.Name = "checkBox_fill_user_prof";
            this.checkBox_fill_user_prof.TabIndex = 0;
            this.checkBox_fill_user_prof.Text = "Fill the card with this user profile";
            // 
            // button_Help
            // 
            this.button_Help.Location = new System.Drawing.Point(576, 4);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new System.Drawing.Size(74, 24);
            this.button_Help.TabIndex = 1;
            this.button_Help.Text = "Help";
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // checkBox_use_excel
            // 
            this.checkBox_use_excel.AutoSize = true;
            this.checkBox_use_excel.Location = new System.Drawing.Point(8, 36);
            this.checkBox_use_excel.Name = "checkBox_use_excel";
            this.checkBox_use_excel.TabIndex = 2;
            this.checkBox_use_excel.Text = "Use Excel file";
            this.checkBox_use_excel.CheckedChanged += new System.EventHandler(this.checkBox_use_excel_CheckedChanged);
            // 
            // textBox_exl_path
            // 
            this.textBox_exl_path.Enabled = false;
            this.textBox_exl_path.Location = new System.Drawing.Point(120, 34);
            this.textBox_exl_path.Name = "textBox_exl_path";
            this.textBox_exl_path.ReadOnly = true;
            this.textBox_exl_path.Size = new System.Drawing.Size(410, 20);
            this.textBox_exl_path.TabIndex = 3;
            // 
            // button_browse_exl
            // 
            this.button_browse_exl.Enabled = false;
            this.button_browse_exl.Location = new System.Drawing.Point(536, 32);
            this.button_browse_exl.Name = "button_browse_exl";
            this.button_browse_exl.Size = new System.Drawing.Size(114, 24);
            this.button_browse_exl.TabIndex = 4;
            this.button_browse_exl.Text = "Browse Excel...";
            this.button_browse_exl.Click += new System.EventHandler(this.button_browse_exl_Click);
            // 
            // groupBox_name
            // 
            this.groupBox_name.Controls.Add(this.textBox_name);
            this.groupBox_name.Controls.Add(this.comboBox_ds_name);
            this.groupBox_name.Controls.Add(this.panel_ser_exl_name);
            this.groupBox_name.Controls.Add(this.comboBox_side_name);
            this.groupBox_name.Location = new System.Drawing.Point(4, 62);
            this.groupBox_name.Name = "groupBox_name";
            this.groupBox_name.Size = new System.Drawing.Size(650, 46);
            this.groupBox_name.TabIndex = 5;
            this.groupBox_name.Text = "Name";
            // 
            // textBox_name
            // 
            this.textBox_name.Location = new System.Drawing.Point(8, 17);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(220, 20);
            this.textBox_name.TabIndex = 6;
            this.textBox_name.TextChanged += new System.EventHandler(this.textBox_field_TextChanged);
            // 
            // comboBox_ds_name
            // 
            this.comboBox_ds_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ds_name.Location = new System.Drawing.Point(234, 16);
            this.comboBox_ds_name.Name = "comboBox_ds_name";
            this.comboBox_ds_name.Size = new System.Drawing.Size(80, 21);
            this.comboBox_ds_name.TabIndex = 7;
            this.comboBox_ds_name.SelectedIndexChanged += new System.EventHandler(this.comboBox_ds_SelectedIndexChanged);
            // 
            // panel_ser_exl_name
            // 
            this.panel_ser_exl_name.Controls.Add(this.comboBox_ser_exl_name);
            this.panel_ser_exl_name.Controls.Add(this.button_view_name);
            this.panel_ser_exl_name.Location = new System.Drawing.Point(318, 14);
            this.panel_ser_exl_name.Name = "panel_ser_exl_name";
            this.panel_ser_exl_name.Size = new System.Drawing.Size(190, 26);
            this.panel_ser_exl_name.TabIndex = 8;
            // 
            // comboBox_ser_exl_name
            // 
            this.comboBox_ser_exl_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ser_exl_name.Enabled = false;
            this.comboBox_ser_exl_name.Location = new System.Drawing.Point(0, 2);
            this.comboBox_ser_exl_name.Name = "comboBox_ser_exl_name";
            this.comboBox_ser_exl_name.Size = new System.Drawing.Size(158, 21);
            this.comboBox_ser_exl_name.TabIndex = 9;
            this.comboBox_ser_exl_name.SelectedIndexChanged += new System.EventHandler(this.comboBox11_SelectedIndexChanged);
            // 
            // button_view_name
            // 
            this.button_view_name.Location = new System.Drawing.Point(162, 1);
            this.button_view_name.Name = "button_view_name";
            this.button_view_name.Size = new System.Drawing.Size(26, 23);
            this.button_view_name.TabIndex = 10;
            this.button_view_name.Text = "...";
            this.button_view_name.Click += new System.EventHandler(this.button5_Click);
            // 
            // comboBox_side_name
            // 
            this.comboBox_side_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_side_name.Location = new System.Drawing.Point(514, 16);
            this.comboBox_side_name.Name = "comboBox_side_name";
            this.comboBox_side_name.Size = new System.Drawing.Size(128, 21);
            this.comboBox_side_name.TabIndex = 11;
            this.comboBox_side_name.SelectedIndexChanged += new System.EventHandler(this.comboBox_side_name_SelectedIndexChanged);
            // 
            // groupBox_position
            // 
            this.groupBox_position.Controls.Add(this.textBox_position);
            this.groupBox_position.Controls.Add(this.comboBox_ds_position);
            this.groupBox_position.Controls.Add(this.panel_ser_exl_position);
            this.groupBox_position.Controls.Add(this.comboBox_side_position);
            this.groupBox_position.Location = new System.Drawing.Point(4, 108);
            this.groupBox_position.Name = "groupBox_position";
            this.groupBox_position.Size = new System.Drawing.Size(650, 46);
            this.groupBox_position.TabIndex = 12;
            this.groupBox_position.Text = "Title";
            // 
            // textBox_position
            // 
            this.textBox_position.Location = new System.Drawing.Point(8, 17);
            this.textBox_position.Name = "textBox_position";
            this.textBox_position.Size = new System.Drawing.Size(220, 20);
            this.textBox_position.TabIndex = 13;
            this.textBox_position.TextChanged += new System.EventHandler(this.textBox_field_TextChanged);
            // 
            // comboBox_ds_position
            // 
            this.comboBox_ds_position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ds_position.Location = new System.Drawing.Point(234, 16);
            this.comboBox_ds_position.Name = "comboBox_ds_position";
            this.comboBox_ds_position.Size = new System.Drawing.Size(80, 21);
            this.comboBox_ds_position.TabIndex = 14;
            this.comboBox_ds_position.SelectedIndexChanged += new System.EventHandler(this.comboBox_ds_SelectedIndexChanged);
            // 
            // panel_ser_exl_position
            // 
            this.panel_ser_exl_position.Controls.Add(this.comboBox_ser_el_position);
            this.panel_ser_exl_position.Controls.Add(this.button_view_position);
            this.panel_ser_exl_position.Location = new System.Drawing.Point(318, 14);
            this.panel_ser_exl_position.Name = "panel_ser_exl_position";
            this.panel_ser_exl_position.Size = new System.Drawing.Size(190, 26);
            this.panel_ser_exl_position.TabIndex = 15;
            // 
            // comboBox_ser_el_position
            // 
            this.comboBox_ser_el_position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ser_el_position.Enabled = false;
            this.comboBox_ser_el_position.Location = new System.Drawing.Point(0, 2);
            this.comboBox_ser_el_position.Name = "comboBox_ser_el_position";
            this.comboBox_ser_el_position.Size = new System.Drawing.Size(158, 21);
            this.comboBox_ser_el_position.TabIndex = 16;
            this.comboBox_ser_el_position.SelectedIndexChanged += new System.EventHandler(this.comboBox12_SelectedIndexChanged);
            // 
            // button_view_position
            // 
            this.button_view_position.Location = new System.Drawing.Point(162, 1);
            this.button_view_position.Name = "button_view_position";
            this.button_view_position.Size = new System.Drawing.Size(26, 23);
            this.button_view_position.TabIndex = 17;
            this.button_view_position.Text = "...";
            this.button_view_position.Click += new System.EventHandler(this.button5_Click);
            // 
            // comboBox_side_position
            // 
            this.comboBox_side_position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_side_position.Location = new System.Drawing.Point(514, 16);
            this.comboBox_side_position.Name = "comboBox_side_position";
            this.comboBox_side_position.Size = new System.Drawing.Size(128, 21);
            this.comboBox_side_position.TabIndex = 18;
            this.comboBox_side_position.SelectedIndexChanged += new System.EventHandler(this.comboBox_side_position_SelectedIndexChanged);
            // 
            // groupBox_comp_name
            // 
            this.groupBox_comp_name.Controls.Add(this.textBox_comp_name);
            this.groupBox_comp_name.Controls.Add(this.comboBox_ds_comp_name);
            this.groupBox_comp_name.Controls.Add(this.panel_ser_exl_comp_name);
            this.groupBox_comp_name.Controls.Add(this.comboBox_side_comp_name);
            this.groupBox_comp_name.Location = new System.Drawing.Point(4, 154);
            this.groupBox_comp_name.Name = "groupBox_comp_name";
            this.groupBox_comp_name.Size = new System.Drawing.Size(650, 46);
            this.groupBox_comp_name.TabIndex = 19;
            this.groupBox_comp_name.Text = "Company Name";
            // 
            // textBox_comp_name
            // 
            this.textBox_comp_name.Location = new System.Drawing.Point(8, 17);
            this.textBox_comp_name.Name = "textBox_comp_name";
            this.textBox_comp_name.Size = new System.Drawing.Size(220, 20);
            this.textBox_comp_name.TabIndex = 20;
            this.textBox_comp_name.TextChanged += new System.EventHandler(this.textBox_field_TextChanged);
            // 
            // comboBox_ds_comp_name
            // 
            this.comboBox_ds_comp_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ds_comp_name.Location = new System.Drawing.Point(234, 16);
            this.comboBox_ds_comp_name.Name = "comboBox_ds_comp_name";
            this.comboBox_ds_comp_name.Size = new System.Drawing.Size(80, 21);
            this.comboBox_ds_comp_name.TabIndex = 21;
            this.comboBox_ds_comp_name.SelectedIndexChanged += new System.EventHandler(this.comboBox_ds_SelectedIndexChanged);
            // 
            // panel_ser_exl_comp_name
            // 
            this.panel_ser_exl_comp_name.Controls.Add(this.comboBox_ser_exl_comp_name);
            this.panel_ser_exl_comp_name.Controls.Add(this.button_view_comp_name);
            this.panel_ser_exl_comp_name.Location = new System.Drawing.Point(318, 14);
            this.panel_ser_exl_comp_name.Name = "panel_ser_exl_comp_name";
            this.panel_ser_exl_comp_name.Size = new System.Drawing.Size(190, 26);
            this.panel_ser_exl_comp_name.TabIndex = 22;
            // 
            // comboBox_ser_exl_comp_name
            // 
            this.comboBox_ser_exl_comp_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ser_exl_comp_name.Enabled = false;
            this.comboBox_ser_exl_comp_name.Location = new System.Drawing.Point(0, 2);
            this.comboBox_ser_exl_comp_name.Name = "comboBox_ser_exl_comp_name";
            this.comboBox_ser_exl_comp_name.Size = new System.Drawing.Size(158, 21);
            this.comboBox_ser_exl_comp_name.TabIndex = 23;
            this.comboBox_ser_exl_comp_name.SelectedIndexChanged += new System.EventHandler(this.comboBox13_SelectedIndexChanged);
            // 
            // button_view_comp_name
            // 
            this.button_view_comp_name.Location = new System.Drawing.Point(162, 1);
            this.button_view_comp_name.Name = "button_view_comp_name";
            this.button_view_comp_name.Size = new System.Drawing.Size(26, 23);
            this.button_view_comp_name.TabIndex = 24;
            this.button_view_comp_name.Text = "...";
            this.button_view_comp_name.Click += new System.EventHandler(this.button5_Click);
            // 
            // comboBox_side_comp_name
            // 
            this.comboBox_side_comp_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_side_comp_name.Location = new System.Drawing.Point(514, 16);
            this.comboBox_side_comp_name.Name = "comboBox_side_comp_name";
            this.comboBox_side_comp_name.Size = new System.Drawing.Size(128, 21);
            this.comboBox_side_comp_name.TabIndex = 25;
            this.comboBox_side_comp_name.SelectedIndexChanged += new System.EventHandler(this.comboBox_side_comp_name_SelectedIndexChanged);
            // 
            // groupBox_slogan
            // 
            this.groupBox_slogan.Controls.Add(this.textBox_slogan);
            this.groupBox_slogan.Controls.Add(this.comboBox_ds_slogan);
            this.groupBox_slogan.Controls.Add(this.panel_ser_exl_slogan);
            this.groupBox_slogan.Controls.Add(this.comboBox_side_slogan);
            this.groupBox_slogan.Location = new System.Drawing.Point(4, 200);
            this.groupBox_slogan.Name = "groupBox_slogan";
            this.groupBox_slogan.Size = new System.Drawing.Size(650, 46);
            this.groupBox_slogan.TabIndex = 26;
            this.groupBox_slogan.Text = "Slogan";
            // 
            // textBox_slogan
            // 
            this.textBox_slogan.Location = new System.Drawing.Point(8, 17);
            this.textBox_slogan.Name = "textBox_slogan";
            this.textBox_slogan.Size = new System.Drawing.Size(220, 20);
            this.textBox_slogan.TabIndex = 27;
            this.textBox_slogan.TextChanged += new System.EventHandler(this.textBox_field_TextChanged);
            // 
            // comboBox_ds_slogan
            // 
            this.comboBox_ds_slogan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ds_slogan.Location = new System.Drawing.Point(234, 16);
            this.comboBox_ds_slogan.Name = "comboBox_ds_slogan";
            this.comboBox_ds_slogan.Size = new System.Drawing.Size(80, 21);
            this.comboBox_ds_slogan.TabIndex = 28;
            this.comboBox_ds_slogan.SelectedIndexChanged += new System.EventHandler(this.comboBox_ds_SelectedIndexChanged);
            // 
            // panel_ser_exl_slogan
            // 
            this.panel_ser_exl_slogan.Controls.Add(this.comboBox_ser_exl_slogan);
            this.panel_ser_exl_slogan.Controls.Add(this.button_view_slogan);
            this.panel_ser_exl_slogan.Location = new System.Drawing.Point(318, 14);
            this.panel_ser_exl_slogan.Name = "panel_ser_exl_slogan";
            this.panel_ser_exl_slogan.Size = new System.Drawing.Size(190, 26);
            this.panel_ser_exl_slogan.TabIndex = 29;
            // 
            // comboBox_ser_exl_slogan
            // 
            this.comboBox_ser_exl_slogan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ser_exl_slogan.Enabled = false;
            this.comboBox_ser_exl_slogan.Location = new System.Drawing.Point(0, 2);
            this.comboBox_ser_exl_slogan.Name = "comboBox_ser_exl_slogan";
            this.comboBox_ser_exl_slogan.Size = new System.Drawing.Size(158, 21);
            this.comboBox_ser_exl_slogan.TabIndex = 30;
            this.comboBox_ser_exl_slogan.SelectedIndexChanged += new System.EventHandler(this.comboBox10_SelectedIndexChanged);
            // 
            // button_view_slogan
            // 
            this.button_view_slogan.Location = new System.Drawing.Point(162, 1);
            this.button_view_slogan.Name = "button_view_slogan";
            this.button_view_slogan.Size = new System.Drawing.Size(26, 23);
            this.button_view_slogan.TabIndex = 31;
            this.button_view_slogan.Text = "...";
            this.button_view_slogan.Click += new System.EventHandler(this.button5_Click);
            // 
            // comboBox_side_slogan
            // 
            this.comboBox_side_slogan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_side_slogan.Location = new System.Drawing.Point(514, 16);
            this.comboBox_side_slogan.Name = "comboBox_side_slogan";
            this.comboBox_side_slogan.Size = new System.Drawing.Size(128, 21);
            this.comboBox_side_slogan.TabIndex = 32;
            this.comboBox_side_slogan.SelectedIndexChanged += new System.EventHandler(this.comboBox_side_slogan_SelectedIndexChanged);
            // 
            // groupBox_address
            // 
            this.groupBox_address.Controls.Add(this.textBox_address);
            this.groupBox_address.Controls.Add(this.comboBox_ds_address);
            this.groupBox_address.Controls.Add(this.panel_ser_exl_address);
            this.groupBox_address.Controls.Add(this.comboBox_side_address);
            this.groupBox_address.Location = new System.Drawing.Point(4, 246);
            this.groupBox_address.Name = "groupBox_address";
            this.groupBox_address.Size = new System.Drawing.Size(650, 46);
            this.groupBox_address.TabIndex = 33;
            this.groupBox_address.Text = "Address";
            // 
            // textBox_address
            // 
            this.textBox_address.Location = new System.Drawing.Point(8, 17);
            this.textBox_address.Name = "textBox_address";
            this.textBox_address.Size = new System.Drawing.Size(220, 20);
            this.textBox_address.TabIndex = 34;
            this.textBox_address.TextChanged += new System.EventHandler(this.textBox_field_TextChanged);
            // 
            // comboBox_ds_address
            // 
            this.comboBox_ds_address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ds_address.Location = new System.Drawing.Point(234, 16);
            this.comboBox_ds_address.Name = "comboBox_ds_address";
            this.comboBox_ds_address.Size = new System.Drawing.Size(80, 21);
            this.comboBox_ds_address.TabIndex = 35;
            this.comboBox_ds_address.SelectedIndexChanged += new System.EventHandler(this.comboBox_ds_SelectedIndexChanged);
            // 
            // panel_ser_exl_address
            // 
            this.panel_ser_exl_address.Controls.Add(this.comboBox_ser_exl_address);
            this.panel_ser_exl_address.Controls.Add(this.button_view_address);
            this.panel_ser_exl_address.Location = new System.Drawing.Point(318, 14);
            this.panel_ser_exl_address.Name = "panel_ser_exl_address";
            this.panel_ser_exl_address.Size = new System.Drawing.Size(190, 26);
            this.panel_ser_exl_address.TabIndex = 36;
            // 
            // comboBox_ser_exl_address
            // 
            this.comboBox_ser_exl_address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ser_exl_address.Enabled = false;
            this.comboBox_ser_exl_address.Location = new System.Drawing.Point(0, 2);
            this.comboBox_ser_exl_address.Name = "comboBox_ser_exl_address";
            this.comboBox_ser_exl_address.Size = new System.Drawing.Size(158, 21);
            this.comboBox_ser_exl_address.TabIndex = 37;
            this.comboBox_ser_exl_address.SelectedIndexChanged += new System.EventHandler(this.comboBox14_SelectedIndexChanged);
            // 
            // button_view_address
            // 
            this.button_view_address.Location = new System.Drawing.Point(162, 1);
            this.button_view_address.Name = "button_view_address";
            this.button_view_address.Size = new System.Drawing.Size(26, 23);
            this.button_view_address.TabIndex = 38;
            this.button_view_address.Text = "...";
            this.button_view_address.Click += new System.EventHandler(this.button5_Click);
            // 
            // comboBox_side_address
            // 
            this.comboBox_side_address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_side_address.Location = new System.Drawing.Point(514, 16);
            this.comboBox_side_address.Name = "comboBox_side_address";
            this.comboBox_side_address.Size = new System.Drawing.Size(128, 21);
            this.comboBox_side_address.TabIndex = 39;
            this.comboBox_side_address.SelectedIndexChanged += new System.EventHandler(this.comboBox_side_address_SelectedIndexChanged);
            // 
            // groupBox_phone
            // 
            this.groupBox_phone.Controls.Add(this.textBox_phone);
            this.groupBox_phone.Controls.Add(this.comboBox_ds_phone);
            this.groupBox_phone.Controls.Add(this.panel_ser_exl_phone);
            this.groupBox_phone.Controls.Add(this.comboBox_side_phone);
            this.groupBox_phone.Location = new System.Drawing.Point(4, 292);
            this.groupBox_phone.Name = "groupBox_phone";
            this.groupBox_phone.Size = new System.Drawing.Size(650, 46);
            this.groupBox_phone.TabIndex = 40;
            this.groupBox_phone.Text = "Phone";
            // 
            // textBox_phone
            // 
            this.textBox_phone.Location = new System.Drawing.Point(8, 17);
            this.textBox_phone.Name = "textBox_phone";
            this.textBox_phone.Size = new System.Drawing.Size(220, 20);
            this.textBox_phone.TabIndex = 41;
            this.textBox_phone.TextChanged += new System.EventHandler(this.textBox_field_TextChanged);
            // 
            // comboBox_ds_phone
            // 
            this.comboBox_ds_phone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ds_phone.Location = new System.Drawing.Point(234, 16);
            this.comboBox_ds_phone.Name = "comboBox_ds_phone";
            this.comboBox_ds_phone.Size = new System.Drawing.Size(80, 21);
            this.comboBox_ds_phone.TabIndex = 42;
            this.comboBox_ds_phone.SelectedIndexChanged += new System.EventHandler(this.comboBox_ds_SelectedIndexChanged);
            // 
            // panel_ser_exl_phone
            // 
            this.panel_ser_exl_phone.Controls.Add(this.comboBox_ser_exl_phone);
            this.panel_ser_exl_phone.Controls.Add(this.button_view_phone);
            this.panel_ser_exl_phone.Location = new System.Drawing.Point(318, 14);
            this.panel_ser_exl_phone.Name = "panel_ser_exl_phone";
            this.panel_ser_exl_phone.Size = new System.Drawing.Size(190, 26);
            this.panel_ser_exl_phone.TabIndex = 43;
            // 
            // comboBox_ser_exl_phone
            // 
            this.comboBox_ser_exl_phone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ser_exl_phone.Enabled = false;
            this.comboBox_ser_exl_phone.Location = new System.Drawing.Point(0, 2);
            this.comboBox_ser_exl_phone.Name = "comboBox_ser_exl_phone";
            this.comboBox_ser_exl_phone.Size = new System.Drawing.Size(158, 21);
            this.comboBox_ser_exl_phone.TabIndex = 44;
            this.comboBox_ser_exl_phone.SelectedIndexChanged += new System.EventHandler(this.comboBox16_SelectedIndexChanged);
            // 
            // button_view_phone
            // 
            this.button_view_phone.Location = new System.Drawing.Point(162, 1);
            this.button_view_phone.Name = "button_view_phone";
            this.button_view_phone.Size = new System.Drawing.Size(26, 23);
            this.button_view_phone.TabIndex = 45;
            this.button_view_phone.Text = "...";
            this.button_view_phone.Click += new System.EventHandler(this.button5_Click);
            // 
            // comboBox_side_phone
            // 
            this.comboBox_side_phone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_side_phone.Location = new System.Drawing.Point(514, 16);
            this.comboBox_side_phone.Name = "comboBox_side_phone";
            this.comboBox_side_phone.Size = new System.Drawing.Size(128, 21);
            this.comboBox_side_phone.TabIndex = 46;
            this.comboBox_side_phone.SelectedIndexChanged += new System.EventHandler(this.comboBox_side_phone_SelectedIndexChanged);
            // 
            // groupBox_fax
            // 
            this.groupBox_fax.Controls.Add(this.textBox_fax);
            this.groupBox_fax.Controls.Add(this.comboBox_ds_fax);
            this.groupBox_fax.Controls.Add(this.panel_ser_exl_fax);
            this.groupBox_fax.Controls.Add(this.comboBox_side_fax);
            this.groupBox_fax.Location = new System.Drawing.Point(4, 338);
            this.groupBox_fax.Name = "groupBox_fax";
            this.groupBox_fax.Size = new System.Drawing.Size(650, 46);
            this.groupBox_fax.TabIndex = 47;
            this.groupBox_fax.Text = "Fax";
            // 
            // textBox_fax
            // 
            this.textBox_fax.Location = new System.Drawing.Point(8, 17);
            this.textBox_fax.Name = "textBox_fax";
            this.textBox_fax.Size = new System.Drawing.Size(220, 20);
            this.textBox_fax.TabIndex = 48;
            this.textBox_fax.TextChanged += new System.EventHandler(this.textBox7_TextChanged);
            // 
            // comboBox_ds_fax
            // 
            this.comboBox_ds_fax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ds_fax.Location = new System.Drawing.Point(234, 16);
            this.comboBox_ds_fax.Name = "comboBox_ds_fax";
            this.comboBox_ds_fax.Size = new System.Drawing.Size(80, 21);
            this.comboBox_ds_fax.TabIndex = 49;
            this.comboBox_ds_fax.SelectedIndexChanged += new System.EventHandler(this.comboBox_ds_SelectedIndexChanged);
            // 
            // panel_ser_exl_fax
            // 
            this.panel_ser_exl_fax.Controls.Add(this.comboBox_ser_exl_fax);
            this.panel_ser_exl_fax.Controls.Add(this.button_view_fax);
            this.panel_ser_exl_fax.Location = new System.Drawing.Point(318, 14);
            this.panel_ser_exl_fax.Name = "panel_ser_exl_fax";
            this.panel_ser_exl_fax.Size = new System.Drawing.Size(190, 26);
            this.panel_ser_exl_fax.TabIndex = 50;
            // 
            // comboBox_ser_exl_fax
            // 
            this.comboBox_ser_exl_fax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ser_exl_fax.Enabled = false;
            this.comboBox_ser_exl_fax.Location = new System.Drawing.Point(0, 2);
            this.comboBox_ser_exl_fax.Name = "comboBox_ser_exl_fax";
            this.comboBox_ser_exl_fax.Size = new System.Drawing.Size(158, 21);
            this.comboBox_ser_exl_fax.TabIndex = 51;
            this.comboBox_ser_exl_fax.SelectedIndexChanged += new System.EventHandler(this.comboBox17_SelectedIndexChanged);
            // 
            // button_view_fax
            // 
            this.button_view_fax.Location = new System.Drawing.Point(162, 1);
            this.button_view_fax.Name = "button_view_fax";
            this.button_view_fax.Size = new System.Drawing.Size(26, 23);
            this.button_view_fax.TabIndex = 52;
            this.button_view_fax.Text = "...";
            this.button_view_fax.Click += new System.EventHandler(this.button5_Click);
            // 
            // comboBox_side_fax
            // 
            this.comboBox_side_fax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_side_fax.Location = new System.Drawing.Point(514, 16);
            this.comboBox_side_fax.Name = "comboBox_side_fax";
            this.comboBox_side_fax.Size = new System.Drawing.Size(128, 21);
            this.comboBox_side_fax.TabIndex = 53;
            this.comboBox_side_fax.SelectedIndexChanged += new System.EventHandler(this.comboBox_side_fax_SelectedIndexChanged);
            // 
            // groupBox_email
            // 
            this.groupBox_email.Controls.Add(this.textBox_email);
            this.groupBox_email.Controls.Add(this.comboBox_ds_email);
            this.groupBox_email.Controls.Add(this.panel_ser_exl_email);
            this.groupBox_email.Controls.Add(this.comboBox_side_email);
            this.groupBox_email.Location = new System.Drawing.Point(4, 384);
            this.groupBox_email.Name = "groupBox_email";
            this.groupBox_email.Size = new System.Drawing.Size(650, 46);
            this.groupBox_email.TabIndex = 54;
            this.groupBox_email.Text = "Email";
            // 
            // textBox_email
            // 
            this.textBox_email.Location = new System.Drawing.Point(8, 17);
            this.textBox_email.Name = "textBox_email";
            this.textBox_email.Size = new System.Drawing.Size(220, 20);
            this.textBox_email.TabIndex = 55;
            this.textBox_email.TextChanged += new System.EventHandler(this.textBox8_TextChanged);
            // 
            // comboBox_ds_email
            // 
            this.comboBox_ds_email.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ds_email.Location = new System.Drawing.Point(234, 16);
            this.comboBox_ds_email.Name = "comboBox_ds_email";
            this.comboBox_ds_email.Size = new System.Drawing.Size(80, 21);
            this.comboBox_ds_email.TabIndex = 56;
            this.comboBox_ds_email.SelectedIndexChanged += new System.EventHandler(this.comboBox_ds_SelectedIndexChanged);
            // 
            // panel_ser_exl_email
            // 
            this.panel_ser_exl_email.Controls.Add(this.comboBox_ser_exl_email);
            this.panel_ser_exl_email.Controls.Add(this.button_view_email);
            this.panel_ser_exl_email.Location = new System.Drawing.Point(318, 14);
            this.panel_ser_exl_email.Name = "panel_ser_exl_email";
            this.panel_ser_exl_email.Size = new System.Drawing.Size(190, 26);
            this.panel_ser_exl_email.TabIndex = 57;
            // 
            // comboBox_ser_exl_email
            // 
            this.comboBox_ser_exl_email.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ser_exl_email.Enabled = false;
            this.comboBox_ser_exl_email.Location = new System.Drawing.Point(0, 2);
            this.comboBox_ser_exl_email.Name = "comboBox_ser_exl_email";
            this.comboBox_ser_exl_email.Size = new System.Drawing.Size(158, 21);
            this.comboBox_ser_exl_email.TabIndex = 58;
            this.comboBox_ser_exl_email.SelectedIndexChanged += new System.EventHandler(this.comboBox18_SelectedIndexChanged);
            // 
            // button_view_email
            // 
            this.button_view_email.Location = new System.Drawing.Point(162, 1);
            this.button_view_email.Name = "button_view_email";
            this.button_view_email.Size = new System.Drawing.Size(26, 23);
            this.button_view_email.TabIndex = 59;
            this.button_view_email.Text = "...";
            this.button_view_email.Click += new System.EventHandler(this.button5_Click);
            // 
            // comboBox_side_email
            // 
            this.comboBox_side_email.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_side_email.Location = new System.Drawing.Point(514, 16);
            this.comboBox_side_email.Name = "comboBox_side_email";
            this.comboBox_side_email.Size = new System.Drawing.Size(128, 21);
            this.comboBox_side_email.TabIndex = 60;
            this.comboBox_side_email.SelectedIndexChanged += new System.EventHandler(this.comboBox_side_email_SelectedIndexChanged);
            // 
            // groupBox_website
            // 
            this.groupBox_website.Controls.Add(this.textBox_website);
            this.groupBox_website.Controls.Add(this.comboBox_ds_website);
            this.groupBox_website.Controls.Add(this.panel_ser_exl_website);
            this.groupBox_website.Controls.Add(this.comboBox_side_website);
            this.groupBox_website.Location = new System.Drawing.Point(4, 430);
            this.groupBox_website.Name = "groupBox_website";
            this.groupBox_website.Size = new System.Drawing.Size(650, 46);
            this.groupBox_website.TabIndex = 61;
            this.groupBox_website.Text = "Website";
            // 
            // textBox_website
            // 
            this.textBox_website.Location = new System.Drawing.Point(8, 17);
            this.textBox_website.Name = "textBox_website";
            this.textBox_website.Size = new System.Drawing.Size(220, 20);
            this.textBox_website.TabIndex = 62;
            this.textBox_website.TextChanged += new System.EventHandler(this.textBox9_TextChanged);
            // 
            // comboBox_ds_website
            // 
            this.comboBox_ds_website.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ds_website.Location = new System.Drawing.Point(234, 16);
            this.comboBox_ds_website.Name = "comboBox_ds_website";
            this.comboBox_ds_website.Size = new System.Drawing.Size(80, 21);
            this.comboBox_ds_website.TabIndex = 63;
            this.comboBox_ds_website.SelectedIndexChanged += new System.EventHandler(this.comboBox_ds_SelectedIndexChanged);
            // 
            // panel_ser_exl_website
            // 
            this.panel_ser_exl_website.Controls.Add(this.comboBox_ser_exl_website);
            this.panel_ser_exl_website.Controls.Add(this.button_view_website);
            this.panel_ser_exl_website.Location = new System.Drawing.Point(318, 14);
            this.panel_ser_exl_website.Name = "panel_ser_exl_website";
            this.panel_ser_exl_website.Size = new System.Drawing.Size(190, 26);
            this.panel_ser_exl_website.TabIndex = 64;
            // 
            // comboBox_ser_exl_website
            // 
            this.comboBox_ser_exl_website.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ser_exl_website.Enabled = false;
            this.comboBox_ser_exl_website.Location = new System.Drawing.Point(0, 2);
            this.comboBox_ser_exl_website.Name = "comboBox_ser_exl_website";
            this.comboBox_ser_exl_website.Size = new System.Drawing.Size(158, 21);
            this.comboBox_ser_exl_website.TabIndex = 65;
            this.comboBox_ser_exl_website.SelectedIndexChanged += new System.EventHandler(this.comboBox19_SelectedIndexChanged);
            // 
            // button_view_website
            // 
            this.button_view_website.Location = new System.Drawing.Point(162, 1);
            this.button_view_website.Name = "button_view_website";
            this.button_view_website.Size = new System.Drawing.Size(26, 23);
            this.button_view_website.TabIndex = 66;
            this.button_view_website.Text = "...";
            this.button_view_website.Click += new System.EventHandler(this.button5_Click);
            // 
            // comboBox_side_website
            // 
            this.comboBox_side_website.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_side_website.Location = new System.Drawing.Point(514, 16);
            this.comboBox_side_website.Name = "comboBox_side_website";
            this.comboBox_side_website.Size = new System.Drawing.Size(128, 21);
            this.comboBox_side_website.TabIndex = 67;
            this.comboBox_side_website.SelectedIndexChanged += new System.EventHandler(this.comboBox_side_website_SelectedIndexChanged);
            // 
            // groupBox_idNUM
            // 
            this.groupBox_idNUM.Controls.Add(this.textBox_idNUM);
            this.groupBox_idNUM.Controls.Add(this.comboBox_ds_idNUM);
            this.groupBox_idNUM.Controls.Add(this.panel_ser_exl_idNUM);
            this.groupBox_idNUM.Controls.Add(this.comboBox_side_idNUM);
            this.groupBox_idNUM.Location = new System.Drawing.Point(4, 476);
            this.groupBox_idNUM.Name = "groupBox_idNUM";
            this.groupBox_idNUM.Size = new System.Drawing.Size(650, 46);
            this.groupBox_idNUM.TabIndex = 68;
            this.groupBox_idNUM.Text = "ID Number";
            // 
            // textBox_idNUM
            // 
            this.textBox_idNUM.Location = new System.Drawing.Point(8, 17);
            this.textBox_idNUM.Name = "textBox_idNUM";
            this.textBox_idNUM.Size = new System.Drawing.Size(220, 20);
            this.textBox_idNUM.TabIndex = 69;
            this.textBox_idNUM.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            // 
            // comboBox_ds_idNUM
            // 
            this.comboBox_ds_idNUM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ds_idNUM.Location = new System.Drawing.Point(234, 16);
            this.comboBox_ds_idNUM.Name = "comboBox_ds_idNUM";
            this.comboBox_ds_idNUM.Size = new System.Drawing.Size(80, 21);
            this.comboBox_ds_idNUM.TabIndex = 70;
            this.comboBox_ds_idNUM.SelectedIndexChanged += new System.EventHandler(this.comboBox_ds_SelectedIndexChanged);
            // 
            // panel_ser_exl_idNUM
            // 
            this.panel_ser_exl_idNUM.Controls.Add(this.comboBox_ser_exl_idNUM);
            this.panel_ser_exl_idNUM.Controls.Add(this.button_view_idNUM);
            this.panel_ser_exl_idNUM.Location = new System.Drawing.Point(318, 14);
            this.panel_ser_exl_idNUM.Name = "panel_ser_exl_idNUM";
            this.panel_ser_exl_idNUM.Size = new System.Drawing.Size(190, 26);
            this.panel_ser_exl_idNUM.TabIndex = 71;
            // 
            // comboBox_ser_exl_idNUM
            // 
            this.comboBox_ser_exl_idNUM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ser_exl_idNUM.Enabled = false;
            this.comboBox_ser_exl_idNUM.Location = new System.Drawing.Point(0, 2);
            this.comboBox_ser_exl_idNUM.Name = "comboBox_ser_exl_idNUM";
            this.comboBox_ser_exl_idNUM.Size = new System.Drawing.Size(158, 21);
            this.comboBox_ser_exl_idNUM.TabIndex = 72;
            this.comboBox_ser_exl_idNUM.SelectedIndexChanged += new System.EventHandler(this.comboBox15_SelectedIndexChanged);
            // 
            // button_view_idNUM
            // 
            this.button_view_idNUM.Location = new System.Drawing.Point(162, 1);
            this.button_view_idNUM.Name = "button_view_idNUM";
            this.button_view_idNUM.Size = new System.Drawing.Size(26, 23);
            this.button_view_idNUM.TabIndex = 73;
            this.button_view_idNUM.Text = "...";
            this.button_view_idNUM.Click += new System.EventHandler(this.button5_Click);
            // 
            // comboBox_side_idNUM
            // 
            this.comboBox_side_idNUM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_side_idNUM.Location = new System.Drawing.Point(514, 16);
            this.comboBox_side_idNUM.Name = "comboBox_side_idNUM";
            this.comboBox_side_idNUM.Size = new System.Drawing.Size(128, 21);
            this.comboBox_side_idNUM.TabIndex = 74;
            this.comboBox_side_idNUM.SelectedIndexChanged += new System.EventHandler(this.comboBox_side_idNUM_SelectedIndexChanged);
            // 
            // groupBox_photo
            // 
            this.groupBox_photo.Controls.Add(this.textBox_photo);
            this.groupBox_photo.Controls.Add(this.comboBox_ds_photo);
            this.groupBox_photo.Controls.Add(this.panel_ser_exl_photo);
            this.groupBox_photo.Controls.Add(this.comboBox_side_photo);
            this.groupBox_photo.Controls.Add(this.panel_shown_img);
            this.groupBox_photo.Controls.Add(this.button_browse_photo);
            this.groupBox_photo.Controls.Add(this.button_rem_image);
            this.groupBox_photo.Controls.Add(this.label_invalid_img);
            this.groupBox_photo.Location = new System.Drawing.Point(4, 522);
            this.groupBox_photo.Name = "groupBox_photo";
            this.groupBox_photo.Size = new System.Drawing.Size(650, 140);
            this.groupBox_photo.TabIndex = 75;
            this.groupBox_photo.Text = "Photo";
            // 
            // textBox_photo
            // 
            this.textBox_photo.Location = new System.Drawing.Point(8, 17);
            this.textBox_photo.Name = "textBox_photo";
            this.textBox_photo.ReadOnly = true;
            this.textBox_photo.Size = new System.Drawing.Size(220, 20);
            this.textBox_photo.TabIndex = 76;
            // 
            // comboBox_ds_photo
            // 
            this.comboBox_ds_photo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ds_photo.Location = new System.Drawing.Point(234, 16);
            this.comboBox_ds_photo.Name = "comboBox_ds_photo";
            this.comboBox_ds_photo.Size = new System.Drawing.Size(80, 21);
            this.comboBox_ds_photo.TabIndex = 77;
            this.comboBox_ds_photo.SelectedIndexChanged += new System.EventHandler(this.comboBox_ds_SelectedIndexChanged);
            // 
            // panel_ser_exl_photo
            // 
            this.panel_ser_exl_photo.Controls.Add(this.comboBox_ser_exl_photo);
            this.panel_ser_exl_photo.Controls.Add(this.button_View_photo_series);
            this.panel_ser_exl_photo.Location = new System.Drawing.Point(318, 14);
            this.panel_ser_exl_photo.Name = "panel_ser_exl_photo";
            this.panel_ser_exl_photo.Size = new System.Drawing.Size(190, 26);
            this.panel_ser_exl_photo.TabIndex = 78;
            // 
            // comboBox_ser_exl_photo
            // 
            this.comboBox_ser_exl_photo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ser_exl_photo.Enabled = false;
            this.comboBox_ser_exl_photo.Location = new System.Drawing.Point(0, 2);
            this.comboBox_ser_exl_photo.Name = "comboBox_ser_exl_photo";
            this.comboBox_ser_exl_photo.Size = new System.Drawing.Size(158, 21);
            this.comboBox_ser_exl_photo.TabIndex = 79;
            this.comboBox_ser_exl_photo.SelectedIndexChanged += new System.EventHandler(this.comboBox21_SelectedIndexChanged);
            // 
            // button_View_photo_series
            // 
            this.button_View_photo_series.Location = new System.Drawing.Point(162, 1);
            this.button_View_photo_series.Name = "button_View_photo_series";
            this.button_View_photo_series.Size = new System.Drawing.Size(26, 23);
            this.button_View_photo_series.TabIndex = 80;
            this.button_View_photo_series.Text = "...";
            this.button_View_photo_series.Click += new System.EventHandler(this.button_View_photo_series_Click);
            // 
            // comboBox_side_photo
            // 
            this.comboBox_side_photo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_side_photo.Location = new System.Drawing.Point(514, 16);
            this.comboBox_side_photo.Name = "comboBox_side_photo";
            this.comboBox_side_photo.Size = new System.Drawing.Size(128, 21);
            this.comboBox_side_photo.TabIndex = 81;
            this.comboBox_side_photo.SelectedIndexChanged += new System.EventHandler(this.comboBox_side_photo_SelectedIndexChanged);
            // 
            // panel_shown_img
            // 
            this.panel_shown_img.Controls.Add(this.pictureBox1);
            this.panel_shown_img.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_shown_img.Location = new System.Drawing.Point(8, 44);
            this.panel_shown_img.Name = "panel_shown_img";
            this.panel_shown_img.Size = new System.Drawing.Size(90, 90);
            this.panel_shown_img.TabIndex = 82;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 80);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 83;
            // 
            // button_browse_photo
            // 
            this.button_browse_photo.Location = new System.Drawing.Point(106, 44);
            this.button_browse_photo.Name = "button_browse_photo";
            this.button_browse_photo.Size = new System.Drawing.Size(90, 24);
            this.button_browse_photo.TabIndex = 84;
            this.button_browse_photo.Text = "Browse...";
            this.button_browse_photo.Click += new System.EventHandler(this.button15_Click);
            // 
            // button_rem_image
            // 
            this.button_rem_image.Location = new System.Drawing.Point(106, 72);
            this.button_rem_image.Name = "button_rem_image";
            this.button_rem_image.Size = new System.Drawing.Size(90, 24);
            this.button_rem_image.TabIndex = 85;
            this.button_rem_image.Text = "Remove";
            this.button_rem_image.Click += new System.EventHandler(this.button4_Click);
            // 
            // label_invalid_img
            // 
            this.label_invalid_img.AutoSize = true;
            this.label_invalid_img.ForeColor = System.Drawing.Color.Red;
            this.label_invalid_img.Location = new System.Drawing.Point(106, 104);
            this.label_invalid_img.Name = "label_invalid_img";
            this.label_invalid_img.TabIndex = 86;
            this.label_invalid_img.Text = "Invalid image";
            this.label_invalid_img.Visible = false;
            // 
            // User_Profile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox_fill_user_prof);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.checkBox_use_excel);
            this.Controls.Add(this.textBox_exl_path);
            this.Controls.Add(this.button_browse_exl);
            this.Controls.Add(this.groupBox_name);
            this.Controls.Add(this.groupBox_position);
            this.Controls.Add(this.groupBox_comp_name);
            this.Controls.Add(this.groupBox_slogan);
            this.Controls.Add(this.groupBox_address);
            this.Controls.Add(this.groupBox_phone);
            this.Controls.Add(this.groupBox_fax);
            this.Controls.Add(this.groupBox_email);
            this.Controls.Add(this.groupBox_website);
            this.Controls.Add(this.groupBox_idNUM);
            this.Controls.Add(this.groupBox_photo);
            this.Name = "User_Profile";
            this.Size = new System.Drawing.Size(660, 668);
            this.groupBox_name.ResumeLayout(false);
            this.groupBox_name.PerformLayout();
            this.panel_ser_exl_name.ResumeLayout(false);
            this.panel_ser_exl_name.PerformLayout();
            this.groupBox_position.ResumeLayout(false);
            this.groupBox_position.PerformLayout();
            this.panel_ser_exl_position.ResumeLayout(false);
            this.panel_ser_exl_position.PerformLayout();
            this.groupBox_comp_name.ResumeLayout(false);
            this.groupBox_comp_name.PerformLayout();
            this.panel_ser_exl_comp_name.ResumeLayout(false);
            this.panel_ser_exl_comp_name.PerformLayout();
            this.groupBox_slogan.ResumeLayout(false);
            this.groupBox_slogan.PerformLayout();
            this.panel_ser_exl_slogan.ResumeLayout(false);
            this.panel_ser_exl_slogan.PerformLayout();
            this.groupBox_address.ResumeLayout(false);
            this.groupBox_address.PerformLayout();
            this.panel_ser_exl_address.ResumeLayout(false);
            this.panel_ser_exl_address.PerformLayout();
            this.groupBox_phone.ResumeLayout(false);
            this.groupBox_phone.PerformLayout();
            this.panel_ser_exl_phone.ResumeLayout(false);
            this.panel_ser_exl_phone.PerformLayout();
            this.groupBox_fax.ResumeLayout(false);
            this.groupBox_fax.PerformLayout();
            this.panel_ser_exl_fax.ResumeLayout(false);
            this.panel_ser_exl_fax.PerformLayout();
            this.groupBox_email.ResumeLayout(false);
            this.groupBox_email.PerformLayout();
            this.panel_ser_exl_email.ResumeLayout(false);
            this.panel_ser_exl_email.PerformLayout();
            this.groupBox_website.ResumeLayout(false);
            this.groupBox_website.PerformLayout();
            this.panel_ser_exl_website.ResumeLayout(false);
            this.panel_ser_exl_website.PerformLayout();
            this.groupBox_idNUM.ResumeLayout(false);
            this.groupBox_idNUM.PerformLayout();
            this.panel_ser_exl_idNUM.ResumeLayout(false);
            this.panel_ser_exl_idNUM.PerformLayout();
            this.groupBox_photo.ResumeLayout(false);
            this.groupBox_photo.PerformLayout();
            this.panel_ser_exl_photo.ResumeLayout(false);
            this.panel_ser_exl_photo.PerformLayout();
            this.panel_shown_img.ResumeLayout(false);
            this.panel_shown_img.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_fill_user_prof;
        private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.CheckBox checkBox_use_excel;
        private System.Windows.Forms.TextBox textBox_exl_path;
        private System.Windows.Forms.Button button_browse_exl;
        private System.Windows.Forms.GroupBox groupBox_name;
        private System.Windows.Forms.TextBox textBox_name;
        private Barcode_Software.ComboBox comboBox_ds_name;
        private System.Windows.Forms.Panel panel_ser_exl_name;
        private Barcode_Software.ComboBox comboBox_ser_exl_name;
        private System.Windows.Forms.Button button_view_name;
        private System.Windows.Forms.ComboBox comboBox_side_name;
        private System.Windows.Forms.GroupBox groupBox_position;
        private System.Windows.Forms.TextBox textBox_position;
        private Barcode_Software.ComboBox comboBox_ds_position;
        private System.Windows.Forms.Panel panel_ser_exl_position;
        private Barcode_Software.ComboBox comboBox_ser_el_position;
        private System.Windows.Forms.Button button_view_position;
        private System.Windows.Forms.ComboBox comboBox_side_position;
        private System.Windows.Forms.GroupBox groupBox_comp_name;
        private System.Windows.Forms.TextBox textBox_comp_name;
        private Barcode_Software.ComboBox comboBox_ds_comp_name;
        private System.Windows.Forms.Panel panel_ser_exl_comp_name;
        private Barcode_Software.ComboBox comboBox_ser_exl_comp_name;
        private System.Windows.Forms.Button button_view_comp_name;
        private System.Windows.Forms.ComboBox comboBox_side_comp_name;
        private System.Windows.Forms.GroupBox groupBox_slogan;
        private System.Windows.Forms.TextBox textBox_slogan;
        private Barcode_Software.ComboBox comboBox_ds_slogan;
        private System.Windows.Forms.Panel panel_ser_exl_slogan;
        private Barcode_Software.ComboBox comboBox_ser_exl_slogan;
        private System.Windows.Forms.Button button_view_slogan;
        private System.Windows.Forms.ComboBox comboBox_side_slogan;
        private System.Windows.Forms.GroupBox groupBox_address;
        private System.Windows.Forms.TextBox textBox_address;
        private Barcode_Software.ComboBox comboBox_ds_address;
        private System.Windows.Forms.Panel panel_ser_exl_address;
        private Barcode_Software.ComboBox comboBox_ser_exl_address;
        private System.Windows.Forms.Button button_view_address;
        private System.Windows.Forms.ComboBox comboBox_side_address;
        private System.Windows.Forms.GroupBox groupBox_phone;
        private System.Windows.Forms.TextBox textBox_phone;
        private Barcode_Software.ComboBox comboBox_ds_phone;
        private System.Windows.Forms.Panel panel_ser_exl_phone;
        private Barcode_Software.ComboBox comboBox_ser_exl_phone;
        private System.Windows.Forms.Button button_view_phone;
        private System.Windows.Forms.ComboBox comboBox_side_phone;
        private System.Windows.Forms.GroupBox groupBox_fax;
        private System.Windows.Forms.TextBox textBox_fax;
        private Barcode_Software.ComboBox comboBox_ds_fax;
        private System.Windows.Forms.Panel panel_ser_exl_fax;
        private Barcode_Software.ComboBox comboBox_ser_exl_fax;
        private System.Windows.Forms.Button button_view_fax;
        private System.Windows.Forms.ComboBox comboBox_side_fax;
        private System.Windows.Forms.GroupBox groupBox_email;
        private System.Windows.Forms.TextBox textBox_email;
        private Barcode_Software.ComboBox comboBox_ds_email;
        private System.Windows.Forms.Panel panel_ser_exl_email;
        private Barcode_Software.ComboBox comboBox_ser_exl_email;
        private System.Windows.Forms.Button button_view_email;
        private System.Windows.Forms.ComboBox comboBox_side_email;
        private System.Windows.Forms.GroupBox groupBox_website;
        private System.Windows.Forms.TextBox textBox_website;
        private Barcode_Software.ComboBox comboBox_ds_website;
        private System.Windows.Forms.Panel panel_ser_exl_website;
        private Barcode_Software.ComboBox comboBox_ser_exl_website;
        private System.Windows.Forms.Button button_view_website;
        private System.Windows.Forms.ComboBox comboBox_side_website;
        private System.Windows.Forms.GroupBox groupBox_idNUM;
        private System.Windows.Forms.TextBox textBox_idNUM;
        private Barcode_Software.ComboBox comboBox_ds_idNUM;
        private System.Windows.Forms.Panel panel_ser_exl_idNUM;
        private Barcode_Software.ComboBox comboBox_ser_exl_idNUM;
        private System.Windows.Forms.Button button_view_idNUM;
        private System.Windows.Forms.ComboBox comboBox_side_idNUM;
        private System.Windows.Forms.GroupBox groupBox_photo;
        private System.Windows.Forms.TextBox textBox_photo;
        private Barcode_Software.ComboBox comboBox_ds_photo;
        private System.Windows.Forms.Panel panel_ser_exl_photo;
        private Barcode_Software.ComboBox comboBox_ser_exl_photo;
        private System.Windows.Forms.Button button_View_photo_series;
        private System.Windows.Forms.ComboBox comboBox_side_photo;
        private System.Windows.Forms.Panel panel_shown_img;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button_browse_photo;
        private System.Windows.Forms.Button button_rem_image;
        private System.Windows.Forms.Label label_invalid_img;
    }
}
