/*
 * Creates the ribbon and toolbar controls, suspends layout on the form's containers, then fills
 * the main menu bar with its drop-down items, shortcut keys and click handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
namespace Project_ID_Card_Part1
{
    partial class Form1
    {
        /// <summary>
        /// Menu icons come either from the Form1 resource manager by key or from project resources.
        /// </summary>
        void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStrip_img_border = new System.Windows.Forms.ToolStrip();
            this.tsb_imgddr_border = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmi_image_border_solid = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_image_border_dash = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_image_border_dot = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_image_border_dashdot = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_image_border_dashdotdot = new System.Windows.Forms.ToolStripMenuItem();
            this.noBorderToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.themeColorPickerToolStripSplitButton3 = new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton();
            this.toolStrip_img_align = new System.Windows.Forms.ToolStrip();
            this.tsb_img_align_left = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_img_align_center = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_img_align_right = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tabPanel12 = new Project_ID_Card_Part1.TabPanel();
            this.ribbonButton1 = new Project_ID_Card_Part1.RibbonButton();
            this.Imageediting_lblsizeY = new System.Windows.Forms.Label();
            this.ribbonButton_Img_crop = new Project_ID_Card_Part1.RibbonButton();
            this.Imageediting_lblsizeX = new System.Windows.Forms.Label();
            this.chb_aspectratio = new System.Windows.Forms.CheckBox();
            this.Imageediting_sizeY_txt = new System.Windows.Forms.TextBox();
            this.numericUpDown_img_size = new System.Windows.Forms.NumericUpDown();
            this.Imageediting_sizeX_txt = new System.Windows.Forms.TextBox();
            this.Imagediting_tbpnl_Clipboard = new Project_ID_Card_Part1.TabPanel();
            this.ribbonButton_img_cut = new Project_ID_Card_Part1.RibbonButton();
            this.ribbonButton_img_paste = new Project_ID_Card_Part1.RibbonButton();
            this.ribbonButton_img_copy = new Project_ID_Card_Part1.RibbonButton();
            this.tabStripPage5 = new Project_ID_Card_Part1.TabStripPage();
            this.tabPanel5 = new Project_ID_Card_Part1.TabPanel();
            this.label52 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.button23 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.button21 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox4 = new Barcode_Software.ComboBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.toolStrip_sym_clr = new System.Windows.Forms.ToolStrip();
            this.themeColorPickerToolStripSplitButton_symbol_color = new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton();
            this.tabPanel4 = new Project_ID_Card_Part1.TabPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.tabPanel3 = new Project_ID_Card_Part1.TabPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.checkBox_symbol_reflaction = new System.Windows.Forms.CheckBox();
            this.tabPanel2 = new Project_ID_Card_Part1.TabPanel();
            this.toolStrip_sym_outline_clr = new System.Windows.Forms.ToolStrip();
            this.themeColorPickerToolStripSplitButton_symbols_outline = new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton();
            this.comboBox_symbol_outline_wdt = new Barcode_Software.ComboBox();
            this.checkBox_symbol_outline = new System.Windows.Forms.CheckBox();
            this.tabStripPage4 = new Project_ID_Card_Part1.TabStripPage();
            this.tabPanel11 = new Project_ID_Card_Part1.TabPanel();
            this.View_rbtn_print = new Project_ID_Card_Part1.RibbonButton();
            this.tabPanel10 = new Project_ID_Card_Part1.TabPanel();
            this.ZoomToolStrip = new System.Windows.Forms.ToolStrip();
            this.View_tsbtn_fittosize = new System.Windows.Forms.ToolStripButton();
            this.View_tsbtn_Actualsize = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.View_tsbtn_zoomin = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel_zoom_value = new System.Windows.Forms.ToolStripLabel();
            this.View_tsbtn_zoomout = new System.Windows.Forms.ToolStripButton();
            this.View_toolstrip_combobox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.tabPanel9 = new Project_ID_Card_Part1.TabPanel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label93 = new System.Windows.Forms.Label();
            this.ribbonButton_replace_card = new Project_ID_Card_Part1.RibbonButton();
            this.label86 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.Status_bar_chk_box = new System.Windows.Forms.CheckBox();
            this.usery_profile_ribbon = new Project_ID_Card_Part1.RibbonButton();
            this.cb_st_toolbar = new System.Windows.Forms.CheckBox();
            this.cb_drwing_toolbar = new System.Windows.Forms.CheckBox();
            this.ribbonButton_backside = new Project_ID_Card_Part1.RibbonButton();
            this.ribbonButton_frontside = new Project_ID_Card_Part1.RibbonButton();
            this.View__chb_gridline = new System.Windows.Forms.CheckBox();
            this.View_chb_rulers = new System.Windows.Forms.CheckBox();
            this.tabStripPage6 = new Project_ID_Card_Part1.TabStripPage();
            this.tabPanel_V_BK_RESTORE = new Project_ID_Card_Part1.TabPanel();
            this.label36 = new System.Windows.Forms.Label();
            this.ribbonButton_V_BK_RST = new Project_ID_Card_Part1.RibbonButton();
            this.tabPanel7 = new Project_ID_Card_Part1.TabPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.ribbonButton_Mng_UD_Temp = new Project_ID_Card_Part1.RibbonButton();
            this.tabPanel_Image_Cropping = new Project_ID_Card_Part1.TabPanel();
            this.label90 = new System.Windows.Forms.Label();
            this.ribbonButton_SMART_CROPPING = new Project_ID_Card_Part1.RibbonButton();
            this.tabPanel_batch = new Project_ID_Card_Part1.TabPanel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label94 = new System.Windows.Forms.Label();
            this.ribbonButton_IMG_PATH = new Project_ID_Card_Part1.RibbonButton();
            this.label55 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.ribbonButton_create_series = new Project_ID_Card_Part1.RibbonButton();
            this.ribbonButton_import_wizard = new Project_ID_Card_Part1.RibbonButton();
            this.ribbonButton_batch = new Project_ID_Card_Part1.RibbonButton();
            this.tabStripPage7 = new Project_ID_Card_Part1.TabStripPage();
            this.tabPanel_V_LOG = new Project_ID_Card_Part1.TabPanel();
            this.ribbonButton_V_Log = new Project_ID_Card_Part1.RibbonButton();
            this.tabStrip1 = new Project_ID_Card_Part1.TabStrip();
            this.tab_templates = new Project_ID_Card_Part1.Tab();
            this.tab_textediting = new Project_ID_Card_Part1.Tab();
            this.tab_imgediting = new Project_ID_Card_Part1.Tab();
            this.tab_symbol = new Project_ID_Card_Part1.Tab();
            this.tab_view = new Project_ID_Card_Part1.Tab();
            this.tab_Batch = new Project_ID_Card_Part1.Tab();
            this.tab_visitor_rcd = new Project_ID_Card_Part1.Tab();
            this.toolStripButton_EXPAND_TAB = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.text_box_contextMenuStrip.SuspendLayout();
            this.panel_drwaing.SuspendLayout();
            this.panel_background.SuspendLayout();
            this.panel_start_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_open_big)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_visitor)).BeginInit();
            this.splitContainer_visitor.Panel1.SuspendLayout();
            this.splitContainer_visitor.Panel2.SuspendLayout();
            this.splitContainer_visitor.SuspendLayout();
            this.panel_fill_up_vstr_mode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_GP_LIST_n_Entry_Feild)).BeginInit();
            this.splitContainer_GP_LIST_n_Entry_Feild.Panel1.SuspendLayout();
            this.splitContainer_GP_LIST_n_Entry_Feild.Panel2.SuspendLayout();
            this.splitContainer_GP_LIST_n_Entry_Feild.SuspendLayout();
            this.panel_gp_item_list.SuspendLayout();
            this.panel_side_list.SuspendLayout();
            this.panel_grid_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_gp_mode_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_All_Excel_Data)).BeginInit();
            this.panel_xml_save_btns.SuspendLayout();
            this.panel_xl_update_col.SuspendLayout();
            this.panel_vstr_frnt.SuspendLayout();
            this.Panel_vistr_f_Ctrls.SuspendLayout();
            this.panel_frnt_Group_btn.SuspendLayout();
            this.groupBox_frnt_ctrl_type.SuspendLayout();
            this.groupBox_label_on_card.SuspendLayout();
            this.panel_frnt_visitor_btn.SuspendLayout();
            this.groupBox_txt_on_card.SuspendLayout();
            this.groupBox_dyn_img_ctrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_gp_dyn_pic)).BeginInit();
            this.panel_v_f_img.SuspendLayout();
            this.groupBox_vistr_f_pic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_visitor_f_pic)).BeginInit();
            this.groupBox_vistr_f_pic_Path.SuspendLayout();
            this.panel_sv_n_ck_box.SuspendLayout();
            this.panel_visitor_options.SuspendLayout();
            this.panel_vstr_back.SuspendLayout();
            this.Panel_vistr_B_Ctrls.SuspendLayout();
            this.panel_back_Group_btn.SuspendLayout();
            this.groupBox_back_ctrl_type.SuspendLayout();
            this.panel_back_visitor_btn.SuspendLayout();
            this.groupBox_back_label.SuspendLayout();
            this.groupBox_back_fields.SuspendLayout();
            this.groupBox_dyn_img_ctrl_b.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_gp_dyn_pic_b)).BeginInit();
            this.panel_v_B_img.SuspendLayout();
            this.panel_sv_n_ck_box_BACK.SuspendLayout();
            this.groupBox_vistr_b_pic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_visitor_b_pic)).BeginInit();
            this.groupBox_vistr_b_pic_Path.SuspendLayout();
            this.panel_visitor_options_bk.SuspendLayout();
            this.panel_act_side.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_property)).BeginInit();
            this.splitContainer_property.Panel1.SuspendLayout();
            this.splitContainer_property.Panel2.SuspendLayout();
            this.splitContainer_property.SuspendLayout();
            this.panel_canvas.SuspendLayout();
            this.panel_inside_rular.SuspendLayout();
            this.panel_align_toolbar.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel_rite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Card_Data)).BeginInit();
            this.panel_top.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.panel_RHS_prop.SuspendLayout();
            this.panel_color_wheel.SuspendLayout();
            this.SymbolsProperties_TabControl.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.CardRHS_Properties_TabControl.SuspendLayout();
            this.tabPage_card_gen.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox_Card_Shape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_img_copy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Card_Crnr_Radius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox35.SuspendLayout();
            this.groupBox33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_custom_help)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.card_nm_width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.card_nm_height)).BeginInit();
            this.tabPage_card_back.SuspendLayout();
            this.groupBox_card_back_fill.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel_card_bk_clr.SuspendLayout();
            this.tabPage_card_border.SuspendLayout();
            this.groupBox31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).BeginInit();
            this.Notification_Panel.SuspendLayout();
            this.DrawToolProperties_TabControl.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Drawtools_nm_corner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drawtools_nm_rotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drawtools_nm_Transparency)).BeginInit();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Drawtools_nm_borderwidth)).BeginInit();
            this.LineProperties_TabControl.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            this.panel_lbl_prop.SuspendLayout();
            this.panel_Zoom_Toolbar.SuspendLayout();
            this.toolStrip_zoom_strip.SuspendLayout();
            this.panel_drawing_toolbar_VERT.SuspendLayout();
            this.Tools_toolstrip_VERT.SuspendLayout();
            this.panel_Status_Bar.SuspendLayout();
            this.toolStrip_status_bar.SuspendLayout();
            this.panel_drawing_tool_bar.SuspendLayout();
            this.Tools_toolstrip.SuspendLayout();
            this.panel_st_tool_panel.SuspendLayout();
            this.toolStrip_st_toolbar.SuspendLayout();
            this.panel_Ribbon.SuspendLayout();
            this.tabPageSwitcher1.SuspendLayout();
            this.tabStripPage1.SuspendLayout();
            this.tabPanel8.SuspendLayout();
            this.toolStrip_card_border.SuspendLayout();
            this.toolStrip_card_shape.SuspendLayout();
            this.Templates_tbpnl_Background.SuspendLayout();
            this.flowLayoutPanel_backgrond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miniBG1)).BeginInit();
            this.Templates_tbpnl_sample.SuspendLayout();
            this.Templates_tbpnl_category.SuspendLayout();
            this.tabStripPage2.SuspendLayout();
            this.Textediting_tbpnl_bkgnd_olor.SuspendLayout();
            this.toolStrip_txt_bk_clr.SuspendLayout();
            this.tabPanel6.SuspendLayout();
            this.Textediting_tbpnl_datasource.SuspendLayout();
            this.Textediting_tbpnl_formating.SuspendLayout();
            this.toolStrip_txt_border.SuspendLayout();
            this.toolStrip_txt_align.SuspendLayout();
            this.Textediting_tbpnl_color.SuspendLayout();
            this.toolStrip_txt_clr.SuspendLayout();
            this.Textediting_tbpnl_fontstyle.SuspendLayout();
            this.panel10.SuspendLayout();
            this.Text_toolStrip_fontstyle.SuspendLayout();
            this.tabStripPage3.SuspendLayout();
            this.tabPanel14.SuspendLayout();
            this.Image_tab_pnl_datasource.SuspendLayout();
            this.tabPanel13.SuspendLayout();
            this.toolStrip_image_rotate.SuspendLayout();
            this.toolStrip_img_border.SuspendLayout();
            this.toolStrip_img_align.SuspendLayout();
            this.tabPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_img_size)).BeginInit();
            this.Imagediting_tbpnl_Clipboard.SuspendLayout();
            this.tabStripPage5.SuspendLayout();
            this.tabPanel5.SuspendLayout();
            this.toolStrip_sym_clr.SuspendLayout();
            this.tabPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.tabPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.tabPanel2.SuspendLayout();
            this.toolStrip_sym_outline_clr.SuspendLayout();
            this.tabStripPage4.SuspendLayout();
            this.tabPanel11.SuspendLayout();
            this.tabPanel10.SuspendLayout();
            this.ZoomToolStrip.SuspendLayout();
            this.tabPanel9.SuspendLayout();
            this.tabStripPage6.SuspendLayout();
            this.tabPanel_V_BK_RESTORE.SuspendLayout();
            this.tabPanel7.SuspendLayout();
            this.tabPanel_Image_Cropping.SuspendLayout();
            this.tabPanel_batch.SuspendLayout();
            this.tabStripPage7.SuspendLayout();
            this.tabPanel_V_LOG.SuspendLayout();
            this.tabStrip1.SuspendLayout();
            this.SuspendLayout();

            //
            // menuStrip1
            //
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolToolStripMenuItem,
            this.formatesToolStripMenuItem,
            this.dataSetsToolStripMenuItem,
            this.toolStripMenuItem_visitor_menu,
            this.mailToolStripMenuItem,
            this.themesToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.buyNowToolStripMenuItem,
            this.toolStripMenuItem_share_IT});

            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(1282, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.toolStripMenuItem1,
            this.saveDesignToolStripMenuItem,
             this.saveDesignLogAsToolStripMenuItem,
            this.toolStripMenuItem19,
            this.saveImageToolStripMenuItem,
            this.saveAsPdfFileToolStripMenuItem,
            this.exportAsTemplateToolStripMenuItem,
            this.toolStripMenuItem2,
            this.labelPropToolStripMenuItem,
            this.labelBackGroundToolStripMenuItem,
            this.toolStripMenuItem8,
            this.printPriviewToolStripMenuItem,
            this.toolStripMenuItem15,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.fileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(245, 6);
            // 
            // saveDesignToolStripMenuItem
            // 
            this.saveDesignToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveDesignToolStripMenuItem.Image")));
            this.saveDesignToolStripMenuItem.Name = "saveDesignToolStripMenuItem";
            this.saveDesignToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.saveDesignToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.saveDesignToolStripMenuItem.Text = "Save Design Log";
            this.saveDesignToolStripMenuItem.Click += new System.EventHandler(this.saveDesignToolStripMenuItem_Click);
            // 
            // saveDesignLogAsToolStripMenuItem
            // 
            this.saveDesignLogAsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveDesignLogAsToolStripMenuItem.Image")));
            this.saveDesignLogAsToolStripMenuItem.Name = "saveDesignLogAsToolStripMenuItem";
            this.saveDesignLogAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)));
            this.saveDesignLogAsToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.saveDesignLogAsToolStripMenuItem.Text = "Save Design Log as";
            this.saveDesignLogAsToolStripMenuItem.Click += new System.EventHandler(this.saveDesignLogAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(245, 6);
            // 
            // saveImageToolStripMenuItem
            // 
            this.saveImageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveImageToolStripMenuItem.Image")));
            this.saveImageToolStripMenuItem.Name = "saveImageToolStripMenuItem";
            this.saveImageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.saveImageToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.saveImageToolStripMenuItem.Text = "Export as Image";
            this.saveImageToolStripMenuItem.Click += new System.EventHandler(this.saveImageToolStripMenuItem_Click);
            // 
            // saveAsPdfFileToolStripMenuItem
            // 
            this.saveAsPdfFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveAsPdfFileToolStripMenuItem.Image")));
            this.saveAsPdfFileToolStripMenuItem.Name = "saveAsPdfFileToolStripMenuItem";
            this.saveAsPdfFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.saveAsPdfFileToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.saveAsPdfFileToolStripMenuItem.Text = "Export as PDF File";
            this.saveAsPdfFileToolStripMenuItem.Click += new System.EventHandler(this.saveAsPdfFileToolStripMenuItem_Click);
            // 
            // exportAsTemplateToolStripMenuItem
            // 
            this.exportAsTemplateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportAsTemplateToolStripMenuItem.Image")));
            this.exportAsTemplateToolStripMenuItem.Name = "exportAsTemplateToolStripMenuItem";
            this.exportAsTemplateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)));
            this.exportAsTemplateToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.exportAsTemplateToolStripMenuItem.Text = "Export as Template";
            this.exportAsTemplateToolStripMenuItem.Click += new System.EventHandler(this.exportAsTemplateToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(245, 6);
            // 
            // labelPropToolStripMenuItem
            // 
            this.labelPropToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("labelPropToolStripMenuItem.Image")));
            this.labelPropToolStripMenuItem.Name = "labelPropToolStripMenuItem";
            this.labelPropToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)));
            this.labelPropToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.labelPropToolStripMenuItem.Text = "Card Properties";
            this.labelPropToolStripMenuItem.Click += new System.EventHandler(this.labelPropToolStripMenuItem_Click);
            // 
            // labelBackGroundToolStripMenuItem
            // 
            this.labelBackGroundToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("labelBackGroundToolStripMenuItem.Image")));
            this.labelBackGroundToolStripMenuItem.Name = "labelBackGroundToolStripMenuItem";
            this.labelBackGroundToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.labelBackGroundToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.labelBackGroundToolStripMenuItem.Text = "Card Background";
            this.labelBackGroundToolStripMenuItem.Click += new System.EventHandler(this.labelBackGroundToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(245, 6);
            // 
            // printPriviewToolStripMenuItem
            // 
            this.printPriviewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printPriviewToolStripMenuItem.Image")));
            this.printPriviewToolStripMenuItem.Name = "printPriviewToolStripMenuItem";
            this.printPriviewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.printPriviewToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.printPriviewToolStripMenuItem.Text = "Print";
            this.printPriviewToolStripMenuItem.Click += new System.EventHandler(this.printPriviewToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(245, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripMenuItem20,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pastToolStripMenuItem,
            this.toolStripMenuItem4,
            this.deleteToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("undoToolStripMenuItem.Image")));
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("redoToolStripMenuItem.Image")));
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control)));
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(141, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripMenuItem.Image")));
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pastToolStripMenuItem
            // 
            this.pastToolStripMenuItem.Enabled = false;
            this.pastToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pastToolStripMenuItem.Image")));
            this.pastToolStripMenuItem.Name = "pastToolStripMenuItem";
            this.pastToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.pastToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.pastToolStripMenuItem.Text = "Paste";
            this.pastToolStripMenuItem.Click += new System.EventHandler(this.pastToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(141, 6);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteToolStripMenuItem.Image")));
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textToolStripMenuItem,
            this.toolStripMenuItem_txt_seprator,
            this.lineToolStripMenuItem,
            this.Shapes_toolStripMenuItem,
            this.toolStripMenuItem_sep_shapes,
            this.symbolsToolStripMenuItem,
            this.toolStripMenuItem_sep_symbol,
            this.insertImageToolStripMenuItem,
            this.imageLibraryToolStripMenuItem,
            this.toolStripMenuItem_sep_image,
            this.signatureToolStripMenuItem,
            this.barcodeToolStripMenuItem,
            this.toolStripMenuItem_sep_barcode,
            this.watermarkToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(93, 20);
            this.toolToolStripMenuItem.Text = "&Drawing Tools";
            // 
            // textToolStripMenuItem
            // 
            this.textToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("textToolStripMenuItem.Image")));
            this.textToolStripMenuItem.Name = "textToolStripMenuItem";
            this.textToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.textToolStripMenuItem.Text = "Text";
            this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_txt_seprator
            // 
            this.toolStripMenuItem_txt_seprator.Name = "toolStripMenuItem_txt_seprator";
            this.toolStripMenuItem_txt_seprator.Size = new System.Drawing.Size(143, 6);
            // 
            // lineToolStripMenuItem
            // 
            this.lineToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("lineToolStripMenuItem.Image")));
            this.lineToolStripMenuItem.Name = "lineToolStripMenuItem";
            this.lineToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.lineToolStripMenuItem.Text = "Line";
            this.lineToolStripMenuItem.Click += new System.EventHandler(this.lineToolStripMenuItem_Click);
            // 
            // Shapes_toolStripMenuItem
            // 
            this.Shapes_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rectangleToolStripMenuItem,
            this.ellipsToolStripMenuItem,
            this.triangleToolStripMenuItem,
            this.starToolStripMenuItem,
            this.roundedRectangleToolStripMenuItem1,
            this.diamondToolStripMenuItem,
            this.closedCurveToolStripMenuItem,
            this.pieToolStripMenuItem,
            this.polygon1ToolStripMenuItem,
            this.polygon2ToolStripMenuItem,
            this.polygon3ToolStripMenuItem});
            this.Shapes_toolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.shapes_02;
            this.Shapes_toolStripMenuItem.Name = "Shapes_toolStripMenuItem";
            this.Shapes_toolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.Shapes_toolStripMenuItem.Text = "Shapes";
            // 
            // rectangleToolStripMenuItem
            // 
            this.rectangleToolStripMenuItem.Name = "rectangleToolStripMenuItem";
            this.rectangleToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.rectangleToolStripMenuItem.Text = "Rectangle";
            this.rectangleToolStripMenuItem.Click += new System.EventHandler(this.rectangleToolStripMenuItem_Click_1);
            // 
            // ellipsToolStripMenuItem
            // 
            this.ellipsToolStripMenuItem.Name = "ellipsToolStripMenuItem";
            this.ellipsToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.ellipsToolStripMenuItem.Text = "Ellipse";
            this.ellipsToolStripMenuItem.Click += new System.EventHandler(this.ellipsToolStripMenuItem_Click_1);
            // 
            // triangleToolStripMenuItem
            // 
            this.triangleToolStripMenuItem.Name = "triangleToolStripMenuItem";
            this.triangleToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.triangleToolStripMenuItem.Text = "Triangle";
            this.triangleToolStripMenuItem.Click += new System.EventHandler(this.triangleToolStripMenuItem_Click_1);
            // 
            // starToolStripMenuItem
            // 
            this.starToolStripMenuItem.Name = "starToolStripMenuItem";
            this.starToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.starToolStripMenuItem.Text = "Star";
            this.starToolStripMenuItem.Click += new System.EventHandler(this.starToolStripMenuItem_Click_1);
            // 
            // roundedRectangleToolStripMenuItem1
            // 
            this.roundedRectangleToolStripMenuItem1.Name = "roundedRectangleToolStripMenuItem1";
            this.roundedRectangleToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.roundedRectangleToolStripMenuItem1.Text = "Rounded Rectangle";
            this.roundedRectangleToolStripMenuItem1.Click += new System.EventHandler(this.roundedRectangleToolStripMenuItem1_Click);
            // 
            // diamondToolStripMenuItem
            // 
            this.diamondToolStripMenuItem.Name = "diamondToolStripMenuItem";
            this.diamondToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.diamondToolStripMenuItem.Text = "Diamond";
            this.diamondToolStripMenuItem.Click += new System.EventHandler(this.diamondToolStripMenuItem_Click);
            // 
            // closedCurveToolStripMenuItem
            // 
            this.closedCurveToolStripMenuItem.Name = "closedCurveToolStripMenuItem";
            this.closedCurveToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.closedCurveToolStripMenuItem.Text = "Closed Curve";
            this.closedCurveToolStripMenuItem.Click += new System.EventHandler(this.closedCurveToolStripMenuItem_Click);
            // 
            // pieToolStripMenuItem
            // 
            this.pieToolStripMenuItem.Name = "pieToolStripMenuItem";
            this.pieToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.pieToolStripMenuItem.Text = "Pie";
            this.pieToolStripMenuItem.Click += new System.EventHandler(this.pieToolStripMenuItem_Click);
            // 
            // polygon1ToolStripMenuItem
            // 
            this.polygon1ToolStripMenuItem.Name = "polygon1ToolStripMenuItem";
            this.polygon1ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.polygon1ToolStripMenuItem.Text = "Polygon 1";
            this.polygon1ToolStripMenuItem.Click += new System.EventHandler(this.polygon1ToolStripMenuItem_Click);
            // 
            // polygon2ToolStripMenuItem
            // 
            this.polygon2ToolStripMenuItem.Name = "polygon2ToolStripMenuItem";
            this.polygon2ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.polygon2ToolStripMenuItem.Text = "Polygon 2";
            this.polygon2ToolStripMenuItem.Click += new System.EventHandler(this.polygon2ToolStripMenuItem_Click);
            // 
            // polygon3ToolStripMenuItem
            // 
            this.polygon3ToolStripMenuItem.Name = "polygon3ToolStripMenuItem";
            this.polygon3ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.polygon3ToolStripMenuItem.Text = "Polygon 3";
            this.polygon3ToolStripMenuItem.Click += new System.EventHandler(this.polygon3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_sep_shapes
            // 
            this.toolStripMenuItem_sep_shapes.Name = "toolStripMenuItem_sep_shapes";
            this.toolStripMenuItem_sep_shapes.Size = new System.Drawing.Size(143, 6);
            // 
            // symbolsToolStripMenuItem
            // 
            this.symbolsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("symbolsToolStripMenuItem.Image")));
            this.symbolsToolStripMenuItem.Name = "symbolsToolStripMenuItem";
            this.symbolsToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.symbolsToolStripMenuItem.Text = "Symbol";
            this.symbolsToolStripMenuItem.Click += new System.EventHandler(this.symbolsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_sep_symbol
            // 
            this.toolStripMenuItem_sep_symbol.Name = "toolStripMenuItem_sep_symbol";
            this.toolStripMenuItem_sep_symbol.Size = new System.Drawing.Size(143, 6);
            // 
            // insertImageToolStripMenuItem
            // 
            this.insertImageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("insertImageToolStripMenuItem.Image")));
            this.insertImageToolStripMenuItem.Name = "insertImageToolStripMenuItem";
            this.insertImageToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.insertImageToolStripMenuItem.Text = "New Image";
            this.insertImageToolStripMenuItem.Click += new System.EventHandler(this.insertImageToolStripMenuItem_Click);
            // 
            // imageLibraryToolStripMenuItem
            // 
            this.imageLibraryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("imageLibraryToolStripMenuItem.Image")));
            this.imageLibraryToolStripMenuItem.Name = "imageLibraryToolStripMenuItem";
            this.imageLibraryToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.imageLibraryToolStripMenuItem.Text = "Image Library";
            this.imageLibraryToolStripMenuItem.Click += new System.EventHandler(this.imageLibraryToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_sep_image
            // 
            this.toolStripMenuItem_sep_image.Name = "toolStripMenuItem_sep_image";
            this.toolStripMenuItem_sep_image.Size = new System.Drawing.Size(143, 6);
            // 
            // signatureToolStripMenuItem
            // 
            this.signatureToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("signatureToolStripMenuItem.Image")));
            this.signatureToolStripMenuItem.Name = "signatureToolStripMenuItem";
            this.signatureToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.signatureToolStripMenuItem.Text = "Signature";
            this.signatureToolStripMenuItem.Click += new System.EventHandler(this.signatureToolStripMenuItem_Click);
            // 
            // barcodeToolStripMenuItem
            // 
            this.barcodeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("barcodeToolStripMenuItem.Image")));
            this.barcodeToolStripMenuItem.Name = "barcodeToolStripMenuItem";
            this.barcodeToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.barcodeToolStripMenuItem.Text = "Barcode";
            this.barcodeToolStripMenuItem.Click += new System.EventHandler(this.barcodeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_sep_barcode
            // 
            this.toolStripMenuItem_sep_barcode.Name = "toolStripMenuItem_sep_barcode";
            this.toolStripMenuItem_sep_barcode.Size = new System.Drawing.Size(143, 6);
            // 
            // watermarkToolStripMenuItem
            // 
            this.watermarkToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.watermark;
            this.watermarkToolStripMenuItem.Name = "watermarkToolStripMenuItem";
            this.watermarkToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.watermarkToolStripMenuItem.Text = "Watermark";
            this.watermarkToolStripMenuItem.Click += new System.EventHandler(this.watermarkToolStripMenuItem_Click);
            // 
            // formatesToolStripMenuItem
            // 
            this.formatesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bringToFrontToolStripMenuItem2,
            this.sentToBackToolStripMenuItem2,
            this.toolStripMenuItem21,
            this.lockToolStripMenuItem,
            this.unlockToolStripMenuItem,
            this.toolStripSeparator28,
            this.alignmentToolStripMenuItem,
            this.toolStripMenuItem7,
            this.toolStripMenuItem_Allow_Print,
            this.toolStripMenuItem_Dont_Print,
            this.toolStripMenuItem3,
            this.fitToWindowToolStripMenuItem,
            this.actualSizeToolStripMenuItem,
            this.zoomToolStripMenuItem,
            this.toolStripMenuItem16,
            this.gridPropertiesToolStripMenuItem});
            this.formatesToolStripMenuItem.Name = "formatesToolStripMenuItem";
            this.formatesToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.formatesToolStripMenuItem.Text = "&Format";
            // 
            // bringToFrontToolStripMenuItem2
            // 
            this.bringToFrontToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("bringToFrontToolStripMenuItem2.Image")));
            this.bringToFrontToolStripMenuItem2.Name = "bringToFrontToolStripMenuItem2";
            this.bringToFrontToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.bringToFrontToolStripMenuItem2.Size = new System.Drawing.Size(187, 22);
            this.bringToFrontToolStripMenuItem2.Text = "Bring to Front";
            this.bringToFrontToolStripMenuItem2.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem2_Click);
            // 
            // sentToBackToolStripMenuItem2
            // 
            this.sentToBackToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("sentToBackToolStripMenuItem2.Image")));
            this.sentToBackToolStripMenuItem2.Name = "sentToBackToolStripMenuItem2";
            this.sentToBackToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control)));
            this.sentToBackToolStripMenuItem2.Size = new System.Drawing.Size(187, 22);
            this.sentToBackToolStripMenuItem2.Text = "Sent to Back";
            this.sentToBackToolStripMenuItem2.Click += new System.EventHandler(this.sentToBackToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(184, 6);
            // 
            // lockToolStripMenuItem
            // 
            this.lockToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("lockToolStripMenuItem.Image")));
            this.lockToolStripMenuItem.Name = "lockToolStripMenuItem";
            this.lockToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.lockToolStripMenuItem.Text = "Lock";
            this.lockToolStripMenuItem.Click += new System.EventHandler(this.lockToolStripMenuItem_Click);
            // 
            // unlockToolStripMenuItem
            // 
            this.unlockToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("unlockToolStripMenuItem.Image")));
            this.unlockToolStripMenuItem.Name = "unlockToolStripMenuItem";
            this.unlockToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.unlockToolStripMenuItem.Text = "Unlock";
            this.unlockToolStripMenuItem.Click += new System.EventHandler(this.unlockToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(184, 6);
            // 
            // alignmentToolStripMenuItem
            // 
            this.alignmentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftSideToolStripMenuItem1,
            this.rightSideToolStripMenuItem1,
            this.topSideToolStripMenuItem1,
            this.bottomSideToolStripMenuItem1,
            this.horizontalCenterToolStripMenuItem1,
            this.verticalCenterToolStripMenuItem1,
            this.Card_Center_toolStripMenuItem});
            this.alignmentToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("alignmentToolStripMenuItem.Image")));
            this.alignmentToolStripMenuItem.Name = "alignmentToolStripMenuItem";
            this.alignmentToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.alignmentToolStripMenuItem.Text = "Alignment";
            this.alignmentToolStripMenuItem.Click += new System.EventHandler(this.alignmentToolStripMenuItem_Click);
            // 
            // leftSideToolStripMenuItem1
            // 
            this.leftSideToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("leftSideToolStripMenuItem1.Image")));
            this.leftSideToolStripMenuItem1.Name = "leftSideToolStripMenuItem1";
            this.leftSideToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.leftSideToolStripMenuItem1.Text = "Left Side";
            this.leftSideToolStripMenuItem1.Click += new System.EventHandler(this.leftSideToolStripMenuItem1_Click);
            // 
            // rightSideToolStripMenuItem1
            // 
            this.rightSideToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("rightSideToolStripMenuItem1.Image")));
            this.rightSideToolStripMenuItem1.Name = "rightSideToolStripMenuItem1";
            this.rightSideToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.rightSideToolStripMenuItem1.Text = "Right Side";
            this.rightSideToolStripMenuItem1.Click += new System.EventHandler(this.rightSideToolStripMenuItem1_Click);
            // 
            // topSideToolStripMenuItem1
            // 
            this.topSideToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("topSideToolStripMenuItem1.Image")));
            this.topSideToolStripMenuItem1.Name = "topSideToolStripMenuItem1";
            this.topSideToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.topSideToolStripMenuItem1.Text = "Top Side";
            this.topSideToolStripMenuItem1.Click += new System.EventHandler(this.topSideToolStripMenuItem1_Click);
            // 
            // bottomSideToolStripMenuItem1
            // 
            this.bottomSideToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("bottomSideToolStripMenuItem1.Image")));
            this.bottomSideToolStripMenuItem1.Name = "bottomSideToolStripMenuItem1";
            this.bottomSideToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.bottomSideToolStripMenuItem1.Text = "Bottom Side";
            this.bottomSideToolStripMenuItem1.Click += new System.EventHandler(this.bottomSideToolStripMenuItem1_Click);
            // 
            // horizontalCenterToolStripMenuItem1
            // 
            this.horizontalCenterToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("horizontalCenterToolStripMenuItem1.Image")));
            this.horizontalCenterToolStripMenuItem1.Name = "horizontalCenterToolStripMenuItem1";
            this.horizontalCenterToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.horizontalCenterToolStripMenuItem1.Text = "Horizontal Center";
            this.horizontalCenterToolStripMenuItem1.Click += new System.EventHandler(this.horizontalCenterToolStripMenuItem1_Click);
            // 
            // verticalCenterToolStripMenuItem1
            // 
            this.verticalCenterToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("verticalCenterToolStripMenuItem1.Image")));
            this.verticalCenterToolStripMenuItem1.Name = "verticalCenterToolStripMenuItem1";
            this.verticalCenterToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.verticalCenterToolStripMenuItem1.Text = "Vertical Center";
            this.verticalCenterToolStripMenuItem1.Click += new System.EventHandler(this.verticalCenterToolStripMenuItem1_Click);
            // 
            // Card_Center_toolStripMenuItem
            // 
            this.Card_Center_toolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.arrow_center;
            this.Card_Center_toolStripMenuItem.Name = "Card_Center_toolStripMenuItem";
            this.Card_Center_toolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.Card_Center_toolStripMenuItem.Text = "Center";
            this.Card_Center_toolStripMenuItem.Click += new System.EventHandler(this.Card_Center_toolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(184, 6);
            // 
            // toolStripMenuItem_Allow_Print
            // 
            this.toolStripMenuItem_Allow_Print.Image = global::Project_ID_Card_Part1.Properties.Resources.print_allow;
            this.toolStripMenuItem_Allow_Print.Name = "toolStripMenuItem_Allow_Print";
            this.toolStripMenuItem_Allow_Print.Size = new System.Drawing.Size(187, 22);
            this.toolStripMenuItem_Allow_Print.Text = "Show in Print";
            this.toolStripMenuItem_Allow_Print.Visible = false;
            this.toolStripMenuItem_Allow_Print.Click += new System.EventHandler(this.toolStripMenuItem_Allow_Print_Click);
            // 
            // toolStripMenuItem_Dont_Print
            // 
            this.toolStripMenuItem_Dont_Print.Image = global::Project_ID_Card_Part1.Properties.Resources.print_block;
            this.toolStripMenuItem_Dont_Print.Name = "toolStripMenuItem_Dont_Print";
            this.toolStripMenuItem_Dont_Print.Size = new System.Drawing.Size(187, 22);
            this.toolStripMenuItem_Dont_Print.Text = "Hide in Print ";
            this.toolStripMenuItem_Dont_Print.Visible = false;
            this.toolStripMenuItem_Dont_Print.Click += new System.EventHandler(this.toolStripMenuItem_Dont_Print_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(184, 6);
            this.toolStripMenuItem3.Visible = false;
            // 
            // fitToWindowToolStripMenuItem
            // 
            this.fitToWindowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fitToWindowToolStripMenuItem.Image")));
            this.fitToWindowToolStripMenuItem.Name = "fitToWindowToolStripMenuItem";
            this.fitToWindowToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.fitToWindowToolStripMenuItem.Text = "Fit to Window";
            this.fitToWindowToolStripMenuItem.Click += new System.EventHandler(this.fitToWindowToolStripMenuItem_Click);
            // 
            // actualSizeToolStripMenuItem
            // 
            this.actualSizeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("actualSizeToolStripMenuItem.Image")));
            this.actualSizeToolStripMenuItem.Name = "actualSizeToolStripMenuItem";
            this.actualSizeToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.actualSizeToolStripMenuItem.Text = "Actual Size";
            this.actualSizeToolStripMenuItem.Click += new System.EventHandler(this.actualSizeToolStripMenuItem_Click);
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._400ToolStripMenuItem,
            this._200ToolStripMenuItem,
            this._150toolStripMenuItem25,
            this._100toolStripMenuItem26,
            this._80toolStripMenuItem27,
            this._40toolStripMenuItem28});
            this.zoomToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zoomToolStripMenuItem.Image")));
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            this.zoomToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.zoomToolStripMenuItem.Text = "Zoom";
            this.zoomToolStripMenuItem.Visible = false;
            this.zoomToolStripMenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // _400ToolStripMenuItem
            // 
            this._400ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("_400ToolStripMenuItem.Image")));
            this._400ToolStripMenuItem.Name = "_400ToolStripMenuItem";
            this._400ToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this._400ToolStripMenuItem.Text = "400%";
            this._400ToolStripMenuItem.Click += new System.EventHandler(this._400ToolStripMenuItem_Click);
            // 
            // _200ToolStripMenuItem
            // 
            this._200ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("_200ToolStripMenuItem.Image")));
            this._200ToolStripMenuItem.Name = "_200ToolStripMenuItem";
            this._200ToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this._200ToolStripMenuItem.Text = "200%";
            this._200ToolStripMenuItem.Click += new System.EventHandler(this._200ToolStripMenuItem_Click);
            // 
            // _150toolStripMenuItem25
            // 
            this._150toolStripMenuItem25.Image = ((System.Drawing.Image)(resources.GetObject("_150toolStripMenuItem25.Image")));
            this._150toolStripMenuItem25.Name = "_150toolStripMenuItem25";
            this._150toolStripMenuItem25.Size = new System.Drawing.Size(102, 22);
            this._150toolStripMenuItem25.Text = "150%";
            this._150toolStripMenuItem25.Click += new System.EventHandler(this._150toolStripMenuItem25_Click);
            // 
            // _100toolStripMenuItem26
            // 
            this._100toolStripMenuItem26.Image = ((System.Drawing.Image)(resources.GetObject("_100toolStripMenuItem26.Image")));
            this._100toolStripMenuItem26.Name = "_100toolStripMenuItem26";
            this._100toolStripMenuItem26.Size = new System.Drawing.Size(102, 22);
            this._100toolStripMenuItem26.Text = "100%";
            this._100toolStripMenuItem26.Click += new System.EventHandler(this._100toolStripMenuItem26_Click);
            // 
            // _80toolStripMenuItem27
            // 
            this._80toolStripMenuItem27.Image = ((System.Drawing.Image)(resources.GetObject("_80toolStripMenuItem27.Image")));
            this._80toolStripMenuItem27.Name = "_80toolStripMenuItem27";
            this._80toolStripMenuItem27.Size = new System.Drawing.Size(102, 22);
            this._80toolStripMenuItem27.Text = "80%";
            this._80toolStripMenuItem27.Click += new System.EventHandler(this._80toolStripMenuItem27_Click);
            // 
            // _40toolStripMenuItem28
            // 
            this._40toolStripMenuItem28.Image = ((System.Drawing.Image)(resources.GetObject("_40toolStripMenuItem28.Image")));
            this._40toolStripMenuItem28.Name = "_40toolStripMenuItem28";
            this._40toolStripMenuItem28.Size = new System.Drawing.Size(102, 22);
            this._40toolStripMenuItem28.Text = "40%";
            this._40toolStripMenuItem28.Click += new System.EventHandler(this._40toolStripMenuItem28_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(184, 6);
            // 
            // gridPropertiesToolStripMenuItem
            // 
            this.gridPropertiesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("gridPropertiesToolStripMenuItem.Image")));
            this.gridPropertiesToolStripMenuItem.Name = "gridPropertiesToolStripMenuItem";
            this.gridPropertiesToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.gridPropertiesToolStripMenuItem.Text = "Grid Properties";
            this.gridPropertiesToolStripMenuItem.Click += new System.EventHandler(this.gridPropertiesToolStripMenuItem_Click);
            // 
            // dataSetsToolStripMenuItem
            // 
            this.dataSetsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Manage_Data,
            this.toolStripMenuItem_backup_restore,
            this.creatDataSetSerierToolStripMenuItem,
            this.batchProcessingSeriesImportWizardToolStripMenuItem,
            this.createSeriesToolStripMenuItem,
            this.smartCroppingToolStripMenuItem});
            this.dataSetsToolStripMenuItem.Name = "dataSetsToolStripMenuItem";
            this.dataSetsToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            this.dataSetsToolStripMenuItem.Text = "&Manage Data";
            this.dataSetsToolStripMenuItem.Click += new System.EventHandler(this.dataSetsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_Manage_Data
            // 
            this.toolStripMenuItem_Manage_Data.Image = global::Project_ID_Card_Part1.Properties.Resources.Manage_Template;
            this.toolStripMenuItem_Manage_Data.Name = "toolStripMenuItem_Manage_Data";
            this.toolStripMenuItem_Manage_Data.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem_Manage_Data.Size = new System.Drawing.Size(258, 22);
            this.toolStripMenuItem_Manage_Data.Text = "Manage Template";
            this.toolStripMenuItem_Manage_Data.Click += new System.EventHandler(this.toolStripMenuItem_Manage_Data_Click);
            // 
            // toolStripMenuItem_backup_restore
            // 
            this.toolStripMenuItem_backup_restore.Image = global::Project_ID_Card_Part1.Properties.Resources.refresh;
            this.toolStripMenuItem_backup_restore.Name = "toolStripMenuItem_backup_restore";
            this.toolStripMenuItem_backup_restore.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem_backup_restore.Size = new System.Drawing.Size(258, 22);
            this.toolStripMenuItem_backup_restore.Text = "Backup / Restore";
            this.toolStripMenuItem_backup_restore.Click += new System.EventHandler(this.toolStripMenuItem_backup_restore_Click);
            // 
            // creatDataSetSerierToolStripMenuItem
            // 
            this.creatDataSetSerierToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.batch_process_ic;
            this.creatDataSetSerierToolStripMenuItem.Name = "creatDataSetSerierToolStripMenuItem";
            this.creatDataSetSerierToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.creatDataSetSerierToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.creatDataSetSerierToolStripMenuItem.Text = "Manage Batch Series";
            this.creatDataSetSerierToolStripMenuItem.Click += new System.EventHandler(this.creatDataSetSerierToolStripMenuItem_Click);
            // 
            // batchProcessingSeriesImportWizardToolStripMenuItem
            // 
            this.batchProcessingSeriesImportWizardToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.import_excel;
            this.batchProcessingSeriesImportWizardToolStripMenuItem.Name = "batchProcessingSeriesImportWizardToolStripMenuItem";
            this.batchProcessingSeriesImportWizardToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.batchProcessingSeriesImportWizardToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.batchProcessingSeriesImportWizardToolStripMenuItem.Text = "Import Wizard";
            this.batchProcessingSeriesImportWizardToolStripMenuItem.Click += new System.EventHandler(this.batchProcessingSeriesImportWizardToolStripMenuItem_Click);
            // 
            // createSeriesToolStripMenuItem
            // 
            this.createSeriesToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.creat_series;
            this.createSeriesToolStripMenuItem.Name = "createSeriesToolStripMenuItem";
            this.createSeriesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.createSeriesToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.createSeriesToolStripMenuItem.Text = "Create List";
            this.createSeriesToolStripMenuItem.Click += new System.EventHandler(this.createSeriesToolStripMenuItem_Click);
            // 
            // smartCroppingToolStripMenuItem
            // 
            this.smartCroppingToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.crop_img;
            this.smartCroppingToolStripMenuItem.Name = "smartCroppingToolStripMenuItem";
            this.smartCroppingToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.smartCroppingToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.smartCroppingToolStripMenuItem.Text = "Image Cropping Tool";
            this.smartCroppingToolStripMenuItem.Visible = false;
            this.smartCroppingToolStripMenuItem.Click += new System.EventHandler(this.smartCroppingToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_visitor_menu
            // 
            this.toolStripMenuItem_visitor_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visitorLogRecordsToolStripMenuItem});
            this.toolStripMenuItem_visitor_menu.Name = "toolStripMenuItem_visitor_menu";
            this.toolStripMenuItem_visitor_menu.Size = new System.Drawing.Size(97, 28);
            this.toolStripMenuItem_visitor_menu.Text = "Visitor Records";
            this.toolStripMenuItem_visitor_menu.Visible = false;
            // 
            // visitorLogRecordsToolStripMenuItem
            // 
            this.visitorLogRecordsToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.log;
            this.visitorLogRecordsToolStripMenuItem.Name = "visitorLogRecordsToolStripMenuItem";
            this.visitorLogRecordsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.visitorLogRecordsToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.visitorLogRecordsToolStripMenuItem.Text = "Show Visitors Records";
            this.visitorLogRecordsToolStripMenuItem.Visible = false;
            this.visitorLogRecordsToolStripMenuItem.Click += new System.EventHandler(this.visitorLogRecordsToolStripMenuItem_Click);
            // 
            // mailToolStripMenuItem
            // 
            this.mailToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendMailToolStripMenuItem});
            this.mailToolStripMenuItem.Name = "mailToolStripMenuItem";
            this.mailToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.mailToolStripMenuItem.Text = "&Mail";
            this.mailToolStripMenuItem.Click += new System.EventHandler(this.mailToolStripMenuItem_Click);
            // 
            // sendMailToolStripMenuItem
            // 
            this.sendMailToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sendMailToolStripMenuItem.Image")));
            this.sendMailToolStripMenuItem.Name = "sendMailToolStripMenuItem";
            this.sendMailToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this.sendMailToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.sendMailToolStripMenuItem.Text = "Send Mail";
            this.sendMailToolStripMenuItem.Click += new System.EventHandler(this.sendMailToolStripMenuItem_Click);
            // 
            // themesToolStripMenuItem
            // 
            this.themesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultToolStripMenuItem,
            this.azureToolStripMenuItem,
            this.theme2ToolStripMenuItem,
            this.theme3ToolStripMenuItem,
            this.theme4ToolStripMenuItem,
            this.theme5ToolStripMenuItem,
            this.Dark_theme,
            this.Nature_Theme,
            this.Dawn_theme,
            this.corn_theme,
            this.Chocolate_theme,
            this.navy_Theme});
            this.themesToolStripMenuItem.Name = "themesToolStripMenuItem";
            this.themesToolStripMenuItem.Size = new System.Drawing.Size(60, 28);
            this.themesToolStripMenuItem.Text = "Themes";
            this.themesToolStripMenuItem.Visible = false;
            // 
            // defaultToolStripMenuItem
            // 
            this.defaultToolStripMenuItem.Checked = true;
            this.defaultToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.defaultToolStripMenuItem.Name = "defaultToolStripMenuItem";
            this.defaultToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.defaultToolStripMenuItem.Text = "Default";
            this.defaultToolStripMenuItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click_1);
            // 
            // azureToolStripMenuItem
            // 
            this.azureToolStripMenuItem.Name = "azureToolStripMenuItem";
            this.azureToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.azureToolStripMenuItem.Text = "Theme1";
            this.azureToolStripMenuItem.Click += new System.EventHandler(this.azureToolStripMenuItem_Click);
            // 
            // theme2ToolStripMenuItem
            // 
            this.theme2ToolStripMenuItem.Name = "theme2ToolStripMenuItem";
            this.theme2ToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.theme2ToolStripMenuItem.Text = "Theme2";
            this.theme2ToolStripMenuItem.Click += new System.EventHandler(this.theme2ToolStripMenuItem_Click);
            // 
            // theme3ToolStripMenuItem
            // 
            this.theme3ToolStripMenuItem.Name = "theme3ToolStripMenuItem";
            this.theme3ToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.theme3ToolStripMenuItem.Text = "Theme3";
            this.theme3ToolStripMenuItem.Click += new System.EventHandler(this.theme3ToolStripMenuItem_Click);
            // 
            // theme4ToolStripMenuItem
            // 
            this.theme4ToolStripMenuItem.Name = "theme4ToolStripMenuItem";
            this.theme4ToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.theme4ToolStripMenuItem.Text = "Theme4";
            this.theme4ToolStripMenuItem.Click += new System.EventHandler(this.theme4ToolStripMenuItem_Click);
        }
    }
}
