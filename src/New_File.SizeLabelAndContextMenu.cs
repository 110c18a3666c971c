/*
 * Builds the card-design form's size label, its right-click edit menu and the plain copies of both
 * card sides. Do_Normalize_My_Panels clones each side panel with its non-Label children into
 * private fields, which Do_Null_My_Normalize_Panels disposes again. The menu handlers act on
 * PB.Selected_Control and on the clipboard through ControlFactory. They share
 * Cut_or_Copy_have_Done, Active_SampleCard and MyCursor_point: the menu's Opening event and side
 * clicks set the active side, and MouseMove records the point where Paste places a control. Every
 * handler that has a try block reports exceptions through Form1.mainobj.Message_Box_Log instead of
 * letting them escape.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using TranspControl;
using System.Xml.Serialization;
using CtrlCloneTst;

namespace Project_ID_Card_Part1
{
    public partial class New_File : System.Windows.Forms.Form
    {
        /// <summary>
        /// Makes detached copies of side 1 and side 2 with the grid hidden, and publishes them as
        /// Normalize_panel_1 and Normalize_panel_2. Each copy's size and child geometry is
        /// multiplied by fromZoom / toZoom. With both at 100 the factor is 1, so a width of 340
        /// stays 340 * 100 / 100 = 340.
        /// </summary>
        public void Do_Normalize_My_Panels()
        {
            try
            {
                float fromZoom = 100;
                // Parsed from a string rather than written as a literal; the value is 100, the
                // same as fromZoom.
                float toZoom = float.Parse("100");

                if (MySample_Side_1 != null)
                {
                    // The clone is cast to Mypanel, so ControlFactory.CloneCtrl must return that
                    // type for a Mypanel source, or the cast throws and the catch below logs it.
                    _Normalize_panel_1 = (Mypanel)ControlFactory.CloneCtrl(MySample_Side_1);
                    _Normalize_panel_1.GRID = false;
                    _Normalize_panel_1.Visible = true;
                    _Normalize_panel_1.Curnt_ZoomValue_For_Mypanel = (int)fromZoom;
                    // Scales the clone's own size by the same ratio applied to the children below.
                    _Normalize_panel_1.Size = new System.Drawing.Size((int)(_Normalize_panel_1.Width * fromZoom / toZoom)
                                                                   , (int)(_Normalize_panel_1.Height * fromZoom / toZoom));
                    foreach (Control ctrl in MySample_Side_1.Controls)
                    {
                        // The check compares exact types, so only plain Label controls are
                        // skipped; types derived from Label are still copied.
                        if (ctrl.GetType() != typeof(System.Windows.Forms.Label))
                        {
                            Control tmpCtrl = ControlFactory.CloneCtrl(ctrl);
                            // Location and size come from the source control, not the clone, and
                            // are scaled separately so each child keeps its place relative to the
                            // panel.
                            tmpCtrl.Location = new System.Drawing.Point((int)(ctrl.Location.X * fromZoom / toZoom)
                                                                      , (int)(ctrl.Location.Y * fromZoom / toZoom));
                            tmpCtrl.Size = new System.Drawing.Size((int)(ctrl.Width * fromZoom / toZoom)
                                                                , (int)(ctrl.Height * fromZoom / toZoom));
                            _Normalize_panel_1.Controls.Add(tmpCtrl);
                        }
                    }
                    _Normalize_panel_1.Invalidate();
                }
                // Same steps as side 1. Either side may be null, in which case its private field
                // keeps whatever it held before.
                if (MySample_Side_2 != null)
                {
                    _Normalize_panel_2 = (Mypanel)ControlFactory.CloneCtrl(MySample_Side_2);
                    _Normalize_panel_2.GRID = false;
                    _Normalize_panel_2.Visible = true;
                    _Normalize_panel_2.Curnt_ZoomValue_For_Mypanel = (int)fromZoom;
                    _Normalize_panel_2.Size = new System.Drawing.Size((int)(_Normalize_panel_2.Width * fromZoom / toZoom)
                                                                   , (int)(_Normalize_panel_2.Height * fromZoom / toZoom));
                    foreach (Control ctrl in MySample_Side_2.Controls)
                    {
                        if (ctrl.GetType() != typeof(System.Windows.Forms.Label))
                        {
                            Control tmpCtrl = ControlFactory.CloneCtrl(ctrl);
                            tmpCtrl.Location = new System.Drawing.Point((int)(ctrl.Location.X * fromZoom / toZoom)
                                                                      , (int)(ctrl.Location.Y * fromZoom / toZoom));
                            tmpCtrl.Size = new System.Drawing.Size((int)(ctrl.Width * fromZoom / toZoom)
                                                                , (int)(ctrl.Height * fromZoom / toZoom));
                            _Normalize_panel_2.Controls.Add(tmpCtrl);
                        }
                    }
                    _Normalize_panel_2.Invalidate();
                }
                // The public fields are assigned only after both copies are complete, so a reader
                // never sees a half-built copy unless an exception skips this step.
                Normalize_panel_1 = _Normalize_panel_1;
                Normalize_panel_2 = _Normalize_panel_2;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log( ex.Message );
            }
        }
        /// <summary>
        /// Releases the copies made by Do_Normalize_My_Panels. Each field is nulled after Dispose,
        /// so a second call does nothing and the next normalize builds fresh panels. The public
        /// Normalize_panel fields are not touched here.
        /// </summary>
        public void Do_Null_My_Normalize_Panels()
        {
            try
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
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log( ex.Message );
            }
        }
        #region Most Important Function

        /// <summary>
        /// Writes a description of the chosen card size into label_sel_card. The description is
        /// built from the unit combo box, the preset list, the width and height spinners and the
        /// card category.
        /// </summary>
        public void set_card_size_on_label()
        {
            try
            {
                string card_prefix;
                string unit = "mm";
                card_prefix = "";
                // Index 0, 1 and 2 map to mm, cm and in; any other index, including -1 for no
                // selection, keeps the default "mm".
                if (this.pv_cb_sizein.SelectedIndex == 0)
                {
                    unit = "mm";
                }
                else if (this.pv_cb_sizein.SelectedIndex == 1)
                {
                    unit = "cm";
                } 
                else if (this.pv_cb_sizein.SelectedIndex == 2)
                {
                    unit = "in";
                } 

                // A custom preset always gives the prefix "Custom". Otherwise the selected list
                // item's text is used, and with nothing selected the prefix stays empty.
                if (MySampleSide_Preset == PRESET.CUSTOM)
                {
                    card_prefix = "Custom";
                }
                else
                {
                    if (listBox_std_size.SelectedItem != null)
                    {
                        card_prefix = listBox_std_size.SelectedItem.ToString();
                    }
                }

                decimal _Decimal_Width = this.numericUpDown_width.Value;
                decimal _Decimal_Height = this.numericUpDown_height.Value;

                string _Str_Width = "";
                string _Str_Height = "";

                // Both values are rounded to two decimal places before being turned into text, so
                // long fractions do not fill the label.
                _Str_Width = Convert.ToString(System.Math.Round(_Decimal_Width, 2));
                _Str_Height = Convert.ToString(System.Math.Round(_Decimal_Height, 2));

                string tmp;
                tmp = _Str_Width + " X " + _Str_Height;

                // The length test guards Substring(0, 2) below. Prefixes of two characters or
                // fewer, including the empty one, go to the else branch.
                if (card_prefix.Length > 2)
                {
                    // A standard size whose name starts with "CR" is shown by its name alone, for
                    // example "CR80", with no dimensions, whatever the category.
                    if (card_prefix.Substring(0, 2) == "CR")
                    {
                        tmp = card_prefix;
                    }
                    else
                    {
                        // For PVC cards a named preset is shown by name alone. "Custom" becomes
                        // "Custom ( W X H unit )", and a blank name shows just "W X H".
                        if (comboBox_category.SelectedItem != null && (CARD_CATEGORY)comboBox_category.SelectedItem == CARD_CATEGORY.PVC_Card)
                        {
                            card_prefix = card_prefix.Trim();
                            if (card_prefix.Length > 0 && card_prefix != "Custom")
                            {
                                tmp = card_prefix;
                            }
                            else
                            {
                                if (card_prefix == "Custom")
                                {
                                    tmp = _Str_Width + " X " + _Str_Height;
                                    tmp = card_prefix + " ( " + tmp + " " + unit + " )";
                                }
                                else
                                {
                                    tmp = _Str_Width + " X " + _Str_Height;
                                }
                            }
                        }
                        else
                        {
                            // For other categories the name is followed by the dimensions, for
                            // example a preset named "Badge" in cm gives "Badge ( W X H cm )".
                            tmp = card_prefix + " ( " + tmp + " " + unit + " )";
                        }
                    }
                }
                else
                {
                    // Same PVC rules as above, applied to short or empty prefixes. Here
                    // card_prefix cannot be "Custom", so a PVC card ends up with either its short
                    // name or "W X H".
                    if (comboBox_category.SelectedItem != null && (CARD_CATEGORY)comboBox_category.SelectedItem == CARD_CATEGORY.PVC_Card)
                    {
                        card_prefix = card_prefix.Trim();
                        if (card_prefix.Length > 0 && card_prefix != "Custom")
                        {
                            tmp = card_prefix;
                        }
                        else
                        {
                            if (card_prefix == "Custom")
                            {
                                tmp = _Str_Width + " X " + _Str_Height;
                                tmp = card_prefix + " ( " + tmp + " " + unit + " )";
                            }
                            else
                            {
                                tmp = _Str_Width + " X " + _Str_Height;
                            }
                        }
                    }
                    else
                    {
                        // With an empty prefix and a category other than PVC, the label begins
                        // with a space, as in " ( W X H mm )".
                        tmp = card_prefix + " ( " + tmp + " " + unit + " )";
                    }
            }
            label_sel_card.Text = tmp;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log( ex.Message );
            }
        }
        /// <summary>
        /// The preview panel width is recalculated before the preview is redrawn, so the redraw
        /// uses the new form size.
        /// </summary>
        private void New_File_SizeChanged(object sender, System.EventArgs e)
        {
            this.Set_Preview_Panel_Width();
            New_Card_Preview();
        }
        /// <summary>
        /// Exchanges the width and height spinner values. Both values are read before either is
        /// written, because the first assignment overwrites the width that the height needs.
        /// </summary>
        private void button_swap_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only_Unit_Change is true while the width is set and false again before the
                // height is set. Code that reads the flag during these changes sees it set for the
                // width change only.
                this.Only_Unit_Change = true;
                decimal tmp = numericUpDown_width.Value;
                decimal tmp2 = numericUpDown_height.Value;
                numericUpDown_width.Value = tmp2;
                this.Only_Unit_Change = false;
                numericUpDown_height.Value = tmp;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log( ex.Message );
            }
        }
        /// <summary>
        /// Returns the default location of a template field by copying the Location of the matching
        /// placeholder label. A panel wider than it is tall uses the horizontal labels; any other
        /// panel, a square one included, uses the _v labels. An unknown Prop_Name, or an exception,
        /// returns Point(0, 0).
        /// </summary>
        public Point Get_Default_Control_Acc_ID(string Prop_Name, Mypanel ActivePanel)
        {
            Point _Point = new Point();
            try
            {
                if (ActivePanel.Width > ActivePanel.Height)
                {
                    if (Prop_Name == "Fup_Name") _Point = Name_LB.Location;
                    if (Prop_Name == "Fup_Title") _Point = Position_LB.Location;
                    if (Prop_Name == "Fup_Company") _Point = CompanyName_LB.Location;
                    if (Prop_Name == "Fup_CompanySlogan") _Point = CompanySlogan_LB.Location;
                    if (Prop_Name == "Fup_Address") _Point = Address_LB.Location;
                    if (Prop_Name == "Fup_PhoneNO") _Point = Phone_LB.Location;
                    if (Prop_Name == "Fup_FaxNo") _Point = FaxNO_LB.Location;
                    if (Prop_Name == "Fup_EmailID") _Point = Email_LB.Location;
                    if (Prop_Name == "Fup_Website") _Point = Website_LB.Location;
                    if (Prop_Name == "Fup_UniqueNo") _Point = UniqueNo_LB.Location;
                }
                else
                {
                    if (Prop_Name == "Fup_Name") _Point = this.Name_LB_v.Location;
                    if (Prop_Name == "Fup_Title") _Point = this.Position_LB_v.Location;
                    if (Prop_Name == "Fup_Company") _Point = this.CompanyName_LB_v.Location;
                    if (Prop_Name == "Fup_CompanySlogan") _Point = this.CompanySlogan_LB_v.Location;
                    if (Prop_Name == "Fup_Address") _Point = this.Address_LB_v.Location;
                    if (Prop_Name == "Fup_PhoneNO") _Point = this.Phone_LB_v.Location;
                    if (Prop_Name == "Fup_FaxNo") _Point = this.FaxNO_LB_v.Location;
                    if (Prop_Name == "Fup_EmailID") _Point = this.Email_LB_v.Location;
                    if (Prop_Name == "Fup_Website") _Point = this.Website_LB_v.Location;
                    if (Prop_Name == "Fup_UniqueNo") _Point = this.UniqueNo_LB_v.Location;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log( ex.Message );
            }
            return _Point;
        }
        /// <summary>
        /// Moves the template text and picture controls on side 1 back to their default positions;
        /// side 2 is not visited.
        /// </summary>
        private void button_reset_Click(object sender, System.EventArgs e)
        {
            try
            {
                foreach (Control control in MySample_Side_1.Controls)
                {
                    // This unbraced if governs only the OrientedTextLabel test that follows it.
                    // The T_PicBox test below runs for every child.
                    if (control.GetType() != typeof(System.Windows.Forms.Label))
                    if (control.GetType() == typeof(OrientedTextLabel))
                    {
                        OrientedTextLabel temp = (OrientedTextLabel)control;
                        // The default position is chosen by the control's MyControl_IDname and by
                        // side 1's orientation.
                        temp.Location = this.Get_Default_Control_Acc_ID(temp.MyControl_IDname, MySample_Side_1);
                    }
                    if (control.GetType() == typeof(T_PicBox))
                    {
                        T_PicBox temp = (T_PicBox)control;
                        temp.Location = this.Get_Default_Control_Acc_ID(temp.MyControl_IDname, MySample_Side_1);
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log( ex.Message );
            }
        }
        private void textBox_card_name_TextChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Enables menu items to match the state when the menu opens. With a selection, every item
        /// is enabled, except that a locked selection allows only Copy. With no selection but an
        /// earlier cut or copy, the items listed here are disabled so that only Paste stays usable.
        /// Otherwise the menu is not shown.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (this.PB.Selected_Control != null)
                {
                    this.contextMenuStrip1.Enabled = true;
                    if (this.PB.SelectLockControl == false)
                    {
                        this.cutToolStripMenuItem.Enabled = true;
                        this.copyToolStripMenuItem.Enabled = true;
                        this.deleteToolStripMenuItem.Enabled = true;
                        this.bringToFrontToolStripMenuItem.Enabled = true;
                        this.sendToBackToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        this.cutToolStripMenuItem.Enabled = false;
                        this.copyToolStripMenuItem.Enabled = true;
                        this.deleteToolStripMenuItem.Enabled = false;
                        this.bringToFrontToolStripMenuItem.Enabled = false;
                        this.sendToBackToolStripMenuItem.Enabled = false;
                    }
                }
                else if (this.Cut_or_Copy_have_Done == true)
                {
                    this.contextMenuStrip1.Enabled = true;
                    this.cutToolStripMenuItem.Enabled = false;
                    this.copyToolStripMenuItem.Enabled = false;
                    this.deleteToolStripMenuItem.Enabled = false;
                    this.bringToFrontToolStripMenuItem.Enabled = false;
                    this.sendToBackToolStripMenuItem.Enabled = false;
                }
                else
                {
                    contextMenuStrip1.Enabled = false;
                    // Cancelling stops the menu from appearing at all, not just greying it out.
                    e.Cancel = true;
                }
                // Runs even when the menu was cancelled. Any source other than side 1, including a
                // null source, counts as side 2, and Paste reads this value.
                if (contextMenuStrip1.SourceControl == this.MySample_Side_1)
                {
                    this.Active_SampleCard = 1;
                }
                else
                {
                    this.Active_SampleCard = 2;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log( ex.Message );
            }
        }
        /// <summary>
        /// Raises the selected control to the top of its parent's z-order and gives it a TabIndex
        /// one above the highest among its siblings.
        /// </summary>
        private void bringToFrontToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null)
                {
                    // Plain Label controls are never reordered, cut, copied or deleted by these
                    // handlers.
                    if (PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label))
                    {
                        // The selection handles are hidden before the control moves, so they are
                        // not left drawn at the old z-position.
                        PB.HideHandles();
                        // Starts from 1, so the result is at least 2. Siblings with TabIndex 0, 3
                        // and 5 give max 5 and a new TabIndex of 6. The selected control's own
                        // TabIndex takes part in the maximum.
                        int ind = 1;
                        foreach (Control C in PB.Selected_Control.Parent.Controls)
                        {
                            if (ind < C.TabIndex) ind = C.TabIndex;
                        }
                        PB.Selected_Control.BringToFront();
                        PB.Selected_Control.TabIndex = ind + 1;
                        PB.Selected_Control.Parent.Invalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log( ex.Message );
            }
        }
        /// <summary>
        /// Sends the selected control to the bottom of the z-order after moving every non-Label
        /// sibling's TabIndex up by one, the selected one included.
        /// </summary>
        private void sendToBackToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null)
                {
                    if (PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label))
                    {
                        PB.HideHandles();
                        int ind = 0;
                        foreach (Control C in PB.Selected_Control.Parent.Controls)
                        {
                            if (C.GetType() != typeof(System.Windows.Forms.Label))
                            C.TabIndex = C.TabIndex + 1;
                            // ind starts at 0 and a TabIndex is never negative, so ind stays 0 and
                            // the selected control takes TabIndex 0 below the shifted siblings.
                            if (ind > C.TabIndex) ind = C.TabIndex;
                        }
                        PB.Selected_Control.SendToBack();
                        PB.Selected_Control.TabIndex = ind;
                        PB.Selected_Control.Parent.Invalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log( ex.Message );
            }
        }
        /// <summary>
        /// Removes the selected control from the card and clears the selection.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null)
                {
                    if (PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label))
                    {
                        PB.HideHandles();
                        // The parent is captured before Dispose, because disposing a control
                        // detaches it from its parent. The parent is then repainted to clear the
                        // area the control covered.
                        Control MyPanel = PB.Selected_Control.Parent;
                        PB.Selected_Control.Dispose();
                        PB.Selected_Control = null;
                        if (MyPanel != null)
                        {
                            MyPanel.Invalidate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log( ex.Message );
            }
        }
        /// <summary>
        /// Puts the selected control on the clipboard and then destroys it, so the copy is taken
        /// while the control is still intact.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null)
                {
                    if (PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label))
                    {
                        PB.HideHandles();
                        ControlFactory.CopyCtrl2ClipBoard(PB.Selected_Control);
                        PB.Selected_Control.Dispose();
                        PB.Selected_Control = null;
                        // Marks that clipboard content exists, which keeps the context menu
                        // available later even with nothing selected.
                        this.Cut_or_Copy_have_Done = true;
                        this.pasteToolStripMenuItem.Enabled = true;
                        // Both sides are repainted only when both exist; if either is null,
                        // neither is invalidated.
                        if (MySample_Side_1 != null && MySample_Side_2 != null)
                        {
                            MySample_Side_1.Invalidate();
                            MySample_Side_2.Invalidate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log( ex.Message );
            }
        }
        /// <summary>
        /// Copies the selected control to the clipboard and leaves it on the card. The handles and
        /// the red marker are hidden, and Paste is enabled.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null)
                {
                    if (PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label))
                    {
                        ControlFactory.CopyCtrl2ClipBoard(PB.Selected_Control);
                        PB.HideHandles();
                        PB.Red_Hide();
                        this.Cut_or_Copy_have_Done = true;
                        this.pasteToolStripMenuItem.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log( ex.Message );
            }
        }
        /// <summary>
        /// Clears LOCKED on a control whose exact type is one of the lockable control classes, so a
        /// pasted copy can be moved and edited. Other types, and null, are returned as they are.
        /// The same instance is returned, not a new one.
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
        }
        /// <summary>
        /// Takes a control from the clipboard and adds it to the active side at the last mouse
        /// position, above its siblings in both z-order and TabIndex.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Starting at 2 makes the lowest possible new TabIndex 3. An empty side gives 3,
                // and siblings up to 7 give 8.
                int ind = 2;
                Control MyCtrl = ControlFactory.GetCtrlFromClipBoard();
                if (MyCtrl != null)
                {
                    PB.HideHandles();
                    PB.Red_Hide();
                    // The lock is removed before the control is wired, so the copy can be moved
                    // even if the copied control was locked.
                    MyCtrl = Remove_Lock_If_Its_Enable(MyCtrl);
                    // The template field name and the Excel binding are cleared, so the copy is
                    // not taken for the original field and is not filled from a spreadsheet
                    // column.
                    if (MyCtrl.GetType() == typeof(OrientedTextLabel))
                    {
                        ((OrientedTextLabel)MyCtrl).MyControl_IDname = string.Empty;
                        ((OrientedTextLabel)MyCtrl).ExcelBinding = false;
                        ((OrientedTextLabel)MyCtrl).ExcelBinding_ColumnIndex = 0;
                    }
                    if (MyCtrl.GetType() == typeof(T_PicBox))
                    {
                        ((T_PicBox)MyCtrl).MyControl_IDname = string.Empty;
                        ((T_PicBox)MyCtrl).ExcelBinding = false;
                        ((T_PicBox)MyCtrl).ExcelBinding_ColumnIndex = 0;
                    }
                    // Wiring hooks the control into PB's selection and drag handling before it is
                    // placed on a side.
                    PB.WireControl(MyCtrl);
                    if (this.Active_SampleCard == 1)
                    {
                        foreach (Control C in MySample_Side_1.Controls)
                        {
                            if (ind < C.TabIndex)
                                ind = C.TabIndex;
                        }
                        // MyCursor_point is recorded by the MouseMove handler in the coordinates
                        // of the panel under the mouse, so it suits the panel the control is added
                        // to.
                        MyCtrl.Location = this.MyCursor_point;
                        MyCtrl.TabIndex = ind + 1;
                        MySample_Side_1.Controls.Add(MyCtrl);
                        MyCtrl.BringToFront();
                    }
                    // If Active_SampleCard is neither 1 nor 2, the control is not added anywhere
                    // and keeps a null parent, so the repaint below is skipped.
                    if (this.Active_SampleCard == 2)
                    {
                        foreach (Control C in MySample_Side_2.Controls)
                        {
                            if (ind < C.TabIndex)
                                ind = C.TabIndex;
                        }
                        MyCtrl.Location = this.MyCursor_point;
                        MyCtrl.TabIndex = ind + 1;
                        MySample_Side_2.Controls.Add(MyCtrl);
                        MyCtrl.BringToFront();
                    }
                    if (MyCtrl.Parent != null)
                    {
                        MyCtrl.Parent.Invalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log( ex.Message );
            }
        }
        /// <summary>
        /// Records the mouse position over a side panel for Paste to use. A sender that is not a
        /// Mypanel makes the cast throw, and the catch logs it.
        /// </summary>
        private void MySample_Side_1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                Mypanel cl = (Mypanel)sender;
                this.MyCursor_point = e.Location;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log( ex.Message );
            }
        }
        /// <summary>
        /// Clicking an empty part of a side clears the selection and makes that side active, going
        /// by the panel's Name. A name other than "side1" or "side2" leaves the active side
        /// unchanged. The preview is redrawn afterwards.
        /// </summary>
        private void MySample_Side_1_Click(object sender, System.EventArgs e)
        {
            try
            {
                Mypanel tmp = (Mypanel)sender;
                PB.HideHandles();
                PB.Selected_Control = null;
                if (tmp.Name == "side1")
                {
                    this.Active_SampleCard = 1;
                }
                else if (tmp.Name == "side2")
                {
                    this.Active_SampleCard = 2;
                }
                this.New_Card_Preview();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log( ex.Message );
            }
        }
        private void New_File_LocationChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Acts only when the ellipse shape becomes checked; unchecking does nothing here. The
        /// corner-radius controls are disabled because an ellipse has no corners.
        /// </summary>
        private void radioButton_Ellipse_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButton_Ellipse.Checked)
            {
                REfresh_Card_Shape();
                this.label_corner_rad.Enabled = false;
                numericUpDown_Card_Crnr_Radius.Enabled = false;
                Set_Sel_Prop_On_Label();
            }
        }
        #endregion
        #region Close Form
        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
    }
}
