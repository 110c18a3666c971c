using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Pictures to put on a card: those of the Images folder beside the program. A click on one
    /// closes the window with OK and its path in ImageLocation.
    /// </summary>
    public partial class Image_library : Form
    {
        public string ImageLocation = string.Empty;

        public Image_library()
        {
            InitializeComponent();
            BackGround_Library.Add_Thumbnails(flowLayoutPanel1, Application.StartupPath + "\\Images", path => { ImageLocation = path; DialogResult = DialogResult.OK; });
        }
    }
}
