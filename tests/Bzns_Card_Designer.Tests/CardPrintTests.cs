/*
 * Checks card printing through Print_View on the shared form. The first test draws the front of a
 * rounded card into a transparent bitmap, then checks that the corner is cut and that dark text
 * was drawn. The second test opens and closes the print view and checks that no zero-length
 * default profile is left behind.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Project_ID_Card_Part1;
using Project_ID_Card_Part1.Forms.Print;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    [Collection("Form1")]
    public class CardPrintTests
    {
        private readonly Form1 f1;
        public CardPrintTests(Form1Fixture fx) { f1 = fx.Form; }

        [Fact]
        public void Rounded_card_prints_its_items_inside_its_rounded_outline()
        {
            DesignFileTests.New_Card(f1);                  // rounded, navy text on the front
            f1.panel13_SizeChanged(f1, EventArgs.Empty);   // gives the side its outline, as showing it does
            using (var pv = new Print_View(f1, f1))
            using (var page = new Bitmap(f1.canvas.Width, f1.canvas.Height))
            using (var g = Graphics.FromImage(page))
            {
                pv.MyPrint_Card_Funtion(g, f1.canvas, PointF.Empty, false, 1, 1, true, false, false, 0, 0, "F");
                // A new Bitmap starts fully transparent, so alpha 0 at (0,0) means nothing was
                // drawn outside the rounded outline.
                Assert.Equal(0, page.GetPixel(0, 0).A);    // the corner is cut
                // The loops stop at the first drawn pixel with brightness under 0.3. Navy is
                // (0,0,128), which has a brightness of about 0.25, so the navy text passes.
                // Untouched pixels have alpha 0 and never count.
                bool text = false;
                for (int x = 0; x < page.Width && !text; x++)
                    for (int y = 0; y < page.Height && !text; y++)
                        text = page.GetPixel(x, y).A > 0 && page.GetPixel(x, y).GetBrightness() < 0.3f;
                Assert.True(text);
            }
        }

        [Fact]
        public void Print_view_opened_and_closed_without_a_printer_leaves_no_empty_default_profile()
        {
            string profile = Application.StartupPath + "\\Formats\\Default.drp";
            File.Delete(profile);
            using (var pv = new Print_View(f1, f1))
            {
                pv.Refresh_listbox_f();              // its start: writes Default.drp only for a printer
                pv.Save_Last_Setting_In_Default();   // its close
            }
            // The result is read before the file is deleted, so the profile is removed even when
            // the assertion fails. A missing file counts as not empty.
            bool empty = File.Exists(profile) && new FileInfo(profile).Length == 0;
            File.Delete(profile);
            Assert.False(empty);
        }
    }
}
