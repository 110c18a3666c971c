namespace Project_ID_Card_Part1
{
    partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // checkBox_symbol_outline
            // 
            this.checkBox_symbol_outline.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_symbol_outline.Location = new System.Drawing.Point(19, 31);
            this.checkBox_symbol_outline.Name = "checkBox_symbol_outline";
            this.checkBox_symbol_outline.Size = new System.Drawing.Size(97, 19);
            this.checkBox_symbol_outline.TabIndex = 0;
            this.checkBox_symbol_outline.Text = "Show Outline";
            this.checkBox_symbol_outline.UseVisualStyleBackColor = true;
            this.checkBox_symbol_outline.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // tabStripPage4
            // 
            this.tabStripPage4.AutoScroll = true;
            this.tabStripPage4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabStripPage4.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabStripPage4.Caption = "";
            this.tabStripPage4.Controls.Add(this.tabPanel11);
            this.tabStripPage4.Controls.Add(this.tabPanel10);
            this.tabStripPage4.Controls.Add(this.tabPanel9);
            this.tabStripPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStripPage4.Location = new System.Drawing.Point(4, 0);
            this.tabStripPage4.Name = "tabStripPage4";
            this.tabStripPage4.Opacity = 255;
            this.tabStripPage4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tabStripPage4.Size = new System.Drawing.Size(1274, 102);
            this.tabStripPage4.Speed = 8;
            this.tabStripPage4.TabIndex = 3;
            // 
            // tabPanel11
            // 
            this.tabPanel11.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel11.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel11.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel11.Caption = "Print";
            this.tabPanel11.Controls.Add(this.View_rbtn_print);
            this.tabPanel11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel11.Location = new System.Drawing.Point(1109, 2);
            this.tabPanel11.Name = "tabPanel11";
            this.tabPanel11.Opacity = 255;
            this.tabPanel11.Size = new System.Drawing.Size(100, 100);
            this.tabPanel11.Speed = 1;
            this.tabPanel11.TabIndex = 2;
            // 
            // View_rbtn_print
            // 
            this.View_rbtn_print.AutoSize = true;
            this.View_rbtn_print.BackColor = System.Drawing.Color.Transparent;
            this.View_rbtn_print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.View_rbtn_print.filename = null;
            this.View_rbtn_print.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.View_rbtn_print.FlatAppearance.BorderSize = 0;
            this.View_rbtn_print.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.View_rbtn_print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.View_rbtn_print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.View_rbtn_print.folder = null;
            this.View_rbtn_print.Image = global::Project_ID_Card_Part1.Properties.Resources.print_i;
            this.View_rbtn_print.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.View_rbtn_print.img = global::Project_ID_Card_Part1.Properties.Resources.print_i;
            this.View_rbtn_print.img_back = null;
            this.View_rbtn_print.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click1;
            this.View_rbtn_print.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.View_rbtn_print.InfoColor = System.Drawing.Color.Red;
            this.View_rbtn_print.InfoComment = "Print";
            this.View_rbtn_print.InfoImage = "Print";
            this.View_rbtn_print.InfoTitle = "Print";
            this.View_rbtn_print.Location = new System.Drawing.Point(29, 18);
            this.View_rbtn_print.Name = "View_rbtn_print";
            this.View_rbtn_print.Size = new System.Drawing.Size(46, 46);
            this.View_rbtn_print.TabIndex = 0;
            this.View_rbtn_print.Tag = "Print";
            this.View_rbtn_print.UseVisualStyleBackColor = true;
            this.View_rbtn_print.Click += new System.EventHandler(this.View_rbtn_print_Click);
            // 
            // tabPanel10
            // 
            this.tabPanel10.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel10.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel10.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel10.Caption = "Zoom";
            this.tabPanel10.Controls.Add(this.ZoomToolStrip);
            this.tabPanel10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel10.Location = new System.Drawing.Point(778, 2);
            this.tabPanel10.Name = "tabPanel10";
            this.tabPanel10.Opacity = 255;
            this.tabPanel10.Size = new System.Drawing.Size(324, 100);
            this.tabPanel10.Speed = 1;
            this.tabPanel10.TabIndex = 1;
            // 
            // ZoomToolStrip
            // 
            this.ZoomToolStrip.AutoSize = false;
            this.ZoomToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.ZoomToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.ZoomToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ZoomToolStrip.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.ZoomToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.View_tsbtn_fittosize,
            this.View_tsbtn_Actualsize,
            this.toolStripSeparator20,
            this.View_tsbtn_zoomin,
            this.toolStripLabel_zoom_value,
            this.View_tsbtn_zoomout,
            this.View_toolstrip_combobox,
            this.toolStripSeparator21});
            this.ZoomToolStrip.Location = new System.Drawing.Point(9, 25);
            this.ZoomToolStrip.Name = "ZoomToolStrip";
            this.ZoomToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ZoomToolStrip.Size = new System.Drawing.Size(307, 50);
            this.ZoomToolStrip.TabIndex = 6;
            this.ZoomToolStrip.Text = "ZoomToolStrip";
            // 
            // View_tsbtn_fittosize
            // 
            this.View_tsbtn_fittosize.Image = ((System.Drawing.Image)(resources.GetObject("View_tsbtn_fittosize.Image")));
            this.View_tsbtn_fittosize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.View_tsbtn_fittosize.Name = "View_tsbtn_fittosize";
            this.View_tsbtn_fittosize.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.View_tsbtn_fittosize.Size = new System.Drawing.Size(90, 47);
            this.View_tsbtn_fittosize.Tag = "Fit to Window";
            this.View_tsbtn_fittosize.Text = "Fit to Window";
            this.View_tsbtn_fittosize.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.View_tsbtn_fittosize.Click += new System.EventHandler(this.View_tsbtn_fittosize_Click);
            // 
            // View_tsbtn_Actualsize
            // 
            this.View_tsbtn_Actualsize.Image = ((System.Drawing.Image)(resources.GetObject("View_tsbtn_Actualsize.Image")));
            this.View_tsbtn_Actualsize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.View_tsbtn_Actualsize.Name = "View_tsbtn_Actualsize";
            this.View_tsbtn_Actualsize.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.View_tsbtn_Actualsize.Size = new System.Drawing.Size(73, 47);
            this.View_tsbtn_Actualsize.Tag = "Actual Size";
            this.View_tsbtn_Actualsize.Text = "Actual Size";
            this.View_tsbtn_Actualsize.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.View_tsbtn_Actualsize.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.View_tsbtn_Actualsize.Click += new System.EventHandler(this.View_tsbtn_Actualsize_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(6, 50);
            // 
            // View_tsbtn_zoomin
            // 
            this.View_tsbtn_zoomin.Image = ((System.Drawing.Image)(resources.GetObject("View_tsbtn_zoomin.Image")));
            this.View_tsbtn_zoomin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.View_tsbtn_zoomin.Name = "View_tsbtn_zoomin";
            this.View_tsbtn_zoomin.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.View_tsbtn_zoomin.Size = new System.Drawing.Size(63, 47);
            this.View_tsbtn_zoomin.Tag = "Zoom-In";
            this.View_tsbtn_zoomin.Text = "Zoom-In";
            this.View_tsbtn_zoomin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.View_tsbtn_zoomin.Click += new System.EventHandler(this.View_tsbtn_zoomin_Click);
            // 
            // toolStripLabel_zoom_value
            // 
            this.toolStripLabel_zoom_value.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabel_zoom_value.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel_zoom_value.Name = "toolStripLabel_zoom_value";
            this.toolStripLabel_zoom_value.Size = new System.Drawing.Size(41, 47);
            this.toolStripLabel_zoom_value.Text = "100 %";
            this.toolStripLabel_zoom_value.Visible = false;
            // 
            // View_tsbtn_zoomout
            // 
            this.View_tsbtn_zoomout.BackColor = System.Drawing.Color.Transparent;
            this.View_tsbtn_zoomout.Image = ((System.Drawing.Image)(resources.GetObject("View_tsbtn_zoomout.Image")));
            this.View_tsbtn_zoomout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.View_tsbtn_zoomout.Name = "View_tsbtn_zoomout";
            this.View_tsbtn_zoomout.Size = new System.Drawing.Size(68, 47);
            this.View_tsbtn_zoomout.Tag = "Zoom-Out";
            this.View_tsbtn_zoomout.Text = "Zoom-Out";
            this.View_tsbtn_zoomout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.View_tsbtn_zoomout.Click += new System.EventHandler(this.View_tsbtn_zoomout_Click);
            // 
            // View_toolstrip_combobox
            // 
            this.View_toolstrip_combobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.View_toolstrip_combobox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.View_toolstrip_combobox.Items.AddRange(new object[] {
            "400%",
            "350%",
            "300%",
            "250%",
            "200%",
            "175%",
            "150%",
            "125%",
            "100%",
            "90%",
            "80%",
            "60%",
            "50%",
            "40%",
            "30%",
            "20%",
            "10%"});
            this.View_toolstrip_combobox.Name = "View_toolstrip_combobox";
            this.View_toolstrip_combobox.Size = new System.Drawing.Size(80, 23);
            this.View_toolstrip_combobox.ToolTipText = "Zoom";
            this.View_toolstrip_combobox.Visible = false;
            this.View_toolstrip_combobox.SelectedIndexChanged += new System.EventHandler(this.View_toolstrip_combobox_SelectedIndexChanged);
            this.View_toolstrip_combobox.Click += new System.EventHandler(this.View_toolstrip_combobox_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 50);
            this.toolStripSeparator21.Visible = false;
            // 
            // tabPanel9
            // 
            this.tabPanel9.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel9.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel9.Caption = "Show/Hide";
            this.tabPanel9.Controls.Add(this.linkLabel1);
            this.tabPanel9.Controls.Add(this.label93);
            this.tabPanel9.Controls.Add(this.ribbonButton_replace_card);
            this.tabPanel9.Controls.Add(this.label86);
            this.tabPanel9.Controls.Add(this.label63);
            this.tabPanel9.Controls.Add(this.label60);
            this.tabPanel9.Controls.Add(this.Status_bar_chk_box);
            this.tabPanel9.Controls.Add(this.usery_profile_ribbon);
            this.tabPanel9.Controls.Add(this.cb_st_toolbar);
            this.tabPanel9.Controls.Add(this.cb_drwing_toolbar);
            this.tabPanel9.Controls.Add(this.ribbonButton_backside);
            this.tabPanel9.Controls.Add(this.ribbonButton_frontside);
            this.tabPanel9.Controls.Add(this.View__chb_gridline);
            this.tabPanel9.Controls.Add(this.View_chb_rulers);
            this.tabPanel9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel9.Location = new System.Drawing.Point(2, 2);
            this.tabPanel9.Name = "tabPanel9";
            this.tabPanel9.Opacity = 255;
            this.tabPanel9.Size = new System.Drawing.Size(769, 100);
            this.tabPanel9.Speed = 1;
            this.tabPanel9.TabIndex = 0;
            this.tabPanel9.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPanel9_Paint);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(656, 51);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(92, 15);
            this.linkLabel1.TabIndex = 15;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Grid Properties";
            this.linkLabel1.Click += new System.EventHandler(this.gridPropertiesToolStripMenuItem_Click);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.Location = new System.Drawing.Point(182, 63);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(117, 15);
            this.label93.TabIndex = 14;
            this.label93.Text = "Copy Current Design";
            // 
            // ribbonButton_replace_card
            // 
            this.ribbonButton_replace_card.AutoSize = true;
            this.ribbonButton_replace_card.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ribbonButton_replace_card.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton_replace_card.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ribbonButton_replace_card.filename = null;
            this.ribbonButton_replace_card.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_replace_card.FlatAppearance.BorderSize = 0;
            this.ribbonButton_replace_card.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_replace_card.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_replace_card.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton_replace_card.folder = null;
            this.ribbonButton_replace_card.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonButton_replace_card.Image = global::Project_ID_Card_Part1.Properties.Resources.copy_design;
            this.ribbonButton_replace_card.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton_replace_card.img = global::Project_ID_Card_Part1.Properties.Resources.copy_design;
            this.ribbonButton_replace_card.img_back = null;
            this.ribbonButton_replace_card.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click1;
            this.ribbonButton_replace_card.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton_replace_card.InfoColor = System.Drawing.Color.Transparent;
            this.ribbonButton_replace_card.InfoComment = "User Profile";
            this.ribbonButton_replace_card.InfoImage = "";
            this.ribbonButton_replace_card.InfoTitle = "";
            this.ribbonButton_replace_card.Location = new System.Drawing.Point(209, 17);
            this.ribbonButton_replace_card.Name = "ribbonButton_replace_card";
            this.ribbonButton_replace_card.Size = new System.Drawing.Size(46, 46);
            this.ribbonButton_replace_card.TabIndex = 13;
            this.ribbonButton_replace_card.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonButton_replace_card.UseVisualStyleBackColor = true;
            this.ribbonButton_replace_card.Click += new System.EventHandler(this.ribbonButton_replace_card_Click);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(302, 63);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(67, 15);
            this.label86.TabIndex = 12;
            this.label86.Text = "User Profile";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(103, 63);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(60, 15);
            this.label63.TabIndex = 11;
            this.label63.Text = "Card Back";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(20, 63);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(63, 15);
            this.label60.TabIndex = 10;
            this.label60.Text = "Card Front";
            // 
            // Status_bar_chk_box
            // 
            this.Status_bar_chk_box.AutoSize = true;
            this.Status_bar_chk_box.Checked = true;
            this.Status_bar_chk_box.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Status_bar_chk_box.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Status_bar_chk_box.Location = new System.Drawing.Point(558, 51);
            this.Status_bar_chk_box.Name = "Status_bar_chk_box";
            this.Status_bar_chk_box.Size = new System.Drawing.Size(78, 19);
            this.Status_bar_chk_box.TabIndex = 8;
            this.Status_bar_chk_box.Text = "Status Bar";
            this.Status_bar_chk_box.UseVisualStyleBackColor = true;
            this.Status_bar_chk_box.CheckedChanged += new System.EventHandler(this.Status_bar_chk_box_CheckedChanged);
            // 
            // usery_profile_ribbon
            // 
            this.usery_profile_ribbon.AutoSize = true;
            this.usery_profile_ribbon.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.usery_profile_ribbon.BackColor = System.Drawing.Color.Transparent;
            this.usery_profile_ribbon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.usery_profile_ribbon.filename = null;
            this.usery_profile_ribbon.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usery_profile_ribbon.FlatAppearance.BorderSize = 0;
            this.usery_profile_ribbon.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usery_profile_ribbon.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usery_profile_ribbon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.usery_profile_ribbon.folder = null;
            this.usery_profile_ribbon.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usery_profile_ribbon.Image = global::Project_ID_Card_Part1.Properties.Resources.user_profile;
            this.usery_profile_ribbon.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.usery_profile_ribbon.img = global::Project_ID_Card_Part1.Properties.Resources.user_profile;
            this.usery_profile_ribbon.img_back = null;
            this.usery_profile_ribbon.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click1;
            this.usery_profile_ribbon.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.usery_profile_ribbon.InfoColor = System.Drawing.Color.Transparent;
            this.usery_profile_ribbon.InfoComment = "User Profile";
            this.usery_profile_ribbon.InfoImage = "";
            this.usery_profile_ribbon.InfoTitle = "";
            this.usery_profile_ribbon.Location = new System.Drawing.Point(313, 17);
            this.usery_profile_ribbon.Name = "usery_profile_ribbon";
            this.usery_profile_ribbon.Size = new System.Drawing.Size(46, 46);
            this.usery_profile_ribbon.TabIndex = 9;
            this.usery_profile_ribbon.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.usery_profile_ribbon.UseVisualStyleBackColor = true;
            this.usery_profile_ribbon.Click += new System.EventHandler(this.usery_profile_ribbon_Click);
            // 
            // cb_st_toolbar
            // 
            this.cb_st_toolbar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_st_toolbar.AutoSize = true;
            this.cb_st_toolbar.Checked = true;
            this.cb_st_toolbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_st_toolbar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_st_toolbar.Location = new System.Drawing.Point(408, 20);
            this.cb_st_toolbar.Name = "cb_st_toolbar";
            this.cb_st_toolbar.Size = new System.Drawing.Size(115, 19);
            this.cb_st_toolbar.TabIndex = 6;
            this.cb_st_toolbar.Tag = "Standard ToolBar";
            this.cb_st_toolbar.Text = "Standard ToolBar";
            this.cb_st_toolbar.UseVisualStyleBackColor = true;
            this.cb_st_toolbar.CheckedChanged += new System.EventHandler(this.cb_st_toolbar_CheckedChanged);
            // 
            // cb_drwing_toolbar
            // 
            this.cb_drwing_toolbar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_drwing_toolbar.AutoSize = true;
            this.cb_drwing_toolbar.Checked = true;
            this.cb_drwing_toolbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_drwing_toolbar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_drwing_toolbar.Location = new System.Drawing.Point(408, 51);
            this.cb_drwing_toolbar.Name = "cb_drwing_toolbar";
            this.cb_drwing_toolbar.Size = new System.Drawing.Size(112, 19);
            this.cb_drwing_toolbar.TabIndex = 7;
            this.cb_drwing_toolbar.Tag = "Drawing ToolBar";
            this.cb_drwing_toolbar.Text = "Drawing ToolBar";
            this.cb_drwing_toolbar.UseVisualStyleBackColor = true;
            this.cb_drwing_toolbar.CheckedChanged += new System.EventHandler(this.cb_drwing_toolbar_CheckedChanged);
            // 
            // ribbonButton_backside
            // 
            this.ribbonButton_backside.AutoSize = true;
            this.ribbonButton_backside.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ribbonButton_backside.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton_backside.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ribbonButton_backside.filename = null;
            this.ribbonButton_backside.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_backside.FlatAppearance.BorderSize = 0;
            this.ribbonButton_backside.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_backside.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_backside.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton_backside.folder = null;
            this.ribbonButton_backside.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonButton_backside.Image = global::Project_ID_Card_Part1.Properties.Resources.back_2;
            this.ribbonButton_backside.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton_backside.img = global::Project_ID_Card_Part1.Properties.Resources.back_2;
            this.ribbonButton_backside.img_back = null;
            this.ribbonButton_backside.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click1;
            this.ribbonButton_backside.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton_backside.InfoColor = System.Drawing.Color.Transparent;
            this.ribbonButton_backside.InfoComment = "Back Side Panel";
            this.ribbonButton_backside.InfoImage = "";
            this.ribbonButton_backside.InfoTitle = "";
            this.ribbonButton_backside.Location = new System.Drawing.Point(112, 17);
            this.ribbonButton_backside.Name = "ribbonButton_backside";
            this.ribbonButton_backside.Size = new System.Drawing.Size(46, 46);
            this.ribbonButton_backside.TabIndex = 5;
            this.ribbonButton_backside.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonButton_backside.UseVisualStyleBackColor = true;
            this.ribbonButton_backside.Click += new System.EventHandler(this.ribbonButton_backside_Click);
            // 
            // ribbonButton_frontside
            // 
            this.ribbonButton_frontside.AutoSize = true;
            this.ribbonButton_frontside.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ribbonButton_frontside.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton_frontside.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ribbonButton_frontside.filename = null;
            this.ribbonButton_frontside.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_frontside.FlatAppearance.BorderSize = 0;
            this.ribbonButton_frontside.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_frontside.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_frontside.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton_frontside.folder = null;
            this.ribbonButton_frontside.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonButton_frontside.Image = global::Project_ID_Card_Part1.Properties.Resources.front_2;
            this.ribbonButton_frontside.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton_frontside.img = global::Project_ID_Card_Part1.Properties.Resources.front_2;
            this.ribbonButton_frontside.img_back = null;
            this.ribbonButton_frontside.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click1;
            this.ribbonButton_frontside.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton_frontside.InfoColor = System.Drawing.Color.Transparent;
            this.ribbonButton_frontside.InfoComment = "";
            this.ribbonButton_frontside.InfoImage = "";
            this.ribbonButton_frontside.InfoTitle = "";
            this.ribbonButton_frontside.Location = new System.Drawing.Point(28, 17);
            this.ribbonButton_frontside.Name = "ribbonButton_frontside";
            this.ribbonButton_frontside.Size = new System.Drawing.Size(46, 46);
            this.ribbonButton_frontside.TabIndex = 4;
            this.ribbonButton_frontside.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonButton_frontside.UseVisualStyleBackColor = true;
            this.ribbonButton_frontside.Click += new System.EventHandler(this.ribbonButton_frontside_Click);
            // 
            // View__chb_gridline
            // 
            this.View__chb_gridline.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.View__chb_gridline.AutoSize = true;
            this.View__chb_gridline.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.View__chb_gridline.Location = new System.Drawing.Point(656, 20);
            this.View__chb_gridline.Name = "View__chb_gridline";
            this.View__chb_gridline.Size = new System.Drawing.Size(72, 19);
            this.View__chb_gridline.TabIndex = 2;
            this.View__chb_gridline.Tag = "Gridlines";
            this.View__chb_gridline.Text = "Gridlines";
            this.View__chb_gridline.UseVisualStyleBackColor = true;
            this.View__chb_gridline.CheckedChanged += new System.EventHandler(this.View__chb_gridline_CheckedChanged);
            // 
            // View_chb_rulers
            // 
            this.View_chb_rulers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.View_chb_rulers.AutoSize = true;
            this.View_chb_rulers.Checked = true;
            this.View_chb_rulers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.View_chb_rulers.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.View_chb_rulers.Location = new System.Drawing.Point(558, 20);
            this.View_chb_rulers.Name = "View_chb_rulers";
            this.View_chb_rulers.Size = new System.Drawing.Size(58, 19);
            this.View_chb_rulers.TabIndex = 3;
            this.View_chb_rulers.Tag = "Rulers";
            this.View_chb_rulers.Text = "Rulers";
            this.View_chb_rulers.UseVisualStyleBackColor = true;
            this.View_chb_rulers.CheckedChanged += new System.EventHandler(this.View_chb_rulers_CheckedChanged);
            // 
            // tabStripPage6
            // 
            this.tabStripPage6.AutoScroll = true;
            this.tabStripPage6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabStripPage6.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabStripPage6.Caption = "";
            this.tabStripPage6.Controls.Add(this.tabPanel_V_BK_RESTORE);
            this.tabStripPage6.Controls.Add(this.tabPanel7);
            this.tabStripPage6.Controls.Add(this.tabPanel_Image_Cropping);
            this.tabStripPage6.Controls.Add(this.tabPanel_batch);
            this.tabStripPage6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStripPage6.Location = new System.Drawing.Point(4, 0);
            this.tabStripPage6.Name = "tabStripPage6";
            this.tabStripPage6.Opacity = 255;
            this.tabStripPage6.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tabStripPage6.Size = new System.Drawing.Size(1274, 102);
            this.tabStripPage6.Speed = 8;
            this.tabStripPage6.TabIndex = 5;
            // 
            // tabPanel_V_BK_RESTORE
            // 
            this.tabPanel_V_BK_RESTORE.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel_V_BK_RESTORE.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel_V_BK_RESTORE.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel_V_BK_RESTORE.Caption = "Data Backup / Restore";
            this.tabPanel_V_BK_RESTORE.Controls.Add(this.label36);
            this.tabPanel_V_BK_RESTORE.Controls.Add(this.ribbonButton_V_BK_RST);
            this.tabPanel_V_BK_RESTORE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel_V_BK_RESTORE.Location = new System.Drawing.Point(166, 2);
            this.tabPanel_V_BK_RESTORE.Name = "tabPanel_V_BK_RESTORE";
            this.tabPanel_V_BK_RESTORE.Opacity = 255;
            this.tabPanel_V_BK_RESTORE.Size = new System.Drawing.Size(155, 100);
            this.tabPanel_V_BK_RESTORE.Speed = 1;
            this.tabPanel_V_BK_RESTORE.TabIndex = 32;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(29, 56);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(96, 15);
            this.label36.TabIndex = 26;
            this.label36.Text = "Backup / Restore";
            // 
            // ribbonButton_V_BK_RST
            // 
            this.ribbonButton_V_BK_RST.AutoSize = true;
            this.ribbonButton_V_BK_RST.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ribbonButton_V_BK_RST.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton_V_BK_RST.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ribbonButton_V_BK_RST.filename = null;
            this.ribbonButton_V_BK_RST.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_V_BK_RST.FlatAppearance.BorderSize = 0;
            this.ribbonButton_V_BK_RST.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_V_BK_RST.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_V_BK_RST.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton_V_BK_RST.folder = null;
            this.ribbonButton_V_BK_RST.Image = global::Project_ID_Card_Part1.Properties.Resources.backup_restore;
            this.ribbonButton_V_BK_RST.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton_V_BK_RST.img = global::Project_ID_Card_Part1.Properties.Resources.backup_restore;
            this.ribbonButton_V_BK_RST.img_back = null;
            this.ribbonButton_V_BK_RST.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click1;
            this.ribbonButton_V_BK_RST.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton_V_BK_RST.InfoColor = System.Drawing.Color.Transparent;
            this.ribbonButton_V_BK_RST.InfoComment = "";
            this.ribbonButton_V_BK_RST.InfoImage = "";
            this.ribbonButton_V_BK_RST.InfoTitle = "";
            this.ribbonButton_V_BK_RST.Location = new System.Drawing.Point(56, 12);
            this.ribbonButton_V_BK_RST.Name = "ribbonButton_V_BK_RST";
            this.ribbonButton_V_BK_RST.Size = new System.Drawing.Size(42, 42);
            this.ribbonButton_V_BK_RST.TabIndex = 22;
            this.ribbonButton_V_BK_RST.UseVisualStyleBackColor = true;
            this.ribbonButton_V_BK_RST.Click += new System.EventHandler(this.ribbonButton_V_BK_RST_Click);
            // 
            // tabPanel7
            // 
            this.tabPanel7.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel7.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel7.Caption = "User Defined Templates";
            this.tabPanel7.Controls.Add(this.label14);
            this.tabPanel7.Controls.Add(this.ribbonButton_Mng_UD_Temp);
            this.tabPanel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel7.Location = new System.Drawing.Point(0, 2);
            this.tabPanel7.Name = "tabPanel7";
            this.tabPanel7.Opacity = 255;
            this.tabPanel7.Size = new System.Drawing.Size(155, 100);
            this.tabPanel7.Speed = 1;
            this.tabPanel7.TabIndex = 24;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(27, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(101, 15);
            this.label14.TabIndex = 28;
            this.label14.Text = "Manage Template";
            // 
            // ribbonButton_Mng_UD_Temp
            // 
            this.ribbonButton_Mng_UD_Temp.AutoSize = true;
            this.ribbonButton_Mng_UD_Temp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ribbonButton_Mng_UD_Temp.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton_Mng_UD_Temp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ribbonButton_Mng_UD_Temp.filename = null;
            this.ribbonButton_Mng_UD_Temp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_Mng_UD_Temp.FlatAppearance.BorderSize = 0;
            this.ribbonButton_Mng_UD_Temp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_Mng_UD_Temp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_Mng_UD_Temp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton_Mng_UD_Temp.folder = null;
            this.ribbonButton_Mng_UD_Temp.Image = global::Project_ID_Card_Part1.Properties.Resources.Manage_Template;
            this.ribbonButton_Mng_UD_Temp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton_Mng_UD_Temp.img = global::Project_ID_Card_Part1.Properties.Resources.Manage_Template;
            this.ribbonButton_Mng_UD_Temp.img_back = null;
            this.ribbonButton_Mng_UD_Temp.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click1;
            this.ribbonButton_Mng_UD_Temp.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton_Mng_UD_Temp.InfoColor = System.Drawing.Color.Transparent;
            this.ribbonButton_Mng_UD_Temp.InfoComment = "";
            this.ribbonButton_Mng_UD_Temp.InfoImage = "";
            this.ribbonButton_Mng_UD_Temp.InfoTitle = "";
            this.ribbonButton_Mng_UD_Temp.Location = new System.Drawing.Point(56, 12);
            this.ribbonButton_Mng_UD_Temp.Name = "ribbonButton_Mng_UD_Temp";
            this.ribbonButton_Mng_UD_Temp.Size = new System.Drawing.Size(42, 42);
            this.ribbonButton_Mng_UD_Temp.TabIndex = 22;
            this.ribbonButton_Mng_UD_Temp.UseVisualStyleBackColor = true;
            this.ribbonButton_Mng_UD_Temp.Click += new System.EventHandler(this.ribbonButton_Mng_UD_Temp_Click);
            // 
            // tabPanel_Image_Cropping
            // 
            this.tabPanel_Image_Cropping.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel_Image_Cropping.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel_Image_Cropping.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel_Image_Cropping.Caption = "Image Cropping";
            this.tabPanel_Image_Cropping.Controls.Add(this.label90);
            this.tabPanel_Image_Cropping.Controls.Add(this.ribbonButton_SMART_CROPPING);
            this.tabPanel_Image_Cropping.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel_Image_Cropping.Location = new System.Drawing.Point(773, 2);
            this.tabPanel_Image_Cropping.Name = "tabPanel_Image_Cropping";
            this.tabPanel_Image_Cropping.Opacity = 255;
            this.tabPanel_Image_Cropping.Size = new System.Drawing.Size(155, 100);
            this.tabPanel_Image_Cropping.Speed = 1;
            this.tabPanel_Image_Cropping.TabIndex = 22;
            this.tabPanel_Image_Cropping.Visible = false;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.Location = new System.Drawing.Point(35, 55);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(82, 15);
            this.label90.TabIndex = 28;
            this.label90.Text = "Cropping Tool";
            // 
            // ribbonButton_SMART_CROPPING
            // 
            this.ribbonButton_SMART_CROPPING.AutoSize = true;
            this.ribbonButton_SMART_CROPPING.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ribbonButton_SMART_CROPPING.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton_SMART_CROPPING.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ribbonButton_SMART_CROPPING.filename = null;
            this.ribbonButton_SMART_CROPPING.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_SMART_CROPPING.FlatAppearance.BorderSize = 0;
            this.ribbonButton_SMART_CROPPING.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_SMART_CROPPING.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_SMART_CROPPING.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton_SMART_CROPPING.folder = null;
            this.ribbonButton_SMART_CROPPING.Image = global::Project_ID_Card_Part1.Properties.Resources.crop;
            this.ribbonButton_SMART_CROPPING.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton_SMART_CROPPING.img = global::Project_ID_Card_Part1.Properties.Resources.crop;
            this.ribbonButton_SMART_CROPPING.img_back = null;
            this.ribbonButton_SMART_CROPPING.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click1;
            this.ribbonButton_SMART_CROPPING.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton_SMART_CROPPING.InfoColor = System.Drawing.Color.Transparent;
            this.ribbonButton_SMART_CROPPING.InfoComment = "";
            this.ribbonButton_SMART_CROPPING.InfoImage = "";
            this.ribbonButton_SMART_CROPPING.InfoTitle = "";
            this.ribbonButton_SMART_CROPPING.Location = new System.Drawing.Point(58, 12);
            this.ribbonButton_SMART_CROPPING.Name = "ribbonButton_SMART_CROPPING";
            this.ribbonButton_SMART_CROPPING.Size = new System.Drawing.Size(42, 42);
            this.ribbonButton_SMART_CROPPING.TabIndex = 22;
            this.ribbonButton_SMART_CROPPING.UseVisualStyleBackColor = true;
            this.ribbonButton_SMART_CROPPING.Click += new System.EventHandler(this.ribbonButton_SMART_CROPPING_Click);
            // 
            // tabPanel_batch
            // 
            this.tabPanel_batch.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel_batch.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel_batch.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel_batch.Caption = "Batch Processing Series";
            this.tabPanel_batch.Controls.Add(this.panel15);
            this.tabPanel_batch.Controls.Add(this.label94);
            this.tabPanel_batch.Controls.Add(this.ribbonButton_IMG_PATH);
            this.tabPanel_batch.Controls.Add(this.label55);
            this.tabPanel_batch.Controls.Add(this.label12);
            this.tabPanel_batch.Controls.Add(this.label1);
            this.tabPanel_batch.Controls.Add(this.panel18);
            this.tabPanel_batch.Controls.Add(this.panel17);
            this.tabPanel_batch.Controls.Add(this.ribbonButton_create_series);
            this.tabPanel_batch.Controls.Add(this.ribbonButton_import_wizard);
            this.tabPanel_batch.Controls.Add(this.ribbonButton_batch);
            this.tabPanel_batch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel_batch.Location = new System.Drawing.Point(332, 2);
            this.tabPanel_batch.Name = "tabPanel_batch";
            this.tabPanel_batch.Opacity = 255;
            this.tabPanel_batch.Size = new System.Drawing.Size(430, 100);
            this.tabPanel_batch.Speed = 1;
            this.tabPanel_batch.TabIndex = 21;
            this.tabPanel_batch.Tag = "";
            this.tabPanel_batch.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPanel_batch_Paint);
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Location = new System.Drawing.Point(412, 11);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1, 54);
            this.panel15.TabIndex = 30;
            this.panel15.Visible = false;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(436, 55);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(98, 15);
            this.label94.TabIndex = 29;
            this.label94.Text = "Create Image List";
            this.label94.Visible = false;
            // 
            // ribbonButton_IMG_PATH
            // 
            this.ribbonButton_IMG_PATH.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ribbonButton_IMG_PATH.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton_IMG_PATH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ribbonButton_IMG_PATH.filename = null;
            this.ribbonButton_IMG_PATH.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_IMG_PATH.FlatAppearance.BorderSize = 0;
            this.ribbonButton_IMG_PATH.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_IMG_PATH.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_IMG_PATH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton_IMG_PATH.folder = null;
            this.ribbonButton_IMG_PATH.Image = global::Project_ID_Card_Part1.Properties.Resources.image_01;
            this.ribbonButton_IMG_PATH.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton_IMG_PATH.img = global::Project_ID_Card_Part1.Properties.Resources.image_01;
            this.ribbonButton_IMG_PATH.img_back = null;
            this.ribbonButton_IMG_PATH.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click1;
            this.ribbonButton_IMG_PATH.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton_IMG_PATH.InfoColor = System.Drawing.Color.Transparent;
            this.ribbonButton_IMG_PATH.InfoComment = "";
            this.ribbonButton_IMG_PATH.InfoImage = "";
            this.ribbonButton_IMG_PATH.InfoTitle = "";
            this.ribbonButton_IMG_PATH.Location = new System.Drawing.Point(467, 12);
            this.ribbonButton_IMG_PATH.Name = "ribbonButton_IMG_PATH";
            this.ribbonButton_IMG_PATH.Size = new System.Drawing.Size(40, 49);
            this.ribbonButton_IMG_PATH.TabIndex = 28;
            this.ribbonButton_IMG_PATH.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ribbonButton_IMG_PATH.UseVisualStyleBackColor = true;
            this.ribbonButton_IMG_PATH.Visible = false;
            this.ribbonButton_IMG_PATH.Click += new System.EventHandler(this.ribbonButton_IMG_PATH_Click);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(324, 55);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(62, 15);
            this.label55.TabIndex = 27;
            this.label55.Text = "Create List";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(179, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 15);
            this.label12.TabIndex = 26;
            this.label12.Text = "Import Wizard";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 15);
            this.label1.TabIndex = 25;
            this.label1.Text = "Manage Batch Series";
            // 
            // panel18
            // 
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Location = new System.Drawing.Point(287, 10);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(1, 54);
            this.panel18.TabIndex = 24;
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Location = new System.Drawing.Point(148, 10);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(1, 54);
            this.panel17.TabIndex = 23;
            // 
            // ribbonButton_create_series
            // 
            this.ribbonButton_create_series.AutoSize = true;
            this.ribbonButton_create_series.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ribbonButton_create_series.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton_create_series.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ribbonButton_create_series.filename = null;
            this.ribbonButton_create_series.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_create_series.FlatAppearance.BorderSize = 0;
            this.ribbonButton_create_series.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_create_series.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_create_series.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton_create_series.folder = null;
            this.ribbonButton_create_series.Image = global::Project_ID_Card_Part1.Properties.Resources.auto_sum;
            this.ribbonButton_create_series.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton_create_series.img = global::Project_ID_Card_Part1.Properties.Resources.auto_sum;
            this.ribbonButton_create_series.img_back = null;
            this.ribbonButton_create_series.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click1;
            this.ribbonButton_create_series.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton_create_series.InfoColor = System.Drawing.Color.Transparent;
            this.ribbonButton_create_series.InfoComment = "";
            this.ribbonButton_create_series.InfoImage = "";
            this.ribbonButton_create_series.InfoTitle = "";
            this.ribbonButton_create_series.Location = new System.Drawing.Point(336, 12);
            this.ribbonButton_create_series.Name = "ribbonButton_create_series";
            this.ribbonButton_create_series.Size = new System.Drawing.Size(42, 42);
            this.ribbonButton_create_series.TabIndex = 21;
            this.ribbonButton_create_series.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ribbonButton_create_series.UseVisualStyleBackColor = true;
            this.ribbonButton_create_series.Click += new System.EventHandler(this.ribbonButton_create_series_Click);
            // 
            // ribbonButton_import_wizard
            // 
            this.ribbonButton_import_wizard.AutoSize = true;
            this.ribbonButton_import_wizard.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ribbonButton_import_wizard.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton_import_wizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ribbonButton_import_wizard.filename = null;
            this.ribbonButton_import_wizard.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_import_wizard.FlatAppearance.BorderSize = 0;
            this.ribbonButton_import_wizard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_import_wizard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_import_wizard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton_import_wizard.folder = null;
            this.ribbonButton_import_wizard.Image = global::Project_ID_Card_Part1.Properties.Resources.excel_import_2;
            this.ribbonButton_import_wizard.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton_import_wizard.img = global::Project_ID_Card_Part1.Properties.Resources.excel_import_2;
            this.ribbonButton_import_wizard.img_back = null;
            this.ribbonButton_import_wizard.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click1;
            this.ribbonButton_import_wizard.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton_import_wizard.InfoColor = System.Drawing.Color.Transparent;
            this.ribbonButton_import_wizard.InfoComment = "";
            this.ribbonButton_import_wizard.InfoImage = "";
            this.ribbonButton_import_wizard.InfoTitle = "";
            this.ribbonButton_import_wizard.Location = new System.Drawing.Point(197, 12);
            this.ribbonButton_import_wizard.Name = "ribbonButton_import_wizard";
            this.ribbonButton_import_wizard.Size = new System.Drawing.Size(42, 42);
            this.ribbonButton_import_wizard.TabIndex = 20;
            this.ribbonButton_import_wizard.UseVisualStyleBackColor = true;
            this.ribbonButton_import_wizard.Click += new System.EventHandler(this.ribbonButton_import_wizard_Click);
            // 
            // ribbonButton_batch
            // 
            this.ribbonButton_batch.AutoSize = true;
            this.ribbonButton_batch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ribbonButton_batch.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton_batch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ribbonButton_batch.filename = null;
            this.ribbonButton_batch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_batch.FlatAppearance.BorderSize = 0;
            this.ribbonButton_batch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_batch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_batch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton_batch.folder = null;
            this.ribbonButton_batch.Image = global::Project_ID_Card_Part1.Properties.Resources.creati_list;
            this.ribbonButton_batch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton_batch.img = global::Project_ID_Card_Part1.Properties.Resources.creati_list;
            this.ribbonButton_batch.img_back = null;
            this.ribbonButton_batch.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click1;
            this.ribbonButton_batch.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton_batch.InfoColor = System.Drawing.Color.Transparent;
            this.ribbonButton_batch.InfoComment = "";
            this.ribbonButton_batch.InfoImage = "";
            this.ribbonButton_batch.InfoTitle = "Batch Processing Series";
            this.ribbonButton_batch.Location = new System.Drawing.Point(58, 12);
            this.ribbonButton_batch.Name = "ribbonButton_batch";
            this.ribbonButton_batch.Size = new System.Drawing.Size(42, 42);
            this.ribbonButton_batch.TabIndex = 19;
            this.ribbonButton_batch.UseVisualStyleBackColor = true;
            this.ribbonButton_batch.Click += new System.EventHandler(this.ribbonButton_batch_Click);
            // 
            // tabStripPage7
            // 
            this.tabStripPage7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabStripPage7.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabStripPage7.Caption = "";
            this.tabStripPage7.Controls.Add(this.tabPanel_V_LOG);
            this.tabStripPage7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStripPage7.Location = new System.Drawing.Point(4, 0);
            this.tabStripPage7.Name = "tabStripPage7";
            this.tabStripPage7.Opacity = 255;
            this.tabStripPage7.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tabStripPage7.Size = new System.Drawing.Size(1274, 102);
            this.tabStripPage7.Speed = 8;
            this.tabStripPage7.TabIndex = 6;
            // 
            // tabPanel_V_LOG
            // 
            this.tabPanel_V_LOG.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel_V_LOG.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel_V_LOG.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel_V_LOG.Caption = "Show Visitors Records";
            this.tabPanel_V_LOG.Controls.Add(this.ribbonButton_V_Log);
            this.tabPanel_V_LOG.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel_V_LOG.Location = new System.Drawing.Point(2, 2);
            this.tabPanel_V_LOG.Name = "tabPanel_V_LOG";
            this.tabPanel_V_LOG.Opacity = 255;
            this.tabPanel_V_LOG.Size = new System.Drawing.Size(273, 100);
            this.tabPanel_V_LOG.Speed = 1;
            this.tabPanel_V_LOG.TabIndex = 30;
            // 
            // ribbonButton_V_Log
            // 
            this.ribbonButton_V_Log.AutoSize = true;
            this.ribbonButton_V_Log.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ribbonButton_V_Log.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton_V_Log.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ribbonButton_V_Log.filename = null;
            this.ribbonButton_V_Log.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_V_Log.FlatAppearance.BorderSize = 0;
            this.ribbonButton_V_Log.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_V_Log.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_V_Log.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton_V_Log.folder = null;
            this.ribbonButton_V_Log.Image = global::Project_ID_Card_Part1.Properties.Resources.log;
            this.ribbonButton_V_Log.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton_V_Log.img = global::Project_ID_Card_Part1.Properties.Resources.log;
            this.ribbonButton_V_Log.img_back = null;
            this.ribbonButton_V_Log.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click1;
            this.ribbonButton_V_Log.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton_V_Log.InfoColor = System.Drawing.Color.Transparent;
            this.ribbonButton_V_Log.InfoComment = "";
            this.ribbonButton_V_Log.InfoImage = "";
            this.ribbonButton_V_Log.InfoTitle = "";
            this.ribbonButton_V_Log.Location = new System.Drawing.Point(115, 19);
            this.ribbonButton_V_Log.Name = "ribbonButton_V_Log";
            this.ribbonButton_V_Log.Size = new System.Drawing.Size(42, 42);
            this.ribbonButton_V_Log.TabIndex = 22;
            this.ribbonButton_V_Log.UseVisualStyleBackColor = true;
            this.ribbonButton_V_Log.Click += new System.EventHandler(this.ribbonButton_V_Log_Click);
            // 
            // tabStrip1
            // 
            this.tabStrip1.AutoSize = false;
            this.tabStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.tabStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tabStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tab_templates,
            this.tab_textediting,
            this.tab_imgediting,
            this.tab_symbol,
            this.tab_view,
            this.tab_Batch,
            this.tab_visitor_rcd,
            this.toolStripButton_EXPAND_TAB});
            this.tabStrip1.Location = new System.Drawing.Point(0, 0);
            this.tabStrip1.Name = "tabStrip1";
            this.tabStrip1.Padding = new System.Windows.Forms.Padding(20, 3, 30, 0);
            this.tabStrip1.SelectedTab = null;
            this.tabStrip1.ShowItemToolTips = false;
            this.tabStrip1.Size = new System.Drawing.Size(1282, 26);
            this.tabStrip1.TabIndex = 7;
            this.tabStrip1.TabOverlap = 0;
            this.tabStrip1.Text = "tabStrip1";
            this.tabStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tabStrip1_ItemClicked);
            // 
            // tab_templates
            // 
            this.tab_templates.AutoSize = false;
            this.tab_templates.Checked = true;
            this.tab_templates.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tab_templates.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab_templates.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(90)))), ((int)(((byte)(154)))));
            this.tab_templates.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tab_templates.Name = "tab_templates";
            this.tab_templates.Size = new System.Drawing.Size(88, 20);
            this.tab_templates.TabStripPage = this.tabStripPage1;
            this.tab_templates.Text = "Templates";
            this.tab_templates.Click += new System.EventHandler(this.tab_templates_Click_2);
            // 
            // tab_textediting
            // 
            this.tab_textediting.AutoSize = false;
            this.tab_textediting.Checked = true;
            this.tab_textediting.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tab_textediting.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab_textediting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(90)))), ((int)(((byte)(154)))));
            this.tab_textediting.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tab_textediting.Name = "tab_textediting";
            this.tab_textediting.Size = new System.Drawing.Size(97, 20);
            this.tab_textediting.TabStripPage = this.tabStripPage2;
            this.tab_textediting.Text = "Text Editing";
            this.tab_textediting.Click += new System.EventHandler(this.tab_textediting_Click_2);
            // 
            // tab_imgediting
            // 
            this.tab_imgediting.AutoSize = false;
            this.tab_imgediting.Checked = true;
            this.tab_imgediting.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tab_imgediting.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab_imgediting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(90)))), ((int)(((byte)(154)))));
            this.tab_imgediting.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tab_imgediting.Name = "tab_imgediting";
            this.tab_imgediting.Size = new System.Drawing.Size(108, 20);
            this.tab_imgediting.TabStripPage = this.tabStripPage3;
            this.tab_imgediting.Text = "Image Editing";
            this.tab_imgediting.Click += new System.EventHandler(this.tab_imgediting_Click);
        }
    }
}
