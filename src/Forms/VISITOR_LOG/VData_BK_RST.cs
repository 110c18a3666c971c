/*
 * Backup copies the files of the Visitor_Log folder under the startup path into a folder derived
 * from the text box, and restore copies them back. Both buttons recompute that folder at click
 * time. The database check runs before a backup's copy and after a restore's copy. Every exception
 * is shown in a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.VISITOR_LOG
{
    /// <summary>
    /// Backs up the visitor records (the Visitor_Log folder: the database and the visitors'
    /// photos) into a Form1.Visitor_Backup_Folder folder inside a chosen folder, and restores them
    /// from there over the current ones.
    /// </summary>
    public partial class VData_BK_RST : Form
    {
        private readonly string visitor_folder = Path.Combine(Application.StartupPath, "Visitor_Log");

        public VData_BK_RST()
        {
            InitializeComponent();
        }

        private void VData_BK_RST_Load(object sender, EventArgs e)
        {
            BackColor = Form1.mainobj.BackColor;
            textBox_path.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        /// <summary>
        /// Trims the text box and appends the backup folder name. An empty box gives just that
        /// name, resolved against the current directory.
        /// </summary>
        private string Backup_Folder()
        {
            return Path.Combine(textBox_path.Text.Trim(), Form1.mainobj.Visitor_Backup_Folder);
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = textBox_path.Text;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                textBox_path.Text = dialog.SelectedPath;
            }
            dialog.Dispose();
        }

        /// <summary>
        /// Copies only top-level files and overwrites files with the same name. Subfolders are
        /// skipped, and extra files already in the destination are kept, so a restore merges rather
        /// than replaces.
        /// </summary>
        private static void Copy_Files(string from_folder, string to_folder)
        {
            Directory.CreateDirectory(to_folder);
            foreach (string file in Directory.GetFiles(from_folder))
            {
                File.Copy(file, Path.Combine(to_folder, Path.GetFileName(file)), true);
            }
        }

        private void button_backup_Click(object sender, EventArgs e)
        {
            try
            {
                Form1.mainobj.Check_And_Create_Visitor_DB_File();
                Copy_Files(visitor_folder, Backup_Folder());
                Form1.mainobj.Message_Box_Show("Backup of visitor records created in " + Backup_Folder());
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Show(ex.Message);
            }
        }

        private void button_restore_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked first so that a missing backup folder neither prompts the user nor
                // reaches Copy_Files, where Directory.GetFiles would throw.
                if (!Directory.Exists(Backup_Folder()))
                {
                    Form1.mainobj.Message_Box_Show("No backup found in the selected folder.");
                    return;
                }
                if (MessageBox.Show("The current visitor records will be replaced by the backup.\n\nDo you want to continue ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                Copy_Files(Backup_Folder(), visitor_folder);
                Form1.mainobj.Check_And_Create_Visitor_DB_File();
                Form1.mainobj.Message_Box_Show("Visitor records restored.");
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Show(ex.Message);
            }
        }
    }
}
