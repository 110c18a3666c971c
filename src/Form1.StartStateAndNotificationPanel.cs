using System;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 0 while the template category list is being set at start-up, 1 afterwards.
        /// </summary>
        public int form_load = 0;

        /// <summary>
        /// True once a card is ready for design; the start page clears it and the start and open
        /// paths set it.
        /// </summary>
        public bool Card_For_Design_Of_Not = false;

        public bool Start_From_Inner_Template = false;

        /// <summary>
        /// 1 while the template window (MyTemplates) drives the shared PickBox, 0 otherwise.
        /// </summary>
        public int run_from_template_frm_wnd = 0;

        /// <summary>
        /// The preset in use before custom size was switched on, put back when it is switched off.
        /// </summary>
        public PRESET Last_Preset;

        /// <summary>
        /// The owner window for the program's messages, set when the form loads.
        /// </summary>
        public Form msg_owner;

        private bool _Run_First_Time_Ones = true;

        /// <summary>
        /// Hides every panel on the right-hand property area except the notification panel.
        /// </summary>
        public void Hide_Panel_Other_Than_Notification_Panel()
        {
            foreach (Control panel in panel_color_wheel.Controls)
            {
                if (panel != Notification_Panel)
                {
                    panel.Visible = false;
                }
            }
        }

        /// <summary>
        /// Shows the visitor field-entry panel for the live (visitor, Excel) modes, or hides it for
        /// a plain design.
        /// </summary>
        public void Show_Hide_Fill_Profile_Panel_Live_Mode(bool show)
        {
            panel_fill_up_vstr_mode.Visible = show;
        }

        /// <summary>
        /// Empties the values typed for the front and back fields of the live (visitor) modes; the
        /// field titles stay.
        /// </summary>
        public void clear_textbox_values()
        {
            TextBox[] value_boxes = { txt_name, txt_position, txt_company, txt_slogen, txt_address, txt_phone,
                txt_faxno, txt_emailid, txt_website, txt_uniqueno, backside_txt_name, backside_txt_position,
                backside_txt_company, backside_txt_slogen, backside_txt_address, backside_txt_phone,
                backside_txt_fax, backside_txt_emailid, backside_txt_website, backside_txt_uniqueno };
            foreach (TextBox value_box in value_boxes)
            {
                value_box.Text = "";
            }
        }

        /// <summary>
        /// Opens a help topic from the Help folder beside the program; topic names come URL-encoded
        /// ("create%20project.htm"), and "" opens the folder itself.
        /// </summary>
        public void show_help_file(string topic)
        {
            string help_path = Path.Combine(App_startup_Path, "Help", Uri.UnescapeDataString(topic));
            if (File.Exists(help_path) || Directory.Exists(help_path))
            {
                MyFunctions.Open_Link(help_path);
            }
            else
            {
                Message_Box_Show("Help file is not found.\n" + help_path);
            }
        }
    }
}
