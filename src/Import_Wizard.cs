using System;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Asks where a new data list comes from. Import_Option is 0 for an Excel file, 1 for a text
    /// file, 2 for typed or pasted values and 3 for a folder of images; Import_Path is then the
    /// file, the values or the folder, and File_Name the name of the list.
    /// </summary>
    public partial class Import_Wizard : Form
    {
        /// <summary>1 when the list must be given a name (an Excel file names its lists after its columns).</summary>
        public int file_name_Required = 1;
        public int Import_Option;
        public string Import_Path = "";
        public string File_Name = "";

        public Import_Wizard()
        {
            InitializeComponent();
        }

        private void Import_Wizard_Load(object sender, EventArgs e)
        {
            radioButton_CheckedChanged(sender, e);
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            Import_Option = radioButton_excel.Checked ? 0 : radioButton_text.Checked ? 1 : radioButton_paste.Checked ? 2 : 3;
            textBox_name.Enabled = file_name_Required == 1 && Import_Option != 0;
            textBox_paste.Visible = Import_Option == 2;
            textBox_path.Visible = button_browse.Visible = Import_Option != 2;
            textBox_path.Text = "";
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            if (Import_Option == 3)
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        textBox_path.Text = dlg.SelectedPath;
                }
                return;
            }
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = Import_Option == 0 ? "Excel files(*.xls;*.xlsx)|*.xls;*.xlsx" : "Text files(*.txt)|*.txt|All files|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    textBox_path.Text = dlg.FileName;
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            File_Name = textBox_name.Text.Trim();
            Import_Path = Import_Option == 2 ? textBox_paste.Text : textBox_path.Text.Trim();
            if (textBox_name.Enabled && !MyFunctions.Check_ValidFileName(File_Name))
            {
                Form1.mainobj.Message_Box_Show("Please enter a valid list name.");
                return;
            }
            if (Import_Option == 2 ? Import_Path.Trim().Length == 0 : !(File.Exists(Import_Path) || Directory.Exists(Import_Path)))
            {
                Form1.mainobj.Message_Box_Show(Import_Option == 2 ? "Please enter the values." : "Please browse the source.");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
