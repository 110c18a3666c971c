/*
 * Draws one page of ID cards each time the PrintDocument raises PrintPage, and decides whether
 * another page follows. On the first page it writes printer, page and card settings to the print
 * log. On every call it converts the dialog's margin and size boxes into drawing units, picks the
 * side or sides to print, and walks the card grid. For each cell it hands a data row to
 * My_Get_and_Set.SET_ValueChanger, and MyPrint_Card_Funtion then draws the front or back panel at
 * the current point. Progress between pages is carried in page, ROW_INDEX,
 * COUNT_No_of_Printed_Cell and DUPLEX_PAGE_NUM, which this handler only advances and never resets.
 * Get_New_Centered_Position is a separate helper that offsets a position so one length is centred
 * inside another.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using BarcodeLib;

namespace Project_ID_Card_Part1.Forms.Print
{
    public partial class Print_View : Form
    {
        #region Print_Events
        /// <summary>
        /// Called once per page by the print or preview controller, and called again as long as
        /// e.HasMorePages is left true. Cells are placed left to right and then downward: after
        /// each card the running x and y are moved to the next cell. An exception anywhere is
        /// caught at the end, logged, and cancels the job with no further pages.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Printer and settings logging runs only for the first page of a run, because page
                // is advanced at the end of each rendered page.
                if (page == 0)
                {
                    Save_Print_Var_Log("O", "");
                    // A null SelectedItem throws here, and the outer catch turns that into a
                    // cancelled job.
                    string printerName = pv_cb_printer.SelectedItem.ToString();
                    // The WQL LIKE pattern matches any printer whose name ends with the selected
                    // name. Backslashes are doubled and single quotes escaped so the name stays
                    // inside the quoted literal. The unbraced platform check that follows governs
                    // the whole using block, so off Windows NT no query runs and the code goes
                    // straight to logging the page settings.
                    string queryStr = string.Format("SELECT * from Win32_Printer WHERE Name LIKE '%{0}'", printerName.Replace("\\", "\\\\").Replace("'", "\\'"));
                    // WMI is Windows only (Mono's ManagementObjectSearcher is not implemented).
                    if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                    using (ManagementObjectSearcher ms2 = new ManagementObjectSearcher(queryStr))
                    {
                        using (ManagementObjectCollection moc = ms2.Get())
                        {
                            //----------------Check Printer Property Value-----
                            try
                            {
                                Save_Print_Var_Log("W", "-------------------PRINTER PROPERTY-----------------");
                                // Every property of every matching printer is logged as "name:
                                // value". A ManagementException during enumeration is only
                                // reported through Message_Box_Log, and printing carries on.
                                foreach (ManagementObject prt in moc)
                                {
                                    foreach (PropertyData prn in prt.Properties)
                                    {
                                        Save_Print_Var_Log("W", string.Format("{0}: {1}", prn.Name, prn.Value));
                                    }
                                }
                                Save_Print_Var_Log("W", "-------------------PRINTER PROPERTY-----------------");
                                Save_Print_Var_Log("W", "\n");
                            }
                            catch (ManagementException merr)
                            {
                                Form1.mainobj.Message_Box_Log(merr.Message);
                            }
                        }
                    }
                    // IsPreview separates a preview dialog from a real print job. The flag later
                    // caps previews at 100 cells and chooses how HasMorePages is set at the end of
                    // the page.
                    Run_Print_preview_Dilog = ((PrintDocument)sender).PrintController.IsPreview;
                    Save_Print_Var_Log("W", "Preview : " + Run_Print_preview_Dilog.ToString());
                    Save_Print_Var_Log("W", "Bounds : " + Current_setting.Bounds.ToString());
                    Save_Print_Var_Log("W", Current_setting.Margins.ToString());
                    Save_Print_Var_Log("W", Current_setting.PaperSize.ToString());
                    Save_Print_Var_Log("W", "PrintableArea : " + Current_setting.PrintableArea.ToString());
                    Save_Print_Var_Log("W", Current_setting.PrinterSettings.ToString());
                    Save_Print_Var_Log("W", "DefaultPageSettings : " + printDocument1.DefaultPageSettings.ToString());
                    // Writes one log line for each resolution the printer reports.
                    foreach(PrinterResolution pr in printDocument1.PrinterSettings.PrinterResolutions)
                        Save_Print_Var_Log("W", "PrinterResolutions : "+pr.ToString());
                    Save_Print_Var_Log("W", "\n");
                    Save_Print_Var_Log("W", "-------------------CARD PROPERTY-----------------");
                    Save_Print_Var_Log("W", "Card : " + paneltoprint.Size.ToString());
                }
                // Counts every PrintPage call. In duplex mode the parity of this count picks the
                // side: odd counts draw the front and even counts draw the back.
                DUPLEX_PAGE_NUM++;
                // A zoom of 100 makes the later "* Zoom_Value / 100" on print origins leave the
                // coordinates unchanged.
                Zoom_Value = Convert.ToInt32(100);
                bool mirr_img_flag = checkBox_mirror_image.Checked;
                bool back_flag = radioButton_mirr_img_FV.Checked;
                // Cleared per page, so it only holds the positions of cards drawn on this page.
                List_of_Points.Clear();
                float x = 0;
                float y = 0;
                int page_width = 0;
                int page_height = 0;
                Mypanel temp_pan = paneltoprint;
                bool opp_direc_print = false;
                float X_sca = 1, Y_sca = 1;

                // In duplex mode each record needs a front page and a back page, so the cell
                // target doubles and only one cell goes on each page. Example: 5 records give a
                // target of 10 cells, printed as 10 pages.
                int no_of_uniq_card_record = Get_Range_Param();
                if (Duplex_printing.Checked)
                {
                    no_of_uniq_card_record = no_of_uniq_card_record * 2;
                    No_of_Cells_per_Page = 1;
                }

                // Each length is divided by the factor from Get_unit_convertor and multiplied by
                // 96, or by 96.5 for the left margin. Convert.ToInt32 rounds to the nearest
                // integer with ties going to even: with a factor of 2 and a left margin of "2", 1
                // × 96.5 = 96.5 becomes 96. Text that is not a number throws. The throw is logged,
                // and the assignments after it in this try are skipped, so those locals stay 0 and
                // those fields keep their earlier values.
                double unit = Get_unit_convertor();
                try
                {
                    x = Convert.ToInt32(((Convert.ToDouble(pv_txt_leftmargin.Text) / unit) * 96.5));
                    y = Convert.ToInt32(((Convert.ToDouble(pv_txt_Topmarging.Text) / unit) * 96));

                    page_width = Convert.ToInt32(((Convert.ToDouble(pv_txt_width.Text) / unit) * 96));
                    page_height = Convert.ToInt32(((Convert.ToDouble(pv_txt_height.Text) / unit) * 96));


                    // The spacing fields stay as floats and are not rounded, unlike the page
                    // values above.
                    Cell_Horizontal_Margin = (float)(pv_nm_horizontal.Value / (decimal)unit) * 96;
                    Cell_Vertical_Margin = (float)(pv_nv_vertical.Value / (decimal)unit) * 96;
                    Margin_Between_Front_And_Back_Side = (float)(pv_nm_margin_btw_side.Value / (decimal)unit) * 96;
                }
                catch (Exception e1)
                {
                    Form1.mainobj.Message_Box_Log(e1.Message);
                }

                // Both axes get the same fixed scale. It is passed to MyPrint_Card_Funtion and
                // also applied when the margin strips are painted white at the end of the page.
                X_Scaling = 1.041666651666667f;
                Y_Scaling = 1.041666651666667f;
                if (page == 0)
                {
                    //Page current x y and h w
                    Save_Print_Var_Log("W", "X in pixel : " + x.ToString());
                    Save_Print_Var_Log("W", "Y  in pixel : " + y.ToString());
                    Save_Print_Var_Log("W", "Current_Paper_Width  in pixel : " + page_width.ToString());
                    Save_Print_Var_Log("W", "Current_Paper_Height  in pixel : " + page_height.ToString());

                    //Current Page mar
                    Save_Print_Var_Log("W", "Horizontal_Margin : " + Cell_Horizontal_Margin.ToString());
                    Save_Print_Var_Log("W", "Vertical_Margin : " + Cell_Vertical_Margin.ToString());
                    Save_Print_Var_Log("W", "Margin_Between_Front_And_Back_Side : " + Margin_Between_Front_And_Back_Side.ToString());
                    Save_Print_Var_Log("W", "X_Scaling : " + X_Scaling.ToString());
                    Save_Print_Var_Log("W", "Y_Scaling : " + Y_Scaling.ToString());
                    Save_Print_Var_Log("W", "-------------------CARD PROPERTY-----------------");
                    Save_Print_Var_Log("W", "\n");
                }

                // Keeps the page's Graphics in a field for the duration of this call.
                Page_Grphics = e.Graphics;

                #region -----PageSettings-----
                // The left and top margins become the start point of the first cell. x also
                // returns to Current_Setting_Left_Margin whenever the layout wraps to a new row.
                Current_Setting_Left_Margin = x;
                Current_Setting_Top_Margin = y;
                try
                {
                    // Uses the same conversion as above. If the text is not a number, the right
                    // and bottom margin fields keep their previous values.
                    Current_Setting_Right_Margin = Convert.ToInt32(((Convert.ToDouble(pv_txt_rightmargin.Text) / unit) * 96));
                    Current_Setting_Bottom_Margin = Convert.ToInt32(((Convert.ToDouble(pv_txt_bottommargin.Text) / unit) * 96));
                }
                catch (Exception e1)
                {
                    Form1.mainobj.Message_Box_Log(e1.Message);
                }
                // Fit-to-page checkbox: one cell per page, origin at 0,0, and no spacing between
                // cells or between the two sides.
                if (pv_chb_fitpic.Checked)
                {
                    No_of_Cells_per_Page = 1;
                    x = 0;
                    y = 0;
                    Cell_Horizontal_Margin = 0;
                    Cell_Vertical_Margin = 0;
                    Margin_Between_Front_And_Back_Side = 0;
                }

                // Local copies are taken after the fit override, so the grid arithmetic below sees
                // the zeroed spacing when fit is on.
                int right_margin = (int)Current_Setting_Right_Margin;
                int bottom_margin = (int)Current_Setting_Bottom_Margin;
                float h_margin = Cell_Horizontal_Margin;
                float v_margin = Cell_Vertical_Margin;
                float Front_Back_margin = Margin_Between_Front_And_Back_Side;
                #endregion

                string select_side_for_printing = "";

                #region -----Check Which Side to Print-----
                string temp_ori = "";
                // Index 2, or no selection (-1), means both sides. "F" is only a starting value
                // here; the both-side paths pass their own side codes when drawing.
                if (pv_cb_printside.SelectedIndex == 2 || pv_cb_printside.SelectedIndex == -1)
                {
                    Required_number_of_sides = 2;
                    select_side_for_printing = "F";
                }
                //radio_specify 0 - Front, 1 - Back, 2 - Both Side
                else if (pv_cb_printside.SelectedIndex == 0)
                {
                    select_side_for_printing = "F";
                    Required_number_of_sides = 1;
                }
                else if (pv_cb_printside.SelectedIndex == 1)
                {
                    select_side_for_printing = "B";
                    Required_number_of_sides = 1;
                }
                #endregion

                // The number of stacked sides. The layout multiplies the card height by it, so a
                // both-sides cell is two card heights tall plus Front_Back_margin.
                int loop_Incremented = Required_number_of_sides;
                //IF PRINT BOTH SIDE OF BACK, FRONT, TWO SIDE
                if (Required_number_of_sides == 1)
                {
                    // With one side there is no back to separate, so the gap drops out of the row
                    // height.
                    Front_Back_margin = 0;
                }

                #region -----Procedure For Dataset----
                // Dataset binding is used only when the dialog checkbox and the main form's
                // USE_Dataset are both on. The same rule applies to Excel below, and the resulting
                // flags go to SET_ValueChanger for every cell.
                if (checkBox_Print_from_dataset.Checked)
                {
                    Dataset_Batch_For_Print = Form1.mainobj.USE_Dataset;
                }
                else
                {
                    Dataset_Batch_For_Print = false;
                }
                #endregion

                //Excel Batch Processing
                if (pv_chb_printfrom_excel.Checked)
                {
                    ExcelBatchProcessing = Form1.mainobj.USE_ExcelBinding;
                }
                else
                {
                    ExcelBatchProcessing = false;
                }

                #region ----Start Printing Here----
                // Calls past Requird_pages draw nothing and end the job in the else branch.
                if (page < Requird_pages)
                {
                    Graphics g = e.Graphics;
                    #region -----Row and Col Printing Region -----
                    // col_index counts cells on this page across all rows and is not reset per
                    // row, so it caps the page at No_of_Cells_per_Page. row_index and Cell_Index
                    // are passed to MyPrint_Card_Funtion; Cell_Index restarts on each row.
                    int col_index = 0;
                    int row_index = 0;
                    int Cell_Index = 0;
                    // ROW_INDEX is a field. It starts at start_card_range on the first page and
                    // otherwise continues from where the previous page stopped, so each cell's
                    // record follows on across pages.
                    if (page == 0)
                        ROW_INDEX = start_card_range;
                    for (int Row_index = ROW_INDEX; Row_index < (end_card_range); Row_index++)
                    {
                        Cell_Index = 0;
                        #region -----Cols----
                        // A cell is skipped once this page's cap or the overall cell target is
                        // reached. After that the outer loop still runs to end_card_range, but
                        // each inner pass breaks at once and nothing more is drawn.
                        for (int Col_Index = 0; Col_Index < pv_nm_noofcol.Value; Col_Index++)
                        {
                            if (col_index >= No_of_Cells_per_Page || COUNT_No_of_Printed_Cell >= no_of_uniq_card_record)
                                break;
                            COUNT_No_of_Printed_Cell++;
                            col_index++;
                            
                            // In a preview, the cell that takes the count past 100 is counted but
                            // not drawn. The page-end check below then cancels the preview.
                            if (Run_Print_preview_Dilog == true && COUNT_No_of_Printed_Cell > 100)
                                break;

                            // For both sides, the front and then the back panel get the record at
                            // ROW_INDEX, so both are filled before either is drawn. A single side
                            // only updates the panel named by select_side_for_printing.
                            if (Required_number_of_sides == 2)
                            {
                                My_Get_and_Set.SET_ValueChanger(loop_Incremented, paneltoprint, paneltoprint_back, ROW_INDEX, Form1.mainobj.Binding_DataTable, ExcelBatchProcessing, Dataset_Batch_For_Print, "F");
                                My_Get_and_Set.SET_ValueChanger(loop_Incremented, paneltoprint, paneltoprint_back, ROW_INDEX, Form1.mainobj.Binding_DataTable, ExcelBatchProcessing, Dataset_Batch_For_Print, "B");
                            }
                            else
                            {
                                My_Get_and_Set.SET_ValueChanger(loop_Incremented, paneltoprint, paneltoprint_back, ROW_INDEX, Form1.mainobj.Binding_DataTable, ExcelBatchProcessing, Dataset_Batch_For_Print, select_side_for_printing);
                            }
                            // Fit mode takes its origin from New_X_For_Fit_Wid_Margin and
                            // New_Y_For_Fit_Wid_Margin and calls
                            // Scaling_Page_Size_And_Card_Size(true) before drawing. The transform
                            // is reset first so nothing from an earlier draw carries into this
                            // cell.
                            if (Fit_Pictur_to_Frame)
                            {
                                No_of_Cells_per_Page = 1;
                                #region -----Fit_Pictur_to_Frame-----
                                g.ResetTransform();
                                x = New_X_For_Fit_Wid_Margin();
                                y = New_Y_For_Fit_Wid_Margin();

                                float temp_x = x;
                                float temp_y = y;
                                //this is where placement of card horizontal or verticall is done
                                if (pv_cb_printside.SelectedIndex == 0 || pv_cb_printside.SelectedIndex == 1)
                                {
                                    Scaling_Page_Size_And_Card_Size(true);

                                    opp_direc_print = false;


                                    // Single side in fit mode: the print side picks the front or
                                    // back panel. Orientation index 1 in that side's combo box
                                    // sets the opposite-direction flag passed to
                                    // MyPrint_Card_Funtion.
                                    if (pv_cb_printside.SelectedIndex == 0)
                                    {
                                        temp_pan = paneltoprint;
                                        if (comboBox_FRNT_ORI.SelectedIndex == 1) {
                                            opp_direc_print = true;
                                        }
                                    }
                                    else if (pv_cb_printside.SelectedIndex == 1)
                                    {
                                        temp_pan = paneltoprint_back;
                                        if (comboBox_BACK_ORI.SelectedIndex == 1) {
                                            opp_direc_print = true;
                                        }
                                    }
                                
                                    PointF print_Origi = new PointF(temp_x, temp_y);
                                    x = New_X_For_Fit_Wid_Margin();
                                    y = New_Y_For_Fit_Wid_Margin();
                                    temp_x = x;
                                    temp_y = y;

                                    // With Zoom_Value at 100 this origin equals the fitted
                                    // position.
                                    print_Origi = new PointF(temp_x * Zoom_Value / 100, temp_y * Zoom_Value / 100);

                                    MyPrint_Card_Funtion(g, temp_pan, print_Origi, opp_direc_print, X_Scaling, Y_Scaling, true, mirr_img_flag, back_flag, row_index, Cell_Index, select_side_for_printing);
                                }
                                else
                                {
                                    Scaling_Page_Size_And_Card_Size(true);

                                    // Duplex in fit mode: an odd DUPLEX_PAGE_NUM draws the front
                                    // and forces HasMorePages, so a back page is always requested
                                    // next. An even count draws the back, flipped when
                                    // dup_h_bottom is checked. Example: calls 1 and 2 give front
                                    // then back for the same record.
                                    if (Duplex_printing.Checked)
                                    {
                                        opp_direc_print = false;
                                        if (DUPLEX_PAGE_NUM % 2 != 0)
                                        {
                                            temp_pan = paneltoprint;
                                            temp_ori = "F";
                                            e.HasMorePages = true;
                                            //Set Duplex Position
                                        }
                                        else
                                        {
                                            temp_pan = paneltoprint_back;
                                            g.ResetTransform();
                                            x = temp_x;
                                            y = temp_y;
                                            x = x / X_Scaling;
                                            y = y / Y_Scaling;
                                            if (dup_h_bottom.Checked)
                                            {
                                                opp_direc_print = true;
                                                
                                            }
                                        }
                                        X_sca = X_Scaling;
                                        Y_sca = Y_Scaling;
                                        // The side code follows the same parity as the panel
                                        // choice above: odd gives "F", even gives "B".
                                        temp_ori = (DUPLEX_PAGE_NUM % 2 != 0) ? "F" : "B";
                                        PointF print_Origi = new PointF(x, y);
                                        x = New_X_For_Fit_Wid_Margin();
                                        y = New_Y_For_Fit_Wid_Margin();
                                        temp_x = x;
                                        temp_y = y;
                                        print_Origi = new PointF(temp_x * Zoom_Value / 100, temp_y * Zoom_Value / 100);
                                        MyPrint_Card_Funtion(g, temp_pan, print_Origi, opp_direc_print, X_sca, Y_sca, true, mirr_img_flag, back_flag, row_index, Cell_Index, temp_ori);
                                    }
                                    else
                                    {
                                        // Both sides on one page in fit mode: each card is scaled
                                        // to half height when stacked (alignment 0 or 1) or to
                                        // half width when side by side, so front and back share
                                        // the fitted area.
                                        opp_direc_print = false;
                                        temp_pan = paneltoprint;
                                        if (pv_cb_printside_align.SelectedIndex == 0 || pv_cb_printside_align.SelectedIndex == 1)
                                        {
                                            X_sca = X_Scaling;
                                            Y_sca = Y_Scaling / 2;
                                        }
                                        else
                                        {
                                            X_sca = X_Scaling / 2;
                                            Y_sca = Y_Scaling;
                                        }

                                        PointF print_Origi = new PointF(temp_x, temp_y);
                                        x = New_X_For_Fit_Wid_Margin();
                                        y = New_Y_For_Fit_Wid_Margin();
                                        temp_x = x;
                                        temp_y = y;
                                        print_Origi = new PointF(temp_x * Zoom_Value / 100, temp_y * Zoom_Value / 100);

                                        if (pv_cb_printside_align.SelectedIndex == 0 || pv_cb_printside_align.SelectedIndex == 1)
                                        {
                                            // The front origin's offset along the stacking axis is
                                            // doubled. Example: a fitted y of 20 places the front
                                            // at y 40.
                                            temp_y = temp_y + temp_y;
                                            temp_y = temp_y;
                                            print_Origi = new PointF(temp_x * Zoom_Value / 100, temp_y * Zoom_Value / 100);
                                        }
                                        else
                                        {
                                            temp_x = temp_x + temp_x;
                                            temp_x = temp_x;
                                            print_Origi = new PointF(temp_x * Zoom_Value / 100, temp_y * Zoom_Value / 100);
                                        }

                                        MyPrint_Card_Funtion(g, temp_pan, print_Origi, opp_direc_print, X_sca, Y_sca, true, mirr_img_flag, back_flag, row_index, Cell_Index, "F");

                                        // Reset so the front's drawing transform does not apply to
                                        // the back.
                                        g.ResetTransform();
                                        temp_pan = paneltoprint_back;
                                        // Back placement: alignment 0 puts the back one back-panel
                                        // height below the front and flips it, alignment 1 puts it
                                        // below without flipping, and any other alignment puts it
                                        // one panel width to the right. Example: front at y 40
                                        // with a back panel 300 high puts the back at y 340.
                                        if (pv_cb_printside_align.SelectedIndex == 0)
                                        {
                                            x = temp_x;
                                            y = temp_y + e.PageBounds.Height;
                                            y = temp_y + temp_pan.Height;
                                            X_sca = X_Scaling;
                                            Y_sca = Y_Scaling / 2;
                                            opp_direc_print = true;
                                        }
                                        else if (pv_cb_printside_align.SelectedIndex == 1)
                                        {
                                            x = temp_x;
                                            y = temp_y + temp_pan.Height;
                                            X_sca = X_Scaling;
                                            Y_sca = Y_Scaling / 2;
                                            opp_direc_print = false;
                                        }
                                        else
                                        {
                                            x = temp_x + e.PageBounds.Width;
                                            x = temp_x + temp_pan.Width;
                                            y = temp_y;
                                            opp_direc_print = false;
                                            X_sca = X_Scaling / 2;
                                            Y_sca = Y_Scaling;
                                        }

                                        temp_x = x;
                                        temp_y = y;

                                        print_Origi = new PointF(temp_x * Zoom_Value / 100, temp_y * Zoom_Value / 100);
                                        MyPrint_Card_Funtion(g, temp_pan, print_Origi, opp_direc_print, X_sca, Y_sca, true, mirr_img_flag, back_flag, row_index, Cell_Index, "B");
                                    }
                                }
                                #endregion

                                // After a fit-mode cell the point returns to 0,0. That is the
                                // point recorded in List_of_Points and the point the grid step
                                // below starts from.
                                x = 0;
                                y = 0;
                            }
                            else
                            {
                                // Normal mode draws at the running grid point x, y with the shared
                                // scale. For a single side the panel and its orientation are
                                // chosen as in fit mode.
                                if (pv_cb_printside.SelectedIndex == 0 || pv_cb_printside.SelectedIndex == 1)
                                {
                                    opp_direc_print = false;
                                    if (pv_cb_printside.SelectedIndex == 0)
                                    {
                                        temp_pan = paneltoprint;
                                        if (comboBox_FRNT_ORI.SelectedIndex == 1)
                                            opp_direc_print = true;
                                    }
                                    else if (pv_cb_printside.SelectedIndex == 1)
                                    {
                                        temp_pan = paneltoprint_back;
                                        if (comboBox_BACK_ORI.SelectedIndex == 1)
                                            opp_direc_print = true;
                                    }
                                    MyPrint_Card_Funtion(g, temp_pan, new PointF(x, y), opp_direc_print, X_Scaling, Y_Scaling, true, mirr_img_flag, back_flag, row_index, Cell_Index, select_side_for_printing);
                                }
                                else if (pv_cb_printside.SelectedIndex == 2 || pv_cb_printside.SelectedIndex == -1)
                                {
                                    // Duplex in normal mode uses the same parity rule as fit mode:
                                    // one cell per page, the front on odd counts and the back on
                                    // even counts.
                                    if (Duplex_printing.Checked)
                                    {
                                        opp_direc_print = false;
                                        if (DUPLEX_PAGE_NUM % 2 != 0)
                                        {
                                            temp_pan = paneltoprint;
                                            //Set Duplex Position
                                            temp_ori = "F";
                                            e.HasMorePages = true;
                                        }
                                        else
                                        {
                                            temp_pan = paneltoprint_back;
                                            if (dup_h_bottom.Checked)
                                            {
                                                opp_direc_print = true;
                                                
                                            }
                                            temp_ori = "B";
                                        }
                                        MyPrint_Card_Funtion(g, temp_pan, new PointF(x, y), opp_direc_print, X_Scaling, Y_Scaling, true, mirr_img_flag, back_flag, row_index, Cell_Index, temp_ori);
                                    }
                                    else
                                    {
                                        // Both sides without duplex: the front is drawn at the
                                        // grid point, and the back follows with
                                        // Margin_Between_Front_And_Back_Side between them.
                                        // Example: y 50, card height 200 and margin 10 put a
                                        // stacked back at y 260. Alignment 0 also flips the back.
                                        MyPrint_Card_Funtion(g, paneltoprint, new PointF(x, y), false, X_Scaling, Y_Scaling, true, mirr_img_flag, back_flag, row_index, Cell_Index, "F");

                                        PointF print_pos = new PointF();
                                        //Paintin horizontal
                                        if (pv_cb_printside_align.SelectedIndex == 0 || pv_cb_printside_align.SelectedIndex == 1)
                                        {
                                            if (pv_cb_printside_align.SelectedIndex == 0)
                                            {
                                                opp_direc_print = true;
                                            }
                                            else
                                            {
                                                opp_direc_print = false;
                                            }
                                            print_pos = new PointF(x, y + MyCard_Orignal_Height + Margin_Between_Front_And_Back_Side);
                                            MyPrint_Card_Funtion(g, paneltoprint_back, print_pos, opp_direc_print, X_Scaling, Y_Scaling, true, mirr_img_flag, back_flag, row_index, Cell_Index, "B");
                                        }
                                        else
                                        {
                                            print_pos = new PointF(x + MyCard_Orignal_Width + Margin_Between_Front_And_Back_Side, y);
                                            MyPrint_Card_Funtion(g, paneltoprint_back, print_pos, false, X_Scaling, Y_Scaling, true, mirr_img_flag, back_flag, row_index, Cell_Index, "B");
                                        }
                                    }
                                }
                                else
                                {
                                    // Any other side index shows a message and cancels the job at
                                    // once.
                                    Form1.mainobj.Message_Box_Show("No side found");

                                    e.Cancel = true;
                                    return;
                                }
                            }
                            //Poin of X Y Location for Angle centre
                            List_of_Points.Add(new PointF(x, y));
                            // Logs the running cell count and the recorded point for each card.
                            Save_Print_Var_Log("W", "Card NUM : " + COUNT_No_of_Printed_Cell.ToString());
                            Save_Print_Var_Log("W", "Card LOCATION : " + new PointF(x, y).ToString());

                            #region -----New Placing colums and row of cells-----
                            // The grid step moves x, y to the next cell. A vertical move first
                            // checks that another block still fits above the bottom margin after
                            // this one, i.e. y + 2 × block + bottom_margin ≤ page_height. Example:
                            // two sides of height 200 with a margin of 10 make a block of 410.
                            // With y 40, bottom 40 and page height 1100, 1100 − 490 = 610 ≥ 410,
                            // so y moves to 450 + v_margin. If the check fails, x and y stay as
                            // they are.
                            if (pv_cb_printside.SelectedIndex == 2 || pv_cb_printside.SelectedIndex == -1)
                            {
                                if (pv_cb_printside_align.SelectedIndex == 0 || pv_cb_printside_align.SelectedIndex == 1)
                                {
                                    if (pv_nm_noofcol.Value == 1 && ((MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin)) <= page_height - ((MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin) + y + bottom_margin))
                                    {
                                        y = y + (MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin) + v_margin;
                                        x = Current_Setting_Left_Margin;
                                    }
                                    if (pv_nm_noofcol.Value > 1)
                                    {
                                        // (width + h_margin) × (columns − 1) is where the last
                                        // column would begin when counting from 0. While x is
                                        // below it, the cell moves right if one more card still
                                        // fits before the right margin, and on the last column
                                        // index y also steps down one block. Otherwise the row
                                        // wraps: y steps down and x returns to the left margin.
                                        if (((MyCard_Orignal_Width + h_margin) * (Convert.ToInt32(((float)pv_nm_noofcol.Value)) - 1)) > x)
                                        {
                                            if (MyCard_Orignal_Width <= page_width - (MyCard_Orignal_Width + x + right_margin))
                                            {
                                                x = x + MyCard_Orignal_Width + h_margin;
                                                if (Col_Index == pv_nm_noofcol.Value - 1)
                                                    y = y + (MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin) + v_margin;
                                            }
                                            else
                                            {
                                                if ((MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin) <= page_height - ((MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin) + y + bottom_margin))
                                                {
                                                    y = y + (MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin) + v_margin;
                                                    x = Current_Setting_Left_Margin;
                                                }
                                            }

                                        }
                                        else
                                        {
                                            if ((MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin) <= page_height - ((MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin) + y + bottom_margin))
                                            {
                                                y = y + (MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin) + v_margin;
                                                x = Current_Setting_Left_Margin;
                                            }
                                        }
                                    }
                                }
                                // Side-by-side layout: a cell is two card widths plus
                                // Front_Back_margin wide and one card high. Rows therefore step by
                                // one card height, and the column limit uses (2 × width +
                                // h_margin) × (columns − 1).
                                if (pv_cb_printside_align.SelectedIndex == 2)
                                {
                                    if (pv_nm_noofcol.Value == 1)
                                    {
                                        y = y + MyCard_Orignal_Height + v_margin;
                                        x = Current_Setting_Left_Margin;
                                    }
                                    if (pv_nm_noofcol.Value > 1)
                                    {
                                        if (((MyCard_Orignal_Width * 2 + h_margin) * (Convert.ToInt32(((float)pv_nm_noofcol.Value)) - 1)) > x)
                                        {
                                            if (((MyCard_Orignal_Width * 2) + (Front_Back_margin)) <= page_width - ((MyCard_Orignal_Width * 2) + (Front_Back_margin) + x + right_margin))
                                            {
                                                x = x + MyCard_Orignal_Width * loop_Incremented + Front_Back_margin + h_margin;
                                            }
                                            else
                                            {
                                                if (MyCard_Orignal_Height + Front_Back_margin <= page_height - (MyCard_Orignal_Height + (Front_Back_margin) + y + bottom_margin))
                                                {
                                                    y = y + MyCard_Orignal_Height + v_margin;
                                                    x = Current_Setting_Left_Margin;
                                                }
                                            }

                                        }
                                        else
                                        {
                                            if (MyCard_Orignal_Height + (Front_Back_margin) <= page_height - (MyCard_Orignal_Height + (Front_Back_margin) + y + bottom_margin))
                                            {
                                                y = y + MyCard_Orignal_Height + v_margin;
                                                x = Current_Setting_Left_Margin;
                                            }
                                        }
                                    }
                                }

                            }

                            // Single side: loop_Incremented is 1 and Front_Back_margin is 0, so
                            // the same rules run with a block one card high and one card wide.
                            if (pv_cb_printside.SelectedIndex == 0 || pv_cb_printside.SelectedIndex == 1)
                            {
                                if (pv_nm_noofcol.Value == 1 && ((MyCard_Orignal_Height * loop_Incremented) + Front_Back_margin) <= page_height - (((MyCard_Orignal_Height * loop_Incremented) + Front_Back_margin) + y + bottom_margin))
                                {
                                    y = y + (MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin) + v_margin;
                                    x = Current_Setting_Left_Margin;
                                }
                                if (pv_nm_noofcol.Value > 1)
                                {
                                    if (((MyCard_Orignal_Width + h_margin) * (Convert.ToInt32(((float)pv_nm_noofcol.Value)) - 1)) > x)
                                    {
                                        if (MyCard_Orignal_Width <= page_width - (MyCard_Orignal_Width + x + right_margin))
                                        {
                                            x = x + MyCard_Orignal_Width + h_margin;
                                            if (Col_Index == pv_nm_noofcol.Value - 1)
                                                y = y + (MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin) + v_margin;
                                        }
                                        else
                                        {
                                            if ((MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin) <= page_height - ((MyCard_Orignal_Height * loop_Incremented) + y + bottom_margin))
                                            {
                                                y = y + (MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin) + v_margin;
                                                x = Current_Setting_Left_Margin;
                                            }
                                        }

                                    }
                                    else
                                    {
                                        if ((MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin) <= page_height - ((MyCard_Orignal_Height * loop_Incremented) + y + bottom_margin))
                                        {
                                            y = y + (MyCard_Orignal_Height * loop_Incremented) + (Front_Back_margin) + v_margin;
                                            x = Current_Setting_Left_Margin;
                                        }

                                    }
                                }
                            }
                            #endregion
                            // Without duplex the record index moves on with every cell. In duplex
                            // it moves only after the even (back) page, so each front page and the
                            // back page after it print the same record.
                            Cell_Index++;
                            if (Duplex_printing.Checked)
                            {
                                if (DUPLEX_PAGE_NUM % 2 == 0)
                                {
                                    ROW_INDEX++;
                                }
                            }
                            else
                                ROW_INDEX++;
                        }
                        #endregion Cols
                        row_index++;
                    }//inner loop for cells per page
                    #endregion
                    System.GC.Collect();
                    // Resetting to 0 makes the white strips below start at the page's left and top
                    // edges.
                    x = 0;
                    y = 0;
                    // Outside fit mode, the right and bottom margin strips are painted white under
                    // the same scale as the cards. Any card part drawn past the margins is
                    // covered. The scale is taken off again: Mono hands the same Graphics to the
                    // next page when printing.
                    if (Fit_Pictur_to_Frame == false)
                    {
                        g.ResetTransform();
                        g.ResetClip();
                        g.ScaleTransform(X_Scaling, Y_Scaling);
                        //Clear region
                        g.FillRectangle(Brushes.White, new RectangleF(x, page_height - bottom_margin, page_width, bottom_margin)); //bottom
                        g.FillRectangle(Brushes.White, new RectangleF(page_width - right_margin, y, right_margin, page_height)); //right
                        g.ResetTransform();
                    }
                    // Preview: another page is requested while pages and cells remain and fewer
                    // than 100 cells have been counted. At 100 or more the preview is cancelled.
                    // When nothing remains, the elapsed time is recorded through
                    // Calculate_Time_Taken.
                    if (Run_Print_preview_Dilog == true)
                    {
                        if (page < Requird_pages && COUNT_No_of_Printed_Cell < no_of_uniq_card_record)
                        {
                            if (COUNT_No_of_Printed_Cell < 100)
                            {
                                e.HasMorePages = true;
                            }
                            
                            if (COUNT_No_of_Printed_Cell >= 100)
                            {
                                e.Cancel = true;
                                
                            }
                           
                        }
                        else
                        {
                            Form1.mainobj.Calculate_Time_Taken("PRINT");
                        }
                    }
                    else
                    {
                        // Real printing continues until the cell target is reached. Requird_pages
                        // is checked on the next call, whose else branch ends the job.
                        if (COUNT_No_of_Printed_Cell < no_of_uniq_card_record)
                        {
                            e.HasMorePages = true;
                        }
                        else
                        {
                            e.HasMorePages = false;

                        }
                    }


                    // page advances only for calls that went through the drawing branch.
                    page++;

                    
                    System.GC.Collect();
                   
                }
                else
                {
                    // Past the page limit nothing is drawn, the job ends and the elapsed time is
                    // recorded.
                    e.HasMorePages = false;
                    Form1.mainobj.Calculate_Time_Taken("PRINT");
                   
                }

                #endregion
            }
            catch (Exception expe)
            {
                // An error anywhere on the page stops the whole job: it is logged, no further
                // pages are requested and the print is cancelled.
                Form1.mainobj.Message_Box_Log(expe.Message);
                e.HasMorePages = false;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns curr_pos shifted by half the difference between the label size and the image
        /// size, which centres the image within the label. Example: curr_pos 10, label 100, image
        /// 60 gives 10 + 20 = 30. With chk_diff true the shift happens only when the label is
        /// larger, so an image of 120 leaves 10. With chk_diff false a larger image gives a
        /// negative shift: label 60 and image 100 give 10 − 20 = −10. If anything throws, curr_pos
        /// is returned unchanged.
        /// </summary>
        public float Get_New_Centered_Position(float curr_pos, float pass_label_size, float real_image_size, bool chk_diff, bool scale_1_ok)
        {
            float returnposi = curr_pos;
            try
            {
                float real_image_size_for_centering = real_image_size;
                if (scale_1_ok)
                {
                    real_image_size_for_centering = ((float)real_image_size*1f);
                }
                else
                {
                    real_image_size_for_centering = ((float)real_image_size*1f);
                }
                if (chk_diff)
                {
                    if (pass_label_size > real_image_size)
                    {
                        returnposi = curr_pos + ((pass_label_size - real_image_size_for_centering) / 2f);
                    }
                }
                else
                {
                    returnposi = curr_pos + ((pass_label_size - real_image_size) / 2);
                }
               
            }
            catch (Exception)
            {
            }

            return returnposi;
        }

        #endregion Print_Events

    }
}
