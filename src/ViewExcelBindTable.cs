using System;
using System.Data;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Shows an Excel batch table. Unless ReadOnly_List, its cells can be edited, rows deleted,
    /// the first row made the column names and (with Show_Image_Browse_Panel) a picture file put
    /// in a cell; on OK a changed table becomes the batch table of the cards, and Data_Modify or
    /// FirstRowModify tell the caller so.
    /// </summary>
    public partial class ViewExcelBindTable : Form
    {
        public DataTable ExcelBatching_Table;
        /// <summary>The table as it was before this window, for callers that keep it.</summary>
        public DataTable ExcelBatching_Table_ORG_COPY;
        public bool ReadOnly_List;
        public bool Show_Image_Browse_Panel;
        public int selected_record_row_index = -1;
        public int selected_record_Column_index = -1;
        public bool Data_Modify;
        public bool FirstRowModify;

        public ViewExcelBindTable()
        {
            InitializeComponent();
        }

        private void ViewExcelBindTable_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = ExcelBatching_Table;
            dataGridView1.ReadOnly = ReadOnly_List;
            button_first_row_header.Visible = !ReadOnly_List;
            button_browse_image.Visible = !ReadOnly_List && Show_Image_Browse_Panel;
            int row = Math.Max(selected_record_row_index, 0);
            int col = Math.Max(selected_record_Column_index, 0);
            if (row < dataGridView1.Rows.Count && col < dataGridView1.Columns.Count)
                dataGridView1.CurrentCell = dataGridView1.Rows[row].Cells[col];
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            Data_Modify = true;
        }

        private void dataGridView1_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            Data_Modify = true;
        }

        private void button_first_row_header_Click(object sender, EventArgs e)
        {
            if (ExcelBatching_Table == null || ExcelBatching_Table.Rows.Count == 0)
                return;
            ExcelBatching_Table = ExcelBatching.Sheet_To_Table(ExcelBatching_Table, true, null);
            dataGridView1.DataSource = ExcelBatching_Table;
            FirstRowModify = true;
        }

        private void button_browse_image_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentCell == null)
                return;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Image files|" + Form1.mainobj.filter_img_frm_folder.Replace('|', ';');
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    dataGridView1.CurrentCell.Value = dlg.FileName;
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            if (!ReadOnly_List && (Data_Modify || FirstRowModify))
            {
                ExcelBatching.MyExcel_Table = ExcelBatching_Table;
                Form1.mainobj.excel_data_table = ExcelBatching_Table;
                Form1.mainobj.dataGridView_All_Excel_Data.DataSource = ExcelBatching_Table;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
