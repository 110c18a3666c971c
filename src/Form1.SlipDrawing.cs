/*
 * Converts lengths between six units with a fixed factor table, clears the visitor entry form and
 * the matching card labels, and paints a visitor slip onto a Graphics surface. The slip is a
 * top-to-bottom layout driven by shared fields: drawing_point works as a cursor whose Y grows as
 * rows are emitted, str_rect is the text rectangle rebuilt or shifted from that cursor, and
 * image_rect and left_right_margin give the page width and side inset. Drawing_Slip_Function
 * gathers values from the form controls or from View_DB_Card.db_card, then calls draw_string_ok
 * row by row. Each row advances the cursor through Shift_offset_and_set_Rect or
 * Shift_little_margin, and draw_line_ok moves it again after every separator. None of these reset
 * the cursor, so a slip starts from whatever drawing_point and str_rect hold on entry.
 */
using Project_ID_Card_Part1;
using Project_ID_Card_Part1.Forms;
using Project_ID_Card_Part1.Forms.LOG;
using Project_ID_Card_Part1.Properties;
using Excel;
using System;
using System.Drawing.Design;
using System.Data.Odbc;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Linq;
using System.Management;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using ThoughtWorks.QRCode.Codec;


namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// Returns the factor that turns a length in last_unit into convrt_into, so callers
        /// multiply by it: 3 in to px gives 3 × 96 = 288. It recognises six unit codes: cm, mm, in,
        /// px, pt and pc. Every factor follows from the inch row, where 1 in is 2.54 cm, 96 px, 72
        /// pt and 6 pc. Equal units, a null source, or an unrecognised code in either argument
        /// leave the factor at 1, so the value passes through unchanged.
        /// </summary>
        public decimal get_unit_conv_value(string convrt_into, string last_unit)
        {
            // Starts at 1, the identity factor, which is what comes back whenever no case below
            // assigns a value.
            decimal department = 1;
            try
            {
                // The same unit on both sides needs no lookup. This test also covers both
                // arguments being null.
                if (convrt_into != last_unit)
                {
                    string current_value = last_unit;
                    if (current_value != null)
                    {
                        // The outer switch is on the source unit (last_unit) and the inner switch
                        // on the target (convrt_into), so each pair picks exactly one factor.
                        switch (current_value)
                        {
                            // Centimetre source. 1 cm is 10 mm and 1/2.54 in, and multiplying that
                            // by 96 px, 72 pt or 6 pc per inch gives the px, pt and pc factors,
                            // e.g. 96 / 2.54 ≈ 37.795.
                            case "cm":
                                {
                                    string convert_value = convrt_into;
                                    if (convert_value != null)
                                    {
                                        switch (convert_value)
                                        {
                                            case "mm":
                                                {
                                                    department = 10;
                                                    break;
                                                }
                                            case "in":
                                                {
                                                    department = 0.3937007874015748031496062992m;
                                                    break;
                                                }
                                            case "px":
                                                {
                                                    department = 37.79527559055m;
                                                    break;
                                                }
                                            case "pt":
                                                {
                                                    department = 28.34645669291m;
                                                    break;
                                                }
                                            case "pc":
                                                {
                                                    department = 2.362204724409m;
                                                    break;
                                                }
                                        }
                                    }

                                    break;
                                }
                            // Millimetre source. Each factor is the matching cm factor divided by
                            // 10, e.g. 37.795 / 10 = 3.7795 px per mm.
                            case "mm":
                                {
                                    string convert_value = convrt_into;
                                    if (convert_value != null)
                                    {
                                        switch (convert_value)
                                        {
                                            case "cm":
                                                {
                                                    department = 0.1m;
                                                    break;
                                                }
                                            case "in":
                                                {
                                                    department = 0.0393700787401574803149606299m;
                                                    break;
                                                }
                                            case "px":
                                                {
                                                    department = 3.779527559055m;
                                                    break;
                                                }
                                            case "pt":
                                                {
                                                    department = 2.834645669291m;
                                                    break;
                                                }
                                            case "pc":
                                                {
                                                    department = 0.2362204724409m;
                                                    break;
                                                }
                                        }
                                    }
                                    break;
                                }
                            // Inch source. These are the base ratios the other rows derive from:
                            // 2.54 cm, 25.4 mm, 96 px, 72 pt and 6 pc.
                            case "in":
                                {
                                    string convert_value = convrt_into;
                                    if (convert_value != null)
                                    {
                                        switch (convert_value)
                                        {
                                            case "cm":
                                                {
                                                    department = 2.54m;
                                                    break;
                                                }
                                            case "mm":
                                                {
                                                    department = 25.4m;
                                                    break;
                                                }
                                            case "px":
                                                {
                                                    department = 96m;
                                                    break;
                                                }
                                            case "pt":
                                                {
                                                    department = 72m;
                                                    break;
                                                }
                                            case "pc":
                                                {
                                                    department = 6m;
                                                    break;
                                                }
                                        }
                                    }
                                    break;
                                }
                            // Pixel source. Each factor is the reciprocal of the px factor in the
                            // other rows, e.g. 72 / 96 = 0.75 pt and 6 / 96 = 0.0625 pc.
                            case "px":
                                {
                                    string convert_value = convrt_into;
                                    if (convert_value != null)
                                    {
                                        switch (convert_value)
                                        {
                                            case "cm":
                                                {
                                                    department = 0.02645833333333m;
                                                    break;
                                                }
                                            case "mm":
                                                {
                                                    department = 0.2645833333333m;
                                                    break;
                                                }
                                            case "in":
                                                {
                                                    // 0.01041666666667 is 1/96 rounded. Because this row
                                                    // and the pt and pc rows are rounded, a round trip
                                                    // such as px to in and back can differ slightly from
                                                    // the starting value in the last decimal places.
                                                    department = 0.01041666666667m;
                                                    break;
                                                }
                                            case "pt":
                                                {
                                                    department = 0.75m;
                                                    break;
                                                }
                                            case "pc":
                                                {
                                                    department = 0.0625m;
                                                    break;
                                                }
                                        }
                                    }
                                    break;
                                }
                            // Point source, with 1 pt equal to 1/72 in: 96 / 72 ≈ 1.3333 px, 6 /
                            // 72 = 1/12 pc, and 2.54 / 72 ≈ 0.035278 cm.
                            case "pt":
                                {
                                    string convert_value = convrt_into;
                                    if (convert_value != null)
                                    {
                                        switch (convert_value)
                                        {
                                            case "cm":
                                                {
                                                    department = 0.03527777777778m;
                                                    break;
                                                }
                                            case "mm":
                                                {
                                                    department = 0.3527777777778m;
                                                    break;
                                                }
                                            case "in":
                                                {
                                                    department = 0.01388888888889m;
                                                    break;
                                                }
                                            case "px":
                                                {
                                                    department = 1.333333333333m;
                                                    break;
                                                }
                                            case "pc":
                                                {
                                                    department = 0.08333333333333m;
                                                    break;
                                                }
                                        }
                                    }
                                    break;
                                }
                            // Pica source, with 1 pc equal to 1/6 in: that is 12 pt, 16 px and
                            // 2.54 / 6 ≈ 0.42333 cm.
                            case "pc":
                                {
                                    string convert_value = convrt_into;
                                    if (convert_value != null)
                                    {
                                        switch (convert_value)
                                        {
                                            case "cm":
                                                {
                                                    department = 0.4233333333333m;
                                                    break;
                                                }
                                            case "mm":
                                                {
                                                    department = 4.233333333333m;
                                                    break;
                                                }
                                            case "in":
                                                {
                                                    department = 0.1666666666667m;
                                                    break;
                                                }
                                            case "px":
                                                {
                                                    department = 16m;
                                                    break;
                                                }
                                            case "pt":
                                                {
                                                    department = 12m;
                                                    break;
                                                }
                                        }
                                    }
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception obj)
            {
                // A failure is only logged. The factor is still returned, and it is 1 unless a
                // case already assigned it.
                mainobj.Message_Box_Log(obj.Message);
            }
            return department;
        }
        
        /// <summary>
        /// Resets the visitor entry form and the card preview to blank values. It first reads the
        /// undo count, and only when that count is 0 does it call mainobj.Ustack(true, true),
        /// before anything is cleared. It then blanks the canvas photo box, the front and back
        /// visitor images, the front and back text fields and check boxes, the extra field group
        /// boxes, and the data labels on one card panel.
        /// </summary>
        private void button_Clear_Txt_Visitor_Click(object sender, EventArgs e)
        {
            try
            {
                int undo_count = mainobj.Get_Undo_Count();
                if (undo_count == 0)
                {
                    mainobj.Ustack(true, true);
                }
                // Set before any control is touched and set back to false after the last label is
                // blanked.
                loading_card = true;
                // Only the first visible T_PicBox whose ID is Fup_Photo is reset, because the
                // break ends the scan there. The test uses GetType() ==, so controls of a type
                // derived from T_PicBox are not matched.
                foreach (Control control in canvas.Controls)
                {
                    if (control.GetType() == typeof(T_PicBox))
                    {
                        T_PicBox t_PicBox = (T_PicBox)control;
                        if (t_PicBox.MyControl_visible && t_PicBox.MyControl_IDname == "Fup_Photo")
                        {
                            t_PicBox.Image_Location = mainobj.blank_def_img_path;
                            t_PicBox.GRAPHIC_IMAGE_TEST = Resources.no;
                            break;
                        }
                    }
                }
                // The front visitor image is reset to the blank default image path, while the back
                // image gets an empty path.
                Visitor_Mode_Front_Image(mainobj.blank_def_img_path, null);
                Visitor_Mode_Back_Image("", null);
                // The form's own photo preview gets the same placeholder image and path as the
                // canvas photo box.
                pictureBox_visitor_f_pic.Image = Resources.no;
                pictureBox_visitor_f_pic.ImageLocation = mainobj.blank_def_img_path;
                // Front values are cleared along with the date and time check boxes and their
                // manual-entry boxes. The backside_ block that follows does the same for side two.
                txt_name.Text = "";
                txt_position.Text = "";
                txt_company.Text = "";
                txt_slogen.Text = "";
                txt_address.Text = "";
                txt_phone.Text = "";
                txt_faxno.Text = "";
                txt_emailid.Text = "";
                txt_website.Text = "";
                txt_uniqueno.Text = "";
                check_Date.Checked = false;
                check_Time.Checked = false;
                cb_fnt_date_mnul.Checked = false;
                cb_fnt_time_mnul.Checked = false;
                backside_txt_name.Text = "";
                backside_txt_position.Text = "";
                backside_txt_company.Text = "";
                backside_txt_slogen.Text = "";
                backside_txt_address.Text = "";
                backside_txt_phone.Text = "";
                backside_txt_fax.Text = "";
                backside_txt_website.Text = "";
                backside_txt_uniqueno.Text = "";
                backside_txt_emailid.Text = "";
                backside_chb_date.Checked = false;
                backside_chb_time.Checked = false;
                cb_bk_date_mnul.Checked = false;
                cb_bk_Time_mnul.Checked = false;
                // Extra front fields are cleared by type. Only direct children of the group box
                // are visited, and the exact-type test skips anything derived from TextBox.
                foreach (Control control2 in groupBox_new_frnt_Fields.Controls)
                {
                    if (control2.GetType() == typeof(TextBox))
                    {
                        TextBox textBox = (TextBox)control2;
                        textBox.Text = "";
                    }
                }
                // Same pass for the extra back-side fields.
                foreach (Control control3 in groupBox_new_bak_Fields.Controls)
                {
                    if (control3.GetType() == typeof(TextBox))
                    {
                        TextBox textBox2 = (TextBox)control3;
                        textBox2.Text = "";
                    }
                }
                Mypanel mypanel = null;
                // Side_1 picks side2 and any other side picks canvas. Only the labels
                // on that one panel are blanked, while the photo loop above always scans canvas.
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    mypanel = side2;
                }
                else
                {
                    mypanel = canvas;
                }
                // A label is blanked only when its ID is non-empty, does not contain Fup_lbl_, and
                // contains Fup_ or _field. For example, Fup_name is cleared, Fup_lbl_name keeps
                // its caption, and a label with an empty ID is left alone.
                foreach (Control control4 in mypanel.Controls)
                {
                    if (control4.GetType() == typeof(OrientedTextLabel))
                    {
                        OrientedTextLabel orientedTextLabel = (OrientedTextLabel)control4;
                        string myControl_IDname = orientedTextLabel.MyControl_IDname;
                        if (!myControl_IDname.Contains("Fup_lbl_") && !(myControl_IDname == ""))
                        {
                            if (myControl_IDname.Contains("Fup_") || myControl_IDname.Contains("_field"))
                            {
                                orientedTextLabel.Text = "";
                            }
                        }
                    }
                }
                loading_card = false;
            }
            catch (Exception obj)
            {
                // Any failure is logged. Controls cleared before the failing step stay cleared.
                mainobj.Message_Box_Log(obj.Message);
            }
        }
        
        /// <summary>
        /// The back-side clear button runs exactly the same reset as the front one, so both sides
        /// are always cleared together.
        /// </summary>
        private void button_Clear_Txt_Visitor_BACK_Click(object sender, EventArgs e)
        {
            button_Clear_Txt_Visitor_Click(sender, e);
        }
        

        /// <summary>
        /// Moves the cursor down one 20-unit row and rebuilds str_rect at the new Y, inset by
        /// left_right_margin on both sides. Height is set to drawing_point.Y + 50, so Height - Y
        /// comes to 50, and draw_string_ok reads that difference as the room one row has. Example:
        /// with drawing_point.Y at 100, the cursor becomes 120 and str_rect becomes (margin, 120,
        /// width - 2·margin, 170).
        /// </summary>
        public void Shift_offset_and_set_Rect()
        {
            drawing_point.Offset(0, 20);
            str_rect = new Rectangle(left_right_margin, drawing_point.Y, image_rect.Width - 2 * left_right_margin, drawing_point.Y + 50);
        }

        /// <summary>
        /// Moves the cursor down by val, which is 5 by default. It then offsets str_rect by the
        /// current drawing_point on both axes: with the cursor at (0, 300), the rectangle moves 300
        /// down and 0 across. The rectangle's Height is left unchanged.
        /// </summary>
        public void Shift_little_margin(int val = 5)
        {
            drawing_point.Offset(0, val);
            str_rect.Offset(drawing_point);
        }

        /// <summary>
        /// Draws a solid black rule 0.5 wide from (x, y) to (x1, y1), then moves the cursor 5 units
        /// down so the next text starts below the rule.
        /// </summary>
        public void draw_line_ok(Graphics g, int x, int y, int x1, int y1)
        {
            Pen pen = new Pen(Color.Black, 0.5f);
            pen.DashStyle = DashStyle.Solid;
            g.DrawLine(pen, x, y, x1, y1);
            Shift_little_margin();
        }
        
        /// <summary>
        /// Draws one slip row in str_rect and advances the cursor. alignment is C, L or R (centre,
        /// near, far); any other code keeps StringFormat's default near alignment.
        /// heading_or_normal picks the style: MH draws a 14-pt bold underlined title without
        /// moving, H draws a 12-pt bold heading and then moves one row, and any other code draws a
        /// normal label/value row. The remaining flags set the row advance, a separator line below,
        /// and separate label and value columns.
        /// </summary>
        public void draw_string_ok(Graphics g, string alignment, string label, string value, string heading_or_normal, bool shift = true, bool dr_line = true, bool dr_label_val_seprate = true)
        {
            try
            {
                // An empty or all-whitespace value skips the row entirely: nothing is drawn, the
                // cursor does not move and no separator appears, even if the label has text.
                // Drawing_Slip_Function relies on this to hide fields by blanking their values. A
                // null value throws at Trim and is logged by the catch below.
                value = value.Trim();
                if (value.Length == 0)
                {
                    return;
                }
                StringFormat stringFormat = new StringFormat();
                // Four fonts are used: 14-pt bold underlined for MH, 12-pt bold for H, 10-pt bold
                // for labels and 10-pt regular for values.
                Font font = new Font("Verdana", 14f, FontStyle.Bold | FontStyle.Underline);
                Font font2 = new Font("Verdana", 12f, FontStyle.Bold);
                Font font3 = new Font("Verdana", 10f, FontStyle.Bold);
                Font font4 = new Font("Verdana", 10f);
                Brush brush = new SolidBrush(Color.Black);
                if (alignment == "C")
                {
                    stringFormat.Alignment = StringAlignment.Center;
                }
                else
                {
                    if (alignment == "L")
                    {
                        stringFormat.Alignment = StringAlignment.Near;
                    }
                    else
                    {
                        if (alignment == "R")
                        {
                            stringFormat.Alignment = StringAlignment.Far;
                        }
                    }
                }
                if (heading_or_normal == "H" || heading_or_normal == "MH")
                {
                    if (heading_or_normal == "MH")
                    {
                        // MH does not advance the cursor, so the caller has to move it before the
                        // next row.
                        g.DrawString(value, font, brush, str_rect, stringFormat);
                    }
                    else
                    {
                        g.DrawString(value, font2, brush, str_rect, stringFormat);
                        Shift_offset_and_set_Rect();
                    }
                }
                else
                {
                    // Normal rows first check whether the value fits. The height needed is the
                    // measured value height plus 10. The room is str_rect.Height - str_rect.Y,
                    // which is 50 right after Shift_offset_and_set_Rect. MeasureString is given no
                    // width here, so only explicit line breaks in the value add height.
                    SizeF sizeF = g.MeasureString(value, font4);
                    int num = (int)sizeF.Height;
                    num += 10;
                    int num2 = str_rect.Height - str_rect.Y;
                    // When more room is needed, str_rect is rebuilt at the cursor and the cursor
                    // is set num - 30 below its top. Example: a three-line address that measures
                    // 48 high gives num = 58 > 50, so the cursor moves 28 down. The normal 20-unit
                    // advance afterwards then leaves the next row 48 below.
                    if (num > num2)
                    {
                        str_rect = new Rectangle(left_right_margin, drawing_point.Y, image_rect.Width - 2 * left_right_margin, str_rect.Y + num);
                        drawing_point.Y = str_rect.Y + num - 30;
                    }
                    // Separate mode draws the bold label in the rectangle and draws the value from
                    // a fixed x of left_right_margin + 200 at the same Y. Labels wider than about
                    // 200 units therefore reach into the value column. Combined mode draws label
                    // and value as one regular string, which is how the right-aligned date/time
                    // text is produced.
                    if (dr_label_val_seprate)
                    {
                        g.DrawString(label, font3, brush, str_rect, stringFormat);
                        g.DrawString(value, font4, brush, left_right_margin + 200, str_rect.Y, stringFormat);
                    }
                    else
                    {
                        g.DrawString(label + value, font4, brush, str_rect, stringFormat);
                    }
                    // shift = false keeps the cursor on the same line, so a second call can place
                    // text on the other side, as with the unique number and the date/time.
                    if (shift)
                    {
                        Shift_offset_and_set_Rect();
                    }
                }
                // A separator takes 25 units of height: 10 before, 5 inside draw_line_ok and 10
                // after. The line spans the full image width and ignores the side margins.
                if (dr_line)
                {
                    Shift_little_margin(10);
                    draw_line_ok(g, 0, drawing_point.Y, image_rect.Width, drawing_point.Y);
                    Shift_little_margin(10);
                }
            }
            catch (Exception obj)
            {
                mainobj.Message_Box_Log(obj.Message);
            }
        }

        /// <summary>
        /// Paints a visitor slip in this order: a title, then a grey band with the unique number
        /// and date/time, then a photo box on the right beside the first four fields. A divider
        /// follows, then the remaining front and back fields, an Other Details row, two signature
        /// captions, and a demo caption in demo builds. Values come from the form controls when
        /// from_DB_rcd is false and from View_DB_Card.db_card otherwise. With draw_for_image,
        /// everything is scaled by X_Scaling and Y_Scaling.
        /// </summary>
        public void Drawing_Slip_Function(Graphics g, bool from_DB_rcd, Rectangle rect_pic, Image card_photo, bool draw_for_image, float X_Scaling, float Y_Scaling)
        {
            try
            {
                // Every value and label starts empty, so anything not filled below is skipped by
                // draw_string_ok. Examples are all back-side rows on a one-sided card, or every
                // data row when from_DB_rcd is true but db_card is null.
                string date_time_detail = "";
                string name_detail = "";
                string position_detail = "";
                string company_name_detail = "";
                string slogan_detail = "";
                string Address_detail = "";
                string Phone_detail = "";
                string fax_detail = "";
                string email_detail = "";
                string website_detail = "";
                string unique_detail = "";
                string Date_detail = "";
                string Time_detail = "";
                string name_detail_lbl = "";
                string position_detail_lbl = "";
                string company_name_detail_lbl = "";
                string slogan_detail_lbl = "";
                string Address_detail_lbl = "";
                string Phone_detail_lbl = "";
                string fax_detail_lbl = "";
                string email_detail_lbl = "";
                string website_detail_lbl = "";
                string unique_detail_lbl = "";
                string Date_detail_lbl = "";
                string Time_detail_lbl = "";
                string name_detail_B = "";
                string position_detail_B = "";
                string company_name_detail_B = "";
                string slogan_detail_B = "";
                string Address_detail_B = "";
                string Phone_detail_B = "";
                string fax_detail_B = "";
                string email_detail_B = "";
                string website_detail_B = "";
                string unique_detail_B = "";
                string Date_detail_B = "";
                string Time_detail_B = "";
                string name_detail_lbl_B = "";
                string position_detail_lbl_B = "";
                string company_name_detail_lbl_B = "";
                string slogan_detail_lbl_B = "";
                string Address_detail_lbl_B = "";
                string Phone_detail_lbl_B = "";
                string fax_detail_lbl_B = "";
                string email_detail_lbl_B = "";
                string website_detail_lbl_B = "";
                string unique_detail_lbl_B = "";
                string Date_detail_lbl_B = "";
                string Time_detail_lbl_B = "";
                if (!from_DB_rcd)
                {
                    // Only the second format assignment takes effect. The timestamp is written as
                    // yyyy-MM-dd HH:mm:ss from the local clock at the moment the slip is drawn.
                    string format = "dd-MM-yyyy HH:mm:ss";
                    format = "yyyy-MM-dd HH:mm:ss";
                    date_time_detail = DateTime.Now.ToString(format);
                    name_detail = txt_name.Text;
                    position_detail = txt_position.Text;
                    company_name_detail = txt_company.Text;
                    slogan_detail = txt_slogen.Text;
                    Address_detail = txt_address.Text;
                    Phone_detail = txt_phone.Text;
                    fax_detail = txt_faxno.Text;
                    email_detail = txt_emailid.Text;
                    website_detail = txt_website.Text;
                    unique_detail = txt_uniqueno.Text;
                    Date_detail = txt_date.Text;
                    Time_detail = txt_time.Text;
                    name_detail_lbl = txt_lbl_name.Text;
                    position_detail_lbl = txt_lbl_position.Text;
                    company_name_detail_lbl = txt_lbl_company.Text;
                    slogan_detail_lbl = txt_lbl_slogen.Text;
                    Address_detail_lbl = txt_lbl_address.Text;
                    Phone_detail_lbl = txt_lbl_phone.Text;
                    fax_detail_lbl = txt_lbl_faxno.Text;
                    email_detail_lbl = txt_lbl_emailid.Text;
                    website_detail_lbl = txt_lbl_website.Text;
                    unique_detail_lbl = txt_lbl_uniqueno.Text;
                    Date_detail_lbl = txt_lbl_date.Text;
                    Time_detail_lbl = txt_lbl_time.Text;
                    // An unchecked field is hidden by blanking only its value. Its label may stay
                    // non-empty, because draw_string_ok skips a row on an empty value alone.
                    if (!check_Name.Checked)
                    {
                        name_detail = "";
                    }
                    if (!check_Position.Checked)
                    {
                        position_detail = "";
                    }
                    if (!check_Company.Checked)
                    {
                        company_name_detail = "";
                    }
                    if (!check_Slogan.Checked)
                    {
                        slogan_detail = "";
                    }
                    if (!check_Address.Checked)
                    {
                        Address_detail = "";
                    }
                    if (!check_Phone.Checked)
                    {
                        Phone_detail = "";
                    }
                    if (!check_Fax.Checked)
                    {
                        fax_detail = "";
                    }
                    if (!check_Email.Checked)
                    {
                        email_detail = "";
                    }
                    if (!check_Website.Checked)
                    {
                        website_detail = "";
                    }
                    if (!check_Unique.Checked)
                    {
                        unique_detail = "";
                    }
                    // Date and time also blank their labels when unchecked, though the empty value
                    // on its own already suppresses the row.
                    if (!check_Date.Checked)
                    {
                        Date_detail_lbl = "";
                        Date_detail = "";
                    }
                    if (!check_Time.Checked)
                    {
                        Time_detail_lbl = "";
                        Time_detail = "";
                    }
                    // Back-side fields are read only when the card has exactly two sides.
                    // Otherwise they stay empty and draw nothing.
                    if (Required_no_of_sides == 2)
                    {
                        name_detail_B = backside_txt_name.Text;
                        position_detail_B = backside_txt_position.Text;
                        company_name_detail_B = backside_txt_company.Text;
                        slogan_detail_B = backside_txt_slogen.Text;
                        Address_detail_B = backside_txt_address.Text;
                        Phone_detail_B = backside_txt_phone.Text;
                        fax_detail_B = backside_txt_fax.Text;
                        email_detail_B = backside_txt_emailid.Text;
                        website_detail_B = backside_txt_website.Text;
                        unique_detail_B = backside_txt_uniqueno.Text;
                        Date_detail_B = backside_txt_date.Text;
                        Time_detail_B = backside_txt_time.Text;
                        name_detail_lbl_B = backside_txtlabel_name.Text;
                        position_detail_lbl_B = backside_txtlabel_position.Text;
                        company_name_detail_lbl_B = backside_txtlabel_company.Text;
                        slogan_detail_lbl_B = backside_txtlabel_slogen.Text;
                        Address_detail_lbl_B = backside_txtlabel_address.Text;
                        Phone_detail_lbl_B = backside_txtlabel_phone.Text;
                        fax_detail_lbl_B = backside_txtlabel_fax.Text;
                        email_detail_lbl_B = backside_txtlabel_emailid.Text;
                        website_detail_lbl_B = backside_txtlabel_website.Text;
                        unique_detail_lbl_B = backside_txtlabel_uniqueno.Text;
                        Date_detail_lbl_B = backside_txtlabel_date.Text;
                        Time_detail_lbl_B = backside_txtlabel_time.Text;
                        if (!backside_chb_name.Checked)
                        {
                            name_detail_B = "";
                        }
                        if (!backside_chb_position.Checked)
                        {
                            position_detail_B = "";
                        }
                        if (!backside_chb_company.Checked)
                        {
                            company_name_detail_B = "";
                        }
                        if (!backside_chb_slogan.Checked)
                        {
                            slogan_detail_B = "";
                        }
                        if (!backside_chb_address.Checked)
                        {
                            Address_detail_B = "";
                        }
                        if (!backside_chb_phone.Checked)
                        {
                            Phone_detail_B = "";
                        }
                        if (!backside_chb_faxno.Checked)
                        {
                            fax_detail_B = "";
                        }
                        if (!backside_chb_emailid.Checked)
                        {
                            email_detail_B = "";
                        }
                        if (!backside_chb_website.Checked)
                        {
                            website_detail_B = "";
                        }
                        if (!backside_chb_uniqueno.Checked)
                        {
                            unique_detail_B = "";
                        }
                        if (!backside_chb_date.Checked)
                        {
                            Date_detail_lbl_B = "";
                            Date_detail_B = "";
                        }
                        if (!backside_chb_time.Checked)
                        {
                            Time_detail_lbl_B = "";
                            Time_detail_B = "";
                        }
                    }
                }
                else if (View_DB_Card.db_card != null)
                {
                    // A stored record supplies every value and label directly, with no check-box
                    // filtering, so whatever was saved is printed. date_time_detail also comes
                    // from the record, so a reprint shows the record's timestamp instead of the
                    // current time.
                    date_time_detail = View_DB_Card.db_card.date_time_detail;
                    name_detail = View_DB_Card.db_card.name_detail;
                    position_detail = View_DB_Card.db_card.position_detail;
                    company_name_detail = View_DB_Card.db_card.company_name_detail;
                    slogan_detail = View_DB_Card.db_card.slogan_detail;
                    Address_detail = View_DB_Card.db_card.Address_detail;
                    Phone_detail = View_DB_Card.db_card.Phone_detail;
                    fax_detail = View_DB_Card.db_card.fax_detail;
                    email_detail = View_DB_Card.db_card.email_detail;
                    website_detail = View_DB_Card.db_card.website_detail;
                    unique_detail = View_DB_Card.db_card.unique_detail;
                    Date_detail = View_DB_Card.db_card.Date_detail;
                    Time_detail = View_DB_Card.db_card.Time_detail;
                    name_detail_lbl = View_DB_Card.db_card.name_detail_lbl;
                    position_detail_lbl = View_DB_Card.db_card.position_detail_lbl;
                    company_name_detail_lbl = View_DB_Card.db_card.company_name_detail_lbl;
                    slogan_detail_lbl = View_DB_Card.db_card.slogan_detail_lbl;
                    Address_detail_lbl = View_DB_Card.db_card.Address_detail_lbl;
                    Phone_detail_lbl = View_DB_Card.db_card.Phone_detail_lbl;
                    fax_detail_lbl = View_DB_Card.db_card.fax_detail_lbl;
                    email_detail_lbl = View_DB_Card.db_card.email_detail_lbl;
                    website_detail_lbl = View_DB_Card.db_card.website_detail_lbl;
                    unique_detail_lbl = View_DB_Card.db_card.unique_detail_lbl;
                    Date_detail_lbl = View_DB_Card.db_card.Date_detail_lbl;
                    Time_detail_lbl = View_DB_Card.db_card.Time_detail_lbl;
                    name_detail_B = View_DB_Card.db_card.name_detail_B;
                    position_detail_B = View_DB_Card.db_card.position_detail_B;
                    company_name_detail_B = View_DB_Card.db_card.company_name_detail_B;
                    slogan_detail_B = View_DB_Card.db_card.slogan_detail_B;
                    Address_detail_B = View_DB_Card.db_card.Address_detail_B;
                    Phone_detail_B = View_DB_Card.db_card.Phone_detail_B;
                    fax_detail_B = View_DB_Card.db_card.fax_detail_B;
                    email_detail_B = View_DB_Card.db_card.email_detail_B;
                    website_detail_B = View_DB_Card.db_card.website_detail_B;
                    unique_detail_B = View_DB_Card.db_card.unique_detail_B;
                    Date_detail_B = View_DB_Card.db_card.Date_detail_B;
                    Time_detail_B = View_DB_Card.db_card.Time_detail_B;
                    name_detail_lbl_B = View_DB_Card.db_card.name_detail_lbl_B;
                    position_detail_lbl_B = View_DB_Card.db_card.position_detail_lbl_B;
                    company_name_detail_lbl_B = View_DB_Card.db_card.company_name_detail_lbl_B;
                    slogan_detail_lbl_B = View_DB_Card.db_card.slogan_detail_lbl_B;
                    Address_detail_lbl_B = View_DB_Card.db_card.Address_detail_lbl_B;
                    Phone_detail_lbl_B = View_DB_Card.db_card.Phone_detail_lbl_B;
                    fax_detail_lbl_B = View_DB_Card.db_card.fax_detail_lbl_B;
                    email_detail_lbl_B = View_DB_Card.db_card.email_detail_lbl_B;
                    website_detail_lbl_B = View_DB_Card.db_card.website_detail_lbl_B;
                    unique_detail_lbl_B = View_DB_Card.db_card.unique_detail_lbl_B;
                    Date_detail_lbl_B = View_DB_Card.db_card.Date_detail_lbl_B;
                    Time_detail_lbl_B = View_DB_Card.db_card.Time_detail_lbl_B;
                }
                // High-quality smoothing, antialiased text, bicubic interpolation for the photo
                // and high-quality pixel offset are set on the caller's Graphics and stay set
                // after the method returns.
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                // For image output, the transform is reset and replaced by the scale factors,
                // which discards any transform the caller had set. Other output keeps the existing
                // transform.
                if (draw_for_image)
                {
                    g.ResetTransform();
                    g.ScaleTransform(X_Scaling, Y_Scaling);
                }
                Pen pen = new Pen(Color.Black, 1f);
                pen.DashStyle = DashStyle.Solid;
                Brush brush = new SolidBrush(Color.FromArgb(0, Color.White));
                // Layout starts from the current cursor. After a 5-unit nudge, str_rect is moved
                // left by left_right_margin and down by the same amount, and then the centred
                // title is drawn. As an H heading, the title advances the cursor one row and draws
                // no separator.
                Shift_little_margin();
                str_rect.Offset(-left_right_margin, left_right_margin);
                draw_string_ok(g, "C", "", "Visitor Details", "H", true, false, false);
                // Leaves 65 units below the title, then draws a 50-high light grey band. The
                // band's width is one less than the image so that DrawRectangle's right border
                // stays inside the image.
                Shift_little_margin(60);
                Shift_little_margin();
                Rectangle rect = new Rectangle(0, drawing_point.Y, image_rect.Width - 1, 50);
                brush = new SolidBrush(Color.LightGray);
                g.FillRectangle(brush, rect);
                g.DrawRectangle(pen, rect);
                // Both texts sit inside the band. The unique number is drawn left-aligned with
                // shift false, then the date/time right-aligned on the same line, and only that
                // second call advances the cursor. An empty unique value still lets the date/time
                // draw, but an empty date_time_detail means neither call moves the cursor.
                Shift_little_margin(20);
                draw_string_ok(g, "L", unique_detail_lbl, unique_detail, "N", false, false, false);
                draw_string_ok(g, "R", "Date & Time : ", date_time_detail, "N", true, false, false);
                Shift_little_margin(20);
                // The photo box is 100 × 100 and starts 150 in from the right edge, so it ends 50
                // short of that edge. num records the photo's bottom so the rows beside it can be
                // padded down to clear it.
                rect_pic = new Rectangle(image_rect.Width - 150, drawing_point.Y, 100, 100);
                int num = drawing_point.Y + 100;
                // In live mode, check_pickbox_front() runs first, and the photo is drawn only if
                // fup_photo_control is then true and card_photo is set. A stored record draws any
                // photo it is given.
                if (!from_DB_rcd)
                {
                    check_pickbox_front();
                    if (fup_photo_control && card_photo != null)
                    {
                        g.DrawImage(card_photo, rect_pic);
                        g.DrawRectangle(pen, rect_pic);
                    }
                }
                else if (card_photo != null)
                {
                    g.DrawImage(card_photo, rect_pic);
                    g.DrawRectangle(pen, rect_pic);
                }
                Shift_little_margin(10);
                // Name, company, position and fax are the rows drawn beside the photo box, each
                // with its label and value in separate columns.
                draw_string_ok(g, "L", name_detail_lbl, name_detail, "N", true, false, true);
                draw_string_ok(g, "L", company_name_detail_lbl, company_name_detail, "N", true, false, true);
                draw_string_ok(g, "L", position_detail_lbl, position_detail, "N", true, false, true);
                draw_string_ok(g, "L", fax_detail_lbl, fax_detail, "N", true, false, true);
                // When a photo is given, the cursor advances in 20-unit rows until it reaches the
                // photo's bottom, so the divider clears the picture. Example: a photo top at 300
                // gives num = 400, and fields ending at 340 take three steps to reach 400. The
                // padding depends only on card_photo being non-null, not on whether the photo was
                // actually drawn.
                if (card_photo != null)
                {
                    while (drawing_point.Y < num)
                    {
                        Shift_offset_and_set_Rect();
                    }
                }
                // Full-width divider, with 10 units above and below plus the 5 that draw_line_ok
                // adds.
                Shift_little_margin(10);
                draw_line_ok(g, 0, drawing_point.Y, image_rect.Width, drawing_point.Y);
                Shift_little_margin(10);
                // Calls that pass only the value and N use the default flags, so those rows
                // (website, email, time and the others like them) get their own separator line
                // below. The other rows pass dr_line false.
                draw_string_ok(g, "L", slogan_detail_lbl, slogan_detail, "N", true, false, true);
                draw_string_ok(g, "L", website_detail_lbl, website_detail, "N");
                draw_string_ok(g, "L", Address_detail_lbl, Address_detail, "N", true, false, true);
                draw_string_ok(g, "L", Phone_detail_lbl, Phone_detail, "N", true, false, true);
                draw_string_ok(g, "L", email_detail_lbl, email_detail, "N");
                draw_string_ok(g, "L", Date_detail_lbl, Date_detail, "N", true, false, true);
                draw_string_ok(g, "L", Time_detail_lbl, Time_detail, "N");
                // Back-side rows follow in the same single column. On a one-sided card they are
                // all empty and take no space.
                draw_string_ok(g, "L", name_detail_lbl_B, name_detail_B, "N", true, false, true);
                draw_string_ok(g, "L", company_name_detail_lbl_B, company_name_detail_B, "N", true, false, true);
                draw_string_ok(g, "L", position_detail_lbl_B, position_detail_B, "N", true, false, true);
                draw_string_ok(g, "L", fax_detail_lbl_B, fax_detail_B, "N");
                draw_string_ok(g, "L", slogan_detail_lbl_B, slogan_detail_B, "N", true, false, true);
                draw_string_ok(g, "L", website_detail_lbl_B, website_detail_B, "N");
                draw_string_ok(g, "L", Address_detail_lbl_B, Address_detail_B, "N", true, false, true);
                draw_string_ok(g, "L", Phone_detail_lbl_B, Phone_detail_B, "N", true, false, true);
                draw_string_ok(g, "L", email_detail_lbl_B, email_detail_B, "N");
                draw_string_ok(g, "L", unique_detail_lbl_B, unique_detail_B, "N", true, false, true);
                draw_string_ok(g, "L", Date_detail_lbl_B, Date_detail_B, "N", true, false, true);
                draw_string_ok(g, "L", Time_detail_lbl_B, Time_detail_B, "N");
                // other_detail_info is read the same way in live and record modes. Like every
                // other row, it disappears when empty.
                draw_string_ok(g, "L", "Other Details: ", other_detail_info, "N");
                // Leaves 40 units of space, then draws both signature captions on one line. Both
                // calls pass shift false, so the cursor stays on the caption line.
                Shift_little_margin(40);
                draw_string_ok(g, "L", "", "(Visitor Name & Signature)", "N", false, false, false);
                draw_string_ok(g, "R", "", "(Authorized Signatory)", "N", false, false, false);
                // Demo builds overlay DEMO.STRING across image_rect, using a font sized from the
                // rectangle's width and height. For image output the scale is applied again.
                // Otherwise the transform is reset to identity (the 1, 1 scale changes nothing)
                // and image_rect is moved 200 up before the caption is drawn.
                if (Program.YES_ITS_DEMO)
                {
                    if (draw_for_image)
                    {
                        g.ResetTransform();
                        g.ScaleTransform(X_Scaling, Y_Scaling);
                    }
                    else
                    {
                        g.ResetTransform();
                        g.ScaleTransform(1f, 1f);
                        image_rect.Offset(0, -200);
                    }
                    g.DrawString(DEMO.STRING, DEMO.DEMO_VALIDATION_GET_FONT_ACC_TO_SIZE(image_rect.Width, image_rect.Height), DEMO.BRUSH, image_rect, DEMO.DEMO_VALIDATION_STRING_FORMAT());
                }
            }
            catch (Exception obj)
            {
                // A failure stops the slip at that point. Rows already drawn stay on the Graphics,
                // and the message is logged.
                mainobj.Message_Box_Log(obj.Message);
            }
        }
    }
}
