using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Asks the name and category of a template being exported (Form1's "Export as Template").
    /// Categories are the folders under Templates\All; a new one may be typed. ReturnValue2 is
    /// the template's path without extension, e.g. Templates\All\Office\Blue.
    /// </summary>
    public partial class Template_Name : Form
    {
        Form1 f1;
        public string ReturnValue2 = "";
        string All_Templates_Folder = Application.StartupPath + "\\Templates\\All";

        public Template_Name(Form1 form1)
        {
            InitializeComponent();
            f1 = form1;
        }

        private void Template_Name_Load(object sender, EventArgs e)
        {
            if (Directory.Exists(All_Templates_Folder))
            {
                comboBox_category.Items.AddRange(Directory.GetDirectories(All_Templates_Folder).Select(d => (object)Path.GetFileName(d)).ToArray());
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            string name = textBox_name.Text.Trim();
            string category = comboBox_category.Text.Trim();
            if (name == "" || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || category.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                f1.Message_Box_Show("Please enter a valid template name and category.");
                return;
            }
            ReturnValue2 = Path.Combine(Path.Combine(All_Templates_Folder, category), name);
            this.DialogResult = DialogResult.OK;
        }
    }
}
