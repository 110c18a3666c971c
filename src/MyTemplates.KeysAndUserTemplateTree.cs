/*
 * Provides keyboard handling, the user-defined template tree and the template button panels for
 * the template picker form. ProcessCmdKey turns arrow keys into grid moves over the template,
 * background, visitor and colour panels, working out how many items fit in a row from the parent
 * width divided by a fixed item pitch. When none of those panels is active, it moves the control
 * held in PB.Selected_Control by one pixel. BuildTree fills the tree from folders of .bzm files,
 * keying each file node by its path. Selecting a node finds the panel button with that path and
 * selects it. The panel-filling methods clone buttons from lists on Form1.mainobj, and the unit
 * combo converts a stored pixel size at 96 per inch into mm, cm or inches. Only_Unit_Change tells
 * the tree handler to ignore selection events raised while units change.
 */
#region Using Directives
using Bzns_Card_Designer;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using Excel;
using System.Data.OleDb;
using DirectShowLib;
using System.Reflection;
using ThoughtWorks.QRCode.Codec;
using DataMatrix.net;

#endregion

namespace Project_ID_Card_Part1
{
    public partial class MyTemplates : Form
    {
      

        /// <summary>
        /// Returning false here does not mark the key as handled, so it still goes on to the
        /// focused control. Return values otherwise come from the base handler. Arrow keys mean
        /// grid navigation when one of the listed panels is active, and a one-pixel nudge of
        /// PB.Selected_Control when it is not.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Key-up messages and characters go straight to the base handler. F1 is handled here
            // and then falls through to the checks below.
            if (msg.Msg == Constants.WM_KEYDOWN || msg.Msg == Constants.WM_SYSKEYDOWN)
            {
                // F1 clicks the help button but does not return, so the same key press still
                // reaches the panel and nudge checks below.
                if (keyData == Keys.F1)
                {
                    button_Help.PerformClick();
                }
                // Navigation applies only when the active control is one of these list, tree or
                // panel controls; every other case goes to the nudge path below.
                if (this.ActiveControl == listBox_card_filter || this.ActiveControl == listBox_card_size || this.ActiveControl == treeView_ud_templates || this.ActiveControl == f_Layout_Pnl_TEMPLATE || this.ActiveControl == flowLayoutPanel_BKGND || this.ActiveControl == flowLayoutPanel_visitor)
                {
                    // Delete is caught only when the active control's Name is exactly "treeView1".
                    // It runs the delete button's click logic and returns false.
                    if (keyData == Keys.Delete && (this.ActiveControl.Name == "treeView1"))
                    {
                        btn_userdefined_edit_delete.PerformClick();
                        return false;
                    }

                    if (this.ActiveControl == f_Layout_Pnl_TEMPLATE)
                    {
                        if (keyData == Keys.Down || keyData == Keys.Up || keyData == Keys.Left || keyData == Keys.Right)
                        {
                            // An empty panel ignores arrows, so the index lookups and
                            // Controls[...] accesses below never run on an empty collection.
                            int All_control_Count = f_Layout_Pnl_TEMPLATE.Controls.Count;
                            if (All_control_Count > 0)
                            {
                                // The preview path is cleared on every arrow press, even when the
                                // move hits an edge and returns early.
                                Current_Preview_Template_path = "";
                                int eachButtonIndex = get_template_btn_index();
                                int selectallfontindex = eachButtonIndex;
                                // The row length is the parent width divided by the card button
                                // size plus 15. For example, a size of 100 gives a pitch of 115; a
                                // parent 500 wide gives 500 / 115 = 4 buttons per row. Down from
                                // index 2 then targets 6, and Up from 6 targets 2.
                                int Default_Button_Width = Form1.mainobj.template_Card_size;
                                Default_Button_Width = Default_Button_Width + 15;
                                int total_width = f_Layout_Pnl_TEMPLATE.Parent.Size.Width;
                                int total_member_in_a_line = total_width / Default_Button_Width;
                                if (keyData == Keys.Down)
                                {
                                    selectallfontindex = selectallfontindex + total_member_in_a_line;
                                    // Moving past the last button does not wrap. The panel scrolls
                                    // to its bottom and the current selection stays unchanged.
                                    if (selectallfontindex >= All_control_Count)
                                    {
                                        f_Layout_Pnl_TEMPLATE.VerticalScroll.Value = f_Layout_Pnl_TEMPLATE.VerticalScroll.Maximum;
                                        f_Layout_Pnl_TEMPLATE.PerformLayout();
                                        return false;
                                    }
                                }
                                if (keyData == Keys.Up)
                                {
                                    selectallfontindex = selectallfontindex - total_member_in_a_line;
                                    // Moving above the first row likewise scrolls the panel to the
                                    // top and keeps the current selection.
                                    if (selectallfontindex < 0)
                                    {
                                        f_Layout_Pnl_TEMPLATE.VerticalScroll.Value = 0;
                                        f_Layout_Pnl_TEMPLATE.PerformLayout();
                                        return false;
                                    }
                                }
                                if (keyData == Keys.Right)
                                {
                                    selectallfontindex = selectallfontindex + 1;
                                    if (selectallfontindex >= All_control_Count)
                                    {
                                        f_Layout_Pnl_TEMPLATE.VerticalScroll.Value = f_Layout_Pnl_TEMPLATE.VerticalScroll.Maximum;
                                        f_Layout_Pnl_TEMPLATE.PerformLayout();
                                        return false;
                                    }
                                }
                                if (keyData == Keys.Left)
                                {
                                    selectallfontindex = selectallfontindex - 1;
                                    if (selectallfontindex < 0)
                                    {
                                        f_Layout_Pnl_TEMPLATE.VerticalScroll.Value = 0;
                                        f_Layout_Pnl_TEMPLATE.PerformLayout();
                                        return false;
                                    }
                                }

                                // Every template is unselected first, so exactly one ends up
                                // selected at the computed index.
                                Unselect_all_tamplate();
                                Select_Template_From_Panel(selectallfontindex);
                            }
                        }
                    }

                    if (this.ActiveControl == flowLayoutPanel_BKGND)
                    {
                        if (keyData == Keys.Down || keyData == Keys.Up || keyData == Keys.Left || keyData == Keys.Right)
                        {
                            int All_control_Count = flowLayoutPanel_BKGND.Controls.Count;
                            if (All_control_Count > 0)
                            {
                                int eachButtonIndex = get_bg_btn_index();
                                int selectallfontindex = eachButtonIndex;
                                int total_width = flowLayoutPanel_BKGND.Parent.Size.Width;
                                // The pitch for background thumbnails is taken from the miniBG1
                                // control's width plus its left margin. For example, 60 + 3 = 63
                                // in a parent 400 wide gives 400 / 63 = 6 per row.
                                int total_member_in_a_line = total_width / (miniBG1.Size.Width + miniBG1.Margin.Left);

                                if (keyData == Keys.Down)
                                {
                                    selectallfontindex = selectallfontindex + total_member_in_a_line;
                                    if (selectallfontindex >= All_control_Count)
                                    {
                                        flowLayoutPanel_BKGND.VerticalScroll.Value = flowLayoutPanel_BKGND.VerticalScroll.Maximum;
                                        flowLayoutPanel_BKGND.PerformLayout();
                                        return false;
                                    }
                                }
                                if (keyData == Keys.Up)
                                {

                                    selectallfontindex = selectallfontindex - total_member_in_a_line;
                                    if (selectallfontindex < 0)
                                    {
                                        flowLayoutPanel_BKGND.VerticalScroll.Value = 0;
                                        flowLayoutPanel_BKGND.PerformLayout();
                                        return false;
                                    }
                                }
                                if (keyData == Keys.Right)
                                {
                                    selectallfontindex = selectallfontindex + 1;
                                    if (selectallfontindex >= All_control_Count)
                                    {
                                        flowLayoutPanel_BKGND.VerticalScroll.Value = flowLayoutPanel_BKGND.VerticalScroll.Maximum;
                                        flowLayoutPanel_BKGND.PerformLayout();
                                        return false;
                                    }
                                }
                                if (keyData == Keys.Left)
                                {
                                    selectallfontindex = selectallfontindex - 1;
                                    if (selectallfontindex < 0)
                                    {
                                        flowLayoutPanel_BKGND.VerticalScroll.Value = 0;
                                        flowLayoutPanel_BKGND.PerformLayout();
                                        return false;
                                    }
                                }
                                // Every thumbnail is cast to MiniBG; a control of another type in
                                // this panel would throw. Borders are cleared on all thumbnails,
                                // then set on the target, so only one shows a border.
                                foreach (MiniBG c in flowLayoutPanel_BKGND.Controls)
                                {
                                    c._MYIMAGEBorder = false;
                                }
                                ((MiniBG)flowLayoutPanel_BKGND.Controls[selectallfontindex])._MYIMAGEBorder = true;
                                // The background click handler is called directly, so keyboard
                                // selection applies the background exactly as a mouse click on
                                // that thumbnail would.
                                miniBG1_Click(((MiniBG)flowLayoutPanel_BKGND.Controls[selectallfontindex]), EventArgs.Empty);
                                flowLayoutPanel_BKGND.PerformLayout();
                            }
                        }

                    }

                    if (this.ActiveControl == flowLayoutPanel_visitor)
                    {
                        if (keyData == Keys.Down || keyData == Keys.Up || keyData == Keys.Left || keyData == Keys.Right)
                        {
                            int All_control_Count = flowLayoutPanel_visitor.Controls.Count;
                            if (All_control_Count > 0)
                            {
                                // The visitor panel reuses get_template_btn_index and steps by the
                                // slip size plus 10. For example, a slip size of 140 gives a pitch
                                // of 150; a parent 600 wide gives 4 per row.
                                int eachButtonIndex = get_template_btn_index();
                                int selectallfontindex = eachButtonIndex;
                                int Default_Button_Width = Form1.mainobj.template_Slip_size;
                                Default_Button_Width = Default_Button_Width + 10;
                                int total_width = flowLayoutPanel_visitor.Parent.Size.Width;
                                int total_member_in_a_line = total_width / Default_Button_Width;
                                if (keyData == Keys.Down)
                                {
                                    selectallfontindex = selectallfontindex + total_member_in_a_line;
                                    if (selectallfontindex >= All_control_Count)
                                    {
                                        flowLayoutPanel_visitor.VerticalScroll.Value = flowLayoutPanel_visitor.VerticalScroll.Maximum;
                                        flowLayoutPanel_visitor.PerformLayout();
                                        return false;
                                    }
                                }
                                if (keyData == Keys.Up)
                                {
                                    selectallfontindex = selectallfontindex - total_member_in_a_line;
                                    if (selectallfontindex < 0)
                                    {
                                        flowLayoutPanel_visitor.VerticalScroll.Value = 0;
                                        flowLayoutPanel_visitor.PerformLayout();
                                        return false;
                                    }
                                }
                                if (keyData == Keys.Right)
                                {
                                    selectallfontindex = selectallfontindex + 1;
                                    if (selectallfontindex >= All_control_Count)
                                    {
                                        flowLayoutPanel_visitor.VerticalScroll.Value = flowLayoutPanel_visitor.VerticalScroll.Maximum;
                                        flowLayoutPanel_visitor.PerformLayout();
                                        return false;
                                    }
                                }
                                if (keyData == Keys.Left)
                                {
                                    selectallfontindex = selectallfontindex - 1;
                                    if (selectallfontindex < 0)
                                    {
                                        flowLayoutPanel_visitor.VerticalScroll.Value = 0;
                                        flowLayoutPanel_visitor.PerformLayout();
                                        return false;
                                    }
                                }

                                // Visitor slips are selected through the same unselect-then-select
                                // pair as the card template panel.
                                Unselect_all_tamplate();
                                Select_Template_From_Panel(selectallfontindex);
                            }
                        }
                    }
                    if (this.ActiveControl == flowLayoutPanel_CLR || this.ActiveControl.Parent == flowLayoutPanel_CLR)
                    {
                        if (keyData == Keys.Down || keyData == Keys.Up || keyData == Keys.Left || keyData == Keys.Right)
                        {
                            int All_control_Count = flowLayoutPanel_CLR.Controls.Count;
                            // The row length here uses a fixed pitch of w + h = 51. A parent 306
                            // wide gives 306 / 51 = 6 colour buttons per row.
                            int w = 45;
                            int h = 6;
                            if (All_control_Count > 0)
                            {
                                int eachButtonIndex = get_CLR_btn_index(this.ActiveControl.Name);
                                int selectallfontindex = eachButtonIndex;
                                int total_member_in_a_line = flowLayoutPanel_CLR.Parent.Size.Width / (w + h);
                                if (keyData == Keys.Down)
                                {
                                    selectallfontindex = (eachButtonIndex - 1) + total_member_in_a_line;
                                    if (selectallfontindex >= All_control_Count)
                                    {
                                        return false;
                                    }
                                }
                                if (keyData == Keys.Up)
                                {
                                    selectallfontindex = (selectallfontindex - total_member_in_a_line) - 1;
                                    if (selectallfontindex < 0)
                                    {
                                        return false;
                                    }
                                }
                                if (keyData == Keys.Right)
                                {
                                    selectallfontindex = (eachButtonIndex - 1) + 1;
                                    if (selectallfontindex >= All_control_Count)
                                    {
                                        return false;
                                    }
                                }
                                if (keyData == Keys.Left)
                                {
                                    selectallfontindex = (eachButtonIndex + 1) - 1;
                                    if (selectallfontindex < 0)
                                    {
                                        return false;
                                    }
                                }
                                // The target is fetched at selectallfontindex + 1 and cast to
                                // Button. An index past the end or a non-button control throws;
                                // the message is logged and the key goes on to the base handler.
                                try
                                {                                 
                                    Button b = (Button)flowLayoutPanel_CLR.Controls[selectallfontindex + 1];
                                    b.Focus();
                                    button4_Click(b, EventArgs.Empty);
                                }
                                catch (Exception ex)
                                {
                                    Form1.mainobj.Message_Box_Log(ex.Message);
                                }
                            }
                        }
                    }
                    // Every navigation branch that does not return early ends here, so the base
                    // handler decides the result.
                    return base.ProcessCmdKey(ref msg, keyData);
                }

                else if (PB.Selected_Control == null)
                {
                    // With no design control selected, arrow keys outside the panels are not
                    // consumed.
                    return false;
                }
                Control ctrl = PB.Selected_Control;
                if (ctrl != null)
                {
                    switch (keyData)
                    {
                        case Keys.Down:
                            // The nudge is skipped while any of these combo boxes or the text area
                            // has focus, so arrows there keep their normal editing behaviour.
                            if (Template_cb_series.Focused == false && Template_cb_datasource.Focused == false && Template_cb_horizotal_align.Focused == false && Template_cb_vertical_align.Focused == false && Templates_cb_borderstyle.Focused == false && Templates_txt_textarea.Focused == false)
                            {
                                // Y grows downward in screen coordinates, so Down adds one pixel.
                                // After each move PB.MoveHandles is called, and the parent is
                                // invalidated so the old position is repainted.
                                ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y + 1);
                                PB.MoveHandles();
                                ctrl.Parent.Invalidate();
                            }
                            break;
                        case Keys.Up:
                            if (Template_cb_series.Focused == false && Template_cb_datasource.Focused == false && Template_cb_horizotal_align.Focused == false && Template_cb_vertical_align.Focused == false && Templates_cb_borderstyle.Focused == false && Templates_txt_textarea.Focused == false)
                            {
                                ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y - 1);
                                PB.MoveHandles();
                                ctrl.Parent.Invalidate();
                            }
                            break;
                        case Keys.Right:
                            if (Template_cb_series.Focused == false && Template_cb_datasource.Focused == false && Template_cb_horizotal_align.Focused == false && Template_cb_vertical_align.Focused == false && Templates_cb_borderstyle.Focused == false && Templates_txt_textarea.Focused == false)
                            {
                                ctrl.Location = new Point(ctrl.Location.X + 1, ctrl.Location.Y);
                                PB.MoveHandles();
                                ctrl.Parent.Invalidate();
                            }
                            break;
                        case Keys.Left:
                            if (Template_cb_series.Focused == false && Template_cb_datasource.Focused == false && Template_cb_horizotal_align.Focused == false && Template_cb_vertical_align.Focused == false && Templates_cb_borderstyle.Focused == false && Templates_txt_textarea.Focused == false)
                            {
                                ctrl.Location = new Point(ctrl.Location.X - 1, ctrl.Location.Y);
                                PB.MoveHandles();
                                ctrl.Parent.Invalidate();
                            }
                            break;
                    }
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void tabControl2_Click(object sender, EventArgs e)
        {
            // Clicking a tab reruns the selection-changed logic. This matters because clicking the
            // already selected tab raises no SelectedIndexChanged event.
            tabControl2_SelectedIndexChanged(sender, e);
        }


