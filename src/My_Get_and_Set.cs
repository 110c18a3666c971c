/*
 * Fills the card designer's bound controls with per-record data and renders the designed card
 * panels into bitmaps for export and printing. SET_ValueChanger walks the controls of one side
 * and, for text labels, barcode boxes and picture boxes, takes a value from the bound DataTable or
 * the Excel source at a record index, then rebuilds the barcode or picture image from it.
 * GET_IMAGE draws panels through PrintFunction at a DPI-derived scale. The two Get_Printed_Cell
 * methods capture panels with DrawToBitmap and lay them into a print cell, turning the back side
 * 180 degrees. Image_Processor_f chains colour, flip, rotation, brightness and opacity steps over
 * one image.
 */
using System;
using System.Windows.Forms;
using BarcodeLib;
using System.Drawing;
using ThoughtWorks.QRCode.Codec;
using Project_ID_Card_Part1.Properties;
using System.IO;
using System.Data;
using System.Drawing.Drawing2D;
using DataMatrix.net;
using System.Drawing.Imaging;
using RotateImage;
using System.Data.OleDb;

namespace Project_ID_Card_Part1
{
    class My_Get_and_Set
    {
        #region For_ExcelBinding
        public static void Excel_SET_ValueChanger(int Required_no_of_sides, Mypanel S1, Mypanel S2, int Index, DataTable Binding_Ds_Table, bool _ExcelBinding, bool _BatchProcessing)
        {
        }
        #endregion

