using System.Net;
using System.Net.Mail;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The SMTP settings the user saves with Mail__Setting (Mail_Settings.eltetix, read back by
    /// Form1.Get_Email_Settings). Every mail the program sends goes through Get_SMTP_Client.
    /// </summary>
    public class Mail_Configuration
    {
        public string User_name = "";
        public string Email_ID = "";
        public string Password = "";
        public string SMTP_Server = "";
        public int Port_no = 25;
        public bool Enable_SSL = false;
        public string Type_of_Encrypted_Connection = "TLS";

        /// <summary>
        /// A client for the saved server, signing in with the sender's address and password when a
        /// password is saved; null while no server is set.
        /// </summary>
        public SmtpClient Get_SMTP_Client()
        {
            if (SMTP_Server.Trim().Length == 0)
            {
                return null;
            }
            SmtpClient client = new SmtpClient(SMTP_Server.Trim(), Port_no);
            client.EnableSsl = Enable_SSL;
            if (Password.Length > 0)
            {
                client.Credentials = new NetworkCredential(Email_ID, Password);
            }
            return client;
        }

        /// <summary>Writes the settings in the line order Get_Email_Settings reads them.</summary>
        public void Save(string file_path)
        {
            System.IO.File.WriteAllLines(file_path, new string[] { User_name, Email_ID, Password, SMTP_Server, Port_no.ToString(), Enable_SSL.ToString(), Type_of_Encrypted_Connection });
        }
    }
}
