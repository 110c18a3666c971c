namespace Project_ID_Card_Part1.Forms.Print
{
    partial class Print_View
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.pv_btn_add = new System.Windows.Forms.Button();
            this.pv_btn_edit = new System.Windows.Forms.Button();
            this.pv_btn_Save = new System.Windows.Forms.Button();
            this.pv_btn_delete = new System.Windows.Forms.Button();
            this.groupBox_pg_prop = new System.Windows.Forms.GroupBox();
            this.label_printer = new System.Windows.Forms.Label();
            this.pv_cb_printer = new System.Windows.Forms.ComboBox();
            this.pv_btn_changeprint_setting = new System.Windows.Forms.Button();
            this.label_paper = new System.Windows.Forms.Label();
            this.pv_txt_paper = new System.Windows.Forms.TextBox();
            this.pv_btn_changepage = new System.Windows.Forms.Button();
            this.label_size = new System.Windows.Forms.Label();
            this.pv_txt_papersize = new System.Windows.Forms.TextBox();
            this.label_width = new System.Windows.Forms.Label();
            this.pv_txt_width = new System.Windows.Forms.TextBox();
            this.label_height = new System.Windows.Forms.Label();
            this.pv_txt_height = new System.Windows.Forms.TextBox();
            this.label_orientation = new System.Windows.Forms.Label();
            this.pv_cb_orientation = new System.Windows.Forms.ComboBox();
            this.label_unit = new System.Windows.Forms.Label();
            this.pv_cb_sizein = new System.Windows.Forms.ComboBox();
            this.label_copies = new System.Windows.Forms.Label();
            this.pv_nm_printcopies = new System.Windows.Forms.NumericUpDown();
            this.groupBox_pg_margins = new System.Windows.Forms.GroupBox();
            this.label_left = new System.Windows.Forms.Label();
            this.pv_txt_leftmargin = new System.Windows.Forms.TextBox();
            this.label_right = new System.Windows.Forms.Label();
            this.pv_txt_rightmargin = new System.Windows.Forms.TextBox();
            this.label_top = new System.Windows.Forms.Label();
            this.pv_txt_Topmarging = new System.Windows.Forms.TextBox();
            this.label_bottom = new System.Windows.Forms.Label();
            this.pv_txt_bottommargin = new System.Windows.Forms.TextBox();
            this.groupBox_card_size = new System.Windows.Forms.GroupBox();
            this.label_card_width = new System.Windows.Forms.Label();
            this.pv_nm_cardwidth = new System.Windows.Forms.NumericUpDown();
            this.label_card_height = new System.Windows.Forms.Label();
            this.pv_nm_cardheight = new System.Windows.Forms.NumericUpDown();
            this.groupBox_spacing = new System.Windows.Forms.GroupBox();
            this.label_horizontal = new System.Windows.Forms.Label();
            this.pv_nm_horizontal = new System.Windows.Forms.NumericUpDown();
            this.label_vertical = new System.Windows.Forms.Label();
            this.pv_nv_vertical = new System.Windows.Forms.NumericUpDown();
            this.label_btw_side = new System.Windows.Forms.Label();
            this.pv_nm_margin_btw_side = new System.Windows.Forms.NumericUpDown();
            this.groupBox_side_alignment = new System.Windows.Forms.GroupBox();
            this.radioButton_Front = new System.Windows.Forms.RadioButton();
            this.radioButton_Back = new System.Windows.Forms.RadioButton();
            this.radioButton_Both = new System.Windows.Forms.RadioButton();
            this.label_front_ori = new System.Windows.Forms.Label();
            this.comboBox_FRNT_ORI = new System.Windows.Forms.ComboBox();
            this.label_back_ori = new System.Windows.Forms.Label();
            this.comboBox_BACK_ORI = new System.Windows.Forms.ComboBox();
            this.label_both_layout = new System.Windows.Forms.Label();
            this.pv_cb_printside_align_2 = new System.Windows.Forms.ComboBox();
            this.panel_side_prev = new System.Windows.Forms.Panel();
            this.pictureBox_print_side_img = new System.Windows.Forms.PictureBox();
            this.Duplex_printing = new System.Windows.Forms.CheckBox();
            this.dup_h_head = new System.Windows.Forms.RadioButton();
            this.dup_h_bottom = new System.Windows.Forms.RadioButton();
            this.pv_cb_printside = new System.Windows.Forms.ComboBox();
            this.pv_cb_printside_align = new System.Windows.Forms.ComboBox();
            this.GroupBox_1A = new System.Windows.Forms.GroupBox();
            this.btn_Top_Left = new System.Windows.Forms.Button();
            this.btn_top_center = new System.Windows.Forms.Button();
            this.btn_top_right = new System.Windows.Forms.Button();
            this.btn_middle_left = new System.Windows.Forms.Button();
            this.btn_middle_center = new System.Windows.Forms.Button();
            this.btn_middle_right = new System.Windows.Forms.Button();
            this.btn_bottom_left = new System.Windows.Forms.Button();
            this.btn_bootom_center = new System.Windows.Forms.Button();
            this.btn_bootom_right = new System.Windows.Forms.Button();
            this.Check_Auto = new System.Windows.Forms.CheckBox();
            this.groupBox_cells = new System.Windows.Forms.GroupBox();
            this.label_columns = new System.Windows.Forms.Label();
            this.pv_nm_noofcol = new System.Windows.Forms.NumericUpDown();
            this.label_cells = new System.Windows.Forms.Label();
            this.pv_nm_maxcells = new System.Windows.Forms.NumericUpDown();
            this.pv_chb_fitpic = new System.Windows.Forms.CheckBox();
            this.pv_chb_cropmark = new System.Windows.Forms.CheckBox();
            this.panel_mirror = new System.Windows.Forms.Panel();
            this.checkBox_mirror_image = new System.Windows.Forms.CheckBox();
            this.panel_mirror_printing = new System.Windows.Forms.Panel();
            this.radioButton_mirr_img_FH = new System.Windows.Forms.RadioButton();
            this.radioButton_mirr_img_FV = new System.Windows.Forms.RadioButton();
            this.groupBox_range = new System.Windows.Forms.GroupBox();
            this.radioButton_all_print = new System.Windows.Forms.RadioButton();
            this.lbl_bbatchpro = new System.Windows.Forms.Label();
            this.pv_nm_totalcells = new System.Windows.Forms.NumericUpDown();
            this.label_records = new System.Windows.Forms.Label();
            this.textBox_total = new System.Windows.Forms.TextBox();
            this.radioButton_sel_print = new System.Windows.Forms.RadioButton();
            this.label_print_frm = new System.Windows.Forms.Label();
            this.num_prnt_from = new System.Windows.Forms.NumericUpDown();
            this.label_print_to = new System.Windows.Forms.Label();
            this.num_print_to = new System.Windows.Forms.NumericUpDown();
            this.checkBox_Print_from_dataset = new System.Windows.Forms.CheckBox();
            this.pv_chb_printfrom_excel = new System.Windows.Forms.CheckBox();
            this.pv_btn_preview = new System.Windows.Forms.Button();
            this.pv_btn_print = new System.Windows.Forms.Button();
            this.button_Help = new System.Windows.Forms.Button();
            this.panel_prev_back = new System.Windows.Forms.Panel();
            this.pictureBox_prev = new System.Windows.Forms.PictureBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox_pg_prop.SuspendLayout();
            this.groupBox_pg_margins.SuspendLayout();
            this.groupBox_card_size.SuspendLayout();
            this.groupBox_spacing.SuspendLayout();
            this.groupBox_side_alignment.SuspendLayout();
            this.panel_side_prev.SuspendLayout();
            this.GroupBox_1A.SuspendLayout();
            this.groupBox_cells.SuspendLayout();
            this.panel_mirror.SuspendLayout();
            this.panel_mirror_printing.SuspendLayout();
            this.groupBox_range.SuspendLayout();
            this.panel_prev_back.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_printcopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_cardwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_cardheight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_horizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nv_vertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_margin_btw_side)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_noofcol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_maxcells)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_totalcells)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prnt_from)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_print_to)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_print_side_img)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_prev)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listBox1);
            this.groupBox1.Controls.Add(this.pv_btn_add);
            this.groupBox1.Controls.Add(this.pv_btn_edit);
            this.groupBox1.Controls.Add(this.pv_btn_Save);
            this.groupBox1.Controls.Add(this.pv_btn_delete);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 190);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Print Profiles";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(10, 20);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(240, 121);
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.Click += new System.EventHandler(this.listBox1_Click);
            // 
            // pv_btn_add
            // 
            this.pv_btn_add.Location = new System.Drawing.Point(10, 150);
            this.pv_btn_add.Name = "pv_btn_add";
            this.pv_btn_add.Size = new System.Drawing.Size(56, 28);
            this.pv_btn_add.TabIndex = 1;
            this.pv_btn_add.Text = "Add";
            this.pv_btn_add.UseVisualStyleBackColor = true;
            this.pv_btn_add.Click += new System.EventHandler(this.pv_btn_add_Click);
            // 
            // pv_btn_edit
            // 
            this.pv_btn_edit.Location = new System.Drawing.Point(70, 150);
            this.pv_btn_edit.Name = "pv_btn_edit";
            this.pv_btn_edit.Size = new System.Drawing.Size(56, 28);
            this.pv_btn_edit.TabIndex = 2;
            this.pv_btn_edit.Text = "Edit";
            this.pv_btn_edit.UseVisualStyleBackColor = true;
            this.pv_btn_edit.Click += new System.EventHandler(this.pv_btn_edit_Click);
            // 
            // pv_btn_Save
            // 
            this.pv_btn_Save.Location = new System.Drawing.Point(130, 150);
            this.pv_btn_Save.Name = "pv_btn_Save";
            this.pv_btn_Save.Size = new System.Drawing.Size(56, 28);
            this.pv_btn_Save.TabIndex = 3;
            this.pv_btn_Save.Text = "Save";
            this.pv_btn_Save.UseVisualStyleBackColor = true;
            this.pv_btn_Save.Click += new System.EventHandler(this.pv_btn_Save_Click);
            // 
            // pv_btn_delete
            // 
            this.pv_btn_delete.Location = new System.Drawing.Point(190, 150);
            this.pv_btn_delete.Name = "pv_btn_delete";
            this.pv_btn_delete.Size = new System.Drawing.Size(56, 28);
            this.pv_btn_delete.TabIndex = 4;
            this.pv_btn_delete.Text = "Delete";
            this.pv_btn_delete.UseVisualStyleBackColor = true;
            this.pv_btn_delete.Click += new System.EventHandler(this.pv_btn_delete_Click);
            // 
            // groupBox_pg_prop
            // 
            this.groupBox_pg_prop.Controls.Add(this.label_printer);
            this.groupBox_pg_prop.Controls.Add(this.pv_cb_printer);
            this.groupBox_pg_prop.Controls.Add(this.pv_btn_changeprint_setting);
            this.groupBox_pg_prop.Controls.Add(this.label_paper);
            this.groupBox_pg_prop.Controls.Add(this.pv_txt_paper);
            this.groupBox_pg_prop.Controls.Add(this.pv_btn_changepage);
            this.groupBox_pg_prop.Controls.Add(this.label_size);
            this.groupBox_pg_prop.Controls.Add(this.pv_txt_papersize);
            this.groupBox_pg_prop.Controls.Add(this.label_width);
            this.groupBox_pg_prop.Controls.Add(this.pv_txt_width);
            this.groupBox_pg_prop.Controls.Add(this.label_height);
            this.groupBox_pg_prop.Controls.Add(this.pv_txt_height);
            this.groupBox_pg_prop.Controls.Add(this.label_orientation);
            this.groupBox_pg_prop.Controls.Add(this.pv_cb_orientation);
            this.groupBox_pg_prop.Controls.Add(this.label_unit);
            this.groupBox_pg_prop.Controls.Add(this.pv_cb_sizein);
            this.groupBox_pg_prop.Controls.Add(this.label_copies);
            this.groupBox_pg_prop.Controls.Add(this.pv_nm_printcopies);
            this.groupBox_pg_prop.Location = new System.Drawing.Point(8, 204);
            this.groupBox_pg_prop.Name = "groupBox_pg_prop";
            this.groupBox_pg_prop.Size = new System.Drawing.Size(260, 236);
            this.groupBox_pg_prop.TabIndex = 1;
            this.groupBox_pg_prop.Text = "Page Properties (in)";
            // 
            // label_printer
            // 
            this.label_printer.AutoSize = true;
            this.label_printer.Location = new System.Drawing.Point(10, 24);
            this.label_printer.Name = "label_printer";
            this.label_printer.Size = new System.Drawing.Size(47, 13);
            this.label_printer.TabIndex = 0;
            this.label_printer.Text = "Printer";
            // 
            // pv_cb_printer
            // 
            this.pv_cb_printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_printer.FormattingEnabled = true;
            this.pv_cb_printer.Items.AddRange(new object[] {
            });
            this.pv_cb_printer.Location = new System.Drawing.Point(70, 20);
            this.pv_cb_printer.Name = "pv_cb_printer";
            this.pv_cb_printer.Size = new System.Drawing.Size(150, 21);
            this.pv_cb_printer.TabIndex = 1;
            this.pv_cb_printer.SelectedIndexChanged += new System.EventHandler(this.pv_cb_printer_SelectedIndexChanged);
            this.pv_cb_printer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pv_cb_printer_MouseClick);
            // 
            // pv_btn_changeprint_setting
            // 
            this.pv_btn_changeprint_setting.Location = new System.Drawing.Point(224, 19);
            this.pv_btn_changeprint_setting.Name = "pv_btn_changeprint_setting";
            this.pv_btn_changeprint_setting.Size = new System.Drawing.Size(26, 23);
            this.pv_btn_changeprint_setting.TabIndex = 2;
            this.pv_btn_changeprint_setting.Text = "...";
            this.pv_btn_changeprint_setting.UseVisualStyleBackColor = true;
            this.pv_btn_changeprint_setting.Click += new System.EventHandler(this.pv_btn_changeprint_setting_Click);
            // 
            // label_paper
            // 
            this.label_paper.AutoSize = true;
            this.label_paper.Location = new System.Drawing.Point(10, 54);
            this.label_paper.Name = "label_paper";
            this.label_paper.Size = new System.Drawing.Size(35, 13);
            this.label_paper.TabIndex = 3;
            this.label_paper.Text = "Paper";
            // 
            // pv_txt_paper
            // 
            this.pv_txt_paper.Location = new System.Drawing.Point(70, 50);
            this.pv_txt_paper.Name = "pv_txt_paper";
            this.pv_txt_paper.ReadOnly = true;
            this.pv_txt_paper.Size = new System.Drawing.Size(150, 20);
            this.pv_txt_paper.TabIndex = 4;
            this.pv_txt_paper.TextChanged += new System.EventHandler(this.pv_txt_paper_TextChanged);
            // 
            // pv_btn_changepage
            // 
            this.pv_btn_changepage.Location = new System.Drawing.Point(224, 49);
            this.pv_btn_changepage.Name = "pv_btn_changepage";
            this.pv_btn_changepage.Size = new System.Drawing.Size(26, 23);
            this.pv_btn_changepage.TabIndex = 5;
            this.pv_btn_changepage.Text = "...";
            this.pv_btn_changepage.UseVisualStyleBackColor = true;
            this.pv_btn_changepage.Click += new System.EventHandler(this.pv_btn_changepage_Click);
            // 
            // label_size
            // 
            this.label_size.AutoSize = true;
            this.label_size.Location = new System.Drawing.Point(10, 84);
            this.label_size.Name = "label_size";
            this.label_size.Size = new System.Drawing.Size(28, 13);
            this.label_size.TabIndex = 6;
            this.label_size.Text = "Size";
            // 
            // pv_txt_papersize
            // 
            this.pv_txt_papersize.Location = new System.Drawing.Point(70, 80);
            this.pv_txt_papersize.Name = "pv_txt_papersize";
            this.pv_txt_papersize.ReadOnly = true;
            this.pv_txt_papersize.Size = new System.Drawing.Size(180, 20);
            this.pv_txt_papersize.TabIndex = 7;
            // 
            // label_width
            // 
            this.label_width.AutoSize = true;
            this.label_width.Location = new System.Drawing.Point(10, 114);
            this.label_width.Name = "label_width";
            this.label_width.Size = new System.Drawing.Size(35, 13);
            this.label_width.TabIndex = 8;
            this.label_width.Text = "Width";
            // 
            // pv_txt_width
            // 
            this.pv_txt_width.Location = new System.Drawing.Point(70, 110);
            this.pv_txt_width.Name = "pv_txt_width";
            this.pv_txt_width.Size = new System.Drawing.Size(60, 20);
            this.pv_txt_width.TabIndex = 9;
            this.pv_txt_width.TextChanged += new System.EventHandler(this.pv_txt_width_TextChanged);
            this.pv_txt_width.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_txt_width_KeyPress);
            this.pv_txt_width.Leave += new System.EventHandler(this.pv_txt_width_Leave);
            // 
            // label_height
            // 
            this.label_height.AutoSize = true;
            this.label_height.Location = new System.Drawing.Point(136, 114);
            this.label_height.Name = "label_height";
            this.label_height.Size = new System.Drawing.Size(41, 13);
            this.label_height.TabIndex = 10;
            this.label_height.Text = "Height";
            // 
            // pv_txt_height
            // 
            this.pv_txt_height.Location = new System.Drawing.Point(190, 110);
            this.pv_txt_height.Name = "pv_txt_height";
            this.pv_txt_height.Size = new System.Drawing.Size(60, 20);
            this.pv_txt_height.TabIndex = 11;
            this.pv_txt_height.TextChanged += new System.EventHandler(this.pv_txt_height_TextChanged);
            this.pv_txt_height.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_txt_height_KeyPress);
            this.pv_txt_height.Leave += new System.EventHandler(this.pv_txt_height_Leave);
            // 
            // label_orientation
            // 
            this.label_orientation.AutoSize = true;
            this.label_orientation.Location = new System.Drawing.Point(10, 144);
            this.label_orientation.Name = "label_orientation";
            this.label_orientation.Size = new System.Drawing.Size(72, 13);
            this.label_orientation.TabIndex = 12;
            this.label_orientation.Text = "Orientation";
            // 
            // pv_cb_orientation
            // 
            this.pv_cb_orientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_orientation.FormattingEnabled = true;
            this.pv_cb_orientation.Items.AddRange(new object[] {
            "Portrait",
            "Landscape"});
            this.pv_cb_orientation.Location = new System.Drawing.Point(90, 140);
            this.pv_cb_orientation.Name = "pv_cb_orientation";
            this.pv_cb_orientation.Size = new System.Drawing.Size(160, 21);
            this.pv_cb_orientation.TabIndex = 13;
            this.pv_cb_orientation.SelectedIndexChanged += new System.EventHandler(this.pv_cb_orientation_SelectedIndexChanged);
            this.pv_cb_orientation.Click += new System.EventHandler(this.pv_cb_orientation_Click);
            // 
            // label_unit
            // 
            this.label_unit.AutoSize = true;
            this.label_unit.Location = new System.Drawing.Point(10, 174);
            this.label_unit.Name = "label_unit";
            this.label_unit.Size = new System.Drawing.Size(28, 13);
            this.label_unit.TabIndex = 14;
            this.label_unit.Text = "Unit";
            // 
            // pv_cb_sizein
            // 
            this.pv_cb_sizein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_sizein.FormattingEnabled = true;
            this.pv_cb_sizein.Items.AddRange(new object[] {
            "Inch",
            "Centimeter",
            "Millimeter",
            "Pixel",
            "Point",
            "Pica"});
            this.pv_cb_sizein.Location = new System.Drawing.Point(90, 170);
            this.pv_cb_sizein.Name = "pv_cb_sizein";
            this.pv_cb_sizein.Size = new System.Drawing.Size(160, 21);
            this.pv_cb_sizein.TabIndex = 15;
            this.pv_cb_sizein.SelectedIndexChanged += new System.EventHandler(this.pv_cb_sizein_SelectedIndexChanged);
            // 
            // label_copies
            // 
            this.label_copies.AutoSize = true;
            this.label_copies.Location = new System.Drawing.Point(10, 204);
            this.label_copies.Name = "label_copies";
            this.label_copies.Size = new System.Drawing.Size(41, 13);
            this.label_copies.TabIndex = 16;
            this.label_copies.Text = "Copies";
            // 
            // pv_nm_printcopies
            // 
            this.pv_nm_printcopies.Location = new System.Drawing.Point(90, 200);
            this.pv_nm_printcopies.Maximum = new decimal(new int[] {999, 0, 0, 0});
            this.pv_nm_printcopies.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.pv_nm_printcopies.Name = "pv_nm_printcopies";
            this.pv_nm_printcopies.Size = new System.Drawing.Size(60, 20);
            this.pv_nm_printcopies.TabIndex = 17;
            this.pv_nm_printcopies.Value = new decimal(new int[] {1, 0, 0, 0});
            this.pv_nm_printcopies.ValueChanged += new System.EventHandler(this.pv_nm_printcopies_ValueChanged);
            this.pv_nm_printcopies.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pv_nm_printcopies_KeyUp);
            // 
            // groupBox_pg_margins
            // 
            this.groupBox_pg_margins.Controls.Add(this.label_left);
            this.groupBox_pg_margins.Controls.Add(this.pv_txt_leftmargin);
            this.groupBox_pg_margins.Controls.Add(this.label_right);
            this.groupBox_pg_margins.Controls.Add(this.pv_txt_rightmargin);
            this.groupBox_pg_margins.Controls.Add(this.label_top);
            this.groupBox_pg_margins.Controls.Add(this.pv_txt_Topmarging);
            this.groupBox_pg_margins.Controls.Add(this.label_bottom);
            this.groupBox_pg_margins.Controls.Add(this.pv_txt_bottommargin);
            this.groupBox_pg_margins.Location = new System.Drawing.Point(8, 446);
            this.groupBox_pg_margins.Name = "groupBox_pg_margins";
            this.groupBox_pg_margins.Size = new System.Drawing.Size(260, 80);
            this.groupBox_pg_margins.TabIndex = 2;
            this.groupBox_pg_margins.Text = "Page Margins (in)";
            // 
            // label_left
            // 
            this.label_left.AutoSize = true;
            this.label_left.Location = new System.Drawing.Point(10, 24);
            this.label_left.Name = "label_left";
            this.label_left.Size = new System.Drawing.Size(28, 13);
            this.label_left.TabIndex = 0;
            this.label_left.Text = "Left";
            // 
            // pv_txt_leftmargin
            // 
            this.pv_txt_leftmargin.Location = new System.Drawing.Point(64, 20);
            this.pv_txt_leftmargin.Name = "pv_txt_leftmargin";
            this.pv_txt_leftmargin.Size = new System.Drawing.Size(60, 20);
            this.pv_txt_leftmargin.TabIndex = 1;
            this.pv_txt_leftmargin.TextChanged += new System.EventHandler(this.pv_txt_leftmargin_TextChanged);
            this.pv_txt_leftmargin.Click += new System.EventHandler(this.pv_txt_leftmargin_Click);
            this.pv_txt_leftmargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_txt_leftmargin_KeyPress);
            // 
            // label_right
            // 
            this.label_right.AutoSize = true;
            this.label_right.Location = new System.Drawing.Point(136, 24);
            this.label_right.Name = "label_right";
            this.label_right.Size = new System.Drawing.Size(35, 13);
            this.label_right.TabIndex = 2;
            this.label_right.Text = "Right";
            // 
            // pv_txt_rightmargin
            // 
            this.pv_txt_rightmargin.Location = new System.Drawing.Point(190, 20);
            this.pv_txt_rightmargin.Name = "pv_txt_rightmargin";
            this.pv_txt_rightmargin.Size = new System.Drawing.Size(60, 20);
            this.pv_txt_rightmargin.TabIndex = 3;
            this.pv_txt_rightmargin.TextChanged += new System.EventHandler(this.pv_txt_rightmargin_TextChanged);
            this.pv_txt_rightmargin.Click += new System.EventHandler(this.pv_txt_rightmargin_Click);
            this.pv_txt_rightmargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_txt_rightmargin_KeyPress);
            // 
            // label_top
            // 
            this.label_top.AutoSize = true;
            this.label_top.Location = new System.Drawing.Point(10, 54);
            this.label_top.Name = "label_top";
            this.label_top.Size = new System.Drawing.Size(22, 13);
            this.label_top.TabIndex = 4;
            this.label_top.Text = "Top";
            // 
            // pv_txt_Topmarging
            // 
            this.pv_txt_Topmarging.Location = new System.Drawing.Point(64, 50);
            this.pv_txt_Topmarging.Name = "pv_txt_Topmarging";
            this.pv_txt_Topmarging.Size = new System.Drawing.Size(60, 20);
            this.pv_txt_Topmarging.TabIndex = 5;
            this.pv_txt_Topmarging.TextChanged += new System.EventHandler(this.pv_txt_Topmarging_TextChanged);
            this.pv_txt_Topmarging.Click += new System.EventHandler(this.pv_txt_Topmarging_Click);
            this.pv_txt_Topmarging.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_txt_Topmarging_KeyPress);
            // 
            // label_bottom
            // 
            this.label_bottom.AutoSize = true;
            this.label_bottom.Location = new System.Drawing.Point(136, 54);
            this.label_bottom.Name = "label_bottom";
            this.label_bottom.Size = new System.Drawing.Size(41, 13);
            this.label_bottom.TabIndex = 6;
            this.label_bottom.Text = "Bottom";
            // 
            // pv_txt_bottommargin
            // 
            this.pv_txt_bottommargin.Location = new System.Drawing.Point(190, 50);
            this.pv_txt_bottommargin.Name = "pv_txt_bottommargin";
            this.pv_txt_bottommargin.Size = new System.Drawing.Size(60, 20);
            this.pv_txt_bottommargin.TabIndex = 7;
            this.pv_txt_bottommargin.TextChanged += new System.EventHandler(this.pv_txt_bottommargin_TextChanged);
            this.pv_txt_bottommargin.Click += new System.EventHandler(this.pv_txt_bottommargin_Click);
            this.pv_txt_bottommargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_txt_bottommargin_KeyPress);
            // 
            // groupBox_card_size
            // 
            this.groupBox_card_size.Controls.Add(this.label_card_width);
            this.groupBox_card_size.Controls.Add(this.pv_nm_cardwidth);
            this.groupBox_card_size.Controls.Add(this.label_card_height);
            this.groupBox_card_size.Controls.Add(this.pv_nm_cardheight);
            this.groupBox_card_size.Location = new System.Drawing.Point(8, 532);
            this.groupBox_card_size.Name = "groupBox_card_size";
            this.groupBox_card_size.Size = new System.Drawing.Size(260, 54);
            this.groupBox_card_size.TabIndex = 3;
            this.groupBox_card_size.Text = "Card Size (in)";
            // 
            // label_card_width
            // 
            this.label_card_width.AutoSize = true;
            this.label_card_width.Location = new System.Drawing.Point(10, 24);
            this.label_card_width.Name = "label_card_width";
            this.label_card_width.Size = new System.Drawing.Size(35, 13);
            this.label_card_width.TabIndex = 0;
            this.label_card_width.Text = "Width";
            // 
            // pv_nm_cardwidth
            // 
            this.pv_nm_cardwidth.DecimalPlaces = 3;
            this.pv_nm_cardwidth.Enabled = false;
            this.pv_nm_cardwidth.Location = new System.Drawing.Point(64, 20);
            this.pv_nm_cardwidth.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.pv_nm_cardwidth.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.pv_nm_cardwidth.Name = "pv_nm_cardwidth";
            this.pv_nm_cardwidth.Size = new System.Drawing.Size(60, 20);
            this.pv_nm_cardwidth.TabIndex = 1;
            this.pv_nm_cardwidth.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // label_card_height
            // 
            this.label_card_height.AutoSize = true;
            this.label_card_height.Location = new System.Drawing.Point(136, 24);
            this.label_card_height.Name = "label_card_height";
            this.label_card_height.Size = new System.Drawing.Size(41, 13);
            this.label_card_height.TabIndex = 2;
            this.label_card_height.Text = "Height";
            // 
            // pv_nm_cardheight
            // 
            this.pv_nm_cardheight.DecimalPlaces = 3;
            this.pv_nm_cardheight.Enabled = false;
            this.pv_nm_cardheight.Location = new System.Drawing.Point(190, 20);
            this.pv_nm_cardheight.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.pv_nm_cardheight.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.pv_nm_cardheight.Name = "pv_nm_cardheight";
            this.pv_nm_cardheight.Size = new System.Drawing.Size(60, 20);
            this.pv_nm_cardheight.TabIndex = 3;
            this.pv_nm_cardheight.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // groupBox_spacing
            // 
            this.groupBox_spacing.Controls.Add(this.label_horizontal);
            this.groupBox_spacing.Controls.Add(this.pv_nm_horizontal);
            this.groupBox_spacing.Controls.Add(this.label_vertical);
            this.groupBox_spacing.Controls.Add(this.pv_nv_vertical);
            this.groupBox_spacing.Controls.Add(this.label_btw_side);
            this.groupBox_spacing.Controls.Add(this.pv_nm_margin_btw_side);
            this.groupBox_spacing.Location = new System.Drawing.Point(8, 592);
            this.groupBox_spacing.Name = "groupBox_spacing";
            this.groupBox_spacing.Size = new System.Drawing.Size(260, 84);
            this.groupBox_spacing.TabIndex = 4;
            this.groupBox_spacing.Text = "Margin Between Cards (in)";
            // 
            // label_horizontal
            // 
            this.label_horizontal.AutoSize = true;
            this.label_horizontal.Location = new System.Drawing.Point(10, 24);
            this.label_horizontal.Name = "label_horizontal";
            this.label_horizontal.Size = new System.Drawing.Size(66, 13);
            this.label_horizontal.TabIndex = 0;
            this.label_horizontal.Text = "Horizontal";
            // 
            // pv_nm_horizontal
            // 
            this.pv_nm_horizontal.DecimalPlaces = 3;
            this.pv_nm_horizontal.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.pv_nm_horizontal.Location = new System.Drawing.Point(74, 20);
            this.pv_nm_horizontal.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            this.pv_nm_horizontal.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.pv_nm_horizontal.Name = "pv_nm_horizontal";
            this.pv_nm_horizontal.Size = new System.Drawing.Size(56, 20);
            this.pv_nm_horizontal.TabIndex = 1;
            this.pv_nm_horizontal.Value = new decimal(new int[] {0, 0, 0, 0});
            this.pv_nm_horizontal.ValueChanged += new System.EventHandler(this.pv_nm_horizontal_ValueChanged);
            this.pv_nm_horizontal.Click += new System.EventHandler(this.pv_nm_horizontal_Click);
            this.pv_nm_horizontal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_nm_horizontal_KeyPress);
            this.pv_nm_horizontal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pv_nm_horizontal_KeyUp);
            // 
            // label_vertical
            // 
            this.label_vertical.AutoSize = true;
            this.label_vertical.Location = new System.Drawing.Point(136, 24);
            this.label_vertical.Name = "label_vertical";
            this.label_vertical.Size = new System.Drawing.Size(53, 13);
            this.label_vertical.TabIndex = 2;
            this.label_vertical.Text = "Vertical";
            // 
            // pv_nv_vertical
            // 
            this.pv_nv_vertical.DecimalPlaces = 3;
            this.pv_nv_vertical.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.pv_nv_vertical.Location = new System.Drawing.Point(190, 20);
            this.pv_nv_vertical.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            this.pv_nv_vertical.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.pv_nv_vertical.Name = "pv_nv_vertical";
            this.pv_nv_vertical.Size = new System.Drawing.Size(60, 20);
            this.pv_nv_vertical.TabIndex = 3;
            this.pv_nv_vertical.Value = new decimal(new int[] {0, 0, 0, 0});
            this.pv_nv_vertical.ValueChanged += new System.EventHandler(this.pv_nv_vertical_ValueChanged);
            this.pv_nv_vertical.Click += new System.EventHandler(this.pv_nv_vertical_Click);
            this.pv_nv_vertical.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_nv_vertical_KeyPress);
            this.pv_nv_vertical.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pv_nv_vertical_KeyUp);
            // 
            // label_btw_side
            // 
            this.label_btw_side.AutoSize = true;
            this.label_btw_side.Location = new System.Drawing.Point(10, 54);
            this.label_btw_side.Name = "label_btw_side";
            this.label_btw_side.Size = new System.Drawing.Size(140, 13);
            this.label_btw_side.TabIndex = 4;
            this.label_btw_side.Text = "Between front and back";
            // 
            // pv_nm_margin_btw_side
            // 
            this.pv_nm_margin_btw_side.DecimalPlaces = 3;
            this.pv_nm_margin_btw_side.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.pv_nm_margin_btw_side.Location = new System.Drawing.Point(190, 50);
            this.pv_nm_margin_btw_side.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            this.pv_nm_margin_btw_side.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.pv_nm_margin_btw_side.Name = "pv_nm_margin_btw_side";
            this.pv_nm_margin_btw_side.Size = new System.Drawing.Size(60, 20);
            this.pv_nm_margin_btw_side.TabIndex = 5;
            this.pv_nm_margin_btw_side.Value = new decimal(new int[] {0, 0, 0, 0});
            this.pv_nm_margin_btw_side.ValueChanged += new System.EventHandler(this.pv_nm_margin_btw_side_ValueChanged);
            this.pv_nm_margin_btw_side.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_nm_margin_btw_side_KeyPress);
            this.pv_nm_margin_btw_side.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pv_nm_margin_btw_side_KeyUp);
            // 
            // groupBox_side_alignment
            // 
            this.groupBox_side_alignment.Controls.Add(this.radioButton_Front);
            this.groupBox_side_alignment.Controls.Add(this.radioButton_Back);
            this.groupBox_side_alignment.Controls.Add(this.radioButton_Both);
            this.groupBox_side_alignment.Controls.Add(this.label_front_ori);
            this.groupBox_side_alignment.Controls.Add(this.comboBox_FRNT_ORI);
            this.groupBox_side_alignment.Controls.Add(this.label_back_ori);
            this.groupBox_side_alignment.Controls.Add(this.comboBox_BACK_ORI);
            this.groupBox_side_alignment.Controls.Add(this.label_both_layout);
            this.groupBox_side_alignment.Controls.Add(this.pv_cb_printside_align_2);
            this.groupBox_side_alignment.Controls.Add(this.panel_side_prev);
            this.groupBox_side_alignment.Controls.Add(this.Duplex_printing);
            this.groupBox_side_alignment.Controls.Add(this.dup_h_head);
            this.groupBox_side_alignment.Controls.Add(this.dup_h_bottom);
            this.groupBox_side_alignment.Controls.Add(this.pv_cb_printside);
            this.groupBox_side_alignment.Controls.Add(this.pv_cb_printside_align);
            this.groupBox_side_alignment.Location = new System.Drawing.Point(276, 8);
            this.groupBox_side_alignment.Name = "groupBox_side_alignment";
            this.groupBox_side_alignment.Size = new System.Drawing.Size(260, 300);
            this.groupBox_side_alignment.TabIndex = 5;
            this.groupBox_side_alignment.Text = "Print Side";
            this.groupBox_side_alignment.Enter += new System.EventHandler(this.groupBox_side_alignment_Enter);
            // 
            // radioButton_Front
            // 
            this.radioButton_Front.AutoSize = true;
            this.radioButton_Front.Location = new System.Drawing.Point(10, 20);
            this.radioButton_Front.Name = "radioButton_Front";
            this.radioButton_Front.Size = new System.Drawing.Size(53, 17);
            this.radioButton_Front.TabIndex = 0;
            this.radioButton_Front.Text = "Front";
            this.radioButton_Front.UseVisualStyleBackColor = true;
            this.radioButton_Front.CheckedChanged += new System.EventHandler(this.radioButton_Front_CheckedChanged);
            // 
            // radioButton_Back
            // 
            this.radioButton_Back.AutoSize = true;
            this.radioButton_Back.Location = new System.Drawing.Point(90, 20);
            this.radioButton_Back.Name = "radioButton_Back";
            this.radioButton_Back.Size = new System.Drawing.Size(46, 17);
            this.radioButton_Back.TabIndex = 1;
            this.radioButton_Back.Text = "Back";
            this.radioButton_Back.UseVisualStyleBackColor = true;
            this.radioButton_Back.CheckedChanged += new System.EventHandler(this.radioButton_Back_CheckedChanged);
            // 
            // radioButton_Both
            // 
            this.radioButton_Both.AutoSize = true;
            this.radioButton_Both.Location = new System.Drawing.Point(170, 20);
            this.radioButton_Both.Name = "radioButton_Both";
            this.radioButton_Both.Size = new System.Drawing.Size(46, 17);
            this.radioButton_Both.TabIndex = 2;
            this.radioButton_Both.Text = "Both";
            this.radioButton_Both.UseVisualStyleBackColor = true;
            this.radioButton_Both.CheckedChanged += new System.EventHandler(this.radioButton_Both_CheckedChanged);
            // 
            // label_front_ori
            // 
            this.label_front_ori.AutoSize = true;
            this.label_front_ori.Location = new System.Drawing.Point(10, 50);
            this.label_front_ori.Name = "label_front_ori";
            this.label_front_ori.Size = new System.Drawing.Size(35, 13);
            this.label_front_ori.TabIndex = 3;
            this.label_front_ori.Text = "Front";
            // 
            // comboBox_FRNT_ORI
            // 
            this.comboBox_FRNT_ORI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FRNT_ORI.Enabled = false;
            this.comboBox_FRNT_ORI.FormattingEnabled = true;
            this.comboBox_FRNT_ORI.Items.AddRange(new object[] {
            "Normal",
            "Upside down"});
            this.comboBox_FRNT_ORI.Location = new System.Drawing.Point(90, 46);
            this.comboBox_FRNT_ORI.Name = "comboBox_FRNT_ORI";
            this.comboBox_FRNT_ORI.Size = new System.Drawing.Size(160, 21);
            this.comboBox_FRNT_ORI.TabIndex = 4;
            this.comboBox_FRNT_ORI.SelectedIndexChanged += new System.EventHandler(this.comboBox_FRNT_ORI_SelectedIndexChanged);
            // 
            // label_back_ori
            // 
            this.label_back_ori.AutoSize = true;
            this.label_back_ori.Location = new System.Drawing.Point(10, 78);
            this.label_back_ori.Name = "label_back_ori";
            this.label_back_ori.Size = new System.Drawing.Size(28, 13);
            this.label_back_ori.TabIndex = 5;
            this.label_back_ori.Text = "Back";
            // 
            // comboBox_BACK_ORI
            // 
            this.comboBox_BACK_ORI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BACK_ORI.Enabled = false;
            this.comboBox_BACK_ORI.FormattingEnabled = true;
            this.comboBox_BACK_ORI.Items.AddRange(new object[] {
            "Normal",
            "Upside down"});
            this.comboBox_BACK_ORI.Location = new System.Drawing.Point(90, 74);
            this.comboBox_BACK_ORI.Name = "comboBox_BACK_ORI";
            this.comboBox_BACK_ORI.Size = new System.Drawing.Size(160, 21);
            this.comboBox_BACK_ORI.TabIndex = 6;
            this.comboBox_BACK_ORI.SelectedIndexChanged += new System.EventHandler(this.comboBox_BACK_ORI_SelectedIndexChanged);
            // 
            // label_both_layout
            // 
            this.label_both_layout.AutoSize = true;
            this.label_both_layout.Location = new System.Drawing.Point(10, 106);
            this.label_both_layout.Name = "label_both_layout";
            this.label_both_layout.Size = new System.Drawing.Size(66, 13);
            this.label_both_layout.TabIndex = 7;
            this.label_both_layout.Text = "Both sides";
            // 
            // pv_cb_printside_align_2
            // 
            this.pv_cb_printside_align_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_printside_align_2.FormattingEnabled = true;
            this.pv_cb_printside_align_2.Items.AddRange(new object[] {
            "Back below, upside down",
            "Back below",
            "Back beside",
            "Duplex, head to head",
            "Duplex, head to foot"});
            this.pv_cb_printside_align_2.Location = new System.Drawing.Point(90, 102);
            this.pv_cb_printside_align_2.Name = "pv_cb_printside_align_2";
            this.pv_cb_printside_align_2.Size = new System.Drawing.Size(160, 21);
            this.pv_cb_printside_align_2.TabIndex = 8;
            this.pv_cb_printside_align_2.SelectedIndexChanged += new System.EventHandler(this.pv_cb_printside_align_2_SelectedIndexChanged);
            // 
            // panel_side_prev
            // 
            this.panel_side_prev.Controls.Add(this.pictureBox_print_side_img);
            this.panel_side_prev.BackColor = System.Drawing.Color.White;
            this.panel_side_prev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_side_prev.Location = new System.Drawing.Point(10, 132);
            this.panel_side_prev.Name = "panel_side_prev";
            this.panel_side_prev.Size = new System.Drawing.Size(240, 110);
            this.panel_side_prev.TabIndex = 9;
            // 
            // pictureBox_print_side_img
            // 
            this.pictureBox_print_side_img.Location = new System.Drawing.Point(69, 4);
            this.pictureBox_print_side_img.Name = "pictureBox_print_side_img";
            this.pictureBox_print_side_img.Size = new System.Drawing.Size(100, 100);
            this.pictureBox_print_side_img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_print_side_img.TabIndex = 0;
            this.pictureBox_print_side_img.TabStop = false;
            this.pictureBox_print_side_img.Click += new System.EventHandler(this.pictureBox_print_side_img_Click);
            // 
            // Duplex_printing
            // 
            this.Duplex_printing.AutoSize = true;
            this.Duplex_printing.Enabled = false;
            this.Duplex_printing.Location = new System.Drawing.Point(10, 250);
            this.Duplex_printing.Name = "Duplex_printing";
            this.Duplex_printing.Size = new System.Drawing.Size(59, 17);
            this.Duplex_printing.TabIndex = 10;
            this.Duplex_printing.Text = "Duplex";
            this.Duplex_printing.UseVisualStyleBackColor = true;
            this.Duplex_printing.CheckedChanged += new System.EventHandler(this.Duplex_printing_CheckedChanged);
            // 
            // dup_h_head
            // 
            this.dup_h_head.AutoSize = true;
            this.dup_h_head.Enabled = false;
            this.dup_h_head.Location = new System.Drawing.Point(80, 250);
            this.dup_h_head.Name = "dup_h_head";
            this.dup_h_head.Size = new System.Drawing.Size(96, 17);
            this.dup_h_head.TabIndex = 11;
            this.dup_h_head.Text = "Head to head";
            this.dup_h_head.UseVisualStyleBackColor = true;
            this.dup_h_head.CheckedChanged += new System.EventHandler(this.dup_h_head_CheckedChanged);
            // 
            // dup_h_bottom
            // 
            this.dup_h_bottom.AutoSize = true;
            this.dup_h_bottom.Enabled = false;
            this.dup_h_bottom.Location = new System.Drawing.Point(170, 250);
            this.dup_h_bottom.Name = "dup_h_bottom";
            this.dup_h_bottom.Size = new System.Drawing.Size(96, 17);
            this.dup_h_bottom.TabIndex = 12;
            this.dup_h_bottom.Text = "Head to foot";
            this.dup_h_bottom.UseVisualStyleBackColor = true;
            this.dup_h_bottom.CheckedChanged += new System.EventHandler(this.dup_h_bottom_CheckedChanged);
            // 
            // pv_cb_printside
            // 
            this.pv_cb_printside.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_printside.FormattingEnabled = true;
            this.pv_cb_printside.Items.AddRange(new object[] {
            "Front",
            "Back",
            "Both"});
            this.pv_cb_printside.Location = new System.Drawing.Point(10, 272);
            this.pv_cb_printside.Name = "pv_cb_printside";
            this.pv_cb_printside.Size = new System.Drawing.Size(110, 21);
            this.pv_cb_printside.TabIndex = 13;
            this.pv_cb_printside.Visible = false;
            this.pv_cb_printside.SelectedIndexChanged += new System.EventHandler(this.pv_cb_printside_SelectedIndexChanged);
            // 
            // pv_cb_printside_align
            // 
            this.pv_cb_printside_align.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_printside_align.FormattingEnabled = true;
            this.pv_cb_printside_align.Items.AddRange(new object[] {
            "Back below, upside down",
            "Back below",
            "Back beside"});
            this.pv_cb_printside_align.Location = new System.Drawing.Point(140, 272);
            this.pv_cb_printside_align.Name = "pv_cb_printside_align";
            this.pv_cb_printside_align.Size = new System.Drawing.Size(110, 21);
            this.pv_cb_printside_align.TabIndex = 14;
            this.pv_cb_printside_align.Visible = false;
            this.pv_cb_printside_align.SelectedIndexChanged += new System.EventHandler(this.pv_cb_printside_align_SelectedIndexChanged);
            // 
            // GroupBox_1A
            // 
            this.GroupBox_1A.Controls.Add(this.btn_Top_Left);
            this.GroupBox_1A.Controls.Add(this.btn_top_center);
            this.GroupBox_1A.Controls.Add(this.btn_top_right);
            this.GroupBox_1A.Controls.Add(this.btn_middle_left);
            this.GroupBox_1A.Controls.Add(this.btn_middle_center);
            this.GroupBox_1A.Controls.Add(this.btn_middle_right);
            this.GroupBox_1A.Controls.Add(this.btn_bottom_left);
            this.GroupBox_1A.Controls.Add(this.btn_bootom_center);
            this.GroupBox_1A.Controls.Add(this.btn_bootom_right);
            this.GroupBox_1A.Location = new System.Drawing.Point(276, 314);
            this.GroupBox_1A.Name = "GroupBox_1A";
            this.GroupBox_1A.Size = new System.Drawing.Size(140, 130);
            this.GroupBox_1A.TabIndex = 6;
            this.GroupBox_1A.Text = "Card Alignment";
            // 
            // btn_Top_Left
            // 
            this.btn_Top_Left.Image = global::Project_ID_Card_Part1.Properties.Resources.top_left___sel;
            this.btn_Top_Left.Location = new System.Drawing.Point(10, 20);
            this.btn_Top_Left.Name = "btn_Top_Left";
            this.btn_Top_Left.Size = new System.Drawing.Size(36, 32);
            this.btn_Top_Left.TabIndex = 0;
            this.btn_Top_Left.UseVisualStyleBackColor = true;
            this.btn_Top_Left.Click += new System.EventHandler(this.btn_Top_Left_Click);
            // 
            // btn_top_center
            // 
            this.btn_top_center.Image = global::Project_ID_Card_Part1.Properties.Resources.top_center;
            this.btn_top_center.Location = new System.Drawing.Point(50, 20);
            this.btn_top_center.Name = "btn_top_center";
            this.btn_top_center.Size = new System.Drawing.Size(36, 32);
            this.btn_top_center.TabIndex = 1;
            this.btn_top_center.UseVisualStyleBackColor = true;
            this.btn_top_center.Click += new System.EventHandler(this.btn_top_center_Click);
            // 
            // btn_top_right
            // 
            this.btn_top_right.Image = global::Project_ID_Card_Part1.Properties.Resources.top_right;
            this.btn_top_right.Location = new System.Drawing.Point(90, 20);
            this.btn_top_right.Name = "btn_top_right";
            this.btn_top_right.Size = new System.Drawing.Size(36, 32);
            this.btn_top_right.TabIndex = 2;
            this.btn_top_right.UseVisualStyleBackColor = true;
            this.btn_top_right.Click += new System.EventHandler(this.btn_top_right_Click);
            // 
            // btn_middle_left
            // 
            this.btn_middle_left.Image = global::Project_ID_Card_Part1.Properties.Resources.middle_left;
            this.btn_middle_left.Location = new System.Drawing.Point(10, 56);
            this.btn_middle_left.Name = "btn_middle_left";
            this.btn_middle_left.Size = new System.Drawing.Size(36, 32);
            this.btn_middle_left.TabIndex = 3;
            this.btn_middle_left.UseVisualStyleBackColor = true;
            this.btn_middle_left.Click += new System.EventHandler(this.btn_middle_left_Click);
            // 
            // btn_middle_center
            // 
            this.btn_middle_center.Image = global::Project_ID_Card_Part1.Properties.Resources.middle_center;
            this.btn_middle_center.Location = new System.Drawing.Point(50, 56);
            this.btn_middle_center.Name = "btn_middle_center";
            this.btn_middle_center.Size = new System.Drawing.Size(36, 32);
            this.btn_middle_center.TabIndex = 4;
            this.btn_middle_center.UseVisualStyleBackColor = true;
            this.btn_middle_center.Click += new System.EventHandler(this.btn_middle_center_Click);
            // 
            // btn_middle_right
            // 
            this.btn_middle_right.Image = global::Project_ID_Card_Part1.Properties.Resources.middle_right;
            this.btn_middle_right.Location = new System.Drawing.Point(90, 56);
            this.btn_middle_right.Name = "btn_middle_right";
            this.btn_middle_right.Size = new System.Drawing.Size(36, 32);
            this.btn_middle_right.TabIndex = 5;
            this.btn_middle_right.UseVisualStyleBackColor = true;
            this.btn_middle_right.Click += new System.EventHandler(this.btn_middle_right_Click);
            // 
            // btn_bottom_left
            // 
            this.btn_bottom_left.Image = global::Project_ID_Card_Part1.Properties.Resources.bootom_left;
            this.btn_bottom_left.Location = new System.Drawing.Point(10, 92);
            this.btn_bottom_left.Name = "btn_bottom_left";
            this.btn_bottom_left.Size = new System.Drawing.Size(36, 32);
            this.btn_bottom_left.TabIndex = 6;
            this.btn_bottom_left.UseVisualStyleBackColor = true;
            this.btn_bottom_left.Click += new System.EventHandler(this.btn_bottom_left_Click);
            // 
            // btn_bootom_center
            // 
            this.btn_bootom_center.Image = global::Project_ID_Card_Part1.Properties.Resources.bootom_center;
            this.btn_bootom_center.Location = new System.Drawing.Point(50, 92);
            this.btn_bootom_center.Name = "btn_bootom_center";
            this.btn_bootom_center.Size = new System.Drawing.Size(36, 32);
            this.btn_bootom_center.TabIndex = 7;
            this.btn_bootom_center.UseVisualStyleBackColor = true;
            this.btn_bootom_center.Click += new System.EventHandler(this.btn_bootom_center_Click);
            // 
            // btn_bootom_right
            // 
            this.btn_bootom_right.Image = global::Project_ID_Card_Part1.Properties.Resources.boottom_right;
            this.btn_bootom_right.Location = new System.Drawing.Point(90, 92);
            this.btn_bootom_right.Name = "btn_bootom_right";
            this.btn_bootom_right.Size = new System.Drawing.Size(36, 32);
            this.btn_bootom_right.TabIndex = 8;
            this.btn_bootom_right.UseVisualStyleBackColor = true;
            this.btn_bootom_right.Click += new System.EventHandler(this.btn_bootom_right_Click);
            // 
            // Check_Auto
            // 
            this.Check_Auto.AutoSize = true;
            this.Check_Auto.Location = new System.Drawing.Point(426, 330);
            this.Check_Auto.Name = "Check_Auto";
            this.Check_Auto.Size = new System.Drawing.Size(108, 17);
            this.Check_Auto.TabIndex = 7;
            this.Check_Auto.Text = "Auto alignment";
            this.Check_Auto.UseVisualStyleBackColor = true;
            this.Check_Auto.CheckedChanged += new System.EventHandler(this.Check_Auto_CheckedChanged);
            // 
            // groupBox_cells
            // 
            this.groupBox_cells.Controls.Add(this.label_columns);
            this.groupBox_cells.Controls.Add(this.pv_nm_noofcol);
            this.groupBox_cells.Controls.Add(this.label_cells);
            this.groupBox_cells.Controls.Add(this.pv_nm_maxcells);
            this.groupBox_cells.Controls.Add(this.pv_chb_fitpic);
            this.groupBox_cells.Controls.Add(this.pv_chb_cropmark);
            this.groupBox_cells.Controls.Add(this.panel_mirror);
            this.groupBox_cells.Location = new System.Drawing.Point(276, 450);
            this.groupBox_cells.Name = "groupBox_cells";
            this.groupBox_cells.Size = new System.Drawing.Size(260, 226);
            this.groupBox_cells.TabIndex = 8;
            this.groupBox_cells.Text = "Cards per Page";
            // 
            // label_columns
            // 
            this.label_columns.AutoSize = true;
            this.label_columns.Location = new System.Drawing.Point(10, 24);
            this.label_columns.Name = "label_columns";
            this.label_columns.Size = new System.Drawing.Size(47, 13);
            this.label_columns.TabIndex = 0;
            this.label_columns.Text = "Columns";
            // 
            // pv_nm_noofcol
            // 
            this.pv_nm_noofcol.Location = new System.Drawing.Point(130, 20);
            this.pv_nm_noofcol.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.pv_nm_noofcol.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.pv_nm_noofcol.Name = "pv_nm_noofcol";
            this.pv_nm_noofcol.Size = new System.Drawing.Size(60, 20);
            this.pv_nm_noofcol.TabIndex = 1;
            this.pv_nm_noofcol.Value = new decimal(new int[] {1000, 0, 0, 0});
            this.pv_nm_noofcol.ValueChanged += new System.EventHandler(this.pv_nm_noofcol_ValueChanged);
            this.pv_nm_noofcol.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pv_nm_noofcol_KeyUp);
            // 
            // label_cells
            // 
            this.label_cells.AutoSize = true;
            this.label_cells.Location = new System.Drawing.Point(10, 52);
            this.label_cells.Name = "label_cells";
            this.label_cells.Size = new System.Drawing.Size(90, 13);
            this.label_cells.TabIndex = 2;
            this.label_cells.Text = "Cards per page";
            // 
            // pv_nm_maxcells
            // 
            this.pv_nm_maxcells.Location = new System.Drawing.Point(130, 48);
            this.pv_nm_maxcells.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.pv_nm_maxcells.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.pv_nm_maxcells.Name = "pv_nm_maxcells";
            this.pv_nm_maxcells.Size = new System.Drawing.Size(60, 20);
            this.pv_nm_maxcells.TabIndex = 3;
            this.pv_nm_maxcells.Value = new decimal(new int[] {1000, 0, 0, 0});
            this.pv_nm_maxcells.ValueChanged += new System.EventHandler(this.pv_nm_maxcells_ValueChanged);
            this.pv_nm_maxcells.Click += new System.EventHandler(this.pv_nm_maxcells_Click);
            this.pv_nm_maxcells.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_nm_maxcells_KeyPress);
            this.pv_nm_maxcells.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pv_nm_maxcells_KeyUp);
            // 
            // pv_chb_fitpic
            // 
            this.pv_chb_fitpic.AutoSize = true;
            this.pv_chb_fitpic.Location = new System.Drawing.Point(10, 78);
            this.pv_chb_fitpic.Name = "pv_chb_fitpic";
            this.pv_chb_fitpic.Size = new System.Drawing.Size(121, 17);
            this.pv_chb_fitpic.TabIndex = 4;
            this.pv_chb_fitpic.Text = "Fit card to page";
            this.pv_chb_fitpic.UseVisualStyleBackColor = true;
            this.pv_chb_fitpic.CheckedChanged += new System.EventHandler(this.pv_chb_fitpic_CheckedChanged);
            // 
            // pv_chb_cropmark
            // 
            this.pv_chb_cropmark.AutoSize = true;
            this.pv_chb_cropmark.Location = new System.Drawing.Point(10, 102);
            this.pv_chb_cropmark.Name = "pv_chb_cropmark";
            this.pv_chb_cropmark.Size = new System.Drawing.Size(84, 17);
            this.pv_chb_cropmark.TabIndex = 5;
            this.pv_chb_cropmark.Text = "Crop marks";
            this.pv_chb_cropmark.UseVisualStyleBackColor = true;
            this.pv_chb_cropmark.CheckedChanged += new System.EventHandler(this.pv_chb_cropmark_CheckedChanged);
            // 
            // panel_mirror
            // 
            this.panel_mirror.Controls.Add(this.checkBox_mirror_image);
            this.panel_mirror.Controls.Add(this.panel_mirror_printing);
            this.panel_mirror.Location = new System.Drawing.Point(10, 126);
            this.panel_mirror.Name = "panel_mirror";
            this.panel_mirror.Size = new System.Drawing.Size(240, 60);
            this.panel_mirror.TabIndex = 6;
            // 
            // checkBox_mirror_image
            // 
            this.checkBox_mirror_image.AutoSize = true;
            this.checkBox_mirror_image.Location = new System.Drawing.Point(0, 4);
            this.checkBox_mirror_image.Name = "checkBox_mirror_image";
            this.checkBox_mirror_image.Size = new System.Drawing.Size(115, 17);
            this.checkBox_mirror_image.TabIndex = 0;
            this.checkBox_mirror_image.Text = "Mirror printing";
            this.checkBox_mirror_image.UseVisualStyleBackColor = true;
            this.checkBox_mirror_image.CheckedChanged += new System.EventHandler(this.checkBox_mirror_image_CheckedChanged);
            // 
            // panel_mirror_printing
            // 
            this.panel_mirror_printing.Controls.Add(this.radioButton_mirr_img_FH);
            this.panel_mirror_printing.Controls.Add(this.radioButton_mirr_img_FV);
            this.panel_mirror_printing.Enabled = false;
            this.panel_mirror_printing.Location = new System.Drawing.Point(0, 28);
            this.panel_mirror_printing.Name = "panel_mirror_printing";
            this.panel_mirror_printing.Size = new System.Drawing.Size(240, 28);
            this.panel_mirror_printing.TabIndex = 1;
            // 
            // radioButton_mirr_img_FH
            // 
            this.radioButton_mirr_img_FH.AutoSize = true;
            this.radioButton_mirr_img_FH.Checked = true;
            this.radioButton_mirr_img_FH.Location = new System.Drawing.Point(20, 4);
            this.radioButton_mirr_img_FH.Name = "radioButton_mirr_img_FH";
            this.radioButton_mirr_img_FH.Size = new System.Drawing.Size(84, 17);
            this.radioButton_mirr_img_FH.TabIndex = 0;
            this.radioButton_mirr_img_FH.TabStop = true;
            this.radioButton_mirr_img_FH.Text = "Horizontal";
            this.radioButton_mirr_img_FH.UseVisualStyleBackColor = true;
            this.radioButton_mirr_img_FH.CheckedChanged += new System.EventHandler(this.radioButton_mirr_img_FH_CheckedChanged);
            // 
            // radioButton_mirr_img_FV
            // 
            this.radioButton_mirr_img_FV.AutoSize = true;
            this.radioButton_mirr_img_FV.Location = new System.Drawing.Point(120, 4);
            this.radioButton_mirr_img_FV.Name = "radioButton_mirr_img_FV";
            this.radioButton_mirr_img_FV.Size = new System.Drawing.Size(71, 17);
            this.radioButton_mirr_img_FV.TabIndex = 1;
            this.radioButton_mirr_img_FV.Text = "Vertical";
            this.radioButton_mirr_img_FV.UseVisualStyleBackColor = true;
            this.radioButton_mirr_img_FV.CheckedChanged += new System.EventHandler(this.radioButton_mirr_img_FV_CheckedChanged);
            // 
            // groupBox_range
            // 
            this.groupBox_range.Controls.Add(this.radioButton_all_print);
            this.groupBox_range.Controls.Add(this.lbl_bbatchpro);
            this.groupBox_range.Controls.Add(this.pv_nm_totalcells);
            this.groupBox_range.Controls.Add(this.label_records);
            this.groupBox_range.Controls.Add(this.textBox_total);
            this.groupBox_range.Controls.Add(this.radioButton_sel_print);
            this.groupBox_range.Controls.Add(this.label_print_frm);
            this.groupBox_range.Controls.Add(this.num_prnt_from);
            this.groupBox_range.Controls.Add(this.label_print_to);
            this.groupBox_range.Controls.Add(this.num_print_to);
            this.groupBox_range.Controls.Add(this.checkBox_Print_from_dataset);
            this.groupBox_range.Controls.Add(this.pv_chb_printfrom_excel);
            this.groupBox_range.Location = new System.Drawing.Point(544, 8);
            this.groupBox_range.Name = "groupBox_range";
            this.groupBox_range.Size = new System.Drawing.Size(260, 190);
            this.groupBox_range.TabIndex = 9;
            this.groupBox_range.Text = "Print Range";
            // 
            // radioButton_all_print
            // 
            this.radioButton_all_print.AutoSize = true;
            this.radioButton_all_print.Checked = true;
            this.radioButton_all_print.Location = new System.Drawing.Point(10, 20);
            this.radioButton_all_print.Name = "radioButton_all_print";
            this.radioButton_all_print.Size = new System.Drawing.Size(40, 17);
            this.radioButton_all_print.TabIndex = 0;
            this.radioButton_all_print.TabStop = true;
            this.radioButton_all_print.Text = "All";
            this.radioButton_all_print.UseVisualStyleBackColor = true;
            this.radioButton_all_print.CheckedChanged += new System.EventHandler(this.radioButton_all_print_CheckedChanged);
            // 
            // lbl_bbatchpro
            // 
            this.lbl_bbatchpro.AutoSize = true;
            this.lbl_bbatchpro.Location = new System.Drawing.Point(28, 46);
            this.lbl_bbatchpro.Name = "lbl_bbatchpro";
            this.lbl_bbatchpro.Size = new System.Drawing.Size(35, 13);
            this.lbl_bbatchpro.TabIndex = 1;
            this.lbl_bbatchpro.Text = "Cards";
            // 
            // pv_nm_totalcells
            // 
            this.pv_nm_totalcells.Location = new System.Drawing.Point(80, 42);
            this.pv_nm_totalcells.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.pv_nm_totalcells.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.pv_nm_totalcells.Name = "pv_nm_totalcells";
            this.pv_nm_totalcells.Size = new System.Drawing.Size(70, 20);
            this.pv_nm_totalcells.TabIndex = 2;
            this.pv_nm_totalcells.Value = new decimal(new int[] {1, 0, 0, 0});
            this.pv_nm_totalcells.ValueChanged += new System.EventHandler(this.pv_nm_totalcells_ValueChanged);
            this.pv_nm_totalcells.Click += new System.EventHandler(this.pv_nm_totalcells_Click);
            this.pv_nm_totalcells.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_nm_totalcells_KeyPress);
            this.pv_nm_totalcells.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pv_nm_totalcells_KeyUp);
            // 
            // label_records
            // 
            this.label_records.AutoSize = true;
            this.label_records.Location = new System.Drawing.Point(156, 46);
            this.label_records.Name = "label_records";
            this.label_records.Size = new System.Drawing.Size(16, 13);
            this.label_records.TabIndex = 3;
            this.label_records.Text = "of";
            // 
            // textBox_total
            // 
            this.textBox_total.Location = new System.Drawing.Point(176, 42);
            this.textBox_total.Name = "textBox_total";
            this.textBox_total.ReadOnly = true;
            this.textBox_total.Size = new System.Drawing.Size(74, 20);
            this.textBox_total.TabIndex = 4;
            // 
            // radioButton_sel_print
            // 
            this.radioButton_sel_print.AutoSize = true;
            this.radioButton_sel_print.Location = new System.Drawing.Point(10, 72);
            this.radioButton_sel_print.Name = "radioButton_sel_print";
            this.radioButton_sel_print.Size = new System.Drawing.Size(65, 17);
            this.radioButton_sel_print.TabIndex = 5;
            this.radioButton_sel_print.Text = "Records";
            this.radioButton_sel_print.UseVisualStyleBackColor = true;
            this.radioButton_sel_print.CheckedChanged += new System.EventHandler(this.radioButton_sel_print_CheckedChanged);
            // 
            // label_print_frm
            // 
            this.label_print_frm.AutoSize = true;
            this.label_print_frm.Location = new System.Drawing.Point(28, 98);
            this.label_print_frm.Name = "label_print_frm";
            this.label_print_frm.Size = new System.Drawing.Size(28, 13);
            this.label_print_frm.TabIndex = 6;
            this.label_print_frm.Text = "From";
            // 
            // num_prnt_from
            // 
            this.num_prnt_from.Enabled = false;
            this.num_prnt_from.Location = new System.Drawing.Point(80, 94);
            this.num_prnt_from.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.num_prnt_from.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.num_prnt_from.Name = "num_prnt_from";
            this.num_prnt_from.Size = new System.Drawing.Size(70, 20);
            this.num_prnt_from.TabIndex = 7;
            this.num_prnt_from.Value = new decimal(new int[] {1, 0, 0, 0});
            this.num_prnt_from.ValueChanged += new System.EventHandler(this.num_prnt_from_ValueChanged);
            this.num_prnt_from.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_prnt_from_KeyPress);
            this.num_prnt_from.Leave += new System.EventHandler(this.num_prnt_from_Leave);
            // 
            // label_print_to
            // 
            this.label_print_to.AutoSize = true;
            this.label_print_to.Location = new System.Drawing.Point(156, 98);
            this.label_print_to.Name = "label_print_to";
            this.label_print_to.Size = new System.Drawing.Size(16, 13);
            this.label_print_to.TabIndex = 8;
            this.label_print_to.Text = "To";
            // 
            // num_print_to
            // 
            this.num_print_to.Enabled = false;
            this.num_print_to.Location = new System.Drawing.Point(180, 94);
            this.num_print_to.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.num_print_to.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.num_print_to.Name = "num_print_to";
            this.num_print_to.Size = new System.Drawing.Size(70, 20);
            this.num_print_to.TabIndex = 9;
            this.num_print_to.Value = new decimal(new int[] {1, 0, 0, 0});
            this.num_print_to.ValueChanged += new System.EventHandler(this.num_print_to_ValueChanged);
            this.num_print_to.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_prnt_from_KeyPress);
            this.num_print_to.Leave += new System.EventHandler(this.num_prnt_from_Leave);
            // 
            // checkBox_Print_from_dataset
            // 
            this.checkBox_Print_from_dataset.AutoSize = true;
            this.checkBox_Print_from_dataset.Location = new System.Drawing.Point(10, 126);
            this.checkBox_Print_from_dataset.Name = "checkBox_Print_from_dataset";
            this.checkBox_Print_from_dataset.Size = new System.Drawing.Size(133, 17);
            this.checkBox_Print_from_dataset.TabIndex = 10;
            this.checkBox_Print_from_dataset.Text = "Print from dataset";
            this.checkBox_Print_from_dataset.UseVisualStyleBackColor = true;
            this.checkBox_Print_from_dataset.CheckedChanged += new System.EventHandler(this.checkBox_Print_from_dataset_CheckedChanged);
            // 
            // pv_chb_printfrom_excel
            // 
            this.pv_chb_printfrom_excel.AutoSize = true;
            this.pv_chb_printfrom_excel.Location = new System.Drawing.Point(10, 150);
            this.pv_chb_printfrom_excel.Name = "pv_chb_printfrom_excel";
            this.pv_chb_printfrom_excel.Size = new System.Drawing.Size(121, 17);
            this.pv_chb_printfrom_excel.TabIndex = 11;
            this.pv_chb_printfrom_excel.Text = "Print from Excel";
            this.pv_chb_printfrom_excel.UseVisualStyleBackColor = true;
            this.pv_chb_printfrom_excel.CheckedChanged += new System.EventHandler(this.pv_chb_printfrom_excel_CheckedChanged);
            // 
            // pv_btn_preview
            // 
            this.pv_btn_preview.Location = new System.Drawing.Point(544, 210);
            this.pv_btn_preview.Name = "pv_btn_preview";
            this.pv_btn_preview.Size = new System.Drawing.Size(125, 32);
            this.pv_btn_preview.TabIndex = 10;
            this.pv_btn_preview.Text = "Preview";
            this.pv_btn_preview.UseVisualStyleBackColor = true;
            this.pv_btn_preview.Click += new System.EventHandler(this.pv_btn_preview_Click);
            // 
            // pv_btn_print
            // 
            this.pv_btn_print.Location = new System.Drawing.Point(679, 210);
            this.pv_btn_print.Name = "pv_btn_print";
            this.pv_btn_print.Size = new System.Drawing.Size(125, 32);
            this.pv_btn_print.TabIndex = 11;
            this.pv_btn_print.Text = "Print";
            this.pv_btn_print.UseVisualStyleBackColor = true;
            this.pv_btn_print.Click += new System.EventHandler(this.pv_btn_print_Click);
            // 
            // button_Help
            // 
            this.button_Help.Location = new System.Drawing.Point(544, 250);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new System.Drawing.Size(125, 32);
            this.button_Help.TabIndex = 12;
            this.button_Help.Text = "Help";
            this.button_Help.UseVisualStyleBackColor = true;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // panel_prev_back
            // 
            this.panel_prev_back.Controls.Add(this.pictureBox_prev);
            this.panel_prev_back.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_prev_back.AutoScroll = true;
            this.panel_prev_back.BackColor = System.Drawing.Color.Gray;
            this.panel_prev_back.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_prev_back.Location = new System.Drawing.Point(812, 8);
            this.panel_prev_back.Name = "panel_prev_back";
            this.panel_prev_back.Size = new System.Drawing.Size(360, 668);
            this.panel_prev_back.TabIndex = 13;
            // 
            // pictureBox_prev
            // 
            this.pictureBox_prev.BackColor = System.Drawing.Color.White;
            this.pictureBox_prev.Location = new System.Drawing.Point(40, 40);
            this.pictureBox_prev.Name = "pictureBox_prev";
            this.pictureBox_prev.Size = new System.Drawing.Size(265, 374);
            this.pictureBox_prev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_prev.TabIndex = 0;
            this.pictureBox_prev.TabStop = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // pageSetupDialog1
            // 
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(800, 600);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Visible = false;
            this.printPreviewDialog1.Load += new System.EventHandler(this.printPreviewDialog1_Load);
            // 
            // Print_View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 684);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_pg_prop);
            this.Controls.Add(this.groupBox_pg_margins);
            this.Controls.Add(this.groupBox_card_size);
            this.Controls.Add(this.groupBox_spacing);
            this.Controls.Add(this.groupBox_side_alignment);
            this.Controls.Add(this.GroupBox_1A);
            this.Controls.Add(this.Check_Auto);
            this.Controls.Add(this.groupBox_cells);
            this.Controls.Add(this.groupBox_range);
            this.Controls.Add(this.pv_btn_preview);
            this.Controls.Add(this.pv_btn_print);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.panel_prev_back);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1196, 722);
            this.Name = "Print_View";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Print_View_FormClosing);
            this.Load += new System.EventHandler(this.Print_View_Load);
            this.SizeChanged += new System.EventHandler(this.Print_View_SizeChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox_pg_prop.ResumeLayout(false);
            this.groupBox_pg_prop.PerformLayout();
            this.groupBox_pg_margins.ResumeLayout(false);
            this.groupBox_pg_margins.PerformLayout();
            this.groupBox_card_size.ResumeLayout(false);
            this.groupBox_card_size.PerformLayout();
            this.groupBox_spacing.ResumeLayout(false);
            this.groupBox_spacing.PerformLayout();
            this.groupBox_side_alignment.ResumeLayout(false);
            this.groupBox_side_alignment.PerformLayout();
            this.panel_side_prev.ResumeLayout(false);
            this.GroupBox_1A.ResumeLayout(false);
            this.groupBox_cells.ResumeLayout(false);
            this.groupBox_cells.PerformLayout();
            this.panel_mirror.ResumeLayout(false);
            this.panel_mirror.PerformLayout();
            this.panel_mirror_printing.ResumeLayout(false);
            this.panel_mirror_printing.PerformLayout();
            this.groupBox_range.ResumeLayout(false);
            this.groupBox_range.PerformLayout();
            this.panel_prev_back.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_printcopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_cardwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_cardheight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_horizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nv_vertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_margin_btw_side)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_noofcol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_maxcells)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_totalcells)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prnt_from)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_print_to)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_print_side_img)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_prev)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button pv_btn_add;
        private System.Windows.Forms.Button pv_btn_edit;
        private System.Windows.Forms.Button pv_btn_Save;
        private System.Windows.Forms.Button pv_btn_delete;
        private System.Windows.Forms.GroupBox groupBox_pg_prop;
        private System.Windows.Forms.Label label_printer;
        private System.Windows.Forms.ComboBox pv_cb_printer;
        private System.Windows.Forms.Button pv_btn_changeprint_setting;
        private System.Windows.Forms.Label label_paper;
        private System.Windows.Forms.TextBox pv_txt_paper;
        private System.Windows.Forms.Button pv_btn_changepage;
        private System.Windows.Forms.Label label_size;
        private System.Windows.Forms.TextBox pv_txt_papersize;
        private System.Windows.Forms.Label label_width;
        private System.Windows.Forms.TextBox pv_txt_width;
        private System.Windows.Forms.Label label_height;
        private System.Windows.Forms.TextBox pv_txt_height;
        private System.Windows.Forms.Label label_orientation;
        private System.Windows.Forms.ComboBox pv_cb_orientation;
        private System.Windows.Forms.Label label_unit;
        private System.Windows.Forms.ComboBox pv_cb_sizein;
        private System.Windows.Forms.Label label_copies;
        private System.Windows.Forms.NumericUpDown pv_nm_printcopies;
        private System.Windows.Forms.GroupBox groupBox_pg_margins;
        private System.Windows.Forms.Label label_left;
        private System.Windows.Forms.TextBox pv_txt_leftmargin;
        private System.Windows.Forms.Label label_right;
        private System.Windows.Forms.TextBox pv_txt_rightmargin;
        private System.Windows.Forms.Label label_top;
        private System.Windows.Forms.TextBox pv_txt_Topmarging;
        private System.Windows.Forms.Label label_bottom;
        private System.Windows.Forms.TextBox pv_txt_bottommargin;
        private System.Windows.Forms.GroupBox groupBox_card_size;
        private System.Windows.Forms.Label label_card_width;
        private System.Windows.Forms.NumericUpDown pv_nm_cardwidth;
        private System.Windows.Forms.Label label_card_height;
        private System.Windows.Forms.NumericUpDown pv_nm_cardheight;
        private System.Windows.Forms.GroupBox groupBox_spacing;
        private System.Windows.Forms.Label label_horizontal;
        private System.Windows.Forms.NumericUpDown pv_nm_horizontal;
        private System.Windows.Forms.Label label_vertical;
        private System.Windows.Forms.NumericUpDown pv_nv_vertical;
        private System.Windows.Forms.Label label_btw_side;
        private System.Windows.Forms.NumericUpDown pv_nm_margin_btw_side;
        private System.Windows.Forms.GroupBox groupBox_side_alignment;
        private System.Windows.Forms.RadioButton radioButton_Front;
        private System.Windows.Forms.RadioButton radioButton_Back;
        private System.Windows.Forms.RadioButton radioButton_Both;
        private System.Windows.Forms.Label label_front_ori;
        private System.Windows.Forms.ComboBox comboBox_FRNT_ORI;
        private System.Windows.Forms.Label label_back_ori;
        private System.Windows.Forms.ComboBox comboBox_BACK_ORI;
        private System.Windows.Forms.Label label_both_layout;
        private System.Windows.Forms.ComboBox pv_cb_printside_align_2;
        private System.Windows.Forms.Panel panel_side_prev;
        private System.Windows.Forms.PictureBox pictureBox_print_side_img;
        private System.Windows.Forms.CheckBox Duplex_printing;
        private System.Windows.Forms.RadioButton dup_h_head;
        private System.Windows.Forms.RadioButton dup_h_bottom;
        private System.Windows.Forms.ComboBox pv_cb_printside;
        private System.Windows.Forms.ComboBox pv_cb_printside_align;
        private System.Windows.Forms.GroupBox GroupBox_1A;
        private System.Windows.Forms.Button btn_Top_Left;
        private System.Windows.Forms.Button btn_top_center;
        private System.Windows.Forms.Button btn_top_right;
        private System.Windows.Forms.Button btn_middle_left;
        private System.Windows.Forms.Button btn_middle_center;
        private System.Windows.Forms.Button btn_middle_right;
        private System.Windows.Forms.Button btn_bottom_left;
        private System.Windows.Forms.Button btn_bootom_center;
        private System.Windows.Forms.Button btn_bootom_right;
        private System.Windows.Forms.CheckBox Check_Auto;
        private System.Windows.Forms.GroupBox groupBox_cells;
        private System.Windows.Forms.Label label_columns;
        private System.Windows.Forms.NumericUpDown pv_nm_noofcol;
        private System.Windows.Forms.Label label_cells;
        private System.Windows.Forms.NumericUpDown pv_nm_maxcells;
        private System.Windows.Forms.CheckBox pv_chb_fitpic;
        private System.Windows.Forms.CheckBox pv_chb_cropmark;
        private System.Windows.Forms.Panel panel_mirror;
        private System.Windows.Forms.CheckBox checkBox_mirror_image;
        private System.Windows.Forms.Panel panel_mirror_printing;
        private System.Windows.Forms.RadioButton radioButton_mirr_img_FH;
        private System.Windows.Forms.RadioButton radioButton_mirr_img_FV;
        private System.Windows.Forms.GroupBox groupBox_range;
        private System.Windows.Forms.RadioButton radioButton_all_print;
        private System.Windows.Forms.Label lbl_bbatchpro;
        private System.Windows.Forms.NumericUpDown pv_nm_totalcells;
        private System.Windows.Forms.Label label_records;
        private System.Windows.Forms.TextBox textBox_total;
        private System.Windows.Forms.RadioButton radioButton_sel_print;
        private System.Windows.Forms.Label label_print_frm;
        private System.Windows.Forms.NumericUpDown num_prnt_from;
        private System.Windows.Forms.Label label_print_to;
        private System.Windows.Forms.NumericUpDown num_print_to;
        public System.Windows.Forms.CheckBox checkBox_Print_from_dataset;
        public System.Windows.Forms.CheckBox pv_chb_printfrom_excel;
        private System.Windows.Forms.Button pv_btn_preview;
        private System.Windows.Forms.Button pv_btn_print;
        private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.Panel panel_prev_back;
        private System.Windows.Forms.PictureBox pictureBox_prev;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    }
}
