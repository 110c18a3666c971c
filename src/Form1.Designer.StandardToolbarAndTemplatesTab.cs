using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.PropertyGridInternal;
using Microsoft.Win32;
namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {

        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            
            //DTool_tsbtn_Properties
            this.DTool_tsbtn_Properties.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.DTool_tsbtn_Properties.Name = "DTool_tsbtn_Properties";
            this.DTool_tsbtn_Properties.Size = new System.Drawing.Size(124, 26);
            this.DTool_tsbtn_Properties.Text = "Card Properties";
            this.DTool_tsbtn_Properties.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_Properties.Click += new System.EventHandler(this.DTool_tsbtn_Properties_Click);
            
            //DTool_tsbtn_background
            this.DTool_tsbtn_background.AutoSize = false;
            this.DTool_tsbtn_background.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_background.Image = ((System.Drawing.Image)(resources.GetObject("DTool_tsbtn_background.Image")));
            this.DTool_tsbtn_background.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_background.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_background.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_tsbtn_background.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.DTool_tsbtn_background.Name = "DTool_tsbtn_background";
            this.DTool_tsbtn_background.Size = new System.Drawing.Size(125, 26);
            this.DTool_tsbtn_background.Text = "Card Background";
            this.DTool_tsbtn_background.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_background.Click += new System.EventHandler(this.DTool_tsbtn_background_Click);
            
            //panel_st_tool_panel
            this.panel_st_tool_panel.AutoScroll = true;
            this.panel_st_tool_panel.BackColor = System.Drawing.Color.Transparent;
            this.panel_st_tool_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_st_tool_panel.Controls.Add(this.toolStrip_st_toolbar);
            this.panel_st_tool_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_st_tool_panel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_st_tool_panel.Location = new System.Drawing.Point(0, 154);
            this.panel_st_tool_panel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.panel_st_tool_panel.Name = "panel_st_tool_panel";
            this.panel_st_tool_panel.Size = new System.Drawing.Size(1282, 44);
            this.panel_st_tool_panel.TabIndex = 66;
            
            //toolStrip_st_toolbar
            this.toolStrip_st_toolbar.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_st_toolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip_st_toolbar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip_st_toolbar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip_st_toolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_st_toolbar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip_st_toolbar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_NEW);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_OPEN);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_CLOSE);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_SAVE);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_SAVE_AS);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_PRINT);
            this.toolStrip_st_toolbar.Items.Add(this.toolStripSeparator42);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_CARD_PROP);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_CARD_BACK);
            this.toolStrip_st_toolbar.Items.Add(this.toolStripSeparator29);
            this.toolStrip_st_toolbar.Items.Add(this.toolStripDropDown_EXPORT);
            this.toolStrip_st_toolbar.Items.Add(this.toolStripSeparator31);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_UNDO);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_REDO);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_CUT);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_COPY);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_PASTE);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_DELETE);
            this.toolStrip_st_toolbar.Items.Add(this.toolStripSeparator44);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_B_FRONT);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_SND_BACK);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_LOCK);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_UNLOCK);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_PRINT_BLOCK);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_PRINT_CTRL);
            this.toolStrip_st_toolbar.Items.Add(this.toolStripSeparator36);
            this.toolStrip_st_toolbar.Items.Add(this.toolStripDropDown_ALIGNMENT);
            this.toolStrip_st_toolbar.Items.Add(this.toolStripSeparator30);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_FIT_WND);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_ACTUAL_SIZE);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_ZOOM_IN);
            this.toolStrip_st_toolbar.Items.Add(this.toolStripCombo_ZOOM);
            this.toolStrip_st_toolbar.Items.Add(this.toolStripLabel_zoom_value_toolbar);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_ZOOM_OUT);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_GRID);
            this.toolStrip_st_toolbar.Items.Add(this.toolStripSeparator32);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_VISITOR_Log);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_BATCH_SERIES);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_IMPORT_WZD);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_CREATE_SERIES);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_CROPPING);
            this.toolStrip_st_toolbar.Items.Add(this.toolStripSeparator34);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_MAIL);
            this.toolStrip_st_toolbar.Items.Add(this.toolStrip_BUY_NOW);
            this.toolStrip_st_toolbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip_st_toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_st_toolbar.Name = "toolStrip_st_toolbar";
            this.toolStrip_st_toolbar.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip_st_toolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_st_toolbar.Size = new System.Drawing.Size(1280, 42);
            this.toolStrip_st_toolbar.TabIndex = 7;
            this.toolStrip_st_toolbar.Text = "toolStrip9";
            this.toolStrip_st_toolbar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip9_ItemClicked);
            
  
            //toolStrip_NEW
            this.toolStrip_NEW.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.toolStrip_NEW.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_NEW.Image")));
            this.toolStrip_NEW.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_NEW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_NEW.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_NEW.Name = "toolStrip_NEW";
            this.toolStrip_NEW.Size = new System.Drawing.Size(34, 42);
            this.toolStrip_NEW.Text = "New";
            this.toolStrip_NEW.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_NEW.Click += new System.EventHandler(this.toolStripButton1_Click);
            
            //toolStrip_OPEN
            this.toolStrip_OPEN.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_OPEN.Image")));
            this.toolStrip_OPEN.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_OPEN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_OPEN.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_OPEN.Name = "toolStrip_OPEN";
            this.toolStrip_OPEN.Size = new System.Drawing.Size(40, 42);
            this.toolStrip_OPEN.Text = "Open";
            this.toolStrip_OPEN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_OPEN.Click += new System.EventHandler(this.toolStripButton2_Click);
            
            //toolStrip_CLOSE
            this.toolStrip_CLOSE.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_CLOSE.Image")));
            this.toolStrip_CLOSE.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_CLOSE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_CLOSE.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_CLOSE.Name = "toolStrip_CLOSE";
            this.toolStrip_CLOSE.Size = new System.Drawing.Size(39, 42);
            this.toolStrip_CLOSE.Text = "Close";
            this.toolStrip_CLOSE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_CLOSE.Click += new System.EventHandler(this.toolStripButton3_Click);
            
            //toolStrip_SAVE
            this.toolStrip_SAVE.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_SAVE.Image")));
            this.toolStrip_SAVE.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_SAVE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_SAVE.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_SAVE.Name = "toolStrip_SAVE";
            this.toolStrip_SAVE.Size = new System.Drawing.Size(34, 42);
            this.toolStrip_SAVE.Text = "Save";
            this.toolStrip_SAVE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_SAVE.Click += new System.EventHandler(this.toolStripButton4_Click);
            
            //toolStrip_SAVE_AS
            this.toolStrip_SAVE_AS.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_SAVE_AS.Image")));
            this.toolStrip_SAVE_AS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_SAVE_AS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_SAVE_AS.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_SAVE_AS.Name = "toolStrip_SAVE_AS";
            this.toolStrip_SAVE_AS.Size = new System.Drawing.Size(48, 42);
            this.toolStrip_SAVE_AS.Text = "Save as";
            this.toolStrip_SAVE_AS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_SAVE_AS.Click += new System.EventHandler(this.toolStripButton5_Click);
            
            //toolStrip_PRINT
            this.toolStrip_PRINT.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_PRINT.Image")));
            this.toolStrip_PRINT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_PRINT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_PRINT.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_PRINT.Name = "toolStrip_PRINT";
            this.toolStrip_PRINT.Size = new System.Drawing.Size(35, 42);
            this.toolStrip_PRINT.Text = "Print";
            this.toolStrip_PRINT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_PRINT.Click += new System.EventHandler(this.toolStripButton6_Click);
            
            //toolStripSeparator42
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(6, 42);
            
            //toolStrip_CARD_PROP
            this.toolStrip_CARD_PROP.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_CARD_PROP.Image")));
            this.toolStrip_CARD_PROP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_CARD_PROP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_CARD_PROP.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_CARD_PROP.Name = "toolStrip_CARD_PROP";
            this.toolStrip_CARD_PROP.Size = new System.Drawing.Size(44, 42);
            this.toolStrip_CARD_PROP.Text = "Card P";
            this.toolStrip_CARD_PROP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_CARD_PROP.Visible = false;
            this.toolStrip_CARD_PROP.Click += new System.EventHandler(this.toolStripButton39_Click);
            
            //toolStrip_CARD_BACK
            this.toolStrip_CARD_BACK.Image = global::Project_ID_Card_Part1.Properties.Resources.image_01;
            this.toolStrip_CARD_BACK.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_CARD_BACK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_CARD_BACK.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_CARD_BACK.Name = "toolStrip_CARD_BACK";
            this.toolStrip_CARD_BACK.Size = new System.Drawing.Size(44, 42);
            this.toolStrip_CARD_BACK.Text = "Card B";
            this.toolStrip_CARD_BACK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_CARD_BACK.Visible = false;
            this.toolStrip_CARD_BACK.Click += new System.EventHandler(this.toolStripButton15_Click);
            
            //toolStripSeparator29
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(6, 42);
            this.toolStripSeparator29.Visible = false;
            
            //toolStripDropDown_EXPORT
            this.toolStripDropDown_EXPORT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportAsImageToolStripMenuItem1,
            this.exportAsPDFToolStripMenuItem,
            this.exportAsTemToolStripMenuItem});
            this.toolStripDropDown_EXPORT.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDown_EXPORT.Image")));
            this.toolStripDropDown_EXPORT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDown_EXPORT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDown_EXPORT.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripDropDown_EXPORT.Name = "toolStripDropDown_EXPORT";
            this.toolStripDropDown_EXPORT.Size = new System.Drawing.Size(53, 42);
            this.toolStripDropDown_EXPORT.Text = "Export";
            this.toolStripDropDown_EXPORT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripDropDown_EXPORT.Visible = false;
            this.toolStripDropDown_EXPORT.Click += new System.EventHandler(this.toolStripDropDownButton6_Click);
            
            //exportAsImageToolStripMenuItem1
            this.exportAsImageToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("exportAsImageToolStripMenuItem1.Image")));
            this.exportAsImageToolStripMenuItem1.Name = "exportAsImageToolStripMenuItem1";
            this.exportAsImageToolStripMenuItem1.Size = new System.Drawing.Size(174, 26);
            this.exportAsImageToolStripMenuItem1.Text = "Export as Image";
            this.exportAsImageToolStripMenuItem1.Click += new System.EventHandler(this.exportAsImageToolStripMenuItem1_Click);
            
            //exportAsPDFToolStripMenuItem
            this.exportAsPDFToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportAsPDFToolStripMenuItem.Image")));
            this.exportAsPDFToolStripMenuItem.Name = "exportAsPDFToolStripMenuItem";
            this.exportAsPDFToolStripMenuItem.Size = new System.Drawing.Size(174, 26);
            this.exportAsPDFToolStripMenuItem.Text = "Export as PDF";
            this.exportAsPDFToolStripMenuItem.Click += new System.EventHandler(this.exportAsPDFToolStripMenuItem_Click);
            
            //exportAsTemToolStripMenuItem
            this.exportAsTemToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportAsTemToolStripMenuItem.Image")));
            this.exportAsTemToolStripMenuItem.Name = "exportAsTemToolStripMenuItem";
            this.exportAsTemToolStripMenuItem.Size = new System.Drawing.Size(174, 26);
            this.exportAsTemToolStripMenuItem.Text = "Export as Template";
            this.exportAsTemToolStripMenuItem.Click += new System.EventHandler(this.exportAsTemToolStripMenuItem_Click);
            
            //toolStripSeparator31
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(6, 42);
            this.toolStripSeparator31.Visible = false;
            
            //toolStrip_UNDO
            this.toolStrip_UNDO.Enabled = false;
            this.toolStrip_UNDO.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_UNDO.Image")));
            this.toolStrip_UNDO.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_UNDO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_UNDO.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_UNDO.Name = "toolStrip_UNDO";
            this.toolStrip_UNDO.Size = new System.Drawing.Size(40, 42);
            this.toolStrip_UNDO.Text = "Undo";
            this.toolStrip_UNDO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_UNDO.Click += new System.EventHandler(this.toolStripButton37_Click);
            
            //toolStrip_REDO
            this.toolStrip_REDO.Enabled = false;
            this.toolStrip_REDO.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_REDO.Image")));
            this.toolStrip_REDO.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_REDO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_REDO.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_REDO.Name = "toolStrip_REDO";
            this.toolStrip_REDO.Size = new System.Drawing.Size(38, 42);
            this.toolStrip_REDO.Text = "Redo";
            this.toolStrip_REDO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_REDO.Click += new System.EventHandler(this.toolStripButton38_Click);
            
            //toolStrip_CUT
            this.toolStrip_CUT.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_CUT.Image")));
            this.toolStrip_CUT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_CUT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_CUT.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_CUT.Name = "toolStrip_CUT";
            this.toolStrip_CUT.Size = new System.Drawing.Size(29, 42);
            this.toolStrip_CUT.Text = "Cut";
            this.toolStrip_CUT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_CUT.Click += new System.EventHandler(this.toolStripButton31_Click);
            
            //toolStrip_COPY
            this.toolStrip_COPY.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_COPY.Image")));
            this.toolStrip_COPY.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_COPY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_COPY.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_COPY.Name = "toolStrip_COPY";
            this.toolStrip_COPY.Size = new System.Drawing.Size(37, 42);
            this.toolStrip_COPY.Text = "Copy";
            this.toolStrip_COPY.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_COPY.Click += new System.EventHandler(this.toolStripButton21_Click);
            
            //toolStrip_PASTE
            this.toolStrip_PASTE.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_PASTE.Image")));
            this.toolStrip_PASTE.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_PASTE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_PASTE.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_PASTE.Name = "toolStrip_PASTE";
            this.toolStrip_PASTE.Size = new System.Drawing.Size(38, 42);
            this.toolStrip_PASTE.Text = "Paste";
            this.toolStrip_PASTE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_PASTE.Click += new System.EventHandler(this.toolStripButton35_Click);
            
            //toolStrip_DELETE
            this.toolStrip_DELETE.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_DELETE.Image")));
            this.toolStrip_DELETE.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_DELETE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_DELETE.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_DELETE.Name = "toolStrip_DELETE";
            this.toolStrip_DELETE.Size = new System.Drawing.Size(44, 42);
            this.toolStrip_DELETE.Text = "Delete";
            this.toolStrip_DELETE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_DELETE.Click += new System.EventHandler(this.toolStripButton48_Click);
            
            //toolStripSeparator44
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            this.toolStripSeparator44.Size = new System.Drawing.Size(6, 42);

            //toolStrip_B_FRONT
            this.toolStrip_B_FRONT.Enabled = false;
            this.toolStrip_B_FRONT.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_B_FRONT.Image")));
            this.toolStrip_B_FRONT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_B_FRONT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_B_FRONT.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_B_FRONT.Name = "toolStrip_B_FRONT";
            this.toolStrip_B_FRONT.Size = new System.Drawing.Size(57, 42);
            this.toolStrip_B_FRONT.Text = "To Front ";
            this.toolStrip_B_FRONT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_B_FRONT.ToolTipText = "Begin to Front ";
            this.toolStrip_B_FRONT.Click += new System.EventHandler(this.toolStripButton8_Click);
            
            //toolStrip_SND_BACK
            this.toolStrip_SND_BACK.Enabled = false;
            this.toolStrip_SND_BACK.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_SND_BACK.Image")));
            this.toolStrip_SND_BACK.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_SND_BACK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_SND_BACK.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_SND_BACK.Name = "toolStrip_SND_BACK";
            this.toolStrip_SND_BACK.Size = new System.Drawing.Size(49, 42);
            this.toolStrip_SND_BACK.Text = "To Back";
            this.toolStrip_SND_BACK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_SND_BACK.ToolTipText = "Send to Back";
            this.toolStrip_SND_BACK.Click += new System.EventHandler(this.toolStripButton9_Click);
            
            //toolStrip_LOCK
            this.toolStrip_LOCK.Enabled = false;
            this.toolStrip_LOCK.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_LOCK.Image")));
            this.toolStrip_LOCK.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_LOCK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_LOCK.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_LOCK.Name = "toolStrip_LOCK";
            this.toolStrip_LOCK.Size = new System.Drawing.Size(34, 42);
            this.toolStrip_LOCK.Text = "Lock";
            this.toolStrip_LOCK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_LOCK.Click += new System.EventHandler(this.toolStripButton22_Click);
            
            //toolStrip_UNLOCK
            this.toolStrip_UNLOCK.Enabled = false;
            this.toolStrip_UNLOCK.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_UNLOCK.Image")));
            this.toolStrip_UNLOCK.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_UNLOCK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_UNLOCK.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_UNLOCK.Name = "toolStrip_UNLOCK";
            this.toolStrip_UNLOCK.Size = new System.Drawing.Size(47, 42);
            this.toolStrip_UNLOCK.Text = "Unlock";
            this.toolStrip_UNLOCK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_UNLOCK.Click += new System.EventHandler(this.toolStripButton23_Click);
            
            //toolStrip_PRINT_BLOCK
            this.toolStrip_PRINT_BLOCK.Enabled = false;
            this.toolStrip_PRINT_BLOCK.Image = global::Project_ID_Card_Part1.Properties.Resources.print_block;
            this.toolStrip_PRINT_BLOCK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_PRINT_BLOCK.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_PRINT_BLOCK.Name = "toolStrip_PRINT_BLOCK";
            this.toolStrip_PRINT_BLOCK.Size = new System.Drawing.Size(78, 42);
            this.toolStrip_PRINT_BLOCK.Text = "Hide in Print ";
            this.toolStrip_PRINT_BLOCK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_PRINT_BLOCK.Visible = false;
            this.toolStrip_PRINT_BLOCK.Click += new System.EventHandler(this.toolStrip_PRINT_BLOCK_Click);
            
            //toolStrip_PRINT_CTRL
            this.toolStrip_PRINT_CTRL.Enabled = false;
            this.toolStrip_PRINT_CTRL.Image = global::Project_ID_Card_Part1.Properties.Resources.print_allow;
            this.toolStrip_PRINT_CTRL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_PRINT_CTRL.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_PRINT_CTRL.Name = "toolStrip_PRINT_CTRL";
            this.toolStrip_PRINT_CTRL.Size = new System.Drawing.Size(80, 42);
            this.toolStrip_PRINT_CTRL.Text = "Show in Print";
            this.toolStrip_PRINT_CTRL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_PRINT_CTRL.Visible = false;
            this.toolStrip_PRINT_CTRL.Click += new System.EventHandler(this.toolStrip_PRINT_CTRL_Click);
            
            //toolStripSeparator36
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(6, 42);
            this.toolStripSeparator36.Visible = false;
            
            //toolStripDropDown_ALIGNMENT
            this.toolStripDropDown_ALIGNMENT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftSideToolStripMenuItem,
            this.rightSideToolStripMenuItem,
            this.topSideToolStripMenuItem,
            this.bottomSideToolStripMenuItem,
            this.horizontalCenterToolStripMenuItem,
            this.verticalCenterToolStripMenuItem,
            this.Card_Center1_toolStripMenuItem});
            this.toolStripDropDown_ALIGNMENT.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDown_ALIGNMENT.Image")));
            this.toolStripDropDown_ALIGNMENT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDown_ALIGNMENT.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripDropDown_ALIGNMENT.Name = "toolStripDropDown_ALIGNMENT";
            this.toolStripDropDown_ALIGNMENT.Size = new System.Drawing.Size(93, 42);
            this.toolStripDropDown_ALIGNMENT.Text = "Alignment";
            this.toolStripDropDown_ALIGNMENT.Visible = false;
            this.toolStripDropDown_ALIGNMENT.Click += new System.EventHandler(this.toolStripDropDownButton7_Click);
            
            //leftSideToolStripMenuItem
            this.leftSideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("leftSideToolStripMenuItem.Image")));
            this.leftSideToolStripMenuItem.Name = "leftSideToolStripMenuItem";
            this.leftSideToolStripMenuItem.Size = new System.Drawing.Size(169, 26);
            this.leftSideToolStripMenuItem.Text = "Left Side";
            this.leftSideToolStripMenuItem.Click += new System.EventHandler(this.leftSideToolStripMenuItem_Click);
            
            //rightSideToolStripMenuItem
            this.rightSideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rightSideToolStripMenuItem.Image")));
            this.rightSideToolStripMenuItem.Name = "rightSideToolStripMenuItem";
            this.rightSideToolStripMenuItem.Size = new System.Drawing.Size(169, 26);
            this.rightSideToolStripMenuItem.Text = "Right Side";
            this.rightSideToolStripMenuItem.Click += new System.EventHandler(this.rightSideToolStripMenuItem_Click);
            
            //topSideToolStripMenuItem
            this.topSideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("topSideToolStripMenuItem.Image")));
            this.topSideToolStripMenuItem.Name = "topSideToolStripMenuItem";
            this.topSideToolStripMenuItem.Size = new System.Drawing.Size(169, 26);
            this.topSideToolStripMenuItem.Text = "Top Side";
            this.topSideToolStripMenuItem.Click += new System.EventHandler(this.topSideToolStripMenuItem_Click);
            
            //bottomSideToolStripMenuItem
            this.bottomSideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bottomSideToolStripMenuItem.Image")));
            this.bottomSideToolStripMenuItem.Name = "bottomSideToolStripMenuItem";
            this.bottomSideToolStripMenuItem.Size = new System.Drawing.Size(169, 26);
            this.bottomSideToolStripMenuItem.Text = "Bottom Side";
            this.bottomSideToolStripMenuItem.Click += new System.EventHandler(this.bottomSideToolStripMenuItem_Click);
            
            //horizontalCenterToolStripMenuItem
            this.horizontalCenterToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("horizontalCenterToolStripMenuItem.Image")));
            this.horizontalCenterToolStripMenuItem.Name = "horizontalCenterToolStripMenuItem";
            this.horizontalCenterToolStripMenuItem.Size = new System.Drawing.Size(169, 26);
            this.horizontalCenterToolStripMenuItem.Text = "Horizontal Center";
            this.horizontalCenterToolStripMenuItem.Click += new System.EventHandler(this.horizontalCenterToolStripMenuItem_Click);
            
            //verticalCenterToolStripMenuItem
            this.verticalCenterToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("verticalCenterToolStripMenuItem.Image")));
            this.verticalCenterToolStripMenuItem.Name = "verticalCenterToolStripMenuItem";
            this.verticalCenterToolStripMenuItem.Size = new System.Drawing.Size(169, 26);
            this.verticalCenterToolStripMenuItem.Text = "Vertical Center";
            this.verticalCenterToolStripMenuItem.Click += new System.EventHandler(this.verticalCenterToolStripMenuItem_Click);
            
            //Card_Center1_toolStripMenuItem
            this.Card_Center1_toolStripMenuItem.Image = Project_ID_Card_Part1.Properties.Resources.arrow_center;
            this.Card_Center1_toolStripMenuItem.Name = "Card_Center1_toolStripMenuItem";
            this.Card_Center1_toolStripMenuItem.Size = new System.Drawing.Size(169, 26);
            this.Card_Center1_toolStripMenuItem.Text = "Center";
            this.Card_Center1_toolStripMenuItem.Click += new System.EventHandler(this.Card_Center_toolStripMenuItem_Click);
            
            //toolStripSeparator30
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(6, 42);
            
            //toolStrip_FIT_WND
            this.toolStrip_FIT_WND.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_FIT_WND.Image")));
            this.toolStrip_FIT_WND.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_FIT_WND.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_FIT_WND.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_FIT_WND.Name = "toolStrip_FIT_WND";
            this.toolStrip_FIT_WND.Size = new System.Drawing.Size(85, 42);
            this.toolStrip_FIT_WND.Text = "Fit to Window";
            this.toolStrip_FIT_WND.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_FIT_WND.Click += new System.EventHandler(this.toolStripButton43_Click);
            
            //toolStrip_ACTUAL_SIZE
            this.toolStrip_ACTUAL_SIZE.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_ACTUAL_SIZE.Image")));
            this.toolStrip_ACTUAL_SIZE.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_ACTUAL_SIZE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_ACTUAL_SIZE.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_ACTUAL_SIZE.Name = "toolStrip_ACTUAL_SIZE";
            this.toolStrip_ACTUAL_SIZE.Size = new System.Drawing.Size(66, 42);
            this.toolStrip_ACTUAL_SIZE.Text = "Actual Size";
            this.toolStrip_ACTUAL_SIZE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_ACTUAL_SIZE.Click += new System.EventHandler(this.toolStripButton17_Click);
            
            //toolStrip_ZOOM_IN
            this.toolStrip_ZOOM_IN.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_ZOOM_IN.Image")));
            this.toolStrip_ZOOM_IN.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_ZOOM_IN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_ZOOM_IN.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_ZOOM_IN.Name = "toolStrip_ZOOM_IN";
            this.toolStrip_ZOOM_IN.Size = new System.Drawing.Size(54, 42);
            this.toolStrip_ZOOM_IN.Text = "Zoom-In";
            this.toolStrip_ZOOM_IN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_ZOOM_IN.Click += new System.EventHandler(this.toolStripButton29_Click);
            
            //toolStripCombo_ZOOM
            this.toolStripCombo_ZOOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripCombo_ZOOM.DropDownWidth = 100;
            this.toolStripCombo_ZOOM.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolStripCombo_ZOOM.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripCombo_ZOOM.Items.AddRange(new object[] {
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
            this.toolStripCombo_ZOOM.Name = "toolStripCombo_ZOOM";
            this.toolStripCombo_ZOOM.Size = new System.Drawing.Size(75, 42);
            this.toolStripCombo_ZOOM.ToolTipText = "Zoom";
            this.toolStripCombo_ZOOM.Visible = false;
            this.toolStripCombo_ZOOM.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox3_SelectedIndexChanged);
            this.toolStripCombo_ZOOM.Click += new System.EventHandler(this.toolStripComboBox3_Click_1);
            
            //toolStripLabel_zoom_value_toolbar
            this.toolStripLabel_zoom_value_toolbar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabel_zoom_value_toolbar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel_zoom_value_toolbar.Name = "toolStripLabel_zoom_value_toolbar";
            this.toolStripLabel_zoom_value_toolbar.Size = new System.Drawing.Size(41, 39);
            this.toolStripLabel_zoom_value_toolbar.Text = "100 %";
            
            //toolStrip_ZOOM_OUT
            this.toolStrip_ZOOM_OUT.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_ZOOM_OUT.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_ZOOM_OUT.Image")));
            this.toolStrip_ZOOM_OUT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_ZOOM_OUT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_ZOOM_OUT.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_ZOOM_OUT.Name = "toolStrip_ZOOM_OUT";
            this.toolStrip_ZOOM_OUT.Size = new System.Drawing.Size(64, 42);
            this.toolStrip_ZOOM_OUT.Text = "Zoom-Out";
            this.toolStrip_ZOOM_OUT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_ZOOM_OUT.Click += new System.EventHandler(this.toolStripButton32_Click);
            
            //toolStrip_GRID
            this.toolStrip_GRID.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.toolStrip_GRID.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_GRID.Image")));
            this.toolStrip_GRID.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_GRID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_GRID.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_GRID.Name = "toolStrip_GRID";
            this.toolStrip_GRID.Size = new System.Drawing.Size(33, 42);
            this.toolStrip_GRID.Text = "Grid";
            this.toolStrip_GRID.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_GRID.Click += new System.EventHandler(this.toolStripButton30_Click);
            
            //toolStripSeparator32
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(6, 42);
            
            //toolStrip_VISITOR_Log
            this.toolStrip_VISITOR_Log.Image = global::Project_ID_Card_Part1.Properties.Resources.log;
            this.toolStrip_VISITOR_Log.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_VISITOR_Log.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_VISITOR_Log.Name = "toolStrip_VISITOR_Log";
            this.toolStrip_VISITOR_Log.Size = new System.Drawing.Size(93, 42);
            this.toolStrip_VISITOR_Log.Text = "Visitors Records";
            this.toolStrip_VISITOR_Log.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_VISITOR_Log.Visible = false;
            this.toolStrip_VISITOR_Log.Click += new System.EventHandler(this.toolStripButton_Log_Click);

            //toolStrip_BATCH_SERIES  
            this.toolStrip_BATCH_SERIES.Image = global::Project_ID_Card_Part1.Properties.Resources.creati_list;
            this.toolStrip_BATCH_SERIES.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_BATCH_SERIES.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_BATCH_SERIES.Name = "toolStrip_BATCH_SERIES";
            this.toolStrip_BATCH_SERIES.Size = new System.Drawing.Size(86, 42);
            this.toolStrip_BATCH_SERIES.Text = "Manage Series";
            this.toolStrip_BATCH_SERIES.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_BATCH_SERIES.Click += new System.EventHandler(this.toolStripButton40_Click);
            
            //toolStrip_IMPORT_WZD
            this.toolStrip_IMPORT_WZD.Image = global::Project_ID_Card_Part1.Properties.Resources.excel_import_2;
            this.toolStrip_IMPORT_WZD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_IMPORT_WZD.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_IMPORT_WZD.Name = "toolStrip_IMPORT_WZD";
            this.toolStrip_IMPORT_WZD.Size = new System.Drawing.Size(84, 42);
            this.toolStrip_IMPORT_WZD.Text = "Import Wizard";
            this.toolStrip_IMPORT_WZD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_IMPORT_WZD.Click += new System.EventHandler(this.toolStripButton14_Click);
            
            //toolStrip_CREATE_SERIES
            this.toolStrip_CREATE_SERIES.Image = global::Project_ID_Card_Part1.Properties.Resources.auto_sum;
                this.toolStrip_CREATE_SERIES.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_CREATE_SERIES.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_CREATE_SERIES.Name = "toolStrip_CREATE_SERIES";
            this.toolStrip_CREATE_SERIES.Size = new System.Drawing.Size(64, 42);
            this.toolStrip_CREATE_SERIES.Text = "Create List";
            this.toolStrip_CREATE_SERIES.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_CREATE_SERIES.Click += new System.EventHandler(this.toolStripButton12_Click);
            
            //toolStrip_CROPPING
            this.toolStrip_CROPPING.Image = global::Project_ID_Card_Part1.Properties.Resources.crop;
            this.toolStrip_CROPPING.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_CROPPING.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_CROPPING.Name = "toolStrip_CROPPING";
            this.toolStrip_CROPPING.Size = new System.Drawing.Size(61, 37);
            this.toolStrip_CROPPING.Text = "Crop Tool";
            this.toolStrip_CROPPING.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_CROPPING.Visible = false;
            this.toolStrip_CROPPING.Click += new System.EventHandler(this.toolStripButton41_Click);
            
            //toolStripSeparator34
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(6, 42);
            
            //toolStrip_MAIL
            this.toolStrip_MAIL.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_MAIL.Image")));
            this.toolStrip_MAIL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_MAIL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_MAIL.Name = "toolStrip_MAIL";
            this.toolStrip_MAIL.Size = new System.Drawing.Size(55, 26);
            this.toolStrip_MAIL.Text = "Mail";
            this.toolStrip_MAIL.Visible = false;
            this.toolStrip_MAIL.Click += new System.EventHandler(this.toolStripButton7_Click);
            
            //toolStrip_BUY_NOW
            this.toolStrip_BUY_NOW.Image = global::Project_ID_Card_Part1.Properties.Resources.buynow;
            this.toolStrip_BUY_NOW.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_BUY_NOW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_BUY_NOW.Name = "toolStrip_BUY_NOW";
            this.toolStrip_BUY_NOW.Size = new System.Drawing.Size(56, 41);
            this.toolStrip_BUY_NOW.Text = "Buy Now";
            this.toolStrip_BUY_NOW.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_BUY_NOW.Visible = false;
            this.toolStrip_BUY_NOW.Click += new System.EventHandler(this.toolStripButton50_Click_1);
            
            //panel_Ribbon
            this.panel_Ribbon.AutoScroll = true;
            this.panel_Ribbon.AutoSize = true;
            this.panel_Ribbon.Controls.Add(this.tabPageSwitcher1);
            this.panel_Ribbon.Controls.Add(this.tabStrip1);
            this.panel_Ribbon.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Ribbon.Location = new System.Drawing.Point(0, 24);
            this.panel_Ribbon.Name = "panel_Ribbon";
            this.panel_Ribbon.Size = new System.Drawing.Size(1282, 130);
            this.panel_Ribbon.TabIndex = 7;

            //tabPageSwitcher1
            this.tabPageSwitcher1.AutoScroll = true;
            this.tabPageSwitcher1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.tabPageSwitcher1.Controls.Add(this.tabStripPage1);
            this.tabPageSwitcher1.Controls.Add(this.tabStripPage2);
            this.tabPageSwitcher1.Controls.Add(this.tabStripPage3);
            this.tabPageSwitcher1.Controls.Add(this.tabStripPage5);
            this.tabPageSwitcher1.Controls.Add(this.tabStripPage4);
            this.tabPageSwitcher1.Controls.Add(this.tabStripPage6);
            this.tabPageSwitcher1.Controls.Add(this.tabStripPage7);
            this.tabPageSwitcher1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPageSwitcher1.Location = new System.Drawing.Point(0, 26);
            this.tabPageSwitcher1.Name = "tabPageSwitcher1";
            this.tabPageSwitcher1.SelectedTabStripPage = this.tabStripPage1;
            this.tabPageSwitcher1.Size = new System.Drawing.Size(1282, 104);
            this.tabPageSwitcher1.TabIndex = 8;
            this.tabPageSwitcher1.TabStrip = this.tabStrip1;
            this.tabPageSwitcher1.Text = "tabPageSwitcher1";
            this.tabPageSwitcher1.Resize += new System.EventHandler(this.tabPageSwitcher1_Resize);
            
            //tabStripPage1
            this.tabStripPage1.AutoScroll = true;
            this.tabStripPage1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabStripPage1.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabStripPage1.Caption = "Color";
            this.tabStripPage1.Controls.Add(this.flowLayoutPanel_temp_bkp);
            this.tabStripPage1.Controls.Add(this.tabPanel8);
            this.tabStripPage1.Controls.Add(this.Templates_tbpnl_Background);
            this.tabStripPage1.Controls.Add(this.Templates_tbpnl_sample);
            this.tabStripPage1.Controls.Add(this.Templates_tbpnl_category);
            this.tabStripPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStripPage1.Location = new System.Drawing.Point(4, 0);
            this.tabStripPage1.Name = "tabStripPage1";
            this.tabStripPage1.Opacity = 255;
            this.tabStripPage1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tabStripPage1.Size = new System.Drawing.Size(1274, 102);
            this.tabStripPage1.Speed = 8;
            this.tabStripPage1.TabIndex = 0;
            
            //flowLayoutPanel_temp_bkp
            this.flowLayoutPanel_temp_bkp.AllowDrop = true;
            this.flowLayoutPanel_temp_bkp.AutoScroll = true;
            this.flowLayoutPanel_temp_bkp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flowLayoutPanel_temp_bkp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel_temp_bkp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flowLayoutPanel_temp_bkp.Location = new System.Drawing.Point(1171, 7);
            this.flowLayoutPanel_temp_bkp.Name = "flowLayoutPanel_temp_bkp";
            this.flowLayoutPanel_temp_bkp.Size = new System.Drawing.Size(100, 65);
            this.flowLayoutPanel_temp_bkp.TabIndex = 4;
            this.flowLayoutPanel_temp_bkp.Visible = false;
            
            //tabPanel8
            this.tabPanel8.AccessibleDescription = "`";
            this.tabPanel8.BackColor = System.Drawing.Color.Transparent;
            this.tabPanel8.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel8.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.tabPanel8.Caption = "Card Border and Shape";
            this.tabPanel8.Controls.Add(this.label51);
            this.tabPanel8.Controls.Add(this.label50);
            this.tabPanel8.Controls.Add(this.toolStrip_card_border);
            this.tabPanel8.Controls.Add(this.card_cb_bordersize);
            this.tabPanel8.Controls.Add(this.toolStrip_card_shape);
            this.tabPanel8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabPanel8.Location = new System.Drawing.Point(1239, 6);
            this.tabPanel8.Name = "tabPanel8";
            this.tabPanel8.Opacity = 255;
            this.tabPanel8.Size = new System.Drawing.Size(33, 23);
            this.tabPanel8.Speed = 1;
            this.tabPanel8.TabIndex = 3;
            this.tabPanel8.Visible = false;
            
            //label51
            this.label51.AccessibleDescription = "`";
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(161, 12);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(67, 15);
            this.label51.TabIndex = 18;
            this.label51.Text = "Card Shape";
            
            //label50
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(8, 12);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(143, 15);
            this.label50.TabIndex = 17;
            this.label50.Text = "Border Style, Color, Width";
           
            //toolStrip_card_border
            this.toolStrip_card_border.Dock = DockStyle.None;
            this.toolStrip_card_border.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip_card_border.Items.AddRange(new ToolStripItem[] { this.toolStripDropDownButton3, this.toolStripSeparator25, this.themeColorPickerToolStripSplitButton7 });
            this.toolStrip_card_border.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip_card_border.Location = new System.Drawing.Point(33, 33);
            this.toolStrip_card_border.Name = "toolStrip_card_border";
            this.toolStrip_card_border.Size = new Size(52, 23);
            this.toolStrip_card_border.TabIndex = 14;
            this.toolStrip_card_border.Text = "toolStrip3";
            
            //toolStripDropDownButton3
            this.toolStripDropDownButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton3.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem29,
            this.toolStripMenuItem30,
            this.toolStripMenuItem31});
            this.toolStripDropDownButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new Size(13, 4);
            this.toolStripDropDownButton3.Tag = "Border Type";
            this.toolStripDropDownButton3.Text = "toolStripDropDownButton2";
            this.toolStripDropDownButton3.ToolTipText = "Border Type";
            this.toolStripDropDownButton3.Click += new EventHandler(this.toolStripDropDownButton3_Click);
           
            //toolStripMenuItem9
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new Size(138, 22);
            this.toolStripMenuItem9.Text = "Solid";
            this.toolStripMenuItem9.Click += new EventHandler(this.toolStripMenuItem9_Click);
            
            //toolStripMenuItem10
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new Size(138, 22);
            this.toolStripMenuItem10.Text = "Dash";
            this.toolStripMenuItem10.Click += new EventHandler(this.toolStripMenuItem10_Click);
            
            //toolStripMenuItem11
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new Size(138, 22);
            this.toolStripMenuItem11.Text = "Dot";
            this.toolStripMenuItem11.Click += new EventHandler(this.toolStripMenuItem11_Click);
            
            //toolStripMenuItem29
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new Size(138, 22);
            this.toolStripMenuItem29.Text = "DashDot ";
            this.toolStripMenuItem29.Click += new EventHandler(this.toolStripMenuItem29_Click);
            
            //toolStripMenuItem30
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Size = new Size(138, 22);
            this.toolStripMenuItem30.Text = "DashDotDot";
            this.toolStripMenuItem30.Click += new EventHandler(this.toolStripMenuItem30_Click);
            
            //toolStripMenuItem31
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new Size(138, 22);
            this.toolStripMenuItem31.Text = "No Border";
            this.toolStripMenuItem31.Click += new EventHandler(this.toolStripMenuItem31_Click);
            
            //toolStripSeparator25
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new Size(6, 23);
            
            //themeColorPickerToolStripSplitButton7
            this.themeColorPickerToolStripSplitButton7.Color = Color.White;
            this.themeColorPickerToolStripSplitButton7.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.themeColorPickerToolStripSplitButton7.folder = null;
            this.themeColorPickerToolStripSplitButton7.Image = global::Project_ID_Card_Part1.Properties.Resources.borderbottom16;
            this.themeColorPickerToolStripSplitButton7.ImageHeight = 16;
            this.themeColorPickerToolStripSplitButton7.ImageScaling = ToolStripItemImageScaling.None;
            this.themeColorPickerToolStripSplitButton7.ImageTransparentColor = Color.Magenta;
            this.themeColorPickerToolStripSplitButton7.ImageWidth = 32;
            this.themeColorPickerToolStripSplitButton7.img = global::Project_ID_Card_Part1.Properties.Resources.borderbottom16;
            this.themeColorPickerToolStripSplitButton7.Name = "themeColorPickerToolStripSplitButton7";
            this.themeColorPickerToolStripSplitButton7.Size = new Size(32, 20);
            this.themeColorPickerToolStripSplitButton7.ToolTipText = "Border Color";
            this.themeColorPickerToolStripSplitButton7.ButtonClick += new EventHandler(this.themeColorPickerToolStripSplitButton7_ButtonClick);
            this.themeColorPickerToolStripSplitButton7.Click += new EventHandler(this.themeColorPickerToolStripSplitButton7_Click);
            
            //card_cb_bordersize
            this.card_cb_bordersize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.card_cb_bordersize.FlatStyle = FlatStyle.Popup;
            this.card_cb_bordersize.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.card_cb_bordersize.FormattingEnabled = true;
            this.card_cb_bordersize.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            this.card_cb_bordersize.Location = new Point(106, 33);
            this.card_cb_bordersize.Name = "card_cb_bordersize";
            this.card_cb_bordersize.Size = new Size(39, 23);
            this.card_cb_bordersize.TabIndex = 15;
            this.card_cb_bordersize.Tag = "Border Size";
            this.card_cb_bordersize.SelectedIndexChanged += new EventHandler(this.card_cb_bordersize_SelectedIndexChanged);
          
            //toolStrip_card_shape
            this.toolStrip_card_shape.Dock = DockStyle.None;
            this.toolStrip_card_shape.Items.AddRange(new ToolStripItem[] { this.toolStripDropDownButton4 });
            this.toolStrip_card_shape.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip_card_shape.Location = new System.Drawing.Point(178, 34);
            this.toolStrip_card_shape.Name = "toolStrip_card_shape";
            this.toolStrip_card_shape.Size = new Size(30, 23);
            this.toolStrip_card_shape.TabIndex = 16;
            this.toolStrip_card_shape.Text = "toolStrip6";
            
            //toolStripDropDownButton4
            this.toolStripDropDownButton4.AccessibleDescription = "`";
            this.toolStripDropDownButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton4.DropDownItems.AddRange(new ToolStripItem[] { this.rectangleToolStripMenuItem1, this.roundedRectangleToolStripMenuItem, this.elipseToolStripMenuItem });
            this.toolStripDropDownButton4.Image = global::Project_ID_Card_Part1.Properties.Resources.rect_icon1;
            this.toolStripDropDownButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton4.Name = "toolStripDropDownButton4";
            this.toolStripDropDownButton4.Size = new Size(29, 20);
            this.toolStripDropDownButton4.Text = "toolStripDropDownButton4";
            this.toolStripDropDownButton4.ToolTipText = "Card Shape";
           
            //rectangleToolStripMenuItem1
            this.rectangleToolStripMenuItem1.Image = global::Project_ID_Card_Part1.Properties.Resources.rect_icon;
            this.rectangleToolStripMenuItem1.Name = "rectangleToolStripMenuItem1";
            this.rectangleToolStripMenuItem1.Size = new Size(174, 22);
            this.rectangleToolStripMenuItem1.Text = "Rectangle";
            this.rectangleToolStripMenuItem1.Click += new EventHandler(this.rectangleToolStripMenuItem1_Click);
            
            //roundedRectangleToolStripMenuItem
            this.roundedRectangleToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.roundrect_icon;
            this.roundedRectangleToolStripMenuItem.Name = "roundedRectangleToolStripMenuItem";
            this.roundedRectangleToolStripMenuItem.Size = new Size(174, 22);
            this.roundedRectangleToolStripMenuItem.Text = "RoundedRectangle";
            this.roundedRectangleToolStripMenuItem.Click += new EventHandler(this.roundedRectangleToolStripMenuItem_Click);
            
            //elipseToolStripMenuItem
            this.elipseToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.elipse_icon;
            this.elipseToolStripMenuItem.Name = "elipseToolStripMenuItem";
            this.elipseToolStripMenuItem.Size = new Size(174, 22);
            this.elipseToolStripMenuItem.Text = "Elipse";
            this.elipseToolStripMenuItem.Click += new EventHandler(this.elipseToolStripMenuItem_Click);
            
            //Templates_tbpnl_Background
            this.Templates_tbpnl_Background.BackColor = System.Drawing.Color.Transparent;
            this.Templates_tbpnl_Background.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.Templates_tbpnl_Background.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.Templates_tbpnl_Background.Caption = "Background Images";
            this.Templates_tbpnl_Background.Controls.Add(this.button_minibg_externder);
            this.Templates_tbpnl_Background.Controls.Add(this.flowLayoutPanel_backgrond);
            this.Templates_tbpnl_Background.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.Templates_tbpnl_Background.Location = new System.Drawing.Point(999, 2);
            this.Templates_tbpnl_Background.Name = "Templates_tbpnl_Background";
            this.Templates_tbpnl_Background.Opacity = 255;
            this.Templates_tbpnl_Background.Size = new System.Drawing.Size(268, 100);
            this.Templates_tbpnl_Background.Speed = 1;
            this.Templates_tbpnl_Background.TabIndex = 2;
            
            //button_minibg_externder
            this.button_minibg_externder.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button_minibg_externder.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_minibg_externder.Image = global::Project_ID_Card_Part1.Properties.Resources.expend_window;
            this.button_minibg_externder.Location = new System.Drawing.Point(239, 75);
            this.button_minibg_externder.Name = "button_minibg_externder";
            this.button_minibg_externder.Size = new System.Drawing.Size(16, 16);
            this.button_minibg_externder.TabIndex = 3;
            this.button_minibg_externder.TabStop = false;
            this.button_minibg_externder.Tag = "Expand";
            this.button_minibg_externder.TextImageRelation = ((System.Windows.Forms.TextImageRelation)((System.Windows.Forms.TextImageRelation.ImageBeforeText)));
            this.button_minibg_externder.UseVisualStyleBackColor = true;
            this.button_minibg_externder.Click += new System.EventHandler(this.button_minibg_externder_Click);
            
            //flowLayoutPanel_backgrond
        this.flowLayoutPanel_backgrond.AllowDrop = true;
            this.flowLayoutPanel_backgrond.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.flowLayoutPanel_backgrond.AutoScroll = true;
            this.flowLayoutPanel_backgrond.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flowLayoutPanel_backgrond.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanel_backgrond.Controls.Add(this.miniBG1);
            this.flowLayoutPanel_backgrond.Cursor = Cursors.Hand;
            this.flowLayoutPanel_backgrond.Location = new Point(9, 7);
            this.flowLayoutPanel_backgrond.Name = "flowLayoutPanel_backgrond";
            this.flowLayoutPanel_backgrond.Size = new Size(245, 65);
            this.flowLayoutPanel_backgrond.TabIndex = 2;
            this.flowLayoutPanel_backgrond.Scroll += new ScrollEventHandler(this.flowLayoutPanel_backgrond_Scroll);
            this.flowLayoutPanel_backgrond.Paint += new PaintEventHandler(this.flowLayoutPanel_backgrond_Paint);
           
            //miniBG1
            this.miniBG1._MYIMAGEBorder = false;
            this.miniBG1._MYIMAGEBorder_Colore = Color.Black;
            this.miniBG1._MYIMAGEBorder_Style = DashStyle.Solid;
            this.miniBG1._MYIMAGEBrder_Width = 1;
            this.miniBG1.BackgroundImage = global::Project_ID_Card_Part1.Properties.Resources.miniBG1_BackgroundImage;
            this.miniBG1.BackgroundImageLayout = ImageLayout.Center;
            this.miniBG1.Location = new Point(10, 10);
            this.miniBG1.Margin = new Padding(10, 10, 3, 3);
            this.miniBG1.MyImagePath = "";
            this.miniBG1.Name = "miniBG1";
            this.miniBG1.Size = new Size(45, 45);
            this.miniBG1.TabIndex = 3;
            this.miniBG1.TabStop = false;
            this.miniBG1.Click += new EventHandler(this.miniBG1_Click);
            
            //Templates_tbpnl_sample
            this.Templates_tbpnl_sample.BackColor = Color.Transparent;
            this.Templates_tbpnl_sample.BaseColor = Color.FromArgb(215, 227, 242);
            this.Templates_tbpnl_sample.BaseColorOn = Color.FromArgb(215, 227, 242);
            this.Templates_tbpnl_sample.Caption = "Samples";
            this.Templates_tbpnl_sample.Controls.Add(this.button_template_extender);
            this.Templates_tbpnl_sample.Controls.Add(this.flowLayoutPanel_Themes);
            this.Templates_tbpnl_sample.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Templates_tbpnl_sample.Location = new Point(182, 2);
            this.Templates_tbpnl_sample.Name = "Templates_tbpnl_sample";
            this.Templates_tbpnl_sample.Opacity = 255;
            this.Templates_tbpnl_sample.Size = new Size(811, 100);
            this.Templates_tbpnl_sample.Speed = 1;
            this.Templates_tbpnl_sample.TabIndex = 1;
            this.Templates_tbpnl_sample.Paint += new PaintEventHandler(this.Templates_tbpnl_sample_Paint);
            
            //button_template_extender
            this.button_template_extender.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button_template_extender.BackColor = Color.WhiteSmoke;
            this.button_template_extender.Image = global::Project_ID_Card_Part1.Properties.Resources.expend_window;
            this.button_template_extender.Location = new Point(783, 78);
            this.button_template_extender.Name = "button_template_extender";
            this.button_template_extender.Size = new Size(16, 16);
            this.button_template_extender.TabIndex = 4;
            this.button_template_extender.TabStop = false;
            this.button_template_extender.Tag = "Expand";
            this.button_template_extender.TextImageRelation = ((System.Windows.Forms.TextImageRelation)((System.Windows.Forms.TextImageRelation.TextBeforeImage)));
            this.button_template_extender.UseVisualStyleBackColor = true;
            this.button_template_extender.Click += new EventHandler(this.button_template_extender_Click);
            
            //flowLayoutPanel_Themes
            this.flowLayoutPanel_Themes.AllowDrop = true;
            this.flowLayoutPanel_Themes.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.flowLayoutPanel_Themes.AutoScroll = true;
            this.flowLayoutPanel_Themes.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flowLayoutPanel_Themes.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanel_Themes.Cursor = Cursors.Hand;
            this.flowLayoutPanel_Themes.Location = new Point(9, 7);
            this.flowLayoutPanel_Themes.Name = "flowLayoutPanel_Themes";
            this.flowLayoutPanel_Themes.Size = new Size(790, 70);
            this.flowLayoutPanel_Themes.TabIndex = 2;
            this.flowLayoutPanel_Themes.Scroll += new ScrollEventHandler(this.flowLayoutPanel_Themes_Scroll);
            this.flowLayoutPanel_Themes.Paint += new PaintEventHandler(this.flowLayoutPanel_Themes_Paint);
            
            //Templates_tbpnl_category
            this.Templates_tbpnl_category.BackColor = System.Drawing.Color.Transparent;
            this.Templates_tbpnl_category.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.Templates_tbpnl_category.BaseColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.Templates_tbpnl_category.Caption = "Category";
            this.Templates_tbpnl_category.Controls.Add(this.button_Manage_Template);
            this.Templates_tbpnl_category.Controls.Add(this.textBox_Temp_Category);
            this.Templates_tbpnl_category.Controls.Add(this.Templates_listbox_category);
            this.Templates_tbpnl_category.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Templates_tbpnl_category.Location = new System.Drawing.Point(2, 2);
            this.Templates_tbpnl_category.Name = "Templates_tbpnl_category";
            this.Templates_tbpnl_category.Opacity = 255;
            this.Templates_tbpnl_category.Size = new System.Drawing.Size(174, 100);
            this.Templates_tbpnl_category.Speed = 1;
            this.Templates_tbpnl_category.TabIndex = 0;
            
            //button_Manage_Template
            this.button_Manage_Template.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Manage_Template.Location = new System.Drawing.Point(100, 4);
            this.button_Manage_Template.Name = "button_Manage_Template";
            this.button_Manage_Template.Size = new System.Drawing.Size(67, 70);
            this.button_Manage_Template.TabIndex = 7;
            this.button_Manage_Template.Text = "Manage User Defined Templates";
            this.button_Manage_Template.UseVisualStyleBackColor = true;
            this.button_Manage_Template.Click += new System.EventHandler(this.button_Manage_Template_Click);
            
            //textBox_Temp_Category
            this.textBox_Temp_Category.Location = new System.Drawing.Point(27, 66);
            this.textBox_Temp_Category.Name = "textBox_Temp_Category";
            this.textBox_Temp_Category.ReadOnly = true;
            this.textBox_Temp_Category.Size = new System.Drawing.Size(30, 23);
            this.textBox_Temp_Category.TabIndex = 6;
            this.textBox_Temp_Category.Visible = false;
            
            //Templates_listbox_category
            this.Templates_listbox_category.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Templates_listbox_category.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Templates_listbox_category.FormattingEnabled = true;
            this.Templates_listbox_category.ItemHeight = 15;
            this.Templates_listbox_category.Location = new System.Drawing.Point(5, 7);
            this.Templates_listbox_category.Name = "Templates_listbox_category";
        }
    }
}
