/*
 * Builds the three-way dialog in code. Each button's DialogResult closes it with Yes, No or
 * Cancel, Enter picks Yes and Escape picks Cancel. The caller reads the public checkBox_save after
 * ShowDialog returns.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.CustomMsg
{
    /// <summary>
    /// Asked before a template replaces a changed design (Form1.Template_Change_Call_Step_1):
    /// Yes starts the new template afresh (saving the current design first when checkBox_save is
    /// ticked), No keeps the entered text and changes only the design, Cancel keeps everything.
    /// </summary>
    public class Choose_Template : Form
    {
        private Label label_msg;
        public CheckBox checkBox_save;
        private Button button_yes;
        private Button button_no;
        private Button button_cancel;

        public Choose_Template()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label_msg = new Label();
            this.checkBox_save = new CheckBox();
            this.button_yes = new Button();
            this.button_no = new Button();
            this.button_cancel = new Button();
            this.SuspendLayout();
            this.label_msg.Location = new Point(12, 12);
            this.label_msg.Name = "label_msg";
            this.label_msg.Size = new Size(400, 35);
            this.label_msg.Text = "The current design has changes. Start the selected template as a new design, or apply only its design and keep your text?";
            this.checkBox_save.AutoSize = true;
            this.checkBox_save.Location = new Point(15, 52);
            this.checkBox_save.Name = "checkBox_save";
            this.checkBox_save.Text = "Save the current design first";
            this.checkBox_save.UseVisualStyleBackColor = true;
            this.button_yes.DialogResult = DialogResult.Yes;
            this.button_yes.Location = new Point(12, 82);
            this.button_yes.Name = "button_yes";
            this.button_yes.Size = new Size(130, 27);
            this.button_yes.Text = "New Design";
            this.button_yes.UseVisualStyleBackColor = true;
            this.button_no.DialogResult = DialogResult.No;
            this.button_no.Location = new Point(148, 82);
            this.button_no.Name = "button_no";
            this.button_no.Size = new Size(130, 27);
            this.button_no.Text = "Change Design Only";
            this.button_no.UseVisualStyleBackColor = true;
            this.button_cancel.DialogResult = DialogResult.Cancel;
            this.button_cancel.Location = new Point(284, 82);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new Size(128, 27);
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.AcceptButton = this.button_yes;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new Size(424, 121);
            this.Controls.Add(this.label_msg);
            this.Controls.Add(this.checkBox_save);
            this.Controls.Add(this.button_yes);
            this.Controls.Add(this.button_no);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Choose_Template";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Template";
            this.ResumeLayout(false);
        }
    }
}
