/*
 * Sets up the template dialog's card. It handles the orientation preset, the card category and the
 * listed size, converts between millimetres, centimetres and inches at 96 pixels per inch, and
 * resizes both sample sides to match. It also applies background tiles and solid colours to the
 * selected element or the active side, runs the right-click menu for cut, copy, paste, delete and
 * stacking order, reads a size from the printer, and opens the profile filling dialog. The
 * handlers share form state: PB's selected control decides what is edited, Active_SampleCard picks
 * side 1 or 2, and Only_Unit_Change marks writes the code makes to the size boxes. Background and
 * colour changes end with New_Card_Preview, while size changes end in Load_My_Sample.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Project_ID_Card_Part1.CustumControl;
using Project_ID_Card_Part1.Forms.User_Profile;

namespace Project_ID_Card_Part1
{
    public partial class MyTemplates : Form
    {
        #region Event Handlers
        /// <summary>
        /// Reacts to a new orientation preset: index 0 is horizontal, 1 vertical and 2 custom, as
        /// the branches below assign. For horizontal and vertical it may first swap the previewed
        /// template for its counterpart file, then rebuilds the size through
        /// listBox2_SelectedIndexChanged and returns early. The custom branch falls through to
        /// New_Card_Preview instead.
        /// </summary>
        private void comboBox_preset_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_preset.SelectedIndex != -1)
                {
                    Last_Preview_Template_path = "";
                    // Handles and the red selection box are hidden first, because the card and its
                    // controls can be resized further down.
                    PB.HideHandles();
                    PB.Red_Hide();
                    bool Make_template_Change = false;
                    string pr_p = "";

                    // Cur_Preset is the preset in force before this change, read from form state,
                    // and New_Preset is the one just picked; comparing them decides whether a
                    // template swap is tried.
                    PRESET Cur_Preset = MySampleSide_Preset;
                    PRESET New_Preset = (PRESET)comboBox_preset.SelectedItem;
                    {
                        // A template swap is only tried between horizontal and vertical. Moving to
                        // or from custom, or picking the same preset again, keeps the current
                        // template.
                        if (Cur_Preset != PRESET.CUSTOM && New_Preset != PRESET.CUSTOM)
                        {
                            if (Cur_Preset != New_Preset)
                            {
                                pr_p = Current_Preview_Template_path;
                                // The path is lowered so the 'h' and 'v' letters match whatever
                                // their case. Example: "C:\T\Card_H1.xml" becomes
                                // "c:\t\card_h1.xml", with name part "card_h1".
                                pr_p = pr_p.ToLower();
                                string last_part = Path.GetFileNameWithoutExtension(pr_p);
                                string newlast_part = "";

                                if (Cur_Preset == PRESET.HORIZONTAL && New_Preset == PRESET.VERTICAL)
                                {
                                    // Every 'h' in the file name without extension becomes 'v',
                                    // and each place the old name appears in the path is then
                                    // replaced. Example: "card_h1" becomes "card_v1", giving
                                    // "c:\t\card_v1.xml".
                                    newlast_part = last_part.Replace("h", "v");
                                    pr_p = pr_p.Replace(last_part, newlast_part);
                                }
                                else if (Cur_Preset == PRESET.VERTICAL && New_Preset == PRESET.HORIZONTAL)
                                {
                                    newlast_part = last_part.Replace("v", "h");
                                    pr_p = pr_p.Replace(last_part, newlast_part);
                                }

                                // The swap happens only when the counterpart file exists. It is
                                // cancelled when the name had no letter to change, since the path
                                // would then still point to the same template.
                                if (File.Exists(pr_p))
                                {
                                    Make_template_Change = true;
                                    if (last_part == newlast_part)
                                        Make_template_Change = false;
                                }
                            }//End if
                        }
                    }

                    if (Make_template_Change)
                    {
                        Current_Preview_Template_path = pr_p;
                        // The counterpart becomes the current preview template and is loaded
                        // before the size is rebuilt.
                        Populate_Single_UserDefined_Templates(pr_p);
                    }

                    // The main form's card size boxes take this dialog's width and height after
                    // the main form's own range checks. A failure here is logged, and the preset
                    // change carries on.
                    try
                    {
                        F1.check_limit_of_card_size();
                        F1.card_nm_width.Value = F1.Check_min_max_card_width(numericUpDown_width.Value);
                        F1.card_nm_height.Value = F1.Check_min_max_card_heigt(numericUpDown_height.Value);
                    }
                    catch (Exception ex)
                    {
                        Form1.mainobj.Message_Box_Log(ex.Message);
                    }

                    if (comboBox_preset.SelectedIndex == 0)
                    {
                        Show_Horz_preview();
                        // With custom size off, Enable_Disable_size_width_height_ctrl gets false
                        // and the category box and size list are enabled. With custom size on,
                        // those two are disabled and the size boxes are left as they are.
                        if (!checkBox_custom_size.Checked)
                        {
                            Enable_Disable_size_width_height_ctrl(false);
                            comboBox_category.Enabled = true;
                            listBox_card_size.Enabled = true;
                        }
                        else
                        {
                            comboBox_category.Enabled = false;
                            listBox_card_size.Enabled = false;
                        }

                        MySampleSide_Preset = PRESET.HORIZONTAL;
                        // The size handler resizes both sides and reloads the sample, but only if
                        // a category is selected. The branch then returns, so New_Card_Preview
                        // below is not called for horizontal.
                        listBox2_SelectedIndexChanged(sender, e);
                        // Last_Preset is recorded only for horizontal and vertical, so choosing
                        // custom leaves it at the previous orientation.
                        this.Last_Preset = MySampleSide_Preset;
                        return;
                    }
                    else if (comboBox_preset.SelectedIndex == 1)
                    {
                        show_vert_preview();
                        if (!checkBox_custom_size.Checked)
                        {
                            Enable_Disable_size_width_height_ctrl(false);
                            comboBox_category.Enabled = true;
                            listBox_card_size.Enabled = true;
                        }
                        else
                        {
                            comboBox_category.Enabled = false;
                            listBox_card_size.Enabled = false;
                        }

                        MySampleSide_Preset = PRESET.VERTICAL;
                        listBox2_SelectedIndexChanged(sender, e);
                        this.Last_Preset = MySampleSide_Preset;
                        return;
                    }
                    else if (comboBox_preset.SelectedIndex == 2)
                    {
                        // Custom disables the category box and size list, passes true to
                        // Enable_Disable_size_width_height_ctrl and runs this form's size limit
                        // check. Because MySampleSide_Preset becomes CUSTOM, the next horizontal
                        // or vertical pick skips the template swap.
                        comboBox_category.Enabled = false;
                        listBox_card_size.Enabled = false;
                        Enable_Disable_size_width_height_ctrl(true);
                        MySampleSide_Preset = PRESET.CUSTOM;
                        check_limit_of_card_size();
                    }

                    // Reached by the custom branch and by any index above 2.
                    New_Card_Preview();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//End Preset Index Change

        /// <summary>
        /// Reacts to a card category pick. It stores the category, fills the size list with that
        /// category's sizes and selects the first one. In single live mode it also ticks the card
        /// or slip radio button to match.
        /// </summary>
        private void comboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_category.SelectedIndex != -1)
                {
                    Last_Preview_Template_path = "";
                    // While Only_Unit_Change is set, the box is put back to the stored category
                    // and the list is refilled, so writes made during a unit change cannot switch
                    // the category. If setting SelectedItem raises this handler again, the flag is
                    // still set, so that call takes the same branch.
                    if (Only_Unit_Change)
                    {
                        comboBox_category.SelectedItem = MySampleSide_CardCategory;
                        CardSize.Populate_ListBox_Acc_to_CardType(listBox_card_size, MySampleSide_CardCategory);
                        return;
                    }
                    MySampleSide_CardCategory = (CARD_CATEGORY)comboBox_category.SelectedItem;
                    CardSize.Populate_ListBox_Acc_to_CardType(listBox_card_size, MySampleSide_CardCategory);


                    if (Only_Unit_Change)
                        return;
                    // The first listed size is chosen only when the list is not empty and custom
                    // size is off.
                    if (listBox_card_size.Items.Count > 0 && !checkBox_custom_size.Checked)
                        listBox_card_size.SelectedIndex = 0;

                    // In single live mode the category picks the output type. A PVC card ticks the
                    // card radio button and a paper slip ticks the slip button; other categories
                    // leave both alone. The checks avoid setting a button that is already ticked.
                    if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                    {
                        if ((CARD_CATEGORY)comboBox_category.SelectedItem == CARD_CATEGORY.PVC_Card)
                        {
                            if (!radioButton_Card.Checked)
                                radioButton_Card.Checked = true;
                        }
                        else if ((CARD_CATEGORY)comboBox_category.SelectedItem == CARD_CATEGORY.Paper_Slip)
                        {
                            if (!radioButton_Slip.Checked)
                                radioButton_Slip.Checked = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//End Category_ Index Change

        /// <summary>
        /// Builds the caption for label_sel_card from the listed size name, the rounded width and
        /// height, and the unit chosen in pv_cb_sizein.
        /// </summary>
        public void set_card_size_on_label()
        {
            try
            {
                string cardname = "";
                string unit = "mm";
                
                // Index 0 is millimetres, 1 centimetres and 2 inches, matching the scaling in
                // On_Card_Size_Change; any other index keeps "mm".
                if (pv_cb_sizein.SelectedIndex == 0)
                    unit = "mm";
                else if (pv_cb_sizein.SelectedIndex == 1)
                    unit = "cm";
                else if (pv_cb_sizein.SelectedIndex == 2)
                    unit = "in";

                if (MySampleSide_Preset == PRESET.CUSTOM)
                {
                    cardname = "Custom";
                }
                else
                {
                    if (listBox_card_size.SelectedItem != null)
                        cardname = listBox_card_size.SelectedItem.ToString();
                }
                decimal wnum = numericUpDown_width.Value;
                decimal hnum = numericUpDown_height.Value;
                string w = "";
                string h = "";
                // Rounding to two decimals is for display only; the boxes keep their values.
                // Example: 53.975 shows as 53.98.
                w = Math.Round(wnum, 2).ToString();
                h = Math.Round(hnum, 2).ToString();
                string card_size = w + " X " + h;

                // A name longer than two characters that starts with "CR" is shown alone, so
                // "CR80" gives "CR80". PVC names are shown alone too, except "Custom", which gives
                // "Custom ( 85.6 X 54 mm )"; a blank PVC name gives "85.6 X 54". Other categories
                // show name and size, e.g. "A4 ( 210 X 297 mm )".
                if (cardname.Length > 2 && cardname.Substring(0, 2) == "CR")
                {
                    card_size = cardname;
                }
                else if (comboBox_category.SelectedItem != null && (CARD_CATEGORY)comboBox_category.SelectedItem == CARD_CATEGORY.PVC_Card)
                {
                    cardname = cardname.Trim();
                    if (cardname.Length > 0)
                    {
                        card_size = cardname;
                        if (cardname == "Custom")
                        {
                            card_size = w + " X " + h;
                            card_size = cardname + " ( " + card_size + " " + unit + " )";
                        }
                    }
                    else
                        card_size = w + " X " + h;
                }
                else
                {
                    card_size = cardname + " ( " + card_size + " " + unit + " )";
                }
                label_sel_card.Text = card_size;

            }//end try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//end set card size on label
        /// <summary>
        /// Turns the width and height boxes into pixels for the current unit and sets both sample
        /// sides to that size. It then passes the old size, the new size and both sides to
        /// CardSize.SET_Existing_Control_Location_And_Size_IF_Card_Size_Change.
        /// </summary>
        public void On_Card_Size_Change()
        {
            try
            {
                // Only side 1 is checked before both sides are used.
                if (MySample_Side_1 == null)
                    return;
                float New_Width = 0;
                float New_Height = 0;
                if (pv_cb_sizein.SelectedIndex == 0)//MM
                {
                    // 3.7795276641845703 is 96 divided by 25.4, the pixels per millimetre that
                    // listBox2_SelectedIndexChanged also uses; the centimetre factor is ten times
                    // that. Example: 85.6 mm gives 323.5, which the int cast below cuts to 323
                    // pixels.
                    New_Width = (float)(((double)numericUpDown_width.Value) * 3.7795276641845703);
                    New_Height = (float)(((double)numericUpDown_height.Value) * 3.7795276641845703);
                }
                else if (pv_cb_sizein.SelectedIndex == 1)//CM
                {
                    New_Width = (float)(((double)numericUpDown_width.Value) * 37.7952766418457);
                    New_Height = (float)(((double)numericUpDown_height.Value) * 37.7952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 2)//Inches
                {
                    New_Width = (float)(((double)numericUpDown_width.Value) * 96);
                    New_Height = (float)(((double)numericUpDown_height.Value) * 96);
                }
                else
                    return;

                // The old size is read before either side is resized, so the call below receives
                // the size from before the change.
                float Old_Width = MySample_Side_1.Size.Width;
                float Old_Height = MySample_Side_1.Size.Height;
                MySample_Side_1.Size = new Size((int)New_Width, (int)New_Height);
                MySample_Side_2.Size = new Size((int)New_Width, (int)New_Height);
                CardSize.SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(Old_Width, Old_Height, New_Width, New_Height, MySample_Side_1, MySample_Side_2, true, "BO",false);
            }//end try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//end number of on width hiegth
        /// <summary>
        /// Handles a change of listed size and is also called directly by the preset handler. It
        /// works out the card size in pixels and writes it back into the width and height boxes in
        /// the current unit, within the allowed range. It then records the chosen size name on this
        /// form and on the main form, resizes both sides and reloads the sample.
        /// </summary>
        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_preset.SelectedIndex != -1 && comboBox_category.SelectedIndex != -1)
                {
                    Last_Preview_Template_path = "";
                    SizeF mysize = new SizeF();
                    double card_w_in_piexel = 0;
                    double card_h_in_piexel = 0;
                    // With custom size on and no listed size selected, the boxes' own values are
                    // taken in the current unit. If a listed size is selected, that size is
                    // converted and custom size is switched off. Example in inches: 2 in × 96 =
                    // 192 pixels.
                    if (checkBox_custom_size.Checked)
                    {
                        if (listBox_card_size.SelectedIndex == -1)
                        {
                            mysize = new SizeF((float)numericUpDown_width.Value, (float)numericUpDown_height.Value);
                        }
                        else
                        {
                            mysize = CardSize.GET_MyCard_Size(MySampleSide_Preset, MySampleSide_CardCategory, listBox_card_size.SelectedIndex, listBox_card_size.SelectedItem.ToString());
                            // Listed sizes are in millimetres, so they are put into the unit the
                            // dialog shows before the scaling below.
                            if (pv_cb_sizein.SelectedIndex == 1)//CM
                                mysize = new SizeF(mysize.Width / 10f, mysize.Height / 10f);
                            else if (pv_cb_sizein.SelectedIndex == 2)//Inches
                                mysize = new SizeF(mysize.Width / 25.4f, mysize.Height / 25.4f);
                            // Unticking custom size here sends later calls down the listed-size
                            // path below.
                            checkBox_custom_size.Checked = false;
                        }
                        card_w_in_piexel = mysize.Width;
                        card_h_in_piexel = mysize.Height;
                        if (pv_cb_sizein.SelectedIndex == 0)//MM
                        {
                            card_w_in_piexel = mysize.Width * 3.7795277f;
                            card_h_in_piexel = mysize.Height * 3.7795277f;
                        }

                        else if (pv_cb_sizein.SelectedIndex == 1)//CM
                        {
                            card_w_in_piexel = mysize.Width * 37.7952770f;
                            card_h_in_piexel = mysize.Height * 37.7952770f;
                        }

                        else if (pv_cb_sizein.SelectedIndex == 2)//Inches
                        {
                            card_w_in_piexel = mysize.Width * 96f;
                            card_h_in_piexel = mysize.Height * 96f;
                        }
                    }
                    else
                    {
                        // With custom size off, the listed size in millimetres goes straight to
                        // pixels. Example: 54 mm / 25.4 × 96 = 204.09 pixels.
                        mysize = CardSize.GET_MyCard_Size(MySampleSide_Preset, MySampleSide_CardCategory, listBox_card_size.SelectedIndex, listBox_card_size.SelectedItem.ToString());
                        card_w_in_piexel = (mysize.Width / 25.4) * 96;
                        card_h_in_piexel = (mysize.Height / 25.4) * 96;
                    }

                    // If no unit has been chosen yet, the millimetre-based pixel size is stored in
                    // card_width_tobe_convert and card_height_tobe_convert, and millimetres become
                    // the unit, so the mm branch below runs.
                    if (pv_cb_sizein.SelectedIndex == -1)//null
                    {
                        card_width_tobe_convert = (mysize.Width / 25.4) * 96;
                        card_height_tobe_convert = (mysize.Height / 25.4) * 96;
                        pv_cb_sizein.SelectedIndex = 0;//MM
                    }
                    // shw keeps the earlier state of Only_Unit_Change. The flag is forced on while
                    // the boxes are written and then restored, so a caller that had it set still
                    // has it set.
                    bool shw = false;
                    if (Only_Unit_Change == true)
                        shw = true;
                    Only_Unit_Change = true;
                    if (pv_cb_sizein.SelectedIndex == 0)//MM
                    {
                        // Pixels are turned back into the shown unit and pass through the min and
                        // max checks. Example: 204.09 pixels are 54 mm, 5.4 cm or about 2.126 in.
                        numericUpDown_width.Value = Check_min_max_card_width((decimal)((card_w_in_piexel / 96) * 25.4));
                        numericUpDown_height.Value = Check_min_max_card_heigt((decimal)((card_h_in_piexel / 96) * 25.4));
                    }

                    else if (pv_cb_sizein.SelectedIndex == 1)//CM
                    {
                        numericUpDown_width.Value = Check_min_max_card_width((decimal)((card_w_in_piexel / 96) * 2.54));
                        numericUpDown_height.Value = Check_min_max_card_heigt((decimal)((card_h_in_piexel / 96) * 2.54));
                    }

                    else if (pv_cb_sizein.SelectedIndex == 2)//Inches
                    {
                        numericUpDown_width.Value = Check_min_max_card_width((decimal)(card_w_in_piexel / 96));
                        numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(card_h_in_piexel / 96));
                    }
                    Only_Unit_Change = shw;
                    // The size name goes into MySampleSide_SubCardCategory and the main form's
                    // MyCard_Category_SubType. With nothing selected, both keep their previous
                    // values.
                    if (listBox_card_size.SelectedItem != null)
                    {
                        MySampleSide_SubCardCategory = listBox_card_size.SelectedItem.ToString();
                        F1.MyCard_Category_SubType = listBox_card_size.SelectedItem.ToString();
                    }
                    // The sides are resized from the boxes just written, then the sample is
                    // reloaded at the new size.
                    On_Card_Size_Change();
                    Load_My_Sample();
                }
            }//end try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//end event
        /// <summary>
        /// Works as a back button. From the profile panel (scren_counter 1) it reloads profile
        /// values, hides that panel and shows the main panel again. Otherwise it closes the dialog
        /// with DialogResult.Ignore and shows the start page box again if one exists.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                if (scren_counter == 1)
                {
                    // Profile values are reloaded and the profile controls filled with empty
                    // arguments before the panels switch. Dock is cleared on the panel being
                    // hidden and set to Fill on the panel being shown, so only one fills the
                    // client area.
                    Project_ID_Card_Part1.Forms.User_Profile.User_Profile.fup.Fill_User_Profile_Value_Loading();
                    SET_profile_controls_values("", "");
                    panel_User_Profile.Dock = DockStyle.None;
                    panel_User_Profile.Visible = false;
                    panel_Main.Dock = DockStyle.Fill;
                    panel_Main.Visible = true;
                    // Decrementing takes the counter away from 1, so the next click goes to the
                    // closing branch.
                    scren_counter--;
                }//end if
                else
                {
                    if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                    {
                        // Both modes run the same steps here: handles hidden, result set to
                        // Ignore, form hidden and closed, then the start page box shown.
                        PB.HideHandles();
                        DialogResult = DialogResult.Ignore;
                        Visible = false;
                        this.Close();//Single Live Mode
                        if (Start_page.st_page_box != null)
                        {
                            Start_page.st_page_box.Visible = true;
                        }
                    }
                    else
                    {
                        PB.HideHandles();
                        DialogResult = DialogResult.Ignore;
                        Visible = false;
                        this.Close();
                        if (Start_page.st_page_box != null)
                        {
                            Start_page.st_page_box.Visible = true;
                        }
                    }

                }//End else

            }//End Try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//End Event

        /// <summary>
        /// Applies a background tile to the active side. The previously outlined tile loses its
        /// border and the clicked tile becomes current. miniBG1 is the plain tile and resets the
        /// side to solid white; any other tile sets its image as the background.
        /// </summary>
        private void miniBG1_Click(object sender, EventArgs e)
        {
            try
            {
                // The old tile's border is cleared in its own try with an empty catch, so a
                // failure there does not stop the new tile from being applied.
                if (MyBG_PicBox != null)
                    MyBG_PicBox._MYIMAGEBorder = false;
            }
            catch { }
            try
            {
                // The sender must be a MiniBG; otherwise the cast throws and the outer catch logs
                // it.
                MyBG_PicBox = (MiniBG)sender;
                if (MyBG_PicBox == null)
                    return;
                try
                {
                    MyBG_PicBox._MYIMAGEBorder = false;
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                Image img = MyBG_PicBox.BackgroundImage;
                string Address = MyBG_PicBox.MyImagePath;

                Last_Preview_Template_path = "";//Last Preview Yet to Set

                // Both frnt_bk_img_pnl and back_bk_img_pnl are set to null before the side
                // changes, as Set_Solid_Color_on_Selected_Control also does.
                frnt_bk_img_pnl = null;
                back_bk_img_pnl = null;

                if (MyBG_PicBox != miniBG1)
                {
                    // Only tiles other than the plain one keep the outline. If an element is
                    // selected, its parent's name picks the side: "side2" means side 2, anything
                    // else side 1. With no selection, Active_SampleCard keeps its last value.
                    MyBG_PicBox._MYIMAGEBorder = true;
                    if (PB.Selected_Control != null)
                    {
                        if (PB.Selected_Control.Parent.Name == "side2")
                        {
                            this.Active_SampleCard = 2;
                        }
                        else
                        {
                            this.Active_SampleCard = 1;
                        }
                    }
                    if (Active_SampleCard == 1)
                    {
                        MySample_Side_1.MODE_FILLPATTERN = MODE_FILLPATTERN.IMAGE;
                        // An image whose path contains a \Mini_BG\ folder is tiled; any other path
                        // is stretched. Transparency is set to 100, and the path is stored in
                        // STYLE_ADDRESS along with the image.
                        if (Address.Contains("\\Mini_BG\\"))
                            MySample_Side_1.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Tile;
                        else
                            MySample_Side_1.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Stretch;
                        MySample_Side_1.transperency = 100;
                        MySample_Side_1.MyCard_Image = img;
                        MySample_Side_1.STYLE_ADDRESS = Address;//Address
                        MySample_Side_1.Invalidate();
                    }
                    if (Active_SampleCard == 2)
                    {
                        MySample_Side_2.MODE_FILLPATTERN = MODE_FILLPATTERN.IMAGE;
                        if (Address.Contains("\\Mini_BG\\"))
                            MySample_Side_2.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Tile;
                        else
                            MySample_Side_2.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Stretch;
                        MySample_Side_2.transperency = 100;
                        MySample_Side_2.MyCard_Image = img;
                        MySample_Side_2.STYLE_ADDRESS = Address;//Address

                        MySample_Side_2.Invalidate();
                    }
                }
                else
                {
                    // The plain tile gives the side a solid white fill and clears STYLE_ADDRESS,
                    // so no image path stays recorded for it.
                    if (Active_SampleCard == 1)
                    {
                        MySample_Side_1.MODE_FILLPATTERN = MODE_FILLPATTERN.SOLID_COLOR;
                        MySample_Side_1.FILL_COLOR_1 = Color.White;
                        MySample_Side_1.STYLE_ADDRESS = string.Empty;
                        MySample_Side_1.Invalidate();
                        MySample_Side_1.Invalidate();
                    }
                    if (Active_SampleCard == 2)
                    {
                        MySample_Side_2.MODE_FILLPATTERN = MODE_FILLPATTERN.SOLID_COLOR;
                        MySample_Side_2.FILL_COLOR_1 = Color.White;
                        MySample_Side_2.STYLE_ADDRESS = string.Empty;
                        MySample_Side_2.Invalidate();
                        MySample_Side_2.Invalidate();
                    }
                }
                // Focus moves to the tile panel, change_card_bk_n_values is raised, and the
                // preview is rebuilt with the new background.
                flowLayoutPanel_BKGND.Focus();
                flowLayoutPanel_BKGND.Select();
                this.change_card_bk_n_values = true;
                New_Card_Preview();
            }//End try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//End Event

        #endregion

        #region Events For User Defined Color
        /// <summary>
        /// Opens the main form's shared colour dialog, seeded with SteelBlue and the saved custom
        /// colours. Unless it is cancelled, the custom colours are stored back on the main form for
        /// the next opening, and the chosen colour is applied.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                Form1.mainobj.colorDialog1.Color = Color.SteelBlue;
                Form1.mainobj.colorDialog1.CustomColors = Form1.mainobj._customColors;
                if (Form1.mainobj.colorDialog1.ShowDialog() != DialogResult.Cancel)
                {
                    Form1.mainobj._customColors = Form1.mainobj.colorDialog1.CustomColors;
                    Set_Solid_Color_on_Selected_Control(Form1.mainobj.colorDialog1.Color);
                }
            }//End Try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//End Event

        /// <summary>
        /// The swatch buttons share this handler; the colour applied is the clicked button's
        /// BackColor. A sender that is not a Button makes the cast throw, and the catch logs it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = (Button)sender;
                Color Selected_Color = btn.BackColor;
                Set_Solid_Color_on_Selected_Control(Selected_Color);
            }//End Try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//End Event
        /// <summary>
        /// Applies one colour to the selected element, or to the active side's background when
        /// nothing is selected. Types are matched exactly with GetType, so a subclass of a listed
        /// type is not recoloured; its parent is still repainted.
        /// </summary>
        private void Set_Solid_Color_on_Selected_Control(Color Selected_Color)
        {
            // The background image panels are cleared and change_card_bk_n_values is raised before
            // colouring, the same preparation the tile handler makes.
            Last_Preview_Template_path = "";//Last Preview Yet to Set

            frnt_bk_img_pnl = null;
            back_bk_img_pnl = null;
            this.change_card_bk_n_values = true;
            if (PB.Selected_Control != null)
            {
                // The selected element's parent name also sets which side is active for later
                // actions: "side2" is side 2, anything else side 1.
                if (PB.Selected_Control.Parent.Name == "side2")
                    this.Active_SampleCard = 2;
                else
                    this.Active_SampleCard = 1;
                // Text gets both fore colours and a logo gets both fill colours set to the same
                // value, giving a single colour. A line changes its line colour, and a transparent
                // shape switches to a solid fill.
                if (PB.Selected_Control.GetType() == typeof(OrientedTextLabel))
                {
                    OrientedTextLabel O1 = (OrientedTextLabel)PB.Selected_Control;
                    O1.ForeColor1 = Selected_Color;
                    O1.ForeColor2 = Selected_Color;
                }
                if (PB.Selected_Control.GetType() == typeof(Logo_Control))
                {
                    Logo_Control L1 = (Logo_Control)PB.Selected_Control;
                    L1.Fill_Color_1 = Selected_Color;
                    L1.Fill_Color_2 = Selected_Color;
                }
                if (PB.Selected_Control.GetType() == typeof(LineControl))
                {
                    LineControl L1 = (LineControl)PB.Selected_Control;
                    L1.Line_color = Selected_Color;
                }
                if (PB.Selected_Control.GetType() == typeof(TranspControl.TranspControl))
                {
                    TranspControl.TranspControl T1 = (TranspControl.TranspControl)PB.Selected_Control;
                    T1.Fillpaterrn = TranspControl.Fillstyle.Solid;
                    T1.FillColor1 = Selected_Color;
                }
                // A selected picture box is not recoloured itself. Instead its parent panel, when
                // that is a Mypanel, takes the colour as a solid fill.
                if (PB.Selected_Control.GetType() == typeof(T_PicBox))
                {
                    if (PB.Selected_Control.Parent != null && PB.Selected_Control.Parent.GetType() == typeof(Mypanel))
                    {
                        ((Mypanel)PB.Selected_Control.Parent).MODE_FILLPATTERN = MODE_FILLPATTERN.SOLID_COLOR;
                        ((Mypanel)PB.Selected_Control.Parent).FILL_COLOR_1 = Selected_Color;
                        ((Mypanel)PB.Selected_Control.Parent).Invalidate();
                    }
                }
                if (PB.Selected_Control.Parent != null)
                {
                    PB.Selected_Control.Parent.Invalidate();
                }
            }//End if
            else
            {
                // With no selection, Active_SampleCard picks the side whose background becomes a
                // solid fill. A value other than 1 or 2 changes nothing, though the preview is
                // still rebuilt.
                if (Active_SampleCard == 1)
                {
                    MySample_Side_1.MODE_FILLPATTERN = MODE_FILLPATTERN.SOLID_COLOR;
                    MySample_Side_1.FILL_COLOR_1 = Selected_Color;
                    MySample_Side_1.Invalidate();
                }
                if (Active_SampleCard == 2)
                {
                    MySample_Side_2.MODE_FILLPATTERN = MODE_FILLPATTERN.SOLID_COLOR;
                    MySample_Side_2.FILL_COLOR_1 = Selected_Color;
                    MySample_Side_2.Invalidate();
                }
            }//End else
            // Only the preview rebuild has its own try here; errors in the colouring above reach
            // the calling button handler's catch.
            try
            {
                New_Card_Preview();
            }//End Try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region Events- Context Menu

        /// <summary>
        /// Decides whether the menu opens and which items work. With a locked selection only copy
        /// is on; with an unlocked one, cut, copy, delete and both stacking moves are on. With no
        /// selection but an earlier cut or copy, the menu opens with those items off and paste
        /// keeps its state; otherwise opening is cancelled.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null)
                {
                    contextMenuStrip1.Enabled = true;
                    if (!PB.SelectLockControl)
                    {
                        cutToolStripMenuItem.Enabled = true;
                        copyToolStripMenuItem.Enabled = true;
                        deleteToolStripMenuItem.Enabled = true;
                        bringToFrontToolStripMenuItem.Enabled = true;
                        sendToBackToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        cutToolStripMenuItem.Enabled = false;
                        copyToolStripMenuItem.Enabled = true;
                        deleteToolStripMenuItem.Enabled = false;
                        bringToFrontToolStripMenuItem.Enabled = false;
                        sendToBackToolStripMenuItem.Enabled = false;
                    }
                }
                else if (Cut_or_Copy_have_Done)
                {
                    contextMenuStrip1.Enabled = true;
                    cutToolStripMenuItem.Enabled = false;
                    copyToolStripMenuItem.Enabled = false;
                    deleteToolStripMenuItem.Enabled = false;
                    bringToFrontToolStripMenuItem.Enabled = false;
                    sendToBackToolStripMenuItem.Enabled = false;
                }
                else
                {
                    contextMenuStrip1.Enabled = false;
                    e.Cancel = true;//No Opening
                }
                // The active side is set even when opening was cancelled: side 1 when the menu was
                // raised on MySample_Side_1, side 2 for any other source. Paste relies on this to
                // choose where the control goes.
                if (contextMenuStrip1.SourceControl == MySample_Side_1)
                {
                    this.Active_SampleCard = 1;
                }
                else
                {
                    this.Active_SampleCard = 2;
                }
            }//End Try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//END Event

        /// <summary>
        /// Lifts the selected element to the top of its side. TabIndex is kept as a stacking number
        /// alongside the real z-order: it becomes one more than the highest among its siblings,
        /// counting from 1. Example: siblings at 3, 5 and 2 give 6. Plain Labels are skipped.
        /// </summary>
        private void bringToFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null && PB.Selected_Control.GetType() != typeof(Label))
                {
                    PB.HideHandles();
                    int Max_zo = 1;
                    foreach (Control ctrl in PB.Selected_Control.Parent.Controls)
                    {
                        if (Max_zo < ctrl.TabIndex)
                            Max_zo = ctrl.TabIndex;
                    }
                    PB.Selected_Control.BringToFront();
                    PB.Selected_Control.TabIndex = Max_zo + 1;
                    PB.Selected_Control.Parent.Invalidate();
                }
            }//End Try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//End Event
        /// <summary>
        /// Pushes the selected element to the bottom. Every non-Label sibling, the selected one
        /// included, has its TabIndex raised by one. The selected element then takes the lowest
        /// value seen, starting from 0. Example: values 0, 1 and 2 become 1, 2 and 3, and the
        /// selected element is then set to 0.
        /// </summary>
        private void sendToBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null && PB.Selected_Control.GetType() != typeof(Label))
                {
                    PB.HideHandles();
                    int Min_zo = 0;
                    foreach (Control ctrl in PB.Selected_Control.Parent.Controls)
                    {
                        if (ctrl.GetType() != typeof(Label))
                            ctrl.TabIndex = ctrl.TabIndex + 1;
                        if (Min_zo > ctrl.TabIndex)
                            Min_zo = ctrl.TabIndex;
                    }
                    PB.Selected_Control.SendToBack();
                    PB.Selected_Control.TabIndex = Min_zo;
                    PB.Selected_Control.Parent.Invalidate();
                }
            }//End Try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//End Event
        /// <summary>
        /// The parent is kept before disposing, because disposing a control removes it from its
        /// parent's collection; the kept parent is then repainted.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null && PB.Selected_Control.GetType() != typeof(Label))
                {
                    PB.HideHandles();
                    Control Cntrl_2_be_del = PB.Selected_Control.Parent;
                    PB.Selected_Control.Dispose();
                    PB.Selected_Control = null;//Hide Red Box
                    if (Cntrl_2_be_del != null)
                        Cntrl_2_be_del.Invalidate();
                }
            }//End Try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//End Event

        /// <summary>
        /// Cut hands the element to CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard, disposes the
        /// original and clears the selection. Cut_or_Copy_have_Done lets the menu open for paste
        /// with nothing selected. Both sides are repainted because the parent was not kept.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null && PB.Selected_Control.GetType() != typeof(Label))
                {
                    PB.HideHandles();
                    CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(PB.Selected_Control);
                    PB.Selected_Control.Dispose();
                    PB.Selected_Control = null;
                    Cut_or_Copy_have_Done = true;
                    pasteToolStripMenuItem.Enabled = true;
                    if (MySample_Side_1 != null && MySample_Side_2 != null)
                    {
                        MySample_Side_1.Invalidate();
                        MySample_Side_2.Invalidate();
                    }
                }
            }//End Try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//End Event

        /// <summary>
        /// Copy leaves the element in place and only hides its handles and red box. Like cut, it
        /// enables paste and lets the menu open with nothing selected.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null && PB.Selected_Control.GetType() != typeof(Label))
                {
                    CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(PB.Selected_Control);
                    PB.HideHandles();
                    PB.Red_Hide();
                    Cut_or_Copy_have_Done = true;
                    pasteToolStripMenuItem.Enabled = true;
                }
            }//End Try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//End Event

        /// <summary>
        /// Sets LOCKED to false on a control of any of the seven listed types, matched exactly;
        /// other types and null pass through unchanged. The same instance is returned, so the
        /// caller's reassignment keeps the same control.
        /// </summary>
        private Control Remove_Lock_If_Its_Enable(Control Ctrl)
        {
            if (Ctrl != null)
            {
                if (Ctrl.GetType() == typeof(TranspControl.TranspControl))
                {
                    ((TranspControl.TranspControl)Ctrl).LOCKED = false;
                }
                if (Ctrl.GetType() == typeof(OrientedTextLabel))
                {
                    ((OrientedTextLabel)Ctrl).LOCKED = false;
                }
                if (Ctrl.GetType() == typeof(T_PicBox))
                {
                    ((T_PicBox)Ctrl).LOCKED = false;
                }
                if (Ctrl.GetType() == typeof(Logo_Control))
                {
                    ((Logo_Control)Ctrl).LOCKED = false;
                }
                if (Ctrl.GetType() == typeof(LineControl))
                {
                    ((LineControl)Ctrl).LOCKED = false;
                }
                if (Ctrl.GetType() == typeof(BarCode_PicBox))
                {
                    ((BarCode_PicBox)Ctrl).LOCKED = false;
                }
                if (Ctrl.GetType() == typeof(Signature_Control))
                {
                    ((Signature_Control)Ctrl).LOCKED = false;
                }
            }
            return Ctrl;
        }//End Rmove Lock

        /// <summary>
        /// Pastes the control from the clipboard onto the active side at MyCursor_point. The
        /// control is unlocked, passed to PB.WireControl and given a TabIndex above every control
        /// already on that side. Nothing happens when the clipboard yields no control.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Max_zo starts at 2, so the pasted control gets at least 3; on a side whose
                // highest TabIndex is 7, it gets 8.
                int Max_zo = 2;
                Control Ctrl = CtrlCloneTst.ControlFactory.GetCtrlFromClipBoard();
                if (Ctrl != null)
                {
                    PB.HideHandles();
                    PB.Red_Hide();
                    Ctrl = Remove_Lock_If_Its_Enable(Ctrl);
                    // Text and picture copies lose their ID name and Excel binding, with the
                    // column reset to 0, so the pasted copy is not tied to the source's column.
                    if (Ctrl.GetType() == typeof(OrientedTextLabel))
                    {
                        ((OrientedTextLabel)Ctrl).MyControl_IDname = string.Empty;
                        ((OrientedTextLabel)Ctrl).ExcelBinding = false;
                        ((OrientedTextLabel)Ctrl).ExcelBinding_ColumnIndex = 0;
                    }
                    if (Ctrl.GetType() == typeof(T_PicBox))
                    {
                        ((T_PicBox)Ctrl).MyControl_IDname = string.Empty;
                        ((T_PicBox)Ctrl).ExcelBinding = false;
                        ((T_PicBox)Ctrl).ExcelBinding_ColumnIndex = 0;
                    }
                    PB.WireControl(Ctrl);
                    // Active_SampleCard was set when the menu opened. Any value other than 1 or 2
                    // leaves the control unadded; its Parent then stays null, so nothing is
                    // repainted.
                    if (Active_SampleCard == 1)
                    {
                        foreach (Control ctrl in MySample_Side_1.Controls)
                        {
                            if (Max_zo < ctrl.TabIndex)
                                Max_zo = ctrl.TabIndex;
                        }
                        Ctrl.Location = MyCursor_point;
                        Ctrl.TabIndex = Max_zo + 1;
                        MySample_Side_1.Controls.Add(Ctrl);
                        Ctrl.BringToFront();
                    }
                    if (Active_SampleCard == 2)
                    {
                        foreach (Control ctrl in MySample_Side_2.Controls)
                        {
                            if (Max_zo < ctrl.TabIndex)
                                Max_zo = ctrl.TabIndex;
                        }
                        Ctrl.Location = MyCursor_point;
                        Ctrl.TabIndex = Max_zo + 1;
                        MySample_Side_2.Controls.Add(Ctrl);
                        Ctrl.BringToFront();
                    }
                    if (Ctrl.Parent != null)
                    {
                        Ctrl.Parent.Invalidate();
                    }
                }//End if
            }//End Try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }//End Event
        #endregion

        #region Get Printer Size
        /// <summary>
        /// Fills the size from the printer. A zero width or height is ignored, and a size over the
        /// main form's limits only shows its limit message. Otherwise the pixel size is converted
        /// to the current unit and copied to the main form. The apply button is then clicked,
        /// followed by the preset handler and the limit check.
        /// </summary>
        private void button_get_size_printer_Click(object sender, EventArgs e)
        {
            try
            {
                SizeF Outed_Size = GetSize.Get_Printer_Size();
                if (Outed_Size.Height != 0 && Outed_Size.Width != 0)
                {
                    if (Outed_Size.Height <= F1.MyCard_Height_Limit && Outed_Size.Width <= F1.MyCard_Width_Limit)
                    {
                        // Only_Unit_Change is raised while the boxes are written and set to false
                        // afterwards, not back to its earlier value. Example: 324 pixels / 96 ×
                        // 25.4 = 85.725 mm, which is 8.5725 cm or 3.375 in.
                        Only_Unit_Change = true;
                        if (pv_cb_sizein.SelectedIndex == 0)//MM
                        {
                            numericUpDown_width.Value = Check_min_max_card_width((decimal)((Outed_Size.Width / 96) * 25.4f));
                            numericUpDown_height.Value = Check_min_max_card_heigt((decimal)((Outed_Size.Height / 96) * 25.4f));
                        }

                        else if (pv_cb_sizein.SelectedIndex == 1)//CM
                        {
                            numericUpDown_width.Value = Check_min_max_card_width((decimal)((Outed_Size.Width / 96) * 2.54f));
                            numericUpDown_height.Value = Check_min_max_card_heigt((decimal)((Outed_Size.Height / 96) * 2.54f));
                        }

                        else if (pv_cb_sizein.SelectedIndex == 2)//Inches
                        {
                            numericUpDown_width.Value = Check_min_max_card_width((decimal)(Outed_Size.Width / 96));
                            numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(Outed_Size.Height / 96));
                        }
                        Only_Unit_Change = false;
                        // The main form receives the values in this dialog's unit, together with
                        // the unit index, so both forms read them the same way.
                        F1.Final_IDcard_Width = (float)numericUpDown_width.Value;
                        F1.Final_IDcard_Height = (float)numericUpDown_height.Value;
                        F1.pv_cb_sizein.SelectedIndex = pv_cb_sizein.SelectedIndex;

                        // PerformClick runs the apply button's handler before the preset handler
                        // rebuilds the size and preview.
                        button_apply.PerformClick();
                        comboBox_preset_SelectedIndexChanged(sender, e);
                        check_limit_of_card_size();
                    }//end if
                    else
                    {
                        F1.Show_CardLimit_Message();//CARD SIZE EXCEEDS LIMIT
                    }
                }//end if
            }//End try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region Preview Button
        /// <summary>
        /// The preview button reruns the preset handler with the current selection, which rebuilds
        /// the size and the preview.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                comboBox_preset_SelectedIndexChanged(sender, e);
            }// end try
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }//end catch
        }
        #endregion

        /// <summary>
        /// Opens the profile filling dialog modally, but only when the form was reached from the
        /// wizard. Otherwise the click does nothing beyond hiding handles.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)//Fill User Profile
        {
            try
            {
                PB.HideHandles();
                FillUserProfile FUP = null;
                if (From_Wizard)
                {
                    FUP = new FillUserProfile(PB);
                }
               

                if (FUP != null)
                {
                    if (FUP.ShowDialog(this) == DialogResult.OK)
                    {
                        PB.HideHandles();
                        // On OK, Fill_User_Details runs when
                        // MyFillUserProfileClass.FillUserProfileEnable is set; otherwise the
                        // sample is reloaded. Any other result skips both.
                        if (MyFillUserProfileClass.FillUserProfileEnable)
                        {
                            Fill_User_Details();
                        }
                        else
                        {
                            Load_My_Sample();
                        }
                    }

                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here whatever the result.
                    FUP.Dispose();
                    FUP = null;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

    }//End CLASS
}//End Namespace
