using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Card backgrounds to pick from: the pictures of the Background, Mini_BG and user background
    /// folders beside the program. A click on one closes the window with its path in IMAGE_PATH;
    /// IMAGE_PATH stays empty when nothing is picked.
    /// </summary>
    public partial class BackGround_Library : Form
    {
        public string IMAGE_PATH = string.Empty;
        static readonly string[] Picture_Extensions = { ".jpg", ".jpeg", ".jpe", ".jfif", ".png", ".bmp", ".dib", ".gif", ".tif", ".tiff" };

        public BackGround_Library()
        {
            InitializeComponent();
            foreach (string folder in new string[] { "Background", "Mini_BG", Form1.mainobj.User_BG_Folder })
                Add_Thumbnails(flowLayoutPanel1, Application.StartupPath + "\\" + folder, path => { IMAGE_PATH = path; DialogResult = DialogResult.OK; });
        }

        /// <summary>
        /// Puts a thumbnail of every picture of folder into panel; a click on one hands its path
        /// to picked. The image library uses it too.
        /// </summary>
        internal static void Add_Thumbnails(FlowLayoutPanel panel, string folder, Action<string> picked)
        {
            if (!Directory.Exists(folder))
                return;
            foreach (string file in Directory.GetFiles(folder))
            {
                if (Array.IndexOf(Picture_Extensions, Path.GetExtension(file).ToLowerInvariant()) < 0)
                    continue;
                PictureBox thumb = new PictureBox();
                thumb.Size = new Size(96, 64);
                thumb.BorderStyle = BorderStyle.FixedSingle;
                thumb.Cursor = Cursors.Hand;
                // A copy, so the file is not kept open.
                using (Image img = Image.FromFile(file.Replace('\\', '/')))
                    thumb.Image = new Bitmap(img, thumb.Size);
                thumb.Click += delegate { picked(file); };
                panel.Controls.Add(thumb);
            }
        }
    }
}
