/*
 * Covers reading spreadsheets and how data rows reach the card. Write_Xlsx builds a minimal .xlsx
 * by zipping the few XML parts a workbook needs, which Open_Excel_File_From_Dll then reads into a
 * DataSet. Other tests set ExcelBatching.MyExcel_Table or the group-mode grids directly and check
 * that choosing a record fills bound items. They also check the record list when its worker fills
 * it with cross-thread checks on, adding a record from typed values, and saving a project beside
 * its list file. Every test resets the shared fields it touched, such as the Excel table,
 * start-page option, XML_PATH and column map, in a finally block or at its end, because Form1 is
 * shared.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Project_ID_Card_Part1;
using Project_ID_Card_Part1.Forms.Card_Creation_mode;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    [Collection("Form1")]
    public class ExcelDataTests
    {
        private readonly Form1 f1;
        public ExcelDataTests(Form1Fixture fx) { f1 = fx.Form; }

        /// <summary>The smallest .xlsx: one sheet named sheet whose rows are inline strings.</summary>
        private static void Write_Xlsx(string path, string sheet, string[][] rows)
        {
            // Each tuple is a zip entry name and its XML. The content types, the two relationship
            // files, the workbook and one worksheet are the parts the test writes to make an
            // openable package.
            var parts = new (string Name, string Xml)[]
            {
                ("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>"),
                ("_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>"),
                ("xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"" + sheet + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>"),
                ("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>"),
                ("xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>"
                    + string.Concat(rows.Select((r, i) => "<row r=\"" + (i + 1) + "\">" + string.Concat(r.Select((v, j) => "<c r=\"" + (char)('A' + j) + (i + 1) + "\" t=\"inlineStr\"><is><t>" + v + "</t></is></c>")) + "</row>"))
                    + "</sheetData></worksheet>"),
            };
            // ZipArchiveMode.Create makes a new archive; a GUID path keeps the name unused.
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
                foreach (var part in parts)
                    using (var w = new StreamWriter(zip.CreateEntry(part.Name).Open(), new UTF8Encoding(false)))
                        w.Write(part.Xml);
        }

        [Fact]
        public void Reading_an_xlsx_gives_its_sheet_rows()
        {
            string path = Path.Combine(Path.GetTempPath(), "T2_sheet_" + Guid.NewGuid().ToString("N") + ".xlsx");
            Write_Xlsx(path, "Staff", new[] { new[] { "Id", "Name" }, new[] { "1", "Ann" }, new[] { "2", "Bob" } });
            DataSet data = null;
            // The data set is passed by ref and filled by the call, which returns "OK" on success.
            string result = f1.Open_Excel_File_From_Dll(path, ref data);
            File.Delete(path);

            Assert.Equal("OK", result);
            DataTable sheet = Assert.Single(data.Tables.Cast<DataTable>());
            Assert.Equal("Staff", sheet.TableName);
            // The header row comes back as an ordinary data row, so the reader does not take the
            // first row as column names.
            Assert.Equal(new[] { "Id,Name", "1,Ann", "2,Bob" }, sheet.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        [Fact]
        public void Choosing_a_row_fills_the_cards_bound_items()
        {
            DesignFileTests.New_Card(f1);
            var table = new DataTable();
            table.Columns.Add("Id");
            table.Columns.Add("Name");
            table.Rows.Add("1", "Ann");
            table.Rows.Add("2", "Bob");
            ExcelBatching.MyExcel_Table = table;
            var plain = new OrientedTextLabel { Text = "Staff card" };
            plain.MyControl_IDname = "Title";
            // An unbound text is added to show that selecting a record leaves it alone.
            f1.Control_Adder(plain, false);
            // A Code 128 barcode bound to column 0, made as the barcode dialog makes it.
            f1.barcode(new System.Drawing.Bitmap(200, 50), "0", BarcodeLib.TYPE.Code128, 200, 50, System.Drawing.Color.Black, System.Drawing.Color.White, 0, false, "", true,
                BarcodeLib.AlignmentPositions.CENTER, BarcodeLib.LabelPositions.BOTTOMCENTER, "RotateNoneFlipNone", default, default, "Linear", default, default, true, 0, 0);
            var code = f1.canvas.Controls.OfType<BarCode_PicBox>().Single();
            // The first barcode image is kept, so the test can check that selecting a record makes
            // a new one.
            var sample = code.GRAPHIC_BARCODE_IMAGE;

            // As the data list does when filled and when a row is selected in it.
            f1.Check_Dataset_OR_Excel_is_Used();
            // Check_Dataset_OR_Excel_is_Used must see the bound items and the table before row
            // selection does anything.
            Assert.True(f1.USE_ExcelBinding);
            // Row 1 is Bob with Id "2", so the bound name becomes "Bob" and the barcode bound to
            // column 0 becomes "2".
            f1.Change_Value_On_Card_List_Selection(1);

            var texts = f1.canvas.Controls.OfType<OrientedTextLabel>().ToDictionary(t => t.MyControl_IDname, t => t.Text);
            Assert.Equal("Bob", texts["Name_field"]);
            Assert.Equal("Staff card", texts["Title"]);
            Assert.Equal("2", code.BARCODE_VALUE);
            Assert.NotNull(code.GRAPHIC_BARCODE_IMAGE);
            // A different image object shows that the barcode was redrawn for the new value.
            Assert.NotSame(sample, code.GRAPHIC_BARCODE_IMAGE);
            // Selecting row 0 again must bring back Ann, so the values follow each selection, not
            // just the first.
            f1.Change_Value_On_Card_List_Selection(0);
            Assert.Equal("Ann", f1.canvas.Controls.OfType<OrientedTextLabel>().Single(t => t.MyControl_IDname == "Name_field").Text);
            ExcelBatching.MyExcel_Table = null;
        }

        [Fact]
        public void The_data_list_numbers_one_row_per_record()
        {
            DesignFileTests.New_Card(f1);
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Rows.Add("Ann");
            table.Rows.Add("Bob");
            table.Rows.Add("Cid");
            ExcelBatching.MyExcel_Table = table;
            f1.Control_Adder(new OrientedTextLabel { Text = "Ann", MyControl_visible = true, ExcelBinding = true, ExcelBinding_ColumnIndex = 0 }, false);
            // The Wizard start option is the mode in which the grid is filled from the bound table
            // here.
            f1.MyCard_StartPage_Option = StartPage_Option.Wizard;
            f1.Fill_Card_Data_List_In_Grid();
            // The first cell numbers the records from 1, one row per table row: three rows give 1,
            // 2, 3.
            Assert.Equal(new object[] { 1, 2, 3 }, f1.dataGridView_Card_Data.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells[0].Value));
            // Filled again by its worker, as a change on the card does, which leaves the list to the window's thread:
            // the record chosen stays chosen, and a card that binds nothing empties the list.
            TextWriter console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);   // where the program logs what it catches
            // With this flag on, WinForms throws when a control is touched from another thread.
            // Any such exception the program catches and writes to the console would show up in
            // the log checked below.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                // Reading Handle creates the grid's window handle if it has none, as it would once
                // shown, so calls from the worker can be passed to the window's thread.
                Assert.NotEqual(IntPtr.Zero, f1.dataGridView_Card_Data.Handle);   // as shown
                f1.dataGridView_Card_Data.Rows[1].Selected = true;
                f1.Fill_Card_Data_List_Thread_Fun();
                // The fill runs on a worker, so the test waits for the list before reading it.
                Form1Fixture.Wait_For_Record_List(f1);
                Assert.Equal(1, Assert.Single(f1.dataGridView_Card_Data.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()).Index);
                // With both sides emptied, no item binds a column, so the next fill must clear the
                // list.
                f1.canvas.Controls.Clear();
                f1.side2.Controls.Clear();
                f1.Fill_Card_Data_List_Thread_Fun();
                Form1Fixture.Wait_For_Record_List(f1);
                Assert.Empty(f1.dataGridView_Card_Data.Rows);
                Assert.DoesNotContain("Cross-thread", log.ToString());
            }
            finally
            {
                Console.SetOut(console);
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                ExcelBatching.MyExcel_Table = null;
            }
        }

        [Fact]
        public void A_record_added_from_the_list_holds_the_typed_values()
        {
            StartPage_Option old_option = f1.MyCard_StartPage_Option;
            DesignFileTests.New_Card(f1);
            f1.MyCard_StartPage_Option = StartPage_Option.GroupLiveMode;
            var table = new DataTable();
            table.Columns.Add("Id");
            table.Columns.Add("Name");
            table.Rows.Add("0", "Ann");
            f1.dataGridView_All_Excel_Data.DataSource = table;
            f1.list_of_selected_col_index.Clear();
            // Twelve slots of -1 mean no text box is mapped to a column. Slot 0, the name box, is
            // then mapped to column 1.
            f1.list_of_selected_col_index.AddRange(Enumerable.Repeat(-1, 12));
            f1.list_of_selected_col_index[0] = 1;   // the name box fills the Name column
            f1.gridview_colomn_to_listview();
            Dialogs.Find<System.Windows.Forms.TextBox>(f1, "txt_name").Text = "Bob";
            try
            {
                Dialogs.Call(f1, "btn_add_xmlrecord_Click");
                // The typed name is added as a new row, and its Id follows the existing "0" as
                // "1".
                Assert.Equal(new[] { "0,Ann", "1,Bob" }, table.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
            }
            finally
            {
                // The name box, grid rows, data source and column map are reset so other tests see
                // an empty group mode.
                Dialogs.Find<System.Windows.Forms.TextBox>(f1, "txt_name").Text = "";
                f1.listBox_gp_mode_data.Rows.Clear();
                f1.dataGridView_All_Excel_Data.DataSource = null;
                f1.list_of_selected_col_index.Clear();
                f1.MyCard_StartPage_Option = old_option;
            }
        }

        [Fact]
        public void File_Save_in_group_live_mode_writes_the_project_beside_its_list_in_a_folder_with_a_dot()
        {
            StartPage_Option old_option = f1.MyCard_StartPage_Option;
            string old_xml = f1.XML_PATH;
            DesignFileTests.New_Card(f1);
            f1.MyCard_StartPage_Option = StartPage_Option.GroupLiveMode;
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Rows.Add("Ann");
            f1.dataGridView_All_Excel_Data.DataSource = table;
            f1.list_of_selected_col_index.Clear();
            f1.list_of_selected_col_index.AddRange(Enumerable.Repeat(-1, 12));
            f1.gridview_colomn_to_listview();
            f1.listBox_gp_mode_data.Rows[0].Selected = true;
            // The folder name holds a dot, so a path built by cutting at the first dot would go
            // wrong. staff.bzm is expected inside the folder beside staff.xml.
            string folder = Path.Combine(Path.GetTempPath(), "T.list_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            f1.XML_PATH = Path.Combine(folder, "staff.xml");
            // The list file has to exist at XML_PATH, so an empty one is written.
            File.WriteAllText(f1.XML_PATH, "");
            try
            {
                Dialogs.Call(f1, "saveDesignToolStripMenuItem_Click");
                Assert.True(File.Exists(Path.Combine(folder, "staff.bzm")));
            }
            finally
            {
                Directory.Delete(folder, true);
                f1.listBox_gp_mode_data.Rows.Clear();
                f1.dataGridView_All_Excel_Data.DataSource = null;
                f1.list_of_selected_col_index.Clear();
                f1.XML_PATH = old_xml;
                f1.MyCard_StartPage_Option = old_option;
            }
        }

        [Fact]
        public void Updating_the_columns_with_no_record_selected_keeps_the_side_shown_and_saves()
        {
            StartPage_Option old_option = f1.MyCard_StartPage_Option;
            string old_xml = f1.XML_PATH;
            DesignFileTests.New_Card(f1);
            f1.MyCard_StartPage_Option = StartPage_Option.ExcelMode;
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Rows.Add("Ann");
            ExcelBatching.MyExcel_Table = table;
            // With no rows in the record list, the update runs with nothing selected.
            f1.listBox_gp_mode_data.Rows.Clear();   // no record to select
            string xml = Path.Combine(Path.GetTempPath(), "T_update_" + Guid.NewGuid().ToString("N") + ".xml");
            f1.XML_PATH = xml;
            f1.MyCard_Active_Side = ACTIVE_SIDE.Side_2;   // the back is shown
            // Activepanel is set along with the side flag, so the test can check that both stay on
            // the back after the update.
            f1.Activepanel = f1.MySample_Side_2;
            try
            {
                Dialogs.Answer(System.Windows.Forms.DialogResult.OK, () => Dialogs.Call(f1, "btn_update_excel_column_Click"),
                    w => Dialogs.Find<System.Windows.Forms.Button>(w, "button_ok").PerformClick());
                Assert.Equal(ACTIVE_SIDE.Side_2, f1.MyCard_Active_Side);
                Assert.Same(f1.MySample_Side_2, f1.Activepanel);
                // The project is saved under the list's path with the .bzm extension.
                Assert.True(File.Exists(Path.ChangeExtension(xml, ".bzm")));
            }
            finally
            {
                File.Delete(Path.ChangeExtension(xml, ".bzm"));
                f1.XML_PATH = old_xml;
                // The front is restored as the active side and panel, so later tests start on side
                // 1.
                f1.MyCard_Active_Side = ACTIVE_SIDE.Side_1;
                f1.Activepanel = f1.MySample_Side_1;
                f1.dataGridView_All_Excel_Data.DataSource = null;
                ExcelBatching.MyExcel_Table = null;
                f1.MyCard_StartPage_Option = old_option;
            }
        }
    }
}
