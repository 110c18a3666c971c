/*
 * Collects a key in a fixed dialog and passes the trimmed text to
 * Licence_Server.Request_Activation. A true answer sets DialogResult to OK, which ends a modal
 * ShowDialog call and tells the caller the key was accepted. A false answer shows a message and
 * keeps the form open for another try. Close, Escape or the title-bar close button all end with
 * DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Online_Activation
{
    /// <summary>
    /// Shown by Program.ONLINE_FULL_Activation when this machine is not activated. The key the
    /// user enters is sent to the licence server; the stand-in below refuses every request, so
    /// nothing is ever activated from here.
    /// </summary>
    public class Activation_Form : Form
    {
        private Label label_key;
        private TextBox textBox_key;
        private Button button_activate;
        private Button button_close;

        public Activation_Form()
        {
            InitializeComponent();
        }

        private void button_activate_Click(object sender, EventArgs e)
        {
            // Trim drops spaces around a pasted key, so " ABC " is sent as "ABC".
            if (Licence_Server.Request_Activation(textBox_key.Text.Trim()))
            {
                // Only this success path sets OK. On failure DialogResult stays unset, so the form
                // stays open.
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("The licence server refused the activation.", "Activation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Enter presses Activate through AcceptButton, and Escape presses Close through
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_key = new Label();
            this.textBox_key = new TextBox();
            this.button_activate = new Button();
            this.button_close = new Button();
            this.SuspendLayout();
            this.label_key.AutoSize = true;
            this.label_key.Location = new Point(12, 15);
            this.label_key.Name = "label_key";
            this.label_key.Text = "Activation Key :";
            this.textBox_key.Location = new Point(110, 12);
            this.textBox_key.Name = "textBox_key";
            this.textBox_key.Size = new Size(282, 21);
            this.button_activate.Location = new Point(206, 45);
            this.button_activate.Name = "button_activate";
            this.button_activate.Size = new Size(90, 25);
            this.button_activate.Text = "Activate";
            this.button_activate.UseVisualStyleBackColor = true;
            this.button_activate.Click += new EventHandler(this.button_activate_Click);
            this.button_close.DialogResult = DialogResult.Cancel;
            this.button_close.Click += delegate { this.Close(); };
            this.button_close.Location = new Point(302, 45);
            this.button_close.Name = "button_close";
            this.button_close.Size = new Size(90, 25);
            this.button_close.Text = "Close";
            this.button_close.UseVisualStyleBackColor = true;
            this.AcceptButton = this.button_activate;
            this.CancelButton = this.button_close;
            this.ClientSize = new Size(404, 82);
            this.Controls.Add(this.label_key);
            this.Controls.Add(this.textBox_key);
            this.Controls.Add(this.button_activate);
            this.Controls.Add(this.button_close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Activation_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Online Activation";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Stand-in for the online licence server: it refuses every activation request.
    /// </summary>
    internal static class Licence_Server
    {
        public static bool Request_Activation(string key)
        {
            return false;
        }
    }
}
