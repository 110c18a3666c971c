using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms
{
    /// <summary>
    /// Asked when an export would overwrite a file. The answer goes to
    /// Form1.mainobj.replce_keep_file_flag: 0 replace, 1 keep both, 2 and 3 the same for all
    /// further files ("apply to all" ticked), 5 cancel the export.
    /// </summary>
    public partial class Replace_Keep_File : Form
    {
        public bool hide_apply_chk = false;
        public string Heading = "";
        public string Msg = "";
        public string Path = "";

        public Replace_Keep_File()
        {
            InitializeComponent();
        }

        private void Replace_Keep_File_Load(object sender, EventArgs e)
        {
            label_heading.Text = Heading;
            label_msg.Text = Msg;
            textBox_path.Text = Path;
            checkBox_apply_all.Visible = !hide_apply_chk;
        }

        private void button_replace_Click(object sender, EventArgs e)
        {
            Form1.mainobj.replce_keep_file_flag = checkBox_apply_all.Checked ? 2 : 0;
            this.Close();
        }

        private void button_keep_Click(object sender, EventArgs e)
        {
            Form1.mainobj.replce_keep_file_flag = checkBox_apply_all.Checked ? 3 : 1;
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            Form1.mainobj.replce_keep_file_flag = 5;
            this.Close();
        }
    }
}
