using System;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Asks the new name of a user-defined template (rename_File) or template folder. ReturnValue2
    /// is the new path in Passed_Folder, without extension; a name already taken is refused.
    /// </summary>
    public partial class Rename_Template_Name : Form
    {
        Form1 f1;
        public string Passed_Name = "";
        public string Passed_Folder = "";
        public bool rename_File = true;
        public string ReturnValue2 = "";

        public Rename_Template_Name(Form1 form1)
        {
            InitializeComponent();
            f1 = form1;
        }

        private void Rename_Template_Name_Load(object sender, EventArgs e)
        {
            textBox_name.Text = Passed_Name;
            textBox_name.SelectAll();
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            string name = textBox_name.Text.Trim();
            if (name == "" || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                f1.Message_Box_Show("Please enter a valid name.");
                return;
            }
            string new_path = Path.Combine(Passed_Folder, name);
            if (rename_File ? File.Exists(new_path + ".bzm") : Directory.Exists(new_path))
            {
                f1.Message_Box_Show("This name already exists, please enter another name.");
                return;
            }
            ReturnValue2 = new_path;
            this.DialogResult = DialogResult.OK;
        }
    }
}
