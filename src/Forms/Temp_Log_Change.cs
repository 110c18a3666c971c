using System;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms
{
    /// <summary>
    /// Opened by the start page's "delete all user defined templates" button: on Yes every
    /// template and category folder under Templates\All is deleted, with the user template
    /// thumbnail database and Form1's cached list of them.
    /// </summary>
    public partial class Temp_Log_Change : Form
    {
        public Temp_Log_Change()
        {
            InitializeComponent();
        }

        private void button_yes_Click(object sender, EventArgs e)
        {
            Form1 f1 = Form1.mainobj;
            try
            {
                string all_folder = Application.StartupPath + "\\Templates\\All";
                Array.ForEach(Directory.GetFiles(all_folder), f1.Delete_File);
                foreach (string folder in Directory.GetDirectories(all_folder))
                {
                    Directory.Delete(folder, true);
                }
                f1.Delete_File(Application.StartupPath + "\\" + f1.User_Template_Db_File);
                f1.Template_arraylist_U_DEF.Clear();
                f1.Message_Box_Show("All user defined templates have been deleted.");
            }
            catch (Exception ex)
            {
                f1.Message_Box_Log(ex.Message);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
