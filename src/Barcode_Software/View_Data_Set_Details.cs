using System;
using System.IO;
using System.Windows.Forms;
using Project_ID_Card_Part1;

namespace Barcode_Software
{
    /// <summary>
    /// Shows the values of one data list (the file at path, one value a line) and, with
    /// allow_editing, saves the edited values back; it then returns OK.
    /// </summary>
    public partial class View_Data_Set_Details : Form
    {
        public string FileName = "";
        public string path = "";
        public bool allow_editing;
        /// <summary>Offers to add picture files as values, for lists that feed image items.</summary>
        public bool Show_Image_Browse_Panel;
        public bool check;

        public View_Data_Set_Details()
        {
            InitializeComponent();
        }

        private void View_Data_Set_Details_Load(object sender, EventArgs e)
        {
            label_name.Text = FileName;
            if (File.Exists(path))
                textBox_values.Lines = File.ReadAllLines(path);
            textBox_values.ReadOnly = !allow_editing;
            button_browse_image.Visible = allow_editing && Show_Image_Browse_Panel;
        }

        private void button_browse_image_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Multiselect = true;
                dlg.Filter = "Image files|" + Form1.mainobj.filter_img_frm_folder.Replace('|', ';');
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                string text = textBox_values.Text.TrimEnd('\r', '\n');
                textBox_values.Text = (text.Length > 0 ? text + Environment.NewLine : "") + string.Join(Environment.NewLine, dlg.FileNames);
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            if (allow_editing)
                File.WriteAllLines(path, textBox_values.Lines);
            DialogResult = DialogResult.OK;
        }
    }
}
