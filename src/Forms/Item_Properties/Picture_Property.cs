/*
 * Sets where the selected T_PicBox takes its image from: a file (source index 0), a data series
 * (1) or a spreadsheet column (2), and previews that image. The constructor fills the three combos
 * through Text_Properties.Fill_Data_Lists, selects the picture's current source, and shows its
 * stored image. Every change of file, series or column goes through Show_Image, which keeps
 * Image_Path equal to the previewed path. OK checks the choice, sets the two Force flags by
 * comparing it with the picture's old binding, and writes the new binding onto the picture for the
 * caller to act on.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Project_ID_Card_Part1.Properties;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Picture and data source of the selected picture (double-click on a picture): a file, a
    /// data series or a spreadsheet column. OK binds the picture; Form1 then puts Image_Path and
    /// the preview t_PicBox1 on it, or, for the live modes' photo (Force_To_Custom_Column), into
    /// the photo column. Force_To_Refresh_Data tells that its data source changed.
    /// </summary>
    public partial class Picture_Property : Form
    {
        Form1 f1;
        T_PicBox picture;
        /// <summary>
        /// Always the path last passed to Show_Image; it starts empty.
        /// </summary>
        public string Image_Path = string.Empty;
        public bool Force_To_Custom_Column, Force_To_Refresh_Data;

        public Picture_Property(Form1 form1)
        {
            InitializeComponent();
            f1 = form1;
            picture = (T_PicBox)form1.c;
            Text_Properties.Fill_Data_Lists(imageediting_cb_selectsource, ref imageediting_cb_series, ref image_cb_excel_col, false);
            // Index 2 is chosen only when the combo has more than two items. For example, with
            // ExcelBinding true but only two items, the choice falls to DataSet: 1 if true,
            // otherwise 0.
            imageediting_cb_selectsource.SelectedIndex = picture.ExcelBinding && imageediting_cb_selectsource.Items.Count > 2 ? 2 : picture.DataSet ? 1 : 0;
            // IndexOf gives -1 when the address is not listed, which leaves no series selected.
            imageediting_cb_series.SelectedIndex = imageediting_cb_series.Items.IndexOf(picture.Dataset_Address);
            // The bound check keeps a stored column index past the list's end from being assigned.
            if (picture.ExcelBinding && picture.ExcelBinding_ColumnIndex < image_cb_excel_col.Items.Count)
                image_cb_excel_col.SelectedIndex = picture.ExcelBinding_ColumnIndex;
            // Setting SelectedIndex above can fire the series and column handlers, which preview
            // their first values; this final call makes the preview show the picture's stored
            // location instead.
            Show_Image(picture.Image_Location);
        }

        /// <summary>The picture file with the picture's effects in the preview.</summary>
        private void Show_Image(string path)
        {
            Image_Path = textBox_path.Text = path;
            // The fallback image goes in first, so a missing file, or a path containing "lp.dld",
            // leaves it in the preview.
            t_PicBox1.GRAPHIC_IMAGE_TEST = Resources.no;
            if (File.Exists(path) && !path.Contains("lp.dld"))
            {
                // Backslashes become forward slashes before loading. The loaded image is passed
                // with the picture's effect settings and its own width and height, and is disposed
                // when the block ends.
                using (Image img = Image.FromFile(path.Replace('\\', '/')))
                    t_PicBox1.GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(img, picture.GrayScale, picture.SEPIA, picture.FIV, picture.FIH, picture.IMAGE_HUE, (int)picture.Rotational_Angle, picture.BRITNESS, picture.CONTRAST, picture.IMAGE_TRANSPRANCY, picture.IMAGE_rgbR, picture.IMAGE_rgbG, picture.IMAGE_rgbB, img.Width, img.Height, picture.Invert_Color, true);
            }
            t_PicBox1.BackgroundImage = t_PicBox1.GRAPHIC_IMAGE_TEST;
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = f1.image_file_ext_filter;
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    // Picking a file switches the source to file mode before previewing it.
                    imageediting_cb_selectsource.SelectedIndex = 0;
                    Show_Image(ofd.FileName);
                }
            }
        }

        private void imageediting_cb_selectsource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exactly one of the three inputs is enabled, matching the chosen source.
            button_browse.Enabled = imageediting_cb_selectsource.SelectedIndex == 0;
            imageediting_cb_series.Enabled = imageediting_cb_selectsource.SelectedIndex == 1;
            image_cb_excel_col.Enabled = imageediting_cb_selectsource.SelectedIndex == 2;
        }

        private void imageediting_cb_series_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; only a real series is previewed, using
            // its first value.
            if (imageediting_cb_series.SelectedIndex != -1)
                Show_Image(MyFunctions.Get_First_Value_Of_Dataset(Convert.ToString(imageediting_cb_series.SelectedItem)));
        }

        private void image_cb_excel_col_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The preview uses the value in row 0 of the chosen column.
            if (image_cb_excel_col.SelectedIndex != -1)
                Show_Image(ExcelBatching.Get_ExcelColumns_Value(image_cb_excel_col.SelectedIndex, 0));
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            int source = imageediting_cb_selectsource.SelectedIndex;
            // File mode needs no selection, so it passes even when the path is empty.
            if ((source == 1 && imageediting_cb_series.SelectedIndex == -1) || (source == 2 && image_cb_excel_col.SelectedIndex == -1))
            {
                f1.Message_Box_Show("Please select the data of this picture.");
                return;
            }
            string name = source == 1 ? Convert.ToString(imageediting_cb_series.SelectedItem) : string.Empty;
            // This is true when any part of the binding changes. For example, a file-bound picture
            // (DataSet false, ExcelBinding false, address empty) switched to a column gives
            // ExcelBinding != true, so the flag is true; keeping the same series leaves it false.
            Force_To_Refresh_Data = picture.DataSet != (source == 1) || picture.ExcelBinding != (source == 2) || picture.Dataset_Address != name
                || (source == 2 && picture.ExcelBinding_ColumnIndex != image_cb_excel_col.SelectedIndex);
            StartPage_Option mode = f1.MyCard_StartPage_Option;
            // This is true only for a file source on the control whose ID is "Fup_Photo", in one
            // of the four listed modes.
            Force_To_Custom_Column = source == 0 && picture.MyControl_IDname == "Fup_Photo"
                && (mode == StartPage_Option.SingleLiveMode || mode == StartPage_Option.Wizard || mode == StartPage_Option.GroupLiveMode || mode == StartPage_Option.ExcelMode);
            picture.DataSet = source == 1;
            picture.Dataset_Address = name;
            picture.ExcelBinding = source == 2;
            if (source == 2)
                picture.ExcelBinding_ColumnIndex = image_cb_excel_col.SelectedIndex;
            // For a file source nothing is written to the picture's image here, because the caller
            // applies Image_Path; for a series or column source, the previewed path and image go
            // straight onto the picture.
            if (source != 0)
            {
                picture.Image_Location = Image_Path;
                picture.GRAPHIC_IMAGE_TEST = t_PicBox1.GRAPHIC_IMAGE_TEST;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
