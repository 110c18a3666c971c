using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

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

        /// <summary>Files go to imagePath, which is made when missing.</summary>
        public void Save_In_File_OR_Collection(Save_In_What where)
        {
            if (where == Save_In_What.Save_In_File)
                Directory.CreateDirectory(imagePath);
        }

        /// <summary>
        /// Saves the bitmap drawn last: the back once BMP_BACK is drawn (or for a back-only
        /// export), else the front. Names follow the "Card" export name with the card counter,
        /// e.g. Card_Front(3).jpg.
        /// </summary>
        public void Save_Image_In_Collection_Or_File()
        {
            bool back = BMP_BACK != null || Which_Side == "B";
            string name = Form1.mainobj.Get_Image_Name_With_Prefix_Suffix("Card") + (back ? "_Back" : "_Front") + "(" + Form1.mainobj.Export_Card_Counter + ")";
            (BMP_BACK ?? Image).Save(Path.Combine(imagePath, name + extension), Save_Image_Format);
        }
    }
}
