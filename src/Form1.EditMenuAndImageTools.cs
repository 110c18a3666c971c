/*
 * Implements the card editor's Edit commands (undo, redo, cut, copy, paste, delete) and the ribbon
 * tools for the selected picture control. Each command acts on whichever of the two card panels,
 * canvas or side2, MyCard_Active_Side selects. Undo and redo pop a list of Class1 entries from a
 * per-side stack, dispose the non-Label children of that panel, and rebuild the controls from the
 * entries through Undo_Redo_Control_Creater. Cut, copy and paste use the
 * CtrlCloneTst.ControlFactory clipboard. The zoom percent at cut or copy time is kept in
 * Previous_Zoom_Value_For_Cut_Copy so that paste can rescale the control to the current zoom. Most
 * edits end with Insert_in_undo_redo(false) and Fill_Card_Data_List, so the undo history and the
 * card data list follow the change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Project_ID_Card_Part1.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region Ribbon Card Details functions

        /// <summary>
        /// Restores the active side's previous state: the popped entry list replaces every
        /// non-Label child of that side's panel. Redo is enabled at the start whether or not
        /// anything is popped. When the undo stack is empty, or becomes empty after this pop, the
        /// undo menu item and toolbar button are disabled and Save_Card_First_Stage is called.
        /// </summary>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All six Edit handlers in this file start with this check and return without touching
            // the card while process_shortcut_on_card is false.
            if (process_shortcut_on_card == false)
            {
                return;
            }
            // Handles and the red marker are hidden before any control is disposed below, so they
            // are not left drawn around a control that no longer exists.
            pb.HideHandles();
            pb.Red_Hide();
            redoToolStripMenuItem.Enabled = true;
            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
            {
                // Side_1 uses its own Ucontrol stack and Side_2 uses Ucontrol_side2, so the two
                // card faces keep separate undo histories.
                if (Ucontrol.Count > 0)
                {
                    // LastStack gets "U" before the Pop, so it sees the stack with the top entry
                    // still on it.
                    LastStack("U");

                    try
                    {
                        // L is one saved state of the panel. Each Class1 entry describes one
                        // control to recreate.
                        List<Class1> L = Ucontrol.Pop();
                        // Controls are first copied into Clear_Control_List, so the removal loop
                        // does not alter canvas.Controls while that collection is being
                        // enumerated.
                        Clear_Control_List = new List<Control>();
                        foreach (Control item in canvas.Controls)
                        {
                            // The type check is exact: a plain Label survives every undo, but a
                            // subclass of Label does not equal typeof(Label) and is removed like
                            // any other control.
                            if (item.GetType() != typeof(Label))
                            {
                                Clear_Control_List.Add(item);
                            }
                        }
                        foreach (Control item in Clear_Control_List)
                        {
                            canvas.Controls.Remove(item);
                            // Each removed control is disposed as well as detached, so from here
                            // on the panel's content comes only from the snapshot.
                            item.Dispose();
                        }
                        Clear_Control_List.Clear();
                        foreach (Class1 CItem in L)
                        {
                            // Controls are recreated one at a time, in the order their entries
                            // appear in L.
                            Undo_Redo_Control_Creater(CItem);
                        }
                        // This runs after the rebuild, so it works on the restored controls rather
                        // than the disposed ones.
                        Select_gp_exel_mode_last_sel_row();
                    }
                    catch (Exception ee)
                    {
                        // A failure in the Side_1 rebuild is logged only. The entry has already
                        // been popped, so it is not put back on the stack.
                        mainobj.Message_Box_Log(ee.Message);
                    }

                    // Popping the last entry leads to the same result as pressing undo with an
                    // empty stack: undo is disabled and Save_Card_First_Stage runs.
                    if (Ucontrol.Count == 0)
                    {
                        undoToolStripMenuItem.Enabled = false;
                        toolStrip_UNDO.Enabled = false;
                        Save_Card_First_Stage();
                    }
                }
                else
                {
                    undoToolStripMenuItem.Enabled = false;
                    toolStrip_UNDO.Enabled = false;
                    Save_Card_First_Stage();
                }

                // The panel is repainted and given focus whether or not anything was restored.
                canvas.Invalidate();
                GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(canvas);
            }
            // The Side_2 path mirrors Side_1, but with Ucontrol_side2 and the side2 panel.
            if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
            {
                if (Ucontrol_side2.Count > 0)
                {
                    LastStack("U");
                    List<Class1> L = Ucontrol_side2.Pop();
                    Clear_Control_List = new List<Control>();
                    foreach (Control item in side2.Controls)
                    {
                        if (item.GetType() != typeof(Label))
                        {
                            Clear_Control_List.Add(item);
                        }
                    }
                    foreach (Control item in Clear_Control_List)
                    {
                        side2.Controls.Remove(item);
                        item.Dispose();
                    }

                    Clear_Control_List.Clear();
                    foreach (Class1 CItem in L)
                    {
                        Undo_Redo_Control_Creater(CItem);
                    }
                    Select_gp_exel_mode_last_sel_row();
                    // The undo controls are disabled and the first-stage save runs here too once
                    // Ucontrol_side2 is empty.
                    if (Ucontrol_side2.Count == 0)
                    {
                        undoToolStripMenuItem.Enabled = false;
                        toolStrip_UNDO.Enabled = false;
                        Save_Card_First_Stage();
                    }
                }
                else
                {
                    undoToolStripMenuItem.Enabled = false;
                    toolStrip_UNDO.Enabled = false;
                    Save_Card_First_Stage();
                }
                side2.Invalidate();
                GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(side2);
            }
            // Whichever side was undone, the toolbar redo button is enabled, the control menu list
            // is rebuilt, mainobj.set_pos_gp_dyn_ctrl(false) runs, the card data list is refilled
            // and the card is fitted to the window.
            toolStrip_REDO.Enabled = true;
            Create_Control_Menu_List();
            mainobj.set_pos_gp_dyn_ctrl(false);
            Fill_Card_Data_List();
            mainobj.CALL_Card_FiT_To_Window();
            // The design panel is made visible again if it was hidden, so the restored card is on
            // screen.
            if (panel_card_design.Visible == false)
            {
                panel_card_design.Visible = true;
            }
        }
        /// <summary>
        /// Mirrors undo, using the Rcontrol and Rcontrol_side2 stacks and LastStack("R"): the
        /// popped entry list replaces the active side's non-Label controls. When the redo stack
        /// empties, only the redo controls are disabled; Save_Card_First_Stage is not called,
        /// unlike undo. Redo also runs On_MyPanle_MouseClick_Functions on Activepanel, which undo
        /// does not.
        /// </summary>
        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (process_shortcut_on_card == false)
            {
                return;
            }
            pb.HideHandles();
            pb.Red_Hide();
            // Undo is enabled at the start, whatever the redo stack holds.
            undoToolStripMenuItem.Enabled = true;

            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
            {
                if (Rcontrol.Count > 0)
                {
                    // As in undo, LastStack sees the redo stack before its top entry is popped.
                    LastStack("R");
                    List<Class1> L = Rcontrol.Pop();
                    // Controls are collected first and removed in a second loop, so
                    // canvas.Controls is not changed during its own enumeration. Only exact Label
                    // instances are kept.
                    Clear_Control_List = new List<Control>();
                    foreach (Control item in canvas.Controls)
                    {
                        if (item.GetType() != typeof(Label))
                        {
                            Clear_Control_List.Add(item);
                        }
                    }
                    foreach (Control item in Clear_Control_List)
                    {
                        canvas.Controls.Remove(item);
                        item.Dispose();
                    }
                    Clear_Control_List.Clear();
                    // The snapshot's controls are rebuilt through the same
                    // Undo_Redo_Control_Creater that undo uses, so both directions restore a state
                    // the same way.
                    foreach (Class1 CItem in L)
                    {
                        Undo_Redo_Control_Creater(CItem);
                    }
                    Select_gp_exel_mode_last_sel_row();
                    // Consuming the last redo entry disables only the redo controls.
                    if (Rcontrol.Count == 0)
                    {
                        redoToolStripMenuItem.Enabled = false;
                        toolStrip_REDO.Enabled = false;
                    }
                }
                else
                {
                    redoToolStripMenuItem.Enabled = false;
                    toolStrip_REDO.Enabled = false;
                }
                canvas.Invalidate();
                GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(canvas);
            }
            if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
            {
                // The Side_2 path uses Rcontrol_side2 and the side2 panel, with the same collect,
                // dispose and rebuild steps.
                if (Rcontrol_side2.Count > 0)
                {
                    LastStack("R");
                    List<Class1> L = Rcontrol_side2.Pop();
                    Clear_Control_List = new List<Control>();
                    foreach (Control item in side2.Controls)
                    {
                        if (item.GetType() != typeof(Label))
                        {
                            Clear_Control_List.Add(item);
                        }
                    }
                    foreach (Control item in Clear_Control_List)
                    {
                        side2.Controls.Remove(item);
                        item.Dispose();
                    }

                    Clear_Control_List.Clear();
                    foreach (Class1 CItem in L)
                    {
                        Undo_Redo_Control_Creater(CItem);
                    }
                    Select_gp_exel_mode_last_sel_row();
                    if (Rcontrol_side2.Count == 0)
                    {
                        redoToolStripMenuItem.Enabled = false;
                        toolStrip_REDO.Enabled = false;
                    }
                }
                else
                {
                    redoToolStripMenuItem.Enabled = false;
                    toolStrip_REDO.Enabled = false;
                }
                side2.Invalidate();
                GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(side2);
            }
            // The toolbar undo button is re-enabled here as well as the menu item enabled at the
            // top.
            toolStrip_UNDO.Enabled = true;
            Create_Control_Menu_List();
            // Only redo passes the current Activepanel to On_MyPanle_MouseClick_Functions after
            // the rebuild.
            On_MyPanle_MouseClick_Functions(Activepanel);
            mainobj.set_pos_gp_dyn_ctrl(false);
            Fill_Card_Data_List();
            mainobj.CALL_Card_FiT_To_Window();
            if (panel_card_design.Visible == false)
            {
                panel_card_design.Visible = true;
            }
        }
        /// <summary>
        /// Copies the selected control to the ControlFactory clipboard, disposes it, and makes the
        /// side's panel the selection. It acts only when the control's parent is named after the
        /// active side; a locked control gets the lock message and stays on the card.
        /// Insert_in_undo_redo and Fill_Card_Data_List run whenever something was selected,
        /// including when nothing was cut because of the lock or side checks.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (process_shortcut_on_card == false)
                {
                    return;
                }
                Control cl = null;
                if (Selected_Control != null)
                {
                    pb.HideHandles();
                    cl = Selected_Control;
                    // Paste is enabled as soon as there is a selection, before the lock and side
                    // checks, so it becomes enabled even when this cut copies nothing.
                    pastToolStripMenuItem.Enabled = true;
                    toolStrip_PASTE.Enabled = true;
                    // Items[2] of contextMenuStrip1 is enabled together with Paste. This depends
                    // on the item order of that menu.
                    contextMenuStrip1.Items[2].Enabled = true;
                    // The parent-name check ties the cut to the active face: a control whose
                    // parent is the other side's panel is left alone.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1 && cl.Parent.Name == "side1")
                    {
                        if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(cl))
                        {
                            Message_Box_Show(ctrl_is_lock_msg_str);
                        }
                        else
                        {
                            // The copy to the clipboard must come before Dispose, because Dispose
                            // releases the control being copied.
                            cl.Select();
                            CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(cl);
                            cl.Dispose();
                            // The panel becomes the selection and c is cleared, so later handlers
                            // do not act on the disposed control.
                            Selected_Control = canvas;
                            c = null;
                            // The zoom combo item is read as a whole percent: "150%" is trimmed to
                            // "150" and stored as 150. Paste later divides by this value.
                            Previous_Zoom_Value_For_Cut_Copy = Convert.ToInt32(Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim(new char[] { '%' }));
                            // The panel gets the card context menu back because it is now the
                            // selection.
                            canvas.ContextMenuStrip = contextMenuStrip1;
                            Create_Control_Menu_List();
                        }

                        canvas.Invalidate();
                    }
                    // The same cut for Side_2, which requires the control's parent to be named
                    // "side2".
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2 && cl.Parent.Name == "side2")
                    {
                        if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(cl))
                        {
                            Message_Box_Show(ctrl_is_lock_msg_str);
                        }
                        else
                        {
                            cl.Select();
                            CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(cl);
                            cl.Dispose();
                            Selected_Control = side2;
                            c = null;
                            Previous_Zoom_Value_For_Cut_Copy = Convert.ToInt32(Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim(new char[] { '%' }));
                            side2.ContextMenuStrip = contextMenuStrip1;
                            Create_Control_Menu_List();
                        }

                        side2.Invalidate();
                    }
                    // The undo snapshot is taken after the control is gone, so undo brings it
                    // back.
                    Insert_in_undo_redo(false);
                    Fill_Card_Data_List();
                }
            }
            catch (Exception ee)
            {
                mainobj.Message_Box_Log(ee.Message);
            }
        }
        /// <summary>
        /// Works like cut, but the control stays on the card. No undo snapshot is taken and the
        /// data list is not refilled, since the card itself does not change. Selections whose exact
        /// type is Mypanel are excluded.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (process_shortcut_on_card == false)
                {
                    return;
                }
                Control cl = null;
                if (Selected_Control != null && Selected_Control.GetType() != typeof(Mypanel))
                {
                    pb.HideHandles();
                    cl = Selected_Control;
                    pastToolStripMenuItem.Enabled = true;
                    toolStrip_PASTE.Enabled = true;
                    contextMenuStrip1.Items[2].Enabled = true;
                    // A control is copied only when it sits on the active side's panel and is not
                    // locked.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1 && cl.Parent.Name == "side1")
                    {
                        if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(cl))
                        {
                            Message_Box_Show(ctrl_is_lock_msg_str);
                        }
                        else
                        {
                            cl.Select();
                            CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(cl);
                            // Recording the zoom at copy time lets a later paste at a different
                            // zoom scale the copy back to the same on-card size.
                            Previous_Zoom_Value_For_Cut_Copy = Convert.ToInt32(Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim(new char[] { '%' }));
                        }
                    }
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2 && cl.Parent.Name == "side2")
                    {
                        if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(cl))
                        {
                            Message_Box_Show(ctrl_is_lock_msg_str);
                        }
                        else
                        {
                            cl.Select();
                            CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(cl);
                            Previous_Zoom_Value_For_Cut_Copy = Convert.ToInt32(Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim(new char[] { '%' }));
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                mainobj.Message_Box_Log(ee.Message);
            }
        }
        /// <summary>
        /// Takes a control from the clipboard and resets its per-instance state by exact type. It
        /// gives the control a tab index one above the highest on the active side and rescales it
        /// from the recorded zoom to the current zoom. Then it places the control on the active
        /// panel, wires pb's handles to it and records an undo snapshot.
        /// </summary>
        private void pastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (process_shortcut_on_card == false)
                {
                    return;
                }
                pb.HideHandles();
                // A null result from the clipboard ends the paste with no change to the card.
                Control cl = CtrlCloneTst.ControlFactory.GetCtrlFromClipBoard();
                if (cl != null)
                {
                    // The type checks are exact (GetType() ==), so a subclass of these types gets
                    // none of the resets. Each pasted copy is unlocked and gets its type's
                    // double-click handler attached here.
                    if (cl.GetType() == typeof(TranspControl.TranspControl))
                    {
                        ((TranspControl.TranspControl)(cl)).LOCKED = false;
                        cl.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);
                    }
                    // Text copies also lose their ID name and Excel binding, with the column index
                    // set to 0, so the pasted element is not tied to the source's data column.
                    if (cl.GetType() == typeof(OrientedTextLabel))
                    {
                        ((OrientedTextLabel)(cl)).LOCKED = false;
                        ((OrientedTextLabel)(cl)).MyControl_IDname = string.Empty;
                        ((OrientedTextLabel)(cl)).ExcelBinding = false;
                        ((OrientedTextLabel)(cl)).ExcelBinding_ColumnIndex = 0;
                        cl.MouseDoubleClick += new MouseEventHandler(lb_MouseDoubleClick);
                    }
                    // Image copies get the same resets as text copies: unlocked, no ID name, no
                    // Excel binding, column 0.
                    if (cl.GetType() == typeof(T_PicBox))
                    {
                        ((T_PicBox)(cl)).LOCKED = false;
                        ((T_PicBox)(cl)).MyControl_IDname = string.Empty;
                        ((T_PicBox)(cl)).ExcelBinding = false;
                        ((T_PicBox)(cl)).ExcelBinding_ColumnIndex = 0;
                        cl.MouseDoubleClick += new MouseEventHandler(Pbox_MouseDoubleClick);
                    }
                    if (cl.GetType() == typeof(Logo_Control))
                    {
                        ((Logo_Control)(cl)).LOCKED = false;
                        cl.MouseDoubleClick += new MouseEventHandler(LC_MouseDoubleClick);
                    }
                    if (cl.GetType() == typeof(LineControl))
                    {
                        ((LineControl)(cl)).LOCKED = false;
                        cl.MouseDoubleClick += new MouseEventHandler(line_MouseDoubleClick);
                    }

                    if (cl.GetType() == typeof(BarCode_PicBox))
                    {
                        ((BarCode_PicBox)(cl)).LOCKED = false;
                        cl.MouseDoubleClick += new MouseEventHandler(barcode_picturebox_MouseDoubleClick);
                    }
                    if (cl.GetType() == typeof(Signature_Control))
                    {
                        ((Signature_Control)(cl)).LOCKED = false;
                        cl.MouseDoubleClick += new MouseEventHandler(Signature_Control_MouseDoubleClick);
                    }
                    // The scan starts at 2, so the pasted control's TabIndex is at least 3 even on
                    // an empty side. For example, children with tab indexes 1, 4 and 7 give the
                    // copy 8.
                    int temp_max_tab = 2;
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        foreach (Control c in canvas.Controls)
                        {
                            if (temp_max_tab < c.TabIndex)
                            {
                                temp_max_tab = c.TabIndex;
                            }
                        }
                    }
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                    {
                        foreach (Control c in side2.Controls)
                        {
                            if (temp_max_tab < c.TabIndex)
                            {
                                temp_max_tab = c.TabIndex;
                            }
                        }
                    }
                    cl.TabIndex = temp_max_tab + 1;
                    {
                        float zoomvalue = 100f;
                        // The starting value of 100 is replaced straight away by the percent from
                        // the zoom combo.
                        zoomvalue = Convert.ToInt32(Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim(new char[] { '%' }));
                        // The size is scaled by current zoom divided by recorded zoom. A 200x100
                        // control copied at 100% and pasted at 150% becomes 300x150. The integer
                        // cast truncates, so a 3x3 control copied at 150% and pasted at 100%
                        // becomes 2x2.
                        cl.Size = new Size((int)(cl.Width * zoomvalue / Previous_Zoom_Value_For_Cut_Copy), (int)(cl.Height * zoomvalue / Previous_Zoom_Value_For_Cut_Copy));
                        {
                            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                            {
                                // return_control_new_point picks the location on the target panel
                                // before the control is added to it.
                                Point p = return_control_new_point(canvas, cl);
                                cl.Location = p;
                                canvas.Controls.Add(cl);
                            }
                            if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                            {
                                Point p = return_control_new_point(side2, cl);
                                cl.Location = p;
                                side2.Controls.Add(cl);
                            }
                            // BringToFront puts the copy above the existing controls, and
                            // WireControl attaches pb's handles to it.
                            cl.BringToFront();
                            pb.WireControl(cl);
                            cl.Focus();
                            mainobj.Repaint_card_canvas();
                            // The snapshot is taken before the 10-pixel nudge below, so the stored
                            // state holds the position from return_control_new_point.
                            Insert_in_undo_redo(false);
                            Create_Control_Menu_List();
                            // SetBounds shifts the copy 10 pixels right and 10 pixels down and
                            // keeps its size. For example, a copy placed at (40, 25) ends at (50,
                            // 35).
                            cl.SetBounds(cl.Bounds.X + 10, cl.Bounds.Y + 10, cl.Bounds.Width, cl.Bounds.Height);
                            Fill_Card_Data_List();
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                mainobj.Message_Box_Log(ee.Message);
            }
        }
        /// <summary>
        /// Removes the selected control unless it is locked or its exact type is Mypanel. In
        /// SingleLiveMode, GroupLiveMode and ExcelMode, text and image controls are hidden and
        /// unwired instead of disposed, and their visitor-mode checkbox is cleared; every other
        /// control is disposed. Afterwards the undo snapshot is taken and the active side's panel
        /// becomes the selection.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (process_shortcut_on_card == false)
                {
                    return;
                }
                pb.HideHandles();
                if (Selected_Control != null && Selected_Control.GetType() != typeof(Mypanel))
                {
                    if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(Selected_Control))
                    {
                        // A locked control is left in place and only the lock message is shown.
                        SHOW_LOCK_MESSAGE_f();
                    }
                    else
                    {
                        #region Visitor Image delete

                        if (MyCard_StartPage_Option == StartPage_Option.SingleLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                        {
                            // Only OrientedTextLabel and T_PicBox controls take part in the
                            // visitor-mode clean-up.
                            if (Selected_Control.GetType() == typeof(OrientedTextLabel) || Selected_Control.GetType() == typeof(T_PicBox))
                            {
                                string orgname = "";
                                if (Selected_Control.GetType() == typeof(OrientedTextLabel))
                                {
                                    OrientedTextLabel t1 = (OrientedTextLabel)(Selected_Control);
                                    orgname = t1.MyControl_IDname;
                                }
                                else
                                {
                                    T_PicBox t1 = (T_PicBox)(Selected_Control);
                                    orgname = t1.MyControl_IDname;
                                    // && binds tighter than ||, so this reads as (GroupLiveMode
                                    // and the name contains "Fup_Photo") or SingleLiveMode or
                                    // ExcelMode. The inner check then requires a non-empty name
                                    // containing "Fup_Photo" in every case.
                                    if (mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode && orgname.Contains("Fup_Photo") == true || MyCard_StartPage_Option == StartPage_Option.SingleLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                                    {
                                        if (orgname != "" && orgname.Contains("Fup_Photo") == true)
                                        {
                                            // For a Fup_Photo image, the front or back visitor
                                            // image of the active side is cleared by passing an
                                            // empty path and null.
                                            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                                            {
                                                Visitor_Mode_Front_Image("", null);
                                            }
                                            else if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                                            {
                                                Visitor_Mode_Back_Image("", null);
                                            }
                                        }
                                    }
                                }
                                // vstr_dyn_chk_created is true only while the matching checkbox is
                                // being unchecked here, and is set back to false right after.
                                vstr_dyn_chk_created = true;
                                CheckBox dyn_chk = Get_Check_Box_Of_Visitor_Mode(orgname);
                                dyn_chk.Checked = false;
                                vstr_dyn_chk_created = false;
                            }
                        }

                        #endregion

                        #region control delete and update in ucontrol stack

                        // The same three start modes decide, below, whether a text or image
                        // control is hidden or disposed.
                        if (MyCard_StartPage_Option == StartPage_Option.SingleLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                        {
                            if (Selected_Control.GetType() == typeof(OrientedTextLabel) || Selected_Control.GetType() == typeof(T_PicBox))
                            {
                                if (Selected_Control.GetType() == typeof(OrientedTextLabel))
                                {
                                    OrientedTextLabel t1 = (OrientedTextLabel)(Selected_Control);
                                    // The control is kept in its panel's Controls but marked
                                    // MyControl_visible = false, and pb stops treating it as a
                                    // wired control.
                                    t1.MyControl_visible = false;
                                }
                                else
                                {
                                    T_PicBox t1 = (T_PicBox)(Selected_Control);
                                    t1.MyControl_visible = false;
                                }
                                pb.HideHandles();
                                pb.Remove_WireControl(Selected_Control);
                            }
                            else
                            {
                                // Outside visitor-mode controls, and in every other start mode,
                                // the control is disposed outright.
                                Selected_Control.Dispose();
                            }
                        }
                        else
                        {
                            Selected_Control.Dispose();
                        }
                        // The selection and c are cleared before the snapshot, so neither refers
                        // to the removed control.
                        Selected_Control = null;
                        c = null;
                        // The snapshot is taken after removal, as after every other edit, so undo
                        // brings the element back and redo removes it again.
                        Insert_in_undo_redo(false);
                        #endregion

                        #region Side_1 selection after delete

                        // The active side's panel becomes both the selection and Activepanel, its
                        // properties are shown on the right, and the visitor-mode control list is
                        // refreshed.
                        if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                        {
                            canvas.ContextMenuStrip = contextMenuStrip1;
                            Create_Control_Menu_List();
                            Right_Side_Properties.Show_RightSide_Properties(this, canvas);
                            Selected_Control = canvas;
                            Activepanel = canvas;
                            canvas.Invalidate();
                            refresh_visitor_mode_control_list();
                        }

                        #endregion

                        #region Side_2 selection after delete

                        if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                        {
                            side2.ContextMenuStrip = contextMenuStrip1;
                            Create_Control_Menu_List();
                            Right_Side_Properties.Show_RightSide_Properties(this, side2);
                            Selected_Control = side2;
                            Activepanel = side2;
                            side2.Invalidate();
                            refresh_visitor_mode_control_list();
                        }

                        #endregion

                        // The card data list is refilled only when a control was actually removed.
                        Fill_Card_Data_List();
                    }
                }
                // Handles and the red marker are hidden at the end on every path that reaches
                // here, including the locked and no-selection paths.
                pb.HideHandles();
                pb.Red_Hide();
            }
            catch (Exception ee)
            {
                mainobj.Message_Box_Log(ee.Message);
            }
        }
        /// <summary>
        /// Reports whether C is one of the listed lockable types with LOCKED set; any other type
        /// gives false. Matching uses the string from GetType().ToString(), which is the
        /// namespace-qualified type name, so a case label must equal that full name exactly to
        /// match.
        /// </summary>
        private bool CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(Control C)
        {
            bool return_value = false;
            switch (C.GetType().ToString())
            {

                case "T_PicBox":
                    if (((T_PicBox)(C)).LOCKED == true)
                    {
                        return_value = true;
                    }
                    break;
                case "OrientedTextLabel":
                    if (((OrientedTextLabel)(C)).LOCKED == true)
                    {
                        return_value = true;
                    }
                    break;
                case "Logo_Control":
                    if (((Logo_Control)(C)).LOCKED == true)
                    {
                        return_value = true;
                    }
                    break;
                case "LineControl":
                    if (((LineControl)(C)).LOCKED == true)
                    {
                        return_value = true;
                    }
                    break;
                // The "LineControl23" case also reads LOCKED through a LineControl cast.
                case "LineControl23":
                    if (((LineControl)(C)).LOCKED == true)
                    {
                        return_value = true;
                    }
                    break;
                case "TranspControl.TranspControl":
                    if (((TranspControl.TranspControl)(C)).LOCKED == true)
                    {
                        return_value = true;
                    }
                    break;

                case "Signature_Control":
                    if (((Signature_Control)(C)).LOCKED == true)
                    {
                        return_value = true;
                    }
                    break;
                case "BarCode_PicBox":
                    if (((BarCode_PicBox)(C)).LOCKED == true)
                    {
                        return_value = true;
                    }
                    break;
            }
            return return_value;
        }
        /// <summary>
        /// Opens the Camera_pic dialog on pb with type "MP" for a selected T_PicBox. mainobj
        /// records an undo snapshot before the dialog opens, and this form records another after
        /// OK. On OK, Check_image_Column_Than_Create_For_Temp_Wiz gets both the image's current
        /// Image_Location and the one saved before the dialog, and the right-side properties are
        /// refreshed.
        /// </summary>
        public void ribbonButton_Img_crop_Click(object sender, EventArgs e)
        {
            // Any selection that is not exactly a T_PicBox shows the message and stops before any
            // snapshot is taken.
            if (Selected_Control == null || Selected_Control.GetType() != typeof(T_PicBox))
            {
                Message_Box_Show("Please select valid 'Image' control on Card.");
                return;
            }
            string pb_type = "";
            if (Selected_Control.GetType() == typeof(T_PicBox))
            {
                pb_type = "MP";
            }
            else
            {
                pb_type = "MP";
            }
            mainobj.Insert_in_undo_redo(false);
            // The path is read before the dialog, so the value from before the edit can be passed
            // on alongside the current Image_Location afterwards.
            string org_file_location = ((T_PicBox)(Selected_Control)).Image_Location;

            Project_ID_Card_Part1.Forms.Camera_pic c = new Camera_pic(pb, pb_type);
            if (c.ShowDialog() == DialogResult.OK)
            {
                T_PicBox t = (T_PicBox)Selected_Control;
                mainobj.Check_image_Column_Than_Create_For_Temp_Wiz(t, t.Image_Location, org_file_location);
                Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);
                Insert_in_undo_redo(false);
            }
        }
        /// <summary>
        /// Moves the selected image to x = 0 and keeps its y. It then rewires pb's handles to the
        /// new position, repaints and records a snapshot. With no selection, the GetType call
        /// throws, and the exception is caught and logged.
        /// </summary>
        private void tsb_img_align_left_Click(object sender, EventArgs e)
        {
            try
            {
                if ((Selected_Control.GetType() == typeof(T_PicBox)))
                {
                    Selected_Control.Location = new Point(0, Selected_Control.Location.Y);
                    pb.WireControl(Selected_Control);
                    pb.MoveHandles();
                    mainobj.Repaint_card_canvas();
                    Insert_in_undo_redo(false);
                }
            }
            catch (Exception ee)
            {
                mainobj.Message_Box_Log(ee.Message);
            }
        }
        /// <summary>
        /// Sets x to canvas.Width / 2 minus half the width of mainobj.c cast to T_PicBox, using
        /// integer division, and keeps y. For example, a canvas 340 wide and an image 101 wide give
        /// 170 - 50 = 120.
        /// </summary>
        private void tsb_img_align_center_Click(object sender, EventArgs e)
        {
            try
            {
                if ((Selected_Control.GetType() == typeof(T_PicBox)))
                {
                    Selected_Control.Location = new Point(canvas.Width / 2 - ((T_PicBox)(mainobj.c)).Size.Width / 2, Selected_Control.Location.Y);
                    pb.WireControl(Selected_Control);
                    pb.MoveHandles();
                    mainobj.Repaint_card_canvas();
                    Insert_in_undo_redo(false);
                }
            }
            catch (Exception ee)
            {
                mainobj.Message_Box_Log(ee.Message);
            }
        }
        /// <summary>
        /// Sets x to canvas.Width minus the width of mainobj.c cast to T_PicBox, so the image's
        /// right edge lies on the canvas's right edge. For example, 340 - 101 = 239. y is
        /// unchanged.
        /// </summary>
        private void tsb_img_align_right_Click(object sender, EventArgs e)
        {
            try
            {
                if ((Selected_Control.GetType() == typeof(T_PicBox)))
                {
                    Selected_Control.Location = new Point(canvas.Width - ((T_PicBox)(mainobj.c)).Size.Width, Selected_Control.Location.Y);
                    pb.WireControl(Selected_Control);
                    pb.MoveHandles();
                    mainobj.Repaint_card_canvas();
                    Insert_in_undo_redo(false);
                }
            }
            catch (Exception ee)
            {
                mainobj.Message_Box_Log(ee.Message);
            }
        }
        /// <summary>
        /// Loads a solid border in the picker's current color into the right-side property values,
        /// then applies them to the selected image through UPDATE_VALUES.
        /// chk_border_is_zero_change_to_one runs first. Only exact T_PicBox selections are changed,
        /// but c is set to the selection either way.
        /// </summary>
        private void tsmi_image_border_solid_Click(object sender, EventArgs e)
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
                    chk_border_is_zero_change_to_one();
                    Right_Side_Properties.RHS_Have_Border = true;
                    Right_Side_Properties.RHS_Border_Style = DashStyle.Solid;
                    Right_Side_Properties.RHS_Border_Color = themeColorPickerToolStripSplitButton3.Color;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception ee)
            {
                mainobj.Message_Box_Log(ee.Message);
            }
        }
        /// <summary>
        /// Same path as the solid-border handler, with DashStyle.Dash as the border style.
        /// </summary>
        private void tsmi_image_border_dash_Click(object sender, EventArgs e)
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
                    chk_border_is_zero_change_to_one();
                    Right_Side_Properties.RHS_Have_Border = true;
                    Right_Side_Properties.RHS_Border_Style = DashStyle.Dash;
                    Right_Side_Properties.RHS_Border_Color = themeColorPickerToolStripSplitButton3.Color;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception ee)
            {
                mainobj.Message_Box_Log(ee.Message);
            }
        }
        /// <summary>
        /// Same path as the solid-border handler, with DashStyle.Dot as the border style.
        /// </summary>
        private void tsmi_image_border_dot_Click(object sender, EventArgs e)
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
                    chk_border_is_zero_change_to_one();
                    Right_Side_Properties.RHS_Have_Border = true;
                    Right_Side_Properties.RHS_Border_Style = DashStyle.Dot;
                    Right_Side_Properties.RHS_Border_Color = themeColorPickerToolStripSplitButton3.Color;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception ee)
            {
                mainobj.Message_Box_Log(ee.Message);
            }
        }
        /// <summary>
        /// Same path as the solid-border handler, with DashStyle.DashDot as the border style.
        /// </summary>
        private void tsmi_image_border_dashdot_Click(object sender, EventArgs e)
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
                    chk_border_is_zero_change_to_one();
                    Right_Side_Properties.RHS_Have_Border = true;
                    Right_Side_Properties.RHS_Border_Style = DashStyle.DashDot;
                    Right_Side_Properties.RHS_Border_Color = themeColorPickerToolStripSplitButton3.Color;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception ee)
            {
                mainobj.Message_Box_Log(ee.Message);
            }
        }
        /// <summary>
        /// Same path as the solid-border handler, with DashStyle.DashDotDot as the border style.
        /// </summary>
        private void tsmi_image_border_dashdotdot_Click(object sender, EventArgs e)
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
                    chk_border_is_zero_change_to_one();
                    Right_Side_Properties.RHS_Have_Border = true;
                    Right_Side_Properties.RHS_Border_Style = DashStyle.DashDotDot;
                    Right_Side_Properties.RHS_Border_Color = themeColorPickerToolStripSplitButton3.Color;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception ee)
            {
                mainobj.Message_Box_Log(ee.Message);
            }
        }
        /// <summary>
        /// Applies the chosen border width to the selected image. Any width above 0 turns the
        /// border on, and starts it as solid when no border was set yet; 0 turns it off. The width
        /// and the picker color are written in both cases.
        /// </summary>
        private void imageediting_border_size_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns while RHS_Loading_Properties is set, so filling the combo from a
                // control's properties does not write those values back to the control.
                if (Right_Side_Properties.RHS_Loading_Properties == true)
                {
                    return;
                }
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                if (c.GetType() == typeof(T_PicBox))
                {
                    // For example, choosing 3 sets Border to true and RHS_Border_Width to 3, and
                    // an image with no border before gets a solid one. Choosing 0 sets Border to
                    // false and the width to 0.
                    int int_temp = Convert.ToInt32(imageediting_border_size.SelectedItem);
                    if (int_temp > 0)
                    {
                        if (Right_Side_Properties.RHS_Have_Border == false)
                        {
                            Right_Side_Properties.RHS_Have_Border = true;
                            Right_Side_Properties.RHS_Border_Style = DashStyle.Solid;
                        }
                        ((T_PicBox)(mainobj.c)).Border = true;
                        Right_Side_Properties.RHS_Have_Border = true;
                    }
                    else
                    {
                        ((T_PicBox)(mainobj.c)).Border = false;
                        Right_Side_Properties.RHS_Have_Border = false;
                    }
                    Right_Side_Properties.RHS_Border_Width = Convert.ToInt32(imageediting_border_size.SelectedItem);
                    Right_Side_Properties.RHS_Border_Color = themeColorPickerToolStripSplitButton3.Color;
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception ee)
            {
                mainobj.Message_Box_Log(ee.Message);
            }
        }
        /// <summary>
        /// Sets color_pic_for_control to 4 when the picker's dropdown part is clicked.
        /// </summary>
        private void themeColorPickerToolStripSplitButton3_Click(object sender, EventArgs e)
        {
            color_pic_for_control = 4;
        }
        /// <summary>
        /// The button part of the same split button sets the same value, so either click gives the
        /// same color_pic_for_control.
        /// </summary>
        private void themeColorPickerToolStripSplitButton3_ButtonClick(object sender, EventArgs e)
        {
            color_pic_for_control = 4;
        }
        /// <summary>
        /// A cut limited to T_PicBox selections. Like the Edit-menu cut, it copies the image to the
        /// clipboard, disposes it, makes the panel the selection and records the zoom. It does not
        /// check process_shortcut_on_card, and it does not touch the context menu item,
        /// Create_Control_Menu_List or Fill_Card_Data_List.
        /// </summary>
        private void ribbonButton_img_cut_Click(object sender, EventArgs e)
        {
            try
            {
                Control cl = null;
                if (Selected_Control != null && (Selected_Control.GetType() == typeof(T_PicBox)))
                {
                    pb.HideHandles();
                    cl = Selected_Control;
                    pastToolStripMenuItem.Enabled = true;
                    toolStrip_PASTE.Enabled = true;
                    // The image is cut only when its parent is named after the active side and it
                    // is not locked.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1 && cl.Parent.Name == "side1" && ((cl.GetType() == typeof(T_PicBox))))
                    {
                        if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(cl))
                        {
                            Message_Box_Show(ctrl_is_lock_msg_str);
                        }
                        else
                        {
                            cl.Select();
                            CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(cl);
                            cl.Dispose();
                            Selected_Control = canvas;
                            c = null;
                            Previous_Zoom_Value_For_Cut_Copy = Convert.ToInt32(Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim(new char[] { '%' }));
                        }
                        canvas.Invalidate();
                    }
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2 && cl.Parent.Name == "side2" && ((cl.GetType() == typeof(T_PicBox))))
                    {
                        if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(cl))
                        {
                            Message_Box_Show(ctrl_is_lock_msg_str);
                        }
                        else
                        {
                            cl.Select();
                            CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(cl);
                            cl.Dispose();
                            Selected_Control = side2;
                            c = null;
                            Previous_Zoom_Value_For_Cut_Copy = Convert.ToInt32(Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim(new char[] { '%' }));
                        }
                        side2.Invalidate();
                    }

                    // The snapshot is taken whenever an image was selected, including when the
                    // lock or side checks left it on the card.
                    Insert_in_undo_redo(false);
                }
            }
            catch (Exception ee)
            {
                mainobj.Message_Box_Log(ee.Message);
            }
        }

        #endregion

    }
}
