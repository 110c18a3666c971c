using System.Windows.Forms;

namespace Project_ID_Card_Part1.UserControlFORMS
{
    /// <summary>
    /// Dialog around the image-path control: it makes an image column (or series) from a folder
    /// of pictures and closes this dialog itself with OK or Cancel.
    /// </summary>
    public partial class Create_Img_Path : Form
    {
        public Create_Img_Path()
        {
            InitializeComponent();
        }

        public string column_name_Fun
        {
            get { return userControl_IMG_Path1.column_name_Fun; }
            set { userControl_IMG_Path1.column_name_Fun = value; }
        }

        public bool show_column_create_btn
        {
            get { return userControl_IMG_Path1.show_column_create_btn; }
            set { userControl_IMG_Path1.show_column_create_btn = value; }
        }

        public bool show_series_create_btn
        {
            get { return userControl_IMG_Path1.show_series_create_btn; }
            set { userControl_IMG_Path1.show_series_create_btn = value; }
        }
    }
}
