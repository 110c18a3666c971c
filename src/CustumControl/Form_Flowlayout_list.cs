using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// A borderless pop-up laid over the backgrounds panel, listing every background
    /// (UC_flowlayout_Popup). When it loses focus, or Escape is pressed, it does what the
    /// matching Action says.
    /// </summary>
    public class Form_Flowlayout_list : Form
    {
        public enum Action { HideWindow, CloseWindow }

        private readonly Action on_deactivate;
        private readonly Action on_escape;

        public Form_Flowlayout_list(Point location, FormBorderStyle border, Action on_deactivate, Action on_escape)
            : this(location, border, on_deactivate, on_escape, new UC_flowlayout_Popup())
        {
        }

        protected Form_Flowlayout_list(Point location, FormBorderStyle border, Action on_deactivate, Action on_escape, Control content)
        {
            this.on_deactivate = on_deactivate;
            this.on_escape = on_escape;
            this.FormBorderStyle = border;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = location;
            this.KeyPreview = true;
            this.ShowInTaskbar = false;
            if (content != null)
            {
                content.Dock = DockStyle.Fill;
                this.Controls.Add(content);
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            this.Do(this.on_deactivate);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape) this.Do(this.on_escape);
        }

        private void Do(Action action)
        {
            if (action == Action.CloseWindow) this.Close();
            else this.Hide();
        }
    }
}

namespace Project_ID_Card_Part1.CustumConrolForm
{
    /// <summary>
    /// The same pop-up laid over the templates panel; the caller adds the
    /// Forms.UC_flowlaout_Carddesign it shows.
    /// </summary>
    public class Form_Flowlistout_carddesign : Form_Flowlayout_list
    {
        public Form_Flowlistout_carddesign(Point location, FormBorderStyle border, Action on_deactivate, Action on_escape)
            : base(location, border, on_deactivate, on_escape, null)
        {
        }
    }
}

namespace Project_ID_Card_Part1.Forms
{
    /// <summary>
    /// Lists the templates of the category _Carddesign_file_path (those the templates panel
    /// shows) in a larger view, with the one at _Carddesign_selected marked. Clicking one loads
    /// it on the card as the templates panel does, and closes the pop-up.
    /// </summary>
    public class UC_flowlaout_Carddesign : UserControl
    {
        public string _Carddesign_file_path = string.Empty;
        public int _Carddesign_selected = -1;

        private readonly Label label_category = new Label();
        private readonly CustomFlowLayoutPanel flowLayoutPanel1 = new CustomFlowLayoutPanel();

        public UC_flowlaout_Carddesign()
        {
            this.Dock = DockStyle.Fill;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.label_category.Dock = DockStyle.Top;
            this.label_category.Height = 22;
            this.label_category.TextAlign = ContentAlignment.MiddleLeft;
            this.label_category.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.label_category);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.BackColor = Form1.mainobj.BackColor;
            this.label_category.Text = "  " + this._Carddesign_file_path;
            Control.ControlCollection themes = Form1.mainobj.Controls.Find("flowLayoutPanel_Themes", true)[0].Controls;
            for (int i = 0; i < themes.Count; i++)
            {
                Template_button source = (Template_button)themes[i];
                Template_button TB = new Template_button();
                TB.Size = source.Size;
                TB.Margin = source.Margin;
                TB.FILE_PATH = source.FILE_PATH;
                TB.VERTICAL = source.VERTICAL;
                TB.Front_Image = source.Front_Image;
                TB.Back_Image = source.Back_Image;
                TB.MyCard_Preset = source.MyCard_Preset;
                TB.MyCard_Category = source.MyCard_Category;
                TB.MyCard_Category_SubType = source.MyCard_Category_SubType;
                TB.MyCard_Height = source.MyCard_Height;
                TB.MyCard_Width = source.MyCard_Width;
                TB.MySelect = i == this._Carddesign_selected;
                TB.Tag = source;
                TB.Click += this.TB_Click;
                this.flowLayoutPanel1.Controls.Add(TB);
            }
            if (this._Carddesign_selected >= 0 && this._Carddesign_selected < this.flowLayoutPanel1.Controls.Count)
                this.flowLayoutPanel1.AutoScrollPosition = new Point(0, this.flowLayoutPanel1.Controls[this._Carddesign_selected].Top);
        }

        /// <summary>The templates panel's own button is clicked, so the card loads as from there.</summary>
        private void TB_Click(object sender, EventArgs e)
        {
            Form popup = this.FindForm();
            if (popup != null) popup.Hide();
            Form1.mainobj.TB_Click(((Template_button)sender).Tag, e);
        }
    }
}
