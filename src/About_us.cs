using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Help > About (Form1.aboutUsToolStripMenuItem_Click): the program's name as Form1 shows it
    /// (with "(Demo)" in the demo start), its version, and a link to the maker's site.
    /// </summary>
    public partial class About_us : Form
    {
        private Form1 f1;

        public About_us(Form1 callingform)
        {
            InitializeComponent();
            f1 = callingform;
            label_name.Text = f1.SOFTWARE_NAME;
            label_version.Text = "Version " + Application.ProductVersion;
        }

        private void linkLabel_site_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MyFunctions.Open_Link(linkLabel_site.Text);
        }
    }
}
