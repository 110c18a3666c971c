/*
 * Checks how the designer shows the card. It covers zoom levels, fit-to-window and what Card
 * Properties and Grid Properties display and change. Every test uses the one shared Form1 from the
 * fixture, so each starts with DesignFileTests.New_Card to rebuild a known card. Tests that change
 * the zoom put it back to 100% in a finally block, so the next test starts at actual size.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Project_ID_Card_Part1;
using Xunit;
using ZXing;

namespace Bzns_Card_Designer.Tests
{
    /// <summary>The card on screen: its zoom, and what Card Properties and Grid Properties show and set.</summary>
    [Collection("Form1")]
    public class CardViewTests
    {
        private readonly Form1 f1;
        /// <summary>
        /// The fixture's form is shared by every class in the "Form1" collection, so state left
        /// here carries into other tests.
        /// </summary>
        public CardViewTests(Form1Fixture fx) { f1 = fx.Form; }

        [Fact]
        public void Zoom_scales_card_and_items_together_and_zooming_back_gives_them_their_own_size()
        {
            DesignFileTests.New_Card(f1);   // 336 x 212 at 100 %
            Control txt = f1.canvas.Controls.OfType<OrientedTextLabel>().Single();
            txt.Bounds = new Rectangle(30, 46, 120, 24);
            try
            {
                // The steps include 10% before 175% and 90%, so sizes must survive a tiny zoom.
                // The canvas size is truncated, not rounded: at 60% it is 336*0.6 = 201.6 -> 201
                // by 212*0.6 = 127.2 -> 127.
                foreach (string zoom in new[] { "60%", "10%", "175%", "90%", "150%" })
                {
                    f1.View_toolstrip_combobox.SelectedItem = zoom;   // the zoom list, as Zoom-In/Out step it
                    float z = float.Parse(zoom.TrimEnd('%')) / 100;
                    Assert.Equal(new Size((int)(336 * z), (int)(212 * z)), f1.canvas.Size);
                    // side2 is the back side and must stay the same size as the front at each
                    // zoom.
                    Assert.Equal(f1.canvas.Size, f1.side2.Size);
                }
                // The item's bounds are exactly 1.5 times its 100% bounds (30*1.5=45, 46*1.5=69,
                // 120*1.5=180, 24*1.5=36). This holds even after passing through 10%, so the test
                // requires no build-up of earlier rounding.
                Assert.Equal(new Rectangle(45, 69, 180, 36), txt.Bounds);   // 150 %
                // Print, export and Save take the card as at 100 %, whatever the zoom.
                f1.Do_Normalize_My_Panels(100);
                Assert.Equal(new Size(336, 212), f1.Normalize_panel_1.Size);
                Assert.Equal(new Rectangle(30, 46, 120, 24), f1.Normalize_panel_1.Controls.OfType<OrientedTextLabel>().Single().Bounds);
                // Releases the normalized panels that Do_Normalize_My_Panels built, so they do not
                // linger on the shared form.
                f1.Do_Null_My_Normalize_Panels();
            }
            finally { f1.View_toolstrip_combobox.SelectedItem = "100%"; }
            // Back at 100% the card and its item must return to their exact starting size and
            // place.
            Assert.Equal(new Size(336, 212), f1.canvas.Size);
            Assert.Equal(new Rectangle(30, 46, 120, 24), txt.Bounds);
        }

        [Fact]
        public void Each_View_Zoom_menu_item_sets_its_own_zoom()
        {
            DesignFileTests.New_Card(f1);
            try
            {
                // Pairs each View > Zoom menu item's name with the combo box entry it is expected
                // to select. Dialogs.Call runs the handler by name.
                foreach (var (item, zoom) in new[] { ("_400ToolStripMenuItem", "400%"), ("_200ToolStripMenuItem", "200%"), ("_150toolStripMenuItem25", "150%"),
                    ("_100toolStripMenuItem26", "100%"), ("_80toolStripMenuItem27", "80%"), ("_40toolStripMenuItem28", "40%") })
                {
                    Dialogs.Call(f1, item + "_Click");
                    Assert.Equal(zoom, f1.View_toolstrip_combobox.SelectedItem);
                }
            }
            finally { f1.View_toolstrip_combobox.SelectedItem = "100%"; }
        }

        [Fact]
        public void Fit_to_size_gives_a_small_portrait_card_the_largest_zoom()
        {
            DesignFileTests.New_Card(f1);
            // 30 x 50 at 400% is 120 x 200, which the test expects to fit the panel, so 400% is
            // the largest allowed zoom.
            f1.Final_IDcard_Width = 30;   // a portrait card that fits the panel even at 400 %
            f1.Final_IDcard_Height = 50;
            // The canvas is resized by hand because only the stored card width and height were
            // changed.
            f1.canvas.Size = f1.side2.Size = new Size(30, 50);
            try
            {
                f1.FIT_TO_WINDOW();
                Assert.Equal("400%", f1.View_toolstrip_combobox.SelectedItem);
                Assert.Equal(new Size(120, 200), f1.canvas.Size);
            }
            finally { f1.View_toolstrip_combobox.SelectedItem = "100%"; }
        }

        [Fact]
        public void Card_Properties_show_the_layout_sides_and_size_of_the_card()
        {
            DesignFileTests.New_Card(f1);   // horizontal
            f1.Required_no_of_sides = 1;    // as a single-sided design sets it
            f1.MyCard_Category_SubType = f1.Card_Size_name[1];   // CR80, as the New wizard sets it
            // Card Properties is read back through controls found by name on the form.
            f1.On_MyPanle_MouseClick_Functions(f1.canvas);   // a click on the card shows Card Properties
            Assert.True(Dialogs.Find<RadioButton>(f1, "radioButton_HORZ").Checked);
            // Selected index 0 stands for one side and 1 for two sides, matching
            // Required_no_of_sides 1 and 2.
            Assert.Equal(0, Dialogs.Find<ComboBox>(f1, "card_cb_reqsides").SelectedIndex);
            Assert.Equal(f1.Card_Size_name[1], Dialogs.Find<ListBox>(f1, "listBox1").SelectedItem);
            // A fresh card resets the sides and size that were set for the first half of the test.
            DesignFileTests.New_Card(f1);
            f1.MyCard_Preset = PRESET.CUSTOM;   // a custom size, as the New wizard sets it
            f1.On_MyPanle_MouseClick_Functions(f1.canvas);
            // A custom preset selects no row in the size list, so the index is -1.
            Assert.Equal(-1, Dialogs.Find<ListBox>(f1, "listBox1").SelectedIndex);   // no size row

            // The template comes from the Templates folder copied beside the test binaries.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", "AllType", "Business", "Plain_V.bzm");
            f1.Only_Disgn_Change_Not_Text = false;
            f1.Template_Change_Call_Step_2_Assign_Card(path, null, EventArgs.Empty);
            Assert.True(Dialogs.Find<RadioButton>(f1, "radioButton_VERT").Checked);
            Assert.Equal(1, Dialogs.Find<ComboBox>(f1, "card_cb_reqsides").SelectedIndex);
            Assert.Equal(new Size(192, 336), f1.canvas.Size);   // only shown: the card is not laid out again
        }

        [Fact]
        public void Barcode_still_decodes_after_its_card_size_changes()
        {
            DesignFileTests.New_Card(f1);
            // Index 0 is mm, so the size list entries below are read as millimetres.
            Dialogs.Find<ComboBox>(f1, "pv_cb_sizein").SelectedIndex = 0;   // mm, as the window's load sets it
            Dialogs.Call(f1, "DTool_tsbtn_barcode_Click");
            // The newly added barcode becomes the selected control, and it is kept to decode its
            // image later.
            var bc = (BarCode_PicBox)f1.Selected_Control;
            f1.On_MyPanle_MouseClick_Functions(f1.canvas);   // Card Properties
            Dialogs.Find<ListBox>(f1, "listBox1").SelectedIndex = 4;   // CR79 (84 x 52 mm) picked in the size list
            // 84 x 52 mm at 96 px per inch is 84/25.4*96 = 317.5 -> 317 and 52/25.4*96 = 196.5 ->
            // 196.
            Assert.Equal(new Size(317, 196), f1.canvas.Size);
            // PureBarcode tells ZXing the image holds only the barcode; TryHarder makes it search
            // more thoroughly. r is null if nothing decodes, which the assert then reports.
            Result r = new BarcodeReader { Options = { TryHarder = true, PureBarcode = true } }.Decode((Bitmap)bc.GRAPHIC_BARCODE_IMAGE);
            Assert.Equal("038000356216", r?.Text);
        }

        [Fact]
        public void Grid_Properties_on_the_back_set_the_backs_grid()
        {
            DesignFileTests.New_Card(f1);
            // The back side must be active before Grid Properties opens, so the dialog's settings
            // go to side2.
            Dialogs.Call(f1, "toolStripButton_Back_Side_Click");
            Dialogs.Answer(DialogResult.OK, () => Dialogs.Call(f1, "gridPropertiesToolStripMenuItem_Click"), f =>
            {
                Dialogs.Find<NumericUpDown>(f, "numericUpDown1").Value = 20;
                Dialogs.Find<Button>(f, "button_ok").PerformClick();
            });
            // Going back to the front shows that the grid setting stays with the back and does not
            // spill onto the front canvas.
            f1.toolStripButton_Front_Side_Click(f1, EventArgs.Empty);
            Assert.True(f1.side2.GRID);
            Assert.Equal(20, f1.side2.GRID_SIZE);
            Assert.False(f1.canvas.GRID);
        }
    }
}
