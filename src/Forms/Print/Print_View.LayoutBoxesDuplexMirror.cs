/*
 * Event handlers for the print preview form that keep the page-size, margin, cell-layout, duplex,
 * print-side, mirror and print-range controls in step with Current_setting, and redraw the preview
 * through Update_Preview_View. SET_Paper_Size_From_Size converts the entered width and height to
 * hundredths of an inch and either matches a size the printer reports or builds a custom
 * PaperSize. Main_flag is shared state: code that makes several control changes sets it true so
 * handlers that check it skip Update_Preview_View, then clears it. Convert_Value_Accoding_Unit and
 * Paper_size_in_pixel turn unit-based values into pixels at 96 per inch.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Print
{
    public partial class Print_View : Form
    {
        /// <summary>
        /// Reads pv_txt_width and pv_txt_height, scales them by Get_Unit_Convertor_Value_for_Inch
        /// and 100 to hundredths of an inch, and looks for a matching printer PaperSize. It tries
        /// portrait first, then the swapped pair as landscape. If neither matches, it builds a
        /// "Custom" size. If the text is 8.5 by 11 and the factor is 1, the target is 850 by 1100,
        /// which a printer listing Letter at that size would match in portrait.
        /// </summary>
        public void SET_Paper_Size_From_Size()
        {
            // Main_flag stays true while the size is applied so handlers that test it skip the
            // preview refresh; every return below sets it back to false.
            Main_flag = true;

            Boolean Cor = Current_setting.Landscape;

            // Paper size on entry, kept to detect whether anything actually changes.
            int pgWI = Current_setting.PaperSize.Width;
            int pgHE = Current_setting.PaperSize.Height;
            bool SET_PAGE_BY_SIZE = false;
            string setPS = "";

            bool Flag_To_SET_PS = false;
            decimal W = 0;
            decimal H = 0;
            PaperSize _PS = Current_setting.PaperSize;
            decimal UNITS = 1;
            try
            {
                W = Convert.ToDecimal((pv_txt_width.Text));
                H = Convert.ToDecimal((pv_txt_height.Text));

                // A zero or negative entry is replaced with .1 in the text box and then parsed
                // again. Text that is not a number makes Convert.ToDecimal throw, which is logged
                // by the outer catch, and the method exits.
                if (W <= 0 || H <= 0)
                {
                    if (W <= 0){
                        pv_txt_width.Text = ".1";
                    }
                    if (H <= 0){
                        pv_txt_height.Text = ".1";
                    }
                }

                W = Convert.ToDecimal((pv_txt_width.Text));
                H = Convert.ToDecimal((pv_txt_height.Text));

                Flag_To_SET_PS = false;
                // After this, W and H are in hundredths of an inch, the unit PaperSize uses. For
                // example, 2 with a factor of 1 gives 200.
                UNITS = Get_Unit_Convertor_Value_for_Inch();
                W = W * UNITS * 100;
                H = H * UNITS * 100;

                // Convert.ToInt32 on a decimal rounds to the nearest integer, so matching uses
                // rounded values. The custom size further down uses Math.Floor, so 850.6 is
                // matched as 851 but would be built as 850.
                int _h = Convert.ToInt32(H);
                int _w = Convert.ToInt32(W);

                // The first exact width/height match wins and forces portrait.
                foreach (PaperSize P in Current_setting.PrinterSettings.PaperSizes)
                {
                    if (_w == P.Width && _h == P.Height)
                    {
                        _PS = P;
                        SET_PAGE_BY_SIZE = true;
                        setPS = P.PaperName;
                        Current_setting.Landscape = false;
                        break;
                    }
                }

                // Only if no portrait match exists is the swapped pair tried; a hit here means the
                // paper is used in landscape.
                if (!SET_PAGE_BY_SIZE)
                {
                    foreach (PaperSize P in Current_setting.PrinterSettings.PaperSizes)
                    {
                        if (_w == P.Height && _h == P.Width)
                        {
                            _PS = P;
                            SET_PAGE_BY_SIZE = true;
                            setPS = P.PaperName;
                            Current_setting.Landscape = true;
                            break;
                        }
                    }
                }
                if (setPS == "")
                {
                    setPS = "custom";
                }
            }
            catch (Exception ex)
            {
                Main_flag = false;
                Form1.mainobj.Message_Box_Log(ex.Message);
                return;
            }

            Flag_To_SET_PS = true;

            // The comparison uses the unrounded hundredths, so an entry of 850.4 against a stored
            // 850 still counts as a change.
            if (pgWI == W && pgHE == H)
            {
                Main_flag = false;
                return;
            }

            try
            {
                if (Flag_To_SET_PS == true)
                {
                    // No printer size matched, so neither loop touched Landscape. It still holds
                    // the orientation from entry, and the custom size is swapped to fit that
                    // orientation, the same convention as the landscape match above.
                    if (SET_PAGE_BY_SIZE == false)
                    {
                        try
                        {
                            int wi = Convert.ToInt32(Math.Floor(W));
                            int hi = Convert.ToInt32(Math.Floor(H));

                            //Name, width, height
                            //Paper size is in hundredths of an inch
                            PaperSize paterSize_custom = new PaperSize("Custom", wi, hi);

                            if (Current_setting.Landscape == true)
                            {
                                paterSize_custom = new PaperSize("Custom", hi, wi);
                            }

                            // RawKind 0 is PaperKind.Custom, marking the size as user-defined
                            // rather than a listed printer form.
                            paterSize_custom.RawKind = 0;
                            Current_setting.PaperSize = paterSize_custom;
                        }
                        catch (Exception ex)
                        {
                            // A failure here is shown to the user, and the method still reaches
                            // the final Main_flag reset.
                            Form1.mainobj.Message_Box_Show(ex.Message);
                        }
                    }
                    else
                    {
                        // A matched paper is assigned only when it differs from the size held on
                        // entry.
                        if (pgWI != _PS.Width || pgHE != _PS.Height)
                            Current_setting.PaperSize = _PS;
                    }
                }
                
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                Main_flag = false;
                Form1.mainobj.Message_Box_Log(ex.Message);
                return; 
            }
            
            Main_flag = false;
        }

        private void pv_cb_orientation_Click(object sender, EventArgs e)
        {

        }

        private void pv_cb_printer_MouseClick(object sender, MouseEventArgs e)
        {
            list_box_selected = false;
        }

        /// <summary>
        /// Closing stores the current settings as the defaults through Save_Last_Setting_In_Default
        /// before setting f1.zoomvalue_is_equal_to100.
        /// </summary>
        private void Print_View_FormClosing(object sender, FormClosingEventArgs e)
        {
            Save_Last_Setting_In_Default();
            f1.zoomvalue_is_equal_to100 = true;
        }

        #region MARGIN_GET_VALUE_ROLE

        /// <summary>
        /// Clicking or typing in a margin box clears that box's flag_for_* field; the four margin
        /// boxes follow the same pattern.
        /// </summary>
        private void pv_txt_leftmargin_Click(object sender, EventArgs e)
        {
            flag_for_leftM = false;
        }

        private void pv_txt_rightmargin_Click(object sender, EventArgs e)
        {
            flag_for_RightM = false;
        }

        private void pv_txt_Topmarging_Click(object sender, EventArgs e)
        {
            flag_for_TopM = false;
        }

        private void pv_txt_bottommargin_Click(object sender, EventArgs e)
        {
            flag_for_BottomM = false;
        }

        private void pv_txt_leftmargin_KeyPress(object sender, KeyPressEventArgs e)
        {
            flag_for_leftM = false;

            // Only control keys such as Backspace, digits and '.' get through; any other key is
            // marked handled and never reaches the text box.
            if (!Char.IsControl(e.KeyChar)
          && !Char.IsDigit(e.KeyChar)
          && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void pv_txt_rightmargin_KeyPress(object sender, KeyPressEventArgs e)
        {
            flag_for_RightM = false;

            // Same keystroke filter as the left margin box.
            if (!Char.IsControl(e.KeyChar)
                  && !Char.IsDigit(e.KeyChar)
                  && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void pv_txt_Topmarging_KeyPress(object sender, KeyPressEventArgs e)
        {
            flag_for_TopM = false;

            // Same keystroke filter as the left margin box.
            if (!Char.IsControl(e.KeyChar)
                  && !Char.IsDigit(e.KeyChar)
                  && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void pv_txt_bottommargin_KeyPress(object sender, KeyPressEventArgs e)
        {
            flag_for_BottomM = false;

            // Same keystroke filter as the left margin box.
            if (!Char.IsControl(e.KeyChar)
                  && !Char.IsDigit(e.KeyChar)
                  && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }
        #endregion
        #region CELLS_ROLE

        /// <summary>
        /// Clicking or typing in the horizontal or vertical cell boxes clears the matching
        /// flag_for_Hor_cell or flag_for_Ver_cell field.
        /// </summary>
        private void pv_nm_horizontal_Click(object sender, EventArgs e)
        {
            flag_for_Hor_cell = false;
        }

        private void pv_nv_vertical_Click(object sender, EventArgs e)
        {
            flag_for_Ver_cell = false;
        }

        private void pv_nv_vertical_KeyPress(object sender, KeyPressEventArgs e)
        {
            flag_for_Ver_cell = false;
        }

        private void pv_nm_horizontal_KeyPress(object sender, KeyPressEventArgs e)
        {
            flag_for_Hor_cell = false;
        }
        #endregion

        #region MARGIN_BETWEEN_SIDE

        private void pv_nm_totalcells_Click(object sender, EventArgs e)
        {

        }

        private void pv_nm_totalcells_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void pv_nm_maxcells_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void pv_nm_maxcells_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Converts the front-to-back margin to pixels and recomputes the column and cell limits
        /// that depend on it. It then refreshes the preview unless a batch update or a pending
        /// suppression flag says otherwise.
        /// </summary>
        private void pv_nm_margin_btw_side_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                margin_btw_side_tobe_convert = Convert.ToDouble(pv_nm_margin_btw_side.Value);
            }
            catch (Exception ex)
            {
                // On failure the previous margin_btw_side_tobe_convert value is converted instead.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

            Margin_Between_Front_And_Back_Side = (float)Convert_Value_Accoding_Unit(margin_btw_side_tobe_convert);
            // The field is overwritten with the converted pixel value, so after this handler it no
            // longer holds the control's raw number.
            margin_btw_side_tobe_convert = Margin_Between_Front_And_Back_Side;

            // Columns are recomputed before cells.
            MAX_NO_OF_COLUMN();
            MAX_NO_OF_CELLS();


            // The preview is redrawn only when neither flag_for_margin_btw_side nor Main_flag is
            // set. The flag is then cleared, so one suppression covers a single change.
            if ((!flag_for_margin_btw_side && !Main_flag))
            {
                Update_Preview_View();
            }
            flag_for_margin_btw_side = false;

        }

        private void pv_nm_margin_btw_side_KeyPress(object sender, KeyPressEventArgs e)
        {
            flag_for_margin_btw_side = false;
        }
        #endregion

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disables every control for cell layout and side spacing and resets the side alignment to
        /// its first entry, because duplex layout does not use them.
        /// </summary>
        public void Check_Duplex_Printing_is_Selected()
        {
            try
            {
                pv_nm_maxcells.Enabled = false;
                pv_nm_noofcol.Enabled = false;
                pv_nm_horizontal.Enabled = false;
                pv_nv_vertical.Enabled = false;
                pv_nm_margin_btw_side.Enabled = false;
                
                pv_cb_printside_align.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// When duplex is turned on, the disabling runs inside Main_flag so handlers fired by those
        /// control changes skip their own refresh, and one refresh happens at the end.
        /// </summary>
        private void Duplex_printing_CheckedChanged(object sender, EventArgs e)
        {
            if (Duplex_printing.Checked)
            {
                Main_flag = true;
                Check_Duplex_Printing_is_Selected();
                Main_flag = false;
            }
            else if (!pv_chb_fitpic.Checked)
            {
                pv_nm_horizontal.Enabled = true;
                pv_nv_vertical.Enabled = true;

                // The side-margin box is enabled only for a print-side index other than 0 and 1;
                // the Both radio button selects 2.
                if (pv_cb_printside.SelectedIndex != 0 && pv_cb_printside.SelectedIndex != 1)
                    pv_nm_margin_btw_side.Enabled = true;
                pv_nm_maxcells.Enabled = true;
                pv_nm_noofcol.Enabled = true;
                Main_flag = false;
                MAX_NO_OF_COLUMN();
                MAX_NO_OF_CELLS();
                Check_no_of_Cell_per_page();
                Main_flag = false;
            }
            // Both branches above end with Main_flag false, so a refresh always follows them.
            if (!Main_flag)
            {
                Update_Preview_View();
            }
        }

        private void dup_h_head_CheckedChanged(object sender, EventArgs e)
        {
            if (!Main_flag)
            {
                Update_Preview_View();
            }
        }

        private void dup_h_bottom_CheckedChanged(object sender, EventArgs e)
        {
            if (!Main_flag)
            {
                Update_Preview_View();
            }
        }

        /// <summary>
        /// Maps the combined alignment list onto the other controls. An index of -1 turns duplex
        /// off and returns without a refresh. Indexes 0 to 2 are single-pass alignments copied into
        /// pv_cb_printside_align. Indexes 3 and 4 switch duplex on, set the alignment to 0 and tick
        /// the head or bottom option. Changing Duplex_printing.Checked runs its own handler, which
        /// may also refresh the preview.
        /// </summary>
        private void pv_cb_printside_align_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int indx = pv_cb_printside_align_2.SelectedIndex;
            if (indx == -1)
            {
                Duplex_printing.Checked = false;
                return;
            }

            if (indx == 0 || indx == 1 || indx == 2)
            {
                // The sample picture changes only when both sides are printed (side index 2).
                if (pv_cb_printside.SelectedIndex == 2)
                {
                    if (indx == 0)
                    {
                        pictureBox_print_side_img.Image = Project_ID_Card_Part1.Properties.Resources.up_down;
                    }
                    else if (indx == 1)
                    {
                        pictureBox_print_side_img.Image = Project_ID_Card_Part1.Properties.Resources.up_down_2;
                    }
                    else
                    {
                        pictureBox_print_side_img.Image = Project_ID_Card_Part1.Properties.Resources.left_rite;
                    }
                }
                // Duplex is unchecked before the index is copied, because turning duplex off
                // through its handler re-enables controls, while turning it on resets this same
                // combo to 0.
                Duplex_printing.Checked = false;
                pv_cb_printside_align.SelectedIndex = indx;
                Duplex_printing.Checked = false;
            }
            else
            {
                Duplex_printing.Checked = true;
                pv_cb_printside_align.SelectedIndex = 0;

                // Any index above 4 turns duplex on without changing the sample picture or the
                // head and bottom options.
                if (indx == 3)
                {
                    pictureBox_print_side_img.Image = Project_ID_Card_Part1.Properties.Resources.both_up;
                    dup_h_head.Checked = true;
                }
                else if (indx == 4)
                {
                    pictureBox_print_side_img.Image = Project_ID_Card_Part1.Properties.Resources.head_up_head_down;
                    dup_h_bottom.Checked = true;
                }
            }
            Main_flag = false;

            Update_Preview_View();
        }

        /// <summary>
        /// Selecting Front fixes the side to 0, resets both alignment lists to their first entry
        /// and locks the combined list. Only the front orientation box stays usable, and its index
        /// picks the normal or flipped sample.
        /// </summary>
        private void radioButton_Front_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Front.Checked)
            {

                pv_cb_printside.SelectedIndex = 0;
                pv_cb_printside_align.SelectedIndex = 0;
                pv_cb_printside_align_2.SelectedIndex = 0;
                pv_cb_printside_align_2.Enabled = false;

                comboBox_FRNT_ORI.Enabled = true;

                if (comboBox_FRNT_ORI.SelectedIndex == 0)
                    pictureBox_print_side_img.Image = Project_ID_Card_Part1.Properties.Resources.front;
                else
                    pictureBox_print_side_img.Image = Project_ID_Card_Part1.Properties.Resources.front_flip;
            }
            else
            {
                comboBox_FRNT_ORI.Enabled = false;
            }
        }

        /// <summary>
        /// Same as the Front handler, but for side 1 and the back orientation box.
        /// </summary>
        private void radioButton_Back_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Back.Checked)
            {
                pv_cb_printside.SelectedIndex = 1;
                pv_cb_printside_align.SelectedIndex = 0;
                pv_cb_printside_align_2.SelectedIndex = 0;
                pv_cb_printside_align_2.Enabled = false;

                comboBox_BACK_ORI.Enabled = true;


                if (comboBox_BACK_ORI.SelectedIndex == 0)
                    pictureBox_print_side_img.Image = Project_ID_Card_Part1.Properties.Resources.back;
                else
                    pictureBox_print_side_img.Image = Project_ID_Card_Part1.Properties.Resources.back_flip;
            }
            else
            {
                comboBox_BACK_ORI.Enabled = false;
            }
        }

        /// <summary>
        /// Both sides enables the combined alignment list without resetting its index and disables
        /// both orientation boxes; the sample always resets to the up_down picture.
        /// </summary>
        private void radioButton_Both_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Both.Checked)
            {
                pv_cb_printside.SelectedIndex = 2;
                pv_cb_printside_align_2.Enabled = true;

                comboBox_FRNT_ORI.Enabled = false;
                comboBox_BACK_ORI.Enabled = false;

                pictureBox_print_side_img.Image = Project_ID_Card_Part1.Properties.Resources.up_down;
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // F1 opens help on key-down even with Alt held. The key is still passed to base
                // handling.
                if (msg.Msg == Constants.WM_KEYDOWN || msg.Msg == Constants.WM_SYSKEYDOWN)
                {
                    if (keyData == Keys.F1)
                        this.button_Help.PerformClick();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }



            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void button_Help_Click(object sender, EventArgs e)
        {
            // The help page name is URL-encoded, so %20 stands for a space.
            Form1.mainobj.show_help_file("print%20designed%20labels.htm");
        }

        private void pictureBox_print_side_img_Click(object sender, EventArgs e)
        {

        }


        //convert the mentioned value accorrding to the unit(inch)
        public double Convert_Value_Accoding_Unit(double value)
        {
            // Returns value divided by Get_unit_convertor, times 96. For example, 2 with a divisor
            // of 1 gives 192. The value passes through float first, so digits beyond float
            // precision are lost. A divisor of 0 gives Infinity in double arithmetic rather than
            // an exception, and an exception returns 0.
            double out_value = 0;
            try
            {
                double unit = Get_unit_convertor();
                out_value = (((float)value) / unit) * 96;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

            return out_value;
        }

        //convert Size according to unit
        public void Paper_size_in_pixel()
        {
            // Multiplies the entered width and height by a fixed factor for each pv_cb_sizein
            // index to get Current_Setting_Page_Width and Current_Setting_Page_Height. For
            // example, a width of 2 at index 0 becomes 192. Index 3 keeps the value as is, and
            // index 2's factor is a tenth of index 1's. An index outside 0 to 5 leaves both fields
            // unchanged. If only the height text fails to parse, the width has already been
            // updated when the error is logged.
            try
            {
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    Current_Setting_Page_Width = (float)Convert.ToDouble(pv_txt_width.Text) * 96;
                    Current_Setting_Page_Height = (float)Convert.ToDouble(pv_txt_height.Text) * 96;
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    Current_Setting_Page_Width = (float)(Convert.ToDouble(pv_txt_width.Text)) * 37.8f;
                    Current_Setting_Page_Height = (float)(Convert.ToDouble(pv_txt_height.Text)) * 37.8f;
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    Current_Setting_Page_Width = (float)(Convert.ToDouble(pv_txt_width.Text)) * 3.78f;
                    Current_Setting_Page_Height = (float)(Convert.ToDouble(pv_txt_height.Text)) * 3.78f;
                }
                else if (pv_cb_sizein.SelectedIndex == 3)
                {
                    Current_Setting_Page_Width = (float)Convert.ToDouble(pv_txt_width.Text) * 1;
                    Current_Setting_Page_Height = (float)Convert.ToDouble(pv_txt_height.Text) * 1;
                }
                else if (pv_cb_sizein.SelectedIndex == 4)
                {
                    Current_Setting_Page_Width = (float)Convert.ToDouble(pv_txt_width.Text) * 1.33f;
                    Current_Setting_Page_Height = (float)Convert.ToDouble(pv_txt_height.Text) * 1.33f;
                }
                else if (pv_cb_sizein.SelectedIndex == 5)
                {
                    Current_Setting_Page_Width = (float)Convert.ToDouble(pv_txt_width.Text) * 15.94f;
                    Current_Setting_Page_Height = (float)Convert.ToDouble(pv_txt_height.Text) * 15.94f;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }


        private void pv_nm_printcopies_ValueChanged(object sender, EventArgs e)
        {

        }

        private void printPreviewDialog1_Load(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void pv_nm_horizontal_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void pv_nv_vertical_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void pv_nm_margin_btw_side_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void pv_nm_noofcol_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Forwards every key release to the total-cells value handler, so typed digits are acted
        /// on without waiting for the control to raise ValueChanged itself.
        /// </summary>
        private void pv_nm_totalcells_KeyUp(object sender, KeyEventArgs e)
        {
            pv_nm_totalcells_ValueChanged(sender, e);
        }

        private void pv_nm_maxcells_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void pv_nm_printcopies_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void comboBox_FRNT_ORI_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The front sample picture is updated whichever side radio button is checked.
            if (comboBox_FRNT_ORI.SelectedIndex == 0)
                pictureBox_print_side_img.Image = Project_ID_Card_Part1.Properties.Resources.front;
            else
                pictureBox_print_side_img.Image = Project_ID_Card_Part1.Properties.Resources.front_flip;

            if (!Main_flag)
            {
                Update_Preview_View();
            }
        }

        private void comboBox_BACK_ORI_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the front handler, the back sample is shown only while Back is the selected
            // side.
            if (radioButton_Back.Checked)
            {
                if (comboBox_BACK_ORI.SelectedIndex == 0)
                    pictureBox_print_side_img.Image = Project_ID_Card_Part1.Properties.Resources.back;
                else
                    pictureBox_print_side_img.Image = Project_ID_Card_Part1.Properties.Resources.back_flip;
            }

            if (!Main_flag)
            {
                Update_Preview_View();
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        #region Mirror_Printing

        public void Show_Mirror_Img_On_Sample_Pic()
        {
        }

        private void checkBox_mirror_image_CheckedChanged(object sender, EventArgs e)
        {
            // The mirror options panel is usable only while mirror printing is ticked.
            panel_mirror_printing.Enabled = checkBox_mirror_image.Checked;
            if (!Main_flag)
            {
                Update_Preview_View();
            }

            Show_Mirror_Img_On_Sample_Pic();
        }

        private void radioButton_mirr_img_FH_CheckedChanged(object sender, EventArgs e)
        {
            if (!Main_flag)
            {
                Update_Preview_View();
            }

            Show_Mirror_Img_On_Sample_Pic();
        }

        private void radioButton_mirr_img_FV_CheckedChanged(object sender, EventArgs e)
        {
            if (!Main_flag)
            {
                Update_Preview_View();
            }

            Show_Mirror_Img_On_Sample_Pic();
        }

        #endregion


        /// <summary>
        /// Switching to all-records printing enables the batch total controls and disables the
        /// from/to range. The refresh runs whether this radio button was checked or unchecked, so
        /// moving between the two range radio buttons redraws twice.
        /// </summary>
        private void radioButton_all_print_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_all_print.Checked)
            {
                lbl_bbatchpro.Enabled = true;

                pv_nm_totalcells.Enabled = true;
                textBox_total.Enabled = true;

                label_print_frm.Enabled = false;
                num_prnt_from.Enabled = false;
                label_print_to.Enabled = false;
                num_print_to.Enabled = false;
            }

            Update_Preview_View();
        }

        /// <summary>
        /// Mirror of the all-records handler: the from/to range is enabled and the batch total
        /// controls are disabled.
        /// </summary>
        private void radioButton_sel_print_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_sel_print.Checked)
            {
                lbl_bbatchpro.Enabled = false;

                pv_nm_totalcells.Enabled = false;
                textBox_total.Enabled = false;

                label_print_frm.Enabled = true;
                num_prnt_from.Enabled = true;
                label_print_to.Enabled = true;
                num_print_to.Enabled = true;
            }
            Update_Preview_View();
        }

        private void num_prnt_from_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike the size boxes, '.' is rejected here, so the range start takes whole numbers
            // only.
            if (!Char.IsControl(e.KeyChar)
            && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Controls[1] is the NumericUpDown's edit box; if it was left blank, it is refilled with
        /// the current Value so the box does not stay empty. A sender that is not a NumericUpDown
        /// fails the cast, and the error is logged.
        /// </summary>
        private void num_prnt_from_Leave(object sender, EventArgs e)
        {
            try
            {
                if (((NumericUpDown)sender).Controls[1].Text == "")
                {
                    ((NumericUpDown)sender).Controls[1].Text = ((NumericUpDown)sender).Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void checkBox_Print_from_dataset_CheckedChanged(object sender, EventArgs e)
        {
            set_range();
        }

        /// <summary>
        /// Reads the range into the print parameters before redrawing, so the preview uses the new
        /// bounds; any failure is logged.
        /// </summary>
        private void num_prnt_from_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Get_Range_Param();
                Update_Preview_View();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }

        private void num_print_to_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Get_Range_Param();
                Update_Preview_View();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Same keystroke filter as the margin boxes, since the width is parsed as a decimal in
        /// SET_Paper_Size_From_Size.
        /// </summary>
        private void pv_txt_width_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
           && !Char.IsDigit(e.KeyChar)
          && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void pv_txt_height_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
           && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void pv_txt_paper_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The preview is redrawn on every resize of the form, regardless of Main_flag.
        /// </summary>
        private void Print_View_SizeChanged(object sender, EventArgs e)
        {
            Update_Preview_View();
        }

        private void chk_lanelMargin_CheckedChanged(object sender, EventArgs e)
        {
            
        }

    }
}
