/*
 * Loads Form1.mainobj.Mail_Cnfgr into the dialog and, on Save, validates the entries, writes them
 * back and saves them to a file in the application data path. When opened from a Mail form (direct
 * false), it refreshes that form's From box after saving. A successful save closes the dialog with
 * OK; a failed one leaves it open.
 */
using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Edits and saves the SMTP settings (Form1.Mail_Cnfgr): sender name and address, password,
    /// server, port and SSL. Opened from the Mail form, or straight from Direct_Mail
    /// (direct_call true), which refreshes its own From box afterwards.
    /// </summary>
    public partial class Mail__Setting : Form
    {
        private readonly Mail mail_form;
        private readonly bool direct_call;

        public Mail__Setting(Mail email, bool direct)
        {
            InitializeComponent();
            mail_form = email;
            direct_call = direct;
        }

        private void Mail__Setting_Load(object sender, EventArgs e)
        {
            BackColor = Form1.mainobj.BackColor;
            Mail_Configuration cnfg = Form1.mainobj.Mail_Cnfgr;
            textBox_user_name.Text = cnfg.User_name;
            textBox_email.Text = cnfg.Email_ID;
            textBox_password.Text = cnfg.Password;
            textBox_smtp.Text = cnfg.SMTP_Server;
            // Clamped, because setting Value outside the control's 1 to 65535 range throws: a
            // stored 0 shows as 1, and 70000 shows as 65535.
            numericUpDown_port.Value = Math.Max(numericUpDown_port.Minimum, Math.Min(numericUpDown_port.Maximum, cnfg.Port_no));
            checkBox_ssl.Checked = cnfg.Enable_SSL;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // Both checks run before any field is written, so a rejected save leaves the
                // configuration unchanged.
                if (!Form1.mainobj.IsValid_Email_Address(textBox_email.Text.Trim()))
                {
                    Form1.mainobj.Message_Box_Show("Sender email id is not valid");
                    return;
                }
                if (textBox_smtp.Text.Trim().Length == 0)
                {
                    Form1.mainobj.Message_Box_Show("Please enter the SMTP server.");
                    return;
                }
                Mail_Configuration cnfg = Form1.mainobj.Mail_Cnfgr;
                cnfg.User_name = textBox_user_name.Text.Trim();
                cnfg.Email_ID = textBox_email.Text.Trim();
                // Unlike the other text fields, the password is kept exactly as typed, without
                // trimming.
                cnfg.Password = textBox_password.Text;
                cnfg.SMTP_Server = textBox_smtp.Text.Trim();
                cnfg.Port_no = (int)numericUpDown_port.Value;
                cnfg.Enable_SSL = checkBox_ssl.Checked;
                cnfg.Save(Form1.mainobj.App_data_Path + "\\" + "Mail_Settings.eltetix");
                // mail_form is only used for a non-direct call.
                if (!direct_call)
                {
                    mail_form.Show_Sender();
                }
                // Setting DialogResult closes the modal dialog.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                Form1.mainobj.Message_Box_Show(ex.Message);
            }
        }
    }
}
