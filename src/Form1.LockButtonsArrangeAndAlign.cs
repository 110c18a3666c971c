/*
 * Partial Form1 code that drives the card editor's command state and layout actions: it switches
 * the edit menus and toolbars between the locked and unlocked states of the selected control and
 * routes drawing-menu clicks to the toolbar handlers. It also reorders and aligns the selected
 * control on the active card side, opens the property editor for that control, and resets the
 * whole form to a blank startup state. Most methods share Selected_Control, MyCard_Active_Side,
 * the side panels canvas and side2, and the handle object pb. Layout actions follow one order:
 * hide pb's handles, change the control, record an undo step with Insert_in_undo_redo, repaint,
 * then move and show the handles again. Every public and event method catches exceptions and
 * passes only their message to mainobj.Message_Box_Log.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using BarcodeLib;
using TranspControl;
using System.Linq;
using System.Web;
using System.Runtime.InteropServices.ComTypes;
using System.Windows;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
            /// <summary>
            /// Puts the menus and toolbars into the locked-control state: commands that would
            /// change the control are turned off, while copy and the unlock commands stay on.
            /// Mirror buttons and sub-items copy their state from a primary item, so each pair
            /// always agrees.
            /// </summary>
            public void Disable_Standard_buttn_During_Lock()
            {
                try
                {
                    cutToolStripMenuItem1.Enabled = false;
                    // Copy stays enabled here, so a locked control can still be copied even though
                    // cut, paste and delete are off.
                    copyToolStripMenuItem1.Enabled = true;
                    pastToolStripMenuItem1.Enabled = false;
                    deleteToolStripMenuItem1.Enabled = false;
                    bringToFrontToolStripMenuItem1.Enabled = false;
                    sentToBackToolStripMenuItem1.Enabled = false;
                    lockObjectToolStripMenuItem.Enabled = false;
                    unloalObjectToolStripMenuItem.Enabled = true;
                    propertiesToolStripMenuItem.Enabled = false;
                    cutToolStripMenuItem.Enabled = false;
                    bringToFrontToolStripMenuItem2.Enabled = false;
                    sentToBackToolStripMenuItem2.Enabled = false;
                    lockToolStripMenuItem.Enabled = false;
                    unlockToolStripMenuItem.Enabled = true;
                    deleteToolStripMenuItem.Enabled = false;
                    alignmentToolStripMenuItem.Enabled = false;
                    toolStrip_CUT.Enabled = false;
                    toolStrip_DELETE.Enabled = false;
                    toolStrip_B_FRONT.Enabled = false;
                    toolStrip_SND_BACK.Enabled = false;
                    toolStrip_LOCK.Enabled = false;
                    toolStrip_UNLOCK.Enabled = true;
                    // These mirror assignments read the primary items set just above; they must
                    // come after those assignments, or they would copy the previous state.
                    toolStripButton_to_Frnt.Enabled = toolStrip_B_FRONT.Enabled;
                    toolStripButton_to_Back.Enabled = toolStrip_SND_BACK.Enabled;
                    // The properties button follows the bring-to-front item, so it is disabled
                    // whenever that item is.
                    toolStripButton_show_prop.Enabled = toolStrip_B_FRONT.Enabled;
                    toolStripButton_Lock.Enabled = toolStrip_LOCK.Enabled;
                    toolStripButton_Unclock.Enabled = toolStrip_UNLOCK.Enabled;
                    // Both print toggles are off while locked, so neither allow-print nor
                    // block-print can be chosen for a locked control.
                    toolStrip_PRINT_CTRL.Enabled = false;
                    toolStrip_PRINT_BLOCK.Enabled = false;
                    toolStripMenuItem_Allow_Print.Enabled = toolStrip_PRINT_CTRL.Enabled;
                    toolStripMenuItem_Dont_Print.Enabled = toolStrip_PRINT_BLOCK.Enabled;
                    // The alignment drop-down is disabled first, and each alignment entry below
                    // copies its state, so all seven entries end up disabled.
                    toolStripDropDown_ALIGNMENT.Enabled = false;
                    toolStripMenuItem_A_Left.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                    toolStripMenuItem_A_Rite.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                    toolStripMenuItem_A_Top.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                    toolStripMenuItem_A_Bottom.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                    toolStripMenuItem_A_H_Center.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                    toolStripMenuItem_A_V_Center.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                    toolStripMenuItem_Full_Center.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                }

                catch (Exception ex)
                {
                    // Only the message is logged; any assignments after the failing one are
                    // skipped, so the menus can be left partly switched.
                    mainobj.Message_Box_Log(ex.Message);
                }
            }
            /// <summary>
            /// Reverses Disable_Standard_buttn_During_Lock: editing, ordering, lock and alignment
            /// commands come back on and unlock goes off. It also enables copyToolStripMenuItem and
            /// toolStrip_COPY, which the lock method never touches.
            /// </summary>
            public void Enable_Standard_buttn_During_Unlock()
            {
                try
                {
                    cutToolStripMenuItem1.Enabled = true;
                    copyToolStripMenuItem1.Enabled = true;
                    // Paste in this menu is not forced on; it copies whatever state
                    // pastToolStripMenuItem already has, so paste stays off until that item is
                    // enabled.
                    pastToolStripMenuItem1.Enabled = pastToolStripMenuItem.Enabled;
                    bringToFrontToolStripMenuItem1.Enabled = true;
                    sentToBackToolStripMenuItem1.Enabled = true;
                    deleteToolStripMenuItem1.Enabled = true;
                    lockObjectToolStripMenuItem.Enabled = true;
                    unloalObjectToolStripMenuItem.Enabled = false;
                    propertiesToolStripMenuItem.Enabled = true;
                    cutToolStripMenuItem.Enabled = true;
                    copyToolStripMenuItem.Enabled = true;
                    deleteToolStripMenuItem.Enabled = true;
                    bringToFrontToolStripMenuItem2.Enabled = true;
                    sentToBackToolStripMenuItem2.Enabled = true;
                    lockToolStripMenuItem.Enabled = true;
                    unlockToolStripMenuItem.Enabled = false;
                    alignmentToolStripMenuItem.Enabled = true;
                    toolStrip_CUT.Enabled = true;
                    toolStrip_COPY.Enabled = true;
                    toolStrip_DELETE.Enabled = true;
                    toolStrip_B_FRONT.Enabled = true;
                    toolStrip_SND_BACK.Enabled = true;
                    toolStrip_LOCK.Enabled = true;
                    toolStrip_UNLOCK.Enabled = false;
                    toolStripButton_to_Frnt.Enabled = toolStrip_B_FRONT.Enabled;
                    toolStripButton_to_Back.Enabled = toolStrip_SND_BACK.Enabled;
                    toolStripButton_show_prop.Enabled = toolStrip_B_FRONT.Enabled;
                    toolStripButton_Lock.Enabled = toolStrip_LOCK.Enabled;
                    toolStripButton_Unclock.Enabled = toolStrip_UNLOCK.Enabled;
                    // Exactly one print toggle is enabled. If the selected control is blocked from
                    // print, toolStrip_PRINT_CTRL is offered and toolStrip_PRINT_BLOCK is off.
                    // Otherwise the reverse holds.
                    if (mainobj.Check_Control_Is_Blocked_From_Print(Selected_Control))
                    {
                        toolStrip_PRINT_CTRL.Enabled = true;
                        toolStrip_PRINT_BLOCK.Enabled = false;
                    }
                    else
                    {
                        toolStrip_PRINT_CTRL.Enabled = false;
                        toolStrip_PRINT_BLOCK.Enabled = true;
                    }
                    // The menu versions of the print toggles copy the toolbar pair decided just
                    // above.
                    toolStripMenuItem_Allow_Print.Enabled = toolStrip_PRINT_CTRL.Enabled;
                    toolStripMenuItem_Dont_Print.Enabled = toolStrip_PRINT_BLOCK.Enabled;
                    toolStripDropDown_ALIGNMENT.Enabled = true;
                    toolStripMenuItem_A_Left.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                    toolStripMenuItem_A_Rite.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                    toolStripMenuItem_A_Top.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                    toolStripMenuItem_A_Bottom.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                    toolStripMenuItem_A_H_Center.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                    toolStripMenuItem_A_V_Center.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                    toolStripMenuItem_Full_Center.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                }

                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }

            }


        #region Drawing_Module
            /// <summary>
            /// Each drawing menu item forwards its sender and arguments to the matching toolbar
            /// handler, so menu and toolbar share one code path.
            /// </summary>
            private void textToolStripMenuItem_Click(object sender, EventArgs e)
            {
                DTool_tsbtn_text_Click(sender, e);
            }
            private void lineToolStripMenuItem_Click(object sender, EventArgs e)
            {
                DTool_tsbtn_line_Click(sender, e);
            }
            private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
            {
                DTool_tsbtn_rectangle_Click(sender, e);
            }
            private void ellipsToolStripMenuItem_Click(object sender, EventArgs e)
            {
                DTool_tsbtn_ovel_Click(sender, e);
            }
            private void triangleToolStripMenuItem_Click(object sender, EventArgs e)
            {
                DTool_tsbtn_tringle_Click(sender, e);
            }
            private void starToolStripMenuItem_Click(object sender, EventArgs e)
            {                
                DTool_tsbtn_star_Click(sender, e);
            }
            private void signatureToolStripMenuItem_Click(object sender, EventArgs e)
            {
                DTool_tsbtn_sign_Click(sender, e);
            }
            private void barcodeToolStripMenuItem_Click(object sender, EventArgs e)
            {
                DTool_tsbtn_barcode_Click(sender, e);
            }
            private void watermarkToolStripMenuItem_Click(object sender, EventArgs e)
            {
                DTool_tsbtn_watermark_Click(sender, e);
            }

        #endregion

        #region Selected Control Alignmnet Sector

            #region Object Sent to back nad Bring to Front
            /// <summary>
            /// Sends the focused or selected control to the back of the active side. It first
            /// shifts the TabIndex of the other controls up by one and then gives the target the
            /// lowest index.
            /// </summary>
            private void sentToBackToolStripMenuItem2_Click(object sender, System.EventArgs e)
            {
                try
                {
                    pb.HideHandles();
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        int indexcntr = 0;
                        // The test compares exact types, so only plain Label instances keep their
                        // TabIndex; classes derived from Label are shifted too. For example,
                        // indices 0, 1 and 2 become 1, 2 and 3.
                        foreach (System.Windows.Forms.Control side_ctrl in canvas.Controls)
                        {
                            if (side_ctrl.GetType() != typeof(Label))
                            {
                                side_ctrl.TabIndex = side_ctrl.TabIndex + 1;
                            }
                            // indexcntr starts at 0 and only drops when some TabIndex is below it.
                            // WinForms does not accept a negative TabIndex, so the target ends
                            // with index 0.
                            if (indexcntr > side_ctrl.TabIndex)
                            {
                                indexcntr = side_ctrl.TabIndex;
                            }
                        }
                        // On side 1 the selected control is preferred. Only when it is null does
                        // the code fall back to the first non-Label child that contains focus.
                        if (Selected_Control != null)
                        {
                            Selected_Control.Select();
                            // SendToBack changes the z-order, so the control is painted beneath
                            // its siblings. The TabIndex assignment after it is a separate
                            // ordering.
                            Selected_Control.SendToBack();
                            Selected_Control.TabIndex = indexcntr;
                        }
                        else
                        {
                            foreach (System.Windows.Forms.Control ctrl in canvas.Controls)
                            {
                                if (ctrl.GetType() != typeof(Label) && ctrl.ContainsFocus)
                                {
                                    ctrl.Select();
                                    ctrl.SendToBack();
                                    ctrl.TabIndex = indexcntr;
                                    break;
                                }
                            }
                        }
                        // The panel is invalidated so the new z-order is redrawn before the
                        // handles are moved back onto the control.
                        canvas.Invalidate();
                        pb.MoveHandles();
                        pb.ShowHandles();
                    }
                    // This is a separate if rather than else-if, but MyCard_Active_Side can match
                    // only one side per call.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                    {
                        int indexcntr = 0;
                        foreach (System.Windows.Forms.Control side_ctrl in side2.Controls)
                        {
                            if (side_ctrl.GetType() != typeof(Label))
                            {
                                side_ctrl.TabIndex = side_ctrl.TabIndex + 1;
                            }
                            if (indexcntr > side_ctrl.TabIndex)
                            {
                                indexcntr = side_ctrl.TabIndex;
                            }
                        }
                        // Side 2 uses focus only: it does not consult Selected_Control or skip
                        // Labels, and it has no break, so every child whose ContainsFocus is true
                        // is sent back and given indexcntr.
                        foreach (System.Windows.Forms.Control ctrl in side2.Controls)
                        {
                            if (ctrl.ContainsFocus)
                            {
                                ctrl.Select();
                                ctrl.SendToBack();
                                ctrl.TabIndex = indexcntr;
                            }
                        }
                        side2.Invalidate();
                        pb.MoveHandles();
                        pb.ShowHandles();
                    }
                    // An undo step is recorded after either side is handled, including when no
                    // control matched.
                    Insert_in_undo_redo(false);
                }

                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }
            }
            /// <summary>
            /// Brings the focused control to the front of the active side and gives it a TabIndex
            /// one above the current highest.
            /// </summary>
            private void bringToFrontToolStripMenuItem2_Click(object sender, EventArgs e)
            {
                try
                {
                    pb.HideHandles();
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        // indexcntr starts at 1 and rises to the largest TabIndex among all
                        // children, Labels included. With indices 0, 3 and 5 the target gets 6; if
                        // every index is 0 or 1, the target gets 2.
                        int indexcntr = 1;
                        foreach (System.Windows.Forms.Control ctrl in canvas.Controls)
                        {
                            if (indexcntr < ctrl.TabIndex)
                            {
                                indexcntr = ctrl.TabIndex;
                            }
                        }
                        // Side 1 here picks the first child that contains focus and stops; unlike
                        // send-to-back, Selected_Control is not used.
                        foreach (System.Windows.Forms.Control ctrl in canvas.Controls)
                        {
                            if (ctrl.ContainsFocus)
                            {
                                ctrl.Select();
                                ctrl.BringToFront();
                                ctrl.TabIndex = indexcntr + 1;
                                break;
                            }
                        }
                        canvas.Invalidate();
                        pb.MoveHandles();
                        pb.ShowHandles();
                    }
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                    {
                        int indexcntr = 1;
                        foreach (System.Windows.Forms.Control ctrl in side2.Controls)
                        {
                            if (indexcntr < ctrl.TabIndex)
                            {
                                indexcntr = ctrl.TabIndex;
                            }
                        }
                        // As in send-to-back, side 2 has no break, so every matching child is
                        // handled.
                        foreach (System.Windows.Forms.Control ctrl in side2.Controls)
                        {
                            if (ctrl.ContainsFocus)
                            {
                                ctrl.Select();
                                ctrl.BringToFront();
                                ctrl.TabIndex = indexcntr + 1;
                            }
                        }
                        side2.Invalidate();
                        pb.MoveHandles();
                        pb.ShowHandles();
                    }
                    Insert_in_undo_redo(false);
                }

                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }
            }

            #endregion

            #region  Left_Right_Top_Bottom_Center_of_Control

                /// <summary>
                /// Aligns the selected control to the left edge of its parent, keeping its Y. The
                /// guard rejects no selection and the side panels themselves.
                /// </summary>
                private void leftSideToolStripMenuItem1_Click(object sender, EventArgs e)
                {
                    try
                    {
                        // Handles are hidden before the guard; the else branch only shows a
                        // message, so the handles stay hidden when nothing valid is selected.
                        pb.HideHandles();
                        if ((Selected_Control != null) && (Selected_Control != canvas) && (Selected_Control != side2))
                        {
                            Selected_Control.Select();
                            Selected_Control.Location = new System.Drawing.Point(0, (Selected_Control.Location.Y));
                            // The undo step is recorded after the move and before the repaint, so
                            // it holds the new position.
                            Insert_in_undo_redo(false);
                            mainobj.Repaint_card_canvas(); 
                            pb.MoveHandles();
                            pb.ShowHandles();
                        }
                        else
                        {
                            // No move and no undo step happen when no control is selected or a
                            // side panel is selected.
                            Message_Box_Show(no_ctrl_sel_msg_str);
                        }
                    }

                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                }
                /// <summary>
                /// Aligns the selected control to the right edge of its parent, keeping its Y.
                /// </summary>
                private void rightSideToolStripMenuItem1_Click(object sender, EventArgs e)
                {
                    try
                    {
                        pb.HideHandles();
                        if ((Selected_Control != null) && (Selected_Control != canvas) && (Selected_Control != side2))
                        {
                            Selected_Control.Select();
                            // X = parent width - control width - 1. With a 500-wide parent and a
                            // 120-wide control, X = 379, so the control's last column is 498, one
                            // pixel in from the edge.
                            Selected_Control.Location = new System.Drawing.Point((Selected_Control.Parent.Width - Selected_Control.Width - 1), (Selected_Control.Location.Y));
                            Insert_in_undo_redo(false);
                            mainobj.Repaint_card_canvas(); 
                            pb.MoveHandles();
                            pb.ShowHandles();
                        }
                        else
                        {
                            Message_Box_Show(no_ctrl_sel_msg_str);
                        }
                    }

                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                }
                /// <summary>
                /// Aligns the selected control to the top of its parent, keeping its X.
                /// </summary>
                private void topSideToolStripMenuItem1_Click(object sender, EventArgs e)
                {
                    try
                    {
                        pb.HideHandles();
                        if ((Selected_Control != null) && (Selected_Control != canvas) && (Selected_Control != side2))
                        {
                            Selected_Control.Select();
                            Selected_Control.Location = new System.Drawing.Point((Selected_Control.Location.X), 0);
                            Insert_in_undo_redo(false);
                            mainobj.Repaint_card_canvas(); 
                            pb.MoveHandles();
                            pb.ShowHandles();
                        }
                        else
                        {
                            Message_Box_Show(no_ctrl_sel_msg_str);
                        }
                    }

                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                }
                /// <summary>
                /// Aligns the selected control to the bottom of its parent, keeping its X.
                /// </summary>
                private void bottomSideToolStripMenuItem1_Click(object sender, EventArgs e)
                {
                    try
                    {
                        pb.HideHandles();
                        if ((Selected_Control != null) && (Selected_Control != canvas) && (Selected_Control != side2))
                        {
                            Selected_Control.Select();                      
                            // Y = parent height - control height - 1. With a parent 300 high and a
                            // control 40 high, Y = 259, one pixel above the bottom edge.
                            Selected_Control.Location = new System.Drawing.Point((Selected_Control.Location.X), (Selected_Control.Parent.Height - Selected_Control.Height - 1));
                            Insert_in_undo_redo(false);
                            mainobj.Repaint_card_canvas(); 
                            pb.MoveHandles();
                            pb.ShowHandles();
                        }
                        else
                        {
                            Message_Box_Show(no_ctrl_sel_msg_str);
                        }
                    }

                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                }

                /// <summary>
                /// Centres the selected control horizontally in its parent, keeping its Y.
                /// </summary>
                private void horizontalCenterToolStripMenuItem1_Click(object sender, EventArgs e)
                {
                    try
                    {
                        pb.HideHandles();
                        if ((Selected_Control != null) && (Selected_Control != canvas) && (Selected_Control != side2))
                        {
                            Selected_Control.Select();
                            // Each half is an integer division, truncated separately. With a
                            // parent 501 wide and a control 121 wide, X = 250 - 60 = 190.
                            Selected_Control.Location = new System.Drawing.Point((Selected_Control.Parent.Width / 2) - (Selected_Control.Width / 2), (Selected_Control.Location.Y));
                            Insert_in_undo_redo(false);
                            mainobj.Repaint_card_canvas(); 
                            pb.MoveHandles();
                            pb.ShowHandles();
                        }
                        else
                        {
                            Message_Box_Show(no_ctrl_sel_msg_str);
                        }
                    }

                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                }
                /// <summary>
                /// Centres the selected control vertically in its parent, keeping its X.
                /// </summary>
                private void verticalCenterToolStripMenuItem1_Click(object sender, EventArgs e)
                {
                    try
                    {
                        pb.HideHandles();
                        if ((Selected_Control != null) && (Selected_Control != canvas) && (Selected_Control != side2))
                        {
                            Selected_Control.Select();
                            // Same truncation as the horizontal case. With a parent 301 high and a
                            // control 41 high, Y = 150 - 20 = 130.
                            Selected_Control.Location = new System.Drawing.Point((Selected_Control.Location.X), (Selected_Control.Parent.Height / 2) - (Selected_Control.Height / 2));
                            Insert_in_undo_redo(false);
                            mainobj.Repaint_card_canvas(); 
                            pb.MoveHandles();
                            pb.ShowHandles();
                        }
                        else
                        {
                            Message_Box_Show(no_ctrl_sel_msg_str);
                        }
                    }

                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                }
                /// <summary>
                /// Centres the selected control on both axes at once by combining the horizontal
                /// and vertical formulas.
                /// </summary>
                private void Card_Center_toolStripMenuItem_Click(object sender, EventArgs e)
                {
                    try
                    {
                        pb.HideHandles();
                        if ((Selected_Control != null) && (Selected_Control != canvas) && (Selected_Control != side2))
                        {
                            Selected_Control.Select();
                            // Example: in a 500×300 parent, a 100×40 control moves to (200, 130).
                            Selected_Control.Location = new System.Drawing.Point((Selected_Control.Parent.Width / 2) - (Selected_Control.Width / 2), (Selected_Control.Parent.Height / 2) - (Selected_Control.Height / 2));
                            Insert_in_undo_redo(false);
                            mainobj.Repaint_card_canvas(); 
                            pb.MoveHandles();
                            pb.ShowHandles();
                        }
                        else
                        {
                            Message_Box_Show(no_ctrl_sel_msg_str);
                        }
                    }

                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                }

            #endregion

        #endregion

        /// <summary>
        /// Opens the property editor for the selected control. A locked control shows the lock
        /// message instead. Otherwise the exact runtime type of the control chooses which
        /// double-click editor is called.
        /// </summary>
        private void toolStripButton_show_prop_Click(object sender, EventArgs e)
        {
            try
            {
                bool LockState = false;
                // c is assigned before the lock check runs, and it is the control the editors
                // below are chosen by.
                c= Selected_Control;
                LockState = chk_ctrl_is_lock_or_not();
                    // Returning here means no editor is opened for a locked control.
                    if (LockState)
                    {
                        SHOW_LOCK_MESSAGE_f();
                        return;
                    }

                // The type tests compare exact types, so a class derived from one of these types
                // matches none of them. The listed types are distinct, so at most one branch runs
                // even though the tests are not chained with else.
                if (c != null)
                {
                    // Each branch also checks that control's own LOCKED flag before calling its
                    // editor.
                    if ((c.GetType() == typeof(TranspControl.TranspControl)) && (((TranspControl.TranspControl)c).LOCKED == false))
                    {
                        Transprent_Control_mouseDoubleClick();
                    }
                    if ((c.GetType() == typeof(T_PicBox)) && (((T_PicBox)c).LOCKED == false))
                    {
                        PBox_MDC_f(sender, e, "N");
                    }
                    if ((c.GetType() == typeof(OrientedTextLabel)) && (((OrientedTextLabel)c).LOCKED == false))
                    {
                        Text_Control_DoubleClick("N");
                    }
                    if ((c.GetType() == typeof(BarCode_PicBox)) && (((BarCode_PicBox)c).LOCKED == false))
                    {
                        Barcode_MDC_f();
                    }
                    if ((c.GetType() == typeof(LineControl)) && (((LineControl)c).LOCKED == false))
                    {
                        Line_MDC_f();
                    }
                    if ((c.GetType() == typeof(Logo_Control)) && (((Logo_Control)c).LOCKED == false))
                    {
                        Logo_MDF_f(c);
                    }
                    if ((c.GetType() == typeof(Signature_Control)) && (((Signature_Control)c).LOCKED == false))
                    {
                        Signature_Control_mousedoubleclick_F();
                    }

                }
            }

            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }
        /// <summary>
        /// Sets all five symbol colour swatches back to white.
        /// </summary>
        public void Reset_Symbol_Color()
        {

                symbl_solid_clr.BackColor = Color.White;
                symbl_start_clr.BackColor = Color.White;
                symbl_end_clr.BackColor = Color.White;
                symbl_pen_clr.BackColor = Color.White;
                symbl_bk_clr.BackColor = Color.White;

        }
        /// <summary>
        /// Returns the right-hand card properties panel to its default look: general tab selected,
        /// default colours, first hatch and gradient entries, and every fill button disabled except
        /// the solid-colour button.
        /// </summary>
        public void REFRESH_RHS_Properties()
        {
                // RHS_Loading_Properties is true while the controls below are reset and false at
                // the end. There is no try/finally, so an exception here leaves it true.
                Right_Side_Properties.RHS_Loading_Properties = true;
                // The panel's target is a fresh Label that is not on any card, so it no longer
                // points at a card control.
                Right_Side_Properties.RHS_Control = new Label();
                CardRHS_Properties_TabControl.SelectedTab = tabPage_card_gen;

                card_txt_pencolor.BackColor = Color.Gray;
                card_txt_backcolor.BackColor = Color.White;
                card_txt_startcolor.BackColor = Color.White;
                card_txt_endcolor.BackColor = Color.Silver;
                card_txt_solidcolor.BackColor = Color.White;
                card_cb_hatchstyle.SelectedIndex = 0;
                card_nm_gradientmode.SelectedIndex = 0;
                card_nm_gradientmode.Enabled = false;
                card_cb_hatchstyle.Enabled = false;
                card_btn_backcolor.Enabled = false;
                card_btn_browse.Enabled = false;
                card_btn_endcolor.Enabled = false;
                card_btn_pencolor.Enabled = false;
                card_btn_slectlibrary.Enabled = false;
                card_cb_lmglayout.Enabled = false;
                card_btn_startcolor.Enabled = false;
                // Only the solid-colour button stays enabled, matching the solid fill that
                // Project_StartUp_Conditions selects after calling this method.
                card_btn_solidcolor.Enabled = true;
                Right_Side_Properties.RHS_Loading_Properties = false;
        }
        /// <summary>
        /// Resets the form to a blank document. It clears data tables, counters, selections and
        /// undo history, disposes both card sides, and disables every command except a fixed set of
        /// start-up entries. loading_card is true during the reset and is cleared both at the end
        /// and in the catch.
        /// </summary>
        public void Project_StartUp_Conditions()
        {
            try
            {
                    Blank_Fresh_card = true;
                    loading_card = true;
                    oldZoomIndex = "100";
                    export_count = 0;
                    LAST_SEL_ROW_INDEX = 0;
                    VISITOR_SLIP_SEL = false;
                    Only_Disgn_Change_Not_Text = false;
                    // The custom image column file is located in the DataSet folder under the
                    // application start-up path and deleted.
                    string Img_col_Name = System.Windows.Forms.Application.StartupPath + @"\DataSet\" + Cus_Img_col_name;
                    Delete_File(Img_col_Name);
                    if (ExcelBatching.Image_Data_Cus != null)
                    {
                        ExcelBatching.Image_Data_Cus.Clear();
                    }
                    mainobj.panel_card_design.Visible = false;
                    card_cb_preset.SelectedIndex = -1;
                    checkBox_custom_size.Checked = false;
                    Show_Visitor_DB_buttons(false);
                    Title_For_general_ID_CARD();
                    card_nm_width.Enabled = false;
                    card_nm_height.Enabled = false;
                    numericUpDown_Card_Crnr_Radius.Enabled = false;
                    // The corner-radius control is set to 30 and left disabled.
                    numericUpDown_Card_Crnr_Radius.Value = 30;
                    process_shortcut_on_card = true;
                    card_border_changed = false;
                    card_background_changed = false;
                    card_txt_imgpath.Text = "";
                    Right_Side_Properties.RHS_MyCard_Style = "";
                    undo_count_for_template_box = -1;
                    undo_count_for_template_box = 0;
                    // The per-shape counters restart at 1.
                    _SqurCounter = 1;
                    _EllipsCounter = 1;
                    _TriangleCounter = 1;
                    _StarCounter = 1;
                    _LineCounter = 1;
                    _ShapeCounter = 1;
                    listBox_gp_mode_data.Rows.Clear();
                    // Each data table is cleared, disposed and set to null. The null checks let
                    // this method run again when no data is loaded.
                    if (Binding_DataTable != null)
                    {
                        Binding_DataTable.Clear();
                        Binding_DataTable.Dispose();
                        Binding_DataTable = null;
                    }
                    if (excel_data_table != null)
                    {
                        excel_data_table.Clear();
                        excel_data_table.Dispose();
                        excel_data_table = null;
                    }
                    New_Dynamic_control_List.Clear();
                    mainobj.Remove_Excel_In_Data_Source_Combo();
                    Set_Actual_Size_Zoom_index_to_100();
                    pb.HideHandles();
                    pb.Red_Hide();
                    toolStripButton_status_bar_front.BackColor = toolStripButton_switch_cards.BackColor;
                    toolStripButton_status_bar_back.BackColor = toolStripButton_switch_cards.BackColor;
                    toolStripButton__status_bar_user_profile.BackColor = toolStripButton_switch_cards.BackColor;
                    REFRESH_RHS_Properties();
                    CardRHS_Properties_TabControl.SelectedIndex = 0;
                    Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.SOLID_COLOR;
                    card_rb_solidcolor.Checked = true;
                    // Every standard toolbar item is disabled first, and then the fixed list below
                    // is re-enabled. Reversing the two steps would leave everything disabled.
                    foreach (System.Windows.Forms.ToolStripItem tsbtn in toolStrip_st_toolbar.Items)
                    {
                        tsbtn.Enabled = false;
                    }
                    toolStrip_NEW.Enabled = true;
                    toolStrip_OPEN.Enabled = true;
                    toolStrip_BATCH_SERIES.Enabled = true;
                    toolStrip_CROPPING.Enabled = true;
                    toolStrip_CREATE_SERIES.Enabled = true;
                    toolStrip_IMPORT_WZD.Enabled = true;
                    toolStrip_VISITOR_Log.Enabled = true;
                    toolStrip_BUY_NOW.Enabled = true;
                    Tools_toolstrip.Enabled = false;
                    this.Tools_toolstrip_VERT.Enabled = this.Tools_toolstrip.Enabled;
                    ZoomToolStrip.Enabled = false;
                    toolStrip_status_bar.Enabled = true;
                    toolStripButton_status_bar_front.Enabled = false;
                    toolStripButton_status_bar_back.Enabled = false;
                    toolStripButton__status_bar_user_profile.Enabled = false;
                    toolStripButton_status_bar_template.Enabled = false;
                    toolStripButton_switch_cards.Enabled = false;
                    usery_profile_ribbon.Enabled = false;
                    ribbonButton_replace_card.Enabled = false;
                    toolStripMenuItem_User_Profile.Enabled = false;
                    toolStripMenuItem_replace_card.Enabled = false;
                    toolStripButton_SAVE_as_IMG.Enabled = false;
                    toolStripButton_Export_As_PDF.Enabled = false;
                    toolStripButton_Save_As_Template.Enabled = false;
                    toolStripButton_PRINT.Enabled = false;
                    toolStripButton_Excel_Data.Enabled = false;
                    toolStripButton_Series_Data.Enabled = false;
                    toolStripButton_mail.Enabled = false;
                    toolStripButton_fit_to_win.Enabled = false;
                    toolStripButton_actual_size.Enabled = false;
                    toolStripButton_zoom_in.Enabled = false;
                    toolStripComboBox1.Enabled = false;
                    toolStripButton_zoom_out.Enabled = false;
                    toolStripButton_grid.Enabled = false;
                    // The foreach casts each top-level menu item to ToolStripMenuItem, so any
                    // other item type throws InvalidCastException and jumps to the outer catch.
                    // Only first-level drop-down items are disabled; deeper sub-items keep their
                    // state.
                    foreach (System.Windows.Forms.ToolStripMenuItem mi in this.menuStrip1.Items)
                    {
                        foreach (System.Windows.Forms.ToolStripItem tsmit in mi.DropDownItems)
                        {
                            tsmit.Enabled = false;
                        }
                    }
                    // These entries are re-enabled after the blanket disable above, so they stay
                    // available with no card open.
                    newToolStripMenuItem.Enabled = true;
                    openToolStripMenuItem.Enabled = true;
                    exitToolStripMenuItem.Enabled = true;
                    toolStripMenuItem_Manage_Data.Enabled = true;
                    toolStripMenuItem_backup_restore.Enabled = true;
                    creatDataSetSerierToolStripMenuItem.Enabled = true;
                    batchProcessingSeriesImportWizardToolStripMenuItem.Enabled = true;
                    createSeriesToolStripMenuItem.Enabled = true;
                    smartCroppingToolStripMenuItem.Enabled = true;
                    visitorLogRecordsToolStripMenuItem.Enabled = true;
                    helpToolStripMenuItem1.Enabled = true;
                    aboutUsToolStripMenuItem.Enabled = true;
                    defaultToolStripMenuItem.Enabled = true;
                    azureToolStripMenuItem.Enabled = true;
                    theme2ToolStripMenuItem.Enabled = true;
                    theme3ToolStripMenuItem.Enabled = true;
                    theme4ToolStripMenuItem.Enabled = true;
                    theme5ToolStripMenuItem.Enabled = true;
                    standardToolBarToolStripMenuItem.Enabled = true;
                    drawToolPanelToolStripMenuItem.Enabled = true;
                    toolStripMenuItem_status_bar.Enabled = true;
                    // The design panel is emptied and both side panels are then disposed and set
                    // to null; their Normalize panel references are cleared with them.
                    this.panel_card_design.Controls.Clear();
                    this.panel_card_design.Controls.Remove(this.canvas);
                    this.panel_card_design.Controls.Remove(this.side2);
                    if (canvas != null)
                    {
                        canvas.Dispose();
                        canvas = null;
                        Normalize_panel_1 = null;
                    }
                    if (side2 != null)
                    {
                        side2.Dispose();
                        side2 = null;
                        Normalize_panel_2 = null;
                    }

                    pb.lblcalling();
                    rulerControl_h_Wdt.Visible = false;
                    rulerControl_V_Hgt.Visible = false;

                    imageediting_cb_selectsource.Enabled = false;
                    imageediting_cb_series.Enabled = false;
                    imageediting_btn_view.Enabled = false;
                    image_cb_excel_col.Enabled = false;
                    Text_cb_datasource.Enabled = false;
                    Text_cb_series.Enabled = false;
                    Text_btn_view.Enabled = false;
                    Text_cb_Excel_Col.Enabled = false;

                    imageediting_cb_selectsource.SelectedIndex = -1;
                    imageediting_cb_series.SelectedIndex = -1;
                    image_cb_excel_col.SelectedIndex = -1;
                    image_cb_excel_row.SelectedIndex = -1;
                    Text_cb_datasource.SelectedIndex = -1;
                    Text_cb_series.SelectedIndex = -1;
                    Text_cb_Excel_Col.SelectedIndex = -1;
                    Text_cb_Excel_Row.SelectedIndex = -1;

                    // The save name, style strings and card dimensions go back to their defaults,
                    // with two sides required.
                    SaveAS_Filename = "Empty";
                    Final_Advance_Effect_mode = string.Empty;
                    Final_Style_for_canvas = string.Empty;
                    Final_IDcard_Height = 0;
                    Final_IDcard_Width = 0;
                    Final_AEM2 = string.Empty;
                    Final_Style_for_side2 = string.Empty;
                    Required_no_of_sides = 2;
                    MyCard_Name = "Document 1";

                    this.Text = mainobj.SOFTWARE_NAME;
                    Software_title_name();
                    current_zoom_index = 100;
                    MyCard_Preset = PRESET.HORIZONTAL;
                    MyCard_Category= CARD_CATEGORY.PVC_Card;
                    MyCard_Category_SubType = string.Empty;
                    pastToolStripMenuItem.Enabled = false;
                    toolStrip_PASTE.Enabled = false;
                    // This item is chosen by position, so reordering contextMenuStrip1 changes
                    // which entry is disabled.
                    contextMenuStrip1.Items[2].Enabled = false;
                    first_time_undo = true;
                    // Undo history is cleared after first_time_undo is set.
                    UndoRedo_CLEAR();
                        
                        // Selected_Control is left as a new Label with no parent instead of null,
                        // so code in this file that tests it for null sees a non-null value.
                        Selected_Control = new System.Windows.Forms.Label();
                        Tempp_Height =0;
                        Tempp_Width = 0;
                        MyCard_Active_Side = ACTIVE_SIDE.Side_1;
                        Intial_MFP = MODE_FILLPATTERN.SOLID_COLOR;
                        Intial_Color1 = Color.White;
                        Intial_Color2 = Color.White;
                        Intial_Style = string.Empty;
                        Start_From_Inner_Template = false;
                        panel_card_design.Invalidate();
                        panel_card_design.PerformLayout();
                        Visitor_Mode_Front_Image("", null);
                        Visitor_Mode_Back_Image("", null);
                        pictureBox_visitor_b_pic.Image = null;
                        pictureBox_visitor_f_pic.Image = null;

                        groupBox_new_frnt_label.Controls.Clear();
                        groupBox_new_frnt_Fields.Controls.Clear();
                        groupBox_new_bak_Fields.Controls.Clear();
                        groupBox_new_bak_label.Controls.Clear();
                        groupBox_new_frnt_label.AutoSize = true;
                        groupBox_new_frnt_Fields.AutoSize = true;
                        groupBox_new_bak_Fields.AutoSize = true;
                        groupBox_new_bak_label.AutoSize = true;
                        groupBox_new_frnt_label.Visible = false;
                        groupBox_new_frnt_Fields.Visible = false;
                        groupBox_new_bak_Fields.Visible = false;
                        groupBox_new_bak_label.Visible = false;
                        // Each visitor and group button panel keeps its X and is placed 5 pixels
                        // below the bottom of its label group box.
                        panel_frnt_visitor_btn.Location = new System.Drawing.Point(panel_frnt_visitor_btn.Location.X, this.groupBox_label_on_card.Location.Y + this.groupBox_label_on_card.Size.Height + 5);
                        panel_frnt_Group_btn.Location = new System.Drawing.Point(panel_frnt_Group_btn.Location.X, this.groupBox_label_on_card.Location.Y + this.groupBox_label_on_card.Size.Height + 5);
                        panel_back_visitor_btn.Location = new System.Drawing.Point(panel_back_visitor_btn.Location.X, this.groupBox_back_label.Location.Y + this.groupBox_back_label.Size.Height + 5);
                        panel_back_Group_btn.Location = new System.Drawing.Point(panel_back_Group_btn.Location.X, this.groupBox_back_label.Location.Y + this.groupBox_back_label.Size.Height + 5);
                        groupBox_dyn_img_ctrl.Visible = false;
                        groupBox_dyn_img_ctrl_b.Visible = false;
                        panel_vstr_frnt.AutoSize = true;
                        panel_vstr_back.AutoSize = true;
                        // last_control_added_X and last_control_added_Y both go back to 60.
                        last_control_added_X = 60;
                        last_control_added_Y = 60;
                        MyCard_StartPage_Option = StartPage_Option.Template;
                        MyCard_StartPage_Option = StartPage_Option.SingleLiveMode;
                        Wizard_Mypanel = null;
                        Wizard_Mypanel_2 = null;
                    // A separate try means a failure while resetting the colour wheel's image
                    // processing is only logged, and the remaining resets below still run.
                    try
                    {
                        UC_colorwheel_pic.UC_colorobj_pic.reset_image_processing();
                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                    Hide_Data_List();
                    dataGridView_Card_Data.Rows.Clear();
                    // Clearing the flag here and in the catch below keeps loading_card from
                    // staying true after either a full reset or a failed one.
                    loading_card = false;
                }

            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                loading_card = false;
            }

        }
       
      }
}
