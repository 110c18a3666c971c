/*
 * Builds its controls in code, without a designer file. Buy Now hands Program.Direct_Buy_Now_Link
 * to MyFunctions.Open_Link, and Close or Escape ends the dialog with a Cancel result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Shown by Program.ManuaL_FULL_Activation instead of the designer when no valid activation
    /// key is stored. It only tells the user so and offers the purchase page; it grants nothing.
    /// </summary>
    public class Activation : Form
    {
        private Label label_msg;
        private Button button_buy_now;
        private Button button_close;

        public Activation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the purchase link but leaves this dialog open, so the user still closes it with
        /// Close or Escape.
        /// </summary>
        private void button_buy_now_Click(object sender, EventArgs e)
        {
            MyFunctions.Open_Link(Program.Direct_Buy_Now_Link);
        }

        private void InitializeComponent()
        {
            this.label_msg = new Label();
            this.button_buy_now = new Button();
            this.button_close = new Button();
            this.SuspendLayout();
            this.label_msg.Location = new Point(12, 12);
            this.label_msg.Name = "label_msg";
            this.label_msg.Size = new Size(380, 50);
            this.label_msg.Text = "This copy of ELTETIX Business Card Maker is not activated.\nPlease buy a licence to use the full version.";
            this.button_buy_now.Location = new Point(206, 70);
            this.button_buy_now.Name = "button_buy_now";
            this.button_buy_now.Size = new Size(90, 25);
            this.button_buy_now.Text = "Buy Now";
            this.button_buy_now.UseVisualStyleBackColor = true;
            this.button_buy_now.Click += new EventHandler(this.button_buy_now_Click);
            this.button_close.DialogResult = DialogResult.Cancel;
            this.button_close.Click += delegate { this.Close(); };
            this.button_close.Location = new Point(302, 70);
            this.button_close.Name = "button_close";
            this.button_close.Size = new Size(90, 25);
            this.button_close.Text = "Close";
            this.button_close.UseVisualStyleBackColor = true;
            this.CancelButton = this.button_close;
            this.ClientSize = new Size(404, 107);
            this.Controls.Add(this.label_msg);
            this.Controls.Add(this.button_buy_now);
            this.Controls.Add(this.button_close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Activation";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Activation";
            this.ResumeLayout(false);
        }
    }
}
