/*
 * Renders one batch record as a card image and writes it to the Card_Image folder under the
 * startup path. The record is chosen by a boxed integer index. When dataset or Excel sending is
 * on, the panel values for that index are set, then the front, back or both sides are rendered at
 * the export DPI. A file name is built, possibly from a series column, and passed through the
 * keep-or-replace check. The image is then saved as PDF or JPEG, and both bitmaps are disposed at
 * the end. A failed save is logged and the whole render-and-save pass is retried once.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : System.Windows.Forms.Form
    {


        public enum OfficeComponent
        {
            Word = 0,
            Excel = 1,
            PowerPoint = 2,
            Outlook = 3
        }

        /// <summary>
        /// The values match the index constants of the Win32 GetDeviceCaps function, for example
        /// LOGPIXELSX (88) for horizontal dots per inch.
        /// </summary>
        public enum DeviceCap
        {
            HORZRES = 8,
            VERTRES = 10,
            PHYSICALWIDTH = 110,
            PHYSICALHEIGHT = 111,
            DESKTOPHORZRES = 118,
            DESKTOPVERTRES = 117,
            LOGPIXELSX = 88, /* Logical pixels/inch in X */
            LOGPIXELSY = 90, /* Logical pixels/inch in Y */
        }

        /// <summary>
        /// The index arrives as object so the method fits a parameterized thread-start delegate;
        /// the unboxing cast throws if it is null or not a boxed int.
        /// </summary>
        void Save_Image_Bulk_Export(object batch_Index)
        {
            Bitmap Image = null;
            Bitmap BMP_BACK = null;
            // Side codes are "F" (front), "B" (back) and "BOTH"; every branch below keys on this
            // string.
            string Which_Side = "F";

            ImageFormat My_Image_Format;
            int Send_Index = -1;
            Send_Index = (int)batch_Index;
            String imagePath = "";
            String extension = "";

            My_Image_Format = ImageFormat.Jpeg;
            extension = ".jpg";
            imagePath = Application.StartupPath + "\\Card_Image";

            // JPEG compression is set up through ThreadSafe before any image is rendered or saved.
            ThreadSafe(delegate
            {
                convert_JpegCompression();
            });


            // Allows one retry: the first exception sets this flag and restarts the loop, and a
            // second exception falls through to the final break.
            bool catchflag = false;

            // The loop runs at most twice: once normally, plus one retry after a first exception.
            for (; ; )
            {

                // If neither sending mode is set, Image stays null and the loop exits without
                // saving anything.
                if (_Send_Mail_With_Dataset || _Send_Mail_With_Excel)
                {
                    if (Which_Side == "BOTH")
                    {
                        // Both sides are set for the same row, in the same order they are rendered
                        // below.
                        My_Get_and_Set.SET_ValueChanger(this.Total_Side_Taken_by_User, this.Normalize_panel_1, this.Normalize_panel_2, Send_Index, this.Binding_DataTable, this._Send_Mail_With_Excel, this._Send_Mail_With_Dataset, "F");
                        My_Get_and_Set.SET_ValueChanger(this.Total_Side_Taken_by_User, this.Normalize_panel_1, this.Normalize_panel_2, Send_Index, this.Binding_DataTable, this._Send_Mail_With_Excel, this._Send_Mail_With_Dataset, "B");
                    }
                    else
                    {
                        My_Get_and_Set.SET_ValueChanger(this.Total_Side_Taken_by_User, this.Normalize_panel_1, this.Normalize_panel_2, Send_Index, this.Binding_DataTable, this._Send_Mail_With_Excel, this._Send_Mail_With_Dataset, Which_Side);
                    }
                    // Values are set first so that GET_IMAGE renders panels that already hold this
                    // row's data.
                    if (Which_Side == "BOTH")
                    {
                        Image = My_Get_and_Set.GET_IMAGE(this, this.Normalize_panel_1, this.Normalize_panel_2, "F", ImageFormat.Jpeg, MyTextRenderingHint_BATCH, (int)DPI_Export_Value, true);
                        BMP_BACK = My_Get_and_Set.GET_IMAGE(this, this.Normalize_panel_1, this.Normalize_panel_2, "B", ImageFormat.Jpeg, MyTextRenderingHint_BATCH, (int)DPI_Export_Value, true);
                    }
                    else
                    {
                        Image = My_Get_and_Set.GET_IMAGE(this, this.Normalize_panel_1, this.Normalize_panel_2, Which_Side, ImageFormat.Jpeg, MyTextRenderingHint_BATCH, (int)DPI_Export_Value, true);
                    }
                }

                // A null render ends the export for this index; the null Image is then skipped
                // during disposal.
                if (Image == null)
                {
                    break;
                }

                try
                {
                    string filename = "";
                    // The default name for index 4 is StartupPath\Card_Image\Card_4.jpg;
                    // Export_Name_With_Option receives the one-based number 5.
                    filename = imagePath + "\\Card_" + Send_Index + extension;

                    string _exprt_series = "";
                    // An index of -1 means no series column is chosen and _exprt_series stays
                    // empty; the "<EC>" marker reads the value from Excel columns instead of the
                    // bound DataTable.
                    if (file_series_exported_index != -1)
                    {
                        if (mainobj.file_name_exported == "<EC>")
                        {
                            _exprt_series = ExcelBatching.Get_ExcelColumns_Value(file_series_exported_index, Send_Index);
                        }
                        else
                        {
                            _exprt_series = MyFunctions.Get_Batch_Series_Columns_Value(mainobj.Binding_DataTable, Send_Index, file_series_exported_index);
                            
                        }
                    }

                    String filename2 = "";
                    if (Which_Side == "BOTH")
                    {
                        // The back file name is derived from the plain Card_N name before the
                        // front name gains its _Front suffix.
                        filename2 = Create_Back_Card_Path(filename);
                        filename2 = Export_Name_With_Option(_exprt_series, mainobj.file_series_exported, filename2, Send_Index + 1, true);
                        filename2 = mainobj.Check_And_Show_Keep_Replace_File_Msg(filename2, false);

                        filename = imagePath + "\\Card_" + Send_Index + "_Front" + extension;
                        filename = Export_Name_With_Option(_exprt_series, mainobj.file_series_exported, filename, Send_Index + 1, false);
                        filename = mainobj.Check_And_Show_Keep_Replace_File_Msg(filename, false);
                    }
                    else
                    {
                        filename = imagePath + "\\Card_" + Send_Index + extension;
                        Boolean _isBack = false;
                        if (Which_Side == "B")
                        {
                            _isBack = true;
                        }
                        filename = Export_Name_With_Option(_exprt_series, mainobj.file_series_exported, filename, Send_Index + 1, _isBack);
                        filename = mainobj.Check_And_Show_Keep_Replace_File_Msg(filename, false);
                    }


                    // An empty name from the keep-or-replace check skips saving for this index.
                    if (filename != "")
                    {
                        if (My_Export_type == Export_Side.Export_Type.PDF)
                        {
                            try
                            {
                                // An IOException from either PDF write shows the file-in-use
                                // message, and other errors are only logged. Neither one reaches
                                // the outer catch, so neither triggers a retry.
                                SAVE_PDF_File(filename, Image, Which_Side);
                                if (Which_Side == "BOTH")
                                {
                                    SAVE_PDF_File(filename2, BMP_BACK, Which_Side);
                                }
                            }
                            catch (System.IO.IOException)
                            {
                                Message_Box_Show("File is in use by another process.\nPlease close the file.");
                            }
                            catch (Exception exi)
                            {
                                mainobj.Message_Box_Log(exi.Message);
                            }
                        }
                        else
                        {
                            if (ImageFormat.Jpeg == My_Image_Format)
                            {
                                // Backslashes are turned into forward slashes before saving. The
                                // one-argument Save passes no explicit format.
                                Image.Save(filename.Replace('\\', '/'));
                                if (Which_Side == "BOTH")
                                {
                                    BMP_BACK.Save(filename2.Replace('\\', '/'));
                                }
                            }
                            else
                            {
                                Image.Save(filename.Replace('\\', '/'), My_Image_Format);
                                if (Which_Side == "BOTH")
                                {
                                    BMP_BACK.Save(filename2.Replace('\\', '/'), My_Image_Format);
                                }
                            }

                        }
                    }

                }
                catch (Exception ex)
                {
                    // Only the first failure disposes the bitmaps and continues, so both sides are
                    // rendered again from scratch.
                    mainobj.Message_Box_Log(ex.Message);
                    if (!catchflag)
                    {
                        catchflag = true;
                        Image.Dispose();
                        Image = null;

                        if (Which_Side == "BOTH")
                        {
                            if (BMP_BACK != null)
                            {
                                BMP_BACK.Dispose();
                                BMP_BACK = null;
                            }
                        }

                        continue;
                    }
                }

                break;
            }

            // Disposal runs on every exit path from the loop, including the break after a second
            // failure.
            if (Image != null)
            {
                Image.Dispose();
            }
            if (BMP_BACK != null)
            {
                BMP_BACK.Dispose();
            }
        }
    }
}
