/*
 * Shows fixed help text about the start page choices. A button asks the calling Form1 to open a
 * help topic, and Close ends the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Help for the start page: what each way of beginning a card does, and a button that opens
    /// the help topic on creating a project.
    /// </summary>
    public class HelpForm : Form
    {
        private Form1 f1;
        private Label label_help;
        private Button button_help_file;
        private Button button_close;

        public HelpForm(Form1 callingform)
        {
            InitializeComponent();
            f1 = callingform;
        }

        private void button_help_file_Click(object sender, EventArgs e)
        {
            // The topic name is URL-encoded, with %20 standing for a space.
            f1.show_help_file("create%20project.htm");
        }

        private void InitializeComponent()
        {
            this.label_help = new Label();
            this.button_help_file = new Button();
            this.button_close = new Button();
            this.SuspendLayout();
            this.label_help.Location = new Point(12, 12);
            this.label_help.Name = "label_help";
            this.label_help.Size = new Size(460, 200);
            this.label_help.Text =
                "Create Card using Template: pick a ready-made design and change it.\n\n" +
                "Create Card using Wizard: choose the card shape, size, background and fields step by step.\n\n" +
                "Create Card with Blank Format: set the name and size and start from an empty card.\n\n" +
                "Open Existing: open a design log (.bzm) saved before.\n\n" +
                "Excel Mode / Visitor Mode: fill the card's fields from spreadsheet rows or visitor records.";
            this.button_help_file.Location = new Point(276, 220);
            this.button_help_file.Name = "button_help_file";
            this.button_help_file.Size = new Size(95, 25);
            this.button_help_file.Text = "Help Topics";
            this.button_help_file.UseVisualStyleBackColor = true;
            this.button_help_file.Click += new EventHandler(this.button_help_file_Click);
            this.button_close.DialogResult = DialogResult.OK;
            this.button_close.Location = new Point(377, 220);
            this.button_close.Name = "button_close";
            this.button_close.Size = new Size(95, 25);
            this.button_close.Text = "Close";
            this.button_close.UseVisualStyleBackColor = true;
            this.AcceptButton = this.button_close;
            this.CancelButton = this.button_close;
            this.ClientSize = new Size(484, 257);
            this.Controls.Add(this.label_help);
            this.Controls.Add(this.button_help_file);
            this.Controls.Add(this.button_close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Help";
            this.ResumeLayout(false);
        }
    }
}
