/*
 * Handles the visitor-mode part of the card form: the front and back visitor photos, rows of label
 * and value fields added at run time, and change tracking for the fixed back-side label and value
 * boxes. A photo from a camera capture or the front browse dialog goes through newimage_insertion
 * and then, if check_image_cancelation is still false afterward, into Visitor_Mode_Front_Image or
 * Visitor_Mode_Back_Image. Those methods set the preview and path textbox, then size the preview
 * with GetThumbnailSize and centre it in its group box. sm_btn_addnewitem_Click drives the four
 * dynamic-control builders, which share field_Front/field_Back and the F_/B_ row counters, so the
 * builders must run before those counters are incremented. The back-side handlers forward edits to
 * new_cntrol_add and Change_Value only while _LoadingRunning is false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Management;
using DirectShowLib;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection.Emit;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Loads a captured image into the visitor photo slots. f_b "F" selects the front slot, and
        /// any other value, including null, selects the back slot. If T_picturebox is 1 or more,
        /// the selected control must be a T_PicBox, otherwise img_ctrl_sel_msg_str is shown and
        /// nothing loads. If T_picturebox is 0 or less, the image is inserted without checking the
        /// selection. A path with no file behind it does nothing and shows no message.
        /// </summary>
        public void load_image_after_camera_capturing_visitor_mode(string Image_path, string f_b)
        {
            try
            {
                check_pickbox();
                // Cleared before newimage_insertion so a cancellation recorded during insertion
                // can be seen by the check below.
                check_image_cancelation = false;
                if (T_picturebox >= 1)
                {
                    if (Selected_Control.GetType() == typeof(T_PicBox))
                    {
                        if (File.Exists(Image_path))
                        {
                            newimage_insertion(Image_path);

                            // The visitor preview is updated only if insertion left the flag
                            // false.
                            if (!check_image_cancelation)
                            {
                                if (f_b == "F") Visitor_Mode_Front_Image(Image_path, null);
                                else Visitor_Mode_Back_Image(Image_path, null);
                            }
                            // Set to true whether or not the preview was updated, so the flag is
                            // true when this branch ends.
                            check_image_cancelation = true;
                        }
                    }
                    else
                    {
                        // Reached only when picture boxes exist but the current selection is some
                        // other control type.
                        Message_Box_Show(img_ctrl_sel_msg_str);
                    }
                }
                else if (File.Exists(Image_path))
                {
                    newimage_insertion(Image_path);

                    if (!check_image_cancelation)
                    {
                        if (f_b == "F") Visitor_Mode_Front_Image(Image_path, null);
                        else Visitor_Mode_Back_Image(Image_path, null);
                    }
                    check_image_cancelation = true;
                }
            }
            catch (Exception ex)
            {
                // The raw exception text goes to the log, while the user sees only a generic
                // message.
                mainobj.Message_Box_Log(ex.Message);
                Message_Box_Show("Invalid image file.");
            }
        }

        /// <summary>
        /// Front-only browse handler. It repaints the canvas and selects the front picture box
        /// before opening the dialog. If the dialog is cancelled, the handler returns before
        /// Save_Last_Change_In_GP_List_View, so no history entry is written. On any exception,
        /// Test_image is released before the message is shown.
        /// </summary>
        private void button_frnt_browse_Click(object sender, EventArgs e)
        {
            try
            {
                Repaint_card_canvas();
                Find_and_Select_Pic_Box("F", true);
                check_pickbox();
                check_image_cancelation = false;
                // OpenMyImageDilog returns false on cancel, which leads to the early return in the
                // else branch.
                if (MyOpenImageFileDilog_Obj.OpenMyImageDilog())
                {
                    string file_nm = MyOpenImageFileDilog_Obj.ImagePath;
                    newimage_insertion(file_nm);

                    // Same cancellation rule as the camera path: the preview changes only if
                    // newimage_insertion left the flag false.
                    if (!check_image_cancelation)
                    {
                        Visitor_Mode_Front_Image(file_nm, null);
                    }
                    check_image_cancelation = true;
                    // A second repaint so the canvas shows the image just inserted.
                    Repaint_card_canvas();
                }
                else return;

                // Reached only after a file was chosen, so only successful picks are recorded.
                Save_Last_Change_In_GP_List_View();
            }
            catch (Exception ex)
            {
                // Disposes whatever Test_image holds and nulls the field before the error is
                // reported.
                if (Test_image != null)
                {
                    Test_image.Dispose();
                    Test_image = null;
                }
                Message_Box_Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears the path textbox of the active side when the path contains "lp.dld". Side_1
        /// clears the front box, Side_2 clears the back box, and any other side does nothing. The
        /// match is a case-sensitive substring test, so the marker can appear anywhere in the path.
        /// The path is not otherwise changed, and the preview image stays as loaded.
        /// </summary>
        public void Visitor_Mode_Validate_default_Image(string image_path_is)
        {
            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
            {
                if (image_path_is.Contains("lp.dld") == true)
                {
                    textBox_vstr_f_pic.Text = "";
                    return;
                }
            }
            else if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
            {
                if (image_path_is.Contains("lp.dld") == true)
                {
                    textBox_vstr_b_pic.Text = "";
                    return;
                }
            }
        }

        /// <summary>
        /// Scales an image so its longer side equals maxPixels and keeps the aspect ratio. Small
        /// images are enlarged as well: 40x20 with max 80 gives factor 2, so 80x40. If anything
        /// throws, the image's own size is returned unchanged.
        /// </summary>
        public Size GetThumbnailSize(Image original, int maxPixels = 80)
        {
            try
            {
                int originalWidth = original.Width;
                int originalHeight = original.Height;

                // Max pixels 
                int maxPixel = maxPixels;

                // Scale by the larger side
                double factor;
                // Width wins only when strictly larger. A square image takes the height branch,
                // which gives the same factor.
                if (originalWidth > originalHeight)
                {
                    factor = (double)maxPixel / originalWidth;
                }
                else
                {
                    factor = (double)maxPixel / originalHeight;
                }

                // The int casts truncate. For 300x200 with max 80, the factor is 0.2667, giving 80
                // wide and 53.33 high, which becomes 53.
                return new Size((int)(originalWidth * factor), (int)(originalHeight * factor));
            }
            catch
            {
            }
            // Reached only when the try block threw. The result is then the unscaled size.
            return original.Size;
        }

        /// <summary>
        /// Fits a size inside allow_size without distorting it, using the smaller of the two axis
        /// ratios. For 400x300 into 100x100, the ratios are 0.25 and 0.333, so 0.25 is used, giving
        /// 100x75. The result may be larger than the original when allow_size is bigger: 50x40 into
        /// 100x100 gives 100x80. maxPixels does not take part in the calculation.
        /// </summary>
        public Size GetThumbnailSize(Size original, Size allow_size, int maxPixels = 80)
        {
            try
            {
                int originalWidth = original.Width;
                int originalHeight = original.Height;
                // Calculate the scaling factor for the width and height
                double widthScale = (double)allow_size.Width / originalWidth;
                // The ratios are floating point, so a zero original dimension gives infinity
                // rather than an exception.
                double heightScale = (double)allow_size.Height / originalHeight;
                // Choose the smallest scaling factor so your result fits within MaxWidth x MaxHeight
                double scale = Math.Min(widthScale, heightScale);
                // Calculate the new dimensions
                int newWidth = (int)(originalWidth * scale);
                // Truncation means the result can be one pixel short of allow_size on the
                // constrained axis.
                int newHeight = (int)(originalHeight * scale);
                return new Size(newWidth, newHeight);
            }
            catch
            {
            }
            // Reached only when the try block threw, returning the input size unchanged.
            return original;
        }

        /// <summary>
        /// Shows the front visitor photo and records its path. An existing file is loaded from
        /// disk. Otherwise a supplied img_used is shown, and an empty path shows the
        /// Properties.Resources.no placeholder. The path is then written to the front textbox and
        /// the colour-wheel path box. Sizing, default-image validation and centring run only for a
        /// non-empty path. Errors are only logged and no message is shown.
        /// </summary>
        public void Visitor_Mode_Front_Image(string image_path_is, Image img_used)
        {
            try
            {
                if (image_path_is != "" && File.Exists(image_path_is))
                {
                    // Backslashes become forward slashes before loading. Image.FromFile keeps the
                    // file open for as long as the returned Image is alive.
                    pictureBox_visitor_f_pic.Image = Image.FromFile(image_path_is.Replace('\\', '/'));
                }
                else if (img_used != null)
                {
                    pictureBox_visitor_f_pic.Image = img_used;
                }
                // Tested after the branches above, so an empty path replaces any img_used with the
                // placeholder.
                if (image_path_is == "")
                {
                    pictureBox_visitor_f_pic.Image = Properties.Resources.no;
                }

                // The path is written even when the file did not exist and img_used or the old
                // image is still shown.
                textBox_vstr_f_pic.Text = image_path_is;
                // The colour-wheel picker's path box is overwritten on every call, whichever slot
                // is being set.
                UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = image_path_is;
                groupBox_vistr_f_pic.Invalidate();

                // An empty path skips resizing, so the placeholder keeps the picture box's current
                // size and location.
                if (image_path_is != "")
                {
                    set_visitor_img_size();
                    // This may blank textBox_vstr_f_pic again when the path carries the marker,
                    // depending on the active card side.
                    Visitor_Mode_Validate_default_Image(textBox_vstr_f_pic.Text);
                    if (pictureBox_visitor_f_pic.Image != null)
                    {
                        // Scales the loaded image so its longer side is 80 px. The resulting size
                        // becomes the picture box's size.
                        Size th_size = GetThumbnailSize(pictureBox_visitor_f_pic.Image, maxPixels: 80);
                        pictureBox_visitor_f_pic.Size = th_size;

                        // Centres the thumbnail, then shifts it 3 px down. In a 120x100 group with
                        // an 80x60 thumbnail, x = 20 and y = 20 + 3 = 23. A thumbnail larger than
                        // the group gives negative coordinates.
                        int new_x = (groupBox_vistr_f_pic.Width - th_size.Width) / 2;
                        int new_y = (groupBox_vistr_f_pic.Height - th_size.Height) / 2 + 3;
                        pictureBox_visitor_f_pic.Location = new Point(new_x, new_y);
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Back-slot twin of Visitor_Mode_Front_Image, using the back picture box, textbox and
        /// group box. The textbox that Visitor_Mode_Validate_default_Image may clear depends on
        /// MyCard_Active_Side, not on which slot this method updates.
        /// </summary>
        public void Visitor_Mode_Back_Image(string image_path_is, Image img_used)
        {
            try
            {
                if (image_path_is != "" && File.Exists(image_path_is))
                {
                    pictureBox_visitor_b_pic.Image = Image.FromFile(image_path_is.Replace('\\', '/'));
                }
                else if (img_used != null)
                {
                    pictureBox_visitor_b_pic.Image = img_used;
                }
                if (image_path_is == "")
                {
                    // As on the front, an empty path overrides img_used with the placeholder
                    // image.
                    pictureBox_visitor_b_pic.Image = Properties.Resources.no;
                }

                textBox_vstr_b_pic.Text = image_path_is;
                // Writes to the same colour-wheel path box as the front method, so the last slot
                // set wins.
                UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = image_path_is;
                groupBox_vistr_b_pic.Invalidate();

                if (image_path_is != "")
                {
                    set_visitor_img_size();
                    Visitor_Mode_Validate_default_Image(textBox_vstr_b_pic.Text);
                    if (pictureBox_visitor_b_pic.Image != null)
                    {
                        // Same 80 px longest-side rule as the front preview.
                        Size th_size = GetThumbnailSize(pictureBox_visitor_b_pic.Image, maxPixels: 80);
                        pictureBox_visitor_b_pic.Size = th_size;

                        // Same centring with a 3 px downward offset as the front slot.
                        int new_x = (groupBox_vistr_b_pic.Width - th_size.Width) / 2;
                        int new_y = (groupBox_vistr_b_pic.Height - th_size.Height) / 2 + 3;
                        pictureBox_visitor_b_pic.Location = new Point(new_x, new_y);
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Removes the front visitor photo. It clears the preview, its ImageLocation and the path
        /// textbox, then reports the literal value "remove" for key Fup_Photo to Change_Value. The
        /// image object is only detached and is not disposed here.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                pictureBox_visitor_f_pic.Image = null;
                pictureBox_visitor_f_pic.ImageLocation = string.Empty;
                textBox_vstr_f_pic.Text = string.Empty;
                // Passes checked = true and created_new = false, so no new control registration is
                // implied.
                Change_Value("remove", "Fup_Photo", true, false);
                groupBox_vistr_f_pic.Invalidate();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Builds the value textbox of a dynamic row and keeps it in the txtbox field, which each
        /// call overwrites. Side_1 puts it in the front fields group, and any other side puts it in
        /// the back fields group. Rows are 30 px apart starting at 10, so row 2 sits at Top 70. An
        /// empty mycontrolid means a new row: the box is auto-named, registered and reported. A
        /// given id restores a saved name and text without registering anything.
        /// </summary>
        public TextBox AddNewTextBox(string mycontrolid, string text_val, bool visible)
        {
            txtbox = new TextBox();
            // This checkbox is never added to a container. It only carries the visible flag into
            // new_cntrol_add.
            CheckBox chb = new CheckBox();
            chb.Checked = visible;
            // The handler is attached before Text is set, so the Text assignments below raise
            // Visitor_Dyn_Ctrl_TextChanged.
            txtbox.TextChanged += new EventHandler(Visitor_Dyn_Ctrl_TextChanged);

            // A row created hidden is shown disabled rather than removed.
            txtbox.Enabled = visible;
            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
            {
                groupBox_new_frnt_Fields.Controls.Add(txtbox);
                txtbox.Top = 10 + (F_Val_Cnt * 30);
                txtbox.Left = 8;
                txtbox.Size = new Size(tb_width_val, 22);

                if (mycontrolid == "")
                {
                    // Names and default text both use field_Front, the row index the caller
                    // computes, not F_Val_Cnt.
                    txtbox.Name = "F_field" + field_Front.ToString();
                    txtbox.Text = "F_field" + field_Front.ToString();
                    bool created_new = new_cntrol_add(txtbox.Name, txtbox.Name, txtbox, chb);
                    // Registration happens before Change_Value, and its result tells Change_Value
                    // whether the control is new.
                    Change_Value(txtbox.Text, txtbox.Name, true, created_new);
                }
                else
                {
                    txtbox.Name = mycontrolid;
                    txtbox.Text = text_val;
                }
                panel_vstr_frnt.AutoSize = true;
            }
            else
            {
                groupBox_new_bak_Fields.Controls.Add(txtbox);
                // Back rows are positioned by B_Val_Cnt and named from field_Back.
                txtbox.Top = 10 + (B_Val_Cnt * 30);
                txtbox.Left = 8;
                txtbox.Size = new Size(tb_width_val, 22);

                if (mycontrolid == "")
                {
                    txtbox.Name = "B_field" + field_Back.ToString();
                    txtbox.Text = "B_field" + field_Back.ToString();
                    bool created_new = new_cntrol_add(txtbox.Name, txtbox.Name, txtbox, chb);
                    Change_Value(txtbox.Text, txtbox.Name, true, created_new);
                }
                else
                {
                    txtbox.Name = mycontrolid;
                    txtbox.Text = text_val;
                }
                panel_vstr_back.AutoSize = true;
            }

            // Focus is requested on the new box whichever side it was added to.
            txtbox.Focus();
            return txtbox;
        }

        /// <summary>
        /// Builds the label textbox of a dynamic row, kept in the Textaslbl field. It follows the
        /// same side choice, 30 px row spacing, naming and registration rules as AddNewTextBox, but
        /// goes in the label group boxes and uses tb_width.
        /// </summary>
        public TextBox AddNewTextboxaslabel(string mycontrolid, string text_val, bool visible)
        {
            Textaslbl = new TextBox();
            Textaslbl.TextChanged += new EventHandler(Visitor_Dyn_Ctrl_TextChanged);
            // As with the value box, visible controls Enabled and the unadded checkbox's Checked
            // state.
            Textaslbl.Enabled = visible;

            CheckBox chb = new CheckBox();
            chb.Checked = visible;
            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
            {
                groupBox_new_frnt_label.Controls.Add(Textaslbl);
                Textaslbl.BorderStyle = BorderStyle.Fixed3D;
                // Both sides get a Fixed3D border and the tint RGB(241,244,250), styling the value
                // boxes do not get.
                Textaslbl.BackColor = Color.FromArgb(241, 244, 250);
                Textaslbl.Top = 10 + (F_Lbl_Cnt * 30);
                // Left 26 leaves room for the left checkbox at Left 8, whose 15 px width ends at
                // 23.
                Textaslbl.Left = 26;
                Textaslbl.Size = new Size(tb_width, 21);

                if (mycontrolid == "")
                {
                    // The label name uses the same row index as the field name, so row 3 pairs
                    // F_label3 with F_field3.
                    Textaslbl.Name = "F_label" + field_Front.ToString();
                    Textaslbl.Text = "F_label" + field_Front.ToString();
                    bool created_new = new_cntrol_add(Textaslbl.Name, Textaslbl.Name, Textaslbl, chb);
                    Change_Value(Textaslbl.Text, Textaslbl.Name, true, created_new);
                }
                else
                {
                    Textaslbl.Name = mycontrolid;
                    Textaslbl.Text = text_val;
                }
            }
            else
            {
                groupBox_new_bak_label.Controls.Add(Textaslbl);
                Textaslbl.BorderStyle = BorderStyle.Fixed3D;
                Textaslbl.BackColor = Color.FromArgb(241, 244, 250);
                Textaslbl.Top = 10 + (B_Lbl_Cnt * 30);
                Textaslbl.Left = 26;
                Textaslbl.Size = new Size(tb_width, 21);
                if (mycontrolid == "")
                {
                    Textaslbl.Name = "B_label" + field_Back.ToString();
                    Textaslbl.Text = "B_label" + field_Back.ToString();
                    bool created_new = new_cntrol_add(Textaslbl.Name, Textaslbl.Name, Textaslbl, chb);
                    Change_Value(Textaslbl.Text, Textaslbl.Name, true, created_new);
                }
                else
                {
                    Textaslbl.Name = mycontrolid;
                    Textaslbl.Text = text_val;
                }
            }
            return Textaslbl;

        }

        /// <summary>
        /// Adds the checkbox to the right of a value textbox, at Left tb_width_val + 15. Its Top is
        /// 15 + row*30, 5 px below the textbox's 10 + row*30. With no id it gets the same name as
        /// the row's value textbox. Each checkbox is appended to lchb_list_right. Exceptions are
        /// logged, and the checkbox is still returned.
        /// </summary>
        public CheckBox AddNewCheckbox_Right(string mycontrolid, bool checked_status)
        {
            checkbox_right = new CheckBox();
            try
            {
                // The handler is attached first so the Checked changes below reach
                // Visitor_Dyn_Ctrl_CheckedChanged.
                checkbox_right.CheckedChanged += new EventHandler(Visitor_Dyn_Ctrl_CheckedChanged);
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    groupBox_new_frnt_Fields.Controls.Add(checkbox_right);
                    checkbox_right.Top = 15 + (F_Val_Cnt * 30);
                    checkbox_right.Left = tb_width_val + 15;
                    checkbox_right.Size = new Size(15, 14);

                    if (mycontrolid == "")
                    {
                        checkbox_right.Name = "F_field" + field_Front.ToString();
                    }
                    else
                    {
                        checkbox_right.Name = mycontrolid;
                    }
                    // A new CheckBox starts unchecked, so setting it to true fires CheckedChanged
                    // while vstr_dyn_chk_created is raised. An uncheck for checked_status false
                    // happens after the flag is lowered.
                    vstr_dyn_chk_created = true;
                    checkbox_right.Checked = true;
                    vstr_dyn_chk_created = false;
                    if (checked_status == false) checkbox_right.Checked = false;
                    // The list grows on every call, including rows restored from a saved id.
                    lchb_list_right.Add(checkbox_right);
                }
                else
                {
                    groupBox_new_bak_Fields.Controls.Add(checkbox_right);
                    // Back rows use B_Val_Cnt for position and field_Back for the default name.
                    checkbox_right.Top = 15 + (B_Val_Cnt * 30);
                    checkbox_right.Left = tb_width_val + 15;
                    checkbox_right.Size = new Size(15, 14);
                    if (mycontrolid == "")
                    {
                        checkbox_right.Name = "B_field" + field_Back.ToString();
                    }
                    else
                    {
                        checkbox_right.Name = mycontrolid;
                    }
                    vstr_dyn_chk_created = true;
                    checkbox_right.Checked = true;
                    vstr_dyn_chk_created = false;

                    if (checked_status == false) checkbox_right.Checked = false;
                    lchb_list_right.Add(checkbox_right);
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return checkbox_right;
        }

        /// <summary>
        /// Adds the checkbox to the left of a label textbox, in the label group box at Left 8. It
        /// uses the same 15 + row*30 Top rule, naming pattern and flag bracketing as
        /// AddNewCheckbox_Right, but has no exception handling. The checkbox is appended to
        /// lchb_list_left.
        /// </summary>
        public CheckBox AddNewCheckbox_left(string mycontrolid, bool checked_status)
        {
            checkbox_left = new CheckBox();

            checkbox_left.CheckedChanged += new EventHandler(Visitor_Dyn_Ctrl_CheckedChanged);

            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
            {
                groupBox_new_frnt_label.Controls.Add(checkbox_left);
                checkbox_left.Top = 15 + (F_Lbl_Cnt * 30);
                checkbox_left.Left = 8;
                checkbox_left.Size = new Size(15, 14);

                if (mycontrolid == "")
                {
                    checkbox_left.Name = "F_label" + field_Front.ToString();
                }
                else
                {
                    checkbox_left.Name = mycontrolid;
                }
                // The initial check runs with vstr_dyn_chk_created raised. A requested uncheck
                // fires after the flag is lowered.
                vstr_dyn_chk_created = true;
                checkbox_left.Checked = true;
                vstr_dyn_chk_created = false;
                if (checked_status == false) checkbox_left.Checked = false;

                lchb_list_left.Add(checkbox_left);
            }
            else
            {
                groupBox_new_bak_label.Controls.Add(checkbox_left);
                checkbox_left.Top = 15 + (B_Lbl_Cnt * 30);
                checkbox_left.Left = 8;
                checkbox_left.Size = new Size(15, 14);
                if (mycontrolid == "")
                {
                    checkbox_left.Name = "B_label" + field_Back.ToString();
                }
                else
                {
                    checkbox_left.Name = mycontrolid;
                }
                vstr_dyn_chk_created = true;
                checkbox_left.Checked = true;
                vstr_dyn_chk_created = false;

                if (checked_status == false) checkbox_left.Checked = false;
                lchb_list_left.Add(checkbox_left);
            }
            return checkbox_left;
        }

        /// <summary>
        /// Adds one front label/value row. It places the two new-item groups directly under the
        /// existing label and text groups, then builds the row with the four creators. The counters
        /// are incremented only after the creators have read them.
        /// </summary>
        private void sm_btn_addnewitem_Click(object sender, EventArgs e)
        {
            groupBox_new_frnt_label.Location = new Point(groupBox_label_on_card.Location.X, groupBox_label_on_card.Location.Y + groupBox_label_on_card.Size.Height);
            groupBox_new_frnt_Fields.Location = new Point(groupBox_txt_on_card.Location.X, groupBox_txt_on_card.Location.Y + groupBox_txt_on_card.Size.Height);
            groupBox_new_frnt_label.Visible = true;
            groupBox_new_frnt_Fields.Visible = true;
            
            // The row index is the larger of the two counters. With 2 labels and 3 values it is 3,
            // so the row becomes F_label3 and F_field3.
            field_Front = F_Lbl_Cnt;
            if (F_Val_Cnt > F_Lbl_Cnt)
                field_Front = F_Val_Cnt;

            // dyn_ctrl_created stays true across all four creator calls and is lowered once they
            // finish.
            dyn_ctrl_created = true;
            AddNewTextboxaslabel("", "", true);
            AddNewCheckbox_left("", true);
            AddNewTextBox("", "", true);
            AddNewCheckbox_Right("", true);
            dyn_ctrl_created = false;

            // All three counters advance together, so label and value columns stay on the same row
            // afterward.
            field_Front++;
            F_Lbl_Cnt++;
            F_Val_Cnt++;

            // The undo snapshot is taken after the row and counters are in place.
            Insert_in_undo_redo(false);

            panel_vstr_frnt.AutoSize = true;
            groupBox_new_frnt_label.Size = new Size(groupBox_label_on_card.Size.Width, groupBox_new_frnt_label.Size.Height);
            // The fields group takes its height from the label group so the two columns stay equal
            // height.
            groupBox_new_frnt_Fields.Size = new Size(groupBox_txt_on_card.Size.Width, groupBox_new_frnt_label.Size.Height);

            // Moves the visitor button panel to 5 px below the label group.
            panel_frnt_visitor_btn.Location = new Point(panel_frnt_visitor_btn.Location.X, groupBox_new_frnt_label.Location.Y + groupBox_new_frnt_label.Size.Height + 5);

            sm_btn_applytoall.Enabled = true;

            // Scrolls the panel to its maximum so the new row is in view.
            panel_vstr_frnt.VerticalScroll.Value = panel_vstr_frnt.VerticalScroll.Maximum;
        }


        /// <summary>
        /// Pattern shared by each backside_chblabel_*_CheckedChanged handler. Outside loading, the
        /// label textbox and its checkbox are registered under a fixed Fup_lbl_* key, and the text
        /// and checked state go to Change_Value. The textbox's Enabled then follows the checkbox
        /// even during loading, and Create_Control_Menu_List rebuilds the control menu.
        /// </summary>
        private void backside_chblabel_name_CheckedChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                // new_cntrol_add reports whether a new control was created, and Change_Value
                // receives that result.
                bool created_new = new_cntrol_add(backside_txtlabel_name.Text, "Fup_lbl_Name", backside_txtlabel_name, backside_chblabel_name);
                Change_Value(backside_txtlabel_name.Text, "Fup_lbl_Name", backside_chblabel_name.Checked, created_new);
            }
            // This runs outside the loading guard, so loaded checkbox states still enable or
            // disable the textbox.
            if (backside_chblabel_name.Checked == true)
            {
                backside_txtlabel_name.Enabled = true;
            }
            else
            {
                backside_txtlabel_name.Enabled = false;
            }
            Create_Control_Menu_List(); ;
        }

        private void backside_chblabel_position_CheckedChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                // Key Fup_lbl_Title, with the same register, report, enable and menu-rebuild steps
                // as the name handler.
                bool created_new = new_cntrol_add(backside_txtlabel_position.Text, "Fup_lbl_Title", backside_txtlabel_position, backside_chblabel_position);
                Change_Value(backside_txtlabel_position.Text, "Fup_lbl_Title", backside_chblabel_position.Checked, created_new);
            }
            if (backside_chblabel_position.Checked == true)
            {
                backside_txtlabel_position.Enabled = true;
            }
            else
            {
                backside_txtlabel_position.Enabled = false;
            }
            Create_Control_Menu_List(); ;
        }

        private void backside_chblabel_company_CheckedChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                // Key Fup_lbl_Company. Registration and the Change_Value call are skipped while
                // _LoadingRunning is true.
                bool created_new = new_cntrol_add(backside_txtlabel_company.Text, "Fup_lbl_Company", backside_txtlabel_company, backside_chblabel_company);
                Change_Value(backside_txtlabel_company.Text, "Fup_lbl_Company", backside_chblabel_company.Checked, created_new);
            }
            if (backside_chblabel_company.Checked == true)
            {
                backside_txtlabel_company.Enabled = true;
            }
            else
            {
                backside_txtlabel_company.Enabled = false;
            }
            Create_Control_Menu_List(); ;
        }

        private void backside_chblabel_slogan_CheckedChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                // Key Fup_lbl_CompanySlogan, paired with the backside_txtlabel_slogen textbox.
                bool created_new = new_cntrol_add(backside_txtlabel_slogen.Text, "Fup_lbl_CompanySlogan", backside_txtlabel_slogen, backside_chblabel_slogan);
                Change_Value(backside_txtlabel_slogen.Text, "Fup_lbl_CompanySlogan", backside_chblabel_slogan.Checked, created_new);
            }
            if (backside_chblabel_slogan.Checked == true)
            {
                backside_txtlabel_slogen.Enabled = true;
            }
            else
            {
                backside_txtlabel_slogen.Enabled = false;
            }
            Create_Control_Menu_List(); ;
        }

        private void backside_chblabel_address_CheckedChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                // Key Fup_lbl_Address, with the same guarded registration as the other label
                // checkboxes.
                bool created_new = new_cntrol_add(backside_txtlabel_address.Text, "Fup_lbl_Address", backside_txtlabel_address, backside_chblabel_address);
                Change_Value(backside_txtlabel_address.Text, "Fup_lbl_Address", backside_chblabel_address.Checked, created_new);
            }
            if (backside_chblabel_address.Checked == true)
            {
                backside_txtlabel_address.Enabled = true;
            }
            else
            {
                backside_txtlabel_address.Enabled = false;
            }
            Create_Control_Menu_List(); ;
        }

        private void backside_chblabel_phone_CheckedChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                // Key Fup_lbl_PhoneNO. The textbox's Enabled tracks the checkbox afterward.
                bool created_new = new_cntrol_add(backside_txtlabel_phone.Text, "Fup_lbl_PhoneNO", backside_txtlabel_phone, backside_chblabel_phone);
                Change_Value(backside_txtlabel_phone.Text, "Fup_lbl_PhoneNO", backside_chblabel_phone.Checked, created_new);
            }
            if (backside_chblabel_phone.Checked == true)
            {
                backside_txtlabel_phone.Enabled = true;
            }
            else
            {
                backside_txtlabel_phone.Enabled = false;
            }
            Create_Control_Menu_List(); ;
        }

        private void backside_chblabel_faxno_CheckedChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                // Key Fup_lbl_FaxNo, paired with backside_txtlabel_fax and
                // backside_chblabel_faxno.
                bool created_new = new_cntrol_add(backside_txtlabel_fax.Text, "Fup_lbl_FaxNo", backside_txtlabel_fax, backside_chblabel_faxno);
                Change_Value(backside_txtlabel_fax.Text, "Fup_lbl_FaxNo", backside_chblabel_faxno.Checked, created_new);
            }
            if (backside_chblabel_faxno.Checked == true)
            {
                backside_txtlabel_fax.Enabled = true;
            }
            else
            {
                backside_txtlabel_fax.Enabled = false;
            }
            Create_Control_Menu_List(); ;
        }

        private void backside_chblabel_emailid_CheckedChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                // Key Fup_lbl_EmailID, with the same guarded register and report steps.
                bool created_new = new_cntrol_add(backside_txtlabel_emailid.Text, "Fup_lbl_EmailID", backside_txtlabel_emailid, backside_chblabel_emailid);
                Change_Value(backside_txtlabel_emailid.Text, "Fup_lbl_EmailID", backside_chblabel_emailid.Checked, created_new);
            }
            if (backside_chblabel_emailid.Checked == true)
            {
                backside_txtlabel_emailid.Enabled = true;
            }
            else
            {
                backside_txtlabel_emailid.Enabled = false;
            }
            Create_Control_Menu_List(); ;
        }

        private void backside_chblabel_website_CheckedChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                // Key Fup_lbl_Website. The menu list is rebuilt after Enabled is updated.
                bool created_new = new_cntrol_add(backside_txtlabel_website.Text, "Fup_lbl_Website", backside_txtlabel_website, backside_chblabel_website);
                Change_Value(backside_txtlabel_website.Text, "Fup_lbl_Website", backside_chblabel_website.Checked, created_new);
            }
            if (backside_chblabel_website.Checked == true)
            {
                backside_txtlabel_website.Enabled = true;
            }
            else
            {
                backside_txtlabel_website.Enabled = false;
            }
            Create_Control_Menu_List();
        }

        private void backside_chblabel_uniqueno_CheckedChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                // Key Fup_lbl_UniqueNo, with the same pattern as the other back label checkboxes.
                bool created_new = new_cntrol_add(backside_txtlabel_uniqueno.Text, "Fup_lbl_UniqueNo", backside_txtlabel_uniqueno, backside_chblabel_uniqueno);
                Change_Value(backside_txtlabel_uniqueno.Text, "Fup_lbl_UniqueNo", backside_chblabel_uniqueno.Checked, created_new);
            }
            if (backside_chblabel_uniqueno.Checked == true)
            {
                backside_txtlabel_uniqueno.Enabled = true;
            }
            else
            {
                backside_txtlabel_uniqueno.Enabled = false;
            }
            Create_Control_Menu_List(); ;
        }

        private void backside_chblabel_date_CheckedChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                // Key Fup_lbl_Date, with the same pattern.
                bool created_new = new_cntrol_add(backside_txtlabel_date.Text, "Fup_lbl_Date", backside_txtlabel_date, backside_chblabel_date);
                Change_Value(backside_txtlabel_date.Text, "Fup_lbl_Date", backside_chblabel_date.Checked, created_new);
            }
            if (backside_chblabel_date.Checked == true)
            {
                backside_txtlabel_date.Enabled = true;
            }
            else
            {
                backside_txtlabel_date.Enabled = false;
            }
            Create_Control_Menu_List(); ;
        }

        private void backside_chblabel_time_CheckedChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false)
            {
                // Key Fup_lbl_Time, with the same pattern.
                bool created_new = new_cntrol_add(backside_txtlabel_time.Text, "Fup_lbl_Time", backside_txtlabel_time, backside_chblabel_time);
                Change_Value(backside_txtlabel_time.Text, "Fup_lbl_Time", backside_chblabel_time.Checked, created_new);
            }
            if (backside_chblabel_time.Checked == true)
            {
                backside_txtlabel_time.Enabled = true;
            }
            else
            {
                backside_txtlabel_time.Enabled = false;
            }
            Create_Control_Menu_List(); ;
        }

        /// <summary>
        /// Pattern shared by the backside_txt_* value handlers. An edit is forwarded only when not
        /// loading and the visitor fill-up panel is visible. Each handler passes its paired
        /// checkbox's state and created_new = false, because the control is not re-registered here.
        /// </summary>
        private void backside_txt_name_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txt_name.Text, "Fup_Name", backside_chb_name.Checked, false);
        }

        /// <summary>
        /// Key Fup_Title, carrying backside_chb_position's checked state.
        /// </summary>
        private void backside_txt_position_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txt_position.Text, "Fup_Title", backside_chb_position.Checked, false);
        }

        /// <summary>
        /// Key Fup_Company, carrying backside_chb_company's checked state.
        /// </summary>
        private void backside_txt_company_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txt_company.Text, "Fup_Company", backside_chb_company.Checked, false);
        }

        /// <summary>
        /// Key Fup_CompanySlogan, sent from the backside_txt_slogen textbox.
        /// </summary>
        private void backside_txt_slogen_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txt_slogen.Text, "Fup_CompanySlogan", backside_chb_slogan.Checked, false);
        }

        /// <summary>
        /// Key Fup_Address, with the same loading and panel-visibility guard.
        /// </summary>
        private void backside_txt_address_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txt_address.Text, "Fup_Address", backside_chb_address.Checked, false);
        }

        /// <summary>
        /// Key Fup_PhoneNO, with the same guard.
        /// </summary>
        private void backside_txt_phone_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txt_phone.Text, "Fup_PhoneNO", backside_chb_phone.Checked, false);
        }

        /// <summary>
        /// Key Fup_FaxNo, paired with backside_chb_faxno.
        /// </summary>
        private void backside_txt_fax_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txt_fax.Text, "Fup_FaxNo", backside_chb_faxno.Checked, false);
        }

        /// <summary>
        /// Key Fup_EmailID, with the same guard.
        /// </summary>
        private void backside_txt_emailid_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txt_emailid.Text, "Fup_EmailID", backside_chb_emailid.Checked, false);
        }

        /// <summary>
        /// Key Fup_Website, with the same guard.
        /// </summary>
        private void backside_txt_website_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txt_website.Text, "Fup_Website", backside_chb_website.Checked, false);
        }

        /// <summary>
        /// Key Fup_UniqueNo, with the same guard.
        /// </summary>
        private void backside_txt_uniqueno_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txt_uniqueno.Text, "Fup_UniqueNo", backside_chb_uniqueno.Checked, false);
        }

        /// <summary>
        /// Key Fup_Date, with the same guard.
        /// </summary>
        private void backside_txt_date_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txt_date.Text, "Fup_Date", backside_chb_date.Checked, false);
        }

        /// <summary>
        /// Unlike the other value handlers, this one also requires backside_chb_time to be checked,
        /// so edits made while it is unchecked are not sent. It therefore always passes true as the
        /// checked state.
        /// </summary>
        private void backside_txt_time_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && backside_chb_time.Checked == true && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txt_time.Text, "Fup_Time", backside_chb_time.Checked, false);
        }

        /// <summary>
        /// Pattern shared by the backside_txtlabel_* handlers. Label text edits go to Change_Value
        /// under the Fup_lbl_* key with the label checkbox's state, guarded like the value
        /// handlers.
        /// </summary>
        private void backside_txtlabel_name_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txtlabel_name.Text, "Fup_lbl_Name", backside_chblabel_name.Checked, false);
        }

        /// <summary>
        /// Key Fup_lbl_Title, with the same loading and visibility guard.
        /// </summary>
        private void backside_txtlabel_position_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txtlabel_position.Text, "Fup_lbl_Title", backside_chblabel_position.Checked, false);
        }

        /// <summary>
        /// Key Fup_lbl_Company, with the same guard.
        /// </summary>
        private void backside_txtlabel_company_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txtlabel_company.Text, "Fup_lbl_Company", backside_chblabel_company.Checked, false);
        }

        /// <summary>
        /// Key Fup_lbl_CompanySlogan, from backside_txtlabel_slogen.
        /// </summary>
        private void backside_txtlabel_slogen_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txtlabel_slogen.Text, "Fup_lbl_CompanySlogan", backside_chblabel_slogan.Checked, false);
        }

        /// <summary>
        /// Key Fup_lbl_Address, with the same guard.
        /// </summary>
        private void backside_txtlabel_address_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txtlabel_address.Text, "Fup_lbl_Address", backside_chblabel_address.Checked, false);
        }

        /// <summary>
        /// Key Fup_lbl_PhoneNO, with the same guard.
        /// </summary>
        private void backside_txtlabel_phone_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txtlabel_phone.Text, "Fup_lbl_PhoneNO", backside_chblabel_phone.Checked, false);
        }

        /// <summary>
        /// Key Fup_lbl_FaxNo, paired with backside_chblabel_faxno.
        /// </summary>
        private void backside_txtlabel_fax_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txtlabel_fax.Text, "Fup_lbl_FaxNo", backside_chblabel_faxno.Checked, false);
        }

        /// <summary>
        /// Key Fup_lbl_EmailID, with the same guard.
        /// </summary>
        private void backside_txtlabel_emailid_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txtlabel_emailid.Text, "Fup_lbl_EmailID", backside_chblabel_emailid.Checked, false);
        }

        /// <summary>
        /// Key Fup_lbl_Website, with the same guard.
        /// </summary>
        private void backside_txtlabel_website_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txtlabel_website.Text, "Fup_lbl_Website", backside_chblabel_website.Checked, false);
        }

        /// <summary>
        /// Key Fup_lbl_UniqueNo, with the same guard.
        /// </summary>
        private void backside_txtlabel_uniqueno_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txtlabel_uniqueno.Text, "Fup_lbl_UniqueNo", backside_chblabel_uniqueno.Checked, false);
        }

        /// <summary>
        /// Key Fup_lbl_Date, with the same guard.
        /// </summary>
        private void backside_txtlabel_date_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txtlabel_date.Text, "Fup_lbl_Date", backside_chblabel_date.Checked, false);
        }

        /// <summary>
        /// Key Fup_lbl_Time. Unlike the time value handler, this one does not require its checkbox
        /// to be checked.
        /// </summary>
        private void backside_txtlabel_time_TextChanged(object sender, EventArgs e)
        {
            if (_LoadingRunning == false && panel_fill_up_vstr_mode.Visible == true)
                Change_Value(backside_txtlabel_time.Text, "Fup_lbl_Time", backside_chblabel_time.Checked, false);
        }
    }
}
