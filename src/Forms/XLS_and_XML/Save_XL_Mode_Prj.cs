/*
 * Lets the user name an Excel project and pick a folder under the ExceltoXML_DATA root, then
 * builds the full .bzm path from them. Load creates the All folder if needed and lists it with all
 * its subfolders. OK checks the name, sets Save_File_Name and closes with OK, so callers should
 * read that field only after an OK result.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.XLS_and_XML
{
    /// <summary>
    /// Asks for the name and folder of a new Excel project; Save_File_Name is then the project
    /// file (.bzm) in the ExceltoXML_DATA folders.
    /// </summary>
    public partial class Save_XL_Mode_Prj : Form
    {
        public string Save_File_Name = "";

        private string root = Path.Combine(Application.StartupPath, "ExceltoXML_DATA");

        public Save_XL_Mode_Prj()
        {
            InitializeComponent();
        }

        private void Save_XL_Mode_Prj_Load(object sender, EventArgs e)
        {
            string all = Path.Combine(root, "All");
            Directory.CreateDirectory(all);
            comboBox_folder.Items.Add("All");
            // Items are relative to root, so root\All\Staff is listed as All\Staff, with the + 1
            // dropping the separator; the OK handler joins the item back onto root.
            foreach (string dir in Directory.GetDirectories(all, "*", SearchOption.AllDirectories))
                comboBox_folder.Items.Add(dir.Substring(root.Length + 1));
            comboBox_folder.SelectedIndex = 0;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            string name = textBox_name.Text.Trim();
            if (!MyFunctions.Check_ValidFileName(name))
            {
                Form1.mainobj.Message_Box_Show("Please enter a valid project name.");
                return;
            }
            Save_File_Name = Path.Combine(root, comboBox_folder.SelectedItem.ToString(), name + ".bzm");
            DialogResult = DialogResult.OK;
        }
    }
}
