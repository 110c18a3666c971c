/*
 * Drives the visitor features of the shared Form1 from the test thread. Dialogs.Answer runs a job
 * while a WinForms timer, ticking on the same thread inside each modal loop, answers the message
 * boxes the job opens and collects their text. The first test saves a visitor through the
 * live-mode handler and finds the row in Log_Record, then deletes it through OleDb. The second
 * test writes mail settings pointing at a minimal SMTP listener on a loopback port. It sends the
 * card through Direct_Mail and checks what the listener thread recorded. Form1 fields each test
 * changes are restored in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Project_ID_Card_Part1;
using Project_ID_Card_Part1.Forms.LOG;
using Stubs.OleDb;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    /// <summary>Answers the modal windows a job opens, from a timer on the test's own message loop.</summary>
    internal static class Dialogs
    {
        /// <summary>
        /// Runs body; each message box it shows is answered with answer (its text is returned), and
        /// each other window is handed once to onForm.
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action body, Action<Form> onForm = null)
        {
            // The timer ticks every 50 ms while a window stays open, so seen makes sure each
            // window is handled only once.
            var texts = new List<string>();
            var seen = new HashSet<Form>();
            // A WinForms timer ticks only while a message loop runs; a modal ShowDialog runs its
            // own loop, so the ticks still come while body is blocked inside it.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only the window opened last (the modal one on top) is answered.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible);
                if (f == null || !seen.Add(f)) return;
                // A window counts as a message box only when its own type declares the private
                // field msgbox_text.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // Setting DialogResult on a modal form closes it, and ShowDialog returns that
                // value to the job.
                if (text != null) { texts.Add(Convert.ToString(text.GetValue(f))); f.DialogResult = answer; }
                else if (onForm != null) f.BeginInvoke(onForm, f); // after the tick, so the timer answers the windows it opens
            };
            // A window's thread has this context under Application.Run; background workers report back through it.
            SynchronizationContext old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            timer.Start();
            // Finally stops the timer and puts the previous context back, even when body throws.
            try { body(); }
            finally { timer.Dispose(); SynchronizationContext.SetSynchronizationContext(old); }
            return texts;
        }

        /// <summary>
        /// Searches nested controls and takes the first match; it throws when the name is not
        /// found.
        /// </summary>
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Calls an event handler by name, with target as sender and EventArgs.Empty. A missing
        /// name makes GetMethod return null, which throws on Invoke.
        /// </summary>
        public static void Call(object target, string handler)
        {
            target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(target, new object[] { target, EventArgs.Empty });
        }
    }

    [Collection("Form1")]
    public class VisitorTests
    {
        private readonly Form1 f1;
        public VisitorTests(Form1Fixture fx) { f1 = fx.Form; }

        [Fact]
        public void Visitor_record_saved_by_the_live_mode_is_listed_by_Log_Record()
        {
            // The apostrophe tests that such a name is saved and read back unchanged; the GUID
            // part makes the row unique, so Single below finds only this run's record.
            string name = "O'Neil " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Dialogs.Find<TextBox>(f1, "txt_name").Text = name;
            // Name is ticked and Position is not; the row check below expects Position stored
            // empty.
            Dialogs.Find<CheckBox>(f1, "check_Name").Checked = true;
            Dialogs.Find<TextBox>(f1, "txt_position").Text = "Clerk";
            Dialogs.Find<CheckBox>(f1, "check_Position").Checked = false;
            try
            {
                // Yes answers the save question; any further message box would add a second text
                // and fail Assert.Single.
                List<string> shown = Dialogs.Answer(DialogResult.Yes, () => Dialogs.Call(f1, "sm_btn_applytoall_Click"));
                Assert.Single(shown); // only the "save ?" question, no error
                // The check assumes the connection string begins with "Data Source=", and it
                // compares the rest with the application folder.
                Assert.StartsWith(Application.StartupPath, f1.connectionString.Substring("Data Source=".Length));

                using (var log = new Log_Record())
                {
                    log.Show();
                    DataTable rows = (DataTable)Dialogs.Find<DataGridView>(log, "dataGridView_records").DataSource;
                    // Single throws if this visitor's name is missing, or if it appears twice.
                    DataRow row = rows.Rows.Cast<DataRow>().Single(r => (string)r["VName"] == name);
                    Assert.Equal("", row["Position"]); // an unticked field is stored empty
                    Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), (string)row["Date_Time_Stamp"]);
                    log.Close();
                }
            }
            finally
            {
                using (var con = new OleDbConnection(f1.connectionString))
                {
                    con.Open();
                    // OleDb binds ? parameters by position, so the name given to AddWithValue does
                    // not matter.
                    var cmd = new OleDbCommand("DELETE FROM Visitor_Records WHERE [VName]=?", con);
                    cmd.Parameters.AddWithValue("?", name);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void Direct_Mail_sends_the_card_to_the_saved_SMTP_server()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // the settings.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var commands = new List<string>();
            string data = null;
            // Serves one SMTP session. It greets with 220 and replies 250 to each command. After
            // DATA it replies 354 and stores the lines up to a lone "." as the message. QUIT gets
            // 221, and the client's close ends the loop.
            var sink = new Thread(() =>
            {
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                        var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                        writer.WriteLine("220 sink");
                        for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                        {
                            commands.Add(line);
                            if (line.StartsWith("DATA", StringComparison.OrdinalIgnoreCase))
                            {
                                writer.WriteLine("354 go on");
                                var sb = new StringBuilder();
                                for (line = reader.ReadLine(); line != null && line != "."; line = reader.ReadLine()) sb.AppendLine(line);
                                data = sb.ToString();
                            }
                            // After the DATA block, line holds the closing ".", so the message is
                            // answered with 250.
                            writer.WriteLine(line != null && line.StartsWith("QUIT", StringComparison.OrdinalIgnoreCase) ? "221 bye" : "250 ok");
                        }
                    }
                }
                catch (Exception) { } // the listener stopped with no mail sent: the asserts below tell
            }) { IsBackground = true };
            // The thread is a background thread, so a sink still waiting on Accept cannot keep the
            // test process alive.
            sink.Start();

            string dir = Path.Combine(Path.GetTempPath(), "t4_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The old values are kept so that finally can restore the shared form.
            string old_data_path = f1.App_data_Path, old_mail_file = f1.temp_mail_file_name;
            try
            {
                // The settings as Mail__Setting saves them, read back the way Form1's load reads them.
                f1.App_data_Path = dir;
                new Mail_Configuration { User_name = "Front Desk", Email_ID = "desk@example.com", SMTP_Server = "127.0.0.1", Port_no = ((IPEndPoint)listener.LocalEndpoint).Port }
                    .Save(f1.App_data_Path + "\\" + "Mail_Settings.eltetix");
                // The settings are read back through Form1's own loader, not set directly, so the
                // save and load formats are tested together.
                f1.Get_Email_Settings();
                f1.temp_mail_file_name = Path.Combine(dir, "VisitorDetails.jpeg");
                // A small blank JPEG is written as the card file that Direct_Mail attaches.
                using (var card = new System.Drawing.Bitmap(40, 20)) card.Save(f1.temp_mail_file_name, System.Drawing.Imaging.ImageFormat.Jpeg);

                using (var mail = new Direct_Mail())
                {
                    mail.Show();
                    // The From box joins the saved user name and address with no space between
                    // them.
                    Assert.Equal("Front Desk<desk@example.com>", Dialogs.Find<TextBox>(mail, "textBox_frm").Text);
                    Dialogs.Find<TextBox>(mail, "textBox_to").Text = "visitor@example.com";
                    // OK answers the result message box; its text shows whether sending succeeded.
                    List<string> shown = Dialogs.Answer(DialogResult.OK, () => Dialogs.Find<Button>(mail, "btn_Send").PerformClick());
                    Assert.Equal(new[] { "Mail send successfully." }, shown);
                    mail.Close();
                }
                // Join returns true only once the client has closed the connection, which ends the
                // sink's read loop.
                Assert.True(sink.Join(5000));
                Assert.Contains(commands, c => c.StartsWith("RCPT TO:<visitor@example.com>", StringComparison.OrdinalIgnoreCase));
                Assert.Contains("Subject: Visitor Details", data);
                Assert.Contains("VisitorDetails.jpeg", data);
            }
            finally
            {
                // Stopping the listener makes a still-blocked AcceptTcpClient throw, and the sink
                // catches that.
                listener.Stop();
                File.Delete(dir + "\\" + "Mail_Settings.eltetix");
                // The recursive delete also removes the JPEG written for the mail.
                Directory.Delete(dir, true);
                f1.App_data_Path = old_data_path;
                f1.temp_mail_file_name = old_mail_file;
            }
        }
    }
}
