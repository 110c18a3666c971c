using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStripButton_zoom_out.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton_zoom_out.Name = "toolStripButton_zoom_out";
            this.toolStripButton_zoom_out.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.toolStripButton_zoom_out.Size = new System.Drawing.Size(78, 18);
            this.toolStripButton_zoom_out.Text = "Zoom-Out";
            this.toolStripButton_zoom_out.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_zoom_out.Visible = false;
            this.toolStripButton_zoom_out.Click += new System.EventHandler(this.toolStripButton_zoom_out_Click);
            // 
            // toolStripButton_grid
            // 
            this.toolStripButton_grid.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.toolStripButton_grid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_grid.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton_grid.Name = "toolStripButton_grid";
            this.toolStripButton_grid.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.toolStripButton_grid.Size = new System.Drawing.Size(43, 18);
            this.toolStripButton_grid.Text = "Grid";
            this.toolStripButton_grid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_grid.Visible = false;
            this.toolStripButton_grid.Click += new System.EventHandler(this.toolStripButton_grid_Click);
            // 
            // toolStripButton_manage_series
            // 
            this.toolStripButton_manage_series.Image = global::Project_ID_Card_Part1.Properties.Resources.creati_list;
            this.toolStripButton_manage_series.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_manage_series.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton_manage_series.Name = "toolStripButton_manage_series";
            this.toolStripButton_manage_series.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.toolStripButton_manage_series.Size = new System.Drawing.Size(97, 18);
            this.toolStripButton_manage_series.Text = "Manage Series";
            this.toolStripButton_manage_series.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_manage_series.Click += new System.EventHandler(this.toolStripButton_manage_series_Click);
            // 
            // toolStripButton_import_wiz
            // 
            this.toolStripButton_import_wiz.Image = global::Project_ID_Card_Part1.Properties.Resources.excel_import_2;
            this.toolStripButton_import_wiz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_import_wiz.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton_import_wiz.Name = "toolStripButton_import_wiz";
            this.toolStripButton_import_wiz.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.toolStripButton_import_wiz.Size = new System.Drawing.Size(96, 18);
            this.toolStripButton_import_wiz.Text = "Import Wizard";
            this.toolStripButton_import_wiz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_import_wiz.Click += new System.EventHandler(this.toolStripButton_import_wiz_Click);
            // 
            // toolStripButton_create_series
            // 
            this.toolStripButton_create_series.Image = global::Project_ID_Card_Part1.Properties.Resources.auto_sum;
            this.toolStripButton_create_series.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_create_series.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton_create_series.Name = "toolStripButton_create_series";
            this.toolStripButton_create_series.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.toolStripButton_create_series.Size = new System.Drawing.Size(88, 18);
            this.toolStripButton_create_series.Text = "Create Series";
            this.toolStripButton_create_series.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_create_series.Click += new System.EventHandler(this.toolStripButton_create_series_Click);
            // 
            // toolStripButton_crop_tool
            // 
            this.toolStripButton_crop_tool.Image = global::Project_ID_Card_Part1.Properties.Resources.crop;
            this.toolStripButton_crop_tool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_crop_tool.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton_crop_tool.Name = "toolStripButton_crop_tool";
            this.toolStripButton_crop_tool.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.toolStripButton_crop_tool.Size = new System.Drawing.Size(72, 18);
            this.toolStripButton_crop_tool.Text = "Crop Tool";
            this.toolStripButton_crop_tool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_crop_tool.Click += new System.EventHandler(this.toolStripButton_crop_tool_Click);
            // 
            // panel_drawing_toolbar_VERT
            // 
            this.panel_drawing_toolbar_VERT.AutoScroll = true;
            this.panel_drawing_toolbar_VERT.BackColor = System.Drawing.Color.Transparent;
            this.panel_drawing_toolbar_VERT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_drawing_toolbar_VERT.Controls.Add(this.Tools_toolstrip_VERT);
            this.panel_drawing_toolbar_VERT.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_drawing_toolbar_VERT.Location = new System.Drawing.Point(0, 228);
            this.panel_drawing_toolbar_VERT.Name = "panel_drawing_toolbar_VERT";
            this.panel_drawing_toolbar_VERT.Size = new System.Drawing.Size(125, 414);
            this.panel_drawing_toolbar_VERT.TabIndex = 68;
            // 
            // Tools_toolstrip_VERT
            // 
            this.Tools_toolstrip_VERT.BackColor = System.Drawing.Color.Transparent;
            this.Tools_toolstrip_VERT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tools_toolstrip_VERT.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Tools_toolstrip_VERT.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.Tools_toolstrip_VERT.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DTool_text,
            this.toolStripSeparator_txt_tool2,
            this.DTool_Line,
            this.toolStripSeparator_shapes2,
            this.toolStripDropDown_ALL_SHAPES,
            this.DTool_symbol,
            this.toolStripSeparator_symbol_2,
            this.DTool_browse_image,
            this.DTool_img_library,
            this.toolStripSeparator_img_2,
            this.DTool_sign,
            this.DTool_barcode,
            this.toolStripSeparator_barcode_2,
            this.DTool_watermark,
            this.toolStripSeparator_watermark_2,
            this.DTool_card_prop,
            this.DTool_Card_Bkgd});
            this.Tools_toolstrip_VERT.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.Tools_toolstrip_VERT.Location = new System.Drawing.Point(0, 0);
            this.Tools_toolstrip_VERT.Name = "Tools_toolstrip_VERT";
            this.Tools_toolstrip_VERT.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Tools_toolstrip_VERT.Size = new System.Drawing.Size(123, 412);
            this.Tools_toolstrip_VERT.TabIndex = 6;
            this.Tools_toolstrip_VERT.Text = "toolStrip2";
            // 
            // DTool_text
            // 
            this.DTool_text.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_text.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DTool_text.Image = ((System.Drawing.Image)(resources.GetObject("DTool_text.Image")));
            this.DTool_text.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_text.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_text.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_text.Name = "DTool_text";
            this.DTool_text.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_text.Size = new System.Drawing.Size(101, 41);
            this.DTool_text.Tag = "Text";
            this.DTool_text.Text = "Text";
            this.DTool_text.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_text.ToolTipText = "Text";
            this.DTool_text.Click += new System.EventHandler(this.DTool_tsbtn_text_Click);
            // 
            // toolStripSeparator_txt_tool2
            // 
            this.toolStripSeparator_txt_tool2.Name = "toolStripSeparator_txt_tool2";
            this.toolStripSeparator_txt_tool2.Size = new System.Drawing.Size(121, 6);
            // 
            // DTool_Line
            // 
            this.DTool_Line.Image = ((System.Drawing.Image)(resources.GetObject("DTool_Line.Image")));
            this.DTool_Line.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_Line.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_Line.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_Line.Name = "DTool_Line";
            this.DTool_Line.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_Line.Size = new System.Drawing.Size(101, 41);
            this.DTool_Line.Tag = "Line";
            this.DTool_Line.Text = "Line";
            this.DTool_Line.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_Line.Click += new System.EventHandler(this.DTool_tsbtn_line_Click);
            // 
            // toolStripSeparator_shapes2
            // 
            this.toolStripSeparator_shapes2.Name = "toolStripSeparator_shapes2";
            this.toolStripSeparator_shapes2.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripDropDown_ALL_SHAPES
            // 
            this.toolStripDropDown_ALL_SHAPES.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DTool_Rect,
            this.DTool_ellipse,
            this.DTool_triangle,
            this.DTool_star,
            this.DTool_Round_rect,
            this.DTool_Diamond,
            this.DTool_Closed_Curve,
            this.DTool_pie,
            this.DTool_cus_star,
            this.DTool_polygon,
            this.DTool_polygon_3_d_star});
            this.toolStripDropDown_ALL_SHAPES.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripDropDown_ALL_SHAPES.Image = global::Project_ID_Card_Part1.Properties.Resources.shapes_02;
            this.toolStripDropDown_ALL_SHAPES.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripDropDown_ALL_SHAPES.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDown_ALL_SHAPES.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDown_ALL_SHAPES.Name = "toolStripDropDown_ALL_SHAPES";
            this.toolStripDropDown_ALL_SHAPES.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripDropDown_ALL_SHAPES.ShowDropDownArrow = false;
            this.toolStripDropDown_ALL_SHAPES.Size = new System.Drawing.Size(121, 41);
            this.toolStripDropDown_ALL_SHAPES.Text = "Shapes";
            this.toolStripDropDown_ALL_SHAPES.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripDropDown_ALL_SHAPES.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // DTool_Rect
            // 
            this.DTool_Rect.Image = ((System.Drawing.Image)(resources.GetObject("DTool_Rect.Image")));
            this.DTool_Rect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Rect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_Rect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_Rect.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_Rect.Name = "DTool_Rect";
            this.DTool_Rect.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_Rect.Size = new System.Drawing.Size(101, 28);
            this.DTool_Rect.Tag = "Rectangle";
            this.DTool_Rect.Text = "Rectangle";
            this.DTool_Rect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Rect.ToolTipText = "Rectangle";
            this.DTool_Rect.Click += new System.EventHandler(this.DTool_tsbtn_rectangle_Click);
            // 
            // DTool_ellipse
            // 
            this.DTool_ellipse.Image = global::Project_ID_Card_Part1.Properties.Resources.circle_01;
            this.DTool_ellipse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_ellipse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_ellipse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_ellipse.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_ellipse.Name = "DTool_ellipse";
            this.DTool_ellipse.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_ellipse.Size = new System.Drawing.Size(77, 23);
            this.DTool_ellipse.Tag = "Ellipse";
            this.DTool_ellipse.Text = "Ellipse";
            this.DTool_ellipse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_ellipse.ToolTipText = "Ellipse";
            this.DTool_ellipse.Click += new System.EventHandler(this.DTool_tsbtn_ovel_Click);
            // 
            // DTool_triangle
            // 
            this.DTool_triangle.Image = ((System.Drawing.Image)(resources.GetObject("DTool_triangle.Image")));
            this.DTool_triangle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_triangle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_triangle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_triangle.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_triangle.Name = "DTool_triangle";
            this.DTool_triangle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_triangle.Size = new System.Drawing.Size(90, 28);
            this.DTool_triangle.Tag = "Triangle";
            this.DTool_triangle.Text = "Triangle";
            this.DTool_triangle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_triangle.ToolTipText = "Triangle";
            this.DTool_triangle.Click += new System.EventHandler(this.DTool_tsbtn_tringle_Click);
            // 
            // DTool_star
            // 
            this.DTool_star.Image = ((System.Drawing.Image)(resources.GetObject("DTool_star.Image")));
            this.DTool_star.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_star.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_star.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_star.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_star.Name = "DTool_star";
            this.DTool_star.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_star.Size = new System.Drawing.Size(69, 28);
            this.DTool_star.Tag = "Star";
            this.DTool_star.Text = "Star";
            this.DTool_star.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_star.ToolTipText = "Star";
            this.DTool_star.Click += new System.EventHandler(this.DTool_tsbtn_star_Click);
            // 
            // DTool_Round_rect
            // 
            this.DTool_Round_rect.Image = ((System.Drawing.Image)(resources.GetObject("DTool_Round_rect.Image")));
            this.DTool_Round_rect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Round_rect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_Round_rect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_Round_rect.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_Round_rect.Name = "DTool_Round_rect";
            this.DTool_Round_rect.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_Round_rect.Size = new System.Drawing.Size(155, 28);
            this.DTool_Round_rect.Tag = "Rounded Rectangle";
            this.DTool_Round_rect.Text = "Rounded Rectangle";
            this.DTool_Round_rect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Round_rect.ToolTipText = "Rounded Rectangle";
            this.DTool_Round_rect.Click += new System.EventHandler(this.DTool_Round_rect_Click);
            // 
            // DTool_Diamond
            // 
            this.DTool_Diamond.Image = ((System.Drawing.Image)(resources.GetObject("DTool_Diamond.Image")));
            this.DTool_Diamond.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Diamond.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_Diamond.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_Diamond.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_Diamond.Name = "DTool_Diamond";
            this.DTool_Diamond.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_Diamond.Size = new System.Drawing.Size(96, 28);
            this.DTool_Diamond.Tag = "Diamond";
            this.DTool_Diamond.Text = "Diamond";
            this.DTool_Diamond.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Diamond.ToolTipText = "Diamond";
            this.DTool_Diamond.Click += new System.EventHandler(this.DTool_Diamond_Click);
            // 
            // DTool_Closed_Curve
            // 
            this.DTool_Closed_Curve.Image = global::Project_ID_Card_Part1.Properties.Resources.closed_curve;
            this.DTool_Closed_Curve.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Closed_Curve.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_Closed_Curve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_Closed_Curve.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_Closed_Curve.Name = "DTool_Closed_Curve";
            this.DTool_Closed_Curve.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_Closed_Curve.Size = new System.Drawing.Size(121, 26);
            this.DTool_Closed_Curve.Tag = "Closed Curve";
            this.DTool_Closed_Curve.Text = "Closed Curve";
            this.DTool_Closed_Curve.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Closed_Curve.ToolTipText = "Closed Curve";
            this.DTool_Closed_Curve.Click += new System.EventHandler(this.DTool_Closed_Curve_Click);
            // 
            // DTool_pie
            // 
            this.DTool_pie.Image = ((System.Drawing.Image)(resources.GetObject("DTool_pie.Image")));
            this.DTool_pie.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_pie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_pie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_pie.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_pie.Name = "DTool_pie";
            this.DTool_pie.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_pie.Size = new System.Drawing.Size(62, 28);
            this.DTool_pie.Tag = "Pie";
            this.DTool_pie.Text = "Pie";
            this.DTool_pie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_pie.ToolTipText = "Pie";
            this.DTool_pie.Click += new System.EventHandler(this.DTool_pie_Click);
            // 
            // DTool_cus_star
            // 
            this.DTool_cus_star.Image = ((System.Drawing.Image)(resources.GetObject("DTool_cus_star.Image")));
            this.DTool_cus_star.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_cus_star.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_cus_star.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_cus_star.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_cus_star.Name = "DTool_cus_star";
            this.DTool_cus_star.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_cus_star.Size = new System.Drawing.Size(97, 28);
            this.DTool_cus_star.Tag = "Polygon1";
            this.DTool_cus_star.Text = "Polygon1";
            this.DTool_cus_star.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_cus_star.ToolTipText = "Polygon1";
            this.DTool_cus_star.Click += new System.EventHandler(this.DTool_cus_star_Click);
            // 
            // DTool_polygon
            // 
            this.DTool_polygon.Image = ((System.Drawing.Image)(resources.GetObject("DTool_polygon.Image")));
            this.DTool_polygon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_polygon.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_polygon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_polygon.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_polygon.Name = "DTool_polygon";
            this.DTool_polygon.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_polygon.Size = new System.Drawing.Size(97, 28);
            this.DTool_polygon.Tag = "Polygon2";
            this.DTool_polygon.Text = "Polygon2";
            this.DTool_polygon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_polygon.ToolTipText = "Polygon2";
            this.DTool_polygon.Click += new System.EventHandler(this.DTool_polygon_Click);
            // 
            // DTool_polygon_3_d_star
            // 
            this.DTool_polygon_3_d_star.Image = global::Project_ID_Card_Part1.Properties.Resources.shapes_022;
            this.DTool_polygon_3_d_star.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_polygon_3_d_star.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_polygon_3_d_star.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_polygon_3_d_star.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_polygon_3_d_star.Name = "DTool_polygon_3_d_star";
            this.DTool_polygon_3_d_star.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_polygon_3_d_star.Size = new System.Drawing.Size(95, 26);
            this.DTool_polygon_3_d_star.Tag = "Polygon3";
            this.DTool_polygon_3_d_star.Text = "Polygon3";
            this.DTool_polygon_3_d_star.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_polygon_3_d_star.ToolTipText = "Polygon3";
            this.DTool_polygon_3_d_star.Click += new System.EventHandler(this.DTool_polygon_3_d_star_Click);
            // 
            // DTool_symbol
            // 
            this.DTool_symbol.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_symbol.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DTool_symbol.Image = ((System.Drawing.Image)(resources.GetObject("DTool_symbol.Image")));
            this.DTool_symbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_symbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_symbol.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_symbol.Name = "DTool_symbol";
            this.DTool_symbol.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_symbol.Size = new System.Drawing.Size(101, 41);
            this.DTool_symbol.Text = "Symbol";
            this.DTool_symbol.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_symbol.Click += new System.EventHandler(this.DTool_tsbtn_symbol_Click);
            // 
            // toolStripSeparator_symbol_2
            // 
            this.toolStripSeparator_symbol_2.Name = "toolStripSeparator_symbol_2";
            this.toolStripSeparator_symbol_2.Size = new System.Drawing.Size(121, 6);
            // 
            // DTool_browse_image
            // 
            this.DTool_browse_image.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_browse_image.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DTool_browse_image.Image = ((System.Drawing.Image)(resources.GetObject("DTool_browse_image.Image")));
            this.DTool_browse_image.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_browse_image.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_browse_image.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_browse_image.Name = "DTool_browse_image";
            this.DTool_browse_image.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_browse_image.Size = new System.Drawing.Size(101, 41);
            this.DTool_browse_image.Text = "New Image";
            this.DTool_browse_image.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_browse_image.Click += new System.EventHandler(this.DTool_tsbtn_browseimg_Click);
            // 
            // DTool_img_library
            // 
            this.DTool_img_library.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_img_library.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DTool_img_library.Image = ((System.Drawing.Image)(resources.GetObject("DTool_img_library.Image")));
            this.DTool_img_library.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_img_library.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_img_library.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_img_library.Name = "DTool_img_library";
            this.DTool_img_library.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_img_library.Size = new System.Drawing.Size(101, 41);
            this.DTool_img_library.Text = "Image Library";
            this.DTool_img_library.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_img_library.Click += new System.EventHandler(this.DTool_tsbtn_imglib_Click);
            // 
            // toolStripSeparator_img_2
            // 
            this.toolStripSeparator_img_2.Name = "toolStripSeparator_img_2";
            this.toolStripSeparator_img_2.Size = new System.Drawing.Size(121, 6);
            // 
            // DTool_sign
            // 
            this.DTool_sign.Image = ((System.Drawing.Image)(resources.GetObject("DTool_sign.Image")));
            this.DTool_sign.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_sign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_sign.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_sign.Name = "DTool_sign";
            this.DTool_sign.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_sign.Size = new System.Drawing.Size(101, 41);
            this.DTool_sign.Text = "Signature";
            this.DTool_sign.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_sign.Click += new System.EventHandler(this.DTool_tsbtn_sign_Click);
            // 
            // DTool_barcode
            // 
            this.DTool_barcode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_barcode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DTool_barcode.Image = ((System.Drawing.Image)(resources.GetObject("DTool_barcode.Image")));
            this.DTool_barcode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_barcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_barcode.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_barcode.Name = "DTool_barcode";
            this.DTool_barcode.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_barcode.Size = new System.Drawing.Size(101, 41);
            this.DTool_barcode.Text = "Barcode";
            this.DTool_barcode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_barcode.Click += new System.EventHandler(this.DTool_tsbtn_barcode_Click);
            // 
            // toolStripSeparator_barcode_2
            // 
            this.toolStripSeparator_barcode_2.Name = "toolStripSeparator_barcode_2";
            this.toolStripSeparator_barcode_2.Size = new System.Drawing.Size(121, 6);
            // 
            // DTool_watermark
            // 
            this.DTool_watermark.Image = global::Project_ID_Card_Part1.Properties.Resources.watermark;
            this.DTool_watermark.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_watermark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_watermark.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_watermark.Name = "DTool_watermark";
            this.DTool_watermark.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_watermark.Size = new System.Drawing.Size(79, 43);
            this.DTool_watermark.Text = "Watermark";
            this.DTool_watermark.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_watermark.Click += new System.EventHandler(this.DTool_tsbtn_watermark_Click);
            // 
            // toolStripSeparator_watermark_2
            // 
            this.toolStripSeparator_watermark_2.Name = "toolStripSeparator_watermark_2";
            this.toolStripSeparator_watermark_2.Size = new System.Drawing.Size(138, 6);
            // 
            // DTool_card_prop
            // 
            this.DTool_card_prop.Image = ((System.Drawing.Image)(resources.GetObject("DTool_card_prop.Image")));
            this.DTool_card_prop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_card_prop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_card_prop.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_card_prop.Name = "DTool_card_prop";
            this.DTool_card_prop.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_card_prop.Size = new System.Drawing.Size(102, 41);
            this.DTool_card_prop.Text = "Card Properties";
            this.DTool_card_prop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_card_prop.Click += new System.EventHandler(this.DTool_tsbtn_Properties_Click);
            // 
            // DTool_Card_Bkgd
            // 
            this.DTool_Card_Bkgd.Image = ((System.Drawing.Image)(resources.GetObject("DTool_Card_Bkgd.Image")));
            this.DTool_Card_Bkgd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_Card_Bkgd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_Card_Bkgd.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.DTool_Card_Bkgd.Name = "DTool_Card_Bkgd";
            this.DTool_Card_Bkgd.Size = new System.Drawing.Size(103, 41);
            this.DTool_Card_Bkgd.Text = "Card Background";
            this.DTool_Card_Bkgd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_Card_Bkgd.Click += new System.EventHandler(this.DTool_tsbtn_background_Click);
            // 
            // panel_Status_Bar
            // 
            this.panel_Status_Bar.AutoSize = true;
            this.panel_Status_Bar.BackColor = System.Drawing.Color.Transparent;
            this.panel_Status_Bar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Status_Bar.Controls.Add(this.toolStrip_status_bar);
            this.panel_Status_Bar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Status_Bar.Location = new System.Drawing.Point(0, 642);
            this.panel_Status_Bar.Name = "panel_Status_Bar";
            this.panel_Status_Bar.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panel_Status_Bar.Size = new System.Drawing.Size(1282, 46);
            this.panel_Status_Bar.TabIndex = 69;
            // 
            // toolStrip_status_bar
            // 
            this.toolStrip_status_bar.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_status_bar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip_status_bar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip_status_bar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_status_bar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip_status_bar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_status_bar_front,
            this.toolStripButton_status_bar_back,
            this.toolStripButton_switch_cards,
            this.toolStripButton__status_bar_user_profile,
            this.toolStripSeparator15,
            this.toolStripButton_SAVE_as_IMG,
            this.toolStripButton_Export_As_PDF,
            this.toolStripButton_Save_As_Template,
            this.toolStripButton_mail,
            this.toolStripButton_PRINT,
            this.toolStripSeparator8,
            this.toolStripButton_exl_data_from_datagrid,
            this.toolStripButton_Excel_Data,
            this.toolStripButton_Series_Data,
            this.toolStripButton_status_bar_template});
            this.toolStrip_status_bar.Location = new System.Drawing.Point(10, 0);
            this.toolStrip_status_bar.Name = "toolStrip_status_bar";
            this.toolStrip_status_bar.Padding = new System.Windows.Forms.Padding(1, 0, 20, 0);
            this.toolStrip_status_bar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_status_bar.Size = new System.Drawing.Size(1270, 44);
            this.toolStrip_status_bar.TabIndex = 63;
            this.toolStrip_status_bar.Text = "toolStrip4";
            this.toolStrip_status_bar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip4_ItemClicked);
            // 
            // toolStripButton_status_bar_front
            // 
            this.toolStripButton_status_bar_front.BackColor = System.Drawing.Color.SkyBlue;
            this.toolStripButton_status_bar_front.Image = global::Project_ID_Card_Part1.Properties.Resources.front_2;
            this.toolStripButton_status_bar_front.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButton_status_bar_front.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_status_bar_front.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_status_bar_front.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_status_bar_front.Name = "toolStripButton_status_bar_front";
            this.toolStripButton_status_bar_front.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_status_bar_front.Size = new System.Drawing.Size(111, 44);
            this.toolStripButton_status_bar_front.Text = "Card Front";
            this.toolStripButton_status_bar_front.ToolTipText = "View Card Front";
            this.toolStripButton_status_bar_front.Click += new System.EventHandler(this.toolStripButton_Front_Side_Click);
            // 
            // toolStripButton_status_bar_back
            // 
            this.toolStripButton_status_bar_back.Image = global::Project_ID_Card_Part1.Properties.Resources.back_2;
            this.toolStripButton_status_bar_back.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_status_bar_back.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_status_bar_back.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_status_bar_back.Name = "toolStripButton_status_bar_back";
            this.toolStripButton_status_bar_back.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_status_bar_back.Size = new System.Drawing.Size(108, 44);
            this.toolStripButton_status_bar_back.Text = "Card Back";
            this.toolStripButton_status_bar_back.ToolTipText = "View Card Back";
            this.toolStripButton_status_bar_back.Click += new System.EventHandler(this.toolStripButton_Back_Side_Click);
            // 
            // toolStripButton_switch_cards
            // 
            this.toolStripButton_switch_cards.Image = global::Project_ID_Card_Part1.Properties.Resources.copy_design;
            this.toolStripButton_switch_cards.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_switch_cards.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_switch_cards.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_switch_cards.Name = "toolStripButton_switch_cards";
            this.toolStripButton_switch_cards.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_switch_cards.Size = new System.Drawing.Size(162, 44);
            this.toolStripButton_switch_cards.Text = "Copy current design";
            this.toolStripButton_switch_cards.Click += new System.EventHandler(this.toolStripButton_switch_cards_Click);
            // 
            // toolStripButton__status_bar_user_profile
            // 
            this.toolStripButton__status_bar_user_profile.Image = global::Project_ID_Card_Part1.Properties.Resources.user_profile;
            this.toolStripButton__status_bar_user_profile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton__status_bar_user_profile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton__status_bar_user_profile.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton__status_bar_user_profile.Name = "toolStripButton__status_bar_user_profile";
            this.toolStripButton__status_bar_user_profile.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton__status_bar_user_profile.Size = new System.Drawing.Size(115, 44);
            this.toolStripButton__status_bar_user_profile.Text = "User Profile";
            this.toolStripButton__status_bar_user_profile.Click += new System.EventHandler(this.toolStripButton_user_Profile_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 44);
            // 
            // toolStripButton_SAVE_as_IMG
            // 
            this.toolStripButton_SAVE_as_IMG.BackColor = System.Drawing.Color.LightCyan;
            this.toolStripButton_SAVE_as_IMG.Image = global::Project_ID_Card_Part1.Properties.Resources.image_save_01;
            this.toolStripButton_SAVE_as_IMG.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_SAVE_as_IMG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_SAVE_as_IMG.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_SAVE_as_IMG.Name = "toolStripButton_SAVE_as_IMG";
            this.toolStripButton_SAVE_as_IMG.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_SAVE_as_IMG.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripButton_SAVE_as_IMG.Size = new System.Drawing.Size(139, 44);
            this.toolStripButton_SAVE_as_IMG.Text = "Export as Image";
            this.toolStripButton_SAVE_as_IMG.Click += new System.EventHandler(this.toolStripButton_SAVE_as_IMG_Click);
            this.toolStripButton_SAVE_as_IMG.MouseLeave += new System.EventHandler(this.toolStripButton_SAVE_as_IMG_MouseLeave);
            this.toolStripButton_SAVE_as_IMG.MouseHover += new System.EventHandler(this.toolStripButton_SAVE_as_IMG_MouseHover);
            // 
            // toolStripButton_Export_As_PDF
            // 
            this.toolStripButton_Export_As_PDF.BackColor = System.Drawing.Color.LightCyan;
            this.toolStripButton_Export_As_PDF.Image = global::Project_ID_Card_Part1.Properties.Resources.export_pdf;
            this.toolStripButton_Export_As_PDF.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Export_As_PDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Export_As_PDF.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_Export_As_PDF.Name = "toolStripButton_Export_As_PDF";
            this.toolStripButton_Export_As_PDF.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_Export_As_PDF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripButton_Export_As_PDF.Size = new System.Drawing.Size(127, 44);
            this.toolStripButton_Export_As_PDF.Text = "Export as PDF";
            this.toolStripButton_Export_As_PDF.Click += new System.EventHandler(this.toolStripButton_Export_As_PDF_Click);
            this.toolStripButton_Export_As_PDF.MouseLeave += new System.EventHandler(this.toolStripButton_Export_As_PDF_MouseLeave);
            this.toolStripButton_Export_As_PDF.MouseHover += new System.EventHandler(this.toolStripButton_Export_As_PDF_MouseHover);
            // 
            // toolStripButton_Save_As_Template
            // 
            this.toolStripButton_Save_As_Template.BackColor = System.Drawing.Color.LightCyan;
            this.toolStripButton_Save_As_Template.Image = global::Project_ID_Card_Part1.Properties.Resources.export_template;
            this.toolStripButton_Save_As_Template.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Save_As_Template.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Save_As_Template.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_Save_As_Template.Name = "toolStripButton_Save_As_Template";
            this.toolStripButton_Save_As_Template.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_Save_As_Template.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripButton_Save_As_Template.Size = new System.Drawing.Size(144, 44);
            this.toolStripButton_Save_As_Template.Text = "Save as Template";
            this.toolStripButton_Save_As_Template.Click += new System.EventHandler(this.toolStripButton_Save_As_Template_Click);
            this.toolStripButton_Save_As_Template.MouseLeave += new System.EventHandler(this.toolStripButton_Save_As_Template_MouseLeave);
            this.toolStripButton_Save_As_Template.MouseHover += new System.EventHandler(this.toolStripButton_Save_As_Template_MouseHover);
            // 
            // toolStripButton_mail
            // 
            this.toolStripButton_mail.BackColor = System.Drawing.Color.LightCyan;
            this.toolStripButton_mail.Image = global::Project_ID_Card_Part1.Properties.Resources.mail;
            this.toolStripButton_mail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_mail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_mail.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_mail.Name = "toolStripButton_mail";
            this.toolStripButton_mail.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_mail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripButton_mail.Size = new System.Drawing.Size(107, 44);
            this.toolStripButton_mail.Text = "Send Mail";
            this.toolStripButton_mail.Click += new System.EventHandler(this.toolStripButton_mail_Click);
            this.toolStripButton_mail.MouseLeave += new System.EventHandler(this.toolStripButton_mail_MouseLeave);
            this.toolStripButton_mail.MouseHover += new System.EventHandler(this.toolStripButton_mail_MouseHover);
            // 
            // toolStripButton_PRINT
            // 
            this.toolStripButton_PRINT.BackColor = System.Drawing.Color.LightCyan;
            this.toolStripButton_PRINT.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton_PRINT.Image = global::Project_ID_Card_Part1.Properties.Resources.print_i;
            this.toolStripButton_PRINT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_PRINT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_PRINT.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_PRINT.Name = "toolStripButton_PRINT";
            this.toolStripButton_PRINT.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_PRINT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripButton_PRINT.Size = new System.Drawing.Size(129, 44);
            this.toolStripButton_PRINT.Text = "  Print Design";
            this.toolStripButton_PRINT.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripButton_PRINT.ToolTipText = "Print Design";
            this.toolStripButton_PRINT.Click += new System.EventHandler(this.toolStripButton_PRINT_Click);
            this.toolStripButton_PRINT.MouseLeave += new System.EventHandler(this.toolStripButton_PRINT_MouseLeave);
            this.toolStripButton_PRINT.MouseHover += new System.EventHandler(this.toolStripButton_PRINT_MouseHover);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 44);
            // 
            // toolStripButton_exl_data_from_datagrid
            // 
            this.toolStripButton_exl_data_from_datagrid.Image = global::Project_ID_Card_Part1.Properties.Resources.excel_export;
            this.toolStripButton_exl_data_from_datagrid.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_exl_data_from_datagrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_exl_data_from_datagrid.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_exl_data_from_datagrid.Name = "toolStripButton_exl_data_from_datagrid";
            this.toolStripButton_exl_data_from_datagrid.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_exl_data_from_datagrid.Size = new System.Drawing.Size(119, 28);
            this.toolStripButton_exl_data_from_datagrid.Text = " Data from grid";
            this.toolStripButton_exl_data_from_datagrid.Click += new System.EventHandler(this.toolStripButton_exl_data_from_datagrid_Click);
            // 
            // toolStripButton_Excel_Data
            // 
            this.toolStripButton_Excel_Data.Image = global::Project_ID_Card_Part1.Properties.Resources.excel_export;
            this.toolStripButton_Excel_Data.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Excel_Data.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Excel_Data.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_Excel_Data.Name = "toolStripButton_Excel_Data";
            this.toolStripButton_Excel_Data.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_Excel_Data.Size = new System.Drawing.Size(93, 28);
            this.toolStripButton_Excel_Data.Text = "Excel Data";
            this.toolStripButton_Excel_Data.Click += new System.EventHandler(this.toolStripButton_Excel_Data_Click);
            // 
            // toolStripButton_Series_Data
            // 
            this.toolStripButton_Series_Data.Image = global::Project_ID_Card_Part1.Properties.Resources.data;
            this.toolStripButton_Series_Data.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Series_Data.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Series_Data.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_Series_Data.Name = "toolStripButton_Series_Data";
            this.toolStripButton_Series_Data.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_Series_Data.Size = new System.Drawing.Size(140, 44);
            this.toolStripButton_Series_Data.Text = "Card Batch Data";
            this.toolStripButton_Series_Data.Click += new System.EventHandler(this.toolStripButton_Series_Data_Click);
            // 
            // toolStripButton_status_bar_template
            // 
            this.toolStripButton_status_bar_template.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_status_bar_template.Image")));
            this.toolStripButton_status_bar_template.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_status_bar_template.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_status_bar_template.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_status_bar_template.Name = "toolStripButton_status_bar_template";
            this.toolStripButton_status_bar_template.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_status_bar_template.Size = new System.Drawing.Size(110, 37);
            this.toolStripButton_status_bar_template.Text = "Templates";
            this.toolStripButton_status_bar_template.Visible = false;
            this.toolStripButton_status_bar_template.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // panel_drawing_tool_bar
            // 
            this.panel_drawing_tool_bar.AutoScroll = true;
            this.panel_drawing_tool_bar.BackColor = System.Drawing.Color.White;
            this.panel_drawing_tool_bar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_drawing_tool_bar.Controls.Add(this.Tools_toolstrip);
            this.panel_drawing_tool_bar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_drawing_tool_bar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_drawing_tool_bar.Location = new System.Drawing.Point(0, 198);
            this.panel_drawing_tool_bar.Name = "panel_drawing_tool_bar";
            this.panel_drawing_tool_bar.Size = new System.Drawing.Size(1282, 30);
            this.panel_drawing_tool_bar.TabIndex = 0;
            this.panel_drawing_tool_bar.Visible = false;
            // 
            // Tools_toolstrip
            // 
            this.Tools_toolstrip.AllowMerge = false;
            this.Tools_toolstrip.BackColor = System.Drawing.Color.Transparent;
            this.Tools_toolstrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tools_toolstrip.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tools_toolstrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.Tools_toolstrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Tools_toolstrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Tools_toolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DTool_tsbtn_text,
            this.toolStripSeparator_txt_tool,
            this.DTool_tsbtn_line,
            this.DTool_tsbtn_rectangle,
            this.DTool_tsbtn_ovel,
            this.DTool_tsbtn_tringle,
            this.DTool_tsbtn_star,
            this.toolStripSeparator_shapes,
            this.DTool_tsbtn_symbol,
            this.toolStripSeparator_symbol,
            this.DTool_tsbtn_browseimg,
            this.DTool_tsbtn_imglib,
            this.toolStripSeparator_image,
            this.DTool_tsbtn_sign,
            this.DTool_tsbtn_barcode,
            this.toolStripSeparator_barcode,
            this.DTool_tsbtn_watermark,
            this.toolStripSeparator_watermark,
            this.DTool_tsbtn_Properties,
            this.DTool_tsbtn_background});
            this.Tools_toolstrip.Location = new System.Drawing.Point(0, 0);
            this.Tools_toolstrip.Name = "Tools_toolstrip";
            this.Tools_toolstrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Tools_toolstrip.Size = new System.Drawing.Size(1280, 28);
            this.Tools_toolstrip.TabIndex = 6;
            this.Tools_toolstrip.Text = "toolStrip2";
            this.Tools_toolstrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Tools_toolstrip_ItemClicked);
            // 
            // DTool_tsbtn_text
            // 
            this.DTool_tsbtn_text.AutoSize = false;
            this.DTool_tsbtn_text.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_text.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DTool_tsbtn_text.Image = ((System.Drawing.Image)(resources.GetObject("DTool_tsbtn_text.Image")));
            this.DTool_tsbtn_text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_text.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_text.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_tsbtn_text.Margin = new System.Windows.Forms.Padding(0);
            this.DTool_tsbtn_text.Name = "DTool_tsbtn_text";
            this.DTool_tsbtn_text.Size = new System.Drawing.Size(64, 26);
            this.DTool_tsbtn_text.Tag = "Text";
            this.DTool_tsbtn_text.Text = "Text";
            this.DTool_tsbtn_text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_text.ToolTipText = "Text";
            this.DTool_tsbtn_text.Click += new System.EventHandler(this.DTool_tsbtn_text_Click);
            // 
            // toolStripSeparator_txt_tool
            // 
            this.toolStripSeparator_txt_tool.Name = "toolStripSeparator_txt_tool";
            this.toolStripSeparator_txt_tool.Size = new System.Drawing.Size(6, 28);
            // 
            // DTool_tsbtn_line
            // 
            this.DTool_tsbtn_line.AutoSize = false;
            this.DTool_tsbtn_line.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_line.Image = ((System.Drawing.Image)(resources.GetObject("DTool_tsbtn_line.Image")));
            this.DTool_tsbtn_line.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_line.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_line.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_tsbtn_line.Margin = new System.Windows.Forms.Padding(0);
            this.DTool_tsbtn_line.Name = "DTool_tsbtn_line";
            this.DTool_tsbtn_line.Size = new System.Drawing.Size(65, 26);
            this.DTool_tsbtn_line.Tag = "Line";
            this.DTool_tsbtn_line.Text = "Line";
            this.DTool_tsbtn_line.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_line.Click += new System.EventHandler(this.DTool_tsbtn_line_Click);
            // 
            // DTool_tsbtn_rectangle
            // 
            this.DTool_tsbtn_rectangle.AutoSize = false;
            this.DTool_tsbtn_rectangle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_rectangle.Image = ((System.Drawing.Image)(resources.GetObject("DTool_tsbtn_rectangle.Image")));
            this.DTool_tsbtn_rectangle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_rectangle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_rectangle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_tsbtn_rectangle.Margin = new System.Windows.Forms.Padding(0);
            this.DTool_tsbtn_rectangle.Name = "DTool_tsbtn_rectangle";
            this.DTool_tsbtn_rectangle.Size = new System.Drawing.Size(95, 26);
            this.DTool_tsbtn_rectangle.Tag = "Rectangle";
            this.DTool_tsbtn_rectangle.Text = "Rectangle";
            this.DTool_tsbtn_rectangle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_rectangle.Click += new System.EventHandler(this.DTool_tsbtn_rectangle_Click);
            // 
            // DTool_tsbtn_ovel
            // 
            this.DTool_tsbtn_ovel.AutoSize = false;
            this.DTool_tsbtn_ovel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_ovel.Image = ((System.Drawing.Image)(resources.GetObject("DTool_tsbtn_ovel.Image")));
            this.DTool_tsbtn_ovel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_ovel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_ovel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_tsbtn_ovel.Margin = new System.Windows.Forms.Padding(0);
            this.DTool_tsbtn_ovel.Name = "DTool_tsbtn_ovel";
            this.DTool_tsbtn_ovel.Size = new System.Drawing.Size(76, 26);
            this.DTool_tsbtn_ovel.Tag = "Ellipse";
            this.DTool_tsbtn_ovel.Text = "Ellipse";
            this.DTool_tsbtn_ovel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_ovel.Click += new System.EventHandler(this.DTool_tsbtn_ovel_Click);
            // 
            // DTool_tsbtn_tringle
            // 
            this.DTool_tsbtn_tringle.AutoSize = false;
            this.DTool_tsbtn_tringle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_tringle.Image = ((System.Drawing.Image)(resources.GetObject("DTool_tsbtn_tringle.Image")));
            this.DTool_tsbtn_tringle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_tringle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_tringle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_tsbtn_tringle.Margin = new System.Windows.Forms.Padding(0);
            this.DTool_tsbtn_tringle.Name = "DTool_tsbtn_tringle";
            this.DTool_tsbtn_tringle.Size = new System.Drawing.Size(84, 26);
            this.DTool_tsbtn_tringle.Tag = "Triangle";
            this.DTool_tsbtn_tringle.Text = "Triangle";
            this.DTool_tsbtn_tringle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_tringle.Click += new System.EventHandler(this.DTool_tsbtn_tringle_Click);
            // 
            // DTool_tsbtn_star
            // 
            this.DTool_tsbtn_star.AutoSize = false;
            this.DTool_tsbtn_star.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_star.Image = ((System.Drawing.Image)(resources.GetObject("DTool_tsbtn_star.Image")));
            this.DTool_tsbtn_star.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_star.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_star.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_tsbtn_star.Margin = new System.Windows.Forms.Padding(0);
            this.DTool_tsbtn_star.Name = "DTool_tsbtn_star";
            this.DTool_tsbtn_star.Size = new System.Drawing.Size(63, 26);
            this.DTool_tsbtn_star.Tag = "Star";
            this.DTool_tsbtn_star.Text = "Star";
            this.DTool_tsbtn_star.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_star.Click += new System.EventHandler(this.DTool_tsbtn_star_Click);
            // 
            // toolStripSeparator_shapes
            // 
            this.toolStripSeparator_shapes.Name = "toolStripSeparator_shapes";
            this.toolStripSeparator_shapes.Size = new System.Drawing.Size(6, 28);
            // 
            // DTool_tsbtn_symbol
            // 
            this.DTool_tsbtn_symbol.AutoSize = false;
            this.DTool_tsbtn_symbol.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_symbol.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DTool_tsbtn_symbol.Image = ((System.Drawing.Image)(resources.GetObject("DTool_tsbtn_symbol.Image")));
            this.DTool_tsbtn_symbol.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_symbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_symbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_tsbtn_symbol.Margin = new System.Windows.Forms.Padding(0);
            this.DTool_tsbtn_symbol.Name = "DTool_tsbtn_symbol";
            this.DTool_tsbtn_symbol.Size = new System.Drawing.Size(83, 26);
            this.DTool_tsbtn_symbol.Text = "Symbol";
            this.DTool_tsbtn_symbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_symbol.Click += new System.EventHandler(this.DTool_tsbtn_symbol_Click);
            // 
            // toolStripSeparator_symbol
            // 
            this.toolStripSeparator_symbol.Name = "toolStripSeparator_symbol";
            this.toolStripSeparator_symbol.Size = new System.Drawing.Size(6, 28);
            // 
            // DTool_tsbtn_browseimg
            // 
            this.DTool_tsbtn_browseimg.AutoSize = false;
            this.DTool_tsbtn_browseimg.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_browseimg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DTool_tsbtn_browseimg.Image = ((System.Drawing.Image)(resources.GetObject("DTool_tsbtn_browseimg.Image")));
            this.DTool_tsbtn_browseimg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_browseimg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_browseimg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_tsbtn_browseimg.Margin = new System.Windows.Forms.Padding(0);
            this.DTool_tsbtn_browseimg.Name = "DTool_tsbtn_browseimg";
            this.DTool_tsbtn_browseimg.Size = new System.Drawing.Size(117, 26);
            this.DTool_tsbtn_browseimg.Text = "New Image";
            this.DTool_tsbtn_browseimg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_browseimg.Click += new System.EventHandler(this.DTool_tsbtn_browseimg_Click);
            // 
            // DTool_tsbtn_imglib
            // 
            this.DTool_tsbtn_imglib.AutoSize = false;
            this.DTool_tsbtn_imglib.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_imglib.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DTool_tsbtn_imglib.Image = ((System.Drawing.Image)(resources.GetObject("DTool_tsbtn_imglib.Image")));
            this.DTool_tsbtn_imglib.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_imglib.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_imglib.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_tsbtn_imglib.Margin = new System.Windows.Forms.Padding(0);
            this.DTool_tsbtn_imglib.Name = "DTool_tsbtn_imglib";
            this.DTool_tsbtn_imglib.Size = new System.Drawing.Size(115, 26);
            this.DTool_tsbtn_imglib.Text = "Image Library";
            this.DTool_tsbtn_imglib.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_imglib.Click += new System.EventHandler(this.DTool_tsbtn_imglib_Click);
            // 
            // toolStripSeparator_image
            // 
            this.toolStripSeparator_image.Name = "toolStripSeparator_image";
            this.toolStripSeparator_image.Size = new System.Drawing.Size(6, 28);
            // 
            // DTool_tsbtn_sign
            // 
            this.DTool_tsbtn_sign.AutoSize = false;
            this.DTool_tsbtn_sign.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_sign.Image = ((System.Drawing.Image)(resources.GetObject("DTool_tsbtn_sign.Image")));
            this.DTool_tsbtn_sign.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_sign.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_sign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_tsbtn_sign.Margin = new System.Windows.Forms.Padding(0);
            this.DTool_tsbtn_sign.Name = "DTool_tsbtn_sign";
            this.DTool_tsbtn_sign.Size = new System.Drawing.Size(93, 26);
            this.DTool_tsbtn_sign.Text = "Signature";
            this.DTool_tsbtn_sign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_sign.Click += new System.EventHandler(this.DTool_tsbtn_sign_Click);
            // 
            // DTool_tsbtn_barcode
            // 
            this.DTool_tsbtn_barcode.AutoSize = false;
            this.DTool_tsbtn_barcode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_barcode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DTool_tsbtn_barcode.Image = ((System.Drawing.Image)(resources.GetObject("DTool_tsbtn_barcode.Image")));
            this.DTool_tsbtn_barcode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_barcode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_barcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_tsbtn_barcode.Margin = new System.Windows.Forms.Padding(0);
            this.DTool_tsbtn_barcode.Name = "DTool_tsbtn_barcode";
            this.DTool_tsbtn_barcode.Size = new System.Drawing.Size(86, 26);
            this.DTool_tsbtn_barcode.Text = "Barcode";
            this.DTool_tsbtn_barcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_barcode.Click += new System.EventHandler(this.DTool_tsbtn_barcode_Click);
            // 
            // toolStripSeparator_barcode
            // 
            this.toolStripSeparator_barcode.Name = "toolStripSeparator_barcode";
            this.toolStripSeparator_barcode.Size = new System.Drawing.Size(6, 28);
            // 
            // DTool_tsbtn_watermark
            // 
            this.DTool_tsbtn_watermark.AutoSize = false;
            this.DTool_tsbtn_watermark.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_watermark.Image = global::Project_ID_Card_Part1.Properties.Resources.watermark;
            this.DTool_tsbtn_watermark.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_watermark.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_watermark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_tsbtn_watermark.Margin = new System.Windows.Forms.Padding(0);
            this.DTool_tsbtn_watermark.Name = "DTool_tsbtn_watermark";
            this.DTool_tsbtn_watermark.Size = new System.Drawing.Size(101, 26);
            this.DTool_tsbtn_watermark.Text = "Watermark";
            this.DTool_tsbtn_watermark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_watermark.Click += new System.EventHandler(this.DTool_tsbtn_watermark_Click);
            // 
            // toolStripSeparator_watermark
            // 
            this.toolStripSeparator_watermark.Name = "toolStripSeparator_watermark";
            this.toolStripSeparator_watermark.Size = new System.Drawing.Size(6, 28);
            // 
            // DTool_tsbtn_Properties
            // 
            this.DTool_tsbtn_Properties.AutoSize = false;
            this.DTool_tsbtn_Properties.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_Properties.Image = ((System.Drawing.Image)(resources.GetObject("DTool_tsbtn_Properties.Image")));
            this.DTool_tsbtn_Properties.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_tsbtn_Properties.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_Properties.ImageTransparentColor = System.Drawing.Color.Magenta;
        }
    }
}