        /// <summary>
        /// Runs when a tree node is selected. It syncs the panel selection to a template file node
        /// and then refreshes the card preview.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // During a unit change, Only_Unit_Change is true and the selection is ignored
                // entirely, including the preview refresh.
                if (Only_Unit_Change)
                {
                    return;
                }
                // tree_item_template_loading stays true only while the matching button is being
                // selected. If that call throws, the flag is left set, because the outer catch
                // skips the reset.
                tree_item_template_loading = true;
                ClearBackColor();
                // Folder nodes are added by text only and have an empty Name, so only file nodes
                // keyed by a .bzm path pass this check. treenode_selection_on_tb_click suppresses
                // the panel sync when the selection came from the panel side.
                if (e.Node.Name.EndsWith("bzm")&&!treenode_selection_on_tb_click)
                {
                    Populate_Single_UserDefined_Templates(e.Node.Name);
                }
                tree_item_template_loading = false;
                try
                {
                    // The preview is refreshed even for folder nodes. A preview failure is logged
                    // on its own and does not undo the selection.
                    New_Card_Preview();
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
            }
            catch (Exception ex2)
            {
                Form1.mainobj.Message_Box_Log(ex2.Message);
            }
        }
        /// <summary>
        /// Adds one node for the folder and, beneath it, one child per top-level .bzm file, then
        /// recurses into each subfolder. Folder nodes use image 0 and file nodes image 1. Each file
        /// node's key is the path string returned by getFiles, and its text is the file name
        /// without extension.
        /// </summary>
        private void BuildTree(DirectoryInfo directoryInfo, TreeNodeCollection addInMe)
        {
            try
            {
                TreeNode curNode = addInMe.Add(directoryInfo.Name);
                curNode.ImageIndex = 0;
                curNode.SelectedImageIndex = 0;
                string[] fileArray = Form1.mainobj.getFiles(directoryInfo.FullName, "*.bzm", SearchOption.TopDirectoryOnly);
                try
                {
                    NumericComparer comparer = new NumericComparer();
                    // If sorting throws, the error is logged and the files are added in the order
                    // getFiles returned them.
                    Array.Sort(fileArray, comparer);
                }
                catch (Exception ex2)
                {
                    Form1.mainobj.Message_Box_Log(ex2.Message);
                }
                foreach (string file2 in fileArray)
                {
                    TreeNode children = curNode.Nodes.Add(file2, Path.GetFileNameWithoutExtension(file2));
                    children.ImageIndex = 1;
                    children.SelectedImageIndex = 1;
                }
                // Each recursive call has its own catch, so a failing subfolder loses only its own
                // subtree while its siblings are still built.
                foreach (DirectoryInfo subdir in directoryInfo.GetDirectories())
                {
                    BuildTree(subdir, curNode.Nodes);
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }



        /// <summary>
        /// Searches the active panel's buttons in order for one whose FILE_PATH matches and selects
        /// it by position.
        /// </summary>
        private void Populate_Single_UserDefined_Templates(string File_Path)
        {
            try
            {
                // matchfound counts buttons visited, starting from -1, so after the increment it
                // equals the current button's index. If nothing matches, eachButtonIndex stays 0,
                // the first button is selected and Current_Preview_Template_path is left as it
                // was.
                int matchfound = -1;
                int eachButtonIndex = 0;
                Control.ControlCollection CC = f_Layout_Pnl_TEMPLATE.Controls;
                // The visitor panel is searched only when its_Visitor_Pass is set and the first
                // tab is selected; otherwise the card template panel is used.
                if (its_Visitor_Pass && tabControl_templates.SelectedIndex == 0)
                {
                    CC = flowLayoutPanel_visitor.Controls;
                }
                foreach (Template_button eachButton in CC)
                {
                    matchfound++;
                    // The button keeps its path as it is: the file system may tell case apart.
                    if (string.Equals(eachButton.FILE_PATH, File_Path, StringComparison.OrdinalIgnoreCase))
                    {
                        eachButtonIndex = matchfound;
                        Current_Preview_Template_path = eachButton.FILE_PATH;
                        break;
                    }
                }
                Select_Template_From_Panel(eachButtonIndex);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }


        /// <summary>
        /// Shows or hides the user-defined template controls together. The template panel and the
        /// "no templates" message panel swap both Visible and Dock, so whichever one is shown fills
        /// the area.
        /// </summary>
        public void Show_Hide_UD_Temp_Buttons(bool show_hide)
        {
            btn_userdefined_edit_delete.Visible = show_hide;
            btn_userdefined_edit_copy.Visible = show_hide;
            btn_userdefined_edit_rename.Visible = show_hide;
            treeView_ud_templates.Visible = show_hide;
            panel_all_prev.Visible = show_hide;
            // The note panel follows panel_all_prev's Visible rather than show_hide directly.
            panel_note_reset_size_info.Visible = panel_all_prev.Visible;
            tabControl_Sample_bk_clr.Visible = show_hide;
            label_ud_card_side.Visible = show_hide;
            comboBox_card_side_UD.Visible = show_hide;
            if (show_hide)
            {
                label_no_ud_template.Visible = false;
                pictureBox_no_preview.Visible = false;

                f_Layout_Pnl_TEMPLATE.Visible = true;
                panel_no_ud_msg.Visible = false;

                f_Layout_Pnl_TEMPLATE.Dock = DockStyle.Fill;
                panel_no_ud_msg.Dock = DockStyle.None;
            }
            else
            {
                label_no_ud_template.Visible = true;
                label_no_ud_template.Dock = DockStyle.Fill;

                pictureBox_no_preview.Visible = true;
                pictureBox_no_preview.Dock = DockStyle.Fill;

                panel_no_ud_msg.Visible = true;

                f_Layout_Pnl_TEMPLATE.Visible = false;

                panel_no_ud_msg.Dock = DockStyle.Fill;
                f_Layout_Pnl_TEMPLATE.Dock = DockStyle.None;
            }
        }

        /// <summary>
        /// Rebuilds the visitor panel from Form1.mainobj.Template_arraylist_VSTR. It filters by the
        /// letters in textBox_Temp_Cat_Vstr and then selects the first slip. It returns without
        /// changes unless the start page option is SingleLiveMode.
        /// </summary>
        private void Populate_Visitor_Templates()
        {
            try
            {
                if (Form1.mainobj.MyCard_StartPage_Option != StartPage_Option.SingleLiveMode)
                {
                    return;
                }
                flowLayoutPanel_visitor.Controls.Clear();
                int left = get_margin_between_sample_btn();
                string category_to_search = "";
                // The letters are tested in the order S, Q, D, and a later match overwrites an
                // earlier one. For example, text "SD" searches for "_D".
                if (textBox_Temp_Cat_Vstr.Text.Contains("S"))
                {
                    category_to_search = "S";
                }
                if (textBox_Temp_Cat_Vstr.Text.Contains("Q"))
                {
                    category_to_search = "Q";
                }
                if (textBox_Temp_Cat_Vstr.Text.Contains("D"))
                {
                    category_to_search = "D";
                }
                category_to_search = category_to_search.Trim();
                // A found letter is prefixed with "_" and matched inside the file name without
                // extension. For example, "_S" matches a file named "card_S1" but not "Scard".
                if (category_to_search.Length > 0)
                {
                    category_to_search = "_" + category_to_search;
                }
                foreach (Template_button sample_Button in Form1.mainobj.Template_arraylist_VSTR)
                {
                    if (category_to_search.Length > 0)
                    {
                        string path = sample_Button.FILE_PATH;
                        string file_wthout_extension = Path.GetFileNameWithoutExtension(path);
                        if (!file_wthout_extension.Contains(category_to_search))
                        {
                            continue;
                        }
                    }
                    //For Horizontal visitor
                    if (textBox_Temp_Cat_Vstr.Text.Contains("H"))
                    {
                        if (sample_Button.MyCard_Preset != PRESET.HORIZONTAL)
                        {
                            continue;
                        }
                    }
                    //For vertical Visitor
                    else if (textBox_Temp_Cat_Vstr.Text.Contains("V"))
                    {
                        if (sample_Button.MyCard_Preset != PRESET.VERTICAL)
                        {
                            continue;
                        }
                    }
                    // The clone's template-specific properties are copied one by one after
                    // CloneCtrl, and the margin's left side is replaced with the shared spacing
                    // value.
                    Template_button TB = (Template_button)CtrlCloneTst.ControlFactory.CloneCtrl(sample_Button);
                    TB.Visible = true;
                    TB.Margin = new Padding(left, TB.Margin.Top, TB.Margin.Right, TB.Margin.Bottom);
                    TB.VERTICAL = sample_Button.VERTICAL;
                    TB.FILE_PATH = sample_Button.FILE_PATH;
                    TB.Front_Image = sample_Button.Front_Image;
                    TB.MyCard_Preset = sample_Button.MyCard_Preset;
                    TB.MyCard_Category = sample_Button.MyCard_Category;
                    TB.MyCard_Category_SubType = sample_Button.MyCard_Category_SubType;
                    TB.MyCard_Height = sample_Button.MyCard_Height;
                    TB.MyCard_Width = sample_Button.MyCard_Width;
                    // For the exact texts "SA", "SH" and "SV" the clone gets no back image; for
                    // every other text it shares the source's back image.
                    if (textBox_Temp_Cat_Vstr.Text == "SA" || textBox_Temp_Cat_Vstr.Text == "SH" || textBox_Temp_Cat_Vstr.Text == "SV")
                    {
                        TB.Back_Image = null;
                    }
                    else
                    {
                        TB.Back_Image = sample_Button.Back_Image;
                    }
                    // Adding controls goes through Invoke so it runs on the form's UI thread; when
                    // already on that thread it runs directly. The handler is removed before it is
                    // added, so each clone ends up with one TB_Click subscription.
                    this.Invoke(new MethodInvoker(delegate()
                    {
                        TB.Click -= new EventHandler(this.TB_Click);
                        TB.Click += new EventHandler(this.TB_Click);
                        flowLayoutPanel_visitor.Controls.Add(TB);
                    }));
                }
                Select_Template_From_Panel(0);

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the card template panel from Form1.mainobj.Template_arraylist_U_DEF. An empty
        /// list switches the form to its "no templates" layout instead. The first position is
        /// selected in both cases.
        /// </summary>
        private void Populate_UserDefined_Templates_All(string foldername)
        {
            try
            {
                f_Layout_Pnl_TEMPLATE.Controls.Clear();
                if (Form1.mainobj.Template_arraylist_U_DEF.Count > 0)
                {

                    Show_Hide_UD_Temp_Buttons(true);

                    int left = get_margin_between_sample_btn();
                    foreach (Template_button sample_Button in Form1.mainobj.Template_arraylist_U_DEF)
                    {
                        // Each clone gets the same explicit property copy as the visitor slips,
                        // except Back_Image, which is not copied here.
                        Template_button TB = (Template_button)CtrlCloneTst.ControlFactory.CloneCtrl(sample_Button);
                        TB.Visible = true;
                        TB.Margin = new Padding(left, TB.Margin.Top, TB.Margin.Right, TB.Margin.Bottom);
                        TB.VERTICAL = sample_Button.VERTICAL;
                        TB.FILE_PATH = sample_Button.FILE_PATH;
                        TB.Front_Image = sample_Button.Front_Image;
                        TB.MyCard_Preset = sample_Button.MyCard_Preset;
                        TB.MyCard_Category = sample_Button.MyCard_Category;
                        TB.MyCard_Category_SubType = sample_Button.MyCard_Category_SubType;
                        TB.MyCard_Height = sample_Button.MyCard_Height;
                        TB.MyCard_Width = sample_Button.MyCard_Width;
                        TB.Click -= new EventHandler(this.TB_Click);
                        TB.Click += new EventHandler(this.TB_Click);

                        f_Layout_Pnl_TEMPLATE.Controls.Add(TB);
                        
                    }
                }
                else
                {
                    Show_Hide_UD_Temp_Buttons(false);
                }

                Select_Template_From_Panel(0);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Resets every node below each root to white background with black text. The root nodes
        /// themselves are not recoloured, because ClearRecursive only touches the children of the
        /// node it is given.
        /// </summary>
        private void ClearBackColor()
        {
            try
            {
                TreeNodeCollection treenoots = treeView_ud_templates.Nodes;
                foreach (TreeNode tn in treenoots)
                {
                    ClearRecursive(tn);
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void ClearRecursive(TreeNode treeNode)
        {
            try
            {
                foreach (TreeNode tn in treeNode.Nodes)
                {
                    tn.BackColor = Color.White;
                    tn.ForeColor = Color.Black;
                    ClearRecursive(tn);
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }



        /// <summary>
        /// Converts the stored card size from pixels at 96 per inch into the unit picked in the
        /// combo: index 0 is mm, 1 is cm and 2 is inches. For example, 324 px gives 324 / 96 =
        /// 3.375 in, which is 85.725 mm or 8.5725 cm.
        /// </summary>
        private void pv_cb_sizein_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only_Unit_Change makes treeView1_AfterSelect ignore selections while the values
                // change. It is cleared in both the normal path and the catch.
                Only_Unit_Change = true;
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    groupBox_card_size.Text = "Card Size (mm)";
                    lbl_w_unit.Text = "(mm)";
                    lbl_h_unit.Text = "(mm)";
                    // The limits for the new unit are set before Value, because NumericUpDown
                    // rejects a Value outside Minimum..Maximum.
                    check_limit_of_card_size();
                    numericUpDown_width.Value = Check_min_max_card_width(Convert.ToDecimal(card_width_tobe_convert / 96D * 25.4));
                    numericUpDown_height.Value = Check_min_max_card_heigt(Convert.ToDecimal(card_height_tobe_convert / 96D * 25.4));
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    groupBox_card_size.Text = "Card Size (cm)";
                    lbl_w_unit.Text = "(cm)";
                    lbl_h_unit.Text = "(cm)";
                    check_limit_of_card_size();
                    double cm_per_inch = 2.54F;
                    numericUpDown_width.Value = Check_min_max_card_width(Convert.ToDecimal(card_width_tobe_convert / 96D * cm_per_inch));
                    numericUpDown_height.Value = Check_min_max_card_heigt(Convert.ToDecimal(card_height_tobe_convert / 96D * cm_per_inch));
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    groupBox_card_size.Text = "Card Size (In)";
                    lbl_w_unit.Text = "(In)";
                    lbl_h_unit.Text = "(In)";
                    check_limit_of_card_size();
                    numericUpDown_width.Value = Check_min_max_card_width(Convert.ToDecimal(card_width_tobe_convert / 96D));
                    numericUpDown_height.Value = Check_min_max_card_heigt(Convert.ToDecimal(card_height_tobe_convert / 96D));
                }
                set_card_size_on_label();
                Only_Unit_Change = false;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                Only_Unit_Change = false;
            }
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the width and height limits for the current unit. The mm limits of 30–320 by 30–425
        /// match the cm limits of 3–32 by 3–42.5. The inch maximums are 320 / 25.4 ≈ 12.5984 and
        /// 425 / 25.4 ≈ 16.7323.
        /// </summary>
        public void check_limit_of_card_size()
        {
            try
            {
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    // check_card_limit_value_set stays true only while the limits change. Lowering
                    // a Maximum below the current Value makes NumericUpDown pull Value down, which
                    // can raise its change event during this window.
                    check_card_limit_value_set = true;
                    // An index other than 0, 1 or 2, including -1 for no selection, leaves the
                    // limits unchanged.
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
                    numericUpDown_height.Maximum = 42.5M;
                    numericUpDown_width.Minimum = 3;
                    numericUpDown_height.Minimum = 3;
                    check_card_limit_value_set = false;
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    check_card_limit_value_set = true;
                    numericUpDown_width.Maximum = 12.5984M;
                    numericUpDown_height.Maximum = 16.7323M;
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

        private void numericUpDown20_Leave(object sender, EventArgs e)
        {
            // If the box was left with empty text, the text is restored from the width control's
            // current Value so the shown number and the stored value agree.
            if (((Control)sender).Text == "")
            {
                ((Control)sender).Text = numericUpDown_width.Value.ToString();
            }
        }

        private void numericUpDown21_Leave(object sender, EventArgs e)
        {
            // The same restore for the height box, using numericUpDown_height.Value.
            if (((Control)sender).Text == "")
            {
                ((Control)sender).Text = numericUpDown_height.Value.ToString();
            }
        }

        private void toolStripButton_fonttype_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton_fontcolor_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton_fontbackcolor_Click(object sender, EventArgs e)
        {

        }


        private void solidToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void dashToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void dotToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void dashDotToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void dashDotDotToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void noneToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton_bordercolor_Click(object sender, EventArgs e)
        {

        }

        private void autoSizeModeToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void autoWrapModeToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void treeView1_AfterSelect_1(object sender, TreeViewEventArgs e)
        {

        }

 
        private void button_Help_Click(object sender, EventArgs e)
        {
            // Opens the help page for project creation. The page name has its space already
            // encoded as %20.
            Form1.mainobj.show_help_file("create%20project.htm");
        }

        //To make mouse selected node colored!!
        public void myselectednode_selection_for_rename()
        {
            // Find matches node keys (Name), and here the key searched for is the Text of the
            // selected node's parent, looked up only under the first root's children. Each match
            // is selected and highlighted in turn, so the selection ends on the last match. With
            // no match nothing changes; a null mySelectedNode or parent throws and is logged.
            try
            {
                TreeNode[] tn = treeView_ud_templates.Nodes[0].Nodes.Find(mySelectedNode.Parent.Text, true);
                for (int i = 0; i < tn.Length; i++)
                {
                    treeView_ud_templates.SelectedNode = tn[i];
                    treeView_ud_templates.SelectedNode.BackColor = Color.FromArgb(051, 153, 255);
                    treeView_ud_templates.SelectedNode.ForeColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }
        public void myselectednode_selection_for_dragdrop()
        {
            try
            {
                // Unlike the other helpers, this one searches the whole tree from its roots, for
                // keys equal to the selected node's Text.
                TreeNode[] tn = treeView_ud_templates.Nodes.Find(mySelectedNode.Text, true);
                for (int i = 0; i < tn.Length; i++)
                {
                    treeView_ud_templates.SelectedNode = tn[i];
                    treeView_ud_templates.SelectedNode.BackColor = Color.FromArgb(051, 153, 255);
                    treeView_ud_templates.SelectedNode.ForeColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        public void myselectednode_selection_for_copy()
        {
            try
            {
                // Looks up the selected node's own key under the first root, so after a copy the
                // highlight lands on every node sharing that key and the selection ends on the
                // last one.
                TreeNode[] tn = treeView_ud_templates.Nodes[0].Nodes.Find(mySelectedNode.Name, true);
                for (int i = 0; i < tn.Length; i++)
                {
                    treeView_ud_templates.SelectedNode = tn[i];
                    treeView_ud_templates.SelectedNode.BackColor = Color.FromArgb(051, 153, 255);
                    treeView_ud_templates.SelectedNode.ForeColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// After a delete, the highlight moves to the next sibling if there is one, else the
        /// previous sibling, else the parent. Each is found by key under the first root. When none
        /// of them exists, nothing is selected.
        /// </summary>
        public void myselectednode_selection_for_delete()
        {
            try
            {
                if (mySelectedNode.NextNode != null)
                {
                    TreeNode[] tn = treeView_ud_templates.Nodes[0].Nodes.Find(mySelectedNode.NextNode.Name, true);
                    for (int i = 0; i < tn.Length; i++)
                    {
                        treeView_ud_templates.SelectedNode = tn[i];
                        // The highlight is the RGB colour (51, 153, 255) with white text.
                        // ClearBackColor resets nodes to white background and black text.
                        treeView_ud_templates.SelectedNode.BackColor = Color.FromArgb(051, 153, 255);
                        treeView_ud_templates.SelectedNode.ForeColor = Color.White;
                    }
                }
                else if (mySelectedNode.PrevNode != null)
                {
                    TreeNode[] tn = treeView_ud_templates.Nodes[0].Nodes.Find(mySelectedNode.PrevNode.Name, true);
                    for (int i = 0; i < tn.Length; i++)
                    {
                        treeView_ud_templates.SelectedNode = tn[i];
                        treeView_ud_templates.SelectedNode.BackColor = Color.FromArgb(051, 153, 255);
                        treeView_ud_templates.SelectedNode.ForeColor = Color.White;
                    }
                }
                else if (mySelectedNode.Parent != null)
                {
                    TreeNode[] tn = treeView_ud_templates.Nodes[0].Nodes.Find(mySelectedNode.Parent.Name, true);
                    for (int i = 0; i < tn.Length; i++)
                    {
                        treeView_ud_templates.SelectedNode = tn[i];
                        treeView_ud_templates.SelectedNode.BackColor = Color.FromArgb(051, 153, 255);
                        treeView_ud_templates.SelectedNode.ForeColor = Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

    }
}
