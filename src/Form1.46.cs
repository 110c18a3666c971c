using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Undo/redo and zoom state of the designer.
    /// </summary>
    public partial class Form1 : Form
    {
        #region Undo and redo
        /// <summary>
        /// The items an undo or redo takes off the side before the snapshot rebuilds it.
        /// </summary>
        List<Control> Clear_Control_List = new List<Control>();

        /// <summary>
        /// Called after each edit: the active side (both sides when both_sides) as it now stands
        /// goes on top of its undo stack, and the redo stack is emptied. The top of an undo stack
        /// is thus always the side as shown; the state before the oldest entry is the first stage
        /// (Save_Card_First_Stage).
        /// </summary>
        public void Insert_in_undo_redo(bool both_sides)
        {
            Ustack(both_sides, false);
        }

        /// <summary>
        /// Pushes a snapshot of the active side (of both sides when both_sides) on its undo stack;
        /// keep_redo leaves the redo stack as it is. The callers use it before a change when the
        /// undo stack is empty, so the change can be undone.
        /// </summary>
        public void Ustack(bool both_sides, bool keep_redo)
        {
            if (both_sides || MyCard_Active_Side == ACTIVE_SIDE.Side_1)
            {
                Ucontrol.Push(Get_Undo_Redo_Snapshot(canvas));
                if (!keep_redo) Rcontrol.Clear();
            }
            if (side2 != null && (both_sides || MyCard_Active_Side == ACTIVE_SIDE.Side_2))
            {
                Ucontrol_side2.Push(Get_Undo_Redo_Snapshot(side2));
                if (!keep_redo) Rcontrol_side2.Clear();
            }
            first_time_undo = false;
            Check_for_Enablity_for_UndoRedo_Button();
        }

        /// <summary>
        /// Readies the active side's stacks for the Pop that undo ("U") or redo ("R") does next.
        /// Undo: the state shown moves to redo and the one before it is put on top, so it is what
        /// gets popped and restored and stays the top of the undo stack; with nothing older left
        /// that is the first stage. Redo: the state about to be restored goes on the undo stack.
        /// </summary>
        public void LastStack(string Undo_Or_Redo)
        {
            bool side_1 = MyCard_Active_Side == ACTIVE_SIDE.Side_1;
            Stack<List<Class1>> U = side_1 ? Ucontrol : Ucontrol_side2;
            Stack<List<Class1>> R = side_1 ? Rcontrol : Rcontrol_side2;
            Stack<List<Class1>> first = side_1 ? Ucontrol_First_Stage : Ucontrol_side2_First_Stage;
            if (Undo_Or_Redo == "U")
            {
                R.Push(U.Pop());
                if (U.Count > 0) U.Push(U.Peek());
                else U.Push(first.Count > 0 ? first.Peek() : R.Peek());
            }
            else if (Undo_Or_Redo == "R")
            {
                U.Push(R.Peek());
            }
        }

        /// <summary>
        /// Empties the undo and redo stacks of both sides (a new or newly opened card).
        /// </summary>
        public void UndoRedo_CLEAR()
        {
            Ucontrol.Clear();
            Ucontrol_side2.Clear();
            Rcontrol.Clear();
            Rcontrol_side2.Clear();
            Check_for_Enablity_for_UndoRedo_Button();
        }
        #endregion

        #region Zoom
        /// <summary>Zoom in percent a new card starts at.</summary>
        public int current_zoom_index = 100;

        /// <summary>
        /// Raised by FIT_TO_WINDOW while it sets the zoom; the zoom combo's handler lowers it.
        /// </summary>
        public bool fit_to_win_flag = false;

        /// <summary>
        /// The canvas size that Calculate_New_Size_Acc_Zoom scales from, at Currrnt_Zoom_Value.
        /// </summary>
        Size old_size;
        #endregion
    }
}
