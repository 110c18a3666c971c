/*
 * Builds the visitor-slip text from the front and optional back field editors, shows it in a print
 * preview, and handles assorted card-designer events. Create_Details_String gathers each field's
 * value and caption, empties the ones whose show boxes are off, and writes one CRLF line per field
 * into the shared details field; it also stores the dynamic-control text in other_detail_info.
 * PrintPage calls it on every page, lays out rectangles from Current_setting, and hands drawing to
 * Drawing_Slip_Function. button_Print_Slip_Click sets Current_setting from the default printer
 * before the preview raises PrintPage. The remaining members recolor the text labels on both card
 * sides, search tree nodes depth-first, report a control's visibility flag by its ID, and fill
 * profile boxes with default titles.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;


namespace Project_ID_Card_Part1
{
    #region Form1
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Visitor Slip Print

        /// <summary>
        /// Rebuilds details from scratch on each call. The front always contributes 13
        /// CRLF-terminated lines: twelve fields plus the front dynamic-control text. Thirteen more
        /// lines for the back are added only when Required_no_of_sides is 2. Any exception is
        /// passed to mainobj.Message_Box_Log, which can leave details partly built and
        /// other_detail_info unchanged.
        /// </summary>
        public void Create_Details_String()
        {
            try
            {
                // The reset is required because every later step appends to details. Without it, a
                // second print would repeat the previous slip's lines ahead of the new ones.
                details = "";
                string os_dt, os_tym;
                // The short date and time are read once, so the front and back sides use the same
                // moment when their date or time check boxes are off.
                os_dt = DateTime.Now.ToShortDateString();
                os_tym = DateTime.Now.ToShortTimeString();

                string tmp_name, tmp_position, tmp_comp_name, tmp_slogen, tmp_add, tmp_phno, tmp_fax,
                       tmp_email, tmp_website, tmp_uniqno, tmp_date, tmp_tym;

                // Each value has every apostrophe doubled and is then trimmed. For example, "
                // O'Hara Ltd " becomes "O''Hara Ltd" in details.
                tmp_name = txt_name.Text.Replace("'", "''").Trim();
                tmp_position = txt_position.Text.Replace("'", "''").Trim();
                tmp_comp_name = txt_company.Text.Replace("'", "''").Trim();
                tmp_slogen = txt_slogen.Text.Replace("'", "''").Trim();
                tmp_add = txt_address.Text.Replace("'", "''").Trim();
                tmp_phno = txt_phone.Text.Replace("'", "''").Trim();
                tmp_fax = txt_faxno.Text.Replace("'", "''").Trim();
                tmp_email = txt_emailid.Text.Replace("'", "''").Trim();
                tmp_website = txt_website.Text.Replace("'", "''").Trim();
                tmp_uniqno = txt_uniqueno.Text.Replace("'", "''").Trim();
                tmp_date = txt_date.Text.Replace("'", "''").Trim();
                tmp_tym = txt_time.Text.Replace("'", "''").Trim();

                // This text for the front's dynamically added controls becomes the thirteenth
                // front line. It is also the first half of other_detail_info below.
                string ct_frn = Get_Front_Visitor_dyn_contrl_str();
              
                // The check boxes below empty a value when that field is switched off. An emptied
                // field still keeps its line, as a bare CRLF.
                bool chk_date = false;
                bool chk_time = false;

                // CheckBox Enable and Disable For FrontSide

                #region CheckBox Enable and Disable

                if (!check_Name.Checked)
                    tmp_name = "";
                if (!check_Position.Checked)
                    tmp_position = "";
                if (!check_Company.Checked)
                    tmp_comp_name = "";
                if (!check_Slogan.Checked)
                    tmp_slogen = "";
                if (!check_Address.Checked)
                    tmp_add = "";
                if (!check_Phone.Checked)
                    tmp_phno = "";
                if (!check_Fax.Checked)
                    tmp_fax = "";
                if (!check_Email.Checked)
                    tmp_email = "";
                if (!check_Website.Checked)
                    tmp_website = "";
                if (!check_Unique.Checked)
                    tmp_uniqno = "";
                if (!check_Date.Checked)
                    tmp_date = os_dt;
                if (!check_Time.Checked)
                    tmp_tym = os_tym;

                #endregion

                // These snapshots of the front date and time check boxes are used after the
                // captions are read, so the value and caption are cleared together.
                chk_date = check_Date.Checked;
                chk_time = check_Time.Checked;


                // Check the label Enable and Disable For FrontSide

                #region CheckLabel Enable and Disable

                string lbl_name = txt_lbl_name.Text.Replace("'", "''").Trim();
                string lbl_position = txt_lbl_position.Text.Replace("'", "''").Trim();
                string lbl_comp_name = txt_lbl_company.Text.Replace("'", "''").Trim();
                string lbl_slogen = txt_lbl_slogen.Text.Replace("'", "''").Trim();

                string lbl_add = txt_lbl_address.Text.Replace("'", "''").Trim();
                string lbl_phno = txt_lbl_phone.Text.Replace("'", "''").Trim();
                string lbl_fax = txt_lbl_faxno.Text.Replace("'", "''").Trim();
                string lbl_email = txt_lbl_emailid.Text.Replace("'", "''").Trim();
                string lbl_website = txt_lbl_website.Text.Replace("'", "''").Trim();
                string lbl_uniqno = txt_lbl_uniqueno.Text.Replace("'", "''").Trim();
                string lbl_date = txt_lbl_date.Text.Replace("'", "''").Trim();
                string lbl_tym = txt_lbl_time.Text.Replace("'", "''").Trim();


                // if the Check box is not checked, then make the label null

                if (!sm_chb_showlable_name.Checked)
                    lbl_name = "";
                if (!sm_chb_showlable_position.Checked)
                    lbl_position = "";
                if (!sm_chb_showlable_company.Checked)
                    lbl_comp_name = "";
                if (!sm_chb_showlable_slogan.Checked)
                    lbl_slogen = "";

                if (!sm_chb_showlable_address.Checked)
                    lbl_add = "";
                if (!sm_chb_showlable_phone.Checked)
                    lbl_phno = "";
                if (!sm_chb_showlable_Fax_no.Checked)
                    lbl_fax = "";
                if (!sm_chb_showlable_emailid.Checked)
                    lbl_email = "";
                if (!sm_chb_showlable_website.Checked)
                    lbl_website = "";
                if (!sm_chb_showlable_uniqueno.Checked)
                    lbl_uniqno = "";
                if (!sm_chb_showlable_date.Checked)
                    lbl_date = "";
                if (!sm_chb_showlable_time.Checked)
                    lbl_tym = "";

                // With the date box unchecked, both the date value and its caption end up empty,
                // whatever was assigned earlier, so the slip's date line is blank. With the box
                // checked, the typed date and its caption are kept. The time block below follows
                // the same rule.
                if (!chk_date)
                {
                    tmp_date = "";
                    lbl_date = "";
                }

                if (!chk_time)
                {
                    tmp_tym = "";
                    lbl_tym = "";
                }

                #endregion

                // For Front 

                #region For Front

                details = details + tmp_name + lbl_name + "\r\n";
                // Like the name line above, each line is the value followed directly by its
                // caption, with no separator. For example, value "Ann" and caption "Name" give
                // "AnnName". Because hidden fields still write their CRLF, each field keeps a
                // fixed line position.
                details = details + tmp_position + lbl_position + "\r\n";
                details = details + tmp_comp_name + lbl_comp_name + "\r\n";
                details = details + tmp_slogen + lbl_slogen + "\r\n";

                details = details + tmp_add + lbl_add + "\r\n";
                details = details + tmp_phno + lbl_phno + "\r\n";
                details = details + tmp_fax + lbl_fax + "\r\n";
                details = details + tmp_email + lbl_email + "\r\n";
                details = details + tmp_website + lbl_website + "\r\n";
                details = details + tmp_uniqno + lbl_uniqno + "\r\n";

                details = details + tmp_date + lbl_date + "\r\n";
                details = details + tmp_tym + lbl_tym + "\r\n";
                // The dynamic-control text closes the front block. It is appended exactly as
                // returned, so any line breaks inside it add extra lines to details.
                details = details + ct_frn + "\r\n";

                #endregion

                // This stays empty for cards without two sides, so other_detail_info then holds
                // only the front's dynamic text.
                string ct_bck = "";

                // For Back Labels

                #region for Back Labels
                if (Required_no_of_sides == 2)
                {
                   
                    // Back values are read from the backside_* editors with the same apostrophe
                    // doubling and trimming as the front.
                    string tmp_back_name, tmp_back_position, tmp_back_comp_name, tmp_back_slogen, tmp_back_add, tmp_back_phno, tmp_back_fax,
                        tmp_back_email, tmp_back_website, tmp_back_uniqno, tmp_back_date, tmp_back_tym;


                    tmp_back_name = backside_txt_name.Text.Replace("'", "''").Trim();
                    tmp_back_position = backside_txt_position.Text.Replace("'", "''").Trim();
                    tmp_back_comp_name = backside_txt_company.Text.Replace("'", "''").Trim();
                    tmp_back_slogen = backside_txt_slogen.Text.Replace("'", "''").Trim();
                    tmp_back_add = backside_txt_address.Text.Replace("'", "''").Trim();
                    tmp_back_phno = backside_txt_phone.Text.Replace("'", "''").Trim();
                    tmp_back_fax = backside_txt_fax.Text.Replace("'", "''").Trim();
                    tmp_back_email = backside_txt_emailid.Text.Replace("'", "''").Trim();
                    tmp_back_website = backside_txt_website.Text.Replace("'", "''").Trim();
                    tmp_back_uniqno = backside_txt_uniqueno.Text.Replace("'", "''").Trim();
                    tmp_back_date = backside_txt_date.Text.Replace("'", "''").Trim();
                    tmp_back_tym = backside_txt_time.Text.Replace("'", "''").Trim();

                    // The back dynamic-control text is read here but is emptied again below when
                    // the sides combo is at index 0.
                    ct_bck = Get_Back_Visitor_dyn_contrl_str();

                    // Present on side - Front 
                    if (card_cb_reqsides.SelectedIndex == 0)
                    {
                        // With card_cb_reqsides at index 0, every back value and the back dynamic
                        // text are emptied. The 13 back lines are still written, but empty, and
                        // other_detail_info gets no back text.
                        tmp_back_name="";
                        tmp_back_position = "";
                        tmp_back_comp_name = "";
                        tmp_back_slogen = ""; 
                        tmp_back_add = "";
                        tmp_back_phno = "";
                        tmp_back_fax = "";
                        tmp_back_email = "";
                        tmp_back_website = "";
                        tmp_back_uniqno = "";
                        tmp_back_date = "";
                        tmp_back_tym = "";

                        ct_bck = "";
                    }

                    bool chk_back_date = false;
                    bool chk_back_time = false;

                    // For Back Check Box

                    #region For Back Check Box

                    if (!backside_chb_name.Checked)
                        tmp_back_name = "";
                    if (!backside_chb_position.Checked)
                        tmp_back_position = "";
                    if (!backside_chb_company.Checked)
                        tmp_back_comp_name = "";
                    if (!backside_chb_slogan.Checked)
                        tmp_back_slogen = "";

                    if (!backside_chb_address.Checked)
                        tmp_back_add = "";
                    if (!backside_chb_phone.Checked)
                        tmp_back_phno = "";
                    if (!backside_chb_faxno.Checked)
                        tmp_back_fax = "";
                    if (!backside_chb_emailid.Checked)
                        tmp_back_email = "";
                    if (!backside_chb_website.Checked)
                        tmp_back_website = "";
                    if (!backside_chb_uniqueno.Checked)
                        tmp_back_uniqno = "";
                    if (!backside_chb_date.Checked)
                        tmp_back_date = os_dt;
                    if (!backside_chb_time.Checked)
                        tmp_back_tym = os_tym;

                    // These snapshots of the back date and time check boxes drive the joint
                    // clearing of value and caption further down, as on the front.
                    chk_back_date = backside_chb_date.Checked;
                    chk_back_time = backside_chb_time.Checked;

                    #endregion

                    // Back captions come from the backside_txtlabel_* boxes, separate from the
                    // back values, with the same quoting and trimming.
                    string tmp_back_lbl_name = backside_txtlabel_name.Text.Replace("'", "''").Trim();
                    string tmp_back_lbl_position = backside_txtlabel_position.Text.Replace("'", "''").Trim();
                    string tmp_back_lbl_comp_name = backside_txtlabel_company.Text.Replace("'", "''").Trim();
                    string tmp_back_lbl_slogen = backside_txtlabel_slogen.Text.Replace("'", "''").Trim();

                    string tmp_back_lbl_add = backside_txtlabel_address.Text.Replace("'", "''").Trim();
                    string tmp_back_lbl_phno = backside_txtlabel_phone.Text.Replace("'", "''").Trim();
                    string tmp_back_lbl_fax = backside_txtlabel_fax.Text.Replace("'", "''").Trim();
                    string tmp_back_lbl_email = backside_txtlabel_emailid.Text.Replace("'", "''").Trim();
                    string tmp_back_lbl_website = backside_txtlabel_website.Text.Replace("'", "''").Trim();
                    string tmp_back_lbl_uniqno = backside_txtlabel_uniqueno.Text.Replace("'", "''").Trim();
                    string tmp_back_lbl_date = backside_txtlabel_date.Text.Replace("'", "''").Trim();
                    string tmp_back_lbl_tym = backside_txtlabel_time.Text.Replace("'", "''").Trim();

                    // Present on side - Front 
                    if (card_cb_reqsides.SelectedIndex == 0)
                    {
                        // The same index-0 rule empties every back caption, so in that case the
                        // whole back block is blank lines.
                        tmp_back_lbl_name = "";
                        tmp_back_lbl_position = "";
                        tmp_back_lbl_comp_name = "";
                        tmp_back_lbl_slogen = "";
                        tmp_back_lbl_add = "";
                        tmp_back_lbl_phno = "";
                        tmp_back_lbl_fax = "";
                        tmp_back_lbl_email = "";
                        tmp_back_lbl_website = "";
                        tmp_back_lbl_uniqno = "";
                        tmp_back_lbl_date = "";
                        tmp_back_lbl_tym = "";
                    }
                    #region For Back CheckLabel Enable Disable

                    // Back captions are then hidden by their own backside_chblabel_* boxes, which
                    // are independent of the backside_chb_* value boxes.
                    if (!backside_chblabel_name.Checked)
                        tmp_back_lbl_name = "";
                    if (!backside_chblabel_position.Checked)
                        tmp_back_lbl_position = "";
                    if (!backside_chblabel_company.Checked)
                        tmp_back_lbl_comp_name = "";
                    if (!backside_chblabel_slogan.Checked)
                        tmp_back_lbl_slogen = "";

                    if (!backside_chblabel_address.Checked)
                        tmp_back_lbl_add = "";
                    if (!backside_chblabel_phone.Checked)
                        tmp_back_lbl_phno = "";
                    if (!backside_chblabel_faxno.Checked)
                        tmp_back_lbl_fax = "";
                    if (!backside_chblabel_emailid.Checked)
                        tmp_back_lbl_email = "";
                    if (!backside_chblabel_website.Checked)
                        tmp_back_lbl_website = "";
                    if (!backside_chblabel_uniqueno.Checked)
                        tmp_back_lbl_uniqno = "";
                    if (!backside_chblabel_date.Checked)
                        tmp_back_lbl_date = "";
                    if (!backside_chblabel_time.Checked)
                        tmp_back_lbl_tym = "";

                    // An unchecked back date box empties both the back date value and its caption;
                    // the back time block below follows the same rule.
                    if (!chk_back_date)
                    {
                        tmp_back_date = "";
                        tmp_back_lbl_date = "";
                    }

                    if (!chk_back_time)
                    {
                        tmp_back_tym = "";
                        tmp_back_lbl_tym = "";
                    }

                    #endregion
                    // For BackSide

                    #region For BackSide

                    details = details + tmp_back_name + tmp_back_lbl_name + "\r\n";
                    details = details + tmp_back_position + tmp_back_lbl_position + "\r\n";
                    details = details + tmp_back_comp_name + tmp_back_lbl_comp_name + "\r\n";
                    details = details + tmp_back_slogen + tmp_back_lbl_slogen + "\r\n";

                    details = details + tmp_back_add + tmp_back_lbl_add + "\r\n";
                    details = details + tmp_back_phno + tmp_back_lbl_phno + "\r\n";
                    details = details + tmp_back_fax + tmp_back_lbl_fax + "\r\n";
                    details = details + tmp_back_email + tmp_back_lbl_email + "\r\n";
                    details = details + tmp_back_website + tmp_back_lbl_website + "\r\n";
                    details = details + tmp_back_uniqno + tmp_back_lbl_uniqno + "\r\n";
                    details = details + tmp_back_date + tmp_back_lbl_date + "\r\n";
                    details = details + tmp_back_tym + tmp_back_lbl_tym + "\r\n";
                    // The back dynamic-control text closes the back block and is appended as
                    // returned, like its front counterpart.
                    details = details + ct_bck + "\r\n";

                    #endregion
                }
                #endregion

                // Show Selected Detail from Combobox.

                #region Show Selected Detail from Combobox


                string tmp_s_dt = ct_frn + ct_bck;
                // The two texts are joined with no separator. Trim removes whitespace only at the
                // ends of the joined text; for example, "  Dept A" plus "" gives "Dept A".
                tmp_s_dt = tmp_s_dt.Trim();

                // other_detail_info is assigned only when every earlier step succeeded.
                other_detail_info = tmp_s_dt;

                #endregion
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the caller carries on with whatever
                // details already holds.
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        // Print Visitor Slip

        #region Print Visitor Slip

        private void PrintPage(object o, PrintPageEventArgs e)
        {
            // updated Dynamic text for adding New Control in Visitor Slip
            Create_Details_String();

            // Details are rebuilt at the start of every page event, so the preview reflects the
            // editors' current contents. The text height is measured with label2's window
            // graphics, at screen resolution rather than the printer's.
            Font printFont = new Font("Verdana", 12, FontStyle.Regular);
            Graphics grp = label2.CreateGraphics();
            Single fontHit1 = grp.MeasureString(details, printFont).Height;

            #region Position value and Image

            // Current_setting must already be assigned when this runs; button_Print_Slip_Click
            // does that when it finds a default printer. Bounds is in hundredths of an inch, for
            // example about 827 by 1169 for a portrait A4 sheet.
            Rectangle bounds = Current_setting.Bounds;
            int mywidth = bounds.Width;
            int myheight = bounds.Height;
            image_rect = new Rectangle(0, 0, mywidth, myheight);
            // The page's left margin is added to the current value of the left_right_margin field,
            // and drawing starts at the top edge (Y = 0). With the zero margins set by
            // button_Print_Slip_Click, the field keeps its value.
            left_right_margin = left_right_margin + Current_setting.Margins.Left;
            // str_rect spans the page width minus that margin on each side. It is 100 units tall
            // because drawing_point.Y is 0. For example, a width of 827 with a margin of 20 gives
            // a 787-wide box starting at x = 20.
            drawing_point = new Point(left_right_margin, 0);

            // Define a rectangle with size of the text to be drawn.
            str_rect = new Rectangle(left_right_margin, drawing_point.Y,
                         image_rect.Width - (2 * left_right_margin), drawing_point.Y + 100);

            #endregion

            #region Photo and Detail of visitor
            // e.Graphics is the surface for this page, which is the preview image or the printer
            // depending on what raised the event.
            Graphics ggph = e.Graphics;

            #endregion

            // Drawing is handed to Drawing_Slip_Function with the page graphics and the visitor
            // photo box's bounds and image. HasMorePages is left false, so the document ends after
            // this single page.
            Drawing_Slip_Function(ggph, false, pictureBox_visitor_f_pic.Bounds, pictureBox_visitor_f_pic.Image, false, 1, 1);



        }

        #endregion

        /// <summary>
        /// Finds the default printer by assigning each non-blank installed printer name to one
        /// PrinterSettings and checking IsDefaultPrinter. The search stops at the first match, and
        /// my_prntr stays empty if no printer reports itself as the default.
        /// </summary>
        private void button_Print_Slip_Click(object sender, EventArgs e)
        {
            #region Get Project_ID_Card_Part1 default printer name

            string my_prntr = string.Empty;

            System.Drawing.Printing.PrinterSettings printer_settings = new System.Drawing.Printing.PrinterSettings();
            foreach (string name in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                if (name != null && name.Trim().Length > 0)
                {
                    printer_settings.PrinterName = name;
                    if (printer_settings.IsDefaultPrinter)
                    {
                        my_prntr = name;
                        break;
                    }
                }
            }

            #endregion

            PageSettings setting;
            // Current_setting is replaced with a zero-margin A4 page for the default printer only
            // when one was found. Otherwise it keeps whatever an earlier call stored, and
            // PrintPage reads that value.
            if (my_prntr.Trim().Length > 0)
            {

                setting = new PageSettings();
                setting.Margins.Bottom = 0;
                setting.Margins.Top = 0;
                setting.Margins.Left = 0;
                setting.Margins.Right = 0;
                setting.PrinterSettings.PrinterName = my_prntr;
                // The paper size comes from mainobj.A4_Paper_Size and is assigned twice; the later
                // assignment sets the same value again.
                setting.PaperSize = mainobj.A4_Paper_Size;

                Current_setting = null;
                Current_setting = setting;
                setting.PaperSize = mainobj.A4_Paper_Size;
            }
            

            // Print the page.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            // The document's own default page settings use this form's A4_Paper_Size, not the
            // mainobj size placed on Current_setting.
            pd.DefaultPageSettings.PaperSize = A4_Paper_Size;

            // The handler is attached once per click. Each rendering of the document raises
            // PrintPage, so each rendering rebuilds details through Create_Details_String.
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintPage);

            // Show the Visitor Card Print Msg

            PrintPreviewDialog pdp = new PrintPreviewDialog();
            pdp.Document = pd;
            // The preview is modal. Printing from the preview window prints the same document
            // again, raising PrintPage for the printer.
            pdp.ShowDialog();
        }

        // For following buttons click

        #region For following buttons click

        private void button_Print_Slip_Back_Click(object sender, EventArgs e)
        {
            // The back-side button runs exactly the same flow. Whether the slip includes back
            // lines depends on Required_no_of_sides, not on which button was pressed.
            button_Print_Slip_Click(sender, e);
        }

        private void button_Print_Card_Click(object sender, EventArgs e)
        {
            // The card-print button forwards its sender and arguments unchanged to
            // toolStripButton6_Click.
            toolStripButton6_Click(sender, e);
        }

        private void panel_visitor_options_bk_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion

        #endregion


        // Font Change

        #region Font Change

        // User Select_Characters that are stored in these variables
        /// <summary>
        /// This property is for Set the Text Color for TextBlock.
        /// </summary>
        public Color Text_Color
        {
            get { return _Text_Color; }
            set { _Text_Color = value; }
        }

        /// <summary>
        /// This Property is for Set the Text's Font for TextBlock
        /// </summary>
        public Font Text_Font
        {
            get { return _Text_Font; }
            set { _Text_Font = value; }
        }

        /// <summary>
        /// This is to Show the Font changing dialog box
        /// </summary>
        private void button_Change_Font_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current Text_Font and Text_Color. On OK, both are copied
            // back and applied to the text labels on both card sides, with the font applied only
            // when the dialog reports Text_Font_Change.
            try
            {
                FUP_ChangeFont _dlg;
                _dlg = new FUP_ChangeFont();
                _dlg.Text_Font = Text_Font;
                _dlg.Text_Color = Text_Color;

                if (_dlg.ShowDialog(this) == DialogResult.OK)
                {
                    Text_Color = _dlg.Text_Color;
                    Text_Font = _dlg.Text_Font;

                    if (_dlg.Text_Font_Change)
                    { }

                    // Changes the text properties of the Label Text 
                    ChangeFUP_Font_And_Color(_dlg.Text_Font_Change);
                }
                // The dialog is disposed after it closes whatever the result, and Activepanel is
                // repainted even after Cancel.
                _dlg.Dispose(); _dlg = null;
                Activepanel.Invalidate();

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// This Method Method is used to Set the Font and Color 
        /// of the Control
        /// </summary>
        private void ChangeFUP_Font_And_Color(bool Text_Font_Change)
        {
            // The GetType() comparison matches OrientedTextLabel exactly, so subclasses of it are
            // skipped. ForeColor1 and ForeColor2 both receive the same chosen colour.
            foreach (Control ctrl in canvas.Controls)
            {
                if (ctrl.GetType() == typeof(OrientedTextLabel))
                {
                    ((OrientedTextLabel)ctrl).ForeColor1 = Text_Color;
                    ((OrientedTextLabel)ctrl).ForeColor2 = Text_Color;
                    if (Text_Font_Change)
                        ((OrientedTextLabel)ctrl).TEXT_FONT = Text_Font;
                }
            }
            // side2 is checked for null so that a card without a second side only updates canvas.
            // The Count check merely skips an empty loop.
            if (side2 != null)
            {
                if (side2.Controls.Count > 0)
                {
                    foreach (Control ctrl in side2.Controls)
                    {
                        if (ctrl.GetType() == typeof(OrientedTextLabel))
                        {
                            ((OrientedTextLabel)ctrl).ForeColor1 = Text_Color;
                            ((OrientedTextLabel)ctrl).ForeColor2 = Text_Color;
                            if (Text_Font_Change)
                                ((OrientedTextLabel)ctrl).TEXT_FONT = Text_Font;
                        }
                    }
                }
            }
        }
        #endregion


        // Set the Themes in Visitor Card
        #region Set the Themes in Visitor Card

        private void Dark_theme_Click(object sender, EventArgs e)
        {
            // Each theme button differs only in the fixed style name it passes to SetStyle.
            SetStyle("Dark");
        }

        private void Nature_Theme_Click(object sender, EventArgs e)
        {
            SetStyle("Nature");
        }

        private void Dawn_theme_Click(object sender, EventArgs e)
        {
            SetStyle("Dawn");
        }

        private void corn_theme_Click(object sender, EventArgs e)
        {
            SetStyle("Corn");
        }

        private void Chocolate_theme_Click(object sender, EventArgs e)
        {
            SetStyle("Chocolate");
        }

        private void navy_Theme_Click(object sender, EventArgs e)
        {
            SetStyle("Navy");
        }

        #endregion


        // Properties
        #region Properties

        private void Form1_Resize(object sender, EventArgs e)
        {

        }

        private void tabPageSwitcher1_Resize(object sender, EventArgs e)
        {

        }

        private void panel_drwaing_Resize(object sender, EventArgs e)
        {

        }

        private void panel_vstr_frnt_Scroll(object sender, ScrollEventArgs e)
        {
            // Invalidate makes the front panel repaint at its new scroll position. base.OnScroll
            // belongs to the form, so it raises Form1's own Scroll event with the panel's
            // arguments.
            panel_vstr_frnt.Invalidate();

            base.OnScroll(e);
        }
        #endregion

        // My Grouping
        #region My Grouping

        private void listBox_gp_mode_data_RowLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void listBox_gp_mode_data_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 means a column header or the row-header column was double-clicked.
            // Only data cells go on to open the view.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;

            // A new, empty EventArgs is passed because the click handler is called directly rather
            // than raised by its button.
            button_gp_view_excel_Click(sender, new EventArgs());
        }
        #endregion


        // Starting screen function

        #region Starting screen function
        private void pictureBox_open_big_Click(object sender, EventArgs e)
        {
            // after clicking the Icon, open the blank newcard view.
            newToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void label_start_msg_Click(object sender, EventArgs e)
        {
            // after clicking the Text, open the blank newcard view.
            newToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// The card designer and the start panel are shown as opposites: true shows
        /// mainobj.splitContainer_visitor and hides panel_start_label, and false does the reverse.
        /// </summary>
        public void Show_Card_Canvas_And_Prop_Area(bool show_hide)
        {
            try
            {
                // Shows the card design Area. 
                mainobj.splitContainer_visitor.Visible = show_hide;

                // Hides the Starting Screen

                if (show_hide)
                {
                    panel_start_label.Visible = false;
                }
                else
                {
                    panel_start_label.Visible = true;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        // Manage_Templates
        #region Manage_Templates
        private void ribbonButton_Mng_UD_Temp_Click(object sender, EventArgs e)
        {
            try
            {
                // Searches the Templates\All folder under the startup path and all its subfolders
                // for .bzm files. A missing folder makes GetFiles throw
                // DirectoryNotFoundException, which the catch logs.
                string[] dirpath =Directory.GetFiles(Application.StartupPath + @"\Templates\All", "*.bzm", SearchOption.AllDirectories);

                if (dirpath.Length>0)
                {
                    Forms.Card_Creation_mode.Manage_Templates mng_Temps;
                    mng_Temps = new Forms.Card_Creation_mode.Manage_Templates();

                    mng_Temps.ShowDialog();


                    // The category list is reloaded only when the manage dialog reports a change
                    // to user-defined templates.
                    if (mng_Temps.change_in_ud_temp == true)
                    {
                        // form_load is held at 0 while the list is reset and set back to 1
                        // afterward, so the selection changes below happen with that flag at 0.
                        form_load = 0;
                        this.textBox_Temp_Category.Text = "";
                        Template_arraylist_U_DEF.Clear();
                        // Setting -1 first makes the move to index 1 a real change even when 1 was
                        // already selected, so SelectedIndexChanged fires for it.
                        Templates_listbox_category.SelectedIndex = -1;
                        Templates_listbox_category.SelectedIndex = 1;
                        form_load = 1;
                    }
                }
                else
                {
                    Message_Box_Show("You have not created any template yet.");
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion


        // Template usage

        public void SET_Myprofile_controls_Default_Value()
        {
            try
            {
                // FillUserProfileEnable is turned off before the ten profile boxes are filled.
                // Each box receives the matching mainobj title passed through
                // Trim_Last_Colon_From_Title_Field.
                MyFillUserProfileClass.FillUserProfileEnable = false;

                MyFillUserProfileClass.FupName.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Name);
                MyFillUserProfileClass.FupTitle.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Position);
                MyFillUserProfileClass.FupCompanyName.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Comp_Name);
                MyFillUserProfileClass.FupCompanySlogan.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Slogan);
                MyFillUserProfileClass.FupAddress.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Address);
                MyFillUserProfileClass.FupPhoneNo.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Phone);
                MyFillUserProfileClass.FupFaxNo.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Fax);
                MyFillUserProfileClass.FupEmailID.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Email);
                MyFillUserProfileClass.FupWebsite.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Website);
                MyFillUserProfileClass.FupUniqueNo.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Id_Num);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Maps a profile property ID to its default text using exact, case-sensitive comparisons.
        /// An unknown ID returns an empty string, and the ten text IDs use the same mainobj titles
        /// as SET_Myprofile_controls_Default_Value.
        /// </summary>
        public string Get_Default_label_title_acc_to_ID(string Prop_Name)
        {
            string return_val = "";

            try
            {
                if (Prop_Name == "Fup_Photo")
                {
                    // return_val is still empty at this point, so Fup_Photo always gets
                    // mainobj.blank_def_img_path.
                    if (return_val == "" || !File.Exists(return_val))
                    {
                        return_val = mainobj.blank_def_img_path;
                    }
                }

                if (Prop_Name == "Fup_Name")
                {
                    return_val = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Name);
                }

                if (Prop_Name == "Fup_Title")
                {
                    return_val = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Position);
                }

                if (Prop_Name == "Fup_Company")
                {
                    return_val  = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Comp_Name);
                }

                if (Prop_Name == "Fup_CompanySlogan")
                {
                    return_val = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Slogan);
                }

                if (Prop_Name == "Fup_Address")
                {
                    return_val = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Address);
                }

                if (Prop_Name == "Fup_PhoneNO")
                {
                    return_val = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Phone);
                }

                if (Prop_Name == "Fup_FaxNo")
                {
                    return_val = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Fax);
                }

                if (Prop_Name == "Fup_EmailID")
                {
                    return_val = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Email);
                }

                if (Prop_Name == "Fup_Website")
                {
                    return_val = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Website);
                }

                if (Prop_Name == "Fup_UniqueNo")
                {
                    return_val = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Id_Num);
                }

            }
            catch (Exception ex)
            {
                // On an exception, the message is logged and the value assigned before the
                // failure, or an empty string, is returned.
                mainobj.Message_Box_Log(ex.Message);
            }
            return return_val;
        }

        // Node ka kaam karne he ki wo node jo jo dhundta hai nodes ke andar

        /// <summary>
        /// For Searching the Node
        /// </summary>
        public TreeNode GetNodeByName(TreeNodeCollection nodes, String searchtext)
        {
            // Depth-first, pre-order search on Name: each node is tested before its children, and
            // a whole child subtree is searched before the next sibling. The first match in that
            // order wins. For example, with roots A (child X) and B, where B is also named X, A's
            // child is returned. Returns null when nothing matches or an exception is logged.
            TreeNode tempNode = null;
            try
            {
                Boolean found = false;
                foreach (TreeNode item in nodes)
                {
                    if (item.Name == searchtext)
                    {
                        found = true;
                        tempNode = item;
                        return tempNode;
                    }
                    if (!found)
                    {
                        // The recursion covers every level of the tree, so a match at any depth is
                        // found. Its result is returned only when it is not null, letting the loop
                        // continue with the next sibling otherwise.
                        tempNode = GetNodeByName(item.Nodes, searchtext);
                        if (tempNode != null)
                            return tempNode;
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }


        // To Find the Node by the Text Property
        public TreeNode GetNodeByText(TreeNodeCollection nodes, String searchtext)
        {
            // This is the same depth-first, pre-order search as GetNodeByName, but it compares the
            // displayed Text exactly and case-sensitively. It returns null when no node matches.
            TreeNode tempNode = null;
            try
            {
                Boolean found = false;
                foreach (TreeNode item in nodes)
                {
                    if (item.Text == searchtext)
                    {
                        found = true;
                        tempNode = item;
                        return tempNode;
                    }

                    if (!found)
                    {
                        // Each child collection is searched fully before the next sibling is
                        // tested.
                        tempNode = GetNodeByText(item.Nodes, searchtext);
                        if (tempNode != null)
                            return tempNode;
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }

        // Visibility of the control in the card
        #region Visibility of the control in the card

        /// <summary>
        /// this method return True Or False According Control Visiblity is true or false
        /// </summary>
        /// <param name="ctrl_id">Unique Control ID</param>
        /// <returns>bool</returns>
        public bool Get_Control_State_Is_Visible_Or_Not(string ctrl_id)
        {
            // Starts as true, so an ID that matches no control reports visible. Plain Labels are
            // skipped and only OrientedTextLabel and T_PicBox are checked. The loop never breaks,
            // so when two controls share an ID, the last one in Controls order decides.
            bool ret_val = true;

            try
            {
                // When the active side is Side_1 the method reads canvas; any other active side
                // reads side2.
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    foreach (Control _ctrl in canvas.Controls)
                    {
                        if (_ctrl.GetType() != typeof(Label))
                        {
                            if (_ctrl.GetType() == typeof(OrientedTextLabel))
                            {
                                if (ctrl_id == ((OrientedTextLabel)_ctrl).MyControl_IDname)
                                {
                                    ret_val = ((OrientedTextLabel)_ctrl).MyControl_visible;
                                }
                            }
                            else if (_ctrl.GetType() == typeof(T_PicBox))
                            {
                                if (ctrl_id == ((T_PicBox)_ctrl).MyControl_IDname)
                                {
                                    ret_val = ((T_PicBox)_ctrl).MyControl_visible;
                                }
                            }
                        }
                    }
                }
                else
                {
                    foreach (Control _ctrl in side2.Controls)
                    {
                        if (_ctrl.GetType() != typeof(System.Windows.Forms.Label))
                        {
                            if (_ctrl.GetType() == typeof(OrientedTextLabel))
                            {
                                if (ctrl_id == ((OrientedTextLabel)_ctrl).MyControl_IDname)
                                {
                                    ret_val = ((OrientedTextLabel)_ctrl).MyControl_visible;
                                }
                            }
                            else if (_ctrl.GetType() == typeof(T_PicBox))
                            {
                                if (ctrl_id == ((T_PicBox)_ctrl).MyControl_IDname)
                                {
                                    ret_val = ((T_PicBox)_ctrl).MyControl_visible;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return ret_val;
        }
        #endregion


        #region My Grouping

        public void Select_Row_IN_Exl_Mode_Rite_List(int row_index)
        {
            try
            {
                // An index past the end selects the first row instead; for example, 5 on a
                // three-row grid selects row 0. An empty grid is left unchanged.
                if (row_index >= listBox_gp_mode_data.Rows.Count)
                {
                    if (listBox_gp_mode_data.Rows.Count > 0)
                    {
                        listBox_gp_mode_data.ClearSelection();
                        listBox_gp_mode_data.Rows[0].Selected = true;
                    }
                    return;
                }

                // A valid index clears any other selection first, so only that row ends up
                // selected. A negative index reaches the Rows indexer, which throws, and the
                // message is logged.
                if (listBox_gp_mode_data.Rows.Count > 0)
                {
                    listBox_gp_mode_data.ClearSelection();
                    if (row_index < listBox_gp_mode_data.Rows.Count)
                    {
                        listBox_gp_mode_data.Rows[row_index].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion
    }
    #endregion
}
