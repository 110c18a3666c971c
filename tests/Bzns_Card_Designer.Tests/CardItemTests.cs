/*
 * Exercises the card's items by calling Form1's toolbar and menu handlers through reflection and
 * by sending mouse events straight to controls. All tests share one Form1 from the Form1
 * collection, so the constructor makes a blank card only while canvas is null and returns the form
 * to the front side before each test. Items are reached through Selected_Control, which the
 * toolbar handlers set to the item they add, and through canvas and side2, the front and back
 * panels. Items added by one test stay on the card for the next, so tests compare against
 * snapshots or single items rather than counts.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Project_ID_Card_Part1;
using Xunit;
using ZXing;

namespace Bzns_Card_Designer.Tests
{
    /// <summary>
    /// The items of a card as the toolbar, the mouse and the Edit menu make and change them, on a
    /// blank card made by File > New (start page, blank wizard).
    /// </summary>
    [Collection("Form1")]
    public class CardItemTests
    {
        private readonly Form1 f1;

        public CardItemTests(Form1Fixture fx)
        {
            f1 = fx.Form;
            // Only the first test to run builds the card; later ones reuse it, together with every
            // item earlier tests left on it.
            if (f1.canvas == null)
                New_Blank_Card();
            // A test that switched to the back and failed before switching back would otherwise
            // make the next test add its items to side2.
            if (f1.MyCard_Active_Side != ACTIVE_SIDE.Side_1)
                f1.toolStripButton_Front_Side_Click(f1, EventArgs.Empty);
        }

        /// <summary>
        /// File > New on a window as Form1_Load leaves it (zoom 100%): the start page's blank
        /// wizard, given a card name and finished. A timer plays the user in the two dialogs.
        /// </summary>
        void New_Blank_Card()
        {
            // The zoom is put back to 100%, as Form1_Load leaves it, in case the shared form was
            // zoomed.
            f1.Set_Actual_Size_Zoom_index_to_100();
            // step goes from 0 to 1 to 2 as each dialog is handled, so a dialog still visible on
            // the next tick is not clicked twice.
            int step = 0;
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    // The last visible form other than the main window is taken as the dialog now
                    // on top.
                    Form open = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x != f1);
                    if (open is Start_page && step == 0)
                    {
                        step = 1;
                        // The click is queued with BeginInvoke so it runs after the tick returns,
                        // not inside the timer's handler.
                        open.BeginInvoke((Action)((Button)open.Controls.Find("button_Blank_Wizard", true)[0]).PerformClick);
                    }
                    else if (open is New_File && step == 1)
                    {
                        step = 2;
                        open.Controls.Find("textBox_card_name", true)[0].Text = "Card";
                        open.BeginInvoke((Action)((Button)open.Controls.Find("button_next", true)[0]).PerformClick);
                    }
                };
                t.Start();
                // This call stays inside the dialogs' modal loops until the wizard finishes, and
                // the timer ticks meanwhile.
                f1.Launch_New_Card_Options(f1, EventArgs.Empty);
            }
            Assert.NotNull(f1.canvas);
        }

        /// <summary>A toolbar button or menu item of the main window, clicked.</summary>
        internal void Click(string handler)
        {
            // Public is in the flags too, because some handlers, such as
            // toolStripButton_Front_Side_Click, are public.
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(f1, new object[] { f1, EventArgs.Empty });
        }

        /// <summary>The mouse: the pointer moves to screen point p, then the event reaches ctl.</summary>
        internal static void Mouse(Control ctl, string on_event, Point p)
        {
            // The pointer is moved as well as the event sent, so a handler that reads
            // Cursor.Position sees the same point the event carries.
            Cursor.Position = p;
            Point at = ctl.PointToClient(p);
            // OnMouseDown, OnMouseMove and OnMouseUp are protected members of Control, hence the
            // reflection; the event is a single left-button press at client coordinates.
            typeof(Control).GetMethod(on_event, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
        }

        [Theory]
        [InlineData("Linear", 0, "038000356216", BarcodeFormat.UPC_A)]
        [InlineData("QR_CODE", 0, "Card 7: Ana López, +34 600 123 456", BarcodeFormat.QR_CODE)]
        [InlineData("DATAMATRIX", 1, "ID-2024-000731", BarcodeFormat.DATA_MATRIX)]
        public void Barcode_item_image_decodes_back_to_its_text(string kind, int index, string value, BarcodeFormat format)
        {
            Click("DTool_tsbtn_barcode_Click");
            var bc = (BarCode_PicBox)f1.Selected_Control;
            Assert.Same(f1.canvas, bc.Parent);
            // What the barcode dialog's OK leaves on the item; the card then draws it from its value.
            bc.BARCODENAME_2D = kind;
            bc.BARCODE_TYPE_SELCTEDINDEX = index;
            bc.BARCODE_VALUE = value;
            My_Get_and_Set.SET_ValueChanger(f1.Required_no_of_sides, f1.canvas, f1.side2, 0, null, false, false, "F");

            // PureBarcode tells ZXing the image holds only the barcode, and TryHarder spends more
            // effort finding it; both the decoded format and the text must match.
            var reader = new BarcodeReader { Options = { TryHarder = true, PureBarcode = true } };
            // The cast requires GRAPHIC_BARCODE_IMAGE to hold a Bitmap.
            Result r = reader.Decode((Bitmap)bc.GRAPHIC_BARCODE_IMAGE);
            Assert.NotNull(r);
            Assert.Equal(format, r.BarcodeFormat);
            Assert.Equal(value, r.Text);
        }

        [Fact]
        public void Pick_box_moves_and_resizes_the_item_only_inside_its_side()
        {
            Click("DTool_tsbtn_rectangle_Click");
            Control item = f1.Selected_Control;
            Rectangle side = f1.canvas.ClientRectangle;

            // Dragged far past the bottom right: it stops at the corner, whole size kept.
            Size size = item.Size;
            // All points are screen points; Mouse converts each one to the receiving control's
            // client coordinates.
            Point p = item.PointToScreen(new Point(5, 5));
            Mouse(item, "OnMouseDown", p);
            Mouse(item, "OnMouseMove", p + new Size(2000, 2000));
            Mouse(item, "OnMouseUp", p + new Size(2000, 2000));
            // For example, a 100 x 50 item on a 336 x 212 side must end at (236, 162) with its
            // size unchanged.
            Assert.Equal(new Rectangle(side.Width - size.Width, side.Height - size.Height, size.Width, size.Height), item.Bounds);

            // Its top-left handle dragged far past the top left: it grows to the side's corner,
            // its bottom right stays.
            Label handle = f1.canvas.Controls.OfType<Label>().Single(l => l.GetType() == typeof(Label) && (int)l.Tag == 0);
            // The type test skips every control derived from Label, so only plain labels are
            // searched, and Tag 0 picks the top-left handle.
            p = handle.PointToScreen(new Point(3, 3));
            Mouse(handle, "OnMouseDown", p);
            Mouse(handle, "OnMouseMove", p - new Size(2000, 2000));
            Mouse(handle, "OnMouseUp", p - new Size(2000, 2000));
            // The first drag left the item touching the side's bottom right, so pulling its top
            // left past the side's top left makes it cover the whole side.
            Assert.Equal(side, item.Bounds);
        }

        [Fact]
        public void Copy_cut_and_paste_give_an_equal_item_on_the_side()
        {
            Click("DTool_tsbtn_star_Click");
            var star = (TranspControl.TranspControl)f1.Selected_Control;
            star.FillColor1 = Color.Gold;
            star.Fillpaterrn = TranspControl.Fillstyle.Solid;
            star.BorderColorEllipsPen = Color.Navy;
            star.Opacity = 60;
            // Anonymous types compare member by member, so two items match on style, colours,
            // fill, opacity, size and parent panel, but not on location or name.
            Func<TranspControl.TranspControl, object> looks = s => new { s.style, s.FillColor1, s.Fillpaterrn, s.BorderColorEllipsPen, s.Opacity, s.Size, s.Parent };
            Func<Control[]> items = () => f1.canvas.Controls.Cast<Control>().ToArray();
            Control[] before = items();

            Click("copyToolStripMenuItem_Click");
            Click("pastToolStripMenuItem_Click");
            // Except over the earlier snapshot leaves only the pasted item; Single fails if paste
            // added none or more than one.
            var copy = (TranspControl.TranspControl)items().Except(before).Single();
            Assert.Equal(looks(star), looks(copy));

            f1.Selected_Control = star;
            Click("cutToolStripMenuItem_Click");
            // Cut disposes the original, yet the paste that follows must still give an item equal
            // to the earlier copy.
            Assert.True(star.IsDisposed);
            before = items();
            Click("pastToolStripMenuItem_Click");
            var pasted = (TranspControl.TranspControl)items().Except(before).Single();
            Assert.Equal(looks(copy), looks(pasted));
        }

        [Fact]
        public void Undo_and_redo_step_through_the_recorded_edits()
        {
            Click("DTool_tsbtn_tringle_Click");
            string name = f1.Selected_Control.Name;
            Point added_at = f1.Selected_Control.Location;
            Point moved_to = added_at + new Size(20, 10);
            // An edit, recorded as the property handlers record theirs.
            f1.Selected_Control.Location = moved_to;
            f1.Insert_in_undo_redo(false);
            // The item is looked up by name on each call rather than held, so the check works
            // whether undo and redo restore the same object or a new one.
            Func<Control> item = () => f1.canvas.Controls.Find(name, false).SingleOrDefault();

            // Two undos step back through the move and then the addition, which removes the item;
            // two redos restore both, in the same order.
            Click("undoToolStripMenuItem_Click");
            Assert.Equal(added_at, item().Location);
            Click("undoToolStripMenuItem_Click");
            Assert.Null(item());
            Click("redoToolStripMenuItem_Click");
            Assert.Equal(added_at, item().Location);
            Click("redoToolStripMenuItem_Click");
            Assert.Equal(moved_to, item().Location);
            Assert.Equal("triangle", ((TranspControl.TranspControl)item()).style);
        }

        [Theory]
        [InlineData("DTool_tsbtn_rectangle_Click", "sqr", false)]
        [InlineData("DTool_tsbtn_ovel_Click", "clc", false)]
        [InlineData("DTool_tsbtn_tringle_Click", "triangle", false)]
        [InlineData("DTool_tsbtn_star_Click", "star", true)]
        public void Shape_button_puts_a_selected_shape_of_its_style_on_the_active_side(string button, string style, bool back)
        {
            if (back)
                Click("toolStripButton_Back_Side_Click");
            Mypanel side = back ? f1.side2 : f1.canvas;
            Click(button);
            var shape = Assert.IsType<TranspControl.TranspControl>(f1.Selected_Control);
            Assert.Equal(style, shape.style);
            Assert.Same(side, shape.Parent);
            // Contains requires the whole shape to lie inside the side's client area, not only its
            // location.
            Assert.True(side.ClientRectangle.Contains(shape.Bounds));
            // Switched back to the front so later tests on the shared form start there.
            if (back)
                f1.toolStripButton_Front_Side_Click(f1, EventArgs.Empty);
        }

        [Fact]
        public void Text_and_line_buttons_put_their_items_on_the_card()
        {
            Click("DTool_tsbtn_text_Click");
            var text = Assert.IsType<OrientedTextLabel>(f1.Selected_Control);
            Assert.Equal("Text here", text.Text);
            Assert.Same(f1.canvas, text.Parent);

            Click("DTool_tsbtn_line_Click");
            var line = Assert.IsType<LineControl>(f1.Selected_Control);
            Assert.Equal(Line_Orientation.Horizontal, line.Line_orientation);
            Assert.Same(f1.canvas, line.Parent);
        }

        [Fact]
        public void Rectangle_card_stays_a_rectangle_when_its_properties_panel_is_filled()
        {
            Click("rectangleToolStripMenuItem1_Click");
            // Both sides get a corner radius of 7, so the check is that refilling the properties
            // panel from sides with rounded corners does not change the card's shape.
            f1.canvas.Card_Corner_radius_Fun = f1.side2.Card_Corner_radius_Fun = 7;
            // Going to the back and to the front again fills the card's panel from each side.
            Click("toolStripButton_Back_Side_Click");
            f1.toolStripButton_Front_Side_Click(f1, EventArgs.Empty);
            Assert.Equal(Lable_Shape.Reactangle, f1.MyCard_LabelSahpe);
            Assert.Equal(Lable_Shape.Reactangle, f1.canvas.LABLE_SHAPE);
        }
    }
}
