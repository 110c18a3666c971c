/*
 * Loads the watermark settings of the active card side into the dialog, keeps the editing controls
 * enabled only while the show box is ticked, and on OK copies every value back to that same side,
 * repaints the card and records an undo step.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Sets the watermark of the side being designed: shown or not, its text, colour, opacity and
    /// place. OK writes the values to the side as an undo step; Cancel leaves it as it was.
    /// </summary>
    public partial class Watermark : Form
    {
        private Form1 f1;
        private Mypanel side;

        public Watermark(Form1 f1)
        {
            InitializeComponent();
            this.f1 = f1;
            // Side_1 maps to canvas and any other value to side2; OK later writes to this same
            // panel.
            side = f1.MyCard_Active_Side == ACTIVE_SIDE.Side_1 ? f1.canvas : f1.side2;
            comboBox_Alignment.Items.AddRange(Enum.GetValues(typeof(WATERMARK_ALLINGMENT)).Cast<object>().ToArray());
            checkBox_Watermark.Checked = side.WATERMARK;
            textBox_Text.Text = side.WATERMARK ? side.WATER_MARK_TEXT : f1.Water_Mark_default_Text;
            button_Color.BackColor = side.WATER_MARK_COLOR;
            // NumericUpDown.Value throws when set outside its range, so a stored 130 becomes 100
            // and -5 becomes 0.
            numericUpDown_Transparency.Value = Math.Max(0, Math.Min(100, side.WATER_MARK_TRANSPRANCY));
            comboBox_Alignment.SelectedItem = side.WATERMARK_ORIENTATION;
            // Setting Checked raises CheckedChanged only when the value changes, so an unticked
            // box would leave the controls enabled without this call.
            checkBox_Watermark_CheckedChanged(null, EventArgs.Empty);
        }

        private void checkBox_Watermark_CheckedChanged(object sender, EventArgs e)
        {
            textBox_Text.Enabled = button_Color.Enabled = numericUpDown_Transparency.Enabled = comboBox_Alignment.Enabled = checkBox_Watermark.Checked;
        }

        private void button_Color_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = button_Color.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                button_Color.BackColor = colorDialog1.Color;
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            side.WATERMARK = checkBox_Watermark.Checked;
            // With the box unticked, the default text is stored instead of whatever was typed.
            side.WATER_MARK_TEXT = checkBox_Watermark.Checked ? textBox_Text.Text : f1.Water_Mark_default_Text;
            side.WATER_MARK_COLOR = button_Color.BackColor;
            side.WATER_MARK_TRANSPRANCY = (int)numericUpDown_Transparency.Value;
            side.WATERMARK_ORIENTATION = (WATERMARK_ALLINGMENT)comboBox_Alignment.SelectedItem;
            f1.Repaint_card_canvas();
            f1.Insert_in_undo_redo(false);
            DialogResult = DialogResult.OK;
        }
    }
}
