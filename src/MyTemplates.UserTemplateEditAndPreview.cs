/*
 * Manages user-defined templates on the second tab: it deletes, copies and renames template files
 * and folders shown in treeView_ud_templates, and it lays out the two-sided card preview. A tree
 * node with a non-empty Name is a template file, and its Name holds the full file path. A node
 * with an empty Name is a folder, and its FullPath is resolved under
 * Application.StartupPath\Templates. File operations change the disk first and then update the
 * user-defined list and thumbnail database through Form1.mainobj; copy, rename and folder delete
 * then call tabControl2_Click and restore a selection through mySelectedNode. The preview code
 * turns the width, height and unit into pixels, fits the card into the horizontal panel pair
 * (width >= height) or the vertical pair, places MySample_Side_1 and MySample_Side_2, and draws a
 * border behind the active side.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Management.Instrumentation;
using System.Reflection;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using CtrlCloneTst;

namespace Project_ID_Card_Part1
{
    public partial class MyTemplates : Form
    {
        #region For user defined template

        /// <summary>
        /// Deletes the selected template file, or the selected folder with its files, after a
        /// Yes/No prompt. It acts only when the user-defined tab (index 1) is active.
        /// </summary>
        private void btn_userdefined_edit_delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabControl_templates.SelectedIndex == 1)
                {
                    // A null SelectedNode makes this access throw. The catch then shows the
                    // "please select" message. file_selected is taken here, so the folder test
                    // below sees the state from the time of the click.
                    bool file_selected = treeView_ud_templates.SelectedNode.Name != "";
                    if (file_selected)
                    {
                        DialogResult result = MessageBox.Show("Do you want to delete this file permanently ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result.ToString() == "Yes")
                        {
                            var delete_file_path = treeView_ud_templates.SelectedNode.Name;
                            // The file is removed from disk before the tree node and list entries.
                            // A failure here throws, and the node stays in place.
                            Form1.mainobj.Delete_File(delete_file_path);
                            TreeNode User_sel_node = treeView_ud_templates.SelectedNode;
                            // The neighbour is stored before Remove so the selection can move to
                            // the next node, or to the previous one when the deleted node was
                            // last. If there is neither, mySelectedNode keeps its earlier value.
                            if (User_sel_node.NextNode != null)
                            {
                                mySelectedNode = User_sel_node.NextNode;
                            }
                            else if (User_sel_node.PrevNode != null)
                            {
                                mySelectedNode = User_sel_node.PrevNode;
                            }
                            User_sel_node.Remove();
                            textBox_Selected_Tab.Text = "";
                            // Drops the deleted path from the user-defined list and the thumbnail
                            // database. The file is already gone from disk by this point.
                            Form1.mainobj.Remove_from_User_Def_Thumb_db_n_list(delete_file_path);

                            #region Remove from User Def Temp Panel
                            try
                            {
                                // The panel holds one Template_button per template. The button
                                // whose FILE_PATH matches, compared without regard to case, is
                                // removed. Any exception in this loop, such as a control that is
                                // not a Template_button, is ignored.
                                foreach (Template_button con in f_Layout_Pnl_TEMPLATE.Controls)
                                {
                                    if (con.FILE_PATH.ToLower() == delete_file_path.ToLower())
                                    {
                                        f_Layout_Pnl_TEMPLATE.Controls.Remove(con);
                                        // The break ends the foreach right after Remove.
                                        // Continuing the loop would use an enumerator over a
                                        // collection that has just changed.
                                        break;
                                    }
                                }
                            }
                            catch
                            {
                            }
                            #endregion
                        }
                    }
                    {
                        // This block runs on every delete click. The folder part acts only when a
                        // folder was selected at the click. The "All" root is never deleted.
                        if (!file_selected && treeView_ud_templates.SelectedNode != null && treeView_ud_templates.SelectedNode.Name == "" && treeView_ud_templates.SelectedNode.Text != "All")
                        {
                            // Folder deletion is confirmed separately, because it also removes the
                            // files in the folder.
                            DialogResult result = MessageBox.Show("This Folder may be contain files if you delete this folder , also deleted contain files.\n\nDo you want to delete this folder permanently ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result.ToString() == "Yes")
                            {
                                // Files directly inside the folder go through Delete_File one by
                                // one. Directory.Delete without the recursive flag only succeeds
                                // on an empty directory. If the folder still holds subfolders,
                                // this throws and the catch shows the message.
                                Array.ForEach(Directory.GetFiles(Application.StartupPath + "\\Templates\\" + treeView_ud_templates.SelectedNode.FullPath), Form1.mainobj.Delete_File);
                                Directory.Delete(Application.StartupPath + "\\Templates\\" + treeView_ud_templates.SelectedNode.FullPath);
                                textBox_Selected_Tab.Text = "";
                                // The whole list and database are rebuilt from disk because any
                                // number of files may have gone with the folder.
                                Form1.mainobj.Create_User_Def_Template_DB_Again(); // Regenerate list and user def template db
                                tabControl2_Click(sender, e);
                                // Reselects a node after the tree is refreshed by
                                // tabControl2_Click.
                                myselectednode_selection_for_delete();
                            }
                        }
                        // When no template buttons remain, the sample sides and the preview path
                        // are cleared and the buttons are hidden. With MySample_Side_1 null,
                        // New_Card_Preview returns at once.
                        if (f_Layout_Pnl_TEMPLATE.Controls.Count == 0)
                        {
                            MySample_Side_1 = null;
                            MySample_Side_2 = null;
                            Current_Preview_Template_path = "";
                            Show_Hide_UD_Temp_Buttons(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are told apart by their message text. This is the NullReferenceException
                // text, which appears when no node is selected. Any other error is shown with its
                // message.
                if (ex.Message == "Object reference not set to an instance of an object.")
                {
                    Form1.mainobj.Message_Box_Show("Please select any user defined template to perform operation.");
                }
                else
                { Form1.mainobj.Message_Box_Show("Message: " + ex.Message); }
            }
        }

        /// <summary>
        /// Makes a copy of the selected template file in the same folder under the first free
        /// numbered name. It needs a file node on the user-defined tab.
        /// </summary>
        private void btn_userdefined_edit_copy_Click(object sender, EventArgs e)
        {
            try
            {
                // Folder nodes have an empty Name, so they are not copied. A null selection throws
                // into the catch.
                if (tabControl_templates.SelectedIndex == 1 && treeView_ud_templates.SelectedNode.Name != "")              
                {
                    DialogResult result = MessageBox.Show("Do you want to make copy this template ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result.ToString() == "Yes")
                    {
                        var copy_file_path = treeView_ud_templates.SelectedNode.Name;
                        // Numbering starts at 1. The loop always runs at least once, because the
                        // selected file itself exists. Example: if C:\T\card.bzm and
                        // C:\T\card(1).bzm exist, the loop tries card(1).bzm and then settles on
                        // card(2).bzm.
                        int i = 1;
                        var f_name = Path.GetFileNameWithoutExtension(copy_file_path);
                        var f_ext = Path.GetExtension(copy_file_path);
                        var f_dir = Path.GetDirectoryName(copy_file_path);
                        var tempFileName = copy_file_path;
                        while (File.Exists(tempFileName))
                        {
                            var tempFile = string.Format("{0}({1})", f_name, i++);
                            tempFileName = Path.Combine(f_dir, tempFile + f_ext);
                        }
                            
                        // destinationFile holds the selected node's path, which is the copy
                        // source. The new file is tempFileName.
                        var destinationFile = treeView_ud_templates.SelectedNode.Name;

                        File.Copy(destinationFile, tempFileName);

                        var sel_node = treeView_ud_templates.SelectedNode;
                        textBox_Selected_Tab.Text = "";
                        // The new path and the source path are passed in the same order as in the
                        // rename paths below.
                        Form1.mainobj.Add_in_user_defined_list(tempFileName, destinationFile);
                        tabControl2_Click(sender, e);
                        // sel_node is captured before tabControl2_Click runs.
                        // myselectednode_selection_for_copy then works from mySelectedNode.
                        mySelectedNode = sel_node;
                        myselectednode_selection_for_copy();
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.Message == "Object reference not set to an instance of an object.")
                {
                    Form1.mainobj.Message_Box_Show("Please select any user defined template to perform operation.");
                }
                else
                { Form1.mainobj.Message_Box_Show("Message: " + ex.Message); }
            }
        }

        /// <summary>
        /// Renames the selected folder or template file through the Rename_Template_Name dialog.
        /// The "All" node is never renamed.
        /// </summary>
        private void btn_userdefined_edit_rename_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabControl_templates.SelectedIndex == 1)
                {
                    if (treeView_ud_templates.SelectedNode.Text != "All")
                    {
                        Rename_Template_Name f_r_t_n = new Rename_Template_Name(Form1.mainobj);
                        // Empty Name means a folder node. Its disk path is Templates plus the
                        // node's FullPath.
                        if (treeView_ud_templates.SelectedNode.Name == "")
                        {
                            var user_def_folder = Application.StartupPath + "\\Templates\\";
                            var name = treeView_ud_templates.SelectedNode.Text;
                            var complete_path_with_name = user_def_folder + treeView_ud_templates.SelectedNode.FullPath;
                            // The dialog receives the parent folder and the current name, so it
                            // can build the target path next to the original.
                            var locate_folder_path = Path.GetDirectoryName(complete_path_with_name);
                            f_r_t_n.Passed_Name = name;
                            f_r_t_n.Passed_Folder = locate_folder_path;
                            // rename_File tells the dialog whether it is naming a folder or a
                            // file.
                            f_r_t_n.rename_File = false;
                            if (f_r_t_n.ShowDialog() == DialogResult.OK)
                            {
                                // ReturnValue2 is the full target path. Its last segment becomes
                                // the name searched for after the tree is rebuilt.
                                var destinationFile = f_r_t_n.ReturnValue2;
                                var final_name = Path.GetFileNameWithoutExtension(destinationFile);
                                Directory.Move(complete_path_with_name, destinationFile);
                                // Every template path under the moved folder changes, so the list
                                // and database are rebuilt from disk rather than updated one entry
                                // at a time.
                                Form1.mainobj.Create_User_Def_Template_DB_Again(); // Regenerate list and user def template db
                                textBox_Selected_Tab.Text = "";
                                tabControl2_Click(sender, e);
                                // The renamed folder is looked up by text among the children of
                                // the first root node.
                                treeView_ud_templates.SelectedNode = Form1.mainobj.GetNodeByText(treeView_ud_templates.Nodes[0].Nodes, final_name);
                            }
                        }
                        else
                        {
                            // The file branch passes the name without its extension. The dialog's
                            // result gets ".bzm" appended below.
                            var existing_file_address = treeView_ud_templates.SelectedNode.Name;
                            var f_name = Path.GetFileNameWithoutExtension(existing_file_address);
                            var f_ext = Path.GetExtension(existing_file_address);
                            var f_dir = Path.GetDirectoryName(existing_file_address);
                            f_r_t_n.Passed_Name = f_name;
                            f_r_t_n.Passed_Folder = f_dir;
                            f_r_t_n.rename_File = true;
                            if (f_r_t_n.ShowDialog() == DialogResult.OK)
                            {
                                var sourceFile = existing_file_address;
                                // The renamed file always ends in .bzm, whatever extension it had
                                // before. Example: ReturnValue2 C:\T\staff gives C:\T\staff.bzm.
                                var destinationFile = f_r_t_n.ReturnValue2 + ".bzm";
                                File.Move(sourceFile, destinationFile);
                                // The new path is registered first, and then the old path is
                                // removed from the list and thumbnail database.
                                Form1.mainobj.Add_in_user_defined_list(destinationFile, sourceFile);
                                Form1.mainobj.Remove_from_User_Def_Thumb_db_n_list(sourceFile);
                                mySelectedNode = treeView_ud_templates.SelectedNode;
                                textBox_Selected_Tab.Text = "";
                                tabControl2_Click(sender, e);
                                // Find matches node keys, which are the Name values (full paths),
                                // at every depth below the first root. Each match is selected in
                                // turn and painted with the blue-and-white highlight.
                                TreeNode[] foundNode = treeView_ud_templates.Nodes[0].Nodes.Find(destinationFile, true);
                                for (int i = 0; i < foundNode.Length; i++)
                                {
                                    treeView_ud_templates.SelectedNode = foundNode[i];
                                    if (treeView_ud_templates.SelectedNode != null)
                                    {
                                        treeView_ud_templates.SelectedNode.BackColor = Color.FromArgb(51, 153, 255);
                                        treeView_ud_templates.SelectedNode.ForeColor = Color.White;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.Message == "Object reference not set to an instance of an object.")
                {
                    Form1.mainobj.Message_Box_Show("Please select any user defined template to perform operation.");
                }
                else
                { Form1.mainobj.Message_Box_Show("Message: " + ex.Message); }
            }
        }

        /// <summary>
        /// Handles in-place label edits in the template tree. It renames the file or folder on disk
        /// to match the new label, or rejects the label and reopens the editor.
        /// </summary>
        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // e.Label is null when the edit ended with no change. Nothing is done in that
                // case.
                if (e.Label != null)
                {
                    if (e.Label.Length > 0)
                    {
                        // Labels containing '@', '.', ',' or '!' are refused. Because '.' is not
                        // allowed, the old extension is always kept when the file path is rebuilt.
                        if (e.Label.IndexOfAny(new char[] { '@', '.', ',', '!' }) == -1)
                        {
                            // The edit is committed and LabelEdit is turned off, so later clicks
                            // do not start another edit until it is enabled again.
                            e.Node.EndEdit(false);
                            after_edit_nodename = e.Label;
                            treeView_ud_templates.LabelEdit = false;
                            if (tabControl_templates.SelectedIndex == 1)
                            {
                                if (treeView_ud_templates.SelectedNode.Name != "")
                                {
                                    FileInfo t = new FileInfo(treeView_ud_templates.SelectedNode.Name);
                                    if (after_edit_nodename != "")
                                    {                                        
                                        mySelectedNode = treeView_ud_templates.SelectedNode;
                                        string sourceFile = t.FullName;
                                        // Only the base name changes, and the folder and extension
                                        // stay the same. Example: C:\T\card.bzm with label "staff"
                                        // becomes C:\T\staff.bzm.
                                        string destinationFile = Path.Combine(t.DirectoryName, after_edit_nodename + t.Extension);
                                        File.Move(sourceFile, destinationFile);
                                        textBox_Selected_Tab.Text = "";
                                        // The new path is added before the old one is removed, the
                                        // same order as in the rename button handler.
                                        Form1.mainobj.Add_in_user_defined_list(destinationFile, sourceFile);
                                        Form1.mainobj.Remove_from_User_Def_Thumb_db_n_list(sourceFile);
                                        mySelectedNode = treeView_ud_templates.SelectedNode;                                        
                                        tabControl2_Click(sender, e);
                                        myselectednode_selection_for_rename();
                                    }
                                }
                                // This test is also reached after the file branch has rebuilt the
                                // tree, hence the null check.
                                if (treeView_ud_templates.SelectedNode != null && treeView_ud_templates.SelectedNode.Name == "")
                                {
                                    // existing_path is built from the node's Text and new_path
                                    // from the edited label, both under directory_path. Only
                                    // folders directly inside directory_path are moved by this
                                    // code.
                                    var existing_path = directory_path + treeView_ud_templates.SelectedNode.Text;
                                    var new_path = directory_path + after_edit_nodename;
                                    Directory.Move(existing_path, new_path);
                                    textBox_Selected_Tab.Text = "";
                                    Form1.mainobj.Create_User_Def_Template_DB_Again();
                                    tabControl2_Click(sender, e);
                                }
                            }
                        }
                        else
                        {
                            // The edit is cancelled and editing reopens on the same node, so the
                            // user can correct the label.
                            e.CancelEdit = true;
                            MessageBox.Show("Invalid tree node label.\nThe invalid characters are: '@', '.' , ',' ,'!'", "Node Label Edit");
                            e.Node.BeginEdit();
                        }
                    }
                    else
                    {
                        // A blank label is refused in the same way, and the editor reopens.
                        e.CancelEdit = true; Form1.mainobj.Message_Box_Show("Invalid tree node label.\nThe label cannot be blank.");
                        e.Node.BeginEdit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Only two error messages get a response here. Any other exception is dropped
                // without a message.
                if (ex.Message == "Object reference not set to an instance of an object.")
                    Form1.mainobj.Message_Box_Show("Please select any project to perform operation.");
                // This is the text of the IOException that File.Move or Directory.Move throws when
                // the target name is taken. The label edit is cancelled so the node keeps its old
                // text.
                if (ex.Message == "Cannot create a file when that file already exists.\r\n")
                {
                    Form1.mainobj.Message_Box_Show("File name already exists.");
                    e.CancelEdit = true;
                }
            }
        }

        #region User defined Menu

        #region Title tool tip on menu 

        /// <summary>
        /// The hover handlers set tooltip text on the shared ToolTip t1 for the delete, copy and
        /// rename buttons.
        /// </summary>
        private void btn_userdefined_edit_delete_MouseHover(object sender, EventArgs e)
        {
            t1.SetToolTip(btn_userdefined_edit_delete, "Delete Template");
        }

        private void btn_userdefined_edit_copy_MouseHover(object sender, EventArgs e)
        {
            t1.SetToolTip(btn_userdefined_edit_copy, "Copy Template");
        }

        private void btn_userdefined_edit_rename_MouseHover(object sender, EventArgs e)
        {
            t1.SetToolTip(btn_userdefined_edit_rename, "Rename Template");
        }

        #endregion

        #endregion

        #endregion

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void panel_vert_2_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Preview Settings

        /// <summary>
        /// Shows the horizontal preview pair, which holds two panels stacked one above the other,
        /// and hides the vertical pair.
        /// </summary>
        public void Show_Horz_preview()
        {
            try
            {
                // The visibility change is marshalled to the UI thread through Invoke. The sizing
                // below runs on the calling thread.
                Invoke(new MethodInvoker(delegate
                {
                    panel_horz_1.Visible = true;
                    panel_horz_2.Visible = true;
                    panel_vert_1.Visible = false;
                    panel_vert_2.Visible = false;
                }));

                int clr_pnl_size = 2;

                // With one side, only panel_horz_1 is shown. Dock Fill takes over from the
                // computed Location.
                if (MyCard_Required_no_Sides == 1)
                {
                    panel_horz_2.Visible = false;
                    Point tmpLocation = new Point((panel_all_prev.Width - panel_horz_1.Width) / 2, (panel_all_prev.Height - 20 - panel_horz_1.Height) / 2);
                    panel_horz_1.Location = tmpLocation;
                    panel_horz_1.Dock = DockStyle.Fill;
                }
                else
                {
                    Size p_size = panel_all_prev.Size;
                    Size final_p_size = panel_all_prev.Size;
                    try
                    {
                        // 5 px are taken off each dimension, and then the height is halved.
                        // Example: a container of 400x305 gives 395x300 in total and 395x150 per
                        // panel.
                        p_size.Width = p_size.Width - 5;
                        p_size.Height = p_size.Height - 5;
                        final_p_size = p_size;
                        p_size.Height = p_size.Height / 2;
                        panel_horz_1.Size = p_size;
                        panel_horz_2.Size = p_size;
                    }
                    catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
                    panel_horz_1.Dock = DockStyle.None;
                    // This centres the stacked pair. In the example above, x = (395-395)/2 = 0 and
                    // y = (300-300)/2 = 0. The second panel then sits 150+2 = 152 px lower.
                    Point tmpLocation = new Point((final_p_size.Width - panel_horz_1.Width) / 2, (final_p_size.Height - panel_horz_1.Height * 2) / 2);
                    panel_horz_1.Location = tmpLocation;
                    panel_horz_2.Location = new Point(panel_horz_1.Location.X, panel_horz_1.Location.Y + panel_horz_1.Height + clr_pnl_size);
                }
            }
            catch (Exception e)
            {
                Form1.mainobj.Message_Box_Log(e.Message);
            }
        }

        /// <summary>
        /// Shows the vertical preview pair, which holds two panels side by side, and hides the
        /// horizontal pair. The sizing works the same way as in Show_Horz_preview.
        /// </summary>
        public void show_vert_preview()
        {

            try
            {
                Invoke(new MethodInvoker(delegate
                {
                    panel_horz_1.Visible = false;
                    panel_horz_2.Visible = false;
                    panel_vert_1.Visible = true;
                    panel_vert_2.Visible = true;
                }));

                int clr_pnl_size = 2;

                if (MyCard_Required_no_Sides == 1)
                {
                    panel_vert_2.Visible = false;
                    Point tmpLocation = new Point((panel_all_prev.Width - panel_vert_1.Width) / 2, (panel_all_prev.Height - 20 - panel_vert_1.Height) / 2);
                    panel_vert_1.Location = tmpLocation;
                    panel_vert_1.Dock = DockStyle.Fill;
                }
                else
                {
                    Size p_size = panel_all_prev.Size;
                    Size final_p_size = panel_all_prev.Size;
                    try
                    {
                        p_size.Width = p_size.Width - 5;
                        p_size.Height = p_size.Height - 5;
                        final_p_size = p_size;
                        // The width is halved instead of the height. Example: 405x300 gives
                        // 400x295 in total and 200x295 per panel, so the second panel starts at x
                        // = 202.
                        p_size.Width = p_size.Width / 2;
                        panel_vert_1.Size = p_size;
                        panel_vert_2.Size = p_size;
                    }
                    catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
                    panel_vert_1.Dock = DockStyle.None;
                    Point tmpLocation = new Point((final_p_size.Width - panel_vert_1.Width * 2) / 2, (final_p_size.Height - panel_vert_1.Height) / 2);
                    panel_vert_1.Location = tmpLocation;
                    panel_vert_2.Location = new Point(panel_vert_1.Location.X + panel_vert_1.Width + clr_pnl_size, panel_vert_1.Location.Y);
                }
            }
            catch (Exception e)
            {
                Form1.mainobj.Message_Box_Log(e.Message);
            }
        }

        /// <summary>
        /// Puts the two sample sides back into the horizontal panels and draws a CornflowerBlue
        /// border behind the active side.
        /// </summary>
        public void Refresh_Horz_preview()
        {
            try
            {
                // Clear removes the current children, including any old border panel, so only one
                // border exists after each refresh.
                panel_horz_1.Controls.Clear();
                panel_horz_2.Controls.Clear();
                panel_horz_1.Controls.Add(MySample_Side_1);
                panel_horz_2.Controls.Add(MySample_Side_2);
                if (MyCard_Required_no_Sides == 2)
                {
                    // The border is 10 px larger than the side and shifted by adj = 10/2-1 = 4.
                    // Example: a side at (20,30) of size 300x190 gets a border at (16,26) of size
                    // 310x200.
                    var b_w = 10;
                    var adj = b_w / 2 - 1;
                    Panel b_pnl = new Panel();
                    b_pnl.BackColor = System.Drawing.Color.CornflowerBlue;
                    if (Active_SampleCard == 1)
                    {
                        b_pnl.Size = new Size(MySample_Side_1.Width + b_w, MySample_Side_1.Height + b_w);
                        b_pnl.Location = new Point(MySample_Side_1.Location.X - adj, MySample_Side_1.Location.Y - adj);
                        // The border is added after the side, so it has a higher index and is
                        // drawn behind the side. Only the border's edge shows.
                        panel_horz_1.Controls.Add(b_pnl);
                    }
                    else
                    {
                        b_pnl.Size = new Size(MySample_Side_2.Width + b_w, MySample_Side_2.Height + b_w);
                        b_pnl.Location = new Point(MySample_Side_2.Location.X - adj, MySample_Side_2.Location.Y - adj);
                        panel_horz_2.Controls.Add(b_pnl);
                    }
                }
                panel_horz_1.Invalidate();
                panel_horz_2.Invalidate();
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
        }

        /// <summary>
        /// Does the same as Refresh_Horz_preview, but for the vertical panel pair.
        /// </summary>
        public void Refresh_vert_preview()
        {
            try
            {
                panel_vert_1.Controls.Clear();
                panel_vert_2.Controls.Clear();
                panel_vert_1.Controls.Add(MySample_Side_1);
                panel_vert_2.Controls.Add(MySample_Side_2);
                if (MyCard_Required_no_Sides == 2)
                {
                    var b_w = 10;
                    var adj = b_w / 2 - 1;
                    Panel b_pnl = new Panel();
                    b_pnl.BackColor = System.Drawing.Color.CornflowerBlue;
                    if (Active_SampleCard == 1)
                    {
                        b_pnl.Size = new Size(MySample_Side_1.Width + b_w, MySample_Side_1.Height + b_w);
                        b_pnl.Location = new Point(MySample_Side_1.Location.X - adj, MySample_Side_1.Location.Y - adj);
                        panel_vert_1.Controls.Add(b_pnl);
                    }
                    else
                    {
                        b_pnl.Size = new Size(MySample_Side_2.Width + b_w, MySample_Side_2.Height + b_w);
                        b_pnl.Location = new Point(MySample_Side_2.Location.X - adj, MySample_Side_2.Location.Y - adj);
                        panel_vert_2.Controls.Add(b_pnl);
                    }
                }
                panel_vert_1.Invalidate();
                panel_vert_2.Invalidate();
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
        }

        /// <summary>
        /// Builds copies of the two sample sides without the grid and at zoom 100. Label controls
        /// are left out, and the copies are stored in Normalize_panel_1 and Normalize_panel_2.
        /// </summary>
        public void Do_Normalize_My_Panels()
        {
            try
            {
                // t_width and Page_width are both 100, so every scale factor is 1. Sizes and
                // locations carry over unchanged, apart from int truncation.
                float t_width = 100;
                var Page_width = float.Parse("100");

                #region Front

                if (MySample_Side_1 != null)
                {
                    _Normalize_panel_1 = (Mypanel)CtrlCloneTst.ControlFactory.CloneCtrl(MySample_Side_1);
                    _Normalize_panel_1.GRID = false;
                    _Normalize_panel_1.Visible = true;
                    _Normalize_panel_1.Curnt_ZoomValue_For_Mypanel = (int)t_width;
                    _Normalize_panel_1.Size = new Size((int)(_Normalize_panel_1.Width * t_width / Page_width), (int)(_Normalize_panel_1.Height * t_width / Page_width));
                    // Child controls are cloned one by one and added to the copy. Labels are
                    // skipped by their exact type, so subclasses of Label are still copied.
                    foreach (Control con1 in MySample_Side_1.Controls)
                    {
                        if (con1.GetType() != typeof(Label))
                        {
                            Control c = CtrlCloneTst.ControlFactory.CloneCtrl(con1);
                            c.Location = new Point((int)(con1.Location.X * t_width / Page_width), (int)(con1.Location.Y * t_width / Page_width));
                            c.Size = new Size((int)(con1.Width * t_width / Page_width), (int)(con1.Height * t_width / Page_width));
                            _Normalize_panel_1.Controls.Add(c);
                        }
                    }
                    _Normalize_panel_1.Invalidate();
                }

                #endregion

                #region Back

                if (MySample_Side_2 != null)
                {
                    _Normalize_panel_2 = (Mypanel)CtrlCloneTst.ControlFactory.CloneCtrl(MySample_Side_2);
                    _Normalize_panel_2.GRID = false;
                    _Normalize_panel_2.Visible = true;
                    _Normalize_panel_2.Curnt_ZoomValue_For_Mypanel = (int)t_width;
                    _Normalize_panel_2.Size = new Size((int)(_Normalize_panel_2.Width * t_width / Page_width), (int)(_Normalize_panel_2.Height * t_width / Page_width));
                    foreach (Control con2 in MySample_Side_2.Controls)
                    {
                        if (con2.GetType() != typeof(Label))
                        {
                            Control c = CtrlCloneTst.ControlFactory.CloneCtrl(con2);
                            c.Location = new Point((int)(con2.Location.X * t_width / Page_width), (int)(con2.Location.Y * t_width / Page_width));
                            c.Size = new Size((int)(con2.Width * t_width / Page_width), (int)(con2.Height * t_width / Page_width));
                            _Normalize_panel_2.Controls.Add(c);
                        }
                    }
                    _Normalize_panel_2.Invalidate();
                }

                #endregion

                // If a side is null, its copy is not rebuilt, and the field keeps whatever panel
                // it held before.
                Normalize_panel_1 = _Normalize_panel_1;
                Normalize_panel_2 = _Normalize_panel_2;
            }
            catch (Exception e)
            {
                Form1.mainobj.Message_Box_Log(e.Message);
            }
        }

        /// <summary>
        /// Disposes the copies made by Do_Normalize_My_Panels and clears the underscore fields.
        /// Normalize_panel_1 and Normalize_panel_2 are not changed here.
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
            catch (Exception e)
            {
                Form1.mainobj.Message_Box_Log(e.Message);
            }
        }

        /// <summary>
        /// Sets the side count from the template type. Visitor passes and the categories SA, SH and
        /// SV use one side, and all others use two.
        /// </summary>
        public void Select_Side_Acc_Category()
        {
            try
            {
                // For visitor passes, only the combo box and the side count change. No preview
                // redraw happens in this branch.
                if (its_Visitor_Pass)
                {
                    comboBox_sides_num.SelectedIndex = 0;
                    MyCard_Required_no_Sides = 1;
                }
                else
                {
                    if (textBox_Temp_Category.Text == "SA" || textBox_Temp_Category.Text == "SH" || textBox_Temp_Category.Text == "SV")
                    {
                        comboBox_sides_num.SelectedIndex = 0;
                        MyCard_Required_no_Sides = 1;
                    }
                    else
                    {
                        comboBox_sides_num.SelectedIndex = 1;
                        MyCard_Required_no_Sides = 2;
                    }
                    New_Card_Preview();
                }
            }
            catch (Exception e)
            {
                Form1.mainobj.Message_Box_Log(e.Message);
            }
        }

        /// <summary>
        /// Turns the card's width and height into pixels and fits the card into the given panel
        /// with a 10 px margin. The results go into MyCard_Size, New_width, New_height and the two
        /// card locations.
        /// </summary>
        public void method_for_draw_preview_layout(Panel use_panel_4_preview)
        {
            try
            {
                float p_width = 0;
                float p_height = 0;
                // These are reset first. If no unit is matched, the early return leaves them at 0.
                New_width = 0;
                New_height = 0;
                #region Preview Size calc
                int available_width = use_panel_4_preview.Width;
                int available_height = use_panel_4_preview.Height;
                available_width -= 10;
                available_height -= 10;

                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    // The factors are 96/25.4, 96/2.54 and 96, which are pixels per millimetre,
                    // per centimetre and per inch at 96 DPI.
                    p_width = (float)(numericUpDown_width.Value * 3.779527664184570M);
                    p_height = (float)(numericUpDown_height.Value * 3.779527664184570M);
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    p_width = (float)(numericUpDown_width.Value * 37.795276641845700M);
                    p_height = (float)(numericUpDown_height.Value * 37.795276641845700M);
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    p_width = (float)(numericUpDown_width.Value * 96M);
                    p_height = (float)(numericUpDown_height.Value * 96M);
                }
                else
                {
                    return;
                }
                MyCard_Size = new SizeF(p_width, p_height);
                #endregion

                int adj = 2;
                #region Clear Panel

                Size clr_p_size = use_panel_4_preview.Size;

                clr_p_size = new Size(available_width, available_height);

                #endregion

                #region DPI SETUP

                try
                {
                    float src_width = p_width;
                    float src_height = p_height;
                    // The smaller ratio keeps the aspect ratio and makes the card fit both ways.
                    // Example: a 400x300 panel leaves 390x290, and an 85.6x54 mm card is about
                    // 323.5x204.1 px. The ratios are 1.205 and 1.421, so the card becomes 390x246.
                    // A zero dimension gives a floating-point infinity here rather than an
                    // exception.
                    double ratio_w = clr_p_size.Width / (double)src_width;
                    double ratio_h = clr_p_size.Height / (double)src_height;
                    double ratio = Math.Min(ratio_w, ratio_h);
                    New_width = (int)(src_width * ratio);
                    New_height = (int)(src_height * ratio);
                }
                catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }

                #endregion
                // The side margin leaves room for the 2 px adj. In the example, (400-390-4)/2 = 3
                // and (300-246-4)/2 = 25, so the card goes to (5,27). If the margin comes out
                // negative, it is recomputed without adj.
                int left_rt_sps = (int)((use_panel_4_preview.Width - New_width - 2 * adj) / 2);
                if (left_rt_sps < 0)
                {
                    left_rt_sps = (int)((use_panel_4_preview.Width - New_width) / 2);
                }

                int top_dwn_sps = (int)((use_panel_4_preview.Height - New_height - 2 * adj) / 2);
                if (top_dwn_sps < 0)
                {
                    top_dwn_sps = (int)((use_panel_4_preview.Height - New_height) / 2);
                }

                int spSpace = 0;
                float cd_width = New_width;
                float cd_height = New_height;

                // spSpace is 0, so both sides get the same location. Each side sits in its own
                // panel of the pair.
                card_1_location = new Point(left_rt_sps + adj, top_dwn_sps + adj + spSpace);
                card_2_location = new Point(left_rt_sps + adj, top_dwn_sps + adj - spSpace);

                // This throws if either sample side is null. New_Card_Preview checks only
                // MySample_Side_1 before calling.
                MySample_Side_1.Location = card_1_location;
                MySample_Side_2.Location = card_2_location;

                Zoom_Value = 100;
            }
            catch (Exception e)
            {
                Form1.mainobj.Message_Box_Log(e.Message);
            }
        }

        public void Draw_preview_using_single_panel()
        {

        }

        /// <summary>
        /// Chooses the horizontal pair when the rounded width is at least the rounded height, and
        /// the vertical pair otherwise. The layout is measured in the first panel of the chosen
        /// pair.
        /// </summary>
        public void Draw_preview_using_two_panel()
        {
            try
            {
                float ui_width1 = (float)Math.Round(numericUpDown_width.Value, 3);
                float ui_height1 = (float)Math.Round(numericUpDown_height.Value, 3);
                if (ui_width1 >= ui_height1)
                {
                    this.Show_Horz_preview();
                    method_for_draw_preview_layout(panel_horz_1);
                }
                else
                {
                    this.show_vert_preview();
                    method_for_draw_preview_layout(panel_vert_1);
                }
            }
            catch (Exception e)
            {
                Form1.mainobj.Message_Box_Log(e.Message);
            }
        }

        /// <summary>
        /// Marks the background thumbnail that matches the active side's STYLE_ADDRESS, after
        /// unmarking all the others.
        /// </summary>
        public void Select_Back_Mini_BG_On_Side_Selection()
        {
            try
            {
                var pnl_bk_address = "";
                var pnl_bk_file_name = "";
                if (Active_SampleCard == 1)
                {
                    pnl_bk_address = MySample_Side_1.STYLE_ADDRESS;
                }
                else
                {
                    pnl_bk_address = MySample_Side_2.STYLE_ADDRESS;
                }
                pnl_bk_file_name = Path.GetFileName(pnl_bk_address);

                foreach (MiniBG c in flowLayoutPanel_BKGND.Controls)
                {
                    c._MYIMAGEBorder = false;
                }

                // A background is matched only when its file exists. Otherwise the first thumbnail
                // is marked, and if the panel has no thumbnails, that index throws into the catch.
                if (pnl_bk_address != null && pnl_bk_address != "" && File.Exists(pnl_bk_address))
                {
                    int hm = 0;
                    foreach (MiniBG c in flowLayoutPanel_BKGND.Controls)
                    {
                        // Paths under Mini_BG or Background are matched by full path. Any other
                        // path is matched by file name alone.
                        if (pnl_bk_address.Contains("\\Mini_BG\\") || pnl_bk_address.Contains("\\Background\\"))
                        {
                            if (c.MyImagePath == pnl_bk_address)
                                break;
                        }
                        else
                        {
                            var j = Path.GetFileName(c.MyImagePath);
                            if (j == pnl_bk_file_name)
                                break;
                        }
                        // hm counts the thumbnails passed before a match. It reaches
                        // Controls.Count when nothing matches, and then no thumbnail is marked.
                        hm++;
                    }
                    if (hm < flowLayoutPanel_BKGND.Controls.Count)
                    {
                        ((MiniBG)flowLayoutPanel_BKGND.Controls[hm])._MYIMAGEBorder = true;
                        flowLayoutPanel_BKGND.PerformLayout();
                    }
                }
                else
                {
                    ((MiniBG)flowLayoutPanel_BKGND.Controls[0])._MYIMAGEBorder = true;
                    flowLayoutPanel_BKGND.PerformLayout();
                }
            }
            catch (Exception e)
            {
                Form1.mainobj.Message_Box_Log(e.Message);
            }
        }

        /// <summary>
        /// Redraws the whole preview. It recomputes the card size, resizes both sides and their
        /// controls, copies the stored backgrounds, shows the right panel pair and refreshes the
        /// visible template list.
        /// </summary>
        public void New_Card_Preview()
        {
            try
            {
                // The redraw is skipped if no unit is chosen or no template is loaded. It is also
                // skipped while any of the flags for a unit change, tree loading or tree-node
                // selection is set.
                if (pv_cb_sizein.SelectedIndex == -1) { return; }
                if (MySample_Side_1 == null) { return; }
                if (Only_Unit_Change) { return; }
                if (tree_item_template_loading) { return; }
                if (treenode_selection_on_tb_click) { return; }
                set_card_size_on_label();
                // This sets New_width, New_height and the card locations that are used just below.
                this.Draw_preview_using_two_panel();
                this.Select_Back_Mini_BG_On_Side_Selection();
                int w = MySample_Side_1.Size.Width;
                int h = MySample_Side_1.Size.Height;
                // Sides and their controls are resized only when the fitted size changed. CardSize
                // moves and scales existing controls from the old w,h to the new size.
                if (w != New_width || h != New_height)
                {
                    MySample_Side_1.Size = new System.Drawing.Size((int)New_width, (int)New_height);
                    MySample_Side_2.Size = new System.Drawing.Size((int)New_width, (int)New_height);
                    MySample_Side_1.Location = card_1_location;
                    MySample_Side_2.Location = card_2_location;
                    CardSize.SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(w, h, New_width, New_height, MySample_Side_1, MySample_Side_2, true, "BO", true);
                }
                #region BackGround Setup
                // The stored front and back background panels are copied onto the sample sides
                // when they exist.
                if (frnt_bk_img_pnl != null)
                {
                    MySample_Side_1.MODE_FILLPATTERN = frnt_bk_img_pnl.MODE_FILLPATTERN;
                    MySample_Side_1.MyCard_Image_ImageLayout = frnt_bk_img_pnl.MyCard_Image_ImageLayout;
                    MySample_Side_1.MyCard_Image = frnt_bk_img_pnl.MyCard_Image;
                    MySample_Side_1.STYLE_ADDRESS = frnt_bk_img_pnl.STYLE_ADDRESS;
                    MySample_Side_1.FILL_COLOR_1 = frnt_bk_img_pnl.FILL_COLOR_1;
                    MySample_Side_1.FILL_COLOR_2 = frnt_bk_img_pnl.FILL_COLOR_2;
                    MySample_Side_1.Invalidate();
                }
                if (back_bk_img_pnl != null)
                {
                    MySample_Side_2.MODE_FILLPATTERN = back_bk_img_pnl.MODE_FILLPATTERN;
                    MySample_Side_2.MyCard_Image_ImageLayout = back_bk_img_pnl.MyCard_Image_ImageLayout;
                    MySample_Side_2.MyCard_Image = back_bk_img_pnl.MyCard_Image;
                    MySample_Side_2.STYLE_ADDRESS = back_bk_img_pnl.STYLE_ADDRESS;
                    MySample_Side_2.FILL_COLOR_1 = back_bk_img_pnl.FILL_COLOR_1;
                    MySample_Side_2.FILL_COLOR_2 = back_bk_img_pnl.FILL_COLOR_2;
                    MySample_Side_2.Invalidate();
                }
                #endregion

                // The same orientation test as in Draw_preview_using_two_panel. The pair is laid
                // out again here, now that the sides have their final size.
                float ui_width1 = (float)Math.Round(numericUpDown_width.Value, 3);
                float ui_height1 = (float)Math.Round(numericUpDown_height.Value, 3);
                if (ui_width1 >= ui_height1)
                {
                    this.Show_Horz_preview();
                    Refresh_Horz_preview();
                }
                else
                {
                    this.show_vert_preview();
                    Refresh_vert_preview();
                }
                this.Refresh_only_sigle_preview();

                // The visitor list is refreshed only on the first tab in visitor mode. Otherwise
                // the template panel is refreshed.
                if (its_Visitor_Pass && tabControl_templates.SelectedIndex == 0)
                {
                    flowLayoutPanel_visitor.Refresh();
                }
                else
                {
                    f_Layout_Pnl_TEMPLATE.Refresh();
                }

            }
            catch (Exception e)
            {
                Form1.mainobj.Message_Box_Log(e.Message);
            }
        }

        public void show_only_single_preview_panel()
        {
            try
            {

            }
            catch (Exception e)
            {
                Form1.mainobj.Message_Box_Log(e.Message);
            }
        }

        public void Refresh_only_sigle_preview()
        {
            try
            {
            }
            catch (Exception e)
            {
                Form1.mainobj.Message_Box_Log(e.Message);
            }
        }

        #endregion

        private void flowLayoutPanel3_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
