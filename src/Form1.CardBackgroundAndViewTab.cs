/*
 * Event handlers of the main designer form for the card background options, the card border menu,
 * the printer-size button and the View tab (grid, rulers, zoom fit and printing). The background
 * and border handlers share one sequence: they write colors, styles, fill pattern or image into
 * Right_Side_Properties, then call UPDATE_VALUES with Activepanel, and the background handlers
 * then call Change_card_bg_flag. Fitting the zoom to the window works through FIT_TO_WINDOW, which
 * steps the zoom combo index, and Calculate_New_Size_Acc_Zoom, which scales sizes; the two share
 * the old_size and Currrnt_Zoom_Value fields. Do_Normalize_My_Panels builds unzoomed copies of
 * both sides for print and export, and Do_Null_My_Normalize_Panels disposes them. Most handlers
 * catch exceptions and pass the message to mainobj.Message_Box_Log.
 */
namespace Project_ID_Card_Part1
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Drawing.Text;
    using System.IO;
    using System.IO.Ports;
    using System.Management;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using BarcodeLib;
    using CtrlCloneTst;
    using FSize = System.Drawing.Size; 
    public partial class Form1 : Form
    {

        #region  Card_Controls_Events

        /// <summary>
        /// Picks the gradient end color. GET_Color is given the swatch's current color and its
        /// result becomes the new swatch color and BackColor2. BackColor1 is taken from the
        /// start-color swatch, so both gradient ends are set together.
        /// </summary>
        private void card_btn_endcolor_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Switching to GRADIENT here means that choosing an end color also turns the card
                // fill into a gradient, whatever pattern was active before.
                Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.GRADIENT;
                this.card_txt_endcolor.BackColor = Right_Side_Properties.GET_Color(this.card_txt_endcolor.BackColor);
                Right_Side_Properties.RHS_Update_BackColor2 = this.card_txt_endcolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor1 = card_txt_startcolor.BackColor;
                // The gradient direction is passed as the selected item's text in
                // RHS_MyCard_Style; Convert.ToString turns a null selection into an empty string.
                Right_Side_Properties.RHS_MyCard_Style = Convert.ToString(this.card_nm_gradientmode.SelectedItem);
                // UPDATE_VALUES is called only after the fill pattern, both colors and the style
                // are assigned, so the active side receives one consistent set.
                Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
                Change_card_bg_flag();
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// Sets the first color of the hatch fill. The pattern becomes STYLE, the picked color is
        /// stored as BackColor1 and the back-color swatch supplies BackColor2, with the hatch name
        /// taken as the selected item's text.
        /// </summary>
        private void card_btn_pencolor_Click(object sender, System.EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.STYLE;
                this.card_txt_pencolor.BackColor = Right_Side_Properties.GET_Color(this.card_txt_pencolor.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = this.card_txt_pencolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = card_txt_backcolor.BackColor;
                Right_Side_Properties.RHS_MyCard_Style = Convert.ToString(this.card_cb_hatchstyle.SelectedItem);
                Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
                Change_card_bg_flag();
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// Mirror of the pen-color handler: the picked color becomes BackColor2 and the pen swatch
        /// supplies BackColor1, so the two hatch colors keep the same slots whichever button is
        /// used.
        /// </summary>
        private void card_btn_backcolor_Click(object sender, System.EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.STYLE;
                this.card_txt_backcolor.BackColor = Right_Side_Properties.GET_Color(this.card_txt_backcolor.BackColor);
                Right_Side_Properties.RHS_Update_BackColor2 = this.card_txt_backcolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor1 = this.card_txt_pencolor.BackColor;
                Right_Side_Properties.RHS_MyCard_Style = Convert.ToString(this.card_cb_hatchstyle.SelectedItem);
                Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
                Change_card_bg_flag();
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// Only the style changes here; the fill pattern and colors keep whatever the last color
        /// button set.
        /// </summary>
        private void card_cb_hatchstyle_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {

                // Unlike the color buttons, which pass the item text, this stores the selected
                // index as text, so index 3 becomes "3" and a cleared selection gives "-1".
                Right_Side_Properties.RHS_MyCard_Style = this.card_cb_hatchstyle.SelectedIndex.ToString();
                Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
                Change_card_bg_flag();
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// This handler applies nothing; the gradient direction takes effect the next time
        /// card_btn_endcolor_Click reads card_nm_gradientmode.
        /// </summary>
        private void card_nm_gradientmode_SelectedItemChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Loads a background image chosen from disk. The image is opened before any state is
        /// touched, so an unreadable file ends in the inner catch with the "Invalid image file."
        /// message and leaves the current background settings as they were.
        /// </summary>
        private void card_btn_browse_Click(object sender, System.EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = "Select Image";
                ofd.Filter = mainobj.image_file_ext_filter;

                // Any dialog result other than Cancel counts as a choice.
                if (ofd.ShowDialog() != DialogResult.Cancel)
                {
                    try
                    {
                        // Backslashes become forward slashes before loading; Image.FromFile keeps
                        // the file open until the image is disposed further down.
                        System.Drawing.Image write_file = System.Drawing.Image.FromFile(ofd.FileName.Replace('\\', '/'));
                        // The color wheel's image processing is reset before the new path and
                        // image are stored.
                        Reset_Backgroundsetting();
                        this.card_txt_imgpath.Text = ofd.FileName;
                        // The layout returns to the first entry for every new image. When the
                        // index actually changes, SelectedIndexChanged runs at once, and because
                        // the path was written on the line above, its non-empty-path test passes.
                        this.card_cb_lmglayout.SelectedIndex = 0;
                        Right_Side_Properties.RHS_MyCard_Style = this.card_txt_imgpath.Text;
                        // For an image fill RHS_MyCard_Style holds the file path, and
                        // RHS_Mycard_Image takes the image as returned by SET_IMAGE_DIMENSION.
                        Right_Side_Properties.RHS_Mycard_Image = Image_Processor.SET_IMAGE_DIMENSION(write_file);
                        Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
                        Activepanel.Invalidate();
                        // The color wheel control receives the same path, and
                        // Function_not_loaded_from_button_click is set to true.
                        UC_colorwheel.UC_colorobj.textBox1.Text = card_txt_imgpath.Text;
                        UC_colorwheel.UC_colorobj.Function_not_loaded_from_button_click = true;
                        // write_file is disposed only after SET_IMAGE_DIMENSION and UPDATE_VALUES
                        // have run; disposing also releases the file handle that Image.FromFile
                        // took.
                        write_file.Dispose(); write_file = null;
                        UC_colorwheel.UC_colorobj.panel1.Enabled = true;
                    }
                    catch (System.Exception err)
                    {
                        mainobj.Message_Box_Log(err.Message);                        
                        Message_Box_Show("Invalid image file.");
                    }
                }
                ofd.Dispose(); ofd = null;
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }


        /// <summary>
        /// Reuses the drawing-tools background button handler, so both buttons behave identically.
        /// </summary>
        private void card_btn_slectlibrary_Click(object sender, System.EventArgs e)
        {
            this.DTool_tsbtn_background_Click(sender, e);
        }

        /// <summary>
        /// Both card sides lead to the same color-wheel reset; for any other MyCard_Active_Side
        /// value nothing happens.
        /// </summary>
        public void Reset_Backgroundsetting()
        {
            try
            {
                
                if (this.MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    UC_colorwheel.UC_colorobj.reset_image_processing();
                }
                if (this.MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                {
                    UC_colorwheel.UC_colorobj.reset_image_processing();
                }
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// Applies a new layout to the background image only when there is a selection and a
        /// non-empty image path; with no path the change is ignored.
        /// </summary>
        private void card_cb_lmglayout_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.card_cb_lmglayout.SelectedIndex != -1 && this.card_txt_imgpath.Text.Length > 0)
                {
                    // The combo items must be Mycard_BG_Image_Style values; any other item type
                    // makes the cast throw, and the error is caught and logged.
                    Right_Side_Properties.RHS_Mycard_ImageStyle = (Mycard_BG_Image_Style)this.card_cb_lmglayout.SelectedItem;
                    Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
                    // update_card_background_image runs after UPDATE_VALUES has applied the new
                    // layout to the active panel.
                    UC_colorwheel.UC_colorobj.update_card_background_image();
                    Change_card_bg_flag();

                }
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// Image-fill radio button. While loading_card is true it only sets the enabled state of
        /// the controls for image mode and then returns, whatever Checked is, without writing any
        /// property.
        /// </summary>
        private void card_rb_image_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (loading_card == true)
                {
                    this.card_nm_gradientmode.Enabled = false;
                    this.card_cb_hatchstyle.Enabled = false;
                    this.card_btn_backcolor.Enabled = false;
                    this.card_btn_browse.Enabled = true;
                    this.card_btn_endcolor.Enabled = false;
                    this.card_btn_pencolor.Enabled = false;
                    this.card_btn_slectlibrary.Enabled = true;
                    this.card_cb_lmglayout.Enabled = true;
                    this.card_btn_startcolor.Enabled = false;
                    this.card_btn_solidcolor.Enabled = false;
                    this.card_txt_solidcolor.Enabled = false;
                    this.card_txt_startcolor.Enabled = false;
                    this.card_txt_endcolor.Enabled = false;
                    this.card_txt_pencolor.Enabled = false;
                    this.card_txt_backcolor.Enabled = false;
                    return;
                }
                else
                {
                    // Outside loading, only the checked transition does any work; unchecking
                    // leaves everything unchanged in this handler.
                    if (this.card_rb_image.Checked)
                    {
                        this.card_txt_solidcolor.Enabled = false;
                        this.card_txt_startcolor.Enabled = false;
                        this.card_txt_endcolor.Enabled = false;
                        this.card_txt_pencolor.Enabled = false;
                        this.card_txt_backcolor.Enabled = false;
                        this.card_nm_gradientmode.Enabled = false;
                        this.card_cb_hatchstyle.Enabled = false;
                        this.card_btn_backcolor.Enabled = false;
                        this.card_btn_browse.Enabled = true;
                        this.card_btn_endcolor.Enabled = false;
                        this.card_btn_pencolor.Enabled = false;
                        this.card_btn_slectlibrary.Enabled = true;
                        this.card_cb_lmglayout.Enabled = true;
                        this.card_btn_startcolor.Enabled = false;
                        this.card_btn_solidcolor.Enabled = false;
                        // The cast below needs a layout, so the first entry is chosen when none is
                        // selected; on an empty combo this line throws and the handler logs the
                        // error.
                        if (card_cb_lmglayout.SelectedIndex == -1)
                            card_cb_lmglayout.SelectedIndex = 0;
                        Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.IMAGE;
                        // The path and layout are stored even when the text box is empty or the
                        // file is gone; the image itself is reloaded only when the trimmed path
                        // names an existing file.
                        Right_Side_Properties.RHS_MyCard_Style = this.card_txt_imgpath.Text.Trim();
                        Right_Side_Properties.RHS_Mycard_ImageStyle = (Mycard_BG_Image_Style)this.card_cb_lmglayout.SelectedItem;
                        if (card_txt_imgpath.Text.Trim().Length > 0 && File.Exists(card_txt_imgpath.Text.Trim()))
                        {
                            UC_colorwheel.UC_colorobj.panel1.Enabled = true;
                            Right_Side_Properties.RHS_Mycard_Image = Image_Processor.SET_IMAGE_DIMENSION(System.Drawing.Image.FromFile(card_txt_imgpath.Text.Replace('\\', '/')));
                        }
                        Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
                        Change_card_bg_flag();

                    }
                }
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        private void card_cb_bordersize_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Solid border. Each of the five border-style items follows the same steps:
        /// chk_border_is_zero_change_to_one runs first, then the border is switched on with its
        /// dash style and the color currently on themeColorPickerToolStripSplitButton7, and
        /// UPDATE_VALUES applies it.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.chk_border_is_zero_change_to_one();
                Right_Side_Properties.RHS_Have_Border = true;
                Right_Side_Properties.RHS_Border_Style = DashStyle.Solid;
                Right_Side_Properties.RHS_Border_Color = this.themeColorPickerToolStripSplitButton7.Color;
                Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// Dash border; same steps as the solid item.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.chk_border_is_zero_change_to_one();
                Right_Side_Properties.RHS_Have_Border = true;
                Right_Side_Properties.RHS_Border_Style = DashStyle.Dash;
                Right_Side_Properties.RHS_Border_Color = this.themeColorPickerToolStripSplitButton7.Color;
                Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// Dot border; same steps as the solid item.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.chk_border_is_zero_change_to_one();
                Right_Side_Properties.RHS_Have_Border = true;
                Right_Side_Properties.RHS_Border_Style = DashStyle.Dot;
                Right_Side_Properties.RHS_Border_Color = this.themeColorPickerToolStripSplitButton7.Color;
                Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// Dash-dot border; same steps as the solid item.
        /// </summary>
        private void toolStripMenuItem29_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.chk_border_is_zero_change_to_one();
                Right_Side_Properties.RHS_Have_Border = true;
                Right_Side_Properties.RHS_Border_Style = DashStyle.DashDot;
                Right_Side_Properties.RHS_Border_Color = this.themeColorPickerToolStripSplitButton7.Color;
                Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// Dash-dot-dot border; same steps as the solid item.
        /// </summary>
        private void toolStripMenuItem30_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.chk_border_is_zero_change_to_one();
                Right_Side_Properties.RHS_Have_Border = true;
                Right_Side_Properties.RHS_Border_Style = DashStyle.DashDotDot;
                Right_Side_Properties.RHS_Border_Color = this.themeColorPickerToolStripSplitButton7.Color;
                Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
            }

            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// Removes the border: Have_Border is set to false and the width to 0, and the size combo
        /// is set to the item "0" to match. This handler has no try/catch, so an exception from
        /// UPDATE_VALUES reaches the caller.
        /// </summary>
        private void toolStripMenuItem31_Click(object sender, System.EventArgs e)
        {
            Right_Side_Properties.RHS_Have_Border = false;
            Right_Side_Properties.RHS_Border_Width = 0;
            this.card_cb_bordersize.SelectedItem = "0";
            Right_Side_Properties.UPDATE_VALUES(this.Activepanel);
        }

        /// <summary>
        /// Both events of this split button set color_pic_for_control to 6, so later color handling
        /// sees the same code whichever part of the button is used.
        /// </summary>
        private void themeColorPickerToolStripSplitButton7_Click(object sender, System.EventArgs e)
        {
            this.color_pic_for_control = 6;

        }

        private void themeColorPickerToolStripSplitButton7_ButtonClick(object sender, System.EventArgs e)
        {
            this.color_pic_for_control = 6;
        }

        /// <summary>
        /// Sizes the card to the size returned by GetSize.Get_Printer_Size, converted into the unit
        /// chosen in pv_cb_sizein, and then applies it through card_btn_apply_Click.
        /// </summary>
        private void card_btn_sizeprinter_Click(object sender, System.EventArgs e)
        {
            try
            {
                SizeF size = GetSize.Get_Printer_Size();
                // A zero width or height ends the handler silently, with no size change and no
                // message.
                if (size.Height != 0 && size.Width != 0)
                {
                    // The limits are checked against the raw printer values, before any unit
                    // conversion; a size over either limit only shows the card-limit message.
                    if (size.Height <= MyCard_Height_Limit && size.Width <= MyCard_Width_Limit)
                    {
                        // The raw values are treated as 96 per inch: index 0 gives millimetres
                        // (÷96×25.4), index 1 centimetres (÷96×2.54) and index 2 inches (÷96). A
                        // width of 324 becomes 85.725 mm, 8.5725 cm or 3.375 in, and each result
                        // then passes through the min/max check.
                        if (this.pv_cb_sizein.SelectedIndex == 0)
                        {
                            this.card_nm_width.Value = this.Check_min_max_card_width((decimal)(size.Width / 96.0F * 25.4));
                            this.card_nm_height.Value = this.Check_min_max_card_heigt((decimal)(size.Height / 96.0F * 25.4));
                        }
                        else if (this.pv_cb_sizein.SelectedIndex == 1)
                        {
                            this.card_nm_width.Value = this.Check_min_max_card_width((decimal)(size.Width / 96.0F * 2.54));
                            this.card_nm_height.Value = this.Check_min_max_card_heigt((decimal)(size.Height / 96.0F * 2.54));
                        }
                        else if (this.pv_cb_sizein.SelectedIndex == 2)
                        {
                            this.card_nm_width.Value = this.Check_min_max_card_width((decimal)(size.Width / 96.0F));
                            this.card_nm_height.Value = this.Check_min_max_card_heigt((decimal)(size.Height / 96.0F));
                        }
                        // Apply runs even when pv_cb_sizein has some other index; in that case the
                        // width and height boxes keep their old values.
                        this.card_btn_apply_Click(sender, e);
                    }
                    else
                    {
                        this.Show_CardLimit_Message();
                    }
                }
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }


        /// <summary>
        /// Gives each listed combo box a default when it has no selection: index 0 for most, the
        /// form's own font name for Text_cb_font and index 5 for the font size. One catch covers
        /// the whole method, so if an assignment throws (for example index 5 on a list of fewer
        /// than six items), the remaining defaults are skipped.
        /// </summary>
        public void default_selection()
        {
            try
            {
                if (this.Drawtools_cb_borderstyle.SelectedIndex == -1)
                {
                    this.Drawtools_cb_borderstyle.SelectedIndex = 0;
                }
                if (this.Drawtools_cb_fillstyle.SelectedIndex == -1)
                {
                    this.Drawtools_cb_fillstyle.SelectedIndex = 0;
                }
                if (this.comboBox6.SelectedIndex == -1)
                {
                    this.comboBox6.SelectedIndex = 0;
                }
                if (this.comboBox7.SelectedIndex == -1)
                {
                    this.comboBox7.SelectedIndex = 0;
                }
                if (this.comboBox10.SelectedIndex == -1)
                {
                    this.comboBox10.SelectedIndex = 0;
                }
                if (this.comboBox11.SelectedIndex == -1)
                {
                    this.comboBox11.SelectedIndex = 0;
                }



                if (this.Text_cb_font.SelectedIndex == -1)
                {
                    Text_cb_font.SelectedItem = this.Font.Name;
                }
                if (this.Text_cb_fontsize.SelectedIndex == -1)
                {
                    this.Text_cb_fontsize.SelectedIndex = 5;
                }

                // The series combo and view button are disabled only when the data source had no
                // selection; an existing selection leaves them as they are. The image-editing
                // source below follows the same rule.
                if (this.Text_cb_datasource.SelectedIndex == -1)
                {
                    this.Text_cb_datasource.SelectedIndex = 0;
                    this.Text_cb_series.Enabled = false;
                    this.Text_btn_view.Enabled = false;
                }
                if (this.imageediting_cb_selectsource.SelectedIndex == -1)
                {
                    this.imageediting_cb_selectsource.SelectedIndex = 0;
                    this.imageediting_cb_series.Enabled = false;
                    this.imageediting_btn_view.Enabled = false;
                }

            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        #endregion

        #region Drawingtools_Events
        #region  Drawingtools_Events

        /// <summary>
        /// Both events of the symbol color picker set color_pic_for_control to the same value 7,
        /// just as both border-picker events set 6.
        /// </summary>
        private void themeColorPickerToolStripSplitButton_symbols_outline_ButtonClick(object sender, System.EventArgs e)
        {
            this.color_pic_for_control = 7;

        }

        private void themeColorPickerToolStripSplitButton_symbol_color_Click(object sender, System.EventArgs e)
        {
            this.color_pic_for_control = 7;
        }

        #endregion
        #endregion

        #region View_Tab_Events
        #region  View_Tab_Events

        /// <summary>
        /// The grid is set only on the active side's panel, canvas for side 1 and side2 for side 2,
        /// and only that panel is repainted. The other side keeps its grid setting until it is
        /// active and the box changes again.
        /// </summary>
        private void View__chb_gridline_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    if (this.View__chb_gridline.Checked)
                    {
                        this.canvas.GRID = true;
                    }
                    else
                    {
                        this.canvas.GRID = false;
                    }
                    this.canvas.Invalidate();
                }

                if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                {
                    if (this.View__chb_gridline.Checked)
                    {
                        this.side2.GRID = true;
                    }
                    else
                    {
                        this.side2.GRID = false;
                    }
                    this.side2.Invalidate();
                }
                //right side
                if (this.View__chb_gridline.Checked)
                {

                    // The toolbar state follows the check box for either side: SkyBlue when the
                    // grid is on, and the switch-cards button's back color when it is off.
                    toolStrip_GRID.BackColor = Color.SkyBlue;
                    toolStripMenuItem_view_gridlines.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                }
                else
                {
                    toolStrip_GRID.BackColor = toolStripButton_switch_cards.BackColor;
                    toolStripMenuItem_view_gridlines.DisplayStyle = ToolStripItemDisplayStyle.Text;
                }

            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// Runs FIT_TO_WINDOW twice. Each pass sets old_size from the canvas as it is at that
        /// moment, so the second pass starts from whatever size the first pass left. The panel13
        /// resize handler and a layout pass run afterwards.
        /// </summary>
        private void View_tsbtn_fittosize_Click(object sender, System.EventArgs e)
        {
            try
            {
                FIT_TO_WINDOW();
                FIT_TO_WINDOW();
                panel13_SizeChanged(sender, e);
                panel_card_design.PerformLayout();
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// Scales old_size from the zoom in Currrnt_Zoom_Value to the zoom of the item at
        /// zoom_index, then stores both, so successive calls chain. Example: old_size 200x300 at
        /// "100%" and item "150%" give 300x450; old_size becomes 300x450 and Currrnt_Zoom_Value
        /// becomes "150%". Results are truncated to int.
        /// </summary>
        public Size Calculate_New_Size_Acc_Zoom(int zoom_index)
        {
            Size new_size = old_size;
            // A negative index, or one past the end of the list, returns old_size unchanged and
            // leaves both fields alone.
            if (zoom_index < 0)
            {
                return new_size;
            }
            if (zoom_index < View_toolstrip_combobox.Items.Count)
            {
                try
                {
                    string curnt_index_value = View_toolstrip_combobox.Items[zoom_index].ToString();
                    string curent_percentage = curnt_index_value.Trim(new char[] { '%' });
                    Convert.ToInt32(oldZoomIndex.Trim(new char[] { '%' }).ToString());
                    // The '%' is trimmed from both ends of each text before float.Parse. A text
                    // that still does not parse throws; the catch logs it, and old_size is
                    // returned with the fields unchanged.
                    int new_width = (int)(old_size.Width * float.Parse(curent_percentage) / float.Parse(Currrnt_Zoom_Value.Trim(new char[] { '%' })));
                    new_size = new Size(new_width, (int)(old_size.Height * float.Parse(curent_percentage) / (float.Parse(Currrnt_Zoom_Value.Trim(new char[] { '%' })))));
                    // These two assignments are what let FIT_TO_WINDOW call this method
                    // repeatedly: each call scales from the previous result, not from the original
                    // canvas.
                    Currrnt_Zoom_Value = curnt_index_value;
                    old_size = new_size; 
                }
                catch (Exception er)
                {
                    mainobj.Message_Box_Log(er.Message);
                }
            }
            return new_size;
        }

        /// <summary>
        /// Chooses a zoom entry that fits the card into panel_card_design. It steps the zoom combo
        /// index from its current value, scales through Calculate_New_Size_Acc_Zoom, and sets
        /// SelectedIndex once at the end. The loops treat a lower index as a larger zoom: they step
        /// down while the card plus a 10-pixel border still leaves 100 pixels spare, and step up
        /// while it does not fit. If the bordered size exactly equals the limit in the dimension
        /// checked first, no branch runs and the zoom stays.
        /// </summary>
        public void FIT_TO_WINDOW()
        {
            try
            {
                // With no canvas there is nothing to measure, so the method returns before
                // touching the panel or the zoom.
                if(canvas==null)
                    return;
                if (!panel_card_design.Visible)
                    panel_card_design.Visible = true;
                                
                // The search starts from the entry currently selected. With nothing selected it
                // starts at -1, which the growing loops never leave and the shrinking loops first
                // raise to 0.
                int index = View_toolstrip_combobox.SelectedIndex;
                old_size = canvas.Size;
                // Calculate_New_Size_Acc_Zoom advances Currrnt_Zoom_Value on every trial step, so
                // the starting value is kept here and written back just before SelectedIndex is
                // set.
                string fixedSelectedIndex = Currrnt_Zoom_Value;             
                int spce = 100;
                int border = 10;
                int width_allowed = this.panel_card_design.Width;
                // In the Template and Wizard start modes, when the data grid is visible,
                // panel_rite's width is taken off the space available for the card's width.
                if (MyCard_StartPage_Option == StartPage_Option.Template || MyCard_StartPage_Option == StartPage_Option.Wizard)
                {
                    if (dataGridView_Card_Data.Visible)
                    {
                        width_allowed = this.panel_card_design.Width - this.panel_rite.Width;
                    }
                }
                // A card taller than it is wide is fitted by height first and then checked against
                // width; a wide or square card takes width first and height second.
                if (canvas.Height > canvas.Width)
                {
                    int newWidth = canvas.Width; ;
                    int newHeight = canvas.Height;
                    newWidth = newWidth + border;
                    newHeight = newHeight + border;
                    // Example: a 300x500 canvas at 100% gives 310x510. In an 800-high panel 510 <
                    // 800, so the card may grow. Since 510 + 100 < 800, the index drops by one; if
                    // that item is 150%, the height becomes 750 + 10 = 760, 860 is not below 800,
                    // and growth stops at that index.
                    if (newHeight < this.panel_card_design.Height)
                    {
                        fit_to_win_flag = true;
                        while (newHeight + spce < this.panel_card_design.Height && index > 0)
                        {
                            --index;
                            // The index > 0 test stops growth at the first entry. In the loops
                            // that step upward, the break can leave the index past the end, and
                            // the resulting SelectedIndex exception is swallowed by the catch
                            // below, so the zoom stays as it was.
                            if (index < 0 || index >= View_toolstrip_combobox.Items.Count)
                                break;
                            Size new_size = Calculate_New_Size_Acc_Zoom(index);
                            newWidth = new_size.Width;
                            newHeight = new_size.Height;
                            newWidth = newWidth + border;
                            newHeight = newHeight + border;
                        }
                        // If growing made the card wider than width_allowed, the index steps back
                        // up until 100 pixels are spare or the list ends.
                        if (newWidth > width_allowed)
                        {
                            while (newWidth + spce > width_allowed)
                            {
                                ++index;
                                if (index < 0 || index >= View_toolstrip_combobox.Items.Count)
                                    break;
                                Size new_size = Calculate_New_Size_Acc_Zoom(index);
                                newWidth = new_size.Width;
                                newHeight = new_size.Height;
                                newWidth = newWidth + border;
                                newHeight = newHeight + border;
                            }
                        }
                        // fit_to_win_flag is true only while the trial steps run and is cleared
                        // before SelectedIndex is set, so the index change happens with the flag
                        // false.
                        fit_to_win_flag = false;
                        Currrnt_Zoom_Value = fixedSelectedIndex;
                        View_toolstrip_combobox.SelectedIndex = index;
                        return;
                    }
                    else if (newHeight > this.panel_card_design.Height)
                    {
                        fit_to_win_flag = true;
                        // The card is too tall: the index steps up toward a 100-pixel margin, but
                        // the loop stops as soon as the bordered height is merely below the panel
                        // height.
                        while (newHeight +spce > this.panel_card_design.Height)
                        {
                            ++index;
                            if (index < 0 || index >= View_toolstrip_combobox.Items.Count)
                                break;
                            Size new_size = Calculate_New_Size_Acc_Zoom(index);
                            newWidth = new_size.Width;
                            newHeight = new_size.Height;
                            newWidth = newWidth + border;
                            newHeight = newHeight + border;
                            if (newHeight < this.panel_card_design.Height)
                                break;
                        }
                        fit_to_win_flag = false;
                        Currrnt_Zoom_Value = fixedSelectedIndex;
                        View_toolstrip_combobox.SelectedIndex = index;
                        return;
                    }
                }
                else
                {
                    int newWidth = canvas.Width; ;
                    int newHeight = canvas.Height;
                    newWidth = newWidth + border;
                    newHeight = newHeight + border;
                    // Wide or square card: the same grow-then-check scheme as the tall case, with
                    // width_allowed as the first limit and the panel height as the second.
                    if (newWidth < width_allowed)
                    {
                        fit_to_win_flag = true;
                        while (newWidth + spce < width_allowed && index > 0)
                        {
                            --index;
                            if (index < 0 || index >= View_toolstrip_combobox.Items.Count)
                                break;
                            Size new_size = Calculate_New_Size_Acc_Zoom(index);
                            newWidth = new_size.Width;
                            newHeight = new_size.Height;
                            newWidth = newWidth + border;
                            newHeight = newHeight + border;
                        }
                        if (newHeight > panel_card_design.Height)
                        {
                            while (newHeight + spce > panel_card_design.Height)
                            {
                                ++index;
                                if (index < 0 || index >= View_toolstrip_combobox.Items.Count)
                                    break;
                                Size new_size = Calculate_New_Size_Acc_Zoom(index);
                                newWidth = new_size.Width;
                                newHeight = new_size.Height;
                                newWidth = newWidth + border;
                                newHeight = newHeight + border;
                            }
                        }
                        fit_to_win_flag = false;
                        Currrnt_Zoom_Value = fixedSelectedIndex;
                        View_toolstrip_combobox.SelectedIndex = index;
                        return;
                    }
                    else if (newWidth > width_allowed)
                    {
                        fit_to_win_flag = true;
                        // Too wide: the index steps up until the bordered width is below the full
                        // panel_card_design.Width, which can stop before a 100-pixel margin
                        // against width_allowed is reached.
                        while (newWidth + spce > width_allowed)
                        {
                            ++index;
                            if (index < 0 || index >= View_toolstrip_combobox.Items.Count)
                                break;
                            Size new_size = Calculate_New_Size_Acc_Zoom(index);
                            newWidth = new_size.Width;
                            newHeight = new_size.Height;
                            newWidth = newWidth + border;
                            newHeight = newHeight + border;
                            if (newWidth < panel_card_design.Width)
                                break;
                        }
                        fit_to_win_flag = false;
                        Currrnt_Zoom_Value = fixedSelectedIndex;
                        View_toolstrip_combobox.SelectedIndex = index;
                        return;
                    }
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The check box shows or hides both ruler controls together with panel_top, panel_left and
        /// panel_right, and the ruler menu item shows its image only while the rulers are on.
        /// </summary>
        private void View_chb_rulers_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.View_chb_rulers.Checked)
            {
                this.rulerControl_h_Wdt.Visible = true;
                this.rulerControl_V_Hgt.Visible = true;
                this.panel_top.Visible = true;
                this.panel_left.Visible = true;
                panel_right.Visible = true;
                this.toolStripMenuItem_view_ruler.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            else
            {
                this.rulerControl_h_Wdt.Visible = false;
                this.rulerControl_V_Hgt.Visible = false;
                this.panel_top.Visible = false;
                this.panel_left.Visible = false;
                panel_right.Visible = false;
                this.toolStripMenuItem_view_ruler.DisplayStyle = ToolStripItemDisplayStyle.Text;

            }
        }

        /// <summary>
        /// Shows the front side through the toolbar handler and then runs view_buton_bk_image; the
        /// back-side button below does the same for the back.
        /// </summary>
        private void ribbonButton_frontside_Click(object sender, System.EventArgs e)
        {
            toolStripButton_Front_Side_Click(sender, e);
            view_buton_bk_image();
        }

        private void ribbonButton_backside_Click(object sender, System.EventArgs e)
        {
            toolStripButton_Back_Side_Click(sender, e);
            view_buton_bk_image();
        }

        /// <summary>
        /// The sides are prepared and the data source check runs before the print view opens, and
        /// the view receives this form and mainobj. ShowDialog blocks until the print view closes,
        /// after which it is disposed.
        /// </summary>
        private void View_rbtn_print_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                Check_Dataset_OR_Excel_is_Used();
                Project_ID_Card_Part1.Forms.Print.Print_View fmm = new Project_ID_Card_Part1.Forms.Print.Print_View(this,mainobj);
                fmm.ShowDialog();
                fmm.Dispose();fmm = null;
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// Builds unzoomed copies of both sides for printing and export. Each side is cloned at the
        /// card's own size times Value percent, and each child at its bounds at Value percent. For
        /// example, a child at X = 150 with the zoom at 150% and Value 100 lands at X = 100. The
        /// copies have GRID off.
        /// </summary>
        public void Do_Normalize_My_Panels(float Value = 100)
        {
            //First Side

            try
            {
                // Currrnt_Zoom_Value must parse as a number once '%' is trimmed; otherwise the
                // catch logs the error before any side is cloned.
                float old_zoom = float.Parse(Currrnt_Zoom_Value.Trim(new char[] { '%' }));
                Label lbl;
                Control ct;
                if (this.canvas != null)
                {
                    // The clone's GRID, visibility, zoom value and size are set here. Its size
                    // comes from Final_IDcard_Width and Final_IDcard_Height rather than from the
                    // zoomed canvas, so a 320x200 card with Value 50 gives 160x100.
                    _Normalize_panel_1 = (Mypanel)ControlFactory.CloneCtrl(this.canvas);
                    _Normalize_panel_1.GRID = false;
                    _Normalize_panel_1.Visible = true;
                    _Normalize_panel_1.Curnt_ZoomValue_For_Mypanel = (int)Value;
                    _Normalize_panel_1.Size = new Size((int)(Final_IDcard_Width * Value / 100), (int)(Final_IDcard_Height * Value / 100));
                    int countControls = this.canvas.Controls.Count;
                    OrientedTextLabel symbol_label;
                    T_PicBox f;
                    foreach (Control c in this.canvas.Controls)
                    {
                        // The exact-type test skips only plain Label children; a class derived
                        // from Label does not match it and goes on to the branches below.
                        if (c.GetType() != typeof(Label))
                        {                            
                            ct = ControlFactory.CloneCtrl(c);
                            // Item_Bounds_At_Zoom gives each clone its bounds at Value percent,
                            // independent of the current screen zoom.
                            ct.Bounds = this.canvas.Item_Bounds_At_Zoom(c, Value);
                            
                            if (c.GetType() == typeof(OrientedTextLabel))
                            {
                                symbol_label = (OrientedTextLabel)c;
                                // A visible symbol label is always copied. A hidden one is copied
                                // only in single live, group live or Excel mode, and only when its
                                // MyControl_IDname contains "label" or "field", compared
                                // case-sensitively. The Excel test reads mainobj's start option,
                                // while the live tests read this form's.
                                if (symbol_label.MyControl_visible)
                                {
                                    _Normalize_panel_1.Controls.Add(ct);
                                }
                                else if (MyCard_StartPage_Option == StartPage_Option.SingleLiveMode
                                    || MyCard_StartPage_Option == StartPage_Option.GroupLiveMode
                                    || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                                {
                                    if (symbol_label.MyControl_IDname.Contains("label")
                                        || symbol_label.MyControl_IDname.Contains("field"))
                                    {
                                        _Normalize_panel_1.Controls.Add(ct);
                                    }
                                }
                            }
                            else if (c.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                            {
                                // A visible picture box is always copied; a hidden one is copied
                                // only in those same modes, and only when its MyControl_IDname
                                // contains "_Photo".
                                f = (T_PicBox)c;
                                if (f.MyControl_visible)
                                {
                                    _Normalize_panel_1.Controls.Add(ct);
                                }
                                else if (MyCard_StartPage_Option == StartPage_Option.SingleLiveMode
                                    || MyCard_StartPage_Option == StartPage_Option.GroupLiveMode
                                    || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                                {
                                    if (f.MyControl_IDname.Contains("_Photo"))
                                    {
                                        _Normalize_panel_1.Controls.Add(ct);
                                    }
                                }
                            
                            }
                            else
                            {
                                // Every other child type is copied regardless of its visibility.
                                _Normalize_panel_1.Controls.Add(ct);
                            }
                        }
                    }
                    _Normalize_panel_1.Invalidate();
                }
                //Second Side
                if (Required_no_of_sides == 2)
                {
                    if (this.side2 != null)
                    {
                        // Side two is cloned the same way as side one, but only when two sides are
                        // required and side2 exists.
                        _Normalize_panel_2 = (Mypanel)ControlFactory.CloneCtrl(this.side2);
                        _Normalize_panel_2.GRID = false;
                        _Normalize_panel_2.Visible = true;
                        _Normalize_panel_2.Curnt_ZoomValue_For_Mypanel = (int)Value;
                        _Normalize_panel_2.Size = new Size((int)(Final_IDcard_Width * Value / 100), (int)(Final_IDcard_Height * Value / 100));
                        int countControls = this.side2.Controls.Count;
                        OrientedTextLabel symbol_label;
                        T_PicBox f;
                        foreach (Control c in this.side2.Controls)
                        {
                            if (c.GetType() != typeof(Label))
                            {
                                ct = ControlFactory.CloneCtrl(c);
                                ct.Bounds = this.side2.Item_Bounds_At_Zoom(c, Value);

                                if (c.GetType() == typeof(OrientedTextLabel))
                                {
                                    symbol_label = (OrientedTextLabel)c;
                                    if (symbol_label.MyControl_visible)
                                    {
                                        _Normalize_panel_2.Controls.Add(ct);
                                    }
                                    else if (MyCard_StartPage_Option == StartPage_Option.SingleLiveMode
                                        || MyCard_StartPage_Option == StartPage_Option.GroupLiveMode
                                        || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                                    {
                                        if (symbol_label.MyControl_IDname.Contains("label")
                                            || symbol_label.MyControl_IDname.Contains("field"))
                                        {
                                            _Normalize_panel_2.Controls.Add(ct);
                                        }
                                    }
                                }
                                else if (c.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                                {
                                    f = (T_PicBox)c;
                                    if (f.MyControl_visible)
                                    {
                                        _Normalize_panel_2.Controls.Add(ct);
                                    }
                                    else if (MyCard_StartPage_Option == StartPage_Option.SingleLiveMode
                                        || MyCard_StartPage_Option == StartPage_Option.GroupLiveMode
                                        || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                                    {
                                        if (f.MyControl_IDname.Contains("_Photo"))
                                        {
                                            _Normalize_panel_2.Controls.Add(ct);
                                        }
                                    }
                                }
                                else
                                {
                                    _Normalize_panel_2.Controls.Add(ct);
                                }
                            }
                        }
                        _Normalize_panel_2.Invalidate();
                    }
                    // Normalize_panel_2 is assigned here for two-sided cards, while
                    // Normalize_panel_1 is assigned last, after both sides are built.
                    Normalize_panel_2 = _Normalize_panel_2;
                }
                else
                {
                    // For a one-sided card an empty Mypanel named "side2" is created, so
                    // Normalize_panel_2 refers to a panel even when there is no back side.
                    _Normalize_panel_2 = new Mypanel();
                    _Normalize_panel_2.Name = "side2";
                    Normalize_panel_2 = _Normalize_panel_2;
                }
                //update changes
                Normalize_panel_1 = _Normalize_panel_1;
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <summary>
        /// Disposes both normalized copies, which also disposes their cloned children, and clears
        /// the underscore fields; Normalize_panel_1 and Normalize_panel_2 are not changed here.
        /// Each field is checked for null first, so a second call does nothing.
        /// </summary>
        public void Do_Null_My_Normalize_Panels()
        {
            try
            {
                if (_Normalize_panel_1 != null)
                {
                    _Normalize_panel_1.Dispose();
                    _Normalize_panel_1 = null;
                }
                if (_Normalize_panel_2 != null)
                {
                    _Normalize_panel_2.Dispose();
                    _Normalize_panel_2 = null;
                }
            }
            catch (System.Exception er)
            {
                mainobj.Message_Box_Log(er.Message);
            }
        }

        #endregion
        #endregion
    }
}
