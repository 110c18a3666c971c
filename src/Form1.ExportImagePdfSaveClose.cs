/*
 * Handles the card designer's export, save, close, grid, zoom and lock commands. The image and PDF
 * menu handlers open an Export_Side dialog and copy its side, DPI, rendering hint and format
 * choices into form fields. They then either export one card through
 * Export_Single_IMAGE_Or_PDF_File, or run Export_Batch_List under a wait window for bound Excel or
 * dataset rows. Each export builds normalized copies of both sides with
 * Do_Normalize_My_Panels(100f), renders through My_Get_and_Set.GET_IMAGE and ends with
 * Do_Null_My_Normalize_Panels. SAVE_PDF_File wraps one bitmap in a one-page PDF sized from
 * Normalize_panel_1, and the lock and unlock handlers flip LOCKED on the selected control by its
 * exact type, then record an undo step.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.IO;
using System.IO.Compression;

using DSS = DirectShowLib;
using System.Management;

using TranspControl;     
using BarcodeLib;
using Excel;
using Barcode_Software;
using Barcode_Software.Forms;
using System.Data;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Drawing.Printing;
using Microsoft.Win32;
using PrintDialog = System.Windows.Forms.PrintDialog;
using PrintPreviewDialog = System.Windows.Forms.PrintPreviewDialog;
using PageSetupDialog = System.Windows.Forms.PageSetupDialog;


namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {

        #region Normalize Designs
        /// <summary>
        /// Exports the current card as images. The counters and flags reset here are shared with
        /// the batch export and the keep/replace prompt, so every run starts from zero.
        /// Export_IMAGE_Or_PDF = 0 tells Export_Single_IMAGE_Or_PDF_File to write image files
        /// rather than PDFs.
        /// </summary>
        private void saveImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                export_count = 0;
                // Default image type 1, which Export_Single_IMAGE_Or_PDF_File maps to JPEG; the
                // dialog's own choice replaces it after the dialog closes.
                this.batch_export_image_index_type = 1;
                _HaveError = false;
                pb.HideHandles();
                pb.Red_Hide();
                // The keep/replace flag starts cleared; after a batch run a value of 5 on mainobj
                // is reported as an abort.
                this.replce_keep_file_flag = 0;
                Export_Card_Counter = 0;
                // The dialog gets this form and "MP". After it closes, its Which_Side, DPI,
                // MyTextRenderingHint and batch_export_image_index_type are read back.
                Export_Side ex = new Export_Side(this, "MP");
                Export_IMAGE_Or_PDF = 0;
                ex.Text = "Export as Image";
                ex.My_Export_type = Export_Side.Export_Type.Image;
                My_Export_type = Export_Side.Export_Type.Image;
                ex.form_loading = true;
                // USE_ExcelBinding and USE_Dataset are read straight after this check, so it must
                // run before the checkboxes are set up.
                Check_Dataset_OR_Excel_is_Used();
                if (USE_ExcelBinding == false)
                {
                    // The Excel option cannot be chosen without Excel binding; with binding, it
                    // starts checked.
                    ex.checkBox_export_excel.Enabled = false;
                }
                else
                {
                    ex.checkBox_export_excel.Checked = true;
                }

                //Dataset is Used
                if (USE_Dataset == false)
                {
                    ex.checkBox_export_dataset.Enabled = false;
                }
                else if (Binding_DataTable.Rows.Count == 0)
                {
                    // A dataset source with zero rows is treated like no dataset: its checkbox is
                    // disabled instead of pre-checked.
                    ex.checkBox_export_dataset.Enabled = false;
                }
                else
                {
                    ex.checkBox_export_dataset.Checked = true;
                }
                // With neither Excel nor dataset data there are no rows to pick a range from, so
                // the range group is disabled.
                if (USE_ExcelBinding == false && USE_Dataset == false)
                {
                    ex.groupBox_range.Enabled = false;
                }

                // Any result except Cancel proceeds, whereas the PDF handler continues only on OK.
                if (ex.ShowDialog(this) != DialogResult.Cancel)
                {
                    /* This Function make normalize_panels of both sides*/
                    Make_Sides_Ready_For_Print_Export_Image_n_PDF();

                    // Export_Single_IMAGE_Or_PDF_File tests this for "BOTH" and "B"; any other
                    // value is passed to GET_IMAGE as the side to render.
                    string wt_card_we_need = ex.Which_Side;
                    System.Drawing.Text.TextRenderingHint my_text_rendring = ex.MyTextRenderingHint;
                    int my_dpi = ex.DPI;

                    // These fields hold the dialog's choices for Export_Batch_List, which is
                    // started further down without arguments.
                    _Send_Side_With_Mail = wt_card_we_need;                 //Send Which Side
                    DPI_Export_Value = my_dpi;                              //DPI Value

                    MyTextRenderingHint_BATCH = my_text_rendring;
                    batch_export_image_index_type = ex.batch_export_image_index_type;

                    // A single card is exported unless a dataset or Excel batch flag is set.
                    if (Send_Mail_With_Dataset == false && Send_Mail_With_Excel == false)
                    {
                        // The single export takes side, hint and DPI as arguments rather than
                        // reading the fields.
                        Export_Single_IMAGE_Or_PDF_File(wt_card_we_need, my_text_rendring, my_dpi);

                    }
                    else
                    {

                        DialogResult dr;
                        // Type 2 is GIF in the format table of Export_Single_IMAGE_Or_PDF_File, so
                        // the palette warning is shown once before the whole batch. Cancel leaves
                        // the handler without exporting.
                        if (this.batch_export_image_index_type == 2)
                        {
                            dr = MessageBox.Show("The color quality might be reduced if you save the picture in this format.\n\nDo you want to continue?", "Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            if (dr == DialogResult.Cancel)
                            {
                                return;
                            }

                        }

                        // Batch files go to the same folder that single exports use.
                        batch_export_path = Filepathextenction;

                        Total_Side_Taken_by_User = Required_no_of_sides;

                        // The normalized panels must exist before the batch loop renders from
                        // them.
                        Do_Normalize_My_Panels(100f);


                        Loop_Cancel = false;
                        // WaitWindow.Show runs Export_Batch_List while "Please wait" is shown and
                        // returns its result. A result whose text is "Abort" marks the loop as
                        // cancelled.
                        object result = WaitWindow.Show(this.Export_Batch_List, "Please wait");
                        if (result.ToString() == "Abort")
                        { Loop_Cancel = true; }

                        string value;
                        string value1;
                        // Progress text such as "12 / 40": cards exported so far, over Show_Count.
                        value = Export_Card_Counter.ToString() + " / " + Show_Count.ToString();
                        // Message priority: user abort first, then any export error, then a
                        // keep/replace answer of 5, and otherwise success.
                        if (result.ToString() == "Abort")
                        {
                            value1 = "Exporting abort.";
                        }
                        else if (_HaveError)
                        {
                            value1 = "Error in exporting.";

                        }
                        else if (mainobj.replce_keep_file_flag == 5)
                        {
                            value1 = "Exporting abort.";
                        }
                        else
                        {
                            value1 = "Card as Image has been exported successfully.";
                        }

                        // Given the export folder and file_or_folder = 1, like the other
                        // folder-based exports; EXPORT_PDF passes a single file path with 0.
                        Barcode_Software.Forms.Open_File_Folder opn_msg = new Barcode_Software.Forms.Open_File_Folder();
                        opn_msg.message = value1 + "\n" + value;
                        opn_msg.textBox1.Text = Filepathextenction;
                        opn_msg.file_or_folder = 1;
                        opn_msg.ShowDialog();

                        // Pairs with the Do_Normalize_My_Panels call above.
                        Do_Null_My_Normalize_Panels();
                    }

                }

                ex.Dispose();
            }
            catch (System.Runtime.InteropServices.ExternalException ex)
            {
                // ExternalException is the GDI+ failure type and is reported as a file in use; any
                // other exception is only logged.
                Message_Box_Show("File is in use.");
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Renders the current card and writes it into Filepathextenction, as image files or, when
        /// Export_IMAGE_Or_PDF is 1, as PDFs. "BOTH" produces a front file and a back file; any
        /// other side produces one file. Names start from "Card." plus fileextenction and pass
        /// through Create_Front/Back_Card_Path, Export_Name_With_Option and the keep/replace
        /// prompt. Errors are logged, not thrown.
        /// </summary>
        public void Export_Single_IMAGE_Or_PDF_File(string Which_Side_Image_Print, System.Drawing.Text.TextRenderingHint MyTextRenderingHint, int MyDPI)
        {
            try
            {
                // Creates the export folder if it is missing; an existing folder is left as it is.
                Directory.CreateDirectory(this.Filepathextenction);



                string file_name_only = "";
                // An index of -1 means no series column, so the name part stays empty. Otherwise
                // the value comes from row 0: of the Excel sheet when file_name_exported is
                // "<EC>", else of Binding_DataTable.
                if (file_series_exported_index != -1)
                {
                    if (mainobj.file_name_exported == "<EC>")
                    {
                        file_name_only = ExcelBatching.Get_ExcelColumns_Value(file_series_exported_index, 0);
                    }
                    else
                    {
                        file_name_only = MyFunctions.Get_Batch_Series_Columns_Value(mainobj.Binding_DataTable, 0, file_series_exported_index);
                    }

                }

                // Base path only. For example, folder Out with fileextenction "png" gives
                // Out\Card.png, and the side helpers derive the real names from it.
                string file_Path = Filepathextenction + "\\Card." + fileextenction;
                string file_extension = System.IO.Path.GetExtension(file_Path);


                // The format the chosen image type (1 JPEG, 2 GIF, 3 BMP, 4 PNG, 5 TIFF) names.
                ImageFormat im = new[] { ImageFormat.Jpeg, ImageFormat.Gif, ImageFormat.Bmp, ImageFormat.Png, ImageFormat.Tiff }[batch_export_image_index_type - 1];

                // dr starts as OK, so every format except GIF proceeds without a prompt. A
                // batch_export_image_index_type outside 1 to 5 has already thrown
                // IndexOutOfRangeException at the table lookup, and the catch below logs it.
                DialogResult dr = DialogResult.OK;
                if (this.batch_export_image_index_type == 2)
                {
                    dr = MessageBox.Show("The color quality might be reduced if you save the picture in this format.\n\nDo you want to continue?", "Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                }
                if (dr == DialogResult.OK)
                {
                    Bitmap card_image = null;
                    Bitmap card_image2 = null;

                    // Builds the panels GET_IMAGE renders from. Do_Null_My_Normalize_Panels at the
                    // end clears them even when no image was produced.
                    Do_Normalize_My_Panels(100f);
                    if (Which_Side_Image_Print == "BOTH")
                    {
                        // For "BOTH", the front and back are rendered separately as "F" and "B".
                        card_image = My_Get_and_Set.GET_IMAGE(this, Normalize_panel_1, Normalize_panel_2, "F", im, MyTextRenderingHint, MyDPI, true);
                        card_image2 = My_Get_and_Set.GET_IMAGE(this, Normalize_panel_1, Normalize_panel_2, "B", im, MyTextRenderingHint, MyDPI, true);
                    }
                    else
                    {
                        //For Front and Back when Export Image 
                        card_image = My_Get_and_Set.GET_IMAGE(this, Normalize_panel_1, Normalize_panel_2, Which_Side_Image_Print, im, MyTextRenderingHint, MyDPI, true);
                    }
                    string Back_file_Path = "";
                    // The back path is resolved before the front one, so its keep/replace prompt
                    // comes first; true marks it as a back-side name.
                    if (Which_Side_Image_Print == "BOTH")
                    {
                        Back_file_Path = Create_Back_Card_Path(file_Path);
                        Back_file_Path = Export_Name_With_Option(file_name_only, mainobj.file_series_exported, Back_file_Path, Export_Card_Counter, true);
                        Back_file_Path = mainobj.Check_And_Show_Keep_Replace_File_Msg(Back_file_Path, true);
                    }
                    string front_file_Path = Create_Front_Card_Path(file_Path);

                    // A back-only export is named as a back side; front-only exports and the front
                    // of "BOTH" are not.
                    bool backsideflag = false;
                    if (Which_Side_Image_Print == "B")
                    {
                        backsideflag = true;
                    }
                    // The series value and Export_Card_Counter, which the menu handlers reset to
                    // 0, feed the name.
                    front_file_Path = Export_Name_With_Option(file_name_only, mainobj.file_series_exported, front_file_Path, Export_Card_Counter, backsideflag);
                    front_file_Path = mainobj.Check_And_Show_Keep_Replace_File_Msg(front_file_Path, true);

                    // If rendering returned null, nothing is written and no message is shown.
                    if (card_image != null)
                    {

                        // In PDF mode, im only served the GIF prompt above; SAVE_PDF_File
                        // re-encodes the bitmap itself.
                        if (Export_IMAGE_Or_PDF == 1) // 1 Export as pdf 0 export as image
                        {
                            SAVE_PDF_File(front_file_Path, card_image, Which_Side_Image_Print);
                            if (Which_Side_Image_Print == "BOTH")
                            {
                                // The back path goes through the keep/replace check again right
                                // before it is written.
                                Back_file_Path = mainobj.Check_And_Show_Keep_Replace_File_Msg(Back_file_Path, true);
                                SAVE_PDF_File(Back_file_Path, card_image2, Which_Side_Image_Print);
                            }
                        }
                        else
                        {
                            // Each file is written in the format im names.
                            if (ImageFormat.Jpeg == im)
                            {
                                // Backslashes are turned into forward slashes before saving;
                                // Windows accepts both separators.
                                card_image.Save(front_file_Path.Replace('\\', '/'), im);
                                if (Which_Side_Image_Print == "BOTH")
                                {
                                    // Only the JPEG branch repeats the keep/replace check here;
                                    // the other formats save to the back path resolved earlier.
                                    Back_file_Path = mainobj.Check_And_Show_Keep_Replace_File_Msg(Back_file_Path, true);
                                    card_image2.Save(Back_file_Path.Replace('\\', '/'), im);
                                }
                            }
                            else
                            {
                                card_image.Save(front_file_Path.Replace('\\', '/'), im);
                                if (Which_Side_Image_Print == "BOTH")
                                {
                                    card_image2.Save(Back_file_Path.Replace('\\', '/'), im);
                                }


                            }


                        }


                        // The bitmaps are released once they are written; card_image2 exists only
                        // for "BOTH".
                        card_image.Dispose();
                        card_image = null;

                        if (Which_Side_Image_Print == "BOTH" && card_image2 != null)
                        {
                            card_image2.Dispose();
                            card_image2 = null;
                        }

                        // The message wording follows Export_IMAGE_Or_PDF, and the dialog is given
                        // the folder, not a file.
                        Barcode_Software.Forms.Open_File_Folder opn_msg = new Barcode_Software.Forms.Open_File_Folder();
                        if (Export_IMAGE_Or_PDF == 1)
                        {
                            opn_msg.message = "Card as PDF has been exported successfully.";
                        }
                        else
                        {
                            opn_msg.message = "Card as Image has been exported successfully.";
                        }


                        opn_msg.textBox1.Text = Filepathextenction;
                        opn_msg.file_or_folder = 1;
                        opn_msg.ShowDialog();

                    }

                    Do_Null_My_Normalize_Panels();


                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// PDF counterpart of the image handler, with the same resets and dialog set-up.
        /// Export_IMAGE_Or_PDF = 1 sends single exports through SAVE_PDF_File.
        /// batch_export_image_index_type is not reset here, so the dialog's value decides it.
        /// </summary>
        private void saveAsPdfFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                export_count = 0;
                _HaveError = false;
                Export_Card_Counter = 0;
                pb.HideHandles();
                pb.Red_Hide();
                this.replce_keep_file_flag = 0;
                Export_Side ex = new Export_Side(this, "MP");
                ex.Text = "Export as Pdf";
                Export_IMAGE_Or_PDF = 1;
                ex.My_Export_type = Export_Side.Export_Type.PDF;
                My_Export_type = Export_Side.Export_Type.PDF;
                Check_Dataset_OR_Excel_is_Used();
                if (USE_ExcelBinding == false)
                {
                    ex.checkBox_export_excel.Enabled = false;
                }
                else
                {
                    ex.checkBox_export_excel.Checked = true;
                }

                //Dataset is Used
                if (USE_Dataset == false)
                {
                    ex.checkBox_export_dataset.Enabled = false;
                }
                else if (Binding_DataTable.Rows.Count == 0)
                {
                    ex.checkBox_export_dataset.Enabled = false;
                }
                else
                {
                    ex.checkBox_export_dataset.Checked = true;
                }
                if (USE_ExcelBinding == false && USE_Dataset == false)
                {
                    ex.groupBox_range.Enabled = false;
                }

                // Unlike the image handler, only OK continues.
                if (ex.ShowDialog(this) == DialogResult.OK)
                {

                    /* This Function make normalize_panels of both sides*/
                    Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                    string wt_card_we_need = ex.Which_Side;
                    System.Drawing.Text.TextRenderingHint my_text_rendring = ex.MyTextRenderingHint;
                    int my_dpi = ex.DPI;
                    _Send_Side_With_Mail = wt_card_we_need;                   // Send Which Side
                    DPI_Export_Value = my_dpi;                                // DPI Value
                    MyTextRenderingHint_BATCH = my_text_rendring;
                    // Stored for the batch run. This batch branch shows no GIF prompt before
                    // starting.
                    batch_export_image_index_type = ex.batch_export_image_index_type;
                    if (Send_Mail_With_Dataset == false && Send_Mail_With_Excel == false)
                    {
                        Export_Single_IMAGE_Or_PDF_File(wt_card_we_need, my_text_rendring, my_dpi);
                    }
                    else
                    {
                        batch_export_path = Filepathextenction;
                        Total_Side_Taken_by_User = Required_no_of_sides;
                        Do_Normalize_My_Panels(100f);
                        Loop_Cancel = false;
                        // Same batch run and result messages as the image export, with PDF wording
                        // for success.
                        object result = WaitWindow.Show(this.Export_Batch_List, "Please wait");
                        if (result.ToString() == "Abort")
                        { Loop_Cancel = true; }

                        string value;
                        string value1;
                        value = Export_Card_Counter.ToString() + " / " + Show_Count.ToString();
                        if (result.ToString() == "Abort")
                        {
                            value1 = "Exporting abort.";
                        }
                        else if (_HaveError)
                        {
                            value1 = "Error in exporting.";

                        }
                        else if (mainobj.replce_keep_file_flag == 5)
                        {
                            value1 = "Exporting abort.";
                        }
                        else
                        {
                            value1 = "Card as PDF has been exported successfully.";
                        }


                        Barcode_Software.Forms.Open_File_Folder opn_msg = new Barcode_Software.Forms.Open_File_Folder();
                        opn_msg.message = value1 + "\n" + value;
                        opn_msg.textBox1.Text = Filepathextenction;
                        opn_msg.file_or_folder = 1;
                        opn_msg.ShowDialog();

                        Do_Null_My_Normalize_Panels();
                    }
                }
                ex.Dispose();
                ex = null;
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Asks for a PDF path, renders the chosen side or both, and writes each as a one-page PDF
        /// through SAVE_PDF_File. Returns true when a file was picked and writing finished, and
        /// false on cancel or any error. Every path clears the normalized panels.
        /// </summary>
        private bool EXPORT_PDF(string Which_Side, System.Drawing.Text.TextRenderingHint MyTextRenderingHint, int MyDpi)
        {
            try
            {

                // The panels are built before the save dialog opens, so cancelling still has to
                // clear them, as the else branch does.
                Do_Normalize_My_Panels(100f);

                System.Windows.Forms.SaveFileDialog sf = new System.Windows.Forms.SaveFileDialog();
                sf.Title = "Export as Pdf";
                sf.Filter = "PDF FORMAT (*.pdf)|*.pdf";
                if (sf.ShowDialog(this) != DialogResult.Cancel)
                {
                    string file_path = sf.FileName;
                    string file_extenction = System.IO.Path.GetExtension(file_path);
                    // Only a non-empty extension other than ".pdf" gets ".pdf" appended. For
                    // example, "card.png" becomes "card.png.pdf", while a name with no extension
                    // is kept as typed.
                    if (file_extenction.Trim().Length > 0 && file_extenction != ".pdf")
                    {
                        file_path += ".pdf";
                    }
                    Bitmap card_image = null;
                    Bitmap card_image2 = null;
                    string back_file_path = "";
                    if (Which_Side == "BOTH")
                    {
                        // For "BOTH", the back file's path is derived from the chosen name; the
                        // front path is derived the same way below.
                        back_file_path = Create_Back_Card_Path(file_path);
                    }

                    if (Which_Side == "BOTH")
                    {
                        // Both sides are rendered as JPEG and rescaled to Normalize_panel_1's
                        // pixel size, so the back also takes the front panel's size.
                        card_image = My_Get_and_Set.GET_IMAGE(this, Normalize_panel_1, Normalize_panel_2, "F", ImageFormat.Jpeg, MyTextRenderingHint, MyDpi, true);
                        if (card_image != null)
                        {
                            card_image = new Bitmap(card_image, Normalize_panel_1.Size);
                        }

                        card_image2 = My_Get_and_Set.GET_IMAGE(this, Normalize_panel_1, Normalize_panel_2, "B", ImageFormat.Jpeg, MyTextRenderingHint, MyDpi, true);
                        if (card_image2 != null)
                        {
                            card_image2 = new Bitmap(card_image2, Normalize_panel_1.Size);
                        }
                    }
                    else
                    {
                        //For Front and Back when Export Image 
                        card_image = My_Get_and_Set.GET_IMAGE(this, Normalize_panel_1, Normalize_panel_2, Which_Side, ImageFormat.Jpeg, MyTextRenderingHint, MyDpi, true);

                    }

                    string front_file_path = Create_Front_Card_Path(file_path);

                    if (card_image != null)
                    {
                        // SAVE_PDF_File rethrows after logging, so a write failure reaches the
                        // catches below and the method returns false.
                        SAVE_PDF_File(front_file_path, card_image, Which_Side);

                        card_image.Dispose();
                        card_image = null;

                        if (Which_Side == "BOTH")
                        {
                            // card_image2 is only created for "BOTH", matching this check.
                            SAVE_PDF_File(back_file_path, card_image2, Which_Side);

                            if (card_image2 != null)
                            {
                                card_image2.Dispose();
                                card_image2 = null;
                            }
                        }



                    }
                    Do_Null_My_Normalize_Panels();

                    Barcode_Software.Forms.Open_File_Folder opn_msg = new Barcode_Software.Forms.Open_File_Folder();
                    opn_msg.message = "Card as PDF has been exported successfully.";
                    opn_msg.textBox1.Text = front_file_path;
                    // A single file path with file_or_folder = 0, where the folder-based exports
                    // pass a folder with 1.
                    opn_msg.file_or_folder = 0;
                    opn_msg.ShowDialog();
                    sf.Dispose();
                    sf = null;
                    return true;

                }
                else
                {
                    Do_Null_My_Normalize_Panels();
                    sf.Dispose();
                    sf = null;
                    return false;
                }
            }
            catch (IOException ex)
            {
                // An IOException, such as a target PDF held open elsewhere, adds an in-use message
                // before returning false.
                mainobj.Message_Box_Log(ex.Message);
                Message_Box_Show("File is in use by another process.\nPlease close the file.");
                Do_Null_My_Normalize_Panels();
                return false;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                Do_Null_My_Normalize_Panels();
                return false;
            }
        }
        #endregion
        #region save_pdf

        #region SAVE_PDF
        /// <summary>
        /// Writes one bitmap at file_Path as a single-page PDF using PDFsharp. The page takes
        /// Normalize_panel_1's pixel size read as presentation units of 1/96 inch, so 96 px becomes
        /// 72 pt. Any exception is logged and then rethrown to the caller.
        /// </summary>
        public void SAVE_PDF_File(string file_Path, Bitmap card_image, string Which_Side)
        {
            try
            {

                PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();
                document.Info.Title = "ELTETIX Business Card Maker (PDF)";
                // Fixed title and author; the creation date is today's date with no time part.
                document.Info.CreationDate = DateTime.Today;
                document.Info.Author = "ELTETIX Software Private Limited";

                PdfPage page = document.AddPage();
                // Both sides take their page size from Normalize_panel_1, so the panels must be
                // normalized before this call.
                page.Width = XUnit.FromPresentation(Convert.ToDouble(Normalize_panel_1.Size.Width));
                page.Height = XUnit.FromPresentation(Convert.ToDouble(Normalize_panel_1.Size.Height));

                XGraphics v = XGraphics.FromPdfPage(page);
                v.SmoothingMode = PdfSharp.Drawing.XSmoothingMode.HighQuality;

                // PDFsharp takes the bitmap as a PNG stream; it is drawn over the whole page, so
                // the card keeps the page size whatever the export DPI made its pixel size.
                MemoryStream card_png = new MemoryStream();
                card_image.Save(card_png, ImageFormat.Png);
                v.DrawImage(XImage.FromStream(card_png), 0, 0, page.Width.Point, page.Height.Point);
                // The document is written while the XGraphics is still open; both are then
                // disposed.
                document.Save(file_Path);
                v.Dispose();
                v = null;
                document.Dispose();
                document = null;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                // The caller reports the failure and shows no success message.
                throw;
            }
        }
        #endregion

        #endregion
        #region save_design

        #region saveToolStripMenuItem_Click
        /// <summary>
        /// Save As. SaveAS_Filename is set to "Empty" before Save_DesignLog(true) and restored when
        /// that returns false, so an abandoned or failed save keeps the old name. The title bar is
        /// refreshed either way.
        /// </summary>
        private void saveDesignLogAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string old_name_file = SaveAS_Filename;
                SaveAS_Filename = "Empty";
                if (Save_DesignLog(true) == false)
                {
                    SaveAS_Filename = old_name_file;
                }
                Software_title_name();
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        #region saveToolStripMenuItem_Click

        /// <summary>
        /// Saves according to the start-page mode. Group live and Excel modes ready both sides and
        /// save a group project, and group live also runs column_selected_index first. Any other
        /// mode saves the design log.
        /// </summary>
        private void saveDesignToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                {
                    Make_Sides_Ready_For_Print_Export_Image_n_PDF();

                    column_selected_index();
                    Save_Group_Mode_Project(false, false, true);


                }
                else if (MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                {
                    Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                    // This call differs from the group live one only in its second flag.
                    Save_Group_Mode_Project(false, true, true);
                }
                else
                {
                    Save_DesignLog(true);
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion
        #endregion

        #region close Project

        /// <summary>
        /// Closes the open design. With a saved name and no controls on either side, it resets at
        /// once; otherwise it asks Yes/No/Cancel. Cancel, or a failed save outside group live mode,
        /// returns before the canvas is hidden. Every other path hides the canvas and property area
        /// and rechecks the design selection.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (canvas != null)
                {
                    // A saved project whose two sides are both empty closes without a prompt; an
                    // unsaved one ("Empty") always prompts, even when empty.
                    if (SaveAS_Filename != "Empty" && canvas.Controls.Count <= 0 && side2.Controls.Count <= 0)
                    {
                        Project_StartUp_Conditions();
                    }
                    else
                    {
                        DialogResult dresult = MessageBox.Show("Do you want to save changes ?", "Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                        switch (dresult)
                        {
                            case System.Windows.Forms.DialogResult.Yes: //Yes
                                // The start-up state is restored only when the save succeeds. A
                                // failed or abandoned save leaves the design open, except in group
                                // live mode, whose list is saved without a design log name.
                                if (Save_DesignLog(false))
                                {
                                    Project_StartUp_Conditions();
                                }
                                else if (MyCard_StartPage_Option != StartPage_Option.GroupLiveMode)
                                {
                                    return;
                                }
                                break;
                            // No discards the changes and restores the start-up state.
                            case System.Windows.Forms.DialogResult.No:
                                Project_StartUp_Conditions();
                                break;
                            case System.Windows.Forms.DialogResult.Cancel:
                                return;
                            default:
                                break;
                        }
                    }
                    mainobj.Show_Card_Canvas_And_Prop_Area(false);
                    mainobj.Card_For_Design_Of_Not = false;
                    chk_any_design_is_selected_or_not();
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion
        #region GRID_SETTINGS
        /// <summary>
        /// Shows the grid dialog and, on OK, applies its colour and size to the active side only.
        /// It then turns the grid on, ticks the gridline view box and invalidates that side so it
        /// repaints. The dialog is disposed whatever the result, and the outer try only logs what
        /// the inner one lets through.
        /// </summary>
        private void gridPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    Grid_Properties gprop = new Grid_Properties(this);
                    if (gprop.ShowDialog(this) == DialogResult.OK)
                    {
                        if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                        {
                            this.canvas.GRID_COLOR = gprop.button3.BackColor;
                            // numericUpDown1's decimal value is truncated to an int grid size.
                            this.canvas.GRID_SIZE = (int)gprop.numericUpDown1.Value;
                            this.canvas.GRID = true;
                            View__chb_gridline.Checked = true;
                            this.canvas.Invalidate();
                        }
                        if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                        {
                            this.side2.GRID_COLOR = gprop.button3.BackColor;
                            this.side2.GRID_SIZE = (int)gprop.numericUpDown1.Value;
                            this.side2.GRID = true;
                            View__chb_gridline.Checked = true;
                            this.side2.Invalidate();
                        }
                    }
                    gprop.Dispose();
                    gprop = null;
                }
                catch (System.Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }
        #endregion
        #region ZOOM VIEW

        /// <summary>
        /// Each zoom item only moves View_toolstrip_combobox to a fixed position; the level at that
        /// position is defined by the combo's items.
        /// </summary>
        private void _400ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View_toolstrip_combobox.SelectedIndex = 0;
        }

        private void _200ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View_toolstrip_combobox.SelectedIndex = 4;
        }

        private void _150toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            View_toolstrip_combobox.SelectedIndex = 6;
        }

        private void _100toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            View_toolstrip_combobox.SelectedIndex = 8;
        }

        private void _80toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            View_toolstrip_combobox.SelectedIndex = 10;
        }

        private void _40toolStripMenuItem28_Click(object sender, EventArgs e)
        {
            View_toolstrip_combobox.SelectedIndex = 13;
        }
        private void actualSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View_tsbtn_Actualsize_Click(sender, e);
            // Copies the view combo's new index to toolStripCombo_ZOOM so both zoom controls show
            // the same level.
            toolStripCombo_ZOOM.SelectedIndex = View_toolstrip_combobox.SelectedIndex;
        }
        private void fitToWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View_tsbtn_fittosize_Click(sender, e);
            // Same sync as actual size, done after the fit-to-window handler has run.
            toolStripCombo_ZOOM.SelectedIndex = View_toolstrip_combobox.SelectedIndex;
        }

        #endregion

        #region Unlock
        /// <summary>
        /// Unlocks the selected control. Types are matched exactly with GetType, so a subclass of a
        /// listed type or a plain Label is left unchanged. When something was unlocked, the handles
        /// are rewired and shown on it and the property panel is rebuilt. An undo step is recorded
        /// whether or not anything changed.
        /// </summary>
        private void unlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control != null)
                {
                    pb.HideHandles();
                    pb.Red_Hide();
                    c = Selected_Control;
                    bool is_toggle = false;
                    // Plain Labels are skipped.
                    if (c.GetType() != typeof(Label))
                    {
                        if (c.GetType() == typeof(TranspControl.TranspControl))
                        {
                            if (((TranspControl.TranspControl)c).LOCKED)
                            {
                                ((TranspControl.TranspControl)c).LOCKED = false;
                                is_toggle = true;
                            }
                        }

                        if (c.GetType() == typeof(T_PicBox))
                        {
                            if (((T_PicBox)c).LOCKED)
                            {
                                ((T_PicBox)c).LOCKED = false;
                                is_toggle = true;
                            }
                        }
                        if (c.GetType() == typeof(OrientedTextLabel))
                        {
                            if (((OrientedTextLabel)c).LOCKED)
                            {
                                ((OrientedTextLabel)c).LOCKED = false;
                                is_toggle = true;
                            }
                        }
                        if (c.GetType() == typeof(BarCode_PicBox))
                        {
                            if (((BarCode_PicBox)c).LOCKED)
                            {
                                ((BarCode_PicBox)c).LOCKED = false;
                                is_toggle = true;
                            }
                        }
                        if (c.GetType() == typeof(LineControl))
                        {
                            if (((LineControl)c).LOCKED)
                            {
                                ((LineControl)c).LOCKED = false;
                                is_toggle = true;
                            }
                        }
                        if (c.GetType() == typeof(Logo_Control))
                        {
                            if (((Logo_Control)(c)).LOCKED)
                            {
                                ((Logo_Control)c).LOCKED = false;
                                is_toggle = true;
                            }
                        }
                        if (c.GetType() == typeof(Signature_Control))
                        {
                            if (((Signature_Control)c).LOCKED)
                            {
                                ((Signature_Control)c).LOCKED = false;
                                is_toggle = true;
                            }
                        }

                    }

                    if (is_toggle == true)
                    {
                        pb.WireControl(c);
                        pb.ShowHandles();
                        pb.SelectControl(c, e);
                        Enable_Standard_buttn_During_Unlock();
                        // RHS_Control is replaced with a new Label before
                        // Show_RightSide_Properties rebuilds the panel for Selected_Control.
                        Right_Side_Properties.RHS_Control = new Label();
                        Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);

                    }
                    Insert_in_undo_redo(false);
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }
        #endregion
        #region Lock

        /// <summary>
        /// Locks the selected control on the active side; the Side_1 and Side_2 blocks are
        /// identical, and with neither side active nothing is locked. Each matching unlocked
        /// control gets LOCKED = true and pb.Lck_Cntrl. The standard buttons are disabled whenever
        /// a non-Label control is selected on the active side, even one already locked.
        /// </summary>
        private void lockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control != null)
                {
                    pb.HideHandles();

                    c = Selected_Control;
                    bool is_toggle = false;
                    // Selected_Control and c are the same object here, so either type test gives
                    // the same result.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1 && Selected_Control.GetType() != typeof(Label))
                    {
                        // The control takes focus before its lock state changes.
                        c.Select();
                        if (c.GetType() == typeof(TranspControl.TranspControl))
                        {
                            if (((TranspControl.TranspControl)c).LOCKED == false)
                            {
                                is_toggle = true;
                                ((TranspControl.TranspControl)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }
                        }

                        if (c.GetType() == typeof(T_PicBox))
                        {
                            if (((T_PicBox)c).LOCKED == false)
                            {
                                is_toggle = true;
                                ((T_PicBox)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }
                        }

                        if (c.GetType() == typeof(OrientedTextLabel))
                        {
                            if (((OrientedTextLabel)c).LOCKED == false)
                            {
                                is_toggle = true;
                                ((OrientedTextLabel)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }
                        }
                        if (c.GetType() == typeof(BarCode_PicBox))
                        {
                            if (((BarCode_PicBox)c).LOCKED == false)
                            {
                                is_toggle = true;
                                ((BarCode_PicBox)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }

                        }
                        if (c.GetType() == typeof(LineControl))
                        {
                            if (((LineControl)c).LOCKED == false)
                            {
                                is_toggle = true;
                                ((LineControl)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }

                        }
                        if (c.GetType() == typeof(Logo_Control))
                        {
                            if (((Logo_Control)c).LOCKED == false)
                            {
                                is_toggle = true;
                                ((Logo_Control)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }

                        }

                        if (c.GetType() == typeof(Signature_Control))
                        {
                            if (((Signature_Control)c).LOCKED == false)
                            {
                                is_toggle = true;
                                ((Signature_Control)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }
                        }
                        Disable_Standard_buttn_During_Lock();
                    }
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2 && c.GetType() != typeof(Label))
                    {
                        c.Select();
                        if (c.GetType() == typeof(TranspControl.TranspControl))
                        {
                            if (((TranspControl.TranspControl)c).LOCKED == false)
                            {
                                is_toggle = true;
                                ((TranspControl.TranspControl)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }
                        }

                        if (c.GetType() == typeof(T_PicBox))
                        {
                            if (((T_PicBox)c).LOCKED == false)
                            {
                                is_toggle = true;
                                ((T_PicBox)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }
                        }

                        if (c.GetType() == typeof(OrientedTextLabel))
                        {
                            if (((OrientedTextLabel)c).LOCKED == false)
                            {
                                is_toggle = true;
                                ((OrientedTextLabel)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }
                        }
                        if (c.GetType() == typeof(BarCode_PicBox))
                        {
                            if (((BarCode_PicBox)c).LOCKED == false)
                            {
                                is_toggle = true;
                                ((BarCode_PicBox)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }

                        }
                        if (c.GetType() == typeof(LineControl))
                        {
                            if (((LineControl)c).LOCKED == false)
                            {
                                is_toggle = true;
                                ((LineControl)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }

                        }
                        if (c.GetType() == typeof(Logo_Control))
                        {
                            if (((Logo_Control)c).LOCKED == false)
                            {
                                is_toggle = true;
                                ((Logo_Control)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }

                        }

                        if (c.GetType() == typeof(Signature_Control))
                        {
                            if (((Signature_Control)c).LOCKED == false)
                            {
                                is_toggle = true;
                                ((Signature_Control)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }
                        }
                        Disable_Standard_buttn_During_Lock();
                    }
                    // Only a newly locked control is clicked again through pb and set back as
                    // Selected_Control.
                    if (is_toggle == true)
                    {
                        pb.Ctl_Click(c, e);
                        this.Selected_Control = c;
                    }
                    // An undo step is recorded on every call that has a selection, whether or not
                    // anything changed.
                    Insert_in_undo_redo(false);
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion     

        /// <summary>
        /// Disables the per-control commands across the menus and toolbars: cut, copy, delete,
        /// ordering, lock, unlock, properties, print flags and alignment. Paste is left to follow
        /// pastToolStripMenuItem, and exceptions are logged.
        /// </summary>
        public void Disable_Standard_buttn_During_For_Card()
        {
            try
            {
                this.cutToolStripMenuItem1.Enabled = false;
                this.copyToolStripMenuItem1.Enabled = false;
                this.pastToolStripMenuItem1.Enabled = pastToolStripMenuItem.Enabled;
                this.deleteToolStripMenuItem1.Enabled = false;
                this.bringToFrontToolStripMenuItem1.Enabled = false;
                this.sentToBackToolStripMenuItem1.Enabled = false;
                this.lockObjectToolStripMenuItem.Enabled = false;
                this.unloalObjectToolStripMenuItem.Enabled = false;
                this.propertiesToolStripMenuItem.Enabled = false;
                this.cutToolStripMenuItem.Enabled = false;
                this.copyToolStripMenuItem.Enabled = false;

                this.bringToFrontToolStripMenuItem2.Enabled = false;
                this.sentToBackToolStripMenuItem2.Enabled = false;
                this.lockToolStripMenuItem.Enabled = false;
                this.unlockToolStripMenuItem.Enabled = false;
                this.deleteToolStripMenuItem.Enabled = false;
                this.alignmentToolStripMenuItem.Enabled = false;
                this.toolStrip_CUT.Enabled = false;
                this.toolStrip_DELETE.Enabled = false;
                this.toolStrip_B_FRONT.Enabled = false; ;
                this.toolStrip_SND_BACK.Enabled = false;
                this.toolStrip_COPY.Enabled = false;
                this.toolStrip_LOCK.Enabled = false;
                this.toolStrip_UNLOCK.Enabled = false;
                // These mirror buttons copy Enabled from toolbar items set false just above, so
                // they must come after them; the properties button follows toolStrip_B_FRONT.
                this.toolStripButton_to_Frnt.Enabled = toolStrip_B_FRONT.Enabled;
                this.toolStripButton_to_Back.Enabled = toolStrip_SND_BACK.Enabled;
                this.toolStripButton_show_prop.Enabled = toolStrip_B_FRONT.Enabled;
                this.toolStripButton_Lock.Enabled = toolStrip_LOCK.Enabled;
                this.toolStripButton_Unclock.Enabled = toolStrip_UNLOCK.Enabled;
                this.toolStrip_PRINT_CTRL.Enabled = false;
                this.toolStrip_PRINT_BLOCK.Enabled = false;
                this.toolStripMenuItem_Allow_Print.Enabled = toolStrip_PRINT_CTRL.Enabled;
                this.toolStripMenuItem_Dont_Print.Enabled = toolStrip_PRINT_BLOCK.Enabled;
                this.toolStripDropDown_ALIGNMENT.Enabled = false;
                // Every alignment sub-item follows the dropdown, which has just been disabled.
                this.toolStripMenuItem_A_Left.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                this.toolStripMenuItem_A_Rite.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                this.toolStripMenuItem_A_Top.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                this.toolStripMenuItem_A_Bottom.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                this.toolStripMenuItem_A_H_Center.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                this.toolStripMenuItem_A_V_Center.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
                this.toolStripMenuItem_Full_Center.Enabled = toolStripDropDown_ALIGNMENT.Enabled;
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
