/*
 * Tests of the main window's single live (visitor) mode. Each one starts a blank card with
 * DesignFileTests.New_Card, sets the start-page option to SingleLiveMode and then takes the same
 * steps the window takes: loading the front side, showing the visitor buttons, filling panel
 * items, or pressing the visitor log's on-card button. The main window is shared with other test
 * classes, so each test saves the state it changes and restores it in a finally block.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Project_ID_Card_Part1;
using Project_ID_Card_Part1.Forms.LOG;
using Stubs.OleDb;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    /// <summary>
    /// The collection gives every class in it the same Form1Fixture window, and xUnit runs the
    /// collection's tests one after another. Anything a test leaves set here is what the next test
    /// starts with.
    /// </summary>
    [Collection("Form1")]
    public class LiveModeTests
    {
        private readonly Form1 f1;
        public LiveModeTests(Form1Fixture fx) { f1 = fx.Form; }

        [Fact]
        public void Visitor_buttons_of_a_paper_slip_are_the_slip_set()
        {
            // Saved before they are overwritten so that the finally block can put them back.
            CARD_CATEGORY old_category = f1.MyCard_Category;
            StartPage_Option old_option = f1.MyCard_StartPage_Option;
            DesignFileTests.New_Card(f1);
            // As the start page's visitor path takes a Paper_Slip template: the card's category,
            // the front side shown while loading, then the visitor buttons.
            f1.MyCard_StartPage_Option = StartPage_Option.SingleLiveMode;
            f1.MyCard_Category = CARD_CATEGORY.Paper_Slip;
            f1.VISITOR_SLIP_SEL = false;
            try
            {
                f1.loading_card = true;
                f1.toolStripButton_Front_Side_Click(f1, System.EventArgs.Empty);
                f1.loading_card = false;
                f1.Show_Visitor_DB_buttons(true);
                Assert.True(f1.VISITOR_SLIP_SEL); // print takes the slip layout
            }
            finally
            {
                f1.MyCard_StartPage_Option = old_option;
                // Hiding the buttons and clearing the flag returns the window to the state it had
                // before the visitor path.
                f1.Show_Visitor_DB_buttons(false);
                f1.VISITOR_SLIP_SEL = false;
                // The category combo is cleared and the old category is restored with loading_card
                // set, the same flag the loading steps above use.
                f1.loading_card = true;
                Dialogs.Find<ComboBox>(f1, "card_cb_category").SelectedIndex = -1;
                f1.MyCard_Category = old_category;
                f1.loading_card = false;
            }
        }

        [Fact]
        public void Field_a_visitor_fills_keeps_its_text_when_the_card_is_printed()
        {
            StartPage_Option old_option = f1.MyCard_StartPage_Option;
            DesignFileTests.New_Card(f1);
            f1.MyCard_StartPage_Option = StartPage_Option.SingleLiveMode;
            TextBox name = Dialogs.Find<TextBox>(f1, "txt_name");
            CheckBox tick = Dialogs.Find<CheckBox>(f1, "check_Name");
            try
            {
                f1.loading_card = true;
                f1.toolStripButton_Front_Side_Click(f1, System.EventArgs.Empty);
                f1.loading_card = false;
                name.Text = "Dana Slip";
                tick.Checked = false; // another job may have left it ticked
                tick.Checked = true;  // the card gets its name item
                // As Print readies the sides and the print view fills each card before drawing it.
                f1.Check_Dataset_OR_Excel_is_Used();
                My_Get_and_Set.SET_ValueChanger(1, f1.Normalize_panel_1, f1.Normalize_panel_2, 0, f1.Binding_DataTable, f1.USE_ExcelBinding, f1.USE_Dataset, "F");
                // Single fails when the front panel has no item with the ID Fup_Name or has more
                // than one. A name item that is missing or was added twice is therefore caught as
                // well as wrong text.
                Assert.Equal("Dana Slip", f1.Normalize_panel_1.Controls.OfType<OrientedTextLabel>().Single(c => c.MyControl_IDname == "Fup_Name").Text);
            }
            finally
            {
                // The box is unticked and the name emptied so that the next test on the shared
                // window starts without a name item.
                tick.Checked = false;
                name.Text = "";
                f1.MyCard_StartPage_Option = old_option;
            }
        }

        [Fact]
        public void Show_on_Card_puts_each_record_photo_on_the_card()
        {
            StartPage_Option old_option = f1.MyCard_StartPage_Option;
            DesignFileTests.New_Card(f1);
            Form1Fixture.Wait_For_Record_List(f1);   // the record list fill ends first: it and the visitor load share the wait window
            f1.MyCard_StartPage_Option = StartPage_Option.SingleLiveMode;
            // The visitor database file must exist before the rows below are inserted into it.
            f1.Check_And_Create_Visitor_DB_File();
            // The worker is read by reflection so the test can wait for the visitor load. That
            // load can still be running after the log window has been disposed.
            var loading = (BackgroundWorker)typeof(Form1).GetField("Visito_DB_To_Card_Details_Thread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f1);
            // Eight hex characters make the prefix unique to this run, for example "Show
            // 1a2b3c4d". The finally block finds both rows and both photo files by that prefix.
            string name = "Show " + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                // Two visitors, each with a photo of its own colour; the second finds the first's
                // photo item already on the card.
                foreach (Color colour in new[] { Color.Red, Color.Blue })
                {
                    // The file name ends in the colour, for example "Show 1a2b3c4dRed.png", so the
                    // red and blue passes write separate files.
                    string photo = Path.Combine(Path.GetTempPath(), name + colour.Name + ".png");
                    using (var bmp = new Bitmap(40, 40))
                    {
                        using (Graphics g = Graphics.FromImage(bmp)) g.Clear(colour);
                        bmp.Save(photo);
                    }
                    using (var con = new OleDbConnection(f1.connectionString))
                    {
                        con.Open();
                        // The values are added in the order of the column list, one for each of
                        // the three ? placeholders.
                        var cmd = new OleDbCommand("INSERT INTO Visitor_Records ([Photo], [Date_Time_Stamp], [VName]) VALUES (?, ?, ?)", con);
                        cmd.Parameters.AddWithValue("?", photo);
                        cmd.Parameters.AddWithValue("?", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        cmd.Parameters.AddWithValue("?", name + colour.Name);
                        cmd.ExecuteNonQuery();
                    }
                    using (var log = new Log_Record())
                    {
                        log.Show();
                        DataGridView grid = Dialogs.Find<DataGridView>(log, "dataGridView_records");
                        // The row is picked by its VName. Single fails if the name matches no row
                        // or several rows.
                        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["VName"].Value == name + colour.Name).Cells["VName"];
                        Assert.Empty(Dialogs.Answer(DialogResult.OK, () => Dialogs.Call(log, "button_on_card_Click")));
                    }
                    while (loading.IsBusy) Application.DoEvents();   // the worker may still be busy when its window has closed
                    // The photo item is found by its ID after every pass. The second pass
                    // therefore checks that the existing item was updated and that no second
                    // Fup_Name item was added.
                    T_PicBox pic = f1.canvas.Controls.OfType<T_PicBox>().Single(c => c.MyControl_IDname == "Fup_Photo");
                    Assert.Equal(photo, pic.Image_Location);
                    // The pixel at (5, 5) lies inside the 40 by 40 solid fill. A blue pass that
                    // still read red would mean the image had not been replaced.
                    Assert.Equal(colour.ToArgb(), ((Bitmap)pic.GRAPHIC_IMAGE_TEST).GetPixel(5, 5).ToArgb());
                }
            }
            finally
            {
                f1.MyCard_StartPage_Option = old_option;
                // Deleting by the prefix removes the rows of both passes, even when a pass failed
                // partway through.
                using (var con = new OleDbConnection(f1.connectionString))
                {
                    con.Open();
                    var cmd = new OleDbCommand("DELETE FROM Visitor_Records WHERE [VName] LIKE ?", con);
                    cmd.Parameters.AddWithValue("?", name + "%");
                    cmd.ExecuteNonQuery();
                }
                foreach (string photo in Directory.GetFiles(Path.GetTempPath(), name + "*"))
                    File.Delete(photo);
            }
        }
    }
}