        #region Main_Function_For_setting_values
        /// <summary>
        /// Refreshes the bound contents of one card side for record Index. side_str "F" processes
        /// S1, and "B" processes S2 only when S2 is not null; any other string leaves both
        /// untouched. _BatchProcessing chooses whether DataTable lookups use row Index or row 0,
        /// and _ExcelBinding does the same for Excel lookups. Each control is handled on its own: a
        /// failure is logged, that control's text or image is cleared, and the loop moves on to the
        /// next control.
        /// </summary>
        public static void SET_ValueChanger(int Required_no_of_sides, Mypanel S1, Mypanel S2, int Index, DataTable Binding_Ds_Table, bool _ExcelBinding, bool _BatchProcessing, String side_str)
        {
            // Holds the DataTable column name of the barcode or picture binding being looked up.
            // It is shared across controls and is read only right after being set.
            string _barcode_indx = string.Empty;
            int p = Index;

            Barcode b;
            // The DataMatrix encoder, its options and the QR encoder are created once per call and
            // reused by every 2D barcode on the side. Each use reassigns every option this code
            // touches, so one control's settings do not carry into the next.
            DataMatrix.net.DmtxImageEncoder oDmtxEncoder = new DataMatrix.net.DmtxImageEncoder();
            DataMatrix.net.DmtxImageEncoderOptions oOptions = new DataMatrix.net.DmtxImageEncoderOptions();
            QRCodeEncoder qrCodeEncoder = new QRCodeEncoder();

            #region for_only_side_1_enable_condition
            // Front side: only S1's direct child controls are visited, so controls nested inside
            // containers on the panel are not reached by this loop.
            if (side_str == "F")
            {
                foreach (Control c1 in S1.Controls)
                {
                    // Hidden controls, and controls marked as blocked from printing, keep whatever
                    // value they already had; only the remaining controls are refreshed.
                    if (Form1.mainobj.Check_Control_Is_Visible_Or_Not(c1) == true)
                    {
                        bool Print_Blocked = Form1.mainobj.Check_Control_Is_Blocked_From_Print(c1);
                        if (Print_Blocked == false)
                        {
                            #region OrientedText_lable
                            // The type comparison is exact, so a subclass of OrientedTextLabel
                            // would match neither this branch nor the barcode and picture branches
                            // below.
                            if (c1.GetType() == typeof(OrientedTextLabel))
                            {
                                // Labels with neither binding flag set hold static text and are
                                // skipped entirely.
                                if (((OrientedTextLabel)(c1)).DataSet == true  || ((OrientedTextLabel)(c1)).ExcelBinding == true )
                                {

                                    try
                                    {

                                        // DataSet binding looks up the column by the label's
                                        // Datasetname. With batch processing the row is the record
                                        // index p; without it, row 0 is used, so a single preview
                                        // shows the first record. Columns.IndexOf gives -1 when no
                                        // column has that name, and that value is passed on
                                        // unchanged.
                                        if (((OrientedTextLabel)(c1)).DataSet == true && _BatchProcessing!=false)
                                        {
                                            string _my_Header = ((OrientedTextLabel)(c1)).Datasetname;
                                            int _my_Header_Index = Binding_Ds_Table.Columns.IndexOf(_my_Header);
                                            c1.Text = MyFunctions.Get_Batch_Series_Columns_Value(Binding_Ds_Table, p, _my_Header_Index);
                                        }
                                        else if (((OrientedTextLabel)(c1)).DataSet == true && _BatchProcessing == false)
                                        {
                                            string _my_Header = ((OrientedTextLabel)(c1)).Datasetname;
                                            int _my_Header_Index = Binding_Ds_Table.Columns.IndexOf(_my_Header);
                                            c1.Text = MyFunctions.Get_Batch_Series_Columns_Value(Binding_Ds_Table, 0, _my_Header_Index);
                                        }
                                        // Excel binding is tested after the DataSet binding, not
                                        // as an else branch, so a label with both flags ends up
                                        // showing the Excel value. The column index is stored on
                                        // the label itself. The row follows the same p-or-0 rule
                                        // as above, but driven by _ExcelBinding.
                                        if (((OrientedTextLabel)(c1)).ExcelBinding == true && _ExcelBinding!=false)
                                        {
                                            int ColumnName_Index = ((OrientedTextLabel)(c1)).ExcelBinding_ColumnIndex;
                                            c1.Text = ExcelBatching.Get_ExcelColumns_Value(ColumnName_Index, p);
                                        }
                                        else if (((OrientedTextLabel)(c1)).ExcelBinding == true && _ExcelBinding == false)
                                        {
                                            int ColumnName_Index = ((OrientedTextLabel)(c1)).ExcelBinding_ColumnIndex;
                                            c1.Text = ExcelBatching.Get_ExcelColumns_Value(ColumnName_Index, 0);

                                        }

                                        // When this label is the control currently selected in the
                                        // designer (Form1.mainobj.c), the new text is also pushed
                                        // into the right-hand property panel and the colour-wheel
                                        // text box, so they show the record's value.
                                        if (Form1.mainobj.c == c1)
                                        {
                                            Right_Side_Properties.RHS_Update_Text = c1.Text;
                                            UC_colorwheel_text.UC_colorobj_text.Text_textBox.Text = c1.Text;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A lookup failure empties the label rather than leaving
                                        // the previous record's text on the card.
                                        Form1.mainobj.Message_Box_Log(ex.Message);
                                        c1.Text = String.Empty;
                                    }
                                }
                            }
                            #endregion

                            #region for_barcode
                            // Barcode boxes are processed whether or not they are bound. Unbound
                            // ones re-encode their stored BARCODE_VALUE, so appearance settings
                            // are applied again.
                            if (c1.GetType() == typeof(BarCode_PicBox))
                            {
                                try
                                {
                                    string _Value = "";

                                    // Source priority is: DataTable column (only in batch mode),
                                    // then Excel column (only when _ExcelBinding is set), else the
                                    // stored value. Unlike labels, a DataSet-bound barcode outside
                                    // batch mode does not read row 0; it falls through to Excel or
                                    // to the stored value.
                                    if (((BarCode_PicBox)(c1)).BARCODE_DATASET == true && _BatchProcessing != false)
                                    {
                                        _barcode_indx = ((BarCode_PicBox)(c1)).BARCODE_DATASET_NAME;
                                        int _barcodeIndex = Binding_Ds_Table.Columns.IndexOf(_barcode_indx);
                                        _Value = MyFunctions.Get_Batch_Series_Columns_Value(Binding_Ds_Table, p, _barcodeIndex);

                                    }
                                    else if (((BarCode_PicBox)(c1)).ExcelBinding == true && _ExcelBinding!=false)
                                    {
                                        int ColumnName_Index = ((BarCode_PicBox)(c1)).ExcelBinding_ColumnIndex;
                                        _Value = ExcelBatching.Get_ExcelColumns_Value(ColumnName_Index, p);
                                    }
                                    else
                                    {
                                        _Value = ((BarCode_PicBox)(c1)).BARCODE_VALUE;
                                    }
                                    ((BarCode_PicBox)(c1)).BARCODE_VALUE = _Value;
                                    // The fetched value has just been written back to
                                    // BARCODE_VALUE, so a later unbound refresh reuses the last
                                    // record's value. A value that is empty or only whitespace
                                    // clears the image instead of being encoded.
                                    if (_Value.Trim().Length > 0)
                                    {
                                        try
                                        {
                                            // Tab characters are stripped before encoding. Other
                                            // whitespace inside the value is kept for 2D codes,
                                            // while the linear path below also trims the ends.
                                            _Value = _Value.Replace("\u0009", "");
                                            b = new Barcode();

                                            b.LabelFont = ((BarCode_PicBox)(c1)).Font;
                                            b.LabelPosition = ((BarCode_PicBox)(c1)).LABLE_POSITION;
                                            b.Alignment = ((BarCode_PicBox)(c1)).ALLINGMENT_POSITION;
                                            string flip_type="";
                                            // A missing flip setting is defaulted and saved back
                                            // on the control. This matters because the 2D branches
                                            // below parse FILP_TYPE from the control directly, not
                                            // the local copy.
                                            if (((BarCode_PicBox)(c1)).FILP_TYPE == null)
                                            {
                                                ((BarCode_PicBox)(c1)).FILP_TYPE = (RotateFlipType.RotateNoneFlipNone).ToString();
                                                 flip_type= ((BarCode_PicBox)(c1)).FILP_TYPE;
                                            }
                                            else
                                            {
                                                 flip_type= ((BarCode_PicBox)(c1)).FILP_TYPE;
                                            }
                                            // Enum.Parse is case-insensitive here. An unknown name
                                            // throws; the outer handler catches it, logs it and
                                            // leaves the control with a null image.
                                            b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), flip_type, true);
                                            b.IncludeLabel = ((BarCode_PicBox)(c1)).INCLUDE_BARCODE_LABLE;

                                            // Starting width for linear barcodes. It is passed
                                            // only to the linear encoder, and it grows in the
                                            // retry loop below.
                                            int _Final_Width = (int)((BarCode_PicBox)(c1)).BARCODE_WIDTH;

                                            // Retry loop: a successful encode breaks out at once.
                                            // On failure the width is widened by 10 pixels and
                                            // encoding is retried until the width reaches twice
                                            // the parent panel's width. Example: width 100 on a
                                            // 150-pixel panel tries 100, 110, up to 300, which is
                                            // 21 attempts, each failure logged, then ends with a
                                            // null image.
                                            while (true)
                                            {
                                                try
                                                {
                                                    // A 2D symbol is chosen when the radio selection is
                                                    // "rb2" or the 2D name is QR_CODE or DATAMATRIX.
                                                    // Within that, BARCODE_TYPE_SELCTEDINDEX 0 builds a
                                                    // QR code and 1 builds a DataMatrix; any other index
                                                    // encodes nothing here and the loop exits.
                                                    if (((BarCode_PicBox)(c1)).RADIO_BUTTON == "rb2" || ((BarCode_PicBox)(c1)).BARCODENAME_2D == "QR_CODE" || ((BarCode_PicBox)(c1)).BARCODENAME_2D == "DATAMATRIX")
                                                    {
                                                        if (((BarCode_PicBox)(c1)).BARCODE_TYPE_SELCTEDINDEX == 0)
                                                        {

                                                            // QR settings come from the control. A transparent
                                                            // background replaces the configured back colour
                                                            // with Color.Transparent, while the foreground
                                                            // colour is used either way. After encoding, the
                                                            // image is rotated or flipped in place by the saved
                                                            // FILP_TYPE, since the QR encoder itself is not
                                                            // given the flip.
                                                            qrCodeEncoder.QRCodeEncodeMode = ((BarCode_PicBox)(c1)).ENCODEMODE;
                                                            qrCodeEncoder.QRCodeErrorCorrect = ((BarCode_PicBox)(c1)).ERRORCORECTION;

                                                            if (((BarCode_PicBox)(c1)).TRANSPARENT_BACKGROUND == false)
                                                            {
                                                                qrCodeEncoder.QRCodeBackgroundColor = ((BarCode_PicBox)(c1)).BARCODE_BACKCOLOR;
                                                            }
                                                            else
                                                            {
                                                                qrCodeEncoder.QRCodeBackgroundColor = Color.Transparent;
                                                            }
                                                            qrCodeEncoder.QRCodeForegroundColor = ((BarCode_PicBox)(c1)).BARCODE_FORCOLOR;
                                                            qrCodeEncoder.QRCodeScale = ((BarCode_PicBox)(c1)).QR_SCALE;
                                                            qrCodeEncoder.QRCodeVersion = ((BarCode_PicBox)(c1)).QR_CODEVERSION;
                                                            ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = qrCodeEncoder.Encode(_Value);
                                                            ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE.RotateFlip((RotateFlipType)Enum.Parse(typeof(RotateFlipType), ((BarCode_PicBox)(c1)).FILP_TYPE, true));

                                                        }
                                                        else if (((BarCode_PicBox)(c1)).BARCODE_TYPE_SELCTEDINDEX == 1)
                                                        {
                                                            // DataMatrix options: the margin is set to zero, so
                                                            // no margin is added around the symbol. Colour,
                                                            // scheme, symbol size and module size are copied
                                                            // from the control. As with QR, the resulting image
                                                            // is then rotated or flipped in place by FILP_TYPE.
                                                            oOptions.MarginSize = 0;
                                                            if (((BarCode_PicBox)(c1)).TRANSPARENT_BACKGROUND == false)
                                                            {
                                                                oOptions.BackColor = ((BarCode_PicBox)(c1)).BARCODE_BACKCOLOR;
                                                            }
                                                            else
                                                            {
                                                                oOptions.BackColor = Color.Transparent;
                                                            }
                                                            oOptions.ForeColor = ((BarCode_PicBox)(c1)).BARCODE_FORCOLOR;
                                                            oOptions.Scheme = ((BarCode_PicBox)(c1)).BARCODE_SHCEME;
                                                            oOptions.SizeIdx = ((BarCode_PicBox)(c1)).BARCODE_SYMBOL_SIZE;
                                                            oOptions.ModuleSize = ((BarCode_PicBox)(c1)).DM_MODULESIZE;

                                                            ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = oDmtxEncoder.EncodeImage(_Value, oOptions);
                                                            ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE.RotateFlip((RotateFlipType)Enum.Parse(typeof(RotateFlipType), ((BarCode_PicBox)(c1)).FILP_TYPE, true));
                                                        }

                                                    }
                                                    else
                                                    {
                                                        string temp_back_up_Text = _Value;
                                                        temp_back_up_Text = temp_back_up_Text.Trim();
                                                        // Linear barcodes encode the trimmed value. Codabar
                                                        // values first go through
                                                        // Form1.mainobj.Codabar_new_value_is, and its result
                                                        // is what gets encoded.
                                                        if (((BarCode_PicBox)(c1)).BARCODE_TYPE == TYPE.Codabar)
                                                        {
                                                           temp_back_up_Text = Form1.mainobj.Codabar_new_value_is(temp_back_up_Text);
                                                        }
                                                        // The BarcodeLib encoder gets the current retry
                                                        // width and the stored height; label font, label
                                                        // position, alignment, flip and the label flag were
                                                        // set on b earlier. For a transparent background,
                                                        // the normal encode is post-processed by
                                                        // Image_Processor.BARCODE_MAKE_TRASPARENT using the
                                                        // back colour and label position.
                                                        if (((BarCode_PicBox)(c1)).TRANSPARENT_BACKGROUND == false)
                                                        {
                                                            ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = b.Encode(((BarCode_PicBox)(c1)).BARCODE_TYPE, temp_back_up_Text, ((BarCode_PicBox)(c1)).BARCODE_FORCOLOR,
                                                                                                                 ((BarCode_PicBox)(c1)).BARCODE_BACKCOLOR, _Final_Width, (int)((BarCode_PicBox)(c1)).BARCODE_HEIGHT);
                                                        }
                                                        else
                                                        {
                                                            ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = Image_Processor.BARCODE_MAKE_TRASPARENT(b.Encode(((BarCode_PicBox)(c1)).BARCODE_TYPE, temp_back_up_Text, ((BarCode_PicBox)(c1)).BARCODE_FORCOLOR, ((BarCode_PicBox)(c1)).BARCODE_BACKCOLOR, _Final_Width,
                                                                                         (int)((BarCode_PicBox)(c1)).BARCODE_HEIGHT), ((BarCode_PicBox)(c1)).BARCODE_BACKCOLOR, b.LabelPosition);
                                                        }
                                                    }
                                                    // Reached only when no exception occurred, ending
                                                    // the retry loop with the new image in place.
                                                    break;
                                                }
                                                catch (Exception Q1)
                                                {
                                                    Form1.mainobj.Message_Box_Log(Q1.Message);
                                                    // The limit uses the parent panel's current width,
                                                    // so a wider card side allows more retries before
                                                    // giving up.
                                                    if (_Final_Width < c1.Parent.Width * 2)
                                                    {
                                                        _Final_Width = _Final_Width + 10;
                                                    }
                                                    else
                                                    {
                                                        ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = null;
                                                        break;
                                                    }
                                                }
                                            }

                                        }
                                        catch (Exception ex)
                                        {
                                            // Errors outside the retry loop, such as an
                                            // unparseable flip name, land here and leave the
                                            // control with no image.
                                            Form1.mainobj.Message_Box_Log(ex.Message);
                                            ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = null;
                                        }
                                    }
                                    else
                                    {
                                        ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = null;
                                    }
                                }
                                catch (Exception Qt)
                                {
                                    // Catches failures while choosing the value, for example a
                                    // DataTable or Excel lookup, and clears the image.
                                    Form1.mainobj.Message_Box_Log(Qt.Message);
                                    ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = null;
                                }

                            }
                            #endregion

                            #region for_my_picture_box
                            // Picture boxes are touched only when bound; an unbound picture keeps
                            // its current image.
                            if (c1.GetType() == typeof(T_PicBox))
                            {
                                if (((T_PicBox)(c1)).DataSet == true || ((T_PicBox)(c1)).ExcelBinding == true)
                                {
                                    try
                                    {
                                        string _Value = "";
                                        bool has_bound_value = true;
                                      
                                        // DataSet binding takes precedence over Excel here. The
                                        // file path is read from the Dataset_Address column, at
                                        // row p in batch mode or row 0 otherwise.
                                        if (((T_PicBox)(c1)).DataSet == true)
                                        {
                                            if (_BatchProcessing == true)
                                            {
                                                _barcode_indx = ((T_PicBox)(c1)).Dataset_Address;
                                                int _imge_dataset_indx = Binding_Ds_Table.Columns.IndexOf(_barcode_indx);
                                                _Value = MyFunctions.Get_Batch_Series_Columns_Value(Binding_Ds_Table, p, _imge_dataset_indx);
                                                // Only an exactly empty result is replaced by
                                                // Form1.mainobj.blank_def_img_path. A
                                                // whitespace-only value goes on to the placeholder
                                                // branch below.
                                                if (_Value == "")
                                                {
                                                    _Value = Form1.mainobj.blank_def_img_path;
                                                }
                                            }
                                            else
                                            {
                                                _barcode_indx = ((T_PicBox)(c1)).Dataset_Address;
                                                int _imge_dataset_indx = Binding_Ds_Table.Columns.IndexOf(_barcode_indx);
                                                _Value = MyFunctions.Get_Batch_Series_Columns_Value(Binding_Ds_Table, 0, _imge_dataset_indx);
                                                if (_Value == "")
                                                {
                                                    _Value = Form1.mainobj.blank_def_img_path;
                                                }
                                            }
                                        }
                                        else if (((T_PicBox)(c1)).ExcelBinding == true && _ExcelBinding!=false)
                                        {
                                            // Excel-bound pictures read the path from the stored
                                            // column index at row p or row 0. No blank-image
                                            // fallback is applied, so an empty cell reaches the
                                            // placeholder branch below.
                                            int ColumnName_Index = ((T_PicBox)(c1)).ExcelBinding_ColumnIndex;
                                            _Value= ExcelBatching.Get_ExcelColumns_Value(ColumnName_Index, p);
                                        }
                                        else if (((T_PicBox)(c1)).ExcelBinding == true && _ExcelBinding == false)
                                        {
                                            int ColumnName_Index = ((T_PicBox)(c1)).ExcelBinding_ColumnIndex;
                                            _Value= ExcelBatching.Get_ExcelColumns_Value(ColumnName_Index, 0);
                                        }
                                        else
                                        {
                                            has_bound_value = false;
                                        }
                                        if (has_bound_value)
                                        {
                                            // There are three outcomes: an existing file is loaded
                                            // and processed, a missing file shows the Resources.no
                                            // placeholder, and an empty path also shows the
                                            // placeholder. In both placeholder cases
                                            // Image_Location still records the value that was
                                            // looked up.
                                            if (_Value.Trim().Length > 0)
                                            {
                                                // File.Exists returns false for malformed or
                                                // inaccessible paths instead of throwing, so such a
                                                // value ends at the placeholder.
                                                if (File.Exists(_Value))
                                                {
                                                    // The old image is cleared first, so if loading or
                                                    // processing throws, the catch below leaves the
                                                    // control empty rather than showing the previous
                                                    // record's picture.
                                                    try
                                                    {

                                                        ((T_PicBox)(c1)).GRAPHIC_IMAGE_TEST = null;
                                                        #region most_used_method
                                                        // Backslashes are turned into forward slashes before
                                                        // loading. The loaded image is copied into a new
                                                        // Bitmap of the same size.
                                                        System.Drawing.Image _Org_Pic_Img = Image.FromFile(_Value.Replace('\\', '/'));
                                                        // The copy and the original width and height are
                                                        // handed to Image_Processor.GET_MyPictureBox_Image,
                                                        // along with every appearance setting on the
                                                        // control: grayscale, sepia, flips, hue, angle,
                                                        // brightness, contrast, transparency, RGB and
                                                        // invert.
                                                        System.Drawing.Bitmap _Org_Bmp = new Bitmap(_Org_Pic_Img, _Org_Pic_Img.Width, _Org_Pic_Img.Height);
                                                        ((T_PicBox)(c1)).GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(_Org_Bmp, ((T_PicBox)(c1)).GrayScale, ((T_PicBox)(c1)).SEPIA, ((T_PicBox)(c1)).FIV, ((T_PicBox)(c1)).FIH, ((T_PicBox)(c1)).IMAGE_HUE, (int)((T_PicBox)(c1)).Rotational_Angle, ((T_PicBox)(c1)).BRITNESS, ((T_PicBox)(c1)).CONTRAST, ((T_PicBox)(c1)).IMAGE_TRANSPRANCY, ((T_PicBox)(c1)).IMAGE_rgbR, ((T_PicBox)(c1)).IMAGE_rgbG, ((T_PicBox)(c1)).IMAGE_rgbB, _Org_Pic_Img.Width, _Org_Pic_Img.Height, ((T_PicBox)(c1)).Invert_Color,true);
                                                        ((T_PicBox)(c1)).Image_Location = _Value;
                                                        // Both the loaded image and its copy are released
                                                        // once the processed result exists. Image.FromFile
                                                        // keeps the file open until its image is disposed,
                                                        // so this also frees the file.
                                                        _Org_Bmp.Dispose();
                                                        _Org_Bmp = null;
                                                        _Org_Pic_Img.Dispose();
                                                        _Org_Pic_Img = null;
                                                        #endregion
                                                    }
                                                    catch (Exception Ex)
                                                    {
                                                        Form1.mainobj.Message_Box_Log(Ex.Message);
                                                        ((T_PicBox)(c1)).GRAPHIC_IMAGE_TEST = null;
                                                    }
                                                }
                                                else
                                                {
                                                    ((T_PicBox)(c1)).Image_Location = _Value;
                                                    ((T_PicBox)(c1)).GRAPHIC_IMAGE_TEST = Resources.no;
                                                }

                                            }
                                            else
                                            {
                                                ((T_PicBox)(c1)).Image_Location = _Value;
                                                ((T_PicBox)(c1)).GRAPHIC_IMAGE_TEST = Resources.no;
                                            }

                                            // Keeps the right-hand property panel and the picture
                                            // colour-wheel path box in step when this picture is
                                            // the selected control.
                                            if (Form1.mainobj.c == c1)
                                            {
                                                Right_Side_Properties.RHS_Image_Address = _Value;
                                                Right_Side_Properties.RHS_ImageControl_IMAGE = ((T_PicBox)(c1)).GRAPHIC_IMAGE_TEST;
                                                UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = _Value;
                                            }
                                        }
                                    }
                                    catch (Exception Ex)
                                    {
                                        // Any other failure, such as a DataTable lookup error, is
                                        // logged and the picture is cleared.
                                        Form1.mainobj.Message_Box_Log(Ex.Message);
                                        ((T_PicBox)(c1)).GRAPHIC_IMAGE_TEST = null;
                                    }
                                }
 
                            }
                            #endregion

                        }
                    }
                }
            }
            #endregion

