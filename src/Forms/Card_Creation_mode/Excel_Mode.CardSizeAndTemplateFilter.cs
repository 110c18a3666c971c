using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
namespace Project_ID_Card_Part1.Forms.Card_Creation_mode
{
    public partial class Excel_Mode : Form
    {

        #region listbox select event 
        #region context menu
     

        /// <summary>
        /// Removes the selected design element from its panel. The Label test compares the exact
        /// runtime type, so only plain Label instances are excluded, not subclasses.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null && PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label))
                {
                    // Selection handles are hidden first, and Selected_Control is nulled after
                    // disposal so the Opening handler and later menu actions see no selection.
                    PB.HideHandles();
                    // The parent is captured before Dispose because disposing detaches the control
                    // from its parent, after which Parent could no longer be used to repaint the
                    // area it covered.
                    Control Myparent = PB.Selected_Control.Parent;
                    PB.Selected_Control.Dispose();
                    PB.Selected_Control = null;
                    if (Myparent != null)
                    {
                        Myparent.Invalidate();
                    }

                }
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }

        /// <summary>
        /// Raises the selected element above its siblings in paint order and gives it the highest
        /// tab index.
        /// </summary>
        private void bringToFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null && PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label))
                {
                    PB.HideHandles();
                    // The scan starts at 1 and includes the selected control itself. For sibling
                    // indices 0, 3 and 1 it finds 3, so the control gets 4. If all indices are 0,
                    // it stays 1 and the control gets 2.
                    int Maxvalue = 1;
                    foreach (Control cc in PB.Selected_Control.Parent.Controls)
                    {
                        if (Maxvalue < cc.TabIndex)
                        {
                            Maxvalue = cc.TabIndex;
                        }
                    }
                    PB.Selected_Control.BringToFront();
                    PB.Selected_Control.TabIndex = Maxvalue + 1;
                    PB.Selected_Control.Parent.Invalidate();
                }
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }

        /// <summary>
        /// Moves the selected element to the bottom of the paint order and gives it tab index 0.
        /// </summary>
        private void sendToBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null && PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label))
                {
                    PB.HideHandles();
                    // Every non-Label sibling, the selected one included, is shifted up by one. A
                    // TabIndex cannot be negative, so Minvalue stays 0. For example, indices 0, 1
                    // and 2 become 1, 2 and 3, and the selected control is then set to 0. Labels
                    // keep their index.
                    int Minvalue = 0;
                    foreach (Control cc in PB.Selected_Control.Parent.Controls)
                    {
                        if (cc.GetType() != typeof(System.Windows.Forms.Label))
                        {
                            cc.TabIndex = cc.TabIndex + 1;
                        }
                        if (Minvalue > cc.TabIndex)
                        {
                            Minvalue = cc.TabIndex;
                        }
                    }
                    PB.Selected_Control.SendToBack();
                    PB.Selected_Control.TabIndex = Minvalue;
                    PB.Selected_Control.Parent.Invalidate();
                }
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }

        /// <summary>
        /// Chooses which menu items are usable before the menu opens. A selected control that is
        /// not locked allows everything. A locked selection allows only copy. With no selection but
        /// after a cut or copy, the menu opens with these five items disabled and any other items
        /// left as they were. Otherwise opening is cancelled.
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
                    e.Cancel = true;
                }

                // Records which sample side the menu was opened on. Any source other than side 1,
                // including null, counts as side 2. This runs even when opening has just been
                // cancelled.
                if (contextMenuStrip1.SourceControl == MySample_Side_1)
                {
                    Active_SampleCard = 1;
                }
                else
                {
                    Active_SampleCard = 2;
                }
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }
        #endregion
        #region  no. of card side and preset and category

        /// <summary>
        /// Index 0 means a one-sided card. Every other index, including -1 when the box is cleared,
        /// means two sides. The preview is then rebuilt for that count.
        /// </summary>
        private void comboBox_sides_num_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_sides_num.SelectedIndex == 0)
            {
                MyCard_Required_no_Sides = 1;
            }
            else
            {
                MyCard_Required_no_Sides = 2;
            }
            try
            {
                New_Card_Preview();
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }
        private void comboBox_preset_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no template loaded, a preset change only exchanges the width and height values
            // through button_swap_Click and hides the preview panel. The note panel's visibility
            // follows the preview panel's visibility.
            if (Current_Preview_Template_path == "")
            {
                button_swap_Click(sender, e);
                panel_all_prev.Visible = false;
                panel_note_reset_size_info.Visible = panel_all_prev.Visible;
                return;
            }
            try
            {
                // Unboxing a null SelectedItem to PRESET throws, and the outer catch logs it.
                PRESET CURRENTPRESET11 = (PRESET)comboBox_preset.SelectedItem;
                bool PREVIOUSSTATUS = Only_Unit_Change;
                Only_Unit_Change = true;
                bool VALID_PATH = false;
                string Hflipped_path_11 = "";
                PRESET PREVIOUSPRESET11 = MySampleSide_Preset;
                // The template file is switched only for a move between HORIZONTAL and VERTICAL.
                // The lowercased path's file name has every 'h' turned into 'v', or the reverse,
                // and that name is replaced in the path. For example, c:\t\card_h1.png gives the
                // name card_h1, which becomes card_v1, giving c:\t\card_v1.png.
                if (PREVIOUSPRESET11 != PRESET.CUSTOM && CURRENTPRESET11 != PRESET.CUSTOM && PREVIOUSPRESET11 != CURRENTPRESET11)
                {
                    Hflipped_path_11 = Current_Preview_Template_path;
                    Hflipped_path_11 = Hflipped_path_11.ToLower();
                    string original_name = Path.GetFileNameWithoutExtension(Hflipped_path_11);
                    string modified_name = "";
                    if (PREVIOUSPRESET11 == PRESET.HORIZONTAL && CURRENTPRESET11 == PRESET.VERTICAL)
                    {
                        modified_name = original_name.Replace("h", "v");
                        Hflipped_path_11 = Hflipped_path_11.Replace(original_name, modified_name);
                    }
                    else if (PREVIOUSPRESET11 == PRESET.VERTICAL && CURRENTPRESET11 == PRESET.HORIZONTAL)
                    {
                        modified_name = original_name.Replace("v", "h");
                        Hflipped_path_11 = Hflipped_path_11.Replace(original_name, modified_name);
                    }
                    // The flipped path is used only if that file exists and the name actually
                    // changed. A name with no h or v yields the same path, and it is rejected.
                    if (File.Exists(Hflipped_path_11))
                    {
                        VALID_PATH = true;
                        if (original_name == modified_name)
                        { VALID_PATH = false; }
                    }
                }
                if (VALID_PATH)
                {
                    Only_Unit_Change = true;

                    Current_Preview_Template_path = Hflipped_path_11;
                }
                Only_Unit_Change = true;
                // For horizontal (0) and vertical (1), the preview is redrawn and the preset is
                // stored. The size-list handler is then re-run so the listed size is applied in
                // the new orientation, and Last_Preset records the choice. These branches return,
                // so the restore of Only_Unit_Change and the New_Card_Preview call below are
                // reached only for other indices.
                if (comboBox_preset.SelectedIndex == 0)
                {
                   
                     Show_Horz_preview();
                    // Enable_Disable_size_width_height_ctrl(false) also sets the custom checkbox
                    // to false. It is called only when the box is already unchecked, so no
                    // CheckedChanged event follows.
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
                    listBox_card_size_SelectedIndexChanged(sender, e);
                    Last_Preset = MySampleSide_Preset;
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
                    listBox_card_size_SelectedIndexChanged(sender, e);
                    Last_Preset = MySampleSide_Preset;
                    return;
                }
                else if (comboBox_preset.SelectedIndex == 2)
                {
                    // For the custom preset, the list and category are locked, the size boxes are
                    // enabled, and the box limits are set for the current unit.
                    comboBox_category.Enabled = false;
                    listBox_card_size.Enabled = false;
                    Enable_Disable_size_width_height_ctrl(true);
                    MySampleSide_Preset = PRESET.CUSTOM;
                    check_limit_of_card_size();
                }
                // The first assignment is overwritten at once. The effective step restores the
                // value Only_Unit_Change had on entry.
                Only_Unit_Change = false;
                Only_Unit_Change = PREVIOUSSTATUS;
                try
                {
                    New_Card_Preview();
                }
                catch (Exception rr)
                { Form1.mainobj.Message_Box_Log(rr.Message); }
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }


        /// <summary>
        /// Selects the gallery button whose FILE_PATH matches the given path, ignoring case. Each
        /// button's FILE_PATH is rewritten in lowercase as the scan passes it.
        /// </summary>
        private void Populate_Single_UserDefined_Templates(string File_Path)
        {
            try
            {
                int i = -1;
                int loop_ix = 0;
                File_Path = File_Path.ToLower();
                // Every gallery child is cast to Template_button, so any other control type throws
                // and the error is logged. If no path matches, loop_ix stays 0 and the first
                // template is selected.
                foreach (Template_button x in f_Layout_Pnl_TEMPLATE.Controls)
                {
                    i++;
                    x.FILE_PATH = x.FILE_PATH.ToLower();
                    if (x.FILE_PATH == File_Path)
                    {
                        loop_ix = i;
                        break;
                    }

                }
                Select_Template_From_Panel(loop_ix);
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
            // Layout is forced outside the try, so it runs even when the lookup failed.
            f_Layout_Pnl_TEMPLATE.PerformLayout();
        }



        /// <summary>
        /// A category change clears Last_Preview_Template_path and refills the size list for that
        /// category. A cleared selection (-1) does nothing.
        /// </summary>
        private void comboBox_category_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_category.SelectedIndex != -1)
                {
                    Last_Preview_Template_path = "";
                    MySampleSide_CardCategory = (CARD_CATEGORY)comboBox_category.SelectedItem;
                    CardSize.Populate_ListBox_Acc_to_CardType(listBox_card_size, MySampleSide_CardCategory);
                    // Selecting the first size raises listBox_card_size_SelectedIndexChanged when
                    // the index actually changes, and that applies the size. In custom-size mode
                    // the list is left unselected.
                    if (listBox_card_size.Items.Count > 0 && !checkBox_custom_size.Checked)
                    {
                        listBox_card_size.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }
        #endregion

        #region Control Size change
       
        /// <summary>
        /// Builds detached copies of both sample sides for later use. Each copy has the grid off,
        /// is visible, has zoom 100, and holds clones of every non-Label child.
        /// </summary>
        public void Do_Normalize_My_Panels()
        {
            // Both factors are 100, so the scale is 1. A child at (40,25) with size 120x30 is
            // copied at (40,25) with size 120x30, and the int casts change nothing.
            float ZOOMPERCENATGE = 100;
            float expectedZOOM = float.Parse("100");
            if (MySample_Side_1 != null)
            {
                _Normalize_panel_1 = (Mypanel)CtrlCloneTst.ControlFactory.CloneCtrl(MySample_Side_1);
                _Normalize_panel_1.GRID = false;
                _Normalize_panel_1.Visible = true;
                _Normalize_panel_1.Curnt_ZoomValue_For_Mypanel = (int)ZOOMPERCENATGE;
                _Normalize_panel_1.Size = new System.Drawing.Size((int)((_Normalize_panel_1.Width) * ZOOMPERCENATGE / expectedZOOM), (int)((_Normalize_panel_1.Height) * ZOOMPERCENATGE / expectedZOOM));
                foreach (Control SAMPLE_CARD_CONTC11 in MySample_Side_1.Controls)
                {
                    if (SAMPLE_CARD_CONTC11.GetType() != typeof(Label))
                    {
                        Control CTRNEW_NR11 = CtrlCloneTst.ControlFactory.CloneCtrl(SAMPLE_CARD_CONTC11);
                        CTRNEW_NR11.Location = new System.Drawing.Point((int)((SAMPLE_CARD_CONTC11.Location.X) * ZOOMPERCENATGE / expectedZOOM), (int)((SAMPLE_CARD_CONTC11.Location.Y) * ZOOMPERCENATGE / expectedZOOM));

                        CTRNEW_NR11.Size = new System.Drawing.Size((int)((SAMPLE_CARD_CONTC11.Width) * ZOOMPERCENATGE / expectedZOOM), (int)((SAMPLE_CARD_CONTC11.Height) * ZOOMPERCENATGE / expectedZOOM));
                        _Normalize_panel_1.Controls.Add(CTRNEW_NR11);
                    }
                }
                _Normalize_panel_1.Invalidate();
            }
            if (MySample_Side_2 != null)
            {
                _Normalize_panel_2 = (Mypanel)CtrlCloneTst.ControlFactory.CloneCtrl(MySample_Side_2);
                _Normalize_panel_2.GRID = false;
                _Normalize_panel_2.Visible = true;
                _Normalize_panel_2.Curnt_ZoomValue_For_Mypanel = (int)ZOOMPERCENATGE;
                _Normalize_panel_2.Size = new System.Drawing.Size((int)((_Normalize_panel_2.Width) * ZOOMPERCENATGE / expectedZOOM), (int)((_Normalize_panel_2.Height) * ZOOMPERCENATGE / expectedZOOM));
                foreach (Control SAMPLE_CARD_CONTC11 in MySample_Side_2.Controls)
                {
                    if (SAMPLE_CARD_CONTC11.GetType() != typeof(Label))
                    {
                        Control CTRNEW_NR11 = CtrlCloneTst.ControlFactory.CloneCtrl(SAMPLE_CARD_CONTC11);
                        CTRNEW_NR11.Location = new System.Drawing.Point((int)((SAMPLE_CARD_CONTC11.Location.X) * ZOOMPERCENATGE / expectedZOOM), (int)((SAMPLE_CARD_CONTC11.Location.Y) * ZOOMPERCENATGE / expectedZOOM));
                        CTRNEW_NR11.Size = new System.Drawing.Size((int)((SAMPLE_CARD_CONTC11.Width) * ZOOMPERCENATGE / expectedZOOM), (int)((SAMPLE_CARD_CONTC11.Height) * ZOOMPERCENATGE / expectedZOOM));
                        _Normalize_panel_2.Controls.Add(CTRNEW_NR11);
                    }
                }
                _Normalize_panel_2.Invalidate();
            }
            // A side that is null keeps whatever copy its underscore field already held, and that
            // copy is what gets published here.
            Normalize_panel_1 = _Normalize_panel_1;
            Normalize_panel_2 = _Normalize_panel_2;

        }
        /// <summary>
        /// Disposes the two private normalized copies and nulls them. Normalize_panel_1 and
        /// Normalize_panel_2 are not reassigned here.
        /// </summary>
        public void Do_Null_My_Normalize_Panels()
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
        /// <summary>
        /// Resizes both sample sides to the size in the boxes and passes the old and new pixel
        /// sizes to CardSize for the existing elements. If side 1 does not exist yet, nothing
        /// happens.
        /// </summary>
        public void On_Card_Size_Change()
        {
            try
            {
                if (MySample_Side_1 == null)
                {
                    return;
                }
                float WIDTH = 0f;
                float HEIGHT = 0f;
                // Pixels per unit at 96 per inch are 3.7795277 per mm (96/25.4), 37.795277 per cm
                // and 96 per inch. For example, 85.6 mm times 3.7795277 is about 323.5, which
                // truncates to 323. An unknown unit index returns without resizing.
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    WIDTH = (float)((double)numericUpDown_width.Value * (double)3.7795277f);
                    HEIGHT = (float)((double)numericUpDown_height.Value * (double)3.7795277f);
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    WIDTH = (float)((double)numericUpDown_width.Value * (double)37.795277f);
                    HEIGHT = (float)((double)numericUpDown_height.Value * (double)37.795277f);
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    WIDTH = (float)((double)numericUpDown_width.Value * 96.0);
                    HEIGHT = (float)((double)numericUpDown_height.Value * 96.0);
                }
                else
                { return; }
                // The old size is read before the resize so CardSize receives both the before and
                // after dimensions.
                float OLD_WIDTH = MySample_Side_1.Size.Width;
                float OLD_HEIGHT = MySample_Side_1.Size.Height;
                MySample_Side_1.Size = new System.Drawing.Size((int)WIDTH, (int)HEIGHT);
                MySample_Side_2.Size = new System.Drawing.Size((int)WIDTH, (int)HEIGHT);
                // The normalized copies are built only when none exist. They are taken after the
                // resize, so they carry the new panel size with the old child positions.
                if (Normalize_panel_1 == null)
                {
                    Do_Normalize_My_Panels();
                }
                CardSize.SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(OLD_WIDTH, OLD_HEIGHT, WIDTH, HEIGHT, MySample_Side_1, MySample_Side_2, true, "BO", false);
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }

        /// <summary>
        /// Builds the size caption for label_sel_card from the preset, the list item, the category
        /// and the rounded box values.
        /// </summary>
        public void set_card_size_on_label()
        {
            try
            {
                string selected_item = "";
                string unit_str = "mm";
                // Any unit index other than 1 or 2, including -1, falls back to "mm".
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    unit_str = "mm";
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    unit_str = "cm";
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    unit_str = "in";
                }
                if (MySampleSide_Preset == PRESET.CUSTOM)
                {
                    selected_item = "Custom";
                }
                else
                    if (listBox_card_size.SelectedItem != null)
                    {
                        selected_item = listBox_card_size.SelectedItem.ToString();
                    }
                decimal w = (numericUpDown_width.Value);
                decimal h = (numericUpDown_height.Value);
                string strforw = "";
                string strforh = "";


                // Math.Round on decimal rounds half to even, so 2.345 gives 2.34 and 85.598 gives
                // 85.6. ToString follows the current culture's decimal separator.
                strforw = Math.Round(w, 2).ToString();
                strforh = Math.Round(h, 2).ToString();




                string size_txt = strforw + " X " + strforh;

                // A list item longer than two characters that starts with "CR" is shown on its
                // own, for example "CR80". An item that is exactly "CR" falls through to the later
                // cases.
                if ((selected_item.Length > 2) && (selected_item.Substring(0, 2) == "CR"))
                {
                    size_txt = selected_item;
                }
                else
                    if ((comboBox_category.SelectedItem != null) && ((CARD_CATEGORY)comboBox_category.SelectedItem == CARD_CATEGORY.PVC_Card))
                    {
                        selected_item = selected_item.Trim();
                        if (selected_item.Length > 0)
                        {
                            size_txt = selected_item;
                            if (selected_item == "Custom")
                            {
                                size_txt = strforw + " X " + strforh;
                                size_txt = selected_item + " ( " + size_txt + " " + unit_str + " )";
                            }
                        }
                        else
                        {
                            size_txt = strforw + " X " + strforh;
                        }
                    }
                    else
                    {
                        // Other categories get "item ( w X h unit )", for example "A4 ( 210 X 297
                        // mm )".
                        size_txt = selected_item + " ( " + size_txt + " " + unit_str + " )";
                    }
                label_sel_card.Text = size_txt;
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }

        /// <summary>
        /// Applies the chosen size. The size is first reduced to pixels, then written back to the
        /// boxes in the current unit within limits, and finally applied to the panels before the
        /// sample is reloaded. It does nothing until both a preset and a category are selected.
        /// </summary>
        private void listBox_card_size_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_preset.SelectedIndex != -1 && comboBox_category.SelectedIndex != -1)
                {
                    Last_Preview_Template_path = "";
                    SizeF cSize;
                    double width_inpixel = 0.0;
                    double height_inpixel = 0.0;
                    // In custom-size mode, the boxes are used as typed if no list entry is
                    // selected. Otherwise the listed size is used and custom mode is switched off.
                    if (checkBox_custom_size.Checked)
                    {
                        if (listBox_card_size.SelectedIndex == -1)
                        {
                            cSize = new SizeF((float)numericUpDown_width.Value, (float)numericUpDown_height.Value);
                        }
                        else
                        {
                            cSize = CardSize.GET_MyCard_Size(MySampleSide_Preset, MySampleSide_CardCategory, listBox_card_size.SelectedIndex, listBox_card_size.SelectedItem.ToString());
                            // Listed sizes are in millimetres, so they are put into the current
                            // unit before the scaling below.
                            if (pv_cb_sizein.SelectedIndex == 1)
                                cSize = new SizeF(cSize.Width / 10f, cSize.Height / 10f);
                            else if (pv_cb_sizein.SelectedIndex == 2)
                                cSize = new SizeF(cSize.Width / 25.4f, cSize.Height / 25.4f);
                            // Unchecking raises checkBox_custom_size_CheckedChanged. That handler
                            // sets the list index and rebuilds the preview before this method
                            // continues.
                            checkBox_custom_size.Checked = false;
                        }
                        width_inpixel = cSize.Width;
                        height_inpixel = cSize.Height;
                        // The current-unit size is turned into pixels. With no unit selected (-1),
                        // the raw values are kept as they are.
                        if (pv_cb_sizein.SelectedIndex == 0)
                        {
                            width_inpixel = (double)(cSize.Width * 3.7795277f);
                            height_inpixel = (double)(cSize.Height * 3.7795277f);
                        }
                        else if (pv_cb_sizein.SelectedIndex == 1)
                        {
                            width_inpixel = (double)(cSize.Width * 37.795277f);
                            height_inpixel = (double)(cSize.Height * 37.795277f);
                        }
                        else if (pv_cb_sizein.SelectedIndex == 2)
                        {
                            width_inpixel = (double)(cSize.Width * 96f);
                            height_inpixel = (double)(cSize.Height * 96f);
                        }

                    }
                    else
                    {
                        // Listed sizes are treated as millimetres. For example, 85.6 / 25.4 * 96
                        // is about 323.53 px. A null SelectedItem throws here, and the error is
                        // logged.
                        cSize = CardSize.GET_MyCard_Size(MySampleSide_Preset, MySampleSide_CardCategory, listBox_card_size.SelectedIndex, listBox_card_size.SelectedItem.ToString());
                        width_inpixel = (double)(cSize.Width / 25.4 * 96.0);
                        height_inpixel = (double)(cSize.Height / 25.4 * 96.0);
                    }
                    // On first use no unit is chosen yet. The pixel size is stored and mm is
                    // selected, which raises pv_cb_sizein_SelectedIndexChanged, and that writes
                    // the boxes from the stored values.
                    if (pv_cb_sizein.SelectedIndex == -1)
                    {
                        card_width_tobe_convert = cSize.Width / 25.4 * 96.0;
                        card_height_tobe_convert = cSize.Height / 25.4 * 96.0;
                        pv_cb_sizein.SelectedIndex = 0;
                    }
                    // The incoming Only_Unit_Change value is kept, the flag is held true while the
                    // boxes are written, and then it is restored.
                    bool PREVIOUSSTATUS = false;
                    if (Only_Unit_Change)
                    {
                        PREVIOUSSTATUS = true;
                    }
                    Only_Unit_Change = true;
                    // Pixels go back to the unit and are clamped. For example, 323.53 / 96 * 25.4
                    // gives 85.6 mm, which lies within 30–320. Each changed value raises the box's
                    // ValueChanged handler, which recomputes the stored pixel size and the
                    // preview.
                    if (pv_cb_sizein.SelectedIndex == 0)
                    {
                        numericUpDown_width.Value = Check_min_max_card_width((decimal)(width_inpixel / 96.0 * 25.4));
                        numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(height_inpixel / 96.0 * 25.4));
                    }
                    else if (pv_cb_sizein.SelectedIndex == 1)
                    {
                        numericUpDown_width.Value = Check_min_max_card_width((decimal)(width_inpixel / 96.0 * 2.54));
                        numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(height_inpixel / 96.0 * 2.54));
                    }
                    else if (pv_cb_sizein.SelectedIndex == 2)
                    {
                        numericUpDown_width.Value = Check_min_max_card_width((decimal)(width_inpixel / 96.0));
                        numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(height_inpixel / 96.0));
                    }
                    Only_Unit_Change = PREVIOUSSTATUS;
                    // The list text is recorded both on this form and on Form1.mainobj as the card
                    // subtype.
                    if (listBox_card_size.SelectedItem != null)
                    {
                        MySampleSide_SubCardCategory = listBox_card_size.SelectedItem.ToString();
                        Form1.mainobj.MyCard_Category_SubType = listBox_card_size.SelectedItem.ToString();
                    }
                    
                    On_Card_Size_Change();

                    Load_My_Sample();
                }
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }
        #endregion

        #region Control events
        private void label6_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sets the box limits for the current unit. The flag stays true while this runs, because a
        /// NumericUpDown clamps its Value to new limits and raises ValueChanged. The inch maxima
        /// are the mm maxima divided by 25.4, for example 320/25.4 ≈ 12.5984.
        /// </summary>
        public void check_limit_of_card_size()
        {
            try
            {
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    check_card_limit_value_set = true;
                    // Maximum is set before Minimum. When a new Maximum falls below the current
                    // Minimum, NumericUpDown lowers Minimum to match. For example, going from mm
                    // to inches sets Maximum 12.5984 against Minimum 30, and the next line then
                    // sets Minimum to 1.
                    numericUpDown_width.Maximum = 320;
                    numericUpDown_height.Maximum = 425;
                    numericUpDown_width.Minimum = 30;
                    numericUpDown_height.Minimum = 30;
                    check_card_limit_value_set = false;
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    check_card_limit_value_set = true;
                    numericUpDown_width.Maximum = 32;
                    numericUpDown_height.Maximum = 42.5m;
                    numericUpDown_width.Minimum = 3;
                    numericUpDown_height.Minimum = 3;
                    check_card_limit_value_set = false;
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    check_card_limit_value_set = true;
                    numericUpDown_width.Maximum = 12.5984m;
                    numericUpDown_height.Maximum = 16.7323m;
                    numericUpDown_width.Minimum = 1;
                    numericUpDown_height.Minimum = 1;
                    check_card_limit_value_set = false;
                }
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }
        /// <summary>
        /// Clamps a width to the limits for the current unit: mm 30–320, cm 3–32, inches 1–12.5984.
        /// For example, 35 cm gives 32 and 2.5 cm gives 3. With no unit selected both bounds are 0,
        /// so every input returns 0.
        /// </summary>
        public decimal Check_min_max_card_width(decimal width_value)
        {
            decimal WV = width_value;
            decimal max_value = new decimal();
            decimal min_value = new decimal();
            if (pv_cb_sizein.SelectedIndex == 0)
            {
                min_value = 30;
                max_value = 320;
            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {

                min_value = 3;
                max_value = 32;

            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                min_value = 1;
                max_value = 12.5984m;
            }
            try
            {

                if (WV < min_value)
                {

                    WV = min_value;
                }
                if (WV > max_value)
                {

                    WV = max_value;
                }
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
            return WV;
        }
        /// <summary>
        /// Height limits are mm 30–425, cm 3–42.5 and inches 1–16.7323, so 500 mm returns 425. With
        /// no unit selected, every input returns 0.
        /// </summary>
        public decimal Check_min_max_card_heigt(decimal height_value)
        {
            decimal WV = height_value;
            decimal max_value = new decimal();
            decimal min_value = new decimal();
            if (pv_cb_sizein.SelectedIndex == 0)
            {
                min_value = 30;
                max_value = 425;
            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                min_value = 3;
                max_value = 42.5m;
            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                min_value = 1;
                max_value = 16.7323m;
            }
            try
            {

                if (WV < min_value)
                {
                    WV = min_value;
                }
                if (WV > max_value)
                {
                    WV = max_value;
                }
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
            return WV;
        }


        /// <summary>
        /// Expresses the stored pixel size in the newly chosen unit. For example, 323.53 px is 85.6
        /// mm, 8.56 cm or about 3.37 in.
        /// </summary>
        private void pv_cb_sizein_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Only_Unit_Change = true;
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    lbl_w_unit.Text = "(mm)";
                    lbl_h_unit.Text = "(mm)";
                    // Limits are set before the values are written. Otherwise a value outside the
                    // old range, such as 85.6 when the inch maximum is 12.5984, would throw
                    // ArgumentOutOfRangeException.
                    check_limit_of_card_size();
                    // Writing a clamped value raises ValueChanged, which replaces the stored pixel
                    // size with that clamped value.
                    numericUpDown_width.Value = Check_min_max_card_width((decimal)(card_width_tobe_convert / 96.0 * 25.4));
                    numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(card_height_tobe_convert / 96.0 * 25.4));
                }

                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    lbl_w_unit.Text = "(cm)";
                    lbl_h_unit.Text = "(cm)";
                    check_limit_of_card_size();
                    numericUpDown_width.Value = Check_min_max_card_width((decimal)(card_width_tobe_convert / 96.0 * 2.54f));
                    numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(card_height_tobe_convert / 96.0 * 2.54f));
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    lbl_w_unit.Text = "(In)";
                    lbl_h_unit.Text = "(In)";
                    check_limit_of_card_size();
                    numericUpDown_width.Value = Check_min_max_card_width((decimal)(card_width_tobe_convert / 96.0));
                    numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(card_height_tobe_convert / 96.0));
                }
                set_card_size_on_label();
                // The flag is reset to false on both success and failure, not restored to its
                // earlier value.
                Only_Unit_Change = false;

            }
            catch (Exception rr)
            {
                Form1.mainobj.Message_Box_Log(rr.Message);
                Only_Unit_Change = false;
            }
        }

        /// <summary>
        /// Converts a new width back into pixels for later unit switches and rebuilds the preview.
        /// Nothing happens while limits are being set.
        /// </summary>
        private void numericUpDown_width_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                bool enable_disable_stat11 = ((Control)sender).Enabled;


                if (!check_card_limit_value_set)
                {

                    try
                    {
                        card_width_tobe_convert = Convert.ToDouble(numericUpDown_width.Value);
                    }
                    catch (Exception rr)
                    { Form1.mainobj.Message_Box_Log(rr.Message); }
                    // The stored value is taken in single precision. For example, 85.6 mm gives
                    // 85.6 / 25.4 * 96 ≈ 323.53 and 2 in gives 192. An unselected unit leaves the
                    // raw number stored.
                    if (pv_cb_sizein.SelectedIndex == 2)
                    {
                        card_width_tobe_convert = (float)card_width_tobe_convert * 96f;
                    }
                    else if (pv_cb_sizein.SelectedIndex == 1)
                    {
                        card_width_tobe_convert = (float)card_width_tobe_convert / 2.54f * 96f;
                    }
                    else if (pv_cb_sizein.SelectedIndex == 0)
                    {
                        card_width_tobe_convert = ((float)card_width_tobe_convert / 25.4f) * 96f;
                    }
                    Last_Preview_Template_path = "";
                    height_change = false;
                    // width_change is true only for the duration of New_Card_Preview.
                    width_change = true;

                    New_Card_Preview();
                    width_change = false;
                }
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }
        /// <summary>
        /// Works like the width handler, except that only the pixel recalculation is skipped while
        /// limits are set. The preview is rebuilt even then.
        /// </summary>
        private void numericUpDown_height_ValueChanged(object sender, EventArgs e)
        {
            if (!check_card_limit_value_set)
            {

                try
                {
                    card_height_tobe_convert = Convert.ToDouble(numericUpDown_height.Value);
                }
                catch (Exception rr)
                { Form1.mainobj.Message_Box_Log(rr.Message); }
                if (pv_cb_sizein.SelectedIndex == 2)
                {
                    card_height_tobe_convert = (float)card_height_tobe_convert * 96f;
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    card_height_tobe_convert = (float)card_height_tobe_convert / 2.54f * 96f;
                }
                else if (pv_cb_sizein.SelectedIndex == 0)
                {
                    card_height_tobe_convert = ((float)card_height_tobe_convert / 25.4f) * 96f;
                }
            }
            try
            {
                Last_Preview_Template_path = "";
                width_change = false;
                height_change = true;
                New_Card_Preview();
                height_change = false;
            }
            catch (Exception rr)
            {
                Form1.mainobj.Message_Box_Log(rr.Message);
            }
        }

        #endregion

        #endregion

        #region Preset
        /// <summary>
        /// Enables or disables the size boxes, the printer-size button and the swap button, and
        /// sets the custom checkbox to the same state. A change of Checked raises
        /// checkBox_custom_size_CheckedChanged, which calls back here with the same value and so
        /// raises no further event.
        /// </summary>
        public void Enable_Disable_size_width_height_ctrl(bool enable_disable)
        {
            try
            {

                numericUpDown_width.Enabled = enable_disable;
                numericUpDown_height.Enabled = enable_disable;
                button_get_size_printr.Enabled = enable_disable;
                button_swap.Enabled = enable_disable;
                checkBox_custom_size.Checked = enable_disable;
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }
        #endregion

        #region Card size preset and card category
        /// <summary>
        /// Switches between custom size and listed sizes. The swap button is visible only in custom
        /// mode, and the preview is rebuilt in both directions.
        /// </summary>
        private void checkBox_custom_size_CheckedChanged(object sender, EventArgs e)
        {
            button_swap.Visible = checkBox_custom_size.Checked;
            if (checkBox_custom_size.Checked)
            {
                Only_Unit_Change = true;
                comboBox_preset.Enabled = false;
                comboBox_category.Enabled = false;
                listBox_card_size.Enabled = false;
                Enable_Disable_size_width_height_ctrl(true);
                // Clearing the list selection and then choosing preset index 2 raise their own
                // handlers. The preset handler takes its custom branch. Only_Unit_Change is false
                // before that last change.
                listBox_card_size.SelectedIndex = -1;
                MySampleSide_Preset = PRESET.CUSTOM;
                Only_Unit_Change = false;
                comboBox_preset.SelectedIndex = 2;
            }
            else
            {
                Only_Unit_Change = true;
                comboBox_preset.Enabled = true;
                comboBox_category.Enabled = true;
                listBox_card_size.Enabled = true;
                Enable_Disable_size_width_height_ctrl(false);
                // Leaving custom mode restores the last orientation and selects the first size.
                // Both raise their handlers while Only_Unit_Change is true. An empty size list
                // makes setting index 0 throw.
                comboBox_preset.SelectedItem = Last_Preset;
                listBox_card_size.SelectedIndex = 0;
                MySampleSide_Preset = Last_Preset;
                Only_Unit_Change = false;

            }
            New_Card_Preview();
        }

        /// <summary>
        /// Exchanges width and height. Each write raises its ValueChanged handler, and
        /// Only_Unit_Change is cleared only before the second write.
        /// </summary>
        private void button_swap_Click(object sender, EventArgs e)
        {
            try
            {
                Only_Unit_Change = true;
                decimal number1 = numericUpDown_width.Value;
                decimal number2 = numericUpDown_height.Value;
                // A value outside the width range throws before anything changes. For example, in
                // mm with width 300 and height 400, setting the width to 400 exceeds 320, so the
                // error is logged and both boxes keep their values.
                numericUpDown_width.Value = number2;
                Only_Unit_Change = false;
                numericUpDown_height.Value = number1;

            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }
        #endregion

        #region Refresh

        /// <summary>
        /// Builds the gallery filter caption from the radio buttons, with the defaults Pre Defined,
        /// All Layout and Double Side. For example, user-defined, vertical and one side give "User
        /// Defined - Only Vertical - Single Side".
        /// </summary>
        public void Set_Cur_Sel_Label()
        {
            try
            {
                string cur_opt_11 = "Pre Defined";
                if (radioButton_U_Def.Checked)
                {
                    cur_opt_11 = "User Defined";
                }
                string cur_opt_12 = "All Layout";
                if (radioButton_HORZ.Checked)
                {
                    cur_opt_12 = "Only Horizontal";
                }
                else if (radioButton_VERT.Checked)
                {
                    cur_opt_12 = "Only Vertical";
                }

                string cur_opt_13 = "Double Side";
                if (radioButton_One_Side.Checked)
                {
                    cur_opt_13 = "Single Side";
                }
                label_cur_sel.Text = cur_opt_11 + " - " + cur_opt_12 + " - " + cur_opt_13;
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }
        /// <summary>
        /// Rebuilds the template gallery for the current filters. Nothing happens while the form is
        /// loading.
        /// </summary>
        public void Refresh_Flow_Panel_Controls()
        {
            try
            {
                if (loading)
                {
                    return;
                }
                Set_Cur_Sel_Label();
                f_Layout_Pnl_TEMPLATE.Controls.Clear();
                Unselect_all_tamplate();
                if (!f_Layout_Pnl_TEMPLATE.Visible)
                {
                    f_Layout_Pnl_TEMPLATE.Visible = true;
                }
                // The no-preview picture's visibility follows the message panel, so both are
                // hidden once the gallery is shown.
                if (panel_no_ud_msg.Visible)
                {
                    panel_no_ud_msg.Visible = false;
                    pictureBox_no_preview.Visible = panel_no_ud_msg.Visible;
                    pictureBox_no_preview.Dock = DockStyle.Top;
                }
                if (f_Layout_Pnl_TEMPLATE.Dock != DockStyle.Fill)
                {
                    f_Layout_Pnl_TEMPLATE.Dock = DockStyle.Fill;
                }
                if (panel_no_ud_msg.Dock != DockStyle.None)
                {
                    panel_no_ud_msg.Dock = DockStyle.None;
                }

                // The templates are loaded synchronously here. Form1.mainobj times the load.
                try
                {
                    Form1.mainobj.Assign_Start_Time();

                    Load_All_Templates();

                    Form1.mainobj.Calculate_Time_Taken("Excel mode load sample");
                }
                catch (Exception rr)
                { Form1.mainobj.Message_Box_Log(rr.Message); }

            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }
        #endregion

        /// <summary>
        /// CheckedChanged fires for both the radio that is checked and the one that is unchecked,
        /// so the Checked test limits the work to one run. The gallery is refreshed first, and then
        /// the side count is set.
        /// </summary>
        private void radioButton_Two_Side_CheckedChanged(object sender, EventArgs e)
        {


            if (radioButton_Two_Side.Checked)
            {
                Refresh_Flow_Panel_Controls();
                comboBox_sides_num.SelectedIndex = 1;

            }

        }

        private void radioButton_One_Side_CheckedChanged(object sender, EventArgs e)
        {

            if (radioButton_One_Side.Checked)
            {
                Refresh_Flow_Panel_Controls();
                comboBox_sides_num.SelectedIndex = 0;

            }

        }

        /// <summary>
        /// Setting the preset index raises comboBox_preset_SelectedIndexChanged, so the card
        /// orientation follows the gallery filter.
        /// </summary>
        private void radioButton_HORZ_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_HORZ.Checked)
            {
                Refresh_Flow_Panel_Controls();
                comboBox_preset.SelectedIndex = 0;
            }
        }

        private void radioButton_VERT_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_VERT.Checked)
            {
                Refresh_Flow_Panel_Controls();
                comboBox_preset.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// The all-layout filter refreshes the gallery but leaves the preset as it is.
        /// </summary>
        private void radioButton_ALL_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ALL.Checked)
            {
                Refresh_Flow_Panel_Controls();
            }
        }

        #region My Card User Defined

        private void flowLayoutPanel_BKGND_Paint(object sender, PaintEventArgs e)
        {

        }

        private void flowLayoutPanel_UD_TEMPLATE_Paint(object sender, PaintEventArgs e)
        {

        }



        #region Radio Button Predefined and USer defined
        /// <summary>
        /// Refreshes only on the radio that became checked, so switching between predefined and
        /// user-defined templates reloads the gallery once.
        /// </summary>
        private void radioButton_pre_def_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton_pre_def.Checked)
                {
                    Refresh_Flow_Panel_Controls();
                }
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }

        private void radioButton_U_Def_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton_U_Def.Checked)
                {
                    Refresh_Flow_Panel_Controls();
                }
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }

        /// <summary>
        /// Runs the same timed template load as Refresh_Flow_Panel_Controls, but on the worker
        /// thread. Errors are caught here, so the completed event gets no Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Form1.mainobj.Assign_Start_Time();

                Load_All_Templates();

                Form1.mainobj.Calculate_Time_Taken("Excel mode load sample");
            }
            catch (Exception rr)
            { Form1.mainobj.Message_Box_Log(rr.Message); }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Closes the alert form, if one exists, once the worker finishes.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (alert != null)
            {
                alert.Close();
            }
        }
        #endregion
        #endregion
    }
}
