// The main form and the profile dialogs name ExcelBatching without a namespace, the image-path
// control names it in full; both find this one class.
global using Project_ID_Card_Part1.Forms.Card_Creation_mode;
using System;
using System.Data;

namespace Project_ID_Card_Part1.Forms.Card_Creation_mode
{
    /// <summary>
    /// The Excel sheet the cards are filled from (one row per card, one column per bound item),
    /// the file it came from, and the custom image column kept for cards bound to no Excel
    /// column.
    /// </summary>
    public static class ExcelBatching
    {
        public static string MyExcelFile_Path = string.Empty;
        public static DataTable MyExcel_Table;
        /// <summary>One image path per card, in its first column.</summary>
        public static DataTable Image_Data_Cus;

        /// <summary>The cell as text; "" for a missing table, column (such as -1, "none") or row.</summary>
        public static string Get_ExcelColumns_Value(int column, int row)
        {
            if (!Has_Cell(MyExcel_Table, row, column))
                return "";
            return Convert.ToString(MyExcel_Table.Rows[row][column]);
        }

        public static void Set_Excel_Column_Value(int row, int column, string value)
        {
            if (Has_Cell(MyExcel_Table, row, column))
                MyExcel_Table.Rows[row][column] = value;
        }

        /// <summary>Lists the sheet's column names in the combo box.</summary>
        public static void Help_Populate_Excel_ComboBox(ref Barcode_Software.ComboBox cb)
        {
            cb.Items.Clear();
            if (MyExcel_Table == null)
                return;
            foreach (DataColumn column in MyExcel_Table.Columns)
                cb.Items.Add(column.ColumnName);
        }

        /// <summary>Makes the custom image table hold at least one row per card.</summary>
        public static void Assign_Image_Table_Custom_Col(int card_count)
        {
            if (Image_Data_Cus == null)
            {
                Image_Data_Cus = new DataTable("Custom_Image");
                Image_Data_Cus.Columns.Add("Image_Path", typeof(string));
            }
            while (Image_Data_Cus.Rows.Count < Math.Max(card_count, 1))
                Image_Data_Cus.Rows.Add("");
        }

        public static void Set_Custom_Img_Column_Value(int row, int column, string value)
        {
            if (Has_Cell(Image_Data_Cus, row, column))
                Image_Data_Cus.Rows[row][column] = value;
        }

        /// <summary>
        /// Writes values (one a row) into the sheet's column named column_name. A new column is
        /// added when none has that name, or, with inc_dup_col, under the first free name
        /// "column_name_N"; then its name is returned. Otherwise the existing column is
        /// overwritten and "" is returned. Rows beyond the sheet's are dropped, except that an
        /// empty sheet gets one row per value.
        /// </summary>
        public static string ToDataSet(string[] values, string column_name, bool inc_dup_col)
        {
            if (MyExcel_Table == null)
                MyExcel_Table = new DataTable();
            string name = column_name;
            if (MyExcel_Table.Columns.Contains(name) && inc_dup_col)
            {
                int n = 1;
                while (MyExcel_Table.Columns.Contains(column_name + "_" + n))
                    n++;
                name = column_name + "_" + n;
            }
            bool added = !MyExcel_Table.Columns.Contains(name);
            if (added)
                MyExcel_Table.Columns.Add(name, typeof(string));
            if (MyExcel_Table.Rows.Count == 0)
                for (int i = 0; i < values.Length; i++)
                    MyExcel_Table.Rows.Add(MyExcel_Table.NewRow());
            for (int i = 0; i < values.Length && i < MyExcel_Table.Rows.Count; i++)
                MyExcel_Table.Rows[i][name] = values[i];
            return added ? name : "";
        }

        /// <summary>
        /// Turns a sheet as read from the file into a batch table of text columns. With
        /// first_row_header the first row gives the column names (a blank one becomes "Column N",
        /// a repeated one gets "_N") and is not data. use_columns picks and orders the sheet
        /// columns; null takes them all.
        /// </summary>
        public static DataTable Sheet_To_Table(DataTable sheet, bool first_row_header, System.Collections.Generic.IList<int> use_columns)
        {
            DataTable table = new DataTable(sheet.TableName);
            if (use_columns == null)
            {
                use_columns = new System.Collections.Generic.List<int>();
                for (int c = 0; c < sheet.Columns.Count; c++)
                    use_columns.Add(c);
            }
            foreach (int c in use_columns)
            {
                string name = first_row_header && sheet.Rows.Count > 0 ? Convert.ToString(sheet.Rows[0][c]).Trim() : "";
                if (name.Length == 0)
                    name = "Column " + (c + 1);
                string unique = name;
                for (int n = 1; table.Columns.Contains(unique); n++)
                    unique = name + "_" + n;
                table.Columns.Add(unique, typeof(string));
            }
            for (int r = first_row_header ? 1 : 0; r < sheet.Rows.Count; r++)
            {
                DataRow row = table.NewRow();
                for (int i = 0; i < use_columns.Count; i++)
                    row[i] = Convert.ToString(sheet.Rows[r][use_columns[i]]);
                table.Rows.Add(row);
            }
            return table;
        }

        private static bool Has_Cell(DataTable table, int row, int column)
        {
            return table != null && row >= 0 && row < table.Rows.Count && column >= 0 && column < table.Columns.Count;
        }
    }
}
