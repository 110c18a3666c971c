using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The scrolling panel that holds the card. Giving focus to an item on the card leaves the
    /// scroll position where it is, so selecting an item never makes the card jump.
    /// </summary>
    public class Custom_Panel_Fr_SCroll : Panel
    {
        protected override Point ScrollToControl(Control activeControl)
        {
            return this.DisplayRectangle.Location;
        }
    }

    /// <summary>
    /// A thumbnail list that takes the focus when it or a thumbnail is clicked, so the owning
    /// form's arrow keys can move the selection (MyTemplates.KeysAndUserTemplateTree.cs checks ActiveControl), and
    /// keeps its scroll position when it does.
    /// </summary>
    public class CustomFlowLayoutPanel : FlowLayoutPanel
    {
        public CustomFlowLayoutPanel()
        {
            this.SetStyle(ControlStyles.Selectable, true);
            this.TabStop = true;
        }

        protected override Point ScrollToControl(Control activeControl)
        {
            return this.DisplayRectangle.Location;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.Focus();
            base.OnMouseDown(e);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.MouseDown += this.Thumbnail_MouseDown;
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            e.Control.MouseDown -= this.Thumbnail_MouseDown;
            base.OnControlRemoved(e);
        }

        private void Thumbnail_MouseDown(object sender, MouseEventArgs e)
        {
            this.Focus();
        }
    }

    /// <summary>A panel that, with Draw_Gray_Border on, draws a gray line around its edge.</summary>
    public class Gray_Border_Panel : Panel
    {
        private bool draw_gray_border;

        public bool Draw_Gray_Border
        {
            get { return this.draw_gray_border; }
            set { this.draw_gray_border = value; this.Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.draw_gray_border)
                e.Graphics.DrawRectangle(Pens.Gray, 0, 0, this.Width - 1, this.Height - 1);
        }
    }
}
