using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Print
{
    /// <summary>
    /// The print view's state, its start, the page layout rule (how many cards fit a page), the
    /// print and preview jobs and the handlers the other parts leave out. Lengths held here are
    /// 96-dpi pixels unless named otherwise; the boxes show them in the unit of pv_cb_sizein.
    /// </summary>
    public partial class Print_View : Form
    {
        Form1 f1;
        public bool form_load;
        public bool form_loading;
        bool Main_flag, flag, list_box_selected, change_margin, flag_orientation;
        bool flag_for_width, flag_for_height, flag_for_leftM, flag_for_RightM, flag_for_TopM, flag_for_BottomM;
        bool flag_for_Hor_cell, flag_for_Ver_cell, flag_for_margin_btw_side;
        PageSettings Current_setting;
        Mypanel paneltoprint, paneltoprint_back;
        float MyCard_Orignal_Width, MyCard_Orignal_Height;
        double width_tobe_convert, height_tobe_convert, leftmargin_tobe_convert, rightmargin_tobe_convert, topmargin_tobe_convert, bottommargin_tobe_convert;
        double horizontalcells_tobe_convert, verticalcells_tobe_convert, margin_btw_side_tobe_convert;
        int selected_index_on_textvalueupadte, Previous_selectedindex, temp_selectedindex;
        string orientation_height, orientation_width;
        float Current_Setting_Left_Margin, Current_Setting_Top_Margin, Current_Setting_Right_Margin, Current_Setting_Bottom_Margin;
        float Current_Setting_Page_Width, Current_Setting_Page_Height;
        float X_Scaling = 1, Y_Scaling = 1;
        float Cell_Horizontal_Margin, Cell_Vertical_Margin, Margin_Between_Front_And_Back_Side;
        int Zoom_Value = 100;
        int label_alignment = 1;
        List<PointF> List_of_Points = new List<PointF>();
        Graphics Page_Grphics;
        // The print job's progress, carried from one PrintPage call to the next.
        int page, Requird_pages, ROW_INDEX, COUNT_No_of_Printed_Cell, DUPLEX_PAGE_NUM;
        int No_of_Cells_per_Page = 1, Required_number_of_sides, start_card_range, end_card_range;
        bool Dataset_Batch_For_Print, ExcelBatchProcessing, Fit_Pictur_to_Frame, Run_Print_preview_Dilog;
        StreamWriter print_var_log;
        bool preview_pending;

        public Print_View(Form1 form1, Form1 main_form)
        {
            InitializeComponent();
            f1 = form1;
        }

        private void Print_View_Load(object sender, EventArgs e)
        {
            paneltoprint = f1.Normalize_panel_1;
            paneltoprint_back = f1.Normalize_panel_2 ?? f1.Normalize_panel_1;
            MyCard_Orignal_Width = paneltoprint.Width;
            MyCard_Orignal_Height = paneltoprint.Height;
            radioButton_Back.Enabled = radioButton_Both.Enabled = f1.Required_no_of_sides == 2;
            pv_cb_sizein.SelectedIndex = 0;
            Refresh_listbox_f();
            if (f1.Required_no_of_sides != 2)
                radioButton_Front.Checked = true;
            form_load = false;
            form_loading = false;
            set_range();
        }

        #region Units and centring
        /// <summary>
        /// Units of pv_cb_sizein in an inch: inch, cm, mm, pixel (96 dpi), point, pica (the
        /// point and pica of max_paper_width's limits).
        /// </summary>
        public double Get_unit_convertor()
        {
            double[] per_inch = { 1, 2.54, 25.4, 96, 72.27, 6.023 };
            return per_inch[Math.Max(0, pv_cb_sizein.SelectedIndex)];
        }

        /// <summary>Inches in one unit of pv_cb_sizein.</summary>
        public decimal Get_Unit_Convertor_Value_for_Inch()
        {
            return Convert.ToDecimal(1 / Get_unit_convertor());
        }

        public void CenterHorizontally(Control c)
        {
            c.Left = Math.Max(0, (c.Parent.ClientSize.Width - c.Width) / 2);
        }

        public void CenterVertically(Control c)
        {
            c.Top = Math.Max(0, (c.Parent.ClientSize.Height - c.Height) / 2);
        }
        #endregion

        #region Layout rule
        /// <summary>
        /// How many cells of length cell fit, gap apart, on a page length between its two
        /// margins; at least one. For example a 794 px (A4) width with 48 px margins and 324 px
        /// cards 10 px apart takes 2.
        /// </summary>
        public static int Cells_That_Fit(double page_length, double margin_1, double margin_2, double cell, double gap)
        {
            if (cell <= 0)
                return 1;
            return Math.Max(1, (int)Math.Floor((page_length - margin_1 - margin_2 + gap) / (cell + gap)));
        }

        /// <summary>
        /// One cell of the page: a card, or front and back beside or below each other with the
        /// gap between sides when both print on one page.
        /// </summary>
        SizeF Cell_Size()
        {
            float between = (float)Convert_Value_Accoding_Unit(Convert.ToDouble(pv_nm_margin_btw_side.Value));
            if (pv_cb_printside.SelectedIndex == 0 || pv_cb_printside.SelectedIndex == 1 || Duplex_printing.Checked)
                return new SizeF(MyCard_Orignal_Width, MyCard_Orignal_Height);
            if (pv_cb_printside_align.SelectedIndex == 2)
                return new SizeF(MyCard_Orignal_Width * 2 + between, MyCard_Orignal_Height);
            return new SizeF(MyCard_Orignal_Width, MyCard_Orignal_Height * 2 + between);
        }

        /// <summary>
        /// The most columns pv_nm_noofcol allows: the cells that fit across the page (one when a
        /// card fills the page or in duplex). A count at its old most follows the new one.
        /// </summary>
        public void MAX_NO_OF_COLUMN()
        {
            if (Current_Setting_Page_Width <= 0 || MyCard_Orignal_Width <= 0)
                return;
            Set_And_Refresh_Margins();
            int cols = 1;
            if (!pv_chb_fitpic.Checked && !Duplex_printing.Checked)
                cols = Cells_That_Fit(Current_Setting_Page_Width, Current_Setting_Left_Margin, Current_Setting_Right_Margin, Cell_Size().Width, Convert_Value_Accoding_Unit(Convert.ToDouble(pv_nm_horizontal.Value)));
            Set_Most(pv_nm_noofcol, cols);
        }

        /// <summary>
        /// The most cards per page pv_nm_maxcells allows: the rows that fit down the page times
        /// the columns. A count at its old most follows the new one.
        /// </summary>
        public void MAX_NO_OF_CELLS()
        {
            if (Current_Setting_Page_Height <= 0 || MyCard_Orignal_Height <= 0)
                return;
            Set_And_Refresh_Margins();
            int cells = 1;
            if (!pv_chb_fitpic.Checked && !Duplex_printing.Checked)
                cells = (int)pv_nm_noofcol.Value * Cells_That_Fit(Current_Setting_Page_Height, Current_Setting_Top_Margin, Current_Setting_Bottom_Margin, Cell_Size().Height, Convert_Value_Accoding_Unit(Convert.ToDouble(pv_nv_vertical.Value)));
            Set_Most(pv_nm_maxcells, cells);
            Check_no_of_Cell_per_page();
        }

        void Set_Most(NumericUpDown box, int most)
        {
            bool old_main_flag = Main_flag;
            Main_flag = true;
            bool at_most = box.Value == box.Maximum;
            box.Maximum = most;
            if (at_most)
                box.Value = most;
            Main_flag = old_main_flag;
        }

        /// <summary>
        /// Cards on one page (one when a card fills the page or in duplex) and the pages the cards
        /// of the range take (two a card in duplex).
        /// </summary>
        public void Check_no_of_Cell_per_page()
        {
            No_of_Cells_per_Page = (pv_chb_fitpic.Checked || Duplex_printing.Checked) ? 1 : (int)pv_nm_maxcells.Value;
            int cells = Get_Range_Param() * (Duplex_printing.Checked ? 2 : 1);
            Requird_pages = (cells + No_of_Cells_per_Page - 1) / No_of_Cells_per_Page;
        }

        /// <summary>
        /// The cards to print: pv_nm_totalcells of them, or the records num_prnt_from to
        /// num_print_to. Sets start_card_range and end_card_range (record indexes, the end left
        /// out) and returns how many cards that is.
        /// </summary>
        public int Get_Range_Param()
        {
            if (radioButton_sel_print.Checked)
            {
                start_card_range = (int)num_prnt_from.Value - 1;
                end_card_range = Math.Max(start_card_range, (int)num_print_to.Value);
            }
            else
            {
                start_card_range = 0;
                end_card_range = (int)pv_nm_totalcells.Value;
            }
            return end_card_range - start_card_range;
        }

        /// <summary>
        /// Range limits for the data printed: with the dataset or Excel ticked, the records Form1
        /// counted (all of them by default); else one design, a page full of it by default.
        /// </summary>
        public void set_range()
        {
            bool from_data = checkBox_Print_from_dataset.Checked || pv_chb_printfrom_excel.Checked;
            int records = from_data ? Math.Max(1, f1.export_count) : 1;
            textBox_total.Text = records.ToString();
            num_prnt_from.Maximum = records;
            num_print_to.Maximum = records;
            num_print_to.Value = records;
            pv_nm_totalcells.Value = from_data ? records : pv_nm_maxcells.Value;
            Check_no_of_Cell_per_page();
            Update_Preview_View();
        }

        /// <summary>
        /// Where a card filling the page starts: at the page margins, in the units the card is
        /// drawn in at X_Scaling (and Y_Scaling), which take 96-dpi pixels to the page's
        /// hundredths of an inch.
        /// </summary>
        public float New_X_For_Fit_Wid_Margin()
        {
            return Current_Setting_Left_Margin * 1.04166666F / X_Scaling;
        }

        public float New_Y_For_Fit_Wid_Margin()
        {
            return Current_Setting_Top_Margin * 1.04166666F / Y_Scaling;
        }
        #endregion

        #region Profiles
        /// <summary>
        /// Lists the print profiles (Formats\*.drp), writing Default.drp first when it is missing,
        /// and selects Default.drp, which loads it.
        /// </summary>
        public void Refresh_listbox_f()
        {
            string folder = Application.StartupPath + "\\Formats\\";
            Directory.CreateDirectory(folder);
            if (!File.Exists(folder + "Default.drp"))
                Create_Default_Print_Profile();
            listBox1.Items.Clear();
            foreach (string file in Directory.GetFiles(folder, "*.drp"))
                listBox1.Items.Add(Path.GetFileName(file));
            listBox1.SelectedItem = "Default.drp";
        }

        public save_print_profile.Page_Prop_Setting_Struct Create_Prop_sturct_with_values()
        {
            save_print_profile.Page_Prop_Setting_Struct values = new save_print_profile.Page_Prop_Setting_Struct();
            double unit_convert = Get_unit_convertor();
            values.horizontalM = Convert.ToDouble(pv_nm_horizontal.Value) / unit_convert;
            values.verticalM = Convert.ToDouble(pv_nv_vertical.Value) / unit_convert;
            values.sideM = Convert.ToDouble(pv_nm_margin_btw_side.Value) / unit_convert;
            values.columnsN = (int)pv_nm_noofcol.Value;
            values.max_label_per_page = (int)pv_nm_maxcells.Value;
            values.rowsN = (values.max_label_per_page + values.columnsN - 1) / values.columnsN;
            values.side_alignment = pv_cb_printside.SelectedIndex;
            if (values.side_alignment == 0)
                values.side_layout = comboBox_FRNT_ORI.SelectedIndex;
            else if (values.side_alignment == 1)
                values.side_layout = comboBox_BACK_ORI.SelectedIndex;
            else
                values.side_layout = pv_cb_printside_align_2.SelectedIndex;
            values.print_mirror = checkBox_mirror_image.Checked;
            values.mirror_opt_h_v = radioButton_mirr_img_FV.Checked;
            values.fit_to_frame = pv_chb_fitpic.Checked;
            values.show_crop_mark = pv_chb_cropmark.Checked;
            values.copies_number = (int)pv_nm_printcopies.Value;
            return values;
        }

        /// <summary>
        /// Saves the settings shown as a new profile, under the name and for the printer asked.
        /// </summary>
        private void pv_btn_add_Click(object sender, EventArgs e)
        {
            try
            {
                Print_profile_name print_profile_name = new Print_profile_name();
                print_profile_name.ADD_PROFILE = true;
                print_profile_name.Selcted_Printer = Convert.ToString(pv_cb_printer.SelectedItem);
                if (print_profile_name.ShowDialog(this) == DialogResult.OK)
                {
                    string name = print_profile_name.Print_Profile_Name + ".drp";
                    double unit_convert = Get_unit_convertor();
                    Current_setting.PrinterSettings.PrinterName = print_profile_name.Selcted_Printer;
                    Current_setting.Margins.Left = Convert.ToInt32(Convert.ToDouble(pv_txt_leftmargin.Text) * 100 / unit_convert);
                    Current_setting.Margins.Right = Convert.ToInt32(Convert.ToDouble(pv_txt_rightmargin.Text) * 100 / unit_convert);
                    Current_setting.Margins.Top = Convert.ToInt32(Convert.ToDouble(pv_txt_Topmarging.Text) * 100 / unit_convert);
                    Current_setting.Margins.Bottom = Convert.ToInt32(Convert.ToDouble(pv_txt_bottommargin.Text) * 100 / unit_convert);
                    using (FileStream file = new FileStream(Application.StartupPath + "\\Formats\\" + name, FileMode.Create))
                    {
                        List<save_print_profile> sp = new List<save_print_profile>();
                        sp.Add(new save_print_profile(Current_setting));
                        sp.Add(new save_print_profile(Create_Prop_sturct_with_values()));
                        new BinaryFormatter().Serialize(file, sp);
                    }
                    listBox1.Items.Add(name);
                    listBox1.SelectedItem = name;
                }
                print_profile_name.Dispose();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region Print and preview
        /// <summary>
        /// Shows the first page as it will print in pictureBox_prev, once the change being handled
        /// is done (one drawing for all the calls it makes).
        /// </summary>
        public void Update_Preview_View()
        {
            if (preview_pending || !IsHandleCreated)
                return;
            preview_pending = true;
            BeginInvoke(new MethodInvoker(Draw_Preview));
        }

        /// <summary>
        /// The print job run over one page through a preview controller.
        /// </summary>
        void Draw_Preview()
        {
            preview_pending = false;
            if (form_load || paneltoprint == null || Current_setting == null || pv_cb_printer.SelectedIndex == -1)
                return;
            try
            {
                Check_no_of_Cell_per_page();
                int pages = Requird_pages;
                Requird_pages = 1;
                PreviewPrintController preview = new PreviewPrintController();
                PrintController old_controller = printDocument1.PrintController;
                printDocument1.PrintController = preview;
                printDocument1.Print();
                printDocument1.PrintController = old_controller;
                Requird_pages = pages;
                PreviewPageInfo[] pages_drawn = preview.GetPreviewPageInfo();
                if (pages_drawn.Length > 0)
                {
                    Image old_image = pictureBox_prev.Image;
                    pictureBox_prev.Image = pages_drawn[0].Image;
                    if (old_image != null)
                        old_image.Dispose();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Every job (printing, the preview dialog, the preview picture) starts at the first card
        /// of the range, on the page, copies and duplex chosen here.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // No printer, no page settings: the print controller then says that no printer is installed.
            if (Current_setting == null) return;
            bool old_main_flag = Main_flag;
            SET_Paper_Size_From_Size();
            Main_flag = old_main_flag;
            printDocument1.PrinterSettings = Current_setting.PrinterSettings;
            printDocument1.DefaultPageSettings = Current_setting;
            // Mono's preview draws each page on a picture of the paper standing upright, whatever
            // Landscape says, and in print the pages after the first come out turned; a landscape
            // page is previewed and printed on the paper turned instead.
            if (Current_setting.Landscape)
            {
                PageSettings turned = (PageSettings)Current_setting.Clone();
                turned.Landscape = false;
                turned.PaperSize = new PaperSize(Current_setting.PaperSize.PaperName, Current_setting.PaperSize.Height, Current_setting.PaperSize.Width);
                printDocument1.DefaultPageSettings = turned;
            }
            printDocument1.PrinterSettings.Copies = (short)pv_nm_printcopies.Value;
            printDocument1.PrinterSettings.Duplex = Duplex_printing.Checked ? Duplex.Vertical : Duplex.Simplex;
            Fit_Pictur_to_Frame = pv_chb_fitpic.Checked;
            page = 0;
            ROW_INDEX = 0;
            COUNT_No_of_Printed_Cell = 0;
            DUPLEX_PAGE_NUM = 0;
        }

        private void pv_btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                Check_no_of_Cell_per_page();
                Form1.mainobj.Assign_Start_Time();
                printDocument1.PrintController = new StandardPrintController();
                printDocument1.Print();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Show(ex.Message);
            }
        }

        private void pv_btn_preview_Click(object sender, EventArgs e)
        {
            try
            {
                Check_no_of_Cell_per_page();
                Form1.mainobj.Assign_Start_Time();
                printDocument1.PrintController = new StandardPrintController();
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.ShowDialog(this);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Show(ex.Message);
            }
        }

        /// <summary>
        /// One card of the page: the side drawn by PrintFunction, mirrored about its own centre
        /// for mirror printing (horizontally, or vertically with back_flag), then its crop marks.
        /// </summary>
        public void MyPrint_Card_Funtion(Graphics g, Mypanel side, PointF origin, bool opp_direc_print, float X_sca, float Y_sca, bool its_print, bool mirr_img_flag, bool back_flag, int row_index, int Cell_Index, string side_str)
        {
            RectangleF card = new RectangleF(origin.X * X_sca, origin.Y * Y_sca, side.Width * X_sca, side.Height * Y_sca);
            GraphicsState state = g.Save();
            if (mirr_img_flag)
            {
                g.TranslateTransform(card.X + card.Width / 2, card.Y + card.Height / 2);
                g.ScaleTransform(back_flag ? 1 : -1, back_flag ? -1 : 1);
                g.TranslateTransform(-(card.X + card.Width / 2), -(card.Y + card.Height / 2));
            }
            PrintFunction.MyPrint_Card_Funtion(g, side, origin, opp_direc_print, X_sca, Y_sca, TextRenderingHint.AntiAliasGridFit, false);
            g.Restore(state);
            if (pv_chb_cropmark.Checked)
            {
                // Marks 0.15 in long, 0.05 in off each corner, in the page's hundredths of an inch.
                foreach (float x in new float[] { card.Left, card.Right })
                    foreach (float y in new float[] { card.Top, card.Bottom })
                    {
                        float dx = x == card.Left ? -1 : 1, dy = y == card.Top ? -1 : 1;
                        g.DrawLine(Pens.Black, x + dx * 5, y, x + dx * 20, y);
                        g.DrawLine(Pens.Black, x, y + dy * 5, x, y + dy * 20);
                    }
            }
        }

        /// <summary>
        /// The print job's log, Print_Var_Log.txt beside the program: "O" starts it, "W" writes a
        /// line, "C" closes it.
        /// </summary>
        public void Save_Print_Var_Log(string mode, string text)
        {
            if (mode == "O")
            {
                if (print_var_log != null)
                    print_var_log.Close();
                print_var_log = new StreamWriter(Application.StartupPath + "\\Print_Var_Log.txt", false);
                print_var_log.WriteLine(DateTime.Now.ToString());
            }
            else if (print_var_log != null)
            {
                if (mode == "W")
                    print_var_log.WriteLine(text);
                else if (mode == "C")
                {
                    print_var_log.Close();
                    print_var_log = null;
                }
            }
        }
        #endregion

        #region Handlers of the layout boxes
        private void pv_txt_rightmargin_TextChanged(object sender, EventArgs e)
        {
            Margin_TextChanged(pv_txt_rightmargin, ref rightmargin_tobe_convert, ref flag_for_RightM);
        }

        private void pv_txt_Topmarging_TextChanged(object sender, EventArgs e)
        {
            Margin_TextChanged(pv_txt_Topmarging, ref topmargin_tobe_convert, ref flag_for_TopM);
        }

        private void pv_txt_bottommargin_TextChanged(object sender, EventArgs e)
        {
            Margin_TextChanged(pv_txt_bottommargin, ref bottommargin_tobe_convert, ref flag_for_BottomM);
        }

        /// <summary>
        /// As pv_txt_leftmargin_TextChanged, for the right, top and bottom margins.
        /// </summary>
        void Margin_TextChanged(TextBox box, ref double tobe_convert, ref bool skip_once)
        {
            try
            {
                tobe_convert = Convert_Value_Accoding_Unit(Convert.ToDouble(box.Text));
                if (skip_once == false && Main_flag == false)
                {
                    Set_And_Refresh_Margins();
                    Margin_limit();
                    MAX_NO_OF_COLUMN();
                    MAX_NO_OF_CELLS();
                    Update_Preview_View();
                }
                skip_once = false;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void pv_nm_horizontal_ValueChanged(object sender, EventArgs e)
        {
            horizontalcells_tobe_convert = Convert_Value_Accoding_Unit(Convert.ToDouble(pv_nm_horizontal.Value));
            if (!flag_for_Hor_cell && !Main_flag)
                Layout_Changed();
            flag_for_Hor_cell = false;
        }

        private void pv_nv_vertical_ValueChanged(object sender, EventArgs e)
        {
            verticalcells_tobe_convert = Convert_Value_Accoding_Unit(Convert.ToDouble(pv_nv_vertical.Value));
            if (!flag_for_Ver_cell && !Main_flag)
                Layout_Changed();
            flag_for_Ver_cell = false;
        }

        /// <summary>
        /// Keeps the side radio buttons with pv_cb_printside (set by them or by a profile); the
        /// gap between sides counts only when both sides share a page.
        /// </summary>
        private void pv_cb_printside_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pv_cb_printside.SelectedIndex == 0)
                radioButton_Front.Checked = true;
            else if (pv_cb_printside.SelectedIndex == 1)
                radioButton_Back.Checked = true;
            else
                radioButton_Both.Checked = true;
            pv_nm_margin_btw_side.Enabled = pv_cb_printside.SelectedIndex == 2 && !Duplex_printing.Checked && !pv_chb_fitpic.Checked;
            if (!Main_flag)
                Layout_Changed();
        }

        private void pv_cb_printside_align_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Main_flag)
                Layout_Changed();
        }

        private void pv_nm_noofcol_ValueChanged(object sender, EventArgs e)
        {
            if (!Main_flag)
            {
                MAX_NO_OF_CELLS();
                Update_Preview_View();
            }
        }

        private void pv_nm_maxcells_ValueChanged(object sender, EventArgs e)
        {
            if (!Main_flag)
                Update_Preview_View();
        }

        private void pv_nm_totalcells_ValueChanged(object sender, EventArgs e)
        {
            if (!Main_flag)
                Update_Preview_View();
        }

        /// <summary>
        /// One card filling the page: columns, cards per page and the gaps are then not used.
        /// </summary>
        private void pv_chb_fitpic_CheckedChanged(object sender, EventArgs e)
        {
            Fit_Pictur_to_Frame = pv_chb_fitpic.Checked;
            bool cells = !pv_chb_fitpic.Checked && !Duplex_printing.Checked;
            pv_nm_noofcol.Enabled = pv_nm_maxcells.Enabled = pv_nm_horizontal.Enabled = pv_nv_vertical.Enabled = cells;
            pv_nm_margin_btw_side.Enabled = cells && pv_cb_printside.SelectedIndex == 2;
            if (!Main_flag)
                Layout_Changed();
        }

        private void pv_chb_cropmark_CheckedChanged(object sender, EventArgs e)
        {
            if (!Main_flag)
                Update_Preview_View();
        }

        private void pv_chb_printfrom_excel_CheckedChanged(object sender, EventArgs e)
        {
            set_range();
        }

        void Layout_Changed()
        {
            MAX_NO_OF_COLUMN();
            MAX_NO_OF_CELLS();
            Update_Preview_View();
        }
        #endregion
    }
}
