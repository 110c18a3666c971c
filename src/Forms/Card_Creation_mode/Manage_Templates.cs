/*
 * On load, fills the list with the path of every .bzm file under the templates folder and its
 * subfolders, relative to that folder. Selecting an entry has OpenLog extract that file and build
 * its side 1 bitmap, which becomes the preview. Delete asks for confirmation, removes the file
 * through Form1.mainobj.Delete_File, raises change_in_ud_temp and re-runs the load handler so the
 * list is rebuilt.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Card_Creation_mode
{
    /// <summary>
    /// Lists the user-defined templates (the .bzm files under Templates\All) with a preview and
    /// deletes the chosen ones. change_in_ud_temp tells Form1 to reload its template list.
    /// </summary>
    public partial class Manage_Templates : Form
    {
        public bool change_in_ud_temp = false;
        string All_Templates_Folder = Application.StartupPath + "\\Templates\\All";

        public Manage_Templates()
        {
            InitializeComponent();
        }

        private void Manage_Templates_Load(object sender, EventArgs e)
        {
            listBox_templates.Items.Clear();
            foreach (string file in Directory.GetFiles(All_Templates_Folder, "*.bzm", SearchOption.AllDirectories))
            {
                // The +1 also drops the backslash after the folder, so "...\All\Staff\a.bzm" is
                // listed as "Staff\a.bzm"; Path.Combine later joins it back to the full path.
                listBox_templates.Items.Add(file.Substring(All_Templates_Folder.Length + 1));
            }
        }

        private void listBox_templates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that a failed extract or bitmap leaves an empty preview, not the
            // previous template's picture.
            pictureBox_preview.Image = null;
            // The && chain stops early: Get_Bitmap runs only after File_Extractor has returned
            // true.
            if (listBox_templates.SelectedItem != null
                && OpenLog.File_Extractor(Path.Combine(All_Templates_Folder, listBox_templates.SelectedItem.ToString()), false, true)
                && OpenLog.Get_Bitmap(false))
            {
                pictureBox_preview.Image = OpenLog.Side_1_Bitmap;
            }
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            if (listBox_templates.SelectedItem == null)
            {
                return;
            }
            if (MessageBox.Show("Do you want to delete this template permanently ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Form1.mainobj.Delete_File(Path.Combine(All_Templates_Folder, listBox_templates.SelectedItem.ToString()));
                change_in_ud_temp = true;
                Manage_Templates_Load(sender, e);
                // Cleared after the reload so the deleted template's picture does not stay on
                // screen.
                pictureBox_preview.Image = null;
            }
        }
    }
}
