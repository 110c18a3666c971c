namespace Project_ID_Card_Part1.Forms.Card_Creation_mode
{
    partial class Excel_Mode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_templates = new System.Windows.Forms.Panel();
            this.panel_right = new System.Windows.Forms.Panel();
            this.panel_left = new System.Windows.Forms.Panel();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.label_banner = new System.Windows.Forms.Label();
            this.panel_existing = new System.Windows.Forms.Panel();
            this.panel_Existing_radio_panel = new System.Windows.Forms.Panel();
            this.panel_create_new = new System.Windows.Forms.Panel();
            this.panel_new_radio_panel = new System.Windows.Forms.Panel();
            this.label_help_1 = new System.Windows.Forms.Label();
            this.radioButton_New = new System.Windows.Forms.RadioButton();
            this.radioButton_Existing = new System.Windows.Forms.RadioButton();
            this.panel_sheet_col = new System.Windows.Forms.Panel();
            this.panel_prj_name = new System.Windows.Forms.Panel();
            this.panel_path = new System.Windows.Forms.Panel();
            this.textBox_excel_path = new System.Windows.Forms.TextBox();
            this.btn_import_excel = new System.Windows.Forms.Button();
            this.checkBox_without_office = new System.Windows.Forms.CheckBox();
            this.button_View_Xl_Data = new System.Windows.Forms.Button();
            this.button_view_excl_data = new System.Windows.Forms.Button();
            this.label_project = new System.Windows.Forms.Label();
            this.project_name = new System.Windows.Forms.TextBox();
            this.cb_xml_folder = new System.Windows.Forms.ComboBox();
            this.button_design_log_path = new System.Windows.Forms.Button();
            this.textBox_design_prj_path = new System.Windows.Forms.TextBox();
            this.groupBox_selected_excel = new System.Windows.Forms.GroupBox();
            this.panel_excel_path = new System.Windows.Forms.Panel();
            this.panel_xl_col = new System.Windows.Forms.Panel();
            this.panel_col = new System.Windows.Forms.Panel();
            this.panel_sheet = new System.Windows.Forms.Panel();
            this.label_sheets = new System.Windows.Forms.Label();
            this.listBox_excel_sheet = new System.Windows.Forms.ListBox();
            this.Contains_Hedaer = new System.Windows.Forms.CheckBox();
            this.label_sel_excel_column = new System.Windows.Forms.Label();
            this.flowLayout_excel_column = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBox_sel_all_column = new System.Windows.Forms.CheckBox();
            this.textBox_prj_info = new System.Windows.Forms.TextBox();
            this.pictureBox_exist_prj_preview = new System.Windows.Forms.PictureBox();
            this.treeView_exl_projcts = new System.Windows.Forms.TreeView();
            this.panel_exist_btns = new System.Windows.Forms.Panel();
            this.btn_newfolder = new System.Windows.Forms.Button();
            this.btn_rename_xmlfile = new System.Windows.Forms.Button();
            this.btn_copy_xmlfile = new System.Windows.Forms.Button();
            this.btn_delete_xmlfile = new System.Windows.Forms.Button();
            this.tabControl_Sample_bk_clr = new System.Windows.Forms.TabControl();
            this.panel_filters = new System.Windows.Forms.Panel();
            this.label_help_2 = new System.Windows.Forms.Label();
            this.panel_filter_source = new System.Windows.Forms.Panel();
            this.panel_filter_layout = new System.Windows.Forms.Panel();
            this.panel_filter_sides = new System.Windows.Forms.Panel();
            this.label_cur_sel = new System.Windows.Forms.Label();
            this.radioButton_pre_def = new System.Windows.Forms.RadioButton();
            this.radioButton_U_Def = new System.Windows.Forms.RadioButton();
            this.radioButton_ALL = new System.Windows.Forms.RadioButton();
            this.radioButton_HORZ = new System.Windows.Forms.RadioButton();
            this.radioButton_VERT = new System.Windows.Forms.RadioButton();
            this.radioButton_Two_Side = new System.Windows.Forms.RadioButton();
            this.radioButton_One_Side = new System.Windows.Forms.RadioButton();
            this.tabPage_templates = new System.Windows.Forms.TabPage();
            this.tabPage_backgrounds = new System.Windows.Forms.TabPage();
            this.tabPage_colours = new System.Windows.Forms.TabPage();
            this.f_Layout_Pnl_TEMPLATE = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_no_ud_msg = new System.Windows.Forms.Panel();
            this.label_no_ud_template = new System.Windows.Forms.Label();
            this.pictureBox_no_preview = new System.Windows.Forms.PictureBox();
            this.panel_view_pre_ud_btn = new System.Windows.Forms.Panel();
            this.button_All_Pre_Def = new System.Windows.Forms.Button();
            this.button_All_User_Def = new System.Windows.Forms.Button();
            this.flowLayoutPanel_BKGND = new System.Windows.Forms.FlowLayoutPanel();
            this.miniBG1 = new Project_ID_Card_Part1.MiniBG();
            this.flowLayoutPanel_CLR = new System.Windows.Forms.FlowLayoutPanel();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox_col_selection = new System.Windows.Forms.GroupBox();
            this.panel_size = new System.Windows.Forms.Panel();
            this.label_sel_card = new System.Windows.Forms.Label();
            this.panel_note_reset_size_info = new System.Windows.Forms.Panel();
            this.panel_all_prev = new System.Windows.Forms.Panel();
            this.label_help_3 = new System.Windows.Forms.Label();
            this.panel_horz_1 = new System.Windows.Forms.Panel();
            this.panel_horz_2 = new System.Windows.Forms.Panel();
            this.panel_vert_1 = new System.Windows.Forms.Panel();
            this.panel_vert_2 = new System.Windows.Forms.Panel();
            this.label_note_reset_size = new System.Windows.Forms.Label();
            this.textBox_temp_name = new System.Windows.Forms.TextBox();
            this.comboBox_preset = new System.Windows.Forms.ComboBox();
            this.comboBox_category = new System.Windows.Forms.ComboBox();
            this.comboBox_sides_num = new System.Windows.Forms.ComboBox();
            this.checkBox_custom_size = new System.Windows.Forms.CheckBox();
            this.pictureBox_custom_help = new System.Windows.Forms.PictureBox();
            this.listBox_card_size = new System.Windows.Forms.ListBox();
            this.numericUpDown_width = new System.Windows.Forms.NumericUpDown();
            this.lbl_w_unit = new System.Windows.Forms.Label();
            this.numericUpDown_height = new System.Windows.Forms.NumericUpDown();
            this.lbl_h_unit = new System.Windows.Forms.Label();
            this.pv_cb_sizein = new System.Windows.Forms.ComboBox();
            this.button_swap = new System.Windows.Forms.Button();
            this.button_get_size_printr = new System.Windows.Forms.Button();
            this.panel_col_selection = new System.Windows.Forms.Panel();
            this.label_head_show = new System.Windows.Forms.Label();
            this.label_head_caption = new System.Windows.Forms.Label();
            this.label_head_source = new System.Windows.Forms.Label();
            this.label_head_excel = new System.Windows.Forms.Label();
            this.label_head_use = new System.Windows.Forms.Label();
            this.ex_chb_showlable_name = new System.Windows.Forms.CheckBox();
            this.txt_lbl_name = new System.Windows.Forms.TextBox();
            this.Name_DS_comboBox = new System.Windows.Forms.ComboBox();
            this.comboBox_name = new Barcode_Software.ComboBox();
            this.checkBox_xl_use_Name = new System.Windows.Forms.CheckBox();
            this.ex_chb_showlable_position = new System.Windows.Forms.CheckBox();
            this.txt_lbl_position = new System.Windows.Forms.TextBox();
            this.Title_DS_comboBox = new System.Windows.Forms.ComboBox();
            this.comboBox_position = new Barcode_Software.ComboBox();
            this.checkBox_xl_use_Position = new System.Windows.Forms.CheckBox();
            this.ex_chb_showlable_company = new System.Windows.Forms.CheckBox();
            this.txt_lbl_company = new System.Windows.Forms.TextBox();
            this.CompanyName_DS_comboBox = new System.Windows.Forms.ComboBox();
            this.comboBox_comp_name = new Barcode_Software.ComboBox();
            this.checkBox_xl_use_Company_Name = new System.Windows.Forms.CheckBox();
            this.ex_chb_showlable_slogan = new System.Windows.Forms.CheckBox();
            this.txt_lbl_slogen = new System.Windows.Forms.TextBox();
            this.CompanySlogan_DS_comboBox = new System.Windows.Forms.ComboBox();
            this.comboBox_slogan = new Barcode_Software.ComboBox();
            this.checkBox_xl_use_Slogan = new System.Windows.Forms.CheckBox();
            this.ex_chb_showlable_address = new System.Windows.Forms.CheckBox();
            this.txt_lbl_address = new System.Windows.Forms.TextBox();
            this.Address_DS_comboBox = new System.Windows.Forms.ComboBox();
            this.comboBox_address = new Barcode_Software.ComboBox();
            this.checkBox_xl_use_Address = new System.Windows.Forms.CheckBox();
            this.ex_chb_showlable_phone = new System.Windows.Forms.CheckBox();
            this.txt_lbl_phone = new System.Windows.Forms.TextBox();
            this.Phone_DS_comboBox = new System.Windows.Forms.ComboBox();
            this.comboBox_phone = new Barcode_Software.ComboBox();
            this.checkBox_xl_use_Phone_Nm = new System.Windows.Forms.CheckBox();
            this.ex_chb_showlable_Fax_no = new System.Windows.Forms.CheckBox();
            this.txt_lbl_faxno = new System.Windows.Forms.TextBox();
            this.Fax_DS_comboBox = new System.Windows.Forms.ComboBox();
            this.comboBox_fax = new Barcode_Software.ComboBox();
            this.checkBox_xl_use_Fax_Num = new System.Windows.Forms.CheckBox();
            this.ex_chb_showlable_emailid = new System.Windows.Forms.CheckBox();
            this.txt_lbl_emailid = new System.Windows.Forms.TextBox();
            this.Email_DS_comboBox = new System.Windows.Forms.ComboBox();
            this.comboBox_email = new Barcode_Software.ComboBox();
            this.checkBox_xl_use_Email = new System.Windows.Forms.CheckBox();
            this.ex_chb_showlable_website = new System.Windows.Forms.CheckBox();
            this.txt_lbl_website = new System.Windows.Forms.TextBox();
            this.Website_DS_comboBox = new System.Windows.Forms.ComboBox();
            this.comboBox_website = new Barcode_Software.ComboBox();
            this.checkBox_xl_use_Website = new System.Windows.Forms.CheckBox();
            this.ex_chb_showlable_uniqueno = new System.Windows.Forms.CheckBox();
            this.txt_lbl_uniqueno = new System.Windows.Forms.TextBox();
            this.Unique_DS_comboBox = new System.Windows.Forms.ComboBox();
            this.comboBox_ID_No = new Barcode_Software.ComboBox();
            this.checkBox_xl_use_ID_Num = new System.Windows.Forms.CheckBox();
            this.label_photo = new System.Windows.Forms.Label();
            this.Photo_DS_comboBox = new System.Windows.Forms.ComboBox();
            this.comboBox_Photo = new Barcode_Software.ComboBox();
            this.panel_Image_Help = new System.Windows.Forms.Panel();
            this.radioButton_Img_Path = new System.Windows.Forms.RadioButton();
            this.panel_img_list_option = new System.Windows.Forms.Panel();
            this.button_reset = new System.Windows.Forms.Button();
            this.button_batch_wizrd = new System.Windows.Forms.Button();
            this.button_Help = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.Name_LB = new System.Windows.Forms.Label();
            this.Name_LB_v = new System.Windows.Forms.Label();
            this.Position_LB = new System.Windows.Forms.Label();
            this.Position_LB_v = new System.Windows.Forms.Label();
            this.CompanyName_LB = new System.Windows.Forms.Label();
            this.CompanyName_LB_v = new System.Windows.Forms.Label();
            this.CompanySlogan_LB = new System.Windows.Forms.Label();
            this.CompanySlogan_LB_v = new System.Windows.Forms.Label();
            this.Address_LB = new System.Windows.Forms.Label();
            this.Address_LB_v = new System.Windows.Forms.Label();
            this.Phone_LB = new System.Windows.Forms.Label();
            this.Phone_LB_v = new System.Windows.Forms.Label();
            this.FaxNO_LB = new System.Windows.Forms.Label();
            this.FaxNO_LB_v = new System.Windows.Forms.Label();
            this.Email_LB = new System.Windows.Forms.Label();
            this.Email_LB_v = new System.Windows.Forms.Label();
            this.Website_LB = new System.Windows.Forms.Label();
            this.Website_LB_v = new System.Windows.Forms.Label();
            this.UniqueNo_LB = new System.Windows.Forms.Label();
            this.UniqueNo_LB_v = new System.Windows.Forms.Label();
            this.Photo_LB = new System.Windows.Forms.Label();
            this.Photo_LB_v = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.panel_templates.SuspendLayout();
            this.panel_right.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.panel_existing.SuspendLayout();
            this.panel_Existing_radio_panel.SuspendLayout();
            this.panel_create_new.SuspendLayout();
            this.panel_new_radio_panel.SuspendLayout();
            this.panel_sheet_col.SuspendLayout();
            this.panel_prj_name.SuspendLayout();
            this.panel_path.SuspendLayout();
            this.groupBox_selected_excel.SuspendLayout();
            this.panel_excel_path.SuspendLayout();
            this.panel_xl_col.SuspendLayout();
            this.panel_col.SuspendLayout();
            this.panel_sheet.SuspendLayout();
            this.panel_exist_btns.SuspendLayout();
            this.tabControl_Sample_bk_clr.SuspendLayout();
            this.panel_filters.SuspendLayout();
            this.panel_filter_source.SuspendLayout();
            this.panel_filter_layout.SuspendLayout();
            this.panel_filter_sides.SuspendLayout();
            this.tabPage_templates.SuspendLayout();
            this.tabPage_backgrounds.SuspendLayout();
            this.tabPage_colours.SuspendLayout();
            this.panel_no_ud_msg.SuspendLayout();
            this.panel_view_pre_ud_btn.SuspendLayout();
            this.flowLayoutPanel_BKGND.SuspendLayout();
            this.flowLayoutPanel_CLR.SuspendLayout();
            this.groupBox_col_selection.SuspendLayout();
            this.panel_size.SuspendLayout();
            this.panel_note_reset_size_info.SuspendLayout();
            this.panel_all_prev.SuspendLayout();
            this.panel_col_selection.SuspendLayout();
            this.panel_Image_Help.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_exist_prj_preview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_no_preview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_custom_help)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_height)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_templates
            // 
            this.panel_templates.Controls.Add(this.tabControl_Sample_bk_clr);
            this.panel_templates.Controls.Add(this.panel_filters);
            this.panel_templates.Controls.Add(this.label_help_2);
            this.panel_templates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_templates.Location = new System.Drawing.Point(420, 36);
            this.panel_templates.Name = "panel_templates";
            this.panel_templates.Size = new System.Drawing.Size(410, 720);
            // 
            // panel_right
            // 
            this.panel_right.Controls.Add(this.groupBox_col_selection);
            this.panel_right.Controls.Add(this.panel_size);
            this.panel_right.Controls.Add(this.label_sel_card);
            this.panel_right.Controls.Add(this.panel_note_reset_size_info);
            this.panel_right.Controls.Add(this.panel_all_prev);
            this.panel_right.Controls.Add(this.label_help_3);
            this.panel_right.AutoScroll = true;
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_right.Location = new System.Drawing.Point(830, 36);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(470, 720);
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.panel_existing);
            this.panel_left.Controls.Add(this.panel_Existing_radio_panel);
            this.panel_left.Controls.Add(this.panel_create_new);
            this.panel_left.Controls.Add(this.panel_new_radio_panel);
            this.panel_left.Controls.Add(this.label_help_1);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_left.Location = new System.Drawing.Point(0, 36);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(420, 720);
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.button_Help);
            this.panel_bottom.Controls.Add(this.button_OK);
            this.panel_bottom.Controls.Add(this.button_Cancel);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 756);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(1300, 44);
            // 
            // label_banner
            // 
            this.label_banner.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_banner.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.label_banner.Location = new System.Drawing.Point(0, 0);
            this.label_banner.Name = "label_banner";
            this.label_banner.Size = new System.Drawing.Size(1300, 36);
            this.label_banner.Text = "Excel Mode";
            this.label_banner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_existing
            // 
            this.panel_existing.Controls.Add(this.textBox_prj_info);
            this.panel_existing.Controls.Add(this.pictureBox_exist_prj_preview);
            this.panel_existing.Controls.Add(this.treeView_exl_projcts);
            this.panel_existing.Controls.Add(this.panel_exist_btns);
            this.panel_existing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_existing.Name = "panel_existing";
            // 
            // panel_Existing_radio_panel
            // 
            this.panel_Existing_radio_panel.Controls.Add(this.radioButton_Existing);
            this.panel_Existing_radio_panel.BackColor = System.Drawing.Color.LightSlateGray;
            this.panel_Existing_radio_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Existing_radio_panel.Name = "panel_Existing_radio_panel";
            this.panel_Existing_radio_panel.Size = new System.Drawing.Size(420, 28);
            // 
            // panel_create_new
            // 
            this.panel_create_new.Controls.Add(this.panel_sheet_col);
            this.panel_create_new.Controls.Add(this.panel_prj_name);
            this.panel_create_new.Controls.Add(this.panel_path);
            this.panel_create_new.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_create_new.Name = "panel_create_new";
            this.panel_create_new.Size = new System.Drawing.Size(420, 420);
            // 
            // panel_new_radio_panel
            // 
            this.panel_new_radio_panel.Controls.Add(this.radioButton_New);
            this.panel_new_radio_panel.BackColor = System.Drawing.Color.SteelBlue;
            this.panel_new_radio_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_new_radio_panel.Name = "panel_new_radio_panel";
            this.panel_new_radio_panel.Size = new System.Drawing.Size(420, 28);
            // 
            // label_help_1
            // 
            this.label_help_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_help_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_help_1.Location = new System.Drawing.Point(0, 0);
            this.label_help_1.Name = "label_help_1";
            this.label_help_1.Size = new System.Drawing.Size(420, 24);
            this.label_help_1.Text = "1.  Excel data";
            this.label_help_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButton_New
            // 
            this.radioButton_New.AutoSize = true;
            this.radioButton_New.ForeColor = System.Drawing.Color.White;
            this.radioButton_New.Location = new System.Drawing.Point(6, 5);
            this.radioButton_New.Name = "radioButton_New";
            this.radioButton_New.Text = "New project from an Excel file";
            this.radioButton_New.CheckedChanged += new System.EventHandler(this.radioButton_New_CheckedChanged);
            // 
            // radioButton_Existing
            // 
            this.radioButton_Existing.AutoSize = true;
            this.radioButton_Existing.ForeColor = System.Drawing.Color.White;
            this.radioButton_Existing.Location = new System.Drawing.Point(6, 5);
            this.radioButton_Existing.Name = "radioButton_Existing";
            this.radioButton_Existing.Text = "Open an existing project";
            this.radioButton_Existing.CheckedChanged += new System.EventHandler(this.radioButton_Existing_CheckedChanged);
            // 
            // panel_sheet_col
            // 
            this.panel_sheet_col.Controls.Add(this.groupBox_selected_excel);
            this.panel_sheet_col.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_sheet_col.Name = "panel_sheet_col";
            this.panel_sheet_col.Size = new System.Drawing.Size(420, 310);
            // 
            // panel_prj_name
            // 
            this.panel_prj_name.Controls.Add(this.label_project);
            this.panel_prj_name.Controls.Add(this.project_name);
            this.panel_prj_name.Controls.Add(this.cb_xml_folder);
            this.panel_prj_name.Controls.Add(this.button_design_log_path);
            this.panel_prj_name.Controls.Add(this.textBox_design_prj_path);
            this.panel_prj_name.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_prj_name.Enabled = false;
            this.panel_prj_name.Name = "panel_prj_name";
            this.panel_prj_name.Size = new System.Drawing.Size(420, 50);
            // 
            // panel_path
            // 
            this.panel_path.Controls.Add(this.textBox_excel_path);
            this.panel_path.Controls.Add(this.btn_import_excel);
            this.panel_path.Controls.Add(this.checkBox_without_office);
            this.panel_path.Controls.Add(this.button_View_Xl_Data);
            this.panel_path.Controls.Add(this.button_view_excl_data);
            this.panel_path.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_path.Name = "panel_path";
            this.panel_path.Size = new System.Drawing.Size(420, 60);
            // 
            // textBox_excel_path
            // 
            this.textBox_excel_path.Location = new System.Drawing.Point(8, 6);
            this.textBox_excel_path.Name = "textBox_excel_path";
            this.textBox_excel_path.ReadOnly = true;
            this.textBox_excel_path.Size = new System.Drawing.Size(300, 20);
            this.textBox_excel_path.TextChanged += new System.EventHandler(this.textBox_excel_path_TextChanged);
            // 
            // btn_import_excel
            // 
            this.btn_import_excel.Location = new System.Drawing.Point(314, 4);
            this.btn_import_excel.Name = "btn_import_excel";
            this.btn_import_excel.Size = new System.Drawing.Size(98, 25);
            this.btn_import_excel.Text = "Browse...";
            this.btn_import_excel.UseVisualStyleBackColor = true;
            this.btn_import_excel.Click += new System.EventHandler(this.btn_import_excel_Click);
            // 
            // checkBox_without_office
            // 
            this.checkBox_without_office.AutoSize = true;
            this.checkBox_without_office.Location = new System.Drawing.Point(8, 34);
            this.checkBox_without_office.Name = "checkBox_without_office";
            this.checkBox_without_office.Text = "Read without Microsoft Excel";
            this.checkBox_without_office.CheckedChanged += new System.EventHandler(this.checkBox_without_office_CheckedChanged);
            // 
            // button_View_Xl_Data
            // 
            this.button_View_Xl_Data.Location = new System.Drawing.Point(236, 31);
            this.button_View_Xl_Data.Name = "button_View_Xl_Data";
            this.button_View_Xl_Data.Size = new System.Drawing.Size(86, 25);
            this.button_View_Xl_Data.Text = "Open File";
            this.button_View_Xl_Data.UseVisualStyleBackColor = true;
            this.button_View_Xl_Data.Click += new System.EventHandler(this.button_View_Xl_Data_Click);
            // 
            // button_view_excl_data
            // 
            this.button_view_excl_data.Location = new System.Drawing.Point(326, 31);
            this.button_view_excl_data.Name = "button_view_excl_data";
            this.button_view_excl_data.Size = new System.Drawing.Size(86, 25);
            this.button_view_excl_data.Text = "View Data";
            this.button_view_excl_data.UseVisualStyleBackColor = true;
            this.button_view_excl_data.Click += new System.EventHandler(this.button_view_excl_data_Click);
            // 
            // label_project
            // 
            this.label_project.AutoSize = true;
            this.label_project.Location = new System.Drawing.Point(8, 6);
            this.label_project.Name = "label_project";
            this.label_project.Text = "Project :";
            // 
            // project_name
            // 
            this.project_name.Location = new System.Drawing.Point(62, 3);
            this.project_name.Name = "project_name";
            this.project_name.Size = new System.Drawing.Size(170, 20);
            // 
            // cb_xml_folder
            // 
            this.cb_xml_folder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_xml_folder.Location = new System.Drawing.Point(238, 3);
            this.cb_xml_folder.Name = "cb_xml_folder";
            this.cb_xml_folder.Size = new System.Drawing.Size(140, 21);
            this.cb_xml_folder.SelectedIndexChanged += new System.EventHandler(this.cb_xml_folder_SelectedIndexChanged);
            // 
            // button_design_log_path
            // 
            this.button_design_log_path.Location = new System.Drawing.Point(382, 1);
            this.button_design_log_path.Name = "button_design_log_path";
            this.button_design_log_path.Size = new System.Drawing.Size(30, 25);
            this.button_design_log_path.Text = "...";
            this.button_design_log_path.UseVisualStyleBackColor = true;
            this.button_design_log_path.Click += new System.EventHandler(this.button_design_log_path_Click);
            // 
            // textBox_design_prj_path
            // 
            this.textBox_design_prj_path.Location = new System.Drawing.Point(8, 27);
            this.textBox_design_prj_path.Name = "textBox_design_prj_path";
            this.textBox_design_prj_path.ReadOnly = true;
            this.textBox_design_prj_path.Size = new System.Drawing.Size(404, 20);
            // 
            // groupBox_selected_excel
            // 
            this.groupBox_selected_excel.Controls.Add(this.panel_excel_path);
            this.groupBox_selected_excel.Enabled = false;
            this.groupBox_selected_excel.Location = new System.Drawing.Point(4, 0);
            this.groupBox_selected_excel.Name = "groupBox_selected_excel";
            this.groupBox_selected_excel.Size = new System.Drawing.Size(412, 306);
            this.groupBox_selected_excel.Text = "Sheet and columns";
            // 
            // panel_excel_path
            // 
            this.panel_excel_path.Controls.Add(this.panel_xl_col);
            this.panel_excel_path.Location = new System.Drawing.Point(3, 16);
            this.panel_excel_path.Name = "panel_excel_path";
            this.panel_excel_path.Size = new System.Drawing.Size(406, 287);
            // 
            // panel_xl_col
            // 
            this.panel_xl_col.Controls.Add(this.panel_col);
            this.panel_xl_col.Controls.Add(this.panel_sheet);
            this.panel_xl_col.Location = new System.Drawing.Point(0, 0);
            this.panel_xl_col.Name = "panel_xl_col";
            this.panel_xl_col.Size = new System.Drawing.Size(406, 287);
            // 
            // panel_col
            // 
            this.panel_col.Controls.Add(this.label_sel_excel_column);
            this.panel_col.Controls.Add(this.flowLayout_excel_column);
            this.panel_col.Controls.Add(this.checkBox_sel_all_column);
            this.panel_col.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_col.Name = "panel_col";
            this.panel_col.Size = new System.Drawing.Size(199, 287);
            // 
            // panel_sheet
            // 
            this.panel_sheet.Controls.Add(this.label_sheets);
            this.panel_sheet.Controls.Add(this.listBox_excel_sheet);
            this.panel_sheet.Controls.Add(this.Contains_Hedaer);
            this.panel_sheet.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_sheet.Name = "panel_sheet";
            this.panel_sheet.Size = new System.Drawing.Size(199, 287);
            // 
            // label_sheets
            // 
            this.label_sheets.AutoSize = true;
            this.label_sheets.Location = new System.Drawing.Point(2, 2);
            this.label_sheets.Name = "label_sheets";
            this.label_sheets.Text = "Sheets :";
            // 
            // listBox_excel_sheet
            // 
            this.listBox_excel_sheet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listBox_excel_sheet.IntegralHeight = false;
            this.listBox_excel_sheet.Location = new System.Drawing.Point(2, 20);
            this.listBox_excel_sheet.Name = "listBox_excel_sheet";
            this.listBox_excel_sheet.Size = new System.Drawing.Size(193, 240);
            this.listBox_excel_sheet.SelectedIndexChanged += new System.EventHandler(this.listBox_excel_sheet_SelectedIndexChanged);
            // 
            // Contains_Hedaer
            // 
            this.Contains_Hedaer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Contains_Hedaer.AutoSize = true;
            this.Contains_Hedaer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Contains_Hedaer.Checked = true;
            this.Contains_Hedaer.Location = new System.Drawing.Point(2, 265);
            this.Contains_Hedaer.Name = "Contains_Hedaer";
            this.Contains_Hedaer.Text = "First row holds column names";
            this.Contains_Hedaer.CheckedChanged += new System.EventHandler(this.Contains_Hedaer_CheckedChanged);
            // 
            // label_sel_excel_column
            // 
            this.label_sel_excel_column.AutoSize = true;
            this.label_sel_excel_column.Location = new System.Drawing.Point(2, 2);
            this.label_sel_excel_column.Name = "label_sel_excel_column";
            this.label_sel_excel_column.Text = "Columns to use :";
            // 
            // flowLayout_excel_column
            // 
            this.flowLayout_excel_column.AutoScroll = true;
            this.flowLayout_excel_column.BackColor = System.Drawing.Color.White;
            this.flowLayout_excel_column.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayout_excel_column.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayout_excel_column.Location = new System.Drawing.Point(2, 20);
            this.flowLayout_excel_column.Name = "flowLayout_excel_column";
            this.flowLayout_excel_column.Size = new System.Drawing.Size(193, 240);
            this.flowLayout_excel_column.WrapContents = false;
            // 
            // checkBox_sel_all_column
            // 
            this.checkBox_sel_all_column.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox_sel_all_column.AutoSize = true;
            this.checkBox_sel_all_column.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_sel_all_column.Checked = true;
            this.checkBox_sel_all_column.Location = new System.Drawing.Point(2, 265);
            this.checkBox_sel_all_column.Name = "checkBox_sel_all_column";
            this.checkBox_sel_all_column.Text = "All columns";
            this.checkBox_sel_all_column.CheckedChanged += new System.EventHandler(this.checkBox_sel_all_column_CheckedChanged);
            // 
            // textBox_prj_info
            // 
            this.textBox_prj_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_prj_info.Multiline = true;
            this.textBox_prj_info.Name = "textBox_prj_info";
            this.textBox_prj_info.ReadOnly = true;
            this.textBox_prj_info.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // pictureBox_exist_prj_preview
            // 
            this.pictureBox_exist_prj_preview.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox_exist_prj_preview.Name = "pictureBox_exist_prj_preview";
            this.pictureBox_exist_prj_preview.Size = new System.Drawing.Size(220, 110);
            this.pictureBox_exist_prj_preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // treeView_exl_projcts
            // 
            this.treeView_exl_projcts.AllowDrop = true;
            this.treeView_exl_projcts.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView_exl_projcts.HideSelection = false;
            this.treeView_exl_projcts.Name = "treeView_exl_projcts";
            this.treeView_exl_projcts.Size = new System.Drawing.Size(200, 200);
            this.treeView_exl_projcts.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView2_AfterLabelEdit);
            this.treeView_exl_projcts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView2_AfterSelect);
            this.treeView_exl_projcts.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView2_ItemDrag);
            this.treeView_exl_projcts.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView2_DragOver);
            this.treeView_exl_projcts.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView2_DragDrop);
            this.treeView_exl_projcts.Click += new System.EventHandler(this.treeView_exl_projcts_Click);
            // 
            // panel_exist_btns
            // 
            this.panel_exist_btns.Controls.Add(this.btn_newfolder);
            this.panel_exist_btns.Controls.Add(this.btn_rename_xmlfile);
            this.panel_exist_btns.Controls.Add(this.btn_copy_xmlfile);
            this.panel_exist_btns.Controls.Add(this.btn_delete_xmlfile);
            this.panel_exist_btns.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_exist_btns.Enabled = false;
            this.panel_exist_btns.Name = "panel_exist_btns";
            this.panel_exist_btns.Size = new System.Drawing.Size(420, 32);
            // 
            // btn_newfolder
            // 
            this.btn_newfolder.Location = new System.Drawing.Point(4, 3);
            this.btn_newfolder.Name = "btn_newfolder";
            this.btn_newfolder.Size = new System.Drawing.Size(96, 25);
            this.btn_newfolder.Text = "New Folder";
            this.btn_newfolder.UseVisualStyleBackColor = true;
            this.btn_newfolder.Click += new System.EventHandler(this.btn_newfolder_Click);
            // 
            // btn_rename_xmlfile
            // 
            this.btn_rename_xmlfile.Location = new System.Drawing.Point(104, 3);
            this.btn_rename_xmlfile.Name = "btn_rename_xmlfile";
            this.btn_rename_xmlfile.Size = new System.Drawing.Size(96, 25);
            this.btn_rename_xmlfile.Text = "Rename";
            this.btn_rename_xmlfile.UseVisualStyleBackColor = true;
            this.btn_rename_xmlfile.Click += new System.EventHandler(this.btn_rename_xmlfile_Click);
            // 
            // btn_copy_xmlfile
            // 
            this.btn_copy_xmlfile.Location = new System.Drawing.Point(204, 3);
            this.btn_copy_xmlfile.Name = "btn_copy_xmlfile";
            this.btn_copy_xmlfile.Size = new System.Drawing.Size(96, 25);
            this.btn_copy_xmlfile.Text = "Copy";
            this.btn_copy_xmlfile.UseVisualStyleBackColor = true;
            this.btn_copy_xmlfile.Click += new System.EventHandler(this.btn_copy_xmlfile_Click);
            // 
            // btn_delete_xmlfile
            // 
            this.btn_delete_xmlfile.Location = new System.Drawing.Point(304, 3);
            this.btn_delete_xmlfile.Name = "btn_delete_xmlfile";
            this.btn_delete_xmlfile.Size = new System.Drawing.Size(96, 25);
            this.btn_delete_xmlfile.Text = "Delete";
            this.btn_delete_xmlfile.UseVisualStyleBackColor = true;
            this.btn_delete_xmlfile.Click += new System.EventHandler(this.btn_delete_xmlfile_Click);
            // 
            // tabControl_Sample_bk_clr
            // 
            this.tabControl_Sample_bk_clr.Controls.Add(this.tabPage_templates);
            this.tabControl_Sample_bk_clr.Controls.Add(this.tabPage_backgrounds);
            this.tabControl_Sample_bk_clr.Controls.Add(this.tabPage_colours);
            this.tabControl_Sample_bk_clr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Sample_bk_clr.Name = "tabControl_Sample_bk_clr";
            // 
            // panel_filters
            // 
            this.panel_filters.Controls.Add(this.panel_filter_source);
            this.panel_filters.Controls.Add(this.panel_filter_layout);
            this.panel_filters.Controls.Add(this.panel_filter_sides);
            this.panel_filters.Controls.Add(this.label_cur_sel);
            this.panel_filters.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_filters.Name = "panel_filters";
            this.panel_filters.Size = new System.Drawing.Size(410, 84);
            // 
            // label_help_2
            // 
            this.label_help_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_help_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_help_2.Location = new System.Drawing.Point(0, 0);
            this.label_help_2.Name = "label_help_2";
            this.label_help_2.Size = new System.Drawing.Size(420, 24);
            this.label_help_2.Text = "2.  Card design";
            this.label_help_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_filter_source
            // 
            this.panel_filter_source.Controls.Add(this.radioButton_pre_def);
            this.panel_filter_source.Controls.Add(this.radioButton_U_Def);
            this.panel_filter_source.Location = new System.Drawing.Point(4, 2);
            this.panel_filter_source.Name = "panel_filter_source";
            this.panel_filter_source.Size = new System.Drawing.Size(300, 26);
            // 
            // panel_filter_layout
            // 
            this.panel_filter_layout.Controls.Add(this.radioButton_ALL);
            this.panel_filter_layout.Controls.Add(this.radioButton_HORZ);
            this.panel_filter_layout.Controls.Add(this.radioButton_VERT);
            this.panel_filter_layout.Location = new System.Drawing.Point(4, 30);
            this.panel_filter_layout.Name = "panel_filter_layout";
            this.panel_filter_layout.Size = new System.Drawing.Size(260, 26);
            // 
            // panel_filter_sides
            // 
            this.panel_filter_sides.Controls.Add(this.radioButton_Two_Side);
            this.panel_filter_sides.Controls.Add(this.radioButton_One_Side);
            this.panel_filter_sides.Location = new System.Drawing.Point(268, 30);
            this.panel_filter_sides.Name = "panel_filter_sides";
            this.panel_filter_sides.Size = new System.Drawing.Size(200, 26);
            // 
            // label_cur_sel
            // 
            this.label_cur_sel.AutoSize = true;
            this.label_cur_sel.Location = new System.Drawing.Point(8, 62);
            this.label_cur_sel.Name = "label_cur_sel";
            this.label_cur_sel.Text = "";
            // 
            // radioButton_pre_def
            // 
            this.radioButton_pre_def.AutoSize = true;
            this.radioButton_pre_def.Checked = true;
            this.radioButton_pre_def.Location = new System.Drawing.Point(4, 4);
            this.radioButton_pre_def.Name = "radioButton_pre_def";
            this.radioButton_pre_def.Text = "Pre-defined";
            this.radioButton_pre_def.CheckedChanged += new System.EventHandler(this.radioButton_pre_def_CheckedChanged);
            // 
            // radioButton_U_Def
            // 
            this.radioButton_U_Def.AutoSize = true;
            this.radioButton_U_Def.Location = new System.Drawing.Point(120, 4);
            this.radioButton_U_Def.Name = "radioButton_U_Def";
            this.radioButton_U_Def.Text = "User-defined";
            this.radioButton_U_Def.CheckedChanged += new System.EventHandler(this.radioButton_U_Def_CheckedChanged);
            // 
            // radioButton_ALL
            // 
            this.radioButton_ALL.AutoSize = true;
            this.radioButton_ALL.Checked = true;
            this.radioButton_ALL.Location = new System.Drawing.Point(4, 4);
            this.radioButton_ALL.Name = "radioButton_ALL";
            this.radioButton_ALL.Text = "All";
            this.radioButton_ALL.CheckedChanged += new System.EventHandler(this.radioButton_ALL_CheckedChanged);
            // 
            // radioButton_HORZ
            // 
            this.radioButton_HORZ.AutoSize = true;
            this.radioButton_HORZ.Location = new System.Drawing.Point(60, 4);
            this.radioButton_HORZ.Name = "radioButton_HORZ";
            this.radioButton_HORZ.Text = "Horizontal";
            this.radioButton_HORZ.CheckedChanged += new System.EventHandler(this.radioButton_HORZ_CheckedChanged);
            // 
            // radioButton_VERT
            // 
            this.radioButton_VERT.AutoSize = true;
            this.radioButton_VERT.Location = new System.Drawing.Point(160, 4);
            this.radioButton_VERT.Name = "radioButton_VERT";
            this.radioButton_VERT.Text = "Vertical";
            this.radioButton_VERT.CheckedChanged += new System.EventHandler(this.radioButton_VERT_CheckedChanged);
            // 
            // radioButton_Two_Side
            // 
            this.radioButton_Two_Side.AutoSize = true;
            this.radioButton_Two_Side.Checked = true;
            this.radioButton_Two_Side.Location = new System.Drawing.Point(4, 4);
            this.radioButton_Two_Side.Name = "radioButton_Two_Side";
            this.radioButton_Two_Side.Text = "Two sides";
            this.radioButton_Two_Side.CheckedChanged += new System.EventHandler(this.radioButton_Two_Side_CheckedChanged);
            // 
            // radioButton_One_Side
            // 
            this.radioButton_One_Side.AutoSize = true;
            this.radioButton_One_Side.Location = new System.Drawing.Point(100, 4);
            this.radioButton_One_Side.Name = "radioButton_One_Side";
            this.radioButton_One_Side.Text = "One side";
            this.radioButton_One_Side.CheckedChanged += new System.EventHandler(this.radioButton_One_Side_CheckedChanged);
            // 
            // tabPage_templates
            // 
            this.tabPage_templates.Controls.Add(this.f_Layout_Pnl_TEMPLATE);
            this.tabPage_templates.Controls.Add(this.panel_no_ud_msg);
            this.tabPage_templates.Name = "tabPage_templates";
            this.tabPage_templates.Text = "Templates";
            this.tabPage_templates.UseVisualStyleBackColor = true;
            // 
            // tabPage_backgrounds
            // 
            this.tabPage_backgrounds.Controls.Add(this.flowLayoutPanel_BKGND);
            this.tabPage_backgrounds.Name = "tabPage_backgrounds";
            this.tabPage_backgrounds.Text = "Backgrounds";
            this.tabPage_backgrounds.UseVisualStyleBackColor = true;
            // 
            // tabPage_colours
            // 
            this.tabPage_colours.Controls.Add(this.flowLayoutPanel_CLR);
            this.tabPage_colours.Name = "tabPage_colours";
            this.tabPage_colours.Text = "Colours";
            this.tabPage_colours.UseVisualStyleBackColor = true;
            // 
            // f_Layout_Pnl_TEMPLATE
            // 
            this.f_Layout_Pnl_TEMPLATE.AutoScroll = true;
            this.f_Layout_Pnl_TEMPLATE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.f_Layout_Pnl_TEMPLATE.Name = "f_Layout_Pnl_TEMPLATE";
            // 
            // panel_no_ud_msg
            // 
            this.panel_no_ud_msg.Controls.Add(this.label_no_ud_template);
            this.panel_no_ud_msg.Controls.Add(this.pictureBox_no_preview);
            this.panel_no_ud_msg.Controls.Add(this.panel_view_pre_ud_btn);
            this.panel_no_ud_msg.Location = new System.Drawing.Point(3, 3);
            this.panel_no_ud_msg.Name = "panel_no_ud_msg";
            this.panel_no_ud_msg.Size = new System.Drawing.Size(390, 200);
            this.panel_no_ud_msg.Visible = false;
            // 
            // label_no_ud_template
            // 
            this.label_no_ud_template.Location = new System.Drawing.Point(0, 0);
            this.label_no_ud_template.Name = "label_no_ud_template";
            this.label_no_ud_template.Size = new System.Drawing.Size(390, 40);
            this.label_no_ud_template.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox_no_preview
            // 
            this.pictureBox_no_preview.Location = new System.Drawing.Point(0, 40);
            this.pictureBox_no_preview.Name = "pictureBox_no_preview";
            this.pictureBox_no_preview.Size = new System.Drawing.Size(390, 110);
            this.pictureBox_no_preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_no_preview.Visible = false;
            // 
            // panel_view_pre_ud_btn
            // 
            this.panel_view_pre_ud_btn.Controls.Add(this.button_All_Pre_Def);
            this.panel_view_pre_ud_btn.Controls.Add(this.button_All_User_Def);
            this.panel_view_pre_ud_btn.Location = new System.Drawing.Point(0, 155);
            this.panel_view_pre_ud_btn.Name = "panel_view_pre_ud_btn";
            this.panel_view_pre_ud_btn.Size = new System.Drawing.Size(390, 40);
            // 
            // button_All_Pre_Def
            // 
            this.button_All_Pre_Def.Location = new System.Drawing.Point(40, 6);
            this.button_All_Pre_Def.Name = "button_All_Pre_Def";
            this.button_All_Pre_Def.Size = new System.Drawing.Size(150, 25);
            this.button_All_Pre_Def.Text = "All pre-defined designs";
            this.button_All_Pre_Def.UseVisualStyleBackColor = true;
            this.button_All_Pre_Def.Click += new System.EventHandler(this.button_All_Pre_Def_Click);
            // 
            // button_All_User_Def
            // 
            this.button_All_User_Def.Location = new System.Drawing.Point(200, 6);
            this.button_All_User_Def.Name = "button_All_User_Def";
            this.button_All_User_Def.Size = new System.Drawing.Size(150, 25);
            this.button_All_User_Def.Text = "All user-defined designs";
            this.button_All_User_Def.UseVisualStyleBackColor = true;
            this.button_All_User_Def.Click += new System.EventHandler(this.button_All_User_Def_Click);
            // 
            // flowLayoutPanel_BKGND
            // 
            this.flowLayoutPanel_BKGND.Controls.Add(this.miniBG1);
            this.flowLayoutPanel_BKGND.AutoScroll = true;
            this.flowLayoutPanel_BKGND.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_BKGND.Name = "flowLayoutPanel_BKGND";
            // 
            // miniBG1
            // 
            this.miniBG1.BackColor = System.Drawing.Color.White;
            this.miniBG1.Name = "miniBG1";
            this.miniBG1.Size = new System.Drawing.Size(80, 52);
            this.miniBG1.Click += new System.EventHandler(this.miniBG1_Click);
            // 
            // flowLayoutPanel_CLR
            // 
            this.flowLayoutPanel_CLR.Controls.Add(this.button3);
            this.flowLayoutPanel_CLR.Controls.Add(this.button4);
            this.flowLayoutPanel_CLR.AutoScroll = true;
            this.flowLayoutPanel_CLR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_CLR.Name = "flowLayoutPanel_CLR";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(3, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 45);
            this.button3.Text = "More colours...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(119, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(45, 45);
            this.button4.Text = "";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // groupBox_col_selection
            // 
            this.groupBox_col_selection.Controls.Add(this.panel_col_selection);
            this.groupBox_col_selection.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_col_selection.Name = "groupBox_col_selection";
            this.groupBox_col_selection.Size = new System.Drawing.Size(453, 456);
            this.groupBox_col_selection.Text = "3.  Card fields";
            // 
            // panel_size
            // 
            this.panel_size.Controls.Add(this.comboBox_preset);
            this.panel_size.Controls.Add(this.comboBox_category);
            this.panel_size.Controls.Add(this.comboBox_sides_num);
            this.panel_size.Controls.Add(this.checkBox_custom_size);
            this.panel_size.Controls.Add(this.pictureBox_custom_help);
            this.panel_size.Controls.Add(this.listBox_card_size);
            this.panel_size.Controls.Add(this.numericUpDown_width);
            this.panel_size.Controls.Add(this.lbl_w_unit);
            this.panel_size.Controls.Add(this.numericUpDown_height);
            this.panel_size.Controls.Add(this.lbl_h_unit);
            this.panel_size.Controls.Add(this.pv_cb_sizein);
            this.panel_size.Controls.Add(this.button_swap);
            this.panel_size.Controls.Add(this.button_get_size_printr);
            this.panel_size.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_size.Name = "panel_size";
            this.panel_size.Size = new System.Drawing.Size(453, 120);
            // 
            // label_sel_card
            // 
            this.label_sel_card.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_sel_card.Name = "label_sel_card";
            this.label_sel_card.Size = new System.Drawing.Size(453, 20);
            this.label_sel_card.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_note_reset_size_info
            // 
            this.panel_note_reset_size_info.Controls.Add(this.label_note_reset_size);
            this.panel_note_reset_size_info.Controls.Add(this.textBox_temp_name);
            this.panel_note_reset_size_info.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_note_reset_size_info.Name = "panel_note_reset_size_info";
            this.panel_note_reset_size_info.Size = new System.Drawing.Size(453, 22);
            this.panel_note_reset_size_info.Visible = false;
            // 
            // panel_all_prev
            // 
            this.panel_all_prev.Controls.Add(this.panel_horz_1);
            this.panel_all_prev.Controls.Add(this.panel_horz_2);
            this.panel_all_prev.Controls.Add(this.panel_vert_1);
            this.panel_all_prev.Controls.Add(this.panel_vert_2);
            this.panel_all_prev.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_all_prev.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_all_prev.Name = "panel_all_prev";
            this.panel_all_prev.Size = new System.Drawing.Size(453, 230);
            this.panel_all_prev.Visible = false;
            // 
            // label_help_3
            // 
            this.label_help_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_help_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_help_3.Location = new System.Drawing.Point(0, 0);
            this.label_help_3.Name = "label_help_3";
            this.label_help_3.Size = new System.Drawing.Size(420, 24);
            this.label_help_3.Text = "3.  Card";
            this.label_help_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_horz_1
            // 
            this.panel_horz_1.Location = new System.Drawing.Point(2, 2);
            this.panel_horz_1.Name = "panel_horz_1";
            this.panel_horz_1.Size = new System.Drawing.Size(200, 100);
            // 
            // panel_horz_2
            // 
            this.panel_horz_2.Location = new System.Drawing.Point(2, 2);
            this.panel_horz_2.Name = "panel_horz_2";
            this.panel_horz_2.Size = new System.Drawing.Size(200, 100);
            // 
            // panel_vert_1
            // 
            this.panel_vert_1.Location = new System.Drawing.Point(2, 2);
            this.panel_vert_1.Name = "panel_vert_1";
            this.panel_vert_1.Size = new System.Drawing.Size(200, 100);
            // 
            // panel_vert_2
            // 
            this.panel_vert_2.Location = new System.Drawing.Point(2, 2);
            this.panel_vert_2.Name = "panel_vert_2";
            this.panel_vert_2.Size = new System.Drawing.Size(200, 100);
            // 
            // label_note_reset_size
            // 
            this.label_note_reset_size.AutoSize = true;
            this.label_note_reset_size.Location = new System.Drawing.Point(4, 4);
            this.label_note_reset_size.Name = "label_note_reset_size";
            this.label_note_reset_size.Text = "Changing the card size moves and resizes the items of the design.";
            // 
            // textBox_temp_name
            // 
            this.textBox_temp_name.Location = new System.Drawing.Point(4, 2);
            this.textBox_temp_name.Name = "textBox_temp_name";
            this.textBox_temp_name.ReadOnly = true;
            this.textBox_temp_name.Size = new System.Drawing.Size(100, 20);
            this.textBox_temp_name.Visible = false;
            // 
            // comboBox_preset
            // 
            this.comboBox_preset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_preset.Location = new System.Drawing.Point(4, 4);
            this.comboBox_preset.Name = "comboBox_preset";
            this.comboBox_preset.Size = new System.Drawing.Size(100, 21);
            this.comboBox_preset.SelectedIndexChanged += new System.EventHandler(this.comboBox_preset_SelectedIndexChanged);
            // 
            // comboBox_category
            // 
            this.comboBox_category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_category.Location = new System.Drawing.Point(108, 4);
            this.comboBox_category.Name = "comboBox_category";
            this.comboBox_category.Size = new System.Drawing.Size(120, 21);
            this.comboBox_category.SelectedIndexChanged += new System.EventHandler(this.comboBox_category_SelectedIndexChanged);
            // 
            // comboBox_sides_num
            // 
            this.comboBox_sides_num.Items.AddRange(new object[] {
            "One Side",
            "Two Sides"});
            this.comboBox_sides_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sides_num.Location = new System.Drawing.Point(232, 4);
            this.comboBox_sides_num.Name = "comboBox_sides_num";
            this.comboBox_sides_num.Size = new System.Drawing.Size(90, 21);
            this.comboBox_sides_num.SelectedIndexChanged += new System.EventHandler(this.comboBox_sides_num_SelectedIndexChanged);
            // 
            // checkBox_custom_size
            // 
            this.checkBox_custom_size.AutoSize = true;
            this.checkBox_custom_size.Location = new System.Drawing.Point(330, 6);
            this.checkBox_custom_size.Name = "checkBox_custom_size";
            this.checkBox_custom_size.Text = "Custom size";
            this.checkBox_custom_size.CheckedChanged += new System.EventHandler(this.checkBox_custom_size_CheckedChanged);
            // 
            // pictureBox_custom_help
            // 
            this.pictureBox_custom_help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_custom_help.Cursor = System.Windows.Forms.Cursors.Help;
            this.pictureBox_custom_help.Location = new System.Drawing.Point(425, 6);
            this.pictureBox_custom_help.Name = "pictureBox_custom_help";
            this.pictureBox_custom_help.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_custom_help.Click += new System.EventHandler(this.pictureBox_custom_help_Click);
            // 
            // listBox_card_size
            // 
            this.listBox_card_size.IntegralHeight = false;
            this.listBox_card_size.Location = new System.Drawing.Point(4, 30);
            this.listBox_card_size.Name = "listBox_card_size";
            this.listBox_card_size.Size = new System.Drawing.Size(224, 84);
            this.listBox_card_size.SelectedIndexChanged += new System.EventHandler(this.listBox_card_size_SelectedIndexChanged);
            // 
            // numericUpDown_width
            // 
            this.numericUpDown_width.DecimalPlaces = 2;
            this.numericUpDown_width.Enabled = false;
            this.numericUpDown_width.Location = new System.Drawing.Point(236, 32);
            this.numericUpDown_width.Maximum = new decimal(new int[] { 425, 0, 0, 0 });
            this.numericUpDown_width.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_width.Name = "numericUpDown_width";
            this.numericUpDown_width.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_width.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_width.ValueChanged += new System.EventHandler(this.numericUpDown_width_ValueChanged);
            // 
            // lbl_w_unit
            // 
            this.lbl_w_unit.AutoSize = true;
            this.lbl_w_unit.Location = new System.Drawing.Point(310, 35);
            this.lbl_w_unit.Name = "lbl_w_unit";
            this.lbl_w_unit.Text = "(mm)";
            // 
            // numericUpDown_height
            // 
            this.numericUpDown_height.DecimalPlaces = 2;
            this.numericUpDown_height.Enabled = false;
            this.numericUpDown_height.Location = new System.Drawing.Point(236, 58);
            this.numericUpDown_height.Maximum = new decimal(new int[] { 425, 0, 0, 0 });
            this.numericUpDown_height.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_height.Name = "numericUpDown_height";
            this.numericUpDown_height.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_height.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_height.ValueChanged += new System.EventHandler(this.numericUpDown_height_ValueChanged);
            // 
            // lbl_h_unit
            // 
            this.lbl_h_unit.AutoSize = true;
            this.lbl_h_unit.Location = new System.Drawing.Point(310, 61);
            this.lbl_h_unit.Name = "lbl_h_unit";
            this.lbl_h_unit.Text = "(mm)";
            // 
            // pv_cb_sizein
            // 
            this.pv_cb_sizein.Items.AddRange(new object[] {
            "mm",
            "cm",
            "inch"});
            this.pv_cb_sizein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_sizein.Location = new System.Drawing.Point(236, 86);
            this.pv_cb_sizein.Name = "pv_cb_sizein";
            this.pv_cb_sizein.Size = new System.Drawing.Size(70, 21);
            this.pv_cb_sizein.SelectedIndexChanged += new System.EventHandler(this.pv_cb_sizein_SelectedIndexChanged);
            // 
            // button_swap
            // 
            this.button_swap.Enabled = false;
            this.button_swap.Location = new System.Drawing.Point(350, 44);
            this.button_swap.Name = "button_swap";
            this.button_swap.Size = new System.Drawing.Size(90, 25);
            this.button_swap.Text = "Swap W / H";
            this.button_swap.UseVisualStyleBackColor = true;
            this.button_swap.Visible = false;
            this.button_swap.Click += new System.EventHandler(this.button_swap_Click);
            // 
            // button_get_size_printr
            // 
            this.button_get_size_printr.Enabled = false;
            this.button_get_size_printr.Location = new System.Drawing.Point(330, 84);
            this.button_get_size_printr.Name = "button_get_size_printr";
            this.button_get_size_printr.Size = new System.Drawing.Size(110, 25);
            this.button_get_size_printr.Text = "Printer size";
            this.button_get_size_printr.UseVisualStyleBackColor = true;
            this.button_get_size_printr.Click += new System.EventHandler(this.button_get_size_printr_Click);
            // 
            // panel_col_selection
            // 
            this.panel_col_selection.Controls.Add(this.label_head_show);
            this.panel_col_selection.Controls.Add(this.label_head_caption);
            this.panel_col_selection.Controls.Add(this.label_head_source);
            this.panel_col_selection.Controls.Add(this.label_head_excel);
            this.panel_col_selection.Controls.Add(this.label_head_use);
            this.panel_col_selection.Controls.Add(this.ex_chb_showlable_name);
            this.panel_col_selection.Controls.Add(this.txt_lbl_name);
            this.panel_col_selection.Controls.Add(this.Name_DS_comboBox);
            this.panel_col_selection.Controls.Add(this.comboBox_name);
            this.panel_col_selection.Controls.Add(this.checkBox_xl_use_Name);
            this.panel_col_selection.Controls.Add(this.ex_chb_showlable_position);
            this.panel_col_selection.Controls.Add(this.txt_lbl_position);
            this.panel_col_selection.Controls.Add(this.Title_DS_comboBox);
            this.panel_col_selection.Controls.Add(this.comboBox_position);
            this.panel_col_selection.Controls.Add(this.checkBox_xl_use_Position);
            this.panel_col_selection.Controls.Add(this.ex_chb_showlable_company);
            this.panel_col_selection.Controls.Add(this.txt_lbl_company);
            this.panel_col_selection.Controls.Add(this.CompanyName_DS_comboBox);
            this.panel_col_selection.Controls.Add(this.comboBox_comp_name);
            this.panel_col_selection.Controls.Add(this.checkBox_xl_use_Company_Name);
            this.panel_col_selection.Controls.Add(this.ex_chb_showlable_slogan);
            this.panel_col_selection.Controls.Add(this.txt_lbl_slogen);
            this.panel_col_selection.Controls.Add(this.CompanySlogan_DS_comboBox);
            this.panel_col_selection.Controls.Add(this.comboBox_slogan);
            this.panel_col_selection.Controls.Add(this.checkBox_xl_use_Slogan);
            this.panel_col_selection.Controls.Add(this.ex_chb_showlable_address);
            this.panel_col_selection.Controls.Add(this.txt_lbl_address);
            this.panel_col_selection.Controls.Add(this.Address_DS_comboBox);
            this.panel_col_selection.Controls.Add(this.comboBox_address);
            this.panel_col_selection.Controls.Add(this.checkBox_xl_use_Address);
            this.panel_col_selection.Controls.Add(this.ex_chb_showlable_phone);
            this.panel_col_selection.Controls.Add(this.txt_lbl_phone);
            this.panel_col_selection.Controls.Add(this.Phone_DS_comboBox);
            this.panel_col_selection.Controls.Add(this.comboBox_phone);
            this.panel_col_selection.Controls.Add(this.checkBox_xl_use_Phone_Nm);
            this.panel_col_selection.Controls.Add(this.ex_chb_showlable_Fax_no);
            this.panel_col_selection.Controls.Add(this.txt_lbl_faxno);
            this.panel_col_selection.Controls.Add(this.Fax_DS_comboBox);
            this.panel_col_selection.Controls.Add(this.comboBox_fax);
            this.panel_col_selection.Controls.Add(this.checkBox_xl_use_Fax_Num);
            this.panel_col_selection.Controls.Add(this.ex_chb_showlable_emailid);
            this.panel_col_selection.Controls.Add(this.txt_lbl_emailid);
            this.panel_col_selection.Controls.Add(this.Email_DS_comboBox);
            this.panel_col_selection.Controls.Add(this.comboBox_email);
            this.panel_col_selection.Controls.Add(this.checkBox_xl_use_Email);
            this.panel_col_selection.Controls.Add(this.ex_chb_showlable_website);
            this.panel_col_selection.Controls.Add(this.txt_lbl_website);
            this.panel_col_selection.Controls.Add(this.Website_DS_comboBox);
            this.panel_col_selection.Controls.Add(this.comboBox_website);
            this.panel_col_selection.Controls.Add(this.checkBox_xl_use_Website);
            this.panel_col_selection.Controls.Add(this.ex_chb_showlable_uniqueno);
            this.panel_col_selection.Controls.Add(this.txt_lbl_uniqueno);
            this.panel_col_selection.Controls.Add(this.Unique_DS_comboBox);
            this.panel_col_selection.Controls.Add(this.comboBox_ID_No);
            this.panel_col_selection.Controls.Add(this.checkBox_xl_use_ID_Num);
            this.panel_col_selection.Controls.Add(this.label_photo);
            this.panel_col_selection.Controls.Add(this.Photo_DS_comboBox);
            this.panel_col_selection.Controls.Add(this.comboBox_Photo);
            this.panel_col_selection.Controls.Add(this.panel_Image_Help);
            this.panel_col_selection.Controls.Add(this.button_reset);
            this.panel_col_selection.Controls.Add(this.button_batch_wizrd);
            this.panel_col_selection.Location = new System.Drawing.Point(6, 18);
            this.panel_col_selection.Name = "panel_col_selection";
            this.panel_col_selection.Size = new System.Drawing.Size(434, 434);
            // 
            // label_head_show
            // 
            this.label_head_show.AutoSize = true;
            this.label_head_show.Location = new System.Drawing.Point(2, 2);
            this.label_head_show.Name = "label_head_show";
            this.label_head_show.Text = "Show";
            // 
            // label_head_caption
            // 
            this.label_head_caption.AutoSize = true;
            this.label_head_caption.Location = new System.Drawing.Point(38, 2);
            this.label_head_caption.Name = "label_head_caption";
            this.label_head_caption.Text = "Caption";
            // 
            // label_head_source
            // 
            this.label_head_source.AutoSize = true;
            this.label_head_source.Location = new System.Drawing.Point(136, 2);
            this.label_head_source.Name = "label_head_source";
            this.label_head_source.Text = "Source";
            // 
            // label_head_excel
            // 
            this.label_head_excel.AutoSize = true;
            this.label_head_excel.Location = new System.Drawing.Point(220, 2);
            this.label_head_excel.Name = "label_head_excel";
            this.label_head_excel.Text = "Excel column or series";
            // 
            // label_head_use
            // 
            this.label_head_use.AutoSize = true;
            this.label_head_use.Location = new System.Drawing.Point(372, 2);
            this.label_head_use.Name = "label_head_use";
            this.label_head_use.Text = "Use";
            // 
            // ex_chb_showlable_name
            // 
            this.ex_chb_showlable_name.AutoSize = true;
            this.ex_chb_showlable_name.Location = new System.Drawing.Point(10, 25);
            this.ex_chb_showlable_name.Name = "ex_chb_showlable_name";
            this.ex_chb_showlable_name.Text = "";
            this.ex_chb_showlable_name.CheckedChanged += new System.EventHandler(this.ex_chb_showlable_name_CheckedChanged);
            // 
            // txt_lbl_name
            // 
            this.txt_lbl_name.Location = new System.Drawing.Point(38, 22);
            this.txt_lbl_name.Name = "txt_lbl_name";
            this.txt_lbl_name.Size = new System.Drawing.Size(94, 20);
            // 
            // Name_DS_comboBox
            // 
            this.Name_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Name_DS_comboBox.Location = new System.Drawing.Point(136, 22);
            this.Name_DS_comboBox.Name = "Name_DS_comboBox";
            this.Name_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Name_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.Name_DS_comboBox_SelectedIndexChanged);
            // 
            // comboBox_name
            // 
            this.comboBox_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_name.Enabled = false;
            this.comboBox_name.Location = new System.Drawing.Point(220, 22);
            this.comboBox_name.Name = "comboBox_name";
            this.comboBox_name.Size = new System.Drawing.Size(150, 21);
            this.comboBox_name.SelectedIndexChanged += new System.EventHandler(this.comboBox_name_SelectedIndexChanged);
            // 
            // checkBox_xl_use_Name
            // 
            this.checkBox_xl_use_Name.AutoSize = true;
            this.checkBox_xl_use_Name.Location = new System.Drawing.Point(378, 25);
            this.checkBox_xl_use_Name.Name = "checkBox_xl_use_Name";
            this.checkBox_xl_use_Name.Text = "";
            this.checkBox_xl_use_Name.CheckedChanged += new System.EventHandler(this.checkBox_xl_use_Name_CheckedChanged);
            // 
            // ex_chb_showlable_position
            // 
            this.ex_chb_showlable_position.AutoSize = true;
            this.ex_chb_showlable_position.Location = new System.Drawing.Point(10, 51);
            this.ex_chb_showlable_position.Name = "ex_chb_showlable_position";
            this.ex_chb_showlable_position.Text = "";
            this.ex_chb_showlable_position.CheckedChanged += new System.EventHandler(this.ex_chb_showlable_position_CheckedChanged);
            // 
            // txt_lbl_position
            // 
            this.txt_lbl_position.Location = new System.Drawing.Point(38, 48);
            this.txt_lbl_position.Name = "txt_lbl_position";
            this.txt_lbl_position.Size = new System.Drawing.Size(94, 20);
            // 
            // Title_DS_comboBox
            // 
            this.Title_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Title_DS_comboBox.Location = new System.Drawing.Point(136, 48);
            this.Title_DS_comboBox.Name = "Title_DS_comboBox";
            this.Title_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Title_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.Title_DS_comboBox_SelectedIndexChanged);
            // 
            // comboBox_position
            // 
            this.comboBox_position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_position.Enabled = false;
            this.comboBox_position.Location = new System.Drawing.Point(220, 48);
            this.comboBox_position.Name = "comboBox_position";
            this.comboBox_position.Size = new System.Drawing.Size(150, 21);
            this.comboBox_position.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // checkBox_xl_use_Position
            // 
            this.checkBox_xl_use_Position.AutoSize = true;
            this.checkBox_xl_use_Position.Location = new System.Drawing.Point(378, 51);
            this.checkBox_xl_use_Position.Name = "checkBox_xl_use_Position";
            this.checkBox_xl_use_Position.Text = "";
            this.checkBox_xl_use_Position.CheckedChanged += new System.EventHandler(this.checkBox_xl_use_Position_CheckedChanged);
            // 
            // ex_chb_showlable_company
            // 
            this.ex_chb_showlable_company.AutoSize = true;
            this.ex_chb_showlable_company.Location = new System.Drawing.Point(10, 77);
            this.ex_chb_showlable_company.Name = "ex_chb_showlable_company";
            this.ex_chb_showlable_company.Text = "";
            this.ex_chb_showlable_company.CheckedChanged += new System.EventHandler(this.ex_chb_showlable_company_CheckedChanged);
            // 
            // txt_lbl_company
            // 
            this.txt_lbl_company.Location = new System.Drawing.Point(38, 74);
            this.txt_lbl_company.Name = "txt_lbl_company";
            this.txt_lbl_company.Size = new System.Drawing.Size(94, 20);
            // 
            // CompanyName_DS_comboBox
            // 
            this.CompanyName_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CompanyName_DS_comboBox.Location = new System.Drawing.Point(136, 74);
            this.CompanyName_DS_comboBox.Name = "CompanyName_DS_comboBox";
            this.CompanyName_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.CompanyName_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.CompanyName_DS_comboBox_SelectedIndexChanged);
            // 
            // comboBox_comp_name
            // 
            this.comboBox_comp_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_comp_name.Enabled = false;
            this.comboBox_comp_name.Location = new System.Drawing.Point(220, 74);
            this.comboBox_comp_name.Name = "comboBox_comp_name";
            this.comboBox_comp_name.Size = new System.Drawing.Size(150, 21);
            this.comboBox_comp_name.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // checkBox_xl_use_Company_Name
            // 
            this.checkBox_xl_use_Company_Name.AutoSize = true;
            this.checkBox_xl_use_Company_Name.Location = new System.Drawing.Point(378, 77);
            this.checkBox_xl_use_Company_Name.Name = "checkBox_xl_use_Company_Name";
            this.checkBox_xl_use_Company_Name.Text = "";
            this.checkBox_xl_use_Company_Name.CheckedChanged += new System.EventHandler(this.checkBox_xl_use_Company_Name_CheckedChanged);
            // 
            // ex_chb_showlable_slogan
            // 
            this.ex_chb_showlable_slogan.AutoSize = true;
            this.ex_chb_showlable_slogan.Location = new System.Drawing.Point(10, 103);
            this.ex_chb_showlable_slogan.Name = "ex_chb_showlable_slogan";
            this.ex_chb_showlable_slogan.Text = "";
            this.ex_chb_showlable_slogan.CheckedChanged += new System.EventHandler(this.ex_chb_showlable_slogan_CheckedChanged);
            // 
            // txt_lbl_slogen
            // 
            this.txt_lbl_slogen.Location = new System.Drawing.Point(38, 100);
            this.txt_lbl_slogen.Name = "txt_lbl_slogen";
            this.txt_lbl_slogen.Size = new System.Drawing.Size(94, 20);
            // 
            // CompanySlogan_DS_comboBox
            // 
            this.CompanySlogan_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CompanySlogan_DS_comboBox.Location = new System.Drawing.Point(136, 100);
            this.CompanySlogan_DS_comboBox.Name = "CompanySlogan_DS_comboBox";
            this.CompanySlogan_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.CompanySlogan_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.CompanySlogan_DS_comboBox_SelectedIndexChanged);
            // 
            // comboBox_slogan
            // 
            this.comboBox_slogan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_slogan.Enabled = false;
            this.comboBox_slogan.Location = new System.Drawing.Point(220, 100);
            this.comboBox_slogan.Name = "comboBox_slogan";
            this.comboBox_slogan.Size = new System.Drawing.Size(150, 21);
            this.comboBox_slogan.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // checkBox_xl_use_Slogan
            // 
            this.checkBox_xl_use_Slogan.AutoSize = true;
            this.checkBox_xl_use_Slogan.Location = new System.Drawing.Point(378, 103);
            this.checkBox_xl_use_Slogan.Name = "checkBox_xl_use_Slogan";
            this.checkBox_xl_use_Slogan.Text = "";
            this.checkBox_xl_use_Slogan.CheckedChanged += new System.EventHandler(this.checkBox_xl_use_Slogan_CheckedChanged);
            // 
            // ex_chb_showlable_address
            // 
            this.ex_chb_showlable_address.AutoSize = true;
            this.ex_chb_showlable_address.Location = new System.Drawing.Point(10, 129);
            this.ex_chb_showlable_address.Name = "ex_chb_showlable_address";
            this.ex_chb_showlable_address.Text = "";
            this.ex_chb_showlable_address.CheckedChanged += new System.EventHandler(this.ex_chb_showlable_address_CheckedChanged);
            // 
            // txt_lbl_address
            // 
            this.txt_lbl_address.Location = new System.Drawing.Point(38, 126);
            this.txt_lbl_address.Name = "txt_lbl_address";
            this.txt_lbl_address.Size = new System.Drawing.Size(94, 20);
            // 
            // Address_DS_comboBox
            // 
            this.Address_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Address_DS_comboBox.Location = new System.Drawing.Point(136, 126);
            this.Address_DS_comboBox.Name = "Address_DS_comboBox";
            this.Address_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Address_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.Address_DS_comboBox_SelectedIndexChanged);
            // 
            // comboBox_address
            // 
            this.comboBox_address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_address.Enabled = false;
            this.comboBox_address.Location = new System.Drawing.Point(220, 126);
            this.comboBox_address.Name = "comboBox_address";
            this.comboBox_address.Size = new System.Drawing.Size(150, 21);
            this.comboBox_address.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // checkBox_xl_use_Address
            // 
            this.checkBox_xl_use_Address.AutoSize = true;
            this.checkBox_xl_use_Address.Location = new System.Drawing.Point(378, 129);
            this.checkBox_xl_use_Address.Name = "checkBox_xl_use_Address";
            this.checkBox_xl_use_Address.Text = "";
            this.checkBox_xl_use_Address.CheckedChanged += new System.EventHandler(this.checkBox_xl_use_Address_CheckedChanged);
            // 
            // ex_chb_showlable_phone
            // 
            this.ex_chb_showlable_phone.AutoSize = true;
            this.ex_chb_showlable_phone.Location = new System.Drawing.Point(10, 155);
            this.ex_chb_showlable_phone.Name = "ex_chb_showlable_phone";
            this.ex_chb_showlable_phone.Text = "";
            this.ex_chb_showlable_phone.CheckedChanged += new System.EventHandler(this.ex_chb_showlable_phone_CheckedChanged);
            // 
            // txt_lbl_phone
            // 
            this.txt_lbl_phone.Location = new System.Drawing.Point(38, 152);
            this.txt_lbl_phone.Name = "txt_lbl_phone";
            this.txt_lbl_phone.Size = new System.Drawing.Size(94, 20);
            // 
            // Phone_DS_comboBox
            // 
            this.Phone_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Phone_DS_comboBox.Location = new System.Drawing.Point(136, 152);
            this.Phone_DS_comboBox.Name = "Phone_DS_comboBox";
            this.Phone_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Phone_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.Phone_DS_comboBox_SelectedIndexChanged);
            // 
            // comboBox_phone
            // 
            this.comboBox_phone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_phone.Enabled = false;
            this.comboBox_phone.Location = new System.Drawing.Point(220, 152);
            this.comboBox_phone.Name = "comboBox_phone";
            this.comboBox_phone.Size = new System.Drawing.Size(150, 21);
            this.comboBox_phone.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            // 
            // checkBox_xl_use_Phone_Nm
            // 
            this.checkBox_xl_use_Phone_Nm.AutoSize = true;
            this.checkBox_xl_use_Phone_Nm.Location = new System.Drawing.Point(378, 155);
            this.checkBox_xl_use_Phone_Nm.Name = "checkBox_xl_use_Phone_Nm";
            this.checkBox_xl_use_Phone_Nm.Text = "";
            this.checkBox_xl_use_Phone_Nm.CheckedChanged += new System.EventHandler(this.checkBox_xl_use_Phone_Nm_CheckedChanged);
            // 
            // ex_chb_showlable_Fax_no
            // 
            this.ex_chb_showlable_Fax_no.AutoSize = true;
            this.ex_chb_showlable_Fax_no.Location = new System.Drawing.Point(10, 181);
            this.ex_chb_showlable_Fax_no.Name = "ex_chb_showlable_Fax_no";
            this.ex_chb_showlable_Fax_no.Text = "";
            this.ex_chb_showlable_Fax_no.CheckedChanged += new System.EventHandler(this.ex_chb_showlable_Fax_no_CheckedChanged);
            // 
            // txt_lbl_faxno
            // 
            this.txt_lbl_faxno.Location = new System.Drawing.Point(38, 178);
            this.txt_lbl_faxno.Name = "txt_lbl_faxno";
            this.txt_lbl_faxno.Size = new System.Drawing.Size(94, 20);
            // 
            // Fax_DS_comboBox
            // 
            this.Fax_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Fax_DS_comboBox.Location = new System.Drawing.Point(136, 178);
            this.Fax_DS_comboBox.Name = "Fax_DS_comboBox";
            this.Fax_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Fax_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.Fax_DS_comboBox_SelectedIndexChanged);
            // 
            // comboBox_fax
            // 
            this.comboBox_fax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fax.Enabled = false;
            this.comboBox_fax.Location = new System.Drawing.Point(220, 178);
            this.comboBox_fax.Name = "comboBox_fax";
            this.comboBox_fax.Size = new System.Drawing.Size(150, 21);
            this.comboBox_fax.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
            // 
            // checkBox_xl_use_Fax_Num
            // 
            this.checkBox_xl_use_Fax_Num.AutoSize = true;
            this.checkBox_xl_use_Fax_Num.Location = new System.Drawing.Point(378, 181);
            this.checkBox_xl_use_Fax_Num.Name = "checkBox_xl_use_Fax_Num";
            this.checkBox_xl_use_Fax_Num.Text = "";
            this.checkBox_xl_use_Fax_Num.CheckedChanged += new System.EventHandler(this.checkBox_xl_use_Fax_Num_CheckedChanged);
            // 
            // ex_chb_showlable_emailid
            // 
            this.ex_chb_showlable_emailid.AutoSize = true;
            this.ex_chb_showlable_emailid.Location = new System.Drawing.Point(10, 207);
            this.ex_chb_showlable_emailid.Name = "ex_chb_showlable_emailid";
            this.ex_chb_showlable_emailid.Text = "";
            this.ex_chb_showlable_emailid.CheckedChanged += new System.EventHandler(this.ex_chb_showlable_emailid_CheckedChanged);
            // 
            // txt_lbl_emailid
            // 
            this.txt_lbl_emailid.Location = new System.Drawing.Point(38, 204);
            this.txt_lbl_emailid.Name = "txt_lbl_emailid";
            this.txt_lbl_emailid.Size = new System.Drawing.Size(94, 20);
            // 
            // Email_DS_comboBox
            // 
            this.Email_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Email_DS_comboBox.Location = new System.Drawing.Point(136, 204);
            this.Email_DS_comboBox.Name = "Email_DS_comboBox";
            this.Email_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Email_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.Email_DS_comboBox_SelectedIndexChanged);
            // 
            // comboBox_email
            // 
            this.comboBox_email.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_email.Enabled = false;
            this.comboBox_email.Location = new System.Drawing.Point(220, 204);
            this.comboBox_email.Name = "comboBox_email";
            this.comboBox_email.Size = new System.Drawing.Size(150, 21);
            this.comboBox_email.SelectedIndexChanged += new System.EventHandler(this.comboBox9_SelectedIndexChanged);
            // 
            // checkBox_xl_use_Email
            // 
            this.checkBox_xl_use_Email.AutoSize = true;
            this.checkBox_xl_use_Email.Location = new System.Drawing.Point(378, 207);
            this.checkBox_xl_use_Email.Name = "checkBox_xl_use_Email";
            this.checkBox_xl_use_Email.Text = "";
            this.checkBox_xl_use_Email.CheckedChanged += new System.EventHandler(this.checkBox_xl_use_Email_CheckedChanged);
            // 
            // ex_chb_showlable_website
            // 
            this.ex_chb_showlable_website.AutoSize = true;
            this.ex_chb_showlable_website.Location = new System.Drawing.Point(10, 233);
            this.ex_chb_showlable_website.Name = "ex_chb_showlable_website";
            this.ex_chb_showlable_website.Text = "";
            this.ex_chb_showlable_website.CheckedChanged += new System.EventHandler(this.ex_chb_showlable_website_CheckedChanged);
            // 
            // txt_lbl_website
            // 
            this.txt_lbl_website.Location = new System.Drawing.Point(38, 230);
            this.txt_lbl_website.Name = "txt_lbl_website";
            this.txt_lbl_website.Size = new System.Drawing.Size(94, 20);
            // 
            // Website_DS_comboBox
            // 
            this.Website_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Website_DS_comboBox.Location = new System.Drawing.Point(136, 230);
            this.Website_DS_comboBox.Name = "Website_DS_comboBox";
            this.Website_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Website_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.Website_DS_comboBox_SelectedIndexChanged);
            // 
            // comboBox_website
            // 
            this.comboBox_website.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_website.Enabled = false;
            this.comboBox_website.Location = new System.Drawing.Point(220, 230);
            this.comboBox_website.Name = "comboBox_website";
            this.comboBox_website.Size = new System.Drawing.Size(150, 21);
            this.comboBox_website.SelectedIndexChanged += new System.EventHandler(this.comboBox10_SelectedIndexChanged);
            // 
            // checkBox_xl_use_Website
            // 
            this.checkBox_xl_use_Website.AutoSize = true;
            this.checkBox_xl_use_Website.Location = new System.Drawing.Point(378, 233);
            this.checkBox_xl_use_Website.Name = "checkBox_xl_use_Website";
            this.checkBox_xl_use_Website.Text = "";
            this.checkBox_xl_use_Website.CheckedChanged += new System.EventHandler(this.checkBox_xl_use_Website_CheckedChanged);
            // 
            // ex_chb_showlable_uniqueno
            // 
            this.ex_chb_showlable_uniqueno.AutoSize = true;
            this.ex_chb_showlable_uniqueno.Location = new System.Drawing.Point(10, 259);
            this.ex_chb_showlable_uniqueno.Name = "ex_chb_showlable_uniqueno";
            this.ex_chb_showlable_uniqueno.Text = "";
            this.ex_chb_showlable_uniqueno.CheckedChanged += new System.EventHandler(this.ex_chb_showlable_uniqueno_CheckedChanged);
            // 
            // txt_lbl_uniqueno
            // 
            this.txt_lbl_uniqueno.Location = new System.Drawing.Point(38, 256);
            this.txt_lbl_uniqueno.Name = "txt_lbl_uniqueno";
            this.txt_lbl_uniqueno.Size = new System.Drawing.Size(94, 20);
            // 
            // Unique_DS_comboBox
            // 
            this.Unique_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unique_DS_comboBox.Location = new System.Drawing.Point(136, 256);
            this.Unique_DS_comboBox.Name = "Unique_DS_comboBox";
            this.Unique_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Unique_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.Unique_DS_comboBox_SelectedIndexChanged);
            // 
            // comboBox_ID_No
            // 
            this.comboBox_ID_No.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ID_No.Enabled = false;
            this.comboBox_ID_No.Location = new System.Drawing.Point(220, 256);
            this.comboBox_ID_No.Name = "comboBox_ID_No";
            this.comboBox_ID_No.Size = new System.Drawing.Size(150, 21);
            this.comboBox_ID_No.SelectedIndexChanged += new System.EventHandler(this.comboBox11_SelectedIndexChanged);
            // 
            // checkBox_xl_use_ID_Num
            // 
            this.checkBox_xl_use_ID_Num.AutoSize = true;
            this.checkBox_xl_use_ID_Num.Location = new System.Drawing.Point(378, 259);
            this.checkBox_xl_use_ID_Num.Name = "checkBox_xl_use_ID_Num";
            this.checkBox_xl_use_ID_Num.Text = "";
            this.checkBox_xl_use_ID_Num.CheckedChanged += new System.EventHandler(this.checkBox_xl_use_ID_Num_CheckedChanged);
            // 
            // label_photo
            // 
            this.label_photo.AutoSize = true;
            this.label_photo.Location = new System.Drawing.Point(38, 285);
            this.label_photo.Name = "label_photo";
            this.label_photo.Text = "Photo";
            // 
            // Photo_DS_comboBox
            // 
            this.Photo_DS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Photo_DS_comboBox.Location = new System.Drawing.Point(136, 282);
            this.Photo_DS_comboBox.Name = "Photo_DS_comboBox";
            this.Photo_DS_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Photo_DS_comboBox.SelectedIndexChanged += new System.EventHandler(this.Photo_DS_comboBox_SelectedIndexChanged);
            // 
            // comboBox_Photo
            // 
            this.comboBox_Photo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Photo.Location = new System.Drawing.Point(220, 282);
            this.comboBox_Photo.Name = "comboBox_Photo";
            this.comboBox_Photo.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Photo.SelectedIndexChanged += new System.EventHandler(this.comboBox12_SelectedIndexChanged);
            // 
            // panel_Image_Help
            // 
            this.panel_Image_Help.Controls.Add(this.radioButton_Img_Path);
            this.panel_Image_Help.Controls.Add(this.panel_img_list_option);
            this.panel_Image_Help.Location = new System.Drawing.Point(2, 310);
            this.panel_Image_Help.Name = "panel_Image_Help";
            this.panel_Image_Help.Size = new System.Drawing.Size(300, 126);
            // 
            // radioButton_Img_Path
            // 
            this.radioButton_Img_Path.AutoSize = true;
            this.radioButton_Img_Path.Checked = true;
            this.radioButton_Img_Path.Location = new System.Drawing.Point(2, 2);
            this.radioButton_Img_Path.Name = "radioButton_Img_Path";
            this.radioButton_Img_Path.Text = "Photo paths from the column above";
            this.radioButton_Img_Path.CheckedChanged += new System.EventHandler(this.radioButton_Img_Path_CheckedChanged);
            // 
            // panel_img_list_option
            // 
            this.panel_img_list_option.Location = new System.Drawing.Point(0, 24);
            this.panel_img_list_option.Name = "panel_img_list_option";
            this.panel_img_list_option.Size = new System.Drawing.Size(300, 100);
            // 
            // button_reset
            // 
            this.button_reset.Location = new System.Drawing.Point(310, 312);
            this.button_reset.Name = "button_reset";
            this.button_reset.Size = new System.Drawing.Size(120, 25);
            this.button_reset.Text = "Reset fields";
            this.button_reset.UseVisualStyleBackColor = true;
            this.button_reset.Click += new System.EventHandler(this.button_reset_Click);
            // 
            // button_batch_wizrd
            // 
            this.button_batch_wizrd.Location = new System.Drawing.Point(310, 342);
            this.button_batch_wizrd.Name = "button_batch_wizrd";
            this.button_batch_wizrd.Size = new System.Drawing.Size(120, 25);
            this.button_batch_wizrd.Text = "Data lists...";
            this.button_batch_wizrd.UseVisualStyleBackColor = true;
            this.button_batch_wizrd.Click += new System.EventHandler(this.button_batch_wizrd_Click);
            // 
            // button_Help
            // 
            this.button_Help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.button_Help.Location = new System.Drawing.Point(12, 10);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new System.Drawing.Size(75, 25);
            this.button_Help.Text = "Help";
            this.button_Help.UseVisualStyleBackColor = true;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // button_OK
            // 
            this.button_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button_OK.Location = new System.Drawing.Point(1132, 10);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(1213, 10);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 25);
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Name_LB
            // 
            this.Name_LB.AutoSize = true;
            this.Name_LB.Location = new System.Drawing.Point(20, 20);
            this.Name_LB.Name = "Name_LB";
            this.Name_LB.Text = "Name";
            this.Name_LB.Visible = false;
            // 
            // Name_LB_v
            // 
            this.Name_LB_v.AutoSize = true;
            this.Name_LB_v.Location = new System.Drawing.Point(20, 140);
            this.Name_LB_v.Name = "Name_LB_v";
            this.Name_LB_v.Text = "Name";
            this.Name_LB_v.Visible = false;
            // 
            // Position_LB
            // 
            this.Position_LB.AutoSize = true;
            this.Position_LB.Location = new System.Drawing.Point(20, 42);
            this.Position_LB.Name = "Position_LB";
            this.Position_LB.Text = "Position";
            this.Position_LB.Visible = false;
            // 
            // Position_LB_v
            // 
            this.Position_LB_v.AutoSize = true;
            this.Position_LB_v.Location = new System.Drawing.Point(20, 160);
            this.Position_LB_v.Name = "Position_LB_v";
            this.Position_LB_v.Text = "Position";
            this.Position_LB_v.Visible = false;
            // 
            // CompanyName_LB
            // 
            this.CompanyName_LB.AutoSize = true;
            this.CompanyName_LB.Location = new System.Drawing.Point(20, 72);
            this.CompanyName_LB.Name = "CompanyName_LB";
            this.CompanyName_LB.Text = "CompanyName";
            this.CompanyName_LB.Visible = false;
            // 
            // CompanyName_LB_v
            // 
            this.CompanyName_LB_v.AutoSize = true;
            this.CompanyName_LB_v.Location = new System.Drawing.Point(20, 182);
            this.CompanyName_LB_v.Name = "CompanyName_LB_v";
            this.CompanyName_LB_v.Text = "CompanyName";
            this.CompanyName_LB_v.Visible = false;
            // 
            // CompanySlogan_LB
            // 
            this.CompanySlogan_LB.AutoSize = true;
            this.CompanySlogan_LB.Location = new System.Drawing.Point(20, 94);
            this.CompanySlogan_LB.Name = "CompanySlogan_LB";
            this.CompanySlogan_LB.Text = "CompanySlogan";
            this.CompanySlogan_LB.Visible = false;
            // 
            // CompanySlogan_LB_v
            // 
            this.CompanySlogan_LB_v.AutoSize = true;
            this.CompanySlogan_LB_v.Location = new System.Drawing.Point(20, 202);
            this.CompanySlogan_LB_v.Name = "CompanySlogan_LB_v";
            this.CompanySlogan_LB_v.Text = "CompanySlogan";
            this.CompanySlogan_LB_v.Visible = false;
            // 
            // Address_LB
            // 
            this.Address_LB.AutoSize = true;
            this.Address_LB.Location = new System.Drawing.Point(20, 124);
            this.Address_LB.Name = "Address_LB";
            this.Address_LB.Text = "Address";
            this.Address_LB.Visible = false;
            // 
            // Address_LB_v
            // 
            this.Address_LB_v.AutoSize = true;
            this.Address_LB_v.Location = new System.Drawing.Point(20, 224);
            this.Address_LB_v.Name = "Address_LB_v";
            this.Address_LB_v.Text = "Address";
            this.Address_LB_v.Visible = false;
            // 
            // Phone_LB
            // 
            this.Phone_LB.AutoSize = true;
            this.Phone_LB.Location = new System.Drawing.Point(20, 146);
            this.Phone_LB.Name = "Phone_LB";
            this.Phone_LB.Text = "Phone";
            this.Phone_LB.Visible = false;
            // 
            // Phone_LB_v
            // 
            this.Phone_LB_v.AutoSize = true;
            this.Phone_LB_v.Location = new System.Drawing.Point(20, 246);
            this.Phone_LB_v.Name = "Phone_LB_v";
            this.Phone_LB_v.Text = "Phone";
            this.Phone_LB_v.Visible = false;
            // 
            // FaxNO_LB
            // 
            this.FaxNO_LB.AutoSize = true;
            this.FaxNO_LB.Location = new System.Drawing.Point(170, 146);
            this.FaxNO_LB.Name = "FaxNO_LB";
            this.FaxNO_LB.Text = "FaxNO";
            this.FaxNO_LB.Visible = false;
            // 
            // FaxNO_LB_v
            // 
            this.FaxNO_LB_v.AutoSize = true;
            this.FaxNO_LB_v.Location = new System.Drawing.Point(20, 266);
            this.FaxNO_LB_v.Name = "FaxNO_LB_v";
            this.FaxNO_LB_v.Text = "FaxNO";
            this.FaxNO_LB_v.Visible = false;
            // 
            // Email_LB
            // 
            this.Email_LB.AutoSize = true;
            this.Email_LB.Location = new System.Drawing.Point(20, 168);
            this.Email_LB.Name = "Email_LB";
            this.Email_LB.Text = "Email";
            this.Email_LB.Visible = false;
            // 
            // Email_LB_v
            // 
            this.Email_LB_v.AutoSize = true;
            this.Email_LB_v.Location = new System.Drawing.Point(20, 286);
            this.Email_LB_v.Name = "Email_LB_v";
            this.Email_LB_v.Text = "Email";
            this.Email_LB_v.Visible = false;
            // 
            // Website_LB
            // 
            this.Website_LB.AutoSize = true;
            this.Website_LB.Location = new System.Drawing.Point(170, 168);
            this.Website_LB.Name = "Website_LB";
            this.Website_LB.Text = "Website";
            this.Website_LB.Visible = false;
            // 
            // Website_LB_v
            // 
            this.Website_LB_v.AutoSize = true;
            this.Website_LB_v.Location = new System.Drawing.Point(20, 306);
            this.Website_LB_v.Name = "Website_LB_v";
            this.Website_LB_v.Text = "Website";
            this.Website_LB_v.Visible = false;
            // 
            // UniqueNo_LB
            // 
            this.UniqueNo_LB.AutoSize = true;
            this.UniqueNo_LB.Location = new System.Drawing.Point(20, 190);
            this.UniqueNo_LB.Name = "UniqueNo_LB";
            this.UniqueNo_LB.Text = "UniqueNo";
            this.UniqueNo_LB.Visible = false;
            // 
            // UniqueNo_LB_v
            // 
            this.UniqueNo_LB_v.AutoSize = true;
            this.UniqueNo_LB_v.Location = new System.Drawing.Point(20, 326);
            this.UniqueNo_LB_v.Name = "UniqueNo_LB_v";
            this.UniqueNo_LB_v.Text = "UniqueNo";
            this.UniqueNo_LB_v.Visible = false;
            // 
            // Photo_LB
            // 
            this.Photo_LB.Location = new System.Drawing.Point(250, 20);
            this.Photo_LB.Name = "Photo_LB";
            this.Photo_LB.Size = new System.Drawing.Size(80, 100);
            this.Photo_LB.Visible = false;
            // 
            // Photo_LB_v
            // 
            this.Photo_LB_v.Location = new System.Drawing.Point(60, 20);
            this.Photo_LB_v.Name = "Photo_LB_v";
            this.Photo_LB_v.Size = new System.Drawing.Size(96, 110);
            this.Photo_LB_v.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.bringToFrontToolStripMenuItem,
            this.sendToBackToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Enabled = false;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // bringToFrontToolStripMenuItem
            // 
            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.Text = "Bring to Front";
            this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem_Click);
            // 
            // sendToBackToolStripMenuItem
            // 
            this.sendToBackToolStripMenuItem.Name = "sendToBackToolStripMenuItem";
            this.sendToBackToolStripMenuItem.Text = "Send to Back";
            this.sendToBackToolStripMenuItem.Click += new System.EventHandler(this.sendToBackToolStripMenuItem_Click);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // Excel_Mode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(1300, 800);
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Excel Mode";
            this.Controls.Add(this.panel_templates);
            this.Controls.Add(this.panel_right);
            this.Controls.Add(this.panel_left);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.label_banner);
            this.Controls.Add(this.Name_LB);
            this.Controls.Add(this.Name_LB_v);
            this.Controls.Add(this.Position_LB);
            this.Controls.Add(this.Position_LB_v);
            this.Controls.Add(this.CompanyName_LB);
            this.Controls.Add(this.CompanyName_LB_v);
            this.Controls.Add(this.CompanySlogan_LB);
            this.Controls.Add(this.CompanySlogan_LB_v);
            this.Controls.Add(this.Address_LB);
            this.Controls.Add(this.Address_LB_v);
            this.Controls.Add(this.Phone_LB);
            this.Controls.Add(this.Phone_LB_v);
            this.Controls.Add(this.FaxNO_LB);
            this.Controls.Add(this.FaxNO_LB_v);
            this.Controls.Add(this.Email_LB);
            this.Controls.Add(this.Email_LB_v);
            this.Controls.Add(this.Website_LB);
            this.Controls.Add(this.Website_LB_v);
            this.Controls.Add(this.UniqueNo_LB);
            this.Controls.Add(this.UniqueNo_LB_v);
            this.Controls.Add(this.Photo_LB);
            this.Controls.Add(this.Photo_LB_v);
            this.Name = "Excel_Mode";
            this.Load += new System.EventHandler(this.Excel_Mode_Load);
            this.Shown += new System.EventHandler(this.Excel_Mode_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Excel_Mode_FormClosed);
            this.SizeChanged += new System.EventHandler(this.Excel_Mode_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_exist_prj_preview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_no_preview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_custom_help)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_height)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip1.PerformLayout();
            this.panel_Image_Help.ResumeLayout(false);
            this.panel_Image_Help.PerformLayout();
            this.panel_col_selection.ResumeLayout(false);
            this.panel_col_selection.PerformLayout();
            this.panel_all_prev.ResumeLayout(false);
            this.panel_all_prev.PerformLayout();
            this.panel_note_reset_size_info.ResumeLayout(false);
            this.panel_note_reset_size_info.PerformLayout();
            this.panel_size.ResumeLayout(false);
            this.panel_size.PerformLayout();
            this.groupBox_col_selection.ResumeLayout(false);
            this.groupBox_col_selection.PerformLayout();
            this.flowLayoutPanel_CLR.ResumeLayout(false);
            this.flowLayoutPanel_CLR.PerformLayout();
            this.flowLayoutPanel_BKGND.ResumeLayout(false);
            this.flowLayoutPanel_BKGND.PerformLayout();
            this.panel_view_pre_ud_btn.ResumeLayout(false);
            this.panel_view_pre_ud_btn.PerformLayout();
            this.panel_no_ud_msg.ResumeLayout(false);
            this.panel_no_ud_msg.PerformLayout();
            this.tabPage_colours.ResumeLayout(false);
            this.tabPage_colours.PerformLayout();
            this.tabPage_backgrounds.ResumeLayout(false);
            this.tabPage_backgrounds.PerformLayout();
            this.tabPage_templates.ResumeLayout(false);
            this.tabPage_templates.PerformLayout();
            this.panel_filter_sides.ResumeLayout(false);
            this.panel_filter_sides.PerformLayout();
            this.panel_filter_layout.ResumeLayout(false);
            this.panel_filter_layout.PerformLayout();
            this.panel_filter_source.ResumeLayout(false);
            this.panel_filter_source.PerformLayout();
            this.panel_filters.ResumeLayout(false);
            this.panel_filters.PerformLayout();
            this.tabControl_Sample_bk_clr.ResumeLayout(false);
            this.tabControl_Sample_bk_clr.PerformLayout();
            this.panel_exist_btns.ResumeLayout(false);
            this.panel_exist_btns.PerformLayout();
            this.panel_sheet.ResumeLayout(false);
            this.panel_sheet.PerformLayout();
            this.panel_col.ResumeLayout(false);
            this.panel_col.PerformLayout();
            this.panel_xl_col.ResumeLayout(false);
            this.panel_xl_col.PerformLayout();
            this.panel_excel_path.ResumeLayout(false);
            this.panel_excel_path.PerformLayout();
            this.groupBox_selected_excel.ResumeLayout(false);
            this.groupBox_selected_excel.PerformLayout();
            this.panel_path.ResumeLayout(false);
            this.panel_path.PerformLayout();
            this.panel_prj_name.ResumeLayout(false);
            this.panel_prj_name.PerformLayout();
            this.panel_sheet_col.ResumeLayout(false);
            this.panel_sheet_col.PerformLayout();
            this.panel_new_radio_panel.ResumeLayout(false);
            this.panel_new_radio_panel.PerformLayout();
            this.panel_create_new.ResumeLayout(false);
            this.panel_create_new.PerformLayout();
            this.panel_Existing_radio_panel.ResumeLayout(false);
            this.panel_Existing_radio_panel.PerformLayout();
            this.panel_existing.ResumeLayout(false);
            this.panel_existing.PerformLayout();
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.panel_left.ResumeLayout(false);
            this.panel_left.PerformLayout();
            this.panel_right.ResumeLayout(false);
            this.panel_right.PerformLayout();
            this.panel_templates.ResumeLayout(false);
            this.panel_templates.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel_templates;
        private System.Windows.Forms.Panel panel_right;
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Label label_banner;
        private System.Windows.Forms.Panel panel_existing;
        private System.Windows.Forms.Panel panel_Existing_radio_panel;
        private System.Windows.Forms.Panel panel_create_new;
        private System.Windows.Forms.Panel panel_new_radio_panel;
        private System.Windows.Forms.Label label_help_1;
        private System.Windows.Forms.RadioButton radioButton_New;
        private System.Windows.Forms.RadioButton radioButton_Existing;
        private System.Windows.Forms.Panel panel_sheet_col;
        private System.Windows.Forms.Panel panel_prj_name;
        private System.Windows.Forms.Panel panel_path;
        private System.Windows.Forms.TextBox textBox_excel_path;
        private System.Windows.Forms.Button btn_import_excel;
        private System.Windows.Forms.CheckBox checkBox_without_office;
        private System.Windows.Forms.Button button_View_Xl_Data;
        private System.Windows.Forms.Button button_view_excl_data;
        private System.Windows.Forms.Label label_project;
        private System.Windows.Forms.TextBox project_name;
        private System.Windows.Forms.ComboBox cb_xml_folder;
        private System.Windows.Forms.Button button_design_log_path;
        private System.Windows.Forms.TextBox textBox_design_prj_path;
        private System.Windows.Forms.GroupBox groupBox_selected_excel;
        private System.Windows.Forms.Panel panel_excel_path;
        private System.Windows.Forms.Panel panel_xl_col;
        private System.Windows.Forms.Panel panel_col;
        private System.Windows.Forms.Panel panel_sheet;
        private System.Windows.Forms.Label label_sheets;
        private System.Windows.Forms.ListBox listBox_excel_sheet;
        private System.Windows.Forms.CheckBox Contains_Hedaer;
        private System.Windows.Forms.Label label_sel_excel_column;
        private System.Windows.Forms.FlowLayoutPanel flowLayout_excel_column;
        private System.Windows.Forms.CheckBox checkBox_sel_all_column;
        private System.Windows.Forms.TextBox textBox_prj_info;
        private System.Windows.Forms.PictureBox pictureBox_exist_prj_preview;
        public System.Windows.Forms.TreeView treeView_exl_projcts;
        private System.Windows.Forms.Panel panel_exist_btns;
        private System.Windows.Forms.Button btn_newfolder;
        private System.Windows.Forms.Button btn_rename_xmlfile;
        private System.Windows.Forms.Button btn_copy_xmlfile;
        private System.Windows.Forms.Button btn_delete_xmlfile;
        private System.Windows.Forms.TabControl tabControl_Sample_bk_clr;
        private System.Windows.Forms.Panel panel_filters;
        private System.Windows.Forms.Label label_help_2;
        private System.Windows.Forms.Panel panel_filter_source;
        private System.Windows.Forms.Panel panel_filter_layout;
        private System.Windows.Forms.Panel panel_filter_sides;
        private System.Windows.Forms.Label label_cur_sel;
        private System.Windows.Forms.RadioButton radioButton_pre_def;
        private System.Windows.Forms.RadioButton radioButton_U_Def;
        private System.Windows.Forms.RadioButton radioButton_ALL;
        private System.Windows.Forms.RadioButton radioButton_HORZ;
        private System.Windows.Forms.RadioButton radioButton_VERT;
        private System.Windows.Forms.RadioButton radioButton_Two_Side;
        private System.Windows.Forms.RadioButton radioButton_One_Side;
        private System.Windows.Forms.TabPage tabPage_templates;
        private System.Windows.Forms.TabPage tabPage_backgrounds;
        private System.Windows.Forms.TabPage tabPage_colours;
        private System.Windows.Forms.FlowLayoutPanel f_Layout_Pnl_TEMPLATE;
        private System.Windows.Forms.Panel panel_no_ud_msg;
        private System.Windows.Forms.Label label_no_ud_template;
        private System.Windows.Forms.PictureBox pictureBox_no_preview;
        private System.Windows.Forms.Panel panel_view_pre_ud_btn;
        private System.Windows.Forms.Button button_All_Pre_Def;
        private System.Windows.Forms.Button button_All_User_Def;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_BKGND;
        private Project_ID_Card_Part1.MiniBG miniBG1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_CLR;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox groupBox_col_selection;
        private System.Windows.Forms.Panel panel_size;
        private System.Windows.Forms.Label label_sel_card;
        private System.Windows.Forms.Panel panel_note_reset_size_info;
        private System.Windows.Forms.Panel panel_all_prev;
        private System.Windows.Forms.Label label_help_3;
        private System.Windows.Forms.Panel panel_horz_1;
        private System.Windows.Forms.Panel panel_horz_2;
        private System.Windows.Forms.Panel panel_vert_1;
        private System.Windows.Forms.Panel panel_vert_2;
        private System.Windows.Forms.Label label_note_reset_size;
        private System.Windows.Forms.TextBox textBox_temp_name;
        private System.Windows.Forms.ComboBox comboBox_preset;
        private System.Windows.Forms.ComboBox comboBox_category;
        private System.Windows.Forms.ComboBox comboBox_sides_num;
        private System.Windows.Forms.CheckBox checkBox_custom_size;
        private System.Windows.Forms.PictureBox pictureBox_custom_help;
        private System.Windows.Forms.ListBox listBox_card_size;
        private System.Windows.Forms.NumericUpDown numericUpDown_width;
        private System.Windows.Forms.Label lbl_w_unit;
        private System.Windows.Forms.NumericUpDown numericUpDown_height;
        private System.Windows.Forms.Label lbl_h_unit;
        private System.Windows.Forms.ComboBox pv_cb_sizein;
        private System.Windows.Forms.Button button_swap;
        private System.Windows.Forms.Button button_get_size_printr;
        private System.Windows.Forms.Panel panel_col_selection;
        private System.Windows.Forms.Label label_head_show;
        private System.Windows.Forms.Label label_head_caption;
        private System.Windows.Forms.Label label_head_source;
        private System.Windows.Forms.Label label_head_excel;
        private System.Windows.Forms.Label label_head_use;
        private System.Windows.Forms.CheckBox ex_chb_showlable_name;
        private System.Windows.Forms.TextBox txt_lbl_name;
        private System.Windows.Forms.ComboBox Name_DS_comboBox;
        private Barcode_Software.ComboBox comboBox_name;
        private System.Windows.Forms.CheckBox checkBox_xl_use_Name;
        private System.Windows.Forms.CheckBox ex_chb_showlable_position;
        private System.Windows.Forms.TextBox txt_lbl_position;
        private System.Windows.Forms.ComboBox Title_DS_comboBox;
        private Barcode_Software.ComboBox comboBox_position;
        private System.Windows.Forms.CheckBox checkBox_xl_use_Position;
        private System.Windows.Forms.CheckBox ex_chb_showlable_company;
        private System.Windows.Forms.TextBox txt_lbl_company;
        private System.Windows.Forms.ComboBox CompanyName_DS_comboBox;
        private Barcode_Software.ComboBox comboBox_comp_name;
        private System.Windows.Forms.CheckBox checkBox_xl_use_Company_Name;
        private System.Windows.Forms.CheckBox ex_chb_showlable_slogan;
        private System.Windows.Forms.TextBox txt_lbl_slogen;
        private System.Windows.Forms.ComboBox CompanySlogan_DS_comboBox;
        private Barcode_Software.ComboBox comboBox_slogan;
        private System.Windows.Forms.CheckBox checkBox_xl_use_Slogan;
        private System.Windows.Forms.CheckBox ex_chb_showlable_address;
        private System.Windows.Forms.TextBox txt_lbl_address;
        private System.Windows.Forms.ComboBox Address_DS_comboBox;
        private Barcode_Software.ComboBox comboBox_address;
        private System.Windows.Forms.CheckBox checkBox_xl_use_Address;
        private System.Windows.Forms.CheckBox ex_chb_showlable_phone;
        private System.Windows.Forms.TextBox txt_lbl_phone;
        private System.Windows.Forms.ComboBox Phone_DS_comboBox;
        private Barcode_Software.ComboBox comboBox_phone;
        private System.Windows.Forms.CheckBox checkBox_xl_use_Phone_Nm;
        private System.Windows.Forms.CheckBox ex_chb_showlable_Fax_no;
        private System.Windows.Forms.TextBox txt_lbl_faxno;
        private System.Windows.Forms.ComboBox Fax_DS_comboBox;
        private Barcode_Software.ComboBox comboBox_fax;
        private System.Windows.Forms.CheckBox checkBox_xl_use_Fax_Num;
        private System.Windows.Forms.CheckBox ex_chb_showlable_emailid;
        private System.Windows.Forms.TextBox txt_lbl_emailid;
        private System.Windows.Forms.ComboBox Email_DS_comboBox;
        private Barcode_Software.ComboBox comboBox_email;
        private System.Windows.Forms.CheckBox checkBox_xl_use_Email;
        private System.Windows.Forms.CheckBox ex_chb_showlable_website;
        private System.Windows.Forms.TextBox txt_lbl_website;
        private System.Windows.Forms.ComboBox Website_DS_comboBox;
        private Barcode_Software.ComboBox comboBox_website;
        private System.Windows.Forms.CheckBox checkBox_xl_use_Website;
        private System.Windows.Forms.CheckBox ex_chb_showlable_uniqueno;
        private System.Windows.Forms.TextBox txt_lbl_uniqueno;
        private System.Windows.Forms.ComboBox Unique_DS_comboBox;
        private Barcode_Software.ComboBox comboBox_ID_No;
        private System.Windows.Forms.CheckBox checkBox_xl_use_ID_Num;
        private System.Windows.Forms.Label label_photo;
        private System.Windows.Forms.ComboBox Photo_DS_comboBox;
        public Barcode_Software.ComboBox comboBox_Photo;
        private System.Windows.Forms.Panel panel_Image_Help;
        public System.Windows.Forms.RadioButton radioButton_Img_Path;
        private System.Windows.Forms.Panel panel_img_list_option;
        private System.Windows.Forms.Button button_reset;
        private System.Windows.Forms.Button button_batch_wizrd;
        private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Label Name_LB;
        private System.Windows.Forms.Label Name_LB_v;
        private System.Windows.Forms.Label Position_LB;
        private System.Windows.Forms.Label Position_LB_v;
        private System.Windows.Forms.Label CompanyName_LB;
        private System.Windows.Forms.Label CompanyName_LB_v;
        private System.Windows.Forms.Label CompanySlogan_LB;
        private System.Windows.Forms.Label CompanySlogan_LB_v;
        private System.Windows.Forms.Label Address_LB;
        private System.Windows.Forms.Label Address_LB_v;
        private System.Windows.Forms.Label Phone_LB;
        private System.Windows.Forms.Label Phone_LB_v;
        private System.Windows.Forms.Label FaxNO_LB;
        private System.Windows.Forms.Label FaxNO_LB_v;
        private System.Windows.Forms.Label Email_LB;
        private System.Windows.Forms.Label Email_LB_v;
        private System.Windows.Forms.Label Website_LB;
        private System.Windows.Forms.Label Website_LB_v;
        private System.Windows.Forms.Label UniqueNo_LB;
        private System.Windows.Forms.Label UniqueNo_LB_v;
        private System.Windows.Forms.Label Photo_LB;
        private System.Windows.Forms.Label Photo_LB_v;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
    }
}
