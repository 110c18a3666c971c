using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Selection frame of the card designer: eight grab handles (plain Labels, which the designer
    /// skips when it walks a side's items) around the selected item. Dragging the item moves it
    /// and dragging a handle resizes it, always inside the side it sits on. A locked item gets
    /// red handles and cannot be moved or resized.
    /// </summary>
    public class PickBox
    {
        private const int BOX_SIZE = 7;
        private const int MIN_SIZE = 5;
        private readonly Form1 F1;
        private Control m_control;
        private Label[] lbl = new Label[8];
        private Cursor[] arrArrow = new Cursor[] { Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE,
                                                   Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE };
        private bool dragging;
        private Point drag_start;
        private Rectangle start_bounds;

        /// <summary>
        /// True while the selection runs in the template window; the main form's selection is
        /// then left alone.
        /// </summary>
        public bool RunFromTemplate { get; set; }
        public string Parent_Box_Name { get; set; }
        public bool DeleteControl_During_PrivewTime { get; set; }
        /// <summary>
        /// True when the current selection is a locked item.
        /// </summary>
        public bool SelectLockControl { get; private set; }

        public PickBox(Form1 f1)
        {
            F1 = f1;
            lblcalling();
        }

        public Control Selected_Control
        {
            get { return m_control; }
            set { m_control = value; }
        }

        /// <summary>
        /// Creates the eight handles again; the old ones go when the side holding them is disposed.
        /// </summary>
        public void lblcalling()
        {
            for (int i = 0; i < 8; i++)
            {
                lbl[i] = new Label();
                lbl[i].TabIndex = i;
                lbl[i].Tag = i;
                lbl[i].AutoSize = false;
                lbl[i].Size = new Size(BOX_SIZE, BOX_SIZE);
                lbl[i].BorderStyle = BorderStyle.FixedSingle;
                lbl[i].BackColor = Color.White;
                lbl[i].Cursor = arrArrow[i];
                lbl[i].Text = "";
                lbl[i].Visible = false;
                lbl[i].MouseDown += new MouseEventHandler(lbl_MouseDown);
                lbl[i].MouseMove += new MouseEventHandler(lbl_MouseMove);
                lbl[i].MouseUp += new MouseEventHandler(lbl_MouseUp);
            }
        }

        /// <summary>
        /// Makes ctl selectable, movable and resizable.
        /// </summary>
        public void WireControl(Control ctl)
        {
            Remove_WireControl(ctl);
            ctl.MouseDown += new MouseEventHandler(SelectControl);
            ctl.MouseDown += new MouseEventHandler(ctl_MouseDown);
            ctl.MouseMove += new MouseEventHandler(ctl_MouseMove);
            ctl.MouseUp += new MouseEventHandler(ctl_MouseUp);
        }

        public void Remove_WireControl(Control ctl)
        {
            ctl.MouseDown -= new MouseEventHandler(SelectControl);
            ctl.MouseDown -= new MouseEventHandler(Ctl_Click);
            ctl.MouseDown -= new MouseEventHandler(ctl_MouseDown);
            ctl.MouseMove -= new MouseEventHandler(ctl_MouseMove);
            ctl.MouseUp -= new MouseEventHandler(ctl_MouseUp);
        }

        /// <summary>
        /// Makes a locked ctl selectable only: a click shows red handles and nothing moves.
        /// </summary>
        public void Lck_Cntrl(Control ctl)
        {
            Remove_WireControl(ctl);
            ctl.MouseDown += new MouseEventHandler(Ctl_Click);
        }

        /// <summary>
        /// Selects a locked item.
        /// </summary>
        public void Ctl_Click(object sender, EventArgs e)
        {
            Select((Control)sender, true);
        }

        /// <summary>
        /// Selects an item and shows its handles.
        /// </summary>
        public void SelectControl(object sender, EventArgs e)
        {
            Select((Control)sender, false);
        }

        private void Select(Control ctl, bool locked)
        {
            HideHandles();
            if (ctl == null)
                return;
            m_control = ctl;
            SelectLockControl = locked;
            if (!RunFromTemplate)
            {
                F1.Selected_Control = ctl;
                F1.c = ctl;
            }
            ctl.Focus();
            ShowHandles();
            // The properties panel (the template window's, when run from it) shows the item just selected.
            if (!RunFromTemplate)
                Right_Side_Properties.Show_RightSide_Properties(F1, ctl);
            else if (MyTemplates.mytemplate != null)
                MyTemplates.mytemplate.Templates_Load_Properties(ctl);
        }

        public void ShowHandles()
        {
            if (m_control == null || m_control.Parent == null || m_control.IsDisposed)
                return;
            Control parent = m_control.Parent;
            parent.MouseDown -= new MouseEventHandler(Parent_MouseDown);
            parent.MouseDown += new MouseEventHandler(Parent_MouseDown);
            if (lbl[0].IsDisposed)
                lblcalling();
            MoveHandles();
            for (int i = 0; i < 8; i++)
            {
                if (lbl[i].Parent != parent)
                    parent.Controls.Add(lbl[i]);
                lbl[i].BackColor = SelectLockControl ? Color.Red : Color.White;
                lbl[i].Cursor = SelectLockControl ? Cursors.Default : arrArrow[i];
                lbl[i].Visible = true;
                lbl[i].BringToFront();
            }
        }

        public void HideHandles()
        {
            for (int i = 0; i < 8; i++)
            {
                if (!lbl[i].IsDisposed)
                    lbl[i].Visible = false;
            }
        }

        /// <summary>
        /// Hides the red handles of a locked selection.
        /// </summary>
        public void Red_Hide()
        {
            if (SelectLockControl)
                HideHandles();
        }

        public void MoveHandles()
        {
            if (m_control == null || lbl[0].IsDisposed)
                return;
            int sX = m_control.Left - BOX_SIZE, sY = m_control.Top - BOX_SIZE;
            int sW = m_control.Width + BOX_SIZE, sH = m_control.Height + BOX_SIZE;
            int hB = BOX_SIZE / 2;
            int[] arrPosX = new int[] { sX + hB, sX + sW / 2, sX + sW - hB, sX + sW - hB, sX + sW - hB, sX + sW / 2, sX + hB, sX + hB };
            int[] arrPosY = new int[] { sY + hB, sY + hB, sY + hB, sY + sH / 2, sY + sH - hB, sY + sH - hB, sY + sH - hB, sY + sH / 2 };
            for (int i = 0; i < 8; i++)
                lbl[i].SetBounds(arrPosX[i], arrPosY[i], BOX_SIZE, BOX_SIZE);
        }

        /// <summary>
        /// A click on the side itself drops the selection.
        /// </summary>
        private void Parent_MouseDown(object sender, MouseEventArgs e)
        {
            HideHandles();
            m_control = null;
            SelectLockControl = false;
        }

        /// <summary>
        /// Fits r inside the parent's client area, keeping at least MIN_SIZE pixels.
        /// </summary>
        private static Rectangle Keep_Inside(Rectangle r, Control parent)
        {
            Size area = parent.ClientSize;
            int w = Math.Max(MIN_SIZE, Math.Min(r.Width, area.Width));
            int h = Math.Max(MIN_SIZE, Math.Min(r.Height, area.Height));
            int x = Math.Max(0, Math.Min(r.X, area.Width - w));
            int y = Math.Max(0, Math.Min(r.Y, area.Height - h));
            return new Rectangle(x, y, w, h);
        }

        #region Moving the item

        private void ctl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            dragging = true;
            drag_start = Control.MousePosition;
            start_bounds = ((Control)sender).Bounds;
        }

        private void ctl_MouseMove(object sender, MouseEventArgs e)
        {
            Control ctl = (Control)sender;
            if (!dragging || e.Button != MouseButtons.Left || ctl.Parent == null)
                return;
            Point now = Control.MousePosition;
            Rectangle r = new Rectangle(start_bounds.X + now.X - drag_start.X, start_bounds.Y + now.Y - drag_start.Y, start_bounds.Width, start_bounds.Height);
            ctl.Location = Keep_Inside(r, ctl.Parent).Location;
            MoveHandles();
        }

        private void ctl_MouseUp(object sender, MouseEventArgs e)
        {
            Drag_Done((Control)sender);
        }

        /// <summary>
        /// Ends a drag; a move or resize that changed the item is recorded as an undo step.
        /// </summary>
        private void Drag_Done(Control ctl)
        {
            if (dragging && !RunFromTemplate && ctl != null && ctl.Bounds != start_bounds)
                F1.Insert_in_undo_redo(false);
            dragging = false;
        }

        #endregion

        #region Resizing with the handles

        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_control == null || SelectLockControl || e.Button != MouseButtons.Left)
                return;
            dragging = true;
            drag_start = Control.MousePosition;
            start_bounds = m_control.Bounds;
        }

        private void lbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging || m_control == null || m_control.Parent == null)
                return;
            int i = (int)((Label)sender).Tag;
            int dx = Control.MousePosition.X - drag_start.X, dy = Control.MousePosition.Y - drag_start.Y;
            int left = start_bounds.Left, top = start_bounds.Top, right = start_bounds.Right, bottom = start_bounds.Bottom;
            if (i == 0 || i == 6 || i == 7) left = Math.Min(left + dx, right - MIN_SIZE);
            if (i == 2 || i == 3 || i == 4) right = Math.Max(right + dx, left + MIN_SIZE);
            if (i == 0 || i == 1 || i == 2) top = Math.Min(top + dy, bottom - MIN_SIZE);
            if (i == 4 || i == 5 || i == 6) bottom = Math.Max(bottom + dy, top + MIN_SIZE);
            Size area = m_control.Parent.ClientSize;
            left = Math.Max(0, left); top = Math.Max(0, top);
            right = Math.Min(area.Width, right); bottom = Math.Min(area.Height, bottom);
            m_control.Bounds = Keep_Inside(Rectangle.FromLTRB(left, top, right, bottom), m_control.Parent);
            MoveHandles();
        }

        private void lbl_MouseUp(object sender, MouseEventArgs e)
        {
            Drag_Done(m_control);
            if (m_control != null)
                m_control.Invalidate();
        }

        #endregion
    }
}
