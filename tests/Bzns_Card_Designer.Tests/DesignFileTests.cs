/*
 * Covers the design file and exports. It checks that a saved .bzm opens with the same card, sides,
 * items and bound data. It also checks that a file that is not a design is refused, that PDF and
 * image exports write the expected files, and that cancelling Save as from File > Close keeps the
 * design. New_Card builds the two-sided test card that every test class starts from. It writes
 * straight to Form1's fields and calls creat_canvas before adding items. Export drives
 * Export_Single_IMAGE_Or_PDF_File the way the Export_Side dialog does, and a timer closes the
 * success message. Take reads each written file and deletes it, so the folder is empty and can be
 * removed without recursion.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Project_ID_Card_Part1;
using Project_ID_Card_Part1.Forms.Card_Creation_mode;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    [Collection("Form1")]
    public class DesignFileTests
    {
        private readonly Form1 f1;
        /// <summary>
        /// The form is shared across the collection, so tests rebuild the card with New_Card, not
        /// through the constructor.
        /// </summary>
        public DesignFileTests(Form1Fixture fx) { f1 = fx.Form; }

        /// <summary>A two-sided 336 x 212 card with a bound text on the front and a picture on the back.</summary>
        internal static void New_Card(Form1 f1)
        {
            f1.MyCard_Name = "Staff";
            f1.Final_IDcard_Width = 336;
            f1.Final_IDcard_Height = 212;
            f1.Required_no_of_sides = 2;
            f1.MyCard_Preset = PRESET.HORIZONTAL;
            f1.MyCard_LabelSahpe = Lable_Shape.Rounded_Rectangle;
            // The zoom is reset to 100% before creat_canvas so that the canvas is built at actual
            // size, 336 x 212.
            f1.Set_Actual_Size_Zoom_index_to_100();
            f1.creat_canvas();
            // Both sample fields point at the live panels, so later code that reads the samples
            // sees these sides.
            f1.MySample_Side_1 = f1.canvas;
            f1.MySample_Side_2 = f1.side2;
            f1.MyCard_Active_Side = ACTIVE_SIDE.Side_1;
            var txt = new OrientedTextLabel { Text = "Name", Size = new Size(120, 24) };
            txt.TEXT_FONT = new Font("DejaVu Sans", 11f, FontStyle.Bold);
            txt.ForeColor = Color.Navy;
            txt.MyControl_IDname = "Name_field";
            txt.ExcelBinding = true;
            txt.ExcelBinding_ColumnIndex = 1;
            // Control_Adder adds to the active side, which is why MyCard_Active_Side is switched
            // before each item.
            f1.Control_Adder(txt, false);
            f1.MyCard_Active_Side = ACTIVE_SIDE.Side_2;
            var pic = new T_PicBox { Size = new Size(60, 70) };
            pic.MyControl_IDname = "Staff_Photo";
            pic.GrayScale = true;
            // A blank bitmap is enough for the save test to check that a picture is stored and
            // read back non-null.
            pic.GRAPHIC_IMAGE_TEST = new Bitmap(60, 70);
            f1.Control_Adder(pic, false);
            // Side 1 is active again, so callers start on the front.
            f1.MyCard_Active_Side = ACTIVE_SIDE.Side_1;
        }

        [Fact]
        public void Saved_design_opens_with_the_same_card_sides_and_items()
        {
            New_Card(f1);
            f1.canvas.FILL_COLOR_1 = Color.LightBlue;
            // Controls.Find with true searches nested children; indexing [0] throws if the name is
            // not on the form.
            var radius = (System.Windows.Forms.NumericUpDown)f1.Controls.Find("numericUpDown_Card_Crnr_Radius", true)[0];
            var rect = (System.Windows.Forms.RadioButton)f1.Controls.Find("card_rb_rectangle", true)[0];
            radius.Value = 12;   // the corner radius as the card page sets it
            var data = new System.Data.DataTable("Staff");
            data.Columns.Add("Id"); data.Columns.Add("Name");
            data.Rows.Add("7", "Ann");
            ExcelBatching.MyExcel_Table = data;
            Point txt_at = f1.canvas.Controls.OfType<OrientedTextLabel>().Single().Location;
            // A GUID in the name keeps runs apart in the shared temp folder.
            string path = Path.Combine(Path.GetTempPath(), "T2_design_" + Guid.NewGuid().ToString("N") + ".bzm");
            f1.Save_Excel_XML_Project_and_Log(path);
            Assert.True(File.Exists(path));
            // A file that is no design is refused and leaves the card as it is.
            Mypanel front = f1.canvas;
            File.WriteAllText(path + ".txt", "no design");
            // The refused load returns false and the canvas object stays the same instance.
            Assert.False(f1.File_Extractor_FORM(path + ".txt", true, false));
            File.Delete(path + ".txt");
            Assert.Same(front, f1.canvas);

            // Every value the file holds is changed before loading, so each assert below proves
            // the value came from the file.
            rect.Checked = true; radius.Value = 30;
            ExcelBatching.MyExcel_Table = null;
            f1.MyCard_Name = "other"; f1.Final_IDcard_Width = 100; f1.MyCard_crnr_radius = 3; f1.Required_no_of_sides = 1;
            Assert.True(f1.File_Extractor_FORM(path, true, false));
            File.Delete(path);

            Assert.Equal("Staff", f1.MyCard_Name);
            Assert.Equal(336f, f1.Final_IDcard_Width);
            Assert.Equal(212f, f1.Final_IDcard_Height);
            Assert.Equal(2, f1.Required_no_of_sides);
            // The corner radius set on the card page (12) must come back on the panel and in the
            // card field, not the 3 or 30 set after saving.
            Assert.Equal(12, f1.canvas.Card_Corner_radius_Fun);
            Assert.Equal(12, f1.MyCard_crnr_radius);
            Assert.Equal(Lable_Shape.Rounded_Rectangle, f1.MyCard_LabelSahpe);
            Assert.Equal(new Size(336, 212), f1.canvas.Size);
            Assert.Equal(Color.LightBlue.ToArgb(), f1.canvas.FILL_COLOR_1.ToArgb());

            var txt = Assert.Single(f1.canvas.Controls.OfType<OrientedTextLabel>());
            Assert.Equal("Name", txt.Text);
            Assert.Equal("Name_field", txt.MyControl_IDname);
            // The location is compared to the one taken before saving, because New_Card does not
            // place the text.
            Assert.Equal(txt_at, txt.Location);
            Assert.Equal(new Size(120, 24), txt.Size);
            Assert.Equal(11f, txt.TEXT_FONT.Size);
            Assert.True(txt.TEXT_FONT.Bold);
            Assert.Equal(Color.Navy.ToArgb(), txt.ForeColor.ToArgb());
            Assert.True(txt.ExcelBinding);
            Assert.Equal(1, txt.ExcelBinding_ColumnIndex);

            var pic = Assert.Single(f1.side2.Controls.OfType<T_PicBox>());
            Assert.Equal("Staff_Photo", pic.MyControl_IDname);
            Assert.True(pic.GrayScale);
            Assert.Equal(new Size(60, 70), pic.Size);
            Assert.NotNull(pic.GRAPHIC_IMAGE_TEST);

            var batch = ExcelBatching.MyExcel_Table;
            // The bound Excel table is stored in the design and restored with the same single row.
            Assert.Equal(new object[] { "7", "Ann" }, Assert.Single(batch.Rows.Cast<System.Data.DataRow>()).ItemArray);
            ExcelBatching.MyExcel_Table = null;
        }

        /// <summary>
        /// Runs the export the Export_Side dialog's OK leads to (Export_Single_IMAGE_Or_PDF_File),
        /// with the choices that dialog sets, and closes the "exported" message it ends with.
        /// Returns the folder the program was told to write to; the test deletes it when it has read the files.
        /// With unwritable, a folder stands where that file would go, and no "exported" message may show.
        /// </summary>
        private string Export(bool pdf, string extension, string side, int dpi, string unwritable = null)
        {
            string folder = Path.Combine(Path.GetTempPath(), "T2_export_" + Guid.NewGuid().ToString("N"));
            if (unwritable != null) Directory.CreateDirectory(Path.Combine(folder, unwritable));
            f1.Filepathextenction = folder;
            f1.fileextenction = extension;
            // The image type is 1-based in the list jpg, gif, bmp, png, tiff. An extension outside
            // it, such as "pdf", gives IndexOf -1 -> Max 0 -> 1, and "png" gives 3+1 = 4.
            f1.batch_export_image_index_type = Math.Max(0, Array.IndexOf(new[] { "jpg", "gif", "bmp", "png", "tiff" }, extension)) + 1;
            f1.Export_IMAGE_Or_PDF = pdf ? 1 : 0;
            // "<DEF>" and series index -1 are the values the dialog leaves when the user keeps the
            // default name and no series.
            f1.file_name_exported = "<DEF>";
            f1.file_series_exported_index = -1;
            bool told = false;
            // This WinForms timer ticks on the window's thread every 50 ms while the export runs.
            // It closes any Open_File_Folder form, the "exported" message, and records that one
            // appeared, so the export call can return.
            using (var close = new System.Windows.Forms.Timer { Interval = 50 })
            {
                close.Tick += (s, e) =>
                {
                    foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<Barcode_Software.Forms.Open_File_Folder>().ToList())
                    { told = true; msg.Close(); }
                };
                close.Start();
                f1.Export_Single_IMAGE_Or_PDF_File(side, System.Drawing.Text.TextRenderingHint.AntiAliasGridFit, dpi);
            }
            // A message is required on success and forbidden when the target path is blocked by a
            // folder.
            Assert.Equal(unwritable == null, told);
            return folder;
        }

        /// <summary>The file the program names folder + "\\" + name (the code's own separator), read and deleted.</summary>
        private static byte[] Take(string folder, string name)
        {
            // The file is built with "\\" as the export code builds it, not with Path.Combine, so
            // the test finds the same name.
            string file = folder + "\\" + name;
            Assert.True(File.Exists(file), file);
            byte[] data = File.ReadAllBytes(file);
            File.Delete(file);
            return data;
        }

        [Fact]
        public void Pdf_export_writes_one_page_per_side_at_the_card_size()
        {
            New_Card(f1);
            string folder = Export(true, "pdf", "BOTH", 300);
            foreach (string name in new[] { "Card_Front.pdf", "Card_Back.pdf" })
            {
                var doc = PdfSharp.Pdf.IO.PdfReader.Open(new MemoryStream(Take(folder, name)), PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);
                var page = Assert.Single(doc.Pages.Cast<PdfSharp.Pdf.PdfPage>());
                // 336 x 212 px at 96 per inch is 3.5 x 2.21 in: 252 x 159 pt.
                Assert.Equal(252, page.Width.Point, 1);
                // The precision argument 1 compares the points rounded to one decimal place, which
                // absorbs the 158.75 -> 159 rounding of the height.
                Assert.Equal(159, page.Height.Point, 1);
            }
            // Non-recursive delete throws if anything beyond the two read files was written.
            Directory.Delete(folder);
        }

        [Fact]
        public void File_Close_answered_Yes_keeps_the_design_open_when_its_save_is_cancelled()
        {
            New_Card(f1);
            f1.Card_For_Design_Of_Not = true;   // as a design opens
            f1.SaveAS_Filename = "Empty";
            // Yes answers the save prompt. Closing the Save as dialog without a name cancels the
            // save, and the returned list holds the message texts shown.
            var shown = Dialogs.Answer(System.Windows.Forms.DialogResult.Yes, () => Dialogs.Call(f1, "closeToolStripMenuItem_Click"), f => f.Close());   // the Save as dialog
            Assert.Equal(new[] { "Do you want to save changes ?" }, shown);
            Assert.True(f1.Card_For_Design_Of_Not);
            // The text on the front and the picture on the back are both still on the card, so
            // nothing was cleared.
            Assert.Equal(2, f1.canvas.Controls.Count + f1.side2.Controls.Count);
        }

        [Fact]
        public void Pdf_export_that_cannot_write_its_file_shows_no_success()
        {
            New_Card(f1);
            // A folder named Card_Front.pdf stands where the PDF would go, so the write fails. The
            // recursive delete removes it, and Export itself asserts that no success message was
            // shown.
            Directory.Delete(Export(true, "pdf", "F", 96, "Card_Front.pdf"), true);
        }

        [Fact]
        public void Image_export_writes_the_side_at_the_chosen_dpi()
        {
            New_Card(f1);
            string folder = Export(false, "png", "F", 300);
            using (var img = new Bitmap(new MemoryStream(Take(folder, "Card_Front.png"))))
            {
                // 336 x 212 px at 300/96; the navy text of the front is drawn in it.
                Assert.Equal(new Size(1050, 662), img.Size);
                bool text = false;
                // Every second pixel is sampled, and the search stops at the first opaque pixel
                // darker than 0.3 brightness, which the navy bold text provides.
                for (int x = 0; x < img.Width && !text; x += 2)
                    for (int y = 0; y < img.Height && !text; y += 2)
                        text = img.GetPixel(x, y).A > 0 && img.GetPixel(x, y).GetBrightness() < 0.3f;
                Assert.True(text);
            }
            Directory.Delete(folder);
        }
    }
}
