using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Print
{
    /// <summary>
    /// Asks the name and printer of a print profile: a new one (ADD_PROFILE) or the one being
    /// edited. The name is that of its file in Formats, without ".drp"; a new profile may not take
    /// the name of an existing one.
    /// </summary>
    public partial class Print_profile_name : Form
    {
        public bool ADD_PROFILE = true;
        public string Print_Profile_Name = "";
        public string Selcted_Printer = "";

        public Print_profile_name()
        {
            InitializeComponent();
        }

        private void Print_profile_name_Load(object sender, EventArgs e)
        {
            this.Text = ADD_PROFILE ? "Add Print Profile" : "Edit Print Profile";
            foreach (string printer in PrinterSettings.InstalledPrinters)
                comboBox_printer.Items.Add(printer);
            comboBox_printer.SelectedItem = Selcted_Printer;
            if (comboBox_printer.SelectedIndex == -1 && comboBox_printer.Items.Count > 0)
                comboBox_printer.SelectedIndex = 0;
            textBox_name.Text = Print_Profile_Name;
            textBox_name.SelectAll();
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            string name = textBox_name.Text.Trim();
            if (name == "" || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || comboBox_printer.SelectedIndex == -1)
            {
                Form1.mainobj.Message_Box_Show("Please enter a valid name and select a printer.");
                return;
            }
            if (ADD_PROFILE && File.Exists(Application.StartupPath + "\\Formats\\" + name + ".drp"))
            {
                Form1.mainobj.Message_Box_Show("This profile name already exists, please enter another name.");
                return;
            }
            Print_Profile_Name = name;
            Selcted_Printer = comboBox_printer.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
        }
    }
}
