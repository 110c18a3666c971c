namespace Project_ID_Card_Part1
{
    partial class Form1
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Project_ID_Card_Part1.Form1));
            this.Templates_listbox_category.Size = new System.Drawing.Size(90, 64);
            this.Templates_listbox_category.TabIndex = 4;
            this.Templates_listbox_category.Tag = "Template category";
            this.Templates_listbox_category.SelectedIndexChanged += new System.EventHandler(this.Templates_listbox_category_SelectedIndexChanged);
            // 
            // tabStripPage2
            // 
            this.tabStripPage2.AutoScroll = true;
            this.tabStripPage2.BaseColor = System.Drawing.Color.FromArgb(215, 227, 242);
            this.tabStripPage2.BaseColorOn = System.Drawing.Color.FromArgb(215, 227, 242);
            this.tabStripPage2.Caption = "";
            this.tabStripPage2.Controls.Add(this.Textediting_tbpnl_bkgnd_olor);
            this.tabStripPage2.Controls.Add(this.tabPanel6);
            this.tabStripPage2.Controls.Add(this.Textediting_tbpnl_datasource);
            this.tabStripPage2.Controls.Add(this.Textediting_tbpnl_formating);
            this.tabStripPage2.Controls.Add(this.Textediting_tbpnl_color);
            this.tabStripPage2.Controls.Add(this.Textediting_tbpnl_fontstyle);
            this.tabStripPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStripPage2.Location = new System.Drawing.Point(4, 0);
            this.tabStripPage2.Name = "tabStripPage2";
            this.tabStripPage2.Opacity = 255;
            this.tabStripPage2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tabStripPage2.Size = new System.Drawing.Size(1274, 102);
            this.tabStripPage2.Speed = 8;
            this.tabStripPage2.TabIndex = 1;
            this.tabStripPage2.Enter += new System.EventHandler(this.tabStripPage2_Enter);
            // 
            // Textediting_tbpnl_bkgnd_olor
            // 
            this.Textediting_tbpnl_bkgnd_olor.BackColor = System.Drawing.Color.Transparent;
            this.Textediting_tbpnl_bkgnd_olor.BaseColor = System.Drawing.Color.FromArgb(215, 227, 242);
            this.Textediting_tbpnl_bkgnd_olor.BaseColorOn = System.Drawing.Color.FromArgb(215, 227, 242);
            this.Textediting_tbpnl_bkgnd_olor.Caption = "Background Color";
            this.Textediting_tbpnl_bkgnd_olor.Controls.Add(this.label59);
            this.Textediting_tbpnl_bkgnd_olor.Controls.Add(this.checkBox_txt_bkgnd_trans);
            this.Textediting_tbpnl_bkgnd_olor.Controls.Add(this.toolStrip_txt_bk_clr);
            this.Textediting_tbpnl_bkgnd_olor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.Textediting_tbpnl_bkgnd_olor.Location = new System.Drawing.Point(400, 2);
            this.Textediting_tbpnl_bkgnd_olor.Name = "Textediting_tbpnl_bkgnd_olor";
            this.Textediting_tbpnl_bkgnd_olor.Opacity = 255;
            this.Textediting_tbpnl_bkgnd_olor.Size = new System.Drawing.Size(130, 100);
            this.Textediting_tbpnl_bkgnd_olor.Speed = 1;
            this.Textediting_tbpnl_bkgnd_olor.TabIndex = 5;
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(14, 9);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(41, 33);
            this.label59.TabIndex = 15;
            this.label59.Text = "Select\r\nColor";
            // 
            // checkBox_txt_bkgnd_trans
            // 
            this.checkBox_txt_bkgnd_trans.AutoSize = true;
            this.checkBox_txt_bkgnd_trans.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_txt_bkgnd_trans.Location = new System.Drawing.Point(7, 47);
            this.checkBox_txt_bkgnd_trans.Name = "checkBox_txt_bkgnd_trans";
            this.checkBox_txt_bkgnd_trans.Size = new System.Drawing.Size(106, 19);
            this.checkBox_txt_bkgnd_trans.TabIndex = 13;
            this.checkBox_txt_bkgnd_trans.Text = "Set Transparent";
            this.checkBox_txt_bkgnd_trans.UseVisualStyleBackColor = true;
            this.checkBox_txt_bkgnd_trans.CheckedChanged += new System.EventHandler(this.checkBox_txt_bkgnd_trans_CheckedChanged);
            // 
            // toolStrip_txt_bk_clr
            // 
            this.toolStrip_txt_bk_clr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip_txt_bk_clr.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_txt_bk_clr.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip_txt_bk_clr.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_txt_bk_clr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.themeColorPickerToolStripSplitButton2});
            this.toolStrip_txt_bk_clr.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip_txt_bk_clr.Location = new System.Drawing.Point(60, 15);
            this.toolStrip_txt_bk_clr.Name = "toolStrip_txt_bk_clr";
            this.toolStrip_txt_bk_clr.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip_txt_bk_clr.Size = new System.Drawing.Size(51, 25);
            this.toolStrip_txt_bk_clr.TabIndex = 12;
            this.toolStrip_txt_bk_clr.Text = "toolStrip10";
            this.toolStrip_txt_bk_clr.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip10_ItemClicked);
            // 
            // themeColorPickerToolStripSplitButton2
            // 
            this.themeColorPickerToolStripSplitButton2.BackColor = System.Drawing.Color.Transparent;
            this.themeColorPickerToolStripSplitButton2.Color = System.Drawing.Color.White;
            this.themeColorPickerToolStripSplitButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.themeColorPickerToolStripSplitButton2.folder = null;
            this.themeColorPickerToolStripSplitButton2.ForeColor = System.Drawing.Color.Transparent;
            this.themeColorPickerToolStripSplitButton2.Image = global::Project_ID_Card_Part1.Properties.Resources.clr;
            this.themeColorPickerToolStripSplitButton2.ImageHeight = 16;
            this.themeColorPickerToolStripSplitButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.themeColorPickerToolStripSplitButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.themeColorPickerToolStripSplitButton2.ImageWidth = 32;
            this.themeColorPickerToolStripSplitButton2.img = global::Project_ID_Card_Part1.Properties.Resources.clr;
            this.themeColorPickerToolStripSplitButton2.Margin = new System.Windows.Forms.Padding(0);
            this.themeColorPickerToolStripSplitButton2.Name = "themeColorPickerToolStripSplitButton2";
            this.themeColorPickerToolStripSplitButton2.Size = new System.Drawing.Size(48, 25);
            this.themeColorPickerToolStripSplitButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.themeColorPickerToolStripSplitButton2.ToolTipText = "Text Background Color";
            this.themeColorPickerToolStripSplitButton2.ButtonClick += new System.EventHandler(this.themeColorPickerToolStripSplitButton2_ButtonClick);
            this.themeColorPickerToolStripSplitButton2.DropDownOpened += new System.EventHandler(this.themeColorPickerToolStripSplitButton2_DropDownOpened);
            this.themeColorPickerToolStripSplitButton2.Click += new System.EventHandler(this.themeColorPickerToolStripSplitButton2_Click);
            this.themeColorPickerToolStripSplitButton2.MouseHover += new System.EventHandler(this.themeColorPickerToolStripSplitButton2_MouseHover);
            // 
            // tabPanel6
            // 
            this.tabPanel6.BackColor = System.Drawing.Color.Transparent;

            this.tabPanel6.BaseColor = System.Drawing.Color.FromArgb(215, 227, 242);
			this.tabPanel6.BaseColorOn = System.Drawing.Color.FromArgb(215, 227, 242);

            this.tabPanel6.Caption = "Textbox Editing";
            this.tabPanel6.Controls.Add(this.panel11);
            this.tabPanel6.Controls.Add(this.label11);
            this.tabPanel6.Controls.Add(this.label10);
            this.tabPanel6.Controls.Add(this.Text_cb_horizonalign);
            this.tabPanel6.Controls.Add(this.Text_cb_veticalalign);
            this.tabPanel6.Controls.Add(this.Text_chb_autosize);
            this.tabPanel6.Controls.Add(this.Text_chb_autowrap);
            this.tabPanel6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel6.Location = new System.Drawing.Point(681, 2);
            this.tabPanel6.Name = "tabPanel6";
            this.tabPanel6.Opacity = 255;
			this.tabPanel6.Size = new System.Drawing.Size(229, 100);
            this.tabPanel6.Speed = 1;
            this.tabPanel6.TabIndex = 4;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Location = new System.Drawing.Point(89, 16);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1, 54);
            this.panel11.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(97, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 15);

            this.label11.TabIndex = 5;
            this.label11.Text = "Y Align :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(97, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 15);
            this.label10.TabIndex = 4;
            this.label10.Text = "X Align :";
            // 
            // Text_cb_horizonalign
            // 
            this.Text_cb_horizonalign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Text_cb_horizonalign.Enabled = false;
            this.Text_cb_horizonalign.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Text_cb_horizonalign.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Text_cb_horizonalign.FormattingEnabled = true;
            this.Text_cb_horizonalign.Location = new System.Drawing.Point(151, 19);
            this.Text_cb_horizonalign.Name = "Text_cb_horizonalign";
            this.Text_cb_horizonalign.Size = new System.Drawing.Size(64, 23);
            this.Text_cb_horizonalign.TabIndex = 3;
            this.Text_cb_horizonalign.SelectedIndexChanged += new System.EventHandler(this.Text_cb_horizonalign_SelectedIndexChanged);
            // 
            // Text_cb_veticalalign
            // 
            this.Text_cb_veticalalign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Text_cb_veticalalign.Enabled = false;
            this.Text_cb_veticalalign.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Text_cb_veticalalign.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Text_cb_veticalalign.FormattingEnabled = true;
            this.Text_cb_veticalalign.Location = new System.Drawing.Point(151, 44);
            this.Text_cb_veticalalign.Name = "Text_cb_veticalalign";
            this.Text_cb_veticalalign.Size = new System.Drawing.Size(64, 23);
            this.Text_cb_veticalalign.TabIndex = 2;
            this.Text_cb_veticalalign.SelectedIndexChanged += new System.EventHandler(this.Text_cb_veticalalign_SelectedIndexChanged);
            // 
            // Text_chb_autosize
            // 
            this.Text_chb_autosize.AutoSize = true;
            this.Text_chb_autosize.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_chb_autosize.Location = new System.Drawing.Point(10, 50);
            this.Text_chb_autosize.Name = "Text_chb_autosize";
            this.Text_chb_autosize.Size = new System.Drawing.Size(72, 19);
            this.Text_chb_autosize.TabIndex = 1;
            this.Text_chb_autosize.Text = "AutoSize";
            this.Text_chb_autosize.UseVisualStyleBackColor = true;
            this.Text_chb_autosize.CheckedChanged += new System.EventHandler(this.Text_chb_autosize_CheckedChanged);
            // 
            // Text_chb_autowrap
            // 
            this.Text_chb_autowrap.AutoSize = true;
            this.Text_chb_autowrap.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_chb_autowrap.Location = new System.Drawing.Point(10, 21);
            this.Text_chb_autowrap.Name = "Text_chb_autowrap";
            this.Text_chb_autowrap.Size = new System.Drawing.Size(83, 19);
            this.Text_chb_autowrap.TabIndex = 0;
            this.Text_chb_autowrap.Text = "AutoWrap ";
            this.Text_chb_autowrap.UseVisualStyleBackColor = true;
            this.Text_chb_autowrap.CheckedChanged += new System.EventHandler(this.Text_chb_autowrap_CheckedChanged);
            // 
            // Textediting_tbpnl_datasource
            // 
            this.Textediting_tbpnl_datasource.BackColor = System.Drawing.Color.Transparent;
            this.Textediting_tbpnl_datasource.BaseColor = System.Drawing.Color.FromArgb(215, 227, 242);

			this.Textediting_tbpnl_datasource.BaseColorOn = System.Drawing.Color.FromArgb(215, 227, 242);

            this.Textediting_tbpnl_datasource.Caption = "Selected Data Source";
            this.Textediting_tbpnl_datasource.Controls.Add(this.Text_cb_Excel_Row);
            this.Textediting_tbpnl_datasource.Controls.Add(this.Text_textBox);
            this.Textediting_tbpnl_datasource.Controls.Add(this.Text_cb_Excel_Col);
            this.Textediting_tbpnl_datasource.Controls.Add(this.Text_btn_view);
            this.Textediting_tbpnl_datasource.Controls.Add(this.label_ds_series);
            this.Textediting_tbpnl_datasource.Controls.Add(this.label_TXT_Data_Source);
            this.Textediting_tbpnl_datasource.Controls.Add(this.Text_cb_series);
            this.Textediting_tbpnl_datasource.Controls.Add(this.Text_cb_datasource);
            this.Textediting_tbpnl_datasource.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);

            this.Textediting_tbpnl_datasource.Location = new System.Drawing.Point(914, 2);
            this.Textediting_tbpnl_datasource.Name = "Textediting_tbpnl_datasource";
            this.Textediting_tbpnl_datasource.Opacity = 255;
            this.Textediting_tbpnl_datasource.RightToLeft = System.Windows.Forms.RightToLeft.No;

			this.Textediting_tbpnl_datasource.Size = new System.Drawing.Size(170, 100);

            this.Textediting_tbpnl_datasource.Speed = 1;
            this.Textediting_tbpnl_datasource.TabIndex = 3;
            this.Textediting_tbpnl_datasource.Visible = false;
            // 
            // Text_cb_Excel_Row
            // 
            this.Text_cb_Excel_Row.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            this.Text_cb_Excel_Row.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Text_cb_Excel_Row.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_cb_Excel_Row.FormattingEnabled = true;

			this.Text_cb_Excel_Row.Location = new System.Drawing.Point(152, 6);

            this.Text_cb_Excel_Row.Name = "Text_cb_Excel_Row";
            this.Text_cb_Excel_Row.Size = new System.Drawing.Size(15, 23);
            this.Text_cb_Excel_Row.TabIndex = 22;
            this.Text_cb_Excel_Row.Visible = false;
            this.Text_cb_Excel_Row.SelectedIndexChanged += new System.EventHandler(this.Text_cb_Excel_Row_SelectedIndexChanged);
            // 
            // Text_textBox
            // 
            this.Text_textBox.AcceptsTab = true;
            this.Text_textBox.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.Text_textBox.HideSelection = false;
            this.Text_textBox.Location = new System.Drawing.Point(11, 17);
            this.Text_textBox.Name = "Text_textBox";
            this.Text_textBox.Size = new System.Drawing.Size(28, 53);
            this.Text_textBox.TabIndex = 20;
            this.Text_textBox.Text = "";
            this.Text_textBox.Visible = false;
            this.Text_textBox.TextChanged += new System.EventHandler(this.Text_textBox_TextChanged);
            this.Text_textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            this.Text_textBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Text_textBox_MouseDown);
            this.Text_textBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Text_textBox_MouseUp);
            // 
            // Text_cb_Excel_Col
            // 
            this.Text_cb_Excel_Col.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            this.Text_cb_Excel_Col.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Text_cb_Excel_Col.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_cb_Excel_Col.FormattingEnabled = true;
            this.Text_cb_Excel_Col.Location = new System.Drawing.Point(105, 27);
            this.Text_cb_Excel_Col.Name = "Text_cb_Excel_Col";
            this.Text_cb_Excel_Col.Size = new System.Drawing.Size(15, 23);
            this.Text_cb_Excel_Col.TabIndex = 19;
            this.Text_cb_Excel_Col.Visible = false;
            this.Text_cb_Excel_Col.SelectedIndexChanged += new System.EventHandler(this.Text_cb_Excel_Col_SelectedIndexChanged);
            // 
            // Text_btn_view
            // 
            this.Text_btn_view.BackColor = System.Drawing.SystemColors.Control;
            this.Text_btn_view.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_btn_view.Location = new System.Drawing.Point(124, 49);
            this.Text_btn_view.Name = "Text_btn_view";
            this.Text_btn_view.Size = new System.Drawing.Size(46, 23);
            this.Text_btn_view.TabIndex = 18;
            this.Text_btn_view.Text = "View";
            this.Text_btn_view.UseVisualStyleBackColor = true;
            this.Text_btn_view.Visible = false;
            this.Text_btn_view.Click += new System.EventHandler(this.Text_btn_view_Click);
            // 
            // label_ds_series
            // 
            this.label_ds_series.AutoSize = true;
            this.label_ds_series.BackColor = System.Drawing.Color.Transparent;

            this.label_ds_series.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

			this.label_ds_series.Location = new System.Drawing.Point(53, 53);

            this.label_ds_series.Name = "label_ds_series";
            this.label_ds_series.Size = new System.Drawing.Size(52, 13);
            this.label_ds_series.TabIndex = 17;
            this.label_ds_series.Text = "Series :";
            this.label_ds_series.Visible = false;
            // 
            // label_TXT_Data_Source
            // 
            this.label_TXT_Data_Source.BackColor = System.Drawing.Color.Transparent;
            this.label_TXT_Data_Source.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TXT_Data_Source.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label_TXT_Data_Source.Location = new System.Drawing.Point(17, 23);
            this.label_TXT_Data_Source.Name = "label_TXT_Data_Source";
            this.label_TXT_Data_Source.Size = new System.Drawing.Size(142, 29);
            this.label_TXT_Data_Source.TabIndex = 16;
            this.label_TXT_Data_Source.Text = "Manual";
            this.label_TXT_Data_Source.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Text_cb_series
            // 
            this.Text_cb_series.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Text_cb_series.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Text_cb_series.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_cb_series.FormattingEnabled = true;
            this.Text_cb_series.Location = new System.Drawing.Point(105, 49);
            this.Text_cb_series.Name = "Text_cb_series";
            this.Text_cb_series.Size = new System.Drawing.Size(15, 23);
            this.Text_cb_series.TabIndex = 15;
            this.Text_cb_series.Visible = false;
            this.Text_cb_series.SelectedIndexChanged += new System.EventHandler(this.Text_cb_series_SelectedIndexChanged);
            // 
            // Text_cb_datasource
            // 
            this.Text_cb_datasource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            this.Text_cb_datasource.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Text_cb_datasource.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_cb_datasource.FormattingEnabled = true;
            this.Text_cb_datasource.Items.AddRange(new object[] {
            "Manual",
            "Series"});

            this.Text_cb_datasource.Location = new System.Drawing.Point(109, 4);
            this.Text_cb_datasource.Name = "Text_cb_datasource";
            this.Text_cb_datasource.Size = new System.Drawing.Size(37, 23);
            this.Text_cb_datasource.TabIndex = 14;
            this.Text_cb_datasource.Visible = false;
            this.Text_cb_datasource.SelectedIndexChanged += new System.EventHandler(this.Text_cb_datasource_SelectedIndexChanged);
            // 
            // Textediting_tbpnl_formating
            // 
            this.Textediting_tbpnl_formating.BackColor = System.Drawing.Color.Transparent;
            this.Textediting_tbpnl_formating.BaseColor = System.Drawing.Color.FromArgb(215, 227, 242);

			this.Textediting_tbpnl_formating.BaseColorOn = System.Drawing.Color.FromArgb(215, 227, 242);

            this.Textediting_tbpnl_formating.Caption = "Border";
            this.Textediting_tbpnl_formating.Controls.Add(this.Text_cb_bordersize);
            this.Textediting_tbpnl_formating.Controls.Add(this.toolStrip_txt_border);
            this.Textediting_tbpnl_formating.Controls.Add(this.toolStrip_txt_align);

            this.Textediting_tbpnl_formating.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);

			this.Textediting_tbpnl_formating.Location = new System.Drawing.Point(534, 2);

            this.Textediting_tbpnl_formating.Name = "Textediting_tbpnl_formating";
            this.Textediting_tbpnl_formating.Opacity = 255;

			this.Textediting_tbpnl_formating.Size = new System.Drawing.Size(143, 100);

            this.Textediting_tbpnl_formating.Speed = 1;
            this.Textediting_tbpnl_formating.TabIndex = 2;
            // 
            // Text_cb_bordersize
            // 
            this.Text_cb_bordersize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            this.Text_cb_bordersize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Text_cb_bordersize.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_cb_bordersize.FormattingEnabled = true;
            this.Text_cb_bordersize.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.Text_cb_bordersize.Location = new System.Drawing.Point(95, 36);
            this.Text_cb_bordersize.Name = "Text_cb_bordersize";
            this.Text_cb_bordersize.Size = new System.Drawing.Size(39, 23);
            this.Text_cb_bordersize.TabIndex = 13;
            this.Text_cb_bordersize.Tag = "Border Size";
            this.Text_cb_bordersize.SelectedIndexChanged += new System.EventHandler(this.Text_cb_bordersize_SelectedIndexChanged);
            this.Text_cb_bordersize.MouseHover += new System.EventHandler(this.Text_cb_bordersize_MouseHover);
            // 
            // toolStrip_txt_border
            // 
            this.toolStrip_txt_border.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_txt_border.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_txt_border.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Text_tsddr_border,
            this.toolStripSeparator10,
            this.Text_tsddr_bordercolor});
            this.toolStrip_txt_border.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_txt_border.Location = new System.Drawing.Point(9, 36);
            this.toolStrip_txt_border.Name = "toolStrip_txt_border";
            this.toolStrip_txt_border.Size = new System.Drawing.Size(84, 23);
            this.toolStrip_txt_border.TabIndex = 11;
            this.toolStrip_txt_border.Text = "toolStrip13";
            // 
            // Text_tsddr_border
            // 
            this.Text_tsddr_border.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Text_tsddr_border.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_menu_solid,
            this.ts_menu_Dash,
            this.ts_menu_Dot,
            this.ts_menu_DashDot,
            this.ts_menu_DashDotDot,
            this.noBorderToolStripMenuItem});
            this.Text_tsddr_border.Image = ((System.Drawing.Image)(resources.GetObject("Text_tsddr_border.Image")));
            this.Text_tsddr_border.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Text_tsddr_border.Name = "Text_tsddr_border";
            this.Text_tsddr_border.Size = new System.Drawing.Size(29, 20);
            this.Text_tsddr_border.Tag = "Border Type";
            this.Text_tsddr_border.Text = "toolStripDropDownButton2";
            this.Text_tsddr_border.ToolTipText = "Border Type";
            this.Text_tsddr_border.Click += new System.EventHandler(this.Text_tsddr_border_Click);
            this.Text_tsddr_border.MouseHover += new System.EventHandler(this.Text_tsddr_border_MouseHover);
            // 
            // ts_menu_solid
            // 
            this.ts_menu_solid.Name = "ts_menu_solid";
            this.ts_menu_solid.Size = new System.Drawing.Size(138, 22);
            this.ts_menu_solid.Text = "Solid";
            this.ts_menu_solid.Click += new System.EventHandler(this.ts_menu_solid_Click);
            this.ts_menu_solid.MouseHover += new System.EventHandler(this.ts_menu_solid_MouseHover);
            // 
            // ts_menu_Dash
            // 
            this.ts_menu_Dash.Name = "ts_menu_Dash";
            this.ts_menu_Dash.Size = new System.Drawing.Size(138, 22);
            this.ts_menu_Dash.Text = "Dash";
            this.ts_menu_Dash.Click += new System.EventHandler(this.ts_menu_Dash_Click);
            this.ts_menu_Dash.MouseHover += new System.EventHandler(this.ts_menu_Dash_MouseHover);
            // 
            // ts_menu_Dot
            // 
            this.ts_menu_Dot.Name = "ts_menu_Dot";
            this.ts_menu_Dot.Size = new System.Drawing.Size(138, 22);
            this.ts_menu_Dot.Text = "Dot";
            this.ts_menu_Dot.Click += new System.EventHandler(this.ts_menu_Dot_Click);
            this.ts_menu_Dot.MouseHover += new System.EventHandler(this.ts_menu_Dot_MouseHover);
            // 
            // ts_menu_DashDot
            // 
            this.ts_menu_DashDot.Name = "ts_menu_DashDot";
            this.ts_menu_DashDot.Size = new System.Drawing.Size(138, 22);
            this.ts_menu_DashDot.Text = "DashDot ";
            this.ts_menu_DashDot.Click += new System.EventHandler(this.ts_menu_DashDot_Click);
            this.ts_menu_DashDot.MouseHover += new System.EventHandler(this.ts_menu_DashDot_MouseHover);
            // 
            // ts_menu_DashDotDot
            // 
            this.ts_menu_DashDotDot.Name = "ts_menu_DashDotDot";
            this.ts_menu_DashDotDot.Size = new System.Drawing.Size(138, 22);
            this.ts_menu_DashDotDot.Text = "DashDotDot";
            this.ts_menu_DashDotDot.Click += new System.EventHandler(this.ts_menu_DashDotDot_Click);
            this.ts_menu_DashDotDot.MouseHover += new System.EventHandler(this.ts_menu_DashDotDot_MouseHover);
            // 
            // noBorderToolStripMenuItem
            // 
            this.noBorderToolStripMenuItem.Name = "noBorderToolStripMenuItem";
            this.noBorderToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.noBorderToolStripMenuItem.Text = "No Border";
            this.noBorderToolStripMenuItem.Click += new System.EventHandler(this.noBorderToolStripMenuItem_Click);
            this.noBorderToolStripMenuItem.MouseHover += new System.EventHandler(this.noBorderToolStripMenuItem_MouseHover);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 23);
            // 
            // Text_tsddr_bordercolor
            // 
            this.Text_tsddr_bordercolor.Color = System.Drawing.Color.White;
            this.Text_tsddr_bordercolor.folder = null;
            this.Text_tsddr_bordercolor.Image = global::Project_ID_Card_Part1.Properties.Resources.clr;
            this.Text_tsddr_bordercolor.ImageHeight = 16;
            this.Text_tsddr_bordercolor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Text_tsddr_bordercolor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Text_tsddr_bordercolor.ImageWidth = 32;
            this.Text_tsddr_bordercolor.img = global::Project_ID_Card_Part1.Properties.Resources.clr;
            this.Text_tsddr_bordercolor.Name = "Text_tsddr_bordercolor";
            this.Text_tsddr_bordercolor.Size = new System.Drawing.Size(48, 20);
            this.Text_tsddr_bordercolor.ToolTipText = "Border Color";
            this.Text_tsddr_bordercolor.ButtonClick += new System.EventHandler(this.Text_tsddr_bordercolor_ButtonClick);
            this.Text_tsddr_bordercolor.Click += new System.EventHandler(this.Text_tsddr_bordercolor_Click);
            this.Text_tsddr_bordercolor.MouseHover += new System.EventHandler(this.Text_tsddr_bordercolor_MouseHover);
            // 
            // toolStrip_txt_align
            // 
            this.toolStrip_txt_align.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_txt_align.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_txt_align.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Text_tsbtn_alignleft,
            this.toolStripSeparator14,
            this.Text_tsbtn_aligncenter,
            this.toolStripSeparator17,
            this.Text_tsbtn_alignRight,
            this.toolStripSeparator19});
            this.toolStrip_txt_align.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_txt_align.Location = new System.Drawing.Point(20, 20);
            this.toolStrip_txt_align.Name = "toolStrip_txt_align";
            this.toolStrip_txt_align.Size = new System.Drawing.Size(88, 23);
            this.toolStrip_txt_align.TabIndex = 12;
            this.toolStrip_txt_align.Text = "toolStrip14";
            this.toolStrip_txt_align.Visible = false;
            // 
            // Text_tsbtn_alignleft
            // 
            this.Text_tsbtn_alignleft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Text_tsbtn_alignleft.Image = ((System.Drawing.Image)(resources.GetObject("Text_tsbtn_alignleft.Image")));
            this.Text_tsbtn_alignleft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Text_tsbtn_alignleft.Name = "Text_tsbtn_alignleft";
            this.Text_tsbtn_alignleft.Size = new System.Drawing.Size(23, 20);
            this.Text_tsbtn_alignleft.Tag = "Align to Left";
            this.Text_tsbtn_alignleft.Text = "Align to Left";
            this.Text_tsbtn_alignleft.ToolTipText = "Align to Left";
            this.Text_tsbtn_alignleft.Click += new System.EventHandler(this.Text_tsbtn_alignleft_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 23);
            // 
            // Text_tsbtn_aligncenter
            // 
            this.Text_tsbtn_aligncenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Text_tsbtn_aligncenter.Image = ((System.Drawing.Image)(resources.GetObject("Text_tsbtn_aligncenter.Image")));
            this.Text_tsbtn_aligncenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Text_tsbtn_aligncenter.Name = "Text_tsbtn_aligncenter";
            this.Text_tsbtn_aligncenter.Size = new System.Drawing.Size(23, 20);
            this.Text_tsbtn_aligncenter.Tag = "Align to Center";
            this.Text_tsbtn_aligncenter.Text = "Align to Center";
            this.Text_tsbtn_aligncenter.Click += new System.EventHandler(this.Text_tsbtn_aligncenter_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 23);
            // 
            // Text_tsbtn_alignRight
            // 
            this.Text_tsbtn_alignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Text_tsbtn_alignRight.Image = ((System.Drawing.Image)(resources.GetObject("Text_tsbtn_alignRight.Image")));
            this.Text_tsbtn_alignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Text_tsbtn_alignRight.Name = "Text_tsbtn_alignRight";
            this.Text_tsbtn_alignRight.Size = new System.Drawing.Size(23, 20);
            this.Text_tsbtn_alignRight.Tag = "Align to Right";
            this.Text_tsbtn_alignRight.Text = "Align to Right";
            this.Text_tsbtn_alignRight.Click += new System.EventHandler(this.Text_tsbtn_alignRight_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 23);
            // 
            // Textediting_tbpnl_color
            // 
            this.Textediting_tbpnl_color.BackColor = System.Drawing.Color.Transparent;
            this.Textediting_tbpnl_color.BaseColor = System.Drawing.Color.FromArgb(215, 227, 242);

			this.Textediting_tbpnl_color.BaseColorOn = System.Drawing.Color.FromArgb(215, 227, 242);

            this.Textediting_tbpnl_color.Caption = "Text Color";
            this.Textediting_tbpnl_color.Controls.Add(this.label58);
            this.Textediting_tbpnl_color.Controls.Add(this.flowLayoutPanel_color);
            this.Textediting_tbpnl_color.Controls.Add(this.toolStrip_txt_clr);
            this.Textediting_tbpnl_color.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);

			this.Textediting_tbpnl_color.Location = new System.Drawing.Point(206, 2);

            this.Textediting_tbpnl_color.Name = "Textediting_tbpnl_color";
            this.Textediting_tbpnl_color.Opacity = 255;

			this.Textediting_tbpnl_color.Size = new System.Drawing.Size(190, 100);

            this.Textediting_tbpnl_color.Speed = 1;
            this.Textediting_tbpnl_color.TabIndex = 1;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(17, 54);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(99, 15);
            this.label58.TabIndex = 14;
            this.label58.Text = "Select more color";
            // 
            // flowLayoutPanel_color
            // 
            this.flowLayoutPanel_color.Location = new System.Drawing.Point(3, 6);
            this.flowLayoutPanel_color.Name = "flowLayoutPanel_color";
            this.flowLayoutPanel_color.Size = new System.Drawing.Size(184, 42);
            this.flowLayoutPanel_color.TabIndex = 13;
            this.flowLayoutPanel_color.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel_color_Paint);
            // 
            // toolStrip_txt_clr
            // 
            this.toolStrip_txt_clr.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_txt_clr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.themeColorPickerToolStripSplitButton1});
            this.toolStrip_txt_clr.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			
            this.toolStrip_txt_clr.Location = new System.Drawing.Point(127, 53);

            this.toolStrip_txt_clr.Name = "toolStrip_txt_clr";

			toolStrip_txt_clr.Size = new System.Drawing.Size(32, 22);
            
            this.toolStrip_txt_clr.TabIndex = 11;
            this.toolStrip_txt_clr.Text = "toolStrip11";
            // 
            // themeColorPickerToolStripSplitButton1
            // 
            this.themeColorPickerToolStripSplitButton1.Color = System.Drawing.Color.White;
            this.themeColorPickerToolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.themeColorPickerToolStripSplitButton1.folder = null;

			this.themeColorPickerToolStripSplitButton1.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);

            this.themeColorPickerToolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("themeColorPickerToolStripSplitButton1.Image")));
            this.themeColorPickerToolStripSplitButton1.ImageHeight = 16;
            this.themeColorPickerToolStripSplitButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.themeColorPickerToolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.themeColorPickerToolStripSplitButton1.ImageWidth = 32;
            this.themeColorPickerToolStripSplitButton1.img = ((System.Drawing.Image)(resources.GetObject("themeColorPickerToolStripSplitButton1.img")));
            this.themeColorPickerToolStripSplitButton1.Name = "themeColorPickerToolStripSplitButton1";

			themeColorPickerToolStripSplitButton1.Size = new System.Drawing.Size(31, 19);

            this.themeColorPickerToolStripSplitButton1.Text = "A";
            this.themeColorPickerToolStripSplitButton1.ToolTipText = "Text Color";
            this.themeColorPickerToolStripSplitButton1.ButtonClick += new System.EventHandler(this.themeColorPickerToolStripSplitButton1_ButtonClick);
            this.themeColorPickerToolStripSplitButton1.Click += new System.EventHandler(this.themeColorPickerToolStripSplitButton1_Click);
            this.themeColorPickerToolStripSplitButton1.MouseHover += new System.EventHandler(this.themeColorPickerToolStripSplitButton1_MouseHover);
            // 
            // Textediting_tbpnl_fontstyle
            // 
            this.Textediting_tbpnl_fontstyle.BackColor = System.Drawing.Color.Transparent;
            this.Textediting_tbpnl_fontstyle.BaseColor = System.Drawing.Color.FromArgb(215, 227, 242);

			this.Textediting_tbpnl_fontstyle.BaseColorOn = System.Drawing.Color.FromArgb(215, 227, 242);

            this.Textediting_tbpnl_fontstyle.Caption = "Font Style";
            this.Textediting_tbpnl_fontstyle.Controls.Add(this.panel10);
            this.Textediting_tbpnl_fontstyle.Controls.Add(this.Text_cb_fontsize);
            this.Textediting_tbpnl_fontstyle.Controls.Add(this.Text_cb_font);
            this.Textediting_tbpnl_fontstyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.Textediting_tbpnl_fontstyle.Location = new System.Drawing.Point(2, 2);
            this.Textediting_tbpnl_fontstyle.Name = "Textediting_tbpnl_fontstyle";
            this.Textediting_tbpnl_fontstyle.Opacity = 255;

			this.Textediting_tbpnl_fontstyle.Size = new System.Drawing.Size(200, 100);

            this.Textediting_tbpnl_fontstyle.Speed = 1;
            this.Textediting_tbpnl_fontstyle.TabIndex = 0;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.Text_toolStrip_fontstyle);
            this.panel10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel10.Location = new System.Drawing.Point(15, 51);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(177, 20);
            this.panel10.TabIndex = 8;
            // 
            // Text_toolStrip_fontstyle
            // 
            this.Text_toolStrip_fontstyle.Dock = System.Windows.Forms.DockStyle.None;
            this.Text_toolStrip_fontstyle.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Text_toolStrip_fontstyle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Text_tsbtn_bold,
            this.toolStripSeparator11,
            this.Text_tsbtn_italic,
            this.toolStripSeparator12,
            this.Text_tsbtn_underline,
            this.toolStripSeparator13});
            this.Text_toolStrip_fontstyle.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.Text_toolStrip_fontstyle.Location = new System.Drawing.Point(0, 0);
            this.Text_toolStrip_fontstyle.Name = "Text_toolStrip_fontstyle";
            this.Text_toolStrip_fontstyle.Size = new System.Drawing.Size(88, 23);
            this.Text_toolStrip_fontstyle.TabIndex = 0;
            this.Text_toolStrip_fontstyle.Text = "toolStrip9";
            // 
            // Text_tsbtn_bold
            // 
            this.Text_tsbtn_bold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;

            this.Text_tsbtn_bold.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_tsbtn_bold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Text_tsbtn_bold.Name = "Text_tsbtn_bold";
            this.Text_tsbtn_bold.Size = new System.Drawing.Size(23, 19);
            this.Text_tsbtn_bold.Text = "B";
            this.Text_tsbtn_bold.ToolTipText = "Bold";
            this.Text_tsbtn_bold.Click += new System.EventHandler(this.Text_tsbtn_bold_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 23);
            // 
            // Text_tsbtn_italic
            // 
            this.Text_tsbtn_italic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;

            this.Text_tsbtn_italic.Font = new System.Drawing.Font("Times New Roman", 9F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_tsbtn_italic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Text_tsbtn_italic.Name = "Text_tsbtn_italic";
            this.Text_tsbtn_italic.Size = new System.Drawing.Size(23, 19);
            this.Text_tsbtn_italic.Text = "I";
            this.Text_tsbtn_italic.ToolTipText = "Italic";
            this.Text_tsbtn_italic.Click += new System.EventHandler(this.Text_tsbtn_italic_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 23);
            // 
            // Text_tsbtn_underline
            // 
            this.Text_tsbtn_underline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;

            this.Text_tsbtn_underline.Font = new System.Drawing.Font("Times New Roman", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_tsbtn_underline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Text_tsbtn_underline.Name = "Text_tsbtn_underline";
            this.Text_tsbtn_underline.Size = new System.Drawing.Size(23, 19);
            this.Text_tsbtn_underline.Text = "U";
            this.Text_tsbtn_underline.ToolTipText = "UnderLine";
            this.Text_tsbtn_underline.Click += new System.EventHandler(this.Text_tsbtn_underline_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 23);
            // 
            // Text_cb_fontsize
            // 
            this.Text_cb_fontsize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            this.Text_cb_fontsize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Text_cb_fontsize.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_cb_fontsize.FormattingEnabled = true;
            this.Text_cb_fontsize.ItemHeight = 15;
            this.Text_cb_fontsize.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "48",
            "72"});
            this.Text_cb_fontsize.Location = new System.Drawing.Point(139, 22);
            this.Text_cb_fontsize.Name = "Text_cb_fontsize";
            this.Text_cb_fontsize.Size = new System.Drawing.Size(46, 23);
            this.Text_cb_fontsize.TabIndex = 7;
            this.Text_cb_fontsize.SelectedIndexChanged += new System.EventHandler(this.Text_cb_fontsize_SelectedIndexChanged);
            this.Text_cb_fontsize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_cb_fontsize_KeyUp);
            // 
            // Text_cb_font
            // 
            this.Text_cb_font.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.Text_cb_font.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_cb_font.FormattingEnabled = true;
            this.Text_cb_font.Location = new System.Drawing.Point(15, 22);
            this.Text_cb_font.Name = "Text_cb_font";
            this.Text_cb_font.Size = new System.Drawing.Size(121, 23);
            this.Text_cb_font.TabIndex = 6;
            this.Text_cb_font.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Text_cb_font_DrawItem);
            this.Text_cb_font.SelectedIndexChanged += new System.EventHandler(this.Text_cb_font_SelectedIndexChanged);
            this.Text_cb_font.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_cb_font_KeyUp);
            // 
            // tabStripPage3  image_editing   Control 
            // 
            this.tabStripPage3.AutoScroll = true;
            this.tabStripPage3.BaseColor = System.Drawing.Color.FromArgb(215, 227, 242);
            this.tabStripPage3.BaseColorOn = System.Drawing.Color.FromArgb(215, 227, 242);
            this.tabStripPage3.Caption = "";
            this.tabStripPage3.Controls.Add(this.tabPanel14);
            this.tabStripPage3.Controls.Add(this.Image_tab_pnl_datasource);
            this.tabStripPage3.Controls.Add(this.tabPanel13);
            this.tabStripPage3.Controls.Add(this.tabPanel12);
            this.tabStripPage3.Controls.Add(this.Imagediting_tbpnl_Clipboard);
            this.tabStripPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStripPage3.Location = new System.Drawing.Point(4, 0);
            this.tabStripPage3.Name = "tabStripPage3";
            this.tabStripPage3.Opacity = 255;
            this.tabStripPage3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tabStripPage3.Size = new System.Drawing.Size(1274, 102);
            this.tabStripPage3.Speed = 8;
            this.tabStripPage3.TabIndex = 2;
            // 
            // tabPanel14
            // 
            this.tabPanel14.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel14.BaseColor = System.Drawing.Color.FromArgb(215, 227, 242);

			this.tabPanel14.BaseColorOn = System.Drawing.Color.FromArgb(215, 227, 242);

            this.tabPanel14.Caption = "Alignment";
            this.tabPanel14.Controls.Add(this.label92);
            this.tabPanel14.Controls.Add(this.label91);
            this.tabPanel14.Controls.Add(this.label73);
            this.tabPanel14.Controls.Add(this.label72);
            this.tabPanel14.Controls.Add(this.label71);
            this.tabPanel14.Controls.Add(this.ribbonButton5);
            this.tabPanel14.Controls.Add(this.ribbonButton6);
            this.tabPanel14.Controls.Add(this.ribbonButton2);
            this.tabPanel14.Controls.Add(this.ribbonButton3);
            this.tabPanel14.Controls.Add(this.ribbonButton4);
            this.tabPanel14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel14.Location = new System.Drawing.Point(195, 2);
            this.tabPanel14.Name = "tabPanel14";
            this.tabPanel14.Opacity = 255;

			this.tabPanel14.Size = new System.Drawing.Size(494, 100);

            this.tabPanel14.Speed = 1;
            this.tabPanel14.TabIndex = 4;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

			this.label92.Location = new System.Drawing.Point(395, 56);

            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(83, 13);
            this.label92.TabIndex = 9;
            this.label92.Text = "Flip Horizontal";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.Location = new System.Drawing.Point(307, 56);

            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(66, 13);
            this.label91.TabIndex = 8;
            this.label91.Text = "Flip Vertical";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

			this.label73.Location = new System.Drawing.Point(224, 56);

            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(62, 13);
            this.label73.TabIndex = 7;
            this.label73.Text = "Rotate 180";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

			this.label72.Location = new System.Drawing.Point(125, 56);

            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(78, 13);
            this.label72.TabIndex = 6;
            this.label72.Text = "Rotate Left 90";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(17, 56);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(87, 13);
            this.label71.TabIndex = 5;
            this.label71.Text = "Rotate Right 90";
            // 
            // ribbonButton5
            // 
            this.ribbonButton5.AutoSize = true;
            this.ribbonButton5.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ribbonButton5.filename = null;
            this.ribbonButton5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.ribbonButton5.FlatAppearance.BorderSize = 0;
            this.ribbonButton5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.ribbonButton5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.ribbonButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton5.folder = null;
            this.ribbonButton5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonButton5.Image = global::Project_ID_Card_Part1.Properties.Resources.flip_vertical;
            this.ribbonButton5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton5.img = global::Project_ID_Card_Part1.Properties.Resources.flip_vertical;
            this.ribbonButton5.img_back = null;
            this.ribbonButton5.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click;
            this.ribbonButton5.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton5.InfoColor = System.Drawing.Color.FromArgb(201, 217, 239);
            this.ribbonButton5.InfoComment = "Flip Vertical";
            this.ribbonButton5.InfoImage = "";
            this.ribbonButton5.InfoTitle = "Flip Vertical";

			this.ribbonButton5.Location = new System.Drawing.Point(317, 11);

            this.ribbonButton5.Name = "ribbonButton5";
            this.ribbonButton5.Size = new System.Drawing.Size(42, 42);
            this.ribbonButton5.TabIndex = 4;
            this.ribbonButton5.UseVisualStyleBackColor = true;
            this.ribbonButton5.Click += new System.EventHandler(this.ribbonButton5_Click);
            this.ribbonButton5.MouseHover += new System.EventHandler(this.ribbonButton5_MouseHover);
            // 
            // ribbonButton6
            // 
			this.ribbonButton6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;

            this.ribbonButton6.AutoSize = true;
            this.ribbonButton6.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ribbonButton6.filename = null;
            this.ribbonButton6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.ribbonButton6.FlatAppearance.BorderSize = 0;
            this.ribbonButton6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.ribbonButton6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.ribbonButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton6.folder = null;
            this.ribbonButton6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonButton6.Image = global::Project_ID_Card_Part1.Properties.Resources.flip_horizontal;
            this.ribbonButton6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton6.img = global::Project_ID_Card_Part1.Properties.Resources.flip_horizontal;
            this.ribbonButton6.img_back = null;
            this.ribbonButton6.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click;
            this.ribbonButton6.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton6.InfoColor = System.Drawing.Color.FromArgb(201, 217, 239);
            this.ribbonButton6.InfoComment = "Flip Horizontal";
            this.ribbonButton6.InfoImage = "";
            this.ribbonButton6.InfoTitle = "Flip Horizontal";

			this.ribbonButton6.Location = new System.Drawing.Point(414, 11);

            this.ribbonButton6.Name = "ribbonButton6";
            this.ribbonButton6.Size = new System.Drawing.Size(42, 48);
            this.ribbonButton6.TabIndex = 3;
            this.ribbonButton6.UseVisualStyleBackColor = true;
            this.ribbonButton6.Click += new System.EventHandler(this.ribbonButton6_Click);
            this.ribbonButton6.MouseHover += new System.EventHandler(this.ribbonButton6_MouseHover);
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.AutoSize = true;
            this.ribbonButton2.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ribbonButton2.filename = null;
            this.ribbonButton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.ribbonButton2.FlatAppearance.BorderSize = 0;
            this.ribbonButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.ribbonButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.ribbonButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton2.folder = null;
            this.ribbonButton2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonButton2.Image = global::Project_ID_Card_Part1.Properties.Resources.rotate_right_90;
            this.ribbonButton2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.ribbonButton2.img = global::Project_ID_Card_Part1.Properties.Resources.rotate_right_90;

			this.ribbonButton2.img_back = null;
            this.ribbonButton2.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click;
            this.ribbonButton2.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton2.InfoColor = System.Drawing.Color.FromArgb(201, 217, 239);
            this.ribbonButton2.InfoComment = "Rotate Right 90";
            this.ribbonButton2.InfoImage = "";
            this.ribbonButton2.InfoTitle = "Rotate Right 90";

			this.ribbonButton2.Location = new System.Drawing.Point(32, 11);

            this.ribbonButton2.Name = "ribbonButton2";
            this.ribbonButton2.Size = new System.Drawing.Size(42, 42);
            this.ribbonButton2.TabIndex = 2;
            this.ribbonButton2.UseVisualStyleBackColor = true;
            this.ribbonButton2.Click += new System.EventHandler(this.ribbonButton2_Click);
            this.ribbonButton2.MouseHover += new System.EventHandler(this.ribbonButton2_MouseHover);
            // 
            // ribbonButton3
            // 
            this.ribbonButton3.AutoSize = true;
            this.ribbonButton3.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ribbonButton3.filename = null;
            this.ribbonButton3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.ribbonButton3.FlatAppearance.BorderSize = 0;
            this.ribbonButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.ribbonButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.ribbonButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton3.folder = null;
            this.ribbonButton3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonButton3.Image = global::Project_ID_Card_Part1.Properties.Resources.rotate_left_90;
            this.ribbonButton3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.ribbonButton3.img = global::Project_ID_Card_Part1.Properties.Resources.rotate_left_90;

			this.ribbonButton3.img_back = null;
            this.ribbonButton3.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click;
            this.ribbonButton3.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton3.InfoColor = System.Drawing.Color.FromArgb(201, 217, 239);
            this.ribbonButton3.InfoComment = "Rotate Left 90";
            this.ribbonButton3.InfoImage = "";
            this.ribbonButton3.InfoTitle = "Rotate Left 90";

			this.ribbonButton3.Location = new System.Drawing.Point(135, 11);

            this.ribbonButton3.Name = "ribbonButton3";
            this.ribbonButton3.Size = new System.Drawing.Size(42, 42);
            this.ribbonButton3.TabIndex = 1;
            this.ribbonButton3.UseVisualStyleBackColor = true;
            this.ribbonButton3.Click += new System.EventHandler(this.ribbonButton3_Click);
            this.ribbonButton3.MouseHover += new System.EventHandler(this.ribbonButton3_MouseHover);
            // 
            // ribbonButton4
            // 
			this.ribbonButton4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;

            this.ribbonButton4.AutoSize = true;
            this.ribbonButton4.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ribbonButton4.filename = null;
            this.ribbonButton4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.ribbonButton4.FlatAppearance.BorderSize = 0;
            this.ribbonButton4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.ribbonButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.ribbonButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton4.folder = null;
            this.ribbonButton4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			 this.ribbonButton4.Image = global::Project_ID_Card_Part1.Properties.Resources.rotate_180;

			this.ribbonButton4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.ribbonButton4.img = global::Project_ID_Card_Part1.Properties.Resources.rotate_180;
			this.ribbonButton4.img_back = null;
			this.ribbonButton4.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click;
			this.ribbonButton4.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton4.InfoColor = System.Drawing.Color.FromArgb(201, 217, 239);
            this.ribbonButton4.InfoComment = "Rotate 180";
            this.ribbonButton4.InfoImage = "";
            this.ribbonButton4.InfoTitle = "Rotate 180";

			this.ribbonButton4.Location = new System.Drawing.Point(226, 11);

            this.ribbonButton4.Name = "ribbonButton4";
            this.ribbonButton4.Size = new System.Drawing.Size(42, 48);
            this.ribbonButton4.TabIndex = 0;
            this.ribbonButton4.UseVisualStyleBackColor = true;
            this.ribbonButton4.Click += new System.EventHandler(this.ribbonButton4_Click);
            this.ribbonButton4.MouseHover += new System.EventHandler(this.ribbonButton4_MouseHover);
            // 
            // Image_tab_pnl_datasource
            // 
            this.Image_tab_pnl_datasource.BackColor = System.Drawing.Color.Transparent;
            this.Image_tab_pnl_datasource.BaseColor = System.Drawing.Color.FromArgb(215, 227, 242);

			this.Image_tab_pnl_datasource.BaseColorOn = System.Drawing.Color.FromArgb(215, 227, 242);

            this.Image_tab_pnl_datasource.Caption = "Selected Data Source";
            this.Image_tab_pnl_datasource.Controls.Add(this.label_IMG_Data_Source);
            this.Image_tab_pnl_datasource.Controls.Add(this.label_invalid_img);
            this.Image_tab_pnl_datasource.Controls.Add(this.image_cb_excel_row);
            this.Image_tab_pnl_datasource.Controls.Add(this.image_cb_excel_col);
            this.Image_tab_pnl_datasource.Controls.Add(this.label_ds_image_series);
            this.Image_tab_pnl_datasource.Controls.Add(this.imageediting_btn_view);
            this.Image_tab_pnl_datasource.Controls.Add(this.imageediting_cb_series);
            this.Image_tab_pnl_datasource.Controls.Add(this.imageediting_cb_selectsource);
            this.Image_tab_pnl_datasource.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);

			this.Image_tab_pnl_datasource.Location = new System.Drawing.Point(694, 2);

            this.Image_tab_pnl_datasource.Name = "Image_tab_pnl_datasource";
            this.Image_tab_pnl_datasource.Opacity = 255;

			this.Image_tab_pnl_datasource.Size = new System.Drawing.Size(170, 100);

            this.Image_tab_pnl_datasource.Speed = 1;
            this.Image_tab_pnl_datasource.TabIndex = 3;
            this.Image_tab_pnl_datasource.Visible = false;
            // 
            // label_IMG_Data_Source
            // 
            this.label_IMG_Data_Source.BackColor = System.Drawing.Color.Transparent;
            this.label_IMG_Data_Source.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_IMG_Data_Source.ForeColor = System.Drawing.Color.DimGray;

			this.label_IMG_Data_Source.Location = new System.Drawing.Point(80, 33);

            this.label_IMG_Data_Source.Name = "label_IMG_Data_Source";
        }
        #endregion
    }
}
