/*
 * Shows the data-list files found in the dataset folder, with a first screen and a last screen
 * sharing one window by swapping panel visibility. Views, edits and deletes go through
 * Form1.mainobj. The static objMain lets other forms check for and add list names while the window
 * is open. Each action that changes a list sets the main form's add_update_del_in_dataset flag.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Project_ID_Card_Part1;

namespace Barcode_Software.Forms
{
    /// <summary>
    /// Manages the data lists (series files in the DataSet folder): the first screen lists them
    /// for viewing, editing and deleting; the last screen starts a new one, typed in or imported.
    /// Form1.add_update_del_in_dataset tells the caller afterwards whether any list changed.
    /// </summary>
    public partial class CreateDataSet : Form
    {
        /// <summary>The open window, so that lists made elsewhere can be added to it.</summary>
        public static CreateDataSet objMain;

        public CreateDataSet()
        {
            InitializeComponent();
            // The static points at the newest window and is cleared when that window closes.
            objMain = this;
        }

        private void CreateDataSet_Load(object sender, EventArgs e)
        {
            // The flag is cleared on load so that it reports only changes made during this
            // session.
            Form1.mainobj.add_update_del_in_dataset = false;
            string folder = MyFunctions.Dataset_Path("");
            // A missing folder simply leaves the list empty.
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder))
                    listBox_lists.Items.Add(Path.GetFileName(file));
            }
        }

        private void CreateDataSet_FormClosed(object sender, FormClosedEventArgs e)
        {
            objMain = null;
        }

        public bool Chk_file_name_in_list(string file_name)
        {
            // The check is an exact, case-sensitive match on file names already shown.
            return listBox_lists.Items.Contains(file_name);
        }

        public void insert_data_set_name_in_list(string file_name)
        {
            listBox_lists.Items.Add(file_name);
            listBox_lists.SelectedItem = file_name;
            Form1.mainobj.add_update_del_in_dataset = true;
        }

        public void Show_Hide_First_Screen(bool show)
        {
            panel_first.Visible = show;
        }

        public void Show_Hide_Last_Screen(bool show)
        {
            panel_last.Visible = show;
        }

        private void button_new_Click(object sender, EventArgs e)
        {
            Show_Hide_First_Screen(false);
            Show_Hide_Last_Screen(true);
        }

        private void button_back_Click(object sender, EventArgs e)
        {
            Show_Hide_Last_Screen(false);
            Show_Hide_First_Screen(true);
        }

        private void button_type_values_Click(object sender, EventArgs e)
        {
            using (CreateList list = new CreateList())
            {
                // The value 1 is passed to the list dialog through file_name_Insert.
                list.file_name_Insert = 1;
                if (list.ShowDialog(this) == DialogResult.OK)
                {
                    Form1.mainobj.add_update_del_in_dataset = true;
                    // The window returns to the first screen only when the new list was confirmed;
                    // on cancel the choice screen stays.
                    button_back_Click(sender, e);
                }
            }
        }

        private void button_import_Click(object sender, EventArgs e)
        {
            // The window goes back to the first screen once the wizard returns, whatever its
            // outcome.
            Form1.mainobj.Import_wizard_to_create_List_fun(1);
            button_back_Click(sender, e);
        }

        private void button_view_Click(object sender, EventArgs e)
        {
            if (listBox_lists.SelectedItem == null)
                return;
            // The change flag is set only when the dataset dialog returns OK.
            if (Form1.mainobj.RHS_Show_Dataset(listBox_lists.SelectedItem.ToString(), null, true, false) == DialogResult.OK)
                Form1.mainobj.add_update_del_in_dataset = true;
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            if (listBox_lists.SelectedItem == null)
                return;
            string name = listBox_lists.SelectedItem.ToString();
            if (MessageBox.Show("Do you want to delete the list '" + name + "' permanently ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The file is deleted first, then its entry here, then its entry in the main form's
            // combo. This order keeps the three from going out of step if the delete throws.
            Form1.mainobj.Delete_File(MyFunctions.Dataset_Path(name));
            listBox_lists.Items.Remove(name);
            Form1.mainobj.delete_db_list_in_combo(name);
            Form1.mainobj.add_update_del_in_dataset = true;
        }
    }
}
