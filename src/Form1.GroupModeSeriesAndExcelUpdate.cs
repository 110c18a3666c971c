/*
 * Moves card field values both ways between the front and back text boxes and two data sources.
 * One source is columns of a bound data table, each mirrored to a one-line-per-row text file under
 * the DataSet folder; the other is grid columns addressed by index. Saving takes the selected grid
 * row, writes each mapped text box, dynamic text label and picture box value into its column, then
 * exports the grid to XML_PATH. Loading goes the other way, Excel columns first and series columns
 * after, so a field mapped to both ends with the series value. Several steps read form fields set
 * by the call just before them, such as text_box_find, fup_photo_control, USE_Dataset and
 * USE_ExcelBinding, and MyCard_Active_Side decides which side's boxes are used. Errors are logged
 * through mainobj.Message_Box_Log instead of thrown, so a failed step either lets later steps run
 * or ends its method quietly.
 */
#region Dynamic
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using BarcodeLib;
using System.Data.OleDb;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes new_value into the named column of row rowno, then rewrites that column's series
        /// file so the file matches the table after a change. Nothing happens when the table has no
        /// rows or no columns, or when ds_name is not a column. Nothing happens either when the
        /// stored value already equals new_value, and in that case the file is not rewritten.
        /// </summary>
        public void Set_Grid_SERIES_Data_Value(int rowno, string ds_name, string new_value)
        {
            try
            {
                // An empty table makes the whole call a no-op, including the row padding further
                // down.
                if (mainobj.Binding_DataTable.Rows.Count > 0 && mainobj.Binding_DataTable.Columns.Count > 0)
                {
                    // IndexOf returns -1 for an unknown column name, which skips the whole update.
                    int col_no = Binding_DataTable.Columns.IndexOf(ds_name);
                    if (col_no != -1)
                    {
                        // Comparing first means an unchanged value costs no table write and no
                        // file rewrite.
                        string old_value = Get_Grid_SERIES_Data_Value(ds_name, rowno);
                        if (old_value != new_value)
                        {
                            // When rowno lies past the last row, empty rows are added up to
                            // mainobj.export_count. Example: with 3 rows, export_count 5 and rowno
                            // 4, rows 3 and 4 are added. If export_count is not above rowno, the
                            // row still does not exist, so the write below fails and is logged.
                            if (rowno >= mainobj.Binding_DataTable.Rows.Count)
                            {
                                for (int i = mainobj.Binding_DataTable.Rows.Count; i < mainobj.export_count; i++)
                                {
                                    try
                                    {
                                        // Each added row gets an item array of one empty string,
                                        // so only its first column is set and the others keep
                                        // their defaults.
                                        mainobj.Binding_DataTable.Rows.Add(new object[] { "" });
                                    }
                                    catch (Exception eadd)
                                    {
                                        mainobj.Message_Box_Log(eadd.Message);
                                    }
                                }
                            }
                            // This write has its own try so a failed cell write is logged without
                            // stopping the batch-table update and file rewrite that follow.
                            try
                            {
                                mainobj.Binding_DataTable.Rows[rowno][col_no] = new_value;
                            }
                            catch (Exception sdatae)
                            {
                                mainobj.Message_Box_Log(sdatae.Message);
                            }
                            // In every start-page mode except GroupLiveMode and ExcelMode the
                            // batch table is kept in step too. It receives the value in its
                            // All_Data_IMG_COL column whatever ds_name is.
                            if (mainobj.MyCard_StartPage_Option != StartPage_Option.GroupLiveMode && mainobj.MyCard_StartPage_Option != StartPage_Option.ExcelMode)
                            {
                                if (mainobj.All_Data_Batch_Table != null)
                                {
                                    mainobj.All_Data_Batch_Table.Rows[rowno][mainobj.All_Data_IMG_COL] = new_value;
                                }
                            }

                            // The series file is named after the column and sits in the DataSet
                            // folder beside the executable, e.g. column "Name" maps to
                            // StartupPath\DataSet\Name. The whole column is rewritten, not only
                            // the changed row.
                            string ser_path = Application.StartupPath + "\\DataSet\\" + ds_name;
                            Create_Series_With_Data(ser_path, col_no);

                        }
                    }
                }
            }
            catch (Exception e)
            {
                mainobj.Message_Box_Log(e.Message);
            }
        }

        /// <summary>
        /// Rewrites ser_path from scratch with one line per table row, holding the value of column
        /// data_col in row order, so line n of the file is row n. Returns true only when every row
        /// was processed and the writer was closed. Any failure to delete, create or write the file
        /// is logged and gives false.
        /// </summary>
        public bool Create_Series_With_Data(string ser_path, int data_col)
        {
            bool is_success = false;
            try
            {
                // The old file is removed first so a shorter column cannot leave trailing lines
                // from an earlier, longer file.
                if (File.Exists(ser_path))
                {
                    mainobj.Delete_File(ser_path);
                }
                try
                {
                    FileStream fstream = File.Create(ser_path);
                    StreamWriter sw = new StreamWriter(fstream);
                    // The row count is read once, so the file has exactly as many entries as the
                    // table had at this point.
                    int totalrow = mainobj.Binding_DataTable.Rows.Count;
                    String sresult = "";
                    for (int i = 0; i < totalrow; i++)
                    {
                        try
                        {
                            // A null cell gives an empty line. A DBNull cell also gives an empty
                            // string through ToString, so both cases still produce one line per
                            // row.
                            if (mainobj.Binding_DataTable.Rows[i][data_col] != null)
                            {
                                sresult = mainobj.Binding_DataTable.Rows[i][data_col].ToString();
                            }
                            else
                            {
                                sresult = "";
                            }
                            sw.WriteLine(sresult);
                        }
                        catch (Exception e)
                        {
                            // A row that fails to read is logged, a line break is written in its
                            // place, and the loop goes on to the next row.
                            mainobj.Message_Box_Log(e.Message);
                            sw.WriteLine("\n");
                        }
                    }
                    // Closing flushes the writer's buffer, and is_success is set only after that,
                    // so a failure while flushing reports false.
                    sw.Close();
                    sw.Dispose();
                    fstream.Close();
                    fstream.Dispose();
                    is_success = true;
                }
                catch (Exception e2)
                {
                    mainobj.Message_Box_Log(e2.Message);
                }
            }
            catch (Exception e4)
            {
                mainobj.Message_Box_Log(e4.Message);
            }
            return is_success;
        }

        /// <summary>
        /// Writes the active side's text boxes into the series columns for row rowno. For each
        /// CARDFIELDS entry, list_of_selected_SER_index holds the name of the series column bound
        /// to that field, and an empty string means the field is unbound. Each bound field goes
        /// through Set_Grid_SERIES_Data_Value, which rewrites the series file only when the value
        /// changed. Slot 10 is handled only on the front side, from the picture path box; the back
        /// side stops at the unique field.
        /// </summary>
        public void Update_Modify_All_Data_And_Series_Data_In_Excel_Mode(int rowno)
        {
            try
            {
                // The batch table is cleared before any series write is made.
                Clear_All_Batch_Data_Table();
                // Side_1 reads the front boxes; any other active side reads the backside_ boxes.
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    if (list_of_selected_SER_index[(int)CARDFIELDS.name] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.name], txt_name.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.position] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.position], txt_position.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.company] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.company], txt_company.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.slogen] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.slogen], txt_slogen.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.adderss] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.adderss], txt_address.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.phone] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.phone], txt_phone.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.fax] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.fax], txt_faxno.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.email] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.email], txt_emailid.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.website] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.website], txt_website.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.unique] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.unique], txt_uniqueno.Text);
                    }
                    // Slot 10 takes the front picture path text rather than a card text field.
                    if (list_of_selected_SER_index[10] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[10], textBox_vstr_f_pic.Text);
                    }
                }
                else
                {
                    if (list_of_selected_SER_index[(int)CARDFIELDS.name] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.name], backside_txt_name.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.position] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.position], backside_txt_position.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.company] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.company], backside_txt_company.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.slogen] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.slogen], backside_txt_slogen.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.adderss] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.adderss], backside_txt_address.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.phone] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.phone], backside_txt_phone.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.fax] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.fax], backside_txt_fax.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.email] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.email], backside_txt_emailid.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.website] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.website], backside_txt_website.Text);
                    }
                    if (list_of_selected_SER_index[(int)CARDFIELDS.unique] != "")
                    {
                        Set_Grid_SERIES_Data_Value(rowno, list_of_selected_SER_index[(int)CARDFIELDS.unique], backside_txt_uniqueno.Text);
                    }
                }
            }
            catch (Exception e)
            {
                mainobj.Message_Box_Log(e.Message);
            }
        }

        /// <summary>
        /// Saves the edits for the selected grid row, in this order: series-bound fields, then each
        /// fixed field bound to a grid column, then the dynamic text labels and picture boxes bound
        /// to a column or a series, and finally the grid export to XML_PATH. Does nothing when no
        /// row is selected. If several rows are selected, the first selected row is used.
        /// </summary>
        public void save_updation_togrid()
        {
            try
            {
                if (listBox_gp_mode_data.SelectedRows.Count == 0)
                {
                    return;
                }
                int row_index = listBox_gp_mode_data.SelectedRows[0].Index; //saving old entries
                // Series columns are written before grid columns, and both take the same text box
                // values.
                Update_Modify_All_Data_And_Series_Data_In_Excel_Mode(row_index);
                // side_str names the active side, F or B, so the dynamic text labels below are
                // written back for whichever side is active.
                string side_str = "";
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    side_str = "F";
                    // A negative entry in list_of_selected_col_index means the field has no grid
                    // column. Every grid write in this method passes false as its last argument.
                    if (list_of_selected_col_index[(int)CARDFIELDS.name] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.name], txt_name.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.position] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.position], txt_position.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.company] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.company], txt_company.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.slogen] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.slogen], txt_slogen.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.adderss] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.adderss], txt_address.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.phone] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.phone], txt_phone.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.fax] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.fax], txt_faxno.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.email] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.email], txt_emailid.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.website] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.website], txt_website.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.unique] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.unique], txt_uniqueno.Text, false);
                    }
                    // As in the series list, slot 10 on the front side takes the picture path box.
                    if (list_of_selected_col_index[10] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[10], textBox_vstr_f_pic.Text, false);
                    }
                }
                else
                {
                    side_str = "B";
                    if (list_of_selected_col_index[(int)CARDFIELDS.name] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.name], backside_txt_name.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.position] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.position], backside_txt_position.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.company] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.company], backside_txt_company.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.slogen] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.slogen], backside_txt_slogen.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.adderss] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.adderss], backside_txt_address.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.phone] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.phone], backside_txt_phone.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.fax] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.fax], backside_txt_fax.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.email] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.email], backside_txt_emailid.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.website] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.website], backside_txt_website.Text, false);
                    }
                    if (list_of_selected_col_index[(int)CARDFIELDS.unique] >= 0)
                    {
                        Set_Data_Grid_Excel_Data_Value(row_index, list_of_selected_col_index[(int)CARDFIELDS.unique], backside_txt_uniqueno.Text, false);
                    }
                }

                string user_val;
                // Only text labels whose ID contains "_field" and that are bound to a grid column
                // or a series are written back; all other controls in the list are skipped.
                foreach (Control c in dynamic_control_arraylist_field)
                {
                    if (c.GetType() == typeof(OrientedTextLabel))
                    {
                        OrientedTextLabel m_l = (OrientedTextLabel)c;
                        if (m_l.MyControl_IDname.Contains("_field"))
                        {
                            if (m_l.ExcelBinding || m_l.DataSet)
                            {
                                try
                                {
                                    string ctrl_id = m_l.MyControl_IDname;
                                    // The label's own text is only a starting value. A write
                                    // happens only when a matching text box is found, and every
                                    // path that writes replaces the label text with the box text
                                    // first.
                                    user_val = m_l.Text;//old text
                                    // side_str is always F or B at this point, so this test always
                                    // passes.
                                    if (side_str == "F" || side_str == "B")
                                    {
                                        // The lookup reports success through the text_box_find
                                        // field, which is read right after the call; tb is used
                                        // only when that flag is true.
                                        TextBox tb = Get_Text_Control_in_Visitor_Mode(ctrl_id, side_str);
                                        if (text_box_find == true)
                                        {
                                            user_val = tb.Text;
                                            if (m_l.ExcelBinding)
                                            {
                                                // The control's column number comes back as text
                                                // counted from 1, so it is decremented for the grid:
                                                // "3" writes to column index 2. An empty string
                                                // means no column is recorded and the label is
                                                // skipped. A non-numeric string throws, and the
                                                // error is logged for this control only.
                                                string bindex = Get_Col_Number_From_Dyn_Ctrl_List(ctrl_id);
                                                if (bindex.Trim().Length > 0)
                                                {
                                                    int column_index = Convert.ToInt32(bindex);
                                                    column_index--;
                                                    Set_Data_Grid_Excel_Data_Value(row_index, column_index, user_val, false);
                                                }

                                            }
                                            else if (m_l.DataSet)
                                            {
                                                // For series-bound labels the column number only has
                                                // to be present; the value goes to the series column
                                                // named by Datasetname. A label with both flags set
                                                // is written only to the grid column.
                                                string bindex = Get_Col_Number_From_Dyn_Ctrl_List(ctrl_id);
                                                if (bindex.Trim().Length > 0)
                                                {
                                                    Set_Grid_SERIES_Data_Value(row_index, m_l.Datasetname, user_val);
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception e)
                                {
                                    mainobj.Message_Box_Log(e.Message);
                                }
                            }
                        }
                    }
                }

                
                // Picture boxes are handled the same way, with three differences. Boxes whose ID
                // contains "Fup_Photo" are skipped, and so are boxes with an empty ID. The stored
                // value is the box's Image_Location path, not typed text.
                foreach (T_PicBox t in dynamic_control_arraylist_picbox)
                {
                    if (t.MyControl_IDname.Contains("Fup_Photo") == false && t.MyControl_IDname != "")
                    {
                        if (t.ExcelBinding || t.DataSet)
                        {
                            try
                            {
                                string ctrl_id = t.MyControl_IDname;
                                // There is no text-box lookup here: the path is written as it
                                // stands.
                                user_val = t.Image_Location;//old text
                                if (t.ExcelBinding)
                                {
                                    string bindex = Get_Col_Number_From_Dyn_Ctrl_List(ctrl_id);
                                    if (bindex.Trim().Length > 0)
                                    {
                                        int column_index = Convert.ToInt32(bindex);
                                        column_index--;
                                        Set_Data_Grid_Excel_Data_Value(row_index, column_index, user_val, false);
                                    }
                                }
                                else if (t.DataSet)
                                {
                                    string bindex = Get_Col_Number_From_Dyn_Ctrl_List(ctrl_id);
                                    if (bindex.Trim().Length > 0)
                                    {
                                        // Series-bound pictures go to the series column named by
                                        // Dataset_Address.
                                        Set_Grid_SERIES_Data_Value(row_index, t.Dataset_Address, user_val);
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                mainobj.Message_Box_Log(e.Message);
                            }
                        }
                    }
                }

                // The export runs after all the writes, so the XML holds every change made above.
                // An exception from an earlier step jumps to the outer catch and skips it.
                ExportGridToXML(XML_PATH); 

            }
            catch (Exception e2)
            {
                mainobj.Message_Box_Log(e2.Message);
            }
        }

        
        /// <summary>
        /// Save button: writes the edited row back, refreshes its list entry, saves the project
        /// file next to XML_PATH and moves the selection on. Does nothing when the grid has no
        /// rows.
        /// </summary>
        private void btn_save_xmlrecord_Click(object sender, System.EventArgs e)
        {
            try
            {

                if(listBox_gp_mode_data.Rows.Count>0)
                {

                    // Runs before save_updation_togrid, which reads the column-index lists.
                    column_selected_index();
                    save_updation_togrid();
                    // Read after saving. If no row is selected this line throws, and the outer
                    // catch logs it, skipping the refresh, the project save and the move.
                    int r_index = listBox_gp_mode_data.SelectedRows[0].Index;
                    Update_Row_In_GP_List_View();
                    // The selection is set back on the same row after its list entry is refreshed.
                    listBox_gp_mode_data.Rows[r_index].Selected = true;   
                        try
                        {
                            if (File.Exists(XML_PATH))
                            {
                                // The project path swaps the extension of XML_PATH, e.g.
                                // "cards.xml" becomes "cards.bzm". A path with no dot makes
                                // Remove(-1) throw; the inner catch logs it and the move to the
                                // next row still happens.
                                string save_path = XML_PATH.Remove(XML_PATH.LastIndexOf('.')) + ".bzm";
                                 Save_Excel_XML_Project_and_Log(save_path);
                            }
                        }
                        catch (Exception e1)
                        {
                             mainobj.Message_Box_Log(e1.Message);
                        }
                    // Moves on from the index of the row that was just saved.
                    Move_On_Next_In_ListView(r_index); 
                }
            }
            catch (Exception e2)
            {
                 mainobj.Message_Box_Log(e2.Message);
            }
        }

        private void panel_fill_up_vstr_mode_Paint(object sender, PaintEventArgs e)
        {

        }

        private void sm_lbl_active_side_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Opens the view-all-data dialog only when some card field uses a series or Excel source.
        /// </summary>
        private void button_gp_view_excel_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets USE_Dataset and USE_ExcelBinding, which the next line reads; if both are
                // false there is nothing to show and a message is given instead.
                Check_Dataset_OR_Excel_is_Used();
                if (USE_Dataset == false && USE_ExcelBinding == false)
                {
                    Message_Box_Show("You have not selected any Series/Excel datasource option for Card Fields.");
                    return;
                }
                Open_View_All_Data_On_Card_Dlg(false);
            }
            catch (Exception e2)
            {
                mainobj.Message_Box_Log(e2.Message);
            }
            return;
        }

        /// <summary>
        /// After the column-mapping dialog returns OK, reapplies the mappings to both card sides
        /// and reloads the selected row's pictures. It then saves the .bzm project next to XML_PATH
        /// and the group-mode project. In GroupLiveMode the dialog does not open until the file at
        /// XML_PATH exists.
        /// </summary>
        private void btn_update_excel_column_Click(object sender, EventArgs e)
        {
            try
            {
                if (mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                {
                    if (File.Exists(XML_PATH) == false)
                    {
                        mainobj.Message_Box_Show("File not found.Please select Excel file.");
                        return;
                    }
                }
                
                // The dialog result is compared by name. "OK" matches DialogResult.OK, so
                // cancelling or closing the dialog skips all the work below.
                xlsx_update xsm = new xlsx_update();

                DialogResult dr_b = xsm.ShowDialog();
                if (dr_b.ToString() == "OK")
                {
                    Add_Excel_In_Data_Source_Combo();
                    // The picture and binding calls below act on Activepanel and
                    // MyCard_Active_Side, so both are switched to each side in turn. The side that
                    // was active is restored afterwards.
                    ACTIVE_SIDE old_active_side = MyCard_Active_Side;
                    Activepanel = MySample_Side_1;
                    MyCard_Active_Side = ACTIVE_SIDE.Side_1;

                    // fup_photo_control is read right after this call for the front side, and
                    // again after check_pickbox_back for the back side.
                    check_pickbox_front(); 

                    if (fup_photo_control == false)
                    {
                        string img_url = "";
                        int selected_cell_index = 0;
                        // The image path is only read from the grid when a row is selected.
                        if (excel_cbvalue_11 >= 0 && listBox_gp_mode_data.SelectedRows.Count > 0)
                        {
                            selected_cell_index = listBox_gp_mode_data.SelectedRows[0].Index;
                            img_url = Get_Grid_Excel_Data_Value(excel_cbvalue_11, selected_cell_index); 
                        }
                        // On the front side these three calls run even with an empty path, which
                        // happens when no picture column is mapped or no row is selected.
                        createnew_T_pic_control(img_url);
                        activepanel_image_path(img_url);
                        Update_Image(img_url);
                    }
                    Update_Excel_Column_Binding_On_Panel(MySample_Side_1);

                    Activepanel = MySample_Side_2;
                    MyCard_Active_Side = ACTIVE_SIDE.Side_2;

                    check_pickbox_back();


                    if (fup_photo_control == false)
                    {
                        string img_url = "";
                        int selected_cell_index = 0;
                        // On the back side the picture calls sit inside this test. With no mapping
                        // (excel_cbvalue_12 below 0) or no selection, the back picture is left as
                        // it is.
                        if (excel_cbvalue_12 >= 0 && listBox_gp_mode_data.SelectedRows.Count > 0)
                        {
                            selected_cell_index = selected_cell_index = listBox_gp_mode_data.SelectedRows[0].Index;
                            img_url = Get_Grid_Excel_Data_Value(excel_cbvalue_12, selected_cell_index);
                            createnew_T_pic_control(img_url);
                            activepanel_image_path(img_url);
                            Update_Image(img_url);
                        }
                       
                    }
                    Update_Excel_Column_Binding_On_Panel(MySample_Side_2);

                    // Restores the side that was active before the dialog and points Activepanel
                    // back at its panel.
                    MyCard_Active_Side = old_active_side;
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        Activepanel = MySample_Side_1;
                    }
                    else
                    {
                        Activepanel = MySample_Side_2;
                    }

                    // canvas and side2 are set to the front and back panels whatever side is
                    // active.
                    canvas = MySample_Side_1;
                    side2 = MySample_Side_2;


                    // Only a null XML_PATH skips this save. The .bzm path is built as in the save
                    // button, e.g. "cards.xml" becomes "cards.bzm".
                    if (XML_PATH != null)
                    {
                        string save_path = XML_PATH.Remove(XML_PATH.LastIndexOf('.')) + ".bzm";
                        Save_Excel_XML_Project_and_Log(save_path);
                        column_selected_index();
                    }

                    // After the mapping change these calls run in order: recheck which sources are
                    // used, replay the listBox3 selection handler, reapply the dynamic controls,
                    // refresh the column indexes and save the group-mode project.
                    Check_Dataset_OR_Excel_is_Used();
                    this.listBox3_SelectedIndexChanged(sender, e);
                    Apply_Dynamic_Custom_Control();
                    column_selected_index();
                    Save_Group_Mode_Project(false, false, false);   
                }
            }
            catch (Exception e2)
            {
                mainobj.Message_Box_Log(e2.Message);
            }
        }

        /// <summary>
        /// A click replays the selection-change handler, so clicking an item that is already
        /// selected still runs it.
        /// </summary>
        private void listBox3_Click(object sender, EventArgs e)
        {
            this.listBox3_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Loads row row_index from the series columns into the text boxes of one side: "F" fills
        /// the front boxes and any other value fills the backside_ boxes. ser_cbvalue_1 to
        /// ser_cbvalue_10 name the series column for each text field, and an empty string means
        /// unbound. ser_cbvalue_11 is the front picture and ser_cbvalue_12 the back picture. A
        /// failure on any field except the back-side name is logged and leaves the remaining fields
        /// unloaded.
        /// </summary>
        public void Set_Gp_Mode_Value_From_SERIES_TABLE(int row_index, string side_str)
        {
            try
            {
                if (side_str == "F")
                {
                    if (ser_cbvalue_1 != "")
                    {
                        txt_name.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_1, row_index);
                    }
                    if (ser_cbvalue_2 != "")
                    {
                        txt_position.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_2, row_index);
                    }
                    if (ser_cbvalue_3 != "")
                    {
                        txt_company.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_3, row_index);
                    }
                    if (ser_cbvalue_4 != "")
                    {
                        txt_slogen.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_4, row_index);
                    }
                    if (ser_cbvalue_5 != "")
                    {
                        txt_address.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_5, row_index);
                    }
                    if (ser_cbvalue_6 != "")
                    {
                        txt_phone.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_6, row_index);
                    }
                    if (ser_cbvalue_7 != "")
                    {
                        txt_faxno.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_7, row_index);
                    }
                    if (ser_cbvalue_8 != "")
                    {
                        txt_emailid.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_8, row_index);
                    }
                    if (ser_cbvalue_9 != "")
                    {
                        txt_website.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_9, row_index);
                    }
                    if (ser_cbvalue_10 != "")
                    {
                        txt_uniqueno.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_10, row_index);
                    }
                    // The picture path goes both to the front visitor image and to this side's
                    // Fup_Photo picture.
                    if (ser_cbvalue_11 != "")
                    {
                        string v = Get_Grid_SERIES_Data_Value(ser_cbvalue_11, row_index);

                        Visitor_Mode_Front_Image(v,null); 
                        Change_Value_img_gp_mode(v, "Fup_Photo", side_str);
                    }

                }
                else
                {
                    if (ser_cbvalue_1 != "")
                    {
                        // Only the back-side name has its own try, so a failure there is logged
                        // and the other back fields are still loaded.
                        try
                        {
                            backside_txt_name.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_1, row_index);
                        }
                        catch(Exception e)
                        {
                            mainobj.Message_Box_Log(e.Message);
                        }
                    }
                    if (ser_cbvalue_2 != "")
                    {
                        backside_txt_position.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_2, row_index);
                    }
                    if (ser_cbvalue_3 != "")
                    {
                        backside_txt_company.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_3, row_index);
                    }
                    if (ser_cbvalue_4 != "")
                    {
                        backside_txt_slogen.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_4, row_index);
                    }
                    if (ser_cbvalue_5 != "")
                    {
                        backside_txt_address.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_5, row_index);
                    }
                    if (ser_cbvalue_6 != "")
                    {
                        backside_txt_phone.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_6, row_index);
                    }
                    if (ser_cbvalue_7 != "")
                    {
                        backside_txt_fax.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_7, row_index);
                    }
                    if (ser_cbvalue_8 != "")
                    {
                        backside_txt_emailid.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_8, row_index);
                    }
                    if (ser_cbvalue_9 != "")
                    {
                        backside_txt_website.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_9, row_index);
                    }
                    if (ser_cbvalue_10 != "")
                    {
                        backside_txt_uniqueno.Text = Get_Grid_SERIES_Data_Value(ser_cbvalue_10, row_index);
                    }
                    if (ser_cbvalue_12 != "")
                    {
                        string v = Get_Grid_SERIES_Data_Value(ser_cbvalue_12, row_index);
                        // The back picture goes to the back visitor image and to the Fup_Photo
                        // picture, the same pair of calls as on the front.
                        Visitor_Mode_Back_Image(v,null);
                        Change_Value_img_gp_mode(v, "Fup_Photo", side_str);
                    }

                }
            }
            catch (Exception e)
            {
                mainobj.Message_Box_Log(e.Message);
            }
        }

        /// <summary>
        /// Loads row row_index from the grid columns into one side's text boxes. excel_cbvalue_1 to
        /// excel_cbvalue_10 are column indexes, with a negative value meaning unbound;
        /// excel_cbvalue_11 is the front picture and excel_cbvalue_12 the back picture. It then
        /// loads series values for the same side, so a field bound to both a grid column and a
        /// series ends with the series value.
        /// </summary>
        public void Set_Gp_Mode_Value_From_Excel(int row_index, string side_str)
        {
            try
            {
                if (side_str == "F")
                {
                    if (excel_cbvalue_1 >= 0)
                    {
                        txt_name.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_1, row_index);
                    }
                    if (excel_cbvalue_2 >= 0)
                    {
                        txt_position.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_2, row_index);
                    }
                    if (excel_cbvalue_3 >= 0)
                    {
                        txt_company.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_3, row_index);
                    }
                    if (excel_cbvalue_4 >= 0)
                    {
                        txt_slogen.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_4, row_index);
                    }
                    if (excel_cbvalue_5 >= 0)
                    {
                        txt_address.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_5, row_index);
                    }
                    if (excel_cbvalue_6 >= 0)
                    {
                        txt_phone.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_6, row_index);
                    }
                    if (excel_cbvalue_7 >= 0)
                    {
                        txt_faxno.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_7, row_index);
                    }
                    if (excel_cbvalue_8 >= 0)
                    {
                        txt_emailid.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_8, row_index);
                    }
                    if (excel_cbvalue_9 >= 0)
                    {
                        txt_website.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_9, row_index);
                    }
                    if (excel_cbvalue_10 >= 0)
                    {
                        txt_uniqueno.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_10, row_index);
                    }

                    // The front picture comes from column excel_cbvalue_11 and goes to both the
                    // visitor image and the Fup_Photo picture, as in the series loader.
                    if (excel_cbvalue_11 >= 0)
                    {
                        string v = Get_Grid_Excel_Data_Value(excel_cbvalue_11, row_index);
                        Visitor_Mode_Front_Image(v,null);
                        Change_Value_img_gp_mode(v, "Fup_Photo", side_str); 
                    }

                }
                else
                {
                    if (excel_cbvalue_1 >= 0)
                    {
                        try
                        {
                            // Like the series loader, only the back-side name is guarded on its
                            // own, so the other back fields still load if it fails.
                            backside_txt_name.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_1, row_index);
                        }
                        catch (Exception e)
                        {
                            mainobj.Message_Box_Log(e.Message);
                        }
                    }
                    if (excel_cbvalue_2 >= 0)
                    {
                        backside_txt_position.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_2, row_index);
                    }
                    if (excel_cbvalue_3 >= 0)
                    {
                        backside_txt_company.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_3, row_index);
                    }
                    if (excel_cbvalue_4 >= 0)
                    {
                        backside_txt_slogen.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_4, row_index);
                    }
                    if (excel_cbvalue_5 >= 0)
                    {
                        backside_txt_address.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_5, row_index);
                    }
                    if (excel_cbvalue_6 >= 0)
                    {
                        backside_txt_phone.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_6, row_index);
                    }
                    if (excel_cbvalue_7 >= 0)
                    {
                        backside_txt_fax.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_7, row_index);
                    }
                    if (excel_cbvalue_8 >= 0)
                    {
                        backside_txt_emailid.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_8, row_index);
                    }
                    if (excel_cbvalue_9 >= 0)
                    {
                        backside_txt_website.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_9, row_index);
                    }
                    if (excel_cbvalue_10 >= 0)
                    {
                        backside_txt_uniqueno.Text = Get_Grid_Excel_Data_Value(excel_cbvalue_10, row_index);
                    }
                    if (excel_cbvalue_12 >= 0)
                    {
                        string v = Get_Grid_Excel_Data_Value(excel_cbvalue_12, row_index);
                        Visitor_Mode_Back_Image(v,null);
                        Change_Value_img_gp_mode(v, "Fup_Photo", side_str); 
                    }

                }

                // Runs last, after the Excel fields. It is inside the same try, so an exception
                // above skips it.
                Set_Gp_Mode_Value_From_SERIES_TABLE(row_index, side_str);
            }
            catch (Exception e)
            {
                mainobj.Message_Box_Log(e.Message);
            }
        }
    }

}
#endregion
