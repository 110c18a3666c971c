/*
 * Binds card profile fields to spreadsheet columns, applies background images and solid colours to
 * the two sample card sides, spaces the template buttons, and cuts, copies and pastes card
 * controls. The field combo box and checkbox handlers look up a preview value for the chosen
 * column, or the first value of a series dataset, and pass it to Change_Value under a fixed field
 * key. Most handlers return at once while load_flag is set, so filling the controls from code
 * triggers no updates. The colour and background handlers pick the target side through
 * Active_SampleCard, which they reset from the parent name of PB.Selected_Control, then rebuild
 * the preview with New_Card_Preview. Paste takes a control from the clipboard, clears its lock and
 * Excel binding, wires it through PB and adds it on top of the active side.
 */
using Microsoft.Win32;
using Project_ID_Card_Part1.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Card_Creation_mode
{
	public partial class Excel_Mode : Form
	{
		/// <summary>
		/// Runs only after loading and only while the matching use checkbox is ticked.
		/// Title_DS_comboBox picks the value's source. Excel reads row 0 of the column at
		/// SelectedIndex - 1, because the combo list is offset by one entry, so index 3 reads
		/// column 2. Series returns the first value of the dataset named by the selected item's
		/// text. Any other mode leaves the value as the empty string. The value goes to Fup_Title
		/// with true and false as the last two arguments.
		/// </summary>
		private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			if (!this.checkBox_xl_use_Position.Checked)
			{
				return;
			}
			ComboBox comboBox = (ComboBox)sender;
			string defaultValue = "";
			// The nested test means a mode that is neither Excel nor Series skips both lookups and
			// keeps defaultValue empty.
			if ((FillUserProfile_SourceMode)this.Title_DS_comboBox.SelectedItem!=FillUserProfile_SourceMode.Excel)
			{
				if ((FillUserProfile_SourceMode)this.Title_DS_comboBox.SelectedItem==FillUserProfile_SourceMode.Series)
				{
					defaultValue = MyFunctions.Get_First_Value_Of_Dataset(comboBox.SelectedItem.ToString());
				}
			}
			else
			{
				defaultValue = ExcelBatching.Get_ExcelColumns_Value(comboBox.SelectedIndex - 1, 0);
			}
			this.Change_Value(defaultValue, "Fup_Title", true, false);
		}

		/// <summary>
		/// Same flow as the title handler, for the company name: gated by
		/// checkBox_xl_use_Company_Name, source from CompanyName_DS_comboBox, written to
		/// Fup_Company.
		/// </summary>
		private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			if (!this.checkBox_xl_use_Company_Name.Checked)
			{
				return;
			}
			ComboBox comboBox = (ComboBox)sender;
			string defaultValue = "";
			if ((FillUserProfile_SourceMode)this.CompanyName_DS_comboBox.SelectedItem!=FillUserProfile_SourceMode.Excel)
			{
				if ((FillUserProfile_SourceMode)this.CompanyName_DS_comboBox.SelectedItem==FillUserProfile_SourceMode.Series)
				{
					defaultValue = MyFunctions.Get_First_Value_Of_Dataset(comboBox.SelectedItem.ToString());
				}
			}
			else
			{
				defaultValue = ExcelBatching.Get_ExcelColumns_Value(comboBox.SelectedIndex - 1, 0);
			}
			this.Change_Value(defaultValue, "Fup_Company", true, false);
		}

		/// <summary>
		/// Same flow for the slogan: gated by checkBox_xl_use_Slogan, source from
		/// CompanySlogan_DS_comboBox, written to Fup_CompanySlogan.
		/// </summary>
		private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			if (!this.checkBox_xl_use_Slogan.Checked)
			{
				return;
			}
			ComboBox comboBox = (ComboBox)sender;
			string defaultValue = "";
			if ((FillUserProfile_SourceMode)this.CompanySlogan_DS_comboBox.SelectedItem!=FillUserProfile_SourceMode.Excel)
			{
				if ((FillUserProfile_SourceMode)this.CompanySlogan_DS_comboBox.SelectedItem==FillUserProfile_SourceMode.Series)
				{
					defaultValue = MyFunctions.Get_First_Value_Of_Dataset(comboBox.SelectedItem.ToString());
				}
			}
			else
			{
				defaultValue = ExcelBatching.Get_ExcelColumns_Value(comboBox.SelectedIndex - 1, 0);
			}
			this.Change_Value(defaultValue, "Fup_CompanySlogan", true, false);
		}

		/// <summary>
		/// Same flow for the address: gated by checkBox_xl_use_Address, source from
		/// Address_DS_comboBox, written to Fup_Address.
		/// </summary>
		private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			if (!this.checkBox_xl_use_Address.Checked)
			{
				return;
			}
			ComboBox comboBox = (ComboBox)sender;
			string defaultValue = "";
			if ((FillUserProfile_SourceMode)this.Address_DS_comboBox.SelectedItem!=FillUserProfile_SourceMode.Excel)
			{
				if ((FillUserProfile_SourceMode)this.Address_DS_comboBox.SelectedItem==FillUserProfile_SourceMode.Series)
				{
					defaultValue = MyFunctions.Get_First_Value_Of_Dataset(comboBox.SelectedItem.ToString());
				}
			}
			else
			{
				defaultValue = ExcelBatching.Get_ExcelColumns_Value(comboBox.SelectedIndex - 1, 0);
			}
			this.Change_Value(defaultValue, "Fup_Address", true, false);
		}

		/// <summary>
		/// Same flow for the phone number: gated by checkBox_xl_use_Phone_Nm, source from
		/// Phone_DS_comboBox, written to Fup_PhoneNO.
		/// </summary>
		private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			if (!this.checkBox_xl_use_Phone_Nm.Checked)
			{
				return;
			}
			ComboBox comboBox = (ComboBox)sender;
			string defaultValue = "";
			if ((FillUserProfile_SourceMode)this.Phone_DS_comboBox.SelectedItem!=FillUserProfile_SourceMode.Excel)
			{
				if ((FillUserProfile_SourceMode)this.Phone_DS_comboBox.SelectedItem==FillUserProfile_SourceMode.Series)
				{
					defaultValue = MyFunctions.Get_First_Value_Of_Dataset(comboBox.SelectedItem.ToString());
				}
			}
			else
			{
				defaultValue = ExcelBatching.Get_ExcelColumns_Value(comboBox.SelectedIndex - 1, 0);
			}
			this.Change_Value(defaultValue, "Fup_PhoneNO", true, false);
		}

		/// <summary>
		/// Same flow for the fax number: gated by checkBox_xl_use_Fax_Num, source from
		/// Fax_DS_comboBox, written to Fup_FaxNo.
		/// </summary>
		private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			if (!this.checkBox_xl_use_Fax_Num.Checked)
			{
				return;
			}
			ComboBox comboBox = (ComboBox)sender;
			string defaultValue = "";
			if ((FillUserProfile_SourceMode)this.Fax_DS_comboBox.SelectedItem!=FillUserProfile_SourceMode.Excel)
			{
				if ((FillUserProfile_SourceMode)this.Fax_DS_comboBox.SelectedItem==FillUserProfile_SourceMode.Series)
				{
					defaultValue = MyFunctions.Get_First_Value_Of_Dataset(comboBox.SelectedItem.ToString());
				}
			}
			else
			{
				defaultValue = ExcelBatching.Get_ExcelColumns_Value(comboBox.SelectedIndex - 1, 0);
			}
			this.Change_Value(defaultValue, "Fup_FaxNo", true, false);
		}

		/// <summary>
		/// Same flow for the email: gated by checkBox_xl_use_Email, source from Email_DS_comboBox,
		/// written to Fup_EmailID.
		/// </summary>
		private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			if (!this.checkBox_xl_use_Email.Checked)
			{
				return;
			}
			ComboBox comboBox = (ComboBox)sender;
			string defaultValue = "";
			if ((FillUserProfile_SourceMode)this.Email_DS_comboBox.SelectedItem!=FillUserProfile_SourceMode.Excel)
			{
				if ((FillUserProfile_SourceMode)this.Email_DS_comboBox.SelectedItem==FillUserProfile_SourceMode.Series)
				{
					defaultValue = MyFunctions.Get_First_Value_Of_Dataset(comboBox.SelectedItem.ToString());
				}
			}
			else
			{
				defaultValue = ExcelBatching.Get_ExcelColumns_Value(comboBox.SelectedIndex - 1, 0);
			}
			this.Change_Value(defaultValue, "Fup_EmailID", true, false);
		}

		/// <summary>
		/// Same flow for the website: gated by checkBox_xl_use_Website, source from
		/// Website_DS_comboBox, written to Fup_Website.
		/// </summary>
		private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			if (!this.checkBox_xl_use_Website.Checked)
			{
				return;
			}
			ComboBox comboBox = (ComboBox)sender;
			string defaultValue = "";
			if ((FillUserProfile_SourceMode)this.Website_DS_comboBox.SelectedItem!=FillUserProfile_SourceMode.Excel)
			{
				if ((FillUserProfile_SourceMode)this.Website_DS_comboBox.SelectedItem==FillUserProfile_SourceMode.Series)
				{
					defaultValue = MyFunctions.Get_First_Value_Of_Dataset(comboBox.SelectedItem.ToString());
				}
			}
			else
			{
				defaultValue = ExcelBatching.Get_ExcelColumns_Value(comboBox.SelectedIndex - 1, 0);
			}
			this.Change_Value(defaultValue, "Fup_Website", true, false);
		}

		/// <summary>
		/// Same flow for the unique number: gated by checkBox_xl_use_ID_Num, source from
		/// Unique_DS_comboBox, written to Fup_UniqueNo.
		/// </summary>
		private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			if (!this.checkBox_xl_use_ID_Num.Checked)
			{
				return;
			}
			ComboBox comboBox = (ComboBox)sender;
			string defaultValue = "";
			if ((FillUserProfile_SourceMode)this.Unique_DS_comboBox.SelectedItem!=FillUserProfile_SourceMode.Excel)
			{
				if ((FillUserProfile_SourceMode)this.Unique_DS_comboBox.SelectedItem==FillUserProfile_SourceMode.Series)
				{
					defaultValue = MyFunctions.Get_First_Value_Of_Dataset(comboBox.SelectedItem.ToString());
				}
			}
			else
			{
				defaultValue = ExcelBatching.Get_ExcelColumns_Value(comboBox.SelectedIndex - 1, 0);
			}
			this.Change_Value(defaultValue, "Fup_UniqueNo", true, false);
		}

		/// <summary>
		/// Unlike the text field handlers, this one has no use checkbox gate and no source mode
		/// choice. It always reads row 0 of the Excel column at SelectedIndex - 1 and writes the
		/// result to Fup_Photo.
		/// </summary>
		private void comboBox12_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			ComboBox comboBox = (ComboBox)sender;
			string defaultValue = ExcelBatching.Get_ExcelColumns_Value(comboBox.SelectedIndex - 1, 0);
			this.Change_Value(defaultValue, "Fup_Photo", true, false);
		}

		/// <summary>
		/// Same body as comboBox12's handler and writes to the same Fup_Photo key, so whichever of
		/// the two combos changed last sets the photo value.
		/// </summary>
		private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			ComboBox comboBox = (ComboBox)sender;
			string defaultValue = ExcelBatching.Get_ExcelColumns_Value(comboBox.SelectedIndex - 1, 0);
			this.Change_Value(defaultValue, "Fup_Photo", true, false);
		}

		private void checkBox_without_office_Click(object sender, EventArgs e)
		{
		}

		private void checkBox_without_office_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Lets the user choose where the design project is saved. Any exception from the dialog or
		/// path handling is logged through the main form and does not propagate.
		/// </summary>
		private void button_design_log_path_Click(object sender, EventArgs e)
		{
			try
			{
				using (SaveFileDialog saveFileDialog = new SaveFileDialog())
				{
					saveFileDialog.Title = "Save as";
					saveFileDialog.Filter = "ELTETIX Business Card Maker (*.bzm)|*.bzm";
					saveFileDialog.SupportMultiDottedExtensions = true;
					// Any result other than Cancel is taken as a chosen file. On Cancel, both the
					// stored path and the text box stay unchanged.
					if (saveFileDialog.ShowDialog() != DialogResult.Cancel)
					{
						string fileName = saveFileDialog.FileName;
						string extension = Path.GetExtension(fileName);
						extension = extension.ToLower();
						// The extension is lowercased first, so "card.BZM" is kept as it is. A
						// different extension gets ".bzm" added after it, so "card.txt" becomes
						// "card.txt.bzm". An empty extension skips the append.
						if (extension.Trim().Length>0&&!(extension==".bzm"))
						{
							fileName += ".bzm";
						}
						// The chosen path is kept in Design_File_name_Path and mirrored in the
						// text box so the user can see it.
						this.Design_File_name_Path = fileName;
						this.textBox_design_prj_path.Text = this.Design_File_name_Path;
					}
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Computes the left margin that spreads the template buttons evenly across the panel's
		/// parent width. The first entry of Form1.mainobj.Template_arraylist sets the button width.
		/// </summary>
		public int get_margin_between_sample_btn()
		{
			int result = 2;
			try
			{
				Template_button template_button = (Template_button)Form1.mainobj.Template_arraylist[0];
				Size size = this.f_Layout_Pnl_TEMPLATE.Parent.Size;
				// Each button slot is its width plus 10. num3 is how many slots fit, and the
				// leftover width less 5 is shared among num3 + 1 gaps. Example: a parent 700 wide
				// with buttons 100 wide gives slots of 110, so 6 fit; the leftover is 700 - 660 =
				// 40, minus 5 is 35, and 35 / 7 gives a margin of 5.
				int num = 10;
				int num2 = template_button.Width;
				num2 += num;
				int num3 = size.Width / num2;
				int num4 = size.Width - num2 * num3;
				num4 -= 5;
				if (num4>0)
				{
					result = num4 / (num3 + 1);
				}
				else
				{
					// When nothing is left over, a fixed margin of 10 is used. If the lookup
					// throws, for example because the template list is empty, the error is logged
					// and the starting value 2 is returned.
					result = 10;
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
			return result;
		}

		/// <summary>
		/// Applies the computed margin as each button's left padding and keeps its top, right and
		/// bottom margins as they were. The foreach casts every child of f_Layout_Pnl_TEMPLATE to
		/// Template_button, so a child of any other type throws, and the catch below logs it.
		/// </summary>
		public void Refresh_Template_Button_Arrangement()
		{
			try
			{
				int margin_between_sample_btn = this.get_margin_between_sample_btn();
				Control.ControlCollection controls = this.f_Layout_Pnl_TEMPLATE.Controls;
				foreach (Template_button template_button in controls)
				{
					template_button.Margin = new Padding(margin_between_sample_btn, template_button.Margin.Top, template_button.Margin.Right, template_button.Margin.Bottom);
				}
				this.f_Layout_Pnl_TEMPLATE.FlowDirection = FlowDirection.LeftToRight;
				this.f_Layout_Pnl_TEMPLATE.Invalidate();
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Recomputes the list and flow panel sizes on each resize, and runs the sizing a second
		/// time when the window is not maximized. The flow panel controls are rebuilt only when
		/// scrn_count is nonzero.
		/// </summary>
		private void Excel_Mode_SizeChanged(object sender, EventArgs e)
		{
			try
			{
				this.Set_List_And_Flow_Panel_Size();
				if (base.WindowState!=FormWindowState.Maximized)
				{
					this.Set_List_And_Flow_Panel_Size();
				}
				if (this.scrn_count!=0)
				{
					this.Refresh_Flow_Panel_Controls();
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Enables or disables the column combo and the source mode combo together with the
		/// checkbox. Unlike the combo handlers, this always reads the Excel column, whatever the
		/// source mode, and passes the checked state and true to Change_Value for Fup_Name.
		/// </summary>
		private void ex_chb_showlable_name_CheckedChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			CheckBox checkBox = (CheckBox)sender;
			this.comboBox_name.Enabled = checkBox.Checked;
			this.Name_DS_comboBox.Enabled = checkBox.Checked;
			string defaultValue = ExcelBatching.Get_ExcelColumns_Value(this.comboBox_name.SelectedIndex - 1, 0);
			this.Change_Value(defaultValue, "Fup_Name", checkBox.Checked, true);
		}

		/// <summary>
		/// Same pattern for the title: comboBox_position and Title_DS_comboBox follow the checkbox,
		/// and the value goes to Fup_Title.
		/// </summary>
		private void ex_chb_showlable_position_CheckedChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			CheckBox checkBox = (CheckBox)sender;
			this.comboBox_position.Enabled = checkBox.Checked;
			this.Title_DS_comboBox.Enabled = checkBox.Checked;
			string defaultValue = ExcelBatching.Get_ExcelColumns_Value(this.comboBox_position.SelectedIndex - 1, 0);
			this.Change_Value(defaultValue, "Fup_Title", checkBox.Checked, true);
		}

		/// <summary>
		/// Same pattern for the company name, written to Fup_Company.
		/// </summary>
		private void ex_chb_showlable_company_CheckedChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			CheckBox checkBox = (CheckBox)sender;
			this.comboBox_comp_name.Enabled = checkBox.Checked;
			this.CompanyName_DS_comboBox.Enabled = checkBox.Checked;
			string defaultValue = ExcelBatching.Get_ExcelColumns_Value(this.comboBox_comp_name.SelectedIndex - 1, 0);
			this.Change_Value(defaultValue, "Fup_Company", checkBox.Checked, true);
		}

		/// <summary>
		/// Same pattern for the slogan, written to Fup_CompanySlogan.
		/// </summary>
		private void ex_chb_showlable_slogan_CheckedChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			CheckBox checkBox = (CheckBox)sender;
			this.comboBox_slogan.Enabled = checkBox.Checked;
			this.CompanySlogan_DS_comboBox.Enabled = checkBox.Checked;
			string defaultValue = ExcelBatching.Get_ExcelColumns_Value(this.comboBox_slogan.SelectedIndex - 1, 0);
			this.Change_Value(defaultValue, "Fup_CompanySlogan", checkBox.Checked, true);
		}

		/// <summary>
		/// Same pattern for the address, written to Fup_Address.
		/// </summary>
		private void ex_chb_showlable_address_CheckedChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			CheckBox checkBox = (CheckBox)sender;
			this.comboBox_address.Enabled = checkBox.Checked;
			this.Address_DS_comboBox.Enabled = checkBox.Checked;
			string defaultValue = ExcelBatching.Get_ExcelColumns_Value(this.comboBox_address.SelectedIndex - 1, 0);
			this.Change_Value(defaultValue, "Fup_Address", checkBox.Checked, true);
		}

		/// <summary>
		/// Same pattern for the phone number, written to Fup_PhoneNO.
		/// </summary>
		private void ex_chb_showlable_phone_CheckedChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			CheckBox checkBox = (CheckBox)sender;
			this.comboBox_phone.Enabled = checkBox.Checked;
			this.Phone_DS_comboBox.Enabled = checkBox.Checked;
			string defaultValue = ExcelBatching.Get_ExcelColumns_Value(this.comboBox_phone.SelectedIndex - 1, 0);
			this.Change_Value(defaultValue, "Fup_PhoneNO", checkBox.Checked, true);
		}

		/// <summary>
		/// Same pattern for the fax number, written to Fup_FaxNo.
		/// </summary>
		private void ex_chb_showlable_Fax_no_CheckedChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			CheckBox checkBox = (CheckBox)sender;
			this.comboBox_fax.Enabled = checkBox.Checked;
			this.Fax_DS_comboBox.Enabled = checkBox.Checked;
			string defaultValue = ExcelBatching.Get_ExcelColumns_Value(this.comboBox_fax.SelectedIndex - 1, 0);
			this.Change_Value(defaultValue, "Fup_FaxNo", checkBox.Checked, true);
		}

		/// <summary>
		/// Same pattern for the email, written to Fup_EmailID.
		/// </summary>
		private void ex_chb_showlable_emailid_CheckedChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			CheckBox checkBox = (CheckBox)sender;
			this.comboBox_email.Enabled = checkBox.Checked;
			this.Email_DS_comboBox.Enabled = checkBox.Checked;
			string defaultValue = ExcelBatching.Get_ExcelColumns_Value(this.comboBox_email.SelectedIndex - 1, 0);
			this.Change_Value(defaultValue, "Fup_EmailID", checkBox.Checked, true);
		}

		/// <summary>
		/// Same pattern for the website, written to Fup_Website.
		/// </summary>
		private void ex_chb_showlable_website_CheckedChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			CheckBox checkBox = (CheckBox)sender;
			this.comboBox_website.Enabled = checkBox.Checked;
			this.Website_DS_comboBox.Enabled = checkBox.Checked;
			string defaultValue = ExcelBatching.Get_ExcelColumns_Value(this.comboBox_website.SelectedIndex - 1, 0);
			this.Change_Value(defaultValue, "Fup_Website", checkBox.Checked, true);
		}

		/// <summary>
		/// Same pattern for the unique number, written to Fup_UniqueNo.
		/// </summary>
		private void ex_chb_showlable_uniqueno_CheckedChanged(object sender, EventArgs e)
		{
			if (this.load_flag)
			{
				return;
			}
			CheckBox checkBox = (CheckBox)sender;
			this.comboBox_ID_No.Enabled = checkBox.Checked;
			this.Unique_DS_comboBox.Enabled = checkBox.Checked;
			string defaultValue = ExcelBatching.Get_ExcelColumns_Value(this.comboBox_ID_No.SelectedIndex - 1, 0);
			this.Change_Value(defaultValue, "Fup_UniqueNo", checkBox.Checked, true);
		}

		private void button_Help_Click(object sender, EventArgs e)
		{
			Form1.mainobj.show_help_file("live-group-mode.html");
		}

		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void checkBox_xl_use_Name_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void checkBox_xl_use_Position_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void checkBox_xl_use_Company_Name_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void checkBox_xl_use_Slogan_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void checkBox_xl_use_Address_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void checkBox_xl_use_Phone_Nm_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void checkBox_xl_use_Fax_Num_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void checkBox_xl_use_Email_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void checkBox_xl_use_Website_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void checkBox_xl_use_ID_Num_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// This timer and timer2 set the column hint label to black and to gray respectively. Each
		/// tick then holds the thread that raised it for 200 ms.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			this.label_sel_excel_column.ForeColor = Color.Black;
			Thread.Sleep(200);
		}

		private void timer2_Tick(object sender, EventArgs e)
		{
			this.label_sel_excel_column.ForeColor = Color.Gray;
			Thread.Sleep(200);
		}

		/// <summary>
		/// Handles a click on a background thumbnail. The previously selected thumbnail loses its
		/// border, and any failure there is ignored so the new selection still applies.
		/// </summary>
		private void miniBG1_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.MyBG_PicBox!=null)
				{
					this.MyBG_PicBox._MYIMAGEBorder = false;
				}
			}
			catch
			{
			}
			try
			{
				this.MyBG_PicBox = (MiniBG)sender;
				try
				{
					// The new thumbnail's border is cleared here too. It is switched on again
					// further down, but only for thumbnails other than miniBG1.
					this.MyBG_PicBox._MYIMAGEBorder = false;
				}
				catch (Exception ex)
				{
					Form1.mainobj.Message_Box_Log(ex.Message);
				}
				Image backgroundImage = this.MyBG_PicBox.BackgroundImage;
				string myImagePath = this.MyBG_PicBox.MyImagePath;
				// Clears the cached preview template path and both side background image panels,
				// so the next preview is built from the card state set below.
				this.Last_Preview_Template_path = "";
				this.frnt_bk_img_pnl = null;
				this.back_bk_img_pnl = null;
				// miniBG1 acts as the reset choice: it returns the active side to a plain white
				// solid fill with no style address. Every other thumbnail applies its own image.
				if (this.MyBG_PicBox!=this.miniBG1)
				{
					this.MyBG_PicBox._MYIMAGEBorder = true;
					// The side is taken from the selected control's parent, where "side2" means
					// side 2 and any other name means side 1. With no selection, Active_SampleCard
					// keeps its earlier value.
					if (this.PB.Selected_Control!=null)
					{
						if (this.PB.Selected_Control.Parent.Name=="side2")
						{
							this.Active_SampleCard = 2;
						}
						else
						{
							this.Active_SampleCard = 1;
						}
					}
					if (this.Active_SampleCard==1)
					{
						this.MySample_Side_1.MODE_FILLPATTERN = MODE_FILLPATTERN.IMAGE;
						// Images whose path contains a \Mini_BG\ folder are tiled; all other
						// images are stretched to fill the card.
						if (myImagePath.Contains("\\Mini_BG\\"))
						{
							this.MySample_Side_1.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Tile;
						}
						else
						{
							this.MySample_Side_1.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Stretch;
						}
						this.MySample_Side_1.transperency = 100;
						this.MySample_Side_1.MyCard_Image = backgroundImage;
						this.MySample_Side_1.STYLE_ADDRESS = myImagePath;
						this.MySample_Side_1.Invalidate();
					}
					if (this.Active_SampleCard==2)
					{
						this.MySample_Side_2.MODE_FILLPATTERN = MODE_FILLPATTERN.IMAGE;
						if (myImagePath.Contains("\\Mini_BG\\"))
						{
							this.MySample_Side_2.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Tile;
						}
						else
						{
							this.MySample_Side_2.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Stretch;
						}
						this.MySample_Side_2.transperency = 100;
						this.MySample_Side_2.MyCard_Image = backgroundImage;
						this.MySample_Side_2.STYLE_ADDRESS = myImagePath;
						this.MySample_Side_2.Invalidate();
					}
				}
				else
				{
					if (this.Active_SampleCard==1)
					{
						this.MySample_Side_1.MODE_FILLPATTERN = MODE_FILLPATTERN.SOLID_COLOR;
						this.MySample_Side_1.FILL_COLOR_1 = Color.White;
						this.MySample_Side_1.STYLE_ADDRESS = string.Empty;
						this.MySample_Side_1.Invalidate();
						this.MySample_Side_1.Invalidate();
					}
					if (this.Active_SampleCard==2)
					{
						this.MySample_Side_2.MODE_FILLPATTERN = MODE_FILLPATTERN.SOLID_COLOR;
						this.MySample_Side_2.FILL_COLOR_1 = Color.White;
						this.MySample_Side_2.STYLE_ADDRESS = string.Empty;
						this.MySample_Side_2.Invalidate();
						this.MySample_Side_2.Invalidate();
					}
				}
				// After the side is updated, focus returns to the background panel and the full
				// card preview is rebuilt.
				this.flowLayoutPanel_BKGND.Focus();
				this.flowLayoutPanel_BKGND.Select();
				this.New_Card_Preview();
			}
			catch (Exception ex2)
			{
				Form1.mainobj.Message_Box_Log(ex2.Message);
			}
		}

		/// <summary>
		/// Opens the shared colour dialog on the main form. The dialog starts from button4's
		/// current colour and from the saved custom colours. On OK the chosen colour is stored in
		/// button4, the edited custom colours are written back, and the colour is applied. Cancel
		/// changes nothing.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			try
			{
				Form1.mainobj.colorDialog1.Color = this.button4.BackColor;
				Form1.mainobj.colorDialog1.CustomColors = Form1.mainobj._customColors;
				if (Form1.mainobj.colorDialog1.ShowDialog()!=DialogResult.Cancel)
				{
					this.button4.BackColor = Form1.mainobj.colorDialog1.Color;
					Form1.mainobj._customColors = Form1.mainobj.colorDialog1.CustomColors;
					this.Set_Solid_Color_on_Selected_Control(Form1.mainobj.colorDialog1.Color);
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Applies the sender button's current back colour, so clicking a swatch repeats that
		/// colour without opening the dialog.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			try
			{
				Button button = (Button)sender;
				Color backColor = button.BackColor;
				this.Set_Solid_Color_on_Selected_Control(backColor);
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Applies a solid colour either to the selected control or, with no selection, to the
		/// active side's background. Like the thumbnail handler, it first clears the cached preview
		/// state.
		/// </summary>
		private void Set_Solid_Color_on_Selected_Control(Color Selected_Color)
		{
			this.Last_Preview_Template_path = "";
			this.frnt_bk_img_pnl = null;
			this.back_bk_img_pnl = null;
			if (this.PB.Selected_Control!=null)
			{
				if (this.PB.Selected_Control.Parent.Name=="side2")
				{
					this.Active_SampleCard = 2;
				}
				else
				{
					this.Active_SampleCard = 1;
				}
				// Types are matched with GetType() ==, so only these exact classes are recoloured
				// and subclasses fall through. Text labels and logos get both of their colours
				// set, so any gradient turns into a single colour.
				if (this.PB.Selected_Control.GetType()==typeof(OrientedTextLabel))
				{
					OrientedTextLabel orientedTextLabel = (OrientedTextLabel)this.PB.Selected_Control;
					orientedTextLabel.ForeColor1 = Selected_Color;
					orientedTextLabel.ForeColor2 = Selected_Color;
				}
				if (this.PB.Selected_Control.GetType()==typeof(Logo_Control))
				{
					Logo_Control logo_Control = (Logo_Control)this.PB.Selected_Control;
					logo_Control.Fill_Color_1 = Selected_Color;
					logo_Control.Fill_Color_2 = Selected_Color;
				}
				if (this.PB.Selected_Control.GetType()==typeof(LineControl))
				{
					LineControl lineControl = (LineControl)this.PB.Selected_Control;
					lineControl.Line_color = Selected_Color;
				}
				if (this.PB.Selected_Control.GetType()==typeof(TranspControl.TranspControl))
				{
					TranspControl.TranspControl transpControl = (TranspControl.TranspControl)this.PB.Selected_Control;
					transpControl.Fillpaterrn = TranspControl.Fillstyle.Solid;
					transpControl.FillColor1 = Selected_Color;
				}
				// A T_PicBox is not recoloured itself; its Mypanel parent switches to a solid fill
				// instead.
				if (this.PB.Selected_Control.GetType()==typeof(T_PicBox)&&this.PB.Selected_Control.Parent!=null&&this.PB.Selected_Control.Parent.GetType()==typeof(Mypanel))
				{
					Mypanel mypanel = (Mypanel)this.PB.Selected_Control.Parent;
					mypanel.MODE_FILLPATTERN = MODE_FILLPATTERN.SOLID_COLOR;
					mypanel.FILL_COLOR_1 = Selected_Color;
					mypanel.Invalidate();
				}
				if (this.PB.Selected_Control.Parent!=null)
				{
					this.PB.Selected_Control.Parent.Invalidate();
				}
			}
			else
			{
				// With nothing selected, only the background of the side named by
				// Active_SampleCard changes.
				if (this.Active_SampleCard==1)
				{
					this.MySample_Side_1.MODE_FILLPATTERN = MODE_FILLPATTERN.SOLID_COLOR;
					this.MySample_Side_1.FILL_COLOR_1 = Selected_Color;
				}
				if (this.Active_SampleCard==2)
				{
					this.MySample_Side_2.MODE_FILLPATTERN = MODE_FILLPATTERN.SOLID_COLOR;
					this.MySample_Side_2.FILL_COLOR_1 = Selected_Color;
					this.MySample_Side_2.Invalidate();
				}
			}
			// The preview rebuild has its own try block, so a failure there is logged rather than
			// thrown to the caller.
			try
			{
				this.New_Card_Preview();
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Owner-draws each tab's caption centred in its tab rectangle. A tab whose Tag is set is
		/// drawn in a 50-point font using the Tag as its colour, so the Tag must hold a Color or
		/// the cast throws and the error is logged. Tabs without a Tag use the event's font and
		/// fore colour.
		/// </summary>
		private void tabControl_Sample_bk_clr_DrawItem(object sender, DrawItemEventArgs e)
		{
			try
			{
				TabControl tabControl = (TabControl)sender;
				Graphics graphics = e.Graphics;
				TabPage tabPage = tabControl.TabPages[e.Index];
				Brush brush;
				Rectangle tabRect2 = tabControl.GetTabRect(e.Index);
				e.DrawBackground();
				Font font = e.Font;
				if (tabControl.TabPages[e.Index].Tag!=null)
				{
					font = new Font(tabControl.Font.FontFamily, 50f);
					brush = new SolidBrush((Color)tabControl.TabPages[e.Index].Tag);
				}
				else
				{
					brush = new SolidBrush(e.ForeColor);
				}
				StringFormat format = new StringFormat
				{
					Alignment = StringAlignment.Center,
					LineAlignment = StringAlignment.Center
				};
				graphics.DrawString(tabControl.TabPages[e.Index].Text, font, brush, tabRect2, new StringFormat(format));
				brush.Dispose();
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Only an exact Label type is refused. The handles are hidden before the control is copied
		/// to the clipboard, then the control is disposed and the selection cleared. Setting
		/// Cut_or_Copy_have_Done and enabling Paste makes the clipboard content available. Side 2
		/// is repainted only when both sides exist.
		/// </summary>
		private void cutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.PB.Selected_Control!=null&&this.PB.Selected_Control.GetType()!=typeof(Label))
				{
					this.PB.HideHandles();
					CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(this.PB.Selected_Control);
					this.PB.Selected_Control.Dispose();
					this.PB.Selected_Control = null;
					this.Cut_or_Copy_have_Done = true;
					this.pasteToolStripMenuItem.Enabled = true;
					if (this.MySample_Side_1!=null&&this.MySample_Side_2!=null)
					{
						this.MySample_Side_2.Invalidate();
					}
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Works like cut but leaves the control in place, hiding both the resize handles and the
		/// red marker after the copy.
		/// </summary>
		private void copyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.PB.Selected_Control!=null&&this.PB.Selected_Control.GetType()!=typeof(Label))
				{
					CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(this.PB.Selected_Control);
					this.PB.HideHandles();
					this.PB.Red_Hide();
					this.Cut_or_Copy_have_Done = true;
					this.pasteToolStripMenuItem.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Clears LOCKED on an exact match of the listed control types. The same instance is
		/// returned, and null or any other type comes back unchanged.
		/// </summary>
		private Control Remove_Lock_If_Its_Enable(Control Ctrl)
		{
			if (Ctrl!=null)
			{
				if (Ctrl.GetType()==typeof(TranspControl.TranspControl))
				{
					((TranspControl.TranspControl)Ctrl).LOCKED = false;
				}
				if (Ctrl.GetType()==typeof(OrientedTextLabel))
				{
					((OrientedTextLabel)Ctrl).LOCKED = false;
				}
				if (Ctrl.GetType()==typeof(T_PicBox))
				{
					((T_PicBox)Ctrl).LOCKED = false;
				}
				if (Ctrl.GetType()==typeof(Logo_Control))
				{
					((Logo_Control)Ctrl).LOCKED = false;
				}
				if (Ctrl.GetType()==typeof(LineControl))
				{
					((LineControl)Ctrl).LOCKED = false;
				}
				if (Ctrl.GetType()==typeof(BarCode_PicBox))
				{
					((BarCode_PicBox)Ctrl).LOCKED = false;
				}
				if (Ctrl.GetType()==typeof(Signature_Control))
				{
					((Signature_Control)Ctrl).LOCKED = false;
				}
			}
			return Ctrl;
		}

		/// <summary>
		/// Pastes the clipboard control onto the active side, above all other controls. num starts
		/// at 2, so the new TabIndex is always at least 3. For example, children with TabIndex 1, 5
		/// and 4 give num 5, so the pasted control gets 6.
		/// </summary>
		private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				int num = 2;
				Control ctrlFromClipBoard = CtrlCloneTst.ControlFactory.GetCtrlFromClipBoard();
				if (ctrlFromClipBoard!=null)
				{
					this.PB.HideHandles();
					this.PB.Red_Hide();
					ctrlFromClipBoard = this.Remove_Lock_If_Its_Enable(ctrlFromClipBoard);
					// Pasted text labels and picture boxes lose their ID name and Excel binding,
					// with the column reset to 0, so a copy is never tied to the original's data
					// column.
					if (ctrlFromClipBoard.GetType()==typeof(OrientedTextLabel))
					{
						((OrientedTextLabel)ctrlFromClipBoard).MyControl_IDname = string.Empty;
						((OrientedTextLabel)ctrlFromClipBoard).ExcelBinding = false;
						((OrientedTextLabel)ctrlFromClipBoard).ExcelBinding_ColumnIndex = 0;
					}
					if (ctrlFromClipBoard.GetType()==typeof(T_PicBox))
					{
						((T_PicBox)ctrlFromClipBoard).MyControl_IDname = string.Empty;
						((T_PicBox)ctrlFromClipBoard).ExcelBinding = false;
						((T_PicBox)ctrlFromClipBoard).ExcelBinding_ColumnIndex = 0;
					}
					// The control is wired through PB before it is added, so it can be selected
					// and moved like the other controls.
					this.PB.WireControl(ctrlFromClipBoard);
					if (this.Active_SampleCard==1)
					{
						foreach (Control control in this.MySample_Side_1.Controls)
						{
							if (num<control.TabIndex)
							{
								num = control.TabIndex;
							}
						}
						// The control is placed at MyCursor_point. If Active_SampleCard is neither
						// 1 nor 2, the control is not added to either side and stays without a
						// parent, so no repaint happens.
						ctrlFromClipBoard.Location = this.MyCursor_point;
						ctrlFromClipBoard.TabIndex = num + 1;
						this.MySample_Side_1.Controls.Add(ctrlFromClipBoard);
						ctrlFromClipBoard.BringToFront();
					}
					if (this.Active_SampleCard==2)
					{
						foreach (Control control2 in this.MySample_Side_2.Controls)
						{
							if (num<control2.TabIndex)
							{
								num = control2.TabIndex;
							}
						}
						ctrlFromClipBoard.Location = this.MyCursor_point;
						ctrlFromClipBoard.TabIndex = num + 1;
						this.MySample_Side_2.Controls.Add(ctrlFromClipBoard);
						ctrlFromClipBoard.BringToFront();
					}
					if (ctrlFromClipBoard.Parent!=null)
					{
						ctrlFromClipBoard.Parent.Invalidate();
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
