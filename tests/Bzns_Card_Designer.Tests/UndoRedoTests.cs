using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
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
        private readonly Form1 f1;
        private readonly CardItemTests card;

        public UndoRedoTests(Form1Fixture fx)
        {
            card = new CardItemTests(fx);
            f1 = fx.Form;
        }

        [Fact]
        public void Undo_and_redo_step_through_a_mouse_move_and_a_delete()
        {
            card.Click("DTool_tsbtn_rectangle_Click");
            Control item = f1.Selected_Control;
            string name = item.Name;
            Point added_at = item.Location;
            Point p = item.PointToScreen(new Point(3, 3));
            CardItemTests.Mouse(item, "OnMouseDown", p);
            CardItemTests.Mouse(item, "OnMouseMove", p + new Size(15, 10));
            CardItemTests.Mouse(item, "OnMouseUp", p + new Size(15, 10));
            Point moved_to = item.Location;
            Assert.NotEqual(added_at, moved_to);
            card.Click("deleteToolStripMenuItem_Click");
            Func<Control> now = () => f1.canvas.Controls.Find(name, false).SingleOrDefault();
            Assert.Null(now());

            card.Click("undoToolStripMenuItem_Click");
            Assert.Equal(moved_to, now().Location);
            card.Click("undoToolStripMenuItem_Click");
            Assert.Equal(added_at, now().Location);
            card.Click("redoToolStripMenuItem_Click");
            Assert.Equal(moved_to, now().Location);
            card.Click("redoToolStripMenuItem_Click");
            Assert.Null(now());
        }
    }
}
