/*
 * Handles part of the Excel card-creation form: fetching the card size from the printer, resetting
 * the field-to-data-source pickers, refreshing them after the dataset wizard, and viewing the
 * loaded Excel sheet. Each field has a source picker (the *_DS_comboBox controls) paired with a
 * Barcode_Software.ComboBox, and Fill_Ser_Col_in_ComboBox fills that paired box from either
 * dataset series or Excel columns, putting "None" first. The bulk operations raise load_flag while
 * they change many controls and lower it afterwards, and Fill_Ser_Col_in_ComboBox does nothing
 * while load_form is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Project_ID_Card_Part1.CustumControl;
using Barcode_Software;
namespace Project_ID_Card_Part1.Forms.Card_Creation_mode
{
    public partial class Excel_Mode : System.Windows.Forms.Form
    {

        /// <summary>
        /// Reads the printer page size, rejects it silently if either side is zero, and shows the
        /// limit message if it exceeds the card limits. Otherwise it converts the size into the
        /// unit chosen in pv_cb_sizein, writes it to the width and height boxes through the min/max
        /// clamps, then reapplies the preset and checks the card-size limit.
        /// </summary>
        private void button_get_size_printr_Click(object sender, EventArgs e)
        {
            try
            {
                SizeF Get_Size = GetSize.Get_Printer_Size();
                if ((Get_Size.Height != 0) && (Get_Size.Width != 0))
                {
                    // The limits are compared against the raw printer size, before any unit
                    // conversion.
                    if (Get_Size.Height <= Form1.mainobj.MyCard_Height_Limit && Get_Size.Width <= Form1.mainobj.MyCard_Width_Limit)
                    {
                        // Only_Unit_Change stays true only while both numeric values are written,
                        // and it is cleared before the preset handler runs. If the unit index is
                        // not 0, 1 or 2, neither value changes.
                        Only_Unit_Change = true;
                        if (pv_cb_sizein.SelectedIndex == 0)
                        {
                            // The size is taken as 96 units per inch. For example, a width of 384
                            // gives 384 / 96 = 4 inches, which is 101.6 mm here, 10.16 cm in the
                            // next branch and 4 in the last.
                            numericUpDown_width.Value = Check_min_max_card_width((decimal)(Get_Size.Width / 96 * 25.4F));
                            numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(Get_Size.Height / 96 * 25.4F));
                        }
                        else if (pv_cb_sizein.SelectedIndex == 1)
                        {
                            numericUpDown_width.Value = Check_min_max_card_width((decimal)(Get_Size.Width / 96 * 2.54F));
                            numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(Get_Size.Height / 96 * 2.54F));
                        }
                        else if (pv_cb_sizein.SelectedIndex == 2)
                        {
                            numericUpDown_width.Value = Check_min_max_card_width((decimal)(Get_Size.Width / 96F));
                            numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(Get_Size.Height / 96F));
                        }
                        Only_Unit_Change = false;
                        // The preset handler is called directly with this button's sender and
                        // args, so it runs on the new size without any combo change.
                        comboBox_preset_SelectedIndexChanged(sender, e);
                        check_limit_of_card_size();
                    }
                    else
                    {
                        Form1.mainobj.Show_CardLimit_Message();
                    }
                }
            }
            catch (Exception ae)
            {
                Form1.mainobj.Message_Box_Log(ae.Message);
            }
        }

        /// <summary>
        /// Puts every field back to its first source choice, disables the field and source pickers,
        /// and unchecks every show-label box, all while load_flag is true. It then clears the
        /// on-card selection and reapplies the current template.
        /// </summary>
        private void button_reset_Click(object sender, System.EventArgs e)
        {
            try
            {
                load_flag = true;
                Form1.mainobj.Reset_Fill_User_Profile();
                // If any of these combos has no items, setting index 0 throws. The catch below
                // then only logs, and load_flag stays true.
                comboBox_name.SelectedIndex = 0;
                comboBox_position.SelectedIndex = 0;
                comboBox_comp_name.SelectedIndex = 0;
                comboBox_slogan.SelectedIndex = 0;
                comboBox_address.SelectedIndex = 0;
                comboBox_phone.SelectedIndex = 0;
                comboBox_fax.SelectedIndex = 0;
                comboBox_email.SelectedIndex = 0;
                comboBox_website.SelectedIndex = 0;
                comboBox_ID_No.SelectedIndex = 0;

                // comboBox_Photo is reset here but, unlike the ten fields below, it is not
                // disabled, and no photo source picker is touched.
                comboBox_Photo.SelectedIndex = 0;

                comboBox_name.Enabled = false;
                comboBox_position.Enabled = false;
                comboBox_comp_name.Enabled = false;
                comboBox_slogan.Enabled = false;
                comboBox_address.Enabled = false;
                comboBox_phone.Enabled = false;
                comboBox_fax.Enabled = false;
                comboBox_email.Enabled = false;
                comboBox_website.Enabled = false;
                comboBox_ID_No.Enabled = false;

                Name_DS_comboBox.Enabled = false;
                Title_DS_comboBox.Enabled = false;
                CompanyName_DS_comboBox.Enabled = false;
                CompanySlogan_DS_comboBox.Enabled = false;
                Address_DS_comboBox.Enabled = false;
                Phone_DS_comboBox.Enabled = false;
                Fax_DS_comboBox.Enabled = false;
                Email_DS_comboBox.Enabled = false;
                Website_DS_comboBox.Enabled = false;
                Unique_DS_comboBox.Enabled = false;

                ex_chb_showlable_name.Checked = false;
                ex_chb_showlable_position.Checked = false;
                ex_chb_showlable_company.Checked = false;
                ex_chb_showlable_slogan.Checked = false;
                ex_chb_showlable_address.Checked = false;
                ex_chb_showlable_phone.Checked = false;
                ex_chb_showlable_Fax_no.Checked = false;
                ex_chb_showlable_emailid.Checked = false;
                ex_chb_showlable_website.Checked = false;
                ex_chb_showlable_uniqueno.Checked = false;

                load_flag = false;
                // Handles are hidden and the selected control is cleared before the template is
                // reapplied, so that nothing stays attached to a control from the old layout.
                PB.HideHandles();
                PB.Selected_Control = null;
                int btn_index = get_template_btn_index();
                Select_Template_From_Panel(btn_index);
            }
            catch (Exception ae)
            {
                Form1.mainobj.Message_Box_Log(ae.Message);
            }
        }

        private void cb_xml_folder_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void textBox_excel_path_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the dataset wizard modally and refills the ten field pickers only if the wizard
        /// set add_update_del_in_dataset. Passing true for skip_excel_source refills Series-sourced
        /// fields from the changed datasets but leaves Excel-sourced fields' items as they were.
        /// The photo picker is not included.
        /// </summary>
        private void button_batch_wizrd_Click(object sender, System.EventArgs e)
        {
            try
            {
                Barcode_Software.Forms.CreateDataSet createds = new Barcode_Software.Forms.CreateDataSet();
                createds.ShowDialog();

                if (Form1.mainobj.add_update_del_in_dataset)
                {
                    load_flag = true;
                    Fill_Ser_Col_in_ComboBox(Name_DS_comboBox, ref comboBox_name, true);
                    Fill_Ser_Col_in_ComboBox(Title_DS_comboBox, ref comboBox_position, true);
                    Fill_Ser_Col_in_ComboBox(CompanyName_DS_comboBox, ref comboBox_comp_name, true);
                    Fill_Ser_Col_in_ComboBox(CompanySlogan_DS_comboBox, ref comboBox_slogan, true);
                    Fill_Ser_Col_in_ComboBox(Address_DS_comboBox, ref comboBox_address, true);
                    Fill_Ser_Col_in_ComboBox(Phone_DS_comboBox, ref comboBox_phone, true);
                    Fill_Ser_Col_in_ComboBox(Fax_DS_comboBox, ref comboBox_fax, true);
                    Fill_Ser_Col_in_ComboBox(Email_DS_comboBox, ref comboBox_email, true);
                    Fill_Ser_Col_in_ComboBox(Website_DS_comboBox, ref comboBox_website, true);
                    Fill_Ser_Col_in_ComboBox(Unique_DS_comboBox, ref comboBox_ID_No, true);
                    load_flag = false;
                }
            }
            catch (Exception ae)
            {
                Form1.mainobj.Message_Box_Log(ae.Message);
            }
        }

        /// <summary>
        /// Syncs one field picker CB with its source picker combo. Index 0 of combo disables CB and
        /// clears its selection. Any other choice enables CB and casts the selected item to
        /// FillUserProfile_SourceMode. Series fills CB from the datasets, and Excel fills it from
        /// the Excel columns unless skip_excel_source is true. Either fill inserts "None" at the
        /// top and selects it. The method does nothing while load_form is set.
        /// </summary>
        public void Fill_Ser_Col_in_ComboBox(System.Windows.Forms.ComboBox combo, ref Barcode_Software.ComboBox CB, bool skip_excel_source)
        {
            try
            {
                if (load_form)
                {
                    return;
                }

                if (combo.SelectedIndex == 0)
                {
                    CB.Enabled = false;
                    CB.SelectedIndex = -1;
                }
                else
                {
                    CB.Enabled = true;
                    // If the selected item is not a FillUserProfile_SourceMode, this cast throws.
                    // The catch logs it and leaves CB enabled with its old items.
                    FillUserProfile_SourceMode FSMode = (FillUserProfile_SourceMode)combo.SelectedItem;
                    if (FSMode == FillUserProfile_SourceMode.Series)
                    {
                        Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref CB, true, true);
                        CB.Items.Insert(0, "None");
                        // After the insert above, the count is at least 1, so this test always
                        // passes.
                        if (CB.Items.Count > 0)
                        {
                            // With skip_excel_source, load_flag is lowered only while index 0 is
                            // selected, so that this one selection change runs with load_flag
                            // false. It is then set back to true for the wizard caller, which
                            // holds it true.
                            if (skip_excel_source)
                            {
                                load_flag = false;
                            }
                            CB.SelectedIndex = 0;
                            if (skip_excel_source)
                            {
                                load_flag = true;
                            }
                        }
                    }
                    // Series and Excel are tested separately. A mode that is neither, or Excel
                    // with skip_excel_source, leaves CB enabled without changing its items.
                    if (FSMode == FillUserProfile_SourceMode.Excel && !skip_excel_source)
                    {
                        ExcelBatching.Help_Populate_Excel_ComboBox(ref CB);
                        CB.Items.Insert(0, "None");
                        if (CB.Items.Count > 0)
                        {
                            CB.SelectedIndex = 0;
                        }
                    }
                }
            }
            catch (Exception ae)
            {
                Form1.mainobj.Message_Box_Log(ae.Message);
            }
        }

        /// <summary>
        /// Each source picker's handler passes false, so choosing Excel here fills the paired field
        /// with the sheet's columns.
        /// </summary>
        private void Name_DS_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)sender;
            Fill_Ser_Col_in_ComboBox(combo, ref comboBox_name, false);
        }

        private void Title_DS_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)sender;
            Fill_Ser_Col_in_ComboBox(combo, ref comboBox_position, false);
        }

        private void CompanyName_DS_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)sender;
            Fill_Ser_Col_in_ComboBox(combo, ref comboBox_comp_name, false);
        }

        private void CompanySlogan_DS_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)sender;
            Fill_Ser_Col_in_ComboBox(combo, ref comboBox_slogan, false);
        }

        private void Address_DS_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)sender;
            Fill_Ser_Col_in_ComboBox(combo, ref comboBox_address, false);
        }

        private void Phone_DS_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)sender;
            Fill_Ser_Col_in_ComboBox(combo, ref comboBox_phone, false);
        }

        private void Fax_DS_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)sender;
            Fill_Ser_Col_in_ComboBox(combo, ref comboBox_fax, false);
        }

        private void Email_DS_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)sender;
            Fill_Ser_Col_in_ComboBox(combo, ref comboBox_email, false);
        }

        private void Website_DS_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)sender;
            Fill_Ser_Col_in_ComboBox(combo, ref comboBox_website, false);
        }

        private void Unique_DS_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)sender;
            Fill_Ser_Col_in_ComboBox(combo, ref comboBox_ID_No, false);
        }

        /// <summary>
        /// The photo source picker follows the same pattern and fills comboBox_Photo.
        /// </summary>
        private void Photo_DS_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)sender;
            Fill_Ser_Col_in_ComboBox(combo, ref comboBox_Photo, false);
        }

        private void panel_template_samples_Paint(object sender, PaintEventArgs e)
        {
        }

        private void Excel_Mode_LocationChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens an editable viewer on a copy of the table for the selected sheet, but only when
        /// Excel data is loaded and the path box is not blank. Because DataTable.Copy duplicates
        /// the structure and rows, edits in the viewer do not reach Excel_Data. With no sheet
        /// selected, the index is -1, and the lookup throws into the catch.
        /// </summary>
        private void button_view_excl_data_Click(object sender, EventArgs e)
        {
            try
            {
                if (Excel_Data != null && textBox_excel_path.Text.Trim().Length > 0)
                {
                    ViewExcelBindTable Vt = new ViewExcelBindTable();
                    Vt.ReadOnly_List = false;
                    Vt.ExcelBatching_Table = Excel_Data.Tables[listBox_excel_sheet.SelectedIndex].Copy();
                    Vt.ShowDialog();
                    // The viewer is shown modally, so it is disposed here only after it has
                    // closed.
                    Vt.Dispose();
                    Vt = null;
                }
                else
                {
                    Form1.mainobj.Message_Box_Show("Please browse excel file.");
                }
            }
            catch (Exception ae)
            {
                Form1.mainobj.Message_Box_Log(ae.Message);
            }
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, not from a
        /// finalizer, before letting the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
