/*
 * Mails the current card as JPEG attachments through the SMTP settings kept in Form1's Mail_Cnfgr.
 * Mail_Load fills the side list and the record option from Form1, and Show_Sender shows the saved
 * sender; Mail__Setting also calls it after a save. On Send, the sender and receivers are
 * validated and an SMTP client is obtained before any image is made. Make_Card_Images then writes
 * the chosen side flags back to Form1, renders one image per side and record into a temporary
 * folder, and the message is sent with those files attached.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Send Mail: mails the card as JPEG images (front, back or both) through the saved SMTP
    /// settings. When the card is bound to Excel or a dataset, one card for every record can be
    /// sent; the choice goes back in Form1's Send_Mail_With_Excel / Send_Mail_With_Dataset.
    /// </summary>
    public partial class Mail : Form
    {
        /// <summary>
        /// The calling Form1: sides, record count, settings and the chosen send options are all
        /// read from it or written back to it.
        /// </summary>
        private readonly Form1 f1;

        public Mail(Form1 form1, string call_from)
        {
            InitializeComponent();
            f1 = form1;
        }

        /// <summary>
        /// The side list gets "Front" always and "Back"/"Both" only for a two-sided card, so
        /// SelectedIndex 0, 1, 2 matches "F", "B", "BOTH" in Make_Card_Images. The record option is
        /// only enabled when the card is bound to Excel or a dataset.
        /// </summary>
        private void Mail_Load(object sender, EventArgs e)
        {
            BackColor = f1.BackColor;
            Show_Sender();
            comboBox_side.Items.Add("Front");
            if (f1.Required_no_of_sides == 2)
            {
                comboBox_side.Items.Add("Back");
                comboBox_side.Items.Add("Both");
            }
            comboBox_side.SelectedIndex = 0;
            checkBox_records.Enabled = f1.USE_ExcelBinding || f1.USE_Dataset;
            checkBox_records.Text = "Send a card for each record (" + f1.export_count + ")";
            textBox_subject.Text = "Card";
            textBox_body.Text = "Card sent by " + f1.SOFTWARE_NAME + ".";
        }

        /// <summary>Shows the saved sender in the From box.</summary>
        public void Show_Sender()
        {
            // The From box shows "name<address>" only when the saved address is not blank after
            // trimming; otherwise it is emptied.
            textBox_frm.Text = f1.Mail_Cnfgr.Email_ID.Trim().Length > 0 ? f1.Mail_Cnfgr.User_name + "<" + f1.Mail_Cnfgr.Email_ID + ">" : "";
        }

        private void btn_Settings_Click(object sender, EventArgs e)
        {
            // Passing false makes the settings form call Show_Sender on this form after a save. A
            // form shown with ShowDialog is not disposed when it closes, hence the explicit
            // Dispose.
            Mail__Setting mail__Setting = new Mail__Setting(this, false);
            mail__Setting.ShowDialog(this);
            mail__Setting.Dispose();
        }

        /// <summary>
        /// Renders the cards to JPEG files in a fresh temporary folder, "Card_N_Front.jpg" and
        /// "Card_N_Back.jpg" for record N.
        /// </summary>
        private List<string> Make_Card_Images()
        {
            // Indexed by list position, which relies on the item order set in Mail_Load.
            string side = new string[] { "F", "B", "BOTH" }[comboBox_side.SelectedIndex];
            f1.Send_Side_With_Mail = side;
            f1.Send_Mail_With_Excel = checkBox_records.Checked && f1.USE_ExcelBinding;
            f1.Send_Mail_With_Dataset = checkBox_records.Checked && f1.USE_Dataset;
            f1.Total_Side_Taken_by_User = f1.Required_no_of_sides;
            bool batch = f1._Send_Mail_With_Excel || f1._Send_Mail_With_Dataset;
            // In batch mode one image is made per exported record for each side, otherwise a
            // single card.
            int count = batch ? f1.export_count : 1;

            string folder = Path.Combine(Path.GetTempPath(), "Card_Mail");
            // The folder is emptied on every send so only this send's images get attached. An
            // error here, such as a file still in use, reaches the catch in btn_Send_Click.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);

            List<string> files = new List<string>();
            // With "BOTH", all fronts are made before all backs: three records give Card_1_Front
            // to Card_3_Front, then Card_1_Back to Card_3_Back, six files in all.
            foreach (string s in side == "BOTH" ? new string[] { "F", "B" } : new string[] { side })
            {
                for (int i = 0; i < count; i++)
                {
                    if (batch)
                    {
                        // Loads record i into the sides for side s before that record is rendered.
                        My_Get_and_Set.SET_ValueChanger(f1.Total_Side_Taken_by_User, f1.Normalize_panel_1, f1.Normalize_panel_2, i, f1.Binding_DataTable, f1._Send_Mail_With_Excel, f1._Send_Mail_With_Dataset, s);
                    }
                    string file = Path.Combine(folder, "Card_" + (i + 1) + (s == "F" ? "_Front" : "_Back") + ".jpg");
                    using (Bitmap card = My_Get_and_Set.GET_IMAGE(f1, f1.Normalize_panel_1, f1.Normalize_panel_2, s, ImageFormat.Jpeg, f1.MyTextRenderingHint_BATCH, (int)f1.DPI_Export_Value, true))
                    {
                        card.Save(file.Replace('\\', '/'), ImageFormat.Jpeg);
                    }
                    files.Add(file);
                }
            }
            return files;
        }

        private void btn_Send_Click(object sender, EventArgs e)
        {
            string sender_id = f1.Mail_Cnfgr.Email_ID;
            List<string> receivers = new List<string>();
            // Line breaks are removed and the text is split on commas. Blank or invalid entries
            // are dropped without a message, so the send only fails here when none is valid.
            foreach (string id in textBox_to.Text.Replace("\n", string.Empty).Split(','))
            {
                if (id.Trim().Length > 0 && f1.IsValid_Email_Address(id.Trim()))
                {
                    receivers.Add(id.Trim());
                }
            }
            if (sender_id.Trim().Length == 0 || !f1.IsValid_Email_Address(sender_id))
            {
                f1.Message_Box_Show("Sender email id is not valid");
                return;
            }
            if (receivers.Count == 0)
            {
                f1.Message_Box_Show("Receiver email id is not valid.");
                return;
            }
            // A null client stops the send before any image is rendered.
            SmtpClient smtp = f1.Mail_Cnfgr.Get_SMTP_Client();
            if (smtp == null)
            {
                f1.Message_Box_Show(f1._Error_Message_1);
                return;
            }

            Cursor = Cursors.WaitCursor;
            try
            {
                // The valid receivers are rejoined with commas as the To list. Disposing the
                // message also disposes its attachments, which releases the image files before the
                // next send deletes the folder.
                using (MailMessage message = new MailMessage(sender_id, string.Join(",", receivers), textBox_subject.Text, textBox_body.Text))
                {
                    message.From = new MailAddress(sender_id, f1.Mail_Cnfgr.User_name);
                    // Images are only rendered once all checks have passed, and inside the try, so
                    // a rendering failure is logged like a send failure.
                    foreach (string file in Make_Card_Images())
                    {
                        message.Attachments.Add(new Attachment(file));
                    }
                    smtp.Send(message);
                }
                f1.Message_Box_Show("Mail send successfully.");
            }
            catch (Exception ex)
            {
                // The exception text goes only to the log; the user sees the generic error
                // message.
                f1.Message_Box_Log(ex.Message);
                f1.Message_Box_Show(f1._Error_Message_1);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
