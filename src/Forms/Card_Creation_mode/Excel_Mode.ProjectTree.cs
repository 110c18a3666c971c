/*
 * Handles part of the Excel_Mode form: arrow-key navigation over the template and background
 * thumbnail panels, switching between New and Existing project modes, and disk operations on saved
 * projects listed in treeView_exl_projcts. A project node's Name holds its .bzm file path; folder
 * nodes have an empty Name, and the "All" node is left alone by delete and rename. Delete, copy
 * and rename act on the .bzm file and its same-named .xml, if there is one, found through
 * GET_Idd_xml_File_Path_Of_Sel_Tree_Item. Each then rebuilds the tree with xml_data_treebind and
 * may reselect a node through a tree2myselectednode_selection_* helper, which reads the node
 * stored in tree2mySelectedNode. Selecting a project node loads it through OpenLog to fill the
 * preview image and the summary text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Barcode_Software;
using BarcodeLib;
using Excel;
using PdfSharp.Drawing;
using Project_ID_Card_Part1.Forms;
using Project_ID_Card_Part1.UserControlFORMS;

namespace Project_ID_Card_Part1.Forms.Card_Creation_mode
{
	public partial class Excel_Mode : Form
	{
		/// <summary>
		/// Returns the position of the first MiniBG whose _MYIMAGEBorder is set. An empty panel and
		/// "nothing bordered" both give 0, the same as "first item bordered". A control that is not
		/// a MiniBG makes the foreach cast throw; that is logged and 0 is returned.
		/// </summary>
		public int get_bg_btn_index()
		{
			int result = 0;
			try
			{
				int num = -1;
				foreach (MiniBG miniBG in flowLayoutPanel_BKGND.Controls)
				{
					num++;
					if (miniBG._MYIMAGEBorder)
					{
						result = num;
						break;
					}
				}
				return result;
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
				return result;
			}
		}

		/// <summary>
		/// Returns the position of the first Template_button that has MySelect set and a non-empty
		/// FILE_PATH, or 0 when none matches. A null FILE_PATH throws inside the loop, is logged,
		/// and gives 0.
		/// </summary>
		public int get_template_btn_index()
		{
			int result = 0;
			try
			{
				int num = -1;
				foreach (Template_button item in f_Layout_Pnl_TEMPLATE.Controls)
				{
					num++;
					if (item.MySelect && item.FILE_PATH.Length > 0)
					{
						result = num;
						break;
					}
				}
				return result;
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
				return result;
			}
		}

		/// <summary>
		/// F1 opens help whatever has focus. Arrow keys move the selection through a grid only
		/// while the template panel or the background panel is the active control. When a move
		/// would leave the list, the panel scrolls to its top or bottom and the method returns
		/// false without calling the base handler.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Key-up and other messages go straight to the base handler.
			if (msg.Msg == Constants.WM_KEYDOWN || msg.Msg == Constants.WM_SYSKEYDOWN)
			{
				if (keyData == Keys.F1)
				{
					Form1.mainobj.show_help_file("");
				}
				if (base.ActiveControl == f_Layout_Pnl_TEMPLATE || base.ActiveControl == flowLayoutPanel_BKGND)
				{
					if (base.ActiveControl == f_Layout_Pnl_TEMPLATE && (keyData == Keys.Down || keyData == Keys.Up || keyData == Keys.Left || keyData == Keys.Right))
					{
						int count = f_Layout_Pnl_TEMPLATE.Controls.Count;
						if (count > 0)
						{
							// Clearing the preview path matters when newIndex is 0: without it,
							// Select_Template_From_Panel would look up the old preview file
							// instead of selecting item 0.
							Current_Preview_Template_path = "";
							int currentIndex = get_template_btn_index();
							int newIndex = currentIndex;
							int itemWidth = Form1.mainobj.template_Card_size;
							itemWidth += 10;
							int width = f_Layout_Pnl_TEMPLATE.Parent.Size.Width;
							// Items per row is the parent width divided by the card size plus a 10
							// px gap. Example: width 530 and card size 120 give 530 / 130 = 4, so
							// Down from index 5 goes to 9. If the panel has 9 items, 9 >= 9 and
							// the panel only scrolls. When the parent is narrower than one item,
							// perRow is 0 and Up or Down keep the same index.
							int perRow = width / itemWidth;
							if (keyData == Keys.Down)
							{
								newIndex += perRow;
								if (newIndex >= count)
								{
									f_Layout_Pnl_TEMPLATE.VerticalScroll.Value = f_Layout_Pnl_TEMPLATE.VerticalScroll.Maximum;
									f_Layout_Pnl_TEMPLATE.PerformLayout();
									return false;
								}
							}
							if (keyData == Keys.Up)
							{
								newIndex -= perRow;
								if (newIndex < 0)
								{
									f_Layout_Pnl_TEMPLATE.VerticalScroll.Value = 0;
									f_Layout_Pnl_TEMPLATE.PerformLayout();
									return false;
								}
							}
							if (keyData == Keys.Right)
							{
								newIndex++;
								if (newIndex >= count)
								{
									f_Layout_Pnl_TEMPLATE.VerticalScroll.Value = f_Layout_Pnl_TEMPLATE.VerticalScroll.Maximum;
									f_Layout_Pnl_TEMPLATE.PerformLayout();
									return false;
								}
							}
							if (keyData == Keys.Left)
							{
								newIndex--;
								if (newIndex < 0)
								{
									f_Layout_Pnl_TEMPLATE.VerticalScroll.Value = 0;
									f_Layout_Pnl_TEMPLATE.PerformLayout();
									return false;
								}
							}
							// Templates are unselected before the new one is selected because
							// get_template_btn_index reports only the first selected button.
							Unselect_all_tamplate();
							Select_Template_From_Panel(newIndex);
						}
					}
					if (base.ActiveControl == flowLayoutPanel_BKGND && (keyData == Keys.Down || keyData == Keys.Up || keyData == Keys.Left || keyData == Keys.Right))
					{
						int count2 = flowLayoutPanel_BKGND.Controls.Count;
						if (count2 > 0)
						{
							int currentBgIndex = get_bg_btn_index();
							int newBgIndex = currentBgIndex;
							int width2 = flowLayoutPanel_BKGND.Parent.Size.Width;
							// Row pitch here is miniBG1's width plus its left margin. Example:
							// width 600 with an 80 px thumbnail and a 20 px margin gives 6 per
							// row.
							int bgPerRow = width2 / (miniBG1.Size.Width + miniBG1.Margin.Left);
							if (keyData == Keys.Down)
							{
								newBgIndex += bgPerRow;
								if (newBgIndex >= count2)
								{
									flowLayoutPanel_BKGND.VerticalScroll.Value = flowLayoutPanel_BKGND.VerticalScroll.Maximum;
									flowLayoutPanel_BKGND.PerformLayout();
									return false;
								}
							}
							if (keyData == Keys.Up)
							{
								newBgIndex -= bgPerRow;
								if (newBgIndex < 0)
								{
									flowLayoutPanel_BKGND.VerticalScroll.Value = 0;
									flowLayoutPanel_BKGND.PerformLayout();
									return false;
								}
							}
							if (keyData == Keys.Right)
							{
								newBgIndex++;
								if (newBgIndex >= count2)
								{
									flowLayoutPanel_BKGND.VerticalScroll.Value = flowLayoutPanel_BKGND.VerticalScroll.Maximum;
									flowLayoutPanel_BKGND.PerformLayout();
									return false;
								}
							}
							if (keyData == Keys.Left)
							{
								newBgIndex--;
								if (newBgIndex < 0)
								{
									flowLayoutPanel_BKGND.VerticalScroll.Value = 0;
									flowLayoutPanel_BKGND.PerformLayout();
									return false;
								}
							}
							// All borders are cleared first because get_bg_btn_index takes the
							// first bordered thumbnail as the current one.
							foreach (MiniBG control in flowLayoutPanel_BKGND.Controls)
							{
								control._MYIMAGEBorder = false;
							}
							((MiniBG)flowLayoutPanel_BKGND.Controls[newBgIndex])._MYIMAGEBorder = true;
							// Runs the same handler as a mouse click, so the background is applied
							// as well as highlighted.
							miniBG1_Click((MiniBG)flowLayoutPanel_BKGND.Controls[newBgIndex], EventArgs.Empty);
							flowLayoutPanel_BKGND.PerformLayout();
						}
					}
					// After moving the selection, the key still goes to the base handler.
					return base.ProcessCmdKey(ref msg, keyData);
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// The Excel group and the project-name panel are enabled only after an Excel path has been
		/// entered. Each of the two mode radios unchecks the other in code, and New_OR_Open_Project
		/// records the chosen mode as "N" or "O".
		/// </summary>
		private void radioButton_New_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton_New.Checked)
			{
				panel_new_radio_panel.BackColor = Color.SteelBlue;
				panel_Existing_radio_panel.BackColor = Color.LightSlateGray;
				radioButton_Existing.Checked = false;
				if (textBox_excel_path.Text.Length > 0)
				{
					groupBox_selected_excel.Enabled = true;
					panel_prj_name.Enabled = true;
				}
				else
				{
					groupBox_selected_excel.Enabled = false;
					panel_prj_name.Enabled = false;
				}
				panel_exist_btns.Enabled = false;
				Set_sheet_List_Col_back_Color();
				New_OR_Open_Project = "N";
			}
		}

		/// <summary>
		/// Existing mode disables the new-project inputs, enables the tree's action buttons and
		/// moves focus to the tree so it can be used from the keyboard.
		/// </summary>
		private void radioButton_Existing_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton_Existing.Checked)
			{
				panel_Existing_radio_panel.BackColor = Color.SteelBlue;
				panel_new_radio_panel.BackColor = Color.LightSlateGray;
				radioButton_New.Checked = false;
				panel_exist_btns.Enabled = true;
				treeView_exl_projcts.BackColor = SystemColors.Control;
				panel_prj_name.Enabled = false;
				groupBox_selected_excel.Enabled = false;
				Set_sheet_List_Col_back_Color();
				New_OR_Open_Project = "O";
				treeView_exl_projcts.Focus();
			}
		}

		/// <summary>
		/// Builds a path in the same folder as the selected node's file, with the same base name
		/// and the given extension. Example: Name "All\Staff.bzm" with ".xml" gives
		/// "All\Staff.xml". A folder node (empty Name) gives "". With no node selected, the null
		/// reference is logged and "" is returned.
		/// </summary>
		public string GET_Idd_xml_File_Path_Of_Sel_Tree_Item(string idd_or_xml)
		{
			string result = "";
			try
			{
				if (treeView_exl_projcts.SelectedNode.Name != "")
				{
					string name = treeView_exl_projcts.SelectedNode.Name;
					string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(name);
					string directoryName = Path.GetDirectoryName(name);
					result = Path.Combine(directoryName, fileNameWithoutExtension + idd_or_xml);
					return result;
				}
				return result;
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
				return result;
			}
		}

		/// <summary>
		/// The first block deletes a project's .bzm file and its .xml if one exists. The second
		/// block deletes a folder node other than "All", together with the files directly inside
		/// it. With no selected node, the first Name access throws and the catch asks the user to
		/// pick a project.
		/// </summary>
		private void btn_delete_xmlfile_Click(object sender, EventArgs e)
		{
			try
			{
				if (treeView_exl_projcts.SelectedNode.Name != "")
				{
					DialogResult dialogResult = MessageBox.Show("Do you want to delete this file permanently ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (dialogResult.ToString() == "Yes")
					{
						string lpstrPath = GET_Idd_xml_File_Path_Of_Sel_Tree_Item(".bzm");
						Form1.mainobj.Delete_File(lpstrPath);
						string xmlPath = GET_Idd_xml_File_Path_Of_Sel_Tree_Item(".xml");
						if (File.Exists(xmlPath))
						{
							Form1.mainobj.Delete_File(xmlPath);
						}
						xml_data_treebind();
						pictureBox_exist_prj_preview.Image = null;
						textBox_prj_info.Text = "";
					}
					else
					{
						return;
					}
				}
				if (treeView_exl_projcts.SelectedNode != null && !(treeView_exl_projcts.SelectedNode.Name != "") && !(treeView_exl_projcts.SelectedNode.Text == "All"))
				{
					DialogResult dialogResult2 = MessageBox.Show("This Folder may be contain files if you delete this folder , also deleted contain files.\n\nDo you want to delete this folder permanently ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (dialogResult2.ToString() == "Yes")
					{
						// The folder path on disk is the ExceltoXML_DATA folder under the startup
						// path plus the node's FullPath, so the tree layout mirrors the folder
						// layout.
						Array.ForEach(Directory.GetFiles(Application.StartupPath + "\\ExceltoXML_DATA\\" + treeView_exl_projcts.SelectedNode.FullPath), Form1.mainobj.Delete_File);
						Directory.Delete(Application.StartupPath + "\\ExceltoXML_DATA\\" + treeView_exl_projcts.SelectedNode.FullPath);
						xml_data_treebind();
						// Picks a neighbour of the node stored in tree2mySelectedNode; this method
						// does not set that field.
						tree2myselectednode_selection_for_delete();
					}
				}
				// A total count of 1 means only the root node is left, so there is nothing for the
				// action buttons to work on.
				if (treeView_exl_projcts.GetNodeCount(includeSubTrees: true) == 1)
				{
					panel_exist_btns.Enabled = false;
					textBox_prj_info.Text = "";
				}
				else
				{
					treeView_exl_projcts.SelectedNode = treeView_exl_projcts.Nodes[0].Nodes[0];
				}
			}
			catch (Exception ex)
			{
				// A NullReferenceException, for example when no node is selected, is recognised by
				// its English message text and turned into a selection prompt.
				if (ex.Message == "Object reference not set to an instance of an object.")
				{
					Show_message_for_project_selection();
				}
				else
				{
					Form1.mainobj.Message_Box_Show("Message: " + ex.Message);
				}
			}
		}

		/// <summary>
		/// Tells the user there are no projects when the tree holds only its root node; otherwise
		/// asks them to choose one.
		/// </summary>
		public void Show_message_for_project_selection()
		{
			if (treeView_exl_projcts.GetNodeCount(includeSubTrees: true) == 1)
			{
				Form1.mainobj.Message_Box_Show("No existing project here please start with New Project.");
			}
			else
			{
				Form1.mainobj.Message_Box_Show("Please select a project.");
			}
		}

		/// <summary>
		/// Copies the selected project to the first free "name(n)" file, copying the .xml too when
		/// one exists. Example: Staff.bzm and Staff.xml with no copies yet. The xml loop tries
		/// Staff(1).xml, which is free, and num becomes 2. The bzm loop then takes Staff(num-1) =
		/// Staff(1).bzm. Without an .xml, num is bumped to 2 first, and the bzm loop steps through
		/// (1), (2), and so on until a free name is found.
		/// </summary>
		private void btn_copy_xmlfile_Click(object sender, EventArgs e)
		{
			try
			{
				if (treeView_exl_projcts.SelectedNode.Name != "")
				{
					DialogResult dialogResult = MessageBox.Show("Do you want to make copy of this file ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (dialogResult.ToString() == "Yes")
					{
						string projectPath = treeView_exl_projcts.SelectedNode.Name;
						int num = 1;
						string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(projectPath);
						string directoryName = Path.GetDirectoryName(projectPath);
						string newXmlPath = GET_Idd_xml_File_Path_Of_Sel_Tree_Item(".xml");
						string xmlPath = newXmlPath;
						if (!File.Exists(xmlPath))
						{
							// An empty path makes File.Exists false below, so the .xml branches
							// are skipped when the source has no .xml.
							newXmlPath = "";
						}
						string bzmName = Path.GetFileNameWithoutExtension(projectPath);
						string bzmDirectory = Path.GetDirectoryName(projectPath);
						string lpstrPath = GET_Idd_xml_File_Path_Of_Sel_Tree_Item(".bzm");
						if (File.Exists(newXmlPath))
						{
							while (File.Exists(newXmlPath))
							{
								string copyName = $"{fileNameWithoutExtension}({num++})";
								newXmlPath = Path.Combine(directoryName, copyName + ".xml");
							}
						}
						else
						{
							num++;
						}
						while (File.Exists(lpstrPath))
						{
							string copyName2 = $"{bzmName}({num - 1})";
							lpstrPath = Path.Combine(bzmDirectory, copyName2 + ".bzm");
							if (!File.Exists(newXmlPath))
							{
								num++;
							}
						}
						if (File.Exists(xmlPath))
						{
							File.Copy(xmlPath, newXmlPath);
						}
						string bzmPath = GET_Idd_xml_File_Path_Of_Sel_Tree_Item(".bzm");
						File.Copy(bzmPath, lpstrPath);
						// The node is kept before the rebuild, which replaces the tree's nodes. It
						// is then found again by its Name, the source file path, so the original
						// project is reselected, not the copy.
						TreeNode treeNode = treeView_exl_projcts.SelectedNode;
						xml_data_treebind();
						tree2mySelectedNode = treeNode;
						tree2myselectednode_selection_for_copy();
					}
				}
				else
				{
					Show_message_for_project_selection();
				}
			}
			catch (Exception ex)
			{
				if (ex.Message == "Object reference not set to an instance of an object.")
				{
					Show_message_for_project_selection();
				}
				else
				{
					Form1.mainobj.Message_Box_Show("Message: " + ex.Message);
				}
			}
		}

		/// <summary>
		/// Only opens the label editor; the files or folder are renamed in
		/// treeView2_AfterLabelEdit. The "All" node cannot be renamed.
		/// </summary>
		private void btn_rename_xmlfile_Click(object sender, EventArgs e)
		{
			try
			{
				if (!(treeView_exl_projcts.SelectedNode.Text == "All"))
				{
					treeView_exl_projcts.LabelEdit = true;
					treeView_exl_projcts.SelectedNode.BeginEdit();
				}
				else
				{
					Show_message_for_project_selection();
				}
			}
			catch (Exception ex)
			{
				if (ex.Message == "Object reference not set to an instance of an object.")
				{
					Show_message_for_project_selection();
				}
				else
				{
					Form1.mainobj.Message_Box_Show("Message: " + ex.Message);
				}
			}
		}

		/// <summary>
		/// A null Label means the edit ended without a new label, so nothing happens. Blank labels
		/// and labels containing @ . , ! are rejected and the editor reopens. For a project node,
		/// the .bzm and any .xml are moved to the new name in the same folder. For a folder node,
		/// the directory is moved.
		/// </summary>
		private void treeView2_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			try
			{
				if (e.Label != null)
				{
					if (e.Label.Length > 0)
					{
						if (e.Label.IndexOfAny(new char[4] { '@', '.', ',', '!' }) == -1)
						{
							e.Node.EndEdit(cancel: false);
							after_edit_nodename = e.Label;
							treeView_exl_projcts.LabelEdit = false;
							if (treeView_exl_projcts.SelectedNode.Name != "")
							{
								FileInfo fileInfo = new FileInfo(treeView_exl_projcts.SelectedNode.Name);
								if (after_edit_nodename != "" || after_edit_nodename != null)
								{
									string bzmPath = GET_Idd_xml_File_Path_Of_Sel_Tree_Item(".bzm");
									string destFileName = Path.Combine(fileInfo.DirectoryName, after_edit_nodename + ".bzm");
									File.Move(bzmPath, destFileName);
									string xmlPath = GET_Idd_xml_File_Path_Of_Sel_Tree_Item(".xml");
									if (File.Exists(xmlPath))
									{
										string destFileName2 = Path.Combine(fileInfo.DirectoryName, after_edit_nodename + ".xml");
										File.Move(xmlPath, destFileName2);
									}
									xml_data_treebind();
									// The tree has already been rebuilt from disk, so the edit
									// itself is cancelled and the node text comes from the rebuilt
									// tree.
									e.CancelEdit = true;
									return;
								}
							}
							if (treeView_exl_projcts.SelectedNode != null && treeView_exl_projcts.SelectedNode.Name == "")
							{
								// The folder's old and new paths are tree2directory_path joined
								// with the old node Text and with the new label.
								string oldFolder = tree2directory_path + treeView_exl_projcts.SelectedNode.Text;
								string newFolder = tree2directory_path + after_edit_nodename;
								Directory.Move(oldFolder, newFolder);
								xml_data_treebind();
								e.CancelEdit = true;
							}
						}
						else
						{
							e.CancelEdit = true;
							MessageBox.Show("Invalid tree node label.\nThe invalid characters are: '@', '.', ',', '!'", "Node Label Edit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							e.Node.BeginEdit();
						}
					}
					else
					{
						e.CancelEdit = true;
						Form1.mainobj.Message_Box_Show("Invalid tree node label.\nThe label cannot be blank.");
						e.Node.BeginEdit();
					}
				}
			}
			catch (Exception ex)
			{
				if (ex.Message == "Object reference not set to an instance of an object.")
				{
					Show_message_for_project_selection();
				}
				// Matches the Windows message for a move onto a name that already exists and shows
				// a plain "already exists" notice instead.
				if (ex.Message == "Cannot create a file when that file already exists.\r\n")
				{
					Form1.mainobj.Message_Box_Show("File name already exists.");
					e.CancelEdit = true;
				}
				else if (ex.Message != "Object reference not set to an instance of an object.")
				{
					Form1.mainobj.Message_Box_Show("Message: " + ex.Message);
					e.CancelEdit = true;
				}
			}
		}

		/// <summary>
		/// Each helper below searches by key, which TreeNodeCollection.Find compares with node
		/// Name, and selects and highlights every match in turn, so the last match stays selected.
		/// This one searches under the root's children using the Text of the stored node's parent.
		/// </summary>
		public void tree2myselectednode_selection_for_rename()
		{
			try
			{
				TreeNode[] array = treeView_exl_projcts.Nodes[0].Nodes.Find(tree2mySelectedNode.Parent.Text, searchAllChildren: true);
				foreach (TreeNode treeNode in array)
				{
					treeView_exl_projcts.SelectedNode = treeNode;
					treeView_exl_projcts.SelectedNode.BackColor = Color.FromArgb(51, 153, 255);
					treeView_exl_projcts.SelectedNode.ForeColor = Color.White;
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Searches the whole tree, roots included, using the stored node's Text as the key.
		/// </summary>
		public void tree2myselectednode_selection_for_dragdrop()
		{
			try
			{
				TreeNode[] array = treeView_exl_projcts.Nodes.Find(tree2mySelectedNode.Text, searchAllChildren: true);
				foreach (TreeNode treeNode in array)
				{
					treeView_exl_projcts.SelectedNode = treeNode;
					treeView_exl_projcts.SelectedNode.BackColor = Color.FromArgb(51, 153, 255);
					treeView_exl_projcts.SelectedNode.ForeColor = Color.White;
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Searches by the stored node's Name, which for a project is its file path, so the same
		/// project is found again after a rebuild.
		/// </summary>
		public void tree2myselectednode_selection_for_copy()
		{
			try
			{
				TreeNode[] array = treeView_exl_projcts.Nodes[0].Nodes.Find(tree2mySelectedNode.Name, searchAllChildren: true);
				foreach (TreeNode treeNode in array)
				{
					treeView_exl_projcts.SelectedNode = treeNode;
					treeView_exl_projcts.SelectedNode.BackColor = Color.FromArgb(51, 153, 255);
					treeView_exl_projcts.SelectedNode.ForeColor = Color.White;
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Chooses the stored node's previous sibling first, then its next sibling, then its
		/// parent, and selects whatever matches that node's Name. If none of the three exists, the
		/// selection is left as it is.
		/// </summary>
		public void tree2myselectednode_selection_for_delete()
		{
			try
			{
				if (tree2mySelectedNode.PrevNode != null)
				{
					TreeNode[] array = treeView_exl_projcts.Nodes[0].Nodes.Find(tree2mySelectedNode.PrevNode.Name, searchAllChildren: true);
					foreach (TreeNode treeNode in array)
					{
						treeView_exl_projcts.SelectedNode = treeNode;
						treeView_exl_projcts.SelectedNode.BackColor = Color.FromArgb(51, 153, 255);
						treeView_exl_projcts.SelectedNode.ForeColor = Color.White;
					}
				}
				else if (tree2mySelectedNode.NextNode != null)
				{
					TreeNode[] array = treeView_exl_projcts.Nodes[0].Nodes.Find(tree2mySelectedNode.NextNode.Name, searchAllChildren: true);
					foreach (TreeNode treeNode in array)
					{
						treeView_exl_projcts.SelectedNode = treeNode;
						treeView_exl_projcts.SelectedNode.BackColor = Color.FromArgb(51, 153, 255);
						treeView_exl_projcts.SelectedNode.ForeColor = Color.White;
					}
				}
				else if (tree2mySelectedNode.Parent != null)
				{
					TreeNode[] array = treeView_exl_projcts.Nodes[0].Nodes.Find(tree2mySelectedNode.Parent.Name, searchAllChildren: true);
					foreach (TreeNode treeNode in array)
					{
						treeView_exl_projcts.SelectedNode = treeNode;
						treeView_exl_projcts.SelectedNode.BackColor = Color.FromArgb(51, 153, 255);
						treeView_exl_projcts.SelectedNode.ForeColor = Color.White;
					}
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void treeView2_DragDrop(object sender, DragEventArgs e)
		{
		}

		/// <summary>
		/// Walks every node below the top level and highlights each one whose Text equals
		/// destination_node_drag.Text; the last one found ends up selected.
		/// </summary>
		private void tree2FindByText()
		{
			TreeNodeCollection nodes = treeView_exl_projcts.Nodes;
			foreach (TreeNode item in nodes)
			{
				tree2FindRecursive(item);
			}
		}

		private void tree2FindRecursive(TreeNode treeNode)
		{
			foreach (TreeNode node in treeNode.Nodes)
			{
				if (node.Text == destination_node_drag.Text)
				{
					treeView_exl_projcts.SelectedNode = node;
					treeView_exl_projcts.SelectedNode.BackColor = Color.FromArgb(51, 153, 255);
					treeView_exl_projcts.SelectedNode.ForeColor = Color.White;
				}
				tree2FindRecursive(node);
			}
		}

		/// <summary>
		/// Starts a move drag that carries the dragged tree node.
		/// </summary>
		private void treeView2_ItemDrag(object sender, ItemDragEventArgs e)
		{
			DoDragDrop(e.Item, DragDropEffects.Move);
		}

		private void treeView2_DragOver(object sender, DragEventArgs e)
		{
			DragScrolltree2(sender, e);
		}

		/// <summary>
		/// Converts the cursor to tree coordinates. Within 20 px of the bottom edge it sends
		/// message 277 to the tree with 1; within 20 px of the top it sends it with 0. Anywhere in
		/// between, nothing is sent.
		/// </summary>
		private void DragScrolltree2(object sender, DragEventArgs e)
		{
			Point point = treeView_exl_projcts.PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y));
			if (point.Y + 20 > treeView_exl_projcts.Height)
			{
				SendMessage(treeView_exl_projcts.Handle, 277, 1, 0);
				return;
			}
			if (point.Y < 20)
			{
				SendMessage(treeView_exl_projcts.Handle, 277, 0, 0);
			}
		}

		/// <summary>
		/// Clears the highlight colours, then switches to Existing mode if any .bzm file exists
		/// anywhere under the All folder. For a project node, the file is loaded through OpenLog
		/// and side 1 is shown as the preview. If extraction or bitmap creation fails, the method
		/// returns and the previous preview and text stay.
		/// </summary>
		public void treeView2_AfterSelect(object sender, TreeViewEventArgs e)
		{
			ClearBackColor_tree2();
			if (treeView_exl_projcts.SelectedNode != null)
			{
				string[] files = Directory.GetFiles(Application.StartupPath + "\\ExceltoXML_DATA\\All", "*.bzm", SearchOption.AllDirectories);
				if (files.Length > 0)
				{
					radioButton_New.Checked = false;
					radioButton_Existing.Checked = true;
				}
			}
			string name = treeView_exl_projcts.SelectedNode.Name;
			if (!(name != "") || !OpenLog.File_Extractor(name, false, true) || !OpenLog.Get_Bitmap(true))
			{
				return;
			}
			pictureBox_exist_prj_preview.Image = OpenLog.Side_1_Bitmap;
			string text = "";
			string text2 = "\r\n\r\n";
			// The stored card width and height are divided by 3.7795277 to get the millimetre
			// figures shown in the label, then passed through the min/max check and rounded to 2
			// places. Example: 323.53 becomes 85.60.
			decimal cardWidth = Check_min_max_card_width((decimal)(float)(OpenLog.MyCard_Width / 3.7795277f));
			decimal cardHeight = Check_min_max_card_heigt((decimal)(float)(OpenLog.MyCard_Height / 3.7795277f));
			cardWidth = Math.Round(cardWidth, 2);
			cardHeight = Math.Round(cardHeight, 2);
			// Each summary line ends with a blank line so the entries are spaced apart in the text
			// box.
			text = text + "Project Name\t:\t" + Path.GetFileNameWithoutExtension(name) + text2;
			text = text + "Card Name\t:\t" + OpenLog.MyCard_Name + text2;
			text = text + "Card Size\t\t:\t" + cardWidth.ToString() + " x " + cardHeight.ToString() + " ( mm ) " + text2;
			text = text + "Used Excel\t:\t" + OpenLog.MyCard_ExcelBatch_Processing_Path + text2;
			textBox_prj_info.Text = text;
		}

		/// <summary>
		/// Resets every node below the top level to white with black text, removing the 51,153,255
		/// highlight used by the selection helpers.
		/// </summary>
		private void ClearBackColor_tree2()
		{
			TreeNodeCollection nodes = treeView_exl_projcts.Nodes;
			foreach (TreeNode item in nodes)
			{
				ClearRecursive(item);
			}
		}

		private void ClearRecursive(TreeNode treeNode)
		{
			foreach (TreeNode node in treeNode.Nodes)
			{
				node.BackColor = Color.White;
				node.ForeColor = Color.Black;
				ClearRecursive(node);
			}
		}

		private void btn_newfolder_Click(object sender, EventArgs e)
		{
			XMLCreateNewFolder xMLCreateNewFolder = new XMLCreateNewFolder();
			xMLCreateNewFolder.ShowDialog();
		}

		private void flowLayout_excel_column_Paint(object sender, PaintEventArgs e)
		{
		}

		private void skip_blank_col_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Any click with a node selected switches to Existing mode; exceptions here are swallowed
		/// without logging.
		/// </summary>
		private void treeView_exl_projcts_Click(object sender, EventArgs e)
		{
			try
			{
				ClearBackColor_tree2();
				if (treeView_exl_projcts.SelectedNode != null)
				{
					radioButton_New.Checked = false;
					radioButton_Existing.Checked = true;
				}
			}
			catch
			{
			}
		}

		private void treeView_exl_projcts_MouseClick(object sender, MouseEventArgs e)
		{
		}

		private void treeView_exl_projcts_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
		}

		private void treeView_exl_projcts_KeyDown(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// loading is true only while the two radios change, and the flow panel is then refreshed
		/// once.
		/// </summary>
		private void button_All_Pre_Def_Click(object sender, EventArgs e)
		{
			loading = true;
			radioButton_pre_def.Checked = true;
			radioButton_ALL.Checked = true;
			loading = false;
			Refresh_Flow_Panel_Controls();
		}

		private void button_All_User_Def_Click(object sender, EventArgs e)
		{
			loading = true;
			radioButton_U_Def.Checked = true;
			radioButton_ALL.Checked = true;
			loading = false;
			Refresh_Flow_Panel_Controls();
		}

		/// <summary>
		/// DoWork runs off the UI thread, so the panel call is marshalled through Invoke and the
		/// worker only waits for it.
		/// </summary>
		private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
		{
			Invoke(new MethodInvoker(delegate
			{
				Form1.mainobj.Show_Hide_Fill_Profile_Panel_Live_Mode(true);
			}));
		}

		/// <summary>
		/// The flow panels are filled before the worker starts; RunWorkerAsync would throw if the
		/// worker were already busy.
		/// </summary>
		private void Excel_Mode_Shown(object sender, EventArgs e)
		{
			Refresh_Flow_Panel_Controls();
			backgroundWorker2.RunWorkerAsync();
		}

		private void Excel_Mode_Activated(object sender, EventArgs e)
		{
		}

		private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
		}

		/// <summary>
		/// Hands the text of the Excel path box to MyFunctions.Open_Link; failures are only logged.
		/// </summary>
		private void button_View_Xl_Data_Click(object sender, EventArgs e)
		{
			try
			{
				string myData = textBox_excel_path.Text;
				MyFunctions.Open_Link(myData);
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Compares each button's lower-cased FILE_PATH with new_file_path exactly as given, so
		/// callers pass a lower-case path. out_index is written only on a match and otherwise keeps
		/// the caller's value. A null FILE_PATH throws and is logged, returning false.
		/// </summary>
		public bool Find_Template_And_Get_Index(string new_file_path, ref int out_index)
		{
			bool result = false;
			try
			{
				Control.ControlCollection controls = f_Layout_Pnl_TEMPLATE.Controls;
				int num = -1;
				foreach (Template_button item in controls)
				{
					num++;
					string text = item.FILE_PATH;
					text = text.ToLower();
					if (text == new_file_path)
					{
						result = true;
						break;
					}
				}
				if (result)
				{
					out_index = num;
				}
				return result;
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
				return result;
			}
		}

		/// <summary>
		/// The delegate runs on the UI thread through Invoke. Only when selected_index is 0 and a
		/// preview path is set does it look up the previewed template instead. If that file is not
		/// in the panel, the other orientation is tried: a base name containing "v" has its v's
		/// replaced with h, otherwise h with v, e.g. "blue_v" becomes "blue_h". The retry runs only
		/// if that file exists and the name actually changed. If the retry also misses, out_index
		/// stays 0 and the first template is selected.
		/// </summary>
		public void Select_Template_From_Panel(int selected_index = 0)
		{
			MethodInvoker method = null;
			try
			{
				if (method == null)
				{
					method = delegate
					{
						if (selected_index == 0 && Current_Preview_Template_path != "")
						{
							string input = Current_Preview_Template_path;
							input = input.ToLower();
							string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(input);
							PRESET orientation = PRESET.HORIZONTAL;
							if (fileNameWithoutExtension.Contains("v"))
							{
								orientation = PRESET.VERTICAL;
							}
							int out_index = 0;
							bool found = Find_Template_And_Get_Index(input, ref out_index);
							if (!found)
							{
								string text = "";
								switch (orientation)
								{
								case PRESET.VERTICAL:
									text = fileNameWithoutExtension.Replace("v", "h");
									input = input.Replace(fileNameWithoutExtension, text);
									break;
								case PRESET.HORIZONTAL:
									text = fileNameWithoutExtension.Replace("h", "v");
									input = input.Replace(fileNameWithoutExtension, text);
									break;
								}
								if (File.Exists(input) && !(fileNameWithoutExtension == text))
								{
									found = Find_Template_And_Get_Index(input, ref out_index);
									selected_index = out_index;
								}
							}
							else
							{
								selected_index = out_index;
							}
						}
						// Scrolls the chosen button into view, marks it selected and runs the
						// template click handler. An index outside the panel throws, and the
						// exception comes back through Invoke to the catch, which logs it.
						if (f_Layout_Pnl_TEMPLATE.Controls.Count > 0)
						{
							f_Layout_Pnl_TEMPLATE.ScrollControlIntoView(f_Layout_Pnl_TEMPLATE.Controls[selected_index]);
							((Template_button)f_Layout_Pnl_TEMPLATE.Controls[selected_index]).MySelect = true;
							TB_Click((Template_button)f_Layout_Pnl_TEMPLATE.Controls[selected_index], EventArgs.Empty);
						}
						f_Layout_Pnl_TEMPLATE.PerformLayout();
					};
				}
				Invoke(method);
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Choosing an image path column shows the photo column combo box and unchecks the browse,
		/// camera and do-later options on the batch image control, so only one photo source is
		/// chosen.
		/// </summary>
		private void radioButton_Img_Path_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton_Img_Path.Checked)
			{
				comboBox_Photo.Visible = true;
				Batch_Img_Path.UC_b_img.radioButton_Browse_Image.Checked = false;
				Batch_Img_Path.UC_b_img.radioButton_Use_Camera.Checked = false;
				Batch_Img_Path.UC_b_img.radioButton_do_later.Checked = false;
			}
		}

		/// <summary>
		/// The sheet and column panels each get half the Excel panel width minus 4 px. The
		/// sheet/column area height is the create panel height less the path panel and a 50 px
		/// allowance. The column flow panel is sized to match the sheet list box.
		/// </summary>
		public void Set_List_And_Flow_Panel_Size()
		{
			try
			{
				Set_Preview_Panel_Width();
				panel_sheet_col.Height = panel_create_new.Height - panel_path.Height - 50;
				panel_sheet.Width = panel_xl_col.Width / 2 - 4;
				panel_col.Size = panel_sheet.Size;
				flowLayout_excel_column.Size = listBox_excel_sheet.Size;
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// The help icon only shows a message about the custom card size option.
		/// </summary>
		private void pictureBox_custom_help_Click(object sender, EventArgs e)
		{
			Form1.mainobj.Message_Box_Show("Select 'Use Custom Card Size' option to enter card width and height as per your requirement.");
		}
	}
}
