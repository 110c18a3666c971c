/*
 * Tests of the undo and redo history on the shared main window. They go through the handlers the
 * menu and the mouse use, by way of CardItemTests.Click and CardItemTests.Mouse. Drag sends down,
 * move and up to an item and returns where it started and where it ended. Each test then steps
 * back and forward through the history, checking where the item is or whether it exists. The
 * second test also ties a text item to a pasted three-record list and waits for the record list
 * worker after every step, so the grid is checked only once it has been filled.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Bzns_Card_Designer;
using Project_ID_Card_Part1;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    /// <summary>
    /// Undo and redo of the edits the mouse and the Delete command make, on the blank card that
    /// CardItemTests makes.
    /// </summary>
    [Collection("Form1")]
    public class UndoRedoTests
    {
        private readonly Form1Fixture fx;
        private readonly Form1 f1;
        /// <summary>
        /// This field is not readonly because the second test replaces it after closing the card.
        /// </summary>
        private CardItemTests card;

        public UndoRedoTests(Form1Fixture fx)
        {
            this.fx = fx;
            // Building CardItemTests gives these tests the blank card they edit.
            card = new CardItemTests(fx);
            f1 = fx.Form;
        }

        /// <summary>Drag the item by (15, 10) with the mouse; gives where it was and where it is.</summary>
        static (Point, Point) Drag(Control item)
        {
            Point added_at = item.Location;
            // Down is sent at (3, 3) inside the item, and move and up are sent 15 right and 10
            // down from that point in screen coordinates. The test only requires that the item's
            // location changes.
            Point p = item.PointToScreen(new Point(3, 3));
            CardItemTests.Mouse(item, "OnMouseDown", p);
            CardItemTests.Mouse(item, "OnMouseMove", p + new Size(15, 10));
            CardItemTests.Mouse(item, "OnMouseUp", p + new Size(15, 10));
            return (added_at, item.Location);
        }

        [Fact]
        public void Undo_and_redo_step_through_a_mouse_move_and_a_delete()
        {
            card.Click("DTool_tsbtn_rectangle_Click");
            Control item = f1.Selected_Control;
            // The item is looked up by name after every step, so the checks hold whether or not
            // undo brings back the same control object.
            string name = item.Name;
            (Point added_at, Point moved_to) = Drag(item);
            Assert.NotEqual(added_at, moved_to);
            card.Click("deleteToolStripMenuItem_Click");
            // Gives null once the item is gone and throws if two items share the name.
            Func<Control> now = () => f1.canvas.Controls.Find(name, false).SingleOrDefault();
            Assert.Null(now());

            // The undo steps go newest first: undoing the delete brings the item back at the moved
            // spot, and undoing the move returns it to where it was added. Redo replays them in
            // the opposite order.
            card.Click("undoToolStripMenuItem_Click");
            Assert.Equal(moved_to, now().Location);
            card.Click("undoToolStripMenuItem_Click");
            Assert.Equal(added_at, now().Location);
            card.Click("redoToolStripMenuItem_Click");
            Assert.Equal(moved_to, now().Location);
            card.Click("redoToolStripMenuItem_Click");
            Assert.Null(now());
        }

        [Fact]
        public void Redo_still_works_after_an_undo_while_the_record_list_is_shown()
        {
            f1.Project_StartUp_Conditions();   // File > Close; a new blank card follows
            // A fresh CardItemTests is needed for the new blank card.
            card = new CardItemTests(fx);
            string name = "T40_" + Guid.NewGuid().ToString("N");
            // The list file's folder is created first because Dataset_Path does not necessarily
            // point to a folder that exists.
            string file = MyFunctions.Dataset_Path(name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            Action settle = () => Form1Fixture.Wait_For_Record_List(f1);
            try
            {
                Assert.NotEqual(IntPtr.Zero, f1.dataGridView_Card_Data.Handle);   // as shown, the list selects the first row it gets
                card.Click("DTool_tsbtn_text_Click");
                // Three newline-separated lines give the three records counted below.
                f1.Create_List_Func_Paste_Manual_Data("Erie\nHuron\nOntario", file, false, name, 0);
                UC_colorwheel_text.UC_colorobj_text.Text_cb_series.SelectedItem = name;
                settle();
                Assert.Equal(3, f1.dataGridView_Card_Data.Rows.Count);
                (Point added_at, Point moved_to) = Drag(f1.Selected_Control);
                // Single also checks that undo and redo never leave two text items on the card.
                Func<Control> now = () => f1.canvas.Controls.OfType<OrientedTextLabel>().Single();

                card.Click("undoToolStripMenuItem_Click");
                settle();
                Assert.Equal(added_at, now().Location);
                card.Click("redoToolStripMenuItem_Click");
                settle();
                Assert.Equal(moved_to, now().Location);

                // Delete takes the records away; Undo lists them again, and Redo is kept.
                Point p = now().PointToScreen(new Point(3, 3));   // a click selects it
                // A down and an up at the same point, with no move between them, only select the
                // item.
                CardItemTests.Mouse(now(), "OnMouseDown", p);
                CardItemTests.Mouse(now(), "OnMouseUp", p);
                card.Click("deleteToolStripMenuItem_Click");
                settle();
                card.Click("undoToolStripMenuItem_Click");
                settle();
                // The grid has its three records again and the item is back at the moved spot.
                Assert.Equal(3, f1.dataGridView_Card_Data.Rows.Count);
                Assert.Equal(moved_to, now().Location);
                card.Click("redoToolStripMenuItem_Click");
                settle();
                // Redo after the undo deletes the item again.
                Assert.Empty(f1.canvas.Controls.OfType<OrientedTextLabel>());
            }
            finally { File.Delete(file); }
        }
    }
}
