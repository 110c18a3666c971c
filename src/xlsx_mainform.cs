/*
 * Lists the sheets of an Excel workbook, previews the chosen one and, on OK, acts according to the
 * mode flags the caller set before showing the window. The static xl_form points at the instance
 * from construction until the window closes, so the reader can report its read method.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Barcode_Software.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Reads an Excel file and lets one sheet be chosen. In ExcelBatch_ProcessingMode the sheet
    /// is handed back as ExcelBatching_Table; in DATA_Sheet_Create_Mode each of its columns is
    /// saved as a data list named after the column (import_option "FILL_FILE").
    /// </summary>
    public partial class xlsx_mainform : Form
    {
        /// <summary>The open window, told by the reader how the file was read.</summary>
        public static xlsx_mainform xl_form;

        /// <summary>
        /// Both flags may be true; OK then saves the columns and also hands the table back.
        /// </summary>
        public bool ExcelBatch_ProcessingMode;
        public bool DATA_Sheet_Create_Mode;
        /// <summary>
        /// Stays empty unless OK is pressed in DATA_Sheet_Create_Mode.
        /// </summary>
        public string import_option = "";
        public DataTable ExcelBatching_Table;

        private readonly string file_name;
        private DataSet excel_data;
        private DataTable sheet_table;

        public xlsx_mainform(string file_name)
        {
            InitializeComponent();
            this.file_name = file_name;
            xl_form = this;
        }

        /// <summary>1 Microsoft Excel, 2 the Excel file reader, 3 OLE DB.</summary>
        public void Set_excel_read_method_label(int method)
        {
            // Any value other than 1 or 2, such as 0, shows OLE DB.
            label_read_method.Text = "Read with : " + (method == 1 ? "Microsoft Excel" : method == 2 ? "Excel file reader" : "OLE DB");
        }

        private void xlsx_mainform_Load(object sender, EventArgs e)
        {
            label_file.Text = file_name;
            // excel_data is filled by ref; when it stays null the list remains empty and OK
            // reports a blank file.
            Form1.mainobj.Open_Excel_File_From_Dll(file_name, ref excel_data);
            if (excel_data == null)
                return;
            foreach (DataTable sheet in excel_data.Tables)
                listBox_sheets.Items.Add(sheet.TableName);
            // Selecting the first sheet raises SelectedIndexChanged, so its preview appears at
            // once.
            if (listBox_sheets.Items.Count > 0)
                listBox_sheets.SelectedIndex = 0;
        }

        private void xlsx_mainform_FormClosed(object sender, FormClosedEventArgs e)
        {
            xl_form = null;
        }

        private void Show_Sheet(object sender, EventArgs e)
        {
            // Show_Sheet also runs when the header box is toggled, possibly before any sheet is
            // listed.
            if (listBox_sheets.SelectedIndex < 0)
                return;
            // List positions match table positions because the list was filled in Tables order;
            // the table is rebuilt on every toggle.
            sheet_table = ExcelBatching.Sheet_To_Table(excel_data.Tables[listBox_sheets.SelectedIndex], checkBox_header.Checked, null);
            dataGridView_sheet.DataSource = sheet_table;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            if (sheet_table == null || sheet_table.Columns.Count == 0)
            {
                Form1.mainobj.Message_Box_Show("Either this file is blank or it has only one data.");
                return;
            }
            if (DATA_Sheet_Create_Mode)
            {
                foreach (DataColumn column in sheet_table.Columns)
                    Save_Column_As_List(column);
                import_option = "FILL_FILE";
            }
            if (ExcelBatch_ProcessingMode)
                ExcelBatching_Table = sheet_table;
            DialogResult = DialogResult.OK;
        }

        private void Save_Column_As_List(DataColumn column)
        {
            string name = column.ColumnName;
            // Columns whose names are not valid file names are skipped without a message.
            if (!MyFunctions.Check_ValidFileName(name))
                return;
            MyFunctions.Write_Dataset_File(sheet_table, column);
            Form1.mainobj.Fill_Combo_List_Reading_Data_List_File(1, name, 0);
            // Adds the name to an open CreateDataSet list only when it is not already there, so
            // repeated imports add no duplicates.
            if (CreateDataSet.objMain != null && !CreateDataSet.objMain.Chk_file_name_in_list(name))
                CreateDataSet.objMain.insert_data_set_name_in_list(name);
        }
    }
}
