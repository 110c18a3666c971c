using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Properties of the selected line (double-click on a line): colour, width, dash style, caps,
    /// orientation and transparency. OK puts them on the line.
    /// </summary>
    public partial class Line_propertie : Form
    {
        LineControl line;

        public Line_propertie(Form1 form1)
        {
            InitializeComponent();
            line = (LineControl)form1.c;
            foreach (DashStyle ds in Enum.GetValues(typeof(DashStyle)))
                if (ds != DashStyle.Custom) comboBox_style.Items.Add(ds);
            foreach (LineCap lc in Enum.GetValues(typeof(LineCap)))
                if (lc != LineCap.Custom && lc != LineCap.NoAnchor) { comboBox_start_cap.Items.Add(lc); comboBox_end_cap.Items.Add(lc); }
            foreach (Line_Orientation lo in Enum.GetValues(typeof(Line_Orientation)))
                comboBox_orientation.Items.Add(lo);
            button_color.BackColor = line.Line_color;
            numericUpDown_width.Value = Form1.In_Range(numericUpDown_width, (decimal)line.Line_width);
            numericUpDown_transparency.Value = Form1.In_Range(numericUpDown_transparency, (decimal)line.Line_Transprancy);
            comboBox_style.SelectedItem = line.Line_Style;
            comboBox_start_cap.SelectedItem = line.Start_Cap;
            comboBox_end_cap.SelectedItem = line.End_Cap;
            comboBox_orientation.SelectedItem = line.Line_orientation;
        }

        private void button_color_Click(object sender, EventArgs e)
        {
            button_color.BackColor = Right_Side_Properties.GET_Color(button_color.BackColor);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            line.Line_color = button_color.BackColor;
            line.Line_width = (float)numericUpDown_width.Value;
            line.Line_Transprancy = (float)numericUpDown_transparency.Value;
            line.Line_Style = (DashStyle)comboBox_style.SelectedItem;
            line.Start_Cap = (LineCap)comboBox_start_cap.SelectedItem;
            line.End_Cap = (LineCap)comboBox_end_cap.SelectedItem;
            line.Line_orientation = (Line_Orientation)comboBox_orientation.SelectedItem;
            line.Invalidate();
            if (line.Parent != null)
                line.Parent.Invalidate();
            this.DialogResult = DialogResult.OK;
        }
    }
}
