/*
 * Edits the text and data source of one text label on the card, chosen as typed text, a data
 * series or a spreadsheet column. The constructor reads the label's current binding into three
 * lists and a text box. Fill_Data_Lists adds the sources in a fixed order, so list index 0, 1 and
 * 2 always mean Manual, Series and Excel. The change handlers then preview the first value of a
 * chosen source. OK checks that a source was picked, writes the binding back to the label and
 * records whether it changed.
 */
using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Text and data source of the selected text (double-click on a text): typed text, a data
    /// series or a spreadsheet column. OK puts them on the text; updated_str_val is the text it
    /// got, and Force_To_Refresh_Data tells that its data source changed.
    /// </summary>
    public partial class Text_Properties : Form
    {
        OrientedTextLabel label;
        public string updated_str_val = string.Empty;
        public bool Force_To_Refresh_Data;

        public Text_Properties(Form1 form1)
        {
            InitializeComponent();
            // The label is taken from form1.c, so that item must be an OrientedTextLabel when the
            // dialog opens.
            label = (OrientedTextLabel)form1.c;
            Fill_Data_Lists(Text_cb_datasource, ref Text_cb_series, ref Text_cb_Excel_Col, true);
            // Index 2 exists only while a spreadsheet is loaded. An Excel-bound label with no
            // table loaded falls back to Series if it is a data set, and to Manual otherwise.
            Text_cb_datasource.SelectedIndex = label.ExcelBinding && Text_cb_datasource.Items.Count > 2 ? 2 : label.DataSet ? 1 : 0;
            // IndexOf gives -1 for a name not in the list, which leaves the series list with no
            // selection.
            Text_cb_series.SelectedIndex = Text_cb_series.Items.IndexOf(label.Datasetname);
            // A stored column index past the end of the current sheet's columns is not selected,
            // so the column list stays empty.
            if (label.ExcelBinding && label.ExcelBinding_ColumnIndex < Text_cb_Excel_Col.Items.Count)
                Text_cb_Excel_Col.SelectedIndex = label.ExcelBinding_ColumnIndex;
            // This is set last so the label's own text is shown and not a preview value that a
            // list change may have put in the box.
            textBox_text.Text = label.Text;
        }

        /// <summary>
        /// Fills a data source list (manual, series, and Excel while a spreadsheet is loaded) with
        /// its series and spreadsheet column lists; the picture dialog uses it too.
        /// </summary>
        internal static void Fill_Data_Lists(ComboBox source, ref Barcode_Software.ComboBox series, ref Barcode_Software.ComboBox excel_col, bool for_text)
        {
            // Manual and Series always come first, so their indexes stay 0 and 1 whether or not
            // Excel is added.
            source.Items.AddRange(new object[] { "Manual", "Series" });
            if (ExcelBatching.MyExcel_Table != null)
            {
                source.Items.Add("Excel");
                ExcelBatching.Help_Populate_Excel_ComboBox(ref excel_col);
            }
            Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref series, false, for_text);
        }

        private void Text_cb_datasource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the input that matches the chosen source can be edited. The other two stay
            // disabled but keep their selections.
            textBox_text.Enabled = Text_cb_datasource.SelectedIndex == 0;
            Text_cb_series.Enabled = Text_cb_datasource.SelectedIndex == 1;
            Text_cb_Excel_Col.Enabled = Text_cb_datasource.SelectedIndex == 2;
        }

        private void Text_cb_series_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Text_cb_series.SelectedIndex != -1)
                textBox_text.Text = MyFunctions.Get_First_Value_Of_Dataset(Convert.ToString(Text_cb_series.SelectedItem));
        }

        private void Text_cb_Excel_Col_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Text_cb_Excel_Col.SelectedIndex != -1)
                textBox_text.Text = ExcelBatching.Get_ExcelColumns_Value(Text_cb_Excel_Col.SelectedIndex, 0);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            int source = Text_cb_datasource.SelectedIndex;
            // A Series or Excel source with nothing chosen stops here, and the label is left
            // unchanged.
            if ((source == 1 && Text_cb_series.SelectedIndex == -1) || (source == 2 && Text_cb_Excel_Col.SelectedIndex == -1))
            {
                Form1.mainobj.Message_Box_Show("Please select the data of this text.");
                return;
            }
            string name = source == 1 ? Convert.ToString(Text_cb_series.SelectedItem) : string.Empty;
            // This is true when any part of the binding differs. For example, a label bound to
            // series "A" that is switched to Manual has DataSet true against false. The column
            // index counts only when Excel is the source.
            Force_To_Refresh_Data = label.DataSet != (source == 1) || label.ExcelBinding != (source == 2) || label.Datasetname != name
                || (source == 2 && label.ExcelBinding_ColumnIndex != Text_cb_Excel_Col.SelectedIndex);
            updated_str_val = textBox_text.Text.Trim();
            label.Text = updated_str_val;
            label.DataSet = source == 1;
            label.Datasetname = name;
            label.ExcelBinding = source == 2;
            // For other sources the old column index stays on the label and is ignored because
            // ExcelBinding is false.
            if (source == 2)
                label.ExcelBinding_ColumnIndex = Text_cb_Excel_Col.SelectedIndex;
            // The parent is redrawn because the label's text or binding may have changed.
            if (label.Parent != null)
                label.Parent.Invalidate();
            this.DialogResult = DialogResult.OK;
        }
    }
}
