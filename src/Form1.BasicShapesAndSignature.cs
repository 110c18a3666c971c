/*
 * Drives the draw-tool and property panels of the card designer. Toolbar buttons create shape,
 * signature and background items, and panel events write edited values onto the selected item.
 * Almost every edit handler follows the same path: copy Selected_Control into the shared field c,
 * set one or more RHS_ values on Right_Side_Properties, then call UPDATE_VALUES(c, true) to apply
 * them. The draw-tool swatches, border style combo and width spinner are kept in step with each
 * other, and some handlers set those controls in code, which raises the other handlers. Logo
 * outline and reflection handlers also write straight to the Logo_Control held in mainobj.c and
 * repaint the card. Most handlers catch exceptions and pass the message to mainobj.Message_Box_Log
 * instead of letting them propagate.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Management;
using System.Data.OleDb;
using Project_ID_Card_Part1.Properties;


namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region Methods

        #region Draw_Methods

        /// <summary>
        /// Opens the shared color dialog for the selected control's border. The dialog is seeded
        /// with the current RHS_Border_Color and with mainobj._customColors. Any result other than
        /// Cancel counts as acceptance.
        /// </summary>
        private void button34_Click(object sender, System.EventArgs e)
        {
            try
            {
                // c is refreshed from Selected_Control on every call; nothing happens when no
                // control is selected.
                c = Selected_Control;
                if (c != null)
                {
                    mainobj.colorDialog1.Color = Right_Side_Properties.RHS_Border_Color;
                    mainobj.colorDialog1.CustomColors = mainobj._customColors;
                    if (mainobj.colorDialog1.ShowDialog() != DialogResult.Cancel)
                    {
                        Right_Side_Properties.RHS_Border_Color = mainobj.colorDialog1.Color;
                        // The custom colors are written back to mainobj, so colors the user
                        // defined appear again the next time the shared dialog opens.
                        mainobj._customColors = mainobj.colorDialog1.CustomColors;
                        this.text_line_color.BackColor = mainobj.colorDialog1.Color;
                        Right_Side_Properties.UPDATE_VALUES(c, true);
                    }
                }
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Sends the spinner value to the selected control as its border width. The decimal is cast
        /// to int, so a value such as 2.7 becomes 2.
        /// </summary>
        private void numericUpDown10_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null)
                {
                    Right_Side_Properties.RHS_Border_Width = (int)numericUpDown10.Value;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Like the other property handlers, this one refreshes c from Selected_Control,
        /// so the transparency goes to the currently selected control.
        /// </summary>
        private void numericUpDown22_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null)
                {
                    // The spinner's decimal is truncated to int before it is stored as
                    // RHS_Transprancy.
                    Right_Side_Properties.RHS_Transprancy = (int)numericUpDown22.Value;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Creates a 45x45 rectangle-style shape at (100,100) with the style string "sqr", a
        /// 1-pixel border and no fill pattern. FillColor1 and BackColor use alpha 1 out of 255, so
        /// the new shape is almost fully see-through even though both colors are set.
        /// </summary>
        private void DTool_tsbtn_rectangle_Click(object sender, System.EventArgs e)
        {
            TranspControl.TranspControl transp = new TranspControl.TranspControl();
            transp.Location = new Point(100, 100);
            transp.Size = new Size(45, 45);
            transp.style = "sqr";
            transp.Opacity = 100;
            // The name is built from the style by get_shape_name_and_Update_Shape_Counter, so the
            // style has to be assigned before this line.
            transp.Name = get_shape_name_and_Update_Shape_Counter(transp.style);
            transp.Border_Size_Ellips = 1;
            transp.Trans_Border = true;
            transp.Fillpaterrn = TranspControl.Fillstyle.None;
            transp.FillColor1 = Color.FromArgb(1, Color.Black);
            transp.BackColor = Color.FromArgb(1, Color.White);
            // Double-clicking the shape later opens its property dialog through
            // tr_MouseDoubleClick.
            transp.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);

            Control_Adder(transp, true, true);

            // _SqurCounter is incremented after the control is added. The ellipse, triangle and
            // star buttons do the same with their own counters.
            _SqurCounter++;
            // If a control is selected after Control_Adder, pb.SelectControl shows the selection
            // handles on it and receives the click's EventArgs.
            if (Selected_Control != null)
            {
                c = Selected_Control;
                pb.SelectControl(c, e);
            }
        }

        /// <summary>
        /// The single-click and double-click handlers both go to the same helper. Only the
        /// double-click one is wired in this file.
        /// </summary>
        private void tr_MouseClick(object sender, MouseEventArgs e)
        {
            Transprent_Control_mouseDoubleClick();
        }

        private void tr_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Transprent_Control_mouseDoubleClick();
        }

        /// <summary>
        /// Opens the Control_properties dialog for the selected shape unless the shape is locked,
        /// then rebuilds the right-side panel for it.
        /// </summary>
        private void Transprent_Control_mouseDoubleClick()
        {
            try
            {
                c = Selected_Control;
                // The cast expects a TranspControl. A selection of any other type makes the cast
                // throw, and the catch below logs the message.
                if (((TranspControl.TranspControl)c).LOCKED == false)
                {
                    Control_properties cp = new Control_properties(this);
                    if (cp.ShowDialog(this) == DialogResult.OK)
                    {
                        // On OK, RHS_Control is replaced by a new Label. From then on, RHS_Control
                        // no longer equals Selected_Control, so the rotation, transparency and
                        // corner handlers skip their updates until RHS_Control is set again.
                        // Selected_Control is then set back to the shape held in c.
                        Right_Side_Properties.RHS_Control = new Label();
                        Selected_Control = c;
                    }
                    // The dialog is disposed whether or not it returned OK, and the right-side
                    // panel is shown for c in both cases.
                    cp.Dispose();
                    cp = null;
                    Right_Side_Properties.Show_RightSide_Properties(this, c);
                }
                else
                {
                    // A locked shape only shows the lock message; no dialog opens.
                    SHOW_LOCK_MESSAGE_f();
                }
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Updates the border color of the selected item from the draw-tool swatch.
        /// </summary>
        private void Drawtools_btn_bordercolor_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                // GET_Color receives the swatch's current color, and its result becomes the new
                // swatch color. That color is then copied into RHS_Border_Color, so the swatch and
                // the border match after UPDATE_VALUES.
                Drawtools_txt_bordercolor.BackColor = Right_Side_Properties.GET_Color(Drawtools_txt_bordercolor.BackColor);
                Right_Side_Properties.RHS_Border_Color = Drawtools_txt_bordercolor.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Keeps the border style combo and the width spinner consistent. "None" means no border
        /// and a width of 0. Any other style means a border of at least width 1. Setting the
        /// spinner's Value here raises Drawtools_nm_borderwidth_ValueChanged when the value
        /// actually changes, so that handler also runs and calls UPDATE_VALUES before this one
        /// does.
        /// </summary>
        private void Drawtools_cb_borderstyle_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                // The "None" entry is matched by its text. Every other item is cast to DashStyle
                // further down.
                if (Drawtools_cb_borderstyle.SelectedItem.ToString() == "None")
                {
                    Right_Side_Properties.RHS_Have_Border = false;
                    Drawtools_nm_borderwidth.Value = 0m;
                }
                else
                {
                    Right_Side_Properties.RHS_Have_Border = true;
                    // Example: picking a dash style while the width is 0 sets the width to 1, so
                    // the chosen style is drawn instead of a zero-width border.
                    if (Drawtools_nm_borderwidth.Value == 0m)
                    {
                        Drawtools_nm_borderwidth.Value = 1m;
                    }
                    Right_Side_Properties.RHS_Border_Style = (DashStyle)Drawtools_cb_borderstyle.SelectedItem;
                }
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Mirror of the style handler. A width of 0 turns the border off and selects combo index
        /// 0. A non-zero width turns the border on and selects index 1 if the combo shows "None".
        /// Example: raising the width from 0 to 3 while "None" is shown selects index 1, which runs
        /// the style handler once; that handler leaves width 3 alone and applies the style. This
        /// handler then stores the style again, sets width 3 and updates the control.
        /// </summary>
        private void Drawtools_nm_borderwidth_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                if (Drawtools_nm_borderwidth.Value == 0m)
                {
                    Right_Side_Properties.RHS_Have_Border = false;
                    // Setting SelectedIndex raises the style combo's SelectedIndexChanged only
                    // when the index actually changes.
                    Drawtools_cb_borderstyle.SelectedIndex = 0;
                }
                else
                {
                    Right_Side_Properties.RHS_Have_Border = true;
                    if (Drawtools_cb_borderstyle.SelectedItem.ToString() == "None")
                    {
                        Drawtools_cb_borderstyle.SelectedIndex = 1;
                    }
                    Right_Side_Properties.RHS_Border_Style = (DashStyle)Drawtools_cb_borderstyle.SelectedItem;
                }
                // The width is stored in both branches, so a width of 0 is written as well as the
                // border being turned off.
                Right_Side_Properties.RHS_Border_Width = (int)Drawtools_nm_borderwidth.Value;
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Solid fill uses a single color, so the picked color is written to both BackColor1 and
        /// BackColor2.
        /// </summary>
        private void Drawtools_btn_fillcolor_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                Drawtools_txt_fillcolor.BackColor = Right_Side_Properties.GET_Color(Drawtools_txt_fillcolor.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = Drawtools_txt_fillcolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = Drawtools_txt_fillcolor.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// For a gradient start, the new start color goes to BackColor1 and the current end swatch
        /// goes to BackColor2, so both ends of the gradient are always sent together.
        /// </summary>
        private void Drawtools_btn_startcolor_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                Drawtools_txt_startcolor.BackColor = Right_Side_Properties.GET_Color(Drawtools_txt_startcolor.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = Drawtools_txt_startcolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = Drawtools_txt_Endcolor.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Same as the start button with the roles swapped: the end swatch goes to BackColor2, and
        /// the start swatch is sent again as BackColor1.
        /// </summary>
        private void Drawtools_btn_endcolor_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                Drawtools_txt_Endcolor.BackColor = Right_Side_Properties.GET_Color(Drawtools_txt_Endcolor.BackColor);
                Right_Side_Properties.RHS_Update_BackColor2 = Drawtools_txt_Endcolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor1 = Drawtools_txt_startcolor.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Changes the hatch pattern of the selected item from the fill-style combo.
        /// </summary>
        private void Drawtools_cb_fillstyle_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                // The item text is parsed as a HatchStyle name, ignoring case. Text that is not a
                // HatchStyle name makes Enum.Parse throw; the catch logs it, and RHS_HatchStyle
                // keeps its previous value.
                Right_Side_Properties.RHS_HatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), Drawtools_cb_fillstyle.SelectedItem.ToString(), true);
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// In hatch mode the pen swatch is the foreground color, stored as BackColor1. Only that
        /// color is sent; BackColor2 keeps its last value.
        /// </summary>
        private void Drawtools_btn_pencolor_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                Drawtools_txt_pencolor.BackColor = Right_Side_Properties.GET_Color(Drawtools_txt_pencolor.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = Drawtools_txt_pencolor.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Counterpart of the pen color: the hatch background is stored as BackColor2 on its own.
        /// </summary>
        private void Drawtools_btn_backcolor_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                Drawtools_txt_backcolor.BackColor = Right_Side_Properties.GET_Color(Drawtools_txt_backcolor.BackColor);
                Right_Side_Properties.RHS_Update_BackColor2 = Drawtools_txt_backcolor.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Rotation is applied only while RHS_Control is the selected control. A change made while
        /// RHS_Control refers to another object is ignored.
        /// </summary>
        private void Drawtools_nm_rotation_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                // Handles are hidden on every change that has a selection, even when the rotation
                // value is not applied.
                pb.HideHandles();
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    c = Selected_Control;
                    Right_Side_Properties.RHS_Rotate_Angle = (int)Drawtools_nm_rotation.Value;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Uses the same guard as rotation: transparency is applied only when RHS_Control and
        /// Selected_Control are the same object. Unlike the rotation handler, c is assigned before
        /// the check.
        /// </summary>
        private void Drawtools_nm_Transparency_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_Transprancy = (int)Drawtools_nm_Transparency.Value;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Sets the corner radius of the selected shape, with the same RHS_Control guard. The
        /// decimal value is truncated to int.
        /// </summary>
        private void Drawtools_nm_corner_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_Corner_Radius = (int)Drawtools_nm_corner.Value;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Only the five swatch text boxes are reset to white. No RHS_ value is written and no
        /// control is updated, so the selected item keeps its colors until one of the fill handlers
        /// runs.
        /// </summary>
        public void Reset_Draw_Tool_Colors()
        {
            Drawtools_txt_fillcolor.BackColor = Color.White;
            Drawtools_txt_startcolor.BackColor = Color.White;
            Drawtools_txt_Endcolor.BackColor = Color.White;
            Drawtools_txt_pencolor.BackColor = Color.White;
            Drawtools_txt_backcolor.BackColor = Color.White;
        }

        /// <summary>
        /// CheckedChanged fires both when a radio becomes checked and when it becomes unchecked.
        /// Each fill-mode handler acts only on the radio that becomes checked.
        /// </summary>
        private void Drawtools_rb_none_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                // With no fill, every color button and swatch, the hatch combo and the
                // transparency spinner are disabled, and FillStyle None is applied.
                if (Drawtools_rb_none.Checked == true)
                {
                    this.Drawtools_cb_fillstyle.Enabled = false;
                    this.Drawtools_btn_backcolor.Enabled = false;
                    this.Drawtools_btn_endcolor.Enabled = false;
                    this.Drawtools_btn_fillcolor.Enabled = false;
                    this.Drawtools_btn_pencolor.Enabled = false;
                    this.Drawtools_btn_startcolor.Enabled = false;
                    this.Drawtools_nm_Transparency.Enabled = false;
                    this.Drawtools_txt_fillcolor.Enabled = false;
                    this.Drawtools_txt_startcolor.Enabled = false;
                    this.Drawtools_txt_Endcolor.Enabled = false;
                    this.Drawtools_txt_pencolor.Enabled = false;
                    this.Drawtools_txt_backcolor.Enabled = false;
                    // Only the fill style is sent; the stored colors are left as they were.
                    Right_Side_Properties.RHS_DrawTool_FillStyle = TranspControl.Fillstyle.None;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        private void Drawtools_rb_fillcolor_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                // Solid fill enables only the fill color button, its swatch and transparency. It
                // then resends the fill swatch as both colors, so the item shows the color already
                // in the swatch.
                if (Drawtools_rb_fillcolor.Checked == true)
                {
                    this.Drawtools_cb_fillstyle.Enabled = false;
                    this.Drawtools_btn_backcolor.Enabled = false;
                    this.Drawtools_btn_endcolor.Enabled = false;
                    this.Drawtools_btn_pencolor.Enabled = false;
                    this.Drawtools_btn_startcolor.Enabled = false;
                    this.Drawtools_nm_Transparency.Enabled = true;
                    this.Drawtools_btn_fillcolor.Enabled = true;
                    this.Drawtools_txt_fillcolor.Enabled = true;
                    this.Drawtools_txt_startcolor.Enabled = false;
                    this.Drawtools_txt_Endcolor.Enabled = false;
                    this.Drawtools_txt_pencolor.Enabled = false;
                    this.Drawtools_txt_backcolor.Enabled = false;
                    Right_Side_Properties.RHS_DrawTool_FillStyle = TranspControl.Fillstyle.Solid;
                    Right_Side_Properties.RHS_Update_BackColor1 = Drawtools_txt_fillcolor.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = Drawtools_txt_fillcolor.BackColor;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        private void Drawtools_rb_fillgrad_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                // Gradient fill enables the start and end pickers plus transparency. It sends the
                // start swatch as BackColor1 and the end swatch as BackColor2.
                if (Drawtools_rb_fillgrad.Checked == true)
                {
                    this.Drawtools_cb_fillstyle.Enabled = false;
                    this.Drawtools_btn_backcolor.Enabled = false;
                    this.Drawtools_btn_fillcolor.Enabled = false;
                    this.Drawtools_btn_pencolor.Enabled = false;
                    this.Drawtools_btn_startcolor.Enabled = true;
                    this.Drawtools_btn_endcolor.Enabled = true;
                    this.Drawtools_nm_Transparency.Enabled = true;
                    this.Drawtools_txt_fillcolor.Enabled = false;
                    this.Drawtools_txt_startcolor.Enabled = true;
                    this.Drawtools_txt_Endcolor.Enabled = true;
                    this.Drawtools_txt_pencolor.Enabled = false;
                    this.Drawtools_txt_backcolor.Enabled = false;
                    Right_Side_Properties.RHS_DrawTool_FillStyle = TranspControl.Fillstyle.Gradient;
                    Right_Side_Properties.RHS_Update_BackColor1 = Drawtools_txt_startcolor.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = Drawtools_txt_Endcolor.BackColor;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        private void Drawtools_rb_fillstyle_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                // Hatch fill enables the hatch combo, the pen and back color pickers, and
                // transparency. It sends the pen swatch as BackColor1 and the back swatch as
                // BackColor2.
                if (Drawtools_rb_fillstyle.Checked == true)
                {
                    this.Drawtools_cb_fillstyle.Enabled = true;
                    this.Drawtools_btn_endcolor.Enabled = false;
                    this.Drawtools_btn_startcolor.Enabled = false;
                    this.Drawtools_btn_fillcolor.Enabled = false;
                    this.Drawtools_txt_fillcolor.Enabled = false;
                    this.Drawtools_txt_startcolor.Enabled = false;
                    this.Drawtools_txt_Endcolor.Enabled = false;
                    this.Drawtools_txt_pencolor.Enabled = true;
                    this.Drawtools_txt_backcolor.Enabled = true;
                    this.Drawtools_btn_backcolor.Enabled = true;
                    this.Drawtools_btn_pencolor.Enabled = true;
                    this.Drawtools_nm_Transparency.Enabled = true;
                    // If the combo has items but none is selected, index 0 is chosen so the parse
                    // below has an item. Setting SelectedIndex raises
                    // Drawtools_cb_fillstyle_SelectedIndexChanged, which applies that hatch before
                    // the fill style is switched here. With an empty list, SelectedItem stays null
                    // and the parse line throws, which the catch logs.
                    if (Drawtools_cb_fillstyle.Items.Count > 0 && Drawtools_cb_fillstyle.SelectedIndex == -1)
                    {
                        Drawtools_cb_fillstyle.SelectedIndex = 0;
                    }
                    // The fill style, both colors and the hatch pattern are all set before a
                    // single UPDATE_VALUES call.
                    Right_Side_Properties.RHS_DrawTool_FillStyle = TranspControl.Fillstyle.Hatsh_Style;
                    Right_Side_Properties.RHS_Update_BackColor1 = Drawtools_txt_pencolor.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = Drawtools_txt_backcolor.BackColor;
                    Right_Side_Properties.RHS_HatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), Drawtools_cb_fillstyle.SelectedItem.ToString(), true);
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Creates a transparent 80x45 shape at (100,100) with the style string "clc". It is wider
        /// than the 45x45 rectangle, triangle and star shapes.
        /// </summary>
        private void DTool_tsbtn_ovel_Click(object sender, System.EventArgs e)
        {
            try
            {
                TranspControl.TranspControl transp = new TranspControl.TranspControl();
                transp.FillColor1 = Color.Transparent;
                transp.BackColor = Color.Transparent;
                transp.style = "clc";
                transp.Opacity = 100;
                // The name is taken after the style is set, because the naming helper works from
                // the style.
                transp.Name = get_shape_name_and_Update_Shape_Counter(transp.style);
                transp.Location = new Point(100, 100);
                transp.Size = new Size(80, 45);
                transp.Trans_Border = true;
                transp.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);
                Control_Adder(transp, true, true);
                // _EllipsCounter is incremented only after Control_Adder returns without throwing.
                _EllipsCounter++;
                if (Selected_Control != null)
                {
                    c = Selected_Control;
                    pb.SelectControl(c, e);
                }
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Creates a transparent 45x45 shape with the style "triangle" and a 1-pixel border, placed
        /// at (100,100) like the other shapes.
        /// </summary>
        private void DTool_tsbtn_tringle_Click(object sender, System.EventArgs e)
        {
            try
            {
                TranspControl.TranspControl transp = new TranspControl.TranspControl();
                transp.Location = new Point(100, 100);
                transp.Size = new Size(45, 45);
                transp.FillColor1 = Color.Transparent;
                transp.BackColor = Color.Transparent;
                transp.Border_Size_Ellips = 1;
                transp.Trans_Border = true;
                transp.style = "triangle";
                transp.Name = get_shape_name_and_Update_Shape_Counter(transp.style);
                transp.Opacity = 100;
                transp.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);

                Control_Adder(transp, true, true);
                // _TriangleCounter is incremented after the control is added; an exception earlier
                // skips it.
                _TriangleCounter++;
                if (Selected_Control != null)
                {
                    c = Selected_Control;
                    pb.SelectControl(c, e);
                }
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Creates a star shape. The style and name are set first. No fill or back color is
        /// assigned, so those keep whatever a new TranspControl starts with.
        /// </summary>
        private void DTool_tsbtn_star_Click(object sender, System.EventArgs e)
        {
            try
            {
                TranspControl.TranspControl transp = new TranspControl.TranspControl();
                transp.style = "star";
                transp.Name = get_shape_name_and_Update_Shape_Counter(transp.style);
                transp.Location = new Point(100, 100);
                transp.Size = new Size(45, 45);
                transp.Opacity = 100;
                transp.Trans_Border = true;
                transp.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);
                Control_Adder(transp, true, true);

                // _StarCounter is incremented after the control is added, as in the other shape
                // buttons.
                _StarCounter++;
                if (Selected_Control != null)
                {
                    c = Selected_Control;
                    pb.SelectControl(c, e);
                }
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Lets the user pick a card background from BackGround_Library and applies it as an image
        /// background to the active card side.
        /// </summary>
        private void DTool_tsbtn_background_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Ustack(false, false) is called only when Get_Undo_Count returns 0. Once any undo
                // entry exists, this step is skipped.
                if (mainobj.Get_Undo_Count() == 0)
                {
                    mainobj.Ustack(false, false);
                }
                // The card properties tab is shown and filled, and the selection handles are
                // hidden, before the library dialog opens.
                Template_Tab_Click_N_Show();
                CardRHS_Properties_TabControl.Dock = DockStyle.Fill;
                pb.HideHandles();
                // The two branches differ only in which side's MyCard_Image_ImageLayout seeds the
                // layout combo: mainobj.canvas for side 1 and mainobj.side2 otherwise.
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    try
                    {
                        BackGround_Library objBackGround_Library = new BackGround_Library();
                        objBackGround_Library.ShowDialog(this);
                        // An empty or whitespace IMAGE_PATH means nothing was picked. The
                        // background settings are then left alone, but the dialog is still
                        // disposed.
                        if (objBackGround_Library.IMAGE_PATH.Trim().Length > 0)
                        {
                            // Reset_Backgroundsetting runs first; the image radio, path and layout
                            // are set on the panel after it.
                            Reset_Backgroundsetting();
                            card_rb_image.Checked = true;
                            card_txt_imgpath.Text = objBackGround_Library.IMAGE_PATH.Trim();
                            // Backslashes become forward slashes before loading. The loaded image
                            // goes through Image_Processor.SET_IMAGE_DIMENSION and is stored as
                            // RHS_Mycard_Image, while the path text is kept as RHS_MyCard_Style.
                            Image img = System.Drawing.Image.FromFile(card_txt_imgpath.Text.Replace('\\', '/'));
                            card_cb_lmglayout.SelectedItem = mainobj.canvas.MyCard_Image_ImageLayout;
                            Right_Side_Properties.RHS_MyCard_Style = card_txt_imgpath.Text;
                            Right_Side_Properties.RHS_Mycard_Image = Image_Processor.SET_IMAGE_DIMENSION(img);
                            // This update targets Activepanel, the card side, rather than the
                            // shared c.
                            Right_Side_Properties.UPDATE_VALUES(Activepanel, true);
                            // The path is copied into the color wheel's text box and its flag is
                            // set, then the card background flags are refreshed.
                            UC_colorwheel.UC_colorobj.textBox1.Text = card_txt_imgpath.Text;
                            UC_colorwheel.UC_colorobj.Function_not_loaded_from_button_click = true;
                            this.Change_card_bg_flag();
                            this.Card_Image_Selected_Or_Not();
                        }
                        objBackGround_Library.Dispose();
                        objBackGround_Library = null;
                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                }
                else
                {
                    try
                    {
                        BackGround_Library objBackGround_Library = new BackGround_Library();
                        objBackGround_Library.ShowDialog(this);
                        if (objBackGround_Library.IMAGE_PATH.Trim().Length > 0)
                        {
                            Reset_Backgroundsetting();
                            card_rb_image.Checked = true;
                            card_txt_imgpath.Text = objBackGround_Library.IMAGE_PATH.Trim();
                            Image img = System.Drawing.Image.FromFile(card_txt_imgpath.Text.Replace('\\', '/'));
                            card_cb_lmglayout.SelectedItem = mainobj.side2.MyCard_Image_ImageLayout;
                            Right_Side_Properties.RHS_MyCard_Style = card_txt_imgpath.Text;
                            Right_Side_Properties.RHS_Mycard_Image = Image_Processor.SET_IMAGE_DIMENSION(img);
                            Right_Side_Properties.UPDATE_VALUES(Activepanel, true);
                            UC_colorwheel.UC_colorobj.textBox1.Text = card_txt_imgpath.Text;
                            UC_colorwheel.UC_colorobj.Function_not_loaded_from_button_click = true;
                            this.Change_card_bg_flag();
                            this.Card_Image_Selected_Or_Not();
                        }
                        objBackGround_Library.Dispose();
                        objBackGround_Library = null;
                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                }
                // Runs after either branch, whether or not an image was picked, so the card back
                // tab ends up selected.
                CardRHS_Properties_TabControl.SelectedTab = tabPage_card_back;
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        /// <summary>
        /// Adds a signature item to the active side and shows a notice telling the user to
        /// double-click it to edit its properties.
        /// </summary>
        private void DTool_tsbtn_sign_Click(object sender, EventArgs e)
        {
            try
            {
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    // The right-side panel is first shown for the active side's card, canvas or
                    // side2, before the signature is created.
                    Right_Side_Properties.Show_RightSide_Properties(this, canvas);
                }
                else
                {
                    Right_Side_Properties.Show_RightSide_Properties(this, side2);
                }

                Signature_Control signatureControl = new Signature_Control();
                // The signature starts with the bundled signature resource as its image, is 100x50
                // and transparent, and uses single-image mode with SINGLE_IMAGE_ADD set to
                // "Default". The double-click handler accepts "Default" without looking for a file
                // on disk.
                signatureControl.GRAPHIC_SIGNATURE_IMAGE = Project_ID_Card_Part1.Properties.Resources.signature;
                signatureControl.Size = new Size(100, 50);
                signatureControl.BackColor = System.Drawing.Color.Transparent;
                signatureControl.Hav_SINGLE_IMAGE = true;
                signatureControl.SINGLE_IMAGE_ADD = "Default";
                signatureControl.MouseDoubleClick += new MouseEventHandler(Signature_Control_MouseDoubleClick);

                Control_Adder(signatureControl, true, true);

                // Whatever Control_Adder leaves in Selected_Control is what receives the selection
                // handles.
                c = Selected_Control;
                pb.SelectControl(c, e);

                // The other right-side panels are hidden. The notification panel then fills the
                // area and the View Properties button is shown.
                Hide_Panel_Other_Than_Notification_Panel();
                Notification_label.Text = "Please double-click on\nSignature to work on its properties.";
                Notification_Panel.Visible = true;
                button_View_Properties.Visible = true;
                Notification_Panel.Dock = DockStyle.Fill;
            }
            catch (Exception exception)
            {
                mainobj.Message_Box_Log(exception.Message);
            }
        }

        private void Signature_Control_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Signature_Control_mousedoubleclick_F();
        }
        /// <summary>
        /// Opens the Signature dialog for the selected signature unless it is locked. In
        /// single-image mode the stored address must be "Default" or an existing file. Example:
        /// "Default" passes, while a path whose file no longer exists shows "Image not found." and
        /// no dialog opens.
        /// </summary>
        private void Signature_Control_mousedoubleclick_F()
        {
            c = Selected_Control;
            if (((Signature_Control)c).LOCKED == false)
            {
                if (((Signature_Control)c).Hav_SINGLE_IMAGE)
                {
                    string add = ((Signature_Control)c).SINGLE_IMAGE_ADD;
                    if (File.Exists(add) == false && add != "Default")
                    {
                        Message_Box_Show("Image not found.");
                        return;
                    }
                }

                Signature signature = new Signature(this);
                // The result of ShowDialog is not checked; the dialog receives this form through
                // its constructor, and it is disposed once it closes.
                signature.ShowDialog(this);
                signature.Dispose();
                signature = null;
            }
            else
            {
                SHOW_LOCK_MESSAGE_f();
            }
        }

        /// <summary>
        /// Turns the logo outline on or off. The handler does nothing while RHS_Loading_Properties
        /// is set, so values written into the panel during loading are not applied back to the
        /// control.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Right_Side_Properties.RHS_Loading_Properties)
                {
                    c = Selected_Control;
                    if (c != null)
                    {
                        // The width combo and the outline color picker are enabled only while the
                        // outline box is checked.
                        comboBox_symbol_outline_wdt.Enabled = this.checkBox_symbol_outline.Checked;
                        themeColorPickerToolStripSplitButton_symbols_outline.Enabled = this.checkBox_symbol_outline.Checked;
                        if (this.checkBox_symbol_outline.Checked)
                        {
                            // When no width has been chosen, index 0 is selected so the width
                            // conversions that follow have an item. The outline color and width
                            // are then written both to the Logo_Control in mainobj.c and to
                            // RHS_Border_Color and RHS_Border_Width.
                            if (comboBox_symbol_outline_wdt.SelectedIndex == -1)
                            {
                                comboBox_symbol_outline_wdt.SelectedIndex = 0;
                            }
                            ((Logo_Control)(mainobj.c)).OUTLINE = true;
                            ((Logo_Control)(mainobj.c)).OUTLINE_COLOR = this.themeColorPickerToolStripSplitButton_symbols_outline.Color;
                            ((Logo_Control)(mainobj.c)).OUTLINE_WIDTH = Convert.ToInt32(this.comboBox_symbol_outline_wdt.SelectedItem);
                            Right_Side_Properties.RHS_Border_Color = themeColorPickerToolStripSplitButton_symbols_outline.Color;
                            Right_Side_Properties.RHS_Border_Width = Convert.ToInt32(this.comboBox_symbol_outline_wdt.SelectedItem);
                        }
                        else
                        {
                            // The outline cannot be removed while radioButton13 is checked. The
                            // box is checked again, which raises this handler once more and
                            // reapplies the outline through the checked branch. This outer call
                            // then returns without reaching UPDATE_VALUES itself.
                            if (radioButton13.Checked == true && checkBox_symbol_outline.Checked == false)
                            {
                                Message_Box_Show("Symbol outline option can not be unchecked if color Fill option is none.");
                                checkBox_symbol_outline.Checked = true;
                                return;
                            }
                            ((Logo_Control)(mainobj.c)).OUTLINE = false;
                        }
                        // RHS_Have_Border follows the checkbox. The control is then updated and
                        // the card repainted, in that order.
                        Right_Side_Properties.RHS_Have_Border = this.checkBox_symbol_outline.Checked;
                        Right_Side_Properties.UPDATE_VALUES(c, true);
                        mainobj.Repaint_card_canvas();
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void comboBox3_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Choosing an outline width for a logo forces the outline checkbox on. If the box was off,
        /// checking it raises its CheckedChanged event first. This handler then applies the color
        /// and width again and repaints before calling UPDATE_VALUES.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Right_Side_Properties.RHS_Loading_Properties)
                {
                    c = Selected_Control;
                    // The exact type comparison means only a Logo_Control itself passes; a type
                    // derived from it does not.
                    if (c != null && c.GetType() == typeof(Logo_Control))
                    {
                        if (checkBox_symbol_outline.Checked == false)
                        {
                            checkBox_symbol_outline.Checked = true;
                        }
                        if (checkBox_symbol_outline.Checked)
                        {
                            ((Logo_Control)(mainobj.c)).OUTLINE = true;
                            ((Logo_Control)(mainobj.c)).OUTLINE_COLOR = themeColorPickerToolStripSplitButton_symbols_outline.Color;
                            ((Logo_Control)(mainobj.c)).OUTLINE_WIDTH = Convert.ToInt32(comboBox_symbol_outline_wdt.SelectedItem);
                            Right_Side_Properties.RHS_Border_Color = themeColorPickerToolStripSplitButton_symbols_outline.Color;
                            Right_Side_Properties.RHS_Border_Width = Convert.ToInt32(this.comboBox_symbol_outline_wdt.SelectedItem);
                        }
                        else
                        {
                            ((Logo_Control)(mainobj.c)).OUTLINE = false;
                        }
                        mainobj.Repaint_card_canvas();
                        Right_Side_Properties.UPDATE_VALUES(c, true);
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Turns the logo's reflection (shadow) on or off and sends its offsets and transparency.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // While properties are loading, the offset and transparency spinners are only
                // enabled when the box is checked. They are not disabled when it is unchecked, and
                // nothing is written to the control.
                if (Right_Side_Properties.RHS_Loading_Properties)
                {
                    if (checkBox_symbol_reflaction.Checked)
                    {
                        numericUpDown1.Enabled = true;
                        numericUpDown2.Enabled = true;
                        numericUpDown3.Enabled = true;
                    }
                    return;
                }
                c = Selected_Control;
                if (c != null)
                {
                    // Only an exact Logo_Control is handled; other selected controls are ignored.
                    if (c.GetType() == typeof(Logo_Control))
                    {
                        // When checked, the spinners are enabled, and the X offset, Y offset and
                        // shadow transparency are copied both onto the Logo_Control in mainobj.c
                        // and into the RHS_LogoControl_ values. When unchecked, the spinners are
                        // disabled and only SHADOW is cleared, so the stored offsets are left
                        // unchanged.
                        if (checkBox_symbol_reflaction.Checked)
                        {
                            numericUpDown1.Enabled = true;
                            numericUpDown2.Enabled = true;
                            numericUpDown3.Enabled = true;
                            ((Logo_Control)(mainobj.c)).SHADOW = checkBox_symbol_reflaction.Checked;
                            ((Logo_Control)(mainobj.c)).XOFFSET = (int)numericUpDown1.Value;
                            ((Logo_Control)(mainobj.c)).YOFFSET = (int)numericUpDown2.Value;
                            ((Logo_Control)(mainobj.c)).SHADOW_TRANSPRANCY = (int)numericUpDown3.Value;
                            Right_Side_Properties.RHS_LogoControl_ShadowTransprncy = (int)numericUpDown3.Value;
                            Right_Side_Properties.RHS_LogoControl_Xoffset = (int)numericUpDown1.Value;
                            Right_Side_Properties.RHS_LogoControl_Yoffset = (int)numericUpDown2.Value;
                        }
                        else
                        {
                            numericUpDown1.Enabled = false;
                            numericUpDown2.Enabled = false;
                            numericUpDown3.Enabled = false;
                            ((Logo_Control)(mainobj.c)).SHADOW = checkBox_symbol_reflaction.Checked;
                        }
                        // The shadow flag is stored in both cases, then UPDATE_VALUES runs and the
                        // card is repainted.
                        Right_Side_Properties.RHS_LogoControl_Shadow = checkBox_symbol_reflaction.Checked;
                        Right_Side_Properties.UPDATE_VALUES(c, true);
                        mainobj.Repaint_card_canvas();
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        #endregion
    }
}
