/*
 * Drives the main form's export menu handlers from start to end. Each test starts a new card
 * through DesignFileTests.New_Card, adds a barcode and binds a three-row table as the batch
 * source. A timer answers the export dialog and the closing message while the handler blocks on
 * them. All tests share one Form1 through the Form1 collection, so Export clears the static batch
 * table afterwards. Output goes to a new temporary folder per test, and the PDF lands beside that
 * folder as its path plus .pdf; both are deleted at the end.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Project_ID_Card_Part1;
using Project_ID_Card_Part1.Forms.Card_Creation_mode;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    /// <summary>
    /// File > Export as Image / as PDF on a card whose name is bound to an Excel list of three
    /// records (Ann, Bob, Cid), with a barcode added from the Drawing Tools, at 300 dpi.
    /// </summary>
    [Collection("Form1")]
    public class BatchExportTests
    {
        private readonly Form1 f1;
        public BatchExportTests(Form1Fixture fx) { f1 = fx.Form; }

        /// <summary>
        /// The menu item clicked; a timer plays the user in the export dialog (choose, then OK)
        /// and closes the message the export ends with, which is returned. Files go to folder.
        /// </summary>
        private string Export(string menu_handler, string folder, Action<Form> choose)
        {
            DesignFileTests.New_Card(f1);
            // The barcode button's handler is private, so it is reached by reflection; the item it
            // adds becomes Selected_Control, which the next line moves.
            typeof(Form1).GetMethod("DTool_tsbtn_barcode_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f1, new object[] { f1, EventArgs.Empty });
            f1.Selected_Control.Location = new Point(60, 5);   // above the name, wherever that lands
            var table = new DataTable();
            table.Columns.Add("Id");
            table.Columns.Add("Name");
            foreach (string name in new[] { "Ann", "Bob", "Cid" })
                table.Rows.Add(table.Rows.Count + 1, name);
            ExcelBatching.MyExcel_Table = table;
            // The export path, image extension and dpi are set on the form directly, so no file
            // dialog has to be played.
            f1.Filepathextenction = folder;
            f1.fileextenction = "jpg";
            f1.DPI_Export_Value = 300;
            string told = null;
            bool chosen = false;
            // The menu handler below shows modal dialogs and does not return until they close.
            // This Windows Forms timer still ticks every 50 ms from their message loops, and each
            // tick plays the user.
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.OfType<Export_Side>().FirstOrDefault(x => x.Visible);
                    // chosen makes the choices and the OK click happen once, even while the dialog
                    // is still visible on later ticks.
                    if (dialog != null && !chosen)
                    {
                        chosen = true;
                        choose(dialog);
                        // BeginInvoke queues the OK click on the dialog, so the click runs after
                        // this tick returns rather than closing the modal dialog inside the
                        // timer's handler.
                        dialog.BeginInvoke((Action)((Button)dialog.Controls.Find("button_ok", true)[0]).PerformClick);
                    }
                    // ToList copies the visible messages first, because Close removes the form
                    // from Application.OpenForms while it is being walked; told keeps the last
                    // message seen.
                    foreach (var msg in Application.OpenForms.OfType<Barcode_Software.Forms.Open_File_Folder>().Where(x => x.Visible).ToList())
                    { told = msg.message; msg.Close(); }
                };
                t.Start();
                typeof(Form1).GetMethod(menu_handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f1, new object[] { f1, EventArgs.Empty });
            }
            // Cleared so that later tests on the shared form export a single card unless they bind
            // a table again.
            ExcelBatching.MyExcel_Table = null;
            return told;
        }

        /// <summary>
        /// The GUID gives each test its own folder, so tests never read each other's files.
        /// </summary>
        static string Folder() => Path.Combine(Path.GetTempPath(), "T21_export_" + Guid.NewGuid().ToString("N"));

        [Fact]
        public void A_card_for_each_row_is_written_with_its_record_at_the_chosen_dpi_and_name()
        {
            string folder = Folder();
            string told = Export("saveImageToolStripMenuItem_Click", folder, d =>
            {
                var names = (ComboBox)d.Controls.Find("comboBox_name", true)[0];
                names.SelectedItem = "Value of Excel column Name";
            });
            Assert.Equal("Card as Image has been exported successfully.\n3 / 3", told);
            // The bytes are read into memory rather than opening a Bitmap on the path, so the
            // files are not held open when Directory.Delete runs.
            var cards = new[] { "Ann", "Bob", "Cid" }.Select(n => File.ReadAllBytes(Path.Combine(folder, n + "_Front.jpg"))).ToList();
            foreach (byte[] card in cards)
                using (var img = new Bitmap(new MemoryStream(card)))
                {
                    Assert.Equal(ImageFormat.Jpeg, img.RawFormat);
                    // The 336 x 212 px card at 300 dpi: 336*300/96 = 1050, and 212*300/96 = 662.5,
                    // which is kept as 662.
                    Assert.Equal(new Size(1050, 662), img.Size);
                }
            // Three distinct byte contents show that each row's record made its card different.
            Assert.Equal(3, cards.Select(Convert.ToBase64String).Distinct().Count());
            Directory.Delete(folder, true);
        }

        [Fact]
        public void The_barcode_of_a_card_for_each_row_is_drawn_as_in_one_card()
        {
            string folder = Folder();
            Action<Form> png = d => ((ComboBox)d.Controls.Find("comboBox_format", true)[0]).SelectedIndex = 3;
            // The first export, with batching unchecked, writes the single Card_Front.png. The
            // second, with batching on, writes the rows' cards, and Card_Front(1).png is compared
            // with the single one.
            Export("saveImageToolStripMenuItem_Click", folder, d => { png(d); ((CheckBox)d.Controls.Find("checkBox_export_excel", true)[0]).Checked = false; });
            Export("saveImageToolStripMenuItem_Click", folder, png);
            // The barcode's bars and caption at 300 dpi, to a level or so of the edges' smoothing.
            Rectangle b = f1.canvas.Controls.OfType<BarCode_PicBox>().Single().Bounds;
            // The barcode's bounds are scaled from 96 to 300 dpi with integer division; for
            // example, an X of 60 gives 18000/96 = 187.
            var r = new Rectangle(b.X * 300 / 96, b.Y * 300 / 96, b.Width * 300 / 96, b.Height * 300 / 96);
            // Only the red channel is compared, and a pixel counts as differing when red differs
            // by more than 8. No pixel in the barcode's area may differ.
            using (var batch = new Bitmap(Path.Combine(folder, "Card_Front(1).png")))
            using (var one = new Bitmap(Path.Combine(folder, "Card_Front.png")))
                Assert.Equal(0, Enumerable.Range(r.Left, r.Width).Sum(x => Enumerable.Range(r.Top, r.Height).Count(y => Math.Abs(batch.GetPixel(x, y).R - one.GetPixel(x, y).R) > 8)));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void A_pdf_of_the_rows_holds_a_page_for_each_at_the_card_size()
        {
            string folder = Folder();
            Assert.Equal("Card as PDF has been exported successfully.\n3 / 3", Export("saveAsPdfFileToolStripMenuItem_Click", folder, d => { }));
            // The PDF path is the folder path with .pdf appended, not a file inside the folder.
            var doc = PdfSharp.Pdf.IO.PdfReader.Open(folder + ".pdf", PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);
            Assert.Equal(3, doc.PageCount);
            // 336 x 212 px at 96 per inch is 3.5 x 2.21 in: 252 x 159 pt.
            Assert.All(doc.Pages.Cast<PdfSharp.Pdf.PdfPage>(), p => Assert.Equal(new[] { 252.0, 159.0 }, new[] { Math.Round(p.Width.Point), Math.Round(p.Height.Point) }));
            File.Delete(folder + ".pdf");
            Directory.Delete(folder, true);
        }

        [Fact]
        public void One_card_is_written_in_the_chosen_image_type()
        {
            string folder = Folder();
            Export("saveImageToolStripMenuItem_Click", folder, d => ((CheckBox)d.Controls.Find("checkBox_export_excel", true)[0]).Checked = false);
            // With batching off, the single card keeps the default name Card_Front.
            using (var img = new Bitmap(new MemoryStream(File.ReadAllBytes(folder + "\\Card_Front.jpg"))))
                Assert.Equal(ImageFormat.Jpeg, img.RawFormat);
            Directory.Delete(folder, true);
        }
    }
}
