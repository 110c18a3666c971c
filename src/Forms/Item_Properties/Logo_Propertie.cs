/*
 * Edits the fill, transparency, rotation, outline and shadow of the Logo_Control held in
 * Form1.C_lc. The constructor copies each of the symbol's settings into its matching control. Only
 * button_ok_Click writes them back, so Cancel leaves the symbol untouched. OK then repaints the
 * symbol and its container and closes the dialog.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Properties of the symbol Form1.C_lc (double-click on a symbol): fill, transparency,
    /// rotation, outline and shadow. OK puts them on the symbol.
    /// </summary>
    public partial class Logo_Propertie : Form
    {
        /// <summary>
        /// Cast from form1.C_lc once, at construction; OK writes straight into this instance, so
        /// the card shows the edits with no copy step.
        /// </summary>
        Logo_Control symbol;

        public Logo_Propertie(Form1 form1)
        {
            InitializeComponent();
            symbol = (Logo_Control)form1.C_lc;
            // The fill combo holds the enum values themselves, so SelectedItem can be set from
            // FILL_STYLE and cast back in OK; the hatch combo holds names, so it is set through
            // ToString and read back with Enum.Parse.
            foreach (TranspControl.Fillstyle fs in Enum.GetValues(typeof(TranspControl.Fillstyle)))
                comboBox_fill.Items.Add(fs);
            comboBox_hatch.Items.AddRange(Enum.GetNames(typeof(HatchStyle)));
            comboBox_fill.SelectedItem = symbol.FILL_STYLE;
            button_color1.BackColor = symbol.Fill_Color_1;
            button_color2.BackColor = symbol.Fill_Color_2;
            comboBox_hatch.SelectedItem = symbol.HATCH_STYLE.ToString();
            // Each value passes through Form1.In_Range with its NumericUpDown before it is
            // assigned, because NumericUpDown.Value throws outside Minimum..Maximum.
            numericUpDown_transparency.Value = Form1.In_Range(numericUpDown_transparency, symbol.Transparncy);
            numericUpDown_angle.Value = Form1.In_Range(numericUpDown_angle, (decimal)symbol.Rotate_Angle);
            checkBox_outline.Checked = symbol.OUTLINE;
            button_outline_color.BackColor = symbol.OUTLINE_COLOR;
            numericUpDown_outline_width.Value = Form1.In_Range(numericUpDown_outline_width, symbol.OUTLINE_WIDTH);
            checkBox_shadow.Checked = symbol.SHADOW;
            numericUpDown_xoffset.Value = Form1.In_Range(numericUpDown_xoffset, symbol.XOFFSET);
            numericUpDown_yoffset.Value = Form1.In_Range(numericUpDown_yoffset, symbol.YOFFSET);
            numericUpDown_shadow.Value = Form1.In_Range(numericUpDown_shadow, symbol.SHADOW_TRANSPRANCY);
        }

        /// <summary>
        /// Shared click handler for the color buttons: each button's BackColor is the store for its
        /// chosen color, and OK reads it back from there.
        /// </summary>
        private void Pick_Color(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.BackColor = Right_Side_Properties.GET_Color(button.BackColor);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            symbol.FILL_STYLE = (TranspControl.Fillstyle)comboBox_fill.SelectedItem;
            symbol.Fill_Color_1 = button_color1.BackColor;
            symbol.Fill_Color_2 = button_color2.BackColor;
            symbol.HATCH_STYLE = (HatchStyle)Enum.Parse(typeof(HatchStyle), comboBox_hatch.SelectedItem.ToString());
            symbol.Transparncy = (int)numericUpDown_transparency.Value;
            symbol.Rotate_Angle = (float)numericUpDown_angle.Value;
            symbol.OUTLINE = checkBox_outline.Checked;
            symbol.OUTLINE_COLOR = button_outline_color.BackColor;
            symbol.OUTLINE_WIDTH = (int)numericUpDown_outline_width.Value;
            symbol.SHADOW = checkBox_shadow.Checked;
            symbol.XOFFSET = (int)numericUpDown_xoffset.Value;
            symbol.YOFFSET = (int)numericUpDown_yoffset.Value;
            symbol.SHADOW_TRANSPRANCY = (int)numericUpDown_shadow.Value;
            // The parent is invalidated as well, so the container repaints the symbol's area too.
            symbol.Invalidate();
            if (symbol.Parent != null)
                symbol.Parent.Invalidate();
            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
