/*
 * Copies a two-sided card's design from the active side onto the other side, switches the front
 * and back buttons, clamps card sizes, builds front and back file names, and holds several small
 * helpers. The copy is started by toolStripButton_switch_cards_Click, which the replace-card menu
 * item and ribbon button also call. It copies the active side's background settings and cloned
 * child controls to the other side, then saves the design to a temporary file and clears
 * panel_card_design. It then reloads that file, shows the source side, deletes the file and
 * restores SaveAS_Filename. Most methods work on shared form state such as Activepanel, canvas,
 * side2, pb, Right_Side_Properties and mainobj. Most also catch exceptions, pass the message to
 * mainobj.Message_Box_Log and return their default value.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        //this function will verify whether control name stored in global list EXIST ON PANEL AND for removing controls from old arraylist of visitor reset
        public bool Verifiy_Control_name_list_by_panel()
        {
            // Removes from List_old_control every name that no control on Activepanel carries as
            // its MyControl_IDname. The returned flag is only the match result for the last name
            // checked, so it is false for an empty list or when the last name was removed.
            bool ret_val = false;
            try
            {
                string ctrl_name_search = "";
                // The count is held in a local and lowered by hand on each removal, because the
                // list shrinks while it is being walked.
                int max_size_panel_children = List_old_control.Count;
                //loop untill all the control name from global list is finished
                for (int t1 = 0; t1 < max_size_panel_children; t1++)
                {
                    ctrl_name_search = List_old_control[t1].ToString();
                    ret_val = false;
                    foreach (Control top in Activepanel.Controls)
                    {
                        // Labels are skipped. Only controls whose exact type is OrientedTextLabel
                        // or T_PicBox give an ID, because GetType equality does not match
                        // subclasses. Any other control compares as the empty string.
                        if (top.GetType() != typeof(Label))
                        {
                            string my_ctrl_name = "";
                            if (top.GetType() == typeof(OrientedTextLabel))
                            {
                                my_ctrl_name = ((OrientedTextLabel)top).MyControl_IDname;
                            }
                            else if (top.GetType() == typeof(T_PicBox))
                            {
                                my_ctrl_name = ((T_PicBox)top).MyControl_IDname;
                            }
                            //verifiy with control name from controls of activepanel
                            if (my_ctrl_name == ctrl_name_search) { ret_val = true; break; }
                        }
                    }

                    // After RemoveAt the next name slides into slot t1, so t1 is stepped back to
                    // check it. Example: with names [A, B, C] and B missing, B is removed at t1 =
                    // 1, the count drops to 2, and C is then checked at t1 = 1.
                    if (ret_val == false) { List_old_control.RemoveAt(t1); max_size_panel_children--; t1--; }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop, and the list keeps whatever removals were already
                // made.
                mainobj.Message_Box_Log(ex.Message);
            }
            return ret_val;
        }
        private void Textediting_tbpnl_fontstyle_Paint(object sender, PaintEventArgs e)
        {
        }
        private void card_nm_gradientmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Choosing a gradient mode switches the card fill to GRADIENT. The start and end
                // colors come from the two color swatches' BackColor, and the selected mode text
                // becomes the style. UPDATE_VALUES applies all of this to Activepanel before
                // Change_card_bg_flag runs.
                Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.GRADIENT;
                Right_Side_Properties.RHS_Update_BackColor2 = card_txt_endcolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor1 = card_txt_startcolor.BackColor;
                // Convert.ToString returns an empty string when no item is selected, instead of
                // throwing.
                Right_Side_Properties.RHS_MyCard_Style = Convert.ToString(this.card_nm_gradientmode.SelectedItem);
                Right_Side_Properties.UPDATE_VALUES(this.Activepanel, true);
                Change_card_bg_flag();
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
        }

        /// <summary>
        /// Returns the zoom as a fraction, for example "150%" gives 1.5; if no item is selected or
        /// the text does not parse, the logged exception leaves the default of 1 (100%).
        /// </summary>
        public float Zoom_factor()
        {
            float Ret_per_value = 1;
            try
            {
                // The raw item text, for example "150%", is stored in Currrnt_Zoom_Value before
                // parsing, so the field is updated even if the parse below fails.
                Currrnt_Zoom_Value = View_toolstrip_combobox.SelectedItem.ToString();

                // Trim with '%' strips percent signs at either end only. float.Parse then reads
                // the number using the current culture's format.
                string temp_str = Currrnt_Zoom_Value.Trim(new char[] { '%' }).ToString();
                Ret_per_value = float.Parse(temp_str);
                Ret_per_value = Ret_per_value / 100;
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
            return Ret_per_value;
        }

        private void numericUpDown4_Leave(object sender, EventArgs e)
        {
        }
        public void Set_Focus_On_Panel()
        {
            // Both panels are asked for focus in turn. panel_card_design is asked last, so it ends
            // up with focus whenever it can take it.
            panel_canvas.Focus();
            panel_card_design.Focus();
        }

        private void numericUpDown1_KeyUp(object sender, KeyEventArgs e)
        {
            // Each key release replays the matching ValueChanged handler, so typed input goes
            // through the same code as a value change. The KeyUp handlers below follow the same
            // pattern and pass the KeyEventArgs along as plain EventArgs.
            numericUpDown1_ValueChanged(sender, e);
        }

        private void numericUpDown2_KeyUp(object sender, KeyEventArgs e)
        {
            numericUpDown2_ValueChanged(sender, e);
        }

        private void numericUpDown3_KeyUp(object sender, KeyEventArgs e)
        {
            numericUpDown3_ValueChanged(sender, e);
        }

        private void numericUpDown4_KeyUp(object sender, KeyEventArgs e)
        {
            numericUpDown4_ValueChanged(sender, e);
        }

        private void numericUpDown5_KeyUp(object sender, KeyEventArgs e)
        {
            numericUpDown5_ValueChanged(sender, e);
        }

        private void Drawtools_nm_borderwidth_KeyUp(object sender, KeyEventArgs e)
        {
            Drawtools_nm_borderwidth_ValueChanged(sender, e);
        }

        private void Drawtools_nm_rotation_KeyUp(object sender, KeyEventArgs e)
        {
            Drawtools_nm_rotation_ValueChanged(sender, e);
        }

        private void Drawtools_nm_Transparency_KeyUp(object sender, KeyEventArgs e)
        {
            Drawtools_nm_Transparency_ValueChanged(sender, e);
        }

        private void Drawtools_nm_corner_KeyUp(object sender, KeyEventArgs e)
        {
            Drawtools_nm_corner_ValueChanged(sender, e);
        }

        private void numericUpDown10_KeyUp(object sender, KeyEventArgs e)
        {
            numericUpDown10_ValueChanged(sender, e);
        }

        private void numericUpDown22_KeyUp(object sender, KeyEventArgs e)
        {
            numericUpDown22_ValueChanged(sender, e);
        }

        private void card_nm_gradientmode_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Does the same gradient update as card_nm_gradientmode_SelectedIndexChanged: gradient
            // fill, both swatch colors, the mode text as style, UPDATE_VALUES on Activepanel, then
            // Change_card_bg_flag.
            try
            {
                {
                    Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.GRADIENT;
                    Right_Side_Properties.RHS_Update_BackColor2 = card_txt_endcolor.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor1 = card_txt_startcolor.BackColor;
                    Right_Side_Properties.RHS_MyCard_Style = Convert.ToString(this.card_nm_gradientmode.SelectedItem);
                    Right_Side_Properties.UPDATE_VALUES(this.Activepanel, true);

                    Change_card_bg_flag();
                }
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
        }

        private void Text_cb_font_KeyUp(object sender, KeyEventArgs e)
        {
            // Key releases in the font and font-size pickers run their selection handlers, so
            // typed names and sizes are applied too.
            Text_cb_font_SelectedIndexChanged(sender, e);
        }

        private void Text_cb_fontsize_KeyUp(object sender, KeyEventArgs e)
        {
            Text_cb_fontsize_SelectedIndexChanged(sender, e);
        }

        private void Imageediting_lblsizeX_Click(object sender, EventArgs e)
        {

        }

        private void button_swtch_card_Click(object sender, EventArgs e)
        {

        }
        public void front_back_card_button_enable_disable(string side_str)
        {
            try
            {
                // Only the exact string "F" selects the one-sided layout: the back-side, switch
                // and replace controls are disabled and given their disabled images. Any other
                // value, null included, enables them with their normal images.
                if (side_str == "F")
                {
                    this.toolStripButton_status_bar_front.Enabled = true;
                    this.toolStripButton_status_bar_back.Enabled = false;
                    this.toolStripButton_switch_cards.Enabled = false;
                    this.ribbonButton_backside.Enabled = false;
                    this.ribbonButton_backside.img = global::Project_ID_Card_Part1.Properties.Resources.back_disable;

                    this.ribbonButton_replace_card.Enabled = false;
                    this.ribbonButton_replace_card.img = global::Project_ID_Card_Part1.Properties.Resources.copy_design_disable;
                    this.toolStripMenuItem_show_back.Enabled = false;
                    this.toolStripMenuItem_replace_card.Enabled = false;
                }
                else
                {
                    this.toolStripButton_status_bar_front.Enabled = true;
                    this.toolStripButton_status_bar_back.Enabled = true;
                    this.toolStripButton_switch_cards.Enabled = true;
                    this.ribbonButton_backside.Enabled = true;
                    this.ribbonButton_backside.img = global::Project_ID_Card_Part1.Properties.Resources.back_2;

                    this.ribbonButton_replace_card.Enabled = true;
                    this.ribbonButton_replace_card.img = global::Project_ID_Card_Part1.Properties.Resources.copy_design;
                    this.toolStripMenuItem_show_back.Enabled = true;
                    this.toolStripMenuItem_replace_card.Enabled = true;
                }

                // On both paths, the save, export, print, data, mail, zoom and grid controls are
                // enabled.
                this.toolStripButton_SAVE_as_IMG.Enabled = true;
                this.toolStripButton_Export_As_PDF.Enabled = true;
                this.toolStripButton_Save_As_Template.Enabled = true;
                this.toolStripButton_PRINT.Enabled = true;
                this.toolStripButton_Excel_Data.Enabled = true;
                this.toolStripButton_Series_Data.Enabled = true;
                this.toolStripButton_mail.Enabled = true;
                this.toolStripButton_fit_to_win.Enabled = true;
                this.toolStripButton_actual_size.Enabled = true;
                this.toolStripButton_zoom_in.Enabled = true;
                this.toolStripComboBox1.Enabled = true;
                this.toolStripButton_zoom_out.Enabled = true;
                this.toolStripButton_grid.Enabled = true;
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
        }

        private void toolStripButton_switch_cards_Click(object sender, EventArgs e)
        {
            try
            {
                // Records which side was the source: true for Side_1, false for Side_2, and true
                // if neither matches. After the reload it decides whether the front or the back
                // side is shown.
                bool which_side_visiable_true = true;
                // Cards not set to two sides ignore the command entirely.
                if (Required_no_of_sides == 2)
                {
                    // Answering No returns before any state changes.
                    DialogResult dr1 = MessageBox.Show("This action will copy the current design to other side of your card and will replace any existing design on that side.\n\nAre you sure you want to copy current design to other side of your Card?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (dr1 == DialogResult.No)
                        return;

                    // Zoom is set to 100% and Copy_Card_Flag is raised before the sides are
                    // prepared. The flag is lowered again only at the end of the full path below.
                    Set_Actual_Size_Zoom_index_to_100();
                    Copy_Card_Flag = true;
                    Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        which_side_visiable_true = true;
                        //copy it to the other .............
                        side2.MyCard_Border = canvas.MyCard_Border;
                        // Each background setting (border, watermark, font, fill, background
                        // image, image adjustments, flips, rotation and RGB values) is copied from
                        // canvas to side2 by plain assignment.
                        side2.BORDER_COLOR = canvas.BORDER_COLOR;
                        side2.BORDER_DASHSTYLE = canvas.BORDER_DASHSTYLE;
                        side2.BORDER_WIDTH = canvas.BORDER_WIDTH;
                        side2.WATERMARK = canvas.WATERMARK;
                        side2.WATER_MARK_COLOR = canvas.WATER_MARK_COLOR;
                        side2.WATER_MARK_TEXT = canvas.WATER_MARK_TEXT;

                        //for call template watermark back to default
                        if (side2.WATERMARK == false)
                        {
                            side2.WATER_MARK_TEXT = mainobj.Water_Mark_default_Text;
                        }

                        side2.WATER_MARK_TRANSPRANCY = canvas.WATER_MARK_TRANSPRANCY;
                        side2.WATERMARK_ORIENTATION = canvas.WATERMARK_ORIENTATION;
                        side2.Font = canvas.Font;
                        side2.MODE_FILLPATTERN = canvas.MODE_FILLPATTERN;
                        side2.FILL_COLOR_1 = canvas.FILL_COLOR_1;
                        side2.FILL_COLOR_2 = canvas.FILL_COLOR_2;
                        side2.STYLE_ADDRESS = canvas.STYLE_ADDRESS;

                        side2.MyCard_Image_ImageLayout = canvas.MyCard_Image_ImageLayout;
                        side2.MyCard_Image = this.canvas.MyCard_Image;

                        side2.BRIGHTNESS = canvas.BRIGHTNESS;
                        side2.CONTRAST = canvas.CONTRAST;
                        side2.GAMMA = canvas.GAMMA;
                        side2.HUE = canvas.HUE;
                        side2.SATURATION = canvas.SATURATION;
                        side2.transperency = canvas.transperency;
                        side2.SEPIA = canvas.SEPIA;
                        side2.GRAYSCALE = canvas.GRAYSCALE;
                        side2.Invert_Color = canvas.Invert_Color;

                        side2.FIV = canvas.FIV;
                        side2.FIH = canvas.FIH;
                        side2.rotate_image = canvas.rotate_image;
                        side2.RGB_Red = canvas.RGB_Red;
                        side2.RGB_blue = canvas.RGB_blue;
                        side2.RGB_green = canvas.RGB_green;
                        side2.CLR_SCM_VAL = canvas.CLR_SCM_VAL;

                        // side2's children are cleared first, so the copy replaces the other
                        // side's design instead of merging with it. pb's handles and red marker
                        // are hidden before cloning starts.
                        side2.Controls.Clear();
                        pb.RunFromTemplate = false;
                        pb.HideHandles();
                        pb.Red_Hide();

                        foreach (Control t1 in canvas.Controls)
                        {

                            // Each non-Label child of canvas is cloned by
                            // CtrlCloneTst.ControlFactory.CloneCtrl, given the card events, added
                            // to side2 and wired to pb. Label children are not copied.
                            if (t1.GetType() != typeof(Label))
                            {
                                Control c11 = CtrlCloneTst.ControlFactory.CloneCtrl(t1);
                                Add_All_Events_in_MyCards(c11);
                                this.side2.Controls.Add(c11);
                                pb.WireControl(c11);
                            }

                        }
                        // Once all clones are in place, ADD_HANDLER attaches pb to side2. A second
                        // pass then adds events and wiring again to every non-Label child and
                        // brings each to the front in collection order, so the last one handled
                        // ends up on top.
                        MyFunctions.ADD_HANDLER(this.pb, this.side2);
                        foreach (Control t1 in this.side2.Controls)
                        {

                            if (t1.GetType() != typeof(Label))
                            {
                                Add_All_Events_in_MyCards(t1);
                                this.pb.WireControl(t1);
                                t1.BringToFront();
                            }

                        }
                        Repaint_card_canvas();


                    }
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                    {
                        // Mirrors the Side_1 branch, with side2 as the source and canvas as the
                        // target, and sets the flag so the back side is shown after the reload.
                        which_side_visiable_true = false;
                        //copy it to the other .............
                        canvas.MyCard_Border = side2.MyCard_Border;
                        canvas.BORDER_COLOR = side2.BORDER_COLOR;
                        canvas.BORDER_DASHSTYLE = side2.BORDER_DASHSTYLE;
                        canvas.BORDER_WIDTH = side2.BORDER_WIDTH;
                        canvas.WATERMARK = side2.WATERMARK;
                        canvas.WATER_MARK_COLOR = side2.WATER_MARK_COLOR;
                        canvas.WATER_MARK_TEXT = side2.WATER_MARK_TEXT;

                        //for call template watermark back to default
                        if (canvas.WATERMARK == false)
                        {
                            canvas.WATER_MARK_TEXT = mainobj.Water_Mark_default_Text;
                        }

                        canvas.WATER_MARK_TRANSPRANCY = side2.WATER_MARK_TRANSPRANCY;
                        canvas.WATERMARK_ORIENTATION = side2.WATERMARK_ORIENTATION;
                        canvas.Font = side2.Font;
                        canvas.MODE_FILLPATTERN = side2.MODE_FILLPATTERN;
                        canvas.FILL_COLOR_1 = side2.FILL_COLOR_1;
                        canvas.FILL_COLOR_2 = side2.FILL_COLOR_2;
                        canvas.STYLE_ADDRESS = side2.STYLE_ADDRESS;

                        canvas.MyCard_Image_ImageLayout = side2.MyCard_Image_ImageLayout;
                        canvas.MyCard_Image = this.side2.MyCard_Image;

                        canvas.BRIGHTNESS = side2.BRIGHTNESS;
                        canvas.CONTRAST = side2.CONTRAST;
                        canvas.GAMMA = side2.GAMMA;
                        canvas.HUE = side2.HUE;
                        canvas.SATURATION = side2.SATURATION;
                        canvas.transperency = side2.transperency;
                        canvas.SEPIA = side2.SEPIA;
                        canvas.GRAYSCALE = side2.GRAYSCALE;
                        canvas.Invert_Color = side2.Invert_Color;

                        canvas.FIV = side2.FIV;
                        canvas.FIH = side2.FIH;
                        canvas.rotate_image = side2.rotate_image;
                        canvas.RGB_Red = side2.RGB_Red;
                        canvas.RGB_blue = side2.RGB_blue;
                        canvas.RGB_green = side2.RGB_green;
                        canvas.CLR_SCM_VAL = side2.CLR_SCM_VAL;

                        canvas.Controls.Clear();
                        pb.RunFromTemplate = false;
                        pb.HideHandles();
                        pb.Red_Hide();

                        foreach (Control t1 in side2.Controls)
                        {

                            if (t1.GetType() != typeof(Label))
                            {
                                Control c11 = CtrlCloneTst.ControlFactory.CloneCtrl(t1);
                                Add_All_Events_in_MyCards(c11);
                                this.canvas.Controls.Add(c11);
                                pb.WireControl(c11);
                            }

                        }
                        MyFunctions.ADD_HANDLER(this.pb, this.canvas);
                        foreach (Control t1 in this.canvas.Controls)
                        {

                            if (t1.GetType() != typeof(Label))
                            {
                                Add_All_Events_in_MyCards(t1);
                                this.pb.WireControl(t1);
                                t1.BringToFront();
                            }

                        }
                        Repaint_card_canvas();

                    }
                    // SaveAS_Filename is pointed at a fixed file in the application's startup
                    // folder for the save-and-reload round trip. The user's file name kept in
                    // saved_filename is put back afterwards.
                    string saved_filename = SaveAS_Filename;
                    string backup_file_path = Application.StartupPath + "\\eltetix.bzm";
                    SaveAS_Filename = backup_file_path;

                    Save_DesignLog(false);

                    // In single live, group live and Excel modes, the entry text boxes are cleared
                    // before the design is reloaded.
                    if (mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                    {
                        clear_textbox_values();
                    }

                    // panel_card_design is emptied so the reload can rebuild it from the temporary
                    // file.
                    this.panel_card_design.Controls.Clear();

                    // If extraction fails, the side switch is skipped, but the temporary file is
                    // still deleted and the file name restored.
                    if (File_Extractor_FORM(SaveAS_Filename, false, false) == true)
                    {
                        // loading_card is true only while the sides are rebuilt and the source
                        // side is shown.
                        mainobj.loading_card = true;
                        if ((mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode) || (mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode))
                        {
                            // In group live and Excel modes, the dynamic control lists are rebuilt
                            // from the reloaded panels.
                            get_arraylist_of_dynamic_control_from_panels();
                        }
                        if (which_side_visiable_true == true)
                            mainobj.toolStripButton_Front_Side_Click(sender, e);
                        else
                            mainobj.toolStripButton_Back_Side_Click(sender, e);

                        mainobj.loading_card = false;
                    }
                    mainobj.Delete_File(SaveAS_Filename);
                    SaveAS_Filename = saved_filename;

                    // After the reload, the title is refreshed, the first-stage save runs, the
                    // card is fitted to the window, and Copy_Card_Flag is cleared.
                    Software_title_name();
                    Save_Card_First_Stage();
                    mainobj.CALL_Card_FiT_To_Window();
                    Copy_Card_Flag = false;
                }
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
        }

        public PointF RotatePoint(float angle, Point pt, Control ctrl)
        {
            // Rotates the control's four corners, taken about its centre, by the angle in degrees
            // (negated into theta) and returns the far corner of their bounding box. The box size
            // goes into control_new_size. Example: a 100 x 50 control at 90 degrees has w = 50 and
            // h = 25, giving a 50 x 100 box and the point (25, 50). At 0 degrees the result is
            // (50, 25).
            float w = ctrl.Width / 2f; float h = ctrl.Height / 2f;
            float theta = -(float)(angle / 180d * Math.PI);

            PointF[] pts = new PointF[] { new PointF(-w, -h), new PointF(w, -h), new PointF(w, h), new PointF(-w, h) };

            for (int i = 0; i < 4; i++)
            {
                PointF prev_pts = pts[i];
                // This is the standard rotation about the origin: x' = x cos θ − y sin θ, y' = x
                // sin θ + y cos θ.
                PointF new_pts = new PointF((float)(prev_pts.X * Math.Cos(theta) - prev_pts.Y * Math.Sin(theta)), (float)(prev_pts.X * Math.Sin(theta) + prev_pts.Y * Math.Cos(theta)));
                pts[i] = new_pts;
            }

            // The box limits start from the first rotated corner and are widened by the other
            // three.
            float minx = pts[0].X; float maxx = minx;
            float miny = pts[0].Y; float maxy = miny;
            for (int i = 1; i < 4; i++)
            {
                PointF pf = pts[i];
                minx = Math.Min(minx, pf.X);
                maxx = Math.Max(maxx, pf.X);
                miny = Math.Min(miny, pf.Y);
                maxy = Math.Max(maxy, pf.Y);
            }

            SizeF newsize = new SizeF(maxx - minx, maxy - miny);
            // The rotated corners are symmetric about the centre, so the returned point is half of
            // newsize on each axis: the offset from the centre to the box's lower right corner.
            PointF new_pt = new PointF(maxx, maxy);

            control_new_size = newsize;

            return new_pt;
        }
        private void tabPanel9_Paint(object sender, PaintEventArgs e)
        {

        }
        public string[] getFiles(string SourceFolder, string Filter, System.IO.SearchOption searchOption)
        {
            // Splits Filter on '|' and searches SourceFolder with each pattern in turn, joining
            // the results in pattern order. A file that matches two patterns appears twice. On an
            // exception such as a missing folder, the full exception text is logged and whatever
            // was gathered so far is returned.
            System.Collections.ArrayList alFiles = new System.Collections.ArrayList();
            try
            {
                #region MultipleFilter

                string[] MultipleFilters = Filter.Split('|');

                foreach (string FilterPattern in MultipleFilters)
                {
                    string[] ret = System.IO.Directory.GetFiles(SourceFolder, FilterPattern, searchOption);
                    #region Code_For_tif_filter
                    // Directory.GetFiles lets a three-letter extension pattern also match longer
                    // extensions, so "*.tif" returns ".tiff" files as well. This loop blanks any
                    // path whose lower-cased extension is not contained in ".tif". The blanked
                    // path stays in the array as an empty string.
                    if (FilterPattern == "*.tif")
                    {
                        for (int j = 0; j < ret.Length; j++)
                        {
                            string ext_found = System.IO.Path.GetExtension(ret[j]);
                            ext_found = ext_found.ToLower();
                            string r1 = ".tif";
                            if (!(r1.Contains(ext_found)))
                                ret[j] = "";
                        }
                    }
                    #endregion
                    #region Code_For_jpe_filter
                    // Same filtering for "*.jpe", which would otherwise also return files such as
                    // ".jpeg". Those become empty strings in the result.
                    if (FilterPattern == "*.jpe")
                    {
                        for (int j = 0; j < ret.Length; j++)
                        {
                            string ext_found = System.IO.Path.GetExtension(ret[j]);
                            ext_found = ext_found.ToLower();
                            string r1 = ".jpe";
                            if (!(r1.Contains(ext_found)))
                                ret[j] = "";
                        }
                    }
                    #endregion
                    alFiles.AddRange(ret);
                }

                #endregion
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.ToString()); }
            // Converts the ArrayList to a typed string array, empty entries included.
            return (string[])alFiles.ToArray(typeof(string));
        }

        private void toolStripMenuItem_replace_card_Click(object sender, EventArgs e)
        {
            // The replace-card menu item runs the same copy-to-other-side command, confirmation
            // prompt included.
            toolStripButton_switch_cards_Click(sender, e);
        }

        private void ribbonButton_replace_card_Click(object sender, EventArgs e)
        {
            // The replace-card ribbon button also runs the copy-to-other-side command.
            toolStripButton_switch_cards_Click(sender, e);
        }

        private void comboBox_Temp_Type_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label_temp_type_Click(object sender, System.EventArgs e)
        {

        }

        public string Codabar_new_value_is(string value)
        {
            // Makes the text start and end with a Codabar start/stop letter A to D, compared
            // case-insensitively. Examples: "12345" becomes "a12345b", "A123" becomes "A123b", "5"
            // becomes "a5b", and a lone "a" is left as is.
            string ret_value = value;
            try
            {
                // After trimming, an empty string makes Substring throw. The error is logged and
                // the empty trimmed string is returned.
                ret_value = ret_value.Trim();
                string first_part = "";
                string last_part = "";
                first_part = ret_value.Substring(0, 1); last_part = ret_value.Substring(ret_value.Length - 1, 1);
                first_part = first_part.ToLower(); last_part = last_part.ToLower();
                bool for_front = false, for_last = false;

                // Only missing letters are added, always lower case: "a" at the front and "b" at
                // the end. Letters already present keep their case.
                if (first_part != "a" && first_part != "b" && first_part != "c" && first_part != "d") { first_part = "a"; for_front = true; }
                if (last_part != "a" && last_part != "b" && last_part != "c" && last_part != "d") { last_part = "b"; for_last = true; }

                if (for_front == true) ret_value = first_part + ret_value;
                if (for_last == true) ret_value = ret_value + last_part;

            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
            return ret_value;
        }

        private void Text_cb_Excel_Row_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        public bool chk_dyn_ctrl_field_exist(string ctrl_id)
        {
            // Returns true only when an OrientedTextLabel (exact type) in
            // dynamic_control_arraylist_field has an ID equal to ctrl_id that also contains
            // "_field". So "name_field" can match, but "name" never can. Elements of other types
            // are skipped.
            bool ret_val = false;
            try
            {
                foreach (Control t1 in dynamic_control_arraylist_field)
                {
                    if (t1.GetType() == typeof(OrientedTextLabel))
                    {
                        OrientedTextLabel temp = (OrientedTextLabel)t1;
                        if (temp.MyControl_IDname.Contains("_field"))
                        {
                            if (temp.MyControl_IDname == ctrl_id)
                            {
                                ret_val = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
            return ret_val;
        }

        private void toolStripButton50_Click_1(object sender, EventArgs e)
        {
            // Forwards this toolbar button to the buy-now menu handler.
            buyNowToolStripMenuItem_Click(sender, e);
        }

        public void Reset_RHS_Control()
        {
            // Replaces RHS_Control with a new Label that this code does not add to any panel.
            Right_Side_Properties.RHS_Control = new Label();
        }

        public string Create_Front_Card_Path(string file_path)
        {
            // Inserts "_Front" between the file name and its extension: "C:\cards\id.png" becomes
            // "C:\cards\id_Front.png", and "id" with no extension becomes "id_Front". A path with
            // an empty file name, such as one ending in a separator, makes Replace throw; the
            // error is logged and the input is returned.
            string ret_file_path = "";
            try
            {
                ret_file_path = file_path;
                string f_name = "";
                f_name = System.IO.Path.GetFileName(ret_file_path);
                string f_name_woext = System.IO.Path.GetFileNameWithoutExtension(ret_file_path);
                string extn = System.IO.Path.GetExtension(ret_file_path);
                f_name_woext = f_name_woext + "_Front" + extn;
                ret_file_path = ret_file_path.Replace(f_name, f_name_woext);
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
            return ret_file_path;
        }
        public string Create_Back_Card_Path(string file_path)
        {
            // Same as Create_Front_Card_Path but inserts "_Back", so "C:\cards\id.png" becomes
            // "C:\cards\id_Back.png".
            string ret_file_path = "";
            try
            {
                ret_file_path = file_path;
                string f_name = "";
                f_name = System.IO.Path.GetFileName(ret_file_path);
                string f_name_woext = System.IO.Path.GetFileNameWithoutExtension(ret_file_path);
                string extn = System.IO.Path.GetExtension(ret_file_path);
                f_name_woext = f_name_woext + "_Back" + extn;
                ret_file_path = ret_file_path.Replace(f_name, f_name_woext);
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
            return ret_file_path;
        }

        public decimal Check_min_max_card_width(decimal width_value)
        {
            // Clamps the width to a range chosen by pv_cb_sizein's index: 0 gives 30–320, 1 gives
            // 3–32, and 2 gives 1–12.5984. Example: at index 1, 40 becomes 32 and 2 becomes 3. Any
            // other index, such as -1 with nothing selected, leaves both bounds at 0, so every
            // value comes back as 0.
            decimal ret_val = width_value;
            decimal max_value = 0, min_value = 0;
            if (pv_cb_sizein.SelectedIndex == 0)
            {
                max_value = 320;
                min_value = 30;
            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                max_value = Convert.ToDecimal(32);
                min_value = Convert.ToDecimal(3);
            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                max_value = Convert.ToDecimal(12.5984);
                min_value = Convert.ToDecimal(1);
            }
            try
            {
                if (ret_val < min_value) ret_val = min_value;
                if (ret_val > max_value) ret_val = max_value;
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
            return ret_val;
        }
        public decimal Check_min_max_card_heigt(decimal height_value)
        {
            // Same clamp for height, with ranges 30–425 at index 0, 3–42.5 at index 1 and
            // 1–16.7323 at index 2. Example: at index 0, 500 becomes 425. Other indexes give 0.
            decimal ret_val = height_value;
            decimal max_value = 0, min_value = 0;
            if (pv_cb_sizein.SelectedIndex == 0)
            {
                max_value = 425; min_value = 30;
            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                max_value = Convert.ToDecimal(42.5); min_value = Convert.ToDecimal(3);
            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                max_value = Convert.ToDecimal(16.7323); min_value = Convert.ToDecimal(1);
            }
            try
            {
                if (ret_val < min_value) ret_val = min_value;
                if (ret_val > max_value) ret_val = max_value;
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
            return ret_val;
        }

        public void Add_in_user_defined_list(string file_path, string old_file_path)
        {
            try
            {
                // Builds a thumbnail button for the template at file_path and adds it to
                // Template_arraylist_U_DEF. It is appended when old_file_path is empty; otherwise
                // it is inserted at the position of the entry whose FILE_PATH equals
                // old_file_path, just ahead of that entry. A null category selection throws here,
                // so it is logged and nothing is added.
                string my_combo_item = this.Templates_listbox_category.SelectedItem.ToString();

                Template_button ctrl = new Template_button();
                ctrl.Size = new System.Drawing.Size(mainobj.template_Card_size, mainobj.template_Card_size);
                ctrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                // The button is filled and added only if the file extracts and its bitmaps build.
                // Both images are Clone copies of OpenLog's bitmaps, and Back_Image is set only
                // for two-sided cards.
                if (OpenLog.File_Extractor(file_path, false, true) == true && OpenLog.Get_Bitmap(true) == true)
                {
                    ctrl.VERTICAL = false;
                    ctrl.FILE_PATH = file_path;
                    ctrl.Front_Image = (Image)OpenLog.Side_1_Bitmap.Clone();
                    if (OpenLog.MyCard_Require_no_of_Sides == 2)
                        ctrl.Back_Image = (Image)OpenLog.Side_2_Bitmap.Clone();
                    if (OpenLog.MyCard_Preset == PRESET.VERTICAL)
                        ctrl.VERTICAL = true;
                    ctrl.MyCard_Preset = OpenLog.MyCard_Preset;
                    ctrl.MyCard_Category = OpenLog.MyCard_Category;
                    ctrl.MyCard_Category_SubType = OpenLog.MyCard_Category_SubType;
                    ctrl.MyCard_Height = OpenLog.MyCard_Height;
                    ctrl.MyCard_Width = OpenLog.MyCard_Width;
                    // Clicking the thumbnail goes to TB_Click, like the other template buttons.
                    ctrl.Click += new EventHandler(TB_Click);
                    if (old_file_path == "")
                        Template_arraylist_U_DEF.Add(ctrl);
                    else
                    {
                        int index_cnt = 0;
                        // The position is counted in mainobj.Template_arraylist_U_DEF, and the
                        // insert goes into this form's Template_arraylist_U_DEF. If no entry
                        // matches, index_cnt ends at the number of entries in the counted list.
                        foreach (Template_button tb in mainobj.Template_arraylist_U_DEF)
                        {
                            if (tb.FILE_PATH == old_file_path)
                                break;
                            index_cnt++;
                        }
                        Template_arraylist_U_DEF.Insert(index_cnt, ctrl);
                    }
                }
                // The thumbnail database is appended even when extraction failed and no button was
                // made.
                Append_User_Def_Thumb_DB(file_path, old_file_path);
                // The list is read again from the template files, so the shown thumbnails are
                // the list's, one a file, when the user template category is the one selected.
                if (my_combo_item == User_Defined_Template_Label)
                    Sample_Populate(my_combo_item);
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
        }
        public string Get_Front_Visitor_dyn_contrl_str()
        {
            // Builds one entry per TextBox in groupBox_new_frnt_label, in collection order. Each
            // entry is the label box's text, " : ", then the text of the matching field box,
            // followed by a blank line. A disabled label drops the "text : " part and a disabled
            // field drops the value. Example: label "Name" with field "Ann" gives "Name :
            // Ann\r\n\r\n".
            string ret_str = "";
            string lbl1 = "";
            string lbl2 = "";
            string text_str = "";
            try
            {
                foreach (Control ctrl in this.groupBox_new_frnt_label.Controls)
                {
                    if (ctrl.GetType() == typeof(TextBox))
                    {
                        lbl1 = ctrl.Name;
                        // Label and field boxes are paired by name: every "label" in the label
                        // box's name is replaced by "field", so "txt_label1" looks for
                        // "txt_field1".
                        lbl1 = lbl1.Replace("label", "field");
                        foreach (Control ctrl_fld in this.groupBox_new_frnt_Fields.Controls)
                        {
                            if (ctrl_fld.GetType() == typeof(TextBox))
                            {
                                if (ctrl_fld.Name == lbl1)
                                {
                                    text_str = ctrl_fld.Text;
                                    TextBox temp_field = (TextBox)ctrl_fld;
                                    if (temp_field.Enabled == true)
                                        break;
                                    else
                                    {
                                        text_str = "";
                                        break;
                                    }
                                }
                            }
                        }

                        TextBox temp_lbl = (TextBox)ctrl;
                        lbl2 = ctrl.Text;
                        lbl2 = lbl2 + " : ";
                        if (temp_lbl.Enabled == false)
                            lbl2 = "";

                        ret_str = ret_str + lbl2 + text_str + "\r\n\r\n";
                    }
                }
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
            return ret_str;
        }
        public string Get_Back_Visitor_dyn_contrl_str()
        {
            // Same as Get_Front_Visitor_dyn_contrl_str, but reads groupBox_new_bak_label and pairs
            // its boxes with those in groupBox_new_bak_Fields.
            string ret_str = "";
            string lbl1 = "";
            string lbl2 = "";
            string text_str = "";
            try
            {
                foreach (Control ctrl in this.groupBox_new_bak_label.Controls)
                {
                    if (ctrl.GetType() == typeof(TextBox))
                    {
                        lbl1 = ctrl.Name;
                        lbl1 = lbl1.Replace("label", "field");
                        foreach (Control ctrl_fld in this.groupBox_new_bak_Fields.Controls)
                        {
                            if (ctrl_fld.GetType() == typeof(TextBox))
                            {
                                if (ctrl_fld.Name == lbl1)
                                {
                                    text_str = ctrl_fld.Text;
                                    TextBox temp_field = (TextBox)ctrl_fld;
                                    if (temp_field.Enabled == true)
                                        break;
                                    else
                                    {
                                        text_str = "";
                                        break;
                                    }
                                }
                            }
                        }

                        TextBox temp_lbl = (TextBox)ctrl;
                        lbl2 = ctrl.Text;
                        lbl2 = lbl2 + " : ";
                        if (temp_lbl.Enabled == false)
                            lbl2 = "";

                        ret_str = ret_str + lbl2 + text_str + "\r\n\r\n";
                    }
                }
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
            return ret_str;
        }
    }
}
