/*
 * Lets the user choose an Excel workbook and sheet for batch data and map its columns to twelve
 * card fields, then writes that mapping back to Form1. On load the twelve field boxes are filled
 * from ExcelBatching.MyExcel_Table, with Form1's current column indexes selected. Browse reads the
 * workbook into excel_data and lists its sheets. Use_Sheet then swaps ExcelBatching's shared table
 * and path at once and refills the boxes. Because the shared state changes before OK, the values
 * captured at construction are written back on any close without OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Project_ID_Card_Part1.UserControlFORMS;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Re-reads the Excel file of the project (or another one) and binds its columns to the card
    /// fields again; on OK the main form's column bindings (excel_cbvalue_1..12) and batch table
    /// are replaced, on Cancel the previous table stays.
    /// </summary>
    public partial class xlsx_update : Form
    {
        /// <summary>The open window, which the image-path control adds new columns to.</summary>
        public static xlsx_update xlsx_up_obj;

        private Barcode_Software.ComboBox[] field_combos;
        private DataSet excel_data;
        /// <summary>
        /// Field initializers run when the form object is created, before any sheet is applied, so
        /// these hold the table and path that Use_Sheet later overwrites.
        /// </summary>
        private readonly DataTable old_table = ExcelBatching.MyExcel_Table;
        private readonly string old_path = ExcelBatching.MyExcelFile_Path;

        public xlsx_update()
        {
            InitializeComponent();
            // Set on construction and cleared in FormClosed, so it refers only to the most
            // recently created window while that window is open.
            xlsx_up_obj = this;
            field_combos = new Barcode_Software.ComboBox[] { comboBox_field_1, comboBox_field_2, comboBox_field_3, comboBox_field_4,
                comboBox_field_5, comboBox_field_6, comboBox_field_7, comboBox_field_8, comboBox_field_9, comboBox_field_10,
                comboBox_field_11, comboBox_field_12 };
        }

        private void xlsx_update_Load(object sender, EventArgs e)
        {
            Batch_Img_Path img_path = new Batch_Img_Path();
            img_path.call_from = "XUP";
            img_path.img_col_combo = comboBox_field_11;
            img_path.image_col_data_source = "E";
            img_path.show_col_btn = true;
            img_path.Dock = DockStyle.Fill;
            panel_img_list_option.Controls.Add(img_path);

            textBox_excel_path.Text = ExcelBatching.MyExcelFile_Path;
            Form1 f = Form1.mainobj;
            // Form1 keeps zero-based column indexes, with -1 for none.
            Fill_Field_Combos(new int[] { f.excel_cbvalue_1, f.excel_cbvalue_2, f.excel_cbvalue_3, f.excel_cbvalue_4, f.excel_cbvalue_5, f.excel_cbvalue_6,
                f.excel_cbvalue_7, f.excel_cbvalue_8, f.excel_cbvalue_9, f.excel_cbvalue_10, f.excel_cbvalue_11, f.excel_cbvalue_12 });
        }

        private void xlsx_update_FormClosed(object sender, FormClosedEventArgs e)
        {
            xlsx_up_obj = null;
            if (DialogResult != DialogResult.OK)
            {
                ExcelBatching.MyExcel_Table = old_table;
                ExcelBatching.MyExcelFile_Path = old_path;
            }
        }

        /// <summary>Lists "None" and the batch table's columns in every field box and selects the given columns (-1 none).</summary>
        private void Fill_Field_Combos(int[] columns)
        {
            for (int i = 0; i < field_combos.Length; i++)
            {
                ExcelBatching.Help_Populate_Excel_ComboBox(ref field_combos[i]);
                field_combos[i].Items.Insert(0, "None");
                // Item 0 is None, so column k sits at item k+1 and -1 maps to item 0. An index
                // past the table's columns falls back to None: with 5 columns (items 0..5), a
                // stored 7 gives 8 < 6 false, so 0.
                field_combos[i].SelectedIndex = columns[i] + 1 < field_combos[i].Items.Count ? columns[i] + 1 : 0;
            }
        }

        public void Add_Col_str_In_All_Columns(string col_name)
        {
            foreach (Barcode_Software.ComboBox cb in field_combos)
            {
                // Skips names already listed, so repeated calls add no duplicates; new names go
                // after the table's columns.
                if (!cb.Items.Contains(col_name))
                    cb.Items.Add(col_name);
            }
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Excel files(*.xls;*.xlsx)|*.xls;*.xlsx";
                dlg.FileName = textBox_excel_path.Text;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                textBox_excel_path.Text = dlg.FileName;
            }
            Form1.mainobj.Open_Excel_File_From_Dll(textBox_excel_path.Text, ref excel_data);
            comboBox_sheet.Items.Clear();
            // A null result leaves the sheet list empty, and Use_Sheet then returns early because
            // no sheet is selected.
            if (excel_data == null)
                return;
            foreach (DataTable sheet in excel_data.Tables)
                comboBox_sheet.Items.Add(sheet.TableName);
            if (comboBox_sheet.Items.Count > 0)
                comboBox_sheet.SelectedIndex = 0;
        }

        private void Use_Sheet(object sender, EventArgs e)
        {
            if (comboBox_sheet.SelectedIndex < 0)
                return;
            // The selections are read before the table is replaced, because Fill_Field_Combos
            // repopulates the boxes. They are reapplied by position: a box on column 2 stays on
            // column 2 of the new sheet, whatever that column is called.
            int[] columns = new int[field_combos.Length];
            for (int i = 0; i < columns.Length; i++)
                columns[i] = field_combos[i].SelectedIndex - 1;
            ExcelBatching.MyExcel_Table = ExcelBatching.Sheet_To_Table(excel_data.Tables[comboBox_sheet.SelectedIndex], checkBox_header.Checked, null);
            ExcelBatching.MyExcelFile_Path = textBox_excel_path.Text;
            Fill_Field_Combos(columns);
        }

        private void radioButton_Img_Path_CheckedChanged(object sender, EventArgs e)
        {
            // The image column box can be used only while the image-path option is chosen.
            comboBox_field_11.Enabled = radioButton_Img_Path.Checked;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // Item index minus one turns None back into -1 and item k+1 into column k.
            int[] c = new int[field_combos.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = field_combos[i].SelectedIndex - 1;
            Form1 f = Form1.mainobj;
            f.excel_cbvalue_1 = c[0]; f.excel_cbvalue_2 = c[1]; f.excel_cbvalue_3 = c[2]; f.excel_cbvalue_4 = c[3];
            f.excel_cbvalue_5 = c[4]; f.excel_cbvalue_6 = c[5]; f.excel_cbvalue_7 = c[6]; f.excel_cbvalue_8 = c[7];
            f.excel_cbvalue_9 = c[8]; f.excel_cbvalue_10 = c[9]; f.excel_cbvalue_11 = c[10]; f.excel_cbvalue_12 = c[11];
            // Form1's table and its grid both point at the shared table object. When the window is
            // shown with ShowDialog, setting DialogResult closes it with OK, so FormClosed keeps
            // the new table.
            f.excel_data_table = ExcelBatching.MyExcel_Table;
            f.dataGridView_All_Excel_Data.DataSource = ExcelBatching.MyExcel_Table;
            DialogResult = DialogResult.OK;
        }
    }
}
