using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Shown when the demo start closes (Form1.Form1_FormClosing): what the demo may not do. It
    /// only informs and offers the Buy Now link; nothing here lifts a limit.
    /// </summary>
    public partial class DemoLimitation : Form
    {
        private Form1 f1;

        public DemoLimitation(Form1 callingform)
        {
            InitializeComponent();
            f1 = callingform;
            this.Text = f1.SOFTWARE_NAME;
        }

        private void button_buy_now_Click(object sender, EventArgs e)
        {
            MyFunctions.Open_Link(Program.Direct_Buy_Now_Link);
        }
    }
}
