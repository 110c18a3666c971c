using System;
using System.Drawing;
using System.Windows.Forms;
using Project_ID_Card_Part1;

namespace Bzns_Card_Designer
{
    /// <summary>
    /// The text panel on the right: the selected label's text (Text_textBox) and its data
    /// source lists (Text_cb_series, Text_cb_Excel_Col). A change here is passed to the ribbon's
    /// control of the same name, whose handler applies it to the label.
    /// </summary>
    public class UC_colorwheel_text : UserControl
    {
        public static UC_colorwheel_text UC_colorobj_text;

        public Panel panel1;
        public RichTextBox Text_textBox;
        public Barcode_Software.ComboBox Text_cb_series;
        public Barcode_Software.ComboBox Text_cb_Excel_Col;

        public UC_colorwheel_text(Form1 form)
        {
            UC_colorobj_text = this;
            this.Dock = DockStyle.Top;
            this.Height = 150;
            this.panel1 = new Panel();
            this.panel1.Dock = DockStyle.Fill;
            this.Controls.Add(this.panel1);

            this.Text_textBox = new RichTextBox();
            this.Text_textBox.Name = "Text_textBox";
            this.Text_textBox.SetBounds(6, 6, 228, 60);
            this.Text_textBox.TextChanged += delegate { Ribbon_Twin(this.Text_textBox, twin => twin.Text = this.Text_textBox.Text); };
            this.Text_cb_series = List(this.panel1, "Text_cb_series", "Series", 72, 144, "Text_cb_datasource", 1);
            this.Text_cb_Excel_Col = List(this.panel1, "Text_cb_Excel_Col", "Excel column", 100, 144, "Text_cb_datasource", 2);
            // The lists saved so far; later ones come through Form1.Refresh_db_list_in_txt_img_combo.
            Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref this.Text_cb_series, false, true);
            this.panel1.Controls.Add(this.Text_textBox);
        }

        /// <summary>
        /// A captioned list whose choice the ribbon's list of the same name takes, which binds the
        /// selected item to the chosen source.
        /// </summary>
        /// <param name="source_list">The ribbon's hidden source list (text or image).</param>
        /// <param name="source">The list's kind in that source list: 1 series, 2 Excel column.</param>
        internal static Barcode_Software.ComboBox List(Control host, string name, string caption, int top, int width, string source_list, int source)
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(6, top + 4, 80, 16);
            Barcode_Software.ComboBox list = new Barcode_Software.ComboBox();
            list.Name = name;
            list.DropDownStyle = ComboBoxStyle.DropDownList;
            list.SetBounds(90, top, width, 23);
            list.SelectedIndexChanged += delegate
            {
                Ribbon_Twin(list, twin =>
                {
                    ComboBox other = (ComboBox)twin;
                    // The ribbon's lists bind only from the kind chosen in its source list.
                    foreach (Control mode in Form1.mainobj.Controls.Find(source_list, true))
                        if (list.SelectedIndex != -1 && ((ComboBox)mode).Items.Count > source) ((ComboBox)mode).SelectedIndex = source;
                    other.SelectedIndex = list.SelectedItem == null ? -1 : other.Items.IndexOf(list.SelectedItem);
                });
            };
            host.Controls.Add(label);
            host.Controls.Add(list);
            return list;
        }

        /// <summary>
        /// Hands a change to the main window's control that has the same Name (the ribbon's
        /// copy), when that control does not show the same value yet. Lists are paired by their
        /// chosen entry: one of them may be filled again before the other.
        /// </summary>
        internal static void Ribbon_Twin(Control mine, Action<Control> apply)
        {
            if (Form1.mainobj == null) return;
            foreach (Control twin in Form1.mainobj.Controls.Find(mine.Name, true))
            {
                if (twin == mine || twin.GetType() != mine.GetType()) continue;
                bool same = twin is ComboBox ? Equals(((ComboBox)twin).SelectedItem, ((ComboBox)mine).SelectedItem) : twin.Text == mine.Text;
                if (!same) apply(twin);
            }
        }

        /// <summary>Fills the panel from the selected label and the ribbon's source lists.</summary>
        public void load_default_text_properties()
        {
            Control label = Form1.mainobj.Selected_Control;
            if (label is OrientedTextLabel) this.Text_textBox.Text = label.Text;
            foreach (Barcode_Software.ComboBox list in new[] { this.Text_cb_series, this.Text_cb_Excel_Col })
            {
                foreach (Control twin in Form1.mainobj.Controls.Find(list.Name, true))
                {
                    if (twin != list && twin is ComboBox)
                        list.SelectedIndex = ((ComboBox)twin).SelectedItem == null ? -1 : list.Items.IndexOf(((ComboBox)twin).SelectedItem);
                }
            }
        }
    }
}
