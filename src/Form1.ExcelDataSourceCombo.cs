using System.Data;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The card data members: the Excel batch table and the data lists (series) the card items
    /// are bound to, and the Excel export settings.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>Whether some item of the card is bound to a data list / to an Excel column.</summary>
        public bool USE_Dataset;
        public bool USE_ExcelBinding;
        /// <summary>The Excel batch table shown in dataGridView_All_Excel_Data.</summary>
        public DataTable excel_data_table;
        /// <summary>The .xml file beside an Excel project (.bzm) that keeps its column bindings.</summary>
        public string XML_PATH = "";
        /// <summary>The record (row) last selected in the card data list.</summary>
        public int LAST_SEL_ROW_INDEX;
        /// <summary>The source chosen in the import wizard (see Import_Wizard.Import_Option).</summary>
        public int Import_Option;
        /// <summary>Set by the data list window when a list was added, changed or deleted.</summary>
        public bool add_update_del_in_dataset;
        /// <summary>The image column of All_Data_Batch_Table.</summary>
        public int All_Data_IMG_COL;
        /// <summary>The progress window of the running background job.</summary>
        public ELTETIX_Rich_Snippet_Generator.AlertForm alert;
        /// <summary>Export through OLE DB rather than Microsoft Excel, and the grid being exported.</summary>
        public bool export_excel_with_ole_DB;
        public DataGridView xl_export_data_grid;

        /// <summary>
        /// Offers "Excel" as the source of texts and pictures and lists the batch table's columns.
        /// </summary>
        public void Add_Excel_In_Data_Source_Combo()
        {
            if (Text_cb_datasource.Items.Count < 3)
                Text_cb_datasource.Items.Add("Excel");
            if (imageediting_cb_selectsource.Items.Count < 3)
                imageediting_cb_selectsource.Items.Add("Excel");
            ExcelBatching.Help_Populate_Excel_ComboBox(ref Text_cb_Excel_Col);
            ExcelBatching.Help_Populate_Excel_ComboBox(ref image_cb_excel_col);
        }

        /// <summary>
        /// Withdraws the "Excel" source when no batch table is loaded.
        /// </summary>
        public void Remove_Excel_In_Data_Source_Combo()
        {
            foreach (ComboBox cb in new ComboBox[] { Text_cb_datasource, imageediting_cb_selectsource })
            {
                if (cb.Items.Count < 3)
                    continue;
                if (cb.SelectedIndex == 2)
                    cb.SelectedIndex = 0;
                cb.Items.RemoveAt(2);
            }
            Text_cb_Excel_Col.Items.Clear();
            image_cb_excel_col.Items.Clear();
        }

        /// <summary>
        /// Writes the grid to an Excel file. Microsoft Excel cannot be driven here, so this takes
        /// the program's own OLE DB path.
        /// </summary>
        public void Export_as_Standard_Excel_File(string file_path, ref DataGridView data_grid)
        {
            Export_as_OLE_DB_Excel_File(file_path, ref data_grid);
        }
    }
}
