/*
 * Checks the picture editing panel, held in UC_colorwheel_pic.UC_colorobj_pic, for the selected
 * picture. New_Picture closes the card and lets CardItemTests' constructor run the blank wizard.
 * It then saves a small PNG and adds and selects it as a T_PicBox through Control_Adder. The tests
 * act on the panel's Series box, Browse button and brightness bar and read the result back from
 * the canvas. Undo and redo go through CardItemTests.Click, so the tests also check how many undo
 * steps an edit leaves. Files use GUID names and are deleted in finally.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Project_ID_Card_Part1;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    /// <summary>
    /// The right-hand picture panel: its Series box and its effects as undo steps, on a picture
    /// added as the toolbar's New Image adds it.
    /// </summary>
    [Collection("Form1")]
    public class PicturePanelTests
    {
        /// <summary>
        /// The fixture is kept as well as its form because New_Picture builds a new CardItemTests
        /// from it.
        /// </summary>
        private readonly Form1Fixture fx;
        private readonly Form1 f1;
        /// <summary>
        /// Set by New_Picture; its Click helper calls Form1 handlers by name for the rest of the
        /// test.
        /// </summary>
        private CardItemTests card;

        public PicturePanelTests(Form1Fixture fx)
        {
            this.fx = fx;
            f1 = fx.Form;
        }

        /// <summary>
        /// A picture file put on a new blank card (File > Close, then the blank wizard as
        /// CardItemTests runs it) and selected.
        /// </summary>
        T_PicBox New_Picture(string path)
        {
            // Closes whatever card an earlier test left, so the new card starts empty.
            f1.Project_StartUp_Conditions();
            card = new CardItemTests(fx);
            // A 40 x 30 bitmap saved to the path gives Image_Location and Image.FromFile a real
            // file.
            using (var bmp = new Bitmap(40, 30)) bmp.Save(path);
            var pic = new T_PicBox { MyControl_IDname = Path.GetFileName(path), Size = new Size(100, 100), Image_Location = path };
            pic.GRAPHIC_IMAGE_TEST = Image.FromFile(path);
            f1.Control_Adder(pic, true);
            return pic;
        }

        [Fact]
        public void The_picture_panels_Series_box_binds_the_picture_to_the_chosen_series()
        {
            string name = "T27_" + Guid.NewGuid().ToString("N");
            // Dataset_Path maps the series name to its list file, and that folder is created
            // before the list is written there.
            string file = MyFunctions.Dataset_Path(name);
            // The "_0" file is the picture's own image and "_1" is the list's entry, so a changed
            // Image_Location shows that the picture now loads from the list.
            string first = Path.Combine(Path.GetTempPath(), name + "_1.png"), other = Path.Combine(Path.GetTempPath(), name + "_0.png");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            try
            {
                T_PicBox pic = New_Picture(other);
                using (var bmp = new Bitmap(40, 30)) bmp.Save(first);
                // Writes a list named by name whose entry is the "_1" file, which makes that name
                // available in the Series box.
                f1.Create_List_Func_Paste_Manual_Data(first, file, false, name, 0);
                UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_series.SelectedItem = name;
                // Choosing the series marks the picture as bound, records the series name and
                // loads the list's first picture.
                Assert.Equal((true, name, first), (pic.DataSet, pic.Dataset_Address, pic.Image_Location));
            }
            finally { File.Delete(file); File.Delete(first); File.Delete(other); }
        }

        [Fact]
        public void Undo_and_redo_step_through_a_picture_rotation_and_a_Browse()
        {
            string path = Path.Combine(Path.GetTempPath(), "T27_" + Guid.NewGuid().ToString("N") + ".png"), other = path + ".png";
            try
            {
                string name = New_Picture(path).MyControl_IDname;
                // The item is looked up by name on each call rather than held, since undo and redo
                // may put a different T_PicBox object on the canvas.
                Func<T_PicBox> now = () => f1.canvas.Controls.OfType<T_PicBox>().Single(p => p.MyControl_IDname == name);
                card.Click("ribbonButton2_Click");   // Image Editing > Rotate Right 90
                Assert.Equal(90f, now().Rotational_Angle);
                // A 30 x 40 file differs from the original, so the Browse result is a different
                // picture.
                using (var bmp = new Bitmap(30, 40)) bmp.Save(other);
                // Browse opens a modal Open dialog and OnClick does not return until it closes, so
                // a 50 ms timer polls the open forms and drives the dialog from its message loop.
                using (var t = new Timer { Interval = 50 })
                {
                    // The user types the file's name in the open dialog and clicks Open.
                    t.Tick += (s, e) =>
                    {
                        Form open = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.AcceptButton != null && x.Text == "Open");
                        if (open == null) return;
                        t.Stop();
                        // The file-name box is the plain ComboBox with an editable DropDown style;
                        // the exact type check skips derived combo types.
                        open.Controls.OfType<ComboBox>().First(b => b.GetType() == typeof(ComboBox) && b.DropDownStyle == ComboBoxStyle.DropDown).Text = other;
                        // BeginInvoke lets the Tick handler return before Open is pressed, so the
                        // dialog closes from its own loop.
                        open.BeginInvoke((Action)((Button)open.AcceptButton).PerformClick);
                    };
                    t.Start();
                    // Raises the button's Click through the protected OnClick, as a user click
                    // would.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(UC_colorwheel_pic.UC_colorobj_pic.button_browse, new object[] { EventArgs.Empty });
                }
                Assert.Equal(other, now().Image_Location);
                // The first undo reverses only the Browse and keeps the rotation; the second
                // undoes the rotation, and the two redos replay both in order.
                card.Click("undoToolStripMenuItem_Click");
                Assert.Equal((path, 90f), (now().Image_Location, now().Rotational_Angle));
                card.Click("undoToolStripMenuItem_Click");
                Assert.Equal(0f, now().Rotational_Angle);
                card.Click("redoToolStripMenuItem_Click");
                Assert.Equal(90f, now().Rotational_Angle);
                card.Click("redoToolStripMenuItem_Click");
                Assert.Equal(other, now().Image_Location);
            }
            finally { File.Delete(path); File.Delete(other); }
        }

        [Fact]
        public void The_Series_box_shows_each_selected_pictures_own_list()
        {
            // Two series names per run; the second picture is named after the second series, so
            // the two items can be told apart.
            string name = "T33_" + Guid.NewGuid().ToString("N"), other = name + "_rev";
            string[] files = { MyFunctions.Dataset_Path(name), MyFunctions.Dataset_Path(other), Path.Combine(Path.GetTempPath(), name + ".png") };
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(files[0]));
                T_PicBox a = New_Picture(files[2]);
                // Both lists hold the same temp file and differ only in name.
                f1.Create_List_Func_Paste_Manual_Data(files[2], files[0], false, name, 0);
                f1.Create_List_Func_Paste_Manual_Data(files[2], files[1], false, other, 0);
                var box = UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_series;
                // The first picture is still selected here, so the first series goes to it.
                box.SelectedItem = name;
                // The new picture takes the selection, so the second series goes to it.
                f1.Control_Adder(new T_PicBox { MyControl_IDname = other, Size = new Size(100, 100), Image_Location = files[2] }, true);
                box.SelectedItem = other;
                Point p = a.PointToScreen(new Point(3, 3));
                // A mouse down and up inside the first picture select it again as a click would,
                // and the Series box must then show that picture's series, not the last one
                // chosen.
                CardItemTests.Mouse(a, "OnMouseDown", p);
                CardItemTests.Mouse(a, "OnMouseUp", p);
                Assert.Equal((a, name), (f1.Selected_Control, box.SelectedItem));
            }
            finally { foreach (string file in files) File.Delete(file); }
        }

        [Fact]
        public void A_slider_drag_is_one_undo_step()
        {
            string path = Path.Combine(Path.GetTempPath(), "T33_" + Guid.NewGuid().ToString("N") + ".png");
            try
            {
                string name = New_Picture(path).MyControl_IDname;
                Func<T_PicBox> now = () => f1.canvas.Controls.OfType<T_PicBox>().Single(p => p.MyControl_IDname == name);
                // The brightness bar is private, so it is read from the panel by reflection.
                var bar = (TrackBar)typeof(UC_colorwheel_pic).GetField("trackBar_brightness", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(UC_colorwheel_pic.UC_colorobj_pic);
                bar.Capture = true;   // as the bar holds the mouse while its thumb is dragged
                // Three value changes during the capture stand for one drag that ends at 30.
                foreach (int value in new[] { 10, 20, 30 }) bar.Value = value;
                bar.Capture = false;
                // The mouse up after release ends the drag; one undo must then return brightness
                // to 0, showing the three changes made one step, and one redo brings back 30.
                CardItemTests.Mouse(bar, "OnMouseUp", bar.PointToScreen(Point.Empty));
                card.Click("undoToolStripMenuItem_Click");
                Assert.Equal(0f, now().BRITNESS);
                card.Click("redoToolStripMenuItem_Click");
                Assert.Equal(30f, now().BRITNESS);
            }
            finally { File.Delete(path); }
        }
    }
}
