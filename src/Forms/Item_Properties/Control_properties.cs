using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Properties of the selected shape (double-click on a shape): border, fill, opacity,
    /// rotation and corner radius. OK puts them on the shape.
    /// </summary>
    public partial class Control_properties : Form
    {
        TranspControl.TranspControl shape;

        public Control_properties(Form1 form1)
        {
            InitializeComponent();
            shape = (TranspControl.TranspControl)form1.c;
            foreach (DashStyle ds in Enum.GetValues(typeof(DashStyle)))
                if (ds != DashStyle.Custom) comboBox_border_style.Items.Add(ds);
            foreach (TranspControl.Fillstyle fs in Enum.GetValues(typeof(TranspControl.Fillstyle)))
                comboBox_fill.Items.Add(fs);
            comboBox_hatch.Items.AddRange(Enum.GetNames(typeof(HatchStyle)));
            checkBox_border.Checked = shape.Trans_Border;
            button_border_color.BackColor = shape.BorderColorEllipsPen;
            numericUpDown_border_width.Value = Form1.In_Range(numericUpDown_border_width, shape.Border_Size_Ellips);
            comboBox_border_style.SelectedItem = shape.BorderStyle;
            comboBox_fill.SelectedItem = shape.Fillpaterrn;
            button_color1.BackColor = shape.FillColor1;
            button_color2.BackColor = shape.FillColor2;
            comboBox_hatch.SelectedItem = shape.Hatchstyle.ToString();
            numericUpDown_opacity.Value = Form1.In_Range(numericUpDown_opacity, shape.Opacity);
            numericUpDown_angle.Value = Form1.In_Range(numericUpDown_angle, (decimal)shape.ANGLE);
            numericUpDown_corner.Value = Form1.In_Range(numericUpDown_corner, (decimal)shape.Corner_radius);
        }

        private void Pick_Color(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.BackColor = Right_Side_Properties.GET_Color(button.BackColor);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            shape.Trans_Border = checkBox_border.Checked;
            shape.BorderColorEllipsPen = button_border_color.BackColor;
            shape.Border_Size_Ellips = (int)numericUpDown_border_width.Value;
            shape.BorderStyle = (DashStyle)comboBox_border_style.SelectedItem;
            shape.Fillpaterrn = (TranspControl.Fillstyle)comboBox_fill.SelectedItem;
            shape.FillColor1 = button_color1.BackColor;
            shape.FillColor2 = button_color2.BackColor;
            shape.Hatchstyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), comboBox_hatch.SelectedItem.ToString());
            shape.Opacity = (int)numericUpDown_opacity.Value;
            shape.ANGLE = (float)numericUpDown_angle.Value;
            shape.Corner_radius = (float)numericUpDown_corner.Value;
            if (shape.Parent != null)
                shape.Parent.Invalidate();
            this.DialogResult = DialogResult.OK;
        }
    }
}
