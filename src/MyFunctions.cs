using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Small helpers shared by the main form and the card dialogs.
    /// </summary>
    public static class MyFunctions
    {
        /// <summary>
        /// Hands every item of a card side to the selection frame: locked items can only be
        /// selected, the others also moved and resized. The frame's own handles (plain Labels)
        /// are skipped.
        /// </summary>
        public static void ADD_HANDLER(PickBox pb, Mypanel side)
        {
            if (pb == null || side == null)
                return;
            foreach (Control ctl in side.Controls)
            {
                if (ctl.GetType() == typeof(Label))
                    continue;
                System.Reflection.PropertyInfo locked = ctl.GetType().GetProperty("LOCKED");
                if (locked != null && (bool)locked.GetValue(ctl, null))
                    pb.Lck_Cntrl(ctl);
                else
                    pb.WireControl(ctl);
            }
        }

        /// <summary>
        /// True when the name (a file name or a full path) can be used on disk.
        /// </summary>
        public static bool Check_ValidFileName(string name)
        {
            return name != null && name.Trim().Length > 0
                && name.IndexOfAny(Path.GetInvalidPathChars()) < 0
                && Path.GetFileName(name).IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        public static string Getdate(string format)
        {
            return DateTime.Now.ToString(format);
        }

        public static string GetTime(string format)
        {
            return DateTime.Now.ToString(format);
        }

        /// <summary>
        /// The cell of a batch table as text; "" when the table, row or column is missing.
        /// </summary>
        public static string Get_Batch_Series_Columns_Value(DataTable table, int row, int column)
        {
            if (table == null || row < 0 || row >= table.Rows.Count || column < 0 || column >= table.Columns.Count)
                return "";
            return Convert.ToString(table.Rows[row][column]);
        }

        /// <summary>
        /// The file of a data list (series): one value a line, in the DataSet folder.
        /// </summary>
        public static string Dataset_Path(string dataset_name)
        {
            return Path.Combine(Application.StartupPath, "DataSet", dataset_name ?? "");
        }

        /// <summary>
        /// Saves a column of a table as the data list named after the column.
        /// </summary>
        public static void Write_Dataset_File(DataTable table, DataColumn column)
        {
            string path = Dataset_Path(column.ColumnName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string[] lines = new string[table.Rows.Count];
            for (int i = 0; i < lines.Length; i++)
                lines[i] = Convert.ToString(table.Rows[i][column]);
            File.WriteAllLines(path, lines);
        }

        /// <summary>
        /// The first line of a data list; "" when there is none.
        /// </summary>
        public static string Get_First_Value_Of_Dataset(string dataset_name)
        {
            string path = Dataset_Path(dataset_name);
            if (!File.Exists(path))
                return "";
            using (StreamReader sr = new StreamReader(path))
            {
                return sr.ReadLine() ?? "";
            }
        }

        /// <summary>
        /// Opens a web address, a file or a folder with the program the system uses for it; where
        /// none can open it, says so and goes on.
        /// </summary>
        public static void Open_Link(string link)
        {
            try
            {
                Process.Start(link);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The link could not be opened.\n" + link + "\n" + ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
