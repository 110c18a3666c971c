/*
 * Drives a wizard form that sets up a new card layout and fills its user profile fields on the
 * front panel (MySample_Side_1) and back panel (MySample_Side_2). Card size flows from the preset,
 * category, standard-size list or printer page setup into the width and height boxes. It is
 * converted between mm, cm and inches at 96 pixels per inch and clamped to per-unit limits.
 * On_Card_Size_Change then resizes both panels together. Change_Value and ADD_FU_Control update a
 * profile control with a given ID in place, or add it to the chosen side(s) when none exists.
 * screen_counter, Current_Style_index and the pixel-size fields are shared state across the
 * handlers, and check_limit_of_card_size must run before any width or height value is assigned.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;




using System.Collections.Generic;

using Project_ID_Card_Part1;
using Project_ID_Card_Part1.Forms.User_Profile;






namespace Project_ID_Card_Part1
{
    /// <summary>
    /// This Class provide option for Card,s property Set up with properties and Card User Profile Setting provision.
    /// It Interact to Picturebox Class for Card Front and Back Layouts and Show rectangle option as well as it will also
    /// used for Designing ID Card with set properties such as Card Size , Card Corner Radius , and User profile Setting.
    /// </summary>
    public partial class New_File : Form
    {
        /// <summary>
        /// This Function is accept value to show , set , enable, disable to controls
        /// depending on Card Screen Layout processing from Profile setting UI wizard.
        /// </summary>
        /// <param name="value">This argument will keep array of value.</param>
        /// <param name="Prop_Name">This argument will keep id of control.</param>
        /// <param name="show_text_value">This argument will conatin visibility.</param>
        /// <param name="Source">This argument will keep source of data either excel or mannual or dataset.</param>
        /// <param name="Dataset_Name">This argument will keep Dataset name.</param>
        /// <param name="Excel_ColumnIndex">This argument will keep excel column which value to use.</param>
        /// <param name="card_side">This argument will use that operation to execute for front or for back.</param>
        /// <param name="only_show_hide">This parameter will keep track of to chage value of existing control.</param>
        public bool Change_Value(string value, string Prop_Name, bool show_text_value, FillUserProfile_SourceMode Source, string Dataset_Name, 
            int Excel_ColumnIndex, string card_side, bool only_show_hide = false)
        {       
            // Shared by the front and back passes and returned at the end. Once the front pass
            // finds a match it stays true, so the back pass then skips its own fallback call to
            // SET_profile_controls_values.
            bool control_exist = false;

            try
            {
              
                // Series maps to DataSetCond and Excel maps to ExcelCond. Any other mode, such as
                // Manual, leaves both flags false, which makes the control drop its dataset name
                // and Excel binding below.
                bool DataSetCond = false;
                bool ExcelCond = false;
                if (Source == FillUserProfile_SourceMode.Series)
                {
                   
                    DataSetCond = true;
                }
                else if (Source == FillUserProfile_SourceMode.Excel)
                {
                    
                    ExcelCond = true;
                }
                else
                {
                    DataSetCond = false;
                    ExcelCond = false;
                }

                // "F" and "FB" run the front pass, and "B" and "FB" run the back pass. Any other
                // string runs neither, and the method returns false.
                if (card_side == "F" || card_side == "FB")
                {
                    //FRont Side
                    if (MySample_Side_1 != null)
                    {
                        Check_ProperteControl_Exist_Or_Not(Prop_Name, MySample_Side_1);
                        // Scans every child of the front panel. A matching text label ends the
                        // loop with break, so only the first label with that ID is updated. A
                        // matching picture box does not break, so scanning continues past it.
                        foreach (Control cntrl in MySample_Side_1.Controls)
                        {
                            // Uses an exact type comparison, so a subclass of OrientedTextLabel
                            // would not match here.
                            if (cntrl.GetType() == typeof(OrientedTextLabel))
                            {

                                OrientedTextLabel Text_Label = (OrientedTextLabel)cntrl;
                                if (Text_Label.MyControl_IDname == Prop_Name)
                                {
                                    control_exist = true;
                                    // With show_text_value false, the label is only hidden and
                                    // keeps its old text. With only_show_hide true, visibility
                                    // changes but the text and the stored profile value stay as
                                    // they were.
                                    if (show_text_value)
                                    {
                                        if (!only_show_hide)
                                        {
                                            Text_Label.Text = value;
                                            SET_profile_controls_values(value, Prop_Name);
                                        }

                                        Text_Label.MyControl_visible = true;
                                    }
                                    else
                                    {
                                        Text_Label.MyControl_visible = false;
                                    }

                                    // Binding flags are written whatever the visibility, so hiding
                                    // a field still resets its source to match Source.
                                    Text_Label.DataSet = DataSetCond;
                                    Text_Label.ExcelBinding = ExcelCond;
                                    if (DataSetCond == true)
                                    {
                                        Text_Label.Datasetname = Dataset_Name;
                                    }
                                    else
                                    {
                                        Text_Label.Datasetname = string.Empty;
                                    }
                                    // The Excel column index is written only for the Excel source.
                                    // For other sources the label keeps its previous index,
                                    // although ExcelBinding is now false.
                                    if (ExcelCond == false)
                                    {
                                        break;
                                    }

                                    Text_Label.ExcelBinding_ColumnIndex = Excel_ColumnIndex;
                                    break;

                                }
                            }

                            if (cntrl.GetType() == typeof(T_PicBox))
                            {
                                T_PicBox Photo1 = (T_PicBox)cntrl;
                                // Photo is reassigned to every picture box met during the scan,
                                // even non-matching ones. At this point it refers to the same
                                // control as Photo1.
                                Photo = (T_PicBox)cntrl;
                                if (Photo1.MyControl_IDname == Prop_Name)
                                {
                                    control_exist = true;

                                    // An empty value or the literal text "Null" clears the image
                                    // path and image. A non-empty path that does not exist on disk
                                    // leaves the image as it is, but the binding flags are still
                                    // updated.
                                    if (value.Length > 0 && value != "Null")
                                    {
                                        if (File.Exists(value) == true)
                                        {
                                            SET_profile_controls_values(value, Prop_Name);
                                            Photo1.Image_Location = value;                                                

                                            if (Photo != null)
                                            {
                                                // Backslashes in the path become forward slashes
                                                // before Image.FromFile. The box's own effect
                                                // settings (grayscale, sepia, flips, hue, rotation,
                                                // brightness, contrast, transparency, invert) and
                                                // its current width and height are passed to the
                                                // processor, so the displayed image is rebuilt with
                                                // those settings.
                                                Photo1.GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(Image.FromFile(Photo.Image_Location.Replace('\\', '/')),
                                                    Photo.GrayScale, Photo.SEPIA, Photo.FIV, Photo.FIH, Photo.IMAGE_HUE, (int)Photo.Rotational_Angle, Photo.BRITNESS,
                                                    Photo.CONTRAST, Photo.IMAGE_TRANSPRANCY, 0.0f, 0.0f, 0.0f, Photo.Width, Photo.Height, Photo.Invert_Color, true);                                                    
                                            }
                                            else
                                            {
                                                Photo1.GRAPHIC_IMAGE_TEST = Image_Processor.SET_IMAGE_DIMENSION(Image.FromFile(value.Replace('\\', '/')));                                                   
                                            }



                                        }

                                        Photo1.DataSet = DataSetCond;
                                        Photo1.ExcelBinding = ExcelCond;

                                        // A dataset address is kept only for the Series source.
                                        // Any other source clears it, so switching away from a
                                        // series forgets the old address.
                                        if (DataSetCond == true)
                                        {
                                            Photo1.Dataset_Address = Dataset_Name;
                                        }
                                        else
                                        {
                                            Photo1.Dataset_Address = string.Empty;
                                        }
                                        if (ExcelCond == true)
                                        {
                                            Photo1.ExcelBinding_ColumnIndex = Excel_ColumnIndex;
                                        }
                                    }
                                    else
                                    {
                                        Photo1.DataSet = DataSetCond;
                                        Photo1.ExcelBinding = ExcelCond;
                                        Photo1.Image_Location = string.Empty;
                                        Photo1.GRAPHIC_IMAGE_TEST = null;                                            
                                    }

                                    // Visibility is applied after the image branch and does not
                                    // depend on whether a value was given.
                                    if (show_text_value)
                                    {
                                        Photo1.MyControl_visible = true;

                                    }
                                    else
                                    {
                                        Photo1.MyControl_visible = false;
                                    }


                                }

                            }


                        }
                        // When no control on this side carries the ID, the value is still stored
                        // through SET_profile_controls_values, so the profile keeps it even though
                        // nothing on the card shows it.
                        if(!control_exist)
                        {
                            SET_profile_controls_values(value, Prop_Name);
                        }
                        // Forces a repaint so the changed text, image or visibility appears on the
                        // panel.
                        MySample_Side_1.Invalidate();
                    }
                }

                if (card_side == "B" || card_side == "FB")
                {
                    //Back Side
                    if (MySample_Side_2 != null)
                    {
                        // For the "Fup_Photo" ID, the existence check is skipped on the back side
                        // only. The front pass always runs it.
                        if (Prop_Name != "Fup_Photo")
                        {
                            Check_ProperteControl_Exist_Or_Not(Prop_Name, MySample_Side_2);
                        }

                        // The back pass handles text labels only. Picture boxes on the back panel
                        // are not updated by this loop.
                        foreach (Control cntrl in MySample_Side_2.Controls)
                        {
                            if (cntrl.GetType() == typeof(OrientedTextLabel))
                            {

                                OrientedTextLabel Text_Label = (OrientedTextLabel)cntrl;
                                if (Text_Label.MyControl_IDname == Prop_Name)
                                {
                                    control_exist = true;
                                    if (show_text_value)
                                    {
                                        if (!only_show_hide)
                                        {
                                            Text_Label.Text = value;
                                            SET_profile_controls_values(value, Prop_Name);
                                        }
                                        Text_Label.MyControl_visible = true;
                                    }
                                    else
                                    {
                                        Text_Label.MyControl_visible = false;
                                    }

                                    Text_Label.DataSet = DataSetCond;
                                    Text_Label.ExcelBinding = ExcelCond;
                                    if (DataSetCond == true)
                                    {
                                        Text_Label.Datasetname = Dataset_Name;
                                    }
                                    else
                                    {
                                        Text_Label.Datasetname = string.Empty;
                                    }
                                    if (ExcelCond == false)
                                    {
                                        break;
                                    }

                                    Text_Label.ExcelBinding_ColumnIndex = Excel_ColumnIndex;
                                    break;

                                }
                            }

                        }
                        if(!control_exist)
                        {
                            SET_profile_controls_values(value, Prop_Name);
                        }
                        MySample_Side_2.Invalidate();
                    }
                }


            }
            catch (Exception Ex)
            {
                // Any exception is logged through the main form, and control_exist is returned as
                // it stood when the failure happened.
                Form1.mainobj.Message_Box_Log(Ex.Message);
            }

            // True means an existing control with Prop_Name was found and updated. ADD_FU_Control
            // treats false as a sign to add the control as new.
            return control_exist;
        }

        /// <summary>
        /// This Function is accept Control type as well as a variable to keep track of whether if operation are poped to both sides front and back of card or single one.
        /// </summary>
        /// <param name="Cntrl">This argument will keep Control type value.</param>
        /// <param name="FUP_AS">This argument will keep control source either both sides front and back of card or single.</param>
        private void ADD_FU_Control(Control Cntrl, FillUserProfile_AddSide FUP_AS)
        {
            // Maps the side enum to the "F", "B" or "FB" codes that Change_Value expects. An
            // unmatched enum value leaves an empty string, so Change_Value changes nothing and
            // returns false.
            bool ExprCond = false;
            string SIDE_VALUE = "";
            if (FUP_AS == FillUserProfile_AddSide.Front)
            {
                SIDE_VALUE = "F";
            }
            else if (FUP_AS == FillUserProfile_AddSide.Back)
            {
                SIDE_VALUE = "B";
            }
            else if (FUP_AS == FillUserProfile_AddSide.Front_Back)
            {
                SIDE_VALUE = "FB";
            }
            // Cntrl must be a T_PicBox or an OrientedTextLabel. Anything that is not a T_PicBox
            // goes to the else branch and is cast straight to OrientedTextLabel.
            if (Cntrl.GetType() == typeof(T_PicBox))
            {
                // The DataSet flag wins over ExcelBinding. A control with both flags true is
                // treated as a Series source, and one with neither is treated as Manual.
                FillUserProfile_SourceMode Profile_Setting = FillUserProfile_SourceMode.Manual;
                if (((T_PicBox)Cntrl).DataSet)
                {
                    Profile_Setting = FillUserProfile_SourceMode.Series;
                }
                else if (((T_PicBox)Cntrl).ExcelBinding)
                {
                    Profile_Setting = FillUserProfile_SourceMode.Excel;
                }
                // Passes the new control's own values into Change_Value. If a control with the
                // same ID already sits on the target side(s), that control takes these values, and
                // the new control is not added.
                ExprCond = Change_Value(((T_PicBox)Cntrl).Image_Location, ((T_PicBox)Cntrl).MyControl_IDname, ((T_PicBox)Cntrl).MyControl_visible,
                    Profile_Setting, ((T_PicBox)Cntrl).Dataset_Address, ((T_PicBox)Cntrl).ExcelBinding_ColumnIndex, SIDE_VALUE);
            }
            else
            {
                FillUserProfile_SourceMode Profile_Setting = FillUserProfile_SourceMode.Manual;
                if (((OrientedTextLabel)Cntrl).DataSet)
                {
                    Profile_Setting = FillUserProfile_SourceMode.Series;
                }
                else if (((OrientedTextLabel)Cntrl).ExcelBinding)
                {
                    Profile_Setting = FillUserProfile_SourceMode.Excel;
                }
                ExprCond = Change_Value(((OrientedTextLabel)Cntrl).Text, ((OrientedTextLabel)Cntrl).MyControl_IDname, ((OrientedTextLabel)Cntrl).MyControl_visible,
                   Profile_Setting, ((OrientedTextLabel)Cntrl).Datasetname, ((OrientedTextLabel)Cntrl).ExcelBinding_ColumnIndex, SIDE_VALUE);
            }
            // Only when no control with this ID was found is the control wired through PB and
            // placed on the panel(s).
            if (!ExprCond)
            {
                PB.WireControl(Cntrl);
              
                if (FUP_AS == FillUserProfile_AddSide.Front)
                {
                    MySample_Side_1.Controls.Add(Cntrl);
                }
                if (FUP_AS == FillUserProfile_AddSide.Back)
                {
                    MySample_Side_2.Controls.Add(Cntrl);
                }
                // For both sides, a clone goes on the front panel and the original goes on the
                // back panel. The clone is wired separately because it is a distinct control
                // instance.
                if (FUP_AS == FillUserProfile_AddSide.Front_Back)
                {
                  

                    //it will crate duplicate object for Front and Back of Card
                    Control clonectrl1 = CtrlCloneTst.ControlFactory.CloneCtrl(Cntrl);
                    PB.WireControl(clonectrl1);
                    MySample_Side_1.Controls.Add(clonectrl1);  ///Front Side
                    
                    //Back Side
                    MySample_Side_2.Controls.Add(Cntrl);   ///Back Side

                    // In the two-sided case, picture boxes get TabIndex 500 and are raised in
                    // z-order on both panels. Single-side adds leave TabIndex and z-order
                    // unchanged.
                    if (clonectrl1.GetType() == typeof(T_PicBox) || Cntrl.GetType() == typeof(T_PicBox))
                    {
                        clonectrl1.TabIndex = 500;
                        Cntrl.TabIndex = 500;
                        clonectrl1.BringToFront();
                        Cntrl.BringToFront();
                    }

                }

            }
        }
        /// <summary>
        /// This function it will calculate current highest tab order value for existing controls of card side.
        /// </summary>
        /// <param name="Side">This argument will keep Mypanel type, MySample_Side_1 object.</param>
        private int Get_Highest_TabIndex_Value(Mypanel Side)
        {
            // Starts at 1, so an empty panel, or one whose tab indices are all 1 or lower, yields
            // 2. Panel indices 0, 3 and 7 yield 8.
            int tabindex = 1;
            foreach (Control cntrl in Side.Controls)
            {
                if (tabindex < cntrl.TabIndex)
                {
                    tabindex = cntrl.TabIndex;
                }
            }
            return tabindex + 1;
        }
        /// <summary>
        /// This function it will set top tab order value to Label Control type
        /// </summary>
        /// <param name="Side">This argument will keep Mypanel type, MySample_Side_1 object.</param>
        /// <param name="Higest_Tab_Index">This argument will keep integer, Higest_Tab_Index_1 value.</param>
        private void SET_All_TextControl_BringToFront(Mypanel Side, int Higest_Tab_Index)
        {
            // Numbering starts from the HIGHEST_TAB_INDEX field. Each OrientedTextLabel gets the
            // next index in Controls order and is raised in z-order. Starting at 10 with three
            // labels gives 10, 11 and 12.
            int t_indx = HIGHEST_TAB_INDEX;
            foreach (Control cntrl in Side.Controls)
            {
                if (cntrl.GetType() == typeof(OrientedTextLabel))
                {
                    cntrl.TabIndex = t_indx;
                    cntrl.BringToFront();
                    t_indx++;
                }
            }
        }
        /// <summary>
        /// This Function is intended to use to set Back side Card properties.
        /// </summary>
        public void Set_Back_Side_Property()
        {
            try
            {
                // Index 1 of the sides combo means double-sided. In that case the back panel takes
                // the front's fill pattern, colors, gradient style, background image and layout,
                // and border settings, then repaints. A single-sided card leaves the back panel
                // untouched.
                if (comboBox_sides_num.SelectedIndex == 1) //Double
                {
                    MySample_Side_2.MODE_FILLPATTERN = MySample_Side_1.MODE_FILLPATTERN;
                    MySample_Side_2.FILL_COLOR_1 = MySample_Side_1.FILL_COLOR_1;
                    MySample_Side_2.FILL_COLOR_2 = MySample_Side_1.FILL_COLOR_2;
                    MySample_Side_2.STYLE_ADDRESS = MySample_Side_1.STYLE_ADDRESS;
                    MySample_Side_2.MyCard_Image_ImageLayout = MySample_Side_1.MyCard_Image_ImageLayout;
                    MySample_Side_2.MyCard_Image = MySample_Side_1.MyCard_Image;
                    MySample_Side_2.MyCard_Border = MySample_Side_1.MyCard_Border;
                    MySample_Side_2.BORDER_COLOR = MySample_Side_1.BORDER_COLOR;
                    MySample_Side_2.BORDER_WIDTH = MySample_Side_1.BORDER_WIDTH;
                    MySample_Side_2.BORDER_DASHSTYLE = MySample_Side_1.BORDER_DASHSTYLE;
                    MySample_Side_2.Invalidate();
                }


            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// This Event will trigger when click on to GDT number list combo box.
        /// </summary>
        private void comboBox_gdt_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the text of the selected gradient item on the front panel.
            // Set_Back_Side_Property then mirrors it to the back when the card is double-sided.
            MySample_Side_1.STYLE_ADDRESS = comboBox_gdt_mode.SelectedItem.ToString();
            MySample_Side_1.Invalidate();
            Set_Back_Side_Property();
           
        }
        /// <summary>
        /// This event triggers on Corner Raidus value change for card
        /// </summary>
        private void numericUpDown6_KeyUp(object sender, KeyEventArgs e)
        {
            // Routes key-ups through the value-changed handler, so typing in the radius box runs
            // the same corner-radius update as the arrows do.
            numericUpDown_Card_Crnr_Radius_ValueChanged(sender, e);
        }
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void textBox_card_name_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// This event trigger when seize either card single side or double sided change.
        /// </summary>
        private void comboBox_sides_num_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo index 0 maps to one side and index 1 to two sides, and the result is stored on
            // the main form. The preview size, property labels and preview are then rebuilt in
            // that order.
            f1.Required_no_of_sides = Convert.ToInt32(comboBox_sides_num.SelectedIndex) + 1;
            Refresh_Size_For_Preview();
            Set_Sel_Prop_On_Label();
            New_Card_Preview();
        }

       
        /// <summary>
        /// This event occurs upon select Preset for new layout. Example is Card , Paper Slip , CD , Custome size.
        /// </summary>
        private void comboBox_preset_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Limits for the current unit are applied first. Width and height stay disabled
                // unless the Custom preset is chosen, so standard presets can change size only
                // through the list.
                check_limit_of_card_size();
                //allow only Size will change and not layout
                numericUpDown_width.Enabled = false;
                numericUpDown_height.Enabled = false;
                comboBox_category.Enabled  = true;                
                listBox_std_size.Enabled = true;                
                // Current_Style_index keeps a reselection of the current Card or Paper Slip preset
                // from re-applying the list size. On a real change, the standard-size handler is
                // called directly to push the selected size into the boxes.
                if (comboBox_preset.SelectedIndex == 0 && Current_Style_index != 0) //Card Preset
                {
                    button_size_from_prnter.Enabled = false;                 
                    listBox_std_size_SelectedIndexChanged(sender, e);
                    Current_Style_index = 0;
                }
                if (comboBox_preset.SelectedIndex == 1 && Current_Style_index != 1) //Paper Slip
                {
                    
                    button_size_from_prnter.Enabled = false;                 
                    listBox_std_size_SelectedIndexChanged(sender, e);                   
                    Current_Style_index = 1;
                }

                // Custom always runs its branch. It hands size entry to the numeric boxes and the
                // printer button, and locks the category and standard-size list.
                if (comboBox_preset.SelectedIndex == 2) //Custom
                {
                    button_size_from_prnter.Enabled = true;
                    comboBox_category.Enabled = false;
                    listBox_std_size.Enabled = false;
                    numericUpDown_width.Enabled = true;
                    numericUpDown_height.Enabled = true;
                    Current_Style_index = 2;
                }

                Set_Sel_Prop_On_Label();
                Refresh_Size_For_Preview();

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }


        }
        /// <summary>
        /// This event occurs upon select Card Type form List for new layout. Example is Id_Vertical , Id_Horizontal ,
        /// Id_Horizontal_Mult , Landscape_CD , Paper_Slip , Potrait_CD.
        /// </summary>
        private void comboBox_category_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared. In that case nothing is
            // repopulated.
            if (comboBox_category.SelectedIndex != -1)
            {
                CARD_CATEGORY Selected_type = (CARD_CATEGORY)comboBox_category.SelectedItem;
                // Refills the size list for the chosen category and selects its first entry. A
                // change of selected index normally raises the list's handler, which applies that
                // size.
                CardSize.Populate_ListBox_Acc_to_CardType(listBox_std_size, Selected_type);
                if (listBox_std_size.Items.Count > 0)
                    listBox_std_size.SelectedIndex = 0;
                // A Paper_Slip category switches a double-sided selection back to single-sided by
                // checking the single-side radio button.
                if (Selected_type == CARD_CATEGORY.Paper_Slip)
                {
                    if (comboBox_sides_num.SelectedIndex == 1)
                    {
                        radioButton_single_side.Checked = true;
                    }
                }
                Set_Sel_Prop_On_Label();
                Refresh_Size_For_Preview();
                       
               
            }

        }
        /// <summary>
        /// This event will execute when card size unit change.
        /// </summary>
        private void pv_cb_sizein_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Converts the stored pixel size, taken at 96 pixels per inch, into the chosen
                // unit. A 324 px width gives 324 / 96 = 3.375 in, which is 85.725 mm or 8.5725 cm,
                // and the result is then clamped.
                if (pv_cb_sizein.SelectedIndex == 0) // mm
                {
                    groupBox_card_size.Text = "Card Size (mm)";
                    lbl_w_unit.Text = "(mm)";
                    lbl_h_unit.Text = "(mm)";
                    // NumericUpDown rejects a Value outside Minimum and Maximum, so the limits for
                    // the new unit are set before the converted values are assigned.
                    check_limit_of_card_size();
                    numericUpDown_width.Value = Check_min_max_card_width((decimal)((card_width_tobe_convert / 96) * 25.4));
                    numericUpDown_height.Value = Check_min_max_card_heigt((decimal)((card_height_tobe_convert / 96) * 25.4));
                }
                else if (pv_cb_sizein.SelectedIndex == 1) // cm
                {
                    groupBox_card_size.Text = "Card Size (cm)";
                    lbl_w_unit.Text = "(cm)";
                    lbl_h_unit.Text = "(cm)";
                    check_limit_of_card_size();
                    numericUpDown_width.Value = Check_min_max_card_width((decimal)((card_width_tobe_convert / 96) * 2.54f));
                    numericUpDown_height.Value = Check_min_max_card_heigt((decimal)((card_height_tobe_convert / 96) * 2.54f));
                }
                else if (pv_cb_sizein.SelectedIndex == 2) // Inch
                {
                    groupBox_card_size.Text = "Card Size (In)";
                    lbl_w_unit.Text = "(In)";
                    lbl_h_unit.Text = "(In)";
                    check_limit_of_card_size();
                    numericUpDown_width.Value =Check_min_max_card_width( (decimal)((card_width_tobe_convert / 96)));
                    numericUpDown_height.Value = Check_min_max_card_heigt( (decimal)((card_height_tobe_convert / 96)));
                }
                Set_Sel_Prop_On_Label();
                Refresh_Size_For_Preview();

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }


        }
        /// <summary>
        /// This Event will trigger upon card standard size change.
        /// </summary>
        private void listBox_std_size_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listBox_std_size.SelectedIndex != -1)
                {
                    PRESET Card_Type = (PRESET)comboBox_preset.SelectedItem;
                    CARD_CATEGORY Card_Category = (CARD_CATEGORY)comboBox_category.SelectedItem;



                    // The returned size is in millimetres. Dividing by 25.4 and multiplying by 96
                    // turns it into pixels, so an 85.6 mm width becomes about 323.53 px.
                    SizeF mysize = CardSize.GET_MyCard_Size(Card_Type, Card_Category, listBox_std_size.SelectedIndex, listBox_std_size.SelectedItem.ToString());

                    double w = mysize.Width / 25.4 * 96;
                    double h = mysize.Height / 25.4 * 96;

                    // With no unit chosen yet, the pixel fields are seeded from this size and
                    // millimetres become the unit. Setting the index runs the unit handler, which
                    // fills the boxes from the seeded fields.
                    if (pv_cb_sizein.SelectedIndex == -1)
                    {
                        card_width_tobe_convert = mysize.Width / 25.4 * 96;
                        card_height_tobe_convert = mysize.Height / 25.4 * 96;

                        pv_cb_sizein.SelectedIndex = 0;
                    }

                    check_limit_of_card_size();
                    if (pv_cb_sizein.SelectedIndex == 0) // mm
                    {
                        // Converts the pixel size back to the unit. The 85.6 mm example gives
                        // 323.53 / 96 × 25.4 = 85.6 mm, 8.56 cm or about 3.37 in, before clamping.
                        numericUpDown_width.Value = Check_min_max_card_width((decimal)((w / 96) * 25.4));
                        numericUpDown_height.Value = Check_min_max_card_heigt((decimal)((h / 96) * 25.4));
                    }
                    else if (pv_cb_sizein.SelectedIndex == 1) // cm
                    {
                        numericUpDown_width.Value = Check_min_max_card_width((decimal)((w / 96) * 2.54));
                        numericUpDown_height.Value = Check_min_max_card_heigt((decimal)((h / 96) * 2.54));
                    }
                    else if (pv_cb_sizein.SelectedIndex == 2) // Inch
                    {
                        numericUpDown_width.Value = Check_min_max_card_width((decimal)((w / 96)));
                        numericUpDown_height.Value = Check_min_max_card_heigt((decimal)((h / 96)));
                    }

                    // Resizes the panels from the new box values before refreshing the labels and
                    // preview, so both of those see the new size.
                    On_Card_Size_Change();
                    Set_Sel_Prop_On_Label();
                    Refresh_Size_For_Preview();
                    New_Card_Preview();

                }

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }


        }

        /// <summary>
        /// This Function is use to change card latest size.
        /// </summary>
        public void On_Card_Size_Change()
        {
            try
            {
                // Returns early while the front panel does not exist yet, which also keeps the
                // back panel from being touched.
                if (MySample_Side_1 == null)
                {
                    return;
                }
                float w = 0.0f;
                float h = 0.0f;



                #region Card Size change Unit wise
                if (pv_cb_sizein.SelectedIndex == 0) // mm
                {
                    // 3.7795... is 96 / 25.4 pixels per millimetre, and 37.795... is the same per
                    // centimetre. 85.6 mm gives about 323.53 px, which the int cast below
                    // truncates to 323.
                    w = (float)((double)numericUpDown_width.Value * 3.7795276641845703);
                    h = (float)((double)numericUpDown_height.Value * 3.7795276641845703);
                }
                else if (pv_cb_sizein.SelectedIndex == 1) // cm
                {
                    w = (float)((double)numericUpDown_width.Value * 37.7952766418457);
                    h = (float)((double)numericUpDown_height.Value * 37.7952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 2) // Inch
                {
                    w = (float)((double)numericUpDown_width.Value * 96);
                    h = (float)((double)numericUpDown_height.Value * 96);
                }
                else
                {
                    // With no unit selected, neither panel is resized.
                    return;
                }
                #endregion


                #region Set Card Size as per Unit Wise
                // The old front size is captured before resizing, so existing controls can be
                // moved and scaled from the old dimensions to the new ones.
                float Temp_Width = MySample_Side_1.Size.Width;
                float Temp_Height = MySample_Side_1.Size.Height;

                MySample_Side_1.Size = new Size((int)w, (int)h);
                // Both sides always get the same size, taken from the front's calculation.
                MySample_Side_2.Size = new Size((int)w, (int)h);
               
                #endregion

                CardSize.SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(Temp_Width,
                    Temp_Height, w, h, MySample_Side_1, MySample_Side_2, true, "BO", false);
                 

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }
        /// <summary>
        /// This function it will check minium and maximun value when card units is changed.
        /// </summary>
        /// <param name="width_value">This argument will keep decimal type , value.</param>
        /// <returns>This will return decimal type , value.</returns>
        public decimal Check_min_max_card_width(decimal width_value)
        {

            // Clamps a width to the range for the current unit: 30–320 mm, 3–32 cm or 1–12.5984
            // in. With no unit selected, both bounds stay 0 and any input comes back as 0. For
            // example, 350 mm returns 320 and 2.5 cm returns 3.
            decimal Returning_Value = width_value;
            decimal Card_Width_Min = 0;
            decimal Card_Width_Max = 0;



            if (pv_cb_sizein.SelectedIndex == 0) // mm
            {
                Card_Width_Max = 320;
                Card_Width_Min = 30;
            }
            else if (pv_cb_sizein.SelectedIndex == 1) // cm
            {
                // 320 / 10 is integer division here and gives exactly 32.
                Card_Width_Max = 320 / 10;
                Card_Width_Min = 3;
            }
            else if (pv_cb_sizein.SelectedIndex == 2) // Inch
            {
                // 12.5984 in is 320 mm divided by 25.4, so the inch maximum matches the mm
                // maximum.
                Card_Width_Max = 12.5984m;
                Card_Width_Min = 1;
            }
            try
            {
                if (Returning_Value < Card_Width_Min)
                {
                    Returning_Value = Card_Width_Min;
                }
                if (Returning_Value > Card_Width_Max)
                {
                    Returning_Value = Card_Width_Max;
                }

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }


            return Returning_Value;
        }
        /// <summary>
        /// This function it will check minium and maximun value when card units is changed.
        /// </summary>
        /// <param name="height_value">This argument will keep decimal type , value.</param>
        /// <returns>This will return decimal type , value.</returns>
        public decimal Check_min_max_card_heigt(decimal height_value)
        {

            // Clamps a height to the range for the current unit: 30–425 mm, 3–42.5 cm or 1–16.7323
            // in. With no unit selected, both bounds are 0 and the result is 0. For example, 500
            // mm returns 425.
            decimal Returning_Value = height_value;
            decimal Card_Height_min = 0;
            decimal Card_Height_max = 0;



            if (pv_cb_sizein.SelectedIndex == 0) // mm 
            {
                Card_Height_max = 425;
                Card_Height_min = 30;
            }
            else if (pv_cb_sizein.SelectedIndex == 1) // cm 
            {
                // 425 / 10.0f is float division, giving 42.5, which is then converted to decimal.
                Card_Height_max = Convert.ToDecimal(425 / 10.0f);
                Card_Height_min = 3;
            }
            else if (pv_cb_sizein.SelectedIndex == 2) // Inch
            {
                // 16.7323 in is 425 mm divided by 25.4.
                Card_Height_max = 16.7323m;
                Card_Height_min = 1;
            }
            try
            {
                if (Returning_Value < Card_Height_min)
                {
                    Returning_Value = Card_Height_min;
                }
                if (Returning_Value > Card_Height_max)
                {
                    Returning_Value = Card_Height_max;
                }

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }


            return Returning_Value;
        }
        /// <summary>
        /// This Function is use to limit the card size change.
        /// </summary>
        public void check_limit_of_card_size()
        {
            try
            {
                if (pv_cb_sizein.SelectedIndex == 0) // mm
                {
                    // The flag is true only while the limits are being changed. Setting Maximum or
                    // Minimum can move Value and raise ValueChanged inside that window.
                    check_card_limit_value_set = true;
                    // Maximum is set before Minimum. In WinForms, a Maximum below the current
                    // Minimum pulls Minimum down to it, and the next lines then set the real
                    // Minimum. This order works whether the unit gets larger or smaller.
                    numericUpDown_width.Maximum = 320;
                    numericUpDown_height.Maximum = 425;
                    numericUpDown_width.Minimum = 30;
                    numericUpDown_height.Minimum = 30;
                    check_card_limit_value_set = false;
                    
                }
                else if (pv_cb_sizein.SelectedIndex == 1) // cm
                {
                    check_card_limit_value_set = true;
                    numericUpDown_width.Maximum = 32;
                    numericUpDown_height.Maximum = 42.5m;
                    numericUpDown_width.Minimum = 3;
                    numericUpDown_height.Minimum = 3;
                    check_card_limit_value_set = false;
                   
                }
                else if (pv_cb_sizein.SelectedIndex == 2) // Inch
                {
                    check_card_limit_value_set = true;
                    numericUpDown_width.Maximum = 12.5984m;
                    numericUpDown_height.Maximum = 16.7323m;
                    numericUpDown_width.Minimum = 1;
                    numericUpDown_height.Minimum = 1;
                    check_card_limit_value_set = false;
                  
                }

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }


        }
        /// <summary>
        /// This Event Will allow to get Size from Printer Setup to set as card size.
        /// </summary>
        private void button_size_from_prnter_Click(object sender, EventArgs e)
        {
            try
            {
                // The first dialog picks a printer. The page-setup dialog is shown only when that
                // choice is confirmed.
                GetSizeFromPrinter GetSzFrmPrinter_obj = new GetSizeFromPrinter();
                if (GetSzFrmPrinter_obj.ShowDialog(this) == DialogResult.OK)
                {
                    PageSetupDialog printer_obj = new PageSetupDialog();
                    // A fresh PrintDocument is aimed at the chosen printer, and margins are zeroed
                    // so the paper size is taken whole.
                    printer_obj.Document = new System.Drawing.Printing.PrintDocument();
                    printer_obj.AllowMargins = false;
                    printer_obj.EnableMetric = false;
                    printer_obj.Document.PrinterSettings.PrinterName = GetSzFrmPrinter_obj.Printer_name;
                    printer_obj.PageSettings.Margins.Top = 0;
                    printer_obj.PageSettings.Margins.Bottom = 0;
                    printer_obj.PageSettings.Margins.Left = 0;
                    printer_obj.PageSettings.Margins.Right = 0;
                     
                    if (printer_obj.ShowDialog() == DialogResult.OK)
                    {
                        float width = 0, height = 0;

                        // In landscape, the paper's width and height are swapped, so the card
                        // takes the rotated orientation.
                        if (printer_obj.PageSettings.Landscape)
                        {
                            height = printer_obj.PageSettings.PaperSize.Width;
                            width = printer_obj.PageSettings.PaperSize.Height;
                        }
                        else
                        {
                            width = printer_obj.PageSettings.PaperSize.Width;
                            height = printer_obj.PageSettings.PaperSize.Height;

                        }
                        // PaperSize is in hundredths of an inch, so dividing by 100 and
                        // multiplying by 96 gives pixels. A4 at 827 × 1169 becomes 793.92 ×
                        // 1122.24 px.
                        width = (width / 100f) * 96f;
                        height = (height / 100f) * 96f;

                        // Sizes above the main form's pixel limits are refused with a message.
                        // Otherwise the size is converted to the current unit: 793.92 / 96 × 25.4
                        // ≈ 210 mm.
                        if (height <= f1.MyCard_Height_Limit && width <= f1.MyCard_Width_Limit)
                        {
                            check_limit_of_card_size();
                            if (pv_cb_sizein.SelectedIndex == 0) // mm
                            {
                                numericUpDown_width.Value = Check_min_max_card_width((decimal)((width / 96) * 25.4f));
                                numericUpDown_height.Value = Check_min_max_card_heigt((decimal)((height / 96) * 25.4f));
                            }
                            else if (pv_cb_sizein.SelectedIndex == 1) // cm
                            {
                                numericUpDown_width.Value = Check_min_max_card_width((decimal)((width / 96) * 2.54f));
                                numericUpDown_height.Value = Check_min_max_card_heigt((decimal)((height / 96) * 2.54f));
                            }
                            else if (pv_cb_sizein.SelectedIndex == 2) // Inch
                            {
                                numericUpDown_width.Value = Check_min_max_card_width((decimal)((width / 96)));
                                numericUpDown_height.Value = Check_min_max_card_heigt((decimal)((height / 96)));
                            }
                            // The clamped box values and the unit index are copied to the main
                            // form, so it holds the same final size as this wizard.
                            f1.Final_IDcard_Width = (float)numericUpDown_width.Value;
                            f1.Final_IDcard_Height = (float)numericUpDown_height.Value;
                            f1.pv_cb_sizein.SelectedIndex = pv_cb_sizein.SelectedIndex;

                            
                        
                        }
                        else
                        {
                            f1.Show_CardLimit_Message();
                        }

                    }
                }
                // Disposes the printer-picker dialog whether or not it was confirmed. An exception
                // skips this step and goes to the catch.
                GetSzFrmPrinter_obj.Dispose();
                GetSzFrmPrinter_obj = null;

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                // Any failure, including an unsupported paper size, is logged and also reported to
                // the user with the size limit.
                Form1.mainobj.Message_Box_Show("Selected paper size is not supported.\nMaximum paper size should be (320x425)mm.");
            }
        }
        /// <summary>
        /// This Function will change label style desginer of card.
        /// </summary>
        private void Get_Label_Style()
        {
            // Only the rounded-rectangle choice pushes the corner radius to the main form and both
            // panels. The decimal is truncated to int, so 4.7 becomes 4. The rectangle and ellipse
            // choices leave the stored radius as it was.
            if (radioButton_rect.Checked)
            {
                lable_style = Lable_Shape.Reactangle;
            }
            else if (radioButton_round_rect.Checked)
            {
                lable_style = Lable_Shape.Rounded_Rectangle;
                int tempcornerradius = (int)(numericUpDown_Card_Crnr_Radius.Value);
                f1.MyCard_crnr_radius = tempcornerradius;
                MySample_Side_1.Card_Corner_radius_Fun = tempcornerradius;
                MySample_Side_2.Card_Corner_radius_Fun = tempcornerradius;

            }
            else
            {
                lable_style = Lable_Shape.Ellips;
            }

        }
        /// <summary>
        /// This event will execute on touched Back Button, it will facilitate to update new card datail to main screen and close his panel and also will prevent to execute save operation of upper form.
        /// </summary>
        private void button_Back_Click(object sender, EventArgs e)
        {
            try
            {
                button_next.Text = "Next";
                // The counter is decremented before the checks. Going back from the first screen
                // gives -1, which closes the form with DialogResult.Ignore. No later check matches
                // -1.
                screen_counter--;
                if (screen_counter == -1)
                {
                    //User ignore Profile Setting here and no need to track by setting counter to 0.
                   

                    this.DialogResult = DialogResult.Ignore; //This will prevent from saving upper for with black data.
                    this.Close();
                   
                }
                if (screen_counter == 0)
                {
                    
                    Show_Hide_counter_Screen();
                }
                // Returning to the background screen reloads the user profile values and swaps the
                // docked panels back, so the profile panel is hidden and the style panel fills the
                // form.
                if (screen_counter == 1)
                {
                    
                    Show_Hide_counter_Screen();
                    User_Profile.fup.Fill_User_Profile_Value_Loading();
                    panel_card_style_size_prop.Visible = true;
                    panel_card_style_size_prop.Dock = DockStyle.Fill;
                    panel_User_Profile.Dock = DockStyle.None;
                    panel_User_Profile.Visible = false;
                    button_next.Text = "Next";

                  
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// This detail will keep info ,related screen status.
        /// </summary>
        public void Show_Hide_counter_Screen()
        {
            try
            {
                // Screens 0, 1 and 2 each set the heading, hint and panel visibility. Any other
                // counter value leaves the form unchanged.
                if (screen_counter == 0) /// card style selection screan
                {

                   

                    label_heading.Text = "Card Type and Size";
                    label_head_info.Text = "Please select card shape , layout and card size.";
                    Set_Sel_Prop_On_Label();
                    panel_card_style_size_prop.Visible = true;
                    panel_User_Profile.Visible = false;
                    panel_card_size.Visible = true;
                    panel_back_clr_bdr.Visible = false;
                    panel_card_info.Visible = true;
                    panel_card_info.Dock = DockStyle.Left;
                    // Both panels dock Left, so their order in the form's Controls collection
                    // decides which one sits further left.
                    panel_card_size.Dock = DockStyle.Left;                   
                }
                else if (screen_counter == 1) /// card background selection screan
                {
                    label_heading.Text = "Card Background";
                    label_head_info.Text = "Please select card background and card border.";
                    Set_Sel_Prop_On_Label();
                    panel_card_style_size_prop.Visible = true;
                    panel_User_Profile.Visible = false;
                    panel_card_size.Visible = false;
                    panel_back_clr_bdr.Visible = true;
                    panel_card_info.Visible = false;
                    panel_back_clr_bdr.Dock = DockStyle.Fill;
                }
                else if (screen_counter == 2) /// card info screan
                {
                    label_heading.Text = "Card Fields and Label";
                    label_head_info.Text = "Please select the fields and label use on the card.";
                    Set_Sel_Prop_On_Label();
                    // The style panel is undocked and hidden before the profile panel is docked to
                    // Fill, so the two panels do not compete for the same space.
                    panel_card_style_size_prop.Dock = DockStyle.None;
                    panel_card_style_size_prop.Visible = false;
                    panel_User_Profile.Dock = DockStyle.Fill;
                    panel_User_Profile.Visible = true;
                }

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

    }
} 
