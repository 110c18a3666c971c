/*
 * Continues Form1's designer setup for card fill, border, draw-tool and line properties.
 */
namespace Project_ID_Card_Part1
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart7()
        {
            this.card_cb_lmglayout.Name = "card_cb_lmglayout";
            this.card_cb_lmglayout.Size = new System.Drawing.Size(137, 21);
            this.card_cb_lmglayout.TabIndex = 46;
            this.card_cb_lmglayout.SelectedIndexChanged += new System.EventHandler(this.card_cb_lmglayout_SelectedIndexChanged);
            // 
            // card_rb_gradient
            // 
            this.card_rb_gradient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); this.card_rb_gradient.AutoSize = true;
            this.card_rb_gradient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.card_rb_gradient.Location = new System.Drawing.Point(3, 40);
            this.card_rb_gradient.Name = "card_rb_gradient";
            this.card_rb_gradient.Size = new System.Drawing.Size(65, 17);
            this.card_rb_gradient.TabIndex = 19;
            this.card_rb_gradient.Text = "Gradient";
            this.card_rb_gradient.UseVisualStyleBackColor = true;
            this.card_rb_gradient.CheckedChanged += new System.EventHandler(this.card_rb_gradient_CheckedChanged);
            // 
            // card_btn_browse
            // 
            this.card_btn_browse.Location = new System.Drawing.Point(58, 215);
            this.card_btn_browse.Name = "card_btn_browse";
            this.card_btn_browse.Size = new System.Drawing.Size(70, 23);
            this.card_btn_browse.TabIndex = 43;
            this.card_btn_browse.Text = "Browse";
            this.card_btn_browse.UseVisualStyleBackColor = true;
            this.card_btn_browse.Click += new System.EventHandler(this.card_btn_browse_Click);
            // 
            // card_btn_startcolor
            // 
            this.card_btn_startcolor.Location = new System.Drawing.Point(98, 60);
            this.card_btn_startcolor.Name = "card_btn_startcolor";
            this.card_btn_startcolor.Size = new System.Drawing.Size(40, 23);
            this.card_btn_startcolor.TabIndex = 22;
            this.card_btn_startcolor.Text = "...";
            this.card_btn_startcolor.UseVisualStyleBackColor = true;
            this.card_btn_startcolor.Click += new System.EventHandler(this.card_btn_startcolor_Click);

            // 
            // card_nm_gradientmode
            // 
            this.card_nm_gradientmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.card_nm_gradientmode.FormattingEnabled = true;
            this.card_nm_gradientmode.Location = new System.Drawing.Point(122, 37);
            this.card_nm_gradientmode.Name = "card_nm_gradientmode";
            this.card_nm_gradientmode.Size = new System.Drawing.Size(137, 21);
            this.card_nm_gradientmode.TabIndex = 39;
            this.card_nm_gradientmode.SelectedIndexChanged += new System.EventHandler(this.card_nm_gradientmode_SelectedIndexChanged_1);
            // 
            // card_btn_solidcolor
            // 
            this.card_btn_solidcolor.Location = new System.Drawing.Point(123, 5);
            this.card_btn_solidcolor.Name = "card_btn_solidcolor";
            this.card_btn_solidcolor.Size = new System.Drawing.Size(40, 23);
            this.card_btn_solidcolor.TabIndex = 18;
            this.card_btn_solidcolor.Text = "...";
            this.card_btn_solidcolor.UseVisualStyleBackColor = true;
            this.card_btn_solidcolor.Click += new System.EventHandler(this.card_btn_solidcolor_Click);
            // 
            // card_txt_imgpath
            // 
            this.card_txt_imgpath.Location = new System.Drawing.Point(60, 176);
            this.card_txt_imgpath.Multiline = true;
            this.card_txt_imgpath.Name = "card_txt_imgpath";
            this.card_txt_imgpath.ReadOnly = true;
            this.card_txt_imgpath.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.card_txt_imgpath.Size = new System.Drawing.Size(202, 33);
            this.card_txt_imgpath.TabIndex = 42;
            // 
            // label67
            //

            this.label67.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(152, 64);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(29, 13);
            this.label67.TabIndex = 23;
            this.label67.Text = "End:";
            // 
            // label77
            //

            this.label77.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(81, 153);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(42, 13);
            this.label77.TabIndex = 45;
            this.label77.Text = "Layout:";
            // 
            // card_txt_startcolor
            // 
            this.card_txt_startcolor.BackColor = System.Drawing.Color.White;
            this.card_txt_startcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.card_txt_startcolor.Enabled = false;
            this.card_txt_startcolor.Location = new System.Drawing.Point(66, 61);
            this.card_txt_startcolor.Name = "card_txt_startcolor";
            this.card_txt_startcolor.Size = new System.Drawing.Size(30, 20);
            this.card_txt_startcolor.TabIndex = 21;
            this.card_txt_startcolor.Click += new System.EventHandler(this.card_btn_startcolor_Click);
            // 
            // label64
            // 
            this.label64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(26, 172);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(32, 13);
            this.label64.TabIndex = 41;
            this.label64.Text = "Path:";
            // 
            // card_txt_endcolor
            // 
            this.card_txt_endcolor.BackColor = System.Drawing.Color.White;
            this.card_txt_endcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.card_txt_endcolor.Enabled = false;
            this.card_txt_endcolor.Location = new System.Drawing.Point(187, 61);
            this.card_txt_endcolor.Name = "card_txt_endcolor";
            this.card_txt_endcolor.Size = new System.Drawing.Size(30, 20);
            this.card_txt_endcolor.TabIndex = 24;
            this.card_txt_endcolor.Click += new System.EventHandler(this.card_btn_endcolor_Click);
            // 
            // card_rb_image
            // 
            this.card_rb_image.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); this.card_rb_image.AutoSize = true;
            this.card_rb_image.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.card_rb_image.Location = new System.Drawing.Point(3, 149);
            this.card_rb_image.Name = "card_rb_image";
            this.card_rb_image.Size = new System.Drawing.Size(54, 17);
            this.card_rb_image.TabIndex = 38;
            this.card_rb_image.Text = "Image";
            this.card_rb_image.UseVisualStyleBackColor = true;
            this.card_rb_image.CheckedChanged += new System.EventHandler(this.card_rb_image_CheckedChanged);
            // 
            // card_txt_pencolor
            // 
            this.card_txt_pencolor.BackColor = System.Drawing.Color.White;
            this.card_txt_pencolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.card_txt_pencolor.Enabled = false;
            this.card_txt_pencolor.Location = new System.Drawing.Point(66, 119);
            this.card_txt_pencolor.Name = "card_txt_pencolor";
            this.card_txt_pencolor.Size = new System.Drawing.Size(30, 20);
            this.card_txt_pencolor.TabIndex = 30;
            this.card_txt_pencolor.Click += new System.EventHandler(this.card_btn_pencolor_Click);
            // 
            // label69
            // 
            this.label69.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(81, 96);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(33, 13);
            this.label69.TabIndex = 36;
            this.label69.Text = "Style:";
            // 
            // label70
            // 
            this.label70.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(29, 122);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(29, 13);
            this.label70.TabIndex = 29;
            this.label70.Text = "Pen:";
            // 
            // card_cb_hatchstyle
            // 
            this.card_cb_hatchstyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.card_cb_hatchstyle.FormattingEnabled = true;
            this.card_cb_hatchstyle.Location = new System.Drawing.Point(122, 94);
            this.card_cb_hatchstyle.Name = "card_cb_hatchstyle";
            this.card_cb_hatchstyle.Size = new System.Drawing.Size(137, 21);
            this.card_cb_hatchstyle.TabIndex = 35;
            this.card_cb_hatchstyle.DropDown += new System.EventHandler(this.card_cb_hatchstyle_DropDown);
            this.card_cb_hatchstyle.SelectedIndexChanged += new System.EventHandler(this.card_cb_hatchstyle_SelectedIndexChanged);
            // 
            // card_txt_solidcolor
            // 
            this.card_txt_solidcolor.BackColor = System.Drawing.Color.White;
            this.card_txt_solidcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.card_txt_solidcolor.Enabled = false;
            this.card_txt_solidcolor.Location = new System.Drawing.Point(89, 5);
            this.card_txt_solidcolor.Name = "card_txt_solidcolor";
            this.card_txt_solidcolor.Size = new System.Drawing.Size(30, 20);
            this.card_txt_solidcolor.TabIndex = 17;
            this.card_txt_solidcolor.TextChanged += new System.EventHandler(this.card_txt_solidcolor_TextChanged);
            this.card_txt_solidcolor.Click += new System.EventHandler(this.card_btn_solidcolor_Click);
            // 
            // label68
            // 
            this.label68.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(152, 125);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(35, 13);
            this.label68.TabIndex = 32;
            this.label68.Text = "Back:";
            // 
            // card_btn_endcolor
            // 
            this.card_btn_endcolor.Location = new System.Drawing.Point(220, 60);
            this.card_btn_endcolor.Name = "card_btn_endcolor";
            this.card_btn_endcolor.Size = new System.Drawing.Size(40, 23);
            this.card_btn_endcolor.TabIndex = 25;
            this.card_btn_endcolor.Text = "...";
            this.card_btn_endcolor.UseVisualStyleBackColor = true;
            this.card_btn_endcolor.Click += new System.EventHandler(this.card_btn_endcolor_Click);
            // 
            // card_txt_backcolor
            // 
            this.card_txt_backcolor.BackColor = System.Drawing.Color.White;
            this.card_txt_backcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.card_txt_backcolor.Enabled = false;
            this.card_txt_backcolor.Location = new System.Drawing.Point(187, 119);
            this.card_txt_backcolor.Name = "card_txt_backcolor";
            this.card_txt_backcolor.Size = new System.Drawing.Size(30, 20);
            this.card_txt_backcolor.TabIndex = 33;
            this.card_txt_backcolor.Click += new System.EventHandler(this.card_btn_backcolor_Click);
            // 
            // label65
            // 
            this.label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(29, 64);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(32, 13);
            this.label65.TabIndex = 20;
            this.label65.Text = "Start:";
            // 
            // label66
            // 
            this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(81, 40);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(33, 13);
            this.label66.TabIndex = 26;
            this.label66.Text = "Style:";
            // 
            // card_btn_pencolor
            // 
            this.card_btn_pencolor.Location = new System.Drawing.Point(98, 118);
            this.card_btn_pencolor.Name = "card_btn_pencolor";
            this.card_btn_pencolor.Size = new System.Drawing.Size(40, 23);
            this.card_btn_pencolor.TabIndex = 31;
            this.card_btn_pencolor.Text = "...";
            this.card_btn_pencolor.UseVisualStyleBackColor = true;
            this.card_btn_pencolor.Click += new System.EventHandler(this.card_btn_pencolor_Click);
            // 
            // card_btn_backcolor
            // 
            this.card_btn_backcolor.Location = new System.Drawing.Point(220, 118);
            this.card_btn_backcolor.Name = "card_btn_backcolor";
            this.card_btn_backcolor.Size = new System.Drawing.Size(40, 23);
            this.card_btn_backcolor.TabIndex = 34;
            this.card_btn_backcolor.Text = "...";
            this.card_btn_backcolor.UseVisualStyleBackColor = true;
            this.card_btn_backcolor.Click += new System.EventHandler(this.card_btn_backcolor_Click);
            // 
            // tabPage_card_border
            // 
            this.tabPage_card_border.AutoScroll = true;

            this.tabPage_card_border.Controls.Add(this.groupBox31);
            this.tabPage_card_border.Location = new System.Drawing.Point(4, 22);
            this.tabPage_card_border.Name = "tabPage_card_border";
            this.tabPage_card_border.Size = new System.Drawing.Size(338, 552);
            this.tabPage_card_border.TabIndex = 3;
            this.tabPage_card_border.Text = "Card Border";
            this.tabPage_card_border.UseVisualStyleBackColor = true;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.comboBox_card_border_wdt);
            this.groupBox31.Controls.Add(this.label74);
            this.groupBox31.Controls.Add(this.numericUpDown19);
            this.groupBox31.Controls.Add(this.checkBox_card_border);
            this.groupBox31.Controls.Add(this.textBox_card_border_clr);
            this.groupBox31.Controls.Add(this.label84);
            this.groupBox31.Controls.Add(this.button7);
            this.groupBox31.Controls.Add(this.label85);
            this.groupBox31.Location = new System.Drawing.Point(10, 11);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(241, 141);
            this.groupBox31.TabIndex = 46;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Card Border";
            // 
            // comboBox_card_border_wdt
            // 
            this.comboBox_card_border_wdt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_card_border_wdt.Enabled = false;
            this.comboBox_card_border_wdt.FormattingEnabled = true;
            this.comboBox_card_border_wdt.Location = new System.Drawing.Point(119, 101);
            this.comboBox_card_border_wdt.Name = "comboBox_card_border_wdt";
            this.comboBox_card_border_wdt.Size = new System.Drawing.Size(104, 21);
            this.comboBox_card_border_wdt.TabIndex = 36;
            this.comboBox_card_border_wdt.SelectedIndexChanged += new System.EventHandler(this.comboBox14_SelectedIndexChanged_1);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(41, 104);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(67, 13);
            this.label74.TabIndex = 35;
            this.label74.Text = "Border Style:";
            // 
            // numericUpDown19
            // 
            this.numericUpDown19.Enabled = false;
            this.numericUpDown19.Location = new System.Drawing.Point(120, 75);
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.Size = new System.Drawing.Size(104, 20);
            this.numericUpDown19.TabIndex = 38;
            this.numericUpDown19.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown19.ValueChanged += new System.EventHandler(this.numericUpDown19_ValueChanged_1);
            // *Added the Event Key up to this.numericUpDown19_KeyUp() Method.*
            this.numericUpDown19.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown19_KeyUp);
            // 
            // checkBox_card_border
            // 
            this.checkBox_card_border.AutoSize = true;
            this.checkBox_card_border.Location = new System.Drawing.Point(26, 26);
            this.checkBox_card_border.Name = "checkBox_card_border";
            this.checkBox_card_border.Size = new System.Drawing.Size(87, 17);
            this.checkBox_card_border.TabIndex = 17;
            this.checkBox_card_border.Text = "Show Border";
            this.checkBox_card_border.UseVisualStyleBackColor = true;
            this.checkBox_card_border.CheckedChanged += new System.EventHandler(this.checkBox16_CheckedChanged);
            // 
            // textBox_card_border_clr
            // 
            this.textBox_card_border_clr.BackColor = System.Drawing.Color.Black;
            this.textBox_card_border_clr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_card_border_clr.Enabled = false;
            this.textBox_card_border_clr.Location = new System.Drawing.Point(120, 50);
            this.textBox_card_border_clr.Name = "textBox_card_border_clr";
            this.textBox_card_border_clr.Size = new System.Drawing.Size(55, 20);
            this.textBox_card_border_clr.TabIndex = 33;
            this.textBox_card_border_clr.TextChanged += new System.EventHandler(this.textBox21_TextChanged);
            this.textBox_card_border_clr.Click += new System.EventHandler(button7_Click);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(41, 54);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(68, 13);
            this.label84.TabIndex = 32;
            this.label84.Text = "Border Color:";
            // 
            // button7
            // 
            this.button7.Enabled = false;
            this.button7.Location = new System.Drawing.Point(181, 50);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(43, 21);
            this.button7.TabIndex = 34;
            this.button7.Text = "...";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);

            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(41, 79);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(72, 13);
            this.label85.TabIndex = 37;
            this.label85.Text = "Border Width:";
            // 
            // Notification_Panel
            // 
            this.Notification_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));

            this.Notification_Panel.Controls.Add(this.button_View_Properties);
            this.Notification_Panel.Controls.Add(this.Notification_label);
            this.Notification_Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Notification_Panel.Location = new System.Drawing.Point(0, 894);
            this.Notification_Panel.Name = "Notification_Panel";
            this.Notification_Panel.Size = new System.Drawing.Size(329, 45);
            this.Notification_Panel.TabIndex = 68;
            this.Notification_Panel.Visible = false;


            // 
            // button_View_Properties
            // 
            this.button_View_Properties.AutoSize = true;
            this.button_View_Properties.Location = new System.Drawing.Point(15, 82);
            this.button_View_Properties.Name = "button_View_Properties";
            this.button_View_Properties.Size = new System.Drawing.Size(90, 23);
            this.button_View_Properties.TabIndex = 33;
            this.button_View_Properties.Text = "View Properties";
            this.button_View_Properties.UseVisualStyleBackColor = true;
            this.button_View_Properties.Visible = false;
            this.button_View_Properties.Click += new System.EventHandler(this.button_View_Properties_Click);
            // 
            // Notification_label
            // 
            this.Notification_label.AutoSize = true;
            this.Notification_label.BackColor = System.Drawing.Color.White;
            this.Notification_label.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Notification_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Notification_label.Location = new System.Drawing.Point(11, 21);
            this.Notification_label.Name = "Notification_label";
            this.Notification_label.Size = new System.Drawing.Size(155, 20);
            this.Notification_label.TabIndex = 32;
            this.Notification_label.Text = "No Property to show.";
            this.Notification_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            // 
            // DrawToolProperties_TabControl
            // 
            this.DrawToolProperties_TabControl.Controls.Add(this.tabPage8);

            this.DrawToolProperties_TabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DrawToolProperties_TabControl.Location = new System.Drawing.Point(0, 382);
            this.DrawToolProperties_TabControl.Name = "DrawToolProperties_TabControl";
            this.DrawToolProperties_TabControl.SelectedIndex = 0;
            this.DrawToolProperties_TabControl.Size = new System.Drawing.Size(329, 512);
            this.DrawToolProperties_TabControl.TabIndex = 63;
            this.DrawToolProperties_TabControl.Visible = false;
            // 
            // tabPage8
            //
            this.tabPage8.AutoScroll = true;
            this.tabPage8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));

            this.tabPage8.Controls.Add(this.groupBox20);
            this.tabPage8.Controls.Add(this.groupBox19);
            this.tabPage8.Controls.Add(this.groupBox18);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(321, 486);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "General Settings";
            // 
            // groupBox20
            //

            this.groupBox20.Controls.Add(this.label54);
            this.groupBox20.Controls.Add(this.Drawtools_txt_backcolor);
            this.groupBox20.Controls.Add(this.Drawtools_txt_pencolor);
            this.groupBox20.Controls.Add(this.Drawtools_txt_Endcolor);
            this.groupBox20.Controls.Add(this.Drawtools_txt_startcolor);
            this.groupBox20.Controls.Add(this.Drawtools_txt_fillcolor);
            this.groupBox20.Controls.Add(this.Drawtools_cb_fillstyle);
            this.groupBox20.Controls.Add(this.label30);
            this.groupBox20.Controls.Add(this.label31);
            this.groupBox20.Controls.Add(this.Drawtools_btn_backcolor);
            this.groupBox20.Controls.Add(this.Drawtools_btn_pencolor);
            this.groupBox20.Controls.Add(this.Drawtools_rb_fillstyle);
            this.groupBox20.Controls.Add(this.label32);
            this.groupBox20.Controls.Add(this.label33);
            this.groupBox20.Controls.Add(this.label34);
            this.groupBox20.Controls.Add(this.Drawtools_btn_endcolor);
            this.groupBox20.Controls.Add(this.Drawtools_btn_startcolor);
            this.groupBox20.Controls.Add(this.Drawtools_btn_fillcolor);
            this.groupBox20.Controls.Add(this.Drawtools_rb_fillgrad);
            this.groupBox20.Controls.Add(this.Drawtools_rb_fillcolor);
            this.groupBox20.Controls.Add(this.Drawtools_rb_none);
            this.groupBox20.Location = new System.Drawing.Point(9, 93);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(291, 238);
            this.groupBox20.TabIndex = 48;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Fill Option";
            // 
            // label54
            //

            this.label54.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(62, 163);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(66, 13);
            this.label54.TabIndex = 52;
            this.label54.Text = "Select Style:";
            // 
            // Drawtools_txt_backcolor
            // 
            this.Drawtools_txt_backcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Drawtools_txt_backcolor.Enabled = false;
            this.Drawtools_txt_backcolor.Location = new System.Drawing.Point(141, 211);
            this.Drawtools_txt_backcolor.Name = "Drawtools_txt_backcolor";
            this.Drawtools_txt_backcolor.Size = new System.Drawing.Size(85, 20);
            this.Drawtools_txt_backcolor.TabIndex = 51;
            this.Drawtools_txt_backcolor.Click += new System.EventHandler(this.Drawtools_btn_backcolor_Click);
            // 
            // Drawtools_txt_pencolor
            // 
            this.Drawtools_txt_pencolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Drawtools_txt_pencolor.Enabled = false;
            this.Drawtools_txt_pencolor.Location = new System.Drawing.Point(141, 185);
            this.Drawtools_txt_pencolor.Name = "Drawtools_txt_pencolor";
            this.Drawtools_txt_pencolor.Size = new System.Drawing.Size(86, 20);
            this.Drawtools_txt_pencolor.TabIndex = 50;
            this.Drawtools_txt_pencolor.Click += new System.EventHandler(this.Drawtools_btn_pencolor_Click);
            // 
            // Drawtools_txt_Endcolor
            // 
            this.Drawtools_txt_Endcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Drawtools_txt_Endcolor.Enabled = false;
            this.Drawtools_txt_Endcolor.Location = new System.Drawing.Point(140, 117);
            this.Drawtools_txt_Endcolor.Name = "Drawtools_txt_Endcolor";
            this.Drawtools_txt_Endcolor.Size = new System.Drawing.Size(87, 20);
            this.Drawtools_txt_Endcolor.TabIndex = 49;
            this.Drawtools_txt_Endcolor.Click += new System.EventHandler(this.Drawtools_btn_endcolor_Click);
            // 
            // Drawtools_txt_startcolor
            // 
            this.Drawtools_txt_startcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Drawtools_txt_startcolor.Enabled = false;
            this.Drawtools_txt_startcolor.Location = new System.Drawing.Point(140, 93);
            this.Drawtools_txt_startcolor.Name = "Drawtools_txt_startcolor";
            this.Drawtools_txt_startcolor.Size = new System.Drawing.Size(87, 20);
            this.Drawtools_txt_startcolor.TabIndex = 48;
            this.Drawtools_txt_startcolor.Click += new System.EventHandler(this.Drawtools_btn_startcolor_Click);
            // 
            // Drawtools_txt_fillcolor
            // 
            this.Drawtools_txt_fillcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Drawtools_txt_fillcolor.Enabled = false;
            this.Drawtools_txt_fillcolor.Location = new System.Drawing.Point(141, 53);
            this.Drawtools_txt_fillcolor.Name = "Drawtools_txt_fillcolor";
            this.Drawtools_txt_fillcolor.Size = new System.Drawing.Size(86, 20);
            this.Drawtools_txt_fillcolor.TabIndex = 28;
            this.Drawtools_txt_fillcolor.Click += new System.EventHandler(this.Drawtools_btn_fillcolor_Click);
            // 
            // Drawtools_cb_fillstyle
            // 
            this.Drawtools_cb_fillstyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Drawtools_cb_fillstyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Drawtools_cb_fillstyle.FormattingEnabled = true;
            this.Drawtools_cb_fillstyle.Location = new System.Drawing.Point(141, 157);
            this.Drawtools_cb_fillstyle.Name = "Drawtools_cb_fillstyle";
            this.Drawtools_cb_fillstyle.Size = new System.Drawing.Size(135, 21);
            this.Drawtools_cb_fillstyle.TabIndex = 27;
            this.Drawtools_cb_fillstyle.SelectedIndexChanged += new System.EventHandler(this.Drawtools_cb_fillstyle_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(33, 211);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(95, 13);
            this.label30.TabIndex = 42;
            this.label30.Text = "Background Color:";
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(72, 187);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(56, 13);
            this.label31.TabIndex = 41;
            this.label31.Text = "Pen Color:";
            // 
            // Drawtools_btn_backcolor
            // 
            this.Drawtools_btn_backcolor.Enabled = false;
            this.Drawtools_btn_backcolor.Location = new System.Drawing.Point(233, 208);
            this.Drawtools_btn_backcolor.Name = "Drawtools_btn_backcolor";
            this.Drawtools_btn_backcolor.Size = new System.Drawing.Size(37, 23);
            this.Drawtools_btn_backcolor.TabIndex = 40;
            this.Drawtools_btn_backcolor.Text = "...";
            this.Drawtools_btn_backcolor.UseVisualStyleBackColor = true;
            this.Drawtools_btn_backcolor.Click += new System.EventHandler(this.Drawtools_btn_backcolor_Click);
            // 
            // Drawtools_btn_pencolor
            // 
            this.Drawtools_btn_pencolor.Enabled = false;
            this.Drawtools_btn_pencolor.Location = new System.Drawing.Point(233, 183);
            this.Drawtools_btn_pencolor.Name = "Drawtools_btn_pencolor";
            this.Drawtools_btn_pencolor.Size = new System.Drawing.Size(37, 23);
            this.Drawtools_btn_pencolor.TabIndex = 38;
            this.Drawtools_btn_pencolor.Text = "...";
            this.Drawtools_btn_pencolor.UseVisualStyleBackColor = true;
            this.Drawtools_btn_pencolor.Click += new System.EventHandler(this.Drawtools_btn_pencolor_Click);
            // 
            // Drawtools_rb_fillstyle
            // 
            this.Drawtools_rb_fillstyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); this.Drawtools_rb_fillstyle.AutoSize = true;
            this.Drawtools_rb_fillstyle.Location = new System.Drawing.Point(33, 141);
            this.Drawtools_rb_fillstyle.Name = "Drawtools_rb_fillstyle";
            this.Drawtools_rb_fillstyle.Size = new System.Drawing.Size(63, 17);
            this.Drawtools_rb_fillstyle.TabIndex = 36;
            this.Drawtools_rb_fillstyle.TabStop = true;
            this.Drawtools_rb_fillstyle.Text = "Fill Style";
            this.Drawtools_rb_fillstyle.UseVisualStyleBackColor = true;
            this.Drawtools_rb_fillstyle.CheckedChanged += new System.EventHandler(this.Drawtools_rb_fillstyle_CheckedChanged);
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(72, 118);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(56, 13);
            this.label32.TabIndex = 35;
            this.label32.Text = "End Color:";
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(69, 98);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(59, 13);
            this.label33.TabIndex = 34;
            this.label33.Text = "Start Color:";
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(61, 55);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(67, 13);
            this.label34.TabIndex = 33;
            this.label34.Text = "Select Color:";
            // 
            // Drawtools_btn_endcolor
            // 
            this.Drawtools_btn_endcolor.Enabled = false;
            this.Drawtools_btn_endcolor.Location = new System.Drawing.Point(234, 115);
            this.Drawtools_btn_endcolor.Name = "Drawtools_btn_endcolor";
            this.Drawtools_btn_endcolor.Size = new System.Drawing.Size(37, 24);
            this.Drawtools_btn_endcolor.TabIndex = 32;
            this.Drawtools_btn_endcolor.Text = "...";
            this.Drawtools_btn_endcolor.UseVisualStyleBackColor = true;
            this.Drawtools_btn_endcolor.Click += new System.EventHandler(this.Drawtools_btn_endcolor_Click);
            // 
            // Drawtools_btn_startcolor
            // 
            this.Drawtools_btn_startcolor.Enabled = false;
            this.Drawtools_btn_startcolor.Location = new System.Drawing.Point(234, 91);
            this.Drawtools_btn_startcolor.Name = "Drawtools_btn_startcolor";
            this.Drawtools_btn_startcolor.Size = new System.Drawing.Size(37, 24);
            this.Drawtools_btn_startcolor.TabIndex = 30;
            this.Drawtools_btn_startcolor.Text = "...";
            this.Drawtools_btn_startcolor.UseVisualStyleBackColor = true;
            this.Drawtools_btn_startcolor.Click += new System.EventHandler(this.Drawtools_btn_startcolor_Click);
            // 
            // Drawtools_btn_fillcolor
            // 
            this.Drawtools_btn_fillcolor.Enabled = false;
            this.Drawtools_btn_fillcolor.Location = new System.Drawing.Point(235, 51);
            this.Drawtools_btn_fillcolor.Name = "Drawtools_btn_fillcolor";
            this.Drawtools_btn_fillcolor.Size = new System.Drawing.Size(37, 24);
            this.Drawtools_btn_fillcolor.TabIndex = 28;
            this.Drawtools_btn_fillcolor.Text = "...";
            this.Drawtools_btn_fillcolor.UseVisualStyleBackColor = true;
            this.Drawtools_btn_fillcolor.Click += new System.EventHandler(this.Drawtools_btn_fillcolor_Click);
            // 
            // Drawtools_rb_fillgrad
            // 
            this.Drawtools_rb_fillgrad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); this.Drawtools_rb_fillgrad.AutoSize = true;
            this.Drawtools_rb_fillgrad.Location = new System.Drawing.Point(33, 74);
            this.Drawtools_rb_fillgrad.Name = "Drawtools_rb_fillgrad";
            this.Drawtools_rb_fillgrad.Size = new System.Drawing.Size(80, 17);
            this.Drawtools_rb_fillgrad.TabIndex = 2;
            this.Drawtools_rb_fillgrad.TabStop = true;
            this.Drawtools_rb_fillgrad.Text = "Fill Gradient";
            this.Drawtools_rb_fillgrad.UseVisualStyleBackColor = true;
            this.Drawtools_rb_fillgrad.CheckedChanged += new System.EventHandler(this.Drawtools_rb_fillgrad_CheckedChanged);
            // 
            // Drawtools_rb_fillcolor
            // 
            this.Drawtools_rb_fillcolor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); this.Drawtools_rb_fillcolor.AutoSize = true;
            this.Drawtools_rb_fillcolor.Location = new System.Drawing.Point(35, 37);
            this.Drawtools_rb_fillcolor.Name = "Drawtools_rb_fillcolor";
            this.Drawtools_rb_fillcolor.Size = new System.Drawing.Size(64, 17);
            this.Drawtools_rb_fillcolor.TabIndex = 1;
            this.Drawtools_rb_fillcolor.TabStop = true;
            this.Drawtools_rb_fillcolor.Text = "Fill Color";
            this.Drawtools_rb_fillcolor.UseVisualStyleBackColor = true;
            this.Drawtools_rb_fillcolor.CheckedChanged += new System.EventHandler(this.Drawtools_rb_fillcolor_CheckedChanged);
            // 
            // Drawtools_rb_none
            // 
            this.Drawtools_rb_none.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); this.Drawtools_rb_none.AutoSize = true;
            this.Drawtools_rb_none.Location = new System.Drawing.Point(35, 15);
            this.Drawtools_rb_none.Name = "Drawtools_rb_none";
            this.Drawtools_rb_none.Size = new System.Drawing.Size(51, 17);
            this.Drawtools_rb_none.TabIndex = 0;
            this.Drawtools_rb_none.TabStop = true;
            this.Drawtools_rb_none.Text = "None";
            this.Drawtools_rb_none.UseVisualStyleBackColor = true;
            this.Drawtools_rb_none.CheckedChanged += new System.EventHandler(this.Drawtools_rb_none_CheckedChanged);
            // 
            // groupBox19
            //
            this.groupBox19.Controls.Add(this.Drawtools_nm_corner);
            this.groupBox19.Controls.Add(this.Drawtools_nm_rotation);
            this.groupBox19.Controls.Add(this.Drawtools_nm_Transparency);
            this.groupBox19.Controls.Add(this.label29);
            this.groupBox19.Controls.Add(this.label27);
            this.groupBox19.Controls.Add(this.label28);
            this.groupBox19.Location = new System.Drawing.Point(9, 331);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(291, 81);
            this.groupBox19.TabIndex = 47;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Other";
            // 
            // Drawtools_nm_corner
            // 
            this.Drawtools_nm_corner.Location = new System.Drawing.Point(141, 57);
            this.Drawtools_nm_corner.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.Drawtools_nm_corner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Drawtools_nm_corner.Name = "Drawtools_nm_corner";
            this.Drawtools_nm_corner.Size = new System.Drawing.Size(93, 20);
            this.Drawtools_nm_corner.TabIndex = 20;
            this.Drawtools_nm_corner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Drawtools_nm_corner.ValueChanged += new System.EventHandler(this.Drawtools_nm_corner_ValueChanged);
            this.Drawtools_nm_corner.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Drawtools_nm_corner_KeyUp);
            // 
            // Drawtools_nm_rotation
            // 
            this.Drawtools_nm_rotation.Location = new System.Drawing.Point(141, 11);
            this.Drawtools_nm_rotation.Maximum = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.Drawtools_nm_rotation.Name = "Drawtools_nm_rotation";
            this.Drawtools_nm_rotation.Size = new System.Drawing.Size(93, 20);
            this.Drawtools_nm_rotation.TabIndex = 46;
            this.Drawtools_nm_rotation.ValueChanged += new System.EventHandler(this.Drawtools_nm_rotation_ValueChanged);
            this.Drawtools_nm_rotation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Drawtools_nm_rotation_KeyUp);
            // 
            // Drawtools_nm_Transparency
            // 
            this.Drawtools_nm_Transparency.Location = new System.Drawing.Point(141, 34);
            this.Drawtools_nm_Transparency.Name = "Drawtools_nm_Transparency";
            this.Drawtools_nm_Transparency.Size = new System.Drawing.Size(94, 20);
            this.Drawtools_nm_Transparency.TabIndex = 26;
            this.Drawtools_nm_Transparency.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Drawtools_nm_Transparency.ValueChanged += new System.EventHandler(this.Drawtools_nm_Transparency_ValueChanged);
            this.Drawtools_nm_Transparency.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Drawtools_nm_Transparency_KeyUp);
            // 
            // label29
            //

            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(34, 13);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(94, 13);
            this.label29.TabIndex = 45;
            this.label29.Text = "Rotation (Degree):";
            // 
            // label27

            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(54, 59);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(77, 13);
            this.label27.TabIndex = 19;
            this.label27.Text = "Corner Radius:";
            // 
            // label28
            //

            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(34, 36);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(94, 13);
            this.label28.TabIndex = 25;
            this.label28.Text = "Set Transparency:";
            // 
            // groupBox18
            //

            this.groupBox18.Controls.Add(this.Drawtools_txt_bordercolor);
            this.groupBox18.Controls.Add(this.Drawtools_btn_bordercolor);
            this.groupBox18.Controls.Add(this.Drawtools_cb_borderstyle);
            this.groupBox18.Controls.Add(this.Drawtools_nm_borderwidth);
            this.groupBox18.Controls.Add(this.label24);
            this.groupBox18.Controls.Add(this.label25);
            this.groupBox18.Controls.Add(this.label26);
            this.groupBox18.Location = new System.Drawing.Point(9, 5);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(291, 88);
            this.groupBox18.TabIndex = 2;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Border";
            // 
            // Drawtools_txt_bordercolor
            //

            this.Drawtools_txt_bordercolor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.Drawtools_txt_bordercolor.BackColor = System.Drawing.Color.Black;
            this.Drawtools_txt_bordercolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Drawtools_txt_bordercolor.Location = new System.Drawing.Point(107, 14);
            this.Drawtools_txt_bordercolor.Name = "Drawtools_txt_bordercolor";
            this.Drawtools_txt_bordercolor.Size = new System.Drawing.Size(93, 20);
            this.Drawtools_txt_bordercolor.TabIndex = 52;
            this.Drawtools_txt_bordercolor.Click += new System.EventHandler(this.Drawtools_btn_bordercolor_Click);
            // 
            // Drawtools_btn_bordercolor
            //

            this.Drawtools_btn_bordercolor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.Drawtools_btn_bordercolor.Location = new System.Drawing.Point(205, 13);
            this.Drawtools_btn_bordercolor.Name = "Drawtools_btn_bordercolor";
            this.Drawtools_btn_bordercolor.Size = new System.Drawing.Size(68, 21);
            this.Drawtools_btn_bordercolor.TabIndex = 26;
            this.Drawtools_btn_bordercolor.Text = "...";
            this.Drawtools_btn_bordercolor.UseVisualStyleBackColor = true;
            this.Drawtools_btn_bordercolor.Click += new System.EventHandler(this.Drawtools_btn_bordercolor_Click);
            // 
            // Drawtools_cb_borderstyle
            // 
            this.Drawtools_cb_borderstyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Drawtools_cb_borderstyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Drawtools_cb_borderstyle.FormattingEnabled = true;
            this.Drawtools_cb_borderstyle.Items.AddRange(new object[] {
            "None"});
            this.Drawtools_cb_borderstyle.Location = new System.Drawing.Point(107, 39);
            this.Drawtools_cb_borderstyle.Name = "Drawtools_cb_borderstyle";
            this.Drawtools_cb_borderstyle.Size = new System.Drawing.Size(168, 21);
            this.Drawtools_cb_borderstyle.TabIndex = 24;
            this.Drawtools_cb_borderstyle.SelectedIndexChanged += new System.EventHandler(this.Drawtools_cb_borderstyle_SelectedIndexChanged);
            // 
            // Drawtools_nm_borderwidth
            //

            this.Drawtools_nm_borderwidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Drawtools_nm_borderwidth.Location = new System.Drawing.Point(107, 64);
            this.Drawtools_nm_borderwidth.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.Drawtools_nm_borderwidth.Name = "Drawtools_nm_borderwidth";
            this.Drawtools_nm_borderwidth.Size = new System.Drawing.Size(93, 20);
            this.Drawtools_nm_borderwidth.TabIndex = 23;
            this.Drawtools_nm_borderwidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Drawtools_nm_borderwidth.ValueChanged += new System.EventHandler(this.Drawtools_nm_borderwidth_ValueChanged);
            this.Drawtools_nm_borderwidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Drawtools_nm_borderwidth_KeyUp);
            // 
            // label24
            //

            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(26, 67);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(72, 13);
            this.label24.TabIndex = 22;
            this.label24.Text = "Border Width:";
            // 
            // label25
            //

            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(26, 41);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(67, 13);
            this.label25.TabIndex = 21;
            this.label25.Text = "Border Style:";
            // 
            // label26
            //

            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(25, 16);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(68, 13);
            this.label26.TabIndex = 20;
            this.label26.Text = "Border Color:";
            // 
            // LineProperties_TabControl
            // 
            this.LineProperties_TabControl.Controls.Add(this.tabPage9);
            this.LineProperties_TabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.LineProperties_TabControl.Location = new System.Drawing.Point(0, 26);
            this.LineProperties_TabControl.Name = "LineProperties_TabControl";
            this.LineProperties_TabControl.SelectedIndex = 0;
            this.LineProperties_TabControl.Size = new System.Drawing.Size(329, 356);
            this.LineProperties_TabControl.TabIndex = 64;
            this.LineProperties_TabControl.Visible = false;
            // 
            // tabPage9
            // 
            this.tabPage9.AutoScroll = true;
            this.tabPage9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));

            this.tabPage9.Controls.Add(this.groupBox11);
            this.tabPage9.Controls.Add(this.groupBox17);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(321, 330);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "General Settings";

            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.comboBox6);
            this.groupBox11.Location = new System.Drawing.Point(7, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(225, 67);
            this.groupBox11.TabIndex = 5;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Line Orientation";
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(39, 30);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(145, 21);
            this.comboBox6.TabIndex = 14;
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // groupBox17
            //
            this.groupBox17.Controls.Add(this.numericUpDown22);
            this.groupBox17.Controls.Add(this.label76);
            this.groupBox17.Controls.Add(this.comboBox7);
            this.groupBox17.Controls.Add(this.comboBox10);
            this.groupBox17.Controls.Add(this.comboBox11);
            this.groupBox17.Controls.Add(this.numericUpDown10);
            this.groupBox17.Controls.Add(this.button34);
            this.groupBox17.Controls.Add(this.text_line_color);
            this.groupBox17.Controls.Add(this.label13);
            this.groupBox17.Controls.Add(this.label20);
            this.groupBox17.Controls.Add(this.label21);
            this.groupBox17.Controls.Add(this.label22);
            this.groupBox17.Controls.Add(this.label23);
            this.groupBox17.Location = new System.Drawing.Point(7, 71);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(225, 257);
            this.groupBox17.TabIndex = 4;
            this.groupBox17.TabStop = false;
            // 
            // numericUpDown22
            // 
            this.numericUpDown22.Location = new System.Drawing.Point(96, 96);
            this.numericUpDown22.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown22.Name = "numericUpDown22";
            this.numericUpDown22.Size = new System.Drawing.Size(102, 20);
            this.numericUpDown22.TabIndex = 15;
            this.numericUpDown22.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown22.ValueChanged += new System.EventHandler(this.numericUpDown22_ValueChanged);
            // *Added the Event Key up to this.numericUpDown22_KeyUp() Method.*
            this.numericUpDown22.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown22_KeyUp);
            // 
            // label76
            //
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(14, 97);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(81, 13);
            this.label76.TabIndex = 14;
            this.label76.Text = "Transparency : ";
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(96, 213);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(102, 21);
            this.comboBox7.TabIndex = 13;
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(96, 175);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(102, 21);
            this.comboBox10.TabIndex = 12;
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBox10_SelectedIndexChanged);
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new System.Drawing.Point(96, 137);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(102, 21);
            this.comboBox11.TabIndex = 11;
            this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBox11_SelectedIndexChanged);
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Location = new System.Drawing.Point(96, 65);
            this.numericUpDown10.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown10.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(102, 20);
            this.numericUpDown10.TabIndex = 10;
            this.numericUpDown10.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown10.ValueChanged += new System.EventHandler(this.numericUpDown10_ValueChanged);
            // *Added the Event Key up to this.numericUpDown10_KeyUp() Method.*
            this.numericUpDown10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown10_KeyUp);
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(158, 26);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(40, 23);
            this.button34.TabIndex = 9;
            this.button34.Text = "...";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // text_line_color
            // 
            this.text_line_color.BackColor = System.Drawing.Color.Black;
            this.text_line_color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_line_color.Location = new System.Drawing.Point(96, 27);
            this.text_line_color.Name = "text_line_color";
            this.text_line_color.Size = new System.Drawing.Size(56, 20);
            this.text_line_color.TabIndex = 8;
            this.text_line_color.Click += new System.EventHandler(this.button34_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 213);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "End Cap:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(14, 176);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(54, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "Start Cap:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 67);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 13);
            this.label21.TabIndex = 5;
            this.label21.Text = "Width:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(14, 139);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Line Style:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(14, 30);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(34, 13);
            this.label23.TabIndex = 3;
            this.label23.Text = "Color:";
            // 
            // panel_image_processing
            // 
            this.panel_image_processing.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_image_processing.AutoScroll = true;
            this.panel_image_processing.BackColor = System.Drawing.Color.White;
            this.panel_image_processing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_image_processing.Location = new System.Drawing.Point(72, 551);
            this.panel_image_processing.Name = "panel_image_processing";
            this.panel_image_processing.Size = new System.Drawing.Size(329, 512);
            this.panel_image_processing.TabIndex = 69;
            this.panel_image_processing.Visible = false;
            // 
            // panel_lbl_prop
            //

            this.panel_lbl_prop.BackColor = System.Drawing.Color.Transparent;
            this.panel_lbl_prop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.panel_lbl_prop.Controls.Add(this.button_Main_Menu);
            this.panel_lbl_prop.Controls.Add(this.lbl_properties_name);
            this.panel_lbl_prop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lbl_prop.Location = new System.Drawing.Point(0, 0);
            this.panel_lbl_prop.Name = "panel_lbl_prop";
            this.panel_lbl_prop.Size = new System.Drawing.Size(329, 26);
            this.panel_lbl_prop.TabIndex = 66;
            // 
            // button_Main_Menu
            //

            this.button_Main_Menu.BackColor = System.Drawing.Color.Transparent;
            this.button_Main_Menu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_Main_Menu.Image = global::Project_ID_Card_Part1.Properties.Resources.back_ic;
            this.button_Main_Menu.Location = new System.Drawing.Point(7, 2);
            this.button_Main_Menu.Name = "button_Main_Menu";
            this.button_Main_Menu.Size = new System.Drawing.Size(30, 20);
            this.button_Main_Menu.TabIndex = 5;
            this.button_Main_Menu.UseVisualStyleBackColor = true;
            this.button_Main_Menu.Visible = false;
            this.button_Main_Menu.Click += new System.EventHandler(this.button_Main_Menu_Click);
            // 
            // lbl_properties_name
            //

            this.lbl_properties_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_properties_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_properties_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_properties_name.Location = new System.Drawing.Point(0, 0);
            this.lbl_properties_name.Name = "lbl_properties_name";
            this.lbl_properties_name.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbl_properties_name.Size = new System.Drawing.Size(327, 24);
            this.lbl_properties_name.TabIndex = 4;
            this.lbl_properties_name.Text = "Selected Properties Name";
            this.lbl_properties_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Zoom_Toolbar
            // 

            this.panel_Zoom_Toolbar.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel_Zoom_Toolbar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Zoom_Toolbar.Controls.Add(this.toolStrip_zoom_strip);
            this.panel_Zoom_Toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Zoom_Toolbar.Location = new System.Drawing.Point(0, 404);
            this.panel_Zoom_Toolbar.Name = "panel_Zoom_Toolbar";
            this.panel_Zoom_Toolbar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.panel_Zoom_Toolbar.Size = new System.Drawing.Size(1157, 10);
            this.panel_Zoom_Toolbar.TabIndex = 68;
            this.panel_Zoom_Toolbar.Visible = false;
            // 
            // toolStrip_zoom_strip
            // 


            this.toolStrip_zoom_strip.AutoSize = false;
            this.toolStrip_zoom_strip.BackColor = System.Drawing.Color.Transparent;


            this.toolStrip_zoom_strip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_zoom_strip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_zoom_strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_fit_to_win,
            this.toolStripButton_actual_size,
            this.toolStripButton_zoom_in,
            this.toolStripComboBox1,
            this.toolStripButton_zoom_out,
            this.toolStripButton_grid,
            this.toolStripButton_manage_series,
            this.toolStripButton_import_wiz,
            this.toolStripButton_create_series,
            this.toolStripButton_crop_tool});

            this.toolStrip_zoom_strip.Location = new System.Drawing.Point(0, 19);
            this.toolStrip_zoom_strip.Name = "toolStrip_zoom_strip";
            this.toolStrip_zoom_strip.Size = new System.Drawing.Size(364, 20);
            this.toolStrip_zoom_strip.TabIndex = 0;
            this.toolStrip_zoom_strip.Text = "toolStrip1";
            // 
            // toolStripButton_fit_to_win
            // 
            this.toolStripButton_fit_to_win.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_fit_to_win.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton_fit_to_win.Name = "toolStripButton_fit_to_win";
            this.toolStripButton_fit_to_win.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);

            this.toolStripButton_fit_to_win.Size = new System.Drawing.Size(95, 18);
            this.toolStripButton_fit_to_win.Text = "Fit to Window";
            this.toolStripButton_fit_to_win.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_fit_to_win.Visible = false;
            this.toolStripButton_fit_to_win.Click += new System.EventHandler(this.toolStripButton_fit_to_win_Click);
            // 
            // toolStripButton_actual_size
            // 
            this.toolStripButton_actual_size.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_actual_size.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton_actual_size.Name = "toolStripButton_actual_size";
            this.toolStripButton_actual_size.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);

            this.toolStripButton_actual_size.Size = new System.Drawing.Size(78, 18);
            this.toolStripButton_actual_size.Text = "Actual Size";
            this.toolStripButton_actual_size.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_actual_size.Visible = false;
            this.toolStripButton_actual_size.Click += new System.EventHandler(this.toolStripButton_actual_size_Click);
            // 
            // toolStripButton_zoom_in
            // 
            this.toolStripButton_zoom_in.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_zoom_in.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton_zoom_in.Name = "toolStripButton_zoom_in";
            this.toolStripButton_zoom_in.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.toolStripButton_zoom_in.Size = new System.Drawing.Size(68, 18);
            this.toolStripButton_zoom_in.Text = "Zoom-In";
            this.toolStripButton_zoom_in.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_zoom_in.Visible = false;
            this.toolStripButton_zoom_in.Click += new System.EventHandler(this.toolStripButton_zoom_in_Click);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.DropDownWidth = 100;
            this.toolStripComboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolStripComboBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripComboBox1.Items.AddRange(new object[] {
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
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.toolStripComboBox1.Size = new System.Drawing.Size(75, 20);
            this.toolStripComboBox1.ToolTipText = "Zoom";
            this.toolStripComboBox1.Visible = false;
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            this.toolStripComboBox1.Click += new System.EventHandler(this.toolStripComboBox1_Click);
            // 

            // toolStripButton_zoom_out
            // 
            this.toolStripButton_zoom_out.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton_zoom_out.ImageTransparentColor = System.Drawing.Color.Magenta;
        }

        #endregion
    }
}
