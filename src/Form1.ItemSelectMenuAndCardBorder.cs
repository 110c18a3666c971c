/*
 * Manages the items placed on an ID card side (a Mypanel) and the card border settings. One group
 * of methods walks a side's Controls to show, hide or remove text and picture items, using their
 * MyControl_visible and MyControl_IDname properties. Create_Control_Menu_List rebuilds the shared
 * contextMenuStrip1 for the active side through Create_Control_Select_Menu, which appends one
 * "Select" entry per item and fills Menu_ctrl_List in the same order.
 * Select_control_menuItem_Click maps a click back through that list, sets Selected_Control and c,
 * and asks chk_ctrl_is_lock_or_not whether to treat the item as locked or select it normally
 * through pb. The border handlers copy the checkbox, width, colour and style controls into
 * Right_Side_Properties and then call UPDATE_VALUES and Show_RightSide_Properties on Activepanel.
 * Get_Text_Control_in_Visitor_Mode maps a field ID to its entry TextBox and reports the result
 * through the shared fields ret_tb and text_box_find.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Barcode_Software;
using System.Collections.Generic;
using BarcodeLib;
using System.Drawing.Imaging;
using TranspControl;

using Microsoft.Win32;
using System.Data.OleDb;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region "All Variable"

        #region "Label,Text Fields"

        #endregion
        /// <summary>
        /// Sets MyControl_visible on every text and picture item of the side. Returns false if an
        /// exception was logged, otherwise true.
        /// </summary>
        private bool SHOW_HIDE_All_Text_IMG_Control_From_Side(Mypanel MySide, bool show_val)
        {
            // ret_status becomes true only after the loop finishes. If an exception stops the
            // loop, the method returns false, and items already changed before it stay changed.
            bool ret_status = false;
            try
            {
                // This loop only sets properties and never adds or removes controls, so it can
                // enumerate MySide.Controls directly, unlike the two removal methods below.
                foreach (Control control_i in MySide.Controls)
                {
                    // Only text labels and pictures are affected. Shapes, lines, barcodes and
                    // other items keep their visibility as it is.
                    if (control_i.GetType() == typeof(Project_ID_Card_Part1.OrientedTextLabel) ||
                        control_i.GetType() == typeof(T_PicBox))
                    {
                        string txt_or_pic = "";
                        if (control_i.GetType() == typeof(Project_ID_Card_Part1.OrientedTextLabel))
                        {
                            txt_or_pic = ((OrientedTextLabel)control_i).MyControl_IDname;
                            ((OrientedTextLabel)control_i).MyControl_visible = show_val;
                        }
                        else if (control_i.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                        {
                            txt_or_pic = ((T_PicBox)control_i).MyControl_IDname;
                            ((T_PicBox)control_i).MyControl_visible = show_val;
                        }
                    }
                }
                ret_status = true;
            }
            catch (Exception e1)
            {
                // Errors are written to the log through mainobj and are not shown to the user. The
                // caller learns of the failure only from the false return.
                mainobj.Message_Box_Log(e1.Message);
                ret_status = false;
            }
            return ret_status;
        }

        /// <summary>
        /// Removes each text label and picture on the side that has a non-empty MyControl_IDname,
        /// whether it is visible or not. No other control type is touched. Returns true on success
        /// and false when an exception was logged. If the exception happens during the second loop,
        /// the items already removed stay removed.
        /// </summary>
        private bool Remove_All_TextControl_From_Side(Mypanel MySide)
        {
            List<Control> remove_controls = null;
            string txt_or_pic = "";
            bool ret_status = false;
            try
            {
                // The list only holds references that are collected in the first pass. Nothing is
                // removed until the first pass has seen every control.
                remove_controls = new List<Control>();
                foreach (Control control_i in MySide.Controls)
                {
                    // txt_or_pic is reset for each control, so the removal decision below uses
                    // only the ID of the current control.
                    txt_or_pic = "";
                    if (control_i.GetType() == typeof(Project_ID_Card_Part1.OrientedTextLabel) ||
                        control_i.GetType() == typeof(T_PicBox))
                    {
                        if (control_i.GetType() == typeof(Project_ID_Card_Part1.OrientedTextLabel))
                        {
                            txt_or_pic = ((OrientedTextLabel)control_i).MyControl_IDname;
                        }
                        else if (control_i.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                        {
                            txt_or_pic = ((T_PicBox)control_i).MyControl_IDname;
                        }
                        // Only items that carry an ID name are removed. Text or picture items with
                        // an empty MyControl_IDname stay on the side.
                        if (txt_or_pic != "")
                        {
                            remove_controls.Add(control_i);
                        }
                    }
                }
                // Items are collected first and removed in a second loop. Removing them while
                // enumerating MySide.Controls would change the collection during the foreach.
                foreach (Control control_i in remove_controls)
                {
                    MySide.Controls.Remove(control_i);
                }
                // The list is local and is cleared once the removals are done, so nothing outside
                // the method holds the collected controls.
                remove_controls.Clear();
                remove_controls = null;
                ret_status = true;
            }
            catch (Exception e1)
            {
                mainobj.Message_Box_Log(e1.Message);
                ret_status = false;
            }
            return ret_status;
        }
        /// <summary>
        /// Removes hidden text and picture items from the side. Visible items are never removed.
        /// </summary>
        private bool Remove_All_Invisible_TextControl_From_Side(Mypanel MySide, bool save_cus_added_ctrl)
        {
            // Same two-pass pattern as Remove_All_TextControl_From_Side, but the test here is on
            // visibility and not only on the ID name.
            List<Control> remove_controls = null;
            bool visible_status = true;
            string txt_or_pic = "";
            bool ret_status = false;
            try
            {
                remove_controls = new List<Control>();
                foreach (Control control_i in MySide.Controls)
                {
                    // Both values are reset for each control, so a flag or ID from the previous
                    // control never carries over into this decision.
                    visible_status = true;
                    txt_or_pic = "";
                    if (control_i.GetType() == typeof(Project_ID_Card_Part1.OrientedTextLabel) ||
                        control_i.GetType() == typeof(T_PicBox))
                    {
                        if (control_i.GetType() == typeof(Project_ID_Card_Part1.OrientedTextLabel))
                        {
                            visible_status = ((OrientedTextLabel)control_i).MyControl_visible;
                            txt_or_pic = ((OrientedTextLabel)control_i).MyControl_IDname;
                        }
                        else if (control_i.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                        {
                            visible_status = ((T_PicBox)control_i).MyControl_visible;
                            txt_or_pic = ((T_PicBox)control_i).MyControl_IDname;
                        }
                        // Example: with save_cus_added_ctrl true, a hidden item with ID "Fup_Name"
                        // is removed, but a hidden item whose ID is "abc_field" or "abc_label"
                        // stays. With save_cus_added_ctrl false, both are removed.
                        if (visible_status == false)
                        {
                            // When custom items are to be kept, hidden items whose ID name
                            // contains "_label" or "_field" stay. Only other hidden items are
                            // removed.
                            if (save_cus_added_ctrl == true)
                            {
                                if (!txt_or_pic.Contains("_label") && !txt_or_pic.Contains("_field"))
                                {
                                    remove_controls.Add(control_i);
                                }
                            }
                            else
                            {
                                remove_controls.Add(control_i);
                            }
                        }
                    }
                }
                // Removal happens after the scan, for the same reason as in
                // Remove_All_TextControl_From_Side: the Controls collection must not change while
                // the foreach walks it.
                foreach (Control control_i in remove_controls)
                {
                    MySide.Controls.Remove(control_i);
                }
                remove_controls.Clear();
                remove_controls = null;
                ret_status = true;
            }
            catch (Exception e1)
            {
                mainobj.Message_Box_Log(e1.Message);
                ret_status = false;
            }
            return ret_status;
        }
        /// <summary>
        /// This handler has no body, so the event it is attached to does nothing here.
        /// </summary>
        private void Templates_tbpnl_sample_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Has no body, so calling it changes nothing.
        /// </summary>
        public void Set_Color_dialog_location()
        {
        }

        /// <summary>
        /// This handler has no body, so clicks on the tool strip do nothing here.
        /// </summary>
        private void Tools_toolstrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }


        /// <summary>
        /// Reports whether the field c, the currently selected control, is locked, and enables or
        /// disables the standard buttons to match. Returns true only when c is one of the seven
        /// listed types and its LOCKED flag is set. Null, a Label or any other type returns false.
        /// The tests compare exact types with GetType, so a subclass of a listed type is not
        /// matched.
        /// </summary>
        public bool chk_ctrl_is_lock_or_not()
        {
            bool ret_val = false;
            try
            {
                // Plain Labels are never treated as locked. Each known item type is checked
                // through its own LOCKED flag.
                if (c != null && c.GetType() != typeof(Label))
                {
                    // These are separate if statements, not an else-if chain. GetType returns one
                    // exact type, so at most one of them can match.
                    if (c.GetType() == typeof(TranspControl.TranspControl))
                    {
                        if (((TranspControl.TranspControl)c).LOCKED)
                        {
                            ret_val = true;
                        }
                    }
                    if (c.GetType() == typeof(T_PicBox))
                    {
                        if (((T_PicBox)c).LOCKED)
                        {
                            ret_val = true;
                        }
                    }
                    if (c.GetType() == typeof(OrientedTextLabel))
                    {
                        if (((OrientedTextLabel)c).LOCKED)
                        {
                            ret_val = true;
                        }
                    }
                    if (c.GetType() == typeof(BarCode_PicBox))
                    {
                        if (((BarCode_PicBox)c).LOCKED)
                        {
                            ret_val = true;
                        }
                    }
                    if (c.GetType() == typeof(LineControl))
                    {
                        if (((LineControl)c).LOCKED)
                        {
                            ret_val = true;
                        }
                    }
                    if (c.GetType() == typeof(Logo_Control))
                    {
                        if (((Logo_Control)c).LOCKED)
                        {
                            ret_val = true;
                        }
                    }
                    if (c.GetType() == typeof(Signature_Control))
                    {
                        if (((Signature_Control)c).LOCKED)
                        {
                            ret_val = true;
                        }
                    }
                }
                // A locked item disables the standard buttons at once, whatever was enabled
                // before.
                if (ret_val == true)
                {
                    Disable_Standard_buttn_During_Lock();
                }
                else
                {
                    // The buttons are re-enabled only when an actual item is selected. With no
                    // selection, a Label or the card panel, they are left as they are.
                    if (c != null && c.GetType() != typeof(Label) && c.GetType() != typeof(Mypanel))
                    {
                            Enable_Standard_buttn_During_Unlock();
                    }
                }
            }
            catch (Exception e1)
            {
                // Unlike most methods here, an error is shown in a message box and not only
                // logged. The method still returns whatever ret_val had reached before the
                // exception.
                mainobj.Message_Box_Show(e1.Message);
            }
            return ret_val;
        }

        /// <summary>
        /// Runs when an item of the active side's context menu is clicked. It turns a generated
        /// "Select" entry back into its control through Menu_ctrl_List, then selects that control
        /// through pb.
        /// </summary>
        public void Select_control_menuItem_Click(Object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The side is chosen from MyCard_Active_Side: side2 for Side_2, and canvas for any
                // other value.
                Mypanel mypn_obj = canvas;
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                {
                    mypn_obj = side2;
                }

                int i = mypn_obj.ContextMenuStrip.Items.IndexOf(e.ClickedItem);
                // The clicked item is not in the menu of the active side, so the handler detaches
                // itself from that menu and returns. Without the detach, it would keep firing for
                // a menu that now belongs to the other side.
                if (i == -1)
                {
                    mypn_obj.ContextMenuStrip.ItemClicked -= Select_control_menuItem_Click;
                    return;
                }
                ToolStripItem tsi = e.ClickedItem;
                // The item's Name is tested, not its Text. Create_Control_Select_Menu sets both to
                // the same "Select ..." string.
                string ss = tsi.Name;

                // Only the generated "Select" entries are handled here. Clicks on the fixed menu
                // items pass through so their own handlers can deal with them.
                if(ss.Contains("Select ") == true)
                {
                    // The first 21 entries of the context menu are its fixed items, so subtracting
                    // 21 turns the clicked position into an index into Menu_ctrl_List. This only
                    // holds while the fixed items number exactly 21 and the "Select" entries are
                    // appended after them in the same order as Menu_ctrl_List; for example, a
                    // click on item 23 picks Menu_ctrl_List[2].
                    i = i - 21;
                    // If the shifted index falls outside Menu_ctrl_List, the indexer throws. The
                    // catch then shows the message and nothing is selected.
                    Control ctrl_obj = Menu_ctrl_List[i];
                    // After these two lines, Selected_Control and c point at the same control.
                    Selected_Control = ctrl_obj;
                    c = Selected_Control;
                    
                    bool lock_status = false;                    
                    // chk_ctrl_is_lock_or_not reads the field c, so c must be assigned before this
                    // call.
                    lock_status = chk_ctrl_is_lock_or_not();
                    if (lock_status == true)
                    {
                        // For a locked item, the resize handles are hidden and pb is told about
                        // the lock before the click is passed on, so the item is chosen but cannot
                        // be changed by dragging the handles.
                        pb.HideHandles();
                        pb.Lck_Cntrl(c);
                        pb.Ctl_Click(c, e);//Call the pb.Ctl_Click
                    }
                    else
                    {
                        pb.SelectControl(c, e);
                        // BringToFront moves c to index 0 of the side's Controls. The next menu
                        // rebuild walks from the last index down, so it will list this item last.
                        c.BringToFront();
                    }
                    
                }
            }
            catch (Exception e1)
            {
                // Errors here go to the form's own Message_Box_Show, not through mainobj.
                Message_Box_Show(e1.Message);
            }
        }
        /// <summary>
        /// Rebuilds the generated "Select" entries of a side's context menu and fills
        /// Menu_ctrl_List to match. It runs only when the side uses contextMenuStrip1. Any other
        /// menu is left alone, and Menu_ctrl_List is then not cleared either.
        /// </summary>
        public void Create_Control_Select_Menu(Mypanel on_which_side)
        {
            try
            {
                if (on_which_side.ContextMenuStrip == contextMenuStrip1)
                {
                    // i indexes Menu_ctrl_List and k indexes the menu items. Both advance together
                    // on each insert, so menu entry k and list entry i always refer to the same
                    // control.
                    int i = 0;
                    int k = 0;

                    // The list is emptied on each rebuild, so its indices describe only the
                    // entries built in this pass.
                    Menu_ctrl_List.Clear();

                    // The index steps back after each removal so the item that slides into the
                    // freed position is still checked. Stepping forward instead would skip every
                    // second "Select" entry when two sit next to each other.
                    for (int j = 0; j < on_which_side.ContextMenuStrip.Items.Count; j++)
                    {
                        // The fixed items of the menu do not contain "Select " in their Name, so
                        // this loop removes only the entries from the previous rebuild.
                        string ss = on_which_side.ContextMenuStrip.Items[j].Name;
                        if (ss.Contains("Select ") == true)
                        {
                            on_which_side.ContextMenuStrip.Items.RemoveAt(j);j--;
                        }
                    }
                    // The menu is cleared and then reassigned to the same strip. This order is
                    // marked as important in the original comment.
                    on_which_side.ContextMenuStrip = null;//Imp
                    on_which_side.ContextMenuStrip = contextMenuStrip1;//Imp
                    
                    // The handler is detached before it is attached so it is registered only once,
                    // even though this method runs on every rebuild.
                    on_which_side.ContextMenuStrip.ItemClicked -= Select_control_menuItem_Click;
                    on_which_side.ContextMenuStrip.ItemClicked += Select_control_menuItem_Click;

                    
                    // New entries are inserted from here on, after the fixed items that are left
                    // once the old "Select" entries are gone.
                    k = on_which_side.ContextMenuStrip.Items.Count;

                    int linecount = 1,
                        Rect_count = 1,
                        RRe_count = 1,
                        cle_count = 1,
                        lyc_count = 1,
                        txt_count = 1,
                        pic_count = 1,
                        exp_count = 1,
                        Tri_count = 1,
                        Star_count = 1,
                        Diam_count = 1,
                        Poly1_count = 1,
                        Poly2_count = 1,
                        Poly3_count = 1,
                        Pie_count = 1,
                        Curv_count = 1,
                        Frm1_count = 1;


                    String str = "";                    
                    
                    str = "Card";
                    // str was set to "Card" on the line before, so this block always runs and the
                    // card entry is always the first generated entry.
                    if (str != "")
                    {
                        str = "Select Card Properties";
                        ToolStripMenuItem tsmitem = new ToolStripMenuItem(str);
                        tsmitem.Name = str;
                        on_which_side.ContextMenuStrip.Items.Insert(k, tsmitem);
                        // Menu_ctrl_List holds the targets in menu order. Index 0 is always the
                        // card panel itself, ahead of the items.
                        Menu_ctrl_List.Insert(i, on_which_side);
                        i++;
                        k++;
                    }
                    // str is cleared after the card entry, so the first item in the loop cannot
                    // pick up "Select Card Properties" as its label.
                    str = "";
                    bool _visible_is_true = true;
                    
                    // The loop walks the controls from the last index down to the first. In
                    // WinForms index 0 is the topmost control, so the bottom-most item is listed
                    // first and gets number 1.
                    for (int t = on_which_side.Controls.Count; t > 0; t--)
                    {
                        // Controls[t - 1] turns the 1-based counter into a valid index. For
                        // example, with 4 controls the loop reads indices 3, 2, 1 and 0.
                        Control ctrl_obj = on_which_side.Controls[t - 1];
                        // Plain Labels on the side are never listed and get no menu entry.
                        if (ctrl_obj.GetType() != typeof(Label))
                        {
                            if (ctrl_obj.GetType() == typeof(Project_ID_Card_Part1.OrientedTextLabel))
                            {
                                _visible_is_true = ((OrientedTextLabel)ctrl_obj).MyControl_visible;
                                // Hidden text items are left out of the list. The continue also
                                // skips the shared str assignment, so nothing stale gets added for
                                // them.
                                if (_visible_is_true == false)
                                {
                                    continue;
                                }

                                // A text item with a Name set is listed under that Name, not under
                                // its text.
                                str = ctrl_obj.Name;
                                // An item with no name, or with the default name, is shown by its
                                // text up to the first line break and trimmed. For example,
                                // "John\r\nDoe" is shown as "John".
                                if (str == "" || str == "Oriented_Text")
                                {
                                    String str1 = ctrl_obj.Text;
                                    int newLine_pos_n = str1.IndexOf("\n");
                                    // Both positions are -1 when the text has no line break. In
                                    // that case the else branch uses the whole text.
                                    int newLine_pos_rn = str1.IndexOf("\r\n");
                                    int newLine_pos = newLine_pos_n;
                                    if (newLine_pos_n > -1 ||
                                        newLine_pos_rn > -1)
                                    {
                                        // If a "\r\n" comes before the first "\n", the cut is made
                                        // there instead, so the '\r' is not left in the label.
                                        // Trim would also strip it.
                                        if (newLine_pos_n > newLine_pos_rn && newLine_pos_rn != -1)
                                        {
                                            newLine_pos = newLine_pos_rn;
                                        }


                                        // Example: the text "Ann\nLee" gives newLine_pos 3, so str
                                        // becomes "Ann".
                                        str = str1.Substring(0, newLine_pos);
                                    }
                                    else
                                    {
                                        // Text with no line break is used as it is. For example,
                                        // "Visitor" becomes the entry "Select 'Visitor'" after
                                        // trimming.
                                        str = ctrl_obj.Text;
                                    }
                                    str = str.Trim();
                                }
                            }
                            else if (ctrl_obj.GetType() == typeof(Project_ID_Card_Part1.LineControl))
                            {
                                str = "Line " + linecount.ToString();
                                linecount++;
                            }
                            else if (ctrl_obj.GetType() == typeof(TranspControl.TranspControl))
                            {
                                // This check stands alone and is not part of the else-if chain
                                // that follows. A "sqr" item still falls through the chain, which
                                // does not match it, so it keeps its "Rectangle n" label.
                                if (((TranspControl.TranspControl)ctrl_obj).style == "sqr")
                                {
                                    str = "Rectangle " + Rect_count.ToString();
                                    Rect_count++;
                                }

                                if (((TranspControl.TranspControl)ctrl_obj).style == "R_Rect")
                                {
                                    str = "Rounded Rectangle " + RRe_count.ToString();
                                    RRe_count++;
                                }
                                else if (((TranspControl.TranspControl)ctrl_obj).style == "clc")
                                {
                                    str = "Ellipse " + cle_count.ToString();
                                    cle_count++;
                                }
                                else if (((TranspControl.TranspControl)ctrl_obj).style == "triangle")
                                {
                                    str = "Triangle " + Tri_count.ToString();
                                    Tri_count++;
                                }
                                else if (((TranspControl.TranspControl)ctrl_obj).style == "star")
                                {
                                    str = "Star " + Star_count.ToString();
                                    Star_count++;
                                }
                                else if (((TranspControl.TranspControl)ctrl_obj).style == "diamnd")
                                {
                                    str = "Diamond " + Diam_count.ToString();
                                    Diam_count++;
                                }
                                else if (((TranspControl.TranspControl)ctrl_obj).style == "poly1")
                                {
                                    str = "Polygon(1) " + Poly1_count.ToString();
                                    Poly1_count++;
                                }
                                else if (((TranspControl.TranspControl)ctrl_obj).style == "poly2")
                                {
                                    str = "Polygon(2) " + Poly2_count.ToString();
                                    Poly2_count++;
                                }
                                else if (((TranspControl.TranspControl)ctrl_obj).style == "poly3")
                                {
                                    str = "Polygon(3) " + Poly3_count.ToString();
                                    Poly3_count++;
                                }
                                else if (((TranspControl.TranspControl)ctrl_obj).style == "pie")
                                {
                                    str = "Pie " + Pie_count.ToString();
                                    Pie_count++;
                                }
                                else if (((TranspControl.TranspControl)ctrl_obj).style == "curv")
                                {
                                    str = "Curve " + Curv_count.ToString();
                                    Curv_count++;
                                }

                            }
                            else if (ctrl_obj.GetType() == typeof(Project_ID_Card_Part1.Logo_Control))
                            {
                                // Logo_Control items are listed as "Symbol n".
                                str = "Symbol " + lyc_count.ToString();
                                lyc_count++;
                            }
                            else if (ctrl_obj.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                            {
                                // Hidden pictures are skipped before pic_count is raised, so only
                                // visible pictures use up numbers. For example, visible, hidden,
                                // visible gives "Picture 1" and "Picture 2".
                                _visible_is_true = ((T_PicBox)ctrl_obj).MyControl_visible;
                                if (_visible_is_true == false)
                                {
                                    continue;
                                }

                                str = "Picture " + pic_count.ToString();
                                pic_count++;
                            }
                            else if (ctrl_obj.GetType() == typeof(Project_ID_Card_Part1.Signature_Control))
                            {
                                str = "Signature " + exp_count.ToString();
                                exp_count++;
                            }
                            else if (ctrl_obj.GetType() == typeof(Project_ID_Card_Part1.BarCode_PicBox))
                            {
                                // Barcodes are counted with txt_count, which no text item uses, so
                                // barcode numbers start at 1 and run on their own.
                                str = "Barcode " + txt_count.ToString();
                                txt_count++;
                            }                            
                            else if (ctrl_obj.GetType() == typeof(Project_ID_Card_Part1.Mypanel))
                            {
                                // A Mypanel nested inside the side is listed with the same "Card"
                                // label as the side itself.
                                str = "Card";
                            }
                            else if (ctrl_obj != null && ctrl_obj.GetType() != typeof(Label))
                            {
                                // Any other control type that reaches here is listed by its Name.
                                str = ctrl_obj.Name;
                            }

                            // str is not reset between items. An unmatched shape style or an empty
                            // name can therefore reuse the label from the previous item.
                            if (str != "")
                            {
                                str = "Select '" + str + "'";
                                ToolStripMenuItem tsmitem = new ToolStripMenuItem(str);
                                tsmitem.Name = str;
                                on_which_side.ContextMenuStrip.Items.Insert(k, tsmitem);
                                // The control is inserted at the same position i that its entry
                                // took in the menu at k, which keeps the menu and Menu_ctrl_List
                                // in step.
                                Menu_ctrl_List.Insert(i, ctrl_obj);
                                i++;
                                k++;
                            }
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                mainobj.Message_Box_Log(e1.Message);
            }
        }
        /// <summary>
        /// Refreshes the button states and the selection menu for whichever side is active. It is
        /// the entry point that calls Create_Control_Select_Menu.
        /// </summary>
        public void Create_Control_Menu_List()
        {
            try
            {
                // Nothing is rebuilt while a record is being passed in or while loading is
                // running. Rebuilding here would work on a card that is only half filled.
                if (pass_vistor_db_record == true || _LoadingRunning == true)
                {
                    return;
                }
                // With no canvas there is no card to list, so the method returns before touching
                // any menu.
                if (canvas == null)
                {
                    return;
                }

                // This is called for its side effect of enabling or disabling the standard buttons
                // to match the current selection. The return value is ignored.
                chk_ctrl_is_lock_or_not();
            
            
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    // contextMenuStrip1 is assigned first, so the check at the top of
                    // Create_Control_Select_Menu passes for this side.
                    canvas.ContextMenuStrip = contextMenuStrip1;
                    Create_Control_Select_Menu(canvas);
                }
                // These are two separate ifs. If MyCard_Active_Side is neither Side_1 nor Side_2,
                // no menu is rebuilt.
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                {
                    side2.ContextMenuStrip = contextMenuStrip1;
                    Create_Control_Select_Menu(side2);
                }
            }
            catch (Exception e1)
            {
                mainobj.Message_Box_Log(e1.Message);
            }
        }
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
        }

        private void groupBox16_Enter(object sender, EventArgs e)
        {

        }



        private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void numericUpDown19_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numericUpDown19_Leave(object sender, EventArgs e)
        {

        }

        private void button29_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the border checkbox: it enables or disables the four border controls, copies
        /// their values into Right_Side_Properties, and redraws Activepanel.
        /// </summary>
        private void checkBox16_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Loading mode is switched on while the controls are set. This stops
                // numericUpDown19_ValueChanged_1 from applying the border on its own in the middle
                // of the change. The previous flag is restored afterwards and is not forced to
                // false.
                bool loading_flg = Right_Side_Properties.RHS_Loading_Properties;
                Right_Side_Properties.RHS_Loading_Properties = true;

                // When checked, colour, width and style are all copied from the controls. When
                // unchecked, only the width is written and the stored colour and style stay as
                // they were.
                if (checkBox_card_border.Checked == true)
                {                    
                    // Turning the border on with width 0 bumps the width to 1, so the border can
                    // be seen.
                    if (numericUpDown19.Value == 0)
                    {
                        numericUpDown19.Value = 1;
                    }
                    button7.Enabled = true;
                    textBox_card_border_clr.Enabled = true;
                    numericUpDown19.Enabled = true;
                    comboBox_card_border_wdt.Enabled = true;
                    
                    Right_Side_Properties.RHS_Border_Color = textBox_card_border_clr.BackColor;
                    Right_Side_Properties.RHS_Border_Width = (int)numericUpDown19.Value;
                    // SelectedItem is cast straight to DashStyle. If the combo box has no
                    // selection or holds another kind of item, the cast throws and the catch logs
                    // the error.
                    Right_Side_Properties.RHS_Border_Style = (DashStyle)comboBox_card_border_wdt.SelectedItem;                       
                }
                else
                {
                    button7.Enabled = false;
                    textBox_card_border_clr.Enabled = false;
                    numericUpDown19.Enabled = false;
                    comboBox_card_border_wdt.Enabled = false;

                    // Turning the border off stores width 0 as well as the unchecked flag.
                    numericUpDown19.Value = 0;
                    Right_Side_Properties.RHS_Border_Width = (int)numericUpDown19.Value;
                }
                // The flag is put back before UPDATE_VALUES runs, so the update below happens
                // under whatever loading state the caller had.
                Right_Side_Properties.RHS_Loading_Properties = loading_flg;

                // RHS_Have_Border always follows the checkbox, in both branches.
                Right_Side_Properties.RHS_Have_Border = checkBox_card_border.Checked;
                Right_Side_Properties.UPDATE_VALUES(Activepanel, true);
                Right_Side_Properties.Show_RightSide_Properties(this, Activepanel);
            }
            catch (Exception e1)
            {
                mainobj.Message_Box_Log(e1.Message);
            }

        }

        private void textBox21_TextChanged(object sender, EventArgs e)
        {
           
        }



        /// <summary>
        /// Opens a colour choice through GET_Color, starting from the current colour. The text
        /// box's BackColor acts as the stored border colour that the other handlers read.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                textBox_card_border_clr.BackColor = Right_Side_Properties.GET_Color(textBox_card_border_clr.BackColor);
                Right_Side_Properties.RHS_Border_Color = textBox_card_border_clr.BackColor;
                Right_Side_Properties.UPDATE_VALUES(Activepanel, true);
                Right_Side_Properties.Show_RightSide_Properties(this, Activepanel);
            }
            catch (Exception e1)
            {
                mainobj.Message_Box_Log(e1.Message);
            }            
        }

        /// <summary>
        /// Applies a new border width typed or picked in numericUpDown19. It does nothing while
        /// RHS_Loading_Properties is set, which is how checkBox16_CheckedChanged stops it from
        /// firing during its own changes.
        /// </summary>
        private void numericUpDown19_ValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties == true)
                {
                    return;
                }

                // Convert.ToInt32 on a decimal rounds to the nearest whole number, with ties going
                // to the even number: 2.5 becomes 2 and 3.5 becomes 4.
                int border = Convert.ToInt32(numericUpDown19.Value);

                // A positive width turns the border on and takes its style from the combo box. A
                // width of 0 turns the border off.
                if (border > 0)
                {
                    // The style is read from the combo box only when the border goes from off to
                    // on. For example, going from width 0 to 2 turns the border on and reads the
                    // style, while going from 2 to 3 keeps the style already stored.
                    if (Right_Side_Properties.RHS_Have_Border == false)
                    {
                        Right_Side_Properties.RHS_Have_Border = true;
                        Right_Side_Properties.RHS_Border_Style = (DashStyle)comboBox_card_border_wdt.SelectedItem;
                    }
                }
                else
                {
                    Right_Side_Properties.RHS_Have_Border = false;
                }
                Right_Side_Properties.RHS_Border_Width = border;
                // The colour is read again from the text box's BackColor on each change, so the
                // stored colour always matches what the box shows.
                Right_Side_Properties.RHS_Border_Color = textBox_card_border_clr.BackColor;

                Right_Side_Properties.UPDATE_VALUES(Activepanel, true);
                Right_Side_Properties.Show_RightSide_Properties(this, Activepanel);
            }
            catch (Exception e1)
            {
                mainobj.Message_Box_Log(e1.Message);
            }
        }

        /// <summary>
        /// Handles a change of the dash style in comboBox_card_border_wdt and writes style, colour
        /// and the on flag before redrawing.
        /// </summary>
        private void comboBox14_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                // Choosing a style always turns the border on, so a width of 0 is first raised to
                // a visible value.
                chk_border_is_zero_change_to_one();
                Right_Side_Properties.RHS_Have_Border = true;
                // The same direct DashStyle cast as in checkBox16_CheckedChanged, with the same
                // logged failure when the item is not a DashStyle.
                Right_Side_Properties.RHS_Border_Style = (DashStyle)comboBox_card_border_wdt.SelectedItem;
                Right_Side_Properties.RHS_Border_Color = textBox_card_border_clr.BackColor;

                Right_Side_Properties.UPDATE_VALUES(Activepanel, true);
                Right_Side_Properties.Show_RightSide_Properties(this, Activepanel);
            }
            catch (Exception e1)
            {
                mainobj.Message_Box_Log(e1.Message);
            }
        }

        private void card_txt_solidcolor_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The key handler calls the value handler directly, so the border also updates while a
        /// number is typed, not only when the value is committed.
        /// </summary>
        private void numericUpDown19_KeyUp(object sender, KeyEventArgs e)
        {
            // The handler ignores its arguments, so KeyEventArgs can be passed as plain EventArgs.
            // The RHS_Loading_Properties check inside still applies.
            numericUpDown19_ValueChanged_1(sender, e);
        }

        /// <summary>
        /// Maps a card field ID to the entry box for the front ("F") or the back side. Any other
        /// side string picks the back. Returns null and leaves text_box_find false when nothing
        /// matches or id_name is empty.
        /// </summary>
        public TextBox Get_Text_Control_in_Visitor_Mode(string id_name, string side_str)
        {            
            // text_box_find is reset first, so it reports only this call's result. On an empty
            // id_name the early return leaves the field ret_tb as it was, although the method
            // returns null.
            text_box_find = false;
            if (id_name == "")
            {
                return null;
            }
            // ret_tb is cleared first, so a lookup that finds nothing returns null and not the box
            // from the previous call.
            ret_tb = null;
            
            // The side test is an exact, case-sensitive match on "F". For example, "f" or "Front"
            // selects the back-side boxes.
            if (side_str == "F")//Front
            {
                // Fixed IDs are compared exactly. Each plain ID maps to an entry box and its "lbl"
                // variant maps to the matching caption box.
                if (id_name == "Fup_Name")
                {
                    text_box_find = true;
                    ret_tb = txt_name;                                                
                }
                else if (id_name == "Fup_lbl_Name")
                {
                    text_box_find = true;
                    ret_tb = txt_lbl_name;
                }
                else if (id_name == "Fup_Title")
                {
                    text_box_find = true;
                    ret_tb = txt_position;
                }
                else if (id_name == "Fup_lbl_Title")
                {
                    text_box_find = true;
                    ret_tb = txt_lbl_position;
                }
                else if (id_name == "Fup_Company")
                {
                    text_box_find = true;
                    ret_tb = txt_company;
                }
                else if (id_name == "Fup_lbl_Company")
                {
                    text_box_find = true;
                    ret_tb = txt_lbl_company;
                }
                else if (id_name == "Fup_CompanySlogan")
                {
                    text_box_find = true;
                    ret_tb = txt_slogen;
                }
                else if (id_name == "Fup_lbl_CompanySlogan")
                {
                    text_box_find = true;
                    ret_tb = txt_lbl_slogen;
                }                
                else if (id_name == "Fup_Address")
                {
                    text_box_find = true;
                    ret_tb = txt_address;
                }
                else if (id_name == "Fup_lbl_Address")
                {
                    text_box_find = true;
                    ret_tb = txt_lbl_address;
                }
                else if (id_name == "Fup_PhoneNO")
                {
                    text_box_find = true;
                    ret_tb = txt_phone;
                }
                else if (id_name == "Fup_lbl_PhoneNO")
                {
                    text_box_find = true;
                    ret_tb = txt_lbl_phone;
                }
                else if (id_name == "Fup_FaxNo")
                {
                    text_box_find = true;
                    ret_tb = txt_faxno;
                }
                else if (id_name == "Fup_lbl_FaxNo")
                {
                    text_box_find = true;
                    ret_tb = txt_lbl_faxno;
                }
                else if (id_name == "Fup_EmailID")
                {
                    text_box_find = true;
                    ret_tb = txt_emailid;
                }
                else if (id_name == "Fup_lbl_EmailID")
                {
                    text_box_find = true;
                    ret_tb = txt_lbl_emailid;
                }
                else if (id_name == "Fup_Website")
                {
                    text_box_find = true;
                    ret_tb = txt_website;
                }
                else if (id_name == "Fup_lbl_Website")
                {
                    text_box_find = true;
                    ret_tb = txt_lbl_website;
                }
                else if (id_name == "Fup_UniqueNo")
                {
                    text_box_find = true;
                    ret_tb = txt_uniqueno;
                }
                else if (id_name == "Fup_lbl_UniqueNo")
                {
                    text_box_find = true;
                    ret_tb = txt_lbl_uniqueno;
                }
                else if (id_name == "Fup_Date")
                {
                    text_box_find = true;
                    ret_tb = txt_date;
                }
                else if (id_name == "Fup_lbl_Date")
                {
                    text_box_find = true;
                    ret_tb = txt_lbl_date;
                }
                else if (id_name == "Fup_Time")
                {
                    text_box_find = true;
                    ret_tb = txt_time;
                }
                else if (id_name == "Fup_lbl_Time")
                {
                    text_box_find = true;
                    ret_tb = txt_lbl_time;
                }
                else if (id_name.Contains("_field") || id_name.Contains("_Photo"))
                {
                    // Only direct children of the group box are searched, and only exact TextBox
                    // types. The first match by Name ends the search.
                    foreach (Control txt in groupBox_new_frnt_Fields.Controls)
                    {
                        if (txt.GetType() == typeof(System.Windows.Forms.TextBox))
                        {
                            if (id_name == txt.Name)
                            {
                                text_box_find = true;
                                ret_tb = (TextBox)txt;
                                break;
                            }                            
                        }
                    }
                }
                else if (id_name.Contains("_label"))
                {
                    // The label search works the same way as the field search but looks in
                    // groupBox_new_frnt_label. An ID that matches no box leaves ret_tb null and
                    // text_box_find false.
                    foreach(Control txt in groupBox_new_frnt_label.Controls)
                    {
                        if (txt.GetType() == typeof(System.Windows.Forms.TextBox))
                        {
                            if (id_name == (txt.Name.ToString()))
                            {
                                text_box_find = true;
                                ret_tb = (TextBox)txt;
                                break;
                            }
                        }
                    }
                    
                }
            }
            else
            {                
                // The back side uses the same IDs as the front but maps them to the backside_
                // boxes, so one ID string names a different box on each side.
                if (id_name == "Fup_Name")
                {
                    text_box_find = true;
                    ret_tb = backside_txt_name;
                }
                else if (id_name == "Fup_lbl_Name")
                {
                    text_box_find = true;
                    ret_tb = backside_txtlabel_name;
                }
                else if (id_name == "Fup_Title")
                {
                    text_box_find = true;
                    ret_tb = backside_txt_position;
                }
                else if (id_name == "Fup_lbl_Title")
                {
                    text_box_find = true;
                    ret_tb = backside_txtlabel_position;
                }
                else if (id_name == "Fup_Company")
                {
                    text_box_find = true;
                    ret_tb = backside_txt_company;
                }
                else if (id_name == "Fup_lbl_Company")
                {
                    text_box_find = true;
                    ret_tb = backside_txtlabel_company;
                }
                else if (id_name == "Fup_CompanySlogan")
                {
                    text_box_find = true;
                    ret_tb = backside_txt_slogen;
                }
                else if (id_name == "Fup_lbl_CompanySlogan")
                {
                    text_box_find = true;
                    ret_tb = backside_txtlabel_slogen;
                }
                else if (id_name == "Fup_Address")
                {
                    text_box_find = true;
                    ret_tb = backside_txt_address;
                }
                else if (id_name == "Fup_lbl_Address")
                {
                    text_box_find = true;
                    ret_tb = backside_txtlabel_address;
                }
                else if (id_name == "Fup_PhoneNO")
                {
                    text_box_find = true;
                    ret_tb = backside_txt_phone;
                }
                else if (id_name == "Fup_lbl_PhoneNO")
                {
                    text_box_find = true;
                    ret_tb = backside_txtlabel_phone;
                }
                else if (id_name == "Fup_FaxNo")
                {
                    text_box_find = true;
                    ret_tb = backside_txt_fax;
                }
                else if (id_name == "Fup_lbl_FaxNo")
                {
                    text_box_find = true;
                    ret_tb = backside_txtlabel_fax;
                }
                else if (id_name == "Fup_EmailID")
                {
                    text_box_find = true;
                    ret_tb = backside_txt_emailid;
                }
                else if (id_name == "Fup_lbl_EmailID")
                {
                    text_box_find = true;
                    ret_tb = backside_txtlabel_emailid;
                }
                else if (id_name == "Fup_Website")
                {
                    text_box_find = true;
                    ret_tb = backside_txt_website;
                }
                else if (id_name == "Fup_lbl_Website")
                {
                    text_box_find = true;
                    ret_tb = backside_txtlabel_website;
                }
                else if (id_name == "Fup_UniqueNo")
                {
                    text_box_find = true;
                    ret_tb = backside_txt_uniqueno;
                }
                else if (id_name == "Fup_lbl_UniqueNo")
                {
                    text_box_find = true;
                    ret_tb = backside_txtlabel_uniqueno;
                }
                else if (id_name == "Fup_Date")
                {
                    text_box_find = true;
                    ret_tb = backside_txt_date;
                }
                else if (id_name == "Fup_lbl_Date")
                {
                    text_box_find = true;
                    ret_tb = backside_txtlabel_date;
                }
                else if (id_name == "Fup_Time")
                {
                    text_box_find = true;
                    ret_tb = backside_txt_time;
                }
                else if (id_name == "Fup_lbl_Time")
                {
                    text_box_find = true;
                    ret_tb = backside_txtlabel_time;
                }
                else if (id_name.Contains("_field") || id_name.Contains("_Photo"))
                {
                    // Same lookup as on the front, in groupBox_new_bak_Fields, and it stops at the
                    // first TextBox whose Name equals id_name.
                    foreach (Control txt in groupBox_new_bak_Fields.Controls)
                    {
                        if (txt.GetType() == typeof(System.Windows.Forms.TextBox))
                        {
                            if (id_name == txt.Name)
                            {
                                text_box_find = true;
                                ret_tb = (TextBox)txt;
                                break;
                            }
                        }
                    }
                }
                else if (id_name.Contains("_label"))
                {
                    // Back-side label IDs are searched among the direct TextBox children of
                    // groupBox_new_bak_label.
                    foreach (Control txt in groupBox_new_bak_label.Controls)
                    {
                        if (txt.GetType() == typeof(System.Windows.Forms.TextBox))
                        {
                            if (id_name == (txt.Name.ToString()))
                            {
                                text_box_find = true;
                                ret_tb = (TextBox)txt;
                                break;
                            }
                        }
                    }
                }
            }
            // Returns ret_tb, which is null when nothing matched. Callers can also read
            // text_box_find, which is true only when a box was found.
            return ret_tb;
        }
        #endregion "All Variable"

        
    }
}
