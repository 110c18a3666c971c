/*
 * Partial of the New_File wizard form that handles the Next button, the card shape and size
 * controls, and the live preview of the card's two sides. Sizes typed in the width and height
 * boxes are converted to pixels at 96 per inch, using the unit picked in pv_cb_sizein (index 0, 1
 * or 2), and copied onto f1 when the wizard finishes. The preview fits MySample_Side_1 and
 * MySample_Side_2 into either the horizontal or the vertical pair of panels, picked by whether
 * width is at least height. It also clips them to the chosen shape with a Region. Most handlers
 * stop early while load_box is set, and they send exceptions to Form1.mainobj.Message_Box_Log
 * instead of letting them escape.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

using System.Security.Cryptography;

using ThoughtWorks.QRCode.Codec;
using BarcodeLib;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Security.Cryptography.X509Certificates;
using Microsoft.CSharp;

using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.Management;

using Project_ID_Card_Part1.Forms.User_Profile;
#region Rose API Using
using DataMatrix;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Data.OleDb;
#endregion


namespace Project_ID_Card_Part1
{
    public partial class New_File : Form
    {
        /// <summary>
        /// Moves the wizard forward one screen per click and, on the last step, copies every wizard
        /// choice onto f1 and builds the card. An empty or whitespace-only card name stops the
        /// click before screen_counter changes.
        /// </summary>
        void button_next_Click(object sender, EventArgs e)
        {
            try
            {
                string cname = textBox_card_name.Text.Trim();
                if (cname.Length == 0)
                {
                    Form1.mainobj.Message_Box_Show("Please Enter The Card Name.");
                    return;
                }
                // In a blank wizard the counter is not advanced, so none of the branches below
                // return early for it and the click falls through to the final build step.
                if (!This_is_blank_wizrd) screen_counter++;

                // Screen 1 only swaps the visible page; the return keeps the build code below from
                // running until the last screen.
                if (screen_counter == 1)
                {
                    Show_Hide_counter_Screen();
                    if (!This_is_blank_wizrd) return;
                }
                else if (screen_counter == 2)
                {
                    // With image fill chosen, the path must be non-empty and name an existing
                    // file. On failure the counter is stepped back, so the next click retries
                    // screen 2 instead of skipping it.
                    if (radioButton_Image.Checked)
                    {
                        if (textBox_image_path.Text.Trim().Length > 0)
                        {
                            if (File.Exists(textBox_image_path.Text.Trim()) == false)
                            {
                                screen_counter--;
                                Form1.mainobj.Message_Box_Show("Background Image path is not valid.");
                                return;
                            }
                        }
                        else
                        {
                            screen_counter--;
                            Form1.mainobj.Message_Box_Show("Please select the background image path.");
                            return;
                        }
                    }
                    Show_Hide_counter_Screen();

                    // The side count is the combo index plus one (index 0 gives 1 side, index 1
                    // gives 2), and the profile form's side dropdown is rebuilt to match.
                    int sides = Convert.ToInt32(comboBox_sides_num.SelectedIndex) + 1;
                    User_Profile.fup.Modify_Card_Side_Dropdown_Items(sides.ToString());

                    return;
                }
                else if (screen_counter == 3)
                {
                    // Screen 3 has no return, so after showing it the click goes on to fill f1 and
                    // create the card.
                    Show_Hide_counter_Screen();
                }


                Get_Label_Style();
                f1.MyCard_LabelSahpe = lable_style;
                f1.MyCard_Name = cname;

                f1.Required_no_of_sides = Convert.ToInt32(comboBox_sides_num.SelectedIndex) + 1;

                f1.MyCard_Preset = (PRESET)comboBox_preset.SelectedItem;
                f1.MyCard_Category = (CARD_CATEGORY)comboBox_category.SelectedItem;
                // Preset index 2 is the custom-size preset (the custom-size checkbox selects it),
                // which has no standard sub-type, so the list box is read only for the other
                // presets.
                if (comboBox_preset.SelectedIndex != 2)
                    f1.MyCard_Category_SubType = listBox_std_size.SelectedItem.ToString();

                #region Get Size Value

                // Converts the entered size to pixels at 96 per inch. Index 0 multiplies by 3.7795
                // (96/25.4), index 1 by 37.795 (96/2.54) and index 2 by 96. For example, 85.6 at
                // index 0 gives about 323.5 pixels. Any other index leaves the previous values on
                // f1.
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * (float)3.77952766418457);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * (float)3.77952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * 37.7952766418457);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * 37.7952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * 96);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * 96);
                }
                f1.pv_cb_sizein.SelectedIndex = pv_cb_sizein.SelectedIndex;

                // Passes the entered width and height through Form1.mainobj's min/max checks
                // before putting them on f1's own size boxes, along with the unit index just
                // copied.
                f1.card_nm_width.Value = Form1.mainobj.Check_min_max_card_width(numericUpDown_width.Value);
                f1.card_nm_height.Value = Form1.mainobj.Check_min_max_card_heigt(numericUpDown_height.Value);

                // The pixel size is written again after f1's size boxes are set. The final
                // Final_IDcard_Width and Final_IDcard_Height therefore come straight from this
                // form's width and height boxes.
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * (float)3.77952766418457);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * (float)3.77952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * 37.7952766418457);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * 37.7952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * 96);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * 96);
                }
                #endregion
              


                // For anything other than two sides, the second preview panel is moved to x =
                // panel_all_prev.Width, past the right edge of the preview area, and the first is
                // centred in its parent.
                if (f1.Required_no_of_sides != 2)
                {
                    panel_horz_2.Location = new Point(panel_all_prev.Width, groupBox_border.Height);
                    panel_horz_1.Location = new Point((panel_horz_1.Parent.Width - panel_horz_1.Width) / 2, (panel_horz_1.Parent.Height - panel_horz_1.Height) / 2);
                }



                //-----------------------------
                MySample_Side_1.LABLE_SHAPE = f1.MyCard_LabelSahpe;
                MySample_Side_2.LABLE_SHAPE = f1.MyCard_LabelSahpe;

                MySample_Side_1.Card_Corner_radius_Fun = f1.MyCard_crnr_radius;
                MySample_Side_2.Card_Corner_radius_Fun = f1.MyCard_crnr_radius;

                // The clip rectangle uses the sample control's own size, so the shape is
                // recomputed from whatever size the preview last gave it. A shape value outside
                // the three cases below leaves the existing Region untouched.
                Rectangle rControl = new Rectangle(0, 0, MySample_Side_1.Width, MySample_Side_1.Height);
                System.Drawing.Drawing2D.GraphicsPath gPath = new System.Drawing.Drawing2D.GraphicsPath();
                if (MySample_Side_1.LABLE_SHAPE == Lable_Shape.Reactangle)
                {
                    MySample_Side_1.Region = new Region(rControl);
                    MySample_Side_2.Region = new Region(rControl);
                }

                if (MySample_Side_1.LABLE_SHAPE == Lable_Shape.Rounded_Rectangle)
                {
                    // Each AddArc uses radius as both the width and height of its bounding box, so
                    // the corner curve's diameter equals the radius value. The four arcs go
                    // top-left (180°), top-right (270°), bottom-right (0°) and bottom-left (90°),
                    // and the path joins them with straight edges.
                    int radius = f1.MyCard_crnr_radius;
                    gPath.AddArc(rControl.X, rControl.Y, radius, radius, 180, 90);
                    gPath.AddArc(rControl.X + rControl.Width - radius, rControl.Y, radius, radius, 270, 90);
                    gPath.AddArc(rControl.X + rControl.Width - radius, rControl.Y + rControl.Height - radius, radius, radius, 0, 90);
                    gPath.AddArc(rControl.X, rControl.Y + rControl.Height - radius, radius, radius, 90, 90);
                    MySample_Side_1.Region = new System.Drawing.Region(gPath);
                    MySample_Side_2.Region = new System.Drawing.Region(gPath);
                }

                if (MySample_Side_1.LABLE_SHAPE == Lable_Shape.Ellips)
                {
                    gPath.AddEllipse(rControl);
                    MySample_Side_1.Region = new Region(gPath);
                    MySample_Side_2.Region = new Region(gPath);
                }
                gPath.Dispose();
                gPath = null;
                // Create_Card runs only after f1 holds the name, shape, sides, preset, category
                // and pixel size set above.
                Create_Card(sender, e);


            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Keeps card_width_tobe_convert as the entered width in pixels at 96 per inch, then
        /// redraws the preview. Nothing happens while check_card_limit_value_set is true.
        /// </summary>
        void numericUpDown_width_ValueChanged(object sender, EventArgs e)
        {
            if (!check_card_limit_value_set)
            {


                try
                {
                    card_width_tobe_convert = Convert.ToDouble(numericUpDown_width.Value);
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                try
                {
                    // Unit conversion for the width: index 2 multiplies by 96, index 1 divides by
                    // 2.54 first and index 0 divides by 25.4 first. For example, 5.4 at index 1
                    // gives 5.4 / 2.54 × 96 ≈ 204.1.
                    if (pv_cb_sizein.SelectedIndex == 2)
                        card_width_tobe_convert = (float)card_width_tobe_convert * 96;
                    else if (pv_cb_sizein.SelectedIndex == 1)
                        card_width_tobe_convert = ((float)card_width_tobe_convert / 2.54f) * 96;
                    else if (pv_cb_sizein.SelectedIndex == 0)
                        card_width_tobe_convert = ((float)card_width_tobe_convert / 25.4f) * 96;
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                try
                {
                    // width_change is true only for the length of this New_Card_Preview call, so
                    // code reached from the preview can tell a width edit from a height edit. It
                    // is cleared again afterwards.
                    height_change = false;
                    width_change = true;
                    New_Card_Preview();
                    width_change = false;
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
            }
        }

        /// <summary>
        /// Height counterpart of the width handler. It fills card_height_tobe_convert with the same
        /// conversions and sets height_change, not width_change, around the preview call.
        /// </summary>
        void numericUpDown_height_ValueChanged(object sender, EventArgs e)
        {
            if (!check_card_limit_value_set)
            {


                try
                {
                    card_height_tobe_convert = Convert.ToDouble(numericUpDown_height.Value);
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                try
                {
                    // Same per-unit conversion as the width, so 2 at index 2 gives 192 pixels.
                    if (pv_cb_sizein.SelectedIndex == 2)
                        card_height_tobe_convert = (float)card_height_tobe_convert * 96;
                    else if (pv_cb_sizein.SelectedIndex == 1)
                        card_height_tobe_convert = ((float)card_height_tobe_convert / 2.54f) * 96;
                    else if (pv_cb_sizein.SelectedIndex == 0)
                        card_height_tobe_convert = ((float)card_height_tobe_convert / 25.4f) * 96;
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                try
                {
                    width_change = false;
                    height_change = true;
                    New_Card_Preview();
                    height_change = false;

                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
            }
        }

        /// <summary>
        /// If the box's text was cleared when focus leaves, the text is put back from the control's
        /// current Value so the box does not stay blank.
        /// </summary>
        void numericUpDown_width_Leave(object sender, EventArgs e)
        {
            try
            {
                if (((Control)sender).Text == "") ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }
        /// <summary>
        /// Same blank-text restore as the width box, applied to the height box.
        /// </summary>
        void numericUpDown_height_Leave(object sender, EventArgs e)
        {
            try
            {
                if (((Control)sender).Text == "") ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Re-applies the chosen shape and corner radius to both sample sides and repaints them.
        /// While load_box is set, the return inside the try skips the repaint as well. Any
        /// exception is swallowed, and the repaint still runs after it.
        /// </summary>
        public void REfresh_Card_Shape()
        {
            try
            {

                if (load_box) { return; }
                Get_Label_Style();
                f1.MyCard_LabelSahpe = lable_style;
                MySample_Side_1.LABLE_SHAPE = f1.MyCard_LabelSahpe;
                MySample_Side_2.LABLE_SHAPE = f1.MyCard_LabelSahpe;

                MySample_Side_1.Card_Corner_radius_Fun = f1.MyCard_crnr_radius;
                MySample_Side_2.Card_Corner_radius_Fun = f1.MyCard_crnr_radius;

                // Same clipping as in the Next handler: a rectangle Region, a four-arc rounded
                // path, or an ellipse filling the control's bounds. Both sides get a Region built
                // from the one path.
                Rectangle rControl = new Rectangle(0, 0, MySample_Side_1.Width, MySample_Side_1.Height);
                System.Drawing.Drawing2D.GraphicsPath gPath = new System.Drawing.Drawing2D.GraphicsPath();
                if (MySample_Side_1.LABLE_SHAPE == Lable_Shape.Reactangle)
                {
                    MySample_Side_1.Region = new Region(rControl);
                    MySample_Side_2.Region = new Region(rControl);
                }

                if (MySample_Side_1.LABLE_SHAPE == Lable_Shape.Rounded_Rectangle)
                {
                    int radius = f1.MyCard_crnr_radius;
                    gPath.AddArc(rControl.X, rControl.Y, radius, radius, 180, 90);
                    gPath.AddArc(rControl.X + rControl.Width - radius, rControl.Y, radius, radius, 270, 90);
                    gPath.AddArc(rControl.X + rControl.Width - radius, rControl.Y + rControl.Height - radius, radius, radius, 0, 90);
                    gPath.AddArc(rControl.X, rControl.Y + rControl.Height - radius, radius, radius, 90, 90);
                    MySample_Side_1.Region = new System.Drawing.Region(gPath);
                    MySample_Side_2.Region = new System.Drawing.Region(gPath);
                }

                if (MySample_Side_1.LABLE_SHAPE == Lable_Shape.Ellips)
                {
                    gPath.AddEllipse(rControl);
                    MySample_Side_1.Region = new Region(gPath);
                    MySample_Side_2.Region = new Region(gPath);
                }
                gPath.Dispose();
                gPath = null;
            }
            catch
            {
            }

            Refresh_both_panel();
        }
        /// <summary>
        /// Invalidate only queues a repaint of each sample side; painting happens on the next
        /// message loop pass.
        /// </summary>
        public void Refresh_both_panel()
        {
            MySample_Side_1.Invalidate();
            MySample_Side_2.Invalidate();

        }
        /// <summary>
        /// Updates the card size label and back-side settings, then writes a comma-separated
        /// summary of the current choices into label_sel_val. The summary lists shape and sides on
        /// screen 0 and fill and border on screen 1. Other screens leave the text unchanged.
        /// </summary>
        public void Set_Sel_Prop_On_Label()
        {
            try
            {
                if (load_box) return;
                set_card_size_on_label();

                Set_Back_Side_Property();
                if (screen_counter == 0)
                {
                    if (radioButton_round_rect.Checked) label_sel_val.Text = "Rounded Rectangle";
                    else if (radioButton_Ellipse.Checked) label_sel_val.Text = "Ellipse";
                    else label_sel_val.Text = "Rectangle";

                    if (radioButton_double_side.Checked) label_sel_val.Text += " , Double Side";
                    else label_sel_val.Text += " , Single Side";

                    // Current_Style_index 2 is reported as custom size. 0 is reported as
                    // horizontal, and any other value as vertical, followed by the selected
                    // standard size.
                    if (Current_Style_index == 2) label_sel_val.Text += " , Custom Size";
                    else
                    {
                        if (Current_Style_index==0)
                            label_sel_val.Text += " , Horizontal";
                        else
                            label_sel_val.Text += " , Vertical";
                        string Cat_sel_val = "", Current_card = "";
                        if (Current_Style_index == 2)
                        {
                            Cat_sel_val = "Custom";
                            Current_card = Cat_sel_val;
                        }
                        else
                        {
                            // If no standard size is selected, the summary ends with an empty item
                            // after the last comma.
                            if (listBox_std_size.SelectedItem != null) Cat_sel_val = listBox_std_size.SelectedItem.ToString();
                            Current_card = Cat_sel_val;
                        }
                        label_sel_val.Text += " , " + Current_card;
                    }
                }
                else if (screen_counter == 1)
                {
                    if (radioButton_Solid.Checked) label_sel_val.Text = "Fill Solid";
                    else if (radioButton_Gradient.Checked) label_sel_val.Text = "Fill Gradient";
                    else if (radioButton_Fill_Style.Checked) label_sel_val.Text = "Fill Style";
                    else if (radioButton_Image.Checked) label_sel_val.Text = "Fill Image";

                    if (checkBox_border.Checked) label_sel_val.Text += " , Draw card border";
                    else label_sel_val.Text += " , No border";
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// CheckedChanged fires both for the button being cleared and for the one being set, so
        /// only the newly checked button does the work. Rounded rectangle turns the corner-radius
        /// controls on; plain rectangle turns them off.
        /// </summary>
        void radioButton_round_rect_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_round_rect.Checked)
            {
                REfresh_Card_Shape();
                label_corner_rad.Enabled = true;
                numericUpDown_Card_Crnr_Radius.Enabled = true;
                Set_Sel_Prop_On_Label();
            }
        }
        void radioButton_rect_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_rect.Checked)
            {
                REfresh_Card_Shape();
                label_corner_rad.Enabled = false;
                numericUpDown_Card_Crnr_Radius.Enabled = false;
                Set_Sel_Prop_On_Label();
            }
        }
        /// <summary>
        /// Every radius change rebuilds the rounded Region on both sides through
        /// REfresh_Card_Shape.
        /// </summary>
        void numericUpDown_Card_Crnr_Radius_ValueChanged(object sender, EventArgs e)
        {
            REfresh_Card_Shape();
        }
        /// <summary>
        /// Copies the preset, category and pixel size onto f1 and places the horizontal preview
        /// panels, then repaints. A missing preset or category selection returns inside the try,
        /// which skips the repaint too.
        /// </summary>
        public void Refresh_Size_For_Preview()
        {
            try
            {
                if (load_box) return;

                if (comboBox_preset.SelectedItem != null)
                    f1.MyCard_Preset = (PRESET)comboBox_preset.SelectedItem;
                else return;
                if (comboBox_category.SelectedItem != null)
                    f1.MyCard_Category = (CARD_CATEGORY)comboBox_category.SelectedItem;
                else return;

                // Reads the list box's selected item without a null check, so an empty selection
                // throws. The empty catch below absorbs that before the repaint.
                if (comboBox_preset.SelectedItem != null && comboBox_preset.SelectedIndex != 2)
                    f1.MyCard_Category_SubType = listBox_std_size.SelectedItem.ToString();

                #region Get Size Value
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * (float)3.77952766418457);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * (float)3.77952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * 37.7952766418457);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * 37.7952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * 96);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * 96);
                }
                f1.pv_cb_sizein.SelectedIndex = pv_cb_sizein.SelectedIndex;

                f1.card_nm_width.Value = Form1.mainobj.Check_min_max_card_width(numericUpDown_width.Value);
                f1.card_nm_height.Value = Form1.mainobj.Check_min_max_card_heigt(numericUpDown_height.Value);

                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * (float)3.77952766418457);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * (float)3.77952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * 37.7952766418457);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * 37.7952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * 96);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * 96);
                }

                #endregion

                #region Set Panel Location

                // A single-sided card parks the second panel off the right edge and centres the
                // first. A double-sided card stacks them: the first at (5,5) and the second at y =
                // height + 10. With a panel height of 150, the second starts at 160, leaving 5
                // pixels below the first.
                if (f1.Required_no_of_sides != 2)
                {
                    panel_horz_2.Location = new Point(panel_all_prev.Width, groupBox_border.Height);
                    panel_horz_1.Location = new Point((panel_horz_1.Parent.Width - panel_horz_1.Width) / 2, (panel_horz_1.Parent.Height - panel_horz_1.Height) / 2);
                }
                else
                {
                    panel_horz_1.Location = new Point(5, 5);
                    panel_horz_2.Location = new Point(5, panel_horz_2.Size.Height + 10);
                }

                #endregion
            }
            catch { }
            Refresh_both_panel();
        }

        /// <summary>
        /// Each colour text box forwards its click to the matching button handler, so clicking the
        /// box acts like clicking its button.
        /// </summary>
        void textBox_solid_clr_Click_1(object sender, EventArgs e)
        {
            button3_Click(sender, e);
        }

        void textBox_grd_st_clr_Click(object sender, EventArgs e)
        {
            button7_Click(sender, e);
        }

        void textBox_grd_end_clr_Click(object sender, EventArgs e)
        {
            button6_Click(sender, e);
        }

        void textBox_fill_pen_clr_Click(object sender, EventArgs e)
        {
            button8_Click(sender, e);
        }

        void textBox_fill_bk_clr_Click(object sender, EventArgs e)
        {
            button10_Click(sender, e);
        }
        /// <summary>
        /// Clears the static User_Profile.fup and mywizard references on close. Any result other
        /// than OK or Ignore is forced to Abort, so a close by other means is reported as Abort.
        /// </summary>
        void New_File_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                User_Profile.fup = null;
                mywizard = null;
                if (this.DialogResult != System.Windows.Forms.DialogResult.OK && this.DialogResult != System.Windows.Forms.DialogResult.Ignore)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// DoWork runs on a worker thread, so the call that hides the fill-profile panel is
        /// marshalled back to the UI thread with Invoke.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                Form1.mainobj.Show_Hide_Fill_Profile_Panel_Live_Mode(false);
            }));
        }

        /// <summary>
        /// The worker starts from Shown, after the form is first displayed, so the Invoke in DoWork
        /// has a window handle to post to.
        /// </summary>
        private void New_File_Shown(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// The side radio buttons drive comboBox_sides_num, whose index plus one is the side count
        /// used elsewhere. This handler runs on both check and uncheck, so it sets index 1 even
        /// when the button is being cleared.
        /// </summary>
        private void radioButton_double_side_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_sides_num.SelectedIndex = 1;
        }

        private void radioButton_single_side_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_sides_num.SelectedIndex = 0;
        }

        /// <summary>
        /// Orientation picks preset index 0 (horizontal) or 1 (vertical), but only when custom size
        /// is off, so a custom size keeps the custom preset.
        /// </summary>
        private void radioButton_HORZ_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_custom_size.Checked)
                return;

            comboBox_preset.SelectedIndex = 0;

        }

        private void radioButton_VERT_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_custom_size.Checked)
                return;

            comboBox_preset.SelectedIndex = 1;
        }

        /// <summary>
        /// Passing true unlocks the width, height, printer-size and swap controls and disables the
        /// layout group box; false does the reverse. It also sets the custom-size checkbox to
        /// match. WinForms raises CheckedChanged only when the value actually changes, so the call
        /// from that checkbox's own handler does not recurse.
        /// </summary>
        public void Enable_Disable_size_width_height_ctrl(bool enable_disable)
        {
            try
            {
                numericUpDown_width.Enabled = enable_disable;
                numericUpDown_height.Enabled = enable_disable;
                button_size_from_prnter.Enabled = enable_disable;
                button_swap.Enabled = enable_disable;
                groupBox_Card_layout.Enabled = !enable_disable;
                checkBox_custom_size.Checked = enable_disable;

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Switches between custom and standard sizing. The preset is first forced to index 2 so
        /// the summary label reflects custom. The unchecked branch then restores the horizontal or
        /// vertical preset from the orientation radio buttons, selects the first standard size and
        /// restores MySampleSide_Preset from Last_Preset.
        /// </summary>
        private void checkBox_custom_size_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_preset.SelectedIndex = 2;
            Set_Sel_Prop_On_Label();
            this.button_swap.Visible = checkBox_custom_size.Checked;
            if (checkBox_custom_size.Checked)
            {
                comboBox_preset.Enabled = false;
                comboBox_category.Enabled = false;
                listBox_std_size.Enabled = false;
                Enable_Disable_size_width_height_ctrl(true);
                listBox_std_size.SelectedIndex = -1;
                MySampleSide_Preset = PRESET.CUSTOM;
                comboBox_preset.SelectedIndex = 2;
            }
            else
            {
                comboBox_preset.Enabled = true;
                comboBox_category.Enabled = true;
                listBox_std_size.Enabled = true;
                Enable_Disable_size_width_height_ctrl(false);

                if (radioButton_HORZ.Checked)
                    comboBox_preset.SelectedItem = PRESET.HORIZONTAL;
                else
                    comboBox_preset.SelectedItem = PRESET.VERTICAL;
                listBox_std_size.SelectedIndex = 0;
                MySampleSide_Preset = Last_Preset;
            }

            New_Card_Preview();


        }

        /// <summary>
        /// Shows the horizontal preview panels and sizes or places them. The visibility change is
        /// done through Invoke; the sizing code after it runs on the calling thread.
        /// </summary>
        public void Show_Horz_preview()
        {
            try
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    panel_horz_1.Visible = true;
                    panel_horz_2.Visible = true;

                    panel_vert_1.Visible = false;
                    panel_vert_2.Visible = false;
                }));

                int GAP = 2;

                #region First Align Now Card on panel

                // Single side: the second panel is hidden. The first is given a centred location
                // and then docked to Fill, and docking makes it fill its parent whatever the
                // location.
                if (comboBox_sides_num.SelectedIndex == 0)//single Horizon
                {
                    panel_horz_2.Visible = false;
                    Point panel_1_locatoion = new Point((panel_all_prev.Width - panel_horz_1.Width) / 2, (panel_all_prev.Height - 20 - panel_horz_1.Height) / 2);
                    panel_horz_1.Location = panel_1_locatoion;
                    panel_horz_1.Dock = DockStyle.Fill;
                }
                else
                {
                    // Two sides, stacked: the preview area minus 5 pixels is split into two
                    // panels, each with the full width and half the height. For a 400×300 area,
                    // that gives 395×295, so each panel is 395×147. The pair is centred at (0,0)
                    // and the second starts at y = 149 after the GAP of 2.
                    Size gray_panel_Size = panel_all_prev.Size, org_gray_panel_Size = panel_all_prev.Size;
                    try
                    {
                        gray_panel_Size.Width = gray_panel_Size.Width - 5;
                        gray_panel_Size.Height = gray_panel_Size.Height - 5 ;
                        org_gray_panel_Size = gray_panel_Size;
                        gray_panel_Size.Height = gray_panel_Size.Height / 2;
                        panel_horz_1.Size = gray_panel_Size;
                        panel_horz_2.Size = gray_panel_Size;
                    }
                    catch (Exception ex)
                    {
                    	Form1.mainobj.Message_Box_Log(ex.Message);
                    }

                    panel_horz_1.Dock = DockStyle.None;
                    Point panel_1_locatoion = new Point((org_gray_panel_Size.Width - panel_horz_1.Width) / 2,( org_gray_panel_Size.Height - panel_horz_1.Height*2) / 2);
                    panel_horz_1.Location = panel_1_locatoion;
                    panel_horz_2.Location = new Point(panel_horz_1.Location.X, panel_horz_1.Location.Y + panel_horz_1.Height + GAP);
                }

                #endregion
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }
        /// <summary>
        /// Vertical counterpart of Show_Horz_preview: the same visibility switch, but a
        /// double-sided card puts the two panels side by side.
        /// </summary>
        public void show_vert_preview()
        {
            try
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    panel_horz_1.Visible = false;
                    panel_horz_2.Visible = false;

                    panel_vert_1.Visible = true;
                    panel_vert_2.Visible = true;
                }));

                int GAP = 2;

                #region First Align Now Card on panel

                if (comboBox_sides_num.SelectedIndex == 0)//single Vertical
                {
                    panel_vert_2.Visible = false;
                    Point panel_1_locatoion = new Point((panel_all_prev.Width - panel_vert_1.Width) / 2, (panel_all_prev.Height - 20 - panel_vert_1.Height) / 2);
                    panel_vert_1.Location = panel_1_locatoion;
                    panel_vert_1.Dock = DockStyle.Fill;
                }
                else
                {
                    // The preview area minus 5 pixels is split by width instead of height. For
                    // 400×300, each panel is 197×295, the pair is centred at x = 0, and the second
                    // starts at x = 199 after the GAP.
                    Size gray_panel_Size = panel_all_prev.Size, org_gray_panel_Size = panel_all_prev.Size;
                    try
                    {
                        gray_panel_Size.Width = gray_panel_Size.Width - 5;
                        gray_panel_Size.Height = gray_panel_Size.Height - 5 ;
                        org_gray_panel_Size = gray_panel_Size;
                        gray_panel_Size.Width = gray_panel_Size.Width / 2;
                        panel_vert_1.Size = gray_panel_Size;
                        panel_vert_2.Size = gray_panel_Size;
                    }
                    catch (Exception ex)
                    {
                    	Form1.mainobj.Message_Box_Log(ex.Message);
                    }

                    panel_vert_1.Dock = DockStyle.None;
                    Point panel_1_locatoion = new Point((org_gray_panel_Size.Width - panel_vert_1.Width *2) / 2, (org_gray_panel_Size.Height - panel_vert_1.Height) / 2);
                    panel_vert_1.Location = panel_1_locatoion;
                    panel_vert_2.Location = new Point(panel_vert_1.Location.X + panel_vert_1.Width + GAP, panel_vert_1.Location.Y);
                }

                #endregion
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }
        /// <summary>
        /// Moves the two sample side controls into the horizontal panels, removing any other
        /// children first. A control has only one parent, so adding a side here also takes it out
        /// of the vertical panels.
        /// </summary>
        public void Refresh_Horz_preview()
        {
            try
            {
                panel_horz_1.Controls.Clear();
                panel_horz_2.Controls.Clear();
                panel_horz_1.Controls.Add(MySample_Side_1);
                panel_horz_2.Controls.Add(MySample_Side_2);
                panel_horz_1.Invalidate();
                panel_horz_2.Invalidate();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Same reparenting as the horizontal version, into the vertical panels.
        /// </summary>
        public void Refresh_vert_preview()
        {
            try
            {
                panel_vert_1.Controls.Clear();
                panel_vert_2.Controls.Clear();
                panel_vert_1.Controls.Add(MySample_Side_1);
                panel_vert_2.Controls.Add(MySample_Side_2);
                panel_vert_1.Invalidate();
                panel_vert_2.Invalidate();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }


        }

        /// <summary>
        /// Works out the largest size that keeps the card's aspect ratio inside the given panel
        /// less 10 pixels. It stores that size in New_width and New_height and the centred location
        /// in card_1_location and card_2_location. Both side locations are identical because each
        /// side sits in its own panel. An unknown unit index returns with New_width and New_height
        /// left at 0.
        /// </summary>
        public void method_for_draw_preview_layout(Panel use_panel_4_preview)
        {
            try
            {
                float CARD_W = 0;
                float CARD_H = 0;
                New_width = 0;
                New_height = 0;

                int panel_w = use_panel_4_preview.Width;
                int panel_h = use_panel_4_preview.Height;
                panel_w -= 10;
                panel_h -= 10;



                //critical part for set the size
                
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    CARD_W = (float)((double)numericUpDown_width.Value * (float)3.77952766418457);
                    CARD_H = (float)((double)numericUpDown_height.Value * (float)3.77952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    CARD_W = (float)((double)numericUpDown_width.Value * 37.7952766418457);
                    CARD_H = (float)((double)numericUpDown_height.Value * 37.7952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    CARD_W = (float)((double)numericUpDown_width.Value * 96);
                    CARD_H = (float)((double)numericUpDown_height.Value * 96);
                }
                else
                    return;

                int GAP = 2;

                #region Get the maximum size of the Preview gray panel


                Size panel_avail_prev_size = use_panel_4_preview.Size;
                panel_avail_prev_size = new Size(panel_w, panel_h);


                float original_w, original_h;
                try
                {
                    original_w = CARD_W;
                    original_h = CARD_H;
                    // The smaller of the two ratios is used so the card fits in both directions.
                    // For a 400×300 panel (390×290 available) and a 323.5×204.1 pixel card, wRatio
                    // is about 1.206 and hRatio about 1.421. Scaling by 1.206 gives 390×246.
                    double wRatio = panel_avail_prev_size.Width / (double)original_w;
                    double hRatio = panel_avail_prev_size.Height / (double)original_h;

                    double scaleFactor = (double)Math.Min(wRatio, hRatio);

                    New_width = (int)((double)original_w * scaleFactor);
                    New_height = (int)((double)original_h * scaleFactor);
                }
                catch (Exception ex)
                {
                	Form1.mainobj.Message_Box_Log(ex.Message);
                }



                #endregion


                // Centres the card with a GAP margin on each side. If the margin makes the offset
                // negative, it is dropped. In the example above, X = (400 − 390 − 4)/2 = 3 and Y =
                // (300 − 246 − 4)/2 = 25, so the card sits at (5,27).
                int X = (int)(use_panel_4_preview.Width - New_width - 2 * GAP) / 2;
                if (X < 0) X = (int)(use_panel_4_preview.Width - New_width) / 2;
                int Y = (int)(use_panel_4_preview.Height - New_height - 2 * GAP) / 2;
                if (Y < 0) Y = (int)(use_panel_4_preview.Height - New_height) / 2;

                card_1_location = new Point(X + GAP, Y + GAP);
                card_2_location = new Point(X + GAP, Y + GAP);

                MySample_Side_1.Location = card_1_location;
                MySample_Side_2.Location = card_2_location;




                // Every new layout resets Zoom_Value to 100.
                Zoom_Value = 100;



            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Picks the orientation from the entered values rounded to three decimals; equal width and
        /// height count as horizontal. It then measures the layout against the first panel of that
        /// orientation.
        /// </summary>
        public void Draw_preview_using_two_panel()
        {
            try
            {

                float CARD_W = (float)Math.Round(numericUpDown_width.Value, 3);
                float CARD_H = (float)Math.Round(numericUpDown_height.Value, 3);

                if (CARD_W >= CARD_H)
                {
                    Show_Horz_preview();
                    method_for_draw_preview_layout(panel_horz_1);
                }
                else
                {
                    show_vert_preview();
                    method_for_draw_preview_layout(panel_vert_1);
                }


            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Main preview refresh. It stops while loading, when no unit is picked, when the first
        /// sample side does not exist yet, or when only the unit is changing. Otherwise it lays out
        /// the preview, resizes both sides if needed, and reparents them into the orientation's
        /// panels.
        /// </summary>
        public void New_Card_Preview()
        {
            try
            {

                if (load_box) return;
                if (pv_cb_sizein.SelectedIndex == -1) return;
                if (MySample_Side_1 == null) return;
                if (Only_Unit_Change) return;

                set_card_size_on_label();
                Draw_preview_using_two_panel();


                int Org_Card_W = MySample_Side_1.Size.Width;
                int Org_Card_H = MySample_Side_1.Size.Height;

                // Resizes only when the fitted size differs from the current one. The old and new
                // sizes and both sides are then passed to
                // CardSize.SET_Existing_Control_Location_And_Size_IF_Card_Size_Change, so the
                // controls already on the card are adjusted for the change.
                if (Org_Card_W != New_width || Org_Card_H != New_height)
                {
                    MySample_Side_1.Size = new Size((int)New_width, (int)New_height);
                    MySample_Side_2.Size = new Size((int)New_width, (int)New_height);

                    MySample_Side_1.Location = card_1_location;
                    MySample_Side_2.Location = card_2_location;

                    CardSize.SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(Org_Card_W, Org_Card_H, New_width, New_height, MySample_Side_1, MySample_Side_2, true, "BO", true);
                }

                // Repeats the orientation test so the sides end up in the same panel pair that
                // Draw_preview_using_two_panel measured.
                float CARD_W = (float)Math.Round(numericUpDown_width.Value, 3);
                float CARD_H = (float)Math.Round(numericUpDown_height.Value, 3);

                if (CARD_W >= CARD_H)
                {
                    Show_Horz_preview();
                    Refresh_Horz_preview();
                }
                else
                {
                    show_vert_preview();
                    Refresh_vert_preview();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

    }

}
