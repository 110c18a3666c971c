using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Project_ID_Card_Part1.Forms.Card_Creation_mode;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// One card of a batch export (Form1.Export_Batch_List): the front in Image and, for both
    /// sides, the back in BMP_BACK, saved as files of My_Image_Format in imagePath.
    /// </summary>
    public class MyImageCollection
    {
        public enum Save_In_What { Save_In_File }

        public Bitmap Image, BMP_BACK;
        public ImageFormat My_Image_Format = ImageFormat.Jpeg, Save_Image_Format = ImageFormat.Jpeg;
        public string extension = ".jpg", imagePath = string.Empty, Which_Side = "F";
        /// <summary>The row of the bound data the card shows.</summary>
        public int Record_Index;

        /// <summary>Files go to imagePath, which is made when missing.</summary>
        public void Save_In_File_OR_Collection(Save_In_What where)
        {
            if (where == Save_In_What.Save_In_File)
                Directory.CreateDirectory(imagePath);
        }

        /// <summary>
        /// Saves the bitmap drawn last: the back once BMP_BACK is drawn (or for a back-only
        /// export), else the front. Names follow the export's name option (Export_Name_With_Option)
        /// with the record's value and its one-based number, e.g. Card_Front(3).jpg or Ann_Front.jpg;
        /// an existing file is kept or replaced as the user answers.
        /// </summary>
        public void Save_Image_In_Collection_Or_File()
        {
            Form1 f1 = Form1.mainobj;
            bool back = BMP_BACK != null || Which_Side == "B";
            string value = f1.file_series_exported_index == -1 ? "" : f1.file_name_exported == "<EC>"
                ? ExcelBatching.Get_ExcelColumns_Value(f1.file_series_exported_index, Record_Index)
                : MyFunctions.Get_Batch_Series_Columns_Value(f1.Binding_DataTable, Record_Index, f1.file_series_exported_index);
            string path = f1.Check_And_Show_Keep_Replace_File_Msg(f1.Export_Name_With_Option(value, f1.file_series_exported, "", Record_Index + 1, back), false);
            if (path != "")
                (BMP_BACK ?? Image).Save(path.Replace('\\', '/'), Save_Image_Format);
        }
    }
}