            #region for_side_2_enable_condition
            // Back side: the same three handlers as the front, applied to S2's direct children. A
            // single-sided card with S2 null skips this block.
            if ((side_str == "B") && (S2 != null))
            {
                foreach (Control c1 in S2.Controls)
                {
                    if (Form1.mainobj.Check_Control_Is_Visible_Or_Not(c1) == true)
                    {
                        bool Print_Blocked = Form1.mainobj.Check_Control_Is_Blocked_From_Print(c1);
                        if (Print_Blocked == false)
                        {
                            #region OrientedText_lable
                            if (c1.GetType() == typeof(OrientedTextLabel))
                            {
                                if (((OrientedTextLabel)(c1)).DataSet == true || ((OrientedTextLabel)(c1)).ExcelBinding == true)
                                {

                                    try
                                    {

                                        // As on the front, the DataSet row is p in batch mode and
                                        // 0 otherwise, and a later Excel binding overrides it.
                                        if (((OrientedTextLabel)(c1)).DataSet == true && _BatchProcessing != false)
                                        {
                                            string _my_Header = ((OrientedTextLabel)(c1)).Datasetname;
                                            int _my_Header_Index = Binding_Ds_Table.Columns.IndexOf(_my_Header);
                                            c1.Text = MyFunctions.Get_Batch_Series_Columns_Value(Binding_Ds_Table, p, _my_Header_Index);
                                        }
                                        else if (((OrientedTextLabel)(c1)).DataSet == true && _BatchProcessing == false)
                                        {
                                            string _my_Header = ((OrientedTextLabel)(c1)).Datasetname;
                                            int _my_Header_Index = Binding_Ds_Table.Columns.IndexOf(_my_Header);
                                            c1.Text = MyFunctions.Get_Batch_Series_Columns_Value(Binding_Ds_Table, 0, _my_Header_Index);
                                        }
                                        if (((OrientedTextLabel)(c1)).ExcelBinding == true && _ExcelBinding != false)
                                        {
                                            int ColumnName_Index = ((OrientedTextLabel)(c1)).ExcelBinding_ColumnIndex;
                                            c1.Text = ExcelBatching.Get_ExcelColumns_Value(ColumnName_Index, p);
                                        }
                                        else if (((OrientedTextLabel)(c1)).ExcelBinding == true && _ExcelBinding == false)
                                        {
                                            int ColumnName_Index = ((OrientedTextLabel)(c1)).ExcelBinding_ColumnIndex;
                                            c1.Text = ExcelBatching.Get_ExcelColumns_Value(ColumnName_Index, 0);

                                        }

                                        if (Form1.mainobj.c == c1)
                                        {
                                            Right_Side_Properties.RHS_Update_Text = c1.Text;
                                            UC_colorwheel_text.UC_colorobj_text.Text_textBox.Text = c1.Text;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Form1.mainobj.Message_Box_Log(ex.Message);
                                        c1.Text = String.Empty;
                                    }
                                }
                            }
                            #endregion

                            #region for_barcode
                            if (c1.GetType() == typeof(BarCode_PicBox))
                            {
                                try
                                {
                                    string _Value = "";
                                    // Same value priority as the front: DataTable only in batch
                                    // mode, then Excel, then the stored value, which is then
                                    // overwritten with the result.
                                    if (((BarCode_PicBox)(c1)).BARCODE_DATASET == true && _BatchProcessing != false)
                                    {
                                        _barcode_indx=((BarCode_PicBox)(c1)).BARCODE_DATASET_NAME;
                                       int  _barcodeIndex = Binding_Ds_Table.Columns.IndexOf(_barcode_indx);
                                       _Value = MyFunctions.Get_Batch_Series_Columns_Value(Binding_Ds_Table, p, _barcodeIndex);
                                    }
                                    else if (((BarCode_PicBox)(c1)).ExcelBinding== true && _ExcelBinding!=false)
                                    {
                                        int ColumnName_Index = ((BarCode_PicBox)(c1)).ExcelBinding_ColumnIndex;
                                        _Value = ExcelBatching.Get_ExcelColumns_Value(ColumnName_Index, p);
                                    }
                                    else
                                    {
                                        _Value = ((BarCode_PicBox)(c1)).BARCODE_VALUE;
                                    }
                                    ((BarCode_PicBox)(c1)).BARCODE_VALUE = _Value;
                                    if (_Value.Trim().Length > 0)
                                    {
                                        try
                                        {
                                            _Value = _Value.Replace("\u0009", "");
                                            b = new Barcode();

                                            b.LabelFont = ((BarCode_PicBox)(c1)).Font;
                                            b.LabelPosition = ((BarCode_PicBox)(c1)).LABLE_POSITION;
                                            b.Alignment = ((BarCode_PicBox)(c1)).ALLINGMENT_POSITION;
                                            string flip_type = "";
                                            if (((BarCode_PicBox)(c1)).FILP_TYPE == null)
                                            {
                                                ((BarCode_PicBox)(c1)).FILP_TYPE = (RotateFlipType.RotateNoneFlipNone).ToString();
                                                flip_type = ((BarCode_PicBox)(c1)).FILP_TYPE;
                                            }
                                            else
                                            {
                                                flip_type = ((BarCode_PicBox)(c1)).FILP_TYPE;
                                            }
                                            b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), flip_type, true);
                                            b.IncludeLabel = ((BarCode_PicBox)(c1)).INCLUDE_BARCODE_LABLE;

                                            int _Final_Width = (int)((BarCode_PicBox)(c1)).BARCODE_WIDTH;

                                            // Same widening retry as the front, bounded by twice
                                            // the width of this control's parent.
                                            while (true)
                                            {
                                                try
                                                {
                                                    if (((BarCode_PicBox)(c1)).RADIO_BUTTON == "rb2" || ((BarCode_PicBox)(c1)).BARCODENAME_2D == "QR_CODE" || ((BarCode_PicBox)(c1)).BARCODENAME_2D == "DATAMATRIX")
                                                    {
                                                        if (((BarCode_PicBox)(c1)).BARCODE_TYPE_SELCTEDINDEX == 0)
                                                        {

                                                            qrCodeEncoder.QRCodeEncodeMode = ((BarCode_PicBox)(c1)).ENCODEMODE;
                                                            qrCodeEncoder.QRCodeErrorCorrect = ((BarCode_PicBox)(c1)).ERRORCORECTION;

                                                            if (((BarCode_PicBox)(c1)).TRANSPARENT_BACKGROUND == false)
                                                            {
                                                                qrCodeEncoder.QRCodeBackgroundColor = ((BarCode_PicBox)(c1)).BARCODE_BACKCOLOR;
                                                            }
                                                            else
                                                            {
                                                                qrCodeEncoder.QRCodeBackgroundColor = Color.Transparent;
                                                            }
                                                            qrCodeEncoder.QRCodeForegroundColor = ((BarCode_PicBox)(c1)).BARCODE_FORCOLOR;
                                                            qrCodeEncoder.QRCodeScale = ((BarCode_PicBox)(c1)).QR_SCALE;
                                                            qrCodeEncoder.QRCodeVersion = ((BarCode_PicBox)(c1)).QR_CODEVERSION;
                                                             ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = qrCodeEncoder.Encode(_Value);
                                                             ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE.RotateFlip((RotateFlipType)Enum.Parse(typeof(RotateFlipType), ((BarCode_PicBox)(c1)).FILP_TYPE, true));

                                                        }
                                                        else if (((BarCode_PicBox)(c1)).BARCODE_TYPE_SELCTEDINDEX == 1)
                                                        {
                                                            oOptions.MarginSize = 0;
                                                            if (((BarCode_PicBox)(c1)).TRANSPARENT_BACKGROUND == false)
                                                            {
                                                                oOptions.BackColor = ((BarCode_PicBox)(c1)).BARCODE_BACKCOLOR;
                                                            }
                                                            else
                                                            {
                                                                oOptions.BackColor = Color.Transparent;
                                                            }
                                                            oOptions.ForeColor = ((BarCode_PicBox)(c1)).BARCODE_FORCOLOR;
                                                            oOptions.Scheme = ((BarCode_PicBox)(c1)).BARCODE_SHCEME;
                                                            oOptions.SizeIdx = ((BarCode_PicBox)(c1)).BARCODE_SYMBOL_SIZE;
                                                            oOptions.ModuleSize = ((BarCode_PicBox)(c1)).DM_MODULESIZE;

                                                            ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = oDmtxEncoder.EncodeImage(_Value, oOptions);
                                                            ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE.RotateFlip((RotateFlipType)Enum.Parse(typeof(RotateFlipType), ((BarCode_PicBox)(c1)).FILP_TYPE, true));
                                                        }

                                                    }
                                                    else
                                                    {
                                                        string temp_back_up_Text = _Value;
                                                        temp_back_up_Text = temp_back_up_Text.Trim();
                                                        if (((BarCode_PicBox)(c1)).BARCODE_TYPE == TYPE.Codabar)
                                                        {
                                                          temp_back_up_Text = Form1.mainobj.Codabar_new_value_is(temp_back_up_Text);
                                                        }
                                                        if (((BarCode_PicBox)(c1)).TRANSPARENT_BACKGROUND == false)
                                                        {
                                                            ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = b.Encode(((BarCode_PicBox)(c1)).BARCODE_TYPE, temp_back_up_Text, ((BarCode_PicBox)(c1)).BARCODE_FORCOLOR,
                                                                                                                 ((BarCode_PicBox)(c1)).BARCODE_BACKCOLOR, _Final_Width, (int)((BarCode_PicBox)(c1)).BARCODE_HEIGHT);
                                                        }
                                                        else
                                                        {
                                                            ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = Image_Processor.BARCODE_MAKE_TRASPARENT(b.Encode(((BarCode_PicBox)(c1)).BARCODE_TYPE, temp_back_up_Text, ((BarCode_PicBox)(c1)).BARCODE_FORCOLOR, ((BarCode_PicBox)(c1)).BARCODE_BACKCOLOR, _Final_Width,
                                                                                         (int)((BarCode_PicBox)(c1)).BARCODE_HEIGHT), ((BarCode_PicBox)(c1)).BARCODE_BACKCOLOR, b.LabelPosition);
                                                        }
                                                    }
                                                    break;
                                                }
                                                catch (Exception Q1)
                                                {
                                                    Form1.mainobj.Message_Box_Log(Q1.Message);
                                                    // The parent here is the back panel, so its width
                                                    // sets the retry bound for back-side barcodes.
                                                    if (_Final_Width < c1.Parent.Width * 2)
                                                    {
                                                        _Final_Width = _Final_Width + 10;
                                                    }
                                                    else
                                                    {
                                                        ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = null;
                                                        break;
                                                    }
                                                }
                                            }

                                        }
                                        catch (Exception ex)
                                        {
                                            Form1.mainobj.Message_Box_Log(ex.Message);
                                            ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = null;
                                        }
                                    }
                                    else
                                    {
                                        ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = null;
                                    }
                                }
                                catch (Exception Qt)
                                {
                                    Form1.mainobj.Message_Box_Log(Qt.Message);
                                    ((BarCode_PicBox)(c1)).GRAPHIC_BARCODE_IMAGE = null;
                                }

                            }
                            #endregion

                            #region for_my_picture_box
                            if (c1.GetType() == typeof(T_PicBox))
                            {
                                if (((T_PicBox)(c1)).DataSet == true || ((T_PicBox)(c1)).ExcelBinding == true)
                                {
                                    try
                                    {
                                        string _Value = "";
                                        bool has_bound_value = true;

                                        if (((T_PicBox)(c1)).DataSet == true)
                                        {
                                            if (_BatchProcessing == true)
                                            {
                                                _barcode_indx = ((T_PicBox)(c1)).Dataset_Address;
                                                int _imge_dataset_indx = Binding_Ds_Table.Columns.IndexOf(_barcode_indx);
                                                _Value = MyFunctions.Get_Batch_Series_Columns_Value(Binding_Ds_Table, p, _imge_dataset_indx);
                                                if (_Value == "")
                                                {
                                                    _Value = Form1.mainobj.blank_def_img_path;
                                                }
                                            }
                                            else
                                            {
                                                _barcode_indx = ((T_PicBox)(c1)).Dataset_Address;
                                                int _imge_dataset_indx = Binding_Ds_Table.Columns.IndexOf(_barcode_indx);
                                                _Value = MyFunctions.Get_Batch_Series_Columns_Value(Binding_Ds_Table, 0, _imge_dataset_indx);
                                                if (_Value == "")
                                                {
                                                    _Value = Form1.mainobj.blank_def_img_path;
                                                }
                                            }
                                        }
                                        else if (((T_PicBox)(c1)).ExcelBinding == true && _ExcelBinding != false)
                                        {
                                            int ColumnName_Index = ((T_PicBox)(c1)).ExcelBinding_ColumnIndex;
                                            _Value = ExcelBatching.Get_ExcelColumns_Value(ColumnName_Index, p);
                                        }
                                        else if (((T_PicBox)(c1)).ExcelBinding == true && _ExcelBinding == false)
                                        {
                                            int ColumnName_Index = ((T_PicBox)(c1)).ExcelBinding_ColumnIndex;
                                            _Value = ExcelBatching.Get_ExcelColumns_Value(ColumnName_Index, 0);
                                        }
                                        else
                                        {
                                            has_bound_value = false;
                                        }
                                        if (has_bound_value)
                                        {
                                            if (_Value.Trim().Length > 0)
                                            {
                                                if (File.Exists(_Value))
                                                {
                                                    try
                                                    {

                                                        ((T_PicBox)(c1)).GRAPHIC_IMAGE_TEST = null;
                                                        #region most_used_method
                                                        // Loads and processes the back-side picture with the
                                                        // same settings as the front; the source and its
                                                        // copy are disposed after processing.
                                                        System.Drawing.Image _Org_Pic_Img = Image.FromFile(_Value.Replace('\\', '/'));
                                                        System.Drawing.Bitmap _Org_Bmp = new Bitmap(_Org_Pic_Img, _Org_Pic_Img.Width, _Org_Pic_Img.Height);
                                                        ((T_PicBox)(c1)).GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(_Org_Bmp, ((T_PicBox)(c1)).GrayScale, ((T_PicBox)(c1)).SEPIA, ((T_PicBox)(c1)).FIV, ((T_PicBox)(c1)).FIH, ((T_PicBox)(c1)).IMAGE_HUE, (int)((T_PicBox)(c1)).Rotational_Angle, ((T_PicBox)(c1)).BRITNESS, ((T_PicBox)(c1)).CONTRAST, ((T_PicBox)(c1)).IMAGE_TRANSPRANCY, ((T_PicBox)(c1)).IMAGE_rgbR, ((T_PicBox)(c1)).IMAGE_rgbG, ((T_PicBox)(c1)).IMAGE_rgbB, _Org_Pic_Img.Width, _Org_Pic_Img.Height,((T_PicBox)(c1)).Invert_Color,true);

                                                        _Org_Bmp.Dispose();
                                                        _Org_Bmp = null;
                                                        _Org_Pic_Img.Dispose();
                                                        _Org_Pic_Img = null;
                                                        #endregion
                                                    }
                                                    catch (Exception Ex)
                                                    {
                                                        Form1.mainobj.Message_Box_Log(Ex.Message);
                                                        ((T_PicBox)(c1)).GRAPHIC_IMAGE_TEST = null;
                                                    }

                                                }
                                                else
                                                {
                                                    ((T_PicBox)(c1)).GRAPHIC_IMAGE_TEST = Resources.no;
                                                    ((T_PicBox)(c1)).Image_Location = _Value;
                                                }

                                            }
                                            else
                                            {
                                                ((T_PicBox)(c1)).Image_Location = _Value;
                                                ((T_PicBox)(c1)).GRAPHIC_IMAGE_TEST = Resources.no;
                                            }

                                            if (Form1.mainobj.c == c1)
                                            {
                                                Right_Side_Properties.RHS_Image_Address = _Value;
                                                Right_Side_Properties.RHS_ImageControl_IMAGE = ((T_PicBox)(c1)).GRAPHIC_IMAGE_TEST;
                                                UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = _Value;
                                            }
                                        }
                                    }
                                    catch (Exception Ex)
                                    {
                                        Form1.mainobj.Message_Box_Log(Ex.Message);
                                        ((T_PicBox)(c1)).GRAPHIC_IMAGE_TEST = null;
                                    }
                                }

                            }
                            #endregion

                        }
                    }
                }
            }
            #endregion
        }
        #endregion

        #region get_img_function
        /// <summary>
        /// Renders S1, S2 or both into a new bitmap at MyDpi and returns it, or returns null when
        /// S1 is null or rendering throws. Which_Side "F" and "B" draw one panel and "BOTH" draws
        /// two; any other string allocates a two-panel-high bitmap (S2 must then be non-null) and
        /// draws nothing. yes_export_it is passed to the print routine and, for PVC cards at 300
        /// dpi or less, enables the draw-large-then-shrink path.
        /// </summary>
        public static System.Drawing.Bitmap GET_IMAGE(Form1 F1, Mypanel S1, Mypanel S2, String Which_Side, System.Drawing.Imaging.ImageFormat _Image_format, System.Drawing.Text.TextRenderingHint MyTextRenderingHint, int MyDpi,bool yes_export_it=true)
        {
            try
            {
                System.Drawing.Bitmap IMg1 = null;
                float _ScaleX = 1f;
                float _ScaleY = 1f;
                // A DPI outside 96..600 falls back to 96, so the scale below stays between 1 and
                // 6.25.
                if (MyDpi < 96 || MyDpi > 600)
                {
                    MyDpi = 96;
                }
                // The scale converts panel pixels, taken as 96 dpi, into output pixels. At 300 dpi
                // it is 3.125, so a 324 by 204 panel gives a 1012 by 637 bitmap after the int
                // casts.
                _ScaleX = (float)(MyDpi) / 96;
                _ScaleY = (float)(MyDpi) / 96;
                if (S1 != null)
                {
                    if (yes_export_it == true)
                    {
                        if (MyDpi <= 300 && Form1.mainobj.MyCard_Category==CARD_CATEGORY.PVC_Card)
                        {
                            // Draws at an enlarged scale first for PVC card exports at 300
                            // dpi or less; at 300 dpi this is (300+300-50)/96 ≈ 5.73, so a
                            // 324-pixel-wide panel is drawn about 1856 pixels wide and later
                            // shrunk.
                            _ScaleX = (float)(MyDpi + MyDpi - 50) / 96;
                            _ScaleY = (float)(MyDpi + MyDpi - 50) / 96;
                        }
                    }
                   
                    #region This_is_main
                    // "BOTH" gets a bitmap two panels high, with the back side drawn below the
                    // front at S1.Height.
                    if (Which_Side == "F" || Which_Side == "B")
                    {
                        // Width and height come from S1 for either single side.
                        IMg1 = new System.Drawing.Bitmap((int)(S1.Width * _ScaleX), (int)(S1.Height * _ScaleY));
                    }
                    else
                    {
                        // Width comes from S1 alone, and height adds S2's. For example, two
                        // 204-pixel panels at scale 1 give a 408-pixel-high bitmap.
                        IMg1 = new System.Drawing.Bitmap((int)(S1.Width * _ScaleX), (int)((S1.Height + S2.Height) * _ScaleY));
                    }
                    using (Graphics img_grap = Graphics.FromImage(IMg1))
                    {
                        // PNG output is cleared to fully transparent pixels. For other formats, a
                        // transparent brush is filled with the default source-over compositing,
                        // which leaves the pixels as the new bitmap created them.
                        if (_Image_format == System.Drawing.Imaging.ImageFormat.Png)
                        {
                            img_grap.Clear(Color.Transparent);
                        }
                        else
                        {
                            img_grap.FillRectangle(new SolidBrush(Color.Transparent), new Rectangle(0, 0, IMg1.Width, IMg1.Height));
                        }
                        // These quality settings affect how the print routine scales images and
                        // shapes onto this canvas; text rendering is controlled separately through
                        // MyTextRenderingHint.
                        img_grap.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        img_grap.SmoothingMode = SmoothingMode.HighQuality;
                        img_grap.PixelOffsetMode = PixelOffsetMode.HighQuality;
                        img_grap.CompositingQuality = CompositingQuality.Default;

                        if (Which_Side == "F")
                        {
                            // PrintFunction.MyPrint_Card_Funtion draws the panel onto img_grap at
                            // the given origin with the scale factors; the false argument and
                            // yes_export_it are passed through unchanged.
                            PrintFunction.MyPrint_Card_Funtion(img_grap, S1, new System.Drawing.Point(0, 0), false, _ScaleX, _ScaleY, MyTextRenderingHint, yes_export_it);
                        }
                        if (Which_Side == "B")
                        {
                            PrintFunction.MyPrint_Card_Funtion(img_grap, S2, new System.Drawing.Point(0, 0), false, _ScaleX, _ScaleY, MyTextRenderingHint, yes_export_it);
                        }
                        if (Which_Side == "BOTH")
                        {
                            PrintFunction.MyPrint_Card_Funtion(img_grap, S1, new System.Drawing.Point(0, 0), false, _ScaleX, _ScaleY, MyTextRenderingHint, yes_export_it);
                            // The back's origin, S1.Height, is given in panel units, not
                            // multiplied by the scale; it is handed over unscaled together with
                            // _ScaleX and _ScaleY.
                            PrintFunction.MyPrint_Card_Funtion(img_grap, S2, new System.Drawing.Point(0, S1.Height), false, _ScaleX, _ScaleY, MyTextRenderingHint, yes_export_it);
                        }
                        if (yes_export_it == true)
                        {
                            try
                            {
                                // This is the second half of the PVC path. The oversized drawing
                                // is cloned and resized down to MyDpi/96 times the panel size,
                                // which is 1012 pixels wide for a 324-pixel panel at 300 dpi.
                                if (MyDpi <= 300 && Form1.mainobj.MyCard_Category == CARD_CATEGORY.PVC_Card)
                                {
                                    Image _img_clone = (Image)IMg1.Clone();
                                    _ScaleX = (float)(MyDpi) / 96;
                                    _ScaleY = (float)(MyDpi) / 96;
                                    // The final size is taken from S1 even when only the back side
                                    // was drawn, so both sides are assumed to share the front
                                    // panel's dimensions; "BOTH" keeps the back's height below it.
                                    IMg1 = (RotateImage.Utilities.ResizeImage(_img_clone, (int)(S1.Width * _ScaleX), (int)((Which_Side == "BOTH" ? S1.Height + S2.Height : S1.Height) * _ScaleY)));
                                    _img_clone.Dispose();
                                }
                            }
                            catch (Exception E1)
                            {
                                // If resizing fails, the enlarged bitmap is kept and returned as
                                // it is.
                                Form1.mainobj.Message_Box_Log(E1.Message);
                            }
                        }
                         // SetResolution changes only the DPI stored with the bitmap, not its
                         // pixels; a 1012-pixel width at 300 dpi then reports about 3.37 inches.
                         IMg1.SetResolution(MyDpi, MyDpi);
                        img_grap.Dispose();
                    }
                    #endregion
                }
                return IMg1;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                // Any failure, including a null S2 when two panels are needed, is logged and
                // reported to the caller as null.
                return null;
            }
        }
        #endregion

        #region funtion_to_give_Image
        /// <summary>
        /// Applies a fixed chain of adjustments to a resized copy of img and returns the result.
        /// Each step replaces _New_img with its output, so effects stack in this order: hue,
        /// invert, grayscale, sepia, flip, rotation, brightness and contrast, then opacity. A
        /// parameter outside its accepted range skips that step. If a step throws, the error is
        /// logged and the image from the last finished step is returned. S selects sepia and GS
        /// selects grayscale.
        /// </summary>
        public static Bitmap Image_Processor_f(Image img, bool S, bool GS, bool FIV, bool FIH, float Angle, float Brightness, float Contrast, int HUE, float Transprancy, bool invert_clr)
        {
            // Image_Processor.SET_IMAGE_DIMENSION runs outside the try, so an exception from it
            // reaches the caller instead of being logged.
            System.Drawing.Bitmap _New_img = Image_Processor.SET_IMAGE_DIMENSION(img);
            try
            {
                // Hue is applied for any value from -180 to 180, zero included, with a fixed 100
                // passed as the second setting.
                if (HUE >= -180 && HUE <= 180)
                {
                    _New_img = Image_Processor.UpdateImage(_New_img, HUE, 100);
                }
                // Inversion happens after the hue shift and before grayscale, so grayscale and
                // sepia see the inverted colours.
                if (invert_clr)
                {
                    _New_img = Image_Processor.ApplyInvert(_New_img);
                }
                // Grayscale runs before sepia, so with both flags set the sepia tone is applied to
                // an already gray image.
                if (GS == true)
                {
                    _New_img = Image_Processor.Gray_scale_f(_New_img);
                }
                if (S == true)
                {
                    _New_img = Image_Processor.Sepia(_New_img);
                }
                if (FIV == true || FIH == true)
                {
                    // Drawn mirrored onto its three corners: top left, top right and bottom left
                    // land where the flips send them (libgdiplus's RotateFlip leaves the flips of
                    // a drawn-on bitmap undone).
                    int w = _New_img.Width, h = _New_img.Height;
                    // Destination points are upper-left, upper-right and lower-left. With FIH only
                    // on a 100 by 50 image they are (100,0), (0,0), (100,50), so the left edge
                    // lands on the right. FIV only gives (0,50), (100,50), (0,0). Both flags give
                    // (100,50), (0,50), (100,0), a 180-degree turn.
                    Bitmap mirrored = new Bitmap(w, h, PixelFormat.Format32bppArgb);
                    using (Graphics g = Graphics.FromImage(mirrored))
                        g.DrawImage(_New_img, new[] { new Point(FIH ? w : 0, FIV ? h : 0), new Point(FIH ? 0 : w, FIV ? h : 0), new Point(FIH ? w : 0, FIV ? 0 : h) });
                    _New_img = mirrored;
                }

                // Rotation runs for 0 to 359 degrees inclusive, so 0 still passes through the
                // rotate routine. Negative angles, or 360 and up, leave the image unrotated.
                if (Angle >= 0 && Angle <= 359)
                {
                    System.Drawing.Image _Org_Bitmap = _New_img;
                    // RotateImage receives its own clone, leaving the previous step's bitmap
                    // untouched.
                    System.Drawing.Image _Org_Bitmap_1 = (System.Drawing.Image)_Org_Bitmap.Clone();
                    _New_img = RotateImage.Utilities.RotateImage(_Org_Bitmap_1, (float)(Angle));
                }

                // Brightness and contrast are applied together, and only when both are in range:
                // brightness -100..100 and contrast -10..10. Brightness is rounded by
                // Convert.ToInt32, which rounds halves to even, so 2.5 becomes 2. A brightness of
                // 150 skips the contrast change as well.
                if (Brightness >= -100 && Brightness <= 100 && Contrast >= -10 && Contrast <= 10)
                {
                    _New_img = Image_Processor.AdjustBrightness_Contrast((System.Drawing.Bitmap)_New_img.Clone(), Convert.ToInt32(Brightness), (float)(Contrast));
                }
                // Opacity is applied for values from 0 to 100, and the result is cast back to
                // Bitmap.
                if (Transprancy >= 0 && Transprancy <= 100)
                {
                    _New_img = (System.Drawing.Bitmap)Image_Processor.SetImgOpacity(_New_img, (float)(Transprancy));
                }

            }
            catch (Exception S1)
            {
                Form1.mainobj.Message_Box_Log(S1.Message);
            }
            // When a step failed, this returns the partly processed image.
            return _New_img;

        }
        #endregion

        #region function_to_get_image_for_printing_process
        /// <summary>
        /// Builds one print cell: a bitmap Printpage_width wide and one or two page heights tall,
        /// plus Front_Back_Sides_Margin. Each side is captured with DrawToBitmap, passed through
        /// Image_Processor.My_Ha_Ha_Ha_Fnction with the card shape, and stretched into a page-sized
        /// rectangle. With "BOTH" the back is turned 180 degrees and placed below the front after
        /// the margin.
        /// </summary>
        public static System.Drawing.Bitmap Get_Printed_Cell_Bitmap_For_PrintingProcess(Lable_Shape Mycard_Shape, Mypanel Side_1, Mypanel Side_2, String Which_Side, int Front_Back_Sides_Margin, int Printpage_width, int Printpage_Height)
        {
            int Printing_Sides_No = 1;
            if (Which_Side == "BOTH")
            {
                Printing_Sides_No = 2;
            }

            // The margin is added even for a single side. Example: a 300 by 200 page with a
            // 20-pixel margin gives 300 by 220 for "F" or "B", and 300 by 420 for "BOTH", where
            // the front fills y 0..200 and the back y 220..420.
            Bitmap IMg2 = new Bitmap(Printpage_width, (Printpage_Height * Printing_Sides_No) + Front_Back_Sides_Margin);

            Graphics Cell_Img = Graphics.FromImage(IMg2);
            // A pixel page unit makes the rectangles below count in bitmap pixels.
            Cell_Img.PageUnit = GraphicsUnit.Pixel;

            if (Which_Side == "F")
            {
                Bitmap img2_1 = new Bitmap(Side_1.Width, Side_1.Height);
                // Invalidate marks the panel for repaint before capture. DrawToBitmap then renders
                // the panel and its child controls into a bitmap at the panel's own size.
                Side_1.Invalidate();
                Side_1.DrawToBitmap(img2_1, new System.Drawing.Rectangle(0, 0, Side_1.Width, Side_1.Height));
                img2_1 = Image_Processor.My_Ha_Ha_Ha_Fnction(img2_1, Mycard_Shape);
                // DrawImage stretches the captured panel to the page rectangle without keeping its
                // aspect ratio.
                Cell_Img.DrawImage(img2_1, new Rectangle(0, 0, Printpage_width, Printpage_Height));
                img2_1.Dispose();
                img2_1 = null;
            }
            if (Which_Side == "B")
            {
                Bitmap img2_1 = new Bitmap(Side_2.Width, Side_2.Height);
                Side_2.Invalidate();
                Side_2.DrawToBitmap(img2_1, new System.Drawing.Rectangle(0, 0, Side_2.Width, Side_2.Height));
                img2_1 = Image_Processor.My_Ha_Ha_Ha_Fnction(img2_1, Mycard_Shape);
                Cell_Img.DrawImage(img2_1, new Rectangle(0, 0, Printpage_width, Printpage_Height));
                img2_1.Dispose();
                img2_1=null;
            }
            if (Which_Side == "BOTH")
            {
                Bitmap img2_1 = new Bitmap(Side_1.Width, Side_1.Height);
                Side_1.Invalidate();
                Side_1.DrawToBitmap(img2_1, new System.Drawing.Rectangle(0, 0, Side_1.Width, Side_1.Height));
                img2_1 = Image_Processor.My_Ha_Ha_Ha_Fnction(img2_1, Mycard_Shape);
                Cell_Img.DrawImage(img2_1, new Rectangle(0, 0, Printpage_width, Printpage_Height));
                img2_1.Dispose();
                img2_1 = null;

                Bitmap img2_2 = new Bitmap(Side_2.Width, Side_2.Height);
                Side_2.Invalidate();
                Side_2.DrawToBitmap(img2_2, new System.Drawing.Rectangle(0, 0, Side_2.Width, Side_2.Height));
                img2_2 = Image_Processor.My_Ha_Ha_Ha_Fnction(img2_2, Mycard_Shape);
                // The back is turned upside down before placing, so front and back face opposite
                // ways in the cell.
                img2_2.RotateFlip(RotateFlipType.Rotate180FlipNone);
                Cell_Img.DrawImage(img2_2, new Rectangle(0, Printpage_Height + Front_Back_Sides_Margin, Printpage_width, Printpage_Height));
                img2_2.Dispose();
                img2_2 = null;
            }
            Cell_Img.Dispose();
            Cell_Img = null;
            // The Graphics was released above; the returned bitmap belongs to the caller.
            return IMg2;
        }
        #endregion

        #region function_to_get_IMAGE_Center
        /// <summary>
        /// Same layout as the printing variant, but each captured side is first resampled into a
        /// new Bitmap of the page size, and no Invalidate is issued before capture. For "BOTH",
        /// Full_Page halves the page height so both sides share the original page height. Each side
        /// gives up half the margin, so the gap between them equals the margin.
        /// </summary>
        public static System.Drawing.Bitmap Get_Printed_Cell_Bitmap_For_Fit_To_Page(Lable_Shape Mycard_Shape, Mypanel Side_1, Mypanel Side_2, String Which_Side, int Front_Back_Sides_Margin, int Printpage_width, int Printpage_Height, bool Full_Page)
        {
            int Printing_Sides_No = 1;
            if (Which_Side == "BOTH")
            {
                Printing_Sides_No = 2;
            }

            // The bitmap is allocated before any halving. With Full_Page it stays two full page
            // heights plus the margin tall, while the drawing fits in the top part. Example:
            // height 400 and margin 20 with Full_Page give an 820-pixel bitmap, drawn from y 0 to
            // 400.
            Bitmap IMg2 = new Bitmap(Printpage_width, (Printpage_Height * Printing_Sides_No) + Front_Back_Sides_Margin);
            Graphics Cell_Img = Graphics.FromImage(IMg2);
            Cell_Img.PageUnit = GraphicsUnit.Pixel;

            if (Which_Side == "F")
            {
                Bitmap img2_1 = new Bitmap(Side_1.Width, Side_1.Height);
                Side_1.DrawToBitmap(img2_1, new System.Drawing.Rectangle(0, 0, Side_1.Width, Side_1.Height));
                img2_1 = Image_Processor.My_Ha_Ha_Ha_Fnction(img2_1, Mycard_Shape);
                // Resampling creates a page-sized copy that replaces the reference to the shaped
                // image; the copy is what gets drawn and disposed.
                img2_1 = new System.Drawing.Bitmap(img2_1, Printpage_width, Printpage_Height);
                // The front is drawn into a rectangle one pixel narrower and shorter than the
                // page, so the last column and row keep the bitmap's initial pixels.
                Cell_Img.DrawImage(img2_1, new Rectangle(0, 0, Printpage_width - 1, Printpage_Height - 1));
                img2_1.Dispose();
                img2_1 = null;
            }
            if (Which_Side == "B")
            {
                Bitmap img2_1 = new Bitmap(Side_2.Width, Side_2.Height);
                Side_2.DrawToBitmap(img2_1, new System.Drawing.Rectangle(0, 0, Side_2.Width, Side_2.Height));
                img2_1 = Image_Processor.My_Ha_Ha_Ha_Fnction(img2_1, Mycard_Shape);
                img2_1 = new System.Drawing.Bitmap(img2_1, Printpage_width, Printpage_Height);
                Cell_Img.DrawImage(img2_1, new Rectangle(0, 0, Printpage_width, Printpage_Height));
                img2_1.Dispose();
                img2_1 = null;
            }
            if (Which_Side == "BOTH")
            {
                if (Full_Page == true)
                {
                    // Halving fits two sides into one page height; a 400-pixel page becomes two
                    // 200-pixel slots.
                    Printpage_Height = Printpage_Height / 2;
                }
                Bitmap img2_1 = new Bitmap(Side_1.Width, Side_1.Height);
                Side_1.DrawToBitmap(img2_1, new System.Drawing.Rectangle(0, 0, Side_1.Width, Side_1.Height));
                img2_1 = Image_Processor.My_Ha_Ha_Ha_Fnction(img2_1, Mycard_Shape);
                img2_1 = new System.Drawing.Bitmap(img2_1, Printpage_width, Printpage_Height);
                // The front's height is the slot minus half the margin. Example: slot 400 and
                // margin 20 put the front at y 0..390 and the back at 400 - 10 + 20 = 410, also
                // 390 high, ending at 800 inside an 820-pixel bitmap. With an odd margin such as
                // 21, integer halving gives 10 on both sides, so the gap still equals the margin.
                Cell_Img.DrawImage(img2_1, new Rectangle(0, 0, Printpage_width, Printpage_Height - (Front_Back_Sides_Margin / 2)));
                img2_1.Dispose();
                img2_1 = null;

                Bitmap img2_2 = new Bitmap(Side_2.Width, Side_2.Height);
                Side_2.DrawToBitmap(img2_2, new System.Drawing.Rectangle(0, 0, Side_2.Width, Side_2.Height));
                img2_2 = Image_Processor.My_Ha_Ha_Ha_Fnction(img2_2, Mycard_Shape);
                // The back is rotated 180 degrees, as in the printing variant, before being
                // resampled to the slot size.
                img2_2.RotateFlip(RotateFlipType.Rotate180FlipNone);
                img2_2 = new System.Drawing.Bitmap(img2_2, Printpage_width, Printpage_Height);
                Cell_Img.DrawImage(img2_2, new Rectangle(0, Printpage_Height - (Front_Back_Sides_Margin / 2) + Front_Back_Sides_Margin, Printpage_width, Printpage_Height - (Front_Back_Sides_Margin / 2)));
                img2_2.Dispose();
                img2_2 = null;
            }
            Cell_Img.Dispose();
            Cell_Img = null;
            // The caller owns the returned bitmap and is responsible for disposing it.
            return IMg2;
        }
        #endregion


    }
}
