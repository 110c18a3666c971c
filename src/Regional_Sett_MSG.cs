/*
 * Shows a fixed dialog with only an OK button, which explains how to change the decimal symbol. OK
 * returns DialogResult.OK, and Enter presses it through AcceptButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The notice Program.Main shows when start-up fails on number parsing: the regional settings
    /// of the computer use a number format the program cannot read.
    /// </summary>
    public class Regional_Sett_MSG : Form
    {
        private Label label_msg;
        private Button button_ok;

        public Regional_Sett_MSG()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label_msg = new Label();
            this.button_ok = new Button();
            this.SuspendLayout();
            this.label_msg.Location = new Point(12, 12);
            this.label_msg.Name = "label_msg";
            this.label_msg.Size = new Size(400, 80);
            this.label_msg.Text = "The program could not start because a number could not be read in the format set in " +
                "the regional settings of this computer.\n\nPlease set the decimal symbol to \".\" in the " +
                "regional settings (Control Panel > Region > Additional settings) and start the program again.";
            this.button_ok.DialogResult = DialogResult.OK;
            this.button_ok.Location = new Point(337, 100);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new Size(75, 25);
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.AcceptButton = this.button_ok;
            this.ClientSize = new Size(424, 137);
            this.Controls.Add(this.label_msg);
            this.Controls.Add(this.button_ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Regional_Sett_MSG";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Regional Settings";
            this.ResumeLayout(false);
        }
    }
}
