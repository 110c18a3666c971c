/*
 * Runs the setup and template handling of a card-creation window whose state is largely shared
 * with Form1.mainobj. The load handler copies colours, captions and a default card size from the
 * main form, fills the data-source, preset and category pickers, and builds the colour-swatch and
 * background galleries. Load_All_Templates filters the main form's template buttons by orientation
 * and clones them into a flow panel. A clicked template pushes its preset, category and size into
 * the size controls, then Load_My_Sample rebuilds the two sample sides. Fill_User_Details and
 * Load_Fup_Fields move field visibility between the show-label checkboxes and the labels on those
 * sides.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CtrlCloneTst;
using System.Drawing.Printing;
using ThoughtWorks.QRCode.Codec;
using System.Data.OleDb;
using Excel;
namespace Project_ID_Card_Part1.Forms.Card_Creation_mode
{
    public partial class Excel_Mode : Form
    {
        private void Excel_Mode_Load(object sender, EventArgs e)
        {
            // load_form stays true for the whole setup and is cleared only as the last step of
            // this handler.
            load_form = true;
            // The window icon is read from the resources of Form1 rather than this form's own
            // resources, so both windows show the same icon.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.BackColor = Form1.mainobj.BackColor;
            // Half the height of the sheet-column panel is kept for later layout of the column
            // groups.
            sheet_col_grp_height = panel_sheet_col.Height / 2;
            label_help_1.BackColor = Form1.mainobj.Selected_Text_Focus_CLR;
            label_help_2.BackColor = Form1.mainobj.Selected_Text_Focus_CLR;
            label_help_3.BackColor = Form1.mainobj.Selected_Text_Focus_CLR;
            Dpi_Helper.AdjustControlImagesDpiScale(this);
            textBox_prj_info.BackColor = this.BackColor;
            Set_Preview_Panel_Width();
            label_banner.Text = this.Text;
            label_banner.ForeColor = Form1.mainobj.labl_bnr_clr;
            this.DialogResult = DialogResult.None;
            // All twelve ser_cbvalue slots on the shared main form are reset to empty before that
            // form's profile controls go back to their defaults.
            Form1.mainobj.ser_cbvalue_1 = "";
            Form1.mainobj.ser_cbvalue_2 = "";
            Form1.mainobj.ser_cbvalue_3 = "";
            Form1.mainobj.ser_cbvalue_4 = "";
            Form1.mainobj.ser_cbvalue_5 = "";
            Form1.mainobj.ser_cbvalue_6 = "";
            Form1.mainobj.ser_cbvalue_7 = "";
            Form1.mainobj.ser_cbvalue_8 = "";
            Form1.mainobj.ser_cbvalue_9 = "";
            Form1.mainobj.ser_cbvalue_10 = "";
            Form1.mainobj.ser_cbvalue_11 = "";
            Form1.mainobj.ser_cbvalue_12 = "";
            Form1.mainobj.SET_Myprofile_controls_Default_Value();

            //fill Name combobox for excel data file dataset name selction
            try
            {
                // The list is cleared first so that running the load again does not enter each
                // combo box twice.
                Collection_of_DataSource_ComboBoxs.Clear();
                Collection_of_DataSource_ComboBoxs.Add(Name_DS_comboBox);
                Collection_of_DataSource_ComboBoxs.Add(Title_DS_comboBox);
                Collection_of_DataSource_ComboBoxs.Add(CompanyName_DS_comboBox);
                Collection_of_DataSource_ComboBoxs.Add(CompanySlogan_DS_comboBox);
                Collection_of_DataSource_ComboBoxs.Add(Address_DS_comboBox);
                Collection_of_DataSource_ComboBoxs.Add(Phone_DS_comboBox);
                Collection_of_DataSource_ComboBoxs.Add(Fax_DS_comboBox);
                Collection_of_DataSource_ComboBoxs.Add(Email_DS_comboBox);
                Collection_of_DataSource_ComboBoxs.Add(Website_DS_comboBox);
                Collection_of_DataSource_ComboBoxs.Add(Unique_DS_comboBox);
                Collection_of_DataSource_ComboBoxs.Add(Photo_DS_comboBox);

                foreach (ComboBox tmCB in Collection_of_DataSource_ComboBoxs)
                {
                    // Every combo box gets every FillUserProfile_SourceMode value, in declaration
                    // order.
                    foreach (FillUserProfile_SourceMode list_item in Enum.GetValues(typeof(FillUserProfile_SourceMode)))
                    {
                        tmCB.Items.Add(list_item);
                    }

                    // Index 2 is the third enum value, so the enum needs at least three members;
                    // with fewer, the out-of-range error is caught and logged below and the
                    // remaining combos are skipped.
                    tmCB.SelectedIndex = 2;
                }


            }
            catch (Exception my_exe)
            {
                Form1.mainobj.Message_Box_Log(my_exe.Message);
            }
            scrn_count = 0;

            // The form publishes itself through exl_mode_OBJ before the rest of the layout is
            // built.
            exl_mode_OBJ = this;
            // The column-selection panel is sized to the right edge of the Name checkbox plus a
            // 40-pixel margin.
            panel_col_selection.Width = checkBox_xl_use_Name.Location.X + checkBox_xl_use_Name.Width + 40;

            label_no_ud_template.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel_view_pre_ud_btn.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            {
                // Only tab pages that sit directly inside a TabControl placed directly in
                // panel_templates take the form's background colour; deeper nesting is not
                // searched.
                foreach (Control sub_cnt in panel_templates.Controls)
                {
                    if (sub_cnt.GetType() == typeof(TabControl))
                    {
                        foreach (Control Mytbpg in ((TabControl)sub_cnt).Controls)
                        {
                            if (Mytbpg.GetType() == typeof(TabPage))
                            {
                                TabPage tbpg = (TabPage)Mytbpg;
                                tbpg.BackColor = this.BackColor;
                            }
                        }
                    }
                }
                panel_Image_Help.Size = new Size(300, panel_Image_Help.Height);
                Form1.mainobj.Refresh_all_dynamic_ctrl();

                groupBox_selected_excel.Dock = DockStyle.Fill;
                panel_excel_path.Dock = DockStyle.Fill;
                panel_xl_col.Dock = DockStyle.Fill;

                // Two window sizes are stored: the current full size and a narrow one, 700 pixels
                // wide, with the same height.
                big_size = new System.Drawing.Size(this.Width, this.Height);
                small_size = new System.Drawing.Size(700, this.Height);
                // The image-path control is configured through its properties (caller tag, photo
                // column combo, data-source tag, button visibility) before it is docked into its
                // panel.
                Project_ID_Card_Part1.UserControlFORMS.Batch_Img_Path img_Path_u_c = new Project_ID_Card_Part1.UserControlFORMS.Batch_Img_Path();
                img_Path_u_c.call_from = "EXM";
                img_Path_u_c.img_col_combo = this.comboBox_Photo;
                img_Path_u_c.image_col_data_source = "E";
                img_Path_u_c.show_ser_btn = false;
                img_Path_u_c.show_col_btn = true;
                img_Path_u_c.Dock = DockStyle.Fill;
                panel_img_list_option.Controls.Add(img_Path_u_c);

                txt_lbl_name.Text = Form1.mainobj.Title_Name;
                txt_lbl_position.Text = Form1.mainobj.Title_Position;
                txt_lbl_company.Text = Form1.mainobj.Title_Comp_Name;
                txt_lbl_slogen.Text = Form1.mainobj.Title_Slogan;
                txt_lbl_address.Text = Form1.mainobj.Title_Address;
                txt_lbl_phone.Text = Form1.mainobj.Title_Phone;
                txt_lbl_faxno.Text = Form1.mainobj.Title_Fax;
                txt_lbl_emailid.Text = Form1.mainobj.Title_Email;
                txt_lbl_website.Text = Form1.mainobj.Title_Website;
                txt_lbl_uniqueno.Text = Form1.mainobj.Title_Id_Num;

                f_Layout_Pnl_TEMPLATE.Dock = DockStyle.Fill;
                groupBox_col_selection.Dock = DockStyle.Top;
                PB = Form1.mainobj.pb;


                // The default card size is the first named size for a horizontal PVC card, and its
                // width and height seed the two numeric size boxes.
                My_CardSize = CardSize.GET_MyCard_Size(PRESET.HORIZONTAL, CARD_CATEGORY.PVC_Card, 0, Form1.mainobj.Card_Size_name[0]);

                numericUpDown_width.Value = (decimal)My_CardSize.Width;
                numericUpDown_height.Value = (decimal)My_CardSize.Height;
                Set_List_And_Flow_Panel_Size();

                checkBox_xl_use_Name.Checked = true;
                checkBox_xl_use_Position.Checked = true;
                checkBox_xl_use_Company_Name.Checked = true;
                checkBox_xl_use_Slogan.Checked = true;
                checkBox_xl_use_Address.Checked = true;
                checkBox_xl_use_Phone_Nm.Checked = true;
                checkBox_xl_use_Fax_Num.Checked = true;
                checkBox_xl_use_Email.Checked = true;
                checkBox_xl_use_Website.Checked = true;
                checkBox_xl_use_ID_Num.Checked = true;


                // Category and preset combos list every value of their enums, and each selects its
                // first entry only when the enum is not empty.
                foreach (CARD_CATEGORY list_item in Enum.GetValues(typeof(CARD_CATEGORY)))
                {
                    comboBox_category.Items.Add(list_item);
                }

                foreach (PRESET list_item in Enum.GetValues(typeof(PRESET)))
                {
                    comboBox_preset.Items.Add(list_item);
                }

                if (comboBox_preset.Items.Count > 0)
                    comboBox_preset.SelectedIndex = 0;

                if (comboBox_category.Items.Count > 0)
                    comboBox_category.SelectedIndex = 0;

                // Index 1 of the sides combo is its second entry.
                comboBox_sides_num.SelectedIndex = 1;
                radioButton_New.Checked = true;
                radioButton_Existing.Checked = false;
                xml_data_treebind();
                // GetNodeCount(true) counts nodes at every depth; when there is more than one, the
                // first child of the first root is selected.
                if (treeView_exl_projcts.GetNodeCount(true) > 1)
                {
                    treeView_exl_projcts.SelectedNode = treeView_exl_projcts.Nodes[0].Nodes[0];
                }
                // The galleries are built only after the tree has been bound.
                Populate_MiniBG();
                Populate_Solid_Color();
                Set_Cur_Sel_Label();
                load_form = false;
            }
        }

        public void getfolder_into_combobox()
        {
            try
            {
                // The list always starts with an "All" entry, followed by every subfolder found at
                // any depth under ExceltoXML_DATA\All.
                cb_xml_folder.Items.Clear();
                cb_xml_folder.Items.Add("All");

                string root_path = Application.StartupPath + "\\ExceltoXML_DATA\\All";
                string[] files = Directory.GetDirectories(root_path, "*.*", SearchOption.AllDirectories);
                foreach (string s in files)
                {
                    // The path is trimmed up to the backslash before the first "\All", so a folder
                    // ...\ExceltoXML_DATA\All\Staff\North becomes "All\Staff\North"; entries
                    // already present are skipped.
                    int indx = s.IndexOf("\\All");
                    string tmps = s.Remove(0, indx + 1).ToString();
                    if (!cb_xml_folder.Items.Contains(tmps))
                        cb_xml_folder.Items.Add(tmps);
                }
                // The first entry is selected only when nothing is selected yet. A missing root
                // folder makes GetDirectories throw, the error is logged, and the combo keeps only
                // "All" with no selection.
                if (cb_xml_folder.SelectedIndex == -1)
                    cb_xml_folder.SelectedIndex = 0;


            }
            catch (Exception my_exe)
            {
                Form1.mainobj.Message_Box_Log(my_exe.Message);
            }
        }

        /// <summary>
        /// Scales each colour channel toward black for a negative factor or toward white for a
        /// positive one, and keeps the alpha unchanged. With (100,50,200) and -0.5, the multiplier
        /// is 0.5 and the result is (50,25,100). With +0.5, red becomes (255-100)*0.5+100 = 177.5,
        /// which truncates to 177. Factors between -1 and 1 keep every channel within 0..255;
        /// values outside that range make Color.FromArgb throw.
        /// </summary>
        public static Color ChangeColorBrightness(Color color, float correctionFactor)
        {
            float red = color.R;
            float green = color.G;
            float blue = color.B;

            if (correctionFactor < 0)
            {
                correctionFactor = 1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                red = (255 - red) * correctionFactor + red;
                green = (255 - green) * correctionFactor + green;
                blue = (255 - blue) * correctionFactor + blue;
            }

            return System.Drawing.Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
        }


        private void Populate_Solid_Color()
        {
            try
            {
                // Fourteen base colours each yield a row of lighter shades in the swatch panel.
                Color[] pclr = {
                                Color.Purple,
                                Color.Indigo,
                                Color.Blue,
                                Color.Green,
                                Color.Yellow,
                                Color.Orange,
                                Color.Red,
                                Color.Gray,
                                Color.Olive,
                                Color.Teal,
                                Color.SteelBlue,
                                Color.Cyan,
                                Color.SeaGreen,
                                Color.Brown
                               };
                foreach (Color od_color in pclr)
                {
                    float brigt = 0.0f;
                    Color my_new_color;
                    // The brightness is applied before it is incremented, so the first swatch is
                    // the base colour itself. Float steps 0.0 to about 0.8 pass the test, giving
                    // nine swatches per colour.
                    while (brigt < 0.9)
                    {
                        my_new_color = ChangeColorBrightness(od_color, brigt);
                        brigt = brigt + 0.1f;

                        Button btn = new Button();
                        btn.Text = string.Empty;
                        btn.Size = new Size(45, 45);
                        btn.BackColor = my_new_color;
                        // Removing the handler before adding it leaves exactly one button4_Click
                        // subscription on each swatch.
                        btn.Click -= new EventHandler(button4_Click);
                        btn.Click += new EventHandler(button4_Click);
                        flowLayoutPanel_CLR.Controls.Add(btn);
                    }

                }
            }
            catch (Exception my_exe)
            {
                Form1.mainobj.Message_Box_Log(my_exe.Message);
            }
        }


        private void Populate_MiniBG()
        {
            try
            {

                // Each background in the main form's list is cloned through ControlFactory so that
                // the main form's instances stay in their own parent, and only the clones are
                // wired to miniBG1_Click.
                foreach (MiniBG rsa in Form1.mainobj.BG_Img_arraylist)
                {
                    MiniBG mb_cl = (MiniBG)CtrlCloneTst.ControlFactory.CloneCtrl(rsa);
                    mb_cl.Visible = true;
                    mb_cl.Click -= new EventHandler(miniBG1_Click);
                    mb_cl.Click += new EventHandler(miniBG1_Click);
                    flowLayoutPanel_BKGND.Controls.Add(mb_cl);
                }


            }
            catch (Exception my_exe)
            {
                Form1.mainobj.Message_Box_Log(my_exe.Message);
            }
        }


        /// <summary>
        /// Shows the no-template message in place of the template gallery. "N" uses the general
        /// message and hides the all-user-defined button. "H" and "V" use the horizontal and
        /// vertical messages and leave that button visible. Any other code leaves the label text
        /// unchanged.
        /// </summary>
        public void NO_User_Def_Template_Show_MSG(string msg_for_n_h_v)
        {
            System.Windows.Forms.MethodInvoker m = null;
            try
            {
                // The current preview path is cleared so no template stays marked as previewed
                // while the message is shown.
                Current_Preview_Template_path = "";
                if (msg_for_n_h_v == "N")
                    this.label_no_ud_template.Text = Form1.mainobj.NO_User_Defined_Msg;
                else if (msg_for_n_h_v == "H")
                    this.label_no_ud_template.Text = Form1.mainobj.NO_User_Defined_Msg_HORZ;
                else if (msg_for_n_h_v == "V")
                    this.label_no_ud_template.Text = Form1.mainobj.NO_User_Defined_Msg_VERT;

                if (m == null)
                {
                    m = delegate()
                    {
                        panel_all_prev.Visible = false;

                        panel_note_reset_size_info.Visible = panel_all_prev.Visible;

                        panel_no_ud_msg.Visible = true;
                        pictureBox_no_preview.Visible = panel_no_ud_msg.Visible;
                        pictureBox_no_preview.Dock = DockStyle.Fill;

                        f_Layout_Pnl_TEMPLATE.Visible = false;
                        button_All_User_Def.Visible = true;
                        if (msg_for_n_h_v == "N")
                            button_All_User_Def.Visible = false;
                    };
                }
                // Invoke runs the visibility changes on the thread that owns the form and returns
                // only once they have finished. The dock changes that follow run afterwards on the
                // calling thread.
                this.Invoke(m);
                this.panel_no_ud_msg.Dock = DockStyle.Fill;
                this.f_Layout_Pnl_TEMPLATE.Dock = DockStyle.None;

            }
            catch (Exception my_exe)
            {
                Form1.mainobj.Message_Box_Log(my_exe.Message);
            }
        }


        /// <summary>
        /// Fills the template flow panel from one of the main form's template lists, using the UI
        /// thread for every control change. It ends either by showing a no-template message or by
        /// selecting the first template in the panel.
        /// </summary>
        public void Load_All_Templates()
        {
            MethodInvoker m1 = null;
            MethodInvoker m2 = null;
            try
            {
                // The gap is read once and becomes the left margin of every cloned button.
                int gap_bet_temp = get_margin_between_sample_btn();

                ArrayList template_lits = Form1.mainobj.Template_arraylist;
                if (this.radioButton_U_Def.Checked == true)
                {
                    if (m1 == null)
                    {
                        // The anonymous method captures the local template_lits itself, so
                        // switching it to the user-defined list inside Invoke is visible to the
                        // loop after Invoke returns.
                        m1 = delegate()
                        {
                            template_lits = Form1.mainobj.Template_arraylist_U_DEF;
                            // The progress bar maximum is set only when an alert window exists,
                            // and it counts the whole list before the orientation filter is
                            // applied.
                            if (alert != null)
                            {
                                alert.progressBar_alert.Maximum = template_lits.Count;
                            }
                            // An empty user-defined list shows the "N" message, and the Count
                            // check below then skips the loop entirely.
                            if (template_lits.Count == 0)
                            {
                                NO_User_Def_Template_Show_MSG("N");

                            }

                        };
                    }
                    this.Invoke(m1);
                }

                if (template_lits.Count > 0)
                {
                    foreach (Template_button tmpbttn in template_lits)
                    {
                        if (this.radioButton_HORZ.Checked == true)
                        {
                            // The horizontal filter keeps horizontal presets and custom cards
                            // wider than tall. The vertical filter keeps vertical presets and
                            // custom cards whose width is at most the height, so a 300x300 custom
                            // card appears only under vertical. When neither radio is checked,
                            // every template passes.
                            if ((tmpbttn.MyCard_Preset == PRESET.HORIZONTAL || (tmpbttn.MyCard_Preset == PRESET.CUSTOM && tmpbttn.MyCard_Width > tmpbttn.MyCard_Height)) == false)
                                continue;

                        }
                        else if (this.radioButton_VERT.Checked == true)
                        {
                            if ((tmpbttn.MyCard_Preset == PRESET.VERTICAL || (tmpbttn.MyCard_Preset == PRESET.CUSTOM && tmpbttn.MyCard_Width <= tmpbttn.MyCard_Height)) == false)
                                continue;
                        }


                        // A clone is added rather than the original, so the main form's list keeps
                        // its own buttons. The card properties are then copied onto the clone one
                        // by one.
                        Template_button TB = (Template_button)CtrlCloneTst.ControlFactory.CloneCtrl(tmpbttn);

                        this.Invoke((MethodInvoker)(() =>
                        {
                            TB.Visible = true;
                        }));

                        Padding p = new Padding(gap_bet_temp, TB.Margin.Top, TB.Margin.Right, TB.Margin.Bottom);
                        TB.Margin = p;
                        TB.VERTICAL = tmpbttn.VERTICAL;
                        TB.FILE_PATH = tmpbttn.FILE_PATH;
                        TB.MyCard_Preset = tmpbttn.MyCard_Preset;
                        TB.MyCard_Category = tmpbttn.MyCard_Category;
                        TB.MyCard_Category_SubType = tmpbttn.MyCard_Category_SubType;
                        TB.MyCard_Height = tmpbttn.MyCard_Height;
                        TB.MyCard_Width = tmpbttn.MyCard_Width;
                        TB.Front_Image = tmpbttn.Front_Image;
                        // The back image is carried over only in two-sided mode, so single-sided
                        // previews show a front face only.
                        if (this.radioButton_Two_Side.Checked == true)
                        {
                            TB.Back_Image = tmpbttn.Back_Image;
                        }
                        else
                        {
                            TB.Back_Image = null;
                        }


                        this.Invoke((MethodInvoker)(() =>
                        {
                            // The handler is attached and the control added in the same UI-thread
                            // call, so a button only appears in the panel with its click already
                            // wired.
                            TB.Click -= new EventHandler(TB_Click);
                            TB.Click += new EventHandler(TB_Click);
                            this.f_Layout_Pnl_TEMPLATE.Controls.Add(TB);

                        }));
                    }
                    // This check counts every control in the panel. With nothing added, the
                    // message matches the orientation radio, and none is shown if neither is
                    // checked.
                    if (this.f_Layout_Pnl_TEMPLATE.Controls.Count == 0)
                    {
                        if (m2 == null)
                        {
                            m2 = delegate()
                            {
                                if (this.radioButton_HORZ.Checked == true)
                                    NO_User_Def_Template_Show_MSG("H");
                                else if (this.radioButton_VERT.Checked == true)
                                    NO_User_Def_Template_Show_MSG("V");

                            };
                        }
                        this.Invoke(m2);

                    }
                    else
                    {
                        Select_Template_From_Panel(0);
                    }
                }
            }
            catch (Exception my_exe)
            {
                Form1.mainobj.Message_Box_Log(my_exe.Message);
            }
        }


        /// <summary>
        /// Clears the selection flag on every button in the panel and on the last selected button,
        /// even when that button is no longer in the panel. It also forgets the last previewed
        /// path.
        /// </summary>
        public void Unselect_all_tamplate()
        {
            try
            {
                // The loop casts every child to Template_button, so any other kind of control in
                // this panel throws. The exception is caught and logged, and later buttons stay
                // selected.
                foreach (Template_button tb in this.f_Layout_Pnl_TEMPLATE.Controls)
                {
                    tb.MySelect = false;
                }
                if (MyTBSelect != null)
                {
                    MyTBSelect.MySelect = false;
                }

                Last_Preview_Template_path = "";
            }
            catch (Exception my_exe)
            {
                Form1.mainobj.Message_Box_Log(my_exe.Message);
            }
        }

        /// <summary>
        /// Makes the clicked template the only selected one, copies its preset, category and size
        /// into the size controls, discards both sample sides, and rebuilds them through
        /// Load_My_Sample.
        /// </summary>
        private void TB_Click(object sender, EventArgs e)
        {
            try
            {
                // Only_Unit_Change is saved here, held true while the size controls are driven
                // from the template, and restored to the saved value before Load_My_Sample runs.
                bool old_stage = Only_Unit_Change;
                this.Unselect_all_tamplate();
                MyTBSelect = (Template_button)sender;
                MyTBSelect.MySelect = true;
                MyTBSelect.bordercol = Color.Blue;
                Current_Preview_Template_path = MyTBSelect.FILE_PATH;

                Only_Unit_Change = true;
                comboBox_preset.SelectedItem = MyTBSelect.MyCard_Preset;
                comboBox_category.SelectedItem = MyTBSelect.MyCard_Category;
                // A predefined sub-size is selected only when the size list actually contains it;
                // custom templates never select one.
                if (MyTBSelect.MyCard_Preset != PRESET.CUSTOM && listBox_card_size.Items.Contains(MyTBSelect.MyCard_Category_SubType))
                {
                    listBox_card_size.SelectedItem = MyTBSelect.MyCard_Category_SubType;
                }

                if (MyTBSelect.MyCard_Preset == PRESET.CUSTOM)
                {
                    Only_Unit_Change = true;
                    listBox_card_size.SelectedIndex = -1;
                    // Template sizes are in pixels at 96 per inch. Unit index 0 divides by pixels
                    // per millimetre, 1 by pixels per centimetre, and 2 by 96 for inches. A
                    // 321-pixel width gives about 84.93 mm, 8.49 cm or 3.34 in, and each result
                    // passes through the min/max check before it is assigned.
                    if (pv_cb_sizein.SelectedIndex == 0)
                    {
                        numericUpDown_width.Value = Check_min_max_card_width((decimal)((float)MyTBSelect.MyCard_Width / 3.7795277f));
                        numericUpDown_height.Value = Check_min_max_card_heigt((decimal)((float)MyTBSelect.MyCard_Height / 3.7795277f));
                    }
                    else if (pv_cb_sizein.SelectedIndex == 1)
                    {
                        numericUpDown_width.Value = Check_min_max_card_width((decimal)((float)MyTBSelect.MyCard_Width / 37.795277f));
                        numericUpDown_height.Value = Check_min_max_card_heigt((decimal)((float)MyTBSelect.MyCard_Height / 37.795277f));
                    }
                    else if (pv_cb_sizein.SelectedIndex == 2)
                    {
                        numericUpDown_width.Value = Check_min_max_card_width((decimal)((float)MyTBSelect.MyCard_Width / 96f));
                        numericUpDown_height.Value = Check_min_max_card_heigt((decimal)((float)MyTBSelect.MyCard_Height / 96f));
                    }

                    Only_Unit_Change = false;
                }
                Only_Unit_Change = false;

                // Both sample sides are nulled so Load_My_Sample starts from fresh panels instead
                // of reusing the previous template's sides.
                MySample_Side_1 = null;
                MySample_Side_2 = null;

                f_Layout_Pnl_TEMPLATE.Focus();
                Only_Unit_Change = old_stage;
                this.Load_My_Sample();
                f_Layout_Pnl_TEMPLATE.Refresh();


            }
            catch (Exception my_exe)
            {
                Form1.mainobj.Message_Box_Log(my_exe.Message);
            }
        }


        /// <summary>
        /// Records the pointer position relative to the sample panel under the mouse. The cast
        /// throws if the sender is not a Mypanel, and that error is logged.
        /// </summary>
        private void MySample_Side_1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Mypanel MyChoosenSample = (Mypanel)sender;
                MyCursor_point = e.Location;

            }
            catch (Exception my_exe)
            {
                Form1.mainobj.Message_Box_Log(my_exe.Message);
            }
        }

        /// <summary>
        /// Clicking a sample side hides the selection handles, clears PB's selected control and
        /// makes that side the active one. The sides are matched by identity, and a sender that is
        /// neither side leaves Active_SampleCard unchanged before the preview is redrawn.
        /// </summary>
        private void MySample_Side_1_Click(object sender, EventArgs e)
        {
            try
            {
                Mypanel MyChoosenSample = (Mypanel)sender;
                PB.HideHandles();
                PB.Selected_Control = null;

                if (MyChoosenSample == this.MySample_Side_1)
                {
                    Active_SampleCard = 1;
                }
                if (MyChoosenSample == this.MySample_Side_2)
                {
                    Active_SampleCard = 2;
                }
                New_Card_Preview();
            }
            catch (Exception my_exe)
            {
                Form1.mainobj.Message_Box_Log(my_exe.Message);
            }
        }


        /// <summary>
        /// Places each field whose show-label box is checked at its horizontal or vertical
        /// placeholder and hands it to ADD_FU_Control; a field whose text is blank or whitespace is
        /// marked invisible. The text labels are then renumbered and raised, and finally the photo
        /// is handled. The method has no try block, so errors reach its caller.
        /// </summary>
        private void Fill_User_Details()
        {
            PRESET cnt_pst = PRESET.HORIZONTAL;
            // Orientation comes from side 1 alone, and a square side counts as vertical.
            if (this.MySample_Side_1.Width > this.MySample_Side_1.Height)
                cnt_pst = PRESET.HORIZONTAL;
            else
                cnt_pst = PRESET.VERTICAL;


            if (this.ex_chb_showlable_name.Checked == true)
            {
                #region Name
                OrientedTextLabel FupName = MyFillUserProfileClass.Get_FupName();
                if (cnt_pst == PRESET.HORIZONTAL)
                {
                    FupName.Location = Name_LB.Location;
                }
                else
                {

                    FupName.Location = Name_LB_v.Location;
                }
                if (FupName.Text.Trim().Length == 0) FupName.MyControl_visible = false;
                this.ADD_FU_Control(FupName, MyFillUserProfileClass.FUPAS_Name);
                #endregion
            }
            if (this.ex_chb_showlable_position.Checked == true)
            {
                #region Position
                OrientedTextLabel FupTitle = MyFillUserProfileClass.Get_FupTitle();
                if (cnt_pst == PRESET.HORIZONTAL)
                {
                    FupTitle.Location = Position_LB.Location;
                }
                else
                {

                    FupTitle.Location = Position_LB_v.Location;
                }
                if (FupTitle.Text.Trim().Length == 0) FupTitle.MyControl_visible = false;
                this.ADD_FU_Control(FupTitle, MyFillUserProfileClass.FUPAS_Title);
                #endregion
            }
            if (this.ex_chb_showlable_company.Checked == true)
            {
                #region CompanyName
                OrientedTextLabel FupComapnyName = MyFillUserProfileClass.Get_FupComapnyName();
                if (cnt_pst == PRESET.HORIZONTAL)
                {
                    FupComapnyName.Location = CompanyName_LB.Location;
                }
                else
                {

                    FupComapnyName.Location = CompanyName_LB_v.Location;
                }
                if (FupComapnyName.Text.Trim().Length == 0) FupComapnyName.MyControl_visible = false;
                this.ADD_FU_Control(FupComapnyName, MyFillUserProfileClass.FUPAS_CompanyName);
                #endregion
            }
            if (this.ex_chb_showlable_slogan.Checked == true)
            {
                #region CompanySlogan
                OrientedTextLabel FupComapnySlogan = MyFillUserProfileClass.Get_FupComapnySlogan();
                if (cnt_pst == PRESET.HORIZONTAL)
                {
                    FupComapnySlogan.Location = CompanySlogan_LB.Location;
                }
                else
                {

                    FupComapnySlogan.Location = CompanySlogan_LB_v.Location;
                }
                if (FupComapnySlogan.Text.Trim().Length == 0) FupComapnySlogan.MyControl_visible = false;
                this.ADD_FU_Control(FupComapnySlogan, MyFillUserProfileClass.FUPAS_CompanySlogan);
                #endregion
            }
            if (this.ex_chb_showlable_address.Checked == true)
            {
                #region Address(9)
                OrientedTextLabel FupAddress = MyFillUserProfileClass.Get_FupAddress();
                if (cnt_pst == PRESET.HORIZONTAL)
                {
                    FupAddress.Location = Address_LB.Location;
                }
                else
                {

                    FupAddress.Location = Address_LB_v.Location;
                }
                if (FupAddress.Text.Trim().Length == 0) FupAddress.MyControl_visible = false;
                this.ADD_FU_Control(FupAddress, MyFillUserProfileClass.FUPAS_Address);
                #endregion
            }
            if (this.ex_chb_showlable_phone.Checked == true)
            {
                #region PhoneNO(11)
                OrientedTextLabel FupPhoneNo = MyFillUserProfileClass.Get_FupPhoneNo();
                if (cnt_pst == PRESET.HORIZONTAL)
                {
                    FupPhoneNo.Location = Phone_LB.Location;
                }
                else
                {

                    FupPhoneNo.Location = Phone_LB_v.Location;
                }
                if (FupPhoneNo.Text.Trim().Length == 0) FupPhoneNo.MyControl_visible = false;
                this.ADD_FU_Control(FupPhoneNo, MyFillUserProfileClass.FUPAS_PhoneNO);
                #endregion
            }
            if (this.ex_chb_showlable_Fax_no.Checked == true)
            {
                #region FaxNo(12)
                OrientedTextLabel FupFaxNo = MyFillUserProfileClass.Get_FupFaxNo();
                if (cnt_pst == PRESET.HORIZONTAL)
                {
                    FupFaxNo.Location = FaxNO_LB.Location;
                }
                else
                {

                    FupFaxNo.Location = FaxNO_LB_v.Location;
                }
                if (FupFaxNo.Text.Trim().Length == 0) FupFaxNo.MyControl_visible = false;
                this.ADD_FU_Control(FupFaxNo, MyFillUserProfileClass.FUPAS_FaxNo);
                #endregion
            }
            if (this.ex_chb_showlable_emailid.Checked == true)
            {
                #region EmailID(13)
                OrientedTextLabel FupEmailID = MyFillUserProfileClass.Get_FupEmailID();
                if (cnt_pst == PRESET.HORIZONTAL)
                {
                    FupEmailID.Location = Email_LB.Location;
                }
                else
                {

                    FupEmailID.Location = Email_LB_v.Location;
                }
                if (FupEmailID.Text.Trim().Length == 0) FupEmailID.MyControl_visible = false;
                this.ADD_FU_Control(FupEmailID, MyFillUserProfileClass.FUPAS_EmailID);
                #endregion
            }
            if (this.ex_chb_showlable_website.Checked == true)
            {
                #region Website(14)
                OrientedTextLabel FupWebSite = MyFillUserProfileClass.Get_FupWebSite();
                if (cnt_pst == PRESET.HORIZONTAL)
                {
                    FupWebSite.Location = Website_LB.Location;
                }
                else
                {

                    FupWebSite.Location = Website_LB_v.Location;
                }
                if (FupWebSite.Text.Trim().Length == 0) FupWebSite.MyControl_visible = false;
                this.ADD_FU_Control(FupWebSite, MyFillUserProfileClass.FUPAS_Website);
                #endregion
            }
            if (this.ex_chb_showlable_uniqueno.Checked == true)
            {
                #region Unique_No(15)
                OrientedTextLabel FupUniqueNo = MyFillUserProfileClass.Get_FupUniqueNo();
                if (cnt_pst == PRESET.HORIZONTAL)
                {
                    FupUniqueNo.Location = UniqueNo_LB.Location;
                }
                else
                {

                    FupUniqueNo.Location = UniqueNo_LB_v.Location;
                }
                if (FupUniqueNo.Text.Trim().Length == 0) FupUniqueNo.MyControl_visible = false;
                this.ADD_FU_Control(FupUniqueNo, MyFillUserProfileClass.FUPAS_Unique_No);
                #endregion
            }
            // Each side reports its highest tab index plus one, and the larger value becomes the
            // starting number for the text labels on both sides. For example, side maxima of 5 and
            // 3 give 6 and 4, so numbering starts at 6.
            this.HIGHEST_TAB_INDEX = 1;
            int Side1_Tpab_1 = Get_Highest_TabIndex_Value(this.MySample_Side_1);
            int Side2_Tpab_2 = Get_Highest_TabIndex_Value(this.MySample_Side_2);
            this.HIGHEST_TAB_INDEX = Math.Max(Side1_Tpab_1, Side2_Tpab_2);
            this.SET_All_TextControl_BringToFront(this.MySample_Side_1, HIGHEST_TAB_INDEX);
            this.SET_All_TextControl_BringToFront(this.MySample_Side_2, HIGHEST_TAB_INDEX);

            #region photo(10)
            // The photo is used only when it exists, holds an image and its file is on disk. It
            // takes the placeholder's size as well as its location, and it is raised after the
            // text labels so it ends on top of them.
            T_PicBox FupPhoto = MyFillUserProfileClass.Get_FupPhoto();
            if (FupPhoto != null && FupPhoto.GRAPHIC_IMAGE_TEST != null && File.Exists(FupPhoto.Image_Location))
            {
                if (cnt_pst == PRESET.HORIZONTAL)
                {
                    FupPhoto.Size = Photo_LB.Size;
                    FupPhoto.Location = Photo_LB.Location;
                }
                else
                {
                    FupPhoto.Size = Photo_LB_v.Size;
                    FupPhoto.Location = Photo_LB_v.Location;
                }

                this.ADD_FU_Control(FupPhoto, MyFillUserProfileClass.FUPAS_Photo);
                FupPhoto.BringToFront();

            }
            #endregion
        }

        /// <summary>
        /// Passes the control's value, ID name and visibility to Change_Value, using the image path
        /// for a T_PicBox and the text for anything else; the control is not added to a panel here.
        /// The type test is exact, so a subclass of T_PicBox takes the label branch, and any
        /// control that is not an OrientedTextLabel throws on the cast.
        /// </summary>
        private void ADD_FU_Control(Control Cntrl, FillUserProfile_AddSide FUP_AS)
        {
            if (Cntrl.GetType() == typeof(T_PicBox))
            {
                this.Change_Value(((T_PicBox)Cntrl).Image_Location, ((T_PicBox)Cntrl).MyControl_IDname, ((T_PicBox)Cntrl).MyControl_visible, false);
            }
            else
            {
                this.Change_Value(((OrientedTextLabel)Cntrl).Text, ((OrientedTextLabel)Cntrl).MyControl_IDname, ((OrientedTextLabel)Cntrl).MyControl_visible, false);
            }
        }


        /// <summary>
        /// Returns one more than the larger of 1 and the highest child tab index. Children with tab
        /// indices 0, 4 and 2 give 5, and an empty panel gives 2.
        /// </summary>
        private int Get_Highest_TabIndex_Value(Mypanel Side)
        {
            int ret_indx = 1;
            foreach (Control cnt in Side.Controls)
            {
                if (ret_indx < cnt.TabIndex)
                {
                    ret_indx = cnt.TabIndex;
                }
            }
            return ret_indx + 1;
        }
        /// <summary>
        /// Numbers the text labels upward from the HIGHEST_TAB_INDEX field, in collection order,
        /// and raises each one in z-order. Only controls whose exact type is OrientedTextLabel are
        /// affected.
        /// </summary>
        private void SET_All_TextControl_BringToFront(Mypanel Side, int Higest_Tab_Index)
        {
            int indx = HIGHEST_TAB_INDEX;
            foreach (Control cnt in Side.Controls)
            {
                if (cnt.GetType() == typeof(OrientedTextLabel))
                {
                    cnt.TabIndex = indx++;
                    cnt.BringToFront();
                }
            }
        }


        /// <summary>
        /// Reverse of Fill_User_Details: reads the labels on side 1 only and sets each show-label
        /// checkbox to the visibility of the label with the matching ID name. IDs must match
        /// exactly. Labels with a null or blank ID, and any photo, are ignored, so their checkboxes
        /// keep their current state.
        /// </summary>
        private void Load_Fup_Fields()
        {
            try
            {
                if (this.MySample_Side_1 != null)
                {
                    foreach (Control ctrl in this.MySample_Side_1.Controls)
                    {
                        if (ctrl.GetType() == typeof(OrientedTextLabel))
                        {
                            OrientedTextLabel tmpctrl = (OrientedTextLabel)ctrl;
                            if (tmpctrl.MyControl_IDname != null && tmpctrl.MyControl_IDname.Trim().Length > 0)
                            {
                                if (tmpctrl.MyControl_IDname == "Fup_Name") this.ex_chb_showlable_name.Checked = tmpctrl.MyControl_visible;
                                if (tmpctrl.MyControl_IDname == "Fup_Title") this.ex_chb_showlable_position.Checked = tmpctrl.MyControl_visible;
                                if (tmpctrl.MyControl_IDname == "Fup_Company") this.ex_chb_showlable_company.Checked = tmpctrl.MyControl_visible;
                                if (tmpctrl.MyControl_IDname == "Fup_CompanySlogan") this.ex_chb_showlable_slogan.Checked = tmpctrl.MyControl_visible;
                                if (tmpctrl.MyControl_IDname == "Fup_Address") this.ex_chb_showlable_address.Checked = tmpctrl.MyControl_visible;
                                if (tmpctrl.MyControl_IDname == "Fup_PhoneNO") this.ex_chb_showlable_phone.Checked = tmpctrl.MyControl_visible;
                                if (tmpctrl.MyControl_IDname == "Fup_FaxNo") this.ex_chb_showlable_Fax_no.Checked = tmpctrl.MyControl_visible;
                                if (tmpctrl.MyControl_IDname == "Fup_EmailID") this.ex_chb_showlable_emailid.Checked = tmpctrl.MyControl_visible;
                                if (tmpctrl.MyControl_IDname == "Fup_Website") this.ex_chb_showlable_website.Checked = tmpctrl.MyControl_visible;
                                if (tmpctrl.MyControl_IDname == "Fup_UniqueNo") this.ex_chb_showlable_uniqueno.Checked = tmpctrl.MyControl_visible;
                            }
                        }
                    }
                }


            }
            catch (Exception my_exe)
            {
                Form1.mainobj.Message_Box_Log(my_exe.Message);
            }
        }
    }
}
