using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Colour and spacing of the design grid (View, Grid Properties); Form1 puts them on the
    /// active side after OK.
    /// </summary>
    public partial class Grid_Properties : Form
    {
        public Grid_Properties(Form1 form1)
        {
            InitializeComponent();
            Mypanel side = form1.MyCard_Active_Side == ACTIVE_SIDE.Side_2 ? form1.side2 : form1.canvas;
            if (side != null)
            {
                button3.BackColor = side.GRID_COLOR;
                numericUpDown1.Value = Form1.In_Range(numericUpDown1, side.GRID_SIZE);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            button3.BackColor = Right_Side_Properties.GET_Color(button3.BackColor);
        }
    }
}
