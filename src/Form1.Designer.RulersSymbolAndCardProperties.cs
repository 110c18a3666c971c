/*
 * Sets layout, images, tooltips and event handlers for the alignment toolbar items, the
 * card-number grid, the two rulers and the symbol and card property panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DS = DirectShowLib;
using BarcodeLib;
using ThoughtWorks.QRCode.Codec;
using DataMatrix;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using Lyquidity.UtilityLibrary.Controls;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each colour swatch is wired to the same Click handler as the "..." button beside it.
        /// </summary>
        private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // toolStripMenuItem_A_Rite
            // 
            this.toolStripMenuItem_A_Rite.Size = new System.Drawing.Size(30, 30);
            this.toolStripMenuItem_A_Rite.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripMenuItem_A_Rite.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripMenuItem_A_Rite.ToolTipText = "Align Right";
            this.toolStripMenuItem_A_Rite.Click += new System.EventHandler(this.rightSideToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_A_Top
            // 
            this.toolStripMenuItem_A_Top.Enabled = false;
            this.toolStripMenuItem_A_Top.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_A_Top.Image")));
            this.toolStripMenuItem_A_Top.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_A_Top.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_A_Top.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.toolStripMenuItem_A_Top.Name = "toolStripMenuItem_A_Top";
            this.toolStripMenuItem_A_Top.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripMenuItem_A_Top.Size = new System.Drawing.Size(30, 30);
            this.toolStripMenuItem_A_Top.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripMenuItem_A_Top.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripMenuItem_A_Top.ToolTipText = "Align Top";
            this.toolStripMenuItem_A_Top.Click += new System.EventHandler(this.topSideToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_A_Bottom
            // 
            this.toolStripMenuItem_A_Bottom.Enabled = false;
            this.toolStripMenuItem_A_Bottom.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_A_Bottom.Image")));
            this.toolStripMenuItem_A_Bottom.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_A_Bottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_A_Bottom.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.toolStripMenuItem_A_Bottom.Name = "toolStripMenuItem_A_Bottom";
            this.toolStripMenuItem_A_Bottom.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripMenuItem_A_Bottom.Size = new System.Drawing.Size(30, 30);
            this.toolStripMenuItem_A_Bottom.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripMenuItem_A_Bottom.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripMenuItem_A_Bottom.ToolTipText = "Align Bottom";
            this.toolStripMenuItem_A_Bottom.Click += new System.EventHandler(this.bottomSideToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_A_H_Center
            // 
            this.toolStripMenuItem_A_H_Center.Enabled = false;
            this.toolStripMenuItem_A_H_Center.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_A_H_Center.Image")));
            this.toolStripMenuItem_A_H_Center.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_A_H_Center.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_A_H_Center.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.toolStripMenuItem_A_H_Center.Name = "toolStripMenuItem_A_H_Center";
            this.toolStripMenuItem_A_H_Center.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripMenuItem_A_H_Center.Size = new System.Drawing.Size(30, 30);
            this.toolStripMenuItem_A_H_Center.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripMenuItem_A_H_Center.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripMenuItem_A_H_Center.ToolTipText = "Center Horizontally";
            this.toolStripMenuItem_A_H_Center.Click += new System.EventHandler(this.horizontalCenterToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_A_V_Center
            // 
            this.toolStripMenuItem_A_V_Center.Enabled = false;
            this.toolStripMenuItem_A_V_Center.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_A_V_Center.Image")));
            this.toolStripMenuItem_A_V_Center.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_A_V_Center.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_A_V_Center.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.toolStripMenuItem_A_V_Center.Name = "toolStripMenuItem_A_V_Center";
            this.toolStripMenuItem_A_V_Center.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripMenuItem_A_V_Center.Size = new System.Drawing.Size(30, 30);
            this.toolStripMenuItem_A_V_Center.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripMenuItem_A_V_Center.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripMenuItem_A_V_Center.ToolTipText = "Center Vertically";
            this.toolStripMenuItem_A_V_Center.Click += new System.EventHandler(this.verticalCenterToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_Full_Center
            // 
            this.toolStripMenuItem_Full_Center.Enabled = false;
            this.toolStripMenuItem_Full_Center.Image = global::Project_ID_Card_Part1.Properties.Resources.arrow_center;
            this.toolStripMenuItem_Full_Center.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_Full_Center.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_Full_Center.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.toolStripMenuItem_Full_Center.Name = "toolStripMenuItem_Full_Center";
            this.toolStripMenuItem_Full_Center.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripMenuItem_Full_Center.Size = new System.Drawing.Size(32, 32);
            this.toolStripMenuItem_Full_Center.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripMenuItem_Full_Center.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripMenuItem_Full_Center.ToolTipText = "Center";
            this.toolStripMenuItem_Full_Center.Click += new System.EventHandler(this.Card_Center_toolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripButton_show_prop
            // 
            this.toolStripButton_show_prop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_show_prop.Image = global::Project_ID_Card_Part1.Properties.Resources.row;
            this.toolStripButton_show_prop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_show_prop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_show_prop.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.toolStripButton_show_prop.Name = "toolStripButton_show_prop";
            this.toolStripButton_show_prop.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripButton_show_prop.Size = new System.Drawing.Size(32, 32);
            this.toolStripButton_show_prop.Text = "Show Properties";
            this.toolStripButton_show_prop.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton_show_prop.Click += new System.EventHandler(this.toolStripButton_show_prop_Click);
            // 
            // panel_rite
            // 
            this.panel_rite.Controls.Add(this.dataGridView_Card_Data);
            this.panel_rite.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_rite.Location = new System.Drawing.Point(515, 0);
            this.panel_rite.Name = "panel_rite";
            this.panel_rite.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.panel_rite.Size = new System.Drawing.Size(105, 377);
            this.panel_rite.TabIndex = 24;
            // 
            // dataGridView_Card_Data
            // 
            this.dataGridView_Card_Data.AllowUserToAddRows = false;
            this.dataGridView_Card_Data.AllowUserToDeleteRows = false;
            this.dataGridView_Card_Data.AllowUserToResizeRows = false;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView_Card_Data.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridView_Card_Data.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Card_Data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Card_Data.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Card_Num,
            this.Edit_Record});
            this.dataGridView_Card_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Card_Data.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Card_Data.MultiSelect = false;
            this.dataGridView_Card_Data.Name = "dataGridView_Card_Data";
            this.dataGridView_Card_Data.RowHeadersVisible = false;
            this.dataGridView_Card_Data.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Card_Data.Size = new System.Drawing.Size(103, 377);
            this.dataGridView_Card_Data.TabIndex = 0;
            this.dataGridView_Card_Data.Visible = false;
            this.dataGridView_Card_Data.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Card_Data_CellContentClick);
            this.dataGridView_Card_Data.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Card_Data_CellDoubleClick);
            this.dataGridView_Card_Data.SelectionChanged += new System.EventHandler(this.dataGridView_Card_Data_SelectionChanged);
            // 
            // Card_Num
            // 
            this.Card_Num.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Card_Num.HeaderText = "Card No.";
            this.Card_Num.Name = "Card_Num";
            this.Card_Num.ReadOnly = true;
            this.Card_Num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Card_Num.Width = 55;
            // 
            // Edit_Record
            // 
            this.Edit_Record.HeaderText = "";
            this.Edit_Record.Image = global::Project_ID_Card_Part1.Properties.Resources.pencil;
            this.Edit_Record.Name = "Edit_Record";
            this.Edit_Record.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // panel_top
            // 
            this.panel_top.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel_top.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_top.Controls.Add(this.rulerControl_h_Wdt);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(25, 0);
            this.panel_top.Margin = new System.Windows.Forms.Padding(0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(620, 22);
            this.panel_top.TabIndex = 21;
            // 
            // rulerControl_h_Wdt
            // 
            this.rulerControl_h_Wdt.ActualSize = true;
            this.rulerControl_h_Wdt.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rulerControl_h_Wdt.DivisionMarkFactor = 5;
            this.rulerControl_h_Wdt.Divisions = 10;
            this.rulerControl_h_Wdt.Enabled = false;
            this.rulerControl_h_Wdt.ForeColor = System.Drawing.Color.Black;
            this.rulerControl_h_Wdt.Location = new System.Drawing.Point(36, 0);
            this.rulerControl_h_Wdt.MajorInterval = 1;
            this.rulerControl_h_Wdt.MiddleMarkFactor = 2;
            this.rulerControl_h_Wdt.MouseTrackingOn = false;
            this.rulerControl_h_Wdt.Name = "rulerControl_h_Wdt";
            this.rulerControl_h_Wdt.Orientation = Lyquidity.UtilityLibrary.Controls.enumOrientation.Horizontal;
            this.rulerControl_h_Wdt.RulerAlignment = Lyquidity.UtilityLibrary.Controls.enumRulerAlignment.BottomOrRight;
            this.rulerControl_h_Wdt.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.Fixed;
            this.rulerControl_h_Wdt.Size = new System.Drawing.Size(245, 20);
            this.rulerControl_h_Wdt.StartValue = 0D;
            this.rulerControl_h_Wdt.TabIndex = 15;
            this.rulerControl_h_Wdt.Text = "rulerControl1";
            this.rulerControl_h_Wdt.VerticalNumbers = false;
            this.rulerControl_h_Wdt.ZoomFactor = 0.72D;
            this.rulerControl_h_Wdt.Click += new System.EventHandler(this.rulerControl1_Click);
            // 
            // panel_right
            // 
            this.panel_right.BackColor = System.Drawing.Color.LightGray;
            this.panel_right.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_right.Location = new System.Drawing.Point(0, 0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(26, 22);
            this.panel_right.TabIndex = 2;
            // 
            // panel_left
            // 
            this.panel_left.AutoSize = true;
            this.panel_left.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel_left.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_left.Controls.Add(this.rulerControl_V_Hgt);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_left.Location = new System.Drawing.Point(0, 0);
            this.panel_left.Margin = new System.Windows.Forms.Padding(0);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(25, 399);
            this.panel_left.TabIndex = 20;
            // 
            // rulerControl_V_Hgt
            // 
            this.rulerControl_V_Hgt.ActualSize = true;
            this.rulerControl_V_Hgt.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rulerControl_V_Hgt.DivisionMarkFactor = 5;
            this.rulerControl_V_Hgt.Divisions = 10;
            this.rulerControl_V_Hgt.Enabled = false;
            this.rulerControl_V_Hgt.ForeColor = System.Drawing.Color.Black;
            this.rulerControl_V_Hgt.Location = new System.Drawing.Point(1, 91);
            this.rulerControl_V_Hgt.MajorInterval = 1;
            this.rulerControl_V_Hgt.Margin = new System.Windows.Forms.Padding(0);
            this.rulerControl_V_Hgt.MiddleMarkFactor = 2;
            this.rulerControl_V_Hgt.MouseTrackingOn = false;
            this.rulerControl_V_Hgt.Name = "rulerControl_V_Hgt";
            this.rulerControl_V_Hgt.Orientation = Lyquidity.UtilityLibrary.Controls.enumOrientation.Vertical;
            this.rulerControl_V_Hgt.RulerAlignment = Lyquidity.UtilityLibrary.Controls.enumRulerAlignment.BottomOrRight;
            this.rulerControl_V_Hgt.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.Fixed;
            this.rulerControl_V_Hgt.Size = new System.Drawing.Size(22, 159);
            this.rulerControl_V_Hgt.StartValue = 0D;
            this.rulerControl_V_Hgt.TabIndex = 1;
            this.rulerControl_V_Hgt.Text = "rulerControl2";
            this.rulerControl_V_Hgt.VerticalNumbers = false;
            this.rulerControl_V_Hgt.Visible = false;
            this.rulerControl_V_Hgt.ZoomFactor = 0.72D;
            // 
            // panel_RHS_prop
            // 
            this.panel_RHS_prop.AutoScroll = true;
            this.panel_RHS_prop.BackColor = System.Drawing.Color.Transparent;
            this.panel_RHS_prop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_RHS_prop.Controls.Add(this.panel_color_wheel);
            this.panel_RHS_prop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_RHS_prop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel_RHS_prop.Location = new System.Drawing.Point(0, 0);
            this.panel_RHS_prop.Name = "panel_RHS_prop";
            this.panel_RHS_prop.Size = new System.Drawing.Size(348, 399);
            this.panel_RHS_prop.TabIndex = 65;
            this.panel_RHS_prop.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_RHS_prop_Paint);
            // 
            // panel_color_wheel
            // 
            this.panel_color_wheel.AutoScroll = true;
            this.panel_color_wheel.BackColor = System.Drawing.Color.Transparent;
            this.panel_color_wheel.Controls.Add(this.panel_Text_Property);
            this.panel_color_wheel.Controls.Add(this.SymbolsProperties_TabControl);
            this.panel_color_wheel.Controls.Add(this.CardRHS_Properties_TabControl);
            this.panel_color_wheel.Controls.Add(this.Notification_Panel);
            this.panel_color_wheel.Controls.Add(this.DrawToolProperties_TabControl);
            this.panel_color_wheel.Controls.Add(this.LineProperties_TabControl);
            this.panel_color_wheel.Controls.Add(this.panel_image_processing);
            this.panel_color_wheel.Controls.Add(this.panel_lbl_prop);
            this.panel_color_wheel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_color_wheel.Location = new System.Drawing.Point(0, 0);
            this.panel_color_wheel.Name = "panel_color_wheel";
            this.panel_color_wheel.Size = new System.Drawing.Size(346, 397);
            this.panel_color_wheel.TabIndex = 63;
            this.panel_color_wheel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_color_wheel_Paint);
            // 
            // panel_Text_Property
            // 
            this.panel_Text_Property.AutoScroll = true;
            this.panel_Text_Property.BackColor = System.Drawing.Color.White;
            this.panel_Text_Property.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Text_Property.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Text_Property.Location = new System.Drawing.Point(0, 1940);
            this.panel_Text_Property.Name = "panel_Text_Property";
            this.panel_Text_Property.Size = new System.Drawing.Size(329, 60);
            this.panel_Text_Property.TabIndex = 71;
            this.panel_Text_Property.Visible = false;
            // 
            // SymbolsProperties_TabControl
            // 
            this.SymbolsProperties_TabControl.Controls.Add(this.tabPage12);
            this.SymbolsProperties_TabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.SymbolsProperties_TabControl.Location = new System.Drawing.Point(0, 1517);
            this.SymbolsProperties_TabControl.Name = "SymbolsProperties_TabControl";
            this.SymbolsProperties_TabControl.SelectedIndex = 0;
            this.SymbolsProperties_TabControl.Size = new System.Drawing.Size(329, 423);
            this.SymbolsProperties_TabControl.TabIndex = 70;
            this.SymbolsProperties_TabControl.Visible = false;
            // 
            // tabPage12
            // 
            this.tabPage12.AutoScroll = true;
            this.tabPage12.Controls.Add(this.groupBox28);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(321, 397);
            this.tabPage12.TabIndex = 1;
            this.tabPage12.Text = "Color Settings";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label78);
            this.groupBox28.Controls.Add(this.comboBox_sym_hatch);
            this.groupBox28.Controls.Add(this.label79);
            this.groupBox28.Controls.Add(this.label80);
            this.groupBox28.Controls.Add(this.button3);
            this.groupBox28.Controls.Add(this.symbl_bk_clr);
            this.groupBox28.Controls.Add(this.button4);
            this.groupBox28.Controls.Add(this.symbl_pen_clr);
            this.groupBox28.Controls.Add(this.radioButton10);
            this.groupBox28.Controls.Add(this.label81);
            this.groupBox28.Controls.Add(this.label82);
            this.groupBox28.Controls.Add(this.label83);
            this.groupBox28.Controls.Add(this.button6);
            this.groupBox28.Controls.Add(this.symbl_end_clr);
            this.groupBox28.Controls.Add(this.button24);
            this.groupBox28.Controls.Add(this.symbl_start_clr);
            this.groupBox28.Controls.Add(this.button25);
            this.groupBox28.Controls.Add(this.symbl_solid_clr);
            this.groupBox28.Controls.Add(this.radioButton11);
            this.groupBox28.Controls.Add(this.radioButton12);
            this.groupBox28.Controls.Add(this.radioButton13);
            this.groupBox28.Location = new System.Drawing.Point(8, 4);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(273, 386);
            this.groupBox28.TabIndex = 3;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Fill Type";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(70, 273);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(43, 13);
            this.label78.TabIndex = 51;
            this.label78.Text = "Select :";
            // 
            // comboBox_sym_hatch
            // 
            this.comboBox_sym_hatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sym_hatch.FormattingEnabled = true;
            this.comboBox_sym_hatch.Location = new System.Drawing.Point(129, 268);
            this.comboBox_sym_hatch.Name = "comboBox_sym_hatch";
            this.comboBox_sym_hatch.Size = new System.Drawing.Size(118, 21);
            this.comboBox_sym_hatch.TabIndex = 43;
            this.comboBox_sym_hatch.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(16, 337);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(97, 13);
            this.label79.TabIndex = 50;
            this.label79.Text = "BackGround Color:";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(57, 307);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(56, 13);
            this.label80.TabIndex = 49;
            this.label80.Text = "Pen Color:";
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Location = new System.Drawing.Point(176, 336);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(44, 23);
            this.button3.TabIndex = 48;
            this.button3.Text = "...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // symbl_bk_clr
            // 
            this.symbl_bk_clr.BackColor = System.Drawing.Color.White;
            this.symbl_bk_clr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.symbl_bk_clr.Enabled = false;
            this.symbl_bk_clr.Location = new System.Drawing.Point(129, 337);
            this.symbl_bk_clr.Name = "symbl_bk_clr";
            this.symbl_bk_clr.Size = new System.Drawing.Size(39, 20);
            this.symbl_bk_clr.TabIndex = 47;
            this.symbl_bk_clr.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Location = new System.Drawing.Point(176, 302);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(44, 23);
            this.button4.TabIndex = 46;
            this.button4.Text = "...";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // symbl_pen_clr
            // 
            this.symbl_pen_clr.BackColor = System.Drawing.Color.White;
            this.symbl_pen_clr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.symbl_pen_clr.Enabled = false;
            this.symbl_pen_clr.Location = new System.Drawing.Point(129, 303);
            this.symbl_pen_clr.Name = "symbl_pen_clr";
            this.symbl_pen_clr.Size = new System.Drawing.Size(39, 20);
            this.symbl_pen_clr.TabIndex = 45;
            this.symbl_pen_clr.Click += new System.EventHandler(this.button4_Click);
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(26, 237);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(63, 17);
            this.radioButton10.TabIndex = 44;
            this.radioButton10.TabStop = true;
            this.radioButton10.Text = "Fill Style";
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.CheckedChanged += new System.EventHandler(this.radioButton10_CheckedChanged);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(57, 190);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(56, 13);
            this.label81.TabIndex = 35;
            this.label81.Text = "End Color:";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(54, 162);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(59, 13);
            this.label82.TabIndex = 34;
            this.label82.Text = "Start Color:";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(46, 85);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(67, 13);
            this.label83.TabIndex = 33;
            this.label83.Text = "Select Color:";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(177, 185);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(44, 23);
            this.button6.TabIndex = 32;
            this.button6.Text = "...";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // symbl_end_clr
            // 
            this.symbl_end_clr.BackColor = System.Drawing.Color.White;
            this.symbl_end_clr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.symbl_end_clr.Enabled = false;
            this.symbl_end_clr.Location = new System.Drawing.Point(129, 186);
            this.symbl_end_clr.Name = "symbl_end_clr";
            this.symbl_end_clr.Size = new System.Drawing.Size(39, 20);
            this.symbl_end_clr.TabIndex = 31;
            this.symbl_end_clr.Click += new System.EventHandler(this.button6_Click);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(177, 157);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(44, 23);
            this.button24.TabIndex = 30;
            this.button24.Text = "...";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // symbl_start_clr
            // 
            this.symbl_start_clr.BackColor = System.Drawing.Color.White;
            this.symbl_start_clr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.symbl_start_clr.Enabled = false;
            this.symbl_start_clr.Location = new System.Drawing.Point(129, 158);
            this.symbl_start_clr.Name = "symbl_start_clr";
            this.symbl_start_clr.Size = new System.Drawing.Size(39, 20);
            this.symbl_start_clr.TabIndex = 29;
            this.symbl_start_clr.Click += new System.EventHandler(this.button24_Click);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(174, 80);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(44, 23);
            this.button25.TabIndex = 28;
            this.button25.Text = "...";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // symbl_solid_clr
            // 
            this.symbl_solid_clr.BackColor = System.Drawing.Color.White;
            this.symbl_solid_clr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.symbl_solid_clr.Enabled = false;
            this.symbl_solid_clr.Location = new System.Drawing.Point(129, 81);
            this.symbl_solid_clr.Name = "symbl_solid_clr";
            this.symbl_solid_clr.Size = new System.Drawing.Size(39, 20);
            this.symbl_solid_clr.TabIndex = 27;
            this.symbl_solid_clr.Click += new System.EventHandler(this.button25_Click);
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(26, 123);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(80, 17);
            this.radioButton11.TabIndex = 2;
            this.radioButton11.TabStop = true;
            this.radioButton11.Text = "Fill Gradient";
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(26, 59);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(64, 17);
            this.radioButton12.TabIndex = 1;
            this.radioButton12.TabStop = true;
            this.radioButton12.Text = "Fill Color";
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.CheckedChanged += new System.EventHandler(this.radioButton12_CheckedChanged);
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(26, 20);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(51, 17);
            this.radioButton13.TabIndex = 0;
            this.radioButton13.TabStop = true;
            this.radioButton13.Text = "None";
            this.radioButton13.UseVisualStyleBackColor = true;
            this.radioButton13.CheckedChanged += new System.EventHandler(this.radioButton13_CheckedChanged);
            // 
            // CardRHS_Properties_TabControl
            // 
            this.CardRHS_Properties_TabControl.Controls.Add(this.tabPage_card_gen);
            this.CardRHS_Properties_TabControl.Controls.Add(this.tabPage_card_back);
            this.CardRHS_Properties_TabControl.Controls.Add(this.tabPage_card_border);
            this.CardRHS_Properties_TabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.CardRHS_Properties_TabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.CardRHS_Properties_TabControl.Location = new System.Drawing.Point(0, 939);
            this.CardRHS_Properties_TabControl.Name = "CardRHS_Properties_TabControl";
            this.CardRHS_Properties_TabControl.SelectedIndex = 0;
            this.CardRHS_Properties_TabControl.Size = new System.Drawing.Size(329, 578);
            this.CardRHS_Properties_TabControl.TabIndex = 67;
            this.CardRHS_Properties_TabControl.Visible = false;
            this.CardRHS_Properties_TabControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CardRHS_Properties_TabControl_DrawItem);
            this.CardRHS_Properties_TabControl.SelectedIndexChanged += new System.EventHandler(this.CardRHS_Properties_TabControl_SelectedIndexChanged);
            // 
            // tabPage_card_gen
            // 
            this.tabPage_card_gen.AutoScroll = true;
            this.tabPage_card_gen.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_card_gen.Controls.Add(this.groupBox34);
            this.tabPage_card_gen.Location = new System.Drawing.Point(4, 22);
            this.tabPage_card_gen.Name = "tabPage_card_gen";
            this.tabPage_card_gen.Padding = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.tabPage_card_gen.Size = new System.Drawing.Size(321, 552);
            this.tabPage_card_gen.TabIndex = 0;
            this.tabPage_card_gen.Text = "General";
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.button_Change_Font);
            this.groupBox34.Controls.Add(this.groupBox_Card_Shape);
            this.groupBox34.Controls.Add(this.groupBox35);
            this.groupBox34.Controls.Add(this.groupBox33);
            this.groupBox34.Location = new System.Drawing.Point(3, 3);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(284, 475);
            this.groupBox34.TabIndex = 47;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Card Information";
            // 
            // button_Change_Font
            // 
            this.button_Change_Font.AutoSize = true;
            this.button_Change_Font.Location = new System.Drawing.Point(42, 438);
            this.button_Change_Font.Name = "button_Change_Font";
            this.button_Change_Font.Size = new System.Drawing.Size(189, 30);
            this.button_Change_Font.TabIndex = 67;
            this.button_Change_Font.Text = "Change All Card Text Font and Color";
            this.button_Change_Font.UseVisualStyleBackColor = true;
            this.button_Change_Font.Click += new System.EventHandler(this.button_Change_Font_Click);
            // 
            // groupBox_Card_Shape
            // 
            this.groupBox_Card_Shape.Controls.Add(this.pictureBox_img_copy);
            this.groupBox_Card_Shape.Controls.Add(this.card_txt_name);
            this.groupBox_Card_Shape.Controls.Add(this.textBox_img_path);
            this.groupBox_Card_Shape.Controls.Add(this.numericUpDown_Card_Crnr_Radius);
            this.groupBox_Card_Shape.Controls.Add(this.label53);
            this.groupBox_Card_Shape.Controls.Add(this.pictureBox5);
            this.groupBox_Card_Shape.Controls.Add(this.card_rb_elipse);
            this.groupBox_Card_Shape.Controls.Add(this.pictureBox3);
            this.groupBox_Card_Shape.Controls.Add(this.pictureBox1);
            this.groupBox_Card_Shape.Controls.Add(this.card_rb_rectround);
            this.groupBox_Card_Shape.Controls.Add(this.card_rb_rectangle);
            this.groupBox_Card_Shape.Location = new System.Drawing.Point(9, 12);
            this.groupBox_Card_Shape.Name = "groupBox_Card_Shape";
            this.groupBox_Card_Shape.Size = new System.Drawing.Size(265, 128);
            this.groupBox_Card_Shape.TabIndex = 32;
            this.groupBox_Card_Shape.TabStop = false;
            this.groupBox_Card_Shape.Text = "Card Shape";
            // 
            // pictureBox_img_copy
            // 
            this.pictureBox_img_copy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_img_copy.Location = new System.Drawing.Point(125, 40);
            this.pictureBox_img_copy.Name = "pictureBox_img_copy";
            this.pictureBox_img_copy.Size = new System.Drawing.Size(31, 16);
            this.pictureBox_img_copy.TabIndex = 39;
            this.pictureBox_img_copy.TabStop = false;
            this.pictureBox_img_copy.Visible = false;
            // 
            // card_txt_name
            // 
            this.card_txt_name.Location = new System.Drawing.Point(160, 12);
            this.card_txt_name.MaxLength = 150;
            this.card_txt_name.Name = "card_txt_name";
            this.card_txt_name.ShortcutsEnabled = false;
            this.card_txt_name.Size = new System.Drawing.Size(22, 20);
            this.card_txt_name.TabIndex = 3;
            this.card_txt_name.Text = "Document 1";
            this.card_txt_name.Visible = false;
            this.card_txt_name.WordWrap = false;
            this.card_txt_name.TextChanged += new System.EventHandler(this.card_txt_name_TextChanged);
            // 
            // textBox_img_path
            // 
            this.textBox_img_path.Location = new System.Drawing.Point(70, 39);
            this.textBox_img_path.Name = "textBox_img_path";
            this.textBox_img_path.Size = new System.Drawing.Size(24, 20);
            this.textBox_img_path.TabIndex = 38;
            this.textBox_img_path.Visible = false;
            // 
            // numericUpDown_Card_Crnr_Radius
            // 
            this.numericUpDown_Card_Crnr_Radius.Location = new System.Drawing.Point(207, 75);
            this.numericUpDown_Card_Crnr_Radius.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Card_Crnr_Radius.Name = "numericUpDown_Card_Crnr_Radius";
            this.numericUpDown_Card_Crnr_Radius.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown_Card_Crnr_Radius.TabIndex = 37;
            this.numericUpDown_Card_Crnr_Radius.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_Card_Crnr_Radius.ValueChanged += new System.EventHandler(this.numericUpDown_Card_Crnr_Radius_ValueChanged);
            this.numericUpDown_Card_Crnr_Radius.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Card_Crnr_Radius_KeyUp);
            this.numericUpDown_Card_Crnr_Radius.Leave += new System.EventHandler(this.numericUpDown_Card_Crnr_Radius_Leave);
            this.numericUpDown_Card_Crnr_Radius.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_Card_Crnr_Radius_MouseUp);
            // 
            // label53
            // 
            this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(65, 76);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(138, 13);
            this.label53.TabIndex = 36;
            this.label53.Text = "Pixels for shape card edge :";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::Project_ID_Card_Part1.Properties.Resources.elipse_icon;
            this.pictureBox5.Location = new System.Drawing.Point(16, 92);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(48, 30);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 35;
            this.pictureBox5.TabStop = false;
            // 
            // card_rb_elipse
            // 
            this.card_rb_elipse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.card_rb_elipse.AutoSize = true;
            this.card_rb_elipse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.card_rb_elipse.Location = new System.Drawing.Point(82, 101);
            this.card_rb_elipse.Name = "card_rb_elipse";
            this.card_rb_elipse.Size = new System.Drawing.Size(62, 19);
            this.card_rb_elipse.TabIndex = 34;
            this.card_rb_elipse.TabStop = true;
            this.card_rb_elipse.Text = "Ellipse";
            this.card_rb_elipse.UseVisualStyleBackColor = true;
            this.card_rb_elipse.CheckedChanged += new System.EventHandler(this.card_rb_elipse_CheckedChanged);
            this.card_rb_elipse.Click += new System.EventHandler(this.card_rb_elipse_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Project_ID_Card_Part1.Properties.Resources.roundrect_icon;
            this.pictureBox3.Location = new System.Drawing.Point(16, 54);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(48, 29);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 33;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Project_ID_Card_Part1.Properties.Resources.rect_icon;
            this.pictureBox1.Location = new System.Drawing.Point(16, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 32;
            this.pictureBox1.TabStop = false;
            // 
            // card_rb_rectround
            // 
            this.card_rb_rectround.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.card_rb_rectround.AutoSize = true;
            this.card_rb_rectround.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.card_rb_rectround.Location = new System.Drawing.Point(82, 57);
            this.card_rb_rectround.Name = "card_rb_rectround";
            this.card_rb_rectround.Size = new System.Drawing.Size(135, 19);
            this.card_rb_rectround.TabIndex = 31;
            this.card_rb_rectround.TabStop = true;
            this.card_rb_rectround.Text = "Rounded Rectangle";
            this.card_rb_rectround.UseVisualStyleBackColor = true;
            this.card_rb_rectround.CheckedChanged += new System.EventHandler(this.card_rb_rectround_CheckedChanged);
            this.card_rb_rectround.Click += new System.EventHandler(this.card_rb_rectround_Click);
            // 
            // card_rb_rectangle
            // 
            this.card_rb_rectangle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.card_rb_rectangle.AutoSize = true;
            this.card_rb_rectangle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.card_rb_rectangle.Location = new System.Drawing.Point(82, 20);
            this.card_rb_rectangle.Name = "card_rb_rectangle";
            this.card_rb_rectangle.Size = new System.Drawing.Size(81, 19);
            this.card_rb_rectangle.TabIndex = 30;
            this.card_rb_rectangle.TabStop = true;
            this.card_rb_rectangle.Text = "Rectangle";
            this.card_rb_rectangle.UseVisualStyleBackColor = true;
            this.card_rb_rectangle.CheckedChanged += new System.EventHandler(this.card_rb_rectangle_CheckedChanged);
            this.card_rb_rectangle.Click += new System.EventHandler(this.card_rb_rectangle_Click);
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.radioButton_VERT);
            this.groupBox35.Controls.Add(this.label15);
            this.groupBox35.Controls.Add(this.radioButton_HORZ);
            this.groupBox35.Controls.Add(this.card_cb_reqsides);
            this.groupBox35.Controls.Add(this.label18);
            this.groupBox35.Controls.Add(this.card_cb_preset);
            this.groupBox35.Controls.Add(this.card_cb_category);
            this.groupBox35.Location = new System.Drawing.Point(9, 143);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(265, 62);
            this.groupBox35.TabIndex = 31;
            this.groupBox35.TabStop = false;
            // 
            // radioButton_VERT
            // 
            this.radioButton_VERT.AutoSize = true;
            this.radioButton_VERT.Location = new System.Drawing.Point(188, 13);
            this.radioButton_VERT.Name = "radioButton_VERT";
            this.radioButton_VERT.Size = new System.Drawing.Size(60, 17);
            this.radioButton_VERT.TabIndex = 69;
            this.radioButton_VERT.Text = "Vertical";
            this.radioButton_VERT.UseVisualStyleBackColor = true;
            this.radioButton_VERT.CheckedChanged += new System.EventHandler(this.radioButton_VERT_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(61, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "Card Sides:";
            // 
            // radioButton_HORZ
            // 
            this.radioButton_HORZ.AutoSize = true;
            this.radioButton_HORZ.Checked = true;
            this.radioButton_HORZ.Location = new System.Drawing.Point(102, 13);
            this.radioButton_HORZ.Name = "radioButton_HORZ";
            this.radioButton_HORZ.Size = new System.Drawing.Size(72, 17);
            this.radioButton_HORZ.TabIndex = 68;
            this.radioButton_HORZ.TabStop = true;
            this.radioButton_HORZ.Text = "Horizontal";
            this.radioButton_HORZ.UseVisualStyleBackColor = true;
            this.radioButton_HORZ.CheckedChanged += new System.EventHandler(this.radioButton_HORZ_CheckedChanged);
            // 
            // card_cb_reqsides
            // 
            this.card_cb_reqsides.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.card_cb_reqsides.FormattingEnabled = true;
            this.card_cb_reqsides.Items.AddRange(new object[] {
            "One (Front)",
            "Two (Front and Back)"});
            this.card_cb_reqsides.Location = new System.Drawing.Point(102, 36);
            this.card_cb_reqsides.Name = "card_cb_reqsides";
            this.card_cb_reqsides.Size = new System.Drawing.Size(160, 21);
            this.card_cb_reqsides.TabIndex = 7;
            this.card_cb_reqsides.SelectedIndexChanged += new System.EventHandler(this.card_cb_reqsides_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(67, 13);
            this.label18.TabIndex = 21;
            this.label18.Text = "Card Layout:";
            // 
            // card_cb_preset
            // 
            this.card_cb_preset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.card_cb_preset.FormattingEnabled = true;
            this.card_cb_preset.Location = new System.Drawing.Point(71, 9);
            this.card_cb_preset.Name = "card_cb_preset";
            this.card_cb_preset.Size = new System.Drawing.Size(30, 21);
            this.card_cb_preset.TabIndex = 22;
            this.card_cb_preset.Visible = false;
            this.card_cb_preset.SelectedIndexChanged += new System.EventHandler(this.card_cb_preset_SelectedIndexChanged);
            // 
            // card_cb_category
            // 
            this.card_cb_category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.card_cb_category.FormattingEnabled = true;
            this.card_cb_category.Location = new System.Drawing.Point(73, 32);
            this.card_cb_category.MaxDropDownItems = 5;
            this.card_cb_category.Name = "card_cb_category";
            this.card_cb_category.Size = new System.Drawing.Size(22, 21);
            this.card_cb_category.TabIndex = 25;
            this.card_cb_category.Visible = false;
            this.card_cb_category.SelectedIndexChanged += new System.EventHandler(this.card_cb_category_SelectedIndexChanged);
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.pictureBox_custom_help);
            this.groupBox33.Controls.Add(this.button_swap);
            this.groupBox33.Controls.Add(this.checkBox_custom_size);
            this.groupBox33.Controls.Add(this.lbl_h_unit);
            this.groupBox33.Controls.Add(this.lbl_w_unit);
            this.groupBox33.Controls.Add(this.card_btn_apply);
            this.groupBox33.Controls.Add(this.pv_cb_sizein);
            this.groupBox33.Controls.Add(this.label_M_Unit);
            this.groupBox33.Controls.Add(this.card_btn_sizeprinter);
            this.groupBox33.Controls.Add(this.listBox1);
            this.groupBox33.Controls.Add(this.label19);
            this.groupBox33.Controls.Add(this.card_nm_width);
            this.groupBox33.Controls.Add(this.card_nm_height);
            this.groupBox33.Controls.Add(this.label75);
            this.groupBox33.Location = new System.Drawing.Point(9, 205);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(265, 230);
            this.groupBox33.TabIndex = 3;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "Card Size (mm)";
            this.groupBox33.Enter += new System.EventHandler(this.groupBox33_Enter);
            // 
            // pictureBox_custom_help
            // 
            this.pictureBox_custom_help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_custom_help.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_custom_help.Image")));
            this.pictureBox_custom_help.Location = new System.Drawing.Point(171, 161);
            this.pictureBox_custom_help.Name = "pictureBox_custom_help";
            this.pictureBox_custom_help.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_custom_help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_custom_help.TabIndex = 67;
            this.pictureBox_custom_help.TabStop = false;
            this.pictureBox_custom_help.Click += new System.EventHandler(this.pictureBox_custom_help_Click);
            // 
            // button_swap
            // 
            this.button_swap.Enabled = false;
            this.button_swap.Image = global::Project_ID_Card_Part1.Properties.Resources.swap_arrow;
            this.button_swap.Location = new System.Drawing.Point(136, 188);
            this.button_swap.Name = "button_swap";
            this.button_swap.Size = new System.Drawing.Size(29, 23);
            this.button_swap.TabIndex = 66;
            this.button_swap.UseVisualStyleBackColor = true;
            this.button_swap.Visible = false;
            this.button_swap.Click += new System.EventHandler(this.button_swap_Click);
            // 
            // checkBox_custom_size
            // 
            this.checkBox_custom_size.AutoSize = true;
            this.checkBox_custom_size.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_custom_size.Location = new System.Drawing.Point(14, 161);
            this.checkBox_custom_size.Name = "checkBox_custom_size";
            this.checkBox_custom_size.Size = new System.Drawing.Size(161, 20);
            this.checkBox_custom_size.TabIndex = 64;
            this.checkBox_custom_size.Text = "Use Custom Card Size";
            this.checkBox_custom_size.UseVisualStyleBackColor = true;
            this.checkBox_custom_size.CheckedChanged += new System.EventHandler(this.checkBox_custom_size_CheckedChanged);
            // 
            // lbl_h_unit
            // 
            this.lbl_h_unit.AutoSize = true;
            this.lbl_h_unit.Location = new System.Drawing.Point(45, 207);
            this.lbl_h_unit.Name = "lbl_h_unit";
            this.lbl_h_unit.Size = new System.Drawing.Size(29, 13);
            this.lbl_h_unit.TabIndex = 38;
            this.lbl_h_unit.Text = "(mm)";
            // 
            // lbl_w_unit
            // 
            this.lbl_w_unit.AutoSize = true;
            this.lbl_w_unit.Location = new System.Drawing.Point(45, 187);
            this.lbl_w_unit.Name = "lbl_w_unit";
            this.lbl_w_unit.Size = new System.Drawing.Size(29, 13);
            this.lbl_w_unit.TabIndex = 37;
            this.lbl_w_unit.Text = "(mm)";
            // 
            // card_btn_apply
            // 
            this.card_btn_apply.Location = new System.Drawing.Point(162, 210);
            this.card_btn_apply.Name = "card_btn_apply";
            this.card_btn_apply.Size = new System.Drawing.Size(46, 24);
            this.card_btn_apply.TabIndex = 33;
            this.card_btn_apply.Text = "Apply";
            this.card_btn_apply.UseVisualStyleBackColor = true;
            this.card_btn_apply.Visible = false;
            this.card_btn_apply.Click += new System.EventHandler(this.card_btn_apply_Click);
            // 
            // pv_cb_sizein
            // 
            this.pv_cb_sizein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_sizein.FormattingEnabled = true;
            this.pv_cb_sizein.Items.AddRange(new object[] {
            "Milimeters (mm)",
            "Centimeters (cm)",
            "Inches (in)"});
            this.pv_cb_sizein.Location = new System.Drawing.Point(123, 139);
            this.pv_cb_sizein.Name = "pv_cb_sizein";
            this.pv_cb_sizein.Size = new System.Drawing.Size(139, 21);
            this.pv_cb_sizein.TabIndex = 36;
            this.pv_cb_sizein.SelectedIndexChanged += new System.EventHandler(this.pv_cb_sizein_SelectedIndexChanged);
            // 
            // label_M_Unit
            // 
            this.label_M_Unit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_M_Unit.AutoSize = true;
            this.label_M_Unit.Location = new System.Drawing.Point(14, 142);
            this.label_M_Unit.Name = "label_M_Unit";
            this.label_M_Unit.Size = new System.Drawing.Size(99, 13);
            this.label_M_Unit.TabIndex = 35;
            this.label_M_Unit.Text = "Measurement Unit :";
            this.label_M_Unit.Click += new System.EventHandler(this.label14_Click);
            // 
            // card_btn_sizeprinter
            // 
            this.card_btn_sizeprinter.Enabled = false;
            this.card_btn_sizeprinter.Image = global::Project_ID_Card_Part1.Properties.Resources.page_setup;
            this.card_btn_sizeprinter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.card_btn_sizeprinter.Location = new System.Drawing.Point(169, 181);
            this.card_btn_sizeprinter.Name = "card_btn_sizeprinter";
            this.card_btn_sizeprinter.Size = new System.Drawing.Size(93, 43);
            this.card_btn_sizeprinter.TabIndex = 34;
            this.card_btn_sizeprinter.Text = "Get size\r\nfrom Printer";
            this.card_btn_sizeprinter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.card_btn_sizeprinter.UseVisualStyleBackColor = true;
            this.card_btn_sizeprinter.Click += new System.EventHandler(this.card_btn_sizeprinter_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(11, 13);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(251, 121);
            this.listBox1.TabIndex = 28;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 187);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(38, 13);
            this.label19.TabIndex = 19;
            this.label19.Text = "Width ";
            // 
            // card_nm_width
            // 
            this.card_nm_width.DecimalPlaces = 2;
            this.card_nm_width.Enabled = false;
            this.card_nm_width.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.card_nm_width.Location = new System.Drawing.Point(79, 181);
            this.card_nm_width.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.card_nm_width.Name = "card_nm_width";
            this.card_nm_width.Size = new System.Drawing.Size(54, 20);
            this.card_nm_width.TabIndex = 23;
            this.card_nm_width.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.card_nm_width.ValueChanged += new System.EventHandler(this.card_nm_width_ValueChanged);
            this.card_nm_width.Leave += new System.EventHandler(this.card_nm_width_Leave);
            // 
            // card_nm_height
            // 
            this.card_nm_height.DecimalPlaces = 2;
            this.card_nm_height.Enabled = false;
            this.card_nm_height.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.card_nm_height.Location = new System.Drawing.Point(79, 205);
            this.card_nm_height.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.card_nm_height.Name = "card_nm_height";
            this.card_nm_height.Size = new System.Drawing.Size(54, 20);
            this.card_nm_height.TabIndex = 24;
            this.card_nm_height.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.card_nm_height.ValueChanged += new System.EventHandler(this.card_nm_height_ValueChanged);
            this.card_nm_height.Leave += new System.EventHandler(this.card_nm_height_Leave);
            // 
            // label75
            // 
            this.label75.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(10, 208);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(38, 13);
            this.label75.TabIndex = 20;
            this.label75.Text = "Height";
            // 
            // tabPage_card_back
            // 
            this.tabPage_card_back.AutoScroll = true;
            this.tabPage_card_back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.tabPage_card_back.Controls.Add(this.groupBox_card_back_fill);
            this.tabPage_card_back.Location = new System.Drawing.Point(4, 22);
            this.tabPage_card_back.Name = "tabPage_card_back";
            this.tabPage_card_back.Padding = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.tabPage_card_back.Size = new System.Drawing.Size(338, 552);
            this.tabPage_card_back.TabIndex = 1;
            this.tabPage_card_back.Text = "Background";
            // 
            // groupBox_card_back_fill
            // 
            this.groupBox_card_back_fill.Controls.Add(this.panel7);
            this.groupBox_card_back_fill.Location = new System.Drawing.Point(3, 3);
            this.groupBox_card_back_fill.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox_card_back_fill.Name = "groupBox_card_back_fill";
            this.groupBox_card_back_fill.Padding = new System.Windows.Forms.Padding(4, 0, 10, 0);
            this.groupBox_card_back_fill.Size = new System.Drawing.Size(276, 541);
            this.groupBox_card_back_fill.TabIndex = 49;
            this.groupBox_card_back_fill.TabStop = false;
            this.groupBox_card_back_fill.Text = "Card Background Fill Options";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel_card_bk_img_prop);
            this.panel7.Controls.Add(this.panel_card_bk_clr);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(4, 13);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(262, 528);
            this.panel7.TabIndex = 48;
            // 
            // panel_card_bk_img_prop
            // 
            this.panel_card_bk_img_prop.AutoSize = true;
            this.panel_card_bk_img_prop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_card_bk_img_prop.Location = new System.Drawing.Point(0, 241);
            this.panel_card_bk_img_prop.Name = "panel_card_bk_img_prop";
            this.panel_card_bk_img_prop.Size = new System.Drawing.Size(262, 287);
            this.panel_card_bk_img_prop.TabIndex = 47;
            // 
            // panel_card_bk_clr
            // 
            this.panel_card_bk_clr.AutoSize = true;
            this.panel_card_bk_clr.Controls.Add(this.card_rb_solidcolor);
            this.panel_card_bk_clr.Controls.Add(this.card_btn_slectlibrary);
            this.panel_card_bk_clr.Controls.Add(this.card_rb_fillstyle);
            this.panel_card_bk_clr.Controls.Add(this.card_cb_lmglayout);
            this.panel_card_bk_clr.Controls.Add(this.card_rb_gradient);
            this.panel_card_bk_clr.Controls.Add(this.card_btn_browse);
            this.panel_card_bk_clr.Controls.Add(this.card_btn_startcolor);
            this.panel_card_bk_clr.Controls.Add(this.card_nm_gradientmode);
            this.panel_card_bk_clr.Controls.Add(this.card_btn_solidcolor);
            this.panel_card_bk_clr.Controls.Add(this.card_txt_imgpath);
            this.panel_card_bk_clr.Controls.Add(this.label67);
            this.panel_card_bk_clr.Controls.Add(this.label77);
            this.panel_card_bk_clr.Controls.Add(this.card_txt_startcolor);
            this.panel_card_bk_clr.Controls.Add(this.label64);
            this.panel_card_bk_clr.Controls.Add(this.card_txt_endcolor);
            this.panel_card_bk_clr.Controls.Add(this.card_rb_image);
            this.panel_card_bk_clr.Controls.Add(this.card_txt_pencolor);
            this.panel_card_bk_clr.Controls.Add(this.label69);
            this.panel_card_bk_clr.Controls.Add(this.label70);
            this.panel_card_bk_clr.Controls.Add(this.card_cb_hatchstyle);
            this.panel_card_bk_clr.Controls.Add(this.card_txt_solidcolor);
            this.panel_card_bk_clr.Controls.Add(this.label68);
            this.panel_card_bk_clr.Controls.Add(this.card_btn_endcolor);
            this.panel_card_bk_clr.Controls.Add(this.card_txt_backcolor);
            this.panel_card_bk_clr.Controls.Add(this.label65);
            this.panel_card_bk_clr.Controls.Add(this.label66);
            this.panel_card_bk_clr.Controls.Add(this.card_btn_pencolor);
            this.panel_card_bk_clr.Controls.Add(this.card_btn_backcolor);
            this.panel_card_bk_clr.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_card_bk_clr.Location = new System.Drawing.Point(0, 0);
            this.panel_card_bk_clr.Name = "panel_card_bk_clr";
            this.panel_card_bk_clr.Size = new System.Drawing.Size(262, 241);
            this.panel_card_bk_clr.TabIndex = 44;
            // 
            // card_rb_solidcolor
            // 
            this.card_rb_solidcolor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.card_rb_solidcolor.AutoSize = true;
            this.card_rb_solidcolor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.card_rb_solidcolor.Location = new System.Drawing.Point(3, 6);
            this.card_rb_solidcolor.Name = "card_rb_solidcolor";
            this.card_rb_solidcolor.Size = new System.Drawing.Size(75, 17);
            this.card_rb_solidcolor.TabIndex = 15;
            this.card_rb_solidcolor.Text = "Solid Color";
            this.card_rb_solidcolor.UseVisualStyleBackColor = true;
            this.card_rb_solidcolor.CheckedChanged += new System.EventHandler(this.card_rb_solidcolor_CheckedChanged);
            // 
            // card_btn_slectlibrary
            // 
            this.card_btn_slectlibrary.Location = new System.Drawing.Point(140, 215);
            this.card_btn_slectlibrary.Name = "card_btn_slectlibrary";
            this.card_btn_slectlibrary.Size = new System.Drawing.Size(121, 23);
            this.card_btn_slectlibrary.TabIndex = 44;
            this.card_btn_slectlibrary.Text = "Select from Library";
            this.card_btn_slectlibrary.UseVisualStyleBackColor = true;
            this.card_btn_slectlibrary.Click += new System.EventHandler(this.card_btn_slectlibrary_Click);
            // 
            // card_rb_fillstyle
            // 
            this.card_rb_fillstyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.card_rb_fillstyle.AutoSize = true;
            this.card_rb_fillstyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.card_rb_fillstyle.Location = new System.Drawing.Point(3, 94);
            this.card_rb_fillstyle.Name = "card_rb_fillstyle";
            this.card_rb_fillstyle.Size = new System.Drawing.Size(63, 17);
            this.card_rb_fillstyle.TabIndex = 24;
            this.card_rb_fillstyle.Text = "Fill Style";
            this.card_rb_fillstyle.UseVisualStyleBackColor = true;
            this.card_rb_fillstyle.CheckedChanged += new System.EventHandler(this.card_rb_fillstyle_CheckedChanged);
            // 
            // card_cb_lmglayout
            // 
            this.card_cb_lmglayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.card_cb_lmglayout.FormattingEnabled = true;
            this.card_cb_lmglayout.Location = new System.Drawing.Point(122, 149);
        }
    }
}
