/*
 * Drives the template picker screen. It switches between the predefined tab (index 0) and the
 * user-defined tab (index 1), and between card mode and slip (visitor pass) mode, and it clamps
 * custom card sizes to per-unit limits. It also draws coloured tab headers and selects a template
 * button in whichever flow panel is showing. Handlers share state such as its_Visitor_Pass,
 * textBox_Selected_Tab, Current_Preview_Template_path and MyCard_Required_no_Sides. Most handlers
 * end by calling New_Card_Preview, Populate_* or Select_Template_From_Panel, so changing a control
 * usually rebuilds the list or the preview.
 */
using BarcodeLib;
using Excel;
using Microsoft.Win32;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Project_ID_Card_Part1.CustumControl;
using Project_ID_Card_Part1.Forms.User_Profile;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.IO.IsolatedStorage;
using System.IO.Ports;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Project_ID_Card_Part1
{
	public partial class MyTemplates : Form
	{
		/// <summary>
		/// textBox_Selected_Tab holds "P" or "U" for the tab whose list was last filled.
		/// Reselecting the same tab therefore does not rebuild the template list.
		/// </summary>
		private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Each switch of the templates tab puts the sample/background tab back to its
				// first page.
				tabControl_Sample_bk_clr.SelectedIndex = 0;
				if (tabControl_templates.SelectedIndex == 0)
				{
					panel_all_prev.Visible = true;
					panel_note_reset_size_info.Visible = panel_all_prev.Visible;
					pictureBox_no_preview.Visible = false;
					tabControl_Sample_bk_clr.Visible = true;
					f_Layout_Pnl_TEMPLATE.Visible = true;
					panel_no_ud_msg.Visible = false;
					f_Layout_Pnl_TEMPLATE.Dock = DockStyle.Fill;
					panel_no_ud_msg.Dock = DockStyle.None;
					if (!(textBox_Selected_Tab.Text == "P"))
					{
						if (its_Visitor_Pass && tabControl_templates.SelectedIndex == 0)
						{
							Show_Hide_Visitor_Pass_Controls();
							flowLayoutPanel_visitor.Visible = true;
							f_Layout_Pnl_TEMPLATE.Visible = false;
							// Paper_Slip is put in the category box before
							// Populate_Visitor_Templates runs.
							comboBox_category.SelectedItem = CARD_CATEGORY.Paper_Slip;
							Populate_Visitor_Templates();
						}
						else
						{
							Select_Side_Acc_Category();
							Populate_Sample_Templates_thread();
						}
						textBox_Selected_Tab.Text = "P";
					}
				}
				// The user-defined branch runs only when the "U" list is not already loaded.
				if (tabControl_templates.SelectedIndex == 1 && !(textBox_Selected_Tab.Text == "U"))
				{
					flowLayoutPanel_visitor.Visible = false;
					f_Layout_Pnl_TEMPLATE.Visible = true;
					// Side combo index 0 means one side. Any other index means two.
					if (comboBox_card_side_UD.SelectedIndex == 0)
					{
						MyCard_Required_no_Sides = 1;
					}
					else
					{
						MyCard_Required_no_Sides = 2;
					}
					treeView_ud_templates.Nodes.Clear();
					DirectoryInfo directoryInfo = new DirectoryInfo(Application.StartupPath + "\\Templates\\All");
					// The AfterSelect handler is removed first so repeated visits never attach it
					// twice. When the Templates\All folder is missing it stays detached and the
					// tree stays empty.
					treeView_ud_templates.AfterSelect -= treeView1_AfterSelect;
					if (directoryInfo.Exists)
					{
						treeView_ud_templates.AfterSelect += treeView1_AfterSelect;
						BuildTree(directoryInfo, treeView_ud_templates.Nodes);
						treeView_ud_templates.ExpandAll();
					}
					// The start/stop calls around the population are only there to log how long it
					// takes under the given label.
					Form1.mainobj.Assign_Start_Time();
					Populate_UserDefined_Templates_All("All");
					Form1.mainobj.Calculate_Time_Taken("MyTemplate load USER DEF sample");
					treeView_ud_templates.Focus();
					textBox_Selected_Tab.Text = "U";
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void numericUpDown20_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void numericUpDown21_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Worker body that fills the template panel. It uses the same visitor test as the rest of
		/// the file: visitor mode together with the predefined tab gives the visitor list, and
		/// anything else gives the sample list.
		/// </summary>
		private void Load_Template_Thread_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				Set_card_slip_radio_panel_Width();
				Form1.mainobj.Assign_Start_Time();
				if (its_Visitor_Pass && tabControl_templates.SelectedIndex == 0)
				{
					Populate_Visitor_Templates();
				}
				else
				{
					Populate_Sample_Templates();
				}
				Form1.mainobj.Calculate_Time_Taken("Mytemplate mode load sample");
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// After the load finishes, closes the progress alert if one was shown and returns focus to
		/// the card filter list.
		/// </summary>
		private void Load_Template_Thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (alert != null)
				{
					alert.Close();
				}
				listBox_card_filter.Focus();
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Clamps a width to the limits of the unit picked in pv_cb_sizein: index 0 gives 30–320,
		/// index 1 gives 3–32, index 2 gives 1–12.5984. For example, 40 with index 1 becomes 32.
		/// With no matching index both limits stay 0, so any input comes back as 0.
		/// </summary>
		public decimal Check_min_max_card_width(decimal width_value)
		{
			decimal num = width_value;
			decimal num2 = 0m;
			decimal num3 = 0m;
			if (pv_cb_sizein.SelectedIndex == 0)
			{
				num3 = 320m;
				num2 = 30m;
			}
			else if (pv_cb_sizein.SelectedIndex == 1)
			{
				num3 = 32m;
				num2 = 3m;
			}
			else if (pv_cb_sizein.SelectedIndex == 2)
			{
				num3 = 12.5984m;
				num2 = 1m;
			}
			try
			{
				if (num < num2)
				{
					num = num2;
				}
				if (num > num3)
				{
					num = num3;
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
			return num;
		}

		/// <summary>
		/// Same clamp for height, with limits 30–425, 3–42.5 and 1–16.7323 for indexes 0, 1 and 2.
		/// For example, 0.5 with index 2 becomes 1.
		/// </summary>
		public decimal Check_min_max_card_heigt(decimal height_value)
		{
			decimal num = height_value;
			decimal num2 = 0m;
			decimal num3 = 0m;
			if (pv_cb_sizein.SelectedIndex == 0)
			{
				num3 = 425m;
				num2 = 30m;
			}
			else if (pv_cb_sizein.SelectedIndex == 1)
			{
				num3 = 42.5m;
				num2 = 3m;
			}
			else if (pv_cb_sizein.SelectedIndex == 2)
			{
				num3 = 16.7323m;
				num2 = 1m;
			}
			try
			{
				if (num < num2)
				{
					num = num2;
				}
				if (num > num3)
				{
					num = num3;
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
			return num;
		}

		private void numericUpDown20_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void textBox_temp_name_TextChanged(object sender, EventArgs e)
		{
		}

		private void f_Layout_Pnl_TEMPLATE_Paint(object sender, PaintEventArgs e)
		{
		}

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Stores the colour for the page in TabColors, then invalidates the tab control so it
		/// redraws.
		/// </summary>
		private void SetTabHeader(TabPage page, Color color)
		{
			TabColors[page] = color;
			tabControl_Sample_bk_clr.Invalidate();
		}

		/// <summary>
		/// Owner-draw handler for the tab headers. A page whose Tag is set is drawn in that colour
		/// with a 50pt font of the control's family. Its Tag must hold a Color, because any other
		/// value fails the cast and the error is only logged.
		/// </summary>
		private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
		{
			try
			{
				TabControl tabControl = (TabControl)sender;
				Graphics graphics = e.Graphics;
				TabPage page = tabControl.TabPages[e.Index];
				e.DrawBackground();
				Font font = e.Font;
				Brush brush;
				if (tabControl.TabPages[e.Index].Tag != null)
				{
					font = new Font(tabControl.Font.FontFamily, 50f);
					brush = new SolidBrush((Color)tabControl.TabPages[e.Index].Tag);
				}
				else
				{
					brush = new SolidBrush(e.ForeColor);
				}
				Rectangle tabRect = tabControl.GetTabRect(e.Index);
				StringFormat stringFormat = new StringFormat();
				stringFormat.Alignment = StringAlignment.Center;
				stringFormat.LineAlignment = StringAlignment.Center;
				// The text is centred both ways inside the tab's own rectangle.
				graphics.DrawString(tabControl.TabPages[e.Index].Text, font, brush, tabRect, new StringFormat(stringFormat));
				brush.Dispose();
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void numericUpDown_width_MouseClick(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// The swap button is visible only while the custom size box is checked.
		/// </summary>
		private void checkBox_custom_size_CheckedChanged(object sender, EventArgs e)
		{
			button_swap.Visible = checkBox_custom_size.Checked;
			if (checkBox_custom_size.Checked)
			{
				// tree_item_template_loading stays true while the other controls are changed. It
				// is cleared before preset index 2 is set, so only that last assignment runs with
				// the flag off.
				tree_item_template_loading = true;
				comboBox_preset.Enabled = false;
				comboBox_category.Enabled = false;
				listBox_card_size.Enabled = false;
				Enable_Disable_size_width_height_ctrl(enable_disable: true);
				// Clearing the size list selection leaves width and height as the only source of
				// the custom size.
				listBox_card_size.SelectedIndex = -1;
				MySampleSide_Preset = PRESET.CUSTOM;
				tree_item_template_loading = false;
				comboBox_preset.SelectedIndex = 2;
			}
			else
			{
				tree_item_template_loading = true;
				comboBox_preset.Enabled = true;
				comboBox_category.Enabled = true;
				listBox_card_size.Enabled = true;
				Enable_Disable_size_width_height_ctrl(enable_disable: false);
				// Unchecking restores Last_Preset. If no card size is selected, the first one is
				// picked so a size is always chosen.
				comboBox_preset.SelectedItem = Last_Preset;
				if (listBox_card_size.SelectedIndex == -1)
				{
					listBox_card_size.SelectedIndex = 0;
				}
				MySampleSide_Preset = Last_Preset;
				tree_item_template_loading = false;
			}
			// Both branches rebuild the preview with the new size mode.
			New_Card_Preview();
		}

		private void button_swap_Click(object sender, EventArgs e)
		{
			try
			{
				// Both values are read before either is written. Only_Unit_Change is true for the
				// width write and false for the height write, so only the second write runs with
				// the flag clear.
				Only_Unit_Change = true;
				decimal value = numericUpDown_width.Value;
				decimal value2 = numericUpDown_height.Value;
				numericUpDown_width.Value = value2;
				Only_Unit_Change = false;
				numericUpDown_height.Value = value;
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void pictureBox_custom_help_Click(object sender, EventArgs e)
		{
			Form1.mainobj.Message_Box_Show("Select 'Use Custom Card Size' option to enter card width and height as per your requirement.");
		}

		private void label7_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The preview panel width is recomputed before the card preview is redrawn, so the redraw
		/// uses the new size.
		/// </summary>
		private void MyTemplates_SizeChanged(object sender, EventArgs e)
		{
			Set_Preview_Panel_Width();
			New_Card_Preview();
		}

		/// <summary>
		/// Same mapping as the user-defined side combo: index 0 means one side, any other index
		/// means two. The preview is then redrawn.
		/// </summary>
		private void comboBox_sides_num_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox_sides_num.SelectedIndex == 0)
			{
				MyCard_Required_no_Sides = 1;
			}
			else
			{
				MyCard_Required_no_Sides = 2;
			}
			try
			{
				New_Card_Preview();
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void comboBox_card_side_UD_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox_card_side_UD.SelectedIndex == 0)
			{
				MyCard_Required_no_Sides = 1;
			}
			else
			{
				MyCard_Required_no_Sides = 2;
			}
			try
			{
				New_Card_Preview();
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// The worker marshals straight back to the UI thread with Invoke. The fill-profile panel
		/// is shown only in SingleLiveMode and hidden in every other start mode.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			Invoke(new MethodInvoker(delegate
			{
				if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
				{
					Form1.mainobj.Show_Hide_Fill_Profile_Panel_Live_Mode(show: true);
				}
				else
				{
					Form1.mainobj.Show_Hide_Fill_Profile_Panel_Live_Mode(show: false);
				}
			}));
		}

		private void MyTemplates_Shown(object sender, EventArgs e)
		{
			// The worker is started first. The panel widths are then set on the UI thread without
			// waiting for it.
			backgroundWorker1.RunWorkerAsync();
			set_user_profile_width();
			Set_card_slip_radio_panel_Width();
		}

		private void label_no_ud_template_Click(object sender, EventArgs e)
		{
		}

		private void button_Existing_Record_Click(object sender, EventArgs e)
		{
			Form1.mainobj.ribbonButton_V_Log_Click(sender, e);
		}

		/// <summary>
		/// Swaps which filter control and which template panel are visible. Visitor mode on the
		/// predefined tab shows listView_vstr_filter and the visitor panel. Every other case shows
		/// listBox_card_filter and the regular panel. Both branches then reselect a template in the
		/// panel that is now visible.
		/// </summary>
		public void Show_Hide_Visitor_Pass_Controls()
		{
			try
			{
				if (its_Visitor_Pass && tabControl_templates.SelectedIndex == 0)
				{
					listBox_card_filter.Visible = false;
					listView_vstr_filter.Visible = true;
					flowLayoutPanel_visitor.Visible = true;
					f_Layout_Pnl_TEMPLATE.Visible = false;
					Select_Template_From_Panel();
				}
				else
				{
					listBox_card_filter.Visible = true;
					listView_vstr_filter.Visible = false;
					flowLayoutPanel_visitor.Visible = false;
					f_Layout_Pnl_TEMPLATE.Visible = true;
					Select_Template_From_Panel();
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void radioButton_Card_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton_Card.Checked)
			{
				// Card mode is index 0 and slip mode is index 1 in the main form's selection. The
				// two radio buttons are kept exclusive by hand.
				Form1.mainobj.template_screen_card_or_Slip_SEL = 0;
				radioButton_Slip.Checked = false;
				panel_card_sel.BackColor = Color.RoyalBlue;
				radioButton_Card.ForeColor = Color.White;
				panel_slip_sel.BackColor = Color.LightGray;
				radioButton_Slip.ForeColor = Color.DimGray;
				VISI_SEL_OPTION = "C";
				// its_Visitor_Pass is cleared before Show_Hide_Visitor_Pass_Controls so the
				// regular panel is the one shown.
				its_Visitor_Pass = false;
				Load_Card_Size();
				// The null check runs before the cast, because unboxing a null SelectedItem to
				// CARD_CATEGORY would throw.
				if (comboBox_category.SelectedItem == null)
				{
					comboBox_category.SelectedItem = CARD_CATEGORY.PVC_Card;
				}
				if ((CARD_CATEGORY)comboBox_category.SelectedItem != CARD_CATEGORY.PVC_Card)
				{
					comboBox_category.SelectedItem = CARD_CATEGORY.PVC_Card;
				}
				Show_Hide_Visitor_Pass_Controls();
				// Card mode always goes back to the predefined tab and reloads the sample list
				// through the thread variant.
				tabControl_templates.SelectedIndex = 0;
				Select_Side_Acc_Category();
				Populate_Sample_Templates_thread();
			}
		}

		private void radioButton_paper_Card_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void radioButton_Slip_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton_Slip.Checked)
			{
				Form1.mainobj.template_screen_card_or_Slip_SEL = 1;
				radioButton_Card.Checked = false;
				panel_slip_sel.BackColor = Color.RoyalBlue;
				radioButton_Slip.ForeColor = Color.White;
				panel_card_sel.BackColor = Color.LightGray;
				radioButton_Card.ForeColor = Color.DimGray;
				VISI_SEL_OPTION = "S";
				Load_Card_Size();
				if (comboBox_category.SelectedItem == null)
				{
					comboBox_category.SelectedItem = CARD_CATEGORY.Paper_Slip;
				}
				if ((CARD_CATEGORY)comboBox_category.SelectedItem != CARD_CATEGORY.Paper_Slip)
				{
					comboBox_category.SelectedItem = CARD_CATEGORY.Paper_Slip;
				}
				// its_Visitor_Pass is set only after the size list and category are loaded but
				// before the controls are swapped, so the visitor panel is shown. Visitor
				// templates are then filled directly, not through the thread variant.
				its_Visitor_Pass = true;
				Show_Hide_Visitor_Pass_Controls();
				tabControl_templates.SelectedIndex = 0;
				Select_Side_Acc_Category();
				Populate_Visitor_Templates();
			}
		}

		private void listView_vstr_filter_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Each pick forces the sides combo to one side.
				if (listView_vstr_filter.SelectedItems.Count != 0 && listView_vstr_filter.SelectedItems[0].Index != -1)
				{
					comboBox_sides_num.SelectedIndex = 0;
					// Rows 0 to 6 map to the category codes in order. Any row beyond 6 leaves the
					// previous code but still repopulates.
					if (listView_vstr_filter.SelectedItems[0].Index == 0)
					{
						textBox_Temp_Cat_Vstr.Text = "QV";
					}
					else if (listView_vstr_filter.SelectedItems[0].Index == 1)
					{
						textBox_Temp_Cat_Vstr.Text = "QH";
					}
					else if (listView_vstr_filter.SelectedItems[0].Index == 2)
					{
						textBox_Temp_Cat_Vstr.Text = "SV";
					}
					else if (listView_vstr_filter.SelectedItems[0].Index == 3)
					{
						textBox_Temp_Cat_Vstr.Text = "SH";
					}
					else if (listView_vstr_filter.SelectedItems[0].Index == 4)
					{
						textBox_Temp_Cat_Vstr.Text = "DV";
					}
					else if (listView_vstr_filter.SelectedItems[0].Index == 5)
					{
						textBox_Temp_Cat_Vstr.Text = "DH";
					}
					else if (listView_vstr_filter.SelectedItems[0].Index == 6)
					{
						textBox_Temp_Cat_Vstr.Text = "A";
					}
					Populate_Visitor_Templates();
					tabControl_Sample_bk_clr.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void flowLayoutPanel_visitor_Paint(object sender, PaintEventArgs e)
		{
		}

		private void button_curr_sel_Click(object sender, EventArgs e)
		{
			Form1.mainobj.Message_Box_Show(Current_Preview_Template_path);
		}

		/// <summary>
		/// Returns whether a button for the path exists and, when one does, its zero-based position
		/// in the visible panel. out_index is left unchanged when no button matches.
		/// </summary>
		public bool Find_Template_And_Get_Index(string new_file_path, ref int out_index)
		{
			bool result = false;
			try
			{
				// Every control in the panel is cast to Template_button. Any other control type
				// throws, and the method then logs the error and returns false.
				Control.ControlCollection controlCollection = f_Layout_Pnl_TEMPLATE.Controls;
				if (its_Visitor_Pass && tabControl_templates.SelectedIndex == 0)
				{
					// In visitor mode every "_s", "_q" and "_d" in the whole path is removed. A
					// button matches when its lowercased file name contains the stripped name. For
					// example, a query name "abc_d" becomes "abc" and matches a button file
					// "abc_q".
					controlCollection = flowLayoutPanel_visitor.Controls;
					new_file_path = new_file_path.Replace("_s", "");
					new_file_path = new_file_path.Replace("_q", "");
					new_file_path = new_file_path.Replace("_d", "");
				}
				int num = -1;
				foreach (Template_button item in controlCollection)
				{
					num++;
					string text = item.FILE_PATH;
					text = text.ToLower();
					if (its_Visitor_Pass && tabControl_templates.SelectedIndex == 0)
					{
						string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(text);
						string fileNameWithoutExtension2 = Path.GetFileNameWithoutExtension(new_file_path);
						if (fileNameWithoutExtension.Contains(fileNameWithoutExtension2))
						{
							result = true;
							break;
						}
					}
					else if (text == new_file_path)
					{
						result = true;
						break;
					}
				}
				if (result)
				{
					out_index = num;
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
			return result;
		}

		/// <summary>
		/// Selects and clicks the template button at selected_index in the visible panel, running
		/// on the UI thread through Invoke.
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
						// With index 0 and a current preview path set, the selection follows the
						// current template rather than the first button.
						if (selected_index == 0 && Current_Preview_Template_path != "")
						{
							string text = Current_Preview_Template_path;
							text = text.ToLower();
							string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(text);
							PRESET pRESET = PRESET.HORIZONTAL;
							// A file name containing "v" anywhere is treated as vertical. Any
							// other name is treated as horizontal.
							if (fileNameWithoutExtension.Contains("v"))
							{
								pRESET = PRESET.VERTICAL;
							}
							int out_index = 0;
							bool flag = Find_Template_And_Get_Index(text, ref out_index);
							// If the template is not found, the other orientation is tried: every
							// "h" in the name becomes "v", or every "v" becomes "h". For example,
							// "id_h1" becomes "id_v1". The retry runs only if that file exists and
							// the name actually changed. A failed retry leaves the index at 0.
							if (!flag)
							{
								string text2 = "";
								if (pRESET == PRESET.HORIZONTAL)
								{
									text2 = fileNameWithoutExtension.Replace("h", "v");
									text = text.Replace(fileNameWithoutExtension, text2);
								}
								else if (pRESET == PRESET.VERTICAL)
								{
									text2 = fileNameWithoutExtension.Replace("v", "h");
									text = text.Replace(fileNameWithoutExtension, text2);
								}
								if (File.Exists(text) && !(fileNameWithoutExtension == text2))
								{
									flag = Find_Template_And_Get_Index(text, ref out_index);
									selected_index = out_index;
								}
							}
							else
							{
								selected_index = out_index;
							}
						}
						if (its_Visitor_Pass && tabControl_templates.SelectedIndex == 0)
						{
							// An index past the last button throws, and the error is logged. Only
							// an empty panel is skipped.
							if (flowLayoutPanel_visitor.Controls.Count > 0)
							{
								flowLayoutPanel_visitor.ScrollControlIntoView(flowLayoutPanel_visitor.Controls[selected_index]);
								((Template_button)flowLayoutPanel_visitor.Controls[selected_index]).MySelect = true;
								// TB_Click is called directly, so the button behaves as if the
								// user had clicked it.
								TB_Click((Template_button)flowLayoutPanel_visitor.Controls[selected_index], EventArgs.Empty);
							}
							flowLayoutPanel_visitor.PerformLayout();
						}
						else
						{
							if (f_Layout_Pnl_TEMPLATE.Controls.Count > 0)
							{
								f_Layout_Pnl_TEMPLATE.ScrollControlIntoView(f_Layout_Pnl_TEMPLATE.Controls[selected_index]);
								((Template_button)f_Layout_Pnl_TEMPLATE.Controls[selected_index]).MySelect = true;
								TB_Click((Template_button)f_Layout_Pnl_TEMPLATE.Controls[selected_index], EventArgs.Empty);
							}
							f_Layout_Pnl_TEMPLATE.PerformLayout();
						}
					};
				}
				Invoke(method);
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		public void button_reset_Click(object sender, EventArgs e)
		{
			// In live mode the profile fields are cleared before the template is reloaded.
			if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
			{
				Project_ID_Card_Part1.Forms.User_Profile.User_Profile.fup.RESET_User_Profile_All_Fields();
			}
			// Selection handles are cleared first so no control on the old layout stays selected.
			PB.HideHandles();
			PB.Selected_Control = null;
			int selected_index = get_template_btn_index();
			Select_Template_From_Panel(selected_index);
		}

		private void button_All_Pre_Def_Click(object sender, EventArgs e)
		{
			try
			{
				// Only resets which controls are visible and the side selection. No template list
				// is repopulated here.
				Show_Hide_Visitor_Pass_Controls();
				tabControl_templates.SelectedIndex = 0;
				Select_Side_Acc_Category();
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		public void Set_card_slip_radio_panel_Width()
		{
			try
			{
				// Only in SingleLiveMode are the card and slip panels each given half the
				// container width, with the slip panel placed right after the card panel. Integer
				// division drops odd pixels, so a width of 301 gives 150 and 150.
				if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
				{
					panel_card_sel.Width = panel_card_slip.Width / 2;
					panel_slip_sel.Width = panel_card_slip.Width / 2;
					panel_slip_sel.Location = new Point(panel_card_sel.Location.X + panel_card_sel.Width, panel_card_sel.Location.Y);
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void MyTemplates_LocationChanged(object sender, EventArgs e)
		{
		}

		private void button_buy_now_Click(object sender, EventArgs e)
		{
			Form1.mainobj.buyNowToolStripMenuItem_Click(sender, e);
		}

		private void panel_vert_1_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Releases designer components only on an explicit dispose, then defers to the Form base.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
