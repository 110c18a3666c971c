using System;
using System.IO;
using System.Windows.Forms;
using Project_ID_Card_Part1.Forms.Card_Creation_mode;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Makes a folder for Excel projects, inside the folder selected in the Excel mode project
    /// tree (the "All" folder when a project or nothing is selected), and shows it in the tree.
    /// </summary>
    public partial class XMLCreateNewFolder : Form
    {
        public XMLCreateNewFolder()
        {
            InitializeComponent();
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            string name = textBox_name.Text.Trim();
            if (!MyFunctions.Check_ValidFileName(name))
            {
                Form1.mainobj.Message_Box_Show("Please enter a valid folder name.");
                return;
            }
            Excel_Mode em = Excel_Mode.exl_mode_OBJ;
            TreeNode node = em == null ? null : em.treeView_exl_projcts.SelectedNode;
            string parent = node != null && node.Name == "" ? node.FullPath : "All";
            string folder = Path.Combine(Application.StartupPath, "ExceltoXML_DATA", parent.Replace('\\', Path.DirectorySeparatorChar), name);
            if (Directory.Exists(folder))
            {
                Form1.mainobj.Message_Box_Show("This folder already exists.");
                return;
            }
            Directory.CreateDirectory(folder);
            if (em != null)
                em.xml_data_treebind();
            DialogResult = DialogResult.OK;
        }
    }
}
