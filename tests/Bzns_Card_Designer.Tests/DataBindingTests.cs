/*
 * Checks that data sources reach the card items and the windows that show them. In the first test,
 * a pasted list saved as a series binds the selected text label and fills Card Batch Data. In the
 * second, a spreadsheet binding chosen in Fill User Profile leaves the template window's own
 * profile page in place and valid. In the third, the image folder list keeps its order when move
 * buttons are pressed with nothing selected. The spreadsheet table and several other values are
 * static or live on the shared form, so each test sets them and puts them back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bzns_Card_Designer;
using Project_ID_Card_Part1;
using Project_ID_Card_Part1.Forms.Card_Creation_mode;
using Project_ID_Card_Part1.Forms.User_Profile;
using Project_ID_Card_Part1.UserControlFORMS;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    [Collection("Form1")]
    public class DataBindingTests
    {
        private readonly Form1 f1;
        public DataBindingTests(Form1Fixture fx) { f1 = fx.Form; }

        /// <summary>
        /// Finds the control by searching all nested children and takes the first match. If no
        /// control has that name, indexing the empty array throws. If the type is wrong, the cast
        /// throws.
        /// </summary>
        static T Find<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        [Fact]
        public void A_series_made_with_Create_List_binds_from_the_right_hand_text_panel_and_shows_in_Card_Batch_Data()
        {
            DesignFileTests.New_Card(f1);
            // Clears any table another test left in the static ExcelBatching state, because the
            // data-source check below reads that state.
            ExcelBatching.MyExcel_Table = null;
            // A fresh GUID makes the series name and its file unique, so an earlier run's file
            // cannot be picked up.
            string name = "T22_" + Guid.NewGuid().ToString("N");
            string file = MyFunctions.Dataset_Path(name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            try
            {
                // Invokes the private text-tool click handler by reflection, as a toolbar click
                // would. The next line relies on this adding a text label and making it
                // Selected_Control.
                typeof(Form1).GetMethod("DTool_tsbtn_text_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f1, new object[] { f1, EventArgs.Empty });
                var text = (OrientedTextLabel)f1.Selected_Control;
                // As Create List writes a pasted list; the panel offers it at once.
                f1.Create_List_Func_Paste_Manual_Data("Erie\nHuron\nOntario", file, false, name, 0);
                UC_colorwheel_text.UC_colorobj_text.Text_cb_series.SelectedItem = name;
                // Choosing the series in the panel must bind the label, record the series name and
                // show the first pasted value.
                Assert.Equal((true, name, "Erie"), (text.DataSet, text.Datasetname, text.Text));

                f1.Check_Dataset_OR_Excel_is_Used();   // as Card Batch Data does
                Assert.True(f1.USE_Dataset);
                using (var view = new ViewAll_DataBindTable())
                {
                    view.Show();
                    // There is exactly one series in use, so the batch window must show a single
                    // tab, and that tab must be visible.
                    TabPage page = Assert.Single(Find<TabControl>(view, "tabControl1").TabPages.Cast<TabPage>());
                    Assert.True(page.Visible);
                    var grid = Find<DataGridView>(page, "dataGridView_series");
                    // The placeholder new-row is skipped so that only the three pasted values are
                    // compared, in their pasted order.
                    Assert.Equal(new[] { "Erie", "Huron", "Ontario" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value.ToString()));
                }
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void The_Excel_binding_chosen_in_Fill_User_Profile_is_kept_by_the_template_windows_profile_page()
        {
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Rows.Add("Ann Lee");
            table.Rows.Add("Bob Ray");
            // Saves the start-page option so it can be restored at the end of the test, because
            // the form is shared.
            StartPage_Option option = f1.MyCard_StartPage_Option;
            f1.MyCard_StartPage_Option = StartPage_Option.Template;
            using (var window = new MyTemplates(f1))
            {
                window.Show();
                // The page and its parent are captured before Fill User Profile runs, so the
                // asserts after it can show the page was neither replaced nor moved.
                User_Profile own_page = User_Profile.fup;
                Control place = own_page.Parent;
                using (var fill = new FillUserProfile(f1.pb))
                {
                    fill.Show();
                    ExcelBatching.MyExcel_Table = table;   // as the page's Browse Excel does
                    ExcelBatching.MyExcelFile_Path = "staff.xlsx";
                    Find<CheckBox>(fill, "checkBox_use_excel").Checked = true;
                    Find<ComboBox>(fill, "comboBox_ds_name").SelectedItem = FillUserProfile_SourceMode.Excel;
                    // Index 0 picks the table's only column, which the later assert expects as
                    // ExcelBinding_ColumnIndex 0 showing the first row's value.
                    Find<ComboBox>(fill, "comboBox_ser_exl_name").SelectedIndex = 0;
                    Find<Button>(fill, "button_ok").PerformClick();
                    Assert.Equal(DialogResult.OK, fill.DialogResult);
                    fill.Close();
                }
                // The window's OK on its profile step checks its own page again.
                Assert.Same(own_page, User_Profile.fup);
                Assert.Same(place, own_page.Parent);
                // ok_chk_fun is the check the window's OK runs on the profile step. It must pass
                // on the original page.
                Assert.True(own_page.ok_chk_fun());
                Assert.Same(table, ExcelBatching.MyExcel_Table);
                Assert.Equal((true, 0, "Ann Lee"), (MyFillUserProfileClass.FupName.ExcelBinding, MyFillUserProfileClass.FupName.ExcelBinding_ColumnIndex, MyFillUserProfileClass.FupName.Text));
                window.Close();
            }
            f1.MyCard_StartPage_Option = option;
            // Clears the static spreadsheet state so later tests on the shared form start without
            // a table or path.
            ExcelBatching.MyExcel_Table = null;
            ExcelBatching.MyExcelFile_Path = string.Empty;
        }

        [Fact]
        public void Image_column_list_keeps_its_order_when_a_move_button_is_pressed_with_nothing_selected()
        {
            string dir = Path.Combine(Path.GetTempPath(), "img_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                foreach (string file in new[] { "a.png", "b.png", "c.png" })
                    using (var bmp = new System.Drawing.Bitmap(8, 8)) bmp.Save(Path.Combine(dir, file));
                using (var window = new Create_Img_Path())
                {
                    window.Show();
                    // The folder as its Browse button takes it.
                    Find<TextBox>(window, "textBox_image_folder").Text = dir;
                    UserControl_IMG_Path.UC_IMG_PATH.Fill_File_From_Selected_Path();
                    var list = Find<ListView>(window, "listView1");
                    // Selecting an item enables the up and down buttons, and clearing the
                    // selection leaves them enabled. The clicks below therefore run with no item
                    // selected.
                    list.Items[1].Selected = true;    // up and down are enabled
                    list.Items[1].Selected = false;   // as a click on the list's empty space leaves it
                    Find<Button>(window, "button_move_up").PerformClick();
                    Find<Button>(window, "button_move_down").PerformClick();
                    // With nothing selected, neither move may change the order, so the names stay
                    // in file order.
                    Assert.Equal(new[] { "a.png", "b.png", "c.png" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                    window.Close();
                }
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
