using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Form1
    {
        /// <summary>
        /// Set when the profile dialog is asked to read another Excel file over the data already
        /// used on the card.
        /// </summary>
        public bool Browse_Excel_AGAIN = false;

        /// <summary>
        /// Shows a data list (series) for the profile pages, editable when allow_editing is set and
        /// offering picture files for a photo list; after OK the list's first value goes into
        /// show_val_TB.
        /// </summary>
        public DialogResult View_DataSet_f(string Datasetname, TextBox show_val_TB, bool allow_editing, bool show_ser_for_img_ctrl)
        {
            Barcode_Software.View_Data_Set_Details X = new Barcode_Software.View_Data_Set_Details();
            X.FileName = Datasetname;
            X.allow_editing = allow_editing;
            X.path = mainobj.App_data_Path + "\\DataSet\\" + Datasetname;
            X.Show_Image_Browse_Panel = show_ser_for_img_ctrl;
            DialogResult RET = X.ShowDialog();
            if (RET == DialogResult.OK && show_val_TB != null)
                show_val_TB.Text = MyFunctions.Get_First_Value_Of_Dataset(Datasetname);
            X.Dispose();
            return RET;
        }
    }
}
