/*
 * Handles the profile form's data-source controls: it opens or creates named datasets for the
 * unique-ID and photo fields, loads an Excel file through a batch-mode dialog into the shared
 * ExcelBatching table, and shows or hides Excel as a source choice in every data-source combo box.
 * Browsing leads to Load_Excel_Window, which swaps the static table and path and refreshes the
 * column headers. Dataset dialogs that report changes lead to Update_All_DS_Combo, which reloads
 * each dataset list from files on disk through UpDate_Dataset_Datasource. It also sizes and
 * centres the photo thumbnail and preview panel, and binds F1 to help and Ctrl+A to select-all.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Management;
using System.Drawing.Printing;
using System.Windows.Forms;
using Barcode_Software;
using Barcode_Software.Forms;
using BarcodeLib;
using System.IO.Ports;

namespace Project_ID_Card_Part1
{
    public partial class ShowUserProfile : Form
    {
        #region Button Click Region

        private void button14_Click(object sender, EventArgs e)
        {
            try
            {
                // When this check returns true, the handler stops before any dataset dialog opens,
                // so nothing below runs.
                if (Check_Excel_Column_is_selected(Unique_DS_comboBox, Unique_Dataset_comboBox))
                {
                    return;
                }

                if (Unique_Dataset_comboBox.SelectedIndex != -1)
                {
                    if (Unique_Dataset_comboBox.Items.Count > 0)
                    {
                        // The selected dataset name and the unique-ID text box go to the shared
                        // dataset viewer. Only an OK result is taken as a change, and it reloads
                        // every dataset list so all fields see the same files.
                        DialogResult ds = Form1.mainobj.View_DataSet_f(Unique_Dataset_comboBox.SelectedItem.ToString(), Unique_TB, true, false);
                        if (ds == System.Windows.Forms.DialogResult.OK)
                        {
                            Update_All_DS_Combo();
                        }
                    }
                }
                else
                    Form1.mainobj.Message_Box_Show("Please select batch processing series.");
            }
            catch (Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }
        }

        private void button16_Click(object sender, EventArgs e)
        {
            try
            {
                if (Check_Excel_Column_is_selected(Photo_DS_comboBox, Photo_Dataset_comboBox))
                {
                    return;
                }

                if (Photo_Dataset_comboBox.SelectedIndex != -1)
                {
                    if (Photo_Dataset_comboBox.Items.Count > 0)
                    {
                        // Same flow as the unique-ID button, but bound to the photo dataset combo
                        // and the photo path text box.
                        DialogResult ds = Form1.mainobj.View_DataSet_f(Photo_Dataset_comboBox.SelectedItem.ToString(), textBox_photo, true, false);
                        if (ds == System.Windows.Forms.DialogResult.OK)
                        {
                            Update_All_DS_Combo();
                        }
                    }
                }
                else
                    Form1.mainobj.Message_Box_Show("Please select batch processing series.");
            }
            catch (Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }
        }

        //Function of open load excel window
        private void Load_Excel_Window(string File_name)
        {
            try
            {
                xlsx_mainform excel_form = new xlsx_mainform(File_name);

                // Batch mode has to be set before ShowDialog, because the dialog reads it while it
                // is open.
                excel_form.ExcelBatch_ProcessingMode = true;
                DialogResult result = excel_form.ShowDialog(this);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    button_view_excel_data_2.Enabled = true;
                    // This runs before the new path is written further down, so on a first load
                    // the box can still be empty here. button18_Click checks again after this
                    // method returns.
                    if (textBox_excel_path.Text.Trim().Length == 0)
                        checkBox2.Checked = false;
                    else
                        checkBox2.Checked = true;

                    if (excel_form.ExcelBatching_Table != null)
                    {
                        // The old table is disposed and cleared before the new one is assigned, so
                        // the static field holds only one loaded table at a time.
                        if (ExcelBatching.MyExcel_Table != null)
                        {
                            ExcelBatching.MyExcel_Table.Dispose();
                            ExcelBatching.MyExcel_Table = null;
                        }

                        ExcelBatching.MyExcel_Table = excel_form.ExcelBatching_Table;
                        ExcelBatching.MyExcelFile_Path = File_name;
                        textBox_excel_path.Text = File_name;
                        // Runs only after both the table and its path are stored, so the column
                        // update sees the new file.
                        Excel_Columns_Header_Update();
                    }
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here whatever the dialog result was.
                excel_form.Dispose();
                excel_form = null;
            }
            catch (Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }
        }

        //Function of Browse Excel buttons
        private void button18_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is reset on every browse. It becomes true only when a table with at
                // least one column and one row exists and the user confirms replacing it.
                // Answering No returns early, and the flag stays false.
                Form1.mainobj.Browse_Excel_AGAIN = false;
                if (ExcelBatching.MyExcel_Table != null)
                {
                    if (ExcelBatching.MyExcel_Table.Columns.Count > 0 && ExcelBatching.MyExcel_Table.Rows.Count > 0)
                    {
                        DialogResult result = System.Windows.Forms.MessageBox.Show("You have already used the Excel file data with your Card.\r\nAre you sure you want to select excel file again and use new excel data with your card?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result == System.Windows.Forms.DialogResult.Yes)
                            Form1.mainobj.Browse_Excel_AGAIN = true;
                        else
                            return;
                    }
                }
                OpenFileDialog openfile = new OpenFileDialog();
                openfile.Title = "Select File";
                openfile.Filter = "Excel files(*.xls;*.xlsx)|*.xls;*.xlsx";
                openfile.RestoreDirectory = true;
                // Any result other than Cancel is treated as a chosen file.
                if (openfile.ShowDialog(this) != System.Windows.Forms.DialogResult.Cancel)
                {
                    Load_Excel_Window(openfile.FileName);
                    if (textBox_excel_path.Text.Trim().Length == 0)
                        checkBox2.Checked = false;
                    else
                        checkBox2.Checked = true;
                }
                openfile.Dispose();
            }
            catch (Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }
        }

        private void button17_Click(object sender, EventArgs e)
        {
            // Does exactly what button19 does.
            button19_Click(sender, e);
        }

        #endregion

        #region Checkbox Changed Region

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked == true)
            {
                textBox_excel_path.Enabled = true;
                button_view_excel_data.Enabled = true;
                button_browse_excel.Enabled = true;

                foreach (System.Windows.Forms.ComboBox cbobox in Collection_of_DataSource_ComboBoxs)
                {
                    // The Contains check stops repeated ticks from adding Excel twice to the same
                    // combo.
                    if (!cbobox.Items.Contains(FillUserProfile_SourceMode.Excel))
                        cbobox.Items.Add(FillUserProfile_SourceMode.Excel);
                }
            }
            else
            {
                textBox_excel_path.Enabled = false;
                button_view_excel_data.Enabled = false;
                button_browse_excel.Enabled = false;

                foreach (System.Windows.Forms.ComboBox cbobox in Collection_of_DataSource_ComboBoxs)
                {
                    if (cbobox.Items.Contains(FillUserProfile_SourceMode.Excel))
                        cbobox.Items.Remove(FillUserProfile_SourceMode.Excel);
                }

                // Once Excel is removed, any combo left without a selection falls back to its
                // first entry at index 0.
                foreach (System.Windows.Forms.ComboBox cbobox in Collection_of_DataSource_ComboBoxs)
                {
                    if (cbobox.SelectedIndex == -1)
                        cbobox.SelectedIndex = 0;
                }
            }
        }

        #endregion

        #region Temp Image Path Click
        private void Temp_Image_Path_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                // Only key-down messages, including system key-down, are checked, so F1 fires help
                // once per press and not again on release.
                if (msg.Msg == Constants.WM_KEYDOWN || msg.Msg == Constants.WM_SYSKEYDOWN)
                {
                    if (keyData == (System.Windows.Forms.Keys.F1))
                    {
                        button_Help.PerformClick();
                    }
                }
            }
            catch (Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }
            // The base result is always returned, so F1 is not marked as handled and other
            // shortcut processing still runs.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void button_Help_Click(object sender, EventArgs e)
        {
            Form1.mainobj.show_help_file("");
        }

        private void Text_textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                if (((System.Windows.Forms.TextBox)sender) != null)
                    ((System.Windows.Forms.TextBox)sender).SelectAll();

                // Marking the key as handled stops the text box from processing Ctrl+A any further
                // after the text is selected.
                e.Handled = true;

            }
        }

        public void Update_All_DS_Combo()
        {
            try
            {
                // A field's dataset list is reloaded only when its data-source combo sits at index
                // 1. Fields set to any other source are left alone.
                if (Name_DS_comboBox.SelectedIndex == 1)
                {
                    UpDate_Dataset_Datasource(Name_Dataset_comboBox);
                }
                if (Title_DS_comboBox.SelectedIndex == 1)
                {
                    UpDate_Dataset_Datasource(Title_Dataset_comboBox);
                }
                if (CompanyName_DS_comboBox.SelectedIndex == 1)
                {
                    UpDate_Dataset_Datasource(Company_Dataset_comboBox);
                }
                if (CompanySlogan_DS_comboBox.SelectedIndex == 1)
                {
                    UpDate_Dataset_Datasource(CompanySlogan_Dataset_comboBox);
                }
                if (Address_DS_comboBox.SelectedIndex == 1)
                {
                    UpDate_Dataset_Datasource(Address_Dataset_comboBox);
                }
                if (Phone_DS_comboBox.SelectedIndex == 1)
                {
                    UpDate_Dataset_Datasource(Phone_Dataset_comboBox);
                }
                if (Fax_DS_comboBox.SelectedIndex == 1)
                {
                    UpDate_Dataset_Datasource(Fax_Dataset_comboBox);
                }
                if (Email_DS_comboBox.SelectedIndex == 1)
                {
                    UpDate_Dataset_Datasource(Email_Dataset_comboBox);
                }
                if (Website_DS_comboBox.SelectedIndex == 1)
                {
                    UpDate_Dataset_Datasource(Website_Dataset_comboBox);
                }
                if (Unique_DS_comboBox.SelectedIndex == 1)
                {
                    UpDate_Dataset_Datasource(Unique_Dataset_comboBox);
                }
                if (Photo_DS_comboBox.SelectedIndex == 1)
                {
                    UpDate_Dataset_Datasource(Photo_Dataset_comboBox);
                }
            }
            catch (Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }
        }

        private void button20_Click(object sender, EventArgs e)
        {
            try
            {
                Barcode_Software.Forms.CreateDataSet obj = new Barcode_Software.Forms.CreateDataSet();
                obj.ShowDialog(this);

                // The create dialog reports changes through a flag on the shared main form, which
                // is read only after the dialog has closed.
                if (Form1.mainobj.add_update_del_in_dataset == true)
                {
                    Update_All_DS_Combo();
                }

                obj.Dispose();
                obj = null;
            }
            catch (Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }
        }

        private void UpDate_Dataset_Datasource(System.Windows.Forms.ComboBox Update_ComboBox)
        {
            // The current choice is saved before Clear empties the list, so it can be selected
            // again afterwards.
            string temp1 = string.Empty; ;
            if (Update_ComboBox.SelectedIndex != -1)
                temp1 = Update_ComboBox.SelectedItem.ToString();

            Update_ComboBox.Items.Clear();
            // Every file under the DataSet folder next to the executable is listed, including
            // files in subfolders. Only the part after the last backslash is kept, so
            // C:\App\DataSet\Staff\list.xml becomes list.xml, and same-named files in different
            // subfolders appear twice.
            string[] filesArray = Directory.GetFiles(Application.StartupPath + "\\DataSet", "*.*", SearchOption.AllDirectories);
            foreach (string fileName in filesArray)
            {
                string[] tempdataarray = fileName.Split(new string[] { "\\" }, StringSplitOptions.None);
                string tempdata = tempdataarray[tempdataarray.Length - 1];
                Update_ComboBox.Items.Add(tempdata);
            }
            if (!string.IsNullOrEmpty(temp1) && Update_ComboBox.Items.Count > 0)
            {
                // If the saved name is no longer in the rebuilt list, setting SelectedItem selects
                // nothing.
                Update_ComboBox.SelectedItem = temp1;
            }
            else
            {
                Update_ComboBox.SelectedIndex = -1;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        public void set_image_on_control(string image_path)
        {
            try
            {
                // An empty path clears the text box, the image location and the image, then
                // returns before any resizing.
                if (image_path != "")
                {
                    // Backslashes are turned into forward slashes before loading. If the load
                    // fails, the catch logs it before the text box is updated, so the box keeps
                    // its previous path.
                    pictureBox1.Image = Image.FromFile(image_path.Replace('\\', '/'));
                }
                else
                {
                    textBox_photo.Text = string.Empty;
                    pictureBox1.ImageLocation = string.Empty;
                    pictureBox1.Image = null;
                    return;
                }

                pictureBox1.ImageLocation = image_path;
                textBox_photo.Text = image_path;
                groupBox_photo.Invalidate();
                if (image_path != "" && pictureBox1.Image != null)
                {
                    // The thumbnail size comes from the shared helper with 80 as its argument. The
                    // picture is centred in the group box and shifted 3 pixels down. For example,
                    // a 200x150 group box and an 80x60 thumbnail give a location of (60, 48).
                    Size pa = Form1.mainobj.GetThumbnailSize(pictureBox1.Image, 80);

                    pictureBox1.Size = pa;
                    pictureBox1.Location = new Point((groupBox_photo.Width - pa.Width) / 2, ((groupBox_photo.Height - pa.Height) / 2) + 3);
                }
            }
            catch (Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }
        }

        private void ShowUserProfile_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                if (ActivePanel != null)
                {
                    // Re-centres the active card panel inside the preview area on every resize.
                    // For example, a 600x400 preview with a 300x200 panel puts the panel at (150,
                    // 100). Refresh then redraws it at the new spot.
                    ActivePanel.Location = new Point((panel_preview.Width - ActivePanel.Width) / 2, ((panel_preview.Height - ActivePanel.Height) / 2));
                    ActivePanel.Refresh();
                }
            }
            catch (Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }
        }

        private void ShowUserProfile_LocationChanged(object sender, EventArgs e)
        {
        }
    }
}
