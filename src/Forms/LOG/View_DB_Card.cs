/*
 * Loads one Visitor_Records row by ID, draws it as a slip image and can mail that image. On load
 * the row's values, labels and _B variants are copied into public fields. The photo is loaded into
 * memory, and Draw_Slip paints the slip on a blank page bitmap. Draw_Slip sets layout state on the
 * main form and points the static db_card at this form for the length of one Drawing_Slip_Function
 * call. That call reads the fields through db_card, so they must be filled before drawing. Mail
 * saves the shown image to the main form's temporary mail file and then opens the mail dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Stubs.OleDb;

namespace Project_ID_Card_Part1.Forms.LOG
{
    /// <summary>
    /// One visitor record drawn as a visitor slip (Form1.Drawing_Slip_Function reads the record's
    /// values through db_card while the slip is drawn). Mail sends the slip with Direct_Mail.
    /// </summary>
    public partial class View_DB_Card : Form
    {
        /// <summary>
        /// This is non-null only while Draw_Slip is drawing, and outside that call it is set back
        /// to null.
        /// </summary>
        public static View_DB_Card db_card;

        private readonly string record_id;

        /// <summary>
        /// These fields hold each column's value (plain name), its label (_lbl), and the _B columns
        /// of the same names. They stay "" when no row matches the ID, so the slip is drawn without
        /// values.
        /// </summary>
        public string date_time_detail = "";
        public string name_detail = "", name_detail_lbl = "", name_detail_B = "", name_detail_lbl_B = "";
        public string position_detail = "", position_detail_lbl = "", position_detail_B = "", position_detail_lbl_B = "";
        public string company_name_detail = "", company_name_detail_lbl = "", company_name_detail_B = "", company_name_detail_lbl_B = "";
        public string slogan_detail = "", slogan_detail_lbl = "", slogan_detail_B = "", slogan_detail_lbl_B = "";
        public string Address_detail = "", Address_detail_lbl = "", Address_detail_B = "", Address_detail_lbl_B = "";
        public string Phone_detail = "", Phone_detail_lbl = "", Phone_detail_B = "", Phone_detail_lbl_B = "";
        public string fax_detail = "", fax_detail_lbl = "", fax_detail_B = "", fax_detail_lbl_B = "";
        public string email_detail = "", email_detail_lbl = "", email_detail_B = "", email_detail_lbl_B = "";
        public string website_detail = "", website_detail_lbl = "", website_detail_B = "", website_detail_lbl_B = "";
        public string unique_detail = "", unique_detail_lbl = "", unique_detail_B = "", unique_detail_lbl_B = "";
        public string Date_detail = "", Date_detail_lbl = "", Date_detail_B = "", Date_detail_lbl_B = "";
        public string Time_detail = "", Time_detail_lbl = "", Time_detail_B = "", Time_detail_lbl_B = "";

        public View_DB_Card(string id)
        {
            InitializeComponent();
            record_id = id;
        }

        private void View_DB_Card_Load(object sender, EventArgs e)
        {
            try
            {
                BackColor = Form1.mainobj.BackColor;
                string photo = "";
                string other = "";
                using (OleDbConnection con = new OleDbConnection(Form1.mainobj.connectionString))
                {
                    con.Open();
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM Visitor_Records WHERE ID=?", con);
                    cmd.Parameters.AddWithValue("?", Convert.ToInt32(record_id));
                    OleDbDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        date_time_detail = dr["Date_Time_Stamp"].ToString();
                        photo = dr["Photo"].ToString();
                        // The two "Other" columns are joined and trimmed into one piece of text
                        // for the slip.
                        other = (dr["Other"].ToString() + dr["Other_B"].ToString()).Trim();

                        name_detail = dr["VName"].ToString(); name_detail_lbl = dr["VName_lb"].ToString();
                        position_detail = dr["Position"].ToString(); position_detail_lbl = dr["Position_lb"].ToString();
                        company_name_detail = dr["CompanyName"].ToString(); company_name_detail_lbl = dr["CompanyName_lb"].ToString();
                        slogan_detail = dr["Slogan"].ToString(); slogan_detail_lbl = dr["Slogan_lb"].ToString();
                        Address_detail = dr["Address"].ToString(); Address_detail_lbl = dr["Address_lb"].ToString();
                        Phone_detail = dr["Phone"].ToString(); Phone_detail_lbl = dr["Phone_lb"].ToString();
                        fax_detail = dr["Fax"].ToString(); fax_detail_lbl = dr["Fax_lb"].ToString();
                        email_detail = dr["Email"].ToString(); email_detail_lbl = dr["Email_lb"].ToString();
                        website_detail = dr["Website"].ToString(); website_detail_lbl = dr["Website_lb"].ToString();
                        unique_detail = dr["UniqueNo"].ToString(); unique_detail_lbl = dr["UniqueNo_lb"].ToString();
                        Date_detail = dr["EntryDate"].ToString(); Date_detail_lbl = dr["EntryDate_lb"].ToString();
                        Time_detail = dr["EntryTime"].ToString(); Time_detail_lbl = dr["EntryTime_lb"].ToString();

                        name_detail_B = dr["VName_B"].ToString(); name_detail_lbl_B = dr["VName_lb_B"].ToString();
                        position_detail_B = dr["Position_B"].ToString(); position_detail_lbl_B = dr["Position_lb_B"].ToString();
                        company_name_detail_B = dr["CompanyName_B"].ToString(); company_name_detail_lbl_B = dr["CompanyName_lb_B"].ToString();
                        slogan_detail_B = dr["Slogan_B"].ToString(); slogan_detail_lbl_B = dr["Slogan_lb_B"].ToString();
                        Address_detail_B = dr["Address_B"].ToString(); Address_detail_lbl_B = dr["Address_lb_B"].ToString();
                        Phone_detail_B = dr["Phone_B"].ToString(); Phone_detail_lbl_B = dr["Phone_lb_B"].ToString();
                        fax_detail_B = dr["Fax_B"].ToString(); fax_detail_lbl_B = dr["Fax_lb_B"].ToString();
                        email_detail_B = dr["Email_B"].ToString(); email_detail_lbl_B = dr["Email_lb_B"].ToString();
                        website_detail_B = dr["Website_B"].ToString(); website_detail_lbl_B = dr["Website_lb_B"].ToString();
                        unique_detail_B = dr["UniqueNo_B"].ToString(); unique_detail_lbl_B = dr["UniqueNo_lb_B"].ToString();
                        Date_detail_B = dr["EntryDate_B"].ToString(); Date_detail_lbl_B = dr["EntryDate_lb_B"].ToString();
                        Time_detail_B = dr["EntryTime_B"].ToString(); Time_detail_lbl_B = dr["EntryTime_lb_B"].ToString();

                        // A date or time the visitor did not enter is left off the slip, as on the card.
                        if (dr["Use_Date"].ToString() == "False") { Date_detail = ""; Date_detail_lbl = ""; }
                        // The flags are compared to the text "False", which is how a Boolean
                        // column's value reads after ToString.
                        if (dr["Use_Time"].ToString() == "False") { Time_detail = ""; Time_detail_lbl = ""; }
                        if (dr["Use_Date_B"].ToString() == "False") { Date_detail_B = ""; Date_detail_lbl_B = ""; }
                        if (dr["Use_Time_B"].ToString() == "False") { Time_detail_B = ""; Time_detail_lbl_B = ""; }
                    }
                    dr.Close();
                    con.Close();
                }

                Image card_photo = null;
                // An empty or missing photo path fails this test, so card_photo stays null and the
                // slip is drawn without a photo.
                if (File.Exists(photo))
                {
                    // The image is copied into a new Bitmap and the file image is disposed, so the
                    // photo file is not kept open while the slip is shown.
                    using (Image img = Image.FromFile(photo.Replace('\\', '/')))
                    {
                        card_photo = new Bitmap(img);
                    }
                }
                // On any error before this line the picture box stays empty, and the error is
                // shown as a message.
                pictureBox_slip.Image = Draw_Slip(card_photo, other);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Show(ex.Message);
            }
        }

        /// <summary>The slip on an A4 page (hundredths of an inch), laid out as for printing.</summary>
        private Bitmap Draw_Slip(Image card_photo, string other)
        {
            Form1 f1 = Form1.mainobj;
            // The bitmap is 827 by 1169 pixels, the A4 size in hundredths of an inch, so the slip
            // has the same layout as the printed page.
            Bitmap slip = new Bitmap(827, 1169);
            f1.image_rect = new Rectangle(0, 0, slip.Width, slip.Height);
            f1.drawing_point = new Point(f1.left_right_margin, 0);
            // The text box starts at the top and spans the page width minus both side margins.
            // With a margin m that is 827 - 2m wide and 100 high, because drawing_point.Y is 0.
            f1.str_rect = new Rectangle(f1.left_right_margin, f1.drawing_point.Y, f1.image_rect.Width - (2 * f1.left_right_margin), f1.drawing_point.Y + 100);
            // This state is shared on the main form and must be set before Drawing_Slip_Function
            // runs.
            f1.other_detail_info = other;
            // The drawing code reads the record's fields through this reference while it runs.
            db_card = this;
            using (Graphics g = Graphics.FromImage(slip))
            {
                // A new Bitmap starts fully transparent, so the page is filled white before
                // drawing.
                g.Clear(Color.White);
                f1.Drawing_Slip_Function(g, true, Rectangle.Empty, card_photo, true, 1, 1);
            }
            db_card = null;
            return slip;
        }

        private void button_mail_Click(object sender, EventArgs e)
        {
            try
            {
                // The slip is written to the temporary mail file before the mail dialog opens. If
                // no slip was drawn the image is null, Save throws, and the error is logged.
                pictureBox_slip.Image.Save(Form1.mainobj.temp_mail_file_name.Replace('\\', '/'), ImageFormat.Jpeg);
                Direct_Mail mail = new Direct_Mail();
                mail.ShowDialog(this);
                mail.Dispose();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
