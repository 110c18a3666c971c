namespace Project_ID_Card_Part1.UserControlFORMS
{
    partial class UserControl_IMG_Path
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_IMG_Path));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label_title = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel_list_btns = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox_img = new System.Windows.Forms.PictureBox();
            this.label_file_name = new System.Windows.Forms.Label();
            this.label_file_path = new System.Windows.Forms.Label();
            this.linkLabel_show_in_folder = new System.Windows.Forms.LinkLabel();
            this.panel_move_btn = new System.Windows.Forms.Panel();
            this.button_move_top = new System.Windows.Forms.Button();
            this.button_move_last = new System.Windows.Forms.Button();
            this.button_del_list_item = new System.Windows.Forms.Button();
            this.button_move_down = new System.Windows.Forms.Button();
            this.button_move_up = new System.Windows.Forms.Button();
            this.button_Cr_Series = new System.Windows.Forms.Button();
            this.button_create_Column = new System.Windows.Forms.Button();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.panel_name = new System.Windows.Forms.Panel();
            this.checkBox_save_series = new System.Windows.Forms.CheckBox();
            this.label_name = new System.Windows.Forms.Label();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.panel_create_btn = new System.Windows.Forms.Panel();
            this.button_Sort_By_Name = new System.Windows.Forms.Button();
            this.button_Sort_By_Date = new System.Windows.Forms.Button();
            this.panel_list_n_path = new System.Windows.Forms.Panel();
            this.panel_list_sort_btns = new System.Windows.Forms.Panel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Val = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMG = new System.Windows.Forms.DataGridViewImageColumn();
            this.listView1 = new System.Windows.Forms.ListView();
            this.File_Path = new System.Windows.Forms.ColumnHeader();
            this.Cr_Date = new System.Windows.Forms.ColumnHeader();
            this.Md_Date = new System.Windows.Forms.ColumnHeader();
            this.fl_Size = new System.Windows.Forms.ColumnHeader();
            this.panel_sort_btns = new System.Windows.Forms.Panel();
            this.button_Sort_By_Date_Created = new System.Windows.Forms.Button();
            this.button_Sort_By_Size = new System.Windows.Forms.Button();
            this.label_list_count = new System.Windows.Forms.Label();
            this.panel_browse_path = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.button_img_folder = new System.Windows.Forms.Button();
            this.comboBox_View_Style = new System.Windows.Forms.ComboBox();
            this.textBox_image_folder = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.backgroundWorker_LOAD = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btncancel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel_list_btns.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_img)).BeginInit();
            this.panel_move_btn.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.panel_name.SuspendLayout();
            this.panel_create_btn.SuspendLayout();
            this.panel_list_n_path.SuspendLayout();
            this.panel_list_sort_btns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.panel_sort_btns.SuspendLayout();
            this.panel_browse_path.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_title
            // 
            this.label_title.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label_title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_title.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_title.Location = new System.Drawing.Point(5, 5);
            this.label_title.Margin = new System.Windows.Forms.Padding(5);
            this.label_title.Name = "label_title";
            this.label_title.Padding = new System.Windows.Forms.Padding(2);
            this.label_title.Size = new System.Drawing.Size(770, 12);
            this.label_title.TabIndex = 0;
            this.label_title.Text = "Create Image Batch List";
            this.label_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_title.Visible = false;
            this.label_title.Click += new System.EventHandler(this.label_title_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel_list_btns
            // 
            this.panel_list_btns.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_list_btns.Controls.Add(this.panel3);
            this.panel_list_btns.Controls.Add(this.label_file_name);
            this.panel_list_btns.Controls.Add(this.label_file_path);
            this.panel_list_btns.Controls.Add(this.linkLabel_show_in_folder);
            this.panel_list_btns.Controls.Add(this.panel_move_btn);
            this.panel_list_btns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_list_btns.Location = new System.Drawing.Point(0, 0);
            this.panel_list_btns.Name = "panel_list_btns";
            this.panel_list_btns.Size = new System.Drawing.Size(386, 454);
            this.panel_list_btns.TabIndex = 289;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox_img);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(384, 269);
            this.panel3.TabIndex = 296;
            // 
            // pictureBox_img
            // 
            this.pictureBox_img.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_img.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_img.Image = global::Project_ID_Card_Part1.Properties.Resources.preview_testing;
            this.pictureBox_img.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_img.Name = "pictureBox_img";
            this.pictureBox_img.Size = new System.Drawing.Size(384, 269);
            this.pictureBox_img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_img.TabIndex = 294;
            this.pictureBox_img.TabStop = false;
            // 
            // label_file_name
            // 
            this.label_file_name.BackColor = System.Drawing.Color.LightGray;
            this.label_file_name.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_file_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_file_name.Location = new System.Drawing.Point(0, 314);
            this.label_file_name.Name = "label_file_name";
            this.label_file_name.Size = new System.Drawing.Size(384, 37);
            this.label_file_name.TabIndex = 292;
            this.label_file_name.Text = "File Name";
            this.label_file_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_file_path
            // 
            this.label_file_path.BackColor = System.Drawing.Color.Gainsboro;
            this.label_file_path.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_file_path.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label_file_path.Location = new System.Drawing.Point(0, 351);
            this.label_file_path.Name = "label_file_path";
            this.label_file_path.Size = new System.Drawing.Size(384, 75);
            this.label_file_path.TabIndex = 293;
            this.label_file_path.Text = "File Path";
            this.label_file_path.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkLabel_show_in_folder
            // 
            this.linkLabel_show_in_folder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.linkLabel_show_in_folder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_show_in_folder.Location = new System.Drawing.Point(0, 426);
            this.linkLabel_show_in_folder.Name = "linkLabel_show_in_folder";
            this.linkLabel_show_in_folder.Size = new System.Drawing.Size(384, 26);
            this.linkLabel_show_in_folder.TabIndex = 295;
            this.linkLabel_show_in_folder.TabStop = true;
            this.linkLabel_show_in_folder.Text = "Show in folder";
            this.linkLabel_show_in_folder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel_show_in_folder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_show_in_folder_LinkClicked);
            // 
            // panel_move_btn
            // 
            this.panel_move_btn.Controls.Add(this.button_move_top);
            this.panel_move_btn.Controls.Add(this.button_move_last);
            this.panel_move_btn.Controls.Add(this.button_del_list_item);
            this.panel_move_btn.Controls.Add(this.button_move_down);
            this.panel_move_btn.Controls.Add(this.button_move_up);
            this.panel_move_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_move_btn.Location = new System.Drawing.Point(0, 0);
            this.panel_move_btn.Name = "panel_move_btn";
            this.panel_move_btn.Size = new System.Drawing.Size(384, 45);
            this.panel_move_btn.TabIndex = 6;
            // 
            // button_move_top
            // 
            this.button_move_top.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_move_top.Image = global::Project_ID_Card_Part1.Properties.Resources.move_top;
            this.button_move_top.Location = new System.Drawing.Point(99, 7);
            this.button_move_top.Name = "button_move_top";
            this.button_move_top.Size = new System.Drawing.Size(30, 30);
            this.button_move_top.TabIndex = 2;
            this.button_move_top.UseVisualStyleBackColor = true;
            this.button_move_top.Click += new System.EventHandler(this.button_move_top_Click);
            // 
            // button_move_last
            // 
            this.button_move_last.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_move_last.Image = global::Project_ID_Card_Part1.Properties.Resources.move_last;
            this.button_move_last.Location = new System.Drawing.Point(216, 7);
            this.button_move_last.Name = "button_move_last";
            this.button_move_last.Size = new System.Drawing.Size(30, 30);
            this.button_move_last.TabIndex = 5;
            this.button_move_last.UseVisualStyleBackColor = true;
            this.button_move_last.Click += new System.EventHandler(this.button_move_last_Click);
            // 
            // button_del_list_item
            // 
            this.button_del_list_item.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_del_list_item.Image = global::Project_ID_Card_Part1.Properties.Resources.delete;
            this.button_del_list_item.Location = new System.Drawing.Point(255, 7);
            this.button_del_list_item.Name = "button_del_list_item";
            this.button_del_list_item.Size = new System.Drawing.Size(30, 30);
            this.button_del_list_item.TabIndex = 1;
            this.button_del_list_item.UseVisualStyleBackColor = true;
            this.button_del_list_item.Click += new System.EventHandler(this.button_del_list_item_Click);
            // 
            // button_move_down
            // 
            this.button_move_down.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_move_down.Image = global::Project_ID_Card_Part1.Properties.Resources.move_down;
            this.button_move_down.Location = new System.Drawing.Point(177, 7);
            this.button_move_down.Name = "button_move_down";
            this.button_move_down.Size = new System.Drawing.Size(30, 30);
            this.button_move_down.TabIndex = 4;
            this.button_move_down.UseVisualStyleBackColor = true;
            this.button_move_down.Click += new System.EventHandler(this.button_move_down_Click);
            // 
            // button_move_up
            // 
            this.button_move_up.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_move_up.Image = global::Project_ID_Card_Part1.Properties.Resources.move_up;
            this.button_move_up.Location = new System.Drawing.Point(138, 7);
            this.button_move_up.Name = "button_move_up";
            this.button_move_up.Size = new System.Drawing.Size(30, 30);
            this.button_move_up.TabIndex = 3;
            this.button_move_up.UseVisualStyleBackColor = true;
            this.button_move_up.Click += new System.EventHandler(this.button_move_up_Click);
            // 
            // button_Cr_Series
            // 
            this.button_Cr_Series.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_Cr_Series.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Cr_Series.Location = new System.Drawing.Point(44, 5);
            this.button_Cr_Series.Name = "button_Cr_Series";
            this.button_Cr_Series.Size = new System.Drawing.Size(42, 41);
            this.button_Cr_Series.TabIndex = 291;
            this.button_Cr_Series.Text = "Create Series";
            this.button_Cr_Series.UseVisualStyleBackColor = true;
            this.button_Cr_Series.Click += new System.EventHandler(this.button_Cr_Series_Click);
            // 
            // button_create_Column
            // 
            this.button_create_Column.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_create_Column.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_create_Column.Location = new System.Drawing.Point(10, 5);
            this.button_create_Column.Name = "button_create_Column";
            this.button_create_Column.Size = new System.Drawing.Size(34, 41);
            this.button_create_Column.TabIndex = 292;
            this.button_create_Column.Text = "Create Column";
            this.button_create_Column.UseVisualStyleBackColor = true;
            this.button_create_Column.Click += new System.EventHandler(this.button_create_Column_Click);
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.panel_name);
            this.panel_bottom.Controls.Add(this.panel_create_btn);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 401);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(376, 53);
            this.panel_bottom.TabIndex = 294;
            // 
            // panel_name
            // 
            this.panel_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_name.Controls.Add(this.checkBox_save_series);
            this.panel_name.Controls.Add(this.label_name);
            this.panel_name.Controls.Add(this.textBox_name);
            this.panel_name.Location = new System.Drawing.Point(0, 0);
            this.panel_name.Name = "panel_name";
            this.panel_name.Size = new System.Drawing.Size(279, 51);
            this.panel_name.TabIndex = 295;
            // 
            // checkBox_save_series
            // 
            this.checkBox_save_series.AutoSize = true;
            this.checkBox_save_series.ForeColor = System.Drawing.Color.Black;
            this.checkBox_save_series.Location = new System.Drawing.Point(118, 32);
            this.checkBox_save_series.Name = "checkBox_save_series";
            this.checkBox_save_series.Size = new System.Drawing.Size(224, 17);
            this.checkBox_save_series.TabIndex = 295;
            this.checkBox_save_series.Text = "Save for future use (Save as batch series)";
            this.checkBox_save_series.UseVisualStyleBackColor = true;
            // 
            // label_name
            // 
            this.label_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_name.Location = new System.Drawing.Point(3, 5);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(109, 40);
            this.label_name.TabIndex = 294;
            this.label_name.Text = "Save as file name :";
            // 
            // textBox_name
            // 
            this.textBox_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_name.Location = new System.Drawing.Point(118, 6);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(117, 20);
            this.textBox_name.TabIndex = 293;
            this.textBox_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_name_KeyPress);
            // 
            // panel_create_btn
            // 
            this.panel_create_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_create_btn.Controls.Add(this.button_create_Column);
            this.panel_create_btn.Controls.Add(this.button_Cr_Series);
            this.panel_create_btn.Location = new System.Drawing.Point(285, 0);
            this.panel_create_btn.Name = "panel_create_btn";
            this.panel_create_btn.Padding = new System.Windows.Forms.Padding(5);
            this.panel_create_btn.Size = new System.Drawing.Size(91, 51);
            this.panel_create_btn.TabIndex = 296;
            this.panel_create_btn.Visible = false;
            // 
            // button_Sort_By_Name
            // 
            this.button_Sort_By_Name.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_Sort_By_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Sort_By_Name.Image = ((System.Drawing.Image)(resources.GetObject("button_Sort_By_Name.Image")));
            this.button_Sort_By_Name.Location = new System.Drawing.Point(2, 33);
            this.button_Sort_By_Name.Name = "button_Sort_By_Name";
            this.button_Sort_By_Name.Size = new System.Drawing.Size(165, 32);
            this.button_Sort_By_Name.TabIndex = 111;
            this.button_Sort_By_Name.Text = "Sort by Name";
            this.button_Sort_By_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Sort_By_Name.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Sort_By_Name.UseVisualStyleBackColor = true;
            this.button_Sort_By_Name.Click += new System.EventHandler(this.button_Sort_By_Name_Click);
            // 
            // button_Sort_By_Date
            // 
            this.button_Sort_By_Date.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_Sort_By_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Sort_By_Date.Image = ((System.Drawing.Image)(resources.GetObject("button_Sort_By_Date.Image")));
            this.button_Sort_By_Date.Location = new System.Drawing.Point(209, 33);
            this.button_Sort_By_Date.Name = "button_Sort_By_Date";
            this.button_Sort_By_Date.Size = new System.Drawing.Size(165, 32);
            this.button_Sort_By_Date.TabIndex = 110;
            this.button_Sort_By_Date.Text = "Sort by Date Modified";
            this.button_Sort_By_Date.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Sort_By_Date.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Sort_By_Date.UseVisualStyleBackColor = true;
            this.button_Sort_By_Date.Click += new System.EventHandler(this.button_Sort_By_Date_Click);
            // 
            // panel_list_n_path
            // 
            this.panel_list_n_path.Controls.Add(this.panel_list_sort_btns);
            this.panel_list_n_path.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_list_n_path.Location = new System.Drawing.Point(0, 0);
            this.panel_list_n_path.Name = "panel_list_n_path";
            this.panel_list_n_path.Size = new System.Drawing.Size(376, 401);
            this.panel_list_n_path.TabIndex = 296;
            this.panel_list_n_path.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_list_n_path_Paint);
            // 
            // panel_list_sort_btns
            // 
            this.panel_list_sort_btns.Controls.Add(this.dataGridView2);
            this.panel_list_sort_btns.Controls.Add(this.listView1);
            this.panel_list_sort_btns.Controls.Add(this.panel_sort_btns);
            this.panel_list_sort_btns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_list_sort_btns.Location = new System.Drawing.Point(0, 0);
            this.panel_list_sort_btns.Name = "panel_list_sort_btns";
            this.panel_list_sort_btns.Size = new System.Drawing.Size(376, 401);
            this.panel_list_sort_btns.TabIndex = 294;
            // 
            // dataGridView2
            // 
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Val,
            this.IMG});
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView2.Location = new System.Drawing.Point(0, 206);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(376, 76);
            this.dataGridView2.TabIndex = 292;
            this.dataGridView2.Visible = false;
            this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            this.dataGridView2.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_ColumnHeaderMouseClick);
            // 
            // Val
            // 
            this.Val.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Val.HeaderText = "Value";
            this.Val.Name = "Val";
            this.Val.ReadOnly = true;
            // 
            // IMG
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.IMG.DefaultCellStyle = dataGridViewCellStyle1;
            this.IMG.HeaderText = "IMG";
            this.IMG.Image = global::Project_ID_Card_Part1.Properties.Resources.picture_ic;
            this.IMG.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.IMG.Name = "IMG";
            this.IMG.ReadOnly = true;
            this.IMG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // listView1
            // 
            this.listView1.AutoArrange = false;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.File_Path,
            this.Cr_Date,
            this.Md_Date,
            this.fl_Size});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.HideSelection = false;
            this.listView1.LabelWrap = false;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.ShowGroups = false;
            this.listView1.Size = new System.Drawing.Size(376, 282);
            this.listView1.TabIndex = 108;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listView1.ItemActivate += new System.EventHandler(this.listView1_ItemActivate);
            this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.Click += new System.EventHandler(this.listView1_Click);
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            // 
            // File_Path
            // 
            this.File_Path.Text = "File";
            this.File_Path.Width = 150;
            // 
            // Cr_Date
            // 
            this.Cr_Date.Text = "Date Creation";
            this.Cr_Date.Width = 120;
            // 
            // Md_Date
            // 
            this.Md_Date.Text = "Date Modified";
            this.Md_Date.Width = 120;
            // 
            // fl_Size
            // 
            this.fl_Size.Text = "Size";
            this.fl_Size.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fl_Size.Width = 80;
            // 
            // panel_sort_btns
            // 
            this.panel_sort_btns.Controls.Add(this.button_Sort_By_Date_Created);
            this.panel_sort_btns.Controls.Add(this.button_Sort_By_Size);
            this.panel_sort_btns.Controls.Add(this.label_list_count);
            this.panel_sort_btns.Controls.Add(this.button_Sort_By_Date);
            this.panel_sort_btns.Controls.Add(this.button_Sort_By_Name);
            this.panel_sort_btns.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_sort_btns.Location = new System.Drawing.Point(0, 282);
            this.panel_sort_btns.Name = "panel_sort_btns";
            this.panel_sort_btns.Size = new System.Drawing.Size(376, 119);
            this.panel_sort_btns.TabIndex = 293;
            // 
            // button_Sort_By_Date_Created
            // 
            this.button_Sort_By_Date_Created.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_Sort_By_Date_Created.AutoSize = true;
            this.button_Sort_By_Date_Created.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Sort_By_Date_Created.Image = ((System.Drawing.Image)(resources.GetObject("button_Sort_By_Date_Created.Image")));
            this.button_Sort_By_Date_Created.Location = new System.Drawing.Point(209, 70);
            this.button_Sort_By_Date_Created.Name = "button_Sort_By_Date_Created";
            this.button_Sort_By_Date_Created.Size = new System.Drawing.Size(165, 32);
            this.button_Sort_By_Date_Created.TabIndex = 293;
            this.button_Sort_By_Date_Created.Text = "Sort by Date Created";
            this.button_Sort_By_Date_Created.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Sort_By_Date_Created.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Sort_By_Date_Created.UseVisualStyleBackColor = true;
            this.button_Sort_By_Date_Created.Click += new System.EventHandler(this.button_Sort_By_Date_Created_Click);
            // 
            // button_Sort_By_Size
            // 
            this.button_Sort_By_Size.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_Sort_By_Size.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Sort_By_Size.Image = ((System.Drawing.Image)(resources.GetObject("button_Sort_By_Size.Image")));
            this.button_Sort_By_Size.Location = new System.Drawing.Point(2, 70);
            this.button_Sort_By_Size.Name = "button_Sort_By_Size";
            this.button_Sort_By_Size.Size = new System.Drawing.Size(165, 32);
            this.button_Sort_By_Size.TabIndex = 112;
            this.button_Sort_By_Size.Text = "Sort by Size";
            this.button_Sort_By_Size.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Sort_By_Size.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Sort_By_Size.UseVisualStyleBackColor = true;
            this.button_Sort_By_Size.Click += new System.EventHandler(this.button_Sort_By_Size_Click);
            // 
            // label_list_count
            // 
            this.label_list_count.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_list_count.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_list_count.Location = new System.Drawing.Point(0, 0);
            this.label_list_count.Name = "label_list_count";
            this.label_list_count.Padding = new System.Windows.Forms.Padding(1, 1, 1, 5);
            this.label_list_count.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_list_count.Size = new System.Drawing.Size(376, 28);
            this.label_list_count.TabIndex = 291;
            this.label_list_count.Text = "Total Images : 0";
            this.label_list_count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_browse_path
            // 
            this.panel_browse_path.Controls.Add(this.label1);
            this.panel_browse_path.Controls.Add(this.button_img_folder);
            this.panel_browse_path.Controls.Add(this.comboBox_View_Style);
            this.panel_browse_path.Controls.Add(this.textBox_image_folder);
            this.panel_browse_path.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_browse_path.Location = new System.Drawing.Point(5, 5);
            this.panel_browse_path.Name = "panel_browse_path";
            this.panel_browse_path.Size = new System.Drawing.Size(772, 56);
            this.panel_browse_path.TabIndex = 293;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 16);
            this.label1.TabIndex = 110;
            this.label1.Text = "Image Folder Path :";
            // 
            // button_img_folder
            // 
            this.button_img_folder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_img_folder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_img_folder.Image = global::Project_ID_Card_Part1.Properties.Resources.image_01;
            this.button_img_folder.Location = new System.Drawing.Point(570, 11);
            this.button_img_folder.Name = "button_img_folder";
            this.button_img_folder.Size = new System.Drawing.Size(192, 32);
            this.button_img_folder.TabIndex = 1;
            this.button_img_folder.Text = "Browse Image Folder";
            this.button_img_folder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_img_folder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_img_folder.UseVisualStyleBackColor = true;
            this.button_img_folder.Click += new System.EventHandler(this.button_img_folder_Click);
            // 
            // comboBox_View_Style
            // 
            this.comboBox_View_Style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_View_Style.FormattingEnabled = true;
            this.comboBox_View_Style.Items.AddRange(new object[] {
            "LargeIcon",
            "Details",
            "SmallIcon",
            "List",
            "Tile"});
            this.comboBox_View_Style.Location = new System.Drawing.Point(61, 35);
            this.comboBox_View_Style.Name = "comboBox_View_Style";
            this.comboBox_View_Style.Size = new System.Drawing.Size(67, 21);
            this.comboBox_View_Style.TabIndex = 109;
            this.comboBox_View_Style.Visible = false;
            this.comboBox_View_Style.SelectedIndexChanged += new System.EventHandler(this.comboBox_View_Style_SelectedIndexChanged);
            // 
            // textBox_image_folder
            // 
            this.textBox_image_folder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_image_folder.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_image_folder.Location = new System.Drawing.Point(146, 7);
            this.textBox_image_folder.Multiline = true;
            this.textBox_image_folder.Name = "textBox_image_folder";
            this.textBox_image_folder.ReadOnly = true;
            this.textBox_image_folder.Size = new System.Drawing.Size(412, 40);
            this.textBox_image_folder.TabIndex = 106;
            this.textBox_image_folder.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel_list_n_path);
            this.splitContainer1.Panel1.Controls.Add(this.panel_bottom);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel_list_btns);
            this.splitContainer1.Size = new System.Drawing.Size(772, 454);
            this.splitContainer1.SplitterDistance = 376;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 296;
            // 
            // backgroundWorker_LOAD
            // 
            this.backgroundWorker_LOAD.WorkerReportsProgress = true;
            this.backgroundWorker_LOAD.WorkerSupportsCancellation = true;
            this.backgroundWorker_LOAD.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_LOAD_DoWork);
            this.backgroundWorker_LOAD.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_LOAD_ProgressChanged);
            this.backgroundWorker_LOAD.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_LOAD_RunWorkerCompleted);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btncancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 515);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(772, 53);
            this.panel1.TabIndex = 297;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DarkGray;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(772, 1);
            this.panel4.TabIndex = 22;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Image = global::Project_ID_Card_Part1.Properties.Resources.ok;
            this.btnOk.Location = new System.Drawing.Point(291, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 29);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "&OK";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btncancel
            // 
            this.btncancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btncancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.btncancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncancel.Image = global::Project_ID_Card_Part1.Properties.Resources.cancel;
            this.btncancel.Location = new System.Drawing.Point(394, 12);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(87, 29);
            this.btncancel.TabIndex = 9;
            this.btncancel.Text = "&Cancel";
            this.btncancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btncancel.UseVisualStyleBackColor = true;
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(5, 61);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(772, 454);
            this.panel2.TabIndex = 298;
            // 
            // UserControl_IMG_Path
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel_browse_path);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_title);
            this.MinimumSize = new System.Drawing.Size(500, 500);
            this.Name = "UserControl_IMG_Path";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(782, 573);
            this.Load += new System.EventHandler(this.UserControl_IMG_Path_Load);
            this.panel_list_btns.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_img)).EndInit();
            this.panel_move_btn.ResumeLayout(false);
            this.panel_bottom.ResumeLayout(false);
            this.panel_name.ResumeLayout(false);
            this.panel_name.PerformLayout();
            this.panel_create_btn.ResumeLayout(false);
            this.panel_list_n_path.ResumeLayout(false);
            this.panel_list_sort_btns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.panel_sort_btns.ResumeLayout(false);
            this.panel_sort_btns.PerformLayout();
            this.panel_browse_path.ResumeLayout(false);
            this.panel_browse_path.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Img_Path_Col;
        private System.Windows.Forms.Panel panel_list_btns;
        private System.Windows.Forms.Button button_move_last;
        private System.Windows.Forms.Button button_move_down;
        private System.Windows.Forms.Button button_move_up;
        private System.Windows.Forms.Button button_move_top;
        private System.Windows.Forms.Button button_del_list_item;
        private System.Windows.Forms.Button button_Cr_Series;
        private System.Windows.Forms.Button button_create_Column;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Panel panel_list_n_path;
        private System.Windows.Forms.Label label_list_count;
        private System.Windows.Forms.Button button_img_folder;
        private System.Windows.Forms.Button button_Sort_By_Name;
        public System.Windows.Forms.TextBox textBox_image_folder;
        private System.Windows.Forms.Button button_Sort_By_Date;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader File_Path;
        private System.Windows.Forms.ColumnHeader Cr_Date;
        private System.Windows.Forms.ColumnHeader Md_Date;
        private System.Windows.Forms.ColumnHeader fl_Size;
        private System.Windows.Forms.ComboBox comboBox_View_Style;
        private System.Windows.Forms.Panel panel_move_btn;
        private System.Windows.Forms.Label label_file_path;
        private System.Windows.Forms.Label label_file_name;
        private System.Windows.Forms.PictureBox pictureBox_img;
        private System.Windows.Forms.TextBox textBox_name;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.DataGridView dataGridView2;
        private System.ComponentModel.BackgroundWorker backgroundWorker_LOAD;
        private System.Windows.Forms.Panel panel_browse_path;
        private System.Windows.Forms.Panel panel_list_sort_btns;
        private System.Windows.Forms.Panel panel_sort_btns;
        private System.Windows.Forms.Button button_Sort_By_Size;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.Button button_Sort_By_Date_Created;
        private System.Windows.Forms.Panel panel_create_btn;
        private System.Windows.Forms.Panel panel_name;
        private System.Windows.Forms.CheckBox checkBox_save_series;
        private System.Windows.Forms.LinkLabel linkLabel_show_in_folder;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btncancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Val;
        private System.Windows.Forms.DataGridViewImageColumn IMG;
        private System.Windows.Forms.Panel panel4;
    }
}
