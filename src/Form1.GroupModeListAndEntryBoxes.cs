/*
 * Keeps the group-mode record list (listBox_gp_mode_data) in step with
 * dataGridView_All_Excel_Data, saves group and Excel-mode projects, and builds the dynamic entry
 * controls for the active card side. Each list row stands for the grid row at the same index. Its
 * label is "number - value", and it carries an optional image thumbnail. The list is rebuilt
 * either inline or, in Excel mode, on Exl_Mode_List_Filling_Thread while a modal AlertForm blocks
 * the UI. The Add* builders share form fields (txtbox, Textaslbl, checkbox_right, checkbox_left,
 * picturebox), the per-side row counters and create_labeltext_list. Most failures are caught and
 * passed to mainobj.Message_Box_Log rather than rethrown.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
using ThoughtWorks.QRCode.Codec;
using BarcodeLib;
using DataMatrix.net;
using ELTETIX_Rich_Snippet_Generator;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Commits the current edits to the grid, then rebuilds the selected list row so its label
        /// and thumbnail show the saved values. It does nothing in None, Wizard and SingleLiveMode,
        /// where the group list is not in use.
        /// </summary>
        public void Save_Last_Change_In_GP_List_View()
        {
            try
            {
                if (MyCard_StartPage_Option == StartPage_Option.None ||
                    MyCard_StartPage_Option == StartPage_Option.Wizard ||
                    MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                {
                    return;
                }
                // Both calls run before the row is rebuilt, so Update_Row_In_GP_List_View reads
                // the grid as these calls leave it.
                Check_image_Column_Than_Create_Select();
                save_updation_togrid();
                int I = 0;
                // With no selected row, only the two save calls run and the list is left
                // untouched.
                if (listBox_gp_mode_data.SelectedRows.Count > 0)
                {
                    I = listBox_gp_mode_data.SelectedRows[0].Index;
                    Update_Row_In_GP_List_View();
                    if ( I< listBox_gp_mode_data.Rows.Count)
                    {
                        listBox_gp_mode_data.Rows[I].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Replaces the selected list row with a fresh one built from the grid row at the same
        /// index. This relies on list row N and grid row N describing the same record. With nothing
        /// selected, SelectedRows[0] throws, and the catch logs it.
        /// </summary>
        public void Update_Row_In_GP_List_View()
        {
            try
            {
                int I = listBox_gp_mode_data.SelectedRows[0].Index;
                // The flag is true only while the row is removed and re-added.
                // Add_Row_In_GP_List_View catches its own errors, so the reset below is reached on
                // that path.
                not_select_lis_item = true;
                listBox_gp_mode_data.Rows.RemoveAt(I);
                Add_Row_In_GP_List_View(dataGridView_All_Excel_Data.Rows[I]);
                not_select_lis_item = false;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Builds one list row for a grid row: the label "index+1 - value" goes in column 0 and an
        /// optional thumbnail in column 1. The text comes from grid column excel_cbvalue_1 when
        /// that index is 0 or more. Otherwise it comes from the Binding_DataTable column named
        /// ser_cbvalue_1. The image path is chosen the same way from excel_cbvalue_11 or
        /// ser_cbvalue_11.
        /// </summary>
        public void Add_Row_In_GP_List_View(DataGridViewRow row)
        {
            try
            {
                int I = 0;
                int J;
                string cell_1_value = "";
                // A negative excel_cbvalue_1 together with an empty ser_cbvalue_1 leaves the label
                // text empty, giving for example "3 - ".
                if (excel_cbvalue_1 >= 0)
                {
                    // This cell is not null-checked. A null value throws here, the outer catch
                    // logs it, and no list row is added for this grid row.
                    cell_1_value = row.Cells[excel_cbvalue_1].Value.ToString();
                }
                else if (ser_cbvalue_1 != "")
                {
                    // IndexOf returns -1 when no column has that name, and the value then stays
                    // empty.
                    int col_1_idx = Binding_DataTable.Columns.IndexOf(this.ser_cbvalue_1);
                    if (col_1_idx == -1)
                    {
                        cell_1_value = "";
                    }
                    else
                    {
                        // Binding_DataTable is read by the grid row's index. A grid row past the
                        // end of the table leaves the value empty instead of throwing.
                        if(row.Index < Binding_DataTable.Rows.Count)
                        {
                            cell_1_value = Binding_DataTable.Rows[row.Index][col_1_idx].ToString();
                        }
                    }
                }

                // For example, grid row index 4 with value "Ann" gives J = 5 and the label "5 -
                // Ann", inserted at list position 4.
                I = row.Index;
                J = I + 1;
                try
                {
                    //Try To Insert Row  atgiven Index
                    listBox_gp_mode_data.Rows.Insert(I, new object[] { J + " - " + cell_1_value });
                }
                catch (Exception ex)
                {
                    // Insert can throw, for example when the index is past the end of the list.
                    // The row is then appended instead, through mainobj's list.
                    mainobj.Message_Box_Log(ex.Message);
                    I--;
                    J--;
                    //It probably fail to Insert row at given index then Just simply Add at last.
                    mainobj.listBox_gp_mode_data.Rows.Add(new object[] { J + " - " + cell_1_value });
                }
                // The image path follows the same source choice as the label. Unlike the label
                // cell, this cell is checked for null first.
                if (excel_cbvalue_11 >= 0)
                {
                    if (row.Cells[excel_cbvalue_11].Value != null)
                    {
                        string img_path = row.Cells[excel_cbvalue_11].Value.ToString();
                        // A thumbnail is attached only when the path names an existing file.
                        // Otherwise column 1 keeps whatever the new row started with.
                        if (File.Exists(img_path))
                        {
                            Image img = RotateImage.Utilities.GET_IMG_Thumbnail(img_path);

                            listBox_gp_mode_data.Rows[I].Cells[1].Value = img;
                        }
                    }
                }
                else if (ser_cbvalue_11 != "")
                {
                    // The table route applies the same guards as the label: a column name that is
                    // not found or a row index past the end of the table adds no thumbnail.
                    int col_1_idx = Binding_DataTable.Columns.IndexOf(this.ser_cbvalue_11);
                    if (col_1_idx == -1)
                    {
                        cell_1_value = "";
                    }
                    else
                    {
                        if (row.Index < Binding_DataTable.Rows.Count)
                        {
                            string img_path = Binding_DataTable.Rows[row.Index][col_1_idx].ToString();
                            if (File.Exists(img_path))
                            {
                                Image img = RotateImage.Utilities.GET_IMG_Thumbnail(img_path);
                                listBox_gp_mode_data.Rows[I].Cells[1].Value = img;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// BackgroundWorker body for the Excel-mode rebuild. It runs off the UI thread, so every
        /// change to listBox_gp_mode_data and every call to Add_Row_In_GP_List_View is passed to
        /// the UI thread through Invoke. The modal AlertForm shown by
        /// gridview_colomn_to_listview_EXL_MODE keeps the UI message loop running while these calls
        /// wait.
        /// </summary>
        private void Exl_Mode_List_Filling_Thread_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                int tot_files;
                int t_counter = 0;
                string msg;
                string counter_str = "";

                // Runs before the list is cleared. The completed handler later selects
                // LAST_SEL_ROW_INDEX again.
                Get_Last_Selected_Row_Index();

                MethodInvoker LBDGVI_Clear_mi;

                LBDGVI_Clear_mi = delegate
                {
                    listBox_gp_mode_data.Rows.Clear();
                };
                // Invoke blocks until the delegate has run on the UI thread, so the list is empty
                // before any row is added.
                this.Invoke(LBDGVI_Clear_mi);

                tot_files = dataGridView_All_Excel_Data.Rows.Count;
                // alert can be null if the worker was started without the dialog being set up. The
                // progress bar maximum is then skipped.
                if (alert != null)
                {
                    alert.progressBar_alert.Maximum = tot_files;
                }
                t_counter = 0;
                msg = "It may take a while, Please wait...";
                counter_str = "";
                // The delegate captures the loop variable i, which all iterations share. This
                // works because Invoke is synchronous: each delegate has finished before i is
                // incremented.
                for (int i = 0; i < tot_files; i++)
                {
                    MethodInvoker DGR_Get_mi;

                    DGR_Get_mi = delegate
                    {
                        Add_Row_In_GP_List_View(dataGridView_All_Excel_Data.Rows[i]);
                    };
                    this.Invoke(DGR_Get_mi);
                }
                try
                {
                    MethodInvoker Get_WP_mi;
                    Get_WP_mi = delegate
                    {
                        // If the grid's DataSource is not a DataTable, the as-cast gives null, and
                        // MyExcel_Table is set to null.
                        ExcelBatching.MyExcel_Table = dataGridView_All_Excel_Data.DataSource as DataTable;

                    };
                    this.Invoke(Get_WP_mi);
                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void Exl_Mode_List_Filling_Thread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        /// <summary>
        /// Closing the alert ends its ShowDialog call in gridview_colomn_to_listview_EXL_MODE,
        /// which hands control back to that caller. The previous selection is then restored from
        /// LAST_SEL_ROW_INDEX.
        /// </summary>
        private void Exl_Mode_List_Filling_Thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (alert != null)
                {
                    alert.Close();
                }
                Select_Row_IN_Exl_Mode_Rite_List(LAST_SEL_ROW_INDEX);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Starts the asynchronous list rebuild and shows a modal progress dialog until it
        /// finishes. A call made while the worker is still busy returns at once, so two rebuilds
        /// never overlap.
        /// </summary>
        public void gridview_colomn_to_listview_EXL_MODE()
        {
            try
            {
                if (Exl_Mode_List_Filling_Thread.IsBusy)
                {
                    return;
                }
                if (alert != null)
                {
                    // Any earlier alert is disposed before a new one is made. alert is the one
                    // form shared with DoWork and RunWorkerCompleted.
                    alert.Dispose();
                }
                alert = null;
                alert = new AlertForm();
                alert.buttonCancel.Visible = false;
                alert.progressBar_alert.Style = ProgressBarStyle.Continuous;
                alert.progressBar_alert.Maximum = dataGridView_All_Excel_Data.Rows.Count;
                alert.Text = "Please wait....";
                alert.label1.Text = "Loading Card Records ...";
                alert.Show_Pic_Box = false;
                // The worker must start before ShowDialog, because ShowDialog does not return
                // until RunWorkerCompleted closes the dialog. The dialog's message loop also
                // serves the worker's Invoke calls.
                Exl_Mode_List_Filling_Thread.RunWorkerAsync();
                alert.ShowDialog();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the record list from dataGridView_All_Excel_Data. It also copies the grid's
        /// visible columns into a new excel_data_table and hands that table and GP_Excel_File to
        /// ExcelBatching. Excel mode takes the background route instead and returns straight after
        /// it.
        /// </summary>
        public void gridview_colomn_to_listview()
        {
            try
            {
                if (MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                {
                    gridview_colomn_to_listview_EXL_MODE();
                    return;
                }
                // A new table is created on every call. A table handed to ExcelBatching earlier is
                // not changed by later rebuilds.
                excel_data_table = new DataTable();
                foreach (DataGridViewColumn dc in dataGridView_All_Excel_Data.Columns)
                {
                    // Only visible grid columns become table columns, and each row below takes
                    // the cells of those columns alone.
                    if (dc.Visible)
                    {
                        // Columns are named by header text. Two visible columns with the same
                        // header make Add throw, the catch logs it, and the list and ExcelBatching
                        // are then not updated.
                        excel_data_table.Columns.Add(dc.HeaderText);
                    }
                }
                int j;
                {
                    // The list is cleared and then filled in grid order, so each
                    // Add_Row_In_GP_List_View call inserts at its own row index, which is the end
                    // of the list at that point.
                    listBox_gp_mode_data.Rows.Clear();
                    foreach (DataGridViewRow row in dataGridView_All_Excel_Data.Rows)
                    {
                        Add_Row_In_GP_List_View(row);
                        List<object> addRowCell = new List<object>();
                        for (j = 0; j < row.Cells.Count; j++)
                        {
                            if (row.Cells[j].OwningColumn.Visible)
                            {
                                addRowCell.Add(row.Cells[j].Value);
                            }
                        }
                        // Only visible cells are copied, so each row's value count matches the
                        // table's column count. For example, 5 grid columns with 2 hidden give 3
                        // values per row.
                        excel_data_table.Rows.Add(addRowCell.ToArray());
                    }
                    ExcelBatching.MyExcel_Table = excel_data_table;
                    ExcelBatching.MyExcelFile_Path = GP_Excel_File;
                }
            }
            catch (Exception ep)
            {
                mainobj.Message_Box_Log(ep.Message);
            }

        }
        private void checkBox_Move_On_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Saves the group-mode or Excel-mode project. It commits grid edits, rebuilds the list
        /// unless only_poject_file is true, then writes the project through
        /// Save_Excel_XML_Project_and_Log. select_0_index first moves the selection to row 0, and
        /// save_from_btn allows a Save As prompt in Excel mode. Afterwards the row that was
        /// selected on entry is selected again.
        /// </summary>
        public void Save_Group_Mode_Project(bool select_0_index = true,
            bool only_poject_file = false, bool save_from_btn = false)
        {
            try
            {
                // Only GroupLiveMode and ExcelMode continue. Every other mode returns without
                // saving.
                if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode
                    || MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                {
                }
                else
                {
                    return;
                }
                // An empty list skips everything, including the save.
                if (listBox_gp_mode_data.Rows.Count > 0)
                {
                    Apply_Dynamic_Custom_Control();
                    // This index is captured before any rebuild. SelectedRows[0] throws when
                    // nothing is selected, and the outer catch then logs it and nothing is saved.
                    int pkg_last_index = listBox_gp_mode_data.SelectedRows[0].Index;
                    if (select_0_index)
                    {
                        listBox_gp_mode_data.Rows[0].Selected = true;
                    }

                    int CurSelIndex = listBox_gp_mode_data.SelectedRows[0].Index;
                    // With only_poject_file set, the grid and list are left as they are and only
                    // the project file is written.
                    if (only_poject_file != true)
                    {
                        save_updation_togrid();
                        gridview_colomn_to_listview();
                    }

                    if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                    {
                        try
                        {
                            // Group mode writes next to the existing XML_PATH file. The extension
                            // is swapped, so no dialog is shown, and nothing is written when
                            // XML_PATH does not exist.
                            if (File.Exists(XML_PATH))
                            {
                                // The list's file takes the .bzm extension, so "proj.xml" becomes
                                // "proj.bzm".
                                string def_name = Path.ChangeExtension(XML_PATH, ".bzm");
                                Save_Excel_XML_Project_and_Log(def_name);
                            }

                        }
                        catch (Exception ex)
                        {
                            mainobj.Message_Box_Log(ex.Message);
                        }
                    }
                    else if (save_from_btn)
                    {
                        // The value "Empty" marks a project that has no Save As name yet. Only
                        // then does the save-as dialog appear. Cancelling it keeps "Empty", and
                        // the save below is still attempted with that name.
                        if (SaveAS_Filename == "Empty")
                        {
                            Project_ID_Card_Part1.Forms.XLS_and_XML.Save_XL_Mode_Prj save_as = new Project_ID_Card_Part1.Forms.XLS_and_XML.Save_XL_Mode_Prj();
                            if (save_as.ShowDialog() == DialogResult.OK)
                            {
                                string file = save_as.Save_File_Name;
                                string ext = Path.GetExtension(file);
                                // ".bzm" is appended only when some other extension is present.
                                // For example, "cards.txt" becomes "cards.txt.bzm", while "cards"
                                // gets no extension at all.
                                if (ext.Trim().Length > 0 && ext != ".bzm")
                                {
                                    file += ".bzm";
                                }
                                SaveAS_Filename = file;

                            }
                        }
                        // Both branches make the same call, so an existing file and a new file are
                        // handled the same way.
                        if (File.Exists(this.SaveAS_Filename))
                        {
                            Save_Excel_XML_Project_and_Log(this.SaveAS_Filename);
                        }
                        else
                        {
                            Save_Excel_XML_Project_and_Log(this.SaveAS_Filename);
                        }

                    }
                    // This runs for any non-group mode whose SaveAS_Filename exists, whether or
                    // not save_from_btn was set. After the button branch above it runs as well, so
                    // Save_Excel_XML_Project_and_Log is called once more when the file exists.
                    if (MyCard_StartPage_Option != StartPage_Option.GroupLiveMode && File.Exists(this.SaveAS_Filename))
                    {
                        Save_Excel_XML_Project_and_Log(this.SaveAS_Filename);
                    }


                    try
                    {
                        // The rebuild clears the selection. The range check guards against a list
                        // that shrank during the rebuild.
                        if (pkg_last_index < listBox_gp_mode_data.Rows.Count)
                        {
                            listBox_gp_mode_data.Rows[pkg_last_index].Selected = true;
                        }

                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// When "move on" is checked, advances the selection to the row after SelectedIndex. For
        /// example, index 3 in a 5-row list selects row 4, and index 4 does nothing.
        /// </summary>
        public void Move_On_Next_In_ListView(int SelectedIndex)
        {
            try
            {
                if (checkBox_Move_On.Checked == true)
                {
                    if (listBox_gp_mode_data.Rows.Count > SelectedIndex + 1)
                    {
                        listBox_gp_mode_data.Rows[SelectedIndex + 1].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Save button for the record list. Excel mode passes the work to btn_save_xmlrecord_Click.
        /// Group mode saves the whole project and then moves on to the next row when that option is
        /// set.
        /// </summary>
        public void button_sv_gp_list_Click(object sender, EventArgs e)
        {
            try
            {
                if (listBox_gp_mode_data.Rows.Count > 0)
                {
                    // Throws when rows exist but none is selected. The catch both logs the error
                    // and shows "Record not saved."
                    int CurSelIndex_1 = listBox_gp_mode_data.SelectedRows[0].Index;
                    if (MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                    {
                        btn_save_xmlrecord_Click(sender, e);
                    }
                    else if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                    {
                        column_selected_index();
                        // false, false, false means: keep the current selection instead of jumping
                        // to row 0, rebuild the list as well as the file, and skip the Save As
                        // prompt.
                        Save_Group_Mode_Project(false, false, false);

                        // The index was taken before the rebuild, so it is checked against the new
                        // row count before it is selected again.
                        if (CurSelIndex_1 < listBox_gp_mode_data.Rows.Count)
                        {
                            listBox_gp_mode_data.Rows[CurSelIndex_1].Selected = true;
                            Move_On_Next_In_ListView(CurSelIndex_1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                mainobj.Message_Box_Show("Record not saved." + "\n" + ex.Message);
            }
        }
        /// <summary>
        /// Shows a new image path for the control named ctrl_id on the active side. The path goes
        /// into the matching TextBox in the fields group, and a PictureBox of the same name in the
        /// label group is updated. Each loop stops at its first name match.
        /// </summary>
        public void update_dynamic_image_and_path(string imagepath, string ctrl_id, bool control_visiblty)
        {
            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
            {
                try
                {
                    foreach (Control item in groupBox_new_frnt_Fields.Controls)
                    {
                        // Only controls whose exact type is TextBox match. A subclass of TextBox
                        // with the right name is skipped.
                        if (item.GetType() == typeof(TextBox) && ctrl_id == item.Name)
                        {
                            // On the front side, a path containing "lp.dld" is not shown. The box
                            // gets ctrl_id as its text instead.
                            if (imagepath.Contains("lp.dld"))
                            {
                                item.Text = ctrl_id;
                                break;
                            }
                            else
                            {
                                item.Text = imagepath;
                                break;
                            }
                        }
                    }
                    foreach (Control item in groupBox_new_frnt_label.Controls)
                    {
                        // Determine whether the control is a PictureBox.
                        if (item.GetType() == typeof(PictureBox))
                        {
                            // Type cast the control as a PictureBox so that we can access its properties.
                            PictureBox pb = (PictureBox)item;

                            if (ctrl_id == item.Name)
                            {
                                // A path containing "lp.dld" gets the built-in placeholder
                                // picture, and ImageLocation is set to blank_def_img_path.
                                if (imagepath.Contains("lp.dld"))
                                {
                                    pb.Image = Project_ID_Card_Part1.Properties.Resources.picture_ic;
                                    pb.ImageLocation = blank_def_img_path;
                                    break;
                                }
                                else
                                {
                                    // The real image loads only when the control is visible and
                                    // the file exists. Every other case shows the placeholder
                                    // resource.
                                    if (control_visiblty)
                                    {
                                        if (File.Exists(imagepath))
                                        {
                                            pb.ImageLocation = imagepath;
                                            break;
                                        }
                                        else
                                        {
                                            pb.Image = Project_ID_Card_Part1.Properties.Resources.picture_ic;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        pb.Image = Project_ID_Card_Part1.Properties.Resources.picture_ic;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }
            }
            else // back side
            {
                try
                {
                    foreach (Control item in groupBox_new_bak_Fields.Controls)
                    {
                        if (item.GetType() == typeof(TextBox) && ctrl_id == item.Name)
                        {
                            // On the back side, a path containing "lp.dld" leaves the TextBox text
                            // unchanged, unlike the front, which writes ctrl_id.
                            if (imagepath.Contains("lp.dld"))
                            {
                                break;
                            }
                            else
                            {
                                item.Text = imagepath;
                                break;
                            }
                        }
                    }
                    foreach (Control item in groupBox_new_bak_label.Controls)
                    {
                        // Determine whether the control is a PictureBox.
                        if (item.GetType() == typeof(PictureBox))
                        {
                            // Type cast the control as a PictureBox so that we can access its properties.
                            PictureBox pb = (PictureBox)item;

                            if (ctrl_id == item.Name)
                            {
                                // On the back side only the placeholder image is set here.
                                // ImageLocation is not reset to blank_def_img_path as it is on the
                                // front.
                                if (imagepath.Contains("lp.dld"))
                                {
                                    pb.Image = Project_ID_Card_Part1.Properties.Resources.picture_ic;
                                    break;
                                }
                                else
                                {
                                    if (control_visiblty)
                                    {
                                        if (File.Exists(imagepath))
                                        {
                                            pb.ImageLocation = imagepath;

                                            break;
                                        }
                                        else
                                        {
                                            pb.Image = Project_ID_Card_Part1.Properties.Resources.picture_ic;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        pb.Image = Project_ID_Card_Part1.Properties.Resources.picture_ic;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }
            }
        }
        /// <summary>
        /// Creates the value TextBox for a text ("T") or image ("I") field in the active side's
        /// fields group and returns it. With an empty mycontrolid it makes a new field: a generated
        /// name, registered through new_cntrol_add and Change_Value. Otherwise it restores
        /// mycontrolid with text_val and draws it on the card panel.
        /// </summary>
        public TextBox AddNewTextBox_gp(string mycontrolid, string text_val, string text_or_image, bool visible, Control add_ref_control)
        {

            // txtbox is a form field, overwritten on every call. It always refers to the most
            // recently created box, and the same object is returned.
            txtbox = new TextBox();
            try
            {
                // This CheckBox is never added to a form. It only carries the visible flag into
                // new_cntrol_add.
                CheckBox addchk_CB = new CheckBox();
                addchk_CB.Checked = visible;
                // Only text fields react to typing. Image fields hold a path and are made
                // read-only below.
                if (text_or_image == "T")
                {
                    txtbox.TextChanged += new EventHandler(Visitor_Dyn_Ctrl_TextChanged);
                }
                txtbox.Enabled = visible;
                // The position comes from F_Val_Cnt or B_Val_Cnt, and the generated name from
                // field_Front or field_Back. This method reads these counters without changing
                // them, so repeated calls with the same values overlap and share a name.
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    groupBox_new_frnt_Fields.Controls.Add(txtbox);

                    txtbox.Left = 8;

                    txtbox.Size = new System.Drawing.Size(tb_width_val, 22);
                    // Rows are 30 px apart. For example, F_Val_Cnt = 2 gives Top = 70, and the
                    // matching right-hand checkbox sits at 75.
                    txtbox.Top = 10 + F_Val_Cnt * 30;
                    if (text_or_image == "I")
                    {
                        txtbox.ReadOnly = true;
                        // A new image field is named "F_Photo" plus field_Front, for example
                        // "F_Photo3". Its text starts as its own name.
                        if (mycontrolid == "")
                        {
                            txtbox.Name = "F_Photo" + field_Front.ToString();
                            txtbox.Text = txtbox.Name;
                            bool new_ctrl_status = new_cntrol_add(txtbox.Name, txtbox.Name, txtbox, addchk_CB);
                            Change_Value(txtbox.Text, txtbox.Name, true, new_ctrl_status);
                        }
                        else
                        {
                            txtbox.Name = mycontrolid;
                            txtbox.Text = text_val;
                        }

                        // Both image and text boxes go into create_labeltext_list.
                        create_labeltext_list.Add(txtbox);
                    }
                    else
                    {
                        if (mycontrolid == "")
                        {
                            txtbox.Name = "F_field" + field_Front.ToString();
                            txtbox.Text = txtbox.Name;
                            bool new_ctrl_status = new_cntrol_add(txtbox.Name, txtbox.Name, txtbox, addchk_CB);
                            Change_Value(txtbox.Text, txtbox.Name, true, new_ctrl_status);
                        }
                        else
                        {
                            txtbox.Name = mycontrolid;
                            txtbox.Text = text_val;
                        }
                        create_labeltext_list.Add(txtbox);
                    }
                }
                else
                {
                    groupBox_new_bak_Fields.Controls.Add(txtbox);
                    txtbox.Left = 8;
                    txtbox.Size = new System.Drawing.Size(tb_width_val, 22);
                    txtbox.Top = 10 + B_Val_Cnt * 30;
                    if (text_or_image == "I")
                    {
                        txtbox.ReadOnly = true;
                        if (mycontrolid == "")
                        {
                            txtbox.Name = "B_Photo" + field_Back.ToString();
                            txtbox.Text = txtbox.Name;
                            bool new_ctrl_status = new_cntrol_add(txtbox.Name, txtbox.Name, txtbox, addchk_CB);
                            Change_Value(txtbox.Text, txtbox.Name, true, new_ctrl_status);
                        }
                        else
                        {
                            txtbox.Name = mycontrolid;
                            txtbox.Text = text_val;
                        }

                        create_labeltext_list.Add(txtbox);
                    }
                    else
                    {
                        if (mycontrolid == "")
                        {
                            txtbox.Name = "B_field" + field_Back.ToString();
                            txtbox.Text = txtbox.Name;
                            bool new_ctrl_status = new_cntrol_add(txtbox.Name, txtbox.Name, txtbox, addchk_CB);
                            Change_Value(txtbox.Text, txtbox.Name, true, new_ctrl_status);
                        }
                        else
                        {
                            txtbox.Name = mycontrolid;
                            txtbox.Text = text_val;
                        }

                        create_labeltext_list.Add(txtbox);
                    }
                }
                // The box is drawn on the card panel only for restored controls whose name does
                // not contain "Fup". Newly generated fields are registered through new_cntrol_add
                // above instead.
                if (mycontrolid != "" && !mycontrolid.Contains("Fup"))
                {
                    create_and_draw_textbox_on_panel_without_control_adder(mycontrolid, add_ref_control);
                }
                txtbox.Focus();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return txtbox;
        }

        /// <summary>
        /// Creates the caption TextBox for a field in the active side's label group and returns it.
        /// It follows the same naming rules as AddNewTextBox_gp, with "F_label" or "B_label" names,
        /// and also stores the box in the shared Textaslbl field.
        /// </summary>
        public TextBox AddNewTextboxaslabel_gp(string mycontrolid, string text_val, bool visible)
        {

            Textaslbl = new TextBox();

            try
            {
                // Unlike AddNewTextBox_gp, the text-change handler is attached in every case.
                Textaslbl.TextChanged += new EventHandler(Visitor_Dyn_Ctrl_TextChanged);
                Textaslbl.Enabled = visible;
                CheckBox addchk_CB = new CheckBox();
                addchk_CB.Checked = visible;
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    groupBox_new_frnt_label.Controls.Add(Textaslbl);
                    Textaslbl.BorderStyle = BorderStyle.Fixed3D;
                    Textaslbl.BackColor = System.Drawing.Color.FromArgb(241, 244, 250);//#f1f4fa
                    // The box sits at Left 26, just right of the 15 px left checkbox at Left 8.
                    // Rows are spaced 30 px apart by F_Lbl_Cnt.
                    Textaslbl.Top = 10 + F_Lbl_Cnt * 30;
                    Textaslbl.Left = 26;
                    Textaslbl.Size = new System.Drawing.Size(tb_width, 21);
                    if (mycontrolid == "")
                    {

                        Textaslbl.Name = "F_label" + field_Front.ToString();
                        Textaslbl.Text = "F_label" + field_Front.ToString();
                        bool new_ctrl_status = new_cntrol_add(Textaslbl.Name, Textaslbl.Name, Textaslbl, addchk_CB);
                        Change_Value(Textaslbl.Text, Textaslbl.Name, true, new_ctrl_status);
                    }
                    else
                    {
                        Textaslbl.Name = mycontrolid;
                        Textaslbl.Text = text_val;
                    }



                    create_labeltext_list.Add(Textaslbl);
                }
                else
                {
                    groupBox_new_bak_label.Controls.Add(Textaslbl);
                    Textaslbl.BorderStyle = BorderStyle.Fixed3D;
                    Textaslbl.BackColor = System.Drawing.Color.FromArgb(241, 244, 250);//#f1f4fa
                    Textaslbl.Top = 10 + B_Lbl_Cnt * 30;
                    Textaslbl.Left = 26;
                    Textaslbl.Size = new System.Drawing.Size(tb_width, 21);
                    if (mycontrolid == "")
                    {

                        Textaslbl.Name = "B_label" + field_Back.ToString();
                        Textaslbl.Text = "B_label" + field_Back.ToString();
                        bool new_ctrl_status = new_cntrol_add(Textaslbl.Name, Textaslbl.Name, Textaslbl, addchk_CB);
                        Change_Value(Textaslbl.Text, Textaslbl.Name, true, new_ctrl_status);
                    }
                    else
                    {
                        Textaslbl.Name = mycontrolid;
                        Textaslbl.Text = text_val;
                    }
                    create_labeltext_list.Add(Textaslbl);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return Textaslbl;

        }

        /// <summary>
        /// Creates the checkbox shown to the right of a value TextBox. It uses the same row counter
        /// and the same generated name, so the checkbox and its TextBox share a Name in the same
        /// group.
        /// </summary>
        public CheckBox AddNewCheckbox_Right_gp(string mycontrolid, bool checked_status, string text_or_image)
        {

            checkbox_right = new CheckBox();

            try
            {
                checkbox_right.CheckedChanged += new EventHandler(Visitor_Dyn_Ctrl_CheckedChanged);

                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    groupBox_new_frnt_Fields.Controls.Add(checkbox_right);

                    checkbox_right.Top = 15 + F_Val_Cnt * 30;
                    // Left is the value box width plus 15, which puts the checkbox just past the
                    // box's right edge (the box starts at Left 8).
                    checkbox_right.Left = tb_width_val + 15;

                    checkbox_right.Size = new System.Drawing.Size(15, 14);

                    if (text_or_image == "I")
                    {
                        if (mycontrolid == "")
                        {
                            checkbox_right.Name = "F_Photo" + field_Front.ToString();
                        }
                        else
                        {
                            checkbox_right.Name = mycontrolid;
                        }
                    }
                    else
                    {
                        if (mycontrolid == "")
                        {
                            checkbox_right.Name = "F_field" + field_Front.ToString();
                        }
                        else
                        {
                            checkbox_right.Name = mycontrolid;
                        }
                    }

                    // A new CheckBox starts unchecked, so setting it to true raises CheckedChanged
                    // while vstr_dyn_chk_created is true. The later change to false, made only
                    // when checked_status is false, raises it with the flag already false.
                    vstr_dyn_chk_created = true;
                    checkbox_right.Checked = true;
                    vstr_dyn_chk_created = false;
                    if (checked_status == false)
                    {
                        checkbox_right.Checked = false;
                    }
                    lchb_list_right.Add(checkbox_right);
                }
                else
                {
                    groupBox_new_bak_Fields.Controls.Add(checkbox_right);
                    checkbox_right.Top = 15 + B_Val_Cnt * 30;
                    checkbox_right.Left = tb_width_val + 15;
                    checkbox_right.Size = new System.Drawing.Size(15, 14);

                    if (text_or_image == "I")
                    {
                        if (mycontrolid == "")
                        {
                            checkbox_right.Name = "B_Photo" + field_Back.ToString();
                        }
                        else
                        {
                            checkbox_right.Name = mycontrolid;
                        }
                    }
                    else
                    {
                        if (mycontrolid == "")
                        {
                            checkbox_right.Name = "B_field" + field_Back.ToString();
                        }
                        else
                        {
                            checkbox_right.Name = mycontrolid;
                        }
                    }
                    vstr_dyn_chk_created = true;
                    checkbox_right.Checked = true;
                    vstr_dyn_chk_created = false;
                    if (checked_status == false)
                    {
                        checkbox_right.Checked = false;
                    }
                    lchb_list_right.Add(checkbox_right);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return checkbox_right;

        }

        /// <summary>
        /// Creates the checkbox to the left of a caption box in the label group. It is named like
        /// the caption ("F_label" or "B_label" plus the side counter) unless mycontrolid is given.
        /// </summary>
        public CheckBox AddNewCheckbox_left_gp(string mycontrolid, bool checked_status)
        {

            checkbox_left = new CheckBox();

            try
            {
                checkbox_left.CheckedChanged += new EventHandler(Visitor_Dyn_Ctrl_CheckedChanged);

                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    groupBox_new_frnt_label.Controls.Add(checkbox_left);
                    // Top is 5 px below the caption's Top, which is 10 plus F_Lbl_Cnt times 30.
                    // For example, F_Lbl_Cnt = 1 gives 45 against 40.
                    checkbox_left.Top = 15 + F_Lbl_Cnt * 30;
                    checkbox_left.Left = 8;
                    checkbox_left.Size = new System.Drawing.Size(15, 14);
                    if (mycontrolid == "")
                    {
                        checkbox_left.Name = "F_label" + field_Front.ToString();
                    }
                    else
                    {
                        checkbox_left.Name = mycontrolid;
                    }
                    vstr_dyn_chk_created = true;
                    checkbox_left.Checked = true;
                    vstr_dyn_chk_created = false;
                    if (checked_status == false)
                    {
                        checkbox_left.Checked = false;
                    }
                    lchb_list_left.Add(checkbox_left);
                }
                else
                {
                    groupBox_new_bak_label.Controls.Add(checkbox_left);
                    checkbox_left.Top = 15 + B_Lbl_Cnt * 30;
                    checkbox_left.Left = 8;
                    checkbox_left.Size = new System.Drawing.Size(15, 14);
                    if (mycontrolid == "")
                    {
                        checkbox_left.Name = "B_label" + field_Back.ToString();
                    }
                    else
                    {
                        checkbox_left.Name = mycontrolid;
                    }
                    vstr_dyn_chk_created = true;
                    checkbox_left.Checked = true;
                    vstr_dyn_chk_created = false;
                    if (checked_status == false)
                    {
                        checkbox_left.Checked = false;
                    }
                    lchb_list_left.Add(checkbox_left);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return checkbox_left;
        }

        /// <summary>
        /// Creates a 25x25 preview PictureBox in the active side's label group and returns it
        /// through the shared picturebox field. A new control (empty mycontrolid) ignores path and
        /// starts from blank_def_img_path.
        /// </summary>
        public PictureBox AddNewPictureBox(string mycontrolid, string path)
        {

            picturebox = new PictureBox();
            try
            {

                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    string im_path = "";
                    if (mycontrolid == "")
                    {
                        im_path = mainobj.blank_def_img_path;
                    }
                    else
                    {
                        im_path = path;
                    }
                    groupBox_new_frnt_label.Controls.Add(picturebox);

                    picturebox.BorderStyle = BorderStyle.FixedSingle;
                    picturebox.BackColor = Color.FromArgb(255, 255, 250);
                    picturebox.Top = 10 + F_Lbl_Cnt * 30;
                    picturebox.Left = 40;
                    picturebox.Size = new Size(25, 25);
                    if (mycontrolid == "")
                    {

                        picturebox.Name = "F_Photo" + field_Front.ToString();
                        picturebox.Text = picturebox.Name;
                    }
                    else
                    {
                        picturebox.Name = mycontrolid;
                        picturebox.Text = mycontrolid;
                    }
                    // A path containing "lp.dld" shows the placeholder resource. Any other path is
                    // loaded through ImageLocation.
                    if (im_path.Contains("lp.dld"))
                    {
                        picturebox.Image = Project_ID_Card_Part1.Properties.Resources.picture_ic;
                    }
                    else
                    {
                        picturebox.ImageLocation = im_path;
                    }
                    picturebox.SizeMode = PictureBoxSizeMode.StretchImage;
                    picturebox.Padding = new Padding(1);
                }
                else
                {
                    string im_path = "";
                    if (mycontrolid == "")
                    {
                        im_path = mainobj.blank_def_img_path;
                    }
                    else
                    {
                        im_path = path;
                    }
                    groupBox_new_bak_label.Controls.Add(picturebox);
                    picturebox.BorderStyle = BorderStyle.FixedSingle;
                    picturebox.BackColor = Color.FromArgb(255, 255, 250);
                    picturebox.Top = 10 + B_Lbl_Cnt * 30;
                    picturebox.Left = 40;
                    picturebox.Size = new Size(25, 25);
                    if (mycontrolid == "")
                    {

                        picturebox.Name = "B_Photo" + field_Back.ToString();
                        picturebox.Text = picturebox.Name;
                    }
                    else
                    {
                        picturebox.Name = mycontrolid;
                        picturebox.Text = mycontrolid;
                    }
                    if (im_path.Contains("lp.dld"))
                    {
                        picturebox.Image = Project_ID_Card_Part1.Properties.Resources.picture_ic;
                    }
                    else
                    {
                        picturebox.ImageLocation = im_path;
                    }
                    picturebox.SizeMode = PictureBoxSizeMode.StretchImage;
                    picturebox.Padding = new Padding(1);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return picturebox;

        }
        /// <summary>
        /// Adds a movable T_PicBox image control to the card for the active side. If a control with
        /// that name already exists on the card, it returns without adding one. The new box is
        /// offset diagonally so that repeated inserts do not stack exactly on top of each other.
        /// </summary>
        public void createnew_T_pic_control2_dyn_pic(string imagepath, string ctrl_id)
        {
            // The offset is copied into a local value, used for placement, and then advanced in
            // the shared field at the end.
            int group_newimageinsert_loc_left_m = group_newimageinsert_loc_left;
            string lMycontrol_IDname = "";
            if (ctrl_id == "")
            {
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    lMycontrol_IDname = "F_Photo" + field_Front.ToString();
                }
                else
                {
                    lMycontrol_IDname = "B_Photo" + field_Back.ToString();
                }
            }
            else
            {
                lMycontrol_IDname = ctrl_id;
            }
            string file_path = imagepath;
            // A path containing "lp.dld" is passed to the existence check as an empty path.
            if (file_path.Contains("lp.dld"))
            {
                file_path = "";
            }

            // This check runs before the try block, so an exception from it reaches the caller.
            if (Check_Image_Control_Is_Exist_On_Card(lMycontrol_IDname, true, file_path))
            {
                return;
            }
            try
            {
                Pbox = new T_PicBox();
                if (ctrl_id == "")
                {
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        Pbox.MyControl_IDname = "F_Photo" + field_Front.ToString();
                    }
                    else
                    {
                        Pbox.MyControl_IDname = "B_Photo" + field_Back.ToString();
                    }
                }
                else
                {
                    Pbox.MyControl_IDname = ctrl_id;
                }

                Pbox.Size = new System.Drawing.Size(60, 60);

                // With an offset of 0 the box goes at (80,80), and the next insert goes at
                // (90,90).
                Pbox.Location = new System.Drawing.Point(80 + group_newimageinsert_loc_left_m, 80 + group_newimageinsert_loc_left_m);
                Pbox.BackColor = System.Drawing.Color.Transparent;
                // A missing image file falls back to blank_def_img_path, which is stored as the
                // location and loaded below.
                if (!File.Exists(imagepath))
                {
                    imagepath = mainobj.blank_def_img_path;
                }
                Pbox.Image_Location = imagepath;
                // Image.FromFile throws for an unreadable file. The catch logs it, and the control
                // is neither listed nor added, and the offset is not advanced.
                Pbox.GRAPHIC_IMAGE_TEST = Image_Processor.SET_IMAGE_DIMENSION(Image.FromFile(imagepath.Replace('\\', '/')));

                Pbox.MouseDoubleClick += new MouseEventHandler(Pbox_MouseDoubleClick);
                Pbox.ExcelBinding = false;
                Pbox.ExcelBinding_ColumnIndex = 0;
                // The box is added to dynamic_control_arraylist_picbox only when
                // Insert_Item_In_Gp_Mode_Dyn_List returns true. Control_Adder runs in either case.
                if (Insert_Item_In_Gp_Mode_Dyn_List(Pbox.MyControl_IDname, "0", "M", Pbox, "I"))
                {
                    dynamic_control_arraylist_picbox.Add(Pbox);
                }

                Control_Adder(Pbox,false,false);
                i++;
                // The offset steps by 10 up to 60 and then drops back to 10. Starting at 0, the
                // sequence is 0, 10, 20, 30, 40, 50, 60, 10, 20, and so on.
                if (group_newimageinsert_loc_left_m < 60)
                {
                    group_newimageinsert_loc_left_m = group_newimageinsert_loc_left_m + 10;
                    group_newimageinsert_loc_left = group_newimageinsert_loc_left_m;
                }
                else
                {
                    group_newimageinsert_loc_left_m = 10;
                    group_newimageinsert_loc_left = 10;
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
