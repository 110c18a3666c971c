namespace Project_ID_Card_Part1
{
    partial class New_File
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_heading = new System.Windows.Forms.Label();
            this.label_head_info = new System.Windows.Forms.Label();
            this.label_sel_card = new System.Windows.Forms.Label();
            this.label_sel_val = new System.Windows.Forms.Label();
            this.button_reset = new System.Windows.Forms.Button();
            this.button_Back = new System.Windows.Forms.Button();
            this.button_next = new System.Windows.Forms.Button();
            this.panel_all_prev = new System.Windows.Forms.Panel();
            this.panel_horz_1 = new System.Windows.Forms.Panel();
            this.panel_horz_2 = new System.Windows.Forms.Panel();
            this.panel_vert_1 = new System.Windows.Forms.Panel();
            this.panel_vert_2 = new System.Windows.Forms.Panel();
            this.panel_card_style_size_prop = new System.Windows.Forms.Panel();
            this.panel_card_info = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_card_name = new System.Windows.Forms.TextBox();
            this.groupBox_Card_layout = new System.Windows.Forms.GroupBox();
            this.radioButton_HORZ = new System.Windows.Forms.RadioButton();
            this.radioButton_VERT = new System.Windows.Forms.RadioButton();
            this.groupBox_shape = new System.Windows.Forms.GroupBox();
            this.radioButton_rect = new System.Windows.Forms.RadioButton();
            this.radioButton_round_rect = new System.Windows.Forms.RadioButton();
            this.radioButton_Ellipse = new System.Windows.Forms.RadioButton();
            this.label_corner_rad = new System.Windows.Forms.Label();
            this.numericUpDown_Card_Crnr_Radius = new System.Windows.Forms.NumericUpDown();
            this.groupBox_sides = new System.Windows.Forms.GroupBox();
            this.radioButton_single_side = new System.Windows.Forms.RadioButton();
            this.radioButton_double_side = new System.Windows.Forms.RadioButton();
            this.comboBox_sides_num = new System.Windows.Forms.ComboBox();
            this.panel_card_size = new System.Windows.Forms.Panel();
            this.groupBox_card_size = new System.Windows.Forms.GroupBox();
            this.comboBox_preset = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_category = new System.Windows.Forms.ComboBox();
            this.listBox_std_size = new System.Windows.Forms.ListBox();
            this.checkBox_custom_size = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_width = new System.Windows.Forms.NumericUpDown();
            this.lbl_w_unit = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown_height = new System.Windows.Forms.NumericUpDown();
            this.lbl_h_unit = new System.Windows.Forms.Label();
            this.button_swap = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.pv_cb_sizein = new System.Windows.Forms.ComboBox();
            this.button_size_from_prnter = new System.Windows.Forms.Button();
            this.panel_back_clr_bdr = new System.Windows.Forms.Panel();
            this.groupBox_background = new System.Windows.Forms.GroupBox();
            this.radioButton_Solid = new System.Windows.Forms.RadioButton();
            this.textBox_solid_clr = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.radioButton_Gradient = new System.Windows.Forms.RadioButton();
            this.textBox_grd_st_clr = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.textBox_grd_end_clr = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.radioButton_Fill_Style = new System.Windows.Forms.RadioButton();
            this.textBox_fill_pen_clr = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.textBox_fill_bk_clr = new System.Windows.Forms.TextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox_gdt_mode = new System.Windows.Forms.ComboBox();
            this.radioButton_Image = new System.Windows.Forms.RadioButton();
            this.textBox_image_path = new System.Windows.Forms.TextBox();
            this.button_browse_image = new System.Windows.Forms.Button();
            this.groupBox_border = new System.Windows.Forms.GroupBox();
            this.checkBox_border = new System.Windows.Forms.CheckBox();
            this.panel_User_Profile = new System.Windows.Forms.Panel();
            this.Name_LB = new System.Windows.Forms.Label();
            this.Position_LB = new System.Windows.Forms.Label();
            this.CompanyName_LB = new System.Windows.Forms.Label();
            this.CompanySlogan_LB = new System.Windows.Forms.Label();
            this.Address_LB = new System.Windows.Forms.Label();
            this.Phone_LB = new System.Windows.Forms.Label();
            this.FaxNO_LB = new System.Windows.Forms.Label();
            this.Email_LB = new System.Windows.Forms.Label();
            this.Website_LB = new System.Windows.Forms.Label();
            this.UniqueNo_LB = new System.Windows.Forms.Label();
            this.Name_LB_v = new System.Windows.Forms.Label();
            this.Position_LB_v = new System.Windows.Forms.Label();
            this.CompanyName_LB_v = new System.Windows.Forms.Label();
            this.CompanySlogan_LB_v = new System.Windows.Forms.Label();
            this.Address_LB_v = new System.Windows.Forms.Label();
            this.Phone_LB_v = new System.Windows.Forms.Label();
            this.FaxNO_LB_v = new System.Windows.Forms.Label();
            this.Email_LB_v = new System.Windows.Forms.Label();
            this.Website_LB_v = new System.Windows.Forms.Label();
            this.UniqueNo_LB_v = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel_all_prev.SuspendLayout();
            this.panel_card_style_size_prop.SuspendLayout();
            this.panel_card_info.SuspendLayout();
            this.groupBox_Card_layout.SuspendLayout();
            this.groupBox_shape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Card_Crnr_Radius)).BeginInit();
            this.groupBox_sides.SuspendLayout();
            this.panel_card_size.SuspendLayout();
            this.groupBox_card_size.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_height)).BeginInit();
            this.panel_back_clr_bdr.SuspendLayout();
            this.groupBox_background.SuspendLayout();
            this.groupBox_border.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_heading
            // 
            this.label_heading.AutoSize = true;
            this.label_heading.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.label_heading.Location = new System.Drawing.Point(12, 8);
            this.label_heading.Name = "label_heading";
            this.label_heading.Text = "Card Type and Size";
            // 
            // label_head_info
            // 
            this.label_head_info.AutoSize = true;
            this.label_head_info.Location = new System.Drawing.Point(14, 34);
            this.label_head_info.Name = "label_head_info";
            this.label_head_info.Text = "Please select card shape , layout and card size.";
            // 
            // label_sel_card
            // 
            this.label_sel_card.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_sel_card.AutoSize = true;
            this.label_sel_card.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_sel_card.Location = new System.Drawing.Point(12, 558);
            this.label_sel_card.Name = "label_sel_card";
            // 
            // label_sel_val
            // 
            this.label_sel_val.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_sel_val.AutoSize = true;
            this.label_sel_val.Location = new System.Drawing.Point(12, 578);
            this.label_sel_val.Name = "label_sel_val";
            // 
            // button_reset
            // 
            this.button_reset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_reset.Location = new System.Drawing.Point(600, 561);
            this.button_reset.Name = "button_reset";
            this.button_reset.Size = new System.Drawing.Size(100, 28);
            this.button_reset.TabIndex = 20;
            this.button_reset.Text = "Reset Fields";
            this.button_reset.UseVisualStyleBackColor = true;
            this.button_reset.Click += new System.EventHandler(this.button_reset_Click);
            // 
            // button_Back
            // 
            this.button_Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Back.Location = new System.Drawing.Point(706, 561);
            this.button_Back.Name = "button_Back";
            this.button_Back.Size = new System.Drawing.Size(95, 28);
            this.button_Back.TabIndex = 21;
            this.button_Back.Text = "Back";
            this.button_Back.UseVisualStyleBackColor = true;
            this.button_Back.Click += new System.EventHandler(this.button_Back_Click);
            // 
            // button_next
            // 
            this.button_next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_next.Location = new System.Drawing.Point(807, 561);
            this.button_next.Name = "button_next";
            this.button_next.Size = new System.Drawing.Size(95, 28);
            this.button_next.TabIndex = 22;
            this.button_next.Text = "Next";
            this.button_next.UseVisualStyleBackColor = true;
            this.button_next.Click += new System.EventHandler(this.button_next_Click);
            // 
            // panel_all_prev
            // 
            this.panel_all_prev.BackColor = System.Drawing.Color.Gray;
            this.panel_all_prev.Controls.Add(this.panel_horz_1);
            this.panel_all_prev.Controls.Add(this.panel_horz_2);
            this.panel_all_prev.Controls.Add(this.panel_vert_1);
            this.panel_all_prev.Controls.Add(this.panel_vert_2);
            this.panel_all_prev.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_all_prev.Name = "panel_all_prev";
            this.panel_all_prev.Size = new System.Drawing.Size(365, 490);
            // 
            // panel_horz_1
            // 
            this.panel_horz_1.Location = new System.Drawing.Point(5, 5);
            this.panel_horz_1.Name = "panel_horz_1";
            this.panel_horz_1.Size = new System.Drawing.Size(355, 235);
            // 
            // panel_horz_2
            // 
            this.panel_horz_2.Location = new System.Drawing.Point(5, 245);
            this.panel_horz_2.Name = "panel_horz_2";
            this.panel_horz_2.Size = new System.Drawing.Size(355, 235);
            // 
            // panel_vert_1
            // 
            this.panel_vert_1.Location = new System.Drawing.Point(5, 5);
            this.panel_vert_1.Name = "panel_vert_1";
            this.panel_vert_1.Size = new System.Drawing.Size(175, 480);
            this.panel_vert_1.Visible = false;
            // 
            // panel_vert_2
            // 
            this.panel_vert_2.Location = new System.Drawing.Point(185, 5);
            this.panel_vert_2.Name = "panel_vert_2";
            this.panel_vert_2.Size = new System.Drawing.Size(175, 480);
            this.panel_vert_2.Visible = false;
            // 
            // panel_card_style_size_prop
            // 
            this.panel_card_style_size_prop.Controls.Add(this.panel_back_clr_bdr);
            this.panel_card_style_size_prop.Controls.Add(this.panel_card_size);
            this.panel_card_style_size_prop.Controls.Add(this.panel_card_info);
            this.panel_card_style_size_prop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_card_style_size_prop.Name = "panel_card_style_size_prop";
            // 
            // panel_card_info
            // 
            this.panel_card_info.Controls.Add(this.label1);
            this.panel_card_info.Controls.Add(this.textBox_card_name);
            this.panel_card_info.Controls.Add(this.groupBox_Card_layout);
            this.panel_card_info.Controls.Add(this.groupBox_shape);
            this.panel_card_info.Controls.Add(this.groupBox_sides);
            this.panel_card_info.Controls.Add(this.comboBox_sides_num);
            this.panel_card_info.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_card_info.Name = "panel_card_info";
            this.panel_card_info.Size = new System.Drawing.Size(255, 490);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Card Name :";
            // 
            // textBox_card_name
            // 
            this.textBox_card_name.Location = new System.Drawing.Point(10, 28);
            this.textBox_card_name.MaxLength = 100;
            this.textBox_card_name.Name = "textBox_card_name";
            this.textBox_card_name.Size = new System.Drawing.Size(235, 21);
            this.textBox_card_name.TabIndex = 0;
            this.textBox_card_name.Text = "Card 1";
            this.textBox_card_name.TextChanged += new System.EventHandler(this.textBox_card_name_TextChanged);
            this.textBox_card_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_card_name_KeyPress);
            // 
            // groupBox_Card_layout
            // 
            this.groupBox_Card_layout.Controls.Add(this.radioButton_HORZ);
            this.groupBox_Card_layout.Controls.Add(this.radioButton_VERT);
            this.groupBox_Card_layout.Location = new System.Drawing.Point(10, 60);
            this.groupBox_Card_layout.Name = "groupBox_Card_layout";
            this.groupBox_Card_layout.Size = new System.Drawing.Size(235, 50);
            this.groupBox_Card_layout.TabIndex = 1;
            this.groupBox_Card_layout.TabStop = false;
            this.groupBox_Card_layout.Text = "Card Layout";
            // 
            // radioButton_HORZ
            // 
            this.radioButton_HORZ.AutoSize = true;
            this.radioButton_HORZ.Location = new System.Drawing.Point(10, 20);
            this.radioButton_HORZ.Name = "radioButton_HORZ";
            this.radioButton_HORZ.Text = "Horizontal";
            this.radioButton_HORZ.CheckedChanged += new System.EventHandler(this.radioButton_HORZ_CheckedChanged);
            // 
            // radioButton_VERT
            // 
            this.radioButton_VERT.AutoSize = true;
            this.radioButton_VERT.Location = new System.Drawing.Point(120, 20);
            this.radioButton_VERT.Name = "radioButton_VERT";
            this.radioButton_VERT.Text = "Vertical";
            this.radioButton_VERT.CheckedChanged += new System.EventHandler(this.radioButton_VERT_CheckedChanged);
            // 
            // groupBox_shape
            // 
            this.groupBox_shape.Controls.Add(this.radioButton_rect);
            this.groupBox_shape.Controls.Add(this.radioButton_round_rect);
            this.groupBox_shape.Controls.Add(this.radioButton_Ellipse);
            this.groupBox_shape.Controls.Add(this.label_corner_rad);
            this.groupBox_shape.Controls.Add(this.numericUpDown_Card_Crnr_Radius);
            this.groupBox_shape.Location = new System.Drawing.Point(10, 118);
            this.groupBox_shape.Name = "groupBox_shape";
            this.groupBox_shape.Size = new System.Drawing.Size(235, 115);
            this.groupBox_shape.TabIndex = 2;
            this.groupBox_shape.TabStop = false;
            this.groupBox_shape.Text = "Card Shape";
            // 
            // radioButton_rect
            // 
            this.radioButton_rect.AutoSize = true;
            this.radioButton_rect.Location = new System.Drawing.Point(10, 20);
            this.radioButton_rect.Name = "radioButton_rect";
            this.radioButton_rect.Text = "Rectangle";
            this.radioButton_rect.CheckedChanged += new System.EventHandler(this.radioButton_rect_CheckedChanged);
            // 
            // radioButton_round_rect
            // 
            this.radioButton_round_rect.AutoSize = true;
            this.radioButton_round_rect.Location = new System.Drawing.Point(10, 42);
            this.radioButton_round_rect.Name = "radioButton_round_rect";
            this.radioButton_round_rect.Text = "Rounded Rectangle";
            this.radioButton_round_rect.CheckedChanged += new System.EventHandler(this.radioButton_round_rect_CheckedChanged);
            // 
            // radioButton_Ellipse
            // 
            this.radioButton_Ellipse.AutoSize = true;
            this.radioButton_Ellipse.Location = new System.Drawing.Point(10, 64);
            this.radioButton_Ellipse.Name = "radioButton_Ellipse";
            this.radioButton_Ellipse.Text = "Ellipse";
            this.radioButton_Ellipse.CheckedChanged += new System.EventHandler(this.radioButton_Ellipse_CheckedChanged);
            // 
            // label_corner_rad
            // 
            this.label_corner_rad.AutoSize = true;
            this.label_corner_rad.Enabled = false;
            this.label_corner_rad.Location = new System.Drawing.Point(28, 90);
            this.label_corner_rad.Name = "label_corner_rad";
            this.label_corner_rad.Text = "Corner Radius :";
            // 
            // numericUpDown_Card_Crnr_Radius
            // 
            this.numericUpDown_Card_Crnr_Radius.Enabled = false;
            this.numericUpDown_Card_Crnr_Radius.Location = new System.Drawing.Point(130, 87);
            this.numericUpDown_Card_Crnr_Radius.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Card_Crnr_Radius.Name = "numericUpDown_Card_Crnr_Radius";
            this.numericUpDown_Card_Crnr_Radius.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown_Card_Crnr_Radius.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDown_Card_Crnr_Radius.ValueChanged += new System.EventHandler(this.numericUpDown_Card_Crnr_Radius_ValueChanged);
            this.numericUpDown_Card_Crnr_Radius.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown6_KeyUp);
            // 
            // groupBox_sides
            // 
            this.groupBox_sides.Controls.Add(this.radioButton_single_side);
            this.groupBox_sides.Controls.Add(this.radioButton_double_side);
            this.groupBox_sides.Location = new System.Drawing.Point(10, 241);
            this.groupBox_sides.Name = "groupBox_sides";
            this.groupBox_sides.Size = new System.Drawing.Size(235, 50);
            this.groupBox_sides.TabIndex = 3;
            this.groupBox_sides.TabStop = false;
            this.groupBox_sides.Text = "Card Sides";
            // 
            // radioButton_single_side
            // 
            this.radioButton_single_side.AutoSize = true;
            this.radioButton_single_side.Location = new System.Drawing.Point(10, 20);
            this.radioButton_single_side.Name = "radioButton_single_side";
            this.radioButton_single_side.Text = "Single Side";
            this.radioButton_single_side.CheckedChanged += new System.EventHandler(this.radioButton_single_side_CheckedChanged);
            // 
            // radioButton_double_side
            // 
            this.radioButton_double_side.AutoSize = true;
            this.radioButton_double_side.Location = new System.Drawing.Point(120, 20);
            this.radioButton_double_side.Name = "radioButton_double_side";
            this.radioButton_double_side.Text = "Double Side";
            this.radioButton_double_side.CheckedChanged += new System.EventHandler(this.radioButton_double_side_CheckedChanged);
            // 
            // comboBox_sides_num
            // 
            this.comboBox_sides_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sides_num.Items.AddRange(new object[] {
            "One (Front)",
            "Two (Front and Back)"});
            this.comboBox_sides_num.Location = new System.Drawing.Point(10, 300);
            this.comboBox_sides_num.Name = "comboBox_sides_num";
            this.comboBox_sides_num.Size = new System.Drawing.Size(235, 21);
            this.comboBox_sides_num.Visible = false;
            this.comboBox_sides_num.SelectedIndexChanged += new System.EventHandler(this.comboBox_sides_num_SelectedIndexChanged);
            // 
            // panel_card_size
            // 
            this.panel_card_size.Controls.Add(this.groupBox_card_size);
            this.panel_card_size.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_card_size.Name = "panel_card_size";
            this.panel_card_size.Padding = new System.Windows.Forms.Padding(5);
            this.panel_card_size.Size = new System.Drawing.Size(290, 490);
            // 
            // groupBox_card_size
            // 
            this.groupBox_card_size.Controls.Add(this.comboBox_preset);
            this.groupBox_card_size.Controls.Add(this.label2);
            this.groupBox_card_size.Controls.Add(this.comboBox_category);
            this.groupBox_card_size.Controls.Add(this.listBox_std_size);
            this.groupBox_card_size.Controls.Add(this.checkBox_custom_size);
            this.groupBox_card_size.Controls.Add(this.label3);
            this.groupBox_card_size.Controls.Add(this.numericUpDown_width);
            this.groupBox_card_size.Controls.Add(this.lbl_w_unit);
            this.groupBox_card_size.Controls.Add(this.label4);
            this.groupBox_card_size.Controls.Add(this.numericUpDown_height);
            this.groupBox_card_size.Controls.Add(this.lbl_h_unit);
            this.groupBox_card_size.Controls.Add(this.button_swap);
            this.groupBox_card_size.Controls.Add(this.label5);
            this.groupBox_card_size.Controls.Add(this.pv_cb_sizein);
            this.groupBox_card_size.Controls.Add(this.button_size_from_prnter);
            this.groupBox_card_size.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_card_size.Name = "groupBox_card_size";
            this.groupBox_card_size.TabStop = false;
            this.groupBox_card_size.Text = "Card Size (mm)";
            // 
            // comboBox_preset
            // 
            this.comboBox_preset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_preset.Location = new System.Drawing.Point(10, 20);
            this.comboBox_preset.Name = "comboBox_preset";
            this.comboBox_preset.Size = new System.Drawing.Size(100, 21);
            this.comboBox_preset.Visible = false;
            this.comboBox_preset.SelectedIndexChanged += new System.EventHandler(this.comboBox_preset_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 23);
            this.label2.Name = "label2";
            this.label2.Text = "Category :";
            // 
            // comboBox_category
            // 
            this.comboBox_category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_category.Location = new System.Drawing.Point(80, 20);
            this.comboBox_category.Name = "comboBox_category";
            this.comboBox_category.Size = new System.Drawing.Size(190, 21);
            this.comboBox_category.TabIndex = 4;
            this.comboBox_category.SelectedIndexChanged += new System.EventHandler(this.comboBox_category_SelectedIndexChanged);
            // 
            // listBox_std_size
            // 
            this.listBox_std_size.Location = new System.Drawing.Point(10, 50);
            this.listBox_std_size.Name = "listBox_std_size";
            this.listBox_std_size.Size = new System.Drawing.Size(260, 186);
            this.listBox_std_size.TabIndex = 5;
            this.listBox_std_size.SelectedIndexChanged += new System.EventHandler(this.listBox_std_size_SelectedIndexChanged);
            // 
            // checkBox_custom_size
            // 
            this.checkBox_custom_size.AutoSize = true;
            this.checkBox_custom_size.Location = new System.Drawing.Point(10, 246);
            this.checkBox_custom_size.Name = "checkBox_custom_size";
            this.checkBox_custom_size.TabIndex = 6;
            this.checkBox_custom_size.Text = "Use Custom Card Size";
            this.checkBox_custom_size.CheckedChanged += new System.EventHandler(this.checkBox_custom_size_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 276);
            this.label3.Name = "label3";
            this.label3.Text = "Width :";
            // 
            // numericUpDown_width
            // 
            this.numericUpDown_width.DecimalPlaces = 2;
            this.numericUpDown_width.Enabled = false;
            this.numericUpDown_width.Location = new System.Drawing.Point(65, 273);
            this.numericUpDown_width.Maximum = new decimal(new int[] { 320, 0, 0, 0 });
            this.numericUpDown_width.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_width.Name = "numericUpDown_width";
            this.numericUpDown_width.Size = new System.Drawing.Size(85, 21);
            this.numericUpDown_width.TabIndex = 7;
            this.numericUpDown_width.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDown_width.ValueChanged += new System.EventHandler(this.numericUpDown_width_ValueChanged);
            this.numericUpDown_width.Leave += new System.EventHandler(this.numericUpDown_width_Leave);
            // 
            // lbl_w_unit
            // 
            this.lbl_w_unit.AutoSize = true;
            this.lbl_w_unit.Location = new System.Drawing.Point(155, 276);
            this.lbl_w_unit.Name = "lbl_w_unit";
            this.lbl_w_unit.Text = "(mm)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 304);
            this.label4.Name = "label4";
            this.label4.Text = "Height :";
            // 
            // numericUpDown_height
            // 
            this.numericUpDown_height.DecimalPlaces = 2;
            this.numericUpDown_height.Enabled = false;
            this.numericUpDown_height.Location = new System.Drawing.Point(65, 301);
            this.numericUpDown_height.Maximum = new decimal(new int[] { 425, 0, 0, 0 });
            this.numericUpDown_height.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_height.Name = "numericUpDown_height";
            this.numericUpDown_height.Size = new System.Drawing.Size(85, 21);
            this.numericUpDown_height.TabIndex = 8;
            this.numericUpDown_height.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDown_height.ValueChanged += new System.EventHandler(this.numericUpDown_height_ValueChanged);
            this.numericUpDown_height.Leave += new System.EventHandler(this.numericUpDown_height_Leave);
            // 
            // lbl_h_unit
            // 
            this.lbl_h_unit.AutoSize = true;
            this.lbl_h_unit.Location = new System.Drawing.Point(155, 304);
            this.lbl_h_unit.Name = "lbl_h_unit";
            this.lbl_h_unit.Text = "(mm)";
            // 
            // button_swap
            // 
            this.button_swap.Location = new System.Drawing.Point(200, 285);
            this.button_swap.Name = "button_swap";
            this.button_swap.Size = new System.Drawing.Size(70, 25);
            this.button_swap.TabIndex = 9;
            this.button_swap.Text = "Swap";
            this.button_swap.UseVisualStyleBackColor = true;
            this.button_swap.Visible = false;
            this.button_swap.Click += new System.EventHandler(this.button_swap_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 334);
            this.label5.Name = "label5";
            this.label5.Text = "Unit :";
            // 
            // pv_cb_sizein
            // 
            this.pv_cb_sizein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_sizein.Items.AddRange(new object[] {
            "Milimeters (mm)",
            "Centimeters (cm)",
            "Inches (in)"});
            this.pv_cb_sizein.Location = new System.Drawing.Point(65, 331);
            this.pv_cb_sizein.Name = "pv_cb_sizein";
            this.pv_cb_sizein.Size = new System.Drawing.Size(150, 21);
            this.pv_cb_sizein.TabIndex = 10;
            this.pv_cb_sizein.SelectedIndexChanged += new System.EventHandler(this.pv_cb_sizein_SelectedIndexChanged);
            // 
            // button_size_from_prnter
            // 
            this.button_size_from_prnter.Enabled = false;
            this.button_size_from_prnter.Location = new System.Drawing.Point(10, 362);
            this.button_size_from_prnter.Name = "button_size_from_prnter";
            this.button_size_from_prnter.Size = new System.Drawing.Size(205, 27);
            this.button_size_from_prnter.TabIndex = 11;
            this.button_size_from_prnter.Text = "Get Size From Printer";
            this.button_size_from_prnter.UseVisualStyleBackColor = true;
            this.button_size_from_prnter.Click += new System.EventHandler(this.button_size_from_prnter_Click);
            // 
            // panel_back_clr_bdr
            // 
            this.panel_back_clr_bdr.Controls.Add(this.groupBox_background);
            this.panel_back_clr_bdr.Controls.Add(this.groupBox_border);
            this.panel_back_clr_bdr.Name = "panel_back_clr_bdr";
            this.panel_back_clr_bdr.Size = new System.Drawing.Size(500, 300);
            this.panel_back_clr_bdr.Visible = false;
            // 
            // groupBox_background
            // 
            this.groupBox_background.Controls.Add(this.radioButton_Solid);
            this.groupBox_background.Controls.Add(this.textBox_solid_clr);
            this.groupBox_background.Controls.Add(this.button3);
            this.groupBox_background.Controls.Add(this.radioButton_Gradient);
            this.groupBox_background.Controls.Add(this.textBox_grd_st_clr);
            this.groupBox_background.Controls.Add(this.button7);
            this.groupBox_background.Controls.Add(this.textBox_grd_end_clr);
            this.groupBox_background.Controls.Add(this.button6);
            this.groupBox_background.Controls.Add(this.radioButton_Fill_Style);
            this.groupBox_background.Controls.Add(this.textBox_fill_pen_clr);
            this.groupBox_background.Controls.Add(this.button8);
            this.groupBox_background.Controls.Add(this.textBox_fill_bk_clr);
            this.groupBox_background.Controls.Add(this.button10);
            this.groupBox_background.Controls.Add(this.label6);
            this.groupBox_background.Controls.Add(this.comboBox_gdt_mode);
            this.groupBox_background.Controls.Add(this.radioButton_Image);
            this.groupBox_background.Controls.Add(this.textBox_image_path);
            this.groupBox_background.Controls.Add(this.button_browse_image);
            this.groupBox_background.Location = new System.Drawing.Point(10, 10);
            this.groupBox_background.Name = "groupBox_background";
            this.groupBox_background.Size = new System.Drawing.Size(450, 180);
            this.groupBox_background.TabStop = false;
            this.groupBox_background.Text = "Card Background";
            // 
            // radioButton_Solid
            // 
            this.radioButton_Solid.AutoSize = true;
            this.radioButton_Solid.Location = new System.Drawing.Point(10, 22);
            this.radioButton_Solid.Name = "radioButton_Solid";
            this.radioButton_Solid.Text = "Solid Color";
            this.radioButton_Solid.CheckedChanged += new System.EventHandler(this.radioButton_Fill_CheckedChanged);
            // 
            // textBox_solid_clr
            // 
            this.textBox_solid_clr.BackColor = System.Drawing.Color.White;
            this.textBox_solid_clr.Location = new System.Drawing.Point(120, 20);
            this.textBox_solid_clr.Name = "textBox_solid_clr";
            this.textBox_solid_clr.ReadOnly = true;
            this.textBox_solid_clr.Size = new System.Drawing.Size(80, 21);
            this.textBox_solid_clr.Click += new System.EventHandler(this.textBox_solid_clr_Click_1);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(203, 19);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(30, 23);
            this.button3.Text = "...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // radioButton_Gradient
            // 
            this.radioButton_Gradient.AutoSize = true;
            this.radioButton_Gradient.Location = new System.Drawing.Point(10, 52);
            this.radioButton_Gradient.Name = "radioButton_Gradient";
            this.radioButton_Gradient.Text = "Gradient";
            this.radioButton_Gradient.CheckedChanged += new System.EventHandler(this.radioButton_Fill_CheckedChanged);
            // 
            // textBox_grd_st_clr
            // 
            this.textBox_grd_st_clr.BackColor = System.Drawing.Color.White;
            this.textBox_grd_st_clr.Location = new System.Drawing.Point(120, 50);
            this.textBox_grd_st_clr.Name = "textBox_grd_st_clr";
            this.textBox_grd_st_clr.ReadOnly = true;
            this.textBox_grd_st_clr.Size = new System.Drawing.Size(80, 21);
            this.textBox_grd_st_clr.Click += new System.EventHandler(this.textBox_grd_st_clr_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(203, 49);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(30, 23);
            this.button7.Text = "...";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // textBox_grd_end_clr
            // 
            this.textBox_grd_end_clr.BackColor = System.Drawing.Color.SteelBlue;
            this.textBox_grd_end_clr.Location = new System.Drawing.Point(245, 50);
            this.textBox_grd_end_clr.Name = "textBox_grd_end_clr";
            this.textBox_grd_end_clr.ReadOnly = true;
            this.textBox_grd_end_clr.Size = new System.Drawing.Size(80, 21);
            this.textBox_grd_end_clr.Click += new System.EventHandler(this.textBox_grd_end_clr_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(328, 49);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(30, 23);
            this.button6.Text = "...";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // radioButton_Fill_Style
            // 
            this.radioButton_Fill_Style.AutoSize = true;
            this.radioButton_Fill_Style.Location = new System.Drawing.Point(10, 82);
            this.radioButton_Fill_Style.Name = "radioButton_Fill_Style";
            this.radioButton_Fill_Style.Text = "Fill Style";
            this.radioButton_Fill_Style.CheckedChanged += new System.EventHandler(this.radioButton_Fill_CheckedChanged);
            // 
            // textBox_fill_pen_clr
            // 
            this.textBox_fill_pen_clr.BackColor = System.Drawing.Color.Black;
            this.textBox_fill_pen_clr.Location = new System.Drawing.Point(120, 80);
            this.textBox_fill_pen_clr.Name = "textBox_fill_pen_clr";
            this.textBox_fill_pen_clr.ReadOnly = true;
            this.textBox_fill_pen_clr.Size = new System.Drawing.Size(80, 21);
            this.textBox_fill_pen_clr.Click += new System.EventHandler(this.textBox_fill_pen_clr_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(203, 79);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(30, 23);
            this.button8.Text = "...";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // textBox_fill_bk_clr
            // 
            this.textBox_fill_bk_clr.BackColor = System.Drawing.Color.White;
            this.textBox_fill_bk_clr.Location = new System.Drawing.Point(245, 80);
            this.textBox_fill_bk_clr.Name = "textBox_fill_bk_clr";
            this.textBox_fill_bk_clr.ReadOnly = true;
            this.textBox_fill_bk_clr.Size = new System.Drawing.Size(80, 21);
            this.textBox_fill_bk_clr.Click += new System.EventHandler(this.textBox_fill_bk_clr_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(328, 79);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(30, 23);
            this.button10.Text = "...";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(120, 113);
            this.label6.Name = "label6";
            this.label6.Text = "Style :";
            // 
            // comboBox_gdt_mode
            // 
            this.comboBox_gdt_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_gdt_mode.Enabled = false;
            this.comboBox_gdt_mode.Location = new System.Drawing.Point(165, 110);
            this.comboBox_gdt_mode.Name = "comboBox_gdt_mode";
            this.comboBox_gdt_mode.Size = new System.Drawing.Size(193, 21);
            this.comboBox_gdt_mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_gdt_mode_SelectedIndexChanged);
            // 
            // radioButton_Image
            // 
            this.radioButton_Image.AutoSize = true;
            this.radioButton_Image.Location = new System.Drawing.Point(10, 145);
            this.radioButton_Image.Name = "radioButton_Image";
            this.radioButton_Image.Text = "Image";
            this.radioButton_Image.CheckedChanged += new System.EventHandler(this.radioButton_Fill_CheckedChanged);
            // 
            // textBox_image_path
            // 
            this.textBox_image_path.Location = new System.Drawing.Point(120, 143);
            this.textBox_image_path.Name = "textBox_image_path";
            this.textBox_image_path.Size = new System.Drawing.Size(280, 21);
            // 
            // button_browse_image
            // 
            this.button_browse_image.Location = new System.Drawing.Point(403, 142);
            this.button_browse_image.Name = "button_browse_image";
            this.button_browse_image.Size = new System.Drawing.Size(30, 23);
            this.button_browse_image.Text = "...";
            this.button_browse_image.UseVisualStyleBackColor = true;
            this.button_browse_image.Click += new System.EventHandler(this.button_browse_image_Click);
            // 
            // groupBox_border
            // 
            this.groupBox_border.Controls.Add(this.checkBox_border);
            this.groupBox_border.Location = new System.Drawing.Point(10, 198);
            this.groupBox_border.Name = "groupBox_border";
            this.groupBox_border.Size = new System.Drawing.Size(450, 50);
            this.groupBox_border.TabStop = false;
            this.groupBox_border.Text = "Card Border";
            // 
            // checkBox_border
            // 
            this.checkBox_border.AutoSize = true;
            this.checkBox_border.Location = new System.Drawing.Point(10, 20);
            this.checkBox_border.Name = "checkBox_border";
            this.checkBox_border.Text = "Draw card border";
            this.checkBox_border.CheckedChanged += new System.EventHandler(this.checkBox_border_CheckedChanged);
            // 
            // panel_User_Profile
            // 
            this.panel_User_Profile.AutoScroll = true;
            this.panel_User_Profile.Name = "panel_User_Profile";
            this.panel_User_Profile.Size = new System.Drawing.Size(535, 490);
            this.panel_User_Profile.Visible = false;
            // 
            // Name_LB .. UniqueNo_LB_v: default places of the profile fields on a horizontal
            // (_LB) and a vertical (_LB_v) card; they are not shown.
            // 
            this.Name_LB.Location = new System.Drawing.Point(10, 10);
            this.Position_LB.Location = new System.Drawing.Point(10, 30);
            this.CompanyName_LB.Location = new System.Drawing.Point(10, 60);
            this.CompanySlogan_LB.Location = new System.Drawing.Point(10, 80);
            this.Address_LB.Location = new System.Drawing.Point(10, 105);
            this.Phone_LB.Location = new System.Drawing.Point(10, 125);
            this.FaxNO_LB.Location = new System.Drawing.Point(10, 145);
            this.Email_LB.Location = new System.Drawing.Point(10, 165);
            this.Website_LB.Location = new System.Drawing.Point(10, 185);
            this.UniqueNo_LB.Location = new System.Drawing.Point(200, 185);
            this.Name_LB_v.Location = new System.Drawing.Point(10, 110);
            this.Position_LB_v.Location = new System.Drawing.Point(10, 130);
            this.CompanyName_LB_v.Location = new System.Drawing.Point(10, 155);
            this.CompanySlogan_LB_v.Location = new System.Drawing.Point(10, 175);
            this.Address_LB_v.Location = new System.Drawing.Point(10, 200);
            this.Phone_LB_v.Location = new System.Drawing.Point(10, 220);
            this.FaxNO_LB_v.Location = new System.Drawing.Point(10, 240);
            this.Email_LB_v.Location = new System.Drawing.Point(10, 260);
            this.Website_LB_v.Location = new System.Drawing.Point(10, 280);
            this.UniqueNo_LB_v.Location = new System.Drawing.Point(10, 300);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripMenuItem1,
            this.deleteToolStripMenuItem,
            this.toolStripMenuItem2,
            this.bringToFrontToolStripMenuItem,
            this.sendToBackToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            this.pasteToolStripMenuItem.Enabled = false;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.Text = "Bring To Front";
            this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem_Click);
            this.sendToBackToolStripMenuItem.Name = "sendToBackToolStripMenuItem";
            this.sendToBackToolStripMenuItem.Text = "Send To Back";
            this.sendToBackToolStripMenuItem.Click += new System.EventHandler(this.sendToBackToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // New_File
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(914, 600);
            this.Controls.Add(this.panel_card_style_size_prop);
            this.Controls.Add(this.panel_User_Profile);
            this.Controls.Add(this.panel_all_prev);
            this.Controls.Add(this.label_heading);
            this.Controls.Add(this.label_head_info);
            this.Controls.Add(this.label_sel_card);
            this.Controls.Add(this.label_sel_val);
            this.Controls.Add(this.button_reset);
            this.Controls.Add(this.button_Back);
            this.Controls.Add(this.button_next);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(930, 640);
            this.Name = "New_File";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 50);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Design using Wizard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.New_File_FormClosing);
            this.Load += new System.EventHandler(this.New_File_Load);
            this.Shown += new System.EventHandler(this.New_File_Shown);
            this.SizeChanged += new System.EventHandler(this.New_File_SizeChanged);
            this.LocationChanged += new System.EventHandler(this.New_File_LocationChanged);
            this.panel_all_prev.ResumeLayout(false);
            this.panel_card_style_size_prop.ResumeLayout(false);
            this.panel_card_info.ResumeLayout(false);
            this.panel_card_info.PerformLayout();
            this.groupBox_Card_layout.ResumeLayout(false);
            this.groupBox_Card_layout.PerformLayout();
            this.groupBox_shape.ResumeLayout(false);
            this.groupBox_shape.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Card_Crnr_Radius)).EndInit();
            this.groupBox_sides.ResumeLayout(false);
            this.groupBox_sides.PerformLayout();
            this.panel_card_size.ResumeLayout(false);
            this.groupBox_card_size.ResumeLayout(false);
            this.groupBox_card_size.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_height)).EndInit();
            this.panel_back_clr_bdr.ResumeLayout(false);
            this.groupBox_background.ResumeLayout(false);
            this.groupBox_background.PerformLayout();
            this.groupBox_border.ResumeLayout(false);
            this.groupBox_border.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_heading;
        private System.Windows.Forms.Label label_head_info;
        private System.Windows.Forms.Label label_sel_card;
        private System.Windows.Forms.Label label_sel_val;
        private System.Windows.Forms.Button button_reset;
        private System.Windows.Forms.Button button_Back;
        private System.Windows.Forms.Button button_next;
        private System.Windows.Forms.Panel panel_all_prev;
        private System.Windows.Forms.Panel panel_horz_1;
        private System.Windows.Forms.Panel panel_horz_2;
        private System.Windows.Forms.Panel panel_vert_1;
        private System.Windows.Forms.Panel panel_vert_2;
        private System.Windows.Forms.Panel panel_card_style_size_prop;
        private System.Windows.Forms.Panel panel_card_info;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_card_name;
        private System.Windows.Forms.GroupBox groupBox_Card_layout;
        private System.Windows.Forms.RadioButton radioButton_HORZ;
        private System.Windows.Forms.RadioButton radioButton_VERT;
        private System.Windows.Forms.GroupBox groupBox_shape;
        private System.Windows.Forms.RadioButton radioButton_rect;
        private System.Windows.Forms.RadioButton radioButton_round_rect;
        private System.Windows.Forms.RadioButton radioButton_Ellipse;
        private System.Windows.Forms.Label label_corner_rad;
        private System.Windows.Forms.NumericUpDown numericUpDown_Card_Crnr_Radius;
        private System.Windows.Forms.GroupBox groupBox_sides;
        private System.Windows.Forms.RadioButton radioButton_single_side;
        private System.Windows.Forms.RadioButton radioButton_double_side;
        private System.Windows.Forms.ComboBox comboBox_sides_num;
        private System.Windows.Forms.Panel panel_card_size;
        private System.Windows.Forms.GroupBox groupBox_card_size;
        private System.Windows.Forms.ComboBox comboBox_preset;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_category;
        private System.Windows.Forms.ListBox listBox_std_size;
        private System.Windows.Forms.CheckBox checkBox_custom_size;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDown_width;
        private System.Windows.Forms.Label lbl_w_unit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown_height;
        private System.Windows.Forms.Label lbl_h_unit;
        private System.Windows.Forms.Button button_swap;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox pv_cb_sizein;
        private System.Windows.Forms.Button button_size_from_prnter;
        private System.Windows.Forms.Panel panel_back_clr_bdr;
        private System.Windows.Forms.GroupBox groupBox_background;
        private System.Windows.Forms.RadioButton radioButton_Solid;
        private System.Windows.Forms.TextBox textBox_solid_clr;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.RadioButton radioButton_Gradient;
        private System.Windows.Forms.TextBox textBox_grd_st_clr;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.TextBox textBox_grd_end_clr;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.RadioButton radioButton_Fill_Style;
        private System.Windows.Forms.TextBox textBox_fill_pen_clr;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.TextBox textBox_fill_bk_clr;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox_gdt_mode;
        private System.Windows.Forms.RadioButton radioButton_Image;
        private System.Windows.Forms.TextBox textBox_image_path;
        private System.Windows.Forms.Button button_browse_image;
        private System.Windows.Forms.GroupBox groupBox_border;
        private System.Windows.Forms.CheckBox checkBox_border;
        private System.Windows.Forms.Panel panel_User_Profile;
        private System.Windows.Forms.Label Name_LB;
        private System.Windows.Forms.Label Position_LB;
        private System.Windows.Forms.Label CompanyName_LB;
        private System.Windows.Forms.Label CompanySlogan_LB;
        private System.Windows.Forms.Label Address_LB;
        private System.Windows.Forms.Label Phone_LB;
        private System.Windows.Forms.Label FaxNO_LB;
        private System.Windows.Forms.Label Email_LB;
        private System.Windows.Forms.Label Website_LB;
        private System.Windows.Forms.Label UniqueNo_LB;
        private System.Windows.Forms.Label Name_LB_v;
        private System.Windows.Forms.Label Position_LB_v;
        private System.Windows.Forms.Label CompanyName_LB_v;
        private System.Windows.Forms.Label CompanySlogan_LB_v;
        private System.Windows.Forms.Label Address_LB_v;
        private System.Windows.Forms.Label Phone_LB_v;
        private System.Windows.Forms.Label FaxNO_LB_v;
        private System.Windows.Forms.Label Email_LB_v;
        private System.Windows.Forms.Label Website_LB_v;
        private System.Windows.Forms.Label UniqueNo_LB_v;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
