/*
 * Seeds the controls from Form1's current export fields when the form loads. On OK it checks the
 * folder and the range, then writes the choices back into Form1's fields or into this form's
 * public members for the caller to read. Batch_Changed enables the file-name list and range boxes
 * only while a batch checkbox is both enabled and checked, and form_loading holds it off until
 * loading has finished. Add_Name builds the combo entries, name_patterns and name_columns in step,
 * so one comboBox_name.SelectedIndex selects the matching pattern and column together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Export as Image / Export as PDF (Form1.ExportImagePdfSaveClose.cs): where and how the card is written. The
    /// folder, file extension, name pattern, prefix and suffix, the batch choice (a card for each
    /// Excel row or data set record, Send_Mail_With_Excel / Send_Mail_With_Dataset) and its range
    /// (Start_Range, Total_Count) go back in Form1's fields; the side, resolution, text rendering
    /// and image type are read from this form's members.
    /// </summary>
    public partial class Export_Side : Form
    {
        /// <summary>
        /// The calling form; it supplies the starting values and receives the results.
        /// </summary>
        private readonly Form1 f1;
        /// <summary>
        /// Same order as comboBox_format's items, so one index serves both; index 3 (PNG) gives
        /// "png".
        /// </summary>
        private static readonly string[] Extensions = { "jpg", "gif", "bmp", "png", "tiff" };
        /// <summary>
        /// Same order as comboBox_text's items: Smooth, ClearType, System default.
        /// </summary>
        private static readonly TextRenderingHint[] Hints = { TextRenderingHint.AntiAliasGridFit, TextRenderingHint.ClearTypeGridFit, TextRenderingHint.SystemDefault };

        /// <summary>The name patterns of Form1.Export_Name_With_Option, one for each entry of comboBox_name.</summary>
        private readonly List<string> name_patterns = new List<string>();
        /// <summary>
        /// Column ordinal for each comboBox_name entry; -1 for the numbered default.
        /// </summary>
        private readonly List<int> name_columns = new List<int>();

        /// <summary>
        /// When PDF, the image-type list is disabled and the extension written back is "pdf".
        /// </summary>
        public Export_Type My_Export_type = Export_Type.Image;
        /// <summary>Raised by the caller before the form shows; lowered once it has loaded.</summary>
        public bool form_loading;
        /// <summary>"F", "B" or "BOTH".</summary>
        public string Which_Side = "F";
        /// <summary>
        /// Defaults, overwritten on OK.
        /// </summary>
        public TextRenderingHint MyTextRenderingHint = TextRenderingHint.AntiAliasGridFit;
        public int DPI = 96;
        /// <summary>1 JPEG, 2 GIF, 3 BMP, 4 PNG, 5 TIFF (Form1.Export_Batch_List).</summary>
        public int batch_export_image_index_type = 1;

        /// <summary>
        /// Only stores the caller; every control is filled in Export_Side_Load.
        /// </summary>
        public Export_Side(Form1 callingform, string call_from)
        {
            InitializeComponent();
            f1 = callingform;
        }

        private void Export_Side_Load(object sender, EventArgs e)
        {
            textBox_folder.Text = f1.Filepathextenction;
            // An extension not in the list gives IndexOf -1, which Math.Max turns into 0 (JPEG);
            // "pdf" lands there.
            comboBox_format.SelectedIndex = Math.Max(0, Array.IndexOf(Extensions, f1.fileextenction));
            comboBox_format.Enabled = My_Export_type == Export_Type.Image;
            comboBox_side.Items.Add("Front");
            // Back and Both are offered only for two-sided cards; indexes 0, 1 and 2 map to "F",
            // "B" and "BOTH" on OK.
            if (f1.Required_no_of_sides == 2)
            {
                comboBox_side.Items.Add("Back");
                comboBox_side.Items.Add("Both");
            }
            comboBox_side.SelectedIndex = 0;
            // If the value is not one of the listed resolutions, nothing is selected and the next
            // line falls back to the first item, 96.
            comboBox_dpi.SelectedItem = ((int)f1.DPI_Export_Value).ToString();
            if (comboBox_dpi.SelectedIndex < 0) comboBox_dpi.SelectedIndex = 0;
            comboBox_text.SelectedIndex = 0;
            textBox_prefix.Text = f1.file_prefix_exported;
            textBox_suffix.Text = f1.file_sufix_exported;

            // Entry 0 is always present, so selecting index 0 below cannot fail.
            Add_Name("Card (numbered)", "<DEF>", -1);
            DataTable series = f1.Binding_DataTable;
            if (f1.USE_Dataset && series != null)
            {
                foreach (DataColumn col in series.Columns)
                    Add_Name("Value of " + col.ColumnName, "<SV>", col.Ordinal);
            }
            if (f1.USE_ExcelBinding && ExcelBatching.MyExcel_Table != null)
            {
                foreach (DataColumn col in ExcelBatching.MyExcel_Table.Columns)
                    Add_Name("Value of Excel column " + col.ColumnName, "<EC>", col.Ordinal);
            }
            comboBox_name.SelectedIndex = 0;

            // The chained assignment sets both maximums; Math.Max keeps them at least 1 to match
            // the minimum, so a count of 0 gives the range 1..1.
            numericUpDown_from.Maximum = numericUpDown_to.Maximum = Math.Max(1, f1.export_count);
            numericUpDown_from.Value = 1;
            numericUpDown_to.Value = numericUpDown_to.Maximum;
            label_records.Text = "of " + f1.export_count + " records";
            radioButton_all.Checked = true;
            // Lowered only after every control is seeded; the explicit call then sets the enabled
            // states once.
            form_loading = false;
            Batch_Changed(this, EventArgs.Empty);
        }

        private void Add_Name(string text, string pattern, int column)
        {
            comboBox_name.Items.Add(text);
            name_patterns.Add(pattern);
            name_columns.Add(column);
        }

        /// <summary>The name and range choices only count when a card is exported for each record.</summary>
        private void Batch_Changed(object sender, EventArgs e)
        {
            // Ignores the CheckedChanged events raised while Load seeds the controls.
            if (form_loading) return;
            // A checkbox counts only while it is also enabled, because the caller can disable
            // either one.
            bool batch = (checkBox_export_excel.Enabled && checkBox_export_excel.Checked) || (checkBox_export_dataset.Enabled && checkBox_export_dataset.Checked);
            comboBox_name.Enabled = batch;
            numericUpDown_from.Enabled = numericUpDown_to.Enabled = batch && radioButton_range.Checked;
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                // Opens the browser at the folder already typed.
                fbd.SelectedPath = textBox_folder.Text;
                if (fbd.ShowDialog(this) == DialogResult.OK)
                    textBox_folder.Text = fbd.SelectedPath;
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // Returning without setting DialogResult keeps the dialog open so the entry can be
            // corrected.
            if (textBox_folder.Text.Trim().Length == 0)
            {
                f1.Message_Box_Show("Please choose the folder to export to.");
                return;
            }
            if (numericUpDown_from.Value > numericUpDown_to.Value)
            {
                f1.Message_Box_Show("The first card of the range is after the last one.");
                return;
            }
            f1.Filepathextenction = textBox_folder.Text.Trim();
            // Index is 1-based, so JPEG at 0 becomes 1.
            batch_export_image_index_type = comboBox_format.SelectedIndex + 1;
            f1.fileextenction = My_Export_type == Export_Type.PDF ? "pdf" : Extensions[comboBox_format.SelectedIndex];
            f1.file_prefix_exported = textBox_prefix.Text.Trim();
            f1.file_sufix_exported = textBox_suffix.Text.Trim();
            Which_Side = new string[] { "F", "B", "BOTH" }[comboBox_side.SelectedIndex];
            DPI = Convert.ToInt32(comboBox_dpi.SelectedItem);
            MyTextRenderingHint = Hints[comboBox_text.SelectedIndex];

            f1.Send_Mail_With_Excel = checkBox_export_excel.Enabled && checkBox_export_excel.Checked;
            f1.Send_Mail_With_Dataset = checkBox_export_dataset.Enabled && checkBox_export_dataset.Checked;
            bool batch = f1.Send_Mail_With_Excel || f1.Send_Mail_With_Dataset;
            // Without batch export the numbered default pattern and column -1 are always written.
            f1.file_name_exported = batch ? name_patterns[comboBox_name.SelectedIndex] : "<DEF>";
            f1.file_series_exported_index = batch ? name_columns[comboBox_name.SelectedIndex] : -1;
            // A column name is looked up only for data-set patterns; Excel columns leave the name
            // empty.
            f1.file_series_exported = f1.file_series_exported_index >= 0 && f1.file_name_exported == "<SV>" ? f1.Binding_DataTable.Columns[f1.file_series_exported_index].ColumnName : "";
            // Start_Range is zero-based while Total_Count is the last record number: From 3 to 7
            // gives 2 and 7; All gives 0 and export_count.
            f1.Start_Range = radioButton_range.Checked ? (int)numericUpDown_from.Value - 1 : 0;
            f1.Total_Count = radioButton_range.Checked ? (int)numericUpDown_to.Value : f1.export_count;
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
