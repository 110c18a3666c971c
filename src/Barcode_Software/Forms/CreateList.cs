using System;
using System.IO;
using System.Windows.Forms;
using Project_ID_Card_Part1;

namespace Barcode_Software.Forms
{
    /// <summary>
    /// Makes a data list (a series file in the DataSet folder, one value a line) from values typed
    /// or pasted in.
    /// </summary>
    public partial class CreateList : Form
    {
        /// <summary>1 when the list must be given a name.</summary>
        public int file_name_Required = 1;
        /// <summary>1 to add a new list's name to the open data list window.</summary>
        public int file_name_Insert = 0;
        /// <summary>The name the list was saved under.</summary>
        public string Import_File_Name = "";

        public CreateList()
        {
            InitializeComponent();
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            string name = textBox_name.Text.Trim();
            if (file_name_Required == 1 && !MyFunctions.Check_ValidFileName(name))
            {
                Form1.mainobj.Message_Box_Show("Please enter a valid list name.");
                return;
            }
            string path = MyFunctions.Dataset_Path(name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            Form1.mainobj.Create_List_Func_Paste_Manual_Data(textBox_values.Text, path, File.Exists(path), name, file_name_Insert);
            Import_File_Name = name;
            DialogResult = DialogResult.OK;
        }
    }
}
