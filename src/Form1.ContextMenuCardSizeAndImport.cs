/*
 * Handles the designer form's card-shape, card-size, context-menu and import events, plus small
 * helpers for messages, registry lookup and file versions. A shape choice is pushed to both card
 * sides (canvas and side2), then the panel is re-laid out and the active side redrawn. Card size
 * is held in pixels at 96 per inch in card_width_tobe_convert and card_height_tobe_convert, and is
 * converted to mm, cm or inches only for the spinners. The flags check_card_limit_value_set,
 * only_unit_change_not_dimension, card_size_apply_runnig and load_template_on_canvas stop the
 * spinners' ValueChanged handlers from reacting while code changes ranges, units or values. Import
 * runs a wizard, then either opens a spreadsheet dialog or writes a list file into the data-set
 * folder and refreshes the list combos.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Data;
using System.Drawing;
using Microsoft.Win32;
using System.Drawing.Imaging;
using Barcode_Software.Forms;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Pdf.IO;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region card size related event

        /// <summary>
        /// CheckedChanged fires for the radio being unchecked as well as the one being checked, so
        /// the Checked test makes only the newly selected shape act. A plain rectangle has no
        /// corners to round, so the radius spinner is disabled.
        /// </summary>
        void card_rb_rectangle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (  card_rb_rectangle.Checked)
                {
                    numericUpDown_Card_Crnr_Radius.Enabled =false;

                    // The shape is written to the form field and to both side canvases so that
                    // front and back always share one outline.
                    MyCard_LabelSahpe =Lable_Shape.Reactangle;
                    canvas.LABLE_SHAPE =Lable_Shape.Reactangle;
                    side2.LABLE_SHAPE = Lable_Shape.Reactangle;
                    // The size handler is called directly so the card is re-laid out with the new
                    // outline, then only the active side is invalidated to repaint it.
                    panel13_SizeChanged(sender, e);
                    RHS_Invalidate_Active_Side();
                    // An undo entry is recorded only once some history exists, so a shape change
                    // never becomes the first undo step.
                    if (Get_Undo_Count() > 0)                        
                    {
                        Insert_in_undo_redo(false);
                      
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
        }

        /// <summary>
        /// Same flow as the rectangle handler, but it enables the radius spinner and copies its
        /// current value to the form and both sides before the relayout, so the rounded corners are
        /// drawn with the radius already shown.
        /// </summary>
        void card_rb_rectround_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (card_rb_rectround.Checked)
                {
                    numericUpDown_Card_Crnr_Radius.Enabled = true;

                    MyCard_LabelSahpe = Lable_Shape.Rounded_Rectangle;
                    canvas.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
                    side2.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
                    // The decimal spinner value is truncated to int, e.g. 7.9 becomes a
                    // 7-pixel-unit radius.
                    MyCard_crnr_radius = ((int)numericUpDown_Card_Crnr_Radius.Value);
                    canvas.Card_Corner_radius_Fun = ((int)numericUpDown_Card_Crnr_Radius.Value);
                    side2.Card_Corner_radius_Fun = ((int)numericUpDown_Card_Crnr_Radius.Value);
                    panel13_SizeChanged(sender, e);
                    RHS_Invalidate_Active_Side();
                    if (Get_Undo_Count() > 0)                        
                    {
                        Insert_in_undo_redo(false);                        
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
        }

        /// <summary>
        /// Sets the ellipse outline on both sides and redraws. Unlike the other two shape handlers
        /// it leaves the radius spinner's enabled state as it is and records no undo entry.
        /// </summary>
        void card_rb_elipse_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (card_rb_elipse.Checked)
                {

                    MyCard_LabelSahpe = Lable_Shape.Ellips;
                    canvas.LABLE_SHAPE = Lable_Shape.Ellips;
                    side2.LABLE_SHAPE = Lable_Shape.Ellips;
                    panel13_SizeChanged(sender, e);
                    RHS_Invalidate_Active_Side();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
        }

        /// <summary>
        /// Acts only when the current control c is an image box: it zeroes the border width, shows
        /// "0" in the border-size combo, and then calls UPDATE_VALUES with c so the stored
        /// properties are applied back to that control.
        /// </summary>
        private void noBorderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (c.GetType() == typeof(T_PicBox))
                {
                    Right_Side_Properties.RHS_Have_Border = false;
                    Right_Side_Properties.RHS_Border_Width = 0;
                    imageediting_border_size.SelectedItem = "0";
                    Right_Side_Properties.RHS_Have_Border = false;

                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }


            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
        }
        #endregion
        #region right click menu for side selection
        /// <summary>
        /// Context-menu versions of the shape choices. They set the shape on both sides and redraw,
        /// but they neither change the radio buttons nor touch the radius spinner's enabled state
        /// or the undo history.
        /// </summary>
        void card_rb_rectangle_Click(object sender, EventArgs e)
        {
            try
            {
                MyCard_LabelSahpe = Lable_Shape.Reactangle;
                canvas.LABLE_SHAPE = Lable_Shape.Reactangle;
                side2.LABLE_SHAPE = Lable_Shape.Reactangle;
                panel13_SizeChanged(sender, e);
                RHS_Invalidate_Active_Side();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
        }

        /// <summary>
        /// Reads the radius from the spinner even when it is disabled, so the last value entered
        /// there is used for the rounded corners.
        /// </summary>
        void card_rb_rectround_Click(object sender, EventArgs e)
        {
            try
            {
                MyCard_LabelSahpe = Lable_Shape.Rounded_Rectangle;
                canvas.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
                side2.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
                MyCard_crnr_radius = ((int)numericUpDown_Card_Crnr_Radius.Value);
                canvas.Card_Corner_radius_Fun = ((int)numericUpDown_Card_Crnr_Radius.Value);
                side2.Card_Corner_radius_Fun = ((int)numericUpDown_Card_Crnr_Radius.Value);
                panel13_SizeChanged(sender, e);
                RHS_Invalidate_Active_Side();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
        }

        void card_rb_elipse_Click(object sender, EventArgs e)
        {
            try
            {
                MyCard_LabelSahpe = Lable_Shape.Ellips;
                canvas.LABLE_SHAPE = Lable_Shape.Ellips;
                side2.LABLE_SHAPE = Lable_Shape.Ellips;
                panel13_SizeChanged(sender, e);
                RHS_Invalidate_Active_Side();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
        }
        #endregion

        private void panel_RHS_prop_Paint(object sender, PaintEventArgs e)
        {
        }
        public  void view_buton_bk_image()
        {
            try
            {
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
        }
        /// <summary>
        /// Switches the tab page first, outside the try block, so an exception from the switch is
        /// not caught here.
        /// </summary>
        private void tab_view_Click(object sender, EventArgs e)
        {
            Tab_Page_Switcher_Show(true);
            try
            {
                view_buton_bk_image();
             

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
        }

        private void mailToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Hovering sets color_pic_for_control before any click, so the shared color-picker logic
        /// knows which target the chosen color goes to. This hover also clicks the button to open
        /// its picker at once.
        /// </summary>
        private void themeColorPickerToolStripSplitButton1_MouseHover(object sender, EventArgs e)
        {
            color_pic_for_control = 1; // for front title
            themeColorPickerToolStripSplitButton1.PerformClick();
        }

        /// <summary>
        /// Same as the front-title hover, with code 3, and it also opens the picker.
        /// </summary>
        private void Text_tsddr_bordercolor_MouseHover(object sender, EventArgs e)
        {
            color_pic_for_control = 3; // for back title
            Text_tsddr_bordercolor.PerformClick();
        }

        /// <summary>
        /// These hovers only set the target code and do not open the picker.
        /// </summary>
        private void themeColorPickerToolStripSplitButton2_MouseHover(object sender, EventArgs e)
        {
            color_pic_for_control = 2; // for front text
        }

        private void themeColorPickerToolStripSplitButton3_MouseHover(object sender, EventArgs e)
        {
            color_pic_for_control = 4; // for back text
        }

        private void themeColorPickerToolStripSplitButton_symbols_outline_MouseHover(object sender, EventArgs e)
        {
            color_pic_for_control = 7; // for barcode symbol line
        }

        private void themeColorPickerToolStripSplitButton_symbol_color_MouseHover(object sender, EventArgs e)
        {
            color_pic_for_control = 8;// for barcode symbol backcolor

        }
        

        /// <summary>
        /// On closing, a save prompt appears only if a front canvas exists. Yes runs the normal
        /// save menu item; Cancel keeps the form open; No closes without saving.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Kiil_Excel_Fil_In_Task_Manager();

            if (canvas != null)
            {
                DialogResult res = MessageBox.Show("Do you want to save this file before closing?", "Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // The result is compared by its enum name, so "Yes" matches DialogResult.Yes.
                if (res.ToString() == "Yes")
                {
                    saveDesignToolStripMenuItem.PerformClick();
                }
                else if (res == DialogResult.Cancel)
                {                   
                    e.Cancel = true;
                }
            }

            // In demo builds a limitation dialog is shown and a link opened. This block runs after
            // the save prompt whatever was answered, including when the close was cancelled.
            if (Program.YES_ITS_DEMO)
            {
                try
                {
                    DemoLimitation Obj_DL = new DemoLimitation(this);
                    Obj_DL.ShowDialog();
                    MyFunctions.Open_Link("https://www.vendor-site.example");
                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);

                }
            }
            
        }
        /// <summary>
        /// The enable and disable helpers below switch whole groups of editing panels at once, for
        /// text, image and barcode-symbol controls, so only the panels that fit the selected
        /// control type can be used.
        /// </summary>
        public void Text_Control_disable()
        {
            Textediting_tbpnl_fontstyle.Enabled = false;
            Textediting_tbpnl_color.Enabled = false;
            Textediting_tbpnl_bkgnd_olor.Enabled = false;
            Textediting_tbpnl_formating.Enabled = false;
            Textediting_tbpnl_datasource.Enabled = false;
            tabPanel6.Enabled = false;
        }
        public void Text_control_enable()
        {
            Textediting_tbpnl_fontstyle.Enabled = true;
            Textediting_tbpnl_color.Enabled = true;
            Textediting_tbpnl_bkgnd_olor.Enabled = true;
            Textediting_tbpnl_formating.Enabled = true;
            Textediting_tbpnl_datasource.Enabled = true;
            tabPanel6.Enabled = true;
        }
        public void T_picturebox_Control_enable()
        {
            Imagediting_tbpnl_Clipboard.Enabled = true;
            tabPanel13.Enabled = true;
            Image_tab_pnl_datasource.Enabled = true;
            tabPanel14.Enabled = true;
        }
        /// <summary>
        /// Unlike the enable helper, this leaves the clipboard panel enabled.
        /// </summary>
        public void T_picturebox_Control_disable()
        {
            tabPanel13.Enabled = false;
            Image_tab_pnl_datasource.Enabled = false;
            tabPanel14.Enabled = false;
        }

        public void Symbol_control_enable()
        {
            tabPanel2.Enabled = true;
            tabPanel3.Enabled = true;
            tabPanel4.Enabled = true;
            tabPanel5.Enabled = true;
        }
        public void Symbol_control_disable()
        {
            tabPanel2.Enabled = false;
            tabPanel3.Enabled = false;
            tabPanel4.Enabled = false;
            tabPanel5.Enabled = false;
        }

        /// <summary>
        /// Flips by toggling the vertical-flip checkbox in the image color panel. The flip itself
        /// is left to whatever reacts to that checkbox's CheckedChanged event, so this handler only
        /// inverts its state.
        /// </summary>
        private void flipVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                // The selection is copied into the shared field c, which the other property code
                // works on.
                c = Selected_Control;
                if (UC_colorwheel_pic.UC_colorobj_pic.chb_flip_vertical.Checked)
                {
                    UC_colorwheel_pic.UC_colorobj_pic.chb_flip_vertical.Checked = false;
                }
                else
                {
                    UC_colorwheel_pic.UC_colorobj_pic.chb_flip_vertical.Checked = true;
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }

        }

        /// <summary>
        /// Horizontal counterpart of the vertical flip: it inverts the horizontal-flip checkbox for
        /// the selected control.
        /// </summary>
        private void flipHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                if (UC_colorwheel_pic.UC_colorobj_pic.chb_flip_horizotal.Checked)
                {
                    UC_colorwheel_pic.UC_colorobj_pic.chb_flip_horizotal.Checked = false;
                }
                else
                {
                    UC_colorwheel_pic.UC_colorobj_pic.chb_flip_horizotal.Checked = true;
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }

        }

        /// <summary>
        /// Only image boxes rotate. The angle stays within 0 to 360: 90 becomes 270, 180 becomes
        /// 360, while 270 would pass 360, so 180 is subtracted instead and it becomes 90.
        /// </summary>
        private void rotate180ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                if (c.GetType() == typeof(T_PicBox))
                {
                    if ((Right_Side_Properties.RHS_Rotate_Angle + 180) <= 360)
                    {
                        Right_Side_Properties.RHS_Rotate_Angle += 180;
                        // Writing the new angle into the rotate spinner keeps the editor showing
                        // the angle just stored.
                        UC_colorwheel_pic.UC_colorobj_pic.numericUpDown_rotate_angle.Value = Right_Side_Properties.RHS_Rotate_Angle;
                    }
                    else
                    {
                        Right_Side_Properties.RHS_Rotate_Angle -= 180;
                        UC_colorwheel_pic.UC_colorobj_pic.numericUpDown_rotate_angle.Value = Right_Side_Properties.RHS_Rotate_Angle;
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
        }

        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Right_Click_Control_properties_openr(Selected_Control, sender, e);
        }
        /// <summary>
        /// Chooses the property editor by the control's full type name. The transparent control
        /// appears under two namespaces, so both names open the same editor. A null control or any
        /// other type does nothing.
        /// </summary>
        private void Right_Click_Control_properties_openr(Control Cnt, object S, EventArgs e)
        {
            if (Cnt != null)
            {
                switch (Cnt.GetType().ToString())
                {
                    case "Project_ID_Card_Part1.TranspControl":
                        Transprent_Control_mouseDoubleClick();
                        break;
                    case "TranspControl.TranspControl":
                        Transprent_Control_mouseDoubleClick();
                        break;
                    case "Project_ID_Card_Part1.OrientedTextLabel":
                        Text_Control_DoubleClick("N");
                        break;
                    case "Project_ID_Card_Part1.T_PicBox":
                        PBox_MDC_f(S, e, "N");
                        break;
                    case "Project_ID_Card_Part1.BarCode_PicBox":
                        Barcode_MDC_f();
                        break;
                    case "Project_ID_Card_Part1.LineControl":
                        Line_MDC_f();
                        break;
                    case "Project_ID_Card_Part1.Logo_Control":
                        Logo_MDF_f(Cnt);
                        break;
                    case "Project_ID_Card_Part1.Signature_Control":
                        Signature_Control_mousedoubleclick_F();
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// The context-menu items below reuse the main-menu handlers, so cut, copy, paste, delete,
        /// ordering, locking, background, export and properties behave the same from both menus.
        /// </summary>
        private void cutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            cutToolStripMenuItem_Click(sender, EventArgs.Empty);
        }
        private void copyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            copyToolStripMenuItem_Click(sender, EventArgs.Empty);
        }
        private void pastToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            pastToolStripMenuItem_Click(sender, EventArgs.Empty);
        }
        private void deleteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            deleteToolStripMenuItem_Click(sender, EventArgs.Empty);
        }
        private void bringToFrontToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            bringToFrontToolStripMenuItem2_Click(sender, EventArgs.Empty);
        }
        private void sentToBackToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            sentToBackToolStripMenuItem2_Click(sender, EventArgs.Empty);
        }
        private void lockObjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lockToolStripMenuItem_Click(sender, e);
        }
        private void unloalObjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            unlockToolStripMenuItem_Click(sender, EventArgs.Empty);
        }
        private void selectBackGroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelBackGroundToolStripMenuItem_Click(sender, EventArgs.Empty);
        }
        /// <summary>
        /// Toggles the grid on the active side only. The checkbox and that side's GRID flag are
        /// switched together, then that side is invalidated so the grid is drawn or removed at
        /// once.
        /// </summary>
        private void showGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    if (View__chb_gridline.Checked)
                    {
                        canvas.GRID = false;
                        View__chb_gridline.Checked = false;
                    }
                    else
                    {
                        canvas.GRID = true;
                        View__chb_gridline.Checked = true;
                    }
                    canvas.Invalidate();
                }
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                {
                    if (View__chb_gridline.Checked)
                    {
                        side2.GRID = false;
                        View__chb_gridline.Checked = false;
                    }
                    else
                    {
                        side2.GRID = true;
                        View__chb_gridline.Checked = true;
                    }

                    side2.Invalidate();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
        }
        private void exportToPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveAsPdfFileToolStripMenuItem_Click(sender, EventArgs.Empty);

        }
        private void exportAsTemplatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exportAsTemplateToolStripMenuItem_Click(sender, EventArgs.Empty);
        }
        private void exportAsImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveImageToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void propertiesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            labelPropToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void pastToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            pastToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Changes the display unit without changing the card size. The stored pixel size is
        /// converted to the new unit at 96 pixels per inch.
        /// </summary>
        private void pv_cb_sizein_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Raised while the spinners are rewritten, so their ValueChanged handlers
                // recompute the pixel size but do not re-apply the card size.
                only_unit_change_not_dimension = true;

                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    groupBox33.Text = "Card Size (mm)";
                    lbl_w_unit.Text = "(mm)";
                    lbl_h_unit.Text = "(mm)";

                    // The limits must be switched to the new unit before the value is set.
                    // Otherwise, for example, a 3 cm card would be written as 3 while the mm
                    // minimum of 30 still applied, which is outside the allowed range of the
                    // spinner.
                    check_limit_of_card_size();
                    // Pixels to mm: a 323.53-pixel width gives 323.53 / 96 * 25.4 = 85.6 mm.
                    card_nm_width.Value = Check_min_max_card_width((decimal)(((card_width_tobe_convert / 96.0) * 25.4f)));
                    card_nm_height.Value = Check_min_max_card_heigt((decimal)(((card_height_tobe_convert / 96.0) * 25.4f)));
                    rulerControl_h_Wdt.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.Float_millimeters;
                    rulerControl_V_Hgt.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.Float_millimeters;

                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    groupBox33.Text = "Card Size (cm)";
                    lbl_w_unit.Text = "(cm)";
                    lbl_h_unit.Text = "(cm)";

                    check_limit_of_card_size();
                    // Pixels to cm: the same 323.53 pixels give 8.56 cm.
                    card_nm_width.Value = Check_min_max_card_width((decimal)(((card_width_tobe_convert / 96.0) * 2.54f)));
                    card_nm_height.Value =Check_min_max_card_heigt((decimal)(((card_height_tobe_convert/ 96.0) * 2.54f)));
                    rulerControl_h_Wdt.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.Float_millimeters;
                    rulerControl_V_Hgt.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.Float_millimeters;

                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    groupBox33.Text = "Card Size (In)";
                    lbl_w_unit.Text = "(In)";
                    lbl_h_unit.Text = "(In)";

                    check_limit_of_card_size();
                    // Pixels to inches is a plain division: 323.53 / 96 = 3.37 in.
                    card_nm_width.Value = Check_min_max_card_width((decimal)((card_width_tobe_convert / 96.0)));
                    card_nm_height.Value = Check_min_max_card_heigt((decimal)((card_height_tobe_convert / 96.0)));
                    rulerControl_h_Wdt.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.Float_inches;
                    rulerControl_V_Hgt.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.Float_inches;
                }              

                // Cleared again so later edits by the user apply the size once more.
                only_unit_change_not_dimension = false;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }



        }

        /// <summary>
        /// Turns the displayed width into pixels and may apply it to the card. It returns at once
        /// while a template is being loaded or while the apply step is running, so values written
        /// by those steps do not start another apply.
        /// </summary>
        private void card_nm_width_ValueChanged(object sender, EventArgs e)
        {        

            if (load_template_on_canvas)
            {
                return;
            }
            if (card_size_apply_runnig)
            {
                return;
            }            
            // While check_limit_of_card_size is changing the range, a clamped value is not taken
            // as a new width.
            if (!check_card_limit_value_set)
            {
                try
                {
                    // If this conversion throws, the message is logged and the previous pixel
                    // value goes on to the unit scaling below.
                    card_width_tobe_convert = Convert.ToDouble(card_nm_width.Value);

                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);

                }
                // Unit index 2 is inches, 1 is cm and 0 is mm. For example 85.6 mm gives 85.6 /
                // 25.4 * 96 = 323.53 pixels, and 3.37 in gives 323.52.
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
                    card_width_tobe_convert = (float)card_width_tobe_convert / 25.4f * 96f;
                }
            }
            // The new size is applied at once only for a custom size or while the main form is
            // loading a template, and never during a unit switch.
            if (!only_unit_change_not_dimension)
            {
                if (checkBox_custom_size.Checked || mainobj.load_template_on_canvas)
                {
                    card_btn_apply_Click(sender, e);
                }
            }
        }
        /// <summary>
        /// Height counterpart of the width handler, with the same guards, the same conversion to
        /// pixels at 96 per inch and the same conditions for applying at once.
        /// </summary>
        private void card_nm_height_ValueChanged(object sender, EventArgs e)
        {
            if (load_template_on_canvas)
            {
                return;
            }
            if (card_size_apply_runnig)
            {
                return;
            }
            if (!check_card_limit_value_set)
            {
                try
                {
                    card_height_tobe_convert = Convert.ToDouble(card_nm_height.Value);

                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);

                }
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
                    card_height_tobe_convert = (float)card_height_tobe_convert / 25.4f * 96f;
                }
            }
            if (!only_unit_change_not_dimension)
            {
                if (checkBox_custom_size.Checked || mainobj.load_template_on_canvas)
                {
                    card_btn_apply_Click(sender, e);
                }
            }
        }

        private void label14_Click(object sender, EventArgs e)
        {




        }


        /// <summary>
        /// Sets the spinner ranges for the chosen unit. In mm and cm they match each other (30 to
        /// 320 wide, 30 to 425 high); in inches the maxima are the same lengths converted (320 /
        /// 25.4 = 12.5984, 425 / 25.4 = 16.7323), and the minimum is 1 inch.
        /// </summary>
        public void check_limit_of_card_size()
        {
            try
            {
                if (pv_cb_sizein.SelectedIndex == 0)
                {

                    

                    // Changing Minimum or Maximum can clamp the spinner value, which raises
                    // ValueChanged. This flag makes those handlers skip the pixel recomputation
                    // while the range changes.
                    check_card_limit_value_set = true;
                    card_nm_width.Maximum = 320; // in mm
                    card_nm_height.Maximum = 425; // in mm

                    card_nm_width.Minimum = 30;  // in mm
                    card_nm_height.Minimum = 30; // in mm

                    check_card_limit_value_set = false;
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    check_card_limit_value_set = true;
                    card_nm_width.Maximum = 32; // in cm
                    card_nm_height.Maximum = 42.5m;  // in cm

                    card_nm_width.Minimum = 3;  // in cm
                    card_nm_height.Minimum = 3;  // in cm

                    check_card_limit_value_set = false;
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    check_card_limit_value_set = true;
                    card_nm_width.Maximum = 12.5984m;  // in Inch
                    card_nm_height.Maximum = 16.7323m;   // in Inch

                    card_nm_width.Minimum = 1;  // in Inch
                    card_nm_height.Minimum = 1;  // in Inch
                    check_card_limit_value_set = false;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
        }
        /// <summary>
        /// Enables undo and redo, in both the menu and the toolbar, from the history lists of the
        /// active side: Ucontrol and Rcontrol for side 1, Ucontrol_side2 and Rcontrol_side2 for
        /// side 2.
        /// </summary>
        public void Check_for_Enablity_for_UndoRedo_Button()
        {
            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
            {
                if (Ucontrol.Count > 0)
                {
                    // Both branches do the same thing, so undo is enabled whenever the side-1 list
                    // is non-empty, whatever first_time_undo holds.
                    if (!first_time_undo)
                    {
                        undoToolStripMenuItem.Enabled = true;
                        toolStrip_UNDO.Enabled = true;
                    }
                    else
                    {
                        undoToolStripMenuItem.Enabled = true;
                        toolStrip_UNDO.Enabled = true;
                    }
                }
                else
                {
                    undoToolStripMenuItem.Enabled = false;
                    toolStrip_UNDO.Enabled = false;
                }

                if (Rcontrol.Count > 0)
                {
                    redoToolStripMenuItem.Enabled = true;
                    toolStrip_REDO.Enabled = true;
                }
                else
                {
                    redoToolStripMenuItem.Enabled = false;
                    toolStrip_REDO.Enabled = false;
                }
            }
            if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
            {
                if (Ucontrol_side2.Count > 0)
                {
                    undoToolStripMenuItem.Enabled = true;
                    toolStrip_UNDO.Enabled = true;
                }
                else
                {
                    undoToolStripMenuItem.Enabled = false;
                    toolStrip_UNDO.Enabled = false;
                }

                if (Rcontrol_side2.Count > 0)
                {
                    redoToolStripMenuItem.Enabled = true;
                    toolStrip_REDO.Enabled = true;
                }
                else
                {
                    redoToolStripMenuItem.Enabled = false;
                    toolStrip_REDO.Enabled = false;
                }

            }
        }
        /// <summary>
        /// When the user leaves the width box, an empty text is restored from the spinner's current
        /// value instead of being applied; any other text applies the card size.
        /// </summary>
        private void card_nm_width_Leave(object sender, EventArgs e)
        {
            if (((System.Windows.Forms.Control)(sender)).Text == "")
            {
                ((System.Windows.Forms.Control)(sender)).Text = card_nm_width.Value.ToString();
            }
            else
            {
                card_btn_apply_Click(sender, e);
            }
        }

        /// <summary>
        /// Height counterpart: empty text is restored from Value, anything else applies the size.
        /// </summary>
        private void card_nm_height_Leave(object sender, EventArgs e)
        {
            if (((System.Windows.Forms.Control)(sender)).Text == "")
            {
                ((System.Windows.Forms.Control)(sender)).Text = card_nm_height.Value.ToString();
            }
            else
            {
                card_btn_apply_Click(sender, e);
            }
        }

        /// <summary>
        /// Errors passed here go to the console only and are never shown to the user. A failure
        /// while writing is ignored.
        /// </summary>
        public void Message_Box_Log(string msg_str)
        {
            try
            {
                Console.WriteLine(msg_str);
            }
            catch (Exception)
            {
            }
        }
        public void Message_Box_Show(string msg_str)
        {
            System.Windows.Forms.MessageBox.Show(msg_str, "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
        /// <summary>
        /// Shows the number followed by two spaces and the text, e.g. 12 and "load" give "12
        /// load". With no text the message is "12  ".
        /// </summary>
        public void Message_Box_Show_TO_Track_Issue(int number, string info_str = "")
        {
            try
            {
                info_str = "  " + info_str;
                string msg_str = number.ToString();
                msg_str = msg_str + info_str;
                Message_Box_Show(msg_str);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Returns true only when the validation helper reports the named data set in use. An
        /// exception is logged and treated as not in use.
        /// </summary>
        public bool Check_Data_Set_In_Use(string file_name_is)
        {
            try
            {
                if (CHECK_VALIDATION_IN_PROJECT.CHECK_DATASET_ISIN_USE(this, file_name_is))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
           
            return false;
        }

        /// <summary>
        /// Finds an application's executable path through the Windows App Paths registry key, whose
        /// default (unnamed) value holds the full path. The current user's key is tried first and
        /// the machine-wide key only if that gave nothing. An empty string is returned when neither
        /// has an entry.
        /// </summary>
        public string GetComponentPath(OfficeComponent _component)
        {
            string retVal = string.Empty;

            try
            {
                string typeName = string.Empty;
                RegistryKey regKey;

                switch (_component)
                {
                    case OfficeComponent.Word:
                        typeName = "winword.exe";
                        break;
                    case OfficeComponent.Excel:
                        typeName = "excel.exe";
                        break;
                    case OfficeComponent.PowerPoint:
                        typeName = "powerpnt.exe";
                        break;
                    case OfficeComponent.Outlook:
                        typeName = "outlook.exe";
                        break;
                }
                regKey = Registry.CurrentUser;
                try
                {
                    regKey = regKey.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\" + typeName, false);
                    if (regKey != null)
                    {
                        // If the default value is missing, ToString throws; the catch logs it and
                        // leaves retVal empty, so the machine-wide key is tried next.
                        retVal = regKey.GetValue(string.Empty).ToString();
                    }
                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);

                }

                regKey = Registry.LocalMachine;
                if (string.IsNullOrEmpty(retVal))
                {
                    try
                    {
                        regKey = regKey.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\" + typeName, false);
                        if (regKey != null)
                        {
                            retVal = regKey.GetValue(string.Empty).ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);

                    }
                }
                if (regKey != null)
                {
                    regKey.Close();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
            return retVal;
        }
        /// <summary>
        /// Returns the major part of a file's version resource, e.g. 16 for version 16.0.1234. It
        /// returns 0 when the file does not exist or its version cannot be read.
        /// </summary>
        public int GetMajorVersion(string _path)
        {
            int Version = 0;
            if (File.Exists(_path))
            {
                try
                {
                    FileVersionInfo info = FileVersionInfo.GetVersionInfo(_path);
                    Version = info.FileMajorPart;

                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);

                }
            }
            return Version;
        }

        /// <summary>
        /// Runs the import wizard and sends the result to a handler by option: 0 opens the
        /// spreadsheet dialog, 1 imports a text file, 2 takes pasted data, 3 lists an image folder,
        /// and 4 rebuilds from the main form's Import_Path. Nothing happens if the wizard is
        /// cancelled.
        /// </summary>
        public void Import_wizard_to_create_List_fun(int file_name_insert)
        {
            try
            {
                Import_Wizard Import_Form = new Import_Wizard();
                Import_Form.file_name_Required = 1;
                if (Import_Form.ShowDialog() == DialogResult.OK)
                {
                    Import_Option = Import_Form.Import_Option;
                    // Option 4 does not take a path from the wizard; its path comes from
                    // mainobj.Import_Path further down.
                    if (Import_Option != 4)
                    {
                        Import_Path = Import_Form.Import_Path;
                    }
                    Import_File_Name = Import_Form.File_Name;

                    if (Import_Option == 0)
                    {
                        xlsx_mainform x1 = new xlsx_mainform(Import_Path);
                        x1.ExcelBatch_ProcessingMode = true;
                        x1.DATA_Sheet_Create_Mode = true;
                        if (x1.ShowDialog() == DialogResult.OK)
                        {
                            // When the caller asked to insert the file name and the spreadsheet
                            // dialog filled a file, the data-set screen is switched back to its
                            // first page. Invoke runs that switch on the form's UI thread.
                            if (file_name_insert == 1)
                            {
                                if (x1.import_option == "FILL_FILE")
                                {
                                    this.Invoke(new MethodInvoker(() =>
                                    {
                                        CreateDataSet.objMain.Show_Hide_Last_Screen(false);
                                        CreateDataSet.objMain.Show_Hide_First_Screen(true);
                                    }));
                                }
                            }
                        }
                        x1.Dispose();
                    }
                    else
                    {
                        // The list file lives in the data-set folder. The name is appended by
                        // plain concatenation, so the folder path must already end with a
                        // separator.
                        string file_path = mainobj.Data_Set_Folder_Path + Import_File_Name;
                        string file_name = Path.GetFileName(file_path);
                        bool replace_flag = false;
                        bool create_list_proceed = true;
                        // An existing file means this import replaces it, and the name is then not
                        // added to the list again.
                        if (File.Exists(file_path) == true)
                        {
                            replace_flag = true;
                        }

                        if (create_list_proceed)
                        {
                            if (Import_Option == 1) // text file
                            {
                                Create_List_Func_Import_Text_File(Import_Path, file_path, replace_flag, file_name, file_name_insert);
                            }
                            else if (Import_Option == 2) // paste
                            {
                                Create_List_Func_Paste_Manual_Data(Import_Path, file_path, replace_flag, file_name, file_name_insert);
                            }
                            else if (Import_Option == 3)// image folder.
                            {
                                Create_List_Func_Import_Image_Folder(Import_Path, file_path, replace_flag, file_name, file_name_insert);
                            }
                            else if (Import_Option == 4)
                            {
                                // For option 4 the target is the main form's import path, and its
                                // name without extension is used. An empty source path is passed
                                // so the handler skips writing and only refreshes the lists from
                                // the existing file.
                                file_path = mainobj.Import_Path;

                                file_name = System.IO.Path.GetFileNameWithoutExtension(file_path);
                                
                                Create_List_Func_Import_Image_Folder("", file_path, replace_flag, file_name, file_name_insert);
                            }
                        }
                    }

                }




            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Writes a list file with one image path per line, then refreshes the data-list combo.
        /// When import_file_path is empty, no file is written and only the refresh and name
        /// insertion run.
        /// </summary>
        public void Create_List_Func_Import_Image_Folder(string import_file_path, string file_path, bool replace_flag, string file_name, int file_name_insert)
        {
            try
            {
        
                if (import_file_path != "")
                {
                    string filter = mainobj.filter_img_frm_folder;

                    // The filter is lower-cased before the search, which covers only the top
                    // folder, not its subfolders.
                    filter = filter.ToLower();
                    string[] files = getFiles(import_file_path, filter, SearchOption.TopDirectoryOnly);
                    // If no files match, a message is shown and the method returns before any file
                    // is created, so an existing list is left as it was.
                    if (files.Length == 0)
                    {
                        mainobj.Message_Box_Show("The selected folder does not contains any image with supported extension(.BMP,.PNG,.JPG,.JPEG,.GIF,.TIF,.TIFF,.EMF,.WMF,.EXIF).");
                        return;
                    }


                    // File.Create overwrites an existing list file, so a replaced list keeps none
                    // of its old lines.
                    FileStream fs_temp = File.Create(file_path);
                    StreamWriter str_write = new StreamWriter(fs_temp);
                    string str = "";

                    foreach (string path in files)
                    {
                        if (path != "")
                        {
                            try
                            {
                                str = path;
                                str_write.WriteLine(str);
                            }
                            catch (Exception ex)
                            {
                                mainobj.Message_Box_Log(ex.Message);
                                // A path that fails to write is replaced by a blank line, so the
                                // later paths are still written.
                                str_write.WriteLine("\n");
                            }
                        }
                    }
                    // The writer is closed before the list is read back below, so all lines are
                    // flushed to the file by then.
                    str_write.Close();
                    str_write.Dispose();
                    fs_temp.Close();
                    fs_temp.Dispose();
                }

                mainobj.Fill_Combo_List_Reading_Data_List_File(1, file_name, 0);
                // A new name is added to the data-set screen only when that screen exists and does
                // not already list it, which prevents duplicate entries.
                if (!replace_flag)
                {
                    if (file_name_insert == 1)
                    {
                        if (CreateDataSet.objMain != null)
                        {
                            if (!CreateDataSet.objMain.Chk_file_name_in_list(file_name))
                            {
                                CreateDataSet.objMain.insert_data_set_name_in_list(file_name);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        
    }
}
