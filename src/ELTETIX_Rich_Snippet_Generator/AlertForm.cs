using System.Windows.Forms;

namespace ELTETIX_Rich_Snippet_Generator
{
    /// <summary>
    /// Progress window shown while a long job runs on a background worker: a heading in label1, a
    /// line of detail in Message, progressBar_alert, and optionally a thumbnail in pictureBox1.
    /// The worker's completion handler closes it.
    /// </summary>
    public partial class AlertForm : Form
    {
        public AlertForm()
        {
            InitializeComponent();
        }

        /// <summary>The detail line under the heading; workers set it from their own thread.</summary>
        public string Message
        {
            get { return label_message.Text; }
            set
            {
                if (InvokeRequired)
                    BeginInvoke((MethodInvoker)(() => label_message.Text = value));
                else
                    label_message.Text = value;
            }
        }

        /// <summary>Shows the thumbnail box beside the progress bar.</summary>
        public bool Show_Pic_Box
        {
            get { return pictureBox1.Visible; }
            set { pictureBox1.Visible = value; }
        }

        /// <summary>Fits the progress bar into the room the thumbnail leaves.</summary>
        public void Set_PRG_Width()
        {
            int right = Show_Pic_Box ? pictureBox1.Left - 8 : ClientSize.Width - 12;
            progressBar_alert.Width = right - progressBar_alert.Left;
            label_message.Width = progressBar_alert.Width;
        }
    }
}
