/*
 * Keeps the print form's paper size and margin text boxes within limits and turns them into the
 * pixel values used for the preview and for printing. Edits to width, height or the left margin
 * each clamp the value, update the stored pixel size or margins, then recount columns and cells
 * and redraw the preview. Main_flag and the per-box flags let code change these boxes without
 * running that chain again. The orientation handler swaps width and height under Main_flag.
 * Scaling_Page_Size_And_Card_Size later combines the page size and pixel margins into the X and Y
 * scale factors.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Bzns_Card_Designer;

namespace Project_ID_Card_Part1.Forms.Print
{
    public partial class Print_View : Form
    {
        /// <summary>
        /// Caps the width text at a limit chosen by the unit combo's selected index, e.g. index 1
        /// with 60 typed becomes "50.8". An index outside 0 to 5 applies no cap. Text that does not
        /// parse throws here, so the calling handler's catch logs it.
        /// </summary>
        public void max_paper_width()
        {
            double temp_input = Convert.ToDouble(pv_txt_width.Text);
            if (pv_cb_sizein.SelectedIndex == 0)
            {
                if (temp_input > 20)
                    pv_txt_width.Text = "20";
            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                if (temp_input > 50.8)
                    pv_txt_width.Text = "50.8";
            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                if (temp_input > 508)
                    pv_txt_width.Text = "508";
            }
            else if (pv_cb_sizein.SelectedIndex == 3)
            {
                if (temp_input > 1920)
                    pv_txt_width.Text = "1920";
            }
            else if (pv_cb_sizein.SelectedIndex == 4)
            {
                if (temp_input > 1445.4)
                    pv_txt_width.Text = "1445.4";
            }
            else if (pv_cb_sizein.SelectedIndex == 5)
            {
                if (temp_input > 120.46)
                    pv_txt_width.Text = "120.46";
            }
            // Runs whether or not the width was capped, so the pixel paper size always follows the
            // current text.
            Paper_size_in_pixel();
        }

        /// <summary>
        /// Same per-unit caps as max_paper_width, then recalculates the paper size in pixels.
        /// </summary>
        public void max_paper_height()
        {
            // Same parse as the width version: bad text throws to the caller's catch.
            double temp_input = Convert.ToDouble(pv_txt_height.Text);
            if (pv_cb_sizein.SelectedIndex == 0)
            {
                if (temp_input > 20)
                {
                    // Setting Text raises pv_txt_height_TextChanged again; that nested run sees
                    // the capped value, passes this check and reaches Paper_size_in_pixel, which
                    // is why returning here is enough.
                    pv_txt_height.Text = "20";
                    return;
                }
            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                if (temp_input > 50.8)
                {
                    pv_txt_height.Text = "50.8";
                    return;
                }
            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                if (temp_input > 508)
                {
                    pv_txt_height.Text = "508";
                    return;
                }
            }
            else if (pv_cb_sizein.SelectedIndex == 3)
            {
                if (temp_input > 1920)
                {
                    pv_txt_height.Text = "1920";
                    return;
                }
            }
            else if (pv_cb_sizein.SelectedIndex == 4)
            {
                if (temp_input > 1445.4)
                {
                    pv_txt_height.Text = "1445.4";
                    return;
                }
            }
            else if (pv_cb_sizein.SelectedIndex == 5)
            {
                if (temp_input > 120.46)
                {
                    pv_txt_height.Text = "120.46";
                    return;
                }
            }
            Paper_size_in_pixel();
        }


        //Margin_limit Function
        public void Margin_limit()
        {
            // Compares each margin only with the width or height in the same unit, copying the
            // dimension's text when a margin is larger. Left and right are each checked against
            // the full width, not against what the other leaves.
            try
            {
                double Width = Convert.ToDouble(pv_txt_width.Text);
                double Height = Convert.ToDouble(pv_txt_height.Text);
                double Left_Margin = Convert.ToDouble(pv_txt_leftmargin.Text);
                double Right_Margin = Convert.ToDouble(pv_txt_rightmargin.Text);
                double Top_Margin = Convert.ToDouble(pv_txt_Topmarging.Text);
                double Bottom_Margin = Convert.ToDouble(pv_txt_bottommargin.Text);

                if (Left_Margin > Width)
                {
                    // Assigning the text raises that margin box's TextChanged handler, which
                    // recomputes the pixel margins from the clamped value.
                    pv_txt_leftmargin.Text = pv_txt_width.Text;
                }
                if (Right_Margin > Width)
                {
                    pv_txt_rightmargin.Text = pv_txt_width.Text;
                }
                if (Top_Margin > Height)
                {
                    pv_txt_Topmarging.Text = pv_txt_height.Text;
                }
                if (Bottom_Margin > Height)
                {
                    pv_txt_bottommargin.Text = pv_txt_height.Text;
                }

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void pv_txt_width_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs even when the flags below suppress the rest, so the converted width and the
                // paper size label always match the box.
                width_tobe_convert = Convert.ToDouble(pv_txt_width.Text);
                width_tobe_convert = Convert_Value_Accoding_Unit(width_tobe_convert);

                pv_txt_papersize.Text = pv_txt_width.Text + " x " + pv_txt_height.Text;

                // flag_for_width skips the recalculation once and is then cleared. Main_flag is
                // true while the orientation handler swaps the boxes, so the swap's edits do not
                // recalculate halfway through.
                if (flag_for_width == false && Main_flag == false)
                {
                    // Capping runs first so the preview size, column count and cell count are
                    // computed from the limited width.
                    max_paper_width();
                    panel_size_changed();
                    MAX_NO_OF_COLUMN();
                    MAX_NO_OF_CELLS();
                    Update_Preview_View();
                }
                flag_for_width = false;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void pv_txt_height_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the width handler step for step, using flag_for_height and
                // max_paper_height.
                height_tobe_convert = Convert.ToDouble(pv_txt_height.Text);
                height_tobe_convert = Convert_Value_Accoding_Unit(height_tobe_convert);

                pv_txt_papersize.Text = pv_txt_width.Text + " x " + pv_txt_height.Text;

                if (flag_for_height == false && Main_flag == false)
                {
                    max_paper_height();
                    panel_size_changed();
                    MAX_NO_OF_COLUMN();
                    MAX_NO_OF_CELLS();
                    Update_Preview_View();
                }
                flag_for_height = false;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void pv_txt_width_Leave(object sender, EventArgs e)
        {
            try
            {
                // On leaving the box, zero, negative and unparsable input are replaced by ".1" so
                // later division and sizing never see a non-positive width.
                if (Convert.ToDouble(pv_txt_width.Text) <= 0)
                {
                    pv_txt_width.Text = ".1";
                }
            }
            catch(Exception ex)
            {
                // Only an exception with exactly this message resets the text. Any other exception
                // is swallowed and leaves the text as it was.
                if(ex.Message== "Input string was not in a correct format.")
                {
                    pv_txt_width.Text = ".1";
                }
            }
        }
        private void pv_txt_height_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(pv_txt_height.Text) <= 0)
                {
                    pv_txt_height.Text = ".1";
                }
            }
            catch (Exception ex)
            {
                if (ex.Message == "Input string was not in a correct format.")
                {
                    pv_txt_height.Text = ".1";
                }
            }
        }
        //****Get All Margins in in Pixel****
        public void Set_And_Refresh_Margins()
        {
            try
            {
                double conver_acc_pd = Get_unit_convertor();

                try
                {
                    // Each margin is divided by the unit factor and multiplied by 96, then rounded
                    // to an int. For example, a factor of 2.54 and text "2.54" give 96. A factor
                    // of zero would overflow Convert.ToInt32, and the inner catch logs that.
                    Current_Setting_Left_Margin = Convert.ToInt32(Convert.ToDouble(pv_txt_leftmargin.Text) / conver_acc_pd * (96.0));
                    Current_Setting_Top_Margin = Convert.ToInt32(Convert.ToDouble(pv_txt_Topmarging.Text) / conver_acc_pd * (96.0));
                    Current_Setting_Right_Margin = Convert.ToInt32(Convert.ToDouble(pv_txt_rightmargin.Text) / conver_acc_pd * (96.0));
                    Current_Setting_Bottom_Margin = Convert.ToInt32(Convert.ToDouble(pv_txt_bottommargin.Text) / conver_acc_pd * (96.0));

                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void pv_txt_leftmargin_TextChanged(object sender, EventArgs e)
        {
            try
            {
                leftmargin_tobe_convert = Convert.ToDouble(pv_txt_leftmargin.Text);
                leftmargin_tobe_convert = Convert_Value_Accoding_Unit(leftmargin_tobe_convert);

                // Pixel margins are recomputed before Margin_limit. If clamping then changes the
                // text, the nested TextChanged recomputes them from the clamped value.
                if (flag_for_leftM == false && Main_flag == false)
                {
                    Set_And_Refresh_Margins();
                    Margin_limit();
                    MAX_NO_OF_COLUMN();
                    MAX_NO_OF_CELLS();
                    Update_Preview_View();
                }
                flag_for_leftM = false;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        //****Check Changed Landscape or Portrait****
        private void pv_cb_orientation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stops re-entry, since assigning the width and height below could otherwise lead back
            // here through the refresh calls.
            if (Main_flag == true)
            {
                return;
            }
            Main_flag = true;
            temp_selectedindex = pv_cb_orientation.SelectedIndex;
            try
            {
                // Previous_selectedindex makes choosing the same orientation again a no-op, so
                // width and height are not swapped twice.
                if (flag_orientation == false && Previous_selectedindex != temp_selectedindex)
                {
                    // Both texts are saved before either box is written; writing width first would
                    // otherwise lose the old width.
                    orientation_height = pv_txt_height.Text;
                    orientation_width = pv_txt_width.Text;

                    if (pv_cb_orientation.SelectedIndex == 0)
                    {
                        Current_setting.Landscape = false;
                        pv_txt_papersize.Text = pv_txt_width.Text + " x " + pv_txt_height.Text;
                    }
                    else if (pv_cb_orientation.SelectedIndex == 1)
                    {
                        Current_setting.Landscape = true;
                        pv_txt_papersize.Text = pv_txt_height.Text + " x " + pv_txt_width.Text;
                    }
                    // These assignments fire the TextChanged handlers, which see Main_flag set, so
                    // they only update their converted values and the size label.
                    pv_txt_width.Text = orientation_height;
                    pv_txt_height.Text = orientation_width;
                    Paper_size_in_pixel();
                }
                Previous_selectedindex = temp_selectedindex;
                panel_size_changed();
                Update_Preview_View();
                // Cleared before the column and cell counts so that any text changes they cause
                // refresh normally again.
                Main_flag = false;
                MAX_NO_OF_COLUMN();
                MAX_NO_OF_CELLS();
                Check_no_of_Cell_per_page();

                if (Form1.mainobj.VISITOR_SLIP_SEL)
                {
                    Update_Preview_View();
                }
            }
            catch (Exception ex)
            {
                // Cleared on failure too, or every later orientation and size change would be
                // ignored.
                Main_flag = false;
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        #region Change Panel Size
        /// <summary>
        /// Panel_size_changed is to change size on Preview panel on Change In panel Size(W and H) or 
        /// its moving according to Center alignment
        /// </summary>
        public void panel_size_changed()
        {
            try
            {
                //****Pictuer box size generate from Width Height****
                try
                {
                    double conver_acc_pd = Get_unit_convertor();

                    // The preview box gets 32 pixels per converted unit, where
                    // Set_And_Refresh_Margins uses 96, so the preview is a third of the printed
                    // scale.
                    pictureBox_prev.Width = Convert.ToInt32(Convert.ToDouble(pv_txt_width.Text) / conver_acc_pd * (32));
                    pictureBox_prev.Height = Convert.ToInt32(Convert.ToDouble(pv_txt_height.Text) / conver_acc_pd * (32));
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                //****Defualt (0,0) position of form for better view****
                panel_prev_back.VerticalScroll.Value = 0;
                // Scroll offsets return to zero before the box is centred, so centring starts from
                // the panel's unscrolled origin.
                panel_prev_back.HorizontalScroll.Value = 0;
                CenterHorizontally(pictureBox_prev);
                CenterVertically(pictureBox_prev);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//panel_size_changed()

        #endregion
       
        public void Scaling_Page_Size_And_Card_Size(bool its_print = true)
        {
            try
            {
               
                    // Scale is the printable page size (page minus both margins) divided by the
                    // panel size. For example, page width 816, margins 48 and 48, and a panel 360
                    // wide give (816 - 96) / 360 = 2.0.
                    if (its_print) //for print
                    {
                        float Total_Panel_X_Margin = 0;
                        float Total_Panel_Y_Margin = 0;
                        Total_Panel_X_Margin = Current_Setting_Left_Margin + Current_Setting_Right_Margin;
                        Total_Panel_Y_Margin = Current_Setting_Top_Margin + Current_Setting_Bottom_Margin;
                        // The print path also multiplies by 1.04166666, about 100 divided by 96,
                        // so the example gives about 2.083 for printing against 2.0 for the
                        // preview.
                        X_Scaling = (Current_Setting_Page_Width - Total_Panel_X_Margin) / paneltoprint.Width * 1.04166666F;
                        Y_Scaling = (Current_Setting_Page_Height - Total_Panel_Y_Margin) / paneltoprint.Height * 1.04166666F;
                    }
                    else//for print preview
                    {
                        float Total_Panel_X_Margin = 0;
                        float Total_Panel_Y_Margin = 0;
                        Total_Panel_X_Margin = Current_Setting_Left_Margin + Current_Setting_Right_Margin;
                        Total_Panel_Y_Margin = Current_Setting_Top_Margin + Current_Setting_Bottom_Margin;
                        X_Scaling = (Current_Setting_Page_Width - Total_Panel_X_Margin) / paneltoprint.Width;
                        Y_Scaling = (Current_Setting_Page_Height - Total_Panel_Y_Margin) / paneltoprint.Height;
                    }
               
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // Called after the print job ends, so the log entry is written once per job.
            Save_Print_Var_Log("C","");
        }
    }
}
