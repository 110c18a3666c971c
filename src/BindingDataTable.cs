/*
 * Builds one DataTable holding the data columns bound to the visible, print-enabled controls of
 * one or two card sides. Get_Binding_Table walks each side's controls and passes every bound
 * dataset name to Add_DataSet_in_Binding_Table. That method loads the named file from the DataSet
 * folder under the application's startup path as a new column, one row per line. Both methods also
 * append to lists on Form1.mainobj: used_SER_In_Card, used_list_array and, for picture boxes,
 * used_IMG_Ser_array. Those lists grow with every call, and the column indices they record refer
 * to this table.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    internal class BindingDataTable
    {
        /// <summary>
        /// Returns the filled table, or null when an exception is raised and logged. A control with
        /// a blank dataset name, or whose file is missing, adds no column. Columns appear in the
        /// order they are first met: Side_1 from its last control to its first, then Side_2 from
        /// first to last.
        /// </summary>
        public static DataTable Get_Binding_Table(int Required_no_of_sides, Mypanel Side_1, Mypanel Side_2)
        {
            try
            {
                DataTable Binding_Data_Table = new DataTable("Final_Table");
                for (int k = Side_1.Controls.Count - 1; k >= 0; k--)
                {
                    Control ctl = Side_1.Controls[k];
                    if (Form1.mainobj.Check_Control_Is_Visible_Or_Not(ctl))
                    {
                        if (Form1.mainobj.Check_Control_Is_Blocked_From_Print(ctl) == false)
                        {
                            // Types are matched exactly with GetType(), so a control of a class
                            // derived from one of these three types is not picked up.
                            if (ctl.GetType() == typeof(Project_ID_Card_Part1.OrientedTextLabel))
                            {
                                if (((OrientedTextLabel)ctl).DataSet == true)
                                {
                                    string Dataset_name = ((OrientedTextLabel)ctl).Datasetname;
                                    BindingDataTable.Add_DataSet_in_Binding_Table(Dataset_name, Binding_Data_Table);
                                }
                            }
                            if (ctl.GetType() == typeof(Project_ID_Card_Part1.T_PicBox))
                            {
                                if (((T_PicBox)ctl).DataSet == true)
                                {
                                    string Dataset_name = ((T_PicBox)ctl).Dataset_Address;
                                    // The add call also returns true when the column already
                                    // existed, so a second picture box bound to the same file
                                    // records the same column index again.
                                    if (BindingDataTable.Add_DataSet_in_Binding_Table(Dataset_name, Binding_Data_Table) == true)
                                    {
                                        // Stores the index of the dataset's own column, e.g. 2 when
                                        // it is the third column.
                                        int i = Binding_Data_Table.Columns.IndexOf(Dataset_name.Trim()) + 1;
                                        Form1.mainobj.used_IMG_Ser_array.Add(i - 1);
                                    }
                                }
                            }

                            if (ctl.GetType() == typeof(BarCode_PicBox))
                            {
                                if (((BarCode_PicBox)ctl).BARCODE_DATASET == true)
                                {
                                    string Dataset_name = ((BarCode_PicBox)ctl).BARCODE_DATASET_NAME;
                                    BindingDataTable.Add_DataSet_in_Binding_Table(Dataset_name, Binding_Data_Table);
                                }
                            }
                        }
                    }
                }
                #region Both Sides Binding
                // The second side is read only for two-sided cards and only when a panel is given;
                // otherwise the table holds Side_1's columns alone.
                if (Required_no_of_sides == 2 && Side_2 != null)
                {
                    foreach (Control ctl in Side_2.Controls)
                    {
                        if (Form1.mainobj.Check_Control_Is_Visible_Or_Not(ctl))
                        {
                            if (Form1.mainobj.Check_Control_Is_Blocked_From_Print(ctl) == false)
                            {
                                if (ctl.GetType() == typeof(Project_ID_Card_Part1.OrientedTextLabel))
                                {
                                    if (((OrientedTextLabel)ctl).DataSet == true)
                                    {
                                        string Dataset_name = ((OrientedTextLabel)ctl).Datasetname;
                                        BindingDataTable.Add_DataSet_in_Binding_Table(Dataset_name, Binding_Data_Table);
                                    }
                                }
                                if (ctl.GetType() == typeof(T_PicBox))
                                {
                                    if (((T_PicBox)ctl).DataSet == true)
                                    {
                                        string Dataset_name = ((T_PicBox)ctl).Dataset_Address;
                                        if (BindingDataTable.Add_DataSet_in_Binding_Table(Dataset_name, Binding_Data_Table) == true)
                                        {
                                            int i = Binding_Data_Table.Columns.IndexOf(Dataset_name.Trim()) + 1;
                                            Form1.mainobj.used_IMG_Ser_array.Add(i - 1);
                                        }
                                    }
                                }

                                if (ctl.GetType() == typeof(BarCode_PicBox))
                                {
                                    if (((BarCode_PicBox)ctl).BARCODE_DATASET == true)
                                    {
                                        string Dataset_name = ((BarCode_PicBox)ctl).BARCODE_DATASET_NAME;
                                        BindingDataTable.Add_DataSet_in_Binding_Table(Dataset_name, Binding_Data_Table);
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
                return Binding_Data_Table;
            }
            catch (Exception ex)
            {
                // Errors are logged through the form rather than rethrown, so callers must check
                // the result for null.
                Form1.mainobj.Message_Box_Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns true when the column exists after the call, whether it was loaded now or
        /// earlier. Returns false for a blank name, a missing file or a logged exception. A name
        /// already present is never read twice, so controls sharing a file share one column.
        /// </summary>
        public static bool Add_DataSet_in_Binding_Table(string Dataset_name, DataTable Binding_Data_Table)
        {
            try
            {
                Dataset_name = Dataset_name.Trim();
                if (Dataset_name.Length == 0)
                {
                    return false;
                }
                if (Binding_Data_Table.Columns.Contains(Dataset_name) == false)
                {
                    // The trimmed name is used as a file name directly under the DataSet folder
                    // beside the executable.
                    string filepath = Application.StartupPath + "\\DataSet\\" + Dataset_name;
                    if (File.Exists(filepath) == false)
                    {
                        return false;
                    }
                    // Because it is taken before the column is added, j is the new column's index;
                    // for example, it is 2 when two columns already exist.
                    int j = Binding_Data_Table.Columns.Count;
                    Form1.mainobj.used_SER_In_Card.Add(j);
                    Binding_Data_Table.Columns.Add(Dataset_name);
                    StreamReader sr = new StreamReader(filepath);
                    int i = 0;
                    // Line i of the file goes to row i, so columns from different files line up by
                    // line number. For example, a 3-line file makes rows 0 to 2. A later 5-line
                    // file fills those rows and adds rows 3 and 4, where the earlier column stays
                    // DBNull.
                    while (sr.Peek() != -1)
                    {

                        string s = sr.ReadLine();
                        if (s.Length != 0)
                        {
                            try
                            {
                                // Rows created by earlier columns are reused, and a row is added
                                // only when this file has more lines than the table has rows.
                                if (Binding_Data_Table.Rows.Count > i)
                                {
                                    Binding_Data_Table.Rows[i][j] = Convert.ToString(s);
                                }
                                else
                                {
                                    // Rows.Add() with no arguments appends an empty row, which
                                    // then receives this column's value.
                                    Binding_Data_Table.Rows.Add();
                                    Binding_Data_Table.Rows[i][j] = Convert.ToString(s);
                                }
                                i++;
                            }
                            catch (IndexOutOfRangeException)
                            {                                
                                Binding_Data_Table.Rows.Add();
                                Binding_Data_Table.Rows[i][j] = Convert.ToString(s);
                                i++;
                            }
                        }
                        else
                        {
                            // Empty lines still take a row and are stored as empty strings, so the
                            // lines after them keep their row numbers.
                            s = "";
                            try
                            {
                                if (Binding_Data_Table.Rows.Count > i)
                                {
                                    Binding_Data_Table.Rows[i][j] = Convert.ToString(s);
                                }
                                else
                                {
                                    Binding_Data_Table.Rows.Add();
                                    Binding_Data_Table.Rows[i][j] = Convert.ToString(s);
                                }
                                i++;
                            }
                            catch (IndexOutOfRangeException)
                            {                                
                                Binding_Data_Table.Rows.Add();
                                Binding_Data_Table.Rows[i][j] = Convert.ToString(s);
                                i++;
                            }
                        }

                    }
                    sr.Close();
                    sr = null;
                    // The dataset name is added to used_list_array only for a newly loaded column,
                    // so a name appears there once per column.
                    if (File.Exists(filepath))
                    {
                        Form1.mainobj.used_list_array.Add(Dataset_name);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return false;
            }
        }
    }
}
