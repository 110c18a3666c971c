/*
 * Sends one mail, with the file at Form1.mainobj.temp_mail_file_name attached, to one or more
 * comma-separated recipients, using the shared mail configuration on Form1.mainobj. The Settings
 * button opens a settings dialog and then refreshes the read-only sender box. The Send button
 * checks the sender and recipients, storing them in Test_Sender_ID and Test_Email_ID, and puts an
 * SMTP client in Test_Smtp. It then runs Send_TestMail inside a wait window. Send_TestMail reports
 * failure through _HaveError, which the click handler reads after the window closes.
 */
using System;
using System.Drawing;
using System.Net.Mail;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.LOG
{
	public partial class Direct_Mail : Form
	{
		/// <summary>
		/// Comma-joined list of accepted recipients built by btn_Send_Click, ending in a trailing
		/// comma that Send_TestMail strips.
		/// </summary>
		private string Test_Email_ID = string.Empty;

		private string Test_Sender_ID = string.Empty;

		public Direct_Mail()
		{
			InitializeComponent();
		}

		private void Direct_Mail_Load(object sender, EventArgs e)
		{
			ResourceManager resourceManager = new ResourceManager(typeof(Form1));
			base.Icon = (Icon)resourceManager.GetObject("$this.Icon");
			BackColor = Form1.mainobj.BackColor;
			// The sender box stays empty when no sender address is configured.
			if (Form1.mainobj.Mail_Cnfgr.Email_ID.Trim().Length > 0)
			{
				textBox_frm.Text = Form1.mainobj.Mail_Cnfgr.User_name + "<" + Form1.mainobj.Mail_Cnfgr.Email_ID + ">";
			}
		}

		private void btn_Settings_Click(object sender, EventArgs e)
		{
			try
			{
				Mail email = new Mail(Form1.mainobj, "MP");
				Mail__Setting mail__Setting = new Mail__Setting(email, true);
				mail__Setting.ShowDialog(this);
				mail__Setting.Dispose();
				mail__Setting = null;
				// The configuration is read again after the dialog closes, so the box shows
				// whatever sender it now holds, or blank.
				if (Form1.mainobj.Mail_Cnfgr.Email_ID.Trim().Length > 0)
				{
					textBox_frm.Text = Form1.mainobj.Mail_Cnfgr.User_name + "<" + Form1.mainobj.Mail_Cnfgr.Email_ID + ">";
				}
				else
				{
					textBox_frm.Text = "";
				}
			}
			catch (Exception error)
			{
				Form1.mainobj.Message_Box_Log(error.Message);
			}
		}

		/// <summary>
		/// Needs btn_Send_Click to have filled Test_Email_ID and Test_Smtp first. Errors are logged
		/// and flagged in _HaveError, not rethrown.
		/// </summary>
		private void Send_TestMail(object sender, WaitWindowEventArgs e)
		{
			MailMessage Test_MailMessage = new MailMessage();
			try
			{
				string user_name = Form1.mainobj.Mail_Cnfgr.User_name;
				string subject = "Visitor Details";
				string body = "Visitor Details sent by ELTETIX Business Card Maker Software.";
				e.Window.Delay_Dilivery_Message = "Sending";
				if (Test_Email_ID.Substring(Test_Email_ID.Length - 1, 1) == ",")
				{
					Test_Email_ID = Test_Email_ID.Remove(Test_Email_ID.Length - 1, 1);
				}
				Test_MailMessage = new MailMessage(Test_Sender_ID, Test_Email_ID, subject, body);
				Test_MailMessage.From = new MailAddress(Test_Sender_ID, user_name);
				Attachment item = new Attachment(Form1.mainobj.temp_mail_file_name);
				Test_MailMessage.Attachments.Add(item);
				Test_Smtp.Send(Test_MailMessage);
				try
				{
					if (Test_Smtp != null)
					{
						Test_Smtp = null;
					}
					if (Test_MailMessage != null)
					{
						Test_MailMessage.Dispose();
						Test_MailMessage = null;
					}
				}
				catch (Exception error)
				{
					Form1.mainobj.Message_Box_Log(error.Message);
				}
			}
			catch (Exception error2)
			{
				if (Test_Smtp != null)
				{
					Test_Smtp = null;
				}
				if (Test_MailMessage != null)
				{
					Test_MailMessage.Dispose();
					Test_MailMessage = null;
				}
				Form1.mainobj.Message_Box_Log(error2.Message);
				_HaveError = true;
			}
		}

		private void btn_Send_Click(object sender, EventArgs e)
		{
			Test_Email_ID = string.Empty;
			Test_Sender_ID = string.Empty;
			// Reset on each click so an earlier failure is not reported for this send.
			_HaveError = false;
			Test_Sender_ID = Form1.mainobj.Mail_Cnfgr.Email_ID;
			string text = textBox_to.Text.Trim();
			text = text.Replace("\n", string.Empty);
			text = text.Trim();
			string receiverid = text;
			char[] separator = new char[1]
			{
				','
			};
			checked
			{
				// Each part is kept only if it is non-blank and IsValid_Email_Address accepts it;
				// it is appended untrimmed, followed by a comma.
				foreach (string text2 in receiverid.Split(separator))
				{
					string text3 = Convert.ToString(text2);
					if (text3.Trim().Length > 0 && Form1.mainobj.IsValid_Email_Address(text3))
					{
						Test_Email_ID = Test_Email_ID + text3 + ",";
					}
				}
				if (Test_Sender_ID.Trim().Length > 0 && Form1.mainobj.IsValid_Email_Address(Test_Sender_ID))
				{
					if (Test_Email_ID.Trim().Length > 0)
					{
						Test_Smtp = Form1.mainobj.Mail_Cnfgr.Get_SMTP_Client();
						if (Test_Smtp != null)
						{
							// A result whose text is "Abort" is reported as an aborted send;
							// otherwise the _HaveError flag set by Send_TestMail picks the
							// message.
							object obj = WaitWindow.Show(Send_TestMail, "Please wait", "Please wait");
							if (obj.ToString() != "Abort")
							{
								if (_HaveError)
								{
									Form1.mainobj.Message_Box_Show(Form1.mainobj._Error_Message_1);
								}
								else
								{
									Form1.mainobj.Message_Box_Show("Mail send successfully.");
								}
							}
							else
							{
								Form1.mainobj.Message_Box_Show("Mail sending abort.");
							}
						}
						else
						{
							Form1.mainobj.Message_Box_Show(Form1.mainobj._Error_Message_1);
						}
					}
					else
					{
						Form1.mainobj.Message_Box_Show("Receiver email id is not valid.");
					}
				}
				else
				{
					Form1.mainobj.Message_Box_Show("Sender email id is not valid");
				}
			}
		}
	}
}
