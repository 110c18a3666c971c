using System;
using System.Data;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Shows all data the card items are bound to: the Excel batch table and the series lists.
    /// On OK edited Excel data becomes the batch table, and edited series are written back to
    /// their files in the DataSet folder, one value a line.
    /// </summary>
    public partial class ViewAll_DataBindTable : Form
    {
        public int selected_record_row_index;
        public bool ReadOnly_List_Series;

        private DataTable excel_table;
        private DataTable series_table;

        public ViewAll_DataBindTable()
        {
            InitializeComponent();
        }

        private void ViewAll_DataBindTable_Load(object sender, EventArgs e)
        {
            excel_table = ExcelBatching.MyExcel_Table == null ? null : ExcelBatching.MyExcel_Table.Copy();
            series_table = Form1.mainobj.Binding_DataTable == null ? null : Form1.mainobj.Binding_DataTable.Copy();
            Show_Table(dataGridView_excel, excel_table, tabPage_excel);
            Show_Table(dataGridView_series, series_table, tabPage_series);
            dataGridView_series.ReadOnly = ReadOnly_List_Series;
        }

        private void Show_Table(DataGridView grid, DataTable table, TabPage page)
        {
            if (table == null || table.Columns.Count == 0)
            {
                tabControl1.TabPages.Remove(page);
                // Mono leaves the page now selected hidden when the one shown is removed, so the
                // page left is chosen anew.
                tabControl1.SelectedIndex = -1;
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
                return;
            }
            table.AcceptChanges();
            grid.DataSource = table;
            if (selected_record_row_index >= 0 && selected_record_row_index < grid.Rows.Count && grid.Columns.Count > 0)
                grid.CurrentCell = grid.Rows[selected_record_row_index].Cells[0];
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            dataGridView_excel.EndEdit();
            dataGridView_series.EndEdit();
            if (excel_table != null && excel_table.GetChanges() != null)
            {
                ExcelBatching.MyExcel_Table = excel_table;
                Form1.mainobj.excel_data_table = excel_table;
                Form1.mainobj.dataGridView_All_Excel_Data.DataSource = excel_table;
            }
            if (series_table != null && series_table.GetChanges() != null)
            {
                foreach (DataColumn column in series_table.Columns)
                    MyFunctions.Write_Dataset_File(series_table, column);
                Form1.mainobj.Binding_DataTable = series_table;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
