using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Barcode_Software.Forms
{
    /// <summary>
    /// Tells that an export is done and offers to open what it wrote: the folder in textBox1
    /// when file_or_folder is 1, the file in textBox1 when it is 0.
    /// </summary>
    public partial class Open_File_Folder : Form
    {
        public string message = "";
        public int file_or_folder = 1;

        public Open_File_Folder()
        {
            InitializeComponent();
        }

        private void Open_File_Folder_Load(object sender, EventArgs e)
        {
            label_message.Text = message;
            button_open.Text = file_or_folder == 1 ? "Open Folder" : "Open File";
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(textBox1.Text);
            }
            catch (Exception ex)
            {
                Project_ID_Card_Part1.Form1.mainobj.Message_Box_Show(ex.Message);
            }
            this.Close();
        }
    }
}
