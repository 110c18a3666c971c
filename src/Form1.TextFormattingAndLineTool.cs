/*
 * Connects the text-formatting toolbar, the text side-panel controls and the line tool to the
 * control selected on the card canvas. Most text handlers follow one path: copy Selected_Control
 * into c, require an unlocked OrientedTextLabel, write the new value onto the label through
 * mainobj.c and into the matching Right_Side_Properties field, then call UPDATE_VALUES and
 * mainobj.Repaint_card_canvas. The Right_Side_Properties.RHS_Loading_Properties flag blocks
 * several handlers, so values set on the panel while it is true are not written back to the label.
 * Most handlers catch exceptions and pass the message to mainobj.Message_Box_Log.
 * LOADING_RHS_Properties fills the style combo boxes from enum values, and the line tool adds
 * LineControl shapes whose double-click opens a property dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using BarcodeLib;
using DataMatrix;
using DataMatrix.net;
using Project_ID_Card_Part1.Properties;
using ThoughtWorks.QRCode.Codec;
using System.IO.Ports;


namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Hovering over the Dot menu item runs its click handler, so the style is applied as soon
        /// as the pointer rests on the item, with no click needed.
        /// </summary>
        void ts_menu_Dot_MouseHover(object sender, EventArgs e)
        {
            ts_menu_Dot_Click(sender, e);
        }

        /// <summary>
        /// Sets a dash-dot border on the selected text label and mirrors the style into the
        /// side-panel state.
        /// </summary>
        void ts_menu_DashDot_Click(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                    return;
                c = Selected_Control;
                // GetType is compared for equality, so only an exact OrientedTextLabel qualifies,
                // not a subclass. A LOCKED label is left unchanged.
                if (c != null && Selected_Control.GetType() == typeof(OrientedTextLabel) && !((OrientedTextLabel)Selected_Control).LOCKED)
                {
                    // Runs before the new dash style is written. text_border_prop is called last,
                    // once both the label and Right_Side_Properties hold the new style.
                    chk_border_is_zero_change_to_one();
                    ((OrientedTextLabel)mainobj.c).TEXT_BORDERSTYLE = System.Drawing.Drawing2D.DashStyle.DashDot;
                    // The side-panel copy of the style is kept equal to the label's
                    // TEXT_BORDERSTYLE so the two do not disagree when the panel is shown again.
                    Right_Side_Properties.RHS_Border_Style = System.Drawing.Drawing2D.DashStyle.DashDot;
                    text_border_prop();
                }
            }
            catch (Exception exc)
            {
                // Any exception ends here and is shown through the log message box instead of
                // leaving the event handler.
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// As with the other menu styles, hovering previews the style by running the click handler.
        /// </summary>
        void ts_menu_DashDot_MouseHover(object sender, EventArgs e)
        {
            ts_menu_DashDot_Click(sender, e);
        }

        /// <summary>
        /// Same steps as the dash-dot handler but with no early return for a null selection. The c
        /// != null test in the condition covers that case.
        /// </summary>
        void ts_menu_DashDotDot_Click(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null && Selected_Control.GetType() == typeof(OrientedTextLabel) && !((OrientedTextLabel)Selected_Control).LOCKED)
                {
                    chk_border_is_zero_change_to_one();
                    ((OrientedTextLabel)mainobj.c).TEXT_BORDERSTYLE = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    Right_Side_Properties.RHS_Border_Style = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    text_border_prop();
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        void ts_menu_DashDotDot_MouseHover(object sender, EventArgs e)
        {
            ts_menu_DashDotDot_Click(sender, e);
        }

        /// <summary>
        /// Removes the border from the selected unlocked text label and resets the width to 0 in
        /// the panel state and in the size combo box.
        /// </summary>
        void noBorderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null && Selected_Control.GetType() == typeof(OrientedTextLabel) && !((OrientedTextLabel)Selected_Control).LOCKED)
                {
                    Right_Side_Properties.RHS_Have_Border = false;
                    Right_Side_Properties.RHS_Border_Width = 0;
                    // Assigning SelectedItem raises Text_cb_bordersize_SelectedIndexChanged
                    // whenever the selection actually changes. Unless properties are loading, that
                    // handler then takes its zero-width branch and also copies the border colour
                    // and calls UPDATE_VALUES.
                    Text_cb_bordersize.SelectedItem = "0";
                    ((OrientedTextLabel)mainobj.c).TEXT_BORDER = false;
                    Right_Side_Properties.RHS_Have_Border = false;
                    // Repaint so the removed border disappears from the canvas at once.
                    mainobj.Repaint_card_canvas();
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Hovering over "no border" removes the border immediately, exactly as a click does.
        /// </summary>
        void noBorderToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            noBorderToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Applies the width chosen in the border-size combo box. A positive width turns the border
        /// on and a width of 0 or less turns it off.
        /// </summary>
        void Text_cb_bordersize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                // Skipped while RHS_Loading_Properties is true, so filling the combo box from a
                // control does not write the value back. Also needs a selected item and an
                // unlocked OrientedTextLabel.
                if (c != null && !Right_Side_Properties.RHS_Loading_Properties && Text_cb_bordersize.SelectedItem != null && ((Selected_Control) is OrientedTextLabel) && !((OrientedTextLabel)mainobj.c).LOCKED)
                {
                    // The item is parsed with Convert.ToInt32, so "3" gives 3. A non-numeric item
                    // throws, and the catch below reports it.
                    int bordersize = Convert.ToInt32(Text_cb_bordersize.SelectedItem);
                    if (bordersize > 0)
                    {
                        // A border that was off starts as Solid when it is turned on by a positive
                        // size, while an existing border keeps its style. Example: no border, pick
                        // "2", and the result is border on, Solid, width 2.
                        if (Right_Side_Properties.RHS_Have_Border == false)
                        {
                            Right_Side_Properties.RHS_Have_Border = true;
                            Right_Side_Properties.RHS_Border_Style = System.Drawing.Drawing2D.DashStyle.Solid;
                        }
                        ((OrientedTextLabel)mainobj.c).TEXT_BORDER = true;
                        Right_Side_Properties.RHS_Have_Border = true;
                        ((OrientedTextLabel)mainobj.c).TEXT_BORDER_WIDTH = bordersize;
                        Right_Side_Properties.RHS_Border_Width = bordersize;
                    }
                    else
                    {
                        // The else branch clears the border flag on both the label and the panel
                        // state, and sets the width to 0 on both.
                        Right_Side_Properties.RHS_Have_Border = false;
                        ((OrientedTextLabel)mainobj.c).TEXT_BORDER = false;
                        ((OrientedTextLabel)mainobj.c).TEXT_BORDER_WIDTH = 0;
                        Right_Side_Properties.RHS_Border_Width = 0;
                    }
                    // Both branches take the border colour from the border-colour button.
                    // UPDATE_VALUES then pushes the collected panel state onto mainobj.c before
                    // the repaint.
                    Right_Side_Properties.RHS_Border_Color = Text_tsddr_bordercolor.Color;
                    Right_Side_Properties.UPDATE_VALUES(mainobj.c, true);
                    mainobj.Repaint_card_canvas();
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Toggles bold on the selected label and shows the pressed image on the bold button while
        /// bold is on.
        /// </summary>
        void Text_tsbtn_bold_Click(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null && Selected_Control.GetType() == typeof(OrientedTextLabel) && !((OrientedTextLabel)Selected_Control).LOCKED && Text_cb_font.SelectedItem != null && ((Selected_Control) is OrientedTextLabel))
                {
                    // The toggle is decided from the font currently on the label, not from the
                    // text_bold field, so a click flips the label's real bold state.
                    if (!((OrientedTextLabel)mainobj.c).TEXT_FONT.Bold)
                    {
                        text_bold = true;
                        Text_tsbtn_bold.BackgroundImage = Project_ID_Card_Part1.Properties.Resources.B_click;
                    }
                    else
                    {
                        text_bold = false;
                        Text_tsbtn_bold.BackgroundImage = null;
                    }
                    // The font is rebuilt from all three style fields, so italic and underline
                    // come from their own fields, not from the label.
                    text_bold_italic_undline_pro();
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Rebuilds the selected label's font from the font-name combo box, the size combo box and
        /// the text_bold, text_italic and text_underline fields, and sets the same font in
        /// RHS_Update_Font.
        /// </summary>
        public void text_bold_italic_undline_pro()
        {
            try
            {
                // When no size is selected, size "5" is used. The size string is parsed with
                // Convert.ToInt32, so a fractional entry such as "8.5" throws and is caught below.
                mainobj.c = Selected_Control; string fontsize = "5";
                // Text_cb_font.SelectedItem is not checked here. The click handlers check it
                // before calling, and a null item would throw into the catch.
                if (Text_cb_fontsize.SelectedItem != null)
                    fontsize = Text_cb_fontsize.SelectedItem.ToString();
                // The if blocks below run in order and each assigns a whole new font, so later
                // matches overwrite earlier ones. The two-style blocks come after the single ones,
                // and the three-style block comes last, so the final font holds every set flag.
                if (text_bold == true)
                {
                    ((OrientedTextLabel)mainobj.c).TEXT_FONT = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Bold);
                    Right_Side_Properties.RHS_Update_Font = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Bold);
                    mainobj.Repaint_card_canvas();
                }
                if (text_italic == true)
                {
                    ((OrientedTextLabel)mainobj.c).TEXT_FONT = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Italic);
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.RHS_Update_Font = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Italic);
                }
                if (text_underline == true)
                {
                    ((OrientedTextLabel)mainobj.c).TEXT_FONT = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Underline);
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.RHS_Update_Font = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Underline);
                }
                // Example for bold with italic: the bold block sets Bold, the italic block
                // overwrites it with Italic, and this block sets Bold | Italic, which is the font
                // that remains.
                if (text_bold == true && text_italic == true)
                {
                    ((OrientedTextLabel)mainobj.c).TEXT_FONT = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Bold | FontStyle.Italic);
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.RHS_Update_Font = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Bold | FontStyle.Italic);
                }
                if (text_bold == true && text_underline == true)
                {
                    ((OrientedTextLabel)mainobj.c).TEXT_FONT = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Bold | FontStyle.Underline);
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.RHS_Update_Font = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Bold | FontStyle.Underline);
                }
                if (text_italic == true && text_underline == true)
                {
                    ((OrientedTextLabel)mainobj.c).TEXT_FONT = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Italic | FontStyle.Underline);
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.RHS_Update_Font = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Italic | FontStyle.Underline);
                }
                // With all three flags set, the earlier single and pair blocks have all run, and
                // this final assignment gives Bold | Italic | Underline.
                if (text_italic == true && text_underline == true && text_bold == true)
                {
                    ((OrientedTextLabel)mainobj.c).TEXT_FONT = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.RHS_Update_Font = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                }
                // Only when no flag is set does the label get a Regular font of the chosen name
                // and size.
                if (text_bold == false && text_italic == false && text_underline == false)
                {
                    ((OrientedTextLabel)mainobj.c).TEXT_FONT = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Regular);
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.RHS_Update_Font = new Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(fontsize), FontStyle.Regular);
                }
                // Pushes the panel state, including the new RHS_Update_Font, onto the label.
                Right_Side_Properties.UPDATE_VALUES(mainobj.c, true);
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Toggles italic, following the same pattern as bold: the current font decides the new
        /// state and the font is then rebuilt.
        /// </summary>
        void Text_tsbtn_italic_Click(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null && Selected_Control.GetType() == typeof(OrientedTextLabel) && !((OrientedTextLabel)Selected_Control).LOCKED && Text_cb_font.SelectedItem != null && ((Selected_Control) is OrientedTextLabel))
                {
                    // The check reads TEXT_FONT.Italic on the label, so the button image and
                    // text_italic follow the label's real font.
                    if (!((OrientedTextLabel)mainobj.c).TEXT_FONT.Italic)
                    {
                        Text_tsbtn_italic.BackgroundImage = Project_ID_Card_Part1.Properties.Resources.B_click;
                        text_italic = true;
                    }
                    else
                    {
                        Text_tsbtn_italic.BackgroundImage = null;
                        text_italic = false;
                    }
                    text_bold_italic_undline_pro();
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Toggles underline in the same way, checking the label's current TEXT_FONT.Underline.
        /// </summary>
        void Text_tsbtn_underline_Click(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null && Selected_Control.GetType() == typeof(OrientedTextLabel) && !((OrientedTextLabel)Selected_Control).LOCKED && Text_cb_font.SelectedItem != null && ((Selected_Control) is OrientedTextLabel))
                {
                    if (!((OrientedTextLabel)mainobj.c).TEXT_FONT.Underline)
                    {
                        Text_tsbtn_underline.BackgroundImage = Project_ID_Card_Part1.Properties.Resources.B_click;
                        text_underline = true;
                    }
                    else
                    {
                        Text_tsbtn_underline.BackgroundImage = null;
                        text_underline = false;
                    }
                    text_bold_italic_undline_pro();
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Moves the selected label to the left edge of the canvas, keeping its vertical position.
        /// </summary>
        void Text_tsbtn_alignleft_Click(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null && Selected_Control.GetType() == typeof(OrientedTextLabel) && !((OrientedTextLabel)Selected_Control).LOCKED)
                {
                    // X becomes 0 and Y is unchanged. This moves the control itself and does not
                    // change how its text is aligned inside it.
                    Selected_Control.Location = new Point(0, Selected_Control.Location.Y);
                    // The selection handles are re-wired to the control and moved so they follow
                    // its new location. An undo entry is recorded after the repaint.
                    pb.WireControl(Selected_Control);
                    pb.MoveHandles();
                    mainobj.Repaint_card_canvas();
                    Insert_in_undo_redo(false);
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Centres the selected label horizontally on the canvas.
        /// </summary>
        void Text_tsbtn_aligncenter_Click(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null && Selected_Control.GetType() == typeof(OrientedTextLabel) && !((OrientedTextLabel)Selected_Control).LOCKED)
                {
                    // Integer division is used. Example: canvas width 300 and label width 101 give
                    // 150 - 50 = 100.
                    Selected_Control.Location = new Point((canvas.Width / 2) - (((OrientedTextLabel)mainobj.c).Size.Width / 2), Selected_Control.Location.Y);
                    pb.WireControl(Selected_Control);
                    pb.MoveHandles();
                    mainobj.Repaint_card_canvas();
                    Insert_in_undo_redo(false);
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Changes only the text's horizontal alignment inside the label, setting it to Center. The
        /// label does not move and no undo entry is recorded.
        /// </summary>
        void Text_tsbtn_alignjust_Click(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null && Selected_Control.GetType() == typeof(OrientedTextLabel) && !((OrientedTextLabel)Selected_Control).LOCKED)
                {
                    ((OrientedTextLabel)mainobj.c).HORIZONTAL_ALLINGMENT = StringAlignment.Center;
                    pb.WireControl(Selected_Control);
                    pb.MoveHandles();
                    mainobj.Repaint_card_canvas();
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Moves the selected label so that its right edge meets the canvas's right edge.
        /// </summary>
        void Text_tsbtn_alignRight_Click(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null && Selected_Control.GetType() == typeof(OrientedTextLabel) && !((OrientedTextLabel)Selected_Control).LOCKED)
                {
                    // Example: canvas width 300 and label width 120 give X = 180. A label wider
                    // than the canvas gets a negative X.
                    Selected_Control.Location = new Point((canvas.Width) - ((OrientedTextLabel)mainobj.c).Size.Width, Selected_Control.Location.Y);
                    pb.WireControl(Selected_Control);
                    pb.MoveHandles();
                    mainobj.Repaint_card_canvas();
                    Insert_in_undo_redo(false);
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Copies the text box contents, trimmed, into the selected label while the user types.
        /// </summary>
        void Text_textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns at once while properties are loading, so filling Text_textBox from a
                // control does not write the text back.
                if (Right_Side_Properties.RHS_Loading_Properties == true)
                    return;
                c = Selected_Control;
                if (c != null && Selected_Control.GetType() == typeof(OrientedTextLabel) && !((OrientedTextLabel)Selected_Control).LOCKED)
                {
                    // Leading and trailing spaces are removed, so the label and the panel both
                    // store "Name" when the box holds " Name ".
                    Right_Side_Properties.RHS_Update_Text = Text_textBox.Text.Trim();
                    Right_Side_Properties.UPDATE_VALUES(c, false);
                    ((OrientedTextLabel)mainobj.c).Text = Text_textBox.Text.Trim();
                    mainobj.Repaint_card_canvas();
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// The three events of this split button all set color_pic_for_control to 2 and clear the
        /// transparent-background check box, whichever part of the button is used.
        /// </summary>
        void themeColorPickerToolStripSplitButton2_ButtonClick(object sender, EventArgs e)
        {
            color_pic_for_control = 2;
            checkBox_txt_bkgnd_trans.Checked = false;
        }

        void themeColorPickerToolStripSplitButton2_Click(object sender, EventArgs e)
        {
            color_pic_for_control = 2;
            checkBox_txt_bkgnd_trans.Checked = false;
        }

        void themeColorPickerToolStripSplitButton2_DropDownOpened(object sender, EventArgs e)
        {
            color_pic_for_control = 2;
            checkBox_txt_bkgnd_trans.Checked = false;
        }

        /// <summary>
        /// For this colour button, color_pic_for_control is set to 1 and the transparency check box
        /// is left alone.
        /// </summary>
        void themeColorPickerToolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
            color_pic_for_control = 1;
        }

        /// <summary>
        /// The border-colour button sets color_pic_for_control to 3. Its Click handler below does
        /// the same.
        /// </summary>
        void Text_tsddr_bordercolor_ButtonClick(object sender, EventArgs e)
        {
            color_pic_for_control = 3;
        }

        void themeColorPickerToolStripSplitButton1_Click(object sender, EventArgs e)
        {
            color_pic_for_control = 1;
        }

        void Text_tsddr_bordercolor_Click(object sender, EventArgs e)
        {
            color_pic_for_control = 3;
        }

        /// <summary>
        /// Handles the auto-wrap check box. Auto-wrap and auto-size are mutually exclusive, and the
        /// alignment combo boxes are enabled only while one of them is checked.
        /// </summary>
        void Text_chb_autowrap_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // During loading, only the enabled state of the two alignment combo boxes is
                // updated. Nothing is written to the label.
                if (Right_Side_Properties.RHS_Loading_Properties == true)
                {
                    if (Text_chb_autosize.Checked == false && Text_chb_autowrap.Checked == false)
                    {
                        Text_cb_veticalalign.Enabled = false;
                        Text_cb_horizonalign.Enabled = false;
                    }
                    else
                    {
                        Text_cb_veticalalign.Enabled = true;
                        Text_cb_horizonalign.Enabled = true;
                    }
                    return;
                }
                // Selected_Control is cast without a null or type check, so a null or non-text
                // selection throws and ends in the catch.
                if (Right_Side_Properties.RHS_Loading_Properties == false && !((OrientedTextLabel)Selected_Control).LOCKED)
                {
                    pb.HideHandles();
                    c = Selected_Control;
                    // Checking auto-wrap unchecks auto-size. If that changes the box, its
                    // CheckedChanged handler also runs.
                    if (Text_chb_autowrap.Checked)
                    {
                        Text_chb_autosize.Checked = false;
                        Text_cb_veticalalign.Enabled = true;
                        Text_cb_horizonalign.Enabled = true;
                    }
                    else
                    {
                        if (Text_chb_autosize.Checked == false && Text_chb_autowrap.Checked == false)
                        {
                            Text_cb_veticalalign.Enabled = false;
                            Text_cb_horizonalign.Enabled = false;
                        }
                    }
                    // When auto-wrap is turned on, the label is measured against a container as
                    // wide as Activepanel and twice the text box height, and the label is then
                    // resized from MyReturn_Size.
                    if (Selected_Control.GetType() == typeof(OrientedTextLabel) && Text_chb_autowrap.Checked && Right_Side_Properties.RHS_Control.GetType() == typeof(OrientedTextLabel))
                    {
                        // The zoom value comes from the view combo box with '%' removed, so "150%"
                        // gives 150. A non-numeric entry throws.
                        float ratio = float.Parse(Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim('%'));
                        ((OrientedTextLabel)Right_Side_Properties.RHS_Control).MyContainer_Size = new SizeF(Activepanel.Width, (Text_textBox.Height * 2));
                        SizeF sf = ((OrientedTextLabel)Right_Side_Properties.RHS_Control).MyReturn_Size;
                        // Each dimension gets 5 added and is scaled by the zoom, then truncated.
                        // Example: 80 by 20 at 150% gives 127 by 37.
                        sf = new Size((int)((sf.Width + 5) * (ratio / 100)), (int)((sf.Height + 5) * (ratio / 100)));
                        ((OrientedTextLabel)Right_Side_Properties.RHS_Control).Size = new System.Drawing.Size((int)sf.Width, (int)sf.Height);
                    }
                    // The new AUTOWRAP value is written to both the label and the panel state
                    // before UPDATE_VALUES and the repaint.
                    if (c != null)
                    {
                        ((OrientedTextLabel)mainobj.c).AUTOWRAP = Text_chb_autowrap.Checked;
                        Right_Side_Properties.RHS_Autowrap = Text_chb_autowrap.Checked;
                        Right_Side_Properties.UPDATE_VALUES(mainobj.c, true);
                        mainobj.Repaint_card_canvas();
                    }
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Handles the auto-size check box. It mirrors the auto-wrap handler and also locks the
        /// font-size combo box while auto-size is on.
        /// </summary>
        void Text_chb_autosize_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties == true)
                {
                    if (Text_chb_autosize.Checked == false && Text_chb_autowrap.Checked == false)
                    {
                        Text_cb_veticalalign.Enabled = false;
                        Text_cb_horizonalign.Enabled = false;
                    }
                    else
                    {
                        Text_cb_veticalalign.Enabled = true;
                        Text_cb_horizonalign.Enabled = true;
                    }
                    return;
                }
                if (Right_Side_Properties.RHS_Loading_Properties == false && !((OrientedTextLabel)Selected_Control).LOCKED)
                {
                    pb.HideHandles();
                    c = Selected_Control;
                    // While auto-size is checked, font size cannot be chosen and auto-wrap is
                    // cleared. Clearing auto-wrap can run its handler.
                    if (Text_chb_autosize.Checked)
                    {
                        Text_cb_fontsize.Enabled = false;
                        Text_chb_autowrap.Checked = false;
                        Text_cb_veticalalign.Enabled = true;
                        Text_cb_horizonalign.Enabled = true;
                    }
                    else
                    {
                        Text_cb_fontsize.Enabled = true;
                        if (Text_chb_autosize.Checked == false && Text_chb_autowrap.Checked == false)
                        {
                            Text_cb_veticalalign.Enabled = false;
                            Text_cb_horizonalign.Enabled = false;
                        }

                    }
                    // Resizing happens only when the label was not already AUTOSIZE, so it runs on
                    // the switch from off to on. The same zoom scaling is used as for auto-wrap.
                    if (Selected_Control.GetType() == typeof(OrientedTextLabel) && !((OrientedTextLabel)Selected_Control).AUTOSIZE && Text_chb_autosize.Checked && Right_Side_Properties.RHS_Control.GetType() == typeof(OrientedTextLabel))
                    {
                        float ratio = float.Parse(Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim('%'));
                        ((OrientedTextLabel)Right_Side_Properties.RHS_Control).MyContainer_Size = new SizeF(Activepanel.Width, (Text_textBox.Height * 2));
                        SizeF sf = ((OrientedTextLabel)Right_Side_Properties.RHS_Control).MyReturn_Size;
                        sf = new Size((int)((sf.Width + 5) * (ratio / 100)), (int)((sf.Height + 5) * (ratio / 100)));
                        ((OrientedTextLabel)Right_Side_Properties.RHS_Control).Size = new System.Drawing.Size((int)sf.Width, (int)sf.Height);
                    }
                    // AUTOSIZE is written to the label, the canvas is repainted, and then the
                    // panel state is updated.
                    if (c != null)
                    {
                        ((OrientedTextLabel)mainobj.c).AUTOSIZE = Text_chb_autosize.Checked;
                        mainobj.Repaint_card_canvas();
                        Right_Side_Properties.RHS_Autosize = Text_chb_autosize.Checked;
                        Right_Side_Properties.UPDATE_VALUES(mainobj.c, true);
                    }
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Applies the chosen vertical text alignment to the selected label.
        /// </summary>
        void Text_cb_veticalalign_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This check casts Selected_Control without a null test, so a null or non-text
                // selection throws into the catch. While loading or locked, the handler returns
                // without changes.
                if (Right_Side_Properties.RHS_Loading_Properties == true || ((OrientedTextLabel)Selected_Control).LOCKED)
                    return;
                c = Selected_Control;
                if (c != null && !((OrientedTextLabel)Selected_Control).LOCKED)
                {
                    ((OrientedTextLabel)mainobj.c).VERTICAL_ALLINGMENT = (StringAlignment)Text_cb_veticalalign.SelectedItem;
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.RHS_Update_VerticalAllingment = (StringAlignment)Text_cb_veticalalign.SelectedItem;
                    Right_Side_Properties.UPDATE_VALUES(mainobj.c, true);
                    // After UPDATE_VALUES, the parent of RHS_Control is refreshed when there is
                    // one, so the container redraws too.
                    if (Right_Side_Properties.RHS_Control.Parent != null)
                        Right_Side_Properties.RHS_Control.Parent.Refresh();
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Applies the horizontal text alignment with the same guards, casts and parent refresh as
        /// the vertical handler.
        /// </summary>
        void Text_cb_horizonalign_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties == true || ((OrientedTextLabel)Selected_Control).LOCKED)
                    return;
                c = Selected_Control;
                if (c != null && !((OrientedTextLabel)Selected_Control).LOCKED)
                {
                    ((OrientedTextLabel)mainobj.c).HORIZONTAL_ALLINGMENT = (StringAlignment)Text_cb_horizonalign.SelectedItem;
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.RHS_Update_HorizontalAllingment = (StringAlignment)Text_cb_horizonalign.SelectedItem;
                    Right_Side_Properties.UPDATE_VALUES(mainobj.c, true);
                    if (Right_Side_Properties.RHS_Control.Parent != null)
                        Right_Side_Properties.RHS_Control.Parent.Refresh();
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Sets the card-sides combo box and fills the style combo boxes from enum values. Each
        /// group is checked with Contains, so calling this again adds no duplicates.
        /// </summary>
        private void LOADING_RHS_Properties()
        {
            // Index 0 is used for a one-sided card. Any other value of Required_no_of_sides
            // selects index 1.
            if (Required_no_of_sides == 1)
                card_cb_reqsides.SelectedIndex = 0;
            else
                card_cb_reqsides.SelectedIndex = 1;


            // Only the horizontal box is checked, but both alignment boxes are filled together, so
            // they stay identical (Near, Center, Far).
            foreach (StringAlignment k in Enum.GetValues(typeof(StringAlignment)))
            {
                if (!Text_cb_horizonalign.Items.Contains(k))
                {
                    Text_cb_horizonalign.Items.Add(k);
                    Text_cb_veticalalign.Items.Add(k);
                }
            }

            // Custom is left out of the dash-style lists. The three border-style boxes are filled
            // together, and comboBox11 serves as the duplicate check.
            foreach (System.Drawing.Drawing2D.DashStyle DashStyle in Enum.GetValues(typeof(System.Drawing.Drawing2D.DashStyle)))
            {
                if (DashStyle != System.Drawing.Drawing2D.DashStyle.Custom && !comboBox11.Items.Contains(DashStyle))
                {
                    Drawtools_cb_borderstyle.Items.Add(DashStyle);
                    comboBox11.Items.Add(DashStyle);
                    comboBox_card_border_wdt.Items.Add(DashStyle);
                }
            }

            foreach (Line_Orientation lo in Enum.GetValues(typeof(Line_Orientation)))
            {
                if (!comboBox6.Items.Contains(lo))
                    comboBox6.Items.Add(lo);
            }
            // Custom and NoAnchor are left out of the line-cap lists. The start-cap and end-cap
            // boxes are filled together, and comboBox7 serves as the duplicate check.
            foreach (System.Drawing.Drawing2D.LineCap lc in Enum.GetValues(typeof(System.Drawing.Drawing2D.LineCap)))
            {
                if (lc != System.Drawing.Drawing2D.LineCap.Custom && lc != System.Drawing.Drawing2D.LineCap.NoAnchor && !comboBox7.Items.Contains(lc))
                {
                    comboBox10.Items.Add(lc);
                    comboBox7.Items.Add(lc);
                }
            }

            // Hatch styles are added as names, not as enum values. Min, LargeGrid and Max are
            // aliases of other HatchStyle members and are skipped so no style appears twice.
            foreach (string ct in Enum.GetNames(typeof(System.Drawing.Drawing2D.HatchStyle)))
            {
                if (ct != "Min" && ct != "LargeGrid" && ct != "Max" && !card_cb_hatchstyle.Items.Contains(ct))
                {
                    Drawtools_cb_fillstyle.Items.Add(ct);
                    comboBox4.Items.Add(ct);
                    card_cb_hatchstyle.Items.Add(ct);
                    comboBox_sym_hatch.Items.Add(ct);
                }
            }
            // Runs after the hatch-name lists are filled, on three of the four boxes filled above.
            comboBox_sym_hatch.SetHorizontalExtent();
            Drawtools_cb_fillstyle.SetHorizontalExtent();
            card_cb_hatchstyle.SetHorizontalExtent();

            // The gradient-mode, category, preset and background-image-layout lists each hold
            // every value of their enum, added once.
            foreach (System.Drawing.Drawing2D.LinearGradientMode ct in Enum.GetValues(typeof(System.Drawing.Drawing2D.LinearGradientMode)))
            {
                if (!card_nm_gradientmode.Items.Contains(ct))
                {
                    card_nm_gradientmode.Items.Add(ct);
                }
            }
            foreach (CARD_CATEGORY ct in Enum.GetValues(typeof(CARD_CATEGORY)))
            {
                if (!card_cb_category.Items.Contains(ct))
                {
                    card_cb_category.Items.Add(ct);
                }
            }
            foreach (PRESET ct in Enum.GetValues(typeof(PRESET)))
            {
                if (!card_cb_preset.Items.Contains(ct))
                {
                    card_cb_preset.Items.Add(ct);
                }
            }
            foreach (Mycard_BG_Image_Style ct in Enum.GetValues(typeof(Mycard_BG_Image_Style)))
            {
                if (!card_cb_lmglayout.Items.Contains(ct))
                {
                    card_cb_lmglayout.Items.Add(ct);
                }
            }
        }

        /// <summary>
        /// Adds a new line shape at (50, 50), sized 45 by 45, horizontal and transparent, with a
        /// name taken from the shape counter.
        /// </summary>
        void DTool_tsbtn_line_Click(object sender, EventArgs e)
        {
            LineControl pc = new LineControl();
            pc.Location = new Point(50, 50);
            pc.Size = new Size(45, 45);
            pc.Name = get_shape_name_and_Update_Shape_Counter("line");
            pc.BackColor = System.Drawing.Color.Transparent;
            pc.Line_orientation = Line_Orientation.Horizontal;
            // The double-click handler opens the line property dialog for the selected line.
            pc.MouseDoubleClick += new MouseEventHandler(line_MouseDoubleClick);
            // Control_Adder adds the shape. If a control is selected afterwards, it is passed to
            // pb.SelectControl so the selection handles appear on it.
            Control_Adder(pc, true, true);
            if (Selected_Control != null)
            {
                c = Selected_Control;
                pb.SelectControl(c, e);
            }
        }

        void line_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Line_MDC_f();
        }

        /// <summary>
        /// Opens the line property dialog for the selected control if it is not locked. Otherwise
        /// it shows the unlock message.
        /// </summary>
        void Line_MDC_f()
        {
            c = Selected_Control;
            if (c != null)
            {
                // The cast to LineControl has no type check or try block here, so a selection that
                // is not a line throws out of this method.
                if (!((LineControl)c).LOCKED)
                {
                    Line_propertie lp = new Line_propertie(this);
                    // The dialog is modal and gets this form. OK resets RHS_Control to a new Label
                    // and reassigns Selected_Control to the same control.
                    if (lp.ShowDialog(this) == DialogResult.OK)
                    {
                        Right_Side_Properties.RHS_Control = new Label();
                        Selected_Control = c;
                    }
                    // The dialog is disposed whichever button closed it. The line tab is then
                    // docked and the side panel is refreshed for the selection in both cases.
                    lp.Dispose();
                    lp = null;
                    LineProperties_TabControl.Dock = DockStyle.Fill;
                    Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);
                }
                else
                    SHOW_LOCK_MESSAGE_f();
            }
        }

        /// <summary>
        /// Shows unlock_msg_str when a locked control is edited.
        /// </summary>
        void SHOW_LOCK_MESSAGE_f()
        {
            Message_Box_Show(unlock_msg_str);
        }

        /// <summary>
        /// Sets the line orientation from comboBox6 and applies it through UPDATE_VALUES. Handles
        /// are hidden first.
        /// </summary>
        void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                pb.HideHandles();
                c = Selected_Control;
                if (c != null)
                {
                    // The selected item is unboxed to Line_Orientation. A null selection throws
                    // into the catch.
                    Right_Side_Properties.RHS_Line_Orientation = (Line_Orientation)comboBox6.SelectedItem;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Sets the dash style from comboBox11 into the panel state and applies it to the selected
        /// control. No lock check is made here.
        /// </summary>
        void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null)
                {
                    Right_Side_Properties.RHS_Border_Style = (System.Drawing.Drawing2D.DashStyle)comboBox11.SelectedItem;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Sets the line start cap from comboBox10. The list leaves out Custom and NoAnchor.
        /// </summary>
        void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null)
                {
                    Right_Side_Properties.RHS_Line_Start_Cap = (System.Drawing.Drawing2D.LineCap)comboBox10.SelectedItem;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

        /// <summary>
        /// Sets the line end cap from comboBox7 and applies it through UPDATE_VALUES.
        /// </summary>
        void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null)
                {
                    Right_Side_Properties.RHS_Line_End_Cap = (System.Drawing.Drawing2D.LineCap)comboBox7.SelectedItem;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception exc)
            {
                mainobj.Message_Box_Log(exc.Message);
            }
        }

    }
}
