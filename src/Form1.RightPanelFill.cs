using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Bzns_Card_Designer;
using Project_ID_Card_Part1.Properties;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The properties panel on the right: filling it for an item, and the font, colour and focus
    /// state its handlers share.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>Which target the colour picked on a theme colour button goes to; each button sets its code.</summary>
        public int color_pic_for_control;
        /// <summary>The picture box a live-mode image goes to.</summary>
        public Control GotFocusControl;
        /// <summary>The symbol whose property dialog is open.</summary>
        public Control C_lc;
        /// <summary>Style buttons of the text panel; text_bold_italic_undline_pro builds the font from them.</summary>
        public bool text_bold, text_italic, text_underline;
        /// <summary>Fill pattern, border and its dash style a new card side starts with, beside Intial_Color1 and the others.</summary>
        public MODE_FILLPATTERN Intial_MFP = MODE_FILLPATTERN.SOLID_COLOR;
        public bool Intial_Border = false;
        public DashStyle Intial_Border_Dashstyle = DashStyle.Solid;
        private Font _Text_Font;
        private FontFamily objFontFamily;
        private InstalledFontCollection objFontCollection;

        /// <summary>
        /// Shows the property panel of ctl and sets its controls from ctl's values; called by
        /// Right_Side_Properties.Show_RightSide_Properties while RHS_Loading_Properties is set. No
        /// item or a locked one shows the notification panel; barcodes and signatures are edited
        /// by double-click.
        /// </summary>
        internal void RHS_Fill_Panel(Control ctl)
        {
            Control was_c = c;
            c = ctl;
            bool locked = chk_ctrl_is_lock_or_not();
            c = was_c;
            if (ctl == null || locked)
            {
                RHS_Notification_Panel(locked);
                return;
            }
            Control panel;
            string title;
            if (ctl is BarCode_PicBox || ctl is Signature_Control)
            {
                Hide_Panel_Other_Than_Notification_Panel();
                Notification_label.Text = "Please double-click on\n" + (ctl is BarCode_PicBox ? "Barcode" : "Signature") + " to work on its properties.";
                Notification_Panel.Visible = true;
                button_View_Properties.Visible = true;
                Notification_Panel.Dock = DockStyle.Fill;
                Enable_Standard_buttn_During_Unlock();
                return;
            }
            else if (ctl is OrientedTextLabel l)
            {
                panel = panel_Text_Property;
                title = "Text Properties";
                RHS_Fill_Text(l);
            }
            else if (ctl is T_PicBox p)
            {
                panel = panel_image_processing;
                title = "Image Properties";
                RHS_Fill_Image(p);
            }
            else if (ctl is TranspControl.TranspControl t)
            {
                panel = DrawToolProperties_TabControl;
                title = "Shape Properties";
                Drawtools_txt_bordercolor.BackColor = t.BorderColorEllipsPen;
                Drawtools_nm_borderwidth.Value = In_Range(Drawtools_nm_borderwidth, t.Trans_Border ? t.Border_Size_Ellips : 0);
                Drawtools_cb_borderstyle.SelectedItem = t.Trans_Border && t.Border_Size_Ellips > 0 ? t.BorderStyle : "None";
                Drawtools_txt_fillcolor.BackColor = Drawtools_txt_startcolor.BackColor = Drawtools_txt_pencolor.BackColor = t.FillColor1;
                Drawtools_txt_Endcolor.BackColor = Drawtools_txt_backcolor.BackColor = t.FillColor2;
                Drawtools_cb_fillstyle.SelectedItem = t.Hatchstyle.ToString();
                (t.Fillpaterrn == TranspControl.Fillstyle.None ? Drawtools_rb_none : t.Fillpaterrn == TranspControl.Fillstyle.Solid ? Drawtools_rb_fillcolor
                    : t.Fillpaterrn == TranspControl.Fillstyle.Gradient ? Drawtools_rb_fillgrad : Drawtools_rb_fillstyle).Checked = true;
                Drawtools_nm_Transparency.Value = In_Range(Drawtools_nm_Transparency, t.Opacity);
                Drawtools_nm_rotation.Value = In_Range(Drawtools_nm_rotation, (decimal)t.ANGLE);
                Drawtools_nm_corner.Value = In_Range(Drawtools_nm_corner, (decimal)t.Corner_radius);
            }
            else if (ctl is LineControl ln)
            {
                panel = LineProperties_TabControl;
                title = "Line Properties";
                text_line_color.BackColor = ln.Line_color;
                numericUpDown10.Value = In_Range(numericUpDown10, (decimal)ln.Line_width);
                numericUpDown22.Value = In_Range(numericUpDown22, (decimal)ln.Line_Transprancy);
                comboBox6.SelectedItem = ln.Line_orientation;
                comboBox11.SelectedItem = ln.Line_Style;
                comboBox10.SelectedItem = ln.Start_Cap;
                comboBox7.SelectedItem = ln.End_Cap;
            }
            else if (ctl is Logo_Control lg)
            {
                panel = SymbolsProperties_TabControl;
                title = "Symbol Properties";
                RHS_Fill_Symbol(lg);
            }
            else if (ctl is Mypanel m)
            {
                panel = CardRHS_Properties_TabControl;
                title = "Card Properties";
                RHS_Fill_Card(m);
            }
            else
            {
                return;
            }
            Hide_Panel_Other_Than_Notification_Panel();
            Notification_Panel.Visible = false;
            panel_lbl_prop.Visible = true;
            lbl_properties_name.Text = title;
            panel.Visible = true;
            panel.Dock = DockStyle.Fill;
            panel.BringToFront();
            if (ctl is Mypanel)
                Disable_Standard_buttn_During_For_Card();
            else
                Enable_Standard_buttn_During_Unlock();
        }

        private void RHS_Fill_Text(OrientedTextLabel l)
        {
            Text_cb_font.SelectedItem = l.TEXT_FONT.Name;
            Text_cb_fontsize.SelectedItem = ((int)Math.Round(l.TEXT_FONT.Size)).ToString();
            Text_cb_fontsize.Enabled = !l.AUTOSIZE;
            text_bold = l.TEXT_FONT.Bold;
            text_italic = l.TEXT_FONT.Italic;
            text_underline = l.TEXT_FONT.Underline;
            Text_tsbtn_bold.BackgroundImage = text_bold ? Resources.B_click : null;
            Text_tsbtn_italic.BackgroundImage = text_italic ? Resources.B_click : null;
            Text_tsbtn_underline.BackgroundImage = text_underline ? Resources.B_click : null;
            themeColorPickerToolStripSplitButton1.Color = l.ForeColor1;
            checkBox_txt_bkgnd_trans.Checked = l.TEXT_FILLSTYLE == OrientedTextLabel.Text_BackGround_Fillstyle.Transparent;
            if (!checkBox_txt_bkgnd_trans.Checked)
                themeColorPickerToolStripSplitButton2.Color = l.BackColor;
            Text_cb_bordersize.SelectedItem = (l.TEXT_BORDER ? l.TEXT_BORDER_WIDTH : 0).ToString();
            Text_tsddr_bordercolor.Color = l.TEXT_BORDER_COLOR;
            Text_chb_autosize.Checked = l.AUTOSIZE;
            Text_chb_autowrap.Checked = l.AUTOWRAP;
            Text_cb_veticalalign.Enabled = Text_cb_horizonalign.Enabled = l.AUTOSIZE || l.AUTOWRAP;
            Text_cb_veticalalign.SelectedItem = l.VERTICAL_ALLINGMENT;
            Text_cb_horizonalign.SelectedItem = l.HORIZONTAL_ALLINGMENT;
            // Index 0 is typed text, 1 a data series and 2 a spreadsheet column (listed only
            // while a spreadsheet is loaded).
            int source = l.ExcelBinding && Text_cb_datasource.Items.Count > 2 ? 2 : l.DataSet ? 1 : 0;
            Text_cb_datasource.SelectedIndex = source;
            Show_Hide_Text_DS_Field(source != 0, source == 0 ? "M" : source == 1 ? "S" : "E");
            Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref Text_cb_series, false, true);
            Text_cb_series.SelectedIndex = l.DataSet ? Text_cb_series.Items.IndexOf(l.Datasetname) : -1;
            Text_cb_Excel_Col.SelectedIndex = source == 2 && l.ExcelBinding_ColumnIndex < Text_cb_Excel_Col.Items.Count ? l.ExcelBinding_ColumnIndex : -1;
            Text_textBox.Text = l.Text;
        }

        private void RHS_Fill_Image(T_PicBox p)
        {
            imageediting_border_size.SelectedItem = (p.Border ? p.Brder_Width : 0).ToString();
            themeColorPickerToolStripSplitButton3.Color = p.Border_Colore;
            Imageediting_sizeX_txt.Text = p.Width.ToString();
            Imageediting_sizeY_txt.Text = p.Height.ToString();
            // The picture panel's own controls load from the picture when its path box changes.
            textBox_img_path.Text = UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = p.Image_Location;
            int source = p.ExcelBinding && imageediting_cb_selectsource.Items.Count > 2 ? 2 : p.DataSet ? 1 : 0;
            imageediting_cb_selectsource.SelectedIndex = source;
            Show_Hide_Image_DS_Field(source != 0, source == 0 ? "M" : source == 1 ? "S" : "E");
            Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref imageediting_cb_series, false, false);
            imageediting_cb_series.SelectedIndex = p.DataSet ? imageediting_cb_series.Items.IndexOf(p.Dataset_Address) : -1;
            image_cb_excel_col.SelectedIndex = source == 2 && p.ExcelBinding_ColumnIndex < image_cb_excel_col.Items.Count ? p.ExcelBinding_ColumnIndex : -1;
        }

        private void RHS_Fill_Symbol(Logo_Control lg)
        {
            checkBox_symbol_outline.Checked = lg.OUTLINE;
            comboBox_symbol_outline_wdt.Enabled = themeColorPickerToolStripSplitButton_symbols_outline.Enabled = lg.OUTLINE;
            comboBox_symbol_outline_wdt.SelectedItem = lg.OUTLINE_WIDTH.ToString();
            themeColorPickerToolStripSplitButton_symbols_outline.Color = lg.OUTLINE_COLOR;
            themeColorPickerToolStripSplitButton_symbol_color.Color = lg.Fill_Color_1;
            symbl_solid_clr.BackColor = symbl_start_clr.BackColor = symbl_pen_clr.BackColor = lg.Fill_Color_1;
            symbl_end_clr.BackColor = symbl_bk_clr.BackColor = lg.Fill_Color_2;
            comboBox_sym_hatch.SelectedItem = comboBox4.SelectedItem = lg.HATCH_STYLE.ToString();
            (lg.FILL_STYLE == TranspControl.Fillstyle.None ? radioButton13 : lg.FILL_STYLE == TranspControl.Fillstyle.Solid ? radioButton12
                : lg.FILL_STYLE == TranspControl.Fillstyle.Gradient ? radioButton11 : radioButton10).Checked = true;
            numericUpDown4.Value = In_Range(numericUpDown4, lg.Transparncy);
            numericUpDown5.Value = In_Range(numericUpDown5, (decimal)lg.Rotate_Angle);
            checkBox_symbol_reflaction.Checked = lg.SHADOW;
            numericUpDown1.Enabled = numericUpDown2.Enabled = numericUpDown3.Enabled = lg.SHADOW;
            numericUpDown1.Value = In_Range(numericUpDown1, lg.XOFFSET);
            numericUpDown2.Value = In_Range(numericUpDown2, lg.YOFFSET);
            numericUpDown3.Value = In_Range(numericUpDown3, lg.SHADOW_TRANSPRANCY);
        }

        private void RHS_Fill_Card(Mypanel m)
        {
            if (m.MODE_FILLPATTERN == MODE_FILLPATTERN.SOLID_COLOR)
            {
                card_txt_solidcolor.BackColor = m.FILL_COLOR_1;
                card_rb_solidcolor.Checked = true;
            }
            else if (m.MODE_FILLPATTERN == MODE_FILLPATTERN.GRADIENT)
            {
                card_txt_startcolor.BackColor = m.FILL_COLOR_1;
                card_txt_endcolor.BackColor = m.FILL_COLOR_2;
                LinearGradientMode mode;
                if (Enum.TryParse(m.STYLE_ADDRESS, true, out mode))
                    card_nm_gradientmode.SelectedItem = mode;
                card_rb_gradient.Checked = true;
            }
            else if (m.MODE_FILLPATTERN == MODE_FILLPATTERN.STYLE)
            {
                card_txt_pencolor.BackColor = m.FILL_COLOR_1;
                card_txt_backcolor.BackColor = m.FILL_COLOR_2;
                card_cb_hatchstyle.SelectedItem = m.STYLE_ADDRESS;
                card_rb_fillstyle.Checked = true;
            }
            else
            {
                card_txt_imgpath.Text = m.STYLE_ADDRESS;
                card_cb_lmglayout.SelectedItem = m.MyCard_Image_ImageLayout;
                card_rb_image.Checked = true;
            }
            comboBox_card_border_wdt.SelectedItem = m.BORDER_DASHSTYLE;
            checkBox_card_border.Checked = m.MyCard_Border;
            button7.Enabled = textBox_card_border_clr.Enabled = numericUpDown19.Enabled = comboBox_card_border_wdt.Enabled = m.MyCard_Border;
            textBox_card_border_clr.BackColor = themeColorPickerToolStripSplitButton7.Color = m.BORDER_COLOR;
            numericUpDown19.Value = In_Range(numericUpDown19, m.BORDER_WIDTH);
            card_cb_bordersize.SelectedItem = m.BORDER_WIDTH.ToString();
            (m.LABLE_SHAPE == Lable_Shape.Ellips ? card_rb_elipse : m.LABLE_SHAPE == Lable_Shape.Rounded_Rectangle ? card_rb_rectround : card_rb_rectangle).Checked = true;
            // A change of the radius makes the card a rounded rectangle (its ValueChanged), so it is
            // shown only for a rounded card.
            if (m.LABLE_SHAPE == Lable_Shape.Rounded_Rectangle)
                numericUpDown_Card_Crnr_Radius.Value = In_Range(numericUpDown_Card_Crnr_Radius, m.Card_Corner_radius_Fun);
            card_cb_reqsides.SelectedIndex = Required_no_of_sides == 1 ? 0 : 1;
            // The card's preset, category, size and layout; while loading_card is up, they are only
            // shown.
            bool loading = loading_card;
            loading_card = true;
            card_cb_preset.SelectedItem = MyCard_Preset;
            card_cb_category.SelectedItem = MyCard_Category;
            listBox1.SelectedItem = MyCard_Preset == PRESET.CUSTOM ? null : MyCard_Category_SubType;
            SET_LAYOUT_Radio_Btns(true);
            loading_card = loading;
        }

        internal static decimal In_Range(NumericUpDown n, decimal value)
        {
            return Math.Max(n.Minimum, Math.Min(n.Maximum, value));
        }

        /// <summary>
        /// Shows the data fields of a text's source: "S" the series list and its view button, "E"
        /// the spreadsheet column and row lists, "M" (show false) none. Only a manual text is typed
        /// in the text box.
        /// </summary>
        public void Show_Hide_Text_DS_Field(bool show, string mode)
        {
            label_ds_series.Visible = show;
            Text_cb_series.Visible = Text_btn_view.Visible = show && mode == "S";
            Text_cb_Excel_Col.Visible = Text_cb_Excel_Row.Visible = show && mode == "E";
            Text_textBox.Enabled = !show;
        }

        /// <summary>
        /// The same for a picture's source; a picture from a series or a spreadsheet is not
        /// browsed, taken from the library or the camera.
        /// </summary>
        public void Show_Hide_Image_DS_Field(bool show, string mode)
        {
            label_ds_image_series.Visible = show;
            imageediting_cb_series.Visible = imageediting_btn_view.Visible = show && mode == "S";
            image_cb_excel_col.Visible = image_cb_excel_row.Visible = show && mode == "E";
            UC_colorwheel_pic.UC_colorobj_pic.button_lib.Enabled = UC_colorwheel_pic.UC_colorobj_pic.button_browse.Enabled
                = UC_colorwheel_pic.UC_colorobj_pic.button_camera.Enabled = !show;
        }

        /// <summary>
        /// A dash style chosen while the border width is 0 would not show, so the border width list
        /// of the selected item (the card's when no item is selected) is raised to 1 first; its
        /// change handler stores the width.
        /// </summary>
        public void chk_border_is_zero_change_to_one()
        {
            if (Selected_Control is OrientedTextLabel)
            {
                if (Convert.ToInt32(Text_cb_bordersize.SelectedItem) == 0)
                    Text_cb_bordersize.SelectedItem = "1";
            }
            else if (Selected_Control is T_PicBox)
            {
                if (Convert.ToInt32(imageediting_border_size.SelectedItem) == 0)
                    imageediting_border_size.SelectedItem = "1";
            }
            else if (numericUpDown19.Value == 0)
            {
                numericUpDown19.Value = 1;
                card_cb_bordersize.SelectedItem = "1";
            }
            if (Right_Side_Properties.RHS_Border_Width == 0)
                Right_Side_Properties.RHS_Border_Width = 1;
        }

        /// <summary>
        /// Puts a live-mode field into the item with this ID on the side being filled: the text
        /// (shown only while its tick box is on), or for a photo the picture at the path given
        /// ("remove" or a missing file puts the blank picture). An item new_cntrol_add has just
        /// created is selected, so its properties show.
        /// </summary>
        public void Change_Value(string value, string Prop_Name, bool show_text_value, bool created_new)
        {
            if (Activepanel == null)
                return;
            foreach (Control ctrl in Activepanel.Controls)
            {
                if (ctrl is OrientedTextLabel lbl && lbl.MyControl_IDname == Prop_Name)
                {
                    if (show_text_value)
                        lbl.Text = value;
                    lbl.MyControl_visible = show_text_value;
                    // Keeps the panel's text in step, so its next write-back does not undo this.
                    if (lbl == Right_Side_Properties.RHS_Control)
                        Right_Side_Properties.RHS_Update_Text = lbl.Text;
                }
                else if (ctrl is T_PicBox pic && pic.MyControl_IDname == Prop_Name)
                {
                    if (value == "remove" || !System.IO.File.Exists(value))
                    {
                        pic.Image_Location = blank_def_img_path;
                        pic.GRAPHIC_IMAGE_TEST = Resources.no;
                    }
                    else
                    {
                        pic.Image_Location = value;
                        pic.GRAPHIC_IMAGE_TEST = Image_Processor.SET_IMAGE_DIMENSION(Image.FromFile(value.Replace('\\', '/')));
                    }
                    pic.MyControl_visible = show_text_value;
                }
                else
                {
                    continue;
                }
                if (created_new)
                    pb.SelectControl(ctrl, EventArgs.Empty);
            }
            Activepanel.Invalidate();
        }

        /// <summary>
        /// After undo or redo has rebuilt a side's items, the side itself takes the selection and
        /// the focus, and the panel shows the side's properties again.
        /// </summary>
        public void GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(Mypanel side)
        {
            pb.HideHandles();
            Selected_Control = c = side;
            side.Focus();
            Right_Side_Properties.RHS_Control = new Label();
            Right_Side_Properties.Show_RightSide_Properties(this, side);
        }
    }
}
