using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Project_ID_Card_Part1.Properties;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.theme5ToolStripMenuItem.Name = "theme5ToolStripMenuItem";
            this.theme5ToolStripMenuItem.Size = new Size(137, 22);
            this.theme5ToolStripMenuItem.Text = "Theme5";
            this.theme5ToolStripMenuItem.Click += new System.EventHandler(this.theme5ToolStripMenuItem_Click);
            // 
            // Dark_theme
            // 
            this.Dark_theme.Name = "Dark_theme";
            this.Dark_theme.Size = new Size(137, 22);
            this.Dark_theme.Text = "Dark";
            this.Dark_theme.Visible = false;
            this.Dark_theme.Click += new System.EventHandler(this.Dark_theme_Click);
            // 
            // Nature_Theme
            // 
            this.Nature_Theme.Name = "Nature_Theme";
            this.Nature_Theme.Size = new Size(137, 22);
            this.Nature_Theme.Text = "Nature";
            this.Nature_Theme.Visible = false;
            this.Nature_Theme.Click += new System.EventHandler(this.Nature_Theme_Click);
            // 
            // Dawn_theme
            // 
            this.Dawn_theme.Name = "Dawn_theme";
            this.Dawn_theme.Size = new Size(137, 22);
            this.Dawn_theme.Text = "Dawn";
            this.Dawn_theme.Visible = false;
            this.Dawn_theme.Click += new System.EventHandler(this.Dawn_theme_Click);
            // 
            // corn_theme
            // 
            this.corn_theme.Name = "corn_theme";
            this.corn_theme.Size = new Size(137, 22);
            this.corn_theme.Text = "corn_theme";
            this.corn_theme.Visible = false;
            this.corn_theme.Click += new System.EventHandler(this.corn_theme_Click);
            // 
            // Chocolate_theme
            // 
            this.Chocolate_theme.Name = "Chocolate_theme";
            this.Chocolate_theme.Size = new Size(137, 22);
            this.Chocolate_theme.Text = "Chocolate";
            this.Chocolate_theme.Visible = false;
            this.Chocolate_theme.Click += new System.EventHandler(this.Chocolate_theme_Click);
            // 
            // navy_Theme
            // 
            this.navy_Theme.Name = "navy_Theme";
            this.navy_Theme.Size = new Size(137, 22);
            this.navy_Theme.Text = "Navy";
            this.navy_Theme.Visible = false;
            this.navy_Theme.Click += new System.EventHandler(this.navy_Theme_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem_show_front,
            this.toolStripMenuItem_show_back,
            this.toolStripMenuItem_replace_card,
            this.toolStripMenuItem_User_Profile,
            this.toolStripSeparator47,
            this.toolStripMenuItem_GRID_PROP,
            this.toolStripMenuItem_view_gridlines,
            this.toolStripSeparator4,
            this.toolStripMenuItem_view_ruler,
            this.toolStripSeparator41,
            this.standardToolBarToolStripMenuItem,
            this.drawToolPanelToolStripMenuItem,
            this.toolStripMenuItem_status_bar,
            this.toolStripSeparator46,
            this.backGroundTemplateWindowToolStripMenuItem,
            this.zoomControlToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // toolStripMenuItem_show_front
            // 
            this.toolStripMenuItem_show_front.Image = global::Project_ID_Card_Part1.Properties.Resources.front_2;
            this.toolStripMenuItem_show_front.Name = "toolStripMenuItem_show_front";
            this.toolStripMenuItem_show_front.Size = new Size(184, 22);
            this.toolStripMenuItem_show_front.Text = "Card Front Side";
            this.toolStripMenuItem_show_front.Click += new System.EventHandler(this.toolStripMenuItem_show_front_Click);
            // 
            // toolStripMenuItem_show_back
            // 
            this.toolStripMenuItem_show_back.Image = global::Project_ID_Card_Part1.Properties.Resources.back_2;
            this.toolStripMenuItem_show_back.Name = "toolStripMenuItem_show_back";
            this.toolStripMenuItem_show_back.Size = new Size(184, 22);
            this.toolStripMenuItem_show_back.Text = "Card Back Side";
            this.toolStripMenuItem_show_back.Click += new System.EventHandler(this.toolStripMenuItem_show_back_Click);
            // 
            // toolStripMenuItem_replace_card
            // 
            this.toolStripMenuItem_replace_card.Image = global::Project_ID_Card_Part1.Properties.Resources.copy_design;
            this.toolStripMenuItem_replace_card.Name = "toolStripMenuItem_replace_card";
            this.toolStripMenuItem_replace_card.Size = new Size(184, 22);
            this.toolStripMenuItem_replace_card.Text = "Copy Current Design";
            this.toolStripMenuItem_replace_card.Click += new System.EventHandler(this.toolStripMenuItem_replace_card_Click);
            // 
            // toolStripMenuItem_User_Profile
            // 
            this.toolStripMenuItem_User_Profile.Image = global::Project_ID_Card_Part1.Properties.Resources.user_profile;
            this.toolStripMenuItem_User_Profile.Name = "toolStripMenuItem_User_Profile";
            this.toolStripMenuItem_User_Profile.Size = new Size(184, 22);
            this.toolStripMenuItem_User_Profile.Text = "User Profile";
            this.toolStripMenuItem_User_Profile.Click += new System.EventHandler(this.toolStripMenuItem_User_Profile_Click);
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            this.toolStripSeparator47.Size = new Size(181, 6);
            // 
            // toolStripMenuItem_GRID_PROP
            // 
            this.toolStripMenuItem_GRID_PROP.Image = global::Project_ID_Card_Part1.Properties.Resources.grid;
            this.toolStripMenuItem_GRID_PROP.Name = "toolStripMenuItem_GRID_PROP";
            this.toolStripMenuItem_GRID_PROP.Size = new Size(184, 22);
            this.toolStripMenuItem_GRID_PROP.Text = "Grid Properties";
            this.toolStripMenuItem_GRID_PROP.Click += new System.EventHandler(this.gridPropertiesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_view_gridlines
            // 
            this.toolStripMenuItem_view_gridlines.Image = global::Project_ID_Card_Part1.Properties.Resources.right_01;
            this.toolStripMenuItem_view_gridlines.Name = "toolStripMenuItem_view_gridlines";
            this.toolStripMenuItem_view_gridlines.Size = new Size(184, 22);
            this.toolStripMenuItem_view_gridlines.Text = "Gridlines";
            this.toolStripMenuItem_view_gridlines.Click += new System.EventHandler(this.toolStripMenuItem_view_gridlines_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(181, 6);
            // 
            // toolStripMenuItem_view_ruler
            // 
            this.toolStripMenuItem_view_ruler.Image = global::Project_ID_Card_Part1.Properties.Resources.right_01;
            this.toolStripMenuItem_view_ruler.Name = "toolStripMenuItem_view_ruler";
            this.toolStripMenuItem_view_ruler.Size = new Size(184, 22);
            this.toolStripMenuItem_view_ruler.Text = "Rulers";
            this.toolStripMenuItem_view_ruler.Click += new System.EventHandler(this.toolStripMenuItem_view_ruler_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new Size(181, 6);
            // 
            // standardToolBarToolStripMenuItem
            // 
            this.standardToolBarToolStripMenuItem.Image = ((Image)(resources.GetObject("standardToolBarToolStripMenuItem.Image")));
            this.standardToolBarToolStripMenuItem.Name = "standardToolBarToolStripMenuItem";
            this.standardToolBarToolStripMenuItem.Size = new Size(184, 22);
            this.standardToolBarToolStripMenuItem.Text = "Standard ToolBar";
            this.standardToolBarToolStripMenuItem.Click += new System.EventHandler(this.standardToolBarToolStripMenuItem_Click);
            // 
            // drawToolPanelToolStripMenuItem
            // 
            this.drawToolPanelToolStripMenuItem.Image = ((Image)(resources.GetObject("drawToolPanelToolStripMenuItem.Image")));
            this.drawToolPanelToolStripMenuItem.Name = "drawToolPanelToolStripMenuItem";
            this.drawToolPanelToolStripMenuItem.Size = new Size(184, 22);
            this.drawToolPanelToolStripMenuItem.Text = "Drawing ToolBar";
            this.drawToolPanelToolStripMenuItem.Click += new System.EventHandler(this.drawToolPanelToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_status_bar
            // 
            this.toolStripMenuItem_status_bar.Image = ((Image)(resources.GetObject("toolStripMenuItem_status_bar.Image")));
            this.toolStripMenuItem_status_bar.Name = "toolStripMenuItem_status_bar";
            this.toolStripMenuItem_status_bar.Size = new Size(184, 22);
            this.toolStripMenuItem_status_bar.Text = "Status Bar";
            this.toolStripMenuItem_status_bar.Click += new System.EventHandler(this.toolStripMenuItem_status_bar_Click);
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            this.toolStripSeparator46.Size = new Size(181, 6);
            this.toolStripSeparator46.Visible = false;
            // 
            // backGroundTemplateWindowToolStripMenuItem
            // 
            this.backGroundTemplateWindowToolStripMenuItem.Image = ((Image)(resources.GetObject("backGroundTemplateWindowToolStripMenuItem.Image")));
            this.backGroundTemplateWindowToolStripMenuItem.Name = "backGroundTemplateWindowToolStripMenuItem";
            this.backGroundTemplateWindowToolStripMenuItem.Size = new Size(184, 22);
            this.backGroundTemplateWindowToolStripMenuItem.Text = "Properties Window";
            this.backGroundTemplateWindowToolStripMenuItem.Visible = false;
            this.backGroundTemplateWindowToolStripMenuItem.Click += new System.EventHandler(this.backGroundTemplateWindowToolStripMenuItem_Click);
            // 
            // zoomControlToolStripMenuItem
            // 
            this.zoomControlToolStripMenuItem.Image = ((Image)(resources.GetObject("zoomControlToolStripMenuItem.Image")));
            this.zoomControlToolStripMenuItem.Name = "zoomControlToolStripMenuItem";
            this.zoomControlToolStripMenuItem.Size = new Size(184, 22);
            this.zoomControlToolStripMenuItem.Text = "Zoom ToolBar";
            this.zoomControlToolStripMenuItem.Visible = false;
            this.zoomControlToolStripMenuItem.Click += new System.EventHandler(this.zoomControlToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutUsToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Image = ((Image)(resources.GetObject("helpToolStripMenuItem1.Image")));
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.ShortcutKeys = Keys.F1;
            this.helpToolStripMenuItem1.Size = new Size(197, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Image = ((Image)(resources.GetObject("aboutUsToolStripMenuItem.Image")));
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Shift)
                        | Keys.U)));
            this.aboutUsToolStripMenuItem.Size = new Size(197, 22);
            this.aboutUsToolStripMenuItem.Text = "About Us";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // buyNowToolStripMenuItem
            // 
            this.buyNowToolStripMenuItem.Image = Resources.buynow;
            this.buyNowToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.buyNowToolStripMenuItem.Name = "buyNowToolStripMenuItem";
            this.buyNowToolStripMenuItem.Size = new Size(91, 28);
            this.buyNowToolStripMenuItem.Text = "Buy Now";
            this.buyNowToolStripMenuItem.Visible = false;
            this.buyNowToolStripMenuItem.Click += new System.EventHandler(this.buyNowToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_share_IT
            // 
            this.toolStripMenuItem_share_IT.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem_share_IT.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripMenuItem_share_IT.Name = "toolStripMenuItem_share_IT";
            this.toolStripMenuItem_share_IT.Size = new Size(12, 20);
            this.toolStripMenuItem_share_IT.TextImageRelation = TextImageRelation.Overlay;
            this.toolStripMenuItem_share_IT.Visible = false;
            this.toolStripMenuItem_share_IT.Click += new System.EventHandler(this.toolStripMenuItem_share_IT_Click);
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = DockStyle.None;
            this.miniToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.miniToolStrip.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.miniToolStrip.Location = new Point(121, 0);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new Size(170, 20);
            this.miniToolStrip.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.cutToolStripMenuItem1,
            this.copyToolStripMenuItem1,
            this.pastToolStripMenuItem1,
            this.toolStripSeparator27,
            this.deleteToolStripMenuItem1,
            this.toolStripSeparator22,
            this.bringToFrontToolStripMenuItem1,
            this.sentToBackToolStripMenuItem1,
            this.toolStripSeparator26,
            this.lockObjectToolStripMenuItem,
            this.unloalObjectToolStripMenuItem,
            this.toolStripMenuItem12,
            this.propertiesToolStripMenuItem,
            this.toolStripMenuItem13,
            this.selectBackGroundToolStripMenuItem,
            this.toolStripMenuItem14,
            this.showGridToolStripMenuItem,
            this.exportToPDFToolStripMenuItem,
            this.exportAsImageToolStripMenuItem,
            this.exportAsTemplatesToolStripMenuItem,            
            this.toolStripSeparator5});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.contextMenuStrip1.Size = new Size(179, 354);
            this.contextMenuStrip1.Opening += new CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // cutToolStripMenuItem1
            // 
            this.cutToolStripMenuItem1.Enabled = false;
            this.cutToolStripMenuItem1.Image = ((Image)(resources.GetObject("cutToolStripMenuItem1.Image")));
            this.cutToolStripMenuItem1.Name = "cutToolStripMenuItem1";
            this.cutToolStripMenuItem1.Size = new Size(178, 22);
            this.cutToolStripMenuItem1.Text = "Cut";
            this.cutToolStripMenuItem1.Click += new System.EventHandler(this.cutToolStripMenuItem1_Click);
            // 
            // copyToolStripMenuItem1
            // 
            this.copyToolStripMenuItem1.Enabled = false;
            this.copyToolStripMenuItem1.Image = ((Image)(resources.GetObject("copyToolStripMenuItem1.Image")));
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.Size = new Size(178, 22);
            this.copyToolStripMenuItem1.Text = "Copy";
            this.copyToolStripMenuItem1.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
            // 
            // pastToolStripMenuItem1
            // 
            this.pastToolStripMenuItem1.Enabled = false;
            this.pastToolStripMenuItem1.Image = ((Image)(resources.GetObject("pastToolStripMenuItem1.Image")));
            this.pastToolStripMenuItem1.Name = "pastToolStripMenuItem1";
            this.pastToolStripMenuItem1.Size = new Size(178, 22);
            this.pastToolStripMenuItem1.Text = "Paste";
            this.pastToolStripMenuItem1.Click += new System.EventHandler(this.pastToolStripMenuItem1_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new Size(175, 6);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Enabled = false;
            this.deleteToolStripMenuItem1.Image = ((Image)(resources.GetObject("deleteToolStripMenuItem1.Image")));
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Size = new Size(178, 22);
            this.deleteToolStripMenuItem1.Text = "Delete";
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem1_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new Size(175, 6);
            // 
            // bringToFrontToolStripMenuItem1
            // 
            this.bringToFrontToolStripMenuItem1.Enabled = false;
            this.bringToFrontToolStripMenuItem1.Image = ((Image)(resources.GetObject("bringToFrontToolStripMenuItem1.Image")));
            this.bringToFrontToolStripMenuItem1.Name = "bringToFrontToolStripMenuItem1";
            this.bringToFrontToolStripMenuItem1.Size = new Size(178, 22);
            this.bringToFrontToolStripMenuItem1.Text = "Bring to Front";
            this.bringToFrontToolStripMenuItem1.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem1_Click);
            // 
            // sentToBackToolStripMenuItem1
            // 
            this.sentToBackToolStripMenuItem1.Enabled = false;
            this.sentToBackToolStripMenuItem1.Image = ((Image)(resources.GetObject("sentToBackToolStripMenuItem1.Image")));
            this.sentToBackToolStripMenuItem1.Name = "sentToBackToolStripMenuItem1";
            this.sentToBackToolStripMenuItem1.Size = new Size(178, 22);
            this.sentToBackToolStripMenuItem1.Text = "Send to Back";
            this.sentToBackToolStripMenuItem1.Click += new System.EventHandler(this.sentToBackToolStripMenuItem1_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new Size(175, 6);
            // 
            // lockObjectToolStripMenuItem
            // 
            this.lockObjectToolStripMenuItem.Enabled = false;
            this.lockObjectToolStripMenuItem.Image = ((Image)(resources.GetObject("lockObjectToolStripMenuItem.Image")));
            this.lockObjectToolStripMenuItem.Name = "lockObjectToolStripMenuItem";
            this.lockObjectToolStripMenuItem.Size = new Size(178, 22);
            this.lockObjectToolStripMenuItem.Text = "Lock";
            this.lockObjectToolStripMenuItem.Click += new System.EventHandler(this.lockObjectToolStripMenuItem_Click);
            // 
            // unloalObjectToolStripMenuItem
            // 
            this.unloalObjectToolStripMenuItem.Enabled = false;
            this.unloalObjectToolStripMenuItem.Image = ((Image)(resources.GetObject("unloalObjectToolStripMenuItem.Image")));
            this.unloalObjectToolStripMenuItem.Name = "unloalObjectToolStripMenuItem";
            this.unloalObjectToolStripMenuItem.Size = new Size(178, 22);
            this.unloalObjectToolStripMenuItem.Text = "Unlock";
            this.unloalObjectToolStripMenuItem.Click += new System.EventHandler(this.unloalObjectToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new Size(175, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Enabled = false;
            this.propertiesToolStripMenuItem.Image = Resources.row;
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new Size(178, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new Size(175, 6);
            // 
            // selectBackGroundToolStripMenuItem
            // 
            this.selectBackGroundToolStripMenuItem.Image = ((Image)(resources.GetObject("selectBackGroundToolStripMenuItem.Image")));
            this.selectBackGroundToolStripMenuItem.Name = "selectBackGroundToolStripMenuItem";
            this.selectBackGroundToolStripMenuItem.Size = new Size(178, 22);
            this.selectBackGroundToolStripMenuItem.Text = "Card Background";
            this.selectBackGroundToolStripMenuItem.Click += new System.EventHandler(this.selectBackGroundToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new Size(175, 6);
            // 
            // showGridToolStripMenuItem
            // 
            this.showGridToolStripMenuItem.Image = ((Image)(resources.GetObject("showGridToolStripMenuItem.Image")));
            this.showGridToolStripMenuItem.Name = "showGridToolStripMenuItem";
            this.showGridToolStripMenuItem.Size = new Size(178, 22);
            this.showGridToolStripMenuItem.Text = "Show/Hide  Grid";
            this.showGridToolStripMenuItem.Click += new System.EventHandler(this.showGridToolStripMenuItem_Click);
            // 
            // exportToPDFToolStripMenuItem
            // 
            this.exportToPDFToolStripMenuItem.Image = ((Image)(resources.GetObject("exportToPDFToolStripMenuItem.Image")));
            this.exportToPDFToolStripMenuItem.Name = "exportToPDFToolStripMenuItem";
            this.exportToPDFToolStripMenuItem.Size = new Size(178, 22);
            this.exportToPDFToolStripMenuItem.Text = "Export as PDF";
            this.exportToPDFToolStripMenuItem.Click += new System.EventHandler(this.exportToPDFToolStripMenuItem_Click);
            // 
            // exportAsImageToolStripMenuItem
            // 
            this.exportAsImageToolStripMenuItem.Image = Resources.image_save_01;
            this.exportAsImageToolStripMenuItem.Name = "exportAsImageToolStripMenuItem";
            this.exportAsImageToolStripMenuItem.Size = new Size(178, 22);
            this.exportAsImageToolStripMenuItem.Text = "Export as Image";
            this.exportAsImageToolStripMenuItem.Click += new System.EventHandler(this.exportAsImageToolStripMenuItem_Click);
            // 
            // exportAsTemplatesToolStripMenuItem
            // 
            this.exportAsTemplatesToolStripMenuItem.Image = Resources.export_template;
            this.exportAsTemplatesToolStripMenuItem.Name = "exportAsTemplatesToolStripMenuItem";
            this.exportAsTemplatesToolStripMenuItem.Size = new Size(178, 22);
            this.exportAsTemplatesToolStripMenuItem.Text = "Export as Templates";
            this.exportAsTemplatesToolStripMenuItem.Click += new System.EventHandler(this.exportAsTemplatesToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(175, 6);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // Load_Template_Thread
            // 
            this.Load_Template_Thread.DoWork += new DoWorkEventHandler(this.Load_Template_Thread_DoWork);
            this.Load_Template_Thread.ProgressChanged += new ProgressChangedEventHandler(this.Load_Template_Thread_ProgressChanged);
            this.Load_Template_Thread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Load_Template_Thread_RunWorkerCompleted);
            // 
            // colorDialog1
            // 
            this.colorDialog1.FullOpen = true;            
            // 
            // text_box_contextMenuStrip
            // 
            this.text_box_contextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.text_undo_menu,
            this.text_redo_menu,
            this.toolStripSeparator50,
            this.text_cut_menu,
            this.text_copy_menu,
            this.text_paste_menu,
            this.toolStripSeparator48,
            this.text_delete_menu,
            this.toolStripSeparator49,
            this.text_relect_all_menu});
            this.text_box_contextMenuStrip.Name = "text_box_contextMenuStrip";
            this.text_box_contextMenuStrip.Size = new Size(165, 176);
            // 
            // text_undo_menu
            // 
            this.text_undo_menu.Name = "text_undo_menu";
            this.text_undo_menu.ShortcutKeys = ((Keys)((Keys.Control | Keys.Z)));
            this.text_undo_menu.Size = new Size(164, 22);
            this.text_undo_menu.Text = "Undo";
            this.text_undo_menu.Click += new System.EventHandler(this.UndoAction);
            // 
            // text_redo_menu
            // 
            this.text_redo_menu.Name = "text_redo_menu";
            this.text_redo_menu.ShortcutKeys = ((Keys)((Keys.Control | Keys.Y)));
            this.text_redo_menu.Size = new Size(164, 22);
            this.text_redo_menu.Text = "Redo";
            this.text_redo_menu.Click += new System.EventHandler(this.RedoAction);
            // 
            // toolStripSeparator50
            // 
            this.toolStripSeparator50.Name = "toolStripSeparator50";
            this.toolStripSeparator50.Size = new Size(161, 6);
            // 
            // text_cut_menu
            // 
            this.text_cut_menu.Name = "text_cut_menu";
            this.text_cut_menu.ShortcutKeys = ((Keys)((Keys.Control | Keys.X)));
            this.text_cut_menu.Size = new Size(164, 22);
            this.text_cut_menu.Text = "Cut";
            this.text_cut_menu.Click += new System.EventHandler(this.CutAction);
            // 
            // text_copy_menu
            // 
            this.text_copy_menu.Name = "text_copy_menu";
            this.text_copy_menu.ShortcutKeys = ((Keys)((Keys.Control | Keys.C)));
            this.text_copy_menu.Size = new Size(164, 22);
            this.text_copy_menu.Text = "Copy";
            this.text_copy_menu.Click += new System.EventHandler(this.CopyAction);
            // 
            // text_paste_menu
            // 
            this.text_paste_menu.Name = "text_paste_menu";
            this.text_paste_menu.ShortcutKeys = ((Keys)((Keys.Control | Keys.V)));
            this.text_paste_menu.Size = new Size(164, 22);
            this.text_paste_menu.Text = "Paste";
            this.text_paste_menu.Click += new System.EventHandler(this.PasteAction);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            this.toolStripSeparator48.Size = new Size(161, 6);
            // 
            // text_delete_menu
            // 
            this.text_delete_menu.Name = "text_delete_menu";
            this.text_delete_menu.ShortcutKeys = Keys.Delete;
            this.text_delete_menu.Size = new Size(164, 22);
            this.text_delete_menu.Text = "Delete";
            this.text_delete_menu.Click += new System.EventHandler(this.DeleteAction);
            // 
            // toolStripSeparator49
            // 
            this.toolStripSeparator49.Name = "toolStripSeparator49";
            this.toolStripSeparator49.Size = new Size(161, 6);
            // 
            // text_relect_all_menu
            // 
            this.text_relect_all_menu.Name = "text_relect_all_menu";
            this.text_relect_all_menu.ShortcutKeys = ((Keys)((Keys.Control | Keys.A)));
            this.text_relect_all_menu.Size = new Size(164, 22);
            this.text_relect_all_menu.Text = "Select All";
            this.text_relect_all_menu.Click += new System.EventHandler(this.SelectAllAction);
           
            // 
            // backgroundWorker_Fill_Card_Data
            // 
            this.backgroundWorker_Fill_Card_Data.WorkerReportsProgress = true;
            this.backgroundWorker_Fill_Card_Data.WorkerSupportsCancellation = true;
            this.backgroundWorker_Fill_Card_Data.DoWork += new DoWorkEventHandler(this.backgroundWorker_Fill_Card_Data_DoWork);
            this.backgroundWorker_Fill_Card_Data.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker_Fill_Card_Data_ProgressChanged);
            this.backgroundWorker_Fill_Card_Data.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_Fill_Card_Data_RunWorkerCompleted);
            // 
            // Load_Excel_Mode_Data_Screen_Threadd_Worker
            // 
            this.Load_Excel_Mode_Data_Screen_Threadd_Worker.DoWork += new DoWorkEventHandler(this.Load_Excel_Mode_Data_Screen_Threadd_Worker_DoWork);
            this.Load_Excel_Mode_Data_Screen_Threadd_Worker.ProgressChanged += new ProgressChangedEventHandler(this.Load_Excel_Mode_Data_Screen_Threadd_Worker_ProgressChanged);
            this.Load_Excel_Mode_Data_Screen_Threadd_Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Load_Excel_Mode_Data_Screen_Threadd_Worker_RunWorkerCompleted);
            // 
            // Exl_Mode_List_Filling_Thread
            // 
            this.Exl_Mode_List_Filling_Thread.WorkerReportsProgress = true;
            this.Exl_Mode_List_Filling_Thread.WorkerSupportsCancellation = true;
            this.Exl_Mode_List_Filling_Thread.DoWork += new DoWorkEventHandler(this.Exl_Mode_List_Filling_Thread_DoWork);
            this.Exl_Mode_List_Filling_Thread.ProgressChanged += new ProgressChangedEventHandler(this.Exl_Mode_List_Filling_Thread_ProgressChanged);
            this.Exl_Mode_List_Filling_Thread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Exl_Mode_List_Filling_Thread_RunWorkerCompleted);            
            // 
            // Visito_DB_To_Card_Details_Thread
            // 
            this.Visito_DB_To_Card_Details_Thread.WorkerReportsProgress = true;
            this.Visito_DB_To_Card_Details_Thread.WorkerSupportsCancellation = true;
            this.Visito_DB_To_Card_Details_Thread.DoWork += new DoWorkEventHandler(this.Visito_DB_To_Card_Details_Thread_DoWork);
            this.Visito_DB_To_Card_Details_Thread.ProgressChanged += new ProgressChangedEventHandler(this.Visito_DB_To_Card_Details_Thread_ProgressChanged);
            this.Visito_DB_To_Card_Details_Thread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Visito_DB_To_Card_Details_Thread_RunWorkerCompleted);
            // 
            // Export_Thread
            // 
            this.Export_Thread.WorkerReportsProgress = true;
            this.Export_Thread.WorkerSupportsCancellation = true;
            this.Export_Thread.DoWork += new DoWorkEventHandler(this.Export_Thread_DoWork);
            this.Export_Thread.ProgressChanged += new ProgressChangedEventHandler(this.Export_Thread_ProgressChanged);
            this.Export_Thread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Export_Thread_RunWorkerCompleted);
            // 
            // panel_drwaing
            // 
            this.panel_drwaing.AutoScroll = true;
            this.panel_drwaing.BackColor = System.Drawing.Color.Transparent;
            this.panel_drwaing.Controls.Add(this.panel_background);          
            this.panel_drwaing.Controls.Add(this.panel_Zoom_Toolbar);
            this.panel_drwaing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_drwaing.Location = new System.Drawing.Point(125, 228);
            this.panel_drwaing.Name = "panel_drwaing";
            this.panel_drwaing.Size = new System.Drawing.Size(1157, 414);
            this.panel_drwaing.TabIndex = 67;
            this.panel_drwaing.Resize += new System.EventHandler(this.panel_drwaing_Resize);                                   
            // 
            // panel_background
            // 
            this.panel_background.AutoScroll = true;
            this.panel_background.BackColor = System.Drawing.Color.Transparent;
            this.panel_background.Controls.Add(this.panel_start_label);            
            this.panel_background.Controls.Add(this.splitContainer_visitor);          
            this.panel_background.Dock = DockStyle.Fill;
            this.panel_background.Location = new System.Drawing.Point(0, 0);
            this.panel_background.Name = "panel_background";
            this.panel_background.Size = new System.Drawing.Size(1157, 404);
            this.panel_background.TabIndex = 8;            
            // 
            // panel_start_label
            // 
            this.panel_start_label.BackColor = Color.Silver;
            this.panel_start_label.Controls.Add(this.pictureBox_open_big);
            this.panel_start_label.Controls.Add(this.label_start_msg);
            this.panel_start_label.Location = new Point(8, 23);
            this.panel_start_label.Name = "panel_start_label";
            this.panel_start_label.Padding = new System.Windows.Forms.Padding(0, 50, 0, 50);
            this.panel_start_label.Size = new Size(56, 270);
            this.panel_start_label.TabIndex = 521;
            // 
            // pictureBox_open_big
            // 
            this.pictureBox_open_big.BackColor = Color.LightGray;
            this.pictureBox_open_big.Dock = DockStyle.Fill;
            this.pictureBox_open_big.Image = Resources.create_new_big;
            this.pictureBox_open_big.Location = new Point(0, 50);
            this.pictureBox_open_big.Name = "pictureBox_open_big";
            this.pictureBox_open_big.Size = new Size(56, 120);
            this.pictureBox_open_big.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox_open_big.TabIndex = 519;
            this.pictureBox_open_big.TabStop = false;
            this.pictureBox_open_big.Click += new System.EventHandler(this.pictureBox_open_big_Click);
            // 
            // label_start_msg
            // 
            this.label_start_msg.BackColor = Color.White;
            this.label_start_msg.Dock = DockStyle.Bottom;
            this.label_start_msg.Font = new System.Drawing.Font("Verdana", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_start_msg.ForeColor = Color.DimGray;
            this.label_start_msg.ImageAlign = ContentAlignment.TopCenter;
            this.label_start_msg.Location = new System.Drawing.Point(0, 170);
            this.label_start_msg.Name = "label_start_msg";
            this.label_start_msg.Padding = new System.Windows.Forms.Padding(0, 10, 0, 5);
            this.label_start_msg.Size = new System.Drawing.Size(56, 50);
            this.label_start_msg.TabIndex = 517;
            this.label_start_msg.Text = "Create your Card";
            this.label_start_msg.TextAlign = ContentAlignment.MiddleCenter;
            this.label_start_msg.Click += new System.EventHandler(this.label_start_msg_Click);
           // 
            // splitContainer_visitor
            // 
            this.splitContainer_visitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer_visitor.Location = new Point(33, 0);
            this.splitContainer_visitor.Name = "splitContainer_visitor";
            // 
            // splitContainer_visitor.Panel1
            // 
            this.splitContainer_visitor.Panel1.AutoScroll = true;
            this.splitContainer_visitor.Panel1.Controls.Add(this.panel_fill_up_vstr_mode);
            // 
            // splitContainer_visitor.Panel2
            // 
            this.splitContainer_visitor.Panel2.AutoScroll = true;
            this.splitContainer_visitor.Panel2.Controls.Add(this.splitContainer_property);
            this.splitContainer_visitor.Size = new Size(1098, 401);
            this.splitContainer_visitor.SplitterDistance = 87;
            this.splitContainer_visitor.SplitterWidth = 8;
            this.splitContainer_visitor.TabIndex = 67;
            this.splitContainer_visitor.Visible = false;
            this.splitContainer_visitor.SplitterMoved += new SplitterEventHandler(this.splitContainer_visitor_SplitterMoved);
            // 
            // panel_fill_up_vstr_mode
            // 
            this.panel_fill_up_vstr_mode.AutoScroll = true;
            this.panel_fill_up_vstr_mode.AutoSize = true;
            this.panel_fill_up_vstr_mode.BackColor = System.Drawing.Color.Transparent;
            this.panel_fill_up_vstr_mode.Controls.Add(this.splitContainer_GP_LIST_n_Entry_Feild);
            this.panel_fill_up_vstr_mode.Controls.Add(this.panel_act_side);
            this.panel_fill_up_vstr_mode.Dock = DockStyle.Fill;
            this.panel_fill_up_vstr_mode.Location = new System.Drawing.Point(0, 0);
            this.panel_fill_up_vstr_mode.Margin = new Padding(0);
            this.panel_fill_up_vstr_mode.Name = "panel_fill_up_vstr_mode";
            this.panel_fill_up_vstr_mode.Size = new System.Drawing.Size(85, 399);
            this.panel_fill_up_vstr_mode.TabIndex = 66;
            this.panel_fill_up_vstr_mode.Visible = false;
            this.panel_fill_up_vstr_mode.Paint += new PaintEventHandler(this.panel_fill_up_vstr_mode_Paint);
            // 
            // splitContainer_GP_LIST_n_Entry_Feild
            // 
            this.splitContainer_GP_LIST_n_Entry_Feild.Dock = DockStyle.Fill;
            this.splitContainer_GP_LIST_n_Entry_Feild.FixedPanel = FixedPanel.Panel1;
            this.splitContainer_GP_LIST_n_Entry_Feild.Location = new Point(0, 26);
            this.splitContainer_GP_LIST_n_Entry_Feild.Name = "splitContainer_GP_LIST_n_Entry_Feild";
            // 
            // splitContainer_GP_LIST_n_Entry_Feild.Panel1
            // 
            this.splitContainer_GP_LIST_n_Entry_Feild.Panel1.AutoScroll = true;
            this.splitContainer_GP_LIST_n_Entry_Feild.Panel1.Controls.Add(this.panel_h_size_for_scroll);
            this.splitContainer_GP_LIST_n_Entry_Feild.Panel1.Controls.Add(this.panel_gp_item_list);
            // 
            // splitContainer_GP_LIST_n_Entry_Feild.Panel2
            // 
            this.splitContainer_GP_LIST_n_Entry_Feild.Panel2.AutoScroll = true;
            this.splitContainer_GP_LIST_n_Entry_Feild.Panel2.Controls.Add(this.panel1);
            this.splitContainer_GP_LIST_n_Entry_Feild.Panel2.Controls.Add(this.panel_vstr_frnt);
            this.splitContainer_GP_LIST_n_Entry_Feild.Panel2.Controls.Add(this.panel_vstr_back);
            this.splitContainer_GP_LIST_n_Entry_Feild.Panel2.SizeChanged += new EventHandler(this.splitContainer_GP_LIST_n_Entry_Feild_Panel2_SizeChanged);
            this.splitContainer_GP_LIST_n_Entry_Feild.Size = new Size(85, 373);
            this.splitContainer_GP_LIST_n_Entry_Feild.SplitterDistance = 56;
            this.splitContainer_GP_LIST_n_Entry_Feild.SplitterWidth = 8;
            this.splitContainer_GP_LIST_n_Entry_Feild.TabIndex = 141;
            // 
            // panel_h_size_for_scroll
            // 
            this.panel_h_size_for_scroll.BackColor = Color.Transparent;
            this.panel_h_size_for_scroll.Location = new Point(0, 3);
            this.panel_h_size_for_scroll.Name = "panel_h_size_for_scroll";
            this.panel_h_size_for_scroll.Size = new Size(148, 4);
            this.panel_h_size_for_scroll.TabIndex = 141;
            // 
            // panel_gp_item_list
            // 
            this.panel_gp_item_list.AutoScroll = true;
            this.panel_gp_item_list.BackColor = Color.Transparent;
            this.panel_gp_item_list.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_gp_item_list.Controls.Add(this.panel_side_list);
            this.panel_gp_item_list.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel_gp_item_list.Location = new Point(0, 0);
            this.panel_gp_item_list.MinimumSize = new Size(130, 130);
            this.panel_gp_item_list.Name = "panel_gp_item_list";
            this.panel_gp_item_list.Size = new Size(150, 372);
            this.panel_gp_item_list.TabIndex = 140;
            // 
            // panel_side_list
            // 
            this.panel_side_list.BackColor = Color.Transparent;
            this.panel_side_list.Controls.Add(this.panel_grid_list);
            this.panel_side_list.Controls.Add(this.panel_xml_save_btns);
            this.panel_side_list.Controls.Add(this.panel_xl_update_col);
            this.panel_side_list.Dock = DockStyle.Fill;
            this.panel_side_list.Location = new Point(0, 0);
            this.panel_side_list.MinimumSize = new Size(130, 300);
            this.panel_side_list.Name = "panel_side_list";
            this.panel_side_list.Size = new Size(148, 370);
            this.panel_side_list.TabIndex = 185;                      
            // 
            // panel_grid_list
            // 
            this.panel_grid_list.BackColor = System.Drawing.Color.Transparent;
            this.panel_grid_list.Controls.Add(this.listBox_gp_mode_data);
            this.panel_grid_list.Controls.Add(this.dataGridView_All_Excel_Data);
            this.panel_grid_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_grid_list.Location = new System.Drawing.Point(0, 69);
            this.panel_grid_list.Name = "panel_grid_list";
            this.panel_grid_list.Size = new System.Drawing.Size(148, 232);
            this.panel_grid_list.TabIndex = 192;
            // 
            // listBox_gp_mode_data
            // 
            this.listBox_gp_mode_data.AllowUserToAddRows = false;
            this.listBox_gp_mode_data.AllowUserToDeleteRows = false;
            this.listBox_gp_mode_data.AllowUserToOrderColumns = true;
            this.listBox_gp_mode_data.AllowUserToResizeRows = false;
            this.listBox_gp_mode_data.BackgroundColor = SystemColors.ButtonFace;
            this.listBox_gp_mode_data.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.listBox_gp_mode_data.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.listBox_gp_mode_data.Columns.AddRange(new DataGridViewColumn[] {this.Val,this.IMG});
            this.listBox_gp_mode_data.Dock = DockStyle.Fill;
            this.listBox_gp_mode_data.Location = new Point(0, 41);
            this.listBox_gp_mode_data.MultiSelect = false;
            this.listBox_gp_mode_data.Name = "listBox_gp_mode_data";
            this.listBox_gp_mode_data.RowHeadersVisible = false;
            this.listBox_gp_mode_data.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.listBox_gp_mode_data.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.listBox_gp_mode_data.Size = new Size(148, 191);
            this.listBox_gp_mode_data.TabIndex = 187;                      
            this.listBox_gp_mode_data.CellContentClick += new DataGridViewCellEventHandler(this.listBox_gp_mode_data_CellContentClick);
            this.listBox_gp_mode_data.CellDoubleClick += new DataGridViewCellEventHandler(this.listBox_gp_mode_data_CellDoubleClick);
            this.listBox_gp_mode_data.RowLeave += new DataGridViewCellEventHandler(this.listBox_gp_mode_data_RowLeave);
            this.listBox_gp_mode_data.SelectionChanged += new EventHandler(this.listBox_gp_mode_data_SelectionChanged);
            // 
            // Val
            // 
            this.Val.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Val.HeaderText = "Record";
            this.Val.Name = "Val";
            this.Val.ReadOnly = true;
            this.Val.SortMode = DataGridViewColumnSortMode.NotSortable;                      
            // 
            // IMG
            // 
            this.IMG.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.IMG.DefaultCellStyle = dataGridViewCellStyle1;
            this.IMG.FillWeight = 30F;
            this.IMG.HeaderText = "Img";
            this.IMG.Image = global::Project_ID_Card_Part1.Properties.Resources.picture_ic;
            this.IMG.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.IMG.Name = "IMG";
            this.IMG.ReadOnly = true;
            this.IMG.Width = 36;
            // 
            // dataGridView_All_Excel_Data
            // 
            this.dataGridView_All_Excel_Data.AllowUserToAddRows = false;
            this.dataGridView_All_Excel_Data.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_All_Excel_Data.ColumnHeadersVisible = false;
            this.dataGridView_All_Excel_Data.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView_All_Excel_Data.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_All_Excel_Data.Name = "dataGridView_All_Excel_Data";
            this.dataGridView_All_Excel_Data.Size = new System.Drawing.Size(148, 41);
            this.dataGridView_All_Excel_Data.TabIndex = 186;
            this.dataGridView_All_Excel_Data.Visible = false;
            this.dataGridView_All_Excel_Data.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView_All_Excel_Data_CellContentClick);
            // 
            // panel_xml_save_btns
            // 
            this.panel_xml_save_btns.Controls.Add(this.button_View_Excel_Data);
            this.panel_xml_save_btns.Controls.Add(this.button_refresh_gp_data);            
            this.panel_xml_save_btns.Controls.Add(this.btn_add_xmlrecord);
            this.panel_xml_save_btns.Controls.Add(this.btn_save_xmlrecord);
            this.panel_xml_save_btns.Controls.Add(this.btn_delete_xmlrecord);
            this.panel_xml_save_btns.Dock = DockStyle.Bottom;
            this.panel_xml_save_btns.Location = new Point(0, 301);
            this.panel_xml_save_btns.Name = "panel_xml_save_btns";
            this.panel_xml_save_btns.Size = new Size(148, 69);
            this.panel_xml_save_btns.TabIndex = 193;
            // 
            // button_View_Excel_Data
            // 
            this.button_View_Excel_Data.AutoSize = true;
            this.button_View_Excel_Data.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button_View_Excel_Data.Image = Resources.view_excel_file;
            this.button_View_Excel_Data.Location = new System.Drawing.Point(2, 35);
            this.button_View_Excel_Data.Name = "button_View_Excel_Data";
            this.button_View_Excel_Data.Size = new System.Drawing.Size(145, 30);
            this.button_View_Excel_Data.TabIndex = 178;
            this.button_View_Excel_Data.Text = "View Excel Data";
            this.button_View_Excel_Data.TextAlign = ContentAlignment.MiddleRight;
            this.button_View_Excel_Data.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_View_Excel_Data.UseVisualStyleBackColor = true;
            this.button_View_Excel_Data.Click += new System.EventHandler(this.button_View_Excel_Data_Click);
            // 
            // button_refresh_gp_data
            // 
            this.button_refresh_gp_data.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button_refresh_gp_data.Image = Resources.reset;
            this.button_refresh_gp_data.Location = new System.Drawing.Point(13, 4);
            this.button_refresh_gp_data.Name = "button_refresh_gp_data";
            this.button_refresh_gp_data.Size = new System.Drawing.Size(122, 28);
            this.button_refresh_gp_data.TabIndex = 177;
            this.button_refresh_gp_data.Text = "Refresh";
            this.button_refresh_gp_data.TextAlign = ContentAlignment.MiddleRight;
            this.button_refresh_gp_data.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_refresh_gp_data.UseVisualStyleBackColor = true;
            this.button_refresh_gp_data.Click += new System.EventHandler(this.button_refresh_gp_data_Click);
            // 
            // btn_add_xmlrecord
            // 
            this.btn_add_xmlrecord.BackColor = Color.Transparent;
            this.btn_add_xmlrecord.Image = ((Image)(resources.GetObject("btn_add_xmlrecord.Image")));
            this.btn_add_xmlrecord.Location = new System.Drawing.Point(8, 4);
            this.btn_add_xmlrecord.Name = "btn_add_xmlrecord";
            this.btn_add_xmlrecord.Size = new System.Drawing.Size(35, 29);
            this.btn_add_xmlrecord.TabIndex = 174;
            this.btn_add_xmlrecord.TextAlign = ContentAlignment.MiddleRight;
            this.btn_add_xmlrecord.UseVisualStyleBackColor = false;
            this.btn_add_xmlrecord.Visible = false;
            this.btn_add_xmlrecord.Click += new System.EventHandler(this.btn_add_xmlrecord_Click);
            this.btn_add_xmlrecord.MouseHover += new System.EventHandler(this.btn_add_xmlrecord_MouseHover);
            // 
            // btn_save_xmlrecord
            // 
            this.btn_save_xmlrecord.BackColor = Color.Transparent;
            this.btn_save_xmlrecord.Image = ((Image)(resources.GetObject("btn_save_xmlrecord.Image")));
            this.btn_save_xmlrecord.Location = new System.Drawing.Point(4, 4);
            this.btn_save_xmlrecord.Name = "btn_save_xmlrecord";
            this.btn_save_xmlrecord.Size = new System.Drawing.Size(60, 29);
            this.btn_save_xmlrecord.TabIndex = 176;
            this.btn_save_xmlrecord.Text = "Save";
            this.btn_save_xmlrecord.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_save_xmlrecord.UseVisualStyleBackColor = true;
            this.btn_save_xmlrecord.Visible = false;
            this.btn_save_xmlrecord.Click += new System.EventHandler(this.btn_save_xmlrecord_Click);
            this.btn_save_xmlrecord.MouseHover += new System.EventHandler(this.btn_save_xmlrecord_MouseHover);
            // 
            // btn_delete_xmlrecord
            // 
            this.btn_delete_xmlrecord.BackColor = Color.Transparent;
            this.btn_delete_xmlrecord.Image = ((Image)(resources.GetObject("btn_delete_xmlrecord.Image")));
            this.btn_delete_xmlrecord.Location = new System.Drawing.Point(55, 4);
            this.btn_delete_xmlrecord.Name = "btn_delete_xmlrecord";
            this.btn_delete_xmlrecord.Size = new System.Drawing.Size(35, 29);
            this.btn_delete_xmlrecord.TabIndex = 175;
            this.btn_delete_xmlrecord.TextAlign = ContentAlignment.MiddleRight;
            this.btn_delete_xmlrecord.UseVisualStyleBackColor = false;
            this.btn_delete_xmlrecord.Visible = false;
            this.btn_delete_xmlrecord.Click += new System.EventHandler(this.btn_delete_xmlrecord_Click);
            this.btn_delete_xmlrecord.MouseHover += new System.EventHandler(this.btn_delete_xmlrecord_MouseHover);
            // 
            // panel_xl_update_col
            // 
            this.panel_xl_update_col.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_xl_update_col.Controls.Add(this.button_gp_view_excel);
            this.panel_xl_update_col.Controls.Add(this.btn_update_excel_column);
            this.panel_xl_update_col.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_xl_update_col.Location = new System.Drawing.Point(0, 0);
            this.panel_xl_update_col.Name = "panel_xl_update_col";
            this.panel_xl_update_col.Size = new System.Drawing.Size(148, 69);
            this.panel_xl_update_col.TabIndex = 191;
            // 
            // button_gp_view_excel
            // 
            this.button_gp_view_excel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));            
            this.button_gp_view_excel.BackColor = Color.Transparent;
            this.button_gp_view_excel.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.button_gp_view_excel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_gp_view_excel.Location = new System.Drawing.Point(0, 37);
            this.button_gp_view_excel.Name = "button_gp_view_excel";
            this.button_gp_view_excel.Size = new System.Drawing.Size(141, 25);
            this.button_gp_view_excel.TabIndex = 184;
            this.button_gp_view_excel.Text = "View Data";
            this.button_gp_view_excel.UseVisualStyleBackColor = false;
            this.button_gp_view_excel.Click += new System.EventHandler(this.button_gp_view_excel_Click);
            // 
            // btn_update_excel_column
            // 
            this.btn_update_excel_column.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btn_update_excel_column.BackColor = Color.Transparent;
            this.btn_update_excel_column.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.btn_update_excel_column.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_update_excel_column.Location = new System.Drawing.Point(0, 8);
            this.btn_update_excel_column.Name = "btn_update_excel_column";
            this.btn_update_excel_column.Size = new System.Drawing.Size(141, 25);
            this.btn_update_excel_column.TabIndex = 183;
            this.btn_update_excel_column.Text = "Update Column";
            this.btn_update_excel_column.UseVisualStyleBackColor = false;
            this.btn_update_excel_column.Click += new System.EventHandler(this.btn_update_excel_column_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(365, 2);
            this.panel1.TabIndex = 191;            
            // 
            // panel_vstr_frnt
            // 
            this.panel_vstr_frnt.AutoSize = true;
            this.panel_vstr_frnt.BackColor = System.Drawing.Color.Transparent;
            this.panel_vstr_frnt.Controls.Add(this.Panel_vistr_f_Ctrls);
            this.panel_vstr_frnt.Controls.Add(this.panel_v_f_img);
            this.panel_vstr_frnt.Controls.Add(this.panel_visitor_options);
            this.panel_vstr_frnt.Dock = DockStyle.Top;
            this.panel_vstr_frnt.Location = new Point(0, 0);
            this.panel_vstr_frnt.Name = "panel_vstr_frnt";
            this.panel_vstr_frnt.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel_vstr_frnt.Size = new Size(368, 718);
            this.panel_vstr_frnt.TabIndex = 0;
            this.panel_vstr_frnt.Scroll += new ScrollEventHandler(this.panel_vstr_frnt_Scroll);  
            // 
            // Panel_vistr_f_Ctrls
            // 
            this.Panel_vistr_f_Ctrls.AutoSize = true;
            this.Panel_vistr_f_Ctrls.Controls.Add(this.panel_frnt_Group_btn);
            this.Panel_vistr_f_Ctrls.Controls.Add(this.groupBox_label_on_card);
            this.Panel_vistr_f_Ctrls.Controls.Add(this.panel_frnt_visitor_btn);
            this.Panel_vistr_f_Ctrls.Controls.Add(this.groupBox_txt_on_card);
            this.Panel_vistr_f_Ctrls.Controls.Add(this.groupBox_new_frnt_label);
            this.Panel_vistr_f_Ctrls.Controls.Add(this.label_Card_Label);
            this.Panel_vistr_f_Ctrls.Controls.Add(this.groupBox_dyn_img_ctrl);
            this.Panel_vistr_f_Ctrls.Controls.Add(this.groupBox_new_frnt_Fields);
            this.Panel_vistr_f_Ctrls.Controls.Add(this.label_Card_Text);
            this.Panel_vistr_f_Ctrls.Dock = DockStyle.Top;
            this.Panel_vistr_f_Ctrls.Location = new Point(5, 198);
            this.Panel_vistr_f_Ctrls.Name = "Panel_vistr_f_Ctrls";
            this.Panel_vistr_f_Ctrls.Size = new Size(363, 520);
            this.Panel_vistr_f_Ctrls.TabIndex = 234;
            // 
            // panel_frnt_Group_btn
            // 
            this.panel_frnt_Group_btn.AutoSize = true;
            this.panel_frnt_Group_btn.Controls.Add(this.groupBox_frnt_ctrl_type);
            this.panel_frnt_Group_btn.Controls.Add(this.button_gp_add_new_frnt);
            this.panel_frnt_Group_btn.Location = new Point(6, 360);
            this.panel_frnt_Group_btn.Name = "panel_frnt_Group_btn";
            this.panel_frnt_Group_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.panel_frnt_Group_btn.Size = new Size(363, 39);
            this.panel_frnt_Group_btn.TabIndex = 181;
            this.panel_frnt_Group_btn.Visible = false;
            // 
            // groupBox_frnt_ctrl_type
            // 
            this.groupBox_frnt_ctrl_type.Controls.Add(this.sm_rb_imagetype);
            this.groupBox_frnt_ctrl_type.Controls.Add(this.sm_rb_texttype);
            this.groupBox_frnt_ctrl_type.Location = new Point(4, 0);
            this.groupBox_frnt_ctrl_type.Name = "groupBox_frnt_ctrl_type";
            this.groupBox_frnt_ctrl_type.Size = new Size(156, 34);
            this.groupBox_frnt_ctrl_type.TabIndex = 161;
            this.groupBox_frnt_ctrl_type.TabStop = false;
            this.groupBox_frnt_ctrl_type.Text = "Control Type";
            // 
            // sm_rb_imagetype
            // 
            this.sm_rb_imagetype.AutoSize = true;
            this.sm_rb_imagetype.Location = new Point(75, 13);
            this.sm_rb_imagetype.Name = "sm_rb_imagetype";
            this.sm_rb_imagetype.Size = new Size(54, 17);
            this.sm_rb_imagetype.TabIndex = 1;
            this.sm_rb_imagetype.Text = "Image";
            this.sm_rb_imagetype.UseVisualStyleBackColor = true;
            this.sm_rb_imagetype.CheckedChanged += new System.EventHandler(this.sm_rb_imagetype_CheckedChanged);
            // 
            // sm_rb_texttype
            // 
            this.sm_rb_texttype.AutoSize = true;
            this.sm_rb_texttype.Checked = true;
            this.sm_rb_texttype.Location = new Point(17, 13);
            this.sm_rb_texttype.Name = "sm_rb_texttype";
            this.sm_rb_texttype.Size = new Size(46, 17);
            this.sm_rb_texttype.TabIndex = 0;
            this.sm_rb_texttype.TabStop = true;
            this.sm_rb_texttype.Text = "Text";
            this.sm_rb_texttype.UseVisualStyleBackColor = true;
            this.sm_rb_texttype.CheckedChanged += new System.EventHandler(this.sm_rb_texttype_CheckedChanged);
            // 
            // button_gp_add_new_frnt
            // 
            this.button_gp_add_new_frnt.Image = Resources.add;
            this.button_gp_add_new_frnt.Location = new Point(170, 4);
            this.button_gp_add_new_frnt.Name = "button_gp_add_new_frnt";
            this.button_gp_add_new_frnt.Size = new Size(175, 30);
            this.button_gp_add_new_frnt.TabIndex = 180;
            this.button_gp_add_new_frnt.Text = "Add New Control";
            this.button_gp_add_new_frnt.TextAlign = ContentAlignment.MiddleRight;
            this.button_gp_add_new_frnt.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_gp_add_new_frnt.UseVisualStyleBackColor = true;
            this.button_gp_add_new_frnt.Click += new System.EventHandler(this.button_gp_add_new_frnt_Click);
            // 
            // groupBox_label_on_card
            // 
            this.groupBox_label_on_card.Controls.Add(this.sm_chb_showlable_time);
            this.groupBox_label_on_card.Controls.Add(this.sm_chb_showlable_date);
            this.groupBox_label_on_card.Controls.Add(this.txt_lbl_time);
            this.groupBox_label_on_card.Controls.Add(this.txt_lbl_date);
            this.groupBox_label_on_card.Controls.Add(this.sm_chb_showlable_uniqueno);
            this.groupBox_label_on_card.Controls.Add(this.sm_chb_showlable_website);
            this.groupBox_label_on_card.Controls.Add(this.sm_chb_showlable_emailid);
            this.groupBox_label_on_card.Controls.Add(this.sm_chb_showlable_Fax_no);
            this.groupBox_label_on_card.Controls.Add(this.sm_chb_showlable_phone);
            this.groupBox_label_on_card.Controls.Add(this.sm_chb_showlable_address);
            this.groupBox_label_on_card.Controls.Add(this.sm_chb_showlable_slogan);
            this.groupBox_label_on_card.Controls.Add(this.sm_chb_showlable_company);
            this.groupBox_label_on_card.Controls.Add(this.sm_chb_showlable_position);
            this.groupBox_label_on_card.Controls.Add(this.sm_chb_showlable_name);
            this.groupBox_label_on_card.Controls.Add(this.txt_lbl_emailid);
            this.groupBox_label_on_card.Controls.Add(this.txt_lbl_faxno);
            this.groupBox_label_on_card.Controls.Add(this.txt_lbl_uniqueno);
            this.groupBox_label_on_card.Controls.Add(this.txt_lbl_phone);
            this.groupBox_label_on_card.Controls.Add(this.txt_lbl_website);
            this.groupBox_label_on_card.Controls.Add(this.txt_lbl_address);
            this.groupBox_label_on_card.Controls.Add(this.txt_lbl_slogen);
            this.groupBox_label_on_card.Controls.Add(this.txt_lbl_company);
            this.groupBox_label_on_card.Controls.Add(this.txt_lbl_position);
            this.groupBox_label_on_card.Controls.Add(this.txt_lbl_name);
            this.groupBox_label_on_card.Location = new Point(6, 17);
            this.groupBox_label_on_card.Name = "groupBox_label_on_card";
            this.groupBox_label_on_card.Size = new Size(156, 295);
            this.groupBox_label_on_card.TabIndex = 156;
            this.groupBox_label_on_card.TabStop = false;
            // 
            // sm_chb_showlable_time
            // 
            this.sm_chb_showlable_time.AutoSize = true;
            this.sm_chb_showlable_time.Location = new Point(8, 275);
            this.sm_chb_showlable_time.Name = "sm_chb_showlable_time";
            this.sm_chb_showlable_time.Size = new Size(15, 14);
            this.sm_chb_showlable_time.TabIndex = 159;
            this.sm_chb_showlable_time.UseVisualStyleBackColor = true;
            this.sm_chb_showlable_time.CheckedChanged += new System.EventHandler(this.sm_chb_showlable_time_CheckedChanged);
            // 
            // sm_chb_showlable_date
            // 
            this.sm_chb_showlable_date.AutoSize = true;
            this.sm_chb_showlable_date.Location = new Point(8, 252);
            this.sm_chb_showlable_date.Name = "sm_chb_showlable_date";
            this.sm_chb_showlable_date.Size = new Size(15, 14);
            this.sm_chb_showlable_date.TabIndex = 158;
            this.sm_chb_showlable_date.UseVisualStyleBackColor = true;
            this.sm_chb_showlable_date.CheckedChanged += new System.EventHandler(this.sm_chb_showlable_date_CheckedChanged);
            // 
            // txt_lbl_time
            // 
            this.txt_lbl_time.BackColor = Color.FromArgb(241, 244, 250);
            this.txt_lbl_time.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_lbl_time.Location = new Point(26, 267);
            this.txt_lbl_time.MaxLength = 150;
            this.txt_lbl_time.Name = "txt_lbl_time";
            this.txt_lbl_time.Size = new Size(122, 21);
            this.txt_lbl_time.TabIndex = 157;
            this.txt_lbl_time.Text = "Entry Time :";
            this.txt_lbl_time.TextChanged += new System.EventHandler(this.txt_lbl_time_TextChanged);
            // 
            // txt_lbl_date
            // 
            this.txt_lbl_date.BackColor = Color.FromArgb(241, 244, 250);
            this.txt_lbl_date.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_lbl_date.Location = new Point(26, 245);
            this.txt_lbl_date.MaxLength = 150;
            this.txt_lbl_date.Name = "txt_lbl_date";
            this.txt_lbl_date.Size = new Size(122, 21);
            this.txt_lbl_date.TabIndex = 156;
            this.txt_lbl_date.Text = "Date :";
            this.txt_lbl_date.TextChanged += new System.EventHandler(this.txt_lbl_date_TextChanged);
            // 
            // sm_chb_showlable_uniqueno
            // 
            this.sm_chb_showlable_uniqueno.AutoSize = true;
            this.sm_chb_showlable_uniqueno.Location = new Point(8, 229);
            this.sm_chb_showlable_uniqueno.Name = "sm_chb_showlable_uniqueno";
            this.sm_chb_showlable_uniqueno.Size = new Size(15, 14);
            this.sm_chb_showlable_uniqueno.TabIndex = 155;
            this.sm_chb_showlable_uniqueno.UseVisualStyleBackColor = true;
            this.sm_chb_showlable_uniqueno.CheckedChanged += new System.EventHandler(this.sm_chb_showlable_uniqueno_CheckedChanged);
            // 
            // sm_chb_showlable_website
            // 
            this.sm_chb_showlable_website.AutoSize = true;
            this.sm_chb_showlable_website.Location = new Point(8, 206);
            this.sm_chb_showlable_website.Name = "sm_chb_showlable_website";
            this.sm_chb_showlable_website.Size = new Size(15, 14);
            this.sm_chb_showlable_website.TabIndex = 154;
            this.sm_chb_showlable_website.UseVisualStyleBackColor = true;
            this.sm_chb_showlable_website.CheckedChanged += new System.EventHandler(this.sm_chb_showlable_website_CheckedChanged);
            // 
            // sm_chb_showlable_emailid
            // 
            this.sm_chb_showlable_emailid.AutoSize = true;
            this.sm_chb_showlable_emailid.Location = new Point(8, 183);
            this.sm_chb_showlable_emailid.Name = "sm_chb_showlable_emailid";
            this.sm_chb_showlable_emailid.Size = new Size(15, 14);
            this.sm_chb_showlable_emailid.TabIndex = 153;
            this.sm_chb_showlable_emailid.UseVisualStyleBackColor = true;
            this.sm_chb_showlable_emailid.CheckedChanged += new System.EventHandler(this.sm_chb_showlable_emailid_CheckedChanged);
            // 
            // sm_chb_showlable_Fax_no
            // 
            this.sm_chb_showlable_Fax_no.AutoSize = true;
            this.sm_chb_showlable_Fax_no.Location = new Point(8, 160);
            this.sm_chb_showlable_Fax_no.Name = "sm_chb_showlable_Fax_no";
            this.sm_chb_showlable_Fax_no.Size = new Size(15, 14);
            this.sm_chb_showlable_Fax_no.TabIndex = 152;
            this.sm_chb_showlable_Fax_no.UseVisualStyleBackColor = true;
            this.sm_chb_showlable_Fax_no.CheckedChanged += new System.EventHandler(this.sm_chb_showlable_Fax_no_CheckedChanged);
            // 
            // sm_chb_showlable_phone
            // 
            this.sm_chb_showlable_phone.AutoSize = true;
            this.sm_chb_showlable_phone.Location = new Point(8, 137);
            this.sm_chb_showlable_phone.Name = "sm_chb_showlable_phone";
            this.sm_chb_showlable_phone.Size = new Size(15, 14);
            this.sm_chb_showlable_phone.TabIndex = 151;
            this.sm_chb_showlable_phone.UseVisualStyleBackColor = true;
            this.sm_chb_showlable_phone.CheckedChanged += new System.EventHandler(this.sm_chb_showlable_phone_CheckedChanged);
        }
    }
}
