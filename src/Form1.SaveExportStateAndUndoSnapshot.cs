/*
 * Holds the Form1 state that saving, opening and exporting share, plus three helpers that read the
 * card as it stands. Save_bitmap_spot_image renders one side through GET_IMAGE and paints it into
 * a caller's bitmap. Save_Card_First_Stage resets both first-stage undo stacks, then pushes one
 * snapshot per side built by Get_Undo_Redo_Snapshot. A snapshot is a flat list: a header record of
 * card and side settings, then one record per supported control in the panel's Controls order.
 * Many Class1 fields hold values their names do not describe, so the packing and the reader must
 * change together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Saving, opening and exporting: the state the template, design-log and export code share.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>True while a template is being put on the canvas (stops the template change events).</summary>
        public bool load_template_on_canvas = false;

        /// <summary>Stream of the template thumbnail database being written.</summary>
        public FileStream template_FS;

        /// <summary>Set for a save that exports a template; Save_Design_Log lowers it again.</summary>
        public bool export_template = false;

        bool _Select_ExportTemplate = false;

        /// <summary>
        /// Folder and extension (without the dot) of exported cards; the export dialog sets them.
        /// </summary>
        public string Filepathextenction = Application.StartupPath + "\\Card_Image";
        /// <summary>
        /// Defaults to jpg, so an export run without the dialog writes JPEG names into the
        /// Card_Image folder under the startup folder.
        /// </summary>
        public string fileextenction = "jpg";

        /// <summary>Added before and after each exported file name.</summary>
        public string file_prefix_exported = "";
        /// <summary>
        /// Both default to empty, so unless the dialog sets them the exported names pass through
        /// unchanged.
        /// </summary>
        public string file_sufix_exported = "";

        /// <summary>
        /// Answer of the Replace_Keep_File dialog: 0 replace, 1 keep both, 2 replace all, 3 keep
        /// all, 5 cancel the export.
        /// </summary>
        public int replce_keep_file_flag = 0;

        /// <summary>0 exports images, 1 PDF files.</summary>
        public int Export_IMAGE_Or_PDF = 0;
        Export_Side.Export_Type _My_Export_type;
        /// <summary>
        /// Save_bitmap_spot_image casts this to int before rendering, so a fractional value loses
        /// its fraction, e.g. 150.7 renders at 150 DPI.
        /// </summary>
        public float DPI_Export_Value = 96;
        public int Export_Card_Counter = 0;
        /// <summary>
        /// Save_bitmap_spot_image raises this after a successful draw; nothing shown here lowers it
        /// again.
        /// </summary>
        public bool Image_Card_Export_Flag = false;
        public bool error_found_in_export = false;
        bool _HaveError = false;

        /// <summary>Rows Start_Range up to, not including, Total_Count go to a batch export.</summary>
        public int Start_Range = 0;
        /// <summary>
        /// Example: Start_Range 0 and Total_Count 10 send rows 0 through 9.
        /// </summary>
        public int Total_Count = 0;
        /// <summary>
        /// Passed to GET_IMAGE by Save_bitmap_spot_image, so it sets how text is smoothed on every
        /// exported side.
        /// </summary>
        public System.Drawing.Text.TextRenderingHint MyTextRenderingHint_BATCH = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

        /// <summary>Cards of a batch PDF export, one page each (MakePDF).</summary>
        public ImageList my_ImageList_For_PDF;

        /// <summary>The card images of a PDF export, in page order, at full size.</summary>
        public class ImageList : List<Image>, IDisposable
        {
            /// <summary>
            /// Disposes each held image in list order and does nothing on an empty list; the
            /// entries themselves stay in the list.
            /// </summary>
            public void Dispose()
            {
                ForEach(card => card.Dispose());
            }
        }

        /// <summary>
        /// Exported JPEG files are written by Image.Save with the encoder's own compression, so
        /// there is nothing to set up here.
        /// </summary>
        public void convert_JpegCompression()
        {
        }

        /// <summary>
        /// Draws one side ("F" or "B") of the normalized card into bmp at spot, scaled to size, as
        /// single export renders it (GET_IMAGE at the export DPI, which bmp takes on too).
        /// </summary>
        public void Save_bitmap_spot_image(Point spot, Size size, Bitmap bmp, string side)
        {
            // The rendered side is disposed when the block ends, after it has been painted; bmp
            // belongs to the caller and is left open.
            using (Bitmap card = My_Get_and_Set.GET_IMAGE(this, Normalize_panel_1, Normalize_panel_2, side, System.Drawing.Imaging.ImageFormat.Png, MyTextRenderingHint_BATCH, (int)DPI_Export_Value, true))
            {
                // Copying the resolution makes bmp carry the export DPI when saved. The draw below
                // still scales to the given pixel rectangle, so a 1000x600 render drawn into size
                // 500x300 is halved.
                bmp.SetResolution(card.HorizontalResolution, card.VerticalResolution);
                using (Graphics g = Graphics.FromImage(bmp))
                    g.DrawImage(card, new Rectangle(spot, size));
            }
            // Reached only if rendering and drawing did not throw; an exception from GET_IMAGE
            // leaves the flag as it was.
            Image_Card_Export_Flag = true;
        }

        /// <summary>
        /// Records the card as it stands now as the first stage of undo/redo: one snapshot per side
        /// (Get_Undo_Redo_Snapshot) in Ucontrol_First_Stage and Ucontrol_side2_First_Stage.
        /// </summary>
        public void Save_Card_First_Stage()
        {
            // Any failure, including a zoom text that is not a number, is shown through
            // Message_Box_Log instead of being thrown. In that case the stacks may already be
            // cleared and left empty.
            try
            {
                // Clearing before pushing keeps at most one snapshot in each stack, so the first
                // stage always reflects the latest call.
                Ucontrol_First_Stage.Clear();
                Ucontrol_side2_First_Stage.Clear();
                Ucontrol_First_Stage.Push(Get_Undo_Redo_Snapshot(canvas));
                // A card without a second side leaves Ucontrol_side2_First_Stage empty rather than
                // holding a stale snapshot.
                if (side2 != null)
                {
                    Ucontrol_side2_First_Stage.Push(Get_Undo_Redo_Snapshot(side2));
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// One side as undo/redo records: a record named after the side ("side1"/"side2") with the
        /// card and side settings, then one record per item, packed into Class1 exactly the way
        /// Undo_Redo_Control_Creater unpacks them.
        /// </summary>
        public List<Class1> Get_Undo_Redo_Snapshot(Mypanel side)
        {
            List<Class1> L = new List<Class1>();
            // The zoom combo shows text such as "150%"; Trim('%') strips the sign so Convert gives
            // 150. Any other text makes Convert.ToInt32 throw FormatException.
            int zoom = Convert.ToInt32(Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim('%'));

            // The header record is always added first. Its Type holds the panel's Name rather than
            // a control type name.
            Class1 s = new Class1();
            s.Type = side.Name;
            s.Current_Zoom_Index = zoom;
            s.Control_text = MyCard_Name;
            s.Lable_style = MyCard_LabelSahpe.ToString();
            s.Required_Sides = Required_no_of_sides;
            s.Card_Corner_radius = side.Card_Corner_radius_Fun;
            s.Selected_Preset = MyCard_Preset.ToString();
            s.Selected_Card_Category = MyCard_Category.ToString();
            s.Selected_Card_Type = MyCard_Category_SubType;
            s.Final_Width = Final_IDcard_Width;
            s.Final_Height = Final_IDcard_Height;
            s.MY_BatchProcessing_Table = ExcelBatching.MyExcel_Table;
            s.Logo_border = side.MyCard_Border;
            s.TC_Bordercolore = side.BORDER_COLOR;
            s.TC_Borderstyle = side.BORDER_DASHSTYLE;
            s.TC_BorderSize = side.BORDER_WIDTH;
            s.OTC_Dataset = side.WATERMARK;
            s.TC_fillC1 = side.WATER_MARK_COLOR;
            s.OTC_Datasetname = side.WATER_MARK_TEXT;
            s.OTC_CuteC1_Trnsp = side.WATER_MARK_TRANSPRANCY;
            s.TC_style = side.WATERMARK_ORIENTATION.ToString();
            s.OTC_font = side.Font;
            // From here the header reuses fields by position, not by name. Lable_Effect takes the
            // fill pattern, Parent_name the image layout (item records use it for the side name),
            // HIV takes FIH, and QR_code_version takes CLR_SCM_VAL.
            s.Lable_Effect = side.MODE_FILLPATTERN.ToString();
            s.C1_4_label = side.FILL_COLOR_1;
            s.C2_4_label = side.FILL_COLOR_2;
            s.style_mode_value = side.STYLE_ADDRESS;
            s.Parent_name = side.MyCard_Image_ImageLayout.ToString();
            s.SIDE_IMAGES = side.MyCard_Image;
            s._B = side.BRIGHTNESS;
            s._C = side.CONTRAST;
            s._G = side.GAMMA;
            s._H = side.HUE;
            s._S = side.SATURATION;
            s._T = side.transperency;
            s.SEPIA = side.SEPIA;
            s.GRAYSCALE = side.GRAYSCALE;
            s.Invert_Clr = side.Invert_Color;
            s.FIV = side.FIV;
            s.HIV = side.FIH;
            s.rotate_imagecard = side.rotate_image;
            s.rgb_red = side.RGB_Red;
            s.rgb_blue = side.RGB_blue;
            s.rgb_green = side.RGB_green;
            s.QR_code_version = side.CLR_SCM_VAL;
            L.Add(s);

            // Only direct children of the panel are visited, in the panel's Controls order. That
            // order is kept in the list, so a reader that adds them back in sequence rebuilds the
            // same stacking.
            foreach (Control c in side.Controls)
            {
                Class1 r = new Class1();
                // The runtime type name is recorded, e.g. "OrientedTextLabel", and it is the key
                // the branches below are chosen by.
                r.Type = c.GetType().Name;
                r.Parent_name = side.Name;
                r.Control_name = c.Name;
                r.L_x = c.Left;
                r.L_y = c.Top;
                r.Wid = c.Width;
                r.Hght = c.Height;
                // Left, Top, Width and Height are pixels at the zoom shown now. The zoom is stored
                // on every record so those numbers can be read against it.
                r.Current_Zoom_Index = zoom;
                r.TAB_INDEX = c.TabIndex;
                r.Color = c.BackColor;

                // The checks run in this order and the first match wins, so a control deriving
                // from an earlier-checked type is recorded by that earlier branch.
                if (c is OrientedTextLabel)
                {
                    OrientedTextLabel lb = (OrientedTextLabel)c;
                    r.OTC_CuteC1 = lb.cuteColor1; r.OTC_CuteC2 = lb.cuteColor2; r.OTC_ForeC1 = lb.ForeColor1; r.OTC_ForeC2 = lb.ForeColor2;
                    r.OTC_Opacity = lb.Opacity;
                    r.Control_text = lb.Text;
                    r.OTC_font = lb.TEXT_FONT;
                    r.OTC_Rotation_value = lb.RotationAngle;
                    r.OTC_Dataset = lb.DataSet;
                    r.OTC_Datasetname = lb.Datasetname;
                    r.style_mode_value = lb.TEXT_FILLSTYLE.ToString();
                    r.Lable_style = lb.HORIZONTAL_ALLINGMENT.ToString();
                    r.Lable_Effect = lb.VERTICAL_ALLINGMENT.ToString();
                    // The bool fields SEPIA and GRAYSCALE carry AUTOSIZE and AUTOWRAP for labels.
                    r.SEPIA = lb.AUTOSIZE;
                    r.GRAYSCALE = lb.AUTOWRAP;
                    r.Logo_border = lb.TEXT_BORDER;
                    r.TC_Bordercolore = lb.TEXT_BORDER_COLOR;
                    r.TC_BorderSize = lb.TEXT_BORDER_WIDTH;
                    r.TC_Borderstyle = lb.TEXT_BORDERSTYLE;
                    r.LOCK = lb.LOCKED;
                    r.MYControl_IDname = lb.MyControl_IDname;
                    r.OTC_Visibility = lb.MyControl_visible;
                    r.ExcelBinding = lb.ExcelBinding;
                    r.ExcelBinding_ColumnIndex = lb.ExcelBinding_ColumnIndex;
                    r.ExcelBinding_RowIndex = lb.ExcelBinding_RowIndex;
                }
                else if (c is TranspControl.TranspControl)
                {
                    TranspControl.TranspControl tr = (TranspControl.TranspControl)c;
                    r.TC_style = tr.style;
                    r.TC_BorderSize = tr.Border_Size_Ellips;
                    r.TC_Bordercolore = tr.BorderColorEllipsPen;
                    r.TC_Borderstyle = tr.BorderStyle;
                    r.TC_fillC1 = tr.FillColor1;
                    r.TC_fillC2 = tr.FillColor2;
                    r.TC_opacity = tr.Opacity;
                    r.TC_Cornerradius = tr.Corner_radius;
                    r.TC_Fillstyle = tr.Fillpaterrn;
                    r.TC_hatchStyle = tr.Hatchstyle;
                    // The gradient ANGLE is stored in OTC_CuteC1_Trnsp, which other branches use
                    // for unrelated values.
                    r.OTC_CuteC1_Trnsp = tr.ANGLE;
                    r.LOCK = tr.LOCKED;
                    r.TC_have_border = tr.Trans_Border;
                }
                else if (c is T_PicBox)
                {
                    T_PicBox pctr = (T_PicBox)c;
                    r.Logo_border = pctr.Border;
                    r.TC_Bordercolore = pctr.Border_Colore;
                    r.TC_Borderstyle = pctr.Border_Style;
                    r.TC_BorderSize = pctr.Brder_Width;
                    r.SEPIA = pctr.SEPIA;
                    r.GRAYSCALE = pctr.GrayScale;
                    r.Invert_Clr = pctr.Invert_Color;
                    r.HIV = pctr.FIH;
                    r.FIV = pctr.FIV;
                    // From here picture settings go into fields named for other things. The
                    // rotation angle goes into TC_opacity, brightness and contrast into the two
                    // Trnsp fields, transparency into TC_Cornerradius and hue into Required_Sides.
                    r.TC_opacity = pctr.Rotational_Angle;
                    r.OTC_CuteC1_Trnsp = pctr.BRITNESS;
                    r.OTC_CuteC2_Trnsp = pctr.CONTRAST;
                    r.TC_Cornerradius = pctr.IMAGE_TRANSPRANCY;
                    r.Required_Sides = pctr.IMAGE_HUE;
                    r.OTC_Dataset = pctr.DataSet;
                    r.Control_IMAGE = pctr.GRAPHIC_IMAGE_TEST;
                    r.LOCK = pctr.LOCKED;
                    r.MYControl_IDname = pctr.MyControl_IDname;
                    r.OTC_Visibility = pctr.MyControl_visible;
                    r.TC_style = pctr.Dataset_Address;
                    r.OTC_Datasetname = pctr.Image_Location;
                    r.ExcelBinding = pctr.ExcelBinding;
                    r.ExcelBinding_ColumnIndex = pctr.ExcelBinding_ColumnIndex;
                    r.ExcelBinding_RowIndex = pctr.ExcelBinding_RowIndex;
                }
                else if (c is BarCode_PicBox)
                {
                    BarCode_PicBox bc = (BarCode_PicBox)c;
                    // Barcode width and height go into the two Trnsp fields, the flip type into
                    // Control_text and the label switch into OTC_Opacity.
                    r.OTC_CuteC1_Trnsp = bc.BARCODE_WIDTH;
                    r.OTC_CuteC2_Trnsp = bc.BARCODE_HEIGHT;
                    r.Control_text = bc.FILP_TYPE;
                    r.Control_IMAGE = bc.GRAPHIC_BARCODE_IMAGE;
                    r.OTC_CuteC1 = bc.BARCODE_FORCOLOR;
                    r.OTC_CuteC2 = bc.BARCODE_BACKCOLOR;
                    r.OTC_Opacity = bc.INCLUDE_BARCODE_LABLE;
                    r.TC_BorderSize = bc.BARCODE_TYPE_SELCTEDINDEX;
                    r.TC_style = bc.BARCODE_VALUE;
                    r.OTC_Dataset = bc.BARCODE_DATASET;
                    r.OTC_Datasetname = bc.BARCODE_DATASET_NAME;
                    r.BARCODE_TYPE = bc.BARCODE_TYPE;
                    r.BARCODE_ALLINGMENT = bc.ALLINGMENT_POSITION;
                    r.BARCODE_LABEL_POSITION = bc.LABLE_POSITION;
                    r.Lable_style = bc.BARCODENAME_2D;
                    r.DataModule_Size = bc.DM_MODULESIZE;
                    r.DataMatrix_scheme = bc.BARCODE_SHCEME;
                    r.DataSymbol_Size = bc.BARCODE_SYMBOL_SIZE;
                    r.QR_code_version = bc.QR_CODEVERSION;
                    r.Qr_scale = bc.QR_SCALE;
                    r.Encode_mode = bc.ENCODEMODE;
                    r.Error_correction = bc.ERRORCORECTION;
                    r.Only_Show_Width = bc.Only_Show_Width;
                    r.Only_Show_Height = bc.Only_Show_Height;
                    r.Logo_border = bc.TRANSPARENT_BACKGROUND;
                    r.TC_opacity = bc.TRANSPRANCY;
                    r.LOCK = bc.LOCKED;
                    r.ExcelBinding = bc.ExcelBinding;
                    r.ExcelBinding_ColumnIndex = bc.ExcelBinding_ColumnIndex;
                    r.ExcelBinding_RowIndex = bc.ExcelBinding_RowIndex;
                }
                else if (c is LineControl)
                {
                    LineControl ln = (LineControl)c;
                    r.LC_lineorientation = ln.Line_orientation;
                    r.LC_startcap = ln.Start_Cap;
                    r.LC_endcap = ln.End_Cap;
                    r.TC_Bordercolore = ln.Line_color;
                    r.TC_Borderstyle = ln.Line_Style;
                    // The (int) cast drops any fraction of the line width, so 2.7 is recorded as
                    // 2.
                    r.TC_BorderSize = (int)ln.Line_width;
                    r.LOCK = ln.LOCKED;
                }
                else if (c is Logo_Control)
                {
                    Logo_Control lc = (Logo_Control)c;
                    r.Control_text = lc.Text;
                    r.OTC_font = lc.Font;
                    r.Logo_border = lc.Border;
                    r.TC_Bordercolore = lc.Border_Color;
                    r.TC_Borderstyle = lc.Border_Style;
                    r.OTC_CuteC1 = lc.Fill_Color_1;
                    r.OTC_CuteC2 = lc.Fill_Color_2;
                    r.OTC_Opacity = lc.Opacity;
                    r.OTC_Rotation_value = lc.Rotate_Angle;
                    r.OTC_CuteC1_Trnsp = lc.Transparncy;
                    r.LOCK = lc.LOCKED;
                    // The shadow and outline settings reuse TC_* and SEPIA fields. The X and Y
                    // offsets go into TC_opacity and TC_BorderSize.
                    r.OTC_Dataset = lc.SHADOW;
                    r.TC_Cornerradius = lc.SHADOW_TRANSPRANCY;
                    r.TC_opacity = lc.XOFFSET;
                    r.TC_BorderSize = lc.YOFFSET;
                    r.SEPIA = lc.OUTLINE;
                    r.TC_fillC1 = lc.OUTLINE_COLOR;
                    r.OTC_CuteC2_Trnsp = lc.OUTLINE_WIDTH;
                }
                else if (c is Signature_Control)
                {
                    Signature_Control sc = (Signature_Control)c;
                    r.Control_IMAGE = sc.GRAPHIC_SIGNATURE_IMAGE;
                    r.OTC_CuteC2 = sc.BACK_COLOR;
                    r.OTC_CuteC1 = sc.PEN_COLOR;
                    // As with lines, any fraction of the pen width is dropped by the cast. The
                    // eraser width is kept in OTC_Rotation_value.
                    r.TC_BorderSize = (int)sc.PEN_Width;
                    r.OTC_Rotation_value = sc.Erser_Width;
                    r.SIGNATURE_CONTROL = sc.SIGNATURE_LIST;
                    r.HIV = sc.Hav_SINGLE_IMAGE;
                    r.OTC_Datasetname = sc.SINGLE_IMAGE_ADD;
                    r.FIV = sc.SIGNATURE_TRANSPRANCY;
                    r.LOCK = sc.LOCKED;
                }
                else
                {
                    // Controls of any other type get no record at all, so they are left out of the
                    // snapshot.
                    continue;
                }
                L.Add(r);
            }
            // The list always has the header at index 0 followed by the item records. A side
            // holding three labels and one unsupported control gives four records.
            return L;
        }
    }
}
