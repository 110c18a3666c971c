/*
 * Sets the layout, text, defaults and event handlers of the image-editing and symbol ribbon
 * controls, and places them on their tab panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every control it touches must already be constructed, and its images are read from
        /// Form1's embedded resources.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));

            this.label_IMG_Data_Source.Size = new System.Drawing.Size(72, 29);
            this.label_IMG_Data_Source.TabIndex = 94;
            this.label_IMG_Data_Source.Text = "Manual";
            this.label_IMG_Data_Source.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_invalid_img
            // 
            this.label_invalid_img.AutoSize = true;
            this.label_invalid_img.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_invalid_img.ForeColor = System.Drawing.Color.Red;
            this.label_invalid_img.Location = new System.Drawing.Point(63, 63);
            this.label_invalid_img.Name = "label_invalid_img";
            this.label_invalid_img.Size = new System.Drawing.Size(89, 13);
            this.label_invalid_img.TabIndex = 93;
            this.label_invalid_img.Text = "Invalid Source";
            this.label_invalid_img.Visible = false;
            // 
            // image_cb_excel_row
            // 
            this.image_cb_excel_row.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.image_cb_excel_row.Enabled = false;
            this.image_cb_excel_row.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.image_cb_excel_row.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.image_cb_excel_row.FormattingEnabled = true;
            this.image_cb_excel_row.Location = new System.Drawing.Point(7, 20);
            this.image_cb_excel_row.Name = "image_cb_excel_row";
            this.image_cb_excel_row.Size = new System.Drawing.Size(42, 23);
            this.image_cb_excel_row.TabIndex = 21;
            this.image_cb_excel_row.Visible = false;
            this.image_cb_excel_row.SelectedIndexChanged += new System.EventHandler(this.image_cb_excel_row_SelectedIndexChanged);

            this.image_cb_excel_col.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.image_cb_excel_col.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.image_cb_excel_col.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.image_cb_excel_col.FormattingEnabled = true;
            this.image_cb_excel_col.Location = new System.Drawing.Point(93, 6);
            this.image_cb_excel_col.Name = "image_cb_excel_col";
            this.image_cb_excel_col.Size = new System.Drawing.Size(28, 23);
            this.image_cb_excel_col.TabIndex = 20;
            this.image_cb_excel_col.Visible = false;
            this.image_cb_excel_col.SelectedIndexChanged += new System.EventHandler(this.image_cb_excel_col_SelectedIndexChanged);

            this.label_ds_image_series.AutoSize = true;
            this.label_ds_image_series.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ds_image_series.Location = new System.Drawing.Point(17, 41);
            this.label_ds_image_series.Name = "label_ds_image_series";
            this.label_ds_image_series.Size = new System.Drawing.Size(43, 15);
            this.label_ds_image_series.TabIndex = 15;
            this.label_ds_image_series.Text = "Series :";
            this.label_ds_image_series.Visible = false;
            // 
            // imageediting_btn_view
            // 
            this.imageediting_btn_view.BackColor = System.Drawing.SystemColors.Control;
            this.imageediting_btn_view.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageediting_btn_view.Location = new System.Drawing.Point(42, 54);
            this.imageediting_btn_view.Name = "imageediting_btn_view";
            this.imageediting_btn_view.Size = new System.Drawing.Size(52, 23);
            this.imageediting_btn_view.TabIndex = 14;
            this.imageediting_btn_view.Text = "View";
            this.imageediting_btn_view.UseVisualStyleBackColor = true;
            this.imageediting_btn_view.Visible = false;
            this.imageediting_btn_view.Click += new System.EventHandler(this.imageediting_btn_view_Click);
            // 
            // imageediting_cb_series
            // 
            this.imageediting_cb_series.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.imageediting_cb_series.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.imageediting_cb_series.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageediting_cb_series.FormattingEnabled = true;

            this.imageediting_cb_series.Location = new System.Drawing.Point(114, 15);
            this.imageediting_cb_series.Name = "imageediting_cb_series";
            this.imageediting_cb_series.Size = new System.Drawing.Size(43, 23);
            this.imageediting_cb_series.TabIndex = 13;
            this.imageediting_cb_series.SelectedIndexChanged += new System.EventHandler(this.imageediting_cb_series_SelectedIndexChanged);
            // 
            // imageediting_cb_selectsource
            // 
            this.imageediting_cb_selectsource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.imageediting_cb_selectsource.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.imageediting_cb_selectsource.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageediting_cb_selectsource.FormattingEnabled = true;
            this.imageediting_cb_selectsource.Items.AddRange(new object[] {
            "Manual",
            "Series"});

            this.imageediting_cb_selectsource.Location = new System.Drawing.Point(56, 1);
            this.imageediting_cb_selectsource.Name = "imageediting_cb_selectsource";
            this.imageediting_cb_selectsource.Size = new System.Drawing.Size(25, 23);
            this.imageediting_cb_selectsource.TabIndex = 4;
            this.imageediting_cb_selectsource.Visible = false;
            this.imageediting_cb_selectsource.SelectedIndexChanged += new System.EventHandler(this.imageediting_cb_selectsource_SelectedIndexChanged);
            // 
            // tabPanel13
            // 
            this.tabPanel13.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel13.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel13.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel13.Caption = "Border";
            this.tabPanel13.Controls.Add(this.toolStrip_image_rotate);
            this.tabPanel13.Controls.Add(this.imageediting_border_size);
            this.tabPanel13.Controls.Add(this.toolStrip_img_border);
            this.tabPanel13.Controls.Add(this.toolStrip_img_align);
            this.tabPanel13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel13.Location = new System.Drawing.Point(2, 2);
            this.tabPanel13.Name = "tabPanel13";
            this.tabPanel13.Opacity = 255;
            this.tabPanel13.Size = new System.Drawing.Size(188, 100);
            this.tabPanel13.Speed = 1;
            this.tabPanel13.TabIndex = 2;

            // 
            // toolStrip_image_rotate
            // 
            this.toolStrip_image_rotate.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_image_rotate.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_image_rotate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.toolStrip_image_rotate.Location = new System.Drawing.Point(110, 1);
            this.toolStrip_image_rotate.Name = "toolStrip_image_rotate";
            this.toolStrip_image_rotate.Size = new System.Drawing.Size(16, 25);
            this.toolStrip_image_rotate.TabIndex = 52;
            this.toolStrip_image_rotate.Text = "toolStrip2";
            this.toolStrip_image_rotate.Visible = false;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;

            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rotateFlip90ToolStripMenuItem,
            this.rotateleft90ToolStripMenuItem,
            this.rotate180ToolStripMenuItem,
            this.flipVerticalToolStripMenuItem,
            this.flipHorizontalToolStripMenuItem});
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(13, 22);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ToolTipText = "Rotate Image";
            // 
            // rotateFlip90ToolStripMenuItem
            // 
            this.rotateFlip90ToolStripMenuItem.Name = "rotateFlip90ToolStripMenuItem";
            this.rotateFlip90ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.rotateFlip90ToolStripMenuItem.Text = "Rotate Right 90";
            this.rotateFlip90ToolStripMenuItem.Click += new System.EventHandler(this.rotateFlip90ToolStripMenuItem_Click);
            // 
            // rotateleft90ToolStripMenuItem
            // 
            this.rotateleft90ToolStripMenuItem.Name = "rotateleft90ToolStripMenuItem";
            this.rotateleft90ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.rotateleft90ToolStripMenuItem.Text = "Rotate Left 90";
            this.rotateleft90ToolStripMenuItem.Click += new System.EventHandler(this.rotateleft90ToolStripMenuItem_Click);
            // 
            // rotate180ToolStripMenuItem
            // 
            this.rotate180ToolStripMenuItem.Name = "rotate180ToolStripMenuItem";

            this.rotate180ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.rotate180ToolStripMenuItem.Text = "Rotate 180";
            this.rotate180ToolStripMenuItem.Click += new System.EventHandler(this.rotate180ToolStripMenuItem_Click_1);
            // 
            // flipVerticalToolStripMenuItem
            // 
            this.flipVerticalToolStripMenuItem.Name = "flipVerticalToolStripMenuItem";
            this.flipVerticalToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.flipVerticalToolStripMenuItem.Text = "Flip Vertical";
            this.flipVerticalToolStripMenuItem.Click += new System.EventHandler(this.flipVerticalToolStripMenuItem_Click);
            // 
            // flipHorizontalToolStripMenuItem
            // 
            this.flipHorizontalToolStripMenuItem.Name = "flipHorizontalToolStripMenuItem";
            this.flipHorizontalToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.flipHorizontalToolStripMenuItem.Text = "Flip Horizontal";
            this.flipHorizontalToolStripMenuItem.Click += new System.EventHandler(this.flipHorizontalToolStripMenuItem_Click);
            // 
            // imageediting_border_size
            // 
            this.imageediting_border_size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.imageediting_border_size.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.imageediting_border_size.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageediting_border_size.FormattingEnabled = true;
            this.imageediting_border_size.Items.AddRange(new object[] {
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

            this.imageediting_border_size.Location = new System.Drawing.Point(121, 36);
            this.imageediting_border_size.Name = "imageediting_border_size";
            this.imageediting_border_size.Size = new System.Drawing.Size(38, 23);
            this.imageediting_border_size.TabIndex = 17;
            this.imageediting_border_size.Tag = "Border Size";
            this.imageediting_border_size.SelectedIndexChanged += new System.EventHandler(this.imageediting_border_size_SelectedIndexChanged);
            this.imageediting_border_size.MouseHover += new System.EventHandler(this.imageediting_border_size_MouseHover);
            // 
            // toolStrip_img_border
            // 
            this.toolStrip_img_border.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_img_border.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_img_border.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_imgddr_border,
            this.toolStripSeparator23,
            this.themeColorPickerToolStripSplitButton3});
            this.toolStrip_img_border.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_img_border.Location = new System.Drawing.Point(29, 36);
            this.toolStrip_img_border.Name = "toolStrip_img_border";
            this.toolStrip_img_border.Size = new System.Drawing.Size(84, 23);
            this.toolStrip_img_border.TabIndex = 15;
            this.toolStrip_img_border.Text = "toolStrip2";

            // 
            // tsb_imgddr_border
            // 
            this.tsb_imgddr_border.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;

            this.tsb_imgddr_border.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_image_border_solid,
            this.tsmi_image_border_dash,
            this.tsmi_image_border_dot,
            this.tsmi_image_border_dashdot,
            this.tsmi_image_border_dashdotdot,
            this.noBorderToolStripMenuItem1});
            this.tsb_imgddr_border.Image = ((System.Drawing.Image)(resources.GetObject("tsb_imgddr_border.Image")));
            this.tsb_imgddr_border.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_imgddr_border.Name = "tsb_imgddr_border";
            this.tsb_imgddr_border.Size = new System.Drawing.Size(29, 20);
            this.tsb_imgddr_border.Tag = "Border Type";
            this.tsb_imgddr_border.Text = "toolStripDropDownButton2";
            this.tsb_imgddr_border.ToolTipText = "Border Type";
            this.tsb_imgddr_border.Click += new System.EventHandler(this.tsb_imgddr_border_Click);
            // 
            // tsmi_image_border_solid
            // 
            this.tsmi_image_border_solid.Name = "tsmi_image_border_solid";
            this.tsmi_image_border_solid.Size = new System.Drawing.Size(138, 22);
            this.tsmi_image_border_solid.Text = "Solid";
            this.tsmi_image_border_solid.Click += new System.EventHandler(this.tsmi_image_border_solid_Click);
            // 
            // tsmi_image_border_dash
            // 
            this.tsmi_image_border_dash.Name = "tsmi_image_border_dash";
            this.tsmi_image_border_dash.Size = new System.Drawing.Size(138, 22);
            this.tsmi_image_border_dash.Text = "Dash";
            this.tsmi_image_border_dash.Click += new System.EventHandler(this.tsmi_image_border_dash_Click);
            // 
            // tsmi_image_border_dot
            // 
            this.tsmi_image_border_dot.Name = "tsmi_image_border_dot";
            this.tsmi_image_border_dot.Size = new System.Drawing.Size(138, 22);
            this.tsmi_image_border_dot.Text = "Dot";
            this.tsmi_image_border_dot.Click += new System.EventHandler(this.tsmi_image_border_dot_Click);
            // 
            // tsmi_image_border_dashdot
            // 
            this.tsmi_image_border_dashdot.Name = "tsmi_image_border_dashdot";
            this.tsmi_image_border_dashdot.Size = new System.Drawing.Size(138, 22);
            this.tsmi_image_border_dashdot.Text = "DashDot ";
            this.tsmi_image_border_dashdot.Click += new System.EventHandler(this.tsmi_image_border_dashdot_Click);
            // 
            // tsmi_image_border_dashdotdot
            // 
            this.tsmi_image_border_dashdotdot.Name = "tsmi_image_border_dashdotdot";
            this.tsmi_image_border_dashdotdot.Size = new System.Drawing.Size(138, 22);
            this.tsmi_image_border_dashdotdot.Text = "DashDotDot";
            this.tsmi_image_border_dashdotdot.Click += new System.EventHandler(this.tsmi_image_border_dashdotdot_Click);
            // 
            // noBorderToolStripMenuItem1
            // 
            this.noBorderToolStripMenuItem1.Name = "noBorderToolStripMenuItem1";
            this.noBorderToolStripMenuItem1.Size = new System.Drawing.Size(138, 22);
            this.noBorderToolStripMenuItem1.Text = "No Border";
            this.noBorderToolStripMenuItem1.Click += new System.EventHandler(this.noBorderToolStripMenuItem1_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 23);
            // 
            // themeColorPickerToolStripSplitButton3
            // 
            this.themeColorPickerToolStripSplitButton3.Color = System.Drawing.Color.White;
            this.themeColorPickerToolStripSplitButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.themeColorPickerToolStripSplitButton3.folder = null;
            this.themeColorPickerToolStripSplitButton3.Image = global::Project_ID_Card_Part1.Properties.Resources.clr;
            this.themeColorPickerToolStripSplitButton3.ImageHeight = 16;
            this.themeColorPickerToolStripSplitButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.themeColorPickerToolStripSplitButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.themeColorPickerToolStripSplitButton3.ImageWidth = 32;
            this.themeColorPickerToolStripSplitButton3.img = global::Project_ID_Card_Part1.Properties.Resources.clr;
            this.themeColorPickerToolStripSplitButton3.Name = "themeColorPickerToolStripSplitButton3";
            this.themeColorPickerToolStripSplitButton3.Size = new System.Drawing.Size(48, 20);
            this.themeColorPickerToolStripSplitButton3.Text = "themeColorPickerToolStripSplitButton3";
            this.themeColorPickerToolStripSplitButton3.ToolTipText = "Border Color";
            this.themeColorPickerToolStripSplitButton3.ButtonClick += new System.EventHandler(this.themeColorPickerToolStripSplitButton3_ButtonClick);
            this.themeColorPickerToolStripSplitButton3.Click += new System.EventHandler(this.themeColorPickerToolStripSplitButton3_Click);
            this.themeColorPickerToolStripSplitButton3.MouseHover += new System.EventHandler(this.themeColorPickerToolStripSplitButton3_MouseHover);
            // 
            // toolStrip_img_align
            // 
            this.toolStrip_img_align.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_img_align.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_img_align.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_img_align_left,
            this.toolStripSeparator1,
            this.tsb_img_align_center,
            this.toolStripSeparator2,
            this.tsb_img_align_right,
            this.toolStripSeparator3});
            this.toolStrip_img_align.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_img_align.Location = new System.Drawing.Point(7, 6);
            this.toolStrip_img_align.Name = "toolStrip_img_align";
            this.toolStrip_img_align.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip_img_align.Size = new System.Drawing.Size(88, 23);
            this.toolStrip_img_align.TabIndex = 16;
            this.toolStrip_img_align.Text = "toolStrip3";
            this.toolStrip_img_align.Visible = false;
            // 
            // tsb_img_align_left
            // 
            this.tsb_img_align_left.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_img_align_left.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_img_align_left.Name = "tsb_img_align_left";
            this.tsb_img_align_left.Size = new System.Drawing.Size(23, 4);
            this.tsb_img_align_left.Tag = "Align to Left";
            this.tsb_img_align_left.Text = "Align to Left";
            this.tsb_img_align_left.ToolTipText = "Align to Left";
            this.tsb_img_align_left.Click += new System.EventHandler(this.tsb_img_align_left_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsb_img_align_center
            // 
            this.tsb_img_align_center.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_img_align_center.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_img_align_center.Name = "tsb_img_align_center";
            this.tsb_img_align_center.Size = new System.Drawing.Size(23, 4);
            this.tsb_img_align_center.Tag = "Align to Center";
            this.tsb_img_align_center.Text = "Align to Center";
            this.tsb_img_align_center.Click += new System.EventHandler(this.tsb_img_align_center_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsb_img_align_right
            // 
            this.tsb_img_align_right.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_img_align_right.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_img_align_right.Name = "tsb_img_align_right";
            this.tsb_img_align_right.Size = new System.Drawing.Size(23, 4);
            this.tsb_img_align_right.Tag = "Align to Right";
            this.tsb_img_align_right.Text = "Align to Right";
            this.tsb_img_align_right.Click += new System.EventHandler(this.tsb_img_align_right_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);

            // 
            // tabPanel12
            // 
            this.tabPanel12.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel12.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel12.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel12.Caption = "Tools";
            this.tabPanel12.Controls.Add(this.ribbonButton1);
            this.tabPanel12.Controls.Add(this.Imageediting_lblsizeY);

            this.tabPanel12.Controls.Add(this.ribbonButton_Img_crop);
            this.tabPanel12.Controls.Add(this.Imageediting_lblsizeX);
            this.tabPanel12.Controls.Add(this.chb_aspectratio);
            this.tabPanel12.Controls.Add(this.Imageediting_sizeY_txt);
            this.tabPanel12.Controls.Add(this.numericUpDown_img_size);
            this.tabPanel12.Controls.Add(this.Imageediting_sizeX_txt);
            this.tabPanel12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel12.Location = new System.Drawing.Point(1079, 7);
            this.tabPanel12.Name = "tabPanel12";
            this.tabPanel12.Opacity = 255;
            this.tabPanel12.Size = new System.Drawing.Size(182, 85);
            this.tabPanel12.Speed = 1;
            this.tabPanel12.TabIndex = 1;
            this.tabPanel12.Visible = false;
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ribbonButton1.filename = null;
            this.ribbonButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton1.FlatAppearance.BorderSize = 0;
            this.ribbonButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton1.folder = null;
            this.ribbonButton1.Image = global::Project_ID_Card_Part1.Properties.Resources.crop;
            this.ribbonButton1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton1.img = global::Project_ID_Card_Part1.Properties.Resources.crop;
            this.ribbonButton1.img_back = null;
            this.ribbonButton1.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click1;
            this.ribbonButton1.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton1.InfoColor = System.Drawing.Color.Transparent;
            this.ribbonButton1.InfoComment = "";
            this.ribbonButton1.InfoImage = "";
            this.ribbonButton1.InfoTitle = "";
            this.ribbonButton1.Location = new System.Drawing.Point(9, 34);
            this.ribbonButton1.Name = "ribbonButton1";
            this.ribbonButton1.Size = new System.Drawing.Size(27, 35);
            this.ribbonButton1.TabIndex = 23;
            this.ribbonButton1.UseVisualStyleBackColor = true;
            this.ribbonButton1.Click += new System.EventHandler(this.ribbonButton1_Click);
            // 
            // Imageediting_lblsizeY
            // 
            this.Imageediting_lblsizeY.AutoSize = true;
            this.Imageediting_lblsizeY.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Imageediting_lblsizeY.Location = new System.Drawing.Point(37, 30);
            this.Imageediting_lblsizeY.Name = "Imageediting_lblsizeY";
            this.Imageediting_lblsizeY.Size = new System.Drawing.Size(42, 15);
            this.Imageediting_lblsizeY.TabIndex = 8;
            this.Imageediting_lblsizeY.Text = "Y Pixel";
            this.Imageediting_lblsizeY.Visible = false;

            // 
            // ribbonButton_Img_crop
            // 
            this.ribbonButton_Img_crop.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton_Img_crop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ribbonButton_Img_crop.filename = null;
            this.ribbonButton_Img_crop.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_Img_crop.FlatAppearance.BorderSize = 0;
            this.ribbonButton_Img_crop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_Img_crop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_Img_crop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton_Img_crop.folder = null;
            this.ribbonButton_Img_crop.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonButton_Img_crop.Image = global::Project_ID_Card_Part1.Properties.Resources.camera_ic;
            this.ribbonButton_Img_crop.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton_Img_crop.img = global::Project_ID_Card_Part1.Properties.Resources.camera_ic;
            this.ribbonButton_Img_crop.img_back = null;
            this.ribbonButton_Img_crop.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click;
            this.ribbonButton_Img_crop.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton_Img_crop.InfoColor = System.Drawing.Color.Transparent;
            this.ribbonButton_Img_crop.InfoComment = "";
            this.ribbonButton_Img_crop.InfoImage = "";
            this.ribbonButton_Img_crop.InfoTitle = "";
            this.ribbonButton_Img_crop.Location = new System.Drawing.Point(4, 9);
            this.ribbonButton_Img_crop.Name = "ribbonButton_Img_crop";
            this.ribbonButton_Img_crop.Size = new System.Drawing.Size(25, 27);
            this.ribbonButton_Img_crop.TabIndex = 2;
            this.ribbonButton_Img_crop.UseVisualStyleBackColor = true;
            this.ribbonButton_Img_crop.Click += new System.EventHandler(this.ribbonButton_Img_crop_Click);
            // 
            // Imageediting_lblsizeX
            // 
            this.Imageediting_lblsizeX.AutoSize = true;
            this.Imageediting_lblsizeX.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Imageediting_lblsizeX.Location = new System.Drawing.Point(36, 10);
            this.Imageediting_lblsizeX.Name = "Imageediting_lblsizeX";
            this.Imageediting_lblsizeX.Size = new System.Drawing.Size(42, 15);
            this.Imageediting_lblsizeX.TabIndex = 7;
            this.Imageediting_lblsizeX.Text = "X Pixel";
            this.Imageediting_lblsizeX.Visible = false;
            this.Imageediting_lblsizeX.Click += new System.EventHandler(this.Imageediting_lblsizeX_Click);
            // 
            // chb_aspectratio
            // 
            this.chb_aspectratio.AutoSize = true;
            this.chb_aspectratio.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chb_aspectratio.Location = new System.Drawing.Point(85, 12);
            this.chb_aspectratio.Name = "chb_aspectratio";
            this.chb_aspectratio.Size = new System.Drawing.Size(92, 19);
            this.chb_aspectratio.TabIndex = 3;
            this.chb_aspectratio.Text = "Aspect Ratio";
            this.chb_aspectratio.UseVisualStyleBackColor = true;
            this.chb_aspectratio.Visible = false;
            this.chb_aspectratio.CheckedChanged += new System.EventHandler(this.chb_aspectratio_CheckedChanged);
            // 
            // Imageediting_sizeY_txt
            // 
            this.Imageediting_sizeY_txt.BackColor = System.Drawing.SystemColors.Window;
            this.Imageediting_sizeY_txt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.Imageediting_sizeY_txt.Location = new System.Drawing.Point(136, 36);
            this.Imageediting_sizeY_txt.Name = "Imageediting_sizeY_txt";
            this.Imageediting_sizeY_txt.Size = new System.Drawing.Size(14, 23);
            this.Imageediting_sizeY_txt.TabIndex = 6;
            this.Imageediting_sizeY_txt.Text = "1000";
            this.Imageediting_sizeY_txt.Visible = false;
            this.Imageediting_sizeY_txt.TextChanged += new System.EventHandler(this.Imageediting_sizeY_txt_TextChanged);
            // 
            // numericUpDown_img_size
            // 
            this.numericUpDown_img_size.Location = new System.Drawing.Point(80, 32);
            this.numericUpDown_img_size.Name = "numericUpDown_img_size";
            this.numericUpDown_img_size.Size = new System.Drawing.Size(26, 23);
            this.numericUpDown_img_size.TabIndex = 4;
            this.numericUpDown_img_size.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_img_size.Visible = false;
            this.numericUpDown_img_size.ValueChanged += new System.EventHandler(this.numericUpDown_img_size_ValueChanged);
            // 
            // Imageediting_sizeX_txt
            // 
            this.Imageediting_sizeX_txt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.Imageediting_sizeX_txt.Location = new System.Drawing.Point(110, 33);
            this.Imageediting_sizeX_txt.Name = "Imageediting_sizeX_txt";
            this.Imageediting_sizeX_txt.Size = new System.Drawing.Size(18, 23);
            this.Imageediting_sizeX_txt.TabIndex = 5;
            this.Imageediting_sizeX_txt.Text = "1000";
            this.Imageediting_sizeX_txt.Visible = false;
            this.Imageediting_sizeX_txt.TextChanged += new System.EventHandler(this.Imageediting_sizeX_txt_TextChanged);

            // 
            // Imagediting_tbpnl_Clipboard
            // 
            this.Imagediting_tbpnl_Clipboard.BackColor = System.Drawing.Color.Transparent;
            this.Imagediting_tbpnl_Clipboard.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.Imagediting_tbpnl_Clipboard.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.Imagediting_tbpnl_Clipboard.Caption = "Clipboard";
            this.Imagediting_tbpnl_Clipboard.Controls.Add(this.ribbonButton_img_cut);
            this.Imagediting_tbpnl_Clipboard.Controls.Add(this.ribbonButton_img_paste);
            this.Imagediting_tbpnl_Clipboard.Controls.Add(this.ribbonButton_img_copy);
            this.Imagediting_tbpnl_Clipboard.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.Imagediting_tbpnl_Clipboard.Location = new System.Drawing.Point(895, 3);
            this.Imagediting_tbpnl_Clipboard.Name = "Imagediting_tbpnl_Clipboard";
            this.Imagediting_tbpnl_Clipboard.Opacity = 255;
            this.Imagediting_tbpnl_Clipboard.Size = new System.Drawing.Size(176, 77);
            this.Imagediting_tbpnl_Clipboard.Speed = 1;
            this.Imagediting_tbpnl_Clipboard.TabIndex = 0;
            this.Imagediting_tbpnl_Clipboard.Visible = false;
            // 
            // ribbonButton_img_cut
            // 
            this.ribbonButton_img_cut.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton_img_cut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ribbonButton_img_cut.filename = null;
            this.ribbonButton_img_cut.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_img_cut.FlatAppearance.BorderSize = 0;
            this.ribbonButton_img_cut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_img_cut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_img_cut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton_img_cut.folder = null;
            this.ribbonButton_img_cut.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonButton_img_cut.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_img_cut.Image")));
            this.ribbonButton_img_cut.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton_img_cut.img = ((System.Drawing.Image)(resources.GetObject("ribbonButton_img_cut.img")));
            this.ribbonButton_img_cut.img_back = null;
            this.ribbonButton_img_cut.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click;
            this.ribbonButton_img_cut.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton_img_cut.InfoColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(217)))), ((int)(((byte)(239)))));
            this.ribbonButton_img_cut.InfoComment = "";
            this.ribbonButton_img_cut.InfoImage = "";
            this.ribbonButton_img_cut.InfoTitle = "";
            this.ribbonButton_img_cut.Location = new System.Drawing.Point(19, 18);
            this.ribbonButton_img_cut.Name = "ribbonButton_img_cut";
            this.ribbonButton_img_cut.Size = new System.Drawing.Size(36, 51);
            this.ribbonButton_img_cut.TabIndex = 2;
            this.ribbonButton_img_cut.Text = "Cut";
            this.ribbonButton_img_cut.UseVisualStyleBackColor = true;
            this.ribbonButton_img_cut.Click += new System.EventHandler(this.ribbonButton_img_cut_Click);

            // 
            // ribbonButton_img_paste
            // 
            this.ribbonButton_img_paste.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton_img_paste.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ribbonButton_img_paste.filename = null;
            this.ribbonButton_img_paste.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_img_paste.FlatAppearance.BorderSize = 0;
            this.ribbonButton_img_paste.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_img_paste.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_img_paste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton_img_paste.folder = null;
            this.ribbonButton_img_paste.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonButton_img_paste.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_img_paste.Image")));
            this.ribbonButton_img_paste.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton_img_paste.img = ((System.Drawing.Image)(resources.GetObject("ribbonButton_img_paste.img")));
            this.ribbonButton_img_paste.img_back = null;
            this.ribbonButton_img_paste.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click;
            this.ribbonButton_img_paste.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton_img_paste.InfoColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(217)))), ((int)(((byte)(239)))));
            this.ribbonButton_img_paste.InfoComment = "Paste";
            this.ribbonButton_img_paste.InfoImage = "";
            this.ribbonButton_img_paste.InfoTitle = "";
            this.ribbonButton_img_paste.Location = new System.Drawing.Point(135, 18);
            this.ribbonButton_img_paste.Name = "ribbonButton_img_paste";
            this.ribbonButton_img_paste.Size = new System.Drawing.Size(34, 51);
            this.ribbonButton_img_paste.TabIndex = 1;
            this.ribbonButton_img_paste.Text = "Paste";
            this.ribbonButton_img_paste.UseVisualStyleBackColor = true;
            this.ribbonButton_img_paste.Click += new System.EventHandler(this.ribbonButton_img_paste_Click);
            // 
            // ribbonButton_img_copy
            // 
            this.ribbonButton_img_copy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ribbonButton_img_copy.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton_img_copy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ribbonButton_img_copy.filename = null;
            this.ribbonButton_img_copy.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_img_copy.FlatAppearance.BorderSize = 0;
            this.ribbonButton_img_copy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_img_copy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ribbonButton_img_copy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton_img_copy.folder = null;
            this.ribbonButton_img_copy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonButton_img_copy.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_img_copy.Image")));
            this.ribbonButton_img_copy.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton_img_copy.img = ((System.Drawing.Image)(resources.GetObject("ribbonButton_img_copy.img")));
            this.ribbonButton_img_copy.img_back = null;
            this.ribbonButton_img_copy.img_click = global::Project_ID_Card_Part1.Properties.Resources.B_click;
            this.ribbonButton_img_copy.img_on = global::Project_ID_Card_Part1.Properties.Resources.B_on;
            this.ribbonButton_img_copy.InfoColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(217)))), ((int)(((byte)(239)))));
            this.ribbonButton_img_copy.InfoComment = "";
            this.ribbonButton_img_copy.InfoImage = "";
            this.ribbonButton_img_copy.InfoTitle = "";
            this.ribbonButton_img_copy.Location = new System.Drawing.Point(79, 16);
            this.ribbonButton_img_copy.Name = "ribbonButton_img_copy";
            this.ribbonButton_img_copy.Size = new System.Drawing.Size(181, 39);
            this.ribbonButton_img_copy.TabIndex = 0;
            this.ribbonButton_img_copy.Text = "Copy";
            this.ribbonButton_img_copy.UseVisualStyleBackColor = true;
            this.ribbonButton_img_copy.Click += new System.EventHandler(this.ribbonButton_img_copy_Click);
            // 
            // tabStripPage5
            // 
            this.tabStripPage5.AutoScroll = true;
            this.tabStripPage5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabStripPage5.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabStripPage5.Caption = "";
            this.tabStripPage5.Controls.Add(this.tabPanel5);
            this.tabStripPage5.Controls.Add(this.tabPanel4);
            this.tabStripPage5.Controls.Add(this.tabPanel3);
            this.tabStripPage5.Controls.Add(this.tabPanel2);
            this.tabStripPage5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStripPage5.Location = new System.Drawing.Point(4, 0);
            this.tabStripPage5.Name = "tabStripPage5";
            this.tabStripPage5.Opacity = 255;
            this.tabStripPage5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tabStripPage5.Size = new System.Drawing.Size(1274, 102);
            this.tabStripPage5.Speed = 8;
            this.tabStripPage5.TabIndex = 4;
            // 
            // tabPanel5
            // 
            this.tabPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel5.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel5.Caption = "Color";
            this.tabPanel5.Controls.Add(this.label52);
            this.tabPanel5.Controls.Add(this.label49);
            this.tabPanel5.Controls.Add(this.button23);
            this.tabPanel5.Controls.Add(this.label9);
            this.tabPanel5.Controls.Add(this.button21);
            this.tabPanel5.Controls.Add(this.label8);
            this.tabPanel5.Controls.Add(this.comboBox4);
            this.tabPanel5.Controls.Add(this.panel12);
            this.tabPanel5.Controls.Add(this.toolStrip_sym_clr);
            this.tabPanel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel5.Location = new System.Drawing.Point(841, 2);
            this.tabPanel5.Name = "tabPanel5";
            this.tabPanel5.Opacity = 255;
            this.tabPanel5.Size = new System.Drawing.Size(325, 100);
            this.tabPanel5.Speed = 1;
            this.tabPanel5.TabIndex = 3;
            this.tabPanel5.Visible = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(7, 16);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(60, 15);
            this.label52.TabIndex = 14;
            this.label52.Text = "Fill Color :";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(124, 19);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(56, 15);
            this.label49.TabIndex = 13;
            this.label49.Text = "Fill Style :";
            // 
            // button23
            // 
            this.button23.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button23.Location = new System.Drawing.Point(289, 45);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(20, 20);
            this.button23.TabIndex = 12;
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(222, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 15);
            this.label9.TabIndex = 11;
            this.label9.Text = "Back Color";
            // 
            // button21
            // 
            this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button21.Location = new System.Drawing.Point(289, 16);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(20, 20);
            this.button21.TabIndex = 10;
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(227, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 15);
            this.label8.TabIndex = 9;
            this.label8.Text = "Pen Color";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox4.FormattingEnabled = true;

            this.comboBox4.Location = new System.Drawing.Point(98, 42);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(111, 23);
            this.comboBox4.TabIndex = 8;
            this.comboBox4.Tag = "Symbol Fillstyle";
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Location = new System.Drawing.Point(79, 15);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1, 54);
            this.panel12.TabIndex = 7;
            // 
            // toolStrip_sym_clr
            // 
            this.toolStrip_sym_clr.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_sym_clr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip_sym_clr.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_sym_clr.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip_sym_clr.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_sym_clr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.themeColorPickerToolStripSplitButton_symbol_color});
            this.toolStrip_sym_clr.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip_sym_clr.Location = new System.Drawing.Point(10, 31);
            this.toolStrip_sym_clr.Name = "toolStrip_sym_clr";
            this.toolStrip_sym_clr.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip_sym_clr.Size = new System.Drawing.Size(50, 25);
            this.toolStrip_sym_clr.TabIndex = 6;
            this.toolStrip_sym_clr.Text = "toolStrip5";
            this.toolStrip_sym_clr.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip5_ItemClicked);
            // 
            // themeColorPickerToolStripSplitButton_symbol_color
            // 
            this.themeColorPickerToolStripSplitButton_symbol_color.Color = System.Drawing.Color.White;
            this.themeColorPickerToolStripSplitButton_symbol_color.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.themeColorPickerToolStripSplitButton_symbol_color.folder = null;
            this.themeColorPickerToolStripSplitButton_symbol_color.Image = ((System.Drawing.Image)(resources.GetObject("themeColorPickerToolStripSplitButton_symbol_color.Image")));
            this.themeColorPickerToolStripSplitButton_symbol_color.ImageHeight = 16;
            this.themeColorPickerToolStripSplitButton_symbol_color.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.themeColorPickerToolStripSplitButton_symbol_color.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.themeColorPickerToolStripSplitButton_symbol_color.ImageWidth = 32;
            this.themeColorPickerToolStripSplitButton_symbol_color.img = ((System.Drawing.Image)(resources.GetObject("themeColorPickerToolStripSplitButton_symbol_color.img")));
            this.themeColorPickerToolStripSplitButton_symbol_color.Name = "themeColorPickerToolStripSplitButton_symbol_color";
            this.themeColorPickerToolStripSplitButton_symbol_color.Size = new System.Drawing.Size(48, 22);
            this.themeColorPickerToolStripSplitButton_symbol_color.Text = "themeColorPickerToolStripSplitButton4";
            this.themeColorPickerToolStripSplitButton_symbol_color.ToolTipText = "Symbol Color";
            this.themeColorPickerToolStripSplitButton_symbol_color.ButtonClick += new System.EventHandler(this.themeColorPickerToolStripSplitButton4_ButtonClick);
            this.themeColorPickerToolStripSplitButton_symbol_color.Click += new System.EventHandler(this.themeColorPickerToolStripSplitButton4_ButtonClick);
            this.themeColorPickerToolStripSplitButton_symbol_color.MouseHover += new System.EventHandler(this.themeColorPickerToolStripSplitButton_symbol_color_MouseHover);
            // 
            // tabPanel4
            // 
            this.tabPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel4.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel4.Caption = "Other";
            this.tabPanel4.Controls.Add(this.label7);
            this.tabPanel4.Controls.Add(this.label6);
            this.tabPanel4.Controls.Add(this.numericUpDown5);
            this.tabPanel4.Controls.Add(this.numericUpDown4);
            this.tabPanel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel4.Location = new System.Drawing.Point(618, 2);
            this.tabPanel4.Name = "tabPanel4";
            this.tabPanel4.Opacity = 255;
            this.tabPanel4.Size = new System.Drawing.Size(218, 100);
            this.tabPanel4.Speed = 1;
            this.tabPanel4.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(42, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 15);
            this.label7.TabIndex = 10;
            this.label7.Text = "Rotation Angle";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(7, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 15);
            this.label6.TabIndex = 8;
            this.label6.Text = "Symbol Transparancy";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown5.Location = new System.Drawing.Point(130, 48);
            this.numericUpDown5.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(74, 23);
            this.numericUpDown5.TabIndex = 9;
            this.numericUpDown5.ValueChanged += new System.EventHandler(this.numericUpDown5_ValueChanged);
            this.numericUpDown5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown5_KeyUp);
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown4.Location = new System.Drawing.Point(131, 19);
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(74, 23);
            this.numericUpDown4.TabIndex = 8;
            this.numericUpDown4.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
            this.numericUpDown4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown4_KeyUp);
            // 
            // tabPanel3
            // 
            this.tabPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel3.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel3.Caption = "Reflaction";
            this.tabPanel3.Controls.Add(this.label5);
            this.tabPanel3.Controls.Add(this.numericUpDown3);
            this.tabPanel3.Controls.Add(this.label4);
            this.tabPanel3.Controls.Add(this.label3);
            this.tabPanel3.Controls.Add(this.numericUpDown2);
            this.tabPanel3.Controls.Add(this.numericUpDown1);
            this.tabPanel3.Controls.Add(this.checkBox_symbol_reflaction);
            this.tabPanel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel3.Location = new System.Drawing.Point(255, 2);
            this.tabPanel3.Name = "tabPanel3";
            this.tabPanel3.Opacity = 255;
            this.tabPanel3.Size = new System.Drawing.Size(358, 100);
            this.tabPanel3.Speed = 1;
            this.tabPanel3.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(268, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 15);
            this.label5.TabIndex = 7;
            this.label5.Text = "Transparancy";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Enabled = false;
            this.numericUpDown3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown3.Location = new System.Drawing.Point(270, 37);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(74, 23);
            this.numericUpDown3.TabIndex = 6;
            this.numericUpDown3.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            this.numericUpDown3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown3_KeyUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(109, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 15);
            this.label4.TabIndex = 5;
            this.label4.Text = "Y Offset %";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(108, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "X Offset %";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Enabled = false;
            this.numericUpDown2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown2.Location = new System.Drawing.Point(176, 45);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(74, 23);
            this.numericUpDown2.TabIndex = 3;
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
            this.numericUpDown2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown2_KeyUp);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown1.Location = new System.Drawing.Point(176, 17);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(74, 23);
            this.numericUpDown1.TabIndex = 2;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            this.numericUpDown1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown1_KeyUp);
            // 
            // checkBox_symbol_reflaction
            // 
            this.checkBox_symbol_reflaction.AutoSize = true;
            this.checkBox_symbol_reflaction.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_symbol_reflaction.Location = new System.Drawing.Point(13, 31);
            this.checkBox_symbol_reflaction.Name = "checkBox_symbol_reflaction";
            this.checkBox_symbol_reflaction.Size = new System.Drawing.Size(79, 19);
            this.checkBox_symbol_reflaction.TabIndex = 1;
            this.checkBox_symbol_reflaction.Text = "Reflaction";
            this.checkBox_symbol_reflaction.UseVisualStyleBackColor = true;
            this.checkBox_symbol_reflaction.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // tabPanel2
            // 
            this.tabPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel2.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel2.Caption = "Outline";
            this.tabPanel2.Controls.Add(this.toolStrip_sym_outline_clr);
            this.tabPanel2.Controls.Add(this.comboBox_symbol_outline_wdt);
            this.tabPanel2.Controls.Add(this.checkBox_symbol_outline);
            this.tabPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel2.Location = new System.Drawing.Point(2, 2);
            this.tabPanel2.Name = "tabPanel2";
            this.tabPanel2.Opacity = 255;
            this.tabPanel2.Size = new System.Drawing.Size(248, 100);
            this.tabPanel2.Speed = 1;
            this.tabPanel2.TabIndex = 0;
            // 
            // toolStrip_sym_outline_clr
            // 
            this.toolStrip_sym_outline_clr.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_sym_outline_clr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip_sym_outline_clr.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_sym_outline_clr.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip_sym_outline_clr.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_sym_outline_clr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toolStrip_sym_outline_clr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.themeColorPickerToolStripSplitButton_symbols_outline});
            this.toolStrip_sym_outline_clr.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip_sym_outline_clr.Location = new System.Drawing.Point(177, 28);
            this.toolStrip_sym_outline_clr.Name = "toolStrip_sym_outline_clr";
            this.toolStrip_sym_outline_clr.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip_sym_outline_clr.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip_sym_outline_clr.Size = new System.Drawing.Size(50, 25);
            this.toolStrip_sym_outline_clr.TabIndex = 5;
            this.toolStrip_sym_outline_clr.Text = "toolStrip7";
            // 
            // themeColorPickerToolStripSplitButton_symbols_outline
            // 
            this.themeColorPickerToolStripSplitButton_symbols_outline.Color = System.Drawing.Color.White;
            this.themeColorPickerToolStripSplitButton_symbols_outline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.themeColorPickerToolStripSplitButton_symbols_outline.Enabled = false;
            this.themeColorPickerToolStripSplitButton_symbols_outline.folder = null;
            this.themeColorPickerToolStripSplitButton_symbols_outline.Image = ((System.Drawing.Image)(resources.GetObject("themeColorPickerToolStripSplitButton_symbols_outline.Image")));
            this.themeColorPickerToolStripSplitButton_symbols_outline.ImageHeight = 16;
            this.themeColorPickerToolStripSplitButton_symbols_outline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.themeColorPickerToolStripSplitButton_symbols_outline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.themeColorPickerToolStripSplitButton_symbols_outline.ImageWidth = 32;
            this.themeColorPickerToolStripSplitButton_symbols_outline.img = ((System.Drawing.Image)(resources.GetObject("themeColorPickerToolStripSplitButton_symbols_outline.img")));
            this.themeColorPickerToolStripSplitButton_symbols_outline.Margin = new System.Windows.Forms.Padding(0);
            this.themeColorPickerToolStripSplitButton_symbols_outline.Name = "themeColorPickerToolStripSplitButton_symbols_outline";
            this.themeColorPickerToolStripSplitButton_symbols_outline.Size = new System.Drawing.Size(48, 25);
            this.themeColorPickerToolStripSplitButton_symbols_outline.Text = "themeColorPickerToolStripSplitButton4";
            this.themeColorPickerToolStripSplitButton_symbols_outline.ToolTipText = "Outline Color";
            this.themeColorPickerToolStripSplitButton_symbols_outline.ButtonClick += new System.EventHandler(this.themeColorPickerToolStripSplitButton_symbols_outline_ButtonClick);
            this.themeColorPickerToolStripSplitButton_symbols_outline.Click += new System.EventHandler(this.themeColorPickerToolStripSplitButton_symbol_color_Click);
            this.themeColorPickerToolStripSplitButton_symbols_outline.MouseHover += new System.EventHandler(this.themeColorPickerToolStripSplitButton_symbols_outline_MouseHover);
            // 
            // comboBox_symbol_outline_wdt
            // 
            this.comboBox_symbol_outline_wdt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_symbol_outline_wdt.Enabled = false;
            this.comboBox_symbol_outline_wdt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_symbol_outline_wdt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_symbol_outline_wdt.FormattingEnabled = true;
            this.comboBox_symbol_outline_wdt.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});

            this.comboBox_symbol_outline_wdt.Location = new System.Drawing.Point(123, 29);
            this.comboBox_symbol_outline_wdt.Name = "comboBox_symbol_outline_wdt";
            this.comboBox_symbol_outline_wdt.Size = new System.Drawing.Size(47, 23);
            this.comboBox_symbol_outline_wdt.TabIndex = 6;
            this.comboBox_symbol_outline_wdt.Tag = "Outline Width";
            this.comboBox_symbol_outline_wdt.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            this.comboBox_symbol_outline_wdt.SelectedValueChanged += new System.EventHandler(this.comboBox3_SelectedValueChanged);
            this.comboBox_symbol_outline_wdt.MouseHover += new System.EventHandler(this.comboBox3_MouseHover);
            // 
            // checkBox_symbol_outline
            // 
            this.checkBox_symbol_outline.AutoSize = true;
        }
    }

}
