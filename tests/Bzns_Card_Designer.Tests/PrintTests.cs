/*
 * Tests Print_View's page layout without showing the form. View builds it for a card of a given
 * pixel size by writing its private size fields and picking inches. Page types a paper size and
 * reads back the column and cell maxima the form recomputes. Profile tests save and reload .drp
 * files, and printing runs through a controller that draws every page on one bitmap. The profile
 * round trip writes a file under another assembly name and reads it back through BindChanger.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Project_ID_Card_Part1;
using Project_ID_Card_Part1.CustumControl.Class;
using Project_ID_Card_Part1.Forms.Print;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    // Printing a page (printDocument1_PrintPage) is tested only where a printer is installed: under
    // Mono every PageSettings and PrintDocument.Print() throws InvalidPrinterException while none is.
    [Collection("Form1")]
    public class PrintTests
    {
        private readonly Form1 f1;
        public PrintTests(Form1Fixture fx) { f1 = fx.Form; }

        /// <summary>
        /// Looks the control up by name among all nested children and casts the first match; a
        /// missing name throws instead of returning null.
        /// </summary>
        static T Box<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        /// <summary>
        /// A print view for a card of w x h pixels, lengths in inches. Print_View_Load takes the
        /// card size from the card's side and lists the profiles under the program folder, so
        /// the size is set as it sets it and the form is not shown.
        /// </summary>
        static Print_View View(Form1 f1, float w, float h)
        {
            var pv = new Print_View(f1, f1);
            // The fields are private and are normally set in Print_View_Load, which these tests
            // never run.
            foreach (var (name, v) in new[] { ("MyCard_Orignal_Width", w), ("MyCard_Orignal_Height", h) })
                typeof(Print_View).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pv, v);
            // Index 0 makes every length box read in inches, the unit the Page sizes below use.
            Box<ComboBox>(pv, "pv_cb_sizein").SelectedIndex = 0;
            return pv;
        }

        static (int, int) Page(Print_View pv, string width, string height)
        {
            // Setting each text fires the form's recalculation, so both maxima are current when
            // they are read.
            Box<TextBox>(pv, "pv_txt_width").Text = width;
            Box<TextBox>(pv, "pv_txt_height").Text = height;
            // Returns the most columns and the most cards per page, as held in the two boxes'
            // Maximum.
            return ((int)Box<NumericUpDown>(pv, "pv_nm_noofcol").Maximum, (int)Box<NumericUpDown>(pv, "pv_nm_maxcells").Maximum);
        }

        [Fact]
        public void Cards_per_page_follow_card_paper_margins_gaps_and_sides()
        {
            // 336 x 192 px is read as 3.5 x 2 in by the counts asserted below.
            using (var pv = View(f1, 336, 192))   // a 3.5 x 2 in business card
            {
                Box<RadioButton>(pv, "radioButton_Front").Checked = true;
                // 8.27 in fits two 3.5 in columns (7 in) but not three, and 11.69 in fits five 2
                // in rows, giving 2 columns and 10 cards.
                Assert.Equal((2, 10), Page(pv, "8.27", "11.69"));   // A4, no margins: 2 x 5
                foreach (string m in new[] { "pv_txt_leftmargin", "pv_txt_rightmargin", "pv_txt_Topmarging", "pv_txt_bottommargin" })
                    Box<TextBox>(pv, m).Text = "0.5";
                Box<NumericUpDown>(pv, "pv_nm_horizontal").Value = 0.1m;
                Box<NumericUpDown>(pv, "pv_nv_vertical").Value = 0.1m;
                // With 0.5 in margins the page leaves 7.27 x 10.69 in; two cards and one 0.1 gap
                // take 7.1 in, and five rows with four gaps take 10.4 in.
                Assert.Equal((2, 10), Page(pv, "8.27", "11.69"));   // the usual 10-up sheet
                // 9.5 in leaves 8.5 in; five rows need 10.4 and four need 8.3, so 2 x 4 = 8.
                Assert.Equal((2, 8), Page(pv, "8.27", "9.5"));      // a shorter page takes a row less

                Box<RadioButton>(pv, "radioButton_Both").Checked = true;          // front above back
                Box<NumericUpDown>(pv, "pv_nm_margin_btw_side").Value = 0.1m;
                // Front above back makes each pair 2 + 0.1 + 2 = 4.1 in high; two pairs and a gap
                // take 8.3 of 10.69 in, three do not, so 2 columns x 2 = 4.
                Assert.Equal((2, 4), Page(pv, "8.27", "11.69"));
                Box<ComboBox>(pv, "pv_cb_printside_align_2").SelectedIndex = 2;  // front beside back
                // Side by side each pair is 3.5 + 0.1 + 3.5 = 7.1 in wide, so one column fits in
                // 7.27 in, with five rows: 1 x 5.
                Assert.Equal((1, 5), Page(pv, "8.27", "11.69"));

                // Even a page smaller than the card reports one column and one card.
                Assert.Equal((1, 1), Page(pv, "3", "1.5"));          // card larger than the page
            }
        }

        [Fact]
        public void Cards_per_page_follow_the_page_after_landscape_is_picked_with_no_printer_settings()
        {
            using (var pv = View(f1, 336, 192))   // no profile loaded, so no page settings
            {
                Box<RadioButton>(pv, "radioButton_Front").Checked = true;
                // Index 1 is landscape; with no printer page settings, the typed 8.27 x 11.69 in
                // still decides the count, giving the same 2 x 10.
                Box<ComboBox>(pv, "pv_cb_orientation").SelectedIndex = 1;
                Assert.Equal((2, 10), Page(pv, "8.27", "11.69"));
            }
        }

        [Fact]
        public void Landscape_profile_added_and_loaded_again_keeps_its_page_and_cards_per_page()
        {
            if (PrinterSettings.InstalledPrinters.Count == 0) return;   // profiles load for a printer only
            // The profile is written under Formats beside the program and removed in finally; the
            // name typed into the dialog below must match it.
            string file = Application.StartupPath + "\\Formats\\PrintTests_L2.drp";
            using (var pv = View(f1, 192, 336))   // a 2 x 3.5 in card standing
            using (var t = new Timer { Interval = 50 })
            {
                // Fills the profile list, so Default.drp and the new profile can be selected
                // later.
                pv.Refresh_listbox_f();
                Box<RadioButton>(pv, "radioButton_Front").Checked = true;
                Box<ComboBox>(pv, "pv_cb_orientation").SelectedIndex = 0;   // A4 portrait
                Box<NumericUpDown>(pv, "pv_nv_vertical").Value = 0.2m;
                Box<NumericUpDown>(pv, "pv_nm_noofcol").Value = 2;
                var cells = Box<NumericUpDown>(pv, "pv_nm_maxcells");
                // Portrait fits 2 columns and 3 rows of 3.5 in with 0.2 gaps (10.9 of 11.69 in),
                // six cards, and five is kept below that.
                cells.Value = 5;                                           // of the 6 that fit
                // Stores five cards per page in Default.drp, which is read back below.
                pv.Save_Last_Setting_In_Default();
                Box<ComboBox>(pv, "pv_cb_orientation").SelectedIndex = 1;   // A4 landscape
                // Landscape leaves 8.27 in down the page: two rows take 7.2 in and three take 10.9
                // in, so 2 x 2.
                Assert.Equal(4, cells.Maximum);                            // 2 x 2 rows down 8.27 in
                // The add and save handlers open a Print_profile_name dialog modally; the timer
                // fills in the name and clicks OK from the message loop whenever one is visible.
                t.Tick += (s, e) =>
                {
                    foreach (var d in Application.OpenForms.OfType<Print_profile_name>().Where(x => x.Visible).ToList())
                    {
                        d.Controls.Find("textBox_name", true)[0].Text = "PrintTests_L2";
                        d.BeginInvoke((Action)((Button)d.Controls.Find("button_ok", true)[0]).PerformClick);
                    }
                };
                t.Start();
                try
                {
                    foreach (string handler in new[] { "pv_btn_add_Click", "pv_btn_Save_Click" })   // added, then saved again
                        typeof(Print_View).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pv, new object[] { pv, EventArgs.Empty });
                    var profiles = Box<ListBox>(pv, "listBox1");
                    profiles.SelectedItem = "Default.drp";
                    // Loading Default.drp restores its saved five even though 4 was the maximum
                    // just before.
                    Assert.Equal(5m, cells.Value);                         // as saved, above L2's most, not the most that fit
                    profiles.SelectedItem = "PrintTests_L2.drp";
                    Assert.Equal("Landscape", Box<ComboBox>(pv, "pv_cb_orientation").SelectedItem);
                    // Landscape puts the long A4 side, 11.69 in, across the page.
                    Assert.Equal(11.69, Convert.ToDouble(Box<TextBox>(pv, "pv_txt_width").Text), 2);
                    Assert.Equal((4m, 4m), (cells.Maximum, cells.Value));
                }
                finally { File.Delete(file); }
            }
        }

        /// <summary>
        /// Hands every page the same Graphics over one picture, as Mono's printing does, and keeps
        /// each page as drawn.
        /// </summary>
        class One_Graphics_Controller : PrintController
        {
            /// <summary>
            /// The bitmap lives for the whole print job, and only the Graphics over it is shared
            /// between pages.
            /// </summary>
            readonly Bitmap paper = new Bitmap(850, 1170);
            Graphics g;
            public readonly List<byte[]> Pages = new List<byte[]>();
            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                // Created once and reused, so any transform or clip a page leaves on it carries
                // into the next page, which the byte comparison below would catch.
                g = g ?? Graphics.FromImage(paper);
                // Clearing to white on each page means a page's pixels come from its own drawing
                // alone.
                g.Clear(Color.White);
                return g;
            }
            public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
            {
                using (var png = new MemoryStream())
                {
                    // Each page is kept as PNG bytes at its end, before the next page redraws the
                    // shared bitmap.
                    paper.Save(png, ImageFormat.Png);
                    Pages.Add(png.ToArray());
                }
            }
        }

        [Fact]
        public void Second_printed_page_is_drawn_as_the_first()
        {
            if (PrinterSettings.InstalledPrinters.Count == 0) return;   // profiles load for a printer only
            DesignFileTests.New_Card(f1);
            using (var pv = View(f1, f1.canvas.Width, f1.canvas.Height))
            {
                // The print view draws the fixture's canvas instead of a panel set by its Load.
                typeof(Print_View).GetField("paneltoprint", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pv, f1.canvas);
                pv.Refresh_listbox_f();
                Box<RadioButton>(pv, "radioButton_Front").Checked = true;
                // One card per page and two cards in all, so Check_no_of_Cell_per_page gives two
                // pages of the same card.
                Box<NumericUpDown>(pv, "pv_nm_maxcells").Value = 1;
                Box<NumericUpDown>(pv, "pv_nm_totalcells").Value = 2;
                pv.Check_no_of_Cell_per_page();   // as the Print button does
                var document = (PrintDocument)typeof(Print_View).GetField("printDocument1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pv);
                var printer = new One_Graphics_Controller();
                document.PrintController = printer;
                document.Print();
                Assert.Equal(2, printer.Pages.Count);
                // Byte-equal PNGs mean the second page drew the card exactly as the first.
                Assert.True(printer.Pages[0].SequenceEqual(printer.Pages[1]));
            }
        }

        /// <summary>
        /// Writes the names an earlier build of the program put in its profile files.
        /// </summary>
        class Earlier_Build : SerializationBinder
        {
            public override void BindToName(Type type, out string assemblyName, out string typeName)
            {
                // The current assembly name is replaced in both parts because a generic type's
                // full name, such as the List of profiles, embeds its argument's assembly name.
                string now = typeof(Form1).Assembly.FullName, then = "ID_Card_Designer, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
                assemblyName = type.Assembly.FullName.Replace(now, then);
                typeName = type.FullName.Replace(now, then);
            }
            /// <summary>
            /// Only writing uses this binder; returning null leaves reading to the default binding.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName) => null;
        }

        [Fact]
        public void Saved_print_profile_reads_back_the_same_layout()
        {
            // 324 x 204 px is 3.375 x 2.125 in at the 96 px per inch the earlier card sizes imply.
            using (var pv = View(f1, 324, 204))
            {
                Box<NumericUpDown>(pv, "pv_nm_horizontal").Value = 0.125m;
                Box<NumericUpDown>(pv, "pv_nv_vertical").Value = 0.25m;
                // Sets an A4 page so the rows and cards asserted below are computed for it.
                Page(pv, "8.27", "11.69");
                Box<NumericUpDown>(pv, "pv_nm_noofcol").Value = 1;
                Box<RadioButton>(pv, "radioButton_Both").Checked = true;
                Box<ComboBox>(pv, "pv_cb_printside_align_2").SelectedIndex = 1;
                Box<CheckBox>(pv, "checkBox_mirror_image").Checked = true;
                Box<RadioButton>(pv, "radioButton_mirr_img_FV").Checked = true;
                Box<CheckBox>(pv, "pv_chb_cropmark").Checked = true;
                Box<NumericUpDown>(pv, "pv_nm_printcopies").Value = 3;
                // Changing the unit last checks that the struct still takes inches while the boxes
                // show millimetres.
                Box<ComboBox>(pv, "pv_cb_sizein").SelectedIndex = 2;   // the boxes now show mm

                save_print_profile.Page_Prop_Setting_Struct shown = pv.Create_Prop_sturct_with_values();
                Assert.Equal(0.125, shown.horizontalM, 6);   // profiles keep inches
                Assert.Equal(0.25, shown.verticalM, 6);
                Assert.Equal((1, 2, 2, 2, 1), (shown.columnsN, shown.rowsN, shown.max_label_per_page, shown.side_alignment, shown.side_layout));
                Assert.True(shown.print_mirror && shown.mirror_opt_h_v && shown.show_crop_mark && !shown.fit_to_frame && shown.copies_number == 3);

                string file = Path.Combine(Path.GetTempPath(), "PrintTests_" + Guid.NewGuid() + ".drp");
                try
                {
                    using (var fs = File.Create(file))
                        new BinaryFormatter { Binder = new Earlier_Build() }.Serialize(fs, new List<save_print_profile> { new save_print_profile(shown) });
                    using (var fs = File.OpenRead(file))
                    {
                        var read = (List<save_print_profile>)new BinaryFormatter { Binder = new BindChanger() }.Deserialize(fs);
                        // Struct equality compares every field, so every setting made above must
                        // survive the file.
                        Assert.Equal(shown, read[0].MyStruct);
                    }
                }
                finally { File.Delete(file); }
            }
        }
    }
}
